using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.AuthorDll.UserControls;
using GarmeDor.AutoPlan.AuthorDll.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Class {
    public partial class AuthorVerifyCommonFunctions {

        #region Update Parking Details
        /// <summary>
        /// Moves the parking and traffic-island marker rows to new floor names: 'Basement' becomes
        /// 'BASEMENT 1', 'Terrace' becomes 'ROOF' and 'Stilt' becomes 'STILT'. Each matching row is
        /// removed from the loaded table and rebuilt through the objHandle properties and AddRow
        /// rather than edited in place. Every exception is swallowed.
        /// </summary>
        private static void UpdateParkingDetails() {
            try {
                // Never reset inside the type loop, so once any row has been moved the save at the
                // end of every later type pass runs as well.
                bool IsUpdated = false;
                GarmeDor.AutoPlan.DL.XML.ObjectHandle objHandle = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                DataTable dtObjectHandle = objHandle.Get(Global.DrawingFilePath + objHandle.FileName, "");
                if ((dtObjectHandle != null) && (dtObjectHandle.Rows.Count > 0)) {
                    // The six length and width marker types that are moved; the three floor passes
                    // below run for each type in turn.
                    string[] ItemType = { GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.CAR_PARKING_LENGTH.ToString(), GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.CAR_PARKING_WIDTH.ToString(), GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.BUILDING_CAR_PARK_LENGTH.ToString(), GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.BUILDING_CAR_PARK_WIDTH.ToString(), GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.TRAFFIC_ISLANDLENGTH.ToString(), GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.TRAFFIC_ISLANDWIDTH.ToString() };
                    for (int i = 0; i < ItemType.Length; i++) {
                        string strExpression = string.Empty;
                        strExpression = "(ObjectType='" + ItemType[i] + "' and  ObjectDir='Basement')";
                        // Select returns an array snapshot, so removing rows from dtObjectHandle
                        // inside the foreach below does not disturb the enumeration.
                        DataRow[] dr = dtObjectHandle.Select(strExpression);
                        if ((dr != null) && (dr.Length != 0)) {
                            foreach (DataRow drData in dr) {
                                // objHandle serves as a one-row buffer refilled from each source
                                // row before AddRow. ObjectType, ObjHandle, ObjectFace, ObjValue2
                                // to ObjValue10, DrawingName and OriginalHandle are carried over,
                                // and only ObjectDir gets a new value.
                                objHandle.ObjectType = drData["ObjectType"].ToString();
                                objHandle.ObjHandle = drData["ObjHandle"].ToString();
                                objHandle.ObjectFace = drData["ObjectFace"].ToString();
                                objHandle.ObjectDir = "BASEMENT 1";
                                objHandle.ObjValue2 = drData["ObjValue2"].ToString();
                                objHandle.ObjValue3 = drData["ObjValue3"].ToString();
                                objHandle.ObjValue4 = drData["ObjValue4"].ToString();
                                objHandle.ObjValue5 = drData["ObjValue5"].ToString();
                                objHandle.ObjValue6 = drData["ObjValue6"].ToString();
                                objHandle.ObjValue7 = drData["ObjValue7"].ToString();
                                objHandle.ObjValue8 = drData["ObjValue8"].ToString();
                                objHandle.ObjValue9 = drData["ObjValue9"].ToString();
                                objHandle.ObjValue10 = drData["ObjValue10"].ToString();
                                objHandle.DrawingName = drData["DrawingName"].ToString();
                                objHandle.OriginalHandle = drData["OriginalHandle"].ToString();
                                // The old row leaves the loaded table, and the replacement with
                                // the new ObjectDir is added through AddRow.
                                dtObjectHandle.Rows.Remove(drData);
                                objHandle.AddRow();
                                IsUpdated = true;
                            }
                        }
                        strExpression = string.Empty;
                        strExpression = "(ObjectType='" + ItemType[i] + "' and  ObjectDir='Terrace')";
                        // Runs on what is left after the basement rows were removed, with the same
                        // copy and rebuild steps but ObjectDir set to ROOF.
                        dr = dtObjectHandle.Select(strExpression);
                        if ((dr != null) && (dr.Length != 0)) {
                            foreach (DataRow drData in dr) {
                                objHandle.ObjectType = drData["ObjectType"].ToString();
                                objHandle.ObjHandle = drData["ObjHandle"].ToString();
                                objHandle.ObjectFace = drData["ObjectFace"].ToString();
                                objHandle.ObjectDir = "ROOF";
                                objHandle.ObjValue2 = drData["ObjValue2"].ToString();
                                objHandle.ObjValue3 = drData["ObjValue3"].ToString();
                                objHandle.ObjValue4 = drData["ObjValue4"].ToString();
                                objHandle.ObjValue5 = drData["ObjValue5"].ToString();
                                objHandle.ObjValue6 = drData["ObjValue6"].ToString();
                                objHandle.ObjValue7 = drData["ObjValue7"].ToString();
                                objHandle.ObjValue8 = drData["ObjValue8"].ToString();
                                objHandle.ObjValue9 = drData["ObjValue9"].ToString();
                                objHandle.ObjValue10 = drData["ObjValue10"].ToString();
                                objHandle.DrawingName = drData["DrawingName"].ToString();
                                objHandle.OriginalHandle = drData["OriginalHandle"].ToString();
                                dtObjectHandle.Rows.Remove(drData);
                                objHandle.AddRow();
                                IsUpdated = true;
                            }
                        }
                        // Created once per type and used only for the stilt check below.
                        GarmeDor.AutoPlan.DL.XML.FloorDetails objFloor = new GarmeDor.AutoPlan.DL.XML.FloorDetails();
                        strExpression = string.Empty;
                        strExpression = "(ObjectType='" + ItemType[i] + "' and  ObjectDir='Stilt')";
                        dr = dtObjectHandle.Select(strExpression);
                        if ((dr != null) && (dr.Length != 0)) {
                            foreach (DataRow drData in dr) {
                                objHandle.ObjectType = drData["ObjectType"].ToString();
                                objHandle.ObjHandle = drData["ObjHandle"].ToString();
                                objHandle.ObjectFace = drData["ObjectFace"].ToString();
                                objHandle.ObjectDir = "STILT";
                                objHandle.ObjValue2 = drData["ObjValue2"].ToString();
                                objHandle.ObjValue3 = drData["ObjValue3"].ToString();
                                objHandle.ObjValue4 = drData["ObjValue4"].ToString();
                                objHandle.ObjValue5 = drData["ObjValue5"].ToString();
                                objHandle.ObjValue6 = drData["ObjValue6"].ToString();
                                objHandle.ObjValue7 = drData["ObjValue7"].ToString();
                                objHandle.ObjValue8 = drData["ObjValue8"].ToString();
                                objHandle.ObjValue9 = drData["ObjValue9"].ToString();
                                objHandle.ObjValue10 = drData["ObjValue10"].ToString();
                                objHandle.DrawingName = drData["DrawingName"].ToString();
                                objHandle.OriginalHandle = drData["OriginalHandle"].ToString();
                                dtObjectHandle.Rows.Remove(drData);
                                // A stilt row is re-added only when IsStiltAvailable accepts the
                                // value in its ObjValue4. Otherwise the row, already removed
                                // above, is dropped. IsUpdated is still set, so a pure removal is
                                // saved too.
                                if (objFloor.IsStiltAvailable(objHandle.ObjValue4, null)) {
                                    objHandle.AddRow();
                                }
                                IsUpdated = true;
                            }
                        }
                        // Writes objHandle.Data rather than dtObjectHandle, which the other
                        // methods here save. Because this sits inside the type loop, every type
                        // pass that follows a change writes the file again.
                        if (IsUpdated == true)
                            objHandle.Save(objHandle.Data, Global.DrawingFilePath + objHandle.FileName);
                    }
                }
            }
            catch (Exception) {
                // Any failure ends the method without a message to the user, and it is only
                // recorded when Global.ProposedLog is on. Saves already made for earlier types
                // stay on disk.
                if (GarmeDor.AutoPlan.Library.Class.Global.ProposedLog) {
                    GarmeDor.AutoPlan.Library.Class.ErrorLogWriter log = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                    log.CadErrorLog("Error in Update Parking Details", GarmeDor.AutoPlan.Library.Class.Global.ApplicationNo, GarmeDor.AutoPlan.Library.Class.Global.ProjectName, "", "", "", "");
                }
            }
        }

        #endregion

        #region UpdateFloorSubLevelDetails
        /// <summary>
        /// Copies FloorName into a FloorDisplayName column on both floor tables. On the
        /// floor-details table it also fills FloorSubLevel1, FloorSubLevel2 and
        /// FloorLevelHierarchy, creating each column when missing. The dataset is saved back
        /// whenever it loads, whether or not anything changed.
        /// </summary>
        public static void UpdateFloorSubLevelDetails() {
            try {
                // Floor Details
                GarmeDor.AutoPlan.DL.XML.FloorDetails objFloor = new GarmeDor.AutoPlan.DL.XML.FloorDetails();
                DataSet dsFloor = objFloor.GetDataSet(Global.DrawingFilePath + objFloor.FileName);
                if (dsFloor != null) {
                    // Tables are looked up by name. A missing typical-floor table is skipped
                    // below, but a missing floor-details table leaves dtFloor null, and the loop
                    // throws into the catch.
                    DataTable dtFloor = dsFloor.Tables[objFloor.FloorDetailsTableName];
                    DataTable dtTypicalFloor = dsFloor.Tables[objFloor.TypicalFloorTableName];
                    if (dtTypicalFloor != null) {
                        for (int j = 0; j < dtTypicalFloor.Rows.Count; j++) {
                            // The column check sits inside the row loop, so a typical-floor table
                            // with no rows never gets the FloorDisplayName column.
                            if (dsFloor.Tables[objFloor.TypicalFloorTableName].Columns["FloorDisplayName"] == null)
                                dsFloor.Tables[objFloor.TypicalFloorTableName].Columns.Add("FloorDisplayName", typeof(System.String));
                            dtTypicalFloor.Rows[j]["FloorDisplayName"] = dtTypicalFloor.Rows[j]["FloorName"].ToString();
                        }
                    }
                    for (int i = 0; i < dtFloor.Rows.Count; i++) {
                        if (dsFloor.Tables[objFloor.FloorDetailsTableName].Columns["FloorDisplayName"] == null)
                            dsFloor.Tables[objFloor.FloorDetailsTableName].Columns.Add("FloorDisplayName", typeof(System.String));
                        dtFloor.Rows[i]["FloorDisplayName"] = dtFloor.Rows[i]["FloorName"].ToString();
                        // Both sub-levels default to 0. Only floors whose FloorName contains the
                        // upper-case text GROUND get sub-level 1 set to 2, because string.Contains
                        // compares case-sensitively.
                        int intSubLevel1 = 0;
                        int intSubLevel2 = 0;
                        if (dtFloor.Rows[i]["FloorName"].ToString().Contains("GROUND"))
                            intSubLevel1 = 2;
                        if (dsFloor.Tables[objFloor.FloorDetailsTableName].Columns["FloorSubLevel1"] == null)
                            dsFloor.Tables[objFloor.FloorDetailsTableName].Columns.Add("FloorSubLevel1", typeof(System.Int32));
                        dtFloor.Rows[i]["FloorSubLevel1"] = intSubLevel1;
                        if (dsFloor.Tables[objFloor.FloorDetailsTableName].Columns["FloorSubLevel2"] == null)
                            dsFloor.Tables[objFloor.FloorDetailsTableName].Columns.Add("FloorSubLevel2", typeof(System.Int32));
                        dtFloor.Rows[i]["FloorSubLevel2"] = intSubLevel2;
                        if (dsFloor.Tables[objFloor.FloorDetailsTableName].Columns["FloorLevelHierarchy"] == null)
                            dsFloor.Tables[objFloor.FloorDetailsTableName].Columns.Add("FloorLevelHierarchy", typeof(System.String));
                        // Built as level.sub1.sub2, overwriting any earlier value. FloorLevel 3 on
                        // "THIRD FLOOR" gives "3.0.0", and FloorLevel 0 on "GROUND FLOOR" gives
                        // "0.2.0".
                        dtFloor.Rows[i]["FloorLevelHierarchy"] = dtFloor.Rows[i]["FloorLevel"].ToString() + "." + intSubLevel1 + "." + intSubLevel2;
                    }
                    DataSet dsSaveFloorInformation = objFloor.AddTableInDataSet(dsFloor);
                    objFloor.SaveDataSet(dsSaveFloorInformation, Global.DrawingFilePath + objFloor.FileName);
                }
            }
            catch (Exception Ex) {
                // Unlike the other updaters, errors here are shown to the user in a message box
                // instead of being logged.
                CommonFunction.ShowMessageBox(Ex.Message.ToString());
            }
        }
        #endregion

        #region UpdateBoundaryWallHeightDetails
        /// <summary>
        /// Renames the two old boundary wall face names in place. 'Ground Level' becomes 'Road
        /// Level' and 'Compound Wall Level' becomes 'Boundary Wall Top Level', and in both cases
        /// ObjValue2 is cleared and ObjValue5 is set to 'Normal Section'. Rows are edited directly,
        /// so dtObjectHandle itself is saved.
        /// </summary>
        public static void UpdateBoundaryWallHeightDetails() {
            try {
                bool IsUpdated = false;
                GarmeDor.AutoPlan.DL.XML.ObjectHandle objHandle = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                DataTable dtObjectHandle = objHandle.Get(Global.DrawingFilePath + objHandle.FileName, "");
                if ((dtObjectHandle != null) && (dtObjectHandle.Rows.Count > 0)) {
                    string strExpression = string.Empty;
                    // The new face names match neither filter, so a second run finds no rows and
                    // skips the save.
                    strExpression = "(ObjectType='" + GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.BOUNDARY_WALL.ToString() + "' and  ObjectFace='Ground Level')";
                    DataRow[] dr = dtObjectHandle.Select(strExpression);
                    if ((dr != null) && (dr.Length != 0)) {
                        foreach (DataRow drData in dr) {
                            drData["ObjectFace"] = "Road Level";
                            drData["ObjValue2"] = "";
                            drData["ObjValue5"] = "Normal Section";
                            IsUpdated = true;
                        }
                    }
                    strExpression = string.Empty;
                    strExpression = "(ObjectType='" + GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.BOUNDARY_WALL.ToString() + "' and  ObjectFace='Compound Wall Level')";
                    dr = dtObjectHandle.Select(strExpression);
                    if ((dr != null) && (dr.Length != 0)) {
                        foreach (DataRow drData in dr) {
                            drData["ObjectFace"] = "Boundary Wall Top Level";
                            drData["ObjValue2"] = "";
                            drData["ObjValue5"] = "Normal Section";
                            IsUpdated = true;
                        }
                    }
                    if (IsUpdated == true)
                        objHandle.Save(dtObjectHandle, Global.DrawingFilePath + objHandle.FileName);
                }
            }
            catch (Exception) {
                if (GarmeDor.AutoPlan.Library.Class.Global.ProposedLog) {
                    GarmeDor.AutoPlan.Library.Class.ErrorLogWriter log = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                    log.CadErrorLog("Error in Update Boundary Wall Height Details", GarmeDor.AutoPlan.Library.Class.Global.ApplicationNo,
                    GarmeDor.AutoPlan.Library.Class.Global.ProjectName, "", "","","");
                }
            }
        }
        #endregion

        #region Update Site Details
        /// <summary>
        /// Sets ObjValue8 to GROSS on every SITE row whatever it held before, including any row
        /// already marked NET. The file is saved only when at least one SITE row exists.
        /// </summary>
        public static void UpdateSiteDetails() {
            try {
                bool IsUpdated = false;
                GarmeDor.AutoPlan.DL.XML.ObjectHandle objHandle = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                DataTable dtObjectHandle = objHandle.Get(Global.DrawingFilePath + objHandle.FileName, "");
                if ((dtObjectHandle != null) && (dtObjectHandle.Rows.Count > 0)) {
                    string strExpression = "ObjectType='" + GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.SITE.ToString() + "'";
                    DataRow[] dr = dtObjectHandle.Select(strExpression);
                    if ((dr != null) && (dr.Length != 0)) {
                        foreach (DataRow drData in dr) {
                            drData["ObjValue8"] = "GROSS";
                            IsUpdated = true;
                        }
                    }
                    if (IsUpdated == true)
                        objHandle.Save(dtObjectHandle, Global.DrawingFilePath + objHandle.FileName);
                }
            }
            catch (Exception) {
                if (GarmeDor.AutoPlan.Library.Class.Global.ProposedLog) {
                    GarmeDor.AutoPlan.Library.Class.ErrorLogWriter log = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                    log.CadErrorLog("Error in Update Site Details", GarmeDor.AutoPlan.Library.Class.Global.ApplicationNo, GarmeDor.AutoPlan.Library.Class.Global.ProjectName, "", "", "","");
                }
            }
        }
        #endregion

        #region Update Road Centre Line
        /// <summary>
        /// The whole ObjectFace value is replaced, not just the word. "Road Center" becomes
        /// "Centre", not "Road Centre". Faces already reading Centre do not contain Center, so a
        /// rerun changes nothing and skips the save.
        /// </summary>
        private static void UpdateRoadCentreLine() {
            try {
                bool IsUpdated = false;
                GarmeDor.AutoPlan.DL.XML.ObjectHandle objHandle = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                DataTable dtObjectHandle = objHandle.Get(Global.DrawingFilePath + objHandle.FileName, "");
                if ((dtObjectHandle != null) && (dtObjectHandle.Rows.Count > 0)) {
                    string strExpression = "ObjectType='" + GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.ROAD_CENTER_LINE.ToString() + "'";
                    DataRow[] dr = dtObjectHandle.Select(strExpression);
                    if ((dr != null) && (dr.Length != 0)) {
                        foreach (DataRow drData in dr) {
                            if (drData["ObjectFace"].ToString().Contains("Center")) {
                                drData["ObjectFace"] = "Centre";
                                IsUpdated = true;
                            }
                        }
                    }
                    if (IsUpdated == true)
                        objHandle.Save(dtObjectHandle, Global.DrawingFilePath + objHandle.FileName);
                }
            }
            catch (Exception) {
                if (GarmeDor.AutoPlan.Library.Class.Global.ProposedLog) {
                    GarmeDor.AutoPlan.Library.Class.ErrorLogWriter log = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                    log.CadErrorLog("Error in Update Road Centre Line Details", GarmeDor.AutoPlan.Library.Class.Global.ApplicationNo, GarmeDor.AutoPlan.Library.Class.Global.ProjectName, "", "", "","");
                }
            }
        }
        #endregion

        #region UpdateSitePlotType
        /// <summary>
        /// Fills an empty ObjValue12 with SINGLE on SITE rows. Values that are already set are left
        /// as they are.
        /// </summary>
        private static void UpdateSitePlotType() {
            try {
                bool IsUpdated = false;
                GarmeDor.AutoPlan.DL.XML.ObjectHandle objHandle = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                DataTable dtObjectHandle = objHandle.Get(Global.DrawingFilePath + objHandle.FileName, "");
                if ((dtObjectHandle != null) && (dtObjectHandle.Rows.Count > 0)) {
                    // Rows only qualify once ObjValue8 holds GROSS or NET, which UpdateSiteDetails
                    // writes. On a file lacking those values, that method must run first or
                    // nothing is selected.
                    string strExpression = "ObjectType='" + GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.SITE.ToString() + "' and (ObjValue8 ='GROSS' or ObjValue8 ='NET')";
                    DataRow[] dr = dtObjectHandle.Select(strExpression);
                    if ((dr != null) && (dr.Length != 0)) {
                        foreach (DataRow drData in dr) {
                            // If the table has no ObjValue12 column, this indexer throws, the
                            // catch swallows the error and nothing is saved.
                            if (drData["ObjValue12"].ToString() == "") {
                                drData["ObjValue12"] = "SINGLE";
                                IsUpdated = true;
                            }
                        }
                    }
                    if (IsUpdated == true)
                        objHandle.Save(dtObjectHandle, Global.DrawingFilePath + objHandle.FileName);
                }
            }
            catch (Exception) {
                if (GarmeDor.AutoPlan.Library.Class.Global.ProposedLog) {
                    GarmeDor.AutoPlan.Library.Class.ErrorLogWriter log = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                    log.CadErrorLog("Error in Update Road Centre Line Details", GarmeDor.AutoPlan.Library.Class.Global.ApplicationNo, GarmeDor.AutoPlan.Library.Class.Global.ProjectName, "", "", "","");
                }
            }
        }
        #endregion

        #region Old Marking Drawing to New Marking Drawing
        /// <summary>
        /// Public entry point for moving the parking markers to the new floor names; it runs only
        /// UpdateParkingDetails.
        /// </summary>
        public static void UpdateOldMarkingDetails() {
            UpdateParkingDetails();
        }
        #endregion

        #region Update Lift Floor Details
        /// <summary>
        /// Rewrites LIFT floor ranges in ObjValue3 that mention a typical floor. An end containing
        /// TYPICAL is replaced by a name from GetFloorName: the first entry for the start and the
        /// last entry for the end.
        /// </summary>
        private static void UpdateLiftFloorDetails() {
            try {
                bool IsUpdated = false;
                GarmeDor.AutoPlan.DL.XML.ObjectHandle objHandle = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                DataTable dtObjectHandle = objHandle.Get(Global.DrawingFilePath + objHandle.FileName, "");
                if ((dtObjectHandle != null) && (dtObjectHandle.Rows.Count > 0)) {
                    string strExpression = "ObjectType='" + GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.LIFT.ToString() + "'";
                    DataRow[] dr = dtObjectHandle.Select(strExpression);
                    if ((dr != null) && (dr.Length != 0)) {
                        foreach (DataRow drData in dr) {
                            if (drData["ObjValue3"].ToString().Contains("TYPICAL")) {
                                // ObjValue3 is read as "start-end". With no hyphen, index 1 throws
                                // and the catch drops the whole run unsaved. With two or more
                                // hyphens, the parts after the second are lost when the value is
                                // rebuilt. For the same reason this must run before
                                // UpdateHyphenToTilde replaces the separator.
                                string StartFloor = drData["ObjValue3"].ToString().Split('-')[0].ToString();
                                string EndFloor = drData["ObjValue3"].ToString().Split('-')[1].ToString();
                                string FloorStatus = drData["ObjValue3"].ToString();
                                if (StartFloor.Contains("TYPICAL")) {
                                    string[] FloorName = GetFloorName(StartFloor);
                                    StartFloor = FloorName[0];
                                }
                                if (EndFloor.Contains("TYPICAL")) {
                                    string[] FloorName = GetFloorName(EndFloor);
                                    EndFloor = FloorName[FloorName.Length - 1];
                                }
                                // Only rows whose value contains TYPICAL reach this point, so
                                // other ranges are never rewritten.
                                FloorStatus = StartFloor + "-" + EndFloor;
                                drData["ObjValue3"] = FloorStatus;
                                IsUpdated = true;
                            }
                        }
                    }
                    if (IsUpdated == true)
                        objHandle.Save(dtObjectHandle, Global.DrawingFilePath + objHandle.FileName);
                }
            }
            catch (Exception) {
                if (GarmeDor.AutoPlan.Library.Class.Global.ProposedLog) {
                    GarmeDor.AutoPlan.Library.Class.ErrorLogWriter log = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                    log.CadErrorLog("Error in Update Lift Floor Details", GarmeDor.AutoPlan.Library.Class.Global.ApplicationNo, GarmeDor.AutoPlan.Library.Class.Global.ProjectName, "", "", "","");
                }
            }
        }
        #endregion

        #region Check Lift Start and End Floor Wrongly Marked
        /// <summary>
        /// Returns true as soon as any lift group has a start or end floor that
        /// CheckStartandEndFloor flags, checking each distinct ObjValue2 value once. It writes
        /// nothing back and has no exception handler, so errors reach the caller.
        /// </summary>
        private static bool IsLiftStartandEndFloorWronglyMarked() {
            bool IsWronglyMarked = false;
            GarmeDor.AutoPlan.DL.XML.ObjectHandle objHandle = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
            DataTable dtObjectHandle = objHandle.Get(Global.DrawingFilePath + objHandle.FileName, "");
            if ((dtObjectHandle != null) && (dtObjectHandle.Rows.Count > 0)) {
                // The filter followed by ToTable produces a separate copy holding only LIFT rows;
                // later RowFilter changes act on that copy's view.
                dtObjectHandle.DefaultView.RowFilter = "ObjectType='" + GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.LIFT.ToString() + "'";
                dtObjectHandle = dtObjectHandle.DefaultView.ToTable();
                if ((dtObjectHandle != null) && (dtObjectHandle.Rows.Count > 0)) {
                    GarmeDor.AutoPlan.DL.XML.FloorDetails objFloor = new GarmeDor.AutoPlan.DL.XML.FloorDetails();
                    dtObjectHandle.DefaultView.Sort = "ObjValue2";
                    // Distinct ObjValue2 values, taken from the sorted view, so groups are visited
                    // in ObjValue2 order.
                    DataTable dtIndex = dtObjectHandle.DefaultView.ToTable(true, "ObjValue2");
                    foreach (DataRow drIndex in dtIndex.Rows) {
                        // Each pass replaces the previous filter. Only the group's 'Area' rows are
                        // kept, and of those only the first is used.
                        dtObjectHandle.DefaultView.RowFilter = "ObjValue2='" + drIndex["ObjValue2"].ToString() + "' and ObjectFace='Area'";
                        DataTable dt = dtObjectHandle.DefaultView.ToTable();
                        if ((dt != null) && (dt.Rows.Count > 0)) {
                            string strblock = dt.Rows[0]["ObjValue4"].ToString();
                            string StartFloor = dt.Rows[0]["ObjValue3"].ToString().Split('-')[0].ToString();
                            // Called with the block from ObjValue4 and the start floor name, after
                            // which the level is read from objFloor.FloorLevel. The same object is
                            // reused for the end floor, so each level must be copied out before
                            // the next call.
                            objFloor.ReadFloorDetails(Global.DrawingFilePath, strblock, (int)EnumFloorDetailList.FloorName, "", StartFloor, false);
                            int intStartFloorLevel = objFloor.FloorLevel;
                            string EndFloor = dt.Rows[0]["ObjValue3"].ToString().Split('-')[1].ToString();
                            objFloor.ReadFloorDetails(Global.DrawingFilePath, strblock, (int)EnumFloorDetailList.FloorName, "", EndFloor, false);
                            int intEndFloorLevel = objFloor.FloorLevel;
                            // The start level is checked alone with the flag true; the end level
                            // is checked with the flag false and the start level passed along.
                            if (CheckStartandEndFloor(strblock, intStartFloorLevel.ToString(), true, "")) {
                                return IsWronglyMarked = true;
                            }
                            if (CheckStartandEndFloor(strblock, intEndFloorLevel.ToString(), false, intStartFloorLevel.ToString())) {
                                return IsWronglyMarked = true;
                            }
                        }

                    }
                }
            }
            return IsWronglyMarked;
        }
        #endregion

        #region UpdateStaircaseConstructionType
        /// <summary>
        /// Update the construction type to New for the staircase step
        /// </summary>
        public static void UpdateStaircaseConstructionType(string _UseCategory) {
            // Overwrites ObjValue11, ObjValue12 and ObjValue13 on every STAIRCASE row with New,
            // the given category and DOGLEGGED. There is no exception handler. The same ObjValue12
            // column holds the plot type on SITE rows, since its meaning depends on ObjectType.
            GarmeDor.AutoPlan.DL.XML.ObjectHandle objHandle = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
            DataTable dtObjectHandle = objHandle.Get(Global.DrawingFilePath + objHandle.FileName, "");
            if ((dtObjectHandle != null) && (dtObjectHandle.Rows.Count > 0)) {
                DataRow[] drData = dtObjectHandle.Select("ObjectType='" + GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.STAIRCASE.ToString() + "'");
                if ((drData != null) && (drData.Length != 0)) {
                    // Adds ObjValue11 to ObjValue15 when missing so the writes below have columns
                    // to land in; ObjValue14 and ObjValue15 are added but not written here.
                    if (dtObjectHandle.Columns["ObjValue11"] == null)
                        dtObjectHandle.Columns.Add("ObjValue11", typeof(System.String), "");
                    if (dtObjectHandle.Columns["ObjValue12"] == null)
                        dtObjectHandle.Columns.Add("ObjValue12", typeof(System.String), "");
                    if (dtObjectHandle.Columns["ObjValue13"] == null)
                        dtObjectHandle.Columns.Add("ObjValue13", typeof(System.String), "");
                    if (dtObjectHandle.Columns["ObjValue14"] == null)
                        dtObjectHandle.Columns.Add("ObjValue14", typeof(System.String), "");
                    if (dtObjectHandle.Columns["ObjValue15"] == null)
                        dtObjectHandle.Columns.Add("ObjValue15", typeof(System.String), "");
                    foreach (DataRow dr in drData) {
                        dr["ObjValue11"] = "New";
                        dr["ObjValue12"] = _UseCategory;
                        dr["ObjValue13"] = "DOGLEGGED";
                    }
                    // Saved whenever any staircase row exists, even if the values were already the
                    // same.
                    objHandle.Save(dtObjectHandle, Global.DrawingFilePath + objHandle.FileName);
                }
            }
        }
        #endregion

        #region Update AutoPlan Version
        /// <summary>
        /// Update Autoplan Version
        /// </summary>
        private static void UpdateAutoPlanVersion(bool _MessageShow) {
            // Writes Global.AutoPlanVersion into AutoplanVersion on every project-information row
            // and saves, so the file records the running version.
            GarmeDor.AutoPlan.DL.XML.BasicProjectDetails objbasicDetails = new GarmeDor.AutoPlan.DL.XML.BasicProjectDetails();
            DataSet dsBasicProject = objbasicDetails.GetDataSet(Global.DrawingFilePath + objbasicDetails.FileName);
            if (dsBasicProject != null) {
                // A missing project-information table throws here, and nothing in this method
                // catches it.
                for (int i = 0; i <= dsBasicProject.Tables[objbasicDetails.ProjectInformTabName].Rows.Count - 1; i++) {
                    dsBasicProject.Tables[objbasicDetails.ProjectInformTabName].Rows[i]["AutoplanVersion"] = Global.AutoPlanVersion;
                }
                // Saved even when the table has no rows. The message below appears only if the
                // dataset loaded at all.
                objbasicDetails.SaveDataSet(dsBasicProject, Global.DrawingFilePath + objbasicDetails.FileName);
                if (_MessageShow)
                    CommonFunction.ShowMessageBox("Project Upgraded", "Upgrade", GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Warning, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.OK);
            }
        }

        #endregion

        #region for AAP File
        /// <summary>
        /// Updates only the first row of the AAP file, storing Global.ProjectName and the AAP
        /// file's own full path. Always returns true, even when the file was missing or empty and
        /// nothing was saved.
        /// </summary>
        public static bool UpdateAAPFile() {
            GarmeDor.AutoPlan.DL.XML.Base objbase = new GarmeDor.AutoPlan.DL.XML.Base();
            DataTable dt = objbase.Get(Global.DrawingFilePath + Global.AAPFileName, "");
            if (dt != null && dt.Rows.Count > 0) {
                dt.Rows[0]["ProjectName"] = Global.ProjectName;
                dt.Rows[0]["UserFilePath"] = Global.DrawingFilePath + Global.AAPFileName;
                objbase.Save(dt, Global.DrawingFilePath + Global.AAPFileName);
            }
            return true;
        }
        #endregion

        #region UpdateHyphenToTilde
        /// <summary>
        /// Replace the hyphen with a tilde in the floor values
        /// </summary>
        public static void UpdateHyphenToTilde() {
            // Replaces '-' with '~' in the column that holds each type's floor values. That is
            // ObjValue6 for the two carpet area types, ObjValue10 for STAIRCASE and
            // SALE_AREA_TEXT, and ObjValue3 for LIFT. A lift ObjValue3 of "1-5" becomes "1~5".
            try {
                string[] item = { GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.CARPETAREA1RECTANGLE.ToString(), GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.CARPETAREA1CIRCLEDIM.ToString(), GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.STAIRCASE.ToString(), GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.LIFT.ToString(), GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.SALE_AREA_TEXT.ToString() };
                for (int i = 0; i < item.Length; i++) {
                    bool IsUpdated = false;
                    // A fresh handler and table for each type, so each pass starts from what the
                    // previous pass saved.
                    GarmeDor.AutoPlan.DL.XML.ObjectHandle objHandle = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                    DataTable dtObjectHandle = objHandle.Get(Global.DrawingFilePath + objHandle.FileName, "");
                    if (dtObjectHandle != null && dtObjectHandle.Rows.Count > 0) {
                        string strExpression = "ObjectType='" + item[i].ToString() + "'";
                        DataRow[] dr = dtObjectHandle.Select(strExpression);
                        if (dr != null && dr.Length != 0) {
                            foreach (DataRow drData in dr) {
                                // IsUpdated is set for every matching row even when its value had
                                // no hyphen, so the file is saved whenever a row of the type
                                // exists.
                                if (item[i].ToString() == GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.CARPETAREA1RECTANGLE.ToString() || item[i].ToString() == GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.CARPETAREA1CIRCLEDIM.ToString()) {
                                    drData["ObjValue6"] = drData["ObjValue6"].ToString().Replace('-', '~');
                                    IsUpdated = true;
                                }
                                if (item[i].ToString() == GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.STAIRCASE.ToString() || item[i].ToString() == GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.SALE_AREA_TEXT.ToString()) {
                                    drData["ObjValue10"] = drData["ObjValue10"].ToString().Replace('-', '~');
                                    IsUpdated = true;
                                }
                                if (item[i].ToString() == GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.LIFT.ToString()) {
                                    drData["ObjValue3"] = drData["ObjValue3"].ToString().Replace('-', '~');
                                    IsUpdated = true;
                                }
                            }
                        }
                        // Saved per type, so a failure in a later pass leaves the earlier passes'
                        // changes on disk.
                        if (IsUpdated == true)
                            objHandle.Save(dtObjectHandle, Global.DrawingFilePath + objHandle.FileName);
                    }
                }
            }
            catch (Exception) {
                if (GarmeDor.AutoPlan.Library.Class.Global.ProposedLog) {
                    GarmeDor.AutoPlan.Library.Class.ErrorLogWriter log = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                    log.CadErrorLog("Error in Update Lift Floor Details", GarmeDor.AutoPlan.Library.Class.Global.ApplicationNo,
                    GarmeDor.AutoPlan.Library.Class.Global.ProjectName,"","","","");
                }
            }
        }
        #endregion
    }
}
