namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkParking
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkParking));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpCount = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpParkingNormal = new System.Windows.Forms.GroupBox();
            this.dgvParkingParkMark = new System.Windows.Forms.DataGridView();
            this.clsangle = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clsmark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clshigh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpLot = new System.Windows.Forms.GroupBox();
            this.dgvParkingLotMark = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.btnHighlightlevel = new System.Windows.Forms.Button();
            this.btnHighlightPark = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grbfloorheight = new System.Windows.Forms.GroupBox();
            this.cboFloorheight = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dgvparkingfloor = new System.Windows.Forms.DataGridView();
            this.clsfloordes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clsfloormark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clsfloorheight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpParking = new System.Windows.Forms.GroupBox();
            this.dgvParkingParkMarkSelection = new System.Windows.Forms.DataGridView();
            this.clsDescriptionSelection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clsMarkSelection = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clsUnmarkSelection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clsUnmarkAllSelection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clsHighlightSelection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkIsSelect = new System.Windows.Forms.CheckBox();
            this.cbokurbDirection = new System.Windows.Forms.ComboBox();
            this.lblkurbDirection = new System.Windows.Forms.Label();
            this.cboParkType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboLotNum = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboParkLoc = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLotNumber = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.label3 = new System.Windows.Forms.Label();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpCount.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpParkingNormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParkingParkMark)).BeginInit();
            this.grpLot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParkingLotMark)).BeginInit();
            this.grpButtons.SuspendLayout();
            this.grbfloorheight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvparkingfloor)).BeginInit();
            this.grpParking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParkingParkMarkSelection)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCount
            // 
            this.grpCount.AutoSize = true;
            this.grpCount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpCount.BackColor = System.Drawing.Color.Transparent;
            this.grpCount.Controls.Add(this.tableLayoutPanel1);
            this.grpCount.Controls.Add(this.chkIsSelect);
            this.grpCount.Controls.Add(this.cbokurbDirection);
            this.grpCount.Controls.Add(this.lblkurbDirection);
            this.grpCount.Controls.Add(this.cboParkType);
            this.grpCount.Controls.Add(this.label6);
            this.grpCount.Controls.Add(this.cboLotNum);
            this.grpCount.Controls.Add(this.label5);
            this.grpCount.Controls.Add(this.cboParkLoc);
            this.grpCount.Controls.Add(this.label4);
            this.grpCount.Controls.Add(this.txtLotNumber);
            this.grpCount.Controls.Add(this.label3);
            this.grpCount.Controls.Add(this.cboBuilding);
            this.grpCount.Controls.Add(this.label1);
            this.grpCount.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.grpCount.Location = new System.Drawing.Point(4, 7);
            this.grpCount.Name = "grpCount";
            this.grpCount.Size = new System.Drawing.Size(538, 665);
            this.grpCount.TabIndex = 31;
            this.grpCount.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpParkingNormal, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpLot, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpButtons, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.grbfloorheight, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.grpParking, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 96);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(496, 548);
            this.tableLayoutPanel1.TabIndex = 32;
            // 
            // grpParkingNormal
            // 
            this.grpParkingNormal.AutoSize = true;
            this.grpParkingNormal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpParkingNormal.Controls.Add(this.dgvParkingParkMark);
            this.grpParkingNormal.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpParkingNormal.Location = new System.Drawing.Point(3, 141);
            this.grpParkingNormal.Name = "grpParkingNormal";
            this.grpParkingNormal.Size = new System.Drawing.Size(489, 91);
            this.grpParkingNormal.TabIndex = 38;
            this.grpParkingNormal.TabStop = false;
            this.grpParkingNormal.Text = "Parking Details";
            // 
            // dgvParkingParkMark
            // 
            this.dgvParkingParkMark.AllowUserToAddRows = false;
            this.dgvParkingParkMark.AllowUserToDeleteRows = false;
            this.dgvParkingParkMark.AllowUserToResizeColumns = false;
            this.dgvParkingParkMark.AllowUserToResizeRows = false;
            this.dgvParkingParkMark.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvParkingParkMark.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvParkingParkMark.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvParkingParkMark.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParkingParkMark.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clsangle,
            this.clsmark,
            this.clshigh});
            this.dgvParkingParkMark.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvParkingParkMark.Location = new System.Drawing.Point(2, 14);
            this.dgvParkingParkMark.Name = "dgvParkingParkMark";
            this.dgvParkingParkMark.RowHeadersVisible = false;
            this.dgvParkingParkMark.Size = new System.Drawing.Size(481, 56);
            this.dgvParkingParkMark.TabIndex = 0;
            this.dgvParkingParkMark.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvParkingParkMark_CellContentClick);
            this.dgvParkingParkMark.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvParkingParkMark_EditingControlShowing);
            // 
            // clsangle
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsangle.DefaultCellStyle = dataGridViewCellStyle2;
            this.clsangle.HeaderText = "Angle";
            this.clsangle.Items.AddRange(new object[] {
            "30",
            "45",
            "60",
            "90"});
            this.clsangle.Name = "clsangle";
            // 
            // clsmark
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsmark.DefaultCellStyle = dataGridViewCellStyle3;
            this.clsmark.HeaderText = "Mark/Unmark";
            this.clsmark.Name = "clsmark";
            // 
            // clshigh
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clshigh.DefaultCellStyle = dataGridViewCellStyle4;
            this.clshigh.HeaderText = "Highlight";
            this.clshigh.Name = "clshigh";
            this.clshigh.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clshigh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grpLot
            // 
            this.grpLot.AutoSize = true;
            this.grpLot.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpLot.Controls.Add(this.dgvParkingLotMark);
            this.grpLot.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpLot.Location = new System.Drawing.Point(3, 3);
            this.grpLot.Name = "grpLot";
            this.grpLot.Size = new System.Drawing.Size(490, 132);
            this.grpLot.TabIndex = 35;
            this.grpLot.TabStop = false;
            this.grpLot.Text = "Lot Details";
            // 
            // dgvParkingLotMark
            // 
            this.dgvParkingLotMark.AllowUserToAddRows = false;
            this.dgvParkingLotMark.AllowUserToDeleteRows = false;
            this.dgvParkingLotMark.AllowUserToResizeColumns = false;
            this.dgvParkingLotMark.AllowUserToResizeRows = false;
            this.dgvParkingLotMark.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvParkingLotMark.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvParkingLotMark.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvParkingLotMark.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParkingLotMark.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            this.dgvParkingLotMark.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvParkingLotMark.Location = new System.Drawing.Point(3, 12);
            this.dgvParkingLotMark.Name = "dgvParkingLotMark";
            this.dgvParkingLotMark.RowHeadersVisible = false;
            this.dgvParkingLotMark.Size = new System.Drawing.Size(481, 99);
            this.dgvParkingLotMark.TabIndex = 0;
            this.dgvParkingLotMark.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvParkingMark_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle6;
            this.clDescription.HeaderText = "Line Type";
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
            // grpButtons
            // 
            this.grpButtons.AutoSize = true;
            this.grpButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpButtons.BackColor = System.Drawing.Color.Transparent;
            this.grpButtons.Controls.Add(this.btnHighlightlevel);
            this.grpButtons.Controls.Add(this.btnHighlightPark);
            this.grpButtons.Controls.Add(this.btnHighlight);
            this.grpButtons.Controls.Add(this.btnClose);
            this.grpButtons.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpButtons.Location = new System.Drawing.Point(3, 481);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(490, 64);
            this.grpButtons.TabIndex = 37;
            this.grpButtons.TabStop = false;
            // 
            // btnHighlightlevel
            // 
            this.btnHighlightlevel.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlightlevel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlightlevel.BackgroundImage")));
            this.btnHighlightlevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlightlevel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlightlevel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlightlevel.ForeColor = System.Drawing.Color.White;
            this.btnHighlightlevel.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlightlevel.Image")));
            this.btnHighlightlevel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlightlevel.Location = new System.Drawing.Point(2, 16);
            this.btnHighlightlevel.Name = "btnHighlightlevel";
            this.btnHighlightlevel.Size = new System.Drawing.Size(130, 27);
            this.btnHighlightlevel.TabIndex = 35;
            this.btnHighlightlevel.Text = "&Highlight All Level";
            this.btnHighlightlevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHighlightlevel.UseVisualStyleBackColor = false;
            this.btnHighlightlevel.Click += new System.EventHandler(this.btnHighlightlevel_Click);
            // 
            // btnHighlightPark
            // 
            this.btnHighlightPark.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlightPark.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlightPark.BackgroundImage")));
            this.btnHighlightPark.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlightPark.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlightPark.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlightPark.ForeColor = System.Drawing.Color.White;
            this.btnHighlightPark.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlightPark.Image")));
            this.btnHighlightPark.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlightPark.Location = new System.Drawing.Point(260, 16);
            this.btnHighlightPark.Name = "btnHighlightPark";
            this.btnHighlightPark.Size = new System.Drawing.Size(126, 27);
            this.btnHighlightPark.TabIndex = 37;
            this.btnHighlightPark.Text = "&Highlight All Park";
            this.btnHighlightPark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHighlightPark.UseVisualStyleBackColor = false;
            this.btnHighlightPark.Click += new System.EventHandler(this.btnHighlightPark_Click);
            // 
            // btnHighlight
            // 
            this.btnHighlight.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlight.BackgroundImage")));
            this.btnHighlight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlight.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlight.ForeColor = System.Drawing.Color.White;
            this.btnHighlight.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlight.Image")));
            this.btnHighlight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlight.Location = new System.Drawing.Point(137, 16);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(118, 27);
            this.btnHighlight.TabIndex = 36;
            this.btnHighlight.Text = "&Highlight All Lot";
            this.btnHighlight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(392, 16);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 27);
            this.btnClose.TabIndex = 38;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grbfloorheight
            // 
            this.grbfloorheight.AutoSize = true;
            this.grbfloorheight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grbfloorheight.Controls.Add(this.cboFloorheight);
            this.grbfloorheight.Controls.Add(this.label7);
            this.grbfloorheight.Controls.Add(this.dgvparkingfloor);
            this.grbfloorheight.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbfloorheight.Location = new System.Drawing.Point(3, 335);
            this.grbfloorheight.Name = "grbfloorheight";
            this.grbfloorheight.Size = new System.Drawing.Size(490, 140);
            this.grbfloorheight.TabIndex = 30;
            this.grbfloorheight.TabStop = false;
            this.grbfloorheight.Text = "Level";
            // 
            // cboFloorheight
            // 
            this.cboFloorheight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloorheight.FormattingEnabled = true;
            this.cboFloorheight.Location = new System.Drawing.Point(45, 15);
            this.cboFloorheight.Name = "cboFloorheight";
            this.cboFloorheight.Size = new System.Drawing.Size(141, 22);
            this.cboFloorheight.TabIndex = 7;
            this.cboFloorheight.SelectedValueChanged += new System.EventHandler(this.cboFloorheight_SelectedValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(5, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 24;
            this.label7.Text = "Level";
            // 
            // dgvparkingfloor
            // 
            this.dgvparkingfloor.AllowUserToAddRows = false;
            this.dgvparkingfloor.AllowUserToDeleteRows = false;
            this.dgvparkingfloor.AllowUserToResizeColumns = false;
            this.dgvparkingfloor.AllowUserToResizeRows = false;
            this.dgvparkingfloor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvparkingfloor.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvparkingfloor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvparkingfloor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvparkingfloor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clsfloordes,
            this.clsfloormark,
            this.clsfloorheight});
            this.dgvparkingfloor.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvparkingfloor.Location = new System.Drawing.Point(3, 38);
            this.dgvparkingfloor.Name = "dgvparkingfloor";
            this.dgvparkingfloor.RowHeadersVisible = false;
            this.dgvparkingfloor.Size = new System.Drawing.Size(481, 81);
            this.dgvparkingfloor.TabIndex = 0;
            this.dgvparkingfloor.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvparkingfloor_CellContentClick);
            // 
            // clsfloordes
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsfloordes.DefaultCellStyle = dataGridViewCellStyle10;
            this.clsfloordes.HeaderText = "Description";
            this.clsfloordes.Name = "clsfloordes";
            this.clsfloordes.ReadOnly = true;
            this.clsfloordes.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clsfloordes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clsfloormark
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsfloormark.DefaultCellStyle = dataGridViewCellStyle11;
            this.clsfloormark.HeaderText = "Mark/Unmark";
            this.clsfloormark.Name = "clsfloormark";
            // 
            // clsfloorheight
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsfloorheight.DefaultCellStyle = dataGridViewCellStyle12;
            this.clsfloorheight.HeaderText = "Highlight";
            this.clsfloorheight.Name = "clsfloorheight";
            this.clsfloorheight.ReadOnly = true;
            this.clsfloorheight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clsfloorheight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grpParking
            // 
            this.grpParking.AutoSize = true;
            this.grpParking.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpParking.Controls.Add(this.dgvParkingParkMarkSelection);
            this.grpParking.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpParking.Location = new System.Drawing.Point(3, 238);
            this.grpParking.Name = "grpParking";
            this.grpParking.Size = new System.Drawing.Size(490, 91);
            this.grpParking.TabIndex = 36;
            this.grpParking.TabStop = false;
            this.grpParking.Text = "Parking Details";
            // 
            // dgvParkingParkMarkSelection
            // 
            this.dgvParkingParkMarkSelection.AllowUserToAddRows = false;
            this.dgvParkingParkMarkSelection.AllowUserToDeleteRows = false;
            this.dgvParkingParkMarkSelection.AllowUserToResizeColumns = false;
            this.dgvParkingParkMarkSelection.AllowUserToResizeRows = false;
            this.dgvParkingParkMarkSelection.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvParkingParkMarkSelection.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvParkingParkMarkSelection.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvParkingParkMarkSelection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParkingParkMarkSelection.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clsDescriptionSelection,
            this.clsMarkSelection,
            this.clsUnmarkSelection,
            this.clsUnmarkAllSelection,
            this.clsHighlightSelection});
            this.dgvParkingParkMarkSelection.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvParkingParkMarkSelection.Location = new System.Drawing.Point(3, 14);
            this.dgvParkingParkMarkSelection.Name = "dgvParkingParkMarkSelection";
            this.dgvParkingParkMarkSelection.RowHeadersVisible = false;
            this.dgvParkingParkMarkSelection.Size = new System.Drawing.Size(481, 56);
            this.dgvParkingParkMarkSelection.TabIndex = 1;
            this.dgvParkingParkMarkSelection.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvParkingParkMarkSelection_CellContentClick);
            this.dgvParkingParkMarkSelection.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvParkingParkMarkSelection_EditingControlShowing);
            // 
            // clsDescriptionSelection
            // 
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsDescriptionSelection.DefaultCellStyle = dataGridViewCellStyle14;
            this.clsDescriptionSelection.HeaderText = "Description";
            this.clsDescriptionSelection.Name = "clsDescriptionSelection";
            this.clsDescriptionSelection.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clsDescriptionSelection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clsMarkSelection
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsMarkSelection.DefaultCellStyle = dataGridViewCellStyle15;
            this.clsMarkSelection.HeaderText = "Mark";
            this.clsMarkSelection.Name = "clsMarkSelection";
            // 
            // clsUnmarkSelection
            // 
            this.clsUnmarkSelection.HeaderText = "Unmark";
            this.clsUnmarkSelection.Name = "clsUnmarkSelection";
            this.clsUnmarkSelection.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clsUnmarkAllSelection
            // 
            this.clsUnmarkAllSelection.HeaderText = "UnmarkAll";
            this.clsUnmarkAllSelection.Name = "clsUnmarkAllSelection";
            this.clsUnmarkAllSelection.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clsUnmarkAllSelection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clsHighlightSelection
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsHighlightSelection.DefaultCellStyle = dataGridViewCellStyle16;
            this.clsHighlightSelection.HeaderText = "Highlight";
            this.clsHighlightSelection.Name = "clsHighlightSelection";
            this.clsHighlightSelection.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clsHighlightSelection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chkIsSelect
            // 
            this.chkIsSelect.AutoSize = true;
            this.chkIsSelect.Checked = true;
            this.chkIsSelect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsSelect.Location = new System.Drawing.Point(319, 67);
            this.chkIsSelect.Name = "chkIsSelect";
            this.chkIsSelect.Size = new System.Drawing.Size(107, 18);
            this.chkIsSelect.TabIndex = 50;
            this.chkIsSelect.Text = "Multi Selection";
            this.chkIsSelect.UseVisualStyleBackColor = true;
            this.chkIsSelect.CheckedChanged += new System.EventHandler(this.chkIsSelect_CheckedChanged);
            // 
            // cbokurbDirection
            // 
            this.cbokurbDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbokurbDirection.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbokurbDirection.FormattingEnabled = true;
            this.cbokurbDirection.Items.AddRange(new object[] {
            "Up",
            "Down",
            "Left",
            "Right"});
            this.cbokurbDirection.Location = new System.Drawing.Point(206, 63);
            this.cbokurbDirection.Name = "cbokurbDirection";
            this.cbokurbDirection.Size = new System.Drawing.Size(93, 22);
            this.cbokurbDirection.TabIndex = 49;
            this.cbokurbDirection.SelectedValueChanged += new System.EventHandler(this.cbokurbDirection_SelectedValueChanged);
            // 
            // lblkurbDirection
            // 
            this.lblkurbDirection.AutoSize = true;
            this.lblkurbDirection.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblkurbDirection.Location = new System.Drawing.Point(8, 67);
            this.lblkurbDirection.Name = "lblkurbDirection";
            this.lblkurbDirection.Size = new System.Drawing.Size(190, 14);
            this.lblkurbDirection.TabIndex = 43;
            this.lblkurbDirection.Text = "ParkingLine  To KurbLine Direction";
            // 
            // cboParkType
            // 
            this.cboParkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParkType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboParkType.FormattingEnabled = true;
            this.cboParkType.Items.AddRange(new object[] {
            "Angular Parking",
            "Parallel Parking"});
            this.cboParkType.Location = new System.Drawing.Point(391, 39);
            this.cboParkType.Name = "cboParkType";
            this.cboParkType.Size = new System.Drawing.Size(141, 22);
            this.cboParkType.TabIndex = 48;
            this.cboParkType.SelectedValueChanged += new System.EventHandler(this.cboParkType_SelectedValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(312, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 14);
            this.label6.TabIndex = 41;
            this.label6.Text = "Parking Type";
            // 
            // cboLotNum
            // 
            this.cboLotNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLotNum.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLotNum.FormattingEnabled = true;
            this.cboLotNum.Location = new System.Drawing.Point(241, 38);
            this.cboLotNum.Name = "cboLotNum";
            this.cboLotNum.Size = new System.Drawing.Size(67, 22);
            this.cboLotNum.TabIndex = 47;
            this.cboLotNum.SelectedValueChanged += new System.EventHandler(this.cboLotNumber_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(157, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 14);
            this.label5.TabIndex = 42;
            this.label5.Text = "Parking Lot";
            // 
            // cboParkLoc
            // 
            this.cboParkLoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParkLoc.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboParkLoc.FormattingEnabled = true;
            this.cboParkLoc.Location = new System.Drawing.Point(347, 14);
            this.cboParkLoc.Name = "cboParkLoc";
            this.cboParkLoc.Size = new System.Drawing.Size(185, 22);
            this.cboParkLoc.TabIndex = 45;
            this.cboParkLoc.SelectedValueChanged += new System.EventHandler(this.cboParkLocation_SelectedValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(247, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 14);
            this.label4.TabIndex = 39;
            this.label4.Text = "Parking Location";
            // 
            // txtLotNumber
            // 
            this.txtLotNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLotNumber.DecimalPrecision = 2;
            this.txtLotNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLotNumber.Location = new System.Drawing.Point(100, 38);
            this.txtLotNumber.MaxLength = 4;
            this.txtLotNumber.Name = "txtLotNumber";
            this.txtLotNumber.Size = new System.Drawing.Size(45, 22);
            this.txtLotNumber.TabIndex = 46;
            this.txtLotNumber.Validated += new System.EventHandler(this.txtLotNumber_Validated);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 14);
            this.label3.TabIndex = 40;
            this.label3.Text = "Number of Lot";
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(99, 13);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(141, 22);
            this.cboBuilding.TabIndex = 44;
            this.cboBuilding.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 14);
            this.label1.TabIndex = 38;
            this.label1.Text = "Building Name";
            // 
            // frmMarkParking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(543, 707);
            this.ControlBox = false;
            this.Controls.Add(this.grpCount);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkParking";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Car Parking ";
            this.Load += new System.EventHandler(this.frmMarkParking_Load);
            this.Shown += new System.EventHandler(this.frmMarkParking_Shown);
            this.grpCount.ResumeLayout(false);
            this.grpCount.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpParkingNormal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParkingParkMark)).EndInit();
            this.grpLot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParkingLotMark)).EndInit();
            this.grpButtons.ResumeLayout(false);
            this.grbfloorheight.ResumeLayout(false);
            this.grbfloorheight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvparkingfloor)).EndInit();
            this.grpParking.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParkingParkMarkSelection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCount;
        private System.Windows.Forms.ComboBox cbokurbDirection;
        private System.Windows.Forms.Label lblkurbDirection;
        private System.Windows.Forms.ComboBox cboParkType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboLotNum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboParkLoc;
        private System.Windows.Forms.Label label4;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtLotNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpParking;
        private System.Windows.Forms.GroupBox grpLot;
        private System.Windows.Forms.DataGridView dgvParkingLotMark;
        private System.Windows.Forms.GroupBox grbfloorheight;
        private System.Windows.Forms.ComboBox cboFloorheight;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dgvparkingfloor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clsfloordes;
        private System.Windows.Forms.DataGridViewButtonColumn clsfloormark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clsfloorheight;
        private System.Windows.Forms.CheckBox chkIsSelect;
        private System.Windows.Forms.DataGridView dgvParkingParkMarkSelection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clsDescriptionSelection;
        private System.Windows.Forms.DataGridViewButtonColumn clsMarkSelection;
        private System.Windows.Forms.DataGridViewTextBoxColumn clsUnmarkSelection;
        private System.Windows.Forms.DataGridViewTextBoxColumn clsUnmarkAllSelection;
        private System.Windows.Forms.DataGridViewTextBoxColumn clsHighlightSelection;
        private System.Windows.Forms.GroupBox grpButtons;
        private System.Windows.Forms.Button btnHighlightlevel;
        private System.Windows.Forms.Button btnHighlightPark;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grpParkingNormal;
        private System.Windows.Forms.DataGridView dgvParkingParkMark;
        private System.Windows.Forms.DataGridViewComboBoxColumn clsangle;
        private System.Windows.Forms.DataGridViewButtonColumn clsmark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clshigh;
    }
}
