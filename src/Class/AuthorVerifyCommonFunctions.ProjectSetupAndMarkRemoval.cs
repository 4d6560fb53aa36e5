/*
 * Validates and upgrades project data stored in XML files beside the drawing, and removes marked
 * drawing objects. The floor-use check reads building and floor details and seeds the floor uses
 * table from static data when it is missing. It then reports every floor that has no use recorded.
 * RemoveOldMarkingItems compares the project's stored version against a chain of version
 * thresholds, prompting the user and calling update and removal helpers in a fixed order, and it
 * stops early whenever the user answers No. CreateXMLFromXData and RemoveMarkedItemsbyProject both
 * work through the object handle file, which links drawing handles to the type, face, direction
 * and value columns used to find and delete markings. Shared state comes from the paths in Global
 * and the statics in CommonFunction, including the message box result that is read after each
 * prompt.
 */
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.CADLibraryBase;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.Utilities.Classes;
using GarmeDor.AutoPlan.Utilities.Validation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using static GarmeDor.AutoPlan.Library.Class.CommonFunction;
using static GarmeDor.AutoPlan.Library.Class.Global;

namespace GarmeDor.AutoPlan.AuthorDll.Class
{
    public partial class AuthorVerifyCommonFunctions
    {
        /// <summary>
        /// Returns true when each floor of the chosen buildings has a non-empty FloorUses value in
        /// the floor details table. Otherwise it returns false and fills _UsesMissingHeader with
        /// one bullet per failing floor. An empty _BuildName checks every building. If the floor
        /// file yields no data set, or its details table has no rows, the method returns true with
        /// an empty list.
        /// </summary>
        public static bool FloorUsesSelectionValidate(out string _UsesMissingHeader, string _BuildName = "")
        {
            // The out value must be set before any return. Starting it empty also lets the append
            // logic below tell the first entry apart from the later ones.
            _UsesMissingHeader = "";

            bool _Ret = true;
            BasicProjectDetails objPD = new BasicProjectDetails();
            List<BasicProjectDetails> objbuildingDetails = new List<BasicProjectDetails>();

            // The full building list is always loaded first. When a building name is given, it is
            // replaced by a list for that building alone, which narrows the loop below to it.
            objbuildingDetails = objPD.GetBuildingDetails(Global.DrawingFilePath);

            if (!String.IsNullOrEmpty(_BuildName))
            {
                objbuildingDetails = objPD.GetBuildingDetails(Global.DrawingFilePath, new string[] { _BuildName });
            }


            FloorDetails objFloor = new FloorDetails();

            // The floor file is read from the drawing folder. A null data set skips every check
            // and leaves the result true.
            DataSet _ds = objFloor.GetDataSet(Global.DrawingFilePath + objFloor.FileName);
            if (_ds != null)
            {
                DataTable dtfloordetail = _ds.Tables[objFloor.FloorDetailsTableName];
                if (dtfloordetail != null && dtfloordetail.Rows.Count > 0)
                {
                    if (dtfloordetail.Columns.Contains("FloorUses"))
                    {
                        // When the FloorUses column exists but the uses table is absent, a copy of
                        // the static floor uses table is added to the data set and written back to
                        // the floor file before any floor is checked.
                        if (!_ds.Tables.Contains(objFloor.FloorUsesTableName))
                        {
                            FloorUses objFU = new FloorUses();
                            DataTable dtRead = objFU.Get(Global.DataStaticFilePath + objFU.FileName);
                            objFloor._DtFloorUses = dtRead.Copy();
                            DataSet datasets = objFloor.AddTableInDataSet(_ds);
                            objFloor.SaveDataSet(datasets, Global.DrawingFilePath + objFloor.FileName);
                        }
                    }
                    foreach (var objbuildItem in objbuildingDetails)
                    {
                        // The rows from this call only supply FloorName, FloorDisplayName and
                        // TypicalFloorId. The actual use lookup runs against dtfloordetail, which
                        // was loaded above.
                        DataTable dts = objFloor.GetFloorDetails(Global.DrawingFilePath, objbuildItem.BuildingName, 4, null, null, true); //View entire floor details
                        if (dts != null && dts.Rows.Count > 0)
                        {
                            foreach (DataRow dtr in dts.Rows)
                            {
                                string _FloorName = dtr["FloorName"].ToString();
                                string _FloorDispName = dtr["FloorDisplayName"].ToString();

                                // For a typical floor, meaning any TypicalFloorId other than "0",
                                // the first element returned by GetFloorName is used as the lookup
                                // name in place of the row's own FloorName.
                                if(dtr["TypicalFloorId"].ToString() != "0")
                                {
                                    _FloorName = GetFloorName(_FloorName)[0].ToString();
                                }

                                if (dtfloordetail.Columns.Contains("FloorUses"))
                                {
                                    // Single quotes are doubled so that a name containing an
                                    // apostrophe does not break the RowFilter expression; for
                                    // example, O'Neil becomes 'O''Neil'. The filter keeps rows of
                                    // this building and floor whose FloorUses is neither null nor
                                    // empty. The filter stays set on the table's DefaultView after
                                    // the loop ends.
                                    dtfloordetail.DefaultView.RowFilter = "BuildingName= '" + objbuildItem.BuildingName.Replace("'", "''") + "' and FloorName= '" + _FloorName.Replace("'", "''") + "' and (FloorUses is not null and FloorUses<>'')";
                                    DataTable dtDV = dtfloordetail.DefaultView.ToTable();
                                    if (dtDV == null || dtDV.Rows.Count == 0)
                                    {
                                        _Ret = false;

                                        // The first entry has no leading newline, and each later
                                        // entry is preceded by one extra newline, so entries end
                                        // up separated by a blank line. For example, two failing
                                        // floors give " * F1 for B1\n\n * F2 for B1\n".
                                        if (_UsesMissingHeader == "")
                                            _UsesMissingHeader = " * " + _FloorDispName + " for " + objbuildItem.BuildingDisplayName + Environment.NewLine;
                                        else
                                            _UsesMissingHeader = _UsesMissingHeader + Environment.NewLine + " * " + _FloorDispName + " for " + objbuildItem.BuildingDisplayName + Environment.NewLine;
                                        
                                    }
                                }
                                else
                                {
                                    // Without a FloorUses column, no floor can have a use, so
                                    // every floor of every building in the list is reported as
                                    // missing.
                                    _Ret = false;
                                
                                    if (_UsesMissingHeader == "")
                                        _UsesMissingHeader = " * " + _FloorDispName + " for " + objbuildItem.BuildingDisplayName + Environment.NewLine;
                                    else
                                        _UsesMissingHeader = _UsesMissingHeader + Environment.NewLine + " * " + _FloorDispName + " for " + objbuildItem.BuildingDisplayName + Environment.NewLine;
                                    
                                }
                            }
                        }
                    }
                }
            }
            return _Ret;
        }

