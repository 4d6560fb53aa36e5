/*
 * Fills a grid with one row for each DrawingObjectType value whose name starts with '_', and hands
 * Mark, Highlight and View clicks to the shared BaseGridLoadDetails as the row's enum value (as an
 * int), its shown name and the project. The menu handlers open dialogs or host forms over the
 * drawing, and most of them give the form this project's CadObj. Check Markings runs a series of
 * checks and gathers their messages into one box. Locate Site downloads the authority's master
 * plan before it opens the viewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.Author
{
    /// <summary>
    /// The main window: lists the regulatory items with Mark, Highlight and View, and opens every
    /// other screen from its menus. It keeps one BaseGridLoadDetails for its whole life.
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// Set once in the constructor; handlers read its CadObj, so every form opened here works
        /// on the same drawing object.
        /// </summary>
        private readonly ProjectMarkDetail _Project;
        private readonly BaseGridLoadDetails _GridLoadDetails = new BaseGridLoadDetails();

        /// <summary>
        /// The project is not checked here; a null project only fails later, when a handler reads
        /// _Project.CadObj.
        /// </summary>
        public frmMain(ProjectMarkDetail project)
        {
            InitializeComponent();
            _Project = project;
            // The caption is built once, so a later change to Global.ProjectName does not reach
            // the title bar.
            Text = Application.ProductName + " - " + Global.ProjectName;
            // The regulatory items are the DrawingObjectType values whose names start with '_'; each
            // row keeps its value, which BaseGridLoadDetails takes as its row index.
            foreach (DrawingObjectType item in Enum.GetValues(typeof(DrawingObjectType)))
            {
                if (item.ToString().StartsWith("_"))
                {
                    // Rows.Add returns the new row's index. Trim drops only the outer underscores
                    // and Replace turns the inner ones into spaces, so a value named _Open_Space_
                    // would show as "Open Space".
                    int row = dgvItems.Rows.Add(item.ToString().Trim('_').Replace('_', ' '), Global.MarkCaption, Global.HighlightCaption, "View");
                    // The click handler casts Tag straight back to DrawingObjectType, so the Tag
                    // must hold the enum value.
                    dgvItems.Rows[row].Tag = item;
                }
            }
        }

        private void dgvItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1, and Rows[-1] would throw.
            if (e.RowIndex < 0)
            {
                return;
            }
            string name = dgvItems.Rows[e.RowIndex].Cells[clName.Index].Value.ToString();
            int item = (int)(DrawingObjectType)dgvItems.Rows[e.RowIndex].Tag;
            // A click in the read-only name column matches none of these branches and does
            // nothing.
            if (e.ColumnIndex == clMark.Index)
            {
                _GridLoadDetails.MarkRegulatoryItems(item, name, _Project);
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                _GridLoadDetails.HighLightRegItems(item, name, _Project);
            }
            else if (e.ColumnIndex == clView.Index)
            {
                _GridLoadDetails.ViewRegItems(item, name, _Project);
            }
        }

        /// <summary>
        /// Hosts the drawing in the form's window and shows it, as BaseGridLoadDetails does.
        /// </summary>
        private void ShowOnDrawing(Form form, ProjectMarkDetail formProject, string text)
        {
            form.Text = text;
            // The form's project must share the drawing object before the drawing is shown in its
            // window.
            formProject.CadObj = _Project.CadObj;
            _Project.CadObj.Refresh();
            // Reading form.Handle creates the window handle if needed, so the drawing is attached
            // before the form first appears.
            _Project.CadObj.ShowDrawingFile(form.Handle);
            // Show is modeless, unlike the dialogs opened with ShowDialog, so several drawing
            // forms can be open while the main window stays usable.
            form.Show();
        }

        private void mnuBuildingFloorDetails_Click(object sender, EventArgs e)
        {
            // Unlike the other Details dialogs, this one is not given the drawing object.
            new frmBuildingFloorDetails().ShowDialog();
        }

        private void mnuRoadDetails_Click(object sender, EventArgs e)
        {
            frmRoadDetails form = new frmRoadDetails();
            // The form's _Project must already exist when the constructor returns; CadObj is set
            // before ShowDialog so the dialog has it from the start.
            form._Project.CadObj = _Project.CadObj;
            form.ShowDialog();
        }

        private void mnuMeansofAccessDetails_Click(object sender, EventArgs e)
        {
            frmMeansofAccessDetails form = new frmMeansofAccessDetails();
            form._Project.CadObj = _Project.CadObj;
            form.ShowDialog();
        }

        private void mnuStaircaseDetails_Click(object sender, EventArgs e)
        {
            frmStaircaseDetails form = new frmStaircaseDetails();
            form._Project.CadObj = _Project.CadObj;
            form.ShowDialog();
        }

        private void mnuRoomLibrary_Click(object sender, EventArgs e)
        {
            frmLibraryRoomSize form = new frmLibraryRoomSize { FormFromStatus = "MainForm" };
            // The title is the clicked menu item's text, so these handlers only work when the
            // sender is a ToolStripItem.
            ShowOnDrawing(form, form._Project, ((ToolStripItem)sender).Text);
        }

        private void mnuPremisesLibrary_Click(object sender, EventArgs e)
        {
            frmLibraryPremises form = new frmLibraryPremises { FormFromStatus = "MainForm" };
            ShowOnDrawing(form, form._Project, ((ToolStripItem)sender).Text);
        }

        private void mnuLoftLibrary_Click(object sender, EventArgs e)
        {
            frmLibraryLoft form = new frmLibraryLoft { FormFromStatus = "MainForm" };
            ShowOnDrawing(form, form._Project, ((ToolStripItem)sender).Text);
        }

        private void mnuOpeningLibrary_Click(object sender, EventArgs e)
        {
            frmLibraryOpening form = new frmLibraryOpening { FormFromStatus = "MainForm" };
            ShowOnDrawing(form, form._Project, ((ToolStripItem)sender).Text);
        }

        private void mnuFireSafetyEquipments_Click(object sender, EventArgs e)
        {
            frmMarkFireSafetyEquipments form = new frmMarkFireSafetyEquipments();
            ShowOnDrawing(form, form._Project, ((ToolStripItem)sender).Text);
        }

        private void mnuInteriorOpenSpace_Click(object sender, EventArgs e)
        {
            frmMarkInteriorOpenSpace form = new frmMarkInteriorOpenSpace();
            ShowOnDrawing(form, form._Project, ((ToolStripItem)sender).Text);
        }

        private void mnuMezzanineFloor_Click(object sender, EventArgs e)
        {
            frmMarkMezzanineFloor form = new frmMarkMezzanineFloor();
            ShowOnDrawing(form, form._Project, ((ToolStripItem)sender).Text);
        }

        private void mnuRefuge_Click(object sender, EventArgs e)
        {
            // The drawing path is read from Global at click time, so each new form gets the
            // current value.
            frmMarkRefuge form = new frmMarkRefuge { ProjectPath = Global.DrawingFilePath };
            ShowOnDrawing(form, form._Project, ((ToolStripItem)sender).Text);
        }

        private void mnuProjectComponentDistance_Click(object sender, EventArgs e)
        {
            frmMarkProjectComponentDistance form = new frmMarkProjectComponentDistance { FormFromStatus = "MainForm" };
            ShowOnDrawing(form, form._Project, ((ToolStripItem)sender).Text);
        }

        private void mnuViewMezzanineFloor_Click(object sender, EventArgs e)
        {
            frmViewMezzanineFloor form = new frmViewMezzanineFloor { ProjectPath = Global.DrawingFilePath };
            ShowOnDrawing(form, form._Project, ((ToolStripItem)sender).Text);
        }

        private void mnuViewRefuge_Click(object sender, EventArgs e)
        {
            frmViewRefuge form = new frmViewRefuge { ProjectPath = Global.DrawingFilePath };
            ShowOnDrawing(form, form._Project, ((ToolStripItem)sender).Text);
        }

        private void mnuViewRainWaterHarvesting_Click(object sender, EventArgs e)
        {
            frmViewRainWaterHarvesting form = new frmViewRainWaterHarvesting { ProjectPath = Global.DrawingFilePath };
            ShowOnDrawing(form, form._Project, ((ToolStripItem)sender).Text);
        }

        /// <summary>
        /// Runs the checks that come before verification, the project's files first, and shows every
        /// message that comes back in one box. CheckMandatoryFilesforVerification and
        /// FloorUsesSelectionValidate return false when something is wrong, the others true;
        /// NatureofDevelopmentValidation shows its own message and ends the run.
        /// </summary>
        private void mnuCheckMarkings_Click(object sender, EventArgs e)
        {
            string message;
            List<string> messages = new List<string>();
            // Each check fills message through its out parameter; only a check that reports a
            // problem gets its text added.
            if (!AuthorVerifyCommonFunctions.CheckMandatoryFilesforVerification(out message))
                messages.Add("The following are missing" + Environment.NewLine + message);
            // Returning here drops any message already gathered, such as missing files, because
            // the box at the end is never reached.
            if (!AuthorVerifyCommonFunctions.NatureofDevelopmentValidation("OPEN"))
                return;
            // This message and the road or means of access message are added without a heading.
            if (AuthorVerifyCommonFunctions.CheckDatainObjectHandleFile(out message))
                messages.Add(message);
            if (AuthorVerifyCommonFunctions.BasicMarkCheck(out message))
                messages.Add("Please mark the following" + Environment.NewLine + message);
            if (!AuthorVerifyCommonFunctions.FloorUsesSelectionValidate(out message))
                messages.Add("Select the uses of" + Environment.NewLine + message);
            if (AuthorVerifyCommonFunctions.StiltValidation(out message))
                messages.Add("No stilt floor in the floor details, though the project says" + Environment.NewLine + message);
            if (AuthorVerifyCommonFunctions.ValidateStiltFloor(out message))
                messages.Add("The floors do not agree with the rule set's stilt settings" + Environment.NewLine + message);
            if (AuthorVerifyCommonFunctions.RoadorMeansofAccessAbuttingSiteValidation(out message))
                messages.Add(message);
            if (AuthorVerifyCommonFunctions.BuildingBoundaryBuildingOuterLineAreaValidation(out message))
                messages.Add("The outer lines do not make up the building's area" + Environment.NewLine + message);
            if (AuthorVerifyCommonFunctions.ValidateandListMultipleItemsMarkedforSingleItemMarking(out message))
                messages.Add("More than one object marked for a single item" + Environment.NewLine + message);
            if (AuthorVerifyCommonFunctions.ValidateListObjectsNotabletoHatch(out message))
                messages.Add("Objects that could not be hatched" + Environment.NewLine + message);
            if (AuthorVerifyCommonFunctions.CheckZCoordinatesAvailable(out message))
                messages.Add("Objects with Z coordinates" + Environment.NewLine + message);
            // TrimEnd strips trailing line breaks, so parts "A\r\n" and "B" join as "A", a blank
            // line, then "B". With nothing gathered, the all-clear text is shown instead.
            CommonFunction.ShowMessageBox(messages.Count == 0 ? "All is in order for verification." : string.Join(Environment.NewLine + Environment.NewLine, messages.Select(m => m.TrimEnd())), Application.ProductName);
        }

        private void mnuAuthority_Click(object sender, EventArgs e)
        {
            new frmAuthority().ShowDialog();
        }

        private void mnuRuleSet_Click(object sender, EventArgs e)
        {
            new frmRuleSet().ShowDialog();
        }

        private void mnuLoadAuthorityMaster_Click(object sender, EventArgs e)
        {
            // Works without a form; whatever it reports comes from ClsUtilitiesLink.
            ClsUtilitiesLink.LoadAuthorityMaster();
        }

        private void mnuAPZtoAAPConverter_Click(object sender, EventArgs e)
        {
            new frmAPZtoAAPConverter().ShowDialog();
        }

        private void mnuLocateSite_Click(object sender, EventArgs e)
        {
            // If the download for the current authority code fails, the user gets a message and no
            // viewer opens.
            if (!ClsUtilitiesLink.DownloadMasterPlan(Global.AuthorityCode))
            {
                CommonFunction.ShowMessageBox("No master plan is available for the authority.", Application.ProductName);
                return;
            }
            frmLocateSitePDFViewer form = new frmLocateSitePDFViewer();
            // The master plan path and name are read from Global after the download call.
            form.MasterPlanFilePath = Global.MasterPlanFilePath;
            // The master plan is a PDF file; its name comes without the extension.
            form.MasterPlanFileName = Global.MasterPlanFileName;
            form.MasterPlanFileExt = ".pdf";
            form.SiteLocationFilePath = Global.DrawingFilePath;
            // The site location image is passed as a folder, a base name and an extension, like
            // the master plan, and the viewer is shown modally.
            form.SiteLocationFileName = "SiteLocation";
            form.SiteLocationFileExt = ".png";
            form.ShowDialog();
        }
    }
}
