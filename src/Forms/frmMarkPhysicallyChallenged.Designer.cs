namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkPhysicallyChallenged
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkPhysicallyChallenged));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Tbphysical = new System.Windows.Forms.TabControl();
            this.Pg_access = new System.Windows.Forms.TabPage();
            this.cboBuildingAccess = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblno_of_access = new System.Windows.Forms.Label();
            this.txtNoOfAccess = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblaccess_name = new System.Windows.Forms.Label();
            this.cboAccessName = new System.Windows.Forms.ComboBox();
            this.btnAccessHighlight = new System.Windows.Forms.Button();
            this.btnAccessClose = new System.Windows.Forms.Button();
            this.dgvAccesspath = new System.Windows.Forms.DataGridView();
            this.claccess_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.claccess_mark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.claccess_highlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pg_parking = new System.Windows.Forms.TabPage();
            this.dgvParkingEntrance = new System.Windows.Forms.DataGridView();
            this.clDescription_Entrance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark_Entrance = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight_Entrance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboBuildingParking = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnParkingClose = new System.Windows.Forms.Button();
            this.btnParkingHighlight = new System.Windows.Forms.Button();
            this.Pg_Stepped = new System.Windows.Forms.TabPage();
            this.btnSteppedClose = new System.Windows.Forms.Button();
            this.dgvStepped = new System.Windows.Forms.DataGridView();
            this.cl_stepped_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_stepped_mark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cl_stepped_highlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSteppedHighlight = new System.Windows.Forms.Button();
            this.cboBuildingStepped = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Pg_Landing = new System.Windows.Forms.TabPage();
            this.cboBuildingLanding = new System.Windows.Forms.ComboBox();
            this.btnCloseLanding = new System.Windows.Forms.Button();
            this.btnHighlightLanding = new System.Windows.Forms.Button();
            this.dgvLanding = new System.Windows.Forms.DataGridView();
            this.cl_landing_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_landing_mark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cl_landing_highlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.Pg_Toilet = new System.Windows.Forms.TabPage();
            this.cboBuildingToilet = new System.Windows.Forms.ComboBox();
            this.btnToiletClose = new System.Windows.Forms.Button();
            this.btnToiletHighlight = new System.Windows.Forms.Button();
            this.dgvToilet = new System.Windows.Forms.DataGridView();
            this.cl_toilet_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_toilet_mark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cl_toilet_highlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboToiletName = new System.Windows.Forms.ComboBox();
            this.lbl_toilet_name = new System.Windows.Forms.Label();
            this.txtNoToilet = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lbl_no_toilet = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Pg_Passage = new System.Windows.Forms.TabPage();
            this.btnPassageClose = new System.Windows.Forms.Button();
            this.btnPassageHighlight = new System.Windows.Forms.Button();
            this.dgvPassage = new System.Windows.Forms.DataGridView();
            this.cl_passage_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_passage_mark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cl_passage_highlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboPassageName = new System.Windows.Forms.ComboBox();
            this.lbl_passage_name = new System.Windows.Forms.Label();
            this.txtNoPassage = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lbl_passage_no = new System.Windows.Forms.Label();
            this.cboBuildingPassge = new System.Windows.Forms.ComboBox();
            this.lbl_passage = new System.Windows.Forms.Label();
            this.Tbphysical.SuspendLayout();
            this.Pg_access.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccesspath)).BeginInit();
            this.Pg_parking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParkingEntrance)).BeginInit();
            this.Pg_Stepped.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStepped)).BeginInit();
            this.Pg_Landing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLanding)).BeginInit();
            this.Pg_Toilet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvToilet)).BeginInit();
            this.Pg_Passage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPassage)).BeginInit();
            this.SuspendLayout();
            // 
            // Tbphysical
            // 
            this.Tbphysical.Controls.Add(this.Pg_access);
            this.Tbphysical.Controls.Add(this.Pg_parking);
            this.Tbphysical.Controls.Add(this.Pg_Stepped);
            this.Tbphysical.Controls.Add(this.Pg_Landing);
            this.Tbphysical.Controls.Add(this.Pg_Toilet);
            this.Tbphysical.Controls.Add(this.Pg_Passage);
            this.Tbphysical.Location = new System.Drawing.Point(1, 1);
            this.Tbphysical.Name = "Tbphysical";
            this.Tbphysical.SelectedIndex = 0;
            this.Tbphysical.ShowToolTips = true;
            this.Tbphysical.Size = new System.Drawing.Size(619, 223);
            this.Tbphysical.TabIndex = 5;
            this.Tbphysical.SelectedIndexChanged += new System.EventHandler(this.Tbphysical_SelectedIndexChanged);
            // 
            // Pg_access
            // 
            this.Pg_access.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Pg_access.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pg_access.BackgroundImage")));
            this.Pg_access.Controls.Add(this.cboBuildingAccess);
            this.Pg_access.Controls.Add(this.label1);
            this.Pg_access.Controls.Add(this.lblno_of_access);
            this.Pg_access.Controls.Add(this.txtNoOfAccess);
            this.Pg_access.Controls.Add(this.lblaccess_name);
            this.Pg_access.Controls.Add(this.cboAccessName);
            this.Pg_access.Controls.Add(this.btnAccessHighlight);
            this.Pg_access.Controls.Add(this.btnAccessClose);
            this.Pg_access.Controls.Add(this.dgvAccesspath);
            this.Pg_access.Location = new System.Drawing.Point(4, 23);
            this.Pg_access.Name = "Pg_access";
            this.Pg_access.Padding = new System.Windows.Forms.Padding(3);
            this.Pg_access.Size = new System.Drawing.Size(611, 196);
            this.Pg_access.TabIndex = 0;
            this.Pg_access.Text = "Access Path";
            // 
            // cboBuildingAccess
            // 
            this.cboBuildingAccess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildingAccess.FormattingEnabled = true;
            this.cboBuildingAccess.Location = new System.Drawing.Point(83, 5);
            this.cboBuildingAccess.Name = "cboBuildingAccess";
            this.cboBuildingAccess.Size = new System.Drawing.Size(121, 22);
            this.cboBuildingAccess.TabIndex = 8;
            this.cboBuildingAccess.SelectedValueChanged += new System.EventHandler(this.cboBuildingAccess_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(-2, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "Building Name";
            // 
            // lblno_of_access
            // 
            this.lblno_of_access.AutoSize = true;
            this.lblno_of_access.BackColor = System.Drawing.Color.Transparent;
            this.lblno_of_access.Location = new System.Drawing.Point(204, 9);
            this.lblno_of_access.Name = "lblno_of_access";
            this.lblno_of_access.Size = new System.Drawing.Size(130, 14);
            this.lblno_of_access.TabIndex = 1;
            this.lblno_of_access.Text = "Number of Access Path";
            // 
            // txtNoOfAccess
            // 
            this.txtNoOfAccess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoOfAccess.DecimalPrecision = 2;
            this.txtNoOfAccess.Location = new System.Drawing.Point(334, 5);
            this.txtNoOfAccess.MaxLength = 4;
            this.txtNoOfAccess.Name = "txtNoOfAccess";
            this.txtNoOfAccess.Size = new System.Drawing.Size(36, 22);
            this.txtNoOfAccess.TabIndex = 2;
            this.txtNoOfAccess.Validated += new System.EventHandler(this.txtNoOfAccess_Validated);
            // 
            // lblaccess_name
            // 
            this.lblaccess_name.AutoSize = true;
            this.lblaccess_name.BackColor = System.Drawing.Color.Transparent;
            this.lblaccess_name.Location = new System.Drawing.Point(372, 9);
            this.lblaccess_name.Name = "lblaccess_name";
            this.lblaccess_name.Size = new System.Drawing.Size(70, 14);
            this.lblaccess_name.TabIndex = 3;
            this.lblaccess_name.Text = "Access Path";
            // 
            // cboAccessName
            // 
            this.cboAccessName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccessName.FormattingEnabled = true;
            this.cboAccessName.Location = new System.Drawing.Point(442, 5);
            this.cboAccessName.Name = "cboAccessName";
            this.cboAccessName.Size = new System.Drawing.Size(105, 22);
            this.cboAccessName.TabIndex = 4;
            this.cboAccessName.SelectedValueChanged += new System.EventHandler(this.cboAccessName_SelectedValueChanged);
            // 
            // btnAccessHighlight
            // 
            this.btnAccessHighlight.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccessHighlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAccessHighlight.BackgroundImage")));
            this.btnAccessHighlight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccessHighlight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAccessHighlight.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccessHighlight.ForeColor = System.Drawing.Color.White;
            this.btnAccessHighlight.Image = ((System.Drawing.Image)(resources.GetObject("btnAccessHighlight.Image")));
            this.btnAccessHighlight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccessHighlight.Location = new System.Drawing.Point(267, 156);
            this.btnAccessHighlight.Name = "btnAccessHighlight";
            this.btnAccessHighlight.Size = new System.Drawing.Size(141, 29);
            this.btnAccessHighlight.TabIndex = 5;
            this.btnAccessHighlight.Text = "&Highlight All";
            this.btnAccessHighlight.UseVisualStyleBackColor = false;
            this.btnAccessHighlight.Click += new System.EventHandler(this.btnAccessHighlight_Click);
            // 
            // btnAccessClose
            // 
            this.btnAccessClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAccessClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAccessClose.BackgroundImage")));
            this.btnAccessClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAccessClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAccessClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccessClose.ForeColor = System.Drawing.Color.White;
            this.btnAccessClose.Image = ((System.Drawing.Image)(resources.GetObject("btnAccessClose.Image")));
            this.btnAccessClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccessClose.Location = new System.Drawing.Point(414, 156);
            this.btnAccessClose.Name = "btnAccessClose";
            this.btnAccessClose.Size = new System.Drawing.Size(92, 29);
            this.btnAccessClose.TabIndex = 6;
            this.btnAccessClose.Text = "&Close";
            this.btnAccessClose.UseVisualStyleBackColor = false;
            this.btnAccessClose.Click += new System.EventHandler(this.btnAccessClose_Click);
            // 
            // dgvAccesspath
            // 
            this.dgvAccesspath.AllowUserToAddRows = false;
            this.dgvAccesspath.AllowUserToDeleteRows = false;
            this.dgvAccesspath.AllowUserToResizeColumns = false;
            this.dgvAccesspath.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvAccesspath.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAccesspath.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAccesspath.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAccesspath.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAccesspath.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccesspath.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.claccess_desc,
            this.claccess_mark,
            this.claccess_highlight});
            this.dgvAccesspath.Location = new System.Drawing.Point(43, 31);
            this.dgvAccesspath.Name = "dgvAccesspath";
            this.dgvAccesspath.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvAccesspath.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAccesspath.Size = new System.Drawing.Size(463, 119);
            this.dgvAccesspath.TabIndex = 0;
            this.dgvAccesspath.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccesspath_CellContentClick);
            // 
            // claccess_desc
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.claccess_desc.DefaultCellStyle = dataGridViewCellStyle4;
            this.claccess_desc.HeaderText = "Description";
            this.claccess_desc.Name = "claccess_desc";
            this.claccess_desc.ReadOnly = true;
            this.claccess_desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // claccess_mark
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.claccess_mark.DefaultCellStyle = dataGridViewCellStyle5;
            this.claccess_mark.HeaderText = "Mark/Unmark";
            this.claccess_mark.Name = "claccess_mark";
            // 
            // claccess_highlight
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.claccess_highlight.DefaultCellStyle = dataGridViewCellStyle6;
            this.claccess_highlight.HeaderText = "Highlight";
            this.claccess_highlight.Name = "claccess_highlight";
            this.claccess_highlight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.claccess_highlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pg_parking
            // 
            this.Pg_parking.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Pg_parking.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pg_parking.BackgroundImage")));
            this.Pg_parking.Controls.Add(this.dgvParkingEntrance);
            this.Pg_parking.Controls.Add(this.cboBuildingParking);
            this.Pg_parking.Controls.Add(this.label3);
            this.Pg_parking.Controls.Add(this.btnParkingClose);
            this.Pg_parking.Controls.Add(this.btnParkingHighlight);
            this.Pg_parking.Location = new System.Drawing.Point(4, 23);
            this.Pg_parking.Name = "Pg_parking";
            this.Pg_parking.Padding = new System.Windows.Forms.Padding(3);
            this.Pg_parking.Size = new System.Drawing.Size(611, 196);
            this.Pg_parking.TabIndex = 1;
            this.Pg_parking.Text = "Parking";
            // 
            // dgvParkingEntrance
            // 
            this.dgvParkingEntrance.AllowUserToAddRows = false;
            this.dgvParkingEntrance.AllowUserToDeleteRows = false;
            this.dgvParkingEntrance.AllowUserToResizeColumns = false;
            this.dgvParkingEntrance.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvParkingEntrance.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvParkingEntrance.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvParkingEntrance.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvParkingEntrance.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvParkingEntrance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParkingEntrance.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription_Entrance,
            this.clMark_Entrance,
            this.clHighlight_Entrance});
            this.dgvParkingEntrance.Location = new System.Drawing.Point(6, 37);
            this.dgvParkingEntrance.Name = "dgvParkingEntrance";
            this.dgvParkingEntrance.RowHeadersVisible = false;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvParkingEntrance.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvParkingEntrance.Size = new System.Drawing.Size(454, 48);
            this.dgvParkingEntrance.TabIndex = 11;
            this.dgvParkingEntrance.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvParkingEntrance_CellContentClick);
            // 
            // clDescription_Entrance
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription_Entrance.DefaultCellStyle = dataGridViewCellStyle10;
            this.clDescription_Entrance.HeaderText = "Description";
            this.clDescription_Entrance.Name = "clDescription_Entrance";
            this.clDescription_Entrance.ReadOnly = true;
            this.clDescription_Entrance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark_Entrance
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark_Entrance.DefaultCellStyle = dataGridViewCellStyle11;
            this.clMark_Entrance.HeaderText = "Mark/Unmark";
            this.clMark_Entrance.Name = "clMark_Entrance";
            // 
            // clHighlight_Entrance
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight_Entrance.DefaultCellStyle = dataGridViewCellStyle12;
            this.clHighlight_Entrance.HeaderText = "Highlight";
            this.clHighlight_Entrance.Name = "clHighlight_Entrance";
            this.clHighlight_Entrance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cboBuildingParking
            // 
            this.cboBuildingParking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildingParking.FormattingEnabled = true;
            this.cboBuildingParking.Location = new System.Drawing.Point(100, 10);
            this.cboBuildingParking.Name = "cboBuildingParking";
            this.cboBuildingParking.Size = new System.Drawing.Size(121, 22);
            this.cboBuildingParking.TabIndex = 10;
            this.cboBuildingParking.SelectedValueChanged += new System.EventHandler(this.cboBuildingParking_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(7, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 14);
            this.label3.TabIndex = 9;
            this.label3.Text = "Building Name";
            // 
            // btnParkingClose
            // 
            this.btnParkingClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnParkingClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnParkingClose.BackgroundImage")));
            this.btnParkingClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnParkingClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnParkingClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnParkingClose.ForeColor = System.Drawing.Color.White;
            this.btnParkingClose.Image = ((System.Drawing.Image)(resources.GetObject("btnParkingClose.Image")));
            this.btnParkingClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnParkingClose.Location = new System.Drawing.Point(367, 91);
            this.btnParkingClose.Name = "btnParkingClose";
            this.btnParkingClose.Size = new System.Drawing.Size(93, 29);
            this.btnParkingClose.TabIndex = 6;
            this.btnParkingClose.Text = "&Close";
            this.btnParkingClose.UseVisualStyleBackColor = false;
            this.btnParkingClose.Click += new System.EventHandler(this.btnParkingClose_Click);
            // 
            // btnParkingHighlight
            // 
            this.btnParkingHighlight.BackColor = System.Drawing.Color.SteelBlue;
            this.btnParkingHighlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnParkingHighlight.BackgroundImage")));
            this.btnParkingHighlight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnParkingHighlight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnParkingHighlight.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnParkingHighlight.ForeColor = System.Drawing.Color.White;
            this.btnParkingHighlight.Image = ((System.Drawing.Image)(resources.GetObject("btnParkingHighlight.Image")));
            this.btnParkingHighlight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnParkingHighlight.Location = new System.Drawing.Point(230, 91);
            this.btnParkingHighlight.Name = "btnParkingHighlight";
            this.btnParkingHighlight.Size = new System.Drawing.Size(132, 29);
            this.btnParkingHighlight.TabIndex = 5;
            this.btnParkingHighlight.Text = "&Highlight All";
            this.btnParkingHighlight.UseVisualStyleBackColor = false;
            this.btnParkingHighlight.Click += new System.EventHandler(this.btnParkingHighlight_Click);
            // 
            // Pg_Stepped
            // 
            this.Pg_Stepped.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Pg_Stepped.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pg_Stepped.BackgroundImage")));
            this.Pg_Stepped.Controls.Add(this.btnSteppedClose);
            this.Pg_Stepped.Controls.Add(this.dgvStepped);
            this.Pg_Stepped.Controls.Add(this.btnSteppedHighlight);
            this.Pg_Stepped.Controls.Add(this.cboBuildingStepped);
            this.Pg_Stepped.Controls.Add(this.label2);
            this.Pg_Stepped.Location = new System.Drawing.Point(4, 23);
            this.Pg_Stepped.Name = "Pg_Stepped";
            this.Pg_Stepped.Size = new System.Drawing.Size(611, 196);
            this.Pg_Stepped.TabIndex = 3;
            this.Pg_Stepped.Text = "Stepped";
            // 
            // btnSteppedClose
            // 
            this.btnSteppedClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSteppedClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSteppedClose.BackgroundImage")));
            this.btnSteppedClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSteppedClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSteppedClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSteppedClose.ForeColor = System.Drawing.Color.White;
            this.btnSteppedClose.Image = ((System.Drawing.Image)(resources.GetObject("btnSteppedClose.Image")));
            this.btnSteppedClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSteppedClose.Location = new System.Drawing.Point(412, 134);
            this.btnSteppedClose.Name = "btnSteppedClose";
            this.btnSteppedClose.Size = new System.Drawing.Size(93, 29);
            this.btnSteppedClose.TabIndex = 8;
            this.btnSteppedClose.Text = "&Close";
            this.btnSteppedClose.UseVisualStyleBackColor = false;
            this.btnSteppedClose.Click += new System.EventHandler(this.btnSteppedClose_Click);
            // 
            // dgvStepped
            // 
            this.dgvStepped.AllowUserToAddRows = false;
            this.dgvStepped.AllowUserToDeleteRows = false;
            this.dgvStepped.AllowUserToResizeColumns = false;
            this.dgvStepped.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvStepped.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvStepped.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStepped.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStepped.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvStepped.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStepped.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_stepped_desc,
            this.cl_stepped_mark,
            this.cl_stepped_highlight});
            this.dgvStepped.Location = new System.Drawing.Point(43, 53);
            this.dgvStepped.Name = "dgvStepped";
            this.dgvStepped.RowHeadersVisible = false;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvStepped.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvStepped.Size = new System.Drawing.Size(465, 75);
            this.dgvStepped.TabIndex = 13;
            this.dgvStepped.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStepped_CellContentClick);
            // 
            // cl_stepped_desc
            // 
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cl_stepped_desc.DefaultCellStyle = dataGridViewCellStyle16;
            this.cl_stepped_desc.HeaderText = "Description";
            this.cl_stepped_desc.Name = "cl_stepped_desc";
            this.cl_stepped_desc.ReadOnly = true;
            this.cl_stepped_desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cl_stepped_mark
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cl_stepped_mark.DefaultCellStyle = dataGridViewCellStyle17;
            this.cl_stepped_mark.HeaderText = "Mark/Unmark";
            this.cl_stepped_mark.Name = "cl_stepped_mark";
            // 
            // cl_stepped_highlight
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cl_stepped_highlight.DefaultCellStyle = dataGridViewCellStyle18;
            this.cl_stepped_highlight.HeaderText = "Highlight";
            this.cl_stepped_highlight.Name = "cl_stepped_highlight";
            this.cl_stepped_highlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnSteppedHighlight
            // 
            this.btnSteppedHighlight.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSteppedHighlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSteppedHighlight.BackgroundImage")));
            this.btnSteppedHighlight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSteppedHighlight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSteppedHighlight.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSteppedHighlight.ForeColor = System.Drawing.Color.White;
            this.btnSteppedHighlight.Image = ((System.Drawing.Image)(resources.GetObject("btnSteppedHighlight.Image")));
            this.btnSteppedHighlight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSteppedHighlight.Location = new System.Drawing.Point(268, 134);
            this.btnSteppedHighlight.Name = "btnSteppedHighlight";
            this.btnSteppedHighlight.Size = new System.Drawing.Size(138, 29);
            this.btnSteppedHighlight.TabIndex = 7;
            this.btnSteppedHighlight.Text = "&Highlight All";
            this.btnSteppedHighlight.UseVisualStyleBackColor = false;
            this.btnSteppedHighlight.Click += new System.EventHandler(this.btnSteppedHighlight_Click);
            // 
            // cboBuildingStepped
            // 
            this.cboBuildingStepped.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildingStepped.FormattingEnabled = true;
            this.cboBuildingStepped.Location = new System.Drawing.Point(129, 25);
            this.cboBuildingStepped.Name = "cboBuildingStepped";
            this.cboBuildingStepped.Size = new System.Drawing.Size(121, 22);
            this.cboBuildingStepped.TabIndex = 12;
            this.cboBuildingStepped.SelectedValueChanged += new System.EventHandler(this.cboBuildingStepped_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(40, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 14);
            this.label2.TabIndex = 11;
            this.label2.Text = "Building Name";
            // 
            // Pg_Landing
            // 
            this.Pg_Landing.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Pg_Landing.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pg_Landing.BackgroundImage")));
            this.Pg_Landing.Controls.Add(this.cboBuildingLanding);
            this.Pg_Landing.Controls.Add(this.btnCloseLanding);
            this.Pg_Landing.Controls.Add(this.btnHighlightLanding);
            this.Pg_Landing.Controls.Add(this.dgvLanding);
            this.Pg_Landing.Controls.Add(this.label6);
            this.Pg_Landing.Location = new System.Drawing.Point(4, 23);
            this.Pg_Landing.Name = "Pg_Landing";
            this.Pg_Landing.Size = new System.Drawing.Size(611, 196);
            this.Pg_Landing.TabIndex = 4;
            this.Pg_Landing.Text = "Entrance Landing";
            // 
            // cboBuildingLanding
            // 
            this.cboBuildingLanding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildingLanding.FormattingEnabled = true;
            this.cboBuildingLanding.Location = new System.Drawing.Point(127, 39);
            this.cboBuildingLanding.Name = "cboBuildingLanding";
            this.cboBuildingLanding.Size = new System.Drawing.Size(121, 22);
            this.cboBuildingLanding.TabIndex = 16;
            this.cboBuildingLanding.SelectedValueChanged += new System.EventHandler(this.cboBuildingLanding_SelectedValueChanged);
            // 
            // btnCloseLanding
            // 
            this.btnCloseLanding.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCloseLanding.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCloseLanding.BackgroundImage")));
            this.btnCloseLanding.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCloseLanding.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCloseLanding.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCloseLanding.ForeColor = System.Drawing.Color.White;
            this.btnCloseLanding.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseLanding.Image")));
            this.btnCloseLanding.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCloseLanding.Location = new System.Drawing.Point(419, 121);
            this.btnCloseLanding.Name = "btnCloseLanding";
            this.btnCloseLanding.Size = new System.Drawing.Size(90, 29);
            this.btnCloseLanding.TabIndex = 15;
            this.btnCloseLanding.Text = "&Close";
            this.btnCloseLanding.UseVisualStyleBackColor = false;
            this.btnCloseLanding.Click += new System.EventHandler(this.btnCloseLanding_Click);
            // 
            // btnHighlightLanding
            // 
            this.btnHighlightLanding.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlightLanding.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlightLanding.BackgroundImage")));
            this.btnHighlightLanding.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlightLanding.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlightLanding.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlightLanding.ForeColor = System.Drawing.Color.White;
            this.btnHighlightLanding.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlightLanding.Image")));
            this.btnHighlightLanding.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlightLanding.Location = new System.Drawing.Point(258, 121);
            this.btnHighlightLanding.Name = "btnHighlightLanding";
            this.btnHighlightLanding.Size = new System.Drawing.Size(157, 29);
            this.btnHighlightLanding.TabIndex = 14;
            this.btnHighlightLanding.Text = "&Highlight All";
            this.btnHighlightLanding.UseVisualStyleBackColor = false;
            this.btnHighlightLanding.Click += new System.EventHandler(this.btnHighlightLanding_Click);
            // 
            // dgvLanding
            // 
            this.dgvLanding.AllowUserToAddRows = false;
            this.dgvLanding.AllowUserToDeleteRows = false;
            this.dgvLanding.AllowUserToResizeColumns = false;
            this.dgvLanding.AllowUserToResizeRows = false;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvLanding.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvLanding.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLanding.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLanding.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvLanding.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLanding.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_landing_desc,
            this.cl_landing_mark,
            this.cl_landing_highlight});
            this.dgvLanding.Location = new System.Drawing.Point(42, 66);
            this.dgvLanding.Name = "dgvLanding";
            this.dgvLanding.RowHeadersVisible = false;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvLanding.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvLanding.Size = new System.Drawing.Size(467, 50);
            this.dgvLanding.TabIndex = 13;
            this.dgvLanding.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLanding_CellContentClick);
            // 
            // cl_landing_desc
            // 
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cl_landing_desc.DefaultCellStyle = dataGridViewCellStyle22;
            this.cl_landing_desc.HeaderText = "Description";
            this.cl_landing_desc.Name = "cl_landing_desc";
            this.cl_landing_desc.ReadOnly = true;
            this.cl_landing_desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cl_landing_mark
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cl_landing_mark.DefaultCellStyle = dataGridViewCellStyle23;
            this.cl_landing_mark.HeaderText = "Mark/Unmark";
            this.cl_landing_mark.Name = "cl_landing_mark";
            // 
            // cl_landing_highlight
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cl_landing_highlight.DefaultCellStyle = dataGridViewCellStyle24;
            this.cl_landing_highlight.HeaderText = "Highlight";
            this.cl_landing_highlight.Name = "cl_landing_highlight";
            this.cl_landing_highlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(40, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "Building Name";
            // 
            // Pg_Toilet
            // 
            this.Pg_Toilet.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Pg_Toilet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pg_Toilet.BackgroundImage")));
            this.Pg_Toilet.Controls.Add(this.cboBuildingToilet);
            this.Pg_Toilet.Controls.Add(this.btnToiletClose);
            this.Pg_Toilet.Controls.Add(this.btnToiletHighlight);
            this.Pg_Toilet.Controls.Add(this.dgvToilet);
            this.Pg_Toilet.Controls.Add(this.cboToiletName);
            this.Pg_Toilet.Controls.Add(this.lbl_toilet_name);
            this.Pg_Toilet.Controls.Add(this.txtNoToilet);
            this.Pg_Toilet.Controls.Add(this.lbl_no_toilet);
            this.Pg_Toilet.Controls.Add(this.label7);
            this.Pg_Toilet.Location = new System.Drawing.Point(4, 23);
            this.Pg_Toilet.Name = "Pg_Toilet";
            this.Pg_Toilet.Size = new System.Drawing.Size(611, 196);
            this.Pg_Toilet.TabIndex = 6;
            this.Pg_Toilet.Text = "Toilet";
            // 
            // cboBuildingToilet
            // 
            this.cboBuildingToilet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildingToilet.FormattingEnabled = true;
            this.cboBuildingToilet.Location = new System.Drawing.Point(120, 27);
            this.cboBuildingToilet.Name = "cboBuildingToilet";
            this.cboBuildingToilet.Size = new System.Drawing.Size(121, 22);
            this.cboBuildingToilet.TabIndex = 10;
            this.cboBuildingToilet.SelectedValueChanged += new System.EventHandler(this.cboBuildingToilet_SelectedValueChanged);
            // 
            // btnToiletClose
            // 
            this.btnToiletClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnToiletClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnToiletClose.BackgroundImage")));
            this.btnToiletClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToiletClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnToiletClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToiletClose.ForeColor = System.Drawing.Color.White;
            this.btnToiletClose.Image = ((System.Drawing.Image)(resources.GetObject("btnToiletClose.Image")));
            this.btnToiletClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToiletClose.Location = new System.Drawing.Point(415, 139);
            this.btnToiletClose.Name = "btnToiletClose";
            this.btnToiletClose.Size = new System.Drawing.Size(97, 29);
            this.btnToiletClose.TabIndex = 17;
            this.btnToiletClose.Text = "&Close";
            this.btnToiletClose.UseVisualStyleBackColor = false;
            this.btnToiletClose.Click += new System.EventHandler(this.btnToiletClose_Click);
            // 
            // btnToiletHighlight
            // 
            this.btnToiletHighlight.BackColor = System.Drawing.Color.SteelBlue;
            this.btnToiletHighlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnToiletHighlight.BackgroundImage")));
            this.btnToiletHighlight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToiletHighlight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnToiletHighlight.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToiletHighlight.ForeColor = System.Drawing.Color.White;
            this.btnToiletHighlight.Image = ((System.Drawing.Image)(resources.GetObject("btnToiletHighlight.Image")));
            this.btnToiletHighlight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToiletHighlight.Location = new System.Drawing.Point(275, 139);
            this.btnToiletHighlight.Name = "btnToiletHighlight";
            this.btnToiletHighlight.Size = new System.Drawing.Size(134, 29);
            this.btnToiletHighlight.TabIndex = 16;
            this.btnToiletHighlight.Text = "&Highlight All";
            this.btnToiletHighlight.UseVisualStyleBackColor = false;
            this.btnToiletHighlight.Click += new System.EventHandler(this.btnToiletHighlight_Click);
            // 
            // dgvToilet
            // 
            this.dgvToilet.AllowUserToAddRows = false;
            this.dgvToilet.AllowUserToDeleteRows = false;
            this.dgvToilet.AllowUserToResizeColumns = false;
            this.dgvToilet.AllowUserToResizeRows = false;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvToilet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle25;
            this.dgvToilet.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvToilet.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvToilet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvToilet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvToilet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_toilet_desc,
            this.cl_toilet_mark,
            this.cl_toilet_highlight});
            this.dgvToilet.Location = new System.Drawing.Point(40, 62);
            this.dgvToilet.Name = "dgvToilet";
            this.dgvToilet.RowHeadersVisible = false;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvToilet.RowsDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvToilet.Size = new System.Drawing.Size(476, 72);
            this.dgvToilet.TabIndex = 15;
            this.dgvToilet.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvToilet_CellContentClick);
            // 
            // cl_toilet_desc
            // 
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cl_toilet_desc.DefaultCellStyle = dataGridViewCellStyle28;
            this.cl_toilet_desc.HeaderText = "Description";
            this.cl_toilet_desc.Name = "cl_toilet_desc";
            this.cl_toilet_desc.ReadOnly = true;
            this.cl_toilet_desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cl_toilet_mark
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cl_toilet_mark.DefaultCellStyle = dataGridViewCellStyle29;
            this.cl_toilet_mark.HeaderText = "Mark/Unmark";
            this.cl_toilet_mark.Name = "cl_toilet_mark";
            // 
            // cl_toilet_highlight
            // 
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cl_toilet_highlight.DefaultCellStyle = dataGridViewCellStyle30;
            this.cl_toilet_highlight.HeaderText = "Highlight";
            this.cl_toilet_highlight.Name = "cl_toilet_highlight";
            this.cl_toilet_highlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cboToiletName
            // 
            this.cboToiletName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToiletName.FormattingEnabled = true;
            this.cboToiletName.Location = new System.Drawing.Point(423, 27);
            this.cboToiletName.Name = "cboToiletName";
            this.cboToiletName.Size = new System.Drawing.Size(121, 22);
            this.cboToiletName.TabIndex = 14;
            this.cboToiletName.SelectedValueChanged += new System.EventHandler(this.cboToiletName_SelectedValueChanged);
            // 
            // lbl_toilet_name
            // 
            this.lbl_toilet_name.AutoSize = true;
            this.lbl_toilet_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_toilet_name.Location = new System.Drawing.Point(382, 30);
            this.lbl_toilet_name.Name = "lbl_toilet_name";
            this.lbl_toilet_name.Size = new System.Drawing.Size(38, 14);
            this.lbl_toilet_name.TabIndex = 13;
            this.lbl_toilet_name.Text = "Toilet";
            // 
            // txtNoToilet
            // 
            this.txtNoToilet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoToilet.DecimalPrecision = 2;
            this.txtNoToilet.Location = new System.Drawing.Point(342, 27);
            this.txtNoToilet.MaxLength = 4;
            this.txtNoToilet.Name = "txtNoToilet";
            this.txtNoToilet.Size = new System.Drawing.Size(40, 22);
            this.txtNoToilet.TabIndex = 12;
            this.txtNoToilet.Validated += new System.EventHandler(this.txtNoToilet_Validated);
            // 
            // lbl_no_toilet
            // 
            this.lbl_no_toilet.AutoSize = true;
            this.lbl_no_toilet.BackColor = System.Drawing.Color.Transparent;
            this.lbl_no_toilet.Location = new System.Drawing.Point(241, 30);
            this.lbl_no_toilet.Name = "lbl_no_toilet";
            this.lbl_no_toilet.Size = new System.Drawing.Size(98, 14);
            this.lbl_no_toilet.TabIndex = 11;
            this.lbl_no_toilet.Text = "Number of Toilet";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(32, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 14);
            this.label7.TabIndex = 9;
            this.label7.Text = "Building Name";
            // 
            // Pg_Passage
            // 
            this.Pg_Passage.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Pg_Passage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pg_Passage.BackgroundImage")));
            this.Pg_Passage.Controls.Add(this.btnPassageClose);
            this.Pg_Passage.Controls.Add(this.btnPassageHighlight);
            this.Pg_Passage.Controls.Add(this.dgvPassage);
            this.Pg_Passage.Controls.Add(this.cboPassageName);
            this.Pg_Passage.Controls.Add(this.lbl_passage_name);
            this.Pg_Passage.Controls.Add(this.txtNoPassage);
            this.Pg_Passage.Controls.Add(this.lbl_passage_no);
            this.Pg_Passage.Controls.Add(this.cboBuildingPassge);
            this.Pg_Passage.Controls.Add(this.lbl_passage);
            this.Pg_Passage.Location = new System.Drawing.Point(4, 23);
            this.Pg_Passage.Name = "Pg_Passage";
            this.Pg_Passage.Size = new System.Drawing.Size(611, 196);
            this.Pg_Passage.TabIndex = 8;
            this.Pg_Passage.Text = "Passage";
            // 
            // btnPassageClose
            // 
            this.btnPassageClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnPassageClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPassageClose.BackgroundImage")));
            this.btnPassageClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPassageClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPassageClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPassageClose.ForeColor = System.Drawing.Color.White;
            this.btnPassageClose.Image = ((System.Drawing.Image)(resources.GetObject("btnPassageClose.Image")));
            this.btnPassageClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPassageClose.Location = new System.Drawing.Point(407, 156);
            this.btnPassageClose.Name = "btnPassageClose";
            this.btnPassageClose.Size = new System.Drawing.Size(97, 29);
            this.btnPassageClose.TabIndex = 8;
            this.btnPassageClose.Text = "&Close";
            this.btnPassageClose.UseVisualStyleBackColor = false;
            this.btnPassageClose.Click += new System.EventHandler(this.btnPassageClose_Click);
            // 
            // btnPassageHighlight
            // 
            this.btnPassageHighlight.BackColor = System.Drawing.Color.SteelBlue;
            this.btnPassageHighlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPassageHighlight.BackgroundImage")));
            this.btnPassageHighlight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPassageHighlight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPassageHighlight.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPassageHighlight.ForeColor = System.Drawing.Color.White;
            this.btnPassageHighlight.Image = ((System.Drawing.Image)(resources.GetObject("btnPassageHighlight.Image")));
            this.btnPassageHighlight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPassageHighlight.Location = new System.Drawing.Point(264, 156);
            this.btnPassageHighlight.Name = "btnPassageHighlight";
            this.btnPassageHighlight.Size = new System.Drawing.Size(139, 29);
            this.btnPassageHighlight.TabIndex = 7;
            this.btnPassageHighlight.Text = "&Highlight All";
            this.btnPassageHighlight.UseVisualStyleBackColor = false;
            this.btnPassageHighlight.Click += new System.EventHandler(this.btnPassageHighlight_Click);
            // 
            // dgvPassage
            // 
            this.dgvPassage.AllowUserToAddRows = false;
            this.dgvPassage.AllowUserToDeleteRows = false;
            this.dgvPassage.AllowUserToResizeColumns = false;
            this.dgvPassage.AllowUserToResizeRows = false;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPassage.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle31;
            this.dgvPassage.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPassage.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPassage.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            this.dgvPassage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPassage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_passage_desc,
            this.cl_passage_mark,
            this.cl_passage_highlight});
            this.dgvPassage.Location = new System.Drawing.Point(45, 30);
            this.dgvPassage.Name = "dgvPassage";
            this.dgvPassage.RowHeadersVisible = false;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPassage.RowsDefaultCellStyle = dataGridViewCellStyle33;
            this.dgvPassage.Size = new System.Drawing.Size(459, 124);
            this.dgvPassage.TabIndex = 6;
            this.dgvPassage.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPassage_CellContentClick);
            // 
            // cl_passage_desc
            // 
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cl_passage_desc.DefaultCellStyle = dataGridViewCellStyle34;
            this.cl_passage_desc.HeaderText = "Description";
            this.cl_passage_desc.Name = "cl_passage_desc";
            this.cl_passage_desc.ReadOnly = true;
            this.cl_passage_desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cl_passage_mark
            // 
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cl_passage_mark.DefaultCellStyle = dataGridViewCellStyle35;
            this.cl_passage_mark.HeaderText = "Mark/Unmark";
            this.cl_passage_mark.Name = "cl_passage_mark";
            // 
            // cl_passage_highlight
            // 
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cl_passage_highlight.DefaultCellStyle = dataGridViewCellStyle36;
            this.cl_passage_highlight.HeaderText = "Highlight";
            this.cl_passage_highlight.Name = "cl_passage_highlight";
            this.cl_passage_highlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cboPassageName
            // 
            this.cboPassageName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPassageName.FormattingEnabled = true;
            this.cboPassageName.Location = new System.Drawing.Point(415, 5);
            this.cboPassageName.Name = "cboPassageName";
            this.cboPassageName.Size = new System.Drawing.Size(121, 22);
            this.cboPassageName.TabIndex = 5;
            this.cboPassageName.SelectedValueChanged += new System.EventHandler(this.cboPassageName_SelectedValueChanged);
            // 
            // lbl_passage_name
            // 
            this.lbl_passage_name.AutoSize = true;
            this.lbl_passage_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_passage_name.Location = new System.Drawing.Point(364, 9);
            this.lbl_passage_name.Name = "lbl_passage_name";
            this.lbl_passage_name.Size = new System.Drawing.Size(52, 14);
            this.lbl_passage_name.TabIndex = 4;
            this.lbl_passage_name.Text = "Passage";
            // 
            // txtNoPassage
            // 
            this.txtNoPassage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoPassage.DecimalPrecision = 2;
            this.txtNoPassage.Location = new System.Drawing.Point(337, 5);
            this.txtNoPassage.MaxLength = 4;
            this.txtNoPassage.Name = "txtNoPassage";
            this.txtNoPassage.Size = new System.Drawing.Size(25, 22);
            this.txtNoPassage.TabIndex = 3;
            this.txtNoPassage.Validated += new System.EventHandler(this.txtNoPassage_Validated);
            // 
            // lbl_passage_no
            // 
            this.lbl_passage_no.AutoSize = true;
            this.lbl_passage_no.BackColor = System.Drawing.Color.Transparent;
            this.lbl_passage_no.Location = new System.Drawing.Point(221, 9);
            this.lbl_passage_no.Name = "lbl_passage_no";
            this.lbl_passage_no.Size = new System.Drawing.Size(112, 14);
            this.lbl_passage_no.TabIndex = 2;
            this.lbl_passage_no.Text = "Number of Passage";
            // 
            // cboBuildingPassge
            // 
            this.cboBuildingPassge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildingPassge.FormattingEnabled = true;
            this.cboBuildingPassge.Location = new System.Drawing.Point(98, 5);
            this.cboBuildingPassge.Name = "cboBuildingPassge";
            this.cboBuildingPassge.Size = new System.Drawing.Size(121, 22);
            this.cboBuildingPassge.TabIndex = 1;
            this.cboBuildingPassge.SelectedValueChanged += new System.EventHandler(this.cboBuildingPassge_SelectedValueChanged);
            // 
            // lbl_passage
            // 
            this.lbl_passage.AutoSize = true;
            this.lbl_passage.BackColor = System.Drawing.Color.Transparent;
            this.lbl_passage.Location = new System.Drawing.Point(12, 9);
            this.lbl_passage.Name = "lbl_passage";
            this.lbl_passage.Size = new System.Drawing.Size(88, 14);
            this.lbl_passage.TabIndex = 0;
            this.lbl_passage.Text = "Building Name";
            // 
            // frmMarkPhysicallyChallenged
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(619, 230);
            this.ControlBox = false;
            this.Controls.Add(this.Tbphysical);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMarkPhysicallyChallenged";
            this.Text = "Physically Challenged";
            this.Load += new System.EventHandler(this.frmMarkPhysicallyChallenged_Load);
            this.Shown += new System.EventHandler(this.frmMarkPhysicallyChallenged_Shown);
            this.Tbphysical.ResumeLayout(false);
            this.Pg_access.ResumeLayout(false);
            this.Pg_access.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccesspath)).EndInit();
            this.Pg_parking.ResumeLayout(false);
            this.Pg_parking.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParkingEntrance)).EndInit();
            this.Pg_Stepped.ResumeLayout(false);
            this.Pg_Stepped.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStepped)).EndInit();
            this.Pg_Landing.ResumeLayout(false);
            this.Pg_Landing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLanding)).EndInit();
            this.Pg_Toilet.ResumeLayout(false);
            this.Pg_Toilet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvToilet)).EndInit();
            this.Pg_Passage.ResumeLayout(false);
            this.Pg_Passage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPassage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl Tbphysical;
        private System.Windows.Forms.TabPage Pg_access;
        private System.Windows.Forms.TabPage Pg_parking;
        private System.Windows.Forms.DataGridView dgvAccesspath;
        private System.Windows.Forms.Label lblno_of_access;
        private System.Windows.Forms.ComboBox cboAccessName;
        private System.Windows.Forms.Label lblaccess_name;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtNoOfAccess;
        private System.Windows.Forms.Button btnAccessClose;
        private System.Windows.Forms.Button btnAccessHighlight;
        private System.Windows.Forms.Button btnParkingClose;
        private System.Windows.Forms.Button btnParkingHighlight;
        private System.Windows.Forms.ComboBox cboBuildingAccess;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboBuildingParking;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage Pg_Stepped;
        private System.Windows.Forms.Button btnSteppedClose;
        private System.Windows.Forms.DataGridView dgvStepped;
        private System.Windows.Forms.Button btnSteppedHighlight;
        private System.Windows.Forms.ComboBox cboBuildingStepped;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage Pg_Landing;
        private System.Windows.Forms.DataGridView dgvLanding;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnHighlightLanding;
        private System.Windows.Forms.Button btnCloseLanding;
        private System.Windows.Forms.ComboBox cboBuildingLanding;
        private System.Windows.Forms.TabPage Pg_Toilet;
        private System.Windows.Forms.Button btnToiletClose;
        private System.Windows.Forms.Button btnToiletHighlight;
        private System.Windows.Forms.DataGridView dgvToilet;
        private System.Windows.Forms.ComboBox cboToiletName;
        private System.Windows.Forms.Label lbl_toilet_name;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtNoToilet;
        private System.Windows.Forms.Label lbl_no_toilet;
        private System.Windows.Forms.ComboBox cboBuildingToilet;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage Pg_Passage;
        private System.Windows.Forms.Button btnPassageClose;
        private System.Windows.Forms.Button btnPassageHighlight;
        private System.Windows.Forms.DataGridView dgvPassage;
        private System.Windows.Forms.ComboBox cboPassageName;
        private System.Windows.Forms.Label lbl_passage_name;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtNoPassage;
        private System.Windows.Forms.Label lbl_passage_no;
        private System.Windows.Forms.ComboBox cboBuildingPassge;
        private System.Windows.Forms.Label lbl_passage;
        private System.Windows.Forms.DataGridView dgvParkingEntrance;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription_Entrance;
        private System.Windows.Forms.DataGridViewButtonColumn clMark_Entrance;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight_Entrance;
        private System.Windows.Forms.DataGridViewTextBoxColumn claccess_desc;
        private System.Windows.Forms.DataGridViewButtonColumn claccess_mark;
        private System.Windows.Forms.DataGridViewTextBoxColumn claccess_highlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_stepped_desc;
        private System.Windows.Forms.DataGridViewButtonColumn cl_stepped_mark;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_stepped_highlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_landing_desc;
        private System.Windows.Forms.DataGridViewButtonColumn cl_landing_mark;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_landing_highlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_toilet_desc;
        private System.Windows.Forms.DataGridViewButtonColumn cl_toilet_mark;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_toilet_highlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_passage_desc;
        private System.Windows.Forms.DataGridViewButtonColumn cl_passage_mark;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_passage_highlight;
    }
}
