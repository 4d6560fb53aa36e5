using System.Windows.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmViewParkingSpace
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewParkingSpace));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboTypeofParkingSpace = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvParking = new System.Windows.Forms.DataGridView();
            this.pnlgrid = new System.Windows.Forms.Panel();
            this.cboParkingLocation = new System.Windows.Forms.ComboBox();
            this.lblParapetLocation = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParking)).BeginInit();
            this.pnlgrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboTypeofParkingSpace
            // 
            this.cboTypeofParkingSpace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeofParkingSpace.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTypeofParkingSpace.FormattingEnabled = true;
            this.cboTypeofParkingSpace.Location = new System.Drawing.Point(128, 12);
            this.cboTypeofParkingSpace.Name = "cboTypeofParkingSpace";
            this.cboTypeofParkingSpace.Size = new System.Drawing.Size(287, 22);
            this.cboTypeofParkingSpace.TabIndex = 0;
            this.cboTypeofParkingSpace.SelectedValueChanged += new System.EventHandler(this.cboTypeofParkingSpace_SelectedValueChanged);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(7, 16);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(123, 14);
            this.lblBuildingName.TabIndex = 1;
            this.lblBuildingName.Text = "Type of Parking Space";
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
            this.btnClose.Location = new System.Drawing.Point(713, 181);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvParking
            // 
            this.dgvParking.AllowUserToAddRows = false;
            this.dgvParking.AllowUserToDeleteRows = false;
            this.dgvParking.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvParking.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvParking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvParking.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvParking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParking.Location = new System.Drawing.Point(3, 0);
            this.dgvParking.Name = "dgvParking";
            this.dgvParking.ReadOnly = true;
            this.dgvParking.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvParking.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvParking.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvParking.Size = new System.Drawing.Size(810, 177);
            this.dgvParking.TabIndex = 3;
            this.dgvParking.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvParking_CellFormatting);
            this.dgvParking.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvParking_CellPainting);
            // 
            // pnlgrid
            // 
            this.pnlgrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlgrid.Controls.Add(this.dgvParking);
            this.pnlgrid.Controls.Add(this.btnClose);
            this.pnlgrid.Location = new System.Drawing.Point(-1, 73);
            this.pnlgrid.Name = "pnlgrid";
            this.pnlgrid.Size = new System.Drawing.Size(816, 212);
            this.pnlgrid.TabIndex = 13;
            // 
            // cboParkingLocation
            // 
            this.cboParkingLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParkingLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboParkingLocation.FormattingEnabled = true;
            this.cboParkingLocation.Items.AddRange(new object[] {
            "Marginal Open Space",
            "Building"});
            this.cboParkingLocation.Location = new System.Drawing.Point(128, 38);
            this.cboParkingLocation.Name = "cboParkingLocation";
            this.cboParkingLocation.Size = new System.Drawing.Size(287, 22);
            this.cboParkingLocation.TabIndex = 1;
            this.cboParkingLocation.SelectedIndexChanged += new System.EventHandler(this.cboParkingLocation_SelectedIndexChanged);
            // 
            // lblParapetLocation
            // 
            this.lblParapetLocation.AutoSize = true;
            this.lblParapetLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblParapetLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParapetLocation.Location = new System.Drawing.Point(7, 42);
            this.lblParapetLocation.Name = "lblParapetLocation";
            this.lblParapetLocation.Size = new System.Drawing.Size(95, 14);
            this.lblParapetLocation.TabIndex = 14;
            this.lblParapetLocation.Text = "Parking Location";
            // 
            // frmViewParkingSpace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(827, 292);
            this.ControlBox = false;
            this.Controls.Add(this.cboParkingLocation);
            this.Controls.Add(this.lblParapetLocation);
            this.Controls.Add(this.pnlgrid);
            this.Controls.Add(this.cboTypeofParkingSpace);
            this.Controls.Add(this.lblBuildingName);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewParkingSpace";
            this.Text = "Parking Details           ";
            this.Load += new System.EventHandler(this.frmViewParkingSpace_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParking)).EndInit();
            this.pnlgrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComboBox cboTypeofParkingSpace;
        private Label lblBuildingName;
        private Button btnClose;
        private DataGridView dgvParking;
        private Panel pnlgrid;
        private ComboBox cboParkingLocation;
        private Label lblParapetLocation;
    }
}
