namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmLibraryPremises
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Dispose of resources being used by the form
        /// </summary>
        /// <param name="disposing">A value indicating whether managed objects shouldbe disposed</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLibraryPremises));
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
            this.btnClose = new System.Windows.Forms.Button();
            this.txtName = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblName = new System.Windows.Forms.Label();
            this.dgvPremises = new System.Windows.Forms.DataGridView();
            this.clItems = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.pnlAddRoom = new System.Windows.Forms.Panel();
            this.lblRoomType = new System.Windows.Forms.Label();
            this.dgvRoomDetails = new System.Windows.Forms.DataGridView();
            this.clSlnoRoom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRoomTypeKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRoomType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRoomNameKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRoomName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNoofRooms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRoomHighlight = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clUnmark = new System.Windows.Forms.DataGridViewImageColumn();
            this.cboRoomType = new System.Windows.Forms.ComboBox();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.lblRoomName = new System.Windows.Forms.Label();
            this.btnAddRoom = new System.Windows.Forms.Button();
            this.cboRoomName = new System.Windows.Forms.ComboBox();
            this.cboUses = new System.Windows.Forms.ComboBox();
            this.lblUses = new System.Windows.Forms.Label();
            this.optCommonArea = new System.Windows.Forms.RadioButton();
            this.lblCategory = new System.Windows.Forms.Label();
            this.optPremises = new System.Windows.Forms.RadioButton();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.pnlPremisesLibraryButtons = new System.Windows.Forms.Panel();
            this.pnlPremisesLibrary2 = new System.Windows.Forms.Panel();
            this.flpRoomSizeButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSelectPremises = new System.Windows.Forms.Button();
            this.btnAddPremises = new System.Windows.Forms.Button();
            this.dgvPremisesShow = new System.Windows.Forms.DataGridView();
            this.clSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clkeyname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTypeKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clUsesKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clUses = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clhighlightLibraryList = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clRemoveRoomLibrary = new System.Windows.Forms.DataGridViewImageColumn();
            this.txtkeyname = new System.Windows.Forms.TextBox();
            this.tblPremisesLibrary = new System.Windows.Forms.TableLayoutPanel();
            this.tblPremisesLibrary1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPremiseName = new System.Windows.Forms.Panel();
            this.pnlPremiseType = new System.Windows.Forms.Panel();
            this.pnlPremiseCategory = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPremises)).BeginInit();
            this.pnlAddRoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomDetails)).BeginInit();
            this.pnlPremisesLibraryButtons.SuspendLayout();
            this.pnlPremisesLibrary2.SuspendLayout();
            this.flpRoomSizeButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPremisesShow)).BeginInit();
            this.tblPremisesLibrary.SuspendLayout();
            this.tblPremisesLibrary1.SuspendLayout();
            this.pnlPremiseName.SuspendLayout();
            this.pnlPremiseType.SuspendLayout();
            this.pnlPremiseCategory.SuspendLayout();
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
            this.btnClose.Location = new System.Drawing.Point(364, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(103, 29);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(98, 3);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(273, 22);
            this.txtName.TabIndex = 1;
            this.txtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtname_KeyUp);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblName.Location = new System.Drawing.Point(0, 7);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(92, 14);
            this.lblName.TabIndex = 69;
            this.lblName.Text = "Premises Name";
            // 
            // dgvPremises
            // 
            this.dgvPremises.AllowUserToAddRows = false;
            this.dgvPremises.AllowUserToDeleteRows = false;
            this.dgvPremises.AllowUserToResizeColumns = false;
            this.dgvPremises.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPremises.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPremises.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPremises.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPremises.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPremises.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clItems,
            this.clMark,
            this.clHighlight});
            this.dgvPremises.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvPremises.Location = new System.Drawing.Point(3, 109);
            this.dgvPremises.Name = "dgvPremises";
            this.dgvPremises.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPremises.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPremises.Size = new System.Drawing.Size(467, 76);
            this.dgvPremises.TabIndex = 5;
            this.dgvPremises.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPremises_CellContentClick);
            // 
            // clItems
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clItems.DefaultCellStyle = dataGridViewCellStyle4;
            this.clItems.HeaderText = "Description";
            this.clItems.Name = "clItems";
            this.clItems.ReadOnly = true;
            this.clItems.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clItems.Width = 235;
            // 
            // clMark
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle5;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clMark.Width = 105;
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
            this.clHighlight.Width = 105;
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.SteelBlue;
            this.btnEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEdit.BackgroundImage")));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEdit.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(384, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(86, 29);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(292, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(86, 29);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlAddRoom
            // 
            this.pnlAddRoom.AutoSize = true;
            this.pnlAddRoom.Controls.Add(this.lblRoomType);
            this.pnlAddRoom.Controls.Add(this.dgvRoomDetails);
            this.pnlAddRoom.Controls.Add(this.cboRoomType);
            this.pnlAddRoom.Controls.Add(this.btnHighlight);
            this.pnlAddRoom.Controls.Add(this.lblRoomName);
            this.pnlAddRoom.Controls.Add(this.btnAddRoom);
            this.pnlAddRoom.Controls.Add(this.cboRoomName);
            this.pnlAddRoom.Location = new System.Drawing.Point(3, 191);
            this.pnlAddRoom.Name = "pnlAddRoom";
            this.pnlAddRoom.Size = new System.Drawing.Size(470, 143);
            this.pnlAddRoom.TabIndex = 84;
            // 
            // lblRoomType
            // 
            this.lblRoomType.AutoSize = true;
            this.lblRoomType.BackColor = System.Drawing.Color.Transparent;
            this.lblRoomType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoomType.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblRoomType.Location = new System.Drawing.Point(11, 5);
            this.lblRoomType.Name = "lblRoomType";
            this.lblRoomType.Size = new System.Drawing.Size(65, 14);
            this.lblRoomType.TabIndex = 78;
            this.lblRoomType.Text = "Room Type";
            // 
            // dgvRoomDetails
            // 
            this.dgvRoomDetails.AllowUserToAddRows = false;
            this.dgvRoomDetails.AllowUserToDeleteRows = false;
            this.dgvRoomDetails.AllowUserToResizeColumns = false;
            this.dgvRoomDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoomDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvRoomDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRoomDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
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
            this.dgvRoomDetails.Location = new System.Drawing.Point(0, 64);
            this.dgvRoomDetails.Name = "dgvRoomDetails";
            this.dgvRoomDetails.RowHeadersVisible = false;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoomDetails.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvRoomDetails.Size = new System.Drawing.Size(467, 76);
            this.dgvRoomDetails.TabIndex = 83;
            this.dgvRoomDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRoomDetails_CellClick);
            // 
            // clSlnoRoom
            // 
            this.clSlnoRoom.HeaderText = "Sl.No";
            this.clSlnoRoom.Name = "clSlnoRoom";
            this.clSlnoRoom.ReadOnly = true;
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
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clRoomType.DefaultCellStyle = dataGridViewCellStyle10;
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
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clRoomName.DefaultCellStyle = dataGridViewCellStyle11;
            this.clRoomName.HeaderText = "Room Name";
            this.clRoomName.Name = "clRoomName";
            this.clRoomName.ReadOnly = true;
            this.clRoomName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clRoomName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clRoomName.Width = 220;
            // 
            // clNoofRooms
            // 
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clNoofRooms.DefaultCellStyle = dataGridViewCellStyle12;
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
            // cboRoomType
            // 
            this.cboRoomType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoomType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoomType.FormattingEnabled = true;
            this.cboRoomType.Location = new System.Drawing.Point(109, 2);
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
            this.btnHighlight.Location = new System.Drawing.Point(229, 30);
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
            this.lblRoomName.Location = new System.Drawing.Point(254, 5);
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
            this.btnAddRoom.Location = new System.Drawing.Point(364, 30);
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
            this.cboRoomName.Location = new System.Drawing.Point(328, 2);
            this.cboRoomName.Name = "cboRoomName";
            this.cboRoomName.Size = new System.Drawing.Size(139, 22);
            this.cboRoomName.TabIndex = 79;
            // 
            // cboUses
            // 
            this.cboUses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUses.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUses.FormattingEnabled = true;
            this.cboUses.Location = new System.Drawing.Point(317, 9);
            this.cboUses.Name = "cboUses";
            this.cboUses.Size = new System.Drawing.Size(139, 22);
            this.cboUses.TabIndex = 75;
            // 
            // lblUses
            // 
            this.lblUses.AutoSize = true;
            this.lblUses.BackColor = System.Drawing.Color.Transparent;
            this.lblUses.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUses.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblUses.Location = new System.Drawing.Point(258, 12);
            this.lblUses.Name = "lblUses";
            this.lblUses.Size = new System.Drawing.Size(34, 14);
            this.lblUses.TabIndex = 76;
            this.lblUses.Text = "Uses";
            // 
            // optCommonArea
            // 
            this.optCommonArea.AutoSize = true;
            this.optCommonArea.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optCommonArea.Location = new System.Drawing.Point(216, 5);
            this.optCommonArea.Name = "optCommonArea";
            this.optCommonArea.Size = new System.Drawing.Size(149, 18);
            this.optCommonArea.TabIndex = 73;
            this.optCommonArea.Text = "Common Area/Services";
            this.optCommonArea.UseVisualStyleBackColor = true;
            this.optCommonArea.Click += new System.EventHandler(this.optCommonArea_Click);
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblCategory.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCategory.Location = new System.Drawing.Point(5, 7);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(53, 14);
            this.lblCategory.TabIndex = 74;
            this.lblCategory.Text = "Category";
            // 
            // optPremises
            // 
            this.optPremises.AutoSize = true;
            this.optPremises.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optPremises.Location = new System.Drawing.Point(103, 5);
            this.optPremises.Name = "optPremises";
            this.optPremises.Size = new System.Drawing.Size(75, 18);
            this.optPremises.TabIndex = 71;
            this.optPremises.Text = "Premises";
            this.optPremises.UseVisualStyleBackColor = true;
            this.optPremises.Click += new System.EventHandler(this.optPremises_Click);
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(98, 9);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(139, 22);
            this.cboType.TabIndex = 70;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblType.Location = new System.Drawing.Point(0, 12);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 14);
            this.lblType.TabIndex = 72;
            this.lblType.Text = "Type";
            // 
            // pnlPremisesLibraryButtons
            // 
            this.pnlPremisesLibraryButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlPremisesLibraryButtons.Controls.Add(this.btnAdd);
            this.pnlPremisesLibraryButtons.Controls.Add(this.btnEdit);
            this.pnlPremisesLibraryButtons.Location = new System.Drawing.Point(3, 340);
            this.pnlPremisesLibraryButtons.Name = "pnlPremisesLibraryButtons";
            this.pnlPremisesLibraryButtons.Size = new System.Drawing.Size(476, 34);
            this.pnlPremisesLibraryButtons.TabIndex = 78;
            // 
            // pnlPremisesLibrary2
            // 
            this.pnlPremisesLibrary2.AutoSize = true;
            this.pnlPremisesLibrary2.BackColor = System.Drawing.Color.Transparent;
            this.pnlPremisesLibrary2.Controls.Add(this.flpRoomSizeButtons);
            this.pnlPremisesLibrary2.Controls.Add(this.dgvPremisesShow);
            this.pnlPremisesLibrary2.Location = new System.Drawing.Point(3, 386);
            this.pnlPremisesLibrary2.Name = "pnlPremisesLibrary2";
            this.pnlPremisesLibrary2.Size = new System.Drawing.Size(476, 186);
            this.pnlPremisesLibrary2.TabIndex = 79;
            // 
            // flpRoomSizeButtons
            // 
            this.flpRoomSizeButtons.Controls.Add(this.btnClose);
            this.flpRoomSizeButtons.Controls.Add(this.btnSelectPremises);
            this.flpRoomSizeButtons.Controls.Add(this.btnAddPremises);
            this.flpRoomSizeButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpRoomSizeButtons.Location = new System.Drawing.Point(3, 149);
            this.flpRoomSizeButtons.Name = "flpRoomSizeButtons";
            this.flpRoomSizeButtons.Size = new System.Drawing.Size(470, 34);
            this.flpRoomSizeButtons.TabIndex = 17;
            // 
            // btnSelectPremises
            // 
            this.btnSelectPremises.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSelectPremises.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectPremises.BackgroundImage")));
            this.btnSelectPremises.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectPremises.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectPremises.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectPremises.ForeColor = System.Drawing.Color.White;
            this.btnSelectPremises.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectPremises.Image")));
            this.btnSelectPremises.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectPremises.Location = new System.Drawing.Point(255, 3);
            this.btnSelectPremises.Name = "btnSelectPremises";
            this.btnSelectPremises.Size = new System.Drawing.Size(103, 29);
            this.btnSelectPremises.TabIndex = 14;
            this.btnSelectPremises.Text = "&Select";
            this.btnSelectPremises.UseVisualStyleBackColor = false;
            this.btnSelectPremises.Click += new System.EventHandler(this.btnSelectPremises_Click);
            // 
            // btnAddPremises
            // 
            this.btnAddPremises.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAddPremises.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddPremises.BackgroundImage")));
            this.btnAddPremises.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddPremises.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddPremises.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddPremises.ForeColor = System.Drawing.Color.White;
            this.btnAddPremises.Image = ((System.Drawing.Image)(resources.GetObject("btnAddPremises.Image")));
            this.btnAddPremises.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddPremises.Location = new System.Drawing.Point(119, 3);
            this.btnAddPremises.Name = "btnAddPremises";
            this.btnAddPremises.Size = new System.Drawing.Size(130, 29);
            this.btnAddPremises.TabIndex = 15;
            this.btnAddPremises.Text = "&Add Premises";
            this.btnAddPremises.UseVisualStyleBackColor = false;
            this.btnAddPremises.Click += new System.EventHandler(this.btnAddPremises_Click);
            // 
            // dgvPremisesShow
            // 
            this.dgvPremisesShow.AllowUserToAddRows = false;
            this.dgvPremisesShow.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPremisesShow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvPremisesShow.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPremisesShow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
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
            this.clhighlightLibraryList,
            this.clRemoveRoomLibrary});
            this.dgvPremisesShow.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvPremisesShow.Location = new System.Drawing.Point(3, 3);
            this.dgvPremisesShow.MultiSelect = false;
            this.dgvPremisesShow.Name = "dgvPremisesShow";
            this.dgvPremisesShow.RowHeadersVisible = false;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPremisesShow.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvPremisesShow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPremisesShow.ShowEditingIcon = false;
            this.dgvPremisesShow.Size = new System.Drawing.Size(467, 141);
            this.dgvPremisesShow.TabIndex = 10;
            this.dgvPremisesShow.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPremisesShow_CellClick);
            this.dgvPremisesShow.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPremisesShow_CellDoubleClick);
            // 
            // clSlNo
            // 
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clSlNo.DefaultCellStyle = dataGridViewCellStyle16;
            this.clSlNo.HeaderText = "Sl No";
            this.clSlNo.Name = "clSlNo";
            this.clSlNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clSlNo.Width = 40;
            // 
            // clkeyname
            // 
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkeyname.DefaultCellStyle = dataGridViewCellStyle17;
            this.clkeyname.HeaderText = "Key Name";
            this.clkeyname.Name = "clkeyname";
            this.clkeyname.Visible = false;
            // 
            // clCategory
            // 
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clCategory.DefaultCellStyle = dataGridViewCellStyle18;
            this.clCategory.HeaderText = "Category";
            this.clCategory.Name = "clCategory";
            this.clCategory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCategory.Visible = false;
            this.clCategory.Width = 125;
            // 
            // clName
            // 
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clName.DefaultCellStyle = dataGridViewCellStyle19;
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clName.Width = 135;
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
            this.clUsesKey.Width = 110;
            // 
            // clUses
            // 
            this.clUses.HeaderText = "Uses";
            this.clUses.Name = "clUses";
            this.clUses.ReadOnly = true;
            // 
            // clhighlightLibraryList
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clhighlightLibraryList.DefaultCellStyle = dataGridViewCellStyle20;
            this.clhighlightLibraryList.HeaderText = "Highlight";
            this.clhighlightLibraryList.Name = "clhighlightLibraryList";
            this.clhighlightLibraryList.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clhighlightLibraryList.Width = 80;
            // 
            // clRemoveRoomLibrary
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.NullValue = null;
            this.clRemoveRoomLibrary.DefaultCellStyle = dataGridViewCellStyle21;
            this.clRemoveRoomLibrary.HeaderText = "Remove";
            this.clRemoveRoomLibrary.Image = ((System.Drawing.Image)(resources.GetObject("clRemoveRoomLibrary.Image")));
            this.clRemoveRoomLibrary.Name = "clRemoveRoomLibrary";
            this.clRemoveRoomLibrary.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clRemoveRoomLibrary.Width = 80;
            // 
            // txtkeyname
            // 
            this.txtkeyname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtkeyname.Enabled = false;
            this.txtkeyname.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtkeyname.Location = new System.Drawing.Point(377, 3);
            this.txtkeyname.MaxLength = 200;
            this.txtkeyname.Name = "txtkeyname";
            this.txtkeyname.Size = new System.Drawing.Size(14, 22);
            this.txtkeyname.TabIndex = 62;
            this.txtkeyname.Visible = false;
            // 
            // tblPremisesLibrary
            // 
            this.tblPremisesLibrary.AutoSize = true;
            this.tblPremisesLibrary.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblPremisesLibrary.BackColor = System.Drawing.Color.Transparent;
            this.tblPremisesLibrary.ColumnCount = 1;
            this.tblPremisesLibrary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPremisesLibrary.Controls.Add(this.pnlPremisesLibrary2, 0, 1);
            this.tblPremisesLibrary.Controls.Add(this.tblPremisesLibrary1, 0, 0);
            this.tblPremisesLibrary.Location = new System.Drawing.Point(3, 3);
            this.tblPremisesLibrary.Name = "tblPremisesLibrary";
            this.tblPremisesLibrary.RowCount = 2;
            this.tblPremisesLibrary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPremisesLibrary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPremisesLibrary.Size = new System.Drawing.Size(488, 575);
            this.tblPremisesLibrary.TabIndex = 80;
            // 
            // tblPremisesLibrary1
            // 
            this.tblPremisesLibrary1.AutoSize = true;
            this.tblPremisesLibrary1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblPremisesLibrary1.ColumnCount = 1;
            this.tblPremisesLibrary1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPremisesLibrary1.Controls.Add(this.pnlAddRoom, 0, 4);
            this.tblPremisesLibrary1.Controls.Add(this.dgvPremises, 0, 3);
            this.tblPremisesLibrary1.Controls.Add(this.pnlPremisesLibraryButtons, 0, 5);
            this.tblPremisesLibrary1.Controls.Add(this.pnlPremiseName, 0, 0);
            this.tblPremisesLibrary1.Controls.Add(this.pnlPremiseType, 0, 2);
            this.tblPremisesLibrary1.Controls.Add(this.pnlPremiseCategory, 0, 1);
            this.tblPremisesLibrary1.Location = new System.Drawing.Point(3, 3);
            this.tblPremisesLibrary1.Name = "tblPremisesLibrary1";
            this.tblPremisesLibrary1.RowCount = 6;
            this.tblPremisesLibrary1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPremisesLibrary1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPremisesLibrary1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPremisesLibrary1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPremisesLibrary1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPremisesLibrary1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPremisesLibrary1.Size = new System.Drawing.Size(482, 377);
            this.tblPremisesLibrary1.TabIndex = 81;
            // 
            // pnlPremiseName
            // 
            this.pnlPremiseName.AutoSize = true;
            this.pnlPremiseName.Controls.Add(this.txtName);
            this.pnlPremiseName.Controls.Add(this.txtkeyname);
            this.pnlPremiseName.Controls.Add(this.lblName);
            this.pnlPremiseName.Location = new System.Drawing.Point(3, 3);
            this.pnlPremiseName.Name = "pnlPremiseName";
            this.pnlPremiseName.Size = new System.Drawing.Size(394, 28);
            this.pnlPremiseName.TabIndex = 0;
            // 
            // pnlPremiseType
            // 
            this.pnlPremiseType.AutoSize = true;
            this.pnlPremiseType.Controls.Add(this.cboType);
            this.pnlPremiseType.Controls.Add(this.cboUses);
            this.pnlPremiseType.Controls.Add(this.lblType);
            this.pnlPremiseType.Controls.Add(this.lblUses);
            this.pnlPremiseType.Location = new System.Drawing.Point(3, 69);
            this.pnlPremiseType.Name = "pnlPremiseType";
            this.pnlPremiseType.Size = new System.Drawing.Size(459, 34);
            this.pnlPremiseType.TabIndex = 2;
            // 
            // pnlPremiseCategory
            // 
            this.pnlPremiseCategory.AutoSize = true;
            this.pnlPremiseCategory.Controls.Add(this.optPremises);
            this.pnlPremiseCategory.Controls.Add(this.lblCategory);
            this.pnlPremiseCategory.Controls.Add(this.optCommonArea);
            this.pnlPremiseCategory.Location = new System.Drawing.Point(3, 37);
            this.pnlPremiseCategory.Name = "pnlPremiseCategory";
            this.pnlPremiseCategory.Size = new System.Drawing.Size(368, 26);
            this.pnlPremiseCategory.TabIndex = 1;
            // 
            // frmLibraryPremises
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(489, 579);
            this.ControlBox = false;
            this.Controls.Add(this.tblPremisesLibrary);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLibraryPremises";
            this.ShowIcon = false;
            this.Text = "Premises Library";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLibraryPremises_FormClosed);
            this.Load += new System.EventHandler(this.frmLibraryPremises_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPremises)).EndInit();
            this.pnlAddRoom.ResumeLayout(false);
            this.pnlAddRoom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomDetails)).EndInit();
            this.pnlPremisesLibraryButtons.ResumeLayout(false);
            this.pnlPremisesLibrary2.ResumeLayout(false);
            this.flpRoomSizeButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPremisesShow)).EndInit();
            this.tblPremisesLibrary.ResumeLayout(false);
            this.tblPremisesLibrary.PerformLayout();
            this.tblPremisesLibrary1.ResumeLayout(false);
            this.tblPremisesLibrary1.PerformLayout();
            this.pnlPremiseName.ResumeLayout(false);
            this.pnlPremiseName.PerformLayout();
            this.pnlPremiseType.ResumeLayout(false);
            this.pnlPremiseType.PerformLayout();
            this.pnlPremiseCategory.ResumeLayout(false);
            this.pnlPremiseCategory.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private System.Windows.Forms.Button btnClose;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.DataGridView dgvPremises;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel pnlPremisesLibraryButtons;
        private System.Windows.Forms.Panel pnlPremisesLibrary2;
        private System.Windows.Forms.DataGridView dgvPremisesShow;
        private System.Windows.Forms.TextBox txtkeyname;
        private System.Windows.Forms.RadioButton optCommonArea;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.RadioButton optPremises;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TableLayoutPanel tblPremisesLibrary;
        private System.Windows.Forms.ComboBox cboUses;
        private System.Windows.Forms.Label lblUses;
        private System.Windows.Forms.ComboBox cboRoomName;
        private System.Windows.Forms.Label lblRoomName;
        private System.Windows.Forms.ComboBox cboRoomType;
        private System.Windows.Forms.Label lblRoomType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clItems;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.Button btnAddRoom;
        private System.Windows.Forms.DataGridView dgvRoomDetails;
        private System.Windows.Forms.Panel pnlAddRoom;
        private System.Windows.Forms.Panel pnlPremiseName;
        private System.Windows.Forms.Panel pnlPremiseCategory;
        private System.Windows.Forms.Panel pnlPremiseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clkeyname;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTypeKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn clType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clUsesKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn clUses;
        private System.Windows.Forms.DataGridViewButtonColumn clhighlightLibraryList;
        private System.Windows.Forms.DataGridViewImageColumn clRemoveRoomLibrary;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSlnoRoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRoomTypeKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRoomType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRoomNameKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRoomName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNoofRooms;
        private System.Windows.Forms.DataGridViewButtonColumn clRoomHighlight;
        private System.Windows.Forms.DataGridViewImageColumn clUnmark;
        private System.Windows.Forms.TableLayoutPanel tblPremisesLibrary1;
        private System.Windows.Forms.FlowLayoutPanel flpRoomSizeButtons;
        private System.Windows.Forms.Button btnSelectPremises;
        private System.Windows.Forms.Button btnAddPremises;
    }
}
