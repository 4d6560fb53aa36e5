namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmRoadDetails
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
            this.dgvRoadDetails = new System.Windows.Forms.DataGridView();
            this.clRoadDetailsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNameofRoad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRoadClassification = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clRoadCategory = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoadDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRoadDetails
            // 
            this.dgvRoadDetails.AllowUserToResizeRows = false;
            this.dgvRoadDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRoadDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvRoadDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoadDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clRoadDetailsCode,
            this.clNameofRoad,
            this.clRoadClassification,
            this.clRoadCategory});
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvRoadDetails.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRoadDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.dgvRoadDetails.Location = new System.Drawing.Point(3, 4);
            this.dgvRoadDetails.Name = "dgvRoadDetails";
            this.dgvRoadDetails.Size = new System.Drawing.Size(540, 246);
            this.dgvRoadDetails.TabIndex = 0;
            this.dgvRoadDetails.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvRoadDetails_DataError);
            this.dgvRoadDetails.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvRoadDetails_UserDeletingRow);
            // 
            // clRoadDetailsCode
            // 
            this.clRoadDetailsCode.DataPropertyName = "RoadDetailsCode";
            this.clRoadDetailsCode.HeaderText = "Code";
            this.clRoadDetailsCode.Name = "clRoadDetailsCode";
            this.clRoadDetailsCode.Visible = false;
            // 
            // clNameofRoad
            // 
            this.clNameofRoad.DataPropertyName = "NameofRoad";
            this.clNameofRoad.HeaderText = "Name of Road";
            this.clNameofRoad.Name = "clNameofRoad";
            // 
            // clRoadClassification
            // 
            this.clRoadClassification.DataPropertyName = "RoadClassification";
            this.clRoadClassification.HeaderText = "Road Classification";
            this.clRoadClassification.Name = "clRoadClassification";
            this.clRoadClassification.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            // 
            // clRoadCategory
            // 
            this.clRoadCategory.DataPropertyName = "RoadCategory";
            this.clRoadCategory.HeaderText = "Road Category";
            this.clRoadCategory.Name = "clRoadCategory";
            this.clRoadCategory.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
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
            // frmRoadDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            // The caption before the size: under Mono a form with no control box and no text is sized
            // without one, and the caption then took its height from the bottom, over the buttons.
            this.Text = "Road Details";
            this.ClientSize = new System.Drawing.Size(546, 292);
            this.ControlBox = false;
            this.Controls.Add(this.dgvRoadDetails);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRoadDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmRoadDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoadDetails)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvRoadDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRoadDetailsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNameofRoad;
        private System.Windows.Forms.DataGridViewComboBoxColumn clRoadClassification;
        private System.Windows.Forms.DataGridViewComboBoxColumn clRoadCategory;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
