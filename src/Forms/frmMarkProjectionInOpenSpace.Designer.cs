namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkProjectionInOpenSpace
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkProjectionInOpenSpace));
            this.cboProjectionType = new System.Windows.Forms.ComboBox();
            this.lblProjectionType = new System.Windows.Forms.Label();
            this.cboFloorLevel = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboBuildingName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvProjectionInOpenspaceMarking = new System.Windows.Forms.DataGridView();
            this.clFloorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.lblProjectionName = new System.Windows.Forms.Label();
            this.txtNoofProjection = new System.Windows.Forms.TextBox();
            this.cboProjectionName = new System.Windows.Forms.ComboBox();
            this.lblNoofProjection = new System.Windows.Forms.Label();
            this.lblDirection = new System.Windows.Forms.Label();
            this.CboDirection = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectionInOpenspaceMarking)).BeginInit();
            this.SuspendLayout();
            // 
            // cboProjectionType
            // 
            this.cboProjectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProjectionType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProjectionType.FormattingEnabled = true;
            this.cboProjectionType.Location = new System.Drawing.Point(149, 63);
            this.cboProjectionType.Name = "cboProjectionType";
            this.cboProjectionType.Size = new System.Drawing.Size(196, 22);
            this.cboProjectionType.TabIndex = 6;
            this.cboProjectionType.SelectedIndexChanged += new System.EventHandler(this.cboProjectionType_SelectedIndexChanged);
            // 
            // lblProjectionType
            // 
            this.lblProjectionType.AutoSize = true;
            this.lblProjectionType.BackColor = System.Drawing.Color.Transparent;
            this.lblProjectionType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjectionType.Location = new System.Drawing.Point(7, 67);
            this.lblProjectionType.Name = "lblProjectionType";
            this.lblProjectionType.Size = new System.Drawing.Size(87, 14);
            this.lblProjectionType.TabIndex = 5;
            this.lblProjectionType.Text = "Projection Type";
            // 
            // cboFloorLevel
            // 
            this.cboFloorLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloorLevel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloorLevel.FormattingEnabled = true;
            this.cboFloorLevel.Location = new System.Drawing.Point(149, 34);
            this.cboFloorLevel.Name = "cboFloorLevel";
            this.cboFloorLevel.Size = new System.Drawing.Size(196, 22);
            this.cboFloorLevel.TabIndex = 4;
            this.cboFloorLevel.SelectedValueChanged += new System.EventHandler(this.cboFloorLevel_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(7, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Floor Level";
            // 
            // cboBuildingName
            // 
            this.cboBuildingName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuildingName.FormattingEnabled = true;
            this.cboBuildingName.Location = new System.Drawing.Point(149, 5);
            this.cboBuildingName.Name = "cboBuildingName";
            this.cboBuildingName.Size = new System.Drawing.Size(196, 22);
            this.cboBuildingName.TabIndex = 2;
            this.cboBuildingName.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Building Name";
            // 
            // dgvProjectionInOpenspaceMarking
            // 
            this.dgvProjectionInOpenspaceMarking.AllowUserToAddRows = false;
            this.dgvProjectionInOpenspaceMarking.AllowUserToDeleteRows = false;
            this.dgvProjectionInOpenspaceMarking.AllowUserToResizeColumns = false;
            this.dgvProjectionInOpenspaceMarking.AllowUserToResizeRows = false;
            this.dgvProjectionInOpenspaceMarking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProjectionInOpenspaceMarking.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProjectionInOpenspaceMarking.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProjectionInOpenspaceMarking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProjectionInOpenspaceMarking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clFloorName,
            this.clMark,
            this.clHighlight});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProjectionInOpenspaceMarking.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProjectionInOpenspaceMarking.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvProjectionInOpenspaceMarking.Location = new System.Drawing.Point(2, 179);
            this.dgvProjectionInOpenspaceMarking.Name = "dgvProjectionInOpenspaceMarking";
            this.dgvProjectionInOpenspaceMarking.RowHeadersVisible = false;
            this.dgvProjectionInOpenspaceMarking.Size = new System.Drawing.Size(508, 95);
            this.dgvProjectionInOpenspaceMarking.TabIndex = 0;
            this.dgvProjectionInOpenspaceMarking.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProjectionInOpenspaceMarking_CellContentClick);
            // 
            // clFloorName
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFloorName.DefaultCellStyle = dataGridViewCellStyle3;
            this.clFloorName.HeaderText = "Description";
            this.clFloorName.Name = "clFloorName";
            this.clFloorName.ReadOnly = true;
            this.clFloorName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clFloorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle4;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle5;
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
            this.btnClose.Location = new System.Drawing.Point(409, 277);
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
            this.btnHighlight.Location = new System.Drawing.Point(275, 277);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 29);
            this.btnHighlight.TabIndex = 1;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // lblProjectionName
            // 
            this.lblProjectionName.AutoSize = true;
            this.lblProjectionName.BackColor = System.Drawing.Color.Transparent;
            this.lblProjectionName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjectionName.Location = new System.Drawing.Point(7, 127);
            this.lblProjectionName.Name = "lblProjectionName";
            this.lblProjectionName.Size = new System.Drawing.Size(95, 14);
            this.lblProjectionName.TabIndex = 18;
            this.lblProjectionName.Text = "Projection Name";
            // 
            // txtNoofProjection
            // 
            this.txtNoofProjection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoofProjection.Location = new System.Drawing.Point(149, 93);
            this.txtNoofProjection.MaxLength = 4;
            this.txtNoofProjection.Name = "txtNoofProjection";
            this.txtNoofProjection.Size = new System.Drawing.Size(84, 22);
            this.txtNoofProjection.TabIndex = 17;
            this.txtNoofProjection.TextChanged += new System.EventHandler(this.txtNoofProjection_TextChanged);
            this.txtNoofProjection.Validated += new System.EventHandler(this.txtNoofProjection_Validated);
            // 
            // cboProjectionName
            // 
            this.cboProjectionName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProjectionName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProjectionName.FormattingEnabled = true;
            this.cboProjectionName.Location = new System.Drawing.Point(149, 123);
            this.cboProjectionName.Name = "cboProjectionName";
            this.cboProjectionName.Size = new System.Drawing.Size(306, 22);
            this.cboProjectionName.TabIndex = 16;
            this.cboProjectionName.SelectedIndexChanged += new System.EventHandler(this.cboProjectionName_SelectedIndexChanged);
            // 
            // lblNoofProjection
            // 
            this.lblNoofProjection.AutoSize = true;
            this.lblNoofProjection.BackColor = System.Drawing.Color.Transparent;
            this.lblNoofProjection.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoofProjection.Location = new System.Drawing.Point(7, 97);
            this.lblNoofProjection.Name = "lblNoofProjection";
            this.lblNoofProjection.Size = new System.Drawing.Size(120, 14);
            this.lblNoofProjection.TabIndex = 15;
            this.lblNoofProjection.Text = "Number of Projection";
            // 
            // lblDirection
            // 
            this.lblDirection.AutoSize = true;
            this.lblDirection.BackColor = System.Drawing.Color.Transparent;
            this.lblDirection.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirection.Location = new System.Drawing.Point(7, 155);
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.Size = new System.Drawing.Size(56, 14);
            this.lblDirection.TabIndex = 14;
            this.lblDirection.Text = "Direction";
            // 
            // CboDirection
            // 
            this.CboDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboDirection.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboDirection.FormattingEnabled = true;
            this.CboDirection.Items.AddRange(new object[] {
            "Front",
            "Left",
            "Right",
            "Rear"});
            this.CboDirection.Location = new System.Drawing.Point(149, 151);
            this.CboDirection.Name = "CboDirection";
            this.CboDirection.Size = new System.Drawing.Size(306, 22);
            this.CboDirection.TabIndex = 13;
            // 
            // frmMarkProjectionInOpenSpace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(512, 316);
            this.ControlBox = false;
            this.Controls.Add(this.lblProjectionName);
            this.Controls.Add(this.txtNoofProjection);
            this.Controls.Add(this.cboProjectionName);
            this.Controls.Add(this.lblNoofProjection);
            this.Controls.Add(this.lblDirection);
            this.Controls.Add(this.CboDirection);
            this.Controls.Add(this.cboProjectionType);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.lblProjectionType);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cboFloorLevel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboBuildingName);
            this.Controls.Add(this.dgvProjectionInOpenspaceMarking);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkProjectionInOpenSpace";
            this.Text = "Projection in Open Space";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkProjectionInOpenSpace_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkProjectionInOpenSpace_Load);
            this.Shown += new System.EventHandler(this.frmMarkProjectionInOpenSpace_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectionInOpenspaceMarking)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvProjectionInOpenspaceMarking;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboBuildingName;
        private System.Windows.Forms.ComboBox cboProjectionType;
        private System.Windows.Forms.Label lblProjectionType;
        private System.Windows.Forms.ComboBox cboFloorLevel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblProjectionName;
        private System.Windows.Forms.TextBox txtNoofProjection;
        private System.Windows.Forms.ComboBox cboProjectionName;
        private System.Windows.Forms.Label lblNoofProjection;
        private System.Windows.Forms.Label lblDirection;
        private System.Windows.Forms.ComboBox CboDirection;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFloorName;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
    }
}
