namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmViewDriveway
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewDriveway));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.cboFloorName = new System.Windows.Forms.ComboBox();
            this.lblFloorName = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.dgvTurningDetails = new System.Windows.Forms.DataGridView();
            this.dgvDriveway = new System.Windows.Forms.DataGridView();
            this.tblGrid = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cboLocation = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.pnlBuilding = new System.Windows.Forms.Panel();
            this.pnlDrivewayName = new System.Windows.Forms.Panel();
            this.lblDrivewayName = new System.Windows.Forms.Label();
            this.cboDrivewayName = new System.Windows.Forms.ComboBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTurningDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDriveway)).BeginInit();
            this.tblGrid.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlBuilding.SuspendLayout();
            this.pnlDrivewayName.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(97, 2);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(204, 22);
            this.cboBuilding.TabIndex = 0;
            this.cboBuilding.SelectedIndexChanged += new System.EventHandler(this.cboBuilding_SelectedIndexChanged);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(2, 7);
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
            this.btnClose.Location = new System.Drawing.Point(801, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboFloorName
            // 
            this.cboFloorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloorName.FormattingEnabled = true;
            this.cboFloorName.Location = new System.Drawing.Point(395, 2);
            this.cboFloorName.Name = "cboFloorName";
            this.cboFloorName.Size = new System.Drawing.Size(204, 22);
            this.cboFloorName.TabIndex = 1;
            this.cboFloorName.SelectedIndexChanged += new System.EventHandler(this.cboFloorName_SelectedIndexChanged);
            // 
            // lblFloorName
            // 
            this.lblFloorName.AutoSize = true;
            this.lblFloorName.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorName.Location = new System.Drawing.Point(315, 7);
            this.lblFloorName.Name = "lblFloorName";
            this.lblFloorName.Size = new System.Drawing.Size(70, 14);
            this.lblFloorName.TabIndex = 14;
            this.lblFloorName.Text = "Floor Name";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(97, 2);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(204, 22);
            this.cboType.TabIndex = 2;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(2, 7);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(83, 14);
            this.lblType.TabIndex = 16;
            this.lblType.Text = "Driveway Type";
            // 
            // dgvTurningDetails
            // 
            this.dgvTurningDetails.AllowUserToAddRows = false;
            this.dgvTurningDetails.AllowUserToDeleteRows = false;
            this.dgvTurningDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTurningDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTurningDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTurningDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvTurningDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTurningDetails.Location = new System.Drawing.Point(3, 252);
            this.dgvTurningDetails.Name = "dgvTurningDetails";
            this.dgvTurningDetails.ReadOnly = true;
            this.dgvTurningDetails.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTurningDetails.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTurningDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTurningDetails.Size = new System.Drawing.Size(905, 91);
            this.dgvTurningDetails.TabIndex = 17;
            this.dgvTurningDetails.Visible = false;
            // 
            // dgvDriveway
            // 
            this.dgvDriveway.AllowUserToAddRows = false;
            this.dgvDriveway.AllowUserToDeleteRows = false;
            this.dgvDriveway.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDriveway.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDriveway.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDriveway.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvDriveway.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDriveway.Location = new System.Drawing.Point(3, 102);
            this.dgvDriveway.Name = "dgvDriveway";
            this.dgvDriveway.ReadOnly = true;
            this.dgvDriveway.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDriveway.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDriveway.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDriveway.Size = new System.Drawing.Size(905, 111);
            this.dgvDriveway.TabIndex = 3;
            this.dgvDriveway.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDriveway_CellDoubleClick);
            // 
            // tblGrid
            // 
            this.tblGrid.AutoSize = true;
            this.tblGrid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblGrid.BackColor = System.Drawing.Color.Transparent;
            this.tblGrid.ColumnCount = 1;
            this.tblGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblGrid.Controls.Add(this.panel3, 0, 2);
            this.tblGrid.Controls.Add(this.panel2, 0, 0);
            this.tblGrid.Controls.Add(this.pnlBuilding, 0, 1);
            this.tblGrid.Controls.Add(this.pnlDrivewayName, 0, 4);
            this.tblGrid.Controls.Add(this.dgvTurningDetails, 0, 5);
            this.tblGrid.Controls.Add(this.pnlButtons, 0, 6);
            this.tblGrid.Controls.Add(this.dgvDriveway, 0, 3);
            this.tblGrid.Location = new System.Drawing.Point(3, 2);
            this.tblGrid.Name = "tblGrid";
            this.tblGrid.RowCount = 7;
            this.tblGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblGrid.Size = new System.Drawing.Size(911, 385);
            this.tblGrid.TabIndex = 79;
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.Controls.Add(this.cboType);
            this.panel3.Controls.Add(this.lblType);
            this.panel3.Location = new System.Drawing.Point(3, 69);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(304, 27);
            this.panel3.TabIndex = 85;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.cboLocation);
            this.panel2.Controls.Add(this.lblLocation);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(304, 27);
            this.panel2.TabIndex = 84;
            // 
            // cboLocation
            // 
            this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocation.FormattingEnabled = true;
            this.cboLocation.Location = new System.Drawing.Point(97, 2);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(204, 22);
            this.cboLocation.TabIndex = 80;
            this.cboLocation.SelectedIndexChanged += new System.EventHandler(this.cboLocation_SelectedIndexChanged);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(2, 7);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(52, 14);
            this.lblLocation.TabIndex = 81;
            this.lblLocation.Text = "Location";
            // 
            // pnlBuilding
            // 
            this.pnlBuilding.AutoSize = true;
            this.pnlBuilding.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlBuilding.Controls.Add(this.cboFloorName);
            this.pnlBuilding.Controls.Add(this.lblFloorName);
            this.pnlBuilding.Controls.Add(this.cboBuilding);
            this.pnlBuilding.Controls.Add(this.lblBuildingName);
            this.pnlBuilding.Location = new System.Drawing.Point(3, 36);
            this.pnlBuilding.Name = "pnlBuilding";
            this.pnlBuilding.Size = new System.Drawing.Size(602, 27);
            this.pnlBuilding.TabIndex = 83;
            // 
            // pnlDrivewayName
            // 
            this.pnlDrivewayName.AutoSize = true;
            this.pnlDrivewayName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlDrivewayName.BackColor = System.Drawing.Color.Transparent;
            this.pnlDrivewayName.Controls.Add(this.lblDrivewayName);
            this.pnlDrivewayName.Controls.Add(this.cboDrivewayName);
            this.pnlDrivewayName.Location = new System.Drawing.Point(3, 219);
            this.pnlDrivewayName.Name = "pnlDrivewayName";
            this.pnlDrivewayName.Size = new System.Drawing.Size(305, 27);
            this.pnlDrivewayName.TabIndex = 84;
            this.pnlDrivewayName.Visible = false;
            // 
            // lblDrivewayName
            // 
            this.lblDrivewayName.AutoSize = true;
            this.lblDrivewayName.BackColor = System.Drawing.Color.Transparent;
            this.lblDrivewayName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrivewayName.Location = new System.Drawing.Point(2, 7);
            this.lblDrivewayName.Name = "lblDrivewayName";
            this.lblDrivewayName.Size = new System.Drawing.Size(91, 14);
            this.lblDrivewayName.TabIndex = 83;
            this.lblDrivewayName.Text = "Driveway Name";
            // 
            // cboDrivewayName
            // 
            this.cboDrivewayName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDrivewayName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDrivewayName.FormattingEnabled = true;
            this.cboDrivewayName.Location = new System.Drawing.Point(98, 2);
            this.cboDrivewayName.Name = "cboDrivewayName";
            this.cboDrivewayName.Size = new System.Drawing.Size(204, 22);
            this.cboDrivewayName.TabIndex = 82;
            this.cboDrivewayName.SelectedIndexChanged += new System.EventHandler(this.cboDrivewayName_SelectedIndexChanged);
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Location = new System.Drawing.Point(3, 349);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(905, 33);
            this.pnlButtons.TabIndex = 18;
            // 
            // frmViewDriveway
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(916, 396);
            this.ControlBox = false;
            this.Controls.Add(this.tblGrid);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewDriveway";
            this.Text = "Driveway Details           ";
            this.Load += new System.EventHandler(this.frmViewDriveway_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTurningDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDriveway)).EndInit();
            this.tblGrid.ResumeLayout(false);
            this.tblGrid.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlBuilding.ResumeLayout(false);
            this.pnlBuilding.PerformLayout();
            this.pnlDrivewayName.ResumeLayout(false);
            this.pnlDrivewayName.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.ComboBox cboFloorName;
        private System.Windows.Forms.Label lblFloorName;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.DataGridView dgvTurningDetails;
        private System.Windows.Forms.DataGridView dgvDriveway;
        private System.Windows.Forms.TableLayoutPanel tblGrid;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.ComboBox cboLocation;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ComboBox cboDrivewayName;
        private System.Windows.Forms.Label lblDrivewayName;
        private System.Windows.Forms.Panel pnlBuilding;
        private System.Windows.Forms.Panel pnlDrivewayName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
    }
}
