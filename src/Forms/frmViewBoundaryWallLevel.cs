/*
 * Measures boundary-wall marks in the open drawing and lists, for each marked direction, the
 * normal-section and corner-section wall heights and the height of open-type constructions, with
 * entrance details for a chosen row. On Load the form places itself near the right edge of the
 * screen and builds the column headings of both grids; on Shown it fills the level grid, so the
 * columns already exist when rows are added. Each height is the minimum distance between the first
 * two marks that match a filter, converted to meters and rounded for display, and 0 when fewer
 * than two marks match. Double-clicking a level row reads the marks again and fills the entrance
 * grid for that row's direction. The Close button hides the drawing, and every close activates the
 * main application window maximized.
 */
using System;
using System.Windows.Forms;
using GarmeDor.AutoPlan.CADLibrary;

// Description   : This form will list the Wall Level details from the selected drawing

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewBoundaryWallLevel : Form
    {
        /// <summary>
        /// Shared by all the measuring code: ObjType is set to BoundaryWallMarking before each
        /// GetMarkObjDetails call, and CadObj does the distance checks and line removal. It is
        /// created in the constructor.
        /// </summary>
        public Class.ProjectMarkDetail _Project;

        public string ProjectPath { get; set; }

        public frmViewBoundaryWallLevel()
        {
            InitializeComponent();
            _Project = new GarmeDor.AutoPlan.AuthorDll.Class.ProjectMarkDetail();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing using this form's window handle before closing; Close then raises
            // FormClosing, which activates the main window.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        /// <summary>
        /// Rebuilds the level grid from scratch. Marks with a non-empty ObjectDir are grouped by
        /// distinct direction in ascending order, one grid row each; if no mark has a direction, a
        /// single row labelled "-" is built from all marks instead. The Close button is disabled
        /// while the measurements run.
        /// </summary>
        private void ShowBoundaryWallLevelDetails()
        {
            btnClose.Enabled = false;
            VerifyInfo draw = new VerifyInfo();
            dgvBoundaryWallLevel.Rows.Clear();
            string Direction = string.Empty;
            double Normal = 0;
            double Corner = 0;
            double Height = 0;

            // Selects which marks GetMarkObjDetails returns, so it has to be set before that call.
            _Project.ObjType = DrawingObjectType.BoundaryWallMarking;

            System.Data.DataTable dtWallLevel = _Project.GetMarkObjDetails();
            if ((dtWallLevel != null) && (dtWallLevel.Rows.Count > 0))
            {
                // Keeps only marks with a direction; the sort set next stays on the default view
                // while the later filters replace RowFilter.
                dtWallLevel.DefaultView.RowFilter = "ObjectDir<>''";
                dtWallLevel.DefaultView.Sort = "ObjectDir ASC";
                System.Data.DataTable dtWallLength = dtWallLevel.DefaultView.ToTable();

                if ((dtWallLength != null) && (dtWallLength.Rows.Count > 0))
                {
                    // ToTable(true, ...) yields the distinct directions, in the sorted order of
                    // dtWallLength.
                    System.Data.DataTable dtDirection = dtWallLength.DefaultView.ToTable(true, "ObjectDir");
                    for (int i = 0; i < dtDirection.Rows.Count; i++)
                    {
                        // Reset for each direction so a direction lacking marks shows 0 rather
                        // than the previous direction's value.
                        Direction = string.Empty;
                        Normal = 0;
                        Corner = 0;
                        Height = 0;
                        Direction = dtDirection.Rows[i]["ObjectDir"].ToString();
                        // The direction is quoted with any apostrophe doubled so the filter
                        // expression stays valid, e.g. N'E becomes 'N''E'. Road Level and wall-top
                        // marks of the normal section give the normal height.
                        dtWallLevel.DefaultView.RowFilter = "ObjectDir ='" + dtDirection.Rows[i]["ObjectDir"].ToString().Replace("'", "''") + "' and ObjValue5 ='Normal Section' and (ObjectFace='Road Level' or ObjectFace='Boundary Wall Top Level')";
                        System.Data.DataTable dtRoadLevel = dtWallLevel.DefaultView.ToTable();
                        // At least two marks are needed; only the first two are measured and any
                        // further ones are ignored.
                        if ((dtRoadLevel != null) && (dtRoadLevel.Rows.Count > 1))
                        {
                            // MinDistance between the two marked objects is in drawing units;
                            // GetLengthInMeters converts it using DRAWING_UNIT, and the handle
                            // returned with the result is passed to RemoveDrawnLine straight
                            // after.
                            draw = _Project.CadObj.VerifyDistance(dtRoadLevel.Rows[0]["ObjHandle"].ToString(), dtRoadLevel.Rows[1]["ObjHandle"].ToString(), false);
                            Normal = Library.Class.CommonFunction.GetLengthInMeters(draw.MinDistance, Library.Class.CommonFunction.DRAWING_UNIT);
                            _Project.CadObj.RemoveDrawnLine(draw.Handle);
                        }
                        // Same pair of faces as above, but for the corner section.
                        dtWallLevel.DefaultView.RowFilter = "ObjectDir ='" + dtDirection.Rows[i]["ObjectDir"].ToString().Replace("'", "''") + "' and ObjValue5 ='Corner Section' and (ObjectFace='Road Level' or ObjectFace='Boundary Wall Top Level')";
                        System.Data.DataTable dtCorner = dtWallLevel.DefaultView.ToTable();
                        if ((dtCorner != null) && (dtCorner.Rows.Count > 1))
                        {
                            draw = _Project.CadObj.VerifyDistance(dtCorner.Rows[0]["ObjHandle"].ToString(), dtCorner.Rows[1]["ObjHandle"].ToString(), false);
                            Corner = Library.Class.CommonFunction.GetLengthInMeters(draw.MinDistance, Library.Class.CommonFunction.DRAWING_UNIT);
                            _Project.CadObj.RemoveDrawnLine(draw.Handle);
                        }
                        // Start Level and End Level marks give the open-type construction height;
                        // this filter does not restrict the section.
                        dtWallLevel.DefaultView.RowFilter = "ObjectDir ='" + dtDirection.Rows[i]["ObjectDir"].ToString().Replace("'", "''") + "' and (ObjectFace ='Start Level' or ObjectFace ='End Level')";
                        System.Data.DataTable dtHeight = dtWallLevel.DefaultView.ToTable();
                        if ((dtHeight != null) && (dtHeight.Rows.Count > 1))
                        {
                            draw = _Project.CadObj.VerifyDistance(dtHeight.Rows[0]["ObjHandle"].ToString(), dtHeight.Rows[1]["ObjHandle"].ToString(), false);
                            Height = Library.Class.CommonFunction.GetLengthInMeters(draw.MinDistance, Library.Class.CommonFunction.DRAWING_UNIT);
                            _Project.CadObj.RemoveDrawnLine(draw.Handle);
                        }

                        // The four values must follow the order of the four headings built in
                        // Load.
                        dgvBoundaryWallLevel.Rows.Add(new object[] { Direction, 
                                                                     Library.Class.CommonFunction.ToRoundingString(Normal),
                                                                     Library.Class.CommonFunction.ToRoundingString(Corner),    
                                                                     Library.Class.CommonFunction.ToRoundingString(Height)                                                                     
                                                                    });
                    }
                }
                else
                {                        
                        // No mark carries a direction, so the same three measurements run over all
                        // marks and the row is labelled "-"; the double-click handler turns "-"
                        // back into an empty direction.
                        Direction = "-";
                        dtWallLevel.DefaultView.RowFilter = "ObjValue5 ='Normal Section' and (ObjectFace='Road Level' or ObjectFace='Boundary Wall Top Level')";
                        System.Data.DataTable dtRoadLevel = dtWallLevel.DefaultView.ToTable();
                        if ((dtRoadLevel != null) && (dtRoadLevel.Rows.Count > 1))
                        {
                            draw = _Project.CadObj.VerifyDistance(dtRoadLevel.Rows[0]["ObjHandle"].ToString(), dtRoadLevel.Rows[1]["ObjHandle"].ToString(), false);
                            Normal = Library.Class.CommonFunction.GetLengthInMeters(draw.MinDistance, Library.Class.CommonFunction.DRAWING_UNIT);
                            _Project.CadObj.RemoveDrawnLine(draw.Handle);
                        }
                        dtWallLevel.DefaultView.RowFilter = "ObjValue5 ='Corner Section' and (ObjectFace='Road Level' or ObjectFace='Boundary Wall Top Level')";
                        System.Data.DataTable dtCorner = dtWallLevel.DefaultView.ToTable();
                        if ((dtCorner != null) && (dtCorner.Rows.Count > 1))
                        {
                            draw = _Project.CadObj.VerifyDistance(dtCorner.Rows[0]["ObjHandle"].ToString(), dtCorner.Rows[1]["ObjHandle"].ToString(), false);
                            Corner = Library.Class.CommonFunction.GetLengthInMeters(draw.MinDistance, Library.Class.CommonFunction.DRAWING_UNIT);
                            _Project.CadObj.RemoveDrawnLine(draw.Handle);
                        }
                        dtWallLevel.DefaultView.RowFilter = "(ObjectFace ='Start Level' or ObjectFace ='End Level')";
                        System.Data.DataTable dtHeight = dtWallLevel.DefaultView.ToTable();
                        if ((dtHeight != null) && (dtHeight.Rows.Count > 1))
                        {
                            draw = _Project.CadObj.VerifyDistance(dtHeight.Rows[0]["ObjHandle"].ToString(), dtHeight.Rows[1]["ObjHandle"].ToString(), false);
                            Height = Library.Class.CommonFunction.GetLengthInMeters(draw.MinDistance, Library.Class.CommonFunction.DRAWING_UNIT);
                            _Project.CadObj.RemoveDrawnLine(draw.Handle);
                        }

                        dgvBoundaryWallLevel.Rows.Add(new object[] { Direction, 
                                                                     Library.Class.CommonFunction.ToRoundingString(Normal),
                                                                     Library.Class.CommonFunction.ToRoundingString(Corner),    
                                                                     Library.Class.CommonFunction.ToRoundingString(Height)                                                                     
                                                                    });
                }
            }
            // Re-enabled only after every measurement has finished.
            btnClose.Enabled = true;
        }

        private void frmViewBoundaryWallLevel_Load(object sender, EventArgs e)
        {
            // Records this form's caption as the current verification item.
            Library.Class.Global.CurrentVerificationItem = this.Text;
            Library.Class.CommonFunction.CloseMarkingForms(this);
            // Right-aligns the form in the primary screen's working area, 50 pixels from the top;
            // e.g. a 1920-pixel-wide area and a 450-pixel-wide form give a left edge of 1470.
            int padS = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int padT = 50;
            this.Location = new System.Drawing.Point(padS, padT);
            // Wheel events over the combo box are handled by combo_MouseWheel.
            cboSiteName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            // The site-name row is hidden, so the combo box does not appear on this form.
            pnlSiteName.Visible = false;
            // The grids have no columns set in the designer; these headings create them, with unit
            // labels taken from UnitForLength.
            string[] widths = new string[] { 
                                             "Direction",  
                                             "Boundary Wall Height - Normal (" + Library.Class.CommonFunction.UnitForLength + ")",
                                             "Boundary Wall Height - Corner (" + Library.Class.CommonFunction.UnitForLength + ")",    
                                             "Height of Open Type Constructions (" + Library.Class.CommonFunction.UnitForLength + ")"
                                            };
            Class.AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvBoundaryWallLevel, widths);

            string[] entranceheader = new string[] {
                                                        "Entrance Name",
                                                        "Entrance Type",
                                                        "Entrance Width (" + Library.Class.CommonFunction.UnitForLength + ")",    
                                                        "Entrance Height (" + Library.Class.CommonFunction.UnitForLength + ")"
                                            };
            Class.AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvEntranceDetails, entranceheader);
        }

        private void frmViewBoundaryWallLevel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close, not only the Close button, and activates the main application
            // window maximized.
            Base.ActivateWindow(Base.AppCaption, FormWindowState.Maximized);
        }

        private void frmViewBoundaryWallLevel_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than Load, so the form is already displayed and the columns
            // from Load exist before rows are added.
            ShowBoundaryWallLevelDetails();
        }

        /// <summary>
        /// Fills the entrance grid for the double-clicked level row. A mark with a non-empty
        /// ObjValue6 counts as an entrance, ObjValue6 being its name; each distinct name gives at
        /// most one row, and only names with Entrance Width, Ground Level or Top Level marks in the
        /// row's direction are listed.
        /// </summary>
        private void dgvBoundaryWallLevel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header give RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            btnClose.Enabled = false;
            VerifyInfo draw = new VerifyInfo();
            dgvEntranceDetails.Rows.Clear();
            double Width = 0;
            double Height = 0;
            // The fallback row's "-" label is turned back into an empty string so the filters
            // match marks whose ObjectDir is empty.
            string Direction = dgvBoundaryWallLevel.Rows[e.RowIndex].Cells[0].Value.ToString() == "-" ? "" : dgvBoundaryWallLevel.Rows[e.RowIndex].Cells[0].Value.ToString();
            string Name = string.Empty;
            string Type = string.Empty;

            _Project.ObjType = DrawingObjectType.BoundaryWallMarking;

            System.Data.DataTable dtWallLevel = _Project.GetMarkObjDetails();
            if ((dtWallLevel != null) && (dtWallLevel.Rows.Count > 0))
            {
                dtWallLevel.DefaultView.RowFilter = "ObjValue6<>''";
                dtWallLevel.DefaultView.Sort = "ObjValue6 ASC";
                // Replacing dtWallLevel with the filtered, sorted copy means every later filter
                // sees only marks that have an entrance name.
                dtWallLevel = dtWallLevel.DefaultView.ToTable();
                System.Data.DataTable dtEntranceName = dtWallLevel.DefaultView.ToTable(true, "ObjValue6");
                for (int i = 0; i < dtEntranceName.Rows.Count; i++)
                {
                    Name = string.Empty;
                    Type = string.Empty;
                    Width = 0;
                    Height = 0;
                    Name = dtEntranceName.Rows[i]["ObjValue6"].ToString();
                    dtWallLevel.DefaultView.RowFilter = "ObjectDir ='" + Direction.Replace("'", "''") + "' and ObjValue6='" + Name.Replace("'", "''") + "' and (ObjectFace='Entrance Width' or ObjectFace='Ground Level' or ObjectFace='Top Level')";
                    System.Data.DataTable dtEntrance = dtWallLevel.DefaultView.ToTable();
                    // Names with no marks in this direction are skipped; the first name found
                    // makes the entrance grid visible.
                    if ((dtEntrance != null) && (dtEntrance.Rows.Count > 0))
                    {
                        dgvEntranceDetails.Visible = true;
                        Name = dtEntrance.Rows[0]["ObjValue6"].ToString();
                        // The entrance type is read from ObjValue5 of the first matching mark.
                        Type = dtEntrance.Rows[0]["ObjValue5"].ToString();
                        dtWallLevel.DefaultView.RowFilter = "ObjectDir ='" + Direction.Replace("'", "''") + "' and ObjValue6='" + Name.Replace("'", "''") + "' and ObjectFace='Entrance Width'";
                        System.Data.DataTable dtWidth = dtWallLevel.DefaultView.ToTable();
                        if ((dtWidth != null) && (dtWidth.Rows.Count > 0))
                        {
                            // The width comes from the stored ObjLength, not from a distance
                            // check; an empty or non-positive value leaves it at 0.
                            if ((dtWidth.Rows[0]["ObjLength"].ToString() != "") && Library.Class.CommonFunction.Val(dtWidth.Rows[0]["ObjLength"].ToString()) > 0)
                            {
                                // Converted to meters, then multiplied by DRAFTING_SCALE and
                                // divided by SiteplanScaleFactor; e.g. 3 m with a drafting scale
                                // of 2 and a factor of 1 shows 6.
                                Width = Library.Class.CommonFunction.GetLengthInMeters(Library.Class.CommonFunction.Val(dtWidth.Rows[0]["ObjLength"].ToString()), Library.Class.CommonFunction.DRAWING_UNIT) * Library.Class.CommonFunction.DRAFTING_SCALE / Library.Class.CommonFunction.SiteplanScaleFactor;
                            }
                        }
                        dtWallLevel.DefaultView.RowFilter = "ObjectDir ='" + Direction.Replace("'", "''") + "' and  ObjValue6='" + Name.Replace("'", "''") + "' and (ObjectFace='Ground Level' or ObjectFace='Top Level')";
                        System.Data.DataTable dtHeight = dtWallLevel.DefaultView.ToTable();
                        // Height needs both a Ground Level and a Top Level mark; only the first
                        // two rows are measured.
                        if ((dtHeight != null) && (dtHeight.Rows.Count > 1))
                        {
                            draw = _Project.CadObj.VerifyDistance(dtHeight.Rows[0]["ObjHandle"].ToString(), dtHeight.Rows[1]["ObjHandle"].ToString(), false);
                            Height = Library.Class.CommonFunction.GetLengthInMeters(draw.MinDistance, Library.Class.CommonFunction.DRAWING_UNIT);
                            _Project.CadObj.RemoveDrawnLine(draw.Handle);
                        }

                        dgvEntranceDetails.Rows.Add(new object[] { Name, 
                                                                   Type,
                                                                   Library.Class.CommonFunction.ToRoundingString(Width),
                                                                   Library.Class.CommonFunction.ToRoundingString(Height)                                                                     
                                                                  });
                    }
                }
                // The grid is hidden only when no mark has an entrance name; otherwise it keeps
                // its current visibility, even if this direction added no rows.
                if (dtEntranceName.Rows.Count <= 0)
                {
                    dgvEntranceDetails.Visible = false;
                }
            }
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Marking the wheel event handled keeps scrolling over the combo box from changing its
        /// selection.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
    }
}
