namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkPassage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkPassage));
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
            this.dgvCorridorDetails = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.cboFloor = new System.Windows.Forms.ComboBox();
            this.lblFloorName = new System.Windows.Forms.Label();
            this.optNew = new System.Windows.Forms.RadioButton();
            this.pnlNewExit = new System.Windows.Forms.Panel();
            this.optExisting = new System.Windows.Forms.RadioButton();
            this.cboCorridor = new System.Windows.Forms.ComboBox();
            this.lblCorridorName = new System.Windows.Forms.Label();
            this.txtNoofCorridor = new System.Windows.Forms.TextBox();
            this.lblNoofCorridor = new System.Windows.Forms.Label();
            this.gbCorridorDetails = new System.Windows.Forms.GroupBox();
            this.tblCorridorDetails = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCorridorDetails = new System.Windows.Forms.Panel();
            this.cboLocation = new System.Windows.Forms.ComboBox();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.cboOccupancy = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.lblOccupancy = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tblWidthDetails = new System.Windows.Forms.TableLayoutPanel();
            this.dgvWidthDetails = new System.Windows.Forms.DataGridView();
            this.clWidthDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clWidthMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clWidthHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlWidthDetails = new System.Windows.Forms.Panel();
            this.lblNoofWidthofCorridor = new System.Windows.Forms.Label();
            this.txtNoofWidthofCorridor = new System.Windows.Forms.TextBox();
            this.lblCorridorWidth = new System.Windows.Forms.Label();
            this.cboWidthofCorridor = new System.Windows.Forms.ComboBox();
            this.gbLevelDetails = new System.Windows.Forms.GroupBox();
            this.tblLevelDetails = new System.Windows.Forms.TableLayoutPanel();
            this.dgvLevelDetails = new System.Windows.Forms.DataGridView();
            this.clLevelDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLevelMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clLevelHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkDifferentClearHeight = new System.Windows.Forms.CheckBox();
            this.tblMarkCorridor = new System.Windows.Forms.TableLayoutPanel();
            this.pnlMarkCorridor = new System.Windows.Forms.Panel();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorridorDetails)).BeginInit();
            this.pnlNewExit.SuspendLayout();
            this.gbCorridorDetails.SuspendLayout();
            this.tblCorridorDetails.SuspendLayout();
            this.pnlCorridorDetails.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tblWidthDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWidthDetails)).BeginInit();
            this.pnlWidthDetails.SuspendLayout();
            this.gbLevelDetails.SuspendLayout();
            this.tblLevelDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevelDetails)).BeginInit();
            this.tblMarkCorridor.SuspendLayout();
            this.pnlMarkCorridor.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvCorridorDetails
            // 
            this.dgvCorridorDetails.AllowUserToAddRows = false;
            this.dgvCorridorDetails.AllowUserToDeleteRows = false;
            this.dgvCorridorDetails.AllowUserToResizeColumns = false;
            this.dgvCorridorDetails.AllowUserToResizeRows = false;
            this.dgvCorridorDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCorridorDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCorridorDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvCorridorDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCorridorDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCorridorDetails.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvCorridorDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvCorridorDetails.Location = new System.Drawing.Point(3, 63);
            this.dgvCorridorDetails.Name = "dgvCorridorDetails";
            this.dgvCorridorDetails.RowHeadersVisible = false;
            this.dgvCorridorDetails.Size = new System.Drawing.Size(648, 48);
            this.dgvCorridorDetails.TabIndex = 0;
            this.dgvCorridorDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCorridorDetails_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle13;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle14;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle15;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.btnHighlight.Location = new System.Drawing.Point(419, 3);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 34);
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
            this.cboBuilding.Location = new System.Drawing.Point(143, 2);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(178, 22);
            this.cboBuilding.TabIndex = 4;
            this.cboBuilding.SelectionChangeCommitted += new System.EventHandler(this.cboBuilding_SelectionChangeCommitted);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(3, 6);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(88, 14);
            this.lblBuildingName.TabIndex = 3;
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
            this.btnClose.Location = new System.Drawing.Point(554, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 34);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboFloor
            // 
            this.cboFloor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloor.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloor.FormattingEnabled = true;
            this.cboFloor.Location = new System.Drawing.Point(439, 2);
            this.cboFloor.Name = "cboFloor";
            this.cboFloor.Size = new System.Drawing.Size(178, 22);
            this.cboFloor.TabIndex = 6;
            this.cboFloor.SelectionChangeCommitted += new System.EventHandler(this.cboFloor_SelectionChangeCommitted);
            // 
            // lblFloorName
            // 
            this.lblFloorName.AutoSize = true;
            this.lblFloorName.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorName.Location = new System.Drawing.Point(356, 6);
            this.lblFloorName.Name = "lblFloorName";
            this.lblFloorName.Size = new System.Drawing.Size(35, 14);
            this.lblFloorName.TabIndex = 5;
            this.lblFloorName.Text = "Floor";
            // 
            // optNew
            // 
            this.optNew.AutoSize = true;
            this.optNew.Checked = true;
            this.optNew.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optNew.Location = new System.Drawing.Point(5, 3);
            this.optNew.Name = "optNew";
            this.optNew.Size = new System.Drawing.Size(49, 18);
            this.optNew.TabIndex = 7;
            this.optNew.TabStop = true;
            this.optNew.Text = "New";
            this.optNew.UseVisualStyleBackColor = true;
            // 
            // pnlNewExit
            // 
            this.pnlNewExit.BackColor = System.Drawing.Color.Transparent;
            this.pnlNewExit.Controls.Add(this.optExisting);
            this.pnlNewExit.Controls.Add(this.optNew);
            this.pnlNewExit.Location = new System.Drawing.Point(433, 28);
            this.pnlNewExit.Name = "pnlNewExit";
            this.pnlNewExit.Size = new System.Drawing.Size(178, 23);
            this.pnlNewExit.TabIndex = 1;
            // 
            // optExisting
            // 
            this.optExisting.AutoSize = true;
            this.optExisting.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optExisting.Location = new System.Drawing.Point(104, 3);
            this.optExisting.Name = "optExisting";
            this.optExisting.Size = new System.Drawing.Size(66, 18);
            this.optExisting.TabIndex = 8;
            this.optExisting.Text = "Existing";
            this.optExisting.UseVisualStyleBackColor = true;
            // 
            // cboCorridor
            // 
            this.cboCorridor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCorridor.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCorridor.FormattingEnabled = true;
            this.cboCorridor.Location = new System.Drawing.Point(439, 28);
            this.cboCorridor.Name = "cboCorridor";
            this.cboCorridor.Size = new System.Drawing.Size(178, 22);
            this.cboCorridor.TabIndex = 8;
            this.cboCorridor.SelectedValueChanged += new System.EventHandler(this.cboCorridor_SelectedValueChanged);
            // 
            // lblCorridorName
            // 
            this.lblCorridorName.AutoSize = true;
            this.lblCorridorName.BackColor = System.Drawing.Color.Transparent;
            this.lblCorridorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorridorName.Location = new System.Drawing.Point(356, 32);
            this.lblCorridorName.Name = "lblCorridorName";
            this.lblCorridorName.Size = new System.Drawing.Size(50, 14);
            this.lblCorridorName.TabIndex = 7;
            this.lblCorridorName.Text = "Corridor";
            // 
            // txtNoofCorridor
            // 
            this.txtNoofCorridor.Location = new System.Drawing.Point(143, 28);
            this.txtNoofCorridor.Name = "txtNoofCorridor";
            this.txtNoofCorridor.Size = new System.Drawing.Size(178, 22);
            this.txtNoofCorridor.TabIndex = 9;
            this.txtNoofCorridor.TextChanged += new System.EventHandler(this.txtNoofCorridor_TextChanged);
            this.txtNoofCorridor.Validated += new System.EventHandler(this.txtNoofCorridor_Validated);
            // 
            // lblNoofCorridor
            // 
            this.lblNoofCorridor.AutoSize = true;
            this.lblNoofCorridor.BackColor = System.Drawing.Color.Transparent;
            this.lblNoofCorridor.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoofCorridor.Location = new System.Drawing.Point(3, 32);
            this.lblNoofCorridor.Name = "lblNoofCorridor";
            this.lblNoofCorridor.Size = new System.Drawing.Size(110, 14);
            this.lblNoofCorridor.TabIndex = 10;
            this.lblNoofCorridor.Text = "Number of Corridor";
            // 
            // gbCorridorDetails
            // 
            this.gbCorridorDetails.BackColor = System.Drawing.Color.Transparent;
            this.gbCorridorDetails.Controls.Add(this.tblCorridorDetails);
            this.gbCorridorDetails.Location = new System.Drawing.Point(3, 62);
            this.gbCorridorDetails.Name = "gbCorridorDetails";
            this.gbCorridorDetails.Size = new System.Drawing.Size(664, 137);
            this.gbCorridorDetails.TabIndex = 11;
            this.gbCorridorDetails.TabStop = false;
            this.gbCorridorDetails.Text = "Corridor Details";
            // 
            // tblCorridorDetails
            // 
            this.tblCorridorDetails.AutoSize = true;
            this.tblCorridorDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblCorridorDetails.BackColor = System.Drawing.Color.Transparent;
            this.tblCorridorDetails.ColumnCount = 1;
            this.tblCorridorDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCorridorDetails.Controls.Add(this.dgvCorridorDetails, 0, 1);
            this.tblCorridorDetails.Controls.Add(this.pnlCorridorDetails, 0, 0);
            this.tblCorridorDetails.Location = new System.Drawing.Point(3, 19);
            this.tblCorridorDetails.Name = "tblCorridorDetails";
            this.tblCorridorDetails.RowCount = 2;
            this.tblCorridorDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblCorridorDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblCorridorDetails.Size = new System.Drawing.Size(654, 114);
            this.tblCorridorDetails.TabIndex = 15;
            // 
            // pnlCorridorDetails
            // 
            this.pnlCorridorDetails.AutoSize = true;
            this.pnlCorridorDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlCorridorDetails.Controls.Add(this.cboLocation);
            this.pnlCorridorDetails.Controls.Add(this.cboType);
            this.pnlCorridorDetails.Controls.Add(this.lblLocation);
            this.pnlCorridorDetails.Controls.Add(this.pnlNewExit);
            this.pnlCorridorDetails.Controls.Add(this.cboOccupancy);
            this.pnlCorridorDetails.Controls.Add(this.lblType);
            this.pnlCorridorDetails.Controls.Add(this.lblOccupancy);
            this.pnlCorridorDetails.Location = new System.Drawing.Point(3, 3);
            this.pnlCorridorDetails.Name = "pnlCorridorDetails";
            this.pnlCorridorDetails.Size = new System.Drawing.Size(614, 54);
            this.pnlCorridorDetails.TabIndex = 1;
            // 
            // cboLocation
            // 
            this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocation.FormattingEnabled = true;
            this.cboLocation.Items.AddRange(new object[] {
            "Inner",
            "Outer"});
            this.cboLocation.Location = new System.Drawing.Point(137, 28);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(178, 22);
            this.cboLocation.TabIndex = 14;
            this.cboLocation.SelectedValueChanged += new System.EventHandler(this.cboLocation_SelectedValueChanged);
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            "Normal Corridor",
            "Emergency Corridor",
            "Corridor for Physically Challenged People"});
            this.cboType.Location = new System.Drawing.Point(137, 2);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(178, 22);
            this.cboType.TabIndex = 10;
            this.cboType.SelectedValueChanged += new System.EventHandler(this.cboType_SelectedValueChanged);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(3, 32);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(52, 14);
            this.lblLocation.TabIndex = 13;
            this.lblLocation.Text = "Location";
            // 
            // cboOccupancy
            // 
            this.cboOccupancy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOccupancy.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOccupancy.FormattingEnabled = true;
            this.cboOccupancy.Items.AddRange(new object[] {
            "Residential",
            "Commercial",
            "Industrial",
            "Public and SemiPublic ",
            "Traffic and Transportation"});
            this.cboOccupancy.Location = new System.Drawing.Point(433, 2);
            this.cboOccupancy.Name = "cboOccupancy";
            this.cboOccupancy.Size = new System.Drawing.Size(178, 22);
            this.cboOccupancy.TabIndex = 12;
            this.cboOccupancy.SelectedValueChanged += new System.EventHandler(this.cboOccupancy_SelectedValueChanged);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(3, 6);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 14);
            this.lblType.TabIndex = 9;
            this.lblType.Text = "Type";
            // 
            // lblOccupancy
            // 
            this.lblOccupancy.AutoSize = true;
            this.lblOccupancy.BackColor = System.Drawing.Color.Transparent;
            this.lblOccupancy.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOccupancy.Location = new System.Drawing.Point(350, 6);
            this.lblOccupancy.Name = "lblOccupancy";
            this.lblOccupancy.Size = new System.Drawing.Size(63, 14);
            this.lblOccupancy.TabIndex = 11;
            this.lblOccupancy.Text = "Occupancy";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.tblWidthDetails);
            this.groupBox1.Location = new System.Drawing.Point(3, 205);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(665, 109);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Width Details";
            // 
            // tblWidthDetails
            // 
            this.tblWidthDetails.AutoSize = true;
            this.tblWidthDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblWidthDetails.BackColor = System.Drawing.Color.Transparent;
            this.tblWidthDetails.ColumnCount = 1;
            this.tblWidthDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblWidthDetails.Controls.Add(this.dgvWidthDetails, 0, 1);
            this.tblWidthDetails.Controls.Add(this.pnlWidthDetails, 0, 0);
            this.tblWidthDetails.Location = new System.Drawing.Point(3, 20);
            this.tblWidthDetails.Name = "tblWidthDetails";
            this.tblWidthDetails.RowCount = 2;
            this.tblWidthDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblWidthDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblWidthDetails.Size = new System.Drawing.Size(654, 87);
            this.tblWidthDetails.TabIndex = 15;
            // 
            // dgvWidthDetails
            // 
            this.dgvWidthDetails.AllowUserToAddRows = false;
            this.dgvWidthDetails.AllowUserToDeleteRows = false;
            this.dgvWidthDetails.AllowUserToResizeColumns = false;
            this.dgvWidthDetails.AllowUserToResizeRows = false;
            this.dgvWidthDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvWidthDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWidthDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvWidthDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWidthDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clWidthDescription,
            this.clWidthMark,
            this.clWidthHighlight,
            this.clValue});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWidthDetails.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvWidthDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvWidthDetails.Location = new System.Drawing.Point(3, 36);
            this.dgvWidthDetails.Name = "dgvWidthDetails";
            this.dgvWidthDetails.RowHeadersVisible = false;
            this.dgvWidthDetails.Size = new System.Drawing.Size(648, 48);
            this.dgvWidthDetails.TabIndex = 1;
            this.dgvWidthDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWidthDetails_CellContentClick);
            // 
            // clWidthDescription
            // 
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clWidthDescription.DefaultCellStyle = dataGridViewCellStyle18;
            this.clWidthDescription.HeaderText = "Description";
            this.clWidthDescription.Name = "clWidthDescription";
            this.clWidthDescription.ReadOnly = true;
            this.clWidthDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clWidthDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clWidthMark
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clWidthMark.DefaultCellStyle = dataGridViewCellStyle19;
            this.clWidthMark.HeaderText = "Mark/Unmark";
            this.clWidthMark.Name = "clWidthMark";
            this.clWidthMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clWidthHighlight
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clWidthHighlight.DefaultCellStyle = dataGridViewCellStyle20;
            this.clWidthHighlight.HeaderText = "Highlight";
            this.clWidthHighlight.Name = "clWidthHighlight";
            this.clWidthHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clWidthHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clValue
            // 
            this.clValue.HeaderText = "Value";
            this.clValue.Name = "clValue";
            this.clValue.ReadOnly = true;
            // 
            // pnlWidthDetails
            // 
            this.pnlWidthDetails.AutoSize = true;
            this.pnlWidthDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlWidthDetails.Controls.Add(this.lblNoofWidthofCorridor);
            this.pnlWidthDetails.Controls.Add(this.txtNoofWidthofCorridor);
            this.pnlWidthDetails.Controls.Add(this.lblCorridorWidth);
            this.pnlWidthDetails.Controls.Add(this.cboWidthofCorridor);
            this.pnlWidthDetails.Location = new System.Drawing.Point(3, 3);
            this.pnlWidthDetails.Name = "pnlWidthDetails";
            this.pnlWidthDetails.Size = new System.Drawing.Size(621, 27);
            this.pnlWidthDetails.TabIndex = 2;
            // 
            // lblNoofWidthofCorridor
            // 
            this.lblNoofWidthofCorridor.AutoSize = true;
            this.lblNoofWidthofCorridor.BackColor = System.Drawing.Color.Transparent;
            this.lblNoofWidthofCorridor.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoofWidthofCorridor.Location = new System.Drawing.Point(3, 6);
            this.lblNoofWidthofCorridor.Name = "lblNoofWidthofCorridor";
            this.lblNoofWidthofCorridor.Size = new System.Drawing.Size(160, 14);
            this.lblNoofWidthofCorridor.TabIndex = 14;
            this.lblNoofWidthofCorridor.Text = "Number of Width of Corridor";
            // 
            // txtNoofWidthofCorridor
            // 
            this.txtNoofWidthofCorridor.Location = new System.Drawing.Point(225, 2);
            this.txtNoofWidthofCorridor.Name = "txtNoofWidthofCorridor";
            this.txtNoofWidthofCorridor.Size = new System.Drawing.Size(76, 22);
            this.txtNoofWidthofCorridor.TabIndex = 13;
            this.txtNoofWidthofCorridor.TextChanged += new System.EventHandler(this.txtNoofWidthofCorridor_TextChanged);
            this.txtNoofWidthofCorridor.Validated += new System.EventHandler(this.txtNoofWidthofCorridor_Validated);
            // 
            // lblCorridorWidth
            // 
            this.lblCorridorWidth.AutoSize = true;
            this.lblCorridorWidth.BackColor = System.Drawing.Color.Transparent;
            this.lblCorridorWidth.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorridorWidth.Location = new System.Drawing.Point(348, 6);
            this.lblCorridorWidth.Name = "lblCorridorWidth";
            this.lblCorridorWidth.Size = new System.Drawing.Size(86, 14);
            this.lblCorridorWidth.TabIndex = 11;
            this.lblCorridorWidth.Text = "Corridor Width";
            // 
            // cboWidthofCorridor
            // 
            this.cboWidthofCorridor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWidthofCorridor.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboWidthofCorridor.FormattingEnabled = true;
            this.cboWidthofCorridor.Location = new System.Drawing.Point(486, 2);
            this.cboWidthofCorridor.Name = "cboWidthofCorridor";
            this.cboWidthofCorridor.Size = new System.Drawing.Size(132, 22);
            this.cboWidthofCorridor.TabIndex = 12;
            this.cboWidthofCorridor.SelectedValueChanged += new System.EventHandler(this.cboWidthofCorridor_SelectedValueChanged);
            // 
            // gbLevelDetails
            // 
            this.gbLevelDetails.BackColor = System.Drawing.Color.Transparent;
            this.gbLevelDetails.Controls.Add(this.tblLevelDetails);
            this.gbLevelDetails.Location = new System.Drawing.Point(3, 320);
            this.gbLevelDetails.Name = "gbLevelDetails";
            this.gbLevelDetails.Size = new System.Drawing.Size(663, 121);
            this.gbLevelDetails.TabIndex = 13;
            this.gbLevelDetails.TabStop = false;
            this.gbLevelDetails.Text = "Level Details";
            // 
            // tblLevelDetails
            // 
            this.tblLevelDetails.AutoSize = true;
            this.tblLevelDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblLevelDetails.BackColor = System.Drawing.Color.Transparent;
            this.tblLevelDetails.ColumnCount = 1;
            this.tblLevelDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLevelDetails.Controls.Add(this.dgvLevelDetails, 0, 1);
            this.tblLevelDetails.Controls.Add(this.chkDifferentClearHeight, 0, 0);
            this.tblLevelDetails.Location = new System.Drawing.Point(3, 19);
            this.tblLevelDetails.Name = "tblLevelDetails";
            this.tblLevelDetails.RowCount = 2;
            this.tblLevelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLevelDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLevelDetails.Size = new System.Drawing.Size(654, 99);
            this.tblLevelDetails.TabIndex = 15;
            // 
            // dgvLevelDetails
            // 
            this.dgvLevelDetails.AllowUserToAddRows = false;
            this.dgvLevelDetails.AllowUserToDeleteRows = false;
            this.dgvLevelDetails.AllowUserToResizeColumns = false;
            this.dgvLevelDetails.AllowUserToResizeRows = false;
            this.dgvLevelDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLevelDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLevelDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvLevelDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLevelDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clLevelDes,
            this.clLevelMark,
            this.clLevelHighlight});
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLevelDetails.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvLevelDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLevelDetails.Location = new System.Drawing.Point(3, 27);
            this.dgvLevelDetails.Name = "dgvLevelDetails";
            this.dgvLevelDetails.RowHeadersVisible = false;
            this.dgvLevelDetails.Size = new System.Drawing.Size(648, 69);
            this.dgvLevelDetails.TabIndex = 2;
            this.dgvLevelDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLevelDetails_CellContentClick);
            // 
            // clLevelDes
            // 
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelDes.DefaultCellStyle = dataGridViewCellStyle23;
            this.clLevelDes.HeaderText = "Description";
            this.clLevelDes.Name = "clLevelDes";
            this.clLevelDes.ReadOnly = true;
            this.clLevelDes.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLevelDes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLevelMark
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelMark.DefaultCellStyle = dataGridViewCellStyle24;
            this.clLevelMark.HeaderText = "Mark/Unmark";
            this.clLevelMark.Name = "clLevelMark";
            this.clLevelMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clLevelHighlight
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelHighlight.DefaultCellStyle = dataGridViewCellStyle25;
            this.clLevelHighlight.HeaderText = "Highlight";
            this.clLevelHighlight.Name = "clLevelHighlight";
            this.clLevelHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLevelHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chkDifferentClearHeight
            // 
            this.chkDifferentClearHeight.AutoSize = true;
            this.chkDifferentClearHeight.Location = new System.Drawing.Point(3, 3);
            this.chkDifferentClearHeight.Name = "chkDifferentClearHeight";
            this.chkDifferentClearHeight.Size = new System.Drawing.Size(321, 18);
            this.chkDifferentClearHeight.TabIndex = 3;
            this.chkDifferentClearHeight.Text = "Corridor Clear Height is different from the Floor Height";
            this.chkDifferentClearHeight.UseVisualStyleBackColor = true;
            this.chkDifferentClearHeight.CheckedChanged += new System.EventHandler(this.chkDifferentClearHeight_CheckedChanged);
            // 
            // tblMarkCorridor
            // 
            this.tblMarkCorridor.AutoSize = true;
            this.tblMarkCorridor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblMarkCorridor.BackColor = System.Drawing.Color.Transparent;
            this.tblMarkCorridor.ColumnCount = 1;
            this.tblMarkCorridor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMarkCorridor.Controls.Add(this.pnlMarkCorridor, 0, 0);
            this.tblMarkCorridor.Controls.Add(this.flpButtons, 0, 4);
            this.tblMarkCorridor.Controls.Add(this.gbCorridorDetails, 0, 1);
            this.tblMarkCorridor.Controls.Add(this.groupBox1, 0, 2);
            this.tblMarkCorridor.Controls.Add(this.gbLevelDetails, 0, 3);
            this.tblMarkCorridor.Location = new System.Drawing.Point(12, 0);
            this.tblMarkCorridor.Name = "tblMarkCorridor";
            this.tblMarkCorridor.RowCount = 5;
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkCorridor.Size = new System.Drawing.Size(671, 491);
            this.tblMarkCorridor.TabIndex = 14;
            // 
            // pnlMarkCorridor
            // 
            this.pnlMarkCorridor.AutoSize = true;
            this.pnlMarkCorridor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlMarkCorridor.BackColor = System.Drawing.Color.Transparent;
            this.pnlMarkCorridor.Controls.Add(this.lblBuildingName);
            this.pnlMarkCorridor.Controls.Add(this.cboBuilding);
            this.pnlMarkCorridor.Controls.Add(this.lblNoofCorridor);
            this.pnlMarkCorridor.Controls.Add(this.lblFloorName);
            this.pnlMarkCorridor.Controls.Add(this.txtNoofCorridor);
            this.pnlMarkCorridor.Controls.Add(this.cboFloor);
            this.pnlMarkCorridor.Controls.Add(this.cboCorridor);
            this.pnlMarkCorridor.Controls.Add(this.lblCorridorName);
            this.pnlMarkCorridor.Location = new System.Drawing.Point(3, 3);
            this.pnlMarkCorridor.Name = "pnlMarkCorridor";
            this.pnlMarkCorridor.Size = new System.Drawing.Size(620, 53);
            this.pnlMarkCorridor.TabIndex = 15;
            // 
            // flpButtons
            // 
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.Controls.Add(this.btnHighlight);
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Location = new System.Drawing.Point(3, 447);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(657, 41);
            this.flpButtons.TabIndex = 0;
            // 
            // frmMarkPassage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(684, 505);
            this.ControlBox = false;
            this.Controls.Add(this.tblMarkCorridor);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkPassage";
            this.Text = "Passage";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkPassage_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkPassage_Load);
            this.Shown += new System.EventHandler(this.frmMarkPassage_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCorridorDetails)).EndInit();
            this.pnlNewExit.ResumeLayout(false);
            this.pnlNewExit.PerformLayout();
            this.gbCorridorDetails.ResumeLayout(false);
            this.gbCorridorDetails.PerformLayout();
            this.tblCorridorDetails.ResumeLayout(false);
            this.tblCorridorDetails.PerformLayout();
            this.pnlCorridorDetails.ResumeLayout(false);
            this.pnlCorridorDetails.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tblWidthDetails.ResumeLayout(false);
            this.tblWidthDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWidthDetails)).EndInit();
            this.pnlWidthDetails.ResumeLayout(false);
            this.pnlWidthDetails.PerformLayout();
            this.gbLevelDetails.ResumeLayout(false);
            this.gbLevelDetails.PerformLayout();
            this.tblLevelDetails.ResumeLayout(false);
            this.tblLevelDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevelDetails)).EndInit();
            this.tblMarkCorridor.ResumeLayout(false);
            this.tblMarkCorridor.PerformLayout();
            this.pnlMarkCorridor.ResumeLayout(false);
            this.pnlMarkCorridor.PerformLayout();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvCorridorDetails;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cboFloor;
        private System.Windows.Forms.Label lblFloorName;
        private System.Windows.Forms.RadioButton optNew;
        private System.Windows.Forms.Panel pnlNewExit;
        private System.Windows.Forms.RadioButton optExisting;
        private System.Windows.Forms.ComboBox cboCorridor;
        private System.Windows.Forms.Label lblCorridorName;
        private System.Windows.Forms.TextBox txtNoofCorridor;
        private System.Windows.Forms.Label lblNoofCorridor;
        private System.Windows.Forms.GroupBox gbCorridorDetails;
        private System.Windows.Forms.ComboBox cboLocation;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ComboBox cboOccupancy;
        private System.Windows.Forms.Label lblOccupancy;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblNoofWidthofCorridor;
        private System.Windows.Forms.TextBox txtNoofWidthofCorridor;
        private System.Windows.Forms.ComboBox cboWidthofCorridor;
        private System.Windows.Forms.Label lblCorridorWidth;
        private System.Windows.Forms.DataGridView dgvWidthDetails;
        private System.Windows.Forms.GroupBox gbLevelDetails;
        private System.Windows.Forms.CheckBox chkDifferentClearHeight;
        private System.Windows.Forms.DataGridView dgvLevelDetails;
        private System.Windows.Forms.TableLayoutPanel tblWidthDetails;
        private System.Windows.Forms.Panel pnlWidthDetails;
        private System.Windows.Forms.TableLayoutPanel tblLevelDetails;
        private System.Windows.Forms.TableLayoutPanel tblMarkCorridor;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private System.Windows.Forms.TableLayoutPanel tblCorridorDetails;
        private System.Windows.Forms.Panel pnlCorridorDetails;
        private System.Windows.Forms.Panel pnlMarkCorridor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelDes;
        private System.Windows.Forms.DataGridViewButtonColumn clLevelMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clWidthDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clWidthMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clWidthHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clValue;
    }
}
