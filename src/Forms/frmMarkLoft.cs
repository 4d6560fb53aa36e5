/*
 * Windows Forms tool window for marking, unmarking and highlighting lofts on a CAD drawing, each
 * loft tied to a building, floor, room type, room name and room. The five location combos cascade
 * from building to room, and each commit handler refills the lower combos through
 * ClsMarkCommonFunctions. When stored loft marks exist for the chosen scope, the handler restores
 * the first match's floor, room, section, loft count and loft name. The one-row grid is then
 * rebuilt and checked against the marks. Every mark query goes through the shared _Project object,
 * whose ObjType is set just before each GetMarkObjDetails call because the same object serves both
 * room-link and loft lookups. Marking a loft also saves four level records built from the chosen
 * loft section, and unmarking removes them together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Forms;
namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    /// <summary>
    /// Reads HighLightAll only in Load, Shown, grid setup and the grid click handler, so the caller
    /// has to set it before the form is shown for it to have any effect.
    /// </summary>
    public class frmMarkLoft : Form
    {
        # region Variable Declaration
        /// <summary>
        ///  When set, all marked lofts are highlighted on show and marking is disabled
        /// </summary>
        public bool HighLightAll
        {
            // In highlight-all mode the loft count box and the library button are disabled, the
            // Mark column is hidden, and grid clicks reach only the Highlight column.
            get;
            set;
        }
        /// <summary>
        /// Use for Verification
        /// </summary>
        public bool ForVerification { get; set; }
        /// <summary>
        /// One shared tooltip shows the full text of cboRooms and cboLoftName, refreshed whenever
        /// their selection changes.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();
        /// <summary>
        /// Carries both the query scope (ObjType, LibraryType) and the values of the mark being
        /// made (ObjFace, ObjDir, ObjValue2 to ObjValue6), plus CadObj for drawing display. Every
        /// method here overwrites ObjType before its own lookup rather than relying on an earlier
        /// value.
        /// </summary>
        public ProjectMarkDetail _Project;
        /// <summary>
        /// Container for components that need disposal, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboLoftSection;
        private System.Windows.Forms.Label lblLoftSection;
        /// <summary>
        /// Restricted to digits in the constructor and limited to four characters, so it holds a
        /// loft count from 0 to 9999 that txtNoofLoft_Validated turns into loft names.
        /// </summary>
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtNoofLoft;
        private System.Windows.Forms.Label lblLoftNumber;
        /// <summary>
        /// Filled only by txtNoofLoft_Validated with "Loft 1" to "Loft n". Its Text becomes
        /// ObjValue2 of a mark and is part of every grid lookup.
        /// </summary>
        private System.Windows.Forms.ComboBox cboLoftName;
        private System.Windows.Forms.Label lblLoftName;
        /// <summary>
        /// Always holds the single "Loft Area" row added by AddMarkingDetailsToGrid, so code that
        /// reads row 0 depends on that row being there.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvLoft;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        /// <summary>
        /// Declared as a text column, but ShowMarkedDetailsToGrid swaps in a button cell once a row
        /// is marked, and unmarking puts a read-only text cell back.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.Button btnHighlightRoom;
        private System.Windows.Forms.Label lblRooms;
        /// <summary>
        /// Its zero-based SelectedIndex plus one forms the room number in the "name~n" key stored
        /// in ObjValue6.
        /// </summary>
        private System.Windows.Forms.ComboBox cboRooms;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboRoomName;
        private System.Windows.Forms.Label lblRoomType;
        private System.Windows.Forms.ComboBox cboRoomType;
        /// <summary>
        /// Public, unlike the other combos.
        /// </summary>
        public System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label lbl;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Matched by its Text rather than SelectedValue in every filter and saved mark.
        /// </summary>
        private System.Windows.Forms.ComboBox cboFloor;
        private System.Windows.Forms.Button btnLoftSection;
        # endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public frmMarkLoft()
        {
            // Must run first, because the next lines use txtNoofLoft, which InitializeComponent
            // creates.
            InitializeComponent();
            // Each form gets its own ProjectMarkDetail, so query state set here does not leak into
            // other forms.
            _Project = new AuthorDll.Class.ProjectMarkDetail();
            // Digits only, so CommonFunction.IntVal in txtNoofLoft_Validated always gets a plain
            // number or an empty string.
            txtNoofLoft.AllowedCharset = AllowedCharacterSet.NumericOnly;
        }

        # region Events
        /// <summary>
        /// Form Load
        /// </summary>
        private void frmMarkLoft_Load(object sender, EventArgs e)
        {
            // Called before the form is placed or filled, with this form passed in.
            CommonFunction.CloseMarkingForms(this);
            int iX, iY;
            // Docks the form to the right edge of the primary screen's working area, 50 pixels
            // from the top. With a 1920-pixel-wide working area and a 523-pixel-wide form, the
            // left edge lands at x = 1397.
            iX = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            iY = 50;
            this.Location = new System.Drawing.Point(iX, iY);
            // All seven combos swallow wheel events through combo_MouseWheel, so turning the wheel
            // over one leaves its selection unchanged.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloor.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRoomName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRooms.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRoomType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboLoftName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboLoftSection.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            // Sections are bound before the building cascade runs, because that cascade sets
            // cboLoftSection.SelectedValue from stored marks and needs the data source in place.
            AddLoftSectionToCombo();
            // SelectionChangeCommitted fires only on user commits, so the building handler is
            // called directly to run the whole cascade once after the buildings are filled.
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, false);
            cboBuilding_SelectionChangeCommitted(sender, e);
            // The Mark column itself is hidden by AddMarkingDetailsToGrid. Here only the inputs
            // that lead to marking are switched.
            if (HighLightAll)
            {
                txtNoofLoft.Enabled = false;
                btnLoftSection.Enabled = false;
            }
            else
            {
                txtNoofLoft.Enabled = true;
                btnLoftSection.Enabled = true;
            }
        }
        /// <summary>
        /// Disable Combo Mousewheel Scroll
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        /// <summary>
        /// Add Marking Details To Grid
        /// </summary>
        private void AddMarkingDetailsToGrid()
        {
            // Each rebuild starts from a clean "Loft Area" row showing Mark and a blank highlight.
            // This way a previous room's Unmark state never carries over, and
            // ShowMarkedDetailsToGrid then sets Unmark again only if a stored mark matches.
            dgvLoft.Rows.Clear();
            dgvLoft.Rows.Add("Loft Area", "Mark", "");
            dgvLoft.Update();
            // Hides the Mark column in highlight-all mode so the only action left in the grid is
            // highlighting.
            if (HighLightAll)
                dgvLoft.Columns[clMark.Name].Visible = false;
            else
                dgvLoft.Columns[clMark.Name].Visible = true;
        }
        /// <summary>
        /// Add Floor Details To Combo
        /// </summary>
        private void AddFloorDetailsToCombo()
        {
            // With no building selected there is no key to fill floors for, so the floor combo is
            // left as it is.
            if (cboBuilding.SelectedValue == null)
                return;
            // Same fill call and arguments as in cboBuilding_SelectionChangeCommitted.
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloor, cboBuilding.SelectedValue.ToString(), 4, true);
        }
        /// <summary>
        ///  Close Button Click
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing shown against this form's handle before closing.
            // frmMarkLoft_FormClosing then brings the main window back.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }
        /// <summary>
        ///  Highlight Button Click
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // Toggles the caption between the highlight-all and unhighlight-all texts. The new
            // caption decides the state on the next line: once the caption reads unhighlight-all,
            // blnStatus is true and marked rows get highlighted.
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool blnStatus = (btnHighlight.Text == Global.HighlightAllCaption ? false : true);
            foreach (DataGridViewRow row in dgvLoft.Rows)
            {
                // Only rows whose Mark cell reads Unmark, meaning they hold a stored mark, are
                // highlighted. Rows always carry a Mark value from AddMarkingDetailsToGrid, so
                // ToString has a value to read.
                if (row.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    // In CADNEUTRAL mode the section argument goes as an empty string. Otherwise
                    // it is the selected section code. The room key is rebuilt as "name~n" exactly
                    // as at marking time.
                    if (Global.DrawingPreparationMode == "CADNEUTRAL")
                        _Project.Highlight(DrawingObjectType.Loft, row.Cells[clDescription.Name].Value.ToString(), blnStatus, string.Empty, cboLoftName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), GetRoomType(), cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1).ToString(), "", "", "", "", "", "", "", "", "");
                    else
                        _Project.Highlight(DrawingObjectType.Loft, row.Cells[clDescription.Name].Value.ToString(), blnStatus, cboLoftSection.SelectedValue.ToString(), cboLoftName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), GetRoomType(), cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1).ToString(), "", "", "", "", "", "", "", "", "");
                    // Sets the row's own highlight caption to match, so a later click on that
                    // row's button reverses this state.
                    row.Cells[clHighlight.Name].Value = blnStatus ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            // Shows the drawing once more after the loop, so it is displayed even when no row was
            // marked, and then groups and zooms the view.
            _Project.CadObj.ShowDrawingFile(this.Handle);
            _Project.CadObj.GroupAndZoom();
        }
        /// <summary>
        /// Highlights all drawing objects of the given type
        /// </summary>
        private void frmMarkLoft_Shown(object sender, EventArgs e)
        {
            // Runs once after Load has filled the combos and grid, simulating a click on
            // btnHighlight so every marked loft in the current room is highlighted when the form
            // opens.
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }
        /// <summary>
        ///   Form Closing
        /// </summary>
        private void frmMarkLoft_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the Close button, and brings the main application
            // window back maximized.
            Base.ActivateWindow(Base.AppCaption, CADLibrary.WindowState.Maximize);
        }
        /// <summary>
        ///  Get Room Type
        /// </summary>
        private string GetRoomType()
        {
            // Returns an empty string when no room name is selected or no room link matches, and
            // callers then pass that empty string straight into marks, filters and removals.
            string strRoomType = "";
            if (cboRoomName.SelectedValue == null) return strRoomType;
            // Switches _Project to room-link queries and leaves it that way, so any caller doing
            // loft work afterwards must set ObjType back to Loft.
            _Project.ObjType = DrawingObjectType.IsRoomLink;
            DataTable dtRoomLinks = _Project.GetMarkObjDetails();
            if (dtRoomLinks != null && dtRoomLinks.Rows.Count > 0)
            {
                // Finds the room's Area record by building (objvalue4), floor text (objvalue3) and
                // room name value (objvalue2). The room type is read from the room link instead of
                // from cboRoomType.
                dtRoomLinks.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.IsRoomLink + "'and objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "' and objvalue3 = '" + cboFloor.Text + "' and objvalue2='" + cboRoomName.SelectedValue.ToString() + "' and objectFace ='Area'";
                DataTable dtRoomArea = dtRoomLinks.DefaultView.ToTable();
                if (dtRoomArea != null && dtRoomArea.Rows.Count > 0)
                {
                    // When several Area records match, the first one's objvalue5 is used.
                    strRoomType = dtRoomArea.Rows[0]["objvalue5"].ToString();
                }
            }
            return strRoomType;
        }
        /// <summary>
        /// Building Selection Change Committed
        /// </summary>
        private void cboBuilding_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Nothing downstream can be filled without a building, so the handler returns before
            // touching any combo.
            if (cboBuilding.SelectedValue == null) return;
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloor, cboBuilding.SelectedValue.ToString(), 4, true);
            // Runs the floor handler in full, grid refresh included, before the building-wide
            // search below, which may then move the selection to another floor.
            cboFloor_SelectionChangeCommitted(sender, e);
            _Project.ObjType = DrawingObjectType.Loft;
            DataTable dtLoftMarks = _Project.GetMarkObjDetails();
            if (dtLoftMarks != null && dtLoftMarks.Rows.Count > 0)
            {
                // Filters loft marks on building only, so the first stored loft anywhere in the
                // building decides where the form lands.
                dtLoftMarks.DefaultView.RowFilter = "Objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "'";
                DataTable dtTemp = dtLoftMarks.DefaultView.ToTable();
                if (dtTemp.DefaultView.Count > 0)
                {
                    // Jumps to the floor of that first stored loft, then fills room types for that
                    // floor before selecting the stored type from ObjValue5.
                    cboFloor.Text = dtTemp.Rows[0]["ObjValue3"].ToString();
                    ClsMarkCommonFunctions.FillcboRoomType(_Project, cboRoomType, cboBuilding.SelectedValue.ToString(), cboFloor.Text);
                    cboRoomType.SelectedValue = dtTemp.Rows[0]["ObjValue5"].ToString();
                    ClsMarkCommonFunctions.FillcboRoomName(_Project, cboRoomName, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString());
                    // ObjValue6 holds "roomName~n", so the part before the tilde selects the room
                    // name; "R01~2" selects "R01". Without a tilde, the room name keeps whatever
                    // the fill selected.
                    if (dtTemp.Rows[0]["ObjValue6"].ToString().Contains("~"))
                        cboRoomName.SelectedValue = dtTemp.Rows[0]["ObjValue6"].ToString().Split('~')[0].ToString();
                    ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
                    // The room combo is then selected by the full stored key, "R01~2" in the
                    // example above.
                    cboRooms.SelectedValue = dtTemp.Rows[0]["ObjValue6"].ToString();
                    cboLoftSection.SelectedValue = dtTemp.Rows[0]["ObjectDir"].ToString();
                    // Counts the loft marks in the whole building, with every other filter empty,
                    // and shows that number as the loft count.
                    txtNoofLoft.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Loft, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", ""));
                    // Rebuilds the loft name list from that count. It has to run before the next
                    // line, because it clears the list and selects "Loft 1".
                    txtNoofLoft_Validated(null, new EventArgs());
                    // Selects the stored loft name, passed through SingleQuoteReplace.
                    cboLoftName.Text = CommonFunction.SingleQuoteReplace(dtTemp.Rows[0]["ObjValue2"].ToString());
                }
                else
                {
                    // The building has loft marks, but none match this building. The loft inputs
                    // are reset and the room combos refilled from scratch.
                    txtNoofLoft.Text = "";
                    cboLoftName.Items.Clear();
                    cboLoftSection.Enabled = true;
                    cboLoftSection.SelectedIndex = -1;
                    cboRoomType.DataSource = null;
                    cboRoomName.DataSource = null;
                    cboRooms.DataSource = null;
                    ClsMarkCommonFunctions.FillcboRoomType(_Project, cboRoomType, cboBuilding.SelectedValue.ToString(), cboFloor.Text);
                    // Stops at the first level that has no entries, leaving the grid with just a
                    // blank "Loft Area" row and skipping the mark lookup.
                    if (cboRoomType.SelectedValue == null)
                    {
                        AddMarkingDetailsToGrid();
                        return;
                    }
                    ClsMarkCommonFunctions.FillcboRoomName(_Project, cboRoomName, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString());
                    if (cboRoomName.SelectedValue == null)
                    {
                        AddMarkingDetailsToGrid();
                        return;
                    }
                    ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
                }
            }
            else
            {
                // Same reset and refill as above, for the case where no loft has been marked
                // anywhere yet.
                txtNoofLoft.Text = "";
                cboLoftName.Items.Clear();
                cboLoftSection.Enabled = true;
                cboLoftSection.SelectedIndex = -1;
                cboRoomType.DataSource = null;
                cboRoomName.DataSource = null;
                cboRooms.DataSource = null;
                ClsMarkCommonFunctions.FillcboRoomType(_Project, cboRoomType, cboBuilding.SelectedValue.ToString(), cboFloor.Text);
                if (cboRoomType.SelectedValue == null)
                {
                    AddMarkingDetailsToGrid();
                    return;
                }
                ClsMarkCommonFunctions.FillcboRoomName(_Project, cboRoomName, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString());
                if (cboRoomName.SelectedValue == null)
                {
                    AddMarkingDetailsToGrid();
                    return;
                }
                ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
            }
            // Every path that reaches here rebuilds the grid and then checks it against the stored
            // marks for the current selection.
            AddMarkingDetailsToGrid();
            ShowMarkedDetailsToGrid();
        }
        /// <summary>
        /// Floor Selection Change Committed
        /// </summary>
        private void cboFloor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Room combos are unbound first, so stale rooms from the previous floor never stay
            // selectable.
            cboRoomType.DataSource = null;
            cboRoomName.DataSource = null;
            cboRooms.DataSource = null;
            _Project.ObjType = DrawingObjectType.Loft;
            DataTable dtLoftMarks = _Project.GetMarkObjDetails();
            if (dtLoftMarks != null && dtLoftMarks.Rows.Count > 0)
            {
                // Narrows loft marks to the building and the trimmed floor text, then restores the
                // first match as the building handler does.
                dtLoftMarks.DefaultView.RowFilter = "Objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "' and objvalue3 = '" + cboFloor.Text.Trim() + "'";
                DataTable dtTemp = dtLoftMarks.DefaultView.ToTable();
                if (dtTemp.DefaultView.Count > 0)
                {
                    ClsMarkCommonFunctions.FillcboRoomType(_Project, cboRoomType, cboBuilding.SelectedValue.ToString(), cboFloor.Text);
                    cboRoomType.SelectedValue = dtTemp.Rows[0]["ObjValue5"].ToString();
                    ClsMarkCommonFunctions.FillcboRoomName(_Project, cboRoomName, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString());
                    if (dtTemp.Rows[0]["ObjValue6"].ToString().Contains("~"))
                        cboRoomName.SelectedValue = dtTemp.Rows[0]["ObjValue6"].ToString().Split('~')[0].ToString();
                    ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
                    cboRooms.SelectedValue = dtTemp.Rows[0]["ObjValue6"].ToString();
                    cboLoftSection.SelectedValue = dtTemp.Rows[0]["ObjectDir"].ToString();
                    // The loft count here covers the selected building and floor only.
                    txtNoofLoft.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Loft, cboBuilding.SelectedValue.ToString(), cboFloor.Text, "", "", "", "", "", "", "", "", ""));
                    txtNoofLoft_Validated(null, new EventArgs());
                    cboLoftName.Text = CommonFunction.SingleQuoteReplace(dtTemp.Rows[0]["ObjValue2"].ToString());
                }
                else
                {
                    // No loft on this floor: the loft inputs are reset and room combos refilled,
                    // stopping early with a blank grid if a level is empty.
                    txtNoofLoft.Text = "";
                    cboLoftName.Items.Clear();
                    cboLoftSection.Enabled = true;
                    cboLoftSection.SelectedIndex = -1;
                    cboRoomType.DataSource = null;
                    cboRoomName.DataSource = null;
                    cboRooms.DataSource = null;
                    ClsMarkCommonFunctions.FillcboRoomType(_Project, cboRoomType, cboBuilding.SelectedValue.ToString(), cboFloor.Text);
                    if (cboRoomType.SelectedValue == null)
                    {
                        AddMarkingDetailsToGrid();
                        return;
                    }
                    ClsMarkCommonFunctions.FillcboRoomName(_Project, cboRoomName, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString());
                    if (cboRoomName.SelectedValue == null)
                    {
                        AddMarkingDetailsToGrid();
                        return;
                    }
                    ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
                }
            }
            else
            {
                // Same reset when there are no loft marks at all.
                txtNoofLoft.Text = "";
                cboLoftName.Items.Clear();
                cboLoftSection.Enabled = true;
                cboLoftSection.SelectedIndex = -1;
                cboRoomType.DataSource = null;
                cboRoomName.DataSource = null;
                cboRooms.DataSource = null;
                ClsMarkCommonFunctions.FillcboRoomType(_Project, cboRoomType, cboBuilding.SelectedValue.ToString(), cboFloor.Text);
                if (cboRoomType.SelectedValue == null)
                {
                    AddMarkingDetailsToGrid();
                    return;
                }
                ClsMarkCommonFunctions.FillcboRoomName(_Project, cboRoomName, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString());
                if (cboRoomName.SelectedValue == null)
                {
                    AddMarkingDetailsToGrid();
                    return;
                }
                ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
            }
            AddMarkingDetailsToGrid();
            ShowMarkedDetailsToGrid();
        }
        /// <summary>
        ///  Room Type Selection Commited
        /// </summary>
        private void cboRoomType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Room names and rooms depend on the type, so both are unbound before refilling.
            cboRoomName.DataSource = null;
            cboRooms.DataSource = null;
            // With no room type there is nothing to fill or look up, so only a blank grid is
            // shown.
            if (cboRoomType.SelectedValue == null)
            {
                AddMarkingDetailsToGrid();
                return;
            }
            ClsMarkCommonFunctions.FillcboRoomName(_Project, cboRoomName, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString());
            if (cboRoomName.SelectedValue == null)
            {
                AddMarkingDetailsToGrid();
                return;
            }
            ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
            _Project.ObjType = DrawingObjectType.Loft;
            DataTable dtLoftMarks = _Project.GetMarkObjDetails();
            if (dtLoftMarks != null && dtLoftMarks.Rows.Count > 0)
            {
                // Adds the room type (Objvalue5) to the building and floor filter.
                dtLoftMarks.DefaultView.RowFilter = "Objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "' and objvalue3 = '" + cboFloor.Text.Trim() + "' and Objvalue5='" + cboRoomType.SelectedValue.ToString() + "'";
                DataTable dtTemp = dtLoftMarks.DefaultView.ToTable();
                if (dtTemp.DefaultView.Count > 0)
                {
                    // Refills the room names a second time so the stored room name from ObjValue6
                    // can be selected in a fresh list.
                    ClsMarkCommonFunctions.FillcboRoomName(_Project, cboRoomName, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString());
                    if (dtTemp.Rows[0]["ObjValue6"].ToString().Contains("~"))
                        cboRoomName.SelectedValue = dtTemp.Rows[0]["ObjValue6"].ToString().Split('~')[0].ToString();
                    ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
                    cboRooms.SelectedValue = dtTemp.Rows[0]["ObjValue6"].ToString();
                    cboLoftSection.SelectedValue = dtTemp.Rows[0]["ObjectDir"].ToString();
                    // The loft count here covers building, floor and room type.
                    txtNoofLoft.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Loft, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                    txtNoofLoft_Validated(null, new EventArgs());
                    cboLoftName.Text = CommonFunction.SingleQuoteReplace(dtTemp.Rows[0]["ObjValue2"].ToString());
                }
                else
                {
                    // Unlike the building and floor handlers, this reset keeps the room combos
                    // that were just filled and only clears the loft inputs.
                    txtNoofLoft.Text = "";
                    cboLoftName.Items.Clear();
                    cboLoftSection.Enabled = true;
                    cboLoftSection.SelectedIndex = -1;
                }
            }
            else
            {
                txtNoofLoft.Text = "";
                cboLoftName.Items.Clear();
                cboLoftSection.Enabled = true;
                cboLoftSection.SelectedIndex = -1;
            }
            AddMarkingDetailsToGrid();
            ShowMarkedDetailsToGrid();
        }
        /// <summary>
        ///  Room Name Selected ChangeCommitted
        /// </summary>
        private void cboRoomName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Rooms belong to one room name, so the list is unbound before refilling.
            cboRooms.DataSource = null;
            // Both the room type and the room name are needed to fill rooms, so the handler
            // returns without touching the grid.
            if (cboRoomName.SelectedValue == null || cboRoomType.SelectedValue == null)
                return;
            ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
            if (cboRooms.Items.Count > 0)
            {
                // Selects the first room by default, so the room number part of the key starts at
                // 1.
                cboRooms.SelectedIndex = 0;
            }
            _Project.ObjType = DrawingObjectType.Loft;
            DataTable dtLoftMarks = _Project.GetMarkObjDetails();
            if (dtLoftMarks != null && dtLoftMarks.Rows.Count > 0)
            {
                // The LIKE pattern with % on both sides matches any ObjValue6 that contains the
                // room name text. For example, the text Bed matches both "Bed~1" and "Bed~2".
                dtLoftMarks.DefaultView.RowFilter = "Objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "' and objvalue3 = '" + cboFloor.Text.Trim() + "' and Objvalue5='" + cboRoomType.SelectedValue.ToString() + "' and Objvalue6 like '%" + cboRoomName.Text + "%'";
                DataTable dtTemp = dtLoftMarks.DefaultView.ToTable();
                if (dtTemp.DefaultView.Count > 0)
                {
                    ClsMarkCommonFunctions.FillcboRooms(_Project, cboRooms, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString(), cboRoomName.SelectedValue.ToString(), cboRoomName.Text);
                    // After a second refill, selects the stored room, which may not be the first
                    // one selected above.
                    cboRooms.SelectedValue = dtTemp.Rows[0]["ObjValue6"].ToString();
                    cboLoftSection.SelectedValue = dtTemp.Rows[0]["ObjectDir"].ToString();
                    // Built after the stored room is selected, so the count on the next line is
                    // scoped to exactly that room.
                    string strRoomNamewithnumber = cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1).ToString();
                    txtNoofLoft.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Loft, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString(),strRoomNamewithnumber, "", "", "", "", "", "", ""));
                    txtNoofLoft_Validated(null, new EventArgs());
                    cboLoftName.Text = CommonFunction.SingleQuoteReplace(dtTemp.Rows[0]["ObjValue2"].ToString());
                }
                else
                {
                    txtNoofLoft.Text = "";
                    cboLoftName.Items.Clear();
                    cboLoftSection.Enabled = true;
                    cboLoftSection.SelectedIndex = -1;
                }
            }
            else
            {
                txtNoofLoft.Text = "";
                cboLoftName.Items.Clear();
                cboLoftSection.Enabled = true;
                cboLoftSection.SelectedIndex = -1;
            }
            AddMarkingDetailsToGrid();
            ShowMarkedDetailsToGrid();
        }
        /// <summary>
        /// Get marking detail of the selected room
        /// </summary>
        private void cboRooms_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The tooltip is updated even when the selection turns out to be empty.
            _ToolTip.SetToolTip(cboRooms, cboRooms.Text);
            if (cboRooms.SelectedValue == null) return;
            _Project.ObjType = DrawingObjectType.Loft;
            DataTable dtrooms = _Project.GetMarkObjDetails();
            if (dtrooms != null && dtrooms.Rows.Count > 0)
            {
                // Key for the selected room, for example "R01~3" for the third entry.
                string strRoomNamewithnumber = cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1).ToString();
                // Exact match on the room key plus building, floor and room type, unlike the LIKE
                // match in cboRoomName_SelectionChangeCommitted.
                dtrooms.DefaultView.RowFilter = "ObjValue6='" + strRoomNamewithnumber + "'and objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "' and objvalue3 = '" + cboFloor.Text.Trim() + "' and Objvalue5='" + cboRoomType.SelectedValue.ToString() + "'";
                DataTable dtTemp = dtrooms.DefaultView.ToTable();
                if (dtTemp.DefaultView.Count > 0)
                {
                    cboLoftSection.SelectedValue = dtTemp.Rows[0]["ObjectDir"].ToString();
                    // The loft count here is scoped to this single room.
                    txtNoofLoft.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Loft, cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboRoomType.SelectedValue.ToString(), strRoomNamewithnumber, "", "", "", "", "", "", ""));
                    txtNoofLoft_Validated(null, new EventArgs());
                    cboLoftName.Text = CommonFunction.SingleQuoteReplace(dtTemp.Rows[0]["ObjValue2"].ToString());
                }
                else
                {
                    // This room has no loft yet: its loft inputs are cleared and the section combo
                    // enabled for a new mark.
                    txtNoofLoft.Text = "";
                    cboLoftName.Items.Clear();
                    cboLoftSection.Enabled = true;
                    cboLoftSection.SelectedIndex = -1;
                }
            }
            else
            {
                txtNoofLoft.Text = "";
                cboLoftName.Items.Clear();
                cboLoftSection.Enabled = true;
                cboLoftSection.SelectedIndex = -1;
            }
            AddMarkingDetailsToGrid();
            ShowMarkedDetailsToGrid();
        }
        /// <summary>
        ///   "Highlight Room" button click
        /// </summary>
        private void btnHighlightRoom_Click(object sender, EventArgs e)
        {
            // Highlights the selected room itself, using its room-link Area record, not its loft.
            _Project.ObjType = DrawingObjectType.IsRoomLink;
            DataTable dtRoom = _Project.GetMarkObjDetails();
            if (dtRoom != null && dtRoom.Rows.Count > 0)
            {
                DataTable dtTempRoom = new DataTable();
                // With no room names, dtTempRoom stays an empty new table, so the check below
                // fails and nothing is highlighted.
                if (cboRoomName.Items.Count > 0)
                {
                    dtRoom.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.IsRoomLink + "' and objvalue2 ='" + cboRoomName.SelectedValue.ToString() + "'  and objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "' and objvalue3 = '" + cboFloor.Text + "' and ObjectFace ='Area'";
                    dtTempRoom = dtRoom.DefaultView.ToTable();
                }
                // The Area record is picked by the same position as the selection in cboRooms, so
                // the code requires at least as many records as rooms.
                if (dtTempRoom != null && dtTempRoom.Rows.Count >= cboRooms.Items.Count && cboRooms.Items.Count > 0)
                {
                    // The caption toggle decides the state: once the caption reads the unhighlight
                    // text, blnStatus is true and the room is highlighted.
                    btnHighlightRoom.Text = btnHighlightRoom.Text == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                    bool blnStatus = (btnHighlightRoom.Text == Global.HighlightCaption ? false : true);
                    // Passes the face, direction and values of the chosen Area record, so the
                    // highlight targets exactly the stored room link.
                    _Project.Highlight(DrawingObjectType.IsRoomLink, dtTempRoom.Rows[cboRooms.SelectedIndex]["objectface"].ToString(), blnStatus, dtTempRoom.Rows[cboRooms.SelectedIndex]["objectdir"].ToString(), dtTempRoom.Rows[cboRooms.SelectedIndex]["objvalue2"].ToString(), dtTempRoom.Rows[cboRooms.SelectedIndex]["objvalue3"].ToString(), dtTempRoom.Rows[cboRooms.SelectedIndex]["objvalue4"].ToString(), dtTempRoom.Rows[cboRooms.SelectedIndex]["objvalue5"].ToString(), dtTempRoom.Rows[cboRooms.SelectedIndex]["objvalue6"].ToString(), "", "", "", "", "", "", "", "", "");
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.CadObj.GroupAndZoom();
                }
            }
        }
        /// <summary>
        /// To open library loft form
        /// </summary>
        private void btnLoftSection_Click(object sender, EventArgs e)
        {
            // Reuses an open library loft form found by its form name.
            frmLibraryLoft _FrmLibraryLoft = (frmLibraryLoft)Application.OpenForms["frmLibraryLoft"];
            // A new library form is created only if none is open or the old one was disposed. It
            // shares this form's CadObj, refreshes it and shows the drawing against its own
            // handle.
            if (_FrmLibraryLoft == null || _FrmLibraryLoft.IsDisposed)
            {
                _FrmLibraryLoft = new frmLibraryLoft();
                _FrmLibraryLoft._Project.CadObj = _Project.CadObj;
                _FrmLibraryLoft._Project.CadObj.Refresh();
                _FrmLibraryLoft._Project.CadObj.ShowDrawingFile(_FrmLibraryLoft.Handle);
            }
            // Showing the library form requires at least one room name. Otherwise a warning is
            // shown, and a library form created just above stays hidden.
            if (cboRoomName.Items.Count > 0)
            {

            }
            else
            {
                CommonFunction.ShowMessageBox("Please Mark the Room for given type", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                return;
            }
            // Kept on top so it stays visible over this form and the drawing.
            _FrmLibraryLoft.TopMost = true;
            _FrmLibraryLoft.Activate();
            _FrmLibraryLoft.Show();
        }
        /// <summary>
        /// Load the loft sections of the library into the combo
        /// </summary>
        private void AddLoftSectionToCombo()
        {
            // Unbinding first means a failed or empty library lookup leaves the combo empty
            // instead of showing old sections.
            cboLoftSection.DataSource = null;
            // Library lookups are chosen by LibraryType, not ObjType.
            _Project.LibraryType = DrawingObjectType.LoftLibrary;
            DataTable dtLoft = _Project.GetMarkObjDetailsFromLibrary();
            if (dtLoft != null && dtLoft.Rows.Count > 0)
            {
                // Keeps only the library entries whose marking object is 'Loft Slab Bottom Level',
                // and each of them supplies one section choice.
                dtLoft.DefaultView.RowFilter = "LibMarkingObject='Loft Slab Bottom Level'";
                dtLoft = dtLoft.DefaultView.ToTable();
                if (dtLoft != null && dtLoft.Rows.Count > 0)
                {
                    // Shows LibObjName but returns LibObjCode. That code is what marks store in
                    // ObjectDir and what the handlers restore through SelectedValue.
                    cboLoftSection.DisplayMember = "LibObjName";
                    cboLoftSection.ValueMember = "LibObjCode";
                    cboLoftSection.DataSource = dtLoft;
                }
            }
        }
        /// <summary>
        /// Show marked information in the grid view
        /// </summary>
        private void ShowMarkedDetailsToGrid()
        {
            // Returns before touching the grid unless a building, room type and room are selected.
            if (cboBuilding.SelectedValue == null || cboRoomType.SelectedValue == null || cboRoomName.Text.Trim() == null || cboRooms.SelectedValue == null) return;
            // Row 0 is reset to its unmarked look first, so a room without a stored mark shows
            // Mark and an empty, read-only highlight cell.
            dgvLoft.Rows[0].Cells[clMark.Name].Value = "Mark";
            dgvLoft.Rows[0].Cells[clHighlight.Name].Value = null;
            dgvLoft.Rows[0].Cells[clHighlight.Name].ReadOnly = true;
            _Project.ObjType = DrawingObjectType.Loft;
            DataTable dtLoft = _Project.GetMarkObjDetails();
            if (dtLoft != null && dtLoft.Rows.Count > 0)
            {
                // The room key follows the form used when marking, which is the room name, then
                // "~", then the 1-based position in cboRooms. The second room "Kitchen" gives
                // "Kitchen~2".
                string strRoomNamewithnumber = cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1).ToString();
                // Narrows loft marks to this room key, building, floor, the room type found
                // through GetRoomType, and the trimmed loft name.
                dtLoft.DefaultView.RowFilter = "ObjValue6='" + strRoomNamewithnumber + "'and objvalue4 ='" + cboBuilding.SelectedValue.ToString() + "' and objvalue3 = '" + cboFloor.Text.Trim() + "' and Objvalue5='" + GetRoomType() + "' and Objvalue2='" + cboLoftName.Text.Trim() + "'";
                dtLoft = dtLoft.DefaultView.ToTable();
                // Each grid row is checked by its description against ObjectFace. Quotes in the
                // description are doubled so the RowFilter string stays valid.
                for (int j = 0; j < dgvLoft.Rows.Count; j++)
                {
                    dtLoft.DefaultView.RowFilter = "ObjectFace='" + dgvLoft.Rows[j].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "'";
                    DataTable dtLoftTemp = dtLoft.DefaultView.ToTable();
                    if (dtLoftTemp.DefaultView.Count > 0)
                    {
                        // A matching mark turns the row into Unmark and Highlight buttons.
                        dgvLoft.Rows[j].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvLoft.Rows[j].Cells[clMark.Name].Value = "Unmark";
                        dgvLoft.Rows[j].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvLoft.Rows[j].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                        // Restores the stored section and locks the combo, so a marked loft keeps
                        // its section until it is unmarked or the loft name changes.
                        cboLoftSection.SelectedValue = dtLoftTemp.Rows[0]["ObjectDir"].ToString();
                        cboLoftSection.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Remove Marked Details
        /// </summary>
        /// <param name="_RowIndex"></param>
        /// <param name="_dgvBox"></param>
        private void RemoveMarkedDetails(int _RowIndex, string _dgvBox)
        {
            // "LOFT" removes the record for the grid row's own face, with the final flag true. Any
            // other value removes the four level records saved when marking, with the flag false.
            if (_dgvBox == "LOFT")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.Loft, dgvLoft.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString()
                                                                , cboLoftSection.SelectedValue.ToString()
                                                                , cboLoftName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString()
                                                                , GetRoomType(), cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1).ToString()
                                                                , "", "", "", "", "", "","","", "", true, "");
            }
            else
            {
                // The four face names here match the four records that ObjectDetailsSave writes in
                // dgvLoft_CellContentClick, and every key value is read from the current combos.
                _Project.RemoveMarkedItems(DrawingObjectType.Loft, "Loft Slab Bottom Level", cboLoftSection.SelectedValue.ToString(), cboLoftName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), GetRoomType(), cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1).ToString(), "", "", "", "", "", "","","", "", false, "");
                _Project.RemoveMarkedItems(DrawingObjectType.Loft, "Loft Slab Top Level", cboLoftSection.SelectedValue.ToString(), cboLoftName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), GetRoomType(), cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1).ToString(), "", "", "", "", "", "","","", "", false, "");
                _Project.RemoveMarkedItems(DrawingObjectType.Loft, "Room Floor Level", cboLoftSection.SelectedValue.ToString(), cboLoftName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), GetRoomType(), cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1).ToString(), "", "", "", "", "", "","","", "", false, "");
                _Project.RemoveMarkedItems(DrawingObjectType.Loft, "Room Ceiling Level", cboLoftSection.SelectedValue.ToString(), cboLoftName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), GetRoomType(), cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1).ToString(), "", "", "", "", "", "","","", "", false, "");
            }
        }
        /// <summary>
        /// Show grid content
        /// </summary>
        private void dgvLoft_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In highlight-all mode only the Highlight column responds to clicks.
            if (e.ColumnIndex != clHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }
            // Clicks on the header row have a negative row index and are ignored.
            if (e.RowIndex < 0)
                return;
            else if (e.ColumnIndex == clMark.Index)
            {
                if (dgvLoft.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // Asks for confirmation, with the second button, No, as the default.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2, string.Empty);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        // Removes the loft row's own record first, then its four level records.
                        RemoveMarkedDetails(e.RowIndex, "LOFT");
                        RemoveMarkedDetails(e.RowIndex, "");
                        dgvLoft.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        // The highlight button cell goes back to an empty, read-only text cell,
                        // matching an unmarked row.
                        dgvLoft.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvLoft.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvLoft.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;

                        // The flag is raised after both marking and unmarking.
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else
                {
                    # region Validations

                    // EntryIsValid returns true for every row, so only the checks that follow can
                    // stop marking.
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }
                    // The fields are checked in a fixed order, and each shows one warning and
                    // stops at the first empty field.
                    if (string.IsNullOrEmpty(cboLoftName.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the " + lblLoftName.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty(cboRooms.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the " + lblRooms.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty(cboRoomType.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the " + lblRoomType.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                    if (string.IsNullOrEmpty(cboLoftSection.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the " + lblLoftSection.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                    # endregion

                    int iCount = 0;
                    // Shows the drawing before Mark so the user can pick on it.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.Loft;
                    // Loads every value of the new mark into _Project, with ObjValue6 using the
                    // same "name~n" key that the lookups filter on.
                    _Project.ObjFace = dgvLoft.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    _Project.ObjDir = cboLoftSection.SelectedValue.ToString();
                    _Project.ObjValue2 = cboLoftName.Text;
                    _Project.ObjValue3 = cboFloor.Text;
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = GetRoomType();
                    _Project.ObjValue6 = cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1).ToString();
                    // Set again because GetRoomType, called two lines above, switches ObjType to
                    // IsRoomLink.
                    _Project.ObjType = DrawingObjectType.Loft;
                    // Only the Loft Area face asks for a closed polyline boundary and its own
                    // color index.
                    if (_Project.ObjFace == "Loft Area")
                    {
                        _Project.ClosePLineboundary = true;
                        _Project.ColorIndex = 144;
                    }
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // Mark returns a count, and zero means nothing was marked, so the level
                    // records are saved only when something was.
                    iCount = _Project.Mark();
                    if (iCount != 0)
                    {
                        string strLayer = string.Empty;
                        string iHandle = string.Empty;
                        // For each of the four levels, GetMarkLibraryHandle fills strLayer and
                        // iHandle for the chosen section. C# evaluates arguments left to right, so
                        // those out values are set before being passed as the second and third
                        // arguments.
                        _Project.ObjectDetailsSave(_Project.GetMarkLibraryHandle(out strLayer, out iHandle, DrawingObjectType.LoftLibrary, "Loft Slab Bottom Level", _Project.ObjDir), iHandle, strLayer, _Project.ObjType.ToString(), "Loft Slab Bottom Level", _Project.ObjDir, _Project.ObjValue2, _Project.ObjValue3, _Project.ObjValue4, _Project.ObjValue5, _Project.ObjValue6, "", "", "", "", "", "", "", "", "");
                        _Project.ObjectDetailsSave(_Project.GetMarkLibraryHandle(out strLayer, out iHandle, DrawingObjectType.LoftLibrary, "Loft Slab Top Level", _Project.ObjDir), iHandle, strLayer, _Project.ObjType.ToString(), "Loft Slab Top Level", _Project.ObjDir, _Project.ObjValue2, _Project.ObjValue3, _Project.ObjValue4, _Project.ObjValue5, _Project.ObjValue6, "", "", "", "", "", "", "", "", "");
                        _Project.ObjectDetailsSave(_Project.GetMarkLibraryHandle(out strLayer, out iHandle, DrawingObjectType.LoftLibrary, "Room Floor Level", _Project.ObjDir), iHandle, strLayer, _Project.ObjType.ToString(), "Room Floor Level", _Project.ObjDir, _Project.ObjValue2, _Project.ObjValue3, _Project.ObjValue4, _Project.ObjValue5, _Project.ObjValue6, "", "", "", "", "", "", "", "", "");
                        _Project.ObjectDetailsSave(_Project.GetMarkLibraryHandle(out strLayer, out iHandle, DrawingObjectType.LoftLibrary, "Room Ceiling Level", _Project.ObjDir), iHandle, strLayer, _Project.ObjType.ToString(), "Room Ceiling Level", _Project.ObjDir, _Project.ObjValue2, _Project.ObjValue3, _Project.ObjValue4, _Project.ObjValue5, _Project.ObjValue6, "", "", "", "", "", "", "", "", "");
                        // Refreshes the grid so the newly marked row shows Unmark and Highlight.
                        ShowMarkedDetailsToGrid();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Toggles the row's highlight caption, and the new caption decides the state: once
                // it reads the unhighlight text, blnStatus is true.
                dgvLoft.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvLoft.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool blnStatus = (dgvLoft.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                // As in btnHighlight_Click, CADNEUTRAL mode passes an empty section, and the other
                // modes pass the selected section code.
                if (Global.DrawingPreparationMode == "CADNEUTRAL")
                    _Project.Highlight(DrawingObjectType.Loft, dgvLoft.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), blnStatus, "",cboLoftName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), GetRoomType(), cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1).ToString(), "", "", "", "", "", "", "", "", "");
                else
                    _Project.Highlight(DrawingObjectType.Loft, dgvLoft.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), blnStatus, cboLoftSection.SelectedValue.ToString(),cboLoftName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), GetRoomType(), cboRoomName.SelectedValue.ToString() + "~" + (cboRooms.SelectedIndex + 1).ToString(), "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }
        /// <summary>
        ///   Entry Is Valid
        /// </summary>
        private bool EntryIsValid(int _RowIndex)
        {
            // Returns true for every row index.
            return true;
        }
        /// <summary>
        /// Number of loft validated
        /// </summary>
        private void txtNoofLoft_Validated(object sender, EventArgs e)
        {
            // An empty box leaves the loft name list untouched.
            if (txtNoofLoft.Text != "")
            {
                // A count of 3 gives "Loft 1", "Loft 2" and "Loft 3", with "Loft 1" selected.
                int iNoOfLoft = CommonFunction.IntVal(txtNoofLoft.Text);
                if (iNoOfLoft > 0)
                {
                    cboLoftName.Items.Clear();
                    for (int i = 1; i <= iNoOfLoft; i++)
                    {
                        cboLoftName.Items.Add("Loft " + i.ToString());
                    }
                    cboLoftName.Text = "Loft 1";
                }
                else
                {
                    // A zero count clears the names, warns, empties the box and returns focus to
                    // it.
                    cboLoftName.Items.Clear();
                    cboLoftName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Loft cannot be Zero", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtNoofLoft.Clear();
                    txtNoofLoft.Focus();
                }
            }
        }
        /// <summary>
        ///  Loft name changed
        /// </summary>
        private void cboLoftName_SelectedValueChanged(object sender, EventArgs e)
        {
            // The tooltip shows the full loft name.
            _ToolTip.SetToolTip(cboLoftName, cboLoftName.Text);
            if (cboLoftName.Text == null) return;
            // A new loft name may not be marked yet, so the section is unlocked before the grid
            // check, which locks it again if a stored mark matches.
            cboLoftSection.Enabled = true;
            AddMarkingDetailsToGrid();
            ShowMarkedDetailsToGrid();
        }
        /// <summary>
        ///  Loft Section Leave
        /// </summary>
        private void btnLoftSection_Leave(object sender, EventArgs e)
        {
            AddLoftSectionToCombo();
        }
        # endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the components container here, then lets the base class dispose the
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and wires the events. The five location combos use
        /// SelectionChangeCommitted, which fires only on user commits, so the handlers call one
        /// another directly to cascade. cboLoftName uses SelectedValueChanged, so its grid refresh
        /// also runs on changes made in code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkLoft));
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle descriptionStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle markStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle highlightStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnHighlightRoom = new System.Windows.Forms.Button();
            this.lblRooms = new System.Windows.Forms.Label();
            this.cboRooms = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboRoomName = new System.Windows.Forms.ComboBox();
            this.lblRoomType = new System.Windows.Forms.Label();
            this.cboRoomType = new System.Windows.Forms.ComboBox();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboFloor = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnLoftSection = new System.Windows.Forms.Button();
            this.cboLoftSection = new System.Windows.Forms.ComboBox();
            this.lblLoftSection = new System.Windows.Forms.Label();
            this.txtNoofLoft = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblLoftNumber = new System.Windows.Forms.Label();
            this.cboLoftName = new System.Windows.Forms.ComboBox();
            this.lblLoftName = new System.Windows.Forms.Label();
            this.dgvLoft = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoft)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.btnHighlightRoom);
            this.groupBox2.Controls.Add(this.lblRooms);
            this.groupBox2.Controls.Add(this.cboRooms);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cboRoomName);
            this.groupBox2.Controls.Add(this.lblRoomType);
            this.groupBox2.Controls.Add(this.cboRoomType);
            this.groupBox2.Controls.Add(this.cboBuilding);
            this.groupBox2.Controls.Add(this.lbl);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cboFloor);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Controls.Add(this.btnHighlight);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(519, 357);
            this.groupBox2.TabIndex = 33;
            this.groupBox2.TabStop = false;
            // 
            // btnHighlightRoom
            // 
            this.btnHighlightRoom.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlightRoom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlightRoom.BackgroundImage")));
            this.btnHighlightRoom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlightRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlightRoom.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlightRoom.ForeColor = System.Drawing.Color.White;
            this.btnHighlightRoom.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlightRoom.Image")));
            this.btnHighlightRoom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlightRoom.Location = new System.Drawing.Point(386, 129);
            this.btnHighlightRoom.Name = "btnHighlightRoom";
            this.btnHighlightRoom.Size = new System.Drawing.Size(124, 29);
            this.btnHighlightRoom.TabIndex = 46;
            this.btnHighlightRoom.Text = "&Highlight";
            this.btnHighlightRoom.UseVisualStyleBackColor = false;
            this.btnHighlightRoom.Click += new System.EventHandler(this.btnHighlightRoom_Click);
            // 
            // lblRooms
            // 
            this.lblRooms.AutoSize = true;
            this.lblRooms.BackColor = System.Drawing.Color.Transparent;
            this.lblRooms.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRooms.Location = new System.Drawing.Point(8, 135);
            this.lblRooms.Name = "lblRooms";
            this.lblRooms.Size = new System.Drawing.Size(44, 14);
            this.lblRooms.TabIndex = 45;
            this.lblRooms.Text = "Rooms";
            // 
            // cboRooms
            // 
            this.cboRooms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRooms.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRooms.FormattingEnabled = true;
            this.cboRooms.Location = new System.Drawing.Point(143, 132);
            this.cboRooms.Name = "cboRooms";
            this.cboRooms.Size = new System.Drawing.Size(237, 22);
            this.cboRooms.TabIndex = 44;
            this.cboRooms.SelectionChangeCommitted += new System.EventHandler(this.cboRooms_SelectionChangeCommitted);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 14);
            this.label4.TabIndex = 43;
            this.label4.Text = "Room Name";
            // 
            // cboRoomName
            // 
            this.cboRoomName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoomName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoomName.FormattingEnabled = true;
            this.cboRoomName.Location = new System.Drawing.Point(143, 102);
            this.cboRoomName.Name = "cboRoomName";
            this.cboRoomName.Size = new System.Drawing.Size(367, 22);
            this.cboRoomName.TabIndex = 42;
            this.cboRoomName.SelectionChangeCommitted += new System.EventHandler(this.cboRoomName_SelectionChangeCommitted);
            // 
            // lblRoomType
            // 
            this.lblRoomType.AutoSize = true;
            this.lblRoomType.BackColor = System.Drawing.Color.Transparent;
            this.lblRoomType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoomType.Location = new System.Drawing.Point(8, 75);
            this.lblRoomType.Name = "lblRoomType";
            this.lblRoomType.Size = new System.Drawing.Size(65, 14);
            this.lblRoomType.TabIndex = 41;
            this.lblRoomType.Text = "Room Type";
            // 
            // cboRoomType
            // 
            this.cboRoomType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRoomType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoomType.FormattingEnabled = true;
            this.cboRoomType.Location = new System.Drawing.Point(143, 72);
            this.cboRoomType.Name = "cboRoomType";
            this.cboRoomType.Size = new System.Drawing.Size(367, 22);
            this.cboRoomType.TabIndex = 40;
            this.cboRoomType.SelectionChangeCommitted += new System.EventHandler(this.cboRoomType_SelectionChangeCommitted);
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(143, 12);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(367, 22);
            this.cboBuilding.TabIndex = 36;
            this.cboBuilding.SelectionChangeCommitted += new System.EventHandler(this.cboBuilding_SelectionChangeCommitted);
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.BackColor = System.Drawing.Color.Transparent;
            this.lbl.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl.Location = new System.Drawing.Point(8, 16);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(88, 14);
            this.lbl.TabIndex = 39;
            this.lbl.Text = "Building Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 38;
            this.label1.Text = "Floor Name";
            // 
            // cboFloor
            // 
            this.cboFloor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloor.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFloor.FormattingEnabled = true;
            this.cboFloor.Location = new System.Drawing.Point(143, 42);
            this.cboFloor.Name = "cboFloor";
            this.cboFloor.Size = new System.Drawing.Size(367, 22);
            this.cboFloor.TabIndex = 37;
            this.cboFloor.SelectionChangeCommitted += new System.EventHandler(this.cboFloor_SelectionChangeCommitted);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(403, 324);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 35;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnHighlight
            // 
            this.btnHighlight.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlight.BackgroundImage")));
            this.btnHighlight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlight.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlight.ForeColor = System.Drawing.Color.White;
            this.btnHighlight.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlight.Image")));
            this.btnHighlight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlight.Location = new System.Drawing.Point(268, 324);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 29);
            this.btnHighlight.TabIndex = 34;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btnLoftSection);
            this.groupBox1.Controls.Add(this.cboLoftSection);
            this.groupBox1.Controls.Add(this.lblLoftSection);
            this.groupBox1.Controls.Add(this.txtNoofLoft);
            this.groupBox1.Controls.Add(this.lblLoftNumber);
            this.groupBox1.Controls.Add(this.cboLoftName);
            this.groupBox1.Controls.Add(this.lblLoftName);
            this.groupBox1.Controls.Add(this.dgvLoft);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(8, 158);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(505, 162);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Loft Details";
            // 
            // btnLoftSection
            // 
            this.btnLoftSection.BackColor = System.Drawing.Color.SteelBlue;
            this.btnLoftSection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLoftSection.BackgroundImage")));
            this.btnLoftSection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoftSection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLoftSection.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoftSection.ForeColor = System.Drawing.Color.White;
            this.btnLoftSection.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoftSection.Location = new System.Drawing.Point(312, 59);
            this.btnLoftSection.Name = "btnLoftSection";
            this.btnLoftSection.Size = new System.Drawing.Size(178, 29);
            this.btnLoftSection.TabIndex = 37;
            this.btnLoftSection.Text = "&Add Loft Section";
            this.btnLoftSection.UseVisualStyleBackColor = false;
            this.btnLoftSection.Click += new System.EventHandler(this.btnLoftSection_Click);
            this.btnLoftSection.Leave += new System.EventHandler(this.btnLoftSection_Leave);
            // 
            // cboLoftSection
            // 
            this.cboLoftSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoftSection.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboLoftSection.FormattingEnabled = true;
            this.cboLoftSection.Location = new System.Drawing.Point(104, 59);
            this.cboLoftSection.Name = "cboLoftSection";
            this.cboLoftSection.Size = new System.Drawing.Size(176, 22);
            this.cboLoftSection.TabIndex = 36;
            // 
            // lblLoftSection
            // 
            this.lblLoftSection.AutoSize = true;
            this.lblLoftSection.BackColor = System.Drawing.Color.Transparent;
            this.lblLoftSection.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoftSection.Location = new System.Drawing.Point(7, 63);
            this.lblLoftSection.Name = "lblLoftSection";
            this.lblLoftSection.Size = new System.Drawing.Size(68, 14);
            this.lblLoftSection.TabIndex = 35;
            this.lblLoftSection.Text = "Loft Section";
            // 
            // txtNoofLoft
            // 
            this.txtNoofLoft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoofLoft.DecimalPrecision = 2;
            this.txtNoofLoft.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtNoofLoft.Location = new System.Drawing.Point(104, 29);
            this.txtNoofLoft.MaxLength = 4;
            this.txtNoofLoft.Name = "txtNoofLoft";
            this.txtNoofLoft.Size = new System.Drawing.Size(94, 22);
            this.txtNoofLoft.TabIndex = 34;
            this.txtNoofLoft.Validated += new System.EventHandler(this.txtNoofLoft_Validated);
            // 
            // lblLoftNumber
            // 
            this.lblLoftNumber.AutoSize = true;
            this.lblLoftNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblLoftNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoftNumber.Location = new System.Drawing.Point(7, 33);
            this.lblLoftNumber.Name = "lblLoftNumber";
            this.lblLoftNumber.Size = new System.Drawing.Size(86, 14);
            this.lblLoftNumber.TabIndex = 33;
            this.lblLoftNumber.Text = "Number of Loft";
            // 
            // cboLoftName
            // 
            this.cboLoftName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoftName.Font = new System.Drawing.Font("Calibri", 9F);
            this.cboLoftName.FormattingEnabled = true;
            this.cboLoftName.Location = new System.Drawing.Point(312, 29);
            this.cboLoftName.Name = "cboLoftName";
            this.cboLoftName.Size = new System.Drawing.Size(176, 22);
            this.cboLoftName.TabIndex = 32;
            this.cboLoftName.SelectedValueChanged += new System.EventHandler(this.cboLoftName_SelectedValueChanged);
            // 
            // lblLoftName
            // 
            this.lblLoftName.AutoSize = true;
            this.lblLoftName.BackColor = System.Drawing.Color.Transparent;
            this.lblLoftName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoftName.Location = new System.Drawing.Point(241, 33);
            this.lblLoftName.Name = "lblLoftName";
            this.lblLoftName.Size = new System.Drawing.Size(61, 14);
            this.lblLoftName.TabIndex = 31;
            this.lblLoftName.Text = "Loft Name";
            // 
            // dgvLoft
            // 
            this.dgvLoft.AllowUserToAddRows = false;
            this.dgvLoft.AllowUserToDeleteRows = false;
            this.dgvLoft.AllowUserToResizeColumns = false;
            this.dgvLoft.AllowUserToResizeRows = false;
            this.dgvLoft.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLoft.BackgroundColor = System.Drawing.Color.AliceBlue;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLoft.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvLoft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLoft.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            this.dgvLoft.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLoft.Location = new System.Drawing.Point(4, 94);
            this.dgvLoft.Name = "dgvLoft";
            this.dgvLoft.RowHeadersVisible = false;
            this.dgvLoft.Size = new System.Drawing.Size(499, 58);
            this.dgvLoft.TabIndex = 0;
            this.dgvLoft.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLoft_CellContentClick);
            // 
            // clDescription
            // 
            descriptionStyle.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = descriptionStyle;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            markStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            markStyle.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = markStyle;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHighlight
            // 
            highlightStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            highlightStyle.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = highlightStyle;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmMarkLoft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(517, 367);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkLoft";
            this.Text = "Loft";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkLoft_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkLoft_Load);
            this.Shown += new System.EventHandler(this.frmMarkLoft_Shown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoft)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
