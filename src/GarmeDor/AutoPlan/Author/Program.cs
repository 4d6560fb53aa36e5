using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.Author
{
    /// <summary>
    /// The program's start: opens one project folder and shows the main window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length < 1 || !Directory.Exists(args[0]))
            {
                Console.Error.WriteLine("usage: AutoPlanAuthor.exe <project folder> [authority code]");
                return 2;
            }
            ProjectMarkDetail project = OpenProject(args[0], args.Length > 1 ? CommonFunction.IntVal(args[1]) : 0);
            if (project == null)
            {
                return 1;
            }
            Application.Run(new frmMain(project));
            AuthorVerifyCommonFunctions.KillOpenedCADInstances();
            return 0;
        }

        /// <summary>
        /// Sets the Global paths for the project folder, creates the one ProjectMarkDetail with its CAD
        /// object and runs the project-open steps. Returns null when the CAD program can't run or the
        /// user declines the project upgrade.
        /// </summary>
        public static ProjectMarkDetail OpenProject(string projectFolder, int authorityCode)
        {
            string exeFolder = AppDomain.CurrentDomain.BaseDirectory;
            string data = Path.Combine(exeFolder, "Data") + Path.DirectorySeparatorChar;
            Global.DrawingFilePath = Path.GetFullPath(projectFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            Global.ProjectName = new DirectoryInfo(Global.DrawingFilePath).Name;
            string[] aapFiles = Directory.GetFiles(Global.DrawingFilePath, "*.aap");
            Global.AAPFileName = aapFiles.Length > 0 ? Path.GetFileName(aapFiles[0]) : Global.ProjectName + ".aap";
            if (aapFiles.Length == 0)
            {
                // A folder the program makes into a project gets its project file, which UpdateAAPFile fills in.
                DataTable aap = new DataTable("ProjectInfo");
                aap.Columns.Add("ProjectName");
                aap.Columns.Add("UserFilePath");
                aap.Rows.Add();
                new Base().Save(aap, Global.DrawingFilePath + Global.AAPFileName);
            }
            AuthorVerifyCommonFunctions.UpdateAAPFile();
            Global.DataPath = data;
            Global.DataStaticFilePath = data + "Static" + Path.DirectorySeparatorChar;
            Global.DataRulePath = data + "Rules" + Path.DirectorySeparatorChar;
            Global.DataConfigPath = data + "Config" + Path.DirectorySeparatorChar;
            Global.ImagePath = data + "Images" + Path.DirectorySeparatorChar;
            Global.AutoPlanApplicationCommonPath = data + "Common" + Path.DirectorySeparatorChar;
            Global.AutoPlanAppDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "AutoPlan") + Path.DirectorySeparatorChar;
            Global.ProductName = Application.ProductName;
            Global.AutoPlanVersion = Application.ProductVersion;
            Global.NatureofDevelopment = "BUILDING";
            Global.SubNatureofDevelopment = "BUILDING";
            // A folder the program makes into a project gets its project details file, of this version.
            BasicProjectDetails projectDetails = new BasicProjectDetails();
            if (!File.Exists(Global.DrawingFilePath + projectDetails.FileName))
            {
                projectDetails.SaveDataSet(projectDetails.NewProjectDataSet(Global.AutoPlanVersion), Global.DrawingFilePath + projectDetails.FileName);
            }
            // How the project's drawing was prepared, as its details file says; CADNEUTRAL when it says nothing.
            projectDetails.ReadAdditionalProjectDetails(Global.DrawingFilePath);
            Global.DrawingPreparationMode = string.IsNullOrEmpty(projectDetails.DrawingPreparationMode) ? Global.DP_Model.CADNEUTRAL.ToString() : projectDetails.DrawingPreparationMode;
            Global.AuthorityCode = authorityCode;

            // The rule set comes from the rule repository; without one for the authority the shipped
            // rule set is used.
            bool connectionSuccessful = false;
            if (authorityCode == 0 || !ClsUtilitiesLink.GetRuleSetDetails(authorityCode, ref connectionSuccessful))
            {
                Global.DataRuleSetPath = Global.DataRulePath + DefaultRuleSet + Path.DirectorySeparatorChar;
            }

            if (!AuthorVerifyCommonFunctions.CheckCADInstalled())
            {
                CommonFunction.ShowMessageBox("The CAD program can't be started.", Application.ProductName);
                return null;
            }
            ProjectMarkDetail project = new ProjectMarkDetail();
            AuthorVerifyCommonFunctions.CreateCADInstances(project);
            AuthorVerifyCommonFunctions._Project = project;
            ClsVerifications._Project = project;
            BuildingAreaCalculation._Project = project;

            bool proceed;
            AuthorVerifyCommonFunctions.RemoveOldMarkingItems(project, out proceed);
            if (!proceed)
            {
                return null;
            }
            AuthorVerifyCommonFunctions.FillUnitAndDrafingScale();
            AuthorVerifyCommonFunctions.CNUpdate();
            return project;
        }

        /// <summary>The rule-set folder shipped under Data/Rules.</summary>
        public const string DefaultRuleSet = "RS1001";
    }
}
