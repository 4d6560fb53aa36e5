/*
 * Shows a read-only, floor-by-floor area statement for one building: gross area, gross and net
 * deductions, built-up area and FAR area. On load it rebuilds the building area tables, then fills
 * the building, area type and classification selectors from the building list and the project
 * details. Each later selector change recomputes every grid through ShowFloorAreaDetails, which
 * runs its steps in a fixed order because each step reads columns written by the ones before it.
 * The ProjectMarkDetail created in the constructor is shared with BuildingAreaCalculation and
 * ClsVerifications through their static fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewBuildingArea : Form
    {
        #region Variable Declaration
        /// <summary>
        /// Created in the constructor and also assigned to the static _Project fields of
        /// BuildingAreaCalculation and ClsVerifications, so those helpers and this form work on one
        /// object. Its CadObj hides the drawing when the form closes.
        /// </summary>
        public ProjectMarkDetail _Project;
        /// <summary>
        /// Building text stored on Enter and after each refresh. A selection change that leaves the
        /// text equal to this value does not recompute the grids.
        /// </summary>
        private string _Previousbuilding = "";
        /// <summary>
        /// Area type text stored on Enter and after each refresh, used the same way as
        /// _Previousbuilding.
        /// </summary>
        private string _PreviousAreaType = "";
        /// <summary>
        /// Classification text stored on Enter and after each refresh, used the same way as
        /// _Previousbuilding.
        /// </summary>
        private string _PreviousClassifcation = "";
        /// <summary>
        /// One tooltip shared by the three selectors; each selector's tooltip shows its current
        /// text.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip(); 
        /// <summary>
        /// Passed to every GetFloorDetails call, so all three grids use the same floor list. Load
        /// raises it from 5 to 6 when the lift rule and a lift marking both hold.
        /// </summary>
        private int _FloorID = 5;

        #endregion

        #region Properties

        /// <summary>
        /// Folder that MainMixedshow prefixes to the project details file name. The caller must set
        /// it before the form loads.
        /// </summary>
        public string ProjectPath { get; set; }
        #endregion

        #region Constructor
        public frmViewBuildingArea()
        {
            // The shared project object is set up here so it exists before Load runs any
            // calculation.
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            BuildingAreaCalculation._Project = _Project;
            ClsVerifications._Project = _Project;
            // cboBuilding_Enter is also attached in InitializeComponent, so it runs twice per
            // Enter. It only stores text and a tooltip, so the outcome is the same. cboAreaType
            // gets its Enter handler only here.
            cboBuilding.Enter += new EventHandler(cboBuilding_Enter);            
            cboAreaType.Enter += new EventHandler(cboAreaType_Enter);
        }
        #endregion

        #region Events
        private void frmViewBuildingArea_Load(object sender, EventArgs e)
        {
            // Stores the window title as the current verification item in the shared Global state.
            Global.CurrentVerificationItem = this.Text;
            _ToolTip.ShowAlways = true;
            // Closes the other marking forms and passes this form to the helper.
            CommonFunction.CloseMarkingForms(this);
            //For  Mouse wheel can not change the text .
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            // Wheel events on the three selectors are marked handled, so scrolling over a closed
            // list cannot change the selection and set off a recompute.
            cboAreaType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            CboClassification.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            // Set Column Header 
            string[] strArea = new string[7];
            // One heading per dgvFloorMarking column. Later code uses these column indices: 0
            // level (hidden), 1 name, 2 gross area, 3 gross deductions, 4 built-up area, 5 net
            // deductions, 6 FAR area.
            strArea[0] = "Floor Level";
            strArea[1] = "Floor Name";
            strArea[2] = "Gross Area (A) (" + CommonFunction.UnitForArea + ")";
            strArea[3] = "Total Deductions for Gross Area (B) (" + CommonFunction.UnitForArea + ")";
            strArea[4] = "Built-up Area (C) [A-B] (" + CommonFunction.UnitForArea + ")";
            strArea[5] = "Total Deductions for Net Area (D) (" + CommonFunction.UnitForArea + ")";
            strArea[6] = "FAR Area (E) [C-D] (" + CommonFunction.UnitForArea + ")";
            // Creates the floor grid's columns from these headings. This must happen before any
            // rows are added.
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvFloorMarking, strArea);
            dgvNetarea.ShowCellToolTips = true;
                      

            // Reads the deduction rule for LIFT. Its DeductionTypeId is tested against "4" below.
            BuildingAreaDeduction Deduction = new BuildingAreaDeduction();
            Deduction.ReadBuildingAreaDeduction(Global.DataRuleSetPath, "LIFT", "", "", "");        
                        
            // Checks whether any Lift is marked as a building area object.
            bool LiftExist = AuthorVerifyCommonFunctions.CheckMarkedDataInObjectFile (DrawingObjectType.BUILDING_AREA, "", "Lift", "", "", "", "", "", "", "", "", "");

            // When both conditions hold, floors are fetched with _FloorID 6 instead of 5.
            // CalculateDeductionAreaFloorWise repeats the same test to choose its source table.
            if (Deduction.DeductionTypeId == "4"  &  LiftExist == true)
                _FloorID = 6;
                       
            BuildingAreaCalculation areaCalc = new BuildingAreaCalculation();            
            // Both area tables are rebuilt before any grid reads them.
            areaCalc.AddMarkAreaDetailToBuildingAreaTable();

            // If the area statement cannot be built, the drawing is hidden and the form closes, as
            // the Close button does. The selectors are never filled in that case.
            if (!areaCalc.AddAreaStatementToBuildingAreaTable(false))
            {
                _Project.CadObj.HideDrawingFile(this.Handle);
                this.Close();
            }
            else
            {
                // Order matters here. Binding the buildings raises SelectedValueChanged while the
                // area type is still empty, so that handler skips. MainMixedshow then sets the
                // classification and, last, the area type. That final selection triggers the first
                // ShowFloorAreaDetails.
                FillCombos();
                
                // If the project details have no ConstructionTypeId column, the area type stays
                // empty and no grid is filled until the user acts.
                MainMixedshow();       
            }
        }
        /// <summary>
        /// Avoid the Mouse Wheel Actions
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Close is disabled while the grids recompute. The recompute runs only when area type and
        /// classification both have text and the building text differs from _Previousbuilding.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);

            // Selection events can fire during setup, before the other selectors have values. This
            // guard skips a recompute that would filter on empty text.
            if (cboAreaType.Text != null && cboAreaType.Text != "" && CboClassification.Text.ToString().Trim()!="")
            {
                if (cboBuilding.Text.ToString().Trim() != _Previousbuilding)
                {
                    // The whole statement is rebuilt for the new building.
                    ShowFloorAreaDetails(); 
                    // Stores the new building as the previous value, so choosing it again without
                    // a real change does not recompute.
                    cboBuilding_Enter(null, new EventArgs()); 
                }
            }
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Area Type wise Data is displayed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboAreaType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the building handler: building and classification must have text,
            // and the area type must differ from _PreviousAreaType.
            btnClose.Enabled = false;
            
            _ToolTip.SetToolTip(cboAreaType, cboAreaType.Text);

            if (cboBuilding.Text != null && cboBuilding.Text != "" && CboClassification.Text.ToString().Trim() != "")
            {
                if (cboAreaType.Text.ToString().Trim() != _PreviousAreaType)
                {
                    ShowFloorAreaDetails();
                    // Stores the new area type as the previous value after the refresh.
                    cboAreaType_Enter(null, new EventArgs());
                }
            }
            btnClose.Enabled = true;
        }       

        /// <summary>
        /// Same pattern again: building and area type must have text, and the classification must
        /// differ from _PreviousClassifcation.
        /// </summary>
        private void CboClassification_SelectedValueChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;

            _ToolTip.SetToolTip(CboClassification, CboClassification.Text);

            if (cboBuilding.Text != null && cboBuilding.Text != "" && cboAreaType.Text.ToString().Trim()!="")
            {
                if (CboClassification.Text.ToString().Trim() != _PreviousClassifcation)
                {
                    ShowFloorAreaDetails();
                    // Stores the new classification as the previous value after the refresh.
                    CboClassification_Enter(null, new EventArgs());
                }
            }
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Runs when focus enters the selector and is also called directly after a refresh. It
        /// stores the text that the next selection change is compared against.
        /// </summary>
        private void cboBuilding_Enter(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);
            _Previousbuilding = cboBuilding.Text.ToString().Trim();
        }

        /// <summary>
        /// Stores the area type to compare against, as cboBuilding_Enter does for the building.
        /// </summary>
        private void cboAreaType_Enter(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboAreaType, cboAreaType.Text);
            _PreviousAreaType = cboAreaType.Text.ToString().Trim();
        }
        
        /// <summary>
        /// Stores the classification to compare against, as cboBuilding_Enter does for the
        /// building.
        /// </summary>
        private void CboClassification_Enter(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(CboClassification, CboClassification.Text);
            _PreviousClassifcation = CboClassification.Text.ToString().Trim();
        }
        #endregion

        #region User Define Functions
        
        /// <summary>
        /// For creating combo for existing and new building in combo box
        /// </summary>
        private void FillCombos()
        {
            string[] strConnectedBuildingId;
            // Returns building display names and, through the out array, the matching ids at the
            // same index. The id array must hold at least as many entries as the name list.
            string[] strBuildingList = ConnectedBuildingFunctions.GetBuildingList(true, false, out strConnectedBuildingId);
            DataTable dt = new DataTable();
            dt.Columns.Add("Cbobuildings", typeof(string));
            dt.Columns.Add("CbobuildingsKey", typeof(string));
            for (int i = 0; i < strBuildingList.Length; i++)
            {              
                // Each row pairs a building name with its id, in the order the list returned them.
                dt.Rows.Add(new Object[] {strBuildingList[i].ToString(),strConnectedBuildingId[i].ToString()});
            }
            
            // ValueMember and DisplayMember are set before DataSource so the binding uses these
            // columns at once. SelectedValue then yields the id that every area method uses as the
            // building id. Binding selects the first row and raises SelectedValueChanged.
            cboBuilding.ValueMember = "CbobuildingsKey";
            cboBuilding.DisplayMember = "Cbobuildings";
            cboBuilding.DataSource = dt;
        }

        //Read Basic Project Details
        private void MainMixedshow()
        {
            // Reads the project details file. If its table is missing or empty, the classification
            // and area type selectors keep their designer state.
            BasicProjectDetails BasProjDetget = new BasicProjectDetails();
            DataSet dssource = BasProjDetget.GetDataSet(ProjectPath + BasProjDetget.FileName);
            if (dssource.Tables.Contains(BasProjDetget.ProDetTabName))
            {
                DataTable source = dssource.Tables[BasProjDetget.ProDetTabName];
                if (source != null && source.Rows.Count > 0)
                {
                    // Only the first row of the project details table is read.
                    string LandUseClassificationid = source.Rows[0]["LandUseClassificationId"].ToString();
                    // For "2", the classification selector is shown with Main and Ancillary, and
                    // Main is selected. Any other value hides it but still sets the text to Main.
                    // The handlers' guards and the deduction filters need non-empty classification
                    // text.
                    if (LandUseClassificationid == "2")
                    {
                        lblClassification.Visible = true;
                        CboClassification.Visible = true;
                        CboClassification.Items.Clear();                       
                        CboClassification.Items.Add("Main");
                        CboClassification.Items.Add("Ancillary");                      
                        CboClassification.SelectedIndex = 0;                        
                    }
                    else
                    {
                        lblClassification.Visible = false;
                        CboClassification.Visible = false; 
                        CboClassification.Items.Clear();                        
                        CboClassification.Items.Add("Main");
                        CboClassification.Text = "Main";
                    }
                    // If the column is absent, the area type is never set, so every handler guard
                    // that needs it skips.
                    if (BasProjDetget.Columnexisting(source, "ConstructionTypeId"))
                    {
                        string constructiontypeid = source.Rows[0]["ConstructionTypeId"].ToString();
                        // For "NEWCONSTRUCTION", only New is offered and the selector is hidden.
                        // Otherwise New and Existing are offered, New is selected, and the
                        // selector is shown.
                        if (constructiontypeid == "NEWCONSTRUCTION")
                        {
                            cboAreaType.Items.Clear();
                            cboAreaType.Items.AddRange(new string[]{"New"});
                            // Setting SelectedIndex raises cboAreaType_SelectedValueChanged, which
                            // performs the first recompute once building and classification have
                            // text.
                            cboAreaType.SelectedIndex = 0;
                            cboAreaType.Visible = false;
                            lblAreatype.Visible = false;
                        }
                        else
                        {
                            cboAreaType.Items.Clear();
                            cboAreaType.Items.AddRange(new string[]{"New","Existing"});                            
                            cboAreaType.SelectedIndex = 0;
                            cboAreaType.Visible = true;
                            lblAreatype.Visible = true;
                        }
                    }          
                }
            }
        }


        /// <summary>
        /// Shows the floor area details; called when the building, area type or classification changes
        /// </summary>
        private void ShowFloorAreaDetails()
        {
            // Order matters. Floor rows are built first. Column 2 (gross) comes next. Columns 3
            // and 5 are filled from the deduction grids ("3" gross, "2" net). Columns 4 and 6 are
            // derived from those. Then the TOTAL row is summed, and finally blanks are filled and
            // an all-zero grid is cleared.
            FillFloorDetails();
            CalculateBuildingOuterlineArea();
            CalculateDeductionAreaFloorWise(dgvGrossarea,"3");
            CalculateDeductionAreaFloorWise(dgvNetarea,"2");
            CalculateGrossAreaFloorWise();
            CalculateNetAreaFloorWise();
            CalculateTotalAreaFloorWise();
            AddUnitToAllGrids();
        }

        private void FillFloorDetails()
        {
            // With no selected building, the rows from the previous selection are left as they
            // are.
            if (cboBuilding.SelectedValue == null) { return; }
            dgvFloorMarking.Rows.Clear();
            FloorDetails FloorDet = new FloorDetails();
            // Same arguments as the other GetFloorDetails calls, so row i here and floor i in the
            // other methods refer to the same floor.
            DataTable floordetails = FloorDet.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), _FloorID, null, null, true);
           
            for (int i = 0; i < floordetails.Rows.Count; i++)
            {
                dgvFloorMarking.Rows.Add();
                // The floor name goes in column 1. The deduction grids use the same names as their
                // column names.
                dgvFloorMarking.Rows[i].Cells[1].Value = floordetails.Rows[i]["FloorName"].ToString();
                // Connection rows get a name but no floor level. The TOTAL row is added after the
                // last floor row, whether or not it is one of these.
                if (dgvFloorMarking.Rows[i].Cells[1].Value.ToString() == "Connection Passage" || dgvFloorMarking.Rows[i].Cells[1].Value.ToString() == "Connected Floors")
                {
                    // skip
                }
                else
                {
                    // Only ordinary floors get a level in the hidden column 0. Connection rows get
                    // a name only.
                    dgvFloorMarking.Rows[i].Cells[0].Value = floordetails.Rows[i]["FloorLevel"].ToString();
                }
                // After the last floor, one TOTAL row is added at index equal to the floor count.
                // For example, with 3 floors, rows 0 to 2 are floors and row 3 is TOTAL. An empty
                // floor list gives no rows and no TOTAL row.
                if (i == floordetails.Rows.Count - 1)
                {
                    dgvFloorMarking.Rows.Add();
                    dgvFloorMarking.Rows[i + 1].Cells[1].Value = "TOTAL";                        
                }

            }
            //FloorLvl is Hidden
            dgvFloorMarking.Columns[0].Visible = false;

            dgvFloorMarking.Update();
        }

        private void CalculateBuildingOuterlineArea()
        {
            // Without a selected building, column 2 is left unfilled.
            if (cboBuilding.SelectedValue == null) { return; }
            
            FloorDetails FloorDet = new FloorDetails();
            DataTable dtfloordetails = FloorDet.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), _FloorID, null, null, true);
            
            for (int i = 0; i < dtfloordetails.Rows.Count; i++)
            {
                string buildingid = cboBuilding.SelectedValue.ToString();
                ConnectedBuildings Conbdgdetails = new ConnectedBuildings();
                // Looks up the building's connection. An empty ConnectionID falls back to the
                // building id. The result is the same on every pass of this loop.
                Conbdgdetails.ReadConnectionDetails(Global.DrawingFilePath, "", buildingid, null);
                string ConnectionID = Conbdgdetails.ConnectionID;
                if (ConnectionID == "")
                {
                    ConnectionID = buildingid;
                }
                // Floor area for this floor under the current classification and area type,
                // written to column 2 of the matching row.
                double floorArea = BuildingAreaCalculation.CalculateArea("FloorArea", ConnectionID, dtfloordetails.Rows[i]["FloorName"].ToString(), CboClassification.Text.ToString(), cboAreaType.Text.ToString(), "", "", true, null);

                dgvFloorMarking.Rows[i].Cells[2].Value = CommonFunction.ToRoundingString(floorArea);
                _Project.ObjType = DrawingObjectType.BUILDING_AREA;               
            }

            // Reads the marked object details using the ObjType set inside the loop. If none are
            // returned, the floor grid is emptied and the later steps find no rows.
            DataTable MarkDetails = _Project.GetMarkObjDetails();
            if (MarkDetails.Rows.Count == 0)
            {                               
                dgvFloorMarking.Rows.Clear();
            }
        }

        /// <summary>
        /// Builds one row per deduction item of the given DeductionTypeId and one column per floor,
        /// fills each floor's area, and adds a TOTAL row. It copies the per-floor totals into
        /// dgvFloorMarking column 3 for dgvGrossarea or column 5 for dgvNetarea.
        /// </summary>
        private void CalculateDeductionAreaFloorWise(DataGridView GridName,string DeductionTypeId)
        {
            BuildingAreaPreserve buildingData = new BuildingAreaPreserve();
            // Loads the preserved building area data from the drawing folder. A null dataset
            // leaves this grid and the floor columns untouched.
            DataSet BuildingAreaItemConsolidateandFloorSplit = buildingData.GetDataSet(Global.DrawingFilePath + buildingData.FileName);
                        
            if (BuildingAreaItemConsolidateandFloorSplit != null)
            {
                DataTable tabDeductionitem = null;

                BuildingAreaDeduction Deduction = new BuildingAreaDeduction();
                Deduction.ReadBuildingAreaDeduction(Global.DataRuleSetPath, "LIFT", "", "", "");

                bool LiftExist = AuthorVerifyCommonFunctions.CheckMarkedDataInObjectFile(DrawingObjectType.BUILDING_AREA, "", "Lift", "", "", "", "", "", "", "", "", "");

                // Same lift test as in Load. The floor-split table is used when it holds; the
                // final table is used otherwise.
                if (Deduction.DeductionTypeId == "4" & LiftExist == true)
                    tabDeductionitem = BuildingAreaItemConsolidateandFloorSplit.Tables[buildingData.BuildingAreaItemConsolidateandFloorSplitTableName];
                else
                    tabDeductionitem = BuildingAreaItemConsolidateandFloorSplit.Tables[buildingData.BuildingAreaItemConsolidateandFloorFinalTableName];
                
                // A missing or empty table leaves this grid and floor-grid column 3 or 5 as they
                // were.
                if (tabDeductionitem != null && tabDeductionitem.Rows.Count>0 )
                {
                    // Keeps rows for the selected building, area type and classification.
                    // BuildingOuterLine is excluded because that area is already in column 2.
                    tabDeductionitem.DefaultView.RowFilter = "MarkingObjectType='" + DrawingObjectType.BUILDING_AREA.ToString() + "' and BuildingId= '" + cboBuilding.SelectedValue.ToString() + "' and NewExisting= '" + cboAreaType.Text.ToString() + "'and FloorAreause='" + CboClassification.Text.ToString().Trim() + "' and MarkingObject <> 'BuildingOuterLine'";

                    // Copied to its own table, because the RowFilter on tabDeductionitem's
                    // DefaultView is replaced inside the loops below.
                    DataTable tempdatablefiltermarkobj = tabDeductionitem.DefaultView.ToTable();

                    DataView view = new DataView(tempdatablefiltermarkobj);

                    // Receives the distinct MarkingObject names among the filtered rows.
                    DataTable MarkObjwisededucttable = new DataTable();

                    //filter the duplicate values here
                    MarkObjwisededucttable = view.ToTable(true, "MarkingObject");

                    // Names of items that received a row, in row order. Its length is the number
                    // of item rows and is also the index of the TOTAL row.
                    string[] Arrtemp = new string[0];

                    //for displaying Column Header ,after filter the CoulmmName
                    FloorDetails FloorDet = new FloorDetails();
                    DataTable floordetails = FloorDet.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), _FloorID, null, null, true);

                    string buildid = cboBuilding.SelectedValue.ToString();

                    // Column 0 holds item names; columns 1 onward are named after the floors.
                    // Cells are later addressed by these floor names.
                    GridName.ColumnCount = floordetails.Rows.Count + 1;
                    for (int j = 0; j <= floordetails.Rows.Count; j++)
                    {
                        if (j == 0)
                        {
                            GridName.Columns[j].Name = "Deduction Items";
                        }
                        else
                        {
                            GridName.Columns[j].Name = floordetails.Rows[j - 1]["FloorName"].ToString();
                        }
                        GridName.Columns[j].SortMode = DataGridViewColumnSortMode.Automatic;

                    }

                    // Rows are cleared after the columns are reset, so no row from a previous
                    // selection survives.
                    GridName.Rows.Clear();                   
                    for (int rowcount = 0; rowcount < MarkObjwisededucttable.Rows.Count; rowcount++)
                    {
                        // This type check runs on the whole table, filtered only by MarkingObject
                        // and DeductionTypeID, not by building. An item gets a row if any matching
                        // row exists.
                        tabDeductionitem.DefaultView.RowFilter = "MarkingObject ='" + MarkObjwisededucttable.Rows[rowcount]["MarkingObject"] + "' and DeductionTypeID='" + DeductionTypeId + "'";
                        DataTable filteredDataTable = tabDeductionitem.DefaultView.ToTable();
                        if (filteredDataTable != null && filteredDataTable.Rows.Count > 0)
                        {
                            Array.Resize(ref Arrtemp, Arrtemp.Length + 1);
                            Arrtemp[Arrtemp.Length - 1] = filteredDataTable.Rows[0]["MarkingObject"].ToString();
                            GridName.Rows.Add();                            
                            Deduction.ReadBuildingAreaDeduction(Global.DataRuleSetPath, filteredDataTable.Rows[0]["MarkingObject"].ToString(), "", "", "");
                            // The row label is the item's DisplayName from the rule set. Area
                            // cells are later matched to rows by this text.
                            GridName.Rows[Arrtemp.Length - 1].Cells[0].Value = Deduction.DisplayName;
                            GridName.Rows[Arrtemp.Length - 1].Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        }
                    }
                    //Add one more row for displaying total

                    try
                    {
                        // With no item rows, ColumnCount is set to 0 in the else branch, which
                        // leaves the grid empty.
                        if (Arrtemp.Length != 0)
                        {                        
                            if (Arrtemp.Length != 0)
                            {
                                GridName.Rows.Add();
                                // The TOTAL row label depends on the deduction type: "3" for
                                // gross, "2" for net.
                                if (DeductionTypeId == "3")
                                    GridName.Rows[GridName.Rows.Count - 1].Cells[0].Value = "TOTAL GROSS AREA DEDUCTIONS";
                                else if (DeductionTypeId == "2")
                                    GridName.Rows[GridName.Rows.Count - 1].Cells[0].Value = "TOTAL NET AREA DEDUCTIONS";
                            }

                            // columncount indexes floors. Floor k is grid column k+1 and
                            // floor-grid row k.
                            for (int columncount = 0; columncount < floordetails.Rows.Count; columncount++)
                            {
                                string[] Arr = new string[0];
                                // FloorId in the data is compared with the floor name.
                                tempdatablefiltermarkobj.DefaultView.RowFilter = "FloorId= '" + floordetails.Rows[columncount]["FloorName"].ToString() + "'";
                                DataTable LocalDt = tempdatablefiltermarkobj.DefaultView.ToTable();

                                if (LocalDt != null && LocalDt.Rows.Count > 0)
                                {
                                    view = new DataView(LocalDt);
                                    DataTable deducttable = new DataTable();

                                    //filter the duplicate values here
                                    deducttable = view.ToTable(true, "MarkingObject");
                                    // Distinct items on this floor that also pass the deduction
                                    // type check on the whole table.
                                    for (int LocalDtrowcount = 0; LocalDtrowcount < deducttable.Rows.Count; LocalDtrowcount++)
                                    {
                                        tabDeductionitem.DefaultView.RowFilter = "MarkingObject ='" + deducttable.Rows[LocalDtrowcount]["MarkingObject"] + "' and DeductionTypeID='" + DeductionTypeId + "'";
                                        DataTable filteredDataTable = tabDeductionitem.DefaultView.ToTable();
                                        if (filteredDataTable != null && filteredDataTable.Rows.Count > 0)
                                        {
                                            Array.Resize(ref Arr, Arr.Length + 1);
                                            Arr[Arr.Length - 1] = filteredDataTable.Rows[0]["MarkingObject"].ToString();
                                        }
                                    }
                                }

                                for (int Rowcount = 0; Rowcount < Arr.Length; Rowcount++)
                                {
                                    ConnectedBuildings Conbdgdetails = new ConnectedBuildings();
                                    // Same connection lookup and fallback to the building id as in
                                    // CalculateBuildingOuterlineArea.
                                    Conbdgdetails.ReadConnectionDetails(Global.DrawingFilePath, "", buildid, null);
                                    string ConnectionID = Conbdgdetails.ConnectionID;
                                    if (ConnectionID == "")
                                    {
                                        ConnectionID = buildid;
                                    }
                                    double deductArea = 0;                              
                                    // Deduction area for one item on one floor, for the current
                                    // classification and area type.
                                    deductArea = BuildingAreaCalculation.CalculateArea("DeductArea", ConnectionID, floordetails.Rows[columncount]["FloorName"].ToString(), CboClassification.Text.ToString().Trim(), cboAreaType.Text.ToString(), Arr[Rowcount], DeductionTypeId, true, null);

                                    int currentrow = -1;                               
                                    // Finds the row whose label equals the item's DisplayName. If
                                    // none matches, currentrow stays -1, the next line throws, and
                                    // the catch below stops the rest of this grid's filling.
                                    foreach (DataGridViewRow selectedRow in GridName.Rows)
                                    {
                                        Deduction.ReadBuildingAreaDeduction(Global.DataRuleSetPath, Arr[Rowcount].ToString(), "", "", "");
                                        if (selectedRow.Cells[0].Value.ToString().Equals(Deduction.DisplayName))
                                        {
                                            currentrow = selectedRow.Index;
                                            break;
                                        }     
                                    }
                                    // The value is written into the column named after this floor.
                                    GridName.Rows[currentrow].Cells[floordetails.Rows[columncount]["FloorName"].ToString()].Value = CommonFunction.ToRoundingString(deductArea);
                                    GridName.Rows[currentrow].Cells[floordetails.Rows[columncount]["FloorName"].ToString()].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                }
                            }

                            //totoal value shown columnwise
                            if (Arrtemp.Length != 0)
                            {
                                // For each floor, a running sum over the item rows is written into
                                // the TOTAL row at each step, so the last write is the full sum.
                                // For example, 12.50 and 3.25 write 12.50, then 15.75.
                                for (int columncount = 0; columncount < floordetails.Rows.Count; columncount++)
                                {
                                    double totalvalue = 0;
                                    for (int rowcount = 0; rowcount < Arrtemp.Length; rowcount++)
                                    {
                                        totalvalue += CommonFunction.Val(GridName.Rows[rowcount].Cells[floordetails.Rows[columncount]["FloorName"].ToString()].Value);
                                        GridName.Rows[Arrtemp.Length].Cells[floordetails.Rows[columncount]["FloorName"].ToString()].Value = CommonFunction.ToRoundingString(totalvalue);
                                        //For Assigning Totoal Deductions into dgvFloromarking
                                        if (GridName == dgvGrossarea)
                                        {
                                            // Floor-grid row columncount is the same floor as this
                                            // column, because both come from the same floor list.
                                            dgvFloorMarking.Rows[columncount].Cells[3].Value = CommonFunction.ToRoundingString(totalvalue);
                                        }
                                        if (GridName == dgvNetarea)
                                        {
                                            // Net deduction totals go to column 5.
                                            dgvFloorMarking.Rows[columncount].Cells[5].Value = CommonFunction.ToRoundingString(totalvalue);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Removing all columns also removes all rows.
                            GridName.ColumnCount = 0;
                        }
                    }

                    catch (Exception) { }

                    dgvFloorMarking.Update();
                    GridName.Update();
                }
            }
        }
        
        /// <summary>
        /// Built-up area: column 4 = column 2 - column 3. If column 3 is empty, column 2 is copied
        /// as is. For example, 250.00 - 20.00 = 230.00. The TOTAL row is computed too and is
        /// replaced later.
        /// </summary>
        private void CalculateGrossAreaFloorWise()
        {
            for(int rowcount=0;rowcount<dgvFloorMarking.Rows.Count;rowcount++)
            {
                if (dgvFloorMarking.Rows[rowcount].Cells[3].Value == null)
                { 
                    dgvFloorMarking.Rows[rowcount].Cells[4].Value = CommonFunction.ToRoundingString(CommonFunction.Val(dgvFloorMarking.Rows[rowcount].Cells[2].Value));
                }
                if (dgvFloorMarking.Rows[rowcount].Cells[3].Value != null)
                {
                    
                    dgvFloorMarking.Rows[rowcount].Cells[4].Value = CommonFunction.ToRoundingString(CommonFunction.Val(dgvFloorMarking.Rows[rowcount].Cells[2].Value) - CommonFunction.Val(dgvFloorMarking.Rows[rowcount].Cells[3].Value));
                }
            }
            dgvFloorMarking.Update();
        }

        /// <summary>
        /// FAR area: column 6 = column 4 - column 5, or a copy of column 4 when column 5 is empty.
        /// For example, 230.00 - 30.00 = 200.00.
        /// </summary>
        private void CalculateNetAreaFloorWise()
        {
            for (int rowcount = 0; rowcount < dgvFloorMarking.Rows.Count; rowcount++)
            {
                if (dgvFloorMarking.Rows[rowcount].Cells[5].Value == null)
                {                   
                    dgvFloorMarking.Rows[rowcount].Cells[6].Value = CommonFunction.ToRoundingString(CommonFunction.Val(dgvFloorMarking.Rows[rowcount].Cells[4].Value));
                }
                if (dgvFloorMarking.Rows[rowcount].Cells[5].Value != null)
                {                    
                    double Netvalue = (CommonFunction.Val(dgvFloorMarking.Rows[rowcount].Cells[4].Value)) - (CommonFunction.Val(dgvFloorMarking.Rows[rowcount].Cells[5].Value));
                    dgvFloorMarking.Rows[rowcount].Cells[6].Value = CommonFunction.ToRoundingString(Netvalue);
                }
            }
            dgvFloorMarking.Update();
        }

        /// <summary>
        /// Sums each area column (indices 2 to 6 for 7 columns) down all rows and writes the sum
        /// into the last row, the TOTAL row. Blank cells are set to "0.00" along the way. For
        /// example, floors at 230.00 and 180.00 give 410.00.
        /// </summary>
        private void CalculateTotalAreaFloorWise()
        {
            for (int columncount = 0; columncount < dgvFloorMarking.ColumnCount - 2; columncount++)
            {
                double totalvalue = 0;
                for (int rowcount = 0; rowcount < dgvFloorMarking.Rows.Count; rowcount++)
                {
                    if (dgvFloorMarking.Rows[rowcount].Cells[columncount + 2].Value != null)
                    {
                        totalvalue += CommonFunction.Val(dgvFloorMarking.Rows[rowcount].Cells[columncount + 2].Value.ToString());
                    }
                    else
                    {
                        dgvFloorMarking.Rows[rowcount].Cells[columncount + 2].Value = "0.00";
                    }
                    if (rowcount == dgvFloorMarking.Rows.Count - 1)
                    {
                        dgvFloorMarking.Rows[rowcount].Cells[columncount + 2].Value = CommonFunction.ToRoundingString(totalvalue);
                    }
                }
            }
        }

        /// <summary>
        /// Writes "0.00" into every empty area cell of the three grids, and into floor-grid cells
        /// holding "0"; other values are restated as strings. It then clears the floor grid if
        /// every area cell is "0.00" or empty.
        /// </summary>
        private void AddUnitToAllGrids()
        {
            //Fill empty area cells with 0.00
            for (int columncount = 0; columncount < dgvFloorMarking.ColumnCount - 2; columncount++)
            {                
                for (int rowcount = 0; rowcount < dgvFloorMarking.Rows.Count; rowcount++)
                {
                    if (dgvFloorMarking.Rows[rowcount].Cells[columncount + 2].Value != null && dgvFloorMarking.Rows[rowcount].Cells[columncount +2].Value.ToString() != "0")
                    {
                        dgvFloorMarking.Rows[rowcount].Cells[columncount + 2].Value = dgvFloorMarking.Rows[rowcount].Cells[columncount + 2].Value.ToString();
                    }
                    else
                    {
                        dgvFloorMarking.Rows[rowcount].Cells[columncount + 2].Value = "0.00";
                    }
                }
            }
            // Gross deduction grid: every column after the item name column.
            for (int columncount = 0; columncount < dgvGrossarea.ColumnCount - 1; columncount++)
            {                
                for (int rowcount = 0; rowcount < dgvGrossarea.Rows.Count; rowcount++)
                {
                    if (dgvGrossarea.Rows[rowcount].Cells[columncount + 1].Value != null )  
                    {                        
                        dgvGrossarea.Rows[rowcount].Cells[columncount + 1].Value = dgvGrossarea.Rows[rowcount].Cells[columncount + 1].Value.ToString();
                    }
                    else
                    {
                        dgvGrossarea.Rows[rowcount].Cells[columncount + 1].Value = "0.00";
                    }
                }
            }
            // Net deduction grid: same treatment as the gross grid.
            for (int columncount = 0; columncount < dgvNetarea.ColumnCount-1; columncount++)
            {              
                for (int rowcount = 0; rowcount < dgvNetarea.Rows.Count; rowcount++)
                {
                    if (dgvNetarea.Rows[rowcount].Cells[columncount + 1].Value != null )  
                    {
                        dgvNetarea.Rows[rowcount].Cells[columncount + 1].Value = dgvNetarea.Rows[rowcount].Cells[columncount + 1].Value.ToString();
                    }
                    else
                    {
                        dgvNetarea.Rows[rowcount].Cells[columncount + 1].Value = "0.00";
                    }
                }
            }


            // Stays true only if no area cell in the floor grid holds anything other than "0.00"
            // or an empty string.
            bool value = true;
            for (int columncount = 0; columncount < dgvFloorMarking.ColumnCount - 2; columncount++)
            {
                for (int rowcount = 0; rowcount < dgvFloorMarking.Rows.Count; rowcount++)
                {
                    if (dgvFloorMarking.Rows[rowcount].Cells[columncount + 2].Value.ToString() != "0.00" && dgvFloorMarking.Rows[rowcount].Cells[columncount + 2].Value.ToString() != "")
                    {
                        value = false;
                        break;
                    }
                }
            }
            if (value == true)
            {               
                // An all-zero statement is shown as an empty grid instead of rows of zeros.
                dgvFloorMarking.Rows.Clear();
            }
            
            dgvFloorMarking.Update();
            dgvGrossarea.Update();
            dgvNetarea.Update();           
        }
        #endregion

        #region Click
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing tied to this window's handle, then closes; this is the same path
            // as a failed load.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }
        #endregion

        # region UniqueValue_SortCompare for DataGridView
        /// <summary>
        /// When either compared row is the last row (TOTAL), the comparison is marked handled and
        /// SortResult keeps its default. Every other pair uses the grid's default comparison.
        /// </summary>
        private void dgvFloorMarking_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            try
            {
                if (e.RowIndex1 == dgvFloorMarking.Rows.Count - 1)
                    e.Handled = true;
                if (e.RowIndex2 == dgvFloorMarking.Rows.Count - 1)
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                // The exception text is discarded, so a failed comparison does not stop the sort.
                ex.ToString();
            }
        }

        /// <summary>
        /// Same rule as dgvFloorMarking_SortCompare, applied to the last row of dgvGrossarea.
        /// </summary>
        private void dgvGrossArea_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            try
            {
                if (e.RowIndex1 == dgvGrossarea.Rows.Count - 1)
                    e.Handled = true;
                if (e.RowIndex2 == dgvGrossarea.Rows.Count - 1)
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Same rule as dgvFloorMarking_SortCompare, applied to the last row of dgvNetarea.
        /// </summary>
        private void dgvNetArea_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            try
            {
                if (e.RowIndex1 == dgvNetarea.Rows.Count - 1)
                    e.Handled = true;
                if (e.RowIndex2 == dgvNetarea.Rows.Count - 1)
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                ex.ToString(); 
            }
        }
        #endregion
    }
}
