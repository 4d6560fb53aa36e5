using System.ComponentModel;
using System.Windows.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkRainWaterHarvesting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkRainWaterHarvesting));
            this.tblRWH = new System.Windows.Forms.TableLayoutPanel();
            this.grpTank = new System.Windows.Forms.GroupBox();
            this.dgvRainWaterHarvesting = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlNumber = new System.Windows.Forms.Panel();
            this.txtNoRainWater = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblNumber = new System.Windows.Forms.Label();
            this.pnlRWH = new System.Windows.Forms.Panel();
            this.cboRainName = new System.Windows.Forms.ComboBox();
            this.lblRWH = new System.Windows.Forms.Label();
            this.pnlRWHStructure = new System.Windows.Forms.Panel();
            this.cboRainType = new System.Windows.Forms.ComboBox();
            this.lblRWHStructure = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlightall = new System.Windows.Forms.Button();
            this.pnlLocation = new System.Windows.Forms.Panel();
            this.cboLocation = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.pnlBuildingName = new System.Windows.Forms.Panel();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.tblRWH.SuspendLayout();
            this.grpTank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRainWaterHarvesting)).BeginInit();
            this.pnlNumber.SuspendLayout();
            this.pnlRWH.SuspendLayout();
            this.pnlRWHStructure.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlLocation.SuspendLayout();
            this.pnlBuildingName.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblRWH
            // 
            this.tblRWH.AutoSize = true;
            this.tblRWH.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblRWH.BackColor = System.Drawing.Color.Transparent;
            this.tblRWH.ColumnCount = 1;
            this.tblRWH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblRWH.Controls.Add(this.grpTank, 0, 5);
            this.tblRWH.Controls.Add(this.pnlNumber, 0, 2);
            this.tblRWH.Controls.Add(this.pnlRWH, 0, 3);
            this.tblRWH.Controls.Add(this.pnlButtons, 0, 6);
            this.tblRWH.Controls.Add(this.pnlLocation, 0, 0);
            this.tblRWH.Controls.Add(this.pnlBuildingName, 0, 1);
            this.tblRWH.Controls.Add(this.pnlRWHStructure, 0, 4);
            this.tblRWH.Location = new System.Drawing.Point(7, 3);
            this.tblRWH.Name = "tblRWH";
            this.tblRWH.RowCount = 7;
            this.tblRWH.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRWH.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRWH.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRWH.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRWH.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRWH.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRWH.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblRWH.Size = new System.Drawing.Size(529, 351);
            this.tblRWH.TabIndex = 19;
            // 
            // grpTank
            // 
            this.grpTank.BackColor = System.Drawing.Color.Transparent;
            this.grpTank.Controls.Add(this.dgvRainWaterHarvesting);
            this.grpTank.Location = new System.Drawing.Point(3, 173);
            this.grpTank.Name = "grpTank";
            this.grpTank.Size = new System.Drawing.Size(523, 134);
            this.grpTank.TabIndex = 10;
            this.grpTank.TabStop = false;
            // 
            // dgvRainWaterHarvesting
            // 
            this.dgvRainWaterHarvesting.AllowUserToAddRows = false;
            this.dgvRainWaterHarvesting.AllowUserToDeleteRows = false;
            this.dgvRainWaterHarvesting.AllowUserToResizeColumns = false;
            this.dgvRainWaterHarvesting.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRainWaterHarvesting.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRainWaterHarvesting.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRainWaterHarvesting.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRainWaterHarvesting.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRainWaterHarvesting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRainWaterHarvesting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            this.dgvRainWaterHarvesting.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRainWaterHarvesting.Location = new System.Drawing.Point(4, 14);
            this.dgvRainWaterHarvesting.Name = "dgvRainWaterHarvesting";
            this.dgvRainWaterHarvesting.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRainWaterHarvesting.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRainWaterHarvesting.Size = new System.Drawing.Size(516, 115);
            this.dgvRainWaterHarvesting.TabIndex = 0;
            this.dgvRainWaterHarvesting.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRainWaterHarvesting_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle4;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle5;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle6;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlNumber
            // 
            this.pnlNumber.AutoSize = true;
            this.pnlNumber.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlNumber.Controls.Add(this.lblRWHStructure);
            this.pnlNumber.Controls.Add(this.cboRainType);
            this.pnlNumber.Location = new System.Drawing.Point(3, 71);
            this.pnlNumber.Name = "pnlNumber";
            this.pnlNumber.Size = new System.Drawing.Size(399, 28);
            this.pnlNumber.TabIndex = 2;
            // 
            // txtNoRainWater
            // 
            this.txtNoRainWater.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoRainWater.DecimalPrecision = 2;
            this.txtNoRainWater.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtNoRainWater.Location = new System.Drawing.Point(200, 3);
            this.txtNoRainWater.MaxLength = 4;
            this.txtNoRainWater.Name = "txtNoRainWater";
            this.txtNoRainWater.Size = new System.Drawing.Size(195, 22);
            this.txtNoRainWater.TabIndex = 21;
            this.txtNoRainWater.TextChanged += new System.EventHandler(this.txtNoRainWater_TextChanged);
            this.txtNoRainWater.Validated += new System.EventHandler(this.txtNoRainWater_Validated);
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.Location = new System.Drawing.Point(7, 7);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(188, 14);
            this.lblNumber.TabIndex = 9;
            this.lblNumber.Text = "Number of Rain Water Harvesting";
            // 
            // pnlRWH
            // 
            this.pnlRWH.AutoSize = true;
            this.pnlRWH.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlRWH.Controls.Add(this.lblNumber);
            this.pnlRWH.Controls.Add(this.txtNoRainWater);
            this.pnlRWH.Location = new System.Drawing.Point(3, 105);
            this.pnlRWH.Name = "pnlRWH";
            this.pnlRWH.Size = new System.Drawing.Size(398, 28);
            this.pnlRWH.TabIndex = 3;
            // 
            // cboRainName
            // 
            this.cboRainName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRainName.FormattingEnabled = true;
            this.cboRainName.Location = new System.Drawing.Point(200, 3);
            this.cboRainName.Name = "cboRainName";
            this.cboRainName.Size = new System.Drawing.Size(196, 22);
            this.cboRainName.TabIndex = 14;
            this.cboRainName.SelectedIndexChanged += new System.EventHandler(this.cboRainName_SelectedValueChanged);
            // 
            // lblRWH
            // 
            this.lblRWH.AutoSize = true;
            this.lblRWH.BackColor = System.Drawing.Color.Transparent;
            this.lblRWH.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRWH.Location = new System.Drawing.Point(7, 7);
            this.lblRWH.Name = "lblRWH";
            this.lblRWH.Size = new System.Drawing.Size(128, 14);
            this.lblRWH.TabIndex = 15;
            this.lblRWH.Text = "Rain Water Harvesting";
            // 
            // pnlRWHStructure
            // 
            this.pnlRWHStructure.AutoSize = true;
            this.pnlRWHStructure.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlRWHStructure.Controls.Add(this.cboRainName);
            this.pnlRWHStructure.Controls.Add(this.lblRWH);
            this.pnlRWHStructure.Location = new System.Drawing.Point(3, 139);
            this.pnlRWHStructure.Name = "pnlRWHStructure";
            this.pnlRWHStructure.Size = new System.Drawing.Size(399, 28);
            this.pnlRWHStructure.TabIndex = 4;
            // 
            // cboRainType
            // 
            this.cboRainType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRainType.FormattingEnabled = true;
            this.cboRainType.Location = new System.Drawing.Point(200, 3);
            this.cboRainType.Name = "cboRainType";
            this.cboRainType.Size = new System.Drawing.Size(196, 22);
            this.cboRainType.TabIndex = 16;
            this.cboRainType.SelectedIndexChanged += new System.EventHandler(this.cboRainType_SelectionChangeCommitted);
            // 
            // lblRWHStructure
            // 
            this.lblRWHStructure.AutoSize = true;
            this.lblRWHStructure.BackColor = System.Drawing.Color.Transparent;
            this.lblRWHStructure.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRWHStructure.Location = new System.Drawing.Point(7, 7);
            this.lblRWHStructure.Name = "lblRWHStructure";
            this.lblRWHStructure.Size = new System.Drawing.Size(179, 14);
            this.lblRWHStructure.TabIndex = 17;
            this.lblRWHStructure.Text = "Rain Water Harvesting Structure";
            // 
            // pnlButtons
            // 
            this.pnlButtons.AutoSize = true;
            this.pnlButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnHighlightall);
            this.pnlButtons.Location = new System.Drawing.Point(3, 313);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(522, 35);
            this.pnlButtons.TabIndex = 11;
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
            this.btnClose.Location = new System.Drawing.Point(419, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnHighlightall
            // 
            this.btnHighlightall.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlightall.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlightall.BackgroundImage")));
            this.btnHighlightall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlightall.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlightall.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlightall.ForeColor = System.Drawing.Color.White;
            this.btnHighlightall.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlightall.Image")));
            this.btnHighlightall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlightall.Location = new System.Drawing.Point(285, 3);
            this.btnHighlightall.Name = "btnHighlightall";
            this.btnHighlightall.Size = new System.Drawing.Size(129, 29);
            this.btnHighlightall.TabIndex = 1;
            this.btnHighlightall.Text = "&Highlight All";
            this.btnHighlightall.UseVisualStyleBackColor = false;
            this.btnHighlightall.Click += new System.EventHandler(this.btnHighlightall_Click);
            // 
            // pnlLocation
            // 
            this.pnlLocation.AutoSize = true;
            this.pnlLocation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlLocation.Controls.Add(this.cboLocation);
            this.pnlLocation.Controls.Add(this.lblLocation);
            this.pnlLocation.Location = new System.Drawing.Point(3, 3);
            this.pnlLocation.Name = "pnlLocation";
            this.pnlLocation.Size = new System.Drawing.Size(399, 28);
            this.pnlLocation.TabIndex = 12;
            // 
            // cboLocation
            // 
            this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation.FormattingEnabled = true;
            this.cboLocation.Items.AddRange(new object[] {
            "Marginal Open Space",
            "Building"});
            this.cboLocation.Location = new System.Drawing.Point(200, 3);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(196, 22);
            this.cboLocation.TabIndex = 14;
            this.cboLocation.SelectedValueChanged += new System.EventHandler(this.cboLocation_SelectedValueChanged);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(7, 7);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(52, 14);
            this.lblLocation.TabIndex = 15;
            this.lblLocation.Text = "Location";
            // 
            // pnlBuildingName
            // 
            this.pnlBuildingName.AutoSize = true;
            this.pnlBuildingName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlBuildingName.Controls.Add(this.cboBuilding);
            this.pnlBuildingName.Controls.Add(this.lblBuildingName);
            this.pnlBuildingName.Location = new System.Drawing.Point(3, 37);
            this.pnlBuildingName.Name = "pnlBuildingName";
            this.pnlBuildingName.Size = new System.Drawing.Size(399, 28);
            this.pnlBuildingName.TabIndex = 13;
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(200, 3);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(196, 22);
            this.cboBuilding.TabIndex = 16;
            this.cboBuilding.Visible = false;
            this.cboBuilding.SelectedIndexChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(7, 7);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(88, 14);
            this.lblBuildingName.TabIndex = 17;
            this.lblBuildingName.Text = "Building Name";
            this.lblBuildingName.Visible = false;
            // 
            // frmMarkRainWaterHarvesting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(539, 366);
            this.ControlBox = false;
            this.Controls.Add(this.tblRWH);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMarkRainWaterHarvesting";
            this.Text = "Rain Water Harvesting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkRainWaterHarvesting_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkRainWaterHarvesting_Load);
            this.Shown += new System.EventHandler(this.frmMarkRainWaterHarvesting_Shown);
            this.tblRWH.ResumeLayout(false);
            this.tblRWH.PerformLayout();
            this.grpTank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRainWaterHarvesting)).EndInit();
            this.pnlNumber.ResumeLayout(false);
            this.pnlNumber.PerformLayout();
            this.pnlRWH.ResumeLayout(false);
            this.pnlRWH.PerformLayout();
            this.pnlRWHStructure.ResumeLayout(false);
            this.pnlRWHStructure.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlLocation.ResumeLayout(false);
            this.pnlLocation.PerformLayout();
            this.pnlBuildingName.ResumeLayout(false);
            this.pnlBuildingName.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private TableLayoutPanel tblRWH;
        private GroupBox grpTank;
        private DataGridView dgvRainWaterHarvesting;
        private DataGridViewTextBoxColumn clDescription;
        private DataGridViewButtonColumn clMark;
        private DataGridViewTextBoxColumn clHighlight;
        private Panel pnlNumber;
        private Label lblNumber;
        private Panel pnlRWH;
        private ComboBox cboRainName;
        private Label lblRWH;
        private Panel pnlRWHStructure;
        private ComboBox cboRainType;
        private Label lblRWHStructure;
        private Panel pnlButtons;
        private Button btnClose;
        private Button btnHighlightall;
        private Panel pnlLocation;
        private ComboBox cboLocation;
        private Label lblLocation;
        private Panel pnlBuildingName;
        private ComboBox cboBuilding;
        private Label lblBuildingName;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtNoRainWater;

    }
}
