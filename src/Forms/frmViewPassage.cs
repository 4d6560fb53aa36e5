/*
 * Lets the user pick a building, floor and corridor, then shows that corridor's area attributes in
 * labels and its width entries in a grid. Control runs as a cascade: Load fills the building
 * combo, and each fill method ends by selecting index 0 of the next combo, whose
 * SelectedIndexChanged handler runs the next fill, ending in FillGridDetails. Every query goes
 * through the shared _Project, whose ObjType is set to PASSAGE before each GetMarkObjDetails call,
 * and its CadObj measures drawing objects by handle and removes the lines drawn while measuring.
 * Repeated grid values are blanked so that runs of equal names or widths show only once.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewPassage : Form
    {
        #region Constructor
        public frmViewPassage()
        {
            InitializeComponent();
            // Created before Load because every fill method and the Close handler read _Project
            // and its CadObj.
            _Project = new ProjectMarkDetail();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Shared by all handlers; the fill methods overwrite ObjType before each query, so a
        /// caller's earlier ObjType does not survive.
        /// </summary>
        public ProjectMarkDetail _Project;
        public string ProjectPath { get; set; }
        #endregion

        #region BuildingDetails
        private void FillBuildingCombos()
        {
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding,false);  //Fill the Building details to combo.
        }
        #endregion

        #region Floor Details
        /// <summary>
        /// Floors are loaded only for a specific building, keyed by the combo's SelectedValue
        /// rather than its text; choosing "All" clears and disables both the floor and corridor
        /// combos.
        /// </summary>
        private void FillFloorDetails()
        {
            if (this.cboBuilding.Text != "All")
            {
                FloorDetails objFloor = new FloorDetails();
                DataTable dtFloorDetails = objFloor.GetFloorDetails(Global.DrawingFilePath, this.cboBuilding.SelectedValue.ToString(), 5, null, null, true);
                if (dtFloorDetails != null && dtFloorDetails.Rows.Count > 0)
                {
                    cboFloor.Items.Clear();
                    cboFloor.Enabled = true;
                    foreach (DataRow dr in dtFloorDetails.Rows)
                    {
                        this.cboFloor.Items.Add(dr["FloorName"].ToString());
                    }
                }
            }
            else
            {
                cboFloor.Items.Clear();
                cboFloor.Enabled = false;
                cboCorridorName.Items.Clear();
                cboCorridorName.Enabled = false;
            }

            // After Items.Clear the index is -1, so setting 0 here raises
            // cboFloor_SelectedIndexChanged and carries the cascade on to the corridor names.
            if (this.cboFloor.Items.Count > 0)
            {
                this.cboFloor.SelectedIndex = 0;
            }
        }
        #endregion


        #region CorridorDetails
        /// <summary>
        /// Corridor names are the distinct ObjValue2 values among passage marks whose ObjValue4
        /// matches the building's SelectedValue and whose ObjValue3 matches the floor text.
        /// </summary>
        private void FillCboPassageName()
        {
            if (this.cboFloor.Text != "All")
            {
                _Project.ObjType = DrawingObjectType.PASSAGE;
                DataTable dtCorridorDetaiils = _Project.GetMarkObjDetails();

                if (dtCorridorDetaiils != null && dtCorridorDetaiils.Rows.Count > 0)
                {
                    dtCorridorDetaiils.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.PASSAGE.ToString() + "' and ObjValue4 ='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 = '" + cboFloor.Text + "'";
                    // ToTable copies only the rows that pass the RowFilter, so the distinct step
                    // below sees this building and floor alone.
                    dtCorridorDetaiils = dtCorridorDetaiils.DefaultView.ToTable();

                    DataTable dtDistinctName = new DataTable();
                    // The true argument removes duplicates, e.g. one Area row and two Width rows
                    // all named "C1" yield a single "C1" entry.
                    dtDistinctName = dtCorridorDetaiils.DefaultView.ToTable(true, "ObjValue2");
                    cboCorridorName.Items.Clear();
                    cboCorridorName.Enabled = true;
                    if (dtDistinctName != null && dtDistinctName.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtDistinctName.Rows.Count; i++)
                        {
                            cboCorridorName.Items.Add(dtDistinctName.Rows[i]["ObjValue2"].ToString());
                        }
                    }
                }
            }
            else
            {
                cboCorridorName.Items.Clear();
                cboCorridorName.Enabled = false;
            }
            // Selecting the first name raises cboCorridorName_SelectedIndexChanged, which fills
            // the grid.
            if (cboCorridorName.Items.Count > 0)
            {
                cboCorridorName.SelectedIndex = 0;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Records the form's title as the current verification item and closes other marking forms
        /// before laying out and loading data; the building fill at the end starts the whole
        /// cascade.
        /// </summary>
        private void frmViewPassage_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);

            // Docks the form against the right edge of the primary screen's work area, e.g. a
            // 1920-wide work area and a 648-wide form give x = 1272, 50 pixels from the top.
            int iPointX = Screen.PrimaryScreen.WorkingArea.Width - Width;
            int iPointY = 50;
            Location = new Point(iPointX, iPointY);

            // The width header carries the current length unit, matching the unit produced by the
            // width conversion in FillGridDetails.
            string[] ColumnHeader = { "Corridor Width Name", "Width (" + CommonFunction.UnitForLength + ")" };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvCorridorDetails, ColumnHeader);


            // Without these handlers, scrolling over a combo would change its selection and rerun
            // the cascade.
            cboBuilding.MouseWheel += combo_MouseWheel;
            cboFloor.MouseWheel += combo_MouseWheel;
            cboCorridorName.MouseWheel += combo_MouseWheel;

            this.FillBuildingCombos();  //Fill the Building Details to combo.
        }

        /// <summary>
        /// Marking the wheel event handled stops the combo from applying the scroll to its
        /// selection.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing tied to this window's handle; it runs first because the handle is
            // still valid before Close.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Close is disabled while the combos refill, and the grid is cleared so widths from
            // the previous building are not shown meanwhile.
            btnClose.Enabled = false;
            dgvCorridorDetails.Rows.Clear();
            this.FillFloorDetails();  //Fill the Floor details corresponding to the Building in combo.
            btnClose.Enabled = true;
        }

        private void cboFloor_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvCorridorDetails.Rows.Clear();
            this.FillCboPassageName();  //Fill the Passage Name corresponding to the Building,Floor in combo.
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Reads passage rows whose ObjectFace is 'Area', narrowed by each combo that is neither
        /// empty nor "All", and sorted by building, floor and name. For each area row the labels
        /// are set, so after the loop they hold the last row's values, and the area is measured
        /// from its CAD handle and converted to square meters. The width rows of the same name,
        /// building and floor, ordered by ObjValue6, then become grid rows.
        /// </summary>
        private void FillGridDetails()
        {
            dgvCorridorDetails.Rows.Clear();

            VerifyInfo info = new VerifyInfo();
            _Project.ObjType = DrawingObjectType.PASSAGE;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                string strCondition = "ObjectType='" + DrawingObjectType.PASSAGE.ToString() + "' and ObjectFace='Area'";
                if (cboBuilding.Text != "" && cboBuilding.Text != "All")
                {
                    strCondition += " and ObjValue4 ='" + cboBuilding.SelectedValue.ToString() + "'";
                }
                if (cboFloor.Text != "" && cboFloor.Text != "All")
                {
                    strCondition += " and ObjValue3 ='" + cboFloor.Text + "'";
                }
                if (cboCorridorName.Text != "" && cboCorridorName.Text != "All")
                {
                    strCondition += " and ObjValue2 ='" + cboCorridorName.Text + "'";
                }

                dt.DefaultView.RowFilter = strCondition;
                DataTable dtnfl = dt.DefaultView.ToTable();
                dtnfl.DefaultView.Sort = "ObjValue4,ObjValue3,ObjValue2";
                // Sorted copy only; without the distinct flag duplicate rows are kept.
                DataTable dtDistinct = dtnfl.DefaultView.ToTable();

                if (dtDistinct != null && dtDistinct.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDistinct.Rows.Count; i++)
                    {
                        lblTypeValue.Text = dtDistinct.Rows[i]["ObjValue5"].ToString();
                        lblLocationValue.Text = dtDistinct.Rows[i]["ObjValue7"].ToString();
                        lblOccupancyValue.Text = dtDistinct.Rows[i]["ObjValue8"].ToString();
                        lblNewValue.Text = dtDistinct.Rows[i]["ObjValue11"].ToString();
                        info = _Project.CadObj.VerifyArea(dtDistinct.Rows[i]["ObjHandle"].ToString());
                        lblAreaValue.Text = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(info.Area, CommonFunction.DRAWING_UNIT));
                        _Project.CadObj.RemoveDrawnLine(info.Handle);
                        DataTable dtnew = new DataTable();
                        // Reuses dt's DefaultView and replaces the area filter; dtDistinct is an
                        // independent copy, so the outer loop is unaffected.
                        dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.PASSAGE.ToString() + "' and ObjValue2='" + dtDistinct.Rows[i]["ObjValue2"].ToString() + "' and  ObjectFace ='Width' and ObjValue4 ='" + dtDistinct.Rows[i]["ObjValue4"].ToString() + "' and ObjValue3='" + dtDistinct.Rows[i]["ObjValue3"] + "'";
                        dt.DefaultView.Sort = "ObjValue6";
                        dtnew = dt.DefaultView.ToTable();
                        if (dtnew != null && dtnew.Rows.Count > 0)
                        {
                            for (int j = 0; j < dtnew.Rows.Count; j++)
                            {

                                int rowIndex = dgvCorridorDetails.Rows.Add();
                                dgvCorridorDetails.Rows[rowIndex].Cells[0].Value = dtnew.Rows[j]["ObjValue6"].ToString();

                                double dwidth = 0;
                                // A stored ObjLength above zero is converted directly; an empty or
                                // non-positive value, or a missing column, falls back to measuring
                                // the handle's minimum distance in the drawing.
                                if (dtnew.Columns.Contains("ObjLength"))
                                {
                                    if (dtnew.Rows[j]["ObjLength"].ToString() != "" && CommonFunction.Val(dtnew.Rows[j]["ObjLength"].ToString()) > 0)
                                        dwidth = CommonFunction.GetLengthInMeters(CommonFunction.Val(dtnew.Rows[j]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT);
                                    else
                                    {
                                        info = _Project.CadObj.VerifyLength(dtnew.Rows[j]["ObjHandle"].ToString());
                                        dwidth = CommonFunction.GetLengthInMeters(info.MinDistance, CommonFunction.DRAWING_UNIT);
                                    }
                                }
                                else
                                {
                                    info = _Project.CadObj.VerifyLength(dtnew.Rows[j]["ObjHandle"].ToString());
                                    dwidth = CommonFunction.GetLengthInMeters(info.MinDistance, CommonFunction.DRAWING_UNIT);
                                }

                                dgvCorridorDetails.Rows[rowIndex].Cells[1].Value = CommonFunction.ToRoundingString(dwidth);
                                // Removes the temporary line left by the most recent measurement
                                // held in info.
                                _Project.CadObj.RemoveDrawnLine(info.Handle);
                            }
                        }

                    }
                }


                // Blanks runs of repeated names by comparing each row with the rows after it until
                // the first different one, e.g. A, A, A, B becomes A, "", "", B. Values were
                // stored as strings, so ToString does not meet null here.
                for (int k = 0; k <= dgvCorridorDetails.RowCount - 1; k++)
                {
                    for (int w = k + 1; w <= dgvCorridorDetails.RowCount - 1; w++)
                    {
                        if (dgvCorridorDetails.Rows[k].Cells[0].Value.ToString() == dgvCorridorDetails.Rows[w].Cells[0].Value.ToString())
                        {
                            dgvCorridorDetails.Rows[w].Cells[0].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                // Same run-based blanking for widths, judged only by adjacent rows and independent
                // of the name column, e.g. 2.00, 2.00, 1.50 becomes 2.00, "", 1.50.
                for (int k = 0; k <= dgvCorridorDetails.RowCount - 1; k++)
                {
                    for (int w = k + 1; w <= dgvCorridorDetails.RowCount - 1; w++)
                    {
                        if (dgvCorridorDetails.Rows[k].Cells[1].Value.ToString() == dgvCorridorDetails.Rows[w].Cells[1].Value.ToString())
                        {
                            dgvCorridorDetails.Rows[w].Cells[1].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }

        private void cboCorridorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as the other combos: Close stays off while the grid is rebuilt.
            btnClose.Enabled = false;
            dgvCorridorDetails.Rows.Clear();
            this.FillGridDetails();  //Fill the Passage Details grid counrresponding to the
            //                                   Building,Floor,PAssage Name in combo.
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Compares a cell with the one directly above it, so the row must be at least 1; both
        /// callers return early for the first row. A null value on either side counts as different.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            if (this.dgvCorridorDetails.Rows.Count > 0)
            {
                DataGridViewCell cell1 = this.dgvCorridorDetails[column, row];
                DataGridViewCell cell2 = this.dgvCorridorDetails[column, row - 1];

                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }
                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            return false;
        }

        /// <summary>
        /// Only the displayed text of a repeated name is blanked; the cell's stored value stays
        /// unchanged.
        /// </summary>
        private void dgvPassage_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex == 0)
                return;

            if (this.IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                if (e.ColumnIndex == 0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Gives a merged look to the first two columns: each cell loses its bottom border, and its
        /// top border is removed when it equals the cell above, otherwise restored to the grid's
        /// own top style.
        /// </summary>
        private void dgvPassage_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)   //Only merge in the first two columns
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;

            // Row 0 has no row above to compare, and a negative column index is the row header.
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;

            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else
            {
                if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                {
                    e.AdvancedBorderStyle.Top = this.dgvCorridorDetails.AdvancedCellBorderStyle.Top;
                }
            }
        }
        #endregion
    }
}
