namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkSiteBoundary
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkSiteBoundary));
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
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.grpSides = new System.Windows.Forms.GroupBox();
            this.dgvSiteMarking = new System.Windows.Forms.DataGridView();
            this.clFaceDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clNeighbouringDtl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpSiteDimensions = new System.Windows.Forms.GroupBox();
            this.dgvDimensions = new System.Windows.Forms.DataGridView();
            this.clDimensionDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDimensionMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clDimensionHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDimensionValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpSetbackLine = new System.Windows.Forms.GroupBox();
            this.dgvSetback = new System.Windows.Forms.DataGridView();
            this.clSetbackDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSetbackMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clSetbackHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblSiteBoundary = new System.Windows.Forms.TableLayoutPanel();
            this.grpSiteBoundary = new System.Windows.Forms.GroupBox();
            this.dgvSiteBoundaryMarking = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSiteMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clSiteHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblTypeofSiteArea = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTypeofPlot = new System.Windows.Forms.Panel();
            this.cboTypeofPlot = new System.Windows.Forms.ComboBox();
            this.lblTypeofPlot = new System.Windows.Forms.Label();
            this.pnlTypeofSiteArea = new System.Windows.Forms.Panel();
            this.cboTypeofSiteArea = new System.Windows.Forms.ComboBox();
            this.lblTypeofSiteArea = new System.Windows.Forms.Label();
            this.flpPurpose = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPurposeofsurrenderinglandtoAuthority = new System.Windows.Forms.Label();
            this.cboPurposeofsurrenderinglandtoAuthority = new System.Windows.Forms.ComboBox();
            this.txtPurposeofsurrenderinglandtoAuthority = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.grpFrontage = new System.Windows.Forms.GroupBox();
            this.dgvFrontage = new System.Windows.Forms.DataGridView();
            this.clFrontageDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFrontageMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clFrontageHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFrontageValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpClose = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReNameSiteBoundary = new System.Windows.Forms.Button();
            this.grpSiteDeductions = new System.Windows.Forms.GroupBox();
            this.dgvSiteDeduction = new System.Windows.Forms.DataGridView();
            this.clSDDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSDDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSDMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clSDUnmark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSDUnMarkAll = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSDHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpSides.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiteMarking)).BeginInit();
            this.grpSiteDimensions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDimensions)).BeginInit();
            this.grpSetbackLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSetback)).BeginInit();
            this.tblSiteBoundary.SuspendLayout();
            this.grpSiteBoundary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiteBoundaryMarking)).BeginInit();
            this.tblTypeofSiteArea.SuspendLayout();
            this.pnlTypeofPlot.SuspendLayout();
            this.pnlTypeofSiteArea.SuspendLayout();
            this.flpPurpose.SuspendLayout();
            this.grpFrontage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFrontage)).BeginInit();
            this.flpClose.SuspendLayout();
            this.grpSiteDeductions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiteDeduction)).BeginInit();
            this.SuspendLayout();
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
            this.btnClose.Location = new System.Drawing.Point(525, 3);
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
            this.btnHighlight.Location = new System.Drawing.Point(390, 3);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 29);
            this.btnHighlight.TabIndex = 1;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // grpSides
            // 
            this.grpSides.BackColor = System.Drawing.Color.Transparent;
            this.grpSides.Controls.Add(this.dgvSiteMarking);
            this.grpSides.Location = new System.Drawing.Point(3, 182);
            this.grpSides.Name = "grpSides";
            this.grpSides.Size = new System.Drawing.Size(639, 152);
            this.grpSides.TabIndex = 3;
            this.grpSides.TabStop = false;
            this.grpSides.Text = "Site Boundary and Neighbouring Details";
            // 
            // dgvSiteMarking
            // 
            this.dgvSiteMarking.AllowUserToAddRows = false;
            this.dgvSiteMarking.AllowUserToDeleteRows = false;
            this.dgvSiteMarking.AllowUserToResizeColumns = false;
            this.dgvSiteMarking.AllowUserToResizeRows = false;
            this.dgvSiteMarking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSiteMarking.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSiteMarking.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSiteMarking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSiteMarking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clFaceDirection,
            this.clType,
            this.clNeighbouringDtl,
            this.clMark,
            this.clHighlight});
            this.dgvSiteMarking.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvSiteMarking.Location = new System.Drawing.Point(4, 22);
            this.dgvSiteMarking.Name = "dgvSiteMarking";
            this.dgvSiteMarking.RowHeadersVisible = false;
            this.dgvSiteMarking.Size = new System.Drawing.Size(624, 127);
            this.dgvSiteMarking.TabIndex = 1;
            this.dgvSiteMarking.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSiteMarking_CellContentClick);
            this.dgvSiteMarking.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSiteMarking_CellValueChanged);
            this.dgvSiteMarking.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvSiteMarking_CurrentCellDirtyStateChanged);
            // 
            // clFaceDirection
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFaceDirection.DefaultCellStyle = dataGridViewCellStyle2;
            this.clFaceDirection.HeaderText = "Face Direction";
            this.clFaceDirection.Name = "clFaceDirection";
            this.clFaceDirection.ReadOnly = true;
            this.clFaceDirection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clFaceDirection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clType
            // 
            this.clType.HeaderText = "Type";
            this.clType.Name = "clType";
            this.clType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // clNeighbouringDtl
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clNeighbouringDtl.DefaultCellStyle = dataGridViewCellStyle3;
            this.clNeighbouringDtl.HeaderText = "Neighbouring Details";
            this.clNeighbouringDtl.Name = "clNeighbouringDtl";
            this.clNeighbouringDtl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clNeighbouringDtl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle4;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle5;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grpSiteDimensions
            // 
            this.grpSiteDimensions.BackColor = System.Drawing.Color.Transparent;
            this.grpSiteDimensions.Controls.Add(this.dgvDimensions);
            this.grpSiteDimensions.Location = new System.Drawing.Point(3, 340);
            this.grpSiteDimensions.Name = "grpSiteDimensions";
            this.grpSiteDimensions.Size = new System.Drawing.Size(639, 93);
            this.grpSiteDimensions.TabIndex = 4;
            this.grpSiteDimensions.TabStop = false;
            this.grpSiteDimensions.Text = "Site Dimensions";
            // 
            // dgvDimensions
            // 
            this.dgvDimensions.AllowUserToAddRows = false;
            this.dgvDimensions.AllowUserToDeleteRows = false;
            this.dgvDimensions.AllowUserToResizeColumns = false;
            this.dgvDimensions.AllowUserToResizeRows = false;
            this.dgvDimensions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDimensions.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDimensions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDimensions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDimensions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDimensionDescription,
            this.clDimensionMark,
            this.clDimensionHighlight,
            this.clDimensionValue});
            this.dgvDimensions.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDimensions.Location = new System.Drawing.Point(6, 21);
            this.dgvDimensions.Name = "dgvDimensions";
            this.dgvDimensions.RowHeadersVisible = false;
            this.dgvDimensions.Size = new System.Drawing.Size(624, 68);
            this.dgvDimensions.TabIndex = 1;
            this.dgvDimensions.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDimensions_CellContentClick);
            // 
            // clDimensionDescription
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDimensionDescription.DefaultCellStyle = dataGridViewCellStyle7;
            this.clDimensionDescription.HeaderText = "Description";
            this.clDimensionDescription.Name = "clDimensionDescription";
            this.clDimensionDescription.ReadOnly = true;
            this.clDimensionDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDimensionDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clDimensionMark
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDimensionMark.DefaultCellStyle = dataGridViewCellStyle8;
            this.clDimensionMark.HeaderText = "Mark/Unmark";
            this.clDimensionMark.Name = "clDimensionMark";
            this.clDimensionMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clDimensionHighlight
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDimensionHighlight.DefaultCellStyle = dataGridViewCellStyle9;
            this.clDimensionHighlight.HeaderText = "Highlight";
            this.clDimensionHighlight.Name = "clDimensionHighlight";
            this.clDimensionHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDimensionHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clDimensionValue
            // 
            this.clDimensionValue.HeaderText = "Value";
            this.clDimensionValue.Name = "clDimensionValue";
            // 
            // grpSetbackLine
            // 
            this.grpSetbackLine.BackColor = System.Drawing.Color.Transparent;
            this.grpSetbackLine.Controls.Add(this.dgvSetback);
            this.grpSetbackLine.Location = new System.Drawing.Point(3, 439);
            this.grpSetbackLine.Name = "grpSetbackLine";
            this.grpSetbackLine.Size = new System.Drawing.Size(639, 139);
            this.grpSetbackLine.TabIndex = 5;
            this.grpSetbackLine.TabStop = false;
            this.grpSetbackLine.Text = "Setback Line ";
            // 
            // dgvSetback
            // 
            this.dgvSetback.AllowUserToAddRows = false;
            this.dgvSetback.AllowUserToDeleteRows = false;
            this.dgvSetback.AllowUserToResizeColumns = false;
            this.dgvSetback.AllowUserToResizeRows = false;
            this.dgvSetback.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSetback.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSetback.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvSetback.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSetback.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clSetbackDescription,
            this.clSetbackMark,
            this.clSetbackHighlight});
            this.dgvSetback.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvSetback.Location = new System.Drawing.Point(4, 22);
            this.dgvSetback.Name = "dgvSetback";
            this.dgvSetback.RowHeadersVisible = false;
            this.dgvSetback.Size = new System.Drawing.Size(624, 113);
            this.dgvSetback.TabIndex = 1;
            this.dgvSetback.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSetback_CellContentClick);
            // 
            // clSetbackDescription
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clSetbackDescription.DefaultCellStyle = dataGridViewCellStyle11;
            this.clSetbackDescription.HeaderText = "Direction";
            this.clSetbackDescription.Name = "clSetbackDescription";
            this.clSetbackDescription.ReadOnly = true;
            this.clSetbackDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clSetbackDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSetbackMark
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clSetbackMark.DefaultCellStyle = dataGridViewCellStyle12;
            this.clSetbackMark.HeaderText = "Mark/Unmark";
            this.clSetbackMark.Name = "clSetbackMark";
            this.clSetbackMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clSetbackHighlight
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clSetbackHighlight.DefaultCellStyle = dataGridViewCellStyle13;
            this.clSetbackHighlight.HeaderText = "Highlight";
            this.clSetbackHighlight.Name = "clSetbackHighlight";
            this.clSetbackHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clSetbackHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tblSiteBoundary
            // 
            this.tblSiteBoundary.AutoSize = true;
            this.tblSiteBoundary.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblSiteBoundary.BackColor = System.Drawing.Color.Transparent;
            this.tblSiteBoundary.ColumnCount = 1;
            this.tblSiteBoundary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSiteBoundary.Controls.Add(this.grpSiteBoundary, 0, 1);
            this.tblSiteBoundary.Controls.Add(this.tblTypeofSiteArea, 0, 0);
            this.tblSiteBoundary.Controls.Add(this.grpFrontage, 0, 5);
            this.tblSiteBoundary.Controls.Add(this.grpSetbackLine, 0, 4);
            this.tblSiteBoundary.Controls.Add(this.grpSiteDimensions, 0, 3);
            this.tblSiteBoundary.Controls.Add(this.grpSides, 0, 2);
            this.tblSiteBoundary.Controls.Add(this.flpClose, 0, 7);
            this.tblSiteBoundary.Controls.Add(this.grpSiteDeductions, 0, 6);
            this.tblSiteBoundary.Location = new System.Drawing.Point(5, -7);
            this.tblSiteBoundary.Name = "tblSiteBoundary";
            this.tblSiteBoundary.RowCount = 8;
            this.tblSiteBoundary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteBoundary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteBoundary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteBoundary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteBoundary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteBoundary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteBoundary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteBoundary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteBoundary.Size = new System.Drawing.Size(645, 867);
            this.tblSiteBoundary.TabIndex = 6;
            // 
            // grpSiteBoundary
            // 
            this.grpSiteBoundary.BackColor = System.Drawing.Color.Transparent;
            this.grpSiteBoundary.Controls.Add(this.dgvSiteBoundaryMarking);
            this.grpSiteBoundary.Location = new System.Drawing.Point(3, 111);
            this.grpSiteBoundary.Name = "grpSiteBoundary";
            this.grpSiteBoundary.Size = new System.Drawing.Size(639, 65);
            this.grpSiteBoundary.TabIndex = 10;
            this.grpSiteBoundary.TabStop = false;
            this.grpSiteBoundary.Text = "Site Area";
            // 
            // dgvSiteBoundaryMarking
            // 
            this.dgvSiteBoundaryMarking.AllowUserToAddRows = false;
            this.dgvSiteBoundaryMarking.AllowUserToDeleteRows = false;
            this.dgvSiteBoundaryMarking.AllowUserToResizeColumns = false;
            this.dgvSiteBoundaryMarking.AllowUserToResizeRows = false;
            this.dgvSiteBoundaryMarking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSiteBoundaryMarking.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSiteBoundaryMarking.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvSiteBoundaryMarking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSiteBoundaryMarking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clSiteMark,
            this.clSiteHighlight});
            this.dgvSiteBoundaryMarking.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvSiteBoundaryMarking.Location = new System.Drawing.Point(6, 18);
            this.dgvSiteBoundaryMarking.Name = "dgvSiteBoundaryMarking";
            this.dgvSiteBoundaryMarking.RowHeadersVisible = false;
            this.dgvSiteBoundaryMarking.Size = new System.Drawing.Size(624, 47);
            this.dgvSiteBoundaryMarking.TabIndex = 1;
            this.dgvSiteBoundaryMarking.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSiteBoundaryMarking_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle15;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSiteMark
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clSiteMark.DefaultCellStyle = dataGridViewCellStyle16;
            this.clSiteMark.HeaderText = "Mark/Unmark";
            this.clSiteMark.Name = "clSiteMark";
            this.clSiteMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clSiteHighlight
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clSiteHighlight.DefaultCellStyle = dataGridViewCellStyle17;
            this.clSiteHighlight.HeaderText = "Highlight";
            this.clSiteHighlight.Name = "clSiteHighlight";
            this.clSiteHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clSiteHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tblTypeofSiteArea
            // 
            this.tblTypeofSiteArea.AutoSize = true;
            this.tblTypeofSiteArea.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblTypeofSiteArea.BackColor = System.Drawing.Color.Transparent;
            this.tblTypeofSiteArea.ColumnCount = 1;
            this.tblTypeofSiteArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTypeofSiteArea.Controls.Add(this.pnlTypeofPlot, 0, 1);
            this.tblTypeofSiteArea.Controls.Add(this.pnlTypeofSiteArea, 0, 0);
            this.tblTypeofSiteArea.Controls.Add(this.flpPurpose, 0, 2);
            this.tblTypeofSiteArea.Location = new System.Drawing.Point(3, 3);
            this.tblTypeofSiteArea.Name = "tblTypeofSiteArea";
            this.tblTypeofSiteArea.RowCount = 3;
            this.tblTypeofSiteArea.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTypeofSiteArea.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTypeofSiteArea.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTypeofSiteArea.Size = new System.Drawing.Size(516, 102);
            this.tblTypeofSiteArea.TabIndex = 7;
            // 
            // pnlTypeofPlot
            // 
            this.pnlTypeofPlot.AutoSize = true;
            this.pnlTypeofPlot.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlTypeofPlot.Controls.Add(this.cboTypeofPlot);
            this.pnlTypeofPlot.Controls.Add(this.lblTypeofPlot);
            this.pnlTypeofPlot.Location = new System.Drawing.Point(3, 37);
            this.pnlTypeofPlot.Name = "pnlTypeofPlot";
            this.pnlTypeofPlot.Size = new System.Drawing.Size(510, 28);
            this.pnlTypeofPlot.TabIndex = 3;
            // 
            // cboTypeofPlot
            // 
            this.cboTypeofPlot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeofPlot.FormattingEnabled = true;
            this.cboTypeofPlot.Location = new System.Drawing.Point(241, 3);
            this.cboTypeofPlot.Name = "cboTypeofPlot";
            this.cboTypeofPlot.Size = new System.Drawing.Size(266, 22);
            this.cboTypeofPlot.TabIndex = 5;
            this.cboTypeofPlot.SelectedIndexChanged += new System.EventHandler(this.cboTypeofPlot_SelectedIndexChanged);
            // 
            // lblTypeofPlot
            // 
            this.lblTypeofPlot.AutoSize = true;
            this.lblTypeofPlot.Location = new System.Drawing.Point(3, 6);
            this.lblTypeofPlot.Name = "lblTypeofPlot";
            this.lblTypeofPlot.Size = new System.Drawing.Size(69, 14);
            this.lblTypeofPlot.TabIndex = 3;
            this.lblTypeofPlot.Text = "Type of Plot";
            // 
            // pnlTypeofSiteArea
            // 
            this.pnlTypeofSiteArea.AutoSize = true;
            this.pnlTypeofSiteArea.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlTypeofSiteArea.Controls.Add(this.cboTypeofSiteArea);
            this.pnlTypeofSiteArea.Controls.Add(this.lblTypeofSiteArea);
            this.pnlTypeofSiteArea.Location = new System.Drawing.Point(3, 3);
            this.pnlTypeofSiteArea.Name = "pnlTypeofSiteArea";
            this.pnlTypeofSiteArea.Size = new System.Drawing.Size(510, 28);
            this.pnlTypeofSiteArea.TabIndex = 1;
            // 
            // cboTypeofSiteArea
            // 
            this.cboTypeofSiteArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeofSiteArea.FormattingEnabled = true;
            this.cboTypeofSiteArea.Location = new System.Drawing.Point(241, 3);
            this.cboTypeofSiteArea.Name = "cboTypeofSiteArea";
            this.cboTypeofSiteArea.Size = new System.Drawing.Size(266, 22);
            this.cboTypeofSiteArea.TabIndex = 5;
            this.cboTypeofSiteArea.SelectedIndexChanged += new System.EventHandler(this.cboTypeofSiteArea_SelectedIndexChanged);
            // 
            // lblTypeofSiteArea
            // 
            this.lblTypeofSiteArea.AutoSize = true;
            this.lblTypeofSiteArea.Location = new System.Drawing.Point(3, 6);
            this.lblTypeofSiteArea.Name = "lblTypeofSiteArea";
            this.lblTypeofSiteArea.Size = new System.Drawing.Size(97, 14);
            this.lblTypeofSiteArea.TabIndex = 3;
            this.lblTypeofSiteArea.Text = "Type of Site Area";
            // 
            // flpPurpose
            // 
            this.flpPurpose.AutoSize = true;
            this.flpPurpose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpPurpose.Controls.Add(this.lblPurposeofsurrenderinglandtoAuthority);
            this.flpPurpose.Controls.Add(this.cboPurposeofsurrenderinglandtoAuthority);
            this.flpPurpose.Controls.Add(this.txtPurposeofsurrenderinglandtoAuthority);
            this.flpPurpose.Location = new System.Drawing.Point(3, 71);
            this.flpPurpose.Name = "flpPurpose";
            this.flpPurpose.Size = new System.Drawing.Size(510, 28);
            this.flpPurpose.TabIndex = 2;
            // 
            // lblPurposeofsurrenderinglandtoAuthority
            // 
            this.lblPurposeofsurrenderinglandtoAuthority.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblPurposeofsurrenderinglandtoAuthority.AutoSize = true;
            this.lblPurposeofsurrenderinglandtoAuthority.Location = new System.Drawing.Point(3, 0);
            this.lblPurposeofsurrenderinglandtoAuthority.Name = "lblPurposeofsurrenderinglandtoAuthority";
            this.lblPurposeofsurrenderinglandtoAuthority.Size = new System.Drawing.Size(232, 28);
            this.lblPurposeofsurrenderinglandtoAuthority.TabIndex = 4;
            this.lblPurposeofsurrenderinglandtoAuthority.Text = "Purpose of surrendering land to Authority";
            this.lblPurposeofsurrenderinglandtoAuthority.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPurposeofsurrenderinglandtoAuthority.Visible = false;
            // 
            // cboPurposeofsurrenderinglandtoAuthority
            // 
            this.cboPurposeofsurrenderinglandtoAuthority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPurposeofsurrenderinglandtoAuthority.FormattingEnabled = true;
            this.cboPurposeofsurrenderinglandtoAuthority.Location = new System.Drawing.Point(241, 3);
            this.cboPurposeofsurrenderinglandtoAuthority.Name = "cboPurposeofsurrenderinglandtoAuthority";
            this.cboPurposeofsurrenderinglandtoAuthority.Size = new System.Drawing.Size(118, 22);
            this.cboPurposeofsurrenderinglandtoAuthority.TabIndex = 6;
            this.cboPurposeofsurrenderinglandtoAuthority.Visible = false;
            this.cboPurposeofsurrenderinglandtoAuthority.SelectedIndexChanged += new System.EventHandler(this.cboPurposeofsurrenderinglandtoAuthority_SelectedIndexChanged);
            // 
            // txtPurposeofsurrenderinglandtoAuthority
            // 
            this.txtPurposeofsurrenderinglandtoAuthority.DecimalPrecision = ((short)(2));
            this.txtPurposeofsurrenderinglandtoAuthority.Location = new System.Drawing.Point(365, 3);
            this.txtPurposeofsurrenderinglandtoAuthority.Name = "txtPurposeofsurrenderinglandtoAuthority";
            this.txtPurposeofsurrenderinglandtoAuthority.Size = new System.Drawing.Size(142, 22);
            this.txtPurposeofsurrenderinglandtoAuthority.TabIndex = 7;
            this.txtPurposeofsurrenderinglandtoAuthority.Visible = false;
            // 
            // grpFrontage
            // 
            this.grpFrontage.BackColor = System.Drawing.Color.Transparent;
            this.grpFrontage.Controls.Add(this.dgvFrontage);
            this.grpFrontage.Location = new System.Drawing.Point(3, 584);
            this.grpFrontage.Name = "grpFrontage";
            this.grpFrontage.Size = new System.Drawing.Size(639, 75);
            this.grpFrontage.TabIndex = 9;
            this.grpFrontage.TabStop = false;
            this.grpFrontage.Text = "Frontage";
            // 
            // dgvFrontage
            // 
            this.dgvFrontage.AllowUserToAddRows = false;
            this.dgvFrontage.AllowUserToDeleteRows = false;
            this.dgvFrontage.AllowUserToResizeColumns = false;
            this.dgvFrontage.AllowUserToResizeRows = false;
            this.dgvFrontage.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFrontage.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFrontage.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvFrontage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFrontage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clFrontageDesc,
            this.clFrontageMark,
            this.clFrontageHighlight,
            this.clFrontageValue});
            this.dgvFrontage.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFrontage.Location = new System.Drawing.Point(6, 21);
            this.dgvFrontage.Name = "dgvFrontage";
            this.dgvFrontage.RowHeadersVisible = false;
            this.dgvFrontage.Size = new System.Drawing.Size(624, 47);
            this.dgvFrontage.TabIndex = 2;
            this.dgvFrontage.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFrontage_CellContentClick);
            // 
            // clFrontageDesc
            // 
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFrontageDesc.DefaultCellStyle = dataGridViewCellStyle19;
            this.clFrontageDesc.FillWeight = 120.5419F;
            this.clFrontageDesc.HeaderText = "Description";
            this.clFrontageDesc.Name = "clFrontageDesc";
            this.clFrontageDesc.ReadOnly = true;
            this.clFrontageDesc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clFrontageDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clFrontageMark
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFrontageMark.DefaultCellStyle = dataGridViewCellStyle20;
            this.clFrontageMark.FillWeight = 151.5409F;
            this.clFrontageMark.HeaderText = "Mark/Unmark";
            this.clFrontageMark.Name = "clFrontageMark";
            this.clFrontageMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clFrontageHighlight
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFrontageHighlight.DefaultCellStyle = dataGridViewCellStyle21;
            this.clFrontageHighlight.FillWeight = 115.7629F;
            this.clFrontageHighlight.HeaderText = "Highlight";
            this.clFrontageHighlight.Name = "clFrontageHighlight";
            this.clFrontageHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clFrontageHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clFrontageValue
            // 
            this.clFrontageValue.FillWeight = 95.28626F;
            this.clFrontageValue.HeaderText = "Value";
            this.clFrontageValue.Name = "clFrontageValue";
            this.clFrontageValue.ReadOnly = true;
            // 
            // flpClose
            // 
            this.flpClose.BackColor = System.Drawing.Color.Transparent;
            this.flpClose.Controls.Add(this.btnClose);
            this.flpClose.Controls.Add(this.btnHighlight);
            this.flpClose.Controls.Add(this.btnReNameSiteBoundary);
            this.flpClose.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpClose.Location = new System.Drawing.Point(3, 826);
            this.flpClose.Name = "flpClose";
            this.flpClose.Size = new System.Drawing.Size(628, 38);
            this.flpClose.TabIndex = 8;
            // 
            // btnReNameSiteBoundary
            // 
            this.btnReNameSiteBoundary.BackColor = System.Drawing.Color.SteelBlue;
            this.btnReNameSiteBoundary.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReNameSiteBoundary.BackgroundImage")));
            this.btnReNameSiteBoundary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReNameSiteBoundary.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReNameSiteBoundary.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReNameSiteBoundary.ForeColor = System.Drawing.Color.White;
            this.btnReNameSiteBoundary.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReNameSiteBoundary.Location = new System.Drawing.Point(214, 3);
            this.btnReNameSiteBoundary.Name = "btnReNameSiteBoundary";
            this.btnReNameSiteBoundary.Size = new System.Drawing.Size(170, 29);
            this.btnReNameSiteBoundary.TabIndex = 2;
            this.btnReNameSiteBoundary.Text = "&Rename Site Boundary";
            this.btnReNameSiteBoundary.UseVisualStyleBackColor = false;
            this.btnReNameSiteBoundary.Click += new System.EventHandler(this.btnRenameSiteBoundary_Click);
            // 
            // grpSiteDeductions
            // 
            this.grpSiteDeductions.BackColor = System.Drawing.Color.Transparent;
            this.grpSiteDeductions.Controls.Add(this.dgvSiteDeduction);
            this.grpSiteDeductions.Location = new System.Drawing.Point(3, 665);
            this.grpSiteDeductions.Name = "grpSiteDeductions";
            this.grpSiteDeductions.Size = new System.Drawing.Size(639, 155);
            this.grpSiteDeductions.TabIndex = 11;
            this.grpSiteDeductions.TabStop = false;
            this.grpSiteDeductions.Text = "Site Deductions";
            // 
            // dgvSiteDeduction
            // 
            this.dgvSiteDeduction.AllowUserToAddRows = false;
            this.dgvSiteDeduction.AllowUserToDeleteRows = false;
            this.dgvSiteDeduction.AllowUserToResizeColumns = false;
            this.dgvSiteDeduction.AllowUserToResizeRows = false;
            this.dgvSiteDeduction.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSiteDeduction.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSiteDeduction.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvSiteDeduction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSiteDeduction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clSDDescription,
            this.clSDDetails,
            this.clSDMark,
            this.clSDUnmark,
            this.clSDUnMarkAll,
            this.clSDHighlight});
            this.dgvSiteDeduction.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvSiteDeduction.Location = new System.Drawing.Point(4, 22);
            this.dgvSiteDeduction.Name = "dgvSiteDeduction";
            this.dgvSiteDeduction.RowHeadersVisible = false;
            this.dgvSiteDeduction.Size = new System.Drawing.Size(624, 127);
            this.dgvSiteDeduction.TabIndex = 1;
            this.dgvSiteDeduction.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSiteDeduction_CellContentClick);
            // 
            // clSDDescription
            // 
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clSDDescription.DefaultCellStyle = dataGridViewCellStyle23;
            this.clSDDescription.HeaderText = "Description";
            this.clSDDescription.Name = "clSDDescription";
            this.clSDDescription.ReadOnly = true;
            this.clSDDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clSDDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSDDetails
            // 
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clSDDetails.DefaultCellStyle = dataGridViewCellStyle24;
            this.clSDDetails.HeaderText = "Details";
            this.clSDDetails.Name = "clSDDetails";
            // 
            // clSDMark
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clSDMark.DefaultCellStyle = dataGridViewCellStyle25;
            this.clSDMark.HeaderText = "Mark";
            this.clSDMark.Name = "clSDMark";
            this.clSDMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clSDUnmark
            // 
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clSDUnmark.DefaultCellStyle = dataGridViewCellStyle26;
            this.clSDUnmark.HeaderText = "Unmark";
            this.clSDUnmark.Name = "clSDUnmark";
            this.clSDUnmark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clSDUnmark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSDUnMarkAll
            // 
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clSDUnMarkAll.DefaultCellStyle = dataGridViewCellStyle27;
            this.clSDUnMarkAll.HeaderText = "Unmark All";
            this.clSDUnMarkAll.Name = "clSDUnMarkAll";
            this.clSDUnMarkAll.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clSDUnMarkAll.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clSDHighlight
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clSDHighlight.DefaultCellStyle = dataGridViewCellStyle28;
            this.clSDHighlight.HeaderText = "Highlight";
            this.clSDHighlight.Name = "clSDHighlight";
            this.clSDHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clSDHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmMarkSiteBoundary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(657, 741);
            this.ControlBox = false;
            this.Controls.Add(this.tblSiteBoundary);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkSiteBoundary";
            this.Text = "Site Boundary";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkSiteBoundary_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkSiteBoundary_Load);
            this.Shown += new System.EventHandler(this.frmMarkSiteBoundary_Shown);
            this.grpSides.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiteMarking)).EndInit();
            this.grpSiteDimensions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDimensions)).EndInit();
            this.grpSetbackLine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSetback)).EndInit();
            this.tblSiteBoundary.ResumeLayout(false);
            this.tblSiteBoundary.PerformLayout();
            this.grpSiteBoundary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiteBoundaryMarking)).EndInit();
            this.tblTypeofSiteArea.ResumeLayout(false);
            this.tblTypeofSiteArea.PerformLayout();
            this.pnlTypeofPlot.ResumeLayout(false);
            this.pnlTypeofPlot.PerformLayout();
            this.pnlTypeofSiteArea.ResumeLayout(false);
            this.pnlTypeofSiteArea.PerformLayout();
            this.flpPurpose.ResumeLayout(false);
            this.flpPurpose.PerformLayout();
            this.grpFrontage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFrontage)).EndInit();
            this.flpClose.ResumeLayout(false);
            this.grpSiteDeductions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiteDeduction)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

       
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.GroupBox grpSides;
        private System.Windows.Forms.DataGridView dgvSiteMarking;        
        private System.Windows.Forms.GroupBox grpSiteDimensions;
        private System.Windows.Forms.DataGridView dgvDimensions;
        private System.Windows.Forms.GroupBox grpSetbackLine;
        private System.Windows.Forms.DataGridView dgvSetback;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSetbackDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clSetbackMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSetbackHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFaceDirection;
        private System.Windows.Forms.DataGridViewComboBoxColumn clType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNeighbouringDtl;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.TableLayoutPanel tblSiteBoundary;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDimensionDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clDimensionMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDimensionHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDimensionValue;
        private System.Windows.Forms.FlowLayoutPanel flpClose;
        
        /// <summary>
        /// Indicates whether to highlight all the details
        /// </summary>
        public bool HighLightAll { get; set; }

        /// <summary>
        /// This indicates the user selected Building Name
        /// </summary>
        public string BuildingName { get; set; }

        private System.Windows.Forms.Button btnReNameSiteBoundary;        
        private System.Windows.Forms.ComboBox cboPurposeofsurrenderinglandtoAuthority;
        private System.Windows.Forms.ComboBox cboTypeofSiteArea;
        private System.Windows.Forms.Label lblPurposeofsurrenderinglandtoAuthority;
        private System.Windows.Forms.Label lblTypeofSiteArea;
        private UserControls.UserControls.TextBoxValidationControl txtPurposeofsurrenderinglandtoAuthority;
        private System.Windows.Forms.TableLayoutPanel tblTypeofSiteArea;
        private System.Windows.Forms.Panel pnlTypeofSiteArea;
        private System.Windows.Forms.FlowLayoutPanel flpPurpose;
        private System.Windows.Forms.GroupBox grpFrontage;
        private System.Windows.Forms.DataGridView dgvFrontage;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFrontageDesc;
        private System.Windows.Forms.DataGridViewButtonColumn clFrontageMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFrontageHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFrontageValue;
        private System.Windows.Forms.Panel pnlTypeofPlot;
        private System.Windows.Forms.ComboBox cboTypeofPlot;
        private System.Windows.Forms.Label lblTypeofPlot;
        private System.Windows.Forms.GroupBox grpSiteBoundary;
        private System.Windows.Forms.DataGridView dgvSiteBoundaryMarking;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clSiteMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSiteHighlight;
        private System.Windows.Forms.GroupBox grpSiteDeductions;
        private System.Windows.Forms.DataGridView dgvSiteDeduction;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSDDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSDDetails;
        private System.Windows.Forms.DataGridViewButtonColumn clSDMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSDUnmark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSDUnMarkAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSDHighlight;
    }
}
