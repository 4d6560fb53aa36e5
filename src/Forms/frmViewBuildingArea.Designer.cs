namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmViewBuildingArea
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewBuildingArea));
            this.grpAreadet = new System.Windows.Forms.GroupBox();
            this.CboClassification = new System.Windows.Forms.ComboBox();
            this.cboAreaType = new System.Windows.Forms.ComboBox();
            this.lblClassification = new System.Windows.Forms.Label();
            this.lblAreatype = new System.Windows.Forms.Label();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuildname = new System.Windows.Forms.Label();
            this.grpFloorareadet = new System.Windows.Forms.GroupBox();
            this.dgvFloorMarking = new System.Windows.Forms.DataGridView();
            this.grpDeductDet = new System.Windows.Forms.GroupBox();
            this.grpNetarea = new System.Windows.Forms.GroupBox();
            this.dgvNetarea = new System.Windows.Forms.DataGridView();
            this.grpGrossarea = new System.Windows.Forms.GroupBox();
            this.dgvGrossarea = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpAreadet.SuspendLayout();
            this.grpFloorareadet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFloorMarking)).BeginInit();
            this.grpDeductDet.SuspendLayout();
            this.grpNetarea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNetarea)).BeginInit();
            this.grpGrossarea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrossarea)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAreadet
            // 
            this.grpAreadet.BackColor = System.Drawing.Color.Transparent;
            this.grpAreadet.Controls.Add(this.CboClassification);
            this.grpAreadet.Controls.Add(this.cboAreaType);
            this.grpAreadet.Controls.Add(this.lblClassification);
            this.grpAreadet.Controls.Add(this.lblAreatype);
            this.grpAreadet.Controls.Add(this.cboBuilding);
            this.grpAreadet.Controls.Add(this.lblBuildname);
            this.grpAreadet.Location = new System.Drawing.Point(4, 5);
            this.grpAreadet.Name = "grpAreadet";
            this.grpAreadet.Size = new System.Drawing.Size(856, 54);
            this.grpAreadet.TabIndex = 0;
            this.grpAreadet.TabStop = false;
            this.grpAreadet.Text = "Area Details";
            // 
            // CboClassification
            // 
            this.CboClassification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboClassification.FormattingEnabled = true;
            this.CboClassification.Items.AddRange(new object[] {
            "Main",
            "Ancillary"});
            this.CboClassification.Location = new System.Drawing.Point(627, 22);
            this.CboClassification.Name = "CboClassification";
            this.CboClassification.Size = new System.Drawing.Size(106, 22);
            this.CboClassification.TabIndex = 3;
            this.CboClassification.SelectedValueChanged += new System.EventHandler(this.CboClassification_SelectedValueChanged);
            this.CboClassification.Enter += new System.EventHandler(this.CboClassification_Enter);
            // 
            // cboAreaType
            // 
            this.cboAreaType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAreaType.FormattingEnabled = true;
            this.cboAreaType.Location = new System.Drawing.Point(381, 21);
            this.cboAreaType.Name = "cboAreaType";
            this.cboAreaType.Size = new System.Drawing.Size(106, 22);
            this.cboAreaType.TabIndex = 3;
            this.cboAreaType.SelectedValueChanged += new System.EventHandler(this.cboAreaType_SelectedValueChanged);
            // 
            // lblClassification
            // 
            this.lblClassification.AutoSize = true;
            this.lblClassification.Location = new System.Drawing.Point(545, 25);
            this.lblClassification.Name = "lblClassification";
            this.lblClassification.Size = new System.Drawing.Size(79, 14);
            this.lblClassification.TabIndex = 2;
            this.lblClassification.Text = "Classification";
            // 
            // lblAreatype
            // 
            this.lblAreatype.AutoSize = true;
            this.lblAreatype.Location = new System.Drawing.Point(319, 25);
            this.lblAreatype.Name = "lblAreatype";
            this.lblAreatype.Size = new System.Drawing.Size(59, 14);
            this.lblAreatype.TabIndex = 2;
            this.lblAreatype.Text = "Area Type";
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Location = new System.Drawing.Point(105, 21);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(158, 22);
            this.cboBuilding.TabIndex = 1;
            this.cboBuilding.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            this.cboBuilding.Enter += new System.EventHandler(this.cboBuilding_Enter);
            // 
            // lblBuildname
            // 
            this.lblBuildname.AutoSize = true;
            this.lblBuildname.Location = new System.Drawing.Point(13, 25);
            this.lblBuildname.Name = "lblBuildname";
            this.lblBuildname.Size = new System.Drawing.Size(88, 14);
            this.lblBuildname.TabIndex = 0;
            this.lblBuildname.Text = "Building Name";
            // 
            // grpFloorareadet
            // 
            this.grpFloorareadet.BackColor = System.Drawing.Color.Transparent;
            this.grpFloorareadet.Controls.Add(this.dgvFloorMarking);
            this.grpFloorareadet.Location = new System.Drawing.Point(4, 66);
            this.grpFloorareadet.Name = "grpFloorareadet";
            this.grpFloorareadet.Size = new System.Drawing.Size(857, 182);
            this.grpFloorareadet.TabIndex = 1;
            this.grpFloorareadet.TabStop = false;
            this.grpFloorareadet.Text = "Floor Area Details";
            // 
            // dgvFloorMarking
            // 
            this.dgvFloorMarking.AllowUserToAddRows = false;
            this.dgvFloorMarking.AllowUserToDeleteRows = false;
            this.dgvFloorMarking.AllowUserToResizeRows = false;
            this.dgvFloorMarking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFloorMarking.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFloorMarking.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFloorMarking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFloorMarking.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFloorMarking.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvFloorMarking.Location = new System.Drawing.Point(5, 16);
            this.dgvFloorMarking.Name = "dgvFloorMarking";
            this.dgvFloorMarking.ReadOnly = true;
            this.dgvFloorMarking.RowHeadersVisible = false;
            this.dgvFloorMarking.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvFloorMarking.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFloorMarking.Size = new System.Drawing.Size(847, 161);
            this.dgvFloorMarking.TabIndex = 1;
            this.dgvFloorMarking.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvFloorMarking_SortCompare);
            // 
            // grpDeductDet
            // 
            this.grpDeductDet.BackColor = System.Drawing.Color.Transparent;
            this.grpDeductDet.Controls.Add(this.grpNetarea);
            this.grpDeductDet.Controls.Add(this.grpGrossarea);
            this.grpDeductDet.Location = new System.Drawing.Point(4, 252);
            this.grpDeductDet.Name = "grpDeductDet";
            this.grpDeductDet.Size = new System.Drawing.Size(857, 238);
            this.grpDeductDet.TabIndex = 2;
            this.grpDeductDet.TabStop = false;
            this.grpDeductDet.Text = "Deduction Details";
            // 
            // grpNetarea
            // 
            this.grpNetarea.Controls.Add(this.dgvNetarea);
            this.grpNetarea.Location = new System.Drawing.Point(432, 15);
            this.grpNetarea.Name = "grpNetarea";
            this.grpNetarea.Size = new System.Drawing.Size(418, 213);
            this.grpNetarea.TabIndex = 1;
            this.grpNetarea.TabStop = false;
            this.grpNetarea.Text = "Net Area";
            // 
            // dgvNetarea
            // 
            this.dgvNetarea.AllowUserToAddRows = false;
            this.dgvNetarea.AllowUserToDeleteRows = false;
            this.dgvNetarea.AllowUserToResizeRows = false;
            this.dgvNetarea.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvNetarea.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNetarea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvNetarea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNetarea.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvNetarea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvNetarea.Location = new System.Drawing.Point(5, 17);
            this.dgvNetarea.Name = "dgvNetarea";
            this.dgvNetarea.ReadOnly = true;
            this.dgvNetarea.RowHeadersVisible = false;
            this.dgvNetarea.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvNetarea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNetarea.Size = new System.Drawing.Size(408, 190);
            this.dgvNetarea.TabIndex = 4;
            // 
            // grpGrossarea
            // 
            this.grpGrossarea.Controls.Add(this.dgvGrossarea);
            this.grpGrossarea.Location = new System.Drawing.Point(8, 15);
            this.grpGrossarea.Name = "grpGrossarea";
            this.grpGrossarea.Size = new System.Drawing.Size(416, 213);
            this.grpGrossarea.TabIndex = 0;
            this.grpGrossarea.TabStop = false;
            this.grpGrossarea.Text = "Gross Area";
            // 
            // dgvGrossarea
            // 
            this.dgvGrossarea.AllowUserToAddRows = false;
            this.dgvGrossarea.AllowUserToDeleteRows = false;
            this.dgvGrossarea.AllowUserToResizeRows = false;
            this.dgvGrossarea.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvGrossarea.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGrossarea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvGrossarea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGrossarea.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvGrossarea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvGrossarea.Location = new System.Drawing.Point(5, 17);
            this.dgvGrossarea.Name = "dgvGrossarea";
            this.dgvGrossarea.ReadOnly = true;
            this.dgvGrossarea.RowHeadersVisible = false;
            this.dgvGrossarea.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvGrossarea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGrossarea.Size = new System.Drawing.Size(405, 190);
            this.dgvGrossarea.TabIndex = 3;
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
            this.btnClose.Location = new System.Drawing.Point(748, 496);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmViewBuildingArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(870, 540);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpDeductDet);
            this.Controls.Add(this.grpFloorareadet);
            this.Controls.Add(this.grpAreadet);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmViewBuildingArea";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Building Area Details";
            this.Load += new System.EventHandler(this.frmViewBuildingArea_Load);
            this.grpAreadet.ResumeLayout(false);
            this.grpAreadet.PerformLayout();
            this.grpFloorareadet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFloorMarking)).EndInit();
            this.grpDeductDet.ResumeLayout(false);
            this.grpNetarea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNetarea)).EndInit();
            this.grpGrossarea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrossarea)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAreadet;
        private System.Windows.Forms.ComboBox cboAreaType;
        private System.Windows.Forms.Label lblAreatype;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label lblBuildname;
        private System.Windows.Forms.GroupBox grpFloorareadet;
        private System.Windows.Forms.DataGridView dgvFloorMarking;
        private System.Windows.Forms.GroupBox grpDeductDet;
        private System.Windows.Forms.GroupBox grpGrossarea;
        private System.Windows.Forms.DataGridView dgvGrossarea;
        private System.Windows.Forms.GroupBox grpNetarea;
        private System.Windows.Forms.DataGridView dgvNetarea;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox CboClassification;
        private System.Windows.Forms.Label lblClassification;
    }
}
