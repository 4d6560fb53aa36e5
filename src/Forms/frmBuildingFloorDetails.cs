using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    /// <summary>
    /// Enters the project's buildings (ProjectDetails of BasicProjectDetails) with their land use
    /// and construction type, the drawing's unit (DrawingDetails) and the uses of the floors
    /// (FloorDetails). Saving the buildings gives each one its floors with the program's own
    /// names through AuthorVerifyCommonFunctions.SaveFloorDetails "NEWPROJECT"; saving the floors
    /// writes the floor grid of the selected building through "FLOORFORM". Both read the grids'
    /// cells by column name. The marking forms read the land use and construction type of the
    /// first building.
    /// </summary>
    public partial class frmBuildingFloorDetails : Form
    {
        private BasicProjectDetails _ProjectDetails = new BasicProjectDetails();
        private DataSet _DsProject;
        private DataTable _DtBuildings;
        private string _FloorsBuilding = "";

        public frmBuildingFloorDetails()
        {
            InitializeComponent();
        }

        private void frmBuildingFloorDetails_Load(object sender, EventArgs e)
        {
            // The Mono grid mends that the marking forms get (BindingContext made before any edit...).
            GridCellReplacement.Watch(this);
            // The uses are listed by their keys as plain items: Mono's combo cell keeps the item it
            // shows (a DataRowView when bound to a table) rather than its value.
            FloorUses _Uses = new FloorUses();
            DataTable _DtUses = _Uses.Get(Global.DataStaticFilePath + _Uses.FileName);
            if (_DtUses != null)
            {
                string[] _UseKeys = _DtUses.Rows.Cast<DataRow>().Select(r => r["KeyName"].ToString()).ToArray();
                clUsesName.Items.AddRange(_UseKeys);
                clLandUseCategory.Items.AddRange(_UseKeys);
                clLandUseAncillaryCategory.Items.AddRange(_UseKeys);
            }
            // Classification 1 is one use (its marks are Main), 2 a Main and an Ancillary use. The
            // forms test the construction type for NEWCONSTRUCTION only and otherwise offer New
            // and Existing.
            FillComboColumn(clLandUseClassification, "1", "Main", "2", "Main and Ancillary");
            FillComboColumn(clConstructionType, "NEWCONSTRUCTION", "New Construction", "ADDITIONALCONSTRUCTION", "Addition to Existing Buildings");
            // Mono's new row, made with the grid, keeps the lists its cells had then: it is made again.
            dgvBuildingDetails.AllowUserToAddRows = false;
            dgvBuildingDetails.AllowUserToAddRows = true;
            DrawingUnit _Units = new DrawingUnit();
            cboDrawingUnit.DisplayMember = "DisplayName";
            cboDrawingUnit.ValueMember = "DrawingUnitId";
            cboDrawingUnit.DataSource = _Units.Get(Global.DataStaticFilePath + _Units.FileName);
            cboDrawingUnit.SelectedValue = CommonFunction.DRAWING_UNIT.DrawingUnitId;

            // The project file's other tables (drawing, other details, project information) are
            // kept and saved back with the buildings.
            _DsProject = _ProjectDetails.GetDataSet(Global.DrawingFilePath + _ProjectDetails.FileName) ?? new DataSet();
            _DtBuildings = _DsProject.Tables[_ProjectDetails.ProDetTabName] ?? _DsProject.Tables.Add(_ProjectDetails.ProDetTabName);
            foreach (DataGridViewColumn _Column in dgvBuildingDetails.Columns)
            {
                if (!_DtBuildings.Columns.Contains(_Column.DataPropertyName))
                    _DtBuildings.Columns.Add(_Column.DataPropertyName, IsCount(_Column) ? typeof(int) : typeof(string));
            }
            foreach (DataRow _Row in _DtBuildings.Rows)
            {
                DataGridViewRow _GridRow = ProjectDetailsGrid.AddRow(dgvBuildingDetails, _Row);
                _GridRow.Tag = _Row;
                // The saved name is the key its floors and marks are stored under: it stays as
                // saved, as the road and means-of-access codes do; the display name is edited.
                _GridRow.Cells[clBuildingName.Index].ReadOnly = true;
            }
            LoadFloors();
        }

        private bool IsCount(DataGridViewColumn _Column)
        {
            return _Column == clBasement || _Column == clStilt || _Column == clGroundFloor || _Column == clGroundUpper;
        }

        /// <summary>Lists the keys (stored) with their names (shown) in a combo column.</summary>
        private static void FillComboColumn(DataGridViewComboBoxColumn _Column, params string[] _KeysAndNames)
        {
            DataTable _Dt = new DataTable();
            _Dt.Columns.Add("TypeName");
            _Dt.Columns.Add("DisplayName");
            for (int i = 0; i < _KeysAndNames.Length; i += 2)
                _Dt.Rows.Add(_KeysAndNames[i], _KeysAndNames[i + 1]);
            _Column.ValueMember = "TypeName";
            _Column.DisplayMember = "DisplayName";
            _Column.DataSource = _Dt;
        }

        private static string CellText(DataGridViewRow _Row, DataGridViewColumn _Column)
        {
            return Convert.ToString(_Row.Cells[_Column.Index].Value).Trim();
        }

        private void dgvBuildingDetails_SelectionChanged(object sender, EventArgs e)
        {
            LoadFloors();
        }

        /// <summary>The saved floors of the selected building, a typical floor group as one row.</summary>
        private void LoadFloors()
        {
            DataGridViewRow _Row = dgvBuildingDetails.CurrentRow;
            _FloorsBuilding = _Row == null || _Row.IsNewRow ? "" : Convert.ToString(_Row.Cells[clBuildingName.Name].Value).Trim();
            dgvFloorDetails.Rows.Clear();
            if (_FloorsBuilding == "")
                return;
            FloorDetails _FloorDetails = new FloorDetails();
            DataTable _DtFloors = _FloorDetails.GetFloorDetails(Global.DrawingFilePath, _FloorsBuilding, 5, null, null, true);
            DataSet _DsFloors = _FloorDetails.GetDataSet(Global.DrawingFilePath + _FloorDetails.FileName);
            DataTable _DtTypical = _DsFloors == null ? null : _DsFloors.Tables[_FloorDetails.TypicalFloorTableName];
            _DtFloors.Columns.Add(clFloorFrom.DataPropertyName);
            _DtFloors.Columns.Add(clFloorTo.DataPropertyName);
            foreach (DataRow _Floor in _DtFloors.Rows)
            {
                foreach (DataRow _Typical in _DtTypical == null ? new DataRow[0] : _DtTypical.Select("BuildingName='" + _FloorsBuilding.Replace("'", "''") + "' and TypicalFloorId=" + _Floor["TypicalFloorId"]))
                {
                    _Floor["FloorsFrom"] = _Typical["FloorsFrom"];
                    _Floor["FloorsTo"] = _Typical["FloorsTo"];
                }
                ProjectDetailsGrid.AddRow(dgvFloorDetails, _Floor);
            }
        }

        /// <summary>
        /// Every building needs a unique name. The buildings are saved, then each gets the floors
        /// its numbers add; floors beyond the new numbers are removed first, and the floors of a
        /// removed building with it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvBuildingDetails.EndEdit();
            List<DataGridViewRow> _Rows = dgvBuildingDetails.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
            foreach (DataGridViewRow _Row in _Rows)
            {
                string _Name = Convert.ToString(_Row.Cells[clBuildingName.Name].Value).Trim();
                _Row.Cells[clBuildingName.Name].Value = _Name;
                if (_Name == "")
                {
                    CommonFunction.ShowMessageBox("Please enter the Name of Building", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    return;
                }
                if (_Rows.Count(r => Convert.ToString(r.Cells[clBuildingName.Name].Value).Trim() == _Name) > 1)
                {
                    CommonFunction.ShowMessageBox("Building " + _Name + " is entered more than once", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    return;
                }
                foreach (DataGridViewColumn _Column in new[] { clLandUseClassification, clLandUseCategory, clLandUseAncillaryCategory, clConstructionType })
                {
                    if (CellText(_Row, _Column) == "" && (_Column != clLandUseAncillaryCategory || CellText(_Row, clLandUseClassification) == "2"))
                    {
                        CommonFunction.ShowMessageBox("Please select the " + _Column.HeaderText + " of Building " + _Name, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                }
            }
            foreach (DataRow _Row in _DtBuildings.Select())
            {
                if (!_Rows.Any(r => r.Tag == _Row))
                {
                    AuthorVerifyCommonFunctions.RemoveFloordetailsFromDataset(Global.DrawingFilePath, _Row["BuildingName"].ToString());
                    _Row.Delete();
                }
            }
            foreach (DataGridViewRow _Row in _Rows)
            {
                if (_Row.Tag == null)
                    _Row.Tag = _DtBuildings.Rows.Add();
                else
                    RemoveMarksOfWhatIsGivenUp(_Row, (DataRow)_Row.Tag);
                foreach (DataGridViewColumn _Column in dgvBuildingDetails.Columns)
                {
                    object _Value = _Row.Cells[_Column.Index].Value;
                    ((DataRow)_Row.Tag)[_Column.DataPropertyName] = IsCount(_Column) ? CommonFunction.IntVal(_Value) : _Value ?? DBNull.Value;
                }
            }
            _DtBuildings.AcceptChanges();
            _DsProject.Tables[_ProjectDetails.DrawingTabName].Rows[0]["DrawingUnitId"] = cboDrawingUnit.SelectedValue;
            _ProjectDetails.SaveDataSet(_DsProject, Global.DrawingFilePath + _ProjectDetails.FileName);
            AuthorVerifyCommonFunctions.FillUnitAndDrafingScale();
            foreach (DataGridViewRow _Row in _Rows)
            {
                string _BuildingName = _Row.Cells[clBuildingName.Name].Value.ToString();
                RemoveFloorsBeyond(_BuildingName, _Row);
                AuthorVerifyCommonFunctions.SaveFloorDetails(Global.DrawingFilePath, dgvBuildingDetails, _BuildingName, _Row.Index, "NEWPROJECT");
                _Row.Cells[clBuildingName.Index].ReadOnly = true;
            }
            LoadFloors();
            CommonFunction.ShowMessageBox("Building Details saved", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
        }

        /// <summary>
        /// A saved building that gives up its Ancillary use (classification 2 to 1) or its existing
        /// buildings (construction type to NEWCONSTRUCTION) loses the marks made for them once the
        /// user agrees (the marks store Ancillary and EXISTING); No keeps the building's old values.
        /// </summary>
        private void RemoveMarksOfWhatIsGivenUp(DataGridViewRow _Row, DataRow _Saved)
        {
            string _Ancillary = _Saved["LandUseClassificationId"].ToString() == "2" && CellText(_Row, clLandUseClassification) == "1" ? "Ancillary" : "";
            string _Existing = _Saved["ConstructionTypeId"].ToString() != "NEWCONSTRUCTION" && CellText(_Row, clConstructionType) == "NEWCONSTRUCTION" ? "EXISTING" : "";
            if ((_Ancillary != "" || _Existing != "") && !AuthorVerifyCommonFunctions.RemoveChangeExistingToNew(_Saved["BuildingName"].ToString(), _Existing, _Ancillary))
            {
                _Row.Cells[clLandUseClassification.Index].Value = _Saved["LandUseClassificationId"].ToString();
                _Row.Cells[clConstructionType.Index].Value = _Saved["ConstructionTypeId"].ToString();
            }
        }

        /// <summary>
        /// SaveFloorDetails only adds floors. A floor the building's numbers no longer give is
        /// removed through ReduceFloorRemoveupdate: a FLOOR or BASEMENT above the number, and the
        /// stilts and ground floors whose names change with their number (STILT or STILT 1..n,
        /// GROUND FLOOR for 1, LOWER and UPPER GROUND for 2 or more), which SaveFloorDetails then
        /// adds again.
        /// </summary>
        private void RemoveFloorsBeyond(string _BuildingName, DataGridViewRow _Building)
        {
            int _Stilts = CommonFunction.IntVal(_Building.Cells[clStilt.Name].Value);
            int _Grounds = CommonFunction.IntVal(_Building.Cells[clGroundFloor.Name].Value);
            DataTable _DtFloors = new FloorDetails().GetFloorDetails(Global.DrawingFilePath, _BuildingName, (int)EnumFloorDetailList.FloorName);
            foreach (DataRow _Floor in _DtFloors.Rows)
            {
                string _FloorName = _Floor["FloorName"].ToString();
                int _Number = CommonFunction.IntFromMixStringNumber(_FloorName);
                bool _Keep;
                switch (_Floor["FloorType"].ToString())
                {
                    case "FLOOR":
                        _Keep = _Number <= CommonFunction.IntVal(_Building.Cells[clGroundUpper.Name].Value);
                        break;
                    case "BASEMENT":
                        _Keep = _Number <= CommonFunction.IntVal(_Building.Cells[clBasement.Name].Value);
                        break;
                    case "STILT":
                        _Keep = _Stilts == 1 ? _FloorName == "STILT" : _Number >= 1 && _Number <= _Stilts;
                        break;
                    case "GROUND":
                        _Keep = _FloorName == "GROUND FLOOR" ? _Grounds == 1 : _Grounds >= 2;
                        break;
                    default:
                        _Keep = true;
                        break;
                }
                if (!_Keep)
                    AuthorVerifyCommonFunctions.ReduceFloorRemoveupdate(_BuildingName, _FloorName, CommonFunction.IntVal(_Floor["FloorLevel"]), false);
            }
        }

        private void btnSaveFloors_Click(object sender, EventArgs e)
        {
            dgvFloorDetails.EndEdit();
            if (_FloorsBuilding == "" || dgvFloorDetails.Rows.Count == 0)
            {
                CommonFunction.ShowMessageBox("Save the Building Details before the Floor Details", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                return;
            }
            AuthorVerifyCommonFunctions.SaveFloorDetails(Global.DrawingFilePath, dgvFloorDetails, _FloorsBuilding, 0, "FLOORFORM");
            CommonFunction.ShowMessageBox("Floor Details saved", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
        }

        /// <summary>A saved value missing from the list is kept as it is instead of raising an error for the cell.</summary>
        private void dgvDetails_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
