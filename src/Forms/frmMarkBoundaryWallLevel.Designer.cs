namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkBoundaryWallLevel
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
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkBoundaryWallLevel));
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
            this.lblDirection = new System.Windows.Forms.Label();
            this.cboDirection = new System.Windows.Forms.ComboBox();
            this.dgvBoundryWallMarking = new System.Windows.Forms.DataGridView();
            this.clHeightDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clHeightMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHeightHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.tblMarkBoundaryWall = new System.Windows.Forms.TableLayoutPanel();
            this.gbRailingAboveGroundWall = new System.Windows.Forms.GroupBox();
            this.dgvRailingAboveBoundaryWall = new System.Windows.Forms.DataGridView();
            this.clRailDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRailMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clRailHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblSiteDetails = new System.Windows.Forms.TableLayoutPanel();
            this.pnlSiteName = new System.Windows.Forms.Panel();
            this.lblSiteName = new System.Windows.Forms.Label();
            this.cboSiteName = new System.Windows.Forms.ComboBox();
            this.chkSameBoundaryWallSection = new System.Windows.Forms.CheckBox();
            this.pnlSiteDirection = new System.Windows.Forms.Panel();
            this.pnlEntranceDetails = new System.Windows.Forms.Panel();
            this.tblEntranceHeight = new System.Windows.Forms.TableLayoutPanel();
            this.dgvEntranceHeight = new System.Windows.Forms.DataGridView();
            this.clEntranceHeightDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clEntranceHeightMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clEntranceHeightHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkEntranceHeight = new System.Windows.Forms.CheckBox();
            this.gbEntranceDetails = new System.Windows.Forms.GroupBox();
            this.dgvEntranceWidth = new System.Windows.Forms.DataGridView();
            this.clEntranceWidthDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clEntranceWidthMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clEntranceWidthHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.optEntry = new System.Windows.Forms.RadioButton();
            this.lblTypeofEntrance = new System.Windows.Forms.Label();
            this.optExit = new System.Windows.Forms.RadioButton();
            this.lblEntranceName = new System.Windows.Forms.Label();
            this.cboEntranceName = new System.Windows.Forms.ComboBox();
            this.txtNoOfEntryExitSite = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblNoOfEntryExitSite = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbBoundaryWallHeight = new System.Windows.Forms.GroupBox();
            this.tblBoundaryWallHeight = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBoundaryWallType = new System.Windows.Forms.Panel();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoundryWallMarking)).BeginInit();
            this.tblMarkBoundaryWall.SuspendLayout();
            this.gbRailingAboveGroundWall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRailingAboveBoundaryWall)).BeginInit();
            this.tblSiteDetails.SuspendLayout();
            this.pnlSiteName.SuspendLayout();
            this.pnlSiteDirection.SuspendLayout();
            this.pnlEntranceDetails.SuspendLayout();
            this.tblEntranceHeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntranceHeight)).BeginInit();
            this.gbEntranceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntranceWidth)).BeginInit();
            this.panel1.SuspendLayout();
            this.gbBoundaryWallHeight.SuspendLayout();
            this.tblBoundaryWallHeight.SuspendLayout();
            this.pnlBoundaryWallType.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDirection
            // 
            this.lblDirection.AutoSize = true;
            this.lblDirection.BackColor = System.Drawing.Color.Transparent;
            this.lblDirection.Location = new System.Drawing.Point(-2, 3);
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.Size = new System.Drawing.Size(94, 14);
            this.lblDirection.TabIndex = 2;
            this.lblDirection.Text = "Direction of Site";
            // 
            // cboDirection
            // 
            this.cboDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDirection.FormattingEnabled = true;
            this.cboDirection.Location = new System.Drawing.Point(96, 0);
            this.cboDirection.Name = "cboDirection";
            this.cboDirection.Size = new System.Drawing.Size(171, 22);
            this.cboDirection.TabIndex = 1;
            this.cboDirection.SelectedValueChanged += new System.EventHandler(this.cboDirection_SelectedValueChanged);
            // 
            // dgvBoundryWallMarking
            // 
            this.dgvBoundryWallMarking.AllowUserToAddRows = false;
            this.dgvBoundryWallMarking.AllowUserToDeleteRows = false;
            this.dgvBoundryWallMarking.AllowUserToResizeColumns = false;
            this.dgvBoundryWallMarking.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvBoundryWallMarking.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBoundryWallMarking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBoundryWallMarking.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBoundryWallMarking.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBoundryWallMarking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBoundryWallMarking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clHeightDesc,
            this.clHeightMark,
            this.clHeightHighlight});
            this.dgvBoundryWallMarking.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBoundryWallMarking.Location = new System.Drawing.Point(3, 37);
            this.dgvBoundryWallMarking.Name = "dgvBoundryWallMarking";
            this.dgvBoundryWallMarking.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvBoundryWallMarking.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBoundryWallMarking.Size = new System.Drawing.Size(455, 70);
            this.dgvBoundryWallMarking.TabIndex = 0;
            this.dgvBoundryWallMarking.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBoundryWallMarking_CellContentClick);
            // 
            // clHeightDesc
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F);
            this.clHeightDesc.DefaultCellStyle = dataGridViewCellStyle4;
            this.clHeightDesc.HeaderText = "Description";
            this.clHeightDesc.Name = "clHeightDesc";
            this.clHeightDesc.ReadOnly = true;
            this.clHeightDesc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHeightDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clHeightMark
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F);
            this.clHeightMark.DefaultCellStyle = dataGridViewCellStyle5;
            this.clHeightMark.HeaderText = "Mark/Unmark";
            this.clHeightMark.Name = "clHeightMark";
            this.clHeightMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHeightHighlight
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F);
            this.clHeightHighlight.DefaultCellStyle = dataGridViewCellStyle6;
            this.clHeightHighlight.HeaderText = "Highlight";
            this.clHeightHighlight.Name = "clHeightHighlight";
            this.clHeightHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHeightHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(374, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 27);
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
            this.btnHighlight.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnHighlight.ForeColor = System.Drawing.Color.White;
            this.btnHighlight.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlight.Image")));
            this.btnHighlight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlight.Location = new System.Drawing.Point(239, 0);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 27);
            this.btnHighlight.TabIndex = 1;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // tblMarkBoundaryWall
            // 
            this.tblMarkBoundaryWall.AutoSize = true;
            this.tblMarkBoundaryWall.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblMarkBoundaryWall.BackColor = System.Drawing.Color.Transparent;
            this.tblMarkBoundaryWall.ColumnCount = 1;
            this.tblMarkBoundaryWall.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMarkBoundaryWall.Controls.Add(this.gbRailingAboveGroundWall, 0, 2);
            this.tblMarkBoundaryWall.Controls.Add(this.tblSiteDetails, 0, 0);
            this.tblMarkBoundaryWall.Controls.Add(this.pnlEntranceDetails, 0, 3);
            this.tblMarkBoundaryWall.Controls.Add(this.panel1, 0, 4);
            this.tblMarkBoundaryWall.Controls.Add(this.gbBoundaryWallHeight, 0, 1);
            this.tblMarkBoundaryWall.Location = new System.Drawing.Point(1, 0);
            this.tblMarkBoundaryWall.Name = "tblMarkBoundaryWall";
            this.tblMarkBoundaryWall.RowCount = 5;
            this.tblMarkBoundaryWall.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkBoundaryWall.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkBoundaryWall.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkBoundaryWall.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkBoundaryWall.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkBoundaryWall.Size = new System.Drawing.Size(473, 604);
            this.tblMarkBoundaryWall.TabIndex = 3;
            // 
            // gbRailingAboveGroundWall
            // 
            this.gbRailingAboveGroundWall.BackColor = System.Drawing.Color.Transparent;
            this.gbRailingAboveGroundWall.Controls.Add(this.dgvRailingAboveBoundaryWall);
            this.gbRailingAboveGroundWall.Location = new System.Drawing.Point(3, 243);
            this.gbRailingAboveGroundWall.Name = "gbRailingAboveGroundWall";
            this.gbRailingAboveGroundWall.Size = new System.Drawing.Size(461, 91);
            this.gbRailingAboveGroundWall.TabIndex = 4;
            this.gbRailingAboveGroundWall.TabStop = false;
            this.gbRailingAboveGroundWall.Text = "Railing/Grill above Boundary Wall";
            // 
            // dgvRailingAboveBoundaryWall
            // 
            this.dgvRailingAboveBoundaryWall.AllowUserToAddRows = false;
            this.dgvRailingAboveBoundaryWall.AllowUserToDeleteRows = false;
            this.dgvRailingAboveBoundaryWall.AllowUserToResizeColumns = false;
            this.dgvRailingAboveBoundaryWall.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvRailingAboveBoundaryWall.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvRailingAboveBoundaryWall.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRailingAboveBoundaryWall.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRailingAboveBoundaryWall.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvRailingAboveBoundaryWall.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRailingAboveBoundaryWall.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clRailDesc,
            this.clRailMark,
            this.clRailHighlight});
            this.dgvRailingAboveBoundaryWall.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRailingAboveBoundaryWall.Location = new System.Drawing.Point(3, 17);
            this.dgvRailingAboveBoundaryWall.Name = "dgvRailingAboveBoundaryWall";
            this.dgvRailingAboveBoundaryWall.RowHeadersVisible = false;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvRailingAboveBoundaryWall.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvRailingAboveBoundaryWall.Size = new System.Drawing.Size(455, 70);
            this.dgvRailingAboveBoundaryWall.TabIndex = 2;
            this.dgvRailingAboveBoundaryWall.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRailingAboveBoundaryWall_CellContentClick);
            // 
            // clRailDesc
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F);
            this.clRailDesc.DefaultCellStyle = dataGridViewCellStyle10;
            this.clRailDesc.HeaderText = "Description";
            this.clRailDesc.Name = "clRailDesc";
            this.clRailDesc.ReadOnly = true;
            this.clRailDesc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clRailDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clRailMark
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F);
            this.clRailMark.DefaultCellStyle = dataGridViewCellStyle11;
            this.clRailMark.HeaderText = "Mark/Unmark";
            this.clRailMark.Name = "clRailMark";
            this.clRailMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clRailHighlight
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F);
            this.clRailHighlight.DefaultCellStyle = dataGridViewCellStyle12;
            this.clRailHighlight.HeaderText = "Highlight";
            this.clRailHighlight.Name = "clRailHighlight";
            this.clRailHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clRailHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tblSiteDetails
            // 
            this.tblSiteDetails.AutoSize = true;
            this.tblSiteDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblSiteDetails.ColumnCount = 1;
            this.tblSiteDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSiteDetails.Controls.Add(this.pnlSiteName, 0, 0);
            this.tblSiteDetails.Controls.Add(this.chkSameBoundaryWallSection, 0, 1);
            this.tblSiteDetails.Controls.Add(this.pnlSiteDirection, 0, 2);
            this.tblSiteDetails.Location = new System.Drawing.Point(3, 3);
            this.tblSiteDetails.Name = "tblSiteDetails";
            this.tblSiteDetails.RowCount = 3;
            this.tblSiteDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteDetails.Size = new System.Drawing.Size(289, 86);
            this.tblSiteDetails.TabIndex = 0;
            // 
            // pnlSiteName
            // 
            this.pnlSiteName.AutoSize = true;
            this.pnlSiteName.Controls.Add(this.lblSiteName);
            this.pnlSiteName.Controls.Add(this.cboSiteName);
            this.pnlSiteName.Location = new System.Drawing.Point(3, 3);
            this.pnlSiteName.Name = "pnlSiteName";
            this.pnlSiteName.Size = new System.Drawing.Size(270, 25);
            this.pnlSiteName.TabIndex = 0;
            // 
            // lblSiteName
            // 
            this.lblSiteName.AutoSize = true;
            this.lblSiteName.BackColor = System.Drawing.Color.Transparent;
            this.lblSiteName.Location = new System.Drawing.Point(-2, 3);
            this.lblSiteName.Name = "lblSiteName";
            this.lblSiteName.Size = new System.Drawing.Size(63, 14);
            this.lblSiteName.TabIndex = 4;
            this.lblSiteName.Text = "Site Name";
            // 
            // cboSiteName
            // 
            this.cboSiteName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSiteName.FormattingEnabled = true;
            this.cboSiteName.Location = new System.Drawing.Point(96, 0);
            this.cboSiteName.Name = "cboSiteName";
            this.cboSiteName.Size = new System.Drawing.Size(171, 22);
            this.cboSiteName.TabIndex = 3;
            // 
            // chkSameBoundaryWallSection
            // 
            this.chkSameBoundaryWallSection.AutoSize = true;
            this.chkSameBoundaryWallSection.Location = new System.Drawing.Point(3, 34);
            this.chkSameBoundaryWallSection.Name = "chkSameBoundaryWallSection";
            this.chkSameBoundaryWallSection.Size = new System.Drawing.Size(283, 18);
            this.chkSameBoundaryWallSection.TabIndex = 1;
            this.chkSameBoundaryWallSection.Text = "Boundary Wall Section is same in all directions";
            this.chkSameBoundaryWallSection.UseVisualStyleBackColor = true;
            this.chkSameBoundaryWallSection.CheckedChanged += new System.EventHandler(this.chkSameBoundaryWallSection_CheckedChanged);
            // 
            // pnlSiteDirection
            // 
            this.pnlSiteDirection.AutoSize = true;
            this.pnlSiteDirection.Controls.Add(this.cboDirection);
            this.pnlSiteDirection.Controls.Add(this.lblDirection);
            this.pnlSiteDirection.Location = new System.Drawing.Point(3, 58);
            this.pnlSiteDirection.Name = "pnlSiteDirection";
            this.pnlSiteDirection.Size = new System.Drawing.Size(270, 25);
            this.pnlSiteDirection.TabIndex = 2;
            // 
            // pnlEntranceDetails
            // 
            this.pnlEntranceDetails.AutoSize = true;
            this.pnlEntranceDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlEntranceDetails.Controls.Add(this.tblEntranceHeight);
            this.pnlEntranceDetails.Controls.Add(this.gbEntranceDetails);
            this.pnlEntranceDetails.Location = new System.Drawing.Point(3, 340);
            this.pnlEntranceDetails.Name = "pnlEntranceDetails";
            this.pnlEntranceDetails.Size = new System.Drawing.Size(464, 224);
            this.pnlEntranceDetails.TabIndex = 5;
            // 
            // tblEntranceHeight
            // 
            this.tblEntranceHeight.AutoSize = true;
            this.tblEntranceHeight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblEntranceHeight.ColumnCount = 1;
            this.tblEntranceHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblEntranceHeight.Controls.Add(this.dgvEntranceHeight, 0, 1);
            this.tblEntranceHeight.Controls.Add(this.chkEntranceHeight, 0, 0);
            this.tblEntranceHeight.Location = new System.Drawing.Point(0, 121);
            this.tblEntranceHeight.Name = "tblEntranceHeight";
            this.tblEntranceHeight.RowCount = 2;
            this.tblEntranceHeight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblEntranceHeight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblEntranceHeight.Size = new System.Drawing.Size(461, 100);
            this.tblEntranceHeight.TabIndex = 1;
            // 
            // dgvEntranceHeight
            // 
            this.dgvEntranceHeight.AllowUserToAddRows = false;
            this.dgvEntranceHeight.AllowUserToDeleteRows = false;
            this.dgvEntranceHeight.AllowUserToResizeColumns = false;
            this.dgvEntranceHeight.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvEntranceHeight.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvEntranceHeight.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvEntranceHeight.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEntranceHeight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvEntranceHeight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEntranceHeight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clEntranceHeightDesc,
            this.clEntranceHeightMark,
            this.clEntranceHeightHighlight});
            this.dgvEntranceHeight.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvEntranceHeight.Location = new System.Drawing.Point(3, 27);
            this.dgvEntranceHeight.Name = "dgvEntranceHeight";
            this.dgvEntranceHeight.RowHeadersVisible = false;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvEntranceHeight.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvEntranceHeight.Size = new System.Drawing.Size(455, 70);
            this.dgvEntranceHeight.TabIndex = 2;
            this.dgvEntranceHeight.Visible = false;
            this.dgvEntranceHeight.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEntranceHeight_CellContentClick);
            // 
            // clEntranceHeightDesc
            // 
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Calibri", 9F);
            this.clEntranceHeightDesc.DefaultCellStyle = dataGridViewCellStyle16;
            this.clEntranceHeightDesc.HeaderText = "Description";
            this.clEntranceHeightDesc.Name = "clEntranceHeightDesc";
            this.clEntranceHeightDesc.ReadOnly = true;
            this.clEntranceHeightDesc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clEntranceHeightDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clEntranceHeightMark
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Calibri", 9F);
            this.clEntranceHeightMark.DefaultCellStyle = dataGridViewCellStyle17;
            this.clEntranceHeightMark.HeaderText = "Mark/Unmark";
            this.clEntranceHeightMark.Name = "clEntranceHeightMark";
            this.clEntranceHeightMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clEntranceHeightHighlight
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Calibri", 9F);
            this.clEntranceHeightHighlight.DefaultCellStyle = dataGridViewCellStyle18;
            this.clEntranceHeightHighlight.HeaderText = "Highlight";
            this.clEntranceHeightHighlight.Name = "clEntranceHeightHighlight";
            this.clEntranceHeightHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clEntranceHeightHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chkEntranceHeight
            // 
            this.chkEntranceHeight.AutoSize = true;
            this.chkEntranceHeight.Location = new System.Drawing.Point(3, 3);
            this.chkEntranceHeight.Name = "chkEntranceHeight";
            this.chkEntranceHeight.Size = new System.Drawing.Size(230, 18);
            this.chkEntranceHeight.TabIndex = 3;
            this.chkEntranceHeight.Text = "Entrance Height (Archway / Built over)";
            this.chkEntranceHeight.UseVisualStyleBackColor = true;
            this.chkEntranceHeight.CheckedChanged += new System.EventHandler(this.chkEntranceHeight_CheckedChanged);
            // 
            // gbEntranceDetails
            // 
            this.gbEntranceDetails.Controls.Add(this.dgvEntranceWidth);
            this.gbEntranceDetails.Controls.Add(this.optEntry);
            this.gbEntranceDetails.Controls.Add(this.lblTypeofEntrance);
            this.gbEntranceDetails.Controls.Add(this.optExit);
            this.gbEntranceDetails.Controls.Add(this.lblEntranceName);
            this.gbEntranceDetails.Controls.Add(this.cboEntranceName);
            this.gbEntranceDetails.Controls.Add(this.txtNoOfEntryExitSite);
            this.gbEntranceDetails.Controls.Add(this.lblNoOfEntryExitSite);
            this.gbEntranceDetails.Location = new System.Drawing.Point(3, 3);
            this.gbEntranceDetails.Name = "gbEntranceDetails";
            this.gbEntranceDetails.Size = new System.Drawing.Size(458, 116);
            this.gbEntranceDetails.TabIndex = 0;
            this.gbEntranceDetails.TabStop = false;
            this.gbEntranceDetails.Text = "Entrance Details";
            // 
            // dgvEntranceWidth
            // 
            this.dgvEntranceWidth.AllowUserToAddRows = false;
            this.dgvEntranceWidth.AllowUserToDeleteRows = false;
            this.dgvEntranceWidth.AllowUserToResizeColumns = false;
            this.dgvEntranceWidth.AllowUserToResizeRows = false;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvEntranceWidth.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvEntranceWidth.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvEntranceWidth.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEntranceWidth.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvEntranceWidth.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEntranceWidth.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clEntranceWidthDesc,
            this.clEntranceWidthMark,
            this.clEntranceWidthHighlight});
            this.dgvEntranceWidth.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvEntranceWidth.Location = new System.Drawing.Point(2, 63);
            this.dgvEntranceWidth.Name = "dgvEntranceWidth";
            this.dgvEntranceWidth.RowHeadersVisible = false;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvEntranceWidth.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvEntranceWidth.Size = new System.Drawing.Size(455, 49);
            this.dgvEntranceWidth.TabIndex = 78;
            this.dgvEntranceWidth.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEntranceWidth_CellContentClick);
            // 
            // clEntranceWidthDesc
            // 
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Calibri", 9F);
            this.clEntranceWidthDesc.DefaultCellStyle = dataGridViewCellStyle22;
            this.clEntranceWidthDesc.HeaderText = "Description";
            this.clEntranceWidthDesc.Name = "clEntranceWidthDesc";
            this.clEntranceWidthDesc.ReadOnly = true;
            this.clEntranceWidthDesc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clEntranceWidthDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clEntranceWidthMark
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Calibri", 9F);
            this.clEntranceWidthMark.DefaultCellStyle = dataGridViewCellStyle23;
            this.clEntranceWidthMark.HeaderText = "Mark/Unmark";
            this.clEntranceWidthMark.Name = "clEntranceWidthMark";
            this.clEntranceWidthMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clEntranceWidthHighlight
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Calibri", 9F);
            this.clEntranceWidthHighlight.DefaultCellStyle = dataGridViewCellStyle24;
            this.clEntranceWidthHighlight.HeaderText = "Highlight";
            this.clEntranceWidthHighlight.Name = "clEntranceWidthHighlight";
            this.clEntranceWidthHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clEntranceWidthHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // optEntry
            // 
            this.optEntry.AutoSize = true;
            this.optEntry.Checked = true;
            this.optEntry.Font = new System.Drawing.Font("Calibri", 9F);
            this.optEntry.Location = new System.Drawing.Point(164, 44);
            this.optEntry.Name = "optEntry";
            this.optEntry.Size = new System.Drawing.Size(98, 18);
            this.optEntry.TabIndex = 75;
            this.optEntry.TabStop = true;
            this.optEntry.Text = "Entry cum Exit";
            this.optEntry.UseVisualStyleBackColor = true;
            this.optEntry.Click += new System.EventHandler(this.optEntry_Click);
            // 
            // lblTypeofEntrance
            // 
            this.lblTypeofEntrance.AutoSize = true;
            this.lblTypeofEntrance.BackColor = System.Drawing.Color.Transparent;
            this.lblTypeofEntrance.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblTypeofEntrance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTypeofEntrance.Location = new System.Drawing.Point(0, 46);
            this.lblTypeofEntrance.Name = "lblTypeofEntrance";
            this.lblTypeofEntrance.Size = new System.Drawing.Size(95, 14);
            this.lblTypeofEntrance.TabIndex = 77;
            this.lblTypeofEntrance.Text = "Type of Entrance";
            // 
            // optExit
            // 
            this.optExit.AutoSize = true;
            this.optExit.Font = new System.Drawing.Font("Calibri", 9F);
            this.optExit.Location = new System.Drawing.Point(267, 44);
            this.optExit.Name = "optExit";
            this.optExit.Size = new System.Drawing.Size(81, 18);
            this.optExit.TabIndex = 76;
            this.optExit.Text = "Entry / Exit";
            this.optExit.UseVisualStyleBackColor = true;
            this.optExit.Click += new System.EventHandler(this.optExit_Click);
            // 
            // lblEntranceName
            // 
            this.lblEntranceName.AutoSize = true;
            this.lblEntranceName.BackColor = System.Drawing.Color.Transparent;
            this.lblEntranceName.Location = new System.Drawing.Point(206, 18);
            this.lblEntranceName.Name = "lblEntranceName";
            this.lblEntranceName.Size = new System.Drawing.Size(89, 14);
            this.lblEntranceName.TabIndex = 8;
            this.lblEntranceName.Text = "Entrance Name";
            // 
            // cboEntranceName
            // 
            this.cboEntranceName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEntranceName.FormattingEnabled = true;
            this.cboEntranceName.Location = new System.Drawing.Point(301, 16);
            this.cboEntranceName.Name = "cboEntranceName";
            this.cboEntranceName.Size = new System.Drawing.Size(154, 22);
            this.cboEntranceName.TabIndex = 7;
            this.cboEntranceName.SelectedValueChanged += new System.EventHandler(this.cboEntranceName_SelectedValueChanged);
            // 
            // txtNoOfEntryExitSite
            // 
            this.txtNoOfEntryExitSite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoOfEntryExitSite.DecimalPrecision = 2;
            this.txtNoOfEntryExitSite.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtNoOfEntryExitSite.Location = new System.Drawing.Point(164, 16);
            this.txtNoOfEntryExitSite.MaxLength = 4;
            this.txtNoOfEntryExitSite.Name = "txtNoOfEntryExitSite";
            this.txtNoOfEntryExitSite.Size = new System.Drawing.Size(36, 22);
            this.txtNoOfEntryExitSite.TabIndex = 6;
            this.txtNoOfEntryExitSite.Validated += new System.EventHandler(this.txtNoOfEntryExitSite_Validated);
            // 
            // lblNoOfEntryExitSite
            // 
            this.lblNoOfEntryExitSite.AutoSize = true;
            this.lblNoOfEntryExitSite.BackColor = System.Drawing.Color.Transparent;
            this.lblNoOfEntryExitSite.Location = new System.Drawing.Point(0, 18);
            this.lblNoOfEntryExitSite.Name = "lblNoOfEntryExitSite";
            this.lblNoOfEntryExitSite.Size = new System.Drawing.Size(161, 14);
            this.lblNoOfEntryExitSite.TabIndex = 5;
            this.lblNoOfEntryExitSite.Text = "Number of Entry / Exit to Site";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnHighlight);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(3, 570);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 31);
            this.panel1.TabIndex = 6;
            // 
            // gbBoundaryWallHeight
            // 
            this.gbBoundaryWallHeight.AutoSize = true;
            this.gbBoundaryWallHeight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbBoundaryWallHeight.Controls.Add(this.tblBoundaryWallHeight);
            this.gbBoundaryWallHeight.Location = new System.Drawing.Point(3, 95);
            this.gbBoundaryWallHeight.Name = "gbBoundaryWallHeight";
            this.gbBoundaryWallHeight.Size = new System.Drawing.Size(467, 142);
            this.gbBoundaryWallHeight.TabIndex = 3;
            this.gbBoundaryWallHeight.TabStop = false;
            this.gbBoundaryWallHeight.Text = "Boundary Wall Height";
            // 
            // tblBoundaryWallHeight
            // 
            this.tblBoundaryWallHeight.AutoSize = true;
            this.tblBoundaryWallHeight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblBoundaryWallHeight.ColumnCount = 1;
            this.tblBoundaryWallHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblBoundaryWallHeight.Controls.Add(this.pnlBoundaryWallType, 0, 0);
            this.tblBoundaryWallHeight.Controls.Add(this.dgvBoundryWallMarking, 0, 1);
            this.tblBoundaryWallHeight.Location = new System.Drawing.Point(0, 11);
            this.tblBoundaryWallHeight.Name = "tblBoundaryWallHeight";
            this.tblBoundaryWallHeight.RowCount = 2;
            this.tblBoundaryWallHeight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblBoundaryWallHeight.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblBoundaryWallHeight.Size = new System.Drawing.Size(461, 110);
            this.tblBoundaryWallHeight.TabIndex = 5;
            // 
            // pnlBoundaryWallType
            // 
            this.pnlBoundaryWallType.AutoSize = true;
            this.pnlBoundaryWallType.Controls.Add(this.cboType);
            this.pnlBoundaryWallType.Controls.Add(this.lblType);
            this.pnlBoundaryWallType.Location = new System.Drawing.Point(3, 3);
            this.pnlBoundaryWallType.Name = "pnlBoundaryWallType";
            this.pnlBoundaryWallType.Size = new System.Drawing.Size(280, 28);
            this.pnlBoundaryWallType.TabIndex = 0;
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            "Normal Section",
            "Corner Section"});
            this.cboType.Location = new System.Drawing.Point(106, 3);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(171, 22);
            this.cboType.TabIndex = 3;
            this.cboType.SelectionChangeCommitted += new System.EventHandler(this.cboType_SelectionChangeCommitted);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Location = new System.Drawing.Point(8, 6);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 14);
            this.lblType.TabIndex = 4;
            this.lblType.Text = "Type";
            // 
            // frmMarkBoundaryWallLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(474, 617);
            this.ControlBox = false;
            this.Controls.Add(this.tblMarkBoundaryWall);
            this.Font = new System.Drawing.Font("Calibri", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkBoundaryWallLevel";
            this.Text = "Boundary Wall";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkBoundaryWallLevel_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkBoundaryWallLevel_Load);
            this.Shown += new System.EventHandler(this.frmMarkBoundaryWallLevel_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoundryWallMarking)).EndInit();
            this.tblMarkBoundaryWall.ResumeLayout(false);
            this.tblMarkBoundaryWall.PerformLayout();
            this.gbRailingAboveGroundWall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRailingAboveBoundaryWall)).EndInit();
            this.tblSiteDetails.ResumeLayout(false);
            this.tblSiteDetails.PerformLayout();
            this.pnlSiteName.ResumeLayout(false);
            this.pnlSiteName.PerformLayout();
            this.pnlSiteDirection.ResumeLayout(false);
            this.pnlSiteDirection.PerformLayout();
            this.pnlEntranceDetails.ResumeLayout(false);
            this.pnlEntranceDetails.PerformLayout();
            this.tblEntranceHeight.ResumeLayout(false);
            this.tblEntranceHeight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntranceHeight)).EndInit();
            this.gbEntranceDetails.ResumeLayout(false);
            this.gbEntranceDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntranceWidth)).EndInit();
            this.panel1.ResumeLayout(false);
            this.gbBoundaryWallHeight.ResumeLayout(false);
            this.gbBoundaryWallHeight.PerformLayout();
            this.tblBoundaryWallHeight.ResumeLayout(false);
            this.tblBoundaryWallHeight.PerformLayout();
            this.pnlBoundaryWallType.ResumeLayout(false);
            this.pnlBoundaryWallType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public GarmeDor.AutoPlan.AuthorDll.Class.ProjectMarkDetail _Project;
        public string ProjectPath { get; set; }
        public bool HighLightAll { get; set; }
        public bool ForVerification { get; set; }
       
        System.Windows.Forms.ToolTip _ToolTip = new System.Windows.Forms.ToolTip();
        private System.Windows.Forms.DataGridView dgvBoundryWallMarking;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Label lblDirection;
        private System.Windows.Forms.ComboBox cboDirection;
        private System.Windows.Forms.TableLayoutPanel tblMarkBoundaryWall;
        private System.Windows.Forms.TableLayoutPanel tblSiteDetails;
        private System.Windows.Forms.Panel pnlSiteName;
        private System.Windows.Forms.Label lblSiteName;
        private System.Windows.Forms.ComboBox cboSiteName;
        private System.Windows.Forms.CheckBox chkSameBoundaryWallSection;
        private System.Windows.Forms.Panel pnlSiteDirection;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.DataGridView dgvRailingAboveBoundaryWall;
        private System.Windows.Forms.GroupBox gbBoundaryWallHeight;
        private System.Windows.Forms.GroupBox gbRailingAboveGroundWall;
        private System.Windows.Forms.Panel pnlEntranceDetails;
        private System.Windows.Forms.GroupBox gbEntranceDetails;
        private System.Windows.Forms.Label lblNoOfEntryExitSite;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtNoOfEntryExitSite;
        private System.Windows.Forms.Label lblEntranceName;
        private System.Windows.Forms.ComboBox cboEntranceName;
        private System.Windows.Forms.RadioButton optEntry;
        private System.Windows.Forms.Label lblTypeofEntrance;
        private System.Windows.Forms.RadioButton optExit;
        private System.Windows.Forms.DataGridView dgvEntranceWidth;
        private System.Windows.Forms.DataGridView dgvEntranceHeight;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHeightDesc;
        private System.Windows.Forms.DataGridViewButtonColumn clHeightMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHeightHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clEntranceHeightDesc;
        private System.Windows.Forms.DataGridViewButtonColumn clEntranceHeightMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clEntranceHeightHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clEntranceWidthDesc;
        private System.Windows.Forms.DataGridViewButtonColumn clEntranceWidthMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clEntranceWidthHighlight;
        private System.Windows.Forms.TableLayoutPanel tblBoundaryWallHeight;
        private System.Windows.Forms.Panel pnlBoundaryWallType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRailDesc;
        private System.Windows.Forms.DataGridViewButtonColumn clRailMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRailHighlight;
        private System.Windows.Forms.TableLayoutPanel tblEntranceHeight;
        private System.Windows.Forms.CheckBox chkEntranceHeight;

    }
}
