namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkStructuresAboveTerraceLevel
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkStructuresAboveTerraceLevel));
            this.lblStructureName = new System.Windows.Forms.Label();
            this.CboStructureName = new System.Windows.Forms.ComboBox();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuilding = new System.Windows.Forms.Label();
            this.dgvStructures = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.txtStructureNumber = new System.Windows.Forms.TextBox();
            this.lblStructureNumber = new System.Windows.Forms.Label();
            this.lblStructureType = new System.Windows.Forms.Label();
            this.cboStructureType = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStructures)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStructureName
            // 
            this.lblStructureName.AutoSize = true;
            this.lblStructureName.BackColor = System.Drawing.Color.Transparent;
            this.lblStructureName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStructureName.Location = new System.Drawing.Point(198, 65);
            this.lblStructureName.Name = "lblStructureName";
            this.lblStructureName.Size = new System.Drawing.Size(90, 14);
            this.lblStructureName.TabIndex = 9;
            this.lblStructureName.Text = "Structure Name";
            // 
            // CboStructureName
            // 
            this.CboStructureName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboStructureName.FormattingEnabled = true;
            this.CboStructureName.Location = new System.Drawing.Point(290, 62);
            this.CboStructureName.Name = "CboStructureName";
            this.CboStructureName.Size = new System.Drawing.Size(264, 22);
            this.CboStructureName.TabIndex = 8;
            this.CboStructureName.SelectedValueChanged += new System.EventHandler(this.CboStructureName_SelectedValueChanged);
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(237, 6);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(317, 22);
            this.cboBuilding.TabIndex = 7;
            this.cboBuilding.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // lblBuilding
            // 
            this.lblBuilding.AutoSize = true;
            this.lblBuilding.BackColor = System.Drawing.Color.Transparent;
            this.lblBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuilding.Location = new System.Drawing.Point(5, 9);
            this.lblBuilding.Name = "lblBuilding";
            this.lblBuilding.Size = new System.Drawing.Size(88, 14);
            this.lblBuilding.TabIndex = 6;
            this.lblBuilding.Text = "Building Name";
            // 
            // dgvStructures
            // 
            this.dgvStructures.AllowUserToAddRows = false;
            this.dgvStructures.AllowUserToDeleteRows = false;
            this.dgvStructures.AllowUserToResizeColumns = false;
            this.dgvStructures.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvStructures.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStructures.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStructures.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvStructures.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStructures.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            this.dgvStructures.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvStructures.Location = new System.Drawing.Point(7, 94);
            this.dgvStructures.Name = "dgvStructures";
            this.dgvStructures.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvStructures.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStructures.Size = new System.Drawing.Size(552, 88);
            this.dgvStructures.TabIndex = 0;
            this.dgvStructures.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStructures_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle3;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.btnClose.Location = new System.Drawing.Point(461, 186);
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
            this.btnHighlight.Location = new System.Drawing.Point(315, 186);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(140, 29);
            this.btnHighlight.TabIndex = 1;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // txtStructureNumber
            // 
            this.txtStructureNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStructureNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStructureNumber.Location = new System.Drawing.Point(132, 63);
            this.txtStructureNumber.MaxLength = 4;
            this.txtStructureNumber.Name = "txtStructureNumber";
            this.txtStructureNumber.Size = new System.Drawing.Size(52, 22);
            this.txtStructureNumber.TabIndex = 14;
            this.txtStructureNumber.TextChanged += new System.EventHandler(this.txtStructureNumber_TextChanged);
            this.txtStructureNumber.Validated += new System.EventHandler(this.txtStructureNumber_Validated);
            // 
            // lblStructureNumber
            // 
            this.lblStructureNumber.AutoSize = true;
            this.lblStructureNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblStructureNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStructureNumber.Location = new System.Drawing.Point(4, 65);
            this.lblStructureNumber.Name = "lblStructureNumber";
            this.lblStructureNumber.Size = new System.Drawing.Size(121, 14);
            this.lblStructureNumber.TabIndex = 13;
            this.lblStructureNumber.Text = "Number of Structures";
            // 
            // lblStructureType
            // 
            this.lblStructureType.AutoSize = true;
            this.lblStructureType.BackColor = System.Drawing.Color.Transparent;
            this.lblStructureType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStructureType.Location = new System.Drawing.Point(5, 36);
            this.lblStructureType.Name = "lblStructureType";
            this.lblStructureType.Size = new System.Drawing.Size(218, 14);
            this.lblStructureType.TabIndex = 16;
            this.lblStructureType.Text = "Structure Proposed above Terrace Level";
            // 
            // cboStructureType
            // 
            this.cboStructureType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStructureType.FormattingEnabled = true;
            this.cboStructureType.Location = new System.Drawing.Point(236, 33);
            this.cboStructureType.Name = "cboStructureType";
            this.cboStructureType.Size = new System.Drawing.Size(318, 22);
            this.cboStructureType.TabIndex = 15;
            this.cboStructureType.SelectedValueChanged += new System.EventHandler(this.cboStructureType_SelectedValueChanged);
            // 
            // frmMarkStructuresAboveTerraceLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(568, 224);
            this.ControlBox = false;
            this.Controls.Add(this.lblStructureType);
            this.Controls.Add(this.cboStructureType);
            this.Controls.Add(this.txtStructureNumber);
            this.Controls.Add(this.lblStructureNumber);
            this.Controls.Add(this.lblStructureName);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.CboStructureName);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cboBuilding);
            this.Controls.Add(this.lblBuilding);
            this.Controls.Add(this.dgvStructures);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkStructuresAboveTerraceLevel";
            this.Text = "Structures above Terrace Level";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkStructuresAboveTerraceLevel_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkStructuresAboveTerraceLevel_Load);
            this.Shown += new System.EventHandler(this.frmMarkStructuresAboveTerraceLevel_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStructures)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvStructures;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label lblBuilding;
        private System.Windows.Forms.ComboBox CboStructureName;
        private System.Windows.Forms.Label lblStructureName;
        private System.Windows.Forms.TextBox txtStructureNumber;
        private System.Windows.Forms.Label lblStructureNumber;
        private System.Windows.Forms.Label lblStructureType;
        private System.Windows.Forms.ComboBox cboStructureType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
    }
}
