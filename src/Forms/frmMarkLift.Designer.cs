namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkLift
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkLift));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuildName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtNumberofLift = new System.Windows.Forms.TextBox();
            this.lblLiftNumber = new System.Windows.Forms.Label();
            this.cboLiftName = new System.Windows.Forms.ComboBox();
            this.lblLiftName = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboFloorLevelEnd = new System.Windows.Forms.ComboBox();
            this.lblFloorLevelEnd = new System.Windows.Forms.Label();
            this.cboFloorLevelStart = new System.Windows.Forms.ComboBox();
            this.lblFloorLevelStart = new System.Windows.Forms.Label();
            this.grpLiftDimensions = new System.Windows.Forms.GroupBox();
            this.dgvLiftDimensions = new System.Windows.Forms.DataGridView();
            this.clDimensionsDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDimensionsMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clDimensionsHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpLiftDoor = new System.Windows.Forms.GroupBox();
            this.dgvLiftDoor = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboLiftType = new System.Windows.Forms.ComboBox();
            this.lblLiftType = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.txtLiftCapacity = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblNumberofPerson = new System.Windows.Forms.Label();
            this.txtNumberofPerson = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblspeedUnit = new System.Windows.Forms.Label();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.txtSpeed = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.groupBox1.SuspendLayout();
            this.grpLiftDimensions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLiftDimensions)).BeginInit();
            this.grpLiftDoor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLiftDoor)).BeginInit();
            this.SuspendLayout();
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
            this.btnHighlight.Location = new System.Drawing.Point(270, 469);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 29);
            this.btnHighlight.TabIndex = 1;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(133, 3);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(188, 22);
            this.cboBuilding.TabIndex = 4;
            this.cboBuilding.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // lblBuildName
            // 
            this.lblBuildName.AutoSize = true;
            this.lblBuildName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildName.Location = new System.Drawing.Point(2, 7);
            this.lblBuildName.Name = "lblBuildName";
            this.lblBuildName.Size = new System.Drawing.Size(88, 14);
            this.lblBuildName.TabIndex = 3;
            this.lblBuildName.Text = "Building Name";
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
            this.btnClose.Location = new System.Drawing.Point(404, 469);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtNumberofLift
            // 
            this.txtNumberofLift.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumberofLift.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumberofLift.Location = new System.Drawing.Point(133, 59);
            this.txtNumberofLift.MaxLength = 4;
            this.txtNumberofLift.Name = "txtNumberofLift";
            this.txtNumberofLift.Size = new System.Drawing.Size(188, 22);
            this.txtNumberofLift.TabIndex = 5;
            this.txtNumberofLift.TextChanged += new System.EventHandler(this.txtNumberofLift_TextChanged);
            this.txtNumberofLift.Validated += new System.EventHandler(this.txtNumberofLift_Validated);
            // 
            // lblLiftNumber
            // 
            this.lblLiftNumber.AutoSize = true;
            this.lblLiftNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblLiftNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiftNumber.Location = new System.Drawing.Point(2, 63);
            this.lblLiftNumber.Name = "lblLiftNumber";
            this.lblLiftNumber.Size = new System.Drawing.Size(97, 14);
            this.lblLiftNumber.TabIndex = 6;
            this.lblLiftNumber.Text = "Number of Lift(s)";
            // 
            // cboLiftName
            // 
            this.cboLiftName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLiftName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLiftName.FormattingEnabled = true;
            this.cboLiftName.Location = new System.Drawing.Point(133, 87);
            this.cboLiftName.Name = "cboLiftName";
            this.cboLiftName.Size = new System.Drawing.Size(188, 22);
            this.cboLiftName.TabIndex = 7;
            this.cboLiftName.SelectedValueChanged += new System.EventHandler(this.cboLiftName_SelectedValueChanged);
            // 
            // lblLiftName
            // 
            this.lblLiftName.AutoSize = true;
            this.lblLiftName.BackColor = System.Drawing.Color.Transparent;
            this.lblLiftName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiftName.Location = new System.Drawing.Point(2, 90);
            this.lblLiftName.Name = "lblLiftName";
            this.lblLiftName.Size = new System.Drawing.Size(58, 14);
            this.lblLiftName.TabIndex = 7;
            this.lblLiftName.Text = "Lift Name";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.cboFloorLevelEnd);
            this.groupBox1.Controls.Add(this.lblFloorLevelEnd);
            this.groupBox1.Controls.Add(this.cboFloorLevelStart);
            this.groupBox1.Controls.Add(this.lblFloorLevelStart);
            this.groupBox1.Controls.Add(this.grpLiftDimensions);
            this.groupBox1.Controls.Add(this.grpLiftDoor);
            this.groupBox1.Location = new System.Drawing.Point(1, 198);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(499, 268);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // cboFloorLevelEnd
            // 
            this.cboFloorLevelEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloorLevelEnd.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloorLevelEnd.FormattingEnabled = true;
            this.cboFloorLevelEnd.Location = new System.Drawing.Point(132, 38);
            this.cboFloorLevelEnd.Name = "cboFloorLevelEnd";
            this.cboFloorLevelEnd.Size = new System.Drawing.Size(188, 22);
            this.cboFloorLevelEnd.TabIndex = 21;
            this.cboFloorLevelEnd.SelectionChangeCommitted += new System.EventHandler(this.cboFloorLevelEnd_SelectionChangeCommitted);
            // 
            // lblFloorLevelEnd
            // 
            this.lblFloorLevelEnd.AutoSize = true;
            this.lblFloorLevelEnd.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorLevelEnd.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorLevelEnd.Location = new System.Drawing.Point(1, 41);
            this.lblFloorLevelEnd.Name = "lblFloorLevelEnd";
            this.lblFloorLevelEnd.Size = new System.Drawing.Size(102, 14);
            this.lblFloorLevelEnd.TabIndex = 20;
            this.lblFloorLevelEnd.Text = "Floor Levels - End";
            // 
            // cboFloorLevelStart
            // 
            this.cboFloorLevelStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloorLevelStart.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloorLevelStart.FormattingEnabled = true;
            this.cboFloorLevelStart.Location = new System.Drawing.Point(132, 14);
            this.cboFloorLevelStart.Name = "cboFloorLevelStart";
            this.cboFloorLevelStart.Size = new System.Drawing.Size(188, 22);
            this.cboFloorLevelStart.TabIndex = 19;
            this.cboFloorLevelStart.SelectedValueChanged += new System.EventHandler(this.cboFloorLevelStart_SelectedValueChanged);
            // 
            // lblFloorLevelStart
            // 
            this.lblFloorLevelStart.AutoSize = true;
            this.lblFloorLevelStart.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorLevelStart.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorLevelStart.Location = new System.Drawing.Point(1, 18);
            this.lblFloorLevelStart.Name = "lblFloorLevelStart";
            this.lblFloorLevelStart.Size = new System.Drawing.Size(107, 14);
            this.lblFloorLevelStart.TabIndex = 18;
            this.lblFloorLevelStart.Text = "Floor Levels - Start";
            // 
            // grpLiftDimensions
            // 
            this.grpLiftDimensions.BackColor = System.Drawing.Color.Transparent;
            this.grpLiftDimensions.Controls.Add(this.dgvLiftDimensions);
            this.grpLiftDimensions.Location = new System.Drawing.Point(4, 66);
            this.grpLiftDimensions.Name = "grpLiftDimensions";
            this.grpLiftDimensions.Size = new System.Drawing.Size(489, 125);
            this.grpLiftDimensions.TabIndex = 16;
            this.grpLiftDimensions.TabStop = false;
            this.grpLiftDimensions.Text = "Lift Car Dimension Details";
            // 
            // dgvLiftDimensions
            // 
            this.dgvLiftDimensions.AllowUserToAddRows = false;
            this.dgvLiftDimensions.AllowUserToDeleteRows = false;
            this.dgvLiftDimensions.AllowUserToResizeColumns = false;
            this.dgvLiftDimensions.AllowUserToResizeRows = false;
            this.dgvLiftDimensions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLiftDimensions.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLiftDimensions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLiftDimensions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLiftDimensions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDimensionsDescription,
            this.clDimensionsMark,
            this.clDimensionsHighlight});
            this.dgvLiftDimensions.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLiftDimensions.Location = new System.Drawing.Point(0, 14);
            this.dgvLiftDimensions.Name = "dgvLiftDimensions";
            this.dgvLiftDimensions.RowHeadersVisible = false;
            this.dgvLiftDimensions.Size = new System.Drawing.Size(489, 102);
            this.dgvLiftDimensions.TabIndex = 1;
            this.dgvLiftDimensions.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLiftDimensions_CellContentClick);
            // 
            // clDimensionsDescription
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDimensionsDescription.DefaultCellStyle = dataGridViewCellStyle2;
            this.clDimensionsDescription.HeaderText = "Description";
            this.clDimensionsDescription.Name = "clDimensionsDescription";
            this.clDimensionsDescription.ReadOnly = true;
            this.clDimensionsDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDimensionsDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clDimensionsMark
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDimensionsMark.DefaultCellStyle = dataGridViewCellStyle3;
            this.clDimensionsMark.HeaderText = "Mark/Unmark";
            this.clDimensionsMark.Name = "clDimensionsMark";
            this.clDimensionsMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clDimensionsHighlight
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDimensionsHighlight.DefaultCellStyle = dataGridViewCellStyle4;
            this.clDimensionsHighlight.HeaderText = "Highlight";
            this.clDimensionsHighlight.Name = "clDimensionsHighlight";
            this.clDimensionsHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDimensionsHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grpLiftDoor
            // 
            this.grpLiftDoor.BackColor = System.Drawing.Color.Transparent;
            this.grpLiftDoor.Controls.Add(this.dgvLiftDoor);
            this.grpLiftDoor.Location = new System.Drawing.Point(4, 194);
            this.grpLiftDoor.Name = "grpLiftDoor";
            this.grpLiftDoor.Size = new System.Drawing.Size(491, 68);
            this.grpLiftDoor.TabIndex = 15;
            this.grpLiftDoor.TabStop = false;
            this.grpLiftDoor.Text = "Lift Door Details";
            // 
            // dgvLiftDoor
            // 
            this.dgvLiftDoor.AllowUserToAddRows = false;
            this.dgvLiftDoor.AllowUserToDeleteRows = false;
            this.dgvLiftDoor.AllowUserToResizeColumns = false;
            this.dgvLiftDoor.AllowUserToResizeRows = false;
            this.dgvLiftDoor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLiftDoor.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLiftDoor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvLiftDoor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLiftDoor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            this.dgvLiftDoor.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLiftDoor.Location = new System.Drawing.Point(2, 13);
            this.dgvLiftDoor.Name = "dgvLiftDoor";
            this.dgvLiftDoor.RowHeadersVisible = false;
            this.dgvLiftDoor.Size = new System.Drawing.Size(489, 53);
            this.dgvLiftDoor.TabIndex = 0;
            this.dgvLiftDoor.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLiftDoor_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle6;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle7;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle8;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cboLiftType
            // 
            this.cboLiftType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLiftType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLiftType.FormattingEnabled = true;
            this.cboLiftType.Items.AddRange(new object[] {
            "Cantilever Porch",
            "Simply Supported Porch"});
            this.cboLiftType.Location = new System.Drawing.Point(133, 31);
            this.cboLiftType.Name = "cboLiftType";
            this.cboLiftType.Size = new System.Drawing.Size(188, 22);
            this.cboLiftType.TabIndex = 23;
            this.cboLiftType.SelectedValueChanged += new System.EventHandler(this.cboLiftType_SelectedValueChanged);
            // 
            // lblLiftType
            // 
            this.lblLiftType.AutoSize = true;
            this.lblLiftType.BackColor = System.Drawing.Color.Transparent;
            this.lblLiftType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiftType.Location = new System.Drawing.Point(2, 34);
            this.lblLiftType.Name = "lblLiftType";
            this.lblLiftType.Size = new System.Drawing.Size(64, 14);
            this.lblLiftType.TabIndex = 22;
            this.lblLiftType.Text = "Type of Lift";
            // 
            // lblCapacity
            // 
            this.lblCapacity.AutoSize = true;
            this.lblCapacity.BackColor = System.Drawing.Color.Transparent;
            this.lblCapacity.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacity.Location = new System.Drawing.Point(2, 119);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(71, 14);
            this.lblCapacity.TabIndex = 25;
            this.lblCapacity.Text = "Lift Capacity";
            // 
            // txtLiftCapacity
            // 
            this.txtLiftCapacity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLiftCapacity.DecimalPrecision = 2;
            this.txtLiftCapacity.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLiftCapacity.Location = new System.Drawing.Point(133, 115);
            this.txtLiftCapacity.Name = "txtLiftCapacity";
            this.txtLiftCapacity.Size = new System.Drawing.Size(188, 22);
            this.txtLiftCapacity.TabIndex = 24;
            // 
            // lblNumberofPerson
            // 
            this.lblNumberofPerson.AutoSize = true;
            this.lblNumberofPerson.BackColor = System.Drawing.Color.Transparent;
            this.lblNumberofPerson.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumberofPerson.Location = new System.Drawing.Point(2, 145);
            this.lblNumberofPerson.Name = "lblNumberofPerson";
            this.lblNumberofPerson.Size = new System.Drawing.Size(110, 14);
            this.lblNumberofPerson.TabIndex = 27;
            this.lblNumberofPerson.Text = "Number of Persons";
            // 
            // txtNumberofPerson
            // 
            this.txtNumberofPerson.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumberofPerson.DecimalPrecision = 2;
            this.txtNumberofPerson.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumberofPerson.Location = new System.Drawing.Point(133, 143);
            this.txtNumberofPerson.Name = "txtNumberofPerson";
            this.txtNumberofPerson.Size = new System.Drawing.Size(188, 22);
            this.txtNumberofPerson.TabIndex = 26;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblUnit.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit.Location = new System.Drawing.Point(325, 119);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(19, 14);
            this.lblUnit.TabIndex = 28;
            this.lblUnit.Text = "Kg";
            // 
            // lblspeedUnit
            // 
            this.lblspeedUnit.AutoSize = true;
            this.lblspeedUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblspeedUnit.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblspeedUnit.Location = new System.Drawing.Point(325, 175);
            this.lblspeedUnit.Name = "lblspeedUnit";
            this.lblspeedUnit.Size = new System.Drawing.Size(28, 14);
            this.lblspeedUnit.TabIndex = 31;
            this.lblspeedUnit.Text = "m/s";
            // 
            // lblSpeed
            // 
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeed.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeed.Location = new System.Drawing.Point(2, 175);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(41, 14);
            this.lblSpeed.TabIndex = 30;
            this.lblSpeed.Text = "Speed";
            // 
            // txtSpeed
            // 
            this.txtSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpeed.DecimalPrecision = 2;
            this.txtSpeed.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpeed.Location = new System.Drawing.Point(133, 171);
            this.txtSpeed.Name = "txtSpeed";
            this.txtSpeed.Size = new System.Drawing.Size(188, 22);
            this.txtSpeed.TabIndex = 29;
            // 
            // frmMarkLift
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(501, 510);
            this.ControlBox = false;
            this.Controls.Add(this.lblspeedUnit);
            this.Controls.Add(this.lblSpeed);
            this.Controls.Add(this.txtSpeed);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lblNumberofPerson);
            this.Controls.Add(this.txtNumberofPerson);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.txtLiftCapacity);
            this.Controls.Add(this.cboLiftType);
            this.Controls.Add(this.lblLiftType);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblLiftName);
            this.Controls.Add(this.cboLiftName);
            this.Controls.Add(this.lblLiftNumber);
            this.Controls.Add(this.txtNumberofLift);
            this.Controls.Add(this.cboBuilding);
            this.Controls.Add(this.lblBuildName);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkLift";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lift";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkLift_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkLift_Load);
            this.Shown += new System.EventHandler(this.frmMarkLift_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpLiftDimensions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLiftDimensions)).EndInit();
            this.grpLiftDoor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLiftDoor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label lblBuildName;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtNumberofLift;
        private System.Windows.Forms.Label lblLiftNumber;
        private System.Windows.Forms.ComboBox cboLiftName;
        private System.Windows.Forms.Label lblLiftName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboFloorLevelEnd;
        private System.Windows.Forms.Label lblFloorLevelEnd;
        private System.Windows.Forms.ComboBox cboFloorLevelStart;
        private System.Windows.Forms.Label lblFloorLevelStart;
        private System.Windows.Forms.GroupBox grpLiftDimensions;
        private System.Windows.Forms.DataGridView dgvLiftDimensions;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDimensionsDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clDimensionsMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDimensionsHighlight;
        private System.Windows.Forms.GroupBox grpLiftDoor;
        private System.Windows.Forms.DataGridView dgvLiftDoor;
        private System.Windows.Forms.ComboBox cboLiftType;
        private System.Windows.Forms.Label lblLiftType;
        private System.Windows.Forms.Label lblCapacity;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtLiftCapacity;
        private System.Windows.Forms.Label lblNumberofPerson;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtNumberofPerson;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.Label lblspeedUnit;
        private System.Windows.Forms.Label lblSpeed;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtSpeed;
    }
}
