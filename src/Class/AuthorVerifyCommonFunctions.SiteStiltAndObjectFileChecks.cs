/*
 * Runs pre-verification checks on a marked drawing project and edits the object-handle file that
 * records each marked CAD object. Site side names, stilt and ground floor settings, irregular
 * gross and net site boundaries and problem lists gathered in Global arrays each get a validator.
 * Every validator with an out message returns true when it finds a problem, except
 * CheckMarkedSiteBoundaryIsIrregular, which returns false. The object-file helpers load the table
 * fresh from Global.DrawingFilePath plus ObjectHandle.FileName and match rows with
 * DataTable.Select filters on columns such as ObjValue4, ObjectFace and ObjectDir. Two of these
 * helpers remove and re-add rows, then save the data back to disk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarmeDor.AutoPlan.CADLibrary;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.UserControls.Forms;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Utilities.Data;

namespace GarmeDor.AutoPlan.AuthorDll.Class
{
    public partial class AuthorVerifyCommonFunctions
    {
        /// <summary>
        /// Returns true with a prompt message when any of the four sides (Front, Left, Right, Rear)
        /// is found unnamed for the gross or net site. For each side, a non-empty GetSiteHandle
        /// return with an empty _Result counts as missing. The same message is used whichever side
        /// fails, so only the fact of a failure reaches the caller.
        /// </summary>
        public static bool SiteSideNamingValidation(out string _MarkMissingHeader)
        {
            bool rtn = false; _MarkMissingHeader = "";
            string _Result = string.Empty;
            bool _CheckGrossorNet = false;
            // The gross check runs first. The net check for the same side runs when the gross
            // handle is empty or the gross side is named, and is skipped only when the gross side
            // has already failed.
            if (!string.IsNullOrEmpty(GetSiteHandle(out _Result, "Front", "GROSS")))
            {
                if (string.IsNullOrEmpty(_Result))
                    _MarkMissingHeader = "Select side names for marked site";
                else
                    _CheckGrossorNet = true;
            }
            else
                _CheckGrossorNet = true;
            // A failure found here only sets the message. It does not stop the remaining sides
            // from being checked.
            if (_CheckGrossorNet)
            {
                if (!string.IsNullOrEmpty(GetSiteHandle(out _Result, "Front", "NET")))
                {
                    if (string.IsNullOrEmpty(_Result))
                        _MarkMissingHeader = "Select side names for marked site";
                }
            }

            // Left, Right and Rear repeat the Front pattern exactly. A failure on any of them
            // overwrites the message with the same text.
            _Result = string.Empty;
            _CheckGrossorNet = false;
            if (!string.IsNullOrEmpty(GetSiteHandle(out _Result, "Left", "GROSS")))
            {
                if (string.IsNullOrEmpty(_Result))
                    _MarkMissingHeader = "Select side names for marked site";
                else
                    _CheckGrossorNet = true;
            }
            else
                _CheckGrossorNet = true;
            if (_CheckGrossorNet)
            {
                if (!string.IsNullOrEmpty(GetSiteHandle(out _Result, "Left", "NET")))
                {
                    if (string.IsNullOrEmpty(_Result))
                        _MarkMissingHeader = "Select side names for marked site";
                }
            }

            _Result = string.Empty;
            _CheckGrossorNet = false;
            if (!string.IsNullOrEmpty(GetSiteHandle(out _Result, "Right", "GROSS")))
            {
                if (string.IsNullOrEmpty(_Result))
                    _MarkMissingHeader = "Select side names for marked site";
                else
                    _CheckGrossorNet = true;
            }
            else
                _CheckGrossorNet = true;
            if (_CheckGrossorNet)
            {
                if (!string.IsNullOrEmpty(GetSiteHandle(out _Result, "Right", "NET")))
                {
                    if (string.IsNullOrEmpty(_Result))
                        _MarkMissingHeader = "Select side names for marked site";
                }
            }

            _Result = string.Empty;
            _CheckGrossorNet = false;
            if (!string.IsNullOrEmpty(GetSiteHandle(out _Result, "Rear", "GROSS")))
            {
                if (string.IsNullOrEmpty(_Result))
                    _MarkMissingHeader = "Select side names for marked site";
                else
                    _CheckGrossorNet = true;
            }
            else
                _CheckGrossorNet = true;
            if (_CheckGrossorNet)
            {
                if (!string.IsNullOrEmpty(GetSiteHandle(out _Result, "Rear", "NET")))
                {
                    if (string.IsNullOrEmpty(_Result))
                        _MarkMissingHeader = "Select side names for marked site";
                }
            }

            // The result depends only on whether some side set the message. For example, a named
            // gross Front and an unnamed net Rear still returns true.
            if (!string.IsNullOrEmpty(_MarkMissingHeader))
                return rtn = true;

            return rtn;

        }


        /// <summary>
        /// Reads the stilt flags from the basic project details data set and returns true with "* "
        /// plus a header when a flag is set but FloorDetails reports no stilt. When a stilt exists,
        /// it strips the flag columns from the file instead and returns false.
        /// </summary>
        public static bool StiltValidation(out string _MarkMissingHeader)
        {
            bool rtn = false; _MarkMissingHeader = "";
            BasicProjectDetails _bpd = new BasicProjectDetails();
            DataSet _ds = _bpd.GetDataSet(Global.DrawingFilePath + _bpd.FileName);
            if (_ds != null)
            {
                bool result = false; string Header = string.Empty;
                // Only the first row of the other-details table is read. An empty table or a
                // missing data set returns false with an empty message.
                DataTable _BasicDetailTable = _ds.Tables[_bpd.OtherTabName];
                if (_BasicDetailTable != null && _BasicDetailTable.Rows.Count > 0)
                {
                    // The flags are compared as upper-cased text, so "True" and "TRUE" both count,
                    // while any other value counts as unset.
                    if (_bpd.Columnexisting(_BasicDetailTable, "StiltAndGround"))
                        if (_BasicDetailTable.Rows[0]["StiltAndGround"].ToString().ToUpper() == "TRUE")
                        {
                            result = true;
                            Header = "Ground Floor is Stilt";
                        }
                    // When both flag columns hold TRUE, this second check runs last, so its header
                    // is the one reported.
                    if (_bpd.Columnexisting(_BasicDetailTable, "GroundFloorIsStilt"))
                        if (_BasicDetailTable.Rows[0]["GroundFloorIsStilt"].ToString().ToUpper() == "TRUE")
                        {
                            result = true;
                            Header = "Stilt and Ground Floor";
                        }
                    if (result)
                    {
                        FloorDetails _FD = new FloorDetails();
                        // The stilt lookup is made with an empty name and null rather than per
                        // building.
                        if (_FD.IsStiltAvailable("", null))
                        {
                            // Removing the flag columns and saving the data set means a later call
                            // no longer finds TRUE in them. MultipleRoadsAbuttingSite is dropped
                            // in the same save.
                            if (_bpd.Columnexisting(_BasicDetailTable, "GroundFloorIsStilt"))
                                _BasicDetailTable.Columns.Remove("GroundFloorIsStilt");
                            if (_bpd.Columnexisting(_BasicDetailTable, "StiltAndGround"))
                                _BasicDetailTable.Columns.Remove("StiltAndGround");
                            if (_bpd.Columnexisting(_BasicDetailTable, "MultipleRoadsAbuttingSite"))
                                _BasicDetailTable.Columns.Remove("MultipleRoadsAbuttingSite");
                            _bpd.SaveDataSet(_ds, Global.DrawingFilePath + _bpd.FileName);
                            rtn = false;
                        }
                        else
                        {
                            // The header is prefixed with "* " to match the bullet style of the
                            // other validators' messages.
                            rtn = true; _MarkMissingHeader = "* " + Header;
                        }
                    }
                }
            }
            return rtn;
        }

        /// <summary>
        /// Checks, per building, the count of ground and stilt floors against the stilt and ground
        /// rule settings. Returns true with a bulleted message only for the two conflicts described
        /// below.
        /// </summary>
        public static bool ValidateStiltFloor(out string _MarkMissingHeader)
        {
            _MarkMissingHeader = "";
            string Multistilt = "MULTISTILT";
            string GroundFloorisStiltFloor = "GROUNDFLOORISSTILTFLOOR";
            string StiltandGroundisFloor = "STILTANDGROUNDFLOOR";
            StiltandGroundSettings SG = new StiltandGroundSettings();
            // The settings are matched as exact, case-sensitive strings, so the file values must
            // equal the upper-case constants above.
            string[] StiltandGroundValues = SG.ReadStiltandGroundSettings(Global.DataRuleSetPath, true);
            if (StiltandGroundValues.Length > 0)
            {
                // Without either stilt-and-ground rule the method returns false at once, so
                // MULTISTILT alone triggers no check.
                if (StiltandGroundValues.Contains<string>(StiltandGroundisFloor) || StiltandGroundValues.Contains<string>(GroundFloorisStiltFloor))
                {
                    FloorDetails FD = new FloorDetails();
                    BasicProjectDetails BD = new BasicProjectDetails();
                    List<BasicProjectDetails> lstBD = new List<BasicProjectDetails>();
                    lstBD = BD.GetBuildingDetails(Global.DrawingFilePath);
                    foreach (BasicProjectDetails item in lstBD)
                    {
                        int GroundCount = 0;
                        // A floor type that exists but whose max level reads 0 is counted as one
                        // floor. A type that is absent stays 0, which keeps "none" apart from "one
                        // at level 0".
                        if (FD.IsGroundAvailable(item.BuildingName, null))
                        {
                            GroundCount = FD.GetFloorMaxLevel(Global.DrawingFilePath, item.BuildingName, "GROUND");
                            if (GroundCount == 0) GroundCount = 1;
                        }
                        int StiltCount = 0;
                        if (FD.IsStiltAvailable(item.BuildingName, null))
                        {
                            StiltCount = FD.GetFloorMaxLevel(Global.DrawingFilePath, item.BuildingName, "STILT");
                            if (StiltCount == 0) StiltCount = 1;
                        }
                        // GroundCount selects the case. Values above 2 match no branch, and the
                        // loop moves on to the next building.
                        if (GroundCount == 2)
                        {
                            if (StiltCount != 0)
                            {
                                // Example: a max ground level of 2 plus any stilt gives "* Ground
                                // Floor is 2" and stops the loop with true.
                                _MarkMissingHeader = "* Ground Floor is " + GroundCount;
                                return true;
                            }
                        }
                        else if (GroundCount == 1)
                        {
                            if (StiltandGroundValues.Contains<string>(StiltandGroundisFloor))
                            {
                                // Each "return false" in the branches below ends the whole method,
                                // so buildings after this one are not checked.
                                if (StiltCount != 0 && StiltCount != 1)
                                    return false;
                            }
                            else if (StiltandGroundValues.Contains<string>(GroundFloorisStiltFloor))
                            {
                                // Example: ground level read as 0 becomes 1, and with a stilt
                                // level of 3 the message reads "* Ground Floor is 1" then "*
                                // Ground Floor is Stilt Floor".
                                if (StiltCount != 0)
                                {
                                    _MarkMissingHeader = "* Ground Floor is " + GroundCount + Environment.NewLine + "* Ground Floor is Stilt Floor";
                                    return true;
                                }
                            }
                        }
                        else if (GroundCount == 0)
                        {
                            // With MULTISTILT any positive stilt count passes the test. Without
                            // it, exactly one stilt floor is needed to pass the test.
                            if (StiltandGroundValues.Contains<string>(Multistilt))
                            {
                                if (StiltCount < 1)
                                    return false;
                            }
                            else
                            {
                                if (StiltCount != 1)
                                    return false;
                            }
                        }
                    }

                }
            }
            // Reached when no building produced a conflict, or when the settings array is empty.
            return false;
        }

        /// <summary>
        /// Formats Global.MoreThanOne as a numbered list. Returns true when it has at least one
        /// entry.
        /// </summary>
        public static bool ValidateandListMultipleItemsMarkedforSingleItemMarking(out string _MarkingHeader)
        {
            bool rtn = false; _MarkingHeader = "";

            if (Global.MoreThanOne.Length > 0)
            {
                for (int i = 0; i < Global.MoreThanOne.Length; i++)
                {
                    // Numbering starts at 1 and each entry ends with a newline. For example,
                    // {"Door", "Lift"} gives "1 )  Door", a newline, "2 )  Lift" and a trailing
                    // newline.
                    _MarkingHeader = _MarkingHeader + (i + 1).ToString() + " )  " + Global.MoreThanOne[i] + Environment.NewLine;
                    rtn = true;
                }
            }
            return rtn;
        }

        /// <summary>
        /// Same numbered-list format as above, built from Global.AreaMissing.
        /// </summary>
        public static bool ValidateListObjectsNotabletoHatch(out string _MarkingHeader)
        {
            bool rtn = false; _MarkingHeader = "";

            if (Global.AreaMissing.Length > 0)
            {
                for (int i = 0; i < Global.AreaMissing.Length; i++)
                {
                    _MarkingHeader = _MarkingHeader + (i + 1).ToString() + " )  " + Global.AreaMissing[i] + Environment.NewLine;
                    rtn = true;
                }
            }
            return rtn;
        }


        /// <summary>
        /// Same numbered-list format, built from Global.ExtraCoordinates. An empty array returns
        /// false with an empty header.
        /// </summary>
        public static bool CheckZCoordinatesAvailable(out string _MarkingHeader)
        {

            bool rtn = false; _MarkingHeader = "";
            if (Global.ExtraCoordinates.Length > 0)
            {
                for (int i = 0; i < Global.ExtraCoordinates.Length; i++)
                {
                    _MarkingHeader = _MarkingHeader + (i + 1).ToString() + " )  " + Global.ExtraCoordinates[i] + Environment.NewLine;
                    rtn = true;
                }
            }
            return rtn;

        }

        /// <summary>
        /// Returns false with a message when the gross or net site outline has a bulge and its
        /// width and depth were not both marked. True means no such problem, the opposite sense to
        /// the other validators.
        /// </summary>
        public static bool CheckMarkedSiteBoundaryIsIrregular(out string _MarkMissingHeader)
        {

            bool rtn = true; _MarkMissingHeader = "";
            // The object type is assigned on the shared _Project before the fetch that takes no
            // arguments. The assignment stays in place after this method returns.
            _Project.ObjType = DrawingObjectType.SITE_ELEMENT_ACTUAL_OBJTYPE;
            DataTable _DT = _Project.GetMarkObjDetails();
            if (_DT != null && _DT.Rows.Count > 0)
            {
                // Filtering the DefaultView and copying it with ToTable gives a separate table.
                // The same view is refiltered for NET further down.
                _DT.DefaultView.RowFilter = "ObjValue8='GROSS'";
                DataTable _grosssDT = _DT.DefaultView.ToTable();
                if (_grosssDT != null && _grosssDT.Rows.Count > 0)
                {
                    _grosssDT.DefaultView.RowFilter = "ObjectDir ='Site Dimension' and (ObjectFace='Site Width' or ObjectFace='Site Depth') and ObjValue8='GROSS'";
                    DataTable _grossDimn = _grosssDT.DefaultView.ToTable();
                    
                    // Fewer than two dimension rows means width and depth are not both marked. For
                    // example, only "Site Width" gives one row, so the boundary is tested, while
                    // both give two rows and the test is skipped.
                    if (_grossDimn != null && _grossDimn.Rows.Count < 2)
                    {
                        DataRow[] _grossRow = _grosssDT.Select("ObjectDir='Site' and ObjValue8='GROSS'");
                        if (_grossRow != null && _grossRow.Length > 0)
                        {
                            // The drawing named in the first site row is shown before any handles
                            // are queried.
                            _Project.CadObj.ShowMarkingDrawingFile(_grossRow[0]["DrawingName"].ToString());
                            double _bulgevalue = 0;
                            foreach (DataRow _row in _grossRow)
                            {
                                // _bulgevalue is passed by reference and is not reset between
                                // rows. A bulge above zero on any site row marks the boundary
                                // irregular.
                                _Project.CadObj.GetBulge(_row["ObjHandle"].ToString(), ref _bulgevalue);

                                if (_bulgevalue > 0)
                                {
                                    _MarkMissingHeader = " * Gross Site boundary is irregular, mark Site width and depth in Site Marking form";
                                    rtn = false;
                                }
                            }
                        }
                    }
                }
                // The net pass reads _DT's shared default view again, so it must follow the gross
                // pass that also uses it.
                _DT.DefaultView.RowFilter = "ObjValue8='NET'";
                DataTable _netDT = _DT.DefaultView.ToTable();
                if (_netDT != null && _netDT.Rows.Count > 0)
                {
                    _netDT.DefaultView.RowFilter = "ObjectDir ='Site Dimension' and (ObjectFace='Site Width' or ObjectFace='Site Depth') and ObjValue8='NET'";
                    DataTable _netDimn = _netDT.DefaultView.ToTable();
                    if (_netDimn != null && _netDimn.Rows.Count < 2)
                    {
                        DataRow[] _netRow = _netDT.Select("ObjectDir='Site' and ObjValue8='NET'");
                        if (_netRow != null && _netRow.Length > 0)
                        {
                            _Project.CadObj.ShowMarkingDrawingFile(_netRow[0]["DrawingName"].ToString());
                            double _bulgevalue = 0;
                            foreach (DataRow _row in _netRow)
                            {
                                _Project.CadObj.GetBulge(_row["ObjHandle"].ToString(), ref _bulgevalue);
                                if (_bulgevalue > 0)
                                {
                                    // A message left by the gross pass is replaced with the
                                    // combined gross-and-net text. This relies on the gross pass
                                    // having run first.
                                    if (_MarkMissingHeader != "")
                                        _MarkMissingHeader = " * Gross and Net Site boundary is irregular, mark Site width and depth in Site Marking form";
                                    else
                                        _MarkMissingHeader = " * Net Site boundary is irregular, mark Site width and depth in Site Marking form";
                                    rtn = false;
                                }
                            }
                        }
                    }
                }
            }
            return rtn;

        }




        /// <summary>
        /// Returns true with a message when the object-handle file yields no table or no rows,
        /// meaning nothing has been marked in it.
        /// </summary>
        public static bool CheckDatainObjectHandleFile(out string _MarkingHeader)
        {
            bool rtn = false; _MarkingHeader = "";
            GarmeDor.AutoPlan.DL.XML.ObjectHandle objHandle = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
            DataTable ObjHandle_DT = objHandle.Get(Global.DrawingFilePath + objHandle.FileName, "");
            if (ObjHandle_DT == null || ObjHandle_DT.Rows.Count == 0)
            {
                _MarkingHeader = "Drawing not prepared as per the instructions given in AutoPlan User Manual";
                rtn = true;
            }
            return rtn;
        }

        /// <summary>
        /// Force-closes every running process named "acad" and waits for each to end before moving
        /// to the next.
        /// </summary>
        public static void KillOpenedCADInstances()
        {
            foreach (Process _proc in Process.GetProcessesByName("acad"))
            {
                try
                {
                    // Kill throws InvalidOperationException when the process has already exited
                    // and Win32Exception when it cannot be terminated. Both are ignored so the
                    // loop continues with the remaining processes.
                    _proc.Kill();
                    _proc.WaitForExit();
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        /// <summary>
        /// Setting ColumnCount adds or removes columns to match the heading array. Each column is
        /// then named and made unsortable, and a null array throws.
        /// </summary>
        public static void DataGridColumnHeadingFill(DataGridView _dgv, string[] _ColumnHeading)
        {
            _dgv.ColumnCount = _ColumnHeading.Length;
            for (int i = 0; i < _ColumnHeading.Length; i++)
            {
                _dgv.Columns[i].Name = _ColumnHeading[i];
                _dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Returns true when any marked row belongs to the building and, if a floor name is given,
        /// matches that floor. Any exception gives false.
        /// </summary>
        public static bool CheckMarkedDataInObjectFile(string _BuildName, string _FloorName = "", bool _BuildingAreaAndBoundary = false)
        {
            bool rtn = false;

            try
            {
                GarmeDor.AutoPlan.DL.XML.ObjectHandle objHandle = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                string _filepath = Global.DrawingFilePath + objHandle.FileName;
                DataTable ObjHandle_DT = objHandle.Get(_filepath, "");
                if (ObjHandle_DT != null && ObjHandle_DT.Rows.Count > 0)
                {
                    // Example: building "B1" with floor "First" and the flag false builds
                    // "(ObjValue4='B1') and (ObjValue3='First' or ObjectFace='First' or
                    // ObjectDir='First')".
                    string _Filter = "(ObjValue4='" + _BuildName + "')";
                    if (_FloorName != "")
                    {
                        // In area-and-boundary mode the floor is matched on ObjectFace or
                        // ObjectDir only, leaving ObjValue3 out.
                        if (_BuildingAreaAndBoundary)
                        {
                            _Filter = _Filter + " and (" + "ObjectFace" + "='" + _FloorName + "' or " + "ObjectDir" + "='" + _FloorName + "')";
                        }
                        else
                        {
                            _Filter = _Filter + " and (" + "ObjValue3" + "='" + _FloorName + "' or " + "ObjectFace" + "='" + _FloorName + "' or " + "ObjectDir" + "='" + _FloorName + "')";
                        }
                    }
                    // An empty floor name leaves only the building condition, so any row of that
                    // building counts.
                    DataRow[] _ProjectDetailRow = ObjHandle_DT.Select(_Filter);
                    if ((_ProjectDetailRow != null) && (_ProjectDetailRow.Length > 0))
                    {
                        rtn = true;
                    }
                }

            }
            catch
            {
                
            }
            return rtn;
        }

        /// <summary>
        /// Returns true when a row matches the object type and every non-empty criterion. Empty
        /// criteria act as wildcards.
        /// </summary>
        public static bool CheckMarkedDataInObjectFile(DrawingObjectType _ObjType, string _ObjectFace, string _ObjectDir, string _ObjValue2 = "", string _ObjValue3 = "", string _ObjValue4 = "", string _ObjValue5 = "", string _ObjValue6 = "", string _ObjValue7 = "", string _ObjValue8 = "", string _ObjValue9 = "", string _ObjValue10 = "")
        {
            bool rtn = false;

            try
            {
                GarmeDor.AutoPlan.DL.XML.ObjectHandle objHandle = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                string _filepath = Global.DrawingFilePath + objHandle.FileName;
                DataTable ObjHandle_DT = objHandle.Get(_filepath, "");
                if (ObjHandle_DT != null && ObjHandle_DT.Rows.Count > 0)
                {
                    // The enum is concatenated by its name, so ObjectType must hold that name as
                    // text.
                    string _Filter = "(ObjectType='" + _ObjType + "')";
                    if (_ObjectFace != "")
                        _Filter = _Filter + " and (" + "ObjectFace" + "='" + _ObjectFace + "')";
                    if (_ObjectDir != "")
                        _Filter = _Filter + " and (" + "ObjectDir" + "='" + _ObjectDir + "')";
                    // ObjValue2 to ObjValue10 are skipped when null or empty. ObjectFace and
                    // ObjectDir above are skipped only when they equal "".
                    if (!string.IsNullOrEmpty(_ObjValue2))
                        _Filter = _Filter + " and " + "ObjValue2" + "='" + _ObjValue2 + "'";
                    if (!string.IsNullOrEmpty(_ObjValue3))
                        _Filter = _Filter + " and " + "ObjValue3" + "='" + _ObjValue3 + "'";
                    if (!string.IsNullOrEmpty(_ObjValue4))
                        _Filter = _Filter + " and " + "ObjValue4" + "='" + _ObjValue4 + "'";
                    if (!string.IsNullOrEmpty(_ObjValue5))
                        _Filter = _Filter + " and " + "ObjValue5" + "='" + _ObjValue5 + "'";
                    if (!string.IsNullOrEmpty(_ObjValue6))
                        _Filter = _Filter + " and " + "ObjValue6" + "='" + _ObjValue6 + "'";
                    if (!string.IsNullOrEmpty(_ObjValue7))
                        _Filter = _Filter + " and " + "ObjValue7" + "='" + _ObjValue7 + "'";
                    if (!string.IsNullOrEmpty(_ObjValue8))
                        _Filter = _Filter + " and " + "ObjValue8" + "='" + _ObjValue8 + "'";
                    if (!string.IsNullOrEmpty(_ObjValue9))
                        _Filter = _Filter + " and " + "ObjValue9" + "='" + _ObjValue9 + "'";
                    if (!string.IsNullOrEmpty(_ObjValue10))
                        _Filter = _Filter + " and " + "ObjValue10" + "='" + _ObjValue10 + "'";
                    // Example: type with face "Front" and ObjValue8 "GROSS" requires all three to
                    // match on one row.
                    DataRow[] _ProjectDetailRow = ObjHandle_DT.Select(_Filter);
                    if ((_ProjectDetailRow != null) && (_ProjectDetailRow.Length > 0))
                    {
                        rtn = true;
                    }
                }


            }
            catch
            {
                
            }
            return rtn;
        }

        /// <summary>
        /// Returns true when any row in the object-handle file belongs to the given drawing name.
        /// An empty file or a failure returns false.
        /// </summary>
        public static bool CheckMarkedDataInObjectFile(string _DrawingName)
        {
            bool rtn = false;

            try
            {
                GarmeDor.AutoPlan.DL.XML.ObjectHandle objHandle = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                string _filepath = Global.DrawingFilePath + objHandle.FileName;
                DataTable ObjHandle_DT = objHandle.Get(_filepath, "");
                if (ObjHandle_DT != null && ObjHandle_DT.Rows.Count > 0)
                {
                    string _Filter = "(" + "DrawingName" + "='" + _DrawingName + "')";
                    DataRow[] _ProjectDetailRow = ObjHandle_DT.Select(_Filter);
                    if ((_ProjectDetailRow != null) && (_ProjectDetailRow.Length > 0))
                    {
                        rtn = true;
                    }
                }

            }
            catch
            {
                
            }
            return rtn;
        }

        /// <summary>
        /// After a Yes/No prompt, removes from the CAD drawing and the object file the markings
        /// matched by building and by new/existing or main/ancillary value. Returns false only when
        /// the user answers No.
        /// </summary>
        public static bool RemoveChangeExistingToNew(string _ObjValue4, string _NewExistingChange, string _MainAncillaryChange)
        {
            bool rtn = true;

            try
            {
                DataTable ObjHandle_DT;
                GarmeDor.AutoPlan.DL.XML.ObjectHandle objHandle = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                string _filepath = Global.DrawingFilePath + objHandle.FileName;
                ObjHandle_DT = objHandle.Get(_filepath, "");
                string _filter = string.Empty;
                if (ObjHandle_DT != null && ObjHandle_DT.Rows.Count > 0)
                {

                    // Each part of the filter is added only for a non-empty argument, with " and "
                    // joining it to what came before.
                    if (_ObjValue4 != "" && _ObjValue4 != null)
                    {
                        _filter = _filter + "ObjValue4" + "='" + _ObjValue4 + "'";
                    }
                    // With both change values given, a row matches when ObjValue2 or ObjValue11
                    // equals the new/existing value, or ObjValue5 equals the main/ancillary value.
                    if (_NewExistingChange != "" && _NewExistingChange != null && _MainAncillaryChange != "" && _MainAncillaryChange != null)
                    {
                        if (_filter != "")
                            _filter += " and ";
                        _filter = _filter + "(ObjValue2='" + _NewExistingChange + "' or ObjValue11='" + _NewExistingChange + "'" + " or ObjValue5='" + _MainAncillaryChange + "')";
                    }
                    else if (_NewExistingChange != "" && _NewExistingChange != null)
                    {
                        if (_filter != "")
                            _filter += " and ";
                        _filter = _filter + "(" + "ObjValue2" + "='" + _NewExistingChange + "'" + " or ObjValue11='" + _NewExistingChange + "')";
                    }
                    else if (_MainAncillaryChange != "" && _MainAncillaryChange != null)
                    {
                        if (_filter != "")
                            _filter += "and ";
                        _filter = _filter + "(ObjValue5='" + _MainAncillaryChange + "')";
                    }
                    // When all three arguments are empty the filter stays empty and Select returns
                    // every row, so the prompt then covers all markings.
                    DataRow[] _ProjectDetailRow = ObjHandle_DT.Select(_filter);
                    if ((_ProjectDetailRow != null) && (_ProjectDetailRow.Length > 0))
                    {
                        // The default button is the second one, No, so removal needs an explicit
                        // Yes.
                        GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Marking will remove with respect to the Changes of Existing or Ancillary. Do you want to continue ?",
                               "Project Details", enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Second);
                        if (GarmeDor.AutoPlan.Library.Class.CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                        {
                            // The loop walks the array returned by Select, not the Rows
                            // collection, so removing rows inside it is allowed.
                            foreach (DataRow _row in _ProjectDetailRow)
                            {
                                // Each CAD line is removed by its handle before its row is
                                // dropped, so drawing and file stay in step.
                                _Project.CadObj.RemoveDrawnLine(_row["ObjHandle"].ToString());
                                ObjHandle_DT.Rows.Remove(_row);
                            }

                            // The file is written only after every selected row is processed. An
                            // exception before this point leaves the saved file unchanged, and
                            // true is still returned.
                            objHandle.Save(objHandle.Data, _filepath);
                        }
                        else
                            rtn = false;
                    }
                }
            }
            catch
            {
            }
            return rtn;
        }

        /// <summary>
        /// Renames a floor in every object-file row of a building in three passes: rows keyed by
        /// ObjValue3, by ObjectFace and by ObjectDir. Level fields are renumbered along the way.
        /// Each matched row is removed and re-added through AddRow with the same properties set,
        /// and the file is saved once at the end if anything changed.
        /// </summary>
        public static void UpdateTypicalFloorInObjectHandleFile(string _BuildingName, string _FloorName, string _UpdateFloorName, int _FloorLevel, int _FloorCount)
        {
            try
            {
                bool update = false;
                GarmeDor.AutoPlan.DL.XML.ObjectHandle objHandle = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                DataTable ObjHandle_DT = objHandle.Get(Global.DrawingFilePath + objHandle.FileName, "");
                if (ObjHandle_DT != null && ObjHandle_DT.Rows.Count > 0)
                {
                    // An empty floor name drops the floor condition, so every row of the building
                    // is rewritten in each pass.
                    string _filter = "(ObjValue4='" + _BuildingName + "')";
                    if (_FloorName != "")
                    {
                        _filter = _filter + " and " + "ObjValue3" + "='" + _FloorName + "'";
                    }
                    DataRow[] _row = ObjHandle_DT.Select(_filter);
                    if (_row != null && _row.Length > 0)
                    {
                        // The same set of objHandle properties is assigned for every row, so no
                        // value from the previous row carries into AddRow.
                        foreach (DataRow _drow in _row)
                        {
                            objHandle.ObjectType = _drow["ObjectType"].ToString();
                            objHandle.ObjHandle = _drow["ObjHandle"].ToString();
                            objHandle.ObjectFace = _drow["ObjectFace"].ToString();
                            objHandle.ObjectDir = _drow["ObjectDir"].ToString();
                            objHandle.ObjValue2 = _drow["ObjValue2"].ToString();
                            // In this pass only the floor name in ObjValue3 changes. All other
                            // columns are copied unchanged.
                            objHandle.ObjValue3 = _UpdateFloorName;
                            objHandle.DrawingName = _drow["DrawingName"].ToString();
                            objHandle.ObjValue7 = _drow["ObjValue7"].ToString();
                            objHandle.ObjValue8 = _drow["ObjValue8"].ToString();
                            objHandle.ObjValue9 = _drow["ObjValue9"].ToString();
                            objHandle.ObjValue10 = _drow["ObjValue10"].ToString();
                            objHandle.ObjValue11 = _drow["ObjValue11"].ToString();
                            objHandle.ObjValue12 = _drow["ObjValue12"].ToString();
                            objHandle.ObjValue13 = _drow["ObjValue13"].ToString();
                            objHandle.ObjValue14 = _drow["ObjValue14"].ToString();
                            objHandle.ObjValue15 = _drow["ObjValue15"].ToString();
                            objHandle.ObjLength = CommonFunction.Val(_drow["ObjLength"].ToString());
                            objHandle.BlockName = _drow["BlockName"].ToString();
                            objHandle.LayerName = _drow["LayerName"].ToString();
                            objHandle.ObjValue4 = _drow["ObjValue4"].ToString();
                            objHandle.ObjValue5 = _drow["ObjValue5"].ToString();
                            objHandle.ObjValue6 = _drow["ObjValue6"].ToString();
                            objHandle.OriginalHandle = _drow["OriginalHandle"].ToString();
                            // The old row is removed before AddRow re-adds it with the updated
                            // values.
                            ObjHandle_DT.Rows.Remove(_drow);
                            objHandle.AddRow();
                            update = true;
                        }
                    }
                    // The second pass selects again from the table as it stands after the first
                    // pass.
                    _filter = "(ObjValue4='" + _BuildingName + "')";
                    if (_FloorName != "")
                    {
                        _filter = _filter + " and " + "ObjectFace" + "='" + _FloorName + "'";
                    }
                    _row = ObjHandle_DT.Select(_filter);
                    if (_row != null && _row.Length > 0)
                    {
                        foreach (DataRow _drow in _row)
                        {
                            objHandle.ObjectType = _drow["ObjectType"].ToString();
                            objHandle.ObjHandle = _drow["ObjHandle"].ToString();
                            objHandle.ObjectFace = _UpdateFloorName;
                            objHandle.DrawingName = _drow["DrawingName"].ToString();
                            objHandle.ObjValue7 = _drow["ObjValue7"].ToString();
                            objHandle.ObjValue8 = _drow["ObjValue8"].ToString();
                            objHandle.ObjValue9 = _drow["ObjValue9"].ToString();
                            objHandle.ObjValue10 = _drow["ObjValue10"].ToString();
                            objHandle.ObjValue11 = _drow["ObjValue11"].ToString();
                            objHandle.ObjValue12 = _drow["ObjValue12"].ToString();
                            objHandle.ObjValue13 = _drow["ObjValue13"].ToString();
                            objHandle.ObjValue14 = _drow["ObjValue14"].ToString();
                            objHandle.ObjValue15 = _drow["ObjValue15"].ToString();
                            objHandle.ObjLength = CommonFunction.Val(_drow["ObjLength"].ToString());
                            objHandle.BlockName = _drow["BlockName"].ToString();
                            objHandle.LayerName = _drow["LayerName"].ToString();
                            objHandle.ObjectDir = _drow["ObjectDir"].ToString();
                            objHandle.ObjValue2 = _drow["ObjValue2"].ToString();
                            // The basement test reads the row's old ObjectFace, before the rename.
                            // A basement row always takes _FloorLevel in ObjValue3.
                            if (_drow["ObjectFace"].ToString().ToUpper().Contains("BASEMENT"))
                            {
                                objHandle.ObjValue3 = _FloorLevel.ToString();
                            }
                            else
                            {
                                // For other rows a positive level is replaced. Example: ObjValue3
                                // "3" with _FloorLevel 5 becomes "5", while "0" or a non-number is
                                // kept.
                                if (GarmeDor.AutoPlan.Library.Class.CommonFunction.IntVal(_drow["ObjValue3"].ToString()) > 0)
                                {
                                    objHandle.ObjValue3 = _FloorLevel.ToString(); 
                                }
                                else
                                {
                                    objHandle.ObjValue3 = _drow["ObjValue3"].ToString();
                                }
                            }
                            objHandle.ObjValue4 = _drow["ObjValue4"].ToString();
                            objHandle.ObjValue5 = _drow["ObjValue5"].ToString();
                            objHandle.ObjValue6 = _drow["ObjValue6"].ToString();
                            objHandle.OriginalHandle = _drow["OriginalHandle"].ToString();
                            ObjHandle_DT.Rows.Remove(_drow);
                            objHandle.AddRow();
                            update = true;
                        }
                    }
                    // The third pass matches the floor name in ObjectDir and renames it there.
                    _filter = "(ObjValue4='" + _BuildingName + "')";
                    if (_FloorName != "")
                    {
                        _filter = _filter + " and " + "ObjectDir" + "='" + _FloorName + "'";
                    }
                    _row = ObjHandle_DT.Select(_filter);
                    if (_row != null && _row.Length > 0)
                    {
                        foreach (DataRow _drow in _row)
                        {
                            objHandle.ObjectType = _drow["ObjectType"].ToString();
                            objHandle.ObjHandle = _drow["ObjHandle"].ToString();
                            // Here the level lives in ObjectFace. A basement directory, or a
                            // positive face value, takes _FloorLevel.
                            if (_drow["ObjectDir"].ToString().ToUpper().Contains("BASEMENT"))
                            {
                                objHandle.ObjectFace = _FloorLevel.ToString();
                            }
                            else
                            {
                                if (GarmeDor.AutoPlan.Library.Class.CommonFunction.IntVal(_drow["ObjectFace"].ToString()) > 0)
                                {
                                    objHandle.ObjectFace = _FloorLevel.ToString(); 
                                }
                                else
                                {
                                    objHandle.ObjectFace = _drow["ObjectFace"].ToString();
                                }
                            }
                            objHandle.ObjectDir = _UpdateFloorName;
                            objHandle.DrawingName = _drow["DrawingName"].ToString();
                            objHandle.ObjValue7 = _drow["ObjValue7"].ToString();
                            objHandle.ObjValue8 = _drow["ObjValue8"].ToString();
                            objHandle.ObjValue9 = _drow["ObjValue9"].ToString();
                            objHandle.ObjValue10 = _drow["ObjValue10"].ToString();
                            objHandle.ObjValue11 = _drow["ObjValue11"].ToString();
                            objHandle.ObjValue12 = _drow["ObjValue12"].ToString();
                            objHandle.ObjValue13 = _drow["ObjValue13"].ToString();
                            objHandle.ObjValue14 = _drow["ObjValue14"].ToString();
                            objHandle.ObjValue15 = _drow["ObjValue15"].ToString();
                            objHandle.ObjLength = CommonFunction.Val(_drow["ObjLength"].ToString());
                            objHandle.BlockName = _drow["BlockName"].ToString();
                            objHandle.LayerName = _drow["LayerName"].ToString();
                            objHandle.ObjValue2 = _drow["ObjValue2"].ToString();
                            // A positive ObjValue3 is taken as a floor count and replaced by
                            // _FloorCount. Zero or non-numeric values are kept.
                            if (GarmeDor.AutoPlan.Library.Class.CommonFunction.IntVal(_drow["ObjValue3"].ToString()) > 0)
                            {
                                objHandle.ObjValue3 = _FloorCount.ToString();
                            }
                            else
                            {
                                objHandle.ObjValue3 = _drow["ObjValue3"].ToString();
                            }
                            objHandle.ObjValue4 = _drow["ObjValue4"].ToString();
                            objHandle.ObjValue5 = _drow["ObjValue5"].ToString();
                            objHandle.ObjValue6 = _drow["ObjValue6"].ToString();
                            objHandle.OriginalHandle = _drow["OriginalHandle"].ToString();
                            ObjHandle_DT.Rows.Remove(_drow);
                            objHandle.AddRow();
                            update = true;
                        }
                    }
                    // Nothing is written when no pass matched a row.
                    if (update)
                        objHandle.Save(objHandle.Data, Global.DrawingFilePath + objHandle.FileName);
                }
            }
            catch (Exception)
            {
                // Failures are not rethrown. They are only logged, with the building name, when
                // ProposedLog is on, and since the save is the last step, a failure leaves the
                // file as it was.
                if (GarmeDor.AutoPlan.Library.Class.Global.ProposedLog)
                {
                    GarmeDor.AutoPlan.Library.Class.ErrorLogWriter eobj = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                    eobj.CadErrorLog("Error in UpdateTypicalFloorInObjectHandleFile function " + _BuildingName, Global.ApplicationNo,
                        Global.ProjectName, "", "", "", "");
                }
            }
        }
    }
}
