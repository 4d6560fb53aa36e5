namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmViewPathWay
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
            this.dgvPathWay = new System.Windows.Forms.DataGridView();
            this.pnlgrid = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPathWay)).BeginInit();
            this.pnlgrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(433, 227);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvPathWay
            // 
            this.dgvPathWay.AllowUserToAddRows = false;
            this.dgvPathWay.AllowUserToDeleteRows = false;
            this.dgvPathWay.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPathWay.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPathWay.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPathWay.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvPathWay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPathWay.Location = new System.Drawing.Point(3, 3);
            this.dgvPathWay.Name = "dgvPathWay";
            this.dgvPathWay.ReadOnly = true;
            this.dgvPathWay.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPathWay.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPathWay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPathWay.Size = new System.Drawing.Size(530, 221);
            this.dgvPathWay.TabIndex = 0;
            // 
            // pnlgrid
            // 
            this.pnlgrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlgrid.Controls.Add(this.dgvPathWay);
            this.pnlgrid.Controls.Add(this.btnClose);
            this.pnlgrid.Location = new System.Drawing.Point(0, 3);
            this.pnlgrid.Name = "pnlgrid";
            this.pnlgrid.Size = new System.Drawing.Size(539, 260);
            this.pnlgrid.TabIndex = 0;
            // 
            // frmViewPathWay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(541, 271);
            this.ControlBox = false;
            this.Controls.Add(this.pnlgrid);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewPathWay";
            this.Text = "Pathway Details";
            this.Load += new System.EventHandler(this.frmViewPathWay_Load);
            this.Shown += new System.EventHandler(this.frmViewPathWay_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPathWay)).EndInit();
            this.pnlgrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvPathWay;
        private System.Windows.Forms.Panel pnlgrid;
    }
}
