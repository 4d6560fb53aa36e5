/*
 * Lists the accessory buildings marked on the drawing, one grid row per distinct type and name
 * pair, with area, width, depth and height measured through the project's CAD object. Load sets
 * the grid headings and fills the type combo. Binding that combo raises its SelectedIndexChanged
 * handler, which rebuilds the grid through FillGridDetails, so no direct fill call is needed. Each
 * rebuild reads the marks again, filters them by the combos, measures each building, and then
 * blanks repeated type and name cells. The formatting and painting handlers hide borders between
 * those cells so each group looks like one merged cell.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.CADLibrary;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewAccessoryBuilding : Form
    {
        #region Global Variables
        /// <summary>
        /// Holds the mark data source and the CAD object used for every measurement and for hiding
        /// the drawing on close; the constructor creates it, and a caller may replace it before the
        /// form loads.
        /// </summary>
        public ProjectMarkDetail _Project;
        public string ProjectPath { get; set; }
        #endregion

        public frmViewAccessoryBuilding()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        # region Private Methods
        /// <summary>
        /// Builds the type list from the static data file and puts an "All" entry first, whose
        /// TypeName value tells FillGridDetails to apply no type filter.
        /// </summary>
        private void FillCboType()
        {
            AccessoryBuildings objAccessoryBuildings = new AccessoryBuildings();

            DataTable dtType = objAccessoryBuildings.Get(Global.DataStaticFilePath + objAccessoryBuildings.FileName, "");

            DataTable dtNew = new DataTable();
            // The "All" row goes into a copy, so the table returned by Get is never changed.
            dtNew = dtType.Copy();

            DataRow dr = dtNew.NewRow();
            dr["DisplayName"] = "All";
            dr["TypeName"] = "All";
            dtNew.Rows.InsertAt(dr, 0);

            // The old DataSource must be cleared before Items.Clear, because a ComboBox throws
            // when its Items are changed while it is data-bound.
            cboType.DataSource = null;
            cboType.Items.Clear();
            cboType.DisplayMember = "DisplayName";
            cboType.ValueMember = "TypeName";
            cboType.DataSource = dtNew;

            // Selecting index 0 picks "All", so the first grid fill shows every type.
            if (cboType.Items.Count > 0)
            {
                cboType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted RowFilter literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty literal, which matches only empty values.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #endregion

        #region Events
        private void frmViewAccessoryBuilding_Load(object sender, EventArgs e)
        {
            // Records this form's caption as the item being verified and closes any marking forms
            // still open before the list is shown.
            Global.CurrentVerificationItem = Text;

            (this as Form).CloseMarkingForms();

            // Puts the form against the right edge of the primary screen's working area, 50 pixels
            // from the top.
            int hScreen = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int vScreen = 50;
            this.Location = new Point(hScreen, vScreen);

            // The unit suffixes come from CommonFunction, so the headings show the project's area
            // and length units; the order here fixes the cell indexes 0 to 5 that FillGridDetails
            // writes.
            string[] values = new string[]{"Type",
                                           "Name",
                                           "Area (" + CommonFunction.UnitForArea + ")",
                                           "Width (" + CommonFunction.UnitForLength + ")",
                                           "Depth (" + CommonFunction.UnitForLength + ")",
                                           "Height (" + CommonFunction.UnitForLength + ")"};
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvAccessoryBuilding, values);

            // The wheel handler is attached before the combo is filled, so scrolling over it can
            // never change the type and trigger a reload.
            cboType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            FillCboType();
        }

        /// <summary>
        /// Marking the wheel event handled stops the combo from moving to another item, which would
        /// rebuild the grid and rerun every CAD measurement.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Hides the drawing for this form's window handle before closing, while the handle is
        /// still valid.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        /// <summary>
        /// Also handles the name combo, so a change in either filter rebuilds the grid; Close stays
        /// disabled while the CAD measurements run.
        /// </summary>
        private void CboType_SelectedValueChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;          
            dgvAccessoryBuilding.Rows.Clear();

            FillGridDetails();

            btnClose.Enabled = true;
        }

        private void FillGridDetails()
        {
            dgvAccessoryBuilding.Rows.Clear();
            // ObjType must be set before GetMarkObjDetails, which reads it to choose the marks to
            // return.
            _Project.ObjType = DrawingObjectType.AccessoryBuilding;
            DataTable dtMarkObj = _Project.GetMarkObjDetails();

            if (dtMarkObj != null && dtMarkObj.Rows.Count > 0)
            {
                // "All" or an empty text adds no clause; otherwise the combo's value (the
                // TypeName, not the display text) is matched against Objvalue5, and the name
                // against Objvalue2.
                string strFilter = "ObjectType='" + DrawingObjectType.AccessoryBuilding.ToString() + "'";
                if (cboType.Text != "" && cboType.Text != "All")
                {
                    strFilter += " and Objvalue5 ='" + EscapeFilterValue(cboType.SelectedValue.ToString()) + "'";
                }
                if (CboName.Text != "" && CboName.Text != "All")
                {
                    strFilter += " and Objvalue2 ='" + EscapeFilterValue(CboName.SelectedValue.ToString()) + "'";
                }
                dtMarkObj.DefaultView.RowFilter = strFilter;
                // ToTable replaces dtMarkObj with a filtered copy, so the per-measure filters
                // below search only marks that pass the combo filters.
                dtMarkObj = dtMarkObj.DefaultView.ToTable();

                DataTable dtType = new DataTable();
                dtMarkObj.DefaultView.Sort = "Objvalue5,Objvalue2";
                // Distinct Objvalue5 and Objvalue2 pairs, sorted by type and then name, give one
                // grid row per building. For example, marks (Garage, G1, Area), (Garage, G1,
                // Width) and (Shed, S1, Area) give two rows, and lblCount shows 2.
                dtType = dtMarkObj.DefaultView.ToTable(true, "Objvalue5", "Objvalue2");

                VerifyInfo verifyInfoObj = new VerifyInfo();

                if (dtType != null && dtType.Rows.Count > 0)
                {
                    lblCount.Text = dtType.Rows.Count.ToString();

                    for (int grdrowcnt = 0; grdrowcnt < dtType.Rows.Count; grdrowcnt++)
                    {
                        AccessoryBuildings objacccessorybuildings = new AccessoryBuildings();
                        // Converts the stored type key into its display name for column 0.
                        objacccessorybuildings.ReadAccessoryBuildings(Global.DataStaticFilePath, dtType.Rows[grdrowcnt]["Objvalue5"].ToString(), "", "");
                        string type = objacccessorybuildings.DisplayName;

                        dgvAccessoryBuilding.Rows.Add();
                        dgvAccessoryBuilding.Rows[grdrowcnt].Cells[0].Value = type;
                        dgvAccessoryBuilding.Rows[grdrowcnt].Cells[1].Value = dtType.Rows[grdrowcnt]["objvalue2"].ToString();

                        DataTable dt = new DataTable();

                        #region get Area
                        // Only the first Area mark of this building is measured. Its area is
                        // converted to square metres, and the entity whose handle VerifyArea
                        // returns is removed afterwards.
                        dtMarkObj.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.AccessoryBuilding.ToString() + "' and Objvalue2='" + EscapeFilterValue(dtType.Rows[grdrowcnt]["Objvalue2"].ToString()) + "' and  ObjectFace ='Area' and Objvalue5='" + EscapeFilterValue(dtType.Rows[grdrowcnt]["Objvalue5"].ToString()) + "'";
                        dt = dtMarkObj.DefaultView.ToTable();

                        if (dt != null && dt.Rows.Count > 0)
                        {
                            verifyInfoObj = _Project.CadObj.VerifyArea(dt.Rows[0]["Objhandle"].ToString());                            
                            dgvAccessoryBuilding.Rows[grdrowcnt].Cells[2].Value = verifyInfoObj.Area.GetAreaInSqMeter(CommonFunction.DRAWING_UNIT).ToRoundingString();
                            _Project.CadObj.RemoveDrawnLine(verifyInfoObj.Handle);
                        }
                        #endregion

                        #region get Width
                        DataTable dt1 = new DataTable();
                        dtMarkObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.AccessoryBuilding.ToString() + "' and objvalue2='" + EscapeFilterValue(dtType.Rows[grdrowcnt]["objvalue2"].ToString()) + "' and  ObjectFace ='Width' and objvalue5='" + EscapeFilterValue(dtType.Rows[grdrowcnt]["objvalue5"].ToString()) + "'";
                        dt1 = dtMarkObj.DefaultView.ToTable();
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            double dist = 0;

                            // A positive stored ObjLength is used as the width without measuring.
                            // A missing column, an empty value or zero falls back to the minimum
                            // distance VerifyLength measures on the mark.
                            if (dt1.Columns.Contains("ObjLength"))
                            {
                                if (dt1.Rows[0]["ObjLength"].ToString() != "" && dt1.Rows[0]["ObjLength"].ToString().Val() > 0)
                                    dist = dt1.Rows[0]["ObjLength"].ToString().Val().GetLengthInMeters(CommonFunction.DRAWING_UNIT);
                                else
                                {
                                    verifyInfoObj = _Project.CadObj.VerifyLength(dt1.Rows[0]["ObjHandle"].ToString());
                                    dist = verifyInfoObj.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT);
                                }
                            }
                            else
                            {
                                verifyInfoObj = _Project.CadObj.VerifyLength(dt1.Rows[0]["ObjHandle"].ToString());
                                dist = verifyInfoObj.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT);                               
                            }
                            dgvAccessoryBuilding.Rows[grdrowcnt].Cells[3].Value = dist.ToRoundingString();
                            _Project.CadObj.RemoveDrawnLine(verifyInfoObj.Handle);
                        }
                        #endregion

                        #region get depth
                        DataTable dt2 = new DataTable();
                        dtMarkObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.AccessoryBuilding.ToString() + "' and Objvalue2='" + EscapeFilterValue(dtType.Rows[grdrowcnt]["Objvalue2"].ToString()) + "' and ObjectFace ='Depth' and Objvalue5='" + EscapeFilterValue(dtType.Rows[grdrowcnt]["Objvalue5"].ToString()) + "'";
                        dt2 = dtMarkObj.DefaultView.ToTable();
                        if (dt2 != null && dt2.Rows.Count > 0)
                        {
                            double dist = 0;
                            // Depth follows the same rule as width: stored ObjLength if positive,
                            // otherwise a measured minimum distance.
                            if (dt2.Columns.Contains("ObjLength"))
                            {
                                if (dt2.Rows[0]["ObjLength"].ToString() != "" && dt2.Rows[0]["ObjLength"].ToString().Val() > 0)
                                    dist = dt2.Rows[0]["ObjLength"].ToString().Val().GetLengthInMeters(CommonFunction.DRAWING_UNIT);
                                else
                                {
                                    verifyInfoObj = _Project.CadObj.VerifyLength(dt2.Rows[0]["ObjHandle"].ToString());
                                    dist = verifyInfoObj.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT);
                                }
                            }
                            else
                            {                                
                                verifyInfoObj = _Project.CadObj.VerifyLength(dt2.Rows[0]["ObjHandle"].ToString());
                                dist = verifyInfoObj.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT);                                
                            }
                            dgvAccessoryBuilding.Rows[grdrowcnt].Cells[4].Value = dist.ToRoundingString();
                            _Project.CadObj.RemoveDrawnLine(verifyInfoObj.Handle);
                        }
                        #endregion

                        #region get Height
                        DataTable dt3 = new DataTable();
                        dtMarkObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.AccessoryBuilding.ToString() + "' and Objvalue2='" + EscapeFilterValue(dtType.Rows[grdrowcnt]["Objvalue2"].ToString()) + "' and Objvalue5='" + EscapeFilterValue(dtType.Rows[grdrowcnt]["objvalue5"].ToString()) + "' and (ObjectFace='Ground Line' or ObjectFace='Roof Line')";
                        dt3 = dtMarkObj.DefaultView.ToTable();
                        // Height needs exactly two marks, taken as the ground and roof lines, and
                        // is the distance between them; any other count leaves the height cell
                        // empty.
                        if (dt3 != null && dt3.Rows.Count == 2)
                        {
                            verifyInfoObj = _Project.CadObj.VerifyDistance(dt3.Rows[0]["ObjHandle"].ToString(), dt3.Rows[1]["ObjHandle"].ToString(), true);                            
                            dgvAccessoryBuilding.Rows[grdrowcnt].Cells[5].Value = verifyInfoObj.MinDistance.GetLengthInMeters(CommonFunction.DRAWING_UNIT).ToRoundingString();
                            _Project.CadObj.RemoveDrawnLine(verifyInfoObj.Handle);
                        }
                        #endregion
                    }
                }

                #region Merge Cells
                // Each run of equal type values keeps only its first cell and blanks the rest. The
                // sort above keeps equal types next to each other, so a run stops at the first
                // different value.
                for (int rowCount = 0; rowCount <= dgvAccessoryBuilding.RowCount - 1; rowCount++)
                {
                    for (int temp = rowCount + 1; temp <= dgvAccessoryBuilding.RowCount - 1; temp++)
                    {
                        if (dgvAccessoryBuilding.Rows[rowCount].Cells[0].Value.ToString() == dgvAccessoryBuilding.Rows[temp].Cells[0].Value.ToString())
                        {
                            dgvAccessoryBuilding.Rows[temp].Cells[0].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                // The same blanking runs on the name column, comparing name values only.
                for (int rowCount = 0; rowCount <= dgvAccessoryBuilding.RowCount - 1; rowCount++)
                {
                    for (int temp = rowCount + 1; temp <= dgvAccessoryBuilding.RowCount - 1; temp++)
                    {
                        if (dgvAccessoryBuilding.Rows[rowCount].Cells[1].Value.ToString() == dgvAccessoryBuilding.Rows[temp].Cells[1].Value.ToString())
                        {
                            dgvAccessoryBuilding.Rows[temp].Cells[1].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Compares a cell with the one directly above it, so the row must be at least 1; a null
        /// value on either side counts as different.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            if (dgvAccessoryBuilding.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvAccessoryBuilding[column, row];
                DataGridViewCell cell2 = dgvAccessoryBuilding[column, row - 1];
                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }
                return (cell1.Value.ToString() == cell2.Value.ToString());
            }
            else return false;
        }

        private void dgvAccessoryBuilding_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row 0 has no row above to compare with.
            if (e.RowIndex == 0)
                return;

            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                // Only the type column has its display blanked; the stored cell value stays
                // unchanged.
                if (e.ColumnIndex == 0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
        }

        private void dgvAccessoryBuilding_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Removing the bottom border in the two grouping columns lets the next row's top
            // border decide whether a line is drawn.
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;

            // Also skips the header row (-1) and row 0, which has no row above.
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;

            // After the blanking above, a blank cell under another blank or equal cell loses its
            // top border. A cell whose value differs from the one above keeps it, so each type or
            // name group looks like one tall cell.
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else
            {
                if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                {
                    e.AdvancedBorderStyle.Top = dgvAccessoryBuilding.AdvancedCellBorderStyle.Top;
                }
            }
        }

        #endregion
    }
}
