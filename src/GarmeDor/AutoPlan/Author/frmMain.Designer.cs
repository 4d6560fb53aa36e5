namespace GarmeDor.AutoPlan.Author
{
    partial class frmMain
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
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLibraries = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMarking = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVerify = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuthor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBuildingFloorDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRoadDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMeansofAccessDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStaircaseDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRoomLibrary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPremisesLibrary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoftLibrary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpeningLibrary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFireSafetyEquipments = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInteriorOpenSpace = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMezzanineFloor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRefuge = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProjectComponentDistance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewMezzanineFloor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewRefuge = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewRainWaterHarvesting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheckMarkings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuthority = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRuleSet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoadAuthorityMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAPZtoAAPConverter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLocateSite = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvItems = new System.Windows.Forms.DataGridView();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clView = new System.Windows.Forms.DataGridViewButtonColumn();
            this.mnuMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDetails,
            this.mnuLibraries,
            this.mnuMarking,
            this.mnuView,
            this.mnuVerify,
            this.mnuAuthor});
            this.mnuMain.Name = "mnuMain";
            // 
            // mnuDetails
            // 
            this.mnuDetails.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBuildingFloorDetails,
            this.mnuRoadDetails,
            this.mnuMeansofAccessDetails,
            this.mnuStaircaseDetails});
            this.mnuDetails.Name = "mnuDetails";
            this.mnuDetails.Text = "&Details";
            // 
            // mnuBuildingFloorDetails
            // 
            this.mnuBuildingFloorDetails.Name = "mnuBuildingFloorDetails";
            this.mnuBuildingFloorDetails.Text = "Building and Floor Details";
            this.mnuBuildingFloorDetails.Click += new System.EventHandler(this.mnuBuildingFloorDetails_Click);
            // 
            // mnuRoadDetails
            // 
            this.mnuRoadDetails.Name = "mnuRoadDetails";
            this.mnuRoadDetails.Text = "Road Details";
            this.mnuRoadDetails.Click += new System.EventHandler(this.mnuRoadDetails_Click);
            // 
            // mnuMeansofAccessDetails
            // 
            this.mnuMeansofAccessDetails.Name = "mnuMeansofAccessDetails";
            this.mnuMeansofAccessDetails.Text = "Means of Access Details";
            this.mnuMeansofAccessDetails.Click += new System.EventHandler(this.mnuMeansofAccessDetails_Click);
            // 
            // mnuStaircaseDetails
            // 
            this.mnuStaircaseDetails.Name = "mnuStaircaseDetails";
            this.mnuStaircaseDetails.Text = "Staircase Details";
            this.mnuStaircaseDetails.Click += new System.EventHandler(this.mnuStaircaseDetails_Click);
            // 
            // mnuLibraries
            // 
            this.mnuLibraries.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRoomLibrary,
            this.mnuPremisesLibrary,
            this.mnuLoftLibrary,
            this.mnuOpeningLibrary});
            this.mnuLibraries.Name = "mnuLibraries";
            this.mnuLibraries.Text = "&Libraries";
            // 
            // mnuRoomLibrary
            // 
            this.mnuRoomLibrary.Name = "mnuRoomLibrary";
            this.mnuRoomLibrary.Text = "Room Library";
            this.mnuRoomLibrary.Click += new System.EventHandler(this.mnuRoomLibrary_Click);
            // 
            // mnuPremisesLibrary
            // 
            this.mnuPremisesLibrary.Name = "mnuPremisesLibrary";
            this.mnuPremisesLibrary.Text = "Premises Library";
            this.mnuPremisesLibrary.Click += new System.EventHandler(this.mnuPremisesLibrary_Click);
            // 
            // mnuLoftLibrary
            // 
            this.mnuLoftLibrary.Name = "mnuLoftLibrary";
            this.mnuLoftLibrary.Text = "Loft Library";
            this.mnuLoftLibrary.Click += new System.EventHandler(this.mnuLoftLibrary_Click);
            // 
            // mnuOpeningLibrary
            // 
            this.mnuOpeningLibrary.Name = "mnuOpeningLibrary";
            this.mnuOpeningLibrary.Text = "Schedule of Openings";
            this.mnuOpeningLibrary.Click += new System.EventHandler(this.mnuOpeningLibrary_Click);
            // 
            // mnuMarking
            // 
            this.mnuMarking.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFireSafetyEquipments,
            this.mnuInteriorOpenSpace,
            this.mnuMezzanineFloor,
            this.mnuRefuge,
            this.mnuProjectComponentDistance});
            this.mnuMarking.Name = "mnuMarking";
            this.mnuMarking.Text = "&Marking";
            // 
            // mnuFireSafetyEquipments
            // 
            this.mnuFireSafetyEquipments.Name = "mnuFireSafetyEquipments";
            this.mnuFireSafetyEquipments.Text = "Fire Safety Equipments";
            this.mnuFireSafetyEquipments.Click += new System.EventHandler(this.mnuFireSafetyEquipments_Click);
            // 
            // mnuInteriorOpenSpace
            // 
            this.mnuInteriorOpenSpace.Name = "mnuInteriorOpenSpace";
            this.mnuInteriorOpenSpace.Text = "Interior Open Space";
            this.mnuInteriorOpenSpace.Click += new System.EventHandler(this.mnuInteriorOpenSpace_Click);
            // 
            // mnuMezzanineFloor
            // 
            this.mnuMezzanineFloor.Name = "mnuMezzanineFloor";
            this.mnuMezzanineFloor.Text = "Mezzanine Floor";
            this.mnuMezzanineFloor.Click += new System.EventHandler(this.mnuMezzanineFloor_Click);
            // 
            // mnuRefuge
            // 
            this.mnuRefuge.Name = "mnuRefuge";
            this.mnuRefuge.Text = "Refuge Area";
            this.mnuRefuge.Click += new System.EventHandler(this.mnuRefuge_Click);
            // 
            // mnuProjectComponentDistance
            // 
            this.mnuProjectComponentDistance.Name = "mnuProjectComponentDistance";
            this.mnuProjectComponentDistance.Text = "Project Component Distance";
            this.mnuProjectComponentDistance.Click += new System.EventHandler(this.mnuProjectComponentDistance_Click);
            // 
            // mnuView
            // 
            this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewMezzanineFloor,
            this.mnuViewRefuge,
            this.mnuViewRainWaterHarvesting});
            this.mnuView.Name = "mnuView";
            this.mnuView.Text = "&View";
            // 
            // mnuViewMezzanineFloor
            // 
            this.mnuViewMezzanineFloor.Name = "mnuViewMezzanineFloor";
            this.mnuViewMezzanineFloor.Text = "Mezzanine Floor Details";
            this.mnuViewMezzanineFloor.Click += new System.EventHandler(this.mnuViewMezzanineFloor_Click);
            // 
            // mnuViewRefuge
            // 
            this.mnuViewRefuge.Name = "mnuViewRefuge";
            this.mnuViewRefuge.Text = "Refuge Area Details";
            this.mnuViewRefuge.Click += new System.EventHandler(this.mnuViewRefuge_Click);
            // 
            // mnuViewRainWaterHarvesting
            // 
            this.mnuViewRainWaterHarvesting.Name = "mnuViewRainWaterHarvesting";
            this.mnuViewRainWaterHarvesting.Text = "Rain Water Harvesting Details";
            this.mnuViewRainWaterHarvesting.Click += new System.EventHandler(this.mnuViewRainWaterHarvesting_Click);
            // 
            // mnuVerify
            // 
            this.mnuVerify.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCheckMarkings});
            this.mnuVerify.Name = "mnuVerify";
            this.mnuVerify.Text = "V&erify";
            // 
            // mnuCheckMarkings
            // 
            this.mnuCheckMarkings.Name = "mnuCheckMarkings";
            this.mnuCheckMarkings.Text = "Check Markings";
            this.mnuCheckMarkings.Click += new System.EventHandler(this.mnuCheckMarkings_Click);
            // 
            // mnuAuthor
            // 
            this.mnuAuthor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAuthority,
            this.mnuRuleSet,
            this.mnuLoadAuthorityMaster,
            this.mnuAPZtoAAPConverter,
            this.mnuLocateSite});
            this.mnuAuthor.Name = "mnuAuthor";
            this.mnuAuthor.Text = "&Author";
            // 
            // mnuAuthority
            // 
            this.mnuAuthority.Name = "mnuAuthority";
            this.mnuAuthority.Text = "Authority";
            this.mnuAuthority.Click += new System.EventHandler(this.mnuAuthority_Click);
            // 
            // mnuRuleSet
            // 
            this.mnuRuleSet.Name = "mnuRuleSet";
            this.mnuRuleSet.Text = "Rule Set";
            this.mnuRuleSet.Click += new System.EventHandler(this.mnuRuleSet_Click);
            // 
            // mnuLoadAuthorityMaster
            // 
            this.mnuLoadAuthorityMaster.Name = "mnuLoadAuthorityMaster";
            this.mnuLoadAuthorityMaster.Text = "Load Authority Master";
            this.mnuLoadAuthorityMaster.Click += new System.EventHandler(this.mnuLoadAuthorityMaster_Click);
            // 
            // mnuAPZtoAAPConverter
            // 
            this.mnuAPZtoAAPConverter.Name = "mnuAPZtoAAPConverter";
            this.mnuAPZtoAAPConverter.Text = "APZ to AAP Converter";
            this.mnuAPZtoAAPConverter.Click += new System.EventHandler(this.mnuAPZtoAAPConverter_Click);
            // 
            // mnuLocateSite
            // 
            this.mnuLocateSite.Name = "mnuLocateSite";
            this.mnuLocateSite.Text = "Locate Site on Master Plan";
            this.mnuLocateSite.Click += new System.EventHandler(this.mnuLocateSite_Click);
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clName,
            this.clMark,
            this.clHighlight,
            this.clView});
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellContentClick);
            // 
            // clName
            // 
            this.clName.FillWeight = 250F;
            this.clName.HeaderText = "Regulatory Item";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            // 
            // clMark
            // 
            this.clMark.HeaderText = "Mark";
            this.clMark.Name = "clMark";
            // 
            // clHighlight
            // 
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            // 
            // clView
            // 
            this.clView.HeaderText = "View";
            this.clView.Name = "clView";
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(560, 640);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuLibraries;
        private System.Windows.Forms.ToolStripMenuItem mnuMarking;
        private System.Windows.Forms.ToolStripMenuItem mnuView;
        private System.Windows.Forms.ToolStripMenuItem mnuVerify;
        private System.Windows.Forms.ToolStripMenuItem mnuAuthor;
        private System.Windows.Forms.ToolStripMenuItem mnuBuildingFloorDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuRoadDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuMeansofAccessDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuStaircaseDetails;
        private System.Windows.Forms.ToolStripMenuItem mnuRoomLibrary;
        private System.Windows.Forms.ToolStripMenuItem mnuPremisesLibrary;
        private System.Windows.Forms.ToolStripMenuItem mnuLoftLibrary;
        private System.Windows.Forms.ToolStripMenuItem mnuOpeningLibrary;
        private System.Windows.Forms.ToolStripMenuItem mnuFireSafetyEquipments;
        private System.Windows.Forms.ToolStripMenuItem mnuInteriorOpenSpace;
        private System.Windows.Forms.ToolStripMenuItem mnuMezzanineFloor;
        private System.Windows.Forms.ToolStripMenuItem mnuRefuge;
        private System.Windows.Forms.ToolStripMenuItem mnuProjectComponentDistance;
        private System.Windows.Forms.ToolStripMenuItem mnuViewMezzanineFloor;
        private System.Windows.Forms.ToolStripMenuItem mnuViewRefuge;
        private System.Windows.Forms.ToolStripMenuItem mnuViewRainWaterHarvesting;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckMarkings;
        private System.Windows.Forms.ToolStripMenuItem mnuAuthority;
        private System.Windows.Forms.ToolStripMenuItem mnuRuleSet;
        private System.Windows.Forms.ToolStripMenuItem mnuLoadAuthorityMaster;
        private System.Windows.Forms.ToolStripMenuItem mnuAPZtoAAPConverter;
        private System.Windows.Forms.ToolStripMenuItem mnuLocateSite;
        private System.Windows.Forms.DataGridView dgvItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        private System.Windows.Forms.DataGridViewButtonColumn clHighlight;
        private System.Windows.Forms.DataGridViewButtonColumn clView;
    }
}
