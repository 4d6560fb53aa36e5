namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmViewPassage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewPassage));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.cboFloor = new System.Windows.Forms.ComboBox();
            this.lblFloorName = new System.Windows.Forms.Label();
            this.cboCorridorName = new System.Windows.Forms.ComboBox();
            this.lblCorridorName = new System.Windows.Forms.Label();
            this.tblCorridorDetails = new System.Windows.Forms.TableLayoutPanel();
            this.dgvCorridorDetails = new System.Windows.Forms.DataGridView();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlExcessCorridor = new System.Windows.Forms.Panel();
            this.lblNewValue = new System.Windows.Forms.Label();
            this.lblOccupancyValue = new System.Windows.Forms.Label();
            this.lblTypeValue = new System.Windows.Forms.Label();
            this.lblAreaValue = new System.Windows.Forms.Label();
            this.lblLocationValue = new System.Windows.Forms.Label();
            this.lblAreaUnit = new System.Windows.Forms.Label();
            this.lblAreaDesc = new System.Windows.Forms.Label();
            this.lblNewExistingDesc = new System.Windows.Forms.Label();
            this.lblArea = new System.Windows.Forms.Label();
            this.lblNewExisting = new System.Windows.Forms.Label();
            this.lblLocationDesc = new System.Windows.Forms.Label();
            this.lblOccupancyDesc = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblOccupancy = new System.Windows.Forms.Label();
            this.lblTypeDesc = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.tblCorridorDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorridorDetails)).BeginInit();
            this.flpButtons.SuspendLayout();
            this.pnlExcessCorridor.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(113, 8);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(198, 22);
            this.cboBuilding.TabIndex = 4;
            this.cboBuilding.SelectedIndexChanged += new System.EventHandler(this.cboBuilding_SelectedIndexChanged);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(3, 12);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(88, 14);
            this.lblBuildingName.TabIndex = 3;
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
            this.btnClose.Location = new System.Drawing.Point(525, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 34);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboFloor
            // 
            this.cboFloor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloor.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloor.FormattingEnabled = true;
            this.cboFloor.Location = new System.Drawing.Point(420, 8);
            this.cboFloor.Name = "cboFloor";
            this.cboFloor.Size = new System.Drawing.Size(198, 22);
            this.cboFloor.TabIndex = 6;
            this.cboFloor.SelectedIndexChanged += new System.EventHandler(this.cboFloor_SelectedIndexChanged);
            // 
            // lblFloorName
            // 
            this.lblFloorName.AutoSize = true;
            this.lblFloorName.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorName.Location = new System.Drawing.Point(335, 12);
            this.lblFloorName.Name = "lblFloorName";
            this.lblFloorName.Size = new System.Drawing.Size(70, 14);
            this.lblFloorName.TabIndex = 5;
            this.lblFloorName.Text = "Floor Name";
            // 
            // cboCorridorName
            // 
            this.cboCorridorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCorridorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCorridorName.FormattingEnabled = true;
            this.cboCorridorName.Location = new System.Drawing.Point(113, 36);
            this.cboCorridorName.Name = "cboCorridorName";
            this.cboCorridorName.Size = new System.Drawing.Size(197, 22);
            this.cboCorridorName.TabIndex = 8;
            this.cboCorridorName.SelectedIndexChanged += new System.EventHandler(this.cboCorridorName_SelectedIndexChanged);
            // 
            // lblCorridorName
            // 
            this.lblCorridorName.AutoSize = true;
            this.lblCorridorName.BackColor = System.Drawing.Color.Transparent;
            this.lblCorridorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorridorName.Location = new System.Drawing.Point(3, 40);
            this.lblCorridorName.Name = "lblCorridorName";
            this.lblCorridorName.Size = new System.Drawing.Size(85, 14);
            this.lblCorridorName.TabIndex = 7;
            this.lblCorridorName.Text = "Corridor Name";
            // 
            // tblCorridorDetails
            // 
            this.tblCorridorDetails.AutoSize = true;
            this.tblCorridorDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblCorridorDetails.BackColor = System.Drawing.Color.Transparent;
            this.tblCorridorDetails.ColumnCount = 1;
            this.tblCorridorDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCorridorDetails.Controls.Add(this.dgvCorridorDetails, 0, 1);
            this.tblCorridorDetails.Controls.Add(this.flpButtons, 0, 2);
            this.tblCorridorDetails.Controls.Add(this.pnlExcessCorridor, 0, 0);
            this.tblCorridorDetails.Location = new System.Drawing.Point(5, -1);
            this.tblCorridorDetails.Name = "tblCorridorDetails";
            this.tblCorridorDetails.RowCount = 3;
            this.tblCorridorDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblCorridorDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblCorridorDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblCorridorDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblCorridorDetails.Size = new System.Drawing.Size(634, 287);
            this.tblCorridorDetails.TabIndex = 14;
            // 
            // dgvCorridorDetails
            // 
            this.dgvCorridorDetails.AllowUserToAddRows = false;
            this.dgvCorridorDetails.AllowUserToDeleteRows = false;
            this.dgvCorridorDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvCorridorDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCorridorDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCorridorDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvCorridorDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCorridorDetails.Location = new System.Drawing.Point(3, 126);
            this.dgvCorridorDetails.Name = "dgvCorridorDetails";
            this.dgvCorridorDetails.ReadOnly = true;
            this.dgvCorridorDetails.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvCorridorDetails.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCorridorDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCorridorDetails.Size = new System.Drawing.Size(626, 111);
            this.dgvCorridorDetails.TabIndex = 19;
            // 
            // flpButtons
            // 
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Location = new System.Drawing.Point(3, 243);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(628, 41);
            this.flpButtons.TabIndex = 0;
            // 
            // pnlExcessCorridor
            // 
            this.pnlExcessCorridor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlExcessCorridor.BackColor = System.Drawing.Color.Transparent;
            this.pnlExcessCorridor.Controls.Add(this.lblNewValue);
            this.pnlExcessCorridor.Controls.Add(this.lblOccupancyValue);
            this.pnlExcessCorridor.Controls.Add(this.lblTypeValue);
            this.pnlExcessCorridor.Controls.Add(this.lblAreaValue);
            this.pnlExcessCorridor.Controls.Add(this.lblLocationValue);
            this.pnlExcessCorridor.Controls.Add(this.lblAreaUnit);
            this.pnlExcessCorridor.Controls.Add(this.lblAreaDesc);
            this.pnlExcessCorridor.Controls.Add(this.lblNewExistingDesc);
            this.pnlExcessCorridor.Controls.Add(this.lblArea);
            this.pnlExcessCorridor.Controls.Add(this.lblNewExisting);
            this.pnlExcessCorridor.Controls.Add(this.lblLocationDesc);
            this.pnlExcessCorridor.Controls.Add(this.lblOccupancyDesc);
            this.pnlExcessCorridor.Controls.Add(this.lblLocation);
            this.pnlExcessCorridor.Controls.Add(this.lblOccupancy);
            this.pnlExcessCorridor.Controls.Add(this.lblTypeDesc);
            this.pnlExcessCorridor.Controls.Add(this.lblType);
            this.pnlExcessCorridor.Controls.Add(this.lblBuildingName);
            this.pnlExcessCorridor.Controls.Add(this.cboBuilding);
            this.pnlExcessCorridor.Controls.Add(this.lblFloorName);
            this.pnlExcessCorridor.Controls.Add(this.cboFloor);
            this.pnlExcessCorridor.Controls.Add(this.cboCorridorName);
            this.pnlExcessCorridor.Controls.Add(this.lblCorridorName);
            this.pnlExcessCorridor.Location = new System.Drawing.Point(3, 3);
            this.pnlExcessCorridor.Name = "pnlExcessCorridor";
            this.pnlExcessCorridor.Size = new System.Drawing.Size(628, 117);
            this.pnlExcessCorridor.TabIndex = 15;
            // 
            // lblNewValue
            // 
            this.lblNewValue.AutoSize = true;
            this.lblNewValue.BackColor = System.Drawing.Color.Transparent;
            this.lblNewValue.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewValue.Location = new System.Drawing.Point(420, 96);
            this.lblNewValue.Name = "lblNewValue";
            this.lblNewValue.Size = new System.Drawing.Size(77, 14);
            this.lblNewValue.TabIndex = 31;
            this.lblNewValue.Text = "New/Existing";
            // 
            // lblOccupancyValue
            // 
            this.lblOccupancyValue.AutoSize = true;
            this.lblOccupancyValue.BackColor = System.Drawing.Color.Transparent;
            this.lblOccupancyValue.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOccupancyValue.Location = new System.Drawing.Point(420, 68);
            this.lblOccupancyValue.Name = "lblOccupancyValue";
            this.lblOccupancyValue.Size = new System.Drawing.Size(63, 14);
            this.lblOccupancyValue.TabIndex = 30;
            this.lblOccupancyValue.Text = "Occupancy";
            // 
            // lblTypeValue
            // 
            this.lblTypeValue.AutoSize = true;
            this.lblTypeValue.BackColor = System.Drawing.Color.Transparent;
            this.lblTypeValue.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypeValue.Location = new System.Drawing.Point(420, 40);
            this.lblTypeValue.Name = "lblTypeValue";
            this.lblTypeValue.Size = new System.Drawing.Size(31, 14);
            this.lblTypeValue.TabIndex = 29;
            this.lblTypeValue.Text = "Type";
            // 
            // lblAreaValue
            // 
            this.lblAreaValue.AutoSize = true;
            this.lblAreaValue.BackColor = System.Drawing.Color.Transparent;
            this.lblAreaValue.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAreaValue.Location = new System.Drawing.Point(113, 96);
            this.lblAreaValue.Name = "lblAreaValue";
            this.lblAreaValue.Size = new System.Drawing.Size(32, 14);
            this.lblAreaValue.TabIndex = 28;
            this.lblAreaValue.Text = "Area";
            // 
            // lblLocationValue
            // 
            this.lblLocationValue.AutoSize = true;
            this.lblLocationValue.BackColor = System.Drawing.Color.Transparent;
            this.lblLocationValue.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationValue.Location = new System.Drawing.Point(113, 68);
            this.lblLocationValue.Name = "lblLocationValue";
            this.lblLocationValue.Size = new System.Drawing.Size(52, 14);
            this.lblLocationValue.TabIndex = 27;
            this.lblLocationValue.Text = "Location";
            // 
            // lblAreaUnit
            // 
            this.lblAreaUnit.AutoSize = true;
            this.lblAreaUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblAreaUnit.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAreaUnit.Location = new System.Drawing.Point(307, 156);
            this.lblAreaUnit.Name = "lblAreaUnit";
            this.lblAreaUnit.Size = new System.Drawing.Size(0, 14);
            this.lblAreaUnit.TabIndex = 26;
            // 
            // lblAreaDesc
            // 
            this.lblAreaDesc.AutoSize = true;
            this.lblAreaDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblAreaDesc.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAreaDesc.Location = new System.Drawing.Point(170, 156);
            this.lblAreaDesc.Name = "lblAreaDesc";
            this.lblAreaDesc.Size = new System.Drawing.Size(0, 14);
            this.lblAreaDesc.TabIndex = 25;
            // 
            // lblNewExistingDesc
            // 
            this.lblNewExistingDesc.AutoSize = true;
            this.lblNewExistingDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblNewExistingDesc.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewExistingDesc.Location = new System.Drawing.Point(488, 120);
            this.lblNewExistingDesc.Name = "lblNewExistingDesc";
            this.lblNewExistingDesc.Size = new System.Drawing.Size(0, 14);
            this.lblNewExistingDesc.TabIndex = 24;
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.BackColor = System.Drawing.Color.Transparent;
            this.lblArea.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArea.Location = new System.Drawing.Point(3, 96);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(32, 14);
            this.lblArea.TabIndex = 23;
            this.lblArea.Text = "Area";
            // 
            // lblNewExisting
            // 
            this.lblNewExisting.AutoSize = true;
            this.lblNewExisting.BackColor = System.Drawing.Color.Transparent;
            this.lblNewExisting.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewExisting.Location = new System.Drawing.Point(335, 96);
            this.lblNewExisting.Name = "lblNewExisting";
            this.lblNewExisting.Size = new System.Drawing.Size(77, 14);
            this.lblNewExisting.TabIndex = 22;
            this.lblNewExisting.Text = "New/Existing";
            // 
            // lblLocationDesc
            // 
            this.lblLocationDesc.AutoSize = true;
            this.lblLocationDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblLocationDesc.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationDesc.Location = new System.Drawing.Point(170, 120);
            this.lblLocationDesc.Name = "lblLocationDesc";
            this.lblLocationDesc.Size = new System.Drawing.Size(0, 14);
            this.lblLocationDesc.TabIndex = 21;
            // 
            // lblOccupancyDesc
            // 
            this.lblOccupancyDesc.AutoSize = true;
            this.lblOccupancyDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblOccupancyDesc.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOccupancyDesc.Location = new System.Drawing.Point(488, 86);
            this.lblOccupancyDesc.Name = "lblOccupancyDesc";
            this.lblOccupancyDesc.Size = new System.Drawing.Size(0, 14);
            this.lblOccupancyDesc.TabIndex = 20;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(3, 68);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(52, 14);
            this.lblLocation.TabIndex = 19;
            this.lblLocation.Text = "Location";
            // 
            // lblOccupancy
            // 
            this.lblOccupancy.AutoSize = true;
            this.lblOccupancy.BackColor = System.Drawing.Color.Transparent;
            this.lblOccupancy.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOccupancy.Location = new System.Drawing.Point(335, 68);
            this.lblOccupancy.Name = "lblOccupancy";
            this.lblOccupancy.Size = new System.Drawing.Size(63, 14);
            this.lblOccupancy.TabIndex = 18;
            this.lblOccupancy.Text = "Occupancy";
            // 
            // lblTypeDesc
            // 
            this.lblTypeDesc.AutoSize = true;
            this.lblTypeDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblTypeDesc.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypeDesc.Location = new System.Drawing.Point(170, 86);
            this.lblTypeDesc.Name = "lblTypeDesc";
            this.lblTypeDesc.Size = new System.Drawing.Size(0, 14);
            this.lblTypeDesc.TabIndex = 17;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(335, 40);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 14);
            this.lblType.TabIndex = 16;
            this.lblType.Text = "Type";
            // 
            // frmViewPassage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(642, 295);
            this.ControlBox = false;
            this.Controls.Add(this.tblCorridorDetails);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewPassage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Corridor Details";
            this.Load += new System.EventHandler(this.frmViewPassage_Load);
            this.tblCorridorDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorridorDetails)).EndInit();
            this.flpButtons.ResumeLayout(false);
            this.pnlExcessCorridor.ResumeLayout(false);
            this.pnlExcessCorridor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cboFloor;
        private System.Windows.Forms.Label lblFloorName;
        private System.Windows.Forms.ComboBox cboCorridorName;
        private System.Windows.Forms.Label lblCorridorName;
        private System.Windows.Forms.TableLayoutPanel tblCorridorDetails;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private System.Windows.Forms.Panel pnlExcessCorridor;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.DataGridView dgvCorridorDetails;
        private System.Windows.Forms.Label lblTypeDesc;
        private System.Windows.Forms.Label lblLocationDesc;
        private System.Windows.Forms.Label lblOccupancyDesc;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblOccupancy;
        private System.Windows.Forms.Label lblAreaUnit;
        private System.Windows.Forms.Label lblAreaDesc;
        private System.Windows.Forms.Label lblNewExistingDesc;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.Label lblNewExisting;
        private System.Windows.Forms.Label lblLocationValue;
        private System.Windows.Forms.Label lblAreaValue;
        private System.Windows.Forms.Label lblTypeValue;
        private System.Windows.Forms.Label lblNewValue;
        private System.Windows.Forms.Label lblOccupancyValue;
    }
}
