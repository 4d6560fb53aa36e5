namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmViewRainWaterHarvesting
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewRainWaterHarvesting));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvRainWaterHarvesting = new System.Windows.Forms.DataGridView();
            this.pnlgrid = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRainWaterHarvesting)).BeginInit();
            this.pnlgrid.SuspendLayout();
            this.SuspendLayout();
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
            this.btnClose.Location = new System.Drawing.Point(589, 227);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvRainWaterHarvesting
            // 
            this.dgvRainWaterHarvesting.AllowUserToAddRows = false;
            this.dgvRainWaterHarvesting.AllowUserToDeleteRows = false;
            this.dgvRainWaterHarvesting.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRainWaterHarvesting.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRainWaterHarvesting.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRainWaterHarvesting.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvRainWaterHarvesting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRainWaterHarvesting.Location = new System.Drawing.Point(3, 3);
            this.dgvRainWaterHarvesting.Name = "dgvRainWaterHarvesting";
            this.dgvRainWaterHarvesting.ReadOnly = true;
            this.dgvRainWaterHarvesting.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRainWaterHarvesting.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRainWaterHarvesting.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRainWaterHarvesting.Size = new System.Drawing.Size(686, 219);
            this.dgvRainWaterHarvesting.TabIndex = 3;
            this.dgvRainWaterHarvesting.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRainWaterHarvesting_CellFormatting);
            this.dgvRainWaterHarvesting.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvRainWaterHarvesting_CellPainting);
            // 
            // pnlgrid
            // 
            this.pnlgrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlgrid.Controls.Add(this.dgvRainWaterHarvesting);
            this.pnlgrid.Controls.Add(this.btnClose);
            this.pnlgrid.Location = new System.Drawing.Point(0, 0);
            this.pnlgrid.Name = "pnlgrid";
            this.pnlgrid.Size = new System.Drawing.Size(691, 258);
            this.pnlgrid.TabIndex = 13;
            // 
            // frmViewRainWaterHarvesting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(692, 264);
            this.ControlBox = false;
            this.Controls.Add(this.pnlgrid);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewRainWaterHarvesting";
            this.Text = "Rain Water Harvesting Details";
            this.Load += new System.EventHandler(this.frmViewRainWaterHarvesting_Load);
            this.Shown += new System.EventHandler(this.frmViewRainWaterHarvesting_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRainWaterHarvesting)).EndInit();
            this.pnlgrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvRainWaterHarvesting;
        private System.Windows.Forms.Panel pnlgrid;
    }
}
