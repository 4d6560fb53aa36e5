using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.AutoPlan.Library.Forms
{
    /// <summary>
    /// A "please wait" window with a running bar, shown while a download or update runs. It is
    /// run on its own thread (Application.Run) so it keeps moving while the caller works.
    /// </summary>
    public class frmWait : Form
    {
        private readonly Label lblMessage = new Label();
        private readonly ProgressBar pbWait = new ProgressBar();

        public frmWait()
        {
            Name = "frmWait";
            Text = "Please wait";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(360, 70);

            lblMessage.Name = "lblMessage";
            lblMessage.Location = new Point(12, 10);
            lblMessage.Size = new Size(336, 20);
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            pbWait.Name = "pbWait";
            pbWait.Location = new Point(12, 38);
            pbWait.Size = new Size(336, 18);
            pbWait.Style = ProgressBarStyle.Marquee;
            Controls.AddRange(new Control[] { lblMessage, pbWait });
        }

        /// <summary>The text shown above the bar.</summary>
        public string MessageText
        {
            set { lblMessage.Text = value; }
        }
    }
}
