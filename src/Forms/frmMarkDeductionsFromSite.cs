/*
 * Lists the deduction types from the static data file and lets the user mark their areas in the
 * CAD drawing, unmark one or all of them, and highlight them. Load positions the form, fills one
 * row per type, then ShowMarkedDetailstoGrid turns the Unmark, Unmark All and Highlight cells into
 * buttons only for types that already have marked objects. The cell click handler dispatches by
 * column, and each action maps the row's description to a TypeName through ReadLayoutDeduction
 * before calling _Project. The text "Unmark All" in a row's cell is the shared signal, read by
 * btnHighlight_Click, that the row has marked objects.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;

using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.CADLibrary;
using Base = GarmeDor.AutoPlan.CADLibrary.Base;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkDeductionsFromSite : Form
    {
        /// <summary>
        /// Used by every mark, unmark and highlight call; the constructor creates one, and being a
        /// public field it can be replaced before the form loads.
        /// </summary>
        public ProjectMarkDetail _Project;

        /// <summary>
        /// Read in Load and Shown, so it must be set before the form is shown; it hides the marking
        /// columns and runs highlight-all on display.
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// Read once during Load by FormatGridForVerification.
        /// </summary>
        public bool ForVerification { get; set; }

        /// <summary>
        /// ShowAlways is set on it in Load.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();

        public frmMarkDeductionsFromSite()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        /// <summary>
        /// Runs after the rows are added, so the new Status column is appended last and its cells
        /// start empty.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvDeductionsFromSite.Columns[clMark.Name].Visible = false;

                DataGridViewTextBoxColumn _col = new DataGridViewTextBoxColumn();
                _col.Name = "clVerifyStatus";
                _col.HeaderText = "Status";
                _col.ReadOnly = true;

                dgvDeductionsFromSite.Columns.Add(_col);
            }
        }

        /// <summary>
        /// Order matters: rows must exist before ShowMarkedDetailstoGrid fills their action cells.
        /// The form is placed flush with the right edge of the primary working area, 50 pixels from
        /// the top; for example a working width of 1920 and a form width of 670 give X = 1250.
        /// </summary>
        private void frmMarkDeductionsFromSite_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);

            int _X = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int _Y = 50;
            this.Location = new Point(_X, _Y);

            AddDeductionAreaDetailsToGrid();
            ShowMarkedDetailstoGrid();
            FormatGridForVerification();
        }

        /// <summary>
        /// Casts the args to HandledMouseEventArgs and sets Handled, so a control wired to this
        /// handler ignores wheel scrolling; the cast throws for any other args type.
        /// </summary>
        private void combo_MouseWheel(
    object sender,
    MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// When the table is null or empty, the grid is not cleared and column visibility is left
        /// unchanged. Otherwise each DataRow adds one row: DisplayName as the description, "Mark"
        /// as the button caption and the other three cells empty.
        /// </summary>
        private void AddDeductionAreaDetailsToGrid()
        {
            LayoutDeduction _Ren = new LayoutDeduction();

            DataTable _Dt = _Ren.Get(Global.DataStaticFilePath + _Ren.FileName, "");

            if (_Dt != null && _Dt.Rows.Count > 0)
            {
                dgvDeductionsFromSite.Rows.Clear();

                if (_Dt != null && _Dt.Rows.Count > 0)
                {
                    foreach (DataRow row in _Dt.Rows)
                    {
                        dgvDeductionsFromSite.Rows.Add(new object[] { row["DisplayName"].ToString(), "Mark", "", "", "" });
                    }

                    // Leaves only the description and Highlight columns visible.
                    if (HighLightAll)
                    {
                        dgvDeductionsFromSite.Columns[clMark.Name].Visible = false;
                        dgvDeductionsFromSite.Columns[clUnmark.Name].Visible = false;
                        dgvDeductionsFromSite.Columns[clUnmarkAll.Name].Visible = false;
                    }
                    else
                    {
                        dgvDeductionsFromSite.Columns[clMark.Name].Visible = true;
                        dgvDeductionsFromSite.Columns[clUnmark.Name].Visible = true;
                        dgvDeductionsFromSite.Columns[clUnmarkAll.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// First pass resets every row's Mark caption and clears the other three cells as
        /// read-only; cells that are already button cells keep their type but lose their caption.
        /// Second pass installs fresh button cells for each type found among the drawing's marked
        /// objects.
        /// </summary>
        private void ShowMarkedDetailstoGrid()
        {
            for (int i = 0; i < dgvDeductionsFromSite.Rows.Count; i++)
            {
                dgvDeductionsFromSite.Rows[i].Cells[clMark.Name].Value = "Mark";
                dgvDeductionsFromSite.Rows[i].Cells[clUnmark.Name].Value = null;
                dgvDeductionsFromSite.Rows[i].Cells[clUnmark.Name].ReadOnly = true;

                dgvDeductionsFromSite.Rows[i].Cells[clUnmarkAll.Name].Value = null;
                dgvDeductionsFromSite.Rows[i].Cells[clUnmarkAll.Name].ReadOnly = true;

                dgvDeductionsFromSite.Rows[i].Cells[clHighlight.Name].Value = null;
                dgvDeductionsFromSite.Rows[i].Cells[clHighlight.Name].ReadOnly = true;
            }

            // GetMarkObjDetails is called only after ObjType is set to DeductionFromSiteObj on the
            // shared _Project.
            _Project.ObjType = DrawingObjectType.DeductionFromSiteObj;
            DataTable _DT = _Project.GetMarkObjDetails(); // Get marked items from drawing

            if (_DT != null && _DT.Rows.Count > 0)
            {
                for (int i = 0; i < dgvDeductionsFromSite.Rows.Count; i++)
                {
                    LayoutDeduction _OD = new LayoutDeduction();
                    _OD.ReadLayoutDeduction(Global.DataStaticFilePath, "", dgvDeductionsFromSite.Rows[i].Cells[clDescription.Name].Value.ToString());

                    // The filter stays on _DT's default view and is overwritten on each row; for a
                    // TypeName of X it reads ObjectFace='X'. ToTable copies only the matching
                    // rows.
                    _DT.DefaultView.RowFilter = "ObjectFace='" + _OD.TypeName + "'";

                    DataTable _D = _DT.DefaultView.ToTable();

                    if (_D.DefaultView.Count > 0) // if the item found in drawing then enable unmark, unmarkall and highlight
                    {
                        dgvDeductionsFromSite.Rows[i].Cells[clUnmark.Name] = new DataGridViewButtonCell();
                        dgvDeductionsFromSite.Rows[i].Cells[clUnmark.Name].Value = "Unmark";

                        dgvDeductionsFromSite.Rows[i].Cells[clUnmarkAll.Name] = new DataGridViewButtonCell();
                        dgvDeductionsFromSite.Rows[i].Cells[clUnmarkAll.Name].Value = "Unmark All";

                        dgvDeductionsFromSite.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvDeductionsFromSite.Rows[i].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }

        /// <summary>
        /// The description is mapped to a TypeName. A click on the Unmark column calls Unmark, and
        /// any other column calls RemoveMarkedItems with its trailing flag true. All the other
        /// filter arguments are blank.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex, int _ColumnIndex)
        {
            LayoutDeduction _OD = new LayoutDeduction();
            _OD.ReadLayoutDeduction(Global.DataStaticFilePath, "", dgvDeductionsFromSite.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString());

            if (_ColumnIndex == clUnmark.Index)
            {
                _Project.Unmark(DrawingObjectType.DeductionFromSiteObj, _OD.TypeName, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            }
            else
            {
                _Project.RemoveMarkedItems(DrawingObjectType.DeductionFromSiteObj, _OD.TypeName, String.Empty, String.Empty,
                                                                                String.Empty, String.Empty, String.Empty, String.Empty,
                                                                                String.Empty, String.Empty, String.Empty, String.Empty, "", "", "", "", "", true, "");
            }
        }

        /// <summary>
        /// With HighLightAll on, only the Highlight column responds. Header clicks (row -1) are
        /// ignored. An exception from any branch is caught and shown in a message box.
        /// </summary>
        private void dgvMarkDeductionsFromSite_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != clHighlight.Index)
                    if (HighLightAll)
                        return;

                if (e.RowIndex < 0) return;

                if (e.ColumnIndex == clMark.Index) // if Mark button
                {
                    int _Val = 0;

                    // The drawing is shown for this form's handle before marking and again after
                    // it. The grid is rebuilt only when Mark returns nonzero, but ObjectMarked is
                    // set either way.
                    _Project.CadObj.ShowDrawingFile(this.Handle);

                    _Project.ObjType = DrawingObjectType.DeductionFromSiteObj;

                    LayoutDeduction _OD = new LayoutDeduction();
                    _OD.ReadLayoutDeduction(Global.DataStaticFilePath, "", dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString());

                    _Project.ObjFace = _OD.TypeName;

                    // These settings are set on _Project right before Mark and are the same for
                    // every deduction type.
                    _Project.ClosePLineboundary = true;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = true;

                    _Val = _Project.Mark(); // Mark to the drawing

                    if (_Val != 0)
                        ShowMarkedDetailstoGrid();

                    _Project.CadObj.ShowDrawingFile(this.Handle);

                    CommonFunction.ObjectMarked = true;
                }

                if (e.ColumnIndex == clUnmark.Index) // if Unmark Button
                {
                    // The default button is the second one (No). The answer is read from
                    // CommonFunction.MessageBoxDialogResult, not from a return value.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, e.ColumnIndex);

                        // If RemainCount is false after a single unmark, the row's three cells
                        // become blank read-only text cells. The row then no longer holds "Unmark
                        // All", so highlight-all skips it. If it is true, the buttons stay.
                        if (!CommonFunction.RemainCount)
                        {
                            dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clUnmark.Name] = new DataGridViewTextBoxCell();
                            dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clUnmark.Name].Value = "";
                            dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clUnmark.Name].ReadOnly = true;

                            dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clUnmarkAll.Name] = new DataGridViewTextBoxCell();
                            dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clUnmarkAll.Name].Value = "";
                            dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clUnmarkAll.Name].ReadOnly = true;

                            dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                            dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        }

                        _Project.CadObj.ShowDrawingFile(this.Handle);

                        CommonFunction.ObjectMarked = true;
                    }
                }

                // Unlike Unmark, this branch always blanks the row's action cells after the
                // removal.
                if (e.ColumnIndex == clUnmarkAll.Index) // if UnmarkAll Button
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, e.ColumnIndex);

                        dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clUnmark.Name] = new DataGridViewTextBoxCell();
                        dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clUnmark.Name].Value = "";
                        dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clUnmark.Name].ReadOnly = true;

                        dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clUnmarkAll.Name] = new DataGridViewTextBoxCell();
                        dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clUnmarkAll.Name].Value = "";
                        dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clUnmarkAll.Name].ReadOnly = true;

                        dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;

                        _Project.CadObj.ShowDrawingFile(this.Handle);

                        CommonFunction.ObjectMarked = true;
                    }
                }

                if (e.ColumnIndex == clHighlight.Index)
                {
                    // Toggles the caption first, then derives the flag from the new caption.
                    // Example: HighlightCaption becomes UnHighlightCaption, so _Hide is true when
                    // it is passed to Highlight.
                    dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                    bool _Hide = dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;

                    LayoutDeduction _OD = new LayoutDeduction();
                    _OD.ReadLayoutDeduction(Global.DataStaticFilePath, "", dgvDeductionsFromSite.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString());

                    _Project.Highlight(DrawingObjectType.DeductionFromSiteObj, _OD.TypeName, _Hide, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.CadObj.GroupAndZoom();
                }
            }
            catch (Exception _Ex) { CommonFunction.ShowMessageBox(_Ex.Message.ToString()); }
        }

        /// <summary>
        /// Hides the drawing for this form's handle before closing; Close then raises FormClosing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        /// <summary>
        /// Nothing happens, not even a caption change, unless at least one row's Unmark All cell
        /// contains "Unmark All".
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool _Flag = false;

            foreach (DataGridViewRow dr in this.dgvDeductionsFromSite.Rows)
            {
                if (dr.Cells[clUnmarkAll.Name].Value != null && dr.Cells[clUnmarkAll.Name].Value.ToString().Contains("Unmark All"))
                    _Flag = true;
            }

            if (!_Flag)
                return;

            // Any caption other than HighlightAllCaption, including the designer's initial text if
            // it differs, switches to HighlightAllCaption with _Hide false.
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool _Hide = btnHighlight.Text == Global.HighlightAllCaption ? false : true;

            foreach (DataGridViewRow dr in this.dgvDeductionsFromSite.Rows)
            {
                if (dr.Cells[clUnmarkAll.Name].Value != null && dr.Cells[clUnmarkAll.Name].Value.ToString().Contains("Unmark All"))
                {
                    LayoutDeduction _OD = new LayoutDeduction();
                    _OD.ReadLayoutDeduction(Global.DataStaticFilePath, "", dr.Cells[clDescription.Name].Value.ToString());

                    _Project.Highlight(DrawingObjectType.DeductionFromSiteObj, _OD.TypeName, _Hide, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");

                    // Keeps each row's caption matching the all-state, so a later per-row click
                    // toggles from the right state.
                    dr.Cells[clHighlight.Name].Value = _Hide ? Global.UnHighlightCaption : Global.HighlightCaption;

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            // Zooms once after all the rows are processed rather than once per row.
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Simulates one highlight-all click after the form is displayed; it does nothing if no row
        /// has marked objects.
        /// </summary>
        private void frmMarkDeductionsFromSite_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
                btnHighlight_Click(btnHighlight, new EventArgs());
        }

        /// <summary>
        /// Restores the main application window whenever this form closes, however the close was
        /// started.
        /// </summary>
        private void frmMarkDeductionsFromSite_FormClosing(object sender, FormClosingEventArgs e)
        {
            Base.ActivateWindow(Base.AppCaption, Base.WindowState.SW_RESTORE);
        }
    }
}
