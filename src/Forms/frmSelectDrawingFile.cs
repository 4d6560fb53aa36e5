/*
 * Lets the user pick one .dwg file from the drawing folder, either every file or only drawings
 * with a marked bound. Load fills the list, OK or a double-click stores the chosen name and sets
 * DrawingNameOk, and Cancel clears the flag; both close the dialog.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    /// <summary>
    /// Asks which drawing of the project an item is marked in, when object mapping cannot tell
    /// (ProjectMarkDetail.MarkingObjectMapping). The caller reads DrawingNameOk and DrawingName
    /// after ShowDialog.
    /// </summary>
    public partial class frmSelectDrawingFile : Form
    {
        /// <summary>
        /// True lists every drawing in the project folder; false only those whose drawing bound
        /// is marked.
        /// </summary>
        public bool AllDrawingShow { get; set; }

        public bool DrawingNameOk { get; private set; }

        public string DrawingName { get; private set; }

        public frmSelectDrawingFile()
        {
            InitializeComponent();
            // Starts empty, so after a cancel the caller reads an empty name rather than null.
            DrawingName = string.Empty;
        }

        private void frmSelectDrawingFile_Load(object sender, EventArgs e)
        {
            DataTable _DtBounds = null;
            if (!AllDrawingShow)
            {
                ProjectMarkDetail _Project = new ProjectMarkDetail();
                _Project.ObjType = DrawingObjectType.DrawingFile;
                // Rows for marked drawing files; below, their ObjectFace is matched against each
                // file name.
                _DtBounds = _Project.GetMarkObjDetails();
            }

            foreach (string _File in Directory.GetFiles(Global.DrawingFilePath, "*.dwg"))
            {
                string _Name = Path.GetFileName(_File);
                // Only the bare file name is compared and listed. Quotes are doubled so a name
                // like a'b.dwg stays a valid filter literal, and an empty marks table lists
                // nothing.
                if (AllDrawingShow || (_DtBounds.Rows.Count > 0 && _DtBounds.Select("ObjectFace='" + _Name.Replace("'", "''") + "'").Length > 0))
                    lstDrawingFile.Items.Add(_Name);
            }
            if (lstDrawingFile.Items.Count > 0)
                lstDrawingFile.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (lstDrawingFile.SelectedItem == null)
            {
                // With nothing selected, the dialog stays open and its result is unchanged. A
                // double-click on an empty list ends up here too.
                CommonFunction.ShowMessageBox("Please select the Drawing File", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                return;
            }
            DrawingName = lstDrawingFile.SelectedItem.ToString();
            DrawingNameOk = true;
            Close();
        }

        private void lstDrawingFile_DoubleClick(object sender, EventArgs e)
        {
            btnOk_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DrawingNameOk = false;
            Close();
        }
    }
}
