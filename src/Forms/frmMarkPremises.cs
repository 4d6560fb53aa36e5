/*
 * Lets the user define premises units of a building on the drawing. For each unit the user picks a
 * building, a name, a category, a type and a use, and either one floor or a multi-level floor
 * range. The user then marks its Builtup Area and Carpet Area outlines, attaches rooms, and adds
 * the unit to the list in dgvPremisesShow. For a single-level unit, the marks are made as library
 * records; btnAdd_Click copies them into the drawing as building-element records. For a
 * multi-level unit, the marks are written straight to the drawing as building-element records.
 * Every query and mark goes through the shared _Project object, and the hidden txtkeyName key ties
 * marks, rooms and list rows together. Closing or cancelling outside edit mode removes the marks
 * made under the current key.
 */
#region Directives


using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Forms;
using System.Linq;
using GarmeDor.AutoPlan.DL;
using GarmeDor.AutoPlan.CADLibraryBase;

#endregion

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    using Library = GarmeDor.AutoPlan.DL.XML.Library;

    #region  Class   frmMarkPremises

  
    public partial class frmMarkPremises : Form
    {
        #region Members

        /// <summary>
        /// Shared marking session for the whole form. Drawing access (CadObj), record queries and
        /// marking calls all pass through it. Its ObjType, LibraryType and ObjValue properties act
        /// as inputs that the next query or mark reads. For that reason each method sets the type
        /// it needs just before it calls GetMarkObjDetails, GetMarkObjDetailsFromLibrary, Mark or
        /// MarkLibrary, and never relies on whatever an earlier handler left there.
        /// </summary>
        public ProjectMarkDetail _Project;
        /// <summary>
        /// True while a saved list row is loaded into the editor, by double-click or by Edit.
        /// SetKeyName then leaves the key alone, and btnAdd_Click replaces the row at _EditingRow
        /// instead of appending. Cancel and form close also skip RemoveUnSavedMarkingFromCancel, so
        /// the marks of a unit that is already saved survive.
        /// </summary>
        private bool _EditMode;
        /// <summary>
        /// Static, so every instance of this form shares one flag. btnLibrary_Click sets it to
        /// false when it hands control to the library window. The next Activated event of this form
        /// then reloads the premises list, clears the editor and sets the flag back to true, so the
        /// reload happens once per trip to the library.
        /// </summary>
        public static bool _ActivatedStatus = true;
        /// <summary>
        /// Set once a Mark click starts, so later KeyUp events no longer rewrite the key that the
        /// marks were stored under. btnAdd_Click, the list Remove action and Cancel clear it, so
        /// the next unit gets a fresh key from its name.
        /// </summary>
        private bool _StopKey;
        /// <summary>
        /// Index in dgvPremisesShow of the row loaded for editing. btnAdd_Click removes that row
        /// and inserts the edited values at the same position, and dgvPremisesShow_CellClick uses
        /// it to mirror a highlight onto the mark grid.
        /// </summary>
        private int _EditingRow;
        /// <summary>
        /// True while a multi-level row is being edited. SaveRoomMarking reads it to choose the
        /// final flag it passes when it removes a room's old Area records, and btnAdd_Click resets
        /// it after saving.
        /// </summary>
        private bool _MultiEdit;
        public string ProjectPath { get; set; }
        /// <summary>
        /// Highlight-only mode set by whoever opens the form. Load hides the editor and the
        /// Add/Edit buttons, the mark grid accepts only Highlight clicks, and double-click editing
        /// is blocked. Closing skips the removal of unsaved marks, and Shown presses the room
        /// Highlight button once.
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// Verification mode: the Mark/Unmark column of the mark grid is hidden and a Status column
        /// is added. AddmarkingDetailsToGrid keeps the Mark column hidden whenever it rebuilds the
        /// grid.
        /// </summary>
        public bool ForVerification { get; set; }
        /// <summary>
        /// Shows the full text of each combo after a selection, since the drop-downs are narrower
        /// than many names; ShowAlways is switched on in Load.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();
        #endregion

        #region  Constructors

        public frmMarkPremises()
        {
            InitializeComponent();
            // The form starts with its own session object. All drawing, query and marking calls
            // below use this single instance.
            _Project = new ProjectMarkDetail();
            // Unit names are limited to letters and digits because the name becomes the unit key
            // in SetKeyName. That key is then embedded in the quoted row-filter expressions used
            // throughout the form.
            txtUnitName.AllowedCharset = AllowedCharacterSet.AlphaNumeric;

        }

        /// <summary>
        /// Runs from Load after the designer columns exist. In verification mode it hides
        /// Mark/Unmark and appends a read-only text column named clVerifyStatus with the header
        /// "Status"; otherwise it does nothing.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvPremises.Columns[clMark.Name].Visible = false;
                DataGridViewTextBoxColumn gvColStatus = new DataGridViewTextBoxColumn();
                gvColStatus.Name = "clVerifyStatus";
                gvColStatus.HeaderText = "Status";
                gvColStatus.ReadOnly = true;
                dgvPremises.Columns.Add(gvColStatus);
            }
        }

        /// <summary>
        /// Loads the floor lists first, so that setting the floor-name text can match an item. It
        /// then copies values from the first building-element record into the editor: building from
        /// ObjValue4, floor from ObjValue3, unit name from ObjValue6 and type key from ObjValue5.
        /// </summary>
        private void FillOtherDetails()
        {
            AddFloorDetailsToCombo();
            _Project.ObjType = DrawingObjectType.PMBuildingElement;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                cboBuildingName.SelectedValue = dt.Rows[0]["ObjValue4"].ToString();
                cboFloorName.Text = dt.Rows[0]["ObjValue3"].ToString();
                txtUnitName.Text = dt.Rows[0]["ObjValue6"].ToString();
                if (dt.Rows[0]["ObjectDir"].ToString() == optCommonArea.Text.Trim())
                    optCommonArea.Checked = true;
                else
                    optPremises.Checked = true;
                cboType.SelectedValue = dt.Rows[0]["ObjValue5"].ToString();
            }
        }

        #endregion

        #region frmMarkPremises_Load

        /// <summary>
        /// Sets up the window before it is first shown. It places the window, blocks mouse-wheel
        /// changes on every combo and loads the buildings. It picks the Premises category, then
        /// shows or hides the editing area according to HighLightAll and applies the verification
        /// layout last.
        /// </summary>
        private void frmMarkPremises_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            AutoPlan.Library.Class.CommonFunction.CloseMarkingForms(this);
            // Puts the window flush against the right edge of the primary screen's working area,
            // 50 pixels from the top. For example, a working area 1920 wide and a form 677 wide
            // give x = 1243.
            int x = Screen.PrimaryScreen.WorkingArea.Width - Width;
            int y = 50;
            Location = new Point(x, y);

            // Every drop-down that drives a cascade or a stored value is wired to the same
            // handler. Scrolling the wheel over a closed list therefore cannot silently change the
            // selection and set off its SelectedValueChanged or SelectedIndexChanged handler.
            cboBuildingName.MouseWheel += combo_MouseWheel;
            cboFloorName.MouseWheel += combo_MouseWheel;
            cboFloorStart.MouseWheel += combo_MouseWheel;
            cboFloorEnd.MouseWheel += combo_MouseWheel;
            cboLevel.MouseWheel += combo_MouseWheel;
            cboUses.MouseWheel += combo_MouseWheel;
            cboType.MouseWheel += combo_MouseWheel;
            cboRoomType.MouseWheel += combo_MouseWheel;
            cboRoomName.MouseWheel += combo_MouseWheel;

            // Filling the building list can raise cboBuilding_SelectedValueChanged. That handler
            // resets the editor, fills the type, room and floor lists, builds the mark grid and
            // loads the premises of the selected building.
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuildingName, false);
            // Setting Checked in code does not raise the Click event, so this line does not refill
            // the type list. cboBuilding_SelectedValueChanged calls optPremises_Click explicitly
            // for that reason.
            optPremises.Checked = true;

            // Highlight-only mode hides the unit editor, the Add/Edit panel and the Remove column.
            // The list then serves only for highlighting existing premises.
            if (HighLightAll)
            {
                tblRoomandUnit.Visible = false;
                pnlPremisesLibraryButtons.Visible = false;
                dgvPremisesShow.Columns[clRemoveRoomLibrary.Name].Visible = false;
            }
            else
            {
                tblRoomandUnit.Visible = true;
                pnlPremisesLibraryButtons.Visible = true;
                dgvPremisesShow.Columns[clRemoveRoomLibrary.Name].Visible = true;
            }
            // Runs after the visibility setup so the verification changes to the mark grid are
            // applied last.
            FormatGridForVerification();
        }

        #endregion

        #region Combo_MouseWheel

        /// <summary>
        /// WinForms passes HandledMouseEventArgs for MouseWheel, so setting Handled stops the combo
        /// from changing its selection on a wheel turn.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        #endregion

        #region ShowMarkedDetailsToGrid

        /// <summary>
        /// Refreshes the two rows of the mark grid to show which faces already exist under the
        /// given key. It first resets both rows to "Mark" with read-only, empty Highlight cells. A
        /// multi-level unit is then looked up among building-element records for the current level
        /// and building, a single-level unit among premises library records by code. Each face
        /// found gets an "Unmark" button and a Highlight button, and the unit fields are locked.
        /// The grid must already hold its two rows, with Builtup at index 0 and Carpet at index 1.
        /// </summary>
        private void ShowMarkedDetailsToGrid(string _KeyName)
        {
            // Assumes AddmarkingDetailsToGrid or Clearcontrols has just built the two fixed rows.
            // With fewer rows, the indexes 0 and 1 would not exist.
            dgvPremises.Rows[0].Cells[clMark.Name].Value = "Mark";
            dgvPremises.Rows[1].Cells[clMark.Name].Value = "Mark";
            dgvPremises.Rows[0].Cells[clHighlight.Name].Value = null;
            dgvPremises.Rows[0].Cells[clHighlight.Name].ReadOnly = true;
            dgvPremises.Rows[1].Cells[clHighlight.Name].Value = null;
            dgvPremises.Rows[1].Cells[clHighlight.Name].ReadOnly = true;

            // The multi-level check box decides where marks live. Multi-level marks are drawing
            // records of type PMBuildingElement, and single-level marks are PMPremises library
            // records.
            if (chkMultiLevelUnit.Checked)
            {
                _Project.ObjType = DrawingObjectType.PMBuildingElement;
                DataTable dt = _Project.GetMarkObjDetails();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // A multi-level unit can have marks on several levels. Filtering by key
                    // (ObjValue2), level name (ObjValue3) and building (ObjValue4) shows only the
                    // marks of the level currently chosen in cboLevel.
                    dt.DefaultView.RowFilter = "ObjValue2='" + _KeyName + "' and ObjValue3='" + cboLevel.Text.Trim() + "' and ObjValue4='" + cboBuildingName.SelectedValue.ToString() + "'";
                    dt = dt.DefaultView.ToTable();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i]["ObjectFace"].ToString() == "Builtup Area")
                            {
                                // The Highlight column is a text-box column, so a button cell is
                                // put in only for a marked face. The Mark cell is replaced too, so
                                // it is a fresh button cell carrying "Unmark".
                                dgvPremises.Rows[0].Cells[clMark.Name] = new System.Windows.Forms.DataGridViewButtonCell();
                                dgvPremises.Rows[0].Cells[clMark.Name].Value = "Unmark";
                                dgvPremises.Rows[0].Cells[clHighlight.Name] = new System.Windows.Forms.DataGridViewButtonCell();
                                dgvPremises.Rows[0].Cells[clHighlight.Name].Value = GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                            }
                            else if (dt.Rows[i]["ObjectFace"].ToString() == "Carpet Area")
                            {
                                dgvPremises.Rows[1].Cells[clMark.Name] = new System.Windows.Forms.DataGridViewButtonCell();
                                dgvPremises.Rows[1].Cells[clMark.Name].Value = "Unmark";
                                dgvPremises.Rows[1].Cells[clHighlight.Name] = new System.Windows.Forms.DataGridViewButtonCell();
                                dgvPremises.Rows[1].Cells[clHighlight.Name].Value = GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                            }
                            // Once any face is found, the name, floor, category, type, use and
                            // range fields are locked. The key and attributes therefore stay
                            // matched to the marks; unmarking, or the building handler, unlocks
                            // them again.
                            EventEnableBasedonMark(false);
                        }
                    }
                }
            }
            else
            {
                // Library lookup for single-level units. It filters only by library object code,
                // so a key marked under another floor or building still shows as marked here.
                _Project.LibraryType = DrawingObjectType.PMPremises;
                DataTable dtLibrary = _Project.GetMarkObjDetailsFromLibrary();
                if (dtLibrary != null && dtLibrary.Rows.Count > 0)
                {
                    dtLibrary.DefaultView.RowFilter = "LibObjCode='" + _KeyName + "'";
                    dtLibrary = dtLibrary.DefaultView.ToTable();
                    if (dtLibrary != null && dtLibrary.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtLibrary.Rows.Count; i++)
                        {
                            if (dtLibrary.Rows[i]["LibMarkingObject"].ToString() == "Builtup Area")
                            {
                                dgvPremises.Rows[0].Cells[clMark.Name] = new System.Windows.Forms.DataGridViewButtonCell();
                                dgvPremises.Rows[0].Cells[clMark.Name].Value = "Unmark";
                                dgvPremises.Rows[0].Cells[clHighlight.Name] = new System.Windows.Forms.DataGridViewButtonCell();
                                dgvPremises.Rows[0].Cells[clHighlight.Name].Value = GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                            }
                            else if (dtLibrary.Rows[i]["LibMarkingObject"].ToString() == "Carpet Area")
                            {
                                dgvPremises.Rows[1].Cells[clMark.Name] = new System.Windows.Forms.DataGridViewButtonCell();
                                dgvPremises.Rows[1].Cells[clMark.Name].Value = "Unmark";
                                dgvPremises.Rows[1].Cells[clHighlight.Name] = new System.Windows.Forms.DataGridViewButtonCell();
                                dgvPremises.Rows[1].Cells[clHighlight.Name].Value = GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                            }
                            EventEnableBasedonMark(false);
                        }
                    }
                }
            }
        }
        #endregion

        #region AddmarkingDetailsToGrid

        /// <summary>
        /// Rebuilds the mark grid as exactly two rows: index 0 "Builtup Area" and index 1 "Carpet
        /// Area". Other methods address the rows by these indexes and compare the description text
        /// with the face names. In highlight-only or verification mode the Mark column stays
        /// hidden.
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            dgvPremises.Rows.Clear();
            dgvPremises.Rows.Add("Builtup Area", "Mark", "");
            dgvPremises.Rows.Add("Carpet Area", "Mark", "");
            dgvPremises.Update();
            if (HighLightAll || ForVerification)
                dgvPremises.Columns[clMark.Name].Visible = false;
            else
                dgvPremises.Columns[clMark.Name].Visible = true;
        }

        #endregion

        #region EntryIsValid

        private bool EntryIsValid(int _RowIndex)
        {
            return true;
        }

        #endregion

        #region RemoveMarkedDetails

        /// <summary>
        /// Deletes the face in the given grid row from wherever it was stored. A multi-level unit
        /// deletes the building-element record for that face, key, level, building, type, category,
        /// use and floor range. A single-level unit deletes the library record for that face under
        /// the key.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex)
        {
            if (chkMultiLevelUnit.Checked)
            {
                // The floor range is stored as the two floor names joined by '~', for example
                // "FIRST FLOOR~THIRD FLOOR". It must be built exactly as in the Mark call, or the
                // remove will not match the stored record.
                string strMarkingObject = string.Empty;                strMarkingObject = cboLevel.Text.Trim();
                string strRange = string.Empty;                strRange = cboFloorStart.Text.Trim() + "~" + cboFloorEnd.Text.Trim();
                _Project.RemoveMarkedItems(DrawingObjectType.PMBuildingElement, dgvPremises.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), chkMultiLevelUnit.Checked ? "TRUE" : "FALSE", txtkeyName.Text.Trim(), strMarkingObject, cboBuildingName.SelectedValue.ToString(), cboType.SelectedValue.ToString(), string.Empty, string.Empty, GetCategoryName(), cboUses.SelectedValue.ToString(), strRange, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, true);
            }
            else
            {
                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.PMPremises, txtkeyName.Text.Trim(), dgvPremises.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), true);
            }
        }
        #endregion

        #region  dgvPremises_CellContentClick

        /// <summary>
        /// Handles both Mark/Unmark and Highlight clicks in the two-row mark grid. In
        /// highlight-only mode, only the Highlight column does anything. Header clicks are ignored,
        /// and the mandatory fields must be filled before any action. Unmarking deletes the face
        /// and unlocks the fields. Marking passes control to the drawing to pick the outline and
        /// then refreshes the grid from the stored records. Highlight toggles the caption and
        /// highlights the stored outline.
        /// </summary>
        private void dgvPremises_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }
            // A header click arrives with RowIndex -1, and there is no face to act on.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Runs even for Highlight clicks, because both paths read the building, type and use
            // combos and, for multi-level units, the floor range and level.
            if (!ValidateMandatoryfield())
                return;
            

            if (e.ColumnIndex == clMark.Index)
            {

                // The cell text is the state: "Unmark" means the face is already stored under the
                // key, so a click starts removal; otherwise the click starts marking.
                if (dgvPremises.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // For a multi-level unit, Builtup Area is removed last. It is refused while
                    // Carpet Area is still marked or any room is listed in dgvRoomDetails.
                    if (chkMultiLevelUnit.Checked && e.RowIndex == 0)
                    {
                        bool MarkedData = false;
                        if (dgvPremises.Rows[1].Cells[clMark.Name].Value.ToString() == "Unmark")
                            MarkedData = true;
                        if (dgvRoomDetails.Rows.Count > 0)
                            MarkedData = true;
                        if (MarkedData)
                        {
                            CommonFunction.ShowMessageBox("Unmark Other Marked Items Before Builtup Area Unmark", Text, enumMessageIcon.Warning, enumMessageButton.OK);
                            return;
                        }
                    }
                    // The answer is read afterwards from the static
                    // CommonFunction.MessageBoxDialogResult. Button2 (No) is the default, so
                    // pressing Enter keeps the mark.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        // Deletes the stored face first, then returns the row to "Mark" with an
                        // empty, read-only text Highlight cell. The drawing is shown again,
                        // ObjectMarked is set to report the change, and the unit fields are
                        // unlocked.
                        RemoveMarkedDetails(e.RowIndex);
                        dgvPremises.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        dgvPremises.Rows[e.RowIndex].Cells[clHighlight.Name] = new System.Windows.Forms.DataGridViewTextBoxCell();
                        dgvPremises.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvPremises.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        _Project.CadObj.ShowDrawingFile(Handle);
                        CommonFunction.ObjectMarked = true;
                        EventEnableBasedonMark(true);
                    }
                    else
                    {
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }
                    // Carpet Area depends on Builtup Area: it cannot be marked until row 0 shows
                    // "Unmark".
                    if (e.RowIndex == 1)
                    {
                        if (dgvPremises.Rows[0].Cells[clMark.Name].Value.ToString() == "Mark")
                        {
                            CommonFunction.ShowMessageBox("Mark Builtup Area", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                            return;
                        }
                    }
                    // From here on the key in txtkeyName is fixed, because the marks about to be
                    // made are stored under it.
                    _StopKey = true;
                    int _Result = 0;
                    // Brings the drawing up for the user to pick the outline; it is shown again
                    // once the mark call returns.
                    _Project.CadObj.ShowDrawingFile(Handle);
                    if (chkMultiLevelUnit.Checked)
                    {
                        _Project.ObjType = DrawingObjectType.PMBuildingElement;
                        _Project.ObjFace = dgvPremises.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                        _Project.ObjDir = chkMultiLevelUnit.Checked ? "TRUE" : "FALSE";
                        // Field layout shared by building-element records across this form.
                        // ObjValue2 holds the unit key, ObjValue3 the level, ObjValue4 the
                        // building and ObjValue5 the type key. ObjValue8 holds the category text,
                        // ObjValue9 the use key and ObjValue10 the "start~end" range, while
                        // ObjectDir holds "TRUE" or "FALSE" for multi-level. FillPremises reads
                        // the same fields back.
                        _Project.ObjValue2 = txtkeyName.Text.Trim();
                        _Project.ObjValue3 = cboLevel.Text.Trim();
                        _Project.ObjValue4 = cboBuildingName.SelectedValue.ToString();
                        _Project.ObjValue5 = cboType.SelectedValue.ToString();
                        _Project.ObjValue6 = string.Empty;
                        _Project.ObjValue7 = string.Empty;
                        _Project.ObjValue8 = GetCategoryName();
                        _Project.ObjValue9 = cboUses.SelectedValue.ToString();
                        _Project.ObjValue10 = cboFloorStart.Text.Trim() + "~" + cboFloorEnd.Text.Trim();
                        _Project.MarkingColor = DrawingColors.String;
                        _Project.ClosePLineboundary = true;
                        _Project.JoinPLine = false;
                        // The two faces get different colour indexes. Carpet Area is marked with
                        // MultiMark set and Builtup Area with it cleared.
                        if (_Project.ObjFace == "Carpet Area")
                        {
                            _Project.ColorIndex = 120;
                            _Project.MultiMark = true;
                        }
                        else if (_Project.ObjFace == "Builtup Area")
                        {
                            _Project.ColorIndex = 225;
                            _Project.MultiMark = false;
                        }
                        // A nonzero result means a mark was stored; zero leaves the grid
                        // unchanged.
                        _Result = _Project.Mark();
                    }
                    else
                    {
                        // A single-level unit is marked into the premises library. The type key,
                        // key, name, use and category become the library object's fields, and the
                        // face text becomes LibMarkingObject; length, width and height stay empty.
                        _Project.LibraryType = DrawingObjectType.PMPremises;
                        _Project.LibObjType = cboType.SelectedValue.ToString();
                        _Project.LibObjCode = txtkeyName.Text.Trim();
                        _Project.LibObjName = txtUnitName.Text.Trim();
                        _Project.LibObjLength = string.Empty;
                        _Project.LibObjWidth = string.Empty;
                        _Project.LibObjHeight = string.Empty;
                        _Project.LibObjDescription = cboUses.SelectedValue.ToString();
                        _Project.LibObjCategory = GetCategoryName();
                        _Project.LibMarkingObject = dgvPremises.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                        _Project.MarkingColor = DrawingColors.String;
                        _Project.ClosePLineboundary = true;
                        _Project.JoinPLine = false;
                        if (_Project.LibMarkingObject == "Carpet Area")
                        {
                            _Project.ColorIndex = 120;
                            _Project.MultiMark = true;
                        }
                        else if (_Project.LibMarkingObject == "Builtup Area")
                        {
                            _Project.ColorIndex = 225;
                            _Project.MultiMark = false;
                        }
                        // Library marking also receives the floor name and building through
                        // ObjType, ObjValue3 and ObjValue4.
                        _Project.ObjType = DrawingObjectType.PMBuildingElement;
                        _Project.ObjValue3 = cboFloorName.Text.Trim();
                        _Project.ObjValue4 = cboBuildingName.SelectedValue.ToString();
                        _Result = _Project.MarkLibrary();
                    }
                    // Rereads the stored marks rather than assuming success, which flips the
                    // marked row to "Unmark" and locks the unit fields.
                    if (_Result != 0)
                    {
                        ShowMarkedDetailsToGrid(txtkeyName.Text.Trim());
                    }
                    _Project.CadObj.ShowDrawingFile(Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
                // Highlight 
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Toggles the button caption between Global.HighlightCaption and
                // UnHighlightCaption. After the toggle, a cell that now reads UnHighlightCaption
                // means highlighting is on, so _Hl is true. That caption then offers to switch it
                // off.
                dgvPremises.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvPremises.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption ? GarmeDor.AutoPlan.Library.Class.Global.UnHighlightCaption : GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                bool _Hl = (dgvPremises.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption ? false : true);
                // The highlight call must match the record the same way the Mark call stored it: a
                // multi-level unit by its full field set, a single-level unit by library code and
                // face.
                if (chkMultiLevelUnit.Checked)
                {
                    _Project.Highlight(DrawingObjectType.PMBuildingElement, dgvPremises.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), _Hl, chkMultiLevelUnit.Checked ? "TRUE" : "FALSE", txtkeyName.Text.Trim(), cboLevel.Text.Trim(), cboBuildingName.SelectedValue.ToString(), cboType.SelectedValue.ToString(), string.Empty, string.Empty, GetCategoryName(), cboUses.SelectedValue.ToString(), cboFloorStart.Text.Trim() + "~" + cboFloorEnd.Text.Trim(), "", "", "", "", "");
                }
                else
                {
                    _Project.HighlightFromLibrary(DrawingObjectType.PMPremises, txtkeyName.Text.Trim(), dgvPremises.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), _Hl);
                }
                _Project.CadObj.ShowDrawingFile(Handle);
                // The drawing is brought up and zoomed to the highlighted objects.
                _Project.CadObj.GroupAndZoom();
            }
        }
        #endregion

        #region btnClose_Click

        /// <summary>
        /// Hides the drawing that the form showed, then closes. FormClosed then removes unsaved
        /// marks unless a saved unit is in edit mode.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(Handle);
            Close();
        }

        #endregion

        #region btnHighlight_Click

        /// <summary>
        /// Highlights the room currently chosen in cboRoomName, looked up in the PMRoom library by
        /// code. With no room selected it does nothing. The button caption carries the on/off state
        /// in the same way as the grid Highlight buttons.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            if (cboRoomName.SelectedValue == null)
                return;
            Library objlib = new Library();
            _Project.LibraryType = DrawingObjectType.PMRoom;
            DataTable dtLibrary = _Project.GetMarkObjDetailsFromLibrary();
            if (dtLibrary != null && dtLibrary.Rows.Count > 0)
            {
                dtLibrary.DefaultView.RowFilter = "LibObjCode ='" + cboRoomName.SelectedValue.ToString() + "'";
                dtLibrary = dtLibrary.DefaultView.ToTable();
                if (dtLibrary.DefaultView.Count > 0)
                {
                    // The caption is flipped only when the room exists in the library, so a
                    // missing room leaves the button unchanged.
                    btnHighlight.Text = btnHighlight.Text == GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption ? GarmeDor.AutoPlan.Library.Class.Global.UnHighlightCaption : GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                    bool _Hl = (btnHighlight.Text == GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption ? false : true);
                    _Project.HighlightFromLibrary(DrawingObjectType.PMRoom, dtLibrary.Rows[0]["LibObjCode"].ToString(), "Area", _Hl);
                    _Project.CadObj.ShowDrawingFile(Handle);
                    _Project.CadObj.GroupAndZoom();
                }
            }
        }

        #endregion

        /// <summary>
        /// In highlight-only mode, the room Highlight button is pressed once after the window
        /// appears.
        /// </summary>
        private void frmMarkPremises_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        /// <summary>
        /// A new building starts a fresh unit. The unit becomes single-level with an empty name and
        /// unlocked fields, and the Premises category and its types are loaded. The room lists,
        /// floors, mark grid and list of premises for this building are rebuilt. The tooltip is
        /// updated before the null check, so a cleared list also clears the tooltip.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {            

            _ToolTip.SetToolTip(cboBuildingName, cboBuildingName.Text.Trim());
            if (cboBuildingName.SelectedValue == null) return;
            // The check box has AutoCheck off and setting Checked in code raises no Click, so the
            // single-level layout is applied explicitly on the next line.
            chkMultiLevelUnit.Checked = false;
            EventVisibleBasedonMulti(false);
            txtUnitName.Clear();
            EventEnableBasedonMark(true);
            optPremises.Checked = true;
            // Called directly because setting Checked on the radio button does not raise its Click
            // handler, which is what loads the type list.
            optPremises_Click(sender, e);
            FillRoomCombos();
            AddFloorDetailsToCombo();
            AddmarkingDetailsToGrid();
            FillPremises("Building");
        }

        #region AddFloorDetailsToCombo

        /// <summary>
        /// Loads the premises floors of the selected building into the single-floor list and the
        /// start-floor list. The end-floor and level lists are filled later by the cascade from the
        /// start floor.
        /// </summary>
        private void AddFloorDetailsToCombo()
        {
            if (cboBuildingName.SelectedValue == null)
                return;
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloorName, cboBuildingName.SelectedValue.ToString(), (int)FloorFinishingType.Premises, true);
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloorStart, cboBuildingName.SelectedValue.ToString(), (int)FloorFinishingType.Premises, false);
        }

        #endregion

        /// <summary>
        /// Loads the types whose CategoryKeyName is "COMMANAREA". The key differs from the radio
        /// text, which is what gets stored as the category.
        /// </summary>
        private void optCommonArea_Click(object sender, EventArgs e)
        {
            FillCombos("COMMANAREA");
        }

        /// <summary>
        /// Loads the types whose CategoryKeyName is "PREMISES".
        /// </summary>
        private void optPremises_Click(object sender, EventArgs e)
        {
            FillCombos("PREMISES");
        }

        /// <summary>
        /// Checks the name on leaving the box. If it already exists in the library or among
        /// building-element keys, the box is emptied and a warning is shown.
        /// </summary>
        private void txtUnitName_Leave(object sender, EventArgs e)
        {
                CheckDuplicateName();
        }

        /// <summary>
        /// The check box has AutoCheck off in the designer, so this handler flips it itself. Edit
        /// and Cancel rely on that: they set the opposite of the state they want and then call this
        /// method. That applies the layout for the new state and recomputes the key.
        /// </summary>
        private void chkMultiLevelUnit_Click(object sender, EventArgs e)
        {
            if (chkMultiLevelUnit.Checked)
                chkMultiLevelUnit.CheckState = CheckState.Unchecked;
            else
                chkMultiLevelUnit.CheckState = CheckState.Checked;
            if (chkMultiLevelUnit.Checked)
                EventVisibleBasedonMulti(true);
            else
                EventVisibleBasedonMulti(false);
            // The key depends on the mode. Multi-level units use the bare name and single-level
            // units use "PM_" plus the name, so it is recomputed after every toggle.
            SetKeyName();
        }
        #region EventEnableBasedonMark

        /// <summary>
        /// Locks or unlocks the fields that are written into a mark record (name, floor, category,
        /// type, use, range, multi-level) and the library button. The key and attributes therefore
        /// cannot drift from marks that already exist.
        /// </summary>
        private void EventEnableBasedonMark(bool _Enable)
        {
            txtUnitName.Enabled = _Enable;

            cboFloorName.Enabled = _Enable;
            cboType.Enabled = _Enable;
            optPremises.Enabled = _Enable;
            optCommonArea.Enabled = _Enable;
            chkMultiLevelUnit.Enabled = _Enable;
            cboFloorEnd.Enabled = _Enable;
            cboFloorStart.Enabled = _Enable;
            cboUses.Enabled = _Enable;

            btnLibrary.Enabled = _Enable;
        }

        #endregion

        #region EventVisibleBasedonMulti

        /// <summary>
        /// Swaps between the single-floor layout (floor name and library button) and the
        /// multi-level layout (start floor, end floor and level). Several methods test
        /// cboFloorName.Visible to decide whether the floor comes from cboFloorName or from
        /// cboLevel. In multi-level mode it also re-enables the category and type controls.
        /// </summary>
        private void EventVisibleBasedonMulti(bool _Visible)
        {
            lblFloorStart.Visible = _Visible;
            cboFloorStart.Visible = _Visible;
            lblFloorEnd.Visible = _Visible;
            cboFloorEnd.Visible = _Visible;
            lblLevel.Visible = _Visible;
            cboLevel.Visible = _Visible;
            if (_Visible)
            {
                btnLibrary.Visible = false;
                lblFloorName.Visible = false;
                cboFloorName.Visible = false;
                lblCategory.Enabled = true;
                optPremises.Enabled = true;
                optCommonArea.Enabled = true;
                lblType.Enabled = true;
                cboType.Enabled = true;
            }
            else
            {
                btnLibrary.Visible = true;
                lblFloorName.Visible = true;
                cboFloorName.Visible = true;
            }
        }
        #endregion

        #region btnLibrary_Click

        /// <summary>
        /// Opens the premises library window for a single-level unit. The name must be filled and a
        /// floor chosen, and the name must not already appear in the list (case-insensitive). It
        /// reuses an open library window when there is one and hands it the building, floor and
        /// key. This form is then disabled until the library returns, and _ActivatedStatus is
        /// cleared so that the next activation reloads the list.
        /// </summary>
        private void btnLibrary_Click(object sender, EventArgs e)
        {
            // The library path uses the bare unit name as the key, without the "PM_" prefix that
            // SetKeyName adds.
            txtkeyName.Text = txtUnitName.Text.Trim();
            if (string.IsNullOrEmpty(txtUnitName.Text.Trim()))
            {
                CommonFunction.ShowMessageBox("Enter the " + lblUnitName.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
            }
            else
                if (string.IsNullOrEmpty(cboFloorName.Text.Trim()))
                {
                    CommonFunction.ShowMessageBox("Select the " + lblFloorName.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                }
                else
                {
                    // Compares names in upper case, so "a101" and "A101" count as the same unit.
                    for (int i = 0; i < dgvPremisesShow.Rows.Count; i++)
                    {
                        if (dgvPremisesShow[clName.Index, i].Value.ToString().ToUpper() == txtUnitName.Text.Trim().ToUpper())
                        {
                            CommonFunction.ShowMessageBox((lblUnitName.Text) + " already exists", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                            return;
                        }
                    }
                    // Looks up the library window by its form name. A new one is created, and
                    // given this session's drawing object, only when none is open.
                    frmLibraryPremises PremisesForm = (frmLibraryPremises)Application.OpenForms["frmLibraryPremises"];
                    if (PremisesForm == null || PremisesForm.IsDisposed)
                    {
                        PremisesForm = new frmLibraryPremises();
                        PremisesForm._Project.CadObj = _Project.CadObj;
                        PremisesForm._Project.CadObj.Refresh();
                        PremisesForm._Project.CadObj.ShowDrawingFile(PremisesForm.Handle);
                    }
                    PremisesForm._BuildingName = cboBuildingName.SelectedValue.ToString();
                    PremisesForm._FloorName = cboFloorName.Text.ToString().Trim();
                    PremisesForm._UnitName = txtkeyName.Text.ToString().Trim();
                    PremisesForm.FormFromStatus = "MarkingForm";
                    PremisesForm.TopMost = true;
                    PremisesForm.Activate();
                    // This form stays disabled while the library window is in front. The static
                    // flag tells Activated to reload the list when focus comes back.
                    this.Enabled = false;
                    PremisesForm.Show();
                    _ActivatedStatus = false;
                }
        }
        #endregion

        #region cboFloorStart_SelectedValueChanged

        /// <summary>
        /// Fills the end-floor list with floors above the chosen start floor, sorted by FloorLevel,
        /// and leaves nothing selected. If no floor lies above, it clears the level list and warns
        /// the user.
        /// </summary>
        private void cboFloorStart_SelectedValueChanged(object sender, EventArgs e)
        {

            _ToolTip.SetToolTip(cboFloorStart, cboFloorStart.Text.Trim());
            if (cboFloorStart.SelectedValue == null) return;
            // Clearing the old end-floor list first means the level list is not built from a stale
            // end floor while this one is recomputed.
            cboFloorEnd.DataSource = null;
            FloorDetails objFloor = new FloorDetails();
            DataTable dt = objFloor.GetFloorDetails(Global.DrawingFilePath, cboBuildingName.SelectedValue.ToString(), (int)FloorFinishingType.Premises, null, null, true);
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow[] row = new DataRow[0];
                int _FloorFilter = CommonFunction.IntVal(cboFloorStart.SelectedValue.ToString());
                // Checks whether the building has a floor named after the start floor plus "
                // MEZZANINE". For example, with start "FIRST FLOOR" the check looks for "FIRST
                // FLOOR MEZZANINE".
                string _SelectionFloorNameCheck = cboFloorStart.Text.ToString() + " MEZZANINE";
                dt.DefaultView.RowFilter = "BuildingName='" + cboBuildingName.SelectedValue.ToString() + "' and FloorName='" + _SelectionFloorNameCheck + "'";
                DataTable dtMezaninecheking = dt.DefaultView.ToTable();
                if (dtMezaninecheking != null && dtMezaninecheking.Rows.Count > 0)
                {
                    // DataTable.Select ignores the DefaultView filter set above, so it scans every
                    // row. When a mezzanine exists, the end floor may be at the same FloorLevel as
                    // the start floor, but not the start floor itself. For a start level of 1 this
                    // offers "FIRST FLOOR MEZZANINE" plus every floor at level 2 and up.
                    row = dt.Select("FloorLevel>='" + _FloorFilter.ToString() + "' and FloorName <>'" + cboFloorStart.Text.ToString() + "'");
                }
                else
                {
                    // Without a mezzanine, only floors strictly above the start level are offered;
                    // a start level of 1 gives levels 2 and up.
                    row = dt.Select("FloorLevel>'" + _FloorFilter.ToString() + "'");
                }
                if (row != null && row.Length > 0)
                {
                    DataTable dtnew = row.CopyToDataTable();
                    dtnew.DefaultView.Sort = "FloorLevel ASC";
                    dtnew = dtnew.DefaultView.ToTable();
                    if (dtnew != null && dtnew.Rows.Count > 0)
                    {
                        cboFloorEnd.DisplayMember = "FloorName";
                        cboFloorEnd.ValueMember = "FloorLevel";
                        cboFloorEnd.DataSource = dtnew;
                        // No end floor is preselected, so the level list stays empty until the
                        // user chooses one.
                        cboFloorEnd.SelectedIndex = -1;
                    }
                }
                else
                {
                    cboLevel.DataSource = null;
                    CommonFunction.ShowMessageBox("Select the one level before of Start Floor", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                }
            }
        }

        #endregion

        #region cboFloorEnd_SelectedValueChanged

        /// <summary>
        /// Fills the level list with every floor from the start level to the end level, both
        /// included. For example, start level 1 and end level 3 give the floors at levels 1, 2 and
        /// 3. Both selections must exist or it returns.
        /// </summary>
        private void cboFloorEnd_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboFloorEnd, cboFloorEnd.Text.Trim());
            if (cboFloorStart.SelectedValue == null || cboFloorEnd.SelectedValue == null) return;
            cboLevel.DataSource = null;
            FloorDetails objFloor = new FloorDetails();
            DataTable dt = objFloor.GetFloorDetails(Global.DrawingFilePath, cboBuildingName.SelectedValue.ToString(), (int)FloorFinishingType.Premises, null, null, true);
            if (dt != null && dt.Rows.Count > 0)
            {
                int _FloorFilterStart = CommonFunction.IntVal(cboFloorStart.SelectedValue.ToString());
                int _FloorFilterEnd = CommonFunction.IntVal(cboFloorEnd.SelectedValue.ToString());
                DataRow[] row = dt.Select("FloorLevel>='" + _FloorFilterStart.ToString() + "'and FloorLevel<='" + _FloorFilterEnd.ToString() + "'");
                DataTable dtnew = row.CopyToDataTable();
                if (dtnew != null && dtnew.Rows.Count > 0)
                {
                    cboLevel.DisplayMember = "FloorName";
                    cboLevel.ValueMember = "FloorLevel";
                    cboLevel.DataSource = dtnew;
                    // No level is preselected; choosing one loads that level's marks and rooms.
                    cboLevel.SelectedIndex = -1;
                }
            }
        }

        #endregion

        #region cboLevel_SelectedValueChanged

        /// <summary>
        /// A level of a multi-level unit has its own marks and rooms. Choosing one rebuilds the
        /// mark grid, shows the faces stored for this key and level, and refills the room grid for
        /// that level.
        /// </summary>
        private void cboLevel_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboLevel, cboLevel.Text.Trim());
            if (cboLevel.SelectedValue == null) return;
            AddmarkingDetailsToGrid();
            ShowMarkedDetailsToGrid(txtkeyName.Text.Trim());           
            ClsMarkCommonFunctions.FillPremisesRoomDetails(_Project, dgvRoomDetails, chkMultiLevelUnit.Checked, txtkeyName.Text.Trim(), cboLevel.Text.Trim());
        }

        #endregion

        #region FillCombos

        /// <summary>
        /// Loads the premises types whose CategoryKeyName equals the given key from the static
        /// premises data file. It selects the first type, which in turn fills the use list through
        /// cboType_SelectedIndexChanged. If nothing matches, the old type list is left as it was.
        /// </summary>
        private void FillCombos(string _CategoryKeyName)
        {
            PremisesDetails objPer = new PremisesDetails();
            DataSet ds = objPer.GetDataSet(Global.DataStaticFilePath + objPer.FileName);
            if (ds != null)
            {
                DataTable dt = ds.Tables[objPer.TypeTableName];
                if (dt != null && dt.Rows.Count > 0)
                {
                    dt.DefaultView.RowFilter = "CategoryKeyName ='" + _CategoryKeyName + "'";
                    DataTable dtnew = dt.DefaultView.ToTable();
                    if (dtnew != null && dtnew.Rows.Count > 0)
                    {
                        // The old binding is dropped before the value and display members are set
                        // for the new table.
                        cboType.DataSource = null;
                        cboType.ValueMember = "KeyName";
                        cboType.DisplayMember = "DisplayName";
                        cboType.DataSource = dtnew;
                        // Selecting index 0 raises SelectedIndexChanged, and that handler loads
                        // the uses for this type.
                        cboType.SelectedIndex = 0;
                    }
                }
            }
        }
        #endregion

        #region cboType_SelectedIndexChanged

        /// <summary>
        /// Reloads the use list for the chosen type. The type row is found by KeyName, and its uses
        /// are the rows of the uses table whose TypeKeyName matches. The first use is selected.
        /// </summary>
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboType, cboType.Text.Trim());
            if (cboType.SelectedValue == null) return;
            PremisesDetails objPer = new PremisesDetails();
            DataSet ds = objPer.GetDataSet(Global.DataStaticFilePath + objPer.FileName);
            if (ds != null)
            {
                DataTable dt = ds.Tables[objPer.TypeTableName];
                if (dt != null && dt.Rows.Count > 0)
                {
                    dt.DefaultView.RowFilter = "KeyName ='" + cboType.SelectedValue.ToString() + "'";
                    DataTable dttypenew = dt.DefaultView.ToTable();
                    if (dttypenew != null && dttypenew.Rows.Count > 0)
                    {
                        DataTable dt1 = ds.Tables[objPer.UsesTableName];
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            // Uses are linked to types through TypeKeyName. For example, a type
                            // with key "RES" lists only the use rows whose TypeKeyName is "RES".
                            dt1.DefaultView.RowFilter = "TypeKeyName ='" + dttypenew.Rows[0]["KeyName"].ToString() + "'";
                            DataTable dtnew = dt1.DefaultView.ToTable();
                            if (dtnew != null && dtnew.Rows.Count > 0)
                            {
                                cboUses.DataSource = null;
                                cboUses.ValueMember = "KeyName";
                                cboUses.DisplayMember = "DisplayName";
                                cboUses.DataSource = dtnew;
                                cboUses.SelectedIndex = 0;
                                _ToolTip.SetToolTip(cboUses, cboUses.Text.Trim());
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region FillRoomCombos

        /// <summary>
        /// Builds the room-type list from room-space library entries that have an Area mark. Each
        /// distinct LibObjType is resolved to a display name through RoomType and the list is
        /// sorted by that name. Selecting the first entry loads its room names.
        /// </summary>
        private void FillRoomCombos()
        {
            cboRoomType.DataSource = null;

            DataTable dtStore = new DataTable();
            dtStore.Columns.Add("KeyName", typeof(string));
            dtStore.Columns.Add("DisplayName", typeof(string));
            Library objLib = new Library();
            _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
            DataTable dtLibrary = _Project.GetMarkObjDetailsFromLibrary();
            if (dtLibrary != null && dtLibrary.Rows.Count > 0)
            {
                dtLibrary.DefaultView.RowFilter = "LibMarkingObject ='Area'";
                dtLibrary = dtLibrary.DefaultView.ToTable();
                if (dtLibrary != null && dtLibrary.Rows.Count > 0)
                {
                    // Keeps one row per room type. For example, library rows of type BED, BED and
                    // KITCHEN give two entries.
                    DataTable dt = dtLibrary.DefaultView.ToTable(true, "LibObjType");
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            RoomType objRoom = new RoomType();
                            objRoom.ReadRoomType(GarmeDor.AutoPlan.Library.Class.Global.DataStaticFilePath, dt.Rows[i]["LibObjType"].ToString(),"");
                            dtStore.Rows.Add(dt.Rows[i]["LibObjType"].ToString(), objRoom.Displayname);
                        }
                        cboRoomType.DataSource = null;
                        cboRoomType.ValueMember = "KeyName";
                        cboRoomType.DisplayMember = "DisplayName";
                        dtStore.DefaultView.Sort = "DisplayName";
                        cboRoomType.DataSource = dtStore.DefaultView.ToTable();
                        // Selecting index 0 fires cboRoomType_SelectedIndexChanged, which fills
                        // the room names for the first type.
                        cboRoomType.SelectedIndex = 0;
                    }
                }
            }

        }
        #endregion

        #region cboRoomType_SelectedIndexChanged

        /// <summary>
        /// Loads the rooms of the chosen type from the room-space library into cboRoomName, one
        /// entry per distinct code and name pair. The code becomes the value and the name the
        /// display text, and the first room ends up selected.
        /// </summary>
        private void cboRoomType_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboRoomType, cboRoomType.Text.Trim());
            if (cboRoomType.SelectedValue == null) return;
            cboRoomName.DataSource = null;

            DataTable dtStore = new DataTable();
            dtStore.Columns.Add("KeyName", typeof(string));
            dtStore.Columns.Add("DisplayName", typeof(string));
            Library objLib = new Library();
            _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
            DataTable dtLibrary = _Project.GetMarkObjDetailsFromLibrary();
            if (dtLibrary != null && dtLibrary.Rows.Count > 0)
            {
                dtLibrary.DefaultView.RowFilter = "LibObjType ='" + cboRoomType.SelectedValue.ToString() + "'";
                dtLibrary = dtLibrary.DefaultView.ToTable();
                if (dtLibrary.DefaultView.Count > 0)
                {
                    DataTable dt = dtLibrary.DefaultView.ToTable(true, "LibObjCode", "LibObjName");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        dtStore.Rows.Add(dt.Rows[i]["LibObjCode"].ToString(), dt.Rows[i]["LibObjName"].ToString());
                        cboRoomName.DataSource = null;
                        cboRoomName.ValueMember = "KeyName";
                        cboRoomName.DisplayMember = "DisplayName";
                        cboRoomName.DataSource = dtStore;
                        cboRoomName.SelectedIndex = 0;
                        _ToolTip.SetToolTip(cboRoomName, cboRoomName.Text.Trim());
                    }
                }
            }
        }
        #endregion

        #region RemoveUnSavedMarkingFromCancel

        /// <summary>
        /// Removes the marks made under the current key that were never added to the list. The
        /// library-link marks go first. For a multi-level unit, both faces stored for the current
        /// range are removed, but only when both range combos are filled. For a single-level unit,
        /// each face whose row shows "Unmark" is removed from the library. Form close calls it
        /// outside edit mode, and Cancel calls it in the same case.
        /// </summary>
        private void RemoveUnSavedMarkingFromCancel()
        {           
            _Project.RemoveMarkedItemsFromLibraryLink(txtkeyName.Text.Trim(), string.Empty, string.Empty, true, "RemoveUnSavedMarkingFromCancel function from premises library marking form");
            // The range must match the one the faces were marked with, so nothing is removed when
            // either end floor is blank.
            if (chkMultiLevelUnit.Checked)
            {
                if (!string.IsNullOrEmpty(cboFloorStart.Text.Trim()) && !string.IsNullOrEmpty(cboFloorEnd.Text.Trim()))
                {
                    string strRange = string.Empty; strRange = cboFloorStart.Text.Trim() + "~" + cboFloorEnd.Text.Trim();
                    _Project.RemoveMarkedItems(DrawingObjectType.PMBuildingElement, "Builtup Area", chkMultiLevelUnit.Checked ? "TRUE" : "FALSE", txtkeyName.Text.Trim(), string.Empty, cboBuildingName.SelectedValue.ToString(), cboType.SelectedValue.ToString(), string.Empty, string.Empty, GetCategoryName(), cboUses.SelectedValue.ToString(), strRange, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, true);
                    _Project.RemoveMarkedItems(DrawingObjectType.PMBuildingElement, "Carpet Area", chkMultiLevelUnit.Checked ? "TRUE" : "FALSE", txtkeyName.Text.Trim(), string.Empty, cboBuildingName.SelectedValue.ToString(), cboType.SelectedValue.ToString(), string.Empty, string.Empty, GetCategoryName(), cboUses.SelectedValue.ToString(), strRange, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, true);
                }
            }
            else
            {
                for (int i = 0; i < dgvPremises.Rows.Count; i++)
                {
                    if (dgvPremises[clMark.Index, i].Value.ToString() == "Unmark")
                    {
                        _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.PMPremises, txtkeyName.Text.Trim(), dgvPremises.Rows[i].Cells[clDescription.Name].Value.ToString(), true);
                    }
                }
            }
        }
        #endregion

        #region frmMarkPremises_FormClosed

        /// <summary>
        /// Outside highlight-only mode, closing without a saved unit in edit mode discards the
        /// unsaved marks under the current key.
        /// </summary>
        private void frmMarkPremises_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!HighLightAll)
            {
                if (!_EditMode)
                {
                    RemoveUnSavedMarkingFromCancel();
                }
            }
        }
        #endregion

        #region GetCategoryName

        /// <summary>
        /// Returns the visible radio text ("Premises" or "Common Area/Services"). This text is
        /// stored as the category, and the edit paths compare it with optCommonArea.Text when they
        /// reload a row.
        /// </summary>
        private string GetCategoryName()
        {
            string _CategoryName = string.Empty;
            if (optPremises.Checked)
                _CategoryName = optPremises.Text.Trim();
            else
                _CategoryName = optCommonArea.Text.Trim();
            return _CategoryName;
        }

        #endregion

        #region txtUnitName_KeyUp

        /// <summary>
        /// Each keystroke updates the Edit/Cancel caption and recomputes the key from the name.
        /// </summary>
        private void txtUnitName_KeyUp(object sender, KeyEventArgs e)
        {
            EditCancelSet();
            SetKeyName();
        }

        #endregion

        #region EditCancelSet

        /// <summary>
        /// With any text typed, the Edit button becomes Cancel, so the unit in progress can be
        /// discarded.
        /// </summary>
        private void EditCancelSet()
        {
            if (txtUnitName.Text == "")
                btnEdit.Text = "Edit";
            else
                btnEdit.Text = "Cancel";
        }

        #endregion

        #region SetKeyName

        /// <summary>
        /// Builds the key from the unit name. For a new unit whose marking has not started, the key
        /// is "PM_" plus the name, for example "A101" gives "PM_A101". A multi-level unit always
        /// uses the bare name, even in edit mode, so "A101" stays "A101".
        /// </summary>
        private void SetKeyName()
        {
            if (!_EditMode && !_StopKey)
            {
                txtkeyName.Text = "PM_" + txtUnitName.Text.Trim();
            }
            if (chkMultiLevelUnit.Checked)
                txtkeyName.Text = txtUnitName.Text.Trim();
        }
        #endregion

        /// <summary>
        /// Marks a room inside the current unit by a pick point. A room must be chosen, the
        /// mandatory fields must be filled and Builtup Area must already be marked. The room is
        /// stored under the unit key, with the level as marking object for multi-level units. The
        /// room grid is then reloaded for the current floor.
        /// </summary>
        private void btnAddRoom_Click(object sender, EventArgs e)
        {
            if (cboRoomName.SelectedValue == null)
            {                
                CommonFunction.ShowMessageBox("Select the Room Name", Text, enumMessageIcon.Warning, enumMessageButton.OK);
            }
            else
            {
                if (!ValidateMandatoryfield())
                    return;
                if (!ValidateMandatoryMarking())
                    return;
                string _FloorName = string.Empty;
                string _MarkingObjType = string.Empty;
                // cboFloorName is visible only in single-level mode, so this picks the floor name
                // or the level name of a multi-level unit.
                if (cboFloorName.Visible)
                {
                    _FloorName = cboFloorName.Text.Trim();
                }
                else
                    _FloorName = cboLevel.Text.Trim();
                int _Result = 0;
                _Project.CadObj.ShowDrawingFile(Handle);
                _Project.ObjType = DrawingObjectType.PMRoom;
                _Project.ObjFace = "Area";
                // Only multi-level units tie the room to a level and building. For a single-level
                // unit the marking object stays empty.
                if (chkMultiLevelUnit.Checked)
                {
                    _MarkingObjType = _FloorName;
                    _Project.ObjValue3 = _MarkingObjType;
                    _Project.ObjValue4 = cboBuildingName.SelectedValue.ToString();
                }
                else
                    _MarkingObjType = string.Empty;

                _Project.MarkingColor = DrawingColors.String;
                _Project.LibraryType = DrawingObjectType.PMPremises;
                _Project.LibMarkingObject = "Builtup Area";
                // The room is linked to the premises library and placed inside the unit's Builtup
                // Area by a picked point. The unit key, room code and marking object identify the
                // link for later highlight, unmark and save.
                _Result = _Project.MarkPickPoint(txtkeyName.Text.Trim(), cboRoomName.SelectedValue.ToString(), _MarkingObjType);                
                _Project.CadObj.ShowDrawingFile(Handle);
                CommonFunction.ObjectMarked = true;
                ClsMarkCommonFunctions.FillPremisesRoomDetails(_Project, dgvRoomDetails, chkMultiLevelUnit.Checked, txtkeyName.Text.Trim(), _FloorName);
            }
        }
        #region ValidateMandatoryfield

        /// <summary>
        /// Checks, in order, the building, unit name, type and use, then the fields of the current
        /// mode. For a multi-level unit that means start floor, end floor and level; otherwise the
        /// floor name. The first blank field gets a warning naming its label, and the method
        /// returns false.
        /// </summary>
        private bool ValidateMandatoryfield()
        {
            if (string.IsNullOrEmpty(cboBuildingName.Text.Trim()))
            {
                CommonFunction.ShowMessageBox("Select the " + lblBuildingName.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                return false;
            }
            else if (string.IsNullOrEmpty(txtUnitName.Text.Trim()))
            {
                CommonFunction.ShowMessageBox("Enter the " + lblUnitName.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                return false;
            }
            else if (string.IsNullOrEmpty(cboType.Text.Trim()))
            {
                CommonFunction.ShowMessageBox("Select the " + lblType.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                return false;
            }
            else if (string.IsNullOrEmpty(cboUses.Text.Trim()))
            {
                CommonFunction.ShowMessageBox("Select the " + lblUses.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                return false;
            }
            else
            {
                if (chkMultiLevelUnit.Checked)
                {
                    if(string.IsNullOrEmpty(cboFloorStart.Text.Trim()))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblFloorStart.Text.Trim(), this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return false;
                    }
                    if (string.IsNullOrEmpty(cboFloorEnd.Text.Trim()))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblFloorEnd.Text.Trim(), this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return false;
                    }
                    if (string.IsNullOrEmpty(cboLevel.Text.Trim()))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblLevel.Text.Trim(), this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return false;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(cboFloorName.Text.Trim()))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblFloorName.Text.Trim(), this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Add and Add Room need Builtup Area marked first, which shows as row 0 no longer reading
        /// "Mark".
        /// </summary>
        private bool ValidateMandatoryMarking()
        {
            if (dgvPremises.Rows[0].Cells[clMark.Name].Value.ToString() == "Mark")
            {
                CommonFunction.ShowMessageBox("Mark the Builtup Area", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                return false;
            }
            else
                return true;
        }
        #endregion

        #region Check Duplicate Name
        /// <summary>
        /// Rejects a name already used by a premises library entry or by any building-element key
        /// (ObjValue2). Both comparisons are case-insensitive and ignore surrounding spaces. On a
        /// match the name box is emptied, a warning is shown and false is returned.
        /// </summary>
        private bool CheckDuplicateName()
        {
            _Project.LibraryType = DrawingObjectType.PMPremises;
            DataTable dt = _Project.GetMarkObjDetailsFromLibrary();
            if (dt != null && dt.Rows.Count > 0)
            {
                DataTable dtLibrary = dt.DefaultView.ToTable(true, "LibObjName");
                for (int i = 0; i < dtLibrary.Rows.Count; i++)
                {
                    if (dtLibrary.Rows[i]["LibObjName"].ToString().ToUpper().Trim() == txtUnitName.Text.Trim().ToUpper())
                    {
                        txtUnitName.Text = string.Empty;
                        CommonFunction.ShowMessageBox((lblUnitName.Text) + " already exists in library", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return false;
                    }

                }
            }
            // Building-element records are checked against the bare name. A single-level unit
            // stored under "PM_A101" therefore does not match the name "A101" here.
            _Project.ObjType = DrawingObjectType.PMBuildingElement;
            DataTable dtBuilding = _Project.GetMarkObjDetails();
            if (dtBuilding != null && dtBuilding.Rows.Count > 0)
            {                
                DataTable dtLibrary = dtBuilding.DefaultView.ToTable(true, "ObjValue2");
                for (int i = 0; i < dtLibrary.Rows.Count; i++)
                {
                    if (dtLibrary.Rows[i]["ObjValue2"].ToString().ToUpper().Trim() == txtUnitName.Text.Trim().ToUpper())
                    {
                        txtUnitName.Text = string.Empty;
                        CommonFunction.ShowMessageBox((lblUnitName.Text) + " already exists", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return false;
                    }

                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Saves the unit in the editor as a row of dgvPremisesShow, either appending a new row or
        /// replacing the edited one. It then writes the unit's marks and rooms to the drawing
        /// through SaveRoomMarking for multi-level units or SaveRoomandPremisesMarking otherwise,
        /// and clears the editor.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!ValidateMandatoryfield())
                return;

            if (!ValidateMandatoryMarking())
                return;
            string _FloorName = string.Empty;
            if (cboFloorName.Visible)
            {
                _FloorName = cboFloorName.Text.Trim();
            }
            else
                _FloorName = cboLevel.Text.Trim();

            if (!_EditMode)
            {
                // Values follow the grid's column order: serial number, key, category, name, type
                // key and text, use key and text, and building. Then come the "TRUE"/"FALSE"
                // multi-level flag, floor or level, start and end floors, an empty library key and
                // the highlight caption.
                dgvPremisesShow.Rows.Add(dgvPremisesShow.Rows.Count + 1,
                txtkeyName.Text.Trim(),
                GetCategoryName(),
                txtUnitName.Text.Trim(),
                cboType.SelectedValue.ToString(),
                cboType.Text.ToString(),
                cboUses.SelectedValue.ToString(),
                cboUses.Text.ToString(),
                cboBuildingName.SelectedValue.ToString(),
                chkMultiLevelUnit.Checked ? "TRUE" : "FALSE",
                _FloorName,
                cboFloorStart.Text.Trim(),
                cboFloorEnd.Text.Trim(),
                string.Empty,
                Global.HighlightCaption);
                _StopKey = false;
                btnEdit.Text = "Edit";
            }
            else
            {
                if (dgvPremisesShow.Rows.Count > 0)
                {
                    // Edit replaces the row in place. For example, with three rows and row 2
                    // edited, removal leaves two rows, so the index is clamped to 2 and the new
                    // row goes back at index 2 with serial number 3.
                    dgvPremisesShow.Rows.RemoveAt(_EditingRow);
                }
                if (!(dgvPremisesShow.Rows.Count > _EditingRow))
                {
                    _EditingRow = dgvPremisesShow.Rows.Count;
                }
                //Insert row at the particular index
                dgvPremisesShow.Rows.Insert(_EditingRow,
                 _EditingRow + 1,
                txtkeyName.Text.Trim(),
                GetCategoryName(),
                txtUnitName.Text.Trim(),
                cboType.SelectedValue.ToString(),
                cboType.Text.ToString().Trim(),
                cboUses.SelectedValue.ToString(),
                cboUses.Text.ToString().Trim(),
                cboBuildingName.SelectedValue.ToString(),
                chkMultiLevelUnit.Checked ? "TRUE" : "FALSE",
                _FloorName,
                cboFloorStart.Text.Trim(),
                cboFloorEnd.Text.Trim(),
               string.Empty,
               Global.HighlightCaption);
                _StopKey = false;
                // The replaced row is selected, edit mode ends and the list is usable again.
                dgvPremisesShow.Rows[_EditingRow].Selected = true;
                _EditMode = false;
                btnEdit.Text = "Edit";
                dgvPremisesShow.Enabled = true;
                btnEdit.Enabled = true;
            }
            // The save must run before Clearcontrols, because both save methods read the combos
            // and the room grid.
            if (chkMultiLevelUnit.Checked)
            {
                SaveRoomMarking(txtkeyName.Text.Trim(), _FloorName);
                _MultiEdit = false;
            }
            else
            {
                SaveRoomandPremisesMarking(txtkeyName.Text.Trim(), _FloorName);
            }
            Clearcontrols();
        }

        #region Clearcontrols

        /// <summary>
        /// Resets the editor for a new unit. Key, name, type and use lists, room choices, category,
        /// mark grid, room grid and floor selections are all cleared, and the unit fields are
        /// unlocked.
        /// </summary>
        private void Clearcontrols()
        {
            txtkeyName.Text = string.Empty;
            txtUnitName.Text = string.Empty;
            // DataSource must be cleared before Items.Clear, because a bound ComboBox throws when
            // its Items are changed directly.
            cboType.DataSource = null;
            cboType.Items.Clear();
            cboType.DropDownHeight = 106;
            cboUses.DataSource = null;
            cboUses.Items.Clear();
            cboUses.DropDownHeight = 106;
            cboRoomType.SelectedIndex = -1;
            cboRoomName.SelectedIndex = -1;
            // Both radio buttons end up unchecked, so the type list stays empty until a category
            // is clicked.
            optCommonArea.Checked = false;
            optPremises.Checked = false;
            dgvPremises.Rows.Clear();
            dgvPremises.Rows.Add("Builtup Area", "Mark", "");
            dgvPremises.Rows.Add("Carpet Area", "Mark", "");
            dgvPremises.Update();
            dgvRoomDetails.Rows.Clear();
            EventEnableBasedonMark(true);
            cboFloorName.SelectedIndex = -1;
            cboFloorStart.SelectedIndex = -1;
            cboFloorEnd.SelectedIndex = -1;
            cboLevel.SelectedIndex = -1;
        }
        #endregion

        /// <summary>
        /// Handles the Highlight and Remove buttons of the premises list. Highlight toggles the
        /// row's caption and highlights both faces of that unit using the row's key and multi-level
        /// flag. Remove deletes the unit's room child records, its library links for a multi-level
        /// unit, and both face records. It then drops the row, renumbers the rest and clears the
        /// editor.
        /// </summary>
        private void dgvPremisesShow_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;            
            if (e.ColumnIndex == clhighlightLibraryList.Index)
            {
                dgvPremisesShow.Rows[e.RowIndex].Cells[clhighlightLibraryList.Name].Value = dgvPremisesShow.Rows[e.RowIndex].Cells[clhighlightLibraryList.Name].Value.ToString() == GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption ? GarmeDor.AutoPlan.Library.Class.Global.UnHighlightCaption : GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                
                bool _Hl = (dgvPremisesShow.Rows[e.RowIndex].Cells[clhighlightLibraryList.Name].Value.ToString() == GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption ? false : true);
                // Both face names come from the rows of the mark grid, so it must still hold its
                // two rows.
                foreach (System.Windows.Forms.DataGridViewRow drpremises in dgvPremises.Rows)
                {
                    _Project.Highlight(DrawingObjectType.PMBuildingElement, drpremises.Cells[clDescription.Name].Value.ToString(), _Hl, dgvPremisesShow.Rows[e.RowIndex].Cells[clMultiLevel.Name].Value.ToString(), dgvPremisesShow.Rows[e.RowIndex].Cells[clkeyname.Name].Value.ToString(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                }
                _Project.CadObj.ShowDrawingFile(Handle);
                _Project.CadObj.GroupAndZoom();
                // When the highlighted row is the one being edited, the caption is copied to the
                // Builtup row of the mark grid so both show the same state.
                if (_EditMode)
                {
                    if (e.RowIndex == _EditingRow)
                    {
                        dgvPremises.Rows[0].Cells[clHighlight.Name].Value = dgvPremisesShow.Rows[e.RowIndex].Cells[clhighlightLibraryList.Name].Value;
                    }
                }

            }
            if (e.ColumnIndex == clRemoveRoomLibrary.Index)
            {
                // Button2 (No) is the default, so an accidental Enter keeps the unit.
                CommonFunction.ShowMessageBox("Are you sure you want to remove this item?", this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                {
                    return;
                }
                
                string _LibraryKey = string.Empty;
                // Rooms are linked under the library key when one was stored (ObjValue6);
                // otherwise under the unit key.
                _LibraryKey = dgvPremisesShow.Rows[e.RowIndex].Cells[clLibraryKey.Name].Value.ToString();
                if (string.IsNullOrEmpty(_LibraryKey))
                    _LibraryKey = dgvPremisesShow.Rows[e.RowIndex].Cells[clkeyname.Name].Value.ToString();

                txtkeyName.Text = dgvPremisesShow.Rows[e.RowIndex].Cells[clkeyname.Name].Value.ToString();
                Library objLib = new Library();
                List<Library> lstRoom = new List<Library>();
                // For each linked room, its area child record on this unit is found by room name
                // (ObjValue2) and unit key (ObjValue6). Area, Length, Width, Floor Level, Ceiling
                // Level and the room-name record are then removed with the fields copied from that
                // record. Only the first removal passes true as its final argument.
                lstRoom = objLib.GetChildName(_LibraryKey, string.Empty);
                foreach (Library lib in lstRoom)
                {
                    _Project.ObjType = DrawingObjectType.PMAreaTextChild;
                    DataTable dtChild = _Project.GetMarkObjDetails();
                    if (dtChild != null && dtChild.Rows.Count > 0)
                    {
                        dtChild.DefaultView.RowFilter = "ObjValue2='" + lib.ChildName + "' and ObjValue6='" + txtkeyName.Text.Trim() + "'";
                        DataTable dtRemoveChild = dtChild.DefaultView.ToTable();
                        if (dtRemoveChild != null && dtRemoveChild.DefaultView.Count > 0)
                        {
                            _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Area", dtRemoveChild.Rows[0]["ObjectDir"].ToString(), dtRemoveChild.Rows[0]["ObjValue2"].ToString(), dtRemoveChild.Rows[0]["ObjValue3"].ToString(), dtRemoveChild.Rows[0]["ObjValue4"].ToString(), dtRemoveChild.Rows[0]["ObjValue5"].ToString(), dtRemoveChild.Rows[0]["ObjValue6"].ToString(), dtRemoveChild.Rows[0]["ObjValue7"].ToString(), dtRemoveChild.Rows[0]["ObjValue8"].ToString(), dtRemoveChild.Rows[0]["ObjValue9"].ToString(), dtRemoveChild.Rows[0]["ObjValue10"].ToString(), dtRemoveChild.Rows[0]["ObjValue11"].ToString(), dtRemoveChild.Rows[0]["ObjValue12"].ToString(), dtRemoveChild.Rows[0]["ObjValue13"].ToString(), dtRemoveChild.Rows[0]["ObjValue14"].ToString(), dtRemoveChild.Rows[0]["ObjValue15"].ToString(), true);
                            //For Length in Area Child
                            _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Length", dtRemoveChild.Rows[0]["ObjectDir"].ToString(), dtRemoveChild.Rows[0]["ObjValue2"].ToString(), dtRemoveChild.Rows[0]["ObjValue3"].ToString(), dtRemoveChild.Rows[0]["ObjValue4"].ToString(), dtRemoveChild.Rows[0]["ObjValue5"].ToString(), dtRemoveChild.Rows[0]["ObjValue6"].ToString(), dtRemoveChild.Rows[0]["ObjValue7"].ToString(), dtRemoveChild.Rows[0]["ObjValue8"].ToString(), dtRemoveChild.Rows[0]["ObjValue9"].ToString(), dtRemoveChild.Rows[0]["ObjValue10"].ToString(), dtRemoveChild.Rows[0]["ObjValue11"].ToString(), dtRemoveChild.Rows[0]["ObjValue12"].ToString(), dtRemoveChild.Rows[0]["ObjValue13"].ToString(), dtRemoveChild.Rows[0]["ObjValue14"].ToString(), dtRemoveChild.Rows[0]["ObjValue15"].ToString(), false);
                            //For Width in Area Child
                            _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Width", dtRemoveChild.Rows[0]["ObjectDir"].ToString(), dtRemoveChild.Rows[0]["ObjValue2"].ToString(), dtRemoveChild.Rows[0]["ObjValue3"].ToString(), dtRemoveChild.Rows[0]["ObjValue4"].ToString(), dtRemoveChild.Rows[0]["ObjValue5"].ToString(), dtRemoveChild.Rows[0]["ObjValue6"].ToString(), dtRemoveChild.Rows[0]["ObjValue7"].ToString(), dtRemoveChild.Rows[0]["ObjValue8"].ToString(), dtRemoveChild.Rows[0]["ObjValue9"].ToString(), dtRemoveChild.Rows[0]["ObjValue10"].ToString(), dtRemoveChild.Rows[0]["ObjValue11"].ToString(), dtRemoveChild.Rows[0]["ObjValue12"].ToString(), dtRemoveChild.Rows[0]["ObjValue13"].ToString(), dtRemoveChild.Rows[0]["ObjValue14"].ToString(), dtRemoveChild.Rows[0]["ObjValue15"].ToString(), false);
                            //For Floor Level in Area Child
                            _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Floor Level", dtRemoveChild.Rows[0]["ObjectDir"].ToString(), dtRemoveChild.Rows[0]["ObjValue2"].ToString(), dtRemoveChild.Rows[0]["ObjValue3"].ToString(), dtRemoveChild.Rows[0]["ObjValue4"].ToString(), dtRemoveChild.Rows[0]["ObjValue5"].ToString(), dtRemoveChild.Rows[0]["ObjValue6"].ToString(), dtRemoveChild.Rows[0]["ObjValue7"].ToString(), dtRemoveChild.Rows[0]["ObjValue8"].ToString(), dtRemoveChild.Rows[0]["ObjValue9"].ToString(), dtRemoveChild.Rows[0]["ObjValue10"].ToString(), dtRemoveChild.Rows[0]["ObjValue11"].ToString(), dtRemoveChild.Rows[0]["ObjValue12"].ToString(), dtRemoveChild.Rows[0]["ObjValue13"].ToString(), dtRemoveChild.Rows[0]["ObjValue14"].ToString(), dtRemoveChild.Rows[0]["ObjValue15"].ToString(), false);
                            //For Ceiling Level in Area Child
                            _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Ceiling Level", dtRemoveChild.Rows[0]["ObjectDir"].ToString(), dtRemoveChild.Rows[0]["ObjValue2"].ToString(), dtRemoveChild.Rows[0]["ObjValue3"].ToString(), dtRemoveChild.Rows[0]["ObjValue4"].ToString(), dtRemoveChild.Rows[0]["ObjValue5"].ToString(), dtRemoveChild.Rows[0]["ObjValue6"].ToString(), dtRemoveChild.Rows[0]["ObjValue7"].ToString(), dtRemoveChild.Rows[0]["ObjValue8"].ToString(), dtRemoveChild.Rows[0]["ObjValue9"].ToString(), dtRemoveChild.Rows[0]["ObjValue10"].ToString(), dtRemoveChild.Rows[0]["ObjValue11"].ToString(), dtRemoveChild.Rows[0]["ObjValue12"].ToString(), dtRemoveChild.Rows[0]["ObjValue13"].ToString(), dtRemoveChild.Rows[0]["ObjValue14"].ToString(), dtRemoveChild.Rows[0]["ObjValue15"].ToString(), false);
                            //For Room Name in Area Child
                           _Project.RemoveMarkedItems(DrawingObjectType.PMRoomName, "Area", string.Empty, string.Empty, dtRemoveChild.Rows[0]["ObjValue3"].ToString(), dtRemoveChild.Rows[0]["ObjValue4"].ToString(), string.Empty,dtRemoveChild.Rows[0]["ObjValue2"].ToString(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false);
                        }
                    }
                }
                // Multi-level units also keep library-link records under the key, and those are
                // removed as well.
                if (dgvPremisesShow.Rows[e.RowIndex].Cells[clMultiLevel.Name].Value.ToString() == "TRUE")
                    _Project.RemoveMarkedItemsFromLibraryLink(txtkeyName.Text.Trim(), string.Empty, string.Empty, true);

                // The range comes from the current start and end combos and stays empty unless
                // both are filled.
                string strRange = string.Empty;
                if (!string.IsNullOrEmpty(cboFloorStart.Text.Trim()) && !string.IsNullOrEmpty(cboFloorEnd.Text.Trim()))
                    strRange = cboFloorStart.Text.Trim() + "~" + cboFloorEnd.Text.Trim();
                // Both faces are removed using the values stored in the list row, so the editor's
                // current fields do not need to match the unit.
                _Project.RemoveMarkedItems(DrawingObjectType.PMBuildingElement, "Carpet Area", dgvPremisesShow.Rows[e.RowIndex].Cells[clMultiLevel.Name].Value.ToString(), txtkeyName.Text.Trim(), dgvPremisesShow.Rows[e.RowIndex].Cells[clFloorName.Name].Value.ToString(), dgvPremisesShow.Rows[e.RowIndex].Cells[clBuildingName.Name].Value.ToString(), dgvPremisesShow.Rows[e.RowIndex].Cells[clTypeKey.Name].Value.ToString(), string.Empty, string.Empty, dgvPremisesShow.Rows[e.RowIndex].Cells[clCategory.Name].Value.ToString(), dgvPremisesShow.Rows[e.RowIndex].Cells[clUsesKey.Name].Value.ToString(), strRange, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, true);
                _Project.RemoveMarkedItems(DrawingObjectType.PMBuildingElement, "Builtup Area", dgvPremisesShow.Rows[e.RowIndex].Cells[clMultiLevel.Name].Value.ToString(), txtkeyName.Text.Trim(), dgvPremisesShow.Rows[e.RowIndex].Cells[clFloorName.Name].Value.ToString(), dgvPremisesShow.Rows[e.RowIndex].Cells[clBuildingName.Name].Value.ToString(), dgvPremisesShow.Rows[e.RowIndex].Cells[clTypeKey.Name].Value.ToString(), string.Empty, string.Empty, dgvPremisesShow.Rows[e.RowIndex].Cells[clCategory.Name].Value.ToString(), dgvPremisesShow.Rows[e.RowIndex].Cells[clUsesKey.Name].Value.ToString(), strRange, string.Empty,string.Empty, string.Empty,string.Empty,string.Empty,  true);
                dgvPremisesShow.Rows.RemoveAt(e.RowIndex);
                // Serial numbers are rewritten as 1..n so they stay continuous after the removal.
                for (int i = 0; i < dgvPremisesShow.Rows.Count; i++)
                {
                    dgvPremisesShow[clSlNo.Index, i].Value = i + 1;
                }
                Clearcontrols();
                _EditMode = false;
                _StopKey = false;
                btnEdit.Text = "Edit";
                dgvPremisesShow.Enabled = true;
                CommonFunction.ObjectMarked = true;

            }


        }

        /// <summary>
        /// Loads a saved list row into the editor for editing; it is blocked in highlight-only mode
        /// and ignored on the button columns. It restores name, key, mode, floors, category, type
        /// and use, then the mark grid and room grid for the row's key and floor. A single-level
        /// unit is shown read-only: it can only be cancelled, and its marks are edited from the
        /// library.
        /// </summary>
        private void dgvPremisesShow_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (HighLightAll)        
                return;
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == clhighlightLibraryList.Index || e.ColumnIndex == clRemoveRoomLibrary.Index)
            {
                return;
            }
            // Edit mode makes SetKeyName leave the stored key untouched and makes Add replace this
            // row.
            _EditingRow = this.dgvPremisesShow.CurrentRow.Index;
            _EditMode = true;
            txtkeyName.Text = dgvPremisesShow.Rows[_EditingRow].Cells[clkeyname.Name].Value.ToString();
            txtUnitName.Text = dgvPremisesShow.Rows[_EditingRow].Cells[clName.Name].Value.ToString();
            // Sets the opposite of the stored flag because chkMultiLevelUnit_Click flips it. For
            // example, a stored "TRUE" clears it here, and the click checks it and shows the
            // multi-level fields.
            if (dgvPremisesShow.Rows[_EditingRow].Cells[clMultiLevel.Name].Value.ToString() == "TRUE")
                chkMultiLevelUnit.Checked = false;
            else
                chkMultiLevelUnit.Checked = true;
            chkMultiLevelUnit_Click(null, e);
            if (chkMultiLevelUnit.Checked)
            {
                cboFloorStart.Text = dgvPremisesShow.Rows[_EditingRow].Cells[clStartFloor.Name].Value.ToString();
                cboFloorEnd.Text = dgvPremisesShow.Rows[_EditingRow].Cells[clEndFloor.Name].Value.ToString();
                cboLevel.Text = dgvPremisesShow.Rows[_EditingRow].Cells[clFloorName.Name].Value.ToString();
                _MultiEdit = true;
            }
            else
            {
                cboFloorName.Text = dgvPremisesShow.Rows[_EditingRow].Cells[clFloorName.Name].Value.ToString();
            }
            // Category is compared with the radio text stored by GetCategoryName. Its Click
            // handler is then run directly so the type list is loaded before the type key is
            // selected.
            string _Category = dgvPremisesShow.Rows[_EditingRow].Cells[clCategory.Name].Value.ToString();
            if (_Category == optCommonArea.Text)
            {
                optCommonArea.Checked = true;
                optCommonArea_Click(null, e);
            }
            else
            {
                optPremises.Checked = true;
                optPremises_Click(null, e);
            }
            // Type must be set before use, because selecting a type reloads the use list.
            cboType.SelectedValue = dgvPremisesShow.Rows[_EditingRow].Cells[clTypeKey.Name].Value.ToString();
            cboUses.SelectedValue = dgvPremisesShow.Rows[_EditingRow].Cells[clUsesKey.Name].Value.ToString();
            // Marks and rooms are looked up under the stored library key, falling back to the unit
            // key when none was stored.
            string _LibraryKey = string.Empty;
            _LibraryKey = dgvPremisesShow.Rows[_EditingRow].Cells[clLibraryKey.Name].Value.ToString();
            if (string.IsNullOrEmpty(_LibraryKey))
                _LibraryKey = txtkeyName.Text.Trim();
            ShowMarkedDetailsToGrid(_LibraryKey);
            ClsMarkCommonFunctions.FillPremisesRoomDetails(_Project, dgvRoomDetails, chkMultiLevelUnit.Checked, _LibraryKey, dgvPremisesShow.Rows[_EditingRow].Cells[clFloorName.Name].Value.ToString());
            if (chkMultiLevelUnit.Checked)
                RoomDetailsEnableProcess(true);
            else
                RoomDetailsEnableProcess(false);
            btnEdit.Text = "Cancel";
            dgvPremisesShow.Enabled = false;
            // A single-level unit cannot be changed here: the mark grid, room grid, Add, Add Room
            // and library buttons are disabled and the cursor shows No. The Edit button, now
            // Cancel, keeps a normal cursor so the user can leave.
            if (!chkMultiLevelUnit.Checked)
            {
                CommonFunction.ShowMessageBox("Editing not allowed for marked Premises.\n To edit, Unmark the Premises and edit from Library", this.Text, enumMessageIcon.Warning, enumMessageButton.OK, default(enumDefaultButton), "Goto Library to highlight room details");
                this.Cursor = Cursors.No;
                btnEdit.Cursor = Cursors.Default;
                dgvPremises.Enabled = false;
                dgvRoomDetails.Enabled = false;
                btnAdd.Enabled = false;
                btnAddRoom.Enabled = false;
                btnLibrary.Enabled = false;
                dgvRoomDetails.Cursor = Cursors.No;
            }
        }

        /// <summary>
        /// Returns true when any building-element record uses the key as its ObjValue2. Room
        /// unmarking uses it to refuse removing a room from a single-level unit that has already
        /// been added.
        /// </summary>
        private bool TransactionChecking(string _Keyname)
        {
            bool _Result = false;
            _Project.ObjType = DrawingObjectType.PMBuildingElement;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.PMBuildingElement.ToString() + "' and ObjValue2 ='" + _Keyname + "'";
                dt = dt.DefaultView.ToTable();
                if (dt.Rows.Count > 0)
                {
                    _Result = true;
                }
            }

            return _Result;
        }
        /// <summary>
        /// Works as both Edit and Cancel, depending on its caption. Edit loads the selected list
        /// row just like a double-click, minus the single-floor name. Cancel discards unsaved marks
        /// outside edit mode, clears the editor, re-enables everything and returns to the
        /// single-level layout.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (btnEdit.Text == "Edit")
            {
                // Requires at least one list row and a current row before the row is read.
                if (dgvPremisesShow.Rows.Count > 0 && dgvPremisesShow.CurrentRow.Index > -1)
                {
                    _EditingRow = this.dgvPremisesShow.CurrentRow.Index;
                    _EditMode = true;
                    txtkeyName.Text = dgvPremisesShow.Rows[_EditingRow].Cells[clkeyname.Name].Value.ToString();
                    txtUnitName.Text = dgvPremisesShow.Rows[_EditingRow].Cells[clName.Name].Value.ToString();
                    // The inverse value is set first because the click handler below flips it to
                    // the stored state.
                    if (dgvPremisesShow.Rows[_EditingRow].Cells[clMultiLevel.Name].Value.ToString() == "TRUE")
                        chkMultiLevelUnit.Checked = false;
                    else
                        chkMultiLevelUnit.Checked = true;
                    chkMultiLevelUnit_Click(null, e);
                    if (chkMultiLevelUnit.Checked)
                    {
                        cboFloorStart.Text = dgvPremisesShow.Rows[_EditingRow].Cells[clStartFloor.Name].Value.ToString();
                        cboFloorEnd.Text = dgvPremisesShow.Rows[_EditingRow].Cells[clEndFloor.Name].Value.ToString();
                        cboLevel.Text = dgvPremisesShow.Rows[_EditingRow].Cells[clFloorName.Name].Value.ToString();
                        _MultiEdit = true;
                    }
                    string _Category = dgvPremisesShow.Rows[_EditingRow].Cells[clCategory.Name].Value.ToString();
                    if (_Category == optCommonArea.Text.Trim())
                    {
                        optCommonArea.Checked = true;
                        optCommonArea_Click(null, e);
                    }
                    else
                    {
                        optPremises.Checked = true;
                        optPremises_Click(null, e);
                    }
                    cboType.SelectedValue = dgvPremisesShow.Rows[_EditingRow].Cells[clTypeKey.Name].Value.ToString();
                    cboUses.SelectedValue = dgvPremisesShow.Rows[_EditingRow].Cells[clUsesKey.Name].Value.ToString();
                    string _LibraryKey = string.Empty;
                    _LibraryKey = dgvPremisesShow.Rows[_EditingRow].Cells[clLibraryKey.Name].Value.ToString();
                    if (string.IsNullOrEmpty(_LibraryKey))
                        _LibraryKey = txtkeyName.Text.Trim();
                    ShowMarkedDetailsToGrid(_LibraryKey);
                    ClsMarkCommonFunctions.FillPremisesRoomDetails(_Project, dgvRoomDetails, chkMultiLevelUnit.Checked, _LibraryKey, dgvPremisesShow.Rows[_EditingRow].Cells[clFloorName.Name].Value.ToString());
                    if(chkMultiLevelUnit.Checked)
                        RoomDetailsEnableProcess(true);
                    else
                        RoomDetailsEnableProcess(false);
                    btnEdit.Text = "Cancel";
                    dgvPremisesShow.Enabled = false;
                    if (!chkMultiLevelUnit.Checked)
                    {
                        CommonFunction.ShowMessageBox("Editing not allowed for marked Premises.\n To edit, Unmark the Premises and edit from Library", this.Text, enumMessageIcon.Warning, enumMessageButton.OK, default(enumDefaultButton), "Goto Library to highlight room details");
                        this.Cursor = Cursors.No;
                        btnEdit.Cursor = Cursors.Default;
                        dgvPremises.Enabled = false;
                        dgvRoomDetails.Enabled = false;
                        btnAdd.Enabled = false;
                        btnAddRoom.Enabled = false;
                        btnLibrary.Enabled = false;
                        dgvRoomDetails.Cursor = Cursors.No;
                    }
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
                dgvRoomDetails.Cursor = Cursors.Default;
                // Only a new, unsaved unit has its marks removed; cancelling an edit keeps the
                // saved unit's marks.
                if (!_EditMode)
                {
                    RemoveUnSavedMarkingFromCancel();
                }
                Clearcontrols();
                _EditMode = false;
                _StopKey = false;
                btnEdit.Text = "Edit";
                dgvPremisesShow.Enabled = true;
                RoomDetailsEnableProcess(true);
                dgvPremises.Enabled = true;
                dgvRoomDetails.Enabled = true;
                btnAdd.Enabled = true;
                // The box is set to checked so that the click handler flips it to unchecked and
                // shows the single-level layout.
                chkMultiLevelUnit.CheckState = CheckState.Checked;
                chkMultiLevelUnit_Click(null, e);
            }
        }

        /// <summary>
        /// Handles Highlight and Unmark for the rooms of the current unit. Highlight toggles the
        /// row's caption and highlights the room's library link. Unmark asks for confirmation,
        /// refuses for a single-level unit that is already added, removes the link and refreshes
        /// the room grid for the current floor.
        /// </summary>
        private void dgvRoomDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex < 0)
                return;
            string _FloorName = string.Empty;
            string _MarkingObject = string.Empty;
            if (cboFloorName.Visible)
            {
                _FloorName = cboFloorName.Text.Trim();
            }
            else
                _FloorName = cboLevel.Text.Trim();

            // Multi-level rooms are linked per level, so the level name is the marking object;
            // single-level rooms use an empty one.
            if (chkMultiLevelUnit.Checked)
                _MarkingObject = _FloorName;
            else
                _MarkingObject = string.Empty;
            if (e.ColumnIndex == clRoomHighlight.Index)
            {
                dgvRoomDetails.Rows[e.RowIndex].Cells[clRoomHighlight.Name].Value = dgvRoomDetails.Rows[e.RowIndex].Cells[clRoomHighlight.Name].Value.ToString() == GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption ? GarmeDor.AutoPlan.Library.Class.Global.UnHighlightCaption : GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;
                bool _Hl = (dgvRoomDetails.Rows[e.RowIndex].Cells[clRoomHighlight.Name].Value.ToString() == GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption ? false : true);
                _Project.HighlightFromLibraryLink(txtkeyName.Text.Trim(), dgvRoomDetails.Rows[e.RowIndex].Cells[clRoomNameKey.Name].Value.ToString(), _MarkingObject, _Hl);                
                _Project.CadObj.ShowDrawingFile(Handle);
               _Project.CadObj.GroupAndZoom();
            }
            if (e.ColumnIndex == clUnmark.Index)
            {
                CommonFunction.ShowMessageBox("Are you sure you want to unmark this item?", Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                {
                    return;
                }
                if (!chkMultiLevelUnit.Checked)
                {
                    if (TransactionChecking(txtkeyName.Text.Trim()))
                    {
                        CommonFunction.ShowMessageBox("Unmark action cannot be completed, selected Room is used in marking", Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                }
                // Removes the room's link under the unit key and marking object. The static
                // CommonFunction.RemainCount then tells whether entries of that room remain.
                _Project.UnmarkFromLibraryLink(txtkeyName.Text.Trim(), dgvRoomDetails.Rows[e.RowIndex].Cells[clRoomNameKey.Name].Value.ToString(), _MarkingObject);
                // The row is dropped only when nothing remains for the room. The grid is reloaded
                // from the stored links afterwards in any case.
                if (!CommonFunction.RemainCount)
                {
                    dgvRoomDetails.Rows.RemoveAt(e.RowIndex);
                    for (int i = 0; i < dgvRoomDetails.Rows.Count; i++)
                    {
                        dgvRoomDetails[clSlNo.Index, i].Value = i + 1;
                    }
                }
                _Project.CadObj.ShowDrawingFile(Handle);
                ClsMarkCommonFunctions.FillPremisesRoomDetails(_Project, dgvRoomDetails, chkMultiLevelUnit.Checked, txtkeyName.Text.Trim(), _FloorName);

            }

        }
        #region SaveRoomandPremisesMarking

        /// <summary>
        /// Copies a single-level unit's library marks into the drawing as its building-element and
        /// room records. Each Carpet Area library object is copied and saved, replacing older
        /// Carpet records on the first copy. The first Builtup object is copied and saved likewise.
        /// When Builtup was copied, each room's linked objects are copied too, with Area saved for
        /// every copy and Length, Width, Floor Level and Ceiling Level replaced for the first, and
        /// lighting data saved per room.
        /// </summary>
        private void SaveRoomandPremisesMarking(string _UnitKeyName, string _FloorName)
        {
            // A single-level unit has no range, so _Range stays empty unless the box is checked.
            string _Range = string.Empty;
            if (chkMultiLevelUnit.Checked)
                _Range = cboFloorStart.Text.Trim() + "~" + cboFloorEnd.Text.Trim();
            Library objLib = new Library();
            _Project.LibraryType = DrawingObjectType.PMPremises;
            DataTable dtLibrary = _Project.GetMarkObjDetailsFromLibrary();
            if (dtLibrary != null && dtLibrary.Rows.Count > 0)
            {
                // Limits the library rows to the premises entries under this unit's key before
                // they are split by face.
                dtLibrary.DefaultView.RowFilter = "LibraryType ='" + DrawingObjectType.PMPremises + "' and   LibObjCode='" + _UnitKeyName + "'";
                dtLibrary = dtLibrary.DefaultView.ToTable();
                if (dtLibrary != null && dtLibrary.Rows.Count > 0)
                {
                    string objCarpet = string.Empty;
                    string objBuiltup = string.Empty;
                    dtLibrary.DefaultView.RowFilter = "LibMarkingObject ='Carpet Area'";
                    DataTable dtcarpet = dtLibrary.DefaultView.ToTable();
                    if (dtcarpet != null && dtcarpet.Rows.Count > 0)
                    {

                        // Each Carpet library object is copied from its own drawing, which is
                        // shown first so CopyObject can find the handle.
                        for (int i = 0; i < dtcarpet.Rows.Count; i++)
                        {
                            _Project.CadObj.ShowMarkingDrawingFile(dtcarpet.Rows[i]["DrawingName"].ToString());
                            objCarpet = _Project.CadObj.CopyObject(dtcarpet.Rows[i]["LibObjHandle"].ToString());
                            if (!string.IsNullOrEmpty(objCarpet))
                            {
                                // Old Carpet records for the unit are removed once, on the first
                                // successful copy, so the later copies are added rather than
                                // replacing each other.
                                if (i == 0)
                                    _Project.RemoveMarkedItems(DrawingObjectType.PMBuildingElement, "Carpet Area", chkMultiLevelUnit.Checked ? "TRUE" : "FALSE", _UnitKeyName, _FloorName, cboBuildingName.SelectedValue.ToString(), cboType.SelectedValue.ToString(), string.Empty, string.Empty, GetCategoryName(), cboUses.SelectedValue.ToString(), _Range, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, true);
                                // The saved record keeps the copied handle, the library object's
                                // original handle and drawing name. Its values follow the
                                // building-element layout, with the unit key as both ObjValue2 and
                                // ObjValue6, so FillPremises can show it as the library key.
                                _Project.ObjectDetailsSave(objCarpet, dtcarpet.Rows[i]["OriginalHandle"].ToString(), dtcarpet.Rows[i]["DrawingName"].ToString(), DrawingObjectType.PMBuildingElement.ToString(), "Carpet Area", chkMultiLevelUnit.Checked ? "TRUE" : "FALSE", _UnitKeyName, _FloorName, cboBuildingName.SelectedValue.ToString(), cboType.SelectedValue.ToString(), _UnitKeyName, string.Empty, GetCategoryName(), cboUses.SelectedValue.ToString(), _Range, string.Empty, string.Empty, string.Empty, string.Empty);
                            }
                        }
                    }
                    dtLibrary.DefaultView.RowFilter = "LibMarkingObject ='Builtup Area'";
                    DataTable dtBuiltup = dtLibrary.DefaultView.ToTable();
                    if (dtBuiltup != null && dtBuiltup.Rows.Count > 0)
                    {
                        _Project.CadObj.ShowMarkingDrawingFile(dtBuiltup.Rows[0]["DrawingName"].ToString());
                        objBuiltup = _Project.CadObj.CopyObject(dtBuiltup.Rows[0]["LibObjHandle"].ToString());
                        if (!string.IsNullOrEmpty(objBuiltup))
                        {
                            // Only the first Builtup library object is used, and any older Builtup
                            // record for the unit is removed before it is saved.
                            _Project.RemoveMarkedItems(DrawingObjectType.PMBuildingElement, "Builtup Area", chkMultiLevelUnit.Checked ? "TRUE" : "FALSE", _UnitKeyName, _FloorName, cboBuildingName.SelectedValue.ToString(), cboType.SelectedValue.ToString(), string.Empty, string.Empty, GetCategoryName(), cboUses.SelectedValue.ToString(), _Range, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, true);
                            _Project.ObjectDetailsSave(objBuiltup, dtBuiltup.Rows[0]["OriginalHandle"].ToString(), dtBuiltup.Rows[0]["DrawingName"].ToString(), DrawingObjectType.PMBuildingElement.ToString(), "Builtup Area", chkMultiLevelUnit.Checked ? "TRUE" : "FALSE", _UnitKeyName, _FloorName, cboBuildingName.SelectedValue.ToString(), cboType.SelectedValue.ToString(), _UnitKeyName, string.Empty, GetCategoryName(), cboUses.SelectedValue.ToString(), _Range, string.Empty, string.Empty, string.Empty, string.Empty);
                        }
                    }
                    // Rooms are copied only when the Builtup Area was copied, since rooms belong
                    // inside it.
                    if (!string.IsNullOrEmpty(objBuiltup))
                    {
                        for (int i = 0; i < dgvRoomDetails.Rows.Count; i++)
                        {
                            List<Library> lstLibrary = new List<Library>();
                            lstLibrary = objLib.GetLibraryLinkDetails(_UnitKeyName, dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString());
                            string objroom = string.Empty;
                            int strRoomIndex = 0;
                            foreach (Library lib in lstLibrary)
                            {
                                // Each linked child object of the room is copied into the drawing
                                // and saved as an Area child below.
                                objroom = _Project.CadObj.CopyObject(lib.ChildNameHandle);
                                _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
                                DataTable dtRoomLibrary = _Project.GetMarkObjDetailsFromLibrary();
                                if (dtRoomLibrary != null && dtRoomLibrary.Rows.Count > 0)
                                {
                                    // Finds the room's own library entries by room code and room
                                    // type so its Area, Length, Width and level marks can be read.
                                    dtRoomLibrary.DefaultView.RowFilter = "LibraryType ='" + DrawingObjectType.RoomSpaceLibrary + "' and LibObjCode='" + dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString() + "' and LibObjType='" + dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString() + "'";
                                    dtRoomLibrary = dtRoomLibrary.DefaultView.ToTable();
                                    if (dtRoomLibrary != null && dtRoomLibrary.Rows.Count > 0)
                                    {
                                        if (!string.IsNullOrEmpty(objroom))
                                        {
                                            dtRoomLibrary.DefaultView.RowFilter = "LibMarkingObject ='Area'";
                                            DataTable dtArea = dtRoomLibrary.DefaultView.ToTable();
                                            if (dtArea != null && dtArea.Rows.Count > 0)
                                            {

                                                // Area child record fields: the library description
                                                // goes to ObjectDir, then room code, floor,
                                                // building, room type and unit key. The list Remove
                                                // action relies on room code and unit key when it
                                                // finds these records.
                                                _Project.ObjectDetailsSave(objroom, dtArea.Rows[0]["OriginalHandle"].ToString(), dtArea.Rows[0]["DrawingName"].ToString(), DrawingObjectType.PMAreaTextChild.ToString(), "Area", dtArea.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), txtkeyName.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                                            }
                                            // Length, Width, Floor Level and Ceiling Level are
                                            // replaced once per room, on its first linked object;
                                            // they use the library handles directly instead of
                                            // copies.
                                            if (strRoomIndex == 0)
                                            {
                                                dtRoomLibrary.DefaultView.RowFilter = "LibMarkingObject ='Length'";
                                                DataTable dtLength = dtRoomLibrary.DefaultView.ToTable();
                                                if (dtLength != null && dtLength.Rows.Count > 0)
                                                {
                                                    _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Length", dtLength.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false);
                                                    _Project.ObjectDetailsSave(dtLength.Rows[0]["LibObjHandle"].ToString(), dtLength.Rows[0]["OriginalHandle"].ToString(), dtLength.Rows[0]["DrawingName"].ToString(), DrawingObjectType.PMAreaTextChild.ToString(), "Length", dtLength.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), txtkeyName.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                                                }
                                                //Width
                                                dtRoomLibrary.DefaultView.RowFilter = "LibMarkingObject ='Width'";
                                                DataTable dtArea1 = dtRoomLibrary.DefaultView.ToTable();
                                                if (dtArea1 != null && dtArea1.Rows.Count > 0)
                                                {
                                                    _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Width", dtArea1.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false);
                                                    _Project.ObjectDetailsSave(dtArea1.Rows[0]["LibObjHandle"].ToString(), dtArea1.Rows[0]["OriginalHandle"].ToString(), dtArea1.Rows[0]["DrawingName"].ToString(), DrawingObjectType.PMAreaTextChild.ToString(), "Width", dtArea1.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), txtkeyName.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                                                }

                                                //Floor Level
                                                dtRoomLibrary.DefaultView.RowFilter = "LibMarkingObject ='Floor Level'";
                                                DataTable dtArea2 = dtRoomLibrary.DefaultView.ToTable();
                                                if (dtArea2 != null && dtArea2.Rows.Count > 0)
                                                {
                                                    _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Floor Level", dtArea2.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false);
                                                    _Project.ObjectDetailsSave(dtArea2.Rows[0]["LibObjHandle"].ToString(), dtArea2.Rows[0]["OriginalHandle"].ToString(), dtArea2.Rows[0]["DrawingName"].ToString(), DrawingObjectType.PMAreaTextChild.ToString(), "Floor Level", dtArea2.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), txtkeyName.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                                                }

                                                //Ceiling Level
                                                dtRoomLibrary.DefaultView.RowFilter = "LibMarkingObject ='Ceiling Level'";
                                                DataTable dtArea3 = dtRoomLibrary.DefaultView.ToTable();
                                                if (dtArea3 != null && dtArea3.Rows.Count > 0)
                                                {
                                                    _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Ceiling Level", dtArea3.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false);
                                                    _Project.ObjectDetailsSave(dtArea3.Rows[0]["LibObjHandle"].ToString(), dtArea3.Rows[0]["OriginalHandle"].ToString(), dtArea3.Rows[0]["DrawingName"].ToString(), DrawingObjectType.PMAreaTextChild.ToString(), "Ceiling Level", dtArea3.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), txtkeyName.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                                                }
                                            }
                                        }
                                    }
                                }
                                // Lighting and ventilation data are saved for every linked child
                                // object of the room, under the building and floor.
                                ClsMarkCommonFunctions.SaveLightAndVentilation(_Project, lib.ChildName, cboBuildingName.SelectedValue.ToString(), _FloorName);
                                strRoomIndex = strRoomIndex + 1;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region FillPremises
        /// <summary>
        /// Fills the premises list with one row per unit key that has a Builtup Area record. The
        /// "All" filter takes every building; any other value limits the rows to the selected
        /// building. Values come from the first record of each key, and names and display texts are
        /// looked up in the library and the static premises data.
        /// </summary>
        private void FillPremises(string _FilterType)
        {           
            Library obj = new Library();
            PremisesDetails objPre = new PremisesDetails();
            dgvPremisesShow.Rows.Clear();
            _Project.ObjType = DrawingObjectType.PMBuildingElement;
            DataTable dtPremises = _Project.GetMarkObjDetails();
            if (dtPremises != null && dtPremises.Rows.Count > 0)
            {
                if (_FilterType == "All")
                    dtPremises.DefaultView.RowFilter = "ObjectFace ='Builtup Area'";
                else
                    dtPremises.DefaultView.RowFilter = "ObjValue4='" + cboBuildingName.SelectedValue.ToString() + "' and ObjectFace ='Builtup Area'";
                    // Distinct keys (ObjValue2) of the filtered Builtup records; each becomes one
                    // list row.
                    DataTable dt = dtPremises.DefaultView.ToTable(true, "ObjValue2");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // This replaces the earlier filter, so the row's values may come from any
                    // record of the key, Carpet included.
                    dtPremises.DefaultView.RowFilter = "ObjValue2 ='" + dt.Rows[i]["ObjValue2"].ToString() + "'";
                    DataTable dtnew = dtPremises.DefaultView.ToTable();
                    if (dtnew != null && dtnew.Rows.Count > 0)
                    {
                        dgvPremisesShow.Rows.Add();

                        dgvPremisesShow.Rows[i].Cells[clSlNo.Name].Value = i + 1;
                        dgvPremisesShow.Rows[i].Cells[clkeyname.Name].Value = dtnew.Rows[0]["ObjValue2"].ToString();

                        // Shows the library name for the key when one exists, otherwise the key
                        // itself.
                        obj.ReadLibraryDetails(DrawingObjectType.PMPremises.ToString(), dtnew.Rows[0]["ObjValue2"].ToString(), "","");
                        if (string.IsNullOrEmpty(obj.LibObjName))
                            dgvPremisesShow.Rows[i].Cells[clName.Name].Value = dtnew.Rows[0]["ObjValue2"].ToString();
                        else
                            dgvPremisesShow.Rows[i].Cells[clName.Name].Value = obj.LibObjName;
                        dgvPremisesShow.Rows[i].Cells[clTypeKey.Name].Value = dtnew.Rows[0]["ObjValue5"].ToString();
                        // Type and use keys are stored, and their display names are read from the
                        // static premises file for the visible columns.
                        objPre.ReadPremisesDetails(Global.DataStaticFilePath + objPre.FileName, objPre.TypeTableName, dtnew.Rows[0]["ObjValue5"].ToString(), "");
                        dgvPremisesShow.Rows[i].Cells[clType.Name].Value = objPre.DisplayName;
                        dgvPremisesShow.Rows[i].Cells[clCategory.Name].Value = dtnew.Rows[0]["ObjValue8"].ToString();
                        dgvPremisesShow.Rows[i].Cells[clUsesKey.Name].Value = dtnew.Rows[0]["ObjValue9"].ToString();
                        objPre.ReadPremisesDetails(Global.DataStaticFilePath + objPre.FileName, objPre.UsesTableName, dtnew.Rows[0]["ObjValue9"].ToString(), "");
                        dgvPremisesShow.Rows[i].Cells[clUses.Name].Value = objPre.DisplayName;
                        dgvPremisesShow.Rows[i].Cells[clBuildingName.Name].Value = dtnew.Rows[0]["ObjValue4"].ToString();
                        dgvPremisesShow.Rows[i].Cells[clMultiLevel.Name].Value = dtnew.Rows[0]["ObjectDir"].ToString();
                        dgvPremisesShow.Rows[i].Cells[clFloorName.Name].Value = dtnew.Rows[0]["ObjValue3"].ToString();
                        // The range is stored as "start~end". For example, "FIRST FLOOR~THIRD
                        // FLOOR" splits into the start floor "FIRST FLOOR" and the end floor
                        // "THIRD FLOOR"; an empty range leaves both blank.
                        string strRange = dtnew.Rows[0]["ObjValue10"].ToString();
                        if (string.IsNullOrEmpty(strRange))
                        {
                            dgvPremisesShow.Rows[i].Cells[clStartFloor.Name].Value = string.Empty;
                            dgvPremisesShow.Rows[i].Cells[clEndFloor.Name].Value = string.Empty;
                        }
                        else
                        {
                            dgvPremisesShow.Rows[i].Cells[clStartFloor.Name].Value = strRange.Split('~')[0];
                            dgvPremisesShow.Rows[i].Cells[clEndFloor.Name].Value = strRange.Split('~')[1];
                        }
                        dgvPremisesShow.Rows[i].Cells[clLibraryKey.Name].Value = dtnew.Rows[0]["ObjValue6"].ToString();
                        
                        // The Highlight column is a button column, but a new button cell is set so
                        // every row starts showing the highlight caption.
                        dgvPremisesShow.Rows[i].Cells[clhighlightLibraryList.Name] = new System.Windows.Forms.DataGridViewButtonCell();
                        dgvPremisesShow.Rows[i].Cells[clhighlightLibraryList.Name].Value = GarmeDor.AutoPlan.Library.Class.Global.HighlightCaption;

                    }
                }
            }

        }
        #endregion

        /// <summary>
        /// Runs when focus returns after the library window: the list is reloaded for the building
        /// and the editor cleared, once per library visit.
        /// </summary>
        private void frmMarkPremises_Activated(object sender, EventArgs e)
        {
            if (!_ActivatedStatus)
            {
                FillPremises("Building");
                _ActivatedStatus = true;
                Clearcontrols();
            }
        }

        /// <summary>
        /// Enables or disables the room controls: Add Room, Highlight and both room combos.
        /// </summary>
        private void RoomDetailsEnableProcess(bool _TrueorFalse)
        {
            if (_TrueorFalse)
            {
                btnAddRoom.Enabled = true;
                btnHighlight.Enabled = true;
                cboRoomType.Enabled = true;
                cboRoomName.Enabled = true;
            }
            else
            {
                btnAddRoom.Enabled = false;
                btnHighlight.Enabled = false;
                cboRoomType.Enabled = false;
                cboRoomName.Enabled = false;
            }
        }

        /// <summary>
        /// Choosing a floor rebuilds the mark grid and shows the faces already stored under the
        /// current key.
        /// </summary>
        private void cboFloorName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboFloorName, cboFloorName.Text.Trim());
            if (cboFloorName.SelectedValue == null) return;
            AddmarkingDetailsToGrid();
            ShowMarkedDetailsToGrid(txtkeyName.Text.Trim());
        }
        /// <summary>
        /// Saves the room records of a multi-level unit for the given level, using each linked
        /// child's handle directly rather than a copy. For each room, old Area records are removed
        /// once before its first object. Area is saved for every object, while Length, Width, Floor
        /// Level and Ceiling Level are replaced once, and lighting data is saved per object.
        /// </summary>
        private void SaveRoomMarking(string _UnitKeyName, string _FloorName)
        {
            string _Range = cboFloorStart.Text.Trim() + "~" + cboFloorEnd.Text.Trim();
            Library objLib = new Library();
            for (int i = 0; i < dgvRoomDetails.Rows.Count; i++)
            {
                List<Library> lstLibrary = new List<Library>();
                lstLibrary = objLib.GetLibraryLinkDetails(_UnitKeyName, dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString());
                string objroom = string.Empty;
                int strRoomIndex = 0;
                foreach (Library lib in lstLibrary)
                {
                    objroom = lib.ChildNameHandle.ToString();
                    _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
                    DataTable dtRoomLibrary = _Project.GetMarkObjDetailsFromLibrary();
                    if (dtRoomLibrary != null && dtRoomLibrary.Rows.Count > 0)
                    {
                        dtRoomLibrary.DefaultView.RowFilter = "LibraryType ='" + DrawingObjectType.RoomSpaceLibrary + "' and LibObjCode='" + dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString() + "' and LibObjType='" + dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString() + "'";
                        dtRoomLibrary = dtRoomLibrary.DefaultView.ToTable();
                        if (dtRoomLibrary != null && dtRoomLibrary.Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(objroom))
                            {
                                dtRoomLibrary.DefaultView.RowFilter = "LibMarkingObject ='Area'";
                                DataTable dtArea = dtRoomLibrary.DefaultView.ToTable();
                                if (dtArea != null && dtArea.Rows.Count > 0)
                                {
                                    // Old Area records are removed only before the first object of
                                    // each room, so later objects of the same room are added
                                    // alongside it.
                                    if (strRoomIndex == 0)
                                    {
                                        // Editing a multi-level unit passes false as the final
                                        // argument of this removal; a new unit passes true.
                                        if (_MultiEdit)
                                        {
                                            _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Area", dtArea.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), txtkeyName.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false);
                                        }
                                        else
                                        {
                                            _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Area", dtArea.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), txtkeyName.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, true);
                                        }
                                    }
                                    _Project.ObjectDetailsSave(objroom, dtArea.Rows[0]["OriginalHandle"].ToString(), dtArea.Rows[0]["DrawingName"].ToString(), DrawingObjectType.PMAreaTextChild.ToString(), "Area", dtArea.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), txtkeyName.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                                }
                                if (strRoomIndex == 0)
                                {
                                    dtRoomLibrary.DefaultView.RowFilter = "LibMarkingObject ='Length'";
                                    DataTable dtLength = dtRoomLibrary.DefaultView.ToTable();
                                    if (dtLength != null && dtLength.Rows.Count > 0)
                                    {
                                        _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Length", dtLength.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false);
                                        _Project.ObjectDetailsSave(dtLength.Rows[0]["LibObjHandle"].ToString(), dtLength.Rows[0]["OriginalHandle"].ToString(), dtLength.Rows[0]["DrawingName"].ToString(), DrawingObjectType.PMAreaTextChild.ToString(), "Length", dtLength.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), txtkeyName.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                                    }
                                    //Width
                                    dtRoomLibrary.DefaultView.RowFilter = "LibMarkingObject ='Width'";
                                    DataTable dtWidth = dtRoomLibrary.DefaultView.ToTable();
                                    if (dtWidth != null && dtWidth.Rows.Count > 0)
                                    {
                                        _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Width", dtWidth.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false);
                                        _Project.ObjectDetailsSave(dtWidth.Rows[0]["LibObjHandle"].ToString(), dtWidth.Rows[0]["OriginalHandle"].ToString(), dtWidth.Rows[0]["DrawingName"].ToString(), DrawingObjectType.PMAreaTextChild.ToString(), "Width", dtWidth.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), txtkeyName.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                                    }

                                    //Floor Level
                                    dtRoomLibrary.DefaultView.RowFilter = "LibMarkingObject ='Floor Level'";
                                    DataTable dtFloorLevel = dtRoomLibrary.DefaultView.ToTable();
                                    if (dtFloorLevel != null && dtFloorLevel.Rows.Count > 0)
                                    {
                                        _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Floor Level", dtFloorLevel.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false);
                                        _Project.ObjectDetailsSave(dtFloorLevel.Rows[0]["LibObjHandle"].ToString(), dtFloorLevel.Rows[0]["OriginalHandle"].ToString(), dtFloorLevel.Rows[0]["DrawingName"].ToString(), DrawingObjectType.PMAreaTextChild.ToString(), "Floor Level", dtFloorLevel.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), txtkeyName.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                                    }

                                    //Ceiling Level
                                    dtRoomLibrary.DefaultView.RowFilter = "LibMarkingObject ='Ceiling Level'";
                                    DataTable dtCeilingLevel = dtRoomLibrary.DefaultView.ToTable();
                                    if (dtCeilingLevel != null && dtCeilingLevel.Rows.Count > 0)
                                    {
                                        _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Ceiling Level", dtCeilingLevel.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false);
                                        _Project.ObjectDetailsSave(dtCeilingLevel.Rows[0]["LibObjHandle"].ToString(), dtCeilingLevel.Rows[0]["OriginalHandle"].ToString(), dtCeilingLevel.Rows[0]["DrawingName"].ToString(), DrawingObjectType.PMAreaTextChild.ToString(), "Ceiling Level", dtCeilingLevel.Rows[0]["LibObjDescription"].ToString(), dgvRoomDetails.Rows[i].Cells[clRoomNameKey.Name].Value.ToString(), _FloorName, cboBuildingName.SelectedValue.ToString(), dgvRoomDetails.Rows[i].Cells[clRoomTypeKey.Name].Value.ToString(), txtkeyName.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                                    }
                                }
                            }
                        }
                    }
                    // Lighting and ventilation data are saved for each linked object, under the
                    // building and level.
                    ClsMarkCommonFunctions.SaveLightAndVentilation(_Project, lib.ChildName, cboBuildingName.SelectedValue.ToString(), _FloorName);
                    strRoomIndex = strRoomIndex + 1;
                }

            }
        }
    }
    #endregion

}
