namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMeansofAccessDetails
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
            this.dgvMeansofAccessDetails = new System.Windows.Forms.DataGridView();
            this.clMeansofAccessCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMeansofAccessName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeansofAccessDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMeansofAccessDetails
            // 
            this.dgvMeansofAccessDetails.AllowUserToResizeRows = false;
            this.dgvMeansofAccessDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMeansofAccessDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvMeansofAccessDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeansofAccessDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clMeansofAccessCode,
            this.clMeansofAccessName});
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvMeansofAccessDetails.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMeansofAccessDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.dgvMeansofAccessDetails.Location = new System.Drawing.Point(3, 4);
            this.dgvMeansofAccessDetails.Name = "dgvMeansofAccessDetails";
            this.dgvMeansofAccessDetails.Size = new System.Drawing.Size(540, 246);
            this.dgvMeansofAccessDetails.TabIndex = 0;
            this.dgvMeansofAccessDetails.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvMeansofAccessDetails_UserDeletingRow);
            // 
            // clMeansofAccessCode
            // 
            this.clMeansofAccessCode.DataPropertyName = "MeansofAccessCode";
            this.clMeansofAccessCode.HeaderText = "Code";
            this.clMeansofAccessCode.Name = "clMeansofAccessCode";
            this.clMeansofAccessCode.Visible = false;
            // 
            // clMeansofAccessName
            // 
            this.clMeansofAccessName.DataPropertyName = "MeansofAccessName";
            this.clMeansofAccessName.HeaderText = "Name of Means of Access";
            this.clMeansofAccessName.Name = "clMeansofAccessName";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(337, 256);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 29);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(443, 256);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMeansofAccessDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            // The caption before the size: under Mono a form with no control box and no text is sized
            // without one, and the caption then took its height from the bottom, over the buttons.
            this.Text = "Means of Access Details";
            this.ClientSize = new System.Drawing.Size(546, 292);
            this.ControlBox = false;
            this.Controls.Add(this.dgvMeansofAccessDetails);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMeansofAccessDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmMeansofAccessDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeansofAccessDetails)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvMeansofAccessDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMeansofAccessCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMeansofAccessName;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
