/*
 * Fills a read-only grid with the rain water harvesting structures marked in the drawing, one row
 * per structure, showing building, type, name, location, height and volume in litres. Load places
 * the form and sets the six column headings. Shown then runs the fill, so the form is already on
 * screen while the drawing is measured. The fill groups the marks into structures, measures level
 * marks and area marks through _Project.CadObj, and then blanks repeated text in the first four
 * columns. The two grid event handlers hide repeats and drop borders so that equal adjacent cells
 * look merged.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;

using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.CADLibrary;

using GarmeDor.AutoPlan.DL;
using GarmeDor.AutoPlan.DL.XML;

using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.AuthorDll.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewRainWaterHarvesting : Form
    {
        /// <summary>
        /// Created in the constructor. Its CadObj does all the drawing measurement and line
        /// removal, and ObjType picks which marks GetMarkObjDetails returns.
        /// </summary>
        public ProjectMarkDetail _Project;
        public string ProjectPath { get; set; }

        public frmViewRainWaterHarvesting()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        #region Events

        private void frmViewRainWaterHarvesting_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);

            // Places the form against the right edge of the primary screen's working area, 50
            // pixels from the top.
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = 50;
            this.Location = new Point(x, y);

            // The order of these six headings matches the cell indexes 0 to 5 that
            // ShowRainWaterHarvestingDetails fills.
            string[] userColumns = new string[6] { "Building Name", "Type", "Name", "Location", "Height (" + CommonFunction.UnitForLength + ")", "Volume (litres)" };

            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvRainWaterHarvesting, userColumns);
        }

        /// <summary>
        /// Setting Handled stops the wheel from reaching the control's default handling. The cast
        /// only works when the event arrives as HandledMouseEventArgs.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        #endregion

        #region Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing is hidden before the form closes, with this form's window handle passed
            // in.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted DataView filter literal: Tank's
        /// becomes Tank''s. A null stays null and adds nothing when concatenated.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void ShowRainWaterHarvestingDetails()
        {
            // Close stays disabled until the whole fill, with its measuring and line removal in
            // the drawing, has run.
            btnClose.Enabled = false;
            dgvRainWaterHarvesting.Rows.Clear();
            _Project.ObjType = DrawingObjectType.RainWaterHarvestingStructure;
            DataTable dtMarkDetails = _Project.GetMarkObjDetails();
            if (dtMarkDetails != null && dtMarkDetails.Rows.Count > 0)
            {
                DataTable dtStructures = new DataTable();
                // This sort order decides the grid's row order, and so the runs of equal
                // neighbouring values that the blanking loops below depend on.
                dtMarkDetails.DefaultView.Sort = "ObjValue5,Objvalue2,ObjectDir,Objvalue4";
                // The distinct rows give one entry per structure, even though each structure has several
                // level and area marks.
                dtStructures = dtMarkDetails.DefaultView.ToTable(true, "ObjValue5", "ObjValue2", "ObjectDir", "Objvalue4");
                // One VerifyInfo variable is reused for every distance and area measurement in the
                // loop.
                VerifyInfo verify = new VerifyInfo();
                if (dtStructures != null && dtStructures.Rows.Count > 0)
                {
                    for (int i = 0; i < dtStructures.Rows.Count; i++)
                    {
                        // The type's display name comes from the list the marking form offers.
                        RainWaterHarvesting rainType = new RainWaterHarvesting();
                        // The type list file is read again for each structure. Its TypeName is
                        // matched against ObjValue5, and only the first match's DisplayName is
                        // used.
                        DataRow[] typeRows = rainType.Get(Global.DataStaticFilePath + rainType.FileName, "").Select("TypeName='" + EscapeFilterValue(dtStructures.Rows[i]["ObjValue5"].ToString()) + "'");
                        string strType = typeRows.Length > 0 ? typeRows[0]["DisplayName"].ToString() : "";
                        // Structures whose type has no display name are left out of the table entirely.
                        if (!String.IsNullOrEmpty(strType))
                        {
                            BasicProjectDetails BasicBldDet = new BasicProjectDetails();
                            // The building is looked up by the structure's Objvalue4 value. When
                            // it has no display name, a dash is shown instead.
                            BasicBldDet.ReadBuildingDetails(Global.DrawingFilePath, dtStructures.Rows[i]["objvalue4"].ToString(), "", null);
                            string strBuildingName = BasicBldDet.BuildingDisplayName;
                            strBuildingName = (!String.IsNullOrEmpty(strBuildingName)) ? strBuildingName : "-";
                            int rowIndex = dgvRainWaterHarvesting.Rows.Add();
                            dgvRainWaterHarvesting.Rows[rowIndex].Cells[0].Value = strBuildingName;
                            dgvRainWaterHarvesting.Rows[rowIndex].Cells[1].Value = strType;
                            dgvRainWaterHarvesting.Rows[rowIndex].Cells[2].Value = dtStructures.Rows[i]["objValue2"].ToString();
                            dgvRainWaterHarvesting.Rows[rowIndex].Cells[3].Value = dtStructures.Rows[i]["ObjectDir"].ToString();
                            double dHeight = 0;
                            DataTable dtDepthMarkDetails = new DataTable();
                            // The filter picks out the marks that belong to the current structure. Any
                            // quote in a value is doubled first so the filter expression stays
                            // valid.
                            dtMarkDetails.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.RainWaterHarvestingStructure.ToString() +
                                "' and objvalue2='" + EscapeFilterValue(dtStructures.Rows[i]["objvalue2"].ToString()) +
                                "' and objvalue5='" + EscapeFilterValue(dtStructures.Rows[i]["objvalue5"].ToString()) +
                                "' and ObjectDir='" + EscapeFilterValue(dtStructures.Rows[i]["ObjectDir"].ToString()) +
                                "' and Objvalue4='" + EscapeFilterValue(dtStructures.Rows[i]["Objvalue4"].ToString()) +
                                "' and (ObjectFace='Start Level' or ObjectFace='End Level')";
                            dtDepthMarkDetails = dtMarkDetails.DefaultView.ToTable();
                            // Only the first two matching rows are measured. Any further level
                            // marks for the same structure are ignored.
                            if (dtDepthMarkDetails != null && dtDepthMarkDetails.Rows.Count > 1)
                            {
                                verify = _Project.CadObj.VerifyDistance(dtDepthMarkDetails.Rows[0]["ObjHandle"].ToString(), dtDepthMarkDetails.Rows[1]["ObjHandle"].ToString(), true);
                                // Height is the distance between the first two rows found for the
                                // Start Level and End Level marks. With fewer than two marks, the
                                // height stays 0 and its cell is left empty.
                                dHeight = CommonFunction.GetLengthInMeters(verify.MinDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                                // The line that VerifyDistance produced, known by verify.Handle,
                                // is removed at once so that measuring leaves nothing in the
                                // drawing.
                                _Project.CadObj.RemoveDrawnLine(verify.Handle);
                            }
                            double dFreeBoardHeight = 0;
                            DataTable dtFreeBoardMarkDetails = new DataTable();
                            dtMarkDetails.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.RainWaterHarvestingStructure.ToString() +
                                "' and objvalue2='" + EscapeFilterValue(dtStructures.Rows[i]["objvalue2"].ToString()) +
                                "' and objvalue5='" + EscapeFilterValue(dtStructures.Rows[i]["objvalue5"].ToString()) +
                                "' and ObjectDir='" + EscapeFilterValue(dtStructures.Rows[i]["ObjectDir"].ToString()) +
                                "' and Objvalue4='" + EscapeFilterValue(dtStructures.Rows[i]["Objvalue4"].ToString()) +
                                "' and (ObjectFace='Bottom Level' or ObjectFace='Free Board Level / Water Level')";
                            dtFreeBoardMarkDetails = dtMarkDetails.DefaultView.ToTable();
                            // The distance between the Bottom Level and Free Board / Water Level
                            // marks is used only for the volume and is never shown in the grid.
                            if (dtFreeBoardMarkDetails != null && dtFreeBoardMarkDetails.Rows.Count > 1)
                            {
                                verify = _Project.CadObj.VerifyDistance(dtFreeBoardMarkDetails.Rows[0]["ObjHandle"].ToString(), dtFreeBoardMarkDetails.Rows[1]["ObjHandle"].ToString(), true);
                                dFreeBoardHeight = CommonFunction.GetLengthInMeters(verify.MinDistance, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                                _Project.CadObj.RemoveDrawnLine(verify.Handle);
                            }                            
                            
                            // Both the height and the volume cells stay null unless their value is
                            // positive.
                            if (dHeight > 0)
                                dgvRainWaterHarvesting.Rows[rowIndex].Cells[4].Value = CommonFunction.ToRoundingString(dHeight);
                            double dArea = 0;
                            double dVolume = 0;
                            DataTable dtAreaMarkDetails = new DataTable();
                            dtMarkDetails.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.RainWaterHarvestingStructure.ToString() +
                                "' and ObjValue2='" + EscapeFilterValue(dtStructures.Rows[i]["ObjValue2"]?.ToString()) +
                                "' and ObjValue5='" + EscapeFilterValue(dtStructures.Rows[i]["objvalue5"].ToString()) +
                                "' and ObjectDir='" + EscapeFilterValue(dtStructures.Rows[i]["ObjectDir"].ToString()) +
                                "' and Objvalue4='" + EscapeFilterValue(dtStructures.Rows[i]["Objvalue4"].ToString()) +
                                "' and ObjectFace='Internal Area'";
                            dtAreaMarkDetails = dtMarkDetails.DefaultView.ToTable();
                            if (dtAreaMarkDetails != null && dtAreaMarkDetails.Rows.Count > 0)
                            {
                                // Only the first Internal Area mark is measured. The area is
                                // scaled by the square of each factor, since area grows with the
                                // square of length.
                                verify = _Project.CadObj.VerifyArea(dtAreaMarkDetails.Rows[0]["ObjHandle"].ToString());
                                dArea = CommonFunction.GetAreaInSqMeter(verify.Area, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE * CommonFunction.DRAFTING_SCALE / (CommonFunction.SiteplanScaleFactor * CommonFunction.SiteplanScaleFactor);
                                _Project.CadObj.RemoveDrawnLine(verify.Handle);

                                // Height and area are rounded to their display precision before
                                // they are multiplied, so the volume agrees with rounded figures,
                                // not raw ones.
                                dFreeBoardHeight = CommonFunction.Val(CommonFunction.ToRoundingString(dFreeBoardHeight));
                                dArea = CommonFunction.Val(CommonFunction.ToRoundingString(dArea));
                                // Dividing cubic metres by 0.001 gives litres. For example, a free
                                // board height of 1.5 m and an area of 2.0 m² give 3.0 m³, which
                                // becomes 3000 litres. With no area mark, or a zero free board
                                // height, the volume stays 0 and its cell stays empty.
                                dVolume = ((dFreeBoardHeight) * (dArea) / 0.001);
                            }
                            if (dVolume > 0)
                                dgvRainWaterHarvesting.Rows[rowIndex].Cells[5].Value = CommonFunction.ToRoundingString(dVolume);
                        }
                    }
                }
                // For each row i, later rows in the same column are blanked while they equal row
                // i's value, stopping at the first row that differs. For example, buildings A, A,
                // A, B become A, "", "", B. Every added row has string values in columns 0 to 3,
                // so the ToString calls here have a value to work on.
                for (int i = 0; i <= dgvRainWaterHarvesting.RowCount - 1; i++)
                {
                    for (int d = i + 1; d <= dgvRainWaterHarvesting.RowCount - 1; d++)
                    {
                        if (dgvRainWaterHarvesting.Rows[i].Cells[0].Value.ToString() == dgvRainWaterHarvesting.Rows[d].Cells[0].Value.ToString())
                        {
                            dgvRainWaterHarvesting.Rows[d].Cells[0].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // Each column is blanked on its own terms, so a repeated type is cleared even
                // where the building in column 0 changes between the two rows.
                for (int i = 0; i <= dgvRainWaterHarvesting.RowCount - 1; i++)
                {
                    for (int d = i + 1; d <= dgvRainWaterHarvesting.RowCount - 1; d++)
                    {
                        if (dgvRainWaterHarvesting.Rows[i].Cells[1].Value.ToString() == dgvRainWaterHarvesting.Rows[d].Cells[1].Value.ToString())
                        {
                            dgvRainWaterHarvesting.Rows[d].Cells[1].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                for (int i = 0; i <= dgvRainWaterHarvesting.RowCount - 1; i++)
                {
                    for (int d = i + 1; d <= dgvRainWaterHarvesting.RowCount - 1; d++)
                    {
                        if (dgvRainWaterHarvesting.Rows[i].Cells[2].Value.ToString() == dgvRainWaterHarvesting.Rows[d].Cells[2].Value.ToString())
                        {
                            dgvRainWaterHarvesting.Rows[d].Cells[2].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                for (int i = 0; i <= dgvRainWaterHarvesting.RowCount - 1; i++)
                {
                    for (int d = i + 1; d <= dgvRainWaterHarvesting.RowCount - 1; d++)
                    {
                        if (dgvRainWaterHarvesting.Rows[i].Cells[3].Value.ToString() == dgvRainWaterHarvesting.Rows[d].Cells[3].Value.ToString())
                        {
                            dgvRainWaterHarvesting.Rows[d].Cells[3].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Compares a cell with the cell one row above it in the same column, so row must be at
        /// least 1. Both callers skip row 0 before calling. A null on either side counts as
        /// different.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            if (dgvRainWaterHarvesting.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvRainWaterHarvesting[column, row];
                DataGridViewCell cell2 = dgvRainWaterHarvesting[column, row - 1];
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
        /// For the building column only, a value equal to the one above is displayed as empty. Row
        /// 0 is skipped because it has no row above.
        /// </summary>
        private void dgvRainWaterHarvesting_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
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
        /// Columns 0 and 1 never draw a bottom border, including their header cells. Below the
        /// first row, a cell equal to the one above loses its top border in any column. When it
        /// differs, columns 0 and 1 get the grid's default top border back, which marks where a new
        /// group begins.
        /// </summary>
        private void dgvRainWaterHarvesting_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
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
                e.AdvancedBorderStyle.Top = dgvRainWaterHarvesting.AdvancedCellBorderStyle.Top;
            }
        }

        #endregion

        /// <summary>
        /// The fill runs here rather than in Load so that the headings from Load are in place and
        /// the form is visible during the measurements.
        /// </summary>
        private void frmViewRainWaterHarvesting_Shown(object sender, EventArgs e)
        {
            ShowRainWaterHarvestingDetails();
        }

    }
}
