namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkPremises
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkPremises));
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
            this.cboFloorName = new System.Windows.Forms.ComboBox();
            this.lblFloorName = new System.Windows.Forms.Label();
            this.dgvPremises = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblType = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lblUnitName = new System.Windows.Forms.Label();
            this.txtUnitName = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblCategory = new System.Windows.Forms.Label();
            this.optPremises = new System.Windows.Forms.RadioButton();
            this.chkMultiLevelUnit = new System.Windows.Forms.CheckBox();
            this.btnLibrary = new System.Windows.Forms.Button();
            this.lblUses = new System.Windows.Forms.Label();
            this.cboUses = new System.Windows.Forms.ComboBox();
            this.cboFloorStart = new System.Windows.Forms.ComboBox();
            this.lblFloorStart = new System.Windows.Forms.Label();
            this.cboFloorEnd = new System.Windows.Forms.ComboBox();
            this.lblFloorEnd = new System.Windows.Forms.Label();
            this.cboLevel = new System.Windows.Forms.ComboBox();
            this.lblLevel = new System.Windows.Forms.Label();
            this.tblPremises = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optCommonArea = new System.Windows.Forms.RadioButton();
            this.txtkeyName = new System.Windows.Forms.TextBox();
            this.cboBuildingName = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.tblMarkPremises = new System.Windows.Forms.TableLayoutPanel();
            this.dgvPremisesShow = new System.Windows.Forms.DataGridView();
            this.clSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clkeyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTypeKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clUsesKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clUses = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBuildingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMultiLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFloorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStartFloor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clEndFloor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLibraryKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clhighlightLibraryList = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clRemoveRoomLibrary = new System.Windows.Forms.DataGridViewImageColumn();
            this.flpClose = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlBuilding = new System.Windows.Forms.Panel();
            this.pnlPremisesLibraryButtons = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.tblRoomandUnit = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAddRoom = new System.Windows.Forms.Panel();
            this.dgvRoomDetails = new System.Windows.Forms.DataGridView();
            this.clSlnoRoom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRoomTypeKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRoomType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRoomNameKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRoomName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNoofRooms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRoomHighlight = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clUnmark = new System.Windows.Forms.DataGridViewImageColumn();
            this.lblRoomType = new System.Windows.Forms.Label();
            this.cboRoomType = new System.Windows.Forms.ComboBox();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.lblRoomName = new System.Windows.Forms.Label();
            this.btnAddRoom = new System.Windows.Forms.Button();
            this.cboRoomName = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPremises)).BeginInit();
            this.tblPremises.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tblMarkPremises.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPremisesShow)).BeginInit();
            this.flpClose.SuspendLayout();
            this.pnlBuilding.SuspendLayout();
            this.pnlPremisesLibraryButtons.SuspendLayout();
            this.tblRoomandUnit.SuspendLayout();
            this.pnlAddRoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // cboFloorName
            // 
            this.cboFloorName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboFloorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloorName.FormattingEnabled = true;
            this.cboFloorName.Location = new System.Drawing.Point(156, 33);
            this.cboFloorName.Name = "cboFloorName";
            this.cboFloorName.Size = new System.Drawing.Size(194, 22);
            this.cboFloorName.TabIndex = 4;
            this.cboFloorName.SelectedValueChanged += new System.EventHandler(this.cboFloorName_SelectedValueChanged);
            // 
            // lblFloorName
            // 
            this.lblFloorName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFloorName.AutoSize = true;
            this.lblFloorName.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorName.Location = new System.Drawing.Point(3, 37);
            this.lblFloorName.Name = "lblFloorName";
            this.lblFloorName.Size = new System.Drawing.Size(70, 14);
            this.lblFloorName.TabIndex = 3;
            this.lblFloorName.Text = "Floor Name";
            // 
            // dgvPremises
            // 
            this.dgvPremises.AllowUserToAddRows = false;
            this.dgvPremises.AllowUserToDeleteRows = false;
            this.dgvPremises.AllowUserToResizeColumns = false;
            this.dgvPremises.AllowUserToResizeRows = false;
            this.dgvPremises.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPremises.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPremises.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPremises.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPremises.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPremises.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvPremises.Location = new System.Drawing.Point(3, 182);
            this.dgvPremises.Name = "dgvPremises";
            this.dgvPremises.RowHeadersVisible = false;
            this.dgvPremises.Size = new System.Drawing.Size(654, 73);
            this.dgvPremises.TabIndex = 0;
            this.dgvPremises.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPremises_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle3;
            this.clDescription.FillWeight = 284.7716F;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDescription.Width = 430;
            // 
            // clMark
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle4;
            this.clMark.FillWeight = 11.95575F;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clMark.Width = 110;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle5;
            this.clHighlight.FillWeight = 3.272679F;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clHighlight.Width = 110;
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
            this.btnClose.Location = new System.Drawing.Point(554, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblType
            // 
            this.lblType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(3, 96);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 14);
            this.lblType.TabIndex = 18;
            this.lblType.Text = "Type";
            // 
            // cboType
            // 
            this.cboType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(156, 92);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(194, 22);
            this.cboType.TabIndex = 16;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // lblUnitName
            // 
            this.lblUnitName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUnitName.AutoSize = true;
            this.lblUnitName.BackColor = System.Drawing.Color.Transparent;
            this.lblUnitName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnitName.Location = new System.Drawing.Point(3, 7);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(79, 14);
            this.lblUnitName.TabIndex = 14;
            this.lblUnitName.Text = "Name of Unit";
            // 
            // txtUnitName
            // 
            this.txtUnitName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUnitName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnitName.DecimalPrecision = 2;
            this.txtUnitName.Location = new System.Drawing.Point(156, 3);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Size = new System.Drawing.Size(194, 22);
            this.txtUnitName.TabIndex = 19;
            this.txtUnitName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtUnitName_KeyUp);
            this.txtUnitName.Leave += new System.EventHandler(this.txtUnitName_Leave);
            // 
            // lblCategory
            // 
            this.lblCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCategory.AutoSize = true;
            this.lblCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblCategory.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Location = new System.Drawing.Point(3, 67);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(53, 14);
            this.lblCategory.TabIndex = 21;
            this.lblCategory.Text = "Category";
            // 
            // optPremises
            // 
            this.optPremises.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optPremises.AutoSize = true;
            this.optPremises.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optPremises.Location = new System.Drawing.Point(3, 0);
            this.optPremises.Name = "optPremises";
            this.optPremises.Size = new System.Drawing.Size(75, 18);
            this.optPremises.TabIndex = 18;
            this.optPremises.Text = "Premises";
            this.optPremises.UseVisualStyleBackColor = true;
            this.optPremises.Click += new System.EventHandler(this.optPremises_Click);
            // 
            // chkMultiLevelUnit
            // 
            this.chkMultiLevelUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkMultiLevelUnit.AutoCheck = false;
            this.chkMultiLevelUnit.AutoSize = true;
            this.chkMultiLevelUnit.BackColor = System.Drawing.Color.Transparent;
            this.chkMultiLevelUnit.Font = new System.Drawing.Font("Calibri", 9F);
            this.chkMultiLevelUnit.Location = new System.Drawing.Point(389, 5);
            this.chkMultiLevelUnit.Name = "chkMultiLevelUnit";
            this.chkMultiLevelUnit.Size = new System.Drawing.Size(112, 18);
            this.chkMultiLevelUnit.TabIndex = 22;
            this.chkMultiLevelUnit.Text = "Multi Level Unit (Duplex,Triplex,etc..,)";
            this.chkMultiLevelUnit.UseVisualStyleBackColor = false;
            this.chkMultiLevelUnit.Click += new System.EventHandler(this.chkMultiLevelUnit_Click);
            // 
            // btnLibrary
            // 
            this.btnLibrary.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnLibrary.BackColor = System.Drawing.Color.SteelBlue;
            this.btnLibrary.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLibrary.BackgroundImage")));
            this.btnLibrary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLibrary.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLibrary.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLibrary.ForeColor = System.Drawing.Color.White;
            this.btnLibrary.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLibrary.Location = new System.Drawing.Point(507, 31);
            this.btnLibrary.Name = "btnLibrary";
            this.btnLibrary.Size = new System.Drawing.Size(147, 26);
            this.btnLibrary.TabIndex = 38;
            this.btnLibrary.Text = "&Select from Library";
            this.btnLibrary.UseVisualStyleBackColor = false;
            this.btnLibrary.Click += new System.EventHandler(this.btnLibrary_Click);
            // 
            // lblUses
            // 
            this.lblUses.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUses.AutoSize = true;
            this.lblUses.BackColor = System.Drawing.Color.Transparent;
            this.lblUses.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUses.Location = new System.Drawing.Point(389, 96);
            this.lblUses.Name = "lblUses";
            this.lblUses.Size = new System.Drawing.Size(34, 14);
            this.lblUses.TabIndex = 40;
            this.lblUses.Text = "Uses";
            // 
            // cboUses
            // 
            this.cboUses.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboUses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUses.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUses.FormattingEnabled = true;
            this.cboUses.Location = new System.Drawing.Point(507, 92);
            this.cboUses.Name = "cboUses";
            this.cboUses.Size = new System.Drawing.Size(146, 22);
            this.cboUses.TabIndex = 39;
            // 
            // cboFloorStart
            // 
            this.cboFloorStart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboFloorStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloorStart.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloorStart.FormattingEnabled = true;
            this.cboFloorStart.Location = new System.Drawing.Point(156, 120);
            this.cboFloorStart.Name = "cboFloorStart";
            this.cboFloorStart.Size = new System.Drawing.Size(140, 22);
            this.cboFloorStart.TabIndex = 42;
            this.cboFloorStart.SelectedValueChanged += new System.EventHandler(this.cboFloorStart_SelectedValueChanged);
            // 
            // lblFloorStart
            // 
            this.lblFloorStart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFloorStart.AutoSize = true;
            this.lblFloorStart.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorStart.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorStart.Location = new System.Drawing.Point(3, 124);
            this.lblFloorStart.Name = "lblFloorStart";
            this.lblFloorStart.Size = new System.Drawing.Size(63, 14);
            this.lblFloorStart.TabIndex = 41;
            this.lblFloorStart.Text = "Start Floor";
            // 
            // cboFloorEnd
            // 
            this.cboFloorEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboFloorEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloorEnd.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloorEnd.FormattingEnabled = true;
            this.cboFloorEnd.Location = new System.Drawing.Point(507, 120);
            this.cboFloorEnd.Name = "cboFloorEnd";
            this.cboFloorEnd.Size = new System.Drawing.Size(146, 22);
            this.cboFloorEnd.TabIndex = 44;
            this.cboFloorEnd.SelectedValueChanged += new System.EventHandler(this.cboFloorEnd_SelectedValueChanged);
            // 
            // lblFloorEnd
            // 
            this.lblFloorEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFloorEnd.AutoSize = true;
            this.lblFloorEnd.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorEnd.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorEnd.Location = new System.Drawing.Point(389, 124);
            this.lblFloorEnd.Name = "lblFloorEnd";
            this.lblFloorEnd.Size = new System.Drawing.Size(58, 14);
            this.lblFloorEnd.TabIndex = 43;
            this.lblFloorEnd.Text = "End Floor";
            // 
            // cboLevel
            // 
            this.cboLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLevel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLevel.FormattingEnabled = true;
            this.cboLevel.Location = new System.Drawing.Point(156, 148);
            this.cboLevel.Name = "cboLevel";
            this.cboLevel.Size = new System.Drawing.Size(140, 22);
            this.cboLevel.TabIndex = 46;
            this.cboLevel.SelectedValueChanged += new System.EventHandler(this.cboLevel_SelectedValueChanged);
            // 
            // lblLevel
            // 
            this.lblLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLevel.AutoSize = true;
            this.lblLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblLevel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevel.Location = new System.Drawing.Point(3, 152);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(35, 14);
            this.lblLevel.TabIndex = 45;
            this.lblLevel.Text = "Level";
            // 
            // tblPremises
            // 
            this.tblPremises.AutoSize = true;
            this.tblPremises.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblPremises.BackColor = System.Drawing.Color.Transparent;
            this.tblPremises.ColumnCount = 4;
            this.tblPremises.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 153F));
            this.tblPremises.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblPremises.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 118F));
            this.tblPremises.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblPremises.Controls.Add(this.lblUnitName, 0, 0);
            this.tblPremises.Controls.Add(this.txtUnitName, 1, 0);
            this.tblPremises.Controls.Add(this.lblCategory, 0, 2);
            this.tblPremises.Controls.Add(this.panel1, 1, 2);
            this.tblPremises.Controls.Add(this.lblType, 0, 3);
            this.tblPremises.Controls.Add(this.cboType, 1, 3);
            this.tblPremises.Controls.Add(this.lblUses, 2, 3);
            this.tblPremises.Controls.Add(this.cboUses, 3, 3);
            this.tblPremises.Controls.Add(this.lblFloorStart, 0, 4);
            this.tblPremises.Controls.Add(this.cboFloorStart, 1, 4);
            this.tblPremises.Controls.Add(this.lblFloorEnd, 2, 4);
            this.tblPremises.Controls.Add(this.cboFloorEnd, 3, 4);
            this.tblPremises.Controls.Add(this.lblLevel, 0, 5);
            this.tblPremises.Controls.Add(this.cboLevel, 1, 5);
            this.tblPremises.Controls.Add(this.lblFloorName, 0, 1);
            this.tblPremises.Controls.Add(this.cboFloorName, 1, 1);
            this.tblPremises.Controls.Add(this.btnLibrary, 3, 1);
            this.tblPremises.Controls.Add(this.txtkeyName, 3, 0);
            this.tblPremises.Controls.Add(this.chkMultiLevelUnit, 2, 0);
            this.tblPremises.Location = new System.Drawing.Point(3, 3);
            this.tblPremises.Name = "tblPremises";
            this.tblPremises.RowCount = 6;
            this.tblPremises.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPremises.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPremises.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPremises.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPremises.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPremises.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPremises.Size = new System.Drawing.Size(657, 173);
            this.tblPremises.TabIndex = 47;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.optCommonArea);
            this.panel1.Controls.Add(this.optPremises);
            this.panel1.Location = new System.Drawing.Point(156, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 23);
            this.panel1.TabIndex = 47;
            // 
            // optCommonArea
            // 
            this.optCommonArea.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optCommonArea.AutoSize = true;
            this.optCommonArea.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optCommonArea.Location = new System.Drawing.Point(78, 0);
            this.optCommonArea.Name = "optCommonArea";
            this.optCommonArea.Size = new System.Drawing.Size(149, 18);
            this.optCommonArea.TabIndex = 21;
            this.optCommonArea.Text = "Common Area/Services";
            this.optCommonArea.UseVisualStyleBackColor = true;
            this.optCommonArea.Click += new System.EventHandler(this.optCommonArea_Click);
            // 
            // txtkeyName
            // 
            this.txtkeyName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtkeyName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtkeyName.Location = new System.Drawing.Point(507, 3);
            this.txtkeyName.Name = "txtkeyName";
            this.txtkeyName.Size = new System.Drawing.Size(11, 22);
            this.txtkeyName.TabIndex = 49;
            this.txtkeyName.Visible = false;
            // 
            // cboBuildingName
            // 
            this.cboBuildingName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboBuildingName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuildingName.FormattingEnabled = true;
            this.cboBuildingName.Location = new System.Drawing.Point(159, 2);
            this.cboBuildingName.Name = "cboBuildingName";
            this.cboBuildingName.Size = new System.Drawing.Size(194, 22);
            this.cboBuildingName.TabIndex = 4;
            this.cboBuildingName.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(6, 5);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(88, 14);
            this.lblBuildingName.TabIndex = 3;
            this.lblBuildingName.Text = "Building Name";
            // 
            // tblMarkPremises
            // 
            this.tblMarkPremises.AutoSize = true;
            this.tblMarkPremises.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblMarkPremises.BackColor = System.Drawing.Color.Transparent;
            this.tblMarkPremises.ColumnCount = 1;
            this.tblMarkPremises.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMarkPremises.Controls.Add(this.dgvPremisesShow, 0, 3);
            this.tblMarkPremises.Controls.Add(this.flpClose, 0, 4);
            this.tblMarkPremises.Controls.Add(this.pnlBuilding, 0, 0);
            this.tblMarkPremises.Controls.Add(this.pnlPremisesLibraryButtons, 0, 2);
            this.tblMarkPremises.Controls.Add(this.tblRoomandUnit, 0, 1);
            this.tblMarkPremises.Location = new System.Drawing.Point(1, 7);
            this.tblMarkPremises.Name = "tblMarkPremises";
            this.tblMarkPremises.RowCount = 5;
            this.tblMarkPremises.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkPremises.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkPremises.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkPremises.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkPremises.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkPremises.Size = new System.Drawing.Size(669, 604);
            this.tblMarkPremises.TabIndex = 48;
            // 
            // dgvPremisesShow
            // 
            this.dgvPremisesShow.AllowUserToAddRows = false;
            this.dgvPremisesShow.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPremisesShow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPremisesShow.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPremisesShow.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPremisesShow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvPremisesShow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPremisesShow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clSlNo,
            this.clkeyname,
            this.clCategory,
            this.clName,
            this.clTypeKey,
            this.clType,
            this.clUsesKey,
            this.clUses,
            this.clBuildingName,
            this.clMultiLevel,
            this.clFloorName,
            this.clStartFloor,
            this.clEndFloor,
            this.clLibraryKey,
            this.clhighlightLibraryList,
            this.clRemoveRoomLibrary});
            this.dgvPremisesShow.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvPremisesShow.Location = new System.Drawing.Point(3, 488);
            this.dgvPremisesShow.MultiSelect = false;
            this.dgvPremisesShow.Name = "dgvPremisesShow";
            this.dgvPremisesShow.RowHeadersVisible = false;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPremisesShow.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvPremisesShow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPremisesShow.ShowEditingIcon = false;
            this.dgvPremisesShow.Size = new System.Drawing.Size(654, 73);
            this.dgvPremisesShow.TabIndex = 87;
            this.dgvPremisesShow.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPremisesShow_CellClick);
            this.dgvPremisesShow.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPremisesShow_CellDoubleClick);
            // 
            // clSlNo
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clSlNo.DefaultCellStyle = dataGridViewCellStyle9;
            this.clSlNo.HeaderText = "Sl No";
            this.clSlNo.Name = "clSlNo";
            this.clSlNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clkeyname
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkeyname.DefaultCellStyle = dataGridViewCellStyle10;
            this.clkeyname.HeaderText = "Key Name";
            this.clkeyname.Name = "clkeyname";
            this.clkeyname.Visible = false;
            // 
            // clCategory
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clCategory.DefaultCellStyle = dataGridViewCellStyle11;
            this.clCategory.HeaderText = "Category";
            this.clCategory.Name = "clCategory";
            this.clCategory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCategory.Visible = false;
            // 
            // clName
            // 
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clName.DefaultCellStyle = dataGridViewCellStyle12;
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clTypeKey
            // 
            this.clTypeKey.HeaderText = "Type Key Name";
            this.clTypeKey.Name = "clTypeKey";
            this.clTypeKey.ReadOnly = true;
            this.clTypeKey.Visible = false;
            // 
            // clType
            // 
            this.clType.HeaderText = "Type";
            this.clType.Name = "clType";
            this.clType.ReadOnly = true;
            // 
            // clUsesKey
            // 
            this.clUsesKey.HeaderText = "Uses Key Name";
            this.clUsesKey.Name = "clUsesKey";
            this.clUsesKey.Visible = false;
            // 
            // clUses
            // 
            this.clUses.HeaderText = "Uses";
            this.clUses.Name = "clUses";
            this.clUses.ReadOnly = true;
            // 
            // clBuildingName
            // 
            this.clBuildingName.HeaderText = "Building Name";
            this.clBuildingName.Name = "clBuildingName";
            this.clBuildingName.ReadOnly = true;
            this.clBuildingName.Visible = false;
            // 
            // clMultiLevel
            // 
            this.clMultiLevel.HeaderText = "Multi Level";
            this.clMultiLevel.Name = "clMultiLevel";
            this.clMultiLevel.ReadOnly = true;
            this.clMultiLevel.Visible = false;
            // 
            // clFloorName
            // 
            this.clFloorName.HeaderText = "Floor Name";
            this.clFloorName.Name = "clFloorName";
            this.clFloorName.ReadOnly = true;
            this.clFloorName.Visible = false;
            // 
            // clStartFloor
            // 
            this.clStartFloor.HeaderText = "Start Floor";
            this.clStartFloor.Name = "clStartFloor";
            this.clStartFloor.ReadOnly = true;
            this.clStartFloor.Visible = false;
            // 
            // clEndFloor
            // 
            this.clEndFloor.HeaderText = "End Floor";
            this.clEndFloor.Name = "clEndFloor";
            this.clEndFloor.ReadOnly = true;
            this.clEndFloor.Visible = false;
            // 
            // clLibraryKey
            // 
            this.clLibraryKey.HeaderText = "Library Key";
            this.clLibraryKey.Name = "clLibraryKey";
            this.clLibraryKey.ReadOnly = true;
            this.clLibraryKey.Visible = false;
            // 
            // clhighlightLibraryList
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clhighlightLibraryList.DefaultCellStyle = dataGridViewCellStyle13;
            this.clhighlightLibraryList.HeaderText = "Highlight";
            this.clhighlightLibraryList.Name = "clhighlightLibraryList";
            this.clhighlightLibraryList.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clRemoveRoomLibrary
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.NullValue = null;
            this.clRemoveRoomLibrary.DefaultCellStyle = dataGridViewCellStyle14;
            this.clRemoveRoomLibrary.HeaderText = "Remove";
            this.clRemoveRoomLibrary.Image = ((System.Drawing.Image)(resources.GetObject("clRemoveRoomLibrary.Image")));
            this.clRemoveRoomLibrary.Name = "clRemoveRoomLibrary";
            this.clRemoveRoomLibrary.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // flpClose
            // 
            this.flpClose.BackColor = System.Drawing.Color.Transparent;
            this.flpClose.Controls.Add(this.btnClose);
            this.flpClose.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpClose.Location = new System.Drawing.Point(3, 567);
            this.flpClose.Name = "flpClose";
            this.flpClose.Size = new System.Drawing.Size(657, 34);
            this.flpClose.TabIndex = 49;
            // 
            // pnlBuilding
            // 
            this.pnlBuilding.Controls.Add(this.cboBuildingName);
            this.pnlBuilding.Controls.Add(this.lblBuildingName);
            this.pnlBuilding.Location = new System.Drawing.Point(3, 3);
            this.pnlBuilding.Name = "pnlBuilding";
            this.pnlBuilding.Size = new System.Drawing.Size(663, 29);
            this.pnlBuilding.TabIndex = 88;
            // 
            // pnlPremisesLibraryButtons
            // 
            this.pnlPremisesLibraryButtons.AutoSize = true;
            this.pnlPremisesLibraryButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlPremisesLibraryButtons.Controls.Add(this.btnAdd);
            this.pnlPremisesLibraryButtons.Controls.Add(this.btnEdit);
            this.pnlPremisesLibraryButtons.Location = new System.Drawing.Point(3, 447);
            this.pnlPremisesLibraryButtons.Name = "pnlPremisesLibraryButtons";
            this.pnlPremisesLibraryButtons.Size = new System.Drawing.Size(659, 35);
            this.pnlPremisesLibraryButtons.TabIndex = 86;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(476, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(86, 29);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.SteelBlue;
            this.btnEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEdit.BackgroundImage")));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEdit.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(570, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(86, 29);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // tblRoomandUnit
            // 
            this.tblRoomandUnit.AutoSize = true;
            this.tblRoomandUnit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblRoomandUnit.ColumnCount = 1;
            this.tblRoomandUnit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblRoomandUnit.Controls.Add(this.pnlAddRoom, 0, 2);
            this.tblRoomandUnit.Controls.Add(this.tblPremises, 0, 0);
            this.tblRoomandUnit.Controls.Add(this.dgvPremises, 0, 1);
            this.tblRoomandUnit.Location = new System.Drawing.Point(3, 38);
            this.tblRoomandUnit.Name = "tblRoomandUnit";
            this.tblRoomandUnit.RowCount = 3;
            this.tblRoomandUnit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRoomandUnit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRoomandUnit.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRoomandUnit.Size = new System.Drawing.Size(663, 403);
            this.tblRoomandUnit.TabIndex = 89;
            // 
            // pnlAddRoom
            // 
            this.pnlAddRoom.Controls.Add(this.dgvRoomDetails);
            this.pnlAddRoom.Controls.Add(this.lblRoomType);
            this.pnlAddRoom.Controls.Add(this.cboRoomType);
            this.pnlAddRoom.Controls.Add(this.btnHighlight);
            this.pnlAddRoom.Controls.Add(this.lblRoomName);
            this.pnlAddRoom.Controls.Add(this.btnAddRoom);
            this.pnlAddRoom.Controls.Add(this.cboRoomName);
            this.pnlAddRoom.Location = new System.Drawing.Point(3, 261);
            this.pnlAddRoom.Name = "pnlAddRoom";
            this.pnlAddRoom.Size = new System.Drawing.Size(657, 139);
            this.pnlAddRoom.TabIndex = 85;
            // 
            // dgvRoomDetails
            // 
            this.dgvRoomDetails.AllowUserToAddRows = false;
            this.dgvRoomDetails.AllowUserToDeleteRows = false;
            this.dgvRoomDetails.AllowUserToResizeColumns = false;
            this.dgvRoomDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoomDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvRoomDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRoomDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvRoomDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoomDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clSlnoRoom,
            this.clRoomTypeKey,
            this.clRoomType,
            this.clRoomNameKey,
            this.clRoomName,
            this.clNoofRooms,
            this.clRoomHighlight,
            this.clUnmark});
            this.dgvRoomDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRoomDetails.Location = new System.Drawing.Point(0, 66);
            this.dgvRoomDetails.Name = "dgvRoomDetails";
            this.dgvRoomDetails.RowHeadersVisible = false;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoomDetails.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvRoomDetails.Size = new System.Drawing.Size(654, 73);
            this.dgvRoomDetails.TabIndex = 84;
            this.dgvRoomDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRoomDetails_CellClick);
            // 
            // clSlnoRoom
            // 
            this.clSlnoRoom.HeaderText = "Sl.No";
            this.clSlnoRoom.Name = "clSlnoRoom";
            this.clSlnoRoom.ReadOnly = true;
            this.clSlnoRoom.Width = 50;
            // 
            // clRoomTypeKey
            // 
            this.clRoomTypeKey.HeaderText = "Room Type Key Name";
            this.clRoomTypeKey.Name = "clRoomTypeKey";
            this.clRoomTypeKey.ReadOnly = true;
            this.clRoomTypeKey.Visible = false;
            // 
            // clRoomType
            // 
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clRoomType.DefaultCellStyle = dataGridViewCellStyle18;
            this.clRoomType.HeaderText = "Room Type";
            this.clRoomType.Name = "clRoomType";
            this.clRoomType.ReadOnly = true;
            this.clRoomType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clRoomType.Visible = false;
            this.clRoomType.Width = 235;
            // 
            // clRoomNameKey
            // 
            this.clRoomNameKey.HeaderText = "RoomNameKey";
            this.clRoomNameKey.Name = "clRoomNameKey";
            this.clRoomNameKey.ReadOnly = true;
            this.clRoomNameKey.Visible = false;
            // 
            // clRoomName
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clRoomName.DefaultCellStyle = dataGridViewCellStyle19;
            this.clRoomName.HeaderText = "Room Name";
            this.clRoomName.Name = "clRoomName";
            this.clRoomName.ReadOnly = true;
            this.clRoomName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clRoomName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clRoomName.Width = 255;
            // 
            // clNoofRooms
            // 
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clNoofRooms.DefaultCellStyle = dataGridViewCellStyle20;
            this.clNoofRooms.HeaderText = "Number of Rooms";
            this.clNoofRooms.Name = "clNoofRooms";
            this.clNoofRooms.ReadOnly = true;
            this.clNoofRooms.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clNoofRooms.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clNoofRooms.Width = 125;
            // 
            // clRoomHighlight
            // 
            this.clRoomHighlight.HeaderText = "Highlight";
            this.clRoomHighlight.Name = "clRoomHighlight";
            this.clRoomHighlight.ReadOnly = true;
            this.clRoomHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clRoomHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // clUnmark
            // 
            this.clUnmark.HeaderText = "Unmark";
            this.clUnmark.Image = ((System.Drawing.Image)(resources.GetObject("clUnmark.Image")));
            this.clUnmark.Name = "clUnmark";
            this.clUnmark.ReadOnly = true;
            // 
            // lblRoomType
            // 
            this.lblRoomType.AutoSize = true;
            this.lblRoomType.BackColor = System.Drawing.Color.Transparent;
            this.lblRoomType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoomType.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblRoomType.Location = new System.Drawing.Point(3, 8);
            this.lblRoomType.Name = "lblRoomType";
            this.lblRoomType.Size = new System.Drawing.Size(65, 14);
            this.lblRoomType.TabIndex = 78;
            this.lblRoomType.Text = "Room Type";
            // 
            // cboRoomType
            // 
            this.cboRoomType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoomType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoomType.FormattingEnabled = true;
            this.cboRoomType.Location = new System.Drawing.Point(156, 5);
            this.cboRoomType.Name = "cboRoomType";
            this.cboRoomType.Size = new System.Drawing.Size(139, 22);
            this.cboRoomType.TabIndex = 77;
            this.cboRoomType.SelectedIndexChanged += new System.EventHandler(this.cboRoomType_SelectedIndexChanged);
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
            this.btnHighlight.Location = new System.Drawing.Point(416, 33);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 29);
            this.btnHighlight.TabIndex = 82;
            this.btnHighlight.Text = "&Highlight";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // lblRoomName
            // 
            this.lblRoomName.AutoSize = true;
            this.lblRoomName.BackColor = System.Drawing.Color.Transparent;
            this.lblRoomName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoomName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblRoomName.Location = new System.Drawing.Point(389, 8);
            this.lblRoomName.Name = "lblRoomName";
            this.lblRoomName.Size = new System.Drawing.Size(73, 14);
            this.lblRoomName.TabIndex = 80;
            this.lblRoomName.Text = "Room Name";
            // 
            // btnAddRoom
            // 
            this.btnAddRoom.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAddRoom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddRoom.BackgroundImage")));
            this.btnAddRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddRoom.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddRoom.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRoom.Image")));
            this.btnAddRoom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddRoom.Location = new System.Drawing.Point(550, 33);
            this.btnAddRoom.Name = "btnAddRoom";
            this.btnAddRoom.Size = new System.Drawing.Size(103, 29);
            this.btnAddRoom.TabIndex = 81;
            this.btnAddRoom.Text = "Add Room";
            this.btnAddRoom.UseVisualStyleBackColor = false;
            this.btnAddRoom.Click += new System.EventHandler(this.btnAddRoom_Click);
            // 
            // cboRoomName
            // 
            this.cboRoomName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoomName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoomName.FormattingEnabled = true;
            this.cboRoomName.Location = new System.Drawing.Point(507, 5);
            this.cboRoomName.Name = "cboRoomName";
            this.cboRoomName.Size = new System.Drawing.Size(146, 22);
            this.cboRoomName.TabIndex = 79;
            // 
            // frmMarkPremises
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(671, 626);
            this.ControlBox = false;
            this.Controls.Add(this.tblMarkPremises);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkPremises";
            this.Text = "Premises";
            this.Activated += new System.EventHandler(this.frmMarkPremises_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMarkPremises_FormClosed);
            this.Load += new System.EventHandler(this.frmMarkPremises_Load);
            this.Shown += new System.EventHandler(this.frmMarkPremises_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPremises)).EndInit();
            this.tblPremises.ResumeLayout(false);
            this.tblPremises.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tblMarkPremises.ResumeLayout(false);
            this.tblMarkPremises.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPremisesShow)).EndInit();
            this.flpClose.ResumeLayout(false);
            this.pnlBuilding.ResumeLayout(false);
            this.pnlBuilding.PerformLayout();
            this.pnlPremisesLibraryButtons.ResumeLayout(false);
            this.tblRoomandUnit.ResumeLayout(false);
            this.tblRoomandUnit.PerformLayout();
            this.pnlAddRoom.ResumeLayout(false);
            this.pnlAddRoom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvPremises;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cboFloorName;
        private System.Windows.Forms.Label lblFloorName;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label lblUnitName;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtUnitName;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.RadioButton optPremises;
        private System.Windows.Forms.CheckBox chkMultiLevelUnit;
        private System.Windows.Forms.Button btnLibrary;
        private System.Windows.Forms.Label lblUses;
        private System.Windows.Forms.ComboBox cboUses;
        private System.Windows.Forms.ComboBox cboFloorStart;
        private System.Windows.Forms.Label lblFloorStart;
        private System.Windows.Forms.ComboBox cboFloorEnd;
        private System.Windows.Forms.Label lblFloorEnd;
        private System.Windows.Forms.ComboBox cboLevel;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.TableLayoutPanel tblPremises;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.ComboBox cboBuildingName;
        private System.Windows.Forms.TableLayoutPanel tblMarkPremises;
        private System.Windows.Forms.FlowLayoutPanel flpClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton optCommonArea;
        private System.Windows.Forms.Panel pnlAddRoom;
        private System.Windows.Forms.Label lblRoomType;
        private System.Windows.Forms.ComboBox cboRoomType;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Label lblRoomName;
        private System.Windows.Forms.Button btnAddRoom;
        private System.Windows.Forms.ComboBox cboRoomName;
        private System.Windows.Forms.Panel pnlPremisesLibraryButtons;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.DataGridView dgvPremisesShow;
        private System.Windows.Forms.TextBox txtkeyName;
        private System.Windows.Forms.DataGridView dgvRoomDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.Panel pnlBuilding;
        private System.Windows.Forms.TableLayoutPanel tblRoomandUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clkeyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTypeKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn clType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clUsesKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn clUses;
        private System.Windows.Forms.DataGridViewTextBoxColumn clBuildingName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMultiLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFloorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStartFloor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clEndFloor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLibraryKey;
        private System.Windows.Forms.DataGridViewButtonColumn clhighlightLibraryList;
        private System.Windows.Forms.DataGridViewImageColumn clRemoveRoomLibrary;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSlnoRoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRoomTypeKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRoomType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRoomNameKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRoomName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNoofRooms;
        private System.Windows.Forms.DataGridViewButtonColumn clRoomHighlight;
        private System.Windows.Forms.DataGridViewImageColumn clUnmark;
    }
}
