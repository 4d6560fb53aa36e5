using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.AutoPlan.Library.Forms
{
    /// <summary>
    /// A short note in the bottom-right corner of the screen that goes away by itself after a few
    /// seconds and never takes the focus (the user is picking in the drawing). Shown through
    /// CommonFunction.ShowNotificationBalloon.
    /// </summary>
    public class frmNotificationBalloon : Form
    {
        private readonly Label lblText = new Label();
        private readonly Timer tmrClose = new Timer();

        public frmNotificationBalloon(string text, int visibleMilliseconds)
        {
            Name = "frmNotificationBalloon";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = SystemColors.Info;
            Padding = new Padding(1);
            ClientSize = new Size(280, 48);

            lblText.Name = "lblText";
            lblText.Dock = DockStyle.Fill;
            lblText.TextAlign = ContentAlignment.MiddleCenter;
            lblText.ForeColor = SystemColors.InfoText;
            lblText.BorderStyle = BorderStyle.FixedSingle;
            lblText.Text = text;
            Controls.Add(lblText);

            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 12, area.Bottom - Height - 12);

            tmrClose.Interval = visibleMilliseconds;
            tmrClose.Tick += (sender, e) => Close();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            tmrClose.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tmrClose.Dispose();
            base.Dispose(disposing);
        }
    }
}
