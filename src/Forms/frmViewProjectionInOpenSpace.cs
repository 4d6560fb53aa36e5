/*
 * Shows a read-only grid of projection-in-open-space marks, filtered by three cascading combo
 * boxes: building, floor, projection type. A building change refills the floor list, a floor
 * change refills the type list, and the "All" entries or a type change call FillGridDetails.
 * FillGridDetails filters the mark table held by _Project and joins it to the floor list to get
 * floor levels. For each distinct projection it fills area, length and width, taken from stored
 * values or measured through _Project.CadObj. Repeated building and floor names are then blanked,
 * and the paint and format handlers hide borders so each group looks merged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.CADLibrary;


namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewProjectionInOpenSpace : Form
    {
        #region "Declaration"

        /// <summary>
        /// Holds both the mark data (GetMarkObjDetails) and the drawing access (CadObj) used for
        /// measuring, removing drawn lines and hiding the drawing on close.
        /// </summary>
        public ProjectMarkDetail _Project;
        public string ProjectPath { get; set; }

        #endregion "Declaration"
        public frmViewProjectionInOpenSpace()
        {
            InitializeComponent();
            // Created here so that CadObj and GetMarkObjDetails are usable by the time any combo
            // event fires.
            _Project = new ProjectMarkDetail();

        }


        #region "Forms Events"
        /// <summary>
        /// Refills the floor combo for the chosen building. For "All", it instead empties and
        /// disables both the floor and type combos, so FillGridDetails sees no floor or type
        /// filter.
        /// </summary>
        private void FillFloorDetails()
        {
            if (cboBuilding.Text != "All")
            {
                DL.XML.FloorDetails FloorData = new DL.XML.FloorDetails();
                // Looks floors up by the building's SelectedValue, not its display text.
                DataTable dtFloor = FloorData.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), 4, null, null, true);
                if (dtFloor != null && dtFloor.Rows.Count > 0)
                {
                    cboFloorName.Items.Clear();
                    cboFloorName.Enabled = true;
                    // "All" sits at index 0, so it is the default floor selection.
                    cboFloorName.Items.Add("All");
                    foreach (DataRow drFloor in dtFloor.Rows)
                    {
                        cboFloorName.Items.Add(drFloor["FloorName"].ToString());
                    }
                }
            }
            else
            {
                cboFloorName.Items.Clear();
                cboFloorName.Enabled = false;
                cboTypeofProjection.DataSource = null;
                cboTypeofProjection.Items.Clear();
                cboTypeofProjection.Enabled = false;
            }
            if (cboFloorName.Items.Count > 0)
            {
                // Moving the selection from -1 after Items.Clear to 0 raises
                // cboFloorName_SelectedIndexChanged, which continues the cascade.
                cboFloorName.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Binds the projection-type combo to every known type plus a leading "All" row, or
        /// disables it when the floor is "All".
        /// </summary>
        private void FillCboTypeofProjection()
        {
            if (cboFloorName.Text != "All")
            {
                DL.XML.ProjectionType ProjectionType = new DL.XML.ProjectionType();
                DataTable dtProjectionTypes = ProjectionType.Get(Global.DataStaticFilePath + ProjectionType.FileName, "");

                DataTable dtTypeList = new DataTable();

                // Works on a copy so the inserted "All" row is not added to the table returned by
                // Get.
                dtTypeList = dtProjectionTypes.Copy();

                DataRow drNew = dtTypeList.NewRow();
                drNew["DisplayName"] = "All";
                drNew["TypeName"] = "All";

                // InsertAt 0 puts "All" first, so it becomes the default selection.
                dtTypeList.Rows.InsertAt(drNew, 0);
                // DataSource must be cleared before Items.Clear, because WinForms rejects changes
                // to Items while a combo is data-bound.
                cboTypeofProjection.DataSource = null;
                cboTypeofProjection.Items.Clear();
                cboTypeofProjection.Enabled = true;
                // DisplayMember and ValueMember are set before binding. Text then shows
                // DisplayName and SelectedValue returns TypeName, which the grid filter uses.
                cboTypeofProjection.DisplayMember = "DisplayName";
                cboTypeofProjection.ValueMember = "TypeName";
                cboTypeofProjection.DataSource = dtTypeList;
                if (cboTypeofProjection.Items.Count > 0)
                {
                    // Binding and this selection can raise
                    // cboTypeofProjection_SelectedIndexChanged, which is how the grid fills for a
                    // specific floor.
                    cboTypeofProjection.SelectedIndex = 0;
                }

            }
            else
            {
                cboTypeofProjection.DataSource = null;
                cboTypeofProjection.Items.Clear();
                cboTypeofProjection.Enabled = false;
            }
        }

        #endregion "Forms Events"

            #region "Events"
            /// <summary>
            /// The handlers are attached and the grid columns built before the building combo is
            /// filled. Filling it can start the building, floor and type cascade.
            /// </summary>
            private void frmViewProjectionInOpenSpace_Load(object sender, EventArgs e)
            {
                Global.CurrentVerificationItem = this.Text;
                CommonFunction.CloseMarkingForms(this);
                
                // Docks the form to the right edge of the primary working area, 50 px from the
                // top. With a 1920 px working area and a 740 px wide form, x is 1180.
                int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
                int y = 50;
                this.Location = new Point(x, y);
                // The eight headings match cell indexes 0 to 7 as written by FillGridDetails.
                string[] columns ={ "Building Name", "Floor Name", "Type of Projection", "Projection Name", "Direction", "Area (" + CommonFunction.UnitForArea + ")", "Length (" + CommonFunction.UnitForLength + ")", "Width (" + CommonFunction.UnitForLength + ")" };
                AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(this.dgvProjection, columns);
                // Wheel scrolling over a combo would change the selection and refill the grid, so
                // it is swallowed for all three combos.
                cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
                cboFloorName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
                cboTypeofProjection.MouseWheel += new MouseEventHandler(combo_MouseWheel);
                ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, false);


            }

            /// <summary>
            /// Marks the wheel event handled so the combo ignores it. This relies on WinForms
            /// passing HandledMouseEventArgs for MouseWheel.
            /// </summary>
            private void combo_MouseWheel(object sender, MouseEventArgs e)
            {
                ((HandledMouseEventArgs)e).Handled = true;
            }

            private void btnClose_Click(object sender, EventArgs e)
            {
                // The form's handle is passed while the form is still open, before Close.
                _Project.CadObj.HideDrawingFile(this.Handle);
                this.Close();
            }
        #endregion "Events"

            /// <summary>
            /// Close is disabled while the combos and grid are rebuilt, and enabled again at the
            /// end.
            /// </summary>
            private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
            {
                btnClose.Enabled = false;
                dgvProjection.Rows.Clear();
                FillFloorDetails();
                // For a specific building the grid is filled by the cascade: floor "All" is
                // selected and its handler calls FillGridDetails.
                if (cboBuilding.Text == "All")
                {
                    FillGridDetails();
                }

                btnClose.Enabled = true;
            }
            /// <summary>
            /// Rebuilds the type combo for the new floor.
            /// </summary>
            private void cboFloorName_SelectedIndexChanged(object sender, EventArgs e)
            {
                btnClose.Enabled = false;
                dgvProjection.Rows.Clear();
                FillCboTypeofProjection();
                // For a specific floor, the grid is filled by the type combo's own change event
                // when its "All" row is selected.
                if (cboFloorName.Text == "All")
                {
                    FillGridDetails();
                }

                btnClose.Enabled = true;
            }

            /// <summary>
            /// Doubles single quotes so a value can sit inside a quoted RowFilter literal. For
            /// example, "Tower 'A'" becomes "Tower ''A''". Null becomes an empty string.
            /// </summary>
            private static string FilterValue(string value)
            {
                return value == null ? "" : value.Replace("'", "''");
            }

            /// <summary>
            /// Rebuilds the grid from the current combo selections. An empty selection and "All"
            /// both mean no filter on that column.
            /// </summary>
            private void FillGridDetails()
            {
                dgvProjection.Rows.Clear();
                // ObjType must be set before GetMarkObjDetails so the matching mark type is read.
                _Project.ObjType = DrawingObjectType.ProjectionInOpenSpace;
                DataTable dtProjectionMarks = _Project.GetMarkObjDetails();
                if (dtProjectionMarks != null && dtProjectionMarks.Rows.Count > 0)
                {

                    // Conditions are appended with "and". For building B1 and floor First, the
                    // expression ends with: and Objvalue4 ='B1' and Objvalue3 ='First'.
                    string filterExpression = "ObjectType='" + DrawingObjectType.ProjectionInOpenSpace.ToString() + "'";

                    if (cboBuilding.Text != "" && cboBuilding.Text != "All")
                    {
                        // Building and type filter on SelectedValue, while floor filters on the
                        // displayed name, because the floor combo is unbound.
                        filterExpression = filterExpression + " and Objvalue4 ='" + FilterValue(cboBuilding.SelectedValue.ToString()) + "'";
                    }
                    if (cboFloorName.Text != "" && cboFloorName.Text != "All")
                    {
                        filterExpression = filterExpression + " and Objvalue3 ='" + FilterValue(cboFloorName.Text) + "'";
                    }
                    if (cboTypeofProjection.Text != "" && cboTypeofProjection.Text != "All")
                    {
                        filterExpression = filterExpression + " and Objvalue5 ='" + FilterValue(cboTypeofProjection.SelectedValue.ToString()) + "'";
                    }
                    dtProjectionMarks.DefaultView.RowFilter = filterExpression;
                    // Materializes the filtered rows. The per-face lookups below then search only
                    // within this already-restricted table.
                    dtProjectionMarks = dtProjectionMarks.DefaultView.ToTable();
                    DataTable dtProjections = new DataTable();

                    dtProjectionMarks.DefaultView.Sort = "Objvalue4,Objvalue3,Objvalue2,Objvalue5,ObjectDir";
                    // The distinct rows omit ObjectFace, so a projection's separate Area, Length
                    // and Width marks collapse into one row.
                    dtProjections = dtProjectionMarks.DefaultView.ToTable(true, new string[] { "Objvalue4", "Objvalue3", "Objvalue2", "Objvalue5", "ObjectDir" });

                    DataTable dtdisplay = new DataTable();
                    dtdisplay.Columns.Add("Objvalue4", typeof(string));
                    dtdisplay.Columns.Add("Objvalue3", typeof(string));
                    dtdisplay.Columns.Add("Objvalue2", typeof(string));
                    dtdisplay.Columns.Add("Objvalue5", typeof(string));
                    dtdisplay.Columns.Add("ObjectDir", typeof(string));
                    // FloorLevel is kept as Int64 so floors sort by level, not alphabetically.
                    // Level 2 comes before level 10.
                    dtdisplay.Columns.Add("FloorLevel", typeof(Int64));
                    DL.XML.FloorDetails FloorData = new DL.XML.FloorDetails();
                    // Floor names come from the building selected in the combo.
                    DataTable dtFloor = FloorData.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), 4, null, null, true);
                    if (dtFloor != null)
                    {
                        // The join is inner, so a projection whose floor name is not in dtFloor
                        // gets no row. Any exception while joining is ignored, leaving dtdisplay
                        // with only the rows added before it.
                        try
                        {
                            var data = from t1 in dtProjections.AsEnumerable()
                                       join t2 in dtFloor.AsEnumerable() on t1.Field<String>("Objvalue3") equals t2.Field<String>("FloorName")
                                       select new { t1, t2 };

                            foreach (var x in data)
                            {
                                DataRow dr = dtdisplay.NewRow();
                                dr["Objvalue4"] = x.t1.Field<String>("Objvalue4");
                                dr["Objvalue3"] = x.t1.Field<String>("Objvalue3");
                                dr["Objvalue2"] = x.t1.Field<String>("Objvalue2");
                                dr["Objvalue5"] = x.t1.Field<String>("Objvalue5");
                                dr["ObjectDir"] = x.t1.Field<String>("ObjectDir");
                                dr["FloorLevel"] = x.t2.Field<Int64>("FloorLevel");

                                dtdisplay.Rows.Add(dr);
                            }
                        }
                        catch (Exception)
                        { }
                    }
                    VerifyInfo Objproj = new VerifyInfo();
                    // "Floorlevel" resolves to the FloorLevel column, because DataTable column
                    // lookup falls back to a case-insensitive match.
                    dtdisplay.DefaultView.Sort = "Objvalue4, Floorlevel,Objvalue3,Objvalue2,Objvalue5,ObjectDir";
                    dtProjections = dtdisplay.DefaultView.ToTable(true, new string[] { "Objvalue4", "Floorlevel", "Objvalue3", "Objvalue2", "Objvalue5", "ObjectDir" });
                    if (dtProjections != null && dtProjections.Rows.Count > 0)
                    {



                        // Each distinct projection becomes grid row i. Cells 5 to 7 stay empty
                        // when no mark for that face exists.
                        for (int i = 0; i < dtProjections.Rows.Count; i++)
                        {

                            BasicProjectDetails _project = new BasicProjectDetails();
                            // Converts the stored building and type keys into display names for
                            // cells 0 and 2.
                            _project.ReadBuildingDetails(Global.DrawingFilePath, dtProjections.Rows[i]["Objvalue4"].ToString(), "");
                            string buildingname = _project.BuildingDisplayName;
                            ProjectionType projectiontype = new ProjectionType();
                            projectiontype.ReadProjectionType(Global.DataStaticFilePath, dtProjections.Rows[i]["Objvalue5"].ToString(), "");
                            string projectiontypename = projectiontype.DisplayName;


                            dgvProjection.Rows.Add();
                            // Writing to Rows[i] assumes the grid was empty when the loop started,
                            // so the grid index matches the dtProjections index.
                            dgvProjection.Rows[i].Cells[0].Value = buildingname;
                            dgvProjection.Rows[i].Cells[1].Value = dtProjections.Rows[i]["Objvalue3"].ToString();
                            dgvProjection.Rows[i].Cells[2].Value = projectiontypename;
                            dgvProjection.Rows[i].Cells[3].Value = dtProjections.Rows[i]["Objvalue2"].ToString();
                            dgvProjection.Rows[i].Cells[4].Value = dtProjections.Rows[i]["ObjectDir"].ToString();

                            DataTable dtProjAreaDrawDesc = new DataTable();
                            // Selects this projection's Area mark by matching all four key columns
                            // plus ObjectFace.
                            dtProjectionMarks.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.ProjectionInOpenSpace.ToString() + "' and Objvalue2='" + FilterValue(dtProjections.Rows[i]["Objvalue2"].ToString()) + "' and  ObjectFace ='Area' and  Objvalue4 ='" + FilterValue(dtProjections.Rows[i]["Objvalue4"].ToString()) + "' and Objvalue3 = '" + FilterValue(dtProjections.Rows[i]["Objvalue3"].ToString()) + "' and Objvalue5 = '" + FilterValue(dtProjections.Rows[i]["Objvalue5"].ToString()) + "'";
                            dtProjAreaDrawDesc = dtProjectionMarks.DefaultView.ToTable();
                            if (dtProjAreaDrawDesc != null && dtProjAreaDrawDesc.Rows.Count > 0)
                            {
                                // Only the first matching Area mark is measured. Its CAD area is
                                // converted to square metres and rounded.
                                Objproj = _Project.CadObj.VerifyArea(dtProjAreaDrawDesc.Rows[0]["Objhandle"].ToString());
                                dgvProjection.Rows[i].Cells[5].Value = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(Objproj.Area,CommonFunction.DRAWING_UNIT));
                                // The handle returned by VerifyArea is handed back for removal
                                // after measuring.
                                _Project.CadObj.RemoveDrawnLine(Objproj.Handle);
                            }

                            DataTable dtcountProjLengthDrawDesc = new DataTable();
                            dtProjectionMarks.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.ProjectionInOpenSpace.ToString() + "' and Objvalue2='" + FilterValue(dtProjections.Rows[i]["Objvalue2"].ToString()) + "' and  ObjectFace ='Length' and  Objvalue4 ='" + FilterValue(dtProjections.Rows[i]["Objvalue4"].ToString()) + "' and Objvalue3 = '" + FilterValue(dtProjections.Rows[i]["Objvalue3"].ToString()) + "' and Objvalue5 = '" + FilterValue(dtProjections.Rows[i]["Objvalue5"].ToString()) + "'";
                            dtcountProjLengthDrawDesc = dtProjectionMarks.DefaultView.ToTable();

                            if (dtcountProjLengthDrawDesc != null && dtcountProjLengthDrawDesc.Rows.Count > 0)
                            {
                                
                                double projLentdistance = 0;
                                // A positive stored ObjLength is used as-is. Without the column,
                                // or with an empty or non-positive value, the length is measured
                                // from the drawing as MinDistance.
                                if (dtcountProjLengthDrawDesc.Columns.Contains("ObjLength"))
                                {
                                    if (dtcountProjLengthDrawDesc.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(dtcountProjLengthDrawDesc.Rows[0]["ObjLength"].ToString()) > 0)
                                        projLentdistance = CommonFunction.GetLengthInMeters(CommonFunction.Val(dtcountProjLengthDrawDesc.Rows[0]["ObjLength"].ToString()),CommonFunction.DRAWING_UNIT);
                                    else
                                    {
                                        Objproj = _Project.CadObj.VerifyLength(dtcountProjLengthDrawDesc.Rows[0]["ObjHandle"].ToString());
                                        projLentdistance = CommonFunction.GetLengthInMeters(Objproj.MinDistance,CommonFunction.DRAWING_UNIT);
                                    }
                                }
                                else
                                {
                                    Objproj = _Project.CadObj.VerifyLength(dtcountProjLengthDrawDesc.Rows[0]["ObjHandle"].ToString());
                                    projLentdistance = CommonFunction.GetLengthInMeters(Objproj.MinDistance,CommonFunction.DRAWING_UNIT);
                                }
                                dgvProjection.Rows[i].Cells[6].Value = CommonFunction.ToRoundingString(projLentdistance);
                                _Project.CadObj.RemoveDrawnLine(Objproj.Handle);
                            }


                            DataTable dtcountProjWidthDrawDesc = new DataTable();
                            // Width follows the same rules as length, using the first Width mark.
                            dtProjectionMarks.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.ProjectionInOpenSpace.ToString() + "' and Objvalue2='" + FilterValue(dtProjections.Rows[i]["Objvalue2"].ToString()) + "' and ObjectFace ='Width' and Objvalue4 ='" + FilterValue(dtProjections.Rows[i]["Objvalue4"].ToString()) + "' and Objvalue3 = '" + FilterValue(dtProjections.Rows[i]["Objvalue3"].ToString()) + "' and Objvalue5 = '" + FilterValue(dtProjections.Rows[i]["Objvalue5"].ToString()) + "'";
                            dtcountProjWidthDrawDesc = dtProjectionMarks.DefaultView.ToTable();
                            if (dtcountProjWidthDrawDesc != null && dtcountProjWidthDrawDesc.Rows.Count > 0)
                            {
                                
                                double projWIdtdistance = 0;
                                if (dtcountProjWidthDrawDesc.Columns.Contains("ObjLength"))
                                {
                                    if (dtcountProjWidthDrawDesc.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(dtcountProjWidthDrawDesc.Rows[0]["ObjLength"].ToString()) > 0)
                                        projWIdtdistance = CommonFunction.GetLengthInMeters(CommonFunction.Val(dtcountProjWidthDrawDesc.Rows[0]["ObjLength"].ToString()),CommonFunction.DRAWING_UNIT);
                                    else
                                    {
                                        Objproj = _Project.CadObj.VerifyLength(dtcountProjWidthDrawDesc.Rows[0]["ObjHandle"].ToString());
                                        projWIdtdistance = CommonFunction.GetLengthInMeters(Objproj.MinDistance,CommonFunction.DRAWING_UNIT);
                                    }
                                }
                                else
                                {
                                    Objproj = _Project.CadObj.VerifyLength(dtcountProjWidthDrawDesc.Rows[0]["ObjHandle"].ToString());
                                    projWIdtdistance = CommonFunction.GetLengthInMeters(Objproj.MinDistance,CommonFunction.DRAWING_UNIT);
                                }
                                dgvProjection.Rows[i].Cells[7].Value = CommonFunction.ToRoundingString(projWIdtdistance);
                                _Project.CadObj.RemoveDrawnLine(Objproj.Handle);
                            }





                        }
                    }
                    // Blanks the building cell of each row that repeats the one above it. For rows
                    // A, A, A, B, rows 1 and 2 are blanked: the inner loop clears matches and
                    // stops at B. Later passes compare against blank cells and leave B alone.
                    for (int rowCtr = 0; rowCtr <= dgvProjection.RowCount - 1; rowCtr++)
                    {
                        for (int rowCtr1 = rowCtr + 1; rowCtr1 <= dgvProjection.RowCount - 1; rowCtr1++)
                        {
                            if (dgvProjection.Rows[rowCtr].Cells[0].Value.ToString() == dgvProjection.Rows[rowCtr1].Cells[0].Value.ToString())
                            {
                                dgvProjection.Rows[rowCtr1].Cells[0].Value = "";
                            }
                            else
                                break;
                        }
                    }
                    // The same blanking is applied to the floor column. It compares only floor
                    // text, not the building.
                    for (int rowCtr = 0; rowCtr <= dgvProjection.RowCount - 1; rowCtr++)
                    {
                        for (int rowCtr1 = rowCtr + 1; rowCtr1 <= dgvProjection.RowCount - 1; rowCtr1++)
                        {
                            if (dgvProjection.Rows[rowCtr].Cells[1].Value.ToString() == dgvProjection.Rows[rowCtr1].Cells[1].Value.ToString())
                            {
                                dgvProjection.Rows[rowCtr1].Cells[1].Value = "";
                            }
                            else
                                break;
                        }
                    }


                }
            }

            /// <summary>
            /// Every change of projection type rebuilds the grid with the current building and
            /// floor filters.
            /// </summary>
            private void cboTypeofProjection_SelectedIndexChanged(object sender, EventArgs e)
            {
                btnClose.Enabled = false;
                dgvProjection.Rows.Clear();
                FillGridDetails();
                btnClose.Enabled = true;
            }

            /// <summary>
            /// Compares a cell with the one directly above it, so row must be at least 1. Callers
            /// check this. A null on either side counts as different.
            /// </summary>
            private bool IsTheSameCellValue(int column, int row)
            {
                if (dgvProjection.Rows.Count > 0)
                {

                    DataGridViewCell cell1 = dgvProjection[column, row];
                    DataGridViewCell cell2 = dgvProjection[column, row - 1];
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
            /// Row 0 and header cells are skipped. In column 0, a value equal to the one above is
            /// shown as empty, on top of the blanking done in FillGridDetails.
            /// </summary>
            private void dgvProjection_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
            {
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

            /// <summary>
            /// Drops the bottom border of every building and floor cell. The top border is then
            /// drawn only where a value changes, so equal runs look like one merged cell.
            /// </summary>
            private void dgvProjection_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
            {
                if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                    e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;

                if (e.RowIndex < 1 || e.ColumnIndex < 0)
                    return;
                if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
                {
                    // This applies to any column, so equal consecutive values in other columns,
                    // such as the same direction, also lose the line between them.
                    e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
                }
                else if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                {
                    // Changed building and floor cells get the grid's normal top border back,
                    // marking the start of a new group.
                    e.AdvancedBorderStyle.Top = this.dgvProjection.AdvancedCellBorderStyle.Top;
                }
            }
    }
}
