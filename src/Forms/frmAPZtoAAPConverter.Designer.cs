namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmAPZtoAAPConverter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAPZtoAAPConverter));
            this.chklbFiles = new System.Windows.Forms.CheckedListBox();
            this.btnAddFiles = new System.Windows.Forms.Button();
            this.btnRemoveFiles = new System.Windows.Forms.Button();
            this.grpFileConverter = new System.Windows.Forms.GroupBox();
            this.grpAAP = new System.Windows.Forms.GroupBox();
            this.flpSelectPath = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnConvert = new System.Windows.Forms.Button();
            this.prgBarFileConvert = new System.Windows.Forms.ProgressBar();
            this.txtSavePath = new System.Windows.Forms.TextBox();
            this.lblSavePath = new System.Windows.Forms.Label();
            this.btnSavePath = new System.Windows.Forms.Button();
            this.grpAPZFile = new System.Windows.Forms.GroupBox();
            this.flpSelectFile = new System.Windows.Forms.FlowLayoutPanel();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.grpFileConverter.SuspendLayout();
            this.grpAAP.SuspendLayout();
            this.flpSelectPath.SuspendLayout();
            this.grpAPZFile.SuspendLayout();
            this.flpSelectFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // chklbFiles
            // 
            this.chklbFiles.BackColor = System.Drawing.Color.AliceBlue;
            this.chklbFiles.CheckOnClick = true;
            this.chklbFiles.FormattingEnabled = true;
            this.chklbFiles.Location = new System.Drawing.Point(8, 21);
            this.chklbFiles.Name = "chklbFiles";
            this.chklbFiles.Size = new System.Drawing.Size(534, 157);
            this.chklbFiles.TabIndex = 0;
            this.chklbFiles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chklbFiles_MouseClick);
            // 
            // btnAddFiles
            // 
            this.btnAddFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddFiles.BackgroundImage")));
            this.btnAddFiles.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddFiles.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFiles.Image")));
            this.btnAddFiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddFiles.Location = new System.Drawing.Point(5, 3);
            this.btnAddFiles.Name = "btnAddFiles";
            this.btnAddFiles.Size = new System.Drawing.Size(90, 25);
            this.btnAddFiles.TabIndex = 1;
            this.btnAddFiles.Text = "Add";
            this.btnAddFiles.UseVisualStyleBackColor = true;
            this.btnAddFiles.Click += new System.EventHandler(this.btnAddFiles_Click);
            // 
            // btnRemoveFiles
            // 
            this.btnRemoveFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemoveFiles.BackgroundImage")));
            this.btnRemoveFiles.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveFiles.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveFiles.Image")));
            this.btnRemoveFiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveFiles.Location = new System.Drawing.Point(101, 3);
            this.btnRemoveFiles.Name = "btnRemoveFiles";
            this.btnRemoveFiles.Size = new System.Drawing.Size(90, 25);
            this.btnRemoveFiles.TabIndex = 2;
            this.btnRemoveFiles.Text = "Remove";
            this.btnRemoveFiles.UseVisualStyleBackColor = true;
            this.btnRemoveFiles.Visible = false;
            this.btnRemoveFiles.Click += new System.EventHandler(this.btnRemoveFiles_Click);
            // 
            // grpFileConverter
            // 
            this.grpFileConverter.AutoSize = true;
            this.grpFileConverter.BackColor = System.Drawing.Color.Transparent;
            this.grpFileConverter.Controls.Add(this.grpAAP);
            this.grpFileConverter.Controls.Add(this.grpAPZFile);
            this.grpFileConverter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFileConverter.Location = new System.Drawing.Point(0, 0);
            this.grpFileConverter.Name = "grpFileConverter";
            this.grpFileConverter.Size = new System.Drawing.Size(557, 327);
            this.grpFileConverter.TabIndex = 3;
            this.grpFileConverter.TabStop = false;
            // 
            // grpAAP
            // 
            this.grpAAP.BackColor = System.Drawing.Color.Transparent;
            this.grpAAP.Controls.Add(this.flpSelectPath);
            this.grpAAP.Controls.Add(this.prgBarFileConvert);
            this.grpAAP.Controls.Add(this.txtSavePath);
            this.grpAAP.Controls.Add(this.lblSavePath);
            this.grpAAP.Controls.Add(this.btnSavePath);
            this.grpAAP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpAAP.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAAP.Location = new System.Drawing.Point(3, 232);
            this.grpAAP.Name = "grpAAP";
            this.grpAAP.Size = new System.Drawing.Size(551, 92);
            this.grpAAP.TabIndex = 15;
            this.grpAAP.TabStop = false;
            this.grpAAP.Text = "Select Project Path";
            // 
            // flpSelectPath
            // 
            this.flpSelectPath.Controls.Add(this.btnClose);
            this.flpSelectPath.Controls.Add(this.btnConvert);
            this.flpSelectPath.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpSelectPath.Location = new System.Drawing.Point(354, 60);
            this.flpSelectPath.Name = "flpSelectPath";
            this.flpSelectPath.Size = new System.Drawing.Size(194, 31);
            this.flpSelectPath.TabIndex = 14;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(101, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnConvert
            // 
            this.btnConvert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnConvert.BackgroundImage")));
            this.btnConvert.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConvert.Image = ((System.Drawing.Image)(resources.GetObject("btnConvert.Image")));
            this.btnConvert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConvert.Location = new System.Drawing.Point(5, 3);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(90, 25);
            this.btnConvert.TabIndex = 11;
            this.btnConvert.Text = "Convert";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Visible = false;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // prgBarFileConvert
            // 
            this.prgBarFileConvert.Location = new System.Drawing.Point(93, 45);
            this.prgBarFileConvert.Name = "prgBarFileConvert";
            this.prgBarFileConvert.Size = new System.Drawing.Size(410, 10);
            this.prgBarFileConvert.TabIndex = 13;
            this.prgBarFileConvert.Visible = false;
            // 
            // txtSavePath
            // 
            this.txtSavePath.Enabled = false;
            this.txtSavePath.Location = new System.Drawing.Point(94, 21);
            this.txtSavePath.Name = "txtSavePath";
            this.txtSavePath.Size = new System.Drawing.Size(408, 22);
            this.txtSavePath.TabIndex = 3;
            // 
            // lblSavePath
            // 
            this.lblSavePath.AutoSize = true;
            this.lblSavePath.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSavePath.Location = new System.Drawing.Point(5, 25);
            this.lblSavePath.Name = "lblSavePath";
            this.lblSavePath.Size = new System.Drawing.Size(82, 14);
            this.lblSavePath.TabIndex = 4;
            this.lblSavePath.Text = "Save Project To";
            // 
            // btnSavePath
            // 
            this.btnSavePath.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSavePath.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSavePath.Location = new System.Drawing.Point(510, 21);
            this.btnSavePath.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btnSavePath.Name = "btnSavePath";
            this.btnSavePath.Size = new System.Drawing.Size(32, 21);
            this.btnSavePath.TabIndex = 10;
            this.btnSavePath.Tag = "PROPATH";
            this.btnSavePath.Text = ".......";
            this.btnSavePath.UseVisualStyleBackColor = false;
            this.btnSavePath.Click += new System.EventHandler(this.btnSavePath_Click);
            // 
            // grpAPZFile
            // 
            this.grpAPZFile.BackColor = System.Drawing.Color.Transparent;
            this.grpAPZFile.Controls.Add(this.flpSelectFile);
            this.grpAPZFile.Controls.Add(this.chkSelectAll);
            this.grpAPZFile.Controls.Add(this.chklbFiles);
            this.grpAPZFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAPZFile.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAPZFile.ForeColor = System.Drawing.Color.Black;
            this.grpAPZFile.Location = new System.Drawing.Point(3, 16);
            this.grpAPZFile.Name = "grpAPZFile";
            this.grpAPZFile.Size = new System.Drawing.Size(551, 214);
            this.grpAPZFile.TabIndex = 14;
            this.grpAPZFile.TabStop = false;
            this.grpAPZFile.Text = "Select APZ File";
            // 
            // flpSelectFile
            // 
            this.flpSelectFile.Controls.Add(this.btnRemoveFiles);
            this.flpSelectFile.Controls.Add(this.btnAddFiles);
            this.flpSelectFile.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpSelectFile.Location = new System.Drawing.Point(351, 179);
            this.flpSelectFile.Name = "flpSelectFile";
            this.flpSelectFile.Size = new System.Drawing.Size(194, 31);
            this.flpSelectFile.TabIndex = 4;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(8, 184);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(77, 18);
            this.chkSelectAll.TabIndex = 3;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.Visible = false;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // frmAPZtoAAPConverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(557, 327);
            this.ControlBox = false;
            this.Controls.Add(this.grpFileConverter);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAPZtoAAPConverter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "APZ To Author Project Converter";
            this.grpFileConverter.ResumeLayout(false);
            this.grpAAP.ResumeLayout(false);
            this.grpAAP.PerformLayout();
            this.flpSelectPath.ResumeLayout(false);
            this.grpAPZFile.ResumeLayout(false);
            this.grpAPZFile.PerformLayout();
            this.flpSelectFile.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckedListBox chklbFiles;
        private System.Windows.Forms.Button btnAddFiles;
        private System.Windows.Forms.Button btnRemoveFiles;
        private System.Windows.Forms.GroupBox grpFileConverter;
        private System.Windows.Forms.Label lblSavePath;
        private System.Windows.Forms.TextBox txtSavePath;
        private System.Windows.Forms.Button btnSavePath;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.ProgressBar prgBarFileConvert;
        private System.Windows.Forms.GroupBox grpAAP;
        private System.Windows.Forms.GroupBox grpAPZFile;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.FlowLayoutPanel flpSelectPath;
        private System.Windows.Forms.FlowLayoutPanel flpSelectFile;
    }
}
