namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkFireSafetyEquipments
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkFireSafetyEquipments));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvFireSafetyEquipments = new System.Windows.Forms.DataGridView();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.clTypeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCategoryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSubCategoryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSubCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFireSafetyEquipments)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvFireSafetyEquipments
            // 
            this.dgvFireSafetyEquipments.AllowUserToAddRows = false;
            this.dgvFireSafetyEquipments.AllowUserToDeleteRows = false;
            this.dgvFireSafetyEquipments.AllowUserToResizeColumns = false;
            this.dgvFireSafetyEquipments.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvFireSafetyEquipments.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFireSafetyEquipments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFireSafetyEquipments.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFireSafetyEquipments.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFireSafetyEquipments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFireSafetyEquipments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clTypeId,
            this.clType,
            this.clCategoryId,
            this.clCategory,
            this.clSubCategoryId,
            this.clSubCategory,
            this.clMark,
            this.clHighlight});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFireSafetyEquipments.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFireSafetyEquipments.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvFireSafetyEquipments.Location = new System.Drawing.Point(3, 3);
            this.dgvFireSafetyEquipments.Name = "dgvFireSafetyEquipments";
            this.dgvFireSafetyEquipments.ReadOnly = true;
            this.dgvFireSafetyEquipments.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvFireSafetyEquipments.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvFireSafetyEquipments.Size = new System.Drawing.Size(797, 423);
            this.dgvFireSafetyEquipments.TabIndex = 73;
            this.dgvFireSafetyEquipments.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFireSafetyEquipments_CellClick);
            this.dgvFireSafetyEquipments.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFireSafetyEquipments_CellContentClick);
            this.dgvFireSafetyEquipments.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvFireSafetyEquipments_CellFormatting);
            this.dgvFireSafetyEquipments.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvFireSafetyEquipments_CellPainting);
            // 
            // btnHighlight
            // 
            this.btnHighlight.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlight.BackgroundImage")));
            this.btnHighlight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlight.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnHighlight.ForeColor = System.Drawing.Color.White;
            this.btnHighlight.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlight.Image")));
            this.btnHighlight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlight.Location = new System.Drawing.Point(581, 432);
            this.btnHighlight.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(126, 29);
            this.btnHighlight.TabIndex = 80;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(711, 432);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(89, 29);
            this.btnClose.TabIndex = 81;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // clTypeId
            // 
            this.clTypeId.HeaderText = "Type Id";
            this.clTypeId.Name = "clTypeId";
            this.clTypeId.ReadOnly = true;
            this.clTypeId.Visible = false;
            this.clTypeId.Width = 79;
            // 
            // clType
            // 
            this.clType.HeaderText = "Type";
            this.clType.Name = "clType";
            this.clType.ReadOnly = true;
            this.clType.Width = 200;
            // 
            // clCategoryId
            // 
            this.clCategoryId.HeaderText = "CategoryId";
            this.clCategoryId.Name = "clCategoryId";
            this.clCategoryId.ReadOnly = true;
            this.clCategoryId.Visible = false;
            this.clCategoryId.Width = 103;
            // 
            // clCategory
            // 
            this.clCategory.HeaderText = "Category";
            this.clCategory.Name = "clCategory";
            this.clCategory.ReadOnly = true;
            this.clCategory.Width = 200;
            // 
            // clSubCategoryId
            // 
            this.clSubCategoryId.HeaderText = "Sub Category Id";
            this.clSubCategoryId.Name = "clSubCategoryId";
            this.clSubCategoryId.ReadOnly = true;
            this.clSubCategoryId.Visible = false;
            this.clSubCategoryId.Width = 135;
            // 
            // clSubCategory
            // 
            this.clSubCategory.HeaderText = "Sub Category";
            this.clSubCategory.Name = "clSubCategory";
            this.clSubCategory.ReadOnly = true;
            this.clSubCategory.Width = 200;
            // 
            // clMark
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F);
            this.clMark.DefaultCellStyle = dataGridViewCellStyle5;
            this.clMark.HeaderText = "Mark/UnMark";
            this.clMark.Name = "clMark";
            this.clMark.ReadOnly = true;
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clMark.Width = 92;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F);
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle6;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.ReadOnly = true;
            this.clHighlight.Width = 84;
            // 
            // frmMarkFireSafetyEquipments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(804, 476);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.dgvFireSafetyEquipments);
            this.Font = new System.Drawing.Font("Calibri", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmMarkFireSafetyEquipments";
            this.ShowIcon = false;
            this.Text = "Fire Safety Equipments";
            this.Load += new System.EventHandler(this.frmFireSafetyEquipment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFireSafetyEquipments)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion



    }
}
