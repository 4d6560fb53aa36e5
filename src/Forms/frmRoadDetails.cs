using System;
using System.Data;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    /// <summary>
    /// Enters the roads abutting the site (RoadDetail in the project folder). frmMarkRoad,
    /// frmMarkLayoutRoad and frmMarkMeansOfAccess list these roads, and the road marks keep the
    /// RoadDetailsCode in ObjValue2.
    /// </summary>
    public partial class frmRoadDetails : Form
    {
        public ProjectMarkDetail _Project;

        private RoadDetail _RoadDetail = new RoadDetail();
        private DataTable _DtRoads;

        public frmRoadDetails()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        private void frmRoadDetails_Load(object sender, EventArgs e)
        {
            FillComboColumn(clRoadClassification, new RoadClassification());
            FillComboColumn(clRoadCategory, new RoadCategory());
            _DtRoads = ProjectDetailsGrid.LoadIntoGrid(_RoadDetail, dgvRoadDetails);
        }

        /// <summary>
        /// Lists the rule set's types (TypeName stored, DisplayName shown) in a combo column; the
        /// column stays empty when the rule set has no such list.
        /// </summary>
        private static void FillComboColumn(DataGridViewComboBoxColumn _Column, GarmeDor.AutoPlan.DL.XML.Base _Types)
        {
            DataTable _Dt = _Types.Get(Global.DataRuleSetPath + _Types.FileName, "");
            if (_Dt != null && _Dt.Rows.Count > 0 && _Dt.Columns.Contains("TypeName") && _Dt.Columns.Contains("DisplayName"))
            {
                // The lists spell the column Displayname or DisplayName; the table's own spelling
                // is bound.
                _Column.ValueMember = _Dt.Columns["TypeName"].ColumnName;
                _Column.DisplayMember = _Dt.Columns["DisplayName"].ColumnName;
                _Column.DataSource = _Dt;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ProjectDetailsGrid.Save(_RoadDetail, _DtRoads, dgvRoadDetails, "NameofRoad", "RoadDetailsCode", "R", "Road", this.Text);
        }

        private void dgvRoadDetails_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = ProjectDetailsGrid.RefuseDeletingMarked(_Project, DrawingObjectType.ROAD, Convert.ToString(e.Row.Cells[clRoadDetailsCode.Name].Value),
                "Road", e.Row.Cells[clNameofRoad.Name].Value, this.Text);
        }

        /// <summary>
        /// A stored classification or category missing from the rule set's list is kept as it is
        /// instead of raising an error for the cell.
        /// </summary>
        private void dgvRoadDetails_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
