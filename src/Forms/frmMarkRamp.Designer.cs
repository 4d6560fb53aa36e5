namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkRamp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkRamp));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTypeofTraffic = new System.Windows.Forms.Panel();
            this.lblTypeofTraffic = new System.Windows.Forms.Label();
            this.optOneway = new System.Windows.Forms.RadioButton();
            this.optTwoway = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRampNumber = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.cboRampName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.grp = new System.Windows.Forms.GroupBox();
            this.lblTypeofRamp = new System.Windows.Forms.Label();
            this.cboTypeofRamp = new System.Windows.Forms.ComboBox();
            this.dgvRampMarking = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.pnlLocationofRamp = new System.Windows.Forms.Panel();
            this.lblLocationofRamp = new System.Windows.Forms.Label();
            this.optPlot = new System.Windows.Forms.RadioButton();
            this.optBuilding = new System.Windows.Forms.RadioButton();
            this.pnlTypeofTraffic.SuspendLayout();
            this.grp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRampMarking)).BeginInit();
            this.pnlLocationofRamp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTypeofTraffic
            // 
            this.pnlTypeofTraffic.BackColor = System.Drawing.Color.Transparent;
            this.pnlTypeofTraffic.Controls.Add(this.lblTypeofTraffic);
            this.pnlTypeofTraffic.Controls.Add(this.optOneway);
            this.pnlTypeofTraffic.Controls.Add(this.optTwoway);
            this.pnlTypeofTraffic.Location = new System.Drawing.Point(6, 102);
            this.pnlTypeofTraffic.Name = "pnlTypeofTraffic";
            this.pnlTypeofTraffic.Size = new System.Drawing.Size(335, 26);
            this.pnlTypeofTraffic.TabIndex = 10;
            // 
            // lblTypeofTraffic
            // 
            this.lblTypeofTraffic.AutoSize = true;
            this.lblTypeofTraffic.BackColor = System.Drawing.Color.Transparent;
            this.lblTypeofTraffic.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypeofTraffic.Location = new System.Drawing.Point(3, 7);
            this.lblTypeofTraffic.Name = "lblTypeofTraffic";
            this.lblTypeofTraffic.Size = new System.Drawing.Size(79, 14);
            this.lblTypeofTraffic.TabIndex = 22;
            this.lblTypeofTraffic.Text = "Type of Traffic";
            // 
            // optOneway
            // 
            this.optOneway.AutoSize = true;
            this.optOneway.Location = new System.Drawing.Point(139, 3);
            this.optOneway.Name = "optOneway";
            this.optOneway.Size = new System.Drawing.Size(73, 18);
            this.optOneway.TabIndex = 10;
            this.optOneway.TabStop = true;
            this.optOneway.Text = "One Way";
            this.optOneway.UseVisualStyleBackColor = true;
            this.optOneway.CheckedChanged += new System.EventHandler(this.optOneway_CheckedChanged);
            // 
            // optTwoway
            // 
            this.optTwoway.AutoSize = true;
            this.optTwoway.Location = new System.Drawing.Point(221, 3);
            this.optTwoway.Name = "optTwoway";
            this.optTwoway.Size = new System.Drawing.Size(72, 18);
            this.optTwoway.TabIndex = 8;
            this.optTwoway.TabStop = true;
            this.optTwoway.Text = "Two Way";
            this.optTwoway.UseVisualStyleBackColor = true;
            this.optTwoway.CheckedChanged += new System.EventHandler(this.optTwoway_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(161, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "Ramp Name";
            // 
            // txtRampNumber
            // 
            this.txtRampNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRampNumber.DecimalPrecision = 2;
            this.txtRampNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRampNumber.Location = new System.Drawing.Point(112, 12);
            this.txtRampNumber.MaxLength = 4;
            this.txtRampNumber.Name = "txtRampNumber";
            this.txtRampNumber.Size = new System.Drawing.Size(34, 22);
            this.txtRampNumber.TabIndex = 4;
            this.txtRampNumber.Validated += new System.EventHandler(this.txtRampNumber_Validated);
            // 
            // cboRampName
            // 
            this.cboRampName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRampName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRampName.FormattingEnabled = true;
            this.cboRampName.Location = new System.Drawing.Point(241, 12);
            this.cboRampName.Name = "cboRampName";
            this.cboRampName.Size = new System.Drawing.Size(109, 22);
            this.cboRampName.TabIndex = 2;
            this.cboRampName.SelectedValueChanged += new System.EventHandler(this.cboRampName_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Number of Ramp ";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(388, 302);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnHighlight
            // 
            this.btnHighlight.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlight.BackgroundImage")));
            this.btnHighlight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlight.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlight.ForeColor = System.Drawing.Color.White;
            this.btnHighlight.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlight.Image")));
            this.btnHighlight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlight.Location = new System.Drawing.Point(254, 302);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 29);
            this.btnHighlight.TabIndex = 1;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // grp
            // 
            this.grp.BackColor = System.Drawing.Color.Transparent;
            this.grp.Controls.Add(this.lblTypeofRamp);
            this.grp.Controls.Add(this.cboTypeofRamp);
            this.grp.Controls.Add(this.dgvRampMarking);
            this.grp.Controls.Add(this.lblBuildingName);
            this.grp.Controls.Add(this.cboBuilding);
            this.grp.Controls.Add(this.pnlLocationofRamp);
            this.grp.Controls.Add(this.pnlTypeofTraffic);
            this.grp.Location = new System.Drawing.Point(10, 37);
            this.grp.Name = "grp";
            this.grp.Size = new System.Drawing.Size(479, 260);
            this.grp.TabIndex = 11;
            this.grp.TabStop = false;
            // 
            // lblTypeofRamp
            // 
            this.lblTypeofRamp.AutoSize = true;
            this.lblTypeofRamp.BackColor = System.Drawing.Color.Transparent;
            this.lblTypeofRamp.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypeofRamp.Location = new System.Drawing.Point(7, 76);
            this.lblTypeofRamp.Name = "lblTypeofRamp";
            this.lblTypeofRamp.Size = new System.Drawing.Size(79, 14);
            this.lblTypeofRamp.TabIndex = 26;
            this.lblTypeofRamp.Text = "Type of Ramp";
            // 
            // cboTypeofRamp
            // 
            this.cboTypeofRamp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeofRamp.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTypeofRamp.FormattingEnabled = true;
            this.cboTypeofRamp.Location = new System.Drawing.Point(146, 73);
            this.cboTypeofRamp.Name = "cboTypeofRamp";
            this.cboTypeofRamp.Size = new System.Drawing.Size(194, 22);
            this.cboTypeofRamp.TabIndex = 27;
            this.cboTypeofRamp.SelectedValueChanged += new System.EventHandler(this.cboTypeofRamp_SelectedValueChanged);
            // 
            // dgvRampMarking
            // 
            this.dgvRampMarking.AllowUserToAddRows = false;
            this.dgvRampMarking.AllowUserToDeleteRows = false;
            this.dgvRampMarking.AllowUserToResizeColumns = false;
            this.dgvRampMarking.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRampMarking.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRampMarking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRampMarking.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRampMarking.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRampMarking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRampMarking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            this.dgvRampMarking.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRampMarking.Location = new System.Drawing.Point(6, 135);
            this.dgvRampMarking.Name = "dgvRampMarking";
            this.dgvRampMarking.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRampMarking.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRampMarking.Size = new System.Drawing.Size(459, 115);
            this.dgvRampMarking.TabIndex = 25;
            this.dgvRampMarking.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRampMarking_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle4;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle5;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle6;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(7, 48);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(88, 14);
            this.lblBuildingName.TabIndex = 23;
            this.lblBuildingName.Text = "Building Name";
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(146, 45);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(195, 22);
            this.cboBuilding.TabIndex = 24;
            this.cboBuilding.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // pnlLocationofRamp
            // 
            this.pnlLocationofRamp.BackColor = System.Drawing.Color.Transparent;
            this.pnlLocationofRamp.Controls.Add(this.lblLocationofRamp);
            this.pnlLocationofRamp.Controls.Add(this.optPlot);
            this.pnlLocationofRamp.Controls.Add(this.optBuilding);
            this.pnlLocationofRamp.Location = new System.Drawing.Point(6, 13);
            this.pnlLocationofRamp.Name = "pnlLocationofRamp";
            this.pnlLocationofRamp.Size = new System.Drawing.Size(335, 26);
            this.pnlLocationofRamp.TabIndex = 22;
            // 
            // lblLocationofRamp
            // 
            this.lblLocationofRamp.AutoSize = true;
            this.lblLocationofRamp.BackColor = System.Drawing.Color.Transparent;
            this.lblLocationofRamp.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationofRamp.Location = new System.Drawing.Point(3, 7);
            this.lblLocationofRamp.Name = "lblLocationofRamp";
            this.lblLocationofRamp.Size = new System.Drawing.Size(100, 14);
            this.lblLocationofRamp.TabIndex = 21;
            this.lblLocationofRamp.Text = "Location of Ramp";
            // 
            // optPlot
            // 
            this.optPlot.AutoSize = true;
            this.optPlot.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optPlot.Location = new System.Drawing.Point(221, 5);
            this.optPlot.Name = "optPlot";
            this.optPlot.Size = new System.Drawing.Size(46, 18);
            this.optPlot.TabIndex = 20;
            this.optPlot.Text = "Plot";
            this.optPlot.UseVisualStyleBackColor = true;
            this.optPlot.Click += new System.EventHandler(this.optPlot_Click);
            // 
            // optBuilding
            // 
            this.optBuilding.AutoSize = true;
            this.optBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optBuilding.Location = new System.Drawing.Point(139, 5);
            this.optBuilding.Name = "optBuilding";
            this.optBuilding.Size = new System.Drawing.Size(71, 18);
            this.optBuilding.TabIndex = 18;
            this.optBuilding.Text = "Building";
            this.optBuilding.UseVisualStyleBackColor = true;
            this.optBuilding.Click += new System.EventHandler(this.optBuilding_Click);
            // 
            // frmMarkRamp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(499, 342);
            this.ControlBox = false;
            this.Controls.Add(this.grp);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboRampName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRampNumber);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkRamp";
            this.Text = "Ramp";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkRamp_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkRamp_Load);
            this.Shown += new System.EventHandler(this.frmMarkRamp_Shown);
            this.pnlTypeofTraffic.ResumeLayout(false);
            this.pnlTypeofTraffic.PerformLayout();
            this.grp.ResumeLayout(false);
            this.grp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRampMarking)).EndInit();
            this.pnlLocationofRamp.ResumeLayout(false);
            this.pnlLocationofRamp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboRampName;
        private System.Windows.Forms.Label label2;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtRampNumber;
        private System.Windows.Forms.RadioButton optTwoway;
        private System.Windows.Forms.Panel pnlTypeofTraffic;
        private System.Windows.Forms.RadioButton optOneway;
        private System.Windows.Forms.GroupBox grp;
        private System.Windows.Forms.Panel pnlLocationofRamp;
        private System.Windows.Forms.Label lblLocationofRamp;
        private System.Windows.Forms.RadioButton optPlot;
        private System.Windows.Forms.RadioButton optBuilding;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.DataGridView dgvRampMarking;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.Label lblTypeofTraffic;
        private System.Windows.Forms.Label lblTypeofRamp;
        private System.Windows.Forms.ComboBox cboTypeofRamp;
    }
}
