namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmBuildingArea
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuildingArea));
            this.dgvBuildingArea = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clUnmark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clUnmarkAll = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFloorLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFloorType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFloorCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.cboFloor = new System.Windows.Forms.ComboBox();
            this.lblFloorName = new System.Windows.Forms.Label();
            this.optNew = new System.Windows.Forms.RadioButton();
            this.panelNewExit = new System.Windows.Forms.Panel();
            this.optExisting = new System.Windows.Forms.RadioButton();
            this.cboLandUseBuildingType = new System.Windows.Forms.ComboBox();
            this.lblLandUse = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuildingArea)).BeginInit();
            this.panelNewExit.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBuildingArea
            // 
            this.dgvBuildingArea.AllowUserToAddRows = false;
            this.dgvBuildingArea.AllowUserToDeleteRows = false;
            this.dgvBuildingArea.AllowUserToResizeColumns = false;
            this.dgvBuildingArea.AllowUserToResizeRows = false;
            this.dgvBuildingArea.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBuildingArea.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuildingArea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBuildingArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBuildingArea.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clUnmark,
            this.clUnmarkAll,
            this.clHighlight,
            this.clFloorLevel,
            this.clFloorType,
            this.clFloorCount});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBuildingArea.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBuildingArea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBuildingArea.Location = new System.Drawing.Point(3, 58);
            this.dgvBuildingArea.Name = "dgvBuildingArea";
            this.dgvBuildingArea.RowHeadersVisible = false;
            this.dgvBuildingArea.Size = new System.Drawing.Size(648, 326);
            this.dgvBuildingArea.TabIndex = 0;
            this.dgvBuildingArea.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBuildingArea_CellContentClick);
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
            this.clMark.HeaderText = "Mark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clUnmark
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clUnmark.DefaultCellStyle = dataGridViewCellStyle5;
            this.clUnmark.HeaderText = "Unmark";
            this.clUnmark.Name = "clUnmark";
            this.clUnmark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clUnmark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clUnmarkAll
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clUnmarkAll.DefaultCellStyle = dataGridViewCellStyle6;
            this.clUnmarkAll.HeaderText = "Unmark All";
            this.clUnmarkAll.Name = "clUnmarkAll";
            // 
            // clHighlight
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle7;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clFloorLevel
            // 
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFloorLevel.DefaultCellStyle = dataGridViewCellStyle8;
            this.clFloorLevel.HeaderText = "Floor Level";
            this.clFloorLevel.Name = "clFloorLevel";
            this.clFloorLevel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clFloorLevel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFloorLevel.Visible = false;
            // 
            // clFloorType
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFloorType.DefaultCellStyle = dataGridViewCellStyle9;
            this.clFloorType.HeaderText = "FloorType";
            this.clFloorType.Name = "clFloorType";
            this.clFloorType.ReadOnly = true;
            this.clFloorType.Visible = false;
            // 
            // clFloorCount
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFloorCount.DefaultCellStyle = dataGridViewCellStyle10;
            this.clFloorCount.HeaderText = "FloorCount";
            this.clFloorCount.Name = "clFloorCount";
            this.clFloorCount.ReadOnly = true;
            this.clFloorCount.Visible = false;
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
            this.btnHighlight.Location = new System.Drawing.Point(419, 387);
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
            this.cboBuilding.Location = new System.Drawing.Point(98, 4);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(133, 22);
            this.cboBuilding.TabIndex = 4;
            this.cboBuilding.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(9, 8);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(88, 14);
            this.lblBuildingName.TabIndex = 3;
            this.lblBuildingName.Text = "Building Name";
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
            this.btnClose.Location = new System.Drawing.Point(551, 387);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboFloor
            // 
            this.cboFloor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloor.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloor.FormattingEnabled = true;
            this.cboFloor.Location = new System.Drawing.Point(283, 4);
            this.cboFloor.Name = "cboFloor";
            this.cboFloor.Size = new System.Drawing.Size(127, 22);
            this.cboFloor.TabIndex = 6;
            this.cboFloor.SelectedValueChanged += new System.EventHandler(this.cboFloor_SelectedValueChanged);
            // 
            // lblFloorName
            // 
            this.lblFloorName.AutoSize = true;
            this.lblFloorName.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorName.Location = new System.Drawing.Point(246, 8);
            this.lblFloorName.Name = "lblFloorName";
            this.lblFloorName.Size = new System.Drawing.Size(35, 14);
            this.lblFloorName.TabIndex = 5;
            this.lblFloorName.Text = "Floor";
            // 
            // optNew
            // 
            this.optNew.AutoSize = true;
            this.optNew.Checked = true;
            this.optNew.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optNew.Location = new System.Drawing.Point(5, 2);
            this.optNew.Name = "optNew";
            this.optNew.Size = new System.Drawing.Size(49, 18);
            this.optNew.TabIndex = 7;
            this.optNew.TabStop = true;
            this.optNew.Text = "New";
            this.optNew.UseVisualStyleBackColor = true;
            this.optNew.CheckedChanged += new System.EventHandler(this.optNew_CheckedChanged);
            // 
            // panelNewExit
            // 
            this.panelNewExit.BackColor = System.Drawing.Color.Transparent;
            this.panelNewExit.Controls.Add(this.optExisting);
            this.panelNewExit.Controls.Add(this.optNew);
            this.panelNewExit.Location = new System.Drawing.Point(284, 29);
            this.panelNewExit.Name = "panelNewExit";
            this.panelNewExit.Size = new System.Drawing.Size(126, 23);
            this.panelNewExit.TabIndex = 1;
            // 
            // optExisting
            // 
            this.optExisting.AutoSize = true;
            this.optExisting.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optExisting.Location = new System.Drawing.Point(58, 2);
            this.optExisting.Name = "optExisting";
            this.optExisting.Size = new System.Drawing.Size(66, 18);
            this.optExisting.TabIndex = 8;
            this.optExisting.Text = "Existing";
            this.optExisting.UseVisualStyleBackColor = true;
            this.optExisting.CheckedChanged += new System.EventHandler(this.optExisting_CheckedChanged);
            // 
            // cboLandUseBuildingType
            // 
            this.cboLandUseBuildingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLandUseBuildingType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLandUseBuildingType.FormattingEnabled = true;
            this.cboLandUseBuildingType.Location = new System.Drawing.Point(98, 32);
            this.cboLandUseBuildingType.Name = "cboLandUseBuildingType";
            this.cboLandUseBuildingType.Size = new System.Drawing.Size(132, 22);
            this.cboLandUseBuildingType.TabIndex = 8;
            this.cboLandUseBuildingType.SelectedValueChanged += new System.EventHandler(this.cboLandUseBuildingType_SelectedValueChanged);
            // 
            // lblLandUse
            // 
            this.lblLandUse.AutoSize = true;
            this.lblLandUse.BackColor = System.Drawing.Color.Transparent;
            this.lblLandUse.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLandUse.Location = new System.Drawing.Point(9, 36);
            this.lblLandUse.Name = "lblLandUse";
            this.lblLandUse.Size = new System.Drawing.Size(87, 14);
            this.lblLandUse.TabIndex = 7;
            this.lblLandUse.Text = "Floor Area Use";
            // 
            // frmBuildingArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(654, 426);
            this.ControlBox = false;
            this.Controls.Add(this.dgvBuildingArea);
            this.Controls.Add(this.cboLandUseBuildingType);
            this.Controls.Add(this.lblLandUse);
            this.Controls.Add(this.panelNewExit);
            this.Controls.Add(this.cboFloor);
            this.Controls.Add(this.lblFloorName);
            this.Controls.Add(this.cboBuilding);
            this.Controls.Add(this.lblBuildingName);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBuildingArea";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Building Area";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBuildingArea_FormClosing);
            this.Load += new System.EventHandler(this.frmBuildingArea_Load);
            this.Shown += new System.EventHandler(this.frmBuildingArea_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuildingArea)).EndInit();
            this.panelNewExit.ResumeLayout(false);
            this.panelNewExit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvBuildingArea;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cboFloor;
        private System.Windows.Forms.Label lblFloorName;
        private System.Windows.Forms.RadioButton optNew;
        private System.Windows.Forms.Panel panelNewExit;
        private System.Windows.Forms.RadioButton optExisting;
        private System.Windows.Forms.ComboBox cboLandUseBuildingType;
        private System.Windows.Forms.Label lblLandUse;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clUnmark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clUnmarkAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFloorLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFloorType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFloorCount;
    }
}
