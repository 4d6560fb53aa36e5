using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Author;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Forms;
using Xunit;

namespace AutoPlan.Tests.Jobs
{
    public class StartJobTests : JobTest
    {
        /// <summary>
        /// Presses Mark, Highlight and View of every row of the main window's grid and every menu
        /// item on the fresh example project: nothing may throw, and each press opens a form or
        /// shows a message, except where the code has no case for the item.
        /// </summary>
        [Fact]
        public void EveryGridButtonAndMenuItemOpensAFormOrShowsAMessage()
        {
            List<string> dialogs = new List<string>();
            Timer closeDialogs = new Timer { Interval = 50 };
            closeDialogs.Tick += (sender, e) =>
            {
                if (Application.OpenForms.OfType<frmMessageBox>().Any(f => f.Visible))
                    return;
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog != null)
                {
                    dialogs.Add(dialog.GetType().Name);
                    dialog.Close();
                }
            };
            closeDialogs.Start();

            List<string> failures = new List<string>();
            // Mono hands an exception thrown in a form's Load to Application.ThreadException.
            System.Threading.ThreadExceptionEventHandler thrown = (sender, e) => failures.Add(e.Exception.ToString());
            Application.ThreadException += thrown;
            List<string> silent = new List<string>();
            DataGridView grid = Find<DataGridView>(Main, "dgvItems");
            foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().ToList())
            {
                foreach (string column in new[] { "clMark", "clHighlight", "clView" })
                {
                    Press(row.Tag + " " + column, failures, silent, dialogs,
                        () => Handle(Main, "dgvItems_CellContentClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, row.Index)));
                }
            }
            foreach (ToolStripItem item in Find<MenuStrip>(Main, "mnuMain").Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()))
            {
                Press(item.Name, failures, silent, dialogs, () => Menu(item.Name));
            }
            closeDialogs.Dispose();
            Application.ThreadException -= thrown;

            Assert.Empty(failures);
            Assert.Equal(new string[0], silent);
        }

        private void Press(string what, List<string> failures, List<string> silent, List<string> dialogs, Action press)
        {
            int messages = Messages.Count;
            int dialogCount = dialogs.Count;
            try
            {
                press();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                failures.Add(what + ": " + ex);
            }
            List<Form> opened = Application.OpenForms.Cast<Form>().Where(f => f != Main && f.Visible).ToList();
            if (opened.Count == 0 && Messages.Count == messages && dialogs.Count == dialogCount)
                silent.Add(what);
            foreach (Form form in opened)
                form.Dispose();
        }
    }
}
