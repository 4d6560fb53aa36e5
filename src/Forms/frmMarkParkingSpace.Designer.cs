namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkParkingSpace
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkParkingSpace));
            this.tblParkingSpace = new System.Windows.Forms.TableLayoutPanel();
            this.tblLot = new System.Windows.Forms.TableLayoutPanel();
            this.txtLotNumber = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.cboLotName = new System.Windows.Forms.ComboBox();
            this.lblLotName = new System.Windows.Forms.Label();
            this.lblNumberofLot = new System.Windows.Forms.Label();
            this.tblTypeofParkingSpace = new System.Windows.Forms.TableLayoutPanel();
            this.cboTypeofParkingSpace = new System.Windows.Forms.ComboBox();
            this.lblTypeofParkingSpace = new System.Windows.Forms.Label();
            this.tblParkingType = new System.Windows.Forms.TableLayoutPanel();
            this.cboParkingType = new System.Windows.Forms.ComboBox();
            this.lblParkingType = new System.Windows.Forms.Label();
            this.optOpenParking = new System.Windows.Forms.RadioButton();
            this.optCoveredParking = new System.Windows.Forms.RadioButton();
            this.grpDriveway = new System.Windows.Forms.GroupBox();
            this.cboDrivewayName = new System.Windows.Forms.ComboBox();
            this.lblDrivewayName = new System.Windows.Forms.Label();
            this.grpParking = new System.Windows.Forms.GroupBox();
            this.dgvParking = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clUnmark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clUnmarkAll = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblLevel = new System.Windows.Forms.TableLayoutPanel();
            this.grpLevels = new System.Windows.Forms.GroupBox();
            this.dgvLevel = new System.Windows.Forms.DataGridView();
            this.clLevelDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLevelmark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clLevelHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cboFloorLevel = new System.Windows.Forms.ComboBox();
            this.lblLevel = new System.Windows.Forms.Label();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.tblBuilding = new System.Windows.Forms.TableLayoutPanel();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.cboBuildingName = new System.Windows.Forms.ComboBox();
            this.lblFloorName = new System.Windows.Forms.Label();
            this.cboFloorName = new System.Windows.Forms.ComboBox();
            this.tblParkingLocation = new System.Windows.Forms.TableLayoutPanel();
            this.lblParkingLocation = new System.Windows.Forms.Label();
            this.cboParkingLocation = new System.Windows.Forms.ComboBox();
            this.tblParkingSpace.SuspendLayout();
            this.tblLot.SuspendLayout();
            this.tblTypeofParkingSpace.SuspendLayout();
            this.tblParkingType.SuspendLayout();
            this.grpDriveway.SuspendLayout();
            this.grpParking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParking)).BeginInit();
            this.tblLevel.SuspendLayout();
            this.grpLevels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevel)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.tblBuilding.SuspendLayout();
            this.tblParkingLocation.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblParkingSpace
            // 
            this.tblParkingSpace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tblParkingSpace.AutoSize = true;
            this.tblParkingSpace.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblParkingSpace.BackColor = System.Drawing.Color.Transparent;
            this.tblParkingSpace.ColumnCount = 1;
            this.tblParkingSpace.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblParkingSpace.Controls.Add(this.tblLot, 0, 3);
            this.tblParkingSpace.Controls.Add(this.tblTypeofParkingSpace, 0, 0);
            this.tblParkingSpace.Controls.Add(this.tblParkingType, 0, 4);
            this.tblParkingSpace.Controls.Add(this.grpDriveway, 0, 5);
            this.tblParkingSpace.Controls.Add(this.grpParking, 0, 6);
            this.tblParkingSpace.Controls.Add(this.tblLevel, 0, 7);
            this.tblParkingSpace.Controls.Add(this.flpButtons, 0, 8);
            this.tblParkingSpace.Controls.Add(this.tblBuilding, 0, 2);
            this.tblParkingSpace.Controls.Add(this.tblParkingLocation, 0, 1);
            this.tblParkingSpace.Location = new System.Drawing.Point(2, 3);
            this.tblParkingSpace.Name = "tblParkingSpace";
            this.tblParkingSpace.RowCount = 9;
            this.tblParkingSpace.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblParkingSpace.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblParkingSpace.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblParkingSpace.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblParkingSpace.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblParkingSpace.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblParkingSpace.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblParkingSpace.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblParkingSpace.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblParkingSpace.Size = new System.Drawing.Size(638, 549);
            this.tblParkingSpace.TabIndex = 0;
            // 
            // tblLot
            // 
            this.tblLot.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblLot.ColumnCount = 4;
            this.tblLot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.8132F));
            this.tblLot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.41558F));
            this.tblLot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.12338F));
            this.tblLot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.87013F));
            this.tblLot.Controls.Add(this.txtLotNumber, 1, 0);
            this.tblLot.Controls.Add(this.cboLotName, 3, 0);
            this.tblLot.Controls.Add(this.lblLotName, 2, 0);
            this.tblLot.Controls.Add(this.lblNumberofLot, 0, 0);
            this.tblLot.Location = new System.Drawing.Point(3, 105);
            this.tblLot.Name = "tblLot";
            this.tblLot.RowCount = 1;
            this.tblLot.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLot.Size = new System.Drawing.Size(614, 28);
            this.tblLot.TabIndex = 9;
            // 
            // txtLotNumber
            // 
            this.txtLotNumber.DecimalPrecision = 2;
            this.txtLotNumber.Location = new System.Drawing.Point(136, 3);
            this.txtLotNumber.Name = "txtLotNumber";
            this.txtLotNumber.Size = new System.Drawing.Size(45, 22);
            this.txtLotNumber.TabIndex = 1;
            this.txtLotNumber.Validated += new System.EventHandler(this.txtLotNumber_Validated);
            // 
            // cboLotName
            // 
            this.cboLotName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLotName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLotName.FormattingEnabled = true;
            this.cboLotName.Location = new System.Drawing.Point(432, 3);
            this.cboLotName.Name = "cboLotName";
            this.cboLotName.Size = new System.Drawing.Size(67, 22);
            this.cboLotName.TabIndex = 49;
            this.cboLotName.SelectedValueChanged += new System.EventHandler(this.cboLotName_SelectedValueChanged);
            // 
            // lblLotName
            // 
            this.lblLotName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLotName.AutoSize = true;
            this.lblLotName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLotName.Location = new System.Drawing.Point(346, 0);
            this.lblLotName.Name = "lblLotName";
            this.lblLotName.Size = new System.Drawing.Size(58, 28);
            this.lblLotName.TabIndex = 48;
            this.lblLotName.Text = "Lot Name";
            this.lblLotName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNumberofLot
            // 
            this.lblNumberofLot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNumberofLot.AutoSize = true;
            this.lblNumberofLot.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumberofLot.Location = new System.Drawing.Point(3, 0);
            this.lblNumberofLot.Name = "lblNumberofLot";
            this.lblNumberofLot.Size = new System.Drawing.Size(83, 28);
            this.lblNumberofLot.TabIndex = 41;
            this.lblNumberofLot.Text = "Number of Lot";
            this.lblNumberofLot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblTypeofParkingSpace
            // 
            this.tblTypeofParkingSpace.AutoSize = true;
            this.tblTypeofParkingSpace.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblTypeofParkingSpace.ColumnCount = 2;
            this.tblTypeofParkingSpace.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.36076F));
            this.tblTypeofParkingSpace.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.63924F));
            this.tblTypeofParkingSpace.Controls.Add(this.cboTypeofParkingSpace, 0, 0);
            this.tblTypeofParkingSpace.Controls.Add(this.lblTypeofParkingSpace, 0, 0);
            this.tblTypeofParkingSpace.Location = new System.Drawing.Point(3, 3);
            this.tblTypeofParkingSpace.Name = "tblTypeofParkingSpace";
            this.tblTypeofParkingSpace.RowCount = 1;
            this.tblTypeofParkingSpace.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTypeofParkingSpace.Size = new System.Drawing.Size(604, 28);
            this.tblTypeofParkingSpace.TabIndex = 0;
            // 
            // cboTypeofParkingSpace
            // 
            this.cboTypeofParkingSpace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeofParkingSpace.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTypeofParkingSpace.FormattingEnabled = true;
            this.cboTypeofParkingSpace.Location = new System.Drawing.Point(132, 3);
            this.cboTypeofParkingSpace.Name = "cboTypeofParkingSpace";
            this.cboTypeofParkingSpace.Size = new System.Drawing.Size(338, 22);
            this.cboTypeofParkingSpace.TabIndex = 50;
            this.cboTypeofParkingSpace.SelectedValueChanged += new System.EventHandler(this.cboTypeofParkingSpace_SelectedValueChanged);
            // 
            // lblTypeofParkingSpace
            // 
            this.lblTypeofParkingSpace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTypeofParkingSpace.AutoSize = true;
            this.lblTypeofParkingSpace.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypeofParkingSpace.Location = new System.Drawing.Point(3, 0);
            this.lblTypeofParkingSpace.Name = "lblTypeofParkingSpace";
            this.lblTypeofParkingSpace.Size = new System.Drawing.Size(123, 28);
            this.lblTypeofParkingSpace.TabIndex = 49;
            this.lblTypeofParkingSpace.Text = "Type of Parking Space";
            this.lblTypeofParkingSpace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblParkingType
            // 
            this.tblParkingType.AutoSize = true;
            this.tblParkingType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblParkingType.ColumnCount = 4;
            this.tblParkingType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.88498F));
            this.tblParkingType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.52188F));
            this.tblParkingType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.93841F));
            this.tblParkingType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.98379F));
            this.tblParkingType.Controls.Add(this.cboParkingType, 3, 1);
            this.tblParkingType.Controls.Add(this.lblParkingType, 2, 1);
            this.tblParkingType.Controls.Add(this.optOpenParking, 0, 1);
            this.tblParkingType.Controls.Add(this.optCoveredParking, 1, 1);
            this.tblParkingType.Location = new System.Drawing.Point(3, 139);
            this.tblParkingType.Name = "tblParkingType";
            this.tblParkingType.RowCount = 2;
            this.tblParkingType.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblParkingType.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblParkingType.Size = new System.Drawing.Size(616, 28);
            this.tblParkingType.TabIndex = 2;
            // 
            // cboParkingType
            // 
            this.cboParkingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParkingType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboParkingType.FormattingEnabled = true;
            this.cboParkingType.Items.AddRange(new object[] {
            "Angular Parking",
            "Parallel Parking"});
            this.cboParkingType.Location = new System.Drawing.Point(433, 3);
            this.cboParkingType.Name = "cboParkingType";
            this.cboParkingType.Size = new System.Drawing.Size(178, 22);
            this.cboParkingType.TabIndex = 53;
            this.cboParkingType.SelectedValueChanged += new System.EventHandler(this.cboParkingType_SelectedValueChanged);
            // 
            // lblParkingType
            // 
            this.lblParkingType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblParkingType.AutoSize = true;
            this.lblParkingType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParkingType.Location = new System.Drawing.Point(348, 0);
            this.lblParkingType.Name = "lblParkingType";
            this.lblParkingType.Size = new System.Drawing.Size(74, 28);
            this.lblParkingType.TabIndex = 52;
            this.lblParkingType.Text = "Parking Type";
            this.lblParkingType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // optOpenParking
            // 
            this.optOpenParking.AutoSize = true;
            this.optOpenParking.Location = new System.Drawing.Point(3, 3);
            this.optOpenParking.Name = "optOpenParking";
            this.optOpenParking.Size = new System.Drawing.Size(97, 18);
            this.optOpenParking.TabIndex = 50;
            this.optOpenParking.TabStop = true;
            this.optOpenParking.Text = "Open Parking";
            this.optOpenParking.UseVisualStyleBackColor = true;
            // 
            // optCoveredParking
            // 
            this.optCoveredParking.AutoSize = true;
            this.optCoveredParking.Location = new System.Drawing.Point(137, 3);
            this.optCoveredParking.Name = "optCoveredParking";
            this.optCoveredParking.Size = new System.Drawing.Size(111, 18);
            this.optCoveredParking.TabIndex = 51;
            this.optCoveredParking.TabStop = true;
            this.optCoveredParking.Text = "Covered Parking";
            this.optCoveredParking.UseVisualStyleBackColor = true;
            // 
            // grpDriveway
            // 
            this.grpDriveway.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpDriveway.Controls.Add(this.cboDrivewayName);
            this.grpDriveway.Controls.Add(this.lblDrivewayName);
            this.grpDriveway.Location = new System.Drawing.Point(3, 173);
            this.grpDriveway.Name = "grpDriveway";
            this.grpDriveway.Size = new System.Drawing.Size(623, 37);
            this.grpDriveway.TabIndex = 3;
            this.grpDriveway.TabStop = false;
            this.grpDriveway.Text = "Driveway Details";
            // 
            // cboDrivewayName
            // 
            this.cboDrivewayName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDrivewayName.FormattingEnabled = true;
            this.cboDrivewayName.Location = new System.Drawing.Point(135, 11);
            this.cboDrivewayName.Name = "cboDrivewayName";
            this.cboDrivewayName.Size = new System.Drawing.Size(165, 22);
            this.cboDrivewayName.TabIndex = 23;
            // 
            // lblDrivewayName
            // 
            this.lblDrivewayName.AutoSize = true;
            this.lblDrivewayName.BackColor = System.Drawing.Color.Transparent;
            this.lblDrivewayName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrivewayName.Location = new System.Drawing.Point(3, 15);
            this.lblDrivewayName.Name = "lblDrivewayName";
            this.lblDrivewayName.Size = new System.Drawing.Size(91, 14);
            this.lblDrivewayName.TabIndex = 22;
            this.lblDrivewayName.Text = "Driveway Name";
            // 
            // grpParking
            // 
            this.grpParking.AutoSize = true;
            this.grpParking.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpParking.BackColor = System.Drawing.Color.Transparent;
            this.grpParking.Controls.Add(this.dgvParking);
            this.grpParking.Location = new System.Drawing.Point(3, 216);
            this.grpParking.Name = "grpParking";
            this.grpParking.Size = new System.Drawing.Size(623, 128);
            this.grpParking.TabIndex = 4;
            this.grpParking.TabStop = false;
            this.grpParking.Text = "Mark Parking Space";
            // 
            // dgvParking
            // 
            this.dgvParking.AllowUserToAddRows = false;
            this.dgvParking.AllowUserToDeleteRows = false;
            this.dgvParking.AllowUserToResizeColumns = false;
            this.dgvParking.AllowUserToResizeRows = false;
            this.dgvParking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvParking.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvParking.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvParking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clUnmark,
            this.clUnmarkAll,
            this.clHighlight});
            this.dgvParking.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvParking.Location = new System.Drawing.Point(3, 15);
            this.dgvParking.Name = "dgvParking";
            this.dgvParking.RowHeadersVisible = false;
            this.dgvParking.Size = new System.Drawing.Size(614, 92);
            this.dgvParking.TabIndex = 2;
            this.dgvParking.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvParking_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle2;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle3;
            this.clMark.HeaderText = "Mark";
            this.clMark.Name = "clMark";
            // 
            // clUnmark
            // 
            this.clUnmark.HeaderText = "Unmark";
            this.clUnmark.Name = "clUnmark";
            this.clUnmark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clUnmarkAll
            // 
            this.clUnmarkAll.HeaderText = "UnmarkAll";
            this.clUnmarkAll.Name = "clUnmarkAll";
            this.clUnmarkAll.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clUnmarkAll.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle4;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tblLevel
            // 
            this.tblLevel.AutoSize = true;
            this.tblLevel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblLevel.ColumnCount = 1;
            this.tblLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLevel.Controls.Add(this.grpLevels, 0, 1);
            this.tblLevel.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tblLevel.Location = new System.Drawing.Point(3, 350);
            this.tblLevel.Name = "tblLevel";
            this.tblLevel.RowCount = 2;
            this.tblLevel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLevel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLevel.Size = new System.Drawing.Size(632, 154);
            this.tblLevel.TabIndex = 7;
            // 
            // grpLevels
            // 
            this.grpLevels.AutoSize = true;
            this.grpLevels.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpLevels.BackColor = System.Drawing.Color.Transparent;
            this.grpLevels.Controls.Add(this.dgvLevel);
            this.grpLevels.Location = new System.Drawing.Point(3, 37);
            this.grpLevels.Name = "grpLevels";
            this.grpLevels.Size = new System.Drawing.Size(620, 114);
            this.grpLevels.TabIndex = 5;
            this.grpLevels.TabStop = false;
            this.grpLevels.Text = "Mark Levels";
            // 
            // dgvLevel
            // 
            this.dgvLevel.AllowUserToAddRows = false;
            this.dgvLevel.AllowUserToDeleteRows = false;
            this.dgvLevel.AllowUserToResizeColumns = false;
            this.dgvLevel.AllowUserToResizeRows = false;
            this.dgvLevel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLevel.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLevel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvLevel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLevel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clLevelDescription,
            this.clLevelmark,
            this.clLevelHighlight});
            this.dgvLevel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLevel.Location = new System.Drawing.Point(0, 20);
            this.dgvLevel.Name = "dgvLevel";
            this.dgvLevel.RowHeadersVisible = false;
            this.dgvLevel.Size = new System.Drawing.Size(614, 73);
            this.dgvLevel.TabIndex = 1;
            this.dgvLevel.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLevel_CellContentClick);
            // 
            // clLevelDescription
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelDescription.DefaultCellStyle = dataGridViewCellStyle6;
            this.clLevelDescription.FillWeight = 45.32565F;
            this.clLevelDescription.HeaderText = "Description";
            this.clLevelDescription.Name = "clLevelDescription";
            this.clLevelDescription.ReadOnly = true;
            this.clLevelDescription.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clLevelDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLevelmark
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelmark.DefaultCellStyle = dataGridViewCellStyle7;
            this.clLevelmark.FillWeight = 102.3901F;
            this.clLevelmark.HeaderText = "Mark/Unmark";
            this.clLevelmark.Name = "clLevelmark";
            // 
            // clLevelHighlight
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelHighlight.DefaultCellStyle = dataGridViewCellStyle8;
            this.clLevelHighlight.FillWeight = 152.2843F;
            this.clLevelHighlight.HeaderText = "Highlight";
            this.clLevelHighlight.Name = "clLevelHighlight";
            this.clLevelHighlight.ReadOnly = true;
            this.clLevelHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clLevelHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 493F));
            this.tableLayoutPanel1.Controls.Add(this.cboFloorLevel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblLevel, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(626, 28);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // cboFloorLevel
            // 
            this.cboFloorLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloorLevel.FormattingEnabled = true;
            this.cboFloorLevel.Location = new System.Drawing.Point(136, 3);
            this.cboFloorLevel.Name = "cboFloorLevel";
            this.cboFloorLevel.Size = new System.Drawing.Size(141, 22);
            this.cboFloorLevel.TabIndex = 26;
            this.cboFloorLevel.SelectedValueChanged += new System.EventHandler(this.cboFloorLevel_SelectedValueChanged);
            // 
            // lblLevel
            // 
            this.lblLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLevel.AutoSize = true;
            this.lblLevel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevel.Location = new System.Drawing.Point(3, 0);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(35, 28);
            this.lblLevel.TabIndex = 25;
            this.lblLevel.Text = "Level";
            this.lblLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flpButtons
            // 
            this.flpButtons.BackColor = System.Drawing.Color.Transparent;
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.Controls.Add(this.btnHighlight);
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Location = new System.Drawing.Point(3, 510);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(620, 36);
            this.flpButtons.TabIndex = 8;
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
            this.btnClose.Location = new System.Drawing.Point(517, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 3;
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
            this.btnHighlight.Location = new System.Drawing.Point(382, 3);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 29);
            this.btnHighlight.TabIndex = 2;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // tblBuilding
            // 
            this.tblBuilding.AutoSize = true;
            this.tblBuilding.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblBuilding.ColumnCount = 4;
            this.tblBuilding.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.48627F));
            this.tblBuilding.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.57189F));
            this.tblBuilding.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.8535F));
            this.tblBuilding.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.9363F));
            this.tblBuilding.Controls.Add(this.lblBuildingName, 0, 0);
            this.tblBuilding.Controls.Add(this.cboBuildingName, 1, 0);
            this.tblBuilding.Controls.Add(this.lblFloorName, 2, 0);
            this.tblBuilding.Controls.Add(this.cboFloorName, 3, 0);
            this.tblBuilding.Location = new System.Drawing.Point(3, 71);
            this.tblBuilding.Name = "tblBuilding";
            this.tblBuilding.RowCount = 1;
            this.tblBuilding.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblBuilding.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblBuilding.Size = new System.Drawing.Size(614, 28);
            this.tblBuilding.TabIndex = 1;
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(3, 0);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(88, 28);
            this.lblBuildingName.TabIndex = 48;
            this.lblBuildingName.Text = "Building Name";
            this.lblBuildingName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboBuildingName
            // 
            this.cboBuildingName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuildingName.FormattingEnabled = true;
            this.cboBuildingName.Location = new System.Drawing.Point(135, 3);
            this.cboBuildingName.Name = "cboBuildingName";
            this.cboBuildingName.Size = new System.Drawing.Size(206, 22);
            this.cboBuildingName.TabIndex = 49;
            this.cboBuildingName.SelectedValueChanged += new System.EventHandler(this.cboBuildingName_SelectedValueChanged);
            // 
            // lblFloorName
            // 
            this.lblFloorName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFloorName.AutoSize = true;
            this.lblFloorName.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorName.Location = new System.Drawing.Point(347, 7);
            this.lblFloorName.Name = "lblFloorName";
            this.lblFloorName.Size = new System.Drawing.Size(70, 14);
            this.lblFloorName.TabIndex = 50;
            this.lblFloorName.Text = "Floor Name";
            this.lblFloorName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFloorName
            // 
            this.cboFloorName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboFloorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloorName.FormattingEnabled = true;
            this.cboFloorName.Location = new System.Drawing.Point(432, 3);
            this.cboFloorName.Name = "cboFloorName";
            this.cboFloorName.Size = new System.Drawing.Size(178, 22);
            this.cboFloorName.TabIndex = 51;
            this.cboFloorName.SelectedValueChanged += new System.EventHandler(this.cboFloorName_SelectedValueChanged);
            // 
            // tblParkingLocation
            // 
            this.tblParkingLocation.AutoSize = true;
            this.tblParkingLocation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblParkingLocation.ColumnCount = 2;
            this.tblParkingLocation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.43931F));
            this.tblParkingLocation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.56069F));
            this.tblParkingLocation.Controls.Add(this.lblParkingLocation, 0, 0);
            this.tblParkingLocation.Controls.Add(this.cboParkingLocation, 1, 0);
            this.tblParkingLocation.Location = new System.Drawing.Point(3, 37);
            this.tblParkingLocation.Name = "tblParkingLocation";
            this.tblParkingLocation.RowCount = 1;
            this.tblParkingLocation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblParkingLocation.Size = new System.Drawing.Size(346, 28);
            this.tblParkingLocation.TabIndex = 10;
            // 
            // lblParkingLocation
            // 
            this.lblParkingLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblParkingLocation.AutoSize = true;
            this.lblParkingLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParkingLocation.Location = new System.Drawing.Point(3, 0);
            this.lblParkingLocation.Name = "lblParkingLocation";
            this.lblParkingLocation.Size = new System.Drawing.Size(95, 28);
            this.lblParkingLocation.TabIndex = 46;
            this.lblParkingLocation.Text = "Parking Location";
            this.lblParkingLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboParkingLocation
            // 
            this.cboParkingLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParkingLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboParkingLocation.FormattingEnabled = true;
            this.cboParkingLocation.Items.AddRange(new object[] {
            "Marginal Open Space",
            "Building"});
            this.cboParkingLocation.Location = new System.Drawing.Point(136, 3);
            this.cboParkingLocation.Name = "cboParkingLocation";
            this.cboParkingLocation.Size = new System.Drawing.Size(207, 22);
            this.cboParkingLocation.TabIndex = 47;
            this.cboParkingLocation.SelectedValueChanged += new System.EventHandler(this.cboParkingLocation_SelectedValueChanged);
            // 
            // frmMarkParkingSpace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(646, 567);
            this.ControlBox = false;
            this.Controls.Add(this.tblParkingSpace);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkParkingSpace";
            this.Text = "Parking Space";
            this.Load += new System.EventHandler(this.frmMarkParkingSpace_Load);
            this.Shown += new System.EventHandler(this.frmMarkParkingSpace_Shown);
            this.tblParkingSpace.ResumeLayout(false);
            this.tblParkingSpace.PerformLayout();
            this.tblLot.ResumeLayout(false);
            this.tblLot.PerformLayout();
            this.tblTypeofParkingSpace.ResumeLayout(false);
            this.tblTypeofParkingSpace.PerformLayout();
            this.tblParkingType.ResumeLayout(false);
            this.tblParkingType.PerformLayout();
            this.grpDriveway.ResumeLayout(false);
            this.grpDriveway.PerformLayout();
            this.grpParking.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParking)).EndInit();
            this.tblLevel.ResumeLayout(false);
            this.tblLevel.PerformLayout();
            this.grpLevels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevel)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flpButtons.ResumeLayout(false);
            this.tblBuilding.ResumeLayout(false);
            this.tblBuilding.PerformLayout();
            this.tblParkingLocation.ResumeLayout(false);
            this.tblParkingLocation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public GarmeDor.AutoPlan.AuthorDll.Class.ProjectMarkDetail _Project;
        private System.Windows.Forms.TableLayoutPanel tblParkingSpace;
        private System.Windows.Forms.TableLayoutPanel tblTypeofParkingSpace;
        private System.Windows.Forms.ComboBox cboTypeofParkingSpace;
        private System.Windows.Forms.Label lblTypeofParkingSpace;
        private System.Windows.Forms.TableLayoutPanel tblBuilding;
        private System.Windows.Forms.ComboBox cboParkingLocation;
        private System.Windows.Forms.Label lblParkingLocation;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.ComboBox cboBuildingName;
        private System.Windows.Forms.Label lblFloorName;
        private System.Windows.Forms.ComboBox cboFloorName;
        private System.Windows.Forms.TableLayoutPanel tblParkingType;
        private System.Windows.Forms.Label lblNumberofLot;
        private System.Windows.Forms.Label lblLotName;
        private System.Windows.Forms.ComboBox cboLotName;
        private System.Windows.Forms.RadioButton optOpenParking;
        private System.Windows.Forms.RadioButton optCoveredParking;
        private System.Windows.Forms.Label lblParkingType;
        private System.Windows.Forms.ComboBox cboParkingType;
        private System.Windows.Forms.GroupBox grpDriveway;
        private System.Windows.Forms.ComboBox cboDrivewayName;
        private System.Windows.Forms.Label lblDrivewayName;
        private System.Windows.Forms.GroupBox grpParking;
        private System.Windows.Forms.GroupBox grpLevels;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TableLayoutPanel tblLevel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.ComboBox cboFloorLevel;
        private System.Windows.Forms.DataGridView dgvLevel;
        private System.Windows.Forms.DataGridView dgvParking;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clUnmark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clUnmarkAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.TableLayoutPanel tblLot;
        private System.Windows.Forms.TableLayoutPanel tblParkingLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clLevelmark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelHighlight;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtLotNumber;
    }
}
