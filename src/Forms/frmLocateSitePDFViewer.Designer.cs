namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmLocateSitePDFViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocateSitePDFViewer));
            this.flpLocateSiteButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExtract = new System.Windows.Forms.Button();
            this.pnlPDFContainer = new System.Windows.Forms.Panel();
            this.tsLocateSite = new System.Windows.Forms.ToolStrip();
            this.tbtnExtract = new System.Windows.Forms.ToolStripButton();
            this.tbtnClose = new System.Windows.Forms.ToolStripButton();
            this.flpLocateSiteButtons.SuspendLayout();
            this.tsLocateSite.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpLocateSiteButtons
            // 
            this.flpLocateSiteButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.flpLocateSiteButtons.AutoSize = true;
            this.flpLocateSiteButtons.BackColor = System.Drawing.Color.Transparent;
            this.flpLocateSiteButtons.Controls.Add(this.btnCancel);
            this.flpLocateSiteButtons.Controls.Add(this.btnExtract);
            this.flpLocateSiteButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpLocateSiteButtons.Location = new System.Drawing.Point(560, 406);
            this.flpLocateSiteButtons.Name = "flpLocateSiteButtons";
            this.flpLocateSiteButtons.Size = new System.Drawing.Size(164, 31);
            this.flpLocateSiteButtons.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(86, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExtract
            // 
            this.btnExtract.Image = ((System.Drawing.Image)(resources.GetObject("btnExtract.Image")));
            this.btnExtract.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExtract.Location = new System.Drawing.Point(5, 3);
            this.btnExtract.Name = "btnExtract";
            this.btnExtract.Size = new System.Drawing.Size(75, 25);
            this.btnExtract.TabIndex = 0;
            this.btnExtract.Text = "Extract";
            this.btnExtract.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExtract.UseVisualStyleBackColor = true;
            this.btnExtract.Click += new System.EventHandler(this.btnExtract_Click);
            // 
            // pnlPDFContainer
            // 
            this.pnlPDFContainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlPDFContainer.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlPDFContainer.Location = new System.Drawing.Point(0, 25);
            this.pnlPDFContainer.Name = "pnlPDFContainer";
            this.pnlPDFContainer.Size = new System.Drawing.Size(730, 415);
            this.pnlPDFContainer.TabIndex = 2;
            this.pnlPDFContainer.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPDFContainer_Paint);
            this.pnlPDFContainer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlPDFContainer_MouseDown);
            this.pnlPDFContainer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlPDFContainer_MouseMove);
            this.pnlPDFContainer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlPDFContainer_MouseUp);
            // 
            // tsLocateSite
            // 
            this.tsLocateSite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnExtract,
            this.tbtnClose});
            this.tsLocateSite.Location = new System.Drawing.Point(0, 0);
            this.tsLocateSite.Name = "tsLocateSite";
            this.tsLocateSite.Size = new System.Drawing.Size(730, 25);
            this.tsLocateSite.TabIndex = 3;
            this.tsLocateSite.Text = "toolStrip1";
            // 
            // tbtnExtract
            // 
            this.tbtnExtract.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnExtract.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExtract.Image")));
            this.tbtnExtract.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExtract.Name = "tbtnExtract";
            this.tbtnExtract.Size = new System.Drawing.Size(23, 22);
            this.tbtnExtract.Text = "Extract";
            this.tbtnExtract.Click += new System.EventHandler(this.tbtnExtract_Click);
            // 
            // tbtnClose
            // 
            this.tbtnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tbtnClose.Image")));
            this.tbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnClose.Name = "tbtnClose";
            this.tbtnClose.Size = new System.Drawing.Size(23, 22);
            this.tbtnClose.Text = "Close";
            this.tbtnClose.Click += new System.EventHandler(this.tbtnClose_Click);
            // 
            // frmLocateSitePDFViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(730, 449);
            this.Controls.Add(this.tsLocateSite);
            this.Controls.Add(this.flpLocateSiteButtons);
            this.Controls.Add(this.pnlPDFContainer);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(400, 400);
            this.Name = "frmLocateSitePDFViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Locate Site in Master Plan";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLocateSitePDFViewer_FormClosed);
            this.Load += new System.EventHandler(this.frmLocateSitePDFViewer_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmLocateSitePDFViewer_MouseDown);
            this.Resize += new System.EventHandler(this.frmLocateSitePDFViewer_Resize);
            this.flpLocateSiteButtons.ResumeLayout(false);
            this.tsLocateSite.ResumeLayout(false);
            this.tsLocateSite.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpLocateSiteButtons;
        private System.Windows.Forms.Button btnExtract;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlPDFContainer;
        private System.Windows.Forms.ToolStrip tsLocateSite;
        private System.Windows.Forms.ToolStripButton tbtnExtract;
        private System.Windows.Forms.ToolStripButton tbtnClose;
    }
}
