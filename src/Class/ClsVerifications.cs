/*
 * Measures site, building and floor quantities from the marked drawing objects of the current
 * project and returns them in meters or square meters. Most methods set the shared
 * _Project.ObjType, fetch that type's mark table with GetMarkObjDetails, narrow it with
 * DefaultView.RowFilter, and pass the ObjHandle of matching rows to a CadObj measuring call
 * (VerifyArea, VerifyDistance, VerifyLength). Site-plan results are scaled by DRAFTING_SCALE over
 * SiteplanScaleFactor, squared for areas, while section heights are only converted from drawing
 * units. Measurement handles are either passed to RemoveDrawnLine at once or returned through an
 * out parameter for the caller to handle. _Project must be assigned before any method here is
 * called.
 */
#region NameSpaces
using System;
using System.Linq;
using System.Data;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.CADLibraryBase;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.UserControls.Class;
using System.Windows.Forms;
using GarmeDor.AutoPlan.DL;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Utilities;
using GarmeDor.AutoPlan.AuthorDll.Forms;
#endregion

namespace GarmeDor.AutoPlan.AuthorDll.Class
{
    public static class ClsVerifications
    {
        #region Declaration
        /// <summary>
        /// Shared project context used by every method that reads marks or calls CadObj. Several
        /// methods write its ObjType before calling GetMarkObjDetails, so the value present at that
        /// moment decides which kind of marks the table holds.
        /// </summary>
        public static ProjectMarkDetail _Project;
        #endregion

        #region public static function

