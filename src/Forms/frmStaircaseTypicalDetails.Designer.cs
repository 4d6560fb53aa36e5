namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmStaircaseTypicalDetails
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStaircaseTypicalDetails));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlgrid = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.dgvTypicalDetails = new System.Windows.Forms.DataGridView();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDisplayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnTypical = new System.Windows.Forms.Button();
            this.pnlgrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTypicalDetails)).BeginInit();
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
            this.btnClose.Location = new System.Drawing.Point(302, 265);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlgrid
            // 
            this.pnlgrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlgrid.Controls.Add(this.btnSave);
            this.pnlgrid.Controls.Add(this.dgvTypicalDetails);
            this.pnlgrid.Controls.Add(this.btnTypical);
            this.pnlgrid.Controls.Add(this.btnClose);
            this.pnlgrid.Location = new System.Drawing.Point(1, 0);
            this.pnlgrid.Name = "pnlgrid";
            this.pnlgrid.Size = new System.Drawing.Size(411, 298);
            this.pnlgrid.TabIndex = 13;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(191, 265);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(105, 28);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvTypicalDetails
            // 
            this.dgvTypicalDetails.AllowUserToAddRows = false;
            this.dgvTypicalDetails.AllowUserToDeleteRows = false;
            this.dgvTypicalDetails.AllowUserToResizeColumns = false;
            this.dgvTypicalDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTypicalDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTypicalDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTypicalDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTypicalDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTypicalDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clName,
            this.clDisplayName,
            this.clLevel});
            this.dgvTypicalDetails.Location = new System.Drawing.Point(2, 3);
            this.dgvTypicalDetails.Name = "dgvTypicalDetails";
            this.dgvTypicalDetails.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvTypicalDetails.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTypicalDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTypicalDetails.Size = new System.Drawing.Size(405, 260);
            this.dgvTypicalDetails.TabIndex = 6;
            this.dgvTypicalDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTypicalDetails_CellClick);
            this.dgvTypicalDetails.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvTypicalDetails_CellValidating);
            // 
            // clName
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clName.DefaultCellStyle = dataGridViewCellStyle4;
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clName.Width = 180;
            // 
            // clDisplayName
            // 
            this.clDisplayName.HeaderText = "Display Name";
            this.clDisplayName.Name = "clDisplayName";
            this.clDisplayName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDisplayName.Width = 220;
            // 
            // clLevel
            // 
            this.clLevel.HeaderText = "Level";
            this.clLevel.Name = "clLevel";
            this.clLevel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clLevel.Visible = false;
            // 
            // btnTypical
            // 
            this.btnTypical.BackColor = System.Drawing.Color.SteelBlue;
            this.btnTypical.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTypical.BackgroundImage")));
            this.btnTypical.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTypical.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTypical.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTypical.ForeColor = System.Drawing.Color.White;
            this.btnTypical.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTypical.Location = new System.Drawing.Point(5, 265);
            this.btnTypical.Name = "btnTypical";
            this.btnTypical.Size = new System.Drawing.Size(105, 28);
            this.btnTypical.TabIndex = 5;
            this.btnTypical.Text = "&Typical";
            this.btnTypical.UseVisualStyleBackColor = false;
            this.btnTypical.Click += new System.EventHandler(this.btnTypical_Click);
            // 
            // frmStaircaseTypicalDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(417, 305);
            this.ControlBox = false;
            this.Controls.Add(this.pnlgrid);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStaircaseTypicalDetails";
            this.Text = "Typical Details";
            this.Load += new System.EventHandler(this.frmStaircaseTypicalDetails_Load);
            this.pnlgrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTypicalDetails)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlgrid;
        private System.Windows.Forms.Button btnTypical;
        private System.Windows.Forms.DataGridView dgvTypicalDetails;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDisplayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevel;
    }
}
