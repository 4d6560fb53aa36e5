/*
 * Runs a WinForms dialog for marking two-wheeler parking in a CAD drawing. The user picks a
 * building, parking location, type, angle, kurb direction and lot, then presses grid buttons that
 * mark, unmark or highlight drawing objects through the one ProjectMarkDetail held in _Project.
 * Each mark copies the selector values into _Project's ObjFace, ObjDir and ObjValue properties
 * before calling Mark, and those properties stay set between calls. The grids are rebuilt from the
 * records GetMarkObjDetails returns, filtered on the same values, so a row shows Unmark and
 * Highlight buttons only when a stored record matches the current selections. Two layouts share
 * the form: a normal one with a lot grid and a per-angle park grid, and a selection one whose
 * records store 'Area' in ObjValue5. MarkIsSelection chooses the layout from the stored records,
 * and every handler that sets chkIsSelect leaves it disabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.Utilities;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.AuthorDll.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkTwoWheelerParking : Form    
    {
        #region Constructor

        /// <summary>
        /// Creates the one ProjectMarkDetail that every mark, unmark, highlight and record lookup
        /// in this form goes through. It must exist before Load runs, because Fillcombos already
        /// reads stored records from it.
        /// </summary>
        public frmMarkTwoWheelerParking()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            // Letters and forward slashes are accepted as well as digits, so the lot count text is
            // not guaranteed to be numeric. txtLotNumber_Validated leaves the conversion to
            // CommonFunction.IntVal.
            txtLotNumber.AllowedCharset = Library.Class.AllowedCharacterSet.Alphabets | Library.Class.AllowedCharacterSet.Numbers | Library.Class.AllowedCharacterSet.ForwardSlash;
        }

        #endregion

        #region Elements

        
        /// <summary>
        /// Public and stateful: ObjType, ObjFace, ObjDir and ObjValue2 to ObjValue7 keep whatever
        /// the last mark set. Any code that calls Mark or GetMarkObjDetails should therefore set
        /// the fields it depends on first, as each handler here does for ObjType.
        /// </summary>
        public ProjectMarkDetail _Project;
        #endregion Elements

        #region Form Events

        /// <summary>
        /// Fills the selectors, builds the grids for the selected values, then switches the layout
        /// to match stored marks; the rbn handlers run it again. The order matters:
        /// ShowMarkedDetailstoGrid_initial writes into rows that AddmarkingParkAreaDetailsToGrid
        /// creates, and FormatGridForVerification adds its column after those rows exist.
        /// </summary>
        private void frmMarkTwoWheelerParking_Load(object sender, EventArgs e)
        {

            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);
            // Wheel turns over these drop-downs are swallowed by combo_MouseWheel. Scrolling over
            // the form therefore cannot silently change a selection and set off a grid rebuild.
            cboBuilding.MouseWheel += combo_MouseWheel;
            cboParkLoc.MouseWheel += combo_MouseWheel;
            cboLotNum.MouseWheel += combo_MouseWheel;
            cboParkType.MouseWheel += combo_MouseWheel;
            cbokurbDirection.MouseWheel += combo_MouseWheel;
            cboangle.MouseWheel += combo_MouseWheel;
            // Places the form against the right edge of the primary screen's working area, 50
            // pixels from the top. For example, a 1920-pixel-wide working area and a form 520
            // pixels wide give X = 1400.
            int LocX = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int LocY = 50;
            this.Location = new System.Drawing.Point(LocX, LocY);

            Fillcombos();
            AddmarkingParkAreaDetailsToGrid();
            ShowMarkedDetailstoGrid_initial(); //#63070
            FormatGridForVerification();
            // chkIsSelect is disabled in both branches, so the user never picks the layout; it
            // always follows MarkIsSelection. The handler is called directly because assigning
            // Checked raises CheckedChanged only when the value actually changes.
            if (MarkIsSelection())
            {
                chkIsSelect.Checked = true;
                chkIsSelect.Enabled = false;
                this.chkIsSelect_CheckedChanged(null, new EventArgs());
            }
            else
            {
                chkIsSelect.Checked = false;
                chkIsSelect.Enabled = false;
                this.chkIsSelect_CheckedChanged(null, new EventArgs());
            }
            // Lot count entry is locked only when both highlight-all modes were requested; either
            // flag on its own leaves the box editable.
            if (HighLightAll && HighLightAll_lot)
            {
                this.txtLotNumber.Enabled = false;

            }
            else
            {
                this.txtLotNumber.Enabled = true;
            }
        }

        /// <summary>
        /// The cast assumes ComboBox wheel events arrive as HandledMouseEventArgs. Setting Handled
        /// stops the combo from moving its selection.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        /// <summary>
        /// Binds the building list. When a building is selected, it restores the parking location,
        /// type, building and angle from the last stored parking record, then recomputes the lot
        /// list for that building and location.
        /// </summary>
        private void Fillcombos()
        {
            BasicProjectDetails bp = new BasicProjectDetails();
            // The project details table is read from the drawing folder. Its BuildingName column
            // is the value used in every filter and mark call; BuildingDisplayName is only what
            // the user sees.
            DataSet dsProject = bp.GetDataSet(Global.DrawingFilePath + bp.FileName);
            DataTable dsproject = dsProject.Tables[bp.ProDetTabName];
            cboBuilding.ValueMember = "BuildingName";//BuildingName
            cboBuilding.DisplayMember = "BuildingDisplayName";
            cboBuilding.DataSource = dsproject;

            // An empty project table leaves SelectedValue null. Every later step calls
            // SelectedValue.ToString(), so all of them are skipped.
            if (cboBuilding.SelectedValue == null)
            {
                // no building there
            }
            else
            {
                FillParkingLocation();
                // Index 0 is 'Angular Parking' in the designer's item list, so the angle list
                // built below starts from the angular set.
                cboParkType.SelectedIndex = 0;
                if (cboParkType.Text.ToString() == "Angular Parking")
                {
                    // This angular list has nine entries, up to 180. Whenever
                    // cboParkType_SelectedValueChanged runs, it rebuilds the list with only the
                    // first five, 0 to 90.
                    cboangle.Items.Clear();
                    cboangle.Items.Add("0");
                    cboangle.Items.Add("30");
                    cboangle.Items.Add("45");
                    cboangle.Items.Add("60");
                    cboangle.Items.Add("90");
                    cboangle.Items.Add("120");
                    cboangle.Items.Add("135");
                    cboangle.Items.Add("150");
                    cboangle.Items.Add("180");
                }
                else if (cboParkType.Text.ToString() == "Parallel Parking")
                {
                    cboangle.Items.Clear();
                    cboangle.Items.Add("90");
                }
                // Selects the first angle: '0' for angular parking, '90' for parallel.
                cboangle.SelectedIndex = 0;
                _Project.ObjType = DrawingObjectType.Parking;
                // Returns the records for all parking marks in the project; only the last row is
                // used to restore the selectors.
                DataTable dsMarkInfo = _Project.GetMarkObjDetails();

                if (dsMarkInfo != null && dsMarkInfo.Rows.Count > 0)
                {

                    // The last stored record decides the start state: ObjectDir restores the
                    // location and ObjValue2 the parking type. ObjValue4 holds the building value,
                    // which ReadBuildingDetails turns into a display name because cboBuilding.Text
                    // expects display text.
                    cboParkLoc.Text = dsMarkInfo.Rows[dsMarkInfo.Rows.Count - 1]["ObjectDir"].ToString();
                    cboParkType.Text = dsMarkInfo.Rows[dsMarkInfo.Rows.Count - 1]["ObjValue2"].ToString();
                    bp.ReadBuildingDetails(Global.DrawingFilePath, dsMarkInfo.Rows[dsMarkInfo.Rows.Count - 1]["ObjValue4"].ToString(), "", null);
                    cboBuilding.Text = bp.BuildingDisplayName;
                    DataTable dr = dsMarkInfo;
                    // Narrows the records to Parking_Area rows of the restored building, type and
                    // location, so the angle comes from an area mark and not from a lot record
                    // whose ObjValue5 holds a line name. The filter is set on dsMarkInfo's own
                    // DefaultView, because dr refers to the same table.
                    dr.DefaultView.RowFilter = "Objvalue4='" + cboBuilding.SelectedValue.ToString() + "'" + "and Objvalue2 = '" + cboParkType.Text.ToString() + "'" + "and ObjectDir = '" + cboParkLoc.Text.ToString() + "'" + "and ObjectFace='Parking_Area'";//Building name value 
                    dr = dr.DefaultView.ToTable();
                    if (dr != null && dr.Rows.Count > 0)
                    {
                        cboangle.Text = dr.Rows[dr.Rows.Count - 1]["ObjValue5"].ToString();
                    }

                    // When a lot count is stored for this building and location, it is shown and
                    // passed through txtLotNumber_Validated to rebuild cboLotNum as 1..N.
                    // Otherwise the lot list is emptied.
                    bool IsLotNumber = ClsMarkCommonFunctions.IsLotNumber(DrawingObjectType.Parking.ToString(), cboBuilding.SelectedValue.ToString(), cboParkLoc.Text, _Project);
                    
                    if (IsLotNumber)
                    {
                        txtLotNumber.Text = Convert.ToString(ClsMarkCommonFunctions.ShowLotNumber("Two Wheeler Parking", cboBuilding.SelectedValue.ToString(), cboParkLoc.Text, _Project));
                        txtLotNumber_Validated(null, new EventArgs());
                    }
                    else
                    {
                        txtLotNumber.Text = "";
                        cboLotNum.Items.Clear();  //#76596
                        cboLotNum.DropDownHeight = 106;  //#76596
                    }
                    // The lot count text is applied to cboLotNum after the list was rebuilt. A
                    // stored count of 3 therefore asks the drop-down to show lot 3 instead of the
                    // lot 1 chosen by txtLotNumber_Validated. With no count the text is empty.
                    cboLotNum.Text = txtLotNumber.Text;
                }
            }
        }
        /// <summary>
        /// Rebuilds the location list for the selected building: a fixed first entry, then one
        /// entry for each FloorName returned for that building. It requires
        /// cboBuilding.SelectedValue to be non-null.
        /// </summary>
        private void FillParkingLocation()
        {
            FloorDetails FD = new FloorDetails();
            DataTable dt = FD.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), 4, null, null, false);

            cboParkLoc.Items.Clear();
            // The fixed entry always sits at index 0, so selecting index 0 below lands on it and
            // not on a floor.
            cboParkLoc.Items.Add("Marginal O/S & Lay-By");
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                cboParkLoc.Items.Add(dt.Rows[i]["FloorName"].ToString());
            }
            cboParkLoc.Update();
            // Changing the selection can raise cboParkLoc_SelectedValueChanged, which recomputes
            // the lots and grids for this location.
            cboParkLoc.SelectedIndex = 0;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing window is hidden before the form closes. FormClosing then returns the
            // CAD application window to normal state.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }
        /// <summary>
        /// Toggles the highlight of every marked park row at once. The branch follows
        /// dgvParkingMark.Visible, which is false whenever chkIsSelect_CheckedChanged has hidden
        /// its group box, so in the selection layout the selection grid is used.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            if (dgvParkingMark.Visible)
            {
                // Nothing happens, and the caption is not flipped, unless at least one row shows
                // Unmark, which means it has a stored mark.
                bool unmarked = false;
                foreach (DataGridViewRow dr in dgvParkingMark.Rows)
                {
                    if (dr.Cells[clsmark.Name].Value.ToString().Contains("Unmark"))
                    {
                        unmarked = true;
                    }
                }
                if (!unmarked)
                    return;
                // The caption flips between the highlight-all and un-highlight-all texts. Any
                // other caption, including the designer's initial text if it differs, becomes the
                // highlight-all text and leads to an un-highlight pass. bHighlightColor is true
                // when the new caption offers un-highlighting.
                btnHighlight.Text = (btnHighlight.Text == Global.HighlightAllCaption + " Park" ? Global.UnHighlightAllCaption + " Park" : Global.HighlightAllCaption + " Park");
                bool bHighlightColor = (btnHighlight.Text == Global.HighlightAllCaption + " Park" ? false : true);

                foreach (DataGridViewRow dr in dgvParkingMark.Rows)
                {


                    if (dr.Cells[clsmark.Name].Value.ToString().Contains("Unmark"))
                    {
                        // Highlight receives the same location, type, lot, building, angle and
                        // description that Mark stored, so it finds the objects this row marked.
                        _Project.Highlight(DrawingObjectType.Parking, "Parking_Area", bHighlightColor, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), cboangle.Text, dr.Cells[clsdesc.Name].Value.ToString(), "", "", "", "", "", "", "", "", "");
                        // The row caption is set to match the new state, so a later single-row
                        // click toggles in the right direction.
                        dr.Cells[clshighlight.Name].Value = (bHighlightColor ? Global.UnHighlightCaption : Global.HighlightCaption);
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                    }
                }
                // Zooms once after all rows are highlighted, not once per row.
                _Project.CadObj.GroupAndZoom();//Lot#
            }
            else  //For Parking_parkmarkingselection
            {
                bool unmarked = false;
                foreach (DataGridViewRow dr in dgvParkingParkMarkSelection.Rows)
                {
                    // In the selection grid, a row counts as marked when its highlight cell has a
                    // value and its Unmark All cell reads 'Unmark All'. Only the grid refresh
                    // methods set these, and only when a matching record exists.
                    if (dr.Cells[clsHighlightSelection.Name].Value != null && dr.Cells[clsUnmarkAllSelection.Name].Value.ToString().Contains("Unmark All"))
                    {
                        unmarked = true;
                    }
                }
                if (!unmarked)
                    return;
                btnHighlight.Text = (btnHighlight.Text == Global.HighlightAllCaption + " Park" ? Global.UnHighlightAllCaption + " Park" : Global.HighlightAllCaption + " Park");
                bool bHighlightColor = (btnHighlight.Text == Global.HighlightAllCaption + " Park" ? false : true);

                foreach (DataGridViewRow dr in dgvParkingParkMarkSelection.Rows)
                {

                    if (dr.Cells[clsHighlightSelection.Name].Value != null && dr.Cells[clsUnmarkAllSelection.Name].Value.ToString().Contains("Unmark All"))
                    {
                        // 'Area' takes the place of the angle, matching the ObjValue5 value the
                        // selection marking path stores.
                        _Project.Highlight(DrawingObjectType.Parking, "Parking_Area", bHighlightColor, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "Area", dr.Cells[clsDescriptionSelection.Name].Value.ToString(), "", "", "", "", "", "", "", "", "");
                        dr.Cells[clsHighlightSelection.Name].Value = (bHighlightColor ? Global.UnHighlightCaption : Global.HighlightCaption);
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                    }
                }
                _Project.CadObj.GroupAndZoom();//Lot#
            }
        }

        #endregion

        #region Grid Events
        /// <summary>
        /// Rebuilds the angle list for the new parking type, then rebuilds the grids. Parallel
        /// parking offers only 90. If the text matches neither type, the previous list stays and
        /// index 0 is selected again.
        /// </summary>
        private void cboParkType_SelectedValueChanged(object sender, EventArgs e)//#46487
        {
            _ToolTip.SetToolTip(cboParkType, cboParkType.Text);
            if (cboParkType.Text.ToString() == "Angular Parking")
            {
                cboangle.Items.Clear();
                cboangle.Items.Add("0");
                cboangle.Items.Add("30");
                cboangle.Items.Add("45");
                cboangle.Items.Add("60");
                cboangle.Items.Add("90");
            }
            else if (cboParkType.Text.ToString() == "Parallel Parking")
            {
                cboangle.Items.Clear();
                cboangle.Items.Add("90");
            }
            // Selecting index 0 can raise cboAngle_SelectedValueChanged, so the grids may be
            // rebuilt twice; both rebuilds read the same selections.
            cboangle.SelectedIndex = 0;
            AddmarkingParkAreaDetailsToGrid();
            ShowMarkedDetailstoGrid_initial();
        }
        /// <summary>
        /// Clears all three grids and refills them with unmarked rows: one 'Kurb Line' row in the
        /// lot grid, and the first two Parking vehicle names from the parking dimension file in
        /// each park grid. ShowMarkedDetailstoGrid_initial applies the marked state afterwards and
        /// expects exactly these rows to exist.
        /// </summary>
        private void AddmarkingParkAreaDetailsToGrid()
        {

            dgvParkingLotMark.Rows.Clear();
            dgvParkingLotMark.Rows.Add("Kurb Line", "Mark", "");
            // The lot grid's mark column is hidden by HighLightAll, not by HighLightAll_lot. The
            // lot click handler checks HighLightAll_lot separately.
            if (HighLightAll)
                dgvParkingLotMark.Columns[clMark.Name].Visible = false;
            else
                dgvParkingLotMark.Columns[clMark.Name].Visible = true;


            ParkingDimension objLine = new ParkingDimension();

            var VehicleDetails = objLine.Get(Global.DataRuleSetPath + objLine.FileName);

            if (VehicleDetails != null && VehicleDetails.Rows.Count > 0)
            {
                // Only rows whose TypeName is Parking are kept. Rows 0 and 1 are read, so the
                // filtered table needs at least two rows, and any further rows are not shown.
                VehicleDetails.DefaultView.RowFilter = "TypeName = '" + DrawingObjectType.Parking.ToString() + "'";
                DataTable dtp = VehicleDetails.DefaultView.ToTable();
                if (dtp != null && dtp.Rows.Count > 0)
                {
                    // Both park grids get the same two descriptions. This text is what Mark stores
                    // in ObjValue6 and what the refresh filters compare against, and it is also
                    // the key for the vehicle size lookup.
                    dgvParkingMark.Rows.Clear();
                    dgvParkingMark.Rows.Add(dtp.Rows[0]["DefaultName"].ToString(), "Mark", "");
                    dgvParkingMark.Rows.Add(dtp.Rows[1]["DefaultName"].ToString(), "Mark", "");
                    dgvParkingMark.Update();

                    dgvParkingParkMarkSelection.Rows.Clear();
                    dgvParkingParkMarkSelection.Rows.Add(dtp.Rows[0]["DefaultName"].ToString(), "Mark", "", "", "");
                    dgvParkingParkMarkSelection.Rows.Add(dtp.Rows[1]["DefaultName"].ToString(), "Mark", "", "", "");
                    dgvParkingParkMarkSelection.Update();
                }
                else
                {
                    // After either message the method returns early. The park grids stay as they
                    // were, and the column visibility settings below are skipped.
                    CommonFunction.ShowMessageBox("Missing Two wheeler Parking from Parking Dimension file,So Description do not showing", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                    return;
                }
            }
            else
            {
                CommonFunction.ShowMessageBox("Config Folder is missing,Two wheeler Parking Description do not showing", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                return;
            }
            // With HighLightAll the mark columns are hidden, so only the highlight buttons can
            // act. Otherwise the normal mark column is hidden only in verification mode.
            if (HighLightAll)
            {
                dgvParkingMark.Columns[clsmark.Name].Visible = false;
                dgvParkingParkMarkSelection.Columns[clsMarkSelection.Name].Visible = false;
            }
            else
            {
                dgvParkingMark.Columns[clsmark.Name].Visible = !ForVerification;
                dgvParkingParkMarkSelection.Columns[clsMarkSelection.Name].Visible = true;
            }
            dgvParkingLotMark.Update();
            dgvParkingMark.Update();
            dgvParkingParkMarkSelection.Update();
        }

        /// <summary>
        /// Resets every row to unmarked, then turns each row that matches a stored record for the
        /// current building, location, lot and type into Unmark and Highlight buttons. Rows 0 and 1
        /// of both park grids and row 0 of the lot grid must exist.
        /// </summary>
        private void ShowMarkedDetailstoGrid_initial()
        {
            // Without a building nothing is reset or matched, because every filter uses the
            // building value.
            if (cboBuilding.SelectedValue == null)
            {
                //Building name is Empty
            }
            else
            {
                //Intializations
                dgvParkingLotMark.Rows[0].Cells[clMark.Name].Value = "Mark";
                // The highlight columns are text columns, so an unmarked row shows an empty
                // read-only cell instead of a button.
                dgvParkingLotMark.Rows[0].Cells[clHighlight.Name].Value = null;
                dgvParkingLotMark.Rows[0].Cells[clHighlight.Name].ReadOnly = true;

                dgvParkingMark.Rows[0].Cells[clsmark.Name].Value = "Mark";
                dgvParkingMark.Rows[0].Cells[clshighlight.Name].Value = null;
                dgvParkingMark.Rows[0].Cells[clshighlight.Name].ReadOnly = true;

                dgvParkingMark.Rows[1].Cells[clsmark.Name].Value = "Mark";
                dgvParkingMark.Rows[1].Cells[clshighlight.Name].Value = null;
                dgvParkingMark.Rows[1].Cells[clshighlight.Name].ReadOnly = true;

                dgvParkingParkMarkSelection.Rows[0].Cells[clsMarkSelection.Name].Value = "Mark";
                dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkSelection.Name].Value = null;
                dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkSelection.Name].ReadOnly = true;
                dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkAllSelection.Name].Value = null;
                dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkAllSelection.Name].ReadOnly = true;
                dgvParkingParkMarkSelection.Rows[0].Cells[clsHighlightSelection.Name].Value = null;
                dgvParkingParkMarkSelection.Rows[0].Cells[clsHighlightSelection.Name].ReadOnly = true;

                dgvParkingParkMarkSelection.Rows[1].Cells[clsMarkSelection.Name].Value = "Mark";
                dgvParkingParkMarkSelection.Rows[1].Cells[clsUnmarkSelection.Name].Value = null;
                dgvParkingParkMarkSelection.Rows[1].Cells[clsUnmarkSelection.Name].ReadOnly = true;
                dgvParkingParkMarkSelection.Rows[1].Cells[clsUnmarkAllSelection.Name].Value = null;
                dgvParkingParkMarkSelection.Rows[1].Cells[clsUnmarkAllSelection.Name].ReadOnly = true;
                dgvParkingParkMarkSelection.Rows[1].Cells[clsHighlightSelection.Name].Value = null;
                dgvParkingParkMarkSelection.Rows[1].Cells[clsHighlightSelection.Name].ReadOnly = true;
                //End

                _Project.ObjType = DrawingObjectType.Parking;
                // Records are fetched once and reused by all three loops; each loop replaces the
                // DefaultView RowFilter before counting matches.
                DataTable dsMarkInfo = _Project.GetMarkObjDetails();

                if (dsMarkInfo != null && dsMarkInfo.Rows.Count > 0)
                {

                    for (int i = 0; i < dgvParkingLotMark.Rows.Count; i++)
                    {
                        // Lot records match on ObjectFace Parking_Lot, with the line name in
                        // Objvalue5. Single quotes in the name are doubled because the RowFilter
                        // expression uses quoted literals.
                        dsMarkInfo.DefaultView.RowFilter = "ObjectFace='Parking_Lot' and ObjectDir='" + cboParkLoc.Text.ToString() + "' and Objvalue3='" + cboLotNum.Text.ToString() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboParkType.Text.ToString() + "' and Objvalue5='" + dgvParkingLotMark.Rows[i].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "'";
                        if (dsMarkInfo.DefaultView.Count > 0)
                        {
                            // New button cells replace the existing ones, so the highlight column,
                            // a text column, gets a clickable button only on marked rows.
                            dgvParkingLotMark.Rows[i].Cells[clMark.Name] = new DataGridViewButtonCell();
                            dgvParkingLotMark.Rows[i].Cells[clMark.Name].Value = "Unmark";
                            dgvParkingLotMark.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                            dgvParkingLotMark.Rows[i].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                        }
                    }
                    for (int i = 0; i < dgvParkingMark.Rows.Count; i++)
                    {
                        // Normal area records match on the selected angle in Objvalue5 and the
                        // vehicle description in Objvalue6. A mark made at 45 therefore shows as
                        // unmarked while 30 is selected.
                        dsMarkInfo.DefaultView.RowFilter = "ObjectFace='Parking_Area' and ObjectDir='" + cboParkLoc.Text.ToString() + "' and Objvalue3='" + cboLotNum.Text.ToString() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboParkType.Text.ToString() + "' and Objvalue5='" + cboangle.Text.ToString() + "' and Objvalue6='" + dgvParkingMark.Rows[i].Cells[clsdesc.Name].Value.ToString() + "'";
                        if (dsMarkInfo.DefaultView.Count > 0)
                        {
                            dgvParkingMark.Rows[i].Cells[clsmark.Name] = new DataGridViewButtonCell();
                            dgvParkingMark.Rows[i].Cells[clsmark.Name].Value = "Unmark";
                            dgvParkingMark.Rows[i].Cells[clshighlight.Name] = new DataGridViewButtonCell();
                            dgvParkingMark.Rows[i].Cells[clshighlight.Name].Value = Global.HighlightCaption;
                        }
                        else
                        { }
                    }
                    for (int i = 0; i < dgvParkingParkMarkSelection.Rows.Count; i++)
                    {
                        // Selection records store the literal 'Area' in Objvalue5 instead of an
                        // angle, which keeps them apart from normal area marks.
                        dsMarkInfo.DefaultView.RowFilter = "ObjectFace='Parking_Area' and ObjectDir='" + cboParkLoc.Text.ToString() + "' and Objvalue3='" + cboLotNum.Text.ToString() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboParkType.Text.ToString() + "' and Objvalue5='" + "Area"+ "' and Objvalue6='" + dgvParkingParkMarkSelection.Rows[i].Cells[clsDescriptionSelection.Name].Value.ToString() + "'";
                        if (dsMarkInfo.DefaultView.Count > 0)
                        {
                            dgvParkingParkMarkSelection.Rows[i].Cells[clsUnmarkSelection.Name] = new DataGridViewButtonCell();
                            dgvParkingParkMarkSelection.Rows[i].Cells[clsUnmarkSelection.Name].Value = "Unmark";
                            dgvParkingParkMarkSelection.Rows[i].Cells[clsUnmarkAllSelection.Name] = new DataGridViewButtonCell();
                            dgvParkingParkMarkSelection.Rows[i].Cells[clsUnmarkAllSelection.Name].Value = "Unmark All";
                            dgvParkingParkMarkSelection.Rows[i].Cells[clsHighlightSelection.Name] = new DataGridViewButtonCell();
                            dgvParkingParkMarkSelection.Rows[i].Cells[clsHighlightSelection.Name].Value = Global.HighlightCaption;
                        }
                        else
                        { }
                    }
                }

                dgvParkingLotMark.Update();
                dgvParkingMark.Update();
                dgvParkingParkMarkSelection.Update();
            }
        }

        /// <summary>
        /// In verification mode, hides the normal grid's mark column and appends a read-only Status
        /// column named clVerifyStatus. Load calls it after the rows exist, so the new column gets
        /// a cell in each existing row.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvParkingMark.Columns[clsmark.Name].Visible = false;

                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = "clVerifyStatus";
                col.HeaderText = "Status";
                col.ReadOnly = true;
                dgvParkingMark.Columns.Add(col);
            }
        }

        /// <summary>
        /// Chooses the removal call by the clicked column index. In the selection grid, Unmark
        /// (index 2) calls Unmark and Unmark All (index 3) calls RemoveMarkedItems with 'Area'. Any
        /// other index, such as the normal grid's mark column at index 1, removes the normal record
        /// using the current angle and the dgvParkingMark row.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex, int _ColumnIndex)
        {

            if (_ColumnIndex == clsUnmarkSelection.Index)
            {
                // The arguments follow the order in which the marking paths set ObjDir and
                // ObjValue2 to ObjValue6: location, type, lot, building, then 'Area' and the
                // description.
                _Project.Unmark(DrawingObjectType.Parking, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), "Area",//#69287
                   dgvParkingParkMarkSelection.Rows[_RowIndex].Cells[clsDescriptionSelection.Name].Value.ToString(), "", "", "", "", "", "", "", "", "");
            }
            else if (_ColumnIndex == clsUnmarkAllSelection.Index)
            {
                _Project.RemoveMarkedItems(DrawingObjectType.Parking, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), "Area",
                  dgvParkingParkMarkSelection.Rows[_RowIndex].Cells[clsDescriptionSelection.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", true, "");//#69287
            }
            else
            {
                // The normal-layout removal passes the current angle, so it only matches a record
                // marked at the angle now selected.
                _Project.RemoveMarkedItems(DrawingObjectType.Parking, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), cboangle.Text.ToString(),//#69287
                        dgvParkingMark.Rows[_RowIndex].Cells[clsdesc.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", true, "");
            }
        }

        /// <summary>
        /// Removes a lot line mark. The line name goes in the slot that holds the angle for area
        /// marks, matching the ObjValue5 set when the lot line was marked.
        /// </summary>
        private void RemoveMarkedDetails_lot(int _RowIndex)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.Parking, "Parking_Lot", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(),
              dgvParkingLotMark.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), "", "", "", "", "", "", "", "", "","", true, "");//#69287
        }

        /// <summary>
        /// Handles the normal park grid: the mark column marks or unmarks a vehicle area at the
        /// current angle and direction, and the highlight column toggles that area's highlight. In
        /// HighLightAll mode only the highlight column responds.
        /// </summary>
        private void dgvParkingMark_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clshighlight.Index)
            {
                if (HighLightAll)
                    return;
            }
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == clsmark.Index)
            {
                if (dgvParkingMark.Rows[e.RowIndex].Cells[clsmark.Name].Value.ToString() == "Unmark")
                {
                    // The confirmation defaults to its second button, so pressing Enter does not
                    // unmark. The answer is read from CommonFunction.MessageBoxDialogResult, not
                    // from a return value.
                    Library.Class.CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (Library.Class.CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, e.ColumnIndex);
                        dgvParkingMark.Rows[e.RowIndex].Cells[clsmark.Name].Value = "Mark";
                        dgvParkingMark.Rows[e.RowIndex].Cells[clshighlight.Name] = new DataGridViewTextBoxCell();
                        dgvParkingMark.Rows[e.RowIndex].Cells[clshighlight.Name].Value = null;
                        dgvParkingMark.Rows[e.RowIndex].Cells[clshighlight.Name].ReadOnly = true;
                        // Unmarking unlocks the angle, direction and type selectors that a
                        // successful mark locked.
                        cboangle.Enabled = true;//#70711
                        cbokurbDirection.Enabled = true;//#70711
                        cboParkType.Enabled = true;//#70711
                        // ObjectMarked is also set after unmarking, so it reports any change to
                        // the marks, not only additions.
                        CommonFunction.ObjectMarked = true;
                        if (MarkIsSelection())
                        {
                            chkIsSelect.Checked = true;
                            chkIsSelect.Enabled = false;
                            this.chkIsSelect_CheckedChanged(null, new EventArgs());

                        }
                        else
                        {
                            chkIsSelect.Checked = false;
                            chkIsSelect.Enabled = false;
                            this.chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                    }
                    else
                    {
                        return;
                    }
                    

                    return;
                }

                // When LotMarkingCheck returns true, the area mark is refused with a request to
                // mark all lot details first.
                Boolean LotIsMark = ClsMarkCommonFunctions.LotMarkingCheck("Two Wheeler Parking", cboBuilding.SelectedValue.ToString(), cboParkLoc.Text, cboParkType.Text, cboLotNum.Text.ToString(), _Project);

                if (LotIsMark)
                {
                    Library.Class.CommonFunction.ShowMessageBox("Please Mark All Lot Details", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                    return;
                }
                else if (String.IsNullOrEmpty(cbokurbDirection.Text.ToString()))
                {
                    // cbokurbDirection has no default selection, so a direction must be picked
                    // before the first area mark. This check and the angle check show a message
                    // and then reach the end of the branch without marking.
                    Library.Class.CommonFunction.ShowMessageBox("Please select the Parking direction", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                }
                else if (String.IsNullOrEmpty(cboangle.Text))
                {
                    Library.Class.CommonFunction.ShowMessageBox("Please select the Angle", this.Text, enumMessageIcon.Error, enumMessageButton.OK);

                }
                else
                {


                    int AutoMarkResult = 0;
                    
                    // The drawing window is shown before Mark runs and again after it returns.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.Parking;
                    _Project.ObjFace = "Parking_Area";
                    _Project.ObjDir = cboParkLoc.Text.ToString();
                    _Project.ObjValue3 = cboLotNum.Text.ToString();
                    _Project.ObjValue2 = cboParkType.Text.Trim();
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = cboangle.Text.ToString();
                    // ObjValue6 carries the clicked row's vehicle description and ObjValue7 the
                    // direction. The refresh filters later match on the ObjValue5 and ObjValue6
                    // set here.
                    _Project.ObjValue6 = dgvParkingMark.Rows[e.RowIndex].Cells[clsdesc.Name].Value.ToString();
                    _Project.ObjValue7 = cbokurbDirection.Text.ToString();

                    // The normal layout marks with an open outline and MultiMark off; the
                    // selection layout sets ClosePLineboundary and MultiMark to true instead.
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    DrawingColors PrevcolorIndex = DrawingColors.Red;

                    _Project.MarkingColor = PrevcolorIndex;
                    _Project.ColorIndex = 8;

                    ParkingDimension PD = new ParkingDimension();
                    double vehilength = 0;
                    double vehiWidth = 0;
                    // GetVehicleDimensions returns the length and fills the width through the ref
                    // argument, both looked up by the row's description. Both are assigned to
                    // _Project before Mark runs.
                    vehilength = PD.GetVehicleDimensions(Global.DataRuleSetPath, _Project.ObjType.ToString(), _Project.ObjValue6, ref vehiWidth);
                    _Project.VehicleLength = vehilength;
                    _Project.VehicleWidth = vehiWidth;

                    // Only a nonzero result counts as a successful mark. Then the grids are
                    // refreshed and the angle, direction and type selectors are locked, so further
                    // marks use the same values until a row is unmarked.
                    AutoMarkResult = _Project.Mark();
                    if (AutoMarkResult != 0)
                    {
                        ShowMarkedDetailstoGrid_Park(); //#53906
                        cboangle.Enabled = false;//#70711
                        cbokurbDirection.Enabled = false;//#70711
                        cboParkType.Enabled = false;//#70711
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                    // The layout is recomputed after every mark attempt, whatever the result. A
                    // stored non-Area record switches the form to the normal layout.
                    if (MarkIsSelection())
                    {
                        chkIsSelect.Checked = true;
                        chkIsSelect.Enabled = false;
                        this.chkIsSelect_CheckedChanged(null, new EventArgs());

                    }
                    else
                    {
                        chkIsSelect.Checked = false;
                        chkIsSelect.Enabled = false;
                        this.chkIsSelect_CheckedChanged(null, new EventArgs());
                    }

                }
            }
            else if (e.ColumnIndex == clshighlight.Index)
            {
                // The row's caption flips first, and the flag comes from the new caption: a row
                // reading Highlight becomes UnHighlight and sends true, which highlights the
                // objects.
                dgvParkingMark.Rows[e.RowIndex].Cells[clshighlight.Name].Value = (dgvParkingMark.Rows[e.RowIndex].Cells[clshighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                bool bHighlightFlag = (dgvParkingMark.Rows[e.RowIndex].Cells[clshighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);

                _Project.Highlight(DrawingObjectType.Parking, "Parking_Area", bHighlightFlag, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), cboangle.Text, dgvParkingMark.Rows[e.RowIndex].Cells[clsdesc.Name].Value.ToString(), "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();//Lot#
            }
        }



        #endregion Grid events

        /// <summary>
        /// A building change rebuilds the location list, reselecting the fixed first entry,
        /// recomputes the lot list for that location, then rebuilds the grids. With no building
        /// selected nothing changes.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)//#46487
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);
            if (cboBuilding.SelectedValue == null)
            {
                // no building there
            }
            else
            {
                FillParkingLocation();

                // The same lot count restore appears in Fillcombos and
                // cboParkLoc_SelectedValueChanged; together they keep cboLotNum in step with the
                // stored count for the building and location.
                bool IsLotNumber = ClsMarkCommonFunctions.IsLotNumber(DrawingObjectType.Parking.ToString(), cboBuilding.SelectedValue.ToString(), cboParkLoc.Text, _Project);

                if (IsLotNumber)
                {
                    txtLotNumber.Text = Convert.ToString(ClsMarkCommonFunctions.ShowLotNumber("Two Wheeler Parking", cboBuilding.SelectedValue.ToString(), cboParkLoc.Text, _Project));
                    txtLotNumber_Validated(null, new EventArgs());
                }
                else
                {
                    txtLotNumber.Text = "";
                    cboLotNum.Items.Clear();  //#76596
                    cboLotNum.DropDownHeight = 106;  //#76596
                }
                AddmarkingParkAreaDetailsToGrid();
                ShowMarkedDetailstoGrid_initial();
            }
        }

        private void frmMarkTwoWheelerParking_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returns the CAD application window to normal state whenever this form closes,
            // whichever path closes it.
            CADLibrary.Base.ActivateWindow(CADLibrary.Base.AppCaption, CADLibrary.WindowState.Normal);
        }

        /// <summary>
        /// Shown runs after Load has built and filled the grids, so the highlight-all handlers
        /// called here find the marked rows. For HighLightAll, which park grid is used depends on
        /// the layout MarkIsSelection chose.
        /// </summary>
        private void frmMarkTwoWheelerParking_Shown(object sender, EventArgs e)
        {
            if (HighLightAll_lot)
            {
                btnHighlightLot_Click(btnHighlightLot, new EventArgs());
            }
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }
        #region Auto Marking
        private void cboAngle_SelectedValueChanged(object sender, EventArgs e)
        {
            // A new angle changes which stored area records match, so the grids are rebuilt after
            // the tooltip update.
            _ToolTip.SetToolTip(cboangle, cboangle.Text);
            AddmarkingParkAreaDetailsToGrid();
            ShowMarkedDetailstoGrid_initial();
        }
        #endregion
        #region Lot level varibale
        /// <summary>
        /// HighLightAll makes the park grids highlight-only, and HighLightAll_lot does the same for
        /// the lot grid. Each flag also starts a highlight-all pass in the Shown handler. Both are
        /// read during Load, so they must be set before the form loads.
        /// </summary>
        public bool HighLightAll { get; set; }
        public bool HighLightAll_lot { get; set; }
        /// <summary>
        /// Hides the normal mark column and adds a Status column. It is read while the grids are
        /// built, so it must be set before Load.
        /// </summary>
        public bool ForVerification
        { get; set; }
        public string BuildingName
        { get; set; }

        #endregion

        #region Lot level Method
        /// <summary>
        /// Follows the same pattern as btnHighlight_Click for the lot grid, with a ' Lot' caption
        /// suffix. This Highlight call passes an empty string where the single-row lot click passes
        /// the line name.
        /// </summary>
        private void btnHighlightLot_Click(object sender, EventArgs e)
        {
            bool unmarked = false; ;
            foreach (DataGridViewRow dr in dgvParkingLotMark.Rows)
            {
                if (dr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    unmarked = true;
                }
            }
            if (!unmarked)
                return;

            btnHighlightLot.Text = (btnHighlightLot.Text == Global.HighlightAllCaption + " Lot" ? Global.UnHighlightAllCaption + " Lot" : Global.HighlightAllCaption + " Lot");
            bool bHighlightColor = (btnHighlightLot.Text == Global.HighlightAllCaption + " Lot" ? false : true);

            foreach (DataGridViewRow dr in dgvParkingLotMark.Rows)
            {
                if (dr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.Parking, "Parking_Lot", bHighlightColor, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                    dr.Cells[clHighlight.Name].Value = (bHighlightColor ? Global.UnHighlightCaption : Global.HighlightCaption);
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Refreshes only the lot grid after a lot mark. Unlike ShowMarkedDetailstoGrid_initial it
        /// does not check for a building, so cboBuilding.SelectedValue must be set.
        /// </summary>
        private void ShowMarkedDetailstoGrid_lot()
        {
            dgvParkingLotMark.Rows[0].Cells[clMark.Name].Value = "Mark";
            dgvParkingLotMark.Rows[0].Cells[clHighlight.Name].Value = null;
            dgvParkingLotMark.Rows[0].Cells[clHighlight.Name].ReadOnly = true;

            _Project.ObjType = DrawingObjectType.Parking;
            DataTable dsMarkInfo = _Project.GetMarkObjDetails();
            if (dsMarkInfo != null && dsMarkInfo.Rows.Count > 0)
            {

                for (int i = 0; i < dgvParkingLotMark.Rows.Count; i++)
                {
                    dsMarkInfo.DefaultView.RowFilter = "ObjectFace='Parking_Lot' and ObjectDir='" + cboParkLoc.Text.ToString() + "' and Objvalue3='" + cboLotNum.Text.ToString() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboParkType.Text.ToString() + "' and Objvalue5='" + dgvParkingLotMark.Rows[i].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "'";
                    if (dsMarkInfo.DefaultView.Count > 0)
                    {
                        dgvParkingLotMark.Rows[i].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvParkingLotMark.Rows[i].Cells[clMark.Name].Value = "Unmark";
                        dgvParkingLotMark.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvParkingLotMark.Rows[i].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                    }
                    else
                    { }
                }
            }
            dgvParkingLotMark.Update();
        }

        /// <summary>
        /// Refreshes both park grids after an area mark and leaves the lot grid untouched. It needs
        /// rows 0 and 1 to exist in both park grids.
        /// </summary>
        private void ShowMarkedDetailstoGrid_Park()
        {
            dgvParkingMark.Rows[0].Cells[clsmark.Name].Value = "Mark";
            dgvParkingMark.Rows[0].Cells[clshighlight.Name].Value = null;
            dgvParkingMark.Rows[0].Cells[clshighlight.Name].ReadOnly = true;

            dgvParkingMark.Rows[1].Cells[clsmark.Name].Value = "Mark";
            dgvParkingMark.Rows[1].Cells[clshighlight.Name].Value = null;
            dgvParkingMark.Rows[1].Cells[clshighlight.Name].ReadOnly = true;

            dgvParkingParkMarkSelection.Rows[0].Cells[clsMarkSelection.Name].Value = "Mark";
            dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkSelection.Name].Value = null;
            dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkSelection.Name].ReadOnly = true;
            dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkAllSelection.Name].Value = null;
            dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkAllSelection.Name].ReadOnly = true;
            dgvParkingParkMarkSelection.Rows[0].Cells[clsHighlightSelection.Name].Value = null;
            dgvParkingParkMarkSelection.Rows[0].Cells[clsHighlightSelection.Name].ReadOnly = true;

            dgvParkingParkMarkSelection.Rows[1].Cells[clsMarkSelection.Name].Value = "Mark";
            dgvParkingParkMarkSelection.Rows[1].Cells[clsUnmarkSelection.Name].Value = null;
            dgvParkingParkMarkSelection.Rows[1].Cells[clsUnmarkSelection.Name].ReadOnly = true;
            dgvParkingParkMarkSelection.Rows[1].Cells[clsUnmarkAllSelection.Name].Value = null;
            dgvParkingParkMarkSelection.Rows[1].Cells[clsUnmarkAllSelection.Name].ReadOnly = true;
            dgvParkingParkMarkSelection.Rows[1].Cells[clsHighlightSelection.Name].Value = null;
            dgvParkingParkMarkSelection.Rows[1].Cells[clsHighlightSelection.Name].ReadOnly = true;

            _Project.ObjType = DrawingObjectType.Parking;
            DataTable dsMarkInfo = _Project.GetMarkObjDetails();
            if (dsMarkInfo != null && dsMarkInfo.Rows.Count > 0)
            {
                for (int i = 0; i < dgvParkingMark.Rows.Count; i++)
                {
                    dsMarkInfo.DefaultView.RowFilter = "ObjectFace='Parking_Area' and ObjectDir='" + cboParkLoc.Text.ToString() + "' and Objvalue3='" + cboLotNum.Text.ToString() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboParkType.Text.ToString() + "' and Objvalue5='" + cboangle.Text.ToString() + "' and Objvalue6='" + dgvParkingMark.Rows[i].Cells[clsdesc.Name].Value.ToString() + "'";
                    if (dsMarkInfo.DefaultView.Count > 0)
                    {
                        dgvParkingMark.Rows[i].Cells[clsmark.Name] = new DataGridViewButtonCell();
                        dgvParkingMark.Rows[i].Cells[clsmark.Name].Value = "Unmark";
                        dgvParkingMark.Rows[i].Cells[clshighlight.Name] = new DataGridViewButtonCell();
                        dgvParkingMark.Rows[i].Cells[clshighlight.Name].Value = Global.HighlightCaption;
                    }
                    else
                    { }
                }
                for (int i = 0; i < dgvParkingParkMarkSelection.Rows.Count; i++)
                {
                    dsMarkInfo.DefaultView.RowFilter = "ObjectFace='Parking_Area' and ObjectDir='" + cboParkLoc.Text.ToString() + "' and Objvalue3='" + cboLotNum.Text.ToString() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboParkType.Text.ToString() + "' and Objvalue5='" + "Area" + "' and Objvalue6='" + dgvParkingParkMarkSelection.Rows[i].Cells[clsDescriptionSelection.Name].Value.ToString() + "'";
                    if (dsMarkInfo.DefaultView.Count > 0)
                    {
                        dgvParkingParkMarkSelection.Rows[i].Cells[clsUnmarkSelection.Name] = new DataGridViewButtonCell();
                        dgvParkingParkMarkSelection.Rows[i].Cells[clsUnmarkSelection.Name].Value = "Unmark";
                        dgvParkingParkMarkSelection.Rows[i].Cells[clsUnmarkAllSelection.Name] = new DataGridViewButtonCell();
                        dgvParkingParkMarkSelection.Rows[i].Cells[clsUnmarkAllSelection.Name].Value = "Unmark All";
                        dgvParkingParkMarkSelection.Rows[i].Cells[clsHighlightSelection.Name] = new DataGridViewButtonCell();
                        dgvParkingParkMarkSelection.Rows[i].Cells[clsHighlightSelection.Name].Value = Global.HighlightCaption;
                    }
                    else
                    { }
                }
            }
            dgvParkingMark.Update();
            dgvParkingParkMarkSelection.Update();
        }

        /// <summary>
        /// Handles the lot grid's single Kurb Line row: marks or unmarks the lot line and toggles
        /// its highlight. With HighLightAll_lot only the highlight column responds.
        /// </summary>
        private void dgvParkingLotMark_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clHighlight.Index)
            {
                if (HighLightAll_lot)
                    return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == clMark.Index)
            {
                if (dgvParkingLotMark.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    Library.Class.CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (Library.Class.CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        // Unmarking a lot line re-runs MarkIsSelection, so removing the last
                        // non-Area record switches the form back to the selection layout.
                        RemoveMarkedDetails_lot(e.RowIndex);
                        dgvParkingLotMark.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        dgvParkingLotMark.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvParkingLotMark.Rows[e.RowIndex].Cells[clHighlight.Name].Value = null;
                        dgvParkingLotMark.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                        if (MarkIsSelection())
                        {
                            chkIsSelect.Checked = true;
                            chkIsSelect.Enabled = false;
                            this.chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                        else
                        {
                            chkIsSelect.Checked = false;
                            chkIsSelect.Enabled = false;
                            this.chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                    }
                    else
                    {
                        return;
                    }
                    
                }
                else if (String.IsNullOrEmpty(cboBuilding.Text))
                {
                    // This check and the next three report the first empty selector. All four must
                    // have text before a lot line is marked.
                    Library.Class.CommonFunction.ShowMessageBox("Please select the Building Type", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                    return;
                }
                else if (String.IsNullOrEmpty(cboParkLoc.Text))
                {
                    Library.Class.CommonFunction.ShowMessageBox("Please select the Parking Location", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                    return;
                }
                else if (String.IsNullOrEmpty(cboParkType.Text))
                {
                    Library.Class.CommonFunction.ShowMessageBox("Please select the Parking Type", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                    return;
                }
                else if (String.IsNullOrEmpty(cboLotNum.Text))
                {
                    Library.Class.CommonFunction.ShowMessageBox("Please Enter the Lot Number", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                    return;
                }
                else
                {
                    int AutoMarkResult = 0;
                    // Lot lines are marked grey, while area marks use red.
                    DrawingColors PrevcolorIndex = DrawingColors.Grey;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.Parking;
                    _Project.ObjFace = "Parking_Lot";
                    _Project.ObjDir = cboParkLoc.Text.ToString();
                    _Project.ObjValue3 = cboLotNum.Text.ToString();
                    _Project.ObjValue2 = cboParkType.Text.Trim();
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    // The line name goes in ObjValue5, and ObjValue6 is cleared because _Project
                    // may still hold a vehicle description from an area mark. Since ObjValue5 is
                    // not 'Area', a marked lot line makes MarkIsSelection return false.
                    _Project.ObjValue5 = dgvParkingLotMark.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    _Project.ObjValue6 = "";
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MarkingColor = PrevcolorIndex;
                    _Project.MultiMark = false;
                    AutoMarkResult = _Project.Mark();
                    if (AutoMarkResult != 0)
                    {
                        // A lot mark refreshes only the lot grid; the park grids keep their
                        // current state.
                        ShowMarkedDetailstoGrid_lot();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                    if (MarkIsSelection())
                    {
                        chkIsSelect.Checked = true;
                        chkIsSelect.Enabled = false;
                        this.chkIsSelect_CheckedChanged(null, new EventArgs());
                    }
                    else
                    {
                        chkIsSelect.Checked = false;
                        chkIsSelect.Enabled = false;
                        this.chkIsSelect_CheckedChanged(null, new EventArgs());
                    }
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Uses the same caption-first toggle as the park grid: the flag is true when the
                // row now offers un-highlighting.
                dgvParkingLotMark.Rows[e.RowIndex].Cells[clHighlight.Name].Value = (dgvParkingLotMark.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                bool bHighlightFlag = (dgvParkingLotMark.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);

                _Project.Highlight(DrawingObjectType.Parking, "Parking_Lot", bHighlightFlag, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvParkingLotMark.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }
        #endregion

        private void btnAreaClose_Click(object sender, EventArgs e)
        {
            // Takes the same steps as btnClose_Click: hides the drawing window, then closes the
            // form.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        private void rbnCount_CheckedChanged(object sender, EventArgs e)
        {
            // Re-runs the whole Load sequence, which refills the selectors and grids and
            // recomputes the layout.
            frmMarkTwoWheelerParking_Load(null, new EventArgs());
        }

        private void rbnArea_CheckedChanged(object sender, EventArgs e)
        {
            frmMarkTwoWheelerParking_Load(null, new EventArgs());
        }

        /// <summary>
        /// Turns the lot count into cboLotNum entries 1..N and selects lot 1; for example, '3'
        /// gives items 1, 2 and 3 with 1 selected. Nothing happens in CADNEUTRAL mode or when the
        /// box is empty. A count that converts to zero or less clears the list, shows a message and
        /// returns focus to the box.
        /// </summary>
        private void txtLotNumber_Validated(object sender, EventArgs e)
        {
            if (Global.DrawingPreparationMode == "CADNEUTRAL")
            {
            }
            else
            {
                if (txtLotNumber.Text != "")
                {
                    int LotCount = CommonFunction.IntVal(txtLotNumber.Text);
                    if (LotCount > 0)
                    {
                        cboLotNum.Items.Clear();
                        for (int i = 1; i <= LotCount; i++)
                        {
                            cboLotNum.Items.Add(i);
                        }
                        // Selecting lot 1 can raise cboLotNum_SelectedValueChanged, which rebuilds
                        // the grids for that lot.
                        cboLotNum.Text = "1";
                    }
                    else
                    {
                        cboLotNum.Items.Clear();
                        cboLotNum.DropDownHeight = 106;
                        CommonFunction.ShowMessageBox("Number of lot cannot be Zero", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                        // The box is cleared before it gets focus back, so leaving it again
                        // validates an empty value and does nothing.
                        txtLotNumber.Clear();
                        txtLotNumber.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// A location change recomputes the stored lot count for the building and the new location,
        /// then rebuilds the grids. Without a building it does nothing.
        /// </summary>
        private void cboParkLoc_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);
            if (cboBuilding.SelectedValue == null)
            {
                // no building there
            }
            else
            {

                bool IsLotNumber = ClsMarkCommonFunctions.IsLotNumber(DrawingObjectType.Parking.ToString(), cboBuilding.SelectedValue.ToString(), cboParkLoc.Text, _Project);

                if (IsLotNumber)
                {
                    txtLotNumber.Text = Convert.ToString(ClsMarkCommonFunctions.ShowLotNumber("Two Wheeler Parking", cboBuilding.SelectedValue.ToString(), cboParkLoc.Text, _Project));
                    txtLotNumber_Validated(null, new EventArgs());
                }
                else
                {
                    txtLotNumber.Text = "";
                    cboLotNum.Items.Clear();  //#76596
                    cboLotNum.DropDownHeight = 106; //#76596
                }
                AddmarkingParkAreaDetailsToGrid();
                ShowMarkedDetailstoGrid_initial();
            }
        }

        private void cboLotNum_SelectedValueChanged(object sender, EventArgs e)
        {
            // The lot number is part of every record filter, so a lot change rebuilds the grids.
            _ToolTip.SetToolTip(cboLotNum, cboLotNum.Text);
            AddmarkingParkAreaDetailsToGrid();
            ShowMarkedDetailstoGrid_initial();
        }

        private void cbokurbDirection_SelectedValueChanged(object sender, EventArgs e)
        {
            // The direction only updates the tooltip here. It is read when an area mark is made
            // and does not filter the grids.
            _ToolTip.SetToolTip(cbokurbDirection, cbokurbDirection.Text);
        }

        /// <summary>
        /// Switches between the selection layout and the normal layout. When checked, only the
        /// selection grid shows, and the angle, direction, lot grid and lot highlight button are
        /// hidden. btnHighlight_Click relies on the visibility set here to choose its grid.
        /// </summary>
        private void chkIsSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsSelect.Checked)
            {
                grbParkingdetails.Visible = true;
                grbParkingdetailsNormal.Visible = false;
                grpLotDetails.Visible = false;
                cboangle.Visible = false;
                lblAngle.Visible = false;
                lblkurbDirection.Visible = false;
                cbokurbDirection.Visible = false;
                btnHighlightLot.Visible = false;
            }
            else
            {
                grbParkingdetails.Visible = false;
                grbParkingdetailsNormal.Visible = true;
                grpLotDetails.Visible = true;
                cboangle.Visible = true;
                lblAngle.Visible = true;
                lblkurbDirection.Visible = true;
                cbokurbDirection.Visible = true;
                btnHighlightLot.Visible = true;
            }
        }


        #region Selection

        /// <summary>
        /// Handles the selection grid: Mark adds area objects with 'Area' in place of an angle,
        /// Unmark removes through Unmark, Unmark All removes every matching record, and Highlight
        /// toggles. In HighLightAll mode only the highlight column responds.
        /// </summary>
        private void dgvParkingParkMarkSelection_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clsHighlightSelection.Index)
            {
                if (HighLightAll)
                    return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }
            else
            {
                if (e.ColumnIndex == clsMarkSelection.Index)
                {

                    // Angle and direction are not checked here because the selection layout hides
                    // them; the direction value is still passed in ObjValue7.
                    if (String.IsNullOrEmpty(cboBuilding.Text))
                    {
                        Library.Class.CommonFunction.ShowMessageBox("Please select the Building Type", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                        return;
                    }
                    else if (String.IsNullOrEmpty(cboLotNum.Text))
                    {
                        Library.Class.CommonFunction.ShowMessageBox("Please select the Lot Number", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                        return;
                    }
                    else if (String.IsNullOrEmpty(cboParkLoc.Text))
                    {
                        Library.Class.CommonFunction.ShowMessageBox("Please select the Parking Location", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                        return;
                    }
                    else if (String.IsNullOrEmpty(cboParkType.Text))
                    {
                        Library.Class.CommonFunction.ShowMessageBox("Please select the Parking Type", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                        return;
                    }

                    int AutoMarkResult = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.Parking;
                    _Project.ObjFace = "Parking_Area";
                    _Project.ObjDir = cboParkLoc.Text.ToString();
                    _Project.ObjValue3 = cboLotNum.Text.ToString();
                    _Project.ObjValue2 = cboParkType.Text.Trim();
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = "Area";
                    _Project.ObjValue6 = dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsDescriptionSelection.Name].Value.ToString();
                    _Project.ObjValue7 = cbokurbDirection.Text.ToString();
                    // Unlike the normal layout, this path marks with a closed outline and
                    // MultiMark set, and flags the mark as a selection through
                    // ParkingMarkIsSelection.
                    _Project.ClosePLineboundary = true;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = true;
                    _Project.ParkingMarkIsSelection = true;

                    DrawingColors PrevcolorIndex = DrawingColors.Red;
                    _Project.MarkingColor = PrevcolorIndex;
                    _Project.ColorIndex = 8;
                    // As in the normal layout, only a nonzero result refreshes the grids; here the
                    // selectors are not locked afterwards.
                    AutoMarkResult = _Project.Mark();
                    if (AutoMarkResult != 0)
                    {
                        ShowMarkedDetailstoGrid_Park(); //#53906
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
                // This is a separate if, not an else if. Because the column indexes differ, at
                // most one branch runs per click.
                if (e.ColumnIndex == clsUnmarkSelection.Index)
                {

                    Library.Class.CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (Library.Class.CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, e.ColumnIndex);
                        // The row is reset only when RemainCount is false after Unmark. When it is
                        // true, the row keeps its Unmark, Unmark All and Highlight buttons.
                        if (CommonFunction.RemainCount == false)
                        {
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsMarkSelection.Name].Value = "Mark";
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkSelection.Name] = new DataGridViewTextBoxCell();
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkSelection.Name].Value = null;
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkSelection.Name].ReadOnly = true;
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkAllSelection.Name] = new DataGridViewTextBoxCell();
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkAllSelection.Name].Value = null;
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkAllSelection.Name].ReadOnly = true;
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name] = new DataGridViewTextBoxCell();
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name].Value = null;
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name].ReadOnly = true;
                         
                        }
                        CommonFunction.ObjectMarked = true;
                        if (MarkIsSelection())
                        {
                            chkIsSelect.Checked = true;
                            chkIsSelect.Enabled = false;
                            this.chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                        else
                        {
                            chkIsSelect.Checked = false;
                            chkIsSelect.Enabled = false;
                            this.chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else if (e.ColumnIndex == clsUnmarkAllSelection.Index)//#69287
                {
                    Library.Class.CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);

                    if (Library.Class.CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        // Unlike Unmark, Unmark All resets the row unconditionally after
                        // RemoveMarkedItems.
                        RemoveMarkedDetails(e.RowIndex, e.ColumnIndex);
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsMarkSelection.Name].Value = "Mark";
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkSelection.Name] = new DataGridViewTextBoxCell();
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkSelection.Name].Value = null;
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkSelection.Name].ReadOnly = true;
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkAllSelection.Name] = new DataGridViewTextBoxCell();
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkAllSelection.Name].Value = null;
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkAllSelection.Name].ReadOnly = true;
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name] = new DataGridViewTextBoxCell();
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name].Value = null;
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name].ReadOnly = true;
                        _Project.CadObj.ShowDrawingFile(this.Handle); 
                        CommonFunction.ObjectMarked = true;
                        if (MarkIsSelection())
                        {
                            chkIsSelect.Checked = true;
                            chkIsSelect.Enabled = false;
                            this.chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                        else
                        {
                            chkIsSelect.Checked = false;
                            chkIsSelect.Enabled = false;
                            this.chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else if (e.ColumnIndex == clsHighlightSelection.Index)
                {
                    // Uses the same caption-first toggle as the other grids: the new caption
                    // decides whether true or false is sent to Highlight.
                    dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name].Value = (dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                    bool bHighlightFlag = (dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                   _Project.Highlight(DrawingObjectType.Parking, "Parking_Area", bHighlightFlag, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "Area",
                       dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsDescriptionSelection.Name].Value.ToString(), "", "", "", "", "", "", "", "", "");
                   _Project.CadObj.ShowDrawingFile(this.Handle);
                   _Project.CadObj.GroupAndZoom();//Lot#
                }
              

            }
        }
       
       /// <summary>
       /// Returns true, meaning the selection layout, unless some stored Parking record has an
       /// ObjValue5 other than 'Area'. With no records it returns true. One marked Kurb Line, whose
       /// ObjValue5 is the line name, or one area mark at an angle makes it false.
       /// </summary>
       private bool MarkIsSelection()
        {
            bool IsSelection = true;
            _Project.ObjType = DrawingObjectType.Parking;
            DataTable dsMarkInfo = _Project.GetMarkObjDetails();
            if (dsMarkInfo != null && dsMarkInfo.Rows.Count > 0)
            {
                // Rows whose ObjValue5 is null fail the <> comparison in a RowFilter, so they do
                // not count as non-Area records.
                dsMarkInfo.DefaultView.RowFilter = "ObjValue5 <>'Area'";
                if (dsMarkInfo.DefaultView.Count > 0)
                {
                    IsSelection = false;
                    return IsSelection;
                }
            }
            return IsSelection;
        }
        #endregion Selection
    }
}
