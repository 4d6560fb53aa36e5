/*
 * Opens the marking, highlighting and viewing windows for one kind of regulatory drawing item,
 * chosen by turning an integer grid row index into a DrawingObjectType. MarkRegulatoryItems and
 * HighLightRegItems share one cached form per item type and differ mainly in the HighLightAll flag
 * and in which preconditions they check. ViewRegItems uses a separate set of cached view forms and
 * runs verification checks first. Each path runs CloseMarkingForms, reuses or recreates the cached
 * form, attaches the caller's CadObj, refreshes the CAD object, embeds the drawing with
 * ShowDrawingFile(handle), and then either shows the form or hides the drawing and closes the form
 * with a message. The checks change _Project.ObjType before each GetMarkObjDetails call, so the
 * caller's project keeps the last type that was queried.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using GarmeDor.AutoPlan.CADLibrary;

namespace GarmeDor.AutoPlan.AuthorDll.Class
{
    /// <summary>
    /// Keeps one instance of each marking and viewing form, so repeated requests on the same
    /// BaseGridLoadDetails object bring back the same window instead of opening duplicates. A form
    /// is rebuilt only after it has been disposed, for example after the user closes it.
    /// </summary>
    public class BaseGridLoadDetails
    {
        /// <summary>
        /// Marking-form cache: each field stays null until its item type is first requested.
        /// MarkRegulatoryItems and HighLightRegItems both read and write these fields, so a form
        /// opened by one method is reused by the other.
        /// </summary>
        Forms.frmMarkDrawingBound _FrmMarkDrawingBound;
        Forms.frmMarkSiteBoundary _FrmMarkSiteBoundary;
        Forms.frmMarkRoad _FrmMarkRoad;
        Forms.frmMarkBuildingBoundary _FrmMarkBuildingBoundary;
        Forms.frmMarkMeansOfAccess _FrmMarkMeansOfAccess;
        Forms.frmBuildingArea _FrmMarkBuildingArea;
        Forms.frmMarkStairCase _FrmMarkStairCase;
        /// <summary>
        /// Shared by the stack, car, truck, visitor and loading/unloading parking cases in
        /// HighLightRegItems. Each case sets Four_wheeler_type before showing it, so only one of
        /// these parking kinds can be open at a time.
        /// </summary>
        Forms.frmMarkParking _FrmMarkParking;
        /// <summary>
        /// Used only by the parking-area case of HighLightRegItems, and only in CADNEUTRAL
        /// preparation mode.
        /// </summary>
        Forms.frmMarkParkingArea _FrmMarkParkingArea;
        Forms.frmMarkRamp _FrmMarkRamp;
        Forms.frmMarkRainWaterHarvesting _frmMarkRainWaterHarvesting;
        /// <summary>
        /// Used only by the two-wheeler case of HighLightRegItems. The marking method reports that
        /// item as unavailable.
        /// </summary>
        Forms.frmMarkTwoWheelerParking _FrmMarkTwoWheelerParking;
        Forms.frmMarkBoundaryWallLevel _FrmMarkBoundaryWall;
        Forms.frmMarkProjectionInOpenSpace _FrmMarkProjectionInOpenSpace;
        Forms.frmMarkPhysicallyChallenged _FrmMarkPhysicallyChallenged;
        Forms.frmMarkPorch _FrmMarkPorch;
        Forms.frmMarkPlantation _FrmMarkPlantation;
        Forms.frmMarkOpenSpaceAndVentilationShaft _FrmMarkOpenSpaceAndVentilationShaft;
        Forms.frmMarkRoomSize _FrmMarkRoomSize;
        /// <summary>
        /// Written without the Forms qualifier used by its neighbours, so the name resolves through
        /// the enclosing namespaces or the using directives.
        /// </summary>
        frmMarkBuildingLevel _FrmMarkBuildingLevel;
        Forms.frmMarkPremises _FrmMarkPremises;
        Forms.frmMarkPathWay _FrmMarkPathWay;
        Forms.frmMarkTravelDistance _FrmMarkTravelDistance;
        Forms.frmMarkParapet _FrmMarkParapet;
        Forms.frmMarkStructuresAboveTerraceLevel _FrmMarkStructuresAboveTerraceLevel;
        Forms.frmMarkPassage _FrmMarkPassage;
        Forms.frmMarkLift _FrmMarkLift;
        Forms.frmMarkGarage _FrmMarkGarage;
        Forms.frmMarkLoft _FrmMarkLoft;
        Forms.frmMarkCupboard _FrmMarkCupboard;
        Forms.frmMarkSepticTank _FrmMarkSepticTank;
        Forms.frmMarkWaterTank _FrmMarkWaterTank;
        Forms.frmMarkAccessoryBuilding _FrmMarkAccessoryBuilding;
        Forms.frmMarkDriveway _FrmMarkDriveway;
        Forms.frmMarkOpenSpace _FrmMarkOpenSpace;
        Forms.frmMarkParkingSpace _FrmMarkParkingSpace;
        Forms.frmMarkDeductionsFromSite _FrmMarkDeductionsFromSite;
        Forms.frmMarkIndividualSite _FrmMarkIndividualSite;
        Forms.frmMarkLayoutRoad _FrmMarkLayoutRoad;
        Forms.frmMarkLayoutSite _FrmMarkLayoutSite;
        Forms.frmMarkRoadWideningArea _FrmMarkRoadWideningArea;

        /// <summary>
        /// View-form cache, read and written only by ViewRegItems. It follows the same
        /// null-or-disposed rebuild rule as the marking forms but is kept separate, so a view
        /// window and a marking window for the same item can exist side by side.
        /// </summary>
        Forms.frmViewSiteBoundary _FrmViewSiteBoundary;
        Forms.frmViewBuildingBoundary _FrmViewBuildingBoundary;
        Forms.frmViewBuildingArea _FrmViewBuildingArea;
        frmViewBuildingLevel _FrmViewBuildingLevel;
        Forms.frmViewRoad _FrmViewRoad;
        Forms.frmViewRoomSize _FrmViewRoomSize;
        /// <summary>
        /// The view set's only form that is not named frmView. It is opened for the
        /// _Opening_Details item type.
        /// </summary>
        Forms.frmScheduleofOpenings _FrmScheduleofOpenings;
        Forms.frmViewPremises _FrmViewPremises;
        Forms.frmViewPorch _FrmViewPorch;
        Forms.frmViewRamp _FrmViewRamp;
        Forms.frmViewOpenSpaceAndVentilationShaft _FrmViewOpenSpaceAndVentilationShaft;
        Forms.frmViewParapet _FrmViewParapet;
        Forms.frmViewStructuresAboveTerraceLevel _FrmViewStructuresAboveTerraceLevel;
        Forms.frmViewPassage _FrmViewPassage;
        Forms.frmViewLift _FrmViewLift;
        Forms.frmViewProjectionInOpenSpace _FrmViewProjectionInOpenSpace;
        Forms.frmViewMeansOfAccess _FrmViewMeansOfAccess;
        Forms.frmViewPathWay _FrmViewPathWay;
        Forms.frmViewTravelDistance _FrmViewTravelDistance;
        Forms.frmViewBoundaryWallLevel _FrmViewBoundaryWallLevel;
        Forms.frmViewPlantation _FrmViewPlantation;
        Forms.frmViewParkingArea _FrmViewParkingArea;
        Forms.frmViewStairCase _FrmViewStairCase;
        Forms.frmViewGarage _FrmViewGarage;
        Forms.frmViewLoft _FrmViewLoft;
        Forms.frmViewCupboard _FrmViewCupboard;
        Forms.frmViewSepticTank _FrmViewSepticTank;
        Forms.frmViewWaterTank _FrmViewWaterTank;
        Forms.frmViewAccessoryBuilding _FrmViewAccessoryBuilding;
        Forms.frmViewDriveway _FrmViewDriveway;
        Forms.frmViewOpenSpace _FrmViewOpenSpace;
        Forms.frmViewParkingSpace _FrmViewParkingSpace;

        #region .............. Regulatory Marking Functions .................

        /// <summary>
        /// Opens the marking form for the item type given by _RowIndex. _Name becomes the window
        /// caption, and _Project supplies the CAD object and answers marking queries. Some types
        /// first check a precondition such as floor details, road details or an already marked site
        /// boundary. On failure the method either returns at once or closes the half-prepared form
        /// and shows a warning. Several types only show a "not available" message.
        /// </summary>
        public void MarkRegulatoryItems(int _RowIndex, string _Name, ProjectMarkDetail _Project)
        {
            // The row index is used directly as the enum value, so the grid rows must be in the
            // same order as DrawingObjectType's numbering. An index that matches no case below
            // does nothing beyond the form-closing step.
            GarmeDor.AutoPlan.CADLibrary.DrawingObjectType _TagObjectType = (GarmeDor.AutoPlan.CADLibrary.DrawingObjectType)_RowIndex;

            Form frm = new Form();
            // Runs the shared CloseMarkingForms step, passing it a new Form that is never shown,
            // before any cached form is prepared below.
            GarmeDor.AutoPlan.Library.Class.CommonFunction.CloseMarkingForms(frm);

            // These two readers are created for every call, although only the road, site-boundary
            // and means-of-access cases use them.
            GarmeDor.AutoPlan.DL.XML.RoadDetail _RoadDetail = new DL.XML.RoadDetail();
            GarmeDor.AutoPlan.DL.XML.MeansofAccessDetail _MeansDetail = new DL.XML.MeansofAccessDetail();

            // Each case that opens a form follows the same order: set the caption, attach CadObj,
            // set HighLightAll, Refresh, ShowDrawingFile with the form's handle, then Show. Cases
            // with a precondition insert the check after ShowDrawingFile and undo it on failure.
            switch (_TagObjectType)
            {
                #region ..............Drawing Boundary.................
                // Drawing boundary has no precondition and always opens.
                case DrawingObjectType._Drawing_Boundary:
                    // Closing a modeless form disposes it, so IsDisposed is the signal to build a
                    // fresh instance. Otherwise the earlier window is reused with its current
                    // state.
                    if (_FrmMarkDrawingBound == null || _FrmMarkDrawingBound.IsDisposed)
                    {
                        _FrmMarkDrawingBound = new Forms.frmMarkDrawingBound();                        
                    }

                    // The form's own _Project must already exist after construction, because only
                    // its CadObj is replaced here. The form then draws on the same CAD object as
                    // the caller.
                    _FrmMarkDrawingBound.Text = _Name;
                    _FrmMarkDrawingBound._Project.CadObj = _Project.CadObj;
                    // False puts the form in marking mode. HighLightRegItems sets the same flag to
                    // true on the same cached instance, so every entry point sets it explicitly.
                    _FrmMarkDrawingBound.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    // Reading Handle creates the window handle if needed, before the form is
                    // shown. The CAD object can then attach the drawing to this window.
                    _Project.CadObj.ShowDrawingFile(_FrmMarkDrawingBound.Handle);
                    // Modeless Show: the method returns while the user is still marking.
                    _FrmMarkDrawingBound.Show();                     
                    break;
                #endregion

                // Road marking requires at least one entry in the road-details data file. Without
                // one, the form is closed again and the user is asked to add road details first.
                case DrawingObjectType._Road_Marking:
                    #region ..............Road Marking.................

                    if (_FrmMarkRoad == null || _FrmMarkRoad.IsDisposed)
                    {
                        _FrmMarkRoad = new Forms.frmMarkRoad();
                        
                    }

                    _FrmMarkRoad.Text = _Name;
                    _FrmMarkRoad._Project.CadObj = _Project.CadObj;
                    _FrmMarkRoad.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkRoad.Handle);

                    System.Data.DataTable _TableCount;
                    // The data file path is DrawingFilePath joined directly to the reader's
                    // FileName. The empty second argument is passed the same way in the
                    // means-of-access and layout-road checks.
                    _TableCount = _RoadDetail.Get(GarmeDor.AutoPlan.Library.Class.Global.DrawingFilePath + _RoadDetail.FileName, "");

                    // A null result and an empty table are both treated as "no road details". The
                    // order of the tests keeps Rows from being read on null.
                    if (_TableCount == null || _TableCount.Rows.Count == 0 )
                    {
                        // Hiding the drawing before Close undoes the earlier ShowDrawingFile.
                        // Because Close disposes the form, the next request builds a new one.
                        _Project.CadObj.HideDrawingFile(_FrmMarkRoad.Handle);
                        _FrmMarkRoad.Close();

                        Library.Class.CommonFunction.ShowMessageBox("Add Road Details before Road marking", "Mark Road",
                            Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    }
                    else
                    {
                        _FrmMarkRoad.Show();
                    } 
                    break;
                #endregion

                // Site boundary opens only if every side of the site tagged as abutting a road or
                // a means of access has that road or access marked on at least two of Side1/Side2.
                // Each missing item gets its own error, and any miss closes the form.
                case DrawingObjectType._Site_Boundary:
                    #region ..............Site Boundary Marking.................

                    if (_FrmMarkSiteBoundary == null || _FrmMarkSiteBoundary.IsDisposed)
                    {
                        _FrmMarkSiteBoundary = new Forms.frmMarkSiteBoundary();                        
                    }

                    _FrmMarkSiteBoundary.Text = _Name;
                    _FrmMarkSiteBoundary._Project.CadObj = _Project.CadObj;
                    _FrmMarkSiteBoundary.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkSiteBoundary.Handle);

                    // _Code is declared once for the whole loop and is not reset per row. A row
                    // that matches nothing therefore reads details with the code left by an
                    // earlier row, or an empty code on the first row.
                    string _Code = string.Empty;                
                    // Set on the first missing item but never ends the loop, so every ROAD/MEANS
                    // row is still checked and reported.
                    bool _Flag = false;

                    // Checking Road Marking Availability
                    _Project.ObjType = DrawingObjectType.Site;
                    System.Data.DataTable _Table;
                    System.Data.DataTable _RoadTable;

                    // With no site marking rows the loop is skipped, _Flag stays false, and the
                    // form opens.
                    _Table = _Project.GetMarkObjDetails();
                    if (_Table.Rows.Count > 0)
                    {
                        // ObjValue5 holds the abutting kind on site rows. ToTable copies the
                        // filtered rows, so later filter changes on other tables cannot alter the
                        // rows being looped over.
                        _Table.DefaultView.RowFilter = "ObjValue5='ROAD' or ObjValue5='MEANS'";
                        System.Data.DataTable _TempRoadTable = _Table.DefaultView.ToTable();

                        // ObjValue6 on a site row carries the code that is matched against
                        // ObjValue2 on road or means-of-access marking rows.
                        foreach (System.Data.DataRow _row in _TempRoadTable.Rows)
                        {
                            // Side 1 or 2 matching
                            if (_row["ObjValue5"].ToString()== "ROAD")
                            {
                                // Starts empty for each site row, so it only records whether this
                                // row found a match. One branch adds at most one clause.
                                string _Tempcond = string.Empty;
                                // Changes the shared ObjType so GetMarkObjDetails returns road
                                // markings. The road table is fetched again for every ROAD row.
                                _Project.ObjType = DrawingObjectType.ROAD;
                                _RoadTable = _Project.GetMarkObjDetails();
                                if (_RoadTable != null && _RoadTable.Rows.Count > 0)
                                {
                                    // Example: a site row with ObjValue6 R2 keeps road rows whose
                                    // ObjValue2 is R2, whose status is PROPOSED and whose face is
                                    // Side1 or Side2.
                                    _RoadTable.DefaultView.RowFilter = "ObjValue2='" + _row["ObjValue6"].ToString() + "' and ObjValue5='PROPOSED' and (ObjectFace='Side1' or ObjectFace='Side2')";
                                    System.Data.DataTable _TempTable = _RoadTable.DefaultView.ToTable();
                                    // More than one row is required. If Side1 and Side2 are both
                                    // marked, the count is 2 and the road counts as found. With
                                    // only Side1 the count is 1, and the EXISTING filter is tried
                                    // next.
                                    if (_TempTable.Rows.Count > 1)
                                    {
                                        if (_Tempcond != "")
                                            _Tempcond += " or ";

                                        // The clause text itself is not used later. Only whether
                                        // _Tempcond is empty affects the missing-road test.
                                        _Tempcond += "RoadDetailsCode ='" + _TempTable.Rows[0]["ObjValue2"].ToString()+ "'";

                                        // The code is taken from the first matched row. All
                                        // matched rows share this ObjValue2 because of the filter.
                                        _Code = _TempTable.Rows[0]["ObjValue2"].ToString();
                                    }
                                    else
                                    {
                                        // Fallback: the same road code and the same two-side rule,
                                        // but with roads marked EXISTING. A proposed road with two
                                        // sides takes priority and skips this branch.
                                        _RoadTable.DefaultView.RowFilter = "ObjValue2='" + _row["ObjValue6"].ToString() + "' and ObjValue5='EXISTING' and (ObjectFace='Side1' or ObjectFace='Side2')";
                                        System.Data.DataTable _TempTable2 = _RoadTable.DefaultView.ToTable();
                                        if (_TempTable2.Rows.Count > 1)
                                        {
                                            if (_Tempcond != "")
                                                _Tempcond += " or ";

                                            _Tempcond += "RoadDetailsCode ='" + _TempTable2.Rows[0]["ObjValue2"].ToString()+ "'";

                                            _Code = _TempTable2.Rows[0]["ObjValue2"].ToString();
                                        }
                                    }
                                }

                                // Loads road details for _Code from the drawing folder. The name
                                // check below decides whether the road counts as present.
                                _RoadDetail.ReadRoadDetail(GarmeDor.AutoPlan.Library.Class.Global.DrawingFilePath, _RoadDetail.FileName, _Code, string.Empty);

                                // A row counts as missing when no side pair matched, or when the
                                // detail record has no road name.
                                if (string.IsNullOrEmpty(_Tempcond) || string.IsNullOrEmpty(_RoadDetail.NameofRoad))
                                {
                                    _Flag = true;
                                    // The name in the message is whatever ReadRoadDetail left in
                                    // NameofRoad, so it can be blank when nothing was read.
                                    Library.Class.CommonFunction.ShowMessageBox("Site Abutting (" + _RoadDetail.NameofRoad + ") Road is Missing", "",
                                        Library.Forms.enumMessageIcon._Error, Library.Forms.enumMessageButton._OK);
                                }
                            }
                            else  // Means of Access
                            {
                                // Means-of-access branch: the same two-side PROPOSED-then-EXISTING
                                // matching as the road branch, run against MeansOfAccess markings
                                // and keyed by MeansofAccessCode.
                                string _Mycond = string.Empty;
                                _Project.ObjType = DrawingObjectType.MeansOfAccess;
                                // Fetched again for each MEANS row after ObjType is changed, which
                                // also leaves ObjType set to MeansOfAccess for any later code.
                                System.Data.DataTable _MeansTable = _Project.GetMarkObjDetails();
                                System.Data.DataTable _TempTable;
                                if (_MeansTable != null && _MeansTable.Rows.Count > 0)
                                {
                                    // Example: ObjValue6 M1 keeps means-of-access rows with
                                    // ObjValue2 M1, status PROPOSED, and face Side1 or Side2. At
                                    // least two such rows are needed.
                                    _MeansTable.DefaultView.RowFilter = "ObjValue2='" + _row["ObjValue6"].ToString() + "' and ObjValue5='PROPOSED' and (ObjectFace='Side1' or ObjectFace='Side2')";
                                    _TempTable = _MeansTable.DefaultView.ToTable();
                                    if (_TempTable.Rows.Count > 1)
                                    {
                                        if (_Mycond != "")
                                            _Mycond += " or ";

                                        _Mycond += "MeansofAccessCode ='" + _TempTable.Rows[0]["ObjValue2"].ToString()+ "'";

                                        _Code = _TempTable.Rows[0]["ObjValue2"].ToString();
                                    }
                                    else
                                    {
                                        // Used only when fewer than two PROPOSED side rows exist
                                        // for this code.
                                        _MeansTable.DefaultView.RowFilter = "ObjValue2='" + _row["ObjValue6"].ToString() + "' and ObjValue5='EXISTING' and (ObjectFace='Side1' or ObjectFace='Side2')";
                                        System.Data.DataTable _TempTable2 = _MeansTable.DefaultView.ToTable();
                                        if (_TempTable2.Rows.Count > 1)
                                        {
                                            if (_Mycond != "")
                                                _Mycond += " or ";

                                            _Mycond += "MeansofAccessCode ='" + _TempTable2.Rows[0]["ObjValue2"].ToString()+ "'";

                                            _Code = _TempTable2.Rows[0]["ObjValue2"].ToString();
                                        }
                                    }
                                }

                                // Unlike ReadRoadDetail, this reader takes only the folder and the
                                // code, with no file name argument.
                                _MeansDetail.ReadMeansofAccessDetail(GarmeDor.AutoPlan.Library.Class.Global.DrawingFilePath, _Code, string.Empty);

                                // Fails when no side pair matched or the detail record has no
                                // name. The message may show an empty name in that case.
                                if (string.IsNullOrEmpty(_Mycond) || string.IsNullOrEmpty(_MeansDetail.MeansofAccessName))
                                {
                                    _Flag = true;
                                    Library.Class.CommonFunction.ShowMessageBox("Site Abutting (" + _MeansDetail.MeansofAccessName + ") Means of Access is Missing", "",
                                        Library.Forms.enumMessageIcon._Error, Library.Forms.enumMessageButton._OK);
                                }

                            }
                        }

                    }

                    // Any missing road or means of access cancels the form. Otherwise it is shown
                    // with the drawing already attached.
                    if (_Flag)
                    {
                        _Project.CadObj.HideDrawingFile(_FrmMarkSiteBoundary.Handle);
                        _FrmMarkSiteBoundary.Close();
                    }
                    else
                    {
                        _FrmMarkSiteBoundary.Show();
                    }
                    break;
                #endregion

                // Building boundary needs floor details and a marked gross site boundary.
                case DrawingObjectType._Building_Boundary:
                    #region .................. Building Boundary Marking ....................

                    // The return leaves the whole method before any form is created or the drawing
                    // is attached, so nothing needs undoing.
                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, true))
                        return;

                    if (_FrmMarkBuildingBoundary == null || _FrmMarkBuildingBoundary.IsDisposed)
                    {
                        _FrmMarkBuildingBoundary = new Forms.frmMarkBuildingBoundary();                        
                    }

                    _FrmMarkBuildingBoundary.Text = _Name;
                    _FrmMarkBuildingBoundary._Project.CadObj = _Project.CadObj;
                    _FrmMarkBuildingBoundary.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkBuildingBoundary.Handle);

                    // An empty result from GetSiteBoundary for "GROSS" is treated as "site
                    // boundary not marked yet".
                    if (string.IsNullOrEmpty(AuthorVerifyCommonFunctions.GetSiteBoundary("GROSS")))
                    {
                        // Closes the form that was prepared above so it does not stay hidden with
                        // the drawing attached.
                        _Project.CadObj.HideDrawingFile(_FrmMarkBuildingBoundary.Handle);
                        _FrmMarkBuildingBoundary.Close();

                        Library.Class.CommonFunction.ShowMessageBox("Mark site boundary before marking Building boundary", "Mark Building Boundary",
                            Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    }
                    else
                    {
                        _FrmMarkBuildingBoundary.Show();
                    }
                    break;
                #endregion

                // Boundary wall needs at least three site rows whose ObjectDir is Site. The count
                // is checked before the form is built, but the form is still built and attached
                // before the outcome is applied.
                case DrawingObjectType._BoundaryWall:
                    #region ..............Boundary Wall Marking.................

                    // Checking Site Boundary Marking
                    bool _SiteFlag = false;
                    // Queries site markings. ObjType stays set to Site after this case.
                    _Project.ObjType = DrawingObjectType.Site;
                    System.Data.DataTable _SiteTable;
                    _SiteTable = _Project.GetMarkObjDetails();
                    if (_SiteTable != null && _SiteTable.Rows.Count > 0)
                    {
                        // The filtered copy replaces _SiteTable, so only Site-direction rows are
                        // counted.
                        _SiteTable.DefaultView.RowFilter = "ObjectDir='Site'";
                        _SiteTable = _SiteTable.DefaultView.ToTable();
                        // Three or more such rows pass. With two or fewer rows the wall form is
                        // closed again.
                        if (_SiteTable != null && _SiteTable.Rows.Count > 2)
                        {
                            _SiteFlag = true;
                        }
                    }

                    if (_FrmMarkBoundaryWall == null || _FrmMarkBoundaryWall.IsDisposed)
                    {
                        _FrmMarkBoundaryWall = new Forms.frmMarkBoundaryWallLevel();                        
                    }

                    _FrmMarkBoundaryWall.Text = _Name;
                    _FrmMarkBoundaryWall._Project.CadObj = _Project.CadObj;
                    _FrmMarkBoundaryWall.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkBoundaryWall.Handle);

                    // On success the form is shown. On failure it is detached and closed, and a
                    // warning is chosen below.
                    if (_SiteFlag)
                        _FrmMarkBoundaryWall.Show();
                    else
                    {
                        _Project.CadObj.HideDrawingFile(_FrmMarkBoundaryWall.Handle);
                        _FrmMarkBoundaryWall.Close();

                        // Only the wording of the warning depends on the configured client name.
                        // The blocking behaviour is the same either way.
                        if (Library.Class.Global.ClientName == "RALVAVIA")
                        {
                            Library.Class.CommonFunction.ShowMessageBox("Mark Site Boundary and Schedule of Properties before Boundary Wall marking", "Mark Boundary Wall",
                            Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                        }
                        else
                        {
                            Library.Class.CommonFunction.ShowMessageBox("Mark Site Boundary and Neighbouring Details before Boundary Wall marking", "Mark Boundary Wall",
                                Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                        }

                    }
                    break;
                #endregion

                // Means-of-access marking requires at least one entry in the means-of-access data
                // file, checked the same way as road details.
                case DrawingObjectType._Means_Of_Access:
                    #region ..............Means of Access Marking.................

                    if (_FrmMarkMeansOfAccess == null || _FrmMarkMeansOfAccess.IsDisposed)
                    {
                        _FrmMarkMeansOfAccess = new Forms.frmMarkMeansOfAccess();
                        
                    }

                    _FrmMarkMeansOfAccess.Text = _Name;
                    _FrmMarkMeansOfAccess._Project.CadObj = _Project.CadObj;
                    _FrmMarkMeansOfAccess.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkMeansOfAccess.Handle);

                    System.Data.DataTable _TablecountMeans;
                    // The path is built the same way as for road details, from DrawingFilePath and
                    // the reader's own FileName.
                    _TablecountMeans = _MeansDetail.Get(GarmeDor.AutoPlan.Library.Class.Global.DrawingFilePath + _MeansDetail.FileName, "");

                    // Null or empty details block the form. The drawing is detached before Close
                    // so the next request starts clean.
                    if (_TablecountMeans == null || _TablecountMeans.Rows.Count == 0)
                    {
                        _Project.CadObj.HideDrawingFile(_FrmMarkMeansOfAccess.Handle);
                        _FrmMarkMeansOfAccess.Close();

                        Library.Class.CommonFunction.ShowMessageBox("Add Means of Access Details before Means of Access marking", "Mark Means of Access",
                                Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    }
                    else
                    {
                        _FrmMarkMeansOfAccess.Show();
                    }
                    break;
                #endregion

                // Pathway has no precondition in marking mode.
                case DrawingObjectType._Path_Way:
                    #region ..............PathWay Marking.................

                    if (_FrmMarkPathWay == null || _FrmMarkPathWay.IsDisposed)
                    {
                        _FrmMarkPathWay = new Forms.frmMarkPathWay();                        
                    }

                    _FrmMarkPathWay.Text = _Name;
                    _FrmMarkPathWay._Project.CadObj = _Project.CadObj;
                    _FrmMarkPathWay.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkPathWay.Handle);
                    _FrmMarkPathWay.Show();
                    break;
                #endregion                

                // Building area needs floor details only. No site or boundary check is made.
                case DrawingObjectType._Building_Area:
                    #region ..............Building Area Marking.................

                    // The same FloorDetailsEntered(true, true) gate as building boundary. On
                    // failure it returns before any form is touched.
                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true,true))
                        return;

                    if (_FrmMarkBuildingArea == null || _FrmMarkBuildingArea.IsDisposed)
                    {
                        _FrmMarkBuildingArea = new Forms.frmBuildingArea();                        
                    }

                    _FrmMarkBuildingArea.Text = _Name;
                    _FrmMarkBuildingArea._Project.CadObj = _Project.CadObj;
                    _FrmMarkBuildingArea.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkBuildingArea.Handle);
                    _FrmMarkBuildingArea.Show();
                    break;
                #endregion   

                // Stack parking only gives a message in marking mode. HighLightRegItems opens a
                // parking form for this type in CADNEUTRAL mode.
                case DrawingObjectType._Stack_Parking:
                    #region ..............Feature not available for v1 .................
                    Library.Class.CommonFunction.ShowMessageBox("Feature not available in this version", "Mark",
                                Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    break;
                #endregion

                // Staircase needs floor details and complete staircase details. The second check
                // runs after the drawing is attached.
                case DrawingObjectType._StairCase:
                    #region ..............StairCase Marking.................

                    // This gate returns before the form exists. The later details check returns
                    // after the form has been built and the drawing attached.
                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, true))
                        return;

                    if (_FrmMarkStairCase == null || _FrmMarkStairCase.IsDisposed)
                    {
                        _FrmMarkStairCase = new Forms.frmMarkStairCase();                        
                    }

                    _FrmMarkStairCase.Text = _Name;
                    _FrmMarkStairCase._Project.CadObj = _Project.CadObj;
                    _FrmMarkStairCase.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkStairCase.Handle);

                    // Receives the list of incomplete properties from DetailsNotCompleted through
                    // the ref argument. That list is shown as the message's detail text.
                    string _PropertyErrorMessage = string.Empty;
                    GarmeDor.AutoPlan.DL.XML.StaircaseDetails _StairDetail = new DL.XML.StaircaseDetails();
                    // True means the details are incomplete. A fresh StaircaseDetails reader is
                    // created on every call.
                    if (_StairDetail.DetailsNotCompleted(ref _PropertyErrorMessage))
                    {
                        Library.Class.CommonFunction.ShowMessageBox("Complete the Staircase Details before marking",
                            Application.ProductName, Library.Forms.enumMessageIcon._Error,
                            Library.Forms.enumMessageButton._OK,Library.Forms.enumDefaultButton._Button1,_PropertyErrorMessage);
                        // Returns without calling Show, HideDrawingFile or Close, so the built
                        // form stays unshown with the drawing attached until the next request
                        // reuses it.
                        return;
                    }

                    // Reached only when both the floor check and the staircase check pass.
                    _FrmMarkStairCase.Show();
                    break;
                #endregion

                // Ramp design uses the floor check with false as its second argument, unlike the
                // true, true gate used by building boundary and staircase.
                case DrawingObjectType._Ramp_Design:
                    #region ..............Ramp Design.................

                    // A failed check returns at once, before any cached form is changed.
                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, false))
                        return;

                    if (_FrmMarkRamp == null || _FrmMarkRamp.IsDisposed)
                    {
                        _FrmMarkRamp = new Forms.frmMarkRamp();                        
                    }

                    _FrmMarkRamp.Text = _Name;
                    _FrmMarkRamp._Project.CadObj = _Project.CadObj;
                    _FrmMarkRamp.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkRamp.Handle);
                    _FrmMarkRamp.Show();
                    break;
                #endregion

                // Rain-water harvesting uses the same (true, false) floor gate as ramp design and
                // has no other precondition.
                case DrawingObjectType._Rain_Water_Harvesting:
                    #region.............. Rain Water Harvesting.................

                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, false))
                        return;

                    if (_frmMarkRainWaterHarvesting == null || _frmMarkRainWaterHarvesting.IsDisposed)
                    {
                        _frmMarkRainWaterHarvesting = new Forms.frmMarkRainWaterHarvesting();
                    }

                    _frmMarkRainWaterHarvesting.Text = _Name;
                    _frmMarkRainWaterHarvesting._Project.CadObj = _Project.CadObj;
                    _frmMarkRainWaterHarvesting.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_frmMarkRainWaterHarvesting.Handle);
                    _frmMarkRainWaterHarvesting.Show();
                    break;
                #endregion              

                // Exempted built-up area only gives a message in marking mode. HighLightRegItems
                // gives the same message for this type.
                case DrawingObjectType._Exempted_Builtup_Area:
                    #region ..............Feature not available for v1 .................
                    Library.Class.CommonFunction.ShowMessageBox("Feature not available in this version", "Mark",
                                Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    break;
                #endregion

                // Projection in open space uses the (true, true) floor gate.
                case DrawingObjectType._Projection_In_Open_Space:
                    #region ..............Projection in Open Space Marking.................

                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, true))
                        return;

                    if (_FrmMarkProjectionInOpenSpace == null || _FrmMarkProjectionInOpenSpace.IsDisposed)
                    {
                        _FrmMarkProjectionInOpenSpace = new Forms.frmMarkProjectionInOpenSpace();                        
                    }

                    _FrmMarkProjectionInOpenSpace.Text = _Name;
                    _FrmMarkProjectionInOpenSpace._Project.CadObj = _Project.CadObj;
                    _FrmMarkProjectionInOpenSpace.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkProjectionInOpenSpace.Handle);
                    _FrmMarkProjectionInOpenSpace.Show();
                    break;
                #endregion

                // Room size uses the (true, true) floor gate. The loft and cupboard cases check
                // that room-size markings already exist.
                case DrawingObjectType._RoomSize:
                    #region ..............Room Size Marking.................

                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, true))
                        return;

                    if (_FrmMarkRoomSize == null || _FrmMarkRoomSize.IsDisposed)
                    {
                        _FrmMarkRoomSize = new Forms.frmMarkRoomSize();                        
                    }

                    _FrmMarkRoomSize.Text = _Name;
                    _FrmMarkRoomSize._Project.CadObj = _Project.CadObj;
                    _FrmMarkRoomSize.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkRoomSize.Handle);
                    _FrmMarkRoomSize.Show();                    
                    break;
                #endregion

                #region..............Feature not available for v1.................
                // These parking types only give a message when marking. In CADNEUTRAL mode,
                // HighLightRegItems opens parking forms for all of them except cycle parking.
                case DrawingObjectType._Cycle_Parking:
                    Library.Class.CommonFunction.ShowMessageBox("Feature not available in this version", "Mark",
                                Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    break;

                case DrawingObjectType._Four_Wheeler_Parking:
                    Library.Class.CommonFunction.ShowMessageBox("Feature not available in this version", "Mark",
                                Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    break;

                // Parking area has a form in HighLightRegItems and a view in ViewRegItems, but
                // none in marking mode.
                case DrawingObjectType._Parking_Area:
                    Library.Class.CommonFunction.ShowMessageBox("Feature not available in this version", "Mark",
                                Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    break;

                // Two-wheeler parking is marked only through the highlight path.
                case DrawingObjectType._TwoWheeler_Parking:
                    Library.Class.CommonFunction.ShowMessageBox("Feature not available in this version", "Mark",
                                Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    break;

                case DrawingObjectType._Truck_Parking:
                    Library.Class.CommonFunction.ShowMessageBox("Feature not available in this version", "Mark",
                                Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    break;

                case DrawingObjectType._Visitor_Parking:
                    Library.Class.CommonFunction.ShowMessageBox("Feature not available in this version", "Mark",
                                Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    break;

                case DrawingObjectType._Loading_Unloading_Space:
                    Library.Class.CommonFunction.ShowMessageBox("Feature not available in this version", "Mark",
                                Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    break;
                #endregion

                // Parking space uses the (true, false) floor gate.
                case DrawingObjectType._Parking_Space:
                    #region ..............Parking Space Marking.................

                    // Returns before the form cache is touched.
                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, false))
                        return;

                    if (_FrmMarkParkingSpace == null || _FrmMarkParkingSpace.IsDisposed)
                    {
                        _FrmMarkParkingSpace = new Forms.frmMarkParkingSpace();                        
                    }

                    _FrmMarkParkingSpace.Text = _Name;
                    _FrmMarkParkingSpace._Project.CadObj = _Project.CadObj;
                    _FrmMarkParkingSpace.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkParkingSpace.Handle);
                    _FrmMarkParkingSpace.Show();
                    break;
                #endregion

                // Uses the (true, false) floor gate and no other check.
                case DrawingObjectType._Physically_Challenged:
                    #region ..............Physically Challenged Marking.................

                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, false))
                        return;

                    if (_FrmMarkPhysicallyChallenged == null || _FrmMarkPhysicallyChallenged.IsDisposed)
                    {
                        _FrmMarkPhysicallyChallenged = new Forms.frmMarkPhysicallyChallenged();
                    }

                    _FrmMarkPhysicallyChallenged.Text = _Name;
                    _FrmMarkPhysicallyChallenged._Project.CadObj = _Project.CadObj;
                    _FrmMarkPhysicallyChallenged.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkPhysicallyChallenged.Handle);
                    _FrmMarkPhysicallyChallenged.Show();
                    break;
                #endregion

                // Porch uses the (true, true) floor gate.
                case DrawingObjectType._Porch:
                    #region ..............Porch Marking.................

                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, true))
                        return;

                    if (_FrmMarkPorch == null || _FrmMarkPorch.IsDisposed)
                    {
                        _FrmMarkPorch = new Forms.frmMarkPorch();
                    }

                    _FrmMarkPorch.Text = _Name;
                    _FrmMarkPorch._Project.CadObj = _Project.CadObj;
                    _FrmMarkPorch.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkPorch.Handle);
                    _FrmMarkPorch.Show();
                    break;
                #endregion

                // Plantation uses the (true, false) floor gate.
                case DrawingObjectType._Plantation:
                    #region ..............Plantation Marking.................

                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, false))
                        return;

                    if (_FrmMarkPlantation == null || _FrmMarkPlantation.IsDisposed)
                    {
                        _FrmMarkPlantation = new Forms.frmMarkPlantation();
                    }

                    _FrmMarkPlantation.Text = _Name;
                    _FrmMarkPlantation._Project.CadObj = _Project.CadObj;
                    _FrmMarkPlantation.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkPlantation.Handle);
                    _FrmMarkPlantation.Show();
                    break;
                #endregion

                // Underground reservoir only gives a message, here and in HighLightRegItems.
                case DrawingObjectType._Underground_Reservoir:
                    #region ..............Feature not available for v1 .................
                    Library.Class.CommonFunction.ShowMessageBox("Feature not available in this version", "Mark",
                                Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    break;
                #endregion

                // Open space and ventilation shaft uses the (true, false) floor gate.
                case DrawingObjectType._OpenSpaceAndVentilationShaft:
                    #region ..............Open Space and Ventilation Shaft Marking.................

                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, false))
                        return;

                    if (_FrmMarkOpenSpaceAndVentilationShaft == null || _FrmMarkOpenSpaceAndVentilationShaft.IsDisposed)
                    {
                        _FrmMarkOpenSpaceAndVentilationShaft = new Forms.frmMarkOpenSpaceAndVentilationShaft();
                    }

                    _FrmMarkOpenSpaceAndVentilationShaft.Text = _Name;
                    _FrmMarkOpenSpaceAndVentilationShaft._Project.CadObj = _Project.CadObj;
                    _FrmMarkOpenSpaceAndVentilationShaft.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkOpenSpaceAndVentilationShaft.Handle);
                    _FrmMarkOpenSpaceAndVentilationShaft.Show();
                    break;
                #endregion

                // Building level uses the (true, true) floor gate and no other check.
                case DrawingObjectType._Building_Level:
                    #region ..............Building Level Verify.................

                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, true))
                        return;

                    if (_FrmMarkBuildingLevel == null || _FrmMarkBuildingLevel.IsDisposed)
                    {
                        _FrmMarkBuildingLevel = new frmMarkBuildingLevel();                        
                    }

                    _FrmMarkBuildingLevel.Text = _Name;
                    _FrmMarkBuildingLevel._Project.CadObj = _Project.CadObj;
                    _FrmMarkBuildingLevel.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkBuildingLevel.Handle);
                    _FrmMarkBuildingLevel.Show();                    
                    break;
                #endregion

                // Premises uses the (true, true) floor gate.
                case DrawingObjectType._Premises:
                    #region..............Premises Marking.................

                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, true))
                        return;

                    if (_FrmMarkPremises == null || _FrmMarkPremises.IsDisposed)
                    {
                        _FrmMarkPremises = new Forms.frmMarkPremises();                        
                    }

                    _FrmMarkPremises.Text = _Name;
                    _FrmMarkPremises._Project.CadObj = _Project.CadObj;
                    _FrmMarkPremises.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkPremises.Handle);
                    _FrmMarkPremises.Show();                    
                    break;
                #endregion

                // Travel distance uses the (true, true) floor gate.
                case DrawingObjectType._Travel_Distance:
                    #region ..............Travel Distance Verify.................

                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, true))
                        return;

                    if (_FrmMarkTravelDistance == null || _FrmMarkTravelDistance.IsDisposed)
                    {
                        _FrmMarkTravelDistance = new Forms.frmMarkTravelDistance();                        
                    }

                    _FrmMarkTravelDistance.Text = _Name;
                    _FrmMarkTravelDistance._Project.CadObj = _Project.CadObj;
                    _FrmMarkTravelDistance.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkTravelDistance.Handle);
                    _FrmMarkTravelDistance.Show();                    
                    break;
                #endregion

                // Parapet and the cases after it, up to loft, open with no floor gate.
                case DrawingObjectType._Parapet:
                    #region..............Parapet Marking.................
                    if (_FrmMarkParapet == null || _FrmMarkParapet.IsDisposed)
                    {
                        _FrmMarkParapet = new Forms.frmMarkParapet();
                    }

                    _FrmMarkParapet.Text = _Name;
                    _FrmMarkParapet._Project.CadObj = _Project.CadObj;
                    _FrmMarkParapet.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkParapet.Handle);
                    _FrmMarkParapet.Show();
                    break;
                #endregion

                // No precondition. The form opens directly.
                case DrawingObjectType._StructuresAboveTerraceLevel:
                    #region ..............StructuresAboveTerraceLevel Marking.................
                    if (_FrmMarkStructuresAboveTerraceLevel == null || _FrmMarkStructuresAboveTerraceLevel.IsDisposed)
                    {
                        _FrmMarkStructuresAboveTerraceLevel = new Forms.frmMarkStructuresAboveTerraceLevel();
                    }

                    _FrmMarkStructuresAboveTerraceLevel.Text = _Name;
                    _FrmMarkStructuresAboveTerraceLevel._Project.CadObj = _Project.CadObj;
                    _FrmMarkStructuresAboveTerraceLevel.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkStructuresAboveTerraceLevel.Handle);
                    _FrmMarkStructuresAboveTerraceLevel.Show();
                    break;
                #endregion

                // No precondition. The form opens directly.
                case DrawingObjectType._Passage:
                    #region ..............Passage Marking.................
                    if (_FrmMarkPassage == null || _FrmMarkPassage.IsDisposed)
                    {
                        _FrmMarkPassage = new Forms.frmMarkPassage();
                    }

                    _FrmMarkPassage.Text = _Name;
                    _FrmMarkPassage._Project.CadObj = _Project.CadObj;
                    _FrmMarkPassage.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkPassage.Handle);
                    _FrmMarkPassage.Show();
                    break;
                #endregion

                // No precondition. The form opens directly.
                case DrawingObjectType._Lift:
                    #region ..............Lift Marking Verify.................
                    if (_FrmMarkLift == null || _FrmMarkLift.IsDisposed)
                    {
                        _FrmMarkLift = new Forms.frmMarkLift();                        
                    }

                    _FrmMarkLift.Text = _Name;
                    _FrmMarkLift._Project.CadObj = _Project.CadObj;
                    _FrmMarkLift.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkLift.Handle);
                    _FrmMarkLift.Show();                    
                    break;
                #endregion

                // No precondition. The form opens directly.
                case DrawingObjectType._Garage:
                    #region .............. Garage Marking.................
                    if (_FrmMarkGarage == null || _FrmMarkGarage.IsDisposed)
                    {
                        _FrmMarkGarage = new Forms.frmMarkGarage();
                    }

                    _FrmMarkGarage.Text = _Name;
                    _FrmMarkGarage._Project.CadObj = _Project.CadObj;
                    _FrmMarkGarage.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkGarage.Handle);
                    _FrmMarkGarage.Show();                    
                    break;
                #endregion

                // Loft needs floor details and at least one room-size marking, found by querying
                // with the IsRoomLink object type.
                case DrawingObjectType._Loft:
                    #region ..............Loft Marking.................
                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, true))
                        return;

                    if (_FrmMarkLoft == null || _FrmMarkLoft.IsDisposed)
                    {
                        _FrmMarkLoft = new Forms.frmMarkLoft();
                    }

                    _FrmMarkLoft.Text = _Name;
                    _FrmMarkLoft._Project.CadObj = _Project.CadObj;
                    _FrmMarkLoft.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkLoft.Handle);

                    // Checking RoomSize Marking
                    _Project.ObjType = DrawingObjectType.IsRoomLink;
                    // IsRoomLink rows are treated as existing room-size markings. ObjType remains
                    // IsRoomLink after this case.
                    System.Data.DataTable _RoomSizeTable;
                    _RoomSizeTable = _Project.GetMarkObjDetails();
                    // Zero rows closes the prepared form and asks for room size to be marked
                    // first.
                    if (_RoomSizeTable.Rows.Count == 0)
                    {
                        _Project.CadObj.HideDrawingFile(_FrmMarkLoft.Handle);
                        _FrmMarkLoft.Close();

                        Library.Class.CommonFunction.ShowMessageBox("Mark Room Size before marking Loft", "Mark Loft",
                            Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    }
                    else
                    {
                        _FrmMarkLoft.Show();
                    }
                    break;
                #endregion

                // Cupboard uses the same two conditions as loft: the (true, true) floor gate and
                // at least one IsRoomLink row.
                case DrawingObjectType._Cupboard:
                    #region ..............Cupboard Marking................. 
                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, true))
                        return;

                    if (_FrmMarkCupboard == null || _FrmMarkCupboard.IsDisposed)
                    {
                        _FrmMarkCupboard = new Forms.frmMarkCupboard();
                    }

                    _FrmMarkCupboard.Text = _Name;
                    _FrmMarkCupboard._Project.CadObj = _Project.CadObj;
                    _FrmMarkCupboard.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkCupboard.Handle);

                    // Checking RoomSize Marking
                    _Project.ObjType = DrawingObjectType.IsRoomLink;
                    System.Data.DataTable _CupboardTable;
                    // The same IsRoomLink query as loft, so a single room-size marking lets both
                    // cupboard and loft open.
                    _CupboardTable = _Project.GetMarkObjDetails();
                    if (_CupboardTable.Rows.Count == 0)
                    {
                        _Project.CadObj.HideDrawingFile(_FrmMarkCupboard.Handle);
                        _FrmMarkCupboard.Close();

                        Library.Class.CommonFunction.ShowMessageBox("Mark Room Size before marking Cupboard", "Mark Cupboard",
                            Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    }
                    else
                    {
                        _FrmMarkCupboard.Show();
                    }
                    break;
                #endregion

                // Septic tank and the following site-level items open with no precondition.
                case DrawingObjectType._SepticTank:
                    #region ..............SepticTank Marking.................
                    if (_FrmMarkSepticTank == null || _FrmMarkSepticTank.IsDisposed)
                    {
                        _FrmMarkSepticTank = new Forms.frmMarkSepticTank();
                    }

                    _FrmMarkSepticTank.Text = _Name;
                    _FrmMarkSepticTank._Project.CadObj = _Project.CadObj;
                    _FrmMarkSepticTank.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkSepticTank.Handle);
                    _FrmMarkSepticTank.Show();                    
                    break;
                #endregion

                // No precondition. The form opens directly.
                case DrawingObjectType._WaterTank:
                    #region ..............WaterTank Marking::.................
                    if (_FrmMarkWaterTank == null || _FrmMarkWaterTank.IsDisposed)
                    {
                        _FrmMarkWaterTank = new Forms.frmMarkWaterTank();                        
                    }

                    _FrmMarkWaterTank.Text = _Name;
                    _FrmMarkWaterTank._Project.CadObj = _Project.CadObj;
                    _FrmMarkWaterTank.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkWaterTank.Handle);
                    _FrmMarkWaterTank.Show();                    
                    break;
                #endregion

                // No precondition. The form opens directly.
                case DrawingObjectType._AccessoryBuilding:
                    #region ..............Accessory BuildingMarking::.................
                    if (_FrmMarkAccessoryBuilding == null || _FrmMarkAccessoryBuilding.IsDisposed)
                    {
                        _FrmMarkAccessoryBuilding = new Forms.frmMarkAccessoryBuilding();                        
                    }

                    _FrmMarkAccessoryBuilding.Text = _Name;
                    _FrmMarkAccessoryBuilding._Project.CadObj = _Project.CadObj;
                    _FrmMarkAccessoryBuilding.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkAccessoryBuilding.Handle);
                    _FrmMarkAccessoryBuilding.Show();                    
                    break;
                #endregion

                // No precondition. The form opens directly.
                case DrawingObjectType._Driveway:
                    #region..............Driveway Marking.................
                    if (_FrmMarkDriveway == null || _FrmMarkDriveway.IsDisposed)
                    {
                        _FrmMarkDriveway = new Forms.frmMarkDriveway();                        
                    }

                    _FrmMarkDriveway.Text = _Name;
                    _FrmMarkDriveway._Project.CadObj = _Project.CadObj;
                    _FrmMarkDriveway.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkDriveway.Handle);
                    _FrmMarkDriveway.Show();                    
                    break;
                #endregion

                // No precondition. The form opens directly.
                case DrawingObjectType._OpenSpace:
                    #region ..............Open Space Marking..............
                    if (_FrmMarkOpenSpace == null || _FrmMarkOpenSpace.IsDisposed)
                    {
                        _FrmMarkOpenSpace = new Forms.frmMarkOpenSpace();                        
                    }

                    _FrmMarkOpenSpace.Text = _Name;
                    _FrmMarkOpenSpace._Project.CadObj = _Project.CadObj;
                    _FrmMarkOpenSpace.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkOpenSpace.Handle);
                    _FrmMarkOpenSpace.Show();                    
                    break;
                #endregion

                // Layout site opens with no precondition.
                case DrawingObjectType._Layout_Site:
                    #region ..............Layout - Site Marking.................
                    if (_FrmMarkLayoutSite == null || _FrmMarkLayoutSite.IsDisposed)
                    {
                        _FrmMarkLayoutSite = new Forms.frmMarkLayoutSite();                        
                    }

                    _FrmMarkLayoutSite.Text = _Name;
                    _FrmMarkLayoutSite._Project.CadObj = _Project.CadObj;
                    _FrmMarkLayoutSite.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkLayoutSite.Handle);
                    _FrmMarkLayoutSite.Show();                    
                    break;
                #endregion

                // Layout road requires road details, like road marking. It uses its own reader and
                // puts _Name in the warning text and title.
                case DrawingObjectType._Layout_Road:
                    #region ..............Layout - Road Marking.................

                    if (_FrmMarkLayoutRoad == null || _FrmMarkLayoutRoad.IsDisposed)
                    {
                        _FrmMarkLayoutRoad = new Forms.frmMarkLayoutRoad();                        
                    }

                    _FrmMarkLayoutRoad.Text = _Name;
                    _FrmMarkLayoutRoad._Project.CadObj = _Project.CadObj;
                    _FrmMarkLayoutRoad.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkLayoutRoad.Handle);

                    System.Data.DataTable _LayoutTableCount;
                    // A local reader separate from the one created at the top. It reads the same
                    // FileName-based path.
                    GarmeDor.AutoPlan.DL.XML.RoadDetail _LayoutRoadDetail = new DL.XML.RoadDetail();
                    // The same empty second argument as the road-marking check. Only whether any
                    // row is returned matters here.
                    _LayoutTableCount = _LayoutRoadDetail.Get(GarmeDor.AutoPlan.Library.Class.Global.DrawingFilePath + _LayoutRoadDetail.FileName, "");

                    if (_LayoutTableCount == null || _LayoutTableCount.Rows.Count == 0)
                    {
                        _Project.CadObj.HideDrawingFile(_FrmMarkLayoutRoad.Handle);
                        _FrmMarkLayoutRoad.Close();

                        // Example: for _Name "Layout Road" the text reads "Add Road Details before
                        // marking Layout Road", and the title is the same name.
                        Library.Class.CommonFunction.ShowMessageBox("Add Road Details before marking " + _Name, _Name,
                            Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    }
                    else
                    {
                        _FrmMarkLayoutRoad.Show();
                    }
                    break;
                #endregion

                // Road-widening area opens with no precondition.
                case DrawingObjectType._Road_Widening_Area:
                    #region ..............Road Widening Marking.................
                    if (_FrmMarkRoadWideningArea == null || _FrmMarkRoadWideningArea.IsDisposed)
                    {
                        _FrmMarkRoadWideningArea = new Forms.frmMarkRoadWideningArea();                        
                    }

                    _FrmMarkRoadWideningArea.Text = _Name;
                    _FrmMarkRoadWideningArea._Project.CadObj = _Project.CadObj;
                    _FrmMarkRoadWideningArea.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkRoadWideningArea.Handle);
                    _FrmMarkRoadWideningArea.Show();                    
                    break;
                #endregion

                // Deductions from gross site opens with no precondition.
                case DrawingObjectType._Deductions_From_Gross_Site:
                    #region ..............Deductions from Gross Site Marking.................
                    if (_FrmMarkDeductionsFromSite == null || _FrmMarkDeductionsFromSite.IsDisposed)
                    {
                        _FrmMarkDeductionsFromSite = new Forms.frmMarkDeductionsFromSite();                        
                    }

                    _FrmMarkDeductionsFromSite.Text = _Name;
                    _FrmMarkDeductionsFromSite._Project.CadObj = _Project.CadObj;
                    _FrmMarkDeductionsFromSite.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkDeductionsFromSite.Handle);
                    _FrmMarkDeductionsFromSite.Show();                    
                    break;
                #endregion

                // Individual site opens with no precondition.
                case DrawingObjectType._Individual_Site:
                    #region ..............Individual Site Marking.................
                    if (_FrmMarkIndividualSite == null || _FrmMarkIndividualSite.IsDisposed)
                    {
                        _FrmMarkIndividualSite = new Forms.frmMarkIndividualSite();                        
                    }

                    _FrmMarkIndividualSite.Text = _Name;
                    _FrmMarkIndividualSite._Project.CadObj = _Project.CadObj;
                    _FrmMarkIndividualSite.HighLightAll = false;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkIndividualSite.Handle);
                    _FrmMarkIndividualSite.Show();
                    break;
                #endregion

                // Opening details has no marking form. Only the earlier form-closing step takes
                // effect.
                case DrawingObjectType._Opening_Details:
                    break;

                // No action for this type beyond the form-closing step.
                case DrawingObjectType._Boundary_Wall_Setback:
                    break;
            }
        }

        /// <summary>
        /// Opens the same cached marking forms in highlight mode (HighLightAll true). Fewer checks
        /// block opening than in MarkRegulatoryItems. Site boundary adds neighbouring-detail
        /// checks. The parking types open a shared parking form only in CADNEUTRAL mode, with
        /// highlight flags derived from existing markings.
        /// </summary>
        public void HighLightRegItems(int _RowIndex, string _Name, ProjectMarkDetail _Project)
        {
            // Here the closing step runs before the row index is cast, the reverse of
            // MarkRegulatoryItems. Neither step depends on the other.
            Form _Frm= new Form();
            GarmeDor.AutoPlan.Library.Class.CommonFunction.CloseMarkingForms(_Frm);

            // The same direct cast as in marking, so the grid row order must match the enum. An
            // unmatched value does nothing.
            GarmeDor.AutoPlan.CADLibrary.DrawingObjectType _TagObjectType = (GarmeDor.AutoPlan.CADLibrary.DrawingObjectType)_RowIndex;
            switch (_TagObjectType)
            {
                // Identical to the marking case except for the highlight flag.
                case DrawingObjectType._Drawing_Boundary:
                    #region ..............Drawing Boundary.................
                    if (_FrmMarkDrawingBound == null || _FrmMarkDrawingBound.IsDisposed)
                    {
                        _FrmMarkDrawingBound = new Forms.frmMarkDrawingBound();                        
                    }

                    _FrmMarkDrawingBound.Text = _Name;
                    _FrmMarkDrawingBound._Project.CadObj = _Project.CadObj;
                    // True switches the shared cached form into highlight mode. It stays true
                    // until a marking request resets it to false.
                    _FrmMarkDrawingBound.HighLightAll = true;
               
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkDrawingBound.Handle);
                    _FrmMarkDrawingBound.Show(); 
                    break;
                #endregion

                // Unlike marking mode, road highlighting does not require road details to exist.
                case DrawingObjectType._Road_Marking:
                    #region ..............Road Marking.................

                    if (_FrmMarkRoad == null || _FrmMarkRoad.IsDisposed)
                    {
                        _FrmMarkRoad = new Forms.frmMarkRoad();
                        
                    }

                    _FrmMarkRoad.Text = _Name;
                    _FrmMarkRoad._Project.CadObj = _Project.CadObj;
                    _FrmMarkRoad.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkRoad.Handle);
                    // Shown without any precondition.
                    _FrmMarkRoad.Show(); 
                    break;
                #endregion

                // Site boundary highlighting repeats the abutting road and means-of-access check
                // from marking mode. It also validates neighbouring details for both the gross and
                // the net boundary, and any failure closes the form.
                case DrawingObjectType._Site_Boundary:
                    #region ..............Site Boundary Marking.................

                    if (_FrmMarkSiteBoundary == null || _FrmMarkSiteBoundary.IsDisposed)
                    {
                        _FrmMarkSiteBoundary = new Forms.frmMarkSiteBoundary();                        
                    }

                    _FrmMarkSiteBoundary.Text = _Name;
                    _FrmMarkSiteBoundary._Project.CadObj = _Project.CadObj;
                    _FrmMarkSiteBoundary.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkSiteBoundary.Handle);

                    // Checking Road Width Marking Verification
                    GarmeDor.AutoPlan.DL.XML.RoadDetail _RoadDetail = new DL.XML.RoadDetail();
                    // Readers are created inside this case here, not at the top of the method as
                    // in MarkRegulatoryItems.
                    GarmeDor.AutoPlan.DL.XML.MeansofAccessDetail _MeansDetail = new DL.XML.MeansofAccessDetail();

                    // Shared across loop rows and not reset, as in the marking version. A row with
                    // no match reads details with a code left by an earlier row.
                    string _Code = string.Empty;
                    bool _Flag = false;

                    // Checking Road Marking Availability
                    _Project.ObjType = DrawingObjectType.Site;
                    System.Data.DataTable _SiteTable;
                    System.Data.DataTable _RoadTable;
                    _SiteTable = _Project.GetMarkObjDetails();
                    // No site rows means the abutting loop is skipped. The neighbouring checks
                    // further down still run.
                    if (_SiteTable.Rows.Count > 0)
                    {
                        _SiteTable.DefaultView.RowFilter = "ObjValue5='ROAD' or ObjValue5='MEANS'";
                        System.Data.DataTable _TempRoadTable = _SiteTable.DefaultView.ToTable();

                        // Each ROAD or MEANS site row is checked on its own, and each miss shows
                        // its own error.
                        foreach (System.Data.DataRow _row in _TempRoadTable.Rows)
                        {
                            // Side 1 or 2 matching
                            if (_row["ObjValue5"].ToString() == "ROAD")
                            {
                                string _Tempcond = string.Empty;
                                _Project.ObjType = DrawingObjectType.ROAD;
                                _RoadTable = _Project.GetMarkObjDetails();
                                if (_RoadTable != null && _RoadTable.Rows.Count > 0)
                                {
                                    // The same two-side rule as marking: at least two PROPOSED
                                    // rows on Side1 or Side2 for the site row's ObjValue6 code,
                                    // otherwise EXISTING is tried.
                                    _RoadTable.DefaultView.RowFilter = "ObjValue2='" + _row["ObjValue6"].ToString() + "' and ObjValue5='PROPOSED' and (ObjectFace='Side1' or ObjectFace='Side2')";
                                    System.Data.DataTable _TempTable = _RoadTable.DefaultView.ToTable();
                                    if (_TempTable.Rows.Count > 1)
                                    {
                                        if (_Tempcond != "")
                                            _Tempcond += " or ";

                                        _Tempcond += "RoadDetailsCode ='" + _TempTable.Rows[0]["ObjValue2"].ToString() + "'";

                                        _Code = _TempTable.Rows[0]["ObjValue2"].ToString();
                                    }
                                    else
                                    {
                                        _RoadTable.DefaultView.RowFilter = "ObjValue2='" + _row["ObjValue6"].ToString() + "' and ObjValue5='EXISTING' and (ObjectFace='Side1' or ObjectFace='Side2')";
                                        System.Data.DataTable _TempTable2 = _RoadTable.DefaultView.ToTable();
                                        if (_TempTable2.Rows.Count > 1)
                                        {
                                            if (_Tempcond != "")
                                                _Tempcond += " or ";

                                            _Tempcond += "RoadDetailsCode ='" + _TempTable2.Rows[0]["ObjValue2"].ToString() + "'";

                                            _Code = _TempTable2.Rows[0]["ObjValue2"].ToString();
                                        }
                                    }
                                }

                                // Loads road details for the matched code. An empty NameofRoad
                                // after this read counts as missing.
                                _RoadDetail.ReadRoadDetail(GarmeDor.AutoPlan.Library.Class.Global.DrawingFilePath, _RoadDetail.FileName, _Code, string.Empty);

                                if (string.IsNullOrEmpty(_Tempcond) || string.IsNullOrEmpty(_RoadDetail.NameofRoad))
                                {
                                    _Flag = true;
                                    Library.Class.CommonFunction.ShowMessageBox("Site Abutting (" + _RoadDetail.NameofRoad + ") Road is Missing", "",
                                        Library.Forms.enumMessageIcon._Error, Library.Forms.enumMessageButton._OK);
                                }
                            }
                            else  // Means of Access
                            {
                                string _Mycond = string.Empty;
                                // Switches ObjType to MeansOfAccess for this row's lookup. The
                                // next ROAD row switches it back to ROAD.
                                _Project.ObjType = DrawingObjectType.MeansOfAccess;
                                System.Data.DataTable _MeansTable = _Project.GetMarkObjDetails();
                                System.Data.DataTable _TempTable;
                                if (_MeansTable != null && _MeansTable.Rows.Count > 0)
                                {
                                    _MeansTable.DefaultView.RowFilter = "ObjValue2='" + _row["ObjValue6"].ToString() + "' and ObjValue5='PROPOSED' and (ObjectFace='Side1' or ObjectFace='Side2')";
                                    _TempTable = _MeansTable.DefaultView.ToTable();
                                    if (_TempTable.Rows.Count > 1)
                                    {
                                        if (_Mycond != "")
                                            _Mycond += " or ";

                                        _Mycond += "MeansofAccessCode ='" + _TempTable.Rows[0]["ObjValue2"].ToString() + "'";

                                        _Code = _TempTable.Rows[0]["ObjValue2"].ToString();
                                    }
                                    else
                                    {
                                        _MeansTable.DefaultView.RowFilter = "ObjValue2='" + _row["ObjValue6"].ToString() + "' and ObjValue5='EXISTING' and (ObjectFace='Side1' or ObjectFace='Side2')";
                                        System.Data.DataTable _TempTable2 = _MeansTable.DefaultView.ToTable();
                                        if (_TempTable2.Rows.Count > 1)
                                        {
                                            if (_Mycond != "")
                                                _Mycond += " or ";

                                            _Mycond += "MeansofAccessCode ='" + _TempTable2.Rows[0]["ObjValue2"].ToString() + "'";

                                            _Code = _TempTable2.Rows[0]["ObjValue2"].ToString();
                                        }
                                    }
                                }


                                // Reads means-of-access details by folder and code. An empty
                                // MeansofAccessName marks the row as missing.
                                _MeansDetail.ReadMeansofAccessDetail(GarmeDor.AutoPlan.Library.Class.Global.DrawingFilePath, _Code, string.Empty);

                                if (string.IsNullOrEmpty(_Mycond) || string.IsNullOrEmpty(_MeansDetail.MeansofAccessName))
                                {
                                    _Flag = true;
                                    Library.Class.CommonFunction.ShowMessageBox("Site Abutting (" + _MeansDetail.MeansofAccessName + ") Means of Access is Missing", "",
                                        Library.Forms.enumMessageIcon._Error, Library.Forms.enumMessageButton._OK);
                                }

                            }
                        }

                    } 

                    // Filled by each ValidateSiteNeighbouringDetails call through its out
                    // parameter. The net check overwrites the gross result, so each message uses
                    // the value just returned.
                    string _NeighbouringCondition = string.Empty;
                    // Both boundaries are validated even if the first fails, so the user can get
                    // two separate errors before the form is closed.
                    if (!AuthorVerifyCommonFunctions.ValidateSiteNeighbouringDetails(out _NeighbouringCondition, "GROSS"))
                    {
                        _Flag = true;
                        Library.Class.CommonFunction.ShowMessageBox(_NeighbouringCondition + " must be tagged to Front", "Gross Site Boundary",
                            Library.Forms.enumMessageIcon._Error, Library.Forms.enumMessageButton._OK);
                    }
                    // Runs after the gross check and sets the same _Flag. A net failure alone is
                    // enough to close the form.
                    if (!AuthorVerifyCommonFunctions.ValidateSiteNeighbouringDetails(out _NeighbouringCondition, "NET"))
                    {
                        _Flag = true;
                        Library.Class.CommonFunction.ShowMessageBox(_NeighbouringCondition + " must be tagged to Front", "Net Site Boundary",
                            Library.Forms.enumMessageIcon._Error, Library.Forms.enumMessageButton._OK);
                    }

                    // Any abutting or neighbouring failure leads to detaching and closing.
                    // Otherwise the form is shown.
                    if (_Flag)
                    {
                        _Project.CadObj.HideDrawingFile(_FrmMarkSiteBoundary.Handle);
                        _FrmMarkSiteBoundary.Close();
                    }
                    else
                    {
                        _FrmMarkSiteBoundary.Show();
                    }
                    break;
                #endregion

                // Unlike marking mode, highlighting the building boundary checks neither floor
                // details nor the site boundary.
                case DrawingObjectType._Building_Boundary:
                    #region .................. Building Boundary HighLight ....................

                    if (_FrmMarkBuildingBoundary == null || _FrmMarkBuildingBoundary.IsDisposed)
                    {
                        _FrmMarkBuildingBoundary = new Forms.frmMarkBuildingBoundary();                        
                    }

                    _FrmMarkBuildingBoundary.Text = _Name;
                    _FrmMarkBuildingBoundary._Project.CadObj = _Project.CadObj;
                    // Highlight mode is set on the same instance that marking uses.
                    _FrmMarkBuildingBoundary.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkBuildingBoundary.Handle);

                    _FrmMarkBuildingBoundary.Show();
                    break;
                #endregion

                // No floor gate here, unlike marking.
                case DrawingObjectType._Ramp_Design:
                    #region ..............Ramp Design HighLight.................

                    if (_FrmMarkRamp == null || _FrmMarkRamp.IsDisposed)
                    {
                        _FrmMarkRamp = new Forms.frmMarkRamp();                        
                    }

                    _FrmMarkRamp.Text = _Name;
                    _FrmMarkRamp._Project.CadObj = _Project.CadObj;
                    _FrmMarkRamp.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkRamp.Handle);
                    _FrmMarkRamp.Show();
                    break;
                #endregion

                // No floor gate here, unlike marking.
                case DrawingObjectType._Rain_Water_Harvesting:
                    #region.............. Rain Water Harvesting HighLight.................

                    if (_frmMarkRainWaterHarvesting == null || _frmMarkRainWaterHarvesting.IsDisposed)
                    {
                        _frmMarkRainWaterHarvesting = new Forms.frmMarkRainWaterHarvesting();
                    }

                    _frmMarkRainWaterHarvesting.Text = _Name;
                    _frmMarkRainWaterHarvesting._Project.CadObj = _Project.CadObj;
                    _frmMarkRainWaterHarvesting.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_frmMarkRainWaterHarvesting.Handle);
                    _frmMarkRainWaterHarvesting.Show();
                    break;
                #endregion 

                // Only gives a message, the same as in marking mode.
                case DrawingObjectType._Exempted_Builtup_Area:
                    #region..............Feature not available for v1.................
                    Library.Class.CommonFunction.ShowMessageBox("Feature not available in this version", "Mark",
                            Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    break;
                #endregion

                // The three-row site check used by marking is skipped here, so the wall form
                // always opens.
                case DrawingObjectType._BoundaryWall:
                    #region ..............Boundary Wall Marking.................

                    if (_FrmMarkBoundaryWall == null || _FrmMarkBoundaryWall.IsDisposed)
                    {
                        _FrmMarkBoundaryWall = new Forms.frmMarkBoundaryWallLevel();
                    }

                    _FrmMarkBoundaryWall.Text = _Name;
                    _FrmMarkBoundaryWall._Project.CadObj = _Project.CadObj;
                    _FrmMarkBoundaryWall.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkBoundaryWall.Handle);
                    _FrmMarkBoundaryWall.Show();                    
                    break;
                #endregion

                // No floor gate here, unlike marking.
                case DrawingObjectType._Building_Area:
                    #region ..............Building Area Highlight.................

                    if (_FrmMarkBuildingArea == null || _FrmMarkBuildingArea.IsDisposed)
                    {
                        _FrmMarkBuildingArea = new Forms.frmBuildingArea();                        
                    }

                    _FrmMarkBuildingArea.Text = _Name;
                    _FrmMarkBuildingArea._Project.CadObj = _Project.CadObj;
                    _FrmMarkBuildingArea.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkBuildingArea.Handle);

                    _FrmMarkBuildingArea.Show();
                    break;
                #endregion

                // No floor gate, but the staircase-details check is still applied after the
                // drawing is attached.
                case DrawingObjectType._StairCase:
                    #region ..............StairCase HighLight.................
                    if (_FrmMarkStairCase == null || _FrmMarkStairCase.IsDisposed)
                    {
                        _FrmMarkStairCase = new Forms.frmMarkStairCase();
                    }

                    _FrmMarkStairCase.Text = _Name;
                    _FrmMarkStairCase._Project.CadObj = _Project.CadObj;
                    _FrmMarkStairCase.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkStairCase.Handle);

                    string _PropertyErrorMessage = string.Empty;
                    GarmeDor.AutoPlan.DL.XML.StaircaseDetails _StairDetail = new DL.XML.StaircaseDetails();
                    // True means incomplete. The detail text is filled through the ref argument.
                    if (_StairDetail.DetailsNotCompleted(ref _PropertyErrorMessage))
                    {
                        Library.Class.CommonFunction.ShowMessageBox("Complete the Staircase Details before Highlight",
                            Application.ProductName, Library.Forms.enumMessageIcon._Error,
                            Library.Forms.enumMessageButton._OK, Library.Forms.enumDefaultButton._Button1, _PropertyErrorMessage);
                        // Returns without Show, Hide or Close, leaving the form prepared with the
                        // drawing attached until it is reused.
                        return;
                    }

                    _FrmMarkStairCase.Show();
                    break;
                #endregion

                #region ..............Parking Type Marking.................

                // Stack parking: in any mode other than CADNEUTRAL the case does nothing. In
                // CADNEUTRAL it opens the shared parking form with three highlight flags set from
                // existing markings.
                case DrawingObjectType._Stack_Parking:
                    {
                        // The exact string CADNEUTRAL is compared case-sensitively. Any other
                        // preparation mode skips the whole block.
                        if (GarmeDor.AutoPlan.Library.Class.Global.DrawingPreparationMode == "CADNEUTRAL")
                        {
                            if (_FrmMarkParking == null || _FrmMarkParking.IsDisposed)
                            {
                                _FrmMarkParking = new Forms.frmMarkParking();
                            }

                            _FrmMarkParking.Text = _Name;
                            _FrmMarkParking._Project.CadObj = _Project.CadObj;
                            // The shared parking form learns which parking kind it is serving only
                            // from this string, so it must be set before Show every time.
                            _FrmMarkParking.Four_wheeler_type = "Stack Parking";
                            
                            // First query: stack-parking markings whose ObjectFace is written with
                            // a space as "Parking Area".
                            _Project.ObjType = DrawingObjectType._Stack_Parking;
                            System.Data.DataTable _Table;
                            _Table = _Project.GetMarkObjDetails();
                            if (_Table != null && _Table.Rows.Count > 0)
                            {
                                // Filtering with ToTable then replacing _Table means only the
                                // matching rows are counted below.
                                _Table.DefaultView.RowFilter = "ObjectFace='Parking Area'";
                                _Table = _Table.DefaultView.ToTable();
                                if (_Table != null && _Table.Rows.Count > 0)
                                {
                                    // Flags are only ever set to true in this case, never cleared.
                                    // A reused form keeps any true value an earlier call left on
                                    // it.
                                    _FrmMarkParking.HighLightAll = true;
                                }
                            }

                            // Second query, by StackParkingMark. Here ObjectFace values use
                            // underscores, unlike the first query's "Parking Area".
                            _Project.ObjType = DrawingObjectType.StackParkingMark;
                            System.Data.DataTable _Table1= _Project.GetMarkObjDetails();
                            if (_Table1 != null && _Table1.Rows.Count > 0)
                            {
                                // Example: one Parking_Lot row gives a filtered count of 1, so
                                // HighLightAll becomes true even if the first query found nothing.
                                _Table1.DefaultView.RowFilter = "ObjectFace='Parking_Lot'";
                                // DefaultView.Count reads the filtered count directly, without
                                // copying the rows the way ToTable does above.
                                if (_Table1.DefaultView.Count > 0)
                                {
                                    _FrmMarkParking.HighLightAll = true;
                                }

                                // Changing RowFilter replaces the previous filter rather than
                                // adding to it, so each test counts on its own.
                                _Table1.DefaultView.RowFilter = "ObjectFace='Parking_Area'";
                                if (_Table1.DefaultView.Count > 0)
                                {
                                    _FrmMarkParking.HighLightAll_Park = true;
                                }

                                // Only stack parking sets the level highlight from data. The other
                                // parking kinds on this form set it to false.
                                _Table1.DefaultView.RowFilter = "ObjectFace='Parking_level'";
                                if (_Table1.DefaultView.Count > 0)
                                {
                                    _FrmMarkParking.HighLightAll_Level = true;
                                }
                            }

                            // Refresh and attach happen after all flags are set, unlike the
                            // generic cases where the flag is set before Refresh.
                            _Project.CadObj.Refresh();
                            _Project.CadObj.ShowDrawingFile(_FrmMarkParking.Handle);
                            _FrmMarkParking.Show();
                        }
                    }
                    break;

                // Car parking: the same two-query pattern as stack parking, using CarParkingMark,
                // with the level highlight forced off.
                case DrawingObjectType._Four_Wheeler_Parking:
                    {
                        if (GarmeDor.AutoPlan.Library.Class.Global.DrawingPreparationMode == "CADNEUTRAL")
                        {
                            if (_FrmMarkParking == null || _FrmMarkParking.IsDisposed)
                            {
                                _FrmMarkParking = new Forms.frmMarkParking();
                            }

                            _FrmMarkParking.Text = _Name;
                            _FrmMarkParking._Project.CadObj = _Project.CadObj;
                            // Tells the shared form it is serving car parking. The truck, visitor
                            // and loading cases use other strings on the same form.
                            _FrmMarkParking.Four_wheeler_type = "Car Parking";
                            
                            // The first query uses _Four_Wheeler_Parking. The truck, visitor and
                            // loading cases run the same query.
                            _Project.ObjType = DrawingObjectType._Four_Wheeler_Parking;
                            System.Data.DataTable _Table;
                            _Table = _Project.GetMarkObjDetails();
                            if (_Table != null && _Table.Rows.Count > 0)
                            {
                                _Table.DefaultView.RowFilter = "ObjectFace='Parking Area'";
                                _Table = _Table.DefaultView.ToTable();
                                if (_Table != null && _Table.Rows.Count > 0)
                                {
                                    _FrmMarkParking.HighLightAll = true;
                                }
                            }

                            // Lot and area rows for cars are looked up by CarParkingMark with
                            // underscore face names.
                            _Project.ObjType = DrawingObjectType.CarParkingMark;
                            System.Data.DataTable _Table3 = _Project.GetMarkObjDetails();
                            if (_Table3 != null && _Table3.Rows.Count > 0)
                            {
                                _Table3.DefaultView.RowFilter = "ObjectFace='Parking_Lot'";
                                if (_Table3.DefaultView.Count > 0)
                                {
                                    _FrmMarkParking.HighLightAll = true;
                                }

                                // HighLightAll_Park becomes true only if this query has
                                // Parking_Area rows. It is never reset, so a reused form may
                                // already have it set.
                                _Table3.DefaultView.RowFilter = "ObjectFace='Parking_Area'";
                                if (_Table3.DefaultView.Count > 0)
                                {
                                    _FrmMarkParking.HighLightAll_Park = true;
                                }
                            }

                            // Cleared explicitly, so a level highlight left by an earlier
                            // stack-parking request does not carry over.
                            _FrmMarkParking.HighLightAll_Level = false;
                            _Project.CadObj.Refresh();
                            _Project.CadObj.ShowDrawingFile(_FrmMarkParking.Handle);
                            _FrmMarkParking.Show();
                        }
                    }
                    break;

                // Two-wheeler parking uses its own form and, in CADNEUTRAL mode, sets its lot
                // highlight from Parking markings.
                case DrawingObjectType._TwoWheeler_Parking:
                    {
                        if (GarmeDor.AutoPlan.Library.Class.Global.DrawingPreparationMode == "CADNEUTRAL")
                        {
                            if (_FrmMarkTwoWheelerParking == null || _FrmMarkTwoWheelerParking.IsDisposed)
                            {
                                _FrmMarkTwoWheelerParking = new Forms.frmMarkTwoWheelerParking();
                            }

                            _FrmMarkTwoWheelerParking.Text = _Name;
                            _FrmMarkTwoWheelerParking._Project.CadObj = _Project.CadObj;
                            // Set to true before any query, so the Parking_Area test further down
                            // cannot change it. Only HighLightAll_lot depends on the data.
                            _FrmMarkTwoWheelerParking.HighLightAll = true;
                            
                            // Two-wheeler rows are read with the Parking object type, not a
                            // dedicated mark type.
                            _Project.ObjType = DrawingObjectType.Parking;
                            System.Data.DataTable _Table;
                            _Table = _Project.GetMarkObjDetails();

                            if (_Table != null && _Table.Rows.Count > 0)
                            {
                                // At least one Parking_Lot row turns on the lot highlight. It is
                                // never turned off here.
                                _Table.DefaultView.RowFilter = "ObjectFace='Parking_Lot'";
                                if (_Table.DefaultView.Count > 0)
                                {
                                    _FrmMarkTwoWheelerParking.HighLightAll_lot = true;
                                }

                                // The filter replaces the lot filter. A match re-asserts
                                // HighLightAll, which is already true.
                                _Table.DefaultView.RowFilter = "ObjectFace='Parking_Area'";
                                if (_Table.DefaultView.Count > 0)
                                {
                                    _FrmMarkTwoWheelerParking.HighLightAll = true;
                                }
                            }

                            _Project.CadObj.Refresh();
                            _Project.CadObj.ShowDrawingFile(_FrmMarkTwoWheelerParking.Handle);
                            _FrmMarkTwoWheelerParking.Show();
                        }
                    }
                    break;

                // Truck parking reuses the car-parking steps with TruckParkingMark for lots and
                // areas and "Truck Parking" as the type string.
                case DrawingObjectType._Truck_Parking:
                    {
                        if (GarmeDor.AutoPlan.Library.Class.Global.DrawingPreparationMode == "CADNEUTRAL")
                        {
                            if (_FrmMarkParking == null || _FrmMarkParking.IsDisposed)
                            {
                                _FrmMarkParking = new Forms.frmMarkParking();
                            }

                            _FrmMarkParking.Text = _Name;
                            _FrmMarkParking._Project.CadObj = _Project.CadObj;
                            // Overwrites whatever type an earlier parking request left on the
                            // shared form.
                            _FrmMarkParking.Four_wheeler_type = "Truck Parking";
                            
                            // The same _Four_Wheeler_Parking area query as the car case.
                            _Project.ObjType = DrawingObjectType._Four_Wheeler_Parking;
                            System.Data.DataTable _Table;
                            _Table = _Project.GetMarkObjDetails();
                            if (_Table != null && _Table.Rows.Count > 0)
                            {
                                _Table.DefaultView.RowFilter = "ObjectFace='Parking Area'";
                                _Table = _Table.DefaultView.ToTable();
                                if (_Table != null && _Table.Rows.Count > 0)
                                {
                                    _FrmMarkParking.HighLightAll = true;
                                }
                            }

                            // Truck lot and area rows are counted by TruckParkingMark.
                            _Project.ObjType = DrawingObjectType.TruckParkingMark;
                            System.Data.DataTable _Table3 = _Project.GetMarkObjDetails();
                            if (_Table3 != null && _Table3.Rows.Count > 0)
                            {
                                _Table3.DefaultView.RowFilter = "ObjectFace='Parking_Lot'";
                                if (_Table3.DefaultView.Count > 0)
                                {
                                    _FrmMarkParking.HighLightAll = true;
                                }

                                _Table3.DefaultView.RowFilter = "ObjectFace='Parking_Area'";
                                if (_Table3.DefaultView.Count > 0)
                                {
                                    _FrmMarkParking.HighLightAll_Park = true;
                                }
                            }

                            // The level highlight is cleared for trucks, as for cars.
                            _FrmMarkParking.HighLightAll_Level = false;
                            _Project.CadObj.Refresh();
                            _Project.CadObj.ShowDrawingFile(_FrmMarkParking.Handle);
                            _FrmMarkParking.Show();
                        }
                    }
                    break;

                // Visitor parking follows the truck pattern with VisitorParkingMark and "Visitor
                // Parking".
                case DrawingObjectType._Visitor_Parking:
                    {
                        if (GarmeDor.AutoPlan.Library.Class.Global.DrawingPreparationMode == "CADNEUTRAL")
                        {
                            if (_FrmMarkParking == null || _FrmMarkParking.IsDisposed)
                            {
                                _FrmMarkParking = new Forms.frmMarkParking();
                            }

                            _FrmMarkParking.Text = _Name;
                            _FrmMarkParking._Project.CadObj = _Project.CadObj;
                            _FrmMarkParking.Four_wheeler_type = "Visitor Parking";
                            
                            // The area test again reads _Four_Wheeler_Parking rows, so the same
                            // marked area turns on HighLightAll for car, truck, visitor and
                            // loading requests.
                            _Project.ObjType = DrawingObjectType._Four_Wheeler_Parking;
                            System.Data.DataTable _Table;
                            _Table = _Project.GetMarkObjDetails();
                            if (_Table != null && _Table.Rows.Count > 0)
                            {
                                _Table.DefaultView.RowFilter = "ObjectFace='Parking Area'";
                                _Table = _Table.DefaultView.ToTable();
                                if (_Table != null && _Table.Rows.Count > 0)
                                {
                                    _FrmMarkParking.HighLightAll = true;
                                }
                            }

                            // Visitor lot and area rows come from VisitorParkingMark.
                            _Project.ObjType = DrawingObjectType.VisitorParkingMark;
                            System.Data.DataTable _Table3 = _Project.GetMarkObjDetails();
                            if (_Table3 != null && _Table3.Rows.Count > 0)
                            {
                                _Table3.DefaultView.RowFilter = "ObjectFace='Parking_Lot'";
                                if (_Table3.DefaultView.Count > 0)
                                {
                                    _FrmMarkParking.HighLightAll = true;
                                }

                                _Table3.DefaultView.RowFilter = "ObjectFace='Parking_Area'";
                                if (_Table3.DefaultView.Count > 0)
                                {
                                    _FrmMarkParking.HighLightAll_Park = true;
                                }
                            }

                            _FrmMarkParking.HighLightAll_Level = false;
                            _Project.CadObj.Refresh();
                            _Project.CadObj.ShowDrawingFile(_FrmMarkParking.Handle);
                            _FrmMarkParking.Show();
                        }
                    }
                    break;

                // Loading and unloading space follows the same pattern, using
                // LoadingAndUnloadingSpace for the lot and area counts.
                case DrawingObjectType._Loading_Unloading_Space:
                    {
                        if (GarmeDor.AutoPlan.Library.Class.Global.DrawingPreparationMode == "CADNEUTRAL")
                        {
                            if (_FrmMarkParking == null || _FrmMarkParking.IsDisposed)
                            {
                                _FrmMarkParking = new Forms.frmMarkParking();
                            }

                            _FrmMarkParking.Text = _Name;
                            _FrmMarkParking._Project.CadObj = _Project.CadObj;
                            // This string is the only thing that tells the shared form it is
                            // serving loading and unloading space.
                            _FrmMarkParking.Four_wheeler_type = "Loading and Unloading Space";
                            
                            _Project.ObjType = DrawingObjectType._Four_Wheeler_Parking;
                            System.Data.DataTable _Table;
                            _Table = _Project.GetMarkObjDetails();
                            if (_Table != null && _Table.Rows.Count > 0)
                            {
                                _Table.DefaultView.RowFilter = "ObjectFace='Parking Area'";
                                _Table = _Table.DefaultView.ToTable();
                                if (_Table != null && _Table.Rows.Count > 0)
                                {
                                    _FrmMarkParking.HighLightAll = true;
                                }
                            }

                            // The second query reads the LoadingAndUnloadingSpace object type. Its
                            // face names use underscores like the other parking kinds.
                            _Project.ObjType = DrawingObjectType.LoadingAndUnloadingSpace;
                            System.Data.DataTable _Table3 = _Project.GetMarkObjDetails();
                            if (_Table3 != null && _Table3.Rows.Count > 0)
                            {
                                _Table3.DefaultView.RowFilter = "ObjectFace='Parking_Lot'";
                                if (_Table3.DefaultView.Count > 0)
                                {
                                    _FrmMarkParking.HighLightAll = true;
                                }

                                _Table3.DefaultView.RowFilter = "ObjectFace='Parking_Area'";
                                if (_Table3.DefaultView.Count > 0)
                                {
                                    _FrmMarkParking.HighLightAll_Park = true;
                                }
                            }

                            _FrmMarkParking.HighLightAll_Level = false;
                            _Project.CadObj.Refresh();
                            _Project.CadObj.ShowDrawingFile(_FrmMarkParking.Handle);
                            _FrmMarkParking.Show();
                        }
                    }
                    break;

                // Parking area: in CADNEUTRAL mode this opens its own form with highlighting
                // always on. Otherwise it does nothing.
                case DrawingObjectType._Parking_Area:
                    {
                        if (GarmeDor.AutoPlan.Library.Class.Global.DrawingPreparationMode == "CADNEUTRAL")
                        {
                            if (_FrmMarkParkingArea == null || _FrmMarkParkingArea.IsDisposed)
                            {
                                _FrmMarkParkingArea = new Forms.frmMarkParkingArea();
                            }

                            _FrmMarkParkingArea.Text = _Name;
                            _FrmMarkParkingArea._Project.CadObj = _Project.CadObj;
                            // Always true, with no query, unlike the lot and area flags set from
                            // data in the other parking cases.
                            _FrmMarkParkingArea.HighLightAll = true;
                            _Project.CadObj.Refresh();
                            _Project.CadObj.ShowDrawingFile(_FrmMarkParkingArea.Handle);
                            _FrmMarkParkingArea.Show();
                        }
                    }
                    break;
                #endregion 

                // Parking space and the generic cases after it differ from marking only in the
                // highlight flag and in having no floor gate.
                case DrawingObjectType._Parking_Space:
                    if (_FrmMarkParkingSpace == null || _FrmMarkParkingSpace.IsDisposed)
                    {
                        _FrmMarkParkingSpace = new Forms.frmMarkParkingSpace();                        
                    }

                    _FrmMarkParkingSpace.Text = _Name;
                    _FrmMarkParkingSpace._Project.CadObj = _Project.CadObj;
                    _FrmMarkParkingSpace.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkParkingSpace.Handle);
                    _FrmMarkParkingSpace.Show();
                    break;

                // No floor gate here, unlike marking.
                case DrawingObjectType._Projection_In_Open_Space:
                    if (_FrmMarkProjectionInOpenSpace == null || _FrmMarkProjectionInOpenSpace.IsDisposed)
                    {
                        _FrmMarkProjectionInOpenSpace = new Forms.frmMarkProjectionInOpenSpace();                        
                    }

                    _FrmMarkProjectionInOpenSpace.Text = _Name;
                    _FrmMarkProjectionInOpenSpace._Project.CadObj = _Project.CadObj;
                    _FrmMarkProjectionInOpenSpace.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkProjectionInOpenSpace.Handle);
                    _FrmMarkProjectionInOpenSpace.Show();
                    break;

                case DrawingObjectType._RoomSize:
                    if (_FrmMarkRoomSize == null || _FrmMarkRoomSize.IsDisposed)
                    {
                        _FrmMarkRoomSize = new Forms.frmMarkRoomSize();                        
                    }

                    _FrmMarkRoomSize.Text = _Name;
                    _FrmMarkRoomSize._Project.CadObj = _Project.CadObj;
                    _FrmMarkRoomSize.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkRoomSize.Handle);
                    _FrmMarkRoomSize.Show();
                    break;


                // Unlike marking, no means-of-access details are required.
                case DrawingObjectType._Means_Of_Access:
                    if (_FrmMarkMeansOfAccess == null || _FrmMarkMeansOfAccess.IsDisposed)
                    {
                        _FrmMarkMeansOfAccess = new Forms.frmMarkMeansOfAccess();
                        
                    }

                    _FrmMarkMeansOfAccess.Text = _Name;
                    _FrmMarkMeansOfAccess._Project.CadObj = _Project.CadObj;
                    _FrmMarkMeansOfAccess.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkMeansOfAccess.Handle);
                    _FrmMarkMeansOfAccess.Show();

                    break;

                case DrawingObjectType._Path_Way:
                    if (_FrmMarkPathWay == null || _FrmMarkPathWay.IsDisposed)
                    {
                        _FrmMarkPathWay = new Forms.frmMarkPathWay();
                    }

                    _FrmMarkPathWay.Text = _Name;
                    _FrmMarkPathWay._Project.CadObj = _Project.CadObj;
                    _FrmMarkPathWay.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkPathWay.Handle);
                    _FrmMarkPathWay.Show();
                    break;

                // No floor gate here, unlike marking.
                case DrawingObjectType._Physically_Challenged:
                    if (_FrmMarkPhysicallyChallenged == null || _FrmMarkPhysicallyChallenged.IsDisposed)
                    {
                        _FrmMarkPhysicallyChallenged = new Forms.frmMarkPhysicallyChallenged();
                    }

                    _FrmMarkPhysicallyChallenged.Text = _Name;
                    _FrmMarkPhysicallyChallenged._Project.CadObj = _Project.CadObj;
                    _FrmMarkPhysicallyChallenged.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkPhysicallyChallenged.Handle);
                    _FrmMarkPhysicallyChallenged.Show();
                    break;

                case DrawingObjectType._Porch:
                    if (_FrmMarkPorch == null || _FrmMarkPorch.IsDisposed)
                    {
                        _FrmMarkPorch = new Forms.frmMarkPorch();
                    }

                    _FrmMarkPorch.Text = _Name;
                    _FrmMarkPorch._Project.CadObj = _Project.CadObj;
                    _FrmMarkPorch.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkPorch.Handle);
                    _FrmMarkPorch.Show();
                    break;

                case DrawingObjectType._Plantation:
                    if (_FrmMarkPlantation == null || _FrmMarkPlantation.IsDisposed)
                    {
                        _FrmMarkPlantation = new Forms.frmMarkPlantation();
                    }

                    _FrmMarkPlantation.Text = _Name;
                    _FrmMarkPlantation._Project.CadObj = _Project.CadObj;
                    _FrmMarkPlantation.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkPlantation.Handle);
                    _FrmMarkPlantation.Show();
                    break;

                // Only gives a message, the same as in marking.
                case DrawingObjectType._Underground_Reservoir:
                    Library.Class.CommonFunction.ShowMessageBox("Feature not available in this version", "Mark",
                            Library.Forms.enumMessageIcon._Warning, Library.Forms.enumMessageButton._OK);
                    break;

                case DrawingObjectType._OpenSpaceAndVentilationShaft:
                    if (_FrmMarkOpenSpaceAndVentilationShaft == null || _FrmMarkOpenSpaceAndVentilationShaft.IsDisposed)
                    {
                        _FrmMarkOpenSpaceAndVentilationShaft = new Forms.frmMarkOpenSpaceAndVentilationShaft();
                    }

                    _FrmMarkOpenSpaceAndVentilationShaft.Text = _Name;
                    _FrmMarkOpenSpaceAndVentilationShaft._Project.CadObj = _Project.CadObj;
                    _FrmMarkOpenSpaceAndVentilationShaft.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkOpenSpaceAndVentilationShaft.Handle);
                    _FrmMarkOpenSpaceAndVentilationShaft.Show();
                    break;

                // No floor gate here, unlike marking.
                case DrawingObjectType._Building_Level:
                    if (_FrmMarkBuildingLevel == null || _FrmMarkBuildingLevel.IsDisposed)
                    {
                        _FrmMarkBuildingLevel = new frmMarkBuildingLevel();                        
                    }

                    _FrmMarkBuildingLevel.Text = _Name;
                    _FrmMarkBuildingLevel._Project.CadObj = _Project.CadObj;
                    _FrmMarkBuildingLevel.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkBuildingLevel.Handle);
                    _FrmMarkBuildingLevel.Show();                    
                    break;

                case DrawingObjectType._Premises:
                    if (_FrmMarkPremises == null || _FrmMarkPremises.IsDisposed)
                    {
                        _FrmMarkPremises = new Forms.frmMarkPremises();
                        
                    }

                    _FrmMarkPremises.Text = _Name;
                    _FrmMarkPremises._Project.CadObj = _Project.CadObj;
                    _FrmMarkPremises.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkPremises.Handle);
                    _FrmMarkPremises.Show();
                    break;

                case DrawingObjectType._Travel_Distance:
                    if (_FrmMarkTravelDistance == null || _FrmMarkTravelDistance.IsDisposed)
                    {
                        _FrmMarkTravelDistance = new Forms.frmMarkTravelDistance();
                        
                    }

                    _FrmMarkTravelDistance.Text = _Name;
                    _FrmMarkTravelDistance._Project.CadObj = _Project.CadObj;
                    _FrmMarkTravelDistance.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkTravelDistance.Handle);
                    _FrmMarkTravelDistance.Show();
                    break;

                // The same as marking, apart from the highlight flag.
                case DrawingObjectType._Parapet:
                    if (_FrmMarkParapet == null || _FrmMarkParapet.IsDisposed)
                    {
                        _FrmMarkParapet = new Forms.frmMarkParapet();
                    }

                    _FrmMarkParapet.Text = _Name;
                    _FrmMarkParapet._Project.CadObj = _Project.CadObj;
                    _FrmMarkParapet.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkParapet.Handle);
                    _FrmMarkParapet.Show();
                    break;

                case DrawingObjectType._StructuresAboveTerraceLevel:
                    if (_FrmMarkStructuresAboveTerraceLevel == null || _FrmMarkStructuresAboveTerraceLevel.IsDisposed)
                    {
                        _FrmMarkStructuresAboveTerraceLevel = new Forms.frmMarkStructuresAboveTerraceLevel();
                    }

                    _FrmMarkStructuresAboveTerraceLevel.Text = _Name;
                    _FrmMarkStructuresAboveTerraceLevel._Project.CadObj = _Project.CadObj;
                    _FrmMarkStructuresAboveTerraceLevel.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkStructuresAboveTerraceLevel.Handle);
                    _FrmMarkStructuresAboveTerraceLevel.Show();
                    break;

                case DrawingObjectType._Passage:
                    if (_FrmMarkPassage == null || _FrmMarkPassage.IsDisposed)
                    {
                        _FrmMarkPassage = new Forms.frmMarkPassage();
                    }

                    _FrmMarkPassage.Text = _Name;
                    _FrmMarkPassage._Project.CadObj = _Project.CadObj;
                    _FrmMarkPassage.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkPassage.Handle);
                    _FrmMarkPassage.Show();
                    break;

                case DrawingObjectType._Lift:
                    if (_FrmMarkLift == null || _FrmMarkLift.IsDisposed)
                    {
                        _FrmMarkLift = new Forms.frmMarkLift();
                    }

                    _FrmMarkLift.Text = _Name;
                    _FrmMarkLift._Project.CadObj = _Project.CadObj;
                    _FrmMarkLift.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkLift.Handle);
                    _FrmMarkLift.Show();
                    break;

                case DrawingObjectType._Garage:
                    if (_FrmMarkGarage == null || _FrmMarkGarage.IsDisposed)
                    {
                        _FrmMarkGarage = new Forms.frmMarkGarage();
                    }

                    _FrmMarkGarage.Text = _Name;
                    _FrmMarkGarage._Project.CadObj = _Project.CadObj;
                    _FrmMarkGarage.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkGarage.Handle);
                    _FrmMarkGarage.Show();
                    break;

                // Loft keeps the floor gate when highlighting but drops the room-size requirement
                // that marking enforces.
                case DrawingObjectType._Loft:
                    // Returns before the cached form is touched when floor details are missing.
                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, true))
                        return;

                    if (_FrmMarkLoft == null || _FrmMarkLoft.IsDisposed)
                    {
                        _FrmMarkLoft = new Forms.frmMarkLoft();
                    }

                    _FrmMarkLoft.Text = _Name;
                    _FrmMarkLoft._Project.CadObj = _Project.CadObj;
                    _FrmMarkLoft.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkLoft.Handle);
                    _FrmMarkLoft.Show();
                    break;

                // Cupboard keeps the floor gate but not the IsRoomLink room-size check used in
                // marking.
                case DrawingObjectType._Cupboard:
                    if (!ClsMarkCommonFunctions.FloorDetailsEntered(true, true))
                        return;

                    if (_FrmMarkCupboard == null || _FrmMarkCupboard.IsDisposed)
                    {
                        _FrmMarkCupboard = new Forms.frmMarkCupboard();
                    }

                    _FrmMarkCupboard.Text = _Name;
                    _FrmMarkCupboard._Project.CadObj = _Project.CadObj;
                    _FrmMarkCupboard.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkCupboard.Handle);
                    _FrmMarkCupboard.Show();
                    break;

                // The same as marking, apart from the highlight flag.
                case DrawingObjectType._SepticTank:
                    if (_FrmMarkSepticTank == null || _FrmMarkSepticTank.IsDisposed)
                    {
                        _FrmMarkSepticTank = new Forms.frmMarkSepticTank();
                    }

                    _FrmMarkSepticTank.Text = _Name;
                    _FrmMarkSepticTank._Project.CadObj = _Project.CadObj;
                    _FrmMarkSepticTank.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkSepticTank.Handle);
                    _FrmMarkSepticTank.Show();
                    break;

                case DrawingObjectType._WaterTank:
                    if (_FrmMarkWaterTank == null || _FrmMarkWaterTank.IsDisposed)
                    {
                        _FrmMarkWaterTank = new Forms.frmMarkWaterTank();
                    }

                    _FrmMarkWaterTank.Text = _Name;
                    _FrmMarkWaterTank._Project.CadObj = _Project.CadObj;
                    _FrmMarkWaterTank.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkWaterTank.Handle);
                    _FrmMarkWaterTank.Show();
                    break;

                case DrawingObjectType._AccessoryBuilding:
                    if (_FrmMarkAccessoryBuilding == null || _FrmMarkAccessoryBuilding.IsDisposed)
                    {
                        _FrmMarkAccessoryBuilding = new Forms.frmMarkAccessoryBuilding();
                    }

                    _FrmMarkAccessoryBuilding.Text = _Name;
                    _FrmMarkAccessoryBuilding._Project.CadObj = _Project.CadObj;
                    _FrmMarkAccessoryBuilding.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkAccessoryBuilding.Handle);
                    _FrmMarkAccessoryBuilding.Show();
                    break;

                case DrawingObjectType._Driveway:
                    if (_FrmMarkDriveway == null || _FrmMarkDriveway.IsDisposed)
                    {
                        _FrmMarkDriveway = new Forms.frmMarkDriveway();
                    }

                    _FrmMarkDriveway.Text = _Name;
                    _FrmMarkDriveway._Project.CadObj = _Project.CadObj;
                    _FrmMarkDriveway.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkDriveway.Handle);
                    _FrmMarkDriveway.Show();
                    break;

                case DrawingObjectType._OpenSpace:
                    if (_FrmMarkOpenSpace == null || _FrmMarkOpenSpace.IsDisposed)
                    {
                        _FrmMarkOpenSpace = new Forms.frmMarkOpenSpace();
                    }

                    _FrmMarkOpenSpace.Text = _Name;
                    _FrmMarkOpenSpace._Project.CadObj = _Project.CadObj;
                    _FrmMarkOpenSpace.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkOpenSpace.Handle);
                    _FrmMarkOpenSpace.Show();
                    break;

                // The same as marking, apart from the highlight flag.
                case DrawingObjectType._Layout_Site:
                    if (_FrmMarkLayoutSite == null || _FrmMarkLayoutSite.IsDisposed)
                    {
                        _FrmMarkLayoutSite = new Forms.frmMarkLayoutSite();
                    }

                    _FrmMarkLayoutSite.Text = _Name;
                    _FrmMarkLayoutSite._Project.CadObj = _Project.CadObj;
                    _FrmMarkLayoutSite.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkLayoutSite.Handle);
                    _FrmMarkLayoutSite.Show();
                    break;

                // Unlike marking, layout road highlighting does not require road details.
                case DrawingObjectType._Layout_Road:
                    if (_FrmMarkLayoutRoad == null || _FrmMarkLayoutRoad.IsDisposed)
                    {
                        _FrmMarkLayoutRoad = new Forms.frmMarkLayoutRoad();
                    }

                    _FrmMarkLayoutRoad.Text = _Name;
                    _FrmMarkLayoutRoad._Project.CadObj = _Project.CadObj;
                    _FrmMarkLayoutRoad.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkLayoutRoad.Handle);
                    _FrmMarkLayoutRoad.Show();
                    break;

                // The same as marking, apart from the highlight flag.
                case DrawingObjectType._Road_Widening_Area:
                    if (_FrmMarkRoadWideningArea == null || _FrmMarkRoadWideningArea.IsDisposed)
                    {
                        _FrmMarkRoadWideningArea = new Forms.frmMarkRoadWideningArea();
                    }

                    _FrmMarkRoadWideningArea.Text = _Name;
                    _FrmMarkRoadWideningArea._Project.CadObj = _Project.CadObj;
                    _FrmMarkRoadWideningArea.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkRoadWideningArea.Handle);
                    _FrmMarkRoadWideningArea.Show();
                    break;

                case DrawingObjectType._Deductions_From_Gross_Site:
                    if (_FrmMarkDeductionsFromSite == null || _FrmMarkDeductionsFromSite.IsDisposed)
                    {
                        _FrmMarkDeductionsFromSite = new Forms.frmMarkDeductionsFromSite();
                    }

                    _FrmMarkDeductionsFromSite.Text = _Name;
                    _FrmMarkDeductionsFromSite._Project.CadObj = _Project.CadObj;
                    _FrmMarkDeductionsFromSite.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkDeductionsFromSite.Handle);
                    _FrmMarkDeductionsFromSite.Show();
                    break;

                case DrawingObjectType._Individual_Site:
                    if (_FrmMarkIndividualSite == null || _FrmMarkIndividualSite.IsDisposed)
                    {
                        _FrmMarkIndividualSite = new Forms.frmMarkIndividualSite();
                    }

                    _FrmMarkIndividualSite.Text = _Name;
                    _FrmMarkIndividualSite._Project.CadObj = _Project.CadObj;
                    _FrmMarkIndividualSite.HighLightAll = true;
                    _Project.CadObj.Refresh();
                    _Project.CadObj.ShowDrawingFile(_FrmMarkIndividualSite.Handle);
                    _FrmMarkIndividualSite.Show();
                    break;

                // Cycle parking does nothing when highlighting. It only gives a message when
                // marking.
                case DrawingObjectType._Cycle_Parking:
                    break;

                // No form for this type beyond the closing step.
                case DrawingObjectType._Opening_Details:
                    break;

                case DrawingObjectType._Boundary_Wall_Setback:
                    break;
            }
        }


        // View Functions 
        public void ViewRegItems(int _RowIndex, string _Name, ProjectMarkDetail _Project)
        {
            // ViewRegItems opens a read-only view form for the item type. For road, site boundary,
            // building boundary, building area and building level, it first runs
            // AuthorVerifyCommonFunctions checks. The first failed check is logged, shown, and
            // stops the method. The same direct cast from row index to enum applies, and unmatched
            // types do nothing.
            GarmeDor.AutoPlan.CADLibrary.DrawingObjectType _TagObjectType = (GarmeDor.AutoPlan.CADLibrary.DrawingObjectType)_RowIndex;

            // Receives the check result text from each BasicMarkCheck call through its out
            // parameter. The next check overwrites it.
            string _Message;
            // A new log writer per call. Failures are written against Global.ProjectName before
            // the message box is shown.
            GarmeDor.AutoPlan.Library.Class.ErrorLogWriter _ErrorLog = new Library.Class.ErrorLogWriter();

            Form frm = new Form();
            // The same closing step as the marking methods, here run before any verification.
            GarmeDor.AutoPlan.Library.Class.CommonFunction.CloseMarkingForms(frm);

            // Sets a static project reference on ClsVerifications that outlives this call. The
            // lines that follow recompute Global.NetHandleAvailable on every call from whether
            // GetSiteBoundary returns a NET boundary.
            ClsVerifications._Project = _Project;

            // Check attribute Availablility is checked here only 
            if (!string.IsNullOrEmpty(AuthorVerifyCommonFunctions.GetSiteBoundary("NET")))
                Library.Class.Global.NetHandleAvailable = true;
            else
                Library.Class.Global.NetHandleAvailable = false;

            // View cases call Refresh before fetching the cached form, the reverse of the marking
            // methods. They also set ProjectPath and add " Details" to the caption.
            switch (_TagObjectType)
            {                
                // The road view requires BasicMarkCheckRoad to report nothing missing.
                case DrawingObjectType._Road_Marking:
                    // True means something is missing. _Message then lists the items, one per
                    // line.
                    if (AuthorVerifyCommonFunctions.BasicMarkCheckRoad(out _Message))
                    {
                        // Newlines become commas so the log entry stays on one line. For example
                        // "Road A\nRoad B" is logged as "Road A,Road B".
                        _ErrorLog.WriteLog(_Message.Replace("\n", ","), "", GarmeDor.AutoPlan.Library.Class.Global.ProjectName);
                        Library.Class.CommonFunction.ShowMessageBox("Please mark the following", Application.ProductName, Library.Forms.enumMessageIcon._Error,
                            Library.Forms.enumMessageButton._OK,Library.Forms.enumDefaultButton._Button1,_Message);
                        // Returns before the view form is created or the drawing attached, so
                        // nothing needs undoing.
                        return;
                    }

                    // The drawing is refreshed only after every check has passed.
                    _Project.CadObj.Refresh();
                    if (_FrmViewRoad == null || _FrmViewRoad.IsDisposed)
                    {
                        _FrmViewRoad = new Forms.frmViewRoad();                        
                    }

                    // Example: _Name "Road Marking" gives the caption "Road Marking Details".
                    _FrmViewRoad.Text = _Name + " Details";
                    _FrmViewRoad._Project.CadObj = _Project.CadObj;
                    // View forms get the drawing folder directly. The marking forms receive no
                    // path here.
                    _FrmViewRoad.ProjectPath = Library.Class.Global.DrawingFilePath;
                    // Attaches the drawing to the view window's handle before Show, as in the
                    // marking paths.
                    _Project.CadObj.ShowDrawingFile(_FrmViewRoad.Handle);
                    _FrmViewRoad.Show();
                    break;

                // The site-boundary view runs up to five checks in order: gross and net
                // neighbouring details (CADNEUTRAL mode only), then gross area marking, net area
                // marking, and site-area validation. The first failure logs, warns and returns.
                case DrawingObjectType._Site_Boundary:
                    // Neighbouring-detail validation applies only in CADNEUTRAL mode. In other
                    // modes the three area checks below still run.
                    if (GarmeDor.AutoPlan.Library.Class.Global.DrawingPreparationMode == "CADNEUTRAL")
                    {
                        string _NeighbouringCondition = string.Empty;
                        // Unlike HighLightRegItems, which reports both boundaries, this returns
                        // after the first failure, so a net problem is shown only once gross
                        // passes.
                        if (!AuthorVerifyCommonFunctions.ValidateSiteNeighbouringDetails(out _NeighbouringCondition, "GROSS"))
                        {
                            // The logged text matches the message shown, with no newline
                            // replacement.
                            _ErrorLog.WriteLog(_NeighbouringCondition + " must be tagged to Front", "", GarmeDor.AutoPlan.Library.Class.Global.ProjectName);
                            Library.Class.CommonFunction.ShowMessageBox(_NeighbouringCondition + " must be tagged to Front", "Gross Site Boundary", Library.Forms.enumMessageIcon._Error,
                            Library.Forms.enumMessageButton._OK, Library.Forms.enumDefaultButton._Button1, "");
                            return;
                        }

                        // Reached only if the gross boundary passed.
                        if (!AuthorVerifyCommonFunctions.ValidateSiteNeighbouringDetails(out _NeighbouringCondition, "NET"))
                        {
                            _ErrorLog.WriteLog(_NeighbouringCondition + " must be tagged to Front", "", GarmeDor.AutoPlan.Library.Class.Global.ProjectName);
                            Library.Class.CommonFunction.ShowMessageBox(_NeighbouringCondition + " must be tagged to Front", "Net Site Boundary", Library.Forms.enumMessageIcon._Error,
                            Library.Forms.enumMessageButton._OK, Library.Forms.enumDefaultButton._Button1, "");
                            return;
                        }
                    }

                    // True means gross site-area markings are incomplete. _Message lists them.
                    if (AuthorVerifyCommonFunctions.BasicMarkCheckGrossSiteArea(out _Message))
                    {
                        _ErrorLog.WriteLog(_Message.Replace("\n", ","), "", GarmeDor.AutoPlan.Library.Class.Global.ProjectName);
                        Library.Class.CommonFunction.ShowMessageBox("Please mark the following", Application.ProductName, Library.Forms.enumMessageIcon._Error,
                            Library.Forms.enumMessageButton._OK, Library.Forms.enumDefaultButton._Button1, _Message);
                        return;
                    }

                    // Runs only after the gross area check passes.
                    if (AuthorVerifyCommonFunctions.BasicMarkCheckNetSiteArea(out _Message))
                    {
                        _ErrorLog.WriteLog(_Message.Replace("\n", ","), "", GarmeDor.AutoPlan.Library.Class.Global.ProjectName);
                        Library.Class.CommonFunction.ShowMessageBox("Please mark the following", Application.ProductName, Library.Forms.enumMessageIcon._Error,
                            Library.Forms.enumMessageButton._OK, Library.Forms.enumDefaultButton._Button1, _Message);
                        return;
                    }

                    // The validation text itself becomes the main message, not a detail line under
                    // "Please mark the following".
                    if (AuthorVerifyCommonFunctions.SiteBoundarySiteAreaValidation(out _Message))
                    {
                        _ErrorLog.WriteLog(_Message.Replace("\n", ","), "", GarmeDor.AutoPlan.Library.Class.Global.ProjectName);
                        // An empty detail string is passed, so the dialog shows only the
                        // validation text.
                        Library.Class.CommonFunction.ShowMessageBox(_Message,
                            Application.ProductName, Library.Forms.enumMessageIcon._Error,
                            Library.Forms.enumMessageButton._OK, Library.Forms.enumDefaultButton._Button1, "");
                        return;
                    }

                    // Reached only when every site check passed.
                    _Project.CadObj.Refresh();
                    if (_FrmViewSiteBoundary == null || _FrmViewSiteBoundary.IsDisposed)
                    {
                        _FrmViewSiteBoundary = new Forms.frmViewSiteBoundary();
                    }

                    _FrmViewSiteBoundary.Text = _Name + " Details";
                    _FrmViewSiteBoundary._Project.CadObj = _Project.CadObj;
                    _FrmViewSiteBoundary.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewSiteBoundary.Handle);
                    _FrmViewSiteBoundary.Show();
                    break;

                // The building-boundary view requires BasicMarkCheckBuildingBoundary to report
                // nothing missing.
                case DrawingObjectType._Building_Boundary:
                    if (AuthorVerifyCommonFunctions.BasicMarkCheckBuildingBoundary(out _Message))
                    {
                        _ErrorLog.WriteLog(_Message.Replace("\n", ","), "", GarmeDor.AutoPlan.Library.Class.Global.ProjectName);
                        Library.Class.CommonFunction.ShowMessageBox("Please mark the following", Application.ProductName, Library.Forms.enumMessageIcon._Error,
                            Library.Forms.enumMessageButton._OK, Library.Forms.enumDefaultButton._Button1, _Message);
                        return;
                    }

                    _Project.CadObj.Refresh();
                    if (_FrmViewBuildingBoundary == null || _FrmViewBuildingBoundary.IsDisposed)
                    {
                        _FrmViewBuildingBoundary = new Forms.frmViewBuildingBoundary();
                    }

                    _FrmViewBuildingBoundary.Text = _Name + " Details";
                    _FrmViewBuildingBoundary._Project.CadObj = _Project.CadObj;
                    _FrmViewBuildingBoundary.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewBuildingBoundary.Handle);
                    _FrmViewBuildingBoundary.Show();
                    break;
                
                // The building-area view is gated by BasicMarkCheckBuildingOuterLine, not a
                // building-area check.
                case DrawingObjectType._Building_Area:
                    if (AuthorVerifyCommonFunctions.BasicMarkCheckBuildingOuterLine(out _Message))
                    {
                        _ErrorLog.WriteLog(_Message.Replace("\n", ","), "", GarmeDor.AutoPlan.Library.Class.Global.ProjectName);
                        Library.Class.CommonFunction.ShowMessageBox("Please mark the following", Application.ProductName, Library.Forms.enumMessageIcon._Error,
                            Library.Forms.enumMessageButton._OK, Library.Forms.enumDefaultButton._Button1, _Message);
                        return;
                    }

                    _Project.CadObj.Refresh();
                    if (_FrmViewBuildingArea == null || _FrmViewBuildingArea.IsDisposed)
                    {
                        _FrmViewBuildingArea = new Forms.frmViewBuildingArea();
                    }

                    _FrmViewBuildingArea.Text = _Name + " Details";
                    _FrmViewBuildingArea._Project.CadObj = _Project.CadObj;
                    _FrmViewBuildingArea.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewBuildingArea.Handle);
                    _FrmViewBuildingArea.Show();
                    break;

                // The building-level view requires the level-marking check to pass.
                case DrawingObjectType._Building_Level:
                    if (AuthorVerifyCommonFunctions.BasicMarkCheckLevelMarking(out _Message))
                    {
                        _ErrorLog.WriteLog(_Message.Replace("\n", ","), "", GarmeDor.AutoPlan.Library.Class.Global.ProjectName);
                        Library.Class.CommonFunction.ShowMessageBox("Please mark the following", Application.ProductName, Library.Forms.enumMessageIcon._Error,
                            Library.Forms.enumMessageButton._OK, Library.Forms.enumDefaultButton._Button1, _Message);
                        return;
                    }
                    
                    _Project.CadObj.Refresh();
                    if (_FrmViewBuildingLevel == null || _FrmViewBuildingLevel.IsDisposed)
                    {
                        _FrmViewBuildingLevel = new frmViewBuildingLevel();
                    }

                    _FrmViewBuildingLevel.Text = _Name + " Details";
                    _FrmViewBuildingLevel._Project.CadObj = _Project.CadObj;
                    _FrmViewBuildingLevel.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewBuildingLevel.Handle);
                    _FrmViewBuildingLevel.Show();
                    break;
                    
                // Room size and the view cases after it open without verification.
                case DrawingObjectType._RoomSize:
                    _Project.CadObj.Refresh();
                    if (_FrmViewRoomSize == null || _FrmViewRoomSize.IsDisposed)
                    {
                        _FrmViewRoomSize = new Forms.frmViewRoomSize();
                    }

                    _FrmViewRoomSize.Text = _Name + " Details";
                    _FrmViewRoomSize._Project.CadObj = _Project.CadObj;
                    _FrmViewRoomSize.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewRoomSize.Handle);
                    _FrmViewRoomSize.Show();
                    break;

                // Opening details has a view here, the schedule of openings, though both marking
                // methods do nothing for this type.
                case DrawingObjectType._Opening_Details:
                    _Project.CadObj.Refresh();
                    if (_FrmScheduleofOpenings == null || _FrmScheduleofOpenings.IsDisposed)
                    {
                        _FrmScheduleofOpenings = new Forms.frmScheduleofOpenings();
                    }

                    _FrmScheduleofOpenings.Text = _Name + " Details";
                    _FrmScheduleofOpenings._Project.CadObj = _Project.CadObj;
                    _FrmScheduleofOpenings.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmScheduleofOpenings.Handle);
                    _FrmScheduleofOpenings.Show();
                    break;

                // Opens without verification.
                case DrawingObjectType._Premises:
                    _Project.CadObj.Refresh();
                    if (_FrmViewPremises == null || _FrmViewPremises.IsDisposed)
                    {
                        _FrmViewPremises = new Forms.frmViewPremises();
                    }

                    _FrmViewPremises.Text = _Name + " Details";
                    _FrmViewPremises._Project.CadObj = _Project.CadObj;
                    _FrmViewPremises.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewPremises.Handle);
                    _FrmViewPremises.Show();
                    break;

                case DrawingObjectType._Porch:
                    _Project.CadObj.Refresh();
                    if (_FrmViewPorch == null || _FrmViewPorch.IsDisposed)
                    {
                        _FrmViewPorch = new Forms.frmViewPorch();
                    }

                    _FrmViewPorch.Text = _Name + " Details";
                    _FrmViewPorch._Project.CadObj = _Project.CadObj;
                    _FrmViewPorch.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewPorch.Handle);
                    _FrmViewPorch.Show();
                    break;

                case DrawingObjectType._Ramp_Design:
                    _Project.CadObj.Refresh();
                    if (_FrmViewRamp == null || _FrmViewRamp.IsDisposed)
                    {
                        _FrmViewRamp = new Forms.frmViewRamp();
                    }

                    _FrmViewRamp.Text = _Name + " Details";
                    _FrmViewRamp._Project.CadObj = _Project.CadObj;
                    _FrmViewRamp.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewRamp.Handle);
                    _FrmViewRamp.Show();
                    break;

                case DrawingObjectType._OpenSpaceAndVentilationShaft:
                    _Project.CadObj.Refresh();
                    if (_FrmViewOpenSpaceAndVentilationShaft == null || _FrmViewOpenSpaceAndVentilationShaft.IsDisposed)
                    {
                        _FrmViewOpenSpaceAndVentilationShaft = new Forms.frmViewOpenSpaceAndVentilationShaft();
                    }

                    _FrmViewOpenSpaceAndVentilationShaft.Text = _Name + " Details";
                    _FrmViewOpenSpaceAndVentilationShaft._Project.CadObj = _Project.CadObj;
                    _FrmViewOpenSpaceAndVentilationShaft.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewOpenSpaceAndVentilationShaft.Handle);
                    _FrmViewOpenSpaceAndVentilationShaft.Show();
                    break;

                // Opens without verification.
                case DrawingObjectType._Parapet:
                    _Project.CadObj.Refresh();
                    if (_FrmViewParapet == null || _FrmViewParapet.IsDisposed)
                    {
                        _FrmViewParapet = new Forms.frmViewParapet();
                    }

                    _FrmViewParapet.Text = _Name + " Details";
                    _FrmViewParapet._Project.CadObj = _Project.CadObj;
                    _FrmViewParapet.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewParapet.Handle);
                    _FrmViewParapet.Show();
                    break;

                case DrawingObjectType._StructuresAboveTerraceLevel:
                    _Project.CadObj.Refresh();
                    if (_FrmViewStructuresAboveTerraceLevel == null || _FrmViewStructuresAboveTerraceLevel.IsDisposed)
                    {
                        _FrmViewStructuresAboveTerraceLevel = new Forms.frmViewStructuresAboveTerraceLevel();
                    }

                    _FrmViewStructuresAboveTerraceLevel.Text = _Name + " Details";
                    _FrmViewStructuresAboveTerraceLevel._Project.CadObj = _Project.CadObj;
                    _FrmViewStructuresAboveTerraceLevel.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewStructuresAboveTerraceLevel.Handle);
                    _FrmViewStructuresAboveTerraceLevel.Show();
                    break;

                case DrawingObjectType._Passage:
                    _Project.CadObj.Refresh();
                    if (_FrmViewPassage == null || _FrmViewPassage.IsDisposed)
                    {
                        _FrmViewPassage = new Forms.frmViewPassage();
                    }

                    _FrmViewPassage.Text = _Name + " Details";
                    _FrmViewPassage._Project.CadObj = _Project.CadObj;
                    _FrmViewPassage.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewPassage.Handle);
                    _FrmViewPassage.Show();
                    break;

                case DrawingObjectType._Lift:
                    _Project.CadObj.Refresh();
                    if (_FrmViewLift == null || _FrmViewLift.IsDisposed)
                    {
                        _FrmViewLift = new Forms.frmViewLift();
                    }

                    _FrmViewLift.Text = _Name + " Details";
                    _FrmViewLift._Project.CadObj = _Project.CadObj;
                    _FrmViewLift.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewLift.Handle);
                    _FrmViewLift.Show();
                    break;

                case DrawingObjectType._Projection_In_Open_Space:
                    _Project.CadObj.Refresh();
                    if (_FrmViewProjectionInOpenSpace == null || _FrmViewProjectionInOpenSpace.IsDisposed)
                    {
                        _FrmViewProjectionInOpenSpace = new Forms.frmViewProjectionInOpenSpace();
                    }

                    _FrmViewProjectionInOpenSpace.Text = _Name + " Details";
                    _FrmViewProjectionInOpenSpace._Project.CadObj = _Project.CadObj;
                    _FrmViewProjectionInOpenSpace.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewProjectionInOpenSpace.Handle);
                    _FrmViewProjectionInOpenSpace.Show();
                    break;

                // Opens without verification.
                case DrawingObjectType._Means_Of_Access:
                    _Project.CadObj.Refresh();
                    if (_FrmViewMeansOfAccess == null || _FrmViewMeansOfAccess.IsDisposed)
                    {
                        _FrmViewMeansOfAccess = new Forms.frmViewMeansOfAccess();
                    }

                    _FrmViewMeansOfAccess.Text = _Name + " Details";
                    _FrmViewMeansOfAccess._Project.CadObj = _Project.CadObj;
                    _FrmViewMeansOfAccess.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewMeansOfAccess.Handle);
                    _FrmViewMeansOfAccess.Show();
                    break;

                case DrawingObjectType._Path_Way:
                    _Project.CadObj.Refresh();
                    if (_FrmViewPathWay == null || _FrmViewPathWay.IsDisposed)
                    {
                        _FrmViewPathWay = new Forms.frmViewPathWay();
                    }

                    _FrmViewPathWay.Text = _Name + " Details";
                    _FrmViewPathWay._Project.CadObj = _Project.CadObj;
                    _FrmViewPathWay.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewPathWay.Handle);
                    _FrmViewPathWay.Show();
                    break;

                case DrawingObjectType._Travel_Distance:
                    _Project.CadObj.Refresh();
                    if (_FrmViewTravelDistance == null || _FrmViewTravelDistance.IsDisposed)
                    {
                        _FrmViewTravelDistance = new Forms.frmViewTravelDistance();
                    }

                    _FrmViewTravelDistance.Text = _Name + " Details";
                    _FrmViewTravelDistance._Project.CadObj = _Project.CadObj;
                    _FrmViewTravelDistance.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewTravelDistance.Handle);
                    _FrmViewTravelDistance.Show();
                    break;

                // Opens the boundary-wall level view without the three-row site check that marking
                // applies.
                case DrawingObjectType._BoundaryWall:
                    _Project.CadObj.Refresh();
                    if (_FrmViewBoundaryWallLevel == null || _FrmViewBoundaryWallLevel.IsDisposed)
                    {
                        _FrmViewBoundaryWallLevel = new Forms.frmViewBoundaryWallLevel();
                    }

                    _FrmViewBoundaryWallLevel.Text = _Name + " Details";
                    _FrmViewBoundaryWallLevel._Project.CadObj = _Project.CadObj;
                    _FrmViewBoundaryWallLevel.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewBoundaryWallLevel.Handle);
                    _FrmViewBoundaryWallLevel.Show();
                    break;

                // Plantation is the only view case that does not set ProjectPath.
                case DrawingObjectType._Plantation:
                    _Project.CadObj.Refresh();
                    if (_FrmViewPlantation == null || _FrmViewPlantation.IsDisposed)
                    {
                        _FrmViewPlantation = new Forms.frmViewPlantation();
                    }
                    // Only the caption and CadObj are set before the drawing is attached.
                    _FrmViewPlantation.Text = _Name + " Details";
                    _FrmViewPlantation._Project.CadObj = _Project.CadObj;
                    _Project.CadObj.ShowDrawingFile(_FrmViewPlantation.Handle);
                    _FrmViewPlantation.Show();
                    break;

                // Parking area view exists only in CADNEUTRAL mode. In other modes this case does
                // nothing, not even a Refresh.
                case DrawingObjectType._Parking_Area:
                    if (GarmeDor.AutoPlan.Library.Class.Global.DrawingPreparationMode == "CADNEUTRAL")
                    {
                        _Project.CadObj.Refresh();
                        if (_FrmViewParkingArea == null || _FrmViewParkingArea.IsDisposed)
                        {
                            _FrmViewParkingArea = new Forms.frmViewParkingArea();
                        }

                        _FrmViewParkingArea.Text = _Name + " Details";
                        _FrmViewParkingArea._Project.CadObj = _Project.CadObj;
                        _FrmViewParkingArea.ProjectPath = Library.Class.Global.DrawingFilePath;
                        _Project.CadObj.ShowDrawingFile(_FrmViewParkingArea.Handle);
                        _FrmViewParkingArea.Show();
                    }
                    break;

                // Opens without verification.
                case DrawingObjectType._Parking_Space:
                    _Project.CadObj.Refresh();
                    if (_FrmViewParkingSpace == null || _FrmViewParkingSpace.IsDisposed)
                    {
                        _FrmViewParkingSpace = new Forms.frmViewParkingSpace();
                    }

                    _FrmViewParkingSpace.Text = _Name + " Details";
                    _FrmViewParkingSpace._Project.CadObj = _Project.CadObj;
                    _FrmViewParkingSpace.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewParkingSpace.Handle);
                    _FrmViewParkingSpace.Show();
                    break;

                // Opens without verification and without the staircase-details check used by the
                // marking paths.
                case DrawingObjectType._StairCase:
                    _Project.CadObj.Refresh();
                    if (_FrmViewStairCase == null || _FrmViewStairCase.IsDisposed)
                    {
                        _FrmViewStairCase = new Forms.frmViewStairCase();
                    }

                    _FrmViewStairCase.Text = _Name + " Details";
                    _FrmViewStairCase._Project.CadObj = _Project.CadObj;
                    _FrmViewStairCase.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewStairCase.Handle);
                    _FrmViewStairCase.Show();
                    break;

                case DrawingObjectType._Garage:
                    _Project.CadObj.Refresh();
                    if (_FrmViewGarage == null || _FrmViewGarage.IsDisposed)
                    {
                        _FrmViewGarage = new Forms.frmViewGarage();
                    }

                    _FrmViewGarage.Text = _Name + " Details";
                    _FrmViewGarage._Project.CadObj = _Project.CadObj;
                    _FrmViewGarage.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewGarage.Handle);
                    _FrmViewGarage.Show();
                    break;

                case DrawingObjectType._Loft:
                    _Project.CadObj.Refresh();
                    if (_FrmViewLoft == null || _FrmViewLoft.IsDisposed)
                    {
                        _FrmViewLoft = new Forms.frmViewLoft();
                    }

                    _FrmViewLoft.Text = _Name + " Details";
                    _FrmViewLoft._Project.CadObj = _Project.CadObj;
                    _FrmViewLoft.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewLoft.Handle);
                    _FrmViewLoft.Show();
                    break;

                case DrawingObjectType._Cupboard:
                    _Project.CadObj.Refresh();
                    if (_FrmViewCupboard == null || _FrmViewCupboard.IsDisposed)
                    {
                        _FrmViewCupboard = new Forms.frmViewCupboard();
                    }

                    _FrmViewCupboard.Text = _Name + " Details";
                    _FrmViewCupboard._Project.CadObj = _Project.CadObj;
                    _FrmViewCupboard.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewCupboard.Handle);
                    _FrmViewCupboard.Show();
                    break;

                case DrawingObjectType._SepticTank:
                    _Project.CadObj.Refresh();
                    if (_FrmViewSepticTank == null || _FrmViewSepticTank.IsDisposed)
                    {
                        _FrmViewSepticTank = new Forms.frmViewSepticTank();
                    }

                    _FrmViewSepticTank.Text = _Name + " Details";
                    _FrmViewSepticTank._Project.CadObj = _Project.CadObj;
                    _FrmViewSepticTank.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewSepticTank.Handle);
                    _FrmViewSepticTank.Show();
                    break;

                case DrawingObjectType._WaterTank:
                    _Project.CadObj.Refresh();
                    if (_FrmViewWaterTank == null || _FrmViewWaterTank.IsDisposed)
                    {
                        _FrmViewWaterTank = new Forms.frmViewWaterTank();
                    }

                    _FrmViewWaterTank.Text = _Name + " Details";
                    _FrmViewWaterTank._Project.CadObj = _Project.CadObj;
                    _FrmViewWaterTank.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewWaterTank.Handle);
                    _FrmViewWaterTank.Show();
                    break;

                case DrawingObjectType._AccessoryBuilding:
                    _Project.CadObj.Refresh();
                    if (_FrmViewAccessoryBuilding == null || _FrmViewAccessoryBuilding.IsDisposed)
                    {
                        _FrmViewAccessoryBuilding = new Forms.frmViewAccessoryBuilding();
                    }

                    _FrmViewAccessoryBuilding.Text = _Name + " Details";
                    _FrmViewAccessoryBuilding._Project.CadObj = _Project.CadObj;
                    _FrmViewAccessoryBuilding.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewAccessoryBuilding.Handle);
                    _FrmViewAccessoryBuilding.Show();
                    break;

                case DrawingObjectType._Driveway:
                    _Project.CadObj.Refresh();
                    if (_FrmViewDriveway == null || _FrmViewDriveway.IsDisposed)
                    {
                        _FrmViewDriveway = new Forms.frmViewDriveway();
                    }

                    _FrmViewDriveway.Text = _Name + " Details";
                    _FrmViewDriveway._Project.CadObj = _Project.CadObj;
                    _FrmViewDriveway.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewDriveway.Handle);
                    _FrmViewDriveway.Show();
                    break;

                // Open space is the last view case. Types without a case here, such as layout
                // items and the parking kinds other than parking area and parking space, open
                // nothing from this method.
                case DrawingObjectType._OpenSpace:
                    _Project.CadObj.Refresh();
                    if (_FrmViewOpenSpace == null || _FrmViewOpenSpace.IsDisposed)
                    {
                        _FrmViewOpenSpace = new Forms.frmViewOpenSpace();
                    }

                    _FrmViewOpenSpace.Text = _Name + " Details";
                    _FrmViewOpenSpace._Project.CadObj = _Project.CadObj;
                    _FrmViewOpenSpace.ProjectPath = Library.Class.Global.DrawingFilePath;
                    _Project.CadObj.ShowDrawingFile(_FrmViewOpenSpace.Handle);
                    _FrmViewOpenSpace.Show();
                    break;

            }
        }

        #endregion   
    }
}
