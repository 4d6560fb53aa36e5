namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmBuildingFloorDetails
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvBuildingDetails = new System.Windows.Forms.DataGridView();
            this.clBuildingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBuildingDisplayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBasement = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStilt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clGroundFloor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clGroundUpper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLandUseClassification = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clLandUseCategory = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clLandUseAncillaryCategory = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clConstructionType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.lblDrawingUnit = new System.Windows.Forms.Label();
            this.cboDrawingUnit = new System.Windows.Forms.ComboBox();
            this.dgvFloorDetails = new System.Windows.Forms.DataGridView();
            this.clFloorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFloorKeyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTypFloorId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFloorFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFloorTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFloorLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFloorSubLevel1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFloorSubLevel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFloorType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clIsConnected = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clUsesName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSaveFloors = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuildingDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFloorDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvBuildingDetails
            // 
            this.dgvBuildingDetails.AllowUserToResizeRows = false;
            this.dgvBuildingDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBuildingDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvBuildingDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBuildingDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clBuildingName,
            this.clBuildingDisplayName,
            this.clBasement,
            this.clStilt,
            this.clGroundFloor,
            this.clGroundUpper,
            this.clLandUseClassification,
            this.clLandUseCategory,
            this.clLandUseAncillaryCategory,
            this.clConstructionType});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBuildingDetails.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBuildingDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.dgvBuildingDetails.Location = new System.Drawing.Point(3, 4);
            this.dgvBuildingDetails.Name = "dgvBuildingDetails";
            this.dgvBuildingDetails.Size = new System.Drawing.Size(1054, 180);
            this.dgvBuildingDetails.TabIndex = 0;
            this.dgvBuildingDetails.MultiSelect = false;
            this.dgvBuildingDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBuildingDetails.SelectionChanged += new System.EventHandler(this.dgvBuildingDetails_SelectionChanged);
            this.dgvBuildingDetails.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDetails_DataError);
            // 
            // clBuildingName
            // 
            this.clBuildingName.DataPropertyName = "BuildingName";
            this.clBuildingName.HeaderText = "Building Name";
            this.clBuildingName.Name = "clBuildingName";
            // 
            // clBuildingDisplayName
            // 
            this.clBuildingDisplayName.DataPropertyName = "BuildingDisplayName";
            this.clBuildingDisplayName.HeaderText = "Display Name";
            this.clBuildingDisplayName.Name = "clBuildingDisplayName";
            // 
            // clBasement
            // 
            this.clBasement.DataPropertyName = "FloorsBelow";
            this.clBasement.HeaderText = "Basements";
            this.clBasement.Name = "clBasement";
            // 
            // clStilt
            // 
            this.clStilt.DataPropertyName = "StiltNumber";
            this.clStilt.HeaderText = "Stilts";
            this.clStilt.Name = "clStilt";
            // 
            // clGroundFloor
            // 
            this.clGroundFloor.DataPropertyName = "GroundFloor";
            this.clGroundFloor.HeaderText = "Ground Floors";
            this.clGroundFloor.Name = "clGroundFloor";
            // 
            // clGroundUpper
            // 
            this.clGroundUpper.DataPropertyName = "FloorsAbove";
            this.clGroundUpper.HeaderText = "Floors Above";
            this.clGroundUpper.Name = "clGroundUpper";
            // 
            // clLandUseClassification
            // 
            this.clLandUseClassification.DataPropertyName = "LandUseClassificationId";
            this.clLandUseClassification.HeaderText = "Land Use Classification";
            this.clLandUseClassification.Name = "clLandUseClassification";
            this.clLandUseClassification.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            // 
            // clLandUseCategory
            // 
            this.clLandUseCategory.DataPropertyName = "LandUseCategoryName";
            this.clLandUseCategory.HeaderText = "Land Use Category";
            this.clLandUseCategory.Name = "clLandUseCategory";
            this.clLandUseCategory.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            // 
            // clLandUseAncillaryCategory
            // 
            this.clLandUseAncillaryCategory.DataPropertyName = "LandUseAncillaryCategoryName";
            this.clLandUseAncillaryCategory.HeaderText = "Ancillary Category";
            this.clLandUseAncillaryCategory.Name = "clLandUseAncillaryCategory";
            this.clLandUseAncillaryCategory.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            // 
            // clConstructionType
            // 
            this.clConstructionType.DataPropertyName = "ConstructionTypeId";
            this.clConstructionType.HeaderText = "Construction Type";
            this.clConstructionType.Name = "clConstructionType";
            this.clConstructionType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            // 
            // dgvFloorDetails
            // 
            this.dgvFloorDetails.AllowUserToResizeRows = false;
            this.dgvFloorDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFloorDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvFloorDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFloorDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clFloorName,
            this.clFloorKeyName,
            this.clTypFloorId,
            this.clFloorFrom,
            this.clFloorTo,
            this.clFloorLevel,
            this.clFloorSubLevel1,
            this.clFloorSubLevel2,
            this.clFloorType,
            this.clIsConnected,
            this.clUsesName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFloorDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFloorDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.dgvFloorDetails.Location = new System.Drawing.Point(3, 225);
            this.dgvFloorDetails.Name = "dgvFloorDetails";
            this.dgvFloorDetails.Size = new System.Drawing.Size(1054, 246);
            this.dgvFloorDetails.TabIndex = 2;
            this.dgvFloorDetails.AllowUserToAddRows = false;
            this.dgvFloorDetails.AllowUserToDeleteRows = false;
            this.dgvFloorDetails.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDetails_DataError);
            // 
            // clFloorName
            // 
            this.clFloorName.DataPropertyName = "FloorDisplayName";
            this.clFloorName.HeaderText = "Floor Name";
            this.clFloorName.Name = "clFloorName";
            this.clFloorName.ReadOnly = true;
            // 
            // clFloorKeyName
            // 
            this.clFloorKeyName.DataPropertyName = "FloorName";
            this.clFloorKeyName.HeaderText = "Floor Key Name";
            this.clFloorKeyName.Name = "clFloorKeyName";
            this.clFloorKeyName.Visible = false;
            this.clFloorKeyName.ReadOnly = true;
            // 
            // clTypFloorId
            // 
            this.clTypFloorId.DataPropertyName = "TypicalFloorId";
            this.clTypFloorId.HeaderText = "Typical Floor Id";
            this.clTypFloorId.Name = "clTypFloorId";
            this.clTypFloorId.Visible = false;
            this.clTypFloorId.ReadOnly = true;
            // 
            // clFloorFrom
            // 
            this.clFloorFrom.DataPropertyName = "FloorsFrom";
            this.clFloorFrom.HeaderText = "Floors From";
            this.clFloorFrom.Name = "clFloorFrom";
            this.clFloorFrom.Visible = false;
            this.clFloorFrom.ReadOnly = true;
            // 
            // clFloorTo
            // 
            this.clFloorTo.DataPropertyName = "FloorsTo";
            this.clFloorTo.HeaderText = "Floors To";
            this.clFloorTo.Name = "clFloorTo";
            this.clFloorTo.Visible = false;
            this.clFloorTo.ReadOnly = true;
            // 
            // clFloorLevel
            // 
            this.clFloorLevel.DataPropertyName = "FloorLevel";
            this.clFloorLevel.HeaderText = "Floor Level";
            this.clFloorLevel.Name = "clFloorLevel";
            this.clFloorLevel.Visible = false;
            this.clFloorLevel.ReadOnly = true;
            // 
            // clFloorSubLevel1
            // 
            this.clFloorSubLevel1.DataPropertyName = "FloorSubLevel1";
            this.clFloorSubLevel1.HeaderText = "Sub Level 1";
            this.clFloorSubLevel1.Name = "clFloorSubLevel1";
            this.clFloorSubLevel1.Visible = false;
            this.clFloorSubLevel1.ReadOnly = true;
            // 
            // clFloorSubLevel2
            // 
            this.clFloorSubLevel2.DataPropertyName = "FloorSubLevel2";
            this.clFloorSubLevel2.HeaderText = "Sub Level 2";
            this.clFloorSubLevel2.Name = "clFloorSubLevel2";
            this.clFloorSubLevel2.Visible = false;
            this.clFloorSubLevel2.ReadOnly = true;
            // 
            // clFloorType
            // 
            this.clFloorType.DataPropertyName = "FloorType";
            this.clFloorType.HeaderText = "Floor Type";
            this.clFloorType.Name = "clFloorType";
            this.clFloorType.ReadOnly = true;
            // 
            // clIsConnected
            // 
            this.clIsConnected.DataPropertyName = "IsConnectedFloor";
            this.clIsConnected.HeaderText = "Connected";
            this.clIsConnected.Name = "clIsConnected";
            this.clIsConnected.Visible = false;
            this.clIsConnected.ReadOnly = true;
            // 
            // clUsesName
            // 
            this.clUsesName.DataPropertyName = "FloorUses";
            this.clUsesName.HeaderText = "Uses";
            this.clUsesName.Name = "clUsesName";
            this.clUsesName.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            // 
            // lblDrawingUnit
            // 
            this.lblDrawingUnit.AutoSize = true;
            this.lblDrawingUnit.Location = new System.Drawing.Point(3, 197);
            this.lblDrawingUnit.Name = "lblDrawingUnit";
            this.lblDrawingUnit.Text = "Drawing Unit";
            // 
            // cboDrawingUnit
            // 
            this.cboDrawingUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDrawingUnit.Location = new System.Drawing.Point(90, 193);
            this.cboDrawingUnit.Name = "cboDrawingUnit";
            this.cboDrawingUnit.Size = new System.Drawing.Size(150, 22);
            this.cboDrawingUnit.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(957, 190);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 29);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveFloors
            // 
            this.btnSaveFloors.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSaveFloors.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveFloors.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveFloors.ForeColor = System.Drawing.Color.White;
            this.btnSaveFloors.Location = new System.Drawing.Point(851, 477);
            this.btnSaveFloors.Name = "btnSaveFloors";
            this.btnSaveFloors.Size = new System.Drawing.Size(100, 29);
            this.btnSaveFloors.TabIndex = 3;
            this.btnSaveFloors.Text = "Save &Floors";
            this.btnSaveFloors.UseVisualStyleBackColor = false;
            this.btnSaveFloors.Click += new System.EventHandler(this.btnSaveFloors_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(957, 477);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmBuildingFloorDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            // The caption before the size: under Mono a form with no control box and no text is sized
            // without one, and the caption then took its height from the bottom, over the buttons.
            this.Text = "Building and Floor Details";
            this.ClientSize = new System.Drawing.Size(1060, 513);
            this.ControlBox = false;
            this.Controls.Add(this.dgvBuildingDetails);
            this.Controls.Add(this.lblDrawingUnit);
            this.Controls.Add(this.cboDrawingUnit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvFloorDetails);
            this.Controls.Add(this.btnSaveFloors);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBuildingFloorDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBuildingFloorDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuildingDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFloorDetails)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvBuildingDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn clBuildingName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clBuildingDisplayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clBasement;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStilt;
        private System.Windows.Forms.DataGridViewTextBoxColumn clGroundFloor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clGroundUpper;
        private System.Windows.Forms.DataGridViewComboBoxColumn clLandUseClassification;
        private System.Windows.Forms.DataGridViewComboBoxColumn clLandUseCategory;
        private System.Windows.Forms.DataGridViewComboBoxColumn clLandUseAncillaryCategory;
        private System.Windows.Forms.DataGridViewComboBoxColumn clConstructionType;
        private System.Windows.Forms.Label lblDrawingUnit;
        private System.Windows.Forms.ComboBox cboDrawingUnit;
        private System.Windows.Forms.DataGridView dgvFloorDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFloorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFloorKeyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTypFloorId;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFloorFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFloorTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFloorLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFloorSubLevel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFloorSubLevel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFloorType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clIsConnected;
        private System.Windows.Forms.DataGridViewComboBoxColumn clUsesName;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnSaveFloors;
        private System.Windows.Forms.Button btnClose;
    }
}
