/*
 * Lists the cupboards marked in the drawing in a read-only grid, narrowed by building, floor and
 * room type combos. Loading builds the nine grid columns and fills the building combo. A building
 * change fills the floors and selects "All", whose change handler fills the grid; a specific floor
 * fills room types, and picking a room type refills the grid. FillGridDetails reads the cupboard
 * mark rows from _Project and groups them by floor, room type, room and cupboard using GetRoomName
 * and GetCupboardName. Area, length and width are measured through _Project.CadObj. The formatting
 * and painting handlers then visually merge repeated values in the first columns.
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
    public partial class frmViewCupboard : Form
    {
        public string ProjectPath { get; set; }
        /// <summary>
        /// Shared by every method: it supplies the mark object rows through GetMarkObjDetails after
        /// ObjType is set, and the CAD object used to measure, hide and remove lines.
        /// </summary>
        public ProjectMarkDetail _Project;
        public frmViewCupboard()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted literal of a DataView.RowFilter
        /// expression; for example Kid's Room becomes Kid''s Room. A null value is returned
        /// unchanged.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void FillBuildingCombos()
        {
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, false);
        }
        /// <summary>
        /// Fills the floor details.
        /// </summary>
        private void FillFloorDetails()
        {
            // A specific building reads its floors from the drawing file by the combo's
            // SelectedValue key. "All" is put first so that index 0 always means every floor.
            if (cboBuilding.Text != "All")
            {
                FloorDetails floord = new FloorDetails();
                DataTable dat = floord.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), 4, null, null, true);
                if (dat != null)
                {
                    if (dat.Rows.Count > 0)
                    {
                        cboFloorName.Items.Clear();
                        cboFloorName.Enabled = true;
                        cboFloorName.Items.Add("All");
                        foreach (DataRow xrow in dat.Rows)
                        {
                            cboFloorName.Items.Add(xrow["FloorName"].ToString());
                        }
                    }
                }
            }
            else
            {
                // Every building at once has no floor or room type filter. DataSource is cleared
                // before Items.Clear because WinForms does not allow changing Items while the
                // combo is data bound.
                cboFloorName.Items.Clear();
                cboFloorName.Enabled = false;
                cboTypeofRoom.DataSource = null;
                cboTypeofRoom.Items.Clear();
                cboTypeofRoom.Enabled = false;
            }
            // Moving from no selection to index 0 raises cboFloorName_SelectedIndexChanged with
            // "All", which fills the grid for the whole building.
            if (cboFloorName.Items.Count > 0)
            {
                cboFloorName.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Fills the type of room.
        /// </summary>
        private void FillcboTypeofRoom()
        {
            // Room types are only offered for one floor; with "All" floors the room type filter is
            // emptied and disabled.
            if (cboFloorName.Text != "All")
            {
                ClsMarkCommonFunctions.FillcboRoomType(_Project,cboTypeofRoom, cboBuilding.SelectedValue.ToString(), cboFloorName.Text);
            }
            else
            {
                cboTypeofRoom.DataSource = null;
                cboTypeofRoom.Items.Clear();
                cboTypeofRoom.Enabled = false;
            }
        }

        /// <summary>
        /// Records this form as the current verification item, closes the other marking forms and
        /// places the window at the right edge of the primary screen's working area, 50 pixels from
        /// the top.
        /// </summary>
        private void frmViewCupboard_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = 50;
            this.Location = new Point(x, y);

            // The nine headings, in this order, match cell indices 0 to 8 written by
            // FillGridDetails. The area and length units come from CommonFunction, so the headings
            // follow the project's unit settings.
            string[] headerarray = { "Building Name", "Floor Name", "Type of Room", "Rooms", "Cupboard Name", "Setback Facing", "Area (" + CommonFunction.UnitForArea + ")", "Length (" + CommonFunction.UnitForLength + ")", "Width (" + CommonFunction.UnitForLength + ")" };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvCupboard, headerarray);
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloorName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboTypeofRoom.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            // Filled last, so the grid columns already exist when a selection change adds rows.
            FillBuildingCombos();
        }
        /// <summary>
        /// Marking the wheel event handled keeps scrolling over a combo from changing its
        /// selection, which would clear and rebuild the grid.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing tied to this window's handle before the form closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Close stays disabled while the grid is rebuilt and is enabled again once the refill
            // ends.
            btnClose.Enabled = false;
            dgvCupboard.Rows.Clear();
            FillFloorDetails();
            if (cboBuilding.Text == "All")
            {
                FillGridDetails();
            }
            btnClose.Enabled = true;
        }

        /// <summary>
        /// For "All" floors the grid is filled at once; for a specific floor the room type combo is
        /// enabled and the grid is filled from its change handler.
        /// </summary>
        private void cboFloorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvCupboard.Rows.Clear();
            FillcboTypeofRoom();
            if (cboFloorName.Text == "All")
            {
               FillGridDetails();
            }
            else
            {
                cboTypeofRoom.Enabled = true;
            }
            btnClose.Enabled = true;
        }
        /// <summary>
        /// Builds one grid row per cupboard. Rows are grouped by floor, room type, room and
        /// cupboard, and each row gets area, length and width measured from the drawing.
        /// </summary>
        private void FillGridDetails()
        {
            dgvCupboard.Rows.Clear();
            // ObjType must be set before GetMarkObjDetails so that the cupboard rows are returned.
            _Project.ObjType = DrawingObjectType.cupboard;
            DataTable xdt = _Project.GetMarkObjDetails();
            if (xdt != null)
            {
                if (xdt.Rows.Count > 0)
                {
                    VerifyInfo vinfo = new VerifyInfo();
                    // Objvalue4 holds the building key, Objvalue3 the floor, Objvalue5 the room
                    // type, Objvalue6 the room and Objvalue2 the cupboard name, as the filters
                    // below use them.
                    xdt.DefaultView.RowFilter = "Objvalue4 ='" + EscapeFilterValue(cboBuilding.SelectedValue.ToString()) + "'";
                    DataTable xdtBuilding = xdt.DefaultView.ToTable();
                    if (xdtBuilding != null)
                    {
                        if (xdtBuilding.Rows.Count > 0)
                        {
                            int RowIndex = 0;
                            BasicProjectDetails BasicInfo = new BasicProjectDetails();
                            // The building's display name is read once and written into column 0
                            // of every row.
                            BasicInfo.ReadBuildingDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), "", null);
                            string buildingname = BasicInfo.BuildingDisplayName;
                            DataTable xdtfloor = new DataTable();
                            // Either the one chosen floor or every floor of the building, reduced
                            // to distinct sorted Objvalue3 values.
                            if (cboFloorName.Text != "" && cboFloorName.Text != "All")
                            {
                                xdtBuilding.DefaultView.RowFilter = "Objvalue3 ='" + EscapeFilterValue(cboFloorName.Text) + "'";
                                xdtfloor = xdtBuilding.DefaultView.ToTable();
                                xdtfloor.DefaultView.Sort = "Objvalue3";
                                xdtfloor = xdtfloor.DefaultView.ToTable(true, "Objvalue3");
                            }
                            else
                            {
                                xdtBuilding.DefaultView.Sort = "Objvalue3";
                                xdtfloor = xdtBuilding.DefaultView.ToTable(true, "Objvalue3");
                            }
                            for (int i = 0; i < xdtfloor.Rows.Count; i++)
                            {
                                DataTable xdtrtype = new DataTable();
                                // An empty or "All" room type means every distinct Objvalue5 in
                                // the rows of xdtBuilding.
                                if (cboTypeofRoom.Text != "" && cboTypeofRoom.Text != "All")
                                {
                                    // Narrows to this floor and the chosen room type, keeping only
                                    // its distinct Objvalue5 key.
                                    xdtBuilding.DefaultView.RowFilter = "Objvalue3 ='" + EscapeFilterValue(xdtfloor.Rows[i]["Objvalue3"].ToString()) + "' and Objvalue5 ='" + EscapeFilterValue(cboTypeofRoom.SelectedValue.ToString()) + "'";
                                    xdtrtype = xdtBuilding.DefaultView.ToTable();
                                    xdtrtype.DefaultView.Sort = "Objvalue5";
                                    xdtrtype = xdtrtype.DefaultView.ToTable(true, "Objvalue5");
                                }
                                else
                                {
                                    xdtBuilding.DefaultView.Sort = "Objvalue5";
                                    xdtrtype = xdtBuilding.DefaultView.ToTable(true, "Objvalue5");
                                }
                                for (int j = 0; j < xdtrtype.Rows.Count; j++)
                                {
                                    RoomType rtype = new RoomType();
                                    // The room type key is turned into its display name from the
                                    // static data file for column 2.
                                    rtype.ReadRoomType(Global.DataStaticFilePath, xdtrtype.Rows[j]["Objvalue5"].ToString(), "");
                                    string roomtype = rtype.Displayname;
                                    string[] Rooms = GetRoomName(xdtfloor.Rows[i]["Objvalue3"].ToString(), cboBuilding.SelectedValue.ToString(), xdtrtype.Rows[j]["Objvalue5"].ToString());
                                    for (int k = 0; k < Rooms.Length; k++)
                                    {
                                        string roomname = Rooms[k].ToString();
                                        // Rooms with an empty name are skipped and add no row.
                                        if (roomname != "")
                                        {

                                            string[] Cupboards = GetCupboardName(xdtfloor.Rows[i]["Objvalue3"].ToString(), cboBuilding.SelectedValue.ToString(), roomname);
                                            for (int m = 0; m < Cupboards.Length; m++)
                                            {
                                                string cupboardname = Cupboards[m].ToString();

                                                // RowIndex always points at the row just added,
                                                // because the grid was cleared at the start and rows
                                                // are added only here.
                                                dgvCupboard.Rows.Add();
                                                dgvCupboard.Rows[RowIndex].Cells[0].Value = buildingname;
                                                dgvCupboard.Rows[RowIndex].Cells[1].Value = xdtfloor.Rows[i]["Objvalue3"].ToString();
                                                dgvCupboard.Rows[RowIndex].Cells[2].Value = roomtype;
                                                string rlname = string.Empty;
                                            
                                                // Outside CADNEUTRAL mode the room name must contain
                                                // a '~'. The part before it is looked up as a room
                                                // library name and the part after it is shown, so
                                                // R1~2 is shown as the library name followed by " -
                                                // 2".
                                                if (Global.DrawingPreparationMode != "CADNEUTRAL")
                                                {
                                                    rlname = AuthorVerifyCommonFunctions.GetRoomLibraryName(_Project, roomname.Split('~')[0].ToString());
                                                    dgvCupboard.Rows[RowIndex].Cells[3].Value = rlname + " - " + roomname.Split('~')[1].ToString();
                                                }
                                                else
                                                    dgvCupboard.Rows[RowIndex].Cells[3].Value = roomname;

                                                //To fill area
                                                DataTable xdtarea = new DataTable();
                                                // Reassigning xdt's RowFilter replaces the earlier
                                                // building filter, so building and floor are matched
                                                // again here together with room, cupboard and the
                                                // Cupboard Area face. Only the first match is used.
                                                xdt.DefaultView.RowFilter = " ObjectType='" + (DrawingObjectType.cupboard).ToString() + "' and Objvalue6='" + EscapeFilterValue(roomname) + "' and  ObjectFace ='Cupboard Area' and  Objvalue4 ='" + EscapeFilterValue(cboBuilding.SelectedValue.ToString()) + "' and Objvalue3 = '" + EscapeFilterValue(xdtfloor.Rows[i]["Objvalue3"].ToString()) + "' and Objvalue2='" + EscapeFilterValue(cupboardname) + "'";
                                                xdtarea = xdt.DefaultView.ToTable();
                                                if (xdtarea != null)
                                                {
                                                    if (xdtarea.Rows.Count > 0)
                                                    {
                                                        dgvCupboard.Rows[RowIndex].Cells[4].Value = xdtarea.Rows[0]["Objvalue2"].ToString();
                                                        dgvCupboard.Rows[RowIndex].Cells[5].Value = xdtarea.Rows[0]["ObjectDir"].ToString();
                                                        // The area is measured from the object's handle,
                                                        // converted to square metres and rounded. The handle
                                                        // the check returns is then passed to
                                                        // RemoveDrawnLine.
                                                        vinfo = _Project.CadObj.VerifyArea(xdtarea.Rows[0]["Objhandle"].ToString());
                                                        dgvCupboard.Rows[RowIndex].Cells[6].Value = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(vinfo.Area, CommonFunction.DRAWING_UNIT));
                                                        _Project.CadObj.RemoveDrawnLine(vinfo.Handle);
                                                    }
                                                }

                                                //To fill length
                                                DataTable xdtlen = new DataTable();
                                                // Same match as for the area, but for the face
                                                // marked Cupboard Length.
                                                xdt.DefaultView.RowFilter = " ObjectType='" + (DrawingObjectType.cupboard).ToString() + "' and Objvalue6='" + EscapeFilterValue(roomname) + "' and  ObjectFace ='Cupboard Length' and  Objvalue4 ='" + EscapeFilterValue(cboBuilding.SelectedValue.ToString()) + "' and Objvalue3 = '" + EscapeFilterValue(xdtfloor.Rows[i]["Objvalue3"].ToString()) + "' and Objvalue2='" + EscapeFilterValue(cupboardname) + "'";
                                                xdtlen = xdt.DefaultView.ToTable();
                                                if (xdtlen != null)
                                                {
                                                    if (xdtlen.Rows.Count > 0)
                                                    {
                                                        double length = 0;
                                                        if (xdtlen.Columns.Contains("ObjLength"))
                                                        {
                                                            // A stored ObjLength that is non-empty and greater
                                                            // than zero is used directly. Otherwise, or when the
                                                            // column does not exist, the length is measured as
                                                            // the MinDistance of VerifyLength on the object's
                                                            // handle.
                                                            if (xdtlen.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(xdtlen.Rows[0]["ObjLength"].ToString()) > 0)
                                                                length = CommonFunction.GetLengthInMeters(CommonFunction.Val(xdtlen.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT);
                                                            else
                                                            {
                                                                vinfo = _Project.CadObj.VerifyLength(xdtlen.Rows[0]["ObjHandle"].ToString());
                                                                length = CommonFunction.GetLengthInMeters(vinfo.MinDistance, CommonFunction.DRAWING_UNIT);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            vinfo = _Project.CadObj.VerifyLength(xdtlen.Rows[0]["ObjHandle"].ToString());
                                                            length = CommonFunction.GetLengthInMeters(vinfo.MinDistance, CommonFunction.DRAWING_UNIT);
                                                        }
                                                        dgvCupboard.Rows[RowIndex].Cells[7].Value = CommonFunction.ToRoundingString(length);
                                                        // Uses the handle in vinfo, which is set by the last
                                                        // verification call made for this row.
                                                        _Project.CadObj.RemoveDrawnLine(vinfo.Handle);
                                                    }
                                                }

                                                // To fill width
                                                DataTable xdtwid = new DataTable();
                                                // Width follows the same rules as length, matching
                                                // the face marked Cupboard Width.
                                                xdt.DefaultView.RowFilter = " ObjectType='" + (DrawingObjectType.cupboard).ToString() + "' and Objvalue6='" + EscapeFilterValue(roomname) + "' and  ObjectFace ='Cupboard Width' and  Objvalue4 ='" + EscapeFilterValue(cboBuilding.SelectedValue.ToString()) + "' and Objvalue3 = '" + EscapeFilterValue(xdtfloor.Rows[i]["Objvalue3"].ToString()) + "' and Objvalue2='" + EscapeFilterValue(cupboardname) + "'";
                                                xdtwid = xdt.DefaultView.ToTable();
                                                if (xdtwid != null)
                                                {
                                                    if (xdtwid.Rows.Count > 0)
                                                    {
                                                        double width = 0;
                                                        if (xdtwid.Columns.Contains("ObjLength"))
                                                        {
                                                            if (xdtwid.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(xdtwid.Rows[0]["ObjLength"].ToString()) > 0)
                                                                width = CommonFunction.GetLengthInMeters(CommonFunction.Val(xdtwid.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT);
                                                            else
                                                            {
                                                                vinfo = _Project.CadObj.VerifyLength(xdtwid.Rows[0]["ObjHandle"].ToString());
                                                                width = CommonFunction.GetLengthInMeters(vinfo.MinDistance, CommonFunction.DRAWING_UNIT);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            vinfo = _Project.CadObj.VerifyLength(xdtwid.Rows[0]["ObjHandle"].ToString());
                                                            width = CommonFunction.GetLengthInMeters(vinfo.MinDistance, CommonFunction.DRAWING_UNIT);
                                                        }
                                                        dgvCupboard.Rows[RowIndex].Cells[8].Value = CommonFunction.ToRoundingString(width);
                                                        _Project.CadObj.RemoveDrawnLine(vinfo.Handle);
                                                    }
                                                }
                                                RowIndex = RowIndex + 1;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Blanks column 0 of each following row while it equals the row above it.
                        // For buildings A, A, A, B the second and third A become empty, and the
                        // scan stops at the first different value.
                        for (int i = 0; i <= dgvCupboard.RowCount - 1; i++)
                        {
                            for (int j = (i + 1); j <= dgvCupboard.RowCount - 1; j++)
                            {
                                if (dgvCupboard.Rows[i].Cells[0].Value.ToString() == dgvCupboard.Rows[j].Cells[0].Value.ToString())
                                {
                                    dgvCupboard.Rows[j].Cells[0].Value = "";
                                }
                                else
                                    break;
                            }
                        }
                        // Same run blanking for the floor column. Because it runs over the whole
                        // grid, the comparison also crosses building boundaries.
                        for (int i = 0; i <= dgvCupboard.RowCount - 1; i++)
                        {
                            for (int j = (i + 1); j <= dgvCupboard.RowCount - 1; j++)
                            {
                                if (dgvCupboard.Rows[i].Cells[1].Value.ToString() == dgvCupboard.Rows[j].Cells[1].Value.ToString())
                                {
                                    dgvCupboard.Rows[j].Cells[1].Value = "";
                                }
                                else
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any room type choice rebuilds the grid with the current building and floor.
        /// </summary>
        private void cboTypeofRoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvCupboard.Rows.Clear();
            FillGridDetails();
            btnClose.Enabled = true;
        }
        /// <summary>
        /// Returns the distinct room names (Objvalue6) for one floor, building and room type, in
        /// the order first seen. The result is an empty array when there are no rows.
        /// </summary>
        private string[] GetRoomName(string _Floorname, string _BuildingName, string _RoomType)
        {
            _Project.ObjType = DrawingObjectType.cupboard;
            DataTable dt = _Project.GetMarkObjDetails();
            string[] Doors = new string[0];
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    dt.DefaultView.RowFilter = "Objvalue3='" + EscapeFilterValue(_Floorname) + "' and Objvalue4='" + EscapeFilterValue(_BuildingName) + "' and Objvalue5='" + EscapeFilterValue(_RoomType) + "'";
                    dt = dt.DefaultView.ToTable();
                    if (dt != null)
                    {
                        for (int i = 0; i <= dt.Rows.Count - 1; i++)
                        {
                            // A linear IndexOf search plus a resize by one for each new name keeps
                            // duplicates out, at a cost that grows with the square of the row
                            // count.
                            int c = Array.IndexOf(Doors, dt.Rows[i]["Objvalue6"].ToString());
                            if (c == -1)
                            {
                                Array.Resize(ref Doors, Doors.Length + 1);
                                Doors[Doors.Length - 1] = dt.Rows[i]["Objvalue6"].ToString();
                            }
                        }
                    }
                }
            }
            return Doors;

        }
        /// <summary>
        /// Returns the distinct cupboard names (Objvalue2) in one room of a floor and building, in
        /// the order first seen, read from a fresh copy of the cupboard mark rows.
        /// </summary>
        private string[] GetCupboardName(string _FloorName, string _BuildingName, string _RoomName)
        {
            string[] Doorname = new string[0];
            _Project.ObjType = DrawingObjectType.cupboard;
            DataTable dt = _Project.GetMarkObjDetails();
            dt.DefaultView.RowFilter = "Objvalue3='" + EscapeFilterValue(_FloorName) + "' and Objvalue4='" + EscapeFilterValue(_BuildingName) + "' and Objvalue6='" + EscapeFilterValue(_RoomName) + "'";
            dt = dt.DefaultView.ToTable();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        int c = Array.IndexOf(Doorname, dt.Rows[i]["Objvalue2"].ToString());
                        if (c == -1)
                        {
                            Array.Resize(ref Doorname, Doorname.Length + 1);
                            Doorname[Doorname.Length - 1] = dt.Rows[i]["Objvalue2"].ToString();
                        }
                    }
                }
            }
            return Doorname;
        }
        /// <summary>
        /// Compares a cell with the one directly above it, so row must be at least 1. A null on
        /// either side counts as different, while two cells already blanked to "" count as the
        /// same.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            if (dgvCupboard.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvCupboard[column, row];
                DataGridViewCell cell2 = dgvCupboard[column, row - 1];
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
        /// To avoid repeating text in cell
        /// </summary>
        private void dgvCupboard_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row 0 has nothing above it, and negative indices are header cells. Only column 0
            // hides a repeated value at display time; the stored value stays unchanged.
            if (e.RowIndex < 1 || e.ColumnIndex < 0) return;
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                if (e.ColumnIndex == 0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
        }

        private void dgvCupboard_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Columns 0 and 1 never draw a bottom border, so a run of equal values looks like one
            // merged cell.
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;

            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;

            // This applies to any column: equal neighbouring values in columns 2 to 8 also lose
            // the line between them. In columns 0 and 1 a change of value restores the grid's
            // default top border, which closes the merged group.
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {
                e.AdvancedBorderStyle.Top = dgvCupboard.AdvancedCellBorderStyle.Top;
            }
        }
    }
}
