/*
 * Shows a read-only table of mezzanine floors marked in the drawing, one row per building and name
 * group, with area, height and clear height measured through the CAD object. Load places the form,
 * sets the five column headings and binds the building combo; a building change refills the name
 * combo, and a name change or an "All" building rebuilds the grid in FillGridDetails. Every query
 * goes through _Project, setting its ObjType to MezzanineBoundaryStart before calling
 * GetMarkObjDetails. Each measurement draws a temporary line that is removed once its value is
 * read, and the cell handlers blank repeated names and hide borders so grouped rows look merged.
 */
using System; 
using System.Data; 
using System.Drawing; 
using System.Windows.Forms; 
using GarmeDor.AutoPlan.AuthorDll.Class; 
using GarmeDor.AutoPlan.CADLibraryBase; 
using GarmeDor.AutoPlan.CADLibrary; 
using GarmeDor.AutoPlan.Library.Class; 
using GarmeDor.AutoPlan.DL.XML; 
namespace GarmeDor.AutoPlan.AuthorDll.Forms 
{ 
    public partial class frmViewMezzanineFloor : Form
    {
         /// <summary>
         /// Shared query object for every grid and combo fill; its ObjType is changed before each
         /// GetMarkObjDetails call, so it holds whichever type was set last.
         /// </summary>
         public ProjectMarkDetail _Project; 
         public string ProjectPath { get; set; }
          public frmViewMezzanineFloor() 
          { 
              InitializeComponent(); 
              // Created here, before Load runs, so the selection handlers raised during Load can
              // use it.
              _Project = new ProjectMarkDetail();
           }
          /// <summary>
          /// Binds the building combo to a copy of the project details table with an extra "All"
          /// row at the top, using BuildingDisplayName for the text and BuildingName as the value
          /// that FillGridDetails filters on.
          /// </summary>
          private void FillBuildingCombos()
          { 
              BasicProjectDetails objProject = new BasicProjectDetails(); 
              DataSet dstemp = objProject.GetDataSet(Global.DrawingFilePath + objProject.FileName); 
              DataTable dtblBuilding = dstemp.Tables[objProject.ProDetTabName];
              DataTable dtbl = new DataTable();
              // Copying leaves the dataset's own table without the "All" row.
              dtbl = dtblBuilding.Copy(); 
              DataRow drTOF = dtbl.NewRow(); 
              drTOF["BuildingDisplayName"] = "All"; 
              drTOF["BuildingName"] = "All";
              dtbl.Rows.InsertAt(drTOF, 0); 
              // The data source is cleared first because Items cannot be changed while the combo
              // is bound.
              cboBuilding.DataSource = null;
              cboBuilding.Items.Clear(); 
              cboBuilding.DisplayMember = "BuildingDisplayName"; 
              cboBuilding.ValueMember = "BuildingName";
              cboBuilding.DataSource = dtbl; 
          }
          /// <summary>
          /// Refills the name combo with "All" followed by each distinct ObjValue2 in ascending
          /// order, e.g. M2, M1, M2 gives All, M1, M2; names are not narrowed to the chosen
          /// building. If no rows come back, the combo keeps its old items.
          /// </summary>
          private void FillMezzanineDetails() 
          { 
              _Project.ObjType = DrawingObjectType.MezzanineBoundaryStart;
              DataTable dtbl = _Project.GetMarkObjDetails();
              if (dtbl != null && dtbl.Rows.Count > 0) 
              {
                  dtbl.DefaultView.Sort = "ObjValue2 ASC"; 
                  DataTable _dt = dtbl.DefaultView.ToTable(true, new string[] { "ObjValue2" });
                  cboName.Items.Clear();
                  cboName.Items.Add("All"); 
                  if (_dt != null && _dt.Rows.Count > 0) 
                  { 
                      for (int i = 0; i < _dt.Rows.Count; i++) 
                      { 
                          cboName.Items.Add(_dt.Rows[i]["ObjValue2"].ToString()); 
                      } 
                  } 
                  // Items.Clear left no selection, so this assignment raises
                  // cboName_SelectedIndexChanged, which builds the grid for the "All" name.
                  cboName.SelectedIndex = 0;
              } 
          } 
          private void frmViewMezzanineFloor_Load(object sender, EventArgs e) 
          { 
              // Order matters: the current item is recorded before
              // CommonFunction.CloseMarkingForms is given this form.
              Global.CurrentVerificationItem = this.Text;
              CommonFunction.CloseMarkingForms(this);
              // Right-aligns the form on the primary screen 50 pixels from the top; e.g. a working
              // area 1920 wide and a form 600 wide gives x = 1320.
              int width = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
              int height = 50; 
              Point p = new Point(width, height); 
              this.Location = p; 
              // These five headings fix the column order that FillGridDetails writes to: 0
              // building, 1 name, 2 area, 3 height, 4 clear height.
              string[] arr = new string[] { "Building Name", "Name", "Area (" + CommonFunction.UnitForArea + ")", "Height of Mezzanine Floor (" + CommonFunction.UnitForLength + ")", "Height of Mezzanine Floor Below (Clear Height) (" + CommonFunction.UnitForLength + ")" }; 
              AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvMezzanine, arr); 
              cboBuilding.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.combo_MouseWheel); 
              cboName.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.combo_MouseWheel); 
              // Binding the table normally selects its first row, "All", which raises
              // cboBuilding_SelectedIndexChanged and fills the rest of the form.
              FillBuildingCombos();
            }
            /// <summary>
            /// Marks every wheel event as handled so scrolling over a combo cannot change its
            /// selection and set off a grid rebuild.
            /// </summary>
            private void combo_MouseWheel(object sender, MouseEventArgs e)
            { 
                ((HandledMouseEventArgs)e).Handled = true; 
            }
            /// <summary>
            /// Hides the drawing tied to this window's handle before closing the form.
            /// </summary>
            private void btnClose_Click(object sender, EventArgs e)
            { 
                _Project.CadObj.HideDrawingFile(this.Handle);
                this.Close(); 
            }
            /// <summary>
            /// Close stays disabled until the rebuild below finishes; an exception would leave it
            /// disabled. Refilling the names already rebuilds the grid through the name handler,
            /// and "All" rebuilds it once more.
            /// </summary>
            private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
            { 
                btnClose.Enabled = false; 
                dgvMezzanine.Rows.Clear();
                FillMezzanineDetails(); 
                if (cboBuilding.Text == "All")
                {
                    FillGridDetails(); 
                } 
                btnClose.Enabled = true; 
            } 
            private void cboName_SelectedIndexChanged(object sender, EventArgs e) 
            { 
                btnClose.Enabled = false; 
                dgvMezzanine.Rows.Clear();
                FillGridDetails(); 
                btnClose.Enabled = true; 
            }
            /// <summary>
            /// Doubles single quotes so a value stays one string literal inside a DataView
            /// RowFilter, e.g. O'Hara becomes O''Hara.
            /// </summary>
            private static string EscapeFilterValue(string value)
            {
                return value.Replace("'", "''");
            }
            /// <summary>
            /// Rebuilds the grid from the mezzanine marks, filtered by the chosen building value
            /// (objvalue4) and name (objvalue2) unless either is blank or "All". One row is added
            /// per distinct objvalue4, objvalue5 and objvalue2 group, sorted in that order, then
            /// repeated building and name cells are blanked.
            /// </summary>
            private void FillGridDetails() 
            { 
            dgvMezzanine.Rows.Clear();
                _Project.ObjType = DrawingObjectType.MezzanineBoundaryStart;
                DataTable dtbl = _Project.GetMarkObjDetails();
                if (dtbl != null && dtbl.Rows.Count > 0) 
                {
                    string rowfilter = "ObjectType='" + DrawingObjectType.MezzanineBoundaryStart.ToString() + "'";
                    if (cboBuilding.Text != "" && cboBuilding.Text != "All") 
                    {
                        rowfilter += " and objvalue4 ='" + EscapeFilterValue(cboBuilding.SelectedValue.ToString()) +  "'" ;
                    }
                    if (cboName.Text != "" && cboName.Text != "All") 
                    {
                        rowfilter += " and objvalue2 ='" + EscapeFilterValue(cboName.Text) +  "'" ;
                    }
                    dtbl.DefaultView.RowFilter = rowfilter;
                    // The filtered view is copied into a new table so the per-row filters below
                    // start from these rows only.
                    dtbl = dtbl.DefaultView.ToTable();
                    DataTable dtbl1 = new DataTable(); 
                    dtbl.DefaultView.Sort = "objvalue4,objvalue5, objvalue2"; 
                    dtbl1 = dtbl.DefaultView.ToTable(true,new string[]{"objvalue4","objvalue5","objvalue2"});
                    VerifyInfo VarifyData = new VerifyInfo(); 
                    if (dtbl1 != null && dtbl1.Rows.Count > 0) 
                    { 
                        for (int i = 0; i < dtbl1.Rows.Count; i++) 
                        { 
                            BasicProjectDetails _detailsbasic = new BasicProjectDetails();
                            // Looks up the display name for the building value stored in
                            // objvalue4.
                            _detailsbasic.ReadBuildingDetails(Global.DrawingFilePath , dtbl1.Rows[i]["objvalue4"].ToString(),"",null);
                            string BuildingDisplayName = _detailsbasic.BuildingDisplayName;
                            dgvMezzanine.Rows.Add();
                            // Rows were cleared at the start, so grid index i matches dtbl1 index
                            // i.
                            dgvMezzanine.Rows[i].Cells[0].Value = BuildingDisplayName; 
                            dgvMezzanine.Rows[i].Cells[1].Value = dtbl1.Rows[i]["objvalue2"].ToString(); 
                            DataTable _drtblArea = new DataTable();
                            // The per-row lookups match on name and building only, not objvalue5.
                            dtbl.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.MezzanineBoundaryStart.ToString() + "' and Objvalue2='" + EscapeFilterValue(dtbl1.Rows[i]["Objvalue2"].ToString()) + "'and  Objvalue4 ='" + EscapeFilterValue(dtbl1.Rows[i]["Objvalue4"].ToString()) + "' and ObjectFace='Mezzanine Floor Area'";
                            _drtblArea = dtbl.DefaultView.ToTable();
                            if (_drtblArea != null && _drtblArea.Rows.Count > 0) 
                            { 
                                // VerifyArea draws a line whose handle comes back in VarifyData;
                                // the area is converted from drawing units to square metres and
                                // rounded, then the line is removed.
                                VarifyData = _Project.CadObj.VerifyArea(_drtblArea.Rows[0]["Objhandle"].ToString());
                                dgvMezzanine.Rows[i].Cells[2].Value = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(VarifyData.Area, CommonFunction.DRAWING_UNIT)); 
                                _Project.CadObj.RemoveDrawnLine(VarifyData.Handle); 
                            }
                            DataTable _drtblHeight = new DataTable(); 
                            dtbl.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.MezzanineBoundaryStart.ToString() + "' and Objvalue2='" + EscapeFilterValue(dtbl1.Rows[i]["Objvalue2"].ToString()) + "'and  Objvalue4 ='" + EscapeFilterValue(dtbl1.Rows[i]["Objvalue4"].ToString()) + "' and (ObjectFace='Ceiling Level' or ObjectFace='Mezzanine Slab Top')";
                            _drtblHeight = dtbl.DefaultView.ToTable();
                            // A height needs two marked faces; with fewer than two, the cell stays
                            // empty. The distance is taken between the first two rows only.
                            if (_drtblHeight != null && _drtblHeight.Rows.Count > 1) 
                            { 
                                VarifyData = _Project.CadObj.VerifyDistance(_drtblHeight.Rows[0]["ObjHandle"].ToString(), _drtblHeight.Rows[1]["ObjHandle"].ToString(), true); 
                                dgvMezzanine.Rows[i].Cells[3].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(VarifyData.MinDistance, CommonFunction.DRAWING_UNIT)); 
                                _Project.CadObj.RemoveDrawnLine(VarifyData.Handle); 
                            }
                            DataTable _drtblClearHeight = new DataTable();
                            dtbl.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.MezzanineBoundaryStart.ToString() + "' and Objvalue2='" + EscapeFilterValue(dtbl1.Rows[i]["Objvalue2"].ToString()) + "'and  Objvalue4 ='" + EscapeFilterValue(dtbl1.Rows[i]["Objvalue4"].ToString()) + "' and (ObjectFace='Floor Level' or ObjectFace='Mezzanine Slab Bottom')";
                            _drtblClearHeight = dtbl.DefaultView.ToTable();
                            // Same rule as the height: two faces are needed, and the distance
                            // between the first two fills column 4.
                            if (_drtblClearHeight != null && _drtblClearHeight.Rows.Count > 1) 
                            {
                                VarifyData = _Project.CadObj.VerifyDistance(_drtblClearHeight.Rows[0]["ObjHandle"].ToString(), _drtblClearHeight.Rows[1]["ObjHandle"].ToString(), true); 
                                dgvMezzanine.Rows[i].Cells[4].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(VarifyData.MinDistance, CommonFunction.DRAWING_UNIT)); 
                                _Project.CadObj.RemoveDrawnLine(VarifyData.Handle); 
                            } 
                        } 
                    } 
                    // Blanks a building cell when it equals the cell of the row i above it,
                    // stopping at the first difference; sorting by objvalue4 keeps equal buildings
                    // together. E.g. A, A, B becomes A, blank, B.
                    for (int i = 0; i <= dgvMezzanine.RowCount - 1; i++)
                    {
                        for (int k = i + 1; k <= dgvMezzanine.RowCount - 1; k++)
                        {
                            if (dgvMezzanine.Rows[i].Cells[0].Value.ToString() == dgvMezzanine.Rows[k].Cells[0].Value.ToString())
                            {
                                dgvMezzanine.Rows[k].Cells[0].Value = "";
                            }
                            else
                            {
                                break;
                            }
                        }                        
                    }
                           
                    // Same blanking for the name column, comparing names alone without their
                    // building.
                    for (int i = 0; i <= dgvMezzanine.RowCount - 1; i++)
                    {
                        for (int k = i + 1; k <= dgvMezzanine.RowCount - 1; k++)
                        {
                            if (dgvMezzanine.Rows[i].Cells[1].Value.ToString() == dgvMezzanine.Rows[k].Cells[1].Value.ToString())
                            {
                                dgvMezzanine.Rows[k].Cells[1].Value = "";
                            }
                            else
                            {
                                break;
                            }
                        }                        
                    }
                } 
            } 
            #region DoubleborderCode 
            /// <summary>
            /// Compares a cell with the one directly above; callers must pass row 1 or more. A null
            /// in either cell counts as different.
            /// </summary>
            private bool IsTheSameCellValue(int column, int row) 
            { 
                if (dgvMezzanine.Rows.Count > 0) 
                { 
                    DataGridViewCell cell1 = dgvMezzanine[column, row]; 
                    DataGridViewCell cell2 = dgvMezzanine[column, row - 1]; 
                    if (cell1.Value == null || cell2.Value == null) { return false; } 
                    return cell1.Value.ToString() == cell2.Value.ToString(); 
                } 
                else { return false; } 
            } 
            /// <summary>
            /// Shows an empty building cell when its value matches the row above; row 0 is always
            /// shown.
            /// </summary>
            private void dgvMezzanine_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) 
            { 
                if (e.RowIndex == 0) return; 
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
            /// Columns 0 and 1 never draw a bottom border, header included. For data rows, a cell
            /// equal to the one above loses its top border so the pair looks merged, while in
            /// columns 0 and 1 a different value gets the grid's normal top border back to mark a
            /// new group.
            /// </summary>
            private void dgvMezzanine_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) 
            { 
                if (e.ColumnIndex == 0 || e.ColumnIndex == 1 ) e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None; 
                if (e.RowIndex < 1 || e.ColumnIndex < 0) return; 
                if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex)) 
                { 
                    e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None; 
                } 
                else if (e.ColumnIndex == 0 || e.ColumnIndex == 1) 
                { 
                    e.AdvancedBorderStyle.Top = dgvMezzanine.AdvancedCellBorderStyle.Top; 
                } 
            } 
            #endregion 
    } 
}
