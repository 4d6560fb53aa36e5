using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Author;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.Stubs.CAD;

namespace AutoPlan.Tests.Jobs
{
    /// <summary>
    /// Opens a copy of the example project through the program's start and drives the main window
    /// as a user would. Message boxes are answered by pressing the button named in Answer, and
    /// their texts are kept in Messages.
    /// </summary>
    public abstract class JobTest : IDisposable
    {
        protected readonly string Folder;
        protected readonly ProjectMarkDetail Project;
        protected readonly frmMain Main;
        protected readonly List<string> Messages = new List<string>();
        /// <summary>The button the user presses in the next message boxes: "OK", "Yes", "No"...</summary>
        protected string Answer = "OK";
        private readonly Timer _AnswerMessages = new Timer { Interval = 50 };
        private readonly List<Timer> _DialogTimers = new List<Timer>();
        private Exception _DialogError;

        /// <param name="drawingPreparationMode">
        /// Written into the copy's project details before the project opens; none leaves the
        /// example's CADNEUTRAL (by absence).
        /// </param>
        /// <param name="newProject">The folder holds only the example's drawing: a project the program makes itself.</param>
        protected JobTest(string drawingPreparationMode = null, bool newProject = false)
        {
            Folder = Path.Combine(Path.GetTempPath(), "autoplan-" + Guid.NewGuid().ToString("N"));
            string example = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "example");
            Directory.CreateDirectory(Folder);
            foreach (string file in Directory.GetFiles(example))
            {
                if (newProject ? Path.GetFileName(file) == "Plan.dwg" : Path.GetFileName(file) != "picks.txt")
                {
                    File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)));
                }
            }
            if (drawingPreparationMode != null)
            {
                BasicProjectDetails details = new BasicProjectDetails();
                DataSet ds = details.GetDataSet(Path.Combine(Folder, details.FileName));
                ds.Tables[details.OtherTabName].Columns.Add("DrawingPreparationMode");
                ds.Tables[details.OtherTabName].Rows[0]["DrawingPreparationMode"] = drawingPreparationMode;
                details.SaveDataSet(ds, Path.Combine(Folder, details.FileName));
            }
            _AnswerMessages.Tick += AnswerMessages;
            _AnswerMessages.Start();
            Project = Program.OpenProject(Folder, 0);
            Main = new frmMain(Project);
            Main.Show();
            Application.DoEvents();
        }

        protected CADStandIn Cad
        {
            get { return (CADStandIn)Project.CadObj; }
        }

        private void AnswerMessages(object sender, EventArgs e)
        {
            foreach (frmMessageBox box in Application.OpenForms.OfType<frmMessageBox>().Where(f => f.Visible).ToList())
            {
                Messages.Add(box.Controls.Find("lblMessage", true).Single().Text);
                Button button = (Button)box.Controls.Find("btn" + Answer, true).FirstOrDefault()
                    ?? (Button)box.Controls.Find("btnOK", true).First();
                button.PerformClick();
            }
        }

        /// <summary>Queues the user's picks in the drawing: "SELECT 11", "POINT 1,2"...</summary>
        protected void Pick(params string[] answers)
        {
            foreach (string answer in answers)
            {
                Cad.QueuePick(answer);
            }
        }

        /// <summary>Presses Mark, Highlight or View of an item in the main window's grid and returns the form it opens.</summary>
        protected T Open<T>(DrawingObjectType item, string column) where T : Form
        {
            DataGridView grid = Find<DataGridView>(Main, "dgvItems");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (DrawingObjectType)r.Tag == item);
            Handle(Main, "dgvItems_CellContentClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, row.Index));
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Chooses a menu item of the main window.</summary>
        protected void Menu(string name)
        {
            Find<MenuStrip>(Main, "mnuMain").Items.Cast<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Name == name).PerformClick();
            Application.DoEvents();
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Runs a form's event handler as the control's event would.</summary>
        protected static void Handle(Form form, string handler, EventArgs e)
        {
            MethodInfo method = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                method.Invoke(form, new object[] { form, e });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
            Application.DoEvents();
        }

        /// <summary>Clicks a cell of a grid on the form: the grid's CellContentClick handler with that cell.</summary>
        protected static void ClickCell(Form form, string grid, int row, string column)
        {
            DataGridView dgv = Find<DataGridView>(form, grid);
            Handle(form, grid + "_CellContentClick", new DataGridViewCellEventArgs(dgv.Columns[column].Index, row));
        }

        /// <summary>
        /// Enters a value in a grid cell as the keyboard does: a click makes the cell current, a key
        /// starts the edit, the editing control takes the text (a combo picks the item whose value
        /// is given, showing its text; a combo of plain items, that item) and leaving the cell ends the edit.
        /// </summary>
        protected static void EnterCell(DataGridView grid, int row, string column, string value)
        {
            grid.CurrentCell = grid.Rows.SharedRow(row).Cells[column];
            grid.BeginEdit(true);
            ComboBox combo = grid.EditingControl as ComboBox;
            if (combo != null && combo.DataSource == null)
                combo.SelectedItem = value;
            else if (combo != null)
                combo.SelectedValue = value;
            else
                grid.EditingControl.Text = value;
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>The rows the project's object handle file holds for a marked item type.</summary>
        protected DataRow[] Marks(DrawingObjectType type)
        {
            ObjectHandle handles = new ObjectHandle();
            DataTable table = handles.Get(Global.DrawingFilePath + handles.FileName, "");
            return table == null ? new DataRow[0] : table.Select("ObjectType='" + type + "'");
        }

        /// <summary>
        /// When a dialog of type T shows, runs act on it inside the dialog's loop and closes it.
        /// Each dialog gets its own timer, so a dialog opened by act is served too.
        /// </summary>
        protected void OnDialog<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                try
                {
                    act(dialog);
                }
                catch (Exception ex)
                {
                    _DialogError = _DialogError ?? ex;
                }
                if (!dialog.IsDisposed && dialog.Visible)
                    dialog.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            _DialogTimers.Add(timer);
        }

        /// <summary>Stops the dialog timers; a failure inside a dialog fails the test.</summary>
        protected void EndDialogs()
        {
            _DialogTimers.ForEach(t => t.Dispose());
            _DialogTimers.Clear();
            if (_DialogError != null)
                throw new InvalidOperationException("Failed inside the dialog", _DialogError);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            _AnswerMessages.Dispose();
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
