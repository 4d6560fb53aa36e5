namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmRenameSiteBoundary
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRenameSiteBoundary));
            this.lblFront = new System.Windows.Forms.Label();
            this.cboFront = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.cboLeft = new System.Windows.Forms.ComboBox();
            this.lblLeft = new System.Windows.Forms.Label();
            this.cboRight = new System.Windows.Forms.ComboBox();
            this.lblRight = new System.Windows.Forms.Label();
            this.cboRear = new System.Windows.Forms.ComboBox();
            this.lblRear = new System.Windows.Forms.Label();
            this.gbRenameSiteSides = new System.Windows.Forms.GroupBox();
            this.tblRenameSiteBoundary = new System.Windows.Forms.TableLayoutPanel();
            this.gbRenameSitePlot = new System.Windows.Forms.GroupBox();
            this.cboPlotDepth = new System.Windows.Forms.ComboBox();
            this.lblPlotDepth = new System.Windows.Forms.Label();
            this.cboPlotWidth = new System.Windows.Forms.ComboBox();
            this.lblPlotWidth = new System.Windows.Forms.Label();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.gbRenameSiteSides.SuspendLayout();
            this.tblRenameSiteBoundary.SuspendLayout();
            this.gbRenameSitePlot.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFront
            // 
            this.lblFront.AutoSize = true;
            this.lblFront.BackColor = System.Drawing.Color.Transparent;
            this.lblFront.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblFront.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblFront.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFront.Location = new System.Drawing.Point(14, 16);
            this.lblFront.Name = "lblFront";
            this.lblFront.Size = new System.Drawing.Size(35, 14);
            this.lblFront.TabIndex = 43;
            this.lblFront.Text = "Front";
            // 
            // cboFront
            // 
            this.cboFront.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFront.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboFront.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboFront.FormattingEnabled = true;
            this.cboFront.Location = new System.Drawing.Point(84, 13);
            this.cboFront.Name = "cboFront";
            this.cboFront.Size = new System.Drawing.Size(236, 22);
            this.cboFront.TabIndex = 81;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(241, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 29);
            this.btnCancel.TabIndex = 85;
            this.btnCancel.Text = "CANCE&L";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(147, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 29);
            this.btnSave.TabIndex = 84;
            this.btnSave.Text = "&SAVE";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cboLeft
            // 
            this.cboLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLeft.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboLeft.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboLeft.FormattingEnabled = true;
            this.cboLeft.Location = new System.Drawing.Point(84, 41);
            this.cboLeft.Name = "cboLeft";
            this.cboLeft.Size = new System.Drawing.Size(236, 22);
            this.cboLeft.TabIndex = 87;
            this.cboLeft.SelectionChangeCommitted += new System.EventHandler(this.cboLeft_SelectionChangeCommitted);
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            this.lblLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLeft.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblLeft.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLeft.Location = new System.Drawing.Point(14, 44);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(26, 14);
            this.lblLeft.TabIndex = 86;
            this.lblLeft.Text = "Left";
            // 
            // cboRight
            // 
            this.cboRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRight.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboRight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboRight.FormattingEnabled = true;
            this.cboRight.Location = new System.Drawing.Point(84, 69);
            this.cboRight.Name = "cboRight";
            this.cboRight.Size = new System.Drawing.Size(236, 22);
            this.cboRight.TabIndex = 89;
            this.cboRight.SelectionChangeCommitted += new System.EventHandler(this.cboRight_SelectionChangeCommitted);
            // 
            // lblRight
            // 
            this.lblRight.AutoSize = true;
            this.lblRight.BackColor = System.Drawing.Color.Transparent;
            this.lblRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblRight.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblRight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRight.Location = new System.Drawing.Point(14, 72);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(35, 14);
            this.lblRight.TabIndex = 88;
            this.lblRight.Text = "Right";
            // 
            // cboRear
            // 
            this.cboRear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRear.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboRear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboRear.FormattingEnabled = true;
            this.cboRear.Location = new System.Drawing.Point(84, 97);
            this.cboRear.Name = "cboRear";
            this.cboRear.Size = new System.Drawing.Size(236, 22);
            this.cboRear.TabIndex = 91;
            this.cboRear.SelectionChangeCommitted += new System.EventHandler(this.cboRear_SelectionChangeCommitted);
            // 
            // lblRear
            // 
            this.lblRear.AutoSize = true;
            this.lblRear.BackColor = System.Drawing.Color.Transparent;
            this.lblRear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblRear.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblRear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRear.Location = new System.Drawing.Point(14, 100);
            this.lblRear.Name = "lblRear";
            this.lblRear.Size = new System.Drawing.Size(32, 14);
            this.lblRear.TabIndex = 90;
            this.lblRear.Text = "Rear";
            // 
            // gbRenameSiteSides
            // 
            this.gbRenameSiteSides.BackColor = System.Drawing.Color.Transparent;
            this.gbRenameSiteSides.Controls.Add(this.cboFront);
            this.gbRenameSiteSides.Controls.Add(this.cboRear);
            this.gbRenameSiteSides.Controls.Add(this.lblFront);
            this.gbRenameSiteSides.Controls.Add(this.lblRear);
            this.gbRenameSiteSides.Controls.Add(this.lblLeft);
            this.gbRenameSiteSides.Controls.Add(this.cboRight);
            this.gbRenameSiteSides.Controls.Add(this.cboLeft);
            this.gbRenameSiteSides.Controls.Add(this.lblRight);
            this.gbRenameSiteSides.Location = new System.Drawing.Point(3, 3);
            this.gbRenameSiteSides.Name = "gbRenameSiteSides";
            this.gbRenameSiteSides.Size = new System.Drawing.Size(332, 125);
            this.gbRenameSiteSides.TabIndex = 92;
            this.gbRenameSiteSides.TabStop = false;
            // 
            // tblRenameSiteBoundary
            // 
            this.tblRenameSiteBoundary.AutoSize = true;
            this.tblRenameSiteBoundary.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblRenameSiteBoundary.BackColor = System.Drawing.Color.Transparent;
            this.tblRenameSiteBoundary.ColumnCount = 1;
            this.tblRenameSiteBoundary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblRenameSiteBoundary.Controls.Add(this.gbRenameSiteSides, 0, 0);
            this.tblRenameSiteBoundary.Controls.Add(this.gbRenameSitePlot, 0, 1);
            this.tblRenameSiteBoundary.Controls.Add(this.flpButtons, 0, 2);
            this.tblRenameSiteBoundary.Location = new System.Drawing.Point(1, 3);
            this.tblRenameSiteBoundary.Name = "tblRenameSiteBoundary";
            this.tblRenameSiteBoundary.RowCount = 3;
            this.tblRenameSiteBoundary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRenameSiteBoundary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRenameSiteBoundary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRenameSiteBoundary.Size = new System.Drawing.Size(338, 243);
            this.tblRenameSiteBoundary.TabIndex = 93;
            // 
            // gbRenameSitePlot
            // 
            this.gbRenameSitePlot.Controls.Add(this.cboPlotDepth);
            this.gbRenameSitePlot.Controls.Add(this.lblPlotDepth);
            this.gbRenameSitePlot.Controls.Add(this.cboPlotWidth);
            this.gbRenameSitePlot.Controls.Add(this.lblPlotWidth);
            this.gbRenameSitePlot.Location = new System.Drawing.Point(3, 134);
            this.gbRenameSitePlot.Name = "gbRenameSitePlot";
            this.gbRenameSitePlot.Size = new System.Drawing.Size(332, 68);
            this.gbRenameSitePlot.TabIndex = 93;
            this.gbRenameSitePlot.TabStop = false;
            this.gbRenameSitePlot.Visible = false;
            // 
            // cboPlotDepth
            // 
            this.cboPlotDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlotDepth.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboPlotDepth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboPlotDepth.FormattingEnabled = true;
            this.cboPlotDepth.Items.AddRange(new object[] {
            "Plot Depth 01"});
            this.cboPlotDepth.Location = new System.Drawing.Point(84, 13);
            this.cboPlotDepth.Name = "cboPlotDepth";
            this.cboPlotDepth.Size = new System.Drawing.Size(236, 22);
            this.cboPlotDepth.TabIndex = 85;
            // 
            // lblPlotDepth
            // 
            this.lblPlotDepth.AutoSize = true;
            this.lblPlotDepth.BackColor = System.Drawing.Color.Transparent;
            this.lblPlotDepth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPlotDepth.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPlotDepth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPlotDepth.Location = new System.Drawing.Point(14, 16);
            this.lblPlotDepth.Name = "lblPlotDepth";
            this.lblPlotDepth.Size = new System.Drawing.Size(64, 14);
            this.lblPlotDepth.TabIndex = 84;
            this.lblPlotDepth.Text = "Plot Depth";
            // 
            // cboPlotWidth
            // 
            this.cboPlotWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlotWidth.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboPlotWidth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboPlotWidth.FormattingEnabled = true;
            this.cboPlotWidth.Items.AddRange(new object[] {
            "Plot Depth 02"});
            this.cboPlotWidth.Location = new System.Drawing.Point(84, 40);
            this.cboPlotWidth.Name = "cboPlotWidth";
            this.cboPlotWidth.Size = new System.Drawing.Size(236, 22);
            this.cboPlotWidth.TabIndex = 83;
            // 
            // lblPlotWidth
            // 
            this.lblPlotWidth.AutoSize = true;
            this.lblPlotWidth.BackColor = System.Drawing.Color.Transparent;
            this.lblPlotWidth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPlotWidth.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblPlotWidth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPlotWidth.Location = new System.Drawing.Point(14, 43);
            this.lblPlotWidth.Name = "lblPlotWidth";
            this.lblPlotWidth.Size = new System.Drawing.Size(64, 14);
            this.lblPlotWidth.TabIndex = 82;
            this.lblPlotWidth.Text = "Plot Width";
            // 
            // flpButtons
            // 
            this.flpButtons.BackColor = System.Drawing.Color.Transparent;
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Location = new System.Drawing.Point(3, 208);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(332, 32);
            this.flpButtons.TabIndex = 94;
            // 
            // frmRenameSiteBoundary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(340, 246);
            this.ControlBox = false;
            this.Controls.Add(this.tblRenameSiteBoundary);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmRenameSiteBoundary";
            this.Text = "Rename Site Boundary";
            this.Load += new System.EventHandler(this.frmRenameSiteBoundary_Load);
            this.gbRenameSiteSides.ResumeLayout(false);
            this.gbRenameSiteSides.PerformLayout();
            this.tblRenameSiteBoundary.ResumeLayout(false);
            this.gbRenameSitePlot.ResumeLayout(false);
            this.gbRenameSitePlot.PerformLayout();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFront;
        private System.Windows.Forms.ComboBox cboFront;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ComboBox cboLeft;
        private System.Windows.Forms.Label lblLeft;
        private System.Windows.Forms.ComboBox cboRight;
        private System.Windows.Forms.Label lblRight;
        private System.Windows.Forms.ComboBox cboRear;
        private System.Windows.Forms.Label lblRear;
        private System.Windows.Forms.GroupBox gbRenameSiteSides;
        private System.Windows.Forms.TableLayoutPanel tblRenameSiteBoundary;
        private System.Windows.Forms.GroupBox gbRenameSitePlot;
        private System.Windows.Forms.ComboBox cboPlotDepth;
        private System.Windows.Forms.Label lblPlotDepth;
        private System.Windows.Forms.ComboBox cboPlotWidth;
        private System.Windows.Forms.Label lblPlotWidth;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;

    }
}
