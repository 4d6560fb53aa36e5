/*
 * Static lookup helpers that load project data through reader objects (floor details, object
 * handles, client configuration, setback settings), narrow the tables with DataView row filters or
 * DataTable.Select, and return the first match, a distinct list or a flag. Each lookup builds a
 * fresh reader and reads its file from Global.DrawingFilePath, Global.DataRuleSetPath or
 * Global.DataConfigPath on every call, so nothing is cached here between calls. Configuration
 * reads fall back in a fixed order: the rule-set copy first, then the config-folder copy, then
 * loose image files or built-in report names. IsOpenRenameSiteBoundaryForm and GetRoomLibraryName
 * change the project object they work on. GetNormalNameFromCombine hands its flattened list to
 * NormalAndTypicalArraySort for the final order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL.XML;
using System.Data;
using System.IO;

namespace GarmeDor.AutoPlan.AuthorDll.Class
{
    public partial class AuthorVerifyCommonFunctions
    {

        /// <summary>
        /// Checks _SelectedFloorLevel against the typical-floor groups of _BuildingName in one of
        /// two modes: start mode when _Start is true, or end mode, where _StartLevel is looked up
        /// to find the group the range begins in. The result is true only in the branches traced
        /// below. A missing file, an empty table or a missing floor row all yield false, the same
        /// value as a failed check.
        /// </summary>
        public static bool CheckStartandEndFloor(string _BuildingName, string _SelectedFloorLevel, bool _Start, string _StartLevel = "")
        {
            bool flag = false;
            FloorDetails objFloorDetails = new FloorDetails();
            // The dataset is read anew from the drawing folder on every call, so the view filters
            // set below only touch this local copy.
            DataSet ds = objFloorDetails.GetDataSet(Global.DrawingFilePath + objFloorDetails.FileName);

            if (ds != null)
            {
                DataTable dtFloorDetails = null;
                DataTable dtTypicalFloor = null;

                if (ds.Tables.Contains(objFloorDetails.FloorDetailsTableName))
                    dtFloorDetails = ds.Tables[objFloorDetails.FloorDetailsTableName];
                if (ds.Tables.Contains(objFloorDetails.TypicalFloorTableName))
                    dtTypicalFloor = ds.Tables[objFloorDetails.TypicalFloorTableName];

                // Both tables must hold rows. With an empty typical-floor table, even a
                // non-typical floor returns false.
                if (dtFloorDetails != null && dtFloorDetails.Rows.Count > 0 && dtTypicalFloor != null && dtTypicalFloor.Rows.Count > 0)
                {
                    if (_Start)
                    {
                        // Only the first row matching both building and level is used. A
                        // TypicalFloorId of "0" on that row takes a separate path in each mode.
                        dtFloorDetails.DefaultView.RowFilter = "BuildingName='" + _BuildingName + "' and FloorLevel='" + _SelectedFloorLevel + "'";
                        DataTable dtfilterfloor = dtFloorDetails.DefaultView.ToTable();

                        if (dtfilterfloor != null && dtfilterfloor.Rows.Count > 0)
                        {
                            // In start mode, a floor whose TypicalFloorId is "0" returns false
                            // without further checks.
                            if (dtfilterfloor.Rows[0]["TypicalFloorId"].ToString() != "0")
                            {
                                dtTypicalFloor.DefaultView.RowFilter = "BuildingName='" + _BuildingName + "'";

                                DataTable dttypical = dtTypicalFloor.DefaultView.ToTable();
                                if (dttypical != null && dttypical.Rows.Count > 0)
                                {
                                    foreach (DataRow row in dttypical.Rows)
                                    {
                                        if (dtfilterfloor.Rows[0]["TypicalFloorId"].ToString() == row["TypicalFloorId"].ToString())
                                        {
                                            // True when the selected level lies above the first
                                            // floor of its own group. For example, with FloorsFrom
                                            // 3, levels 4 to 7 give true and level 3 gives false.
                                            // Both sides pass through CommonFunction.IntVal, so
                                            // they are compared numerically.
                                            if (CommonFunction.IntVal(_SelectedFloorLevel) > CommonFunction.IntVal(row["FloorsFrom"].ToString()))
                                            {
                                                flag = true;
                                            }


                                            // Only the first typical row with the same id is
                                            // checked; any later row with that id is ignored.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // End mode starts with the same building-and-level lookup as start mode,
                        // which finds the selected floor's typical group.
                        dtFloorDetails.DefaultView.RowFilter = "BuildingName='" + _BuildingName + "' and FloorLevel='" + _SelectedFloorLevel + "'";
                        DataTable dtfilterfloor = dtFloorDetails.DefaultView.ToTable();

                        if (dtfilterfloor != null && dtfilterfloor.Rows.Count > 0)
                        {
                            // A selected floor with a non-zero group id is tested against the
                            // group holding _StartLevel. A floor with id "0" goes to the last else
                            // branch.
                            if (dtfilterfloor.Rows[0]["TypicalFloorId"].ToString() != "0")
                            {
                                dtTypicalFloor.DefaultView.RowFilter = "BuildingName='" + _BuildingName + "'";
                                DataTable dttypical = dtTypicalFloor.DefaultView.ToTable();

                                if (dttypical != null && dttypical.Rows.Count > 0)
                                {
                                    // Filtering dttypical's own view leaves dttypical.Rows
                                    // unchanged, so the loops below still walk every typical row
                                    // of the building.
                                    dttypical.DefaultView.RowFilter = "FloorLevel='" + _StartLevel + "'";
                                    DataTable dttypicalfilter = dttypical.DefaultView.ToTable();

                                    if (dttypicalfilter != null && dttypicalfilter.Rows.Count > 0)
                                    {
                                        // Same group: the result is true unless the selected floor
                                        // is that group's FloorsTo. For example, in group 3 to 7,
                                        // selected 5 gives true and selected 7 gives false.
                                        if (dtfilterfloor.Rows[0]["TypicalFloorId"].ToString() == dttypicalfilter.Rows[0]["TypicalFloorId"].ToString())
                                        {
                                            if (CommonFunction.IntVal(_SelectedFloorLevel) != CommonFunction.IntVal(dttypicalfilter.Rows[0]["FloorsTo"].ToString()))                                            {
                                                flag = true;                                            
                                            }
                                        }
                                        else
                                        {
                                            // Different groups: only a selected level above the
                                            // start group's FloorsTo is examined further. A lower
                                            // or equal level sets the flag at once.
                                            if (CommonFunction.IntVal(_SelectedFloorLevel) > CommonFunction.IntVal(dttypicalfilter.Rows[0]["FloorsTo"].ToString()))
                                            {
                                                bool check = false;
                                                // Looks for a group that ends exactly at the
                                                // selected level; check becomes true when the start
                                                // lies below that group's FloorsFrom, and the flag
                                                // is the negation of check. Example: start 2 is in
                                                // group 1 to 3, and selected 8 ends group 5 to 8;
                                                // since 2 < 5, check is true and the result is
                                                // false. Selected 6 ends no group, so check stays
                                                // false and the result is true.
                                                foreach (DataRow row in dttypical.Rows)
                                                {
                                                    if (CommonFunction.IntVal(_SelectedFloorLevel) == CommonFunction.IntVal(row["FloorsTo"].ToString()))
                                                    {
                                                        // This replaces the FloorLevel filter on the same
                                                        // view. The foreach walks dttypical.Rows, not the
                                                        // view, so the loop is not disturbed. If this filter
                                                        // finds no row, check is still set true.
                                                        dttypical.DefaultView.RowFilter = "FloorsTo='" + _SelectedFloorLevel +"'";
                                                        DataTable dttypicalsee = dttypical.DefaultView.ToTable();
                                                        if (dttypicalsee != null && dttypicalsee.Rows.Count > 0)
                                                        {
                                                            if (CommonFunction.IntVal(_StartLevel) < CommonFunction.IntVal(dttypicalsee.Rows[0]["FloorsFrom"].ToString()))
                                                            {
                                                                check = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            check = true;
                                                        }
                                                        break;
                                                    }
                                                }
                                                if (!check)
                                                    flag = true;
                                            }
                                            else
                                            {
                                                flag = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The start level has no typical row, so the flag is true
                                        // unless the selected level equals the FloorsTo of some
                                        // group in the building. For example, with groups ending
                                        // at 7 and 12, selected 7 or 12 gives false and 9 gives
                                        // true.
                                        bool check = false;
                                        foreach (DataRow row in dttypical.Rows)
                                        {
                                            if (CommonFunction.IntVal(_SelectedFloorLevel) == CommonFunction.IntVal(row["FloorsTo"].ToString()))
                                            {
                                                check = true;
                                                break;
                                            }
                                        }
                                        if (!check)
                                            flag = true;
                                    }
                                }
                            }
                            else
                            {
                                // Non-typical selected floor: find the typical row for the start
                                // level by building and FloorLevel. If there is no such row, the
                                // flag stays false.
                                dtTypicalFloor.DefaultView.RowFilter = "BuildingName='" + _BuildingName + "' and FloorLevel='" + _StartLevel + "'";
                                DataTable dttypical = dtTypicalFloor.DefaultView.ToTable();

                                if (dttypical != null && dttypical.Rows.Count > 0)
                                {
                                    // Strictly below the start group's end: with FloorsTo 7,
                                    // selected 5 gives true, while 7 or 9 gives false.
                                    if (CommonFunction.IntVal(_SelectedFloorLevel) < CommonFunction.IntVal(dttypical.Rows[0]["FloorsTo"].ToString()))
                                    {
                                        flag = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return flag;
        }

        /// <summary>
        /// Tries each key of _KeyName in the rule-set client configuration, then each key in the
        /// config-folder copy, then each name of _ImageNameInPath under Global.ImagePath. Returns
        /// the first hit as a Bitmap, or null when all three tiers miss. Tier order outranks key
        /// order: a later key found in the rule-set file beats the first key in the config file.
        /// </summary>
        public static Bitmap ReadImageFromClientConfiguration(string[] _KeyName, string[] _ImageNameInPath)
        {
            bool flag = false;
            Bitmap image = null;
            ClientConfiguration objclientconfig = new ClientConfiguration();

            if (File.Exists(Global.DataRuleSetPath + objclientconfig.FileName))
            {
                for (int i = 0; i < _KeyName.Length; i++)
                {
                    // The same reader object is reused for every key, and its Image property is
                    // read right after each ReadImageFile call.
                    objclientconfig.ReadImageFile(Global.DataRuleSetPath + objclientconfig.FileName, _KeyName[i]);
                    if (!string.IsNullOrEmpty(objclientconfig.Image))
                    {
                        // Image holds Base64 text. Convert.FromBase64String throws FormatException
                        // on malformed text, and nothing here catches it.
                        byte[] bytePic = Convert.FromBase64String(objclientconfig.Image);
                        // The MemoryStream stays open because a Bitmap built from a stream reads
                        // from that stream for its whole lifetime.
                        MemoryStream picStream = new MemoryStream(bytePic);
                        image = new Bitmap(picStream);
                        flag = true;
                        return image;
                    }
                }
            }

            if(!flag)
            {
                // The second tier pairs Global.DataConfigPath with ConfigFileName rather than
                // FileName.
                if (File.Exists(Global.DataConfigPath + objclientconfig.ConfigFileName))
                {
                    for (int i = 0; i < _KeyName.Length; i++)
                    {
                        objclientconfig.ReadImageFile(Global.DataConfigPath + objclientconfig.ConfigFileName, _KeyName[i]);
                        if (!string.IsNullOrEmpty(objclientconfig.Image))
                        {
                            byte[] bytePic = Convert.FromBase64String(objclientconfig.Image);
                            MemoryStream picStream = new MemoryStream(bytePic);
                            image = new Bitmap(picStream);
                            flag = true;
                            return image;
                        }
                    }
                }
            }

            if (!flag)
            {
                for (int i = 0; i < _ImageNameInPath.Length; i++)
                {
                    if (File.Exists(Global.ImagePath + _ImageNameInPath[i]))
                    {
                        // Each name is appended to Global.ImagePath as it stands, so it must
                        // include any subfolder and extension. The first file that exists wins,
                        // and its image is copied into a new Bitmap.
                        image = new Bitmap(Image.FromFile(Global.ImagePath + _ImageNameInPath[i]));
                        flag = true;
                        return image;
                    }
                }
            }

            // Every hit returns early, so reaching this line means all tiers missed and image is
            // still null.
            return image;
        }

        /// <summary>
        /// Returns the stored value for the first key of _KeyName that has one, searching the
        /// rule-set client configuration before the config-folder copy. A _Type of "IMAGE" (any
        /// case) returns the Base64 Image text; any other _Type returns Content. The empty default
        /// therefore reads Content but never receives the built-in report names, which require
        /// "TEXT".
        /// </summary>
        public static string ReadDataFromClientConfiguration(string[] _KeyName, string _Type = "")
        {
            bool flag = false;
            string result = string.Empty;
            ClientConfiguration objclientconfig = new ClientConfiguration();

            if (File.Exists(Global.DataRuleSetPath + objclientconfig.FileName))
            {
                for (int i = 0; i < _KeyName.Length; i++)
                {
                    objclientconfig.ReadImageFile(Global.DataRuleSetPath + objclientconfig.FileName, _KeyName[i]);
                    // ToUpper makes the type test case-insensitive, so "image" and "Image" also
                    // read the Image property.
                    if (_Type.ToUpper() == "IMAGE")
                    {
                        if (!string.IsNullOrEmpty(objclientconfig.Image))
                        {
                            result = objclientconfig.Image;
                            flag = true;
                            return result;
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(objclientconfig.Content))
                        {
                            result = objclientconfig.Content;
                            flag = true;
                            return result;
                        }
                    }
                }
            }

            if (!flag)
            {
                if (File.Exists(Global.DataConfigPath + objclientconfig.ConfigFileName))
                {
                    for (int i = 0; i < _KeyName.Length; i++)
                    {
                        objclientconfig.ReadImageFile(Global.DataConfigPath + objclientconfig.ConfigFileName, _KeyName[i]);

                        if (_Type.ToUpper() == "IMAGE")
                        {
                            if (!string.IsNullOrEmpty(objclientconfig.Image))
                            {
                                result = objclientconfig.Image;
                                flag = true;
                                return result;
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(objclientconfig.Content))
                            {
                                result = objclientconfig.Content;
                                flag = true;
                                return result;
                            }
                        }
                    }
                }
            }

            // Fallback names apply only for _Type "TEXT" when neither file gave a value, and they
            // are chosen by the first key alone. _KeyName therefore needs at least one entry here.
            // For example, {"AP_ComparisonReportName"} with nothing stored yields "Comparison
            // Report", while an unlisted first key still yields an empty string.
            if (_Type.ToUpper() == "TEXT" && string.IsNullOrEmpty(result))
            {
                if (_KeyName[0] == "AP_ScrutinyReportName")
                    result = "Scrutiny";
                else if (_KeyName[0] == "AP_ComparisonReportName")
                    result = "Comparison Report";
                else if (_KeyName[0] == "AP_DeductionDetailReportName")
                    result = "Deduction Details";
                else if (_KeyName[0] == "AP_DeviationClaimedReportName")
                    result = "Deviation Claimed Details";
            }

            return result;
        }

        /// <summary>
        /// Lists the column name of every cell that differs between the two tables at the same row
        /// and column index, scanning row by row. A column that changes in three rows appears three
        /// times. _DtOld sets the row and column counts, so _DtNew needs at least as many of each,
        /// and _DtNew's column names label the result.
        /// </summary>
        public static List<string> DataChangeList(DataTable _DtOld, DataTable _DtNew)
        {
            List<string> _ChangeList = new List<string>();

            for (int i = 0; i < _DtOld.Rows.Count; i++)
            {
                for (int j = 0; j < _DtOld.Columns.Count; j++)
                {
                    // object.Equals compares boxed values by type and value, so DBNull against
                    // DBNull is equal, while Int32 1 against Int64 1 counts as changed. For
                    // example, old row {A=1, B=2} against new row {A=1, B=3} adds "B".
                    if (!_DtOld.Rows[i][j].Equals(_DtNew.Rows[i][j]))
                    {
                        _ChangeList.Add(_DtNew.Columns[j].ColumnName);
                    }
                }
            }

            return _ChangeList;
        }

        /// <summary>
        /// Returns the name built by ClsMarkCommonFunctions.LibraryNameFormat from the name,
        /// length, width and height of the library entry whose LibObjCode equals _LibraryCode.
        /// Returns an empty string when there is no library data or no matching code.
        /// </summary>
        public static string GetRoomLibraryName(ProjectMarkDetail _Project, string _LibraryCode)
        {
            string librarytype = "";
            // LibraryType is set to Room_Room before the library fetch and is not restored, so any
            // later user of this project object sees Room_Room.
            _Project.LibraryType = CADLibrary.DrawingObjectType.Room_Room;
            DataTable dtLibraryDetail = _Project.GetMarkObjDetailsFromLibrary();

            if (dtLibraryDetail != null && dtLibraryDetail.Rows.Count > 0)
            {
                dtLibraryDetail.DefaultView.RowFilter = "LibObjCode='" + _LibraryCode + "'";
                // Only the first row with the code is formatted; further rows with the same code
                // are ignored.
                dtLibraryDetail = dtLibraryDetail.DefaultView.ToTable();
                if (dtLibraryDetail.Rows.Count > 0)
                    librarytype = ClsMarkCommonFunctions.LibraryNameFormat(dtLibraryDetail.Rows[0]["LibObjName"].ToString(), dtLibraryDetail.Rows[0]["LibObjLength"].ToString(), dtLibraryDetail.Rows[0]["LibObjWidth"].ToString(), dtLibraryDetail.Rows[0]["LibObjHeight"].ToString());
            }
            return librarytype;
        }

        /// <summary>
        /// Chooses which ClsMarkCommonFunctions.ShowLotNumber overload supplies the lot number.
        /// Only the second overload receives _FloorName; the first ignores it.
        /// </summary>
        public static double GetLotNumber(ProjectMarkDetail _Project, string _BuildingName, string _Type, string _Location, string _FloorName)
        {
            double dbLotNumber = 0;
            double iVersion = GetProjectVersion();
            // Version 6.5 or lower takes the first call in any mode. Version 7 takes the second
            // call unless DrawingPreparationMode equals the CADNEUTRAL name. The two overloads
            // take their arguments in different orders, so keep each call matched to its overload.
            if (iVersion <= 6.5 || Global.DrawingPreparationMode == Global.DP_Model.CADNEUTRAL.ToString())
            {
                dbLotNumber = ClsMarkCommonFunctions.ShowLotNumber(_Type, _BuildingName, _Location, _Project);
            }
            else
            {
                dbLotNumber = ClsMarkCommonFunctions.ShowLotNumber(_Project, _Type, _Location, _BuildingName,_FloorName);
            }

            return dbLotNumber;
        }

        /// <summary>
        /// Returns the handle of the first drawing bound (DrawingFile) mark on the given face, or an empty string
        /// when there is none.
        /// </summary>
        public static string GetDrawingBound(string _ObjectFace)
        {
            string result = string.Empty;
            ObjectHandle objhand = new ObjectHandle();
            DataTable dtobjhandle = objhand.Get(Global.DrawingFilePath + objhand.FileName);

            if (dtobjhandle != null && dtobjhandle.Rows.Count > 0)
            {
                // Select returns matches in table order, so "first" means the first such row
                // stored in the object handle file. The table's view is left unfiltered.
                DataRow[] dr = dtobjhandle.Select("ObjectType='" + CADLibrary.DrawingObjectType.DrawingFile.ToString() + "' and ObjectFace='" + _ObjectFace + "'");
                if (dr != null && dr.Length > 0)
                {
                    result = dr[0]["ObjHandle"].ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the handle of the first Site object with ObjectDir 'Site Boundary' whose
        /// ObjValue8 equals _TypeofSite, or an empty string when no row matches.
        /// </summary>
        public static string GetSiteBoundary(string _TypeofSite)
        {
            string result = string.Empty;
            ObjectHandle objhandle = new ObjectHandle();

            DataTable dtotbjhandle = objhandle.Get(Global.DrawingFilePath + objhandle.FileName);

            if (dtotbjhandle != null && dtotbjhandle.Rows.Count > 0)
            {
                DataRow[] dr = null;

                dr = dtotbjhandle.Select("ObjectType='" + CADLibrary.DrawingObjectType.Site.ToString() + "' and ObjValue8='" + _TypeofSite + "' and ObjectDir='Site Boundary'");


                if (dr != null && dr.Length > 0)
                {
                    result = dr[0]["ObjHandle"].ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the handle of the first Site object with ObjectDir 'Site' on face _Direction
        /// whose ObjValue8 equals _TypeofSite, and passes its ObjValue7 back through _Name. Both
        /// come back empty when nothing matches.
        /// </summary>
        public static string GetSiteHandle(out string _Name, string _Direction, string _TypeofSite)
        {
            string result = string.Empty;
            // An out parameter must be assigned on every path, so _Name starts empty and only a
            // match overwrites it.
            _Name = string.Empty;
            ObjectHandle objhand = new ObjectHandle();
            DataTable dtobjhandle = objhand.Get(Global.DrawingFilePath + objhand.FileName);

            if (dtobjhandle != null && dtobjhandle.Rows.Count > 0)
            {
                dtobjhandle.DefaultView.RowFilter = "ObjectType='" + CADLibrary.DrawingObjectType.Site.ToString() + "' and ObjectFace='" + _Direction + "'and ObjectDir='Site' and ObjValue8='" + _TypeofSite + "'";
                dtobjhandle = dtobjhandle.DefaultView.ToTable();

                if (dtobjhandle != null && dtobjhandle.Rows.Count > 0)
                {
                    result = dtobjhandle.Rows[0]["ObjHandle"].ToString();
                    _Name = dtobjhandle.Rows[0]["ObjValue7"].ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// Same filter as the overload above, returning only the handle.
        /// </summary>
        public static string GetSiteHandle(string _Direction, string _TypeofSite)
        {
            string result = string.Empty;

            ObjectHandle objhand = new ObjectHandle();
            DataTable dtobjhandle = objhand.Get(Global.DrawingFilePath + objhand.FileName);

            if (dtobjhandle != null && dtobjhandle.Rows.Count > 0)
            {
                dtobjhandle.DefaultView.RowFilter = "ObjectType='" + CADLibrary.DrawingObjectType.Site.ToString() + "' and ObjectFace='" + _Direction + "'and ObjectDir='Site' and ObjValue8='" + _TypeofSite + "'";
                dtobjhandle = dtobjhandle.DefaultView.ToTable();

                if (dtobjhandle != null && dtobjhandle.Rows.Count > 0)
                {
                    result = dtobjhandle.Rows[0]["ObjHandle"].ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true only when setback settings exist and the project has Site marks, and one of
        /// two cases holds. Either several road-facing GROSS sides exist with side selection off or
        /// a multiple-front display name set, or exactly one exists with side selection off. Every
        /// other path returns false.
        /// </summary>
        public static bool IsOpenRenameSiteBoundaryForm()
        {
            bool blOpen = true;

            string strMessage;

            SetbackSettings objSetback = new SetbackSettings();
            // When no setback settings dataset comes back, the defaults are written at once, after
            // validation.
            DataSet dsSetbacksettings = objSetback.GetDataSet(Global.DataRuleSetPath + objSetback.FileName);

            if (dsSetbacksettings == null)
            {
                // SiteSideNamingValidation gates every default write. Its message is discarded,
                // and on failure the method returns false without writing anything.
                if (!SiteSideNamingValidation(out strMessage))
                    return blOpen = false;
               
                // Writes eight Site records: Front, Left, Right and Rear, each once with GROSS and
                // once with NET, each paired with its face name in upper case. The same eight
                // calls repeat in four branches of this method, so a change to the defaults must
                // be made in all four.
                _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Front", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", "FRONT", "", "", "");
                _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Left", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", "LEFT", "", "", "");
                _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Right", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", "RIGHT", "", "", "");
                _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Rear", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", "REAR", "", "", "");

                _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Front", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", "FRONT", "", "", "");
                _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Left", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", "LEFT", "", "", "");
                _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Right", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", "RIGHT", "", "", "");
                _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Rear", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", "REAR", "", "", "");
             
                return blOpen = false;
            }
            else
            {
                // ObjType on the shared _Project is set to Site before GetMarkObjDetails and is
                // not restored afterwards.
                _Project.ObjType = CADLibrary.DrawingObjectType.Site;
                DataTable dtsite = _Project.GetMarkObjDetails();

                if (dtsite != null && dtsite.Rows.Count > 0)
                {
                    // Keeps site-side rows whose ObjValue5 starts with ROAD and whose ObjValue8
                    // starts with GROSS; LIKE with a trailing % is a prefix match. The count of
                    // these rows picks the branch: more than one, exactly one, or none.
                    dtsite.DefaultView.RowFilter = "ObjectDir='Site' and ObjValue5 Like 'ROAD%' and ObjValue8 Like 'GROSS%'";
                    dtsite = dtsite.DefaultView.ToTable();

                    if (dtsite != null && dtsite.Rows.Count > 1)
                    {
                        // Active is copied to a local before the next ReadSetbackSettings call
                        // reuses objSetback, so the decision keeps the side-selection value from
                        // this first read.
                        objSetback.ReadSetbackSettings(Global.DataRuleSetPath + objSetback.FileName, objSetback.SideSelectionTableName, UserType.SYSTEM.ToString());
                        bool blSidesSelection = objSetback.Active;

                        objSetback.ReadSetbackSettings(Global.DataRuleSetPath + objSetback.FileName, objSetback.MultipleFrontTableName, true);

                        // With several road-facing sides, defaults are written only when side
                        // selection is active and DisplayName is empty. Otherwise control falls
                        // through and the method returns true.
                        if (string.IsNullOrEmpty(objSetback.DisplayName) && blSidesSelection)
                        {
                            if (!SiteSideNamingValidation(out strMessage))
                                return blOpen = false;
                          
                            _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Front", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", "FRONT", "", "", "");
                            _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Left", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", "LEFT", "", "", "");
                            _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Right", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", "RIGHT", "", "", "");
                            _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Rear", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", "REAR", "", "", "");

                            _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Front", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", "FRONT", "", "", "");
                            _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Left", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", "LEFT", "", "", "");
                            _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Right", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", "RIGHT", "", "", "");
                            _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Rear", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", "REAR", "", "", "");

                            return blOpen = false;
                        }
                    }
                    else if (dtsite != null && dtsite.Rows.Count > 0)
                    {
                        objSetback.ReadSetbackSettings(Global.DataRuleSetPath + objSetback.FileName, objSetback.SideSelectionTableName, UserType.SYSTEM.ToString());
                        bool blSidesSelection = objSetback.Active;

                        // Exactly one road-facing side: defaults follow whenever side selection is
                        // active; otherwise the method returns true.
                        if (blSidesSelection)
                        {
                            if (!SiteSideNamingValidation(out strMessage))
                                return blOpen = false;

                            _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Front", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", "FRONT", "", "", "");
                            _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Left", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", "LEFT", "", "", "");
                            _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Right", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", "RIGHT", "", "", "");
                            _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Rear", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", "REAR", "", "", "");

                            _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Front", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", "FRONT", "", "", "");
                            _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Left", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", "LEFT", "", "", "");
                            _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Right", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", "RIGHT", "", "", "");
                            _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Rear", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", "REAR", "", "", "");

                            return blOpen = false;
                        }
                    }
                    else
                    {
                        // No road-facing GROSS side: defaults are written without reading side
                        // selection at all.
                        if (!SiteSideNamingValidation(out strMessage))
                            return blOpen = false;

                        _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Front", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", "FRONT", "", "", "");
                        _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Left", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", "LEFT", "", "", "");
                        _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Right", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", "RIGHT", "", "", "");
                        _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Rear", "Site", "", "", "", "", "", "", "GROSS", "", "", "", "", "", "", "", "", "", "REAR", "", "", "");

                        _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Front", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", "FRONT", "", "", "");
                        _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Left", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", "LEFT", "", "", "");
                        _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Right", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", "RIGHT", "", "", "");
                        _Project.UpdateObjectDetails(CADLibrary.DrawingObjectType.Site.ToString(), "Rear", "Site", "", "", "", "", "", "", "NET", "", "", "", "", "", "", "", "", "", "REAR", "", "", "");
                       
                        return blOpen = false;
                    }
                }
                else
                {
                    // The project has no Site marks: the result is false and nothing is written.
                    blOpen = false;
                }

                return blOpen;
            }
        }

        /// <summary>
        /// Returns the distinct non-empty values of one column, chosen by _Return (OBJVALUE5,
        /// OBJVALUE6 or OBJVALUE2, any case). Rows must be of _ObjectType and match each non-empty
        /// _Objvalue4, _Objvalue3 and _Objvalue2. Any other _Return, including the empty default,
        /// yields an empty array, and values keep their order of first appearance.
        /// </summary>
        public static string[] GetTypeOrNameFromMarkingObject(CADLibrary.DrawingObjectType _ObjectType, string _Objvalue4, string _Objvalue3, string _Objvalue2, string _Return = "", string _LikeName = "")
        {
            string[] tobereturn = new string[0];
            ObjectHandle objhandle = new ObjectHandle();
            DataTable dtgetmarkobj = objhandle.Get(Global.DrawingFilePath + objhandle.FileName);
            if (dtgetmarkobj != null && dtgetmarkobj.Rows.Count > 0)
            {
                // An empty string for any of the three value arguments drops that condition, so
                // three empty strings return values from every row of the type.
                string strfilter = "ObjectType='" + _ObjectType.ToString() + "'";

                if (_Objvalue4 != "")
                    strfilter = strfilter + " and ObjValue4='" + _Objvalue4 + "'";

                if (_Objvalue3 != "")
                    strfilter = strfilter + " and ObjValue3='" + _Objvalue3 + "'";

                if (_Objvalue2 != "")
                    strfilter = strfilter + " and ObjValue2='" + _Objvalue2 + "'";

                dtgetmarkobj.DefaultView.RowFilter = strfilter;
                dtgetmarkobj = dtgetmarkobj.DefaultView.ToTable();

                if (dtgetmarkobj != null && dtgetmarkobj.Rows.Count > 0)
                {
                    for (int i = 0; i <= dtgetmarkobj.Rows.Count - 1; i++)
                    {
                        if (_Return.ToUpper() == "OBJVALUE5")
                        {
                            if (!string.IsNullOrEmpty(dtgetmarkobj.Rows[i]["ObjValue5"].ToString()))
                            {
                                // Array.IndexOf uses string equality, so duplicates are removed
                                // case-sensitively: "Flat" and "FLAT" are both kept.
                                int i_index = Array.IndexOf(tobereturn, dtgetmarkobj.Rows[i]["ObjValue5"].ToString());
                                if (i_index == -1)
                                {
                                    // The array grows by one element per new value, and
                                    // Array.Resize copies the existing contents each time.
                                    Array.Resize(ref tobereturn, tobereturn.Length + 1);
                                    tobereturn[tobereturn.Length - 1] = dtgetmarkobj.Rows[i]["ObjValue5"].ToString();
                                }
                            }
                        }
                        else if (_Return.ToUpper() == "OBJVALUE6")
                        {
                            if (!string.IsNullOrEmpty(dtgetmarkobj.Rows[i]["ObjValue6"].ToString()))
                            {
                                // For OBJVALUE6, a non-empty _LikeName keeps only values that
                                // contain it, ignoring case. For example, "typ" keeps "Typical A"
                                // and "TYPICAL B" but drops "Ground".
                                if (_LikeName != "")
                                {
                                    if (dtgetmarkobj.Rows[i]["ObjValue6"].ToString().ToUpper().Contains(_LikeName.ToUpper()))
                                    {
                                        int i_index = Array.IndexOf(tobereturn, dtgetmarkobj.Rows[i]["ObjValue6"].ToString());
                                        if (i_index == -1)
                                        {
                                            Array.Resize(ref tobereturn, tobereturn.Length + 1);
                                            tobereturn[tobereturn.Length - 1] = dtgetmarkobj.Rows[i]["ObjValue6"].ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    int i_index = Array.IndexOf(tobereturn, dtgetmarkobj.Rows[i]["ObjValue6"].ToString());
                                    if (i_index == -1)
                                    {
                                        Array.Resize(ref tobereturn, tobereturn.Length + 1);
                                        tobereturn[tobereturn.Length - 1] = dtgetmarkobj.Rows[i]["ObjValue6"].ToString();
                                    }
                                }
                            }
                                
                        }
                        else if (_Return.ToUpper() == "OBJVALUE2")
                        {
                            if (!string.IsNullOrEmpty(dtgetmarkobj.Rows[i]["ObjValue2"].ToString()))
                            {
                                int i_index = Array.IndexOf(tobereturn, dtgetmarkobj.Rows[i]["ObjValue2"].ToString());

                                if (i_index == -1)
                                {
                                    Array.Resize(ref tobereturn, tobereturn.Length + 1);
                                    tobereturn[tobereturn.Length - 1] = dtgetmarkobj.Rows[i]["ObjValue2"].ToString();
                                }
                            }
                        }
                    }
                }
            }

            return tobereturn;
        }
        
        /// <summary>
        /// Replaces each name containing TYPICAL (any case) with the names
        /// ClsMarkCommonFunctions.GetNormalName returns for it and keeps other names as they are.
        /// Everything is flattened in input order, then NormalAndTypicalArraySort sets the final
        /// order. For example, {"Ground", "Typical 1"} becomes "Ground" followed by GetNormalName's
        /// names for "Typical 1". Calling with no arguments passes an empty array to the sort.
        /// </summary>
        public static string[] GetNormalNameFromCombine(params string[] SourceArray)
        {
            string[] SourceArrayNormalOnly = new string[0];
            for (int i = 0; i <= SourceArray.Length - 1; i++)
            {
                string[] namesplitted;
                if (SourceArray[i].ToUpper().Contains("TYPICAL"))
                    namesplitted = ClsMarkCommonFunctions.GetNormalName(SourceArray[i]);
                else
                    namesplitted = new string[] { SourceArray[i] };

                for (int j = 0; j <= namesplitted.Length - 1; j++)
                {
                    // Duplicates are kept, so a name produced twice reaches the sort twice.
                    Array.Resize(ref SourceArrayNormalOnly, SourceArrayNormalOnly.Length + 1);
                    SourceArrayNormalOnly[SourceArrayNormalOnly.Length - 1] = namesplitted[j];
                }
            }

            return NormalAndTypicalArraySort(SourceArrayNormalOnly);
        }
    }
}
