using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    /// <summary>
    /// Shows an image captured by frmLocateSitePDFViewer, found at SiteLocationTempFilePath +
    /// SiteLocationTempFileName + SiteLocationFileExt. With LocateSite, Save keeps it as the
    /// site location file SiteLocationFilePath + SiteLocationFileName + SiteLocationFileExt.
    /// </summary>
    public partial class frmPictureBoxView : Form
    {
        public bool LocateSite { get; set; }
        public string SiteLocationFilePath { get; set; }
        public string SiteLocationFileName { get; set; }
        public string SiteLocationFileExt { get; set; }
        public string SiteLocationTempFilePath { get; set; }
        public string SiteLocationTempFileName { get; set; }

        public frmPictureBoxView()
        {
            InitializeComponent();
        }

        private string TempFile
        {
            get { return SiteLocationTempFilePath + SiteLocationTempFileName + SiteLocationFileExt; }
        }

        private void frmPictureBoxView_Load(object sender, EventArgs e)
        {
            btnSave.Visible = LocateSite;
            // The image is copied out of the file, so the file stays free to be copied or
            // replaced while it is shown.
            using (Image _Image = Image.FromFile(TempFile))
            {
                picImage.Image = new Bitmap(_Image);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            File.Copy(TempFile, SiteLocationFilePath + SiteLocationFileName + SiteLocationFileExt, true);
            CommonFunction.ShowMessageBox("Site Location saved", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
