/*
 * Lets the user pick a water tank type, count, name and location, then mark, unmark or highlight
 * four fixed tank features in the CAD drawing through one shared ProjectMarkDetail. On Load, the
 * type combo is filled from a rule-set or static XML table and any earlier marking is restored.
 * The four-row grid is then built, rows already stored as marked are flagged, and the verification
 * column is added last. Every handler sets ObjType to WaterTank and calls GetMarkObjDetails,
 * filtering by ObjValue5 (type), ObjValue2 (name), ObjectDir (location) and ObjectFace (grid
 * description). Combo handlers always call AddmarkingDetailsToGrid before ShowMarkedDetailstoGrid,
 * because the second one writes into the rows the first one creates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.CADLibraryBase;
using System.Linq;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    /// <summary>
    /// Mark the Water Tank
    /// </summary>
    public partial class frmMarkWaterTank : Form
    {

        #region Declaration
        /// <summary>
        /// Shared tooltip. The type, name and location handlers reset it to the combo's current
        /// text on each selection change, so long entries stay readable.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();
        /// <summary>
        /// Marking context shared by every handler. The fields set on it (ObjType, ObjFace, ObjDir,
        /// ObjValueN) persist between calls, so each handler assigns them again before it queries,
        /// marks, highlights or removes.
        /// </summary>
        public ProjectMarkDetail _Project;
        #endregion

    
        /// <summary>
        /// Function to show the Marked and Unmarked Details along with High Light Option
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// Gets Or Sets the value to Preview the Highlighted Segment through the Plan View
        /// </summary>
        public bool ForVerification { get; set; }


        #region Constructor
        /// <summary>
        /// InitializeComponent runs first, then a fresh ProjectMarkDetail is created, so _Project
        /// is non-null by the time Load and the combo handlers use it.
        /// </summary>
        public frmMarkWaterTank()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }


        #endregion
     

        #region Methods

        /// <summary>
        /// Runs at the end of Load, after the grid columns and rows exist. In verification mode it
        /// hides Mark/Unmark and appends a read-only Status column after Highlight.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification == true)
            {
                dgvTank.Columns[clMark.Name].Visible = false;
                DataGridViewTextBoxColumn dgvVerifyStatus = new DataGridViewTextBoxColumn();
                dgvVerifyStatus.Name = "clVerifyStatus";
                dgvVerifyStatus.HeaderText = "Status";
                dgvVerifyStatus.ReadOnly = true;
                dgvTank.Columns.Add(dgvVerifyStatus);
            }
        }

        /// <summary>
        /// Fill the Combos with Respective Objects
        /// </summary>
        private void FillCombos()
        {

            // Fill  Type Of Tank Combo
            var objWaterTankType = new WaterTankType();
            // The rule-set copy of the tank type table takes precedence. The static file is used
            // only when the rule-set file does not exist.
            DataTable loadData = null;
            if (System.IO.File.Exists(Global.DataRuleSetPath + objWaterTankType.XmlFileName))
                loadData = objWaterTankType.Get(Global.DataRuleSetPath + objWaterTankType.XmlFileName);
            else
                loadData = objWaterTankType.Get(Global.DataStaticFilePath + objWaterTankType.StaticFileName);

            // Only enabled types remain. ToTable copies the filtered view, so the combo binds to
            // the reduced table rather than the full one.
            loadData.DefaultView.RowFilter = "Enable=true";
            loadData = loadData.DefaultView.ToTable();
            if (loadData != null && loadData.Rows.Count > 0)
            {
                // TypeName is the value later stored in ObjValue5 and used in every filter.
                // DisplayName is what the user sees and what tank names are built from. Binding
                // the data source selects a row, which raises CboType_SelectedValueChanged.
                CboType.ValueMember = "TypeName";
                CboType.DisplayMember = "DisplayName";
                CboType.DataSource = loadData;
            }

            // Get the Marked Details
            if (CboType.SelectedValue == null)
                return;

            // Earlier marking is restored from the first stored row: type from ObjValue5, location
            // from ObjectDir and building from ObjValue4.
            _Project.ObjType = DrawingObjectType.WaterTank;
            DataTable dtable = _Project.GetMarkObjDetails();
            if (dtable != null && dtable.Rows.Count > 0)
            {
                // Assign tank with type tank
                CboType.SelectedValue = dtable.Rows[0]["ObjValue5"].ToString();

                // Assign marked tank count
                txtNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.WaterTank, "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                // Called directly to rebuild the name list from the count, which selects "Type 1".
                // The next line then selects the last name instead; for example, a count of 3
                // yields items "Type 1" to "Type 3" and the selection "Type 3".
                txtNumber_Validated(null, new EventArgs());

                // Assign tank name as per the count
                cboName.Text = CboType.Text + " " + txtNumber.Text;

                // Assign location
                cboLocation.Text = dtable.Rows[0]["ObjectDir"].ToString();

                // Assign building
                cboBuilding.Text = dtable.Rows[0]["ObjValue4"].ToString();

                // Locks or unlocks location and building according to whether the restored type
                // and name already have marks.
                EnableProcess();
            }
        }


        /// <summary>
        /// Display the Highlighted and Unhighlighted Names in the Button caption in the marking Form
        /// </summary>
        private void ShowMarkedDetailstoGrid()
        {
            // Works only once a type is selected. The rows are first reset to the unmarked state
            // and then flagged again from the stored marks.
            if (cboName.Text.Trim() == null || CboType.SelectedValue == null || cboLocation.Text.Trim() == null)
                return;
            // Each row returns to "Mark" with an empty, read-only highlight cell, so nothing is
            // left over from a previous name or type.
            for (int i = 0; i < dgvTank.Rows.Count; i++)
            {
                dgvTank.Rows[i].Cells[clMark.Name].Value = "Mark";
                dgvTank.Rows[i].Cells[clHighlight.Name].Value = null;
                dgvTank.Rows[i].Cells[clHighlight.Name].ReadOnly = true;
            }
            _Project.ObjType = DrawingObjectType.WaterTank;
            DataTable dtable = _Project.GetMarkObjDetails();
            if (dtable != null && dtable.Rows.Count > 0)
            {
                // The stored rows are narrowed once to the current name, type and location. Inside
                // the loop the row's feature is added as an ObjectFace condition. Quotes in the
                // description are doubled because RowFilter literals are single-quoted, so O'Neil
                // becomes O''Neil.
                dtable.DefaultView.RowFilter = "ObjValue2='" + this.cboName.Text.Trim() + "' and ObjValue5='" + CboType.SelectedValue.ToString() + "' and ObjectDir='" + this.cboLocation.Text.Trim() + "'";
                dtable = dtable.DefaultView.ToTable();
                for (int i = 0; i < dgvTank.Rows.Count; i++)
                {
                    dtable.DefaultView.RowFilter = "ObjValue2='" + this.cboName.Text.Trim() + "' and ObjValue5='" + CboType.SelectedValue.ToString() + "' and ObjectDir='" + this.cboLocation.Text.Trim() + "' and ObjectFace='" + dgvTank.Rows[i].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "'";
                    DataTable dtableResult = dtable.DefaultView.ToTable();
                    if ((dtableResult.DefaultView.Count > 0))
                    {
                        // The highlight column is a text column, so its cell is replaced with a
                        // button cell to make it clickable for marked features only. Its caption
                        // starts as Global.HighlightCaption.
                        dgvTank.Rows[i].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvTank.Rows[i].Cells[clMark.Name].Value = "Unmark";
                        dgvTank.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvTank.Rows[i].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
                // The lock state is refreshed only when stored marks exist.
                EnableProcess();
            }
        }

        /// <summary>
        /// Add Mark Detail in the grid
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            // Rebuilds the four fixed feature rows. These descriptions are saved as ObjectFace
            // when marking and matched on refresh, so renaming a row stops it from matching
            // earlier marks.
            if (CboType.SelectedValue == null)
                return;

            dgvTank.Rows.Clear();
            dgvTank.Rows.Add(new Object[] { "Internal Area", "Mark", "" });
            dgvTank.Rows.Add(new Object[] { "Bottom Level", "Mark", "" });
            dgvTank.Rows.Add(new Object[] { "Free Board Level / Water Level", "Mark", "" });
            dgvTank.Rows.Add(new Object[] { "Top Level", "Mark", "" });
            dgvTank.Update();

            // The Mark/Unmark column is hidden in highlight-all and verification modes, leaving
            // only viewing and highlighting.
            if (HighLightAll == true || ForVerification)
                dgvTank.Columns[clMark.Name].Visible = false;
            else
                dgvTank.Columns[clMark.Name].Visible = true;
        }


        /// <summary>
        /// Validate the Data present in the Screen
        /// </summary>
        /// <param name="_RowIndex">Row Index integer value</param>
        /// <returns>True / False</returns>
        private Boolean EntryIsValid(Int32 _RowIndex)
        {
            // Checks run in the order type, name, location. The first one that fails shows a
            // warning, focuses its control and returns false. The building is not checked.
            if (CboType.SelectedValue == null)
            {
                CommonFunction.ShowMessageBox("Select the " + lblType.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                CboType.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboName.Text))
            {
                CommonFunction.ShowMessageBox("Select the " + lblName.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                cboName.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboLocation.Text))
            {
                CommonFunction.ShowMessageBox("Select the " + lblLocation.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                cboLocation.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// Removes the Existing Mark
        /// </summary>
        /// <param name="_RowIndex">Index of the Active Row</param>
        private void RemoveMarkedDetails(int _RowIndex)
        {
            // Removes the stored mark for this row's feature, location, name and type. The
            // positional arguments correspond to ObjFace, ObjDir, ObjValue2 and ObjValue5 as set
            // before Mark.
            _Project.RemoveMarkedItems(DrawingObjectType.WaterTank, dgvTank.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), cboLocation.Text.Trim(), cboName.Text.Trim(), "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
        }

        /// <summary>
        /// Enable or disable the Location and Building combos depending on whether the tank is already marked
        /// </summary>
        private void EnableProcess()
        {
            // Defaults to enabled, which covers the case of no stored marks at all. If any feature
            // of this type and name is marked, at any location, location and building are locked
            // so the tank keeps its recorded place.
            bool enable = true;
            _Project.ObjType = DrawingObjectType.WaterTank;
            DataTable dtable = _Project.GetMarkObjDetails();
            if (dtable != null && dtable.Rows.Count > 0)
            {
                dtable.DefaultView.RowFilter = "ObjValue5='" + CboType.SelectedValue.ToString() + "' and ObjValue2 ='" + cboName.Text.Trim() + "'";
                DataTable dtableResult = dtable.DefaultView.ToTable();
                if (dtableResult != null && dtableResult.Rows.Count > 0)
                    enable = false;
                else
                    enable = true;
            }
            cboLocation.Enabled = enable;
            cboBuilding.Enabled = enable;
        }

        #endregion

        #region Events

        /// <summary>
        /// Order matters: FillCombos may restore state, the grid rows are created next, marked
        /// states are applied to them, and the verification column comes last.
        /// </summary>
        private void frmMarkWaterTank_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);

            // Place the form at the right side of the screen
            int left = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int top = 50;
            // The form is pinned to the right edge of the primary screen's working area, 50 pixels
            // from the top. For example, a working width of 1920 and a form width of 553 give a
            // left of 1367.
            this.Location = new System.Drawing.Point(left, top);

            // The wheel is suppressed on all four combos so scrolling over them cannot change the
            // selection and trigger the reload handlers.
            CboType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboLocation.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            FillCombos();
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
            FormatGridForVerification();

            // The tank count cannot be edited in highlight-all mode.
            if (HighLightAll == true)
                txtNumber.Enabled = false;
            else
                txtNumber.Enabled = true;
        }

        /// <summary>
        /// Prevent the combos from changing the selection on mouse wheel
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// In highlight-all mode only Highlight clicks continue, and header clicks (row -1) are
        /// ignored. A Mark/Unmark click toggles the stored mark; a Highlight click toggles the
        /// drawing highlight.
        /// </summary>
        private void dgvTank_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clHighlight.Index && HighLightAll == true)
                return;

            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == clMark.Index)
            {
                if (dgvTank.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // Default button is No. The answer is read from
                    // CommonFunction.MessageBoxDialogResult rather than from a return value.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2, "");
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex);
                        dgvTank.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        // The button cell is swapped back to a read-only text cell, so an unmarked
                        // feature has no highlight button.
                        dgvTank.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvTank.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvTank.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                        EnableProcess();
                    }
                }
                else
                {
                    // Marking stops if type, name or location is missing.
                    if (!EntryIsValid(e.RowIndex))
                        return;

                    int markResult = 0;
                    // The drawing is shown against this form's handle before marking and again
                    // after Mark returns.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.WaterTank;
                    // These fields are what Mark stores. ObjFace holds the feature, ObjDir the
                    // location, ObjValue2 the name, ObjValue4 the building or "" and ObjValue5 the
                    // type; they are the same columns the grid filters query.
                    _Project.ObjFace = dgvTank.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    _Project.ObjDir = cboLocation.Text.Trim();
                    _Project.ObjValue2 = cboName.Text.Trim();
                    _Project.ObjValue3 = string.Empty;
                    _Project.ObjValue4 = cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = CboType.SelectedValue.ToString();
                    DrawingColors markingColor = DrawingColors.Green;
                    _Project.MarkingColor = markingColor;
                    // Only the Internal Area feature is marked as a closed polyline boundary. The
                    // three level features are left open.
                    if (_Project.ObjFace == "Internal Area")
                        _Project.ClosePLineboundary = true;
                    else
                        _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // A non-zero result is taken as a completed mark and refreshes the grid from
                    // storage. A zero result leaves the row showing Mark.
                    markResult = _Project.Mark();
                    if (markResult != 0)
                    {
                        ShowMarkedDetailstoGrid();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // The caption is toggled first and the flag is derived from the new caption. Going
                // from Highlight to UnHighlight sets highlight to true.
                dgvTank.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvTank.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool highlight = dgvTank.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() != Global.HighlightCaption;
                // Highlights or clears only the stored marks matching this row's feature,
                // location, name and type, then shows the drawing and zooms to the group.
                _Project.Highlight(DrawingObjectType.WaterTank, dgvTank.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), highlight, cboLocation.Text.Trim(), cboName.Text.Trim(), "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing is hidden before closing. FormClosing then brings the CAD application
            // window back, maximised.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // Does nothing unless at least one row shows "Unmark"; that check keeps the button
            // caption from toggling when there is nothing to highlight.
            bool hasMarked = false;
            bool highlight;
            foreach (DataGridViewRow row in dgvTank.Rows)
            {
                if (row.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                    hasMarked = true;
            }
            if (!hasMarked)
                return;

            // The caption is toggled and highlight is true when it now reads the UnHighlightAll
            // caption, so repeated clicks alternate between highlighting and clearing.
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            highlight = btnHighlight.Text != Global.HighlightAllCaption;
            foreach (DataGridViewRow row in dgvTank.Rows)
            {
                if (row.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    // The empty description covers every feature of this name, type and location.
                    // The same call is made once per marked row, and each marked row's caption is
                    // kept in step with the overall state.
                    _Project.Highlight(DrawingObjectType.WaterTank, "", highlight, cboLocation.Text.Trim(), cboName.Text.Trim(), "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                    row.Cells[clHighlight.Name].Value = highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }

        private void frmMarkWaterTank_Shown(object sender, EventArgs e)
        {
            // In highlight-all mode, everything marked is highlighted automatically once the form
            // is visible, after Load has filled the grid.
            if (HighLightAll == true)
                btnHighlight_Click(btnHighlight, new EventArgs());
        }

        private void frmMarkWaterTank_FormClosing(object sender, FormClosingEventArgs e)
        {
            GarmeDor.AutoPlan.CADLibrary.Base.ActivateWindow(GarmeDor.AutoPlan.CADLibrary.Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.Maximized);
        }

        /// <summary>
        /// Restores the stored location and building for this type and name, or clears the location
        /// when the name has no marks. The grid is then rebuilt and its marked state reapplied.
        /// </summary>
        private void CboName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboName, cboName.Text);
            _Project.ObjType = DrawingObjectType.WaterTank;
            DataTable dtable = _Project.GetMarkObjDetails();
            if (dtable != null && dtable.Rows.Count > 0)
            {
                dtable.DefaultView.RowFilter = "Objvalue5='" + CboType.SelectedValue.ToString() + "' and Objvalue2='" + cboName.Text.ToString() + "'";
                DataTable dtableResult = dtable.DefaultView.ToTable();
                if (dtableResult.DefaultView.Count > 0)
                {
                    cboLocation.Text = dtableResult.Rows[0]["ObjectDir"].ToString();
                    cboBuilding.SelectedValue = dtableResult.Rows[0]["ObjValue4"].ToString();
                }
                else
                {
                    cboLocation.SelectedIndex = -1;
                }
            }
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        private void txtNumber_TextChanged(object sender, EventArgs e)
        {
            // Non-numeric characters are filtered out. Reassigning the text resets the caret, so
            // it is moved back to the end.
            txtNumber.Text = CommonFunction.Validations(AllowedCharacterSet.Numeric, txtNumber, txtNumber.Text);
            txtNumber.SelectionStart = txtNumber.Text.Length;
            if (txtNumber.Text != "")
            {
                // A positive count rebuilds the names "Type 1" to "Type N" (MaxLength 4 keeps N at
                // most 9999) and selects the first. Zero clears the names, warns and empties the
                // box; the resulting empty text is skipped by the outer check.
                int count = CommonFunction.IntVal(txtNumber.Text);
                if (count > 0)
                {
                    cboName.Items.Clear();
                    for (int i = 1; i <= count; i++)
                    {
                        cboName.Items.Add(CboType.Text + " " + i.ToString());
                    }
                    cboName.Text = CboType.Text + " 1";
                }
                else
                {
                    cboName.Items.Clear();
                    cboName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of " + CboType.Text + " cannot be Zero", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtNumber.Clear();
                    txtNumber.Focus();
                }
            }
        }

        private void txtNumber_Validated(object sender, EventArgs e)
        {
            // Repeats the TextChanged rebuild. It is also called directly with a null sender after
            // code has set txtNumber.Text.
            if (txtNumber.Text != "")
            {
                int count = CommonFunction.IntVal(txtNumber.Text);
                if (count > 0)
                {
                    cboName.Items.Clear();
                    for (int i = 1; i <= count; i++)
                    {
                        cboName.Items.Add(CboType.Text + " " + i.ToString());
                    }
                    cboName.Text = CboType.Text + " 1";
                }
                else
                {
                    cboName.Items.Clear();
                    cboName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of " + CboType.Text + " cannot be Zero", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtNumber.Clear();
                    txtNumber.Focus();
                }
            }
        }

        /// <summary>
        /// When this type has stored marks, the count comes from MarkedObjectCount, the names are
        /// rebuilt and the first stored row's name, location and building are restored. Otherwise
        /// the count, names and location are cleared. Setting these values can raise the name and
        /// location handlers, so the grid may be rebuilt more than once.
        /// </summary>
        private void CboType_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(CboType, CboType.Text);
            if (CboType.SelectedValue == null)
                return;

            _Project.ObjType = DrawingObjectType.WaterTank;
            DataTable dtable = _Project.GetMarkObjDetails();
            if (dtable != null && dtable.Rows.Count > 0)
            {
                dtable.DefaultView.RowFilter = "Objvalue5='" + CboType.SelectedValue.ToString() + "'";
                DataTable dtableResult = dtable.DefaultView.ToTable();
                if (dtableResult.DefaultView.Count > 0)
                {
                    txtNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.WaterTank, "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                    txtNumber_Validated(null, new EventArgs());
                    cboName.Text = dtableResult.Rows[0]["ObjValue2"].ToString();
                    cboLocation.Text = dtableResult.Rows[0]["ObjectDir"].ToString();
                    cboBuilding.SelectedValue = dtableResult.Rows[0]["ObjValue4"].ToString();
                }
                else
                {
                    txtNumber.Text = "";
                    cboName.Items.Clear();
                    cboLocation.SelectedIndex = -1;
                }
            }
            else
            {
                txtNumber.Text = "";
                cboName.Items.Clear();
                cboLocation.SelectedIndex = -1;
            }
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        private void cboLocation_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboLocation, cboLocation.Text);
            if (CboType.SelectedValue == null)
                return;

            // The comparison ignores case. Basement and roof locations show the building combo and
            // fill it from the building details; any other location hides it and unbinds its data
            // source.
            if (cboLocation.Text.ToUpper() == "BASEMENT LEVEL" || cboLocation.Text.ToUpper() == "ROOF / TERRACE LEVEL")
            {
                cboBuilding.Visible = true;
                lblBuilding.Visible = true;
                ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, false);
            }
            else
            {
                cboBuilding.Visible = false;
                lblBuilding.Visible = false;
                cboBuilding.DataSource = null;
            }
            // The grid is rebuilt and its marked state reapplied, because location is part of the
            // filter that decides which rows show Unmark.
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        #endregion
    }
}
