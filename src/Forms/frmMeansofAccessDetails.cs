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
    /// Enters the means of access to the site (MeansofAccessDetail in the project folder).
    /// frmMarkMeansOfAccess lists them, and its marks keep the MeansofAccessCode in ObjValue2.
    /// </summary>
    public partial class frmMeansofAccessDetails : Form
    {
        public ProjectMarkDetail _Project;

        private MeansofAccessDetail _MeansofAccessDetail = new MeansofAccessDetail();
        private DataTable _DtMeans;

        public frmMeansofAccessDetails()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        private void frmMeansofAccessDetails_Load(object sender, EventArgs e)
        {
            _DtMeans = _MeansofAccessDetail.Get(Global.DrawingFilePath + _MeansofAccessDetail.FileName, "");
            if (_DtMeans == null || _DtMeans.Columns.Count == 0)
            {
                _MeansofAccessDetail.Create(Global.DrawingFilePath + _MeansofAccessDetail.FileName, "");
                _DtMeans = _MeansofAccessDetail.Data;
            }
            foreach (DataGridViewColumn _Column in dgvMeansofAccessDetails.Columns)
            {
                if (!_DtMeans.Columns.Contains(_Column.DataPropertyName))
                    _DtMeans.Columns.Add(_Column.DataPropertyName);
            }

            dgvMeansofAccessDetails.AutoGenerateColumns = false;
            dgvMeansofAccessDetails.DataSource = _DtMeans;
        }

        /// <summary>
        /// Every means of access needs a unique name. New ones get the next free code M1, M2, ...;
        /// saved codes never change, so their marks stay linked.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvMeansofAccessDetails.EndEdit();
            foreach (DataRow _Row in _DtMeans.Select())
            {
                _Row["MeansofAccessName"] = _Row["MeansofAccessName"].ToString().Trim();
                if (_Row["MeansofAccessName"].ToString() == "")
                {
                    CommonFunction.ShowMessageBox("Please enter the Name of Means of Access", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    return;
                }
            }
            int _LastCode = 0;
            foreach (DataRow _Row in _DtMeans.Select())
            {
                string _Name = _Row["MeansofAccessName"].ToString();
                if (_DtMeans.Select("MeansofAccessName='" + _Name.Replace("'", "''") + "'").Length > 1)
                {
                    CommonFunction.ShowMessageBox("Means of Access " + _Name + " is entered more than once", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    return;
                }
                string _Code = _Row["MeansofAccessCode"].ToString();
                if (_Code.StartsWith("M"))
                    _LastCode = Math.Max(_LastCode, CommonFunction.IntVal(_Code.Substring(1)));
            }
            foreach (DataRow _Row in _DtMeans.Select("MeansofAccessCode is null or MeansofAccessCode=''"))
            {
                _Row["MeansofAccessCode"] = "M" + (++_LastCode).ToString();
            }
            _DtMeans.AcceptChanges();
            _MeansofAccessDetail.Save(_DtMeans, Global.DrawingFilePath + _MeansofAccessDetail.FileName);
            CommonFunction.ShowMessageBox("Means of Access Details saved", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
        }

        /// <summary>
        /// A means of access that is already marked in the drawing cannot be removed here; it
        /// must be unmarked first.
        /// </summary>
        private void dgvMeansofAccessDetails_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            string _Code = Convert.ToString(e.Row.Cells[clMeansofAccessCode.Name].Value);
            if (_Code == "")
                return;
            _Project.ObjType = DrawingObjectType.MeansOfAccess;
            DataTable _DtMarks = _Project.GetMarkObjDetails();
            if (_DtMarks != null && _DtMarks.Rows.Count > 0 && _DtMarks.Select("ObjValue2='" + _Code.Replace("'", "''") + "'").Length > 0)
            {
                CommonFunction.ShowMessageBox("Means of Access " + e.Row.Cells[clMeansofAccessName.Name].Value + " is marked. Unmark it before removing", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                e.Cancel = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
