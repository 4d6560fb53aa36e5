namespace GarmeDor.AutoPlan.AuthorDll
{
    partial class frmMarkBuildingLevel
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkBuildingLevel));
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
            this.cboFloor = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtReducedLevel = new System.Windows.Forms.TextBox();
            this.dgvFloorLevel = new System.Windows.Forms.DataGridView();
            this.clKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLineType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvFloorLevelbuilding = new System.Windows.Forms.DataGridView();
            this.clBuildingKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBuildingDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clbBuildingMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clbuildinghighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFloorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFloorLevelbuilding)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboFloor
            // 
            this.cboFloor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloor.DropDownWidth = 205;
            this.cboFloor.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloor.FormattingEnabled = true;
            this.cboFloor.Location = new System.Drawing.Point(198, 3);
            this.cboFloor.Name = "cboFloor";
            this.cboFloor.Size = new System.Drawing.Size(257, 22);
            this.cboFloor.TabIndex = 8;
            this.cboFloor.SelectedIndexChanged += new System.EventHandler(this.cboFloor_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(1, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "Floor Name";
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(197, 6);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(263, 22);
            this.cboBuilding.TabIndex = 2;
            this.cboBuilding.SelectedIndexChanged += new System.EventHandler(this.cboBuilding_SelectedIndexChanged);
            this.cboBuilding.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 14);
            this.label1.TabIndex = 1;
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
            this.btnClose.Location = new System.Drawing.Point(366, 282);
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
            this.btnHighlight.Location = new System.Drawing.Point(232, 282);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 29);
            this.btnHighlight.TabIndex = 1;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(2, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(191, 14);
            this.label3.TabIndex = 9;
            this.label3.Text = "Reduced Level(R.L) of Ground Line";
            // 
            // txtReducedLevel
            // 
            this.txtReducedLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReducedLevel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReducedLevel.Location = new System.Drawing.Point(199, 37);
            this.txtReducedLevel.MaxLength = 20;
            this.txtReducedLevel.Name = "txtReducedLevel";
            this.txtReducedLevel.ShortcutsEnabled = false;
            this.txtReducedLevel.Size = new System.Drawing.Size(94, 22);
            this.txtReducedLevel.TabIndex = 10;
            this.txtReducedLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReducedLevel_KeyDown);
            this.txtReducedLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReducedLevel_KeyPress);
            // 
            // dgvFloorLevel
            // 
            this.dgvFloorLevel.AllowUserToAddRows = false;
            this.dgvFloorLevel.AllowUserToDeleteRows = false;
            this.dgvFloorLevel.AllowUserToResizeColumns = false;
            this.dgvFloorLevel.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvFloorLevel.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFloorLevel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFloorLevel.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFloorLevel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFloorLevel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFloorLevel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clKey,
            this.clLineType,
            this.clMark,
            this.clHighlight});
            this.dgvFloorLevel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFloorLevel.Location = new System.Drawing.Point(0, 34);
            this.dgvFloorLevel.Name = "dgvFloorLevel";
            this.dgvFloorLevel.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvFloorLevel.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFloorLevel.Size = new System.Drawing.Size(462, 94);
            this.dgvFloorLevel.TabIndex = 23;
            this.dgvFloorLevel.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFloorLevel_CellContentClick);
            // 
            // clKey
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clKey.DefaultCellStyle = dataGridViewCellStyle4;
            this.clKey.HeaderText = "Key";
            this.clKey.Name = "clKey";
            this.clKey.Visible = false;
            // 
            // clLineType
            // 
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLineType.DefaultCellStyle = dataGridViewCellStyle5;
            this.clLineType.HeaderText = "Description";
            this.clLineType.Name = "clLineType";
            this.clLineType.ReadOnly = true;
            this.clLineType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle6;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle7;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvFloorLevelbuilding
            // 
            this.dgvFloorLevelbuilding.AllowUserToAddRows = false;
            this.dgvFloorLevelbuilding.AllowUserToDeleteRows = false;
            this.dgvFloorLevelbuilding.AllowUserToResizeColumns = false;
            this.dgvFloorLevelbuilding.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvFloorLevelbuilding.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvFloorLevelbuilding.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFloorLevelbuilding.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFloorLevelbuilding.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvFloorLevelbuilding.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFloorLevelbuilding.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clBuildingKey,
            this.clBuildingDescription,
            this.clbBuildingMark,
            this.clbuildinghighlight});
            this.dgvFloorLevelbuilding.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFloorLevelbuilding.Location = new System.Drawing.Point(4, 68);
            this.dgvFloorLevelbuilding.Name = "dgvFloorLevelbuilding";
            this.dgvFloorLevelbuilding.RowHeadersVisible = false;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvFloorLevelbuilding.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvFloorLevelbuilding.Size = new System.Drawing.Size(462, 72);
            this.dgvFloorLevelbuilding.TabIndex = 24;
            this.dgvFloorLevelbuilding.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFloorLevelbuilding_CellContentClick);
            // 
            // clBuildingKey
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clBuildingKey.DefaultCellStyle = dataGridViewCellStyle11;
            this.clBuildingKey.HeaderText = "Key";
            this.clBuildingKey.Name = "clBuildingKey";
            this.clBuildingKey.Visible = false;
            // 
            // clBuildingDescription
            // 
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clBuildingDescription.DefaultCellStyle = dataGridViewCellStyle12;
            this.clBuildingDescription.HeaderText = "Description";
            this.clBuildingDescription.Name = "clBuildingDescription";
            this.clBuildingDescription.ReadOnly = true;
            this.clBuildingDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clbBuildingMark
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clbBuildingMark.DefaultCellStyle = dataGridViewCellStyle13;
            this.clbBuildingMark.HeaderText = "Mark/Unmark";
            this.clbBuildingMark.Name = "clbBuildingMark";
            this.clbBuildingMark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clbuildinghighlight
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clbuildinghighlight.DefaultCellStyle = dataGridViewCellStyle14;
            this.clbuildinghighlight.HeaderText = "Highlight";
            this.clbuildinghighlight.Name = "clbuildinghighlight";
            this.clbuildinghighlight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clbuildinghighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dgvFloorLevel);
            this.panel1.Controls.Add(this.cboFloor);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(4, 147);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(462, 130);
            this.panel1.TabIndex = 25;
            // 
            // frmMarkBuildingLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(468, 320);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvFloorLevelbuilding);
            this.Controls.Add(this.txtReducedLevel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cboBuilding);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkBuildingLevel";
            this.Text = "Floor Level";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkBuildingLevel_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkBuildingLevel_Load);
            this.Shown += new System.EventHandler(this.frmMarkBuildingLevel_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFloorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFloorLevelbuilding)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.ComboBox cboFloor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtReducedLevel;
        private System.Windows.Forms.DataGridView dgvFloorLevel;
        private System.Windows.Forms.DataGridView dgvFloorLevelbuilding;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLineType;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clBuildingKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn clBuildingDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clbBuildingMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clbuildinghighlight;
    }
}
