namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkRefuge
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarmeDor.AutoPlan.AuthorDll.Forms.frmMarkRefuge));
            this.cboFloorName = new System.Windows.Forms.ComboBox();
            this.lblFloorName = new System.Windows.Forms.Label();
            this.cboBuildingName = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.dgvRefuge = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.lblRefugeName = new System.Windows.Forms.Label();
            this.txtNoofRefuge = new System.Windows.Forms.TextBox();
            this.cboRefugeName = new System.Windows.Forms.ComboBox();
            this.lblNoofRefuge = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefuge)).BeginInit();
            this.SuspendLayout();
            // 
            // cboFloorName
            // 
            this.cboFloorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloorName.FormattingEnabled = true;
            this.cboFloorName.Location = new System.Drawing.Point(149, 34);
            this.cboFloorName.Name = "cboFloorName";
            this.cboFloorName.Size = new System.Drawing.Size(196, 22);
            this.cboFloorName.TabIndex = 4;
            this.cboFloorName.SelectedValueChanged += new System.EventHandler(this.cboFloorName_SelectedValueChanged);
            // 
            // lblFloorName
            // 
            this.lblFloorName.AutoSize = true;
            this.lblFloorName.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorName.Location = new System.Drawing.Point(7, 38);
            this.lblFloorName.Name = "lblFloorName";
            this.lblFloorName.Size = new System.Drawing.Size(70, 14);
            this.lblFloorName.TabIndex = 3;
            this.lblFloorName.Text = "Floor Name";
            // 
            // cboBuildingName
            // 
            this.cboBuildingName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuildingName.FormattingEnabled = true;
            this.cboBuildingName.Location = new System.Drawing.Point(149, 5);
            this.cboBuildingName.Name = "cboBuildingName";
            this.cboBuildingName.Size = new System.Drawing.Size(196, 22);
            this.cboBuildingName.TabIndex = 2;
            this.cboBuildingName.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(7, 9);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(88, 14);
            this.lblBuildingName.TabIndex = 1;
            this.lblBuildingName.Text = "Building Name";
            // 
            // dgvRefuge
            // 
            this.dgvRefuge.AllowUserToAddRows = false;
            this.dgvRefuge.AllowUserToDeleteRows = false;
            this.dgvRefuge.AllowUserToResizeColumns = false;
            this.dgvRefuge.AllowUserToResizeRows = false;
            this.dgvRefuge.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRefuge.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRefuge.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRefuge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRefuge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRefuge.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRefuge.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRefuge.Location = new System.Drawing.Point(2, 132);
            this.dgvRefuge.Name = "dgvRefuge";
            this.dgvRefuge.RowHeadersVisible = false;
            this.dgvRefuge.Size = new System.Drawing.Size(508, 95);
            this.dgvRefuge.TabIndex = 0;
            this.dgvRefuge.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefuge_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle3;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.btnClose.Location = new System.Drawing.Point(409, 232);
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
            this.btnHighlight.Location = new System.Drawing.Point(275, 232);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 29);
            this.btnHighlight.TabIndex = 1;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // lblRefugeName
            // 
            this.lblRefugeName.AutoSize = true;
            this.lblRefugeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRefugeName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefugeName.Location = new System.Drawing.Point(7, 99);
            this.lblRefugeName.Name = "lblRefugeName";
            this.lblRefugeName.Size = new System.Drawing.Size(80, 14);
            this.lblRefugeName.TabIndex = 18;
            this.lblRefugeName.Text = "Refuge Name";
            // 
            // txtNoofRefuge
            // 
            this.txtNoofRefuge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoofRefuge.Location = new System.Drawing.Point(149, 65);
            this.txtNoofRefuge.MaxLength = 4;
            this.txtNoofRefuge.Name = "txtNoofRefuge";
            this.txtNoofRefuge.Size = new System.Drawing.Size(84, 22);
            this.txtNoofRefuge.TabIndex = 17;
            this.txtNoofRefuge.TextChanged += new System.EventHandler(this.txtNoofRefuge_TextChanged);
            this.txtNoofRefuge.Validated += new System.EventHandler(this.txtNoofRefuge_Validated);
            // 
            // cboRefugeName
            // 
            this.cboRefugeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRefugeName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRefugeName.FormattingEnabled = true;
            this.cboRefugeName.Location = new System.Drawing.Point(149, 95);
            this.cboRefugeName.Name = "cboRefugeName";
            this.cboRefugeName.Size = new System.Drawing.Size(196, 22);
            this.cboRefugeName.TabIndex = 16;
            this.cboRefugeName.SelectedIndexChanged += new System.EventHandler(this.cboRefugeName_SelectedIndexChanged);
            // 
            // lblNoofRefuge
            // 
            this.lblNoofRefuge.AutoSize = true;
            this.lblNoofRefuge.BackColor = System.Drawing.Color.Transparent;
            this.lblNoofRefuge.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoofRefuge.Location = new System.Drawing.Point(7, 69);
            this.lblNoofRefuge.Name = "lblNoofRefuge";
            this.lblNoofRefuge.Size = new System.Drawing.Size(105, 14);
            this.lblNoofRefuge.TabIndex = 15;
            this.lblNoofRefuge.Text = "Number of Refuge";
            // 
            // frmMarkRefuge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(512, 271);
            this.ControlBox = false;
            this.Controls.Add(this.lblRefugeName);
            this.Controls.Add(this.txtNoofRefuge);
            this.Controls.Add(this.cboRefugeName);
            this.Controls.Add(this.lblNoofRefuge);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cboFloorName);
            this.Controls.Add(this.lblFloorName);
            this.Controls.Add(this.lblBuildingName);
            this.Controls.Add(this.cboBuildingName);
            this.Controls.Add(this.dgvRefuge);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkRefuge";
            this.Text = "Refuge";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkRefuge_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkRefuge_Load);
            this.Shown += new System.EventHandler(this.frmMarkRefuge_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefuge)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region Buttons
        private System.Windows.Forms.DataGridView dgvRefuge;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        #endregion
        #region Combos
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.ComboBox cboBuildingName;
        private System.Windows.Forms.ComboBox cboFloorName;
        private System.Windows.Forms.Label lblFloorName;
        #endregion

        private System.Windows.Forms.Label lblRefugeName;
        private System.Windows.Forms.TextBox txtNoofRefuge;
        private System.Windows.Forms.ComboBox cboRefugeName;
        private System.Windows.Forms.Label lblNoofRefuge;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;



    }
}
