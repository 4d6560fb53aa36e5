/*
 * Shows a read-only grid of marked lofts for one building, optionally narrowed by floor and room
 * type, with area and two heights measured live from the CAD drawing. Loading the form fills the
 * building combo, and each combo change cascades to the next. The building handler rebuilds the
 * floor list and selects its first entry, "All", which raises the floor handler. That handler
 * either fills the grid or refreshes the room type combo, whose change then fills the grid.
 * FillGridDetails reloads all loft marks from _Project, walks them by floor, room type, room and
 * loft name, and writes one row per loft. Repeated building and floor values are then blanked, and
 * the formatting and painting handlers hide borders between equal cells so runs read as merged.
 */
#region Using Directives
using System;
using System.Drawing;
using GarmeDor.AutoPlan.AuthorDll.Class;
using System.Windows.Forms;
using System.Data;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;

#endregion Using Directives

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewLoft : Form
    {
        #region Class Level Variables

        /// <summary>
        /// _Project is shared by every query here. Each method sets its ObjType to Loft just before
        /// GetMarkObjDetails, and its CadObj does the drawing measurements and hides the drawing on
        /// close.
        /// </summary>
        public ProjectMarkDetail _Project;
        /// <summary>
        /// These combos and labels are declared in this half of the partial class, but
        /// InitializeComponent creates them, places them and wires their handlers.
        /// </summary>
        private ComboBox cboFloorName;
        private Label lblFloorName;
        private ComboBox cboTypeofRoom;
        private Label lblTypeofRoom;

        #endregion Class Level Variables

        #region Constructor

        public frmViewLoft()
        {
            // InitializeComponent must run first so the controls exist and their handlers are
            // attached. _Project is created here so it is ready before the Load handler runs.
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        #endregion Constructor

        #region Class Level Properties

        /// <summary>
        /// To Return the project path
        /// </summary>
        public string ProjectPath { get; set; }

        #endregion Class Level Properties

        #region Form Events

        #region Fill Building and Floorname

        /// <summary>
        /// To get the building Name
        /// </summary>
        private void FillBuildingCombos()
        {
            // The building combo's SelectedValue is later used as the building key in every row
            // filter, while its Text is compared with "All".
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, false);
        }
        private void FillFloorDetails()
        {
            // For a specific building, the floor list is rebuilt from the drawing file as "All"
            // followed by each FloorName. If that lookup returns no rows, the existing items and
            // enabled state are left as they were.
            if (cboBuilding.Text != "All")
            {
                FloorDetails _FloorDetail = new FloorDetails();
                DataTable dtFloor = _FloorDetail.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), 4, null, null, true);
                if (dtFloor != null && dtFloor.Rows.Count > 0)
                {
                    cboFloorName.Items.Clear();
                    cboFloorName.Enabled = true;
                    // "All" goes in first so that index 0, selected below, means no floor filter.
                    cboFloorName.Items.Add("All");
                    foreach (DataRow dr in dtFloor.Rows)
                    {
                        cboFloorName.Items.Add(dr["FloorName"].ToString());
                    }
                }
            }
            else
            {
                cboFloorName.Items.Clear();
                cboFloorName.Enabled = false;
                // DataSource is reset before Items.Clear because a ComboBox bound to a data source
                // does not allow its Items to be changed directly.
                cboTypeofRoom.DataSource = null;
                cboTypeofRoom.Items.Clear();
                cboTypeofRoom.Enabled = false;
            }
            // Selecting index 0 raises cboFloorName_SelectedIndexChanged whenever the index
            // actually changes, which is how a specific building goes on to fill the grid.
            if (cboFloorName.Items.Count > 0)
            {
                cboFloorName.SelectedIndex = 0;
            }
        }
        private void FillcboTypeofRoom()
        {
            // Room types are only offered for a specific floor; the floor's display text and the
            // building's SelectedValue are passed to the shared filler.
            if (cboFloorName.Text != "All")
            {
                ClsMarkCommonFunctions.FillcboRoomType(_Project, cboTypeofRoom, cboBuilding.SelectedValue.ToString(), cboFloorName.Text);
            }
            else
            {
                cboTypeofRoom.DataSource = null;
                cboTypeofRoom.Items.Clear();
                cboTypeofRoom.Enabled = false;
            }
        }
        #endregion Fill Building and Floorname

        /// <summary>
        /// To close the form
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing shown alongside the form is hidden through this window's handle before
            // the form closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        /// <summary>
        /// to load the details into the form
        /// </summary>
        private void frmViewLoft_Load(object sender, EventArgs e)
        {
            // Records the window caption as the current verification item, then passes this form
            // to CloseMarkingForms.
            Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);
            // Places the form against the right edge of the primary screen's working area, 50
            // pixels from the top: x is the working width minus the form's width.
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = 50;
            this.Location = new Point(x, y);

            // Eight headers, in the same order as the cell indexes 0 to 7 written in
            // FillGridDetails; the unit suffixes come from CommonFunction so they match the
            // converted values.
            string[] columnNames = { "Building Name", "Floor Name", "Type of Room", "Rooms", "Loft Name", "Area (" + CommonFunction.UnitForArea + ")", "Loft Height (" + CommonFunction.UnitForLength + ")", "Loft Clear Height (" + CommonFunction.UnitForLength + ")" };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvLoft, columnNames);
            // Wheel scrolling is swallowed on all three combos, so scrolling over a closed list
            // cannot change a selection and set off a grid refresh.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloorName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboTypeofRoom.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            FillBuildingCombos();
        }
        /// <summary>
        /// WinForms passes HandledMouseEventArgs for MouseWheel; setting Handled stops the ComboBox
        /// from moving its selection.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        /// <summary>
        /// fill the GridDetails when the building is changed and fill the floor details
        /// </summary>
        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Close is disabled while the floor list and grid are rebuilt, and re-enabled at the
            // end.
            btnClose.Enabled = false;
            dgvLoft.Rows.Clear();
            FillFloorDetails();
            // A specific building fills the grid indirectly, through the floor selection made in
            // FillFloorDetails; only "All" calls FillGridDetails directly here.
            if (cboBuilding.Text == "All")
            {
                FillGridDetails();
            }
            btnClose.Enabled = true;
        }

        /// <summary>
        /// fill the GridDetails when the Floor is changed and fill the roomType
        /// </summary>
        private void cboFloorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvLoft.Rows.Clear();
            // For "All" the grid is filled straight away. For a specific floor the room type combo
            // is filled and enabled, and the grid is filled by cboTypeofRoom_SelectedIndexChanged.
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
        /// fill the details in gridScore
        /// </summary>
        private void FillGridDetails()
        {
            dgvLoft.Rows.Clear();
            VerifyInfo _VerifyInfo = new VerifyInfo();
            _Project.ObjType = DrawingObjectType.Loft;
            // Every loft mark in the project is loaded once. Columns are matched by role:
            // Objvalue4 against the building key, Objvalue3 the floor name, Objvalue5 the room
            // type key, Objvalue6 the room name and Objvalue2 the loft name.
            DataTable dtObject = _Project.GetMarkObjDetails();
            if (dtObject != null && dtObject.Rows.Count > 0)
            {
                // FilterValue doubles single quotes, so names containing an apostrophe keep the
                // filter literal intact.
                dtObject.DefaultView.RowFilter = "Objvalue4 ='" + FilterValue(cboBuilding.SelectedValue.ToString()) + "'";
                DataTable dtbuild = dtObject.DefaultView.ToTable();
                if (dtbuild != null && dtbuild.Rows.Count > 0)
                {
                    int RowsCount = 0;
                    BasicProjectDetails _BProjectDetails = new BasicProjectDetails();
                    // The building's display name is read once from the first matching row and
                    // reused in column 0 for every row.
                    _BProjectDetails.ReadBuildingDetails(Global.DrawingFilePath, dtbuild.Rows[0]["Objvalue4"].ToString(), "", null);
                    string strBuildingNameString = _BProjectDetails.BuildingDisplayName;
                    DataTable dt = new DataTable();

                    // dt becomes the distinct floor list, sorted by name: just the chosen floor,
                    // or every floor of the building when the floor combo is empty or "All".
                    if (cboFloorName.Text != "" && cboFloorName.Text != "All")
                    {
                        dtbuild.DefaultView.RowFilter = "Objvalue3 ='" + FilterValue(cboFloorName.Text) + "'";
                        dt = dtbuild.DefaultView.ToTable();
                        dt.DefaultView.Sort = "Objvalue3";
                        // ToTable(true, ...) keeps only distinct Objvalue3 values, in the sorted
                        // order of the view.
                        dt = dt.DefaultView.ToTable(true, new string[] { "Objvalue3" });
                    }
                    else
                    {

                        dtbuild.DefaultView.Sort = "Objvalue3";
                        dt = dtbuild.DefaultView.ToTable(true, new string[] { "Objvalue3" });
                    }

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataTable dt1 = new DataTable();
                        // With a chosen room type, dt1 holds that type only if it exists on this
                        // floor. Otherwise dt1 lists the distinct types of whatever rows dtbuild's
                        // view still passes: the chosen floor's filter from above, or the whole
                        // building when no floor was chosen. Types absent from the current floor
                        // then get no rooms from GetRoomName and add no rows.
                        if (cboTypeofRoom.Text != "" && cboTypeofRoom.Text != "All")
                        {
                            dtbuild.DefaultView.RowFilter = "Objvalue3 ='" + FilterValue(dt.Rows[i]["Objvalue3"].ToString()) + "' and Objvalue5 ='" + FilterValue(cboTypeofRoom.SelectedValue.ToString()) + "'";
                            dt1 = dtbuild.DefaultView.ToTable();
                            dt1.DefaultView.Sort = "Objvalue5";
                            dt1 = dt1.DefaultView.ToTable(true, new string[] { "Objvalue5" });

                        }
                        else
                        {
                            dtbuild.DefaultView.Sort = "Objvalue5";
                            dt1 = dtbuild.DefaultView.ToTable(true, new string[] { "Objvalue5" });
                        }
                        for (int j = 0; j < dt1.Rows.Count; j++)
                        {
                            RoomType _RoomType = new RoomType();
                            // The room type display name for column 2 is read from the static data
                            // file.
                            _RoomType.ReadRoomType(Global.DataStaticFilePath, dt1.Rows[j]["Objvalue5"].ToString(), "");
                            string YesString = _RoomType.Displayname;
                            string[] strRoomNames = GetRoomName(dt.Rows[i]["Objvalue3"].ToString(), cboBuilding.SelectedValue.ToString(), dt1.Rows[j]["Objvalue5"].ToString());
                            for (int k = 0; k < strRoomNames.Length; k++)
                            {
                                string strRoomName = strRoomNames[k];

                                // Empty room names are skipped; each remaining room yields one
                                // grid row per distinct loft name.
                                if (strRoomName != "")
                                {
                                    string[] strLoftNames = GetLoftName(dt.Rows[i]["Objvalue3"].ToString(), cboBuilding.SelectedValue.ToString(), strRoomName);
                                    for (int l = 0; l < strLoftNames.Length; l++)
                                    {
                                        string strLoftName = strLoftNames[l];

                                        // RowsCount tracks the index of the row just added, which
                                        // lines up because the grid was cleared at the start.
                                        dgvLoft.Rows.Add();
                                        dgvLoft.Rows[RowsCount].Cells[0].Value = strBuildingNameString;
                                        dgvLoft.Rows[RowsCount].Cells[1].Value = dt.Rows[i]["Objvalue3"].ToString();
                                        dgvLoft.Rows[RowsCount].Cells[2].Value = YesString;
                                        string strToCheckLibrary = string.Empty;
                                        // Outside CADNEUTRAL mode, the room name is split at '~'.
                                        // The first part is looked up as a room library name and
                                        // the second part follows it, so "X~Kitchen" shows as X's
                                        // library name, then " - Kitchen".
                                        if (Global.DrawingPreparationMode != "CADNEUTRAL")
                                        {
                                            strToCheckLibrary = AuthorVerifyCommonFunctions.GetRoomLibraryName(_Project, strRoomName.Split('~')[0].ToString());
                                            dgvLoft.Rows[RowsCount].Cells[3].Value = strToCheckLibrary + " - " + strRoomName.Split('~')[1].ToString();
                                        }
                                        else
                                            dgvLoft.Rows[RowsCount].Cells[3].Value = strRoomName;
                                        DataTable dtTable = new DataTable();
                                        // Loft name and area come from the loft's 'Loft Area'
                                        // mark. VerifyArea measures that drawing object by its
                                        // handle, the result is converted from the drawing unit to
                                        // square meters and rounded, and the handle it returns is
                                        // passed to RemoveDrawnLine straight after.
                                        dtObject.DefaultView.RowFilter = " ObjectType='" + (DrawingObjectType.Loft).ToString() + "' and Objvalue6='" + FilterValue(strRoomName) + "' and  ObjectFace ='Loft Area' and  Objvalue4 ='" + FilterValue(cboBuilding.SelectedValue.ToString()) + "' and Objvalue3 = '" + FilterValue(dt.Rows[i]["Objvalue3"].ToString()) + "' and Objvalue2='" + FilterValue(strLoftName) + "'";
                                        dtTable = dtObject.DefaultView.ToTable();
                                        if (dtTable != null && dtTable.Rows.Count > 0)
                                        {
                                            dgvLoft.Rows[RowsCount].Cells[4].Value = dtTable.Rows[0]["Objvalue2"].ToString();
                                            _VerifyInfo = _Project.CadObj.VerifyArea(dtTable.Rows[0]["Objhandle"].ToString());
                                            dgvLoft.Rows[RowsCount].Cells[5].Value = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(_VerifyInfo.Area, CommonFunction.DRAWING_UNIT));
                                            _Project.CadObj.RemoveDrawnLine(_VerifyInfo.Handle);
                                        }
                                        DataTable dt1Table = new DataTable();
                                        // Column 6 needs two marks among the 'Loft Slab Top Level'
                                        // and 'Room Ceiling Level' faces, and shows the minimum
                                        // distance between the first two found, in meters. With
                                        // fewer than two, the cell stays empty; any third mark is
                                        // ignored.
                                        dtObject.DefaultView.RowFilter = " ObjectType='" + (DrawingObjectType.Loft).ToString() + "' and Objvalue6='" + FilterValue(strRoomName) + "' and Objvalue4 ='" + FilterValue(cboBuilding.SelectedValue.ToString()) + "' and Objvalue3 = '" + FilterValue(dt.Rows[i]["Objvalue3"].ToString()) + "' and Objvalue2='" + FilterValue(strLoftName) + "' and (Objectface='Loft Slab Top Level' or Objectface='Room Ceiling Level')";
                                        dt1Table = dtObject.DefaultView.ToTable();
                                        if (dt1Table != null && dt1Table.Rows.Count > 1)
                                        {
                                            _VerifyInfo = _Project.CadObj.VerifyDistance(dt1Table.Rows[0]["ObjHandle"].ToString(), dt1Table.Rows[1]["ObjHandle"].ToString(), true);
                                            dgvLoft.Rows[RowsCount].Cells[6].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(_VerifyInfo.MinDistance, CommonFunction.DRAWING_UNIT));
                                            _Project.CadObj.RemoveDrawnLine(_VerifyInfo.Handle);
                                        }
                                        DataTable dtCeiling = new DataTable();
                                        // Column 7 is measured the same way, between the 'Loft
                                        // Slab Bottom Level' and 'Room Floor Level' marks.
                                        dtObject.DefaultView.RowFilter = " ObjectType='" + (DrawingObjectType.Loft).ToString() + "' and Objvalue6='" + FilterValue(strRoomName) + "' and  Objvalue4 ='" + FilterValue(cboBuilding.SelectedValue.ToString()) + "' and Objvalue3 = '" + FilterValue(dt.Rows[i]["Objvalue3"].ToString()) + "' and Objvalue2='" + FilterValue(strLoftName) + "' and (Objectface='Loft Slab Bottom Level' or Objectface='Room Floor Level')";
                                        dtCeiling = dtObject.DefaultView.ToTable();
                                        if (dtCeiling != null && dtCeiling.Rows.Count > 1)
                                        {
                                            _VerifyInfo = _Project.CadObj.VerifyDistance(dtCeiling.Rows[0]["ObjHandle"].ToString(), dtCeiling.Rows[1]["ObjHandle"].ToString(), true);
                                            dgvLoft.Rows[RowsCount].Cells[7].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(_VerifyInfo.MinDistance, CommonFunction.DRAWING_UNIT));
                                            _Project.CadObj.RemoveDrawnLine(_VerifyInfo.Handle);
                                        }
                                        RowsCount++;
                                    }
                                }
                            }
                        }
                    }
                }
                // Blanks repeated building names in column 0 so each run shows its value only on
                // its first row: values A, A, B become A, blank, B. The inner loop stops at the
                // first differing row.
                for (int i = 0; i <= dgvLoft.RowCount - 1; i++)
                {
                    for (int j = i + 1; j <= dgvLoft.RowCount - 1; j++)
                    {
                        if (dgvLoft.Rows[i].Cells[0].Value.ToString() == dgvLoft.Rows[j].Cells[0].Value.ToString())
                        {
                            dgvLoft.Rows[j].Cells[0].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // The same pass for floor names in column 1.
                for (int i = 0; i <= dgvLoft.RowCount - 1; i++)
                {
                    for (int j = i + 1; j <= dgvLoft.RowCount - 1; j++)
                    {
                        if (dgvLoft.Rows[i].Cells[1].Value.ToString() == dgvLoft.Rows[j].Cells[1].Value.ToString())
                        {
                            dgvLoft.Rows[j].Cells[1].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }
        #endregion Form Events

        /// <summary>
        /// fill the combo when the change is done in combobox
        /// </summary>

        private void cboTypeofRoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any room type change rebuilds the whole grid from the current building, floor and
            // type selections.
            btnClose.Enabled = false;
            dgvLoft.Rows.Clear();
            FillGridDetails();
            btnClose.Enabled = true;
        }

        /// <summary>
        /// get the roomname by floorname and buildingname
        /// </summary>
        private string[] GetRoomName(string _Floorname, string _BuildingName, string _RoomType)
        {
            // Reloads all loft marks and keeps the room names (Objvalue6) on the given floor,
            // building and room type, without duplicates and in first-seen order. The array grows
            // one slot per new name and is empty when nothing matches.
            _Project.ObjType = DrawingObjectType.Loft;
            DataTable dt = _Project.GetMarkObjDetails();
            string[] strRoomName = new string[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                dt.DefaultView.RowFilter = "Objvalue3='" + FilterValue(_Floorname) + "' and Objvalue4='" + FilterValue(_BuildingName) + "' and Objvalue5='" + FilterValue(_RoomType) + "'";
                dt = dt.DefaultView.ToTable();
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        int index = Array.IndexOf(strRoomName, dt.Rows[i]["Objvalue6"].ToString());
                        if (index == -1)
                        {
                            Array.Resize<string>(ref strRoomName, strRoomName.Length + 1);
                            strRoomName[strRoomName.Length - 1] = dt.Rows[i]["Objvalue6"].ToString();
                        }
                    }
                }
            }
            return strRoomName;
        }

        /// <summary>
        /// get the loftName by floorname ,roomname and buildingname
        /// </summary>
        private string[] GetLoftName(string _FloorName, string _BuildingName, string _RoomName)
        {
            // The same approach gives the distinct loft names (Objvalue2) of one room on the given
            // floor and building; an empty array adds no grid rows.
            string[] strLoftName = new string[0];
            _Project.ObjType = DrawingObjectType.Loft;
            DataTable dt = _Project.GetMarkObjDetails();
            dt.DefaultView.RowFilter = "Objvalue3='" + FilterValue(_FloorName) + "' and Objvalue4='" + FilterValue(_BuildingName) + "' and Objvalue6='" + FilterValue(_RoomName) + "'";
            dt = dt.DefaultView.ToTable();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    int index = Array.IndexOf(strLoftName, dt.Rows[i]["Objvalue2"].ToString());
                    if (index == -1)
                    {
                        Array.Resize<string>(ref strLoftName, strLoftName.Length + 1);
                        strLoftName[strLoftName.Length - 1] = dt.Rows[i]["Objvalue2"].ToString();
                    }
                }
            }

            return strLoftName;
        }

        /// <summary>
        /// escape a value for use inside a quoted row filter literal
        /// </summary>
        private static string FilterValue(string value)
        {
            // Doubles each single quote for use inside a quoted RowFilter literal, so Men's Room
            // becomes Men''s Room; null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// used to merge the cells inside the datagridview
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            // Compares a cell with the one directly above it, so row must be at least 1, and
            // callers return early for row 0. A null on either side counts as different, so two
            // empty measurement cells are not merged.
            if (dgvLoft.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvLoft[column, row];
                DataGridViewCell cell2 = dgvLoft[column, row - 1];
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
        /// to get the customized value to place inside the cell
        /// </summary>
        private void dgvLoft_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row 0 has no row above it, and header cells (-1) are not grid cells, so they are
            // returned early before the comparison.
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;
            // Only column 0 is blanked at display time; other columns keep their text, and only
            // the painting handler hides their borders.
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
        /// used to paint the color inside the cell
        /// </summary>
        private void dgvLoft_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Columns 0 and 1 never draw a bottom border, header cells included, since this runs
            // before the row check; their separation comes only from the top borders set below.
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;
            // A cell equal to the one above loses its top border, visually merging the two. In
            // columns 0 and 1, a cell that differs takes the grid's own top border style back.
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {
                e.AdvancedBorderStyle.Top = dgvLoft.AdvancedCellBorderStyle.Top;
            }
        }
    }
}
