namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmViewSiteBoundary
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewSiteBoundary));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpSiteDimensionDetails = new System.Windows.Forms.GroupBox();
            this.lblSiteDepth = new System.Windows.Forms.Label();
            this.lblSiteWidth = new System.Windows.Forms.Label();
            this.lblTypeofSiteArea = new System.Windows.Forms.Label();
            this.cboTypeofSiteArea = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.tblSiteArea = new System.Windows.Forms.TableLayoutPanel();
            this.grpSiteDeduction = new System.Windows.Forms.GroupBox();
            this.lblOtheDed = new System.Windows.Forms.Label();
            this.lblPaddy = new System.Windows.Forms.Label();
            this.lblCanal = new System.Windows.Forms.Label();
            this.lblRoads = new System.Windows.Forms.Label();
            this.gbAreaToBeSurrendered = new System.Windows.Forms.GroupBox();
            this.lblOthers = new System.Windows.Forms.Label();
            this.lblBusBay = new System.Windows.Forms.Label();
            this.lblRoadWidening = new System.Windows.Forms.Label();
            this.tblSiteDetails = new System.Windows.Forms.TableLayoutPanel();
            this.grpPlotAreaDetails = new System.Windows.Forms.GroupBox();
            this.lblPlotArea = new System.Windows.Forms.Label();
            this.lblPlotAreaDeduction = new System.Windows.Forms.Label();
            this.lblPlotAreaBeforeDeduction = new System.Windows.Forms.Label();
            this.dgvSiteDetails = new System.Windows.Forms.DataGridView();
            this.clFaceDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNeighbouringDtls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpFrontageDetails = new System.Windows.Forms.GroupBox();
            this.lblFrontage = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpSiteDimensionDetails.SuspendLayout();
            this.tblSiteArea.SuspendLayout();
            this.grpSiteDeduction.SuspendLayout();
            this.gbAreaToBeSurrendered.SuspendLayout();
            this.tblSiteDetails.SuspendLayout();
            this.grpPlotAreaDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiteDetails)).BeginInit();
            this.grpFrontageDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSiteDimensionDetails
            // 
            this.grpSiteDimensionDetails.Controls.Add(this.lblSiteDepth);
            this.grpSiteDimensionDetails.Controls.Add(this.lblSiteWidth);
            this.grpSiteDimensionDetails.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSiteDimensionDetails.Location = new System.Drawing.Point(3, 237);
            this.grpSiteDimensionDetails.Name = "grpSiteDimensionDetails";
            this.grpSiteDimensionDetails.Size = new System.Drawing.Size(514, 56);
            this.grpSiteDimensionDetails.TabIndex = 0;
            this.grpSiteDimensionDetails.TabStop = false;
            this.grpSiteDimensionDetails.Text = "Site Dimensions Details";
            // 
            // lblSiteDepth
            // 
            this.lblSiteDepth.AutoSize = true;
            this.lblSiteDepth.BackColor = System.Drawing.Color.Transparent;
            this.lblSiteDepth.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSiteDepth.Location = new System.Drawing.Point(4, 18);
            this.lblSiteDepth.Name = "lblSiteDepth";
            this.lblSiteDepth.Size = new System.Drawing.Size(124, 14);
            this.lblSiteDepth.TabIndex = 3;
            this.lblSiteDepth.Text = "Site Depth 01       :       ";
            this.lblSiteDepth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSiteWidth
            // 
            this.lblSiteWidth.AutoSize = true;
            this.lblSiteWidth.BackColor = System.Drawing.Color.Transparent;
            this.lblSiteWidth.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSiteWidth.Location = new System.Drawing.Point(4, 39);
            this.lblSiteWidth.Name = "lblSiteWidth";
            this.lblSiteWidth.Size = new System.Drawing.Size(118, 14);
            this.lblSiteWidth.TabIndex = 6;
            this.lblSiteWidth.Text = "Site Depth 02       :     ";
            this.lblSiteWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTypeofSiteArea
            // 
            this.lblTypeofSiteArea.AutoSize = true;
            this.lblTypeofSiteArea.Location = new System.Drawing.Point(6, 8);
            this.lblTypeofSiteArea.Name = "lblTypeofSiteArea";
            this.lblTypeofSiteArea.Size = new System.Drawing.Size(97, 14);
            this.lblTypeofSiteArea.TabIndex = 2;
            this.lblTypeofSiteArea.Text = "Type of Site Area";
            // 
            // cboTypeofSiteArea
            // 
            this.cboTypeofSiteArea.FormattingEnabled = true;
            this.cboTypeofSiteArea.Location = new System.Drawing.Point(140, 3);
            this.cboTypeofSiteArea.Name = "cboTypeofSiteArea";
            this.cboTypeofSiteArea.Size = new System.Drawing.Size(299, 22);
            this.cboTypeofSiteArea.TabIndex = 0;
            this.cboTypeofSiteArea.SelectedIndexChanged += new System.EventHandler(this.cboTypeofSiteArea_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(420, 550);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tblSiteArea
            // 
            this.tblSiteArea.AutoSize = true;
            this.tblSiteArea.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblSiteArea.BackColor = System.Drawing.Color.Transparent;
            this.tblSiteArea.ColumnCount = 1;
            this.tblSiteArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSiteArea.Controls.Add(this.grpSiteDeduction, 0, 3);
            this.tblSiteArea.Controls.Add(this.gbAreaToBeSurrendered, 0, 4);
            this.tblSiteArea.Location = new System.Drawing.Point(3, 299);
            this.tblSiteArea.Name = "tblSiteArea";
            this.tblSiteArea.RowCount = 5;
            this.tblSiteArea.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteArea.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteArea.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteArea.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteArea.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteArea.Size = new System.Drawing.Size(517, 199);
            this.tblSiteArea.TabIndex = 0;
            // 
            // grpSiteDeduction
            // 
            this.grpSiteDeduction.BackColor = System.Drawing.Color.Transparent;
            this.grpSiteDeduction.Controls.Add(this.lblOtheDed);
            this.grpSiteDeduction.Controls.Add(this.lblPaddy);
            this.grpSiteDeduction.Controls.Add(this.lblCanal);
            this.grpSiteDeduction.Controls.Add(this.lblRoads);
            this.grpSiteDeduction.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSiteDeduction.Location = new System.Drawing.Point(3, 3);
            this.grpSiteDeduction.Name = "grpSiteDeduction";
            this.grpSiteDeduction.Size = new System.Drawing.Size(511, 104);
            this.grpSiteDeduction.TabIndex = 7;
            this.grpSiteDeduction.TabStop = false;
            this.grpSiteDeduction.Text = "Plot Area Deduction Details";
            // 
            // lblOtheDed
            // 
            this.lblOtheDed.AutoSize = true;
            this.lblOtheDed.BackColor = System.Drawing.Color.Transparent;
            this.lblOtheDed.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOtheDed.Location = new System.Drawing.Point(1, 78);
            this.lblOtheDed.Name = "lblOtheDed";
            this.lblOtheDed.Size = new System.Drawing.Size(221, 14);
            this.lblOtheDed.TabIndex = 12;
            this.lblOtheDed.Text = "Other Deductions                                   :    ";
            // 
            // lblPaddy
            // 
            this.lblPaddy.AutoSize = true;
            this.lblPaddy.BackColor = System.Drawing.Color.Transparent;
            this.lblPaddy.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaddy.Location = new System.Drawing.Point(1, 58);
            this.lblPaddy.Name = "lblPaddy";
            this.lblPaddy.Size = new System.Drawing.Size(226, 14);
            this.lblPaddy.TabIndex = 11;
            this.lblPaddy.Text = "Paddy Fields                                             :    ";
            // 
            // lblCanal
            // 
            this.lblCanal.AutoSize = true;
            this.lblCanal.BackColor = System.Drawing.Color.Transparent;
            this.lblCanal.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCanal.Location = new System.Drawing.Point(1, 38);
            this.lblCanal.Name = "lblCanal";
            this.lblCanal.Size = new System.Drawing.Size(216, 14);
            this.lblCanal.TabIndex = 10;
            this.lblCanal.Text = "Canal/Other Water Bodies                 :    ";
            // 
            // lblRoads
            // 
            this.lblRoads.AutoSize = true;
            this.lblRoads.BackColor = System.Drawing.Color.Transparent;
            this.lblRoads.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoads.Location = new System.Drawing.Point(1, 18);
            this.lblRoads.Name = "lblRoads";
            this.lblRoads.Size = new System.Drawing.Size(230, 14);
            this.lblRoads.TabIndex = 9;
            this.lblRoads.Text = "Roads                                                          :    ";
            // 
            // gbAreaToBeSurrendered
            // 
            this.gbAreaToBeSurrendered.BackColor = System.Drawing.Color.Transparent;
            this.gbAreaToBeSurrendered.Controls.Add(this.lblOthers);
            this.gbAreaToBeSurrendered.Controls.Add(this.lblBusBay);
            this.gbAreaToBeSurrendered.Controls.Add(this.lblRoadWidening);
            this.gbAreaToBeSurrendered.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAreaToBeSurrendered.Location = new System.Drawing.Point(3, 113);
            this.gbAreaToBeSurrendered.Name = "gbAreaToBeSurrendered";
            this.gbAreaToBeSurrendered.Size = new System.Drawing.Size(511, 83);
            this.gbAreaToBeSurrendered.TabIndex = 4;
            this.gbAreaToBeSurrendered.TabStop = false;
            this.gbAreaToBeSurrendered.Text = "Area to be Surrendered to the Authority";
            // 
            // lblOthers
            // 
            this.lblOthers.AutoSize = true;
            this.lblOthers.BackColor = System.Drawing.Color.Transparent;
            this.lblOthers.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOthers.Location = new System.Drawing.Point(1, 58);
            this.lblOthers.Name = "lblOthers";
            this.lblOthers.Size = new System.Drawing.Size(124, 14);
            this.lblOthers.TabIndex = 11;
            this.lblOthers.Text = "Others                      :    ";
            // 
            // lblBusBay
            // 
            this.lblBusBay.AutoSize = true;
            this.lblBusBay.BackColor = System.Drawing.Color.Transparent;
            this.lblBusBay.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBusBay.Location = new System.Drawing.Point(1, 38);
            this.lblBusBay.Name = "lblBusBay";
            this.lblBusBay.Size = new System.Drawing.Size(125, 14);
            this.lblBusBay.TabIndex = 10;
            this.lblBusBay.Text = "Bus-bay                    :    ";
            // 
            // lblRoadWidening
            // 
            this.lblRoadWidening.AutoSize = true;
            this.lblRoadWidening.BackColor = System.Drawing.Color.Transparent;
            this.lblRoadWidening.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoadWidening.Location = new System.Drawing.Point(1, 18);
            this.lblRoadWidening.Name = "lblRoadWidening";
            this.lblRoadWidening.Size = new System.Drawing.Size(121, 14);
            this.lblRoadWidening.TabIndex = 9;
            this.lblRoadWidening.Text = "Road Widening     :    ";
            // 
            // tblSiteDetails
            // 
            this.tblSiteDetails.AutoSize = true;
            this.tblSiteDetails.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblSiteDetails.BackColor = System.Drawing.Color.Transparent;
            this.tblSiteDetails.ColumnCount = 1;
            this.tblSiteDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSiteDetails.Controls.Add(this.grpPlotAreaDetails, 0, 2);
            this.tblSiteDetails.Controls.Add(this.tblSiteArea, 0, 4);
            this.tblSiteDetails.Controls.Add(this.dgvSiteDetails, 0, 1);
            this.tblSiteDetails.Controls.Add(this.btnClose, 0, 6);
            this.tblSiteDetails.Controls.Add(this.grpFrontageDetails, 0, 5);
            this.tblSiteDetails.Controls.Add(this.grpSiteDimensionDetails, 0, 3);
            this.tblSiteDetails.Controls.Add(this.panel1, 0, 0);
            this.tblSiteDetails.Location = new System.Drawing.Point(3, 1);
            this.tblSiteDetails.Name = "tblSiteDetails";
            this.tblSiteDetails.RowCount = 7;
            this.tblSiteDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblSiteDetails.Size = new System.Drawing.Size(523, 582);
            this.tblSiteDetails.TabIndex = 4;
            // 
            // grpPlotAreaDetails
            // 
            this.grpPlotAreaDetails.BackColor = System.Drawing.Color.Transparent;
            this.grpPlotAreaDetails.Controls.Add(this.lblPlotArea);
            this.grpPlotAreaDetails.Controls.Add(this.lblPlotAreaDeduction);
            this.grpPlotAreaDetails.Controls.Add(this.lblPlotAreaBeforeDeduction);
            this.grpPlotAreaDetails.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPlotAreaDetails.Location = new System.Drawing.Point(3, 148);
            this.grpPlotAreaDetails.Name = "grpPlotAreaDetails";
            this.grpPlotAreaDetails.Size = new System.Drawing.Size(511, 83);
            this.grpPlotAreaDetails.TabIndex = 12;
            this.grpPlotAreaDetails.TabStop = false;
            this.grpPlotAreaDetails.Text = "Plot Area Details";
            // 
            // lblPlotArea
            // 
            this.lblPlotArea.AutoSize = true;
            this.lblPlotArea.BackColor = System.Drawing.Color.Transparent;
            this.lblPlotArea.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlotArea.Location = new System.Drawing.Point(1, 58);
            this.lblPlotArea.Name = "lblPlotArea";
            this.lblPlotArea.Size = new System.Drawing.Size(197, 14);
            this.lblPlotArea.TabIndex = 11;
            this.lblPlotArea.Text = "Plot Area                                          :    ";
            // 
            // lblPlotAreaDeduction
            // 
            this.lblPlotAreaDeduction.AutoSize = true;
            this.lblPlotAreaDeduction.BackColor = System.Drawing.Color.Transparent;
            this.lblPlotAreaDeduction.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlotAreaDeduction.Location = new System.Drawing.Point(1, 38);
            this.lblPlotAreaDeduction.Name = "lblPlotAreaDeduction";
            this.lblPlotAreaDeduction.Size = new System.Drawing.Size(189, 14);
            this.lblPlotAreaDeduction.TabIndex = 10;
            this.lblPlotAreaDeduction.Text = "Plot Area Deduction                    :    ";
            // 
            // lblPlotAreaBeforeDeduction
            // 
            this.lblPlotAreaBeforeDeduction.AutoSize = true;
            this.lblPlotAreaBeforeDeduction.BackColor = System.Drawing.Color.Transparent;
            this.lblPlotAreaBeforeDeduction.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlotAreaBeforeDeduction.Location = new System.Drawing.Point(1, 18);
            this.lblPlotAreaBeforeDeduction.Name = "lblPlotAreaBeforeDeduction";
            this.lblPlotAreaBeforeDeduction.Size = new System.Drawing.Size(183, 14);
            this.lblPlotAreaBeforeDeduction.TabIndex = 9;
            this.lblPlotAreaBeforeDeduction.Text = "Plot Area Before Deduction     :    ";
            // 
            // dgvSiteDetails
            // 
            this.dgvSiteDetails.AllowUserToAddRows = false;
            this.dgvSiteDetails.AllowUserToDeleteRows = false;
            this.dgvSiteDetails.AllowUserToResizeColumns = false;
            this.dgvSiteDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvSiteDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSiteDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSiteDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvSiteDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSiteDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clFaceDirection,
            this.clNeighbouringDtls});
            this.dgvSiteDetails.Location = new System.Drawing.Point(3, 49);
            this.dgvSiteDetails.Name = "dgvSiteDetails";
            this.dgvSiteDetails.ReadOnly = true;
            this.dgvSiteDetails.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvSiteDetails.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSiteDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSiteDetails.Size = new System.Drawing.Size(506, 93);
            this.dgvSiteDetails.TabIndex = 11;
            // 
            // clFaceDirection
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clFaceDirection.DefaultCellStyle = dataGridViewCellStyle3;
            this.clFaceDirection.HeaderText = "Face Direction";
            this.clFaceDirection.Name = "clFaceDirection";
            this.clFaceDirection.ReadOnly = true;
            this.clFaceDirection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clNeighbouringDtls
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.clNeighbouringDtls.DefaultCellStyle = dataGridViewCellStyle4;
            this.clNeighbouringDtls.HeaderText = "Neighbouring Details";
            this.clNeighbouringDtls.Name = "clNeighbouringDtls";
            this.clNeighbouringDtls.ReadOnly = true;
            this.clNeighbouringDtls.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grpFrontageDetails
            // 
            this.grpFrontageDetails.Controls.Add(this.lblFrontage);
            this.grpFrontageDetails.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpFrontageDetails.Location = new System.Drawing.Point(3, 504);
            this.grpFrontageDetails.Name = "grpFrontageDetails";
            this.grpFrontageDetails.Size = new System.Drawing.Size(514, 40);
            this.grpFrontageDetails.TabIndex = 1;
            this.grpFrontageDetails.TabStop = false;
            this.grpFrontageDetails.Text = "Frontage Details";
            // 
            // lblFrontage
            // 
            this.lblFrontage.AutoSize = true;
            this.lblFrontage.BackColor = System.Drawing.Color.Transparent;
            this.lblFrontage.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrontage.Location = new System.Drawing.Point(4, 18);
            this.lblFrontage.Name = "lblFrontage";
            this.lblFrontage.Size = new System.Drawing.Size(121, 14);
            this.lblFrontage.TabIndex = 3;
            this.lblFrontage.Text = "Frontage              :       ";
            this.lblFrontage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTypeofSiteArea);
            this.panel1.Controls.Add(this.cboTypeofSiteArea);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(517, 40);
            this.panel1.TabIndex = 10;
            // 
            // frmViewSiteBoundary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(530, 599);
            this.ControlBox = false;
            this.Controls.Add(this.tblSiteDetails);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewSiteBoundary";
            this.Text = " Site Area details";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmViewSiteBoundary_FormClosing);
            this.Load += new System.EventHandler(this.frmViewSiteBoundary_Load);
            this.grpSiteDimensionDetails.ResumeLayout(false);
            this.grpSiteDimensionDetails.PerformLayout();
            this.tblSiteArea.ResumeLayout(false);
            this.grpSiteDeduction.ResumeLayout(false);
            this.grpSiteDeduction.PerformLayout();
            this.gbAreaToBeSurrendered.ResumeLayout(false);
            this.gbAreaToBeSurrendered.PerformLayout();
            this.tblSiteDetails.ResumeLayout(false);
            this.tblSiteDetails.PerformLayout();
            this.grpPlotAreaDetails.ResumeLayout(false);
            this.grpPlotAreaDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiteDetails)).EndInit();
            this.grpFrontageDetails.ResumeLayout(false);
            this.grpFrontageDetails.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblSiteDepth;
        private System.Windows.Forms.Label lblSiteWidth;
        private System.Windows.Forms.GroupBox grpSiteDimensionDetails;
        private System.Windows.Forms.Label lblTypeofSiteArea;
        private System.Windows.Forms.ComboBox cboTypeofSiteArea;
        private System.Windows.Forms.TableLayoutPanel tblSiteDetails;
        private System.Windows.Forms.TableLayoutPanel tblSiteArea;
        private System.Windows.Forms.GroupBox gbAreaToBeSurrendered;
        private System.Windows.Forms.Label lblOthers;
        private System.Windows.Forms.Label lblBusBay;
        private System.Windows.Forms.Label lblRoadWidening;
        private System.Windows.Forms.GroupBox grpFrontageDetails;
        private System.Windows.Forms.Label lblFrontage;
        private System.Windows.Forms.GroupBox grpSiteDeduction;
        private System.Windows.Forms.Label lblOtheDed;
        private System.Windows.Forms.Label lblPaddy;
        private System.Windows.Forms.Label lblCanal;
        private System.Windows.Forms.Label lblRoads;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvSiteDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFaceDirection;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNeighbouringDtls;
        private System.Windows.Forms.GroupBox grpPlotAreaDetails;
        private System.Windows.Forms.Label lblPlotArea;
        private System.Windows.Forms.Label lblPlotAreaDeduction;
        private System.Windows.Forms.Label lblPlotAreaBeforeDeduction;
    }
}
