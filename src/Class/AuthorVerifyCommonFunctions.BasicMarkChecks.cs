/*
 * Checks that the marks a project needs are present in the drawing data, and builds readable " * "
 * lists of what is missing. Most checks set the shared _Project.ObjType and then call
 * GetMarkObjDetails. Others read the object-handle, floor, road or rule tables stored under the
 * drawing and rule-set paths. Each check narrows these tables with DataView row filters on
 * building key, floor name, face and direction columns. The BasicMarkCheck* methods that take an
 * out string, and the road or means-of-access validation, return true when something is missing.
 * CheckMandatoryMark, CheckMarkedObjectContinue and the parameterless drawing-bound check return
 * true when the marks are in place. Each check leaves _Project.ObjType set to the last type it
 * used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.CADLibraryBase;
using System.Data;
using GarmeDor.AutoPlan.Utilities.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Class
{
    public partial class AuthorVerifyCommonFunctions
    {
        /// <summary>
        /// Tells whether the site lines of the given object type join into one continuous chain.
        /// Every start or end point must meet exactly one other endpoint. When _Typeofsite is
        /// given, only rows whose ObjValue8 equals it are checked. It returns true when no matching
        /// site lines exist. It returns false when the object table is null or empty, when an
        /// endpoint is left open, or when three or more endpoints meet at one point.
        /// </summary>
        private static bool CheckMarkedObjectContinue(ProjectMarkDetail _Project, DrawingObjectType _VerifyingObj, string _Typeofsite = "")
        {
            // Stays false if the object table can't be read or has no rows, so the outer if is
            // skipped and false is returned.
            bool isInside = false;
            try
            {
                ObjectHandle objHandle = new ObjectHandle();
                // Reads the whole object-handle table from the drawing folder. The wanted rows are
                // then picked out with DataTable.Select rather than by changing the table's
                // DefaultView.
                DataTable dtObj = objHandle.Get(Global.DrawingFilePath + objHandle.FileName, "");
                if (dtObj != null && dtObj.Rows.Count > 0)
                {
                    DataRow[] dr;
                    // The first filter takes every site line of the type. The second also requires
                    // ObjValue8 to equal _Typeofsite.
                    if (string.IsNullOrEmpty(_Typeofsite))
                        dr = dtObj.Select("ObjectType='" + _VerifyingObj.ToString() + "'and ObjectDir='Site'");
                    else
                        dr = dtObj.Select("ObjectType='" + _VerifyingObj.ToString() + "'and ObjectDir='Site' and ObjValue8='" + _Typeofsite + "'");
                    if (dr != null && dr.Length > 0)
                    {
                        // Only the drawing named by the first matched row is opened, and only when
                        // the table has a DrawingName column. Coordinates for every row are then
                        // read from the drawing that is open.
                        if (objHandle.Columnexisting(dtObj, "DrawingName"))
                            _Project.CadObj.ShowMarkingDrawingFile(dr[0]["DrawingName"].ToString());
                        // pointOrigin is a flat array of x,y,z triples, with two triples per line:
                        // its first vertex and its last vertex. Three lines give 18 values.
                        double[] pointOrigin = new double[0];
                        foreach (DataRow row in dr)
                        {
                            bool is3Dline = false;
                            // GetLineCoordinates returns a flat vertex list. Its first three and
                            // last three values are the start and end points, so a result with
                            // fewer than three values throws and ends in the catch.
                            double[] vertices = _Project.CadObj.GetLineCoordinates(row["ObjHandle"].ToString(), ref is3Dline);
                            // Values are rounded to 3 decimals before the exact == comparisons
                            // below. For example, 10.0004 and 9.9996 both become 10.0, so the
                            // endpoints match.
                            pointOrigin = CommonFunction.ArrayAppend(pointOrigin, Math.Round(vertices[0], 3));
                            pointOrigin = CommonFunction.ArrayAppend(pointOrigin, Math.Round(vertices[1], 3));
                            pointOrigin = CommonFunction.ArrayAppend(pointOrigin, Math.Round(vertices[2], 3));
                            pointOrigin = CommonFunction.ArrayAppend(pointOrigin, Math.Round(vertices[vertices.Length - 3], 3));
                            pointOrigin = CommonFunction.ArrayAppend(pointOrigin, Math.Round(vertices[vertices.Length - 2], 3));
                            pointOrigin = CommonFunction.ArrayAppend(pointOrigin, Math.Round(vertices[vertices.Length - 1], 3));
                        }
                        // Walks each triple, stepping by 3, and looks for at least one other
                        // triple with the same x, y and z. Index inequality is used, so a line
                        // whose start equals its own end does satisfy this test.
                        for (int i = 0; i < pointOrigin.Length; i += 3)
                        {
                            isInside = false;
                            for (int j = 0; j < pointOrigin.Length; j += 3)
                            {
                                if (i != j)
                                {
                                    // For example, line A from (0,0,0) to (5,0,0) and line B from
                                    // (5,0,0) to (0,0,0) give four triples. Each triple matches
                                    // exactly one other, so the chain is closed.
                                    if (pointOrigin[i] == pointOrigin[j] && pointOrigin[i + 1] == pointOrigin[j + 1] && pointOrigin[i + 2] == pointOrigin[j + 2])
                                    {
                                        isInside = true;
                                        break;
                                    }
                                }
                            }
                            // One unmatched endpoint ends the check at once with false, because
                            // the chain is open there.
                            if (!isInside)
                                return isInside;
                        }
                        // Every point has a partner at this stage. A point with two or more
                        // partners means a branch or a duplicate line, and that also counts as not
                        // continuous.
                        if (IsMarkedObjectOverlapping(pointOrigin))
                            isInside = false;
                    }
                    else
                    {
                        // When no site line of this type (and this ObjValue8) is marked, there is
                        // nothing to test, so the check passes.
                        isInside = true;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception returns whatever isInside holds at that moment. A failure while
                // reading or collecting coordinates returns false.
                return isInside;
            }
            return isInside;
        }

        /// <summary>
        /// Returns true as soon as any x,y,z triple in the flat array equals two or more other
        /// triples. The array is read in steps of 3, so its length is expected to be a multiple of
        /// 3. An empty array returns false.
        /// </summary>
        private static bool IsMarkedObjectOverlapping(double[] _Coordinates)
        {
            bool isOverlapping = false;
            for (int i = 0; i < _Coordinates.Length; i += 3)
            {
                int count = 0;
                for (int j = 0; j < _Coordinates.Length; j += 3)
                {
                    if (i != j)
                    {
                        if (_Coordinates[i] == _Coordinates[j] && _Coordinates[i + 1] == _Coordinates[j + 1] && _Coordinates[i + 2] == _Coordinates[j + 2])
                        {
                            count++;
                        }
                    }
                }
                // count excludes the point itself. For example, three lines ending at (2,2,0) give
                // that point two matches (count 2), so it reports overlapping. A simple shared
                // joint gives count 1 and passes.
                if (count > 1)
                    return isOverlapping = true;
            }
            return isOverlapping;
        }

        /// <summary>
        /// Returns true only when every enabled, mandatory marking rule has marks. The rules come
        /// from the rule-set file. Missing items are listed in _MarkMissingHeader. Section rules
        /// are checked per building; every other rule just needs at least one mark of its type.
        /// </summary>
        private static bool CheckMandatoryMark(out string _MarkMissingHeader)
        {
            bool isMarkAvailable = true; _MarkMissingHeader = "";
            DataTable dt = null; MarkingItems marking = new MarkingItems();
            // The marking table is taken from the loaded data set when it has that table.
            // Otherwise it is read again through Get. If both give nothing, the method returns
            // true with an empty header.
            DataSet ds = marking.GetDataSet(Global.DataRuleSetPath + marking.FileName);
            if (ds != null)
            {
                if (ds.Tables.Contains(marking.MarkingTableName))
                {
                    dt = ds.Tables[marking.MarkingTableName];
                }
                else
                {
                    dt = marking.Get(Global.DataRuleSetPath + marking.FileName, "");
                }
            }
            if (dt != null && dt.Rows.Count > 0)
            {
                // The building list is read once and reused by the Section branch for every rule
                // row.
                BasicProjectDetails _Basic = new BasicProjectDetails();
                List<BasicProjectDetails> basic = new List<BasicProjectDetails>();
                basic = _Basic.GetBuildingDetails(Global.DrawingFilePath);
                // The filter is applied to the rule table's DefaultView and copied with ToTable.
                // The loop then works on a fixed copy of the enabled, mandatory rules.
                dt.DefaultView.RowFilter = "Enabled='True' and Mandatory='True'";
                DataTable dtdef = dt.DefaultView.ToTable();
                foreach (DataRow dr in dtdef.Rows)
                {
                    // Each rule's ID column is cast straight to a DrawingObjectType and stored on
                    // _Project. Every GetMarkObjDetails call in this loop therefore reads marks of
                    // that rule's type.
                    _Project.ObjType = (DrawingObjectType)CommonFunction.IntVal(dr["ID"]);
                    if (_Project.ObjType == DrawingObjectType.Section)
                    {
                        DataTable dtobj = _Project.GetMarkObjDetails();
                        if (dtobj == null || dtobj.Rows.Count == 0)
                        {
                            // No Section marks exist at all, so every building with more than one
                            // floor in total is listed.
                            foreach (BasicProjectDetails bas in basic)
                            {
                                // For example, ground 1, stilt 0, below 0, above 2 gives floorCount = 3,
                                // so this building needs a Section.
                                int floorCount = bas.GroundFloor + bas.StiltNumber + bas.FloorsBelow + bas.FloorsAbove;
                                if (floorCount > 1)
                                {
                                    // The first entry ends with a newline. Each later entry adds
                                    // another newline in front, so the entries come out separated
                                    // by a blank line.
                                    if (_MarkMissingHeader == "")
                                        _MarkMissingHeader = " * " + dr["MarkingDisplayName"].ToString() + " for " + bas.BuildingDisplayName + Environment.NewLine;
                                    else
                                        _MarkMissingHeader = _MarkMissingHeader + Environment.NewLine + " * " + dr["MarkingDisplayName"].ToString() + " for " + bas.BuildingDisplayName + Environment.NewLine;
                                    isMarkAvailable = false;
                                }
                            }
                        }
                        else
                        {
                            foreach (BasicProjectDetails bas in basic)
                            {
                                int floorCount = bas.GroundFloor + bas.StiltNumber + bas.FloorsBelow + bas.FloorsAbove;
                                if (floorCount > 1)
                                {
                                    // Section marks are matched to a building through ObjValue4
                                    // holding the building's BuildingName, with single quotes
                                    // doubled for the filter. The message uses BuildingDisplayName
                                    // instead.
                                    dtobj.DefaultView.RowFilter = "ObjValue4= '" + bas.BuildingName.Replace("'", "''") + "'";
                                    DataTable dtobjnew = dtobj.DefaultView.ToTable();
                                    if (dtobjnew == null || dtobjnew.Rows.Count == 0)
                                    {
                                        if (_MarkMissingHeader == "")
                                            _MarkMissingHeader = " * " + dr["MarkingDisplayName"].ToString() + " for " + bas.BuildingDisplayName + Environment.NewLine;
                                        else
                                            _MarkMissingHeader = _MarkMissingHeader + Environment.NewLine + " * " + dr["MarkingDisplayName"].ToString() + " for " + bas.BuildingDisplayName + Environment.NewLine;
                                        isMarkAvailable = false;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // For any type other than Section, one mark of that type anywhere is
                        // enough. Only an empty or null result adds the rule's display name.
                        DataTable dtobj = _Project.GetMarkObjDetails();
                        if (dtobj == null || dtobj.Rows.Count == 0)
                        {
                            if (_MarkMissingHeader == "")
                                _MarkMissingHeader = " * " + dr["MarkingDisplayName"].ToString() + Environment.NewLine;
                            else
                                _MarkMissingHeader = _MarkMissingHeader + Environment.NewLine + " * " + dr["MarkingDisplayName"].ToString() + Environment.NewLine;
                            isMarkAvailable = false;
                        }
                    }
                }
            }
            return isMarkAvailable;
        }

        /// <summary>
        /// This returns true when something is missing. For each building it
        /// lists non-basement floors that have no Building Boundary, or whose boundary lies outside
        /// the GROSS site boundary.
        /// </summary>
        public static bool BasicMarkCheckBuildingBoundary(out string _MarkMissingHeader)
        {
            bool isMarkMissing = false;
            _MarkMissingHeader = "";
            string[] buildingKeys = new string[0];
            // buildingKeys is filled in parallel with the returned display names. Names are used
            // in messages, and keys are used to filter marks and floors.
            string[] _buildingList = ConnectedBuildingFunctions.GetBuildingList(true, true, out buildingKeys);
            for (int n = 0; n < _buildingList.Length; n++)
            {
                ConnectedBuildings connect = new ConnectedBuildings();
                // Buildings whose connection type reads exactly "Passage" are skipped and add
                // nothing to the header.
                connect.ReadConnectionDetails(Global.DrawingFilePath, "", _buildingList[n].ToString(), null);
                if (connect.TypeofConnection == "Passage")
                {
                    continue;
                }
                string FloorMissing = "";
                FloorDetails floor = new FloorDetails();
                // buildingKeys[n] is assumed to match _buildingList[n] position by position. It
                // is used as the key for floor lookups.
                DataTable dtbuilding = floor.GetFloorDetails(Global.DrawingFilePath, buildingKeys[n].ToString(), 5, null, null, false);
                // FloorMissing collects one building's findings as '#'-separated pieces. They are
                // turned into a readable list after the floor loop.
                for (int i = 0; i < dtbuilding.Rows.Count; i++)
                {
                    // The test is case-sensitive and matches BASEMENT anywhere in the floor name.
                    // Any such floor needs no boundary.
                    if (!dtbuilding.Rows[i]["FloorName"].ToString().Contains("BASEMENT"))
                    {
                        // The type is set and the marks are read again for every floor. The filter
                        // below then changes the DefaultView of that freshly returned table.
                        _Project.ObjType = DrawingObjectType.FloorBoundary;
                        DataTable dt = _Project.GetMarkObjDetails();
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // A boundary belongs to a floor when ObjValue4 equals the building key
                            // and ObjectDir equals the floor name.
                            dt.DefaultView.RowFilter = "ObjValue4= '" + buildingKeys[n].ToString() + "' and ObjectDir= '" + dtbuilding.Rows[i]["FloorName"].ToString() + "'";
                            DataTable dt1 = dt.DefaultView.ToTable();
                            if (dt1 == null || dt1.Rows.Count == 0)
                            {
                                // The first missing floor starts the text "Building Boundary for
                                // ...". Later floors add only their name after '#'.
                                if (FloorMissing != "")
                                    FloorMissing = FloorMissing + "#" + dtbuilding.Rows[i]["FloorName"].ToString();
                                else
                                    FloorMissing = "Building Boundary for " + dtbuilding.Rows[i]["FloorName"].ToString();
                                isMarkMissing = true;
                            }
                            else
                            {
                                // The GROSS site boundary handle is looked up here. When it comes
                                // back empty, the inside-site test is skipped and the floor counts
                                // as marked.
                                string siteBoundaryHandle = GetSiteBoundary("GROSS");
                                if (!string.IsNullOrEmpty(siteBoundaryHandle))
                                {
                                    _Project.CadObj.ShowMarkingDrawingFile(dt1.Rows[0]["DrawingName"].ToString());
                                    // The drawing holding the first matching boundary is opened
                                    // before the polygon test. The test uses only that first
                                    // boundary row, even when the floor has several.
                                    if (!_Project.CadObj.CheckObjectInsideAnotherbyCrossingPolygon(siteBoundaryHandle, dt1.Rows[0]["ObjHandle"].ToString()))
                                    {
                                        if (FloorMissing != "")
                                            FloorMissing = FloorMissing + "# Building boundary location is not marked inside the site boundary " + dtbuilding.Rows[i]["FloorName"].ToString();
                                        else
                                            FloorMissing = "Building boundary location is not marked inside the site boundary " + dtbuilding.Rows[i]["FloorName"].ToString();

                                        isMarkMissing = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With no FloorBoundary marks at all, every non-basement floor of
                            // every building is reported as missing.
                            if (FloorMissing == "")
                                FloorMissing = "Building Boundary for " + dtbuilding.Rows[i]["FloorName"].ToString();
                            else
                                FloorMissing = FloorMissing + "#" + dtbuilding.Rows[i]["FloorName"].ToString();
                            isMarkMissing = true;
                        }
                    }
                }
                if (FloorMissing != "")
                {
                    // For example, "Building Boundary for GROUND#FIRST#SECOND" becomes "Building
                    // Boundary for GROUND, FIRST and SECOND". A single piece is left as it is.
                    string[] splitNames = FloorMissing.Split(new char[] { '#' });
                    if (splitNames.Length > 1)
                    {
                        FloorMissing = "";
                        for (int i = 0; i < splitNames.Length; i++)
                        {
                            if (FloorMissing == "")
                            {
                                FloorMissing = FloorMissing + splitNames[i];
                            }
                            else
                            {
                                if (i == splitNames.Length - 1)
                                {
                                    FloorMissing = FloorMissing + " and " + splitNames[i];
                                }
                                else
                                {
                                    FloorMissing = FloorMissing + ", " + splitNames[i];
                                }
                            }
                        }
                    }
                    // Each building with findings adds its own line, "* name - text", ending in a
                    // newline.
                    _MarkMissingHeader = _MarkMissingHeader + " * " + _buildingList[n].ToString() + " - " + FloorMissing + Environment.NewLine;
                }
            }
            return isMarkMissing;
        }

        /// <summary>
        /// Returns true when a road code has a state group with Side1, Side2 or both unmarked.
        /// Roads are grouped by ObjValue2 (the road code) and then by ObjValue5, the column the
        /// abutting check below filters on PROPOSED and EXISTING. With no road marks at all, the
        /// header is just " * Road".
        /// </summary>
        public static bool BasicMarkCheckRoad(out string _MarkMissingHeader)
        {
            bool isMarkMissing = false; _MarkMissingHeader = string.Empty;
            _Project.ObjType = DrawingObjectType.Road;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                dt.DefaultView.Sort = "ObjValue2";
                // ToTable with distinct set to true keeps one row per road code. Because the view
                // is sorted first, the codes are handled in ascending order.
                DataTable dtRoads = dt.DefaultView.ToTable("Roads", true, "ObjValue2");
                if (dtRoads != null && dtRoads.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtRoads.Rows)
                    {
                        dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Road.ToString() + "' and ObjValue2='" + dr["ObjValue2"].ToString() + "'";
                        DataTable roads = dt.DefaultView.ToTable();
                        // Within one road code, the distinct ObjValue5 values are taken in sorted
                        // order. roads and dtRoadnames are copies, so changing dt's filter in the
                        // inner loop leaves them as they are.
                        roads.DefaultView.Sort = "ObjValue5";
                        DataTable dtRoadnames = roads.DefaultView.ToTable(true, "ObjValue5");
                        if (dtRoadnames != null && dtRoadnames.Rows.Count > 0)
                        {
                            foreach (DataRow drs in dtRoadnames.Rows)
                            {
                                string roadName = "";
                                bool isSide1 = false;
                                bool isSide2 = false;
                                // Picks the Side1 and Side2 rows for this road code and ObjValue5
                                // value from the full mark table.
                                dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Road.ToString() + "' and ObjValue5='" + drs["ObjValue5"].ToString() + "' and ObjValue2='" + dr["ObjValue2"].ToString() + "' and (ObjectFace='Side1' or ObjectFace='Side2')";
                                DataTable dtside = dt.DefaultView.ToTable();
                                // Two or more rows set both flags. With one row, its ObjectFace
                                // decides which side is present.
                                if (dtside != null && dtside.Rows.Count > 1)
                                {
                                    isSide1 = true;
                                    isSide2 = true;
                                }
                                else if (dtside != null && dtside.Rows.Count > 0)
                                {
                                    if (dtside.Rows[0]["ObjectFace"].ToString() == "Side1")
                                    {
                                        isSide1 = true; isSide2 = false;
                                    }
                                    else
                                    {
                                        isSide1 = false; isSide2 = true;
                                    }
                                }
                                else
                                {
                                    isSide1 = false; isSide2 = false;
                                }
                                // For example, code R1 with value PROPOSED and only a Side1 row
                                // gives "R1 (PROPOSED) - Side2". With no side rows, the names come
                                // from the grouping rows, because dtside is empty.
                                if (!isSide2 && !isSide1)
                                {
                                    roadName = dr["ObjValue2"].ToString() + " (" + drs["ObjValue5"].ToString() + ") - Side1 and Side2";
                                    isMarkMissing = true;
                                }
                                else if (!isSide1)
                                {
                                    roadName = dtside.Rows[0]["ObjValue2"].ToString() + " (" + dtside.Rows[0]["ObjValue5"].ToString() + ") - Side1";
                                    isMarkMissing = true;
                                }
                                else if (!isSide2)
                                {
                                    roadName = dtside.Rows[0]["ObjValue2"].ToString() + " (" + dtside.Rows[0]["ObjValue5"].ToString() + ") - Side2";
                                    isMarkMissing = true;
                                }
                                if (roadName != "")
                                {
                                    // Entries are joined with a newline only. Unlike the other
                                    // checks, there is no trailing newline and no blank line
                                    // between entries.
                                    if (_MarkMissingHeader == "")
                                        _MarkMissingHeader = " * " + roadName;
                                    else
                                        _MarkMissingHeader = _MarkMissingHeader + Environment.NewLine + " * " + roadName;
                                }
                            }

                        }
                    }
                }
                else
                {
                    // Reached when the distinct copy of road codes has no rows. The header is then
                    // set to " * Road" rather than added to.
                    _MarkMissingHeader = " * Road";
                    isMarkMissing = true;
                }
            }
            else
            {
                _MarkMissingHeader = " * Road";
                isMarkMissing = true;
            }
            return isMarkMissing;
        }

        /// <summary>
        /// Returns true when any building lacks a ground or roof line. It also returns true when a
        /// non-roof floor lacks a floor-level or slab-bottom mark. All of these marks are read from
        /// SECTION-type marks. Each building's findings go into one "* name - ..." line.
        /// </summary>
        public static bool BasicMarkCheckLevelMarking(out string _MarkMissingHeader)
        {
            bool isMarkMissing = false; _MarkMissingHeader = "";
            string[] buildingKeys = new string[0];
            string[] _buildingList = ConnectedBuildingFunctions.GetBuildingList(false, false, out buildingKeys);
            for (int x = 0; x < _buildingList.Length; x++)
            {
                string MissingMarkLine = string.Empty;
                _Project.ObjType = DrawingObjectType.SECTION;
                // ObjType is SECTION here, and the floor loops below call GetMarkObjDetails again
                // with that same type still set.
                DataTable Marking = _Project.GetMarkObjDetails();
                if (Marking != null && Marking.Rows.Count > 0)
                {
                    // Ground and roof lines are SECTION marks whose ObjValue4 is the building key
                    // and whose ObjectFace is GROUNDLINE or ROOFLINE.
                    Marking.DefaultView.RowFilter = "ObjValue4='" + buildingKeys[x].ToString().Replace("'", "''") + "' and ( ObjectFace='GROUNDLINE' or ObjectFace= 'ROOFLINE')";
                    Marking = Marking.DefaultView.ToTable();
                    if (Marking != null && Marking.Rows.Count > 0)
                    {
                        // The filtered rows always hold at least one of the two faces, so the
                        // flags only report which of the two is still missing.
                        Boolean grnd = false; Boolean rooof = false;
                        for (int n = 0; n < Marking.Rows.Count; n++)
                        {
                            string groundroof = Marking.Rows[n]["ObjectFace"].ToString();
                            if (groundroof == "GROUNDLINE")
                            {
                                grnd = true;
                            }
                            if (groundroof == "ROOFLINE")
                            {
                                rooof = true;
                            }
                        }
                        if (!grnd && !rooof)
                        {
                            MissingMarkLine = "Ground Line, Roof Line";
                            isMarkMissing = true;
                        }
                        else if (!grnd)
                        {
                            MissingMarkLine = "Ground Line";
                            isMarkMissing = true;
                        }
                        else if (!rooof)
                        {
                            MissingMarkLine = "Roof Line";
                            isMarkMissing = true;
                        }
                    }
                    else
                    {
                        MissingMarkLine = "Ground Line, Roof Line";
                        isMarkMissing = true;
                    }
                }
                else
                {
                    MissingMarkLine = "Ground Line, Roof Line";
                    isMarkMissing = true;
                }
                // Starts as a table with no columns and no rows. If the floor file, table or
                // building rows are missing, both floor loops below run zero times.
                DataTable dtFloorLevels = new DataTable(); dtFloorLevels.Rows.Clear();
                FloorDetails floor = new FloorDetails();
                DataSet dsFloor = floor.GetDataSet(Global.DrawingFilePath + floor.FileName);
                // Floors are read from the FloorDetails table of the drawing's floor file.
                // Roof-type floors are left out.
                if (dsFloor != null && dsFloor.Tables.Contains(floor.FloorDetailsTableName))
                {
                    DataTable dtFloor = dsFloor.Tables[floor.FloorDetailsTableName];
                    // Single quotes in the building name are doubled for the filter. The marking
                    // filters in this method double them in the building name as well.
                    dtFloor.DefaultView.RowFilter = "FloorType<>'Roof' and BuildingName='" + buildingKeys[x].ToString().Trim().Replace("'", "''") + "'";
                    dtFloor = dtFloor.DefaultView.ToTable();
                    if (dtFloor != null && dtFloor.Rows.Count > 0)
                    {
                        // FloorLevel is typed int, so each row's level must convert to an integer
                        // when it is added.
                        dtFloorLevels.Columns.Add("FloorName", typeof(string));
                        dtFloorLevels.Columns.Add("FloorLevel", typeof(int));
                        if (dtFloor != null && dtFloor.Rows.Count > 0)
                        {
                            foreach (DataRow drFloor in dtFloor.Rows)
                            {
                                dtFloorLevels.Rows.Add(new Object[] { drFloor["FloorName"].ToString(), drFloor["FloorLevel"] });
                            }
                            DataView myDataView = dtFloorLevels.DefaultView;
                            // Sorting by level, lowest first, lists missing floors from the bottom
                            // of the building up.
                            myDataView.Sort = "FloorLevel ASC";
                            dtFloorLevels = myDataView.ToTable();
                        }
                    }
                }
                // Missing floor names are gathered as comma-separated lists, one for floor levels
                // and one for slab bottoms. The marks are re-read for each floor.
                string FloorMissing = ""; string SlabBottomMissing = "";
                for (int n = 0; n < dtFloorLevels.Rows.Count; n++)
                {
                    DataTable dt = _Project.GetMarkObjDetails();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // A floor-level mark belongs to a floor when ObjectFace is FLOORLEVEL,
                        // ObjValue4 is the building key and ObjValue3 is the floor name.
                        dt.DefaultView.RowFilter = "ObjectFace ='FLOORLEVEL' and ObjValue4= '" + buildingKeys[x].ToString().Replace("'", "''") + "' and ObjValue3= '" + dtFloorLevels.Rows[n]["FloorName"].ToString() + "'";
                        Marking = dt.DefaultView.ToTable();
                        if (Marking == null || Marking.Rows.Count == 0)
                        {
                            if (FloorMissing == "")
                            {
                                FloorMissing = "Floor Level for " + dtFloorLevels.Rows[n]["FloorName"].ToString();
                                isMarkMissing = true;
                            }
                            else
                            {
                                FloorMissing = FloorMissing + "," + dtFloorLevels.Rows[n]["FloorName"].ToString();
                                isMarkMissing = true;
                            }
                        }
                    }
                    else
                    {
                        if (FloorMissing == "")
                        {
                            FloorMissing = "Floor Level for " + dtFloorLevels.Rows[n]["FloorName"].ToString();
                            isMarkMissing = true;
                        }
                        else
                        {
                            FloorMissing = FloorMissing + "," + dtFloorLevels.Rows[n]["FloorName"].ToString();
                            isMarkMissing = true;
                        }
                    }
                }
                // Repeats the floor walk for slab bottoms, using ObjectFace SLABBOTTOMLEVEL with
                // the same building and floor columns.
                for (int n = 0; n < dtFloorLevels.Rows.Count; n++)
                {
                    DataTable dt = _Project.GetMarkObjDetails();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        dt.DefaultView.RowFilter = "ObjectFace ='SLABBOTTOMLEVEL' and ObjValue4= '" + buildingKeys[x].ToString().Replace("'", "''") + "' and ObjValue3= '" + dtFloorLevels.Rows[n]["FloorName"].ToString() + "'";
                        Marking = dt.DefaultView.ToTable();
                        if (Marking == null || Marking.Rows.Count == 0)
                        {
                            if (SlabBottomMissing == "")
                            {
                                SlabBottomMissing = "Slab bottom Level for " + dtFloorLevels.Rows[n]["FloorName"].ToString();
                                isMarkMissing = true;
                            }
                            else
                            {
                                SlabBottomMissing = SlabBottomMissing + "," + dtFloorLevels.Rows[n]["FloorName"].ToString();
                                isMarkMissing = true;
                            }
                        }
                    }
                    else
                    {
                        if (SlabBottomMissing == "")
                        {
                            SlabBottomMissing = "Slab bottom Level for " + dtFloorLevels.Rows[n]["FloorName"].ToString();
                            isMarkMissing = true;
                        }
                        else
                        {
                            SlabBottomMissing = SlabBottomMissing + "," + dtFloorLevels.Rows[n]["FloorName"].ToString();
                            isMarkMissing = true;
                        }
                    }
                }
                if (MissingMarkLine != "" || FloorMissing != "" || SlabBottomMissing != "")
                {
                    // For example, "Floor Level for GROUND,FIRST,SECOND" becomes "Floor Level for
                    // GROUND, FIRST & SECOND".
                    string[] splitNames = FloorMissing.Split(new char[] { ',' });
                    if (splitNames.Length > 1)
                    {
                        FloorMissing = "";
                        for (int q = 0; q < splitNames.Length; q++)
                        {
                            if (FloorMissing == "")
                            {
                                FloorMissing = FloorMissing + splitNames[q];
                            }
                            else
                            {
                                if (q == splitNames.Length - 1)
                                {
                                    FloorMissing = FloorMissing + " & " + splitNames[q];
                                }
                                else
                                {
                                    FloorMissing = FloorMissing + ", " + splitNames[q];
                                }
                            }
                        }
                    }
                    // Slab-bottom names are joined with a bare comma, with " & " before the last
                    // one. For example: "Slab bottom Level for GROUND,FIRST & SECOND".
                    splitNames = SlabBottomMissing.Split(new char[] { ',' });
                    if (splitNames.Length > 1)
                    {
                        SlabBottomMissing = "";
                        for (int q = 0; q < splitNames.Length; q++)
                        {
                            if (SlabBottomMissing == "")
                            {
                                SlabBottomMissing = SlabBottomMissing + splitNames[q];
                            }
                            else
                            {
                                if (q == splitNames.Length - 1)
                                {
                                    SlabBottomMissing = SlabBottomMissing + " & " + splitNames[q];
                                }
                                else
                                {
                                    SlabBottomMissing = SlabBottomMissing + "," + splitNames[q];
                                }
                            }
                        }
                    }
                    // Non-empty parts are joined with '#', and a space is used where a part is
                    // absent. For example, Roof Line, one floor level and one slab bottom give "*
                    // B1 - Roof Line#Floor Level for FIRST#Slab bottom Level for FIRST".
                    _MarkMissingHeader = _MarkMissingHeader + " * " + _buildingList[x].ToString() + " - " + MissingMarkLine + ((MissingMarkLine != "" && FloorMissing != "") ? "#" : " ") + FloorMissing + (((MissingMarkLine + FloorMissing != "") && SlabBottomMissing != "") ? "#" : " ") + SlabBottomMissing + Environment.NewLine;
                    // The whole accumulated header is split here, but earlier buildings already
                    // had their '#' replaced, so only this building's markers remain. The example
                    // above becomes "Roof Line,Floor Level for FIRST and Slab bottom Level for
                    // FIRST".
                    splitNames = _MarkMissingHeader.Split(new char[] { '#' });
                    if (splitNames.Length >= 2)
                    {
                        _MarkMissingHeader = "";
                        for (int q = 0; q < splitNames.Length; q++)
                        {
                            if (_MarkMissingHeader == "")
                            {
                                _MarkMissingHeader = _MarkMissingHeader + splitNames[q];
                            }
                            else
                            {
                                if (q == splitNames.Length - 1)
                                {
                                    _MarkMissingHeader = _MarkMissingHeader + " and " + splitNames[q];
                                }
                                else
                                {
                                    _MarkMissingHeader = _MarkMissingHeader + "," + splitNames[q];
                                }
                            }
                        }
                    }
                }
            }
            return isMarkMissing;
        }

        /// <summary>
        /// Returns true when any floor other than ROOF has no outer-line mark of type
        /// BUILDING_AREA. A floor named "Connection Passage" is matched against passage outer lines
        /// instead. Missing floors are listed per building.
        /// </summary>
        public static bool BasicMarkCheckBuildingOuterLine(out string _MarkMissingHeader)
        {
            bool isMarkMissing = false; _MarkMissingHeader = "";
            string[] _BuildingKeys = new string[0];
            string[] _buildingList = ConnectedBuildingFunctions.GetBuildingList(true, false, out _BuildingKeys);
            for (int x = 0; x < _buildingList.Length; x++)
            {
                string MissingMarkLine = "";
                FloorDetails floors = new FloorDetails();
                // This floor read passes true as the last argument, where the building-boundary
                // check passes false.
                DataTable dtFloors = floors.GetFloorDetails(Global.DrawingFilePath, _BuildingKeys[x].ToString(), 5, null, null, true);

                for (int y = 0; y < dtFloors.Rows.Count; y++)
                {
                    // Only a floor named exactly "ROOF" is skipped.
                    if (dtFloors.Rows[y]["FloorName"].ToString() == "ROOF")
                        continue;

                    // The type is set and the marks are re-read for each floor before the filter
                    // below is applied.
                    _Project.ObjType = DrawingObjectType.BUILDING_AREA;
                    DataTable Marking = _Project.GetMarkObjDetails();
                    if (Marking != null && Marking.Rows.Count > 0)
                    {
                        // Both filters match ObjValue4 to the building key and ObjectFace to the
                        // floor name. Only the ObjectDir value differs between passage and
                        // building outer lines.
                        if (dtFloors.Rows[y]["FloorName"].ToString() == "Connection Passage")
                        {
                            Marking.DefaultView.RowFilter = "ObjectDir='PassageOuterLine' and  ObjValue4= '" + _BuildingKeys[x].ToString() + "' and ObjectFace= '" + dtFloors.Rows[y]["FloorName"].ToString() + "'";
                        }
                        else
                        {
                            Marking.DefaultView.RowFilter = "ObjectDir='BuildingOuterLine' and  ObjValue4= '" + _BuildingKeys[x].ToString() + "' and ObjectFace= '" + dtFloors.Rows[y]["FloorName"].ToString() + "'";
                        }

                        DataTable dt1 = Marking.DefaultView.ToTable();
                        if (dt1 == null || dt1.Rows.Count == 0)
                        {
                            // The first missing floor sets the prefix, "Passage Outer Line for" or
                            // "Building Outer Line for". Later floors add only their name after
                            // '#'.
                            if (MissingMarkLine == "")
                            {
                                if (dtFloors.Rows[y]["FloorName"].ToString() == "Connection Passage")
                                    MissingMarkLine = "Passage Outer Line for " + dtFloors.Rows[y]["FloorName"].ToString();
                                else
                                    MissingMarkLine = "Building Outer Line for " + dtFloors.Rows[y]["FloorName"].ToString();
                                isMarkMissing = true;
                            }
                            else
                            {
                                MissingMarkLine = MissingMarkLine + "#" + dtFloors.Rows[y]["FloorName"].ToString();
                                isMarkMissing = true;
                            }

                        }
                    }
                    else
                    {
                        // With no BUILDING_AREA marks at all, the prefix is always "Building Outer
                        // Line for", even when the first floor is the connection passage.
                        if (MissingMarkLine == "")
                        {
                            MissingMarkLine = "Building Outer Line for " + dtFloors.Rows[y]["FloorName"].ToString();
                            isMarkMissing = true;
                        }
                        else
                        {
                            MissingMarkLine = MissingMarkLine + "#" + dtFloors.Rows[y]["FloorName"].ToString();
                            isMarkMissing = true;
                        }
                    }
                }
                if (MissingMarkLine != "")
                {
                    // For example, "Building Outer Line for GROUND#FIRST#SECOND" becomes "Building
                    // Outer Line for GROUND, FIRST and SECOND".
                    string[] splitNames = MissingMarkLine.Split(new char[] { '#' });
                    if (splitNames.Length > 1)
                    {
                        MissingMarkLine = "";
                        for (int i = 0; i < splitNames.Length; i++)
                        {
                            if (MissingMarkLine == "")
                            {
                                MissingMarkLine = MissingMarkLine + splitNames[i];
                            }
                            else
                            {
                                if (i == splitNames.Length - 1)
                                {
                                    MissingMarkLine = MissingMarkLine + " and " + splitNames[i];
                                }
                                else
                                {
                                    MissingMarkLine = MissingMarkLine + ", " + splitNames[i];
                                }
                            }
                        }

                    }

                    // Each building with missing lines adds one line, "* name - list", ending in a
                    // newline.
                    _MarkMissingHeader = _MarkMissingHeader + " * " + _buildingList[x].ToString() + " - " + MissingMarkLine + Environment.NewLine;
                }
            }
            return isMarkMissing;
        }

        /// <summary>
        /// The drawing bounds are checked only when the CAD object reports no layout. When a layout
        /// is available, nothing is checked and the method returns false with an empty header.
        /// </summary>
        static bool BasicMarkCheckDrawingBound(out string _MarkMissingHeader)
        {
            bool isMarkMissing = false; _MarkMissingHeader = "";
            if (!_Project.CadObj.IsLayoutAvailable())
            {
                if (!BasicMarkCheckDrawingBound())
                {
                    _MarkMissingHeader = " * Drawing Bound";
                    isMarkMissing = true;
                }
            }
            return isMarkMissing;
        }

        /// <summary>
        /// Returns true only when every file in DrawingFile has a drawing bound (DrawingFile) mark whose
        /// ObjectFace equals that file name. It stops at the first file without one. With no files
        /// it returns true.
        /// </summary>
        public static bool BasicMarkCheckDrawingBound()
        {
            bool isMarkAvailable = true;
            // The type is set again on every pass and the marks are re-read for each drawing file
            // before the ObjectFace filter is applied.
            for (int i = 0; i < _Project.CadObj.DrawingFile.Length; i++)
            {
                _Project.ObjType = DrawingObjectType.DrawingFile;
                DataTable dt = _Project.GetMarkObjDetails();
                if (dt != null && dt.Rows.Count > 0)
                {
                    dt.DefaultView.RowFilter = "ObjectFace='" + _Project.CadObj.DrawingFile[i] + "'";
                    DataTable dt1 = dt.DefaultView.ToTable();
                    if (dt1 == null || dt1.Rows.Count == 0)
                    {
                        isMarkAvailable = false;
                        return isMarkAvailable;
                    }
                }
                else
                {
                    isMarkAvailable = false;
                    return isMarkAvailable;
                }
            }
            return isMarkAvailable;
        }

        /// <summary>
        /// Takes site lines whose ObjValue5 names a road or a means of access. It requires that
        /// road or access, identified by the code in ObjValue6, to have exactly two Side1/Side2
        /// marks, first as PROPOSED and otherwise as EXISTING. Each failure adds a line, and the
        /// method returns true when any line was added.
        /// </summary>
        public static bool RoadorMeansofAccessAbuttingSiteValidation(out string _MarkMissingHeader)
        {
            bool isMarkMissing = false; _MarkMissingHeader = "";
            _Project.ObjType = DrawingObjectType.Site;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only Site marks with ObjectDir 'Site' are checked. Null or empty results end the
                // method with false.
                dt.DefaultView.RowFilter = "ObjectDir='Site'";
                dt = dt.DefaultView.ToTable();
                if (dt != null && dt.Rows.Count > 0)
                {
                    ObjectHandle objHandle = new ObjectHandle();
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The match ignores case. A value containing both ROAD and MEANS is
                        // handled as a road, because the road branch is tested first.
                        if (dr["ObjValue5"].ToString().ToUpper().Contains("ROAD") || dr["ObjValue5"].ToString().ToUpper().Contains("MEANS"))
                        {
                            // ObjValue6 of the site line holds the code that the road or access
                            // marks carry in their ObjValue2 column.
                            string roadOrAccessCode = dr["ObjValue6"].ToString();
                            string objType = string.Empty; string name = string.Empty;
                            DataTable dtRoadObjs;
                            // The display name is read from the road or means-of-access details
                            // for this code, and is used only in the message.
                            if (dr["ObjValue5"].ToString().ToUpper().Contains("ROAD"))
                            {
                                objType = DrawingObjectType.Road.ToString();
                                RoadDetail road = new RoadDetail();
                                road.ReadRoadDetail(Global.DrawingFilePath, road.FileName, roadOrAccessCode, "");
                                name = road.NameofRoad;
                            }
                            else if (dr["ObjValue5"].ToString().ToUpper().Contains("MEANS"))
                            {
                                objType = DrawingObjectType.MeansofAccess.ToString();
                                MeansofAccessDetail means = new MeansofAccessDetail();
                                means.ReadMeansofAccessDetail(Global.DrawingFilePath, roadOrAccessCode, "");
                                name = means.MeansofAccessName;
                            }
                            // The full object-handle table is read again for every qualifying site
                            // line. The two filters below reuse its DefaultView.
                            dtRoadObjs = objHandle.Get(Global.DrawingFilePath + objHandle.FileName, "");
                            dtRoadObjs.DefaultView.RowFilter = "ObjectType='" + objType.ToString() + "'and ObjValue2='" + roadOrAccessCode + "' and ObjValue5='PROPOSED' and (ObjectFace='Side1' or ObjectFace='Side2')";
                            DataTable dtNew = dtRoadObjs.DefaultView.ToTable();
                            // The count must be exactly 2. For example, one Side1 row, or Side1
                            // plus two Side2 rows, fails the PROPOSED test and falls through to
                            // EXISTING.
                            if (dtNew == null || dtNew.Rows.Count != 2)
                            {
                                // EXISTING marks are checked only when the PROPOSED pair is
                                // incomplete. Either state with both sides satisfies the site
                                // line.
                                dtRoadObjs.DefaultView.RowFilter = "ObjectType='" + objType.ToString() + "'and ObjValue2='" + roadOrAccessCode + "' and ObjValue5='EXISTING' and (ObjectFace='Side1' or ObjectFace='Side2')";
                                DataTable dtNew1 = dtRoadObjs.DefaultView.ToTable();
                                if (dtNew1 == null || dtNew1.Rows.Count != 2)
                                {
                                    // The message names the site line's own ObjectFace, followed
                                    // by the road or access display name.
                                    string missingRoad = string.Empty;
                                    if (dr["ObjValue5"].ToString().ToUpper().Contains("ROAD"))
                                        missingRoad = dr["ObjectFace"].ToString() + " side abutting road of " + name + " is missing in road marked details.";
                                    else
                                        missingRoad = dr["ObjectFace"].ToString() + " side abutting means of access of " + name + " is missing in means of access marked details.";
                                    isMarkMissing = true;
                                    // These entries start with "* " and no leading space, and they
                                    // are joined by newlines with no trailing newline.
                                    if (_MarkMissingHeader == "")
                                        _MarkMissingHeader = "* " + missingRoad;
                                    else
                                        _MarkMissingHeader = _MarkMissingHeader + Environment.NewLine + "* " + missingRoad;
                                }
                            }
                        }
                    }
                }
            }
            return isMarkMissing;
        }
    }
}
