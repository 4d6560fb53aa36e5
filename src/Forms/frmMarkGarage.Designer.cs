namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkGarage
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
            this.lblName = new System.Windows.Forms.Label();
            this.cboName = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lblConstructionType = new System.Windows.Forms.Label();
            this.cboConstructionType = new System.Windows.Forms.ComboBox();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGarage = new System.Windows.Forms.DataGridView();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGarage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Location = new System.Drawing.Point(7, 16);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(120, 14);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Garage Name";
            // 
            // cboName
            // 
            this.cboName.FormattingEnabled = true;
            this.cboName.Location = new System.Drawing.Point(150, 12);
            this.cboName.Name = "cboName";
            this.cboName.Size = new System.Drawing.Size(322, 22);
            this.cboName.TabIndex = 1;
            this.cboName.TextChanged += new System.EventHandler(this.cboName_TextChanged);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Location = new System.Drawing.Point(7, 46);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(120, 14);
            this.lblType.TabIndex = 2;
            this.lblType.Text = "Type of Garage";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(150, 42);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(322, 22);
            this.cboType.TabIndex = 3;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // lblConstructionType
            // 
            this.lblConstructionType.AutoSize = true;
            this.lblConstructionType.BackColor = System.Drawing.Color.Transparent;
            this.lblConstructionType.Location = new System.Drawing.Point(7, 76);
            this.lblConstructionType.Name = "lblConstructionType";
            this.lblConstructionType.Size = new System.Drawing.Size(120, 14);
            this.lblConstructionType.TabIndex = 4;
            this.lblConstructionType.Text = "Garage Construction Type";
            // 
            // cboConstructionType
            // 
            this.cboConstructionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConstructionType.FormattingEnabled = true;
            this.cboConstructionType.Location = new System.Drawing.Point(150, 72);
            this.cboConstructionType.Name = "cboConstructionType";
            this.cboConstructionType.Size = new System.Drawing.Size(322, 22);
            this.cboConstructionType.TabIndex = 5;
            this.cboConstructionType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // dgvGarage
            // 
            this.dgvGarage.AllowUserToAddRows = false;
            this.dgvGarage.AllowUserToDeleteRows = false;
            this.dgvGarage.AllowUserToResizeColumns = false;
            this.dgvGarage.AllowUserToResizeRows = false;
            this.dgvGarage.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGarage.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGarage.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGarage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGarage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clFace,
            this.clLevel,
            this.clMark,
            this.clHighlight});
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvGarage.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGarage.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvGarage.Location = new System.Drawing.Point(3, 102);
            this.dgvGarage.Name = "dgvGarage";
            this.dgvGarage.RowHeadersVisible = false;
            this.dgvGarage.Size = new System.Drawing.Size(474, 310);
            this.dgvGarage.TabIndex = 6;
            this.dgvGarage.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGarage_CellContentClick);
            // 
            // clDescription
            // 
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.FillWeight = 200F;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clFace
            // 
            this.clFace.HeaderText = "Face";
            this.clFace.Name = "clFace";
            this.clFace.ReadOnly = true;
            this.clFace.Visible = false;
            this.clFace.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLevel
            // 
            this.clLevel.HeaderText = "Level";
            this.clLevel.Name = "clLevel";
            this.clLevel.ReadOnly = true;
            this.clLevel.Visible = false;
            this.clLevel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.btnHighlight.Location = new System.Drawing.Point(239, 418);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 29);
            this.btnHighlight.TabIndex = 7;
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
            this.btnClose.Location = new System.Drawing.Point(374, 418);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMarkGarage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(480, 456);
            this.ControlBox = false;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cboName);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.lblConstructionType);
            this.Controls.Add(this.cboConstructionType);
            this.Controls.Add(this.dgvGarage);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkGarage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Garage";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkGarage_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkGarage_Load);
            this.Shown += new System.EventHandler(this.frmMarkGarage_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGarage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ComboBox cboName;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label lblConstructionType;
        private System.Windows.Forms.ComboBox cboConstructionType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFace;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevel;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.DataGridView dgvGarage;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Button btnClose;
    }
}
