/*
 * Shows a one-row grid for the layout site and lets the user mark, unmark and highlight its
 * outline in the drawing through a shared ProjectMarkDetail. Load adds the row and fills it from
 * the stored marks, and each mark or unmark rebuilds it through ShowMarkedDetailstoGrid. A row
 * counts as marked when its Mark cell reads "Unmark"; the highlight actions touch only such rows.
 * With HighLightAll set, the Mark column is hidden, mark clicks are ignored and Shown runs
 * Highlight All once.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using Base = GarmeDor.AutoPlan.CADLibrary.Base;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    /// <summary>
    /// Marks the boundary of the whole layout as one closed outline (ObjectType _Layout_Site,
    /// ObjectFace "Layout Site").
    /// </summary>
    public partial class frmMarkLayoutSite : Form
    {
        /// <summary>
        /// Public so a caller can supply its own instance before showing the form; settings such as
        /// ObjType stay on it between handlers, so each action sets ObjType again before use.
        /// </summary>
        public ProjectMarkDetail _Project;

        public bool HighLightAll { get; set; }

        public frmMarkLayoutSite()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        private void frmMarkLayoutSite_Load(object sender, EventArgs e)
        {
            CommonFunction.CloseMarkingForms(this);
            // Docks the form to the right edge of the primary working area, 50 pixels down: a
            // 1920-pixel-wide area and a form W wide give x = 1920 − W.
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width, 50);
            // The description text is also the ObjectFace key used to find this row's marks and
            // passed to Mark, RemoveMarkedItems and Highlight.
            dgvLayoutSite.Rows.Add("Layout Site", "Mark", "");
            dgvLayoutSite.Columns[clMark.Name].Visible = !HighLightAll;
            ShowMarkedDetailstoGrid();
        }

        private void ShowMarkedDetailstoGrid()
        {
            _Project.ObjType = DrawingObjectType._Layout_Site;
            DataTable _DtMarks = _Project.GetMarkObjDetails();
            foreach (DataGridViewRow _Row in dgvLayoutSite.Rows)
            {
                // The count check skips Select on an empty table; for the row "Layout Site" the
                // filter is ObjectFace='Layout Site', and any hit shows the row as marked.
                MarkingGridRow.ShowMarked(_Row, clMark.Name, clHighlight.Name, _DtMarks.Rows.Count > 0 && _DtMarks.Select("ObjectFace='" + _Row.Cells[clDescription.Name].Value + "'").Length > 0);
            }
        }

        private void dgvLayoutSite_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataGridViewRow _Row = dgvLayoutSite.Rows[e.RowIndex];
            string _Face = _Row.Cells[clDescription.Name].Value.ToString();

            if (e.ColumnIndex == clMark.Index && !HighLightAll)
            {
                if (_Row.Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    // Anything but Yes leaves the mark, the grid and ObjectMarked as they were; No
                    // is the default button.
                    if (CommonFunction.MessageBoxDialogResult != DialogResult.Yes)
                        return;
                    _Project.RemoveMarkedItems(DrawingObjectType._Layout_Site, _Face, _RemoveCAD: true);
                }
                else
                {
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType._Layout_Site;
                    _Project.ObjFace = _Face;
                    // All mark settings are written just before Mark so values left on the shared
                    // _Project by another action are not reused.
                    _Project.ClosePLineboundary = true;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    _Project.ColorIndex = 1;
                    _Project.Mark();
                }
                ShowMarkedDetailstoGrid();
                _Project.CadObj.ShowDrawingFile(this.Handle);
                // Set after either branch, whether or not anything was actually marked or removed.
                CommonFunction.ObjectMarked = true;
            }
            else if (e.ColumnIndex == clHighlight.Index && _Row.Cells[clMark.Name].Value.ToString() == "Unmark")
            {
                // The caption flips first and decides the call below: a cell reading
                // HighlightCaption becomes UnHighlightCaption and passes true.
                _Row.Cells[clHighlight.Name].Value = _Row.Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                _Project.Highlight(DrawingObjectType._Layout_Site, _Face, _Row.Cells[clHighlight.Name].Value.ToString() == Global.UnHighlightCaption);
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        private void btnHighlight_Click(object sender, EventArgs e)
        {
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool _Highlight = btnHighlight.Text == Global.UnHighlightAllCaption;
            _Project.Highlight(DrawingObjectType._Layout_Site, "", _Highlight);
            foreach (DataGridViewRow _Row in dgvLayoutSite.Rows)
            {
                if (_Row.Cells[clMark.Name].Value.ToString() == "Unmark")
                    _Row.Cells[clHighlight.Name].Value = _Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
            }
            _Project.CadObj.ShowDrawingFile(this.Handle);
            _Project.CadObj.GroupAndZoom();
        }

        private void frmMarkLayoutSite_Shown(object sender, EventArgs e)
        {
            // Runs after Load has filled the grid, so the row captions are updated along with the
            // drawing.
            if (HighLightAll)
                btnHighlight_Click(btnHighlight, new EventArgs());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing view is released before Close; FormClosing then activates the
            // Base.AppCaption window maximized.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        private void frmMarkLayoutSite_FormClosing(object sender, FormClosingEventArgs e)
        {
            Base.ActivateWindow(Base.AppCaption, FormWindowState.Maximized);
        }
    }
}
