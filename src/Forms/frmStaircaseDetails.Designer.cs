namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmStaircaseDetails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStaircaseDetails));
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
            this.tlpStaircase = new System.Windows.Forms.TableLayoutPanel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpStaircase = new System.Windows.Forms.GroupBox();
            this.lblStructuralType = new System.Windows.Forms.Label();
            this.txtNoofStaircase = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblStaircaseNumber = new System.Windows.Forms.Label();
            this.btnTypicalStaircase = new System.Windows.Forms.Button();
            this.cboEndFloor = new System.Windows.Forms.ComboBox();
            this.lblEndFloor = new System.Windows.Forms.Label();
            this.cboHeadRoom = new System.Windows.Forms.ComboBox();
            this.lblHeadRoom = new System.Windows.Forms.Label();
            this.cboStructuralType = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblStairName = new System.Windows.Forms.Label();
            this.dgvStaircase = new System.Windows.Forms.DataGridView();
            this.clBuildingKeyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBuildingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStaircaseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStaircaseDisplayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStaircaseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStructuralType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clUseCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clHeadRoom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStartFloor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clEndFloor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTypicalFloor = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clStairEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clRemove = new System.Windows.Forms.DataGridViewImageColumn();
            this.cboTypeofStaircase = new System.Windows.Forms.ComboBox();
            this.lblStartFloor = new System.Windows.Forms.Label();
            this.lblTypeofStaircase = new System.Windows.Forms.Label();
            this.cboStartFloor = new System.Windows.Forms.ComboBox();
            this.cboUseCategory = new System.Windows.Forms.ComboBox();
            this.cboLocation = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblUseCategory = new System.Windows.Forms.Label();
            this.cboStairName = new System.Windows.Forms.ComboBox();
            this.btnAddStair = new System.Windows.Forms.Button();
            this.btnClearStair = new System.Windows.Forms.Button();
            this.grpFloor = new System.Windows.Forms.GroupBox();
            this.dgvLandFlight = new System.Windows.Forms.DataGridView();
            this.clBuildName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStairName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStairDisplayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFloorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFloorDisplayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clConstructionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNoofIntermediateLand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNoofFlights = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTypicalFlight = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clFloorEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clRemoveLandFlight = new System.Windows.Forms.DataGridViewImageColumn();
            this.lblConstructionType = new System.Windows.Forms.Label();
            this.cboConstructionType = new System.Windows.Forms.ComboBox();
            this.lblFloorName = new System.Windows.Forms.Label();
            this.lblMidlandingNumber = new System.Windows.Forms.Label();
            this.txtNoofMidLanding = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.cboFloor = new System.Windows.Forms.ComboBox();
            this.txtNoofFlight = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblFlightNumber = new System.Windows.Forms.Label();
            this.btnClearLand = new System.Windows.Forms.Button();
            this.btnAddLand = new System.Windows.Forms.Button();
            this.grpFlights = new System.Windows.Forms.GroupBox();
            this.lblTypeofFlight = new System.Windows.Forms.Label();
            this.cboTypeofFlight = new System.Windows.Forms.ComboBox();
            this.lblFlightStart = new System.Windows.Forms.Label();
            this.lblFlightEnd = new System.Windows.Forms.Label();
            this.cboFlightStart = new System.Windows.Forms.ComboBox();
            this.cboFlightEnd = new System.Windows.Forms.ComboBox();
            this.lblFlightName = new System.Windows.Forms.Label();
            this.cboFlightName = new System.Windows.Forms.ComboBox();
            this.dgvFlight = new System.Windows.Forms.DataGridView();
            this.clFlightBuildName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFlightStairName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFlightFloorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFlightFloorDisplayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFlightName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFlightDisplayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFlightType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFlightStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFlightEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFlightEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clFlightRemove = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnClearFlight = new System.Windows.Forms.Button();
            this.btnAddFlight = new System.Windows.Forms.Button();
            this.tlpStaircase.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.grpStaircase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaircase)).BeginInit();
            this.grpFloor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLandFlight)).BeginInit();
            this.grpFlights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFlight)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpStaircase
            // 
            this.tlpStaircase.AutoSize = true;
            this.tlpStaircase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpStaircase.BackColor = System.Drawing.Color.Transparent;
            this.tlpStaircase.ColumnCount = 1;
            this.tlpStaircase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpStaircase.Controls.Add(this.pnlButtons, 0, 3);
            this.tlpStaircase.Controls.Add(this.grpStaircase, 0, 0);
            this.tlpStaircase.Controls.Add(this.grpFloor, 0, 1);
            this.tlpStaircase.Controls.Add(this.grpFlights, 0, 2);
            this.tlpStaircase.Location = new System.Drawing.Point(1, 6);
            this.tlpStaircase.Name = "tlpStaircase";
            this.tlpStaircase.RowCount = 3;
            this.tlpStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpStaircase.Size = new System.Drawing.Size(665, 568);
            this.tlpStaircase.TabIndex = 3;
            // 
            // pnlButtons
            // 
            this.pnlButtons.AutoSize = true;
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Location = new System.Drawing.Point(3, 536);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(659, 29);
            this.pnlButtons.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(421, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(129, 26);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            this.btnClose.Location = new System.Drawing.Point(556, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 26);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpStaircase
            // 
            this.grpStaircase.Controls.Add(this.lblStructuralType);
            this.grpStaircase.Controls.Add(this.txtNoofStaircase);
            this.grpStaircase.Controls.Add(this.lblStaircaseNumber);
            this.grpStaircase.Controls.Add(this.btnTypicalStaircase);
            this.grpStaircase.Controls.Add(this.cboEndFloor);
            this.grpStaircase.Controls.Add(this.lblEndFloor);
            this.grpStaircase.Controls.Add(this.cboHeadRoom);
            this.grpStaircase.Controls.Add(this.lblHeadRoom);
            this.grpStaircase.Controls.Add(this.cboStructuralType);
            this.grpStaircase.Controls.Add(this.lblCategory);
            this.grpStaircase.Controls.Add(this.cboCategory);
            this.grpStaircase.Controls.Add(this.lblBuildingName);
            this.grpStaircase.Controls.Add(this.cboBuilding);
            this.grpStaircase.Controls.Add(this.lblStairName);
            this.grpStaircase.Controls.Add(this.dgvStaircase);
            this.grpStaircase.Controls.Add(this.cboTypeofStaircase);
            this.grpStaircase.Controls.Add(this.lblStartFloor);
            this.grpStaircase.Controls.Add(this.lblTypeofStaircase);
            this.grpStaircase.Controls.Add(this.cboStartFloor);
            this.grpStaircase.Controls.Add(this.cboUseCategory);
            this.grpStaircase.Controls.Add(this.cboLocation);
            this.grpStaircase.Controls.Add(this.lblLocation);
            this.grpStaircase.Controls.Add(this.lblUseCategory);
            this.grpStaircase.Controls.Add(this.cboStairName);
            this.grpStaircase.Controls.Add(this.btnAddStair);
            this.grpStaircase.Controls.Add(this.btnClearStair);
            this.grpStaircase.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpStaircase.Location = new System.Drawing.Point(3, 3);
            this.grpStaircase.Name = "grpStaircase";
            this.grpStaircase.Size = new System.Drawing.Size(657, 230);
            this.grpStaircase.TabIndex = 8;
            this.grpStaircase.TabStop = false;
            this.grpStaircase.Text = "Staircase Details";
            // 
            // lblStructuralType
            // 
            this.lblStructuralType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStructuralType.AutoSize = true;
            this.lblStructuralType.BackColor = System.Drawing.Color.Transparent;
            this.lblStructuralType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStructuralType.Location = new System.Drawing.Point(308, 63);
            this.lblStructuralType.Name = "lblStructuralType";
            this.lblStructuralType.Size = new System.Drawing.Size(86, 14);
            this.lblStructuralType.TabIndex = 43;
            this.lblStructuralType.Text = "Structural Type";
            // 
            // txtNoofStaircase
            // 
            this.txtNoofStaircase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoofStaircase.DecimalPrecision = 2;
            this.txtNoofStaircase.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtNoofStaircase.Location = new System.Drawing.Point(429, 12);
            this.txtNoofStaircase.MaxLength = 4;
            this.txtNoofStaircase.Name = "txtNoofStaircase";
            this.txtNoofStaircase.Size = new System.Drawing.Size(40, 22);
            this.txtNoofStaircase.TabIndex = 1;
            this.txtNoofStaircase.Validated += new System.EventHandler(this.txtNoofStaircase_Validated);
            // 
            // lblStaircaseNumber
            // 
            this.lblStaircaseNumber.AutoSize = true;
            this.lblStaircaseNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblStaircaseNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStaircaseNumber.Location = new System.Drawing.Point(308, 16);
            this.lblStaircaseNumber.Name = "lblStaircaseNumber";
            this.lblStaircaseNumber.Size = new System.Drawing.Size(117, 14);
            this.lblStaircaseNumber.TabIndex = 63;
            this.lblStaircaseNumber.Text = "Number of Staircase";
            // 
            // btnTypicalStaircase
            // 
            this.btnTypicalStaircase.Location = new System.Drawing.Point(475, 12);
            this.btnTypicalStaircase.Name = "btnTypicalStaircase";
            this.btnTypicalStaircase.Size = new System.Drawing.Size(99, 23);
            this.btnTypicalStaircase.TabIndex = 2;
            this.btnTypicalStaircase.Text = "Typical Staircase ";
            this.btnTypicalStaircase.UseVisualStyleBackColor = true;
            this.btnTypicalStaircase.Click += new System.EventHandler(this.btnTypicalStaircase_Click);
            // 
            // cboEndFloor
            // 
            this.cboEndFloor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndFloor.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboEndFloor.FormattingEnabled = true;
            this.cboEndFloor.Location = new System.Drawing.Point(398, 131);
            this.cboEndFloor.Name = "cboEndFloor";
            this.cboEndFloor.Size = new System.Drawing.Size(175, 22);
            this.cboEndFloor.TabIndex = 11;
            this.cboEndFloor.SelectionChangeCommitted += new System.EventHandler(this.cboEndFloor_SelectionChangeCommitted);
            // 
            // lblEndFloor
            // 
            this.lblEndFloor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndFloor.AutoSize = true;
            this.lblEndFloor.BackColor = System.Drawing.Color.Transparent;
            this.lblEndFloor.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndFloor.Location = new System.Drawing.Point(308, 135);
            this.lblEndFloor.Name = "lblEndFloor";
            this.lblEndFloor.Size = new System.Drawing.Size(58, 14);
            this.lblEndFloor.TabIndex = 65;
            this.lblEndFloor.Text = "End Floor";
            // 
            // cboHeadRoom
            // 
            this.cboHeadRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHeadRoom.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboHeadRoom.FormattingEnabled = true;
            this.cboHeadRoom.Items.AddRange(new object[] {
            "With Head Room",
            "Without Head Room"});
            this.cboHeadRoom.Location = new System.Drawing.Point(398, 107);
            this.cboHeadRoom.Name = "cboHeadRoom";
            this.cboHeadRoom.Size = new System.Drawing.Size(175, 22);
            this.cboHeadRoom.TabIndex = 9;
            // 
            // lblHeadRoom
            // 
            this.lblHeadRoom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHeadRoom.AutoSize = true;
            this.lblHeadRoom.BackColor = System.Drawing.Color.Transparent;
            this.lblHeadRoom.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadRoom.Location = new System.Drawing.Point(308, 111);
            this.lblHeadRoom.Name = "lblHeadRoom";
            this.lblHeadRoom.Size = new System.Drawing.Size(70, 14);
            this.lblHeadRoom.TabIndex = 62;
            this.lblHeadRoom.Text = "Head Room";
            // 
            // cboStructuralType
            // 
            this.cboStructuralType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStructuralType.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboStructuralType.FormattingEnabled = true;
            this.cboStructuralType.Location = new System.Drawing.Point(398, 59);
            this.cboStructuralType.Name = "cboStructuralType";
            this.cboStructuralType.Size = new System.Drawing.Size(175, 22);
            this.cboStructuralType.TabIndex = 5;
            // 
            // lblCategory
            // 
            this.lblCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCategory.AutoSize = true;
            this.lblCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblCategory.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Location = new System.Drawing.Point(308, 87);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(53, 14);
            this.lblCategory.TabIndex = 66;
            this.lblCategory.Text = "Category";
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.Items.AddRange(new object[] {
            "Internal Staircase",
            "External Staircase"});
            this.cboCategory.Location = new System.Drawing.Point(398, 83);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(175, 22);
            this.cboCategory.TabIndex = 7;
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(7, 15);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(88, 14);
            this.lblBuildingName.TabIndex = 50;
            this.lblBuildingName.Text = "Building Name";
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(108, 11);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(185, 22);
            this.cboBuilding.TabIndex = 0;
            this.cboBuilding.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // lblStairName
            // 
            this.lblStairName.AutoSize = true;
            this.lblStairName.BackColor = System.Drawing.Color.Transparent;
            this.lblStairName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStairName.Location = new System.Drawing.Point(7, 39);
            this.lblStairName.Name = "lblStairName";
            this.lblStairName.Size = new System.Drawing.Size(92, 14);
            this.lblStairName.TabIndex = 52;
            this.lblStairName.Text = "Staircase Name";
            // 
            // dgvStaircase
            // 
            this.dgvStaircase.AllowUserToAddRows = false;
            this.dgvStaircase.AllowUserToDeleteRows = false;
            this.dgvStaircase.AllowUserToResizeColumns = false;
            this.dgvStaircase.AllowUserToResizeRows = false;
            this.dgvStaircase.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStaircase.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStaircase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStaircase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStaircase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clBuildingKeyName,
            this.clBuildingName,
            this.clStaircaseName,
            this.clStaircaseDisplayName,
            this.clStaircaseType,
            this.clStructuralType,
            this.clUseCategory,
            this.clCategory,
            this.clLocation,
            this.clHeadRoom,
            this.clStartFloor,
            this.clEndFloor,
            this.clTypicalFloor,
            this.clStairEdit,
            this.clRemove});
            this.dgvStaircase.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvStaircase.Location = new System.Drawing.Point(1, 158);
            this.dgvStaircase.Name = "dgvStaircase";
            this.dgvStaircase.ReadOnly = true;
            this.dgvStaircase.RowHeadersVisible = false;
            this.dgvStaircase.Size = new System.Drawing.Size(650, 68);
            this.dgvStaircase.TabIndex = 13;
            this.dgvStaircase.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStaircase_CellClick);
            this.dgvStaircase.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStaircase_CellDoubleClick);
            // 
            // clBuildingKeyName
            // 
            this.clBuildingKeyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clBuildingKeyName.HeaderText = "Building Key Name";
            this.clBuildingKeyName.Name = "clBuildingKeyName";
            this.clBuildingKeyName.ReadOnly = true;
            this.clBuildingKeyName.Visible = false;
            this.clBuildingKeyName.Width = 5;
            // 
            // clBuildingName
            // 
            this.clBuildingName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clBuildingName.DefaultCellStyle = dataGridViewCellStyle2;
            this.clBuildingName.HeaderText = "Building Name";
            this.clBuildingName.Name = "clBuildingName";
            this.clBuildingName.ReadOnly = true;
            this.clBuildingName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clBuildingName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clBuildingName.Width = 96;
            // 
            // clStaircaseName
            // 
            this.clStaircaseName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clStaircaseName.DefaultCellStyle = dataGridViewCellStyle3;
            this.clStaircaseName.HeaderText = "Staircase Key Name";
            this.clStaircaseName.Name = "clStaircaseName";
            this.clStaircaseName.ReadOnly = true;
            this.clStaircaseName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clStaircaseName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clStaircaseName.Visible = false;
            this.clStaircaseName.Width = 5;
            // 
            // clStaircaseDisplayName
            // 
            this.clStaircaseDisplayName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clStaircaseDisplayName.FillWeight = 457.1429F;
            this.clStaircaseDisplayName.HeaderText = "Staircase Name";
            this.clStaircaseDisplayName.Name = "clStaircaseDisplayName";
            this.clStaircaseDisplayName.ReadOnly = true;
            this.clStaircaseDisplayName.Width = 110;
            // 
            // clStaircaseType
            // 
            this.clStaircaseType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clStaircaseType.DefaultCellStyle = dataGridViewCellStyle4;
            this.clStaircaseType.HeaderText = "Staircase Type";
            this.clStaircaseType.Name = "clStaircaseType";
            this.clStaircaseType.ReadOnly = true;
            this.clStaircaseType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clStaircaseType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clStaircaseType.Visible = false;
            // 
            // clStructuralType
            // 
            this.clStructuralType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clStructuralType.HeaderText = "Structural Type";
            this.clStructuralType.Name = "clStructuralType";
            this.clStructuralType.ReadOnly = true;
            this.clStructuralType.Visible = false;
            // 
            // clUseCategory
            // 
            this.clUseCategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clUseCategory.HeaderText = "Use Category";
            this.clUseCategory.Name = "clUseCategory";
            this.clUseCategory.ReadOnly = true;
            this.clUseCategory.Visible = false;
            // 
            // clCategory
            // 
            this.clCategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clCategory.HeaderText = "Category";
            this.clCategory.Name = "clCategory";
            this.clCategory.ReadOnly = true;
            this.clCategory.Visible = false;
            // 
            // clLocation
            // 
            this.clLocation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clLocation.HeaderText = "Location";
            this.clLocation.Name = "clLocation";
            this.clLocation.ReadOnly = true;
            this.clLocation.Visible = false;
            // 
            // clHeadRoom
            // 
            this.clHeadRoom.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clHeadRoom.HeaderText = "Head Room";
            this.clHeadRoom.Name = "clHeadRoom";
            this.clHeadRoom.ReadOnly = true;
            this.clHeadRoom.Visible = false;
            // 
            // clStartFloor
            // 
            this.clStartFloor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clStartFloor.FillWeight = 28.57143F;
            this.clStartFloor.HeaderText = "Start Floor";
            this.clStartFloor.Name = "clStartFloor";
            this.clStartFloor.ReadOnly = true;
            this.clStartFloor.Width = 90;
            // 
            // clEndFloor
            // 
            this.clEndFloor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clEndFloor.FillWeight = 28.57143F;
            this.clEndFloor.HeaderText = "End Floor";
            this.clEndFloor.Name = "clEndFloor";
            this.clEndFloor.ReadOnly = true;
            this.clEndFloor.Width = 90;
            // 
            // clTypicalFloor
            // 
            this.clTypicalFloor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clTypicalFloor.FillWeight = 28.57143F;
            this.clTypicalFloor.HeaderText = "Typical/Normal Floor";
            this.clTypicalFloor.Name = "clTypicalFloor";
            this.clTypicalFloor.ReadOnly = true;
            this.clTypicalFloor.Width = 120;
            // 
            // clStairEdit
            // 
            this.clStairEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clStairEdit.FillWeight = 28.57143F;
            this.clStairEdit.HeaderText = "Edit";
            this.clStairEdit.Name = "clStairEdit";
            this.clStairEdit.ReadOnly = true;
            this.clStairEdit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clStairEdit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clStairEdit.Width = 60;
            // 
            // clRemove
            // 
            this.clRemove.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clRemove.FillWeight = 28.57143F;
            this.clRemove.HeaderText = "Remove";
            this.clRemove.Name = "clRemove";
            this.clRemove.ReadOnly = true;
            this.clRemove.Width = 61;
            // 
            // cboTypeofStaircase
            // 
            this.cboTypeofStaircase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeofStaircase.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboTypeofStaircase.FormattingEnabled = true;
            this.cboTypeofStaircase.Items.AddRange(new object[] {
            "Normal",
            "Emergency",
            "Physical"});
            this.cboTypeofStaircase.Location = new System.Drawing.Point(108, 59);
            this.cboTypeofStaircase.Name = "cboTypeofStaircase";
            this.cboTypeofStaircase.Size = new System.Drawing.Size(185, 22);
            this.cboTypeofStaircase.TabIndex = 4;
            // 
            // lblStartFloor
            // 
            this.lblStartFloor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartFloor.AutoSize = true;
            this.lblStartFloor.BackColor = System.Drawing.Color.Transparent;
            this.lblStartFloor.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartFloor.Location = new System.Drawing.Point(7, 135);
            this.lblStartFloor.Name = "lblStartFloor";
            this.lblStartFloor.Size = new System.Drawing.Size(63, 14);
            this.lblStartFloor.TabIndex = 54;
            this.lblStartFloor.Text = "Start Floor";
            // 
            // lblTypeofStaircase
            // 
            this.lblTypeofStaircase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTypeofStaircase.AutoSize = true;
            this.lblTypeofStaircase.BackColor = System.Drawing.Color.Transparent;
            this.lblTypeofStaircase.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypeofStaircase.Location = new System.Drawing.Point(7, 63);
            this.lblTypeofStaircase.Name = "lblTypeofStaircase";
            this.lblTypeofStaircase.Size = new System.Drawing.Size(98, 14);
            this.lblTypeofStaircase.TabIndex = 53;
            this.lblTypeofStaircase.Text = "Type of Staircase";
            // 
            // cboStartFloor
            // 
            this.cboStartFloor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartFloor.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboStartFloor.FormattingEnabled = true;
            this.cboStartFloor.Location = new System.Drawing.Point(108, 131);
            this.cboStartFloor.Name = "cboStartFloor";
            this.cboStartFloor.Size = new System.Drawing.Size(185, 22);
            this.cboStartFloor.TabIndex = 10;
            this.cboStartFloor.SelectedValueChanged += new System.EventHandler(this.cboStartFloor_SelectedValueChanged);
            // 
            // cboUseCategory
            // 
            this.cboUseCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUseCategory.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboUseCategory.FormattingEnabled = true;
            this.cboUseCategory.Location = new System.Drawing.Point(108, 83);
            this.cboUseCategory.Name = "cboUseCategory";
            this.cboUseCategory.Size = new System.Drawing.Size(185, 22);
            this.cboUseCategory.TabIndex = 6;
            // 
            // cboLocation
            // 
            this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboLocation.FormattingEnabled = true;
            this.cboLocation.Items.AddRange(new object[] {
            "Common",
            "Premises"});
            this.cboLocation.Location = new System.Drawing.Point(108, 107);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(185, 22);
            this.cboLocation.TabIndex = 8;
            // 
            // lblLocation
            // 
            this.lblLocation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(7, 111);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(52, 14);
            this.lblLocation.TabIndex = 55;
            this.lblLocation.Text = "Location";
            // 
            // lblUseCategory
            // 
            this.lblUseCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUseCategory.AutoSize = true;
            this.lblUseCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblUseCategory.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUseCategory.Location = new System.Drawing.Point(7, 87);
            this.lblUseCategory.Name = "lblUseCategory";
            this.lblUseCategory.Size = new System.Drawing.Size(77, 14);
            this.lblUseCategory.TabIndex = 57;
            this.lblUseCategory.Text = "Use Category";
            // 
            // cboStairName
            // 
            this.cboStairName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStairName.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboStairName.FormattingEnabled = true;
            this.cboStairName.Location = new System.Drawing.Point(108, 35);
            this.cboStairName.Name = "cboStairName";
            this.cboStairName.Size = new System.Drawing.Size(185, 22);
            this.cboStairName.TabIndex = 3;
            this.cboStairName.SelectedValueChanged += new System.EventHandler(this.cboStairName_SelectedValueChanged);
            // 
            // btnAddStair
            // 
            this.btnAddStair.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAddStair.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddStair.BackgroundImage")));
            this.btnAddStair.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddStair.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddStair.Image = ((System.Drawing.Image)(resources.GetObject("btnAddStair.Image")));
            this.btnAddStair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddStair.Location = new System.Drawing.Point(578, 131);
            this.btnAddStair.Name = "btnAddStair";
            this.btnAddStair.Size = new System.Drawing.Size(75, 23);
            this.btnAddStair.TabIndex = 12;
            this.btnAddStair.Text = "Add";
            this.btnAddStair.UseVisualStyleBackColor = false;
            this.btnAddStair.Click += new System.EventHandler(this.btnAddStair_Click);
            // 
            // btnClearStair
            // 
            this.btnClearStair.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClearStair.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearStair.BackgroundImage")));
            this.btnClearStair.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearStair.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearStair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearStair.Location = new System.Drawing.Point(542, 131);
            this.btnClearStair.Name = "btnClearStair";
            this.btnClearStair.Size = new System.Drawing.Size(75, 23);
            this.btnClearStair.TabIndex = 69;
            this.btnClearStair.Text = "Clear";
            this.btnClearStair.UseVisualStyleBackColor = false;
            this.btnClearStair.Visible = false;
            this.btnClearStair.Click += new System.EventHandler(this.btnClearStair_Click);
            // 
            // grpFloor
            // 
            this.grpFloor.Controls.Add(this.dgvLandFlight);
            this.grpFloor.Controls.Add(this.lblConstructionType);
            this.grpFloor.Controls.Add(this.cboConstructionType);
            this.grpFloor.Controls.Add(this.lblFloorName);
            this.grpFloor.Controls.Add(this.lblMidlandingNumber);
            this.grpFloor.Controls.Add(this.txtNoofMidLanding);
            this.grpFloor.Controls.Add(this.cboFloor);
            this.grpFloor.Controls.Add(this.txtNoofFlight);
            this.grpFloor.Controls.Add(this.lblFlightNumber);
            this.grpFloor.Controls.Add(this.btnClearLand);
            this.grpFloor.Controls.Add(this.btnAddLand);
            this.grpFloor.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpFloor.Location = new System.Drawing.Point(3, 239);
            this.grpFloor.Name = "grpFloor";
            this.grpFloor.Size = new System.Drawing.Size(657, 151);
            this.grpFloor.TabIndex = 9;
            this.grpFloor.TabStop = false;
            this.grpFloor.Text = "Intermediate Landing and Flight Details";
            // 
            // dgvLandFlight
            // 
            this.dgvLandFlight.AllowUserToAddRows = false;
            this.dgvLandFlight.AllowUserToDeleteRows = false;
            this.dgvLandFlight.AllowUserToResizeColumns = false;
            this.dgvLandFlight.AllowUserToResizeRows = false;
            this.dgvLandFlight.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLandFlight.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLandFlight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvLandFlight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLandFlight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clBuildName,
            this.clStairName,
            this.clStairDisplayName,
            this.clFloorName,
            this.clFloorDisplayName,
            this.clConstructionType,
            this.clNoofIntermediateLand,
            this.clNoofFlights,
            this.clTypicalFlight,
            this.clFloorEdit,
            this.clRemoveLandFlight});
            this.dgvLandFlight.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLandFlight.Location = new System.Drawing.Point(2, 65);
            this.dgvLandFlight.Name = "dgvLandFlight";
            this.dgvLandFlight.ReadOnly = true;
            this.dgvLandFlight.RowHeadersVisible = false;
            this.dgvLandFlight.Size = new System.Drawing.Size(650, 83);
            this.dgvLandFlight.TabIndex = 5;
            this.dgvLandFlight.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLandFlight_CellClick);
            this.dgvLandFlight.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLandFlight_CellDoubleClick);
            // 
            // clBuildName
            // 
            this.clBuildName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clBuildName.DefaultCellStyle = dataGridViewCellStyle6;
            this.clBuildName.HeaderText = "Building Key Name";
            this.clBuildName.Name = "clBuildName";
            this.clBuildName.ReadOnly = true;
            this.clBuildName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clBuildName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clBuildName.Visible = false;
            // 
            // clStairName
            // 
            this.clStairName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clStairName.DefaultCellStyle = dataGridViewCellStyle7;
            this.clStairName.FillWeight = 89.39671F;
            this.clStairName.HeaderText = "Staircase Key Name";
            this.clStairName.Name = "clStairName";
            this.clStairName.ReadOnly = true;
            this.clStairName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clStairName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clStairName.Visible = false;
            this.clStairName.Width = 5;
            // 
            // clStairDisplayName
            // 
            this.clStairDisplayName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clStairDisplayName.HeaderText = "Staircase Name";
            this.clStairDisplayName.Name = "clStairDisplayName";
            this.clStairDisplayName.ReadOnly = true;
            this.clStairDisplayName.Width = 111;
            // 
            // clFloorName
            // 
            this.clFloorName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFloorName.DefaultCellStyle = dataGridViewCellStyle8;
            this.clFloorName.FillWeight = 96.39032F;
            this.clFloorName.HeaderText = "Floor Key Name";
            this.clFloorName.Name = "clFloorName";
            this.clFloorName.ReadOnly = true;
            this.clFloorName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clFloorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFloorName.Visible = false;
            // 
            // clFloorDisplayName
            // 
            this.clFloorDisplayName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clFloorDisplayName.FillWeight = 74.15343F;
            this.clFloorDisplayName.HeaderText = "Floor Name";
            this.clFloorDisplayName.Name = "clFloorDisplayName";
            this.clFloorDisplayName.ReadOnly = true;
            this.clFloorDisplayName.Width = 90;
            // 
            // clConstructionType
            // 
            this.clConstructionType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clConstructionType.FillWeight = 265.1505F;
            this.clConstructionType.HeaderText = "Construction Type";
            this.clConstructionType.Name = "clConstructionType";
            this.clConstructionType.ReadOnly = true;
            this.clConstructionType.Width = 81;
            // 
            // clNoofIntermediateLand
            // 
            this.clNoofIntermediateLand.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clNoofIntermediateLand.FillWeight = 48.47076F;
            this.clNoofIntermediateLand.HeaderText = "Landing Number";
            this.clNoofIntermediateLand.Name = "clNoofIntermediateLand";
            this.clNoofIntermediateLand.ReadOnly = true;
            this.clNoofIntermediateLand.Width = 68;
            // 
            // clNoofFlights
            // 
            this.clNoofFlights.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clNoofFlights.FillWeight = 58.96523F;
            this.clNoofFlights.HeaderText = "Flight Number";
            this.clNoofFlights.Name = "clNoofFlights";
            this.clNoofFlights.ReadOnly = true;
            this.clNoofFlights.Width = 68;
            // 
            // clTypicalFlight
            // 
            this.clTypicalFlight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clTypicalFlight.FillWeight = 74.15343F;
            this.clTypicalFlight.HeaderText = "Typical/Normal Flight";
            this.clTypicalFlight.Name = "clTypicalFlight";
            this.clTypicalFlight.ReadOnly = true;
            this.clTypicalFlight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clTypicalFlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clTypicalFlight.Width = 90;
            // 
            // clFloorEdit
            // 
            this.clFloorEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clFloorEdit.FillWeight = 74.15343F;
            this.clFloorEdit.HeaderText = "Edit";
            this.clFloorEdit.Name = "clFloorEdit";
            this.clFloorEdit.ReadOnly = true;
            this.clFloorEdit.Width = 60;
            // 
            // clRemoveLandFlight
            // 
            this.clRemoveLandFlight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clRemoveLandFlight.FillWeight = 119.1663F;
            this.clRemoveLandFlight.HeaderText = "Remove";
            this.clRemoveLandFlight.Name = "clRemoveLandFlight";
            this.clRemoveLandFlight.ReadOnly = true;
            this.clRemoveLandFlight.Width = 60;
            // 
            // lblConstructionType
            // 
            this.lblConstructionType.AutoSize = true;
            this.lblConstructionType.BackColor = System.Drawing.Color.Transparent;
            this.lblConstructionType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConstructionType.Location = new System.Drawing.Point(303, 18);
            this.lblConstructionType.Name = "lblConstructionType";
            this.lblConstructionType.Size = new System.Drawing.Size(101, 14);
            this.lblConstructionType.TabIndex = 58;
            this.lblConstructionType.Text = "Construction Type";
            // 
            // cboConstructionType
            // 
            this.cboConstructionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConstructionType.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboConstructionType.FormattingEnabled = true;
            this.cboConstructionType.Location = new System.Drawing.Point(415, 14);
            this.cboConstructionType.Name = "cboConstructionType";
            this.cboConstructionType.Size = new System.Drawing.Size(142, 22);
            this.cboConstructionType.TabIndex = 1;
            // 
            // lblFloorName
            // 
            this.lblFloorName.AutoSize = true;
            this.lblFloorName.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorName.Location = new System.Drawing.Point(6, 18);
            this.lblFloorName.Name = "lblFloorName";
            this.lblFloorName.Size = new System.Drawing.Size(70, 14);
            this.lblFloorName.TabIndex = 54;
            this.lblFloorName.Text = "Floor Name";
            // 
            // lblMidlandingNumber
            // 
            this.lblMidlandingNumber.AutoSize = true;
            this.lblMidlandingNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMidlandingNumber.Location = new System.Drawing.Point(6, 42);
            this.lblMidlandingNumber.Name = "lblMidlandingNumber";
            this.lblMidlandingNumber.Size = new System.Drawing.Size(185, 14);
            this.lblMidlandingNumber.TabIndex = 56;
            this.lblMidlandingNumber.Text = "Number of Intermediate Landing";
            // 
            // txtNoofMidLanding
            // 
            this.txtNoofMidLanding.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoofMidLanding.DecimalPrecision = 2;
            this.txtNoofMidLanding.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtNoofMidLanding.Location = new System.Drawing.Point(197, 38);
            this.txtNoofMidLanding.MaxLength = 44;
            this.txtNoofMidLanding.Name = "txtNoofMidLanding";
            this.txtNoofMidLanding.Size = new System.Drawing.Size(46, 22);
            this.txtNoofMidLanding.TabIndex = 2;
            // 
            // cboFloor
            // 
            this.cboFloor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloor.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboFloor.FormattingEnabled = true;
            this.cboFloor.Location = new System.Drawing.Point(108, 14);
            this.cboFloor.Name = "cboFloor";
            this.cboFloor.Size = new System.Drawing.Size(185, 22);
            this.cboFloor.TabIndex = 0;
            // 
            // txtNoofFlight
            // 
            this.txtNoofFlight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoofFlight.DecimalPrecision = 2;
            this.txtNoofFlight.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtNoofFlight.Location = new System.Drawing.Point(416, 38);
            this.txtNoofFlight.MaxLength = 4;
            this.txtNoofFlight.Name = "txtNoofFlight";
            this.txtNoofFlight.Size = new System.Drawing.Size(46, 22);
            this.txtNoofFlight.TabIndex = 3;
            // 
            // lblFlightNumber
            // 
            this.lblFlightNumber.AutoSize = true;
            this.lblFlightNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlightNumber.Location = new System.Drawing.Point(303, 42);
            this.lblFlightNumber.Name = "lblFlightNumber";
            this.lblFlightNumber.Size = new System.Drawing.Size(104, 14);
            this.lblFlightNumber.TabIndex = 55;
            this.lblFlightNumber.Text = "Number of Flights";
            // 
            // btnClearLand
            // 
            this.btnClearLand.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClearLand.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearLand.BackgroundImage")));
            this.btnClearLand.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearLand.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearLand.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearLand.Location = new System.Drawing.Point(506, 38);
            this.btnClearLand.Name = "btnClearLand";
            this.btnClearLand.Size = new System.Drawing.Size(75, 23);
            this.btnClearLand.TabIndex = 61;
            this.btnClearLand.Text = "Clear";
            this.btnClearLand.UseVisualStyleBackColor = false;
            this.btnClearLand.Visible = false;
            this.btnClearLand.Click += new System.EventHandler(this.btnClearLand_Click);
            // 
            // btnAddLand
            // 
            this.btnAddLand.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAddLand.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddLand.BackgroundImage")));
            this.btnAddLand.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddLand.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddLand.Image = ((System.Drawing.Image)(resources.GetObject("btnAddLand.Image")));
            this.btnAddLand.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddLand.Location = new System.Drawing.Point(576, 38);
            this.btnAddLand.Name = "btnAddLand";
            this.btnAddLand.Size = new System.Drawing.Size(75, 23);
            this.btnAddLand.TabIndex = 4;
            this.btnAddLand.Text = "Add";
            this.btnAddLand.UseVisualStyleBackColor = false;
            this.btnAddLand.Click += new System.EventHandler(this.btnAddLand_Click);
            // 
            // grpFlights
            // 
            this.grpFlights.Controls.Add(this.lblTypeofFlight);
            this.grpFlights.Controls.Add(this.cboTypeofFlight);
            this.grpFlights.Controls.Add(this.lblFlightStart);
            this.grpFlights.Controls.Add(this.lblFlightEnd);
            this.grpFlights.Controls.Add(this.cboFlightStart);
            this.grpFlights.Controls.Add(this.cboFlightEnd);
            this.grpFlights.Controls.Add(this.lblFlightName);
            this.grpFlights.Controls.Add(this.cboFlightName);
            this.grpFlights.Controls.Add(this.dgvFlight);
            this.grpFlights.Controls.Add(this.btnClearFlight);
            this.grpFlights.Controls.Add(this.btnAddFlight);
            this.grpFlights.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpFlights.Location = new System.Drawing.Point(3, 396);
            this.grpFlights.Name = "grpFlights";
            this.grpFlights.Size = new System.Drawing.Size(657, 134);
            this.grpFlights.TabIndex = 10;
            this.grpFlights.TabStop = false;
            this.grpFlights.Text = "Flight Details";
            // 
            // lblTypeofFlight
            // 
            this.lblTypeofFlight.AutoSize = true;
            this.lblTypeofFlight.BackColor = System.Drawing.Color.Transparent;
            this.lblTypeofFlight.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypeofFlight.Location = new System.Drawing.Point(264, 15);
            this.lblTypeofFlight.Name = "lblTypeofFlight";
            this.lblTypeofFlight.Size = new System.Drawing.Size(79, 14);
            this.lblTypeofFlight.TabIndex = 56;
            this.lblTypeofFlight.Text = "Type of Flight";
            // 
            // cboTypeofFlight
            // 
            this.cboTypeofFlight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeofFlight.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboTypeofFlight.FormattingEnabled = true;
            this.cboTypeofFlight.Items.AddRange(new object[] {
            "Straight",
            "Winder"});
            this.cboTypeofFlight.Location = new System.Drawing.Point(348, 11);
            this.cboTypeofFlight.Name = "cboTypeofFlight";
            this.cboTypeofFlight.Size = new System.Drawing.Size(145, 22);
            this.cboTypeofFlight.TabIndex = 1;
            // 
            // lblFlightStart
            // 
            this.lblFlightStart.AutoSize = true;
            this.lblFlightStart.BackColor = System.Drawing.Color.Transparent;
            this.lblFlightStart.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlightStart.Location = new System.Drawing.Point(5, 39);
            this.lblFlightStart.Name = "lblFlightStart";
            this.lblFlightStart.Size = new System.Drawing.Size(66, 14);
            this.lblFlightStart.TabIndex = 57;
            this.lblFlightStart.Text = "Flight Start";
            // 
            // lblFlightEnd
            // 
            this.lblFlightEnd.AutoSize = true;
            this.lblFlightEnd.BackColor = System.Drawing.Color.Transparent;
            this.lblFlightEnd.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlightEnd.Location = new System.Drawing.Point(264, 39);
            this.lblFlightEnd.Name = "lblFlightEnd";
            this.lblFlightEnd.Size = new System.Drawing.Size(61, 14);
            this.lblFlightEnd.TabIndex = 59;
            this.lblFlightEnd.Text = "Flight End";
            // 
            // cboFlightStart
            // 
            this.cboFlightStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFlightStart.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboFlightStart.FormattingEnabled = true;
            this.cboFlightStart.Location = new System.Drawing.Point(108, 35);
            this.cboFlightStart.Name = "cboFlightStart";
            this.cboFlightStart.Size = new System.Drawing.Size(145, 22);
            this.cboFlightStart.TabIndex = 2;
            // 
            // cboFlightEnd
            // 
            this.cboFlightEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFlightEnd.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboFlightEnd.FormattingEnabled = true;
            this.cboFlightEnd.Location = new System.Drawing.Point(348, 35);
            this.cboFlightEnd.Name = "cboFlightEnd";
            this.cboFlightEnd.Size = new System.Drawing.Size(145, 22);
            this.cboFlightEnd.TabIndex = 3;
            // 
            // lblFlightName
            // 
            this.lblFlightName.AutoSize = true;
            this.lblFlightName.BackColor = System.Drawing.Color.Transparent;
            this.lblFlightName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlightName.Location = new System.Drawing.Point(4, 15);
            this.lblFlightName.Name = "lblFlightName";
            this.lblFlightName.Size = new System.Drawing.Size(73, 14);
            this.lblFlightName.TabIndex = 55;
            this.lblFlightName.Text = "Flight Name";
            // 
            // cboFlightName
            // 
            this.cboFlightName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFlightName.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboFlightName.FormattingEnabled = true;
            this.cboFlightName.Location = new System.Drawing.Point(108, 11);
            this.cboFlightName.Name = "cboFlightName";
            this.cboFlightName.Size = new System.Drawing.Size(145, 22);
            this.cboFlightName.TabIndex = 0;
            // 
            // dgvFlight
            // 
            this.dgvFlight.AllowUserToAddRows = false;
            this.dgvFlight.AllowUserToDeleteRows = false;
            this.dgvFlight.AllowUserToResizeColumns = false;
            this.dgvFlight.AllowUserToResizeRows = false;
            this.dgvFlight.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFlight.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFlight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvFlight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFlight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clFlightBuildName,
            this.clFlightStairName,
            this.clFlightFloorName,
            this.clFlightFloorDisplayName,
            this.clFlightName,
            this.clFlightDisplayName,
            this.clFlightType,
            this.clFlightStart,
            this.clFlightEnd,
            this.clFlightEdit,
            this.clFlightRemove});
            this.dgvFlight.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFlight.Location = new System.Drawing.Point(2, 62);
            this.dgvFlight.Name = "dgvFlight";
            this.dgvFlight.ReadOnly = true;
            this.dgvFlight.RowHeadersVisible = false;
            this.dgvFlight.Size = new System.Drawing.Size(650, 68);
            this.dgvFlight.TabIndex = 5;
            this.dgvFlight.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFlight_CellClick);
            // 
            // clFlightBuildName
            // 
            this.clFlightBuildName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFlightBuildName.DefaultCellStyle = dataGridViewCellStyle10;
            this.clFlightBuildName.HeaderText = "Building Key Name";
            this.clFlightBuildName.Name = "clFlightBuildName";
            this.clFlightBuildName.ReadOnly = true;
            this.clFlightBuildName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clFlightBuildName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFlightBuildName.Visible = false;
            // 
            // clFlightStairName
            // 
            this.clFlightStairName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFlightStairName.DefaultCellStyle = dataGridViewCellStyle11;
            this.clFlightStairName.HeaderText = "Staircase Key Name";
            this.clFlightStairName.Name = "clFlightStairName";
            this.clFlightStairName.ReadOnly = true;
            this.clFlightStairName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clFlightStairName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFlightStairName.Visible = false;
            // 
            // clFlightFloorName
            // 
            this.clFlightFloorName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFlightFloorName.DefaultCellStyle = dataGridViewCellStyle12;
            this.clFlightFloorName.FillWeight = 57.44501F;
            this.clFlightFloorName.HeaderText = "Floor Key Name";
            this.clFlightFloorName.Name = "clFlightFloorName";
            this.clFlightFloorName.ReadOnly = true;
            this.clFlightFloorName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clFlightFloorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFlightFloorName.Visible = false;
            this.clFlightFloorName.Width = 5;
            // 
            // clFlightFloorDisplayName
            // 
            this.clFlightFloorDisplayName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clFlightFloorDisplayName.HeaderText = "Floor Name";
            this.clFlightFloorDisplayName.Name = "clFlightFloorDisplayName";
            this.clFlightFloorDisplayName.ReadOnly = true;
            this.clFlightFloorDisplayName.Width = 108;
            // 
            // clFlightName
            // 
            this.clFlightName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clFlightName.HeaderText = "Flight Key Name";
            this.clFlightName.Name = "clFlightName";
            this.clFlightName.ReadOnly = true;
            this.clFlightName.Visible = false;
            // 
            // clFlightDisplayName
            // 
            this.clFlightDisplayName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clFlightDisplayName.FillWeight = 57.44501F;
            this.clFlightDisplayName.HeaderText = "Flight Name";
            this.clFlightDisplayName.Name = "clFlightDisplayName";
            this.clFlightDisplayName.ReadOnly = true;
            this.clFlightDisplayName.Width = 98;
            // 
            // clFlightType
            // 
            this.clFlightType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clFlightType.FillWeight = 355.33F;
            this.clFlightType.HeaderText = "Type of Flight";
            this.clFlightType.Name = "clFlightType";
            this.clFlightType.ReadOnly = true;
            this.clFlightType.Width = 98;
            // 
            // clFlightStart
            // 
            this.clFlightStart.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clFlightStart.FillWeight = 57.44501F;
            this.clFlightStart.HeaderText = "Flight Start";
            this.clFlightStart.Name = "clFlightStart";
            this.clFlightStart.ReadOnly = true;
            this.clFlightStart.Width = 95;
            // 
            // clFlightEnd
            // 
            this.clFlightEnd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clFlightEnd.FillWeight = 57.44501F;
            this.clFlightEnd.HeaderText = "Flight End";
            this.clFlightEnd.Name = "clFlightEnd";
            this.clFlightEnd.ReadOnly = true;
            this.clFlightEnd.Width = 95;
            // 
            // clFlightEdit
            // 
            this.clFlightEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clFlightEdit.FillWeight = 57.44501F;
            this.clFlightEdit.HeaderText = "Edit";
            this.clFlightEdit.Name = "clFlightEdit";
            this.clFlightEdit.ReadOnly = true;
            this.clFlightEdit.Width = 70;
            // 
            // clFlightRemove
            // 
            this.clFlightRemove.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clFlightRemove.FillWeight = 57.44501F;
            this.clFlightRemove.HeaderText = "Remove";
            this.clFlightRemove.Name = "clFlightRemove";
            this.clFlightRemove.ReadOnly = true;
            this.clFlightRemove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clFlightRemove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clFlightRemove.Width = 62;
            // 
            // btnClearFlight
            // 
            this.btnClearFlight.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClearFlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearFlight.BackgroundImage")));
            this.btnClearFlight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearFlight.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearFlight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearFlight.Location = new System.Drawing.Point(503, 35);
            this.btnClearFlight.Name = "btnClearFlight";
            this.btnClearFlight.Size = new System.Drawing.Size(75, 23);
            this.btnClearFlight.TabIndex = 61;
            this.btnClearFlight.Text = "Clear";
            this.btnClearFlight.UseVisualStyleBackColor = false;
            this.btnClearFlight.Visible = false;
            this.btnClearFlight.Click += new System.EventHandler(this.btnClearFlight_Click);
            // 
            // btnAddFlight
            // 
            this.btnAddFlight.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAddFlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddFlight.BackgroundImage")));
            this.btnAddFlight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddFlight.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddFlight.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFlight.Image")));
            this.btnAddFlight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddFlight.Location = new System.Drawing.Point(573, 35);
            this.btnAddFlight.Name = "btnAddFlight";
            this.btnAddFlight.Size = new System.Drawing.Size(75, 23);
            this.btnAddFlight.TabIndex = 4;
            this.btnAddFlight.Text = "Add";
            this.btnAddFlight.UseVisualStyleBackColor = false;
            this.btnAddFlight.Click += new System.EventHandler(this.btnAddFlight_Click);
            // 
            // frmStaircaseDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(670, 588);
            this.ControlBox = false;
            this.Controls.Add(this.tlpStaircase);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStaircaseDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Staircase Details";
            this.Load += new System.EventHandler(this.frmStaircaseDetails_Load);
            this.tlpStaircase.ResumeLayout(false);
            this.tlpStaircase.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.grpStaircase.ResumeLayout(false);
            this.grpStaircase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaircase)).EndInit();
            this.grpFloor.ResumeLayout(false);
            this.grpFloor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLandFlight)).EndInit();
            this.grpFlights.ResumeLayout(false);
            this.grpFlights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFlight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TableLayoutPanel tlpStaircase;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grpStaircase;
        private System.Windows.Forms.Label lblStructuralType;
        private System.Windows.Forms.Button btnClearStair;
        private System.Windows.Forms.Button btnAddStair;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtNoofStaircase;
        private System.Windows.Forms.Label lblStaircaseNumber;
        private System.Windows.Forms.Button btnTypicalStaircase;
        private System.Windows.Forms.ComboBox cboEndFloor;
        private System.Windows.Forms.Label lblEndFloor;
        private System.Windows.Forms.ComboBox cboHeadRoom;
        private System.Windows.Forms.Label lblHeadRoom;
        private System.Windows.Forms.ComboBox cboStructuralType;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cboCategory;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label lblStairName;
        private System.Windows.Forms.DataGridView dgvStaircase;
        private System.Windows.Forms.ComboBox cboTypeofStaircase;
        private System.Windows.Forms.Label lblStartFloor;
        private System.Windows.Forms.Label lblTypeofStaircase;
        private System.Windows.Forms.ComboBox cboStartFloor;
        private System.Windows.Forms.ComboBox cboUseCategory;
        private System.Windows.Forms.ComboBox cboLocation;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblUseCategory;
        private System.Windows.Forms.ComboBox cboStairName;
        private System.Windows.Forms.GroupBox grpFloor;
        private System.Windows.Forms.Button btnClearLand;
        private System.Windows.Forms.Button btnAddLand;
        private System.Windows.Forms.DataGridView dgvLandFlight;
        private System.Windows.Forms.Label lblConstructionType;
        private System.Windows.Forms.ComboBox cboConstructionType;
        private System.Windows.Forms.Label lblFloorName;
        private System.Windows.Forms.Label lblMidlandingNumber;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtNoofMidLanding;
        private System.Windows.Forms.ComboBox cboFloor;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtNoofFlight;
        private System.Windows.Forms.Label lblFlightNumber;
        private System.Windows.Forms.GroupBox grpFlights;
        private System.Windows.Forms.Button btnClearFlight;
        private System.Windows.Forms.Button btnAddFlight;
        private System.Windows.Forms.Label lblTypeofFlight;
        private System.Windows.Forms.ComboBox cboTypeofFlight;
        private System.Windows.Forms.Label lblFlightStart;
        private System.Windows.Forms.Label lblFlightEnd;
        private System.Windows.Forms.ComboBox cboFlightStart;
        private System.Windows.Forms.ComboBox cboFlightEnd;
        private System.Windows.Forms.Label lblFlightName;
        private System.Windows.Forms.ComboBox cboFlightName;
        private System.Windows.Forms.DataGridView dgvFlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clBuildingKeyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clBuildingName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStaircaseName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStaircaseDisplayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStaircaseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStructuralType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clUseCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHeadRoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStartFloor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clEndFloor;
        private System.Windows.Forms.DataGridViewButtonColumn clTypicalFloor;
        private System.Windows.Forms.DataGridViewButtonColumn clStairEdit;
        private System.Windows.Forms.DataGridViewImageColumn clRemove;
        private System.Windows.Forms.DataGridViewTextBoxColumn clBuildName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStairName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStairDisplayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFloorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFloorDisplayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clConstructionType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNoofIntermediateLand;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNoofFlights;
        private System.Windows.Forms.DataGridViewButtonColumn clTypicalFlight;
        private System.Windows.Forms.DataGridViewButtonColumn clFloorEdit;
        private System.Windows.Forms.DataGridViewImageColumn clRemoveLandFlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFlightBuildName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFlightStairName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFlightFloorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFlightFloorDisplayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFlightName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFlightDisplayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFlightType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFlightStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFlightEnd;
        private System.Windows.Forms.DataGridViewButtonColumn clFlightEdit;
        private System.Windows.Forms.DataGridViewImageColumn clFlightRemove;
    }
}
