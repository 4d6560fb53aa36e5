namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkProjectComponentDistance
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkProjectComponentDistance));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tblMarkCorridor = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBuilding = new System.Windows.Forms.Panel();
            this.lblComponent2 = new System.Windows.Forms.Label();
            this.cboComponent2 = new System.Windows.Forms.ComboBox();
            this.lblComponent1 = new System.Windows.Forms.Label();
            this.cboComponent1 = new System.Windows.Forms.ComboBox();
            this.lblLocation1 = new System.Windows.Forms.Label();
            this.cboLocation1 = new System.Windows.Forms.ComboBox();
            this.lblLocation2 = new System.Windows.Forms.Label();
            this.cboLocation2 = new System.Windows.Forms.ComboBox();
            this.pnlLocation = new System.Windows.Forms.Panel();
            this.cboDistance = new System.Windows.Forms.ComboBox();
            this.lblDistance = new System.Windows.Forms.Label();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.gbTrees = new System.Windows.Forms.GroupBox();
            this.tblTrees = new System.Windows.Forms.TableLayoutPanel();
            this.dgvDistanceDetails = new System.Windows.Forms.DataGridView();
            this.flpTreesButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgvProjectComponent = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clKeyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRemove = new System.Windows.Forms.DataGridViewImageColumn();
            this.clHighlightVerify = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clDValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clComponent2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clComponent1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clVerifyKeyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clVerificationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblMarkCorridor.SuspendLayout();
            this.pnlBuilding.SuspendLayout();
            this.pnlLocation.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.gbTrees.SuspendLayout();
            this.tblTrees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDistanceDetails)).BeginInit();
            this.flpTreesButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectComponent)).BeginInit();
            this.SuspendLayout();
            // 
            // tblMarkCorridor
            // 
            this.tblMarkCorridor.AutoSize = true;
            this.tblMarkCorridor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblMarkCorridor.BackColor = System.Drawing.Color.Transparent;
            this.tblMarkCorridor.ColumnCount = 1;
            this.tblMarkCorridor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMarkCorridor.Controls.Add(this.pnlBuilding, 0, 1);
            this.tblMarkCorridor.Controls.Add(this.pnlLocation, 0, 0);
            this.tblMarkCorridor.Controls.Add(this.flpButtons, 0, 4);
            this.tblMarkCorridor.Controls.Add(this.gbTrees, 0, 2);
            this.tblMarkCorridor.Location = new System.Drawing.Point(3, 0);
            this.tblMarkCorridor.Name = "tblMarkCorridor";
            this.tblMarkCorridor.RowCount = 5;
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblMarkCorridor.Size = new System.Drawing.Size(671, 368);
            this.tblMarkCorridor.TabIndex = 15;
            // 
            // pnlBuilding
            // 
            this.pnlBuilding.AutoSize = true;
            this.pnlBuilding.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlBuilding.BackColor = System.Drawing.Color.Transparent;
            this.pnlBuilding.Controls.Add(this.lblComponent2);
            this.pnlBuilding.Controls.Add(this.cboComponent2);
            this.pnlBuilding.Controls.Add(this.lblComponent1);
            this.pnlBuilding.Controls.Add(this.cboComponent1);
            this.pnlBuilding.Controls.Add(this.lblLocation1);
            this.pnlBuilding.Controls.Add(this.cboLocation1);
            this.pnlBuilding.Controls.Add(this.lblLocation2);
            this.pnlBuilding.Controls.Add(this.cboLocation2);
            this.pnlBuilding.Location = new System.Drawing.Point(3, 37);
            this.pnlBuilding.Name = "pnlBuilding";
            this.pnlBuilding.Size = new System.Drawing.Size(664, 56);
            this.pnlBuilding.TabIndex = 15;
            // 
            // lblComponent2
            // 
            this.lblComponent2.AutoSize = true;
            this.lblComponent2.BackColor = System.Drawing.Color.Transparent;
            this.lblComponent2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComponent2.Location = new System.Drawing.Point(394, 38);
            this.lblComponent2.Name = "lblComponent2";
            this.lblComponent2.Size = new System.Drawing.Size(78, 14);
            this.lblComponent2.TabIndex = 10;
            this.lblComponent2.Text = "Component 2";
            // 
            // cboComponent2
            // 
            this.cboComponent2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboComponent2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboComponent2.FormattingEnabled = true;
            this.cboComponent2.Items.AddRange(new object[] {
            "Indoor",
            "Outdoor"});
            this.cboComponent2.Location = new System.Drawing.Point(492, 30);
            this.cboComponent2.Name = "cboComponent2";
            this.cboComponent2.Size = new System.Drawing.Size(169, 22);
            this.cboComponent2.TabIndex = 9;
            this.cboComponent2.SelectedValueChanged += new System.EventHandler(this.cboComponent2_SelectedValueChanged);
            // 
            // lblComponent1
            // 
            this.lblComponent1.AutoSize = true;
            this.lblComponent1.BackColor = System.Drawing.Color.Transparent;
            this.lblComponent1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComponent1.Location = new System.Drawing.Point(2, 34);
            this.lblComponent1.Name = "lblComponent1";
            this.lblComponent1.Size = new System.Drawing.Size(78, 14);
            this.lblComponent1.TabIndex = 8;
            this.lblComponent1.Text = "Component 1";
            // 
            // cboComponent1
            // 
            this.cboComponent1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboComponent1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboComponent1.FormattingEnabled = true;
            this.cboComponent1.Items.AddRange(new object[] {
            "Indoor",
            "Outdoor"});
            this.cboComponent1.Location = new System.Drawing.Point(128, 31);
            this.cboComponent1.Name = "cboComponent1";
            this.cboComponent1.Size = new System.Drawing.Size(197, 22);
            this.cboComponent1.TabIndex = 7;
            this.cboComponent1.SelectedValueChanged += new System.EventHandler(this.cboComponent1_SelectedValueChanged);
            // 
            // lblLocation1
            // 
            this.lblLocation1.AutoSize = true;
            this.lblLocation1.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation1.Location = new System.Drawing.Point(2, 7);
            this.lblLocation1.Name = "lblLocation1";
            this.lblLocation1.Size = new System.Drawing.Size(52, 14);
            this.lblLocation1.TabIndex = 3;
            this.lblLocation1.Text = "Location";
            // 
            // cboLocation1
            // 
            this.cboLocation1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocation1.FormattingEnabled = true;
            this.cboLocation1.Location = new System.Drawing.Point(128, 3);
            this.cboLocation1.Name = "cboLocation1";
            this.cboLocation1.Size = new System.Drawing.Size(197, 22);
            this.cboLocation1.TabIndex = 4;
            this.cboLocation1.SelectedValueChanged += new System.EventHandler(this.cboLocation1_SelectedValueChanged);
            // 
            // lblLocation2
            // 
            this.lblLocation2.AutoSize = true;
            this.lblLocation2.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation2.Location = new System.Drawing.Point(394, 7);
            this.lblLocation2.Name = "lblLocation2";
            this.lblLocation2.Size = new System.Drawing.Size(52, 14);
            this.lblLocation2.TabIndex = 5;
            this.lblLocation2.Text = "Location";
            // 
            // cboLocation2
            // 
            this.cboLocation2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocation2.FormattingEnabled = true;
            this.cboLocation2.Location = new System.Drawing.Point(492, 3);
            this.cboLocation2.Name = "cboLocation2";
            this.cboLocation2.Size = new System.Drawing.Size(169, 22);
            this.cboLocation2.TabIndex = 6;
            this.cboLocation2.SelectedValueChanged += new System.EventHandler(this.cboLocation2_SelectedValueChanged);
            // 
            // pnlLocation
            // 
            this.pnlLocation.AutoSize = true;
            this.pnlLocation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlLocation.BackColor = System.Drawing.Color.Transparent;
            this.pnlLocation.Controls.Add(this.cboDistance);
            this.pnlLocation.Controls.Add(this.lblDistance);
            this.pnlLocation.Location = new System.Drawing.Point(3, 3);
            this.pnlLocation.Name = "pnlLocation";
            this.pnlLocation.Size = new System.Drawing.Size(664, 28);
            this.pnlLocation.TabIndex = 16;
            // 
            // cboDistance
            // 
            this.cboDistance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDistance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDistance.FormattingEnabled = true;
            this.cboDistance.Items.AddRange(new object[] {
            "Marginal Open Space",
            "Building",
            "Podium"});
            this.cboDistance.Location = new System.Drawing.Point(157, 3);
            this.cboDistance.Name = "cboDistance";
            this.cboDistance.Size = new System.Drawing.Size(504, 22);
            this.cboDistance.TabIndex = 14;
            this.cboDistance.SelectedValueChanged += new System.EventHandler(this.cboDistance_SelectedValueChanged);
            // 
            // lblDistance
            // 
            this.lblDistance.AutoSize = true;
            this.lblDistance.BackColor = System.Drawing.Color.Transparent;
            this.lblDistance.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistance.Location = new System.Drawing.Point(1, 7);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new System.Drawing.Size(146, 14);
            this.lblDistance.TabIndex = 13;
            this.lblDistance.Text = "Distance Calculation Type";
            // 
            // flpButtons
            // 
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.Controls.Add(this.btnHighlight);
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Location = new System.Drawing.Point(3, 324);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(665, 41);
            this.flpButtons.TabIndex = 0;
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
            this.btnClose.Location = new System.Drawing.Point(562, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 34);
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
            this.btnHighlight.Location = new System.Drawing.Point(427, 3);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 34);
            this.btnHighlight.TabIndex = 2;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // gbTrees
            // 
            this.gbTrees.BackColor = System.Drawing.Color.Transparent;
            this.gbTrees.Controls.Add(this.tblTrees);
            this.gbTrees.Location = new System.Drawing.Point(3, 99);
            this.gbTrees.Name = "gbTrees";
            this.gbTrees.Size = new System.Drawing.Size(665, 219);
            this.gbTrees.TabIndex = 12;
            this.gbTrees.TabStop = false;
            // 
            // tblTrees
            // 
            this.tblTrees.AutoSize = true;
            this.tblTrees.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblTrees.BackColor = System.Drawing.Color.Transparent;
            this.tblTrees.ColumnCount = 1;
            this.tblTrees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTrees.Controls.Add(this.dgvDistanceDetails, 0, 2);
            this.tblTrees.Controls.Add(this.flpTreesButtons, 0, 1);
            this.tblTrees.Controls.Add(this.dgvProjectComponent, 0, 0);
            this.tblTrees.Location = new System.Drawing.Point(3, 16);
            this.tblTrees.Name = "tblTrees";
            this.tblTrees.RowCount = 3;
            this.tblTrees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTrees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTrees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTrees.Size = new System.Drawing.Size(663, 199);
            this.tblTrees.TabIndex = 15;
            // 
            // dgvDistanceDetails
            // 
            this.dgvDistanceDetails.AllowUserToAddRows = false;
            this.dgvDistanceDetails.AllowUserToDeleteRows = false;
            this.dgvDistanceDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDistanceDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDistanceDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDistanceDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvDistanceDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDistanceDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clVerificationType,
            this.clVerifyKeyName,
            this.clComponent1,
            this.clComponent2,
            this.clDValue,
            this.clHighlightVerify,
            this.clRemove});
            this.dgvDistanceDetails.Location = new System.Drawing.Point(3, 104);
            this.dgvDistanceDetails.Name = "dgvDistanceDetails";
            this.dgvDistanceDetails.ReadOnly = true;
            this.dgvDistanceDetails.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDistanceDetails.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDistanceDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDistanceDetails.Size = new System.Drawing.Size(655, 92);
            this.dgvDistanceDetails.TabIndex = 22;
            this.dgvDistanceDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDistanceDetails_CellClick);
            // 
            // flpTreesButtons
            // 
            this.flpTreesButtons.Controls.Add(this.btnAdd);
            this.flpTreesButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpTreesButtons.Location = new System.Drawing.Point(3, 57);
            this.flpTreesButtons.Name = "flpTreesButtons";
            this.flpTreesButtons.Size = new System.Drawing.Size(657, 41);
            this.flpTreesButtons.TabIndex = 18;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(564, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 36);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvProjectComponent
            // 
            this.dgvProjectComponent.AllowUserToAddRows = false;
            this.dgvProjectComponent.AllowUserToDeleteRows = false;
            this.dgvProjectComponent.AllowUserToResizeColumns = false;
            this.dgvProjectComponent.AllowUserToResizeRows = false;
            this.dgvProjectComponent.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProjectComponent.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProjectComponent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProjectComponent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProjectComponent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clKeyName,
            this.clMark,
            this.clHighlight,
            this.clValue});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProjectComponent.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProjectComponent.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvProjectComponent.Location = new System.Drawing.Point(3, 3);
            this.dgvProjectComponent.Name = "dgvProjectComponent";
            this.dgvProjectComponent.RowHeadersVisible = false;
            this.dgvProjectComponent.Size = new System.Drawing.Size(655, 48);
            this.dgvProjectComponent.TabIndex = 1;
            this.dgvProjectComponent.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProjectComponent_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle5;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clKeyName
            // 
            this.clKeyName.HeaderText = "Description Key Name";
            this.clKeyName.Name = "clKeyName";
            this.clKeyName.Visible = false;
            // 
            // clMark
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle6;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle7;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clValue
            // 
            this.clValue.HeaderText = "Value";
            this.clValue.Name = "clValue";
            // 
            // clRemove
            // 
            this.clRemove.FillWeight = 64.99267F;
            this.clRemove.HeaderText = "Remove";
            this.clRemove.Name = "clRemove";
            this.clRemove.ReadOnly = true;
            this.clRemove.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHighlightVerify
            // 
            this.clHighlightVerify.FillWeight = 78.20496F;
            this.clHighlightVerify.HeaderText = "Highlight";
            this.clHighlightVerify.Name = "clHighlightVerify";
            this.clHighlightVerify.ReadOnly = true;
            this.clHighlightVerify.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clDValue
            // 
            this.clDValue.FillWeight = 81.95978F;
            this.clDValue.HeaderText = "Value";
            this.clDValue.Name = "clDValue";
            this.clDValue.ReadOnly = true;
            this.clDValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clComponent2
            // 
            this.clComponent2.FillWeight = 129.7865F;
            this.clComponent2.HeaderText = "Component 2";
            this.clComponent2.Name = "clComponent2";
            this.clComponent2.ReadOnly = true;
            this.clComponent2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clComponent1
            // 
            this.clComponent1.FillWeight = 121.7434F;
            this.clComponent1.HeaderText = "Component 1";
            this.clComponent1.Name = "clComponent1";
            this.clComponent1.ReadOnly = true;
            this.clComponent1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clVerifyKeyName
            // 
            this.clVerifyKeyName.HeaderText = "Distance Verification Default Name";
            this.clVerifyKeyName.Name = "clVerifyKeyName";
            this.clVerifyKeyName.ReadOnly = true;
            this.clVerifyKeyName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clVerifyKeyName.Visible = false;
            // 
            // clVerificationType
            // 
            this.clVerificationType.FillWeight = 123.3129F;
            this.clVerificationType.HeaderText = "Distance Calculation Type";
            this.clVerificationType.Name = "clVerificationType";
            this.clVerificationType.ReadOnly = true;
            this.clVerificationType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // frmMarkProjectComponentDistance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(676, 381);
            this.ControlBox = false;
            this.Controls.Add(this.tblMarkCorridor);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkProjectComponentDistance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Project Component Distance ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkProjectComponentDistance_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkProjectComponentDistance_Load);
            this.tblMarkCorridor.ResumeLayout(false);
            this.tblMarkCorridor.PerformLayout();
            this.pnlBuilding.ResumeLayout(false);
            this.pnlBuilding.PerformLayout();
            this.pnlLocation.ResumeLayout(false);
            this.pnlLocation.PerformLayout();
            this.flpButtons.ResumeLayout(false);
            this.gbTrees.ResumeLayout(false);
            this.gbTrees.PerformLayout();
            this.tblTrees.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDistanceDetails)).EndInit();
            this.flpTreesButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectComponent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMarkCorridor;
        private System.Windows.Forms.Panel pnlBuilding;
        private System.Windows.Forms.Label lblComponent1;
        private System.Windows.Forms.ComboBox cboComponent1;
        private System.Windows.Forms.Label lblLocation1;
        private System.Windows.Forms.ComboBox cboLocation1;
        private System.Windows.Forms.Label lblLocation2;
        private System.Windows.Forms.ComboBox cboLocation2;
        private System.Windows.Forms.Panel pnlLocation;
        private System.Windows.Forms.ComboBox cboDistance;
        private System.Windows.Forms.Label lblDistance;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.GroupBox gbTrees;
        private System.Windows.Forms.TableLayoutPanel tblTrees;
        private System.Windows.Forms.DataGridView dgvDistanceDetails;
        private System.Windows.Forms.FlowLayoutPanel flpTreesButtons;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridView dgvProjectComponent;
        private System.Windows.Forms.Label lblComponent2;
        private System.Windows.Forms.ComboBox cboComponent2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn clKeyName;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn clVerificationType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clVerifyKeyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clComponent1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clComponent2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDValue;
        private System.Windows.Forms.DataGridViewButtonColumn clHighlightVerify;
        private System.Windows.Forms.DataGridViewImageColumn clRemove;
    }
}
