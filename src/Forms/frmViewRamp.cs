/*
 * Shows a read-only table of the ramps marked in the current drawing, filtered by ramp location,
 * building and ramp type. Filters cascade through combo box events: the location choice reloads
 * the buildings, a building choice reloads the ramp types, and a ramp type choice rebuilds the
 * grid. For each distinct ramp, the grid is filled by asking the CAD object shared through
 * _Project to measure length, width, slope and plot-boundary distance between the ramp's marked
 * lines, removing each helper line it draws. The cell formatting and painting handlers then make
 * repeated ramp and building names look like merged cells.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.DL.XML;
using System.Drawing;
using GarmeDor.AutoPlan.CADLibrary;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewRamp : Form
    {
        public frmViewRamp()
        {
            InitializeComponent();
            // _Project must exist before any event handler runs, because closing the form and
            // filling the grid both go through its CadObj.
            _Project = new ProjectMarkDetail();
        }

        /// <summary>
        /// Load Building Combobox
        /// </summary>
        void FillBuildingCombos()
        {
            BasicProjectDetails _ProjectDetails = new BasicProjectDetails();
            // The project dataset is read from the drawing folder, and its project-details table
            // supplies one row per building.
            DataSet _DSProj = _ProjectDetails.GetDataSet(Global.DrawingFilePath + _ProjectDetails.FileName);
            DataTable _DTProj = _DSProj.Tables[_ProjectDetails.ProDetTabName];

            DataTable TempDTProj = new DataTable();
            // A copy is used so that the extra "All" row is added only to the combo's source, not
            // to the table read from the file.
            TempDTProj = _DTProj.Copy();
            DataRow _DR = TempDTProj.NewRow();
            _DR["BuildingDisplayName"] = "All";
            _DR["BuildingName"] = "All";
            TempDTProj.Rows.InsertAt(_DR, 0);

            // The data source is cleared before Items.Clear, because WinForms does not allow a
            // bound combo's Items to be changed. DisplayMember and ValueMember are set before
            // rebinding, so the new binding picks them up.
            cboBuilding.DataSource = null;
            cboBuilding.Items.Clear();
            cboBuilding.DisplayMember = "BuildingDisplayName";
            cboBuilding.ValueMember = "BuildingName";
            // Binding a non-empty table selects its first row, "All", which normally raises
            // cboBuilding_SelectedIndexChanged and continues the cascade.
            cboBuilding.DataSource = TempDTProj;
        }

        /// <summary>
        /// Fill Ramp Location in combo box
        /// </summary>
        void FillLocationDetails()
        {            
                    // These literal texts are compared directly in
                    // cboRampLocation_SelectedIndexChanged and used as ObjectDir filter values, so
                    // they must match the stored data exactly. Items are appended, so this is only
                    // safe to run once, as it is from the Load handler.
                    cboRampLocation.Items.Add("All");
                    cboRampLocation.Items.Add("Building");
                    cboRampLocation.Items.Add("Plot");

            if (cboRampLocation.Items.Count > 0)
            {
                // Selecting index 0 raises cboRampLocation_SelectedIndexChanged, which starts the
                // chain that fills the other combos and the grid.
                cboRampLocation.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fill Ramp type combo box
        /// </summary>
        void FillCboRampType()
        {
            RampType rampTypes = new RampType();
            // The ramp types come from the static data folder rather than from the drawing folder.
            var dt = rampTypes.Get(Global.DataStaticFilePath + rampTypes.FileName, "");

            DataTable TempDT = new DataTable();
            TempDT = dt.Copy();
            DataRow _DR = TempDT.NewRow();
            _DR["DisplayName"] = "All";
            _DR["TypeName"] = "All";
            // Like the building list, this one gets an "All" row at index 0 with TypeName "All".
            // FillGridDetails relies on that text to skip the type filter.
            TempDT.Rows.InsertAt(_DR, 0);

            cboRampType.DataSource = null;
            cboRampType.Items.Clear();
            cboRampType.DisplayMember = "DisplayName";
            cboRampType.ValueMember = "TypeName";
            cboRampType.DataSource = TempDT;
            if (cboRampType.Items.Count > 0)
            {
                // Either the binding or this selection raises cboRampType_SelectedIndexChanged,
                // which rebuilds the grid.
                cboRampType.SelectedIndex = 0;
            }
        }
      
        /// <summary>
        /// Form Load Init
        /// </summary>
        private void frmViewRamp_Load(object sender, EventArgs e)
        {
            // The form's caption is recorded as the current verification item.
            Global.CurrentVerificationItem = Text;
            cboBuilding.MouseWheel += combo_MouseWheel;
            cboRampLocation.MouseWheel += combo_MouseWheel;
            cboRampType.MouseWheel += combo_MouseWheel;

            CommonFunction.CloseMarkingForms(this);
            // The form is pinned to the right edge of the primary screen's working area, 50 pixels
            // from the top. For example, a working area 1920 pixels wide and a form 740 pixels
            // wide give left = 1180.
            int left = Screen.PrimaryScreen.WorkingArea.Width - Width;
            int top = 50;
            Location = new Point(left, top);

            // FillGridDetails writes to cells 0 to 6 by position, so this header order must stay
            // in step with it. Length headings carry the current unit suffix.
            String[] arHead = { "Ramp Name", "Building Name", "Type of Ramp", "Length (" + CommonFunction.UnitForLength + ")", "Width (" + CommonFunction.UnitForLength + ")", "Slope", "Distance from Plot Boundary (" + CommonFunction.UnitForLength + ")" };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvRamp, arHead);
            // This runs last because it sets off the whole fill chain, and that chain needs the
            // grid's columns to exist already.
            FillLocationDetails();
        }

        /// <summary>
        /// Suppress mouse wheel scrolling on the combo boxes
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing is hidden, using this window's handle, before the form closes.
            _Project.CadObj.HideDrawingFile(Handle);
            Close();
        }

        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Close stays disabled while the lists reload. If no building value is selected, it
            // stays disabled and the grid stays empty.
            btnClose.Enabled = false;
            dgvRamp.Rows.Clear();
            if (cboBuilding.SelectedValue == null)
            {

            }
            else
            {
                FillCboRampType();
                btnClose.Enabled = true;
            }
        }

        private void cboRampLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvRamp.Rows.Clear();
            // The building list is reloaded on every location change, which resets it to "All".
            FillBuildingCombos();
            if (cboRampLocation.Text == "All")
            {
                // For "All" and "Plot", the building combo is disabled while still showing "All",
                // so FillGridDetails adds no building filter. Only "Building" lets the user pick
                // one.
                cboBuilding.Enabled = false;
            }
            else if (cboRampLocation.Text == "Building")
            {
                cboBuilding.Enabled = true;
            }
            else if (cboRampLocation.Text == "Plot")
            {
                cboBuilding.Enabled = false;
            }
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Escape a value for use inside a quoted row filter literal
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted DataView filter
            // literal. For example, Block 'A' becomes Block ''A''. A null value is returned
            // unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        private void FillGridDetails()
        {
            dgvRamp.Rows.Clear();
            _Project.ObjType = DrawingObjectType.Ramp;
            // Every marked object of type Ramp is fetched. Each ramp is stored as several rows
            // that share its name (objvalue2), building (objvalue4), location (ObjectDir) and type
            // (objvalue5), and differ by ObjectFace.
            DataTable dtRamp = _Project.GetMarkObjDetails();

            if (dtRamp != null && dtRamp.Rows.Count > 0)
            {
                VerifyInfo vfDist;
                VerifyInfo vfLength;  

                // Choosing Location "Plot" and a type whose TypeName is X builds:
                // ObjectType='Ramp' and ObjectDir ='Plot' and objvalue5 ='X'. Filters whose combo
                // shows "All" or is empty are left out.
                string rowFilter = "ObjectType='" + DrawingObjectType.Ramp.ToString() + "'";
                if (cboBuilding.Text != "" && cboBuilding.Text != "All")
                {
                    rowFilter = rowFilter + " and objvalue4 ='" + EscapeFilterValue(cboBuilding.SelectedValue.ToString()) + "'";
                }
                if (cboRampLocation.Text != "" && cboRampLocation.Text != "All")
                {
                    rowFilter = rowFilter + " and ObjectDir ='" + EscapeFilterValue(cboRampLocation.Text) + "'";
                }
                if (cboRampType.Text != "" && cboRampType.Text != "All")
                {
                    rowFilter = rowFilter + " and objvalue5 ='" + EscapeFilterValue(cboRampType.SelectedValue.ToString()) + "'";
                }
                dtRamp.DefaultView.RowFilter = rowFilter;
                // The filtered rows are copied into a new table, so the later RowFilter changes on
                // dtRamp only narrow this subset.
                dtRamp = dtRamp.DefaultView.ToTable();
                dtRamp.DefaultView.Sort = "objvalue2,objvalue5,ObjectDir, objvalue4";

                // Produces one row per distinct combination of name, building, location and type,
                // ordered by the sort above. Grid row i corresponds to dtDistinct row i, and the
                // grid was cleared at the start.
                DataTable dtDistinct = dtRamp.DefaultView.ToTable(true, new string[] { "objvalue2", "objvalue4", "ObjectDir", "objvalue5" });
                if (dtDistinct != null && dtDistinct.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDistinct.Rows.Count; i++)
                    {
                        BasicProjectDetails _ProjectDetails = new BasicProjectDetails();
                        _ProjectDetails.ReadBuildingDetails(Global.DrawingFilePath, dtDistinct.Rows[i]["objvalue4"].ToString());
                        string BuildingDispName = _ProjectDetails.BuildingDisplayName;
                        // An empty building display name shows as "-". This marker later decides
                        // whether the plot-boundary distance is computed.
                        BuildingDispName = !string.IsNullOrEmpty(BuildingDispName) ? BuildingDispName : "-";

                        RampType rampTypes = new RampType();
                        rampTypes.ReadRampType(Global.DataStaticFilePath, dtDistinct.Rows[i]["Objvalue5"].ToString());
                        string RampDispName = rampTypes.DisplayName;

                        dgvRamp.Rows.Add();
                        dgvRamp.Rows[i].Cells[0].Value = dtDistinct.Rows[i]["objvalue2"].ToString();
                        dgvRamp.Rows[i].Cells[1].Value = BuildingDispName;
                        dgvRamp.Rows[i].Cells[2].Value = RampDispName;

                        string rampName = EscapeFilterValue(dtDistinct.Rows[i]["objvalue2"].ToString());
                        string buildingName = EscapeFilterValue(dtDistinct.Rows[i]["objvalue4"].ToString());
                        string rampTypeName = EscapeFilterValue(dtDistinct.Rows[i]["objvalue5"].ToString());

                        string strLine1, strLine2;
                        double dblRampLength = 0;
                        DataTable dtLength = new DataTable();
                        // The inner and outer side lines of this one ramp are selected. At least
                        // two are needed, and only the first two are used.
                        dtRamp.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Ramp.ToString() + "' and objvalue2='"
                            + rampName + "'and  objvalue4 ='" + buildingName + "' and objvalue5 = '" + rampTypeName + "'and (ObjectFace='Inner Side' or ObjectFace='Outer Side') ";
                        dtLength = dtRamp.DefaultView.ToTable();
                        if (dtLength != null && dtLength.Rows.Count > 1)
                        {
                            double dblRampWithStart = 0;
                            double dblRampWithEnd = 0;
                            strLine1 = dtLength.Rows[0]["ObjHandle"].ToString();
                            strLine2 = dtLength.Rows[1]["ObjHandle"].ToString();

                            if (strLine1 != "")
                            {
                                vfLength = _Project.CadObj.VerifyLength(strLine1);
                                dblRampWithStart = vfLength.MinDistance;
                                _Project.CadObj.RemoveDrawnLine(vfLength.Handle);
                            }
                            if (strLine2 != "")
                            {
                                vfLength = _Project.CadObj.VerifyLength(strLine2);
                                dblRampWithEnd = vfLength.MinDistance;
                                _Project.CadObj.RemoveDrawnLine(vfLength.Handle);
                            }

                            // The length is the average of the two side-line measurements. For
                            // example, 4000 and 4200 drawing units give 4100, which is then
                            // converted to metres from the drawing unit. A side with an empty
                            // handle counts as 0.
                            dblRampLength = CommonFunction.GetLengthInMeters((dblRampWithStart + dblRampWithEnd) / 2, CommonFunction.DRAWING_UNIT);
                            dgvRamp.Rows[i].Cells[3].Value = CommonFunction.ToRoundingString(dblRampLength);
                        }

                        string strRampWidthLine1, strRampWidthLine2;
                        DataTable dtRampWidth = new DataTable();
                        dtRamp.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Ramp.ToString() + "' and objvalue2='"
                         + rampName + "'and  objvalue4 ='" + buildingName + "' and objvalue5 = '" + rampTypeName + "'and (ObjectFace='Inner Side' or ObjectFace='Outer Side') ";
                        dtRampWidth = dtRamp.DefaultView.ToTable();
                        if (dtRampWidth != null && dtRampWidth.Rows.Count > 1)
                        {
                            strRampWidthLine1 = dtRampWidth.Rows[0]["ObjHandle"].ToString();
                            strRampWidthLine2 = dtRampWidth.Rows[1]["ObjHandle"].ToString();

                            // The width is the minimum distance between the same two side lines.
                            // The helper line drawn for the measurement is removed afterwards.
                            vfDist = _Project.CadObj.VerifyDistance(strRampWidthLine1, strRampWidthLine2, false);
                            dgvRamp.Rows[i].Cells[4].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(vfDist.MinDistance, CommonFunction.DRAWING_UNIT));
                            _Project.CadObj.RemoveDrawnLine(vfDist.Handle);
                        }

                        string strHeightLine1, strHeightLine2;
                        DataTable dtRampHeight = new DataTable();
                        dtRamp.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Ramp.ToString() + "' and objvalue2='"
                        + rampName + "'and  objvalue4 ='" + buildingName + "' and objvalue5 = '" + rampTypeName + "'and (ObjectFace='Start Level' or ObjectFace='End Level') ";
                        dtRampHeight = dtRamp.DefaultView.ToTable();
                        if (dtRampHeight != null && dtRampHeight.Rows.Count > 1)
                        {
                            vfDist = _Project.CadObj.VerifyDistance(dtRampHeight.Rows[0]["ObjHandle"].ToString(), dtRampHeight.Rows[1]["ObjHandle"].ToString(),true);
                            // The rise is the distance between the Start Level and End Level
                            // lines, converted to metres.
                            double multiply = CommonFunction.GetLengthInMeters(vfDist.MinDistance, CommonFunction.DRAWING_UNIT);
                            // The slope is shown as 1 : length/rise. For example, a rise of 0.5
                            // and a length of 6 give 1 : 12. It uses dblRampLength, so it is only
                            // meaningful when the length step above found two side lines.
                            dgvRamp.Rows[i].Cells[5].Value = CommonFunction.ToRoundingString(multiply / multiply) + " : " + CommonFunction.ToRoundingString((dblRampLength / multiply));
                            _Project.CadObj.RemoveDrawnLine(vfDist.Handle);
                        }

                        if (BuildingDispName == "-")
                        {
                            // Only ramps with no building display name reach this step. Their side
                            // lines are found by ramp name and the Plot location alone.
                            dtRamp.DefaultView.RowFilter = "Objvalue2='" + rampName + "' and ObjectDir='Plot' and (ObjectFace='Inner Side' or ObjectFace='Outer Side')";
                            DataTable dtRampSitePlan = dtRamp.DefaultView.ToTable();
                            if (dtRampSitePlan != null && dtRampSitePlan.Rows.Count > 1)
                            {
                                double[] values = new double[0];
                                string[] handle = new string[] { dtRampSitePlan.Rows[0]["ObjHandle"].ToString(), dtRampSitePlan.Rows[1]["ObjHandle"].ToString() };
                                for (int q = 0; q < handle.Length; q++)
                                {
                                    string[] arrFace = new string[] { "Front", "Left", "Right", "Rear" };
                                    for (int w = 0; w < arrFace.Length; w++)
                                    {
                                        // Each of the two side lines is measured against the
                                        // Front, Left, Right and Rear site boundaries, collecting
                                        // eight distances. Net boundaries are used only when both
                                        // globals allow it; otherwise gross boundaries are used.
                                        if (Global.SiteAreaVerificationBasedonNetSiteArea && Global.NetHandleAvailable)
                                            vfDist = _Project.CadObj.VerifyDistance(handle[q], AuthorVerifyCommonFunctions.GetSiteHandle(arrFace[w], "NET"), false);
                                        else vfDist = _Project.CadObj.VerifyDistance(handle[q], AuthorVerifyCommonFunctions.GetSiteHandle(arrFace[w], "GROSS"), false);
                                        _Project.CadObj.RemoveDrawnLine(vfDist.Handle);
                                        Array.Resize(ref values, values.Length + 1);
                                        values[values.Length - 1] = vfDist.MinDistance;
                                    }
                                }
                                // The smallest of the collected distances is converted to metres,
                                // then scaled by the drafting scale over the site-plan scale
                                // factor.
                                double dblRampPlotDist = CommonFunction.GetLengthInMeters(values.Min(), CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                                dgvRamp.Rows[i].Cells[6].Value = CommonFunction.ToRoundingString(dblRampPlotDist);
                            }
                            else
                            {
                                dgvRamp.Rows[i].Cells[6].Value = "-";
                            }
                        }
                        else
                        {
                            dgvRamp.Rows[i].Cells[6].Value = "-";
                        }
                    }
                }

                // Blank out repeated ramp and building names in consecutive rows
                for (int row = 0; row <= dgvRamp.RowCount - 1; row++)
                {
                    // Because rows are sorted by ramp name first, equal names are adjacent. Each
                    // later row in a run has its name cleared, and the scan stops at the first
                    // different value. Cells 0 and 1 are always set, so ToString never sees null.
                    for (int Innerrow = row + 1; Innerrow <= dgvRamp.RowCount - 1; Innerrow++)
                    {
                        if ((dgvRamp.Rows[row].Cells[0].Value.ToString() == dgvRamp.Rows[Innerrow].Cells[0].Value.ToString()))
                        {
                            dgvRamp.Rows[Innerrow].Cells[0].Value = "";
                        }
                        else
                        { break; }
                    }
                }
                // This does the same for building names in column 1. It runs after the ramp-name
                // pass, so the clearing is based only on building values.
                for (int row = 0; row <= dgvRamp.RowCount - 1; row++)
                {
                    for (int Innerrow = row + 1; Innerrow <= dgvRamp.RowCount - 1; Innerrow++)
                    {
                        if ((dgvRamp.Rows[row].Cells[1].Value.ToString() == dgvRamp.Rows[Innerrow].Cells[1].Value.ToString()))
                        {
                            dgvRamp.Rows[Innerrow].Cells[1].Value = "";
                        }
                        else
                        { break; }
                    }
                }
            }
        }

        private void cboRampType_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvRamp.Rows.Clear();
            // The grid is rebuilt using the current values of all three combos, so the other
            // handlers end by reaching this one.
            FillGridDetails(); 
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Check whether a cell holds the same value as the cell above it
        /// </summary>
        /// <param name="column"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool IsTheSameCellValue(int column, int row)
        {
            // Reads row - 1, so callers must pass a row of 1 or more. A null value on either side
            // counts as different.
            if (dgvRamp.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvRamp[column, row];
                DataGridViewCell cell2 = dgvRamp[column, row - 1];
                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }
                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            return false;
        }

        /// <summary>
        /// Show an empty first cell when it repeats the value above
        /// </summary>
        private void dgvRamp_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row 0 has no row above it to compare, and negative column indexes are header cells.
            if (e.RowIndex == 0 || e.ColumnIndex < 0) return;

            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                // Only the ramp-name column is blanked here. Repeated building names are cleared
                // in FillGridDetails instead.
                if (e.ColumnIndex==0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }                                
            }
        }

        /// <summary>
        /// Hide the borders between cells that repeat the value above
        /// </summary>
        private void dgvRamp_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // This is set before the row check, so bottom borders in the first two columns are
            // removed for every row index passed in.
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                // When a cell equals the one above it, dropping the top border lets the two cells
                // read as one block. In the first two columns, a differing cell gets back the
                // grid's own top border so that each group stays separated.
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {
                e.AdvancedBorderStyle.Top = dgvRamp.AdvancedCellBorderStyle.Top;
            }
        }
    }
}
