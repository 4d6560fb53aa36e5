/*
 * Maintains staircase, elevator and parking-space records in the drawing's object-handle XML
 * table, and reads the project version and an archive password from XML data files. Each table
 * operation loads the table fresh from Global.DrawingFilePath plus ObjectHandle.FileName and
 * narrows it with DataView row filters or DataTable.Select. It then either writes rows back
 * through objHandle.Save or the project's ObjectDetailsSave, or answers a yes/no question. The
 * removal methods also erase the matching CAD entity through CadObj before dropping each row, so
 * the drawing and the table change together. For the Author product, ReadAPZZipPassword depends on
 * GetProjectVersion to decide whether a password is read at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL.XML;
using System.Data;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Utilities;
using System.Security.Cryptography;

namespace GarmeDor.AutoPlan.AuthorDll.Class
{
    public partial class AuthorVerifyCommonFunctions
    {
        /// <summary>
        /// Walks staircase rows grouped by ObjValue4, then by ObjValue3, then by each distinct
        /// ObjValue6 containing "Flight". For each group it re-saves the rows whose ObjectFace
        /// equals the flight start and flight end read through StaircaseDetails. Any exception is
        /// swallowed, and the progress form is closed after the try block in both cases.
        /// </summary>
        private static void UpdateFlightDetails()
        {
            Library.Forms.frmProgressBarVerification _frmProgress = new Library.Forms.frmProgressBarVerification();
            DL.XML.StaircaseDetails staircaseDet = new StaircaseDetails();
            try
            {

                ObjectHandle objHandle = new ObjectHandle();
                string _XmlDocPath = Global.DrawingFilePath + objHandle.FileName;
                System.Data.DataTable objHandleTable = objHandle.Get(_XmlDocPath, "");
                if (objHandleTable != null && objHandleTable.Rows.Count > 0)
                {
                    // Filters the DefaultView to staircases only. ToTable copies that subset, so
                    // later filters on _tempStaircaseTable never see other object types, even
                    // where they omit ObjectType.
                    objHandleTable.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.acdet_Staircase.ToString() + "'";
                    System.Data.DataTable _tempStaircaseTable = objHandleTable.DefaultView.ToTable();
                    if (_tempStaircaseTable != null && _tempStaircaseTable.Rows.Count > 0)
                    {
                        // ToTable(true, ...) returns distinct values of the named column, so
                        // several rows sharing one ObjValue4 produce a single row to loop over.
                        System.Data.DataTable _tempStaircaseIndexNoTable = _tempStaircaseTable.DefaultView.ToTable(true, new string[] { "ObjValue4" });

                        for (int i = 0; i <= _tempStaircaseIndexNoTable.Rows.Count - 1; i++)
                        {
                            // The DefaultView is shared, and each new RowFilter replaces the
                            // previous one. Every ToTable call must therefore come directly after
                            // the filter it depends on, or it copies the wrong subset.
                            _tempStaircaseTable.DefaultView.RowFilter = "ObjValue4='" + _tempStaircaseIndexNoTable.Rows[i]["ObjValue4"].ToString() + "'";
                            System.Data.DataTable _tempStacaseCountTable = _tempStaircaseTable.DefaultView.ToTable(true, new string[] { "ObjValue3" });

                            for (int j = 0; j <= _tempStacaseCountTable.Rows.Count - 1; j++)
                            {
                                // Narrows to the current ObjValue4/ObjValue3 pair and keeps only
                                // distinct ObjValue6 values that contain "Flight".
                                _tempStaircaseTable.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.acdet_Staircase.ToString() + "' and ObjValue4='" + _tempStaircaseIndexNoTable.Rows[i]["ObjValue4"].ToString() + "' and ObjValue3='" + _tempStacaseCountTable.Rows[j]["ObjValue3"].ToString() + "' and ObjValue6 Like '%Flight%'";
                                System.Data.DataTable _tempTypeTable = _tempStaircaseTable.DefaultView.ToTable(true, new string[] { "ObjValue6" });

                                for (int k = 0; k <= _tempTypeTable.Rows.Count - 1; k++)
                                {
                                    // Selects the rows for one exact flight type. The first row's
                                    // ObjValue2 is used below as the representative value for the
                                    // whole group.
                                    _tempStaircaseTable.DefaultView.RowFilter = "ObjValue4='" + _tempStaircaseIndexNoTable.Rows[i]["ObjValue4"].ToString() + "' and ObjValue3='" + _tempStacaseCountTable.Rows[j]["ObjValue3"].ToString() + "' and ObjValue6='" + _tempTypeTable.Rows[k]["ObjValue6"].ToString() + "'";
                                    System.Data.DataTable _tempFloorTable = _tempStaircaseTable.DefaultView.ToTable();
                                    if (_tempFloorTable != null && _tempFloorTable.Rows.Count > 0)
                                    {

                                        string type = _tempTypeTable.Rows[k]["ObjValue6"].ToString();
                                        // When the name contains "TYPICAL" in any case, only the
                                        // first element returned by GetNormalNameFromCombine is
                                        // passed to the reader. The unchanged ObjValue6 is still
                                        // the value that gets saved below.
                                        if (type.ToUpper().Contains("TYPICAL"))
                                        {
                                            string[] _Result = GetNormalNameFromCombine(type);
                                            type = _Result[0];
                                        }
                                        // Loads FlightStart and FlightEnd into staircaseDet for
                                        // this index, ObjValue2, count and type. The same
                                        // staircaseDet is reused on every iteration, so these
                                        // properties hold whatever this call leaves in them.
                                        staircaseDet.ReadStaircaseFlightDetails(_tempStaircaseIndexNoTable.Rows[i]["ObjValue4"].ToString(), _tempFloorTable.Rows[0]["ObjValue2"].ToString(), _tempStacaseCountTable.Rows[j]["ObjValue3"].ToString(), type);

                                        string _FlightStart = staircaseDet.FlightStart;
                                        string _FlightEnd = staircaseDet.FlightEnd;

                                        // Finds the row for the same staircase and ObjValue2 whose
                                        // ObjectFace matches the start face. If no row matches,
                                        // nothing is saved for the start.
                                        _tempStaircaseTable.DefaultView.RowFilter = "ObjValue4='" + _tempStaircaseIndexNoTable.Rows[i]["ObjValue4"].ToString() + "' and ObjValue3='" + _tempStacaseCountTable.Rows[j]["ObjValue3"].ToString() + "' and ObjValue2='" + _tempFloorTable.Rows[0]["ObjValue2"].ToString() + "' and ObjectFace='" + _FlightStart + "'";
                                        System.Data.DataTable _tempStartTable = _tempStaircaseTable.DefaultView.ToTable();
                                        if (_tempStartTable != null && _tempStartTable.Rows.Count > 0)
                                        {
                                            // Saves the first matching row field by field, passing
                                            // an empty sixth argument and taking ObjValue6 from
                                            // the type table rather than from the row.
                                            _Project.ObjectDetailsSave(_tempStartTable.Rows[0]["ObjHandle"].ToString(), _tempStartTable.Rows[0]["OriginalHandle"].ToString(), _tempStartTable.Rows[0]["DrawingName"].ToString(), _tempStartTable.Rows[0]["ObjectType"].ToString(), _tempStartTable.Rows[0]["ObjectFace"].ToString(), string.Empty, _tempStartTable.Rows[0]["ObjValue2"].ToString(), _tempStartTable.Rows[0]["ObjValue3"].ToString(), _tempStartTable.Rows[0]["ObjValue4"].ToString(), _tempStartTable.Rows[0]["ObjValue5"].ToString(), _tempTypeTable.Rows[k]["ObjValue6"].ToString(), _tempStartTable.Rows[0]["ObjValue7"].ToString(), _tempStartTable.Rows[0]["ObjValue8"].ToString(), _tempStartTable.Rows[0]["ObjValue9"].ToString(), _tempStartTable.Rows[0]["ObjValue10"].ToString(), _tempStartTable.Rows[0]["ObjValue11"].ToString(), _tempStartTable.Rows[0]["ObjValue12"].ToString(), _tempStartTable.Rows[0]["ObjValue13"].ToString(), _tempStartTable.Rows[0]["ObjValue14"].ToString(), _tempStartTable.Rows[0]["ObjValue15"].ToString());
                                        }

                                        _tempStaircaseTable.DefaultView.RowFilter = "ObjValue4='" + _tempStaircaseIndexNoTable.Rows[i]["ObjValue4"].ToString() + "' and ObjValue3='" + _tempStacaseCountTable.Rows[j]["ObjValue3"].ToString() + "' and ObjValue2='" + _tempFloorTable.Rows[0]["ObjValue2"].ToString() + "' and ObjectFace='" + _FlightEnd + "'";
                                        System.Data.DataTable _tempEndTable = _tempStaircaseTable.DefaultView.ToTable();
                                        if (_tempEndTable != null && _tempEndTable.Rows.Count > 0)
                                        {
                                            _Project.ObjectDetailsSave(_tempEndTable.Rows[0]["ObjHandle"].ToString(), _tempEndTable.Rows[0]["OriginalHandle"].ToString(), _tempEndTable.Rows[0]["DrawingName"].ToString(), _tempEndTable.Rows[0]["ObjectType"].ToString(), _tempEndTable.Rows[0]["ObjectFace"].ToString(), string.Empty, _tempEndTable.Rows[0]["ObjValue2"].ToString(), _tempEndTable.Rows[0]["ObjValue3"].ToString(), _tempEndTable.Rows[0]["ObjValue4"].ToString(), _tempEndTable.Rows[0]["ObjValue5"].ToString(), _tempTypeTable.Rows[k]["ObjValue6"].ToString(), _tempEndTable.Rows[0]["ObjValue7"].ToString(), _tempEndTable.Rows[0]["ObjValue8"].ToString(), _tempEndTable.Rows[0]["ObjValue9"].ToString(), _tempEndTable.Rows[0]["ObjValue10"].ToString(), _tempEndTable.Rows[0]["ObjValue11"].ToString(), _tempEndTable.Rows[0]["ObjValue12"].ToString(), _tempEndTable.Rows[0]["ObjValue13"].ToString(), _tempEndTable.Rows[0]["ObjValue14"].ToString(), _tempEndTable.Rows[0]["ObjValue15"].ToString());
                                        }
                                    }
                                }
                            }
                            // Reported once per distinct ObjValue4 group, with i as the position
                            // and the staircase table's row count as the total.
                            _frmProgress.ProgressData("Saving Flight Details", "Staircase", _tempStaircaseTable.Rows.Count, i);
                        }
                    }
                    // The final 100/100 report is sent only when the handle table had rows.
                    _frmProgress.ProgressData("Flight Details", "Completed", 100, 100);
                }
            }
            catch (Exception)
            {
            }
            // Runs after normal completion and also after a swallowed exception.
            _frmProgress.Close();
        }

        /// <summary>
        /// Reads AutoplanVersion from the first project-information row and splits it with
        /// GetAutoPlanVersionNumber. It then rebuilds the text "MAJOR.MINOR" and converts it with
        /// CommonFunction.Val; for example, MAJOR 6 and MINOR 5 give "6.5". Returns 0 when the
        /// table is missing or empty.
        /// </summary>
        public static double GetProjectVersion()
        {
            double AppVersion = 0;
            BasicProjectDetails basicProDet = new BasicProjectDetails();
            DataSet basicProjectInfoDs = basicProDet.GetDataSet(Global.DrawingFilePath + basicProDet.FileName);
            DataTable projectInfoTable = basicProjectInfoDs.Tables[basicProDet.ProjectInformTabName];
            if (projectInfoTable != null && projectInfoTable.Rows.Count > 0)
            {
                string strAPVersion = projectInfoTable.Rows[0]["AutoplanVersion"].ToString();
                VersionRevisionNumber version = CommonFunction.GetAutoPlanVersionNumber(strAPVersion);
                string major = version.MAJOR.ToString();
                string dot = ".";
                version = CommonFunction.GetAutoPlanVersionNumber(strAPVersion);
                string minor = version.MINOR.ToString();
                AppVersion = CommonFunction.Val(major + dot + minor);
            }
            return AppVersion;
        }

        /// <summary>
        /// Deletes every elevator record whose ObjectDir contains "PODIUM". For each one it shows
        /// the record's drawing when a DrawingName column exists, removes the CAD entity by
        /// ObjHandle, then drops the row. Errors are logged only when Global.ProposedLog is set.
        /// </summary>
        public static void RemoveMarkedItemsbyDrivewayPodium(ProjectMarkDetail _Project)
        {
            try
            {
                bool IsDel = false;
                ObjectHandle objHandle = new ObjectHandle();
                string _XmlDocPath = Global.DrawingFilePath + objHandle.FileName;
                System.Data.DataTable objHandleTable = objHandle.Get(_XmlDocPath, "");
                if (objHandleTable != null && objHandleTable.Rows.Count > 0)
                {
                    string filterString = "ObjectType ='" + DrawingObjectType.Evelator.ToString() + "' and ObjectDir like '%PODIUM%'";
                    // Select returns a separate array of rows, so removing rows from the table
                    // inside the loop does not shift the entries still to be visited.
                    DataRow[] _OBJHandle = objHandleTable.Select(filterString);
                    for (int i = 0; i < _OBJHandle.Length; i++)
                    {
                        // When the table has no DrawingName column, only the
                        // ShowMarkingDrawingFile step is skipped; the entity and row are still
                        // removed.
                        if (objHandle.Columnexisting(objHandleTable, "DrawingName"))
                            _Project.CadObj.ShowMarkingDrawingFile(_OBJHandle[i]["DrawingName"].ToString());

                        _Project.CadObj.RemoveDrawnLine(_OBJHandle[i]["ObjHandle"].ToString());
                        objHandleTable.Rows.Remove(_OBJHandle[i]);
                        IsDel = true;
                    }
                    // The XML file is rewritten only if at least one row was removed.
                    if (IsDel)
                    {
                        objHandle.Save(objHandle.Data, _XmlDocPath);
                    }
                }
            }
            catch (Exception)
            {
                if (Global.ProposedLog)
                {
                    ErrorLogWriter CADErrLog = new ErrorLogWriter();
                    CADErrLog.CadErrorLog("Error in RemoveMarkedItemsbyDrivewayPodium function", Global.ApplicationNo, Global.ProjectName, "", "", "", "");
                }
            }
        }


        /// <summary>
        /// Returns true when a parking marking conflicts with the DrivewayinMarkParking rule. With
        /// the rule inactive, any car, stack, two-wheeler or truck marking whose ObjValue8 contains
        /// "Driveway" counts. With the rule active, any such marking with an empty ObjValue8
        /// counts. Returns false otherwise, including when the handle table is missing or empty.
        /// </summary>
        public static bool ValidateParkingDependentDriveway()
        {
            ParkingSettings _ParkingObj = new ParkingSettings();
            _ParkingObj.ReadParkingGeneral(Global.DataRuleSetPath, "DrivewayinMarkParking", "");
            bool active = _ParkingObj.Active;
            if (!active)
            {
                ObjectHandle objhdl = new ObjectHandle();
                string _XmlDocPath = Global.DrawingFilePath + objhdl.FileName;
                System.Data.DataTable objTable = objhdl.Get(_XmlDocPath, "");
                if (objTable != null && objTable.Rows.Count > 0)
                {
                    string filterParking = "ObjectType ='" + DrawingObjectType.MarkingParkingSpace.ToString() + "' and ObjValue8 like '%Driveway%' and (ObjValue5='CarParking' or ObjValue5='StackParking' or ObjValue5='TwoWheelerParking' or ObjValue5='TruckParking')";
                    DataRow[] _objhdlParking = objTable.Select(filterParking);
                    if (_objhdlParking != null && _objhdlParking.Length > 0)
                    {
                        return true;
                    }
                }
            }
            else
            {
                ObjectHandle objhdl = new ObjectHandle();
                string _XmlDocPath = Global.DrawingFilePath + objhdl.FileName;
                System.Data.DataTable objTable = objhdl.Get(_XmlDocPath, "");
                if (objTable != null && objTable.Rows.Count > 0)
                {
                    string filterParking = "ObjectType ='" + DrawingObjectType.MarkingParkingSpace.ToString() + "' and ObjValue8='" + string.Empty + "' and (ObjValue5='CarParking' or ObjValue5='StackParking' or ObjValue5='TwoWheelerParking' or ObjValue5='TruckParking')";
                    DataRow[] _objhdlParking = objTable.Select(filterParking);
                    if (_objhdlParking != null && _objhdlParking.Length > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same removal sequence as RemoveMarkedItemsbyDrivewayPodium, applied to every
        /// marking of the four listed parking kinds. It works through the class's _Project rather
        /// than through a parameter.
        /// </summary>
        public static void RemoveParkingSpace()
        {
            try
            {
                bool IsDel = false;
                ObjectHandle objHandle = new ObjectHandle();
                string _XmlDocPath = Global.DrawingFilePath + objHandle.FileName;
                System.Data.DataTable objHandleTable = objHandle.Get(_XmlDocPath, "");
                if (objHandleTable != null && objHandleTable.Rows.Count > 0)
                {
                    string filterString = "ObjectType='" + DrawingObjectType.MarkingParkingSpace.ToString() + "' and (ObjValue5='CarParking' or ObjValue5='StackParking' or ObjValue5='TwoWheelerParking' or ObjValue5='TruckParking')";
                    DataRow[] _OBJHandle = objHandleTable.Select(filterString);
                    if (_OBJHandle != null && _OBJHandle.Length > 0)
                    {
                        for (int i = 0; i < _OBJHandle.Length; i++)
                        {
                            if (objHandle.Columnexisting(objHandleTable, "DrawingName"))
                                _Project.CadObj.ShowMarkingDrawingFile(_OBJHandle[i]["DrawingName"].ToString());

                            _Project.CadObj.RemoveDrawnLine(_OBJHandle[i]["ObjHandle"].ToString());
                            objHandleTable.Rows.Remove(_OBJHandle[i]);
                            IsDel = true;
                        }
                    }
                    // When nothing matched, Save is skipped and the file is left untouched.
                    if (IsDel)
                        objHandle.Save(objHandle.Data, _XmlDocPath);
                }
            }
            catch (Exception)
            {
                if (Global.ProposedLog)
                {
                    ErrorLogWriter CADErrLog = new ErrorLogWriter();
                    CADErrLog.CadErrorLog("Error in RemoveParkingSpace function ", Global.ApplicationNo, Global.ProjectName, "", "", "", "");
                }
            }
        }

        /// <summary>
        /// Returns the APZKey from the first license row for the running product, or null. Author
        /// reads LicenseAuthor from Global.AutoPlanAppDataPath; it does so unconditionally when
        /// _ConvertAAP is true, and otherwise only when the project version exceeds 6.5 and the
        /// client name is one of the two listed. Verify reads the APLTableName table of APLicense
        /// under Global.DataPath. Any other product name, and any exception, leaves the result
        /// null.
        /// </summary>
        public static string ReadAPZZipPassword(bool _ConvertAAP = false)
        {
            string password = null;
            try
            {
                #region Author
                if (Application.ProductName == "AutoPlan Author")
                {
                    if (_ConvertAAP)
                    {
                        LicenseAuthor _objAuthorLicenseAuthor = new LicenseAuthor();
                        DataTable _dtLicenseAuthor = _objAuthorLicenseAuthor.Get(Global.AutoPlanAppDataPath + _objAuthorLicenseAuthor.FileName, "");
                        if (_dtLicenseAuthor.Rows.Count > 0)
                        {
                            password = _dtLicenseAuthor.Rows[0]["APZKey"].ToString();
                        }
                    }
                    else
                    {
                        double projVersion = AuthorVerifyCommonFunctions.GetProjectVersion();
                        // The comparison is strictly greater, so a project at exactly 6.5 leaves
                        // password null.
                        if (projVersion > 6.5)
                        {
                            if (Global.ClientName == "MDDABPAS" || Global.ClientName == "DHDABPAS")
                            {
                                LicenseAuthor _objAuthorLicenseAuthor = new LicenseAuthor();
                                DataTable _dtLicenseAuthor = _objAuthorLicenseAuthor.Get(Global.AutoPlanAppDataPath + _objAuthorLicenseAuthor.FileName, "");
                                if (_dtLicenseAuthor.Rows.Count > 0)
                                {
                                    password = _dtLicenseAuthor.Rows[0]["APZKey"].ToString();
                                }
                            }
                        }
                    }
                }
                #endregion
                #region Verify
                else if (Application.ProductName == "AutoPlan Verify")
                {
                    // Unlike the Author path, the Verify path checks neither the project version
                    // nor the client name.
                    APLicense _objAPLicense = new APLicense();
                    DataSet _dsLicenseAuthor = _objAPLicense.GetDataSet(Global.DataPath + _objAPLicense.FileName);
                    if (_dsLicenseAuthor != null && _dsLicenseAuthor.Tables.Count > 0)
                    {
                        DataTable _dtLicense = _dsLicenseAuthor.Tables[_objAPLicense.APLTableName];
                        if (_dtLicense != null && _dtLicense.Rows.Count > 0)
                        {
                            password = _dtLicense.Rows[0]["APZKey"].ToString();
                        }
                    }
                }
                #endregion
                else
                {
                }
            }
            catch { }
            return password;
        }

        /// <summary>
        /// Pairs an IndexNo with a FloorLevel as two plain int fields.
        /// </summary>
        public struct TypicalFloors
        {
            public int IndexNo;
            public int FloorLevel;
        }
    }
}
