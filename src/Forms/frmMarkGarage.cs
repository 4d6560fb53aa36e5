/*
 * Builds the garage-marking panel, which records garage outlines, dimensions and section levels in
 * the drawing as Garage marks. On load it fills a fixed grid of faces and the name, type and
 * construction combos. It then shows which faces are already marked for the chosen combination. A
 * click on a grid row either marks that face in the drawing or unmarks it after confirmation, then
 * redraws the grid from the stored marks. All queries and marks go through one shared
 * ProjectMarkDetail, so each call sets ObjType and the ObjValue fields it needs just before it
 * runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using Base = GarmeDor.AutoPlan.CADLibrary.Base;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    /// <summary>
    /// Marks a garage as Garage objects: ObjValue2 the garage name, ObjValue3 the level of a
    /// section line ("Level 1"/"Level 2"), ObjValue5 the garage type and ObjValue6 the
    /// construction type; ObjectFace is the face frmViewGarage measures.
    /// </summary>
    public partial class frmMarkGarage : Form
    {
        /// <summary>
        /// One instance serves every query, mark, removal and highlight on this form, so the values
        /// set for one call stay on it until the next call overwrites them.
        /// </summary>
        public ProjectMarkDetail _Project;

        /// <summary>
        /// When true, the form only highlights: the Mark column is hidden, clicks on it do nothing,
        /// and Shown runs Highlight All at once.
        /// </summary>
        public bool HighLightAll { get; set; }

        /// <summary>
        /// Shows the full text of a combo, which may be wider than the box.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();

        public frmMarkGarage()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        private void frmMarkGarage_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);
            // Docks the form at the right edge of the primary screen's working area, 50 pixels
            // from the top.
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width, 50);
            // The wheel is swallowed so scrolling over a combo cannot silently change the name or
            // type that later marks are stored under.
            cboType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboConstructionType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboName.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            // The rows must exist before FillCombos runs, because changing cboName's text there
            // can already redraw the grid; the final call then syncs the grid with the combos as
            // filled.
            AddMarkingDetailsToGrid();
            FillCombos();
            ShowMarkedDetailstoGrid();
        }

        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Rows are the faces frmViewGarage reads: the plan areas and dimensions, and the section
        /// lines, the floor and ceiling levels once per level.
        /// </summary>
        private void AddMarkingDetailsToGrid()
        {
            // Each row carries a face and a level, which the clFace and clLevel cells give to the
            // filter and the mark call; plan rows have an empty level, so they are stored and
            // matched with ObjValue3 empty.
            dgvGarage.Rows.Clear();
            dgvGarage.Rows.Add("Garage Area", "Garage Area", "", "Mark", "");
            dgvGarage.Rows.Add("Garage Width", "Garage Width", "", "Mark", "");
            dgvGarage.Rows.Add("Garage Depth", "Garage Depth", "", "Mark", "");
            dgvGarage.Rows.Add("Lumber Room Area", "Lumber Room Area", "", "Mark", "");
            dgvGarage.Rows.Add("Lumber Room Width", "Lumber Room Width", "", "Mark", "");
            dgvGarage.Rows.Add("Lumber Room Depth", "Lumber Room Depth", "", "Mark", "");
            dgvGarage.Rows.Add("Ground Line", "Ground Line", "", "Mark", "");
            dgvGarage.Rows.Add("Roof Line", "Roof Line", "", "Mark", "");
            dgvGarage.Rows.Add("Floor Level - Level 1", "Floor Level", "Level 1", "Mark", "");
            dgvGarage.Rows.Add("Ceiling Level - Level 1", "Ceiling Level", "Level 1", "Mark", "");
            dgvGarage.Rows.Add("Floor Level - Level 2", "Floor Level", "Level 2", "Mark", "");
            dgvGarage.Rows.Add("Ceiling Level - Level 2", "Ceiling Level", "Level 2", "Mark", "");
            // In HighLightAll mode the Mark column is hidden, leaving only highlighting.
            dgvGarage.Columns[clMark.Name].Visible = !HighLightAll;
        }

        /// <summary>
        /// The name list holds the garages already marked, the last one selected; with none, it
        /// starts at "Garage 1". A new name can be typed in.
        /// </summary>
        private void FillCombos()
        {
            GarageType _GarageType = new GarageType();
            cboType.ValueMember = "TypeName";
            cboType.DisplayMember = "DisplayName";
            // Value and display members are set before the data source, so SelectedValue yields
            // the TypeName that is stored in ObjValue5.
            cboType.DataSource = _GarageType.Get(Global.DataStaticFilePath + _GarageType.FileName, "");

            GarageConstructionType _ConstructionType = new GarageConstructionType();
            cboConstructionType.ValueMember = "TypeName";
            cboConstructionType.DisplayMember = "DisplayName";
            cboConstructionType.DataSource = _ConstructionType.Get(Global.DataStaticFilePath + _ConstructionType.FileName, "");

            cboName.Items.Clear();
            DataTable _DtMarks = GetGarageMarks();
            if (_DtMarks.Rows.Count > 0)
            {
                // ToTable(true, ...) keeps each name once, in order of first appearance. For
                // example, marks for Garage 1, Garage 2 and Garage 1 give the list Garage 1,
                // Garage 2, and Garage 2 is selected.
                foreach (DataRow _Row in _DtMarks.DefaultView.ToTable(true, "ObjValue2").Rows)
                    cboName.Items.Add(_Row["ObjValue2"].ToString());
                cboName.SelectedIndex = cboName.Items.Count - 1;
            }
            else
            {
                cboName.Text = "Garage 1";
            }
        }

        /// <summary>
        /// Sets ObjType first because the shared _Project may still hold another type; it returns
        /// the garage marks for every name, and callers filter them.
        /// </summary>
        private DataTable GetGarageMarks()
        {
            _Project.ObjType = DrawingObjectType.Garage;
            return _Project.GetMarkObjDetails();
        }

        private string SelectedGarageType
        {
            // Empty when nothing is selected, which the mark handler treats as missing input.
            get { return cboType.SelectedValue == null ? "" : cboType.SelectedValue.ToString(); }
        }

        private string SelectedConstructionType
        {
            get { return cboConstructionType.SelectedValue == null ? "" : cboConstructionType.SelectedValue.ToString(); }
        }

        /// <summary>
        /// Resets every row to Mark, then turns the rows marked for this garage, type and
        /// construction type into Unmark with a Highlight button.
        /// </summary>
        private void ShowMarkedDetailstoGrid()
        {
            DataTable _DtMarks = GetGarageMarks();
            foreach (DataGridViewRow _Row in dgvGarage.Rows)
            {
                // Quotes in names and types are doubled for the DataTable filter syntax. A row
                // counts as marked only when name, type, construction type, face and level all
                // match.
                string _Filter = "ObjValue2='" + cboName.Text.Trim().Replace("'", "''") + "' and ObjValue5='" + SelectedGarageType.Replace("'", "''") +
                                 "' and ObjValue6='" + SelectedConstructionType.Replace("'", "''") + "' and ObjectFace='" + _Row.Cells[clFace.Name].Value + "' and ObjValue3='" + _Row.Cells[clLevel.Name].Value + "'";
                MarkingGridRow.ShowMarked(_Row, clMark.Name, clHighlight.Name, _DtMarks.Rows.Count > 0 && _DtMarks.Select(_Filter).Length > 0);
            }
        }

        private void dgvGarage_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow _Row = dgvGarage.Rows[e.RowIndex];
            string _Face = _Row.Cells[clFace.Name].Value.ToString();
            string _Level = _Row.Cells[clLevel.Name].Value.ToString();

            if (e.ColumnIndex == clMark.Index && !HighLightAll)
            {
                // The "Unmark" caption means this face is already marked for the current
                // combination. Removing it asks first, with No as the default button.
                if (_Row.Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult != DialogResult.Yes)
                        return;
                    // Removes the stored mark and its drawing entities, scoped by face, name,
                    // level, type and construction type.
                    _Project.RemoveMarkedItems(DrawingObjectType.Garage, _Face, "", cboName.Text.Trim(), _Level, "", SelectedGarageType, SelectedConstructionType, _RemoveCAD: true);
                }
                else
                {
                    if (cboName.Text.Trim() == "" || SelectedGarageType == "" || SelectedConstructionType == "")
                    {
                        CommonFunction.ShowMessageBox("Please select the Garage Name, Type of Garage and Garage Construction Type", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.Garage;
                    _Project.ObjFace = _Face;
                    _Project.ObjValue2 = cboName.Text.Trim();
                    _Project.ObjValue3 = _Level;
                    // Every ObjValue is set on each mark, ObjValue4 as empty, so nothing left over
                    // from an earlier call on the shared _Project is stored.
                    _Project.ObjValue4 = "";
                    _Project.ObjValue5 = SelectedGarageType;
                    _Project.ObjValue6 = SelectedConstructionType;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // Areas are closed outlines; widths and depths are dimensions, whose length
                    // frmViewGarage reads from ObjLength; section levels are single lines.
                    _Project.ClosePLineboundary = _Face.EndsWith("Area");
                    // The colour is chosen by face. For example, "Lumber Room Width" ends with
                    // "Width" and gives 123, "Ceiling Level" gives 30, and "Ground Line" and
                    // "Floor Level" fall through to 50.
                    _Project.ColorIndex = _Face.EndsWith("Area") ? 135 : _Face.EndsWith("Width") ? 123 : _Face.EndsWith("Depth") ? 155 : _Face == "Roof Line" || _Face == "Ceiling Level" ? 30 : 50;
                    if (_Face.EndsWith("Width") || _Face.EndsWith("Depth"))
                        _Project.MarkDimension();
                    else
                        _Project.Mark();
                }
                // The grid is rebuilt from the stored marks rather than flipped in place, so a
                // cancelled or failed mark leaves the row as it was.
                ShowMarkedDetailstoGrid();
                _Project.CadObj.ShowDrawingFile(this.Handle);
                CommonFunction.ObjectMarked = true;
            }
            else if (e.ColumnIndex == clHighlight.Index && _Row.Cells[clMark.Name].Value.ToString() == "Unmark")
            {
                // The caption names the next action. Clicking "Highlight" turns it into the
                // unhighlight caption, so _Highlight becomes true.
                _Row.Cells[clHighlight.Name].Value = _Row.Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool _Highlight = _Row.Cells[clHighlight.Name].Value.ToString() == Global.UnHighlightCaption;
                _Project.Highlight(DrawingObjectType.Garage, _Face, _Highlight, "", cboName.Text.Trim(), _Level, "", SelectedGarageType, SelectedConstructionType);
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        private void btnHighlight_Click(object sender, EventArgs e)
        {
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool _Highlight = btnHighlight.Text == Global.UnHighlightAllCaption;
            // Face and level are passed empty here, while the row handler passes them.
            _Project.Highlight(DrawingObjectType.Garage, "", _Highlight, "", cboName.Text.Trim(), "", "", SelectedGarageType, SelectedConstructionType);
            foreach (DataGridViewRow _Row in dgvGarage.Rows)
            {
                // Unmarked rows keep their blank highlight cell.
                if (_Row.Cells[clMark.Name].Value.ToString() == "Unmark")
                    _Row.Cells[clHighlight.Name].Value = _Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
            }
            _Project.CadObj.ShowDrawingFile(this.Handle);
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Choosing a garage already marked brings back its type and construction type.
        /// </summary>
        private void cboName_TextChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboName, cboName.Text);
            DataTable _DtMarks = GetGarageMarks();
            if (_DtMarks.Rows.Count > 0)
            {
                // The first stored mark for the name supplies both combos, so a name is assumed to
                // keep one type and one construction type.
                DataRow[] _Rows = _DtMarks.Select("ObjValue2='" + cboName.Text.Trim().Replace("'", "''") + "'");
                if (_Rows.Length > 0)
                {
                    cboType.SelectedValue = _Rows[0]["ObjValue5"].ToString();
                    cboConstructionType.SelectedValue = _Rows[0]["ObjValue6"].ToString();
                }
            }
            // Runs even for a new name, so the grid resets to Mark.
            ShowMarkedDetailstoGrid();
        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses sender, so the tooltip follows whichever combo raised the event.
            _ToolTip.SetToolTip((Control)sender, ((Control)sender).Text);
            ShowMarkedDetailstoGrid();
        }

        private void frmMarkGarage_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load has built the rows, so Highlight All can set their captions.
            if (HighLightAll)
                btnHighlight_Click(btnHighlight, new EventArgs());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing for this form before it closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        private void frmMarkGarage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Brings the main application window back, maximized, as the form closes.
            Base.ActivateWindow(Base.AppCaption, FormWindowState.Maximized);
        }
    }
}
