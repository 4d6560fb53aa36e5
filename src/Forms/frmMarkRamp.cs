/*
 * Lets the user mark, unmark and highlight the four faces of numbered ramps on a CAD drawing, and
 * keeps the form's controls in step with the marks already stored. On load, FillCombos binds the
 * ramp types, prunes ramp object handles that have no ramp type, and rebuilds the ramp-name list
 * from the count of marked ramps. ShowMarkedDetailsToEventChange then restores the selected ramp's
 * location, building, type and traffic from its first stored record and rebuilds the grid.
 * Marking, removing, filtering and highlighting all go through the shared _Project, using the same
 * attributes read back from the controls by the Get* helpers. Because of this, those controls must
 * hold the saved values before any filter runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.DL.XML;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkRamp : Form
    {
        #region --Declaration--


        /// <summary>
        /// A single tooltip is shared by the three combos and shows each one's full selected text;
        /// ShowAlways lets it appear even when the form is not the active window.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();
        /// <summary>
        /// Every query, mark, removal and highlight goes through this object. Its ObjType is a
        /// shared setting, so each method sets it to Ramp again before calling GetMarkObjDetails.
        /// </summary>
        public ProjectMarkDetail _Project;

        public string ProjectPath { get; set; }
        /// <summary>
        /// Turns on highlight-only mode: the ramp count box is disabled, the Mark column is hidden,
        /// grid clicks outside the Highlight column are ignored, and Shown presses Highlight All
        /// once.
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// When set, the Mark column is hidden and a read-only Status column is added to the grid.
        /// </summary>
        public bool ForVerification { get; set; }
        public string BuildingName { get; set; }
        #endregion
        #region --Constructors--
        /// <summary>
        /// Initializes a new instance of the <see cref="frmMarkRamp"/> class.
        /// </summary>
        public frmMarkRamp()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            // Restricts the ramp count box to numeric input before txtRampNumber_Validated parses
            // it into a count.
            txtRampNumber.AllowedCharset = AllowedCharacterSet.Numeric;
        }

        /// <summary>
        /// Called once from Load, after FillCombos has built the grid, so the Status column is
        /// appended after the three designer columns.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvRampMarking.Columns[clMark.Name].Visible = false;
                DataGridViewTextBoxColumn _Status = new DataGridViewTextBoxColumn();
                _Status.Name = "clVerifyStatus";
                _Status.HeaderText = "Status";
                _Status.ReadOnly = true;
                dgvRampMarking.Columns.Add(_Status);
            }
        }
        #endregion
        private void frmMarkRamp_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);
            // Puts the form's right edge against the primary screen's working area, 50 pixels from
            // the top. For example, a 1920-pixel working area and a 510-pixel form give x = 1410.
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = 50;
            this.Location = new Point(x, y);

            // Turning the wheel over a combo would change its selection and fire its
            // SelectedValueChanged handler, which for the ramp name reloads marks;
            // combo_MouseWheel suppresses this.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRampName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboTypeofRamp.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            // FillCombos must run first: it ends by creating the four grid rows and setting the
            // Mark column's visibility, which the verification formatting and the HighLightAll
            // check then rely on.
            FillCombos();

            FormatGridForVerification();
            if (HighLightAll)
            {
                txtRampNumber.Enabled = false;
            }
            else
            {
                txtRampNumber.Enabled = true;
            }
        }
        /// <summary>
        /// WinForms raises MouseWheel with HandledMouseEventArgs, so the cast holds. Setting
        /// Handled keeps the combo from scrolling through its items.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        #region --Methods--

        /// <summary>
        /// Resets all four rows to "Mark" with empty read-only highlight cells. It then narrows the
        /// stored ramp records to the current ramp's attributes and, for each row whose Description
        /// equals a record's ObjectFace, shows "Unmark" and a highlight button. It indexes rows 0
        /// to 3 directly, so AddmarkingDetailsToGrid must have run first.
        /// </summary>
        private void ShowMarkedDetailstoGrid()
        {
            dgvRampMarking.Rows[0].Cells[clMark.Name].Value = "Mark";
            dgvRampMarking.Rows[1].Cells[clMark.Name].Value = "Mark";
            dgvRampMarking.Rows[2].Cells[clMark.Name].Value = "Mark";
            dgvRampMarking.Rows[3].Cells[clMark.Name].Value = "Mark";
            // An unmarked face has nothing to highlight, so its highlight cell is emptied and made
            // read-only.
            dgvRampMarking.Rows[0].Cells[clHighlight.Name].Value = null;
            dgvRampMarking.Rows[0].Cells[clHighlight.Name].ReadOnly = true;
            dgvRampMarking.Rows[1].Cells[clHighlight.Name].Value = null;
            dgvRampMarking.Rows[1].Cells[clHighlight.Name].ReadOnly = true;
            dgvRampMarking.Rows[2].Cells[clHighlight.Name].Value = null;
            dgvRampMarking.Rows[2].Cells[clHighlight.Name].ReadOnly = true;
            dgvRampMarking.Rows[3].Cells[clHighlight.Name].Value = null;
            dgvRampMarking.Rows[3].Cells[clHighlight.Name].ReadOnly = true;

            _Project.ObjType = DrawingObjectType.Ramp;
            DataTable _dtRampObjects = _Project.GetMarkObjDetails();
            if (_dtRampObjects != null && _dtRampObjects.Rows.Count > 0)
            {
                // The building part of the filter comes from GetObjValue4, the building stored on
                // this ramp's first record, not from the combo. Single quotes are doubled for the
                // RowFilter literal. Example: Plot, "Ramp 2", VEHICLE, One Way gives
                // ObjectDir='Plot' and ObjValue2='Ramp 2' and Objvalue4='' and Objvalue5='VEHICLE'
                // and Objvalue6='One Way'.
                _dtRampObjects.DefaultView.RowFilter = "ObjectDir='" + GetRampLocation() + "' and ObjValue2='" + cboRampName.Text.Trim() + "' and Objvalue4='" + GetObjValue4().Replace("'", "''") + "' and Objvalue5='" + cboTypeofRamp.SelectedValue.ToString() + "' and Objvalue6='" + GetTrafficType() + "'";
                // ToTable copies only the matching rows, so the per-face filter below searches
                // this ramp's records alone.
                _dtRampObjects = _dtRampObjects.DefaultView.ToTable();
                for (int _RowCount = 0; _RowCount < dgvRampMarking.Rows.Count; _RowCount++)
                {
                    _dtRampObjects.DefaultView.RowFilter = "ObjectFace='" + dgvRampMarking.Rows[_RowCount].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "'";
                    DataTable _dtRamp = _dtRampObjects.DefaultView.ToTable();
                    if (_dtRamp.DefaultView.Count > 0)
                    {
                        // clHighlight is a text column, so a button cell is put in place to make
                        // the highlight toggle clickable for a marked face.
                        dgvRampMarking.Rows[_RowCount].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvRampMarking.Rows[_RowCount].Cells[clMark.Name].Value = "Unmark";
                        dgvRampMarking.Rows[_RowCount].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvRampMarking.Rows[_RowCount].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                        // Once any face of this ramp is marked, location, building, ramp type and
                        // traffic controls are locked. Unmarking the last marked face unlocks them again.
                        EventEnabled(false);
                    }
                }
            }
        }
        /// <summary>
        /// Adds the marking details to grid.
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            // The four descriptions and their order are fixed: ShowMarkedDetailstoGrid uses rows 0
            // to 3, and the colour choice in dgvRampMarking_CellContentClick compares against
            // these same strings, so they must change together.
            dgvRampMarking.Rows.Clear();
            dgvRampMarking.Rows.Add(new object[] { "Inner Side", "Mark", "" });
            dgvRampMarking.Rows.Add(new object[] { "Outer Side", "Mark", "" });
            dgvRampMarking.Rows.Add(new object[] { "Start Level", "Mark", "" });
            dgvRampMarking.Rows.Add(new object[] { "End Level", "Mark", "" });
            dgvRampMarking.Update();

            // In HighLightAll mode the Mark column is always hidden; otherwise it is hidden only
            // for verification.
            if (HighLightAll)
                this.dgvRampMarking.Columns[clMark.Name].Visible = false;
            else
                this.dgvRampMarking.Columns[clMark.Name].Visible = !ForVerification;
        }
        /// <summary>
        /// Valid the entries are correct
        /// </summary>
        /// <returns>The entry is valid or not</returns>
        private bool EntryIsValid(int _RowIndex)
        {
            return true;
        }
        /// <summary>
        /// Removes the marked item details from the project
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex)
        {
            // Passes the face together with the attributes used at marking time (location, trimmed
            // ramp name, empty ObjValue3, building, type, traffic), so the removal targets the
            // same stored record.
            _Project.RemoveMarkedItems(DrawingObjectType.Ramp, dgvRampMarking.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), GetRampLocation(), cboRampName.Text.Trim(), "", GetBuildingName(), cboTypeofRamp.SelectedValue.ToString(), GetTrafficType(),
            "", "", "", "", "", "", "", "", "", true, "");
        }
        #endregion
        #region --Events--
        /// <summary>
        /// Handles the CellContentClick event of the dgvRampMarking control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void dgvRampMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In HighLightAll mode only Highlight column clicks get through. Header clicks arrive
            // with RowIndex -1 and are dropped next.
            if (e.ColumnIndex != clHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == clMark.Index)
            {
                // The caption records the state: "Unmark" means this face is already marked, so
                // clicking it removes the mark.
                if (dgvRampMarking.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // Asks for confirmation, with the second button (No) as the default.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex);
                        dgvRampMarking.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        // The highlight cell goes back to an empty read-only text cell, matching
                        // the unmarked look built by ShowMarkedDetailstoGrid.
                        dgvRampMarking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvRampMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvRampMarking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                        // The attribute controls unlock only when no row still shows "Unmark". For
                        // example, with Inner and Outer marked, unmarking Inner leaves Outer, so
                        // the controls stay locked.
                        bool _AnyMarked = false;
                        foreach (DataGridViewRow _Row in dgvRampMarking.Rows)
                        {
                            if (_Row.Cells[clMark.Name].Value.ToString() == "Unmark")
                                _AnyMarked = true;
                        }
                        EventEnabled(!_AnyMarked);
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                        return;
                    // Checks run in this order: ramp name, location, type, then traffic (for
                    // VEHICLE only). The first failure shows a warning and stops before anything
                    // is marked.
                    if (string.IsNullOrEmpty(cboRampName.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Ramp", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                    if (!(optPlot.Checked) && !(optBuilding.Checked))
                    {
                        CommonFunction.ShowMessageBox("Please select the Location of Ramp", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty(cboTypeofRamp.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Type of Ramp", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                    // SelectedValue is the TypeName column of the ramp type table. "VEHICLE" is
                    // the one type that needs a traffic direction, matching the panel visibility
                    // rule and GetTrafficType.
                    if (cboTypeofRamp.SelectedValue.ToString() == "VEHICLE")
                    {
                        if (!(optOneway.Checked) && !(optTwoway.Checked))
                        {
                            CommonFunction.ShowMessageBox("Please select the Type of Traffic", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                            return;
                        }
                    }
                    int _Return = 0;
                    // The drawing window is shown with this form's handle both before and after
                    // marking.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.Ramp;
                    // These attributes become the stored record. The same field mapping
                    // (ObjectFace, ObjectDir, ObjValue2, 4, 5, 6) is read back by the row filters
                    // here and in GetObjValue4 and ShowMarkedDetailsToEventChange, so they must
                    // stay aligned.
                    _Project.ObjFace = dgvRampMarking.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    _Project.ObjDir = GetRampLocation();
                    _Project.ObjValue2 = cboRampName.Text.Trim();
                    _Project.ObjValue3 = "";
                    _Project.ObjValue4 = GetBuildingName();
                    _Project.ObjValue5 = cboTypeofRamp.SelectedValue.ToString();
                    _Project.ObjValue6 = GetTrafficType();
                    // The boundary-closing, polyline-join and multi-mark flags are all cleared
                    // before each ramp face mark.
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    DrawingColors _Color = DrawingColors.Green;
                    _Project.MarkingColor = _Color;

                    // Each face gets its own fixed colour index. 061 is plain decimal 61, since C#
                    // has no octal literals. An unmatched description leaves ColorIndex at
                    // whatever _Project last held.
                    if (_Project.ObjFace == "Inner Side")
                        _Project.ColorIndex = 114;
                    else if (_Project.ObjFace == "Outer Side")
                        _Project.ColorIndex = 151;
                    else if (_Project.ObjFace == "Start Level")
                        _Project.ColorIndex = 171;
                    else if (_Project.ObjFace == "End Level")
                        _Project.ColorIndex = 061;

                    // A nonzero return counts as a completed mark. Refreshing the grid then also
                    // locks the attribute controls for this ramp.
                    _Return = _Project.Mark();
                    if (_Return != 0)
                    {
                        ShowMarkedDetailstoGrid();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Toggles the caption. The face is highlighted when the new caption is the
                // unhighlight one: a cell showing HighlightCaption becomes UnHighlightCaption,
                // which gives _Highlight = true.
                dgvRampMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = (dgvRampMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                bool _Highlight = (dgvRampMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);

                 _Project.Highlight(DrawingObjectType.Ramp, dgvRampMarking.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), _Highlight, GetRampLocation(), cboRampName.Text, "", GetBuildingName(), cboTypeofRamp.SelectedValue.ToString(), GetTrafficType(), "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }
        /// <summary>
        /// Handles the Click event of the btnClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing window is hidden before the form closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }
        /// <summary>
        /// Handles the Click event of the btnHighlight control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // Highlight All does nothing, and keeps its caption, while no face of this ramp is
            // marked.
            bool _Exists = false;
            foreach (DataGridViewRow _DataGridRow in dgvRampMarking.Rows)
            {
                if (_DataGridRow.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Exists = true;
                }
            }
            if (!_Exists)
                return;
            // The button caption alone decides the direction for every marked row, and each row's
            // caption is overwritten to match. For example, one face already highlighted on its
            // own becomes highlighted again along with the rest.
            btnHighlight.Text = (btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption);
            bool _Highlight = (btnHighlight.Text == Global.HighlightAllCaption ? false : true);
            foreach (DataGridViewRow _DataGridRow in dgvRampMarking.Rows)
            {
                if (_DataGridRow.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.Ramp, _DataGridRow.Cells[clDescription.Name].Value.ToString(), _Highlight, GetRampLocation(), cboRampName.Text, "", GetBuildingName(), cboTypeofRamp.SelectedValue.ToString(), GetTrafficType(), "", "", "", "", "", "", "", "", "");
                    _DataGridRow.Cells[clHighlight.Name].Value = (_Highlight ? Global.UnHighlightCaption : Global.HighlightCaption);
                    // The drawing is shown once per marked row; GroupAndZoom runs once after the
                    // loop.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }
        /// <summary>
        /// Handles the Shown event of the frmMarkRamp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void frmMarkRamp_Shown(object sender, EventArgs e)
        {
            // The grid was filled during Load, so this automatic press highlights whatever faces
            // are already marked for the selected ramp.
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }
        /// <summary>
        /// Handles the FormClosing event of the frmMarkRamp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void frmMarkRamp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Whichever way the form closes, the CAD application's window is brought back
            // maximized.
            GarmeDor.AutoPlan.CADLibrary.Base.ActivateWindow(GarmeDor.AutoPlan.CADLibrary.Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.Maximize);
        }
        /// <summary>
        /// Handles the SelectedValueChanged event of the cboRampName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cboRampName_SelectedValueChanged(object sender, EventArgs e)
        {
            // The tooltip is refreshed before the selected ramp's saved attributes and grid are
            // reloaded.
            _ToolTip.SetToolTip(this.cboRampName, cboRampName.Text);
            if (cboRampName.Text == null)
                return;
            ShowMarkedDetailsToEventChange();
        }
        /// <summary>
        /// Handles the SelectedValueChanged event of the cboBuilding control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            
            // This handler only refreshes the tooltip; choosing a building does not reload marks.
            _ToolTip.SetToolTip(this.cboBuilding, cboBuilding.Text);
            if (cboBuilding.SelectedValue == null)
                return;
        }
        /// <summary>
        /// Handles the Validated event of the txtRampNumber control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtRampNumber_Validated(object sender, EventArgs e)
        {
            // An empty box is ignored. A positive count rebuilds the list as "Ramp 1" to "Ramp n"
            // and selects "Ramp 1"; for example, 3 gives Ramp 1, Ramp 2, Ramp 3. A zero count
            // clears the list, warns, empties the box and puts focus back on it.
            if (txtRampNumber.Text != "")
            {
                int _TotalRampNumber = CommonFunction.IntVal(txtRampNumber.Text);
                if (_TotalRampNumber > 0)
                {
                    cboRampName.Items.Clear();
                    for (int _Count = 1; _Count <= _TotalRampNumber; _Count++)
                    {
                        cboRampName.Items.Add("Ramp " + _Count);
                    }
                    cboRampName.Text = "Ramp " + 1;
                }
                else
                {
                    cboRampName.Items.Clear();
                    cboRampName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Ramp cannot be Zero", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtRampNumber.Clear();
                    txtRampNumber.Focus();
                }
            }
        }
        /// <summary>
        /// Handles the Click event of the optPlot control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void optPlot_Click(object sender, EventArgs e)
        {
            // Both location handlers refuse to work until a ramp name exists, and they undo the
            // check. Plot clears the building binding, so GetBuildingName then yields an empty
            // string.
            if (string.IsNullOrEmpty(cboRampName.Text))
            {
                CommonFunction.ShowMessageBox("Please select the Ramp", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                optPlot.Checked = false;
                return;
            }
            cboBuilding.DataSource = null;
            lblBuildingName.Enabled = false;
            cboBuilding.Enabled = false;
        }
        /// <summary>
        /// Handles the Click event of the optBuilding control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void optBuilding_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cboRampName.Text))
            {
                CommonFunction.ShowMessageBox("Please select the Ramp", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                optBuilding.Checked = false;
                return;
            }
            lblBuildingName.Enabled = true;
            cboBuilding.Enabled = true;
            // Enables and fills the building combo; ShowMarkedDetailsToEventChange calls this
            // before setting the building text.
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, false);
        }
        #endregion

        /// <summary>
        /// The traffic panel is visible only for VEHICLE. A hidden panel keeps its radio state, but
        /// GetTrafficType ignores it for other types.
        /// </summary>
        private void cboTypeofRamp_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(this.cboTypeofRamp, cboTypeofRamp.Text);
            if (cboTypeofRamp.SelectedValue == null)
                return;

            if (cboTypeofRamp.SelectedValue.ToString() == "VEHICLE")
            {
                pnlTypeofTraffic.Visible = true;
            }
            else
            {
                pnlTypeofTraffic.Visible = false;
            }
        }

        private void optTwoway_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void optOneway_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void FillCombos()
        {
            // Ramp Type
            RampType _RampType = new RampType();
            // ValueMember and DisplayMember are set before DataSource. TypeName is the value
            // stored in ObjValue5, and DisplayName is what the user sees.
            DataTable _dtRampType = _RampType.Get(Global.DataStaticFilePath + _RampType.FileName);
            if (_dtRampType != null && _dtRampType.Rows.Count > 0)
            {
                cboTypeofRamp.ValueMember = "TypeName";
                cboTypeofRamp.DisplayMember = "DisplayName";
                cboTypeofRamp.DataSource = _dtRampType;
            }

            // To Remove unwanted the Ramp Type in Ramp object
            ObjectHandle Obj = new ObjectHandle();
            DataTable _dtDrawingObjectHandle = Obj.Get(Global.DrawingFilePath + Obj.FileName);
            if (_dtDrawingObjectHandle != null && _dtDrawingObjectHandle.Rows.Count > 0)
            {
                string _Filter = "";
                // Selects ramp handles whose ObjValue5 is null or empty; ISNULL maps DBNull to ''
                // so both cases match. Ramp.ToString() yields the enum name.
                _Filter = "(ObjectType='" + DrawingObjectType.Ramp.ToString() + "')";
                _Filter += " AND ISNULL(ObjValue5,'') = ''";
                DataRow[] DrawingObject = _dtDrawingObjectHandle.Select(_Filter);
                if (DrawingObject != null && DrawingObject.Length > 0)
                {
                    // Select returns a separate array, so rows can be removed from the table while
                    // this loop walks it.
                    foreach (DataRow Row in DrawingObject)
                    {
                        _dtDrawingObjectHandle.Rows.Remove(Row);
                    }
                }
                // The handle data is written back whenever the handle table has rows, even when
                // nothing was removed.
                Obj.Save(Obj.Data, Global.DrawingFilePath + Obj.FileName);
            }

            // Mark Details
            _Project.ObjType = DrawingObjectType.Ramp;
            DataTable _dtRampObjects = _Project.GetMarkObjDetails();
            if (_dtRampObjects != null && _dtRampObjects.Rows.Count > 0)
            {
                // Setting Text in code does not raise Validated, so the handler is called directly
                // to rebuild the name list. The last ramp is then selected; for example, a count
                // of 3 selects "Ramp 3".
                txtRampNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Ramp, "", "", "", "", "", "", "", "", "", "", ""));
                txtRampNumber_Validated(null, new EventArgs());
                cboRampName.Text = "Ramp " + txtRampNumber.Text;
            }
            // Runs even when nothing is marked, so the grid always gets its four rows.
            ShowMarkedDetailsToEventChange();
        }

        /// <summary>
        /// Returns "One Way", "Two Way" or "" (for a non-VEHICLE type or no choice). These strings
        /// must match SetTrafficType and the stored ObjValue6.
        /// </summary>
        private string GetTrafficType()
        {
            string _TrafficType = "";
            if (cboTypeofRamp.SelectedValue.ToString() == "VEHICLE")
            {
                if (optTwoway.Checked)
                {
                    _TrafficType = "Two Way";
                }
                if (optOneway.Checked)
                {
                    _TrafficType = "One Way";
                }
            }
            return _TrafficType;
        }

        /// <summary>
        /// Returns "Building", "Plot" or "" when neither is checked; SetRampLocation expects the
        /// same strings.
        /// </summary>
        private string GetRampLocation()
        {
            string _Location = "";
            if (optBuilding.Checked)
            {
                _Location = "Building";
            }
            if (optPlot.Checked)
            {
                _Location = "Plot";
            }
            return _Location;
        }

        private string GetBuildingName()
        {
            string _BuildingName = string.Empty;
            try
            {
                // With no binding (the Plot case) SelectedValue is null and ToString throws; the
                // catch turns that into an empty building name.
                _BuildingName = cboBuilding.SelectedValue.ToString();
            }
            catch 
            {
                
            }
            return _BuildingName;
        }

        /// <summary>
        /// Takes ObjValue4 from the first stored record whose ramp name matches. A ramp with no
        /// records gets "", so its filter matches only records with an empty building.
        /// </summary>
        private string GetObjValue4()
        {
            string _BuildingName = string.Empty;
            _Project.ObjType = DrawingObjectType.Ramp;
            DataTable _dtRampObjects = _Project.GetMarkObjDetails();
            if (_dtRampObjects != null && _dtRampObjects.Rows.Count > 0)
            {
                _dtRampObjects.DefaultView.RowFilter = "ObjValue2='" + cboRampName.Text.Trim() + "'";
                DataTable _dtRamp = _dtRampObjects.DefaultView.ToTable();
                if (_dtRamp != null && _dtRamp.DefaultView.Count > 0)
                {
                    _BuildingName = _dtRamp.Rows[0]["ObjValue4"].ToString();
                }
            }
            return _BuildingName;
        }


        /// <summary>
        /// Any string other than the two known locations leaves both buttons unchanged.
        /// </summary>
        private void SetRampLocation(string _RampLocation)
        {
            if (_RampLocation == "Building")
            {
                optBuilding.Checked = true;
                optPlot.Checked = false;
            }
            else if (_RampLocation == "Plot")
            {
                optBuilding.Checked = false;
                optPlot.Checked = true;
            }
        }

        /// <summary>
        /// As with location, any unknown string leaves the traffic buttons as they are.
        /// </summary>
        private void SetTrafficType(string _TrafficType)
        {
            if (_TrafficType == "One Way")
            {
                optOneway.Checked = true;
                optTwoway.Checked = false;
            }
            else if (_TrafficType == "Two Way")
            {
                optOneway.Checked = false;
                optTwoway.Checked = true;
            }
        }

        /// <summary>
        /// Locks or unlocks the attributes that identify a ramp's records. The ramp name combo and
        /// count box stay enabled, so the user can still switch ramps.
        /// </summary>
        private void EventEnabled(bool _Enabled)
        {
            if (_Enabled)
            {
                optBuilding.Enabled = true;
                optPlot.Enabled = true;
                optTwoway.Enabled = true;
                optOneway.Enabled = true;
                cboBuilding.Enabled = true;
                cboTypeofRamp.Enabled = true;
            }
            else
            {
                optBuilding.Enabled = false;
                optPlot.Enabled = false;
                optTwoway.Enabled = false;
                optOneway.Enabled = false;
                cboBuilding.Enabled = false;
                cboTypeofRamp.Enabled = false;
            }
        }

        /// <summary>
        /// Restores the selected ramp's attributes from its stored records, locks them if any
        /// exist, then rebuilds the grid.
        /// </summary>
        private void ShowMarkedDetailsToEventChange()
        {
            _Project.ObjType = DrawingObjectType.Ramp;
            DataTable _dtRampObjects = _Project.GetMarkObjDetails();
            if (_dtRampObjects != null && _dtRampObjects.Rows.Count > 0)
            {
                _dtRampObjects.DefaultView.RowFilter = "ObjValue2='" + cboRampName.Text.Trim() + "'";
                DataTable _dtRamp = _dtRampObjects.DefaultView.ToTable();
                if (_dtRamp != null && _dtRamp.DefaultView.Count > 0)
                {
                    // The first record of the ramp decides its location, building, type and
                    // traffic for the whole form.
                    string _RampLocation = _dtRamp.Rows[0]["ObjectDir"].ToString();
                    SetRampLocation(_RampLocation);
                    if (_RampLocation == "Building")
                    {
                        // Called directly to enable and fill the building combo before its text is
                        // set. The stored building value is converted to a display name because
                        // the combo is set by its display text.
                        optBuilding_Click(null, new EventArgs());
                        BasicProjectDetails _BasicProjectDetails = new BasicProjectDetails();
                        _BasicProjectDetails.ReadBuildingDetails(Global.DrawingFilePath, _dtRamp.Rows[0]["ObjValue4"].ToString(), "");
                        cboBuilding.Text = _BasicProjectDetails.BuildingDisplayName;
                    }
                    else if (_RampLocation == "Plot")
                    {
                        optPlot_Click(null, new EventArgs());
                    }
                    // Selecting by TypeName also runs the type change handler, which shows or
                    // hides the traffic panel before the traffic type is set.
                    cboTypeofRamp.SelectedValue = _dtRamp.Rows[0]["ObjValue5"].ToString();
                    SetTrafficType(_dtRamp.Rows[0]["ObjValue6"].ToString());
                    EventEnabled(false);
                }
                else
                {
                    // A ramp with no records unlocks the controls. When no ramp records exist at
                    // all, neither branch runs and the controls keep their current state.
                    EventEnabled(true);
                }
            }
            // The grid is rebuilt only after the controls are restored, because
            // ShowMarkedDetailstoGrid filters on the values it reads from them.
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }
    }
}
