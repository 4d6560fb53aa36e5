// STAND-IN for the PDFView.PDFViewer control, a third-party WinForms PDF viewer that can't be had
// here. No PDF is rendered: the control only shows which file it holds.

using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PDFView
{
    public class PDFViewer : UserControl
    {
        private readonly Label _lblFile = new Label();
        private string _FileName = string.Empty;

        public PDFViewer()
        {
            _lblFile.Dock = DockStyle.Fill;
            _lblFile.TextAlign = ContentAlignment.MiddleCenter;
            _lblFile.Text = "No file";
            Controls.Add(_lblFile);
        }

        /// <summary>The full path of the PDF file the viewer holds.</summary>
        public string FileName
        {
            get { return _FileName; }
            set
            {
                _FileName = value ?? string.Empty;
                _lblFile.Text = _FileName == string.Empty ? "No file" : "PDF file: " + Path.GetFileName(_FileName) + "\n" + _FileName;
            }
        }
    }
}
