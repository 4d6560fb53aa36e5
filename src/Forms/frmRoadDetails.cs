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
            _DtRoads = _RoadDetail.Get(Global.DrawingFilePath + _RoadDetail.FileName, "");
            if (_DtRoads == null || _DtRoads.Columns.Count == 0)
            {
                _RoadDetail.Create(Global.DrawingFilePath + _RoadDetail.FileName, "");
                _DtRoads = _RoadDetail.Data;
            }
            foreach (DataGridViewColumn _Column in dgvRoadDetails.Columns)
            {
                if (!_DtRoads.Columns.Contains(_Column.DataPropertyName))
                    _DtRoads.Columns.Add(_Column.DataPropertyName);
            }

            FillComboColumn(clRoadClassification, new RoadClassification());
            FillComboColumn(clRoadCategory, new RoadCategory());

            dgvRoadDetails.AutoGenerateColumns = false;
            dgvRoadDetails.DataSource = _DtRoads;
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

        /// <summary>
        /// Every road needs a unique name. New roads get the next free code R1, R2, ...; the
        /// codes of saved roads never change, so their marks stay linked.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvRoadDetails.EndEdit();
            foreach (DataRow _Row in _DtRoads.Select())
            {
                _Row["NameofRoad"] = _Row["NameofRoad"].ToString().Trim();
                if (_Row["NameofRoad"].ToString() == "")
                {
                    CommonFunction.ShowMessageBox("Please enter the Name of Road", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    return;
                }
            }
            int _LastCode = 0;
            foreach (DataRow _Row in _DtRoads.Select())
            {
                string _Name = _Row["NameofRoad"].ToString();
                if (_DtRoads.Select("NameofRoad='" + _Name.Replace("'", "''") + "'").Length > 1)
                {
                    CommonFunction.ShowMessageBox("Road " + _Name + " is entered more than once", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    return;
                }
                string _Code = _Row["RoadDetailsCode"].ToString();
                if (_Code.StartsWith("R"))
                    _LastCode = Math.Max(_LastCode, CommonFunction.IntVal(_Code.Substring(1)));
            }
            foreach (DataRow _Row in _DtRoads.Select("RoadDetailsCode is null or RoadDetailsCode=''"))
            {
                _Row["RoadDetailsCode"] = "R" + (++_LastCode).ToString();
            }
            _DtRoads.AcceptChanges();
            _RoadDetail.Save(_DtRoads, Global.DrawingFilePath + _RoadDetail.FileName);
            CommonFunction.ShowMessageBox("Road Details saved", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
        }

        /// <summary>
        /// A road that is already marked in the drawing cannot be removed here; it must be
        /// unmarked first.
        /// </summary>
        private void dgvRoadDetails_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            string _Code = Convert.ToString(e.Row.Cells[clRoadDetailsCode.Name].Value);
            if (_Code == "")
                return;
            _Project.ObjType = DrawingObjectType.ROAD;
            DataTable _DtMarks = _Project.GetMarkObjDetails();
            if (_DtMarks != null && _DtMarks.Rows.Count > 0 && _DtMarks.Select("ObjValue2='" + _Code.Replace("'", "''") + "'").Length > 0)
            {
                CommonFunction.ShowMessageBox("Road " + e.Row.Cells[clNameofRoad.Name].Value + " is marked. Unmark it before removing", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                e.Cancel = true;
            }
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
