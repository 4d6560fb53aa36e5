/*
 * Computes deduction, height and area figures for building verification from marked drawing
 * objects, and checks that required marks exist. Most methods set _Project.ObjType and call
 * GetMarkObjDetails to get marking rows. They narrow those rows with DataView RowFilter strings on
 * ObjectType, ObjValue2 to ObjValue5 and ObjectFace, then measure the matching CAD handles through
 * _Project.CadObj and remove the lines each measurement draws. Measured values are rounded with
 * ToRoundingString followed by Val, and many methods also save a record through
 * BuildingAreaPreserve or VerificationAdditionalDetails as a side effect. CoverageDeduction drives
 * the private per-building coverage helpers, and the two Compare methods share the counting logic
 * in EqualValueCount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using GarmeDor.AutoPlan.DL.XML;
using Base = GarmeDor.AutoPlan.DL.XML.Base;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.UserControls;
using GarmeDor.AutoPlan.AuthorDll.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Class
{
    /// <summary>
    /// Holds only static methods and no fields of its own. State comes from the passed
    /// ProjectMarkDetail, the Global settings and the data files read and written through the
    /// data-layer classes.
    /// </summary>
    public class ProjectBasedFunctions
    {

        /// <summary>
        /// Compare Left Lift Marking and Deduction Area
        /// </summary>
        /// <param name="_IDChangedDeductionArea">This values changed to Identified</param>
        /// <param name="_Project">Project detail</param>
        /// <param name="_BuildName">Building Name</param>
        /// <param name="_FloorName">Floor Name</param>
        /// <param name="_AllDeductionArea">Deduction</param>
        /// <returns>New Deduction List </returns>
        public static List<double> CompareLiftMarkingandDeductionArea(out List<double> _IDChangedDeductionArea, ProjectMarkDetail _Project, string _BuildName, string _FloorName, List<double> _AllDeductionArea)
        {
            // Receives every deduction value that is matched against a lift area and therefore not
            // returned. It is always assigned, even when no marks exist.
            _IDChangedDeductionArea = new List<double>();
            List<double> _RetDeductionArea = new List<double>();
            List<double> _MarkingArea = new List<double>();
            // ObjType is set on the caller's project object right before GetMarkObjDetails. Other
            // methods here change the same property, so the project keeps whichever type was set
            // last.
            _Project.ObjType = DrawingObjectType.LIFTLEFT;
            DataTable _DtMarking = _Project.GetMarkObjDetails();
            if (_DtMarking != null && _DtMarking.Rows.Count > 0)
            {
                // Keeps only LIFTLEFT area marks of this building whose ObjValue3 starts with the
                // floor name followed by "~". For example, floor "FIRST" matches "FIRST~1" but not
                // "FIRSTA~1".
                _DtMarking.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.LIFTLEFT.ToString() + "' and ObjValue4='" + _BuildName + "' and ObjectFace='Area' and ObjValue3 Like'" + _FloorName + "~%'";
                DataTable _MarkArea = _DtMarking.DefaultView.ToTable();
                for (int i = 0; i < _MarkArea.Rows.Count; i++)
                {
                    // Each mark is measured by its handle, and the line drawn for that check is
                    // removed straight away so it does not stay in the drawing.
                    VerifyInfo _Info = _Project.CadObj.VerifyArea(_MarkArea.Rows[i]["ObjHandle"].ToString());
                    _Project.CadObj.RemoveDrawnLine(_Info.Handle);
                    // The area is rounded through the same string round-trip used elsewhere,
                    // because EqualValueCount compares with exact equality and unrounded areas
                    // would rarely match a deduction value.
                    _MarkingArea.Add(CommonFunction.Val(CommonFunction.ToRoundingString(_Info.Area)));
                }
                // Treats both lists as multisets: a deduction value is kept only as many times as
                // it occurs beyond its count among lift areas. Example: deductions [10, 10, 10, 5]
                // and lift areas [10] give inLift 1 and total 3 for 10, so the first two 10s are
                // kept and the third goes to the changed list. 5 is not a lift area, so it is
                // kept. The result is [10, 10, 5], and the changed list is [10].
                foreach (double _Deduct in _AllDeductionArea)
                {
                    bool _IsChanged = false;
                    // The counts are recomputed for every element. _RetDeductionCount grows as
                    // copies are added, and that growth caps how many copies of a value pass
                    // through.
                    int _DeductionCountInLift = EqualValueCount(_Deduct, _MarkingArea.ToArray());
                    int _TotalDeduction = EqualValueCount(_Deduct, _AllDeductionArea.ToArray());
                    int _RetDeductionCount = EqualValueCount(_Deduct, _RetDeductionArea.ToArray());

                    // This branch applies when the value is a lift area but occurs more often
                    // among the deductions. If total is not greater than inLift, for example one
                    // deduction of 10 and two lift areas of 10, no copy is kept and every copy
                    // goes to the changed list.
                    if (_MarkingArea.ToArray().Contains(_Deduct) && _TotalDeduction > _DeductionCountInLift)
                    {
                        // Limits kept copies to total minus inLift. A later copy fails this test
                        // once enough copies have been added.
                        if (_RetDeductionCount < _TotalDeduction - _DeductionCountInLift)
                        {
                            _RetDeductionArea.Add(_Deduct);
                            _IsChanged = true;
                        }
                    }
                    // Contains being false and a count of zero are the same condition here. A
                    // value absent from the lift areas is always kept.
                    if (!_MarkingArea.ToArray().Contains(_Deduct) && _DeductionCountInLift == 0)
                    {
                        _RetDeductionArea.Add(_Deduct);
                        _IsChanged = true;
                    }
                    // A value that neither branch kept is reported through the out list, so each
                    // input element ends up in exactly one of the two lists.
                    if (!_IsChanged)
                    {
                        _IDChangedDeductionArea.Add(_Deduct);
                    }
                }
            }
            else
            {
                // With no marks at all, the caller's own list instance is returned unchanged and
                // the out list stays empty. When marks exist but none pass the filter, every value
                // is instead copied into a new list.
                _RetDeductionArea = _AllDeductionArea;
            }
            return _RetDeductionArea;
        }
        /// <summary>
        /// Counts the elements exactly equal to _Val with no tolerance, so 10.0 and 10.001 do not
        /// match. It returns 0 for an empty array.
        /// </summary>
        private static int EqualValueCount(double _Val, double[] _Array)
        {
            int _EqCount = 0;
            for (int i = 0; i < _Array.Length; i++)
            {
                if (_Array[i] == _Val)
                {
                    _EqCount++;
                }
            }
            return _EqCount;
        }
        /// <summary>
        /// Get Building HeightDeduction  Result Need add in Deduction Area as as reduce in Building Height
        /// </summary>
        /// <param name="_Project">Project Detail</param>
        /// <param name="_BuildName">Building Name</param>
        /// <returns>Building HeightDeduction value</returns>
        public static double BuildingHeightDeduction(ProjectMarkDetail _Project, string _BuildName)
        {
            // The result is the capped plinth projection height, plus the stilt clear height when
            // the stilt headroom is at most 2.4. Both parts are also saved as
            // BUILDINGHEIGHTDEDUCTION records.
            double _RetVal = 0;
            BuildingAreaPreserve _BuildingAreaPreserve = new BuildingAreaPreserve();
            FloorDetails _FloorDetails = new FloorDetails();
            // The basement level count is the absolute value of the maximum basement level. It
            // stays 0 when IsBasementAvailable is false, and that chooses the smaller cap below.
            int _BaseFloor = 0;
            if (_FloorDetails.IsBasementAvailable(_BuildName))
                _BaseFloor = Math.Abs(_FloorDetails.GetFloorMaxLevel(Global.DrawingFilePath, _BuildName, "BASEMENT"));

            string _Handle = "";

            // The measurement returns the handle of the line it drew through the out parameter,
            // and that line is removed next.
            double _BasementHeight = CommonFunction.Val(CommonFunction.ToRoundingString(ClsVerifications.GetProjectionOfBasementHeight(_BuildName, out _Handle)));
            _Project.CadObj.RemoveDrawnLine(_Handle);
            // With no basement levels the plinth part is capped at 0.45, otherwise at 1.2. For
            // example, a measured 0.6 gives 0.45 without a basement and 0.6 with one, and 1.5 with
            // a basement gives 1.2.
            if (_BaseFloor == 0)
            {
                if (_BasementHeight <= 0.45)
                    _RetVal = _BasementHeight;
                else
                    _RetVal = 0.45;
            }
            else
            {
                if (_BasementHeight <= 1.2)
                    _RetVal = _BasementHeight;
                else
                    _RetVal = 1.2;
            }
            //Plinth Height
            _BuildingAreaPreserve.MarkingObjectType = DrawingObjectType.BUILDINGHEIGHTDEDUCTION.ToString();
            // The plinth record is saved even when the capped height is 0, with Area 0 and
            // DeductionTypeId 2. The same preserve object is reused for the stilt record, so every
            // field is set again before each save.
            _BuildingAreaPreserve.MarkingObject = "Plinth Height";
            _BuildingAreaPreserve.BuildingType = "";
            _BuildingAreaPreserve.BuildingId = _BuildName;
            _BuildingAreaPreserve.FloorId = "";
            _BuildingAreaPreserve.DeductionTypeId = 2;
            _BuildingAreaPreserve.Area = 0;
            _BuildingAreaPreserve.Height = _RetVal;
            _BuildingAreaPreserve.Handle = "";
            _BuildingAreaPreserve.SaveOtherMarkingObjectTypeDeduction();

            // The stilt part is added only when IsStiltAvailable reports a stilt for this
            // building.
            int _StiltCount = 0;
            if (_FloorDetails.IsStiltAvailable(_BuildName))
            {
                string _Handle1 = string.Empty;
                string _Handle2 = string.Empty;
                double _ClearHeight = 0;
                double _HeadRoomHeight = 0;
                _StiltCount = Math.Abs(_FloorDetails.GetFloorMaxLevel(Global.DrawingFilePath, _BuildName, "STILT"));
                // A maximum stilt level of 0 means the floor is looked up as "STILT". Otherwise
                // "STILT 1" is used, so only the first stilt floor is measured even when several
                // exist.
                if (_StiltCount == 0)
                {
                    _HeadRoomHeight = CommonFunction.Val(CommonFunction.ToRoundingString(ClsVerifications.GetHeadRoomHeight(_BuildName, DrawingFloorType.STILT.ToString(), out _Handle2)));
                    _ClearHeight = CommonFunction.Val(CommonFunction.ToRoundingString(ClsVerifications.GetFloorClearHeight(_BuildName, DrawingFloorType.STILT.ToString(), out _Handle1)));
                }
                else
                {
                    _HeadRoomHeight = CommonFunction.Val(CommonFunction.ToRoundingString(ClsVerifications.GetHeadRoomHeight(_BuildName, DrawingFloorType.STILT.ToString() + " 1", out _Handle2)));
                    _ClearHeight = CommonFunction.Val(CommonFunction.ToRoundingString(ClsVerifications.GetFloorClearHeight(_BuildName, DrawingFloorType.STILT.ToString() + " 1", out _Handle1)));
                }
                // Both measurement lines are removed whichever branch produced them.
                _Project.CadObj.RemoveDrawnLine(_Handle1);
                _Project.CadObj.RemoveDrawnLine(_Handle2);
                // A missing or zero headroom falls back to the clear height, so that value alone
                // decides the test below.
                if (_HeadRoomHeight <= 0)
                    _HeadRoomHeight = _ClearHeight;
                // Example: plinth 0.45, stilt clear height 2.2 and headroom 2.3 give 2.65. A
                // headroom of 2.5 leaves only 0.45 and saves no stilt record.
                if (_HeadRoomHeight <= 2.4)
                {
                    _RetVal += _ClearHeight;
                    //Parking Clear height
                    _BuildingAreaPreserve.MarkingObjectType = DrawingObjectType.BUILDINGHEIGHTDEDUCTION.ToString();
                    _BuildingAreaPreserve.MarkingObject = "Clear Height of Stilt";
                    _BuildingAreaPreserve.BuildingType = "";
                    _BuildingAreaPreserve.BuildingId = _BuildName;
                    _BuildingAreaPreserve.FloorId = "";
                    _BuildingAreaPreserve.DeductionTypeId = 2;
                    _BuildingAreaPreserve.Area = 0;
                    _BuildingAreaPreserve.Height = _ClearHeight;
                    _BuildingAreaPreserve.Handle = "";
                    _BuildingAreaPreserve.SaveOtherMarkingObjectTypeDeduction();
                }
            }

            // The returned value is the same sum whose parts were saved above.
            return _RetVal;
        }
        /// <summary>
        /// Get Excess height to Building Height to reduce in Building Height
        /// </summary>
        /// <param name="_Project">Project Detail</param>
        /// <param name="_BuildName">Building Name</param>
        /// <returns>height value</returns>
        public static double ExcessHeighttoBuildingHeight(ProjectMarkDetail _Project, string _BuildName)
        {
            // Returns the single largest qualifying structure height, not a sum. It returns 0 when
            // no marks exist or no structure exceeds its limit, and in those cases nothing is
            // saved.
            double _RetVal = 0;
            _Project.ObjType = DrawingObjectType.STRUCTURES;
            DataTable _DtMarking = _Project.GetMarkObjDetails();
            if (_DtMarking != null && _DtMarking.Rows.Count > 0)
            {
                List<double> _DeductingHeigt = new List<double>();
                List<string> _DeductingName = new List<string>();
                List<string> _DeductingTypeList = new List<string>();
                // Each structure kind has its own limit in the test below: STAIRCOVER 2.4,
                // LIFTHEAD 4.2 and CHIM 1.5.
                string[] _StructureTypes = new string[3] { "STAIRCOVER", "LIFTHEAD", "CHIM" };
                foreach (string _StructureType in _StructureTypes)
                {
                    // This filter selects all marks of one structure kind in this building. The
                    // view result is copied with ToTable before the filter is replaced inside the
                    // loop.
                    _DtMarking.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.STRUCTURES.ToString() + "' and ObjValue4='" + _BuildName + "' and ObjValue5='" + _StructureType.ToString() + "'";
                    DataTable _StructStairCase = _DtMarking.DefaultView.ToTable();
                    // Sorting by ObjValue2 and taking distinct values gives each named structure
                    // once, in name order, so each structure is measured only one time.
                    _StructStairCase.DefaultView.Sort = "ObjValue2";
                    DataTable _StruCover = _StructStairCase.DefaultView.ToTable(true, "ObjValue2");
                    if (_StructStairCase != null && _StructStairCase.Rows.Count > 0)
                    {
                        for (int j = 0; j < _StruCover.Rows.Count; j++)
                        {
                            // Reassigning the filter on _DtMarking is harmless here because the
                            // outer selection was already copied into _StructStairCase and
                            // _StruCover. This filter picks that structure's Start Level and End
                            // Level marks.
                            _DtMarking.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.STRUCTURES.ToString() + "' and ObjValue4='" + _BuildName + "' and ObjValue2='" + _StruCover.Rows[j]["ObjValue2"] + "' and ObjValue5='" + _StructureType.ToString() + "' and (ObjectFace='Start Level' or ObjectFace='End Level')";
                            DataTable _DtStair = _DtMarking.DefaultView.ToTable();
                            // At least two level marks are needed. When more exist, only the first
                            // two rows in view order are measured.
                            if (_DtStair != null && _DtStair.Rows.Count > 1)
                            {
                                // The minimum distance between the two level marks, converted from
                                // drawing units to meters and rounded, is the structure height.
                                VerifyInfo _Info = _Project.CadObj.VerifyDistance(_DtStair.Rows[0]["ObjHandle"].ToString(), _DtStair.Rows[1]["ObjHandle"].ToString(), true);
                                double _Height = CommonFunction.Val(CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(_Info.MinDistance, CommonFunction.DRAWING_UNIT)));
                                // A height equal to its limit does not qualify. For example,
                                // LIFTHEAD at 4.2 is skipped and 4.3 is kept.
                                if ((_DtStair.Rows[0]["ObjValue5"].ToString() == "STAIRCOVER" && _Height > 2.4) ||
                                    (_DtStair.Rows[0]["ObjValue5"].ToString() == "LIFTHEAD" && _Height > 4.2) ||
                                    (_DtStair.Rows[0]["ObjValue5"].ToString() == "CHIM" && _Height > 1.5))
                                {
                                    // The three lists are filled together, so one index refers to
                                    // the same structure in each of them.
                                    _DeductingHeigt.Add(_Height);
                                    _DeductingTypeList.Add(_StructureType);
                                    _DeductingName.Add(_DtStair.Rows[0]["ObjValue2"].ToString());
                                }
                            }
                        }

                    }
                }
                // IndexOf(Max) returns the first occurrence. On a tie, the earlier kind in
                // STAIRCOVER, LIFTHEAD, CHIM order wins, then the earlier name within a kind.
                // Example: STAIRCOVER 3.0, LIFTHEAD 4.5 and CHIM 2.0 give 4.5 and record LIFTHEAD.
                if (_DeductingHeigt.Count > 0)
                {
                    StructuresType _StrucType = new StructuresType();
                    // The display name for the winning structure kind is read from the static data
                    // file and stored as the record's Type.
                    _StrucType.ReadStructuresType(Global.DataStaticFilePath, _DeductingTypeList[_DeductingHeigt.IndexOf(_DeductingHeigt.Max())].ToString());

                    string _AddDisplayName = _StrucType.DisplayName;
                    _RetVal = _DeductingHeigt.Max();

                    // The record stores the returned height as a rounded string with the length
                    // unit, together with the winning structure's name.
                    VerificationAdditionalDetails _VerificationAdditionalDetails = new VerificationAdditionalDetails();
                    _VerificationAdditionalDetails.VerificationObjectType = "";
                    _VerificationAdditionalDetails.VerificationObject = "Excess height to Building Height (BuildingHeightRelaxation)";
                    _VerificationAdditionalDetails.MarkingObjectType = DrawingObjectType.STRUCTURES.ToString();
                    _VerificationAdditionalDetails.MarkingObject = "";
                    _VerificationAdditionalDetails.BuildingName = _BuildName;
                    _VerificationAdditionalDetails.FloorName = "";
                    _VerificationAdditionalDetails.StarFloor = "";
                    _VerificationAdditionalDetails.EndFloor = "";
                    _VerificationAdditionalDetails.Type = _AddDisplayName;
                    _VerificationAdditionalDetails.Name = _DeductingName[_DeductingHeigt.IndexOf(_DeductingHeigt.Max())];
                    _VerificationAdditionalDetails.SubName = "";
                    _VerificationAdditionalDetails.Direction = "";
                    _VerificationAdditionalDetails.Level = "";
                    _VerificationAdditionalDetails.Location = "";
                    _VerificationAdditionalDetails.Value = CommonFunction.ToRoundingString(_RetVal);
                    _VerificationAdditionalDetails.Value1 = "";
                    _VerificationAdditionalDetails.Unit = CommonFunction.UnitForLength.ToString();
                    _VerificationAdditionalDetails.ObjectHandle = "";
                    _VerificationAdditionalDetails.DrawingName = "";
                    _VerificationAdditionalDetails.VerificationAdditionalDetailsSave();
                }
            }
            return _RetVal;
        }
        /// <summary>
        /// Get Swimming Pool Area that add in Coverage
        /// </summary>
        /// <param name="_Project">Project Detail</param>
        /// <param name="_AddTable">Allow to add table to output grid</param>
        /// <returns>Area value</returns>
        public static double AccessoryAreaAddinCoverage(ProjectMarkDetail _Project, bool _AddTable=false)
        {
            // Sums covered pool, uncovered pool and change-room areas from accessory building
            // marks across all buildings. The rules below then decide which of those sums count
            // toward coverage.
            VerifyInfo _Info = new VerifyInfo();
            double _RetVal = 0;
            double _Area_of_SwimmingPool_Uncovered = 0;
            double _Area_of_Ancillary = 0;
            double _Area_of_SwimmingPool_Cover = 0;
            // Only these three accessory kinds are read. The uncovered pool area takes part in the
            // decision but is never added to the result.
            string[] _accessoryArr = new string[] { DrawingObjectType.COVERSWIMPOOL.ToString(), DrawingObjectType.UNCOVEREDSWIMPOOL.ToString(), DrawingObjectType.SWIMMINGPOOLCHANGEROOM.ToString() };
            _Project.ObjType = DrawingObjectType.ACCESSORYBUILDINGS;
            DataTable _DtMarking = _Project.GetMarkObjDetails();
            if (_DtMarking != null && _DtMarking.Rows.Count > 0)
            {
                foreach (string _Accessory in _accessoryArr)
                {
                    double _AreaValue = 0;
                    // No building or floor condition is applied, so marks from every building are
                    // summed together.
                    _DtMarking.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.ACCESSORYBUILDINGS.ToString() + "' and ObjValue5='" + _Accessory.ToString() + "' and ObjectFace='Area'";
                    DataTable _DtMarks = _DtMarking.DefaultView.ToTable();
                    if (_DtMarks != null && _DtMarks.Rows.Count > 0)
                    {
                        for (int i = 0; i < _DtMarks.Rows.Count; i++)
                        {
                            _Info = _Project.CadObj.VerifyArea(_DtMarks.Rows[i]["ObjHandle"].ToString());
                            // The area in square meters is scaled by DRAFTING_SCALE squared and
                            // divided by SiteplanScaleFactor squared. With both values at 1 the
                            // area is unchanged, and with DRAFTING_SCALE 2 and a factor of 1 it is
                            // multiplied by 4.
                            _AreaValue += CommonFunction.GetAreaInSqMeter(_Info.Area, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor);
                        }
                        // Each kind's summed area goes into its own variable. A kind with no rows
                        // keeps 0.
                        if (_Accessory.ToString() == DrawingObjectType.COVERSWIMPOOL.ToString())
                            _Area_of_SwimmingPool_Cover = _AreaValue;
                        else if (_Accessory.ToString() == DrawingObjectType.UNCOVEREDSWIMPOOL.ToString())
                            _Area_of_SwimmingPool_Uncovered = _AreaValue;
                        else if (_Accessory.ToString() == DrawingObjectType.SWIMMINGPOOLCHANGEROOM.ToString())
                            _Area_of_Ancillary = _AreaValue;
                    }
                }
                VerificationAdditionalDetails _VerificationAdditionalDetails = new VerificationAdditionalDetails();
                AccessoryBuildings _AccessoryBuilding = new AccessoryBuildings();
                bool _AreaOfAccessoryBuildings = false;
                bool _AreaOfAncillaryBuildings = false;
                // Covered pool with change room counts both areas, and covered pool with uncovered
                // pool counts only the covered one. Uncovered pool with change room counts the
                // change room only when it exceeds 6, and a covered pool alone counts itself.
                // Example: cover 20, uncovered 30 and ancillary 5 give 25. Uncovered 30 with
                // ancillary 8 gives 8, and with ancillary 5 gives 0. A change room or an uncovered
                // pool alone gives 0.
                if (_Area_of_SwimmingPool_Cover > 0 && _Area_of_Ancillary > 0 && _Area_of_SwimmingPool_Uncovered > 0)
                {
                    _AreaOfAccessoryBuildings = true;
                    _AreaOfAncillaryBuildings = true;
                }
                else if (_Area_of_SwimmingPool_Cover > 0 && _Area_of_Ancillary > 0)
                {
                    _AreaOfAccessoryBuildings = true;
                    _AreaOfAncillaryBuildings = true;
                }
                else if (_Area_of_SwimmingPool_Cover > 0 && _Area_of_SwimmingPool_Uncovered > 0)
                {
                    _AreaOfAccessoryBuildings = true;
                }
                else if (_Area_of_SwimmingPool_Uncovered > 0 && _Area_of_Ancillary > 0)
                {
                    if (_Area_of_Ancillary > 6)
                    {
                        _AreaOfAncillaryBuildings = true;
                    }
                }
                else if (_Area_of_SwimmingPool_Cover > 0)
                {
                    _AreaOfAccessoryBuildings = true;
                }
                // The area is added to the result whether or not _AddTable is set. The flag only
                // controls whether a record is saved for the output grid.
                if (_AreaOfAccessoryBuildings)
                {
                    if (_AddTable)
                    {
                        // The record's Type comes from the covered pool display name in the static
                        // data file.
                        _AccessoryBuilding.ReadAccessoryBuildings(Global.DataStaticFilePath, DrawingObjectType.COVERSWIMPOOL.ToString());

                        string _AddDisplayName = _AccessoryBuilding.DisplayName;
                        _VerificationAdditionalDetails.VerificationObjectType = "";
                        _VerificationAdditionalDetails.VerificationObject = "Accessory Buildings Area add in Coverage";
                        _VerificationAdditionalDetails.MarkingObjectType = DrawingObjectType.ACCESSORYBUILDINGS.ToString();
                        _VerificationAdditionalDetails.MarkingObject = "";
                        _VerificationAdditionalDetails.BuildingName = "";
                        _VerificationAdditionalDetails.FloorName = "";
                        _VerificationAdditionalDetails.StarFloor = "";
                        _VerificationAdditionalDetails.EndFloor = "";
                        _VerificationAdditionalDetails.Type = _AddDisplayName;
                        _VerificationAdditionalDetails.Name = "";
                        _VerificationAdditionalDetails.SubName = "";
                        _VerificationAdditionalDetails.Direction = "";
                        _VerificationAdditionalDetails.Level = "";
                        _VerificationAdditionalDetails.Location = "";
                        _VerificationAdditionalDetails.Value = CommonFunction.ToRoundingString(_Area_of_SwimmingPool_Cover);
                        _VerificationAdditionalDetails.Value1 = "";
                        _VerificationAdditionalDetails.Unit = CommonFunction.UnitForArea.ToString();
                        _VerificationAdditionalDetails.ObjectHandle = "";
                        _VerificationAdditionalDetails.DrawingName = "";
                        _VerificationAdditionalDetails.VerificationAdditionalDetailsSave();
                    }
                    _RetVal += _Area_of_SwimmingPool_Cover;
                }
                if (_AreaOfAncillaryBuildings)
                {
                    if (_AddTable)
                    {
                        // The second record uses a fresh instance. The accessory reader is reused
                        // with the change-room kind to get its display name.
                        _VerificationAdditionalDetails = new VerificationAdditionalDetails();
                        _AccessoryBuilding.ReadAccessoryBuildings(Global.DataStaticFilePath, DrawingObjectType.SWIMMINGPOOLCHANGEROOM.ToString());

                        string _AddDisplayName = _AccessoryBuilding.DisplayName;

                        _VerificationAdditionalDetails.VerificationObjectType = "";
                        _VerificationAdditionalDetails.VerificationObject = "Accessory Buildings Area add in Coverage";
                        _VerificationAdditionalDetails.MarkingObjectType = DrawingObjectType.ACCESSORYBUILDINGS.ToString();
                        _VerificationAdditionalDetails.MarkingObject = "";
                        _VerificationAdditionalDetails.BuildingName = "";
                        _VerificationAdditionalDetails.FloorName = "";
                        _VerificationAdditionalDetails.StarFloor = "";
                        _VerificationAdditionalDetails.EndFloor = "";
                        _VerificationAdditionalDetails.Type = _AddDisplayName;
                        _VerificationAdditionalDetails.Name = "";
                        _VerificationAdditionalDetails.SubName = "";
                        _VerificationAdditionalDetails.Direction = "";
                        _VerificationAdditionalDetails.Level = "";
                        _VerificationAdditionalDetails.Location = "";
                        _VerificationAdditionalDetails.Value = CommonFunction.ToRoundingString(_Area_of_Ancillary);
                        _VerificationAdditionalDetails.Value1 = "";
                        _VerificationAdditionalDetails.Unit = CommonFunction.UnitForArea.ToString();
                        _VerificationAdditionalDetails.ObjectHandle = "";
                        _VerificationAdditionalDetails.DrawingName = "";
                        _VerificationAdditionalDetails.VerificationAdditionalDetailsSave();
                    }
                    _RetVal += _Area_of_Ancillary;
                }
            }
            // Returns 0 when no accessory marks exist or when the rules above select nothing.
            return _RetVal;
            
        }
        /// <summary>
        /// Get Area of Setback and Accessory Buildings in 33B.4.3
        /// </summary>
        /// <param name="_Project">Project Detail</param>
        /// <returns>Area value</returns>
        public static double AreaofAccessoryaddinCoverage(ProjectMarkDetail _Project)
        {
            // Sums every accessory building area mark, of any kind and in any building, with the
            // same scale conversion as above. It saves one "Area of Accessory Buildings" record
            // whenever at least one area row exists, even if the sum is 0.
            VerifyInfo _Info = new VerifyInfo();
            double _RetVal = 0;
            _Project.ObjType = DrawingObjectType.ACCESSORYBUILDINGS;
            DataTable _DtMarking = _Project.GetMarkObjDetails();
            if (_DtMarking != null && _DtMarking.Rows.Count > 0)
            {
                // Unlike the method above, this filter has no ObjValue5 condition, so every
                // accessory kind is included.
                _DtMarking.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.ACCESSORYBUILDINGS.ToString() + "' and ObjectFace='Area'";
                DataTable _DtMarks = _DtMarking.DefaultView.ToTable();
                if (_DtMarks != null && _DtMarks.Rows.Count > 0)
                {
                    for (int i = 0; i < _DtMarks.Rows.Count; i++)
                    {
                        _Info = _Project.CadObj.VerifyArea(_DtMarks.Rows[i]["ObjHandle"].ToString());
                        _RetVal += CommonFunction.GetAreaInSqMeter(_Info.Area, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor);
                    }
                    VerificationAdditionalDetails _VerificationAdditionalDetails = new VerificationAdditionalDetails();
                    _VerificationAdditionalDetails.VerificationObjectType = "";
                    _VerificationAdditionalDetails.VerificationObject = "Area of Accessory Buildings";
                    _VerificationAdditionalDetails.MarkingObjectType = DrawingObjectType.ACCESSORYBUILDINGS.ToString();
                    _VerificationAdditionalDetails.MarkingObject = "";
                    _VerificationAdditionalDetails.BuildingName = "";
                    _VerificationAdditionalDetails.FloorName = "";
                    _VerificationAdditionalDetails.StarFloor = "";
                    _VerificationAdditionalDetails.EndFloor = "";
                    _VerificationAdditionalDetails.Type = "";
                    _VerificationAdditionalDetails.Name = "";
                    _VerificationAdditionalDetails.SubName = "";
                    _VerificationAdditionalDetails.Direction = "";
                    _VerificationAdditionalDetails.Level = "";
                    _VerificationAdditionalDetails.Location = "";
                    _VerificationAdditionalDetails.Value = CommonFunction.ToRoundingString(_RetVal);
                    _VerificationAdditionalDetails.Value1 = "";
                    _VerificationAdditionalDetails.Unit = CommonFunction.UnitForArea.ToString();
                    _VerificationAdditionalDetails.ObjectHandle = "";
                    _VerificationAdditionalDetails.DrawingName = "";
                    _VerificationAdditionalDetails.VerificationAdditionalDetailsSave();
                }
            }
            return _RetVal;
        }
        /// <summary>
        /// Get Compared Balcony Marking and Deduction Area
        /// </summary>
        /// <param name="_IDChangedDeductionArea">This values changed to Identified</param>
        /// <param name="_Project">Project detail</param>
        /// <param name="_BuildName">Building Name</param>
        /// <param name="_FloorName">Floor Name</param>
        /// <param name="_AllDeductionArea">Deduction</param>
        /// <returns>New Deduction List </returns>
        public static List<double> CompareBalconyMarkingandDeductionArea(out List<double> _IDChangedDeductionArea, ProjectMarkDetail _Project, string _BuildName, string _FloorName, List<double> _AllDeductionArea)
        {
            // Works like the lift comparison, but it matches balcony areas on this exact floor
            // whose ObjValue2 starts with "Balcony". Only balconies wider than 1.8 m take part in
            // the matching.
            _IDChangedDeductionArea = new List<double>();
            List<double> _RetDeductionArea = new List<double>();
            List<double> _MarkingArea = new List<double>();
            Base _Base = new Base();
            _Project.ObjType = DrawingObjectType.BALCONY;
            DataTable _DtMarking = _Project.GetMarkObjDetails();
            if (_DtMarking != null && _DtMarking.Rows.Count > 0)
            {
                // ObjValue3 must equal the floor name exactly here, while the lift method matches
                // a "floor~" prefix.
                _DtMarking.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.BALCONY.ToString() + "' and ObjValue4='" + _BuildName + "' and ObjectFace='Area' and ObjValue3='" + _FloorName + "' and ObjValue2 Like'Balcony%'";
                DataTable _MarkArea = _DtMarking.DefaultView.ToTable();
                for (int i = 0; i < _MarkArea.Rows.Count; i++)
                {
                    VerifyInfo _Info = _Project.CadObj.VerifyArea(_MarkArea.Rows[i]["ObjHandle"].ToString());
                    // The area check draws a line that is removed at once, and the width check
                    // below does the same when it measures.
                    _Project.CadObj.RemoveDrawnLine(_Info.Handle);
                    double _Width = 0;
                    // Finds the Width mark with the same ObjValue2 name as this area mark.
                    // Replacing the filter on _DtMarking is harmless because the area rows were
                    // already copied into _MarkArea.
                    _DtMarking.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.BALCONY.ToString() + "' and ObjValue4='" + _BuildName + "' and ObjectFace='Width' and ObjValue3='" + _FloorName + "' and ObjValue2='" + _MarkArea.Rows[i]["ObjValue2"].ToString() + "'";
                    DataTable _MarkWidth = _DtMarking.DefaultView.ToTable();
                    if (_MarkWidth != null && _MarkWidth.Rows.Count > 0)
                    {
                        VerifyInfo _InfoW = new VerifyInfo();
                        // A stored positive ObjLength is used in preference to measuring. An
                        // empty, zero or missing ObjLength column falls back to measuring the mark
                        // with VerifyLength. Both values are converted from drawing units to
                        // meters.
                        if (_MarkWidth.Columns.Contains("ObjLength"))
                        {
                            if (_MarkWidth.Rows[0]["ObjLength"].ToString() != "" &&
                                CommonFunction.Val(_MarkWidth.Rows[0]["ObjLength"].ToString()) > 0)
                                _Width = CommonFunction.GetLengthInMeters(CommonFunction.Val(_MarkWidth.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT);
                            else
                            {
                                // VerifyLength's MinDistance is taken as the width, and its drawn
                                // line is removed before conversion.
                                _InfoW = _Project.CadObj.VerifyLength(_MarkWidth.Rows[0]["ObjHandle"].ToString());
                                _Project.CadObj.RemoveDrawnLine(_InfoW.Handle);
                                _Width = CommonFunction.GetLengthInMeters(_InfoW.MinDistance, CommonFunction.DRAWING_UNIT);
                            }
                        }
                        else
                        {
                            _InfoW = _Project.CadObj.VerifyLength(_MarkWidth.Rows[0]["ObjHandle"].ToString());
                            _Project.CadObj.RemoveDrawnLine(_InfoW.Handle);
                            _Width = CommonFunction.GetLengthInMeters(_InfoW.MinDistance, CommonFunction.DRAWING_UNIT);
                        }
                    }
                    // A balcony with no width marking keeps _Width at 0, so it is never matched
                    // and its deductions are kept.
                    if (CommonFunction.Val(CommonFunction.ToRoundingString(_Width))>1.8)
                        _MarkingArea.Add(CommonFunction.Val(CommonFunction.ToRoundingString(_Info.Area)));
                }
                // Uses the same multiset rule as the lift method. Example: deductions [8, 8, 3]
                // and wide balcony areas [8] keep [8, 3] and report [8] as changed.
                foreach (double _Deduct in _AllDeductionArea)
                {
                    bool _IsChanged = false;
                    int _DeductionCountInBalcony = EqualValueCount(_Deduct, _MarkingArea.ToArray());
                    int _TotalDeduction = EqualValueCount(_Deduct, _AllDeductionArea.ToArray());
                    int _RetDeductionCount = EqualValueCount(_Deduct, _RetDeductionArea.ToArray());

                    // Only values with more copies among the deductions than among wide balcony
                    // areas can keep some copies, and at most the surplus is kept.
                    if (_MarkingArea.ToArray().Contains(_Deduct) && _TotalDeduction > _DeductionCountInBalcony)
                    {
                        if (_RetDeductionCount < _TotalDeduction - _DeductionCountInBalcony)
                        {
                            _RetDeductionArea.Add(_Deduct);
                            _IsChanged = true;
                        }
                    }
                    if (!_MarkingArea.ToArray().Contains(_Deduct) && _DeductionCountInBalcony == 0)
                    {
                        _RetDeductionArea.Add(_Deduct);
                        _IsChanged = true;
                    }
                    if (!_IsChanged)
                    {
                        _IDChangedDeductionArea.Add(_Deduct);
                    }
                }
            }
            else
            {
                // With no balcony marks, the input list instance itself is returned and nothing is
                // reported as changed.
                _RetDeductionArea = _AllDeductionArea;
            }
            return _RetDeductionArea;
        }

        /// <summary>
        /// Return True when marking table contains proper Basement or Stilt Marking
        /// </summary>
        /// <param name="_IsStiltBasementMarking">Flag return</param>
        /// <param name="_Project">Project</param>
        /// <param name="_DtDeduct">Deduction</param>
        /// <param name="_FloorName">Floor Name</param>
        /// <returns>True/False</returns>
        public static bool CheckStiltAndBasementDeduction(out bool _IsStiltBasementMarking,ProjectMarkDetail _Project, DataTable _DtDeduct, string _FloorName="")
        {
            // The return value tells whether a stilt or basement deduction meets its height rule.
            // The out flag only tells whether any such deduction row exists at all.
            bool _IsStiltorBasementProper = false;
            _IsStiltBasementMarking = false;
            if (_DtDeduct != null && _DtDeduct.Rows.Count > 0)
            {
                // Given a floor name, rows for that floor whose MarkingObject contains "STILT" are
                // taken. Without one, any FloorId containing "STILT" matches.
                if (!string.IsNullOrEmpty(_FloorName))
                    _DtDeduct.DefaultView.RowFilter = "FloorId='" + _FloorName + "' and MarkingObject like '%STILT%'";
                else
                    _DtDeduct.DefaultView.RowFilter = "FloorId like '%STILT%' and MarkingObject like '%STILT%'";
                DataTable _DtStilt = _DtDeduct.DefaultView.ToTable();
                // Only the first matching row is measured, using its BuildingId and FloorId, even
                // when several stilt rows exist.
                if (_DtStilt != null && _DtStilt.Rows.Count > 0)
                {
                    _IsStiltBasementMarking = true;
                    string _HandleClear = "";
                    string _HandleHead = "";
                    double _ClearHeight = 0;
                    double _HeadRoomHeight = 0;
                    _HeadRoomHeight = CommonFunction.Val(CommonFunction.ToRoundingString(ClsVerifications.GetHeadRoomHeight(_DtStilt.Rows[0]["BuildingId"].ToString(), _DtStilt.Rows[0]["FloorId"].ToString(), out _HandleHead)));
                    // Each measurement's drawn line is removed right after that measurement
                    // returns its handle.
                    _Project.CadObj.RemoveDrawnLine(_HandleHead);
                    _ClearHeight = CommonFunction.Val(CommonFunction.ToRoundingString(ClsVerifications.GetFloorClearHeight(_DtStilt.Rows[0]["BuildingId"].ToString(), _DtStilt.Rows[0]["FloorId"].ToString(), out _HandleClear)));
                    _Project.CadObj.RemoveDrawnLine(_HandleClear);
                    // A missing or zero headroom falls back to the clear height.
                    if (_HeadRoomHeight <= 0)
                        _HeadRoomHeight = _ClearHeight;
                    FloorDetails _FloorDetails = new FloorDetails();
                    // The floor details are read for the same building and floor so that the
                    // floor's recorded uses can be checked.
                    _FloorDetails.ReadFloorDetails(Global.DrawingFilePath, _DtStilt.Rows[0]["BuildingId"].ToString(), (int)EnumFloorDetailList.FloorName, "", _DtStilt.Rows[0]["FloorId"].ToString(), false);
                    // A stilt is accepted only when its uses contain "PARKING" in any letter case
                    // and its headroom is at most 2.4. For example, a parking stilt with headroom
                    // 2.3 passes, and with 2.5 it fails.
                    if (_FloorDetails.FloorUses.ToUpper().Contains("PARKING") && _HeadRoomHeight <= 2.4)
                    {
                        _IsStiltorBasementProper = true;
                    }
                }
                // The basement check reuses the same table and replaces the stilt filter. The
                // result stays true if the stilt already passed, so either part can make it true.
                if (!string.IsNullOrEmpty(_FloorName))
                    _DtDeduct.DefaultView.RowFilter = "FloorId='" + _FloorName + "' and MarkingObject like '%BASEMENT%'";
                else
                    _DtDeduct.DefaultView.RowFilter = "FloorId like '%BASEMENT%' and MarkingObject like '%BASEMENT%'";
                DataTable _DtBase = _DtDeduct.DefaultView.ToTable();
                // As with stilts, only the first basement row is measured.
                if (_DtBase != null && _DtBase.Rows.Count > 0)
                {
                    _IsStiltBasementMarking = true;
                    string _HandleClear = "";
                    string _HandleHead = "";
                    double _ClearHeight = 0;
                    double _HeadRoomHeight = 0;
                    _HeadRoomHeight = CommonFunction.Val(CommonFunction.ToRoundingString(ClsVerifications.GetHeadRoomHeight(_DtBase.Rows[0]["BuildingId"].ToString(), _DtBase.Rows[0]["FloorId"].ToString(), out _HandleHead)));
                    _Project.CadObj.RemoveDrawnLine(_HandleHead);
                    _ClearHeight = CommonFunction.Val(CommonFunction.ToRoundingString(ClsVerifications.GetFloorClearHeight(_DtBase.Rows[0]["BuildingId"].ToString(), _DtBase.Rows[0]["FloorId"].ToString(), out _HandleClear)));
                    _Project.CadObj.RemoveDrawnLine(_HandleClear);
                    if (_HeadRoomHeight <= 0)
                        _HeadRoomHeight = _ClearHeight;
                    
                    // A basement is accepted when its headroom is between 2.4 and 4.5 inclusive.
                    // For example, 3.0 passes, while 2.3 and 4.6 fail unless the stilt already
                    // passed.
                    if (_HeadRoomHeight >= 2.4 && _HeadRoomHeight <= 4.5)
                    {
                        _IsStiltorBasementProper = true;
                    }
                }
            }
           
            return _IsStiltorBasementProper;
        }

        /// <summary>
        /// Return type is true, when service area deduction in Service Flor else false
        /// </summary>
        /// <param name="_IsServiceAreaMarking">Flag return</param>
        /// <param name="_Project">Project</param>
        /// <param name="_DtDeduct">Deduction</param>
        /// <param name="_FloorQry">Floor Qry</param>
        /// <returns>true (or) false</returns>
        public static bool CheckServiceAreaDeductionInServiceFloor(out bool _IsServiceAreaMarking, ProjectMarkDetail _Project, DataTable _DtDeduct, string _FloorQry="")
        {
            // The return value tells whether a service floor deduction meets the authority's rule.
            // The out flag tells whether any ServiceFloor deduction row exists.
            bool _IsProper = false;
            _IsServiceAreaMarking = false;
            if (_DtDeduct != null && _DtDeduct.Rows.Count > 0)
            {
                // The caller's floor expression is joined in front when given. For example,
                // "FloorId='F1'" becomes "FloorId='F1' and MarkingObject like '%ServiceFloor%'",
                // and an empty value leaves only the marking condition.
                _DtDeduct.DefaultView.RowFilter = (string.IsNullOrEmpty(_FloorQry) ? "" : _FloorQry + " and ") + "MarkingObject like '%ServiceFloor%'";
                DataTable _DtSer = _DtDeduct.DefaultView.ToTable();
                if (_DtSer != null && _DtSer.Rows.Count > 0)
                {
                    _IsServiceAreaMarking = true;
                    // The authority is read from the rule path using the global authority code,
                    // and its name decides which rule applies below.
                    AuthorityMaster _AuthorityMaster = new AuthorityMaster();
                    _AuthorityMaster.ReadAuthorityMaster(Global.DataRulePath, Global.AuthorityCode);
                    string _AuthorityDisplayName = _AuthorityMaster.AuthorityName;
                    // For the authority matched by this phrase, the service floor must have a
                    // clear height of at most 1.8. For example, 1.6 passes and 2.0 fails.
                    if (_AuthorityDisplayName.ToUpper().Contains("STATE INDUSTRIAL DEVELOPMENT AUTHORITY"))
                    {
                        string _HandleClear = "";
                        double _ClearHeight = 0;
                        // Only the first matching service floor row is measured, and its drawn
                        // line is removed before the test.
                        _ClearHeight = CommonFunction.Val(CommonFunction.ToRoundingString(ClsVerifications.GetFloorClearHeight(_DtSer.Rows[0]["BuildingId"].ToString(), _DtSer.Rows[0]["FloorId"].ToString(), out _HandleClear)));
                        _Project.CadObj.RemoveDrawnLine(_HandleClear);
                    
                        if (_ClearHeight <= 1.8)
                        {
                            _IsProper = true;
                        }
                    }
                    else
                    {
                        // For any other authority, the presence of a ServiceFloor deduction row is
                        // enough.
                        _IsProper = true;
                    }
                }
            }
            return _IsProper;
        }

        /// <summary>
        /// Staircase Mark Checking
        /// </summary>
        /// <param name="_Project">Project</param>
        /// <param name="_MarkMissingHeader">Return missing mark</param>
        /// <returns>true - proper, false - missing mark</returns>
        public static bool StaircaseMarkChecking(ProjectMarkDetail _Project, out string _MarkMissingHeader)
        {
            // A building passes when at least one of its staircases has every required face mark.
            // For each building that fails, a line is appended to _MarkMissingHeader.
            bool _IsStairProper = true;
            _MarkMissingHeader = "";
            _Project.ObjType = DrawingObjectType.acdet_Staircase;
            DataTable _DtMarking = _Project.GetMarkObjDetails();
            if (_DtMarking != null && _DtMarking.Rows.Count > 0)
            {
                BasicProjectDetails _BasicProjectDetails = new BasicProjectDetails();
                List<BasicProjectDetails> list = new List<BasicProjectDetails>();
                list = _BasicProjectDetails.GetBuildingDetails(Global.DrawingFilePath);
                foreach (BasicProjectDetails _BasicData in list)
                {
                    // Adds up all floor kinds. For example, ground 1, stilt 0, below 0 and above 2
                    // give 3, so the building is checked, while a single-floor building is
                    // skipped.
                    int _FloorCount = _BasicData.GroundFloor + _BasicData.StiltNumber + _BasicData.FloorsBelow + _BasicData.FloorsAbove;
                    if (_FloorCount > 1)
                    {
                        // The building's staircase marks are copied once. Each face check below
                        // then filters this smaller copy.
                        _DtMarking.DefaultView.RowFilter = "ObjValue4='" + _BasicData.BuildingName + "'";
                        DataTable _DtStair = _DtMarking.DefaultView.ToTable();
                        if (_DtStair != null && _DtStair.Rows.Count > 0)
                        {
                            // The staircase names for this building are read and reordered with
                            // NormalAndTypicalArraySort, and that order decides which staircase is
                            // tried first.
                            string[] _ArrOfObjValue2 = AuthorVerifyCommonFunctions.GetTypeOrNameFromMarkingObject(DrawingObjectType.acdet_Staircase, _BasicData.BuildingName, "", "", "ObjValue2");
                            string[] _NewSortArray = AuthorVerifyCommonFunctions.NormalAndTypicalArraySort(_ArrOfObjValue2);
                            for (int j = 0; j < _NewSortArray.Length; j++)
                            {
                                // _IsMarkMissing becomes true when any required face is missing. "Length
                                // of Flight" is not required in CADNEUTRAL mode.
                                bool _IsMarkMissing = false;

                                //Width of Stairs
                                _DtStair.DefaultView.RowFilter = "ObjValue4='" + _BasicData.BuildingName + "'and ObjValue2='" + _NewSortArray[j] + "'and ObjectFace='Width of Stairs'";
                                // Width of Stairs, Tread Width, Riser Height, Start Level, End
                                // Level and, outside CADNEUTRAL, Length of Flight must each have
                                // at least one row for this staircase name.
                                DataTable _DtStairWidth = _DtStair.DefaultView.ToTable();
                                if (_DtStairWidth == null || _DtStairWidth.Rows.Count == 0)
                                {
                                    if (!_IsMarkMissing)
                                        _IsMarkMissing = true;
                                }

                                //TreadWidth
                                _DtStair.DefaultView.RowFilter = "ObjValue4='" + _BasicData.BuildingName + "'and ObjValue2='" + _NewSortArray[j] + "'and ObjectFace='Tread Width'";
                                DataTable _DtStairTreadW = _DtStair.DefaultView.ToTable();
                                if (_DtStairTreadW == null || _DtStairTreadW.Rows.Count == 0)
                                {
                                    if (!_IsMarkMissing)
                                        _IsMarkMissing = true;
                                }

                                //RiserHeight
                                _DtStair.DefaultView.RowFilter = "ObjValue4='" + _BasicData.BuildingName + "'and ObjValue2='" + _NewSortArray[j] + "'and ObjectFace='Riser Height'";
                                DataTable _DtStairRiserH = _DtStair.DefaultView.ToTable();
                                if (_DtStairRiserH == null || _DtStairRiserH.Rows.Count == 0)
                                {
                                    if (!_IsMarkMissing)
                                        _IsMarkMissing = true;
                                }

                                //LengthofFlight
                                if (Global.DrawingPreparationMode != "CADNEUTRAL")
                                {
                                    _DtStair.DefaultView.RowFilter = "ObjValue4='" + _BasicData.BuildingName + "'and ObjValue2='" + _NewSortArray[j] + "'and ObjectFace='Length of Flight'";
                                    DataTable _DtStairLength = _DtStair.DefaultView.ToTable();
                                    if (_DtStairLength == null || _DtStairLength.Rows.Count == 0)
                                    {
                                        if (!_IsMarkMissing)
                                            _IsMarkMissing = true;
                                    }
                                }

                                //StartLevel
                                _DtStair.DefaultView.RowFilter = "ObjValue4='" + _BasicData.BuildingName + "'and ObjValue2='" + _NewSortArray[j] + "'and ObjectFace='Start Level'";
                                DataTable _DtStairStart = _DtStair.DefaultView.ToTable();
                                if (_DtStairStart == null || _DtStairStart.Rows.Count == 0)
                                {
                                    if (!_IsMarkMissing)
                                        _IsMarkMissing = true;
                                }

                                //EndLevel
                                _DtStair.DefaultView.RowFilter = "ObjValue4='" + _BasicData.BuildingName + "'and ObjValue2='" + _NewSortArray[j] + "'and ObjectFace='End Level'";
                                DataTable _DtStairEnd = _DtStair.DefaultView.ToTable();
                                if (_DtStairEnd == null || _DtStairEnd.Rows.Count == 0)
                                {
                                    if (!_IsMarkMissing)
                                        _IsMarkMissing = true;
                                }

                                // The first complete staircase ends the search with success. Only
                                // if every staircase is missing some face does the flag stay
                                // false.
                                if (!_IsMarkMissing)
                                {
                                    _IsStairProper = true;
                                    break;
                                }
                                else
                                {
                                    _IsStairProper = false;
                                }

                            }
                        }
                        if (!_IsStairProper)
                        {
                            // The first entry has no leading newline, and each later entry is
                            // preceded by a newline, leaving a blank line between entries. For
                            // example, two failures give " * Staircase for A", a newline, a blank
                            // line, then " * Staircase for B".
                            if (_MarkMissingHeader == "")
                                _MarkMissingHeader = " * Staircase for " + _BasicData.BuildingDisplayName + System.Environment.NewLine;
                            else
                                _MarkMissingHeader = _MarkMissingHeader + System.Environment.NewLine + " * Staircase for " + _BasicData.BuildingDisplayName + System.Environment.NewLine;
                        }
                       
                    }
                }
            }
            return _IsStairProper;
        }
        /// <summary>
        ///  Room Area Marking Checking
        /// </summary>
        /// <param name="_MarkMissingHeader">Return missing mark</param>
        /// <returns>true - proper, false - missing mark</returns>
        public static bool RoomAreaMarkingCheck(out string _MarkMissingHeader)
        {
            // For every building, the saved room area is compared with a share of the building's
            // FAR area. The result is false if any building falls short, and each short building
            // adds a line to _MarkMissingHeader.
            bool _IsRoomAreaProper = true;
            _MarkMissingHeader = "";
            // One details object is reused for every building, and
            // ReadVerificationAdditionalDetails loads the "Room Area" record before Value1 is
            // read.
            VerificationAdditionalDetails _VerificationAdditionalDetails = new VerificationAdditionalDetails();

            BasicProjectDetails _BasicProjectDetails = new BasicProjectDetails();
            List<BasicProjectDetails> list = new List<BasicProjectDetails>();
            list = _BasicProjectDetails.GetBuildingDetails(Global.DrawingFilePath);
            foreach (BasicProjectDetails _BasicData in list)
            {

                // The FAR area comes from the area statement of this building.
                double _Area = BuildingAreaCalculation.GetAreaInAreaStatement("FARArea", _BasicData.BuildingName);
                _VerificationAdditionalDetails.ReadVerificationAdditionalDetails("Room Area", _BasicData.BuildingName);
                double _RoomArea = CommonFunction.Val(_VerificationAdditionalDetails.Value1);
                double _AllowedArea = 0;
                // The allowed share is 70% for a FAR area up to 200 and 80% above it. For example,
                // FAR 150 gives 105, so a room area of 100 is flagged. FAR 250 gives 200.
                if (_Area <= 200)
                {
                    _AllowedArea = _Area * 70 / 100;
                }
                else
                {
                    _AllowedArea = _Area * 80 / 100;
                }
                // A room area equal to the allowed value passes, and only a strictly smaller one
                // is flagged.
                if (_RoomArea < _AllowedArea)
                {
                    if (_MarkMissingHeader == "")
                        _MarkMissingHeader = " * Room Area for " + _BasicData.BuildingDisplayName + System.Environment.NewLine;
                    else
                        _MarkMissingHeader = _MarkMissingHeader + System.Environment.NewLine + " * Room Area for " + _BasicData.BuildingDisplayName + System.Environment.NewLine;
                    // The flag is only ever set to false inside the loop, so one short building
                    // makes the whole result false.
                    _IsRoomAreaProper = false; 
                }
            }
            return _IsRoomAreaProper;
        }


        /// <summary>
        /// This method calculate the deductions area in Coverage
        /// </summary>
        public static double CoverageDeduction(bool _AddTable)
        {
            // Sums the coverage deduction of each listed building. When _AddTable is set, it also
            // saves records and lowers the stored coverage area of each building that has a
            // positive deduction.
            double _TotalDeduction = 0;
            string[] _NamesArr;
            // The names array from the out parameter is indexed by the same position as the
            // building array, and those names are what the helpers and records use.
            string[] _BuildingArr = ConnectedBuildingFunctions.GetBuildingList(true, false, out _NamesArr);
            FloorDetails _FloorDetails = new FloorDetails();
            for (int i = 0; i < _BuildingArr.Length; i++)
            {
                // The building's deduction is added to the total whether or not any record is
                // saved.
                double _BuildingDeduction = CoverageDeductionBuildingWise(_NamesArr[i]);
                _TotalDeduction += _BuildingDeduction;
                if (_AddTable)
                {
                    // Nothing is saved for a building whose deduction is 0, so its stored coverage
                    // area is left as it was.
                    if (_BuildingDeduction > 0)
                    {
                        VerificationAdditionalDetails _VerificationAdditionalDetails = new VerificationAdditionalDetails();
                        _VerificationAdditionalDetails.VerificationObjectType = "";
                        _VerificationAdditionalDetails.VerificationObject = "Building Coverage Deduction";
                        _VerificationAdditionalDetails.MarkingObjectType = "";
                        _VerificationAdditionalDetails.MarkingObject = "";
                        _VerificationAdditionalDetails.BuildingName = _NamesArr[i];
                        _VerificationAdditionalDetails.FloorName = "";
                        _VerificationAdditionalDetails.StarFloor = "";
                        _VerificationAdditionalDetails.EndFloor = "";
                        _VerificationAdditionalDetails.Type = "";
                        _VerificationAdditionalDetails.Name = "";
                        _VerificationAdditionalDetails.SubName = "";
                        _VerificationAdditionalDetails.Direction = "";
                        _VerificationAdditionalDetails.Level = "";
                        _VerificationAdditionalDetails.Location = "";
                        _VerificationAdditionalDetails.Value = CommonFunction.ToRoundingString(_BuildingDeduction);
                        _VerificationAdditionalDetails.Value1 = "";
                        _VerificationAdditionalDetails.Unit = CommonFunction.UnitForArea.ToString();
                        _VerificationAdditionalDetails.ObjectHandle = "";
                        _VerificationAdditionalDetails.DrawingName = "";
                        _VerificationAdditionalDetails.VerificationAdditionalDetailsSave();


                        // The stored coverage area is read before it is overwritten below, so the
                        // "Before Deduction" record keeps the value that is stored at the time
                        // this runs.
                        double _Area = _VerificationAdditionalDetails.ReadVerificationAdditionalDetails("Building Coverage Area", _NamesArr[i]);
                        _VerificationAdditionalDetails.VerificationObjectType = "";
                        _VerificationAdditionalDetails.VerificationObject = "Building Coverage Area Before Deduction";
                        _VerificationAdditionalDetails.MarkingObjectType = "";
                        _VerificationAdditionalDetails.MarkingObject = "";
                        _VerificationAdditionalDetails.BuildingName = _NamesArr[i];
                        _VerificationAdditionalDetails.FloorName = "";
                        _VerificationAdditionalDetails.StarFloor = "";
                        _VerificationAdditionalDetails.EndFloor = "";
                        _VerificationAdditionalDetails.Type = "";
                        _VerificationAdditionalDetails.Name = "";
                        _VerificationAdditionalDetails.SubName = "";
                        _VerificationAdditionalDetails.Direction = "";
                        _VerificationAdditionalDetails.Level = "";
                        _VerificationAdditionalDetails.Location = "";
                        _VerificationAdditionalDetails.Value = CommonFunction.ToRoundingString(_Area);
                        _VerificationAdditionalDetails.Value1 = "";
                        _VerificationAdditionalDetails.Unit = CommonFunction.UnitForArea.ToString();
                        _VerificationAdditionalDetails.ObjectHandle = "";
                        _VerificationAdditionalDetails.DrawingName = "";
                        _VerificationAdditionalDetails.VerificationAdditionalDetailsSave();

                        // Example: a stored area of 500 and a deduction of 40 save 500 as the
                        // before-deduction value and update the stored area to 460.
                        _Area -= _BuildingDeduction;
                        _VerificationAdditionalDetails.UpdateVerificationAdditionalDetails("Building Coverage Area", _NamesArr[i], "", "", "", "", CommonFunction.ToRoundingString(_Area));
                    }
                   
                }
            }
            return _TotalDeduction;
        }
        private static double CoverageDeductionBuildingWise(string _BuildingName)
        {
            // The marking-based deduction always applies. The ventilation shaft and open courtyard
            // deductions are added only when the client name is "HOBPAS".
            double _Building = 0;
            double _VentilationArea = 0;
            double _OpenCourtyardArea = 0;

            _Building = CoverageBuildingMarkingDeduction(_BuildingName);
            if (Global.ClientName == "HOBPAS")
            {
                _VentilationArea = CoverageVentilationShaftDeduction(_BuildingName);
                _OpenCourtyardArea = CoverageOpenCourtyardDeduction(_BuildingName);
            }
            return _Building + _VentilationArea + _OpenCourtyardArea;
        }
        private static double CoverageBuildingMarkingDeduction(string _BuildingName)
        {
            // Sums the preserved areas of the client's coverage deduction types for this building
            // and its base-level floor. It saves each matched row again as a COVERAGEDEDUCTION
            // record under the type's display name.
            BuildingAreaPreserve _BuildingAreaPreserve = new BuildingAreaPreserve();
            // The preserved area data set is read from the drawing folder. A missing data set or
            // missing final table gives a deduction of 0.
            DataSet _DsBuildingAreaPreserve = _BuildingAreaPreserve.GetDataSet(Global.DrawingFilePath + _BuildingAreaPreserve.FileName);
            double _RetDeduction = 0;
            if (_DsBuildingAreaPreserve != null)
            {
                DataTable _DtAreaPreserve = null;
                if (_DsBuildingAreaPreserve.Tables.Contains(_BuildingAreaPreserve.BuildingAreaItemSegregateandFloorFinalTableName))
                {
                    _DtAreaPreserve = _DsBuildingAreaPreserve.Tables[_BuildingAreaPreserve.BuildingAreaItemSegregateandFloorFinalTableName];
                }
                if (_DtAreaPreserve != null && _DtAreaPreserve.Rows.Count > 0)
                {
                    FloorDetails _FloorDetail = new FloorDetails();
                    // The floor used in the filter is the building's base-level floor name. An
                    // empty name drops the floor condition below.
                    string _Floorname = _FloorDetail.GetNameInBaseLevelHierarchy(_BuildingName);
                    string[] _CoverageDeductionTypes;
                    // The client decides which deduction types count: four types for "HOBPAS" and
                    // seven otherwise.
                    if (Global.ClientName == "HOBPAS")
                    {
                        _CoverageDeductionTypes = new string[4] { "OpenFireEscapeStaircase", "ServiceShaft", "Atrium", "SwimmingPooluncovered" };
                    }
                    else
                    {
                        _CoverageDeductionTypes = new string[7]{"SwimmingPooluncovered","BalconyUncovered",
                        "Staircaseuncovered","Ductsuncovered","ServiceDuctuncouvered",
                        "OpentoSky","Roofopenterrace"};
                    

                    }
                    foreach (string _DeductionType in _CoverageDeductionTypes)
                    {
                        BuildingAreaDeduction _BuildingAreaDeduction = new BuildingAreaDeduction();
                        // The display name read from the rule set for each type becomes the
                        // MarkingObject of the saved coverage records.
                        _BuildingAreaDeduction.ReadBuildingAreaDeduction(Global.DataRuleSetPath, _DeductionType.ToString());
                        string _Query = "MarkingObjectType='" + DrawingObjectType.BUILDINGAREADEDUCTION.ToString() + "' and MarkingObject ='" + _DeductionType.ToString() + "'";
                        // An empty building name or floor name leaves out that condition, so the
                        // query then matches rows of every building or floor.
                        if (_BuildingName != "")
                            _Query += " and BuildingId ='" + _BuildingName + "'";
                        if (_Floorname != "")
                            _Query += " and FloorId = '" + _Floorname + "'";
                        _DtAreaPreserve.DefaultView.RowFilter = _Query;
                        DataTable _DtAreaCollection = _DtAreaPreserve.DefaultView.ToTable();
                        if (_DtAreaCollection != null && _DtAreaCollection.Rows.Count > 0)
                        {
                            for (int i = 0; i < _DtAreaCollection.Rows.Count; i++)
                            {
                                // Each row's Area string is converted with Val and added. Every
                                // row becomes its own saved record with its original
                                // DeductionTypeId.
                                _RetDeduction += CommonFunction.Val(_DtAreaCollection.Rows[i]["Area"].ToString());
                                
                                _BuildingAreaPreserve.MarkingObjectType = DrawingObjectType.COVERAGEDEDUCTION.ToString();
                                _BuildingAreaPreserve.MarkingObject = _BuildingAreaDeduction.DisplayName;
                                _BuildingAreaPreserve.BuildingType = "";
                                _BuildingAreaPreserve.BuildingId = _BuildingName;
                                _BuildingAreaPreserve.FloorId = _Floorname;
                                _BuildingAreaPreserve.DeductionTypeId = CommonFunction.IntVal(_DtAreaCollection.Rows[i]["DeductionTypeId"].ToString());
                                _BuildingAreaPreserve.Area = CommonFunction.Val(_DtAreaCollection.Rows[i]["Area"].ToString());
                                _BuildingAreaPreserve.Height = 0;
                                _BuildingAreaPreserve.Handle = "";
                                _BuildingAreaPreserve.SaveOtherMarkingObjectTypeDeduction();

                               
                            }
                        }
                    }
                }
            }
            return _RetDeduction;
        }
        /// <summary>
        /// Ventilation
        /// </summary>
        /// <param name="_BuildingName">Building Name</param>
        /// <returns>Deduction area</returns>
        private static double CoverageVentilationShaftDeduction(string _BuildingName)
        {
            // Sums ventilation shaft open-space areas larger than 3 for the building, as stored in
            // the verification details file. Each counted shaft is saved as a COVERAGEDEDUCTION
            // record under its name.
            double _RetDeduction = 0;
            BuildingAreaPreserve _BuildingAreaPreserve = new BuildingAreaPreserve();
            VerificationAdditionalDetails _VerificationAdditionalDetails = new VerificationAdditionalDetails();
            DataSet _DsAutoMasterVerificationAdditionalDetails = _VerificationAdditionalDetails.GetDataSet(Global.DrawingFilePath + _VerificationAdditionalDetails.FileName);
            if (_DsAutoMasterVerificationAdditionalDetails != null)
            {
                if (_DsAutoMasterVerificationAdditionalDetails.Tables.Contains(_VerificationAdditionalDetails.AdditionalTableName))
                {
                    DataTable _DtVerification = _DsAutoMasterVerificationAdditionalDetails.Tables[_VerificationAdditionalDetails.AdditionalTableName];
                    if (_DtVerification != null && _DtVerification.Rows.Count > 0)
                    {
                        string _VerificationObject = "Area of Open Space";
                        // Only "Area of Open Space" rows of VENTILATIONSHAFT marks whose Type
                        // contains "Ventilation" are considered. The courtyard method below takes
                        // the other types.
                        string _Query = "MarkingObjectType='" + DrawingObjectType.VENTILATIONSHAFT.ToString() + "' and VerificationObject ='" + _VerificationObject + "' and Type Like '%Ventilation%'";
                        if (_BuildingName != "")
                        {
                            _Query += " and BuildingName ='" + _BuildingName + "'";
                        }
                        _DtVerification.DefaultView.RowFilter = _Query;
                        DataTable _DtVentilation = _DtVerification.DefaultView.ToTable();
                        if (_DtVentilation != null && _DtVentilation.Rows.Count > 0)
                        {
                            for (int j = 0; j < _DtVentilation.Rows.Count; j++)
                            {
                                double _VentilationArea = CommonFunction.Val(_DtVentilation.Rows[j]["Value"].ToString());
                                // An area of exactly 3 or less is ignored. For example, 2.5 is
                                // skipped and 4 is added and saved.
                                if (_VentilationArea > 3)
                                {
                                    _RetDeduction += _VentilationArea;
                                    _BuildingAreaPreserve.MarkingObjectType = DrawingObjectType.COVERAGEDEDUCTION.ToString();
                                    _BuildingAreaPreserve.MarkingObject = _DtVentilation.Rows[j]["Name"].ToString();
                                    _BuildingAreaPreserve.BuildingType = "";
                                    _BuildingAreaPreserve.BuildingId = _BuildingName;
                                    _BuildingAreaPreserve.FloorId = "";
                                    _BuildingAreaPreserve.DeductionTypeId = 2;
                                    _BuildingAreaPreserve.Area = _VentilationArea;
                                    _BuildingAreaPreserve.Height = 0;
                                    _BuildingAreaPreserve.Handle = "";
                                    _BuildingAreaPreserve.SaveOtherMarkingObjectTypeDeduction();
                                }
                            }
                        }
                    }
                }
            }
            return _RetDeduction;
        }
        /// <summary>
        /// open Courtyard
        /// </summary>
        /// <param name="_BuildingName">Building Name</param>
        /// <returns>Deduction area</returns>
        private static double CoverageOpenCourtyardDeduction(string _BuildingName)
        {
            // Counts open spaces of non-ventilation types whose area is at least the larger of 12
            // and the square of one fifth of their height. Each counted space is saved as a
            // COVERAGEDEDUCTION record.
            double _RetDeduction = 0;
            // This 12 is the minimum area threshold used when the height-based value is smaller.
            double _ReductionValue = 12;
            BuildingAreaPreserve _BuildingAreaPreserve = new BuildingAreaPreserve();
            VerificationAdditionalDetails _VerificationAdditionalDetails = new VerificationAdditionalDetails();
            DataSet _DsAutoMasterVerificationAdditionalDetails = _VerificationAdditionalDetails.GetDataSet(Global.DrawingFilePath + _VerificationAdditionalDetails.FileName);
            if (_DsAutoMasterVerificationAdditionalDetails != null)
            {
                if (_DsAutoMasterVerificationAdditionalDetails.Tables.Contains(_VerificationAdditionalDetails.AdditionalTableName))
                {
                    DataTable _DtVerification = _DsAutoMasterVerificationAdditionalDetails.Tables[_VerificationAdditionalDetails.AdditionalTableName];
                    if (_DtVerification != null && _DtVerification.Rows.Count > 0)
                    {
                        string _VerificationObject = "Area of Open Space";
                        string _VerificationObject1 = "Height of Open Space";
                        // Both area and height rows are selected, because each open space needs
                        // both values and they are stored as separate rows.
                        string _Query = "MarkingObjectType='" + DrawingObjectType.VENTILATIONSHAFT.ToString() + "' and (VerificationObject ='" + _VerificationObject + "' or VerificationObject ='" + _VerificationObject1 + "') and Type Not Like '%Ventilation%'";
                        if (_BuildingName != "")
                        {
                            _Query += " and BuildingName ='" + _BuildingName + "'";
                        }
                        _DtVerification.DefaultView.RowFilter = _Query;
                        DataTable _DtOpen = _DtVerification.DefaultView.ToTable();
                        if (_DtOpen != null && _DtOpen.Rows.Count > 0)
                        {
                            // The distinct names come from the same view, which still carries
                            // _Query, so they are the names present in _DtOpen.
                            DataTable _DtOpenUnique = _DtVerification.DefaultView.ToTable(true, "Name");

                            for (int j = 0; j < _DtOpenUnique.Rows.Count; j++)
                            {
                                double _OpenArea = 0;
                                double _OpenHeight = 0;
                                // For each name, the first matching area row and the first
                                // matching height row are used. A missing one leaves its value at
                                // 0.
                                _DtOpen.DefaultView.RowFilter = "VerificationObject ='" + _VerificationObject + "' and Name ='" + _DtOpenUnique.Rows[j]["Name"].ToString() + "'";
                                DataTable _DtOpenArea = _DtOpen.DefaultView.ToTable();
                                if (_DtOpenArea != null && _DtOpenArea.Rows.Count > 0)
                                {
                                    _OpenArea = CommonFunction.Val(_DtOpenArea.Rows[0]["Value"].ToString());
                                }
                                _DtOpen.DefaultView.RowFilter = "VerificationObject ='" + _VerificationObject1 + "' and Name ='" + _DtOpenUnique.Rows[j]["Name"].ToString() + "'";
                                DataTable _DtOpenHeight = _DtOpen.DefaultView.ToTable();
                                if (_DtOpenHeight != null && _DtOpenHeight.Rows.Count > 0)
                                {
                                    _OpenHeight = CommonFunction.Val(_DtOpenHeight.Rows[0]["Value"].ToString());
                                }
                                // A space with no positive area or no positive height adds
                                // nothing.
                                if (_OpenArea > 0 && _OpenHeight > 0)
                                {
                                    double _Add = 0;
                                    // The threshold is (height / 5) squared. For example, height
                                    // 10 gives 4, height 20 gives 16.
                                    double _AreaRation = _OpenHeight / 5 * (_OpenHeight / 5);
                                    // Example with height 10: the threshold 4 is below 12, so area
                                    // 15 counts and area 10 does not. With height 20 the threshold
                                    // is 16, so area 15 does not count and area 16 does.
                                    if (_AreaRation < _ReductionValue)
                                    {
                                        if (_OpenArea < _ReductionValue)
                                            _Add = 0;
                                        else
                                            _Add = _OpenArea;

                                    }
                                    else
                                    {
                                        if (_OpenArea < _AreaRation)
                                            _Add = 0;
                                        else
                                            _Add = _OpenArea;

                                    }
                                    _RetDeduction += _Add;
                                    // Only spaces that add a positive area are saved, each under
                                    // its own name.
                                    if (_Add > 0)
                                    {
                                        _BuildingAreaPreserve.MarkingObjectType = DrawingObjectType.COVERAGEDEDUCTION.ToString();
                                        _BuildingAreaPreserve.MarkingObject = _DtOpenUnique.Rows[j]["Name"].ToString();
                                        _BuildingAreaPreserve.BuildingType = "";
                                        _BuildingAreaPreserve.BuildingId = _BuildingName;
                                        _BuildingAreaPreserve.FloorId = "";
                                        _BuildingAreaPreserve.DeductionTypeId = 2;
                                        _BuildingAreaPreserve.Area = _Add;
                                        _BuildingAreaPreserve.Height = 0;
                                        _BuildingAreaPreserve.Handle = "";
                                        _BuildingAreaPreserve.SaveOtherMarkingObjectTypeDeduction();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return _RetDeduction;
        }
    }
}
