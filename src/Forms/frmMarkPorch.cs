/*
 * Lets the user mark, unmark and highlight a porch's area, length, width, floor level and ceiling
 * level in a CAD drawing, one building and one numbered porch at a time. Each grid row's
 * description is used as the Objectface key when marking and when matching stored records,
 * together with porch name (ObjValue2), building value (ObjValue4) and porch type (ObjValue5).
 * Load fills the building combo first, then builds each grid and turns rows with a stored match
 * into Unmark/Highlight buttons. Every click goes through the shared _Project object, which marks
 * via Mark, removes via RemoveMarkedItems and highlights via Highlight. HighLightAll and
 * ForVerification are read during Load and Shown, so they must be set before the form is shown.
 */
namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    using GarmeDor.AutoPlan.AuthorDll.Class;
    using GarmeDor.AutoPlan.CADLibrary;
    using GarmeDor.AutoPlan.Library.Class;
    using GarmeDor.AutoPlan.Library.DL;
    using GarmeDor.AutoPlan.Library.Forms;
    using GarmeDor.AutoPlan.Utilities;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmMarkPorch : Form
    {
        #region Variables
        /// <summary>
        /// Tooltip that shows the full text of the building and porch combos; it is reset each time
        /// their selection changes, and Load sets ShowAlways.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();

        /// <summary>
        /// When true before Load, the mark columns are hidden, the porch count box is disabled,
        /// Shown runs btnHighlight_Click once, and grid clicks outside the highlight columns are
        /// ignored.
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// When true, the Area grid hides its mark column and FormatGridForVerification appends a
        /// read-only Status column to it.
        /// </summary>
        public bool ForVerification { get; set; }
        /// <summary>
        /// Shared by every query, mark, unmark and highlight call. Each query first sets ObjType to
        /// PORCH, and Mark reads the ObjFace, ObjDir, ObjValue and drawing options set just before
        /// it.
        /// </summary>
        public ProjectMarkDetail _Project;
        public string BuildingName
        {
            get;
            set;
        }
        #endregion
        #region Constructor
        /// <summary>
        /// InitializeComponent must run first because it creates txtNumberofPorch, whose input is
        /// then limited to the decimal character set.
        /// </summary>
        public frmMarkPorch()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            txtNumberofPorch.AllowedCharset = GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.Decimal;
        }

        /// <summary>
        /// Adds a new column on every call, so it is only called once, from Load, after the Area
        /// row exists. The added Status cells start empty.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvArea.Columns[clAreaMark.Name].Visible = false;
                DataGridViewTextBoxColumn clVerifyStatus = new DataGridViewTextBoxColumn();
                clVerifyStatus.Name = "clVerifyStatus";
                clVerifyStatus.HeaderText = "Status";
                clVerifyStatus.ReadOnly = true;
                dgvArea.Columns.Add(clVerifyStatus);
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Puts the form at the top right of the primary screen: x is the working width minus the
        /// form width, so a 1920-pixel working area and a 510-pixel-wide form give x = 1410, and y
        /// is fixed at 50.
        /// </summary>
        private void frmMarkPorch_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);
            int workingWidth = Screen.PrimaryScreen.WorkingArea.Width;
            int x = workingWidth - this.Width;
            int y = 50;
            this.Location = new Point(x, y);
            // Wheel scrolling over a combo would change its selection and fire the handlers that
            // rebuild the grids, so the wheel is swallowed on all four combos.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboPorch.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboLocation.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboTypeofPorch.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            // The building must be selected first. Each Add method returns early while
            // cboBuilding.SelectedValue is null, and each Show method filters by building, porch
            // and porch type, which FillBuildingCombos sets.
            FillBuildingCombos();
            AddAreaDetailsToGrid();
            ShowMarkedDetailstoAreaGrid();
            AddDimensionsDetailsToGrid();
            ShowMarkedDetailstoDimensionsGrid();
            AddHeightDetailsToGrid();
            ShowMarkedDetailstoHeightGrid();
            FormatGridForVerification();
            // The porch count box is disabled in highlight-all mode, so the porch list cannot be
            // regenerated there.
            if (HighLightAll)
                txtNumberofPorch.Enabled = false;
            else
                txtNumberofPorch.Enabled = true;
        }

        /// <summary>
        /// Setting Handled stops the combo's default wheel scrolling. WinForms passes wheel events
        /// as HandledMouseEventArgs, which makes the cast succeed.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// If any porch is marked, this selects the building from the first marked record and sets
        /// the count box to that building's marked count. It rebuilds the "Porch 1..N" items and
        /// then selects the last one, so a count of 3 ends on "Porch 3". FillComboAfterPorch then
        /// restores that porch's location and type.
        /// </summary>
        private void FillBuildingCombos()
        {
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, false);
            _Project.ObjType = DrawingObjectType.PORCH;
            DataTable dtPorch = _Project.GetMarkObjDetails();
            if (dtPorch != null && dtPorch.Rows.Count > 0)
            {
                // Setting SelectedValue raises cboBuilding_SelectedValueChanged when the value
                // changes, and that handler also recounts porches and rebuilds the grids.
                cboBuilding.SelectedValue = dtPorch.Rows[0]["ObjValue4"].ToString();
                cboPorch.Text = dtPorch.Rows[0]["ObjValue2"].ToString();
                txtNumberofPorch.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.PORCH, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", ""));
                // Called directly to regenerate the porch items from the count just written. It
                // selects "Porch 1", which the next line replaces.
                txtNumberofPorch_Validated(null, new EventArgs());
                cboPorch.Text = "Porch " + txtNumberofPorch.Text;
                FillComboAfterPorch();
            }
        }

        /// <summary>
        /// Writes one "Area" row. Its text is the Objectface key, so changing it stops existing
        /// marks from matching. The mark column is hidden in highlight-all or verification mode.
        /// </summary>
        private void AddAreaDetailsToGrid()
        {
            if (cboBuilding.SelectedValue == null)
                return;

            dgvArea.Rows.Clear();
            dgvArea.Rows.Add("Area", "Mark", "");
            if (HighLightAll || ForVerification)
                dgvArea.Columns[clAreaMark.Name].Visible = false;
            else
                dgvArea.Columns[clAreaMark.Name].Visible = true;
        }

        /// <summary>
        /// The descriptions "Floor Level" and "Ceiling Level" are also the keys that choose the
        /// mark colour in dgvHeight_CellContentClick, so the strings must stay the same in both
        /// places.
        /// </summary>
        private void AddHeightDetailsToGrid()
        {
            if (cboBuilding.SelectedValue == null)
                return;

            dgvHeight.Rows.Clear();
            dgvHeight.Rows.Add("Floor Level", "Mark", "");
            dgvHeight.Rows.Add("Ceiling Level", "Mark", "");
            if (HighLightAll)
                dgvHeight.Columns[clHeightMark.Name].Visible = false;
            else
                dgvHeight.Columns[clHeightMark.Name].Visible = true;
        }

        /// <summary>
        /// "Length" and "Width" also choose the mark colour in dgvDimensions_CellContentClick and
        /// must match those comparisons.
        /// </summary>
        private void AddDimensionsDetailsToGrid()
        {
            if (cboBuilding.SelectedValue == null)
                return;

            dgvDimensions.Rows.Clear();
            dgvDimensions.Rows.Add("Length", "Mark", "");
            dgvDimensions.Rows.Add("Width", "Mark", "");
            if (HighLightAll)
                dgvDimensions.Columns[clDimensionsMark.Name].Visible = false;
            else
                dgvDimensions.Columns[clDimensionsMark.Name].Visible = true;
        }

        /// <summary>
        /// Resets every row to "Mark" with an empty read-only highlight cell, then checks stored
        /// porch records. The first filter narrows the rows to the current porch and building, and
        /// ToTable copies them so each per-row filter runs only on that subset. A match turns the
        /// row into Unmark/Highlight buttons and locks location and type, so existing marks keep
        /// their key.
        /// </summary>
        private void ShowMarkedDetailstoAreaGrid()
        {
            for (int i = 0; i < dgvArea.Rows.Count; i++)
            {
                dgvArea.Rows[i].Cells[clAreaMark.Name].Value = "Mark";
                dgvArea.Rows[i].Cells[clAreaHighlight.Name].Value = null;
                dgvArea.Rows[i].Cells[clAreaHighlight.Name].ReadOnly = true;
            }

            _Project.ObjType = DrawingObjectType.PORCH;
            DataTable dtMarkedItems = _Project.GetMarkObjDetails();
            if (dtMarkedItems != null && dtMarkedItems.Rows.Count > 0)
            {
                // Single quotes are doubled because DataView RowFilter uses quoted string
                // literals.
                dtMarkedItems.DefaultView.RowFilter = "ObjValue2='" + cboPorch.Text.Trim().Replace("'", "''").Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "'";
                dtMarkedItems = dtMarkedItems.DefaultView.ToTable();
                for (int j = 0; j < dgvArea.Rows.Count; j++)
                {
                    // Adds the row's description as Objectface and the current porch type as
                    // Objvalue5, so a row counts as marked only for the same face, porch, building
                    // and type.
                    dtMarkedItems.DefaultView.RowFilter = " Objectface='" + dgvArea.Rows[j].Cells[clAreaDescription.Name].Value.ToString().Replace("'", "''") +
                                                         "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboPorch.Text.ToString() +
                                                         "' and Objvalue5='" + cboTypeofPorch.Text.ToString() + "'";
                    if (dtMarkedItems.DefaultView.Count > 0)
                    {
                        // The cell object is replaced, not just given a new value, so the
                        // Highlight column, built from text-box cells, gets a button that raises
                        // CellContentClick.
                        dgvArea.Rows[j].Cells[clAreaMark.Name] = new DataGridViewButtonCell();
                        dgvArea.Rows[j].Cells[clAreaMark.Name].Value = "Unmark";
                        dgvArea.Rows[j].Cells[clAreaHighlight.Name] = new DataGridViewButtonCell();
                        dgvArea.Rows[j].Cells[clAreaHighlight.Name].Value = GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                        cboTypeofPorch.Enabled = false;
                        cboLocation.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as ShowMarkedDetailstoAreaGrid, applied to the Length and Width rows.
        /// </summary>
        private void ShowMarkedDetailstoDimensionsGrid()
        {
            for (int i = 0; i < dgvDimensions.Rows.Count; i++)
            {
                dgvDimensions.Rows[i].Cells[clDimensionsMark.Name].Value = "Mark";
                dgvDimensions.Rows[i].Cells[clDimensionsHighlight.Name].Value = null;
                dgvDimensions.Rows[i].Cells[clDimensionsHighlight.Name].ReadOnly = true;
            }

            _Project.ObjType = DrawingObjectType.PORCH;
            DataTable dtMarkedItems = _Project.GetMarkObjDetails();
            if (dtMarkedItems != null && dtMarkedItems.Rows.Count > 0)
            {
                dtMarkedItems.DefaultView.RowFilter = "ObjValue2='" + cboPorch.Text.Trim().Replace("'", "''").Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "'";
                dtMarkedItems = dtMarkedItems.DefaultView.ToTable();
                for (int j = 0; j < dgvDimensions.Rows.Count; j++)
                {
                    dtMarkedItems.DefaultView.RowFilter = " Objectface='" + dgvDimensions.Rows[j].Cells[clDimensionsDescription.Name].Value.ToString().Replace("'", "''") +
                                                         "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboPorch.Text.ToString() +
                                                         "' and Objvalue5='" + cboTypeofPorch.Text.ToString() + "'";
                    if (dtMarkedItems.DefaultView.Count > 0)
                    {
                        dgvDimensions.Rows[j].Cells[clDimensionsMark.Name] = new DataGridViewButtonCell();
                        dgvDimensions.Rows[j].Cells[clDimensionsMark.Name].Value = "Unmark";
                        dgvDimensions.Rows[j].Cells[clDimensionsHighlight.Name] = new DataGridViewButtonCell();
                        dgvDimensions.Rows[j].Cells[clDimensionsHighlight.Name].Value = GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                        cboTypeofPorch.Enabled = false;
                        cboLocation.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as ShowMarkedDetailstoAreaGrid, applied to the Floor Level and Ceiling Level
        /// rows.
        /// </summary>
        private void ShowMarkedDetailstoHeightGrid()
        {
            for (int i = 0; i < dgvHeight.Rows.Count; i++)
            {
                dgvHeight.Rows[i].Cells[clHeightMark.Name].Value = "Mark";
                dgvHeight.Rows[i].Cells[clHeightHighlight.Name].Value = null;
                dgvHeight.Rows[i].Cells[clHeightHighlight.Name].ReadOnly = true;
            }

            _Project.ObjType = DrawingObjectType.PORCH;
            DataTable dtMarkedItems = _Project.GetMarkObjDetails();
            if (dtMarkedItems != null && dtMarkedItems.Rows.Count > 0)
            {
                dtMarkedItems.DefaultView.RowFilter = "ObjValue2='" + cboPorch.Text.Trim().Replace("'", "''").Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "'";
                dtMarkedItems = dtMarkedItems.DefaultView.ToTable();
                for (int j = 0; j < dgvHeight.Rows.Count; j++)
                {
                    dtMarkedItems.DefaultView.RowFilter = " Objectface='" + dgvHeight.Rows[j].Cells[clHeightDescription.Name].Value.ToString().Replace("'", "''") +
                                                         "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboPorch.Text.ToString() +
                                                         "' and Objvalue5='" + cboTypeofPorch.Text.ToString() + "'";
                    if (dtMarkedItems.DefaultView.Count > 0)
                    {
                        dgvHeight.Rows[j].Cells[clHeightMark.Name] = new DataGridViewButtonCell();
                        dgvHeight.Rows[j].Cells[clHeightMark.Name].Value = "Unmark";
                        dgvHeight.Rows[j].Cells[clHeightHighlight.Name] = new DataGridViewButtonCell();
                        dgvHeight.Rows[j].Cells[clHeightHighlight.Name].Value = GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                        cboTypeofPorch.Enabled = false;
                        cboLocation.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// _dgvBox chooses the grid whose description cell supplies the face. Porch, building and
        /// type come from the combos, and the argument layout matches the Highlight calls. A name
        /// other than "Area", "Dimensions" or "Height" removes nothing.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex, string _dgvBox)
        {
            if (_dgvBox == "Area")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.PORCH, dgvArea.Rows[_RowIndex].Cells[clAreaDescription.Name].Value.ToString(), "",
                cboPorch.Text.Trim(), "", cboBuilding.SelectedValue.ToString(), cboTypeofPorch.Text.Trim(), "", "", "", "", "", "", "", "", "", "", true, "");
            }
            if (_dgvBox == "Dimensions")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.PORCH, dgvDimensions.Rows[_RowIndex].Cells[clDimensionsDescription.Name].Value.ToString(), "",
                cboPorch.Text.Trim(), "", cboBuilding.SelectedValue.ToString(), cboTypeofPorch.Text.Trim(), "", "", "", "", "", "", "", "", "", "", true, "");
            }
            if (_dgvBox == "Height")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.PORCH, dgvHeight.Rows[_RowIndex].Cells[clHeightDescription.Name].Value.ToString(), "",
                cboPorch.Text.Trim(), "", cboBuilding.SelectedValue.ToString(), cboTypeofPorch.Text.Trim(), "", "", "", "", "", "", "", "", "", "", true, "");
            }
        }

        /// <summary>
        /// In highlight-all mode only Highlight-column clicks get through, and header clicks
        /// (RowIndex -1) are dropped. In the mark column the cell text picks the action: "Unmark"
        /// asks, then removes; anything else validates the combos, then marks.
        /// </summary>
        private void dgvArea_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clAreaHighlight.Index && HighLightAll)
                return;
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == clAreaMark.Index)
            {
                if (dgvArea.Rows[e.RowIndex].Cells[clAreaMark.Name].Value.ToString() == "Unmark")
                {
                    // Button2 is the default, so pressing Enter answers No. The answer is read
                    // from CommonFunction.MessageBoxDialogResult, not from a return value.
                    CommonFunction.ShowMessageBox(GarmeDor.AutoPlan.Library.Class.Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, "Area");
                        dgvArea.Rows[e.RowIndex].Cells[clAreaMark.Name].Value = "Mark";
                        // A text cell goes back in place of the button, so the highlight column
                        // stops acting on clicks for this row.
                        dgvArea.Rows[e.RowIndex].Cells[clAreaHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvArea.Rows[e.RowIndex].Cells[clAreaHighlight.Name].Value = "";
                        dgvArea.Rows[e.RowIndex].Cells[clAreaHighlight.Name].ReadOnly = true;
                        // Set after unmarking as well as after marking.
                        CommonFunction.ObjectMarked = true;
                        cboTypeofPorch.Enabled = true;
                        cboLocation.Enabled = true;
                    }
                    else
                        return;
                }
                else//Mark
                {
                    // Checks porch, then location, then type. The first empty one shows its
                    // message and stops, with _Project left unchanged.
                    if (string.IsNullOrEmpty(cboPorch.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Porch", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    else if (string.IsNullOrEmpty(cboLocation.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Location of Porch", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    else if (string.IsNullOrEmpty(cboTypeofPorch.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Type of Porch", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    else
                    {
                        int ret = 0;
                        // The drawing is brought up before Mark so the user can pick in it, and
                        // shown again afterwards.
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        _Project.ObjType = DrawingObjectType.PORCH;
                        _Project.ObjFace = dgvArea.Rows[e.RowIndex].Cells[clAreaDescription.Name].Value.ToString();
                        _Project.ObjDir = cboLocation.Text.Trim();
                        _Project.ObjValue2 = cboPorch.Text.Trim();
                        _Project.ObjValue3 = txtNumberofPorch.Text;
                        _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                        _Project.ObjValue5 = cboTypeofPorch.Text.Trim();
                        // Area marks use a closed polyline boundary and fixed colour 135; the
                        // dimension and height marks pass false here.
                        _Project.ClosePLineboundary = true;
                        _Project.JoinPLine = false;
                        _Project.MultiMark = false;
                        _Project.ColorIndex = 135;
                        // A nonzero result refreshes the grid so the new record turns the row into
                        // Unmark/Highlight. With zero, the row keeps showing "Mark".
                        ret = _Project.Mark();
                        if (ret != 0)
                        {
                            ShowMarkedDetailstoAreaGrid();
                        }
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                }
            }
            else if (e.ColumnIndex == clAreaHighlight.Index)
            {
                // The caption is flipped first and the flag is read from the new caption. A cell
                // showing HighlightCaption becomes UnHighlightCaption, which gives _highlight
                // true.
                dgvArea.Rows[e.RowIndex].Cells[clAreaHighlight.Name].Value = dgvArea.Rows[e.RowIndex].Cells[clAreaHighlight.Name].Value.ToString() == GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption ? GarmeDor.AutoPlan.Library.Class.Global.UnHighlightCaption : GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                bool _highlight = dgvArea.Rows[e.RowIndex].Cells[clAreaHighlight.Name].Value.ToString() == GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.PORCH, dgvArea.Rows[e.RowIndex].Cells[clAreaDescription.Name].Value.ToString(), _highlight, "",
                cboPorch.Text.Trim(), "", cboBuilding.SelectedValue.ToString(), cboTypeofPorch.Text.Trim(), "", "", "", "", "", "", "", "", "", "");

                // The drawing is shown and GroupAndZoom is called after each single-row highlight
                // change.
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// The drawing is hidden before Close. The FormClosing handler then reactivates the
        /// application window.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        /// <summary>
        /// Only the Area grid is checked. If no Area row shows "Unmark", the method returns before
        /// the button caption changes.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool marked = false;
            foreach (DataGridViewRow row in dgvArea.Rows)
            {
                if (row.Cells[clAreaMark.Name].Value.ToString().Contains("Unmark"))
                {
                    marked = true;
                }
            }
            if (marked == false)
                return;
            // The button caption is flipped, and _highlight is true when it now reads
            // UnHighlightAllCaption. Each marked row in all three grids is then highlighted, and
            // its own caption is set to match so per-row toggles stay in step.
            btnHighlight.Text = btnHighlight.Text == GarmeDor.AutoPlan.Library.Class.Global.HighlightAllCaption ? GarmeDor.AutoPlan.Library.Class.Global.UnHighlightAllCaption : GarmeDor.AutoPlan.Library.Class.Global.HighlightAllCaption;
            bool _highlight = btnHighlight.Text == GarmeDor.AutoPlan.Library.Class.Global.HighlightAllCaption ? false : true;
            bool refreshDrawing = false;
            foreach (DataGridViewRow row in dgvArea.Rows)
            {
                if (row.Cells[clAreaMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.PORCH, row.Cells[clAreaDescription.Name].Value.ToString(), _highlight, "",
                    cboPorch.Text.ToString(), "", cboBuilding.SelectedValue.ToString(), cboTypeofPorch.Text.ToString(), "", "", "", "", "", "", "", "", "", "");
                    row.Cells[clAreaHighlight.Name].Value = _highlight ? GarmeDor.AutoPlan.Library.Class.Global.UnHighlightCaption : GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    refreshDrawing = true;
                }
            }
            foreach (DataGridViewRow row in dgvDimensions.Rows)
            {
                if (row.Cells[clDimensionsMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.PORCH, row.Cells[clDimensionsDescription.Name].Value.ToString(), _highlight, "",
                    cboPorch.Text.ToString(), "", cboBuilding.SelectedValue.ToString(), cboTypeofPorch.Text.ToString(), "", "", "", "", "", "", "", "", "", "");
                    row.Cells[clDimensionsHighlight.Name].Value = _highlight ? GarmeDor.AutoPlan.Library.Class.Global.UnHighlightCaption : GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    refreshDrawing = true;
                }
            }
            foreach (DataGridViewRow row in dgvHeight.Rows)
            {
                if (row.Cells[clHeightMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.PORCH, row.Cells[clHeightDescription.Name].Value.ToString(), _highlight, "",
                    cboPorch.Text.ToString(), "", cboBuilding.SelectedValue.ToString(), cboTypeofPorch.Text.ToString(), "", "", "", "", "", "", "", "", "", "");
                    row.Cells[clHeightHighlight.Name].Value = _highlight ? GarmeDor.AutoPlan.Library.Class.Global.UnHighlightCaption : GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    refreshDrawing = true;
                }
            }
            // GroupAndZoom runs once, after all three loops, and only if at least one row was
            // highlighted.
            if (refreshDrawing == true)
                _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Shown comes after Load, once the grids hold their marked rows, so the automatic
        /// highlight-all finds the Unmark rows.
        /// </summary>
        private void frmMarkPorch_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        /// <summary>
        /// Passes Base.AppCaption and show_minimized_activate to Base.ActivateWindow as the form
        /// closes.
        /// </summary>
        private void frmMarkPorch_FormClosing(object sender, FormClosingEventArgs e)
        {
            Base.ActivateWindow(Base.AppCaption, CADLibrary.WindowState.show_minimized_activate);
        }

        /// <summary>
        /// The tooltip is updated before the null check. If porches are marked for this building,
        /// the count box and porch list are rebuilt from the marked count; otherwise both are
        /// cleared. The combos are re-enabled before the grids are rebuilt, so the Show methods can
        /// lock them again when a match exists.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);
            if (cboBuilding.SelectedValue == null)
                return;

            // Only the building value and porch type are passed as filters; the remaining text
            // arguments are empty.
            bool ifExists = ClsMarkCommonFunctions.IsMarkedObjectCount(DrawingObjectType.PORCH, cboBuilding.SelectedValue.ToString(), _Project, "", "", "", "");
            if (ifExists)
            {
                txtNumberofPorch.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.PORCH, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", ""));
                txtNumberofPorch_Validated(null, new EventArgs());
            }
            else
            {
                txtNumberofPorch.Text = "";
                cboPorch.Items.Clear();
            }
            cboTypeofPorch.Enabled = true;
            cboLocation.Enabled = true;
            AddAreaDetailsToGrid();
            ShowMarkedDetailstoAreaGrid();
            AddDimensionsDetailsToGrid();
            ShowMarkedDetailstoDimensionsGrid();
            AddHeightDetailsToGrid();
            ShowMarkedDetailstoHeightGrid();
        }

        /// <summary>
        /// FillComboAfterPorch runs before the grids are rebuilt because the Show methods filter on
        /// cboTypeofPorch.Text, which it restores from the stored record.
        /// </summary>
        private void cboPorch_SelectedValueChanged(object sender, EventArgs e)
        {
            cboLocation.Enabled = true;
            cboTypeofPorch.Enabled = true;
            _ToolTip.SetToolTip(cboPorch, cboPorch.Text);
            FillComboAfterPorch();
            AddAreaDetailsToGrid();
            ShowMarkedDetailstoAreaGrid();
            AddDimensionsDetailsToGrid();
            ShowMarkedDetailstoDimensionsGrid();
            AddHeightDetailsToGrid();
            ShowMarkedDetailstoHeightGrid();
        }

        /// <summary>
        /// Empty text is ignored. A positive count replaces the porch items with "Porch 1" through
        /// "Porch N" and selects the first, so "3" gives Porch 1, Porch 2, Porch 3. Zero or less
        /// clears the list, shows a message, empties the box and puts focus back on it.
        /// FillBuildingCombos and the building handler also call it directly.
        /// </summary>
        private void txtNumberofPorch_Validated(object sender, EventArgs e)
        {
            if (txtNumberofPorch.Text != "")
            {
                int Count = CommonFunction.IntVal(txtNumberofPorch.Text);
                if (Count > 0)
                {
                    cboPorch.Items.Clear();
                    for (int i = 1; i <= Count; i++)
                    {
                        cboPorch.Items.Add("Porch " + i.ToString());
                    }
                    // With a DropDownList combo, setting Text selects the item with that exact
                    // text.
                    cboPorch.Text = "Porch 1";
                }
                else
                {
                    cboPorch.Items.Clear();
                    // 106 pixels is the WinForms default drop-down height.
                    cboPorch.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Porch cannot be Zero", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                    txtNumberofPorch.Clear();
                    txtNumberofPorch.Focus();
                }
            }
        }

        /// <summary>
        /// Same flow as dgvArea_CellContentClick for the Length and Width rows, but marks use an
        /// open boundary and a colour chosen by face.
        /// </summary>
        private void dgvDimensions_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clDimensionsHighlight.Index && HighLightAll)
                return;
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == clDimensionsMark.Index)
            {
                if (dgvDimensions.Rows[e.RowIndex].Cells[clDimensionsMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(GarmeDor.AutoPlan.Library.Class.Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, "Dimensions");
                        dgvDimensions.Rows[e.RowIndex].Cells[clDimensionsMark.Name].Value = "Mark";
                        dgvDimensions.Rows[e.RowIndex].Cells[clDimensionsHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvDimensions.Rows[e.RowIndex].Cells[clDimensionsHighlight.Name].Value = "";
                        dgvDimensions.Rows[e.RowIndex].Cells[clDimensionsHighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                        cboTypeofPorch.Enabled = true;
                        cboLocation.Enabled = true;
                    }
                    else
                        return;
                }
                else//Mark
                {
                    if (string.IsNullOrEmpty(cboPorch.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Porch", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    else if (string.IsNullOrEmpty(cboLocation.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Location of Porch", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    else if (string.IsNullOrEmpty(cboTypeofPorch.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Type of Porch", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    else
                    {
                        int ret = 0;
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        _Project.ObjType = DrawingObjectType.PORCH;
                        _Project.ObjFace = dgvDimensions.Rows[e.RowIndex].Cells[clDimensionsDescription.Name].Value.ToString();
                        _Project.ObjDir = cboLocation.Text.Trim();
                        _Project.ObjValue2 = cboPorch.Text.Trim();
                        _Project.ObjValue3 = txtNumberofPorch.Text;
                        _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                        _Project.ObjValue5 = cboTypeofPorch.Text.Trim();
                        _Project.ClosePLineboundary = false;
                        _Project.JoinPLine = false;
                        _Project.MultiMark = false;
                        //For Color Purpose.
                        if (_Project.ObjFace == "Length")
                            _Project.ColorIndex = 155;
                        else if (_Project.ObjFace == "Width")
                            _Project.ColorIndex = 123;
                        ret = _Project.Mark();
                        if (ret != 0)
                        {
                            ShowMarkedDetailstoDimensionsGrid();
                        }
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                }
            }
            else if (e.ColumnIndex == clDimensionsHighlight.Index)
            {
                dgvDimensions.Rows[e.RowIndex].Cells[clDimensionsHighlight.Name].Value = dgvDimensions.Rows[e.RowIndex].Cells[clDimensionsHighlight.Name].Value.ToString() == GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption ? GarmeDor.AutoPlan.Library.Class.Global.UnHighlightCaption : GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                bool _highlight = dgvDimensions.Rows[e.RowIndex].Cells[clDimensionsHighlight.Name].Value.ToString() == GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.PORCH, dgvDimensions.Rows[e.RowIndex].Cells[clDimensionsDescription.Name].Value.ToString(), _highlight, "",
                cboPorch.Text.Trim(), "", cboBuilding.SelectedValue.ToString(), cboTypeofPorch.Text.Trim(), "", "", "", "", "", "", "", "", "", "");

                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Same flow as dgvArea_CellContentClick for the Floor Level and Ceiling Level rows, with
        /// an open boundary and colour chosen by face.
        /// </summary>
        private void dgvHeight_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clHeightHighlight.Index && HighLightAll)
                return;
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == clHeightMark.Index)
            {
                if (dgvHeight.Rows[e.RowIndex].Cells[clHeightMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(GarmeDor.AutoPlan.Library.Class.Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, "Height");
                        dgvHeight.Rows[e.RowIndex].Cells[clHeightMark.Name].Value = "Mark";
                        dgvHeight.Rows[e.RowIndex].Cells[clHeightHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvHeight.Rows[e.RowIndex].Cells[clHeightHighlight.Name].Value = "";
                        dgvHeight.Rows[e.RowIndex].Cells[clHeightHighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                        cboTypeofPorch.Enabled = true;
                        cboLocation.Enabled = true;
                    }
                    else
                        return;
                }
                else//Mark
                {
                    if (string.IsNullOrEmpty(cboPorch.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Porch", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    else if (string.IsNullOrEmpty(cboLocation.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Location of Porch", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    else if (string.IsNullOrEmpty(cboTypeofPorch.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Type of Porch", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    else
                    {
                        int ret = 0;
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        _Project.ObjType = DrawingObjectType.PORCH;
                        _Project.ObjFace = dgvHeight.Rows[e.RowIndex].Cells[clHeightDescription.Name].Value.ToString();
                        _Project.ObjDir = cboLocation.Text.Trim();
                        _Project.ObjValue2 = cboPorch.Text.Trim();
                        _Project.ObjValue3 = txtNumberofPorch.Text;
                        _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                        _Project.ObjValue5 = cboTypeofPorch.Text.Trim();
                        _Project.ClosePLineboundary = false;
                        _Project.JoinPLine = false;
                        _Project.MultiMark = false;
                        //For Color Purpose
                        if (_Project.ObjFace == "Floor Level")
                            _Project.ColorIndex = 53;
                        else if (_Project.ObjFace == "Ceiling Level")
                            _Project.ColorIndex = 203;

                        ret = _Project.Mark();
                        if (ret != 0)
                        {
                            ShowMarkedDetailstoHeightGrid();
                        }
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                }
            }
            else if (e.ColumnIndex == clHeightHighlight.Index)
            {
                dgvHeight.Rows[e.RowIndex].Cells[clHeightHighlight.Name].Value = dgvHeight.Rows[e.RowIndex].Cells[clHeightHighlight.Name].Value.ToString() == GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption ? GarmeDor.AutoPlan.Library.Class.Global.UnHighlightCaption : GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                bool _highlight = dgvHeight.Rows[e.RowIndex].Cells[clHeightHighlight.Name].Value.ToString() == GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.PORCH, dgvHeight.Rows[e.RowIndex].Cells[clHeightDescription.Name].Value.ToString(), _highlight, "",
                cboPorch.Text.Trim(), "", cboBuilding.SelectedValue.ToString(), cboTypeofPorch.Text.Trim(), "", "", "", "", "", "", "", "", "", "");

                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Copies ObjectDir into the location combo and ObjValue5 into the type combo from the
        /// first stored record for the current porch and building. Location is then locked while
        /// type stays enabled. With no matching record, both combos keep their current text and
        /// enabled state.
        /// </summary>
        private void FillComboAfterPorch()
        {
            _Project.ObjType = DrawingObjectType.PORCH;
            DataTable dtPorch = _Project.GetMarkObjDetails();
            if (dtPorch != null && dtPorch.Rows.Count > 0)
            {
                dtPorch.DefaultView.RowFilter = "ObjValue2='" + cboPorch.Text.Trim().Replace("'", "''").Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "'";
                dtPorch = dtPorch.DefaultView.ToTable();
                if (dtPorch != null && dtPorch.Rows.Count > 0)
                {
                    cboLocation.Text = dtPorch.Rows[0]["ObjectDir"].ToString();
                    cboTypeofPorch.Text = dtPorch.Rows[0]["ObjValue5"].ToString();
                    cboLocation.Enabled = false;
                    cboTypeofPorch.Enabled = true;
                }
            }
        }
        #endregion
    }
}
