/*
 * Lists each road from the road details file and lets the user mark, unmark and highlight that
 * road's widening areas in the drawing through a shared ProjectMarkDetail. Each mark stores the
 * road's RoadDetailsCode in ObjValue2, and that code, not the road name, ties grid rows to stored
 * marks, removals and per-row highlights. After each mark or unmark the grid is rebuilt from
 * GetMarkObjDetails; a row whose Mark cell reads "Unmark" counts as marked. HighLightAll hides the
 * Mark column, ignores mark clicks and runs Highlight All once the form is shown.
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
    /// Marks the areas given up for widening each road of the road details, as closed outlines
    /// (ObjectType _Road_Widening_Area, ObjectFace "Road Widening Area", ObjValue2 the
    /// RoadDetailsCode). A road may have several areas; Unmark removes all of them.
    /// </summary>
    public partial class frmMarkRoadWideningArea : Form
    {
        public ProjectMarkDetail _Project;

        public bool HighLightAll { get; set; }

        /// <summary>
        /// One face shared by every road's areas; roads are told apart only by the code in
        /// ObjValue2.
        /// </summary>
        private const string WideningFace = "Road Widening Area";

        public frmMarkRoadWideningArea()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        private void frmMarkRoadWideningArea_Load(object sender, EventArgs e)
        {
            CommonFunction.CloseMarkingForms(this);
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width, 50);

            RoadDetail _RoadDetail = new RoadDetail();
            // The road list file is found by joining the drawing folder and the file name
            // directly.
            DataTable _DtRoads = _RoadDetail.Get(Global.DrawingFilePath + _RoadDetail.FileName, "");
            // On no roads the warning returns before the Mark column and grid are set up; the form
            // still opens with an empty grid, and Shown still runs Highlight All when HighLightAll
            // is set.
            if (_DtRoads == null || _DtRoads.Rows.Count == 0)
            {
                CommonFunction.ShowMessageBox("Add Road Details before Road Widening Area marking", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                return;
            }
            foreach (DataRow _Road in _DtRoads.Rows)
                dgvRoadWidening.Rows.Add(_Road["NameofRoad"].ToString(), _Road["RoadDetailsCode"].ToString(), "Mark", "");
            dgvRoadWidening.Columns[clMark.Name].Visible = !HighLightAll;
            ShowMarkedDetailstoGrid();
        }

        private void ShowMarkedDetailstoGrid()
        {
            _Project.ObjType = DrawingObjectType._Road_Widening_Area;
            DataTable _DtMarks = _Project.GetMarkObjDetails();
            foreach (DataGridViewRow _Row in dgvRoadWidening.Rows)
            {
                // Quotes in the code are doubled for the filter, so code R'1 gives
                // ObjValue2='R''1'; two roads with the same name stay apart because only the code
                // is compared.
                MarkingGridRow.ShowMarked(_Row, clMark.Name, clHighlight.Name, _DtMarks.Rows.Count > 0 && _DtMarks.Select("ObjValue2='" + _Row.Cells[clCode.Name].Value.ToString().Replace("'", "''") + "'").Length > 0);
            }
        }

        private void dgvRoadWidening_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataGridViewRow _Row = dgvRoadWidening.Rows[e.RowIndex];
            // Read from the hidden column; this same code goes to Mark, RemoveMarkedItems and
            // Highlight.
            string _Code = _Row.Cells[clCode.Name].Value.ToString();

            if (e.ColumnIndex == clMark.Index && !HighLightAll)
            {
                if (_Row.Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult != DialogResult.Yes)
                        return;
                    // Removes by the shared face and this road's code, so other roads' areas are
                    // not selected.
                    _Project.RemoveMarkedItems(DrawingObjectType._Road_Widening_Area, WideningFace, "", _Code, _RemoveCAD: true);
                }
                else
                {
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType._Road_Widening_Area;
                    _Project.ObjFace = WideningFace;
                    _Project.ObjValue2 = _Code;
                    _Project.ClosePLineboundary = true;
                    _Project.JoinPLine = false;
                    // MultiMark is true here, unlike the layout site form; ObjValue2 keeps this
                    // road's code on _Project after Mark returns.
                    _Project.MultiMark = true;
                    _Project.ColorIndex = 40;
                    _Project.Mark();
                }
                ShowMarkedDetailstoGrid();
                _Project.CadObj.ShowDrawingFile(this.Handle);
                CommonFunction.ObjectMarked = true;
            }
            else if (e.ColumnIndex == clHighlight.Index && _Row.Cells[clMark.Name].Value.ToString() == "Unmark")
            {
                _Row.Cells[clHighlight.Name].Value = _Row.Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                // The per-row call narrows to this road's code and passes true when the cell now
                // reads UnHighlightCaption.
                _Project.Highlight(DrawingObjectType._Road_Widening_Area, WideningFace, _Row.Cells[clHighlight.Name].Value.ToString() == Global.UnHighlightCaption, "", _Code);
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        private void btnHighlight_Click(object sender, EventArgs e)
        {
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool _Highlight = btnHighlight.Text == Global.UnHighlightAllCaption;
            // Unlike the per-row call, no road code is passed, only the shared face.
            _Project.Highlight(DrawingObjectType._Road_Widening_Area, WideningFace, _Highlight);
            foreach (DataGridViewRow _Row in dgvRoadWidening.Rows)
            {
                if (_Row.Cells[clMark.Name].Value.ToString() == "Unmark")
                    _Row.Cells[clHighlight.Name].Value = _Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
            }
            _Project.CadObj.ShowDrawingFile(this.Handle);
            _Project.CadObj.GroupAndZoom();
        }

        private void frmMarkRoadWideningArea_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so the rows exist when their captions are updated.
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

        private void frmMarkRoadWideningArea_FormClosing(object sender, FormClosingEventArgs e)
        {
            Base.ActivateWindow(Base.AppCaption, FormWindowState.Maximized);
        }
    }
}
