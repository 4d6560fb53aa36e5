namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmViewBuildingBoundary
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
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvBuildingBoundary = new System.Windows.Forms.DataGridView();
            this.pnlgrid = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuildingBoundary)).BeginInit();
            this.pnlgrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(433, 287);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvBuildingBoundary
            // 
            this.dgvBuildingBoundary.AllowUserToAddRows = false;
            this.dgvBuildingBoundary.AllowUserToDeleteRows = false;
            this.dgvBuildingBoundary.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvBuildingBoundary.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBuildingBoundary.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBuildingBoundary.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvBuildingBoundary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBuildingBoundary.Location = new System.Drawing.Point(3, 3);
            this.dgvBuildingBoundary.Name = "dgvBuildingBoundary";
            this.dgvBuildingBoundary.ReadOnly = true;
            this.dgvBuildingBoundary.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvBuildingBoundary.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBuildingBoundary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBuildingBoundary.Size = new System.Drawing.Size(530, 281);
            this.dgvBuildingBoundary.TabIndex = 0;
            this.dgvBuildingBoundary.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBuildingBoundary_CellFormatting);
            // 
            // pnlgrid
            // 
            this.pnlgrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlgrid.Controls.Add(this.dgvBuildingBoundary);
            this.pnlgrid.Controls.Add(this.btnClose);
            this.pnlgrid.Location = new System.Drawing.Point(0, 3);
            this.pnlgrid.Name = "pnlgrid";
            this.pnlgrid.Size = new System.Drawing.Size(539, 320);
            this.pnlgrid.TabIndex = 0;
            // 
            // frmViewBuildingBoundary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(541, 331);
            this.ControlBox = false;
            this.Controls.Add(this.pnlgrid);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewBuildingBoundary";
            this.Text = "Building Boundary Details";
            this.Load += new System.EventHandler(this.frmViewBuildingBoundary_Load);
            this.Shown += new System.EventHandler(this.frmViewBuildingBoundary_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuildingBoundary)).EndInit();
            this.pnlgrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvBuildingBoundary;
        private System.Windows.Forms.Panel pnlgrid;
    }
}
