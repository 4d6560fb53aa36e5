/*
 * Builds the dialog in code: a two-column table holds the icon and message in the top row, an
 * optional details box under the message, and the button row across both columns. AddButtons runs
 * last and turns the chosen enumMessageButton into buttons. It also sets which button Escape
 * presses and which one Enter presses and starts focused. The form sizes itself to the table, so
 * long messages make it taller, not wider.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.AutoPlan.Library.Forms
{
    /// <summary>
    /// The application's message box: an icon, the message, an optional details box and the
    /// buttons. ShowDialog returns the answer of the button pressed. Shown through
    /// CommonFunction.ShowMessageBox.
    /// </summary>
    public class frmMessageBox : Form
    {
        private readonly Label lblMessage = new Label();
        private readonly PictureBox picIcon = new PictureBox();
        private readonly TextBox txtDetails = new TextBox();
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel();

        /// <summary>
        /// The layout must be in the form's Controls before AddButtons runs, because
        /// Form.ActiveControl only accepts a control the form contains.
        /// </summary>
        public frmMessageBox(string message, string caption, enumMessageIcon icon, enumMessageButton buttons, enumDefaultButton defaultButton, string details)
        {
            Text = caption;
            Name = "frmMessageBox";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            TableLayoutPanel layout = new TableLayoutPanel();
            layout.AutoSize = true;
            layout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            layout.ColumnCount = 2;
            layout.RowCount = 3;
            layout.Dock = DockStyle.Fill;

            picIcon.Name = "picIcon";
            picIcon.Size = new Size(32, 32);
            picIcon.Image = IconFor(icon).ToBitmap();
            picIcon.Margin = new Padding(0, 0, 12, 12);
            layout.Controls.Add(picIcon, 0, 0);

            lblMessage.Name = "lblMessage";
            lblMessage.AutoSize = true;
            // A height of 0 leaves height unbounded, so text wraps at 460 pixels and the label
            // grows downward. The 32-pixel minimum height matches the icon.
            lblMessage.MaximumSize = new Size(460, 0);
            lblMessage.MinimumSize = new Size(220, 32);
            lblMessage.Text = message;
            lblMessage.Margin = new Padding(0, 0, 0, 12);
            layout.Controls.Add(lblMessage, 1, 0);

            // With a null or empty details text, no details box is added and row 1 holds nothing.
            if (!string.IsNullOrEmpty(details))
            {
                txtDetails.Name = "txtDetails";
                txtDetails.Multiline = true;
                txtDetails.ReadOnly = true;
                txtDetails.ScrollBars = ScrollBars.Vertical;
                txtDetails.Size = new Size(460, 80);
                // Replacing CRLF first keeps the second replace from doubling carriage returns:
                // "a\r\nb\nc" becomes "a\nb\nc", then "a\r\nb\r\nc". Multiline TextBox breaks
                // lines on CRLF.
                txtDetails.Text = details.Replace("\r\n", "\n").Replace("\n", "\r\n");
                txtDetails.Margin = new Padding(0, 0, 0, 12);
                layout.Controls.Add(txtDetails, 1, 1);
            }

            pnlButtons.Name = "pnlButtons";
            pnlButtons.AutoSize = true;
            pnlButtons.FlowDirection = FlowDirection.LeftToRight;
            // Anchoring right inside the cell spanning both columns pushes the buttons to the
            // right edge.
            pnlButtons.Anchor = AnchorStyles.Right;
            pnlButtons.Margin = new Padding(0);
            layout.Controls.Add(pnlButtons, 0, 2);
            layout.SetColumnSpan(pnlButtons, 2);
            Controls.Add(layout);

            AddButtons(buttons, defaultButton);
        }

        /// <summary>
        /// The order of the shown array is the left-to-right order of the buttons, which is the
        /// order enumDefaultButton counts. CancelButton is the button that Escape presses.
        /// </summary>
        private void AddButtons(enumMessageButton buttons, enumDefaultButton defaultButton)
        {
            Button[] shown;
            switch (buttons)
            {
                case enumMessageButton.OKCancel:
                    shown = new[] { NewButton("OK", DialogResult.OK), NewButton("Cancel", DialogResult.Cancel) };
                    CancelButton = shown[1];
                    break;
                case enumMessageButton.YesNo:
                    shown = new[] { NewButton("Yes", DialogResult.Yes), NewButton("No", DialogResult.No) };
                    // A yes/no question must be answered: there is no close box and Escape does nothing.
                    ControlBox = false;
                    break;
                case enumMessageButton.YesNoCancel:
                    shown = new[] { NewButton("Yes", DialogResult.Yes), NewButton("No", DialogResult.No), NewButton("Cancel", DialogResult.Cancel) };
                    CancelButton = shown[2];
                    break;
                case enumMessageButton.Close:
                    // The lone Close button answers Cancel.
                    shown = new[] { NewButton("Close", DialogResult.Cancel) };
                    CancelButton = shown[0];
                    break;
                // The default branch serves OK, its synonyms, and any value outside the named
                // ones.
                default:
                    shown = new[] { NewButton("OK", DialogResult.OK) };
                    CancelButton = shown[0];
                    break;
            }
            pnlButtons.Controls.AddRange(shown);
            // Clamping to the last index: Button3 (2) with OKCancel (2 buttons) gives Min(2, 1) =
            // 1, which is Cancel.
            Button accept = shown[System.Math.Min((int)defaultButton, shown.Length - 1)];
            AcceptButton = accept;
            ActiveControl = accept;
        }

        private static Button NewButton(string text, DialogResult result)
        {
            Button button = new Button();
            button.Name = "btn" + text;
            // The leading ampersand makes the first letter an Alt mnemonic, for example Alt+Y for
            // Yes.
            button.Text = "&" + text;
            button.DialogResult = result;
            button.Size = new Size(80, 26);
            return button;
        }

        /// <summary>
        /// Synonyms share the base values, so they map to the same system icon. Information and any
        /// unknown value fall through to the information icon.
        /// </summary>
        private static Icon IconFor(enumMessageIcon icon)
        {
            switch (icon)
            {
                case enumMessageIcon.Warning:
                    return SystemIcons.Warning;
                case enumMessageIcon.Question:
                    return SystemIcons.Question;
                case enumMessageIcon.Error:
                    return SystemIcons.Error;
                default:
                    return SystemIcons.Information;
            }
        }
    }
}
