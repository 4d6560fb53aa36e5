/*
 * Lets the user mark, unmark and highlight the dimensions and levels of numbered septic-tank
 * structures in the open drawing. Every read and write goes through the shared _Project mark
 * store, filtered by object type SepticTank, structure name (ObjValue2), structure type value
 * (ObjValue5) and face (ObjectFace). On load the form fills the type combo, builds the fixed rows
 * of both grids for the chosen type, and then overlays marked state from the store. A type change,
 * name change or mark action rebuilds or refreshes the grids the same way. The HighLightAll and
 * ForVerification flags must be set before the form loads, because Load and Shown read them to
 * hide marking and auto-highlight.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.DL.XML;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkSepticTank : Form
    {
        /// <summary>
        /// Shared mark store and CAD bridge: the handlers set its ObjType, ObjFace, ObjValue and
        /// colour fields right before each Mark, MarkDimension, Highlight or RemoveMarkedItems
        /// call.
        /// </summary>
        public ProjectMarkDetail _Project;

        public string ProjectPath { get; set; }
        /// <summary>
        /// When true, Load disables the count box and hides both Mark/Unmark columns, clicks on any
        /// column other than Highlight are ignored, and Shown runs Highlight All at once.
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// When true, the Dimensions Mark/Unmark column is hidden and a read-only Status column is
        /// added; the Level grid keeps its Mark column unless HighLightAll is also set.
        /// </summary>
        public bool ForVerification { get; set; }
        public string BuildingName { get; set; }

        /// <summary>
        /// Shows the full text of each combo when hovered; ShowAlways lets it appear even when the
        /// form is not active.
        /// </summary>
        ToolTip _ToolTip = new ToolTip();
        public frmMarkSepticTank()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        /// <summary>
        /// Runs after AddmarkingDetailsToGrid in Load, so the added Status column gets empty cells
        /// in rows that already exist, and hiding clMark here repeats the rule that method applies.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvDimensions.Columns[clMark.Name].Visible = false;

                DataGridViewTextBoxColumn _Verify = new DataGridViewTextBoxColumn();
                _Verify.Name = "clVerifyStatus";
                _Verify.HeaderText = "Status";
                _Verify.ReadOnly = true;
                dgvDimensions.Columns.Add(_Verify);
            }
        }

        /// <summary>
        /// Function for filling the combo
        /// </summary>
        private void FillCombos()
        {
            //Fill Type
            SepticTankType _Type = new SepticTankType();
            // The rows come from the static data folder; TypeName is the value written to and
            // filtered on as ObjValue5, while DisplayName is the text shown and used as the prefix
            // of generated structure names.
            DataTable _DtType = _Type.Get(Global.DataStaticFilePath + _Type.FileName, "");
            CboType.ValueMember = "TypeName";
            CboType.DisplayMember = "DisplayName";
            CboType.DataSource = _DtType;

            _Project.ObjType = DrawingObjectType.SepticTank;
            // If any septic-tank mark already exists, the type is preselected from the first
            // stored record, and the count box is restored from the number of marked structures of
            // that type.
            DataTable _dtMarkDetail = _Project.GetMarkObjDetails();
            if (_dtMarkDetail != null && _dtMarkDetail.Rows.Count > 0)
            {
                CboType.SelectedValue = _dtMarkDetail.Rows[0]["ObjValue5"].ToString();
                txtNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.SepticTank, "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                // Called directly so the structure-name list is rebuilt from the restored count
                // without waiting for the user to leave the text box.
                txtNumber_Validated(null, new EventArgs());
            }

        }

        /// <summary>
        /// The call order matters: the type must be chosen before rows are built, rows must exist
        /// before the marked-state passes walk them, and the verification layout is applied last.
        /// </summary>
        private void frmMarkSepticTank_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);
            // Docks the form at the top-right of the primary working area, 50 pixels down; for
            // example a 1920-wide working area and a 545-wide form give x = 1375.
            int _x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int _y = 50;
            this.Location = new Point(_x, _y);

            // Both combos get the same wheel handler, so scrolling over them cannot change the
            // selection by accident and trigger a grid rebuild.
            cboName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            CboType.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            FillCombos();
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoDimensionsGrid();
            ShowMarkedDetailstoLevelGrid();
            FormatGridForVerification();

            if (HighLightAll)
            {
                txtNumber.Enabled = false;
            }
            else
            {
                txtNumber.Enabled = true;
            }

        }

        /// <summary>
        /// WinForms raises MouseWheel with HandledMouseEventArgs; setting Handled stops the default
        /// scrolling through the combo items.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }


        /// <summary>
        /// Resets every row to "Mark" with an empty read-only Highlight cell, then sets "Unmark"
        /// and a Highlight button on each row whose face has a stored mark for the current name and
        /// type.
        /// </summary>
        private void ShowMarkedDetailstoDimensionsGrid()
        {
            if (cboName.Text.Trim() == null || CboType.SelectedValue == null)
            {
                return;
            }
            else
            {
                for (int _intRowIndex = 0; _intRowIndex < dgvDimensions.Rows.Count; _intRowIndex++)
                {
                    dgvDimensions.Rows[_intRowIndex].Cells[clMark.Name].Value = "Mark";
                    dgvDimensions.Rows[_intRowIndex].Cells[clHighlight.Name].Value = null;
                    dgvDimensions.Rows[_intRowIndex].Cells[clHighlight.Name].ReadOnly = true;
                }

                _Project.ObjType = DrawingObjectType.SepticTank;
                DataTable _dtMarks = _Project.GetMarkObjDetails();

                if (_dtMarks != null && _dtMarks.Rows.Count > 0)
                {
                    // The first filter narrows all septic-tank marks to the selected structure
                    // name and type, so the per-row filter only has to add the face condition.
                    _dtMarks.DefaultView.RowFilter = "ObjValue2='" + cboName.Text.Trim() + "' and Objvalue5='" + CboType.SelectedValue.ToString() + "'";
                    _dtMarks = _dtMarks.DefaultView.ToTable();
                    for (int _intRowIndex = 0; _intRowIndex < dgvDimensions.Rows.Count; _intRowIndex++)
                    {
                        // Single quotes in the description are doubled because the RowFilter
                        // expression wraps string literals in single quotes.
                        _dtMarks.DefaultView.RowFilter = "ObjValue2='" + cboName.Text.Trim() + "' and Objvalue5='" + CboType.SelectedValue.ToString() + "' and ObjectFace='" + dgvDimensions.Rows[_intRowIndex].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "'";
                        DataTable _dt = _dtMarks.DefaultView.ToTable();
                        if (_dt.DefaultView.Count > 0)
                        {
                            // The cells are replaced with button cells so the Highlight column
                            // turns clickable only on rows that have a mark.
                            dgvDimensions.Rows[_intRowIndex].Cells[clMark.Name] = new DataGridViewButtonCell();
                            dgvDimensions.Rows[_intRowIndex].Cells[clMark.Name].Value = "Unmark";
                            dgvDimensions.Rows[_intRowIndex].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                            dgvDimensions.Rows[_intRowIndex].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works the same way as ShowMarkedDetailstoDimensionsGrid, but for the Level grid and its
        /// columns.
        /// </summary>
        private void ShowMarkedDetailstoLevelGrid()
        {
            if (cboName.Text.Trim() == null || CboType.SelectedValue == null)
            {
                return;
            }
            else
            {
                for (int _intRowIndex = 0; _intRowIndex < dgvLevel.Rows.Count; _intRowIndex++)
                {
                    dgvLevel.Rows[_intRowIndex].Cells[clLevelMark.Name].Value = "Mark";
                    dgvLevel.Rows[_intRowIndex].Cells[clLevelHighlight.Name].Value = null;
                    dgvLevel.Rows[_intRowIndex].Cells[clLevelHighlight.Name].ReadOnly = true;
                }

                _Project.ObjType = DrawingObjectType.SepticTank;
                DataTable _dtMarks = _Project.GetMarkObjDetails();

                if (_dtMarks != null && _dtMarks.Rows.Count > 0)
                {
                    _dtMarks.DefaultView.RowFilter = "ObjValue2='" + cboName.Text.Trim() + "' and Objvalue5='" + CboType.SelectedValue.ToString() + "'";
                    _dtMarks = _dtMarks.DefaultView.ToTable();
                    for (int _intRowIndex = 0; _intRowIndex < dgvLevel.Rows.Count; _intRowIndex++)
                    {
                        _dtMarks.DefaultView.RowFilter = "ObjValue2='" + cboName.Text.Trim() + "' and Objvalue5='" + CboType.SelectedValue.ToString() + "' and ObjectFace='" + dgvLevel.Rows[_intRowIndex].Cells[clLevelDescription.Name].Value.ToString().Replace("'", "''") + "'";
                        DataTable _dt = _dtMarks.DefaultView.ToTable();
                        if (_dt.DefaultView.Count > 0)
                        {
                            dgvLevel.Rows[_intRowIndex].Cells[clLevelMark.Name] = new DataGridViewButtonCell();
                            dgvLevel.Rows[_intRowIndex].Cells[clLevelMark.Name].Value = "Unmark";
                            dgvLevel.Rows[_intRowIndex].Cells[clLevelHighlight.Name] = new DataGridViewButtonCell();
                            dgvLevel.Rows[_intRowIndex].Cells[clLevelHighlight.Name].Value = Global.HighlightCaption;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds both grids from scratch for the selected type, so any marked state must be
        /// applied again afterwards by the two Show methods. For "TANK" the third dimension row is
        /// "Internal Area" and the level grid gets a middle water-level row (three level rows); any
        /// other type gets "Area" and two level rows.
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            if (CboType.SelectedValue == null)
                return;

            dgvDimensions.Rows.Clear();
            dgvDimensions.Rows.Add(new object[] { "Length", "Mark", "" });
            dgvDimensions.Rows.Add(new object[] { "Width", "Mark", "" });
            if (CboType.SelectedValue.ToString() == "TANK")
                dgvDimensions.Rows.Add(new object[] { "Internal Area", "Mark", "" });
            else
                dgvDimensions.Rows.Add(new object[] { "Area", "Mark", "" });
            dgvDimensions.Update();
            // Dimensions marking is hidden in both highlight-only and verification modes, whereas
            // the Level grid below checks only HighLightAll.
            if (HighLightAll || ForVerification)
                dgvDimensions.Columns[clMark.Name].Visible = false;
            else
                dgvDimensions.Columns[clMark.Name].Visible = true;

            //LEVEL
            dgvLevel.Rows.Clear();
            dgvLevel.Rows.Add(new object[] { "Bottom Level", "Mark", "" });
            if (CboType.SelectedValue.ToString() == "TANK")
                dgvLevel.Rows.Add(new object[] { "Free Board Level or Water Level", "Mark", "" });
            dgvLevel.Rows.Add(new object[] { "Top Level", "Mark", "" });

            dgvLevel.Update();
            if (HighLightAll)
                dgvLevel.Columns[clLevelMark.Name].Visible = false;
            else
                dgvLevel.Columns[clLevelMark.Name].Visible = true;
        }

        /// <summary>
        /// Called before any mark is placed; as written it returns true for every row.
        /// </summary>
        private bool EntryIsValid(int _RowIndex)
        {
            return true;
        }

        /// <summary>
        /// The grid name chooses which grid supplies the face text; a name other than "Dimensions"
        /// or "Level" removes nothing. The record is matched on face, structure name and type, the
        /// same keys used when it was marked.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex, string _dgvName)
        {
            if (_dgvName == "Dimensions")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.SepticTank, dgvDimensions.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), "", cboName.Text.Trim(), "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
            }
            if (_dgvName == "Level")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.SepticTank, dgvLevel.Rows[_RowIndex].Cells[clLevelDescription.Name].Value.ToString(), "", cboName.Text.Trim(), "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
            }
        }

        /// <summary>
        /// Handles clicks on the Mark/Unmark and Highlight buttons. The caption of the Mark cell
        /// decides the action: "Unmark" asks for confirmation and removes the record, and any other
        /// caption starts interactive marking in the drawing.
        /// </summary>
        private void dgvDimensions_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In highlight-only mode only the Highlight column still responds; this check runs
            // before the header-row check, so header clicks in other columns also return here.
            if (e.ColumnIndex != clHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }

            if (e.RowIndex < 0)
            {
                return;
            }
            else if (e.ColumnIndex == clMark.Index)
            {
                if (dgvDimensions.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // The dialog defaults to No (second button), so pressing Enter does not delete
                    // the mark; the answer is read back from
                    // CommonFunction.MessageBoxDialogResult.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, "Dimensions");

                        dgvDimensions.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";

                        // Swapping in a text cell removes the Highlight button from the row,
                        // matching the layout of a row that was never marked.
                        dgvDimensions.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvDimensions.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvDimensions.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        // Sets the shared flag that reports a change to the mark data, for both
                        // unmarking and marking.
                        CommonFunction.ObjectMarked = true;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }
                    if (string.IsNullOrEmpty(cboName.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the " + lblName.Text, this.Text, enumMessageIcon.Warning);
                    }
                    else
                    {
                        int _RetVal = 0;
                        // Brings the drawing forward for the user to pick geometry; the second
                        // ShowDrawingFile call after marking does the same again once the pick is
                        // done.
                        _Project.CadObj.ShowDrawingFile(this.Handle);

                        _Project.ObjType = DrawingObjectType.SepticTank;
                        _Project.ObjFace = dgvDimensions.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                        _Project.ObjValue2 = cboName.Text.Trim();
                        _Project.ObjValue3 = "";
                        _Project.ObjValue4 = "";
                        _Project.ObjValue5 = CboType.SelectedValue.ToString();

                        // Both "Area" and "Internal Area" match here, so either area row needs a
                        // closed polyline boundary; each face is given its own fixed colour index.
                        if (_Project.ObjFace.Contains("Area"))
                        {
                            _Project.ClosePLineboundary = true;
                            _Project.ColorIndex = 135;
                        }
                        else
                        {
                            if (_Project.ObjFace == "Width")
                                _Project.ColorIndex = 123;
                            else if (_Project.ObjFace == "Length")
                                _Project.ColorIndex = 155;

                            _Project.ClosePLineboundary = false;
                        }
                        _Project.JoinPLine = false;
                        _Project.MultiMark = false;
                        
                        // Area rows always use Mark. Length and Width use Mark for "TANK" and
                        // MarkDimension for other types; for example, "Width" on a non-TANK type
                        // gets colour 123, an open boundary and MarkDimension.
                        if (_Project.ObjFace != "Length" && _Project.ObjFace != "Width")
                            _RetVal = _Project.Mark();
                        else
                        {
                            if (CboType.SelectedValue.ToString() == "TANK")
                                _RetVal = _Project.Mark();
                            else
                                _RetVal = _Project.MarkDimension();
                        }
                        // A nonzero return is taken to mean a mark was stored, so only then is the
                        // grid refreshed to show "Unmark" and a Highlight button.
                        if (_RetVal != 0)
                        {
                            ShowMarkedDetailstoDimensionsGrid();
                        }

                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // The caption is flipped first, and the new caption decides the state: a cell
                // showing Highlight becomes UnHighlight, which gives _blnHighLight = true, and a
                // second click turns it back and sends false.
                dgvDimensions.Rows[e.RowIndex].Cells[clHighlight.Name].Value = (dgvDimensions.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                bool _blnHighLight = (dgvDimensions.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);

                // Highlights only the clicked face of the selected structure name and type, then
                // groups and zooms the drawing to it.
                _Project.Highlight(DrawingObjectType.SepticTank, dgvDimensions.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), _blnHighLight, "", cboName.Text, "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");

                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Handles clicks on the Level grid the same way as the Dimensions grid, except that every
        /// level face is marked with Mark and an open boundary, and each level face has its own
        /// colour.
        /// </summary>
        private void dgvLevel_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clLevelHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }

            if (e.RowIndex < 0)
            {
                return;
            }
            else if (e.ColumnIndex == clLevelMark.Index)
            {
                if (dgvLevel.Rows[e.RowIndex].Cells[clLevelMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {

                        RemoveMarkedDetails(e.RowIndex, "Level");

                        dgvLevel.Rows[e.RowIndex].Cells[clLevelMark.Name].Value = "Mark";

                        dgvLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = "";
                        dgvLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }
                    if (string.IsNullOrEmpty(cboName.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the " + lblName.Text, this.Text, enumMessageIcon.Warning);
                    }
                    else
                    {
                        int _RetVal = 0;
                        _Project.CadObj.ShowDrawingFile(this.Handle);

                        _Project.ObjType = DrawingObjectType.SepticTank;
                        _Project.ObjFace = dgvLevel.Rows[e.RowIndex].Cells[clLevelDescription.Name].Value.ToString();
                        _Project.ObjValue2 = cboName.Text.Trim();
                        _Project.ObjValue3 = "";
                        _Project.ObjValue4 = "";
                        _Project.ObjValue5 = CboType.SelectedValue.ToString();

                        if (_Project.ObjFace == "Bottom Level")
                            _Project.ColorIndex = 50;
                        else if (_Project.ObjFace == "Top Level")
                            _Project.ColorIndex = 30;
                        else if (_Project.ObjFace == "Free Board Level or Water Level")
                            _Project.ColorIndex = 145;

                        _Project.ClosePLineboundary = false;
                        _Project.JoinPLine = false;
                        _Project.MultiMark = false;

                        _RetVal = _Project.Mark();
                        if (_RetVal != 0)
                        {
                            ShowMarkedDetailstoLevelGrid();
                        }

                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Same caption-driven toggle as in the Dimensions grid: the caption after the flip
                // decides whether highlighting is turned on or off.
                dgvLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = (dgvLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                bool _blnHighLight = (dgvLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);

                _Project.Highlight(DrawingObjectType.SepticTank, dgvLevel.Rows[e.RowIndex].Cells[clLevelDescription.Name].Value.ToString(), _blnHighLight, "", cboName.Text, "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");

                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Hides the drawing window before closing; FormClosing then brings the main CAD window
        /// back up maximised.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        /// <summary>
        /// Toggles highlighting for every marked row in both grids. When no row shows "Unmark", it
        /// returns before the button caption changes, so the button state stays unchanged.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool _blnIsUnmarked = false;
            foreach (DataGridViewRow _dgvRow in dgvDimensions.Rows)
            {
                if (_dgvRow.Cells["clMark"].Value.ToString().Contains("Unmark"))
                {
                    _blnIsUnmarked = true;
                }
            }

            foreach (DataGridViewRow _dgvRow in dgvLevel.Rows)
            {
                if (_dgvRow.Cells["clLevelMark"].Value.ToString().Contains("Unmark"))
                {
                    _blnIsUnmarked = true;
                }
            }

            if (!_blnIsUnmarked)
            {
                return;
            }
            // The button caption holds the toggle state, in the same way the per-row captions do:
            // after the flip, an UnHighlightAll caption means highlighting is being turned on.
            btnHighlight.Text = (btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption);
            bool _blnHighlight = (btnHighlight.Text == Global.HighlightAllCaption ? false : true);

            foreach (DataGridViewRow _dgvRow in dgvDimensions.Rows)
            {
                if (_dgvRow.Cells["clMark"].Value.ToString().Contains("Unmark"))
                {
                    // Each marked row sends an empty face, so this call is keyed only on structure
                    // name and type; the row caption is set to the opposite of the state just
                    // applied.
                    _Project.Highlight(DrawingObjectType.SepticTank, "", _blnHighlight, "", cboName.Text.Trim(), "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                    _dgvRow.Cells[clHighlight.Name].Value = _blnHighlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }

            foreach (DataGridViewRow _dgvRow in dgvLevel.Rows)
            {
                if (_dgvRow.Cells["clLevelMark"].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.SepticTank, "", _blnHighlight, "", cboName.Text.Trim(), "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                    _dgvRow.Cells[clLevelHighlight.Name].Value = _blnHighlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            // Grouping and zooming runs once, after every row in both grids is done.
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Runs after the form is visible, so in highlight-only mode the drawing is highlighted as
        /// soon as the form appears, through the same path as a button click.
        /// </summary>
        private void frmMarkSepticTank_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        private void frmMarkSepticTank_FormClosing(object sender, FormClosingEventArgs e)
        {
            GarmeDor.AutoPlan.CADLibrary.Base.ActivateWindow(GarmeDor.AutoPlan.CADLibrary.Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.Maximize);
        }

        /// <summary>
        /// Any change of structure name rebuilds both grids and overlays the marks stored for that
        /// name.
        /// </summary>
        private void CboName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboName, cboName.Text);
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoDimensionsGrid();
            ShowMarkedDetailstoLevelGrid();
        }

        /// <summary>
        /// The entered text is first passed through the shared positive-integer filter and the
        /// caret is moved to the end. A positive count N fills the name list with "&lt;type
        /// text&gt; 1" up to "&lt;type text&gt; N" and selects the first; for example 3 gives three
        /// names ending in 1, 2 and 3. The box holds at most four characters, so N is at most 9999.
        /// </summary>
        private void txtNumber_TextChanged(object sender, EventArgs e)
        {
            txtNumber.Text = CommonFunction.Validations(AllowedCharacterSet.IntegerPositive, txtNumber, txtNumber.Text);
            txtNumber.SelectionStart = txtNumber.Text.Length;

            if (txtNumber.Text != "")
            {
                int _number = CommonFunction.IntVal(txtNumber.Text);
                if (_number > 0)
                {
                    cboName.Items.Clear();
                    for (int indx = 1; indx <= _number; indx++)
                    {
                        cboName.Items.Add(CboType.Text + " " + indx.ToString());
                    }
                    cboName.Text = CboType.Text + " 1";
                }
                else
                {
                    cboName.Items.Clear();
                    cboName.DropDownHeight = 106;
                    // A count of zero clears the names, warns and empties the box; the clear
                    // raises TextChanged again with empty text, which skips this block.
                    CommonFunction.ShowMessageBox("Number of " + CboType.Text + " cannot be Zero", this.Text, enumMessageIcon.Warning);
                    txtNumber.Clear();
                    txtNumber.Focus();
                }
            }
        }

        /// <summary>
        /// Rebuilds the name list from the count in the same way as txtNumber_TextChanged, without
        /// filtering the text; FillCombos and CboType_SelectedValueChanged also call it directly
        /// after setting the count in code.
        /// </summary>
        private void txtNumber_Validated(object sender, EventArgs e)
        {
            if (txtNumber.Text != "")
            {
                int _number = CommonFunction.IntVal(txtNumber.Text);
                if (_number > 0)
                {
                    cboName.Items.Clear();
                    for (int indx = 1; indx <= _number; indx++)
                    {
                        cboName.Items.Add(CboType.Text + " " + indx.ToString());
                    }
                    cboName.Text = CboType.Text + " 1";
                }
                else
                {
                    cboName.Items.Clear();
                    cboName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of " + CboType.Text + " cannot be Zero", this.Text, enumMessageIcon.Warning);
                    txtNumber.Clear();
                    txtNumber.Focus();
                }
            }
        }

        /// <summary>
        /// Runs when a type is picked and returns at once while no type value is selected. If marks
        /// exist for the new type, the name and structure count are restored from the stored
        /// records; otherwise the count and name list are cleared. In every case the grids are
        /// rebuilt for the new type.
        /// </summary>
        private void CboType_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(CboType, CboType.Text);
            if (CboType.SelectedValue == null)
                return;
            
            _Project.ObjType = DrawingObjectType.SepticTank;
            DataTable _dtMarkDetail = _Project.GetMarkObjDetails();
            if (_dtMarkDetail != null && _dtMarkDetail.Rows.Count > 0)
            {
                // The filter is on type only, so any structure name with a stored mark of this
                // type counts as a match.
                _dtMarkDetail.DefaultView.RowFilter = "Objvalue5='" + CboType.SelectedValue.ToString() + "'";
                DataTable _dtNew = _dtMarkDetail.DefaultView.ToTable();
                if (_dtNew.DefaultView.Count > 0)
                {
                    cboName.Text = _dtMarkDetail.Rows[0]["ObjValue2"].ToString();
                    // Restores the count of marked structures of this type and regenerates the
                    // name list from it.
                    txtNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.SepticTank, "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                    txtNumber_Validated(null, new EventArgs());
                }
                else
                {
                    txtNumber.Text = "";
                    cboName.Items.Clear();
                }
            }
            else
            {
                txtNumber.Text = "";
                cboName.Items.Clear();
            }
            // Runs on both branches, so the rows change with the type even when it has no marks,
            // for example switching from or to "TANK" adds or drops the water-level row.
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoDimensionsGrid();
            ShowMarkedDetailstoLevelGrid();
        }
    }
}
