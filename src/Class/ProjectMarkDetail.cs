namespace GarmeDor.AutoPlan.AuthorDll.Class
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using GarmeDor.AutoPlan.CADLibrary;
    using GarmeDor.AutoPlan.DL.XML;
    using GarmeDor.AutoPlan.DL.XML.Constants;
    using GarmeDor.AutoPlan.Library.Class;
    using GarmeDor.AutoPlan.Library.Forms;

    #region Class-ProjectMarkDetail

    /// <summary>
    /// Holds one marking item's description together with the CAD connection. CadObj must be set
    /// before any Mark, Highlight or Unmark method is used, because they switch sheets, pick
    /// objects, draw and remove entities through it. The Highlight, Unmark, Remove and Get methods
    /// take their filter values as parameters, while the Mark and Save methods read the properties
    /// of this instance instead.
    /// </summary>
    public class ProjectMarkDetail
    {
        #region Private-Variables

        /// <summary>
        /// Public Declaration of ICAD Object
        /// </summary>
        public ICAD CadObj;

        /// <summary>
        /// Highlight Object Hold the result of Highlight Object Count
        /// Is used for comparison of total count of highlighted objects against the count of no. of selected objects.
        /// </summary>
        private int _HighlightCount = 0;

        /// <summary>
        /// For Holding Dimension length in Project XML
        /// </summary>
        private double _DimLength = 0;

        /// <summary>
        /// Block Name
        /// </summary>
        private string[] _BlockName = null;

        /// <summary>
        /// Block Layer Name
        /// </summary>
        private string[] _BlockLayerName = null;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ProjectMarkDetail()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets ProjFilePath
        /// </summary>
        public string ProjFilePath { get; set; }

        /// <summary>
        /// Gets or sets ObjType
        /// </summary>
        public DrawingObjectType ObjType { get; set; }

        /// <summary>
        /// Gets or sets ObjFace
        /// </summary>
        public string ObjFace { get; set; }

        /// <summary>
        /// Gets or sets ObjDir 
        /// </summary>
        public string ObjDir { get; set; }

        /// <summary>
        /// Gets or sets ObjValue2 
        /// </summary>
        public string ObjValue2 { get; set; }

        /// <summary>
        /// Gets or sets ObjValue3
        /// </summary>
        public string ObjValue3 { get; set; }

        /// <summary>
        /// Gets or sets ObjValue4
        /// </summary>
        public string ObjValue4 { get; set; }

        /// <summary>
        /// Gets or sets ObjValue5
        /// </summary>
        public string ObjValue5 { get; set; }

        /// <summary>
        /// ObjValue6
        /// </summary>
        public string ObjValue6 { get; set; }

        /// <summary>
        /// ObjValue7
        /// </summary>
        public string ObjValue7 { get; set; }

        /// <summary>
        /// ObjValue8
        /// </summary>
        public string ObjValue8 { get; set; }

        /// <summary>
        /// ObjValue9
        /// </summary>
        public string ObjValue9 { get; set; }

        /// <summary>
        /// ObjValue10
        /// </summary>
        public string ObjValue10 { get; set; }

        /// <summary>
        /// ObjValue11
        /// </summary>
        public string ObjValue11 { get; set; }

        /// <summary>
        /// ObjValue12
        /// </summary>
        public string ObjValue12 { get; set; }

        /// <summary>
        /// ObjValue13
        /// </summary>
        public string ObjValue13 { get; set; }

        /// <summary>
        /// ObjValue14
        /// </summary>
        public string ObjValue14 { get; set; }

        /// <summary>
        /// ObjValue15
        /// </summary>
        public string ObjValue15 { get; set; }

        /// <summary>
        /// Gets or sets ClosePLineboundary
        /// </summary>
        public bool ClosePLineboundary { get; set; }

        /// <summary>
        /// Gets or sets JoinPLine
        /// </summary>
        public bool JoinPLine { get; set; }

        /// <summary>
        /// Gets or sets MultiMark
        /// </summary>
        public bool MultiMark { get; set; }

        /// <summary>
        /// Gets or sets VehicleLength
        /// </summary>
        public double VehicleLength { get; set; }

        /// <summary>
        /// Gets or sets VehicleWidth
        /// </summary>
        public double VehicleWidth { get; set; }

        /// <summary>
        /// Gets or sets 2D Color of Mark Item
        /// </summary>
        public DrawingColors MarkingColor { get; set; }

        /// <summary>
        /// Gets or sets Index of Marked Color
        /// </summary>
        public int ColorIndex { get; set; }

        /// <summary>
        /// Gets 2D Layer Name of Marked Items
        /// </summary>
        public string LayerName
        {
            // Fixed layer name for marking geometry. Mark, MarkLibrary, the dimension picks and
            // the paste calls all pass it to the CAD methods that create polylines, dimensions and
            // pasted copies, so every kind of marked geometry made here lands on this one layer.
            get { return "AP_MARKING"; }
        }

        #region From Library Details

        /// <summary>
        /// Gets or sets Library Type
        /// </summary>
        public DrawingObjectType LibraryType { get; set; }

        /// <summary>
        /// Gets or sets LibObjType
        /// </summary>
        public string LibObjType { get; set; }

        /// <summary>
        /// Gets or sets LibObjCode
        /// </summary>
        public string LibObjCode { get; set; }

        /// <summary>
        /// Gets or sets LibObjName
        /// </summary>
        public string LibObjName { get; set; }

        /// <summary>
        /// Gets or sets LibObjLength
        /// </summary>
        public string LibObjLength { get; set; }

        /// <summary>
        /// Gets or sets LibObjWidth
        /// </summary>
        public string LibObjWidth { get; set; }

        /// <summary>
        /// Gets or sets LibObjHeight
        /// </summary>
        public string LibObjHeight { get; set; }

        /// <summary>
        /// Gets or sets LibObjDescription
        /// </summary>
        public string LibObjDescription { get; set; }

        /// <summary>
        /// Gets or sets LibObjCategory
        /// </summary>
        public string LibObjCategory { get; set; }

        /// <summary>
        /// Gets or sets LibMarkingObject
        /// </summary>
        public string LibMarkingObject { get; set; }

        /// <summary>
        /// Gets or sets LibObjHandle
        /// </summary>
        public string LibObjHandle { get; set; }

        #endregion

        /// <summary>
        /// Whether Parking Mark is Selection or Number
        /// </summary>
        public bool ParkingMarkIsSelection { get; set; }

        #endregion

        #region Public-Methods

        #region Mark

        /// <summary>
        /// Call when user selects marking item
        /// </summary>
        /// <returns>Count</returns>
        public int Mark()
        {
            // Stays 0 on every early exit. It becomes the number of saved marking handles only
            // after ObjectDetailsSave reports success, so a caller can read 0 as nothing marked.
            int _Count = 0;
            // Sheet the mark belongs to. It is written to each row's DrawingName column and is
            // also passed to GetDrawingBound for the bound test further down.
            string _DrawingName = string.Empty;

            #region Marking-Object-Map

            // With more than one drawing sheet, the target sheet is found by object mapping. With
            // a single sheet, it comes from the first drawing bound (DrawingFile) row or the layout rule below.
            if (CadObj.DrawingFile.Length > 1)
            {
                // _ObjectFace is the item name used for the mapping lookup, and the name decides
                // which mapping group is read. The seven parking types in the next test take it
                // from ObjValue5, and every type not named in either test takes it from ObjFace.
                string _ObjectFace = string.Empty;
                string _Locations = string.Empty;

                //// For Building-Area Object type, ObjectDirection Is Considered as ObjFace (or) Marking Item

                if (ObjType.ToString() == DrawingObjectType.BUILDING_AREA.ToString())
                    _ObjectFace = this.ObjDir;
                else if (ObjType == DrawingObjectType.CAR_PARKING || ObjType == DrawingObjectType.SCOOTER_PARKING || 
                        ObjType == DrawingObjectType.BICYCLE_PARKING || ObjType == DrawingObjectType.APARTMENT_PARKING || 
                        ObjType == DrawingObjectType.RETAIL_PARKING || ObjType == DrawingObjectType.HANDICAP_PARKING ||
                        ObjType == DrawingObjectType.EMERGENCY_VEHICLE_PARKING)
                    _ObjectFace = this.ObjValue5;
                else
                    _ObjectFace = this.ObjFace;

                // _Locations is matched against ObjectDir when the mapping group is site
                // dependent. This list is wider than the one above: PORCH,
                // SERVICED_APARTMENT_PARKING, BALANCE_PARKING, GUEST_CAR_PARKING and
                // CAR_VALET_PARKING also read ObjValue5 here. A PORCH therefore takes its face
                // from ObjFace but its location from ObjValue5.
                if (ObjType == DrawingObjectType.CAR_PARKING || ObjType == DrawingObjectType.SCOOTER_PARKING || ObjType == DrawingObjectType.BICYCLE_PARKING
                    || ObjType == DrawingObjectType.APARTMENT_PARKING || ObjType == DrawingObjectType.RETAIL_PARKING || ObjType == DrawingObjectType.HANDICAP_PARKING
                    || ObjType == DrawingObjectType.PORCH || ObjType == DrawingObjectType.EMERGENCY_VEHICLE_PARKING || ObjType == DrawingObjectType.SERVICED_APARTMENT_PARKING
                    || ObjType == DrawingObjectType.BALANCE_PARKING || ObjType == DrawingObjectType.GUEST_CAR_PARKING || ObjType == DrawingObjectType.CAR_VALET_PARKING)
                    _Locations = this.ObjValue5;
                else
                    _Locations = this.ObjDir;

                // ObjValue4 goes in as the building name and ObjValue3 as the floor name. A false
                // result means the lookup failed or the user left the sheet picker without a
                // choice, and the method returns before any earlier mark is removed or anything is
                // drawn.
                if (!MarkingObjectMapping(out _DrawingName, ObjType, _ObjectFace, this.ObjValue4, this.ObjValue3, _Locations))
                    return _Count;
            }
            #endregion
            else
            {
                // For a LAND development of sub-nature LAYOUT, the first sheet in
                // CadObj.DrawingFile is used directly, without looking for a drawing bound row and
                // without zooming.
                if (Global.NatureofDevelopment == GarmeDor.AutoPlan.DL.XML.FileData.DevelopmentNature.LAND && Global.SubNatureofDevelopment == "LAYOUT")
                {
                    _DrawingName = CadObj.DrawingFile[0];
                }
                else
                {
                    // When the item being marked is itself a drawing bound (DrawingFile), ObjFace
                    // already holds the sheet name. Any other type takes the DrawingName of the
                    // first DrawingFile row through DrawingZoomInBound, which returns empty when
                    // no bound has been marked yet.
                    if (ObjType.ToString() == DrawingObjectType.DrawingFile.ToString())
                        _DrawingName = ObjFace;
                    else
                        _DrawingName = DrawingZoomInBound("");
                }
            }

            //// From MarkForm click event every time calling with Single-Delete
            //// so call delete here only and removed from MarkForm click event
            if(!MultiMark)
                RemoveMarkedItems(
                ObjType, ObjFace, ObjDir, ObjValue2, ObjValue3, ObjValue4, ObjValue5, ObjValue6, ObjValue7, ObjValue8, ObjValue9, ObjValue10,
                ObjValue11, ObjValue12, ObjValue13, ObjValue14, ObjValue15, true, "Mark");

            // In single-mark mode, RemoveMarkedItems has already deleted this item's earlier rows
            // and entities, filtered on every non-empty property. A cancelled or rejected
            // selection below therefore leaves the item unmarked instead of bringing back the old
            // mark.
            System.Collections.Generic.List<string> _SelectedHandles;

            // The selection prompt and the trimming to one object run inside the FormFocus scope.
            // The using block disposes it on every exit, including the early return of 0 when
            // nothing is picked.
            using (new FormFocus())
            {
                // SelectObjects gives the handles of the user's selection as strings. An empty
                // list is treated as nothing picked, and the method stops with 0 after a notice.
                _SelectedHandles = CadObj.SelectObjects();
                if (_SelectedHandles.Count > 0)
                {
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowNotificationBalloon(_SelectedHandles.Count + " Object(s) are selected");
                }
                else
                {
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowNotificationBalloon("No object selected");
                    return 0;
                }

                //// Select One Only when Not Multimark

                if (!MultiMark)
                {
                    // In single-mark mode only the first handle is kept. Example: three objects
                    // are picked, so RemoveRange(1, 2) drops positions 1 and 2, and the mark is
                    // made from position 0 alone after the user is told.
                    if (_SelectedHandles.Count > 1)
                    {
                        GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Multiple selection not allowed, first object will be saved to marking.", "Information");

                        _SelectedHandles.RemoveRange(1, _SelectedHandles.Count - 1);
                    }
                }
            }

            // Only multi-mark runs the duplicate check. CheckAlreadySelectedObjects shows its own
            // message and returns true when a handle already appears as OriginalHandle or
            // ObjHandle in a row with the same item values. It also returns true when its lookup
            // throws, so the mark stops either way.
            if (MultiMark)
            {
                if (CheckAlreadySelectedObjects(_SelectedHandles.ToArray()))
                    return _Count;
            }

            #region Drawing-Bound-Check

            // _DrawingBound will hold the handle of the sheet's bound polyline. _BoundChck records
            // whether this type is tested against that bound at all.
            string _DrawingBound = string.Empty;
            bool _BoundChck = false;

            //// Avoid Checking Condition is indicated Object Type
            //// If Porch is Site then Check Boundary for Porch
            if (ObjType == DrawingObjectType.PORCH)
            {
                // A PORCH is tested against the drawing bound only when its face names a level;
                // ToUpper makes the LEVEL test case-insensitive. Any other porch falls through to
                // the site boundary test below, which keys on !_BoundChck.
                if (this.ObjFace.ToUpper().Contains("LEVEL"))
                {
                    _BoundChck = true;
                }
            }
            else if (ObjType != DrawingObjectType.SITE_BOUNDARY && ObjType != DrawingObjectType.BUILDING_AREA)
            {
                // SITE_BOUNDARY and BUILDING_AREA skip the drawing bound test; every other type
                // except PORCH is tested.
                _BoundChck = true;
            }

            if (_BoundChck)
            {
                // GetDrawingBound returns an empty string when the sheet has no bound. The test is
                // then skipped and the selection is accepted as it is.
                _DrawingBound = AuthorVerifyCommonFunctions.GetDrawingBound(_DrawingName);
                bool _ObjectOutside = false;

                if (!string.IsNullOrEmpty(_DrawingBound))
                {
                    foreach (string _CTempHan in _SelectedHandles)
                    {
                        // Each handle gets the window-polygon test against the bound, whereas the
                        // site boundary test below uses the crossing-polygon variant.
                        if (!CadObj.CheckObjectInsideAnotherbyWindowPolygon(_DrawingBound, _CTempHan.ToString()))
                        {
                            _ObjectOutside = true;
                            // One object outside is enough to reject the whole selection. Nothing
                            // has been converted yet, so no partial mark is left behind.
                            break;
                        }
                    }

                    if (_ObjectOutside)
                    {
                        GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Selected object is outside the Drawing Bound", "Mark");
                        return 0;
                    }
                }
            }

            #endregion

            #region Site-Boundary-Check

            string _SiteBoundChk = string.Empty;
            bool _SitebndChck = false;

            // BUILDING_AREA, CONTOUR_LINE and a porch that skipped the drawing bound test are
            // tested against the GROSS site boundary instead.
            if (ObjType == DrawingObjectType.BUILDING_AREA || ObjType == DrawingObjectType.CONTOUR_LINE
                    || (ObjType == DrawingObjectType.PORCH && !_BoundChck))
            {
                _SitebndChck = true;
            }

            if (_SitebndChck)
            {
                // An empty result means no GROSS boundary is marked, and the site test is then
                // skipped.
                _SiteBoundChk = AuthorVerifyCommonFunctions.GetSiteBoundary("GROSS");

                if (!string.IsNullOrEmpty(_SiteBoundChk))
                {
                    bool _ObjectOutside = false;
                    foreach (string _CTempHan in _SelectedHandles)
                    {
                        //// Is Line is Outside Site Boundary
                        if (!CadObj.CheckObjectInsideAnotherbyCrossingPolygon(_SiteBoundChk, _CTempHan.ToString()))
                        {
                            _ObjectOutside = true;
                            break;
                        }
                    }

                    if (_ObjectOutside)
                    {
                        // Only BUILDING_AREA and CONTOUR_LINE get messages from this chain, and
                        // the PORCH message is a separate test below. Whatever the type, the
                        // method returns 0 after the message, with nothing drawn.
                        if(ObjType == DrawingObjectType.BUILDING_AREA)
                            GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Building Boundary must be marked inside the Site Boundary", "Mark");
                        else if (ObjType == DrawingObjectType.CONTOUR_LINE)
                            GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Selected object is outside the Site Boundary", "Mark");
                        
                        if (ObjType == DrawingObjectType.PORCH)
                            GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Porch " + this.ObjFace + " must be marked inside the Site Boundary", "Mark");
                        return 0;
                    }
                }
            }

            #endregion

            // The view zooms to the picked objects before conversion, except for BUILDING_AREA.
            // Select(s => s) only turns the list into the array that the zoom call takes.
            if (ObjType != DrawingObjectType.BUILDING_AREA)
                using (new FormFocus())
                    CadObj.ZoomHandleObjects(_SelectedHandles.Select(s => s).ToArray());

            // ConvertObjectTo2DPLine draws new 2D polylines for the picked objects in this item's
            // colour, colour index and marking layer, and ClosePLineboundary and JoinPLine are
            // passed through to it. ObjectDetailsSave later pairs the i-th returned handle with
            // the i-th picked handle as its original, so the two arrays must match in order and
            // length.
            string[] _2DNewHandles = CadObj.ConvertObjectTo2DPLine(_SelectedHandles.ToArray(), this.ClosePLineboundary, this.JoinPLine,
                this.MarkingColor, this.ColorIndex, this.LayerName);

            // An empty result means nothing was drawn, so the method returns 0 without saving.
            if (_2DNewHandles.Length != 0)
                GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowNotificationBalloon(_2DNewHandles.Length + " Object(s) are Marked");
            else
                return 0;

            // _IsPolyLine only receives the ref output of GetLineCoordinates, and its value is not
            // read in this method.
            bool _IsPolyLine = false;

            // When ObjDir and ObjFace both contain the exact text Site Boundary, the first new
            // polyline is exploded through CadObj.Explode. The handle array itself is not changed
            // by this step.
            if (ObjType == DrawingObjectType.SITE_BOUNDARY && this.ObjDir.Contains("Site Boundary") && this.ObjFace.Contains("Site Boundary"))
                CadObj.Explode(_2DNewHandles[0]);

            // With JoinPLine the mark must end as one polyline. A single new entity is first
            // checked to be an open line of plausible length, then all new entities are joined and
            // the array is reduced to the joined handle.
            if (JoinPLine)
            {
                if (_2DNewHandles.Length == 1)
                {
                    // GetLineCoordinates returns a flat x, y, z array, so the last point sits at
                    // Length-3 to Length-1. Equal first and last points mean a closed shape, which
                    // is rejected. Example: [0,0,0, 10,0,0, 0,0,0] has Length 9, and positions 6,
                    // 7, 8 equal 0, 1, 2, so this line is removed.
                    double[] _TempLine = CadObj.GetLineCoordinates(_2DNewHandles[0], ref _IsPolyLine);
                    if (_TempLine[0] == _TempLine[_TempLine.Length - 3] && _TempLine[1] == _TempLine[_TempLine.Length - 2]
                        && _TempLine[2] == _TempLine[_TempLine.Length - 1])
                    {
                        // The new polyline is removed before returning, so a rejected pick leaves
                        // no entity on the marking layer.
                        CadObj.RemoveDrawnLine(_2DNewHandles[0]);
                        GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Selected " + this.ObjFace.ToLower() + " site is not a Line", "Mark");
                        return 0;
                    }

                    // ObjValue8 names a site boundary kind, and the picked line may not be longer
                    // than 85 percent of that boundary. Example: a boundary of 200 gives a limit
                    // of 170; a 180 line is removed and rejected, while lines of 170 or 150 pass.
                    if (!string.IsNullOrEmpty(ObjValue8))
                    {
                        double _TempBLineLen = CadObj.GetLineLength(AuthorVerifyCommonFunctions.GetSiteBoundary(ObjValue8));
                        double _TempLineLen = CadObj.GetLineLength(_2DNewHandles[0]);

                        if (_TempBLineLen * .85 < _TempLineLen)
                        {
                            CadObj.RemoveDrawnLine(_2DNewHandles[0]);
                            GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Selected " + this.ObjFace.ToLower() + " site is not correct", "Mark");
                            return 0;
                        }
                    }
                }

                // _Join starts true and Join clears it through its ref parameter when the merge
                // fails. The returned string is the handle of the merged polyline.
                bool _Join = true;
                string _MultiSelectionHandle = CadObj.Join(ref _Join, _2DNewHandles);

                if (!_Join)
                {
                    // On a failed join every new polyline is removed, so no partial mark stays in
                    // the drawing.
                    foreach (string _Temp in _2DNewHandles)
                    {
                        CadObj.RemoveDrawnLine(_Temp.ToString());
                    }
                    return 0;
                }

                // After joining, the array holds only the merged handle. The saved count is then
                // 1, and ObjectDetailsSave pairs that handle with _SelectedHandles[0] as its
                // original.
                Array.Resize(ref _2DNewHandles, 1);
                _2DNewHandles[0] = _MultiSelectionHandle;
            }

            //// Save Item to XML File

            if (ObjectDetailsSave(_SelectedHandles.ToArray(), _2DNewHandles, _DrawingName, "Mark"))
                _Count = _2DNewHandles.Length;
            else
                return _Count;

            // Reaching this line means ObjectDetailsSave returned true. The view ends on the last
            // saved handle, and the count is the number of handles written.
            CadObj.ZoomHandleObjects(new string[] { _2DNewHandles[_2DNewHandles.Length - 1] });

            return _Count;
        }

        #endregion

        #region Mark Dimension
        
        /// <summary>
        /// Call When user selects Mark Dimension Selection
        /// </summary>
        /// <returns>Count</returns>
        public int MarkDimension()
        {
            // Same result convention as Mark: 0 on any early exit and 1 once the dimension is
            // saved. The sheet choice repeats Mark's rules, except that a single-sheet project
            // outside LAYOUT always takes the first drawing bound row, with no DrawingFile special
            // case.
            int _Count = 0;
            string _DrawingName = string.Empty;

            #region Marking-Object-Map

            // The face and location rules for the mapping lookup match Mark. BUILDING_AREA reads
            // ObjDir, the seven parking types read ObjValue5 for the face, and the twelve-type
            // list reads the location from ObjValue5.
            if (CadObj.DrawingFile.Length > 1)
            {
                string _ObjectFace = string.Empty;
                string _Locations = string.Empty;

                //// For Building-Area Object type, ObjectDirection Is Considered as ObjFace (or) Marking Item

                if (ObjType.ToString() == DrawingObjectType.BUILDING_AREA.ToString())
                    _ObjectFace = this.ObjDir;
                else if (ObjType == DrawingObjectType.CAR_PARKING || ObjType == DrawingObjectType.SCOOTER_PARKING ||
                        ObjType == DrawingObjectType.BICYCLE_PARKING || ObjType == DrawingObjectType.APARTMENT_PARKING ||
                        ObjType == DrawingObjectType.RETAIL_PARKING || ObjType == DrawingObjectType.HANDICAP_PARKING ||
                        ObjType == DrawingObjectType.EMERGENCY_VEHICLE_PARKING)
                    _ObjectFace = this.ObjValue5;
                else
                    _ObjectFace = this.ObjFace;

                if (ObjType == DrawingObjectType.CAR_PARKING || ObjType == DrawingObjectType.SCOOTER_PARKING || ObjType == DrawingObjectType.BICYCLE_PARKING
                    || ObjType == DrawingObjectType.APARTMENT_PARKING || ObjType == DrawingObjectType.RETAIL_PARKING || ObjType == DrawingObjectType.HANDICAP_PARKING
                    || ObjType == DrawingObjectType.PORCH || ObjType == DrawingObjectType.EMERGENCY_VEHICLE_PARKING || ObjType == DrawingObjectType.SERVICED_APARTMENT_PARKING
                    || ObjType == DrawingObjectType.BALANCE_PARKING || ObjType == DrawingObjectType.GUEST_CAR_PARKING || ObjType == DrawingObjectType.CAR_VALET_PARKING)
                    _Locations = this.ObjValue5;
                else
                    _Locations = this.ObjDir;

                // ObjValue4 and ObjValue3 go in as building and floor. False ends the method
                // before any earlier mark is removed.
                if (!MarkingObjectMapping(out _DrawingName, ObjType, _ObjectFace, this.ObjValue4, this.ObjValue3, _Locations))
                    return _Count;
            }
            #endregion
            else
            {
                // LAYOUT land developments take the first sheet without zooming, and other
                // single-sheet projects use the first drawing bound row.
                if (Global.NatureofDevelopment == GarmeDor.AutoPlan.DL.XML.FileData.DevelopmentNature.LAND && Global.SubNatureofDevelopment == "LAYOUT")
                {
                    _DrawingName = CadObj.DrawingFile[0];
                }
                else
                {
                    _DrawingName = DrawingZoomInBound("");
                }
            }

            if (!MultiMark)
                RemoveMarkedItems(
                ObjType, ObjFace, ObjDir, ObjValue2, ObjValue3, ObjValue4, ObjValue5, ObjValue6, ObjValue7, ObjValue8, ObjValue9, ObjValue10,
                ObjValue11, ObjValue12, ObjValue13, ObjValue14, ObjValue15, true, "Mark");

            // _Length receives the measured dimension value from DimensionPick through its ref
            // parameter.
            string _SelectedHandle;
            double _Length = 0;

            using (new FormFocus())
            {
                // DimensionPick has the user place a dimension and draws it in this item's colour
                // on the marking layer. It returns the new handle, or an empty string when no
                // dimension is made, which ends the method with 0.
                _SelectedHandle = CadObj.DimensionPick(ref _Length, this.MarkingColor, this.ColorIndex, this.LayerName);

                if (!string.IsNullOrEmpty(_SelectedHandle))
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowNotificationBalloon("1 Object(s) are Dimension Marked");
                else
                    return 0;
            }

            #region Drawing-Bound-Check

            string _DrawingBound = string.Empty;

            // Every type except SITE_BOUNDARY is tested against the drawing bound. The dimension
            // already exists at this point, so a failed test removes it again before returning 0.
            if (!(ObjType == DrawingObjectType.SITE_BOUNDARY))
            {
                _DrawingBound = AuthorVerifyCommonFunctions.GetDrawingBound(_DrawingName);

                if (!string.IsNullOrEmpty(_DrawingBound))
                {
                    if (!CadObj.CheckObjectInsideAnotherbyWindowPolygon(_DrawingBound, _SelectedHandle))
                    {
                        CadObj.RemoveDrawnLine(_SelectedHandle);
                        GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Selected object is outside the Drawing Bound", "Mark Dimension");
                        return 0;
                    }
                }
            }
            

            #endregion

            // _DimLength is how the measured length reaches ObjectDetailsSave, which writes it to
            // ObjLength. It is set just before the save and reset to 0 right after, so later marks
            // on this instance write an ObjLength of 0.
            _DimLength = _Length;

            // The log text contains Dimension, so ObjectDetailsSave skips its coordinate step,
            // which reads the selection array by index. With a null selection, the row's
            // OriginalHandle is the dimension's own handle. The save result is not checked, so the
            // count is 1 either way.
            ObjectDetailsSave(null, new[] { _SelectedHandle }, _DrawingName, "Mark Dimension");

            _Count = 1;

            _DimLength = 0;
            CadObj.ZoomHandleObjects(new string[] { _SelectedHandle });
            return _Count;
        }

        #endregion

        #region Mark Dimension Radial

        /// <summary>
        /// Call When user selects Mark Dimension Radial Selection
        /// </summary>
        /// <returns>Count</returns>
        public int MarkDimensionRadial()
        {
            // Radial counterpart of MarkDimension with the same 0-or-1 result. A single-sheet
            // project always takes its sheet from DrawingZoomInBound here, with no LAYOUT case.
            int _Count = 0;
            string _DrawingName = string.Empty;

            // Same face and location rules as Mark for the mapping lookup: BUILDING_AREA reads
            // ObjDir, the parking types read ObjValue5.
            if (CadObj.DrawingFile.Length > 1)
            {
                string _ObjectFace = string.Empty;
                string _Locations = string.Empty;

                //// For Building-Area Object type, ObjectDirection Is Considered as ObjFace (or) Marking Item

                if (ObjType.ToString() == DrawingObjectType.BUILDING_AREA.ToString())
                    _ObjectFace = this.ObjDir;
                else if (ObjType == DrawingObjectType.CAR_PARKING || ObjType == DrawingObjectType.SCOOTER_PARKING ||
                        ObjType == DrawingObjectType.BICYCLE_PARKING || ObjType == DrawingObjectType.APARTMENT_PARKING ||
                        ObjType == DrawingObjectType.RETAIL_PARKING || ObjType == DrawingObjectType.HANDICAP_PARKING ||
                        ObjType == DrawingObjectType.EMERGENCY_VEHICLE_PARKING)
                    _ObjectFace = this.ObjValue5;
                else
                    _ObjectFace = this.ObjFace;

                if (ObjType == DrawingObjectType.CAR_PARKING || ObjType == DrawingObjectType.SCOOTER_PARKING || ObjType == DrawingObjectType.BICYCLE_PARKING
                    || ObjType == DrawingObjectType.APARTMENT_PARKING || ObjType == DrawingObjectType.RETAIL_PARKING || ObjType == DrawingObjectType.HANDICAP_PARKING
                    || ObjType == DrawingObjectType.PORCH || ObjType == DrawingObjectType.EMERGENCY_VEHICLE_PARKING || ObjType == DrawingObjectType.SERVICED_APARTMENT_PARKING
                    || ObjType == DrawingObjectType.BALANCE_PARKING || ObjType == DrawingObjectType.GUEST_CAR_PARKING || ObjType == DrawingObjectType.CAR_VALET_PARKING)
                    _Locations = this.ObjValue5;
                else
                    _Locations = this.ObjDir;

                // False from the mapping ends the method before anything is removed or drawn.
                if (!MarkingObjectMapping(out _DrawingName, ObjType, _ObjectFace, this.ObjValue4, this.ObjValue3, _Locations))
                    return _Count;
            }
            else
            {
                _DrawingName = DrawingZoomInBound("");
            }

            // Single-mark mode deletes this item's earlier rows and entities before the new pick,
            // logged under the Mark tag.
            if (!MultiMark)
                RemoveMarkedItems(
                ObjType, ObjFace, ObjDir, ObjValue2, ObjValue3, ObjValue4, ObjValue5, ObjValue6, ObjValue7, ObjValue8, ObjValue9, ObjValue10,
                ObjValue11, ObjValue12, ObjValue13, ObjValue14, ObjValue15, true, "Mark");

            string _SelectedHandle;
            double _Length = 0;

            using (new FormFocus())
            {
                // DimensionRadialPick draws a radial dimension in this item's colour on the
                // marking layer. It returns the new handle and, through _Length, the measured
                // value; an empty handle ends the method with 0.
                _SelectedHandle = CadObj.DimensionRadialPick(ref _Length, this.MarkingColor, this.ColorIndex, this.LayerName);

                if (!string.IsNullOrEmpty(_SelectedHandle))
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowNotificationBalloon("1 Object(s) are Dimension Marked");
                else
                    return 0;
            }

            #region Drawing-Bound-Check

            string _DrawingBound = string.Empty;

            // Any type except SITE_BOUNDARY must lie inside the sheet's bound. A dimension outside
            // it is removed again before returning 0.
            if (!(ObjType == DrawingObjectType.SITE_BOUNDARY))
            {
                _DrawingBound = AuthorVerifyCommonFunctions.GetDrawingBound(_DrawingName);

                if (!string.IsNullOrEmpty(_DrawingBound))
                {
                    if (!CadObj.CheckObjectInsideAnotherbyWindowPolygon(_DrawingBound, _SelectedHandle))
                    {
                        CadObj.RemoveDrawnLine(_SelectedHandle);
                        GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Selected object is outside the Drawing Bound", "Mark Dimension");
                        return 0;
                    }
                }
            }

            #endregion

            // Carried into ObjectDetailsSave as ObjLength, then reset to 0 so later saves do not
            // inherit it.
            _DimLength = _Length;

            // Saved under the Mark Dimension log tag, so the coordinate step is skipped and
            // OriginalHandle equals the dimension handle.
            ObjectDetailsSave(null, new[] { _SelectedHandle }, _DrawingName, "Mark Dimension");
            
            _Count = 1;

            _DimLength = 0;
            CadObj.ZoomHandleObjects(new string[] { _SelectedHandle });
            return _Count;
        }

        #endregion

        #region Block

        /// <summary>
        /// Block
        /// </summary>
        /// <returns>Count</returns>
        public int MarkBlock()
        {
            // Marks whole block references instead of converting them: the picked handles
            // themselves are saved, together with block names and layers. The result is the number
            // of blocks saved. Unlike Mark, earlier marks of the item are not removed first, even
            // in single-mark mode, and more than one block may be kept.
            int _Count = 0;
            string _DrawingName = string.Empty;

            // For multi-sheet projects, the sheet is chosen with the same face and location rules
            // as Mark.
            if (CadObj.DrawingFile.Length > 1)
            {
                string _ObjectFace = string.Empty;
                string _Locations = string.Empty;

                //// For Building-Area Object type, ObjectDirection Is Considered as ObjFace (or) Marking Item

                if (ObjType.ToString() == DrawingObjectType.BUILDING_AREA.ToString())
                    _ObjectFace = this.ObjDir;
                else if (ObjType == DrawingObjectType.CAR_PARKING || ObjType == DrawingObjectType.SCOOTER_PARKING ||
                        ObjType == DrawingObjectType.BICYCLE_PARKING || ObjType == DrawingObjectType.APARTMENT_PARKING ||
                        ObjType == DrawingObjectType.RETAIL_PARKING || ObjType == DrawingObjectType.HANDICAP_PARKING ||
                        ObjType == DrawingObjectType.EMERGENCY_VEHICLE_PARKING)
                    _ObjectFace = this.ObjValue5;
                else
                    _ObjectFace = this.ObjFace;

                if (ObjType == DrawingObjectType.CAR_PARKING || ObjType == DrawingObjectType.SCOOTER_PARKING || ObjType == DrawingObjectType.BICYCLE_PARKING
                    || ObjType == DrawingObjectType.APARTMENT_PARKING || ObjType == DrawingObjectType.RETAIL_PARKING || ObjType == DrawingObjectType.HANDICAP_PARKING
                    || ObjType == DrawingObjectType.PORCH || ObjType == DrawingObjectType.EMERGENCY_VEHICLE_PARKING || ObjType == DrawingObjectType.SERVICED_APARTMENT_PARKING
                    || ObjType == DrawingObjectType.BALANCE_PARKING || ObjType == DrawingObjectType.GUEST_CAR_PARKING || ObjType == DrawingObjectType.CAR_VALET_PARKING)
                    _Locations = this.ObjValue5;
                else
                    _Locations = this.ObjDir;

                // False from the mapping ends the method with 0 before anything is selected.
                if (!MarkingObjectMapping(out _DrawingName, ObjType, _ObjectFace, this.ObjValue4, this.ObjValue3, _Locations))
                    return _Count;
            }
            else
            {
                // With one sheet, the first drawing bound row decides the sheet and the zoom.
                _DrawingName = DrawingZoomInBound("");
            }

            string[] _SelectedHandle;
            string[] _SelectedBlockName = null;
            string[] _SelectedLayer = null;

            using (new FormFocus())
            {
                // SelectBlocks returns the picked block handles and fills two arrays, block names
                // and layers, through its ref parameters. ObjectDetailsSave reads both arrays at
                // the same position as the handle.
                _SelectedHandle = CadObj.SelectBlocks(ref _SelectedBlockName, ref _SelectedLayer);

                if (_SelectedHandle.Length != 0)
                {
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowNotificationBalloon(_SelectedHandle.Length + " Block(s) are selected");
                }
                else
                {
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowNotificationBalloon("No Block(s) selected");

                    return 0;
                }

                // In multi-mark mode the picked blocks are checked against rows of the same item
                // before any save, and a hit ends the method with 0.
                if (MultiMark)
                {
                    if (CheckAlreadySelectedObjects(_SelectedHandle))
                        return _Count;
                }
            }

            #region Drawing-Bound-Check

            string _DrawingBound = string.Empty;

            // All types except SITE_BOUNDARY are tested against the sheet's bound, and one block
            // outside rejects the whole selection. Nothing was drawn, so nothing needs removing.
            if (!(ObjType == DrawingObjectType.SITE_BOUNDARY))
            {
                _DrawingBound = AuthorVerifyCommonFunctions.GetDrawingBound(_DrawingName);
                bool _ObjectOutside = false;

                if (!string.IsNullOrEmpty(_DrawingBound))
                {
                    for (int i = 0; i < _SelectedHandle.Length; i++)
                    {
                        if (!CadObj.CheckObjectInsideAnotherbyWindowPolygon(_DrawingBound, _SelectedHandle[i]))
                        {
                            _ObjectOutside = true;
                            break;
                        }
                    }

                    if (_ObjectOutside)
                    {
                        GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Selected object is outside the Drawing Bound", "Mark Block");
                        return 0;
                    }
                }
            }

            #endregion

            // The name and layer arrays are kept in fields because ObjectDetailsSave has no
            // parameters for them. It writes BlockName[i] and LayerName[i] for the i-th handle.
            _BlockName = _SelectedBlockName;
            _BlockLayerName = _SelectedLayer;

            // The Mark Block tag makes ObjectDetailsSave skip the coordinate step. With a null
            // selection array, each row's OriginalHandle is the block handle itself.
            if (ObjectDetailsSave(null, _SelectedHandle, _DrawingName, "Mark Block"))
                _Count = _SelectedHandle.Length;
            else
                return _Count;

            // Clearing the fields keeps later Mark or dimension saves on this instance from
            // writing block names and layers into their rows.
            _BlockName = null;
            _BlockLayerName = null;

            // The view ends on the last block handle saved.
            CadObj.ZoomHandleObjects(new string[] { _SelectedHandle[_SelectedHandle.Length - 1] });
            return _Count;
        }

        #endregion

        #region Mark-Library

        #region Mark-Library-Item

        /// <summary>
        /// Library counterpart of Mark. The picked objects are converted to marking polylines and
        /// saved as Library details rows described by the Lib* properties. The result is the number
        /// of polylines saved, or 0 on any early exit. Unlike Mark there is no FormFocus scope, no
        /// site boundary test and no join step.
        /// </summary>
        public int MarkLibrary()
        {
            int _Count = 0;
            string _DrawingName = string.Empty;

            if (CadObj.DrawingFile.Length > 1)
            {
                // When ObjValue4 holds a building name, the project mapping is used with
                // LibMarkingObject as the face and ObjValue3 as the floor. Otherwise the library
                // mapping searches library rows by LibraryType, marking object and LibObjCode.
                if (!string.IsNullOrEmpty(this.ObjValue4))
                {
                    if (!MarkingObjectMapping(out _DrawingName, ObjType, this.LibMarkingObject, this.ObjValue4, this.ObjValue3))
                        return _Count;
                }
                else
                {
                    if (!MarkingObjectMappingLibrary(out _DrawingName, this.LibraryType, this.LibMarkingObject, this.LibObjCode))
                        return _Count;
                }
            }
            else
            {
                // A single sheet takes the first drawing bound row.
                _DrawingName = DrawingZoomInBound("");
            }

            // Single-mark mode first deletes the library rows and entities with the same
            // LibraryType, LibObjCode and LibMarkingObject, so the new mark replaces them.
            if (!MultiMark)
                RemoveMarkedItemsFromLibrary(LibraryType, this.LibObjCode, this.LibMarkingObject, true, "Mark Library");

            System.Collections.Generic.List<string> _SelectedHandles;

            // The selection prompt here runs without a FormFocus scope.
            _SelectedHandles = CadObj.SelectObjects();
            if (_SelectedHandles.Count > 0)
            {
                GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowNotificationBalloon(_SelectedHandles.Count + " Object(s) are selected");
            }
            else
            {
                GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowNotificationBalloon("No object selected");
                return 0;
            }

            //// Select One Only when Not Multimark

            if (!MultiMark)
            {
                // In single-mark mode only the first object is kept when several are picked, after
                // the user is told.
                if (_SelectedHandles.Count > 1)
                {
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Multiple selection not allowed, first object will be saved.", "Information");

                    _SelectedHandles.RemoveRange(1, _SelectedHandles.Count - 1);
                }
            }

            if (MultiMark)
            {
                // The library duplicate check compares every non-empty Lib* property, and the
                // handle against OriginalHandle or LibObjHandle. A hit, or an error inside the
                // check, ends the method with 0.
                if (CheckAlreadySelectedObjectsLibrary(_SelectedHandles.ToArray()))
                    return _Count;
            }

            #region Drawing-Bound-Check

            string _DrawingBound = string.Empty;

            // The exemption is keyed on ObjType, not LibraryType: SITE_BOUNDARY and BUILDING_AREA
            // skip the bound test.
            if (!(ObjType == DrawingObjectType.SITE_BOUNDARY || ObjType == DrawingObjectType.BUILDING_AREA))
            {
                _DrawingBound = AuthorVerifyCommonFunctions.GetDrawingBound(_DrawingName);
                bool _ObjectOutside = false;

                if (!string.IsNullOrEmpty(_DrawingBound))
                {
                    foreach (string _CTempHan in _SelectedHandles)
                    {
                        if (!CadObj.CheckObjectInsideAnotherbyWindowPolygon(_DrawingBound, _CTempHan.ToString()))
                        {
                            _ObjectOutside = true;
                            break;
                        }
                    }

                    if (_ObjectOutside)
                    {
                        GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Selected object is outside the Drawing Bound", "Mark Library");
                        return 0;
                    }
                }
            }

            #endregion

            // Converted as in Mark with this item's colour and the marking layer.
            // LibraryObjectDetailsSave pairs each new handle with the picked handle at the same
            // position.
            string[] _2DNewHandles = CadObj.ConvertObjectTo2DPLine(_SelectedHandles.ToArray(), this.ClosePLineboundary, this.JoinPLine, 
                this.MarkingColor, this.ColorIndex, this.LayerName);

            if (_2DNewHandles.Length != 0)
                GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowNotificationBalloon(_2DNewHandles.Length + " Object(s) are Marked");
            else
                return 0;

            // A false result means no library row could be written, and the method returns 0
            // without zooming.
            if (LibraryObjectDetailsSave(_SelectedHandles.ToArray(), _2DNewHandles, _DrawingName, "Mark Library"))
                _Count = _2DNewHandles.Length;
            else
                return _Count;

            // The view ends on the last polyline saved.
            CadObj.ZoomHandleObjects(new string[] { _2DNewHandles[_2DNewHandles.Length - 1] });

            return _Count;
        }
        #endregion

        #region Mark Dimension  Library

        /// <summary>
        /// Call When user selects Mark Dimension Selection
        /// </summary>
        /// <returns>Count</returns>
        public int MarkLibraryDimension()
        {
            // Library counterpart of MarkDimension. The result is 1 once a dimension has been
            // picked and has passed the bound test, and 0 otherwise.
            int _Count = 0;
            string _DrawingName = string.Empty;

            if (CadObj.DrawingFile.Length > 1)
            {
                // Mapping choice as in MarkLibrary: ObjValue4 set means the project mapping,
                // otherwise the library mapping by type, marking object and code.
                if (!string.IsNullOrEmpty(this.ObjValue4))
                {
                    if (!MarkingObjectMapping(out _DrawingName, ObjType, this.LibMarkingObject, this.ObjValue4, this.ObjValue3))
                        return _Count;
                }
                else
                {
                    if (!MarkingObjectMappingLibrary(out _DrawingName, this.LibraryType, this.LibMarkingObject, this.LibObjCode))
                        return _Count;
                }
            }
            else
            {
                _DrawingName = DrawingZoomInBound("");
            }

            // No log tag is passed, so the library rows removed here leave no removal log entry.
            if (!MultiMark)
                RemoveMarkedItemsFromLibrary(LibraryType, this.LibObjCode, this.LibMarkingObject, true);

            double _Length = 0;
            // The dimension is drawn before any check, in this item's colour on the marking layer,
            // and _Length receives its value.
            string _SelectedHandles = CadObj.DimensionPick(ref _Length, this.MarkingColor, this.ColorIndex, this.LayerName);

            if (!string.IsNullOrEmpty(_SelectedHandles))
                GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowNotificationBalloon("1 Object(s) are Dimension Marked");
            else
                return 0;

            #region Drawing-Bound-Check

            string _DrawingBound = string.Empty;

            // Every type but SITE_BOUNDARY is tested against the sheet's bound before saving.
            if (!(ObjType == DrawingObjectType.SITE_BOUNDARY))
            {
                _DrawingBound = AuthorVerifyCommonFunctions.GetDrawingBound(_DrawingName);

                if (!string.IsNullOrEmpty(_DrawingBound))
                {
                    if (!CadObj.CheckObjectInsideAnotherbyWindowPolygon(_DrawingBound, _SelectedHandles))
                    {
                        GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Selected object is outside the Drawing Bound", "Mark Library Dimension");
                        return 0;
                    }
                }
            }

            #endregion

            _DimLength = _Length;

            // Saved with no selection array, so the row's OriginalHandle is the dimension handle.
            // The save result does not change the count.
            LibraryObjectDetailsSave(null, new[] { _SelectedHandles }, _DrawingName, "Mark Library Dimension");
            _Count = 1;
            _DimLength = 0;
            CadObj.ZoomHandleObjects(new string[] { _SelectedHandles });
            return _Count;
        }

        #endregion

        #region Mark Pick Point

        /// <summary>
        /// Call When user selects Mark Dimension Selection
        /// </summary>
        /// <returns>Count</returns>
        public int MarkPickPoint()
        {
            // Places a copy of a library object into the project. CopyBaseObject copies the
            // library entity, the target sheet is chosen, and PASTECLIPSAVE pastes the copy and
            // writes one project row per pasted handle. The copy comes before the sheet choice
            // because CopyBaseObject switches the shown sheet to the library's sheet, and the
            // mapping or zoom then switches to the target. The result is the number of pasted
            // handles saved.
            int _Count = 0;
            string _DrawingName = string.Empty;
            string _LibraryHandle = string.Empty;
            // A premises placed from the library (PMBuildingElement) takes the premises path, which
            // pastes the premises together with its carpet and linked room outlines.
            if (ObjType == DrawingObjectType.PMBuildingElement)
            {
                _Count = MarkPremises();
                return _Count;
            }

            if (CadObj.DrawingFile.Length > 1)
            {
                // ObjFace serves as the library marking object and ObjValue2 as the library code.
                // An empty handle means no library row matched or the copy failed, and the method
                // returns 0 before any sheet is chosen.
                if (!string.IsNullOrEmpty(CopyBaseObject(this.ObjType, this.ObjFace, this.ObjValue2)))
                {
                    // The project mapping, with ObjValue4 as building and ObjValue3 as floor,
                    // picks and shows the target sheet.
                    if (!MarkingObjectMapping(out _DrawingName, ObjType, this.ObjFace, this.ObjValue4, this.ObjValue3))
                        return _Count;
                }
                else
                {
                    return _Count;
                }
            }
            else
            {
                // A single-sheet project still needs the copy to succeed first; then the first
                // drawing bound row gives the sheet.
                if (string.IsNullOrEmpty(CopyBaseObject(this.ObjType, this.ObjFace, this.ObjValue2)))
                    return _Count;
                _DrawingName = DrawingZoomInBound("");
            }

            string _LibraryDrawingName = string.Empty;
            string _LibraryOriginalHandle = string.Empty;
            DrawingObjectType _LibraryType = DrawingObjectType.FURNITURE;
            // Room-size types look up the library in ROOM, and everything else looks it up in
            // FURNITURE. The library row's original handle found here becomes the original handle of the pasted copy.
            if (this.ObjType.ToString().Contains("ROOM_SIZE"))
                _LibraryType = DrawingObjectType.ROOM;
            // GetMarkLibraryHandle takes the first library row of _LibraryType with ObjFace as
            // marking object and ObjValue2 as code. If none matches, the out value stays empty and
            // the pasted rows are written with an empty OriginalHandle.
            _LibraryHandle = GetMarkLibraryHandle(out _LibraryDrawingName, out _LibraryOriginalHandle, _LibraryType, this.ObjFace, this.ObjValue2);

            // The count is the number of pasted handles written. It is 0 when the paste throws or
            // a pasted handle lies outside the sheet's bound.
            _Count = PASTECLIPSAVE(_DrawingName, _LibraryOriginalHandle);

            return _Count;
        }

        /// <summary>
        /// void Call When user selects Mark Dimension Selection
        /// </summary>
        /// <returns>Count</returns>
        public int MarkPickPoint(string _ParentName, string _ChildName, string _Locations)
        {
            // Variant for pieces linked to a parent library object. The child's library entity is
            // copied, with ObjFace as marking object and _ChildName as code, then pasted and
            // tested against the parent's Builtup Area outline. It is recorded as link rows naming
            // _ParentName, _ChildName and _Locations. The result is the number of pasted handles
            // linked.
            int _Count = 0;
            string _DrawingName = string.Empty;
            string _LibOriginalHandle = string.Empty;

            if (CadObj.DrawingFile.Length > 1)
            {
                if (!string.IsNullOrEmpty(CopyBaseObject(this.ObjType, this.ObjFace, _ChildName)))
                {
                    string _OriginalHandle = string.Empty;
                    // With a location, only a premises library type gets a sheet, from the project
                    // mapping of PMBuildingElement. For other library types _DrawingName stays
                    // empty and the empty check below ends the method. Without a location, the
                    // sheet is the DrawingName of the parent's library row (LibMarkingObject, code
                    // _ParentName).
                    if (!string.IsNullOrEmpty(_Locations))
                    {
                        if (this.LibraryType.ToString().ToUpper().Contains("PREMISES"))
                        {
                            if (!MarkingObjectMapping(out _DrawingName, DrawingObjectType.PMBuildingElement, this.LibMarkingObject, this.ObjValue4, this.ObjValue3))
                                return _Count;
                        }
                    }
                    else
                    {
                        _OriginalHandle = GetMarkLibraryHandle(out _DrawingName, out _LibOriginalHandle, this.LibraryType, this.LibMarkingObject, _ParentName);
                    } 
                    // An empty sheet name, from no matching row or from a non-premises type with a
                    // location, ends the method with 0 before anything is pasted.
                    if (string.IsNullOrEmpty(_DrawingName))
                        return _Count;
                    // GetMarkLibraryHandle does not switch sheets, so the chosen sheet is shown
                    // here before pasting.
                    CadObj.ShowMarkingDrawingFile(_DrawingName);
                }
                else
                {
                    return _Count;
                }
            }
            else
            {
                // A single-sheet project needs the copy to succeed before the first drawing bound
                // row gives the sheet.
                if (string.IsNullOrEmpty(CopyBaseObject(this.ObjType, this.ObjFace, _ChildName)))
                    return _Count;
                _DrawingName = DrawingZoomInBound("");
            }

            // The copy handle argument is left empty, and _DrawingName is used by PASTECLIPSAVE
            // only when it saves the drawing after linking.
            _Count = PASTECLIPSAVE(_ParentName, _ChildName, _Locations, "", _DrawingName);

            return _Count;
        }

        /// <summary>
        /// void Call When user selects Mark Dimension Selection
        /// </summary>
        /// <returns>Count</returns>
        private int MarkPremises()
        {
            // Pastes a whole premises from the library. The outline comes first, then every Carpet
            // Area entity of the same premises code and every linked room entity, each copied from
            // the library sheet and pasted relative to the new outline. When every piece succeeds,
            // the premises row, carpet rows and an area row per linked room are written and the
            // result is 1. A failed copy or paste returns 0 after removing the pasted outline.
            // ObjValue6 holds the premises code throughout.
            int _Count = 0;
            string _DrawingName = string.Empty;
            string _PremisesHandle = string.Empty;
            double[] _InsertionPoint = null;
            // Multi-sheet path: the premises entity is copied first, and its bottom-left point
            // becomes the base for every later child copy.
            if (CadObj.DrawingFile.Length > 1)
            {
                _PremisesHandle = CopyBaseObject(this.ObjType, this.ObjFace, this.ObjValue6);
                _InsertionPoint = CadObj.GetBottomLeftPoint(_PremisesHandle);
                // A missing handle or point ends the method before any sheet is chosen.
                if (!string.IsNullOrEmpty(_PremisesHandle) && _InsertionPoint != null)
                {
                    // The target sheet comes from the project mapping with ObjFace, building
                    // ObjValue4 and floor ObjValue3.
                    if (!MarkingObjectMapping(out _DrawingName, ObjType, this.ObjFace, this.ObjValue4, this.ObjValue3))
                        return _Count;
                }
                else
                {
                    return _Count;
                }
            }
            else
            {
                _PremisesHandle = CopyBaseObject(this.ObjType, this.ObjFace, this.ObjValue6);
                _InsertionPoint = CadObj.GetBottomLeftPoint(_PremisesHandle);
                if (string.IsNullOrEmpty(_PremisesHandle) || _InsertionPoint == null)
                    return _Count;
                // With one sheet, the first drawing bound row gives the sheet once the copy and
                // point are in hand.
                _DrawingName = DrawingZoomInBound("");
            }

            string _PremisesLibType = string.Empty;
            string _RoomSizeLibType = string.Empty;

            // MarkPremises is reached only from MarkPickPoint for PMBuildingElement, so both names
            // are set on every run: LibraryPremises for the carpet lookups and RoomSpaceLibrary
            // for the room area rows.
            if (this.ObjType == DrawingObjectType.PMBuildingElement)
            {
                _PremisesLibType = DrawingObjectType.LibraryPremises.ToString();
                _RoomSizeLibType = DrawingObjectType.RoomSpaceLibrary.ToString();
            }
            #region Get-Carpet-Details

            string _ApertmentHandle = string.Empty;
            string _ApertmentDrawingName = string.Empty;
            string _ApertmentOriginalHandle = string.Empty;

            string[] _TempHandleList = new string[0];

            // Only _ApertmentOriginalHandle is kept from this lookup, and it becomes the premises
            // row's OriginalHandle. The handle variable is overwritten by the paste on the next
            // step.
            _ApertmentHandle = GetMarkLibraryHandle(out _ApertmentDrawingName, out _ApertmentOriginalHandle, DrawingObjectType.LibraryPremises, this.ObjFace, this.ObjValue6);

            #endregion

            // Pastes the outline copied by CopyBaseObject, with no insertion point given, in this
            // item's colour on the marking layer. An empty handle ends the method with 0.
            _ApertmentHandle = CadObj.PASTECLIP(null, this.MarkingColor, this.ColorIndex, this.LayerName);

            if (string.IsNullOrEmpty(_ApertmentHandle))
                return _Count;
            else
            {

                #region-Boundary check

                string _DrawingBound = AuthorVerifyCommonFunctions.GetDrawingBound(_DrawingName);

                // The pasted outline gets the crossing-polygon test against the sheet's bound and
                // is removed again when it lies outside.
                if (!CadObj.CheckObjectInsideAnotherbyCrossingPolygon(_DrawingBound, _ApertmentHandle))
                {
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Selected object is outside the Drawing Bound", "Mark");
                    CadObj.RemoveDrawnLine(_ApertmentHandle);
                    return _Count;
                }
                #endregion

                // _Ischeck is the success flag for the child loops. It stays true when the
                // premises has no carpet or linked rows, so an outline alone is still saved.
                bool _Ischeck = false;
                if (!string.IsNullOrEmpty(_ApertmentHandle))
                {
                    _Ischeck = true;

                    // _TempPoint, the new outline's bottom-left corner, is the paste point for
                    // every child, while _InsertionPoint, the library outline's corner, is their
                    // copy base.
                    double[] _TempPoint = CadObj.GetBottomLeftPoint(_ApertmentHandle);

                    GarmeDor.AutoPlan.DL.XML.Library _xmlTemp = new GarmeDor.AutoPlan.DL.XML.Library();
                    // ReadLibraryDetails loads the premises' library row, so DrawingName names the
                    // library sheet that the children are copied from.
                    _xmlTemp.ReadLibraryDetails(_PremisesLibType, this.ObjValue6, "", "");
                    string _Dn = _xmlTemp.DrawingName;
                    string[] _TempCarpetHandlesSave = new string[0];
                    string[] _TempCarpetOriginalHandles = new string[0];
                    // Returns every Carpet Area entity of this premises code, with a parallel
                    // array of their original handles. The save loop below reads both arrays by
                    // the same index.
                    string[] _TempCarpetOriginalHandle = GetMarkLibraryHandleList(out _ApertmentDrawingName, out _TempCarpetOriginalHandles, DrawingObjectType.LibraryPremises, "Carpet Area", this.ObjValue6);
                    for (int i = 0; i < _TempCarpetOriginalHandle.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(_TempCarpetOriginalHandle[i]))
                        {
                            // The library sheet is shown before each copy and the target sheet
                            // before each paste.
                            CadObj.ShowMarkingDrawingFile(_Dn);
                            _Ischeck = CadObj.COPYBASE(_InsertionPoint, _TempCarpetOriginalHandle[i]);
                            if (_Ischeck)
                            {
                                CadObj.ShowMarkingDrawingFile(_DrawingName);

                                string _ApertmentHandle1 = CadObj.PASTECLIP(_TempPoint, this.MarkingColor, this.ColorIndex, this.LayerName);

                                // A failed carpet paste removes the outline and every carpet
                                // pasted so far, then returns 0.
                                if (string.IsNullOrEmpty(_ApertmentHandle1))
                                {
                                    _Ischeck = false;
                                    CadObj.ShowMarkingDrawingFile(_DrawingName);
                                    CadObj.RemoveDrawnLine(_ApertmentHandle);
                                    for (int j = 0; j < _TempCarpetHandlesSave.Length; j++)
                                    {
                                        CadObj.RemoveDrawnLine(_TempCarpetHandlesSave[j]);
                                    }
                                    return _Count;
                                }

                                // The carpet array grows by one per paste and keeps the same order
                                // as the original handle array.
                                Array.Resize(ref _TempCarpetHandlesSave, _TempCarpetHandlesSave.Length + 1);
                                _TempCarpetHandlesSave[_TempCarpetHandlesSave.Length - 1] = _ApertmentHandle1;
                            }
                            else
                            {
                                // A failed carpet copy removes the pasted outline and returns 0.
                                _Ischeck = false;
                                CadObj.ShowMarkingDrawingFile(_DrawingName);
                                CadObj.RemoveDrawnLine(_ApertmentHandle);
                                return _Count;
                            }
                        }
                    }

                    List<GarmeDor.AutoPlan.DL.XML.Library> xmlLists = new List<GarmeDor.AutoPlan.DL.XML.Library>();
                    // Link rows of this premises code: each ChildNameHandle is a room entity on
                    // the library sheet, and ChildName is its room code.
                    xmlLists = _xmlTemp.GetLibraryLinkDetails(this.ObjValue6, "");

                    foreach (var item in xmlLists)
                    {
                        CadObj.ShowMarkingDrawingFile(_Dn);
                        _Ischeck = CadObj.COPYBASE(_InsertionPoint, item.ChildNameHandle);
                        // A failed copy leaves _Ischeck false and stops the loop, so the cleanup
                        // branch below removes everything pasted.
                        if (!_Ischeck)
                        {
                            break;
                        }
                        if (_Ischeck)
                        {
                            CadObj.ShowMarkingDrawingFile(_DrawingName);

                            string _ApertmentHandle1 = CadObj.PASTECLIP(_TempPoint, this.MarkingColor, this.ColorIndex, this.LayerName);

                            // A failed paste likewise stops the loop with _Ischeck false.
                            if (string.IsNullOrEmpty(_ApertmentHandle1))
                            {
                                _Ischeck = false;
                                break;
                            }
                            // Pasted rooms are appended in link order, so position n belongs to
                            // item n of xmlLists.
                            Array.Resize(ref _TempHandleList, _TempHandleList.Length + 1);
                            _TempHandleList[_TempHandleList.Length - 1] = _ApertmentHandle1;
                        }
                    }
                    // Rows are written only once every piece has been copied and pasted.
                    if (_Ischeck)
                    {
                        // The premises row carries this item's ObjectType, ObjFace and ObjValue2
                        // to ObjValue10, plus the library outline's original handle. ObjValue11 to
                        // ObjValue15 are left empty.
                        ObjectDetailsSave(_ApertmentHandle, _ApertmentOriginalHandle, _DrawingName, this.ObjType.ToString(), this.ObjFace, this.ObjDir, this.ObjValue2, this.ObjValue3, this.ObjValue4,
                this.ObjValue5, this.ObjValue6, this.ObjValue7, this.ObjValue8, this.ObjValue9, this.ObjValue10, "", "", "", "", "");
                        for (int i = 0; i < _TempCarpetHandlesSave.Length; i++)
                        {
                            // One row per carpet, with ObjectFace set to Carpet Area and the
                            // carpet's library original handle taken from the same index.
                            ObjectDetailsSave(_TempCarpetHandlesSave[i], _TempCarpetOriginalHandles[i], _DrawingName, this.ObjType.ToString(), "Carpet Area",
                                this.ObjDir, this.ObjValue2, this.ObjValue3, this.ObjValue4,
                this.ObjValue5, this.ObjValue6, this.ObjValue7, this.ObjValue8, this.ObjValue9, this.ObjValue10, "", "", "", "", "");
                        }
                        // The Library dataset is read again to find, for each linked room, its
                        // RoomSpaceLibrary row whose LibMarkingObject is Area.
                        DataSet tempDataSet = _xmlTemp.GetDataSet(Global.DrawingFilePath + _xmlTemp.FileName);
                        int _Count1 = 0;
                        foreach (var item in xmlLists)
                        {
                            DataTable tempDataTable = tempDataSet.Tables[_xmlTemp.LibraryDetailsTableName];
                            if (tempDataTable != null && tempDataTable.Rows.Count > 0)
                            {
                                // Example: room code R1 gives "LibraryType ='RoomSpaceLibrary' and
                                // LibObjCode='R1' and LibMarkingObject ='Area'".
                                tempDataTable.DefaultView.RowFilter = "LibraryType ='"
                                + _RoomSizeLibType
                                + "' and LibObjCode='" + item.ChildName + "' and LibMarkingObject ='Area'";

                                DataTable RoomSizeDataTable = tempDataTable.DefaultView.ToTable();
                                if (RoomSizeDataTable != null && RoomSizeDataTable.Rows.Count > 0)
                                {
                                    // A room with an area row gets a PMAreaTextChild row.
                                    // ObjectFace is Area, ObjectDir the area row's description,
                                    // ObjValue2 the room code, ObjValue3 and ObjValue4 come from
                                    // this item, ObjValue5 is the area row's LibObjType and
                                    // ObjValue6 this item's ObjValue2. OriginalHandle and
                                    // DrawingName come from the area row in the library.
                                    ObjectDetailsSave(_TempHandleList[_Count1], RoomSizeDataTable.Rows[0]["OriginalHandle"].ToString(), RoomSizeDataTable.Rows[0]["DrawingName"].ToString(),
                                        DrawingObjectType.PMAreaTextChild.ToString(), ("Area").ToString(), RoomSizeDataTable.Rows[0]["LibObjDescription"].ToString(), item.ChildName,
                                        this.ObjValue3, this.ObjValue4, RoomSizeDataTable.Rows[0]["LibObjType"].ToString(), this.ObjValue2, "", "", "", "", "", "", "", "", "");
                                }
                            }
                            // _Count1 advances for every link, with or without an area row, so it
                            // keeps pointing at that link's pasted room in _TempHandleList.
                            _Count1++;
                        }
                        // One premises counts as 1, however many pieces were pasted.
                        _Count = 1;
                    }
                    else
                    {
                        // Failure path: the outline, every carpet and every room pasted so far are
                        // removed, and no XML row has been written.
                        CadObj.ShowMarkingDrawingFile(_DrawingName);
                        CadObj.RemoveDrawnLine(_ApertmentHandle);
                        for (int i = 0; i < _TempCarpetHandlesSave.Length; i++)
                        {
                            CadObj.RemoveDrawnLine(_TempCarpetHandlesSave[i]);
                        }
                        for (int i = 0; i < _TempHandleList.Length; i++)
                        {
                            CadObj.RemoveDrawnLine(_TempHandleList[i]);
                        }
                    }
                }
            }
            return _Count;
        }

        /// <summary>
        /// To Copy Base Object
        /// </summary>
        /// <param name="_ObjectType">Object Type for Insertion Copy Base</param>
        /// <param name="_ObjectFace">Object Face for Insertion Copy Base</param>
        /// <param name="_ObjectCode">Object type code for Insertion Copy Base</param>
        /// <returns>Result handle</returns>
        private string CopyBaseObject(DrawingObjectType _ObjectType, string _ObjectFace, string _ObjectCode)
        {
            // Returns the library entity's handle when its copy succeeded, or an empty string when
            // no row matches, the copy fails or anything throws. As a side effect the shown sheet
            // switches to the library row's sheet, so callers choose the target sheet afterwards.
            string _BaseHandle = string.Empty;

            try
            {
                string _Type = string.Empty;
                // Types containing ROOM map to the room library and PMBuildingElement maps to the
                // premises library. Any other type leaves _Type empty, and the filter then matches
                // only rows with an empty LibraryType.
                if (_ObjectType.ToString().ToUpper().Contains("ROOM"))
                    _Type = DrawingObjectType.RoomSpaceLibrary.ToString();
                if (_ObjectType == DrawingObjectType.PMBuildingElement)
                    _Type = DrawingObjectType.LibraryPremises.ToString();

                GarmeDor.AutoPlan.DL.XML.Library _xmlLib = new GarmeDor.AutoPlan.DL.XML.Library();

                // The whole Library dataset is loaded, but only its library details table is
                // searched.
                DataSet _DataSet = _xmlLib.GetDataSet(Global.DrawingFilePath + _xmlLib.FileName);

                if (_DataSet != null)
                {
                    DataTable _DataTable = _DataSet.Tables[_xmlLib.LibraryDetailsTableName];

                    if (_DataTable != null && _DataTable.Rows.Count > 0)
                    {
                        // Example: a room type with face F and code C gives
                        // "LibraryType='RoomSpaceLibrary' and LibMarkingObject='F'  and
                        // LibObjCode='C'". The first matching row is used.
                        _DataTable.DefaultView.RowFilter = "LibraryType='"
                                    + _Type
                                    + "' and LibMarkingObject='"
                                    + _ObjectFace
                                    + "'  and LibObjCode='" + _ObjectCode + "'";
                        _DataTable = _DataTable.DefaultView.ToTable();

                        if (_DataTable.Rows.Count > 0)
                        {
                            // The library row's sheet is shown before the copy of its LibObjHandle
                            // is taken.
                            CadObj.ShowMarkingDrawingFile(_DataTable.Rows[0]["DrawingName"].ToString());
                            if (CadObj.COPYBASE(_DataTable.Rows[0]["LibObjHandle"].ToString()))
                                _BaseHandle = _DataTable.Rows[0]["LibObjHandle"].ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
                return _BaseHandle;
            }
            return _BaseHandle;
        }

        /// <summary>
        /// To Paste the Copy base
        /// </summary>
        /// <returns>Count</returns>
        private int PASTECLIPSAVE(string _DrawingName, string _OriginalHandle)
        {
            // Pastes what CopyBaseObject copied and records each pasted handle as a project row
            // with this item's ObjectType, ObjFace, ObjDir and ObjValue2 to ObjValue10, plus
            // _OriginalHandle and _DrawingName. Every pasted handle must cross into the sheet's
            // bound, or all are removed and 0 is returned. Otherwise the result is the number of
            // handles pasted.
            int _Count = 0;
            string[] _HandleNo = new string[0];

            try
            {
                // A throwing paste returns 0 before any row is written.
                _HandleNo = CadObj.PASTECLIP(this.MarkingColor, this.ColorIndex, this.LayerName);
            }
            catch (Exception)
            {
                return _Count;
            }

            #region-Boundary check

            string _DrawingBound = AuthorVerifyCommonFunctions.GetDrawingBound(_DrawingName);
            bool _Ischeck = true;
            for (int i = 0; i < _HandleNo.Length; i++)
            {
                // Crossing-polygon test of each pasted handle against the sheet's bound; the first
                // failure stops the loop.
                if (!CadObj.CheckObjectInsideAnotherbyCrossingPolygon(_DrawingBound, _HandleNo[i]))
                {
                    _Ischeck = false;
                    break;
                }

            }
            if (!_Ischeck)
            {
                GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Selected object is outside the Drawing Bound", "Mark");
                for (int i = 0; i < _HandleNo.Length; i++)
                {
                    CadObj.RemoveDrawnLine(_HandleNo[i]);
                }
                return _Count;
            }
            #endregion

            if (_HandleNo.Length != 0)
            {
                GarmeDor.AutoPlan.DL.XML.ObjectHandle _ObjXML = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                string _ObjectFilePath = Global.DrawingFilePath + _ObjXML.FileName;

                for (int i = 0; i < _HandleNo.Length; i++)
                {
                    DataTable _MarkedDt;
                    try
                    {
                        // Any row already holding this handle, on any sheet, is dropped without
                        // deleting the entity, so the new row is the handle's only one.
                        RemoveAlreadyMarkedHandles(new string[] { _HandleNo[i] }, "PASTECLIPSAVE", false);
                    }
                    catch (Exception)
                    {
                        return _Count;
                    }

                    // The same ObjectHandle object is reused for every pasted handle, and the
                    // fields below are set afresh each time before AddRow appends them as a row.
                    _ObjXML.ObjHandle = _HandleNo[i];
                    _ObjXML.ObjectType = this.ObjType.ToString();
                    _ObjXML.ObjectFace = this.ObjFace;
                    _ObjXML.ObjectDir = this.ObjDir;
                    _ObjXML.ObjValue2 = this.ObjValue2;
                    _ObjXML.ObjValue3 = this.ObjValue3;
                    _ObjXML.ObjValue4 = this.ObjValue4;
                    _ObjXML.ObjValue5 = this.ObjValue5;
                    _ObjXML.ObjValue6 = this.ObjValue6;
                    _ObjXML.ObjValue7 = this.ObjValue7;
                    _ObjXML.ObjValue8 = this.ObjValue8;
                    _ObjXML.ObjValue9 = this.ObjValue9;
                    _ObjXML.ObjValue10 = this.ObjValue10;
                    _ObjXML.OriginalHandle = _OriginalHandle;
                    _ObjXML.DrawingName = _DrawingName;
                    // The file is reloaded for each handle. When it has no table or no columns
                    // yet, Create sets it up before the row is added.
                    _MarkedDt = _ObjXML.Get(_ObjectFilePath, string.Empty);
                    if (_MarkedDt == null || _MarkedDt.Columns.Count == 0)
                        _ObjXML.Create(_ObjectFilePath, string.Empty);
                    _ObjXML.AddRow();
                    if (!_ObjXML.Save(_ObjXML.Data, _ObjectFilePath))
                        CadObj.Save(); // avoid changes r not saved to cad drawing
                }

                // The count covers every pasted handle, whether or not each XML save succeeded.
                _Count = _HandleNo.Length;
            }

            return _Count;
        }

        /// <summary>
        /// To Paste the Copy base
        /// </summary>
        /// <returns>Count</returns>
        private int PASTECLIPSAVE(string _ParentName, string _ChildName, string _Locations, string _CopyObjectHandle = "", string _DrawingName = "")
        {
            // Pastes a copied child piece and records it in the Library link table under
            // _ParentName, _ChildName and _Locations, not in the project file. For a premises
            // library type every pasted handle must cross into the parent's Builtup Area outline,
            // or all are removed. The result is the number of handles linked.
            int _Count = 0;
            string[] _HandleNo = new string[0];

            try
            {
                _HandleNo = CadObj.PASTECLIP(this.MarkingColor, this.ColorIndex, this.LayerName);
            }
            catch (Exception)
            {
                return _Count;
            }

            if (_HandleNo.Length != 0)
            {
                #region-Room Check

                string _TempParentHandle = string.Empty;
                string _TempParentDrawing = string.Empty;
                string _TempParentOriginalHandle = string.Empty;

                // The parent outline is looked up only for a premises library type.
                if (this.LibraryType.ToString().ToUpper().Contains("PREMISES"))
                {
                    // With a location, the parent is the project's marked PMBuildingElement
                    // Builtup Area row whose ObjValue2 is _ParentName and whose ObjValue3 is this
                    // item's floor. Without one, the parent is the library row of that LibraryType
                    // with code _ParentName.
                    if (!string.IsNullOrEmpty(_Locations))
                        _TempParentHandle = GetMarkObjDetailsHandle(out _TempParentDrawing, out _TempParentOriginalHandle, DrawingObjectType.PMBuildingElement, 
                            "Builtup Area", "", _ParentName, this.ObjValue3, "", "", "", "", "", "", "", "", "", "", "", "");
                    else
                        _TempParentHandle = GetMarkLibraryHandle(out _TempParentDrawing, out _TempParentOriginalHandle, this.LibraryType, 
                            "Builtup Area", _ParentName);
                }

                #region-Boundary check

                bool _Ischeck = true;
                for (int i = 0; i < _HandleNo.Length; i++)
                {
                    // Each pasted handle gets the crossing-polygon test against the parent
                    // outline.
                    if (!CadObj.CheckObjectInsideAnotherbyCrossingPolygon(_TempParentHandle, _HandleNo[i]))
                    {
                        _Ischeck = false;
                        break;
                    }
                }

                if (!_Ischeck)
                {
                    // On rejection every pasted piece is removed, so a room is either placed whole
                    // or not at all.
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Room must be marked inside the Premises", "Mark");
                    for (int i = 0; i < _HandleNo.Length; i++)
                    {
                        CadObj.RemoveDrawnLine(_HandleNo[i]);
                    }
                        
                    return _Count;
                }
                #endregion

                #endregion

                GarmeDor.AutoPlan.DL.XML.Library _ObjXML = new GarmeDor.AutoPlan.DL.XML.Library();
                for (int i = 0; i < _HandleNo.Length; i++)
                {
                    try
                    {
                        // Existing link rows for this handle are dropped first, with the entity
                        // kept, so the new link row is its only one.
                        RemoveAlreadyMarkedHandlesFromLibraryLink(new string[] { _HandleNo[i] }, "PASTECLIPSAVE In Link Details", false);
                    }
                    catch (Exception)
                    {
                        return _Count;
                    }

                    // Id restarts at 1 on each call and follows the paste order; Numbers is set to
                    // 1 for every row.
                    _ObjXML.Id = i + 1;
                    _ObjXML.ParentName = _ParentName;
                    _ObjXML.ChildName = _ChildName;
                    _ObjXML.ChildNameHandle = _HandleNo[i];
                    _ObjXML.Locations = _Locations;
                    _ObjXML.Numbers = 1;

                    _ObjXML.LibraryLinkDetailsSave();
                }
                _Count = _HandleNo.Length;

                // The drawing is saved after linking; the second argument to CadObj.Save is true
                // only in multi-sheet projects.
                if (CadObj.DrawingFile.Length > 1)
                    CadObj.Save(_DrawingName, true);
                else
                    CadObj.Save(_DrawingName, false);
            }

            return _Count;
        }

        #endregion
        #endregion
        #region Highlight

        /// <summary>
        /// To Highlight the Marked drawing items
        /// </summary>
        /// <param name="_ObjType">Object type for highlighting items</param>
        /// <param name="_ObjFace">Object face for highlighting items</param>
        /// <param name="_Highlight">Highlight or not</param>
        /// <param name="_ObjDirection">Object Direction for highlighting items</param>
        /// <param name="_ObjValue2">Object Value2 for highlighting items</param>
        /// <param name="_ObjValue3">Object Value3 for highlighting items</param>
        /// <param name="_ObjValue4">Object Value4 for highlighting items</param>
        /// <param name="_ObjValue5">Object Value5 for highlighting items</param>
        /// <param name="_ObjValue6">Object Value6 for highlighting items</param>
        /// <param name="_ObjValue7">Object Value7 for highlighting items</param>
        /// <param name="_ObjValue8">Object Value8 for highlighting items</param>
        /// <param name="_ObjValue9">Object Value9 for highlighting items</param>
        /// <param name="_ObjValue10">Object Value10 for highlighting items</param>
        /// <param name="_ObjValue11">Object Value11 for highlighting items</param>
        /// <param name="_ObjValue12">Object Value12 for highlighting items</param>
        /// <param name="_ObjValue13">Object Value13 for highlighting items</param>
        /// <param name="_ObjValue14">Object Value14 for highlighting items</param>
        /// <param name="_ObjValue15">Object Value15 for highlighting items</param>
        /// <returns>Highlight Object Count</returns>
        public int Highlight(
            DrawingObjectType _ObjType,
            string _ObjFace = "",
            bool _Highlight = false,
            string _ObjDirection = "",
            string _ObjValue2 = "",
            string _ObjValue3 = "",
            string _ObjValue4 = "",
            string _ObjValue5 = "",
            string _ObjValue6 = "",
            string _ObjValue7 = "",
            string _ObjValue8 = "",
            string _ObjValue9 = "",
            string _ObjValue10 = "",
            string _ObjValue11 = "",
            string _ObjValue12 = "",
            string _ObjValue13 = "",
            string _ObjValue14 = "",
            string _ObjValue15 = "")
        {
            // Finds marked project rows by ObjectType plus every non-empty value given, switches
            // to each row's sheet and passes _Highlight for its handle. The result, also kept in
            // _HighlightCount, is the number of rows touched, which Unmark compares with the
            // user's selection. Any exception returns the count reached so far.
            try
            {
                // Reset first, so a failed read reports 0 rather than the previous call's count.
                _HighlightCount = 0;

                GarmeDor.AutoPlan.DL.XML.ObjectHandle _XML = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();

                DataTable _Dt = _XML.Get(Global.DrawingFilePath + _XML.FileName, string.Empty);
                if (_Dt != null && _Dt.Rows.Count > 0)
                {
                    // Example: CAR_PARKING with face Level 1 and direction North gives
                    // "ObjectType='CAR_PARKING' and ObjectFace='Level 1' and ObjectDir='North'".
                    // Empty parameters add no term, so they match any value.
                    string _WhereExpression = "ObjectType='" + _ObjType.ToString() + "'";

                    if (!string.IsNullOrEmpty(_ObjFace))
                    {
                        _WhereExpression += " and ObjectFace='" + _ObjFace + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjDirection))
                    {
                        _WhereExpression += " and ObjectDir='" + _ObjDirection + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue2))
                    {
                        _WhereExpression += " and ObjValue2='" + _ObjValue2 + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue3))
                    {
                        _WhereExpression += " and ObjValue3='" + _ObjValue3 + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue4))
                    {
                        _WhereExpression += " and ObjValue4='" + _ObjValue4 + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue5))
                    {
                        _WhereExpression += " and ObjValue5='" + _ObjValue5 + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue6))
                    {
                        _WhereExpression += " and ObjValue6='" + _ObjValue6 + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue7))
                    {
                        _WhereExpression += " and ObjValue7='" + _ObjValue7 + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue8))
                    {
                        _WhereExpression += " and ObjValue8='" + _ObjValue8 + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue9))
                    {
                        _WhereExpression += " and ObjValue9='" + _ObjValue9 + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue10))
                    {
                        _WhereExpression += " and ObjValue10='" + _ObjValue10 + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue11))
                    {
                        _WhereExpression += " and ObjValue11='" + _ObjValue11 + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue12))
                    {
                        _WhereExpression += " and ObjValue12='" + _ObjValue12 + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue13))
                    {
                        _WhereExpression += " and ObjValue13='" + _ObjValue13 + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue14))
                    {
                        _WhereExpression += " and ObjValue14='" + _ObjValue14 + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue15))
                    {
                        _WhereExpression += " and ObjValue15='" + _ObjValue15 + "'";
                    }

                    // Unlike RemoveMarkedItems, no column check is made for ObjValue5 and up. A
                    // filter on a column the table lacks makes Select throw, and the catch then
                    // returns 0.
                    DataRow[] _Dr = _Dt.Select(_WhereExpression);

                    if (_Dr != null && _Dr.Length > 0)
                    {
                        foreach (DataRow _Row in _Dr)
                        {
                            // The sheet is switched per row when a DrawingName column exists, so
                            // matches on several sheets are each highlighted on their own sheet.
                            if (_XML.Columnexisting(_Dt, "DrawingName"))
                                CadObj.ShowMarkingDrawingFile(_Row["DrawingName"].ToString());

                            // The flag is passed straight through to the CAD call; Unmark passes
                            // true.
                            CadObj.HighlightObject(_Row["ObjHandle"].ToString(), _Highlight);

                            _HighlightCount += 1;
                        }

                    }
                }
            }
            catch (Exception)
            {
                return _HighlightCount;
            }

            return _HighlightCount;
        }

        /// <summary>
        /// To Highlight the Marked drawing items
        /// </summary>
        /// <param name="_LibraryType">Library type for highlighting items</param>
        /// <param name="_LibObjCode">LibObjCode for highlighting items</param>
        /// <param name="_LibMarkingObject">LibMarkingObject for highlighting items</param>
        /// <param name="_Highlight">Highlight or not</param>
        /// <returns>Highlight Library Object Count</returns>
        public int HighlightFromLibrary(
            DrawingObjectType _LibraryType,
            string _LibObjCode,
            string _LibMarkingObject,
            bool _Highlight)
        {
            // Same as Highlight for the Library details table. Rows of _LibraryType, narrowed by
            // LibObjCode and LibMarkingObject when given, are highlighted by LibObjHandle on their
            // own sheets. Returns and stores the number of rows touched.
            try
            {
                _HighlightCount = 0;

                GarmeDor.AutoPlan.DL.XML.Library _XML = new GarmeDor.AutoPlan.DL.XML.Library();

                DataSet _DataSet = _XML.GetDataSet(Global.DrawingFilePath + _XML.FileName);
                if (_DataSet != null)
                {
                    DataTable _Dt = _DataSet.Tables[_XML.LibraryDetailsTableName];
                    if (_Dt != null && _Dt.Rows.Count > 0)
                    {
                        // Example: type T and code C with no marking object give
                        // "(LibraryType='T') and LibObjCode='C'".
                        string _WhereExpression = "(LibraryType='" + _LibraryType.ToString() + "')";

                        if (!string.IsNullOrEmpty(_LibObjCode))
                        {
                            _WhereExpression += " and LibObjCode='" + _LibObjCode + "'";
                        }

                        if (!string.IsNullOrEmpty(_LibMarkingObject))
                        {
                            _WhereExpression += " and LibMarkingObject='" + _LibMarkingObject + "'";
                        }

                        DataRow[] _Dr = _Dt.Select(_WhereExpression);

                        if (_Dr != null && _Dr.Length > 0)
                        {
                            foreach (DataRow _Row in _Dr)
                            {
                                if (_XML.Columnexisting(_Dt, "DrawingName"))
                                    CadObj.ShowMarkingDrawingFile(_Row["DrawingName"].ToString());

                                CadObj.HighlightObject(_Row["LibObjHandle"].ToString(), _Highlight);

                                _HighlightCount += 1;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return _HighlightCount;
            }

            return _HighlightCount;
        }

        /// <summary>
        /// To Highlight the Marked drawing items
        /// </summary>
        /// <param name="_ParentName">Library Parent type name for highlighting items</param>
        /// <param name="_ChildName">Library Chile type name for highlighting items</param>
        /// <param name="_Locations">Library Location name for highlighting items</param>
        /// <param name="_Highlight">Highlight or not</param>
        /// <returns>Highlight Library Object Count</returns>
        public int HighlightFromLibraryLink(string _ParentName, string _ChildName, string _Locations, bool _Highlight, string _ParaentLibraryType = "")
        {
            // Highlights the pasted child pieces recorded in the Library link table. Rows match on
            // whichever of _ParentName, _ChildName and _Locations are non-empty. The sheet comes
            // once from the parent's library row of _ParaentLibraryType, and every matched
            // ChildNameHandle is highlighted on it.
            _HighlightCount = 0;

            try
            {
                GarmeDor.AutoPlan.DL.XML.Library _XML = new GarmeDor.AutoPlan.DL.XML.Library();

                DataSet _DataSet = _XML.GetDataSet(Global.DrawingFilePath + _XML.FileName);
                if (_DataSet != null)
                {
                    DataTable _Dt = _DataSet.Tables[_XML.LibraryLinkDetailsTableName];
                    if (_Dt != null && _Dt.Rows.Count > 0)
                    {
                        // With all three names empty the expression stays empty, and
                        // DataTable.Select with an empty filter returns every link row.
                        string _WhereExpression = "";
                        if (!string.IsNullOrEmpty(_ParentName))
                        {
                            if (_WhereExpression != "")
                                _WhereExpression += "and ";
                            _WhereExpression = "ParentName='" + _ParentName + "'";
                        }

                        if (!string.IsNullOrEmpty(_ChildName))
                        {
                            if (_WhereExpression != "")
                                _WhereExpression += "and ";
                            _WhereExpression += "ChildName='" + _ChildName + "'";
                        }

                        if (!string.IsNullOrEmpty(_Locations))
                        {
                            if (_WhereExpression != "")
                                _WhereExpression += "and ";
                            _WhereExpression += "Locations='" + _Locations + "'";
                        }

                        DataRow[] _Dr = _Dt.Select(_WhereExpression);

                        if (_Dr != null && _Dr.Length > 0)
                        {
                            // The parent's library row gives one sheet for all matched rows; when
                            // it has no DrawingName, the sheet already shown is used.
                            _XML.ReadLibraryDetails(_ParaentLibraryType, _ParentName, "", "");

                            if (!string.IsNullOrEmpty(_XML.DrawingName))
                                CadObj.ShowMarkingDrawingFile(_XML.DrawingName);

                            foreach (DataRow _Row in _Dr)
                            {
                                CadObj.HighlightObject(_Row["ChildNameHandle"].ToString(), _Highlight);

                                _HighlightCount += 1;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return _HighlightCount;
            }

            return _HighlightCount;
        }

        #endregion
        #region UnMark

        /// <summary>
        /// Call When user selects marking item
        /// </summary>
        public void Unmark(
            DrawingObjectType _ObjType,
            string _ObjFace,
            string _ObjDirection = "",
            string _ObjValue2 = "",
            string _ObjValue3 = "",
            string _ObjValue4 = "",
            string _ObjValue5 = "",
            string _ObjValue6 = "",
            string _ObjValue7 = "",
            string _ObjValue8 = "",
            string _ObjValue9 = "",
            string _ObjValue10 = "",
            string _ObjValue11 = "",
            string _ObjValue12 = "",
            string _ObjValue13 = "",
            string _ObjValue14 = "",
            string _ObjValue15 = "")
        {
            // Removal in two steps. First every marked row matching the given values is
            // highlighted; then the user selects which objects to unmark, and the selected handles
            // lose their rows and entities. CommonFunction.RemainCount is set true when fewer
            // objects were selected than highlighted, so the caller can tell that marks of this
            // item remain. Errors are shown to the user.
            try
            {
                _HighlightCount = 0;
                // The highlight count is the number of rows of this item before any removal.
                _HighlightCount = Highlight(
                    _ObjType,
                    _ObjFace,
                    true,
                    _ObjDirection,
                    _ObjValue2,
                    _ObjValue3,
                    _ObjValue4,
                    _ObjValue5,
                    _ObjValue6,
                    _ObjValue7,
                    _ObjValue8,
                    _ObjValue9,
                    _ObjValue10,
                    _ObjValue11,
                    _ObjValue12,
                    _ObjValue13,
                    _ObjValue14,
                    _ObjValue15);

                // The selection is not limited to highlighted objects; RemoveAlreadyMarkedHandles
                // checks each handle against the file.
                string[] _SelectedHandles = CadObj.SelectObjects().ToArray();

                if (_SelectedHandles.Length != 0)
                {
                    // With the UnMark tag, RemoveAlreadyMarkedHandles stops at the first handle
                    // that has no row, after a message. Rows removed before that handle have
                    // already been saved.
                    RemoveAlreadyMarkedHandles(_SelectedHandles, "UnMark", true);
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowNotificationBalloon(_SelectedHandles.Length + " Object(s) are Unmarked");
                }
                else
                    CadObj.Refresh();

                // Example: 5 rows highlighted and 2 objects selected leave 3, which is above 0, so
                // RemainCount is true; selecting all 5 sets it false.
                if ((_HighlightCount - _SelectedHandles.Length) > 0)
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.RemainCount = true;
                else
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.RemainCount = false;
            }
            catch (Exception e1)
            {
                GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox(e1.Message.ToString());
            }
        }

        /// <summary>
        /// Call When user selects marking library item
        /// </summary>
        public void UnmarkFromLibrary(DrawingObjectType _LibraryType, string _LibMarkingObject, string _LibObjCode, string _LibObjType = "", string _LibObjName = "", 
            string _LibObjDescription = "", string _LibObjCategory = "")
        {
            // Library version of Unmark. It highlights the rows of _LibraryType, code and marking
            // object, lets the user select, removes the selected handles' library rows and
            // entities, and sets RemainCount from the difference.
            try
            {
                _HighlightCount = 0;
                _HighlightCount = HighlightFromLibrary(
                    _LibraryType,
                    _LibObjCode,
                    _LibMarkingObject,
                    true);

                string[] _SelectedHandles = CadObj.SelectObjects().ToArray();

                if (_SelectedHandles.Length != 0)
                {
                    // The library remover has no stop for unmarked handles: handles without a row
                    // are passed over and the rest are removed.
                    RemoveAlreadyMarkedHandlesFromLibrary(_SelectedHandles, "UnMark from library", true);
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowNotificationBalloon(_SelectedHandles.Length + " Object(s) are Unmarked");
                }
                else
                {
                    CadObj.Refresh();
                }

                if ((_HighlightCount - _SelectedHandles.Length) > 0)
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.RemainCount = true;
                else
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.RemainCount = false;
            }
            catch (Exception e1)
            {
                GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox(e1.Message.ToString());
            }
        }

        /// <summary>
        /// Call When user selects Library Link
        /// </summary>
        public void UnmarkFromLibraryLink(string _ParentName, string _ChildName, string _Locations, string _ParaentLibraryType = "")
        {
            // Link-table version of Unmark. It highlights the matching child pieces, removes the
            // selected ones' link rows and entities, and sets RemainCount the same way.
            try
            {
                _HighlightCount = 0;
                _HighlightCount = HighlightFromLibraryLink(
                    _ParentName, 
                    _ChildName,
                    _Locations,
                    true, _ParaentLibraryType);

                string[] _SelectedHandles = CadObj.SelectObjects().ToArray();

                if (_SelectedHandles.Length != 0)
                {
                    // This remover stops at the first handle with no link row, after a message.
                    // Links removed before it are still saved, since the save runs after the loop.
                    RemoveAlreadyMarkedHandlesFromLibraryLink(_SelectedHandles, "UnMark from library link", true);
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowNotificationBalloon(_SelectedHandles.Length + " Object(s) are Unmarked");
                }
                else
                {
                    CadObj.Refresh();
                }

                if ((_HighlightCount - _SelectedHandles.Length) > 0)
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.RemainCount = true;
                else
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.RemainCount = false;
            }
            catch (Exception e1)
            {
                GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox(e1.Message.ToString());
            }
        }

        /// <summary>
        /// To remove Already Selected Handles
        /// </summary>
        /// <param name="_Handle">Handle values</param>
        /// <param name="_LogMessage">Message for Log File</param>
        /// <param name="_RemoveCAD">Remove or not from CAD</param>
        /// <param name="_DrawingName">Drawing Name; when given, only rows of that drawing are removed</param>
        private void RemoveAlreadyMarkedHandles(string[] _Handle, string _LogMessage = "", bool _RemoveCAD = false, string _DrawingName = "")
        {
            // Drops project rows by ObjHandle, optionally limited to one sheet, and optionally
            // deletes the entity and writes removal log entries. With an UnMark log tag, a handle
            // with no row ends the work after a message and sets RemainCount. Exceptions are
            // swallowed and logged only when Global.ProposedLog is set.
            try
            {
                bool _ObjectRemove = false;
                GarmeDor.AutoPlan.DL.XML.ObjectHandle _BObj = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                string _BObjXML = Global.DrawingFilePath + _BObj.FileName;
                DataTable _BObjDt = _BObj.Get(_BObjXML, string.Empty);
                if (_BObjDt != null && _BObjDt.Rows.Count > 0)
                {
                    for (int i = 0; i < _Handle.Length; i++)
                    {
                        // Example: handle 2A on sheet Site'1 gives "ObjHandle='2A' and
                        // DrawingName='Site''1'". The doubled quote is how a quote is written
                        // inside a DataColumn expression literal.
                        string _WhereExpression = "ObjHandle='" + _Handle[i] + "'" + (_DrawingName == "" ? "" : " and DrawingName='" + _DrawingName.Replace("'", "''") + "'");

                        DataRow[] _BObjectDr = _BObjDt.Select(_WhereExpression);
                        if (_BObjectDr != null && _BObjectDr.Length > 0)
                        {
                            // The loop walks the array that Select returned, so removing rows from
                            // the table does not disturb it.
                            foreach (DataRow _Row in _BObjectDr)
                            {
                                if (!string.IsNullOrEmpty(_LogMessage))
                                {
                                    // One log entry for the XML row, plus a second for the drawing
                                    // entity when that is deleted too.
                                    GarmeDor.AutoPlan.Library.Class.ErrorLogWriter _Err = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                                    _Err.RemoveLog(Global.ApplicationNo, Global.ProjectName, "", _Row["ObjHandle"].ToString(), "XML File (RemoveAlreadyMarkedHandles Function : " + _LogMessage + " )", _Row["DrawingName"].ToString());
                                    if (_RemoveCAD)
                                        _Err.RemoveLog(Global.ApplicationNo, Global.ProjectName, "", _Row["ObjHandle"].ToString(), "Drawing File (RemoveAlreadyMarkedHandles Function : " + _LogMessage + " )", _Row["DrawingName"].ToString());
                                }

                                // The entity is deleted by the requested handle, which equals the
                                // matched row's ObjHandle.
                                if (_RemoveCAD)
                                    CadObj.RemoveDrawnLine(_Handle[i]);

                                _BObjDt.Rows.Remove(_Row);
                                _ObjectRemove = true;
                            }
                        }
                        else
                        {
                            // Only unmark callers get the message. Mark and paste callers, which
                            // clear rows for new handles, pass on silently when nothing matches.
                            if (_LogMessage.ToUpper().Contains("UNMARK"))
                            {
                                GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Selected item is not a marked item", "Information");
                                GarmeDor.AutoPlan.Library.Class.CommonFunction.RemainCount = true;
                                // The return skips the remaining handles, but earlier removals
                                // were already saved inside the loop.
                                return;
                            }
                        }

                        // Once anything has been removed, the file is saved after each following
                        // handle as well, not once at the end.
                        if (_ObjectRemove)
                            _BObj.Save(_BObj.Data, _BObjXML);
                    }
                }
            }
            catch (Exception)
            {
                if(Global.ProposedLog)
                {
                    GarmeDor.AutoPlan.Library.Class.ErrorLogWriter _Err = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                    _Err.CadErrorLog("Error in RemoveAlreadyMarkedHandles Function ", GarmeDor.AutoPlan.Library.Class.Global.ApplicationNo,
                        GarmeDor.AutoPlan.Library.Class.Global.ProjectName, "", "", "", "");
                }
            }
        }

        /// <summary>
        /// To remove Already Selected Handles
        /// </summary>
        /// <param name="_Handle">Handle values</param>
        /// <param name="_LogMessage">Message for Log File</param>
        /// <param name="_RemoveCAD">Remove or not from CAD</param>
        private void RemoveAlreadyMarkedHandlesFromLibrary(string[] _Handle, string _LogMessage = "", bool _RemoveCAD = false)
        {
            // Library-table counterpart of RemoveAlreadyMarkedHandles, keyed on LibObjHandle. It
            // has no sheet filter and no stop for unmarked handles; handles without a row are
            // passed over.
            try
            {
                bool _ObjectRemove = false;

                GarmeDor.AutoPlan.DL.XML.Library _XML = new GarmeDor.AutoPlan.DL.XML.Library();

                DataSet _DataSet = _XML.GetDataSet(Global.DrawingFilePath + _XML.FileName);
                if (_DataSet != null)
                {
                    DataTable _Dt = _DataSet.Tables[_XML.LibraryDetailsTableName];
                    if (_Dt != null && _Dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < _Handle.Length; i++)
                        {
                            string _WhereExpression = "LibObjHandle='" + _Handle[i] + "'";

                            DataRow[] _Dr = _Dt.Select(_WhereExpression);

                            if (_Dr != null && _Dr.Length > 0)
                            {
                                foreach (DataRow _Row in _Dr)
                                {
                                    if (!string.IsNullOrEmpty(_LogMessage))
                                    {
                                        GarmeDor.AutoPlan.Library.Class.ErrorLogWriter _Err = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                                        _Err.RemoveLog(Global.ApplicationNo, Global.ProjectName, "", _Row["LibObjHandle"].ToString(), "XML File (RemoveAlreadyMarkedHandlesFromLibrary Function : " + _LogMessage + " )", _Row["DrawingName"].ToString());
                                        if (_RemoveCAD)
                                            _Err.RemoveLog(Global.ApplicationNo, Global.ProjectName, "", _Row["LibObjHandle"].ToString(), "Drawing File (RemoveAlreadyMarkedHandlesFromLibrary Function : " + _LogMessage + " )", _Row["DrawingName"].ToString());
                                    }

                                    if (_RemoveCAD)
                                        CadObj.RemoveDrawnLine(_Row["LibObjHandle"].ToString());

                                    // Removing from the table does not disturb the loop, which
                                    // walks the Select result array.
                                    _Dt.Rows.Remove(_Row);
                                    _ObjectRemove = true;
                                }
                            }
                            if (_ObjectRemove)
                            {
                                // The dataset goes through AddTableInDataSet before SaveDataSet
                                // writes it back to the Library file. This happens after each
                                // handle once anything has been removed.
                                DataSet _SaveDataSet = _XML.AddTableInDataSet(_DataSet);
                                _XML.SaveDataSet(_SaveDataSet, Global.DrawingFilePath + _XML.FileName);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                if (Global.ProposedLog)
                {
                    GarmeDor.AutoPlan.Library.Class.ErrorLogWriter _Err = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                    _Err.CadErrorLog("Error in RemoveAlreadyMarkedHandlesFromLibrary Function ", GarmeDor.AutoPlan.Library.Class.Global.ApplicationNo,
                        GarmeDor.AutoPlan.Library.Class.Global.ProjectName, "", "", "", "");
                }
            }
        }

        /// <summary>
        /// To remove Already Selected Handles
        /// </summary>
        /// <param name="_Handle">Handle values</param>
        /// <param name="_LogMessage">Message for Log File</param>
        /// <param name="_RemoveCAD">Remove or not from CAD</param>
        private void RemoveAlreadyMarkedHandlesFromLibraryLink(string[] _Handle, string _LogMessage = "", bool _RemoveCAD = false)
        {
            // Link-table counterpart keyed on ChildNameHandle; its log entries carry no sheet
            // name. With an UnMark tag, the first handle with no row ends the loop after a
            // message, and the dataset is saved once after the loop.
            try
            {
                bool _ObjectRemove = false;

                GarmeDor.AutoPlan.DL.XML.Library _XML = new GarmeDor.AutoPlan.DL.XML.Library();

                DataSet _DataSet = _XML.GetDataSet(Global.DrawingFilePath + _XML.FileName);
                if (_DataSet != null)
                {
                    DataTable _Dt = _DataSet.Tables[_XML.LibraryLinkDetailsTableName];
                    if (_Dt != null && _Dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < _Handle.Length; i++)
                        {
                            string _WhereExpression = "ChildNameHandle='" + _Handle[i] + "'";
                            DataRow[] _Dr = _Dt.Select(_WhereExpression);

                            if (_Dr != null && _Dr.Length > 0)
                            {
                                foreach (DataRow _Row in _Dr)
                                {
                                    if (!string.IsNullOrEmpty(_LogMessage))
                                    {
                                        GarmeDor.AutoPlan.Library.Class.ErrorLogWriter _Err = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                                        _Err.RemoveLog(Global.ApplicationNo, Global.ProjectName, "", _Row["ChildNameHandle"].ToString(), "XML File (RemoveAlreadyMarkedHandlesFromLibraryLink Function : " + _LogMessage + " )", "");
                                        if (_RemoveCAD)
                                            _Err.RemoveLog(Global.ApplicationNo, Global.ProjectName, "", _Row["ChildNameHandle"].ToString(), "Drawing File (RemoveAlreadyMarkedHandlesFromLibraryLink Function : " + _LogMessage + " )", "");
                                    }

                                    if (_RemoveCAD)
                                        CadObj.RemoveDrawnLine(_Row["ChildNameHandle"].ToString());

                                    _Dt.Rows.Remove(_Row);
                                    _ObjectRemove = true;
                                }
                            }
                            else
                            {
                                if (_LogMessage.ToUpper().Contains("UNMARK"))
                                {
                                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Selected item is not a marked item", "Information");
                                    GarmeDor.AutoPlan.Library.Class.CommonFunction.RemainCount = true;
                                    break;
                                }
                            }
                        }

                        if (_ObjectRemove)
                        {
                            DataSet _SaveDataSet = _XML.AddTableInDataSet(_DataSet);
                            _XML.SaveDataSet(_SaveDataSet, Global.DrawingFilePath + _XML.FileName);
                        }
                    }
                }
            }
            catch (Exception)
            {
                if (Global.ProposedLog)
                {
                    GarmeDor.AutoPlan.Library.Class.ErrorLogWriter _Err = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                    _Err.CadErrorLog("Error in RemoveAlreadyMarkedHandlesFromLibraryLink Function ", GarmeDor.AutoPlan.Library.Class.Global.ApplicationNo,
                        GarmeDor.AutoPlan.Library.Class.Global.ProjectName, "", "", "", "");
                }
            }
        }

        /// <summary>
        /// Remove Marked Details
        /// </summary>
        public void RemoveMarkedItems(
            DrawingObjectType _ObjType,
            string _ObjFace,
            string _ObjDirection = "",
            string _ObjValue2 = "",
            string _ObjValue3 = "",
            string _ObjValue4 = "",
            string _ObjValue5 = "",
            string _ObjValue6 = "",
            string _ObjValue7 = "",
            string _ObjValue8 = "",
            string _ObjValue9 = "",
            string _ObjValue10 = "",
            string _ObjValue11 = "",
            string _ObjValue12 = "",
            string _ObjValue13 = "",
            string _ObjValue14 = "",
            string _ObjValue15 = "",
            bool _RemoveCAD = false,
            string _LogMessage = "")
        {
            // Removes every project row that describes one item, matched on ObjectType plus each
            // non-empty value, and optionally deletes the entities. Mark and the dimension methods
            // call it with all current properties in single-mark mode, so a new mark replaces the
            // old one. Errors are shown to the user.
            try
            {
                bool _ObjectRemove = false;

                GarmeDor.AutoPlan.DL.XML.ObjectHandle _XML = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();

                DataTable _Dt = _XML.Get(Global.DrawingFilePath + _XML.FileName, string.Empty);

                if (_Dt != null && _Dt.Rows.Count > 0)
                {
                    // Example: BUILDING_AREA with only face F gives "(ObjectType='BUILDING_AREA')
                    // and ObjectFace='F'". With no face either, every BUILDING_AREA row is
                    // removed.
                    string _WhereExpression = "(ObjectType='" + _ObjType.ToString() + "')";

                    if (!string.IsNullOrEmpty(_ObjFace))
                    {
                        _WhereExpression += " and ObjectFace='" + _ObjFace + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjDirection))
                    {
                        _WhereExpression += " and ObjectDir='" + _ObjDirection + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue2))
                    {
                        _WhereExpression += " and ObjValue2='" + _ObjValue2 + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue3))
                    {
                        _WhereExpression += " and ObjValue3='" + _ObjValue3 + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue4))
                    {
                        _WhereExpression += " and ObjValue4='" + _ObjValue4 + "'";
                    }

                    if (!string.IsNullOrEmpty(_ObjValue5))
                    {
                        // From ObjValue5 on, a value is filtered on only when its column exists,
                        // so files without those columns still match on the earlier values.
                        if (_XML.Columnexisting(_Dt, "ObjValue5"))
                        {
                            _WhereExpression += " and ObjValue5='" + _ObjValue5 + "'";
                        }
                    }

                    if (!string.IsNullOrEmpty(_ObjValue6))
                    {
                        if (_XML.Columnexisting(_Dt, "ObjValue6"))
                        {
                            _WhereExpression += " and ObjValue6='" + _ObjValue6 + "'";
                        }
                    }

                    if (!string.IsNullOrEmpty(_ObjValue7))
                    {
                        if (_XML.Columnexisting(_Dt, "ObjValue7"))
                        {
                            _WhereExpression += " and ObjValue7='" + _ObjValue7 + "'";
                        }
                    }

                    if (!string.IsNullOrEmpty(_ObjValue8))
                    {
                        if (_XML.Columnexisting(_Dt, "ObjValue8"))
                        {
                            _WhereExpression += " and ObjValue8='" + _ObjValue8 + "'";
                        }
                    }

                    if (!string.IsNullOrEmpty(_ObjValue9))
                    {
                        if (_XML.Columnexisting(_Dt, "ObjValue9"))
                        {
                            _WhereExpression += " and ObjValue9='" + _ObjValue9 + "'";
                        }
                    }

                    if (!string.IsNullOrEmpty(_ObjValue10))
                    {
                        if (_XML.Columnexisting(_Dt, "ObjValue10"))
                        {
                            _WhereExpression += " and ObjValue10='" + _ObjValue10 + "'";
                        }
                    }

                    if (!string.IsNullOrEmpty(_ObjValue11))
                    {
                        if (_XML.Columnexisting(_Dt, "ObjValue11"))
                        {
                            _WhereExpression += " and ObjValue11='" + _ObjValue11 + "'";
                        }
                    }

                    if (!string.IsNullOrEmpty(_ObjValue12))
                    {
                        if (_XML.Columnexisting(_Dt, "ObjValue12"))
                        {
                            _WhereExpression += " and ObjValue12='" + _ObjValue12 + "'";
                        }
                    }

                    if (!string.IsNullOrEmpty(_ObjValue13))
                    {
                        if (_XML.Columnexisting(_Dt, "ObjValue13"))
                        {
                            _WhereExpression += " and ObjValue13='" + _ObjValue13 + "'";
                        }
                    }

                    if (!string.IsNullOrEmpty(_ObjValue14))
                    {
                        if (_XML.Columnexisting(_Dt, "ObjValue14"))
                        {
                            _WhereExpression += " and ObjValue14='" + _ObjValue14 + "'";
                        }
                    }

                    if (!string.IsNullOrEmpty(_ObjValue15))
                    {
                        if (_XML.Columnexisting(_Dt, "ObjValue15"))
                        {
                            _WhereExpression += " and ObjValue15='" + _ObjValue15 + "'";
                        }
                    }

                    DataRow[] _Dr = _Dt.Select(_WhereExpression);
                    if (_Dr != null && _Dr.Length > 0)
                    {
                        // Only the first matched row's sheet is shown, even when matches lie on
                        // several sheets.
                        if (_XML.Columnexisting(_Dt, "DrawingName"))
                            CadObj.ShowMarkingDrawingFile(_Dr[0]["DrawingName"].ToString());

                        foreach (DataRow _Row in _Dr)
                        {
                            if (!string.IsNullOrEmpty(_LogMessage))
                            {
                                GarmeDor.AutoPlan.Library.Class.ErrorLogWriter _Err = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                                _Err.RemoveLog(Global.ApplicationNo, Global.ProjectName, _ObjType.ToString(), _Row["ObjHandle"].ToString(), "XML File : (RemoveMarkedItems Function " + _LogMessage + " )", _Row["DrawingName"].ToString());
                                if (_RemoveCAD)
                                    _Err.RemoveLog(Global.ApplicationNo, Global.ProjectName, _ObjType.ToString(), _Row["ObjHandle"].ToString(), "Drawing File : (RemoveMarkedItems Function " + _LogMessage + " )", _Row["DrawingName"].ToString());
                            }

                            if (_RemoveCAD)
                                CadObj.RemoveDrawnLine(_Row["ObjHandle"].ToString());

                            _Dt.Rows.Remove(_Row);
                            _ObjectRemove = true;
                        }
                    }

                    // The file is written once, after all matched rows are gone.
                    if (_ObjectRemove)
                        _XML.Save(_XML.Data, Global.DrawingFilePath + _XML.FileName);
                }
            }
            catch (Exception e1)
            {
                GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox(e1.Message.ToString());
            }
        }

        /// <summary>
        /// Remove Marked Details
        /// </summary>
        /// <param name="_DrawingName">Drawing Name</param>
        public void RemoveMarkedItems(string _DrawingName, bool _RemoveCAD = false, string _LogMessage = "")
        {
            // Removes every project row of one sheet, optionally deleting the entities. An empty
            // _DrawingName leaves the filter empty, DataTable.Select then returns every row, and
            // the whole file is cleared. Errors go to a plain MessageBox.
            try
            {
                bool _ObjectRemove = false;

                GarmeDor.AutoPlan.DL.XML.ObjectHandle _XML = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();

                string _TempNewFilePath = Global.DrawingFilePath + _XML.FileName;
                DataTable _Dt = _XML.Get(_TempNewFilePath, string.Empty);

                if (_Dt != null && _Dt.Rows.Count > 0)
                {
                    string _WhereExpression = "";

                    if (!string.IsNullOrEmpty(_DrawingName))
                        _WhereExpression += "DrawingName='" + _DrawingName + "'";

                    DataRow[] _Dr = _Dt.Select(_WhereExpression);
                    if (_Dr != null && _Dr.Length > 0)
                    {
                        if (_XML.Columnexisting(_Dt, "DrawingName"))
                            CadObj.ShowMarkingDrawingFile(_Dr[0]["DrawingName"].ToString());

                        foreach (DataRow _Row in _Dr)
                        {
                            if (!string.IsNullOrEmpty(_LogMessage))
                            {
                                GarmeDor.AutoPlan.Library.Class.ErrorLogWriter _Err = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                                // The XML log text is prefixed with the sheet name.
                                _Err.RemoveLog(Global.ApplicationNo, Global.ProjectName, _Row["ObjectType"].ToString(), _Row["ObjHandle"].ToString(), _DrawingName + "XML File : (RemoveMarkedItems Function " + _LogMessage + " )", _Row["DrawingName"].ToString());
                                if (_RemoveCAD)
                                    _Err.RemoveLog(Global.ApplicationNo, Global.ProjectName, _Row["ObjectType"].ToString(), _Row["ObjHandle"].ToString(), "Drawing File : (RemoveMarkedItems Function " + _LogMessage + " )", _Row["DrawingName"].ToString());
                            }

                            if (_RemoveCAD)
                                CadObj.RemoveDrawnLine(_Row["ObjHandle"].ToString());

                            _Dt.Rows.Remove(_Row);
                            _ObjectRemove = true;
                        }
                    }

                    if (_ObjectRemove)
                        _XML.Save(_XML.Data, _TempNewFilePath);
                }
            }
            catch (Exception e1)
            {
                System.Windows.Forms.MessageBox.Show(e1.Message.ToString());
            }
        }

        /// <summary>
        /// Remove Marked Details
        /// </summary>
        public void RemoveMarkedItemsFromLibrary(
            DrawingObjectType _LibraryType,
            string _LibObjCode,
            string _LibMarkingObject = "",
            bool _RemoveCAD = false,
            string _LogMessage = "")
        {
            // Library-table counterpart of RemoveMarkedItems. Rows of _LibraryType, narrowed by
            // code and marking object when given, are removed, and their entities too when asked.
            // The dataset is saved directly, without AddTableInDataSet.
            try
            {
                bool _ObjectRemove = false;

                GarmeDor.AutoPlan.DL.XML.Library _XML = new GarmeDor.AutoPlan.DL.XML.Library();

                DataSet _DataSet = _XML.GetDataSet(Global.DrawingFilePath + _XML.FileName);
                if (_DataSet != null)
                {
                    DataTable _Dt = _DataSet.Tables[_XML.LibraryDetailsTableName];

                    if (_Dt != null && _Dt.Rows.Count > 0)
                    {
                        string _WhereExpression = "";

                        // Example: type T with empty code and marking object gives
                        // "(LibraryType='T')", which removes every row of that library type.
                        _WhereExpression = "(LibraryType='" + _LibraryType.ToString() + "')";

                        if (!string.IsNullOrEmpty(_LibObjCode))
                        {
                            _WhereExpression += " and LibObjCode='" + _LibObjCode + "'";
                        }

                        if (!string.IsNullOrEmpty(_LibMarkingObject))
                        {
                            _WhereExpression += " and LibMarkingObject='" + _LibMarkingObject + "'";
                        }

                        DataRow[] _Dr = _Dt.Select(_WhereExpression);
                        if (_Dr != null && _Dr.Length > 0)
                        {
                            if (_XML.Columnexisting(_Dt, "DrawingName"))
                                CadObj.ShowMarkingDrawingFile(_Dr[0]["DrawingName"].ToString());

                            foreach (DataRow _Row in _Dr)
                            {
                                if (!string.IsNullOrEmpty(_LogMessage))
                                {
                                    GarmeDor.AutoPlan.Library.Class.ErrorLogWriter _Err = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                                    _Err.RemoveLog(Global.ApplicationNo, Global.ProjectName, _LibraryType.ToString(), _Row["LibObjHandle"].ToString(), "XML File : (RemoveMarkedItemsFromLibrary Function " + _LogMessage + " )", _Row["DrawingName"].ToString());
                                    if (_RemoveCAD)
                                        _Err.RemoveLog(Global.ApplicationNo, Global.ProjectName, _LibraryType.ToString(), _Row["LibObjHandle"].ToString(), "Drawing File : (RemoveMarkedItemsFromLibrary Function " + _LogMessage + " )", _Row["DrawingName"].ToString());
                                }

                                if (_RemoveCAD)
                                    CadObj.RemoveDrawnLine(_Row["LibObjHandle"].ToString());

                                _Dt.Rows.Remove(_Row);
                                _ObjectRemove = true;
                            }
                        }

                        if (_ObjectRemove)
                            _XML.SaveDataSet(_DataSet, Global.DrawingFilePath + _XML.FileName);
                    }
                }
            }
            catch (Exception e1)
            {
                System.Windows.Forms.MessageBox.Show(e1.Message.ToString());
            }
        }

        /// <summary>
        /// Remove Marked Details
        /// </summary>
        public void RemoveMarkedItemsFromLibraryLink(
            string _ParentName,
            string _ChildName = "",
            string _Locations = "",
            bool _RemoveCAD = false,
            string _LogMessage = "")
        {
            // Removes the link rows of a parent, narrowed by child and location when given, and
            // their entities when asked. Log entries carry the parent name and no sheet name.
            try
            {
                bool _ObjectRemove = false;

                GarmeDor.AutoPlan.DL.XML.Library _XML = new GarmeDor.AutoPlan.DL.XML.Library();

                DataSet _DataSet = _XML.GetDataSet(Global.DrawingFilePath + _XML.FileName);
                if (_DataSet != null)
                {
                    DataTable _Dt = _DataSet.Tables[_XML.LibraryLinkDetailsTableName];
                    if (_Dt != null && _Dt.Rows.Count > 0)
                    {
                        // ParentName is always part of the filter, so an empty _ParentName matches
                        // only rows whose ParentName equals the empty string.
                        string _WhereExpression = "(ParentName='" + _ParentName + "')";

                        if (!string.IsNullOrEmpty(_ChildName))
                        {
                            _WhereExpression += " and ChildName='" + _ChildName + "'";
                        }

                        if (!string.IsNullOrEmpty(_Locations))
                        {
                            _WhereExpression += " and Locations='" + _Locations + "'";
                        }

                        DataRow[] _Dr = _Dt.Select(_WhereExpression);

                        if (_Dr != null && _Dr.Length > 0)
                        {
                            foreach (DataRow _Row in _Dr)
                            {
                                if (!string.IsNullOrEmpty(_LogMessage))
                                {
                                    GarmeDor.AutoPlan.Library.Class.ErrorLogWriter _Err = new GarmeDor.AutoPlan.Library.Class.ErrorLogWriter();
                                    _Err.RemoveLog(Global.ApplicationNo, Global.ProjectName, _ParentName, _Row["ChildNameHandle"].ToString(), "XML File : (RemoveMarkedItemsFromLibraryLink Function " + _LogMessage + " )", "");
                                    if (_RemoveCAD)
                                        _Err.RemoveLog(Global.ApplicationNo, Global.ProjectName, _ParentName, _Row["ChildNameHandle"].ToString(), "Drawing File : (RemoveMarkedItemsFromLibraryLink Function " + _LogMessage + " )", "");
                                }

                                if (_RemoveCAD)
                                    CadObj.RemoveDrawnLine(_Row["ChildNameHandle"].ToString());

                                _Dt.Rows.Remove(_Row);
                                _ObjectRemove = true;
                            }
                        }

                        if (_ObjectRemove)
                            _XML.SaveDataSet(_DataSet, Global.DrawingFilePath + _XML.FileName);
                    }
                }
            }
            catch (Exception e1)
            {
                System.Windows.Forms.MessageBox.Show(e1.Message.ToString());
            }
        }

        #endregion

        #region Object-Details-Save
        /// <summary>
        /// To save the library marking details
        /// </summary>
        /// <param name="_SelectedHandle">Selected Object Handles</param>
        /// <param name="_2DHandle">Marked 2D Handles</param>
        /// <param name="_DrawingName">Drawing Name</param>
        /// <param name="_LogMessage">Message for Log File</param>
        /// <returns>Result</returns>
        private bool LibraryObjectDetailsSave(string[] _SelectedHandle, string[] _2DHandle, string _DrawingName, string _LogMessage = "")
        {
            // Writes one Library details row per new handle from the Lib* properties, after
            // dropping any row already holding that handle, and then saves the drawing. The i-th
            // selected handle becomes the row's OriginalHandle, or the handle itself when no
            // selection is given. Returns true once a row has been written; any exception returns
            // false.
            bool _Result = false;

            try
            {
                GarmeDor.AutoPlan.DL.XML.Library _XML = new GarmeDor.AutoPlan.DL.XML.Library();

                for (int i = 0; i < _2DHandle.Length; i++)
                {
                    // The old row is dropped without deleting the entity, since the handle belongs
                    // to the geometry just drawn.
                    RemoveAlreadyMarkedHandlesFromLibrary(new string[] { _2DHandle[i] }, _LogMessage, false);

                    _XML.LibraryType = LibraryType.ToString();
                    _XML.LibObjType = LibObjType.ToString();
                    _XML.LibObjHandle = _2DHandle[i];
                    _XML.LibObjCode = LibObjCode;
                    _XML.LibObjName = LibObjName;
                    _XML.LibObjLength = LibObjLength;
                    _XML.LibObjWidth = LibObjWidth;
                    _XML.LibObjHeight = LibObjHeight;
                    _XML.LibObjDescription = LibObjDescription;
                    _XML.LibMarkingObject = LibMarkingObject;
                    _XML.LibObjCategory = this.LibObjCategory;
                    // When given, the selection array must be at least as long as _2DHandle,
                    // because it is read by the same index.
                    if (_SelectedHandle != null && _SelectedHandle.Length != 0)
                        _XML.OriginalHandle = _SelectedHandle[i];
                    else
                        _XML.OriginalHandle = _2DHandle[i];
                    _XML.DrawingName = _DrawingName;

                    // LibraryDetailsSave stores the values set above for this handle.
                    _XML.LibraryDetailsSave();
                    _Result = true;
                }

                // The drawing is saved once after all rows; the second argument is true only in
                // multi-sheet projects.
                if (_Result)
                {
                    if (CadObj.DrawingFile.Length > 1)
                        CadObj.Save(_DrawingName, true);
                    else
                        CadObj.Save(_DrawingName, false);
                }
            }
            catch (Exception)
            {
                _Result = false;
            }

            return _Result;
        }

        /// <summary>
        /// To save the marking details
        /// </summary>
        /// <param name="_SelectedHandle">Selected Object Handles</param>
        /// <param name="_2DHandle">Marked 2D Handles</param>
        /// <param name="_DrawingName">Drawing Name</param>
        /// <param name="_LogMessage">Message for Log File</param>
        /// <returns>Result</returns>
        private bool ObjectDetailsSave(string[] _SelectedHandle, string[] _2DHandle, string _DrawingName, string _LogMessage = "")
        {
            // Writes one project row per new handle from the item properties, with the paired
            // selected handle as OriginalHandle, the current _DimLength, and block name and layer
            // when MarkBlock has set them. Unless the log tag mentions DIMENSION or BLOCK, it also
            // stores each mark's coordinates through ObjectCoordinates. The result reflects the
            // last XML save, and when it is true the drawing is saved too. Any exception returns
            // false.
            bool _Result = false;
            GarmeDor.AutoPlan.DL.XML.ObjectHandle _XML;
            string _XMLFile;
            int i;
            System.Data.DataTable _Dt;
            try
            {
                _XML = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                _XMLFile = Global.DrawingFilePath + _XML.FileName;
                for (i = 0; i < _2DHandle.Length; i++)
                {
                    // Any existing row for this polyline handle in this drawing is dropped first,
                    // so each ObjHandle appears at most once per drawing in the marking file.
                    RemoveAlreadyMarkedHandles(new string[] { _2DHandle[i] }, _LogMessage, false, _DrawingName);

                    // Every property is copied on each pass, so all rows of one call carry the
                    // same item values and differ only in their handles.
                    _XML.ObjectType = ObjType.ToString();
                    _XML.ObjectFace = ObjFace;
                    _XML.ObjectDir = ObjDir;
                    _XML.ObjValue2 = ObjValue2;
                    _XML.ObjValue3 = ObjValue3;
                    _XML.ObjValue4 = ObjValue4;
                    _XML.ObjValue5 = ObjValue5;
                    _XML.ObjValue6 = ObjValue6;
                    _XML.ObjValue7 = ObjValue7;
                    _XML.ObjValue8 = ObjValue8;
                    _XML.ObjValue9 = ObjValue9;
                    _XML.ObjValue10 = ObjValue10;
                    _XML.ObjValue11 = ObjValue11;
                    _XML.ObjValue12 = ObjValue12;
                    _XML.ObjValue13 = ObjValue13;
                    _XML.ObjValue14 = ObjValue14;
                    _XML.ObjValue15 = ObjValue15;
                    _XML.ObjHandle = _2DHandle[i];
                    // With no selection array, as for dimensions and blocks, a row is its own
                    // original.
                    if (_SelectedHandle != null && _SelectedHandle.Length != 0)
                        _XML.OriginalHandle = _SelectedHandle[i];
                    else
                        _XML.OriginalHandle = _2DHandle[i];
                    _XML.DrawingName = _DrawingName;
                    // Non-zero only while MarkDimension or MarkDimensionRadial is saving; 0 for
                    // every other mark.
                    _XML.ObjLength = this._DimLength;
                    // The block arrays are read by the same index as the handles, so they must
                    // line up with _2DHandle.
                    if (_BlockName != null && _BlockName.Length != 0)
                        _XML.BlockName = _BlockName[i];
                    else
                        _XML.BlockName = string.Empty;

                    if (_BlockLayerName != null && _BlockLayerName.Length != 0)
                        _XML.LayerName = _BlockLayerName[i];
                    else
                        _XML.LayerName = string.Empty;

                    // The file is re-read for every handle, which picks up the row added on the
                    // previous pass. Create sets up a file that has no columns yet.
                    _Dt = _XML.Get(_XMLFile, string.Empty);
                    if (_Dt == null || _Dt.Columns.Count == 0)
                        _XML.Create(_XMLFile, string.Empty);

                    _XML.AddRow();

                    // _Result is overwritten on each pass, so only the last save decides whether
                    // the drawing is saved.
                    if (!_XML.Save(_XML.Data, _XMLFile))
                        _Result = false;
                    else
                        _Result = true;

                    // Coordinates are stored only for converted polylines. Dimension and block
                    // tags skip this step, so their null selection array is not indexed here.
                    if (!(_LogMessage.ToUpper().Contains("DIMENSION") || _LogMessage.ToUpper().Contains("BLOCK")))
                    {
                        ObjectCoordinates obj = new ObjectCoordinates();
                        obj.APHandle = _2DHandle[i];
                        // Here the selection array must be present, because _SelectedHandle[i] is
                        // read directly.
                        obj.OriginalHandle = _SelectedHandle[i];
                        obj.MarkingObjectType = ObjType.ToString();
                        obj.MarkingObject = ObjFace.ToString();

                        bool _IsPolyLine = false;

                        double[] _MarkedPoints = CadObj.GetLineCoordinates(_2DHandle[i], ref _IsPolyLine);
                        // _CalcPoint starts as the same array as _MarkedPoints. Array.Resize
                        // allocates a new array, so _MarkedPoints keeps the unclosed points.
                        double[] _CalcPoint = _MarkedPoints;
                        if (this.ClosePLineboundary)
                        {
                            // Points come as x, y, z triples, so _Counter is the point count and
                            // the last point starts at (_Counter-1)*3. Closure compares only x and
                            // y.
                            int _Counter = _MarkedPoints.Length / 3;
                            if (!(_MarkedPoints[0] == _MarkedPoints[(_Counter - 1) * 3] && _MarkedPoints[1] == _MarkedPoints[((_Counter - 1) * 3) + 1]))
                            {
                                // Example: an open square of 4 points has 12 values. Its first and
                                // last points differ, so three single-element resizes give 15
                                // values, and positions 12 to 14 repeat the first point.
                                Array.Resize(ref _CalcPoint, _CalcPoint.Length + 1);
                                _CalcPoint[_Counter * 3] = _CalcPoint[0];
                                Array.Resize(ref _CalcPoint, _CalcPoint.Length + 1);
                                _CalcPoint[(_Counter * 3) + 1] = _CalcPoint[1];
                                Array.Resize(ref _CalcPoint, _CalcPoint.Length + 1);
                                _CalcPoint[(_Counter * 3) + 2] = _CalcPoint[2];
                            }
                        }

                        // SaveObjectCoordinates gets the marked points as drawn, the picked
                        // object's own points, the closed point list and that list's segment
                        // lengths from GetLengthInSegmentWise.
                        obj.SaveObjectCoordinates(_MarkedPoints, CadObj.GetLineCoordinates(_SelectedHandle[i], ref _IsPolyLine), _CalcPoint, CadObj.GetLengthInSegmentWise(_CalcPoint));
                    }
                }

                // The drawing is saved only if the last XML save succeeded; the flag is true only
                // in multi-sheet projects.
                if (_Result)
                {
                    if (CadObj.DrawingFile.Length > 1)
                        CadObj.Save(_DrawingName, true);
                    else
                        CadObj.Save(_DrawingName, false);
                }
            }
            catch (Exception)
            {
                _Result = false;
            }

            return _Result;
        }
        #endregion

        #region Object-Details-Save

        /// <summary>
        /// To save the drawing Items after marking
        /// </summary>
        /// <param name="_ObjHandle">Object Item Handle</param>
        /// <param name="_OriginalHandle">Original Handle that used for CopyBase or With Parent and Assembly Concepts</param>
        /// <param name="_ObjectType">Object Type</param>
        /// <param name="_ObjectFace">Object Face</param>
        /// <param name="_ObjectDir">Object Direction</param>
        /// <param name="_ObjValue2">Object Value 2</param>
        /// <param name="_ObjValue3">Object Value 3</param>
        /// <param name="_ObjValue4">Object Value 4</param>
        /// <param name="_ObjValue5">Object Value 5</param>
        /// <param name="_ObjValue6">Object Value 6</param>
        public void ObjectDetailsSave(string _ObjHandle, string _OriginalHandle, string _DrawingName, string _ObjectType, string _ObjectFace, string _ObjectDir,
            string _ObjValue2, string _ObjValue3, string _ObjValue4, string _ObjValue5, string _ObjValue6,
            string _ObjValue7="", string _ObjValue8 = "", string _ObjValue9 = "", string _ObjValue10 = "", string _ObjValue11 = "", 
            string _ObjValue12 = "", string _ObjValue13 = "", string _ObjValue14 = "", string _ObjValue15 = ""
)
        {
            // Appends one project row from explicit values; MarkPremises uses it for premises,
            // carpet and room area rows. Unlike the private overload, it removes no earlier row
            // and creates no file when the table has no columns. It also saves no drawing and
            // swallows every exception.
            try
            {
                GarmeDor.AutoPlan.DL.XML.ObjectHandle _XML = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                DataTable _Dt = _XML.Get(Global.DrawingFilePath + _XML.FileName, string.Empty);
                if (_Dt != null && _Dt.Columns.Count > 0)
                {
                    _XML.ObjHandle = _ObjHandle;
                    _XML.ObjectType = _ObjectType;
                    _XML.ObjectFace = _ObjectFace;
                    _XML.ObjectDir = _ObjectDir;
                    _XML.ObjValue2 = _ObjValue2;
                    _XML.ObjValue3 = _ObjValue3;
                    _XML.ObjValue4 = _ObjValue4;
                    _XML.ObjValue5 = _ObjValue5;
                    _XML.ObjValue6 = _ObjValue6;
                    _XML.ObjValue7 = _ObjValue7;
                    _XML.ObjValue8 = _ObjValue8;
                    _XML.ObjValue9 = _ObjValue9;
                    _XML.ObjValue10 = _ObjValue10;
                    _XML.ObjValue11 = _ObjValue11;
                    _XML.ObjValue12 = _ObjValue12;
                    _XML.ObjValue13 = _ObjValue13;
                    _XML.ObjValue14 = _ObjValue14;
                    _XML.ObjValue15 = _ObjValue15;
                    // An empty _OriginalHandle makes the row its own original; any other value,
                    // null included, is passed on unchanged.
                    if (_OriginalHandle == "")
                        _XML.OriginalHandle = _ObjHandle;
                    else
                        _XML.OriginalHandle = _OriginalHandle;
                    _XML.DrawingName = _DrawingName;
                    _XML.AddRow();
                    _XML.Save(_XML.Data, Global.DrawingFilePath + _XML.FileName);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To Update the Drawing Items
        /// </summary>
        /// <param name="_ObjectType">Object Type</param>
        /// <param name="_ObjectFace">Object Face</param>
        /// <param name="_ObjectDir">Object Direction</param>
        /// <param name="_ObjValue2">Object Value 2</param>
        /// <param name="_ObjValue3">Object Value 3</param>
        /// <param name="_ObjValue4">Object Value 4</param>
        /// <param name="_ObjValue5">Object Value 5</param>
        /// <param name="_ObjValue6">Object Value 6</param>
        /// <param name="_UpObjectFace">Update Object Face</param>
        /// <param name="_UpObjectDir">Update Object Direction</param>
        /// <param name="_UpObjValue2">Update Object Value 2</param>
        /// <param name="_UpObjValue3">Update Object Value 3</param>
        /// <param name="_UpObjValue4">Update Object Value 4</param>
        /// <param name="_UpObjValue5">Update Object Value 5</param>
        /// <param name="_UpObjValue6">Update Object Value 6</param>
        public void UpdateObjectDetails(string _ObjectType, string _ObjectFace = "", string _ObjectDir = "",
            string _ObjValue2 = "", string _ObjValue3 = "", string _ObjValue4 = "", string _ObjValue5 = "", string _ObjValue6 = "",
            string _ObjValue7 = "", string _ObjValue8 = "", string _ObjValue9 = "", string _ObjValue10 = "", 
            string _UpObjectFace = "", string _UpObjectDir = "",
            string _UpObjValue2 = "", string _UpObjValue3 = "", string _UpObjValue4 = "", string _UpObjValue5 = "", string _UpObjValue6 = "",
            string _UpObjValue7 = "", string _UpObjValue8 = "", string _UpObjValue9 = "", string _UpObjValue10 = "")
        {
            // Rewrites chosen columns of exactly one project row. The row is found by ObjectType
            // plus every non-empty old value; each non-empty _Up value then overwrites its column,
            // and the file is saved. Zero or several matches change nothing, and exceptions are
            // swallowed.
            try
            {
                GarmeDor.AutoPlan.DL.XML.ObjectHandle _XML = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                DataTable _Dt = _XML.Get(Global.DrawingFilePath + _XML.FileName, string.Empty);
                if (_Dt != null && _Dt.Columns.Count > 0)
                {
                    string _WhereExpression = "";
                    // Example: type T with old face F gives "(ObjectType='T') and ObjectFace='F'".
                    // If two rows match that filter, nothing is updated.
                    _WhereExpression = "(ObjectType='" + _ObjectType + "')";
                    if (!string.IsNullOrEmpty(_ObjectFace))
                        _WhereExpression += " and ObjectFace='" + _ObjectFace + "'";

                    if (!string.IsNullOrEmpty(_ObjectDir))
                        _WhereExpression += " and ObjectDir='" + _ObjectDir + "'";

                    if (!string.IsNullOrEmpty(_ObjValue2))
                        _WhereExpression += " and ObjValue2='" + _ObjValue2 + "'";

                    if (!string.IsNullOrEmpty(_ObjValue3))
                        _WhereExpression += " and ObjValue3='" + _ObjValue3 + "'";

                    if (!string.IsNullOrEmpty(_ObjValue4))
                        _WhereExpression += " and ObjValue4='" + _ObjValue4 + "'";

                    if (!string.IsNullOrEmpty(_ObjValue5))
                        _WhereExpression += " and ObjValue5='" + _ObjValue5 + "'";

                    if (!string.IsNullOrEmpty(_ObjValue6))
                        _WhereExpression += " and ObjValue6='" + _ObjValue6 + "'";

                    if (!string.IsNullOrEmpty(_ObjValue7))
                        _WhereExpression += " and ObjValue7='" + _ObjValue7 + "'";

                    if (!string.IsNullOrEmpty(_ObjValue8))
                        _WhereExpression += " and ObjValue8='" + _ObjValue8 + "'";

                    if (!string.IsNullOrEmpty(_ObjValue9))
                        _WhereExpression += " and ObjValue9='" + _ObjValue9 + "'";

                    if (!string.IsNullOrEmpty(_ObjValue10))
                        _WhereExpression += " and ObjValue10='" + _ObjValue10 + "'";

                    DataRow[] _Dr = _Dt.Select(_WhereExpression);

                    // Exactly one match is required, so a filter that is too loose leaves the file
                    // untouched.
                    if (_Dr != null && _Dr.Length == 1)
                    {
                        if (!string.IsNullOrEmpty(_UpObjectFace))
                            _Dr[0]["ObjectFace"] = _UpObjectFace;

                        if (!string.IsNullOrEmpty(_UpObjectDir))
                            _Dr[0]["ObjectDir"] = _UpObjectDir;

                        if (!string.IsNullOrEmpty(_UpObjValue2))
                            _Dr[0]["ObjValue2"] = _UpObjValue2;

                        if (!string.IsNullOrEmpty(_UpObjValue3))
                            _Dr[0]["ObjValue3"] = _UpObjValue3;

                        if (!string.IsNullOrEmpty(_UpObjValue4))
                            _Dr[0]["ObjValue4"] = _UpObjValue4;

                        if (!string.IsNullOrEmpty(_UpObjValue5))
                            _Dr[0]["ObjValue5"] = _UpObjValue5;

                        if (!string.IsNullOrEmpty(_UpObjValue6))
                            _Dr[0]["ObjValue6"] = _UpObjValue6;

                        if (!string.IsNullOrEmpty(_UpObjValue7))
                            _Dr[0]["ObjValue7"] = _UpObjValue7;

                        if (!string.IsNullOrEmpty(_UpObjValue8))
                            _Dr[0]["ObjValue8"] = _UpObjValue8;

                        if (!string.IsNullOrEmpty(_UpObjValue9))
                            _Dr[0]["ObjValue9"] = _UpObjValue9;

                        if (!string.IsNullOrEmpty(_UpObjValue10))
                            _Dr[0]["ObjValue10"] = _UpObjValue10;

                        _XML.Save(_XML.Data, Global.DrawingFilePath + _XML.FileName);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Check Already Existing 2D Marking Item
        /// </summary>
        /// <param name="_Handle">Indicated Object Handle</param>
        /// <returns>Whether already marked</returns>
        private bool CheckAlreadySelectedObjects(string[] _Handle)
        {
            // Returns true, after telling the user, when any given handle is already stored as
            // OriginalHandle or ObjHandle in a project row with the same item values. It also
            // returns true when the check itself fails, and an empty array returns false.
            bool _Result = false;

            try
            {
                for (int i = 0; i < _Handle.Length; i++)
                {
                    string _TempHandle = _Handle[i];

                    // The file is loaded afresh for each handle.
                    GarmeDor.AutoPlan.DL.XML.ObjectHandle _XML = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                    DataTable _Dt = _XML.Get(Global.DrawingFilePath + _XML.FileName, string.Empty);
                    if (_Dt != null && _Dt.Rows.Count > 0)
                    {
                        string _WhereExpression = "";
                        // Example: type T, face F and handle 3C give "(ObjectType='T') and
                        // ObjectFace='F' and (OriginalHandle='3C' Or ObjHandle='3C')".
                        _WhereExpression = "(ObjectType='" + ObjType.ToString() + "')";
                        if (ObjFace != null && ObjFace != "")
                        {
                            _WhereExpression += " and ObjectFace='" + ObjFace + "'";
                        }

                        if (ObjDir != null && ObjDir != "")
                        {
                            _WhereExpression += " and ObjectDir='" + ObjDir + "'";
                        }

                        if (ObjValue2 != null && ObjValue2 != "")
                        {
                            _WhereExpression += " and ObjValue2='" + ObjValue2 + "'";
                        }

                        if (ObjValue3 != null && ObjValue3 != "")
                        {
                            _WhereExpression += " and ObjValue3='" + ObjValue3 + "'";
                        }

                        if (ObjValue4 != null && ObjValue4 != "")
                        {
                            _WhereExpression += " and ObjValue4='" + ObjValue4 + "'";
                        }

                        if (ObjValue5 != null && ObjValue5 != "")
                        {
                            if (_XML.Columnexisting(_Dt, "ObjValue5"))
                            {
                                _WhereExpression += " and ObjValue5='" + ObjValue5 + "'";
                            }
                        }

                        if (ObjValue6 != null && ObjValue6 != "")
                        {
                            if (_XML.Columnexisting(_Dt, "ObjValue6"))
                            {
                                _WhereExpression += " and ObjValue6='" + ObjValue6 + "'";
                            }
                        }

                        if (ObjValue7 != null && ObjValue7 != "")
                        {
                            if (_XML.Columnexisting(_Dt, "ObjValue7"))
                            {
                                _WhereExpression += " and ObjValue7='" + ObjValue7 + "'";
                            }
                        }
                        if (ObjValue8 != null && ObjValue8 != "")
                        {
                            if (_XML.Columnexisting(_Dt, "ObjValue8"))
                            {
                                _WhereExpression += " and ObjValue8='" + ObjValue8 + "'";
                            }
                        }
                        if (ObjValue9 != null && ObjValue9 != "")
                        {
                            if (_XML.Columnexisting(_Dt, "ObjValue9"))
                            {
                                _WhereExpression += " and ObjValue9='" + ObjValue9 + "'";
                            }
                        }
                        if (ObjValue10 != null && ObjValue10 != "")
                        {
                            if (_XML.Columnexisting(_Dt, "ObjValue10"))
                            {
                                _WhereExpression += " and ObjValue10='" + ObjValue10 + "'";
                            }
                        }

                        // Without an OriginalHandle column the handle term is left out, and then
                        // any row of the same item counts as a duplicate.
                        if (_TempHandle != null && _TempHandle != "")
                        {
                            if (_XML.Columnexisting(_Dt, "OriginalHandle"))
                            {
                                _WhereExpression += " and (OriginalHandle='" + _TempHandle + "' Or ObjHandle='" + _TempHandle + "')";
                            }
                        }

                        DataRow[] _Dr = _Dt.Select(_WhereExpression);

                        if (_Dr != null && _Dr.Length > 0)
                        {
                            GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Selected objects are already there in the marked objects list. Re-select the objects.", "Information");
                            // The first hit ends the check, and later handles are not examined.
                            return _Result = true;
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("An error occurred while checking duplicate entry in marking", "Mark", enumMessageIcon.Question, enumMessageButton.Ok, enumDefaultButton.First, e1.Message.ToString());
                // An error is treated as a duplicate, so the caller stops instead of marking
                // without the check.
                return _Result = true;
            }

            return _Result;
        }

        /// <summary>
        /// Check Already Existing 2D Library Marking Item
        /// </summary>
        /// <param name="_Handle">Indicated Object Handle</param>
        /// <returns>Whether already marked</returns>
        private bool CheckAlreadySelectedObjectsLibrary(string[] _Handle)
        {
            // Library counterpart of the duplicate check. It returns true when a handle is already
            // the OriginalHandle or LibObjHandle of a library row with the same non-empty Lib*
            // values, or when the check fails.
            bool _Result = false;
            try
            {
                for (int i = 0; i < _Handle.Length; i++)
                {
                    string _TempHandle = _Handle[i];
                    GarmeDor.AutoPlan.DL.XML.Library _XML = new GarmeDor.AutoPlan.DL.XML.Library();

                    DataSet _DataSet = _XML.GetDataSet(Global.DrawingFilePath + _XML.FileName);
                    if (_DataSet != null)
                    {
                        // The table is looked up here by the literal name LIBRARYDETAILS, not
                        // through LibraryDetailsTableName.
                        DataTable _Dt = _DataSet.Tables["LIBRARYDETAILS"];
                        if (_Dt != null && _Dt.Rows.Count > 0)
                        {
                            string _WhereExpression = "";
                            _WhereExpression = "(LibraryType='" + LibraryType.ToString() + "')";
                            if (LibObjType != null && LibObjType != "")
                            {
                                _WhereExpression += " and LibObjType='" + LibObjType + "'";
                            }

                            if (LibMarkingObject != null && LibMarkingObject != "")
                            {
                                _WhereExpression += " and LibMarkingObject='" + LibMarkingObject + "'";
                            }

                            if (LibObjCode != null && LibObjCode != "")
                            {
                                _WhereExpression += " and LibObjCode='" + LibObjCode + "'";
                            }

                            if (LibObjName != null && LibObjName != "")
                            {
                                _WhereExpression += " and LibObjName='" + LibObjName + "'";
                            }

                            if (LibObjLength != null && LibObjLength != "")
                            {
                                _WhereExpression += " and LibObjLength='" + LibObjLength + "'";
                            }

                            if (LibObjWidth != null && LibObjWidth != "")
                            {
                                _WhereExpression += " and LibObjWidth='" + LibObjWidth + "'";
                            }

                            if (LibObjHeight != null && LibObjHeight != "")
                            {
                                _WhereExpression += " and LibObjHeight='" + LibObjHeight + "'";
                            }

                            if (LibObjDescription != null && LibObjDescription != "")
                            {
                                _WhereExpression += " and LibObjDescription='" + LibObjDescription + "'";
                            }

                            if (LibObjCategory != null && LibObjCategory != "")
                            {
                                if (_XML.Columnexisting(_Dt, "LibObjCategory"))
                                {
                                    _WhereExpression += " and LibObjCategory='" + LibObjCategory + "'";
                                }
                            }

                            // Same rule as the project check: without an OriginalHandle column,
                            // any row matching the Lib* values counts as a duplicate.
                            if (_TempHandle != null && _TempHandle != "")
                            {
                                if (_XML.Columnexisting(_Dt, "OriginalHandle"))
                                {
                                    _WhereExpression += " and (OriginalHandle='" + _TempHandle + "' Or LibObjHandle='" + _TempHandle + "')";
                                }
                            }

                            DataRow[] _Dr = _Dt.Select(_WhereExpression);

                            if (_Dr != null && _Dr.Length > 0)
                            {
                                GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Selected objects are already there in the Library marking. Re-select the objects.", "Information");
                                return _Result = true;
                            }
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("An error occurred while checking duplicate entry in Library", "Mark-Library", enumMessageIcon.Question, enumMessageButton.Ok, enumDefaultButton.First, e1.Message.ToString());
                return _Result = true;
            }

            return _Result;
        }

        /// <summary>
        /// To Get Marking Objects Details Handle
        /// </summary>
        /// <param name="_DrawingName">Drawing Name of the found item</param>
        /// <param name="_OriginalHandle">Original Handle of the found item</param>
        /// <param name="_ObjectType">Object Type</param>
        /// <param name="_ObjectFace">Object Face</param>
        /// <param name="_ObjectDir">Object Direction</param>
        /// <returns>Object Handle</returns>
        public string GetMarkObjDetailsHandle(out string _DrawingName, out string _OriginalHandle, DrawingObjectType _ObjectType, string _ObjectFace, string _ObjectDir, 
            string _Value2, string _Value3, string _Value4, string _Value5, string _Value6, string _Value7, string _Value8, string _Value9, string _Value10,
            string _Value11, string _Value12, string _Value13, string _Value14, string _Value15)
        {
            // Returns the ObjHandle of the first project row that matches ObjectType and each
            // non-empty value, and gives its DrawingName and OriginalHandle through the out
            // parameters. All three are empty when nothing matches. There is no try block, so read
            // or filter errors reach the caller.
            string _Handle = string.Empty;
            _DrawingName = string.Empty;
            _OriginalHandle = string.Empty;
            GarmeDor.AutoPlan.DL.XML.ObjectHandle _XML = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
            System.Data.DataTable _TempData = _XML.Get(Global.DrawingFilePath + _XML.FileName, string.Empty);
            if (_TempData != null && _TempData.Rows.Count > 0)
            {
                string _WhereExpression = "";
                _WhereExpression = "(ObjectType='" + _ObjectType.ToString() + "')";
                if (_ObjectFace != null && _ObjectFace != "")
                {
                    _WhereExpression += " and ObjectFace='" + _ObjectFace + "'";
                }

                if (_ObjectDir != null && _ObjectDir != "")
                {
                    _WhereExpression += " and ObjectDir='" + _ObjectDir + "'";
                }

                if (_Value2 != null && _Value2 != "")
                {
                    _WhereExpression += " and ObjValue2='" + _Value2 + "'";
                }

                if (_Value3 != null && _Value3 != "")
                {
                    _WhereExpression += " and ObjValue3='" + _Value3 + "'";
                }

                if (_Value4 != null && _Value4 != "")
                {
                    _WhereExpression += " and ObjValue4='" + _Value4 + "'";
                }

                if (_Value5 != null && _Value5 != "")
                {
                    _WhereExpression += " and ObjValue5='" + _Value5 + "'";
                }

                if (_Value6 != null && _Value6 != "")
                {
                    _WhereExpression += " and ObjValue6='" + _Value6 + "'";
                }

                // From ObjValue7 on, a value is filtered on only when its column exists.
                if (_Value7 != null && _Value7 != "")
                {
                    if (_XML.Columnexisting(_TempData, "ObjValue7"))
                    {
                        _WhereExpression += " and ObjValue7='" + _Value7 + "'";
                    }
                }
                if (_Value8 != null && _Value8 != "")
                {
                    if (_XML.Columnexisting(_TempData, "ObjValue8"))
                    {
                        _WhereExpression += " and ObjValue8='" + _Value8 + "'";
                    }
                }
                if (_Value9 != null && _Value9 != "")
                {
                    if (_XML.Columnexisting(_TempData, "ObjValue9"))
                    {
                        _WhereExpression += " and ObjValue9='" + _Value9 + "'";
                    }
                }
                if (_Value10 != null && _Value10 != "")
                {
                    if (_XML.Columnexisting(_TempData, "ObjValue10"))
                    {
                        _WhereExpression += " and ObjValue10='" + _Value10 + "'";
                    }
                }
                if (_Value11 != null && _Value11 != "")
                {
                    if (_XML.Columnexisting(_TempData, "ObjValue11"))
                    {
                        _WhereExpression += " and ObjValue11='" + _Value11 + "'";
                    }
                }
                if (_Value12 != null && _Value12 != "")
                {
                    if (_XML.Columnexisting(_TempData, "ObjValue12"))
                    {
                        _WhereExpression += " and ObjValue12='" + _Value12 + "'";
                    }
                }
                if (_Value13 != null && _Value13 != "")
                {
                    if (_XML.Columnexisting(_TempData, "ObjValue13"))
                    {
                        _WhereExpression += " and ObjValue13='" + _Value13 + "'";
                    }
                }
                if (_Value14 != null && _Value14 != "")
                {
                    if (_XML.Columnexisting(_TempData, "ObjValue14"))
                    {
                        _WhereExpression += " and ObjValue14='" + _Value14 + "'";
                    }
                }
                if (_Value15 != null && _Value15 != "")
                {
                    if (_XML.Columnexisting(_TempData, "ObjValue15"))
                    {
                        _WhereExpression += " and ObjValue15='" + _Value15 + "'";
                    }
                }

                DataRow[] _Dr = _TempData.Select(_WhereExpression);

                if (_Dr != null && _Dr.Length > 0)
                {
                    // Only the first match is returned; any further matches are ignored.
                    _Handle = _Dr[0]["ObjHandle"].ToString();
                    _DrawingName = _Dr[0]["DrawingName"].ToString();
                    _OriginalHandle = _Dr[0]["OriginalHandle"].ToString();
                }
            }
            return _Handle;
        }

        /// <summary>
        /// To Get Marking Details
        /// </summary>
        public System.Data.DataTable GetMarkObjDetails()
        {
            // Returns the project rows of the current ObjType in a new table with the file's
            // schema, or an empty table without columns when none match. Doubling quotes keeps a
            // quote in the type name from breaking the expression.
            GarmeDor.AutoPlan.DL.XML.ObjectHandle _XML = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
            System.Data.DataTable _Result = new System.Data.DataTable();
            System.Data.DataTable _Dt = _XML.Get(Global.DrawingFilePath + _XML.FileName, string.Empty);

            if (_Dt != null && _Dt.Rows.Count > 0)
            {
                System.Data.DataRow[] _Dr = _Dt.Select("ObjectType='" + ObjType.ToString().Replace("'", "''") + "'");

                if (_Dr != null && _Dr.Length > 0)
                {
                    // Clone copies the schema only; CopyToDataTable then loads the matched rows
                    // into it.
                    _Result = _Dt.Clone();
                    _Dr.CopyToDataTable<System.Data.DataRow>(_Result, System.Data.LoadOption.OverwriteChanges);
                }
            }
            return _Result;
        }

        /// <summary>
        /// To Get Library Details Handle
        /// </summary>
        public string GetMarkLibraryHandle(out string _DrawingName, out string _OriginalHandle, DrawingObjectType _LibObjectType,
            string _LibMarkingObject, string _LibObjCode)
        {
            // Returns the LibObjHandle, DrawingName and OriginalHandle of the first library row of
            // the given type, narrowed by code and marking object when they are non-empty. Empty
            // strings come back when nothing matches or an error occurs. With both narrowing
            // values empty, the first row of the type is used.
            string _Handle = string.Empty;
            _DrawingName = string.Empty;
            _OriginalHandle = string.Empty;

            try
            {
                GarmeDor.AutoPlan.DL.XML.Library _XML = new GarmeDor.AutoPlan.DL.XML.Library();

                DataSet _DataSet = _XML.GetDataSet(Global.DrawingFilePath + _XML.FileName);
                if (_DataSet != null)
                {
                    DataTable _Dt = _DataSet.Tables[_XML.LibraryDetailsTableName];

                    if (_Dt != null && _Dt.Rows.Count > 0)
                    {
                        string _WhereExpression = "";

                        _WhereExpression = "(LibraryType='" + _LibObjectType.ToString() + "')";

                        if (!string.IsNullOrEmpty(_LibObjCode))
                        {
                            _WhereExpression += " and LibObjCode='" + _LibObjCode + "'";
                        }

                        if (!string.IsNullOrEmpty(_LibMarkingObject))
                        {
                            _WhereExpression += " and LibMarkingObject='" + _LibMarkingObject + "'";
                        }

                        DataRow[] _Dr = _Dt.Select(_WhereExpression);

                        if (_Dr != null && _Dr.Length > 0)
                        {
                            _DrawingName = _Dr[0]["DrawingName"].ToString();
                            _Handle = _Dr[0]["LibObjHandle"].ToString();
                            _OriginalHandle = _Dr[0]["OriginalHandle"].ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
                return _Handle;
            }

            return _Handle;
        }

        /// <summary>
        /// To Get Library Details Handle
        /// </summary>
        private string[] GetMarkLibraryHandleList(out string _DrawingName, out string[] _OriginalHandle, DrawingObjectType _LibObjectType,
          string _LibMarkingObject, string _LibObjCode)
        {
            // List version of the library lookup. It returns the LibObjHandle of every matching
            // row, with a parallel array of OriginalHandle values, and takes the sheet name from
            // the first match. Empty arrays come back when nothing matches or an error occurs.
            string[] _Handle = new string[0];
            _DrawingName = string.Empty;
            _OriginalHandle = new string[0];

            try
            {
                GarmeDor.AutoPlan.DL.XML.Library _XML = new GarmeDor.AutoPlan.DL.XML.Library();

                DataSet _DataSet = _XML.GetDataSet(Global.DrawingFilePath + _XML.FileName);
                if (_DataSet != null)
                {
                    DataTable _Dt = _DataSet.Tables[_XML.LibraryDetailsTableName];

                    if (_Dt != null && _Dt.Rows.Count > 0)
                    {
                        string _WhereExpression = "";

                        _WhereExpression = "(LibraryType='" + _LibObjectType.ToString() + "')";

                        if (!string.IsNullOrEmpty(_LibObjCode))
                        {
                            _WhereExpression += " and LibObjCode='" + _LibObjCode + "'";
                        }

                        if (!string.IsNullOrEmpty(_LibMarkingObject))
                        {
                            _WhereExpression += " and LibMarkingObject='" + _LibMarkingObject + "'";
                        }

                        DataRow[] _Dr = _Dt.Select(_WhereExpression);

                        if (_Dr != null && _Dr.Length > 0)
                        {
                            _DrawingName = _Dr[0]["DrawingName"].ToString();
                            foreach (DataRow _TempRow in _Dr)
                            {
                                // Both arrays grow together by one element per row, so index n in
                                // each belongs to the same row.
                                Array.Resize(ref _Handle, _Handle.Length + 1);
                                _Handle[_Handle.Length - 1] = _TempRow["LibObjHandle"].ToString();
                                Array.Resize(ref _OriginalHandle, _OriginalHandle.Length + 1);
                                _OriginalHandle[_OriginalHandle.Length - 1] = _TempRow["OriginalHandle"].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return _Handle;
            }

            return _Handle;
        }

        /// <summary>
        /// To Get Library Details
        /// </summary>
        public System.Data.DataTable GetMarkObjDetailsFromLibrary()
        {
            // Returns the library rows of the current LibraryType in a new table with the same
            // schema, or an empty table when none match.
            GarmeDor.AutoPlan.DL.XML.Library _XML = new GarmeDor.AutoPlan.DL.XML.Library();
            System.Data.DataTable _Dt;
            System.Data.DataTable _Result = new System.Data.DataTable();

            System.Data.DataSet _DataSet = _XML.GetDataSet(Global.DrawingFilePath + _XML.FileName);
            if (_DataSet != null)
            {
                _Dt = _DataSet.Tables[_XML.LibraryDetailsTableName];

                if (_Dt != null && _Dt.Rows.Count > 0)
                {
                    System.Data.DataRow[] _Dr = _Dt.Select("LibraryType='" + LibraryType.ToString().Replace("'", "''") + "'");
                    
                    if (_Dr != null && _Dr.Length > 0)
                    {
                        _Result = _Dt.Clone();
                        _Dr.CopyToDataTable<System.Data.DataRow>(_Result, System.Data.LoadOption.OverwriteChanges);
                    }
                }
            }

            return _Result;
        }

        /// <summary>
        /// Call To Convert AP Layer Polyline to Heavy PolyLine
        /// </summary>
        /// <returns>Bool Result</returns>
        public bool ConvertAP()
        {
            // Passes whatever Collect_APLayers returns to ConvertPolyLineToHeavyPolyline, and
            // returns false only when either call throws.
            try
            {
                CadObj.ConvertPolyLineToHeavyPolyline(CadObj.Collect_APLayers());
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        #region Marking-Objects-From-XML-Mapping

        /// <summary>
        /// To Map the object name and Copy From Template
        /// </summary>
        /// <param name="_DrawingName">Mapped Drawing Name</param>
        /// <param name="_DrawingObjectType">Object Type</param>
        /// <param name="_ObjectFace">Object Face</param>
        /// <param name="_BuildingName">Building Name</param>
        /// <param name="_FloorName">Floor Name</param>
        /// <param name="_Location">Location</param>
        /// <returns>Drawing File if Exists</returns>
        public bool MarkingObjectMapping(out string _DrawingName, DrawingObjectType _DrawingObjectType, string _ObjectFace, string _BuildingName, string _FloorName, string _Location = "")
        {
            // Chooses and shows the sheet a mark belongs to in a multi-sheet project. A
            // DrawingFile type names its own sheet. Otherwise the static mapping for the type and
            // face gives a group, and each group entry is tried in turn as a filter on marked
            // rows; the first entry with a match supplies the sheet. If none does, or no mapping
            // exists, a picker dialog asks the user. On success the view zooms to that sheet's
            // drawing bound; false means an error or no sheet chosen.
            bool _OK = true;
            // _ChkCode is never changed, so the picker is always opened with AllDrawingShow true.
            bool _ChkCode = true;
            _DrawingName = string.Empty;

            #region XML_Object_Map_Logic 
            try
            {
                bool _TempEmpty = true;

                // Any type whose name contains DrawingFile returns here with ObjectFace as the
                // sheet, skipping the bound zoom at the end.
                if (_DrawingObjectType.ToString().Contains(DrawingObjectType.DrawingFile.ToString()))
                {
                    CadObj.ShowMarkingDrawingFile(_ObjectFace);
                    _TempEmpty = false;
                    _DrawingName = _ObjectFace;
                    return _OK;
                }

                GarmeDor.AutoPlan.DL.XML.ObjectMapping _XMLOM = new GarmeDor.AutoPlan.DL.XML.ObjectMapping();
                // Mapping data comes from Global.DataStaticFilePath, not from the project's
                // drawing folder. An empty GroupName means there is no mapping for this type and
                // face.
                _XMLOM.ReadObjectMappingDetails(Global.DataStaticFilePath, _DrawingObjectType.ToString(), _ObjectFace);

                if (!string.IsNullOrEmpty(_XMLOM.GroupName))
                {
                    GarmeDor.AutoPlan.DL.XML.ObjectHandle _SearchXMLObj = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();

                    DataTable _TempDt = _SearchXMLObj.Get(Global.DrawingFilePath + _SearchXMLObj.FileName, string.Empty);

                    if (_TempDt != null && _TempDt.Rows.Count > 0)
                    {
                        List<GarmeDor.AutoPlan.DL.XML.ObjectMapping> _XMLLists = new List<GarmeDor.AutoPlan.DL.XML.ObjectMapping>();
                        _XMLLists = _XMLOM.GetObjectMappingList(Global.DataStaticFilePath, _XMLOM.GroupName);

                        // Entries are tried in list order, and the loop breaks at the first one
                        // that finds a marked row, so earlier entries take priority.
                        foreach (var item in _XMLLists)
                        {
                            string _WhereExpression = "";

                            if (item.MarkingCode.ToString() != "")
                            {
                                if (_WhereExpression != "")
                                    _WhereExpression += "and ";
                                // MarkingCode is compared with the ObjectType of marked rows.
                                _WhereExpression += "ObjectType='" + item.MarkingCode.ToString() + "'";
                            }
                            if (item.MarkingDetailDisplayName != "")
                            {
                                if (_WhereExpression != "")
                                    _WhereExpression += "and ";
                                // Example: display name A and detail name B give "(ObjectDir='A'
                                // or ObjectFace='A' or ObjValue5='A' or ObjectDir='B' or
                                // ObjectFace='B' or ObjValue5='B')". The name may sit in any of
                                // the three columns that Mark also uses for faces and locations.
                                _WhereExpression += "(ObjectDir='" + item.MarkingDetailDisplayName.ToString() + "' or ObjectFace='" + item.MarkingDetailDisplayName.ToString() + "' or ObjValue5='" + item.MarkingDetailDisplayName.ToString()
                                    + "' or ObjectDir='" + item.MarkingDetailName.ToString() + "' or ObjectFace='" + item.MarkingDetailName.ToString() + "' or ObjValue5='" + item.MarkingDetailName.ToString() + "')";
                            }

                            // Flags are compared with YES after upper-casing. When all three are
                            // set, the location must equal ObjectDir, the building ObjValue4 and
                            // the floor ObjValue3.
                            if (_XMLOM.IsSiteDependant.ToUpper() == "YES" && _XMLOM.IsBuildingDependant.ToUpper() == "YES" && _XMLOM.IsFloorDependant.ToUpper() == "YES")
                            //// Only the parameters which are given are added to the condition
                            {
                                if (_Location != "")
                                {
                                    if (_WhereExpression != "")
                                        _WhereExpression += "and ";
                                    _WhereExpression += "ObjectDir='" + _Location.ToString() + "'";
                                }

                                if (_BuildingName != "")
                                {
                                    if (_WhereExpression != "")
                                        _WhereExpression += "and ";
                                    _WhereExpression += "ObjValue4='" + _BuildingName.ToString() + "'";
                                }

                                if (_FloorName != "")
                                {
                                    if (_WhereExpression != "")
                                        _WhereExpression += "and ";
                                    _WhereExpression += "ObjValue3='" + _FloorName.ToString() + "'";
                                }
                            }
                            else if (_XMLOM.IsSiteDependant.ToUpper() == "YES" && _XMLOM.IsBuildingDependant.ToUpper() == "YES")
                            {
                                // Site and building dependent without floor: only location and
                                // building narrow the search.
                                if (_Location != "")
                                {
                                    if (_WhereExpression != "")
                                        _WhereExpression += "and ";
                                    _WhereExpression += "ObjectDir='" + _Location.ToString() + "'";
                                }

                                if (_BuildingName != "")
                                {
                                    if (_WhereExpression != "")
                                        _WhereExpression += "and ";
                                    _WhereExpression += "ObjValue4='" + _BuildingName.ToString() + "'";
                                }
                            }
                            else if (_XMLOM.IsBuildingDependant.ToUpper() == "YES")
                            {
                                // Building dependent only: the building must match ObjValue4. When
                                // the group is also floor dependent, the floor may match ObjValue3
                                // or ObjectFace. Groups that are only site dependent, or not
                                // dependent at all, get no extra terms.
                                if (_BuildingName != "")
                                {
                                    if (_WhereExpression != "")
                                        _WhereExpression += "and ";
                                    _WhereExpression += "ObjValue4='" + _BuildingName.ToString() + "'";
                                }

                                //// Floor name is checked only when it is given
                                if (_XMLOM.IsFloorDependant.ToUpper() == "YES")
                                {
                                    if (_FloorName != "")
                                    {
                                        if (_WhereExpression != "")
                                            _WhereExpression += "and ";
                                        _WhereExpression += "(ObjValue3='" + _FloorName.ToString() + "' or ObjectFace='" + _FloorName.ToString() + "')";
                                    }
                                }
                            }

                            //// if there is no expression then go to the else condition
                            if (_WhereExpression != "")
                            {
                                // The first matching row's sheet is shown and returned through
                                // _DrawingName.
                                DataRow[] _XMLObjData = _TempDt.Select(_WhereExpression);

                                if (_XMLObjData != null && _XMLObjData.Length > 0)
                                {
                                    CadObj.ShowMarkingDrawingFile(_XMLObjData[0]["DrawingName"].ToString());
                                    _DrawingName = _XMLObjData[0]["DrawingName"].ToString();
                                    _TempEmpty = false;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // After this message _TempEmpty is still true, so the user is asked to pick
                    // the sheet instead.
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Object Mapping is not available for this Type " + _DrawingObjectType.ToString() + " and for this Marking " + _ObjectFace, "Object Mapping", 
                        enumMessageIcon.Question, enumMessageButton.Ok);
                }

                #region-Select File-From-List

                if (_TempEmpty)
                {
                    // A form registered under frmViewDrawingFile is closed first, so only the new
                    // picker is open.
                    GarmeDor.AutoPlan.AuthorDll.Forms.frmSelectDrawingFile _FrmSelDrawingFile = (GarmeDor.AutoPlan.AuthorDll.Forms.frmSelectDrawingFile)Application.OpenForms["frmViewDrawingFile"];
                    if (_FrmSelDrawingFile == null || _FrmSelDrawingFile.IsDisposed)
                    {
                    }
                    else
                    {
                        _FrmSelDrawingFile.Close();
                    }
                    _FrmSelDrawingFile = new GarmeDor.AutoPlan.AuthorDll.Forms.frmSelectDrawingFile();
                    _FrmSelDrawingFile.StartPosition = FormStartPosition.CenterScreen;
                    _FrmSelDrawingFile.Activate();
                    _FrmSelDrawingFile.TopMost = true;
                    _FrmSelDrawingFile.AllDrawingShow = _ChkCode;
                    // ShowDialog blocks until the picker closes, and its DrawingNameOk and
                    // DrawingName then carry the choice.
                    _FrmSelDrawingFile.ShowDialog();

                    // Confirmed with a name: that sheet is shown and used. Confirmed with no name:
                    // false without a message. Not confirmed: a prompt, then false.
                    if (_FrmSelDrawingFile.DrawingNameOk)
                    {
                        if (!string.IsNullOrEmpty(_FrmSelDrawingFile.DrawingName))
                        {
                            CadObj.ShowMarkingDrawingFile(_FrmSelDrawingFile.DrawingName);
                            _DrawingName = _FrmSelDrawingFile.DrawingName;
                        }
                        else
                        {
                            _OK = false;
                            return _OK;
                        }
                    }
                    else
                    {
                        GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Select the Drawing File", "Object Mapping", enumMessageIcon.Question, enumMessageButton.Ok);
                        _OK = false;
                        return _OK;
                    }
                }
                #endregion-
            }
            catch (Exception e1)
            {
                // Any error is shown and ends with false, skipping the zoom.
                GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox(e1.Message.ToString(), "Object Mapping", enumMessageIcon.Question, enumMessageButton.Ok);
                _OK = false;
                return _OK;
            }
            #endregion
            // When a sheet is chosen, the view zooms to its drawing bound (DrawingFile) marking if one exists.
            if (_OK)
            {
                GarmeDor.AutoPlan.DL.XML.ObjectHandle _SearchXMLObj = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                System.Data.DataTable _Dt = _SearchXMLObj.Get(Global.DrawingFilePath + _SearchXMLObj.FileName, string.Empty);
                if (_Dt != null && _Dt.Rows.Count > 0)
                {
                    // DrawingFile rows keep the sheet name in ObjectFace, and the first such row's
                    // polyline is zoomed to.
                    _Dt.DefaultView.RowFilter = "ObjectType='DrawingFile' and ObjectFace='" + _DrawingName + "'";
                    System.Data.DataTable _Dt2 = _Dt.DefaultView.ToTable();
                    if (_Dt2 != null && _Dt2.Rows.Count > 0)
                    {
                        CadObj.ZoomHandleObjects(new string[] { _Dt2.Rows[0]["ObjHandle"].ToString() });
                    }
                }
            }

            return _OK;
        }

        /// <summary>
        /// To Map the library object name and Copy From Template
        /// </summary>
        /// <param name="_DrawingName">Mapped Drawing Name</param>
        /// <param name="_LibraryType">Library Type</param>
        /// <param name="_LibMarkingObject">Library Marking Object</param>
        /// <param name="_LibObjCode">Library Object Code</param>
        /// <returns>Drawing File if Exists</returns>
        private bool MarkingObjectMappingLibrary(out string _DrawingName, DrawingObjectType _LibraryType, string _LibMarkingObject, string _LibObjCode)
        {
            // Library version of MarkingObjectMapping. The mapping group comes from the library
            // type and marking object, only group entries whose MarkingCode contains LIBRARY are
            // tried, and they are matched against library rows instead of project rows. The same
            // picker fallback and bound zoom follow.
            bool _OK = true;
            // _ChkCode stays true here as well, so the picker always shows all drawings.
            bool _ChkCode = true;
            _DrawingName = string.Empty;

            #region XML_Object_Map_Logic 
            try
            {
                bool _TempEmpty = true;

                GarmeDor.AutoPlan.DL.XML.ObjectMapping _XMLOM = new GarmeDor.AutoPlan.DL.XML.ObjectMapping();
                _XMLOM.ReadObjectMappingDetails(Global.DataStaticFilePath, _LibraryType.ToString(), _LibMarkingObject);

                if (!string.IsNullOrEmpty(_XMLOM.GroupName))
                {
                    GarmeDor.AutoPlan.DL.XML.Library _SearchXMLObj = new GarmeDor.AutoPlan.DL.XML.Library();

                    DataSet _TempDataSet = _SearchXMLObj.GetDataSet(Global.DrawingFilePath + _SearchXMLObj.FileName);
                    if (_TempDataSet != null)
                    {
                        System.Data.DataTable _Dt = _TempDataSet.Tables[_SearchXMLObj.LibraryDetailsTableName];

                        if (_Dt != null && _Dt.Rows.Count > 0)
                        {
                            List<GarmeDor.AutoPlan.DL.XML.ObjectMapping> _XMLLists = new List<GarmeDor.AutoPlan.DL.XML.ObjectMapping>();
                            _XMLLists = _XMLOM.GetObjectMappingList(Global.DataStaticFilePath, _XMLOM.GroupName);

                            List<GarmeDor.AutoPlan.DL.XML.ObjectMapping> _TempObjectMapping = new List<GarmeDor.AutoPlan.DL.XML.ObjectMapping>();
                            // Only entries whose MarkingCode contains LIBRARY are kept. FindAll
                            // preserves the order, so the first match still wins.
                            _TempObjectMapping = _XMLLists.FindAll(s => s.MarkingCode.Contains("LIBRARY"));

                            foreach (var item in _TempObjectMapping)
                            {
                                string _WhereExpression = "";

                                if (item.MarkingCode.ToString() != "")
                                {
                                    if (_WhereExpression != "")
                                        _WhereExpression += "and ";
                                    _WhereExpression += "LibraryType='" + item.MarkingCode.ToString() + "'";
                                }
                                if (item.MarkingDetailDisplayName != "")
                                {
                                    if (_WhereExpression != "")
                                        _WhereExpression += "and ";
                                    // The marking object may equal the entry's display name or its
                                    // detail name; no dependency flags apply here.
                                    _WhereExpression += "(LibMarkingObject='" + item.MarkingDetailDisplayName.ToString() + "' or LibMarkingObject='" + item.MarkingDetailName.ToString() + "')";
                                }

                                // A non-empty _LibObjCode narrows the search to rows of that
                                // library code.
                                if (_LibObjCode != "")
                                {
                                    if (_WhereExpression != "")
                                        _WhereExpression += "and ";
                                    _WhereExpression += "LibObjCode='" + _LibObjCode.ToString() + "'";
                                }

                                //// if there is no expression then go to the else condition
                                if (_WhereExpression != "")
                                {
                                    DataRow[] _XMLObjData = _Dt.Select(_WhereExpression);

                                    if (_XMLObjData != null && _XMLObjData.Length > 0)
                                    {
                                        CadObj.ShowMarkingDrawingFile(_XMLObjData[0]["DrawingName"].ToString());
                                        _DrawingName = _XMLObjData[0]["DrawingName"].ToString();
                                        _TempEmpty = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Object Mapping is not available for this Type " + _LibraryType.ToString() + " and for this Marking " + _LibMarkingObject, "Object Mapping", enumMessageIcon.Question, enumMessageButton.Ok);
                }

                #region-Select File-From-List

                // Nothing found: the same picker dialog as in MarkingObjectMapping decides the
                // sheet.
                if (_TempEmpty)
                {
                    GarmeDor.AutoPlan.AuthorDll.Forms.frmSelectDrawingFile _FrmSelDrawingFile = (GarmeDor.AutoPlan.AuthorDll.Forms.frmSelectDrawingFile)Application.OpenForms["frmViewDrawingFile"];
                    if (_FrmSelDrawingFile == null || _FrmSelDrawingFile.IsDisposed)
                    {
                    }
                    else
                    {
                        _FrmSelDrawingFile.Close();
                    }
                    _FrmSelDrawingFile = new GarmeDor.AutoPlan.AuthorDll.Forms.frmSelectDrawingFile();
                    _FrmSelDrawingFile.StartPosition = FormStartPosition.CenterScreen;
                    _FrmSelDrawingFile.Activate();
                    _FrmSelDrawingFile.TopMost = true;
                    _FrmSelDrawingFile.AllDrawingShow = _ChkCode;
                    _FrmSelDrawingFile.ShowDialog();

                    if (_FrmSelDrawingFile.DrawingNameOk)
                    {
                        if (!string.IsNullOrEmpty(_FrmSelDrawingFile.DrawingName))
                        {
                            CadObj.ShowMarkingDrawingFile(_FrmSelDrawingFile.DrawingName);
                            _DrawingName = _FrmSelDrawingFile.DrawingName;
                        }
                        else
                        {
                            _OK = false;
                            return _OK;
                        }
                    }
                    else
                    {
                        GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Select the Drawing File", "Object Mapping", enumMessageIcon.Question, enumMessageButton.Ok);
                        _OK = false;
                        return _OK;
                    }
                }
                #endregion-
            }
            catch (Exception e1)
            {
                GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox(e1.Message.ToString(), "Object Mapping", enumMessageIcon.Question, enumMessageButton.Ok);
                _OK = false;
                return _OK;
            }
            #endregion
            // On success the view zooms to the chosen sheet's drawing bound row, if one is marked.
            if (_OK)
            {
                GarmeDor.AutoPlan.DL.XML.ObjectHandle _SearchXMLObj = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
                System.Data.DataTable _Dt = _SearchXMLObj.Get(Global.DrawingFilePath + _SearchXMLObj.FileName, string.Empty);
                if (_Dt != null && _Dt.Rows.Count > 0)
                {
                    _Dt.DefaultView.RowFilter = "ObjectType='DrawingFile' and ObjectFace='" + _DrawingName + "'";
                    System.Data.DataTable _Dt2 = _Dt.DefaultView.ToTable();
                    if (_Dt2 != null && _Dt2.Rows.Count > 0)
                    {
                        CadObj.ZoomHandleObjects(new string[] { _Dt2.Rows[0]["ObjHandle"].ToString() });
                    }
                }
            }

            return _OK;
        }
        #endregion

        #region Drawing-Functions

        /// <summary>
        /// To Zoom In and Bound according to the Drawing Name
        /// </summary>
        /// <param name="_DrawingName">Drawing Name</param>
        /// <returns>Drawing Name</returns>
        private string DrawingZoomInBound(string _DrawingName)
        {
            // The value returned is the row's DrawingName column, while a given name is matched
            // against ObjectFace.
            string _Result = string.Empty;

            GarmeDor.AutoPlan.DL.XML.ObjectHandle _XML = new GarmeDor.AutoPlan.DL.XML.ObjectHandle();
            System.Data.DataTable _Dt = _XML.Get(Global.DrawingFilePath + _XML.FileName, string.Empty);
            if (_Dt != null && _Dt.Rows.Count > 0)
            {
                // With no name, the first drawing bound (DrawingFile) row decides both the zoom and the returned
                // sheet. An empty result means no bound is marked.
                if (!string.IsNullOrEmpty(_DrawingName))
                    _Dt.DefaultView.RowFilter = "ObjectType='DrawingFile' and ObjectFace='" + _DrawingName + "'";
                else
                    _Dt.DefaultView.RowFilter = "ObjectType='DrawingFile'";

                System.Data.DataTable _Dt2 = _Dt.DefaultView.ToTable();

                if (_Dt2 != null && _Dt2.Rows.Count > 0)
                {
                    // Zooms to the bound polyline before returning its sheet name.
                    CadObj.ZoomHandleObjects(new string[] { _Dt2.Rows[0]["ObjHandle"].ToString() });

                    _Result = _Dt2.Rows[0]["DrawingName"].ToString();
                }
            }

            return _Result;
        }

        #endregion
        #endregion
    }

    #endregion
}
