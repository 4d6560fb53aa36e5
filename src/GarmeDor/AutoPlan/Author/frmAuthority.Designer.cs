namespace GarmeDor.AutoPlan.Author
{
    partial class frmAuthority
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAuthority));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpRuleSet = new System.Windows.Forms.GroupBox();
            this.txtAuthorityId = new System.Windows.Forms.TextBox();
            this.rtbAuthorityDescription = new System.Windows.Forms.RichTextBox();
            this.lblAuthorityDescription = new System.Windows.Forms.Label();
            this.txtAuthorityName = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblAuthorityName = new System.Windows.Forms.Label();
            this.txtArchitectLicenseNo = new System.Windows.Forms.TextBox();
            this.lblArchitectLicenseNo = new System.Windows.Forms.Label();
            this.txtAuthorityCode = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblAuthorityCode = new System.Windows.Forms.Label();
            this.lblAuthorityId = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvAuthorityDetails = new System.Windows.Forms.DataGridView();
            this.clsSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clsRemove = new System.Windows.Forms.DataGridViewImageColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpRuleSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAuthorityDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpRuleSet
            // 
            this.grpRuleSet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpRuleSet.BackgroundImage")));
            this.grpRuleSet.Controls.Add(this.txtAuthorityId);
            this.grpRuleSet.Controls.Add(this.rtbAuthorityDescription);
            this.grpRuleSet.Controls.Add(this.lblAuthorityDescription);
            this.grpRuleSet.Controls.Add(this.txtAuthorityName);
            this.grpRuleSet.Controls.Add(this.lblAuthorityName);
            this.grpRuleSet.Controls.Add(this.txtArchitectLicenseNo);
            this.grpRuleSet.Controls.Add(this.lblArchitectLicenseNo);
            this.grpRuleSet.Controls.Add(this.txtAuthorityCode);
            this.grpRuleSet.Controls.Add(this.lblAuthorityCode);
            this.grpRuleSet.Controls.Add(this.lblAuthorityId);
            this.grpRuleSet.Controls.Add(this.btnCancel);
            this.grpRuleSet.Controls.Add(this.btnSave);
            this.grpRuleSet.Controls.Add(this.dgvAuthorityDetails);
            this.grpRuleSet.Location = new System.Drawing.Point(12, 0);
            this.grpRuleSet.Name = "grpRuleSet";
            this.grpRuleSet.Size = new System.Drawing.Size(869, 439);
            this.grpRuleSet.TabIndex = 1;
            this.grpRuleSet.TabStop = false;
            // 
            // txtAuthorityId
            // 
            this.txtAuthorityId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuthorityId.Enabled = false;
            this.txtAuthorityId.Location = new System.Drawing.Point(487, 41);
            this.txtAuthorityId.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.txtAuthorityId.MaxLength = 10;
            this.txtAuthorityId.Name = "txtAuthorityId";
            this.txtAuthorityId.Size = new System.Drawing.Size(121, 22);
            this.txtAuthorityId.TabIndex = 0;
            this.txtAuthorityId.Tag = "";
            // 
            // rtbAuthorityDescription
            // 
            this.rtbAuthorityDescription.Location = new System.Drawing.Point(487, 73);
            this.rtbAuthorityDescription.Name = "rtbAuthorityDescription";
            this.rtbAuthorityDescription.Size = new System.Drawing.Size(233, 62);
            this.rtbAuthorityDescription.TabIndex = 3;
            this.rtbAuthorityDescription.Text = "";
            // 
            // lblAuthorityDescription
            // 
            this.lblAuthorityDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAuthorityDescription.AutoSize = true;
            this.lblAuthorityDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblAuthorityDescription.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuthorityDescription.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblAuthorityDescription.Location = new System.Drawing.Point(360, 81);
            this.lblAuthorityDescription.Name = "lblAuthorityDescription";
            this.lblAuthorityDescription.Size = new System.Drawing.Size(121, 14);
            this.lblAuthorityDescription.TabIndex = 3;
            this.lblAuthorityDescription.Tag = "";
            this.lblAuthorityDescription.Text = "Authority Description";
            // 
            // txtAuthorityName
            // 
            this.txtAuthorityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuthorityName.Location = new System.Drawing.Point(149, 102);
            this.txtAuthorityName.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.txtAuthorityName.MaxLength = 50;
            this.txtAuthorityName.Name = "txtAuthorityName";
            this.txtAuthorityName.Size = new System.Drawing.Size(166, 22);
            this.txtAuthorityName.TabIndex = 2;
            this.txtAuthorityName.Tag = "";
            // 
            // lblAuthorityName
            // 
            this.lblAuthorityName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAuthorityName.AutoSize = true;
            this.lblAuthorityName.BackColor = System.Drawing.Color.Transparent;
            this.lblAuthorityName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuthorityName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblAuthorityName.Location = new System.Drawing.Point(24, 105);
            this.lblAuthorityName.Name = "lblAuthorityName";
            this.lblAuthorityName.Size = new System.Drawing.Size(91, 14);
            this.lblAuthorityName.TabIndex = 4;
            this.lblAuthorityName.Tag = "";
            this.lblAuthorityName.Text = "Authority Name";
            // 
            // txtArchitectLicenseNo
            // 
            this.txtArchitectLicenseNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArchitectLicenseNo.Location = new System.Drawing.Point(149, 41);
            this.txtArchitectLicenseNo.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.txtArchitectLicenseNo.MaxLength = 20;
            this.txtArchitectLicenseNo.Name = "txtArchitectLicenseNo";
            this.txtArchitectLicenseNo.Size = new System.Drawing.Size(143, 22);
            this.txtArchitectLicenseNo.TabIndex = 0;
            this.txtArchitectLicenseNo.Tag = "";
            // 
            // lblArchitectLicenseNo
            // 
            this.lblArchitectLicenseNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblArchitectLicenseNo.AutoSize = true;
            this.lblArchitectLicenseNo.BackColor = System.Drawing.Color.Transparent;
            this.lblArchitectLicenseNo.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArchitectLicenseNo.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblArchitectLicenseNo.Location = new System.Drawing.Point(24, 46);
            this.lblArchitectLicenseNo.Name = "lblArchitectLicenseNo";
            this.lblArchitectLicenseNo.Size = new System.Drawing.Size(116, 14);
            this.lblArchitectLicenseNo.TabIndex = 0;
            this.lblArchitectLicenseNo.Tag = "";
            this.lblArchitectLicenseNo.Text = "Architect License No";
            // 
            // txtAuthorityCode
            // 
            this.txtAuthorityCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuthorityCode.Location = new System.Drawing.Point(149, 71);
            this.txtAuthorityCode.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.txtAuthorityCode.MaxLength = 10;
            this.txtAuthorityCode.Name = "txtAuthorityCode";
            this.txtAuthorityCode.Size = new System.Drawing.Size(121, 22);
            this.txtAuthorityCode.TabIndex = 1;
            this.txtAuthorityCode.Tag = "";
            // 
            // lblAuthorityCode
            // 
            this.lblAuthorityCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAuthorityCode.AutoSize = true;
            this.lblAuthorityCode.BackColor = System.Drawing.Color.Transparent;
            this.lblAuthorityCode.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuthorityCode.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblAuthorityCode.Location = new System.Drawing.Point(24, 76);
            this.lblAuthorityCode.Name = "lblAuthorityCode";
            this.lblAuthorityCode.Size = new System.Drawing.Size(86, 14);
            this.lblAuthorityCode.TabIndex = 2;
            this.lblAuthorityCode.Tag = "";
            this.lblAuthorityCode.Text = "Authority Code";
            // 
            // lblAuthorityId
            // 
            this.lblAuthorityId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAuthorityId.AutoSize = true;
            this.lblAuthorityId.BackColor = System.Drawing.Color.Transparent;
            this.lblAuthorityId.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuthorityId.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblAuthorityId.Location = new System.Drawing.Point(360, 46);
            this.lblAuthorityId.Name = "lblAuthorityId";
            this.lblAuthorityId.Size = new System.Drawing.Size(71, 14);
            this.lblAuthorityId.TabIndex = 1;
            this.lblAuthorityId.Tag = "";
            this.lblAuthorityId.Text = "Authority ID";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(757, 86);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 29);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(757, 46);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 29);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&SAVE";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvAuthorityDetails
            // 
            this.dgvAuthorityDetails.AllowUserToAddRows = false;
            this.dgvAuthorityDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.MidnightBlue;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAuthorityDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAuthorityDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAuthorityDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clsSlNo,
            this.clsRemove});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.MidnightBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAuthorityDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAuthorityDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvAuthorityDetails.Location = new System.Drawing.Point(6, 155);
            this.dgvAuthorityDetails.Name = "dgvAuthorityDetails";
            this.dgvAuthorityDetails.ReadOnly = true;
            this.dgvAuthorityDetails.RowHeadersVisible = false;
            this.dgvAuthorityDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAuthorityDetails.ShowEditingIcon = false;
            this.dgvAuthorityDetails.Size = new System.Drawing.Size(857, 273);
            this.dgvAuthorityDetails.TabIndex = 5;
            this.dgvAuthorityDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAuthorityDetails_CellContentClick);
            this.dgvAuthorityDetails.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAuthorityDetails_CellContentDoubleClick);
            // 
            // clsSlNo
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsSlNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.clsSlNo.Frozen = true;
            this.clsSlNo.HeaderText = "Sl No";
            this.clsSlNo.Name = "clsSlNo";
            this.clsSlNo.ReadOnly = true;
            this.clsSlNo.Width = 80;
            // 
            // clsRemove
            // 
            this.clsRemove.HeaderText = "Remove";
            this.clsRemove.Image = ((System.Drawing.Image)(resources.GetObject("clsRemove.Image")));
            this.clsRemove.Name = "clsRemove";
            this.clsRemove.ReadOnly = true;
            this.clsRemove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clsRemove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clsRemove.Width = 95;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmAuthority
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(873, 451);
            this.Controls.Add(this.grpRuleSet);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAuthority";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Authority Details";
            this.Load += new System.EventHandler(this.frmAuthority_Load);
            this.grpRuleSet.ResumeLayout(false);
            this.grpRuleSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAuthorityDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpRuleSet;
        private System.Windows.Forms.DataGridView dgvAuthorityDetails;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblAuthorityId;
        private System.Windows.Forms.RichTextBox rtbAuthorityDescription;
        private System.Windows.Forms.Label lblAuthorityDescription;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtAuthorityName;
        private System.Windows.Forms.Label lblAuthorityName;
        private System.Windows.Forms.TextBox txtArchitectLicenseNo;
        private System.Windows.Forms.Label lblArchitectLicenseNo;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtAuthorityCode;
        private System.Windows.Forms.Label lblAuthorityCode;
        private System.Windows.Forms.TextBox txtAuthorityId;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clsSlNo;
        private System.Windows.Forms.DataGridViewImageColumn clsRemove;
    }
}
