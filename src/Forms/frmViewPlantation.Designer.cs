namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmViewPlantation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewPlantation));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboLocation = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.tblPlantationDetails = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPlantation = new System.Windows.Forms.Panel();
            this.lblLocation = new System.Windows.Forms.Label();
            this.dgvPlantationDetails = new System.Windows.Forms.DataGridView();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.tblPlantationDetails.SuspendLayout();
            this.pnlPlantation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlantationDetails)).BeginInit();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboLocation
            // 
            this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocation.FormattingEnabled = true;
            this.cboLocation.Items.AddRange(new object[] {
            "Marginal Open Space",
            "Building",
            "Podium"});
            this.cboLocation.Location = new System.Drawing.Point(102, 3);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(163, 22);
            this.cboLocation.TabIndex = 4;
            this.cboLocation.SelectedIndexChanged += new System.EventHandler(this.cboLocation_SelectedIndexChanged);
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
            this.btnClose.Location = new System.Drawing.Point(525, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 34);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tblPlantationDetails
            // 
            this.tblPlantationDetails.AutoSize = true;
            this.tblPlantationDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblPlantationDetails.BackColor = System.Drawing.Color.Transparent;
            this.tblPlantationDetails.ColumnCount = 1;
            this.tblPlantationDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPlantationDetails.Controls.Add(this.pnlPlantation, 0, 0);
            this.tblPlantationDetails.Controls.Add(this.dgvPlantationDetails, 0, 1);
            this.tblPlantationDetails.Controls.Add(this.flpButtons, 0, 2);
            this.tblPlantationDetails.Location = new System.Drawing.Point(12, 12);
            this.tblPlantationDetails.Name = "tblPlantationDetails";
            this.tblPlantationDetails.RowCount = 3;
            this.tblPlantationDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPlantationDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPlantationDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblPlantationDetails.Size = new System.Drawing.Size(634, 226);
            this.tblPlantationDetails.TabIndex = 14;
            // 
            // pnlPlantation
            // 
            this.pnlPlantation.AutoSize = true;
            this.pnlPlantation.BackColor = System.Drawing.Color.Transparent;
            this.pnlPlantation.Controls.Add(this.lblLocation);
            this.pnlPlantation.Controls.Add(this.cboLocation);
            this.pnlPlantation.Location = new System.Drawing.Point(3, 3);
            this.pnlPlantation.Name = "pnlPlantation";
            this.pnlPlantation.Size = new System.Drawing.Size(268, 28);
            this.pnlPlantation.TabIndex = 15;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(3, 6);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(52, 14);
            this.lblLocation.TabIndex = 19;
            this.lblLocation.Text = "Location";
            // 
            // dgvPlantationDetails
            // 
            this.dgvPlantationDetails.AllowUserToAddRows = false;
            this.dgvPlantationDetails.AllowUserToDeleteRows = false;
            this.dgvPlantationDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPlantationDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPlantationDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPlantationDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvPlantationDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPlantationDetails.Location = new System.Drawing.Point(3, 37);
            this.dgvPlantationDetails.Name = "dgvPlantationDetails";
            this.dgvPlantationDetails.ReadOnly = true;
            this.dgvPlantationDetails.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPlantationDetails.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPlantationDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPlantationDetails.Size = new System.Drawing.Size(628, 139);
            this.dgvPlantationDetails.TabIndex = 19;
            // 
            // flpButtons
            // 
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Location = new System.Drawing.Point(3, 182);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(628, 41);
            this.flpButtons.TabIndex = 0;
            // 
            // frmViewPlantation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(648, 248);
            this.ControlBox = false;
            this.Controls.Add(this.tblPlantationDetails);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewPlantation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Plantation Details";
            this.Load += new System.EventHandler(this.frmViewPlantation_Load);
            this.tblPlantationDetails.ResumeLayout(false);
            this.tblPlantationDetails.PerformLayout();
            this.pnlPlantation.ResumeLayout(false);
            this.pnlPlantation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlantationDetails)).EndInit();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cboLocation;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TableLayoutPanel tblPlantationDetails;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private System.Windows.Forms.Panel pnlPlantation;
        private System.Windows.Forms.DataGridView dgvPlantationDetails;
        private System.Windows.Forms.Label lblLocation;
    }
}
