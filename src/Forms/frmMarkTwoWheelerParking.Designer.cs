namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkTwoWheelerParking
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkTwoWheelerParking));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpCount = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grbParkingdetailsNormal = new System.Windows.Forms.GroupBox();
            this.dgvParkingMark = new System.Windows.Forms.DataGridView();
            this.clsdesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clsmark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clshighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpLotDetails = new System.Windows.Forms.GroupBox();
            this.dgvParkingLotMark = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrpButtons = new System.Windows.Forms.GroupBox();
            this.btnHighlightLot = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grbParkingdetails = new System.Windows.Forms.GroupBox();
            this.dgvParkingParkMarkSelection = new System.Windows.Forms.DataGridView();
            this.clsDescriptionSelection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clsMarkSelection = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clsUnmarkSelection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clsUnmarkAllSelection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clsHighlightSelection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkIsSelect = new System.Windows.Forms.CheckBox();
            this.cboLotNum = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLotNumber = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.label7 = new System.Windows.Forms.Label();
            this.cbokurbDirection = new System.Windows.Forms.ComboBox();
            this.lblkurbDirection = new System.Windows.Forms.Label();
            this.cboangle = new System.Windows.Forms.ComboBox();
            this.lblAngle = new System.Windows.Forms.Label();
            this.cboParkType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboParkLoc = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpCount.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grbParkingdetailsNormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParkingMark)).BeginInit();
            this.grpLotDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParkingLotMark)).BeginInit();
            this.GrpButtons.SuspendLayout();
            this.grbParkingdetails.SuspendLayout();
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
            this.grpCount.Controls.Add(this.cboLotNum);
            this.grpCount.Controls.Add(this.label5);
            this.grpCount.Controls.Add(this.txtLotNumber);
            this.grpCount.Controls.Add(this.label7);
            this.grpCount.Controls.Add(this.cbokurbDirection);
            this.grpCount.Controls.Add(this.lblkurbDirection);
            this.grpCount.Controls.Add(this.cboangle);
            this.grpCount.Controls.Add(this.lblAngle);
            this.grpCount.Controls.Add(this.cboParkType);
            this.grpCount.Controls.Add(this.label6);
            this.grpCount.Controls.Add(this.cboParkLoc);
            this.grpCount.Controls.Add(this.label4);
            this.grpCount.Controls.Add(this.cboBuilding);
            this.grpCount.Controls.Add(this.label1);
            this.grpCount.Location = new System.Drawing.Point(5, 10);
            this.grpCount.Name = "grpCount";
            this.grpCount.Size = new System.Drawing.Size(502, 541);
            this.grpCount.TabIndex = 38;
            this.grpCount.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.grbParkingdetailsNormal, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpLotDetails, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.GrpButtons, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.grbParkingdetails, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 95);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(488, 425);
            this.tableLayoutPanel1.TabIndex = 39;
            // 
            // grbParkingdetailsNormal
            // 
            this.grbParkingdetailsNormal.AutoSize = true;
            this.grbParkingdetailsNormal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grbParkingdetailsNormal.Controls.Add(this.dgvParkingMark);
            this.grbParkingdetailsNormal.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbParkingdetailsNormal.Location = new System.Drawing.Point(3, 101);
            this.grbParkingdetailsNormal.Name = "grbParkingdetailsNormal";
            this.grbParkingdetailsNormal.Size = new System.Drawing.Size(482, 121);
            this.grbParkingdetailsNormal.TabIndex = 54;
            this.grbParkingdetailsNormal.TabStop = false;
            this.grbParkingdetailsNormal.Text = "Parking Details";
            // 
            // dgvParkingMark
            // 
            this.dgvParkingMark.AllowUserToAddRows = false;
            this.dgvParkingMark.AllowUserToDeleteRows = false;
            this.dgvParkingMark.AllowUserToResizeColumns = false;
            this.dgvParkingMark.AllowUserToResizeRows = false;
            this.dgvParkingMark.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvParkingMark.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvParkingMark.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvParkingMark.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParkingMark.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clsdesc,
            this.clsmark,
            this.clshighlight});
            this.dgvParkingMark.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvParkingMark.Location = new System.Drawing.Point(4, 21);
            this.dgvParkingMark.Name = "dgvParkingMark";
            this.dgvParkingMark.RowHeadersVisible = false;
            this.dgvParkingMark.Size = new System.Drawing.Size(472, 79);
            this.dgvParkingMark.TabIndex = 0;
            this.dgvParkingMark.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvParkingMark_CellContentClick);
            // 
            // clsdesc
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsdesc.DefaultCellStyle = dataGridViewCellStyle2;
            this.clsdesc.HeaderText = "Description";
            this.clsdesc.Name = "clsdesc";
            this.clsdesc.ReadOnly = true;
            this.clsdesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clsmark
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsmark.DefaultCellStyle = dataGridViewCellStyle3;
            this.clsmark.HeaderText = "Mark/Unmark";
            this.clsmark.Name = "clsmark";
            // 
            // clshighlight
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clshighlight.DefaultCellStyle = dataGridViewCellStyle4;
            this.clshighlight.HeaderText = "Highlight";
            this.clshighlight.Name = "clshighlight";
            this.clshighlight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clshighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grpLotDetails
            // 
            this.grpLotDetails.AutoSize = true;
            this.grpLotDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpLotDetails.Controls.Add(this.dgvParkingLotMark);
            this.grpLotDetails.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpLotDetails.Location = new System.Drawing.Point(3, 3);
            this.grpLotDetails.Name = "grpLotDetails";
            this.grpLotDetails.Size = new System.Drawing.Size(482, 92);
            this.grpLotDetails.TabIndex = 52;
            this.grpLotDetails.TabStop = false;
            this.grpLotDetails.Text = "Lot Details";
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
            this.dgvParkingLotMark.Location = new System.Drawing.Point(3, 13);
            this.dgvParkingLotMark.Name = "dgvParkingLotMark";
            this.dgvParkingLotMark.RowHeadersVisible = false;
            this.dgvParkingLotMark.Size = new System.Drawing.Size(473, 58);
            this.dgvParkingLotMark.TabIndex = 0;
            this.dgvParkingLotMark.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvParkingLotMark_CellContentClick);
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
            // GrpButtons
            // 
            this.GrpButtons.AutoSize = true;
            this.GrpButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GrpButtons.Controls.Add(this.btnHighlightLot);
            this.GrpButtons.Controls.Add(this.btnHighlight);
            this.GrpButtons.Controls.Add(this.btnClose);
            this.GrpButtons.Location = new System.Drawing.Point(3, 355);
            this.GrpButtons.Name = "GrpButtons";
            this.GrpButtons.Size = new System.Drawing.Size(479, 67);
            this.GrpButtons.TabIndex = 59;
            this.GrpButtons.TabStop = false;
            // 
            // btnHighlightLot
            // 
            this.btnHighlightLot.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlightLot.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlightLot.BackgroundImage")));
            this.btnHighlightLot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlightLot.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlightLot.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlightLot.ForeColor = System.Drawing.Color.White;
            this.btnHighlightLot.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlightLot.Image")));
            this.btnHighlightLot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlightLot.Location = new System.Drawing.Point(56, 16);
            this.btnHighlightLot.Name = "btnHighlightLot";
            this.btnHighlightLot.Size = new System.Drawing.Size(150, 29);
            this.btnHighlightLot.TabIndex = 59;
            this.btnHighlightLot.Text = "&Highlight All Lot";
            this.btnHighlightLot.UseVisualStyleBackColor = false;
            this.btnHighlightLot.Click += new System.EventHandler(this.btnHighlightLot_Click);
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
            this.btnHighlight.Location = new System.Drawing.Point(211, 17);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(158, 29);
            this.btnHighlight.TabIndex = 57;
            this.btnHighlight.Text = "&Highlight All Park";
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
            this.btnClose.Location = new System.Drawing.Point(373, 17);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 58;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grbParkingdetails
            // 
            this.grbParkingdetails.AutoSize = true;
            this.grbParkingdetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grbParkingdetails.Controls.Add(this.dgvParkingParkMarkSelection);
            this.grbParkingdetails.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbParkingdetails.Location = new System.Drawing.Point(3, 228);
            this.grbParkingdetails.Name = "grbParkingdetails";
            this.grbParkingdetails.Size = new System.Drawing.Size(481, 121);
            this.grbParkingdetails.TabIndex = 53;
            this.grbParkingdetails.TabStop = false;
            this.grbParkingdetails.Text = "Parking Details";
            // 
            // dgvParkingParkMarkSelection
            // 
            this.dgvParkingParkMarkSelection.AllowUserToAddRows = false;
            this.dgvParkingParkMarkSelection.AllowUserToDeleteRows = false;
            this.dgvParkingParkMarkSelection.AllowUserToResizeColumns = false;
            this.dgvParkingParkMarkSelection.AllowUserToResizeRows = false;
            this.dgvParkingParkMarkSelection.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvParkingParkMarkSelection.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvParkingParkMarkSelection.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvParkingParkMarkSelection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParkingParkMarkSelection.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clsDescriptionSelection,
            this.clsMarkSelection,
            this.clsUnmarkSelection,
            this.clsUnmarkAllSelection,
            this.clsHighlightSelection});
            this.dgvParkingParkMarkSelection.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvParkingParkMarkSelection.Location = new System.Drawing.Point(3, 21);
            this.dgvParkingParkMarkSelection.Name = "dgvParkingParkMarkSelection";
            this.dgvParkingParkMarkSelection.RowHeadersVisible = false;
            this.dgvParkingParkMarkSelection.Size = new System.Drawing.Size(472, 79);
            this.dgvParkingParkMarkSelection.TabIndex = 2;
            this.dgvParkingParkMarkSelection.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvParkingParkMarkSelection_CellContentClick);
            // 
            // clsDescriptionSelection
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsDescriptionSelection.DefaultCellStyle = dataGridViewCellStyle10;
            this.clsDescriptionSelection.HeaderText = "Description";
            this.clsDescriptionSelection.Name = "clsDescriptionSelection";
            this.clsDescriptionSelection.ReadOnly = true;
            this.clsDescriptionSelection.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clsDescriptionSelection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clsMarkSelection
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsMarkSelection.DefaultCellStyle = dataGridViewCellStyle11;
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
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsHighlightSelection.DefaultCellStyle = dataGridViewCellStyle12;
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
            this.chkIsSelect.Location = new System.Drawing.Point(372, 71);
            this.chkIsSelect.Name = "chkIsSelect";
            this.chkIsSelect.Size = new System.Drawing.Size(107, 18);
            this.chkIsSelect.TabIndex = 57;
            this.chkIsSelect.Text = "Multi Selection";
            this.chkIsSelect.UseVisualStyleBackColor = true;
            this.chkIsSelect.CheckedChanged += new System.EventHandler(this.chkIsSelect_CheckedChanged);
            // 
            // cboLotNum
            // 
            this.cboLotNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLotNum.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLotNum.FormattingEnabled = true;
            this.cboLotNum.Location = new System.Drawing.Point(205, 43);
            this.cboLotNum.Name = "cboLotNum";
            this.cboLotNum.Size = new System.Drawing.Size(67, 22);
            this.cboLotNum.TabIndex = 49;
            this.cboLotNum.SelectedValueChanged += new System.EventHandler(this.cboLotNum_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(139, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 14);
            this.label5.TabIndex = 50;
            this.label5.Text = "Parking Lot";
            // 
            // txtLotNumber
            // 
            this.txtLotNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLotNumber.DecimalPrecision = 2;
            this.txtLotNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLotNumber.Location = new System.Drawing.Point(93, 44);
            this.txtLotNumber.MaxLength = 4;
            this.txtLotNumber.Name = "txtLotNumber";
            this.txtLotNumber.Size = new System.Drawing.Size(45, 22);
            this.txtLotNumber.TabIndex = 48;
            this.txtLotNumber.Validated += new System.EventHandler(this.txtLotNumber_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(4, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 14);
            this.label7.TabIndex = 47;
            this.label7.Text = "Number of Lot";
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
            this.cbokurbDirection.Location = new System.Drawing.Point(106, 68);
            this.cbokurbDirection.Name = "cbokurbDirection";
            this.cbokurbDirection.Size = new System.Drawing.Size(93, 22);
            this.cbokurbDirection.TabIndex = 46;
            this.cbokurbDirection.SelectedValueChanged += new System.EventHandler(this.cbokurbDirection_SelectedValueChanged);
            // 
            // lblkurbDirection
            // 
            this.lblkurbDirection.AutoSize = true;
            this.lblkurbDirection.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblkurbDirection.Location = new System.Drawing.Point(5, 72);
            this.lblkurbDirection.Name = "lblkurbDirection";
            this.lblkurbDirection.Size = new System.Drawing.Size(99, 14);
            this.lblkurbDirection.TabIndex = 45;
            this.lblkurbDirection.Text = "Parking Direction";
            // 
            // cboangle
            // 
            this.cboangle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboangle.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboangle.FormattingEnabled = true;
            this.cboangle.Location = new System.Drawing.Point(288, 68);
            this.cboangle.Name = "cboangle";
            this.cboangle.Size = new System.Drawing.Size(78, 22);
            this.cboangle.TabIndex = 44;
            this.cboangle.SelectedValueChanged += new System.EventHandler(this.cboAngle_SelectedValueChanged);
            // 
            // lblAngle
            // 
            this.lblAngle.AutoSize = true;
            this.lblAngle.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAngle.Location = new System.Drawing.Point(205, 73);
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Size = new System.Drawing.Size(81, 14);
            this.lblAngle.TabIndex = 43;
            this.lblAngle.Text = "Parking Angle";
            // 
            // cboParkType
            // 
            this.cboParkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParkType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboParkType.FormattingEnabled = true;
            this.cboParkType.Items.AddRange(new object[] {
            "Angular Parking",
            "Parallel Parking"});
            this.cboParkType.Location = new System.Drawing.Point(361, 44);
            this.cboParkType.Name = "cboParkType";
            this.cboParkType.Size = new System.Drawing.Size(126, 22);
            this.cboParkType.TabIndex = 42;
            this.cboParkType.SelectedValueChanged += new System.EventHandler(this.cboParkType_SelectedValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(276, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 14);
            this.label6.TabIndex = 38;
            this.label6.Text = "Parking Type";
            // 
            // cboParkLoc
            // 
            this.cboParkLoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParkLoc.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboParkLoc.FormattingEnabled = true;
            this.cboParkLoc.Location = new System.Drawing.Point(360, 20);
            this.cboParkLoc.Name = "cboParkLoc";
            this.cboParkLoc.Size = new System.Drawing.Size(126, 22);
            this.cboParkLoc.TabIndex = 41;
            this.cboParkLoc.SelectedValueChanged += new System.EventHandler(this.cboParkLoc_SelectedValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(258, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 14);
            this.label4.TabIndex = 37;
            this.label4.Text = "Parking Location";
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(93, 19);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(151, 22);
            this.cboBuilding.TabIndex = 40;
            this.cboBuilding.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 14);
            this.label1.TabIndex = 39;
            this.label1.Text = "Building Name";
            // 
            // frmMarkTwoWheelerParking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(511, 566);
            this.ControlBox = false;
            this.Controls.Add(this.grpCount);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkTwoWheelerParking";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Two Wheeler Parking Area";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkTwoWheelerParking_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkTwoWheelerParking_Load);
            this.Shown += new System.EventHandler(this.frmMarkTwoWheelerParking_Shown);
            this.grpCount.ResumeLayout(false);
            this.grpCount.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grbParkingdetailsNormal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParkingMark)).EndInit();
            this.grpLotDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParkingLotMark)).EndInit();
            this.GrpButtons.ResumeLayout(false);
            this.grbParkingdetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParkingParkMarkSelection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboLotNum;
        private UserControls.UserControls.TextBoxValidationControl txtLotNumber;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbokurbDirection;
        private System.Windows.Forms.Label lblkurbDirection;
        private System.Windows.Forms.ComboBox cboangle;
        private System.Windows.Forms.Label lblAngle;
        private System.Windows.Forms.ComboBox cboParkType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboParkLoc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip _ToolTip = new System.Windows.Forms.ToolTip();
        private System.Windows.Forms.CheckBox chkIsSelect;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox GrpButtons;
        private System.Windows.Forms.Button btnHighlightLot;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grbParkingdetails;
        private System.Windows.Forms.DataGridView dgvParkingParkMarkSelection;
        private System.Windows.Forms.DataGridView dgvParkingMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clsdesc;
        private System.Windows.Forms.DataGridViewButtonColumn clsmark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clshighlight;
        private System.Windows.Forms.GroupBox grpLotDetails;
        private System.Windows.Forms.DataGridView dgvParkingLotMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.GroupBox grbParkingdetailsNormal;
        private System.Windows.Forms.DataGridViewTextBoxColumn clsDescriptionSelection;
        private System.Windows.Forms.DataGridViewButtonColumn clsMarkSelection;
        private System.Windows.Forms.DataGridViewTextBoxColumn clsUnmarkSelection;
        private System.Windows.Forms.DataGridViewTextBoxColumn clsUnmarkAllSelection;
        private System.Windows.Forms.DataGridViewTextBoxColumn clsHighlightSelection;
    }
}
