/*
 * Lets the user mark the edges of a chosen road (Side1, Side2, Centre) and, for dead-end roads,
 * its cul-de-sac area and width in a CAD drawing, and highlight what is already marked. Load
 * builds fixed grid rows and fills the name and type combos; each selection change re-reads the
 * ROAD marks through _Project, filtered by road name (ObjValue2) and road type (ObjValue5), and
 * turns each matching row's Mark cell into an Unmark button with a Highlight button beside it.
 * Grid clicks then call _Project.Mark, RemoveMarkedItems or Highlight with the row's first-column
 * text as the object face. _Project's ObjType and other mark fields are shared state, so each
 * method sets them just before it queries or marks.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.Utilities;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.DL.XML;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkRoad : Form
    {
        #region Properties

        /// <summary>
        /// Shows the full selected value of each combo; ShowAlways lets the tip appear even when
        /// the form is not the active window.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();
        /// <summary>
        /// Read after a successful road mark: unless both flags are true, the dead-end box is
        /// disabled.
        /// </summary>
        private bool _RoadMarkingAvail = false;
        private bool _CuldesacMarkingAvail = false;

        /// <summary>
        /// Holds the mark parameters and the CAD object (CadObj) used for every mark, highlight and
        /// show/hide call; the Road Details form is given the same CadObj.
        /// </summary>
        public ProjectMarkDetail _Project;

        /// <summary>
        /// When true, the Mark/Unmark columns are hidden, only Highlight-column clicks act, and
        /// Shown runs Highlight All once.
        /// </summary>
        public bool HighLightAll { get; set; }        
        /// <summary>
        /// When true, Load hides the road Mark column and appends a read-only Status column.
        /// </summary>
        public bool ForVerification { get; set; }

        #endregion

        #region Constructor

        public frmMarkRoad()
        {
            InitializeComponent();

            _Project = new ProjectMarkDetail();
        }

        #endregion
        
        #region Form Events

        /// <summary>
        /// Order matters: the grid rows must exist before FillCombos, because binding the combos
        /// fires their SelectedIndexChanged handlers, which write to rows 0-2 of each grid.
        /// </summary>
        private void frmMarkRoad_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;

            CommonFunction.CloseMarkingForms(this);

            // Pins the form to the right edge of the primary screen's working area, 50 px from the
            // top; a 1920 px wide area and a 461 px wide form give X = 1459.
            int _Xpos = (Screen.PrimaryScreen.WorkingArea.Width - this.Width);
            int _Ypos = 50;

            this.Location = new System.Drawing.Point(_Xpos, _Ypos);

            // mouse scrolling events
            cboRoadType.MouseWheel += combo_MouseWheel;
            // Both combos swallow the wheel so scrolling over them cannot silently change the road
            // and reload the grids.
            cboRoadName.MouseWheel += combo_MouseWheel;

            // Row order is fixed: the ShowMarkedDetailstoGrid methods map ObjectFace Side1, Side2
            // and Centre back to rows 0, 1 and 2, and the first-cell text is the face passed to
            // Mark, Remove and Highlight.
            dgvRoadMarking.Rows.Add("Side1", "Mark", "");
            dgvRoadMarking.Rows.Add("Side2", "Mark", "");
            dgvRoadMarking.Rows.Add("Centre", "Mark", "");
            dgvRoadMarking.Update();

            // Row 0 is the area and row 1 the width; the cul-de-sac switch relies on these
            // indices.
            dgvCul.Rows.Add("Cul-de-sac Area", "Mark", "");
            dgvCul.Rows.Add("Cul-de-sac Width", "Mark", "");
            dgvCul.Update();

            // Binding each combo runs its handler; the road type handler returns from the grid
            // refresh early because the name combo is still unbound at that point.
            FillCombos();

            // Highlight-all mode hides only the mark columns; the highlight columns stay usable.
            if (HighLightAll) dgvRoadMarking.Columns[clMark.Name].Visible = false; else dgvRoadMarking.Columns[clMark.Name].Visible = true;
            if (HighLightAll) dgvCul.Columns[clCulMark.Name].Visible = false; else dgvCul.Columns[clCulMark.Name].Visible = true;

            // Runs again after binding so the grids reflect the first name/type pair even if a
            // handler exited early.
            ShowMarkedDetailstoGridRoad();
            ShowMarkedDetailstoGridCul();

            // Must run after the grids are filled so the Status column is appended after the
            // existing ones.
            FormatGridForVerification();
        }

        /// <summary>
        /// WinForms raises MouseWheel with HandledMouseEventArgs; setting Handled stops the combo's
        /// default scrolling of its selection.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Resets all three road rows to the unmarked look, then re-reads ROAD marks for the
        /// selected name and type and switches each marked face back to Unmark/Highlight; e.g.
        /// stored Side1 and Centre rows leave row 1 alone with Mark.
        /// </summary>
        private void ShowMarkedDetailstoGridRoad()
        {
            // Exits while either combo is unbound, as during FillCombos, so
            // SelectedValue.ToString() is never called on null.
            if (cboRoadName.SelectedValue == null || cboRoadType.SelectedValue == null) return;

            dgvRoadMarking.Rows[0].Cells[clMark.Name].Value = "Mark";
            dgvRoadMarking.Rows[1].Cells[clMark.Name].Value = "Mark";
            dgvRoadMarking.Rows[2].Cells[clMark.Name].Value = "Mark";

            // An unmarked row shows an empty read-only text cell in place of a Highlight button,
            // so there is nothing to highlight.
            dgvRoadMarking.Rows[0].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
            dgvRoadMarking.Rows[1].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
            dgvRoadMarking.Rows[2].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();

            dgvRoadMarking.Rows[0].Cells[clHighlight.Name].Value = "";
            dgvRoadMarking.Rows[0].Cells[clHighlight.Name].ReadOnly = true;

            dgvRoadMarking.Rows[1].Cells[clHighlight.Name].Value = "";
            dgvRoadMarking.Rows[1].Cells[clHighlight.Name].ReadOnly = true;

            dgvRoadMarking.Rows[2].Cells[clHighlight.Name].Value = "";
            dgvRoadMarking.Rows[2].Cells[clHighlight.Name].ReadOnly = true;

            // Set here because ValidateSiteAbuttingRoad can leave ObjType as Site.
            _Project.ObjType = DrawingObjectType.ROAD;

            DataTable _dtDetails = _Project.GetMarkObjDetails();

            if (_dtDetails == null || _dtDetails.Rows.Count == 0)
            {
                return;
            }

            // FilterValue doubles single quotes so a name such as St John's becomes St John''s
            // inside the RowFilter literal.
            _dtDetails.DefaultView.RowFilter = "ObjValue2='" + FilterValue(cboRoadName.SelectedValue.ToString()) + "' and ObjValue5='" + FilterValue(cboRoadType.SelectedValue.ToString()) + "'";

            // Copies only the rows passing the filter into a new table.
            _dtDetails = _dtDetails.DefaultView.ToTable();

            if (_dtDetails != null && _dtDetails.Rows.Count > 0)
            {
                // The filtered rows already carry the selected name and type, so these assignments
                // keep the same selection.
                cboRoadName.SelectedValue = _dtDetails.Rows[0]["ObjValue2"].ToString();
                cboRoadType.SelectedValue = _dtDetails.Rows[0]["ObjValue5"].ToString();

                // Once any road face is marked for this name and type, the dead-end box is locked.
                chkDeadEnd.Enabled = false;

                for (int x = 0; x < _dtDetails.Rows.Count; ++x)
                {
                    // A fresh cell per match, since one cell object cannot sit in two grid
                    // positions.
                    DataGridViewButtonCell _btnCell = new DataGridViewButtonCell();

                    _btnCell.Value = "Unmark";


                    switch (_dtDetails.Rows[x]["ObjectFace"].ToString())
                    {
                        case "Side1":

                            dgvRoadMarking.Rows[0].Cells[clMark.Name] = _btnCell;
                            dgvRoadMarking.Rows[0].Cells[clHighlight.Name] = new DataGridViewButtonCell() { Value = Global.HighlightCaption };
                            break;

                        case "Side2":

                            dgvRoadMarking.Rows[1].Cells[clMark.Name] = _btnCell;
                            dgvRoadMarking.Rows[1].Cells[clHighlight.Name] = new DataGridViewButtonCell() { Value = Global.HighlightCaption };
                            break;

                        case "Centre":

                            dgvRoadMarking.Rows[2].Cells[clMark.Name] = _btnCell;
                            dgvRoadMarking.Rows[2].Cells[clHighlight.Name] = new DataGridViewButtonCell() { Value = Global.HighlightCaption };
                            break;

                        default: break;
                    }
                }
            }
        }

        /// <summary>
        /// Same reset-and-reload for the cul-de-sac rows, but it also drives the dead-end box: with
        /// no cul-de-sac marks it is unchecked and enabled, with marks it is checked, and
        /// EnableProcess then sets the group's visibility from it.
        /// </summary>
        private void ShowMarkedDetailstoGridCul()
        {
            if (cboRoadName.SelectedValue == null || cboRoadType.SelectedValue == null) return;

            dgvCul.Rows[0].Cells[clCulMark.Name].Value = "Mark";
            dgvCul.Rows[1].Cells[clCulMark.Name].Value = "Mark";

            dgvCul.Rows[0].Cells[clCulHighlight.Name] = new DataGridViewTextBoxCell();
            dgvCul.Rows[1].Cells[clCulHighlight.Name] = new DataGridViewTextBoxCell();

            dgvCul.Rows[0].Cells[clCulHighlight.Name].Value = "";
            dgvCul.Rows[0].Cells[clCulHighlight.Name].ReadOnly = true;

            dgvCul.Rows[1].Cells[clCulHighlight.Name].Value = "";
            dgvCul.Rows[1].Cells[clCulHighlight.Name].ReadOnly = true;

            _Project.ObjType = DrawingObjectType.ROAD;

            DataTable _dtDetails = _Project.GetMarkObjDetails();

            if (_dtDetails == null || _dtDetails.Rows.Count == 0)
            {
                // Unchecking fires chkDeadEnd_CheckedChanged, which finds no cul-de-sac marks here
                // and hides the group.
                chkDeadEnd.Checked = false;

                EnableProcess();

                chkDeadEnd.Enabled = true;

                return;
            }

            // Cul-de-sac marks are stored with ObjectDir "TRUE"; road faces are stored with an
            // empty ObjDir, so they never pass this filter.
            _dtDetails.DefaultView.RowFilter = "ObjectDir ='TRUE' and ObjValue2='" + FilterValue(cboRoadName.SelectedValue.ToString()) + "' and ObjValue5='" + FilterValue(cboRoadType.SelectedValue.ToString()) + "'";

            _dtDetails = _dtDetails.DefaultView.ToTable();

            if (_dtDetails != null && _dtDetails.Rows.Count > 0)
            {
                cboRoadName.SelectedValue = _dtDetails.Rows[0]["ObjValue2"].ToString();
                cboRoadType.SelectedValue = _dtDetails.Rows[0]["ObjValue5"].ToString();

                if (_dtDetails.Rows[0]["ObjectDir"].ToString() == "TRUE")
                    chkDeadEnd.Checked = true;
                else
                    chkDeadEnd.Checked = false;

                // Shows the cul-de-sac group now that the box is checked.
                EnableProcess();

                for (int x = 0; x < _dtDetails.Rows.Count; ++x)
                {
                    DataGridViewButtonCell _btnCell = new DataGridViewButtonCell();

                    _btnCell.Value = "Unmark";

                    switch (_dtDetails.Rows[x]["ObjectFace"].ToString())
                    {
                        case "Cul-de-sac Area":

                            dgvCul.Rows[0].Cells[clCulMark.Name] = _btnCell;
                            dgvCul.Rows[0].Cells[clCulHighlight.Name] = new DataGridViewButtonCell() { Value = Global.HighlightCaption };
                            break;

                        case "Cul-de-sac Width":

                            dgvCul.Rows[1].Cells[clCulMark.Name] = _btnCell;
                            dgvCul.Rows[1].Cells[clCulHighlight.Name] = new DataGridViewButtonCell() { Value = Global.HighlightCaption };
                            break;

                        default: break;
                    }
                }
            }
            else
            {
                chkDeadEnd.Checked = false;

                EnableProcess();

                chkDeadEnd.Enabled = true;
            }
        }

        /// <summary>
        /// Removes the ROAD mark for the row's face, with the selected road name and type in the
        /// same argument positions the Highlight calls use.
        /// </summary>
        private void RemoveMarkedDetailsRoad(int _RowIndex)
        {
            //remove road 
            _Project.RemoveMarkedItems(DrawingObjectType.ROAD, dgvRoadMarking.Rows[_RowIndex].Cells[clLineType.Name].Value.ToString(), "",
                                            cboRoadName.SelectedValue.ToString(), "", "", cboRoadType.SelectedValue.ToString(), "", "",
                                            "", "", "", "", "", "", "", "", true, "");


        }

        /// <summary>
        /// Cul-de-sac counterpart: the face text comes from the description column.
        /// </summary>
        private void RemoveMarkedDetailsCul(int _RowIndex)
        {
            //remove road 
            _Project.RemoveMarkedItems(DrawingObjectType.ROAD, dgvCul.Rows[_RowIndex].Cells[clCulDesc.Name].Value.ToString(), "",
                                         cboRoadName.SelectedValue.ToString(), "", "", cboRoadType.SelectedValue.ToString(), "", "",
                                         "", "", "", "", "", "", "", "", true, "");
        }

        /// <summary>
        /// Warns about and focuses the first empty combo; the click handlers call
        /// SelectedValue.ToString() on both, so they must not run without values.
        /// </summary>
        private bool EntryValid()
        {
            if (cboRoadName.SelectedValue == null)
            {
                CommonFunction.ShowMessageBox("Please select the Road name", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                cboRoadName.Focus();
                return false;
            }

            if (cboRoadType.SelectedValue == null)
            {
                CommonFunction.ShowMessageBox("Please select the Road type", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                cboRoadType.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Header clicks (row -1) are ignored; a Mark-column click marks or unmarks depending on
        /// the cell text, and a Highlight-column click toggles that one face in the drawing.
        /// </summary>
        private void dgvRoadMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Returns only when the click is outside the Highlight column and the form is in
            // highlight-all mode.
            if (e.ColumnIndex != clHighlight.Index)
                if (HighLightAll) return;

            if (e.RowIndex < 0)
            { }
            else
            {
                if (!EntryValid())
                {
                    return;
                }

                if (e.ColumnIndex == clMark.Index)
                {
                    // The cell text is the row state: "Unmark" means the face is already marked.
                    if (dgvRoadMarking.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                    {
                        // An unmark is refused while ValidateSiteAbuttingRoad reports that the
                        // road is tagged in a Site mark.
                        if (ValidateSiteAbuttingRoad(cboRoadName.SelectedValue.ToString()))
                        {
                            CommonFunction.ShowMessageBox("'" + cboRoadName.Text + "' is tagged in Site, untag from Site marking to proceed",
                                                          this.Text, enumMessageIcon.Error, enumMessageButton.OK, enumDefaultButton.Button1);
                        }
                        else
                        {


                            // ShowMessageBox leaves the user's answer in
                            // CommonFunction.MessageBoxDialogResult, which must be read right
                            // after the call.
                            CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button3);

                            if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                            {
                                RemoveMarkedDetailsRoad(e.RowIndex);
                                // The row is reset in place without re-querying, back to Mark with
                                // an empty read-only highlight cell.
                                dgvRoadMarking.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                                dgvRoadMarking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                                dgvRoadMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                                dgvRoadMarking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                                CommonFunction.ObjectMarked = true;
                            }
                            else { }
                        }
                    }
                    else
                    {
                        int _Count = 0;
                        // Brings the drawing window forward so the user can pick the line; it is
                        // shown again after Mark returns.
                        _Project.CadObj.ShowDrawingFile(this.Handle);

                        _Project.ObjType = DrawingObjectType.ROAD;
                        _Project.ObjFace = dgvRoadMarking.Rows[e.RowIndex].Cells[clLineType.Name].Value.ToString();
                        // Road faces carry an empty ObjDir, unlike cul-de-sac faces, which keeps
                        // them out of the ObjectDir='TRUE' filters.
                        _Project.ObjDir = "";
                        _Project.ObjValue5 = cboRoadType.SelectedValue.ToString();
                        _Project.ObjValue2 = cboRoadName.SelectedValue.ToString();
                        _Project.ObjValue4 = "";
                        _Project.ClosePLineboundary = false;
                        _Project.JoinPLine = false;
                        _Project.MultiMark = false;

                        // Each face gets its own colour index; any other face keeps whatever
                        // ColorIndex _Project already held.
                        if (_Project.ObjFace == "Side1") _Project.ColorIndex = 82;
                        else if (_Project.ObjFace == "Side2") _Project.ColorIndex = 81;
                        else if (_Project.ObjFace == "Centre") _Project.ColorIndex = 101;
                        
                        // Mark returns a count; zero leaves the grid as it was.
                        _Count = _Project.Mark();

                        if (_Count != 0)
                        {
                            ShowMarkedDetailstoGridRoad();

                            if (!_RoadMarkingAvail || !_CuldesacMarkingAvail)
                                chkDeadEnd.Enabled = false;
                            else
                                chkDeadEnd.Enabled = true;
                        }

                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else if (e.ColumnIndex == clHighlight.Index)
                {
                    // Flips the caption first, then derives the flag from the new caption: a cell
                    // that showed Highlight now shows UnHighlight, so _Highlight is true and the
                    // face is highlighted.
                    dgvRoadMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value =
                        dgvRoadMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;

                    bool _Highlight = dgvRoadMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() ==
                                      Global.HighlightCaption ? false : true;

                    _Project.Highlight(DrawingObjectType.ROAD, dgvRoadMarking.Rows[e.RowIndex].Cells[clLineType.Name].Value.ToString(),
                        _Highlight, "", cboRoadName.SelectedValue.ToString(), "", "", cboRoadType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    // Groups and zooms after the drawing window is shown.
                    _Project.CadObj.GroupAndZoom();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing window before the form closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        /// <summary>
        /// Acts only if at least one road face is marked; it flips the button caption and applies
        /// the same state to every marked road and cul-de-sac row, overriding individual row
        /// toggles. With Side1 marked and Side2 not, only Side1 is highlighted.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool _Value = false;
            foreach (DataGridViewRow dr in dgvRoadMarking.Rows)
            {
                if (dr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Value = true;
                }
            }

            // Marked cul-de-sac rows alone do not enable this action.
            if (!_Value) return;

            btnHighlightRoad.Text = btnHighlightRoad.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            // Same caption-to-flag rule as the row toggle: after the flip, UnHighlight All means
            // highlight.
            bool _Highlight = btnHighlightRoad.Text == Global.HighlightAllCaption ? false : true;

            foreach (DataGridViewRow dr in dgvRoadMarking.Rows)
            {
                if (!dr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    continue;
                }

                _Project.Highlight(DrawingObjectType.ROAD, dr.Cells[clLineType.Name].Value.ToString(),
                        _Highlight, "", cboRoadName.SelectedValue.ToString(), "", "", cboRoadType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");

                // Keeps each row's caption in step with the global state so a later row click
                // toggles correctly.
                dr.Cells[clHighlight.Name].Value = _Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                _Project.CadObj.ShowDrawingFile(this.Handle);
            }

            // Cul-de-sac rows are processed even when the cul-de-sac group is hidden.
            foreach (DataGridViewRow dr in dgvCul.Rows)
            {
                if (!dr.Cells[clCulMark.Name].Value.ToString().Contains("Unmark"))
                {
                    continue;
                }

                _Project.Highlight(DrawingObjectType.ROAD, dr.Cells[clCulDesc.Name].Value.ToString(),
                       _Highlight, "", cboRoadName.SelectedValue.ToString(), "", "", cboRoadType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");

                dr.Cells[clCulHighlight.Name].Value = _Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                _Project.CadObj.ShowDrawingFile(this.Handle);
            }

            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Shown comes after Load, so the grids already hold the marked rows when highlight-all
        /// mode fires.
        /// </summary>
        private void frmMarkRoad_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlightRoad, new EventArgs());
            }
        }

        private void frmMarkRoad_FormClosing(object sender, FormClosingEventArgs e)
        {
            GarmeDor.AutoPlan.CADLibrary.Base.ActivateWindow(GarmeDor.AutoPlan.CADLibrary.Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.NOACTIVATE);
        }

        /// <summary>
        /// A new road type changes the name/type filter, so both grids are reloaded.
        /// </summary>
        private void cboRoadType_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboRoadType, cboRoadType.SelectedValue.ToString());
            ShowMarkedDetailstoGridRoad();
            ShowMarkedDetailstoGridCul();
        }
        #endregion

        #region User Defined Events

        /// <summary>
        /// Null becomes an empty string; each single quote is doubled for DataView filter literals.
        /// </summary>
        private static string FilterValue(string _Value)
        {
            return _Value == null ? "" : _Value.Replace("'", "''");
        }

        /// <summary>
        /// The Status column is added once per Load and is not filled here.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (this.ForVerification)
            {
                this.dgvRoadMarking.Columns[this.clMark.Name].Visible = false;

                DataGridViewTextBoxColumn clStatus = new DataGridViewTextBoxColumn();

                clStatus.Name = "clVerifyStatus";
                clStatus.HeaderText = "Status";
                clStatus.ReadOnly = true;

                this.dgvRoadMarking.Columns.Add(clStatus);
            }
        }

        /// <summary>
        /// Shows the dead-end box and cul-de-sac group only for internal roads, then, if the road
        /// has marks under any type, switches the type combo to the first one's type and locks the
        /// dead-end box. ShowMarkedDetailstoGridCul then resets the group's visibility from the
        /// dead-end box.
        /// </summary>
        private void cboRoadName_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboRoadName, cboRoadName.SelectedValue.ToString());

            if (RoadisInternal())
            {
                grpCul.Visible = true;
                chkDeadEnd.Visible = true;
            }
            else
            {
                grpCul.Visible = false;
                chkDeadEnd.Visible = false;
            }

            _Project.ObjType = DrawingObjectType.ROAD;

            DataTable _dtDetails = _Project.GetMarkObjDetails();

            if (_dtDetails != null && _dtDetails.Rows.Count > 0)
            {
                _dtDetails.DefaultView.RowFilter = "ObjValue2='" + FilterValue(cboRoadName.SelectedValue.ToString()) + "'";

                _dtDetails = _dtDetails.DefaultView.ToTable();

                if (_dtDetails != null && _dtDetails.Rows.Count > 0)
                {
                    // Changing the type fires its own handler, so the grids may be reloaded twice.
                    cboRoadType.SelectedValue = _dtDetails.Rows[0]["ObjValue5"].ToString();
                    chkDeadEnd.Enabled = false;
                }
            }

            ShowMarkedDetailstoGridRoad();
            ShowMarkedDetailstoGridCul();
        }

        /// <summary>
        /// True only when the road detail record read for the selected code has a classification
        /// containing "INTERNAL" (case-sensitive); an empty classification gives false.
        /// </summary>
        private bool RoadisInternal()
        {
            bool _Internal = false;

            //Get road classification from submission file
            RoadDetail _RD = new RoadDetail();
            _RD.ReadRoadDetail(Global.DrawingFilePath, _RD.FileName, cboRoadName.SelectedValue.ToString(), "");

            if (!string.IsNullOrEmpty(_RD.RoadClassification))
            {
                if (_RD.RoadClassification.Contains("INTERNAL"))
                    _Internal = true;
            }

            return _Internal;
        }

        /// <summary>
        /// Mirrors the dead-end box into the cul-de-sac group's visibility.
        /// </summary>
        private void EnableProcess()
        {
            if (chkDeadEnd.Checked)
                grpCul.Visible = true;
            else
                grpCul.Visible = false;
        }

        /// <summary>
        /// Road types come from the rule-set folder and road names from the drawing folder; an
        /// empty or missing table leaves that combo unbound, so its SelectedValue stays null and
        /// EntryValid will warn.
        /// </summary>
        private void FillCombos()
        {
            RoadType _RT = new RoadType();

            DataTable _dt = _RT.Get(Global.DataRuleSetPath + _RT.FileName);

            if (_dt != null && _dt.Rows.Count > 0)
            {
                cboRoadType.ValueMember = "TypeName";
                cboRoadType.DisplayMember = "DisplayName";
                cboRoadType.DataSource = _dt;
                // Setting the index fires the matching SelectedIndexChanged handler.
                cboRoadType.SelectedIndex = 0;
            }

            RoadDetail _RD = new RoadDetail();

            DataTable _dt1 = _RD.Get(Global.DrawingFilePath + _RD.FileName);

            if (_dt1 != null && _dt1.Rows.Count > 0)
            {
                cboRoadName.ValueMember = "RoadDetailsCode";
                cboRoadName.DisplayMember = "NameofRoad";
                cboRoadName.DataSource = _dt1;
                cboRoadName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Wired to both CheckedChanged and Click, so one click can run it twice. Checking shows
        /// the group; unchecking is refused while cul-de-sac marks exist for this name and type.
        /// </summary>
        private void chkDeadEnd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDeadEnd.Checked)
            {
                grpCul.Visible = true;
            }
            else
            {
                _Project.ObjType = DrawingObjectType.ROAD;

                DataTable _dtDetails = _Project.GetMarkObjDetails();

                if (_dtDetails != null && _dtDetails.Rows.Count > 0)
                {
                    _dtDetails.DefaultView.RowFilter = "ObjectDir ='TRUE' and ObjValue2='" + FilterValue(cboRoadName.SelectedValue.ToString()) + "' and ObjValue5='" + FilterValue(cboRoadType.SelectedValue.ToString()) + "'";
                    
                    _dtDetails = _dtDetails.DefaultView.ToTable();

                    if (_dtDetails != null && _dtDetails.Rows.Count > 0)
                    {
                        CommonFunction.ShowMessageBox("Cul-de-sac Marking exists", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        // Re-checking re-enters this handler through CheckedChanged, which shows
                        // the group again.
                        chkDeadEnd.Checked = true;
                        return;
                    }
                }

                grpCul.Visible = false;
            }
        }

        /// <summary>
        /// Mirrors the road grid handler, but an unmark here skips the Site check.
        /// </summary>
        private void dgvCul_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clCulHighlight.Index)
                if (HighLightAll) return;

            if (e.RowIndex < 0)
            { }
            else
            {
                if (!EntryValid())
                {
                    return;
                }

                if (e.ColumnIndex == clCulMark.Index)
                {
                    if (dgvCul.Rows[e.RowIndex].Cells[clCulMark.Name].Value.ToString() == "Unmark")
                    {
                        CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button3);

                        if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                        {
                            RemoveMarkedDetailsCul(e.RowIndex);
                            dgvCul.Rows[e.RowIndex].Cells[clCulMark.Name].Value = "Mark";
                            dgvCul.Rows[e.RowIndex].Cells[clCulHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvCul.Rows[e.RowIndex].Cells[clCulHighlight.Name].Value = "";
                            dgvCul.Rows[e.RowIndex].Cells[clCulHighlight.Name].ReadOnly = true;
                            CommonFunction.ObjectMarked = true;
                        }
                        else { }
                    }
                    else
                    {
                        int _Count = 0;
                        _Project.CadObj.ShowDrawingFile(this.Handle);

                        _Project.ObjType = DrawingObjectType.ROAD;
                        _Project.ObjFace = dgvCul.Rows[e.RowIndex].Cells[clCulDesc.Name].Value.ToString();
                        // Only "TRUE" rows are found by the cul-de-sac filters, so a mark made
                        // with the box unchecked would not reappear in this grid.
                        _Project.ObjDir = chkDeadEnd.Checked ? "TRUE" : "FALSE";
                        _Project.ObjValue5 = cboRoadType.SelectedValue.ToString();
                        _Project.ObjValue2 = cboRoadName.SelectedValue.ToString();
                        _Project.ObjValue4 = "";
                        _Project.JoinPLine = false;
                        _Project.MultiMark = false;

                        // The area is marked as a closed boundary; the width is not.
                        if (_Project.ObjFace == "Cul-de-sac Area")
                            _Project.ClosePLineboundary = true;
                        else
                            _Project.ClosePLineboundary = false;

                        // Any face containing "Area" gets one colour and every other face another.
                        if (_Project.ObjFace.Contains("Area")) _Project.ColorIndex = 160;
                        else _Project.ColorIndex = 71;
                            
                        _Count = _Project.Mark();

                        if (_Count != 0)
                        {
                            ShowMarkedDetailstoGridCul();
                        }

                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else if (e.ColumnIndex == clCulHighlight.Index)
                {
                    dgvCul.Rows[e.RowIndex].Cells[clCulHighlight.Name].Value =
                        dgvCul.Rows[e.RowIndex].Cells[clCulHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;

                    bool _Highlight = dgvCul.Rows[e.RowIndex].Cells[clCulHighlight.Name].Value.ToString() ==
                                      Global.HighlightCaption ? false : true;

                    _Project.Highlight(DrawingObjectType.ROAD, dgvCul.Rows[e.RowIndex].Cells[clCulDesc.Name].Value.ToString(),
                        _Highlight, "", cboRoadName.SelectedValue.ToString(), "", "", cboRoadType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.CadObj.GroupAndZoom();
                }
            }
        }

        /// <summary>
        /// Returns true (blocking an unmark) when a Site mark with ObjectDir 'Site' and ObjValue5
        /// 'ROAD' names this road and the road under the other type lacks exactly two side rows.
        /// With PROPOSED selected and EXISTING Side1 and Side2 both marked, the count is 2 and
        /// unmarking goes ahead; with only Side1 it is blocked. Other road types give false.
        /// </summary>
        private bool ValidateSiteAbuttingRoad(string _RoadName)
        {
            bool _Error = false;
            // ObjType is left as Site when no Site rows match; the other methods here set ObjType
            // before their own queries.
            _Project.ObjType = DrawingObjectType.Site;

            DataTable _dtDetails = _Project.GetMarkObjDetails();

            if (_dtDetails != null && _dtDetails.Rows.Count > 0)
            {
                _dtDetails.DefaultView.RowFilter = "ObjectDir='Site' and ObjValue5 ='ROAD' and ObjValue6 ='" + FilterValue(_RoadName) + "'";

                _dtDetails = _dtDetails.DefaultView.ToTable();

                if (_dtDetails != null && _dtDetails.Rows.Count > 0)
                {
                    _Project.ObjType = DrawingObjectType.ROAD;

                    DataTable _dt = _Project.GetMarkObjDetails();

                    if (_dt != null && _dt.Rows.Count > 0)
                    {
                        if (cboRoadType.SelectedValue.ToString() == "PROPOSED")
                        {
                            _dt.DefaultView.RowFilter = "ObjValue2='" + FilterValue(_RoadName) + "' and ObjValue5='EXISTING' and (ObjectFace='Side1' or ObjectFace='Side2')";

                            DataTable _dtEx = _dt.DefaultView.ToTable();

                            if (_dtEx != null)
                                if (!(_dtEx.Rows.Count == 2))
                                    _Error = true;
                        }

                        if (cboRoadType.SelectedValue.ToString() == "EXISTING")
                        {
                            _dt.DefaultView.RowFilter = "ObjValue2='" + FilterValue(_RoadName) + "' and ObjValue5='PROPOSED' and (ObjectFace='Side1' or ObjectFace='Side2')";

                            DataTable _dtPr = _dt.DefaultView.ToTable();

                            if (_dtPr != null)
                                if (!(_dtPr.Rows.Count == 2))
                                    _Error = true;
                        }
                    }
                }
            }

            return _Error;
        }

        private void btnAddRoadDetails_Click(object sender, EventArgs e)
        {
            // Reuses an open Road Details form found by name; a new one is given this form's
            // CadObj.
            frmRoadDetails _Frm = (frmRoadDetails)Application.OpenForms["frmRoadDetails"];

            if (_Frm == null || _Frm.IsDisposed)
            {
                _Frm = new frmRoadDetails();
                _Frm._Project.CadObj = _Project.CadObj;
            }

            _Frm.TopMost = true;

            // Shown modally and on top, so this form waits until it closes.
            _Frm.ShowDialog();
        }

        #endregion
    }
}
