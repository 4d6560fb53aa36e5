namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkWaterTank
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkWaterTank));
            this.lblName = new System.Windows.Forms.Label();
            this.cboName = new System.Windows.Forms.ComboBox();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.dgvTank = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.grpTank = new System.Windows.Forms.GroupBox();
            this.lblType = new System.Windows.Forms.Label();
            this.CboType = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.cboLocation = new System.Windows.Forms.ComboBox();
            this.lblBuilding = new System.Windows.Forms.Label();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.tblWaterTank = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTypeofTank = new System.Windows.Forms.Panel();
            this.pnlNoOfTank = new System.Windows.Forms.Panel();
            this.pnlTankName = new System.Windows.Forms.Panel();
            this.pnlLocation = new System.Windows.Forms.Panel();
            this.pnlBuildingName = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTank)).BeginInit();
            this.grpTank.SuspendLayout();
            this.tblWaterTank.SuspendLayout();
            this.pnlTypeofTank.SuspendLayout();
            this.pnlNoOfTank.SuspendLayout();
            this.pnlTankName.SuspendLayout();
            this.pnlLocation.SuspendLayout();
            this.pnlBuildingName.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(7, 7);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(67, 14);
            this.lblName.TabIndex = 9;
            this.lblName.Text = "Tank Name";
            // 
            // cboName
            // 
            this.cboName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboName.FormattingEnabled = true;
            this.cboName.Location = new System.Drawing.Point(134, 3);
            this.cboName.Name = "cboName";
            this.cboName.Size = new System.Drawing.Size(196, 22);
            this.cboName.TabIndex = 8;
            this.cboName.SelectedValueChanged += new System.EventHandler(this.CboName_SelectedValueChanged);
            // 
            // txtNumber
            // 
            this.txtNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumber.Location = new System.Drawing.Point(134, 0);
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
            this.lblNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.Location = new System.Drawing.Point(7, 2);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(92, 14);
            this.lblNumber.TabIndex = 1;
            this.lblNumber.Text = "Number of Tank";
            // 
            // dgvTank
            // 
            this.dgvTank.AllowUserToAddRows = false;
            this.dgvTank.AllowUserToDeleteRows = false;
            this.dgvTank.AllowUserToResizeColumns = false;
            this.dgvTank.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTank.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTank.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTank.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTank.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTank.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTank.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            this.dgvTank.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvTank.Location = new System.Drawing.Point(4, 14);
            this.dgvTank.Name = "dgvTank";
            this.dgvTank.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTank.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTank.Size = new System.Drawing.Size(516, 115);
            this.dgvTank.TabIndex = 0;
            this.dgvTank.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTank_CellContentClick);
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
            this.btnClose.Location = new System.Drawing.Point(419, 3);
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
            this.btnHighlight.Location = new System.Drawing.Point(285, 3);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 29);
            this.btnHighlight.TabIndex = 1;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // grpTank
            // 
            this.grpTank.BackColor = System.Drawing.Color.Transparent;
            this.grpTank.Controls.Add(this.dgvTank);
            this.grpTank.Location = new System.Drawing.Point(3, 170);
            this.grpTank.Name = "grpTank";
            this.grpTank.Size = new System.Drawing.Size(523, 134);
            this.grpTank.TabIndex = 10;
            this.grpTank.TabStop = false;
            this.grpTank.Text = "Tank Details";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(7, 7);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(73, 14);
            this.lblType.TabIndex = 13;
            this.lblType.Text = "Type of Tank";
            // 
            // CboType
            // 
            this.CboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboType.FormattingEnabled = true;
            this.CboType.Location = new System.Drawing.Point(134, 3);
            this.CboType.Name = "CboType";
            this.CboType.Size = new System.Drawing.Size(196, 22);
            this.CboType.TabIndex = 12;
            this.CboType.SelectedValueChanged += new System.EventHandler(this.CboType_SelectedValueChanged);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(7, 7);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(52, 14);
            this.lblLocation.TabIndex = 15;
            this.lblLocation.Text = "Location";
            // 
            // cboLocation
            // 
            this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation.FormattingEnabled = true;
            this.cboLocation.Items.AddRange(new object[] {
            "Basement Level",
            "Ground Level",
            "Roof / Terrace Level"});
            this.cboLocation.Location = new System.Drawing.Point(134, 3);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(196, 22);
            this.cboLocation.TabIndex = 14;
            this.cboLocation.SelectedValueChanged += new System.EventHandler(this.cboLocation_SelectedValueChanged);
            // 
            // lblBuilding
            // 
            this.lblBuilding.AutoSize = true;
            this.lblBuilding.BackColor = System.Drawing.Color.Transparent;
            this.lblBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuilding.Location = new System.Drawing.Point(7, 7);
            this.lblBuilding.Name = "lblBuilding";
            this.lblBuilding.Size = new System.Drawing.Size(88, 14);
            this.lblBuilding.TabIndex = 17;
            this.lblBuilding.Text = "Building Name";
            this.lblBuilding.Visible = false;
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Items.AddRange(new object[] {
            "Basement Level",
            "Ground Level",
            "Roof / Terrace Level"});
            this.cboBuilding.Location = new System.Drawing.Point(134, 3);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(196, 22);
            this.cboBuilding.TabIndex = 16;
            this.cboBuilding.Visible = false;
            // 
            // tblWaterTank
            // 
            this.tblWaterTank.AutoSize = true;
            this.tblWaterTank.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblWaterTank.BackColor = System.Drawing.Color.Transparent;
            this.tblWaterTank.ColumnCount = 1;
            this.tblWaterTank.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblWaterTank.Controls.Add(this.pnlTypeofTank, 0, 0);
            this.tblWaterTank.Controls.Add(this.grpTank, 0, 5);
            this.tblWaterTank.Controls.Add(this.pnlNoOfTank, 0, 1);
            this.tblWaterTank.Controls.Add(this.pnlTankName, 0, 2);
            this.tblWaterTank.Controls.Add(this.pnlLocation, 0, 3);
            this.tblWaterTank.Controls.Add(this.pnlBuildingName, 0, 4);
            this.tblWaterTank.Controls.Add(this.pnlButtons, 0, 6);
            this.tblWaterTank.Location = new System.Drawing.Point(3, 2);
            this.tblWaterTank.Name = "tblWaterTank";
            this.tblWaterTank.RowCount = 7;
            this.tblWaterTank.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblWaterTank.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblWaterTank.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblWaterTank.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblWaterTank.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblWaterTank.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblWaterTank.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblWaterTank.Size = new System.Drawing.Size(529, 348);
            this.tblWaterTank.TabIndex = 18;
            // 
            // pnlTypeofTank
            // 
            this.pnlTypeofTank.AutoSize = true;
            this.pnlTypeofTank.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlTypeofTank.Controls.Add(this.CboType);
            this.pnlTypeofTank.Controls.Add(this.lblType);
            this.pnlTypeofTank.Location = new System.Drawing.Point(3, 3);
            this.pnlTypeofTank.Name = "pnlTypeofTank";
            this.pnlTypeofTank.Size = new System.Drawing.Size(333, 28);
            this.pnlTypeofTank.TabIndex = 0;
            // 
            // pnlNoOfTank
            // 
            this.pnlNoOfTank.AutoSize = true;
            this.pnlNoOfTank.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlNoOfTank.Controls.Add(this.txtNumber);
            this.pnlNoOfTank.Controls.Add(this.lblNumber);
            this.pnlNoOfTank.Location = new System.Drawing.Point(3, 37);
            this.pnlNoOfTank.Name = "pnlNoOfTank";
            this.pnlNoOfTank.Size = new System.Drawing.Size(213, 25);
            this.pnlNoOfTank.TabIndex = 1;
            // 
            // pnlTankName
            // 
            this.pnlTankName.AutoSize = true;
            this.pnlTankName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlTankName.Controls.Add(this.cboName);
            this.pnlTankName.Controls.Add(this.lblName);
            this.pnlTankName.Location = new System.Drawing.Point(3, 68);
            this.pnlTankName.Name = "pnlTankName";
            this.pnlTankName.Size = new System.Drawing.Size(333, 28);
            this.pnlTankName.TabIndex = 2;
            // 
            // pnlLocation
            // 
            this.pnlLocation.AutoSize = true;
            this.pnlLocation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlLocation.Controls.Add(this.cboLocation);
            this.pnlLocation.Controls.Add(this.lblLocation);
            this.pnlLocation.Location = new System.Drawing.Point(3, 102);
            this.pnlLocation.Name = "pnlLocation";
            this.pnlLocation.Size = new System.Drawing.Size(333, 28);
            this.pnlLocation.TabIndex = 3;
            // 
            // pnlBuildingName
            // 
            this.pnlBuildingName.AutoSize = true;
            this.pnlBuildingName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlBuildingName.Controls.Add(this.cboBuilding);
            this.pnlBuildingName.Controls.Add(this.lblBuilding);
            this.pnlBuildingName.Location = new System.Drawing.Point(3, 136);
            this.pnlBuildingName.Name = "pnlBuildingName";
            this.pnlBuildingName.Size = new System.Drawing.Size(333, 28);
            this.pnlBuildingName.TabIndex = 4;
            // 
            // pnlButtons
            // 
            this.pnlButtons.AutoSize = true;
            this.pnlButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnHighlight);
            this.pnlButtons.Location = new System.Drawing.Point(3, 310);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(522, 35);
            this.pnlButtons.TabIndex = 11;
            // 
            // frmMarkWaterTank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(537, 364);
            this.ControlBox = false;
            this.Controls.Add(this.tblWaterTank);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkWaterTank";
            this.Text = "Water Tank";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkWaterTank_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkWaterTank_Load);
            this.Shown += new System.EventHandler(this.frmMarkWaterTank_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTank)).EndInit();
            this.grpTank.ResumeLayout(false);
            this.tblWaterTank.ResumeLayout(false);
            this.tblWaterTank.PerformLayout();
            this.pnlTypeofTank.ResumeLayout(false);
            this.pnlTypeofTank.PerformLayout();
            this.pnlNoOfTank.ResumeLayout(false);
            this.pnlNoOfTank.PerformLayout();
            this.pnlTankName.ResumeLayout(false);
            this.pnlTankName.PerformLayout();
            this.pnlLocation.ResumeLayout(false);
            this.pnlLocation.PerformLayout();
            this.pnlBuildingName.ResumeLayout(false);
            this.pnlBuildingName.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvTank;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.ComboBox cboName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.GroupBox grpTank;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox CboType;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ComboBox cboLocation;
        private System.Windows.Forms.Label lblBuilding;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.TableLayoutPanel tblWaterTank;
        private System.Windows.Forms.Panel pnlTypeofTank;
        private System.Windows.Forms.Panel pnlNoOfTank;
        private System.Windows.Forms.Panel pnlTankName;
        private System.Windows.Forms.Panel pnlLocation;
        private System.Windows.Forms.Panel pnlBuildingName;
        private System.Windows.Forms.Panel pnlButtons;
    }
}
