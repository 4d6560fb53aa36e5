namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkParapet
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkParapet));
            this.lblParapetName = new System.Windows.Forms.Label();
            this.CboParapetName = new System.Windows.Forms.ComboBox();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuilding = new System.Windows.Forms.Label();
            this.dgvParapetMarking = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.txtParapetNumber = new System.Windows.Forms.TextBox();
            this.lblParapetNumber = new System.Windows.Forms.Label();
            this.lblParapetLocation = new System.Windows.Forms.Label();
            this.cboParapetLocation = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParapetMarking)).BeginInit();
            this.SuspendLayout();
            // 
            // lblParapetName
            // 
            this.lblParapetName.AutoSize = true;
            this.lblParapetName.BackColor = System.Drawing.Color.Transparent;
            this.lblParapetName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParapetName.Location = new System.Drawing.Point(274, 37);
            this.lblParapetName.Name = "lblParapetName";
            this.lblParapetName.Size = new System.Drawing.Size(89, 14);
            this.lblParapetName.TabIndex = 9;
            this.lblParapetName.Text = "Typical Parapet";
            // 
            // CboParapetName
            // 
            this.CboParapetName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboParapetName.FormattingEnabled = true;
            this.CboParapetName.Location = new System.Drawing.Point(390, 33);
            this.CboParapetName.Name = "CboParapetName";
            this.CboParapetName.Size = new System.Drawing.Size(165, 22);
            this.CboParapetName.TabIndex = 8;
            this.CboParapetName.SelectedValueChanged += new System.EventHandler(this.CboParapetName_SelectedValueChanged);
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(100, 6);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(164, 22);
            this.cboBuilding.TabIndex = 7;
            this.cboBuilding.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // lblBuilding
            // 
            this.lblBuilding.AutoSize = true;
            this.lblBuilding.BackColor = System.Drawing.Color.Transparent;
            this.lblBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuilding.Location = new System.Drawing.Point(5, 9);
            this.lblBuilding.Name = "lblBuilding";
            this.lblBuilding.Size = new System.Drawing.Size(88, 14);
            this.lblBuilding.TabIndex = 6;
            this.lblBuilding.Text = "Building Name";
            // 
            // dgvParapetMarking
            // 
            this.dgvParapetMarking.AllowUserToAddRows = false;
            this.dgvParapetMarking.AllowUserToDeleteRows = false;
            this.dgvParapetMarking.AllowUserToResizeColumns = false;
            this.dgvParapetMarking.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvParapetMarking.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvParapetMarking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvParapetMarking.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvParapetMarking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParapetMarking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            this.dgvParapetMarking.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvParapetMarking.Location = new System.Drawing.Point(7, 70);
            this.dgvParapetMarking.Name = "dgvParapetMarking";
            this.dgvParapetMarking.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvParapetMarking.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvParapetMarking.Size = new System.Drawing.Size(552, 86);
            this.dgvParapetMarking.TabIndex = 0;
            this.dgvParapetMarking.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvParapetMarking_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle3;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle4;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle5;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.btnClose.Location = new System.Drawing.Point(461, 160);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnHighlight
            // 
            this.btnHighlight.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlight.BackgroundImage")));
            this.btnHighlight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlight.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlight.ForeColor = System.Drawing.Color.White;
            this.btnHighlight.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlight.Image")));
            this.btnHighlight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlight.Location = new System.Drawing.Point(315, 160);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(140, 29);
            this.btnHighlight.TabIndex = 1;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // txtParapetNumber
            // 
            this.txtParapetNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtParapetNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParapetNumber.Location = new System.Drawing.Point(179, 34);
            this.txtParapetNumber.MaxLength = 4;
            this.txtParapetNumber.Name = "txtParapetNumber";
            this.txtParapetNumber.Size = new System.Drawing.Size(52, 22);
            this.txtParapetNumber.TabIndex = 14;
            this.txtParapetNumber.TextChanged += new System.EventHandler(this.txtParapetNumber_TextChanged);
            this.txtParapetNumber.Validated += new System.EventHandler(this.txtParapetNumber_Validated);
            // 
            // lblParapetNumber
            // 
            this.lblParapetNumber.AutoSize = true;
            this.lblParapetNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblParapetNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParapetNumber.Location = new System.Drawing.Point(5, 37);
            this.lblParapetNumber.Name = "lblParapetNumber";
            this.lblParapetNumber.Size = new System.Drawing.Size(163, 14);
            this.lblParapetNumber.TabIndex = 13;
            this.lblParapetNumber.Text = "Number of Typical Parapet(s)";
            // 
            // lblParapetLocation
            // 
            this.lblParapetLocation.AutoSize = true;
            this.lblParapetLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblParapetLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParapetLocation.Location = new System.Drawing.Point(274, 9);
            this.lblParapetLocation.Name = "lblParapetLocation";
            this.lblParapetLocation.Size = new System.Drawing.Size(97, 14);
            this.lblParapetLocation.TabIndex = 16;
            this.lblParapetLocation.Text = "Parapet Location";
            // 
            // cboParapetLocation
            // 
            this.cboParapetLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParapetLocation.FormattingEnabled = true;
            this.cboParapetLocation.Location = new System.Drawing.Point(390, 6);
            this.cboParapetLocation.Name = "cboParapetLocation";
            this.cboParapetLocation.Size = new System.Drawing.Size(165, 22);
            this.cboParapetLocation.TabIndex = 15;
            this.cboParapetLocation.SelectedValueChanged += new System.EventHandler(this.cboParapetLocation_SelectedValueChanged);
            // 
            // frmMarkParapet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(568, 197);
            this.ControlBox = false;
            this.Controls.Add(this.lblParapetLocation);
            this.Controls.Add(this.cboParapetLocation);
            this.Controls.Add(this.txtParapetNumber);
            this.Controls.Add(this.lblParapetNumber);
            this.Controls.Add(this.lblParapetName);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.CboParapetName);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cboBuilding);
            this.Controls.Add(this.lblBuilding);
            this.Controls.Add(this.dgvParapetMarking);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkParapet";
            this.Text = "Parapet";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkParapet_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkParapet_Load);
            this.Shown += new System.EventHandler(this.frmMarkParapet_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParapetMarking)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvParapetMarking;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label lblBuilding;
        private System.Windows.Forms.ComboBox CboParapetName;
        private System.Windows.Forms.Label lblParapetName;
        private System.Windows.Forms.TextBox txtParapetNumber;
        private System.Windows.Forms.Label lblParapetNumber;
        private System.Windows.Forms.Label lblParapetLocation;
        private System.Windows.Forms.ComboBox cboParapetLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
    }
}
