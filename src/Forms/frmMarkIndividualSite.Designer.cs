namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkIndividualSite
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
            this.lblSiteName = new System.Windows.Forms.Label();
            this.cboSiteName = new System.Windows.Forms.ComboBox();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIndividualSite = new System.Windows.Forms.DataGridView();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIndividualSite)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSiteName
            // 
            this.lblSiteName.AutoSize = true;
            this.lblSiteName.BackColor = System.Drawing.Color.Transparent;
            this.lblSiteName.Location = new System.Drawing.Point(7, 16);
            this.lblSiteName.Name = "lblSiteName";
            this.lblSiteName.Size = new System.Drawing.Size(120, 14);
            this.lblSiteName.TabIndex = 0;
            this.lblSiteName.Text = "Site Name";
            // 
            // cboSiteName
            // 
            this.cboSiteName.FormattingEnabled = true;
            this.cboSiteName.Location = new System.Drawing.Point(150, 12);
            this.cboSiteName.Name = "cboSiteName";
            this.cboSiteName.Size = new System.Drawing.Size(322, 22);
            this.cboSiteName.TabIndex = 1;
            this.cboSiteName.TextChanged += new System.EventHandler(this.cboSiteName_TextChanged);
            // 
            // dgvIndividualSite
            // 
            this.dgvIndividualSite.AllowUserToAddRows = false;
            this.dgvIndividualSite.AllowUserToDeleteRows = false;
            this.dgvIndividualSite.AllowUserToResizeColumns = false;
            this.dgvIndividualSite.AllowUserToResizeRows = false;
            this.dgvIndividualSite.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvIndividualSite.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIndividualSite.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvIndividualSite.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIndividualSite.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvIndividualSite.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvIndividualSite.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvIndividualSite.Location = new System.Drawing.Point(3, 42);
            this.dgvIndividualSite.Name = "dgvIndividualSite";
            this.dgvIndividualSite.RowHeadersVisible = false;
            this.dgvIndividualSite.Size = new System.Drawing.Size(474, 80);
            this.dgvIndividualSite.TabIndex = 2;
            this.dgvIndividualSite.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIndividualSite_CellContentClick);
            // 
            // clDescription
            // 
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.FillWeight = 200F;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            this.clMark.HeaderText = "Mark";
            this.clMark.Name = "clMark";
            this.clMark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clHighlight
            // 
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.ReadOnly = true;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnHighlight
            // 
            this.btnHighlight.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlight.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlight.ForeColor = System.Drawing.Color.White;
            this.btnHighlight.Location = new System.Drawing.Point(239, 128);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 29);
            this.btnHighlight.TabIndex = 3;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(374, 128);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMarkIndividualSite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(480, 166);
            this.ControlBox = false;
            this.Controls.Add(this.lblSiteName);
            this.Controls.Add(this.cboSiteName);
            this.Controls.Add(this.dgvIndividualSite);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkIndividualSite";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Individual Site";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkIndividualSite_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkIndividualSite_Load);
            this.Shown += new System.EventHandler(this.frmMarkIndividualSite_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIndividualSite)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSiteName;
        private System.Windows.Forms.ComboBox cboSiteName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.DataGridView dgvIndividualSite;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Button btnClose;
    }
}
