namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkParkingArea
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkParkingArea));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpArea = new System.Windows.Forms.GroupBox();
            this.btnAhighlight = new System.Windows.Forms.Button();
            this.btnAclose = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dgvParkingArea = new System.Windows.Forms.DataGridView();
            this.clsAdes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clsAmark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clsAhigh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboLocation = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuilding = new System.Windows.Forms.Label();
            this.grpArea.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParkingArea)).BeginInit();
            this.SuspendLayout();
            // 
            // grpArea
            // 
            this.grpArea.BackColor = System.Drawing.Color.Transparent;
            this.grpArea.Controls.Add(this.btnAhighlight);
            this.grpArea.Controls.Add(this.btnAclose);
            this.grpArea.Controls.Add(this.groupBox6);
            this.grpArea.Controls.Add(this.cboLocation);
            this.grpArea.Controls.Add(this.lblLocation);
            this.grpArea.Controls.Add(this.cboBuilding);
            this.grpArea.Controls.Add(this.lblBuilding);
            this.grpArea.Location = new System.Drawing.Point(4, 1);
            this.grpArea.Name = "grpArea";
            this.grpArea.Size = new System.Drawing.Size(531, 180);
            this.grpArea.TabIndex = 51;
            this.grpArea.TabStop = false;
            // 
            // btnAhighlight
            // 
            this.btnAhighlight.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAhighlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAhighlight.BackgroundImage")));
            this.btnAhighlight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAhighlight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAhighlight.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAhighlight.ForeColor = System.Drawing.Color.White;
            this.btnAhighlight.Image = ((System.Drawing.Image)(resources.GetObject("btnAhighlight.Image")));
            this.btnAhighlight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAhighlight.Location = new System.Drawing.Point(302, 147);
            this.btnAhighlight.Name = "btnAhighlight";
            this.btnAhighlight.Size = new System.Drawing.Size(125, 29);
            this.btnAhighlight.TabIndex = 51;
            this.btnAhighlight.Text = "&Highlight All";
            this.btnAhighlight.UseVisualStyleBackColor = false;
            this.btnAhighlight.Click += new System.EventHandler(this.btnAreaHighlight_Click);
            // 
            // btnAclose
            // 
            this.btnAclose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAclose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAclose.BackgroundImage")));
            this.btnAclose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAclose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAclose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAclose.ForeColor = System.Drawing.Color.White;
            this.btnAclose.Image = ((System.Drawing.Image)(resources.GetObject("btnAclose.Image")));
            this.btnAclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAclose.Location = new System.Drawing.Point(431, 147);
            this.btnAclose.Name = "btnAclose";
            this.btnAclose.Size = new System.Drawing.Size(92, 29);
            this.btnAclose.TabIndex = 52;
            this.btnAclose.Text = "&Close";
            this.btnAclose.UseVisualStyleBackColor = false;
            this.btnAclose.Click += new System.EventHandler(this.btnAreaClose_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dgvParkingArea);
            this.groupBox6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(5, 43);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(525, 101);
            this.groupBox6.TabIndex = 50;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Area Details";
            // 
            // dgvParkingArea
            // 
            this.dgvParkingArea.AllowUserToAddRows = false;
            this.dgvParkingArea.AllowUserToDeleteRows = false;
            this.dgvParkingArea.AllowUserToResizeColumns = false;
            this.dgvParkingArea.AllowUserToResizeRows = false;
            this.dgvParkingArea.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvParkingArea.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvParkingArea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvParkingArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParkingArea.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clsAdes,
            this.clsAmark,
            this.clsAhigh});
            this.dgvParkingArea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvParkingArea.Location = new System.Drawing.Point(3, 12);
            this.dgvParkingArea.Name = "dgvParkingArea";
            this.dgvParkingArea.RowHeadersVisible = false;
            this.dgvParkingArea.Size = new System.Drawing.Size(520, 86);
            this.dgvParkingArea.TabIndex = 0;
            this.dgvParkingArea.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvParkingArea_CellContentClick);
            // 
            // clsAdes
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsAdes.DefaultCellStyle = dataGridViewCellStyle2;
            this.clsAdes.HeaderText = "Description";
            this.clsAdes.Name = "clsAdes";
            this.clsAdes.ReadOnly = true;
            this.clsAdes.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clsAdes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clsAmark
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsAmark.DefaultCellStyle = dataGridViewCellStyle3;
            this.clsAmark.HeaderText = "Mark/Unmark";
            this.clsAmark.Name = "clsAmark";
            this.clsAmark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clsAhigh
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsAhigh.DefaultCellStyle = dataGridViewCellStyle4;
            this.clsAhigh.HeaderText = "Highlight";
            this.clsAhigh.Name = "clsAhigh";
            this.clsAhigh.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clsAhigh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cboLocation
            // 
            this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation.FormattingEnabled = true;
            this.cboLocation.Location = new System.Drawing.Point(362, 18);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(141, 22);
            this.cboLocation.TabIndex = 49;
            this.cboLocation.SelectedValueChanged += new System.EventHandler(this.cboLocation_SelectedValueChanged);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(264, 21);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(95, 14);
            this.lblLocation.TabIndex = 47;
            this.lblLocation.Text = "Parking Location";
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(99, 18);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(141, 22);
            this.cboBuilding.TabIndex = 48;
            this.cboBuilding.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // lblBuilding
            // 
            this.lblBuilding.AutoSize = true;
            this.lblBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuilding.Location = new System.Drawing.Point(7, 21);
            this.lblBuilding.Name = "lblBuilding";
            this.lblBuilding.Size = new System.Drawing.Size(88, 14);
            this.lblBuilding.TabIndex = 46;
            this.lblBuilding.Text = "Building Name";
            // 
            // frmMarkParkingArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(537, 187);
            this.ControlBox = false;
            this.Controls.Add(this.grpArea);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkParkingArea";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parking ";
            this.Load += new System.EventHandler(this.frmMarkParkingArea_Load);
            this.Shown += new System.EventHandler(this.frmMarkParkingArea_Shown);
            this.grpArea.ResumeLayout(false);
            this.grpArea.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParkingArea)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpArea;
        private System.Windows.Forms.Button btnAhighlight;
        private System.Windows.Forms.Button btnAclose;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.DataGridView dgvParkingArea;
        private System.Windows.Forms.ComboBox cboLocation;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label lblBuilding;
        private System.Windows.Forms.DataGridViewTextBoxColumn clsAdes;
        private System.Windows.Forms.DataGridViewButtonColumn clsAmark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clsAhigh;

    }
}
