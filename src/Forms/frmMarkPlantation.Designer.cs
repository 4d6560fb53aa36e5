namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    partial class frmMarkPlantation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkPlantation));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.cboFloor = new System.Windows.Forms.ComboBox();
            this.lblFloorName = new System.Windows.Forms.Label();
            this.gbLandscape = new System.Windows.Forms.GroupBox();
            this.dgvPlantation = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDescriptionKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboLocation = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.gbTrees = new System.Windows.Forms.GroupBox();
            this.tblTrees = new System.Windows.Forms.TableLayoutPanel();
            this.dgvDistanceDetails = new System.Windows.Forms.DataGridView();
            this.clDistanceTreeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDistance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRemove = new System.Windows.Forms.DataGridViewImageColumn();
            this.flpTreesButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dgvTrees = new System.Windows.Forms.DataGridView();
            this.clTreeDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTreeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTreeMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clTreeHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblMarkCorridor = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBuilding = new System.Windows.Forms.Panel();
            this.lblIndOutdoor = new System.Windows.Forms.Label();
            this.cboIndOut = new System.Windows.Forms.ComboBox();
            this.pnlLocation = new System.Windows.Forms.Panel();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.gbLandscape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlantation)).BeginInit();
            this.gbTrees.SuspendLayout();
            this.tblTrees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDistanceDetails)).BeginInit();
            this.flpTreesButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrees)).BeginInit();
            this.tblMarkCorridor.SuspendLayout();
            this.pnlBuilding.SuspendLayout();
            this.pnlLocation.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(128, 3);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(197, 22);
            this.cboBuilding.TabIndex = 4;
            this.cboBuilding.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(2, 7);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(88, 14);
            this.lblBuildingName.TabIndex = 3;
            this.lblBuildingName.Text = "Building Name";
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
            // cboFloor
            // 
            this.cboFloor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloor.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloor.FormattingEnabled = true;
            this.cboFloor.Location = new System.Drawing.Point(492, 3);
            this.cboFloor.Name = "cboFloor";
            this.cboFloor.Size = new System.Drawing.Size(169, 22);
            this.cboFloor.TabIndex = 6;
            this.cboFloor.SelectedValueChanged += new System.EventHandler(this.cboFloor_SelectedValueChanged);
            // 
            // lblFloorName
            // 
            this.lblFloorName.AutoSize = true;
            this.lblFloorName.BackColor = System.Drawing.Color.Transparent;
            this.lblFloorName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFloorName.Location = new System.Drawing.Point(403, 7);
            this.lblFloorName.Name = "lblFloorName";
            this.lblFloorName.Size = new System.Drawing.Size(70, 14);
            this.lblFloorName.TabIndex = 5;
            this.lblFloorName.Text = "Floor Name";
            // 
            // gbLandscape
            // 
            this.gbLandscape.BackColor = System.Drawing.Color.Transparent;
            this.gbLandscape.Controls.Add(this.dgvPlantation);
            this.gbLandscape.Location = new System.Drawing.Point(3, 101);
            this.gbLandscape.Name = "gbLandscape";
            this.gbLandscape.Size = new System.Drawing.Size(664, 63);
            this.gbLandscape.TabIndex = 11;
            this.gbLandscape.TabStop = false;
            this.gbLandscape.Text = "Landscape/Plantation";
            // 
            // dgvPlantation
            // 
            this.dgvPlantation.AllowUserToAddRows = false;
            this.dgvPlantation.AllowUserToDeleteRows = false;
            this.dgvPlantation.AllowUserToResizeColumns = false;
            this.dgvPlantation.AllowUserToResizeRows = false;
            this.dgvPlantation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPlantation.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPlantation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPlantation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPlantation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clDescriptionKey,
            this.clMark,
            this.clHighlight});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPlantation.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPlantation.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvPlantation.Location = new System.Drawing.Point(2, 14);
            this.dgvPlantation.Name = "dgvPlantation";
            this.dgvPlantation.RowHeadersVisible = false;
            this.dgvPlantation.Size = new System.Drawing.Size(655, 48);
            this.dgvPlantation.TabIndex = 16;
            this.dgvPlantation.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPlantationMarking_CellContentClick);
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
            // clDescriptionKey
            // 
            this.clDescriptionKey.HeaderText = "Description Type Name";
            this.clDescriptionKey.Name = "clDescriptionKey";
            this.clDescriptionKey.Visible = false;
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
            // cboLocation
            // 
            this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocation.FormattingEnabled = true;
            this.cboLocation.Items.AddRange(new object[] {
            "Marginal Open Space",
            "Building",
            "Podium"});
            this.cboLocation.Location = new System.Drawing.Point(128, 5);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(197, 22);
            this.cboLocation.TabIndex = 14;
            this.cboLocation.SelectedValueChanged += new System.EventHandler(this.cboLocation_SelectedValueChanged);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocation.Location = new System.Drawing.Point(4, 8);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(52, 14);
            this.lblLocation.TabIndex = 13;
            this.lblLocation.Text = "Location";
            // 
            // gbTrees
            // 
            this.gbTrees.BackColor = System.Drawing.Color.Transparent;
            this.gbTrees.Controls.Add(this.tblTrees);
            this.gbTrees.Location = new System.Drawing.Point(3, 170);
            this.gbTrees.Name = "gbTrees";
            this.gbTrees.Size = new System.Drawing.Size(665, 219);
            this.gbTrees.TabIndex = 12;
            this.gbTrees.TabStop = false;
            this.gbTrees.Text = "Trees";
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
            this.tblTrees.Controls.Add(this.dgvTrees, 0, 0);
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
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDistanceDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvDistanceDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDistanceDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvDistanceDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDistanceDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDistanceTreeName,
            this.clDistance,
            this.clRemove});
            this.dgvDistanceDetails.Location = new System.Drawing.Point(3, 104);
            this.dgvDistanceDetails.Name = "dgvDistanceDetails";
            this.dgvDistanceDetails.ReadOnly = true;
            this.dgvDistanceDetails.RowHeadersVisible = false;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDistanceDetails.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvDistanceDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDistanceDetails.Size = new System.Drawing.Size(655, 92);
            this.dgvDistanceDetails.TabIndex = 22;
            this.dgvDistanceDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDistanceDetails_CellClick);
            // 
            // clDistanceTreeName
            // 
            this.clDistanceTreeName.HeaderText = "Tree Name";
            this.clDistanceTreeName.Name = "clDistanceTreeName";
            this.clDistanceTreeName.ReadOnly = true;
            // 
            // clDistance
            // 
            this.clDistance.HeaderText = "Distance from Building";
            this.clDistance.Name = "clDistance";
            this.clDistance.ReadOnly = true;
            // 
            // clRemove
            // 
            this.clRemove.HeaderText = "Remove";
            this.clRemove.Name = "clRemove";
            this.clRemove.ReadOnly = true;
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
            // dgvTrees
            // 
            this.dgvTrees.AllowUserToAddRows = false;
            this.dgvTrees.AllowUserToDeleteRows = false;
            this.dgvTrees.AllowUserToResizeColumns = false;
            this.dgvTrees.AllowUserToResizeRows = false;
            this.dgvTrees.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTrees.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTrees.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTrees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrees.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clTreeDescription,
            this.clTreeName,
            this.clTreeMark,
            this.clTreeHighlight,
            this.clValue});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTrees.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvTrees.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvTrees.Location = new System.Drawing.Point(3, 3);
            this.dgvTrees.Name = "dgvTrees";
            this.dgvTrees.RowHeadersVisible = false;
            this.dgvTrees.Size = new System.Drawing.Size(655, 48);
            this.dgvTrees.TabIndex = 1;
            this.dgvTrees.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTrees_CellContentClick);
            // 
            // clTreeDescription
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clTreeDescription.DefaultCellStyle = dataGridViewCellStyle10;
            this.clTreeDescription.HeaderText = "Description";
            this.clTreeDescription.Name = "clTreeDescription";
            this.clTreeDescription.ReadOnly = true;
            this.clTreeDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clTreeDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clTreeName
            // 
            this.clTreeName.HeaderText = "Tree Name";
            this.clTreeName.Name = "clTreeName";
            this.clTreeName.Visible = false;
            // 
            // clTreeMark
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clTreeMark.DefaultCellStyle = dataGridViewCellStyle11;
            this.clTreeMark.HeaderText = "Mark/Unmark";
            this.clTreeMark.Name = "clTreeMark";
            this.clTreeMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clTreeHighlight
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clTreeHighlight.DefaultCellStyle = dataGridViewCellStyle12;
            this.clTreeHighlight.HeaderText = "Highlight";
            this.clTreeHighlight.Name = "clTreeHighlight";
            this.clTreeHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clTreeHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clValue
            // 
            this.clValue.HeaderText = "Value";
            this.clValue.Name = "clValue";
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
            this.tblMarkCorridor.Controls.Add(this.flpButtons, 0, 5);
            this.tblMarkCorridor.Controls.Add(this.gbLandscape, 0, 2);
            this.tblMarkCorridor.Controls.Add(this.gbTrees, 0, 3);
            this.tblMarkCorridor.Location = new System.Drawing.Point(0, 1);
            this.tblMarkCorridor.Name = "tblMarkCorridor";
            this.tblMarkCorridor.RowCount = 6;
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkCorridor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMarkCorridor.Size = new System.Drawing.Size(671, 439);
            this.tblMarkCorridor.TabIndex = 14;
            // 
            // pnlBuilding
            // 
            this.pnlBuilding.AutoSize = true;
            this.pnlBuilding.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlBuilding.BackColor = System.Drawing.Color.Transparent;
            this.pnlBuilding.Controls.Add(this.lblIndOutdoor);
            this.pnlBuilding.Controls.Add(this.cboIndOut);
            this.pnlBuilding.Controls.Add(this.lblBuildingName);
            this.pnlBuilding.Controls.Add(this.cboBuilding);
            this.pnlBuilding.Controls.Add(this.lblFloorName);
            this.pnlBuilding.Controls.Add(this.cboFloor);
            this.pnlBuilding.Location = new System.Drawing.Point(3, 39);
            this.pnlBuilding.Name = "pnlBuilding";
            this.pnlBuilding.Size = new System.Drawing.Size(664, 56);
            this.pnlBuilding.TabIndex = 15;
            // 
            // lblIndOutdoor
            // 
            this.lblIndOutdoor.AutoSize = true;
            this.lblIndOutdoor.BackColor = System.Drawing.Color.Transparent;
            this.lblIndOutdoor.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndOutdoor.Location = new System.Drawing.Point(2, 34);
            this.lblIndOutdoor.Name = "lblIndOutdoor";
            this.lblIndOutdoor.Size = new System.Drawing.Size(92, 14);
            this.lblIndOutdoor.TabIndex = 8;
            this.lblIndOutdoor.Text = "Indoor/Outdoor";
            // 
            // cboIndOut
            // 
            this.cboIndOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIndOut.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIndOut.FormattingEnabled = true;
            this.cboIndOut.Items.AddRange(new object[] {
            "Indoor",
            "Outdoor"});
            this.cboIndOut.Location = new System.Drawing.Point(128, 31);
            this.cboIndOut.Name = "cboIndOut";
            this.cboIndOut.Size = new System.Drawing.Size(197, 22);
            this.cboIndOut.TabIndex = 7;
            this.cboIndOut.SelectedValueChanged += new System.EventHandler(this.cboIndOut_SelectedValueChanged);
            // 
            // pnlLocation
            // 
            this.pnlLocation.AutoSize = true;
            this.pnlLocation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlLocation.BackColor = System.Drawing.Color.Transparent;
            this.pnlLocation.Controls.Add(this.cboLocation);
            this.pnlLocation.Controls.Add(this.lblLocation);
            this.pnlLocation.Location = new System.Drawing.Point(3, 3);
            this.pnlLocation.Name = "pnlLocation";
            this.pnlLocation.Size = new System.Drawing.Size(328, 30);
            this.pnlLocation.TabIndex = 16;
            // 
            // flpButtons
            // 
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.Controls.Add(this.btnHighlight);
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Location = new System.Drawing.Point(3, 395);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(665, 41);
            this.flpButtons.TabIndex = 0;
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
            // frmMarkPlantation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(674, 457);
            this.ControlBox = false;
            this.Controls.Add(this.tblMarkCorridor);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkPlantation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Plantation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkPlantation_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkPlantation_Load);
            this.Shown += new System.EventHandler(this.frmMarkPlantation_Shown);
            this.gbLandscape.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlantation)).EndInit();
            this.gbTrees.ResumeLayout(false);
            this.gbTrees.PerformLayout();
            this.tblTrees.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDistanceDetails)).EndInit();
            this.flpTreesButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrees)).EndInit();
            this.tblMarkCorridor.ResumeLayout(false);
            this.tblMarkCorridor.PerformLayout();
            this.pnlBuilding.ResumeLayout(false);
            this.pnlBuilding.PerformLayout();
            this.pnlLocation.ResumeLayout(false);
            this.pnlLocation.PerformLayout();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cboFloor;
        private System.Windows.Forms.Label lblFloorName;
        private System.Windows.Forms.GroupBox gbLandscape;
        private System.Windows.Forms.ComboBox cboLocation;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.GroupBox gbTrees;
        private System.Windows.Forms.DataGridView dgvTrees;
        private System.Windows.Forms.TableLayoutPanel tblTrees;
        private System.Windows.Forms.TableLayoutPanel tblMarkCorridor;
        private System.Windows.Forms.Panel pnlBuilding;
        private System.Windows.Forms.DataGridView dgvPlantation;
        private System.Windows.Forms.FlowLayoutPanel flpTreesButtons;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private System.Windows.Forms.DataGridView dgvDistanceDetails;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Panel pnlLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescriptionKey;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.ComboBox cboIndOut;
        private System.Windows.Forms.Label lblIndOutdoor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDistanceTreeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDistance;
        private System.Windows.Forms.DataGridViewImageColumn clRemove;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTreeDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTreeName;
        private System.Windows.Forms.DataGridViewButtonColumn clTreeMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTreeHighlight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clValue;
    }
}
