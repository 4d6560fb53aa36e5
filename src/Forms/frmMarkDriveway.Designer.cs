namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkDriveway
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkDriveway));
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
            this.lblFloorName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.lblLocation = new System.Windows.Forms.Label();
            this.CboLocation = new System.Windows.Forms.ComboBox();
            this.tblAccessoryBuilding = new System.Windows.Forms.TableLayoutPanel();
            this.grpTurningDetails = new System.Windows.Forms.GroupBox();
            this.cboTurningName = new System.Windows.Forms.ComboBox();
            this.lblTurningName = new System.Windows.Forms.Label();
            this.lblTurningNumber = new System.Windows.Forms.Label();
            this.txtTurningNumber = new System.Windows.Forms.TextBox();
            this.dgvTurning = new System.Windows.Forms.DataGridView();
            this.clLevelDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLevelMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clLevelHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTypeofTank = new System.Windows.Forms.Panel();
            this.grpDrivewayDetails = new System.Windows.Forms.GroupBox();
            this.cboDrivewayName = new System.Windows.Forms.ComboBox();
            this.lblDrivewayName = new System.Windows.Forms.Label();
            this.cboParking = new System.Windows.Forms.ComboBox();
            this.lblParking = new System.Windows.Forms.Label();
            this.lblTraffic = new System.Windows.Forms.Label();
            this.dgvDriveway = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboTrafficType = new System.Windows.Forms.ComboBox();
            this.pnlBuilding = new System.Windows.Forms.Panel();
            this.cboFloorName = new System.Windows.Forms.ComboBox();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.pnlDriveway = new System.Windows.Forms.Panel();
            this.cboDrivewayType = new System.Windows.Forms.ComboBox();
            this.lblDrivewayType = new System.Windows.Forms.Label();
            this.lblDrivewayNumber = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.tblAccessoryBuilding.SuspendLayout();
            this.grpTurningDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTurning)).BeginInit();
            this.pnlTypeofTank.SuspendLayout();
            this.grpDrivewayDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDriveway)).BeginInit();
            this.pnlBuilding.SuspendLayout();
            this.pnlDriveway.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNumber
            // 
            this.txtNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumber.Location = new System.Drawing.Point(387, 3);
            this.txtNumber.MaxLength = 4;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(113, 22);
            this.txtNumber.TabIndex = 4;
            this.txtNumber.TextChanged += new System.EventHandler(this.txtNumber_TextChanged);
            this.txtNumber.Validated += new System.EventHandler(this.txtNumber_Validated);
            // 
            // lblFloorName
            // 
            this.lblFloorName.AutoSize = true;
            this.lblFloorName.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorName.Location = new System.Drawing.Point(281, 7);
            this.lblFloorName.Name = "lblFloorName";
            this.lblFloorName.Size = new System.Drawing.Size(70, 14);
            this.lblFloorName.TabIndex = 1;
            this.lblFloorName.Text = "Floor Name";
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
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(7, 7);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(52, 14);
            this.lblLocation.TabIndex = 13;
            this.lblLocation.Text = "Location";
            // 
            // CboLocation
            // 
            this.CboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboLocation.FormattingEnabled = true;
            this.CboLocation.Items.AddRange(new object[] {
            "Inside Building",
            "Setback Area"});
            this.CboLocation.Location = new System.Drawing.Point(102, 3);
            this.CboLocation.Name = "CboLocation";
            this.CboLocation.Size = new System.Drawing.Size(196, 22);
            this.CboLocation.TabIndex = 12;
            this.CboLocation.SelectedValueChanged += new System.EventHandler(this.CboLocation_SelectedValueChanged);
            // 
            // tblAccessoryBuilding
            // 
            this.tblAccessoryBuilding.AutoSize = true;
            this.tblAccessoryBuilding.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblAccessoryBuilding.BackColor = System.Drawing.Color.Transparent;
            this.tblAccessoryBuilding.ColumnCount = 1;
            this.tblAccessoryBuilding.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblAccessoryBuilding.Controls.Add(this.grpTurningDetails, 0, 4);
            this.tblAccessoryBuilding.Controls.Add(this.pnlTypeofTank, 0, 0);
            this.tblAccessoryBuilding.Controls.Add(this.grpDrivewayDetails, 0, 3);
            this.tblAccessoryBuilding.Controls.Add(this.pnlBuilding, 0, 1);
            this.tblAccessoryBuilding.Controls.Add(this.pnlDriveway, 0, 2);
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
            this.tblAccessoryBuilding.Size = new System.Drawing.Size(529, 415);
            this.tblAccessoryBuilding.TabIndex = 18;
            // 
            // grpTurningDetails
            // 
            this.grpTurningDetails.BackColor = System.Drawing.Color.Transparent;
            this.grpTurningDetails.Controls.Add(this.cboTurningName);
            this.grpTurningDetails.Controls.Add(this.lblTurningName);
            this.grpTurningDetails.Controls.Add(this.lblTurningNumber);
            this.grpTurningDetails.Controls.Add(this.txtTurningNumber);
            this.grpTurningDetails.Controls.Add(this.dgvTurning);
            this.grpTurningDetails.Location = new System.Drawing.Point(3, 257);
            this.grpTurningDetails.Name = "grpTurningDetails";
            this.grpTurningDetails.Size = new System.Drawing.Size(523, 114);
            this.grpTurningDetails.TabIndex = 19;
            this.grpTurningDetails.TabStop = false;
            this.grpTurningDetails.Text = "Turning Radius (If driveway is not straight)";
            // 
            // cboTurningName
            // 
            this.cboTurningName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTurningName.FormattingEnabled = true;
            this.cboTurningName.Location = new System.Drawing.Point(353, 17);
            this.cboTurningName.Name = "cboTurningName";
            this.cboTurningName.Size = new System.Drawing.Size(165, 22);
            this.cboTurningName.TabIndex = 15;
            this.cboTurningName.SelectedValueChanged += new System.EventHandler(this.cboTurningName_SelectedValueChanged);
            // 
            // lblTurningName
            // 
            this.lblTurningName.AutoSize = true;
            this.lblTurningName.BackColor = System.Drawing.Color.Transparent;
            this.lblTurningName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTurningName.Location = new System.Drawing.Point(258, 20);
            this.lblTurningName.Name = "lblTurningName";
            this.lblTurningName.Size = new System.Drawing.Size(82, 14);
            this.lblTurningName.TabIndex = 14;
            this.lblTurningName.Text = "Turning Name";
            // 
            // lblTurningNumber
            // 
            this.lblTurningNumber.AutoSize = true;
            this.lblTurningNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblTurningNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTurningNumber.Location = new System.Drawing.Point(8, 21);
            this.lblTurningNumber.Name = "lblTurningNumber";
            this.lblTurningNumber.Size = new System.Drawing.Size(93, 14);
            this.lblTurningNumber.TabIndex = 13;
            this.lblTurningNumber.Text = "Turning Number";
            // 
            // txtTurningNumber
            // 
            this.txtTurningNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTurningNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTurningNumber.Location = new System.Drawing.Point(114, 17);
            this.txtTurningNumber.MaxLength = 4;
            this.txtTurningNumber.Name = "txtTurningNumber";
            this.txtTurningNumber.Size = new System.Drawing.Size(113, 22);
            this.txtTurningNumber.TabIndex = 12;
            this.txtTurningNumber.TextChanged += new System.EventHandler(this.txtTurningNumber_TextChanged);
            this.txtTurningNumber.Validated += new System.EventHandler(this.txtTurningNumber_Validated);
            // 
            // dgvTurning
            // 
            this.dgvTurning.AllowUserToAddRows = false;
            this.dgvTurning.AllowUserToDeleteRows = false;
            this.dgvTurning.AllowUserToResizeColumns = false;
            this.dgvTurning.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTurning.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTurning.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTurning.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTurning.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTurning.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTurning.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clLevelDescription,
            this.clLevelMark,
            this.clLevelHighlight,
            this.clValue});
            this.dgvTurning.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvTurning.Location = new System.Drawing.Point(4, 43);
            this.dgvTurning.Name = "dgvTurning";
            this.dgvTurning.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTurning.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTurning.Size = new System.Drawing.Size(516, 71);
            this.dgvTurning.TabIndex = 0;
            this.dgvTurning.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTurning_CellContentClick);
            // 
            // clLevelDescription
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelDescription.DefaultCellStyle = dataGridViewCellStyle4;
            this.clLevelDescription.HeaderText = "Description";
            this.clLevelDescription.Name = "clLevelDescription";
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
            // clValue
            // 
            this.clValue.HeaderText = "Value";
            this.clValue.Name = "clValue";
            // 
            // pnlTypeofTank
            // 
            this.pnlTypeofTank.AutoSize = true;
            this.pnlTypeofTank.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlTypeofTank.Controls.Add(this.CboLocation);
            this.pnlTypeofTank.Controls.Add(this.lblLocation);
            this.pnlTypeofTank.Location = new System.Drawing.Point(3, 3);
            this.pnlTypeofTank.Name = "pnlTypeofTank";
            this.pnlTypeofTank.Size = new System.Drawing.Size(301, 28);
            this.pnlTypeofTank.TabIndex = 0;
            // 
            // grpDrivewayDetails
            // 
            this.grpDrivewayDetails.BackColor = System.Drawing.Color.Transparent;
            this.grpDrivewayDetails.Controls.Add(this.cboDrivewayName);
            this.grpDrivewayDetails.Controls.Add(this.lblDrivewayName);
            this.grpDrivewayDetails.Controls.Add(this.cboParking);
            this.grpDrivewayDetails.Controls.Add(this.lblParking);
            this.grpDrivewayDetails.Controls.Add(this.lblTraffic);
            this.grpDrivewayDetails.Controls.Add(this.dgvDriveway);
            this.grpDrivewayDetails.Controls.Add(this.cboTrafficType);
            this.grpDrivewayDetails.Location = new System.Drawing.Point(3, 106);
            this.grpDrivewayDetails.Name = "grpDrivewayDetails";
            this.grpDrivewayDetails.Size = new System.Drawing.Size(523, 145);
            this.grpDrivewayDetails.TabIndex = 10;
            this.grpDrivewayDetails.TabStop = false;
            this.grpDrivewayDetails.Text = "Driveway Details";
            // 
            // cboDrivewayName
            // 
            this.cboDrivewayName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDrivewayName.FormattingEnabled = true;
            this.cboDrivewayName.Location = new System.Drawing.Point(128, 16);
            this.cboDrivewayName.Name = "cboDrivewayName";
            this.cboDrivewayName.Size = new System.Drawing.Size(165, 22);
            this.cboDrivewayName.TabIndex = 21;
            this.cboDrivewayName.SelectedValueChanged += new System.EventHandler(this.cboDrivewayName_SelectedValueChanged);
            // 
            // lblDrivewayName
            // 
            this.lblDrivewayName.AutoSize = true;
            this.lblDrivewayName.BackColor = System.Drawing.Color.Transparent;
            this.lblDrivewayName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrivewayName.Location = new System.Drawing.Point(7, 20);
            this.lblDrivewayName.Name = "lblDrivewayName";
            this.lblDrivewayName.Size = new System.Drawing.Size(91, 14);
            this.lblDrivewayName.TabIndex = 20;
            this.lblDrivewayName.Text = "Driveway Name";
            // 
            // cboParking
            // 
            this.cboParking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParking.FormattingEnabled = true;
            this.cboParking.Items.AddRange(new object[] {
            "Single Side",
            "Either Side",
            "Not Applicable"});
            this.cboParking.Location = new System.Drawing.Point(128, 44);
            this.cboParking.Name = "cboParking";
            this.cboParking.Size = new System.Drawing.Size(165, 22);
            this.cboParking.TabIndex = 19;
            // 
            // lblParking
            // 
            this.lblParking.AutoSize = true;
            this.lblParking.BackColor = System.Drawing.Color.Transparent;
            this.lblParking.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParking.Location = new System.Drawing.Point(7, 47);
            this.lblParking.Name = "lblParking";
            this.lblParking.Size = new System.Drawing.Size(115, 14);
            this.lblParking.TabIndex = 18;
            this.lblParking.Text = "Parking Provided On";
            // 
            // lblTraffic
            // 
            this.lblTraffic.AutoSize = true;
            this.lblTraffic.BackColor = System.Drawing.Color.Transparent;
            this.lblTraffic.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTraffic.Location = new System.Drawing.Point(316, 20);
            this.lblTraffic.Name = "lblTraffic";
            this.lblTraffic.Size = new System.Drawing.Size(65, 14);
            this.lblTraffic.TabIndex = 17;
            this.lblTraffic.Text = "Traffic Type";
            // 
            // dgvDriveway
            // 
            this.dgvDriveway.AllowUserToAddRows = false;
            this.dgvDriveway.AllowUserToDeleteRows = false;
            this.dgvDriveway.AllowUserToResizeColumns = false;
            this.dgvDriveway.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDriveway.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvDriveway.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDriveway.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDriveway.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvDriveway.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDriveway.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            this.dgvDriveway.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDriveway.Location = new System.Drawing.Point(4, 70);
            this.dgvDriveway.Name = "dgvDriveway";
            this.dgvDriveway.RowHeadersVisible = false;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDriveway.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvDriveway.Size = new System.Drawing.Size(516, 71);
            this.dgvDriveway.TabIndex = 0;
            this.dgvDriveway.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDriveway_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle10;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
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
            // cboTrafficType
            // 
            this.cboTrafficType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrafficType.FormattingEnabled = true;
            this.cboTrafficType.Items.AddRange(new object[] {
            "One Way",
            "Two Way"});
            this.cboTrafficType.Location = new System.Drawing.Point(387, 16);
            this.cboTrafficType.Name = "cboTrafficType";
            this.cboTrafficType.Size = new System.Drawing.Size(123, 22);
            this.cboTrafficType.TabIndex = 22;
            // 
            // pnlBuilding
            // 
            this.pnlBuilding.AutoSize = true;
            this.pnlBuilding.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlBuilding.Controls.Add(this.cboFloorName);
            this.pnlBuilding.Controls.Add(this.cboBuilding);
            this.pnlBuilding.Controls.Add(this.lblFloorName);
            this.pnlBuilding.Controls.Add(this.lblBuildingName);
            this.pnlBuilding.Location = new System.Drawing.Point(3, 37);
            this.pnlBuilding.Name = "pnlBuilding";
            this.pnlBuilding.Size = new System.Drawing.Size(522, 28);
            this.pnlBuilding.TabIndex = 1;
            // 
            // cboFloorName
            // 
            this.cboFloorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloorName.FormattingEnabled = true;
            this.cboFloorName.Location = new System.Drawing.Point(354, 3);
            this.cboFloorName.Name = "cboFloorName";
            this.cboFloorName.Size = new System.Drawing.Size(165, 22);
            this.cboFloorName.TabIndex = 8;
            this.cboFloorName.SelectedValueChanged += new System.EventHandler(this.cboFloorName_SelectedValueChanged);
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(103, 3);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(166, 22);
            this.cboBuilding.TabIndex = 6;
            this.cboBuilding.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(7, 7);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(88, 14);
            this.lblBuildingName.TabIndex = 5;
            this.lblBuildingName.Text = "Building Name";
            // 
            // pnlDriveway
            // 
            this.pnlDriveway.AutoSize = true;
            this.pnlDriveway.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlDriveway.Controls.Add(this.cboDrivewayType);
            this.pnlDriveway.Controls.Add(this.lblDrivewayType);
            this.pnlDriveway.Controls.Add(this.lblDrivewayNumber);
            this.pnlDriveway.Controls.Add(this.txtNumber);
            this.pnlDriveway.Location = new System.Drawing.Point(3, 71);
            this.pnlDriveway.Name = "pnlDriveway";
            this.pnlDriveway.Size = new System.Drawing.Size(503, 29);
            this.pnlDriveway.TabIndex = 2;
            // 
            // cboDrivewayType
            // 
            this.cboDrivewayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDrivewayType.FormattingEnabled = true;
            this.cboDrivewayType.Items.AddRange(new object[] {
            "Vehicular Driveway (LMV)",
            "Vehicular Driveway(HMV)",
            "Vehicular Driveway (LCV)",
            "Two Wheeler Driveway",
            "Fire Tender Driveway"});
            this.cboDrivewayType.Location = new System.Drawing.Point(102, 4);
            this.cboDrivewayType.Name = "cboDrivewayType";
            this.cboDrivewayType.Size = new System.Drawing.Size(165, 22);
            this.cboDrivewayType.TabIndex = 11;
            this.cboDrivewayType.SelectedValueChanged += new System.EventHandler(this.cboDrivewayType_SelectedValueChanged);
            // 
            // lblDrivewayType
            // 
            this.lblDrivewayType.AutoSize = true;
            this.lblDrivewayType.BackColor = System.Drawing.Color.Transparent;
            this.lblDrivewayType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrivewayType.Location = new System.Drawing.Point(7, 7);
            this.lblDrivewayType.Name = "lblDrivewayType";
            this.lblDrivewayType.Size = new System.Drawing.Size(83, 14);
            this.lblDrivewayType.TabIndex = 10;
            this.lblDrivewayType.Text = "Driveway Type";
            // 
            // lblDrivewayNumber
            // 
            this.lblDrivewayNumber.AutoSize = true;
            this.lblDrivewayNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblDrivewayNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrivewayNumber.Location = new System.Drawing.Point(281, 7);
            this.lblDrivewayNumber.Name = "lblDrivewayNumber";
            this.lblDrivewayNumber.Size = new System.Drawing.Size(102, 14);
            this.lblDrivewayNumber.TabIndex = 9;
            this.lblDrivewayNumber.Text = "Driveway Number";
            // 
            // pnlButtons
            // 
            this.pnlButtons.AutoSize = true;
            this.pnlButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnHighlight);
            this.pnlButtons.Location = new System.Drawing.Point(3, 377);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(522, 35);
            this.pnlButtons.TabIndex = 11;
            // 
            // frmMarkDriveway
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(537, 428);
            this.ControlBox = false;
            this.Controls.Add(this.tblAccessoryBuilding);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkDriveway";
            this.Text = "Driveway";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkDriveway_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkDriveway_Load);
            this.Shown += new System.EventHandler(this.frmMarkDriveway_Shown);
            this.tblAccessoryBuilding.ResumeLayout(false);
            this.tblAccessoryBuilding.PerformLayout();
            this.grpTurningDetails.ResumeLayout(false);
            this.grpTurningDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTurning)).EndInit();
            this.pnlTypeofTank.ResumeLayout(false);
            this.pnlTypeofTank.PerformLayout();
            this.grpDrivewayDetails.ResumeLayout(false);
            this.grpDrivewayDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDriveway)).EndInit();
            this.pnlBuilding.ResumeLayout(false);
            this.pnlBuilding.PerformLayout();
            this.pnlDriveway.ResumeLayout(false);
            this.pnlDriveway.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Label lblFloorName;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ComboBox CboLocation;
        private System.Windows.Forms.TableLayoutPanel tblAccessoryBuilding;
        private System.Windows.Forms.Panel pnlTypeofTank;
        private System.Windows.Forms.Panel pnlBuilding;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.GroupBox grpDrivewayDetails;
        private System.Windows.Forms.DataGridView dgvDriveway;
        private System.Windows.Forms.Panel pnlDriveway;
        private System.Windows.Forms.ComboBox cboFloorName;
        private System.Windows.Forms.Label lblDrivewayNumber;
        private System.Windows.Forms.GroupBox grpTurningDetails;
        private System.Windows.Forms.DataGridView dgvTurning;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.ComboBox cboDrivewayType;
        private System.Windows.Forms.Label lblDrivewayType;
        private System.Windows.Forms.ComboBox cboTurningName;
        private System.Windows.Forms.Label lblTurningName;
        private System.Windows.Forms.Label lblTurningNumber;
        private System.Windows.Forms.TextBox txtTurningNumber;
        private System.Windows.Forms.ComboBox cboParking;
        private System.Windows.Forms.Label lblParking;
        private System.Windows.Forms.ComboBox cboDrivewayName;
        private System.Windows.Forms.Label lblDrivewayName;
        private System.Windows.Forms.Label lblTraffic;
        private System.Windows.Forms.ComboBox cboTrafficType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clLevelMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clValue;
    }
}
