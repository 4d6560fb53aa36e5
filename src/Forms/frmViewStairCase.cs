/*
 * Shows staircase marks read from the drawing, without editing them, as a cascade of pickers.
 * Loading builds the grid headers and binds the building combo. A building change fills the
 * staircase combo and the summary grid. A staircase change binds the floor combo. A floor change
 * fills the flight and intermediate-landing grids, measuring lengths and areas through
 * _Project.CadObj and removing each temporary line it draws. Every fill sets _Project.ObjType to
 * acdet_Staircase before calling GetMarkObjDetails, then narrows the returned marks with DataView
 * row filters built from the current combo values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using Base = GarmeDor.AutoPlan.DL.XML.Base;
using GarmeDor.AutoPlan.Utilities.Utility;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewStairCase : Form
    {
        #region Properties
        /// <summary>
        /// Shared by every fill method: its ObjType picks which marks GetMarkObjDetails returns,
        /// and its CadObj measures drawing entities and hides the drawing when the form closes.
        /// </summary>
        public GarmeDor.AutoPlan.AuthorDll.Class.ProjectMarkDetail _Project;
        public string ProjectPath
        {
            get;
            set;
        }
        #endregion

        public frmViewStairCase()
        {
            InitializeComponent();
            // Created here so it is non-null before Load and the combo handlers first use it.
            _Project = new Class.ProjectMarkDetail();
        }
       
        #region Form Load
        /// <summary>
        /// Builds the construction-type choices from the project's basic details table, then binds
        /// the buildings from that same table. If ConstructionTypeId is "NEWCONSTRUCTION" only
        /// "New" is offered; any other value offers "New" and "Existing". A missing or empty table
        /// leaves the construction combo empty.
        /// </summary>
        void FillBuildingCombos()
        {
            // Cleared first so a second call does not duplicate the entries.
            cboConstructionType.Items.Clear();
            BasicProjectDetails oBProject = new BasicProjectDetails();
            DataSet dsBasicDetails = oBProject.GetDataSet(Global.DrawingFilePath + oBProject.FileName);
            DataTable dt = dsBasicDetails.Tables[oBProject.ProDetTabName];
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first row's ConstructionTypeId is consulted.
                string strType = dt.Rows[0]["ConstructionTypeId"].ToString();
                if (strType == "NEWCONSTRUCTION")
                {
                    cboConstructionType.Items.Add("New");
                }
                else
                {
                    cboConstructionType.Items.Add("New");
                    cboConstructionType.Items.Add("Existing");
                }
            }
            // The source is reset before the members change so they are not applied to the old
            // source. Binding dt last selects the first building and raises
            // cboBuilding_SelectedIndexChanged, which starts the cascade.
            cboBuilding.DataSource = null;
            cboBuilding.DisplayMember = "BuildingDisplayName";
            cboBuilding.ValueMember = "BuildingName";
            cboBuilding.DataSource = dt;
        }

        /// <summary>
        /// Runs only when staircase marks exist; with no marks the staircase combo, the detail
        /// controls and lblNumber keep their previous contents. It binds the building's staircases,
        /// moves the selection to the first marked staircase, and shows the highest staircase
        /// level.
        /// </summary>
        private void FillcboStaircase()
        {
            StaircaseDetails oStaircase = new StaircaseDetails();
            _Project.ObjType = DrawingObjectType.acdet_Staircase;
            DataTable dtMark = _Project.GetMarkObjDetails();
            if (dtMark != null && dtMark.Rows.Count > 0)
            {

                // Needs a selected building, so it is only reached after cboBuilding has a bound
                // item.
                DataTable Dt = oStaircase.GetStaircaseCombineDetails(cboBuilding.SelectedValue.ToString(), true);
                if (Dt != null && Dt.Rows.Count > 0)
                {
                    cboStaircaseName.ValueMember = "StaircaseName";
                    cboStaircaseName.DisplayMember = "StaircaseDisplayName";
                    cboStaircaseName.DataSource = Dt;
                    // Raises cboStaircaseName_SelectedIndexChanged, which binds the floors and,
                    // through them, the flight and landing grids.
                    cboStaircaseName.SelectedIndex = 0;
                }
                else
                {
                    cboStaircaseName.DataSource = null;
                }
                
                // The filter stays on dtMark's view; ToTable copies only the rows that match the
                // building in ObjValue4.
                dtMark.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue.ToString() + "'";
                DataTable dt = dtMark.DefaultView.ToTable();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Moves the selection to the item whose display text equals the first mark's
                    // ObjValue2, which can raise the staircase handler a second time.
                    cboStaircaseName.Text = dt.Rows[0]["ObjValue2"].ToString();
                }
                else
                {
                    // With no marks for this building, the flight and landing grids, text boxes
                    // and floor combo are cleared so values from the previous building do not stay
                    // on screen.
                    dgvLandingArea.Rows.Clear();
                    dgvFlight.Rows.Clear();
                    txtNoofFlight.Text = string.Empty;
                    txtAreaofStaircase.Text = string.Empty;
                    txtNoofMidLanding.Text = string.Empty;
                    txtClearHaedRoomHeight.Text = string.Empty;
                    cboFloorName.DataSource = null;
                }
                // Requires every Level value to be a non-null double for Field<double>. For levels
                // 1, 2 and 3 the label shows "3"; with no rows it shows "0".
                double[] StaircaseLevel = oStaircase.GetStaircaseCombineDetails(cboBuilding.SelectedValue.ToString(), false).AsEnumerable().Select(r => r.Field<double>("Level")).ToArray();
                if (StaircaseLevel.Length != 0)
                {
                    lblNumber.Text = Convert.ToString(StaircaseLevel.Max());
                }
                else
                {
                    lblNumber.Text = "0";
                }
            }
           
        }

        /// <summary>
        /// Records this form's title as the current verification item and closes other marking
        /// forms. It then docks the form to the right edge, 50 pixels from the top: a 1920-pixel
        /// working area and an 830-pixel-wide form give x = 1090.
        /// </summary>
        private void frmViewStairCase_Load(object sender, EventArgs e)
        {
            GarmeDor.AutoPlan.Library.Class.Global.CurrentVerificationItem = this.Text;
            GarmeDor.AutoPlan.Library.Class.CommonFunction.CloseMarkingForms(this);
            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int screenHeight = 50;
            this.Location = new Point(screenWidth, screenHeight);
            // The header order sets the cell indexes 0 to 8 that FillStaircaseGridDetails writes
            // to, so the two lists must change together.
            string[] StaircaseViewColumns = { "Building Name", "Staircase Name", "Type of Staircase", "Structural Type", "Use Category", "Category", "Location", "Start Floor", "End Floor" }; Class.AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvStaircase, StaircaseViewColumns);
            // Indexes 0 to 5 here match the cells written in FillFlightGridDetails; unit text
            // comes from CommonFunction.UnitForLength.
            string[] FlightcolumnHead = { "Flight Name", "Width of Stairs (" + CommonFunction.UnitForLength + ")", "Tread Width (" + CommonFunction.UnitForLength + ")", "Riser Height (" + CommonFunction.UnitForLength + ")", "Hand Rail Height (" + CommonFunction.UnitForLength + ")", "Number of Steps" };
            Class.AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvFlight, FlightcolumnHead);

            // Indexes 0 to 2 match the cells written in FillIndermediateGridDetails.
            string[] LandcolumnHead = { "Intermediate Landing Name", "Area (" + CommonFunction.UnitForArea + ")", "Width (" + CommonFunction.UnitForLength + ")" };
            Class.AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvLandingArea, LandcolumnHead);            

            lblAreaUnit.Text = CommonFunction.UnitForArea;
            lblHeightUnit.Text = CommonFunction.UnitForLength;      

            // Wheel scrolling is swallowed on these three combos so hovering the mouse cannot
            // trigger a refill; cboConstructionType is not included.
            this.cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            this.cboFloorName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            this.cboStaircaseName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            // Runs last because binding the buildings starts the cascade, which writes into grid
            // columns created above.
            FillBuildingCombos();
        }

        /// <summary>
        /// Setting Handled on the HandledMouseEventArgs that WinForms passes for wheel input stops
        /// the combo from changing its selection.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        #endregion

        #region View Button event
        
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing shown for this form, using its window handle, before the form
            // closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }
        #endregion

        #region Building Combo Change
        /// <summary>
        /// Close is disabled while the staircase combo, the dependent floor and detail grids, and
        /// then the summary grid are refilled.
        /// </summary>
        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvStaircase.Rows.Clear();
            FillcboStaircase();
            FillStaircaseGridDetails();            
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Adds one summary row for each staircase of the building that has at least one mark, and
        /// uses only the first matching mark row. k counts added rows separately from i because
        /// staircases without marks are skipped. Afterwards, repeated building and staircase names
        /// are blanked.
        /// </summary>
        private void FillStaircaseGridDetails()
        {
            dgvStaircase.Rows.Clear();
            _Project.ObjType = DrawingObjectType.acdet_Staircase;
            DataTable dtMark = _Project.GetMarkObjDetails();
            if (dtMark != null && dtMark.Rows.Count > 0)
            {
                StaircaseDetails oStaircase = new StaircaseDetails();
                DataTable dtStaircase = oStaircase.GetStaircaseCombineDetails(cboBuilding.SelectedValue.ToString(), true);
                if (dtStaircase != null && dtStaircase.Rows.Count > 0)
                {
                    int k = 0;
                    for (int i = 0; i < dtStaircase.Rows.Count; i++)
                    {
                        // Marks are matched by staircase display name in ObjValue2 and by building
                        // in ObjValue4.
                        dtMark.DefaultView.RowFilter = "ObjValue2='" + dtStaircase.Rows[i]["StaircaseDisplayName"].ToString() + "' and ObjValue4='" + cboBuilding.SelectedValue.ToString() + "'";
                        DataTable dt = dtMark.DefaultView.ToTable();
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            BasicProjectDetails oBasicDetail = new BasicProjectDetails();
                            // Resolves the building's display name for the first column from the
                            // building value in ObjValue4.
                            oBasicDetail.ReadBuildingDetails(Global.DrawingFilePath, dt.Rows[0]["ObjValue4"].ToString(), string.Empty);
                            string strBuildingName = oBasicDetail.BuildingDisplayName;
                            dgvStaircase.Rows.Add();
                            dgvStaircase.Rows[k].Cells[0].Value = strBuildingName;
                            dgvStaircase.Rows[k].Cells[1].Value = dt.Rows[0]["ObjValue2"].ToString();
                            dgvStaircase.Rows[k].Cells[2].Value = dt.Rows[0]["ObjValue5"].ToString();
                            StaircaseStructuralType oStaircaseStruct = new StaircaseStructuralType();
                            // The structural type is stored as ObjValue13 and shown by its
                            // DisplayName.
                            oStaircaseStruct.ReadStaircaseStructuralType(dt.Rows[0]["ObjValue13"].ToString());
                            dgvStaircase.Rows[k].Cells[3].Value = oStaircaseStruct.DisplayName;
                            dgvStaircase.Rows[k].Cells[4].Value = dt.Rows[0]["ObjValue12"].ToString();
                            dgvStaircase.Rows[k].Cells[5].Value = dt.Rows[0]["ObjValue8"].ToString();
                            dgvStaircase.Rows[k].Cells[6].Value = dt.Rows[0]["ObjValue7"].ToString();
                            // ObjValue10 holds "start~end": "G~3" gives start "G" and end "3". A
                            // value without "~" becomes the start floor, and the end floor is left
                            // empty.
                            dgvStaircase.Rows[k].Cells[7].Value = dt.Rows[0]["ObjValue10"].ToString().Split('~')[0];
                            dgvStaircase.Rows[k].Cells[8].Value = dt.Rows[0]["ObjValue10"].ToString().Contains("~") ? dt.Rows[0]["ObjValue10"].ToString().Split('~')[1] : string.Empty;
                            k++;
                        }
                    }
                }
                //Remove the Building Name in Repeating content in dgvStaircase
                for (int row = 0; row <= dgvStaircase.RowCount - 1; row++)
                {
                    // For each row, later rows are compared in turn until the first different
                    // value, and matches are blanked. Column values A, A, A, B become A, "", "",
                    // B. Rows already blanked are compared as "" and change nothing. Every cell in
                    // column 0 was set above, so Value is non-null.
                    for (int dupRow = row + 1; dupRow <= dgvStaircase.RowCount - 1; dupRow++)
                    {
                        if (dgvStaircase.Rows[row].Cells[0].Value.ToString() == dgvStaircase.Rows[dupRow].Cells[0].Value.ToString())
                        {
                            dgvStaircase.Rows[dupRow].Cells[0].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                //Remove the Staircase Name in Repeating content in dgvStaircase
                for (int row = 0; row <= dgvStaircase.RowCount - 1; row++)
                {
                    // Applies the same blanking to staircase names in column 1, independently of
                    // the building column.
                    for (int dupRow = row + 1; dupRow <= dgvStaircase.RowCount - 1; dupRow++)
                    {
                        if (dgvStaircase.Rows[row].Cells[1].Value.ToString() == dgvStaircase.Rows[dupRow].Cells[1].Value.ToString())
                        {
                            dgvStaircase.Rows[dupRow].Cells[1].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares a cell with the one directly above it, so callers must pass a row of at least
        /// 1. A null value on either side counts as different.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            if(dgvStaircase.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvStaircase[column, row];
                DataGridViewCell cell2 = dgvStaircase[column, row - 1];
                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }
                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            return false;
        }
        /// <summary>
        /// Blanks only the displayed text of a building cell that repeats the one above; the stored
        /// value is unchanged. Row 0 has no row above and is skipped.
        /// </summary>
        private void dgvStaircase_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex == 0)
                return;
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                if (e.ColumnIndex == 0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }               
            }
        }
        /// <summary>
        /// Columns 0 and 1 never draw a bottom border. In any column, a cell equal to the one above
        /// loses its top border, so repeated runs look merged. A differing cell in columns 0 or 1
        /// gets the grid's own top border back. Row 0 and header cells are not compared.
        /// </summary>
        private void dgvStaircase_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;    
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {
                    e.AdvancedBorderStyle.Top = dgvStaircase.AdvancedCellBorderStyle.Top;
            }
        }
       
        #endregion

       

        #region FloorLevel Combochange
        /// <summary>
        /// SelectedValue is null while the floor source is being rebound or cleared, so nothing is
        /// filled then. Flights are filled before intermediate landings.
        /// </summary>
        private void cboFloorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboFloorName.SelectedValue == null)
                return;
            btnClose.Enabled = false;
            FillFlightGridDetails();            
            FillIndermediateGridDetails();                     
            btnClose.Enabled = true;
        }
        /// <summary>
        /// This is used for Fill the Flight name and area,distance between floor details in grid view.
        /// </summary>
        /// 
        private void FillFlightGridDetails()
        {
            // Clears the flight grid and its text boxes first, so a floor with no marks leaves
            // them empty.
            dgvFlight.Rows.Clear();
            txtAreaofStaircase.Text = string.Empty;
            txtNoofFlight.Text = string.Empty;
            // Each measurement replaces verify, and its Handle is then passed to RemoveDrawnLine
            // to erase the line that measurement drew.
            VerifyInfo verify = new VerifyInfo();
            _Project.ObjType = DrawingObjectType.acdet_Staircase;
            DataTable dtStaircaseMarks = _Project.GetMarkObjDetails();

            if (dtStaircaseMarks != null && dtStaircaseMarks.Rows.Count > 0)
            {
                double riserHeight = 0;
                double treadWidth = 0;
                double levelDistance = 0;

                // Picks the staircase area mark by building (ObjValue4), floor text (ObjValue3),
                // staircase text (ObjValue2) and the face 'Area of Staircase'.
                dtStaircaseMarks.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.acdet_Staircase + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "'and "
                    + "ObjValue3='" + cboFloorName.Text.ToString() + "'and Objvalue2='" + cboStaircaseName.Text.ToString() + "'" +
                    "and ObjectFace='Area of Staircase'";
                DataTable dtArea = dtStaircaseMarks.DefaultView.ToTable();
                if (dtArea != null && dtArea.Rows.Count > 0)
                {
                    verify = _Project.CadObj.VerifyArea(dtArea.Rows[0]["Objhandle"].ToString());
                    // The measured area is converted from DRAWING_UNIT to square meters and
                    // rounded for display.
                    txtAreaofStaircase.Text = verify.Area.GetAreaInSqMeter(CommonFunction.DRAWING_UNIT).ToRoundingString();
                    _Project.CadObj.RemoveDrawnLine(verify.Handle);
                    // A recorded construction type from ObjValue11 is shown and locked; without an
                    // area mark the combo is left editable.
                    cboConstructionType.Text = dtArea.Rows[0]["ObjValue11"].ToString();
                    cboConstructionType.Enabled = false;
                }
                else
                {
                    cboConstructionType.Enabled = true;
                }

                // Flight marks are those whose ObjValue6 contains "Flight". An empty or "All"
                // combo text leaves that criterion out of the filter.
                string RowFliter = "ObjectType='" + DrawingObjectType.acdet_Staircase + "' and ObjValue6 Like '%Flight%'";
                if (cboBuilding.Text != "" && cboBuilding.Text != "All")
                {
                    RowFliter += " and Objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "'";
                }
                if (cboStaircaseName.Text != "" && cboStaircaseName.Text != "All")
                {
                    RowFliter += " and Objvalue2 ='" + cboStaircaseName.Text.ToString() + "'";
                }
                if (cboFloorName.Text != "" && cboFloorName.Text != "All")
                {
                    RowFliter += " and Objvalue3 ='" + cboFloorName.Text.ToString() + "'";
                }
                dtStaircaseMarks.DefaultView.RowFilter = RowFliter;
                // Replaced by the filtered copy, so the per-flight filters below only need to
                // match face and flight name.
                dtStaircaseMarks = dtStaircaseMarks.DefaultView.ToTable();

                //Here Flight name and area fill in grid
                DataTable dtFlightNames = new DataTable();
                dtStaircaseMarks.DefaultView.Sort = "Objvalue6";
                // Returns distinct flight names, ordered by ObjValue6.
                dtFlightNames = dtStaircaseMarks.DefaultView.ToTable(true, new string[] { "ObjValue6" });
                if (dtFlightNames != null && dtFlightNames.Rows.Count > 0)
                {
                    // The array grows one slot per name, keeping the sorted order before
                    // NormalAndTypicalArraySort reorders it.
                    string[] strFlight = { };
                    for (int i = 0; i < dtFlightNames.Rows.Count; i++)
                    {
                        Array.Resize(ref strFlight, strFlight.Length + 1);
                        strFlight[strFlight.Length - 1] = dtFlightNames.Rows[i]["Objvalue6"].ToString();
                    }
                    string[] flightNames = Class.AuthorVerifyCommonFunctions.NormalAndTypicalArraySort(strFlight);
                    if (flightNames.Length != 0)
                    {                        
                        // The count comes from GetNormalNameFromCombine over the sorted names, not
                        // from the number of grid rows.
                        txtNoofFlight.Text = Class.AuthorVerifyCommonFunctions.GetNormalNameFromCombine(flightNames).Length.ToString();
                        for (int i = 0; i < flightNames.Length; i++)
                        {
                            // The grid was cleared above, so Rows[i] is the row just added.
                            dgvFlight.Rows.Add();
                            dgvFlight.Rows[i].Cells[0].Value = flightNames[i];
                            Base oBase = new Base();
                            DataTable dtWidthofStair = new DataTable();
                            dtStaircaseMarks.DefaultView.RowFilter = "ObjectFace ='Width of Stairs' and Objvalue6 ='" + flightNames[i] + "'";
                            dtWidthofStair = dtStaircaseMarks.DefaultView.ToTable();
                            if (dtWidthofStair != null && dtWidthofStair.Rows.Count > 0)
                            {
                                // A stored ObjLength above zero is preferred. When the column is
                                // missing, empty or not positive, the entity is measured with
                                // VerifyLength and MinDistance is used. Both paths convert to
                                // meters.
                                double d = 0;
                                if (dtWidthofStair.Columns.Contains("ObjLength"))
                                {
                                    if (dtWidthofStair.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(dtWidthofStair.Rows[0]["ObjLength"].ToString()) > 0)
                                        d = CommonFunction.Val(dtWidthofStair.Rows[0]["ObjLength"].ToString()).GetLengthInMeters(CommonFunction.DRAWING_UNIT);
                                    else
                                    {
                                        verify = _Project.CadObj.VerifyLength(dtWidthofStair.Rows[0]["ObjHandle"].ToString());
                                        d = verify.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT);
                                    }
                                }
                                else
                                {
                                    verify = _Project.CadObj.VerifyLength(dtWidthofStair.Rows[0]["ObjHandle"].ToString());
                                    d = verify.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT);
                                }

                                dgvFlight.Rows[i].Cells[1].Value = d.ToRoundingString();
                                _Project.CadObj.RemoveDrawnLine(verify.Handle);
                            }
                            DataTable dtTread = new DataTable();
                            dtStaircaseMarks.DefaultView.RowFilter = " ObjectFace ='Tread Width' and Objvalue6 ='" + flightNames[i] + "'";
                            dtTread = dtStaircaseMarks.DefaultView.ToTable();
                            if (dtTread != null && dtTread.Rows.Count > 0)
                            {
                                verify = _Project.CadObj.VerifyLength(dtTread.Rows[0]["Objhandle"].ToString());
                                dgvFlight.Rows[i].Cells[2].Value = verify.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT).ToRoundingString();
                                _Project.CadObj.RemoveDrawnLine(verify.Handle);
                                // Parsed back from the rounded string, so the value kept matches
                                // the one displayed.
                                treadWidth = CommonFunction.Val(verify.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT).ToRoundingString());
                            }
                            DataTable dtRisser = new DataTable();
                            dtStaircaseMarks.DefaultView.RowFilter = " ObjectFace ='Riser Height' and Objvalue6 ='" + flightNames[i] + "'";
                            dtRisser = dtStaircaseMarks.DefaultView.ToTable();
                            if (dtRisser != null && dtRisser.Rows.Count > 0)
                            {
                                verify = _Project.CadObj.VerifyLength(dtRisser.Rows[0]["Objhandle"].ToString());
                                dgvFlight.Rows[i].Cells[3].Value = verify.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT).ToRoundingString();
                                _Project.CadObj.RemoveDrawnLine(verify.Handle);
                                // riserHeight and levelDistance are declared outside the loop, so
                                // a flight without a riser or level mark reuses the previous
                                // flight's values.
                                riserHeight = CommonFunction.Val(verify.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT).ToRoundingString());
                            }
                            DataTable dthandrail = new DataTable();
                            dtStaircaseMarks.DefaultView.RowFilter = " ObjectFace='Hand Rail Height' and Objvalue6 ='" + flightNames[i] + "'";
                            dthandrail = dtStaircaseMarks.DefaultView.ToTable();
                            if (dthandrail != null && dthandrail.Rows.Count > 0)
                            {
                                double d = 0;
                                if (dthandrail.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(dthandrail.Rows[0]["ObjLength"].ToString()) > 0)
                                {
                                    d = CommonFunction.Val(dthandrail.Rows[0]["ObjLength"].ToString()).GetLengthInMeters(CommonFunction.DRAWING_UNIT);
                                }
                                else
                                {
                                    verify = _Project.CadObj.VerifyLength(dthandrail.Rows[0]["ObjHandle"].ToString());
                                    d = verify.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT);
                                }
                                dgvFlight.Rows[i].Cells[4].Value = d.ToRoundingString();
                                _Project.CadObj.RemoveDrawnLine(verify.Handle);
                            }
                            DataTable dtFlightLevels = new DataTable();
                            // Takes the flight's start, end and intermediate-landing level marks.
                            // At least two are needed, and the distance is measured between the
                            // first two.
                            dtStaircaseMarks.DefaultView.RowFilter = "Objvalue6 ='" + flightNames[i] + "' and  (ObjectFace='Start Level' or ObjectFace='End Level' or ObjectFace Like 'Intermediate Landing%')";
                            dtFlightLevels = dtStaircaseMarks.DefaultView.ToTable();
                            if (dtFlightLevels != null && dtFlightLevels.Rows.Count > 1)
                            {
                                verify = _Project.CadObj.VerifyDistance(dtFlightLevels.Rows[0]["ObjHandle"].ToString(), dtFlightLevels.Rows[1]["ObjHandle"].ToString(), true);
                                levelDistance = CommonFunction.Val(verify.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT).ToRoundingString());
                                _Project.CadObj.RemoveDrawnLine(verify.Handle);
                            }

                            // The level distance divided by the riser height is rounded by
                            // ToRoundingString and then raised with Math.Ceiling: 3.0 / 0.15 = 20
                            // gives 20 steps. The cell is left empty when either value is zero.
                            if (levelDistance > 0 && riserHeight > 0)
                                dgvFlight.Rows[i].Cells[5].Value = CommonFunction.IntVal(Math.Ceiling(CommonFunction.Val((levelDistance / riserHeight).ToRoundingString()))).ToString();
                        }
                    }
                }

                //Remove the the Flight name in Repeating content 
                for (int row = 0; row <= dgvFlight.RowCount - 1; row++)
                {
                    // Blanks repeated flight names in column 0 using the same first-difference
                    // scan as the staircase grid.
                    for (int dupRow = row + 1; dupRow <= dgvFlight.RowCount - 1; dupRow++)
                    {
                        if (dgvFlight.Rows[row].Cells[0].Value.ToString() == dgvFlight.Rows[dupRow].Cells[0].Value.ToString())
                        {
                            dgvFlight.Rows[dupRow].Cells[0].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Fills the clear headroom height and the intermediate-landing grid for the selected
        /// building, staircase and floor. Headroom is the distance between the first two Start or
        /// End Level marks that have an empty ObjValue6, and it is left empty when fewer than two
        /// exist.
        /// </summary>
        private void FillIndermediateGridDetails()
        {
            dgvLandingArea.Rows.Clear();
            txtClearHaedRoomHeight.Text = string.Empty;
            txtNoofMidLanding.Text = string.Empty;
            VerifyInfo verify=new VerifyInfo();
            _Project.ObjType = DrawingObjectType.acdet_Staircase;
            DataTable dtStaircaseMarks = _Project.GetMarkObjDetails();
            if (dtStaircaseMarks != null && dtStaircaseMarks.Rows.Count > 0)
            {
                dtStaircaseMarks.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.acdet_Staircase + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "'and "
                    + "ObjValue3='" + cboFloorName.Text + "'and Objvalue2='" + cboStaircaseName.Text + "'" +
                    "and Objvalue6='' " +
                    "and (ObjectFace='Start Level' or ObjectFace='End Level')";
                DataTable dtArea = dtStaircaseMarks.DefaultView.ToTable();
                if (dtArea != null && dtArea.Rows.Count > 1)
                {
                    verify = _Project.CadObj.VerifyDistance(dtArea.Rows[0]["ObjHandle"].ToString(), dtArea.Rows[1]["ObjHandle"].ToString(), true);
                    txtClearHaedRoomHeight.Text = CommonFunction.GetLengthInMeters(verify.MinDistance, CommonFunction.DRAWING_UNIT).ToRoundingString();
                    _Project.CadObj.RemoveDrawnLine(verify.Handle);
                }
                // Landing marks are those whose ObjValue6 begins with "Intermediate Landing";
                // empty or "All" combo texts are left out of the filter.
                string RowFliter = "ObjectType='" + DrawingObjectType.acdet_Staircase + "' and ObjValue6 Like 'Intermediate Landing%'";
                if (cboBuilding.Text != "" && cboBuilding.Text != "All")
                {
                    RowFliter += " and Objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "'";
                }
                if (cboStaircaseName.Text != "" && cboStaircaseName.Text != "All")
                {
                    RowFliter += " and Objvalue2 ='" + cboStaircaseName.Text.ToString() + "'";
                }
                if (cboFloorName.Text != "" && cboFloorName.Text != "All")
                {
                    RowFliter += " and Objvalue3 ='" + cboFloorName.Text.ToString() + "'";
                }
                dtStaircaseMarks.DefaultView.RowFilter = RowFliter;
                dtStaircaseMarks = dtStaircaseMarks.DefaultView.ToTable();

                //Here Intermediate Landing name, area and width fill in grid
                DataTable dtLandingNames = new DataTable();
                dtStaircaseMarks.DefaultView.Sort = "Objvalue6";
                dtLandingNames = dtStaircaseMarks.DefaultView.ToTable(true, new string[] { "ObjValue6" });
                if (dtLandingNames != null && dtLandingNames.Rows.Count > 0)
                {
                    BasicProjectDetails oBasicDetail = new BasicProjectDetails();
                    oBasicDetail.ReadBuildingDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), string.Empty);
                    string strBuildingName = oBasicDetail.BuildingDisplayName;
                    StaircaseDetails oStaircase = new StaircaseDetails();
                    string strFloor = cboFloorName.Text;
                    // Floor names containing "TYPICAL", in any case, are reduced to their normal
                    // name, and the first result is used to look up the floor.
                    if (strFloor.ToUpper().Contains("TYPICAL"))
                    {
                        string[] strnormal = Class.AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { strFloor });
                        strFloor = strnormal[0];
                    }
                    // Needs a selected staircase value. The landing count shown comes from the
                    // stored floor details, not from the number of grid rows.
                    oStaircase.ReadStaircaseFloorDetails(cboBuilding.SelectedValue.ToString(), cboStaircaseName.SelectedValue.ToString(), strFloor);
                    txtNoofMidLanding.Text = oStaircase.NoofIntermediateLandings.ToString();
                    for (int i = 0; i < dtLandingNames.Rows.Count; i++)
                    {
                        dgvLandingArea.Rows.Add();
                        dgvLandingArea.Rows[i].Cells[0].Value = dtLandingNames.Rows[i]["Objvalue6"].ToString();
                        DataTable dtLandingArea = new DataTable();
                        // Only the first area mark of each landing is measured, then converted to
                        // square meters and rounded.
                        dtStaircaseMarks.DefaultView.RowFilter = " ObjectFace='Area of Intermediate Landing' and Objvalue6 ='" + dtLandingNames.Rows[i]["Objvalue6"].ToString() + "'";
                        dtLandingArea = dtStaircaseMarks.DefaultView.ToTable();
                        if (dtLandingArea != null && dtLandingArea.Rows.Count > 0)
                        {
                            verify = _Project.CadObj.VerifyArea(dtLandingArea.Rows[0]["Objhandle"].ToString());
                            dgvLandingArea.Rows[i].Cells[1].Value = verify.Area.GetAreaInSqMeter(CommonFunction.DRAWING_UNIT).ToRoundingString();
                            _Project.CadObj.RemoveDrawnLine(verify.Handle);
                        }
                        DataTable dtWidthofLanding = new DataTable();
                        dtStaircaseMarks.DefaultView.RowFilter = "ObjectFace ='Width of Intermediate Landing' and Objvalue6 ='" + dtLandingNames.Rows[i]["Objvalue6"].ToString() + "'";
                        dtWidthofLanding = dtStaircaseMarks.DefaultView.ToTable();
                        if (dtWidthofLanding != null && dtWidthofLanding.Rows.Count > 0)
                        {
                            double d = 0;
                            // Follows the same stored-ObjLength-first rule as the flight widths;
                            // otherwise the width is measured on the drawing.
                            if (dtWidthofLanding.Columns.Contains("ObjLength"))
                            {
                                if (dtWidthofLanding.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(dtWidthofLanding.Rows[0]["ObjLength"].ToString()) > 0)
                                    d = CommonFunction.Val(dtWidthofLanding.Rows[0]["ObjLength"].ToString()).GetLengthInMeters(CommonFunction.DRAWING_UNIT);
                                else
                                {
                                    verify = _Project.CadObj.VerifyLength(dtWidthofLanding.Rows[0]["ObjHandle"].ToString());
                                    d = verify.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT);
                                }
                            }
                            else
                            {
                                verify = _Project.CadObj.VerifyLength(dtWidthofLanding.Rows[0]["ObjHandle"].ToString());
                                d = verify.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT);
                            }
                            dgvLandingArea.Rows[i].Cells[2].Value = d.ToRoundingString();
                            _Project.CadObj.RemoveDrawnLine(verify.Handle);
                        }
                       
                    }
                }
                //Remove the the Intermediate Landing name in Repeating content 

                for (int row = 0; row <= dgvLandingArea.RowCount - 1; row++)
                {
                    for (int dupRow = row + 1; dupRow <= dgvLandingArea.RowCount - 1; dupRow++)
                    {
                        // Blanks repeated landing names with the same scan used for the other
                        // grids.
                        if (dgvLandingArea.Rows[row].Cells[0].Value.ToString() == dgvLandingArea.Rows[dupRow].Cells[0].Value.ToString())
                        {
                            dgvLandingArea.Rows[dupRow].Cells[0].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }

            }
        }
        #endregion

        

        #region StaircaseName
        /// <summary>
        /// Binds the staircase's floors, and SelectedIndex = 0 raises the floor handler that fills
        /// both detail grids. The floor selection then moves to the first marked floor. When no
        /// floor rows return, the floor combo keeps its previous source.
        /// </summary>
        private void cboStaircaseName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboStaircaseName.SelectedValue == null)
                return;
            btnClose.Enabled = false;
            StaircaseDetails oStaircase = new StaircaseDetails();

            DataTable Dt = oStaircase.GetStaircaseFloorCombineDetails(cboBuilding.SelectedValue.ToString(), cboStaircaseName.SelectedValue.ToString(), true);
            if (Dt != null && Dt.Rows.Count > 0)
            {
                cboFloorName.DisplayMember = "FloorName";
                cboFloorName.ValueMember = "FloorLevel";
                cboFloorName.DataSource = Dt;
                cboFloorName.SelectedIndex = 0;
            }
            _Project.ObjType = DrawingObjectType.acdet_Staircase;
            DataTable dtMark = _Project.GetMarkObjDetails();
            if (dtMark != null && dtMark.Rows.Count > 0)
            {
                // Restricts marks to the selected building and the staircase display text.
                dtMark.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue2 ='" + cboStaircaseName.Text + "'";
                dtMark = dtMark.DefaultView.ToTable();
                if (dtMark != null && dtMark.Rows.Count > 0)
                {
                    // Selects the floor recorded on the first mark, which refills the detail grids
                    // again when it differs from the first floor.
                    cboFloorName.Text = dtMark.Rows[0]["ObjValue3"].ToString();
                }
            }
            btnClose.Enabled = true;
        }
        #endregion
    }
}
