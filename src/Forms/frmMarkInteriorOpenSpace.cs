/*
 * Lets the user mark, unmark and highlight the measurements of interior open spaces (area, length,
 * width, start and end level) in a CAD drawing, one building and one numbered open space at a
 * time. On load, the building combo is bound to the project-details table, and any existing
 * interior-open-space marks preset the building, the count box and the open-space combo. The grid
 * then gets its five fixed rows, and ShowMarkedDetailstoGrid re-queries _Project so that rows
 * already marked show Unmark and a highlight button. Every change of building or open space
 * rebuilds the grid the same way. The count box rebuilds the open-space list. HighLightAll and
 * ForVerification switch the form to read-only modes.
 */
using System;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.CADLibrary;
using System.Data;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Forms;
namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkInteriorOpenSpace : Form
    {
        /// <summary>
        /// Shared marking context: every mark, unmark, highlight and query in this form goes
        /// through this one instance and reuses its CadObj. The ObjType, ObjFace and ObjValue
        /// properties are overwritten before each use.
        /// </summary>
        public ProjectMarkDetail _Project;
        public string ProjectPath { get; set; }
        /// <summary>
        /// When true, the Mark column is hidden, the count box is disabled, only highlight-column
        /// clicks are acted on, and Shown runs Highlight All once.
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// When true, the Mark column is hidden and a read-only Status column is added to the grid.
        /// </summary>
        public bool ForVerification { get; set; }
        public string BuildingName { get; set; }
        private ToolTip _ToolTip = new ToolTip();

        public frmMarkInteriorOpenSpace()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        /// <summary>
        /// Appends the Status column after the existing columns; it must run after
        /// AddmarkingDetailsToGrid so the fixed rows already exist.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvInteriorOpenSpaceMarking.Columns[clMark.Name].Visible = false;
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = "clVerifyStatus";
                column.HeaderText = "Status";
                column.ReadOnly = true;
                dgvInteriorOpenSpaceMarking.Columns.Add(column);
            }
        }

        /// <summary>
        /// Binds buildings by key (BuildingName) while showing BuildingDisplayName, then restores
        /// the form from the first existing interior-open-space mark, if any.
        /// </summary>
        private void FillCombos()
        {
            DataTable buildingnames = new DataTable();
            GarmeDor.AutoPlan.DL.XML.BasicProjectDetails _ProjectDetails = new BasicProjectDetails();
            DataSet ds = _ProjectDetails.GetDataSet(Global.DrawingFilePath + _ProjectDetails.FileName);
            buildingnames = ds.Tables[_ProjectDetails.ProDetTabName];
            cboBuilding.ValueMember = "BuildingName";
            cboBuilding.DisplayMember = "BuildingDisplayName";
            cboBuilding.DataSource = buildingnames;
            _Project.ObjType = DrawingObjectType.InteriorOpenspace;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                if (dt.DefaultView.Count > 0)
                {
                    // ObjValue4 of a mark holds the building key, which is resolved to its display
                    // name so the bound combo can select it by text.
                    _ProjectDetails.ReadBuildingDetails(Global.DrawingFilePath, dt.Rows[0]["ObjValue4"].ToString());
                    cboBuilding.Text = _ProjectDetails.BuildingDisplayName;
                    cboInterioropenspace.Text = dt.Rows[0]["ObjValue2"].ToString();
                    // The count of marks already stored for the selected building becomes the
                    // open-space count, and the direct Validated call rebuilds the combo list from
                    // it.
                    txtIntopenSpaceNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.InteriorOpenspace, cboBuilding.SelectedValue.ToString()));
                    txtIntopenSpaceNumber_Validated(null, new EventArgs());
                    // The rebuild selects item 1, so this reselects the open space numbered by the
                    // count. For example, a count of 3 selects "Interior Openspace 3", which
                    // exists because the list runs from 1 to 3.
                    cboInterioropenspace.Text = "Interior Openspace " + txtIntopenSpaceNumber.Text;
                }
            }
        }

        private void frmMarkInteriorOpenSpace_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);
            // Docks the form to the top-right of the primary screen: with a working-area width of
            // 1920 and a form width of 520, x is 1400 and y is fixed at 50.
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = 50;
            this.Location = new System.Drawing.Point(x, y);
            cboBuilding.MouseWheel += combo_MouseWheel;
            cboInterioropenspace.MouseWheel += combo_MouseWheel;
            // Order matters: the combos must hold a building and open space before the grid is
            // filled and matched against stored marks.
            FillCombos();
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
            FormatGridForVerification();
            if (HighLightAll)
            {
                txtIntopenSpaceNumber.Enabled = false;
            }
            else
            {
                txtIntopenSpaceNumber.Enabled = true;
            }
        }
        /// <summary>
        /// Flags the wheel event as handled so scrolling over a combo does not silently change the
        /// building or open space and trigger a grid rebuild.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        /// <summary>
        /// Refreshes the Mark and Highlight cells from the stored marks for the current building
        /// and open space. A row counts as marked when a stored record matches its open-space name,
        /// its building key and its description as ObjectFace.
        /// </summary>
        private void ShowMarkedDetailstoGrid()
        {
            dgvInteriorOpenSpaceMarking.Rows[0].Cells[clMark.Name].Value = "Mark";
            dgvInteriorOpenSpaceMarking.Rows[0].Cells[clHighlight.Name].Value = null;
            dgvInteriorOpenSpaceMarking.Rows[0].Cells[clHighlight.Name].ReadOnly = true;
            _Project.ObjType = DrawingObjectType.InteriorOpenspace;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                // Quotes are doubled because DataView RowFilter uses single-quoted string
                // literals; a name such as O'Hall becomes O''Hall.
                dt.DefaultView.RowFilter = "ObjValue2='" + cboInterioropenspace.Text.Trim().Replace("'", "''")
               + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "'";
                dt = dt.DefaultView.ToTable();
                for (int r = 0; r < dgvInteriorOpenSpaceMarking.Rows.Count; r++)
                {
                    // The second filter narrows the prefiltered copy to one face. For the "Length"
                    // row, only records with ObjectFace='Length' remain.
                    dt.DefaultView.RowFilter = "ObjValue2='" + cboInterioropenspace.Text.Trim().Replace("'", "''")
               + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "' and ObjectFace='" + dgvInteriorOpenSpaceMarking.Rows[r].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "'";
                    DataTable dtrow = dt.DefaultView.ToTable();
                    if (dtrow.DefaultView.Count > 0)
                    {
                        // The Highlight column is a text-box column, so each marked row has its
                        // cell replaced by a button cell that shows the highlight caption and can
                        // be clicked.
                        dgvInteriorOpenSpaceMarking.Rows[r].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvInteriorOpenSpaceMarking.Rows[r].Cells[clMark.Name].Value = "Unmark";
                        dgvInteriorOpenSpaceMarking.Rows[r].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvInteriorOpenSpaceMarking.Rows[r].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the five fixed rows. Their descriptions are the face names that are stored when
        /// marking and matched when refreshing, so renaming a row breaks the match with existing
        /// marks.
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            dgvInteriorOpenSpaceMarking.Rows.Clear();
            dgvInteriorOpenSpaceMarking.Rows.Add(new object[] { "Area", "Mark", "" });
            dgvInteriorOpenSpaceMarking.Rows.Add(new object[] { "Length", "Mark", "" });
            dgvInteriorOpenSpaceMarking.Rows.Add(new object[] { "Width", "Mark", "" });
            dgvInteriorOpenSpaceMarking.Rows.Add(new object[] { "Start Level", "Mark", "" });
            dgvInteriorOpenSpaceMarking.Rows.Add(new object[] { "End Level", "Mark", "" });
            dgvInteriorOpenSpaceMarking.Update();
            dgvInteriorOpenSpaceMarking.Columns[clMark.Name].Visible = !HighLightAll && !ForVerification;
        }
        private bool EntryIsValid(int _RowIndex)
        {

            return true;
        }
        /// <summary>
        /// Passes the row's description, the trimmed open-space name and the building key, the same
        /// values the mark branch stores in ObjFace, ObjValue2 and ObjValue4.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.InteriorOpenspace, dgvInteriorOpenSpaceMarking.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString()
                            , "", cboInterioropenspace.Text.Trim(), "", cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "", true, "");
        }
        /// <summary>
        /// Single dispatcher for grid clicks. Mark-column clicks toggle between marking and
        /// unmarking, and Highlight-column clicks toggle highlighting of one face.
        /// </summary>
        private void dgvInteriorOpenSpaceMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In HighLightAll mode, clicks in every column except Highlight are ignored.
            if (e.ColumnIndex != clHighlight.Index)
            {
                if (HighLightAll) return;
            }
            // A negative row index is a header click and is ignored.
            if (e.RowIndex < 0) { return; }
            else if (e.ColumnIndex == clMark.Index)
            {
                if (dgvInteriorOpenSpaceMarking.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // The second button is the default, so pressing Enter does not unmark by
                    // accident.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex);
                        dgvInteriorOpenSpaceMarking.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        // A marked row's Highlight cell is a button cell; swapping back to an
                        // empty read-only text cell returns the row to its unmarked appearance.
                        dgvInteriorOpenSpaceMarking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvInteriorOpenSpaceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvInteriorOpenSpaceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        // Raised after any mark or unmark so other code can see that the drawing's
                        // marks changed.
                        CommonFunction.ObjectMarked = true;
                    }
                    else { return; }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }
                    if (string.IsNullOrEmpty(cboInterioropenspace.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Number of interior open space", Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                    Int32 _Retval = 0;
                    // Brings the drawing forward for the user to pick geometry, then fills the
                    // marking context for this face before calling Mark.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.InteriorOpenspace;
                    _Project.ObjFace = dgvInteriorOpenSpaceMarking.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    // ObjDir carries the open-space count typed in the box, not a direction.
                    _Project.ObjDir = txtIntopenSpaceNumber.Text;
                    _Project.ObjValue2 = cboInterioropenspace.Text.Trim();
                    _Project.ObjValue3 = "";
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    DrawingColors _MarkingColor = DrawingColors.Red;
                    _Project.MarkingColor = _MarkingColor;
                    // Only the Area face asks for a closed polyline boundary; the linear and level
                    // faces are marked as open lines.
                    if (_Project.ObjFace == "Area")
                    {
                        _Project.ClosePLineboundary = true;
                    }
                    else
                    {
                        _Project.ClosePLineboundary = false;
                    }
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // A non-zero result means a mark was stored, so the grid is refreshed to show
                    // Unmark and the highlight button for that row.
                    _Retval = _Project.Mark();
                    if (_Retval != 0)
                    {
                        ShowMarkedDetailstoGrid();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;

                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Flips the caption first and derives the action from the new caption. A cell
                // showing the highlight caption changes to the unhighlight caption, which gives
                // _Highlight true, so the face is highlighted.
                dgvInteriorOpenSpaceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = (dgvInteriorOpenSpaceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                bool _Highlight = (dgvInteriorOpenSpaceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                _Project.Highlight(DrawingObjectType.InteriorOpenspace, dgvInteriorOpenSpaceMarking.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), _Highlight
                    , "", cboInterioropenspace.Text, "", cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                // After the highlight state changes, the drawing is shown again and grouped and
                // zoomed.
                _Project.CadObj.GroupAndZoom();
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        /// <summary>
        /// Returns without changing anything unless at least one row shows Unmark. Otherwise it
        /// flips the button caption and applies the resulting state to every marked row.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool _MarkObj = false;
            foreach (DataGridViewRow dr in dgvInteriorOpenSpaceMarking.Rows)
            {
                if (dr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _MarkObj = true;
                }
            }
            if (!_MarkObj) { return; }
            btnHighlight.Text = (btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption);
            bool _Highlight = (btnHighlight.Text == Global.HighlightAllCaption ? false : true);
            foreach (DataGridViewRow dr in dgvInteriorOpenSpaceMarking.Rows)
            {
                if (dr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    // The call passes an empty face, so every marked row repeats the same call;
                    // only each row's caption differs.
                    _Project.Highlight(DrawingObjectType.InteriorOpenspace, "", _Highlight, "", cboInterioropenspace.Text.Trim(), "", cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                    dr.Cells[clHighlight.Name].Value = (_Highlight ? Global.UnHighlightCaption : Global.HighlightCaption);
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Highlight All runs after the form is visible rather than in Load, so in HighLightAll
        /// mode the marks appear highlighted on opening.
        /// </summary>
        private void frmMarkInteriorOpenSpace_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        /// <summary>
        /// Gives focus back to the CAD application window, maximized, whenever this form closes.
        /// </summary>
        private void frmMarkInteriorOpenSpace_FormClosing(object sender, FormClosingEventArgs e)
        {
            GarmeDor.AutoPlan.CADLibrary.Base.ActivateWindow(GarmeDor.AutoPlan.CADLibrary.Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.Maximize);
        }

        private void CboInterioropenspace_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboInterioropenspace, (cboInterioropenspace.Text));
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        /// <summary>
        /// The null check skips events raised while the data source is bound before any row is
        /// selected.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);
            if (cboBuilding.SelectedValue == null) { return; }
            // Buildings with stored marks restore their count and list; others start with an empty
            // count and no open spaces.
            bool _IsMarked = ClsMarkCommonFunctions.IsMarkedObjectCount(DrawingObjectType.InteriorOpenspace, cboBuilding.SelectedValue.ToString(), _Project, "", "", "", "");

            if (_IsMarked)
            {
                txtIntopenSpaceNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.InteriorOpenspace, cboBuilding.SelectedValue.ToString()));
                txtIntopenSpaceNumber_Validated(null, new EventArgs());
            }
            else
            {
                txtIntopenSpaceNumber.Text = "";
                cboInterioropenspace.Items.Clear();
            }
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        /// <summary>
        /// Keeps only digits, then moves the caret to the end, because reassigning Text would
        /// otherwise reset the caret position while the user types.
        /// </summary>
        private void txtIntopenSpaceNumber_TextChanged(object sender, EventArgs e)
        {
            txtIntopenSpaceNumber.Text = CommonFunction.Validations(AllowedCharacterSet.Numbers_Only, txtIntopenSpaceNumber, txtIntopenSpaceNumber.Text);
            txtIntopenSpaceNumber.SelectionStart = txtIntopenSpaceNumber.Text.Length;
            if (txtIntopenSpaceNumber.Text != "")
            {
                // A count of N fills the combo with "Interior Openspace 1" to N and selects the
                // first; "3" gives three items. MaxLength 4 caps N at 9999.
                int _Number = CommonFunction.IntVal(txtIntopenSpaceNumber.Text);
                if (_Number > 0)
                {
                    cboInterioropenspace.Items.Clear();
                    for (int i = 1; i <= _Number; i++)
                    {
                        cboInterioropenspace.Items.Add("Interior Openspace " + i.ToString());
                    }
                    cboInterioropenspace.Text = "Interior Openspace 1";
                }
                else
                {
                    // Zero is rejected: the list and the box are cleared and focus returns to the
                    // box for a new value.
                    cboInterioropenspace.Items.Clear();
                    cboInterioropenspace.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Interior Openspace cannot be Zero", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtIntopenSpaceNumber.Clear();
                    txtIntopenSpaceNumber.Focus();
                }
            }
        }

        /// <summary>
        /// Runs the same rebuild as TextChanged; FillCombos and the building handler call it
        /// directly after setting the count.
        /// </summary>
        private void txtIntopenSpaceNumber_Validated(object sender, EventArgs e)
        {
            if (txtIntopenSpaceNumber.Text != "")
            {
                int _Number = CommonFunction.IntVal(txtIntopenSpaceNumber.Text);
                if (_Number > 0)
                {
                    cboInterioropenspace.Items.Clear();
                    for (int i = 1; i <= _Number; i++)
                    {
                        cboInterioropenspace.Items.Add("Interior Openspace " + i.ToString());
                    }
                    cboInterioropenspace.Text = "Interior Openspace 1";
                }
                else
                {
                    cboInterioropenspace.Items.Clear();
                    cboInterioropenspace.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Interior Openspace cannot be Zero", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtIntopenSpaceNumber.Clear();
                    txtIntopenSpaceNumber.Focus();
                }
            }
        }
    }
}
