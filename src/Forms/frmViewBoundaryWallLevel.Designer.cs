namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmViewBoundaryWallLevel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewBoundaryWallLevel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvBoundaryWallLevel = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.tblViewBoundaryWall = new System.Windows.Forms.TableLayoutPanel();
            this.dgvEntranceDetails = new System.Windows.Forms.DataGridView();
            this.pnlSiteName = new System.Windows.Forms.Panel();
            this.lblSiteName = new System.Windows.Forms.Label();
            this.cboSiteName = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoundaryWallLevel)).BeginInit();
            this.tblViewBoundaryWall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntranceDetails)).BeginInit();
            this.pnlSiteName.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBoundaryWallLevel
            // 
            this.dgvBoundaryWallLevel.AllowUserToAddRows = false;
            this.dgvBoundaryWallLevel.AllowUserToDeleteRows = false;
            this.dgvBoundaryWallLevel.AllowUserToResizeColumns = false;
            this.dgvBoundaryWallLevel.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvBoundaryWallLevel.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBoundaryWallLevel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBoundaryWallLevel.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvBoundaryWallLevel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBoundaryWallLevel.Location = new System.Drawing.Point(3, 34);
            this.dgvBoundaryWallLevel.Name = "dgvBoundaryWallLevel";
            this.dgvBoundaryWallLevel.ReadOnly = true;
            this.dgvBoundaryWallLevel.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvBoundaryWallLevel.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBoundaryWallLevel.Size = new System.Drawing.Size(420, 162);
            this.dgvBoundaryWallLevel.TabIndex = 0;
            this.dgvBoundaryWallLevel.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBoundaryWallLevel_CellDoubleClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(319, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tblViewBoundaryWall
            // 
            this.tblViewBoundaryWall.AutoSize = true;
            this.tblViewBoundaryWall.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblViewBoundaryWall.BackColor = System.Drawing.Color.Transparent;
            this.tblViewBoundaryWall.ColumnCount = 1;
            this.tblViewBoundaryWall.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblViewBoundaryWall.Controls.Add(this.dgvEntranceDetails, 0, 2);
            this.tblViewBoundaryWall.Controls.Add(this.dgvBoundaryWallLevel, 0, 1);
            this.tblViewBoundaryWall.Controls.Add(this.pnlSiteName, 0, 0);
            this.tblViewBoundaryWall.Controls.Add(this.panel1, 0, 3);
            this.tblViewBoundaryWall.Location = new System.Drawing.Point(1, 0);
            this.tblViewBoundaryWall.Name = "tblViewBoundaryWall";
            this.tblViewBoundaryWall.RowCount = 4;
            this.tblViewBoundaryWall.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblViewBoundaryWall.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblViewBoundaryWall.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblViewBoundaryWall.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblViewBoundaryWall.Size = new System.Drawing.Size(428, 330);
            this.tblViewBoundaryWall.TabIndex = 3;
            // 
            // dgvEntranceDetails
            // 
            this.dgvEntranceDetails.AllowUserToAddRows = false;
            this.dgvEntranceDetails.AllowUserToDeleteRows = false;
            this.dgvEntranceDetails.AllowUserToResizeColumns = false;
            this.dgvEntranceDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvEntranceDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvEntranceDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvEntranceDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvEntranceDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEntranceDetails.Location = new System.Drawing.Point(3, 202);
            this.dgvEntranceDetails.Name = "dgvEntranceDetails";
            this.dgvEntranceDetails.ReadOnly = true;
            this.dgvEntranceDetails.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvEntranceDetails.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvEntranceDetails.Size = new System.Drawing.Size(420, 87);
            this.dgvEntranceDetails.TabIndex = 1;
            this.dgvEntranceDetails.Visible = false;
            // 
            // pnlSiteName
            // 
            this.pnlSiteName.Controls.Add(this.lblSiteName);
            this.pnlSiteName.Controls.Add(this.cboSiteName);
            this.pnlSiteName.Location = new System.Drawing.Point(3, 3);
            this.pnlSiteName.Name = "pnlSiteName";
            this.pnlSiteName.Size = new System.Drawing.Size(419, 25);
            this.pnlSiteName.TabIndex = 1;
            // 
            // lblSiteName
            // 
            this.lblSiteName.AutoSize = true;
            this.lblSiteName.BackColor = System.Drawing.Color.Transparent;
            this.lblSiteName.Location = new System.Drawing.Point(3, 4);
            this.lblSiteName.Name = "lblSiteName";
            this.lblSiteName.Size = new System.Drawing.Size(63, 14);
            this.lblSiteName.TabIndex = 6;
            this.lblSiteName.Text = "Site Name";
            // 
            // cboSiteName
            // 
            this.cboSiteName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSiteName.FormattingEnabled = true;
            this.cboSiteName.Location = new System.Drawing.Point(92, 1);
            this.cboSiteName.Name = "cboSiteName";
            this.cboSiteName.Size = new System.Drawing.Size(171, 22);
            this.cboSiteName.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Location = new System.Drawing.Point(3, 295);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(422, 32);
            this.panel1.TabIndex = 3;
            // 
            // frmViewBoundaryWallLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(433, 342);
            this.ControlBox = false;
            this.Controls.Add(this.tblViewBoundaryWall);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewBoundaryWallLevel";
            this.Text = "Boundary Wall Level Details ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmViewBoundaryWallLevel_FormClosing);
            this.Load += new System.EventHandler(this.frmViewBoundaryWallLevel_Load);
            this.Shown += new System.EventHandler(this.frmViewBoundaryWallLevel_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBoundaryWallLevel)).EndInit();
            this.tblViewBoundaryWall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntranceDetails)).EndInit();
            this.pnlSiteName.ResumeLayout(false);
            this.pnlSiteName.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvBoundaryWallLevel;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TableLayoutPanel tblViewBoundaryWall;
        private System.Windows.Forms.Panel pnlSiteName;
        private System.Windows.Forms.DataGridView dgvEntranceDetails;
        private System.Windows.Forms.Label lblSiteName;
        private System.Windows.Forms.ComboBox cboSiteName;
        private System.Windows.Forms.Panel panel1;
    }
}
