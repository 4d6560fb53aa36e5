/*
 * Marks each named site of a layout as one closed outline in the drawing, with a single grid row
 * that shows whether the site in the name box is already marked. On load the name list is filled
 * from the stored site marks, and the name box's TextChanged event refreshes the row. A row click
 * marks the site, or unmarks it after confirmation, and then re-reads the marks. As in the other
 * marking forms, one shared ProjectMarkDetail carries the type, face and name into each call.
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
    /// Marks each site (plot) of a layout as one closed outline (ObjectType _Individual_Site,
    /// ObjectFace "Individual Site", ObjValue2 the site name).
    /// </summary>
    public partial class frmMarkIndividualSite : Form
    {
        /// <summary>
        /// Shared by every query and mark on this form, so ObjType is set again before each use.
        /// </summary>
        public ProjectMarkDetail _Project;

        /// <summary>
        /// When true, the Mark column is hidden and Shown highlights all sites at once.
        /// </summary>
        public bool HighLightAll { get; set; }

        /// <summary>
        /// Used as both the grid description and the stored face, so marking, removing and
        /// highlighting all match the same face.
        /// </summary>
        private const string SiteFace = "Individual Site";

        public frmMarkIndividualSite()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        private void frmMarkIndividualSite_Load(object sender, EventArgs e)
        {
            CommonFunction.CloseMarkingForms(this);
            // Places the form at the right edge of the primary screen's working area, 50 pixels
            // from the top.
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width, 50);
            cboSiteName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            // The single row holds the description, the Mark caption and an empty highlight cell.
            dgvIndividualSite.Rows.Add(SiteFace, "Mark", "");
            dgvIndividualSite.Columns[clMark.Name].Visible = !HighLightAll;
            // The grid is not refreshed here directly. Setting the name below fires
            // cboSiteName_TextChanged, which updates row 0, so the row has to be added first.
            FillSiteNames();
        }

        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Lists the sites already marked, the last one selected; with none, starts at "Site 1".
        /// A new name can be typed in.
        /// </summary>
        private void FillSiteNames()
        {
            cboSiteName.Items.Clear();
            DataTable _DtMarks = GetSiteMarks();
            if (_DtMarks.Rows.Count > 0)
            {
                // Keeps each site name once, in order of first appearance, so the last distinct
                // name is the one selected.
                foreach (DataRow _Row in _DtMarks.DefaultView.ToTable(true, "ObjValue2").Rows)
                    cboSiteName.Items.Add(_Row["ObjValue2"].ToString());
                cboSiteName.SelectedIndex = cboSiteName.Items.Count - 1;
            }
            else
            {
                cboSiteName.Text = "Site 1";
            }
        }

        private DataTable GetSiteMarks()
        {
            // Sets ObjType because the shared _Project may still hold another type.
            _Project.ObjType = DrawingObjectType._Individual_Site;
            return _Project.GetMarkObjDetails();
        }

        private void ShowMarkedDetailstoGrid()
        {
            DataTable _DtMarks = GetSiteMarks();
            DataGridViewRow _Row = dgvIndividualSite.Rows[0];
            // Matches by name only, with quotes doubled for the filter syntax.
            MarkingGridRow.ShowMarked(_Row, clMark.Name, clHighlight.Name, _DtMarks.Rows.Count > 0 && _DtMarks.Select("ObjValue2='" + cboSiteName.Text.Trim().Replace("'", "''") + "'").Length > 0);
        }

        private void dgvIndividualSite_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataGridViewRow _Row = dgvIndividualSite.Rows[e.RowIndex];
            // The trimmed name is used for both marking and matching, so "Site 1 " and "Site 1"
            // are treated as one site.
            string _SiteName = cboSiteName.Text.Trim();

            if (e.ColumnIndex == clMark.Index && !HighLightAll)
            {
                if (_Row.Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult != DialogResult.Yes)
                        return;
                    // Removes the stored mark and its drawing entities for this face and name.
                    _Project.RemoveMarkedItems(DrawingObjectType._Individual_Site, SiteFace, "", _SiteName, _RemoveCAD: true);
                }
                else
                {
                    if (_SiteName == "")
                    {
                        CommonFunction.ShowMessageBox("Please enter the " + lblSiteName.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType._Individual_Site;
                    _Project.ObjFace = SiteFace;
                    _Project.ObjValue2 = _SiteName;
                    // A site is stored as a closed outline in colour index 3.
                    _Project.ClosePLineboundary = true;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    _Project.ColorIndex = 3;
                    _Project.Mark();
                }
                ShowMarkedDetailstoGrid();
                _Project.CadObj.ShowDrawingFile(this.Handle);
                CommonFunction.ObjectMarked = true;
            }
            else if (e.ColumnIndex == clHighlight.Index && _Row.Cells[clMark.Name].Value.ToString() == "Unmark")
            {
                // The caption names the next action. After this toggle, the unhighlight caption
                // means the site is now highlighted.
                _Row.Cells[clHighlight.Name].Value = _Row.Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                _Project.Highlight(DrawingObjectType._Individual_Site, SiteFace, _Row.Cells[clHighlight.Name].Value.ToString() == Global.UnHighlightCaption, "", _SiteName);
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Highlights every marked site, not only the one selected.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool _Highlight = btnHighlight.Text == Global.UnHighlightAllCaption;
            // No site name is passed here, unlike the row handler. The row caption is updated only
            // if the selected site is marked.
            _Project.Highlight(DrawingObjectType._Individual_Site, SiteFace, _Highlight);
            DataGridViewRow _Row = dgvIndividualSite.Rows[0];
            if (_Row.Cells[clMark.Name].Value.ToString() == "Unmark")
                _Row.Cells[clHighlight.Name].Value = _Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
            _Project.CadObj.ShowDrawingFile(this.Handle);
            _Project.CadObj.GroupAndZoom();
        }

        private void cboSiteName_TextChanged(object sender, EventArgs e)
        {
            // Fires on every keystroke, so the row follows whatever name is typed.
            ShowMarkedDetailstoGrid();
        }

        private void frmMarkIndividualSite_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load has filled the row, so Highlight All can set its caption.
            if (HighLightAll)
                btnHighlight_Click(btnHighlight, new EventArgs());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing for this form before it closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        private void frmMarkIndividualSite_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Brings the main application window back, maximized, as the form closes.
            Base.ActivateWindow(Base.AppCaption, FormWindowState.Maximized);
        }
    }
}
