/*
 * Shows a master plan PDF in a viewer inside a panel and lets the user save a capture of that
 * panel as a PNG. The caller must set the path, name and extension properties before the form
 * loads, because Load builds the master plan path and a Temp folder path from them. Extract draws
 * the panel into a bitmap, crops it, saves the crop in the Temp folder under a tick-stamped name
 * and passes the names to a picture box dialog. Mouse drags on the panel record rectangles that
 * the panel's Paint handler outlines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using GarmeDor.AutoPlan.DL.Class;
using GarmeDor.AutoPlan.Library;
using GarmeDor.AutoPlan.Library.Class;
using PDFView;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmLocateSitePDFViewer : Form
    {
        #region Properties

        /// <summary>
        /// Paths are joined by plain concatenation, so the folder properties need a trailing
        /// separator and each extension is appended directly after its name.
        /// </summary>
        public string MasterPlanFileName { get; set; }
        public string MasterPlanFilePath { get; set; }
        public string MasterPlanFileExt { get; set; }
        public string SiteLocationFilePath { get; set; }
        public string SiteLocationFileName { get; set; }
        public string SiteLocationFileExt { get; set; }
        
        /// <summary>
        /// Empty until Load sets it to the Temp subfolder of SiteLocationFilePath.
        /// </summary>
        private string _SiteLocationTempFilePath = string.Empty;
        Point _StartPos;
        Point _CurrentPos;
        /// <summary>
        /// Finished drag rectangles in panel coordinates, kept for every repaint.
        /// </summary>
        List<Rectangle> _Rectangles = new List<Rectangle>();
        bool _Drawing = false;

        #endregion

        #region Constructor

        public frmLocateSitePDFViewer()
        {
            InitializeComponent();
        }

        #endregion

        #region EventHandler

        private void frmLocateSitePDFViewer_Resize(object sender, EventArgs e)
        {
            // Keeps the panel sized to the form with fixed margins: a form 600 wide and 500 high
            // gives a panel 585 by 427.
            pnlPDFContainer.Height = this.Height - 73;
            pnlPDFContainer.Width = this.Width - 15;
        }

        private void frmLocateSitePDFViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams handleParam = base.CreateParams;
                // Composited painting double-buffers the form and its children together, which
                // cuts flicker while the panel repaints during drags.
                handleParam.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED 
                return handleParam;
            }
        }

        private void frmLocateSitePDFViewer_Load(object sender, EventArgs e)
        {
            // SiteLocationFilePath must end with a path separator, because "Temp" is appended by
            // plain concatenation.
            _SiteLocationTempFilePath = SiteLocationFilePath + "Temp" + Path.DirectorySeparatorChar;
            PDFViewer pdfView = new PDFViewer();
            string masterPlanFile = MasterPlanFilePath + MasterPlanFileName + MasterPlanFileExt;
            if (File.Exists(masterPlanFile))
            {
                pdfView.FileName = masterPlanFile;
                pdfView.Dock = DockStyle.Fill;
            }
            // The viewer is added even when the file is missing, but then it gets no file name and
            // no Fill docking.
            pnlPDFContainer.Controls.Add(pdfView);
        }

        #endregion

        #region Event Handler

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnExtract_Click(object sender, EventArgs e)
        {
            // Used twice: once to shorten the captured bitmap and once to offset the crop.
            int heightOfMenu = 30;
            if (!Directory.Exists(_SiteLocationTempFilePath))
                Directory.CreateDirectory(_SiteLocationTempFilePath);

            // Adding the tick count gives each click its own file name, so earlier captures are
            // not overwritten.
            string filePath = _SiteLocationTempFilePath + SiteLocationFileName + DateTime.Now.Ticks.ToString() + SiteLocationFileExt;
            // For a 730 by 415 panel, the bitmap is 730 by 385 and the crop takes 355 rows
            // starting at row 31.
            Bitmap bmpScreenCapture = new Bitmap(pnlPDFContainer.Width, pnlPDFContainer.Height - heightOfMenu);
            pnlPDFContainer.DrawToBitmap(bmpScreenCapture, new Rectangle(Point.Empty, bmpScreenCapture.Size));
            Rectangle cropArea = new Rectangle(0, heightOfMenu + 1, bmpScreenCapture.Width, bmpScreenCapture.Height - heightOfMenu);
            Bitmap bmpCrop = new Bitmap(cropArea.Width, cropArea.Height);
            Graphics g = Graphics.FromImage(bmpCrop);
            g.DrawImage(bmpScreenCapture, new Rectangle(0, 0, bmpCrop.Width, bmpCrop.Height), cropArea, GraphicsUnit.Pixel);
            // Only saving and the dialog are guarded; a failure while creating or drawing the
            // bitmaps is not caught here.
            try
            {
                bmpCrop.Save(filePath, ImageFormat.Png);
                frmPictureBoxView frmPictureBoxView = new frmPictureBoxView();
                frmPictureBoxView.LocateSite = true;
                frmPictureBoxView.SiteLocationFilePath = SiteLocationFilePath;
                frmPictureBoxView.SiteLocationFileName = SiteLocationFileName;
                frmPictureBoxView.SiteLocationFileExt = SiteLocationFileExt;
                frmPictureBoxView.SiteLocationTempFilePath = _SiteLocationTempFilePath;
                // The dialog gets the tick-stamped base name, and the extension separately through
                // SiteLocationFileExt.
                frmPictureBoxView.SiteLocationTempFileName = Path.GetFileNameWithoutExtension(filePath);
                frmPictureBoxView.ShowDialog();
                frmPictureBoxView.Dispose();
            }
            catch
            {
                CommonFunction.ShowMessageBox("Oops...Something went wrong.", "Capturing Image");
            }
        }

        /// <summary>
        /// Toolbar buttons reuse the button handlers, so both paths behave the same.
        /// </summary>
        private void tbtnExtract_Click(object sender, EventArgs e)
        {
            btnExtract_Click(sender, e);
        }

        private void tbtnClose_Click(object sender, EventArgs e)
        {
            btnCancel_Click(sender, e);
        }

        private void pnlPDFContainer_MouseDown(object sender, MouseEventArgs e)
        {
            // Start and current positions are set together, so the red outline begins at zero
            // size.
            _CurrentPos = _StartPos = e.Location;
            _Drawing = true;
        }

        private void pnlPDFContainer_MouseMove(object sender, MouseEventArgs e)
        {
            // The position is tracked on every move, but the panel repaints only during a drag.
            _CurrentPos = e.Location;
            if (_Drawing)
                pnlPDFContainer.Invalidate();
        }

        private void pnlPDFContainer_MouseUp(object sender, MouseEventArgs e)
        {
            if (_Drawing)
            {
                _Drawing = false;
                Rectangle rect = getRectangle();
                // A click without movement gives zero width or height and is dropped.
                if (rect.Width > 0 && rect.Height > 0)
                    _Rectangles.Add(rect);
                pnlPDFContainer.Invalidate();
            }
        }

        /// <summary>
        /// Normalizes the drag so any direction gives a positive size: from (50,40) to (20,60)
        /// gives x 20, y 40, width 30, height 20.
        /// </summary>
        private Rectangle getRectangle()
        {
            return new Rectangle(Math.Min(_StartPos.X, _CurrentPos.X), 
                                Math.Min(_StartPos.Y, _CurrentPos.Y), 
                                Math.Abs(_StartPos.X - _CurrentPos.X), 
                                Math.Abs(_StartPos.Y - _CurrentPos.Y));
        }

        private void pnlPDFContainer_Paint(object sender, PaintEventArgs e)
        {
            // Finished rectangles are drawn in black and the rectangle still being dragged in red.
            if (_Rectangles.Count > 0)
                e.Graphics.DrawRectangles(Pens.Black, _Rectangles.ToArray());
            if (_Drawing)
                e.Graphics.DrawRectangle(Pens.Red, getRectangle());
        }

        private void frmLocateSitePDFViewer_MouseDown(object sender, MouseEventArgs e)
        {
            // A press on the form itself also starts a drag, with the location in form
            // coordinates, and the drag ends only through the panel's MouseUp.
            _CurrentPos = _StartPos = e.Location;
            _Drawing = true;
        }

        #endregion
    }
}
