namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmViewRamp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewRamp));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvRamp = new System.Windows.Forms.DataGridView();
            this.pnlgrid = new System.Windows.Forms.Panel();
            this.cboRampLocation = new System.Windows.Forms.ComboBox();
            this.lblRampLocation = new System.Windows.Forms.Label();
            this.cboRampType = new System.Windows.Forms.ComboBox();
            this.lblRampType = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRamp)).BeginInit();
            this.pnlgrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(128, 38);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(287, 22);
            this.cboBuilding.TabIndex = 0;
            this.cboBuilding.SelectedIndexChanged += new System.EventHandler(this.cboBuilding_SelectedIndexChanged);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(7, 42);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(88, 14);
            this.lblBuildingName.TabIndex = 1;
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
            this.btnClose.Location = new System.Drawing.Point(618, 263);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvRamp
            // 
            this.dgvRamp.AllowUserToAddRows = false;
            this.dgvRamp.AllowUserToDeleteRows = false;
            this.dgvRamp.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRamp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRamp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRamp.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvRamp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRamp.Location = new System.Drawing.Point(3, 3);
            this.dgvRamp.Name = "dgvRamp";
            this.dgvRamp.ReadOnly = true;
            this.dgvRamp.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRamp.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRamp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRamp.Size = new System.Drawing.Size(715, 257);
            this.dgvRamp.TabIndex = 3;
            this.dgvRamp.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRamp_CellFormatting);
            this.dgvRamp.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvRamp_CellPainting);
            // 
            // pnlgrid
            // 
            this.pnlgrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlgrid.Controls.Add(this.dgvRamp);
            this.pnlgrid.Controls.Add(this.btnClose);
            this.pnlgrid.Location = new System.Drawing.Point(-1, 96);
            this.pnlgrid.Name = "pnlgrid";
            this.pnlgrid.Size = new System.Drawing.Size(722, 295);
            this.pnlgrid.TabIndex = 13;
            // 
            // cboRampLocation
            // 
            this.cboRampLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRampLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRampLocation.FormattingEnabled = true;
            this.cboRampLocation.Location = new System.Drawing.Point(128, 12);
            this.cboRampLocation.Name = "cboRampLocation";
            this.cboRampLocation.Size = new System.Drawing.Size(287, 22);
            this.cboRampLocation.TabIndex = 1;
            this.cboRampLocation.SelectedIndexChanged += new System.EventHandler(this.cboRampLocation_SelectedIndexChanged);
            // 
            // lblRampLocation
            // 
            this.lblRampLocation.AutoSize = true;
            this.lblRampLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblRampLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRampLocation.Location = new System.Drawing.Point(7, 16);
            this.lblRampLocation.Name = "lblRampLocation";
            this.lblRampLocation.Size = new System.Drawing.Size(100, 14);
            this.lblRampLocation.TabIndex = 14;
            this.lblRampLocation.Text = "Location of Ramp";
            // 
            // cboRampType
            // 
            this.cboRampType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRampType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRampType.FormattingEnabled = true;
            this.cboRampType.Location = new System.Drawing.Point(128, 64);
            this.cboRampType.Name = "cboRampType";
            this.cboRampType.Size = new System.Drawing.Size(287, 22);
            this.cboRampType.TabIndex = 2;
            this.cboRampType.SelectedIndexChanged += new System.EventHandler(this.cboRampType_SelectedIndexChanged);
            // 
            // lblRampType
            // 
            this.lblRampType.AutoSize = true;
            this.lblRampType.BackColor = System.Drawing.Color.Transparent;
            this.lblRampType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRampType.Location = new System.Drawing.Point(7, 68);
            this.lblRampType.Name = "lblRampType";
            this.lblRampType.Size = new System.Drawing.Size(79, 14);
            this.lblRampType.TabIndex = 16;
            this.lblRampType.Text = "Type of Ramp";
            // 
            // frmViewRamp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(722, 400);
            this.ControlBox = false;
            this.Controls.Add(this.cboRampLocation);
            this.Controls.Add(this.cboRampType);
            this.Controls.Add(this.lblRampType);
            this.Controls.Add(this.lblRampLocation);
            this.Controls.Add(this.pnlgrid);
            this.Controls.Add(this.cboBuilding);
            this.Controls.Add(this.lblBuildingName);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewRamp";
            this.Text = "Ramp Details           ";
            this.Load += new System.EventHandler(this.frmViewRamp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRamp)).EndInit();
            this.pnlgrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public string ProjectPath { get; set; }
        public GarmeDor.AutoPlan.AuthorDll.Class.ProjectMarkDetail _Project;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.DataGridView dgvRamp;
        private System.Windows.Forms.Panel pnlgrid;
        private System.Windows.Forms.ComboBox cboRampLocation;
        private System.Windows.Forms.Label lblRampLocation;
        private System.Windows.Forms.ComboBox cboRampType;
        private System.Windows.Forms.Label lblRampType;
    }
}