        #region Site
        /// <summary>
        /// Measures the site boundary returned by GetSiteBoundary for the given site type. It does
        /// not set _Project.ObjType. The measurement handle is passed out rather than removed, so
        /// the caller owns it; GetShapeofSite, for example, removes it right after the call.
        /// </summary>
        public static double GetSiteArea(out string _Handle,string _TypeofSite="")
        {
            VerifyInfo _Area = new VerifyInfo();
            _Area = _Project.CadObj.VerifyArea(AuthorVerifyCommonFunctions.GetSiteBoundary(_TypeofSite));
            _Handle = _Area.Handle;
            double sqmtr = CommonFunction.GetAreaInSqMeter(_Area.Area, CommonFunction.DRAWING_UNIT);
            // Areas scale by the square of the drafting-to-siteplan ratio. With DRAFTING_SCALE 200
            // and SiteplanScaleFactor 100, a measured 5 sq m becomes 5 * 40000 / 10000 = 20 sq m.
            return (sqmtr * CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE) / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor);
        }
        /// <summary>
        /// Returns the site width when _Width is true and the depth otherwise. The two branches
        /// differ only in the ObjectFace they filter on and in which distance they use on fallback:
        /// MinDistance for width and MaxDistance for depth.
        /// </summary>
        public static double GetPlotWidthAndDepth(bool _Width = false,string _TypeofSite="")
        {
            VerifyInfo _site = new VerifyInfo();
            double result = 0;
            if (_Width)
            {
                _Project.ObjType = DrawingObjectType.Site;
                DataTable _dttemp = _Project.GetMarkObjDetails();
                // If the project has no site marks at all, neither branch reaches the CAD fallback
                // and the result stays 0.
                if (_dttemp != null && _dttemp.Rows.Count > 0)
                {
                    // When a site type is given, the row must also carry it in ObjValue8, so each
                    // site type can hold its own dimension mark.
                    if (string.IsNullOrEmpty(_TypeofSite))
                        _dttemp.DefaultView.RowFilter = "ObjectDir ='Site Dimension' and ObjectFace='Site Width'";
                    else
                        _dttemp.DefaultView.RowFilter = "ObjectDir ='Site Dimension' and ObjectFace='Site Width' and ObjValue8='" + _TypeofSite + "'";
                    DataTable _dt = _dttemp.DefaultView.ToTable();
                    if (_dt != null && _dt.Rows.Count > 0)
                    {
                        // A stored positive ObjLength on the first matching row takes priority
                        // over measuring. A blank or non-positive value falls through to
                        // VerifyPlotWidthAndDepth. Lengths scale linearly, for example 10 m * 200
                        // / 100 = 20 m.
                        if (_dt.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(_dt.Rows[0]["ObjLength"].ToString()) > 0)
                        {
                            result = CommonFunction.GetLengthInMeters(CommonFunction.Val(_dt.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                        }
                        else
                        {
                            // For width, the shorter of the two distances reported by the plot
                            // check is used.
                            _site = _Project.CadObj.VerifyPlotWidthAndDepth(_TypeofSite);
                            result = CommonFunction.GetLengthInMeters(_site.MinDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                        }
                    }
                    else
                    {
                        // Same fallback when no Site Width mark matches the filter.
                        _site = _Project.CadObj.VerifyPlotWidthAndDepth(_TypeofSite);
                        result = CommonFunction.GetLengthInMeters(_site.MinDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                    }
                }
            }
            else
            {
                _Project.ObjType = DrawingObjectType.Site;
                DataTable _dttemp = _Project.GetMarkObjDetails();
                if (_dttemp != null && _dttemp.Rows.Count > 0)
                {
                    if (string.IsNullOrEmpty(_TypeofSite))
                        _dttemp.DefaultView.RowFilter = "ObjectDir ='Site Dimension' and ObjectFace='Site Depth'";
                    else
                        _dttemp.DefaultView.RowFilter = "ObjectDir ='Site Dimension' and ObjectFace='Site Depth' and ObjValue8='" + _TypeofSite + "'";
                    DataTable _dt = _dttemp.DefaultView.ToTable();
                    if (_dt != null && _dt.Rows.Count > 0)
                    {
                        if (_dt.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(_dt.Rows[0]["ObjLength"].ToString()) > 0)
                        {
                            result = CommonFunction.GetLengthInMeters(CommonFunction.Val(_dt.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                        }
                        else
                        {
                            // For depth, the longer of the two reported distances is used, so a
                            // plot measured at 12 and 30 gives depth 30 and width 12.
                            _site = _Project.CadObj.VerifyPlotWidthAndDepth(_TypeofSite);
                            result = CommonFunction.GetLengthInMeters(_site.MaxDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                        }
                    }
                    else
                    {
                        _site = _Project.CadObj.VerifyPlotWidthAndDepth(_TypeofSite);
                        result = CommonFunction.GetLengthInMeters(_site.MaxDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Sums every marked surrendering area on the site and converts the total once at the end.
        /// An empty or missing table returns 0.
        /// </summary>
        public static double GetSiteAreaSurrender(string _Type="")
        {
            VerifyInfo _Area = new VerifyInfo();
            double _totArea = 0;
            _Project.ObjType = DrawingObjectType.Site;
            DataTable _dttemp = _Project.GetMarkObjDetails();
            if (_dttemp != null && _dttemp.Rows.Count > 0)
            {
                // With no type, every surrendering area counts. With a type, only rows whose
                // ObjValue9 equals it are summed.
                if (string.IsNullOrEmpty(_Type))
                    _dttemp.DefaultView.RowFilter = "ObjectFace='Surrendering Area'";
                else
                    _dttemp.DefaultView.RowFilter = "ObjectFace='Surrendering Area' and ObjValue9='" + _Type + "'";
                DataTable _dt = _dttemp.DefaultView.ToTable();
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        _Area = _Project.CadObj.VerifyArea(_dr["ObjHandle"].ToString());
                        _totArea += _Area.Area;
                        // The handle produced by each VerifyArea call is passed to RemoveDrawnLine
                        // inside the loop, so only the numeric total is kept.
                        _Project.CadObj.RemoveDrawnLine(_Area.Handle);
                    }
                }
            }
            
            double sqmtr = CommonFunction.GetAreaInSqMeter(_totArea, CommonFunction.DRAWING_UNIT);
            return ((sqmtr * CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE) /(CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor));

        }
        /// <summary>
        /// Reads the frontage from the first Frontage mark's stored ObjLength only. Unlike the plot
        /// width, it does not fall back to measuring in CAD.
        /// </summary>
        public static double GetFrontage(out string _Handle)
        {
            double frontage = 0;
            _Handle = "";  
            _Project.ObjType = DrawingObjectType.Site;
            DataTable _dttemp = _Project.GetMarkObjDetails();
            if (_dttemp != null && _dttemp.Rows.Count > 0)
            {
                _dttemp.DefaultView.RowFilter = "ObjectDir ='Frontage'";
                DataTable _dt = _dttemp.DefaultView.ToTable();
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    if (_dt.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(_dt.Rows[0]["ObjLength"].ToString()) > 0)
                    {
                        frontage = CommonFunction.GetLengthInMeters(CommonFunction.Val(_dt.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                    }
                    // The handle is returned even when ObjLength was blank or zero, so a caller
                    // can get a handle with a frontage of 0.
                    _Handle = _dt.Rows[0]["ObjHandle"].ToString();
                }
            }
            return frontage;
        }
        /// <summary>
        /// Sums the areas of site deduction marks flagged MULTIPLE in ObjValue12, narrowed by
        /// deduction item (ObjectFace) and/or site type (ObjValue8).
        /// </summary>
        public static double GetSiteDeduction(string _DeductionItem = "", string _TypeofSite = "")
        {
            VerifyInfo _Area = new VerifyInfo();
            double _totArea = 0;
            _Project.ObjType = DrawingObjectType.Site;
            DataTable _dttemp = _Project.GetMarkObjDetails();
            if (_dttemp != null && _dttemp.Rows.Count > 0)
            {
                // The cases are checked in order. An empty site type uses the item filter alone.
                // An empty item with a site type filters by type alone. Otherwise both filters
                // apply.
                if (string.IsNullOrEmpty(_TypeofSite))
                    _dttemp.DefaultView.RowFilter = "ObjectDir='Site Deduction' and ObjectFace='" + _DeductionItem + "' and ObjValue12 = 'MULTIPLE'";
                else if (string.IsNullOrEmpty(_DeductionItem))
                    _dttemp.DefaultView.RowFilter = "ObjectDir='Site Deduction' and ObjValue12 = 'MULTIPLE' and ObjValue8='" + _TypeofSite + "'";
                else
                    _dttemp.DefaultView.RowFilter = "ObjectDir='Site Deduction' and ObjectFace='" + _DeductionItem + "' and ObjValue12 = 'MULTIPLE' and ObjValue8='" + _TypeofSite + "'";
                DataTable _dt = _dttemp.DefaultView.ToTable();
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        _Area = _Project.CadObj.VerifyArea(_dr["ObjHandle"].ToString());
                        _totArea += _Area.Area;
                        // Each measurement handle is passed to RemoveDrawnLine as soon as its area
                        // has been added.
                        _Project.CadObj.RemoveDrawnLine(_Area.Handle);
                    }
                }
            }
            double sqmtr = CommonFunction.GetAreaInSqMeter(_totArea, CommonFunction.DRAWING_UNIT);
            return ((sqmtr * CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE) / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor));
        }
        /// <summary>
        /// Writes one deduction record per marked site deduction area. It walks the static
        /// site-area-type list, then the deduction items for each type, then the matching site
        /// marks. It saves their converted areas through BuildingAreaPreserve and returns nothing.
        /// </summary>
        public static void AddinSiteDeduction()
        {
            VerifyInfo _Area = new VerifyInfo();
            BuildingAreaPreserve _bldgpreserve = new BuildingAreaPreserve();
            DataTable _dtAreaType = null; DataTable _dtDeduction = null; 
            SiteAreaTypeAndSurrenderPurpose _oSiteAreaType = new SiteAreaTypeAndSurrenderPurpose();
            // The area-type and deduction tables come from the static data folder. If that data
            // set is null, both tables stay null and the method does nothing.
            DataSet _dsAreaType = _oSiteAreaType.GetDataSet(Global.DataStaticFilePath + _oSiteAreaType.FileName);
            if (_dsAreaType != null)
            {
                _dtAreaType = _dsAreaType.Tables[_oSiteAreaType.SiteAreaTypeTableName];
                _dtDeduction = _dsAreaType.Tables[_oSiteAreaType.SiteDeductionTableName];
            }
            _Project.ObjType = DrawingObjectType.Site;
            DataTable _dttemp = _Project.GetMarkObjDetails();
            if (_dttemp != null && _dttemp.Rows.Count > 0)
            {
                if (_dtAreaType != null && _dtAreaType.Rows.Count > 0)
                {
                    foreach (DataRow dr in _dtAreaType.Rows)
                    {
                        // Loads this area type into _oSiteAreaType, so that its ID matches the
                        // deduction rows filtered next.
                        _oSiteAreaType.ReadSiteAreaTypeAndSurrenderPurpose(_oSiteAreaType.SiteAreaTypeTableName, dr["KeyName"].ToString());
                        // _oSiteAreaType.ID was just loaded for this KeyName, so this picks only
                        // the deduction items that belong to the current area type.
                        _dtDeduction.DefaultView.RowFilter = "TypeID='" + _oSiteAreaType.ID.ToString() + "'";
                        DataTable _dtDedTemp = _dtDeduction.DefaultView.ToTable();
                        if (_dtDedTemp != null && _dtDedTemp.Rows.Count > 0)
                        {
                            foreach (DataRow dr_ in _dtDedTemp.Rows)
                            {
                                // The filter on the mark table is replaced on every inner pass. A
                                // mark matches when its face is the deduction's display name, it
                                // is flagged MULTIPLE, and its ObjValue8 is the current area
                                // type's KeyName.
                                _dttemp.DefaultView.RowFilter = "ObjectFace='" + dr_["DisplayName"].ToString() + "' and ObjValue12 = 'MULTIPLE' and ObjValue8='" + dr["KeyName"].ToString() + "'";
                                DataTable _dt = _dttemp.DefaultView.ToTable();
                                if (_dt != null && _dt.Rows.Count > 0)
                                {
                                    foreach (DataRow _dr in _dt.Rows)
                                    {
                                        _Area = _Project.CadObj.VerifyArea(_dr["ObjHandle"].ToString());
                                        // The measurement handle is removed before the area is
                                        // converted; only Area is used after this point.
                                        _Project.CadObj.RemoveDrawnLine(_Area.Handle);
                                        double sqmtr = CommonFunction.GetAreaInSqMeter(_Area.Area, CommonFunction.DRAWING_UNIT);
                                        // Uses the same squared-scale conversion as the other site
                                        // areas, so the saved Area is in real-world square meters.
                                        double result = ((sqmtr * CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE) / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor));
                                        // A single BuildingAreaPreserve instance is reused for
                                        // every save, so every field is reassigned before each
                                        // call to keep values from an earlier mark from carrying
                                        // over.
                                        _bldgpreserve.MarkingObjectType = DrawingObjectType.MARKING.ToString();
                                        _bldgpreserve.MarkingObject = dr_["DisplayName"].ToString();
                                        _bldgpreserve.BuildingType = "";
                                        _bldgpreserve.BuildingId = "";
                                        _bldgpreserve.FloorId = "";
                                        _bldgpreserve.DeductionTypeId = _oSiteAreaType.ID;
                                        _bldgpreserve.Area = result;
                                        _bldgpreserve.Height = 0;
                                        _bldgpreserve.Handle = "";                                        
                                        // Saves one record per mark, not one total per deduction
                                        // item. Three marks for the same item therefore give three
                                        // records with the same MarkingObject and DeductionTypeId.
                                        _bldgpreserve.SaveOtherMarkingObjectTypeDeduction();
                                    }

                                }
                            }


                        }
                    }

                }
            }
        }
        #endregion

        #region Building / FloorHeights
        /// <summary>
        /// Sums the floor outline areas that make up building coverage. An empty name covers all
        /// buildings; a name limits the sum to that building. If there are no floor marks the
        /// result stays 0 and no conversion is done.
        /// </summary>
        public static double GetCoverageArea(string _BuildingName)
        {
            VerifyInfo _Area = new VerifyInfo();
            FloorDetails _ofloordetails = new FloorDetails();
            double _totArea = 0; double result = 0;
            _Project.ObjType = DrawingObjectType.FLOOR;
            DataTable _dttemp = _Project.GetMarkObjDetails();
            if (_dttemp != null && _dttemp.Rows.Count > 0)
            {
                if (string.IsNullOrEmpty(_BuildingName))
                {
                    // ToTable(true, "ObjValue4") gives the distinct building names present among
                    // the floor marks, so each building is visited once.
                    DataTable _dt1 = _dttemp.DefaultView.ToTable(true, "ObjValue4");
                    for (int i = 0; i < _dt1.Rows.Count; i++)
                    {
                        // Only floor marks whose ObjectDir equals that building's base-level floor
                        // name are counted. Upper floors do not add to coverage.
                        _dttemp.DefaultView.RowFilter = "ObjectDir='" + _ofloordetails.GetNameInBaseLevelHierarchy(_dt1.Rows[i]["ObjValue4"].ToString()) + "' and ObjValue4='" + _dt1.Rows[i]["ObjValue4"].ToString() + "'";
                        DataTable _dt = _dttemp.DefaultView.ToTable();
                        if (_dt != null && _dt.Rows.Count > 0)
                        {
                            foreach (DataRow _dr in _dt.Rows)
                            {
                                _Area = _Project.CadObj.VerifyArea(_dr["ObjHandle"].ToString());
                                _totArea += _Area.Area;
                                _Project.CadObj.RemoveDrawnLine(_Area.Handle);
                            }
                        }

                    }
                }
                else
                {
                    _dttemp.DefaultView.RowFilter = "ObjectDir='" + _ofloordetails.GetNameInBaseLevelHierarchy(_BuildingName) + "' and ObjValue4='" + _BuildingName + "'";
                    DataTable _dt = _dttemp.DefaultView.ToTable();
                    if (_dt != null && _dt.Rows.Count > 0)
                    {
                        foreach (DataRow _dr in _dt.Rows)
                        {
                            _Area = _Project.CadObj.VerifyArea(_dr["ObjHandle"].ToString());
                            _Project.CadObj.RemoveDrawnLine(_Area.Handle);
                            _totArea += _Area.Area;
                        }
                    }
                }
                double sqmtr = CommonFunction.GetAreaInSqMeter(_totArea, CommonFunction.DRAWING_UNIT);
                // The sum of all buildings' raw areas is converted once, which gives the same
                // result as converting each building's area separately.
                result = (sqmtr * (CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE)) / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor);
            }
            return result;
        }
        /// <summary>
        /// Measures building height on the section drawing between two marked lines of the named
        /// building. Which lines are used depends on Global.ClientName. Only the first two rows of
        /// the filtered table are measured.
        /// </summary>
        public static double GetBuildingHeight(string _BuildName, out string _Handle)
        {
            double result = 0;_Handle = "";
            VerifyInfo _SlabBottom = new VerifyInfo();
            _Project.ObjType = DrawingObjectType.SECTION;
            DataTable _dttemp = _Project.GetMarkObjDetails();
            _dttemp = _dttemp.DefaultView.ToTable();
            if (_dttemp != null && _dttemp.Rows.Count > 0)
            {
                // For this client, height runs from the roof line down to the slab bottom of
                // BASEMENT 1 when the building has a basement. Without a basement, it runs to the
                // floor level of the base-level floor.
                if (Global.ClientName == "CALRERO")
                {
                    FloorDetails _oFloorDetails = new FloorDetails();
                    int basementcnt = 0;
                    if (_oFloorDetails.IsBasementAvailable(_BuildName))
                        basementcnt = Math.Abs(_oFloorDetails.GetFloorMaxLevel(Global.DrawingFilePath, _BuildName, "BASEMENT"));
                    if (basementcnt > 0)
                        _dttemp.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.SECTION.ToString() + "' and ObjValue4='" + _BuildName + "' and (ObjectFace='ROOFLINE' or (ObjectFace='SLABBOTTOMLEVEL' and Objvalue3='BASEMENT 1'))";
                    else
                        _dttemp.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.SECTION.ToString() + "' and ObjValue4='" + _BuildName + "' and (ObjectFace='ROOFLINE' or (ObjectFace='FLOORLEVEL' and Objvalue3='" + _oFloorDetails.GetNameInBaseLevelHierarchy(_BuildName) + "'))";
                    _dttemp = _dttemp.DefaultView.ToTable();
                }
                else
                {
                    // For all other clients, height is the distance between the ground line and
                    // the roof line.
                    _dttemp.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.SECTION.ToString() + "' and ObjValue4='" + _BuildName + "' and (ObjectFace='GROUNDLINE' or ObjectFace='ROOFLINE') ";
                    _dttemp = _dttemp.DefaultView.ToTable();
                }
                // With fewer than two matching lines no distance is measured, and the unmeasured
                // VerifyInfo created at the top supplies MinDistance and Handle.
                if (_dttemp != null && _dttemp.Rows.Count > 1)
                {
                    _SlabBottom = _Project.CadObj.VerifyDistance(_dttemp.Rows[0]["ObjHandle"].ToString(), _dttemp.Rows[1]["ObjHandle"].ToString(), true);
                }
                // Section lengths are only converted from drawing units; the site-plan scale
                // factors are not applied to heights.
                result = CommonFunction.GetLengthInMeters(_SlabBottom.MinDistance, CommonFunction.DRAWING_UNIT);
                _Handle = _SlabBottom.Handle;
                // For these two client values, a project-based deduction is subtracted and an
                // excess height is added. A 21 m raw height with a 1.5 m deduction and 0.5 m
                // excess returns 20 m.
                if (Global.ClientName == "CALMEVEL" || Global.ClientName == "ELNELIA")
                {
                    result = result - ProjectBasedFunctions.BuildingHeightDeduction(_Project, _BuildName); 
                    result = result + ProjectBasedFunctions.ExcessHeighttoBuildingHeight(_Project, _BuildName);
                }
            }
            return result;
        }
        /// <summary>
        /// Returns how far the base-level floor sits from the ground line on the section, with a
        /// sign. The value is positive when the floor line lies above the ground line and negative
        /// when it lies below.
        /// </summary>
        public static double GetProjectionOfBasementHeight(string _BuildingName, out string _Handle)
        {
            VerifyInfo _SlabBottom = new VerifyInfo(); FloorDetails _oFloorDetails = new FloorDetails();
            _Handle = "";double result = 0;
            bool _IsClosed = false;
            _Project.ObjType = DrawingObjectType.SECTION;
            DataTable _dttemp = _Project.GetMarkObjDetails();
            if (_dttemp != null && _dttemp.Rows.Count > 0)
            {

                _dttemp.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.SECTION.ToString() + "' and ObjValue4='" + _BuildingName + "' and (ObjectFace='GROUNDLINE' or (ObjectFace='FLOORLEVEL'  and ObjValue3='" + _oFloorDetails.GetNameInBaseLevelHierarchy(_BuildingName) + "'))";
                // Sorting by ObjectFace ascending puts FLOORLEVEL before GROUNDLINE, so row 0 is
                // the floor line and row 1 is the ground line.
                _dttemp.DefaultView.Sort = "ObjectFace Asc ";
                _dttemp = _dttemp.DefaultView.ToTable();
                if (_dttemp != null && _dttemp.Rows.Count > 1)
                {
                    _SlabBottom = _Project.CadObj.VerifyDistance(_dttemp.Rows[0]["ObjHandle"].ToString(), _dttemp.Rows[1]["ObjHandle"].ToString(), true);
                    result = _SlabBottom.MinDistance;
                    _Handle = _SlabBottom.Handle;
                    double y_axisMinusZero = 0; double y_axisMinusOne = 0;
                    double[] x_axisMinusZero = _Project.CadObj.GetLineCoordinates(_dttemp.Rows[0]["ObjHandle"].ToString(), ref _IsClosed);
                    double[] x_axisMinusOne = _Project.CadObj.GetLineCoordinates(_dttemp.Rows[1]["ObjHandle"].ToString(), ref _IsClosed);
                    // Element 1 of each coordinate array is used as the line's vertical position.
                    // A null array leaves that position at 0.
                    if (x_axisMinusZero != null) y_axisMinusZero = CommonFunction.Val(x_axisMinusZero[1].ToString());
                    if (x_axisMinusOne != null) y_axisMinusOne = CommonFunction.Val(x_axisMinusOne[1].ToString());
                    // Example: floor at y=100 and ground at y=250 are 150 drawing units apart;
                    // because 100 < 250 the result becomes -150 before conversion.
                    if (y_axisMinusZero < y_axisMinusOne)
                    {
                        result = -1 * result;
                    }                
                }                
            }
            // The conversion is applied on return, so the 0 produced when fewer than two lines
            // match passes through unchanged.
            return CommonFunction.GetLengthInMeters(result, CommonFunction.DRAWING_UNIT);
        }
        /// <summary>
        /// Measures from the building's ground line to the slab bottom of the named floor. It
        /// returns 0 with an empty handle when either line is missing.
        /// </summary>
        public static double GetFloorHeight(string _BuildingName, string _FloorName, out string _Handle)
        {     
            double result = 0;
            _Handle = string.Empty;
            VerifyInfo _SlabBottom = new VerifyInfo();
            _Project.ObjType = DrawingObjectType.SECTION;
            DataTable _dttemp = _Project.GetMarkObjDetails();
            if (_dttemp != null && _dttemp.Rows.Count > 0)
            {
                _dttemp = _Project.GetMarkObjDetails(); 
                // This ground line filter has no ObjectType clause; it relies on the table having
                // been fetched with ObjType set to SECTION.
                _dttemp.DefaultView.RowFilter = "ObjValue4='" + _BuildingName + "' and ObjectFace='GROUNDLINE'";
                DataTable _dttemp1 = _dttemp.DefaultView.ToTable();
                _dttemp.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.SECTION.ToString() + "' and ObjValue4='" + _BuildingName + "' and ObjValue3='" + _FloorName + "' and ObjectFace='SLABBOTTOMLEVEL'";
                DataTable _dttemp2 = _dttemp.DefaultView.ToTable(); 
                if (_dttemp2 != null && _dttemp2.Rows.Count > 0 && _dttemp1 != null && _dttemp1.Rows.Count > 0)
                {
                    // Only the first ground line row and the first slab bottom row are paired if
                    // several match.
                    _SlabBottom = _Project.CadObj.VerifyDistance(_dttemp1.Rows[0]["ObjHandle"].ToString(), _dttemp2.Rows[0]["ObjHandle"].ToString(), true);
                    result = CommonFunction.GetLengthInMeters(_SlabBottom.MinDistance, CommonFunction.DRAWING_UNIT);
                    _Handle = _SlabBottom.Handle;
                }
            }
            return result;
        }
        /// <summary>
        /// Clear height is the distance between the named floor's floor level and its slab bottom.
        /// The two rows are taken in table order, which does not matter since only MinDistance is
        /// read.
        /// </summary>
        public static double GetFloorClearHeight(string _BuildingName, string _FloorName, out string _Handle)
        {
            double result = 0;
            _Handle = string.Empty;
            VerifyInfo _SlabBottom = new VerifyInfo();
            _Project.ObjType = DrawingObjectType.SECTION;
            DataTable _dttemp = _Project.GetMarkObjDetails();
            if (_dttemp != null && _dttemp.Rows.Count > 0)
            {
                _dttemp.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.SECTION.ToString() + "' and ObjValue4='" + _BuildingName + "'  and ObjValue3='" + _FloorName + "' and (ObjectFace='SLABBOTTOMLEVEL' or ObjectFace='FLOORLEVEL') ";
                DataTable _dttemp1 = _dttemp.DefaultView.ToTable();
                // The filter expects one SLABBOTTOMLEVEL and one FLOORLEVEL row for the floor. Two
                // rows of the same face would also pass this check and be measured against each
                // other.
                if (_dttemp1 != null && _dttemp1.Rows.Count > 1)
                {
                    _SlabBottom = _Project.CadObj.VerifyDistance(_dttemp1.Rows[0]["ObjHandle"].ToString(), _dttemp1.Rows[1]["ObjHandle"].ToString(), true);
                    result = CommonFunction.GetLengthInMeters(_SlabBottom.MinDistance, CommonFunction.DRAWING_UNIT);
                    _Handle = _SlabBottom.Handle;
                }
            }
            return result;
        }
        /// <summary>
        /// Head room is the distance between the named floor's floor level and its head room level
        /// line. It follows the same two-row rule as the clear height.
        /// </summary>
        public static double GetHeadRoomHeight(string _BuildingName, string _FloorName, out string _Handle)
        {
            double result = 0;
            _Handle = string.Empty;
            VerifyInfo _FloorLvl = new VerifyInfo();
            _Project.ObjType = DrawingObjectType.SECTION;
            DataTable _dttemp = _Project.GetMarkObjDetails();

            if (_dttemp != null && _dttemp.Rows.Count > 0)
            {
                _dttemp.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.SECTION.ToString() + "' and ObjValue4='" + _BuildingName + "'  and ObjValue3='" + _FloorName + "' and (ObjectFace='HEADROOMLEVEL' or ObjectFace='FLOORLEVEL') ";
                DataTable _dttemp1 = _dttemp.DefaultView.ToTable();
                if (_dttemp1 != null && _dttemp1.Rows.Count > 1)
                {
                    _FloorLvl = _Project.CadObj.VerifyDistance(_dttemp1.Rows[0]["ObjHandle"].ToString(), _dttemp1.Rows[1]["ObjHandle"].ToString(), true);
                    result = CommonFunction.GetLengthInMeters(_FloorLvl.MinDistance, CommonFunction.DRAWING_UNIT);
                    _Handle = _FloorLvl.Handle;
                }
            }
            return result;
        }
        /// <summary>
        /// Computes a floor's reduced level: the ground line's reduced level plus the signed
        /// section distance from the ground line to that floor's floor level line.
        /// </summary>
        public static double GetRLofFloor(string _BuildingName, string _FloorName)
        {
            double rlValue = 0; double FRLvalue = 0;double MPLvalue = 0;
            VerifyInfo _FloorLvl = new VerifyInfo();
            bool _IsClosed = false;

            _Project.ObjType = DrawingObjectType.SECTION;
            DataTable _dttemp = _Project.GetMarkObjDetails();
            if (_dttemp != null && _dttemp.Rows.Count > 0)
            {
                _dttemp.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.SECTION.ToString() + "' and ObjValue4='" + _BuildingName + "' and ObjectFace='GROUNDLINE'";
                DataTable _dttemp1 = _dttemp.DefaultView.ToTable();
                if (_dttemp1 != null && _dttemp1.Rows.Count > 0)
                {
                    // The ground line's reduced level is stored as a number in its ObjectDir
                    // field. If that field does not parse or no ground line exists, Val's result
                    // is used as the base value.
                    FRLvalue = CommonFunction.Val(_dttemp1.Rows[0]["ObjectDir"].ToString());
                }
                // Because 'and' binds tighter than 'or', this matches either the named floor's
                // FLOORLEVEL line of this building or this building's GROUNDLINE.
                _dttemp.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.SECTION.ToString() + "' and ObjectFace='FLOORLEVEL' and ObjValue4='" + _BuildingName + "' and ObjValue3='" + _FloorName + "'  or (ObjectFace='GROUNDLINE' and ObjValue4='" + _BuildingName + "')";
                // Sorting descending puts GROUNDLINE first and FLOORLEVEL second, so row 0 is
                // ground and row 1 is the floor.
                _dttemp.DefaultView.Sort = "ObjectFace DESC";
                DataTable _dttemp2 = _dttemp.DefaultView.ToTable();
                if (_dttemp2 != null && _dttemp2.Rows.Count >=2)
                {
                    _FloorLvl = _Project.CadObj.VerifyDistance(_dttemp2.Rows[0]["ObjHandle"].ToString(), _dttemp2.Rows[1]["ObjHandle"].ToString(), true);
                    MPLvalue = CommonFunction.GetLengthInMeters(_FloorLvl.MinDistance, CommonFunction.DRAWING_UNIT);
                    double[] x_axisMinusZero = _Project.CadObj.GetLineCoordinates(_dttemp2.Rows[0]["ObjHandle"].ToString(), ref _IsClosed);
                    double[] x_axisMinusOne = _Project.CadObj.GetLineCoordinates(_dttemp2.Rows[1]["ObjHandle"].ToString(), ref _IsClosed); 
                    if (x_axisMinusZero != null && x_axisMinusOne != null)
                    {
                        // When the ground line sits higher than the floor line, the floor is below
                        // ground and the distance is negated.
                        if (CommonFunction.Val(x_axisMinusZero[1].ToString()) > CommonFunction.Val(x_axisMinusOne[1].ToString()))
                        {
                            MPLvalue = -1 * MPLvalue;
                        }
                    }
                    if(_FloorLvl.Handle!=null)
                        _Project.CadObj.RemoveDrawnLine(_FloorLvl.Handle);
                    // Example: ground reduced level 100.0 and the floor 3.2 m above ground gives
                    // 103.2; a basement 3 m below gives 97.0.
                    rlValue = FRLvalue + MPLvalue;
                }
            }
            return rlValue;
        }
        /// <summary>
        /// Returns the shortest length among the marks of the given object type whose ObjValue2
        /// equals _Name. It keeps the handle of that shortest measurement and removes the others.
        /// For lengths 5, 3 and 4 the result is 3, and the handles of 5 and 4 are removed.
        /// </summary>
        public static double GetMeansofAccessPathwayLength(DrawingObjectType _ObjectType, string _Name, out string _Handle)
        {
            double result = 0;
            _Handle = "";
            VerifyInfo _LengthInfo = new VerifyInfo();
            _Project.ObjType = _ObjectType;
            DataTable _dttemp = _Project.GetMarkObjDetails();
            if (_dttemp != null && _dttemp.Rows.Count > 0)
            {
                _dttemp.DefaultView.RowFilter = "ObjectType='" + _ObjectType.ToString() + "' and ObjValue2='" + _Name + "'";
                DataTable _dttemp1 = _dttemp.DefaultView.ToTable();
                if (_dttemp1 != null && _dttemp1.Rows.Count > 0)
                {
                    foreach (DataRow _Dr in _dttemp1.Rows)
                    {
                        _LengthInfo = _Project.CadObj.VerifyLength(_Dr["ObjHandle"].ToString());
                        double _val = _LengthInfo.MinDistance;
                        // A result of 0 counts as not yet set, so a zero-length measurement is
                        // replaced by the next row's length.
                        if (result != 0)
                        {
                            if (result > _val)
                            {
                                result = _val;
                                if (_Handle == "")
                                    _Handle = _LengthInfo.Handle;
                                else
                                {
                                    // A new minimum was found, so the previously kept handle is
                                    // removed before this one is kept.
                                    _Project.CadObj.RemoveDrawnLine(_Handle);
                                    _Handle = _LengthInfo.Handle;
                                }
                            }
                            else
                            {
                                // This length is not shorter than the current minimum, so its
                                // handle is removed at once.
                                _Project.CadObj.RemoveDrawnLine(_LengthInfo.Handle);
                            }
                        }
                        else
                        {
                            result = _val;
                            _Handle = _LengthInfo.Handle;
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region RoofArea / Open Terrace 
        /// <summary>
        /// Sums the Area values saved for roof/open terrace items in the drawing's building-area
        /// data set. Empty building or floor names widen the sum to all buildings or all floors.
        /// </summary>
        public static double GetRooforOpenterraceArea(string _BuildingName,string _FloorName,string _Type,string _Name)
        {
            double result = 0; BuildingAreaPreserve _bap = new BuildingAreaPreserve();
            // This reads from the drawing's folder, not the static data folder, so it returns
            // values saved for this drawing. If the consolidated table is absent, the result is 0.
            DataSet _dspreserve = _bap.GetDataSet(Global.DrawingFilePath + _bap.FileName);
            DataTable _dt = null;
            if (_dspreserve.Tables.Contains(_bap.BuildingAreaItemConsolidateandFloorSplitTableName))
            {
                _dt = _dspreserve.Tables[_bap.BuildingAreaItemConsolidateandFloorSplitTableName];
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    string roofterrace = "Roofopenterrace";
                    string _Filter = "MarkingObjectType='" + DrawingObjectType.AREA.ToString() + "' and MarkingObject ='" + roofterrace + "'";
                    
                    if (_BuildingName != "")
                    {
                        _Filter = _Filter + " and BuildingId ='" + _BuildingName + "'";
                    }                    
                    if (_FloorName != "")
                    {
                        _Filter = _Filter + " and FloorId = '" + _FloorName + "'";
                    }
                    _dt.DefaultView.RowFilter = _Filter;
                    DataTable _dt1 = _dt.DefaultView.ToTable();
                    if (_dt1 != null && _dt1.Rows.Count > 0)
                    {
                        for (int j = 0; j < _dt1.Rows.Count; j++)
                        {
                            // Area values are already in square meters when stored, so they are
                            // summed without conversion. Values that Val cannot parse add Val's
                            // result.
                            result = result + CommonFunction.Val(_dt1.Rows[j]["Area"].ToString());
                        }
                    }
                }
            }
            return result;
        }
        #endregion
        /// <summary>
        /// Measures the distance from the gross site boundary edge on the given side to that side's
        /// setback line and scales it as a site-plan length. Returns 0 when either handle is
        /// missing.
        /// </summary>
        public static double GetSetbackLine(string _Direction)
        {
            double result = 0;
            VerifyInfo _distance = new VerifyInfo();
            string _sitehandle = AuthorVerifyCommonFunctions.GetSiteHandle(_Direction,"GROSS");
            string setbackhandle = ClsMarkCommonFunctions.GetSetbackHandle(_Direction);
            if (!string.IsNullOrEmpty(_sitehandle) && !string.IsNullOrEmpty(setbackhandle))
            {
                _distance = _Project.CadObj.VerifyDistance(_sitehandle, setbackhandle, false);
                result = CommonFunction.GetLengthInMeters(_distance.MinDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                // The handle of the measured distance is passed to RemoveDrawnLine once the value
                // has been read.
                _Project.CadObj.RemoveDrawnLine(_distance.Handle);
            }
            return result;
        }
        /// <summary>
        /// Returns true if any site edge mark on the Left or Right side has ObjValue5 containing
        /// ROAD, and false when there are no site marks or none match.
        /// </summary>
        public static bool IsPlotReName()
        {
            bool _result=false;
            _Project.ObjType = DrawingObjectType.Site;
            DataTable _dttemp = _Project.GetMarkObjDetails();
            if (_dttemp != null && _dttemp.Rows.Count > 0)
            {
                _dttemp.DefaultView.RowFilter = "ObjectDir='Site' and ObjValue5 Like '%ROAD%' and (ObjectFace='Left' or ObjectFace='Right')";
                DataTable _dt = _dttemp.DefaultView.ToTable();
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    _result = true;
                }
            }
            return _result;
        }

        /// <summary>
        /// Returns the area of the box produced by GetObstructionBox around the gross site
        /// boundary, scaled like the other site areas.
        /// </summary>
        public static double GetSiteBoundingBoxArea()
        {
            VerifyInfo _Area = new VerifyInfo();
            string _ActualSiteBoundary = AuthorVerifyCommonFunctions.GetSiteBoundary("GROSS");
            string _BoundingBoxHandle = _Project.CadObj.GetObstructionBox(_ActualSiteBoundary);
            _Area = _Project.CadObj.VerifyArea(_BoundingBoxHandle);
            // Both the box created for this measurement and the area measurement's own handle are
            // passed to RemoveDrawnLine, so nothing drawn here is kept.
            _Project.CadObj.RemoveDrawnLine(_BoundingBoxHandle);
            _Project.CadObj.RemoveDrawnLine(_Area.Handle);
            double sqmtr = CommonFunction.GetAreaInSqMeter(_Area.Area, CommonFunction.DRAWING_UNIT);
            return (sqmtr * CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE) / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor);
        }

        /// <summary>
        /// Classifies the site as regular or irregular by how much its bounding box exceeds the
        /// real gross site area. The limit is a percentage read from the plot identification
        /// settings. A percentage of 0 or less always gives Regular Site.
        /// </summary>
        public static string GetShapeofSite()
        {
            string _ShapeOfSite = string.Empty;            
            IrregularPlotIdentification _irregularPlotidentification = new IrregularPlotIdentification();
            _irregularPlotidentification.ReadIrregularPlotIdentification(true);
            if (_irregularPlotidentification.SiteAreaAllowedPercentage > 0)
            {
                string site = "";
                double _SiteAreaActual = GetSiteArea(out site, "GROSS");
                // GetSiteArea leaves its handle for the caller, so it is passed to RemoveDrawnLine
                // here before the bounding box is measured.
                _Project.CadObj.RemoveDrawnLine(site);
                double _SiteBoundingBoxArea = GetSiteBoundingBoxArea();
                double _SiteBoundingBoxArea_site = _SiteBoundingBoxArea - _SiteAreaActual;
                // Example: site 400 sq m, bounding box 500 sq m, allowed 20 percent. The excess is
                // 100, the limit is 20 * 400 / 100 = 80, and 100 >= 80 gives Irregular Site.
                if (_SiteBoundingBoxArea_site >= (_irregularPlotidentification.SiteAreaAllowedPercentage * _SiteAreaActual / 100))
                    _ShapeOfSite = "Irregular Site";
                else
                    _ShapeOfSite = "Regular Site";
            }
            else
            {
                _ShapeOfSite = "Regular Site";
            }
            return _ShapeOfSite;
        }
        #endregion
    }
}
