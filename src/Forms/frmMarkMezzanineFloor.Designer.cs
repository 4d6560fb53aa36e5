namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkMezzanineFloor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkMezzanineFloor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnHighlightArea = new System.Windows.Forms.Button();
            this.lbl_buildingname = new System.Windows.Forms.Label();
            this.cboBuildingName = new System.Windows.Forms.ComboBox();
            this.lbl_numberofmazzanine = new System.Windows.Forms.Label();
            this.cboMezzanineName = new System.Windows.Forms.ComboBox();
            this.txtNoOfMezzanine = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lbl_mezzanine_name = new System.Windows.Forms.Label();
            this.grp_area_details = new System.Windows.Forms.GroupBox();
            this.dgvAreaDetails = new System.Windows.Forms.DataGridView();
            this.desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mark_Unmark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.highlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.grp_level_details = new System.Windows.Forms.GroupBox();
            this.dgvLevelDetails = new System.Windows.Forms.DataGridView();
            this.desc_level = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.markUnmark_level = new System.Windows.Forms.DataGridViewButtonColumn();
            this.highlight_level = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnHighlightallLevel = new System.Windows.Forms.Button();
            this.grp_area_details.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAreaDetails)).BeginInit();
            this.grp_level_details.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevelDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // btnHighlightArea
            // 
            this.btnHighlightArea.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlightArea.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlightArea.BackgroundImage")));
            this.btnHighlightArea.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlightArea.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlightArea.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlightArea.ForeColor = System.Drawing.Color.White;
            this.btnHighlightArea.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlightArea.Image")));
            this.btnHighlightArea.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlightArea.Location = new System.Drawing.Point(35, 293);
            this.btnHighlightArea.Name = "btnHighlightArea";
            this.btnHighlightArea.Size = new System.Drawing.Size(164, 29);
            this.btnHighlightArea.TabIndex = 0;
            this.btnHighlightArea.Text = "&Highlight All Area";
            this.btnHighlightArea.UseVisualStyleBackColor = false;
            this.btnHighlightArea.Click += new System.EventHandler(this.btnHighlightArea_Click);
            // 
            // lbl_buildingname
            // 
            this.lbl_buildingname.AutoSize = true;
            this.lbl_buildingname.BackColor = System.Drawing.Color.Transparent;
            this.lbl_buildingname.Location = new System.Drawing.Point(5, 6);
            this.lbl_buildingname.Name = "lbl_buildingname";
            this.lbl_buildingname.Size = new System.Drawing.Size(88, 14);
            this.lbl_buildingname.TabIndex = 2;
            this.lbl_buildingname.Text = "Building Name";
            // 
            // cboBuildingName
            // 
            this.cboBuildingName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildingName.FormattingEnabled = true;
            this.cboBuildingName.Location = new System.Drawing.Point(143, 6);
            this.cboBuildingName.Name = "cboBuildingName";
            this.cboBuildingName.Size = new System.Drawing.Size(121, 22);
            this.cboBuildingName.TabIndex = 3;
            this.cboBuildingName.SelectedValueChanged += new System.EventHandler(this.cboBuildingName_SelectedValueChanged);
            // 
            // lbl_numberofmazzanine
            // 
            this.lbl_numberofmazzanine.AutoSize = true;
            this.lbl_numberofmazzanine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_numberofmazzanine.Location = new System.Drawing.Point(5, 35);
            this.lbl_numberofmazzanine.Name = "lbl_numberofmazzanine";
            this.lbl_numberofmazzanine.Size = new System.Drawing.Size(136, 14);
            this.lbl_numberofmazzanine.TabIndex = 4;
            this.lbl_numberofmazzanine.Text = "Number of Service Floor";
            // 
            // cboMezzanineName
            // 
            this.cboMezzanineName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMezzanineName.FormattingEnabled = true;
            this.cboMezzanineName.Location = new System.Drawing.Point(327, 31);
            this.cboMezzanineName.Name = "cboMezzanineName";
            this.cboMezzanineName.Size = new System.Drawing.Size(121, 22);
            this.cboMezzanineName.TabIndex = 5;
            this.cboMezzanineName.SelectedValueChanged += new System.EventHandler(this.cboMezzanineName_SelectedValueChanged);
            // 
            // txtNoOfMezzanine
            // 
            this.txtNoOfMezzanine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoOfMezzanine.DecimalPrecision = 2;
            this.txtNoOfMezzanine.Location = new System.Drawing.Point(143, 31);
            this.txtNoOfMezzanine.MaxLength = 4;
            this.txtNoOfMezzanine.Name = "txtNoOfMezzanine";
            this.txtNoOfMezzanine.Size = new System.Drawing.Size(100, 22);
            this.txtNoOfMezzanine.TabIndex = 6;
            this.txtNoOfMezzanine.Validated += new System.EventHandler(this.txtNoOfMezzanine_Validated);
            // 
            // lbl_mezzanine_name
            // 
            this.lbl_mezzanine_name.AutoSize = true;
            this.lbl_mezzanine_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mezzanine_name.Location = new System.Drawing.Point(247, 35);
            this.lbl_mezzanine_name.Name = "lbl_mezzanine_name";
            this.lbl_mezzanine_name.Size = new System.Drawing.Size(76, 14);
            this.lbl_mezzanine_name.TabIndex = 7;
            this.lbl_mezzanine_name.Text = "Service Floor";
            // 
            // grp_area_details
            // 
            this.grp_area_details.BackColor = System.Drawing.Color.Transparent;
            this.grp_area_details.Controls.Add(this.dgvAreaDetails);
            this.grp_area_details.Location = new System.Drawing.Point(4, 54);
            this.grp_area_details.Name = "grp_area_details";
            this.grp_area_details.Size = new System.Drawing.Size(459, 93);
            this.grp_area_details.TabIndex = 8;
            this.grp_area_details.TabStop = false;
            this.grp_area_details.Text = "Area Details";
            // 
            // dgvAreaDetails
            // 
            this.dgvAreaDetails.AllowUserToAddRows = false;
            this.dgvAreaDetails.AllowUserToDeleteRows = false;
            this.dgvAreaDetails.AllowUserToResizeColumns = false;
            this.dgvAreaDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvAreaDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAreaDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAreaDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAreaDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAreaDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAreaDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.desc,
            this.mark_Unmark,
            this.highlight});
            this.dgvAreaDetails.Location = new System.Drawing.Point(4, 13);
            this.dgvAreaDetails.Name = "dgvAreaDetails";
            this.dgvAreaDetails.RowHeadersVisible = false;
            this.dgvAreaDetails.Size = new System.Drawing.Size(451, 76);
            this.dgvAreaDetails.TabIndex = 0;
            this.dgvAreaDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAreaDetails_CellContentClick);
            // 
            // desc
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.desc.DefaultCellStyle = dataGridViewCellStyle3;
            this.desc.HeaderText = "Description";
            this.desc.Name = "desc";
            this.desc.ReadOnly = true;
            this.desc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // mark_Unmark
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mark_Unmark.DefaultCellStyle = dataGridViewCellStyle4;
            this.mark_Unmark.HeaderText = "Mark/Unmark";
            this.mark_Unmark.Name = "mark_Unmark";
            // 
            // highlight
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.highlight.DefaultCellStyle = dataGridViewCellStyle5;
            this.highlight.HeaderText = "Highlight";
            this.highlight.Name = "highlight";
            this.highlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.btnClose.Location = new System.Drawing.Point(370, 293);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(89, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "  Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grp_level_details
            // 
            this.grp_level_details.BackColor = System.Drawing.Color.Transparent;
            this.grp_level_details.Controls.Add(this.dgvLevelDetails);
            this.grp_level_details.Location = new System.Drawing.Point(4, 151);
            this.grp_level_details.Name = "grp_level_details";
            this.grp_level_details.Size = new System.Drawing.Size(459, 139);
            this.grp_level_details.TabIndex = 9;
            this.grp_level_details.TabStop = false;
            this.grp_level_details.Text = "Level Details";
            // 
            // dgvLevelDetails
            // 
            this.dgvLevelDetails.AllowUserToAddRows = false;
            this.dgvLevelDetails.AllowUserToDeleteRows = false;
            this.dgvLevelDetails.AllowUserToResizeColumns = false;
            this.dgvLevelDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvLevelDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvLevelDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLevelDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLevelDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvLevelDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLevelDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.desc_level,
            this.markUnmark_level,
            this.highlight_level});
            this.dgvLevelDetails.Location = new System.Drawing.Point(4, 13);
            this.dgvLevelDetails.Name = "dgvLevelDetails";
            this.dgvLevelDetails.RowHeadersVisible = false;
            this.dgvLevelDetails.Size = new System.Drawing.Size(451, 122);
            this.dgvLevelDetails.TabIndex = 0;
            this.dgvLevelDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLevelDetails_CellContentClick);
            // 
            // desc_level
            // 
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.desc_level.DefaultCellStyle = dataGridViewCellStyle8;
            this.desc_level.HeaderText = "Description";
            this.desc_level.Name = "desc_level";
            this.desc_level.ReadOnly = true;
            this.desc_level.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.desc_level.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // markUnmark_level
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.markUnmark_level.DefaultCellStyle = dataGridViewCellStyle9;
            this.markUnmark_level.HeaderText = "Mark/Unmark";
            this.markUnmark_level.Name = "markUnmark_level";
            // 
            // highlight_level
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.highlight_level.DefaultCellStyle = dataGridViewCellStyle10;
            this.highlight_level.HeaderText = "Highlight";
            this.highlight_level.Name = "highlight_level";
            this.highlight_level.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnHighlightallLevel
            // 
            this.btnHighlightallLevel.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlightallLevel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlightallLevel.BackgroundImage")));
            this.btnHighlightallLevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlightallLevel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlightallLevel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlightallLevel.ForeColor = System.Drawing.Color.White;
            this.btnHighlightallLevel.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlightallLevel.Image")));
            this.btnHighlightallLevel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlightallLevel.Location = new System.Drawing.Point(203, 293);
            this.btnHighlightallLevel.Name = "btnHighlightallLevel";
            this.btnHighlightallLevel.Size = new System.Drawing.Size(166, 29);
            this.btnHighlightallLevel.TabIndex = 10;
            this.btnHighlightallLevel.Text = "&Highlight All Level";
            this.btnHighlightallLevel.UseVisualStyleBackColor = false;
            this.btnHighlightallLevel.Click += new System.EventHandler(this.btnHighlightallLevel_Click);
            // 
            // frmMarkMezzanineFloor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(464, 331);
            this.ControlBox = false;
            this.Controls.Add(this.btnHighlightallLevel);
            this.Controls.Add(this.grp_level_details);
            this.Controls.Add(this.grp_area_details);
            this.Controls.Add(this.lbl_mezzanine_name);
            this.Controls.Add(this.txtNoOfMezzanine);
            this.Controls.Add(this.cboMezzanineName);
            this.Controls.Add(this.lbl_numberofmazzanine);
            this.Controls.Add(this.cboBuildingName);
            this.Controls.Add(this.lbl_buildingname);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnHighlightArea);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMarkMezzanineFloor";
            this.Text = "Service Floor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkMezzanineFloor_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkMezzanineFloor_Load);
            this.Shown += new System.EventHandler(this.frmMarkMezzanineFloor_Shown);
            this.grp_area_details.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAreaDetails)).EndInit();
            this.grp_level_details.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevelDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnHighlightArea;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lbl_buildingname;
        private System.Windows.Forms.ComboBox cboBuildingName;
        private System.Windows.Forms.Label lbl_numberofmazzanine;
        private System.Windows.Forms.ComboBox cboMezzanineName;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtNoOfMezzanine;
        private System.Windows.Forms.Label lbl_mezzanine_name;
        private System.Windows.Forms.GroupBox grp_area_details;
        private System.Windows.Forms.DataGridView dgvAreaDetails;
        private System.Windows.Forms.GroupBox grp_level_details;
        private System.Windows.Forms.DataGridView dgvLevelDetails;
        private System.Windows.Forms.Button btnHighlightallLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn desc;
        private System.Windows.Forms.DataGridViewButtonColumn mark_Unmark;
        private System.Windows.Forms.DataGridViewTextBoxColumn highlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn desc_level;
        private System.Windows.Forms.DataGridViewButtonColumn markUnmark_level;
        private System.Windows.Forms.DataGridViewTextBoxColumn highlight_level;
    }
}
