namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkStairCase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkStairCase));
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
            this.tblMarkStaircase = new System.Windows.Forms.TableLayoutPanel();
            this.pnlFlightDetailsLine = new System.Windows.Forms.Panel();
            this.lblFlightDetails = new System.Windows.Forms.Label();
            this.lblFlightDetailsLine = new System.Windows.Forms.Label();
            this.pnlStaircaseLevelsLine = new System.Windows.Forms.Panel();
            this.lblStaircaseLevelsLine = new System.Windows.Forms.Label();
            this.lblStaircaseLevels = new System.Windows.Forms.Label();
            this.pnlIntermediateLandings = new System.Windows.Forms.Panel();
            this.lblIntermediateLandingsLine = new System.Windows.Forms.Label();
            this.lblIntermediateLandings = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblStaircaseDetailsLine = new System.Windows.Forms.Label();
            this.lblStaircaseDetails = new System.Windows.Forms.Label();
            this.pnlFlightDetails = new System.Windows.Forms.Panel();
            this.dgvFlight = new System.Windows.Forms.DataGridView();
            this.clFlightDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFlightMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clFlightHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFlightStart = new System.Windows.Forms.Panel();
            this.lblFlightName = new System.Windows.Forms.Label();
            this.cboFlightName = new System.Windows.Forms.ComboBox();
            this.pnlStaircase = new System.Windows.Forms.Panel();
            this.cboConstructionType = new System.Windows.Forms.ComboBox();
            this.lblConstructionType = new System.Windows.Forms.Label();
            this.btnAddStaircaseDetails = new System.Windows.Forms.Button();
            this.cboStairName = new System.Windows.Forms.ComboBox();
            this.lblStairName = new System.Windows.Forms.Label();
            this.cboFloor = new System.Windows.Forms.ComboBox();
            this.lblFloorName = new System.Windows.Forms.Label();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.pnlIntermediateLanding = new System.Windows.Forms.Panel();
            this.cboIntermediateLandingName = new System.Windows.Forms.ComboBox();
            this.lblIntermediateLandingName = new System.Windows.Forms.Label();
            this.dgvLandingArea = new System.Windows.Forms.DataGridView();
            this.clLandingDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLandingMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clLandingHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFloorDetails = new System.Windows.Forms.Panel();
            this.dgvStaircase = new System.Windows.Forms.DataGridView();
            this.clStaircaseDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStaircaseMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clStaircaseHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFlight = new System.Windows.Forms.Panel();
            this.pnlStaircaseLevels = new System.Windows.Forms.Panel();
            this.dgvLandingLevel = new System.Windows.Forms.DataGridView();
            this.clLevelDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLevelMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clLevelHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tblMarkStaircase.SuspendLayout();
            this.pnlFlightDetailsLine.SuspendLayout();
            this.pnlStaircaseLevelsLine.SuspendLayout();
            this.pnlIntermediateLandings.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlFlightDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFlight)).BeginInit();
            this.pnlFlightStart.SuspendLayout();
            this.pnlStaircase.SuspendLayout();
            this.pnlIntermediateLanding.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLandingArea)).BeginInit();
            this.pnlFloorDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaircase)).BeginInit();
            this.pnlStaircaseLevels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLandingLevel)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMarkStaircase
            // 
            this.tblMarkStaircase.AutoSize = true;
            this.tblMarkStaircase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblMarkStaircase.BackColor = System.Drawing.Color.Transparent;
            this.tblMarkStaircase.ColumnCount = 1;
            this.tblMarkStaircase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMarkStaircase.Controls.Add(this.pnlFlightDetailsLine, 0, 9);
            this.tblMarkStaircase.Controls.Add(this.pnlStaircaseLevelsLine, 0, 6);
            this.tblMarkStaircase.Controls.Add(this.pnlIntermediateLandings, 0, 4);
            this.tblMarkStaircase.Controls.Add(this.panel1, 0, 1);
            this.tblMarkStaircase.Controls.Add(this.pnlFlightDetails, 0, 13);
            this.tblMarkStaircase.Controls.Add(this.pnlFlightStart, 0, 10);
            this.tblMarkStaircase.Controls.Add(this.pnlStaircase, 0, 0);
            this.tblMarkStaircase.Controls.Add(this.pnlIntermediateLanding, 0, 5);
            this.tblMarkStaircase.Controls.Add(this.pnlFloorDetails, 0, 3);
            this.tblMarkStaircase.Controls.Add(this.pnlFlight, 0, 8);
            this.tblMarkStaircase.Controls.Add(this.pnlStaircaseLevels, 0, 7);
            this.tblMarkStaircase.Controls.Add(this.pnlButtons, 0, 14);
            this.tblMarkStaircase.Location = new System.Drawing.Point(2, 2);
            this.tblMarkStaircase.Name = "tblMarkStaircase";
            this.tblMarkStaircase.RowCount = 14;
            this.tblMarkStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkStaircase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblMarkStaircase.Size = new System.Drawing.Size(683, 454);
            this.tblMarkStaircase.TabIndex = 1;
            // 
            // pnlFlightDetailsLine
            // 
            this.pnlFlightDetailsLine.BackColor = System.Drawing.Color.Transparent;
            this.pnlFlightDetailsLine.Controls.Add(this.lblFlightDetails);
            this.pnlFlightDetailsLine.Controls.Add(this.lblFlightDetailsLine);
            this.pnlFlightDetailsLine.Location = new System.Drawing.Point(3, 295);
            this.pnlFlightDetailsLine.Name = "pnlFlightDetailsLine";
            this.pnlFlightDetailsLine.Size = new System.Drawing.Size(677, 10);
            this.pnlFlightDetailsLine.TabIndex = 5;
            // 
            // lblFlightDetails
            // 
            this.lblFlightDetails.AutoSize = true;
            this.lblFlightDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblFlightDetails.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlightDetails.Location = new System.Drawing.Point(3, -3);
            this.lblFlightDetails.Name = "lblFlightDetails";
            this.lblFlightDetails.Size = new System.Drawing.Size(73, 14);
            this.lblFlightDetails.TabIndex = 48;
            this.lblFlightDetails.Text = "Flight Details";
            // 
            // lblFlightDetailsLine
            // 
            this.lblFlightDetailsLine.AutoSize = true;
            this.lblFlightDetailsLine.BackColor = System.Drawing.Color.Transparent;
            this.lblFlightDetailsLine.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlightDetailsLine.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblFlightDetailsLine.Location = new System.Drawing.Point(68, -4);
            this.lblFlightDetailsLine.Name = "lblFlightDetailsLine";
            this.lblFlightDetailsLine.Size = new System.Drawing.Size(615, 14);
            this.lblFlightDetailsLine.TabIndex = 46;
            this.lblFlightDetailsLine.Text = "--------------------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // pnlStaircaseLevelsLine
            // 
            this.pnlStaircaseLevelsLine.BackColor = System.Drawing.Color.Transparent;
            this.pnlStaircaseLevelsLine.Controls.Add(this.lblStaircaseLevelsLine);
            this.pnlStaircaseLevelsLine.Controls.Add(this.lblStaircaseLevels);
            this.pnlStaircaseLevelsLine.Location = new System.Drawing.Point(3, 218);
            this.pnlStaircaseLevelsLine.Name = "pnlStaircaseLevelsLine";
            this.pnlStaircaseLevelsLine.Size = new System.Drawing.Size(677, 8);
            this.pnlStaircaseLevelsLine.TabIndex = 4;
            // 
            // lblStaircaseLevelsLine
            // 
            this.lblStaircaseLevelsLine.AutoSize = true;
            this.lblStaircaseLevelsLine.BackColor = System.Drawing.Color.Transparent;
            this.lblStaircaseLevelsLine.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStaircaseLevelsLine.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblStaircaseLevelsLine.Location = new System.Drawing.Point(88, -3);
            this.lblStaircaseLevelsLine.Name = "lblStaircaseLevelsLine";
            this.lblStaircaseLevelsLine.Size = new System.Drawing.Size(591, 14);
            this.lblStaircaseLevelsLine.TabIndex = 46;
            this.lblStaircaseLevelsLine.Text = "--------------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // lblStaircaseLevels
            // 
            this.lblStaircaseLevels.AutoSize = true;
            this.lblStaircaseLevels.BackColor = System.Drawing.Color.Transparent;
            this.lblStaircaseLevels.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStaircaseLevels.Location = new System.Drawing.Point(3, -3);
            this.lblStaircaseLevels.Name = "lblStaircaseLevels";
            this.lblStaircaseLevels.Size = new System.Drawing.Size(86, 14);
            this.lblStaircaseLevels.TabIndex = 47;
            this.lblStaircaseLevels.Text = "Staircase Levels";
            // 
            // pnlIntermediateLandings
            // 
            this.pnlIntermediateLandings.BackColor = System.Drawing.Color.Transparent;
            this.pnlIntermediateLandings.Controls.Add(this.lblIntermediateLandingsLine);
            this.pnlIntermediateLandings.Controls.Add(this.lblIntermediateLandings);
            this.pnlIntermediateLandings.Location = new System.Drawing.Point(3, 116);
            this.pnlIntermediateLandings.Name = "pnlIntermediateLandings";
            this.pnlIntermediateLandings.Size = new System.Drawing.Size(677, 10);
            this.pnlIntermediateLandings.TabIndex = 3;
            // 
            // lblIntermediateLandingsLine
            // 
            this.lblIntermediateLandingsLine.AutoSize = true;
            this.lblIntermediateLandingsLine.BackColor = System.Drawing.Color.Transparent;
            this.lblIntermediateLandingsLine.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntermediateLandingsLine.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblIntermediateLandingsLine.Location = new System.Drawing.Point(117, -3);
            this.lblIntermediateLandingsLine.Name = "lblIntermediateLandingsLine";
            this.lblIntermediateLandingsLine.Size = new System.Drawing.Size(563, 14);
            this.lblIntermediateLandingsLine.TabIndex = 46;
            this.lblIntermediateLandingsLine.Text = "-------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // lblIntermediateLandings
            // 
            this.lblIntermediateLandings.AutoSize = true;
            this.lblIntermediateLandings.BackColor = System.Drawing.Color.Transparent;
            this.lblIntermediateLandings.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntermediateLandings.Location = new System.Drawing.Point(3, -3);
            this.lblIntermediateLandings.Name = "lblIntermediateLandings";
            this.lblIntermediateLandings.Size = new System.Drawing.Size(117, 14);
            this.lblIntermediateLandings.TabIndex = 46;
            this.lblIntermediateLandings.Text = "Intermediate Landings";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lblStaircaseDetailsLine);
            this.panel1.Controls.Add(this.lblStaircaseDetails);
            this.panel1.Location = new System.Drawing.Point(3, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(677, 8);
            this.panel1.TabIndex = 2;
            // 
            // lblStaircaseDetailsLine
            // 
            this.lblStaircaseDetailsLine.AutoSize = true;
            this.lblStaircaseDetailsLine.BackColor = System.Drawing.Color.Transparent;
            this.lblStaircaseDetailsLine.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStaircaseDetailsLine.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblStaircaseDetailsLine.Location = new System.Drawing.Point(89, -4);
            this.lblStaircaseDetailsLine.Name = "lblStaircaseDetailsLine";
            this.lblStaircaseDetailsLine.Size = new System.Drawing.Size(591, 14);
            this.lblStaircaseDetailsLine.TabIndex = 46;
            this.lblStaircaseDetailsLine.Text = "--------------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // lblStaircaseDetails
            // 
            this.lblStaircaseDetails.AutoSize = true;
            this.lblStaircaseDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblStaircaseDetails.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStaircaseDetails.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStaircaseDetails.Location = new System.Drawing.Point(3, -3);
            this.lblStaircaseDetails.Name = "lblStaircaseDetails";
            this.lblStaircaseDetails.Size = new System.Drawing.Size(90, 14);
            this.lblStaircaseDetails.TabIndex = 45;
            this.lblStaircaseDetails.Text = "Staircase Details";
            // 
            // pnlFlightDetails
            // 
            this.pnlFlightDetails.AutoSize = true;
            this.pnlFlightDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlFlightDetails.Controls.Add(this.dgvFlight);
            this.pnlFlightDetails.Location = new System.Drawing.Point(3, 344);
            this.pnlFlightDetails.Name = "pnlFlightDetails";
            this.pnlFlightDetails.Size = new System.Drawing.Size(668, 72);
            this.pnlFlightDetails.TabIndex = 44;
            // 
            // dgvFlight
            // 
            this.dgvFlight.AllowUserToAddRows = false;
            this.dgvFlight.AllowUserToDeleteRows = false;
            this.dgvFlight.AllowUserToResizeColumns = false;
            this.dgvFlight.AllowUserToResizeRows = false;
            this.dgvFlight.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFlight.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFlight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFlight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFlight.ColumnHeadersVisible = false;
            this.dgvFlight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clFlightDesc,
            this.clFlightMark,
            this.clFlightHighlight});
            this.dgvFlight.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFlight.Location = new System.Drawing.Point(3, 0);
            this.dgvFlight.Name = "dgvFlight";
            this.dgvFlight.RowHeadersVisible = false;
            this.dgvFlight.Size = new System.Drawing.Size(662, 69);
            this.dgvFlight.TabIndex = 31;
            this.dgvFlight.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFlight_CellContentClick);
            // 
            // clFlightDesc
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFlightDesc.DefaultCellStyle = dataGridViewCellStyle2;
            this.clFlightDesc.HeaderText = "Description";
            this.clFlightDesc.Name = "clFlightDesc";
            this.clFlightDesc.ReadOnly = true;
            this.clFlightDesc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clFlightDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clFlightMark
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFlightMark.DefaultCellStyle = dataGridViewCellStyle3;
            this.clFlightMark.HeaderText = "Mark/Unmark";
            this.clFlightMark.Name = "clFlightMark";
            this.clFlightMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clFlightHighlight
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFlightHighlight.DefaultCellStyle = dataGridViewCellStyle4;
            this.clFlightHighlight.HeaderText = "Highlight";
            this.clFlightHighlight.Name = "clFlightHighlight";
            this.clFlightHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clFlightHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlFlightStart
            // 
            this.pnlFlightStart.AutoSize = true;
            this.pnlFlightStart.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlFlightStart.Controls.Add(this.lblFlightName);
            this.pnlFlightStart.Controls.Add(this.cboFlightName);
            this.pnlFlightStart.Location = new System.Drawing.Point(3, 311);
            this.pnlFlightStart.Name = "pnlFlightStart";
            this.pnlFlightStart.Size = new System.Drawing.Size(343, 27);
            this.pnlFlightStart.TabIndex = 42;
            // 
            // lblFlightName
            // 
            this.lblFlightName.AutoSize = true;
            this.lblFlightName.BackColor = System.Drawing.Color.Transparent;
            this.lblFlightName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlightName.Location = new System.Drawing.Point(3, 6);
            this.lblFlightName.Name = "lblFlightName";
            this.lblFlightName.Size = new System.Drawing.Size(73, 14);
            this.lblFlightName.TabIndex = 32;
            this.lblFlightName.Text = "Flight Name";
            // 
            // cboFlightName
            // 
            this.cboFlightName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFlightName.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboFlightName.FormattingEnabled = true;
            this.cboFlightName.Location = new System.Drawing.Point(170, 2);
            this.cboFlightName.Name = "cboFlightName";
            this.cboFlightName.Size = new System.Drawing.Size(170, 22);
            this.cboFlightName.TabIndex = 31;
            this.cboFlightName.SelectedValueChanged += new System.EventHandler(this.cboFlightName_SelectedValueChanged);
            // 
            // pnlStaircase
            // 
            this.pnlStaircase.AutoSize = true;
            this.pnlStaircase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlStaircase.Controls.Add(this.cboConstructionType);
            this.pnlStaircase.Controls.Add(this.lblConstructionType);
            this.pnlStaircase.Controls.Add(this.btnAddStaircaseDetails);
            this.pnlStaircase.Controls.Add(this.cboStairName);
            this.pnlStaircase.Controls.Add(this.lblStairName);
            this.pnlStaircase.Controls.Add(this.cboFloor);
            this.pnlStaircase.Controls.Add(this.lblFloorName);
            this.pnlStaircase.Controls.Add(this.lblBuildingName);
            this.pnlStaircase.Controls.Add(this.cboBuilding);
            this.pnlStaircase.Location = new System.Drawing.Point(3, 3);
            this.pnlStaircase.Name = "pnlStaircase";
            this.pnlStaircase.Size = new System.Drawing.Size(673, 53);
            this.pnlStaircase.TabIndex = 0;
            // 
            // cboConstructionType
            // 
            this.cboConstructionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConstructionType.Enabled = false;
            this.cboConstructionType.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboConstructionType.FormattingEnabled = true;
            this.cboConstructionType.Items.AddRange(new object[] {
            "New",
            "Existing"});
            this.cboConstructionType.Location = new System.Drawing.Point(377, 28);
            this.cboConstructionType.Name = "cboConstructionType";
            this.cboConstructionType.Size = new System.Drawing.Size(114, 22);
            this.cboConstructionType.TabIndex = 50;
            // 
            // lblConstructionType
            // 
            this.lblConstructionType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblConstructionType.AutoSize = true;
            this.lblConstructionType.BackColor = System.Drawing.Color.Transparent;
            this.lblConstructionType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConstructionType.Location = new System.Drawing.Point(270, 31);
            this.lblConstructionType.Name = "lblConstructionType";
            this.lblConstructionType.Size = new System.Drawing.Size(101, 14);
            this.lblConstructionType.TabIndex = 51;
            this.lblConstructionType.Text = "Construction Type";
            // 
            // btnAddStaircaseDetails
            // 
            this.btnAddStaircaseDetails.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAddStaircaseDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddStaircaseDetails.BackgroundImage")));
            this.btnAddStaircaseDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddStaircaseDetails.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddStaircaseDetails.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddStaircaseDetails.ForeColor = System.Drawing.Color.White;
            this.btnAddStaircaseDetails.Location = new System.Drawing.Point(510, 3);
            this.btnAddStaircaseDetails.Name = "btnAddStaircaseDetails";
            this.btnAddStaircaseDetails.Size = new System.Drawing.Size(160, 28);
            this.btnAddStaircaseDetails.TabIndex = 6;
            this.btnAddStaircaseDetails.Text = "Add Staircase Details";
            this.btnAddStaircaseDetails.UseVisualStyleBackColor = false;
            this.btnAddStaircaseDetails.Click += new System.EventHandler(this.btnAddStaircaseDetails_Click);
            this.btnAddStaircaseDetails.Leave += new System.EventHandler(this.btnAddStaircaseDetails_Leave);
            // 
            // cboStairName
            // 
            this.cboStairName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStairName.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboStairName.FormattingEnabled = true;
            this.cboStairName.Location = new System.Drawing.Point(377, 3);
            this.cboStairName.Name = "cboStairName";
            this.cboStairName.Size = new System.Drawing.Size(114, 22);
            this.cboStairName.TabIndex = 14;
            this.cboStairName.SelectedValueChanged += new System.EventHandler(this.cboStairName_SelectedValueChanged);
            // 
            // lblStairName
            // 
            this.lblStairName.AutoSize = true;
            this.lblStairName.BackColor = System.Drawing.Color.Transparent;
            this.lblStairName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStairName.Location = new System.Drawing.Point(270, 6);
            this.lblStairName.Name = "lblStairName";
            this.lblStairName.Size = new System.Drawing.Size(92, 14);
            this.lblStairName.TabIndex = 15;
            this.lblStairName.Text = "Staircase Name";
            // 
            // cboFloor
            // 
            this.cboFloor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloor.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboFloor.FormattingEnabled = true;
            this.cboFloor.Location = new System.Drawing.Point(97, 28);
            this.cboFloor.Name = "cboFloor";
            this.cboFloor.Size = new System.Drawing.Size(167, 22);
            this.cboFloor.TabIndex = 46;
            this.cboFloor.SelectedIndexChanged += new System.EventHandler(this.cboFloor_SelectedValueChanged);
            this.cboFloor.SelectedValueChanged += new System.EventHandler(this.cboFloor_SelectedValueChanged);
            // 
            // lblFloorName
            // 
            this.lblFloorName.AutoSize = true;
            this.lblFloorName.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorName.Location = new System.Drawing.Point(3, 31);
            this.lblFloorName.Name = "lblFloorName";
            this.lblFloorName.Size = new System.Drawing.Size(70, 14);
            this.lblFloorName.TabIndex = 47;
            this.lblFloorName.Text = "Floor Name";
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(3, 6);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(88, 14);
            this.lblBuildingName.TabIndex = 6;
            this.lblBuildingName.Text = "Building Name";
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(97, 3);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(167, 22);
            this.cboBuilding.TabIndex = 0;
            this.cboBuilding.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // pnlIntermediateLanding
            // 
            this.pnlIntermediateLanding.AutoSize = true;
            this.pnlIntermediateLanding.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlIntermediateLanding.Controls.Add(this.cboIntermediateLandingName);
            this.pnlIntermediateLanding.Controls.Add(this.lblIntermediateLandingName);
            this.pnlIntermediateLanding.Controls.Add(this.dgvLandingArea);
            this.pnlIntermediateLanding.Location = new System.Drawing.Point(3, 132);
            this.pnlIntermediateLanding.Name = "pnlIntermediateLanding";
            this.pnlIntermediateLanding.Size = new System.Drawing.Size(669, 80);
            this.pnlIntermediateLanding.TabIndex = 3;
            // 
            // cboIntermediateLandingName
            // 
            this.cboIntermediateLandingName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIntermediateLandingName.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboIntermediateLandingName.FormattingEnabled = true;
            this.cboIntermediateLandingName.Location = new System.Drawing.Point(170, 3);
            this.cboIntermediateLandingName.Name = "cboIntermediateLandingName";
            this.cboIntermediateLandingName.Size = new System.Drawing.Size(187, 22);
            this.cboIntermediateLandingName.TabIndex = 1;
            this.cboIntermediateLandingName.SelectedValueChanged += new System.EventHandler(this.cboIntermediateLandingName_SelectedValueChanged);
            // 
            // lblIntermediateLandingName
            // 
            this.lblIntermediateLandingName.AutoSize = true;
            this.lblIntermediateLandingName.BackColor = System.Drawing.Color.Transparent;
            this.lblIntermediateLandingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntermediateLandingName.Location = new System.Drawing.Point(3, 6);
            this.lblIntermediateLandingName.Name = "lblIntermediateLandingName";
            this.lblIntermediateLandingName.Size = new System.Drawing.Size(160, 14);
            this.lblIntermediateLandingName.TabIndex = 41;
            this.lblIntermediateLandingName.Text = "Intermediate Landing Name";
            // 
            // dgvLandingArea
            // 
            this.dgvLandingArea.AllowUserToAddRows = false;
            this.dgvLandingArea.AllowUserToDeleteRows = false;
            this.dgvLandingArea.AllowUserToResizeColumns = false;
            this.dgvLandingArea.AllowUserToResizeRows = false;
            this.dgvLandingArea.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLandingArea.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLandingArea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvLandingArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLandingArea.ColumnHeadersVisible = false;
            this.dgvLandingArea.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clLandingDesc,
            this.clLandingMark,
            this.clLandingHighlight});
            this.dgvLandingArea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLandingArea.Location = new System.Drawing.Point(3, 30);
            this.dgvLandingArea.Name = "dgvLandingArea";
            this.dgvLandingArea.RowHeadersVisible = false;
            this.dgvLandingArea.Size = new System.Drawing.Size(663, 47);
            this.dgvLandingArea.TabIndex = 20;
            this.dgvLandingArea.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLandingArea_CellContentClick);
            // 
            // clLandingDesc
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLandingDesc.DefaultCellStyle = dataGridViewCellStyle6;
            this.clLandingDesc.HeaderText = "Description";
            this.clLandingDesc.Name = "clLandingDesc";
            this.clLandingDesc.ReadOnly = true;
            this.clLandingDesc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLandingDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLandingMark
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLandingMark.DefaultCellStyle = dataGridViewCellStyle7;
            this.clLandingMark.HeaderText = "Mark/Unmark";
            this.clLandingMark.Name = "clLandingMark";
            this.clLandingMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clLandingHighlight
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLandingHighlight.DefaultCellStyle = dataGridViewCellStyle8;
            this.clLandingHighlight.HeaderText = "Highlight";
            this.clLandingHighlight.Name = "clLandingHighlight";
            this.clLandingHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLandingHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlFloorDetails
            // 
            this.pnlFloorDetails.AutoSize = true;
            this.pnlFloorDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlFloorDetails.Controls.Add(this.dgvStaircase);
            this.pnlFloorDetails.Location = new System.Drawing.Point(3, 76);
            this.pnlFloorDetails.Name = "pnlFloorDetails";
            this.pnlFloorDetails.Size = new System.Drawing.Size(669, 34);
            this.pnlFloorDetails.TabIndex = 2;
            // 
            // dgvStaircase
            // 
            this.dgvStaircase.AllowUserToAddRows = false;
            this.dgvStaircase.AllowUserToDeleteRows = false;
            this.dgvStaircase.AllowUserToResizeColumns = false;
            this.dgvStaircase.AllowUserToResizeRows = false;
            this.dgvStaircase.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStaircase.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStaircase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvStaircase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStaircase.ColumnHeadersVisible = false;
            this.dgvStaircase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clStaircaseDesc,
            this.clStaircaseMark,
            this.clStaircaseHighlight});
            this.dgvStaircase.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvStaircase.Location = new System.Drawing.Point(3, 6);
            this.dgvStaircase.Name = "dgvStaircase";
            this.dgvStaircase.RowHeadersVisible = false;
            this.dgvStaircase.Size = new System.Drawing.Size(663, 25);
            this.dgvStaircase.TabIndex = 21;
            this.dgvStaircase.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStaircase_CellContentClick);
            // 
            // clStaircaseDesc
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clStaircaseDesc.DefaultCellStyle = dataGridViewCellStyle10;
            this.clStaircaseDesc.HeaderText = "Description";
            this.clStaircaseDesc.Name = "clStaircaseDesc";
            this.clStaircaseDesc.ReadOnly = true;
            this.clStaircaseDesc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clStaircaseDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clStaircaseMark
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clStaircaseMark.DefaultCellStyle = dataGridViewCellStyle11;
            this.clStaircaseMark.HeaderText = "Mark/Unmark";
            this.clStaircaseMark.Name = "clStaircaseMark";
            this.clStaircaseMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clStaircaseHighlight
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clStaircaseHighlight.DefaultCellStyle = dataGridViewCellStyle12;
            this.clStaircaseHighlight.HeaderText = "Highlight";
            this.clStaircaseHighlight.Name = "clStaircaseHighlight";
            this.clStaircaseHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clStaircaseHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlFlight
            // 
            this.pnlFlight.AutoSize = true;
            this.pnlFlight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlFlight.Location = new System.Drawing.Point(3, 289);
            this.pnlFlight.Name = "pnlFlight";
            this.pnlFlight.Size = new System.Drawing.Size(0, 0);
            this.pnlFlight.TabIndex = 5;
            // 
            // pnlStaircaseLevels
            // 
            this.pnlStaircaseLevels.AutoSize = true;
            this.pnlStaircaseLevels.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlStaircaseLevels.Controls.Add(this.dgvLandingLevel);
            this.pnlStaircaseLevels.Location = new System.Drawing.Point(3, 232);
            this.pnlStaircaseLevels.Name = "pnlStaircaseLevels";
            this.pnlStaircaseLevels.Size = new System.Drawing.Size(668, 51);
            this.pnlStaircaseLevels.TabIndex = 4;
            // 
            // dgvLandingLevel
            // 
            this.dgvLandingLevel.AllowUserToAddRows = false;
            this.dgvLandingLevel.AllowUserToDeleteRows = false;
            this.dgvLandingLevel.AllowUserToResizeColumns = false;
            this.dgvLandingLevel.AllowUserToResizeRows = false;
            this.dgvLandingLevel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLandingLevel.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLandingLevel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvLandingLevel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLandingLevel.ColumnHeadersVisible = false;
            this.dgvLandingLevel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clLevelDesc,
            this.clLevelMark,
            this.clLevelHighlight});
            this.dgvLandingLevel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLandingLevel.Location = new System.Drawing.Point(3, 0);
            this.dgvLandingLevel.Name = "dgvLandingLevel";
            this.dgvLandingLevel.RowHeadersVisible = false;
            this.dgvLandingLevel.Size = new System.Drawing.Size(662, 48);
            this.dgvLandingLevel.TabIndex = 2;
            this.dgvLandingLevel.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLandingLevel_CellContentClick);
            // 
            // clLevelDesc
            // 
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelDesc.DefaultCellStyle = dataGridViewCellStyle14;
            this.clLevelDesc.HeaderText = "Description";
            this.clLevelDesc.Name = "clLevelDesc";
            this.clLevelDesc.ReadOnly = true;
            this.clLevelDesc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLevelDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLevelMark
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelMark.DefaultCellStyle = dataGridViewCellStyle15;
            this.clLevelMark.HeaderText = "Mark/Unmark";
            this.clLevelMark.Name = "clLevelMark";
            this.clLevelMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clLevelHighlight
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelHighlight.DefaultCellStyle = dataGridViewCellStyle16;
            this.clLevelHighlight.HeaderText = "Highlight";
            this.clLevelHighlight.Name = "clLevelHighlight";
            this.clLevelHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLevelHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlButtons
            // 
            this.pnlButtons.AutoSize = true;
            this.pnlButtons.Controls.Add(this.btnHighlight);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Location = new System.Drawing.Point(3, 422);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(673, 29);
            this.pnlButtons.TabIndex = 6;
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
            this.btnHighlight.Location = new System.Drawing.Point(435, 0);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 26);
            this.btnHighlight.TabIndex = 1;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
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
            this.btnClose.Location = new System.Drawing.Point(570, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 26);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMarkStairCase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(695, 469);
            this.ControlBox = false;
            this.Controls.Add(this.tblMarkStaircase);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkStairCase";
            this.Text = "Staircase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkStairCase_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkStairCase_Load);
            this.Shown += new System.EventHandler(this.frmMarkStairCase_Shown);
            this.tblMarkStaircase.ResumeLayout(false);
            this.tblMarkStaircase.PerformLayout();
            this.pnlFlightDetailsLine.ResumeLayout(false);
            this.pnlFlightDetailsLine.PerformLayout();
            this.pnlStaircaseLevelsLine.ResumeLayout(false);
            this.pnlStaircaseLevelsLine.PerformLayout();
            this.pnlIntermediateLandings.ResumeLayout(false);
            this.pnlIntermediateLandings.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlFlightDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFlight)).EndInit();
            this.pnlFlightStart.ResumeLayout(false);
            this.pnlFlightStart.PerformLayout();
            this.pnlStaircase.ResumeLayout(false);
            this.pnlStaircase.PerformLayout();
            this.pnlIntermediateLanding.ResumeLayout(false);
            this.pnlIntermediateLanding.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLandingArea)).EndInit();
            this.pnlFloorDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaircase)).EndInit();
            this.pnlStaircaseLevels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLandingLevel)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMarkStaircase;
        private System.Windows.Forms.Panel pnlStaircase;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Panel pnlIntermediateLanding;
        private System.Windows.Forms.ComboBox cboIntermediateLandingName;
        private System.Windows.Forms.Label lblIntermediateLandingName;
        private System.Windows.Forms.DataGridView dgvLandingArea;
        private System.Windows.Forms.Panel pnlFloorDetails;
        private System.Windows.Forms.DataGridView dgvStaircase;
        private System.Windows.Forms.Panel pnlFlight;
        private System.Windows.Forms.DataGridView dgvFlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStaircaseDesc;
        private System.Windows.Forms.DataGridViewButtonColumn clStaircaseMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStaircaseHighlight;
        private System.Windows.Forms.DataGridView dgvLandingLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLandingDesc;
        private System.Windows.Forms.DataGridViewButtonColumn clLandingMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLandingHighlight;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblStaircaseDetails;
        private System.Windows.Forms.Label lblIntermediateLandings;
        private System.Windows.Forms.Label lblStaircaseLevels;
        private System.Windows.Forms.Panel pnlStaircaseLevels;
        private System.Windows.Forms.Panel pnlFlightDetails;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblStaircaseDetailsLine;
        private System.Windows.Forms.Panel pnlStaircaseLevelsLine;
        private System.Windows.Forms.Label lblStaircaseLevelsLine;
        private System.Windows.Forms.Panel pnlIntermediateLandings;
        private System.Windows.Forms.Label lblIntermediateLandingsLine;
        private System.Windows.Forms.Panel pnlFlightDetailsLine;
        private System.Windows.Forms.Label lblFlightDetails;
        private System.Windows.Forms.Label lblFlightDetailsLine;
        private System.Windows.Forms.Label lblFloorName;
        private System.Windows.Forms.ComboBox cboFloor;
        private System.Windows.Forms.ComboBox cboStairName;
        private System.Windows.Forms.Label lblStairName;
        private System.Windows.Forms.Panel pnlFlightStart;
        private System.Windows.Forms.Label lblFlightName;
        private System.Windows.Forms.ComboBox cboFlightName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelDesc;
        private System.Windows.Forms.DataGridViewButtonColumn clLevelMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFlightDesc;
        private System.Windows.Forms.DataGridViewButtonColumn clFlightMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFlightHighlight;
        private System.Windows.Forms.Button btnAddStaircaseDetails;
        private System.Windows.Forms.ComboBox cboConstructionType;
        private System.Windows.Forms.Label lblConstructionType;
    }
}
