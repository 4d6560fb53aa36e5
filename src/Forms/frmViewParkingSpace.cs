/*
 * Lists the marked parking spaces of the current drawing in a read-only grid, with one row per
 * group of location, building block, floor and lot, plus a count or measured area for each group.
 * On load the form moves to the top-right of the screen, builds the grid headings, binds the
 * parking-type combo to the settings dataset and preselects the type of the first marked record.
 * Changing the type or the location rebuilds the grid through FillGridDetails. That method reloads
 * the marks from _Project each time, after setting ObjType, and narrows them with successive
 * DataView filters and distinct-value tables. The cell formatting and painting handlers hide
 * repeated location values in column 0 and remove borders between equal cells so each group reads
 * as one block.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewParkingSpace : Form
    {
        #region Required declaration

        /// <summary>
        /// Shared by every handler: ObjType is set to MarkingParkingSpace before each
        /// GetMarkObjDetails call, and CadObj is used both to measure areas and to hide the drawing
        /// on close.
        /// </summary>
        public ProjectMarkDetail _Project;
        private string _ProjectPath;
        public string ProjectPath
        {
            set { _ProjectPath = value; }
            get { return _ProjectPath; }
        }
        #endregion
        #region Constructor
        public frmViewParkingSpace()
        {
            InitializeComponent();
            // Created here so it already exists when Load and the combo handlers run.
            _Project = new AuthorDll.Class.ProjectMarkDetail();
        }
        #endregion
        #region Project functions
        /// <summary>
        /// Binds the type combo to the ParkingType table of the settings file. If the file or table
        /// is missing or has no rows, the combo stays empty and SelectedValue stays null, and the
        /// handlers check for that before filling the grid.
        /// </summary>
        private void FillCombos()
        {
            ParkingSettings _ParkingSettings = new ParkingSettings();
            DataSet setting = _ParkingSettings.GetDataSet(Global.DataRuleSetPath + _ParkingSettings.FileName);
            if (setting != null && setting.Tables.Contains(_ParkingSettings.ParkingTypeTableName))
            {
                DataTable dt = setting.Tables[_ParkingSettings.ParkingTypeTableName];
                if (dt != null && dt.Rows.Count > 0)
                {

                    // ValueMember is TypeName, and that is the value every filter compares with
                    // the ObjValue5 column of the marks. Both members are set before DataSource,
                    // so SelectedValue is the TypeName text from the first bound item.
                    cboTypeofParkingSpace.ValueMember = "TypeName";
                    cboTypeofParkingSpace.DisplayMember = "TypeDisplayName";
                    cboTypeofParkingSpace.DataSource = dt;
                }
            }
        }
        #endregion
        #region Events

        private void frmViewParkingSpace_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = Text;
            CommonFunction.CloseMarkingForms(this);
            // Aligns the form's right edge with the right edge of the primary screen's working
            // area, 50 pixels from the top; for example, a 1920-wide working area and an 840-wide
            // form give x = 1080.
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = 50;
            Location = new Point(x, y);
            // These seven headings match the cell indexes 0 to 6 that FillGridDetails writes, and
            // the last heading includes the area unit from CommonFunction.
            string[] dgvHeading = { "Parking Space", "Building Name", "Floor Name", "Lot Name", "Parking Type", "Open / Covered Parking", "Number / Area of Parking Space (" + CommonFunction.UnitForArea + ")" };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvParking, dgvHeading);
            // Both combos share one wheel handler so that scrolling over them cannot change the
            // selection and set off a grid rebuild.
            cboTypeofParkingSpace.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboParkingLocation.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            // The combos must be filled before the SelectedValue assignment below, because that
            // value can only select an item from the bound table.
            FillCombos();
            _Project.ObjType = DrawingObjectType.MarkingParkingSpace;
            DataTable dtDetails = _Project.GetMarkObjDetails();
            if (dtDetails != null && dtDetails.Rows.Count > 0)
            {
                // Preselects the type of the first marked record. When this changes the selection,
                // cboTypeofParkingSpace_SelectedValueChanged fills the grid.
                cboTypeofParkingSpace.SelectedValue = dtDetails.Rows[0]["ObjValue5"].ToString();
            }
        }

        /// <summary>
        /// WinForms passes HandledMouseEventArgs for control MouseWheel events, so the cast holds,
        /// and setting Handled stops the combo from stepping through its items.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing through CadObj, passing this form's handle, before the form
            // closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        private void cboParkingLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Close stays disabled while the grid is rebuilt.
            btnClose.Enabled = false;
            dgvParking.Rows.Clear();
            FillGridDetails();
            btnClose.Enabled = true;
        }
        /// <summary>
        /// Rebuilds the grid from scratch for the selected type and location. The Building branch
        /// groups rows by location, block, floor in the order returned by GetFloorDetails, then
        /// lot; any other location text groups only by location and lot. Each group becomes one
        /// row, and the row index is counted separately from the nested loop indexes.
        /// </summary>
        private void FillGridDetails()
        {
            dgvParking.Rows.Clear();
            _Project.ObjType = DrawingObjectType.MarkingParkingSpace;
            DataTable dt = _Project.GetMarkObjDetails();
                if (dt != null && dt.Rows.Count > 0 && cboTypeofParkingSpace.SelectedValue != null)
                {
                    string filter = "Objvalue5='" + cboTypeofParkingSpace.SelectedValue.ToString() + "'";
                    // An empty location adds no ObjectDir condition, so marks from both locations
                    // are kept, but they then go through the non-Building branch.
                    if (cboParkingLocation.Text != "")
                    {
                        filter += " and ObjectDir ='" + cboParkingLocation.Text.ToString() + "'";
                    }
                    dt.DefaultView.RowFilter = filter;
                    // ToTable copies the filtered rows into a new table, so each later RowFilter
                    // on dt only narrows this type and location subset.
                    dt = dt.DefaultView.ToTable();
                    int row = 0;
                    if (cboParkingLocation.Text.ToString() == "Building")
                    {
                        dt.DefaultView.Sort = "ObjectFace";
                        // Start and End marks are left out of the listed rows; End marks are
                        // counted separately below as the stack multiplier for stack parking.
                        dt.DefaultView.RowFilter = "ObjectFace Not Like 'Start' and ObjectFace Not Like 'End'";
                        DataTable locDt = dt.DefaultView.ToTable();
                        if (locDt != null && locDt.Rows.Count > 0)
                        {
                            // ToTable(true, ...) gives the distinct ObjectFace values, in the
                            // order of the ObjectFace sort set above.
                            DataTable location = locDt.DefaultView.ToTable(true, new string[] { "ObjectFace" });
                            for (int locNo = 0; locNo < location.Rows.Count; locNo++)
                            {
                                // This replaces the previous filter, so the Start and End
                                // exclusion no longer applies here; it is added again in the lot
                                // filter below.
                                dt.DefaultView.RowFilter = "ObjectFace='" + location.Rows[locNo]["ObjectFace"].ToString() + "'";
                                DataTable dtBlock = dt.DefaultView.ToTable();
                                if (dtBlock != null && dtBlock.Rows.Count > 0)
                                {
                                    // Distinct Objvalue4 values within this location; each one is
                                    // used as the building key for GetFloorDetails and
                                    // ReadBuildingDetails.
                                    DataTable datBlock = dtBlock.DefaultView.ToTable(true, new string[] { "Objvalue4" });
                                    for (int block = 0; block < datBlock.Rows.Count; block++)
                                    {
                                        dtBlock.DefaultView.RowFilter = "Objvalue4 ='" + datBlock.Rows[block]["Objvalue4"].ToString() + "'";
                                        DataTable dtblock = dtBlock.DefaultView.ToTable();
                                        if (dtblock != null && dtblock.Rows.Count > 0)
                                        {
                                            FloorDetails _FloorDetails = new FloorDetails();
                                            // Floors are taken from the floor details rather than
                                            // from the marks, so grid rows follow that floor order
                                            // and floors without matching marks add no row.
                                            DataTable dtFloor = _FloorDetails.GetFloorDetails(Global.DrawingFilePath, dtblock.Rows[0]["Objvalue4"].ToString(), 5, null, null, false);
                                            for (int floor = 0; floor < dtFloor.Rows.Count; floor++)
                                            {
                                                dtblock.DefaultView.RowFilter = "Objvalue3 ='" + dtFloor.Rows[floor]["FloorName"].ToString() + "'";
                                                DataTable dtfloor = dtblock.DefaultView.ToTable();
                                                if (dtfloor != null && dtfloor.Rows.Count > 0)
                                                {
                                                    dtfloor.DefaultView.Sort = "Objvalue6";
                                                    // Distinct lot values (Objvalue6), sorted, within
                                                    // this floor.
                                                    DataTable dtParkinglot = dtfloor.DefaultView.ToTable(true, new string[] { "Objvalue6" });
                                                    for (int parkinglot = 0; parkinglot < dtParkinglot.Rows.Count; parkinglot++)
                                                    {
                                                        VerifyInfo _area;
                                                        // The exclusion of Start and End marks is added
                                                        // again here, so dtParking holds only the space
                                                        // marks of one lot.
                                                        dtfloor.DefaultView.RowFilter = " Objvalue6 ='" + dtParkinglot.Rows[parkinglot]["Objvalue6"].ToString() + "' and ObjectFace Not Like 'Start' and ObjectFace Not Like 'End'";
                                                        DataTable dtParking = dtfloor.DefaultView.ToTable();
                                                        if (dtParking != null && dtParking.Rows.Count > 0)
                                                        {
                                                            BasicProjectDetails _ProjectDetails = new BasicProjectDetails();
                                                            _ProjectDetails.ReadBuildingDetails(Global.DrawingFilePath, dtParking.Rows[0]["Objvalue4"].ToString(), "", null);
                                                            string buildingname = _ProjectDetails.BuildingDisplayName;
                                                            // After Rows.Clear each Add appends at the end, so
                                                            // the new row's index equals the running counter
                                                            // row.
                                                            dgvParking.Rows.Add();

                                                            dgvParking.Rows[row].Cells[0].Value = dtParking.Rows[0]["ObjectFace"].ToString();
                                                            dgvParking.Rows[row].Cells[1].Value = buildingname;
                                                            dgvParking.Rows[row].Cells[2].Value = dtParking.Rows[0]["Objvalue3"].ToString();
                                                            dgvParking.Rows[row].Cells[3].Value = dtParking.Rows[0]["Objvalue6"].ToString() == "" ? "-" : dtParking.Rows[0]["Objvalue6"].ToString();
                                                            dgvParking.Rows[row].Cells[4].Value = dtParking.Rows[0]["Objvalue2"].ToString() == "" ? "-" : dtParking.Rows[0]["Objvalue2"].ToString();
                                                            dgvParking.Rows[row].Cells[5].Value = dtParking.Rows[0]["Objvalue7"].ToString() == "" ? "-" : dtParking.Rows[0]["Objvalue7"].ToString();
                                                            int floorcount = 1;
                                                            // Loads the details of this floor so that FloorCount
                                                            // can be used for TYPICAL floors below.
                                                            _FloorDetails.ReadFloorDetails(Global.DrawingFilePath, dtParking.Rows[0]["ObjValue4"].ToString(),
                                                                                           4, "", dtParking.Rows[0]["Objvalue3"].ToString(), false);
                                                            // For stack parking, the multiplier is the number of
                                                            // End marks with the same lot, floor and block,
                                                            // counted on dt, which still holds Start and End
                                                            // rows. On a TYPICAL floor it is then multiplied by
                                                            // FloorCount: 3 End marks and a FloorCount of 4 give
                                                            // 12, and 2 space marks then show 24.
                                                            if (cboTypeofParkingSpace.SelectedValue.ToString() == "StackParking")
                                                            {
                                                                dt.DefaultView.RowFilter = " Objectface='End' and ObjValue6='" + dtParkinglot.Rows[parkinglot]["Objvalue6"].ToString() + "' and ObjValue3='" + dtFloor.Rows[floor]["FloorName"].ToString() + "' and Objvalue4 ='" + datBlock.Rows[block]["Objvalue4"].ToString() + "'";
                                                                DataTable dtStack = dt.DefaultView.ToTable();
                                                                if (dtStack != null && dtStack.Rows.Count > 0)
                                                                {
                                                                    floorcount = dtStack.Rows.Count;
                                                                    if (dtParking.Rows[0]["Objvalue3"].ToString().Contains("TYPICAL"))
                                                                    {
                                                                        floorcount *= _FloorDetails.FloorCount;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Other types on a TYPICAL floor are multiplied by
                                                                // FloorCount alone; for example, 5 marks and a
                                                                // FloorCount of 4 show 20.
                                                                if (dtParking.Rows[0]["Objvalue3"].ToString().Contains("TYPICAL"))
                                                                {
                                                                    floorcount = _FloorDetails.FloorCount;
                                                                }
                                                            }

                                                            double area = 0;
                                                            // When the location name contains AREA in any letter
                                                            // case, column 6 shows the measured area instead of
                                                            // a count. Each mark's handle is measured through
                                                            // VerifyArea, and the line drawn for that
                                                            // measurement is then removed by the handle it
                                                            // returns.
                                                            if (dtParking.Rows[0]["ObjectFace"].ToString().ToUpper().Contains("AREA"))
                                                            {
                                                                foreach (DataRow drArea in dtParking.Rows)
                                                                {
                                                                    _area = _Project.CadObj.VerifyArea(drArea["ObjHandle"].ToString());
                                                                    area += _area.Area;
                                                                    _Project.CadObj.RemoveDrawnLine(_area.Handle);
                                                                }
                                                                // The summed area is multiplied by floorcount,
                                                                // converted from drawing units to square meters and
                                                                // rounded; for example, areas of 12.5 and 7.5 with a
                                                                // multiplier of 3 give 60.
                                                                dgvParking.Rows[row].Cells[6].Value = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(area * floorcount, CommonFunction.DRAWING_UNIT));
                                                            }
                                                            else
                                                            {
                                                                // Count mode: the number of space marks in the lot
                                                                // times the multiplier, with 1 when no multiplier
                                                                // applies.
                                                                dgvParking.Rows[row].Cells[6].Value = dtParking.Rows.Count * floorcount;
                                                            }
                                                            row++;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        // Outside buildings the building column is "-", TYPICAL floors are not
                        // multiplied, and the stack multiplier counts End marks by lot only.
                        dt.DefaultView.Sort = "ObjectFace";
                        dt.DefaultView.RowFilter = "ObjectFace Not Like 'Start' and ObjectFace Not Like 'End'";
                        DataTable loctDt = dt.DefaultView.ToTable();
                        if (loctDt != null && loctDt.Rows.Count > 0)
                        {
                            DataTable location = loctDt.DefaultView.ToTable(true, new string[] { "ObjectFace" });
                            for (int locNo = 0; locNo < location.Rows.Count; locNo++)
                            {
                                // As in the Building branch, this filter replaces the Start and
                                // End exclusion, which is applied again in the lot filter.
                                dt.DefaultView.RowFilter = " Objectface='" + location.Rows[locNo]["ObjectFace"].ToString() + "'";
                                DataTable dtblock = dt.DefaultView.ToTable();
                                if (dtblock != null && dtblock.Rows.Count > 0)
                                {
                                    dtblock.DefaultView.Sort = "Objvalue6";
                                    // Despite its name, dtfloor holds the distinct sorted lot
                                    // values, and each one produces one grid row.
                                    DataTable dtfloor = dtblock.DefaultView.ToTable(true, new string[] { "Objvalue6" });
                                    for (int floor = 0; floor < dtfloor.Rows.Count; floor++)
                                    {
                                        VerifyInfo _area;
                                        dtblock.DefaultView.RowFilter = " Objvalue6 ='" + dtfloor.Rows[floor]["Objvalue6"].ToString() + "' and ObjectFace Not Like 'Start' and ObjectFace Not Like 'End'";
                                        DataTable dtParking = dtblock.DefaultView.ToTable();
                                        if (dtParking != null && dtParking.Rows.Count > 0)
                                        {
                                            string buildingname = "-";
                                            dgvParking.Rows.Add();

                                            dgvParking.Rows[row].Cells[0].Value = dtParking.Rows[0]["ObjectFace"].ToString();
                                            dgvParking.Rows[row].Cells[1].Value = buildingname;
                                            dgvParking.Rows[row].Cells[2].Value = dtParking.Rows[0]["Objvalue3"].ToString() == "" ? "-" : dtParking.Rows[0]["Objvalue3"].ToString();
                                            dgvParking.Rows[row].Cells[3].Value = dtParking.Rows[0]["Objvalue6"].ToString() == "" ? "-" : dtParking.Rows[0]["Objvalue6"].ToString();
                                            dgvParking.Rows[row].Cells[4].Value = dtParking.Rows[0]["Objvalue2"].ToString() == "" ? "-" : dtParking.Rows[0]["Objvalue2"].ToString();
                                            dgvParking.Rows[row].Cells[5].Value = dtParking.Rows[0]["Objvalue7"].ToString() == "" ? "-" : dtParking.Rows[0]["Objvalue7"].ToString();
                                            int floorcount = 1;
                                            if (cboTypeofParkingSpace.SelectedValue.ToString() == "StackParking")
                                            {
                                                // Counts every End mark of this lot, across all
                                                // floors, as the stack multiplier.
                                                dt.DefaultView.RowFilter = " Objectface='End' and ObjValue6='" + dtfloor.Rows[floor]["Objvalue6"].ToString() + "'";
                                                DataTable dtStack = dt.DefaultView.ToTable();
                                                if (dtStack != null && dtStack.Rows.Count > 0)
                                                {
                                                    floorcount = dtStack.Rows.Count;
                                                }
                                            }

                                            double area = 0;
                                            if (dtParking.Rows[0]["ObjectFace"].ToString().ToUpper().Contains("AREA"))
                                            {
                                                foreach (DataRow drArea in dtParking.Rows)
                                                {
                                                    _area = _Project.CadObj.VerifyArea(drArea["ObjHandle"].ToString());
                                                    area += _area.Area;
                                                    _Project.CadObj.RemoveDrawnLine(_area.Handle);
                                                }
                                                // Uses the same area calculation as the Building
                                                // branch, with floorcount either 1 or the End-mark
                                                // count.
                                                dgvParking.Rows[row].Cells[6].Value = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(area * floorcount, CommonFunction.DRAWING_UNIT));
                                            }
                                            else
                                            {
                                                dgvParking.Rows[row].Cells[6].Value = dtParking.Rows.Count * floorcount;
                                            }
                                            row++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Forces the rebuilt rows to be drawn at once.
                dgvParking.Update();
        }
        /// <summary>
        /// Compares a cell with the cell in the row above by their string text; a null on either
        /// side never counts as equal. The callers only pass row 1 or higher.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            if (dgvParking.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvParking[column, row];
                DataGridViewCell cell2 = dgvParking[column, row - 1];
                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }
                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            else
                return false;
        }
        private void dgvParking_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row 0 has no row above it to compare with, and negative indexes are header cells.
            if (e.RowIndex < 1 || e.ColumnIndex < 0) return;
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                // Only the location column has its repeated text blanked, so each location name
                // shows once at the top of its group.
                if (e.ColumnIndex == 0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
        }
        private void dgvParking_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The bottom border of column 0 is always dropped, so lines in that column come only
            // from top borders and mark where a new location starts.
            if (e.ColumnIndex == 0)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if (e.RowIndex < 1 || e.ColumnIndex < 0) return;
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                // Equal neighbouring cells in any column lose the line between them, so they look
                // merged.
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else if (e.ColumnIndex == 0)
            {
                // A new location value in column 0 gets the grid's normal top border back.
                e.AdvancedBorderStyle.Top = dgvParking.AdvancedCellBorderStyle.Top;
            }

        }
        private void cboTypeofParkingSpace_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while the combo has no items, and then nothing is loaded.
            if (cboTypeofParkingSpace.SelectedValue == null) return;
            btnClose.Enabled = false;
            #region Filland show location combo
            _Project.ObjType = DrawingObjectType.MarkingParkingSpace;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                // Finds the marks of the chosen type so that the location combo can follow the
                // first of them.
                dt.DefaultView.RowFilter = "ObjValue5 ='" + cboTypeofParkingSpace.SelectedValue.ToString() + "'";
                DataTable dtfilter = dt.DefaultView.ToTable();
                if (dtfilter.DefaultView.Count > 0)
                {
                    // On a DropDownList combo, setting Text selects the matching item. If that
                    // changes the index, the location handler also rebuilds the grid before the
                    // rebuild below.
                    cboParkingLocation.Text = dtfilter.Rows[0]["ObjectDir"].ToString();
                }

            }
            #endregion

            // The grid is rebuilt for the new type with whatever location is now shown, and Close
            // is disabled until that is done.
            dgvParking.Rows.Clear();
            FillGridDetails();
            btnClose.Enabled = true;
        }
        #endregion

    }
}
