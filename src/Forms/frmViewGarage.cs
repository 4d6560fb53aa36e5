/*
 * Shows the garages recorded for the current project: the combo lists each distinct garage name
 * plus "All", and the grid gives one row per garage with sizes measured from the CAD drawing. Load
 * sets the column headings and fills the combo. Setting the combo's first item raises
 * SelectedIndexChanged, which runs FillGridDetails for the first time. Each read of the project
 * data sets _Project.ObjType to Garage first. Each measurement taken through _Project.CadObj is
 * followed by RemoveDrawnLine on the handle it returns. The formatting and painting handlers then
 * hide repeated names and inner borders, so rows of the same garage look like one block.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewGarage : Form
    {
        #region Constructor
        /// <summary>
        /// Creates _Project right after the controls. FillGarageDetails, FillGridDetails and
        /// btnClose_Click all use it without a null check.
        /// </summary>
        public frmViewGarage()
        {
            InitializeComponent();
            _Project = new Class.ProjectMarkDetail();
        }
        #endregion

        /// <summary>
        /// Shared by the combo fill, the grid fill and the close button. ObjType is set to Garage
        /// before every GetMarkObjDetails call, so each query asks for garage objects only.
        /// </summary>
        public Class.ProjectMarkDetail _Project;
        public string ProjectPath { get; set; }
        #region Private Methods
        /// <summary>
        /// Fills the combo with the distinct ObjValue2 values, sorted ascending and preceded by
        /// "All". For example, rows with ObjValue2 "G2", "G1" and "G1" give the items All, G1, G2.
        /// If the query returns null or no rows, the combo stays empty and no selection is made.
        /// The grid is then never filled, and the count label keeps its designer text "0".
        /// </summary>
        private void FillGarageDetails()
        {
            _Project.ObjType = DrawingObjectType.Garage;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                dt.DefaultView.Sort = "ObjValue2 ASC";
                // Passing true to ToTable keeps only distinct values of the listed column, so a
                // garage that appears on many drawing faces is listed once.
                DataTable dtGarageDetails = dt.DefaultView.ToTable(true, new string[] { "ObjValue2" });
                cboName.Items.Clear();
                cboName.Items.Add("All");
                if (dtGarageDetails != null && dtGarageDetails.Rows.Count > 0)
                {
                    for (int i = 0; i < dtGarageDetails.Rows.Count; i++)
                    {
                        cboName.Items.Add(dtGarageDetails.Rows[i]["ObjValue2"].ToString());
                    }
                }
                // Items.Clear leaves no selection, so setting index 0 always changes the selection
                // and raises cboName_SelectedIndexChanged. That event is what fills the grid with
                // all garages the first time.
                cboName.SelectedIndex = 0;
            }
        }
        #endregion

        #region user actions
        /// <summary>
        /// Sets up the form when it opens. The column headings are set before FillGarageDetails
        /// runs because that call leads to FillGridDetails, which writes to grid cells by position.
        /// </summary>
        private void frmViewGarage_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            // The wheel handler is attached in code, not in the designer, so it is hooked up here
            // each time the form loads.
            cboName.MouseWheel += combo_MouseWheel;

            CommonFunction.CloseMarkingForms(this);
            // Puts the form flush with the right edge of the primary screen's working area, 50
            // pixels from the top. For a working area 1920 wide and a form 996 wide, the left edge
            // is at 1920 − 996 = 924.
            int xAxis = Screen.PrimaryScreen.WorkingArea.Width - Width;
            int yAxis = 50;
            Location = new System.Drawing.Point(xAxis, yAxis);
            // There are fourteen headings, and their order matches grid cell indexes 0 to 13 in
            // FillGridDetails. Area headings show UnitForArea; the others show UnitForLength.
            string[] strGridColumn = new string[]{"Garage Name"
,"Type of Garage"
,"Garage Construction Type"
,"Garage Area (" + CommonFunction.UnitForArea + ")"
,"Garage Width (" + CommonFunction.UnitForLength + ")"
,"Garage Depth (" + CommonFunction.UnitForLength + ")"
,"Total Height of Garage (" + CommonFunction.UnitForLength + ")"
,"Clear Height of Garage (" + CommonFunction.UnitForLength + ")"
,"Plinth of Garage (" + CommonFunction.UnitForLength + ")"
,"Height of Upper Floor of Garage (" + CommonFunction.UnitForLength + ")"
,"Lumber Room Area (" + CommonFunction.UnitForArea + ")"
,"Lumber Room Width (" + CommonFunction.UnitForLength + ")"
,"Lumber Room Depth (" + CommonFunction.UnitForLength + ")"
,"Length of Garage and Lumber Room (" + CommonFunction.UnitForLength + ")"
};
            Class.AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvGarage, strGridColumn);
            FillGarageDetails();
        }

        /// <summary>
        /// Marks wheel events as handled so scrolling over the combo does not change its selection,
        /// which would otherwise start a full recalculation of the grid.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Calls HideDrawingFile with this form's window handle before Close, while the handle
        /// still exists.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        /// <summary>
        /// Disables the Close button while the grid is rebuilt. During the rebuild FillGridDetails
        /// repeatedly measures drawing objects and removes the lines each measurement returns.
        /// </summary>
        private void cboName_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvGarage.Rows.Clear();
            FillGridDetails();
            btnClose.Enabled = true;
        }
        #endregion

        /// <summary>
        /// Rebuilds the grid for the garage chosen in the combo, or for every garage when "All" is
        /// chosen. It reads the garage objects again, keeps those that match the selection, and
        /// makes one grid row for each distinct combination of Objvalue2, Objvalue5 and Objvalue6.
        /// Each cell is filled by filtering the same table on ObjectFace and measuring the first
        /// handle found, or the first two handles for distances. Where nothing is found, the cell
        /// stays empty; only the upper floor height shows "-".
        /// </summary>
        private void FillGridDetails()
        {
            dgvGarage.Rows.Clear();
            _Project.ObjType = DrawingObjectType.Garage;
            DataTable dtGarageObj = _Project.GetMarkObjDetails();
            if (dtGarageObj != null && dtGarageObj.Rows.Count > 0)
            {
                VerifyInfo verifyinfo = new VerifyInfo();
                string Condition = "ObjectType='" + DrawingObjectType.Garage.ToString() + "'";
                // An empty text or "All" adds no name condition. Single quotes in a name are
                // doubled for the DataView expression, so O'Brien becomes 'O''Brien'.
                if (cboName.Text != "" && cboName.Text !="All")
                {
                    Condition += " and Objvalue2 ='" + cboName.Text.Replace("'", "''") + "'";
                }
                dtGarageObj.DefaultView.RowFilter = Condition;
                // Replaces dtGarageObj with the filtered copy. Every later RowFilter in this
                // method then searches only the selected garages.
                dtGarageObj = dtGarageObj.DefaultView.ToTable();

                dtGarageObj.DefaultView.Sort = "Objvalue2,Objvalue5,Objvalue6";
                // Each distinct name, Objvalue5 and Objvalue6 triple becomes one grid row. A name
                // that appears with two different Objvalue5 values gets two rows, and both are
                // counted in lblNumber.
                DataTable dtGarage = dtGarageObj.DefaultView.ToTable(true, "Objvalue2", "Objvalue5", "Objvalue6");
                if (dtGarage != null && dtGarage.Rows.Count > 0)
                {
                    lblNumber.Text = dtGarage.Rows.Count.ToString();
                    for (int j = 0; j < dtGarage.Rows.Count; j++)
                    {
                        GarmeDor.AutoPlan.DL.XML.GarageType xmlGarageConstructionType = new GarmeDor.AutoPlan.DL.XML.GarageType();
                        xmlGarageConstructionType.ReadGaragetType(Global.DataStaticFilePath, dtGarage.Rows[j]["Objvalue5"].ToString(), "", "");
                        string GarageName = xmlGarageConstructionType.DisplayName;

                        GarageConstructionType xmlGarageType = new GarageConstructionType();
                        xmlGarageType.ReadGarageConstructionType(Global.DataStaticFilePath, dtGarage.Rows[j]["Objvalue6"].ToString(), "", "");
                        string GarageConstructionTypeName = xmlGarageType.DisplayName;

                        // The grid was cleared at the start of the method, so the row just added
                        // has index j and lines up with dtGarage row j.
                        dgvGarage.Rows.Add();

                        dgvGarage.Rows[j].Cells[0].Value = dtGarage.Rows[j]["Objvalue2"].ToString();
                        dgvGarage.Rows[j].Cells[1].Value = GarageName;
                        dgvGarage.Rows[j].Cells[2].Value = GarageConstructionTypeName;

                        string GarageFilterName = dtGarage.Rows[j]["Objvalue2"].ToString().Replace("'", "''");

                        //Garage Area 
                        dtGarageObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Garage.ToString() + "' and objvalue2='" + GarageFilterName + "' and ObjectFace='Garage Area'";
                        DataTable dt = dtGarageObj.DefaultView.ToTable();
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // An area scales with the square of the drawing scale, so the
                            // square-metre value is multiplied by
                            // (DRAFTING_SCALE/SiteplanScaleFactor)². For example, 2 m² with
                            // DRAFTING_SCALE 100 and SiteplanScaleFactor 10 gives
                            // 2·100·100/(10·10) = 200.
                            verifyinfo = _Project.CadObj.VerifyArea(dt.Rows[0]["ObjHandle"].ToString());
                            double GarageArea = CommonFunction.GetAreaInSqMeter(verifyinfo.Area, CommonFunction.DRAWING_UNIT);
                            dgvGarage.Rows[j].Cells[3].Value = CommonFunction.ToRoundingString(GarageArea * CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor));
                            _Project.CadObj.RemoveDrawnLine(verifyinfo.Handle);
                        }
                        //Width 
                        dtGarageObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Garage.ToString() + "' and objvalue2='" + GarageFilterName + "' and ObjectFace='Garage Width'";
                        DataTable dtGarWidth = dtGarageObj.DefaultView.ToTable();
                        if (dtGarWidth != null && dtGarWidth.Rows.Count > 0)
                        {
                            double GarageWidth = 0;

                            // A stored ObjLength that is present and greater than zero is used
                            // instead of measuring. If the column is missing, or the value is ""
                            // or ≤ 0, the drawn object's MinDistance is measured. Both paths apply
                            // the same DRAFTING_SCALE/SiteplanScaleFactor ratio. For example,
                            // ObjLength "0" falls through to VerifyLength.
                            if (dtGarWidth.Columns.Contains("ObjLength"))
                            {
                                if (dtGarWidth.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(dtGarWidth.Rows[0]["ObjLength"].ToString()) > 0)
                                    GarageWidth = CommonFunction.GetLengthInMeters(CommonFunction.Val(dtGarWidth.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                                else
                                {
                                    verifyinfo = _Project.CadObj.VerifyLength(dtGarWidth.Rows[0]["ObjHandle"].ToString());
                                    GarageWidth = CommonFunction.GetLengthInMeters(verifyinfo.MinDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                                }
                            }
                            else
                            {
                                verifyinfo = _Project.CadObj.VerifyLength(dtGarWidth.Rows[0]["ObjHandle"].ToString());
                                GarageWidth = CommonFunction.GetLengthInMeters(verifyinfo.MinDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                            }

                            dgvGarage.Rows[j].Cells[4].Value = CommonFunction.ToRoundingString(GarageWidth);
                            _Project.CadObj.RemoveDrawnLine(verifyinfo.Handle);

                        }

                        //Depth
                        dtGarageObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Garage.ToString() + "' and objvalue2='" + GarageFilterName + "' and ObjectFace='Garage Depth'";
                        DataTable dtGarDepth = dtGarageObj.DefaultView.ToTable();
                        if (dtGarDepth != null && dtGarDepth.Rows.Count > 0)
                        {
                            double GarageDepth = 0;

                            // Depth follows the same rule as width: use the stored ObjLength if it
                            // is positive, otherwise measure the drawn object.
                            if (dtGarDepth.Columns.Contains("ObjLength"))
                            {
                                if (dtGarDepth.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(dtGarDepth.Rows[0]["ObjLength"].ToString()) > 0)
                                    GarageDepth = CommonFunction.GetLengthInMeters(CommonFunction.Val(dtGarDepth.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                                else
                                {
                                    verifyinfo = _Project.CadObj.VerifyLength(dtGarDepth.Rows[0]["ObjHandle"].ToString());
                                    GarageDepth = CommonFunction.GetLengthInMeters(verifyinfo.MinDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                                }
                            }
                            else
                            {
                                verifyinfo = _Project.CadObj.VerifyLength(dtGarDepth.Rows[0]["ObjHandle"].ToString());
                                GarageDepth = CommonFunction.GetLengthInMeters(verifyinfo.MinDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                            }
                            dgvGarage.Rows[j].Cells[5].Value = CommonFunction.ToRoundingString(GarageDepth);
                            _Project.CadObj.RemoveDrawnLine(verifyinfo.Handle);
                        }


                        //Height
                        dtGarageObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Garage.ToString() + "' and objvalue2='" + GarageFilterName + "' and (ObjectFace='Ground Line' or ObjectFace='Roof Line')";
                        DataTable dtGarHeight = dtGarageObj.DefaultView.ToTable();
                        // Needs at least two rows, one Ground Line and one Roof Line, and measures
                        // between the first two handles with the flag true. Unlike the plan widths
                        // and areas, the result is converted to metres but not scaled by
                        // DRAFTING_SCALE/SiteplanScaleFactor.
                        if (dtGarHeight != null && dtGarHeight.Rows.Count > 1)
                        {
                            verifyinfo = _Project.CadObj.VerifyDistance(dtGarHeight.Rows[0]["ObjHandle"].ToString(), dtGarHeight.Rows[1]["ObjHandle"].ToString(), true);
                            dgvGarage.Rows[j].Cells[6].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(verifyinfo.MinDistance, CommonFunction.DRAWING_UNIT));
                            _Project.CadObj.RemoveDrawnLine(verifyinfo.Handle);
                        }

                        //Clear Height
                        dtGarageObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Garage.ToString() + "' and Objvalue2='" + GarageFilterName + "' and Objvalue3='Level 1' and (ObjectFace='Floor Level' or ObjectFace='Ceiling Level')";
                        DataTable dtGarClearHeight = dtGarageObj.DefaultView.ToTable();
                        // Clear height uses only Level 1 objects: the distance between its floor
                        // level and its ceiling level. Both must be present.
                        if (dtGarClearHeight != null && dtGarClearHeight.Rows.Count > 1)
                        {
                            verifyinfo = _Project.CadObj.VerifyDistance(dtGarClearHeight.Rows[0]["ObjHandle"].ToString(), dtGarClearHeight.Rows[1]["ObjHandle"].ToString(), true);
                            dgvGarage.Rows[j].Cells[7].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(verifyinfo.MinDistance, CommonFunction.DRAWING_UNIT));
                            _Project.CadObj.RemoveDrawnLine(verifyinfo.Handle);
                        }

                        //Plinth Height
                        dtGarageObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Garage.ToString() + "' and Objvalue2='" + GarageFilterName + "' and Objvalue3='Level 1' and ObjectFace='Floor Level'";
                        DataTable dtGarFLoorLine = dtGarageObj.DefaultView.ToTable();

                        dtGarageObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Garage.ToString() + "' and Objvalue2='" + GarageFilterName + "' and ObjectFace='Ground Line'";
                        DataTable dtGarGroundLine = dtGarageObj.DefaultView.ToTable();

                        // Plinth uses two separate lookups, the first Level 1 Floor Level row and
                        // the first Ground Line row. The cell is filled only when both are found.
                        if (dtGarFLoorLine != null && dtGarFLoorLine.Rows.Count > 0 && dtGarGroundLine != null && dtGarGroundLine.Rows.Count > 0)
                        {
                            verifyinfo = _Project.CadObj.VerifyDistance(dtGarFLoorLine.Rows[0]["ObjHandle"].ToString(), dtGarGroundLine.Rows[0]["ObjHandle"].ToString(), true);
                            dgvGarage.Rows[j].Cells[8].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(verifyinfo.MinDistance, CommonFunction.DRAWING_UNIT));
                            _Project.CadObj.RemoveDrawnLine(verifyinfo.Handle);
                        }

                        //Height of Upper Storey
                        dtGarageObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Garage.ToString() + "' and Objvalue2='" + GarageFilterName + "' and Objvalue3='Level 2' and (ObjectFace='Floor Level' or ObjectFace='Ceiling Level')";
                        DataTable dtGarHeightofUpperstorey = dtGarageObj.DefaultView.ToTable();
                        // Upper floor height uses Level 2 floor and ceiling levels. A garage
                        // without both gets "-" here, while other missing values leave their cells
                        // empty.
                        if (dtGarHeightofUpperstorey != null && dtGarHeightofUpperstorey.Rows.Count > 1)
                        {
                            verifyinfo = _Project.CadObj.VerifyDistance(dtGarHeightofUpperstorey.Rows[0]["ObjHandle"].ToString(), dtGarHeightofUpperstorey.Rows[1]["ObjHandle"].ToString(), true);
                            dgvGarage.Rows[j].Cells[9].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(verifyinfo.MinDistance, CommonFunction.DRAWING_UNIT));
                            _Project.CadObj.RemoveDrawnLine(verifyinfo.Handle);
                        }
                        else
                        {
                            dgvGarage.Rows[j].Cells[9].Value = "-";
                        }
                        //Lumber Area
                        dtGarageObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Garage.ToString() + "' and objvalue2='" + GarageFilterName + "' and ObjectFace='Lumber Room Area'";
                        DataTable dtGarLumberArea = dtGarageObj.DefaultView.ToTable();
                        if (dtGarLumberArea != null && dtGarLumberArea.Rows.Count > 0)
                        {
                            verifyinfo = _Project.CadObj.VerifyArea(dtGarLumberArea.Rows[0]["ObjHandle"].ToString());
                            double GarLumberArea = CommonFunction.GetAreaInSqMeter(verifyinfo.Area, CommonFunction.DRAWING_UNIT);
                            // Lumber room area uses the same squared scale ratio as the garage
                            // area above.
                            dgvGarage.Rows[j].Cells[10].Value = CommonFunction.ToRoundingString(GarLumberArea * CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor));
                            _Project.CadObj.RemoveDrawnLine(verifyinfo.Handle);
                        }
                        //Lumber Width
                        dtGarageObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Garage.ToString() + "' and objvalue2='" + GarageFilterName + "' and ObjectFace='Lumber Room Width'";

                        DataTable dtGarLumberWidth = dtGarageObj.DefaultView.ToTable();
                        if (dtGarLumberWidth != null && dtGarLumberWidth.Rows.Count > 0)
                        {
                            // Lumber room width and depth are always measured from the drawing and
                            // ignore any stored ObjLength.
                            verifyinfo = _Project.CadObj.VerifyLength(dtGarLumberWidth.Rows[0]["ObjHandle"].ToString());
                            dgvGarage.Rows[j].Cells[11].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(verifyinfo.MinDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor);
                            _Project.CadObj.RemoveDrawnLine(verifyinfo.Handle);
                        }

                        //Lumber Depth
                        dtGarageObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Garage.ToString() + "' and objvalue2='" + GarageFilterName + "' and ObjectFace='Lumber Room Depth'";

                        DataTable dtGarLumberDepth = dtGarageObj.DefaultView.ToTable();
                        if (dtGarLumberDepth != null && dtGarLumberDepth.Rows.Count > 0)
                        {
                            verifyinfo = _Project.CadObj.VerifyLength(dtGarLumberDepth.Rows[0]["ObjHandle"].ToString());
                            dgvGarage.Rows[j].Cells[12].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(verifyinfo.MinDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor);

                            _Project.CadObj.RemoveDrawnLine(verifyinfo.Handle);
                        }

                        //Length Of Garage And Lumber Room

                        dtGarageObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Garage.ToString() + "' and objvalue2='" + GarageFilterName + "' and (ObjectFace='Garage Width' or ObjectFace='Lumber Room Width')";
                        DataTable dtGarLumberGarWidthDis = dtGarageObj.DefaultView.ToTable();
                        // Measures the distance between a Garage Width object and a Lumber Room
                        // Width object, with the flag false, using the first two matching rows. At
                        // least two such rows are needed.
                        if (dtGarLumberGarWidthDis != null && dtGarLumberGarWidthDis.Rows.Count > 1)
                        {
                            verifyinfo = _Project.CadObj.VerifyDistance(dtGarLumberGarWidthDis.Rows[0]["ObjHandle"].ToString(), dtGarLumberGarWidthDis.Rows[1]["ObjHandle"].ToString(), false);
                            dgvGarage.Rows[j].Cells[13].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(verifyinfo.MinDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor);
                            _Project.CadObj.RemoveDrawnLine(verifyinfo.Handle);
                        }

                    }
                }

                //Remove Same Column Value
                for (int i = 0; i <= dgvGarage.RowCount - 1; i++)
                {
                    // Blanks the name in rows that follow and repeat row i's name, and stops at
                    // the first row with a different name. For example, names G1, G1, G2 become
                    // G1, "", G2.
                    for (int j = i + 1; j <= dgvGarage.RowCount - 1; j++)
                    {
                        if (dgvGarage.Rows[i].Cells[0].Value.ToString() == dgvGarage.Rows[j].Cells[0].Value.ToString())
                        { dgvGarage.Rows[j].Cells[0].Value = ""; }
                        else
                            break;
                    }
                }
                // Runs after the name pass. Blanks the garage type in a following row only if that
                // row's name was already blanked and its type equals row i's type. The scan stops
                // at the first row that fails this test.
                for (int i = 0; i <= dgvGarage.RowCount - 1; i++)
                {
                    for (int j = i + 1; j <= dgvGarage.RowCount - 1; j++)
                    {
                        if (dgvGarage.Rows[j].Cells[0].Value.ToString() == "" && dgvGarage.Rows[i].Cells[1].Value.ToString() == dgvGarage.Rows[j].Cells[1].Value.ToString())
                        { dgvGarage.Rows[j].Cells[1].Value = ""; }
                        else
                            break;
                    }
                }
            }
        }

        #region Grouping  Column 0,1 in Grid
        /// <summary>
        /// Returns true when the cell has the same text as the cell in the row above. Callers must
        /// pass row ≥ 1, because row − 1 is read. If either value is null, the result is false.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            if (dgvGarage.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvGarage[column, row];
                DataGridViewCell cell2 = dgvGarage[column, row - 1];
                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }
                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            else
            { return false; }
        }
        /// <summary>
        /// Shows column 0 as empty when its text equals the text in the row above. This is done
        /// only at display time and does not change the stored value. Row 0 always shows its own
        /// text.
        /// </summary>
        private void dgvGarage_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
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
        /// Merges repeated cells in columns 0 and 1 visually. The bottom border is always removed,
        /// and the top border is removed when the cell matches the one above. This makes a stack of
        /// matching cells look like one block. The bottom-border step runs before the row and
        /// column guard, so the header cells of columns 0 and 1 also lose their bottom border.
        /// </summary>
        private void dgvGarage_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;

            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else
            {
                // A cell that differs from the row above gets the grid's normal top border back,
                // which draws the dividing line between groups.
                if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                    e.AdvancedBorderStyle.Top = dgvGarage.AdvancedCellBorderStyle.Top;
            }
        }
        #endregion

    }
}
