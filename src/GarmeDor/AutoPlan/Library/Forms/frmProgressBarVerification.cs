using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.AutoPlan.Library.Forms
{
    /// <summary>
    /// Progress of a long calculation that runs on the UI thread: the step, the item being worked
    /// on and a bar. The caller shows it, feeds it through ProgressData and closes it.
    /// </summary>
    public class frmProgressBarVerification : Form
    {
        private readonly Label lblTitle = new Label();
        private readonly Label lblItem = new Label();
        private readonly ProgressBar pbProgress = new ProgressBar();

        public frmProgressBarVerification()
        {
            Name = "frmProgressBarVerification";
            Text = "Progress";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(400, 92);

            lblTitle.Name = "lblTitle";
            lblTitle.Location = new Point(12, 10);
            lblTitle.Size = new Size(376, 18);
            lblTitle.Font = new Font(Font, FontStyle.Bold);
            lblItem.Name = "lblItem";
            lblItem.Location = new Point(12, 32);
            lblItem.Size = new Size(376, 18);
            lblItem.AutoEllipsis = true;
            pbProgress.Name = "pbProgress";
            pbProgress.Location = new Point(12, 56);
            pbProgress.Size = new Size(376, 22);
            Controls.AddRange(new Control[] { lblTitle, lblItem, pbProgress });
        }

        /// <summary>
        /// Shows the step and item, and current out of total on the bar, and repaints at once
        /// because the calculation keeps the message loop busy.
        /// </summary>
        public void ProgressData(string title, string item, int total, int current)
        {
            lblTitle.Text = title;
            lblItem.Text = item;
            pbProgress.Maximum = System.Math.Max(total, 0);
            pbProgress.Value = System.Math.Min(System.Math.Max(current, 0), pbProgress.Maximum);
            Refresh();
        }
    }
}
