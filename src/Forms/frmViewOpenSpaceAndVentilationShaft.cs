/*
 * Shows a read-only grid of open spaces and ventilation shafts that were marked in the drawing,
 * with their measured area, width, depth and height, filtered by building and by type. Loading
 * places the form, sets the column headings and binds the building combo. A building change
 * rebinds the type combo, and a type change rebuilds the grid through FillGridDetails, which reads
 * the marked objects and asks the shared CAD object to measure each one. The CellFormatting and
 * CellPainting handlers then hide repeated building and type values and their borders, so that
 * runs of equal values look like merged cells.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewOpenSpaceAndVentilationShaft : Form
    {
        public string ProjectPath { get; set; }
        #region Constructor
        public frmViewOpenSpaceAndVentilationShaft()
        {
            InitializeComponent();
            // Created once per form and shared by every handler; its CadObj does all the measuring
            // in FillGridDetails and hides the drawing on close.
            _Project = new ProjectMarkDetail();
        }
        public ProjectMarkDetail _Project;
        #endregion

        #region Method
        /// <summary>
        /// Binds the building combo to a copy of the project-details table with an extra "All" row
        /// inserted at index 0, so that "All" is listed first.
        /// </summary>
        private void FillBuildingCombos()
        {
            BasicProjectDetails BPD = new BasicProjectDetails();
            DataSet ds = BPD.GetDataSet(Global.DrawingFilePath + BPD.FileName);
            DataTable dt = ds.Tables[BPD.ProDetTabName];
            DataTable dtBuildingTable = new DataTable();
            // A copy is taken so that the inserted "All" row is not added to the table held in the
            // loaded DataSet.
            dtBuildingTable = dt.Copy();
            DataRow AllBuildingRow = dtBuildingTable.NewRow();
            AllBuildingRow["BuildingDisplayName"] = "All";
            AllBuildingRow["BuildingName"] = "All";
            dtBuildingTable.Rows.InsertAt(AllBuildingRow, 0);            
            // DataSource is cleared before Items.Clear because a WinForms ComboBox does not allow
            // its Items to be cleared while it is data-bound; the display and value members are
            // then set before the new table is bound.
            cboBuilding.DataSource = null;
            cboBuilding.Items.Clear();
            cboBuilding.DisplayMember = "BuildingDisplayName";
            cboBuilding.ValueMember = "BuildingName";
            cboBuilding.DataSource = dtBuildingTable;
        }
        /// <summary>
        /// Rebinds the type combo from the configuration table in the same way as the building
        /// combo, with "All" first, and then selects that first entry.
        /// </summary>
        private void FillCboType()
        {
            OpenSpaceVentilationShaft OSVS = new OpenSpaceVentilationShaft();
            DataTable dt = OSVS.Get(Global.DataConfigPath + OSVS.XmlFileName);
            DataTable dtType = new DataTable();
            dtType = dt.Copy();
            DataRow AllTypeRow = dtType.NewRow();
            AllTypeRow["DisplayName"] = "All";
            AllTypeRow["TypeName"] = "All";
            dtType.Rows.InsertAt(AllTypeRow, 0);            
            CboType.DataSource = null;
            CboType.Items.Clear();
            CboType.DisplayMember = "DisplayName";
            CboType.ValueMember = "TypeName";
            CboType.DataSource = dtType;
            if (CboType.Items.Count > 0)
            {
                CboType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Doubles single quotes so that a value can sit inside a quoted DataView RowFilter
        /// literal; for example, O'Brien becomes O''Brien. Null passes through unchanged.
        /// </summary>
        private static string FilterValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        #endregion

        #region Events
        private void frmViewOpenSpaceAndVentilationShaft_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = Text;
            CommonFunction.CloseMarkingForms(this);

            int iDesktopWidth;
            // Pins the form to the right edge of the primary screen's working area, 50 pixels from
            // the top; for example, a 1920-pixel working area and a 926-pixel-wide form give x =
            // 994.
            iDesktopWidth = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int iDesktopHeight = 50;
            Point p = new Point(iDesktopWidth, iDesktopHeight);
            this.Location = p;

            // The seven headings fix the column order that FillGridDetails writes to by index: 0
            // building, 1 type, 2 name, then area, width, depth and height.
            string[] strData = new string[] {"Building Name",
                                             "Type",
                                             "Name",
                                             "Area (" + CommonFunction.UnitForArea + ")",
                                             "Width (" + CommonFunction.UnitForLength + ")",
                                             "Depth (" + CommonFunction.UnitForLength + ")",
                                             "Height (" + CommonFunction.UnitForLength + ")"
                                             };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvOpenSpaceAndVentilationShaft, strData);

            // Both combos swallow the mouse wheel, so scrolling over them cannot change the
            // selection and rebuild the grid.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            CboType.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            // Only the building combo is filled here; the type combo is filled from the building
            // combo's change handler.
            FillBuildingCombos(); 
        }

        /// <summary>
        /// WinForms passes HandledMouseEventArgs for a control's MouseWheel event, so the cast
        /// holds, and setting Handled stops the default scrolling.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }


        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Close is disabled while the grid is rebuilt, because the rebuild calls into the CAD
            // object that closing also uses.
            btnClose.Enabled = false;
            dgvOpenSpaceAndVentilationShaft.Rows.Clear();
            FillCboType();
            // Only the "All" building fills the grid directly here; otherwise the grid is filled
            // by CboType_SelectedValueChanged when the type selection changes.
            if (cboBuilding.Text == "All")
            {
                FillGridDetails();
            }
            btnClose.Enabled = true;
        }
        private void CboType_SelectedValueChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvOpenSpaceAndVentilationShaft.Rows.Clear();
            FillGridDetails();
            btnClose.Enabled = true;

        }

        /// <summary>
        /// Builds one grid row for each distinct building, type and name, then fills that row's
        /// measurements from the matching marked faces.
        /// </summary>
        private void FillGridDetails()
        {
            dgvOpenSpaceAndVentilationShaft.Rows.Clear();
            _Project.ObjType = DrawingObjectType.OpenSpaceAndVentilation;
            DataTable dtSpace = _Project.GetMarkObjDetails();

            // The base filter always keeps the open-space object type; Objvalue4 holds the
            // building and Objvalue5 the type, and each is added only when its combo is neither
            // blank nor "All".
            if (dtSpace != null && dtSpace.Rows.Count > 0)
            {
                string filter = "ObjectType='" + DrawingObjectType.OpenSpaceAndVentilation.ToString() + "'";
                if (cboBuilding.Text != "" && cboBuilding.Text != "All")
                {
                    filter = filter + " and Objvalue4 ='" + FilterValue(cboBuilding.SelectedValue.ToString()) + "'";
                }
                if (CboType.Text != "" && CboType.Text != "All")
                {
                    filter = filter + " and Objvalue5 ='" + FilterValue(CboType.SelectedValue.ToString()) + "'";
                }
                dtSpace.DefaultView.RowFilter = filter;
                // ToTable replaces dtSpace with the filtered rows, so the per-face filters set
                // later in the loop only ever search this subset.
                dtSpace = dtSpace.DefaultView.ToTable();
                DataTable dtUniqueObjects = new DataTable();
                dtSpace.DefaultView.Sort = "Objvalue4,Objvalue5,Objvalue2";
                // get building--type--name
                dtUniqueObjects = dtSpace.DefaultView.ToTable(true, "Objvalue4", "Objvalue5", "Objvalue2");

                VerifyInfo v = new VerifyInfo();
                if (dtUniqueObjects != null && dtUniqueObjects.Rows.Count > 0)
                {
                    // Grid row i always matches dtUniqueObjects row i, because the grid was
                    // cleared at the start and exactly one row is added on each pass.
                    for (int i = 0; i < dtUniqueObjects.Rows.Count; i++)
                    {
                        BasicProjectDetails BPD = new BasicProjectDetails();
                        // The stored building and type keys are turned into display names by
                        // reading their detail records.
                        BPD.ReadBuildingDetails(Global.DrawingFilePath, dtUniqueObjects.Rows[i]["objvalue4"].ToString());
                        string BldgName = BPD.BuildingDisplayName;

                        OpenSpaceVentilationShaft OSVS = new OpenSpaceVentilationShaft();
                        OSVS.ReadOpenSpaceVentilationShaft(Global.DataConfigPath, dtUniqueObjects.Rows[i]["Objvalue5"].ToString());
                        string OpenSpaceName = OSVS.DisplayName;
             
                        dgvOpenSpaceAndVentilationShaft.Rows.Add();
                        dgvOpenSpaceAndVentilationShaft.Rows[i].Cells[0].Value = BldgName;
                        dgvOpenSpaceAndVentilationShaft.Rows[i].Cells[1].Value = OpenSpaceName;
                        dgvOpenSpaceAndVentilationShaft.Rows[i].Cells[2].Value = dtUniqueObjects.Rows[i]["objvalue2"].ToString();
                      

                        // verification Area
                        DataTable dtArea = new DataTable();
                        dtSpace.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.OpenSpaceAndVentilation.ToString()
                                                + "' and objvalue2='" + FilterValue(dtUniqueObjects.Rows[i]["objvalue2"].ToString())
                                                + "' and  ObjectFace ='Area' and objvalue4 ='" + FilterValue(dtUniqueObjects.Rows[i]["objvalue4"].ToString()) 
                                                + "'  and objvalue5='" + FilterValue(dtUniqueObjects.Rows[i]["objvalue5"].ToString()) + "'";
                        dtArea = dtSpace.DefaultView.ToTable();
                        // The area is measured from the first Area face found, converted to square
                        // meters and rounded, and then the helper line the measurement drew is
                        // removed.
                        if (dtArea != null && dtArea.Rows.Count > 0)
                        {
                            v = _Project.CadObj.VerifyArea(dtArea.Rows[0]["Objhandle"].ToString());

                            dgvOpenSpaceAndVentilationShaft.Rows[i].Cells[3].Value = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(v.Area, CommonFunction.DRAWING_UNIT));
                            _Project.CadObj.RemoveDrawnLine(v.Handle);

                        }
                      

                        // verification Width
                        DataTable dtWidth = new DataTable();
                        dtSpace.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.OpenSpaceAndVentilation.ToString()
                                                + "' and objvalue2='" + FilterValue(dtUniqueObjects.Rows[i]["objvalue2"].ToString())
                                                + "' and  ObjectFace ='Width' and  objvalue4 ='" + FilterValue(dtUniqueObjects.Rows[i]["objvalue4"].ToString()) 
                                                + "' and objvalue5='" + FilterValue(dtUniqueObjects.Rows[i]["objvalue5"].ToString()) + "'";
                        dtWidth = dtSpace.DefaultView.ToTable();
                        if (dtWidth != null && dtWidth.Rows.Count > 0)
                        {
                            double Width = 0;
                            // A stored ObjLength is used only when that column exists and holds a
                            // positive number; otherwise the width is measured as the minimum
                            // distance of the Width face in the drawing.
                            if (dtWidth.Columns.Contains("ObjLength"))
                            {
                                if (dtWidth.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(dtWidth.Rows[0]["ObjLength"].ToString()) > 0)
                                    Width = CommonFunction.GetLengthInMeters(CommonFunction.Val(dtWidth.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT);
                                else
                                {

                                    v = _Project.CadObj.VerifyLength(dtWidth.Rows[0]["ObjHandle"].ToString());
                                    Width = CommonFunction.GetLengthInMeters(v.MinDistance, CommonFunction.DRAWING_UNIT);
                                }
                            }
                            else
                            {
                                v = _Project.CadObj.VerifyLength(dtWidth.Rows[0]["ObjHandle"].ToString());
                                Width = CommonFunction.GetLengthInMeters(v.MinDistance, CommonFunction.DRAWING_UNIT);
                            }
                            dgvOpenSpaceAndVentilationShaft.Rows[i].Cells[4].Value = CommonFunction.ToRoundingString(Width);
                            _Project.CadObj.RemoveDrawnLine(v.Handle);
                        }

                        // verification Depth
                        DataTable dtDepth = new DataTable();
                        dtSpace.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.OpenSpaceAndVentilation.ToString()
                                                + "' and objvalue2='" + FilterValue(dtUniqueObjects.Rows[i]["objvalue2"].ToString())
                                                + "' and  ObjectFace ='Depth' and  objvalue4 ='" + FilterValue(dtUniqueObjects.Rows[i]["objvalue4"].ToString()) 
                                                + "' and objvalue5='" + FilterValue(dtUniqueObjects.Rows[i]["objvalue5"].ToString()) + "'";
                        dtDepth = dtSpace.DefaultView.ToTable();
                        if (dtDepth != null && dtDepth.Rows.Count > 0)
                        {
                            double Depth=0;
                            // Depth follows the same rule as width: a positive stored ObjLength
                            // first, and otherwise a measured minimum distance.
                            if (dtDepth.Columns.Contains("ObjLength"))
                            {
                                if (dtDepth.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(dtDepth.Rows[0]["ObjLength"].ToString()) > 0)
                                    Depth = CommonFunction.GetLengthInMeters(CommonFunction.Val(dtDepth.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT);
                                else
                                {

                                    v = _Project.CadObj.VerifyLength(dtDepth.Rows[0]["ObjHandle"].ToString());
                                    Depth = CommonFunction.GetLengthInMeters(v.MinDistance, CommonFunction.DRAWING_UNIT);
                                }
                            }
                            else
                            {
                                v = _Project.CadObj.VerifyLength(dtDepth.Rows[0]["ObjHandle"].ToString());
                                Depth = CommonFunction.GetLengthInMeters(v.MinDistance, CommonFunction.DRAWING_UNIT);
                            }

                            dgvOpenSpaceAndVentilationShaft.Rows[i].Cells[5].Value = CommonFunction.ToRoundingString(Depth);
                            _Project.CadObj.RemoveDrawnLine(v.Handle);
                        }


                        // verification Height
                        DataTable dtHeight = new DataTable();
                        dtSpace.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.OpenSpaceAndVentilation.ToString()
                        + "' and objvalue2='" + FilterValue(dtUniqueObjects.Rows[i]["objvalue2"].ToString())
                        + "'and  objvalue4 ='" + FilterValue(dtUniqueObjects.Rows[i]["objvalue4"].ToString()) 
                        + "' and objvalue5='" + FilterValue(dtUniqueObjects.Rows[i]["objvalue5"].ToString()) + "' and (ObjectFace='Start Level' or ObjectFace='End Level')";
                        dtHeight = dtSpace.DefaultView.ToTable();
                        // A height is shown only when exactly one pair of level faces is found; it
                        // is the distance between the first and second of the two rows, so zero,
                        // one or more than two level rows leave the cell empty.
                        if (dtHeight != null && dtHeight.Rows.Count == 2)
                        {
                            v = _Project.CadObj.VerifyDistance(dtHeight.Rows[0]["ObjHandle"].ToString(), dtHeight.Rows[1]["ObjHandle"].ToString(), false);

                            dgvOpenSpaceAndVentilationShaft.Rows[i].Cells[6].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(v.MinDistance, CommonFunction.DRAWING_UNIT));
                            _Project.CadObj.RemoveDrawnLine(v.Handle);
                        }
                    }

                }
                // Blanks a building name that repeats on the rows directly below it. For example,
                // the values A, A, B become A, "", B, and the inner loop stops at the first row
                // with a different value.
                for (int i = 0; i <= dgvOpenSpaceAndVentilationShaft.RowCount - 1; i++)
                {
                    for (int j = i + 1; j <= dgvOpenSpaceAndVentilationShaft.RowCount - 1; j++)
                    {
                        if (dgvOpenSpaceAndVentilationShaft.Rows[i].Cells[0].Value.ToString() == dgvOpenSpaceAndVentilationShaft.Rows[j].Cells[0].Value.ToString())
                        {
                            dgvOpenSpaceAndVentilationShaft.Rows[j].Cells[0].Value = "";
                        }
                        else { break; }
                    }
                }
                // Blanks repeated type names in the same way, working on column 1 independently of
                // the building column.
                for (int i = 0; i <= dgvOpenSpaceAndVentilationShaft.RowCount - 1; i++)
                {
                    for (int j = i + 1; j <= dgvOpenSpaceAndVentilationShaft.RowCount - 1; j++)
                    {
                        if (dgvOpenSpaceAndVentilationShaft.Rows[i].Cells[1].Value.ToString() == dgvOpenSpaceAndVentilationShaft.Rows[j].Cells[1].Value.ToString())
                        {
                            dgvOpenSpaceAndVentilationShaft.Rows[j].Cells[1].Value = "";
                        }
                        else { break; }
                    }
                }
            }

        }

        /// <summary>
        /// Compares a cell with the one directly above it, so the row index must be at least 1,
        /// which both callers check; a null on either side counts as different.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            if (dgvOpenSpaceAndVentilationShaft.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvOpenSpaceAndVentilationShaft[column, row];
                DataGridViewCell cell2 = dgvOpenSpaceAndVentilationShaft[column, row - 1];
                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }
                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            else
                return false;
        }
        /// <summary>
        /// Row 0 is skipped because it has no row above it to compare with, and column 0 is the
        /// only column that gets blanked here.
        /// </summary>
        private void dgvOpenSpaceAndVentilationShaft_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                if ( e.ColumnIndex==0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
        }
        
        private void dgvOpenSpaceAndVentilationShaft_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The bottom border of the first two columns is removed before the row guard, so their
            // header cells lose it as well; group breaks are drawn with top borders instead.
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {

                // A value equal to the one above, including a blank under a blank, loses its top
                // border, which makes a run of rows look like one merged cell.
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {

                // At the first row of a new value, the grid's default top border is restored for
                // the first two columns, so a dividing line marks where each group starts.
                e.AdvancedBorderStyle.Top = dgvOpenSpaceAndVentilationShaft.AdvancedCellBorderStyle.Top;
            }
        }
        #endregion
    }
}
