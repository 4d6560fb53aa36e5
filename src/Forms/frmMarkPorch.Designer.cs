namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkPorch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkPorch));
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
            this.btnHighlight = new System.Windows.Forms.Button();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cboPorch = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboTypeofPorch = new System.Windows.Forms.ComboBox();
            this.lblTypeofPorch = new System.Windows.Forms.Label();
            this.cboLocation = new System.Windows.Forms.ComboBox();
            this.lblDirection = new System.Windows.Forms.Label();
            this.grpHeight = new System.Windows.Forms.GroupBox();
            this.dgvHeight = new System.Windows.Forms.DataGridView();
            this.clHeightDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clHeightMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHeightHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpDimensions = new System.Windows.Forms.GroupBox();
            this.dgvDimensions = new System.Windows.Forms.DataGridView();
            this.clDimensionsDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDimensionsMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clDimensionsHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpArea = new System.Windows.Forms.GroupBox();
            this.dgvArea = new System.Windows.Forms.DataGridView();
            this.clAreaDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAreaMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clAreaHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtNumberofPorch = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.groupBox1.SuspendLayout();
            this.grpHeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHeight)).BeginInit();
            this.grpDimensions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDimensions)).BeginInit();
            this.grpArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArea)).BeginInit();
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
            this.btnHighlight.Location = new System.Drawing.Point(266, 425);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "Building Name";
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
            this.btnClose.Location = new System.Drawing.Point(400, 425);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(2, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "Number of Porch";
            // 
            // cboPorch
            // 
            this.cboPorch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPorch.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPorch.FormattingEnabled = true;
            this.cboPorch.Location = new System.Drawing.Point(133, 51);
            this.cboPorch.Name = "cboPorch";
            this.cboPorch.Size = new System.Drawing.Size(188, 22);
            this.cboPorch.TabIndex = 7;
            this.cboPorch.SelectedValueChanged += new System.EventHandler(this.cboPorch_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(2, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "Porch";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.cboTypeofPorch);
            this.groupBox1.Controls.Add(this.lblTypeofPorch);
            this.groupBox1.Controls.Add(this.cboLocation);
            this.groupBox1.Controls.Add(this.lblDirection);
            this.groupBox1.Controls.Add(this.grpHeight);
            this.groupBox1.Controls.Add(this.grpDimensions);
            this.groupBox1.Controls.Add(this.grpArea);
            this.groupBox1.Location = new System.Drawing.Point(1, 76);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(499, 345);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // cboTypeofPorch
            // 
            this.cboTypeofPorch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeofPorch.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTypeofPorch.FormattingEnabled = true;
            this.cboTypeofPorch.Items.AddRange(new object[] {
            "Cantilever Porch",
            "Simply Supported Porch"});
            this.cboTypeofPorch.Location = new System.Drawing.Point(132, 39);
            this.cboTypeofPorch.Name = "cboTypeofPorch";
            this.cboTypeofPorch.Size = new System.Drawing.Size(188, 22);
            this.cboTypeofPorch.TabIndex = 21;
            // 
            // lblTypeofPorch
            // 
            this.lblTypeofPorch.AutoSize = true;
            this.lblTypeofPorch.BackColor = System.Drawing.Color.Transparent;
            this.lblTypeofPorch.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypeofPorch.Location = new System.Drawing.Point(1, 43);
            this.lblTypeofPorch.Name = "lblTypeofPorch";
            this.lblTypeofPorch.Size = new System.Drawing.Size(77, 14);
            this.lblTypeofPorch.TabIndex = 20;
            this.lblTypeofPorch.Text = "Type of Porch";
            // 
            // cboLocation
            // 
            this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocation.FormattingEnabled = true;
            this.cboLocation.Items.AddRange(new object[] {
            "Front",
            "Left",
            "Right",
            "Rear"});
            this.cboLocation.Location = new System.Drawing.Point(132, 14);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(188, 22);
            this.cboLocation.TabIndex = 19;
            // 
            // lblDirection
            // 
            this.lblDirection.AutoSize = true;
            this.lblDirection.BackColor = System.Drawing.Color.Transparent;
            this.lblDirection.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirection.Location = new System.Drawing.Point(1, 18);
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.Size = new System.Drawing.Size(98, 14);
            this.lblDirection.TabIndex = 18;
            this.lblDirection.Text = "Location of Porch";
            // 
            // grpHeight
            // 
            this.grpHeight.BackColor = System.Drawing.Color.Transparent;
            this.grpHeight.Controls.Add(this.dgvHeight);
            this.grpHeight.Location = new System.Drawing.Point(4, 241);
            this.grpHeight.Name = "grpHeight";
            this.grpHeight.Size = new System.Drawing.Size(489, 100);
            this.grpHeight.TabIndex = 17;
            this.grpHeight.TabStop = false;
            this.grpHeight.Text = "Height";
            // 
            // dgvHeight
            // 
            this.dgvHeight.AllowUserToAddRows = false;
            this.dgvHeight.AllowUserToDeleteRows = false;
            this.dgvHeight.AllowUserToResizeColumns = false;
            this.dgvHeight.AllowUserToResizeRows = false;
            this.dgvHeight.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHeight.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHeight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHeight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHeight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clHeightDescription,
            this.clHeightMark,
            this.clHeightHighlight});
            this.dgvHeight.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvHeight.Location = new System.Drawing.Point(0, 13);
            this.dgvHeight.Name = "dgvHeight";
            this.dgvHeight.RowHeadersVisible = false;
            this.dgvHeight.Size = new System.Drawing.Size(489, 79);
            this.dgvHeight.TabIndex = 1;
            this.dgvHeight.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHeight_CellContentClick);
            // 
            // clHeightDescription
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHeightDescription.DefaultCellStyle = dataGridViewCellStyle2;
            this.clHeightDescription.HeaderText = "Description";
            this.clHeightDescription.Name = "clHeightDescription";
            this.clHeightDescription.ReadOnly = true;
            this.clHeightDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHeightDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clHeightMark
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHeightMark.DefaultCellStyle = dataGridViewCellStyle3;
            this.clHeightMark.HeaderText = "Mark/Unmark";
            this.clHeightMark.Name = "clHeightMark";
            this.clHeightMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHeightHighlight
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHeightHighlight.DefaultCellStyle = dataGridViewCellStyle4;
            this.clHeightHighlight.HeaderText = "Highlight";
            this.clHeightHighlight.Name = "clHeightHighlight";
            this.clHeightHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHeightHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grpDimensions
            // 
            this.grpDimensions.BackColor = System.Drawing.Color.Transparent;
            this.grpDimensions.Controls.Add(this.dgvDimensions);
            this.grpDimensions.Location = new System.Drawing.Point(6, 137);
            this.grpDimensions.Name = "grpDimensions";
            this.grpDimensions.Size = new System.Drawing.Size(489, 100);
            this.grpDimensions.TabIndex = 16;
            this.grpDimensions.TabStop = false;
            this.grpDimensions.Text = "Dimensions";
            // 
            // dgvDimensions
            // 
            this.dgvDimensions.AllowUserToAddRows = false;
            this.dgvDimensions.AllowUserToDeleteRows = false;
            this.dgvDimensions.AllowUserToResizeColumns = false;
            this.dgvDimensions.AllowUserToResizeRows = false;
            this.dgvDimensions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDimensions.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDimensions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDimensions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDimensions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDimensionsDescription,
            this.clDimensionsMark,
            this.clDimensionsHighlight});
            this.dgvDimensions.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDimensions.Location = new System.Drawing.Point(0, 14);
            this.dgvDimensions.Name = "dgvDimensions";
            this.dgvDimensions.RowHeadersVisible = false;
            this.dgvDimensions.Size = new System.Drawing.Size(489, 79);
            this.dgvDimensions.TabIndex = 1;
            this.dgvDimensions.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDimensions_CellContentClick);
            // 
            // clDimensionsDescription
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDimensionsDescription.DefaultCellStyle = dataGridViewCellStyle6;
            this.clDimensionsDescription.HeaderText = "Description";
            this.clDimensionsDescription.Name = "clDimensionsDescription";
            this.clDimensionsDescription.ReadOnly = true;
            this.clDimensionsDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDimensionsDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clDimensionsMark
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDimensionsMark.DefaultCellStyle = dataGridViewCellStyle7;
            this.clDimensionsMark.HeaderText = "Mark/Unmark";
            this.clDimensionsMark.Name = "clDimensionsMark";
            this.clDimensionsMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clDimensionsHighlight
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDimensionsHighlight.DefaultCellStyle = dataGridViewCellStyle8;
            this.clDimensionsHighlight.HeaderText = "Highlight";
            this.clDimensionsHighlight.Name = "clDimensionsHighlight";
            this.clDimensionsHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDimensionsHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grpArea
            // 
            this.grpArea.BackColor = System.Drawing.Color.Transparent;
            this.grpArea.Controls.Add(this.dgvArea);
            this.grpArea.Location = new System.Drawing.Point(4, 66);
            this.grpArea.Name = "grpArea";
            this.grpArea.Size = new System.Drawing.Size(491, 68);
            this.grpArea.TabIndex = 15;
            this.grpArea.TabStop = false;
            this.grpArea.Text = "Area";
            // 
            // dgvArea
            // 
            this.dgvArea.AllowUserToAddRows = false;
            this.dgvArea.AllowUserToDeleteRows = false;
            this.dgvArea.AllowUserToResizeColumns = false;
            this.dgvArea.AllowUserToResizeRows = false;
            this.dgvArea.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvArea.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvArea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvArea.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clAreaDescription,
            this.clAreaMark,
            this.clAreaHighlight});
            this.dgvArea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvArea.Location = new System.Drawing.Point(2, 13);
            this.dgvArea.Name = "dgvArea";
            this.dgvArea.RowHeadersVisible = false;
            this.dgvArea.Size = new System.Drawing.Size(489, 53);
            this.dgvArea.TabIndex = 0;
            this.dgvArea.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvArea_CellContentClick);
            // 
            // clAreaDescription
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clAreaDescription.DefaultCellStyle = dataGridViewCellStyle10;
            this.clAreaDescription.HeaderText = "Description";
            this.clAreaDescription.Name = "clAreaDescription";
            this.clAreaDescription.ReadOnly = true;
            this.clAreaDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clAreaDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clAreaMark
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clAreaMark.DefaultCellStyle = dataGridViewCellStyle11;
            this.clAreaMark.HeaderText = "Mark/Unmark";
            this.clAreaMark.Name = "clAreaMark";
            this.clAreaMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clAreaHighlight
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clAreaHighlight.DefaultCellStyle = dataGridViewCellStyle12;
            this.clAreaHighlight.HeaderText = "Highlight";
            this.clAreaHighlight.Name = "clAreaHighlight";
            this.clAreaHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clAreaHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txtNumberofPorch
            // 
            this.txtNumberofPorch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumberofPorch.DecimalPrecision = 2;
            this.txtNumberofPorch.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumberofPorch.Location = new System.Drawing.Point(133, 27);
            this.txtNumberofPorch.MaxLength = 4;
            this.txtNumberofPorch.Name = "txtNumberofPorch";
            this.txtNumberofPorch.Size = new System.Drawing.Size(188, 22);
            this.txtNumberofPorch.TabIndex = 5;
            this.txtNumberofPorch.Validated += new System.EventHandler(this.txtNumberofPorch_Validated);
            // 
            // frmMarkPorch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(502, 466);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboPorch);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNumberofPorch);
            this.Controls.Add(this.cboBuilding);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkPorch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Porch";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkPorch_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkPorch_Load);
            this.Shown += new System.EventHandler(this.frmMarkPorch_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpHeight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHeight)).EndInit();
            this.grpDimensions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDimensions)).EndInit();
            this.grpArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvArea)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClose;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtNumberofPorch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboPorch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboTypeofPorch;
        private System.Windows.Forms.Label lblTypeofPorch;
        private System.Windows.Forms.ComboBox cboLocation;
        private System.Windows.Forms.Label lblDirection;
        private System.Windows.Forms.GroupBox grpHeight;
        private System.Windows.Forms.DataGridView dgvHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHeightDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clHeightMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHeightHighlight;
        private System.Windows.Forms.GroupBox grpDimensions;
        private System.Windows.Forms.DataGridView dgvDimensions;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDimensionsDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clDimensionsMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDimensionsHighlight;
        private System.Windows.Forms.GroupBox grpArea;
        private System.Windows.Forms.DataGridView dgvArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn clAreaDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clAreaMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clAreaHighlight;
    }
}
