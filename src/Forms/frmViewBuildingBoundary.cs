/*
 * Shows the area of every marked floor boundary, grouped by building, in a read-only grid at the
 * top right of the screen. Load sets the current verification item, passes itself to
 * CommonFunction.CloseMarkingForms and writes headers with the area unit. The grid is filled only
 * on Shown. The CAD object of _Project measures each area, and its temporary line is removed right
 * after.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewBuildingBoundary : Form
    {
        public ProjectMarkDetail _Project;

        public string ProjectPath { get; set; }

        public frmViewBuildingBoundary()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        private void frmViewBuildingBoundary_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);
            // Aligns the right edge with the working area. For example, a 1920-pixel area and a
            // 557-pixel form give x = 1363, y = 50.
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width, 50);
            string[] _Headers = { "Building Name", "Floor Name", "Floor Boundary Area (" + CommonFunction.UnitForArea + ")" };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvBuildingBoundary, _Headers);
        }

        private void frmViewBuildingBoundary_Shown(object sender, EventArgs e)
        {
            FillGridDetails();
        }

        /// <summary>
        /// One row per marked floor boundary, buildings in the order of the building list and
        /// floors by level. frmMarkBuildingBoundary stores the building key in ObjValue4, the
        /// floor name in ObjectDir and the floor level in ObjectFace.
        /// </summary>
        private void FillGridDetails()
        {
            // Stays disabled until every boundary has been measured.
            btnClose.Enabled = false;
            dgvBuildingBoundary.Rows.Clear();

            _Project.ObjType = DrawingObjectType.FloorBoundary;
            DataTable _DtMarks = _Project.GetMarkObjDetails();
            if (_DtMarks != null && _DtMarks.Rows.Count > 0)
            {
                string[] _BuildingKeys;
                // Names and keys are parallel arrays, so index i pairs a key with its display
                // name.
                string[] _BuildingNames = ConnectedBuildingFunctions.GetBuildingList(true, true, out _BuildingKeys);
                for (int i = 0; i < _BuildingKeys.Length; i++)
                {
                    _DtMarks.DefaultView.RowFilter = "ObjValue4='" + _BuildingKeys[i].Replace("'", "''") + "'";
                    // The copy gets the extra LevelOrder column, and _DtMarks is left unchanged.
                    DataTable _DtFloors = _DtMarks.DefaultView.ToTable();
                    _DtFloors.Columns.Add("LevelOrder", typeof(double));
                    foreach (DataRow _Row in _DtFloors.Rows)
                    {
                        // Levels are text but sort as numbers. For example, "10", "2" and "-1"
                        // come out as -1, 2, 10, where a text sort would give "-1", "10", "2".
                        _Row["LevelOrder"] = CommonFunction.Val(_Row["ObjectFace"].ToString());
                    }
                    _DtFloors.DefaultView.Sort = "LevelOrder";

                    foreach (DataRowView _Floor in _DtFloors.DefaultView)
                    {
                        VerifyInfo _Info = _Project.CadObj.VerifyArea(_Floor["ObjHandle"].ToString());
                        double _Area = CommonFunction.GetAreaInSqMeter(_Info.Area, CommonFunction.DRAWING_UNIT);
                        // Removes the line drawn for the measurement, so it does not stay in the
                        // drawing.
                        _Project.CadObj.RemoveDrawnLine(_Info.Handle);
                        dgvBuildingBoundary.Rows.Add(_BuildingNames[i], _Floor["ObjectDir"].ToString(), CommonFunction.ToRoundingString(_Area));
                    }
                }
            }
            btnClose.Enabled = true;
        }

        /// <summary>
        /// A building name is shown only on its first row, so its floors read as one group.
        /// </summary>
        private void dgvBuildingBoundary_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the shown text is blanked, and the cell Value keeps the name, so the next row
            // still compares against it. For example, rows A, A, B show as A, blank, B.
            if (e.ColumnIndex == 0 && e.RowIndex > 0 && Convert.ToString(dgvBuildingBoundary[0, e.RowIndex - 1].Value) == Convert.ToString(e.Value))
            {
                e.Value = "";
                e.FormattingApplied = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }
    }
}
