/*
 * Lets the user record, remove and highlight the area, length and width of cupboards in a CAD
 * drawing. Cascading combos pick building, floor, room type, room name and room; each selection
 * handler reloads the stored cupboard marks through the shared _Project, narrows them with
 * DataView row filters, and restores the room, direction, count and cupboard name from the first
 * matching record. The cupboard count builds the cupboard-name list, and every selection change
 * rebuilds the three-row grid with AddMarkingDetailsToCupboardGrid and then sets its
 * Mark/Highlight state with ShowMarkedDetailsToCupboardGrid, always in that order. Grid clicks
 * call _Project.Mark or RemoveMarkedItems, or toggle highlighting, and EnableProcess locks the
 * facing direction while any part is marked. In HighLightAll mode the form only highlights.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL.BusinessObject;
using GarmeDor.AutoPlan.DL.DataAccess;
using GarmeDor.AutoPlan.AuthorDll.Reports;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Utilities.Class;
using System.Security.Cryptography;
using System.Linq.Expressions;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.AuthorDll.Controls;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkCupboard : Form
    {
        /// <summary>
        /// Shared by every handler: each lookup sets _Project.ObjType before GetMarkObjDetails, and
        /// marking copies the combo selections into its ObjValue fields, so its state changes with
        /// each call.
        /// </summary>
        public GarmeDor.AutoPlan.AuthorDll.Class.ProjectMarkDetail _Project;
        public string ProjectPath { get; set; }
        /// <summary>
        /// When true the form only highlights: the count box is disabled, the Mark column is
        /// hidden, grid clicks outside the Highlight column are ignored, and Highlight All runs
        /// once on Shown.
        /// </summary>
        public bool HighLightAll { get; set; }
        public bool ForVerification { get; set; }
        public string BuildingName { get; set; }

        /// <summary>
        /// One tooltip instance shared by cboRooms and cboCupboardName, refreshed with the full
        /// item text on each selection so long names stay readable in the narrow combos.
        /// </summary>
        ToolTip _ToolTip = new ToolTip();

        public frmMarkCupboard()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            // The count is parsed as a whole number in txtNoofCupboard_Validated, so only integer
            // input is allowed; the designer also caps it at four characters.
            txtNoofCupboard.AllowedCharset = AllowedCharacterSet.Integers;
        }

        private void frmMarkCupboard_Load(object sender, EventArgs e)
        {
            CommonFunction.CloseMarkingForms(this);
            // Docks the form against the right edge of the primary screen's working area, 50
            // pixels from the top, so the drawing beside it stays visible.
            int x2 = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y2 = 50;
            this.Location = new Point(x2, y2);
            // Marking the wheel event handled stops a scroll over a combo from changing its
            // selection, which would otherwise silently trigger the cascade below without a
            // committed choice.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloor.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRoomName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRooms.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRoomType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboCupboardName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboDirection.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            // Fills the building list first, then runs the building handler by hand, because
            // SelectionChangeCommitted is raised only by user action and the cascade would
            // otherwise stay empty.
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, false);

            cboBuilding_SelectionChangeCommitted(sender, e);

            if (HighLightAll)
                txtNoofCupboard.Enabled = false;
            else
                txtNoofCupboard.Enabled = true;
        }

        /// <summary>
        /// Setting Handled on the HandledMouseEventArgs stops the ComboBox from treating the wheel
        /// as a selection change.
        /// </summary>
        void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Refills floors for the selected building and does nothing when no building is selected.
        /// </summary>
        private void AddFloorDetailsToCombo()
        {
            if (cboBuilding.SelectedValue == null)
                return;
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloor, cboBuilding.SelectedValue.ToString(), 4, true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing tied to this form's window handle before the form closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // Flips the button between the two global captions; _condition is true when the new
            // caption is not HighlightAllCaption, meaning highlighting is being switched on.
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool _condition = btnHighlight.Text == Global.HighlightAllCaption ? false : true;

            foreach (DataGridViewRow r in dgvCupboard.Rows)
            {
                // Only rows already marked (Mark cell showing "Unmark") have drawing objects to
                // highlight; unmarked rows are skipped and keep their Highlight cell.
                if (r.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    // The room key is built as in marking: selected room-name value, "~", then the
                    // one-based room position, so with value R1 and the first room selected it is
                    // "R1~1".
                    _Project.Highlight(DrawingObjectType.cupboard, r.Cells[clDescription.Name].Value.ToString(), _condition, "", cboCupboardName.Text, cboFloor.Text,
                        cboBuilding.SelectedValue.ToString(), GetRoomType(), cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1) + "",
                    "", "", "", "", "", "", "", "", "");

                    r.Cells[clHighlight.Name].Value = _condition ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            // Grouping and zooming runs once after the loop, even when no row was marked.
            _Project.CadObj.GroupAndZoom();

        }

        private void frmMarkCupboard_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                // Runs from Shown rather than Load so the grid and combos are already filled by
                // the Load cascade before highlighting starts.
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        /// <summary>
        /// Returns the room type saved on the room's "Area" link record for the selected building,
        /// floor and room name, or an empty string when no room name is selected or no such record
        /// exists. It leaves _Project.ObjType set to IsRoomLink, so callers must reset ObjType
        /// before their own cupboard lookups.
        /// </summary>
        private string GetRoomType()
        {
            string roomtype = "";
            if (cboRoomName.SelectedValue == null)
                return roomtype;

            _Project.ObjType = DrawingObjectType.IsRoomLink;
            DataTable _dtMarked = _Project.GetMarkObjDetails();                        

            if (_dtMarked != null && _dtMarked.Rows.Count > 0)
            {
                _dtMarked.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.IsRoomLink.ToString() + "'" +
                    "and objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "' and objvalue3 = '" + cboFloor.Text + "' and objvalue2='" + cboRoomName.SelectedValue.ToString() + "'" +
                    " and objectFace ='Area'";

                DataTable _dtRoomType = _dtMarked.DefaultView.ToTable();

                if (_dtRoomType != null && _dtRoomType.Rows.Count > 0)
                {
                    // Only the first matching link record is read; any further matches are
                    // ignored.
                    roomtype = _dtRoomType.Rows[0]["objvalue5"].ToString();
                }
            }
            return roomtype;
        }

        

        private void cboBuilding_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Nothing can be filtered without a building, so the cascade stops here and the grid
            // keeps its current rows.
            if (cboBuilding.SelectedValue == null)
                return;

            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloor, cboBuilding.SelectedValue .ToString(), 4, true);

            // Running the floor handler first fills the lower combos for the default floor; the
            // code below then overwrites them if this building has saved cupboard marks.
            cboFloor_SelectionChangeCommitted(sender, e);
            _Project.ObjType = DrawingObjectType.cupboard;
            DataTable dtMarked = _Project.GetMarkObjDetails();

            if (dtMarked != null && dtMarked.Rows.Count > 0)
            {
                // Narrows cupboard marks to this building; the first surviving row decides which
                // floor, room type, room, direction and cupboard name are restored.
                dtMarked.DefaultView.RowFilter = "Objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "'";
                DataTable dtfilter = dtMarked.DefaultView.ToTable();
                if (dtfilter.DefaultView.Count > 0)
                {
                    // Each combo is filled before its value is set from the record, because the
                    // room-name and room lists depend on the room type and floor chosen above
                    // them.
                    cboFloor.Text = dtfilter.Rows[0]["ObjValue3"].ToString();
                    ClsMarkCommonFunctions.FillcboRoomType(_Project, cboRoomType, cboBuilding.SelectedValue.ToString(), cboFloor.Text);
                    cboRoomType.SelectedValue = dtfilter.Rows[0]["ObjValue5"].ToString();
                    ClsMarkCommonFunctions.FillcboRoomName(_Project, cboRoomName, cboBuilding.SelectedValue.ToString(),
                    cboFloor.Text, cboRoomType.SelectedValue.ToString());
                    // The saved room key has the form name~position, so the part before "~" is the
                    // room-name value; keys without "~" leave the room-name selection as filled.
                    if(dtfilter.Rows[0]["ObjValue6"].ToString().Contains("~"))
                        cboRoomName.SelectedValue = dtfilter.Rows[0]["ObjValue6"].ToString().Split('~')[0].ToString ();

                    ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(),
                    cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
                    cboRooms.SelectedValue = dtfilter.Rows[0]["ObjValue6"].ToString();
                    cboDirection.Text = dtfilter.Rows[0]["ObjectDir"].ToString();

                    // The count covers every cupboard mark in the building (only the building
                    // argument is given), and calling the Validated handler directly rebuilds the
                    // cupboard-name list from it.
                    txtNoofCupboard.Text = Convert.ToString( ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.cupboard, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", ""));
                    txtNoofCupboard_Validated(null, new EventArgs());
                    // Set after the list is rebuilt, because txtNoofCupboard_Validated resets the
                    // selection to "Cupboard 1".
                    cboCupboardName.Text = CommonFunction.SingleQuoteReplace(dtfilter.Rows[0]["ObjValue2"].ToString());

                }
                else
                {
                    // No saved marks for this building: clear the count and cupboard names, then
                    // refill the room combos level by level.
                    txtNoofCupboard.Text = "";
                    cboCupboardName.Items.Clear();
                    cboRoomType.DataSource = null;
                    cboRoomName.DataSource = null;
                    cboRooms.DataSource = null;

                    ClsMarkCommonFunctions.FillcboRoomType(_Project, cboRoomType, cboBuilding.SelectedValue.ToString(), cboFloor.Text);
                    // If a level has no selection, the lower combos stay empty and the grid gets
                    // only its three unmarked rows before returning;
                    // ShowMarkedDetailsToCupboardGrid would return early anyway without a room
                    // type.
                    if (cboRoomType.SelectedValue == null)
                    {
                        AddMarkingDetailsToCupboardGrid();
                        return;
                    }

                    ClsMarkCommonFunctions.FillcboRoomName(_Project, cboRoomName, cboBuilding.SelectedValue.ToString(),
                        cboFloor.Text, cboRoomType.SelectedValue.ToString());
                    if (cboRoomName.SelectedValue == null)
                    {
                        AddMarkingDetailsToCupboardGrid();
                        return;
                    }

                    ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(),
                    cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
                }
            }
            else
            {
                txtNoofCupboard.Text = "";
                cboCupboardName.Items.Clear();
                cboRoomType.DataSource = null;
                cboRoomName.DataSource = null;
                cboRooms.DataSource = null;

                ClsMarkCommonFunctions.FillcboRoomType(_Project, cboRoomType, cboBuilding.SelectedValue.ToString(), cboFloor.Text);
                if (cboRoomType.SelectedValue == null)
                {
                    AddMarkingDetailsToCupboardGrid();
                    return;
                }

                ClsMarkCommonFunctions.FillcboRoomName(_Project, cboRoomName, cboBuilding.SelectedValue.ToString(),
                    cboFloor.Text, cboRoomType.SelectedValue.ToString());
                if (cboRoomName.SelectedValue == null)
                {
                    AddMarkingDetailsToCupboardGrid();
                    return;
                }

                ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(),
                cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
            }

            // Rows must exist before ShowMarkedDetailsToCupboardGrid sets their Mark/Highlight
            // state, and EnableProcess inside it reads rows 0 to 2.
            AddMarkingDetailsToCupboardGrid();
            ShowMarkedDetailsToCupboardGrid();
        }

        private void cboFloor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Dropping the data sources first ensures room combos from the previous floor never
            // survive into this floor's filtering.
            cboRoomType.DataSource = null;
            cboRoomName.DataSource = null;
            cboRooms.DataSource = null;

            _Project.ObjType = DrawingObjectType.cupboard;
            DataTable dtMarked = _Project.GetMarkObjDetails();

            if (dtMarked != null && dtMarked.Rows.Count > 0)
            {
                // Same restore logic as the building handler but filtered on building and floor
                // together; the floor text is trimmed before comparison.
                dtMarked.DefaultView.RowFilter = "Objvalue4 ='" + cboBuilding.SelectedValue.ToString() +
                "' and objvalue3 = '" + cboFloor.Text.Trim() + "'";
                DataTable dtfilter = dtMarked.DefaultView.ToTable();
                if (dtfilter.DefaultView.Count > 0)
                {
                    ClsMarkCommonFunctions.FillcboRoomType(_Project, cboRoomType, cboBuilding.SelectedValue.ToString(), cboFloor.Text);
                    cboRoomType.SelectedValue = dtfilter.Rows[0]["ObjValue5"].ToString();
                    ClsMarkCommonFunctions.FillcboRoomName(_Project, cboRoomName, cboBuilding.SelectedValue.ToString(),
                    cboFloor.Text, cboRoomType.SelectedValue.ToString());
                    if (dtfilter.Rows[0]["ObjValue6"].ToString().Contains("~"))
                        cboRoomName.SelectedValue = dtfilter.Rows[0]["ObjValue6"].ToString().Split('~')[0].ToString();
                    ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(),
                    cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
                    cboRooms.SelectedValue = dtfilter.Rows[0]["ObjValue6"].ToString();
                    cboDirection.Text = dtfilter.Rows[0]["ObjectDir"].ToString();

                    // Counts cupboard marks on this building and floor only, so the name list
                    // shrinks or grows with the floor chosen.
                    txtNoofCupboard.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.cupboard, cboBuilding.SelectedValue.ToString(), cboFloor.Text, "", "", "", "", "", "", "", "", ""));
                    txtNoofCupboard_Validated(null, new EventArgs());
                    cboCupboardName.Text = CommonFunction.SingleQuoteReplace(dtfilter.Rows[0]["ObjValue2"].ToString());
                }
                else
                {
                    txtNoofCupboard.Text = "";
                    cboCupboardName.Items.Clear();
                    cboRoomType.DataSource = null;
                    cboRoomName.DataSource = null;
                    cboRooms.DataSource = null;

                    ClsMarkCommonFunctions.FillcboRoomType(_Project, cboRoomType, cboBuilding.SelectedValue.ToString(), cboFloor.Text);
                    if (cboRoomType.SelectedValue == null)
                    {
                        AddMarkingDetailsToCupboardGrid();
                        return;
                    }

                    ClsMarkCommonFunctions.FillcboRoomName(_Project, cboRoomName, cboBuilding.SelectedValue.ToString(),
                        cboFloor.Text, cboRoomType.SelectedValue.ToString());
                    if (cboRoomName.SelectedValue == null)
                    {
                        AddMarkingDetailsToCupboardGrid();
                        return;
                    }

                    ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(),
                    cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
                }
            }
            else
            {
                txtNoofCupboard.Text = "";
                cboCupboardName.Items.Clear();
                cboRoomType.DataSource = null;
                cboRoomName.DataSource = null;
                cboRooms.DataSource = null;

                ClsMarkCommonFunctions.FillcboRoomType(_Project, cboRoomType, cboBuilding.SelectedValue.ToString(), cboFloor.Text);
                if (cboRoomType.SelectedValue == null)
                {
                    AddMarkingDetailsToCupboardGrid();
                    return;
                }

                ClsMarkCommonFunctions.FillcboRoomName(_Project, cboRoomName, cboBuilding.SelectedValue.ToString(),
                    cboFloor.Text, cboRoomType.SelectedValue.ToString());
                if (cboRoomName.SelectedValue == null)
                {
                    AddMarkingDetailsToCupboardGrid();
                    return;
                }

                ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(),
                cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
            }

            AddMarkingDetailsToCupboardGrid();
            ShowMarkedDetailsToCupboardGrid();
        }

        private void cboRoomType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Clearing the dependent combos before the null check means an empty room type leaves
            // room name and rooms blank rather than stale.
            cboRoomName.DataSource = null;
            cboRooms.DataSource = null;
            if (cboRoomType.SelectedValue == null)
            {
                AddMarkingDetailsToCupboardGrid();
                return;
            }
            ClsMarkCommonFunctions.FillcboRoomName(_Project, cboRoomName, cboBuilding.SelectedValue.ToString(),
                cboFloor.Text, cboRoomType.SelectedValue.ToString());
            if (cboRoomName.SelectedValue == null)
            {
                AddMarkingDetailsToCupboardGrid();
                return;
            }

            ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(),
            cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);

            _Project.ObjType = DrawingObjectType.cupboard;
            DataTable dtMarked = _Project.GetMarkObjDetails();

            if (dtMarked != null && dtMarked.Rows.Count > 0)
            {
                // Restores the saved room, direction and cupboard name for the first cupboard mark
                // with this building, floor and room type.
                dtMarked.DefaultView.RowFilter = "Objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "' and objvalue3 = '" + cboFloor.Text.Trim() + "'" +
                    " and Objvalue5='" + cboRoomType.SelectedValue.ToString() + "'";
                DataTable dtfilter = dtMarked.DefaultView.ToTable();
                if (dtfilter.DefaultView.Count > 0)
                {
                    ClsMarkCommonFunctions.FillcboRoomName(_Project, cboRoomName, cboBuilding.SelectedValue.ToString(),
                    cboFloor.Text, cboRoomType.SelectedValue.ToString());
                    if (dtfilter.Rows[0]["ObjValue6"].ToString().Contains("~"))
                        cboRoomName.SelectedValue = dtfilter.Rows[0]["ObjValue6"].ToString().Split('~')[0].ToString();

                    ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(),
                    cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
                    cboRooms.SelectedValue = dtfilter.Rows[0]["ObjValue6"].ToString();
                    cboDirection.Text = dtfilter.Rows[0]["ObjectDir"].ToString();

                    // The count narrows further with the room type as a third filter argument.
                    txtNoofCupboard.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.cupboard, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                    txtNoofCupboard_Validated(null, new EventArgs());
                    cboCupboardName.Text = CommonFunction.SingleQuoteReplace(dtfilter.Rows[0]["ObjValue2"].ToString());
                }
                else
                {
                    // Without a matching record only the count and names are cleared; the room
                    // combos keep the lists just filled above.
                    txtNoofCupboard.Text = "";
                    cboCupboardName.Items.Clear();
                }
            }
            else
            {
                txtNoofCupboard.Text = "";
                cboCupboardName.Items.Clear();
            }

            AddMarkingDetailsToCupboardGrid();
            ShowMarkedDetailsToCupboardGrid();
        }

        private void cboRoomName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            cboRooms.DataSource = null;

            // Returns before rebuilding the grid, so the grid keeps the rows of the previous
            // selection when no room name is chosen.
            if (cboRoomName.SelectedValue == null)
                return; 
            
            ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(),
                cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);

            _Project.ObjType = DrawingObjectType.cupboard;
            DataTable dtMarked = _Project.GetMarkObjDetails();

            if (dtMarked != null && dtMarked.Rows.Count > 0)
            {
                // The room key column is matched with LIKE on the room-name text, so any key
                // containing that text matches, whatever its position suffix.
                dtMarked.DefaultView.RowFilter = "Objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "' and objvalue3 = '" + cboFloor.Text.Trim() + "'" +
                    " and Objvalue5='" + cboRoomType.SelectedValue.ToString() + "' and Objvalue6 like '%" + cboRoomName.Text + "%'";
                DataTable dtfilter = dtMarked.DefaultView.ToTable();
                if (dtfilter.DefaultView.Count > 0)
                {
                    ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(),
                    cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
                    cboRooms.SelectedValue = dtfilter.Rows[0]["ObjValue6"].ToString();
                    cboDirection.Text = dtfilter.Rows[0]["ObjectDir"].ToString();

                    // The key for the count uses the room now selected in cboRooms, for example
                    // value R1 at index 2 gives "R1~3".
                    string strRoom = cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1) + "";

                    txtNoofCupboard.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.cupboard, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString(), strRoom, "", "", "", "", "", "", ""));
                    txtNoofCupboard_Validated(null, new EventArgs());
                    cboCupboardName.Text = CommonFunction.SingleQuoteReplace(dtfilter.Rows[0]["ObjValue2"].ToString());
                }
                else
                {
                    txtNoofCupboard.Text = "";
                    cboCupboardName.Items.Clear();
                }
            }
            else
            {
                txtNoofCupboard.Text = "";
                cboCupboardName.Items.Clear();
            }

            AddMarkingDetailsToCupboardGrid();
            ShowMarkedDetailsToCupboardGrid();
        }

        private void cboRooms_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The tooltip is updated before the null check so it always mirrors the visible text.
            _ToolTip.SetToolTip(cboRooms, cboRooms.Text);
            if (cboRooms.SelectedValue == null)
                 return;

            _Project.ObjType = DrawingObjectType.cupboard;
            DataTable dtMarked = _Project.GetMarkObjDetails();

            if (dtMarked != null && dtMarked.Rows.Count > 0)
            {
                // Rooms are identified by position, so cboRooms.SelectedIndex + 1 must match the
                // numbering used when the marks were saved; reordering cboRooms items would point
                // existing keys at other rooms.
                string strRoom = cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1) + "";
                dtMarked.DefaultView.RowFilter = "ObjValue6='" + strRoom + "'and objvalue4 ='" + cboBuilding.SelectedValue.ToString() +
                    "' and objvalue3 = '" + cboFloor.Text.Trim() + "'" +
                    " and Objvalue5='" + cboRoomType.SelectedValue.ToString() + "'" ;
                DataTable dtfilter = dtMarked.DefaultView.ToTable();
                if (dtfilter.DefaultView.Count > 0)
                {
                    cboDirection.Text = dtfilter.Rows[0]["ObjectDir"].ToString();
                    txtNoofCupboard.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.cupboard, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString(), strRoom, "", "", "", "", "", "", ""));
                    txtNoofCupboard_Validated(null, new EventArgs());
                    cboCupboardName.Text = CommonFunction.SingleQuoteReplace(dtfilter.Rows[0]["ObjValue2"].ToString());
                }
                else
                {
                    txtNoofCupboard.Text = "";
                    cboCupboardName.Items.Clear();
                }
            }
            else
            {
                txtNoofCupboard.Text = "";
                cboCupboardName.Items.Clear();
            }

            AddMarkingDetailsToCupboardGrid();
            ShowMarkedDetailsToCupboardGrid();
        }

        /// <summary>
        /// Highlights or clears the outline of the selected room from its "Area" link record.
        /// </summary>
        private void btnHighlightRoom_Click(object sender, EventArgs e)
        {
            _Project.ObjType = DrawingObjectType.IsRoomLink;
            DataTable dtMarked = _Project.GetMarkObjDetails();

            if (dtMarked != null && dtMarked.Rows.Count > 0)
            {
                DataTable dt = new DataTable();
                // With no room names the filter is skipped and dt stays empty, so the row-count
                // check below blocks highlighting.
                if (cboRoomName.Items.Count > 0)
                {
                    dtMarked.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.IsRoomLink.ToString() + "' and objvalue2 ='" + cboRoomName.SelectedValue.ToString() + "' " +
                    " and objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "' and objvalue3 = '" + cboFloor.Text + "'" +
                    " and ObjectFace ='Area'";
                    dt = dtMarked.DefaultView.ToTable();
                }
               
                // The row for a room is taken by its index in cboRooms, so there must be at least
                // as many link rows as rooms; for example three rooms need three or more rows, and
                // with fewer nothing happens.
                if (dt != null && dt.Rows.Count >= cboRooms.Items.Count && cboRooms.Items.Count > 0)
                {
                    // Caption and _condition follow the same toggle rule as Highlight All, using
                    // the single-item captions.
                    btnHighlightRoom.Text = btnHighlightRoom.Text == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                    bool _condition = btnHighlightRoom.Text == Global.HighlightCaption ? false : true;
                    _Project.Highlight(DrawingObjectType.IsRoomLink, dt.Rows[cboRooms.SelectedIndex]["objectface"].ToString(), _condition, dt.Rows[cboRooms.SelectedIndex]["objectdir"].ToString(), dt.Rows[cboRooms.SelectedIndex]["objvalue2"].ToString(),
                        dt.Rows[cboRooms.SelectedIndex]["objvalue3"].ToString(), dt.Rows[cboRooms.SelectedIndex]["objvalue4"].ToString(), dt.Rows[cboRooms.SelectedIndex]["objvalue5"].ToString(), dt.Rows[cboRooms.SelectedIndex]["objvalue6"].ToString(), "", "", "", "", "", "", "", "", "");
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.CadObj.GroupAndZoom();
                }
            }
        }

        /// <summary>
        /// Always produces exactly three rows, in the order Area, Length, Width; EnableProcess
        /// depends on rows 0 to 2 existing and the Description text is matched against saved
        /// ObjectFace values.
        /// </summary>
        private void AddMarkingDetailsToCupboardGrid()
        {
            dgvCupboard.Rows.Clear();
            dgvCupboard.Rows.Add("Cupboard Area", "Mark", "");
            dgvCupboard.Rows.Add("Cupboard Length", "Mark", "");
            dgvCupboard.Rows.Add("Cupboard Width", "Mark", "");
           
            dgvCupboard.Update();

            // In HighLightAll mode the Mark column is hidden, so only highlighting is offered.
            if (HighLightAll)
                dgvCupboard.Columns[clMark.Name].Visible = false;
            else
                dgvCupboard.Columns[clMark.Name].Visible = true;
        }

        private void ShowMarkedDetailsToCupboardGrid()
        {
            // Without a building, room type and room the saved marks cannot be matched, so the
            // rows keep the plain "Mark" state from AddMarkingDetailsToCupboardGrid.
            if (cboBuilding.SelectedValue == null || cboRoomType.SelectedValue == null 
                || cboRooms.SelectedValue == null)
            {
                return;
            }
            foreach (DataGridViewRow row in dgvCupboard.Rows)
            {
                // Resets every row to unmarked with an empty, read-only Highlight cell before
                // re-applying the saved marks.
                row.Cells[clMark.Name].Value = "Mark";
                row.Cells[clHighlight.Name].Value = null;
                row.Cells[clHighlight.Name].ReadOnly = true;
            }

            DataTable dtMarked;

                _Project.ObjType = DrawingObjectType.cupboard;
                dtMarked = _Project.GetMarkObjDetails();

                if (dtMarked != null && dtMarked.Rows.Count > 0)
                {
                    string strRoom = cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1) + "";
                    // Keeps only marks for the exact room key, building, floor, room type from
                    // GetRoomType and selected cupboard name; GetRoomType is called here after the
                    // cupboard fetch, so it does not disturb this lookup.
                    dtMarked.DefaultView.RowFilter = "ObjValue6='" + strRoom + "'and objvalue4 ='" + cboBuilding.SelectedValue.ToString() +
                    "' and objvalue3 = '" + cboFloor.Text.Trim() + "'" +
                    " and Objvalue5='" + GetRoomType() + "' and ObjValue2 ='" + cboCupboardName.Text.Trim() + "'";
                    dtMarked = dtMarked.DefaultView.ToTable();

                    for (int i = 0; i < dgvCupboard.Rows.Count; i++)
                    {
                        // Each row is matched to a mark by ObjectFace equal to its description,
                        // with single quotes doubled so the filter expression stays valid.
                        dtMarked.DefaultView.RowFilter = "ObjectFace='" + dgvCupboard.Rows[i].Cells[clDescription.Name].Value.ToString().Replace("'","''") + "'";
                        DataTable dtfilter = dtMarked.DefaultView.ToTable();
                        if (dtfilter.DefaultView.Count > 0)
                        {
                            // Marked rows get fresh button cells, so the Highlight column becomes
                            // clickable only where there is something drawn to highlight.
                            dgvCupboard.Rows[i].Cells[clMark.Name] = new DataGridViewButtonCell();
                            dgvCupboard.Rows[i].Cells[clMark.Name].Value = "Unmark";
                            dgvCupboard.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                            dgvCupboard.Rows[i].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                            EnableProcess();
                        }
                    }
                }
                // Called again after the loop so the direction combo is unlocked when no part is
                // marked.
                EnableProcess();
            }
        

        /// <summary>
        /// Removes the cupboard mark identified by the same face, cupboard name, floor, building,
        /// room type and room key that marking stored, so these selections must match those used
        /// when the part was marked.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex, string _dgvBox)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.cupboard, dgvCupboard.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), "",
       cboCupboardName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), GetRoomType(), cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1), "", "", "", "", "", "", "", "", "", true, "");
        }

        private void dgvCupboard_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In HighLightAll mode only Highlight clicks are handled; Mark clicks and other
            // columns are ignored.
            if (e.ColumnIndex != clHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }
            // Header clicks report row index -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == clMark.Index)
            {
                // "Unmark" means the part is already stored; removal needs a Yes on the
                // confirmation, whose default button is No.
                if (dgvCupboard.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon .Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex,"Cupboard");
                        dgvCupboard.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        // Replacing the button cell with a plain text cell removes the Highlight
                        // button from a part that no longer has a mark.
                        dgvCupboard.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvCupboard.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvCupboard.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                        EnableProcess();
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }
                    // Marking requires a cupboard name, room and room type, since each forms part
                    // of the stored key.
                    if (string.IsNullOrEmpty (cboCupboardName.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the " + lblCupboardName.Text, this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty (cboRooms.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the " + lblRooms.Text, this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty(cboRoomType.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the " + lblRoomType.Text, this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }

                    int Key = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjFace = dgvCupboard.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    _Project.ObjDir = cboDirection.Text;

                    // Field layout of a cupboard mark, read back by the filters above: ObjValue2
                    // cupboard name, ObjValue3 floor, ObjValue4 building, ObjValue5 room type,
                    // ObjValue6 room key, ObjDir facing direction, ObjFace the part.
                    _Project.ObjValue2 = cboCupboardName.Text;
                    _Project.ObjValue3 = cboFloor.Text;
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = GetRoomType();
                    _Project.ObjValue6 = cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1) + "";
                    // Must stay after the GetRoomType call above, which leaves ObjType set to
                    // IsRoomLink; moving it earlier would store the mark with the wrong type.
                    _Project.ObjType = DrawingObjectType.cupboard;

                    // Area is stored as a closed boundary with colour index 201; length and width
                    // are open lines with indexes 94 and 134. Any other description would keep the
                    // previous ColorIndex.
                    if (_Project.ObjFace == "Cupboard Area")
                    {
                        _Project.ClosePLineboundary = true;
                        _Project.ColorIndex = 201;
                    }
                    else
                    {
                        if (_Project.ObjFace == "Cupboard Width")
                            _Project.ColorIndex = 134;
                        else if (_Project.ObjFace == "Cupboard Length")
                            _Project.ColorIndex = 94;
                        _Project.ClosePLineboundary = false;
                    }
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    Key = _Project.Mark();
                    // A zero key is treated as no mark stored, so the grid is refreshed only after
                    // a successful mark.
                    if (Key != 0)
                    {
                        ShowMarkedDetailsToCupboardGrid();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Flips this row's caption first, then derives _condition from the new caption,
                // true meaning the part is being highlighted.
                dgvCupboard.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvCupboard.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool _condition = dgvCupboard.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.cupboard, dgvCupboard.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), _condition, "", cboCupboardName.Text, cboFloor.Text,
                        cboBuilding.SelectedValue.ToString(), GetRoomType(), cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1) + "",
                    "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        private bool EntryIsValid(int _RowIndex)
        {
            return true;
        }

        /// <summary>
        /// Also called directly by the selection handlers after they set the count, so it rebuilds
        /// names from code as well as from user input; empty text is ignored.
        /// </summary>
        private void txtNoofCupboard_Validated(object sender, EventArgs e)
        {
            if (txtNoofCupboard.Text != "")
            {
                int _NoOfCupboard = CommonFunction.IntVal(txtNoofCupboard.Text);
                if (_NoOfCupboard > 0)
                {
                    cboCupboardName.Items.Clear();
                    // The names are generated, not loaded: a count of 3 gives "Cupboard 1",
                    // "Cupboard 2" and "Cupboard 3", and the first is selected.
                    for (int j = 1; j <= _NoOfCupboard; j++)
                    {
                        cboCupboardName.Items.Add("Cupboard " + j + "");
                    }
                    cboCupboardName.Text = "Cupboard 1";

                }
                else
                {
                    // A count of zero or less clears the names, warns, empties the box and returns
                    // focus to it.
                    cboCupboardName.Items.Clear();
                    cboCupboardName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Cupboard cannot be Zero", this.Text,
                         enumMessageIcon.Information, enumMessageButton.OK);
                    txtNoofCupboard.Clear();
                    txtNoofCupboard.Focus();
                }
            }
        }

        /// <summary>
        /// Setting cboCupboardName.Text in the handlers selects a matching item, which can raise
        /// this handler and rebuild the grid for the newly chosen cupboard.
        /// </summary>
        private void cboCupboardName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboCupboardName, cboCupboardName.Text);
            if (cboCupboardName.Text == null)
                return;
            // Re-enabled here, then EnableProcess in ShowMarkedDetailsToCupboardGrid locks it
            // again if this cupboard has any marked part.
            cboDirection.Enabled  = true;

            AddMarkingDetailsToCupboardGrid();
            ShowMarkedDetailsToCupboardGrid();
        }

        /// <summary>
        /// Disables the direction combo while any of the three parts is marked, so the direction
        /// cannot change while any part of this cupboard has a stored mark; it reads rows 0 to 2
        /// and needs all three.
        /// </summary>
        private void EnableProcess()
        {
            if (dgvCupboard.Rows[0].Cells[clMark.Name].Value.ToString() == "Unmark" || dgvCupboard.Rows[1].Cells[clMark.Name].Value.ToString() == "Unmark" ||
                dgvCupboard.Rows[2].Cells[clMark.Name].Value.ToString() == "Unmark")
                cboDirection.Enabled = false;
            else 
                cboDirection.Enabled = true;
        }
    }
}
