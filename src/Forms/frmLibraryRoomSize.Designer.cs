namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmLibraryRoomSize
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLibraryRoomSize));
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
            this.txtRoomName = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblName = new System.Windows.Forms.Label();
            this.dgvRoomSizeMarking = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblRoomType = new System.Windows.Forms.Label();
            this.cboRoomType = new System.Windows.Forms.ComboBox();
            this.pnlRoomMarking = new System.Windows.Forms.Panel();
            this.chkIsHeightDifferent = new System.Windows.Forms.CheckBox();
            this.tblRoomSizeMarking = new System.Windows.Forms.TableLayoutPanel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEditLibrary = new System.Windows.Forms.Button();
            this.tblOpenings = new System.Windows.Forms.TableLayoutPanel();
            this.dgvOpening = new System.Windows.Forms.DataGridView();
            this.clOpeningSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clOpeningType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clOpeningNameCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clOpeningName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLocationCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNumbers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDrawingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clOpeningRemove = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlOpeningButtons = new System.Windows.Forms.Panel();
            this.btnAddOpening = new System.Windows.Forms.Button();
            this.btnClearOpening = new System.Windows.Forms.Button();
            this.pnlOpenings = new System.Windows.Forms.Panel();
            this.lblOpeningType = new System.Windows.Forms.Label();
            this.lblNoOfOpenings = new System.Windows.Forms.Label();
            this.cboOpeningType = new System.Windows.Forms.ComboBox();
            this.txtNumberofOpenings = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.cboOpeningName = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblOpeningName = new System.Windows.Forms.Label();
            this.cboLocation = new System.Windows.Forms.ComboBox();
            this.dgvRoomSizeLevelMarking = new System.Windows.Forms.DataGridView();
            this.clLevelDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLevelMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clLevelHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlRoomDetailsView = new System.Windows.Forms.Panel();
            this.flpRoomSizeButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnAddRoom = new System.Windows.Forms.Button();
            this.dgvRoomSizeLibrary = new System.Windows.Forms.DataGridView();
            this.clSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRoomkey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRoomType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRoomName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRoomTypeKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clhighlightLibraryList = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clLevelDifferent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRemoveRoomLibrary = new System.Windows.Forms.DataGridViewImageColumn();
            this.txtRoomkey = new System.Windows.Forms.TextBox();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tblRoomSizeLibrary = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomSizeMarking)).BeginInit();
            this.pnlRoomMarking.SuspendLayout();
            this.tblRoomSizeMarking.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.tblOpenings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpening)).BeginInit();
            this.pnlOpeningButtons.SuspendLayout();
            this.pnlOpenings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomSizeLevelMarking)).BeginInit();
            this.pnlRoomDetailsView.SuspendLayout();
            this.flpRoomSizeButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomSizeLibrary)).BeginInit();
            this.tblRoomSizeLibrary.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtRoomName
            // 
            this.txtRoomName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomName.DecimalPrecision = 2;
            this.txtRoomName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoomName.Location = new System.Drawing.Point(363, 3);
            this.txtRoomName.MaxLength = 20;
            this.txtRoomName.Name = "txtRoomName";
            this.txtRoomName.Size = new System.Drawing.Size(212, 22);
            this.txtRoomName.TabIndex = 1;
            this.txtRoomName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyUp);
            this.txtRoomName.Leave += new System.EventHandler(this.txtRoomName_Leave);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblName.Location = new System.Drawing.Point(318, 7);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(39, 14);
            this.lblName.TabIndex = 69;
            this.lblName.Text = "Name";
            // 
            // dgvRoomSizeMarking
            // 
            this.dgvRoomSizeMarking.AllowUserToAddRows = false;
            this.dgvRoomSizeMarking.AllowUserToDeleteRows = false;
            this.dgvRoomSizeMarking.AllowUserToResizeColumns = false;
            this.dgvRoomSizeMarking.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoomSizeMarking.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRoomSizeMarking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRoomSizeMarking.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRoomSizeMarking.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRoomSizeMarking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoomSizeMarking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            this.dgvRoomSizeMarking.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRoomSizeMarking.Location = new System.Drawing.Point(3, 57);
            this.dgvRoomSizeMarking.Name = "dgvRoomSizeMarking";
            this.dgvRoomSizeMarking.ReadOnly = true;
            this.dgvRoomSizeMarking.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoomSizeMarking.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRoomSizeMarking.Size = new System.Drawing.Size(575, 92);
            this.dgvRoomSizeMarking.TabIndex = 5;
            this.dgvRoomSizeMarking.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRoomSizeMarking_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle4;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle5;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.ReadOnly = true;
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle6;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.ReadOnly = true;
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblRoomType
            // 
            this.lblRoomType.AutoSize = true;
            this.lblRoomType.BackColor = System.Drawing.Color.Transparent;
            this.lblRoomType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoomType.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblRoomType.Location = new System.Drawing.Point(8, 7);
            this.lblRoomType.Name = "lblRoomType";
            this.lblRoomType.Size = new System.Drawing.Size(65, 14);
            this.lblRoomType.TabIndex = 72;
            this.lblRoomType.Text = "Room Type";
            // 
            // cboRoomType
            // 
            this.cboRoomType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoomType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoomType.FormattingEnabled = true;
            this.cboRoomType.Location = new System.Drawing.Point(94, 3);
            this.cboRoomType.Name = "cboRoomType";
            this.cboRoomType.Size = new System.Drawing.Size(172, 22);
            this.cboRoomType.TabIndex = 0;
            // 
            // pnlRoomMarking
            // 
            this.pnlRoomMarking.AutoSize = true;
            this.pnlRoomMarking.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlRoomMarking.BackColor = System.Drawing.Color.Transparent;
            this.pnlRoomMarking.Controls.Add(this.chkIsHeightDifferent);
            this.pnlRoomMarking.Controls.Add(this.lblRoomType);
            this.pnlRoomMarking.Controls.Add(this.lblName);
            this.pnlRoomMarking.Controls.Add(this.cboRoomType);
            this.pnlRoomMarking.Controls.Add(this.txtRoomName);
            this.pnlRoomMarking.Location = new System.Drawing.Point(3, 3);
            this.pnlRoomMarking.Name = "pnlRoomMarking";
            this.pnlRoomMarking.Size = new System.Drawing.Size(578, 48);
            this.pnlRoomMarking.TabIndex = 77;
            // 
            // chkIsHeightDifferent
            // 
            this.chkIsHeightDifferent.AutoSize = true;
            this.chkIsHeightDifferent.ForeColor = System.Drawing.Color.MidnightBlue;
            this.chkIsHeightDifferent.Location = new System.Drawing.Point(11, 27);
            this.chkIsHeightDifferent.Name = "chkIsHeightDifferent";
            this.chkIsHeightDifferent.Size = new System.Drawing.Size(383, 18);
            this.chkIsHeightDifferent.TabIndex = 73;
            this.chkIsHeightDifferent.Text = "Room / Space Clear Height is different from the Floor Clear Height";
            this.chkIsHeightDifferent.UseVisualStyleBackColor = true;
            this.chkIsHeightDifferent.CheckedChanged += new System.EventHandler(this.chkIsHeightDifferent_CheckedChanged);
            // 
            // tblRoomSizeMarking
            // 
            this.tblRoomSizeMarking.AutoSize = true;
            this.tblRoomSizeMarking.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblRoomSizeMarking.ColumnCount = 1;
            this.tblRoomSizeMarking.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblRoomSizeMarking.Controls.Add(this.pnlRoomMarking, 0, 0);
            this.tblRoomSizeMarking.Controls.Add(this.pnlButtons, 0, 4);
            this.tblRoomSizeMarking.Controls.Add(this.dgvRoomSizeMarking, 0, 1);
            this.tblRoomSizeMarking.Controls.Add(this.tblOpenings, 0, 3);
            this.tblRoomSizeMarking.Controls.Add(this.dgvRoomSizeLevelMarking, 0, 2);
            this.tblRoomSizeMarking.Location = new System.Drawing.Point(3, 3);
            this.tblRoomSizeMarking.Name = "tblRoomSizeMarking";
            this.tblRoomSizeMarking.RowCount = 5;
            this.tblRoomSizeMarking.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRoomSizeMarking.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRoomSizeMarking.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRoomSizeMarking.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRoomSizeMarking.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRoomSizeMarking.Size = new System.Drawing.Size(589, 471);
            this.tblRoomSizeMarking.TabIndex = 84;
            // 
            // pnlButtons
            // 
            this.pnlButtons.AutoSize = true;
            this.pnlButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnAdd);
            this.pnlButtons.Controls.Add(this.btnEditLibrary);
            this.pnlButtons.Location = new System.Drawing.Point(3, 436);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(578, 32);
            this.pnlButtons.TabIndex = 78;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(398, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(86, 29);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAddLibrary_Click);
            // 
            // btnEditLibrary
            // 
            this.btnEditLibrary.BackColor = System.Drawing.Color.SteelBlue;
            this.btnEditLibrary.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEditLibrary.BackgroundImage")));
            this.btnEditLibrary.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditLibrary.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditLibrary.Image = ((System.Drawing.Image)(resources.GetObject("btnEditLibrary.Image")));
            this.btnEditLibrary.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditLibrary.Location = new System.Drawing.Point(489, 0);
            this.btnEditLibrary.Name = "btnEditLibrary";
            this.btnEditLibrary.Size = new System.Drawing.Size(86, 29);
            this.btnEditLibrary.TabIndex = 7;
            this.btnEditLibrary.Text = "Edit";
            this.btnEditLibrary.UseVisualStyleBackColor = false;
            this.btnEditLibrary.Click += new System.EventHandler(this.btnEditLibrary_Click);
            // 
            // tblOpenings
            // 
            this.tblOpenings.AutoSize = true;
            this.tblOpenings.ColumnCount = 1;
            this.tblOpenings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblOpenings.Controls.Add(this.dgvOpening, 0, 2);
            this.tblOpenings.Controls.Add(this.pnlOpeningButtons, 0, 1);
            this.tblOpenings.Controls.Add(this.pnlOpenings, 0, 0);
            this.tblOpenings.Location = new System.Drawing.Point(3, 229);
            this.tblOpenings.Name = "tblOpenings";
            this.tblOpenings.RowCount = 3;
            this.tblOpenings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblOpenings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblOpenings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblOpenings.Size = new System.Drawing.Size(583, 201);
            this.tblOpenings.TabIndex = 82;
            // 
            // dgvOpening
            // 
            this.dgvOpening.AllowUserToAddRows = false;
            this.dgvOpening.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvOpening.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvOpening.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOpening.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvOpening.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOpening.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clOpeningSlNo,
            this.clOpeningType,
            this.clOpeningNameCode,
            this.clOpeningName,
            this.clLocationCode,
            this.clLocation,
            this.clNumbers,
            this.clArea,
            this.ClHandle,
            this.clDrawingName,
            this.clOpeningRemove});
            this.dgvOpening.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvOpening.Location = new System.Drawing.Point(3, 105);
            this.dgvOpening.MultiSelect = false;
            this.dgvOpening.Name = "dgvOpening";
            this.dgvOpening.ReadOnly = true;
            this.dgvOpening.RowHeadersVisible = false;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvOpening.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvOpening.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOpening.ShowEditingIcon = false;
            this.dgvOpening.Size = new System.Drawing.Size(572, 93);
            this.dgvOpening.TabIndex = 80;
            this.dgvOpening.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOpening_CellClick);
            this.dgvOpening.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOpening_CellDoubleClick);
            // 
            // clOpeningSlNo
            // 
            this.clOpeningSlNo.HeaderText = "Sl No";
            this.clOpeningSlNo.MinimumWidth = 58;
            this.clOpeningSlNo.Name = "clOpeningSlNo";
            this.clOpeningSlNo.ReadOnly = true;
            this.clOpeningSlNo.Width = 58;
            // 
            // clOpeningType
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clOpeningType.DefaultCellStyle = dataGridViewCellStyle10;
            this.clOpeningType.HeaderText = "Opening Type";
            this.clOpeningType.Name = "clOpeningType";
            this.clOpeningType.ReadOnly = true;
            this.clOpeningType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clOpeningType.Visible = false;
            // 
            // clOpeningNameCode
            // 
            this.clOpeningNameCode.HeaderText = "Opening Name Code";
            this.clOpeningNameCode.Name = "clOpeningNameCode";
            this.clOpeningNameCode.ReadOnly = true;
            this.clOpeningNameCode.Visible = false;
            // 
            // clOpeningName
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clOpeningName.DefaultCellStyle = dataGridViewCellStyle11;
            this.clOpeningName.HeaderText = "Opening Name";
            this.clOpeningName.MinimumWidth = 250;
            this.clOpeningName.Name = "clOpeningName";
            this.clOpeningName.ReadOnly = true;
            this.clOpeningName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clOpeningName.Width = 250;
            // 
            // clLocationCode
            // 
            this.clLocationCode.HeaderText = "Location Code";
            this.clLocationCode.Name = "clLocationCode";
            this.clLocationCode.ReadOnly = true;
            this.clLocationCode.Visible = false;
            // 
            // clLocation
            // 
            this.clLocation.HeaderText = "Location";
            this.clLocation.Name = "clLocation";
            this.clLocation.ReadOnly = true;
            // 
            // clNumbers
            // 
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clNumbers.DefaultCellStyle = dataGridViewCellStyle12;
            this.clNumbers.HeaderText = "Numbers";
            this.clNumbers.Name = "clNumbers";
            this.clNumbers.ReadOnly = true;
            this.clNumbers.Width = 80;
            // 
            // clArea
            // 
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clArea.DefaultCellStyle = dataGridViewCellStyle13;
            this.clArea.HeaderText = "Area";
            this.clArea.Name = "clArea";
            this.clArea.ReadOnly = true;
            this.clArea.Width = 80;
            // 
            // ClHandle
            // 
            this.ClHandle.HeaderText = "Handle";
            this.ClHandle.Name = "ClHandle";
            this.ClHandle.ReadOnly = true;
            this.ClHandle.Visible = false;
            // 
            // clDrawingName
            // 
            this.clDrawingName.HeaderText = "Drawing Name";
            this.clDrawingName.Name = "clDrawingName";
            this.clDrawingName.ReadOnly = true;
            this.clDrawingName.Visible = false;
            // 
            // clOpeningRemove
            // 
            this.clOpeningRemove.HeaderText = "Remove";
            this.clOpeningRemove.Image = ((System.Drawing.Image)(resources.GetObject("clOpeningRemove.Image")));
            this.clOpeningRemove.Name = "clOpeningRemove";
            this.clOpeningRemove.ReadOnly = true;
            this.clOpeningRemove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // pnlOpeningButtons
            // 
            this.pnlOpeningButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlOpeningButtons.Controls.Add(this.btnAddOpening);
            this.pnlOpeningButtons.Controls.Add(this.btnClearOpening);
            this.pnlOpeningButtons.Location = new System.Drawing.Point(3, 66);
            this.pnlOpeningButtons.Name = "pnlOpeningButtons";
            this.pnlOpeningButtons.Size = new System.Drawing.Size(577, 33);
            this.pnlOpeningButtons.TabIndex = 79;
            // 
            // btnAddOpening
            // 
            this.btnAddOpening.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAddOpening.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddOpening.BackgroundImage")));
            this.btnAddOpening.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddOpening.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddOpening.Image = ((System.Drawing.Image)(resources.GetObject("btnAddOpening.Image")));
            this.btnAddOpening.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddOpening.Location = new System.Drawing.Point(395, 0);
            this.btnAddOpening.Name = "btnAddOpening";
            this.btnAddOpening.Size = new System.Drawing.Size(86, 29);
            this.btnAddOpening.TabIndex = 6;
            this.btnAddOpening.Text = "Add";
            this.btnAddOpening.UseVisualStyleBackColor = false;
            this.btnAddOpening.Click += new System.EventHandler(this.btnAddOpening_Click);
            // 
            // btnClearOpening
            // 
            this.btnClearOpening.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClearOpening.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearOpening.BackgroundImage")));
            this.btnClearOpening.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearOpening.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearOpening.Image = ((System.Drawing.Image)(resources.GetObject("btnClearOpening.Image")));
            this.btnClearOpening.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearOpening.Location = new System.Drawing.Point(486, 0);
            this.btnClearOpening.Name = "btnClearOpening";
            this.btnClearOpening.Size = new System.Drawing.Size(86, 29);
            this.btnClearOpening.TabIndex = 7;
            this.btnClearOpening.Text = "Clear";
            this.btnClearOpening.UseVisualStyleBackColor = false;
            this.btnClearOpening.Click += new System.EventHandler(this.btnClearOpening_Click);
            // 
            // pnlOpenings
            // 
            this.pnlOpenings.AutoSize = true;
            this.pnlOpenings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlOpenings.Controls.Add(this.lblOpeningType);
            this.pnlOpenings.Controls.Add(this.lblNoOfOpenings);
            this.pnlOpenings.Controls.Add(this.cboOpeningType);
            this.pnlOpenings.Controls.Add(this.txtNumberofOpenings);
            this.pnlOpenings.Controls.Add(this.cboOpeningName);
            this.pnlOpenings.Controls.Add(this.lblLocation);
            this.pnlOpenings.Controls.Add(this.lblOpeningName);
            this.pnlOpenings.Controls.Add(this.cboLocation);
            this.pnlOpenings.Location = new System.Drawing.Point(3, 3);
            this.pnlOpenings.Name = "pnlOpenings";
            this.pnlOpenings.Size = new System.Drawing.Size(575, 57);
            this.pnlOpenings.TabIndex = 0;
            // 
            // lblOpeningType
            // 
            this.lblOpeningType.AutoSize = true;
            this.lblOpeningType.BackColor = System.Drawing.Color.Transparent;
            this.lblOpeningType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningType.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOpeningType.Location = new System.Drawing.Point(5, 7);
            this.lblOpeningType.Name = "lblOpeningType";
            this.lblOpeningType.Size = new System.Drawing.Size(80, 14);
            this.lblOpeningType.TabIndex = 75;
            this.lblOpeningType.Text = "Opening Type";
            // 
            // lblNoOfOpenings
            // 
            this.lblNoOfOpenings.AutoSize = true;
            this.lblNoOfOpenings.BackColor = System.Drawing.Color.Transparent;
            this.lblNoOfOpenings.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoOfOpenings.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblNoOfOpenings.Location = new System.Drawing.Point(269, 36);
            this.lblNoOfOpenings.Name = "lblNoOfOpenings";
            this.lblNoOfOpenings.Size = new System.Drawing.Size(119, 14);
            this.lblNoOfOpenings.TabIndex = 81;
            this.lblNoOfOpenings.Text = "Number of Openings";
            // 
            // cboOpeningType
            // 
            this.cboOpeningType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOpeningType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOpeningType.FormattingEnabled = true;
            this.cboOpeningType.Location = new System.Drawing.Point(91, 3);
            this.cboOpeningType.Name = "cboOpeningType";
            this.cboOpeningType.Size = new System.Drawing.Size(172, 22);
            this.cboOpeningType.TabIndex = 74;
            this.cboOpeningType.SelectedIndexChanged += new System.EventHandler(this.cboOpeningType_SelectedIndexChanged);
            // 
            // txtNumberofOpenings
            // 
            this.txtNumberofOpenings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumberofOpenings.DecimalPrecision = 2;
            this.txtNumberofOpenings.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumberofOpenings.Location = new System.Drawing.Point(394, 32);
            this.txtNumberofOpenings.MaxLength = 20;
            this.txtNumberofOpenings.Name = "txtNumberofOpenings";
            this.txtNumberofOpenings.Size = new System.Drawing.Size(58, 22);
            this.txtNumberofOpenings.TabIndex = 80;
            // 
            // cboOpeningName
            // 
            this.cboOpeningName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOpeningName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOpeningName.FormattingEnabled = true;
            this.cboOpeningName.Location = new System.Drawing.Point(360, 3);
            this.cboOpeningName.Name = "cboOpeningName";
            this.cboOpeningName.Size = new System.Drawing.Size(212, 22);
            this.cboOpeningName.TabIndex = 76;
            this.cboOpeningName.SelectedIndexChanged += new System.EventHandler(this.cboOpeningName_SelectedIndexChanged);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblLocation.Location = new System.Drawing.Point(5, 34);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(52, 14);
            this.lblLocation.TabIndex = 79;
            this.lblLocation.Text = "Location";
            // 
            // lblOpeningName
            // 
            this.lblOpeningName.AutoSize = true;
            this.lblOpeningName.BackColor = System.Drawing.Color.Transparent;
            this.lblOpeningName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblOpeningName.Location = new System.Drawing.Point(269, 7);
            this.lblOpeningName.Name = "lblOpeningName";
            this.lblOpeningName.Size = new System.Drawing.Size(88, 14);
            this.lblOpeningName.TabIndex = 77;
            this.lblOpeningName.Text = "Opening Name";
            // 
            // cboLocation
            // 
            this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocation.FormattingEnabled = true;
            this.cboLocation.Location = new System.Drawing.Point(91, 31);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(172, 22);
            this.cboLocation.TabIndex = 78;
            // 
            // dgvRoomSizeLevelMarking
            // 
            this.dgvRoomSizeLevelMarking.AllowUserToAddRows = false;
            this.dgvRoomSizeLevelMarking.AllowUserToDeleteRows = false;
            this.dgvRoomSizeLevelMarking.AllowUserToResizeColumns = false;
            this.dgvRoomSizeLevelMarking.AllowUserToResizeRows = false;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoomSizeLevelMarking.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvRoomSizeLevelMarking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRoomSizeLevelMarking.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRoomSizeLevelMarking.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvRoomSizeLevelMarking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoomSizeLevelMarking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clLevelDescription,
            this.clLevelMark,
            this.clLevelHighlight});
            this.dgvRoomSizeLevelMarking.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRoomSizeLevelMarking.Location = new System.Drawing.Point(3, 155);
            this.dgvRoomSizeLevelMarking.Name = "dgvRoomSizeLevelMarking";
            this.dgvRoomSizeLevelMarking.ReadOnly = true;
            this.dgvRoomSizeLevelMarking.RowHeadersVisible = false;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoomSizeLevelMarking.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvRoomSizeLevelMarking.Size = new System.Drawing.Size(575, 68);
            this.dgvRoomSizeLevelMarking.TabIndex = 83;
            this.dgvRoomSizeLevelMarking.Visible = false;
            this.dgvRoomSizeLevelMarking.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRoomSizeLevelMarking_CellContentClick);
            // 
            // clLevelDescription
            // 
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelDescription.DefaultCellStyle = dataGridViewCellStyle17;
            this.clLevelDescription.HeaderText = "Description";
            this.clLevelDescription.Name = "clLevelDescription";
            this.clLevelDescription.ReadOnly = true;
            this.clLevelDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLevelMark
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelMark.DefaultCellStyle = dataGridViewCellStyle18;
            this.clLevelMark.HeaderText = "Mark/Unmark";
            this.clLevelMark.Name = "clLevelMark";
            this.clLevelMark.ReadOnly = true;
            this.clLevelMark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clLevelHighlight
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelHighlight.DefaultCellStyle = dataGridViewCellStyle19;
            this.clLevelHighlight.HeaderText = "Highlight";
            this.clLevelHighlight.Name = "clLevelHighlight";
            this.clLevelHighlight.ReadOnly = true;
            this.clLevelHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clLevelHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlRoomDetailsView
            // 
            this.pnlRoomDetailsView.AutoSize = true;
            this.pnlRoomDetailsView.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlRoomDetailsView.BackColor = System.Drawing.Color.Transparent;
            this.pnlRoomDetailsView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlRoomDetailsView.Controls.Add(this.flpRoomSizeButtons);
            this.pnlRoomDetailsView.Controls.Add(this.dgvRoomSizeLibrary);
            this.pnlRoomDetailsView.Location = new System.Drawing.Point(3, 480);
            this.pnlRoomDetailsView.Name = "pnlRoomDetailsView";
            this.pnlRoomDetailsView.Size = new System.Drawing.Size(584, 138);
            this.pnlRoomDetailsView.TabIndex = 79;
            // 
            // flpRoomSizeButtons
            // 
            this.flpRoomSizeButtons.Controls.Add(this.btnClose);
            this.flpRoomSizeButtons.Controls.Add(this.btnSelect);
            this.flpRoomSizeButtons.Controls.Add(this.btnAddRoom);
            this.flpRoomSizeButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpRoomSizeButtons.Location = new System.Drawing.Point(6, 101);
            this.flpRoomSizeButtons.Name = "flpRoomSizeButtons";
            this.flpRoomSizeButtons.Size = new System.Drawing.Size(575, 34);
            this.flpRoomSizeButtons.TabIndex = 16;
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
            this.btnClose.Location = new System.Drawing.Point(469, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(103, 29);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelect.BackgroundImage")));
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelect.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.ForeColor = System.Drawing.Color.White;
            this.btnSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnSelect.Image")));
            this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelect.Location = new System.Drawing.Point(360, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(103, 29);
            this.btnSelect.TabIndex = 14;
            this.btnSelect.Text = "&Select";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnAddRoom
            // 
            this.btnAddRoom.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAddRoom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddRoom.BackgroundImage")));
            this.btnAddRoom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddRoom.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddRoom.ForeColor = System.Drawing.Color.White;
            this.btnAddRoom.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRoom.Image")));
            this.btnAddRoom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddRoom.Location = new System.Drawing.Point(241, 3);
            this.btnAddRoom.Name = "btnAddRoom";
            this.btnAddRoom.Size = new System.Drawing.Size(113, 29);
            this.btnAddRoom.TabIndex = 15;
            this.btnAddRoom.Text = "&Add Room";
            this.btnAddRoom.UseVisualStyleBackColor = false;
            this.btnAddRoom.Click += new System.EventHandler(this.btnAddRoom_Click);
            // 
            // dgvRoomSizeLibrary
            // 
            this.dgvRoomSizeLibrary.AllowUserToAddRows = false;
            this.dgvRoomSizeLibrary.AllowUserToResizeRows = false;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoomSizeLibrary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvRoomSizeLibrary.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRoomSizeLibrary.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvRoomSizeLibrary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoomSizeLibrary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clSlNo,
            this.clRoomkey,
            this.clRoomType,
            this.clRoomName,
            this.clRoomTypeKey,
            this.clhighlightLibraryList,
            this.clLevelDifferent,
            this.clRemoveRoomLibrary});
            this.dgvRoomSizeLibrary.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRoomSizeLibrary.Location = new System.Drawing.Point(6, 3);
            this.dgvRoomSizeLibrary.MultiSelect = false;
            this.dgvRoomSizeLibrary.Name = "dgvRoomSizeLibrary";
            this.dgvRoomSizeLibrary.ReadOnly = true;
            this.dgvRoomSizeLibrary.RowHeadersVisible = false;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoomSizeLibrary.RowsDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvRoomSizeLibrary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRoomSizeLibrary.ShowEditingIcon = false;
            this.dgvRoomSizeLibrary.Size = new System.Drawing.Size(572, 94);
            this.dgvRoomSizeLibrary.TabIndex = 10;
            this.dgvRoomSizeLibrary.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRoomSizeLibrary_CellClick);
            this.dgvRoomSizeLibrary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRoomSizeLibrary_CellDoubleClick);
            // 
            // clSlNo
            // 
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clSlNo.DefaultCellStyle = dataGridViewCellStyle23;
            this.clSlNo.HeaderText = "Sl No";
            this.clSlNo.Name = "clSlNo";
            this.clSlNo.ReadOnly = true;
            this.clSlNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clSlNo.Width = 40;
            // 
            // clRoomkey
            // 
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clRoomkey.DefaultCellStyle = dataGridViewCellStyle24;
            this.clRoomkey.HeaderText = "Key Name";
            this.clRoomkey.Name = "clRoomkey";
            this.clRoomkey.ReadOnly = true;
            this.clRoomkey.Visible = false;
            // 
            // clRoomType
            // 
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clRoomType.DefaultCellStyle = dataGridViewCellStyle25;
            this.clRoomType.HeaderText = "Room Type";
            this.clRoomType.Name = "clRoomType";
            this.clRoomType.ReadOnly = true;
            this.clRoomType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clRoomType.Width = 160;
            // 
            // clRoomName
            // 
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clRoomName.DefaultCellStyle = dataGridViewCellStyle26;
            this.clRoomName.HeaderText = "Room Name";
            this.clRoomName.Name = "clRoomName";
            this.clRoomName.ReadOnly = true;
            this.clRoomName.Width = 155;
            // 
            // clRoomTypeKey
            // 
            this.clRoomTypeKey.HeaderText = "Room Type Key";
            this.clRoomTypeKey.Name = "clRoomTypeKey";
            this.clRoomTypeKey.ReadOnly = true;
            this.clRoomTypeKey.Visible = false;
            // 
            // clhighlightLibraryList
            // 
            this.clhighlightLibraryList.HeaderText = "Highlight";
            this.clhighlightLibraryList.Name = "clhighlightLibraryList";
            this.clhighlightLibraryList.ReadOnly = true;
            this.clhighlightLibraryList.Width = 105;
            // 
            // clLevelDifferent
            // 
            this.clLevelDifferent.HeaderText = "Level Different";
            this.clLevelDifferent.Name = "clLevelDifferent";
            this.clLevelDifferent.ReadOnly = true;
            this.clLevelDifferent.Visible = false;
            // 
            // clRemoveRoomLibrary
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.NullValue = null;
            this.clRemoveRoomLibrary.DefaultCellStyle = dataGridViewCellStyle27;
            this.clRemoveRoomLibrary.HeaderText = "Remove";
            this.clRemoveRoomLibrary.Image = ((System.Drawing.Image)(resources.GetObject("clRemoveRoomLibrary.Image")));
            this.clRemoveRoomLibrary.Name = "clRemoveRoomLibrary";
            this.clRemoveRoomLibrary.ReadOnly = true;
            this.clRemoveRoomLibrary.Width = 105;
            // 
            // txtRoomkey
            // 
            this.txtRoomkey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomkey.Enabled = false;
            this.txtRoomkey.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoomkey.Location = new System.Drawing.Point(621, 6);
            this.txtRoomkey.MaxLength = 200;
            this.txtRoomkey.Name = "txtRoomkey";
            this.txtRoomkey.Size = new System.Drawing.Size(54, 22);
            this.txtRoomkey.TabIndex = 62;
            this.txtRoomkey.Visible = false;
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.NullValue = null;
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle28;
            this.dataGridViewImageColumn1.HeaderText = "Remove";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // tblRoomSizeLibrary
            // 
            this.tblRoomSizeLibrary.AutoSize = true;
            this.tblRoomSizeLibrary.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblRoomSizeLibrary.BackColor = System.Drawing.Color.Transparent;
            this.tblRoomSizeLibrary.ColumnCount = 1;
            this.tblRoomSizeLibrary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblRoomSizeLibrary.Controls.Add(this.pnlRoomDetailsView, 0, 1);
            this.tblRoomSizeLibrary.Controls.Add(this.tblRoomSizeMarking, 0, 0);
            this.tblRoomSizeLibrary.Location = new System.Drawing.Point(3, 6);
            this.tblRoomSizeLibrary.Name = "tblRoomSizeLibrary";
            this.tblRoomSizeLibrary.RowCount = 2;
            this.tblRoomSizeLibrary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRoomSizeLibrary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRoomSizeLibrary.Size = new System.Drawing.Size(595, 621);
            this.tblRoomSizeLibrary.TabIndex = 81;
            // 
            // frmLibraryRoomSize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(573, 614);
            this.ControlBox = false;
            this.Controls.Add(this.tblRoomSizeLibrary);
            this.Controls.Add(this.txtRoomkey);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLibraryRoomSize";
            this.ShowIcon = false;
            this.Text = "Room Library";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLibraryRoomSize_FormClosed);
            this.Load += new System.EventHandler(this.frmLibraryRoomSize_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomSizeMarking)).EndInit();
            this.pnlRoomMarking.ResumeLayout(false);
            this.pnlRoomMarking.PerformLayout();
            this.tblRoomSizeMarking.ResumeLayout(false);
            this.tblRoomSizeMarking.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.tblOpenings.ResumeLayout(false);
            this.tblOpenings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpening)).EndInit();
            this.pnlOpeningButtons.ResumeLayout(false);
            this.pnlOpenings.ResumeLayout(false);
            this.pnlOpenings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomSizeLevelMarking)).EndInit();
            this.pnlRoomDetailsView.ResumeLayout(false);
            this.flpRoomSizeButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomSizeLibrary)).EndInit();
            this.tblRoomSizeLibrary.ResumeLayout(false);
            this.tblRoomSizeLibrary.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtRoomName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.DataGridView dgvRoomSizeMarking;
        private System.Windows.Forms.Button btnEditLibrary;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblRoomType;
        private System.Windows.Forms.ComboBox cboRoomType;
        private System.Windows.Forms.Panel pnlRoomMarking;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Panel pnlRoomDetailsView;
        private System.Windows.Forms.DataGridView dgvRoomSizeLibrary;
        private System.Windows.Forms.TextBox txtRoomkey;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.CheckBox chkIsHeightDifferent;
        private System.Windows.Forms.Label lblOpeningType;
        private System.Windows.Forms.ComboBox cboOpeningType;
        private System.Windows.Forms.Label lblOpeningName;
        private System.Windows.Forms.ComboBox cboOpeningName;
        private System.Windows.Forms.Label lblNoOfOpenings;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtNumberofOpenings;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ComboBox cboLocation;
        private System.Windows.Forms.TableLayoutPanel tblOpenings;
        private System.Windows.Forms.Panel pnlOpenings;
        private System.Windows.Forms.DataGridView dgvOpening;
        private System.Windows.Forms.Panel pnlOpeningButtons;
        private System.Windows.Forms.Button btnAddOpening;
        private System.Windows.Forms.Button btnClearOpening;
        private System.Windows.Forms.DataGridView dgvRoomSizeLevelMarking;
        private System.Windows.Forms.TableLayoutPanel tblRoomSizeMarking;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.TableLayoutPanel tblRoomSizeLibrary;
        private System.Windows.Forms.Button btnAddRoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clLevelMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRoomkey;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRoomType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRoomName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRoomTypeKey;
        private System.Windows.Forms.DataGridViewButtonColumn clhighlightLibraryList;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelDifferent;
        private System.Windows.Forms.DataGridViewImageColumn clRemoveRoomLibrary;
        private System.Windows.Forms.DataGridViewTextBoxColumn clOpeningSlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clOpeningType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clOpeningNameCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clOpeningName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLocationCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNumbers;
        private System.Windows.Forms.DataGridViewTextBoxColumn clArea;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClHandle;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDrawingName;
        private System.Windows.Forms.DataGridViewImageColumn clOpeningRemove;
        private System.Windows.Forms.FlowLayoutPanel flpRoomSizeButtons;
    }
}
