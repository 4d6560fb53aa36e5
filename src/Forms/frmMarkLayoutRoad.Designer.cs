namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkLayoutRoad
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkLayoutRoad));
            this.cboRoadDirection = new System.Windows.Forms.ComboBox();
            this.cboRoadType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblRoadType = new System.Windows.Forms.Label();
            this.lblRoadName = new System.Windows.Forms.Label();
            this.dgvRoadMarking = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboRoadName = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.lblClassification = new System.Windows.Forms.Label();
            this.cboRoadClassification = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cboRoadCategory = new System.Windows.Forms.ComboBox();
            this.chkCuldesac = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoadMarking)).BeginInit();
            this.SuspendLayout();
            // 
            // cboRoadDirection
            // 
            this.cboRoadDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoadDirection.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoadDirection.FormattingEnabled = true;
            this.cboRoadDirection.Items.AddRange(new object[] {
            "Front",
            "Left",
            "Right",
            "Rear"});
            this.cboRoadDirection.Location = new System.Drawing.Point(109, 126);
            this.cboRoadDirection.Name = "cboRoadDirection";
            this.cboRoadDirection.Size = new System.Drawing.Size(109, 22);
            this.cboRoadDirection.TabIndex = 6;
            this.cboRoadDirection.SelectedValueChanged += new System.EventHandler(this.cboRoadDirection_SelectedValueChanged);
            // 
            // cboRoadType
            // 
            this.cboRoadType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoadType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoadType.FormattingEnabled = true;
            this.cboRoadType.Location = new System.Drawing.Point(109, 70);
            this.cboRoadType.Name = "cboRoadType";
            this.cboRoadType.Size = new System.Drawing.Size(211, 22);
            this.cboRoadType.TabIndex = 1;
            this.cboRoadType.SelectedIndexChanged += new System.EventHandler(this.cboRoadType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(13, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "Direction";
            // 
            // lblRoadType
            // 
            this.lblRoadType.AutoSize = true;
            this.lblRoadType.BackColor = System.Drawing.Color.Transparent;
            this.lblRoadType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoadType.Location = new System.Drawing.Point(12, 73);
            this.lblRoadType.Name = "lblRoadType";
            this.lblRoadType.Size = new System.Drawing.Size(62, 14);
            this.lblRoadType.TabIndex = 0;
            this.lblRoadType.Text = "Road Type";
            // 
            // lblRoadName
            // 
            this.lblRoadName.AutoSize = true;
            this.lblRoadName.BackColor = System.Drawing.Color.Transparent;
            this.lblRoadName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoadName.Location = new System.Drawing.Point(12, 20);
            this.lblRoadName.Name = "lblRoadName";
            this.lblRoadName.Size = new System.Drawing.Size(70, 14);
            this.lblRoadName.TabIndex = 2;
            this.lblRoadName.Text = "Road Name";
            // 
            // dgvRoadMarking
            // 
            this.dgvRoadMarking.AllowUserToAddRows = false;
            this.dgvRoadMarking.AllowUserToDeleteRows = false;
            this.dgvRoadMarking.AllowUserToResizeColumns = false;
            this.dgvRoadMarking.AllowUserToResizeRows = false;
            this.dgvRoadMarking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRoadMarking.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRoadMarking.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRoadMarking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoadMarking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            this.dgvRoadMarking.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRoadMarking.Location = new System.Drawing.Point(4, 155);
            this.dgvRoadMarking.Name = "dgvRoadMarking";
            this.dgvRoadMarking.RowHeadersVisible = false;
            this.dgvRoadMarking.Size = new System.Drawing.Size(447, 112);
            this.dgvRoadMarking.TabIndex = 9;
            this.dgvRoadMarking.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRoadMarking_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle2;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle3;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle4;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cboRoadName
            // 
            this.cboRoadName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoadName.FormattingEnabled = true;
            this.cboRoadName.Location = new System.Drawing.Point(109, 14);
            this.cboRoadName.Name = "cboRoadName";
            this.cboRoadName.Size = new System.Drawing.Size(320, 22);
            this.cboRoadName.TabIndex = 4;
            this.cboRoadName.SelectedIndexChanged += new System.EventHandler(this.cboRoadName_SelectedIndexChanged);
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
            this.btnClose.Location = new System.Drawing.Point(350, 270);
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
            this.btnHighlight.Location = new System.Drawing.Point(216, 270);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 29);
            this.btnHighlight.TabIndex = 0;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // lblClassification
            // 
            this.lblClassification.AutoSize = true;
            this.lblClassification.BackColor = System.Drawing.Color.Transparent;
            this.lblClassification.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClassification.Location = new System.Drawing.Point(12, 45);
            this.lblClassification.Name = "lblClassification";
            this.lblClassification.Size = new System.Drawing.Size(79, 14);
            this.lblClassification.TabIndex = 10;
            this.lblClassification.Text = "Classification";
            // 
            // cboRoadClassification
            // 
            this.cboRoadClassification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoadClassification.Enabled = false;
            this.cboRoadClassification.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoadClassification.FormattingEnabled = true;
            this.cboRoadClassification.Location = new System.Drawing.Point(109, 42);
            this.cboRoadClassification.Name = "cboRoadClassification";
            this.cboRoadClassification.Size = new System.Drawing.Size(213, 22);
            this.cboRoadClassification.TabIndex = 11;
            this.cboRoadClassification.SelectedValueChanged += new System.EventHandler(this.cboRoadClassification_SelectedValueChanged);
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblCategory.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Location = new System.Drawing.Point(12, 101);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(53, 14);
            this.lblCategory.TabIndex = 12;
            this.lblCategory.Text = "Category";
            // 
            // cboRoadCategory
            // 
            this.cboRoadCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoadCategory.Enabled = false;
            this.cboRoadCategory.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoadCategory.FormattingEnabled = true;
            this.cboRoadCategory.Location = new System.Drawing.Point(109, 98);
            this.cboRoadCategory.Name = "cboRoadCategory";
            this.cboRoadCategory.Size = new System.Drawing.Size(210, 22);
            this.cboRoadCategory.TabIndex = 13;
            this.cboRoadCategory.SelectedValueChanged += new System.EventHandler(this.cboRoadCategory_SelectedValueChanged);
            // 
            // chkCuldesac
            // 
            this.chkCuldesac.AutoCheck = false;
            this.chkCuldesac.AutoSize = true;
            this.chkCuldesac.BackColor = System.Drawing.Color.Transparent;
            this.chkCuldesac.Font = new System.Drawing.Font("Calibri", 9F);
            this.chkCuldesac.Location = new System.Drawing.Point(279, 131);
            this.chkCuldesac.Name = "chkCuldesac";
            this.chkCuldesac.Size = new System.Drawing.Size(83, 18);
            this.chkCuldesac.TabIndex = 14;
            this.chkCuldesac.Text = "Cul-de-sac";
            this.chkCuldesac.UseVisualStyleBackColor = false;
            this.chkCuldesac.Click += new System.EventHandler(this.chkCuldesac_Click);
            // 
            // frmMarkLayoutRoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(456, 310);
            this.ControlBox = false;
            this.Controls.Add(this.chkCuldesac);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.cboRoadCategory);
            this.Controls.Add(this.lblClassification);
            this.Controls.Add(this.cboRoadClassification);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvRoadMarking);
            this.Controls.Add(this.lblRoadName);
            this.Controls.Add(this.lblRoadType);
            this.Controls.Add(this.cboRoadDirection);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboRoadType);
            this.Controls.Add(this.cboRoadName);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkLayoutRoad";
            this.Text = "Road Width";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkLayoutRoad_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkLayoutRoad_Load);
            this.Shown += new System.EventHandler(this.frmMarkLayoutRoad_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoadMarking)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvRoadMarking;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.ComboBox cboRoadType;
        private System.Windows.Forms.Label lblRoadType;
        private System.Windows.Forms.Label lblRoadName;
        private System.Windows.Forms.ComboBox cboRoadName;
        private System.Windows.Forms.ComboBox cboRoadDirection;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.Label lblClassification;
        private System.Windows.Forms.ComboBox cboRoadClassification;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cboRoadCategory;
        private System.Windows.Forms.CheckBox chkCuldesac;
    }
}
