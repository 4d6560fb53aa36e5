/*
 * A form for marking parking spaces and stack-parking levels on the open CAD drawing and reviewing
 * the marks already made. The combo and radio selections make up a key: location in ObjDir,
 * parking type in ObjValue2, floor in ObjValue3, building key in ObjValue4, type key in ObjValue5,
 * lot in ObjValue6, Open/Covered in ObjValue7, driveway in ObjValue8 and level in ObjValue9.
 * Marking copies that key into _Project before calling Mark. Refreshing filters the table from
 * GetMarkObjDetails by the same key and turns matching grid rows into Unmark, Unmark All and
 * Highlight buttons. Picking a type sets the location, the location picks a building, and the
 * building picks a floor and lot, with each handler in the chain rebuilding the grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.Utilities;
using GarmeDor.AutoPlan.DL.XML;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkParkingSpace : Form
    {
        #region "Declarations"

        /// <summary>
        /// One tooltip shared by the combo handlers, each of which sets it to its combo's current
        /// text so long entries stay readable in narrow combos; ShowAlways is switched on in Load.
        /// </summary>
        ToolTip _ToolTip = new ToolTip();

        #endregion

        #region "Properties"

        /// <summary>
        /// Highlight-only mode: AddMarkingParkDetailsToGrid hides the Mark, Unmark and Unmark All
        /// columns, both grid click handlers ignore every column except Highlight, the lot number
        /// box is disabled, and Shown presses Highlight All once. Callers must set it before the
        /// form loads.
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// Verification mode: the Mark column is hidden, both when the grid is rebuilt and in
        /// FormatGridForVerification, which also appends a read-only Status column. It is read
        /// during Load, so it must be set before showing the form.
        /// </summary>
        public bool ForVerification { get; set; }
        public string BuildingName { get; set; }

        #endregion

        #region "Events"

        /// <summary>
        /// Builds the designer controls, then gives the form its own ProjectMarkDetail, which
        /// carries the current key fields and performs Mark, Unmark, Highlight and lookups for the
        /// rest of the form's life.
        /// </summary>
        public frmMarkParkingSpace()
        {
            InitializeComponent();

            _Project = new ProjectMarkDetail();

            // Only whole numbers may be typed as the lot count, so txtLotNumber_Validated always
            // parses an integer into the number of "Lot n" entries.
            txtLotNumber.AllowedCharset = AllowedCharacterSet.Integer; 
        }

        /// <summary>
        /// Load sets the form up in a fixed order: stop wheel scrolling on combos, dock the form to
        /// the top right, bind the parking types, list the levels, preselect a type from existing
        /// marks, then build and fill the grid. Everything after FillCombos depends on the type
        /// combo having a bound value.
        /// </summary>
        private void frmMarkParkingSpace_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);

            //To Diable the Mouse Wheel event in comboboxes
            cboTypeofParkingSpace.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboParkingLocation.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboBuildingName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloorName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboLotName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboParkingType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloorLevel.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboDrivewayName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            
            //To set the position of form
            int iLeft = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int iTop = 50;
            // The left edge is the working-area width minus the form width, so the form sits flush
            // against the right edge; for example, a 1920-pixel working area and a 660-pixel form
            // give Left = 1260, with the top fixed at 50 pixels.
            Location = new Point(iLeft, iTop);

            // Binding the DataSource selects the first parking type, so the type, location and
            // later handlers may already run inside this call, before the level list below exists.
            FillCombos();
            // The list is cleared so a reload does not repeat entries; the loop runs i = 1 to 19,
            // giving "Parking Level 1" to "Parking Level 19", 19 items in all.
            cboFloorLevel.Items.Clear();
            for (int i = 1; i < 20; i++)
            {
                cboFloorLevel.Items.Add("Parking Level " + i.ToString());
            }

            // GetMarkObjDetails returns the rows for whatever ObjType is set on _Project at that
            // moment. That is why every lookup in this form sets ObjType first. FillDrivewayName
            // switches it to Driveway, so it must be set back to MarkingParkingSpace before
            // any later lookup.
            _Project.ObjType = DrawingObjectType.MarkingParkingSpace;
            DataTable dtMark = _Project.GetMarkObjDetails();
            // Only the first stored parking mark is used: its type key (ObjValue5) is assigned to
            // SelectedValue, which selects that type and sets off the type-to-location cascade for
            // it.
            if (dtMark != null && dtMark.Rows.Count > 0)
            {
                cboTypeofParkingSpace.SelectedValue = dtMark.Rows[0]["Objvalue5"].ToString();             
            }
            else
            {             
                // With no parking marks yet, no cascade chooses a lot, so the driveway list is
                // filled directly for the default type; FillDrivewayName does nothing until a
                // location has been chosen.
                FillDrivewayName();
            }

            // The rows are rebuilt from the rule set first, and then
            // ShowMarkedDetailstoGrid_initial turns the rows that already have marks into Unmark,
            // Unmark All and Highlight buttons; the order matters because the rebuild clears all
            // rows.
            AddMarkingParkDetailsToGrid();           
            ShowMarkedDetailstoGrid_initial();

            // This runs only here, once per form, so the Status column is added a single time and
            // sits after the five designer columns.
            FormatGridForVerification();

            if (HighLightAll)
            {
                // In highlight-only mode the lot count is locked so the lot list, and the key
                // built from it, cannot change while marks are shown.
                txtLotNumber.Enabled = false;
            }
            else
            {
                txtLotNumber.Enabled = true;
            }
        }

        /// <summary>
        /// WinForms passes a HandledMouseEventArgs for MouseWheel; marking it handled stops the
        /// wheel from changing a closed combo's selection, which would otherwise fire that combo's
        /// cascade of lookups and grid rebuilds.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing shown for this form's handle is hidden before the form closes.
            _Project.CadObj.HideDrawingFile(this.Handle);

            Close();
        }

        /// <summary>
        /// Toggles highlighting of every marked parking row and level row for the current key.
        /// Nothing happens unless at least one parking row shows "Unmark All", the caption that
        /// ShowMarkedDetailstoGrid_initial and ShowMarkedDetailstoGrid_Park give only to rows that
        /// have a stored mark.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool HighlightCaptionFlag = false;
            foreach (DataGridViewRow dr in dgvParking.Rows)
            {
                if (dr.Cells[clUnmarkAll.Name].Value != null && dr.Cells[clUnmarkAll.Name].Value.ToString().Contains("Unmark All"))
                {
                    HighlightCaptionFlag = true;
                    break;
                }
            }
            // When no parking row is marked, the button caption stays the same and marked level
            // rows are not highlighted either.
            if (!HighlightCaptionFlag)
                return;
          
            // The new caption decides the action. For example, if the button read
            // Global.HighlightAllCaption it now reads Global.UnHighlightAllCaption, so
            // HighlightSelectedObjects is true and every marked row is highlighted.
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool HighlightSelectedObjects = btnHighlight.Text == Global.HighlightAllCaption ? false : true;

            foreach (DataGridViewRow dr in dgvParking.Rows)
            {
                if (dr.Cells[clUnmarkAll.Name].Value != null && dr.Cells[clUnmarkAll.Name].Value.ToString().Contains("Unmark All"))
                {
                    // The lot, Open/Covered and driveway arguments are empty whenever their combos
                    // are hidden, exactly as Mark stored them. The same visibility test therefore
                    // rebuilds the same key that was saved.
                    _Project.Highlight(DrawingObjectType.MarkingParkingSpace, dr.Cells[clDescription.Name].Value.ToString(), HighlightSelectedObjects, cboParkingLocation.Text.ToString(), cboParkingType.Text.Trim(), cboFloorName.Text.ToString(), cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString(), cboTypeofParkingSpace.SelectedValue.ToString(), (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty), (cboLotName.Visible ? (optOpenParking.Checked ? "Open" : "Covered") : string.Empty), (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty), "", "", "", "", "", "", "");
                    // The row's own Highlight cell is set to the opposite caption so that its next
                    // single click turns the highlight back off.
                    dr.Cells[clHighlight.Name].Value = HighlightSelectedObjects ? Global.UnHighlightCaption : Global.HighlightCaption;

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            foreach (DataGridViewRow dr in dgvLevel.Rows)
            {
                // A level row counts as marked when its Mark/Unmark cell shows "Unmark". The level
                // value is passed as cboFloorLevel.Text, as in the single-row level highlight.
                if (dr.Cells[clLevelmark.Name].Value.ToString().Contains("Unmark"))
                {
                    // The level text from cboFloorLevel goes in the slot that Mark fills from
                    // ObjValue9, so only marks on the selected level are highlighted.
                    _Project.Highlight(DrawingObjectType.MarkingParkingSpace, dr.Cells[clLevelDescription.Name].Value.ToString(), HighlightSelectedObjects, cboParkingLocation.Text.ToString(), cboParkingType.Text.Trim(), cboFloorName.Text.ToString(), cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString(), cboTypeofParkingSpace.SelectedValue.ToString(), (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty), (cboLotName.Visible ? (optOpenParking.Checked ? "Open" : "Covered") : string.Empty), (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty), cboFloorLevel.Text.ToString(), "", "", "", "", "", "");
                    dr.Cells[clLevelHighlight.Name].Value = HighlightSelectedObjects ? Global.UnHighlightCaption : Global.HighlightCaption;

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            // Grouping and zooming happens once, after every row has been highlighted or cleared,
            // rather than once per row.
            _Project.CadObj.GroupAndZoom();         
        }

        /// <summary>
        /// Runs whenever the location changes and also directly from the type handler. It shows or
        /// hides the lot, parking-type, level and building sections for the current type and
        /// location, restores lot, building and floor from existing marks, and finally rebuilds the
        /// parking grid.
        /// </summary>
        private void cboParkingLocation_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboParkingLocation, cboParkingLocation.Text);
            // During the DataSource binding in FillCombos the type may still have no value;
            // leaving here stops the type key from being read while it is null.
            if (cboParkingLocation.Text == null || cboTypeofParkingSpace.SelectedValue == null) return;

            // Types whose display text contains "AREA" in any letter case, for example a text such
            // as "Parking Area", have no lots and no angular or parallel layout, so those rows are
            // hidden and their key parts become empty.
            if (!cboTypeofParkingSpace.Text.ToString().ToUpper().Contains("AREA"))
            {
                lblNumberofLot.Visible = true;
                txtLotNumber.Visible = true;
                lblLotName.Visible = true;
                cboLotName.Visible = true;
                tblLot.Visible = true;
                optOpenParking.Visible = true;
                optCoveredParking.Visible = true;
                lblParkingType.Visible = true;
                cboParkingType.Visible = true;
                tblParkingType.Visible = true;
            }
            else
            {
                lblNumberofLot.Visible = false;
                txtLotNumber.Visible = false;
                lblLotName.Visible = false;
                cboLotName.Visible = false;
                tblLot.Visible = false;
                optOpenParking.Visible = false;
                optCoveredParking.Visible = false;
                lblParkingType.Visible = false;
                cboParkingType.Visible = false;
                tblParkingType.Visible = false;
            }

            // Only the exact display text "Stack Parking" brings up the level section;
            // AddMarkingLevelDetailsToGrid resets both Start and End rows to Mark, and
            // ShowMarkedDetailstoGrid_initial at the end restores their marked state.
            if (cboTypeofParkingSpace.Text.ToString() == "Stack Parking")
            {
                lblLevel.Visible = true;
                cboFloorLevel.Visible = true;                
                grpLevels.Visible = true;
                tblLevel.Visible = true;
                AddMarkingLevelDetailsToGrid();
            }
            else
            {
                lblLevel.Visible = false;
                cboFloorLevel.Visible = false;
                grpLevels.Visible = false;
                tblLevel.Visible = false;
            }
            
            if (cboParkingLocation.Text.ToString() != "Building")
            {
                lblBuildingName.Visible = false;
                cboBuildingName.Visible = false;
                lblFloorName.Visible = false;
                cboFloorName.Visible = false;
                tblBuilding.Visible = false;
                // Open is the default outside a building and Covered (below) inside one; a stored
                // mark's ObjValue7 can override either default later.
                optOpenParking.Checked = true;
                // Clearing the building and floor makes the building key "" and the floor text
                // empty, so the lookups below and every later key use the empty values that
                // non-building marks were stored with.
                cboBuildingName.SelectedIndex = -1;
                cboFloorName.SelectedIndex = -1;
                if (!cboTypeofParkingSpace.Text.ToString().ToUpper().Contains("AREA"))
                {                   
                    //Autofill
                    bool blnResult = ClsMarkCommonFunctions.IsLotNumber(_Project, cboTypeofParkingSpace.SelectedValue.ToString(), cboParkingLocation.Text.ToString(), cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString(), cboFloorName.Text.ToString());

                    // When lots were already counted for this type and location, the count is
                    // written back and Validated is called by hand, because setting Text does not
                    // raise it. This rebuilds "Lot 1".."Lot n" before the stored lot name is
                    // selected.
                    if (blnResult)
                    {
                        txtLotNumber.Text = Convert.ToString(ClsMarkCommonFunctions.ShowLotNumber(_Project, cboTypeofParkingSpace.SelectedValue.ToString(), cboParkingLocation.Text.ToString(), cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString(), cboFloorName.Text.ToString()));
                        txtLotNumber_Validated(null, new EventArgs());
                        _Project.ObjType = DrawingObjectType.MarkingParkingSpace;
                        DataTable dtMark = _Project.GetMarkObjDetails();
                        if (dtMark != null && dtMark.Rows.Count > 0)
                        {
                            // Of the marks for this location, floor, building and type, the first
                            // one supplies the lot name; selecting it raises
                            // cboLotName_SelectedValueChanged, which restores the parking type and
                            // driveway.
                            dtMark.DefaultView.RowFilter = "ObjectDir='" + cboParkingLocation.Text.ToString() + "' and ObjValue3='" + cboFloorName.Text.ToString() + "' and ObjValue4='" + (cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString()) + "' and ObjValue5 ='" + cboTypeofParkingSpace.SelectedValue.ToString() + "'";
                            DataTable dtTemp = dtMark.DefaultView.ToTable();
                            if (dtTemp.DefaultView.Count > 0)
                            {
                                cboLotName.Text = dtTemp.Rows[0]["ObjValue6"].ToString();
                            }
                        }
                    }
                    else
                    {
                        // No lot count is stored for this context, so the lot, driveway and
                        // parking-type fields are emptied and the user must enter a lot count
                        // before marking.
                        txtLotNumber.Text = "";
                        cboLotName.Items.Clear();
                        cboDrivewayName.SelectedIndex = -1;
                        cboParkingType.SelectedIndex = -1;
                    }
                }
            }
            else
            {                
                // The building list is refilled each time Building is chosen; the building that
                // was selected before is reselected below only if a stored mark names it.
                ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuildingName, true);            
                lblBuildingName.Visible = true;
                cboBuildingName.Visible = true;
                lblFloorName.Visible = true;
                cboFloorName.Visible = true;
                tblBuilding.Visible = true;
                // Inside a building the parking defaults to Covered.
                optCoveredParking.Checked = true;
                _Project.ObjType = DrawingObjectType.MarkingParkingSpace;
                DataTable dtMark = _Project.GetMarkObjDetails();
                if (dtMark != null && dtMark.Rows.Count > 0)
                {
                    // Only location and type are matched here; the first mark's building key
                    // (ObjValue4) selects that building, and the building handler then selects its
                    // floor and lot.
                    dtMark.DefaultView.RowFilter = "ObjectDir='" + cboParkingLocation.Text.ToString() + "' and ObjValue5 ='" + cboTypeofParkingSpace.SelectedValue.ToString() + "'";
                    DataTable dtTemp = dtMark.DefaultView.ToTable();
                    if (dtTemp.DefaultView.Count > 0)
                    {                        
                        cboBuildingName.SelectedValue = dtTemp.Rows[0]["ObjValue4"].ToString();
                    }                  
                }
            }

            // Area types never choose a lot, so the lot handler that normally fills the driveway
            // list does not run for them, and the list is filled here instead.
            if (cboTypeofParkingSpace.Text.ToString().ToUpper().Contains("AREA"))
            {
                FillDrivewayName();
            }

            AddMarkingParkDetailsToGrid();
            ShowMarkedDetailstoGrid_initial();
        }

        /// <summary>
        /// Restores the location of the first stored mark of the newly chosen type, then calls the
        /// location handler directly. This way the sections, lot data and grid follow the new type
        /// even when the location text did not change and so raised no event.
        /// </summary>
        private void cboTypeofParkingSpace_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboTypeofParkingSpace.SelectedValue == null) return;
            _ToolTip.SetToolTip(cboParkingType, cboParkingType.Text);
                _Project.ObjType = DrawingObjectType.MarkingParkingSpace;
                DataTable dtMark = _Project.GetMarkObjDetails();
                if (dtMark != null && dtMark.Rows.Count > 0)
                {
                    dtMark.DefaultView.RowFilter = "ObjValue5 ='" + cboTypeofParkingSpace.SelectedValue.ToString() + "'"; 
                    DataTable dtTemp = dtMark.DefaultView.ToTable();
                    if (dtTemp.DefaultView.Count > 0)
                    {
                        // Assigning Text to this drop-down-list combo selects the matching
                        // "Marginal Open Space" or "Building" item, which may itself raise the
                        // location handler before the direct call below.
                        cboParkingLocation.Text = dtTemp.Rows[0]["ObjectDir"].ToString(); 
                    }                    
                }
                cboParkingLocation_SelectedValueChanged(sender, e);
        }        

        #endregion

        #region "Methods"

        /// <summary>
        /// Clears and rebuilds the parking grid with one row per ParkingSpace rule whose TypeName
        /// equals the selected type key. Each row starts as (DisplayName, "Mark", "", "", ""); for
        /// example, three matching rules give three rows. Earlier button cells are lost, so callers
        /// follow this with ShowMarkedDetailstoGrid_initial.
        /// </summary>
        private void AddMarkingParkDetailsToGrid()
        {
            if (cboTypeofParkingSpace.SelectedValue == null) return;
            dgvParking.Rows.Clear();
            ParkingSettings objParkSettings = new ParkingSettings();
            DataSet oDSSettings = objParkSettings.GetDataSet(Global.DataRuleSetPath + objParkSettings.FileName);
            // If the rule file cannot be loaded or has no ParkingSpace table, the grid is left
            // empty but the column visibility below is still applied.
            if (oDSSettings != null)
            {
                if (oDSSettings.Tables.Contains(objParkSettings.ParkingSpaceTableName))
                {
                    DataTable dtParkingSpace = oDSSettings.Tables[objParkSettings.ParkingSpaceTableName];
                    if (dtParkingSpace != null && dtParkingSpace.Rows.Count > 0)
                    {
                        dtParkingSpace.DefaultView.RowFilter = "TypeName=" + "'" + cboTypeofParkingSpace.SelectedValue.ToString() + "'";
                        // ToTable copies only the rows that pass the filter, so the loop below
                        // indexes the filtered rows and not the whole settings table.
                        dtParkingSpace = dtParkingSpace.DefaultView.ToTable();
                        if (dtParkingSpace != null && dtParkingSpace.Rows.Count > 0)
                        {
                            for (int Index = 0; Index <= dtParkingSpace.Rows.Count - 1; Index++)
                            {
                                dgvParking.Rows.Add(new object[] { dtParkingSpace.Rows[Index]["DisplayName"].ToString(), "Mark", "","", "" });
                            }
                            dgvParking.Update();
                        }
                    }
                }
            }
            // Column visibility is reapplied on every rebuild so the two modes hold no matter
            // which handler rebuilt the grid.
            if (HighLightAll)
            {                
                dgvParking.Columns[clMark.Name].Visible = false;
                dgvParking.Columns[clUnmark.Name].Visible = false;
                dgvParking.Columns[clUnmarkAll.Name].Visible = false;
            }
            else
            {
                // In normal mode verification only hides Mark; Unmark and Unmark All stay visible.
                dgvParking.Columns[clMark.Name].Visible = !ForVerification;
                dgvParking.Columns[clUnmark.Name].Visible = true;
                dgvParking.Columns[clUnmarkAll.Name].Visible = true;
            }
            dgvParking.Update();
        }

        /// <summary>
        /// The level grid always has exactly two rows, Start at index 0 and End at index 1;
        /// ShowMarkedDetailstoGrid_level depends on those fixed indices.
        /// </summary>
        private void AddMarkingLevelDetailsToGrid()
        {            
            dgvLevel.Rows.Clear();            
            dgvLevel.Rows.Add(new object[] { "Start", "Mark", "" });
            dgvLevel.Rows.Add(new object[] { "End", "Mark", "" });
           
            dgvLevel.Columns[clLevelmark.Name].Visible = true;                    
            dgvLevel.Update();                    
        }

        /// <summary>
        /// Resets every parking row to the unmarked look, then looks up stored marks for the
        /// current key and turns each matching row into Unmark, Unmark All and Highlight buttons.
        /// Unlike ShowMarkedDetailstoGrid_Park, it leaves the parking type out of the filter and
        /// reads the parking type, Open/Covered and driveway back from the matching mark.
        /// </summary>
        private void ShowMarkedDetailstoGrid_initial()
        {
            for (int index = 0; index < dgvParking.Rows.Count; index++)
            {
                dgvParking.Rows[index].Cells[clMark.Name].Value = "Mark";
                dgvParking.Rows[index].Cells[clUnmark.Name].Value = null;
                dgvParking.Rows[index].Cells[clUnmark.Name].ReadOnly = true;

                dgvParking.Rows[index].Cells[clUnmarkAll.Name].Value = null;
                dgvParking.Rows[index].Cells[clUnmarkAll.Name].ReadOnly = true;

                dgvParking.Rows[index].Cells[clHighlight.Name].Value = null;
                dgvParking.Rows[index].Cells[clHighlight.Name].ReadOnly = true;
            }

            // For Stack Parking the level rows are reset, and the level of the first mark whose
            // ObjValue9 contains "Level" is selected. That selection raises the level handler,
            // which rebuilds the Start/End rows for that level.
            if (cboTypeofParkingSpace.Text.ToString() == "Stack Parking")
            {
                lblLevel.Visible = true;
                cboFloorLevel.Visible = true;
                grpLevels.Visible = true;
                tblLevel.Visible = true;
                for (int index = 0; index < dgvLevel.Rows.Count; index++)
                {
                    dgvLevel.Rows[index].Cells[clLevelmark.Name].Value = "Mark";
                    dgvLevel.Rows[index].Cells[clLevelHighlight.Name].Value = null;
                    dgvLevel.Rows[index].Cells[clLevelHighlight.Name].ReadOnly = true;
                }

                _Project.ObjType = DrawingObjectType.MarkingParkingSpace;
                DataTable dtLevelMark = _Project.GetMarkObjDetails();
                if (dtLevelMark != null && dtLevelMark.Rows.Count > 0)
                {
                    dtLevelMark.DefaultView.RowFilter = "ObjectDir='" + cboParkingLocation.Text.ToString() + "' and ObjValue3='" + cboFloorName.Text.ToString() + "' and ObjValue4='" + (cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString()) + "' and ObjValue9 Like '%Level%' and ObjValue5='" + cboTypeofParkingSpace.SelectedValue.ToString() + "' and ObjValue6='" + (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty) + "' and ObjValue8='" + (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty) + "'";
                    DataTable dtTemp = dtLevelMark.DefaultView.ToTable();
                    if (dtTemp.DefaultView.Count > 0)
                    {                        
                        cboFloorLevel.Text = dtTemp.Rows[0]["ObjValue9"].ToString();
                    }
                }
            }
            else
            {
                lblLevel.Visible = false;
                cboFloorLevel.Visible = false;
                grpLevels.Visible = false;
                tblLevel.Visible = false;
            }

            // The layout controls are unlocked first and relocked for each row that has a stored
            // mark, so new marks under the same lot keep the Open/Covered choice, parking type and
            // driveway of the existing ones.
            optOpenParking.Enabled = true;
            optCoveredParking.Enabled = true;
            cboParkingType.Enabled = true;
            cboDrivewayName.Enabled = true;
            
            _Project.ObjType = DrawingObjectType.MarkingParkingSpace;
            DataTable dtMark = _Project.GetMarkObjDetails();
            if (dtMark != null && dtMark.Rows.Count > 0)
            {
                for (int Index = 0; Index < dgvParking.Rows.Count; Index++)
                {

                    // Only this lookup trims the description before matching it against
                    // ObjectFace.
                    dtMark.DefaultView.RowFilter = "ObjectFace='" + dgvParking.Rows[Index].Cells[clDescription.Name].Value.ToString().Trim() + "' and ObjectDir='" + cboParkingLocation.Text.ToString() + "' and ObjValue3='" + cboFloorName.Text.ToString() + "' and ObjValue4='" + (cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString()) + "' and ObjValue5 ='" + cboTypeofParkingSpace.SelectedValue.ToString() + "' and ObjValue6='" + (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty) + "' and ObjValue8='" + (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty) + "'";
                    DataTable dtTemp = dtMark.DefaultView.ToTable();
                    if (dtTemp.DefaultView.Count > 0)
                    {
                        // If ObjValue7 is neither "Open" nor "Covered", as happens when it was
                        // stored empty for an area type, the radio buttons keep the default chosen
                        // by the location handler.
                        if (dtTemp.Rows[0]["ObjValue7"].ToString() == "Open")
                        {
                            optOpenParking.Checked = true;
                        }
                        else if (dtTemp.Rows[0]["ObjValue7"].ToString() == "Covered")
                        {
                            optCoveredParking.Checked = true;
                        }
                        // The mark's parking type and driveway are written back so that the Unmark
                        // and Highlight key built later matches what was stored.
                        cboParkingType.Text = dtTemp.Rows[0]["ObjValue2"].ToString();
                        cboDrivewayName.Text = dtTemp.Rows[0]["ObjValue8"].ToString();

                        // These columns are text box columns, so a button cell is put into this
                        // row's cell to show a clickable button; unmarking later swaps a text box
                        // cell back in.
                        dgvParking.Rows[Index].Cells[clUnmark.Name] = new DataGridViewButtonCell();                           
                        dgvParking.Rows[Index].Cells[clUnmark.Name].Value = "Unmark";
                        dgvParking.Rows[Index].Cells[clUnmarkAll.Name] = new DataGridViewButtonCell();
                        dgvParking.Rows[Index].Cells[clUnmarkAll.Name].Value = "Unmark All";
                        dgvParking.Rows[Index].Cells[clHighlight.Name] = new DataGridViewButtonCell();                            
                        dgvParking.Rows[Index].Cells[clHighlight.Name].Value = Global.HighlightCaption;

                        optOpenParking.Enabled = false;
                        optCoveredParking.Enabled = false;
                        cboParkingType.Enabled = false;
                        cboDrivewayName.Enabled = false;
                    }
                }
                if (cboTypeofParkingSpace.Text.ToString() == "Stack Parking")
                {
                    for (int Index = 0; Index < dgvLevel.Rows.Count; Index++)
                    {                        
                        // The filter adds the level, so each row lights up only for a mark on the
                        // currently selected Parking Level.
                        dtMark.DefaultView.RowFilter = "ObjectFace='" + dgvLevel.Rows[Index].Cells[clLevelDescription.Name].Value.ToString() + "' and ObjectDir='" + cboParkingLocation.Text.ToString() + "' and ObjValue3='" + cboFloorName.Text.ToString() + "' and ObjValue4='" + (cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString()) + "' and ObjValue5='" + cboTypeofParkingSpace.SelectedValue.ToString() + "' and ObjValue6='" + (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty) + "' and ObjValue8='" + (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty) + "' and ObjValue9='" + cboFloorLevel.Text.ToString() + "'";                            
                        if (dtMark.DefaultView.Count > 0)
                        {                            
                            dgvLevel.Rows[Index].Cells[clLevelmark.Name] = new DataGridViewButtonCell();
                            dgvLevel.Rows[Index].Cells[clLevelmark.Name].Value = "Unmark";                          
                            dgvLevel.Rows[Index].Cells[clLevelHighlight.Name] = new DataGridViewButtonCell();
                            dgvLevel.Rows[Index].Cells[clLevelHighlight.Name].Value = Global.HighlightCaption;
                        }
                    }
                }
            }
            dgvParking.Update();
            dgvLevel.Update();
        }

        /// <summary>
        /// Refreshes the parking rows after a Mark. It uses the same reset and lookup as
        /// ShowMarkedDetailstoGrid_initial, but also filters by the current parking type, and it
        /// unlocks the layout controls only when no parking marks exist at all.
        /// </summary>
        private void ShowMarkedDetailstoGrid_Park(string _value)
        {
            for (int index = 0; index < dgvParking.Rows.Count; index++)
            {
                dgvParking.Rows[index].Cells[clMark.Name].Value = "Mark";
                dgvParking.Rows[index].Cells[clUnmark.Name].Value = null;
                dgvParking.Rows[index].Cells[clUnmark.Name].ReadOnly = true;

                dgvParking.Rows[index].Cells[clUnmarkAll.Name].Value = null;
                dgvParking.Rows[index].Cells[clUnmarkAll.Name].ReadOnly = true;

                dgvParking.Rows[index].Cells[clHighlight.Name].Value = null;
                dgvParking.Rows[index].Cells[clHighlight.Name].ReadOnly = true;
            }

            _Project.ObjType = DrawingObjectType.MarkingParkingSpace;
            DataTable dtMark = _Project.GetMarkObjDetails();
            if (dtMark != null && dtMark.Rows.Count > 0)
            {
                for (int Index = 0; Index < dgvParking.Rows.Count; Index++)
                {
                    dtMark.DefaultView.RowFilter = "ObjectFace='" + dgvParking.Rows[Index].Cells[clDescription.Name].Value.ToString() + "' and ObjectDir='" + cboParkingLocation.Text.ToString() + "' and Objvalue3='" + cboFloorName.Text.ToString() + "' and ObjValue4='" + (cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString()) + "' and ObjValue2='" + cboParkingType.Text.ToString() + "' and ObjValue5='" + cboTypeofParkingSpace.SelectedValue.ToString() + "' and ObjValue6='" + (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty) + "' and ObjValue8='" + (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty) + "'"; 
                    if (dtMark.DefaultView.Count > 0)
                    {                        
                        dgvParking.Rows[Index].Cells[clUnmark.Name] = new DataGridViewButtonCell();  
                        dgvParking.Rows[Index].Cells[clUnmark.Name].Value = "Unmark";
                        dgvParking.Rows[Index].Cells[clUnmarkAll.Name] = new DataGridViewButtonCell();
                        dgvParking.Rows[Index].Cells[clUnmarkAll.Name].Value = "Unmark All";
                        dgvParking.Rows[Index].Cells[clHighlight.Name] = new DataGridViewButtonCell();                           
                        dgvParking.Rows[Index].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                        
                        optOpenParking.Enabled = false;
                        optCoveredParking.Enabled = false;
                        cboParkingType.Enabled = false;
                        cboDrivewayName.Enabled = false;
                    }
                }
            }
            else
            {
                optOpenParking.Enabled = true;
                optCoveredParking.Enabled = true;
                cboParkingType.Enabled = true;
                cboDrivewayName.Enabled = true;
            }
                dgvParking.Update();
        }

        /// <summary>
        /// In verification mode, hides Mark and appends a read-only column named "clVerifyStatus"
        /// with the header "Status"; because it is added after the designer columns, it is the last
        /// column.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvParking.Columns[clMark.Name].Visible = false;

                DataGridViewTextBoxColumn txtDescription = new DataGridViewTextBoxColumn();
                txtDescription.Name = "clVerifyStatus";
                txtDescription.HeaderText = "Status";
                txtDescription.ReadOnly = true;
                dgvParking.Columns.Add(txtDescription);
            }
        }

        /// <summary>
        /// Removes the marks of one parking row using the same key as Mark, with an empty level, so
        /// level marks stored with a ObjValue9 value are not part of the key.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex)
        {
           _Project.RemoveMarkedItems(DrawingObjectType.MarkingParkingSpace, dgvParking.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), cboParkingLocation.Text.ToString(), cboParkingType.Text.ToString(), cboFloorName.Text.ToString(), (cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString()), cboTypeofParkingSpace.SelectedValue.ToString(), (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty), (cboLotName.Visible ? (optOpenParking.Checked ? "Open" : "Covered") : string.Empty), (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty), "", "", "", "", "", "", "", true, "");                       
        }
       
        /// <summary>
        /// On a lot change, refills the driveways and then restores Open/Covered, parking type and
        /// driveway from the first mark on this lot. FillDrivewayName must run first so the
        /// driveway combo already holds its items when its Text is set from the mark.
        /// </summary>
        private void cboLotName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboLotName, cboLotName.Text);
            FillDrivewayName();
            _Project.ObjType = DrawingObjectType.MarkingParkingSpace;
            DataTable dtMark = _Project.GetMarkObjDetails();
            if (dtMark != null && dtMark.Rows.Count > 0)
            {                
                // Parking type and driveway are left out of this filter because they are the
                // values being read back from the match.
                dtMark.DefaultView.RowFilter = "ObjectDir='" + cboParkingLocation.Text.ToString() + "' and ObjValue3='" + cboFloorName.Text.ToString() + "' and ObjValue4='" + (cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString()) + "' and ObjValue5 ='" + cboTypeofParkingSpace.SelectedValue.ToString() + "' and ObjValue6='" + (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty) + "'";
                DataTable dtTemp = dtMark.DefaultView.ToTable();
                if (dtTemp.DefaultView.Count > 0)
                {

                    if (dtTemp.Rows[0]["ObjValue7"].ToString() == "Open")
                    {                       
                        optOpenParking.Checked = true;
                    }
                    else if (dtTemp.Rows[0]["ObjValue7"].ToString() == "Covered")
                    {                        
                        optCoveredParking.Checked = true;
                    }

                    cboParkingType.Text = dtTemp.Rows[0]["ObjValue2"].ToString();
                    cboDrivewayName.Text = dtTemp.Rows[0]["ObjValue8"].ToString();
                }
                else
                {
                    // With no mark on this lot both fields go blank, so the Mark checks ask for a
                    // parking type before anything new can be marked.
                    cboDrivewayName.SelectedIndex = -1;
                    cboParkingType.SelectedIndex = -1;
                }
            }

            AddMarkingParkDetailsToGrid();
            // The level rows are rebuilt here because ShowMarkedDetailstoGrid_initial only resets
            // and fills level rows that already exist.
            if (cboTypeofParkingSpace.Text.ToString() == "Stack Parking") AddMarkingLevelDetailsToGrid();
            ShowMarkedDetailstoGrid_initial();
        }

        /// <summary>
        /// Chooses the removal call from the clicked column: the Unmark column calls
        /// _Project.Unmark, and the Unmark All column calls RemoveMarkedItems with the flag true,
        /// both for the row's description and the current key.
        /// </summary>
        private void RemoveMarkedDetails_park(int _RowIndex, int _ColumnIndex)
        {
            if (_ColumnIndex == clUnmark.Index)
            {
                _Project.Unmark(DrawingObjectType.MarkingParkingSpace, dgvParking.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), cboParkingLocation.Text.ToString(), cboParkingType.Text.ToString(), cboFloorName.Text.ToString(), (cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString()), cboTypeofParkingSpace.SelectedValue.ToString(), (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty), (cboLotName.Visible ? (optOpenParking.Checked ? "Open" : "Covered") : string.Empty), (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty), "", "", "", "", "", "", "");
            }
            else if (_ColumnIndex == clUnmarkAll.Index)
            {
                _Project.RemoveMarkedItems(DrawingObjectType.MarkingParkingSpace, dgvParking.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), cboParkingLocation.Text.ToString(), cboParkingType.Text.ToString(), cboFloorName.Text.ToString(), (cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString()), cboTypeofParkingSpace.SelectedValue.ToString(), (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty), (cboLotName.Visible ? (optOpenParking.Checked ? "Open" : "Covered") : string.Empty), (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty), "", "", "", "", "", "", "", true, "");
            }
            else
            {
                _Project.RemoveMarkedItems(DrawingObjectType.MarkingParkingSpace, dgvParking.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), cboParkingLocation.Text.ToString(), cboParkingType.Text.ToString(), cboLotName.Text.ToString(), (cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString()), cboTypeofParkingSpace.SelectedValue.ToString(), (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty), (cboLotName.Visible ? (optOpenParking.Checked ? "Open" : "Covered") : string.Empty), (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty), "", "", "", "", "", "", "", true, "");
            }
        }

        /// <summary>
        /// Passes the selected level as the level argument, so only the Start or End mark on that
        /// Parking Level is removed.
        /// </summary>
        private void RemoveMarkedDetails_floorlevel(int _RowIndex)
        {           
            _Project.RemoveMarkedItems(DrawingObjectType.MarkingParkingSpace, dgvLevel.Rows[_RowIndex].Cells[clLevelDescription.Name].Value.ToString(), cboParkingLocation.Text.ToString(), cboParkingType.Text.ToString(), cboFloorName.Text.ToString(), (cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString()), cboTypeofParkingSpace.SelectedValue.ToString(), (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty), (cboLotName.Visible ? (optOpenParking.Checked ? "Open" : "Covered") : string.Empty), (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty), cboFloorLevel.Text.ToString(), "", "", "", "", "", "", true, "");                                  
        }
       
        #endregion

        private void frmMarkParkingSpace_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Brings the CAD application's window back, maximized, as the form closes.
            CADLibrary.Base.ActivateWindow(CADLibrary.Base.AppCaption, CADLibrary.WindowState.Maximize);
        }

        /// <summary>
        /// Shown runs after Load has filled the grids, so the automatic Highlight All in
        /// highlight-only mode sees the marked rows; if there are none, the button click changes
        /// nothing.
        /// </summary>
        private void frmMarkParkingSpace_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        /// <summary>
        /// Handles a selection change in a combo editing control that the grid hands out, and
        /// reapplies the marked state of the parking rows.
        /// </summary>
        private void LastColumnComboSelectionChanged(object sender, EventArgs e)
        {
            Point currentCellAddress = this.dgvParking.CurrentCellAddress;

            DataGridViewComboBoxEditingControl cb = sender as DataGridViewComboBoxEditingControl;

            // EditingControlFormattedValue gives the displayed text of the edited cell.
            string SelectedString = cb.EditingControlFormattedValue.ToString();

            if (SelectedString != null)
            {
                ShowMarkedDetailstoGrid_Park(SelectedString);
            }
        }

        /// <summary>
        /// Handles clicks on the Start/End level grid: Mark/Unmark either records a single level
        /// mark or removes one after confirmation, and Highlight toggles that level's highlight. In
        /// highlight-only mode every column except Highlight is ignored.
        /// </summary>
        private void dgvLevel_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clLevelHighlight.Index && HighLightAll)
                return;
            
            // A click on the header row has RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;

            // Mark Parking
            if (e.ColumnIndex == clLevelmark.Index)
            {
                if (dgvLevel.Rows[e.RowIndex].Cells[clLevelmark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);

                    // ShowMessageBox keeps the user's answer in
                    // CommonFunction.MessageBoxDialogResult, so the answer is read straight after
                    // the dialog.
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {                       
                            RemoveMarkedDetails_floorlevel(e.RowIndex);
                            dgvLevel.Rows[e.RowIndex].Cells[clLevelmark.Name].Value = "Mark";

                            // A text box cell replaces the Highlight button, so an unmarked level
                            // shows no highlight control until it is marked again.
                            dgvLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = null;
                            dgvLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].ReadOnly = true;
                            CommonFunction.ObjectMarked = true;                          
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Checks run in this order, and the first missing field stops with a message:
                    // type, location, building and floor (inside buildings only), lot and parking
                    // type (for non-area types only), then level.
                    if (String.IsNullOrEmpty(cboTypeofParkingSpace.Text))
                    {
                        CommonFunction.ShowMessageBox("Select Type of Parking", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    else if (String.IsNullOrEmpty(cboParkingLocation.Text))
                    {
                        CommonFunction.ShowMessageBox("Select Parking Location", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    else
                    {
                        if (cboParkingLocation.Text.ToString() == "Building")
                        {
                            if (string.IsNullOrEmpty(cboBuildingName.Text))
                            {
                                CommonFunction.ShowMessageBox("Select Building Name", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                                return;
                            }
                            else if (string.IsNullOrEmpty(cboFloorName.Text))
                            {
                                CommonFunction.ShowMessageBox("Select Floor Name", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                                return;
                            }
                        }
                        if (!cboTypeofParkingSpace.Text.ToString().ToUpper().Contains("AREA"))
                        {
                            if (string.IsNullOrEmpty(cboLotName.Text))
                            {
                                CommonFunction.ShowMessageBox("Select Lot Name", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                                return;
                            }
                            else if (string.IsNullOrEmpty(cboParkingType.Text))
                            {
                                CommonFunction.ShowMessageBox("Select Parking Type", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                                return;
                            }
                        }
                        if (String.IsNullOrEmpty(cboFloorLevel.Text))
                        {
                            CommonFunction.ShowMessageBox("Select Level", this.Text, enumMessageIcon.Information, enumMessageButton.OK);                           
                        }
                        else
                        {
                            int MarkResult = 0;
                            DrawingColors objMarkingColor = DrawingColors.Green;
                            // The drawing is shown before the key is set so the user can pick the
                            // level outline on it during Mark.
                            _Project.CadObj.ShowDrawingFile(this.Handle); 
                            
                            _Project.ObjType = DrawingObjectType.MarkingParkingSpace;
                            _Project.ObjFace = dgvLevel.Rows[e.RowIndex].Cells[clLevelDescription.Name].Value.ToString();
                            _Project.ObjDir = cboParkingLocation.Text.ToString();                            
                            _Project.ObjValue2 = cboParkingType.Text.Trim();
                            _Project.ObjValue3 = cboFloorName.Text.ToString();
                            _Project.ObjValue4 = cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString();
                            _Project.ObjValue5 = cboTypeofParkingSpace.SelectedValue.ToString();
                            _Project.ObjValue6 = (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty);
                            _Project.ObjValue7 = (cboLotName.Visible ? (optOpenParking.Checked ? "Open" : "Covered") : string.Empty);
                            _Project.ObjValue8 = (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty);
                            // The selected level is stored in ObjValue9; this is how level marks
                            // differ from parking-space marks, which store it empty.
                            _Project.ObjValue9 = cboFloorLevel.Text.ToString(); 
                            _Project.MarkingColor = objMarkingColor;
                            // Level marks are single (MultiMark false), green, and not closed into
                            // a boundary, whereas parking-space marks are multiple, magenta and
                            // closed.
                            _Project.ClosePLineboundary = false;
                            _Project.JoinPLine = false;
                            _Project.MultiMark = false;
                            MarkResult = _Project.Mark();
                            // Only a nonzero Mark result refreshes the level rows; ObjectMarked is
                            // set afterwards either way.
                            if (MarkResult != 0)
                            {
                                ShowMarkedDetailstoGrid_level();
                            }
                            _Project.CadObj.ShowDrawingFile(this.Handle);
                            CommonFunction.ObjectMarked = true;
                        }
                    }
                }
            }
            if (e.ColumnIndex == clLevelHighlight.Index)
            {
                // The new caption decides the call. For example, if the cell showed
                // Global.HighlightCaption it now shows Global.UnHighlightCaption, so
                // HighlightSelectedObjects is true and the level is highlighted.
                dgvLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = dgvLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool HighlightSelectedObjects = dgvLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.MarkingParkingSpace, dgvLevel.Rows[e.RowIndex].Cells[clLevelDescription.Name].Value.ToString(), HighlightSelectedObjects, cboParkingLocation.Text, cboParkingType.Text, cboFloorName.Text, cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString(), cboTypeofParkingSpace.SelectedValue.ToString(), (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty), (cboLotName.Visible ? (optOpenParking.Checked ? "Open" : "Covered") : string.Empty), (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty), cboFloorLevel.Text.ToString(), "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();  
            }
        }

        /// <summary>
        /// Resets the Start and End rows and sets each one to Unmark and Highlight when a mark with
        /// its face exists under the full key, including parking type and the selected level. It
        /// needs both fixed rows from AddMarkingLevelDetailsToGrid, because indexes 0 and 1 are
        /// written directly.
        /// </summary>
        private void ShowMarkedDetailstoGrid_level()
        {
            dgvLevel.Rows[0].Cells[clLevelmark.Name].Value = "Mark";            
            dgvLevel.Rows[1].Cells[clLevelmark.Name].Value = "Mark";
            dgvLevel.Rows[0].Cells[clLevelHighlight.Name].Value = null;
            dgvLevel.Rows[0].Cells[clLevelHighlight.Name].ReadOnly = true;            
            dgvLevel.Rows[1].Cells[clLevelHighlight.Name].Value = null;
            dgvLevel.Rows[1].Cells[clLevelHighlight.Name].ReadOnly = true;
           
            _Project.ObjType = DrawingObjectType.MarkingParkingSpace;            
            DataTable dtMark = _Project.GetMarkObjDetails();
            if (dtMark != null && dtMark.Rows.Count > 0)
            {               
                for (int Index = 0; Index < dgvLevel.Rows.Count; Index++)
                {
                    dtMark.DefaultView.RowFilter = "ObjectFace='" + dgvLevel.Rows[Index].Cells[clLevelDescription.Name].Value.ToString() + "' and ObjectDir='" + cboParkingLocation.Text.ToString() + "' and ObjValue3='" + cboFloorName.Text.ToString() + "' and ObjValue4='" + (cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString()) + "' and ObjValue2='" + cboParkingType.Text.ToString() + "' and ObjValue6='" + (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty) + "' and ObjValue5='" + cboTypeofParkingSpace.SelectedValue.ToString() + "' and ObjValue8='" + (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty) + "' and ObjValue9='" + cboFloorLevel.Text.ToString() + "'";
                    if (dtMark.DefaultView.Count > 0)
                    {                        
                        dgvLevel.Rows[Index].Cells[clLevelmark.Name] = new DataGridViewButtonCell();
                        dgvLevel.Rows[Index].Cells[clLevelmark.Name].Value = "Unmark";
                        dgvLevel.Rows[Index].Cells[clLevelHighlight.Name] = new DataGridViewButtonCell();
                        dgvLevel.Rows[Index].Cells[clLevelHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
            dgvLevel.Update();
        }
       
        /// <summary>
        /// A new level means different stored marks, so the Start/End rows are rebuilt and checked
        /// against that level.
        /// </summary>
        private void cboFloorLevel_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboFloorLevel, cboFloorLevel.Text);
            AddMarkingLevelDetailsToGrid();         
            ShowMarkedDetailstoGrid_level();           
        }

        /// <summary>
        /// Turns the typed lot count into the lot list; for example, "3" gives "Lot 1", "Lot 2",
        /// "Lot 3" and selects "Lot 1", which raises the lot handler. Empty text changes nothing,
        /// and CADNEUTRAL mode skips the whole step.
        /// </summary>
        private void txtLotNumber_Validated(object sender, EventArgs e)
        {
            if (Global.DrawingPreparationMode == "CADNEUTRAL")
			{
                return;
			}

            if (txtLotNumber.Text != "")
            {
                int iNumberofLot = CommonFunction.IntVal(txtLotNumber.Text);
                // A count of zero (or anything not above zero) empties the lot list, shows a
                // message, clears the box and returns focus to it, so no lot can be selected until
                // a positive count is typed.
                if (iNumberofLot > 0)
                {
                    cboLotName.Items.Clear();

                    for (int i = 1; i <= iNumberofLot; i++)
                    {
                        cboLotName.Items.Add("Lot " + i.ToString());
                    }
                    cboLotName.Text = "Lot 1";
                }
                else
                {                  
                    cboLotName.Items.Clear();
                    cboLotName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Lot cannot be Zero", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                    txtLotNumber.Clear();
                    txtLotNumber.Focus();
                }
            }
        }
       
        /// <summary>
        /// Handles the parking grid. Mark checks the selections and records a magenta, closed,
        /// multi-part mark for the row. Unmark and Unmark All ask for confirmation, remove marks
        /// and reset the row, and Highlight toggles the row's highlight. In highlight-only mode
        /// only the Highlight column responds.
        /// </summary>
        private void dgvParking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
               if (e.ColumnIndex != clHighlight.Index && HighLightAll)
                return;
            
            if (e.RowIndex < 0) return;
            // Mark Parking
            if (e.ColumnIndex == clMark.Index)
            {                                                
                    if (String.IsNullOrEmpty(cboTypeofParkingSpace.Text))
                    {
                        CommonFunction.ShowMessageBox("Select Type of Parking", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    else if (String.IsNullOrEmpty(cboParkingLocation.Text))
                    {
                        CommonFunction.ShowMessageBox("Select Parking Location", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    else
                    {
                        if (cboParkingLocation.Text.ToString() == "Building")
                        {
                            if (string.IsNullOrEmpty(cboBuildingName.Text))
                            {
                                CommonFunction.ShowMessageBox("Select Building Name", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                                return;
                            }
                            else if (string.IsNullOrEmpty(cboFloorName.Text))
                            {
                                CommonFunction.ShowMessageBox("Select Floor Name", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                                return;
                            }
                        }
                        if (!cboTypeofParkingSpace.Text.ToString().ToUpper().Contains("AREA"))
                        {
                            if (string.IsNullOrEmpty(cboLotName.Text))
                            {
                                CommonFunction.ShowMessageBox("Select Lot Name", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                                return;
                            }
                            else if (string.IsNullOrEmpty(cboParkingType.Text))
                            {
                                CommonFunction.ShowMessageBox("Select Parking Type", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                                return;
                            }
                        }
                        // The DrivewayinMarkParking rule is read from the rule set on each click,
                        // not cached; when it is active, a driveway is required only for the four
                        // types named below.
                        ParkingSettings objClsParking = new ParkingSettings();
                        objClsParking.ReadParkingGeneral(Global.DataRuleSetPath, "DrivewayinMarkParking",string.Empty);
                        bool blnDrivewayinMarkParking = objClsParking.Active;
                        if (blnDrivewayinMarkParking)
                        {
                            #region
                            // The match is on exact display texts; any other type, including an
                            // area type whose driveway group is hidden, can be marked without a
                            // driveway.
                            if (cboTypeofParkingSpace.Text.ToString() == "Car Parking" || cboTypeofParkingSpace.Text.ToString() == "Stack Parking" || cboTypeofParkingSpace.Text.ToString() == "Two Wheeler Parking" || cboTypeofParkingSpace.Text.ToString() == "Truck Parking") //If the Content for HV/TW is Emergency Parking.. It should not make Driveway Mandatory
                            {
                                if (string.IsNullOrEmpty(cboDrivewayName.Text))
                                {
                                    CommonFunction.ShowMessageBox("Select Driveway Name", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                                    return;
                                }
                            }
                            #endregion
                        }
                        
                        int MarkResult = 0;
                        _Project.CadObj.ShowDrawingFile(this.Handle); 
                        _Project.ObjType = DrawingObjectType.MarkingParkingSpace;
                        _Project.ObjFace = dgvParking.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                        _Project.ObjDir =cboParkingLocation.Text.ToString();                        
                        _Project.ObjValue2 = cboParkingType.Text.Trim();
                        _Project.ObjValue3 = cboFloorName.Text.ToString();
                        _Project.ObjValue4 = cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString();
                        _Project.ObjValue5 = cboTypeofParkingSpace.SelectedValue.ToString();
                        _Project.ObjValue6 = (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty);
                        _Project.ObjValue7 = (cboLotName.Visible ? (optOpenParking.Checked ? "Open" : "Covered") : string.Empty);
                        _Project.ObjValue8 = (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty);
                        // An empty ObjValue9 keeps parking-space marks apart from level marks,
                        // which the initial lookup finds through ObjValue9 Like '%Level%'.
                        _Project.ObjValue9 = string.Empty;
                        _Project.ClosePLineboundary = true;
                        _Project.JoinPLine = false;
                        _Project.MultiMark = true;
                        DrawingColors objMarkingColor = DrawingColors.Magenta;
                        _Project.MarkingColor = objMarkingColor;
                        _Project.ColorIndex = 8;
                        // A nonzero result refreshes the grid using the key that now includes the
                        // parking type just used; a zero result leaves the rows unchanged.
                        MarkResult = _Project.Mark();
                        if (MarkResult != 0)
                        {
                            ShowMarkedDetailstoGrid_Park(dgvParking.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString());

                        }
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                }
            
            else if (e.ColumnIndex == clUnmark.Index)
            {

                // Unmark removes one mark for the row; the row returns to the unmarked look only
                // when CommonFunction.RemainCount reports that no marks remain, otherwise its
                // buttons stay.
                CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);

                if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                {                    
                        RemoveMarkedDetails_park(e.RowIndex, e.ColumnIndex);
                        if (!CommonFunction.RemainCount)
                        {
                            dgvParking.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";

                            dgvParking.Rows[e.RowIndex].Cells[clUnmark.Name] = new DataGridViewTextBoxCell();
                            dgvParking.Rows[e.RowIndex].Cells[clUnmark.Name].Value = null;
                            dgvParking.Rows[e.RowIndex].Cells[clUnmark.Name].ReadOnly = true;

                            dgvParking.Rows[e.RowIndex].Cells[clUnmarkAll.Name] = new DataGridViewTextBoxCell();
                            dgvParking.Rows[e.RowIndex].Cells[clUnmarkAll.Name].Value = null;
                            dgvParking.Rows[e.RowIndex].Cells[clUnmarkAll.Name].ReadOnly = true;

                            dgvParking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvParking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = null;
                            dgvParking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        }
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                        // The layout controls stay locked while any mark still matches the current
                        // key, whichever row it belongs to, and unlock once none is left.
                        if (IsMarkingAvailable())
                        {
                            optOpenParking.Enabled = false;
                            optCoveredParking.Enabled = false;
                            cboParkingType.Enabled = false;
                            cboDrivewayName.Enabled = false;
                        }
                        else
                        {
                            optOpenParking.Enabled = true;
                            optCoveredParking.Enabled = true;
                            cboParkingType.Enabled = true;
                            cboDrivewayName.Enabled = true;
                        }
                    }               
                    else
                {
                    return;
                }
            }
            else if (e.ColumnIndex == clUnmarkAll.Index)
            {
                CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);

                if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                {
                    // Unmark All always resets the row, because after RemoveMarkedItems no mark of
                    // this row is expected to remain.
                    RemoveMarkedDetails_park(e.RowIndex, e.ColumnIndex);                    
                        dgvParking.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";

                        dgvParking.Rows[e.RowIndex].Cells[clUnmark.Name] = new DataGridViewTextBoxCell();
                        dgvParking.Rows[e.RowIndex].Cells[clUnmark.Name].Value = null;
                        dgvParking.Rows[e.RowIndex].Cells[clUnmark.Name].ReadOnly = true;

                        dgvParking.Rows[e.RowIndex].Cells[clUnmarkAll.Name] = new DataGridViewTextBoxCell();
                        dgvParking.Rows[e.RowIndex].Cells[clUnmarkAll.Name].Value = null;
                        dgvParking.Rows[e.RowIndex].Cells[clUnmarkAll.Name].ReadOnly = true;

                        dgvParking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvParking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = null;
                        dgvParking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                        if (IsMarkingAvailable())
                        {
                            optOpenParking.Enabled = false;
                            optCoveredParking.Enabled = false;
                            cboParkingType.Enabled = false;
                            cboDrivewayName.Enabled = false;
                        }
                        else
                        {
                            optOpenParking.Enabled = true;
                            optCoveredParking.Enabled = true;
                            cboParkingType.Enabled = true;
                            cboDrivewayName.Enabled = true;
                        }
                    
                }
                else
                {
                    return;
                }
            }
            // Mark and unmark clicks also reach this check, but their column index differs, so
            // only Highlight clicks toggle here.
            if (e.ColumnIndex == clHighlight.Index)
            {
                // The caption flips first and the new caption decides the call:
                // Global.UnHighlightCaption now showing means true, so the row's marks are
                // highlighted; then the drawing is shown and zoomed.
                dgvParking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvParking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool HighlightSelectedObjects = dgvParking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.MarkingParkingSpace, dgvParking.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), HighlightSelectedObjects, cboParkingLocation.Text, cboParkingType.Text, cboFloorName.Text, cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString(), cboTypeofParkingSpace.SelectedValue.ToString(), (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty), (cboLotName.Visible ? (optOpenParking.Checked ? "Open" : "Covered") : string.Empty), (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty), "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }
      
        // Event handler. 
        private void dgvParking_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only a combo editing control in column 0 gets the selection handler hooked up.
            if (this.dgvParking.CurrentCell.ColumnIndex == 0 && e.Control is ComboBox) //Desired Column
            {
                ComboBox cb = e.Control as ComboBox;
                cb.SelectedIndexChanged += new EventHandler(LastColumnComboSelectionChanged);
            }
        }
             
        /// <summary>
        /// Fills the floor combo for the selected building; with no building selected it returns
        /// before touching the floor list.
        /// </summary>
        private void AddFloorDetailsToCombo()
        {
            if (cboBuildingName.SelectedValue == null) return;
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloorName, cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString(), 5, false);                    
        }

        /// <summary>
        /// On a building change, fills its floors and selects the floor of the first mark for this
        /// type, location and building. It then calls the floor handler directly so the lot and
        /// grid follow even when setting the text raised no change.
        /// </summary>
        private void cboBuildingName_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboBuildingName.SelectedValue == null) return;
            _ToolTip.SetToolTip(cboBuildingName, cboBuildingName.Text);
            AddFloorDetailsToCombo();
            _Project.ObjType = DrawingObjectType.MarkingParkingSpace;
            DataTable dtMark = _Project.GetMarkObjDetails();
            if (dtMark!=null && dtMark.Rows.Count>0)
            {
                dtMark.DefaultView.RowFilter = "ObjValue5='" + cboTypeofParkingSpace.SelectedValue.ToString() + "' and ObjectDir='" + cboParkingLocation.Text.ToString() + "' and ObjValue4='" + cboBuildingName.SelectedValue.ToString() + "'";
                DataTable dtTemp = dtMark.DefaultView.ToTable();
                if (dtTemp.DefaultView.Count > 0)
                {
                    cboFloorName.Text = dtTemp.Rows[0]["ObjValue3"].ToString();
                    cboFloorName_SelectedValueChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// Refills the driveway combo from the marked driveways that fit the current location and
        /// vehicle class, or hides the driveway group when the rule is inactive or the type key is
        /// one of the four listed. It returns without changes until both a type and a location are
        /// chosen.
        /// </summary>
        private void FillDrivewayName()
        {
            if (cboTypeofParkingSpace.SelectedValue == null || cboTypeofParkingSpace.SelectedValue.ToString() == "") return;  
            if (String.IsNullOrEmpty(cboParkingLocation.Text.ToString())) return;
            
            // The list is cleared before the visibility decision, so the hidden cases end up with
            // an empty driveway list and an empty driveway key part.
            cboDrivewayName.Items.Clear();
            lblDrivewayName.Visible = true;
            cboDrivewayName.Visible = true;
            grpDriveway.Visible = true;
            ParkingSettings objClsParking = new ParkingSettings();
            objClsParking.ReadParkingGeneral(Global.DataRuleSetPath, "DrivewayinMarkParking",string.Empty);
            bool blnDrivewayinMarkParking = objClsParking.Active;
            if (blnDrivewayinMarkParking == false)
            {
                lblDrivewayName.Visible = false;
                cboDrivewayName.Visible = false;
                grpDriveway.Visible = false;
            } 
            else if (cboTypeofParkingSpace.SelectedValue.ToString() == "AmbulanceParking" || cboTypeofParkingSpace.SelectedValue.ToString() == "FireVehicleParking" || cboTypeofParkingSpace.SelectedValue.ToString() == "ParkingPhysicallyChallenged" || cboTypeofParkingSpace.SelectedValue.ToString() == "ParkingArea")
            {
                lblDrivewayName.Visible = false;
                cboDrivewayName.Visible = false;
                grpDriveway.Visible = false;
            }
            else
            {
                string strName = string.Empty;
                string strDrivewayRoadType = string.Empty;
                // The driveway category is "BUILDING" inside a building and "SETBACK" everywhere
                // else.
                if (cboParkingLocation.Text.ToString() == "Building")
                {
                    strName = "BUILDING";
                }
                else
                {
                    strName = "SETBACK";
                }
                // For example, location "Marginal Open Space" with "Two Wheeler Parking" gives the
                // filter ObjectDir='SETBACK' and ObjValue5='TWOWHEELER'. A type not listed here
                // leaves the road type empty, so only driveways stored with an empty ObjValue5
                // match.
                if (cboTypeofParkingSpace.Text.ToString() == "Car Parking" || cboTypeofParkingSpace.Text.ToString() == "Stack Parking")
                {
                    strDrivewayRoadType = "LMV";
                }
                else if (cboTypeofParkingSpace.Text.ToString() == "Two Wheeler Parking")
                {
                    strDrivewayRoadType = "TWOWHEELER";
                }
                else if (cboTypeofParkingSpace.Text.ToString() == "Truck Parking")
                {
                    strDrivewayRoadType = "HMV";
                }

                _Project.ObjType = DrawingObjectType.Driveway;
                // In driveway marks ObjValue2 holds the driveway name and ObjValue5 its road type;
                // building driveways are also matched on building (ObjValue4) and floor
                // (ObjValue3).
                DataTable dt = _Project.GetMarkObjDetails();
                if (dt != null && dt.Rows.Count > 0)                    
                {
                    if (!strName.ToUpper().Contains("SETBACK"))
                        dt.DefaultView.RowFilter = "ObjectDir='" + strName.ToString() + "' and ObjValue5='" + strDrivewayRoadType + "'and ObjValue4 ='" + (cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString()) + "' and ObjValue3 ='" + cboFloorName.Text.ToString() + "'";
                    else
                        dt.DefaultView.RowFilter = "ObjectDir='" + strName.ToString() + "' and ObjValue5='" + strDrivewayRoadType + "'"; 
                   
                    dt = dt.DefaultView.ToTable();                                        
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        dt.DefaultView.Sort = "ObjValue2";
                        // ToTable(true, ...) keeps one row per distinct driveway name in the
                        // sorted order; for example, names "D2", "D1", "D1" give "D1", "D2".
                        DataTable dtDistinct = dt.DefaultView.ToTable(true, "ObjValue2");                        
                        foreach (DataRow dr in dtDistinct.Rows)
                        {
                            cboDrivewayName.Items.Add(dr["ObjValue2"].ToString());
                        }
                    }
                    else
                    {
                        // The message appears when no driveway fits the filter, and also (below)
                        // when no driveway has been marked at all; either way the combo stays
                        // empty.
                        CommonFunction.ShowMessageBox("Please Mark the Driveway", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                    }
                }
                
                else
                {
                    CommonFunction.ShowMessageBox("Please Mark the Driveway", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                }
            }
        }

        /// <summary>
        /// Returns true when at least one parking mark exists under the current location, floor,
        /// building, parking type, type, lot and driveway, whatever its row description; the unmark
        /// handlers use this to decide whether the layout controls stay locked.
        /// </summary>
        private bool IsMarkingAvailable()
        {
            bool returnValue = false;
            _Project.ObjType = DrawingObjectType.MarkingParkingSpace;
            DataTable dtMark = _Project.GetMarkObjDetails();
            if (dtMark != null && dtMark.Rows.Count > 0)
            {
                dtMark.DefaultView.RowFilter = "ObjectDir='" + cboParkingLocation.Text.ToString() + "' and Objvalue3='" + cboFloorName.Text.ToString() + "' and Objvalue4='" + (cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString()) + "' and Objvalue2='" + cboParkingType.Text.ToString() + "' and Objvalue5='" + cboTypeofParkingSpace.SelectedValue.ToString() + "' and Objvalue6='" + (cboLotName.Visible ? cboLotName.Text.ToString() : string.Empty) + "' and ObjValue8='" + (cboDrivewayName.Visible ? cboDrivewayName.Text.ToString() : string.Empty) + "'";
                DataTable dtTemp = dtMark.DefaultView.ToTable();
                if (dtTemp.DefaultView.Count > 0)
                {
                    returnValue = true;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Binds the type combo to the ParkingType table of the rule file. ValueMember and
        /// DisplayMember are set before DataSource so that SelectedValue already returns the
        /// TypeName key when the first item is selected; if the file or table is missing, the combo
        /// stays empty and most handlers return early.
        /// </summary>
        private void FillCombos()
        {
            ParkingSettings objParkSettings = new ParkingSettings();
            DataSet oDSSettings = objParkSettings.GetDataSet(Global.DataRuleSetPath + objParkSettings.FileName);
            if (oDSSettings != null)
            {
                if (oDSSettings.Tables.Contains(objParkSettings.ParkingTypeTableName))
                {
                    DataTable dtParkingType = oDSSettings.Tables[objParkSettings.ParkingTypeTableName];
                    if (dtParkingType != null && dtParkingType.Rows.Count > 0)
                    {
                        this.cboTypeofParkingSpace.ValueMember = "TypeName";
                        this.cboTypeofParkingSpace.DisplayMember = "TypeDisplayName";
                        this.cboTypeofParkingSpace.DataSource = dtParkingType;
                    }
                }
            }
        }

        /// <summary>
        /// On a floor change, restores the lot count and lot name from marks on this building and
        /// floor for non-area types, or fills the driveways for area types, then rebuilds the
        /// parking grid. It returns early while the floor combo has no selected value.
        /// </summary>
        private void cboFloorName_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboFloorName.SelectedValue == null) return;
            _ToolTip.SetToolTip(cboFloorName, cboFloorName.Text);
            if (!cboTypeofParkingSpace.Text.ToString().ToUpper().Contains("AREA"))
            {                
                bool blnResult = ClsMarkCommonFunctions.IsLotNumber(_Project, cboTypeofParkingSpace.SelectedValue.ToString(), cboParkingLocation.Text.ToString(), cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString(), cboFloorName.Text.ToString());

                if (blnResult)
                {
                    txtLotNumber.Text = Convert.ToString(ClsMarkCommonFunctions.ShowLotNumber(_Project, cboTypeofParkingSpace.SelectedValue.ToString(), cboParkingLocation.Text.ToString(), cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString(), cboFloorName.Text.ToString()));
                    // Validated is called directly because assigning Text does not raise it; the
                    // lot names must exist before the stored lot name can be selected.
                    txtLotNumber_Validated(null, new EventArgs());
                    _Project.ObjType = DrawingObjectType.MarkingParkingSpace;
                    DataTable dtMark = _Project.GetMarkObjDetails();
                    if (dtMark != null && dtMark.Rows.Count > 0)
                    {
                        dtMark.DefaultView.RowFilter = "ObjectDir='" + cboParkingLocation.Text.ToString() + "' and ObjValue3='" + cboFloorName.Text.ToString() + "' and ObjValue4='" + (cboBuildingName.SelectedValue == null ? "" : cboBuildingName.SelectedValue.ToString()) + "' and ObjValue5 ='" + cboTypeofParkingSpace.SelectedValue.ToString() + "'";
                        DataTable dtTemp = dtMark.DefaultView.ToTable();
                        if (dtTemp.DefaultView.Count > 0)
                        {
                            cboLotName.Text = dtTemp.Rows[0]["ObjValue6"].ToString();
                        }
                    }
                }
                else
                {
                    txtLotNumber.Text = "";
                    cboLotName.Items.Clear();
                    cboDrivewayName.SelectedIndex = -1;
                    cboParkingType.SelectedIndex = -1;
                }
            }
            else
            {
               FillDrivewayName(); 
            }

            AddMarkingParkDetailsToGrid();
            ShowMarkedDetailstoGrid_initial();
        }

        /// <summary>
        /// A new parking type changes the key that stored marks are matched on, so the grid is
        /// rebuilt and checked again. For Stack Parking the first level is selected (raising the
        /// level handler when it differs) and the Start/End rows are rebuilt first.
        /// </summary>
        private void cboParkingType_SelectedValueChanged(object sender, EventArgs e)
        {
            AddMarkingParkDetailsToGrid();
            if (cboTypeofParkingSpace.Text.ToString() == "Stack Parking")
            {
                if (cboFloorLevel.Items.Count > 0) cboFloorLevel.SelectedIndex = 0;
                AddMarkingLevelDetailsToGrid();
            }
            ShowMarkedDetailstoGrid_initial();
        }
    }
}
