namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkCupboard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkCupboard));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboFloor = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.lblRoomType = new System.Windows.Forms.Label();
            this.cboRoomType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboRoomName = new System.Windows.Forms.ComboBox();
            this.lblRooms = new System.Windows.Forms.Label();
            this.cboRooms = new System.Windows.Forms.ComboBox();
            this.btnHighlightRoom = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboDirection = new System.Windows.Forms.ComboBox();
            this.lblDirection = new System.Windows.Forms.Label();
            this.txtNoofCupboard = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblCupboardNumber = new System.Windows.Forms.Label();
            this.cboCupboardName = new System.Windows.Forms.ComboBox();
            this.lblCupboardName = new System.Windows.Forms.Label();
            this.dgvCupboard = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCupboard)).BeginInit();
            this.SuspendLayout();
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(136, 6);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(367, 22);
            this.cboBuilding.TabIndex = 0;
            this.cboBuilding.SelectionChangeCommitted += new System.EventHandler(this.cboBuilding_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(1, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 14);
            this.label2.TabIndex = 12;
            this.label2.Text = "Building Name";
            // 
            // cboFloor
            // 
            this.cboFloor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloor.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloor.FormattingEnabled = true;
            this.cboFloor.Location = new System.Drawing.Point(136, 36);
            this.cboFloor.Name = "cboFloor";
            this.cboFloor.Size = new System.Drawing.Size(367, 22);
            this.cboFloor.TabIndex = 1;
            this.cboFloor.SelectionChangeCommitted += new System.EventHandler(this.cboFloor_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "Floor Name";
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
            this.btnClose.Location = new System.Drawing.Point(403, 387);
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
            this.btnHighlight.Location = new System.Drawing.Point(268, 387);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 29);
            this.btnHighlight.TabIndex = 0;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // lblRoomType
            // 
            this.lblRoomType.AutoSize = true;
            this.lblRoomType.BackColor = System.Drawing.Color.Transparent;
            this.lblRoomType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoomType.Location = new System.Drawing.Point(1, 69);
            this.lblRoomType.Name = "lblRoomType";
            this.lblRoomType.Size = new System.Drawing.Size(65, 14);
            this.lblRoomType.TabIndex = 14;
            this.lblRoomType.Text = "Room Type";
            // 
            // cboRoomType
            // 
            this.cboRoomType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoomType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoomType.FormattingEnabled = true;
            this.cboRoomType.Location = new System.Drawing.Point(136, 66);
            this.cboRoomType.Name = "cboRoomType";
            this.cboRoomType.Size = new System.Drawing.Size(367, 22);
            this.cboRoomType.TabIndex = 13;
            this.cboRoomType.SelectionChangeCommitted += new System.EventHandler(this.cboRoomType_SelectionChangeCommitted);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(1, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 14);
            this.label4.TabIndex = 16;
            this.label4.Text = "Room Name";
            // 
            // cboRoomName
            // 
            this.cboRoomName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoomName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoomName.FormattingEnabled = true;
            this.cboRoomName.Location = new System.Drawing.Point(136, 96);
            this.cboRoomName.Name = "cboRoomName";
            this.cboRoomName.Size = new System.Drawing.Size(367, 22);
            this.cboRoomName.TabIndex = 15;
            this.cboRoomName.SelectionChangeCommitted += new System.EventHandler(this.cboRoomName_SelectionChangeCommitted);
            // 
            // lblRooms
            // 
            this.lblRooms.AutoSize = true;
            this.lblRooms.BackColor = System.Drawing.Color.Transparent;
            this.lblRooms.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRooms.Location = new System.Drawing.Point(1, 129);
            this.lblRooms.Name = "lblRooms";
            this.lblRooms.Size = new System.Drawing.Size(44, 14);
            this.lblRooms.TabIndex = 18;
            this.lblRooms.Text = "Rooms";
            // 
            // cboRooms
            // 
            this.cboRooms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRooms.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRooms.FormattingEnabled = true;
            this.cboRooms.Location = new System.Drawing.Point(136, 126);
            this.cboRooms.Name = "cboRooms";
            this.cboRooms.Size = new System.Drawing.Size(237, 22);
            this.cboRooms.TabIndex = 17;
            this.cboRooms.SelectionChangeCommitted += new System.EventHandler(this.cboRooms_SelectionChangeCommitted);
            // 
            // btnHighlightRoom
            // 
            this.btnHighlightRoom.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlightRoom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlightRoom.BackgroundImage")));
            this.btnHighlightRoom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlightRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlightRoom.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlightRoom.ForeColor = System.Drawing.Color.White;
            this.btnHighlightRoom.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlightRoom.Image")));
            this.btnHighlightRoom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlightRoom.Location = new System.Drawing.Point(379, 123);
            this.btnHighlightRoom.Name = "btnHighlightRoom";
            this.btnHighlightRoom.Size = new System.Drawing.Size(124, 29);
            this.btnHighlightRoom.TabIndex = 21;
            this.btnHighlightRoom.Text = "&Highlight";
            this.btnHighlightRoom.UseVisualStyleBackColor = false;
            this.btnHighlightRoom.Click += new System.EventHandler(this.btnHighlightRoom_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.cboDirection);
            this.groupBox1.Controls.Add(this.lblDirection);
            this.groupBox1.Controls.Add(this.txtNoofCupboard);
            this.groupBox1.Controls.Add(this.lblCupboardNumber);
            this.groupBox1.Controls.Add(this.cboCupboardName);
            this.groupBox1.Controls.Add(this.lblCupboardName);
            this.groupBox1.Controls.Add(this.dgvCupboard);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(6, 159);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(505, 220);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cupboard Details";
            // 
            // cboDirection
            // 
            this.cboDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDirection.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboDirection.FormattingEnabled = true;
            this.cboDirection.Items.AddRange(new object[] {
            "Front",
            "Left",
            "Right",
            "Rear"});
            this.cboDirection.Location = new System.Drawing.Point(231, 59);
            this.cboDirection.Name = "cboDirection";
            this.cboDirection.Size = new System.Drawing.Size(176, 22);
            this.cboDirection.TabIndex = 36;
            // 
            // lblDirection
            // 
            this.lblDirection.AutoSize = true;
            this.lblDirection.BackColor = System.Drawing.Color.Transparent;
            this.lblDirection.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirection.Location = new System.Drawing.Point(7, 63);
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.Size = new System.Drawing.Size(215, 14);
            this.lblDirection.TabIndex = 35;
            this.lblDirection.Text = "Setback into which Cupboard is Facing";
            // 
            // txtNoofCupboard
            // 
            this.txtNoofCupboard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoofCupboard.DecimalPrecision = 2;
            this.txtNoofCupboard.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtNoofCupboard.Location = new System.Drawing.Point(130, 29);
            this.txtNoofCupboard.MaxLength = 4;
            this.txtNoofCupboard.Name = "txtNoofCupboard";
            this.txtNoofCupboard.Size = new System.Drawing.Size(46, 22);
            this.txtNoofCupboard.TabIndex = 34;
            this.txtNoofCupboard.Validated += new System.EventHandler(this.txtNoofCupboard_Validated);
            // 
            // lblCupboardNumber
            // 
            this.lblCupboardNumber.AutoSize = true;
            this.lblCupboardNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblCupboardNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCupboardNumber.Location = new System.Drawing.Point(7, 33);
            this.lblCupboardNumber.Name = "lblCupboardNumber";
            this.lblCupboardNumber.Size = new System.Drawing.Size(119, 14);
            this.lblCupboardNumber.TabIndex = 33;
            this.lblCupboardNumber.Text = "Number of Cupboard";
            // 
            // cboCupboardName
            // 
            this.cboCupboardName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCupboardName.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboCupboardName.FormattingEnabled = true;
            this.cboCupboardName.Location = new System.Drawing.Point(312, 29);
            this.cboCupboardName.Name = "cboCupboardName";
            this.cboCupboardName.Size = new System.Drawing.Size(176, 22);
            this.cboCupboardName.TabIndex = 32;
            this.cboCupboardName.SelectedValueChanged += new System.EventHandler(this.cboCupboardName_SelectedValueChanged);
            // 
            // lblCupboardName
            // 
            this.lblCupboardName.AutoSize = true;
            this.lblCupboardName.BackColor = System.Drawing.Color.Transparent;
            this.lblCupboardName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCupboardName.Location = new System.Drawing.Point(207, 33);
            this.lblCupboardName.Name = "lblCupboardName";
            this.lblCupboardName.Size = new System.Drawing.Size(94, 14);
            this.lblCupboardName.TabIndex = 31;
            this.lblCupboardName.Text = "Cupboard Name";
            // 
            // dgvCupboard
            // 
            this.dgvCupboard.AllowUserToAddRows = false;
            this.dgvCupboard.AllowUserToDeleteRows = false;
            this.dgvCupboard.AllowUserToResizeColumns = false;
            this.dgvCupboard.AllowUserToResizeRows = false;
            this.dgvCupboard.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCupboard.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCupboard.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCupboard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCupboard.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            this.dgvCupboard.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvCupboard.Location = new System.Drawing.Point(4, 94);
            this.dgvCupboard.Name = "dgvCupboard";
            this.dgvCupboard.RowHeadersVisible = false;
            this.dgvCupboard.Size = new System.Drawing.Size(499, 120);
            this.dgvCupboard.TabIndex = 0;
            this.dgvCupboard.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCupboard_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle2;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle3;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle4;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmMarkCupboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(518, 427);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnHighlightRoom);
            this.Controls.Add(this.lblRooms);
            this.Controls.Add(this.cboRooms);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboRoomName);
            this.Controls.Add(this.lblRoomType);
            this.Controls.Add(this.cboRoomType);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.cboBuilding);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboFloor);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkCupboard";
            this.Text = "Cupboard";
            this.Load += new System.EventHandler(this.frmMarkCupboard_Load);
            this.Shown += new System.EventHandler(this.frmMarkCupboard_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCupboard)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.ComboBox cboFloor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblRoomType;
        private System.Windows.Forms.ComboBox cboRoomType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboRoomName;
        private System.Windows.Forms.Label lblRooms;
        private System.Windows.Forms.ComboBox cboRooms;
        private System.Windows.Forms.Button btnHighlightRoom;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtNoofCupboard;
        private System.Windows.Forms.Label lblCupboardNumber;
        private System.Windows.Forms.ComboBox cboCupboardName;
        private System.Windows.Forms.Label lblCupboardName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvCupboard;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.ComboBox cboDirection;
        private System.Windows.Forms.Label lblDirection;
        public System.Windows.Forms.ComboBox cboBuilding;
        

    }
}
