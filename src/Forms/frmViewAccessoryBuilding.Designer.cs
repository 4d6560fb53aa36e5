using GarmeDor.AutoPlan.UserControls;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmViewAccessoryBuilding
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewAccessoryBuilding));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvAccessoryBuilding = new System.Windows.Forms.DataGridView();
            this.pnlgrid = new System.Windows.Forms.Panel();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.CboName = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessoryBuilding)).BeginInit();
            this.pnlgrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(146, 12);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(262, 22);
            this.cboType.TabIndex = 0;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.CboType_SelectedValueChanged);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(7, 16);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(135, 14);
            this.lblType.TabIndex = 1;
            this.lblType.Text = "Accessory Building Type";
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
            this.btnClose.Location = new System.Drawing.Point(678, 225);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvAccessoryBuilding
            // 
            this.dgvAccessoryBuilding.AllowUserToAddRows = false;
            this.dgvAccessoryBuilding.AllowUserToDeleteRows = false;
            this.dgvAccessoryBuilding.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvAccessoryBuilding.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAccessoryBuilding.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAccessoryBuilding.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvAccessoryBuilding.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccessoryBuilding.Location = new System.Drawing.Point(3, 3);
            this.dgvAccessoryBuilding.Name = "dgvAccessoryBuilding";
            this.dgvAccessoryBuilding.ReadOnly = true;
            this.dgvAccessoryBuilding.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvAccessoryBuilding.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAccessoryBuilding.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccessoryBuilding.Size = new System.Drawing.Size(783, 219);
            this.dgvAccessoryBuilding.TabIndex = 3;
            this.dgvAccessoryBuilding.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvAccessoryBuilding_CellFormatting);
            this.dgvAccessoryBuilding.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvAccessoryBuilding_CellPainting);
            // 
            // pnlgrid
            // 
            this.pnlgrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlgrid.Controls.Add(this.lblCount);
            this.pnlgrid.Controls.Add(this.lblNumber);
            this.pnlgrid.Controls.Add(this.dgvAccessoryBuilding);
            this.pnlgrid.Controls.Add(this.btnClose);
            this.pnlgrid.Location = new System.Drawing.Point(0, 40);
            this.pnlgrid.Name = "pnlgrid";
            this.pnlgrid.Size = new System.Drawing.Size(789, 260);
            this.pnlgrid.TabIndex = 13;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.ForeColor = System.Drawing.Color.Navy;
            this.lblCount.Location = new System.Drawing.Point(168, 234);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(13, 14);
            this.lblCount.TabIndex = 5;
            this.lblCount.Text = "0";
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.Location = new System.Drawing.Point(7, 234);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(161, 14);
            this.lblNumber.TabIndex = 6;
            this.lblNumber.Text = "Number of Accessory Building :";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(418, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(143, 14);
            this.lblName.TabIndex = 15;
            this.lblName.Text = "Accessory Building Name";
            this.lblName.Visible = false;
            // 
            // CboName
            // 
            this.CboName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboName.FormattingEnabled = true;
            this.CboName.Location = new System.Drawing.Point(565, 12);
            this.CboName.Name = "CboName";
            this.CboName.Size = new System.Drawing.Size(214, 22);
            this.CboName.TabIndex = 14;
            this.CboName.Visible = false;
            this.CboName.SelectedValueChanged += new System.EventHandler(this.CboType_SelectedValueChanged);
            // 
            // frmViewAccessoryBuilding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(792, 310);
            this.ControlBox = false;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.CboName);
            this.Controls.Add(this.pnlgrid);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.lblType);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewAccessoryBuilding";
            this.Text = "Open Space and Ventilation Shaft Details           ";
            this.Load += new System.EventHandler(this.frmViewAccessoryBuilding_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessoryBuilding)).EndInit();
            this.pnlgrid.ResumeLayout(false);
            this.pnlgrid.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.DataGridView dgvAccessoryBuilding;
        private System.Windows.Forms.Panel pnlgrid;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ComboBox CboName;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblNumber;
    }
}
