namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmViewStairCase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewStairCase));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblNumber = new System.Windows.Forms.Label();
            this.lblNoofStaircase = new System.Windows.Forms.Label();
            this.dgvStaircase = new System.Windows.Forms.DataGridView();
            this.cboStaircaseName = new System.Windows.Forms.ComboBox();
            this.lblStaircaseName = new System.Windows.Forms.Label();
            this.gbFlightDetails = new System.Windows.Forms.GroupBox();
            this.dgvFlight = new System.Windows.Forms.DataGridView();
            this.gbIntermediateDetails = new System.Windows.Forms.GroupBox();
            this.dgvLandingArea = new System.Windows.Forms.DataGridView();
            this.cboFloorName = new System.Windows.Forms.ComboBox();
            this.lblFloorName = new System.Windows.Forms.Label();
            this.lblMidlandingNumber = new System.Windows.Forms.Label();
            this.lblFlightNumber = new System.Windows.Forms.Label();
            this.txtNoofFlight = new System.Windows.Forms.TextBox();
            this.txtNoofMidLanding = new System.Windows.Forms.TextBox();
            this.lblAreaofStaircase = new System.Windows.Forms.Label();
            this.txtAreaofStaircase = new System.Windows.Forms.TextBox();
            this.lblClearHeadRoomHeight = new System.Windows.Forms.Label();
            this.txtClearHaedRoomHeight = new System.Windows.Forms.TextBox();
            this.lblAreaUnit = new System.Windows.Forms.Label();
            this.lblHeightUnit = new System.Windows.Forms.Label();
            this.cboConstructionType = new System.Windows.Forms.ComboBox();
            this.lblConstructionType = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaircase)).BeginInit();
            this.gbFlightDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFlight)).BeginInit();
            this.gbIntermediateDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLandingArea)).BeginInit();
            this.SuspendLayout();
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(117, 12);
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
            this.btnClose.Location = new System.Drawing.Point(705, 354);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(101, 31);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblNumber
            // 
            this.lblNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNumber.Location = new System.Drawing.Point(550, 16);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(30, 18);
            this.lblNumber.TabIndex = 18;
            this.lblNumber.Text = "0";
            this.lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNoofStaircase
            // 
            this.lblNoofStaircase.AutoSize = true;
            this.lblNoofStaircase.BackColor = System.Drawing.Color.Transparent;
            this.lblNoofStaircase.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoofStaircase.Location = new System.Drawing.Point(427, 16);
            this.lblNoofStaircase.Name = "lblNoofStaircase";
            this.lblNoofStaircase.Size = new System.Drawing.Size(117, 14);
            this.lblNoofStaircase.TabIndex = 17;
            this.lblNoofStaircase.Text = "Number of Staircase";
            // 
            // dgvStaircase
            // 
            this.dgvStaircase.AllowUserToAddRows = false;
            this.dgvStaircase.AllowUserToDeleteRows = false;
            this.dgvStaircase.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvStaircase.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStaircase.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStaircase.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvStaircase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStaircase.Location = new System.Drawing.Point(4, 40);
            this.dgvStaircase.Name = "dgvStaircase";
            this.dgvStaircase.ReadOnly = true;
            this.dgvStaircase.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvStaircase.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStaircase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStaircase.Size = new System.Drawing.Size(807, 80);
            this.dgvStaircase.TabIndex = 19;
            // 
            // cboStaircaseName
            // 
            this.cboStaircaseName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaircaseName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStaircaseName.FormattingEnabled = true;
            this.cboStaircaseName.Location = new System.Drawing.Point(117, 126);
            this.cboStaircaseName.Name = "cboStaircaseName";
            this.cboStaircaseName.Size = new System.Drawing.Size(287, 22);
            this.cboStaircaseName.TabIndex = 20;
            this.cboStaircaseName.SelectedIndexChanged += new System.EventHandler(this.cboStaircaseName_SelectedIndexChanged);
            // 
            // lblStaircaseName
            // 
            this.lblStaircaseName.AutoSize = true;
            this.lblStaircaseName.BackColor = System.Drawing.Color.Transparent;
            this.lblStaircaseName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStaircaseName.Location = new System.Drawing.Point(7, 129);
            this.lblStaircaseName.Name = "lblStaircaseName";
            this.lblStaircaseName.Size = new System.Drawing.Size(92, 14);
            this.lblStaircaseName.TabIndex = 21;
            this.lblStaircaseName.Text = "Staircase Name";
            // 
            // gbFlightDetails
            // 
            this.gbFlightDetails.BackColor = System.Drawing.Color.Transparent;
            this.gbFlightDetails.Controls.Add(this.dgvFlight);
            this.gbFlightDetails.Location = new System.Drawing.Point(4, 237);
            this.gbFlightDetails.Name = "gbFlightDetails";
            this.gbFlightDetails.Size = new System.Drawing.Size(410, 114);
            this.gbFlightDetails.TabIndex = 22;
            this.gbFlightDetails.TabStop = false;
            this.gbFlightDetails.Text = "Flight Details";
            // 
            // dgvFlight
            // 
            this.dgvFlight.AllowUserToAddRows = false;
            this.dgvFlight.AllowUserToDeleteRows = false;
            this.dgvFlight.AllowUserToResizeRows = false;
            this.dgvFlight.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFlight.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFlight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFlight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFlight.Location = new System.Drawing.Point(6, 16);
            this.dgvFlight.Name = "dgvFlight";
            this.dgvFlight.ReadOnly = true;
            this.dgvFlight.RowHeadersVisible = false;
            this.dgvFlight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFlight.Size = new System.Drawing.Size(399, 93);
            this.dgvFlight.TabIndex = 32;
            // 
            // gbIntermediateDetails
            // 
            this.gbIntermediateDetails.BackColor = System.Drawing.Color.Transparent;
            this.gbIntermediateDetails.Controls.Add(this.dgvLandingArea);
            this.gbIntermediateDetails.Location = new System.Drawing.Point(418, 237);
            this.gbIntermediateDetails.Name = "gbIntermediateDetails";
            this.gbIntermediateDetails.Size = new System.Drawing.Size(394, 114);
            this.gbIntermediateDetails.TabIndex = 23;
            this.gbIntermediateDetails.TabStop = false;
            this.gbIntermediateDetails.Text = "Intermediate Details";
            // 
            // dgvLandingArea
            // 
            this.dgvLandingArea.AllowUserToAddRows = false;
            this.dgvLandingArea.AllowUserToDeleteRows = false;
            this.dgvLandingArea.AllowUserToResizeRows = false;
            this.dgvLandingArea.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLandingArea.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLandingArea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvLandingArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLandingArea.Location = new System.Drawing.Point(6, 16);
            this.dgvLandingArea.Name = "dgvLandingArea";
            this.dgvLandingArea.ReadOnly = true;
            this.dgvLandingArea.RowHeadersVisible = false;
            this.dgvLandingArea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLandingArea.Size = new System.Drawing.Size(382, 89);
            this.dgvLandingArea.TabIndex = 21;
            // 
            // cboFloorName
            // 
            this.cboFloorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloorName.FormattingEnabled = true;
            this.cboFloorName.Location = new System.Drawing.Point(117, 154);
            this.cboFloorName.Name = "cboFloorName";
            this.cboFloorName.Size = new System.Drawing.Size(287, 22);
            this.cboFloorName.TabIndex = 24;
            this.cboFloorName.SelectedIndexChanged += new System.EventHandler(this.cboFloorName_SelectedIndexChanged);
            // 
            // lblFloorName
            // 
            this.lblFloorName.AutoSize = true;
            this.lblFloorName.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorName.Location = new System.Drawing.Point(7, 158);
            this.lblFloorName.Name = "lblFloorName";
            this.lblFloorName.Size = new System.Drawing.Size(70, 14);
            this.lblFloorName.TabIndex = 25;
            this.lblFloorName.Text = "Floor Name";
            // 
            // lblMidlandingNumber
            // 
            this.lblMidlandingNumber.AutoSize = true;
            this.lblMidlandingNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblMidlandingNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMidlandingNumber.Location = new System.Drawing.Point(427, 211);
            this.lblMidlandingNumber.Name = "lblMidlandingNumber";
            this.lblMidlandingNumber.Size = new System.Drawing.Size(185, 14);
            this.lblMidlandingNumber.TabIndex = 43;
            this.lblMidlandingNumber.Text = "Number of Intermediate Landing";
            // 
            // lblFlightNumber
            // 
            this.lblFlightNumber.AutoSize = true;
            this.lblFlightNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblFlightNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlightNumber.Location = new System.Drawing.Point(7, 211);
            this.lblFlightNumber.Name = "lblFlightNumber";
            this.lblFlightNumber.Size = new System.Drawing.Size(104, 14);
            this.lblFlightNumber.TabIndex = 42;
            this.lblFlightNumber.Text = "Number of Flights";
            // 
            // txtNoofFlight
            // 
            this.txtNoofFlight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoofFlight.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtNoofFlight.Location = new System.Drawing.Point(117, 209);
            this.txtNoofFlight.Name = "txtNoofFlight";
            this.txtNoofFlight.ReadOnly = true;
            this.txtNoofFlight.Size = new System.Drawing.Size(89, 22);
            this.txtNoofFlight.TabIndex = 40;
            // 
            // txtNoofMidLanding
            // 
            this.txtNoofMidLanding.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoofMidLanding.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtNoofMidLanding.Location = new System.Drawing.Point(618, 209);
            this.txtNoofMidLanding.Name = "txtNoofMidLanding";
            this.txtNoofMidLanding.ReadOnly = true;
            this.txtNoofMidLanding.Size = new System.Drawing.Size(89, 22);
            this.txtNoofMidLanding.TabIndex = 41;
            // 
            // lblAreaofStaircase
            // 
            this.lblAreaofStaircase.AutoSize = true;
            this.lblAreaofStaircase.BackColor = System.Drawing.Color.Transparent;
            this.lblAreaofStaircase.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAreaofStaircase.Location = new System.Drawing.Point(7, 184);
            this.lblAreaofStaircase.Name = "lblAreaofStaircase";
            this.lblAreaofStaircase.Size = new System.Drawing.Size(99, 14);
            this.lblAreaofStaircase.TabIndex = 45;
            this.lblAreaofStaircase.Text = "Area of Staircase";
            // 
            // txtAreaofStaircase
            // 
            this.txtAreaofStaircase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAreaofStaircase.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtAreaofStaircase.Location = new System.Drawing.Point(117, 182);
            this.txtAreaofStaircase.Name = "txtAreaofStaircase";
            this.txtAreaofStaircase.ReadOnly = true;
            this.txtAreaofStaircase.Size = new System.Drawing.Size(89, 22);
            this.txtAreaofStaircase.TabIndex = 44;
            // 
            // lblClearHeadRoomHeight
            // 
            this.lblClearHeadRoomHeight.AutoSize = true;
            this.lblClearHeadRoomHeight.BackColor = System.Drawing.Color.Transparent;
            this.lblClearHeadRoomHeight.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClearHeadRoomHeight.Location = new System.Drawing.Point(427, 184);
            this.lblClearHeadRoomHeight.Name = "lblClearHeadRoomHeight";
            this.lblClearHeadRoomHeight.Size = new System.Drawing.Size(140, 14);
            this.lblClearHeadRoomHeight.TabIndex = 47;
            this.lblClearHeadRoomHeight.Text = "Clear Head Room Height";
            // 
            // txtClearHaedRoomHeight
            // 
            this.txtClearHaedRoomHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClearHaedRoomHeight.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtClearHaedRoomHeight.Location = new System.Drawing.Point(618, 182);
            this.txtClearHaedRoomHeight.Name = "txtClearHaedRoomHeight";
            this.txtClearHaedRoomHeight.ReadOnly = true;
            this.txtClearHaedRoomHeight.Size = new System.Drawing.Size(89, 22);
            this.txtClearHaedRoomHeight.TabIndex = 46;
            // 
            // lblAreaUnit
            // 
            this.lblAreaUnit.AutoSize = true;
            this.lblAreaUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblAreaUnit.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAreaUnit.Location = new System.Drawing.Point(212, 184);
            this.lblAreaUnit.Name = "lblAreaUnit";
            this.lblAreaUnit.Size = new System.Drawing.Size(30, 14);
            this.lblAreaUnit.TabIndex = 48;
            this.lblAreaUnit.Text = "Unit";
            // 
            // lblHeightUnit
            // 
            this.lblHeightUnit.AutoSize = true;
            this.lblHeightUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblHeightUnit.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeightUnit.Location = new System.Drawing.Point(713, 184);
            this.lblHeightUnit.Name = "lblHeightUnit";
            this.lblHeightUnit.Size = new System.Drawing.Size(30, 14);
            this.lblHeightUnit.TabIndex = 49;
            this.lblHeightUnit.Text = "Unit";
            // 
            // cboConstructionType
            // 
            this.cboConstructionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConstructionType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboConstructionType.FormattingEnabled = true;
            this.cboConstructionType.Location = new System.Drawing.Point(618, 155);
            this.cboConstructionType.Name = "cboConstructionType";
            this.cboConstructionType.Size = new System.Drawing.Size(172, 22);
            this.cboConstructionType.TabIndex = 50;
            // 
            // lblConstructionType
            // 
            this.lblConstructionType.AutoSize = true;
            this.lblConstructionType.BackColor = System.Drawing.Color.Transparent;
            this.lblConstructionType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConstructionType.Location = new System.Drawing.Point(428, 159);
            this.lblConstructionType.Name = "lblConstructionType";
            this.lblConstructionType.Size = new System.Drawing.Size(101, 14);
            this.lblConstructionType.TabIndex = 51;
            this.lblConstructionType.Text = "Construction Type";
            // 
            // frmViewStairCase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(818, 397);
            this.ControlBox = false;
            this.Controls.Add(this.cboConstructionType);
            this.Controls.Add(this.lblConstructionType);
            this.Controls.Add(this.lblHeightUnit);
            this.Controls.Add(this.lblAreaUnit);
            this.Controls.Add(this.lblClearHeadRoomHeight);
            this.Controls.Add(this.txtClearHaedRoomHeight);
            this.Controls.Add(this.lblAreaofStaircase);
            this.Controls.Add(this.txtAreaofStaircase);
            this.Controls.Add(this.lblMidlandingNumber);
            this.Controls.Add(this.lblFlightNumber);
            this.Controls.Add(this.txtNoofFlight);
            this.Controls.Add(this.txtNoofMidLanding);
            this.Controls.Add(this.cboFloorName);
            this.Controls.Add(this.lblFloorName);
            this.Controls.Add(this.gbIntermediateDetails);
            this.Controls.Add(this.gbFlightDetails);
            this.Controls.Add(this.cboStaircaseName);
            this.Controls.Add(this.lblStaircaseName);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvStaircase);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.lblNoofStaircase);
            this.Controls.Add(this.cboBuilding);
            this.Controls.Add(this.lblBuildingName);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewStairCase";
            this.Text = "Staircase Details ";
            this.Load += new System.EventHandler(this.frmViewStairCase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaircase)).EndInit();
            this.gbFlightDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFlight)).EndInit();
            this.gbIntermediateDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLandingArea)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Label lblNoofStaircase;
        private System.Windows.Forms.DataGridView dgvStaircase;
        private System.Windows.Forms.ComboBox cboStaircaseName;
        private System.Windows.Forms.Label lblStaircaseName;
        private System.Windows.Forms.GroupBox gbFlightDetails;
        private System.Windows.Forms.GroupBox gbIntermediateDetails;
        private System.Windows.Forms.DataGridView dgvFlight;
        private System.Windows.Forms.DataGridView dgvLandingArea;
        private System.Windows.Forms.ComboBox cboFloorName;
        private System.Windows.Forms.Label lblFloorName;
        private System.Windows.Forms.Label lblMidlandingNumber;
        private System.Windows.Forms.Label lblFlightNumber;
        private System.Windows.Forms.TextBox txtNoofFlight;
        private System.Windows.Forms.TextBox txtNoofMidLanding;
        private System.Windows.Forms.Label lblAreaofStaircase;
        private System.Windows.Forms.TextBox txtAreaofStaircase;
        private System.Windows.Forms.Label lblClearHeadRoomHeight;
        private System.Windows.Forms.TextBox txtClearHaedRoomHeight;
        private System.Windows.Forms.Label lblAreaUnit;
        private System.Windows.Forms.Label lblHeightUnit;
        private System.Windows.Forms.ComboBox cboConstructionType;
        private System.Windows.Forms.Label lblConstructionType;
    }
}
