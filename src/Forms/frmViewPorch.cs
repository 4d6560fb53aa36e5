/*
 * Lists porch measurements from the drawing in a read-only grid, one row per distinct building,
 * porch, location and porch type, optionally limited to the building picked in the combo. On load
 * the column headings are set and the combo is bound; after that, every change of the combo
 * selection refills the grid. FillGridDetails reads the porch marks through _Project, measures
 * area, length, width, height and distance to the plot boundary through its CadObj, and removes
 * each temporary drawn line after reading it. Repeated building and porch names are then blanked,
 * and the formatting and painting handlers hide borders so that rows of one group look merged.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GarmeDor.AutoPlan.Library.Class;
using System.Drawing;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.AuthorDll.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewPorch : Form
    {
        #region Declaration
        public string ProjectPath
        {
            get;
            set;
        }
        /// <summary>
        /// Shared by FillGridDetails, which reads the marks and runs the measurements through its
        /// CadObj, and by btnClose_Click, which hides the drawing through the same CadObj.
        /// </summary>
        public ProjectMarkDetail _Project;
        #endregion

        public frmViewPorch()
        {
            InitializeComponent();
            
            _Project = new ProjectMarkDetail();
        }

        #region FillDataToControls

        /// <summary>
        /// Fills the building combo from the basic project details table. It binds a copy of that
        /// table with an extra "All" row placed first.
        /// </summary>
        private void FillBuildingCombos()
        {
            DL.XML.BasicProjectDetails objBase = new DL.XML.BasicProjectDetails();
            DataSet dsDetail = objBase.GetDataSet(Library.Class.Global.DrawingFilePath + objBase.FileName);
            DataTable dtDetail = dsDetail.Tables[objBase.ProDetTabName];

            // clone basic project details table 
            DataTable dtCombo = new DataTable();
            // The row is inserted into a copy, so the table returned by GetDataSet is not changed.
            dtCombo = dtDetail.Copy();

            DataRow drow = dtCombo.NewRow();
            // Both the display and the value are "All"; FillGridDetails treats the text "All" as
            // "no building filter".
            drow["BuildingDisplayName"] = "All";
            drow["BuildingName"] = "All";
            dtCombo.Rows.InsertAt(drow, 0);

            // Items.Clear throws while a DataSource is set, so the binding must be dropped first.
            cboBuilding.DataSource = null;
            cboBuilding.Items.Clear();

            // The member names are set before DataSource, so the binding picks up these columns
            // for the shown text and the value.
            cboBuilding.DisplayMember = "BuildingDisplayName";
            cboBuilding.ValueMember = "BuildingName";
            cboBuilding.DataSource = dtCombo;
        }

        #endregion

        private void frmViewPorch_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            CommonFunction.CloseMarkingForms(this);

            // Puts the form flush against the right edge of the primary working area, 50 pixels
            // from the top. For example, a 926-pixel-wide form on a 1920-pixel working area lands
            // at x = 994.
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = 50;
            this.Location = new Point(x, y);

            // Gives nine headings whose order must match the cell indices 0 to 8 that
            // FillGridDetails writes; the unit text is appended to the measured columns.
            string[] colHead = {"Building Name","Porch", "Location of Porch", "Type of Porch", "Area of Porch (" + CommonFunction.UnitForArea + ")",

                                    "Length (" + CommonFunction.UnitForLength + ")",
                                   "Width (" + CommonFunction.UnitForLength + ")", "Height (" + CommonFunction.UnitForLength + ")",
                               "Distance from Plot Boundary (" + CommonFunction.UnitForLength + ")"};

            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvPorch, colHead);

            // Runs last so the columns exist before binding; binding can change the selection,
            // which triggers a grid fill.
            FillBuildingCombos();
        }

        /// <summary>
        /// Marks every wheel event on the combo as handled, so scrolling over it does not change
        /// the building and refill the grid.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }


        #region Control Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing tied to this form's handle before the form closes.
            this._Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        #endregion


        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps Close disabled while the grid refills.
            btnClose.Enabled = false;
            dgvPorch.Rows.Clear();
            FillGridDetails();
            btnClose.Enabled = true;
        }


        /// <summary>
        /// Rebuilds the grid for the selected building. It groups the porch marks into distinct
        /// rows, measures each figure with a separate filtered lookup, and then blanks repeated
        /// names. Grid row i always matches row i of dtBuildingPorchName, because the grid is
        /// cleared first and gets one row per loop pass.
        /// </summary>
        private void FillGridDetails()
        {
            dgvPorch.Rows.Clear();

            _Project.ObjType = DrawingObjectType.Porch;
            DataTable dtMarks = _Project.GetMarkObjDetails();
            if (dtMarks != null && dtMarks.Rows.Count > 0)
            {
                // Building values have their quotes doubled for RowFilter syntax, so O'Brien
                // becomes 'O''Brien'.
                string strfilter = "ObjectType='" + DrawingObjectType.Porch.ToString() + "'";
                // An empty text or "All" leaves only the porch type filter.
                if (cboBuilding.Text != "" && cboBuilding.Text != "All")
                {
                    strfilter += " and objvalue4 ='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "'";
                }
                dtMarks.DefaultView.RowFilter = strfilter;
                // From here on, dtMarks is a snapshot of the filtered rows, so the later RowFilter
                // calls only narrow this subset.
                dtMarks = dtMarks.DefaultView.ToTable();

                DataTable dtBuildingPorchName = new DataTable();
                dtMarks.DefaultView.Sort = "objvalue4,objvalue2,ObjectDir, objvalue5";
                // The distinct, sorted rows over building, porch name, direction and type make one
                // grid row each. Separate Area, Length and Width marks for the same porch
                // therefore collapse into a single row.
                dtBuildingPorchName = dtMarks.DefaultView.ToTable(true, new string[] { "objvalue4","objvalue2", "ObjectDir", "objvalue5" });
                VerifyInfo VerificationInfo;
                VerificationInfo = new VerifyInfo();
                if (dtBuildingPorchName != null && dtBuildingPorchName.Rows.Count > 0)
                {
                    for (int i = 0; i < dtBuildingPorchName.Rows.Count; i++)
                    {
                        DL.XML.BasicProjectDetails _objBasicProjectDetails = new DL.XML.BasicProjectDetails();

                        // Looks up the building's display name for column 0, so the merge loops
                        // below compare display names, not building keys.
                        _objBasicProjectDetails.ReadBuildingDetails(Global.DrawingFilePath, dtBuildingPorchName.Rows[i]["objvalue4"].ToString(), string.Empty, null);
                        string BuildingName = _objBasicProjectDetails.BuildingDisplayName;
                        dgvPorch.Rows.Add();
                        dgvPorch.Rows[i].Cells[0].Value = BuildingName;
                        dgvPorch.Rows[i].Cells[1].Value = dtBuildingPorchName.Rows[i]["objvalue2"].ToString();                        
                        dgvPorch.Rows[i].Cells[2].Value = dtBuildingPorchName.Rows[i]["ObjectDir"].ToString();
                        dgvPorch.Rows[i].Cells[3].Value = dtBuildingPorchName.Rows[i]["objvalue5"].ToString();
                        DataTable dtarea = new DataTable();
                        // Selects the Area mark of this porch group; only its first row is
                        // measured.
                        dtMarks.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Porch.ToString() + "' and objvalue2='" + dtBuildingPorchName.Rows[i]["objvalue2"].ToString().Replace("'", "''") +
                            "' and  ObjectFace ='Area' and  objvalue4 ='" + dtBuildingPorchName.Rows[i]["objvalue4"].ToString().Replace("'", "''") + "' and objvalue5 = '" + dtBuildingPorchName.Rows[i]["objvalue5"].ToString() + "' and ObjectDir = '" + dtBuildingPorchName.Rows[i]["ObjectDir"].ToString() + "'";
                        dtarea = dtMarks.DefaultView.ToTable();
                        if (dtarea != null && dtarea.Rows.Count > 0)
                        {
                            VerificationInfo = _Project.CadObj.VerifyArea(dtarea.Rows[0]["Objhandle"].ToString());
                            // The measured area is converted to square metres and rounded for
                            // column 4.
                            dgvPorch.Rows[i].Cells[4].Value = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(VerificationInfo.Area, CommonFunction.DRAWING_UNIT));
                            _Project.CadObj.RemoveDrawnLine(VerificationInfo.Handle);
                        }

                        DataTable dtLenMax = new DataTable();
                        dtMarks.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Porch.ToString() + "' and objvalue2='" + dtBuildingPorchName.Rows[i]["objvalue2"].ToString().Replace("'", "''") +
                            "' and  ObjectFace ='Length' and  objvalue4 ='" + dtBuildingPorchName.Rows[i]["objvalue4"].ToString().Replace("'", "''") + "' and objvalue5 = '" + dtBuildingPorchName.Rows[i]["objvalue5"].ToString() + "' and ObjectDir = '" + dtBuildingPorchName.Rows[i]["ObjectDir"].ToString() + "'";
                        dtLenMax = dtMarks.DefaultView.ToTable();

                        if (dtLenMax != null && dtLenMax.Rows.Count > 0)
                        {
                            double length = 0;
                            if (dtLenMax.Columns.Contains("ObjLength"))
                            {
                                // A stored ObjLength is used only when it is non-empty and greater
                                // than zero; a value such as "" or "0" falls back to measuring the
                                // shortest distance on the mark.
                                if (dtLenMax.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(dtLenMax.Rows[0]["ObjLength"].ToString()) > 0)
                                    length = CommonFunction.GetLengthInMeters(CommonFunction.Val(dtLenMax.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT);
                                else
                                {
                                    VerificationInfo = _Project.CadObj.VerifyLength(dtLenMax.Rows[0]["ObjHandle"].ToString());
                                    length = CommonFunction.GetLengthInMeters(VerificationInfo.MinDistance, CommonFunction.DRAWING_UNIT);
                                }
                            }
                            else
                            {
                                VerificationInfo = _Project.CadObj.VerifyLength(dtLenMax.Rows[0]["ObjHandle"].ToString());
                                length=CommonFunction.GetLengthInMeters(VerificationInfo.MinDistance, CommonFunction.DRAWING_UNIT);

                            }
                            // Column 5 gets the length in metres, rounded.
                            dgvPorch.Rows[i].Cells[5].Value = CommonFunction.ToRoundingString(length);
                            _Project.CadObj.RemoveDrawnLine(VerificationInfo.Handle);
                        }

                        DataTable dtWidthMin = new DataTable();
                        dtMarks.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Porch.ToString() + "' and objvalue2='" + dtBuildingPorchName.Rows[i]["objvalue2"].ToString().Replace("'", "''") +
                            "' and  ObjectFace ='Width' and  objvalue4 ='" + dtBuildingPorchName.Rows[i]["objvalue4"].ToString().Replace("'", "''") + "' and objvalue5 = '" + dtBuildingPorchName.Rows[i]["objvalue5"].ToString() + "' and ObjectDir = '" + dtBuildingPorchName.Rows[i]["ObjectDir"].ToString() + "'";
                        dtWidthMin = dtMarks.DefaultView.ToTable();

                        if (dtWidthMin != null && dtWidthMin.Rows.Count > 0)
                        {
                            double Width = 0;
                            if (dtWidthMin.Columns.Contains("ObjLength"))
                            {
                                // Width follows the same rule as length: a positive stored
                                // ObjLength first, otherwise a measured shortest distance.
                                if (dtWidthMin.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(dtWidthMin.Rows[0]["ObjLength"].ToString()) > 0)
                                    Width = CommonFunction.GetLengthInMeters(CommonFunction.Val(dtWidthMin.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT);
                                else
                                {
                                    VerificationInfo = _Project.CadObj.VerifyLength(dtWidthMin.Rows[0]["ObjHandle"].ToString());
                                    Width = CommonFunction.GetLengthInMeters(VerificationInfo.MinDistance, CommonFunction.DRAWING_UNIT);

                                }
                            }
                            else
                            {
                                VerificationInfo = _Project.CadObj.VerifyLength(dtWidthMin.Rows[0]["ObjHandle"].ToString());
                                Width=CommonFunction.GetLengthInMeters(VerificationInfo.MinDistance, CommonFunction.DRAWING_UNIT);

                            }
                            dgvPorch.Rows[i].Cells[6].Value = CommonFunction.ToRoundingString(Width);
                            _Project.CadObj.RemoveDrawnLine(VerificationInfo.Handle);
                        }

                        DataTable dtDistance = new DataTable();
                        // Height comes from the Floor Level and Ceiling Level marks of the same
                        // porch group.
                        dtMarks.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Porch.ToString() + "' and objvalue2='" + dtBuildingPorchName.Rows[i]["objvalue2"].ToString().Replace("'", "''") +
                            "'and  objvalue4 ='" + dtBuildingPorchName.Rows[i]["objvalue4"].ToString().Replace("'", "''") + "' and objvalue5 = '" + dtBuildingPorchName.Rows[i]["objvalue5"].ToString() + "' and ObjectDir = '" + dtBuildingPorchName.Rows[i]["ObjectDir"].ToString() + "'and (ObjectFace='Floor Level' or ObjectFace='Ceiling Level')";
                        dtDistance = dtMarks.DefaultView.ToTable();


                        // A height is measured only when exactly two such marks match. With one
                        // mark, or with three, column 7 stays blank.
                        if (dtDistance != null && dtDistance.Rows.Count == 2)
                        {

                            VerificationInfo = _Project.CadObj.VerifyDistance(dtDistance.Rows[0]["ObjHandle"].ToString(),
                                                dtDistance.Rows[1]["ObjHandle"].ToString(), false);
                            dgvPorch.Rows[i].Cells[7].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(VerificationInfo.MinDistance, CommonFunction.DRAWING_UNIT));
                            _Project.CadObj.RemoveDrawnLine(VerificationInfo.Handle);
                        }

                        DataTable dtset = new DataTable();
                        // The Area mark is reused to measure the distance from the porch to the
                        // site outline for column 8.
                        dtMarks.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Porch.ToString() + "' and objvalue2='" + dtBuildingPorchName.Rows[i]["objvalue2"].ToString().Replace("'", "''") +
                            "' and  ObjectFace ='Area' and  objvalue4 ='" + dtBuildingPorchName.Rows[i]["objvalue4"].ToString().Replace("'", "''") + "' and objvalue5 = '" + dtBuildingPorchName.Rows[i]["objvalue5"].ToString() + "' and ObjectDir = '" + dtBuildingPorchName.Rows[i]["ObjectDir"].ToString() + "'";
                        dtset = dtMarks.DefaultView.ToTable();
                        if (dtset != null && dtset.Rows.Count > 0)
                        {
                            string SiteHandle = string.Empty;

                            // The net site outline is used only when net-area verification is on
                            // and a net handle exists; otherwise the gross outline is used.
                            if (Global.SiteAreaVerificationBasedonNetSiteArea && Global.NetHandleAvailable)
                                SiteHandle = AuthorVerifyCommonFunctions.GetSiteHandle(dtset.Rows[0]["ObjectDir"].ToString(), "NET");
                            else
                                SiteHandle = AuthorVerifyCommonFunctions.GetSiteHandle(dtset.Rows[0]["ObjectDir"].ToString(), "GROSS");

                            VerificationInfo = _Project.CadObj.VerifyDistance(dtset.Rows[0]["ObjHandle"].ToString(), SiteHandle, false);

                            dgvPorch.Rows[i].Cells[8].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(VerificationInfo.MinDistance, CommonFunction.DRAWING_UNIT));
                            _Project.CadObj.RemoveDrawnLine(VerificationInfo.Handle);
                        }


                    }

                }
                // Blanks the building name in the rows that follow row i while they repeat it,
                // stopping at the first different name. For example, A, A, B becomes A, "", B.
                for (int i = 0; i <= dgvPorch.RowCount - 1; i++)
                {
                    for (int j = i + 1; j <= dgvPorch.RowCount - 1; j++)
                    {
                        if (dgvPorch.Rows[i].Cells[0].Value.ToString() == dgvPorch.Rows[j].Cells[0].Value.ToString())
                        {
                            dgvPorch.Rows[j].Cells[0].Value = "";
                        }
                        else
                            break;
                    }
                }

                // This runs after the building column has been blanked, and it blanks a porch
                // name only while the building stays the same.
                for (int i = 0; i <= dgvPorch.RowCount - 1; i++)
                {
                    // For example, after the first loop the rows (A,P1), ("",P1), ("",P2) become
                    // (A,P1), ("",""), ("",P2). The loop stops at P2 because its name differs.
                    for (int j = i + 1; j <= dgvPorch.RowCount - 1; j++)
                    {
                        if (dgvPorch.Rows[j].Cells[0].Value.ToString() == "" && dgvPorch.Rows[i].Cells[1].Value.ToString() == dgvPorch.Rows[j].Cells[1].Value.ToString())
                        {
                            dgvPorch.Rows[j].Cells[1].Value = "";
                        }
                        else
                            break;
                    }
                }
                                                
            }

        }

        /// <summary>
        /// Compares a cell's text with the cell directly above it, so row must be at least 1;
        /// callers check this. It returns false when either value is null, while two blanked ""
        /// cells count as equal.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            if (dgvPorch.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvPorch[column, row];
                DataGridViewCell cell2 = dgvPorch[column, row - 1];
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
        /// Changes only the displayed text of column 0 when it repeats the row above. The stored
        /// cell value stays as it is.
        /// </summary>
        private void dgvPorch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row 0 has no row above it, so it is never compared. Header cells are skipped too.
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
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

        private void dgvPorch_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Columns 0 and 1 never draw a bottom border, so the line between groups comes only
            // from the next row's top border.
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;
            // For any column whose value matches the row above, the top border is dropped, which
            // joins the two cells visually.
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {
                // Restores the grid's normal top border for columns 0 and 1 at the start of a new
                // group, because their bottom borders were removed above.
                e.AdvancedBorderStyle.Top = dgvPorch.AdvancedCellBorderStyle.Top;
            }
        }
    }
}
