namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkRoad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkRoad));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.chkDeadEnd = new System.Windows.Forms.CheckBox();
            this.lblRoadType = new System.Windows.Forms.Label();
            this.cboRoadType = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRoadName = new System.Windows.Forms.Label();
            this.cboRoadName = new System.Windows.Forms.ComboBox();
            this.btnAddRoadDetails = new System.Windows.Forms.Button();
            this.grpRoad = new System.Windows.Forms.GroupBox();
            this.dgvRoadMarking = new System.Windows.Forms.DataGridView();
            this.clLineType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpCul = new System.Windows.Forms.GroupBox();
            this.dgvCul = new System.Windows.Forms.DataGridView();
            this.clCulDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCulMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clCulHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlightRoad = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.grpRoad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoadMarking)).BeginInit();
            this.grpCul.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCul)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 423F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpRoad, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.grpCul, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(423, 319);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.chkDeadEnd, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblRoadType, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.cboRoadType, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 37);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(378, 28);
            this.tableLayoutPanel3.TabIndex = 12;
            // 
            // chkDeadEnd
            // 
            this.chkDeadEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkDeadEnd.AutoSize = true;
            this.chkDeadEnd.Location = new System.Drawing.Point(297, 3);
            this.chkDeadEnd.Name = "chkDeadEnd";
            this.chkDeadEnd.Size = new System.Drawing.Size(78, 22);
            this.chkDeadEnd.TabIndex = 2;
            this.chkDeadEnd.Text = "Dead End";
            this.chkDeadEnd.UseVisualStyleBackColor = true;
            this.chkDeadEnd.CheckedChanged += new System.EventHandler(this.chkDeadEnd_CheckedChanged);
            this.chkDeadEnd.Click += new System.EventHandler(this.chkDeadEnd_CheckedChanged);
            // 
            // lblRoadType
            // 
            this.lblRoadType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRoadType.AutoSize = true;
            this.lblRoadType.BackColor = System.Drawing.Color.Transparent;
            this.lblRoadType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoadType.Location = new System.Drawing.Point(3, 0);
            this.lblRoadType.Name = "lblRoadType";
            this.lblRoadType.Size = new System.Drawing.Size(76, 28);
            this.lblRoadType.TabIndex = 0;
            this.lblRoadType.Text = "Type of Road";
            this.lblRoadType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboRoadType
            // 
            this.cboRoadType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoadType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoadType.FormattingEnabled = true;
            this.cboRoadType.Location = new System.Drawing.Point(104, 3);
            this.cboRoadType.Name = "cboRoadType";
            this.cboRoadType.Size = new System.Drawing.Size(187, 22);
            this.cboRoadType.TabIndex = 1;
            this.cboRoadType.SelectedIndexChanged += new System.EventHandler(this.cboRoadType_SelectedIndexChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lblRoadName, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboRoadName, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnAddRoadDetails, 2, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(412, 28);
            this.tableLayoutPanel2.TabIndex = 12;
            // 
            // lblRoadName
            // 
            this.lblRoadName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRoadName.AutoSize = true;
            this.lblRoadName.BackColor = System.Drawing.Color.Transparent;
            this.lblRoadName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoadName.Location = new System.Drawing.Point(3, 0);
            this.lblRoadName.Name = "lblRoadName";
            this.lblRoadName.Size = new System.Drawing.Size(70, 28);
            this.lblRoadName.TabIndex = 2;
            this.lblRoadName.Text = "Road Name";
            this.lblRoadName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboRoadName
            // 
            this.cboRoadName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoadName.FormattingEnabled = true;
            this.cboRoadName.Location = new System.Drawing.Point(104, 3);
            this.cboRoadName.Name = "cboRoadName";
            this.cboRoadName.Size = new System.Drawing.Size(187, 22);
            this.cboRoadName.TabIndex = 4;
            this.cboRoadName.SelectedIndexChanged += new System.EventHandler(this.cboRoadName_SelectedIndexChanged);
            // 
            // btnAddRoadDetails
            // 
            this.btnAddRoadDetails.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAddRoadDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddRoadDetails.BackgroundImage")));
            this.btnAddRoadDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddRoadDetails.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddRoadDetails.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddRoadDetails.ForeColor = System.Drawing.Color.White;
            this.btnAddRoadDetails.Location = new System.Drawing.Point(297, 3);
            this.btnAddRoadDetails.Name = "btnAddRoadDetails";
            this.btnAddRoadDetails.Size = new System.Drawing.Size(112, 22);
            this.btnAddRoadDetails.TabIndex = 5;
            this.btnAddRoadDetails.Text = "Add Road Details";
            this.btnAddRoadDetails.UseVisualStyleBackColor = false;
            this.btnAddRoadDetails.Click += new System.EventHandler(this.btnAddRoadDetails_Click);
            // 
            // grpRoad
            // 
            this.grpRoad.BackColor = System.Drawing.Color.Transparent;
            this.grpRoad.Controls.Add(this.dgvRoadMarking);
            this.grpRoad.Location = new System.Drawing.Point(3, 71);
            this.grpRoad.Name = "grpRoad";
            this.grpRoad.Size = new System.Drawing.Size(414, 112);
            this.grpRoad.TabIndex = 12;
            this.grpRoad.TabStop = false;
            this.grpRoad.Text = "Road";
            // 
            // dgvRoadMarking
            // 
            this.dgvRoadMarking.AllowUserToAddRows = false;
            this.dgvRoadMarking.AllowUserToDeleteRows = false;
            this.dgvRoadMarking.AllowUserToResizeColumns = false;
            this.dgvRoadMarking.AllowUserToResizeRows = false;
            this.dgvRoadMarking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRoadMarking.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRoadMarking.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRoadMarking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoadMarking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clLineType,
            this.clMark,
            this.clHighlight});
            this.dgvRoadMarking.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRoadMarking.Location = new System.Drawing.Point(2, 15);
            this.dgvRoadMarking.Name = "dgvRoadMarking";
            this.dgvRoadMarking.RowHeadersVisible = false;
            this.dgvRoadMarking.Size = new System.Drawing.Size(410, 93);
            this.dgvRoadMarking.TabIndex = 10;
            this.dgvRoadMarking.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRoadMarking_CellContentClick);
            // 
            // clLineType
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLineType.DefaultCellStyle = dataGridViewCellStyle2;
            this.clLineType.HeaderText = "Line Type";
            this.clLineType.Name = "clLineType";
            this.clLineType.ReadOnly = true;
            this.clLineType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle3;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle4;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grpCul
            // 
            this.grpCul.BackColor = System.Drawing.Color.Transparent;
            this.grpCul.Controls.Add(this.dgvCul);
            this.grpCul.Location = new System.Drawing.Point(3, 189);
            this.grpCul.Name = "grpCul";
            this.grpCul.Size = new System.Drawing.Size(416, 87);
            this.grpCul.TabIndex = 12;
            this.grpCul.TabStop = false;
            this.grpCul.Text = "Cul-de-sac";
            // 
            // dgvCul
            // 
            this.dgvCul.AllowUserToAddRows = false;
            this.dgvCul.AllowUserToDeleteRows = false;
            this.dgvCul.AllowUserToResizeColumns = false;
            this.dgvCul.AllowUserToResizeRows = false;
            this.dgvCul.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCul.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCul.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvCul.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCul.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clCulDesc,
            this.clCulMark,
            this.clCulHighlight});
            this.dgvCul.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvCul.Location = new System.Drawing.Point(3, 15);
            this.dgvCul.Name = "dgvCul";
            this.dgvCul.RowHeadersVisible = false;
            this.dgvCul.Size = new System.Drawing.Size(410, 70);
            this.dgvCul.TabIndex = 11;
            this.dgvCul.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCul_CellContentClick);
            // 
            // clCulDesc
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clCulDesc.DefaultCellStyle = dataGridViewCellStyle6;
            this.clCulDesc.HeaderText = "Description";
            this.clCulDesc.Name = "clCulDesc";
            this.clCulDesc.ReadOnly = true;
            this.clCulDesc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clCulMark
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clCulMark.DefaultCellStyle = dataGridViewCellStyle7;
            this.clCulMark.HeaderText = "Mark/Unmark";
            this.clCulMark.Name = "clCulMark";
            this.clCulMark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clCulHighlight
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clCulHighlight.DefaultCellStyle = dataGridViewCellStyle8;
            this.clCulHighlight.HeaderText = "Highlight";
            this.clCulHighlight.Name = "clCulHighlight";
            this.clCulHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clCulHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Controls.Add(this.btnHighlightRoad);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 282);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(417, 34);
            this.flowLayoutPanel1.TabIndex = 1;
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
            this.btnClose.Location = new System.Drawing.Point(314, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnHighlightRoad
            // 
            this.btnHighlightRoad.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlightRoad.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlightRoad.BackgroundImage")));
            this.btnHighlightRoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlightRoad.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlightRoad.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlightRoad.ForeColor = System.Drawing.Color.White;
            this.btnHighlightRoad.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlightRoad.Image")));
            this.btnHighlightRoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlightRoad.Location = new System.Drawing.Point(140, 3);
            this.btnHighlightRoad.Name = "btnHighlightRoad";
            this.btnHighlightRoad.Size = new System.Drawing.Size(168, 29);
            this.btnHighlightRoad.TabIndex = 0;
            this.btnHighlightRoad.Text = "&Highlight All";
            this.btnHighlightRoad.UseVisualStyleBackColor = false;
            this.btnHighlightRoad.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // frmMarkRoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(445, 342);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkRoad";
            this.Text = "Internal Road";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkRoad_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkRoad_Load);
            this.Shown += new System.EventHandler(this.frmMarkRoad_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.grpRoad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoadMarking)).EndInit();
            this.grpCul.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCul)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.CheckBox chkDeadEnd;
        private System.Windows.Forms.Label lblRoadType;
        private System.Windows.Forms.ComboBox cboRoadType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblRoadName;
        private System.Windows.Forms.ComboBox cboRoadName;
        private System.Windows.Forms.Button btnAddRoadDetails;
        private System.Windows.Forms.GroupBox grpRoad;
        private System.Windows.Forms.DataGridView dgvRoadMarking;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLineType;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.GroupBox grpCul;
        private System.Windows.Forms.DataGridView dgvCul;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCulDesc;
        private System.Windows.Forms.DataGridViewButtonColumn clCulMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCulHighlight;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlightRoad;
    }
}
