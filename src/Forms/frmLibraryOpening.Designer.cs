namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmLibraryOpening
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLibraryOpening));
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
            this.btnClose = new System.Windows.Forms.Button();
            this.txtDescription = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblWidth = new System.Windows.Forms.Label();
            this.txtName = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblName = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.dgvOpeningMarking = new System.Windows.Forms.DataGridView();
            this.clItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDrawingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtWidth = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.txtHeight = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.btnEditLibrary = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblOpeningType = new System.Windows.Forms.Label();
            this.cboOpeningType = new System.Windows.Forms.ComboBox();
            this.pnlAddOpenings = new System.Windows.Forms.Panel();
            this.lblAddOpenings = new System.Windows.Forms.Label();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.pnlOpeningsLibrary = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.dgvOpeningLibrary = new System.Windows.Forms.DataGridView();
            this.clSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clkeyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clOpeningTypes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clOpeningTypeKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDimensions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clHandleLibrary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDrawingNameLibrary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRemoveOpeningLibrary = new System.Windows.Forms.DataGridViewImageColumn();
            this.txtkeyname = new System.Windows.Forms.TextBox();
            this.tblOpeningLibrary = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpeningMarking)).BeginInit();
            this.pnlAddOpenings.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.pnlOpeningsLibrary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpeningLibrary)).BeginInit();
            this.tblOpeningLibrary.SuspendLayout();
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
            this.btnClose.Location = new System.Drawing.Point(336, 177);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(103, 29);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Location = new System.Drawing.Point(94, 106);
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(334, 22);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDescription_KeyUp);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblDescription.Location = new System.Drawing.Point(8, 110);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(69, 14);
            this.lblDescription.TabIndex = 65;
            this.lblDescription.Text = "Description";
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.BackColor = System.Drawing.Color.Transparent;
            this.lblWidth.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWidth.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblWidth.Location = new System.Drawing.Point(8, 80);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(40, 14);
            this.lblWidth.TabIndex = 67;
            this.lblWidth.Text = "Width";
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(94, 50);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(334, 22);
            this.txtName.TabIndex = 1;
            this.txtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyUp);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblName.Location = new System.Drawing.Point(8, 52);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(39, 14);
            this.lblName.TabIndex = 69;
            this.lblName.Text = "Name";
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.BackColor = System.Drawing.Color.Transparent;
            this.lblHeight.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeight.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblHeight.Location = new System.Drawing.Point(251, 80);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(43, 14);
            this.lblHeight.TabIndex = 71;
            this.lblHeight.Text = "Height";
            // 
            // dgvOpeningMarking
            // 
            this.dgvOpeningMarking.AllowUserToAddRows = false;
            this.dgvOpeningMarking.AllowUserToDeleteRows = false;
            this.dgvOpeningMarking.AllowUserToResizeColumns = false;
            this.dgvOpeningMarking.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvOpeningMarking.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOpeningMarking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvOpeningMarking.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOpeningMarking.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOpeningMarking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOpeningMarking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clItems,
            this.clMark,
            this.clHighlight,
            this.clHandle,
            this.clDrawingName});
            this.dgvOpeningMarking.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvOpeningMarking.Location = new System.Drawing.Point(3, 134);
            this.dgvOpeningMarking.Name = "dgvOpeningMarking";
            this.dgvOpeningMarking.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvOpeningMarking.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOpeningMarking.Size = new System.Drawing.Size(436, 61);
            this.dgvOpeningMarking.TabIndex = 5;
            this.dgvOpeningMarking.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOpeningMarking_CellContentClick);
            // 
            // clItems
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clItems.DefaultCellStyle = dataGridViewCellStyle4;
            this.clItems.HeaderText = "Items";
            this.clItems.Name = "clItems";
            this.clItems.ReadOnly = true;
            this.clItems.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle5;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle6;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clHandle
            // 
            this.clHandle.HeaderText = "Handle";
            this.clHandle.Name = "clHandle";
            this.clHandle.Visible = false;
            // 
            // clDrawingName
            // 
            this.clDrawingName.HeaderText = "Drawing Name";
            this.clDrawingName.Name = "clDrawingName";
            this.clDrawingName.Visible = false;
            // 
            // txtWidth
            // 
            this.txtWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWidth.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWidth.Location = new System.Drawing.Point(94, 76);
            this.txtWidth.MaxLength = 20;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(91, 22);
            this.txtWidth.TabIndex = 2;
            this.txtWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtbreadth_KeyUp);
            // 
            // txtHeight
            // 
            this.txtHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeight.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeight.Location = new System.Drawing.Point(337, 78);
            this.txtHeight.MaxLength = 20;
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(91, 22);
            this.txtHeight.TabIndex = 3;
            this.txtHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtheight_KeyUp);
            // 
            // btnEditLibrary
            // 
            this.btnEditLibrary.BackColor = System.Drawing.Color.SteelBlue;
            this.btnEditLibrary.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEditLibrary.BackgroundImage")));
            this.btnEditLibrary.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditLibrary.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditLibrary.Image = ((System.Drawing.Image)(resources.GetObject("btnEditLibrary.Image")));
            this.btnEditLibrary.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditLibrary.Location = new System.Drawing.Point(353, 3);
            this.btnEditLibrary.Name = "btnEditLibrary";
            this.btnEditLibrary.Size = new System.Drawing.Size(86, 29);
            this.btnEditLibrary.TabIndex = 7;
            this.btnEditLibrary.Text = "Cancel";
            this.btnEditLibrary.UseVisualStyleBackColor = false;
            this.btnEditLibrary.Click += new System.EventHandler(this.btnEditLibrary_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(260, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(86, 29);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAddLibrary_Click);
            // 
            // lblOpeningType
            // 
            this.lblOpeningType.AutoSize = true;
            this.lblOpeningType.BackColor = System.Drawing.Color.Transparent;
            this.lblOpeningType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningType.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOpeningType.Location = new System.Drawing.Point(8, 27);
            this.lblOpeningType.Name = "lblOpeningType";
            this.lblOpeningType.Size = new System.Drawing.Size(80, 14);
            this.lblOpeningType.TabIndex = 72;
            this.lblOpeningType.Text = "Opening Type";
            // 
            // cboOpeningType
            // 
            this.cboOpeningType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOpeningType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOpeningType.FormattingEnabled = true;
            this.cboOpeningType.Location = new System.Drawing.Point(94, 23);
            this.cboOpeningType.Name = "cboOpeningType";
            this.cboOpeningType.Size = new System.Drawing.Size(334, 22);
            this.cboOpeningType.TabIndex = 0;
            // 
            // pnlAddOpenings
            // 
            this.pnlAddOpenings.AutoSize = true;
            this.pnlAddOpenings.BackColor = System.Drawing.Color.Transparent;
            this.pnlAddOpenings.Controls.Add(this.lblAddOpenings);
            this.pnlAddOpenings.Controls.Add(this.lblOpeningType);
            this.pnlAddOpenings.Controls.Add(this.lblDescription);
            this.pnlAddOpenings.Controls.Add(this.txtDescription);
            this.pnlAddOpenings.Controls.Add(this.lblWidth);
            this.pnlAddOpenings.Controls.Add(this.lblName);
            this.pnlAddOpenings.Controls.Add(this.cboOpeningType);
            this.pnlAddOpenings.Controls.Add(this.txtName);
            this.pnlAddOpenings.Controls.Add(this.lblHeight);
            this.pnlAddOpenings.Controls.Add(this.dgvOpeningMarking);
            this.pnlAddOpenings.Controls.Add(this.txtHeight);
            this.pnlAddOpenings.Controls.Add(this.txtWidth);
            this.pnlAddOpenings.Location = new System.Drawing.Point(3, 3);
            this.pnlAddOpenings.Name = "pnlAddOpenings";
            this.pnlAddOpenings.Size = new System.Drawing.Size(442, 198);
            this.pnlAddOpenings.TabIndex = 0;
            // 
            // lblAddOpenings
            // 
            this.lblAddOpenings.AutoSize = true;
            this.lblAddOpenings.BackColor = System.Drawing.Color.Transparent;
            this.lblAddOpenings.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddOpenings.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblAddOpenings.Location = new System.Drawing.Point(8, 5);
            this.lblAddOpenings.Name = "lblAddOpenings";
            this.lblAddOpenings.Size = new System.Drawing.Size(86, 14);
            this.lblAddOpenings.TabIndex = 73;
            this.lblAddOpenings.Text = "Add Openings:";
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.Color.Transparent;
            this.pnlButton.Controls.Add(this.btnAdd);
            this.pnlButton.Controls.Add(this.btnEditLibrary);
            this.pnlButton.Location = new System.Drawing.Point(3, 207);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(445, 35);
            this.pnlButton.TabIndex = 78;
            // 
            // pnlOpeningsLibrary
            // 
            this.pnlOpeningsLibrary.AutoSize = true;
            this.pnlOpeningsLibrary.BackColor = System.Drawing.Color.Transparent;
            this.pnlOpeningsLibrary.Controls.Add(this.label8);
            this.pnlOpeningsLibrary.Controls.Add(this.btnClose);
            this.pnlOpeningsLibrary.Controls.Add(this.dgvOpeningLibrary);
            this.pnlOpeningsLibrary.Location = new System.Drawing.Point(3, 248);
            this.pnlOpeningsLibrary.Name = "pnlOpeningsLibrary";
            this.pnlOpeningsLibrary.Size = new System.Drawing.Size(442, 209);
            this.pnlOpeningsLibrary.TabIndex = 79;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label8.Location = new System.Drawing.Point(8, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 14);
            this.label8.TabIndex = 75;
            this.label8.Text = "Openings Library:";
            // 
            // dgvOpeningLibrary
            // 
            this.dgvOpeningLibrary.AllowUserToAddRows = false;
            this.dgvOpeningLibrary.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvOpeningLibrary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvOpeningLibrary.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOpeningLibrary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvOpeningLibrary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOpeningLibrary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clSlNo,
            this.clkeyname,
            this.clName,
            this.clWidth,
            this.clHeight,
            this.clDescription,
            this.clOpeningTypes,
            this.clOpeningTypeKey,
            this.clDimensions,
            this.clArea,
            this.clHandleLibrary,
            this.clDrawingNameLibrary,
            this.clRemoveOpeningLibrary});
            this.dgvOpeningLibrary.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvOpeningLibrary.Location = new System.Drawing.Point(3, 24);
            this.dgvOpeningLibrary.MultiSelect = false;
            this.dgvOpeningLibrary.Name = "dgvOpeningLibrary";
            this.dgvOpeningLibrary.RowHeadersVisible = false;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvOpeningLibrary.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvOpeningLibrary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOpeningLibrary.ShowEditingIcon = false;
            this.dgvOpeningLibrary.Size = new System.Drawing.Size(436, 148);
            this.dgvOpeningLibrary.TabIndex = 10;
            this.dgvOpeningLibrary.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOpeningLibrary_CellClick);
            this.dgvOpeningLibrary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOpeningLibrary_CellDoubleClick);
            // 
            // clSlNo
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clSlNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.clSlNo.HeaderText = "Sl No";
            this.clSlNo.Name = "clSlNo";
            this.clSlNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clSlNo.Width = 45;
            // 
            // clkeyname
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkeyname.DefaultCellStyle = dataGridViewCellStyle11;
            this.clkeyname.HeaderText = "Key Name";
            this.clkeyname.Name = "clkeyname";
            this.clkeyname.Visible = false;
            // 
            // clName
            // 
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clName.DefaultCellStyle = dataGridViewCellStyle12;
            this.clName.HeaderText = "Opening Library Name";
            this.clName.Name = "clName";
            this.clName.Width = 150;
            // 
            // clWidth
            // 
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clWidth.DefaultCellStyle = dataGridViewCellStyle13;
            this.clWidth.HeaderText = "Opening Width";
            this.clWidth.Name = "clWidth";
            this.clWidth.Visible = false;
            this.clWidth.Width = 125;
            // 
            // clHeight
            // 
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHeight.DefaultCellStyle = dataGridViewCellStyle14;
            this.clHeight.HeaderText = "Opening Height";
            this.clHeight.Name = "clHeight";
            this.clHeight.Visible = false;
            this.clHeight.Width = 120;
            // 
            // clDescription
            // 
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle15;
            this.clDescription.HeaderText = "Opening Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDescription.Visible = false;
            this.clDescription.Width = 125;
            // 
            // clOpeningTypes
            // 
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clOpeningTypes.DefaultCellStyle = dataGridViewCellStyle16;
            this.clOpeningTypes.HeaderText = "Opening Type";
            this.clOpeningTypes.Name = "clOpeningTypes";
            this.clOpeningTypes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clOpeningTypes.Visible = false;
            this.clOpeningTypes.Width = 105;
            // 
            // clOpeningTypeKey
            // 
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clOpeningTypeKey.DefaultCellStyle = dataGridViewCellStyle17;
            this.clOpeningTypeKey.HeaderText = "Opening Name";
            this.clOpeningTypeKey.Name = "clOpeningTypeKey";
            this.clOpeningTypeKey.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clOpeningTypeKey.Visible = false;
            this.clOpeningTypeKey.Width = 150;
            // 
            // clDimensions
            // 
            this.clDimensions.HeaderText = "Dimensions";
            this.clDimensions.Name = "clDimensions";
            // 
            // clArea
            // 
            this.clArea.HeaderText = "Area";
            this.clArea.Name = "clArea";
            this.clArea.Width = 75;
            // 
            // clHandleLibrary
            // 
            this.clHandleLibrary.HeaderText = "Handle";
            this.clHandleLibrary.Name = "clHandleLibrary";
            this.clHandleLibrary.Visible = false;
            // 
            // clDrawingNameLibrary
            // 
            this.clDrawingNameLibrary.HeaderText = "Drawing Name";
            this.clDrawingNameLibrary.Name = "clDrawingNameLibrary";
            this.clDrawingNameLibrary.Visible = false;
            // 
            // clRemoveOpeningLibrary
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.NullValue = null;
            this.clRemoveOpeningLibrary.DefaultCellStyle = dataGridViewCellStyle18;
            this.clRemoveOpeningLibrary.HeaderText = "Remove";
            this.clRemoveOpeningLibrary.Image = ((System.Drawing.Image)(resources.GetObject("clRemoveOpeningLibrary.Image")));
            this.clRemoveOpeningLibrary.Name = "clRemoveOpeningLibrary";
            this.clRemoveOpeningLibrary.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clRemoveOpeningLibrary.Width = 50;
            // 
            // txtkeyname
            // 
            this.txtkeyname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtkeyname.Enabled = false;
            this.txtkeyname.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtkeyname.Location = new System.Drawing.Point(555, 8);
            this.txtkeyname.MaxLength = 200;
            this.txtkeyname.Name = "txtkeyname";
            this.txtkeyname.Size = new System.Drawing.Size(54, 22);
            this.txtkeyname.TabIndex = 62;
            this.txtkeyname.Visible = false;
            // 
            // tblOpeningLibrary
            // 
            this.tblOpeningLibrary.AutoSize = true;
            this.tblOpeningLibrary.BackColor = System.Drawing.Color.Transparent;
            this.tblOpeningLibrary.ColumnCount = 1;
            this.tblOpeningLibrary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblOpeningLibrary.Controls.Add(this.pnlAddOpenings, 0, 0);
            this.tblOpeningLibrary.Controls.Add(this.pnlOpeningsLibrary, 0, 2);
            this.tblOpeningLibrary.Controls.Add(this.pnlButton, 0, 1);
            this.tblOpeningLibrary.Location = new System.Drawing.Point(3, 0);
            this.tblOpeningLibrary.Name = "tblOpeningLibrary";
            this.tblOpeningLibrary.RowCount = 3;
            this.tblOpeningLibrary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblOpeningLibrary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblOpeningLibrary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblOpeningLibrary.Size = new System.Drawing.Size(451, 461);
            this.tblOpeningLibrary.TabIndex = 80;
            // 
            // frmLibraryOpening
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(448, 444);
            this.ControlBox = false;
            this.Controls.Add(this.tblOpeningLibrary);
            this.Controls.Add(this.txtkeyname);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLibraryOpening";
            this.ShowIcon = false;
            this.Text = "Schedule of Openings";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmLibraryOpening_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpeningMarking)).EndInit();
            this.pnlAddOpenings.ResumeLayout(false);
            this.pnlAddOpenings.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.pnlOpeningsLibrary.ResumeLayout(false);
            this.pnlOpeningsLibrary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpeningLibrary)).EndInit();
            this.tblOpeningLibrary.ResumeLayout(false);
            this.tblOpeningLibrary.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblWidth;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.DataGridView dgvOpeningMarking;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtWidth;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtHeight;
        private System.Windows.Forms.Button btnEditLibrary;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblOpeningType;
        private System.Windows.Forms.ComboBox cboOpeningType;
        private System.Windows.Forms.Panel pnlAddOpenings;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Panel pnlOpeningsLibrary;
        private System.Windows.Forms.DataGridView dgvOpeningLibrary;
        private System.Windows.Forms.Label lblAddOpenings;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtkeyname;
        private System.Windows.Forms.TableLayoutPanel tblOpeningLibrary;
        private System.Windows.Forms.DataGridViewTextBoxColumn clItems;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHandle;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDrawingName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clkeyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clWidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn clOpeningTypes;
        private System.Windows.Forms.DataGridViewTextBoxColumn clOpeningTypeKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDimensions;
        private System.Windows.Forms.DataGridViewTextBoxColumn clArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHandleLibrary;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDrawingNameLibrary;
        private System.Windows.Forms.DataGridViewImageColumn clRemoveOpeningLibrary;
    }
}
