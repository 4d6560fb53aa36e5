/*
 * Keeps a building's floor list and its typical-floor groups in the project's floor-details XML
 * dataset, driven by the floor grid or the building grid. SaveFloorDetails either rebuilds a
 * building's rows from the floor-form grid ("FLOORFORM") or adds basement, stilt, ground,
 * numbered-floor and roof rows from the counts in one building-grid row ("NEWPROJECT"). The two
 * ReduceFloorRemoveupdate methods replace or delete single floor or typical-floor rows. Every
 * method loads a fresh dataset through its own FloorDetails object, fills the object's properties,
 * calls AddRowFloorDetails or AddRowTypicalFloorDetails, and writes the file back through
 * AddTableInDataSet and SaveDataSet. GetFloorName, TypicalFloorsToValueSplit and
 * TypicalFloorsContinuousCheck convert between names such as "TYPICAL FLOORS 1 to 3", "TYPICAL
 * FLOORS 1, 2, 3" and the single names "FLOOR 1", "FLOOR 2", "FLOOR 3".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Class
{
    public partial class AuthorVerifyCommonFunctions
    {
        /// <summary>
        /// Static, so every caller in the process reads and writes the same value.
        /// </summary>
        public static ProjectMarkDetail _Project;

        /// <summary>
        /// Sorts the array in place into ascending FloorLevel with a bubble sort and returns the
        /// same array instance. Because swaps happen only on a strict greater-than, entries with
        /// equal levels keep their order. An empty or one-element array passes through unchanged,
        /// since the inner loop bound is then zero or negative.
        /// </summary>
        public static TypicalFloors[] SortTypicalFloor(TypicalFloors[] _TypicalFloors)
        {
            TypicalFloors _Temp;
            bool _Done = false;
            do
            {
                // Each pass starts out assuming the array is sorted; any swap clears the flag and
                // forces another pass. The loop ends after the first pass that makes no swap.
                _Done = true;
                for (int i = 0; i < _TypicalFloors.Count() - 1; i++)
                {
                    // Example: levels [3, 1, 2] become [1, 3, 2] and then [1, 2, 3] on the first
                    // pass; the second pass makes no swap and ends the loop.
                    if (_TypicalFloors[i].FloorLevel > _TypicalFloors[i + 1].FloorLevel)
                    {
                        _Temp = _TypicalFloors[i + 1];
                        _TypicalFloors[i + 1] = _TypicalFloors[i];
                        _TypicalFloors[i] = _Temp;
                        _Done = false;
                    }

                }
            } while (!_Done);
            return _TypicalFloors;
        }

        /// <summary>
        /// Returns true only when at least one row was added and SaveDataSet reported success. It
        /// returns false when nothing was added or when _SaveType is neither "FLOORFORM" nor
        /// "NEWPROJECT"; in those cases the file is not written. _IndexInBuildingGrid is read only
        /// in NEWPROJECT mode and picks the building-grid row that holds the counts.
        /// </summary>
        public static bool SaveFloorDetails(string _FilePath, DataGridView _dgv, string _BuildingName, int _IndexInBuildingGrid = 0, string _SaveType = "")
        {
            bool _IsDataExist = false;
            GarmeDor.AutoPlan.DL.XML.FloorDetails oFloorDetails = new GarmeDor.AutoPlan.DL.XML.FloorDetails();

            // The file path is the folder path plus FileName joined by plain concatenation, so
            // _FilePath must already end with a separator.
            DataSet _DsProject = oFloorDetails.GetDataSet(_FilePath + oFloorDetails.FileName);
            // When no file can be loaded, it starts from an empty dataset, and new rows build the
            // tables from scratch.
            if (_DsProject == null) _DsProject = oFloorDetails.CreateDatasetForFloorDetails();

            if (_SaveType == "FLOORFORM")
            {
                // The table is read from the first load only to decide whether anything needs
                // clearing. The old rows are removed and saved by a separate call that loads its
                // own copy of the file.
                DataTable _DtPrevFloorDetails = _DsProject.Tables[oFloorDetails.FloorDetailsTableName];
                if (_DtPrevFloorDetails != null)
                {
                    RemoveFloordetailsFromDataset(_FilePath, _BuildingName);
                }
                // The file is loaded again after RemoveFloordetailsFromDataset has saved, so new
                // rows go into tables that no longer hold this building's old rows. Adding rows to
                // the first copy would write the old rows back.
                _DsProject = oFloorDetails.GetDataSet(_FilePath + oFloorDetails.FileName);
                if (_DsProject == null) _DsProject = oFloorDetails.CreateDatasetForFloorDetails();

                DataTable _DtFloors = _DsProject.Tables[oFloorDetails.FloorDetailsTableName];
                DataTable _DtTypicalFloor = _DsProject.Tables[oFloorDetails.TypicalFloorTableName];

                // Each grid row can expand into several floors. A plain name such as "GROUND
                // FLOOR" yields a one-element array, and "TYPICAL FLOORS 2,3" yields "FLOOR 2" and
                // "FLOOR 3".
                for (int i = 0; i < _dgv.Rows.Count; i++)
                {
                    //##########TypicalFLoor

                    string[] _Floors = GetFloorName(_dgv.Rows[i].Cells["clFloorName"].Value.ToString());

                    int _TypicalFloorIDTo = 0;

                    // A typical-floor id of "0" marks an ordinary row. Any other id adds one
                    // typical-floor record for the whole group, besides the per-floor rows below.
                    if (_dgv.Rows[i].Cells["clTypFloorId"].Value.ToString() != "0")
                    {
                        _TypicalFloorIDTo = CommonFunction.IntVal(_dgv.Rows[i].Cells["clTypFloorId"].Value.ToString());
                        oFloorDetails.BuildingName = _BuildingName;
                        oFloorDetails.FloorName = _dgv.Rows[i].Cells["clFloorKeyName"].Value.ToString();
                        oFloorDetails.FloorDisplayName = _dgv.Rows[i].Cells["clFloorName"].Value.ToString();
                        oFloorDetails.TypicalFloorId = _TypicalFloorIDTo;
                        oFloorDetails.FloorsFrom = CommonFunction.IntVal(_dgv.Rows[i].Cells["clFloorFrom"].Value.ToString());
                        oFloorDetails.FloorsTo = CommonFunction.IntVal(_dgv.Rows[i].Cells["clFloorTo"].Value.ToString());
                        oFloorDetails.FloorLevel = CommonFunction.IntVal(_dgv.Rows[i].Cells["clFloorLevel"].Value.ToString());
                        // FloorCount is the number of floors the group name expands to. For
                        // example, "TYPICAL FLOORS 1 to 4" gives 4.
                        oFloorDetails.FloorCount = _Floors.Length;

                        // Binds the typical-floor row to the loaded table when one exists.
                        // AddColumnsTypicalFloorDetails is reached only while both the loaded
                        // table and the object's table are null.
                        if (_DtTypicalFloor == null && oFloorDetails._DtTypicalFloor == null) oFloorDetails.AddColumnsTypicalFloorDetails();
                        else if (_DtTypicalFloor != null) oFloorDetails._DtTypicalFloor = _DtTypicalFloor;
                        oFloorDetails.AddRowTypicalFloorDetails();
                        _IsDataExist = true;
                    }
                    //##########TypicalFLoor
                    for (int j = 0; j < _Floors.Length; j++)
                    {
                        oFloorDetails.BuildingName = _BuildingName;
                        oFloorDetails.FloorName = _Floors[j];
                        oFloorDetails.FloorDisplayName = _Floors[j];
                        oFloorDetails.TypicalFloorId = _TypicalFloorIDTo;
                        // Floors in a typical group take their level from the number in their own
                        // expanded name, not from the group's clFloorLevel cell. Ordinary rows use
                        // the cell value.
                        if (_dgv.Rows[i].Cells["clTypFloorId"].Value.ToString() != "0")
                        {
                            oFloorDetails.FloorLevel = CommonFunction.IntVal(CommonFunction.IntFromMixStringNumber(_Floors[j].ToString()));
                            // Basement levels are stored as negatives. For example, "TYPICAL
                            // BASEMENTS 1 to 2" gives "BASEMENT 1" at -1 and "BASEMENT 2" at -2.
                            // This type test upper-cases the cell; the MEZZANINE test below
                            // compares the text exactly.
                            if (_dgv.Rows[i].Cells["clFloorType"].Value.ToString().ToUpper() == "BASEMENT")
                                oFloorDetails.FloorLevel = -oFloorDetails.FloorLevel;
                        }
                        else
                        {
                            oFloorDetails.FloorLevel = CommonFunction.IntVal(_dgv.Rows[i].Cells["clFloorLevel"].Value.ToString());
                        }
                        oFloorDetails.FloorSubLevel1 = CommonFunction.IntVal(_dgv.Rows[i].Cells["clFloorSubLevel1"].Value.ToString());
                        oFloorDetails.FloorSubLevel2 = CommonFunction.IntVal(_dgv.Rows[i].Cells["clFloorSubLevel2"].Value.ToString());
                        if (_dgv.Rows[i].Cells["clFloorType"].Value.ToString() == "MEZZANINE") oFloorDetails.Mezzanine = 1; else oFloorDetails.Mezzanine = 0;
                        oFloorDetails.FloorLevelHierarchy = oFloorDetails.FloorLevel.ToString() + "." + oFloorDetails.FloorSubLevel1.ToString() + "." + oFloorDetails.FloorSubLevel2.ToString() + "." + oFloorDetails.Mezzanine.ToString();
                        oFloorDetails.FloorType = _dgv.Rows[i].Cells["clFloorType"].Value.ToString();
                        oFloorDetails.NoOfDwellings = 1;
                        oFloorDetails.IsConnectedFloor = CommonFunction.IntVal(_dgv.Rows[i].Cells["clIsConnected"].Value.ToString());
                        oFloorDetails.FloorUses = _dgv.Rows[i].Cells["clUsesName"].Value.ToString();

                        // Appends to the loaded floor table when the file has one; otherwise the
                        // column set is prepared only while the object has no table yet.
                        if (_DtFloors == null && oFloorDetails._DtFloor == null) oFloorDetails.AddColumnFloorDetails();
                        else if (_DtFloors != null) oFloorDetails._DtFloor = _DtFloors;
                        oFloorDetails.AddRowFloorDetails();
                        _IsDataExist = true;
                    }
                }
            }
            else if (_SaveType == "NEWPROJECT")
            {
                // Basements, stilts and floors are added over the ranges set up below. With no
                // saved rows for the building, every range starts at its lowest value.
                DataTable _DtFloors = _DsProject.Tables[oFloorDetails.FloorDetailsTableName];
                DataTable _DtTypicalFloor = _DsProject.Tables[oFloorDetails.TypicalFloorTableName];
                bool _IsAddBasement = true;
                bool _IsAddStilt = true;
                bool _IsAddLowerUpperGround = true;
                bool _IsAddUpperGround = true;
                bool _IsRemoveRoof = false;
                // All four counts come from the single building-grid row at _IndexInBuildingGrid;
                // the other rows of _dgv are not read in this mode.
                int _TempBasement = CommonFunction.IntVal(_dgv.Rows[_IndexInBuildingGrid].Cells["clBasement"].Value);
                int _TempGroundUpper = CommonFunction.IntVal(_dgv.Rows[_IndexInBuildingGrid].Cells["clGroundUpper"].Value);
                int _TempStilt = CommonFunction.IntVal(_dgv.Rows[_IndexInBuildingGrid].Cells["clStilt"].Value);
                int _TempGroundFloor = CommonFunction.IntVal(_dgv.Rows[_IndexInBuildingGrid].Cells["clGroundFloor"].Value);

                // Basements are added counting down from _MaxBasementLoop to just above
                // _MinBasementLoop. Stilts and numbered floors count up from Min to Max inclusive.
                int _MinBasementLoop = 0;
                int _MaxBasementLoop = _TempBasement;
                int _MinGroundUpperLoop = 1;
                int _MaxGroundUpperLoop = _TempGroundUpper;
                int _MinStiltLoop = 1;
                int _MaxStiltLoop = _TempStilt;
                // When the building already has rows, each kind is compared with what is saved, so
                // only the extra levels are appended and nothing is duplicated. A smaller count
                // removes nothing here.
                if (_DtFloors != null)
                {
                    //Check whether data for stilt, basement, ground and floor is already available of the buildinmg
                    //if alreay avaialble and entered number is less than the previous number or equal then dont add new one.
                    DataRow[] _ResultRows = _DtFloors.Select("BuildingName='" + EscapeFilterValue(_BuildingName) + "'");
                    if (_ResultRows != null && _ResultRows.Length > 0)
                    {
                        // Basement levels are saved as negatives, so the absolute value turns the
                        // deepest level into a count. For example, a saved level of -2 gives 2.
                        int _BasementMaxLevel = Math.Abs(oFloorDetails.GetFloorMaxLevel(_FilePath, _BuildingName, "BASEMENT"));
                        if (_TempBasement == _BasementMaxLevel)
                        {
                            _IsAddBasement = false;
                        }
                        else if (_TempBasement > _BasementMaxLevel)
                        {
                            // Only the new, deeper basements are added. For example, saved 2 and
                            // entered 4 add BASEMENT 4 and BASEMENT 3 at levels -4 and -3.
                            _MaxBasementLoop = _TempBasement;
                            _MinBasementLoop = _BasementMaxLevel;
                        }
                        else
                        {
                            _IsAddBasement = false;
                        }

                        // A single stilt is saved as "STILT" with sub-level 2 equal to 0, so its
                        // maximum can read 0. IsStiltAvailable then counts it as one stilt.
                        int _StiltMaxLevel = oFloorDetails.GetFloorMaxLevel(_FilePath, _BuildingName, "STILT");
                        if (_StiltMaxLevel == 0)
                            if (oFloorDetails.IsStiltAvailable(_BuildingName))
                                _StiltMaxLevel = 1;

                        if (_TempStilt == _StiltMaxLevel)
                        {
                            _IsAddStilt = false;
                        }
                        else if (_TempStilt > _StiltMaxLevel)
                        {
                            _MaxStiltLoop = _TempStilt;
                            // The loop continues after the saved stilts. For example, saved 1 and
                            // entered 3 give a loop from 2 to 3, adding "STILT 2" and "STILT 3".
                            _MinStiltLoop += _StiltMaxLevel;
                        }
                        else
                        {
                            // A lower count is ignored, except that an entered count of 1 keeps
                            // the flag set and adds the single unnumbered "STILT" row.
                            if (_TempStilt != 1) _IsAddStilt = false;
                        }

                        // As with stilts, a lone "GROUND FLOOR" row can read as level 0, and
                        // IsGroundAvailable then counts it as one.
                        int _GroundMaxLevel = oFloorDetails.GetFloorMaxLevel(_FilePath, _BuildingName, "GROUND");
                        if (_GroundMaxLevel == 0)
                            if (oFloorDetails.IsGroundAvailable(_BuildingName))
                                _GroundMaxLevel = 1;

                        // Ground entries are skipped when the count is unchanged, and when both
                        // the count and the saved grounds are above 1: any such count gives the
                        // same LOWER and UPPER GROUND. Any other count adds the ground rows again.
                        if (_TempGroundFloor == _GroundMaxLevel || (_TempGroundFloor > 1 && _GroundMaxLevel > 1))
                        {
                            _IsAddLowerUpperGround = false;
                        }


                        // When more floors are entered than are saved, the count continues after
                        // the highest saved FLOOR, and the ROOF row is set to be replaced after
                        // the new floors.
                        int _FloorMaxLevel = oFloorDetails.GetFloorMaxLevel(_FilePath, _BuildingName, "FLOOR");
                        if (_FloorMaxLevel == _TempGroundUpper)
                        {
                            _IsAddUpperGround = false;
                        }
                        else if (_TempGroundUpper > _FloorMaxLevel)
                        {
                            _MaxGroundUpperLoop = _TempGroundUpper;
                            // For example, saved 5 and entered 8 add FLOOR 6 to FLOOR 8.
                            _MinGroundUpperLoop = _FloorMaxLevel + 1;
                            _IsRemoveRoof = true;
                        }
                        else
                        {
                            _IsAddUpperGround = false;
                        }
                    }
                }

                // Basements are numbered downward, so a count of 3 adds BASEMENT 3, BASEMENT 2 and
                // BASEMENT 1 in that order. A count of 0 adds nothing.
                if (_IsAddBasement)
                {
                    for (int i = _MaxBasementLoop; i > _MinBasementLoop; i--)
                    {
                        oFloorDetails.BuildingName = _BuildingName;
                        oFloorDetails.FloorName = "BASEMENT " + i.ToString();
                        oFloorDetails.FloorDisplayName = "BASEMENT " + i.ToString();
                        oFloorDetails.TypicalFloorId = 0;
                        oFloorDetails.FloorType = "BASEMENT";
                        // The level is the negated basement number, matching the negatives that
                        // the FLOORFORM path and the basement check above rely on.
                        oFloorDetails.FloorLevel = i * -1;
                        oFloorDetails.FloorSubLevel1 = 0;
                        oFloorDetails.FloorSubLevel2 = 0;
                        oFloorDetails.Mezzanine = 0;
                        oFloorDetails.FloorLevelHierarchy = oFloorDetails.FloorLevel.ToString() + "." + oFloorDetails.FloorSubLevel1.ToString() + "." + oFloorDetails.FloorSubLevel2.ToString() + "." + oFloorDetails.Mezzanine.ToString();
                        oFloorDetails.NoOfDwellings = 1;
                        oFloorDetails.IsConnectedFloor = 0;
                        oFloorDetails.FloorUses = "";
                        // Every add in this mode binds to the loaded table when the file has one,
                        // so new rows are appended beside the building's existing rows.
                        if (oFloorDetails._DtFloor == null && _DtFloors == null)
                            oFloorDetails.AddColumnFloorDetails();
                        else if (_DtFloors != null)
                            oFloorDetails._DtFloor = _DtFloors;
                        oFloorDetails.AddRowFloorDetails();

                        _IsDataExist = true;
                    }
                }

                if (_IsAddStilt)
                {
                    // Stilts keep level 0 and are told apart by sub-level 1 = 1. Several stilts
                    // are numbered through sub-level 2, and a single stilt has sub-level 2 = 0.
                    if (_TempStilt > 1)
                    {
                        for (int i = _MinStiltLoop; i <= _MaxStiltLoop; i++)
                        {
                            oFloorDetails.BuildingName = _BuildingName;
                            oFloorDetails.FloorName = "STILT " + i.ToString();
                            oFloorDetails.FloorDisplayName = "STILT " + i.ToString();
                            oFloorDetails.TypicalFloorId = 0;
                            oFloorDetails.FloorType = "STILT";
                            oFloorDetails.FloorLevel = 0;
                            oFloorDetails.FloorSubLevel1 = 1;
                            oFloorDetails.FloorSubLevel2 = i;
                            oFloorDetails.Mezzanine = 0;
                            oFloorDetails.FloorLevelHierarchy = oFloorDetails.FloorLevel.ToString() + "." + oFloorDetails.FloorSubLevel1.ToString() + "." + oFloorDetails.FloorSubLevel2.ToString() + "." + oFloorDetails.Mezzanine.ToString();
                            oFloorDetails.NoOfDwellings = 1;
                            oFloorDetails.IsConnectedFloor = 0;
                            oFloorDetails.FloorUses = "";
                            if (oFloorDetails._DtFloor == null && _DtFloors == null)
                                oFloorDetails.AddColumnFloorDetails();
                            else if (_DtFloors != null)
                                oFloorDetails._DtFloor = _DtFloors;
                            oFloorDetails.AddRowFloorDetails();

                            _IsDataExist = true;
                        }
                    }
                    else if (_TempStilt == 1)
                    {
                        oFloorDetails.BuildingName = _BuildingName;
                        oFloorDetails.FloorName = "STILT";
                        oFloorDetails.FloorDisplayName = "STILT";
                        oFloorDetails.TypicalFloorId = 0;
                        oFloorDetails.FloorType = "STILT";
                        oFloorDetails.FloorLevel = 0;
                        oFloorDetails.FloorSubLevel1 = 1;
                        oFloorDetails.FloorSubLevel2 = 0;
                        oFloorDetails.Mezzanine = 0;
                        oFloorDetails.FloorLevelHierarchy = oFloorDetails.FloorLevel.ToString() + "." + oFloorDetails.FloorSubLevel1.ToString() + "." + oFloorDetails.FloorSubLevel2.ToString() + "." + oFloorDetails.Mezzanine.ToString();
                        oFloorDetails.NoOfDwellings = 1;
                        oFloorDetails.IsConnectedFloor = 0;
                        oFloorDetails.FloorUses = "";
                        if (oFloorDetails._DtFloor == null && _DtFloors == null)
                            oFloorDetails.AddColumnFloorDetails();
                        else if (_DtFloors != null)
                            oFloorDetails._DtFloor = _DtFloors;
                        oFloorDetails.AddRowFloorDetails();
                        _IsDataExist = true;
                    }
                }
                if (_IsAddLowerUpperGround)
                {
                    if (_TempGroundFloor > 1)
                    {
                        oFloorDetails.BuildingName = _BuildingName;
                        oFloorDetails.FloorName = "LOWER GROUND";
                        oFloorDetails.FloorDisplayName = "LOWER GROUND";
                        oFloorDetails.TypicalFloorId = 0;
                        oFloorDetails.FloorType = "GROUND";
                        oFloorDetails.FloorLevel = 0;
                        // Ground rows share level 0 with stilts but use sub-level 1 = 2, which
                        // keeps their hierarchy keys apart from the stilt keys "0.1.x.0".
                        oFloorDetails.FloorSubLevel1 = 2;
                        oFloorDetails.FloorSubLevel2 = 1;
                        oFloorDetails.Mezzanine = 0;
                        oFloorDetails.FloorLevelHierarchy = oFloorDetails.FloorLevel.ToString() + "." + oFloorDetails.FloorSubLevel1.ToString() + "." + oFloorDetails.FloorSubLevel2.ToString() + "." + oFloorDetails.Mezzanine.ToString();
                        oFloorDetails.NoOfDwellings = 1;
                        oFloorDetails.IsConnectedFloor = 0;
                        oFloorDetails.FloorUses = "";
                        if (oFloorDetails._DtFloor == null && _DtFloors == null)
                            oFloorDetails.AddColumnFloorDetails();
                        else if (_DtFloors != null)
                            oFloorDetails._DtFloor = _DtFloors;
                        oFloorDetails.AddRowFloorDetails();
                        oFloorDetails.BuildingName = _BuildingName;
                        oFloorDetails.FloorName = "UPPER GROUND";
                        oFloorDetails.FloorDisplayName = "UPPER GROUND";
                        oFloorDetails.TypicalFloorId = 0;
                        oFloorDetails.FloorType = "GROUND";
                        oFloorDetails.FloorLevel = 0;
                        oFloorDetails.FloorSubLevel1 = 2;
                        oFloorDetails.FloorSubLevel2 = 2;
                        oFloorDetails.Mezzanine = 0;
                        oFloorDetails.FloorLevelHierarchy = oFloorDetails.FloorLevel.ToString() + "." + oFloorDetails.FloorSubLevel1.ToString() + "." + oFloorDetails.FloorSubLevel2.ToString() + "." + oFloorDetails.Mezzanine.ToString();
                        oFloorDetails.NoOfDwellings = 1;
                        oFloorDetails.IsConnectedFloor = 0;
                        oFloorDetails.FloorUses = "";
                        if (oFloorDetails._DtFloor == null && _DtFloors == null)
                            oFloorDetails.AddColumnFloorDetails();
                        else if (_DtFloors != null)
                            oFloorDetails._DtFloor = _DtFloors;
                        oFloorDetails.AddRowFloorDetails();
                        _IsDataExist = true;
                    }
                    else if (_TempGroundFloor == 1)
                    {
                        // The lone ground floor uses sub-level 2 = 0, the same pattern as the
                        // single stilt.
                        oFloorDetails.BuildingName = _BuildingName;
                        oFloorDetails.FloorName = "GROUND FLOOR";
                        oFloorDetails.FloorDisplayName = "GROUND FLOOR";
                        oFloorDetails.TypicalFloorId = 0;
                        oFloorDetails.FloorType = "GROUND";
                        oFloorDetails.FloorLevel = 0;
                        oFloorDetails.FloorSubLevel1 = 2;
                        oFloorDetails.FloorSubLevel2 = 0;
                        oFloorDetails.Mezzanine = 0;
                        oFloorDetails.FloorLevelHierarchy = oFloorDetails.FloorLevel.ToString() + "." + oFloorDetails.FloorSubLevel1.ToString() + "." + oFloorDetails.FloorSubLevel2.ToString() + "." + oFloorDetails.Mezzanine.ToString();
                        oFloorDetails.NoOfDwellings = 1;
                        oFloorDetails.IsConnectedFloor = 0;
                        oFloorDetails.FloorUses = "";
                        if (oFloorDetails._DtFloor == null && _DtFloors == null)
                            oFloorDetails.AddColumnFloorDetails();
                        else if (_DtFloors != null)
                            oFloorDetails._DtFloor = _DtFloors;
                        oFloorDetails.AddRowFloorDetails();
                        _IsDataExist = true;
                    }
                }
                // The ROOF row is added whenever this block runs, even when the floor loop adds
                // nothing. For a new building with 0 floors, only ROOF is added.
                if (_IsAddUpperGround)
                {
                    for (int i = _MinGroundUpperLoop; i <= _MaxGroundUpperLoop; i++)
                    {
                        oFloorDetails.BuildingName = _BuildingName;
                        oFloorDetails.FloorName = "FLOOR " + i.ToString();
                        oFloorDetails.FloorDisplayName = "FLOOR " + i.ToString();
                        oFloorDetails.TypicalFloorId = 0;
                        oFloorDetails.FloorType = "FLOOR";
                        oFloorDetails.FloorLevel = i;
                        oFloorDetails.FloorSubLevel1 = 0;
                        oFloorDetails.FloorSubLevel2 = 0;
                        oFloorDetails.Mezzanine = 0;
                        oFloorDetails.FloorLevelHierarchy = oFloorDetails.FloorLevel.ToString() + "." + oFloorDetails.FloorSubLevel1.ToString() + "." + oFloorDetails.FloorSubLevel2.ToString() + "." + oFloorDetails.Mezzanine.ToString();
                        oFloorDetails.NoOfDwellings = 1;
                        oFloorDetails.IsConnectedFloor = 0;
                        oFloorDetails.FloorUses = "";
                        if (oFloorDetails._DtFloor == null && _DtFloors == null)
                            oFloorDetails.AddColumnFloorDetails();
                        else if (_DtFloors != null)
                            oFloorDetails._DtFloor = _DtFloors;
                        oFloorDetails.AddRowFloorDetails();
                        _IsDataExist = true;
                    }

                    // This runs only when floors were appended to a building that already had
                    // rows. By then the loop above has bound _DtFloor to the loaded table, so the
                    // old ROOF row (and any "ROOF MEZZANINE") is taken out of the table that gets
                    // saved. The new ROOF below then ends up after the new floors.
                    if (_IsRemoveRoof)
                    {
                        oFloorDetails._DtFloor = RemoveFloorFromFloorDetailTable(oFloorDetails._DtFloor, _BuildingName, "ROOF");
                    }
                    oFloorDetails.BuildingName = _BuildingName;
                    oFloorDetails.FloorName = "ROOF";
                    oFloorDetails.FloorDisplayName = "ROOF";
                    oFloorDetails.TypicalFloorId = 0;
                    oFloorDetails.FloorType = "ROOF";
                    oFloorDetails.FloorLevel = 999;
                    oFloorDetails.FloorSubLevel1 = 0;
                    oFloorDetails.FloorSubLevel2 = 0;
                    oFloorDetails.Mezzanine = 0;
                    oFloorDetails.FloorLevelHierarchy = oFloorDetails.FloorLevel.ToString() + "." + oFloorDetails.FloorSubLevel1.ToString() + "." + oFloorDetails.FloorSubLevel2.ToString() + "." + oFloorDetails.Mezzanine.ToString();
                    oFloorDetails.NoOfDwellings = 1;
                    oFloorDetails.IsConnectedFloor = 0;
                    oFloorDetails.FloorUses = "";
                    if (oFloorDetails._DtFloor == null && _DtFloors == null)
                        oFloorDetails.AddColumnFloorDetails();
                    else if (_DtFloors != null)
                        oFloorDetails._DtFloor = _DtFloors;
                    oFloorDetails.AddRowFloorDetails();
                    _IsDataExist = true;
                }
                // The loaded typical-floor table is handed back to the object so that it goes to
                // AddTableInDataSet together with the floor table.
                oFloorDetails._DtTypicalFloor = _DtTypicalFloor;
            }

            bool _Saved = false;
            // Nothing is written unless some row was added. An unchanged building in NEWPROJECT
            // mode therefore returns false.
            if (_IsDataExist)
            {
                DataSet _DsResult = oFloorDetails.AddTableInDataSet(_DsProject);
                _Saved = oFloorDetails.SaveDataSet(_DsResult, _FilePath + oFloorDetails.FileName);
            }
            return _Saved;
        }

        private static string EscapeFilterValue(string _Value)
        {
            // Doubles each single quote so the value can sit inside a quoted literal in a
            // DataTable.Select or RowFilter expression. For example, A'B becomes A''B. Null gives
            // null, which the caller's concatenation turns into an empty literal.
            return _Value == null ? null : _Value.Replace("'", "''");
        }

        /// <summary>
        /// Removes the building's rows whose FloorName is either the given name or that name
        /// followed by " MEZZANINE", then commits the change. The table must have BuildingName and
        /// FloorName columns; both the floor table and the typical-floor table are passed in here.
        /// The same table instance is changed in place and returned.
        /// </summary>
        private static DataTable RemoveFloorFromFloorDetailTable(DataTable _DtFloors, string _BuildingName, string _FloorName)
        {
            // For example, "ROOF" also matches "ROOF MEZZANINE", so a floor and its mezzanine are
            // removed together.
            string MezzanineFloorName = _FloorName + " MEZZANINE";
            DataTable _DtDataTable = _DtFloors;
            DataRow[] _FloorDetRow = _DtDataTable.Select("BuildingName='" + EscapeFilterValue(_BuildingName) + "'  and (FloorName='" + EscapeFilterValue(_FloorName) + "' or FloorName='" + EscapeFilterValue(MezzanineFloorName) + "')");
            if (_FloorDetRow != null && _FloorDetRow.Length > 0)
            {
                for (int aa = 0; aa < _FloorDetRow.Length; aa++)
                {
                    // Rows.Remove takes the rows out of the table immediately instead of marking
                    // them Deleted, so a later Select on the table no longer sees them.
                    _DtDataTable.Rows.Remove(_FloorDetRow[aa]);
                }
                // AcceptChanges commits every pending change in the table, including rows added
                // earlier on the same object that had not been committed.
                _DtDataTable.AcceptChanges();
            }
            return _DtDataTable;
        }

        /// <summary>
        /// Remove row from XML file's FloorDetails and TypicalFloorsDetails table for specific building.
        /// </summary>
        /// <param name="_ProjectPath"></param>
        /// <param name="_BuildingName"></param>
        public static void RemoveFloordetailsFromDataset(string _ProjectPath, string _BuildingName)
        {
            // Deletes every floor and typical-floor row of one building and saves the file at
            // once. SaveFloorDetails relies on this save before it reloads.
            DataTable _DtFloors = null;
            DataTable _DtTypicalFloors = null;
            GarmeDor.AutoPlan.DL.XML.FloorDetails oFloorDetails = new GarmeDor.AutoPlan.DL.XML.FloorDetails();
            DataSet _DsDataSet = oFloorDetails.GetDataSet(_ProjectPath + oFloorDetails.FileName);
            if (_DsDataSet != null)
            {
                if (_DsDataSet.Tables.Contains(oFloorDetails.FloorDetailsTableName))
                    _DtFloors = _DsDataSet.Tables[oFloorDetails.FloorDetailsTableName];
                if (_DsDataSet.Tables.Contains(oFloorDetails.TypicalFloorTableName))
                    _DtTypicalFloors = _DsDataSet.Tables[oFloorDetails.TypicalFloorTableName];
            }
            else
            {
                // Without a file there is nothing to remove, so no file is written.
                return;
            }

            string _Filter = "";
            // Typical-floor rows are cleared only when the floor table has rows; with an empty or
            // missing floor table, the method neither deletes nor saves.
            if (_DtFloors != null && _DtFloors.Rows.Count > 0)
            {
                _Filter = "BuildingName='" + EscapeFilterValue(_BuildingName) + "'";
                if (_DtTypicalFloors != null && _DtTypicalFloors.Rows.Count > 0)
                {

                    // Both tables share the same BuildingName filter. Select skips rows already
                    // marked Deleted, so a repeated call finds nothing new.
                    DataRow[] _FloorDetailRow = _DtTypicalFloors.Select(_Filter);
                    if (_FloorDetailRow != null && _FloorDetailRow.Length > 0)
                    {
                        for (int aa = 0; aa < _FloorDetailRow.Length; aa++)
                        {
                            // Delete marks each row as Deleted instead of removing it from the
                            // collection. The table keeps the row until its changes are accepted.
                            _FloorDetailRow[aa].Delete();
                        }
                    }
                }

                DataRow[] _Rows = _DtFloors.Select(_Filter);
                if (_Rows != null && _Rows.Length > 0)
                {
                    for (int aa = 0; aa < _Rows.Length; aa++)
                    {
                        _Rows[aa].Delete();
                    }
                }

                // Both tables, which may be null when they were absent, are handed back to the
                // object before the dataset is rebuilt and written to the same path it was read
                // from.
                oFloorDetails._DtTypicalFloor = _DtTypicalFloors;
                oFloorDetails._DtFloor = _DtFloors;
                DataSet _DsResult = oFloorDetails.AddTableInDataSet(_DsDataSet);
                oFloorDetails.SaveDataSet(_DsResult, _ProjectPath + oFloorDetails.FileName);
            }
        }

        /// <summary>
        /// Remove row from XML file's FloorDetails table for specific building and floor level if specified. Then add entry for the floor is _Update flag is true.
        /// </summary>
        /// <param name="_BuildingName">Building name in which update is required</param>
        /// <param name="_FloorName">Floor name which require update</param>
        /// <param name="_FloorLevel">Floor level of which update is required</param>
        /// <param name="_Update">True for add entry for the floor, after removing previous. If false then it removes previous entry and do nothing</param>
        /// <param name="_TypicalFloorIdChange">If true then remove floor id from the floor.</param>
        public static void ReduceFloorRemoveupdate(string _BuildingName, string _FloorName, int _FloorLevel, bool _Update, bool _TypicalFloorIdChange = false)
        {
            // Works on the file under Global.DrawingFilePath, not on a path argument, so that path
            // must point at the current drawing's folder before the call.
            bool _IsDataExist = false;
            DataTable _DtFloors = null;
            GarmeDor.AutoPlan.DL.XML.FloorDetails oFloorDetails = new GarmeDor.AutoPlan.DL.XML.FloorDetails();
            DataSet _DsDataSet = oFloorDetails.GetDataSet(Global.DrawingFilePath + oFloorDetails.FileName);

            if (_DsDataSet != null)
            {
                if (_DsDataSet.Tables.Contains(oFloorDetails.FloorDetailsTableName))
                    _DtFloors = _DsDataSet.Tables[oFloorDetails.FloorDetailsTableName];

                // With _Update, the matched row's values are copied out first, the old row is
                // removed, and a new row is added at the new level. The copy has to happen before
                // the removal, or the values would be lost.
                if (_Update)
                {
                    // Setting RowFilter changes the table's shared DefaultView, and the filter
                    // stays on it after this method returns.
                    _DtFloors.DefaultView.RowFilter = "BuildingName='" + EscapeFilterValue(_BuildingName) + "' and FloorName='" + EscapeFilterValue(_FloorName) + "'";
                    // ToTable copies the matching rows into a separate table, so the values read
                    // below stay available after the originals are removed. Only the first match
                    // is used.
                    DataTable _TempTable = _DtFloors.DefaultView.ToTable();
                    if (_TempTable != null && _TempTable.Rows.Count > 0)
                    {
                        oFloorDetails.BuildingName = _TempTable.Rows[0]["BuildingName"].ToString();
                        oFloorDetails.FloorName = _TempTable.Rows[0]["FloorName"].ToString();
                        oFloorDetails.FloorDisplayName = _TempTable.Rows[0]["FloorDisplayName"].ToString();
                        oFloorDetails.FloorType = _TempTable.Rows[0]["FloorType"].ToString();
                        if (_TypicalFloorIdChange)
                        {
                            oFloorDetails.TypicalFloorId = 0;
                        }
                        else
                        {
                            oFloorDetails.TypicalFloorId = CommonFunction.IntVal(_TempTable.Rows[0]["TypicalFloorId"].ToString());
                        }
                        oFloorDetails.FloorLevel = _FloorLevel;
                        oFloorDetails.FloorSubLevel1 = 0;
                        oFloorDetails.FloorSubLevel2 = 0;
                        oFloorDetails.Mezzanine = CommonFunction.IntVal(_TempTable.Rows[0]["Mezzanine"].ToString());
                        oFloorDetails.FloorLevelHierarchy = oFloorDetails.FloorLevel.ToString() + "." + oFloorDetails.FloorSubLevel1.ToString() + "." + oFloorDetails.FloorSubLevel2.ToString() + "." + oFloorDetails.Mezzanine.ToString();
                        oFloorDetails.NoOfDwellings = CommonFunction.IntVal(_TempTable.Rows[0]["NoOfDwellings"].ToString());
                        oFloorDetails.IsConnectedFloor = CommonFunction.IntVal(_TempTable.Rows[0]["IsConnectedFloor"].ToString());
                        oFloorDetails.FloorUses = _TempTable.Rows[0]["FloorUses"].ToString();

                        oFloorDetails._DtFloor = _DtFloors;
                        // The removal also drops the floor's " MEZZANINE" row, but only the one
                        // copied row is added back.
                        oFloorDetails._DtFloor = RemoveFloorFromFloorDetailTable(oFloorDetails._DtFloor, _BuildingName, _FloorName);
                        oFloorDetails.AddRowFloorDetails();
                        _IsDataExist = true;
                    }
                }
                else
                {
                    // Without _Update, the floor (and its mezzanine row) is only removed, and the
                    // file is saved even when no row matched.
                    oFloorDetails._DtFloor = _DtFloors;
                    oFloorDetails._DtFloor = RemoveFloorFromFloorDetailTable(oFloorDetails._DtFloor, _BuildingName, _FloorName);

                    _IsDataExist = true;
                }
                // In update mode with no matching row, _IsDataExist stays false, so the file is
                // left as it was.
                if (_IsDataExist)
                {
                    DataSet _DsResult = oFloorDetails.AddTableInDataSet(_DsDataSet);
                    oFloorDetails.SaveDataSet(_DsResult, Global.DrawingFilePath + oFloorDetails.FileName);
                }
            }
        }

        /// <summary>
        /// This function updates existing floor detail with new floor detail, if _Update flag is true
        /// Otherwise delete the values, used when user delete number of floors from verification mode or building mark mode
        /// </summary>
        /// <param name="_BuildingName">Buildign name in which update is required</param>
        /// <param name="_FloorName">Existing floor name</param>
        /// <param name="_UpdateFloorName">New Floor name which update exist one</param>
        /// <param name="_FloorCount">Floor count of new floor</param>
        /// <param name="_FloorsFrom">Floors from new value</param>
        /// <param name="_FloorsTo">Floors to new value</param>
        /// <param name="_Update">True when update is required false when directly delete</param>
        public static void ReduceFloorRemoveupdateTypical(string _BuildingName, string _FloorName, string _UpdateFloorName, int _FloorCount, int _FloorsFrom, int _FloorsTo, bool _Update)
        {
            // Mirrors ReduceFloorRemoveupdate for the typical-floor table: the group row found
            // under _FloorName is replaced by one named _UpdateFloorName, or is simply removed
            // when _Update is false.
            bool _IsDataExist = false;
            DataTable _DtTypicalFloors = null;
            GarmeDor.AutoPlan.DL.XML.FloorDetails oFloorDetails = new GarmeDor.AutoPlan.DL.XML.FloorDetails();
            DataSet _DsDataSet = oFloorDetails.GetDataSet(Global.DrawingFilePath + oFloorDetails.FileName);

            if (_DsDataSet != null)
            {
                if (_DsDataSet.Tables.Contains(oFloorDetails.TypicalFloorTableName))
                    _DtTypicalFloors = _DsDataSet.Tables[oFloorDetails.TypicalFloorTableName];
                if (_Update)
                {
                    _DtTypicalFloors.DefaultView.RowFilter = "BuildingName='" + EscapeFilterValue(_BuildingName) + "' and FloorName='" + EscapeFilterValue(_FloorName) + "'";
                    DataTable _TempTable = _DtTypicalFloors.DefaultView.ToTable();
                    if (_TempTable != null && _TempTable.Rows.Count > 0)
                    {
                        oFloorDetails.BuildingName = _TempTable.Rows[0]["BuildingName"].ToString();
                        // The replacement row is renamed, while BuildingName and TypicalFloorId
                        // are carried over from the old row.
                        oFloorDetails.FloorName = _UpdateFloorName;
                        oFloorDetails.FloorDisplayName = _UpdateFloorName;
                        oFloorDetails.TypicalFloorId = CommonFunction.IntVal(_TempTable.Rows[0]["TypicalFloorId"].ToString());

                        // For basement groups the level and FloorsFrom both take _FloorsFrom.
                        // Other groups keep the level and FloorsFrom from the old row, so only
                        // their upper end moves.
                        if (_UpdateFloorName.ToUpper().Contains("BASEMENT"))
                        {
                            oFloorDetails.FloorLevel = _FloorsFrom;
                            oFloorDetails.FloorsFrom = _FloorsFrom;
                        }
                        else
                        {
                            oFloorDetails.FloorLevel = CommonFunction.IntVal(_TempTable.Rows[0]["FloorLevel"].ToString());
                            oFloorDetails.FloorsFrom = CommonFunction.IntVal(_TempTable.Rows[0]["FloorsFrom"].ToString());
                        }
                        // FloorsTo and FloorCount always come from the arguments, so the caller
                        // must pass values that match the new name. For example, "TYPICAL FLOORS 2
                        // to 4" needs FloorsTo 4 and FloorCount 3.
                        oFloorDetails.FloorsTo = _FloorsTo;
                        oFloorDetails.FloorCount = _FloorCount;

                        oFloorDetails._DtTypicalFloor = _DtTypicalFloors;
                        // Removal uses the old name; the renamed row is added only after it.
                        oFloorDetails._DtTypicalFloor = RemoveFloorFromFloorDetailTable(oFloorDetails._DtTypicalFloor, _BuildingName, _FloorName);
                        oFloorDetails.AddRowTypicalFloorDetails();
                        _IsDataExist = true;
                    }
                }
                else
                {
                    oFloorDetails._DtTypicalFloor = _DtTypicalFloors;
                    // Without _Update, the group row is deleted and the file is saved whether or
                    // not a row matched.
                    oFloorDetails._DtTypicalFloor = RemoveFloorFromFloorDetailTable(oFloorDetails._DtTypicalFloor, _BuildingName, _FloorName);

                    _IsDataExist = true;
                }
                if (_IsDataExist)
                {
                    DataSet _DsResult = oFloorDetails.AddTableInDataSet(_DsDataSet);
                    oFloorDetails.SaveDataSet(_DsResult, Global.DrawingFilePath + oFloorDetails.FileName);
                }
            }
        }

        #region Typical Floor
        /// <summary>
        /// This function will aceept typicalfloors string and separte it in seperate Floors
        /// E.g. TYPICAL FLOORS 2,3,4
        /// will return as "FLOOR 2","FLOOR 3","FLOOR 4"
        /// </summary>
        /// <param name="_FloornameTyp"></param>
        /// <returns></returns>
        public static string[] GetFloorName(string _FloornameTyp)
        {
            // The array starts empty and is filled only for names with a TYPICAL FLOORS or TYPICAL
            // BASEMENTS prefix, or grown to one slot for any other name.
            string[] _Floors = new string[0];

            // The case-sensitive "to" marks the range form "TYPICAL FLOORS 1 to 3", which is first
            // expanded to "TYPICAL FLOORS 1, 2, 3" so the comma split below can handle it.
            if (_FloornameTyp.ToString().Contains("to"))
            {
                _FloornameTyp = TypicalFloorsToValueSplit(_FloornameTyp);
            }

            // Removing the prefix leaves the number list. For example, "TYPICAL FLOORS 2,3,4"
            // gives " 2", "3", "4".
            if (_FloornameTyp.ToString().Contains("TYPICAL FLOORS"))
            {
                _Floors = _FloornameTyp.ToString().Replace("TYPICAL FLOORS", string.Empty).Split(',');

            }
            else if (_FloornameTyp.ToString().Contains("TYPICAL BASEMENTS"))
            {
                _Floors = _FloornameTyp.ToString().Replace("TYPICAL BASEMENTS", string.Empty).Split(',');

            }


            // A name that contains TYPICAL but neither group prefix leaves the array empty and
            // returns no floors.
            if (_FloornameTyp.ToString().Contains("TYPICAL"))

            {
                // Each number is trimmed and given a singular prefix. "TYPICAL FLOORS" contains
                // "FLOOR" and gets "FLOOR n"; "TYPICAL BASEMENTS" does not, so it gets "BASEMENT
                // n".
                for (int aa = 0; aa < _Floors.Length; aa++)
                {
                    if (_FloornameTyp.ToString().Contains("FLOOR"))
                        _Floors[aa] = "FLOOR " + _Floors[aa].Trim();
                    else if (_FloornameTyp.ToString().Contains("BASEMENT"))
                        _Floors[aa] = "BASEMENT " + _Floors[aa].Trim();
                }
            }

            else
            {
                // Any other name, such as "GROUND FLOOR" or "STILT 2", is returned unchanged as
                // the only element.
                Array.Resize(ref _Floors, _Floors.Length + 1);
                _Floors[0] = _FloornameTyp;
            }
            return _Floors;
        }

        /// <summary>
        /// Returns "TYPICAL {type}S from to to" when the given floor list is the continuous list from _TypicalFloorsFrom to _TypicalFloorsTo, otherwise an empty string.
        /// </summary>
        /// <param name="_Type">Floor type, e.g. FLOOR or BASEMENT</param>
        /// <param name="_TypicalFloorsN">Typical floor list in the format 1, 2, 3</param>
        /// <param name="_TypicalFloorsFrom">First floor number</param>
        /// <param name="_TypicalFloorsTo">Last floor number</param>
        /// <returns></returns>
        public static string TypicalFloorsContinuousCheck(string _Type, string _TypicalFloorsN, int _TypicalFloorsFrom, int _TypicalFloorsTo)
        {
            // The produced name is the range form that GetFloorName later expands back into single
            // floors.
            string _TypicalFloors = _TypicalFloorsN;
            string _TypicalFloor = string.Empty;
            string _TypicalFloorString = string.Empty;
            // Builds the exact list the range would produce, separated by ", ". For 3 to 5 that is
            // "3, 4, 5".
            for (int i = _TypicalFloorsFrom; i <= _TypicalFloorsTo; i++)
            {
                _TypicalFloor = _TypicalFloor + i.ToString() + (i != _TypicalFloorsTo ? ", " : "");
            }

            _TypicalFloorString = string.Empty;
            // The comparison is exact, so "3,4,5" without spaces or "3, 5" with a gap returns an
            // empty string. When from is greater than to, the built list is empty and only an
            // empty input matches.
            if (_TypicalFloors == _TypicalFloor)
            {
                // For example, ("FLOOR", "3, 4, 5", 3, 5) gives "TYPICAL FLOORS 3 to 5"; with
                // "BASEMENT" it gives "TYPICAL BASEMENTS 3 to 5".
                _TypicalFloorString = "TYPICAL " + _Type + "S " + _TypicalFloorsFrom.ToString() + " to " + _TypicalFloorsTo.ToString();
            }
            return _TypicalFloorString;
        }

        /// <summary>
        /// This will fet to value from FloornameTyp in to separate value if To ex:"TYPICAL FLOORS 1 to 5"
        /// To "TYPICAL FLOORS 1, 2, 3, 4, 5"
        /// </summary>
        /// <param name="_FloornameTyp"></param>
        /// <returns></returns>
        private static string TypicalFloorsToValueSplit(string _FloornameTyp)
        {
            // Expects exactly the form "TYPICAL FLOORS a to b" or "TYPICAL BASEMENTS a to b" with
            // single spaces, because the numbers are read from fixed positions of the split.
            string _TypicalFloor = string.Empty;
            string[] _FromToValue = new string[0];
            int _To;
            int _From;
            string _TypicalFloorString = string.Empty;

            // For "TYPICAL FLOORS 1 to 5", removing the prefix and "to" leaves " 1  5", and
            // splitting on spaces gives "", "1", "", "5". The start is at index 1 and the end at
            // index 3.
            if (_FloornameTyp.Contains("TYPICAL FLOORS"))
                _FromToValue = _FloornameTyp.ToString().Replace("TYPICAL FLOORS", string.Empty).Replace("to", string.Empty).Split(' ');
            else if (_FloornameTyp.Contains("TYPICAL BASEMENTS"))
                _FromToValue = _FloornameTyp.ToString().Replace("TYPICAL BASEMENTS", string.Empty).Replace("to", string.Empty).Split(' ');



            _To = CommonFunction.IntVal(_FromToValue[_FromToValue.Length - 1].ToString());
            int _Fromdata = CommonFunction.IntVal(_FromToValue[1].ToString());
            int _Todata = CommonFunction.IntVal(_FromToValue[3].ToString());

            // The numbers are written out with ", " between them. For example, 1 to 5 gives "1, 2,
            // 3, 4, 5", and a start above the end gives an empty list.
            for (int i = _Fromdata; i <= _Todata; i++)
            {
                _TypicalFloorString = _TypicalFloorString + i.ToString() + (i != _Todata ? ", " : "");
            }
            // The same plural prefix is put back, so GetFloorName can strip it and split on
            // commas.
            if (_FloornameTyp.Contains("TYPICAL FLOORS"))
                _TypicalFloor = "TYPICAL FLOORS " + _TypicalFloorString;
            else if (_FloornameTyp.Contains("TYPICAL BASEMENTS"))
                _TypicalFloor = "TYPICAL BASEMENTS " + _TypicalFloorString;

            // When neither prefix is present, the result is an empty string.
            return _TypicalFloor;
        }
        #endregion
    }
}
