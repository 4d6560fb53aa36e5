namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkSepticTank
    {
        /// <summary>
        ///Required designer variable.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkSepticTank));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblName = new System.Windows.Forms.Label();
            this.cboName = new System.Windows.Forms.ComboBox();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.dgvDimensions = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.grpDimensions = new System.Windows.Forms.GroupBox();
            this.grpLevel = new System.Windows.Forms.GroupBox();
            this.dgvLevel = new System.Windows.Forms.DataGridView();
            this.clLevelDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLevelMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clLevelHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblType = new System.Windows.Forms.Label();
            this.CboType = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDimensions)).BeginInit();
            this.grpDimensions.SuspendLayout();
            this.grpLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevel)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblName.Location = new System.Drawing.Point(228, 39);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(90, 14);
            this.lblName.TabIndex = 9;
            this.lblName.Text = "Structure Name";
            // 
            // cboName
            // 
            this.cboName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboName.FormattingEnabled = true;
            this.cboName.Location = new System.Drawing.Point(325, 34);
            this.cboName.Name = "cboName";
            this.cboName.Size = new System.Drawing.Size(196, 22);
            this.cboName.TabIndex = 8;
            this.cboName.SelectedValueChanged += new System.EventHandler(this.CboName_SelectedValueChanged);
            // 
            // txtNumber
            // 
            this.txtNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumber.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtNumber.Location = new System.Drawing.Point(131, 34);
            this.txtNumber.MaxLength = 4;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(76, 22);
            this.txtNumber.TabIndex = 4;
            this.txtNumber.TextChanged += new System.EventHandler(this.txtNumber_TextChanged);
            this.txtNumber.Validated += new System.EventHandler(this.txtNumber_Validated);
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblNumber.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblNumber.Location = new System.Drawing.Point(4, 39);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(121, 14);
            this.lblNumber.TabIndex = 1;
            this.lblNumber.Text = "Number of Structures";
            // 
            // dgvDimensions
            // 
            this.dgvDimensions.AllowUserToAddRows = false;
            this.dgvDimensions.AllowUserToDeleteRows = false;
            this.dgvDimensions.AllowUserToResizeColumns = false;
            this.dgvDimensions.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvDimensions.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDimensions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDimensions.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDimensions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDimensions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDimensions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            this.dgvDimensions.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDimensions.Location = new System.Drawing.Point(10, 21);
            this.dgvDimensions.Name = "dgvDimensions";
            this.dgvDimensions.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvDimensions.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDimensions.Size = new System.Drawing.Size(508, 108);
            this.dgvDimensions.TabIndex = 0;
            this.dgvDimensions.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDimensions_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F);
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
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F);
            this.clMark.DefaultCellStyle = dataGridViewCellStyle5;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F);
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle6;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.btnClose.Location = new System.Drawing.Point(426, 329);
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
            this.btnHighlight.Location = new System.Drawing.Point(292, 329);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 29);
            this.btnHighlight.TabIndex = 1;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // grpDimensions
            // 
            this.grpDimensions.BackColor = System.Drawing.Color.Transparent;
            this.grpDimensions.Controls.Add(this.dgvDimensions);
            this.grpDimensions.Location = new System.Drawing.Point(7, 59);
            this.grpDimensions.Name = "grpDimensions";
            this.grpDimensions.Size = new System.Drawing.Size(523, 134);
            this.grpDimensions.TabIndex = 10;
            this.grpDimensions.TabStop = false;
            this.grpDimensions.Text = "Dimensions";
            // 
            // grpLevel
            // 
            this.grpLevel.BackColor = System.Drawing.Color.Transparent;
            this.grpLevel.Controls.Add(this.dgvLevel);
            this.grpLevel.Location = new System.Drawing.Point(7, 196);
            this.grpLevel.Name = "grpLevel";
            this.grpLevel.Size = new System.Drawing.Size(523, 129);
            this.grpLevel.TabIndex = 11;
            this.grpLevel.TabStop = false;
            this.grpLevel.Text = "Level";
            // 
            // dgvLevel
            // 
            this.dgvLevel.AllowUserToAddRows = false;
            this.dgvLevel.AllowUserToDeleteRows = false;
            this.dgvLevel.AllowUserToResizeColumns = false;
            this.dgvLevel.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvLevel.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvLevel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLevel.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLevel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvLevel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLevel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clLevelDescription,
            this.clLevelMark,
            this.clLevelHighlight});
            this.dgvLevel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLevel.Location = new System.Drawing.Point(10, 21);
            this.dgvLevel.Name = "dgvLevel";
            this.dgvLevel.RowHeadersVisible = false;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvLevel.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvLevel.Size = new System.Drawing.Size(508, 102);
            this.dgvLevel.TabIndex = 0;
            this.dgvLevel.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLevel_CellContentClick);
            // 
            // clLevelDescription
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F);
            this.clLevelDescription.DefaultCellStyle = dataGridViewCellStyle10;
            this.clLevelDescription.HeaderText = "Description";
            this.clLevelDescription.Name = "clLevelDescription";
            this.clLevelDescription.ReadOnly = true;
            this.clLevelDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLevelDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLevelMark
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F);
            this.clLevelMark.DefaultCellStyle = dataGridViewCellStyle11;
            this.clLevelMark.HeaderText = "Mark/Unmark";
            this.clLevelMark.Name = "clLevelMark";
            this.clLevelMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clLevelHighlight
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F);
            this.clLevelHighlight.DefaultCellStyle = dataGridViewCellStyle12;
            this.clLevelHighlight.HeaderText = "Highlight";
            this.clLevelHighlight.Name = "clLevelHighlight";
            this.clLevelHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLevelHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblType.Location = new System.Drawing.Point(4, 9);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(96, 14);
            this.lblType.TabIndex = 13;
            this.lblType.Text = "Type of Structure";
            // 
            // CboType
            // 
            this.CboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboType.FormattingEnabled = true;
            this.CboType.Location = new System.Drawing.Point(131, 6);
            this.CboType.Name = "CboType";
            this.CboType.Size = new System.Drawing.Size(196, 22);
            this.CboType.TabIndex = 12;
            this.CboType.SelectedValueChanged += new System.EventHandler(this.CboType_SelectedValueChanged);
            // 
            // frmMarkSepticTank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(535, 369);
            this.ControlBox = false;
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.CboType);
            this.Controls.Add(this.grpLevel);
            this.Controls.Add(this.grpDimensions);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.cboName);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.lblNumber);
            this.Font = new System.Drawing.Font("Calibri", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkSepticTank";
            this.Text = "Septic Tank";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkSepticTank_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkSepticTank_Load);
            this.Shown += new System.EventHandler(this.frmMarkSepticTank_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDimensions)).EndInit();
            this.grpDimensions.ResumeLayout(false);
            this.grpLevel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvDimensions;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.ComboBox cboName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.GroupBox grpDimensions;
        private System.Windows.Forms.GroupBox grpLevel;
        private System.Windows.Forms.DataGridView dgvLevel;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox CboType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clLevelMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelHighlight;
    }
}