        public static bool DeleteProjectDetails(string ProjectName)
        {
            try
            {
            }
            catch (Exception)
            {

            }

            return true;
        }

        /// <summary>
        /// To read Rule Set Path or Name from RuleSetMaster
        /// </summary>
        /// <param name="_AuthorityCode">Authority Code</param>
        public static string ReadRuleSetPathFromRuleSetMaster(int _AuthorityCode,bool _RulePath)
        {
            string _Ret = "";
            RuleSetMaster objRM = new RuleSetMaster();

            try
            {
                // Loads the rule set record for the given authority code from the rule data
                // folder. The flag then picks either the stored path or the stored name.
                objRM.ReadRuleSetDetails(Global.DataRulePath, _AuthorityCode);
                if (_RulePath)
                {
                    _Ret = objRM.RuleSetPath;
                }
                else
                {
                    _Ret = objRM.RuleSetName;
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and the method returns the empty string, so
                // callers must treat "" as no result.
                ShowMessageBox(ex.Message.ToString());
            }
            return _Ret;
        }
        
        /// <summary>
        /// Rebuilds the object handle file from the drawing's XRecord handle list. The old file is
        /// deleted first so that rows are not appended to stale records. If the delete fails, the
        /// error is ignored and new rows are appended to whatever remains. A handle with no object
        /// data is skipped. Any exception is swallowed, so a partial file can be left behind.
        /// </summary>
        public static void CreateXMLFromXData(ProjectMarkDetail _Project)
        {
            ObjectHandle objectHandle = new ObjectHandle();
            try
            {
                string path = Global.DrawingFilePath + objectHandle.FileName;
                object Eobject = _Project.CadObj.GetXRecordData();
               
                // Only XRecord data that enumerates as objects is used. Any other result leaves
                // the handle file untouched, neither deleted nor rebuilt.
                IEnumerable<object> Enumerable = Eobject as IEnumerable<object>;
                if (Enumerable != null)
                {
                    if(File.Exists(path))
                    {
                        try
                        {
                            File.Delete(path);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Each element is cast to string by the foreach. An element of another type
                    // throws, and the outer catch then ends the rebuild at that point.
                    foreach (string handle in Enumerable)
                    {
                        object objDetail = _Project.CadObj.GetObjectData(handle);
                        object[] arrDetail = objDetail as object[];
                        // The same ObjectHandle instance is reused for every handle, so each field
                        // is overwritten before AddRow. The handle is assigned even when the row
                        // is skipped.
                        objectHandle.ObjHandle = handle;
                        if (arrDetail == null)
                        {
                            continue;
                        }

                        // Index 0 of the object data is not read. Indices 1 through 6 map to type,
                        // face, direction and three values. An array shorter than seven elements
                        // throws and ends the loop.
                        objectHandle.ObjectType = arrDetail[1].ToString();
                        objectHandle.ObjectFace = arrDetail[2].ToString();
                        objectHandle.ObjectDir = arrDetail[3].ToString();
                        objectHandle.ObjValue2 = arrDetail[4].ToString();
                        objectHandle.ObjValue3 = arrDetail[5].ToString();
                        objectHandle.ObjValue4 = arrDetail[6].ToString();
                        // The file is re-read on every pass. Because it was deleted above, the
                        // first handle finds no columns, so the file is created with its schema
                        // before the first row is added.
                        DataTable dtRead = objectHandle.Get(path);
                        if (dtRead == null || dtRead.Columns.Count == 0)
                        {
                            objectHandle.Create(path);
                        }
                        objectHandle.AddRow();
                        // Saving after each row means rows written so far stay on disk if a later
                        // handle fails.
                        objectHandle.Save(objectHandle.Data, path);
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Copies the drafting scale, the drawing unit and the site plan scale factor from the
        /// first row of the drawing table into CommonFunction statics. The building file path is
        /// built from the parent directory of Global.DrawingFilePath. If the table is empty or
        /// anything throws, the previous static values stay unchanged.
        /// </summary>
        public static void FillUnitAndDrafingScale()
        {
            try
            {
                BasicProjectDetails objBu = new BasicProjectDetails();
                string _BuildingXMLPath = Path.GetDirectoryName(Global.DrawingFilePath) + "\\" + objBu.FileName;
                DataSet _dsBuilding = objBu.GetDataSet(_BuildingXMLPath);
                DataTable dt_Drawing = _dsBuilding.Tables[objBu.DrawingTabName];
                if (dt_Drawing != null && dt_Drawing.Rows.Count > 0)
                {
                    CommonFunction.DRAFTING_SCALE = IntVal(dt_Drawing.Rows[0]["DraftingScale"]);
                    // The stored integer id is cast straight to DrawingUnit. An id with no
                    // matching enum member still casts without error.
                    CommonFunction.DRAWING_UNIT = (DrawingUnit)IntVal(dt_Drawing.Rows[0]["DrawingUnitId"]);
                    CommonFunction.SiteplanScaleFactor = Val(dt_Drawing.Rows[0]["SiteplanScaleFactor"]);
                }
            }
            catch (Exception)
            {

            }
        }

        public static bool ProjectNameExist(string ProjecName, bool EditMode)
        {
            return false;
        }

        //Before opening project to check what to upgrade

        public static bool RemoveOldMarkingItems(ProjectMarkDetail _Project, out bool _ProceedMarkRemoval)
       {
            //Get Version detail from project XML file
            BasicProjectDetails objPD = new BasicProjectDetails();
            // Returns whether opening the project may continue. It returns false only when the
            // user answers No to an upgrade prompt. If the project file cannot be read as a data
            // set, nothing is checked and the result is true.
            DataSet _dsBuilding = objPD.GetDataSet(Global.DrawingFilePath + objPD.FileName);
            // Defaults to true, so projects that need no upgrade step proceed.
            _ProceedMarkRemoval = true;

            if (_dsBuilding != null)
            {
                

                objPD.ReadProjectInformationDetails(Global.DrawingFilePath);
                string _APVersion = objPD.AutoPlanVersion;
                bool _RecalculateArea = false;
               
                // The version is reduced to major.minor as a double. For example, major 6 and
                // minor 4 give the string "6.4" and the value 6.4. The build revision is ignored
                // here and read separately further down.
                double _AutoPlanVersion = Val(CommonFunction.GetAutoPlanVersionNumber(_APVersion).MAJOR.ToString() + "." + CommonFunction.GetAutoPlanVersionNumber(_APVersion).MINOR.ToString());

                // All upgrade steps apply only when both the nature and the sub-nature of
                // development are BUILDING. Other projects go straight to the version stamp at the
                // end.
                if (Global.NatureofDevelopment == "BUILDING" && Global.SubNatureofDevelopment == "BUILDING")
                {
                    // For a major version below 5, answering No returns before any change is made.
                    // Answering Yes removes nine kinds of markings, deletes Library.apx and flags
                    // the area for recalculation.
                    if (CommonFunction.GetAutoPlanVersionNumber(_APVersion).MAJOR < 5)
                    {
                        ShowMessageBox("Project file you are trying to open is prepared in an older version of " + Global.ProductName + " \"" + Global.ProductName + " " + _APVersion + "\" Do you want to upgrade this project?\n \n \n To upgrade the project, click Yes, which will remove following markings \n Drawing Bound                                                                            \n Site                                                                                              \n Road                                                                                            \n Means of Access                                                                          \n Staircase                                                                                      \n Room size                                                                                    \n Light and Ventilation                                                                   \n \n To preserve the project in older format click No. Then save a copy and upgrade to latest version.", "Project Upgrade", enumMessageIcon.Question, enumMessageButton.Yes_No, enumDefaultButton.Button2);
                        // The answer is not returned by ShowMessageBox. It is read from
                        // CommonFunction.MessageBoxDialogResult, so the read must directly follow
                        // the prompt.
                        if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                        {
                            _ProceedMarkRemoval = false;
                            return _ProceedMarkRemoval;
                        }
                        else
                        {
                            _ProceedMarkRemoval = true;
                            RemoveOldMarkedItems(_Project, DrawingObjectType.BUILDING);
                            RemoveOldMarkedItems(_Project, DrawingObjectType.SITE_BOUNDARY);
                            RemoveOldMarkedItems(_Project, DrawingObjectType.TOILET);
                            RemoveOldMarkedItems(_Project, DrawingObjectType.SUB_HOUSE);
                            RemoveOldMarkedItems(_Project, DrawingObjectType.acdet_Staircase);
                            RemoveOldMarkedItems(_Project, DrawingObjectType.ROOM_SIZE);
                            RemoveOldMarkedItems(_Project, DrawingObjectType.LIGHT_AND_VENTILATION);
                            RemoveOldMarkedItems(_Project, DrawingObjectType.MEANS_OF_ACCESS);
                            RemoveOldMarkedItems(_Project, DrawingObjectType.ROAD);

                            // The library file is deleted only when it is present.
                            if (File.Exists(Global.DrawingFilePath + "\\Library.apx"))
                            {
                                System.IO.File.Delete(Global.DrawingFilePath + "\\Library.apx");
                            }

                            // This flag is handed to UpdateAutoPlanVersion at the end. It is set
                            // only on this path.
                            _RecalculateArea = true;
                        }


                    }

                    // The thresholds are separate if blocks, not an else chain, so an old project
                    // runs every step whose threshold it is below, in the order written. For
                    // example, a 5.0 project runs the 5.1, 5.2, 5.3, 6.4, 6, 6.3, 6.5, 6.6 and 6.7
                    // steps.
                    if (_AutoPlanVersion < 5.1)
                    {
                        bool _fUpdated = false;
                        string _sMsg = string.Empty;

                        DataTable dtOther = _dsBuilding.Tables[objPD.OtherTabName];
                        if (dtOther != null && dtOther.Rows.Count > 0)
                        {
                            // Both columns are checked in turn. If both are "TRUE", the message
                            // from the second check is the one shown.
                            if (objPD.Columnexisting(dtOther, "StiltAndGround"))
                            {
                                if (dtOther.Rows[0]["StiltAndGround"].ToString().ToUpper() == "TRUE")
                                {
                                    _fUpdated = true;
                                    _sMsg = "Ground Floor is Stilt";
                                }
                            }
                          
                            if (objPD.Columnexisting(dtOther, "GroundFloorIsStilt"))
                            {
                                if (dtOther.Rows[0]["GroundFloorIsStilt"].ToString().ToUpper() == "TRUE")
                                {
                                    _fUpdated = true;
                                    _sMsg = "Stilt and Ground Floor";
                                }
                            }

                            if (_fUpdated)
                            {
                                ShowMessageBox("'" + _sMsg + "' is selected in the project, Please confirm whether Stilt Floor is proposed in the project", "Stilt and Ground Details", enumMessageIcon.Question, enumMessageButton.Yes_No, enumDefaultButton.Button2);
                                // On No, the two stilt columns and MultipleRoadsAbuttingSite are
                                // dropped from the Other table and the project file is saved. On
                                // Yes, the data is left as it is.
                                if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                                {
                                    if (dtOther != null && dtOther.Rows.Count > 0)
                                    {
                                        if (objPD.Columnexisting(dtOther, "GroundFloorIsStilt")) dtOther.Columns.Remove("GroundFloorIsStilt");
                                        if (objPD.Columnexisting(dtOther, "StiltAndGround")) dtOther.Columns.Remove("StiltAndGround");
                                        if (objPD.Columnexisting(dtOther, "MultipleRoadsAbuttingSite")) dtOther.Columns.Remove("MultipleRoadsAbuttingSite");
                                    }
                                    objPD.SaveDataSet(_dsBuilding, Global.DrawingFilePath + objPD.FileName);
                                }

                            }

                        }

                        // This runs for every project below 5.1, whatever answer was given to the
                        // stilt prompt.
                        UpdateFloorSubLevelDetails();

                        

                    }

                    if (_AutoPlanVersion < 5.2)
                    {
                        UpdateBoundaryWallHeightDetails();
                    }

                    if (_AutoPlanVersion < 5.3)
                    {
                        UpdateSiteDetails();
                        RemoveOldMarkedItems(_Project, DrawingObjectType.PLOT_LEVEL);
                    }

                    // This second check below 5.2 runs after the 5.3 step. It resets the four
                    // scale columns to "1" in every drawing row, and it saves the file only if at
                    // least one value changed.
                    if (_AutoPlanVersion < 5.2)
                    {
                        if (_dsBuilding.Tables.Contains(objPD.DrawingTabName))
                        {
                            bool _DrawingDetailsUpdated = false;
                            DataTable dtDrawing = _dsBuilding.Tables[objPD.DrawingTabName];
                            for (int k = 0; k <= dtDrawing.Rows.Count - 1; k++)
                            {
                                if (dtDrawing.Rows[k]["DraftingScale"].ToString() != "1")
                                {
                                    dtDrawing.Rows[k]["DraftingScale"] = "1";
                                    _DrawingDetailsUpdated = true;
                                }

                                if (dtDrawing.Rows[k]["PloatingScale"].ToString() != "1")
                                {
                                    dtDrawing.Rows[k]["PloatingScale"] = "1";
                                    _DrawingDetailsUpdated = true;
                                }

                                if (dtDrawing.Rows[k]["SiteplanScale"].ToString() != "1")
                                {
                                    dtDrawing.Rows[k]["SiteplanScale"] = "1";
                                    _DrawingDetailsUpdated = true;
                                }

                                if (dtDrawing.Rows[k]["SiteplanScaleFactor"].ToString() != "1")
                                {
                                    dtDrawing.Rows[k]["SiteplanScaleFactor"] = "1";
                                    _DrawingDetailsUpdated = true;
                                }
                            }

                            if (_DrawingDetailsUpdated) objPD.SaveDataSet(_dsBuilding, Global.DrawingFilePath + objPD.FileName);


                        }
                    }

                    // This 6.4 step runs before the steps for 6 and 6.3. The second 6.4 block
                    // comes after them.
                    if (_AutoPlanVersion < 6.4)
                    {
                        UpdateFloorMezzanineDetails();
                        ShowMessageBox("Existing features got modified in this release, Please check Marking of Mezzanine Floor", "Project Upgrade", enumMessageIcon.Information, enumMessageButton.OK);
                        RemoveOldMarkedItems(_Project, DrawingObjectType.MEZZANINE);
                        RemoveMezzanineDetailsFromExcessFloorAreaDetails();
                    }

                    // A project whose version string is exactly "5.3.1" gets a lift marking check.
                    // Every other version below 6 gets its lift floor details updated instead.
                    if (_AutoPlanVersion < 6)
                    {
                        if (_APVersion == "5.3.1")
                        {
                            if (IsLiftStartandEndFloorWronglyMarked())
                            {
                                ShowMessageBox("Lift Marking : Start/End Floor selection is not proper. Do you want to proceed by removing the Lift markings?", "Project Upgrade", enumMessageIcon.Question, enumMessageButton.Yes_No, enumDefaultButton.Button2);
                                // Returning here keeps every change already made by the earlier
                                // steps. Those changes are not rolled back, and the version stamp
                                // is not updated.
                                if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                                {
                                    _ProceedMarkRemoval = false;
                                    return _ProceedMarkRemoval;
                                }
                                else
                                {
                                    RemoveOldMarkedItems(_Project, DrawingObjectType.LIFT_Details);
                                }
                            }
                        }
                        else
                        {
                            UpdateLiftFloorDetails();
                        }
                    }

                    if (_AutoPlanVersion < 6.3)
                    {
                        // This step needs the project details table to exist and to have at least
                        // one row.
                        DataTable dtPD = _dsBuilding.Tables[objPD.ProDetTabName];
                        UpdateStaircaseConstructionType(dtPD.Rows[0]["LandUseCategoryName"].ToString());
                    }
                    if (_AutoPlanVersion < 6.4)
                    {
                        UpdateHyphenToTilde();
                        UpdateRoofDetails();
                    }

                    if (_AutoPlanVersion < 6.5)
                    {
                        // Each of the following prompts works the same way. No returns false at
                        // once, leaving the earlier steps applied and the stored version
                        // unchanged, so the same prompts appear again on the next open.
                        ShowMessageBox("Project file you are trying to open is prepared in an older version of " + Global.ProductName + " \"" + Global.ProductName + " " + _APVersion + "\" Do you want to upgrade this project?\n \n To upgrade the project, click Yes, which will remove the Staircase Markings \n \n To preserve the project in older format click No. Then save a copy and upgrade to latest version.", "Project Upgrade", enumMessageIcon.Question, enumMessageButton.Yes_No, enumDefaultButton.Button2);
                        if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                        {
                            _ProceedMarkRemoval = false;
                            return _ProceedMarkRemoval;
                        }
                        else
                        {
                            RemoveOldMarkedItems(_Project, DrawingObjectType.acdet_Staircase);
                            UpdateRoadCentreLine();
                        }


                    }

                    if (_AutoPlanVersion < 6.6)
                    {
                        ShowMessageBox("Project file you are trying to open is prepared in an older version of " + Global.ProductName + " \"" + Global.ProductName + " " + _APVersion + "\" Do you want to upgrade this project?\n \n To upgrade the project, click Yes, which will remove the Parking Markings \n \n To preserve the project in older format click No. Then save a copy and upgrade to latest version.", "Project Upgrade", enumMessageIcon.Question, enumMessageButton.Yes_No, enumDefaultButton.Button2);
                        if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                        {
                            _ProceedMarkRemoval = false;
                            return _ProceedMarkRemoval;
                        }
                        else
                        {
                            RemoveOldMarkedItems(_Project, DrawingObjectType.PARKING_MARGIN_AROUND);
                            RemoveOldMarkedItems(_Project, DrawingObjectType.PARKING_OFFSET);
                            RemoveOldMarkedItems(_Project, DrawingObjectType.PARKING_SATCK);
                            RemoveOldMarkedItems(_Project, DrawingObjectType.PARKING_SLOT);
                            RemoveOldMarkedItems(_Project, DrawingObjectType.PARKING_ENTRY);
                            RemoveOldMarkedItems(_Project, DrawingObjectType.BLDG_ATTACHED_TO_PODIUM);
                            RemoveOldMarkedItems(_Project, DrawingObjectType.BLDG_UNDER_PODIUM);
                            RemoveMarkedItemsbyDrivewayPodium(_Project);
                        }


                    }

                    // For 6.6 and later, the parking markings are checked against their driveways.
                    // If ValidateParkingDependentDriveway returns true, the user is asked whether
                    // to remove the parking spaces.
                    if (_AutoPlanVersion >= 6.6)
                    {
                        if (ValidateParkingDependentDriveway())
                        {
                            ShowMessageBox("Parking Space Markings : Driveway selection are not proper. Do you want to proceed by removing the Parking Space markings?", "Parking Space Markings", enumMessageIcon.Question, enumMessageButton.Yes_No, enumDefaultButton.Button2);
                            if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                            {
                                _ProceedMarkRemoval = false;
                                return _ProceedMarkRemoval;
                            }
                            else
                            {
                                RemoveParkingSpace();
                            }
                        }
                    }


                    if (_AutoPlanVersion < 6.7)
                    {
                        ShowMessageBox("Project file you are trying to open is prepared in an older version of " + Global.ProductName + " \"" + Global.ProductName + " " + _APVersion + "\" Do you want to upgrade this project?\n \n To upgrade the project, click Yes, which will remove the Rain Water Harvesting Markings \n \n To preserve the project in older format click No. Then save a copy and upgrade to latest version.", "Project Upgrade", enumMessageIcon.Question, enumMessageButton.Yes_No, enumDefaultButton.Button2);
                        if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                        {
                            _ProceedMarkRemoval = false;
                            return _ProceedMarkRemoval;
                        }
                        else
                        {
                            RemoveOldMarkedItems(_Project, DrawingObjectType.RAIN_WATER_HARVESTING);
                        }


                    }

                    // This condition includes 6.7 itself. UpdateSitePlotType runs only when the
                    // BUILDREVISION part is below 6; for example, a value of 5 runs it and a value
                    // of 6 does not.
                    if (_AutoPlanVersion <= 6.7)
                    {
                        double versionNo = Val(CommonFunction.GetAutoPlanVersionNumber(_APVersion).BUILDREVISION);
                        if (versionNo < 6)
                        {
                            UpdateSitePlotType();
                        }
                    }

                }

                // The stored version is rewritten whenever it differs from the running version,
                // including for projects that are not BUILDING. This line is never reached when a
                // prompt returned early.
                if (_APVersion != Global.AutoPlanVersion)
                    UpdateAutoPlanVersion(_RecalculateArea);
            }
            return _ProceedMarkRemoval;
        }

        /// <summary>
        /// Removes the marking rows whose ObjValue4 matches, optionally narrowed by a value matched
        /// against the face, direction or ObjValue3 columns. It erases their drawn lines and saves
        /// the handle file once if any row was removed.
        /// </summary>
        public static void RemoveMarkedItemsbyProject(string _ObjValue4, string _ObjValue3 = "", bool _BuildingAreaAndBoundary = false)
        {
            try
            {
                bool _ObjectRemoved = false;
                // Used only when _ObjValue3 contains "MEZZANIE", so that rows recorded under the
                // name with " MEZZANINE" appended are removed too.
                string _SecondFloor = _ObjValue3 + " MEZZANINE";
                ObjectHandle objOH = new ObjectHandle();
                string _ObjFilePath = Global.DrawingFilePath + objOH.FileName;
                DataTable _dtHandle = objOH.Get(_ObjFilePath);
                if (_dtHandle != null && _dtHandle.Rows.Count > 0)
                {
                    // The base filter matches ObjValue4 alone. A null or empty _ObjValue3 leaves
                    // it that way, which removes every row with that ObjValue4.
                    string _Filter = "(ObjValue4='" + _ObjValue4 + "')";
                    if (_ObjValue3 != "" && _ObjValue3 != null)
                    {
                        // With _BuildingAreaAndBoundary set, the value is matched only against
                        // ObjectFace and ObjectDir. Without it, ObjValue3 is matched too. For
                        // example, "B1" with "FIRST FLOOR" and the flag off gives (ObjValue4='B1')
                        // and (ObjValue3='FIRST FLOOR' or ObjectFace='FIRST FLOOR' or
                        // ObjectDir='FIRST FLOOR').
                        if (_BuildingAreaAndBoundary)
                        {
                            if (_ObjValue3.Contains("MEZZANIE"))
                                _Filter = _Filter + " and (ObjectFace='" + _ObjValue3 + "' or ObjectDir='" + _ObjValue3 + "' or ObjectFace='" + _SecondFloor + "' or ObjectDir='" + _SecondFloor + "')";
                            else
                                _Filter = _Filter + " and (ObjectFace='" + _ObjValue3 + "' or ObjectDir='" + _ObjValue3 + "')";
                        }
                        else
                        {
                            if (_ObjValue3.Contains("MEZZANIE"))
                                _Filter = _Filter + " and (ObjValue3='" + _ObjValue3 + "' or ObjectFace='" + _ObjValue3 + "' or ObjectDir='" + _ObjValue3 + "' or ObjValue3='" + _SecondFloor + "' or ObjectFace='" + _SecondFloor + "' or ObjectDir='" + _SecondFloor + "')";
                            else
                                _Filter = _Filter + " and (ObjValue3='" + _ObjValue3 + "' or ObjectFace='" + _ObjValue3 + "' or ObjectDir='" + _ObjValue3 + "')";
                        }


                    }
                    // Select returns a separate array, so removing rows from the table inside the
                    // loop does not disturb the iteration.
                    DataRow[] arrDRObjects = _dtHandle.Select(_Filter);
                    if (arrDRObjects != null && arrDRObjects.Length != 0)
                    {
                        foreach (DataRow dr in arrDRObjects)
                        {
                            // When the handle file records a drawing name, that drawing file is
                            // shown before the entity is removed from it.
                            if (objOH.Columnexisting(_dtHandle, "DrawingName")) _Project.CadObj.ShowMarkingDrawingFile(dr["DrawingName"].ToString());

                            // Light and ventilation rows, room size length, width and level rows,
                            // and loft level rows keep their drawn entity, and only their handle
                            // row is removed. Every other matching row has its line erased as
                            // well.
                            if (dr["ObjectType"].ToString() == DrawingObjectType.LIGHT_AND_VENTILATION.ToString() || (dr["ObjectType"].ToString() == DrawingObjectType.ROOM_SIZE.ToString() && (dr["ObjectFace"].ToString() == "Length" || dr["ObjectFace"].ToString() == "Width" || dr["ObjectFace"].ToString() == "Floor Level" || dr["ObjectFace"].ToString() == "Ceiling Level")) || (dr["ObjectType"].ToString() == DrawingObjectType.LOFT.ToString() && (dr["ObjectFace"].ToString() == "Loft Slab Bottom Level" || dr["ObjectFace"].ToString() == "Loft Slab Top Level" || dr["ObjectFace"].ToString() == "Room Floor Level" || dr["ObjectFace"].ToString() == "Room Ceiling Level")))
                            {
                            }
                            else
                            {
                                _Project.CadObj.RemoveDrawnLine(dr["ObjHandle"].ToString());
                            }
                            // Rows are removed only from the in-memory table. The file is written
                            // once, from objOH.Data, after both passes.
                            _dtHandle.Rows.Remove(dr);
                            _ObjectRemoved = true;
                        }
                    }

                    // For a roof value, the first ROOF row with face ROOFLINE for this ObjValue4
                    // is also removed. Only one such row is removed even when several match.
                    if (_ObjValue3.ToUpper().Contains("ROOF"))
                    {
                        _Filter = "ObjectType ='" + DrawingObjectType.ROOF.ToString() + "' and ObjValue4='" + _ObjValue4 + "' and ObjectFace='ROOFLINE'";
                        arrDRObjects = _dtHandle.Select(_Filter);
                        if (arrDRObjects != null && arrDRObjects.Length != 0)
                        {
                            if (objOH.Columnexisting(_dtHandle, "DrawingName")) _Project.CadObj.ShowMarkingDrawingFile(arrDRObjects[0]["DrawingName"].ToString());

                            if (arrDRObjects[0]["ObjectType"].ToString() == DrawingObjectType.LIGHT_AND_VENTILATION.ToString() || (arrDRObjects[0]["ObjectType"].ToString() == DrawingObjectType.ROOM_SIZE.ToString() && (arrDRObjects[0]["ObjectFace"].ToString() == "Length" || arrDRObjects[0]["ObjectFace"].ToString() == "Width" || arrDRObjects[0]["ObjectFace"].ToString() == "Floor Level" || arrDRObjects[0]["ObjectFace"].ToString() == "Ceiling Level")) || (arrDRObjects[0]["ObjectType"].ToString() == DrawingObjectType.LOFT.ToString() && (arrDRObjects[0]["ObjectFace"].ToString() == "Loft Slab Bottom Level" || arrDRObjects[0]["ObjectFace"].ToString() == "Loft Slab Top Level" || arrDRObjects[0]["ObjectFace"].ToString() == "Room Floor Level" || arrDRObjects[0]["ObjectFace"].ToString() == "Room Ceiling Level")))
                            {
                            }
                            else
                            {
                                _Project.CadObj.RemoveDrawnLine(arrDRObjects[0]["ObjHandle"].ToString());
                            }
                            _dtHandle.Rows.Remove(arrDRObjects[0]);
                            _ObjectRemoved = true;
                        }
                    }


                    // A single save covers both the main pass and the roof pass.
                    if (_ObjectRemoved)
                    {
                        objOH.Save(objOH.Data, _ObjFilePath);
                    }
                }
            }
            catch (Exception)
            {
                // Failures are logged only when ProposedLog is set. Otherwise they are swallowed,
                // lines already erased stay erased, and the handle file is not saved.
                if (ProposedLog)
                {
                    ErrorLogWriter logwriter = new ErrorLogWriter();
                    logwriter.CadErrorLog("Error in RemoveMarkedItemsbyProject function " + _ObjValue4, ApplicationNo, ProjectName, "", "", "", "");

                }
            }
        }
    }

}
