namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkMeansOfAccess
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkMeansOfAccess));
            this.lblMeanName = new System.Windows.Forms.Label();
            this.cboMeanName = new System.Windows.Forms.ComboBox();
            this.dgvMeansOfAccessMarking = new System.Windows.Forms.DataGridView();
            this.clFloorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.lblRoadName = new System.Windows.Forms.Label();
            this.cboRoadName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboRoadType = new System.Windows.Forms.ComboBox();
            this.btnAddMADetails = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeansOfAccessMarking)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMeanName
            // 
            this.lblMeanName.AutoSize = true;
            this.lblMeanName.BackColor = System.Drawing.Color.Transparent;
            this.lblMeanName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeanName.Location = new System.Drawing.Point(7, 9);
            this.lblMeanName.Name = "lblMeanName";
            this.lblMeanName.Size = new System.Drawing.Size(146, 14);
            this.lblMeanName.TabIndex = 9;
            this.lblMeanName.Text = "Name of Means of Access";
            // 
            // cboMeanName
            // 
            this.cboMeanName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeanName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMeanName.FormattingEnabled = true;
            this.cboMeanName.Location = new System.Drawing.Point(185, 6);
            this.cboMeanName.Name = "cboMeanName";
            this.cboMeanName.Size = new System.Drawing.Size(125, 22);
            this.cboMeanName.TabIndex = 7;
            this.cboMeanName.SelectedValueChanged += new System.EventHandler(this.cboMeanName_SelectedValueChanged);
            // 
            // dgvMeansOfAccessMarking
            // 
            this.dgvMeansOfAccessMarking.AllowUserToAddRows = false;
            this.dgvMeansOfAccessMarking.AllowUserToDeleteRows = false;
            this.dgvMeansOfAccessMarking.AllowUserToResizeColumns = false;
            this.dgvMeansOfAccessMarking.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvMeansOfAccessMarking.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMeansOfAccessMarking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMeansOfAccessMarking.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMeansOfAccessMarking.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMeansOfAccessMarking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeansOfAccessMarking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clFloorName,
            this.clMark,
            this.clHighlight});
            this.dgvMeansOfAccessMarking.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMeansOfAccessMarking.Location = new System.Drawing.Point(3, 94);
            this.dgvMeansOfAccessMarking.Name = "dgvMeansOfAccessMarking";
            this.dgvMeansOfAccessMarking.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvMeansOfAccessMarking.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMeansOfAccessMarking.Size = new System.Drawing.Size(455, 73);
            this.dgvMeansOfAccessMarking.TabIndex = 0;
            this.dgvMeansOfAccessMarking.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMeansOfAccessMarking_CellContentClick);
            // 
            // clFloorName
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFloorName.DefaultCellStyle = dataGridViewCellStyle4;
            this.clFloorName.HeaderText = "Description";
            this.clFloorName.Name = "clFloorName";
            this.clFloorName.ReadOnly = true;
            this.clFloorName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clFloorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle5;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle6;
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
            this.btnClose.Location = new System.Drawing.Point(358, 171);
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
            this.btnHighlight.Location = new System.Drawing.Point(221, 171);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(133, 29);
            this.btnHighlight.TabIndex = 1;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // lblRoadName
            // 
            this.lblRoadName.AutoSize = true;
            this.lblRoadName.BackColor = System.Drawing.Color.Transparent;
            this.lblRoadName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoadName.Location = new System.Drawing.Point(7, 37);
            this.lblRoadName.Name = "lblRoadName";
            this.lblRoadName.Size = new System.Drawing.Size(149, 14);
            this.lblRoadName.TabIndex = 11;
            this.lblRoadName.Text = "Public Road / Street Name";
            // 
            // cboRoadName
            // 
            this.cboRoadName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoadName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoadName.FormattingEnabled = true;
            this.cboRoadName.Location = new System.Drawing.Point(185, 34);
            this.cboRoadName.Name = "cboRoadName";
            this.cboRoadName.Size = new System.Drawing.Size(125, 22);
            this.cboRoadName.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(7, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 13;
            this.label2.Text = "Type";
            // 
            // cboRoadType
            // 
            this.cboRoadType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoadType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoadType.FormattingEnabled = true;
            this.cboRoadType.Location = new System.Drawing.Point(185, 62);
            this.cboRoadType.Name = "cboRoadType";
            this.cboRoadType.Size = new System.Drawing.Size(125, 22);
            this.cboRoadType.TabIndex = 12;
            this.cboRoadType.SelectedValueChanged += new System.EventHandler(this.cboRoadType_SelectedValueChanged);
            // 
            // btnAddMADetails
            // 
            this.btnAddMADetails.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAddMADetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddMADetails.BackgroundImage")));
            this.btnAddMADetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddMADetails.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddMADetails.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddMADetails.ForeColor = System.Drawing.Color.White;
            this.btnAddMADetails.Location = new System.Drawing.Point(322, 6);
            this.btnAddMADetails.Name = "btnAddMADetails";
            this.btnAddMADetails.Size = new System.Drawing.Size(130, 38);
            this.btnAddMADetails.TabIndex = 14;
            this.btnAddMADetails.Text = "Add Means of Access Details";
            this.btnAddMADetails.UseVisualStyleBackColor = false;
            this.btnAddMADetails.Click += new System.EventHandler(this.btnAddMADetails_Click);
            // 
            // frmMarkMeansOfAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(459, 205);
            this.ControlBox = false;
            this.Controls.Add(this.btnAddMADetails);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboRoadType);
            this.Controls.Add(this.lblRoadName);
            this.Controls.Add(this.cboRoadName);
            this.Controls.Add(this.lblMeanName);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cboMeanName);
            this.Controls.Add(this.dgvMeansOfAccessMarking);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkMeansOfAccess";
            this.Text = "Means of Access";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkMeansOfAccess_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkMeansOfAccess_Load);
            this.Shown += new System.EventHandler(this.frmMarkMeansOfAccess_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeansOfAccessMarking)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvMeansOfAccessMarking;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Label lblMeanName;
        private System.Windows.Forms.ComboBox cboMeanName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFloorName;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.Label lblRoadName;
        private System.Windows.Forms.ComboBox cboRoadName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboRoadType;
        private System.Windows.Forms.Button btnAddMADetails;
    }
}
