namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkAccessoryBuilding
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkAccessoryBuilding));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.lblType = new System.Windows.Forms.Label();
            this.CboType = new System.Windows.Forms.ComboBox();
            this.tblAccessoryBuilding = new System.Windows.Forms.TableLayoutPanel();
            this.grpLevelDetails = new System.Windows.Forms.GroupBox();
            this.dgvABLevel = new System.Windows.Forms.DataGridView();
            this.clLevelDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLevelMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clLevelHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTypeofTank = new System.Windows.Forms.Panel();
            this.grpAreaDetails = new System.Windows.Forms.GroupBox();
            this.dgvABArea = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlNoOfTank = new System.Windows.Forms.Panel();
            this.pnlTankName = new System.Windows.Forms.Panel();
            this.cboName = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.tblAccessoryBuilding.SuspendLayout();
            this.grpLevelDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvABLevel)).BeginInit();
            this.pnlTypeofTank.SuspendLayout();
            this.grpAreaDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvABArea)).BeginInit();
            this.pnlNoOfTank.SuspendLayout();
            this.pnlTankName.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNumber
            // 
            this.txtNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumber.Location = new System.Drawing.Point(181, 3);
            this.txtNumber.MaxLength = 4;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(113, 22);
            this.txtNumber.TabIndex = 4;
            this.txtNumber.TextChanged += new System.EventHandler(this.txtNumber_TextChanged);
            this.txtNumber.Validated += new System.EventHandler(this.txtNumber_Validated);
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.Location = new System.Drawing.Point(7, 7);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(168, 14);
            this.lblNumber.TabIndex = 1;
            this.lblNumber.Text = "Number of Accessory Building";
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
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(7, 7);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(135, 14);
            this.lblType.TabIndex = 13;
            this.lblType.Text = "Accessory Building Type";
            // 
            // CboType
            // 
            this.CboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboType.FormattingEnabled = true;
            this.CboType.Location = new System.Drawing.Point(181, 3);
            this.CboType.Name = "CboType";
            this.CboType.Size = new System.Drawing.Size(196, 22);
            this.CboType.TabIndex = 12;
            this.CboType.SelectedValueChanged += new System.EventHandler(this.CboType_SelectedValueChanged);
            // 
            // tblAccessoryBuilding
            // 
            this.tblAccessoryBuilding.AutoSize = true;
            this.tblAccessoryBuilding.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblAccessoryBuilding.BackColor = System.Drawing.Color.Transparent;
            this.tblAccessoryBuilding.ColumnCount = 1;
            this.tblAccessoryBuilding.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblAccessoryBuilding.Controls.Add(this.grpLevelDetails, 0, 4);
            this.tblAccessoryBuilding.Controls.Add(this.pnlTypeofTank, 0, 0);
            this.tblAccessoryBuilding.Controls.Add(this.grpAreaDetails, 0, 3);
            this.tblAccessoryBuilding.Controls.Add(this.pnlNoOfTank, 0, 1);
            this.tblAccessoryBuilding.Controls.Add(this.pnlTankName, 0, 2);
            this.tblAccessoryBuilding.Controls.Add(this.pnlButtons, 0, 5);
            this.tblAccessoryBuilding.Location = new System.Drawing.Point(3, 2);
            this.tblAccessoryBuilding.Name = "tblAccessoryBuilding";
            this.tblAccessoryBuilding.RowCount = 6;
            this.tblAccessoryBuilding.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAccessoryBuilding.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAccessoryBuilding.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAccessoryBuilding.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAccessoryBuilding.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAccessoryBuilding.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAccessoryBuilding.Size = new System.Drawing.Size(529, 354);
            this.tblAccessoryBuilding.TabIndex = 18;
            // 
            // grpLevelDetails
            // 
            this.grpLevelDetails.BackColor = System.Drawing.Color.Transparent;
            this.grpLevelDetails.Controls.Add(this.dgvABLevel);
            this.grpLevelDetails.Location = new System.Drawing.Point(3, 222);
            this.grpLevelDetails.Name = "grpLevelDetails";
            this.grpLevelDetails.Size = new System.Drawing.Size(523, 88);
            this.grpLevelDetails.TabIndex = 19;
            this.grpLevelDetails.TabStop = false;
            this.grpLevelDetails.Text = "Level Details";
            // 
            // dgvABLevel
            // 
            this.dgvABLevel.AllowUserToAddRows = false;
            this.dgvABLevel.AllowUserToDeleteRows = false;
            this.dgvABLevel.AllowUserToResizeColumns = false;
            this.dgvABLevel.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvABLevel.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvABLevel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvABLevel.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvABLevel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvABLevel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvABLevel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clLevelDescription,
            this.clLevelMark,
            this.clLevelHighlight});
            this.dgvABLevel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvABLevel.Location = new System.Drawing.Point(4, 14);
            this.dgvABLevel.Name = "dgvABLevel";
            this.dgvABLevel.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvABLevel.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvABLevel.Size = new System.Drawing.Size(516, 71);
            this.dgvABLevel.TabIndex = 0;
            this.dgvABLevel.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvABLevel_CellContentClick);
            // 
            // clLevelDescription
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelDescription.DefaultCellStyle = dataGridViewCellStyle4;
            this.clLevelDescription.HeaderText = "Description";
            this.clLevelDescription.Name = "clLevelDescription";
            this.clLevelDescription.ReadOnly = true;
            this.clLevelDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLevelDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLevelMark
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelMark.DefaultCellStyle = dataGridViewCellStyle5;
            this.clLevelMark.HeaderText = "Mark/Unmark";
            this.clLevelMark.Name = "clLevelMark";
            this.clLevelMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clLevelHighlight
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelHighlight.DefaultCellStyle = dataGridViewCellStyle6;
            this.clLevelHighlight.HeaderText = "Highlight";
            this.clLevelHighlight.Name = "clLevelHighlight";
            this.clLevelHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLevelHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlTypeofTank
            // 
            this.pnlTypeofTank.AutoSize = true;
            this.pnlTypeofTank.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlTypeofTank.Controls.Add(this.CboType);
            this.pnlTypeofTank.Controls.Add(this.lblType);
            this.pnlTypeofTank.Location = new System.Drawing.Point(3, 3);
            this.pnlTypeofTank.Name = "pnlTypeofTank";
            this.pnlTypeofTank.Size = new System.Drawing.Size(380, 28);
            this.pnlTypeofTank.TabIndex = 0;
            // 
            // grpAreaDetails
            // 
            this.grpAreaDetails.BackColor = System.Drawing.Color.Transparent;
            this.grpAreaDetails.Controls.Add(this.dgvABArea);
            this.grpAreaDetails.Location = new System.Drawing.Point(3, 105);
            this.grpAreaDetails.Name = "grpAreaDetails";
            this.grpAreaDetails.Size = new System.Drawing.Size(523, 111);
            this.grpAreaDetails.TabIndex = 10;
            this.grpAreaDetails.TabStop = false;
            this.grpAreaDetails.Text = "Area Details";
            // 
            // dgvABArea
            // 
            this.dgvABArea.AllowUserToAddRows = false;
            this.dgvABArea.AllowUserToDeleteRows = false;
            this.dgvABArea.AllowUserToResizeColumns = false;
            this.dgvABArea.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvABArea.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvABArea.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvABArea.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvABArea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvABArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvABArea.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            this.dgvABArea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvABArea.Location = new System.Drawing.Point(4, 14);
            this.dgvABArea.Name = "dgvABArea";
            this.dgvABArea.RowHeadersVisible = false;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvABArea.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvABArea.Size = new System.Drawing.Size(516, 95);
            this.dgvABArea.TabIndex = 0;
            this.dgvABArea.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvABArea_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle10;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle11;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle12;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlNoOfTank
            // 
            this.pnlNoOfTank.AutoSize = true;
            this.pnlNoOfTank.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlNoOfTank.Controls.Add(this.txtNumber);
            this.pnlNoOfTank.Controls.Add(this.lblNumber);
            this.pnlNoOfTank.Location = new System.Drawing.Point(3, 37);
            this.pnlNoOfTank.Name = "pnlNoOfTank";
            this.pnlNoOfTank.Size = new System.Drawing.Size(297, 28);
            this.pnlNoOfTank.TabIndex = 1;
            // 
            // pnlTankName
            // 
            this.pnlTankName.AutoSize = true;
            this.pnlTankName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlTankName.Controls.Add(this.cboName);
            this.pnlTankName.Controls.Add(this.lblName);
            this.pnlTankName.Location = new System.Drawing.Point(3, 71);
            this.pnlTankName.Name = "pnlTankName";
            this.pnlTankName.Size = new System.Drawing.Size(380, 28);
            this.pnlTankName.TabIndex = 2;
            // 
            // cboName
            // 
            this.cboName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboName.FormattingEnabled = true;
            this.cboName.Location = new System.Drawing.Point(181, 3);
            this.cboName.Name = "cboName";
            this.cboName.Size = new System.Drawing.Size(196, 22);
            this.cboName.TabIndex = 8;
            this.cboName.SelectedValueChanged += new System.EventHandler(this.CboName_SelectedValueChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(7, 7);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(143, 14);
            this.lblName.TabIndex = 9;
            this.lblName.Text = "Accessory Building Name";
            // 
            // pnlButtons
            // 
            this.pnlButtons.AutoSize = true;
            this.pnlButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnHighlight);
            this.pnlButtons.Location = new System.Drawing.Point(3, 316);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(522, 35);
            this.pnlButtons.TabIndex = 11;
            // 
            // frmMarkAccessoryBuilding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(537, 381);
            this.ControlBox = false;
            this.Controls.Add(this.tblAccessoryBuilding);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkAccessoryBuilding";
            this.Text = "Accessory Building";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkAccessoryBuilding_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkAccessoryBuilding_Load);
            this.Shown += new System.EventHandler(this.frmMarkAccessoryBuilding_Shown);
            this.tblAccessoryBuilding.ResumeLayout(false);
            this.tblAccessoryBuilding.PerformLayout();
            this.grpLevelDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvABLevel)).EndInit();
            this.pnlTypeofTank.ResumeLayout(false);
            this.pnlTypeofTank.PerformLayout();
            this.grpAreaDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvABArea)).EndInit();
            this.pnlNoOfTank.ResumeLayout(false);
            this.pnlNoOfTank.PerformLayout();
            this.pnlTankName.ResumeLayout(false);
            this.pnlTankName.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox CboType;
        private System.Windows.Forms.TableLayoutPanel tblAccessoryBuilding;
        private System.Windows.Forms.Panel pnlTypeofTank;
        private System.Windows.Forms.Panel pnlNoOfTank;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.GroupBox grpAreaDetails;
        private System.Windows.Forms.DataGridView dgvABArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.Panel pnlTankName;
        private System.Windows.Forms.ComboBox cboName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.GroupBox grpLevelDetails;
        private System.Windows.Forms.DataGridView dgvABLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clLevelMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelHighlight;
    }
}
