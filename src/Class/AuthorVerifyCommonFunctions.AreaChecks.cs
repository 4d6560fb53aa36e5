/*
 * Keeps the marking data that links CAD entities to plan objects in step with the drawing, and
 * checks that marking and project files are complete before verification. The removal helpers load
 * the marking table through ObjectHandle from Global.DrawingFilePath, erase the matching entities
 * through the project's CadObj, drop those rows and save the file only when at least one row went.
 * The area checks measure marked outlines in the drawing and compare them, after scale conversion,
 * with a recorded area or with the sum of other outlines, using a 0.5 tolerance. The marking
 * checks build bullet-style text in an out string, and BasicMarkCheck runs them in a fixed order
 * and merges their messages. CreateCADInstances must have set CadObj on the project object before
 * any method here that calls CadObj runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarmeDor.AutoPlan.CADLibrary;
using System.IO;
using System.Data;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.UserControls.Classes;
using GarmeDor.AutoPlan.DL.AAP;
using GarmeDor.AutoPlan.Library.Class;
using System.Windows.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Class
{
    public partial class AuthorVerifyCommonFunctions
    {
        /// <summary>
        /// Removes at most one roofline marking: the first row that is a Roofline object with the
        /// given ObjValue4 and the ROOFLINE face. It does this only when _ObjValue3 mentions ROOF.
        /// The entity is erased from the drawing, the row is dropped from the marking table and the
        /// table is saved back. Nothing is returned, and failures end in the catch block.
        /// </summary>
        public static void RemoveMarkedItemsbyRoofLine(ProjectMarkDetail _Project, string _ObjValue4, string _ObjValue3)
        {
            try
            {
                bool IsMarkRemoved = false;
                ObjectHandle CADObjects = new ObjectHandle();
                // Reads and writes the same marking file, so the Save below overwrites the file
                // that was loaded here.
                string FilePath = Global.DrawingFilePath + CADObjects.FileName;
                DataTable dtRemovedCAD = CADObjects.Get(FilePath);

                if (dtRemovedCAD != null && dtRemovedCAD.Rows.Count > 0)
                {
                    // The test ignores case and looks for ROOF anywhere in the text, so "Roof" and
                    // "FIRST ROOF" both pass. Any other value leaves the table untouched, and then
                    // no save happens.
                    if (_ObjValue3.ToUpper().Contains("ROOF"))
                    {
                        // The values are placed between single quotes in a DataTable.Select
                        // expression. A value that itself holds a quote makes Select throw, and
                        // the catch block below handles that.
                        string strFilter = "ObjectType =" + "'" + DrawingObjectType.Roofline + "'" + " and ObjValue4='" + _ObjValue4 + "' and ObjectFace='ROOFLINE'";
                        DataRow[] SelObjRows = dtRemovedCAD.Select(strFilter);
                        if ((SelObjRows != null) && (SelObjRows.Length > 0))
                        {
                            // When the table has a DrawingName column, the drawing named in the
                            // row is shown before its entity is removed by handle.
                            if (CADObjects.Columnexisting(dtRemovedCAD, "DrawingName"))
                                _Project.CadObj.ShowMarkingDrawingFile(SelObjRows[0]["DrawingName"].ToString());
                            _Project.CadObj.RemoveDrawnLine(SelObjRows[0]["ObjHandle"].ToString());
                            // The row is only dropped from the in-memory table here. It reaches
                            // the file through the Save call further down.
                            dtRemovedCAD.Rows.Remove(SelObjRows[0]);
                            IsMarkRemoved = true;
                        }
                    }

                    if (IsMarkRemoved)
                    {
                        // Writes the handler's Data rather than dtRemovedCAD, to the same path it
                        // was read from.
                        CADObjects.Save(CADObjects.Data, FilePath);
                    }
                }
            }
            catch (Exception err)
            {
                // Exceptions are swallowed. They are logged only when Global.ProposedLog is set,
                // and the caller gets no signal either way.
                if (Global.ProposedLog)
                {
                    ErrorLogWriter ex = new ErrorLogWriter();
                    ex.CadErrorLog("Error in RemoveMarkedItemsbyRoofLine function " + _ObjValue4, Global.ApplicationNo, Global.ProjectName, "", "", "", "");
                }
            }

        }

        /// <summary>
        /// Removes every start-line and end-line marking whose ObjValue4 equals the given value and
        /// whose ObjValue3 contains the given text. Each entity is erased from the drawing, each
        /// row is dropped, and the table is saved once at the end if anything was removed.
        /// </summary>
        public static void RemoveMarkedItemsbyLevelStartandEnd(ProjectMarkDetail _Project, string _ObjValue4, string _ObjValue3)
        {
            try
            {
                bool IsMarkRemoved = false;
                ObjectHandle CADObject = new ObjectHandle();
                string FilePath = Global.DrawingFilePath + CADObject.FileName;
                DataTable dtRemovedCAD = CADObject.Get(FilePath);

                if (dtRemovedCAD != null && dtRemovedCAD.Rows.Count > 0)
                {
                    // ObjValue3 is matched with LIKE '%…%', so a substring is enough. For example,
                    // "L1" selects rows whose ObjValue3 is "L1", "L10" or "SL1", but only when
                    // their ObjValue4 matches exactly.
                    string strFilter = "ObjValue4='" + _ObjValue4 + "' and ObjValue3 like '%" + _ObjValue3 + "%' and (ObjectType ='" + DrawingObjectType.StartLine + "' or ObjectType ='" + DrawingObjectType.EndLine + "')";
                    DataRow[] SelObjRows = dtRemovedCAD.Select(strFilter);
                    if ((SelObjRows != null) && (SelObjRows.Length > 0))
                    {
                        // Select returns its own array of rows, so removing those rows from the
                        // table inside this loop does not disturb the iteration.
                        for (int i = 0; i < SelObjRows.Length; i++)
                        {
                            if (CADObject.Columnexisting(dtRemovedCAD, "DrawingName"))
                                _Project.CadObj.ShowMarkingDrawingFile(SelObjRows[i]["DrawingName"].ToString());
                            _Project.CadObj.RemoveDrawnLine(SelObjRows[i]["ObjHandle"].ToString());
                            dtRemovedCAD.Rows.Remove(SelObjRows[i]);
                            IsMarkRemoved = true;
                        }
                    }

                    if (IsMarkRemoved)
                    {
                        // Saved once after the loop, so a batch of removals causes a single file
                        // write.
                        CADObject.Save(CADObject.Data, FilePath);
                    }
                }
            }
            catch (Exception err)
            {
                // The log text includes _ObjValue4, so the logged message shows which marking
                // group failed.
                if (Global.ProposedLog)
                {
                    ErrorLogWriter ex = new ErrorLogWriter();
                    ex.CadErrorLog("Error in RemoveMarkedItemsbyLevelStartandEnd function " + _ObjValue4, Global.ApplicationNo, Global.ProjectName, "", "", "", "");
                }
            }

        }

        /// <summary>
        /// Clears every marking of one object type, across all drawings. It shows each row's
        /// drawing when a DrawingName column exists, removes the entity, drops the row and saves
        /// only if something was removed. Errors are only logged, and only when ProposedLog is set.
        /// </summary>
        static void RemoveOldMarkedItems(ProjectMarkDetail _Project, DrawingObjectType _ObjType)
        {
            try
            {
                bool IsMarkRemoved = false;
                ObjectHandle deleteCAD = new ObjectHandle();
                string strDeleteCADFilePath = Global.DrawingFilePath + deleteCAD.FileName;
                DataTable dtCAD = deleteCAD.Get(strDeleteCADFilePath);

                if (dtCAD != null && dtCAD.Rows.Count > 0)
                {
                    string strFilterControl = "";
                    // The enum's ToString gives the member name, which is the text compared with
                    // the ObjectType column.
                    strFilterControl = "(ObjectType='" + _ObjType.ToString() + "')";

                    DataRow[] SelectObject = dtCAD.Select(strFilterControl);
                    if (SelectObject != null && SelectObject.Length > 0)
                    {
                        // Iterates the array returned by Select, not dtCAD.Rows, so removing rows
                        // from the table while looping stays valid.
                        foreach (DataRow dr in SelectObject)
                        {
                            if (deleteCAD.Columnexisting(dtCAD, "DrawingName"))
                                _Project.CadObj.ShowMarkingDrawingFile(dr["DrawingName"].ToString());
                            _Project.CadObj.RemoveDrawnLine(dr["ObjHandle"].ToString());
                            dtCAD.Rows.Remove(dr);
                            IsMarkRemoved = true;
                        }
                    }
                    // An empty or missing table, or no matching rows, leaves the file unwritten.
                    if (IsMarkRemoved)
                        deleteCAD.Save(deleteCAD.Data, strDeleteCADFilePath);
                }
            }
            catch (Exception err)
            {
                if (Global.ProposedLog)
                {
                    ErrorLogWriter ex = new ErrorLogWriter();
                    ex.CadErrorLog("Error in RemoveOldMarkedItems function ", Global.ApplicationNo, Global.ProjectName, "", "", "", "");
                }
            }

        }

        /// <summary>
        /// Asks the CAD factory for an instance using fixed product and version strings and stores
        /// it on the project. Every CadObj call in this class runs through the object set here, so
        /// this must run first.
        /// </summary>
        public static void CreateCADInstances(ProjectMarkDetail _Project)
        {
            CADFactory CAD = new CADFactory();
            _Project.CadObj = CAD.CreateInstance("AutoCAD", "2013");
        }

        /// <summary>
        /// Uses the same product and version strings as CreateCADInstances. A true result means the
        /// factory reports that CAD installation as present.
        /// </summary>
        public static bool CheckCADInstalled()
        {
            CADFactory CAD = new CADFactory();
            return CAD.CheckCADIsInstalled("AutoCAD", "2013");
        }
        #region "SITE AREA"

        /// <summary>
        /// Returns true, which means cancel verification, when the recorded gross site area is
        /// zero. It also returns true when that area differs by more than 0.5 from the area
        /// measured on the marked GROSS site-boundary entities. In both cases the reason is set in
        /// _MarkMissingHeader.
        /// </summary>
        public static bool SiteBoundarySiteAreaValidation(out string _MarkMissingHeader)
        {
            bool IsMarkVerificationCancelled = false;
            _MarkMissingHeader = "";
            string strSiteArea = string.Empty;
            // ClsVerifications works on its own static project reference, so it is pointed at this
            // class's _Project before GetSiteArea is called.
            ClsVerifications._Project = _Project;
            double dblSiteArea = ClsVerifications.GetSiteArea(out strSiteArea, "GROSS");
            // The handle that GetSiteArea returns in strSiteArea is removed from the drawing
            // straight away, whatever the area turns out to be.
            _Project.CadObj.RemoveDrawnLine(strSiteArea);
            // Only an exact 0 counts as failure here. Any non-zero area, however small, goes on to
            // the comparison.
            if (dblSiteArea == 0)
            {
                _MarkMissingHeader = "Error occured while verifying plot area, Verification will be terminated";
                return IsMarkVerificationCancelled = true;
            }
            else
            {
                //Get Site boundary object handle
                List<string> strSBObjectHandle = new List<string>();
                ObjectHandle CADObj = new ObjectHandle();
                DataTable dtCAD = CADObj.Get(Global.DrawingFilePath + CADObj.FileName);
                if (dtCAD != null && dtCAD.Rows.Count > 0)
                {
                    // Collects the handles of all GROSS site-boundary pieces, so VerifyArea
                    // measures them together as one area.
                    DataRow[] SiteBoundaryRows = dtCAD.Select("ObjectType='" + DrawingObjectType.Site.ToString() + "'" + "and ObjectDir='Site'" + " and Objvalue8='GROSS'");
                    if (SiteBoundaryRows != null && SiteBoundaryRows.Length > 0)
                    {
                        foreach (DataRow dr in SiteBoundaryRows)
                        {
                            strSBObjectHandle.Add(dr["ObjHandle"].ToString());
                        }
                    }
                }

                VerifyInfo _GrossAreaInfo = _Project.CadObj.VerifyArea(strSBObjectHandle);
                // The entity handle that VerifyArea reports is removed from the drawing again, so
                // the check does not leave it in place.
                _Project.CadObj.RemoveDrawnLine(_GrossAreaInfo.Handle);
                // Areas scale with the square of linear scale, so both factors are squared. For
                // example, with DRAFTING_SCALE 1 and SiteplanScaleFactor 2, a measured 400 m²
                // becomes 400 × 1 / 4 = 100 m².
                double dblMarkedSiteArea = CommonFunction.GetAreaInSqMeter(_GrossAreaInfo.Area, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE
                                         * CommonFunction.DRAFTING_SCALE / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor);
                // The tolerance is an absolute 0.5 in converted units. A recorded 250.0 against a
                // marked 250.4 passes, and against 250.6 fails.
                if (Math.Abs(dblSiteArea - dblMarkedSiteArea) > 0.5)
                {
                    _MarkMissingHeader = "Marked Site Boundary and sides not matching";
                    return IsMarkVerificationCancelled = true;
                }
                else
                    return IsMarkVerificationCancelled;
            }
        }

        #endregion

        #region "BUILDING AREA"

        /// <summary>
        /// For each floor-boundary marking whose ObjValue2 is not ROOF, compares its converted area
        /// with the sum of the outer-line areas marked for the same building and face. Each
        /// mismatch over 0.5 adds a "* name (face)" line to _MarkMissingHeader, and all boundaries
        /// are checked before returning true if any failed.
        /// </summary>
        public static bool BuildingBoundaryBuildingOuterLineAreaValidation(out string _MarkMissingHeader)
        {
            bool IsMarkVerificationCancelled = false;
            _MarkMissingHeader = "";
            VerifyInfo strArea = new VerifyInfo();
            VerifyInfo strObjectAreaInfo = new VerifyInfo();
            //get building boundary objects
            _Project.ObjType = DrawingObjectType.FloorBoundary;
            DataTable dtBuilding = _Project.GetMarkObjDetails();

            //get buildingouter line objects
            _Project.ObjType = DrawingObjectType.BUILDING_AREA;
            DataTable dtBldNetOLAre = _Project.GetMarkObjDetails();

            double dblNetOuterLineArea = 0;
            if (dtBuilding != null && dtBuilding.Rows.Count > 0)
            {
                foreach (DataRow drBL in dtBuilding.Rows)
                {
                    //if exempted plinth, dont verify marked area
                    if (drBL["ObjValue2"].ToString() != "ROOF")
                    {
                        // The boundary's area is measured once here and reused in the comparison
                        // at the end of this iteration.
                        strArea = _Project.CadObj.VerifyArea(drBL["ObjHandle"].ToString());
                        _Project.CadObj.RemoveDrawnLine(strArea.Handle);
                        string _displayName = string.Empty;
                        // When there are no outer-line rows at all, the sum stays 0 and
                        // _displayName stays empty. In that case any boundary whose area exceeds
                        // 0.5 is reported as a line reading "*  (face)".
                        if (dtBldNetOLAre != null && dtBldNetOLAre.Rows.Count > 0)
                        {

                            //Get Building Display Name
                            BasicProjectDetails bldDisply = new BasicProjectDetails();
                            // ObjValue4 identifies the building. A non-empty display name from the
                            // building details selects the single-building branch, and an empty
                            // one falls through to connected buildings.
                            bldDisply.ReadBuildingDetails(Global.DrawingFilePath, drBL["ObjValue4"].ToString());

                            // The sum is reset per boundary, so outer lines of one building never
                            // count toward another.
                            dblNetOuterLineArea = 0;
                            if (!String.IsNullOrEmpty(bldDisply.BuildingDisplayName))
                            {
                                //Set building Name
                                _displayName = bldDisply.BuildingDisplayName;

                                // Single building: ObjectDir must be exactly BuildingOuterLine,
                                // and the outer line's ObjectFace must equal the boundary's
                                // ObjectDir. That ties each outer line to the boundary of the same
                                // floor or face.
                                dtBldNetOLAre.DefaultView.RowFilter = "ObjectDir='BuildingOuterLine' and ObjValue4= '" + drBL["ObjValue4"].ToString() + "' and ObjectFace= '" + drBL["ObjectDir"].ToString() + "'";
                                // ToTable copies the filtered rows. The RowFilter stays on the
                                // shared DefaultView and is replaced on the next iteration.
                                DataTable dt = dtBldNetOLAre.DefaultView.ToTable();
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        strObjectAreaInfo = _Project.CadObj.VerifyArea(dr["ObjHandle"].ToString());
                                        _Project.CadObj.RemoveDrawnLine(strObjectAreaInfo.Handle);
                                        // Each outer-line piece is measured, its entity removed,
                                        // and its converted area added. A building drawn as
                                        // several outer lines is therefore compared by its total.
                                        dblNetOuterLineArea = dblNetOuterLineArea + CommonFunction.GetAreaInSqMeter(strObjectAreaInfo.Area, CommonFunction.DRAWING_UNIT) * (CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE) / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor);
                                    }
                                }

                            }
                            else
                            {
                                //Set building Name
                                ConnectedBuildings ConnBld = new ConnectedBuildings();
                                // A building without its own display name is looked up as a
                                // connected building, and that record's DisplayName is used in the
                                // message.
                                ConnBld.ReadConnectionDetails(Global.DrawingFilePath, drBL["ObjValue4"].ToString());
                                _displayName = ConnBld.DisplayName;

                                // Connected buildings accept any ObjectDir containing OuterLine,
                                // not only the exact BuildingOuterLine value.
                                dtBldNetOLAre.DefaultView.RowFilter = "ObjectDir like'%OuterLine%' and Objvalue4= '" + drBL["Objvalue4"].ToString() + "' and ObjectFace= '" + drBL["ObjectDir"].ToString() + "'";
                                DataTable dt = dtBldNetOLAre.DefaultView.ToTable();
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        strObjectAreaInfo = _Project.CadObj.VerifyArea(dr["Objhandle"].ToString());
                                        _Project.CadObj.RemoveDrawnLine(strObjectAreaInfo.Handle);
                                        dblNetOuterLineArea = dblNetOuterLineArea + CommonFunction.GetAreaInSqMeter(strObjectAreaInfo.Area, CommonFunction.DRAWING_UNIT) * (CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE) / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor);
                                    }
                                }
                            }
                        }
                        // Uses the same square-scale conversion as the outer lines. For example, a
                        // boundary of 120.0 against outer lines of 80.2 + 39.5 = 119.7 passes,
                        // since the difference is 0.3.
                        if (Math.Abs((CommonFunction.GetAreaInSqMeter(strArea.Area, CommonFunction.DRAWING_UNIT) * (CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE) / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor)) - dblNetOuterLineArea) > 0.5)
                        {
                            // The first failure starts the text, and later ones are joined by
                            // newlines. The text names the building display name and the
                            // boundary's ObjectDir.
                            if (_MarkMissingHeader == "")
                                _MarkMissingHeader = "* " + _displayName + " (" + drBL["ObjectDir"].ToString() + ")";
                            else
                                _MarkMissingHeader = _MarkMissingHeader + Environment.NewLine + "* " + _displayName + " (" + drBL["ObjectDir"].ToString() + ")";
                            IsMarkVerificationCancelled = true;
                        }
                    }
                }
            }
            // Returns true if any checked boundary failed. ROOF boundaries never affect the
            // result.
            return IsMarkVerificationCancelled;
        }

        #endregion

        #region "MARKING PROPER"
        /// <summary>
        /// Returns true when verification must be cancelled. If the mandatory-mark check fails, its
        /// message is returned alone. Otherwise every check below runs, whatever the earlier ones
        /// found, so one call reports all problems together. Checks ending in MarkCheck… signal
        /// failure by returning true, while the continuity, irregular-boundary and staircase checks
        /// signal it by returning false.
        /// </summary>
        public static bool BasicMarkCheck(out string _MarkMissingHeader)
        {
            // A false from CheckMandatoryMark ends the method early, and its out text becomes the
            // whole message.
            if (!CheckMandatoryMark(out _MarkMissingHeader))
                return true;
            else
            {
                bool IsVerificationCanceled = false;
                // Clears the text left by CheckMandatoryMark before the other checks add to it.
                _MarkMissingHeader = "";

                //DRAWING BOUNDARY
                string _DrawingBoundMissingHeader = "";
                // The drawing-boundary text is assigned rather than appended, because it is always
                // the first entry.
                if (BasicMarkCheckDrawingBound(out _DrawingBoundMissingHeader))
                {
                    _MarkMissingHeader = _DrawingBoundMissingHeader;
                    IsVerificationCanceled = true;
                }

                //ROAD
                string _RoadMarkMissingHeader = "";
                // Road, gross and net texts are appended with a trailing newline, unlike the
                // building-related texts further down. Two consecutive failures are therefore
                // separated by a blank line.
                if (BasicMarkCheckRoad(out _RoadMarkMissingHeader))
                {
                    if (_MarkMissingHeader == "")
                        _MarkMissingHeader = _RoadMarkMissingHeader + Environment.NewLine;
                    else
                        _MarkMissingHeader = _MarkMissingHeader + Environment.NewLine + _RoadMarkMissingHeader + Environment.NewLine;
                    IsVerificationCanceled = true;
                }

                //AREAS
                string _PrjMarkMissHeader = "";

                //Check Gross
                bool isGrosssAreaMarkCheck = true;
                // _PrjMarkMissHeader is reused for the gross and the net check. Each call
                // overwrites it through its out parameter before the text is read.
                if (BasicMarkCheckGrossSiteArea(out _PrjMarkMissHeader))
                {
                    IsVerificationCanceled = true;
                    isGrosssAreaMarkCheck = false;
                    if (_MarkMissingHeader == "")
                        _MarkMissingHeader = _PrjMarkMissHeader + Environment.NewLine;
                    else
                        _MarkMissingHeader = _MarkMissingHeader + Environment.NewLine + _PrjMarkMissHeader + Environment.NewLine;
                }

                //Check Net
                if (BasicMarkCheckNetSiteArea(out _PrjMarkMissHeader))
                {
                    // A gross or net failure clears isGrosssAreaMarkCheck, and that decides below
                    // whether the continuity text is shown.
                    IsVerificationCanceled = true;
                    isGrosssAreaMarkCheck = false;
                    if (_MarkMissingHeader == "")
                        _MarkMissingHeader = _PrjMarkMissHeader + Environment.NewLine;
                    else
                        _MarkMissingHeader = _MarkMissingHeader + Environment.NewLine + _PrjMarkMissHeader + Environment.NewLine;
                }

                //Check Continuity
                string _ContinuityMissHeader = "";
                // ContinuityCheckSiteArea returns true on success, so a false result here is the
                // failure case.
                if (!ContinuityCheckSiteArea(out _ContinuityMissHeader))
                {
                    IsVerificationCanceled = true;
                    // When the gross or net boundary markings already failed, continuity still
                    // cancels verification, but its text is left out of the message.
                    if (isGrosssAreaMarkCheck)
                    {
                        if (_MarkMissingHeader == "")
                            _MarkMissingHeader = _ContinuityMissHeader + Environment.NewLine;
                        else
                            _MarkMissingHeader = _MarkMissingHeader + Environment.NewLine + _ContinuityMissHeader + Environment.NewLine;
                    }
                    IsVerificationCanceled = true;
                }

                // CHECK IS SITE BOUNDARY IRREGULAR
                string _SiteIrregularMissHeader = "";
                // The irregular-boundary check also signals failure with false.
                if (!CheckMarkedSiteBoundaryIsIrregular(out _SiteIrregularMissHeader))
                {
                    IsVerificationCanceled = true;
                    if (_MarkMissingHeader == "")
                        _MarkMissingHeader = _SiteIrregularMissHeader + Environment.NewLine;
                    else
                        _MarkMissingHeader = _MarkMissingHeader + Environment.NewLine + _SiteIrregularMissHeader + Environment.NewLine;
                    IsVerificationCanceled = true;
                }

                //BUILDING
                string _BuildingBoundaryMissingHeader = "";
                // This check and the ones below append without a trailing newline.
                if (BasicMarkCheckBuildingBoundary(out _BuildingBoundaryMissingHeader))
                {
                    if (_MarkMissingHeader == "")
                        _MarkMissingHeader = _BuildingBoundaryMissingHeader;
                    else
                        _MarkMissingHeader = _MarkMissingHeader + Environment.NewLine + _BuildingBoundaryMissingHeader;
                    IsVerificationCanceled = true;
                }

                string _LevMissingHdr = "";
                if (BasicMarkCheckLevelMarking(out _LevMissingHdr))
                {
                    if (_MarkMissingHeader == "")
                        _MarkMissingHeader = _LevMissingHdr;
                    else
                        _MarkMissingHeader = _MarkMissingHeader + Environment.NewLine + _LevMissingHdr;
                    IsVerificationCanceled = true;
                }

                string _OuterLineMissingHeader = "";
                if (BasicMarkCheckBuildingOuterLine(out _OuterLineMissingHeader))
                {
                    if (_MarkMissingHeader == "")
                        _MarkMissingHeader = _OuterLineMissingHeader;
                    else
                        _MarkMissingHeader = _MarkMissingHeader + Environment.NewLine + _OuterLineMissingHeader;
                    IsVerificationCanceled = true;
                }

                // The staircase check runs only for one configured client name. It is delegated to
                // ProjectBasedFunctions with the same project and, like the continuity check,
                // fails on false.
                if (Global.ClientName == "HOBPAS")
                {
                    string _StaircaseMarkCheckMissingHeader = "";
                    if (!ProjectBasedFunctions.StaircaseMarkChecking(_Project, out _StaircaseMarkCheckMissingHeader))
                    {
                        if (_MarkMissingHeader == "")
                            _MarkMissingHeader = _StaircaseMarkCheckMissingHeader;
                        else
                            _MarkMissingHeader = _MarkMissingHeader + Environment.NewLine + _StaircaseMarkCheckMissingHeader;
                        IsVerificationCanceled = true;
                    }
                }

                // True if any check above failed. The message holds only the texts the rules above
                // chose to include.
                return IsVerificationCanceled;
            }
        }

        /// <summary>
        /// Returns false with a bullet list of missing inputs. A missing AAP file or no drawing
        /// files returns at once with only that entry. Otherwise all remaining inputs are checked
        /// and every missing one is listed.
        /// </summary>
        public static bool CheckMandatoryFilesforVerification(out string _ValidateMessage)
        {
            FloorDetails flrDet = new FloorDetails();
            ObjectHandle objHandle = new ObjectHandle();
            BasicProjectDetails basicProjDet = new BasicProjectDetails();
            RoadDetail road = new RoadDetail();

            _ValidateMessage = "";
            //Check AAP File
            if (!File.Exists(Global.DrawingFilePath + Global.AAPFileName))
            {
                // If the drawing folder itself does not exist, File.Exists is false, so this
                // branch returns before Directory.GetFiles could be called on the missing folder.
                _ValidateMessage = "* AAP File";
                return false;
            }
            //check DWG file
            else if (Directory.GetFiles(Global.DrawingFilePath, "*.dwg").Length == 0)
            {
                _ValidateMessage = "* Drawing File(s)";
                return false;
            }
            else
            {
                // The project-details entry is assigned without a trailing newline, and later
                // entries append after a newline.
                if (!File.Exists(Global.DrawingFilePath + basicProjDet.FileName))
                {
                    _ValidateMessage = "* Project Details";
                }

                string strError = "";
                // Building and floor details are required only when the sub-nature of development
                // is BUILDING.
                if (Global.SubNatureofDevelopment == "BUILDING")
                {
                    // The building-details table is looked up by basicProjDet.ProDetTabName. A
                    // missing table or one with no rows is reported as missing building details.
                    DataSet ds = basicProjDet.GetDataSet(Global.DrawingFilePath + basicProjDet.FileName);
                    DataTable dt = ds.Tables[basicProjDet.ProDetTabName];
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        strError = "* Building Details";
                        if (_ValidateMessage == "")
                            _ValidateMessage = strError + Environment.NewLine;
                        else
                            _ValidateMessage = _ValidateMessage + Environment.NewLine + strError + Environment.NewLine;
                    }

                    if (!File.Exists(Global.DrawingFilePath + flrDet.FileName))
                    {
                        strError = "* Floor Details";
                        if (_ValidateMessage == "")
                            _ValidateMessage = strError + Environment.NewLine;
                        else
                            _ValidateMessage = _ValidateMessage + Environment.NewLine + strError + Environment.NewLine;
                    }
                }

                if (!File.Exists(Global.DrawingFilePath + road.FileName))
                {
                    strError = "* Road Details";
                    if (_ValidateMessage == "")
                        _ValidateMessage = strError + Environment.NewLine;
                    else
                        _ValidateMessage = _ValidateMessage + Environment.NewLine + strError + Environment.NewLine;
                }

                // In CADNEUTRAL preparation mode the marking-data file is not required.
                if (Global.DrawingPreparationMode != "CADNEUTRAL")
                {
                    if (!File.Exists(Global.DrawingFilePath + objHandle.FileName))
                    {
                        strError = "* Marking Data";
                        if (_ValidateMessage == "")
                            _ValidateMessage = strError + Environment.NewLine;
                        else
                            _ValidateMessage = _ValidateMessage + Environment.NewLine + strError + Environment.NewLine;
                    }
                }

                // Any entry at all, including the lone project-details one, makes the result
                // false.
                if (!string.IsNullOrEmpty(_ValidateMessage))
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Passes straight through to CommonFunction.GetVerifyZipFileName.
        /// </summary>
        public static string GetVerifyZipFileName(string _ProjectName)
        {
            return CommonFunction.GetVerifyZipFileName(_ProjectName);
        }

        #region "SITE AREA"
        /// <summary>
        /// Returns true on failure. A missing GROSS boundary fails at once with only " * Site
        /// Boundary". Otherwise the four sides are checked, then, when the SETBACK label is
        /// visible, a setback line is required for each side that has a boundary. The text is then
        /// joined into a readable list.
        /// </summary>
        public static bool BasicMarkCheckGrossSiteArea(out string _MarkMissingHeader)
        {
            bool IsVerificationFailed = false;
            _MarkMissingHeader = "";
            if (string.IsNullOrEmpty(GetSiteBoundary("GROSS")))
            {
                _MarkMissingHeader = " * Site Boundary";
                IsVerificationFailed = true;
                return IsVerificationFailed;
            }

            //BOUNDARY
            bool isFrontHandleYes = !string.IsNullOrEmpty(GetSiteHandle("Front", "GROSS"));
            // A side counts as marked when GetSiteHandle returns a non-empty handle for that side
            // of the GROSS boundary.
            bool isLeftHandleYes = !string.IsNullOrEmpty(GetSiteHandle("Left", "GROSS"));
            bool isRightHandleYes = !string.IsNullOrEmpty(GetSiteHandle("Right", "GROSS"));
            bool isRearHandleYes = !string.IsNullOrEmpty(GetSiteHandle("Rear", "GROSS"));
            // The first missing item starts a full phrase, and later ones add ",Side". If Front
            // and Rear are missing, the text is " * Site Boundary for Front,Rear".
            if (!isFrontHandleYes)
            {
                if (_MarkMissingHeader != "")
                    _MarkMissingHeader = _MarkMissingHeader + ",Front";
                else
                    _MarkMissingHeader = " * Site Boundary for Front";
                IsVerificationFailed = true;
            }
            if (!isLeftHandleYes)
            {
                if (_MarkMissingHeader != "")
                    _MarkMissingHeader = _MarkMissingHeader + ",Left";
                else
                    _MarkMissingHeader = " * Site Boundary for Left";
                IsVerificationFailed = true;
            }
            if (!isRightHandleYes)
            {
                if (_MarkMissingHeader != "")
                    _MarkMissingHeader = _MarkMissingHeader + ",Right";
                else
                    _MarkMissingHeader = " * Site Boundary for Right";
                IsVerificationFailed = true;
            }
            if (!isRearHandleYes)
            {
                if (_MarkMissingHeader != "")
                    _MarkMissingHeader = _MarkMissingHeader + ",Rear";
                else
                    _MarkMissingHeader = " * Site Boundary for Rear";
                IsVerificationFailed = true;
            }

            //SETBACK
            ProjectDetailsLabel obj1 = new ProjectDetailsLabel();
            // The SETBACK label's visibility decides whether setback lines are checked at all.
            obj1.ReadDisplayName("SETBACK", "");

            if (obj1.IsLabelVisible)
            {
                bool isSBFrontHandleYes = !string.IsNullOrEmpty(ClsMarkCommonFunctions.GetSetbackHandle("Front"));
                bool isSBLeftHandleYes = !string.IsNullOrEmpty(ClsMarkCommonFunctions.GetSetbackHandle("Left"));
                bool isSBRightHandleYes = !string.IsNullOrEmpty(ClsMarkCommonFunctions.GetSetbackHandle("Right"));
                bool isSBRearHandleYes = !string.IsNullOrEmpty(ClsMarkCommonFunctions.GetSetbackHandle("Rear"));
                //BOUNDARY
                if (isFrontHandleYes)
                {
                    // The setback line is only demanded for sides whose boundary is marked, so a
                    // missing side is not reported twice.
                    if (!isSBFrontHandleYes)
                    {
                        if (_MarkMissingHeader != "")
                            _MarkMissingHeader = _MarkMissingHeader + ",Setback Line Front";
                        else
                            _MarkMissingHeader = " * Setback Line Front";
                        IsVerificationFailed = true;
                    }
                }
                if (isLeftHandleYes)
                {
                    if (!isSBLeftHandleYes)
                    {
                        if (_MarkMissingHeader != "")
                            _MarkMissingHeader = _MarkMissingHeader + ",Setback Line Left";
                        else
                            _MarkMissingHeader = " * Setback Line Left";
                        IsVerificationFailed = true;
                    }
                }
                if (isRightHandleYes)
                {
                    if (!isSBRightHandleYes)
                    {
                        if (_MarkMissingHeader != "")
                            _MarkMissingHeader = _MarkMissingHeader + ",Setback Line Right";
                        else
                            _MarkMissingHeader = " * Setback Line Right";
                        IsVerificationFailed = true;
                    }
                }
                if (isRearHandleYes)
                {
                    if (!isSBRearHandleYes)
                    {
                        if (_MarkMissingHeader != "")
                            _MarkMissingHeader = _MarkMissingHeader + ",Setback Line Rear";
                        else
                            _MarkMissingHeader = " * Setback Line Rear";
                        IsVerificationFailed = true;
                    }
                }
            }


            // Splitting on commas turns the comma-joined text into separate parts, which are
            // rejoined with ", " and a final " and ".
            string[] strarr = _MarkMissingHeader.Split(new Char[] { ',' });
            // Only two or more parts are rejoined. For example, " * Site Boundary for
            // Left,Right,Rear" becomes " * Site Boundary for Left, Right and Rear".
            if (strarr.Length > 1)
            {
                _MarkMissingHeader = "";
                for (Int16 i = 0; i < strarr.Length; i++)
                {
                    if (_MarkMissingHeader == "")
                    {
                        _MarkMissingHeader = _MarkMissingHeader + strarr[i];
                    }
                    else
                    {
                        // The last part is joined with " and ", and all earlier parts with ", ".
                        if (i == strarr.Length - 1)
                        {
                            _MarkMissingHeader = _MarkMissingHeader + " and " + strarr[i];
                        }
                        else
                        {
                            _MarkMissingHeader = _MarkMissingHeader + ", " + strarr[i];
                        }
                    }
                }
            }
            else
            {
                // With at most one item, only text mentioning Front keeps the failure. A lone
                // missing Left, Right or Rear side, or a lone setback line other than Front,
                // returns false while its text stays in the out parameter.
                if (_MarkMissingHeader.Contains("Front"))
                {
                    return IsVerificationFailed;
                }
                // Also reached with an empty message, when nothing was missing.
                IsVerificationFailed = false;
            }
            
            return IsVerificationFailed;
        }

        /// <summary>
        /// Checks the NET site boundary's four sides in the same way as the gross check, without
        /// setback lines. The message uses the NET area type's display name. When no NET boundary
        /// is marked, the method returns false with an empty message, so a NET boundary is
        /// optional.
        /// </summary>
        public static bool BasicMarkCheckNetSiteArea(out string _MarkMissingHeader)
        {
            bool IsVerificationFailed = false;
            _MarkMissingHeader = "";

            //GET NET AREA TYPE NAME
            SiteAreaTypeAndSurrenderPurpose obj = new SiteAreaTypeAndSurrenderPurpose();
            // Reads the display name configured for the NET site area type, so messages use the
            // project's own wording.
            obj.ReadSiteAreaTypeAndSurrenderPurpose(obj.SiteAreaTypeTableName, "NET");
            string _NetAreaTypeNamee = obj.DisplayName;


            // Side checks run only when a NET boundary exists.
            if (!String.IsNullOrEmpty(GetSiteBoundary("NET")))
            {

                //BOUNDARY
                bool isFrontHandleYes = !string.IsNullOrEmpty(GetSiteHandle("Front", "NET"));
                bool isLeftHandleYes = !string.IsNullOrEmpty(GetSiteHandle("Left", "NET"));
                bool isRightHandleYes = !string.IsNullOrEmpty(GetSiteHandle("Right", "NET"));
                bool isRearHandleYes = !string.IsNullOrEmpty(GetSiteHandle("Rear", "NET"));
                // The first missing side writes the full phrase, including the area-type name in
                // brackets, and later sides add ",Side".
                if (!isFrontHandleYes)
                {
                    if (_MarkMissingHeader != "")
                        _MarkMissingHeader = _MarkMissingHeader + ",Front";
                    else
                        _MarkMissingHeader = " * Site Boundary (" + _NetAreaTypeNamee + ") for Front";
                    IsVerificationFailed = true;
                }
                if (!isLeftHandleYes)
                {
                    if (_MarkMissingHeader != "")
                        _MarkMissingHeader = _MarkMissingHeader + ",Left";
                    else
                        _MarkMissingHeader = " * Site Boundary (" + _NetAreaTypeNamee + ") for Left";
                    IsVerificationFailed = true;
                }
                if (!isRightHandleYes)
                {
                    if (_MarkMissingHeader != "")
                        _MarkMissingHeader = _MarkMissingHeader + ",Right";
                    else
                        _MarkMissingHeader = " * Site Boundary (" + _NetAreaTypeNamee + ") for Right";
                    IsVerificationFailed = true;
                }
                if (!isRearHandleYes)
                {
                    if (_MarkMissingHeader != "")
                        _MarkMissingHeader = _MarkMissingHeader + ",Rear";
                    else
                        _MarkMissingHeader = " * Site Boundary (" + _NetAreaTypeNamee + ") for Rear";
                    IsVerificationFailed = true;
                }

                // Same list joining as the gross check. For example, " * Site Boundary (X) for
                // Front,Left" becomes " * Site Boundary (X) for Front and Left".
                string[] strarr = _MarkMissingHeader.Split(new Char[] { ',' });
                if (strarr.Length > 1)
                {
                    _MarkMissingHeader = "";
                    for (Int16 i = 0; i < strarr.Length; i++)
                    {
                        if (_MarkMissingHeader == "")
                        {
                            _MarkMissingHeader = _MarkMissingHeader + strarr[i];
                        }
                        else
                        {
                            if (i == strarr.Length - 1)
                            {
                                _MarkMissingHeader = _MarkMissingHeader + " and " + strarr[i];
                            }
                            else
                            {
                                _MarkMissingHeader = _MarkMissingHeader + ", " + strarr[i];
                            }
                        }
                    }
                }
                else
                {
                    // As in the gross check, a single missing side fails only when it is Front. A
                    // lone Left, Right or Rear side returns false.
                    if (_MarkMissingHeader.Contains("Front"))
                    {
                        return IsVerificationFailed;
                    }
                    IsVerificationFailed = false;
                }
            }
            return IsVerificationFailed;
        }

        /// <summary>
        /// Returns true when the marking passes, which is the opposite polarity to the
        /// BasicMarkCheck… methods. When the CONTINUITY setting is off, it passes without checking.
        /// </summary>
        public static bool ContinuityCheckSiteArea(out string _MarkMissingHeader)
        {
            bool IsVerificationPass = true;
            _MarkMissingHeader = "";

            //MARKING CONTINUITY
            FunctionalitySettings enableContinuity = new FunctionalitySettings();
            // The functionality setting is read each call, so changing it takes effect on the next
            // verification.
            enableContinuity.ReadFunctionalitySettings("CONTINUITY");
            if (enableContinuity.Enabled)
            {
                // Checks that the GROSS site-boundary pieces marked on the project form one
                // continuous outline.
                bool IsGrosssContinue = CheckMarkedObjectContinue(_Project, DrawingObjectType.Site, "GROSS");
                if (!IsGrosssContinue)
                {
                    _MarkMissingHeader = " * Marked Gross Site Area is not continuous";
                    IsVerificationPass = false;
                }

                // The NET check runs even when the gross one failed, so both results feed the
                // message.
                bool IsNetContinue = CheckMarkedObjectContinue(_Project, DrawingObjectType.Site, "NET");
                if (!IsNetContinue)
                {
                    // When both fail, the gross text is replaced by one combined sentence rather
                    // than appended to.
                    if (_MarkMissingHeader != "")
                        _MarkMissingHeader = " * Marked Gross and Net Site Area is not continuous";
                    else
                        _MarkMissingHeader = " * Marked Net Site Area is not continuous";
                    IsVerificationPass = false;
                }
            }
            // False if either area is not continuous.
            return IsVerificationPass;

        }
        #endregion

        #endregion
    }
}
