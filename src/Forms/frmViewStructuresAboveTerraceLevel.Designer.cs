namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmViewStructuresAboveTerraceLevel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewStructuresAboveTerraceLevel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvStructures = new System.Windows.Forms.DataGridView();
            this.pnlgrid = new System.Windows.Forms.Panel();
            this.cboStructureType = new System.Windows.Forms.ComboBox();
            this.lblStructureType = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStructures)).BeginInit();
            this.pnlgrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(245, 12);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(287, 22);
            this.cboBuilding.TabIndex = 0;
            this.cboBuilding.SelectedIndexChanged += new System.EventHandler(this.cboBuilding_SelectedIndexChanged);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(7, 16);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(88, 14);
            this.lblBuildingName.TabIndex = 1;
            this.lblBuildingName.Text = "Building Name";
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
            this.btnClose.Location = new System.Drawing.Point(630, 263);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvStructures
            // 
            this.dgvStructures.AllowUserToAddRows = false;
            this.dgvStructures.AllowUserToDeleteRows = false;
            this.dgvStructures.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvStructures.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStructures.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStructures.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvStructures.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStructures.Location = new System.Drawing.Point(3, 0);
            this.dgvStructures.Name = "dgvStructures";
            this.dgvStructures.ReadOnly = true;
            this.dgvStructures.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvStructures.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStructures.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStructures.Size = new System.Drawing.Size(727, 257);
            this.dgvStructures.TabIndex = 3;
            this.dgvStructures.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvStructures_CellFormatting);
            this.dgvStructures.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvStructures_CellPainting);
            // 
            // pnlgrid
            // 
            this.pnlgrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlgrid.Controls.Add(this.dgvStructures);
            this.pnlgrid.Controls.Add(this.btnClose);
            this.pnlgrid.Location = new System.Drawing.Point(-1, 73);
            this.pnlgrid.Name = "pnlgrid";
            this.pnlgrid.Size = new System.Drawing.Size(735, 295);
            this.pnlgrid.TabIndex = 13;
            // 
            // cboStructureType
            // 
            this.cboStructureType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStructureType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStructureType.FormattingEnabled = true;
            this.cboStructureType.Location = new System.Drawing.Point(245, 38);
            this.cboStructureType.Name = "cboStructureType";
            this.cboStructureType.Size = new System.Drawing.Size(287, 22);
            this.cboStructureType.TabIndex = 1;
            this.cboStructureType.SelectedIndexChanged += new System.EventHandler(this.cboStructureType_SelectedIndexChanged);
            // 
            // lblStructureType
            // 
            this.lblStructureType.AutoSize = true;
            this.lblStructureType.BackColor = System.Drawing.Color.Transparent;
            this.lblStructureType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStructureType.Location = new System.Drawing.Point(7, 42);
            this.lblStructureType.Name = "lblStructureType";
            this.lblStructureType.Size = new System.Drawing.Size(219, 14);
            this.lblStructureType.TabIndex = 14;
            this.lblStructureType.Text = "Structure proposed above Terrace Level";
            // 
            // frmViewStructuresAboveTerraceLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(737, 379);
            this.ControlBox = false;
            this.Controls.Add(this.cboStructureType);
            this.Controls.Add(this.lblStructureType);
            this.Controls.Add(this.pnlgrid);
            this.Controls.Add(this.cboBuilding);
            this.Controls.Add(this.lblBuildingName);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewStructuresAboveTerraceLevel";
            this.Text = "Structure above Terrace Level Details ";
            this.Load += new System.EventHandler(this.frmViewStructuresAboveTerraceLevel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStructures)).EndInit();
            this.pnlgrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.DataGridView dgvStructures;
        private System.Windows.Forms.Panel pnlgrid;
        private System.Windows.Forms.ComboBox cboStructureType;
        private System.Windows.Forms.Label lblStructureType;
    }
}
