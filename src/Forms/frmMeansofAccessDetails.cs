/*
 * Lets the user edit the site's means of access in a grid. Load hands the detail object and grid
 * to ProjectDetailsGrid.LoadIntoGrid and keeps the table it returns, which Save passes back with
 * the name and code columns, the "M" prefix and the label. Before a row is deleted,
 * RefuseDeletingMarked is asked whether a MeansOfAccess mark still uses that row's code, and its
 * answer cancels the delete.
 */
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
            // _Project is public, so a caller may replace it before the grid is used; the delete
            // check reads whatever it holds at that moment.
            _Project = new ProjectMarkDetail();
        }

        private void frmMeansofAccessDetails_Load(object sender, EventArgs e)
        {
            // The returned table is kept because btnSave_Click passes this same table back to
            // Save.
            _DtMeans = ProjectDetailsGrid.LoadIntoGrid(_MeansofAccessDetail, dgvMeansofAccessDetails);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ProjectDetailsGrid.Save(_MeansofAccessDetail, _DtMeans, dgvMeansofAccessDetails, "MeansofAccessName", "MeansofAccessCode", "M", "Means of Access", this.Text);
        }

        private void dgvMeansofAccessDetails_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Convert.ToString gives an empty string for a null or DBNull code cell.
            e.Cancel = ProjectDetailsGrid.RefuseDeletingMarked(_Project, DrawingObjectType.MeansOfAccess, Convert.ToString(e.Row.Cells[clMeansofAccessCode.Name].Value),
                "Means of Access", e.Row.Cells[clMeansofAccessName.Name].Value, this.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
