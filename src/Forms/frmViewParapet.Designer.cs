namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmViewParapet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewParapet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvParapet = new System.Windows.Forms.DataGridView();
            this.pnlgrid = new System.Windows.Forms.Panel();
            this.cboParapetLocation = new System.Windows.Forms.ComboBox();
            this.lblParapetLocation = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParapet)).BeginInit();
            this.pnlgrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(128, 12);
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
            this.lblBuildingName.Location = new System.Drawing.Point(7, 16);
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
            this.btnClose.Location = new System.Drawing.Point(477, 263);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvParapet
            // 
            this.dgvParapet.AllowUserToAddRows = false;
            this.dgvParapet.AllowUserToDeleteRows = false;
            this.dgvParapet.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvParapet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvParapet.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvParapet.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvParapet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParapet.Location = new System.Drawing.Point(3, 0);
            this.dgvParapet.Name = "dgvParapet";
            this.dgvParapet.ReadOnly = true;
            this.dgvParapet.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvParapet.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvParapet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvParapet.Size = new System.Drawing.Size(574, 257);
            this.dgvParapet.TabIndex = 3;
            this.dgvParapet.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvParapet_CellFormatting);
            this.dgvParapet.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvParapet_CellPainting);
            // 
            // pnlgrid
            // 
            this.pnlgrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlgrid.Controls.Add(this.dgvParapet);
            this.pnlgrid.Controls.Add(this.btnClose);
            this.pnlgrid.Location = new System.Drawing.Point(-1, 73);
            this.pnlgrid.Name = "pnlgrid";
            this.pnlgrid.Size = new System.Drawing.Size(582, 295);
            this.pnlgrid.TabIndex = 13;
            // 
            // cboParapetLocation
            // 
            this.cboParapetLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParapetLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboParapetLocation.FormattingEnabled = true;
            this.cboParapetLocation.Location = new System.Drawing.Point(128, 38);
            this.cboParapetLocation.Name = "cboParapetLocation";
            this.cboParapetLocation.Size = new System.Drawing.Size(287, 22);
            this.cboParapetLocation.TabIndex = 1;
            this.cboParapetLocation.SelectedIndexChanged += new System.EventHandler(this.cboParapetLocation_SelectedIndexChanged);
            // 
            // lblParapetLocation
            // 
            this.lblParapetLocation.AutoSize = true;
            this.lblParapetLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblParapetLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParapetLocation.Location = new System.Drawing.Point(7, 42);
            this.lblParapetLocation.Name = "lblParapetLocation";
            this.lblParapetLocation.Size = new System.Drawing.Size(97, 14);
            this.lblParapetLocation.TabIndex = 14;
            this.lblParapetLocation.Text = "Parapet Location";
            // 
            // frmViewParapet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(583, 379);
            this.ControlBox = false;
            this.Controls.Add(this.cboParapetLocation);
            this.Controls.Add(this.lblParapetLocation);
            this.Controls.Add(this.pnlgrid);
            this.Controls.Add(this.cboBuilding);
            this.Controls.Add(this.lblBuildingName);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewParapet";
            this.Text = "Parapet Details           ";
            this.Load += new System.EventHandler(this.frmViewParapet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParapet)).EndInit();
            this.pnlgrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.DataGridView dgvParapet;
        private System.Windows.Forms.Panel pnlgrid;
        private System.Windows.Forms.ComboBox cboParapetLocation;
        private System.Windows.Forms.Label lblParapetLocation;
    }
}
