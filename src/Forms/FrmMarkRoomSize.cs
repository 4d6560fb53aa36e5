/*
 * Marks a room in the drawing and keeps it as a reusable record. After building, floor, room type
 * and name are chosen, the user marks area, length and width, plus floor and ceiling levels when
 * the height box is ticked. Each part is stored as a MarkedObject library record under the key RM_
 * plus the name, and openings with location and count are attached to the same key. Add turns
 * those records into IsRoomLink drawing records and opening links, then clears the entry area; the
 * room list is rebuilt from IsRoomLink records. The Mark/Unmark captions show what is stored,
 * EnableProcess locks the header while anything is marked, and closing or Cancel removes marks of
 * a room that was never added.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.UserControls.UserControls;
using GarmeDor.AutoPlan.DL.XML;
namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkRoomSize : Form
    {
        /// <summary>
        /// Every lookup, marking, highlight and save in the form goes through this object. Many of
        /// its calls first read properties set just before them, such as LibraryType, ObjType and
        /// the LibObj fields. Those properties are reused between unrelated calls (opening lookups
        /// switch LibraryType to OpeningLibrary), so each caller sets them again right before
        /// calling and must not assume an earlier value is still there.
        /// </summary>
        public ProjectMarkDetail _Project;

        public string _BuildingName { get; set; }
        public string _FloorName { get; set; }
        public string FormFromStatus = "";
        public string combofilterinitialText = "";
        //highligh all
        public bool HighLightAll { get; set; }
        //private variables
        private int _EditingRow = 0;
        /// <summary>
        /// True while a saved room from the list is loaded read-only through Edit or a
        /// double-click. It makes unmark prompts warn of permanent removal and makes Add replace
        /// the row at _EditingRow. It also stops Cancel and FormClosed from removing that room's
        /// marks, because those marks belong to a room that has already been saved.
        /// </summary>
        private bool _EditMode = false;
        /// <summary>
        /// Set as soon as any part is marked, so typing in the name box no longer rebuilds
        /// txtRoomkey. Marks already stored must keep the key they were made under. Add, Cancel and
        /// a library-grid click reset it.
        /// </summary>
        private bool _StopKey = false;
        private bool _SavedStatus = true;
        /// <summary>
        /// Library handle of the opening last picked in cboOpeningName. btnOpeningAdd_Click
        /// measures the opening's area from it and stores it in the new opening row.
        /// </summary>
        private string _Handle = string.Empty;
        /// <summary>
        /// Drawing name that goes with _Handle. It is shown before the area is measured and is
        /// stored in the opening row's Drawing Name column.
        /// </summary>
        private string _DrawingName = string.Empty;
        /// <summary>
        /// Index of the opening row that btnOpeningAdd_Click replaces when _EditModeOpening is
        /// true. It is set by a double-click on that row or by finding a row with the same opening
        /// and location.
        /// </summary>
        private int _EditingRowOpening = 0;
        /// <summary>
        /// True when the next opening Add must replace an existing row instead of appending one. It
        /// is cleared after every opening Add and by Clear.
        /// </summary>
        private bool _EditModeOpening = false;
        /// <summary>
        /// Cleared when the library selection form is opened and checked in Activated, so the first
        /// activation afterwards reloads the room list once. Being static, the value is shared by
        /// every instance of this form.
        /// </summary>
        public static bool _ActivatedStatus = true;
        private ToolTip _ToolTip = new ToolTip();
        public frmMarkRoomSize()
        {
            // The designer must build the controls first, because the two charset settings below
            // write to text boxes that only exist after InitializeComponent.
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            // Only integers can be typed as the opening count, so CommonFunction.IntVal later sees
            // digits. The room name is limited to alphanumerics, which also limits what can appear
            // in the RM_ key built from it.
            txtNumberofOpenings.AllowedCharset = AllowedCharacterSet.INTEGER;
            txtRoomName.AllowedCharset = AllowedCharacterSet.AllowAlphaNumeric;
        }

        /// <summary>
        /// A non-blank room name counts as unfinished work. Close and clicks on the room list
        /// outside the highlight column refuse to go on while it is set. Clearing the name after
        /// Add, or a duplicate-name hit, makes it false again.
        /// </summary>
        private bool CheckPendingEntry()
        {
            if (txtRoomName.Text.Trim() != "") return true;
            return false;
        }
       
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing is refused while a name is typed. Otherwise the drawing display tied to this
            // form's window handle is hidden and the form closes, which runs FormClosed and its
            // cleanup of unsaved marks.
            if (CheckPendingEntry())
            {
                CommonFunction.ShowMessageBox("Complete the current operation before saving", Text, enumMessageIcon.Information, enumMessageButton.OK);
            }
            else
            {
                _Project.CadObj.HideDrawingFile(Handle);
                Close();
            }
        }

 #region Control's Event
        /// <summary>
        /// Builds the three fixed size rows in the order Area, Length, Width. Other methods address
        /// them by index 0, 1 and 2, and the Description text is passed on as the marking-object
        /// name when storing or removing. Both the order and the spelling must stay as they are.
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            dgvRoomSizeMarking.Rows.Clear();
            dgvRoomSizeMarking.Rows.Add("Area", "Mark", "");
            dgvRoomSizeMarking.Rows.Add("Length", "Mark", "");
            dgvRoomSizeMarking.Rows.Add("Width", "Mark", "");
            dgvRoomSizeMarking.Update();
        }
        /// <summary>
        /// Builds the two level rows, Floor Level at index 0 and Ceiling Level at index 1.
        /// ShowMarkedDetailsToLevelGrid and the IsRoomLink saves match on these exact strings.
        /// </summary>
        private void AddmarkingDetailsToLevelGrid()
        {
            dgvRoomSizeLevelMarking.Rows.Clear();
            dgvRoomSizeLevelMarking.Rows.Add("Floor Level", "Mark", "");
            dgvRoomSizeLevelMarking.Rows.Add("Ceiling Level", "Mark", "");
            dgvRoomSizeLevelMarking.Update();
        }
        private void frmMarkRoomSize_Load(object sender, EventArgs e)
        {
            GridCellReplacement.Watch(this);
            // Every combo's wheel events go to combo_MouseWheel, which swallows them. Scrolling
            // over the form therefore cannot change a building, floor, type or opening selection
            // and set off the reloads tied to those selections.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloorName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRoomType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboOpeningType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboOpeningName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboLocation.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            
            // Both mark grids get their rows here, before anything reads their cells.
            // EnableProcess and the Show methods index rows 0–2 and 0–1 directly and would fail on
            // an empty grid.
            AddmarkingDetailsToGrid();
            AddmarkingDetailsToLevelGrid();
            // Fills building, room type and opening type. Selecting the first opening type
            // cascades into the opening-name and location lists through their SelectedIndexChanged
            // handlers.
            FillCombos();
            //position of form
            int horizontalPosition = Screen.PrimaryScreen.WorkingArea.Width - Width;
            int verticalPosition = 50;
            // Pins the form to the right edge of the primary screen's working area, 50 pixels from
            // the top. For example, a working area 1920 wide and a form 610 wide give x = 1310.
            Location = new Point(horizontalPosition, verticalPosition);
            btnEdit.Text = "Edit";
            // In highlight-only mode the marking panel, the library selection button and the
            // Unmark column are hidden, leaving only the room list with its highlight buttons.
            // FormClosed also skips its cleanup in this mode, and double-clicks on the list are
            // ignored.
            if (HighLightAll)
            {
                pnlRoomMarking.Visible = false;
                btnSelectFromLibrary.Visible = false;
                dgvRoomSizeLibrary.Columns[clRemoveRoomLibrary.Name].Visible = false;
            }
            else
            {
                pnlRoomMarking.Visible = true;
                btnSelectFromLibrary.Visible = true;
                dgvRoomSizeLibrary.Columns[clRemoveRoomLibrary.Name].Visible = true;
            }
        }
        /// <summary>
        /// Resets all three size rows to the unmarked state: a Mark caption and a blank, read-only
        /// text cell under Highlight. It then reads the MarkedObject library records for the key
        /// and gives each stored part Unmark and Highlight buttons. Cells are replaced, not
        /// restyled, because the Highlight column is a text column, so a button appears only where
        /// a part is stored.
        /// </summary>
        private void ShowMarkedDetailsToGrid(string _KeyName,string _k="")
        {
            dgvRoomSizeMarking.Rows[0].Cells[clMark.Name].Value = "Mark";
            // A fresh text cell replaces any button cell left by an earlier room, so an unmarked
            // part shows no clickable highlight.
            dgvRoomSizeMarking.Rows[0].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
            dgvRoomSizeMarking.Rows[0].Cells[clHighlight.Name].Value = "";
            dgvRoomSizeMarking.Rows[0].Cells[clHighlight.Name].ReadOnly = true;
            dgvRoomSizeMarking.Rows[1].Cells[clMark.Name].Value = "Mark";
            dgvRoomSizeMarking.Rows[1].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
            dgvRoomSizeMarking.Rows[1].Cells[clHighlight.Name].Value = "";
            dgvRoomSizeMarking.Rows[1].Cells[clHighlight.Name].ReadOnly = true; 
            dgvRoomSizeMarking.Rows[2].Cells[clMark.Name].Value = "Mark";
            dgvRoomSizeMarking.Rows[2].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
            dgvRoomSizeMarking.Rows[2].Cells[clHighlight.Name].Value = "";
            dgvRoomSizeMarking.Rows[2].Cells[clHighlight.Name].ReadOnly = true;
            // LibraryType is set right before the read because FillCombos and the opening handlers
            // leave it at OpeningLibrary.
            _Project.LibraryType = DrawingObjectType.MarkedObject;
            DataTable tblList = _Project.GetMarkObjDetailsFromLibrary();
            // With an empty library the rows stay in their reset state and EnableProcess is not
            // called. The header fields keep whatever enabled state they had before.
            if (tblList == null || tblList.Rows.Count == 0)
            {
                return;
            }
            // Keeps only records whose LibObjCode equals the key, for example RM_Kitchen. Level
            // records of the same key also pass the filter, and the switch below ignores them.
            tblList.DefaultView.RowFilter = "LibObjCode='" + _KeyName + "'";
            tblList = tblList.DefaultView.ToTable();
            if (tblList != null && tblList.Rows.Count > 0)
            {
                if (tblList.Rows.Count > 0)
                {
                    for (int i = 0; i < tblList.Rows.Count; i++)
                    {
                        // Only Area, Length and Width are handled here. Floor Level and Ceiling
                        // Level records fall through and are shown by ShowMarkedDetailsToLevelGrid
                        // instead.
                        switch (tblList.Rows[i]["LibMarkingObject"].ToString())
                        {
                            case "Area":
                                dgvRoomSizeMarking.Rows[0].Cells[clMark.Name] = new DataGridViewButtonCell();
                                dgvRoomSizeMarking.Rows[0].Cells[clMark.Name].Value = "Unmark";
                                dgvRoomSizeMarking.Rows[0].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                                dgvRoomSizeMarking.Rows[0].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                                // While a saved room is being viewed, the stored Area also gives
                                // that room's list row a Highlight button. The index bound and the
                                // key comparison stop this when _EditingRow is past the end of the
                                // list or now holds a different room.
                                if (_EditMode)
                                {
                                    if (_EditingRow <= dgvRoomSizeLibrary.RowCount - 1)
                                    {
                                        if (dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clRoomkey.Name].Value.ToString() == txtRoomkey.Text)
                                        {
                                            dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clhighlightLibraryList.Name] = new DataGridViewButtonCell();
                                            dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clhighlightLibraryList.Name].Value = Global.HighlightCaption;
                                        }
                                    }
                                } 
                                break;
                            case "Length":
                                dgvRoomSizeMarking.Rows[1].Cells[clMark.Name] = new DataGridViewButtonCell();
                                dgvRoomSizeMarking.Rows[1].Cells[clMark.Name].Value = "Unmark";
                                dgvRoomSizeMarking.Rows[1].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                                dgvRoomSizeMarking.Rows[1].Cells[clHighlight.Name].Value = Global.HighlightCaption; 
                                break;
                            case "Width":
                                dgvRoomSizeMarking.Rows[2].Cells[clMark.Name] = new DataGridViewButtonCell();
                                dgvRoomSizeMarking.Rows[2].Cells[clMark.Name].Value = "Unmark";
                                dgvRoomSizeMarking.Rows[2].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                                dgvRoomSizeMarking.Rows[2].Cells[clHighlight.Name].Value = Global.HighlightCaption; 
                                break;
                        }
                    }
                }
            }
            // Runs after the captions are settled, so the header lock reflects exactly what is now
            // stored for the key.
            EnableProcess();
        }
        /// <summary>
        /// _GridName only selects which grid supplies the description: "Area" means the size grid,
        /// and any other value means the level grid. The description text (Area, Length, Width,
        /// Floor Level or Ceiling Level) is the marking-object name the record was stored under.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex,string _GridName)
        {
            if (_GridName == "Area")
            {
                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.MarkedObject, txtRoomkey.Text.Trim(), dgvRoomSizeMarking.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(),true,"");
            }
            else
            {
                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.MarkedObject, txtRoomkey.Text.Trim(), dgvRoomSizeLevelMarking.Rows[_RowIndex].Cells[clLevelDescription.Name].Value.ToString(), true, "");
            }
        }
        
        /// <summary>
        /// Deletes the library records of a room that was never added. If the opening grid has
        /// rows, links for the key are first removed with empty opening and location codes. Then
        /// every size row whose caption reads Unmark, meaning the part is stored, is removed. Level
        /// rows are checked only while the height box is ticked.
        /// </summary>
        private void RemoveUnSavedMarkingFromCancel()
        {
            //remove opening
            if (dgvOpening.Rows.Count > 0) _Project.RemoveMarkedItemsFromLibraryLink(txtRoomkey.Text.Trim(), string.Empty, string.Empty,false,"");
            for (int i = 0; i < dgvRoomSizeMarking.Rows.Count; i++)
            {
                // The Unmark caption means the part is stored. For example, with Area and Width
                // marked, two records are removed and Length is skipped.
                if (dgvRoomSizeMarking[clMark.Index, i].Value.ToString() == "Unmark")
                {
                    _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.MarkedObject, txtRoomkey.Text.Trim(), dgvRoomSizeMarking.Rows[i].Cells[clDescription.Name].Value.ToString(),true,"");
                }
            }
            if (chkIsHeightDifferent.Checked)
            {
                for (int i = 0; i < dgvRoomSizeLevelMarking.Rows.Count; i++)
                {
                    if (dgvRoomSizeLevelMarking[clLevelMark.Index, i].Value.ToString() == "Unmark")
                    {
                        _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.MarkedObject, txtRoomkey.Text.Trim(), dgvRoomSizeLevelMarking.Rows[i].Cells[clLevelDescription.Name].Value.ToString(), true, "");
                    }
                }
            }
        }
        /// <summary>
        /// Checks building, floor, room type and name in that order and stops at the first one
        /// missing, so a click gives one prompt. The message is built from the label text. Callers
        /// return on false, before any drawing work begins.
        /// </summary>
        private bool EntryNessasaryField()
        {
            if (cboBuilding.SelectedValue == null)
            {
                CommonFunction.ShowMessageBox("Select " + lblBuildingName.Text, Text, enumMessageIcon.Information, enumMessageButton.OK);
                return false;
            }
            else if (string.IsNullOrEmpty(cboFloorName.Text.Trim()))
           {
               CommonFunction.ShowMessageBox("Select " + lblFloorName.Text, Text, enumMessageIcon.Information, enumMessageButton.OK);
               return false;
           }
            else if (cboRoomType.SelectedValue == null)
            {
                CommonFunction.ShowMessageBox("Select " + lblRoomType.Text , Text, enumMessageIcon.Information, enumMessageButton.OK);
                return false;
            }
            else if (txtRoomName.Text.Trim() == "")
            {
                CommonFunction.ShowMessageBox("Enter the Name of the Room", Text, enumMessageIcon.Information, enumMessageButton.OK);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Handles the size grid. The Mark column either stores the part or removes it, depending
        /// on its caption, and the Highlight column toggles highlighting of a stored part in the
        /// drawing.
        /// </summary>
        private void dgvRoomSizeMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == clMark.Index)
            {
                if (!EntryNessasaryField())
                {
                    return;
                }
                // An Unmark caption means the part is stored, so this click removes it.
                if (dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // A room whose key appears in premises link records cannot lose any of its
                    // parts.
                    if (TransactionChecking(txtRoomkey.Text.Trim()) == true)
                    {
                        CommonFunction.ShowMessageBox("Unmark action cannot be completed, selected Room is used in marking", Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    // While a saved room is being viewed, the prompt warns that removal is
                    // permanent. After removal, the room's list row also loses its highlight
                    // button.
                    if (_EditMode)
                    {
                        CommonFunction.ShowMessageBox("This will permanently Unmark the item from the library.  \n Do you wish to continue?", Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                        if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                        {
                            RemoveMarkedDetails(e.RowIndex, "Area");
                            // These four steps return the row to the same unmarked state that
                            // ShowMarkedDetailsToGrid starts from.
                            dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                            dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                            dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                            if (_EditingRow <= dgvRoomSizeLibrary.RowCount - 1)
                            {
                                if (dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clRoomkey.Name].Value.ToString() == txtRoomkey.Text.Trim())
                                {
                                    dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clhighlightLibraryList.Name] = new DataGridViewTextBoxCell();
                                    dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clhighlightLibraryList.Name].Value = "";
                                    dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clhighlightLibraryList.Name].ReadOnly = true;
                                }
                            }
                            // If this was the last stored part, the header fields unlock again.
                            EnableProcess();
                        }
                    } 
                    else
                    {
                        // Global.UnmarkConformation supplies the question text. The second button
                        // is the default, so a stray Enter does not remove anything.
                        CommonFunction.ShowMessageBox(Global.UnmarkConformation, Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);

                        if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                        {
                            RemoveMarkedDetails(e.RowIndex, "Area");
                            dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                            dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                            dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                            EnableProcess();
                        }
                    }
                }
                else
                {
                    // Marking path. _StopKey freezes the key from here on, so every part of the
                    // room is stored under the same LibObjCode.
                    _StopKey = true;
                    int ObjCnt = 0;
                    _Project.CadObj.ShowDrawingFile(Handle);
                    // The record to store is described through _Project's properties, which must
                    // be set before MarkLibrary runs. Length, width and height stay empty, and the
                    // description carries the height-different flag as the text TRUE or FALSE.
                    _Project.LibraryType = DrawingObjectType.MarkedObject;
                    _Project.LibObjType = cboRoomType.SelectedValue.ToString();
                    _Project.LibObjCode = txtRoomkey.Text.Trim();
                    _Project.LibObjName = txtRoomName.Text.Trim();
                    _Project.LibObjLength = string.Empty;
                    _Project.LibObjWidth = string.Empty;
                    _Project.LibObjHeight = string.Empty;
                    _Project.LibObjDescription = chkIsHeightDifferent.Checked ? "TRUE" : "FALSE";
                    _Project.LibMarkingObject = dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    // Area is stored as a closed polyline boundary. Length and Width are open
                    // lines, each given its own colour index so the two can be told apart in the
                    // drawing.
                    if (_Project.LibMarkingObject == "Area")
                    {
                        _Project.ClosePLineboundary = true;
                    }
                    else
                    {
                        _Project.ClosePLineboundary = false;
                        if (_Project.LibMarkingObject.Contains("Length")) _Project.ColorIndex = 77;
                        else _Project.ColorIndex = 85;
                    }

                    _Project.JoinPLine = false;
                    _Project.ObjType = DrawingObjectType.RoomSize;
                    // Floor text goes in ObjValue3 and the building value in ObjValue4.
                    // FillRoomSize and FillOpeningDetails later filter on the same positions.
                    _Project.ObjValue3 = cboFloorName.Text.Trim();
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    ObjCnt = _Project.MarkLibrary();
                    _Project.LibraryType = DrawingObjectType.MarkedObject;
                    // After storing, the other parts of this key are compared with the current
                    // type, name and flag. If any differ, ChangeValueUpdate rewrites every record
                    // of the key with the current type and name. For example, an older Area record
                    // stored with one room type, while cboRoomType now holds another, triggers the
                    // rewrite.
                    DataTable tblList = _Project.GetMarkObjDetailsFromLibrary();
                    if (tblList != null && tblList.Rows.Count > 0)
                    {
                        // The part just stored is excluded, so the comparison covers only parts
                        // stored earlier.
                        tblList.DefaultView.RowFilter = "LibraryType = '" + DrawingObjectType.MarkedObject.ToString() + "' and LibObjCode='" + txtRoomkey.Text.Trim() + "' and  LibMarkingObject <> '" + dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString() + "'";
                        tblList = tblList.DefaultView.ToTable();
                        bool _UpdateStatus = false;
                        for (int x = 0; x < tblList.Rows.Count; x++)
                        {
                            if (tblList.Rows[x]["LibObjType"].ToString() != cboRoomType.SelectedValue.ToString())
                            {
                                _UpdateStatus = true;
                            }
                            if (tblList.Rows[x]["LibObjName"].ToString() != txtRoomName.Text.Trim())
                            {
                                _UpdateStatus = true;
                            }
                            if (tblList.Rows[x]["LibObjDescription"].ToString() != (chkIsHeightDifferent.Checked ? "TRUE" : "FALSE"))
                            {
                                _UpdateStatus = true;
                            }
                        }
                        if (_UpdateStatus) ChangeValueUpdate(txtRoomkey.Text.Trim(), cboRoomType.SelectedValue.ToString(), txtRoomName.Text.Trim());                   
                    }
                    // Both grids are refreshed from the library so the captions match what is now
                    // stored. The refresh also calls EnableProcess, which locks the header fields.
                    ShowMarkedDetailsToGrid(txtRoomkey.Text.Trim(),"");
                    ShowMarkedDetailsToLevelGrid(txtRoomkey.Text.Trim(),"");
                    _Project.CadObj.ShowDrawingFile(Handle);
                    CommonFunction.ObjectMarked = true;
                    EnableProcess();
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // The caption flips between Global.HighlightCaption and Global.UnHighlightCaption.
                // Once it reads UnHighlight, the part is currently highlighted.
                dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                // While a saved room is being viewed, the Area row's caption is copied to the
                // room's list row, so both buttons show the same state.
                if (_EditMode)
                {
                    if (e.RowIndex == 0)
                    {//area
                        if (_EditingRow <= dgvRoomSizeLibrary.RowCount - 1)
                        {
                            dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clhighlightLibraryList.Name].Value = dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value;
                        }
                    }
                }
                // Worked case: the caption was Highlight, the click made it UnHighlight, so
                // _Status is true and HighlightFromLibrary switches highlighting on.
                bool _Status = dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.HighlightFromLibrary(DrawingObjectType.MarkedObject, txtRoomkey.Text.Trim(), dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), _Status);
                _Project.CadObj.ShowDrawingFile(Handle);
                // Groups and zooms the drawing view so the highlighted part is brought into view.
                _Project.CadObj.GroupAndZoom();
            }
        }
        /// <summary>
        /// Returns true when the key is used by premises opening links or by premises room links.
        /// The LIKE pattern with a trailing % matches any objvalue6 that begins with the key. The
        /// first table with a hit returns at once, so the second read is skipped.
        /// </summary>
        private bool TransactionChecking(string _Keyname)
        {
            //checking in marking
            bool _Status = false;
            // ObjType is set before GetMarkObjDetails, which reads the records of the type set
            // here.
            _Project.ObjType = DrawingObjectType.IsPremisesOpeningLink;
            DataTable tblList = _Project.GetMarkObjDetails();
            if (tblList != null && tblList.Rows.Count > 0)
            {
                tblList.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.IsPremisesOpeningLink.ToString() + "' and objvalue6 like '" + _Keyname + "%'";
                tblList = tblList.DefaultView.ToTable();
                if (tblList.Rows.Count > 0)
                {
                    _Status = true;
                    return _Status;
                }
            }
            // The same check repeated for room links inside premises.
            _Project.ObjType = DrawingObjectType.IsPremisesRoomLink;
            DataTable _tblList = _Project.GetMarkObjDetails();
            if (_tblList != null && _tblList.Rows.Count > 0)
            {
                _tblList.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.IsPremisesRoomLink.ToString() + "' and objvalue6 like '" + _Keyname + "%'";
                _tblList = _tblList.DefaultView.ToTable();
                if (_tblList.Rows.Count > 0)
                {
                    _Status = true;
                    return _Status;
                }
            }
            return _Status;
        }
        /// <summary>
        /// The key is RM_ plus the trimmed name, so " Pantry " gives RM_Pantry. The key is rebuilt
        /// only when no saved room is being viewed and no part has been marked yet.
        /// </summary>
        private void SetKeyName()
        {
            if (!_EditMode && !_StopKey) txtRoomkey.Text = "RM_" + txtRoomName.Text.Trim();
        }
        private void txtname_KeyUp(object sender, KeyEventArgs e)
        {
            // The caption is updated first, so the Edit button reads Cancel as soon as there is
            // text to discard.
            EditCancelSet();
            SetKeyName();
        }
        /// <summary>
        /// The Edit button doubles as Cancel. Any text in the name box turns its caption to Cancel,
        /// and btnEdit_Click's else branch then discards the half-entered room.
        /// </summary>
        private void EditCancelSet()
        {
            if (txtRoomName.Text == "") btnEdit.Text = "Edit";
            else btnEdit.Text = "Cancel";
        }

        /// <summary>
        /// Area must be stored before saving. Floor and ceiling levels are required only when the
        /// height box is ticked, and Length and Width are optional.
        /// </summary>
        private bool MarkingNessasaryField()
        {
            if (dgvRoomSizeMarking.Rows[0].Cells[clMark.Name].Value.ToString() == "Mark")
            {
                CommonFunction.ShowMessageBox("Mark the Room Area", Text, enumMessageIcon.Information, enumMessageButton.OK);
                return false;
            }
            else
            {
                if (chkIsHeightDifferent.Checked)
                {
                    if (dgvRoomSizeLevelMarking.Rows[0].Cells[clLevelMark.Name].Value.ToString() == "Mark")
                    {
                        CommonFunction.ShowMessageBox("Mark the Floor Level", Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return false;
                    }
                    if (dgvRoomSizeLevelMarking.Rows[1].Cells[clLevelMark.Name].Value.ToString() == "Mark")
                    {
                        CommonFunction.ShowMessageBox("Mark the Ceiling Level", Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Saves the room. Order matters: the list row is written first, then SaveOpeningDetails
        /// and SaveToRoomSizeMarking read the key, combos and checkbox, and only after that does
        /// Clearcontrols empty those controls.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!EntryNessasaryField())
            {
                return;
            }
            if (!MarkingNessasaryField())
            {
                return;
            }
            _SavedStatus = false;
            // The row at _EditingRow is replaced only when a saved room is being viewed, the index
            // is still in range, and the row still holds this key. Any other case appends a new
            // row.
            if (_EditMode && _EditingRow <= dgvRoomSizeLibrary.Rows.Count - 1 && dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clRoomkey.Name].Value.ToString() == txtRoomkey.Text.Trim())
            {
                if (dgvRoomSizeLibrary.Rows.Count > 0)
                {
                    dgvRoomSizeLibrary.Rows.RemoveAt(_EditingRow);
                }
                // If the removed row was the last one, the index is clamped so Insert appends
                // instead. For example, with 3 rows and row 2 being edited, 2 rows remain, 2 <= 2,
                // and the new row goes in at index 2, its old position.
                if (dgvRoomSizeLibrary.Rows.Count <= _EditingRow)
                {
                    _EditingRow = dgvRoomSizeLibrary.Rows.Count;
                }
                // Values follow the column order: Sl No, key, type display text, name, type key,
                // highlight caption, building, floor, level flag, count "1", premises "False" and
                // an empty premises name.
                dgvRoomSizeLibrary.Rows.Insert(_EditingRow, _EditingRow + 1, txtRoomkey.Text.Trim(), cboRoomType.Text.Trim(), txtRoomName.Text.Trim(), cboRoomType.SelectedValue.ToString(), Global.HighlightCaption, cboBuilding.SelectedValue.ToString(), cboFloorName.Text.ToString().Trim(), chkIsHeightDifferent.Checked ? "TRUE" : "FALSE", "1", "False", "");
                _StopKey = false;
                dgvRoomSizeLibrary.Rows[_EditingRow].Selected = true;
                _EditMode = false;
                btnEdit.Text = "Edit";
                dgvRoomSizeLibrary.Enabled = true;
                txtRoomName.Enabled = true;
                cboRoomType.Enabled = true;
                OpeningDetailsEnableProcess(true);
            }
            else
            {
                // A new row is numbered Count + 1, so a list of 4 rooms gets Sl No 5.
                dgvRoomSizeLibrary.Rows.Add(dgvRoomSizeLibrary.Rows.Count + 1, txtRoomkey.Text.Trim(), cboRoomType.Text.Trim(), txtRoomName.Text.Trim(), cboRoomType.SelectedValue.ToString(), "Highlight", cboBuilding.SelectedValue.ToString(), cboFloorName.Text.ToString().Trim(), chkIsHeightDifferent.Checked ? "TRUE" : "FALSE", "1", "False", "");
                _StopKey = false;
                btnEdit.Text = "Edit";
            }
            // Openings are saved before the room links. Both still need the controls that
            // Clearcontrols resets right after.
            SaveOpeningDetails();
            SaveToRoomSizeMarking(txtRoomkey.Text.Trim(), cboRoomType.SelectedValue.ToString());
            Clearcontrols();
            dgvOpening.Rows.Clear();
        }
        /// <summary>
        /// Returns the entry area to a blank room. It re-enables the header, empties the name,
        /// rebuilds both mark grids with every part at Mark, and clears the opening inputs and
        /// grid. It also re-enables the controls that the read-only view disabled. _EditMode,
        /// _StopKey and the Edit caption are left for callers to reset, and txtRoomkey keeps its
        /// value until the next key press in the name box.
        /// </summary>
        private void Clearcontrols()
        {
            cboBuilding.Enabled = true;
            cboFloorName.Enabled = true;
            cboRoomType.Enabled = true;
            txtRoomName.Enabled = true;
            txtRoomName.Text = "";
            txtRoomName.Text = "";
            // Rebuilding the rows drops any button cells left from the previous room, so every
            // part starts unmarked.
            dgvRoomSizeMarking.Rows.Clear();
            dgvRoomSizeMarking.Rows.Add("Area", "Mark", "");
            dgvRoomSizeMarking.Rows.Add("Length", "Mark", "");
            dgvRoomSizeMarking.Rows.Add("Width", "Mark", "");
            dgvRoomSizeMarking.Update();

            dgvRoomSizeLevelMarking.Rows.Clear();
            dgvRoomSizeLevelMarking.Rows.Add("Floor Level", "Mark", "");
            dgvRoomSizeLevelMarking.Rows.Add("Ceiling Level", "Mark", "");
            dgvRoomSizeLevelMarking.Update();
            
            // Unticking the box fires CheckedChanged, which hides the level grid again.
            chkIsHeightDifferent.Checked = false;
            chkIsHeightDifferent.Enabled = true;
            cboOpeningType.SelectedIndex = -1;
            cboOpeningName.SelectedIndex = -1;
            cboLocation.SelectedIndex = -1;
            txtNumberofOpenings.Text = string.Empty;
            _EditModeOpening = false;
            dgvOpening.Rows.Clear();
            btnAdd.Enabled = true;
            btnSelectFromLibrary.Enabled = true;
            dgvRoomSizeMarking.Enabled = true;
            dgvRoomSizeLevelMarking.Enabled = true;
        }
        /// <summary>
        /// The Edit caption opens the selected saved room read-only. The Cancel caption discards
        /// the current entry, or leaves the read-only view.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (btnEdit.Text == "Edit")
            {
                // Needs at least one room and a current row. With an empty list nothing happens.
                if (dgvRoomSizeLibrary.Rows.Count > 0 && dgvRoomSizeLibrary.CurrentRow.Index>-1)
                {
                    // A room is opened only if the MarkedObject library still has a name for its
                    // key. Rooms without such a record stay closed.
                    GarmeDor.AutoPlan.DL.XML.Library _Library = new GarmeDor.AutoPlan.DL.XML.Library();
                    _Library.ReadLibraryDetails(DrawingObjectType.MarkedObject.ToString(), dgvRoomSizeLibrary.Rows[dgvRoomSizeLibrary.CurrentRow.Index].Cells[clRoomkey.Name].Value.ToString(), "", "");
                    if (!string.IsNullOrEmpty(_Library.LibObjName))
                    {
                        _EditingRow = dgvRoomSizeLibrary.CurrentRow.Index;
                        _EditMode = true;
                        txtRoomkey.Text = dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clRoomkey.Name].Value.ToString();
                        txtRoomName.Text = dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clRoomName.Name].Value.ToString();
                        cboRoomType.Text = dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clRoomType.Name].Value.ToString();
                        // Loads the stored size parts, level parts and opening rows for the key,
                        // so all three grids show the saved room.
                        ShowMarkedDetailsToGrid(txtRoomkey.Text.Trim());
                        btnEdit.Text = "Cancel";
                        dgvRoomSizeLibrary.Enabled = false;
                        txtRoomName.Enabled = false;
                        cboRoomType.Enabled = false;
                        OpeningDetailsEnableProcess(false);
                        ShowMarkedDetailsToLevelGrid(txtRoomkey.Text.Trim());
                        FillOpeningDetails(txtRoomkey.Text.Trim(), dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clBuildingName.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clFloorName.Name].Value.ToString());
                        CommonFunction.ShowMessageBox("Editing not allowed for marked Rooms.\n To edit, Unmark the Room and edit from Library", Text, enumMessageIcon.Information, enumMessageButton.OK, enumDefaultButton.Button1, "Goto Library to highlight room levels");
                        // The No cursor on the form, with a normal cursor on the Edit button,
                        // shows that only Cancel works. The mark grids, Add, opening Add and
                        // library selection are disabled to match.
                        Cursor = Cursors.No;
                        btnEdit.Cursor = Cursors.Default;
                        dgvRoomSizeMarking.Enabled = false;
                        dgvRoomSizeLevelMarking.Enabled = false;
                        btnAdd.Enabled = false;
                        btnAddOpening.Enabled = false;
                        btnSelectFromLibrary.Enabled = false;
                    }
                }
            }
            else
            {
                Cursor = Cursors.Default;
                // Marks are removed only for a room that was never added. Leaving the read-only
                // view of a saved room keeps its records.
                if (!_EditMode) RemoveUnSavedMarkingFromCancel();
                Clearcontrols();
                _EditMode = false;
                _StopKey = false;
                btnEdit.Text = "Edit";
                dgvRoomSizeLibrary.Enabled = true;
                txtRoomName.Enabled = true;
                cboRoomType.Enabled = true;
                OpeningDetailsEnableProcess(true);
            }
        }
        /// <summary>
        /// Compares the typed name, trimmed and without regard to case, against each distinct
        /// LibObjName in the MarkedObject library and then against the list's Room Name column. For
        /// example, "kitchen" matches a stored "Kitchen ". The first match clears the name box and
        /// shows a message.
        /// </summary>
        private bool CheckDuplicateName()
        {
            //check name in Marking
            _Project.LibraryType = DrawingObjectType.MarkedObject;
            DataTable tblList = _Project.GetMarkObjDetailsFromLibrary();
            if (tblList != null && tblList.Rows.Count > 0)
            {
                // Distinct names only, so a room stored with five parts is compared once.
                DataTable _Table = tblList.DefaultView.ToTable(true, new string[] { "LibObjName" });
                for (int i = 0; i < _Table.Rows.Count; i++)
                {
                    if (_Table.Rows[i]["LibObjName"].ToString().ToUpper().Trim() == txtRoomName.Text.Trim().ToUpper())
                    {
                        txtRoomName.Text = string.Empty;
                        CommonFunction.ShowMessageBox(lblName.Text + " already exists in library", Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return false;
                    }
                }
            }

            for (int i = 0; i < dgvRoomSizeLibrary.Rows.Count; i++)
            {
                if (dgvRoomSizeLibrary[clRoomName.Index, i].Value.ToString().ToUpper().Trim() == txtRoomName.Text.Trim().ToUpper())
                {
                    txtRoomName.Text = string.Empty;
                    CommonFunction.ShowMessageBox(lblName.Text + " already exists", Text, enumMessageIcon.Information, enumMessageButton.OK);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Rebuilds the room list from IsRoomLink drawing records whose face is Area. "All" takes
        /// every building and floor. Any other value restricts the list to the selected building
        /// (ObjValue4) and floor text (ObjValue3). Records are grouped by room type (ObjValue5) and
        /// then by key (ObjValue2), and for each group the rows without a premises name and the
        /// rows with one are listed separately.
        /// </summary>
        private void FillRoomSize(string _FilterType)
        {
            GarmeDor.AutoPlan.DL.XML.Library _Library = new GarmeDor.AutoPlan.DL.XML.Library();
            dgvRoomSizeLibrary.Rows.Clear();
            _Project.ObjType = DrawingObjectType.IsRoomLink;
            DataTable tblList = _Project.GetMarkObjDetails();
            if (tblList != null && tblList.Rows.Count > 0)
            {   
                if (_FilterType != "All")
                {
                    tblList.DefaultView.RowFilter = "ObjectType ='" + DrawingObjectType.IsRoomLink.ToString() + "' and ObjValue4='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3='" + cboFloorName.Text.Trim() + "'and ObjectFace ='Area'";
                }
                else
                {
                    tblList.DefaultView.RowFilter = "ObjectType ='" + DrawingObjectType.IsRoomLink.ToString() + "' and ObjectFace ='Area'";
                }


                // Sorting by ObjValue5 lists room types in order of their type key. Names are
                // sorted by ObjValue2 within each type below.
                tblList.DefaultView.Sort = "ObjValue5 Asc";
                tblList =  tblList.DefaultView.ToTable();
                DataTable _RoomTypeTable = tblList.DefaultView.ToTable(true, new string[] { "ObjValue5" });
                // Cnt is the index of the next list row. Rows are only appended, so it always
                // equals the row just added.
                int Cnt = 0;
                for (int x = 0; x < _RoomTypeTable.Rows.Count;x++)
                {
                    tblList.DefaultView.RowFilter = "ObjValue5 ='" + _RoomTypeTable.Rows[x]["ObjValue5"].ToString() + "'";
                    DataTable _Table = tblList.DefaultView.ToTable();
                    _Table.DefaultView.Sort = "ObjValue2 Asc";
                    DataTable _RoomNameTable=_Table.DefaultView.ToTable(true, new string[] { "ObjValue2" });
                    for (int y = 0; y < _RoomNameTable.Rows.Count; y++)
                    {
                        // _tb is the same table as _Table, not a copy. The filter at the premises
                        // pass below replaces this one on the same DataView.
                        DataTable _tb = _Table;
                        if (_tb != null && _tb.Rows.Count > 0)
                        {
                            // First pass: the rows not marked from premises, where ObjValue6 is
                            // null, empty or "-".
                            _tb.DefaultView.RowFilter = "ObjValue5='" + _RoomTypeTable.Rows[x]["ObjValue5"].ToString() + "' and ObjValue6 IS NULL or ObjValue6 = '' or ObjValue6='-' ";
                            DataTable _tbb = _tb.DefaultView.ToTable();
                            if (_tbb != null && _tbb.Rows.Count > 0)
                            {
                                _tbb.DefaultView.RowFilter = "ObjValue2='" + _RoomNameTable.Rows[y]["ObjValue2"].ToString() + "' and  ObjectFace ='Area'";
                                _tbb = _tbb.DefaultView.ToTable();
                                if (_tbb != null && _tbb.Rows.Count > 0)
                                {
                                    // An empty row is added and then filled cell by cell through
                                    // index Cnt.
                                    dgvRoomSizeLibrary.Rows.Add();
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clSlNo.Name].Value = Cnt + 1;
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clRoomkey.Name].Value =  _tbb.Rows[0]["ObjValue2"].ToString();
                                    RoomType _RoomType = new RoomType();
                                    // Reads the display text for the type key from the static data
                                    // file.
                                    _RoomType.ReadRoomType(Global.DataStaticFilePath,_RoomTypeTable.Rows[x]["ObjValue5"].ToString(),"");
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clRoomType.Name].Value = _RoomType.Displayname;
                                    // In the neutral preparation mode the key itself is shown as
                                    // the room name. Otherwise the name comes from the
                                    // MarkedObject library record for the key.
                                    if (Global.DrawingPreparationMode=="CADNEUTRAL")
                                    {
                                        dgvRoomSizeLibrary.Rows[Cnt].Cells[clRoomName.Name].Value = _tbb.Rows[0]["ObjValue2"].ToString();
                                    }
                                    else
                                    {
                                        _Library.ReadLibraryDetails(DrawingObjectType.MarkedObject.ToString(),_tbb.Rows[0]["ObjValue2"].ToString(),"","");
                                        dgvRoomSizeLibrary.Rows[Cnt].Cells[clRoomName.Name].Value = _Library.LibObjName;
                                    }

                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clRoomTypeKey.Name].Value =  _RoomTypeTable.Rows[x]["ObjValue5"].ToString();
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clhighlightLibraryList.Name] = new DataGridViewButtonCell();
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clhighlightLibraryList.Name].Value = Global.HighlightCaption;
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clBuildingName.Name].Value = _tbb.Rows[0]["ObjValue4"].ToString();
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clFloorName.Name].Value = _tbb.Rows[0]["ObjValue3"].ToString();
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clLevelDifferent.Name].Value = _tbb.Rows[0]["ObjectDir"].ToString();
                                    // The count is the number of Area records matched, that is,
                                    // how many times the room was placed. Three placements of
                                    // RM_Lab on the floor show "3".
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clNumberofRooms.Name].Value = _tbb.Rows.Count.ToString();
                                    // Rows from this pass are marked as not from premises. Only
                                    // such rows can be unmarked or opened from the list.
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clPremises.Name].Value = "False";
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clPremisesName.Name].Value = "-";
                                    Cnt++;
                                }
                                else
                                {
                                    if (dgvRoomSizeLibrary.Rows.Count < Cnt)
                                    {
                                        dgvRoomSizeLibrary.Rows[Cnt].Cells[clhighlightLibraryList.Name] = new DataGridViewTextBoxCell();
                                        dgvRoomSizeLibrary.Rows[Cnt].Cells[clhighlightLibraryList.Name].Value = "";
                                    }
                                }
                            }
                            // Second pass over the same group: the rows whose ObjValue6 is not
                            // "-", listed as premises rooms.
                            _tb.DefaultView.RowFilter = "ObjValue5='" + _RoomTypeTable.Rows[x]["ObjValue5"].ToString() + "' and ObjValue6<>'-'";
                            DataTable _tbbb = _tb.DefaultView.ToTable();
                            if (_tbbb != null && _tbbb.Rows.Count > 0)
                            {
                                _tbbb.DefaultView.RowFilter = "ObjValue2='" + _RoomNameTable.Rows[y]["ObjValue2"].ToString() + "' and  ObjectFace ='Area'";
                                _tbbb = _tbbb.DefaultView.ToTable();
                                if (_tbbb != null && _tbbb.Rows.Count > 0)
                                {
                                    dgvRoomSizeLibrary.Rows.Add();
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clSlNo.Name].Value = Cnt + 1;
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clRoomkey.Name].Value = _tbbb.Rows[0]["ObjValue2"].ToString();
                                    RoomType _RoomType = new RoomType();
                                    _RoomType.ReadRoomType(Global.DataStaticFilePath, _RoomTypeTable.Rows[x]["ObjValue5"].ToString(), "");
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clRoomType.Name].Value = _RoomType.Displayname;
                                    if (Global.DrawingPreparationMode=="CADNEUTRAL")
                                    {
                                        dgvRoomSizeLibrary.Rows[Cnt].Cells[clRoomName.Name].Value = _tbbb.Rows[0]["ObjValue2"].ToString();
                                    }
                                    else
                                    {
                                        _Library.ReadLibraryDetails(DrawingObjectType.MarkedObject.ToString(), _tbbb.Rows[0]["ObjValue2"].ToString(), "", "");
                                        dgvRoomSizeLibrary.Rows[Cnt].Cells[clRoomName.Name].Value = _Library.LibObjName;
                                    }

                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clRoomTypeKey.Name].Value = _RoomTypeTable.Rows[x]["ObjValue5"].ToString();
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clhighlightLibraryList.Name] = new DataGridViewButtonCell();
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clhighlightLibraryList.Name].Value = Global.HighlightCaption;
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clBuildingName.Name].Value = _tbbb.Rows[0]["ObjValue4"].ToString();
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clFloorName.Name].Value = _tbbb.Rows[0]["ObjValue3"].ToString();
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clLevelDifferent.Name].Value = _tbbb.Rows[0]["ObjectDir"].ToString();
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clNumberofRooms.Name].Value = _tbbb.Rows.Count.ToString();
                                    // Premises rows carry the premises name. Unmark and
                                    // double-click refuse them.
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clPremises.Name].Value = "True";
                                    dgvRoomSizeLibrary.Rows[Cnt].Cells[clPremisesName.Name].Value = _tbbb.Rows[0]["ObjValue6"].ToString();
                                    Cnt++;
                                }
                                else
                                {
                                    if (dgvRoomSizeLibrary.Rows.Count < Cnt)
                                    {
                                        dgvRoomSizeLibrary.Rows[Cnt].Cells[clhighlightLibraryList.Name] = new DataGridViewTextBoxCell();
                                        dgvRoomSizeLibrary.Rows[Cnt].Cells[clhighlightLibraryList.Name].Value = "";
                                    }
                                }
                            }
                        }
                    }
                }   
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Clearcontrols();
            _EditMode = false;
            _StopKey = false;
        }
        /// <summary>
        /// When the form closes, the marks of a room that was never added are removed. This is
        /// skipped in highlight-only mode and while a saved room is being viewed.
        /// </summary>
        private void frmMarkRoomSize_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!HighLightAll)
            {
                if (!_EditMode)
                {
                    RemoveUnSavedMarkingFromCancel();
                }
            }
        }
        private void cboRoomTypeFilter_Click(object sender, EventArgs e)
        {
            if (CheckPendingEntry())
            {
                CommonFunction.ShowMessageBox("Complete the current operation and proceed", Text, enumMessageIcon.Information, enumMessageButton.OK);
            }
        }
        /// <summary>
        /// Clicks on the room list. The highlight column works even while a name is pending. Any
        /// other click first requires an empty entry area, and then clears it.
        /// </summary>
        private void dgvRoomSizeLibrary_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == clhighlightLibraryList.Index)
            {
                // Toggles the row's caption. The new caption decides _Status, in the same way as
                // in the mark grids.
                dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clhighlightLibraryList.Name].Value = dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clhighlightLibraryList.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool _Status = dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clhighlightLibraryList.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                // Highlighting is matched on the row's key, floor, building and premises name,
                // with face Area.
                _Project.Highlight(DrawingObjectType.IsRoomLink, "Area", _Status, "", dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clRoomkey.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clFloorName.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clBuildingName.Name].Value.ToString(), string.Empty, dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clPremisesName.Name].Value.ToString(), "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(Handle);
                _Project.CadObj.GroupAndZoom();
                // When the clicked row is the room being viewed, its caption is copied to the Area
                // row of the mark grid so the two buttons stay in step.
                if (_EditMode)
                {
                    if (e.RowIndex== _EditingRow)
                    {
                        dgvRoomSizeMarking.Rows[0].Cells[clHighlight.Name].Value = dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clhighlightLibraryList.Name].Value;
                    }
                }
            }
            else
            {
                if (CheckPendingEntry())
                {
                    CommonFunction.ShowMessageBox("Complete the current operation and proceed", Text, enumMessageIcon.Information, enumMessageButton.OK);
                    return;
                }
                // The Unmark column removes a saved room from the drawing records.
                if (e.ColumnIndex == clRemoveRoomLibrary.Index)
                {
                    // Rooms placed through premises marking must be removed from there.
                    if (dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clPremises.Name].Value.ToString().ToUpper() == "TRUE")
                    {
                        CommonFunction.ShowMessageBox("Unmark action cannot be completed, selected Room is marked from premises", Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;    
                    }
                    CommonFunction.ShowMessageBox("Are you sure you want to Unmark this item?", Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.No) {return;}
                    // The usage check runs after the confirmation, so a room in use is refused
                    // even after the user answers Yes.
                    if (TransactionChecking(dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clRoomkey.Name].Value.ToString())==true)
                    {
                        CommonFunction.ShowMessageBox("Unmark action cannot be completed, selected Room is used in marking", Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    _SavedStatus = false;
                    // The row's key is copied into txtRoomkey, which the calls below use.
                    txtRoomkey.Text = dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clRoomkey.Name].Value.ToString();
                    // Unmarks the Area record matching the row's level flag, key, floor, building,
                    // type key and premises name.
                    _Project.Unmark(DrawingObjectType.IsRoomLink, "Area", dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clLevelDifferent.Name].Value.ToString(), txtRoomkey.Text.Trim(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clFloorName.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clBuildingName.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clRoomTypeKey.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clPremisesName.Name].Value.ToString(),"","" ,"" ,"" ,"","","","","");
                    // When CommonFunction.RemainCount is false after Unmark, the room's Length,
                    // Width, Floor Level and Ceiling Level records and its opening links are
                    // removed as well. The row is then deleted and the list renumbered from 1.
                    if (CommonFunction.RemainCount == false)
                    {
                        _Project.RemoveMarkedItems(DrawingObjectType.IsRoomLink, "Length", dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clLevelDifferent.Name].Value.ToString(), txtRoomkey.Text.Trim(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clFloorName.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clBuildingName.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clRoomTypeKey.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clPremisesName.Name].Value.ToString(), "", "", "", "", "", "", "", "", "",false,"");
                        _Project.RemoveMarkedItems(DrawingObjectType.IsRoomLink, "Width", dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clLevelDifferent.Name].Value.ToString(), txtRoomkey.Text.Trim(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clFloorName.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clBuildingName.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clRoomTypeKey.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clPremisesName.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", false, "");
                        _Project.RemoveMarkedItems(DrawingObjectType.IsRoomLink, "Floor Level", dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clLevelDifferent.Name].Value.ToString(), txtRoomkey.Text.Trim(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clFloorName.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clBuildingName.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clRoomTypeKey.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clPremisesName.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", false, "");
                        _Project.RemoveMarkedItems(DrawingObjectType.IsRoomLink, "Ceiling Level", dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clLevelDifferent.Name].Value.ToString(), txtRoomkey.Text.Trim(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clFloorName.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clBuildingName.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clRoomTypeKey.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clPremisesName.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", false, "");
                        // Opening links are matched here on the key that was just loaded into
                        // txtRoomkey.
                        _Project.RemoveMarkedItems(DrawingObjectType.IsRoomLinkOpening, "Area", "", "", dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clFloorName.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[clBuildingName.Name].Value.ToString(), "", txtRoomkey.Text.Trim(), "", "", "", "", "", "", "", "", "", false, "");
                        dgvRoomSizeLibrary.Rows.RemoveAt(e.RowIndex);
                        for (int x = 0; x < dgvRoomSizeLibrary.Rows.Count;x++)
                        {
                            dgvRoomSizeLibrary[clSlNo.Index, x].Value = x + 1;
                        }
                    }
                    // The list is reloaded for the selected building and floor whether or not the
                    // row was deleted, so the counts reflect what is left.
                    _Project.CadObj.ShowDrawingFile(Handle);
                    FillRoomSize("Floor");
                    CommonFunction.ObjectMarked = true;
                }
                // Every click outside the highlight column, including a plain row selection, ends
                // with the entry area cleared and the edit state reset.
                Clearcontrols();
                _EditMode = false;
                _StopKey = false;
                btnEdit.Text = "Edit";
                dgvRoomSizeLibrary.Enabled = true;
                txtRoomName.Enabled = true;
                cboRoomType.Enabled = true;
            }
        }
        /// <summary>
        /// A double-click opens the room read-only. It is ignored in highlight-only mode, on the
        /// header, on premises rooms and in the highlight and unmark columns.
        /// </summary>
        private void dgvRoomSizeLibrary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (HighLightAll) return;
            if (e.RowIndex < 0) return;
            // The row index is taken from CurrentRow before the checks. A refused double-click
            // therefore still changes _EditingRow.
            _EditingRow = dgvRoomSizeLibrary.CurrentRow.Index;
            if (dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clPremises.Name].Value.ToString().ToUpper() == "TRUE")
            {
                CommonFunction.ShowMessageBox("Editing not allowed for marked Rooms.\n This room is marked in premises marking", Text, enumMessageIcon.Information, enumMessageButton.OK,enumDefaultButton.Button1, "To edit, Unmark the Premises and edit the premises Library");
                return;
            }
            if (e.ColumnIndex == clhighlightLibraryList.Index || e.ColumnIndex == clRemoveRoomLibrary.Index)
            {
                return;
            }
            _EditingRow = dgvRoomSizeLibrary.CurrentRow.Index;
            // Same loading and locking as the Edit button, except that no library record has to
            // exist for the key.
            _EditMode = true;
            txtRoomkey.Text = dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clRoomkey.Name].Value.ToString();
            txtRoomName.Text = dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clRoomName.Name].Value.ToString();
            cboRoomType.Text = dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clRoomType.Name].Value.ToString();
            ShowMarkedDetailsToGrid(txtRoomkey.Text.Trim());
            btnEdit.Text = "Cancel";
            dgvRoomSizeLibrary.Enabled = false;
            txtRoomName.Enabled = false;
            cboRoomType.Enabled = false;
            ShowMarkedDetailsToLevelGrid(txtRoomkey.Text.Trim());
            //opening
            FillOpeningDetails(txtRoomkey.Text.Trim(), dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clBuildingName.Name].Value.ToString(), dgvRoomSizeLibrary.Rows[_EditingRow].Cells[clFloorName.Name].Value.ToString());
            OpeningDetailsEnableProcess(false);
            CommonFunction.ShowMessageBox("Editing not allowed for marked Rooms.\n To edit, Unmark the Room and edit from Library", Text, enumMessageIcon.Information, enumMessageButton.OK, enumDefaultButton.Button1, "Goto Library to highlight room levels");
            Cursor = Cursors.No;
            btnEdit.Cursor = Cursors.Default;
            dgvRoomSizeMarking.Enabled = false;
            dgvRoomSizeLevelMarking.Enabled = false;
            btnAdd.Enabled = false;
            btnAddOpening.Enabled = false;
            btnSelectFromLibrary.Enabled = false;
        }
        /// <summary>
        /// WinForms passes HandledMouseEventArgs for wheel events, and setting Handled stops the
        /// combo from changing its selection.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        private void chkIsHeightDifferent_CheckedChanged(object sender, EventArgs e)
        {
            // The level grid is visible only while the box is ticked. Clearcontrols and
            // ShowMarkedDetailsToLevelGrid change the box and so also change the grid's
            // visibility.
            if (chkIsHeightDifferent.Checked) dgvRoomSizeLevelMarking.Visible = true;
            else dgvRoomSizeLevelMarking.Visible = false;  
        }

        /// <summary>
        /// Handles the level grid in the same way the size grid handler works. The differences are
        /// an extra requirement that Area is stored and different line settings.
        /// </summary>
        private void dgvRoomSizeLevelMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           if (e.RowIndex < 0) return;
            if (e.ColumnIndex == clLevelMark.Index)
            {
                // Levels belong to a stored room, so Area must be stored first. This check comes
                // before field validation, so its message shows first.
                if (dgvRoomSizeMarking.Rows[0].Cells[clMark.Name].Value.ToString() == "Mark")
                {
                    CommonFunction.ShowMessageBox("Mark the Room Area", Text, enumMessageIcon.Information, enumMessageButton.OK);
                    return;
                }
                if (!EntryNessasaryField())
                {
                    return;
                }
                if (dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelMark.Name].Value.ToString() == "Unmark")
                {
                    if (TransactionChecking(txtRoomkey.Text.Trim()) == true)
                    {
                        CommonFunction.ShowMessageBox("Unmark action cannot be completed, selected Room is used in marking", Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    if (_EditMode)
                    {
                        CommonFunction.ShowMessageBox("This will permanently Unmark the item from the library.  \n Do you wish to continue?", Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                        if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                        {
                            // Any value other than "Area" makes RemoveMarkedDetails read the
                            // description from the level grid.
                            RemoveMarkedDetails(e.RowIndex, "Level");
                            dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelMark.Name].Value = "Mark";
                            dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = "";
                            dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name].ReadOnly = true;
                            EnableProcess();
                        }
                    }
                    else
                    {
                        CommonFunction.ShowMessageBox(Global.UnmarkConformation, Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                        if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                        {
                            RemoveMarkedDetails(e.RowIndex, "Level");
                            dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelMark.Name].Value = "Mark";
                            dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = "";
                            dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name].ReadOnly = true;
                            EnableProcess();
                        }
                    }
                }
                else
                {
                    // Marking path. The key is frozen and the record is described in the same way
                    // as the size parts.
                    _StopKey = true;
                    int ObjCnt = 0;
                    _Project.CadObj.ShowDrawingFile(Handle);
                    _Project.LibraryType = DrawingObjectType.MarkedObject;
                    _Project.LibObjType = cboRoomType.SelectedValue.ToString();
                    _Project.LibObjCode = txtRoomkey.Text.Trim();
                    _Project.LibObjName = txtRoomName.Text.Trim();
                    _Project.LibObjLength = string.Empty;
                    _Project.LibObjWidth = string.Empty;
                    _Project.LibObjHeight = string.Empty;
                    _Project.LibObjDescription = chkIsHeightDifferent.Checked ? "TRUE" : "FALSE";
                    _Project.LibMarkingObject = dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelDescription.Name].Value.ToString();

                    // Levels are stored as open lines. Contains("Floor") picks one colour index
                    // for Floor Level and the other for Ceiling Level.
                    _Project.ClosePLineboundary = false;
                    if (_Project.LibMarkingObject.Contains("Floor")) _Project.ColorIndex = 20;
                    else _Project.ColorIndex = 40;

                    _Project.JoinPLine = false;
                    _Project.ObjType = DrawingObjectType.RoomSize;
                    _Project.ObjValue3 = cboFloorName.Text.Trim();
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();

                    ObjCnt = _Project.MarkLibrary();
                    _Project.LibraryType = DrawingObjectType.MarkedObject;
                    DataTable tblList = _Project.GetMarkObjDetailsFromLibrary();
                    // The same comparison of earlier parts against the current type, name and flag
                    // as in the size grid, excluding the level just stored.
                    if (tblList != null && tblList.Rows.Count > 0)
                    {
                        tblList.DefaultView.RowFilter = "LibraryType = '" + DrawingObjectType.MarkedObject.ToString() + "' and LibObjCode='" + txtRoomkey.Text.Trim() + "' and  LibMarkingObject <> '" + dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelDescription.Name].Value.ToString() + "'";
                        tblList = tblList.DefaultView.ToTable();
                        bool _UpdateStatus = false;
                        for (int x = 0; x < tblList.Rows.Count; x++)
                        {
                            if (tblList.Rows[x]["LibObjType"].ToString() != cboRoomType.SelectedValue.ToString())
                            {
                                _UpdateStatus = true;
                            }
                            if (tblList.Rows[x]["LibObjName"].ToString() != txtRoomName.Text.Trim())
                            {
                                _UpdateStatus = true;
                            }
                            if (tblList.Rows[x]["LibObjDescription"].ToString() != (chkIsHeightDifferent.Checked ? "TRUE" : "FALSE"))
                            {
                                _UpdateStatus = true;
                            }
                        }
                        if (_UpdateStatus) ChangeValueUpdate(txtRoomkey.Text.Trim(), cboRoomType.SelectedValue.ToString(), txtRoomName.Text.Trim());
                    }
                    // Only the level grid is refreshed here. The size grid already reflects its
                    // stored parts.
                    ShowMarkedDetailsToLevelGrid(txtRoomkey.Text.Trim());
                    _Project.CadObj.ShowDrawingFile(Handle);
                    CommonFunction.ObjectMarked = true;
                    EnableProcess();
                }
            }
            else if (e.ColumnIndex == clLevelHighlight.Index)
            {
                // The caption flip decides _Status, in the same way as in the size grid.
                dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool _Status = dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                // Level highlighting is looked up by the room key, the same as the size parts.
                _Project.HighlightFromLibrary(DrawingObjectType.MarkedObject, txtRoomkey.Text.Trim(), dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelDescription.Name].Value.ToString(), _Status);
                _Project.CadObj.ShowDrawingFile(Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }
        /// <summary>
        /// Resets both level rows to unmarked and then reads the key's Floor Level and Ceiling
        /// Level records. The first record's description sets the height box. When no level records
        /// exist, the box keeps its current state.
        /// </summary>
        private void ShowMarkedDetailsToLevelGrid(string _KeyName, string _k = "")
        {
            dgvRoomSizeLevelMarking.Rows[0].Cells[clLevelMark.Name].Value = "Mark";
            dgvRoomSizeLevelMarking.Rows[0].Cells[clLevelHighlight.Name] = new DataGridViewTextBoxCell();
            dgvRoomSizeLevelMarking.Rows[0].Cells[clLevelHighlight.Name].Value = "";
            dgvRoomSizeLevelMarking.Rows[0].Cells[clLevelHighlight.Name].ReadOnly = true;

            dgvRoomSizeLevelMarking.Rows[1].Cells[clLevelMark.Name].Value = "Mark";
            dgvRoomSizeLevelMarking.Rows[1].Cells[clLevelHighlight.Name] = new DataGridViewTextBoxCell();
            dgvRoomSizeLevelMarking.Rows[1].Cells[clLevelHighlight.Name].Value = "";
            dgvRoomSizeLevelMarking.Rows[1].Cells[clLevelHighlight.Name].ReadOnly = true;
            _Project.LibraryType = DrawingObjectType.MarkedObject;
            DataTable tblList = _Project.GetMarkObjDetailsFromLibrary();
            if (tblList == null || tblList.Rows.Count == 0)
            {
                return;
            }
            // The parentheses keep the filter to this key and to the two level names only.
            tblList.DefaultView.RowFilter = "LibObjCode='" + _KeyName + "'and  (LibMarkingObject= 'Floor Level' or LibMarkingObject= 'Ceiling Level') ";
            tblList = tblList.DefaultView.ToTable();
            if (tblList != null && tblList.Rows.Count > 0)
            {
                // Ticking the box through code also fires CheckedChanged, which shows the level
                // grid.
                if(tblList.Rows[0]["LibObjDescription"].ToString() == "TRUE")chkIsHeightDifferent.Checked = true;
                else chkIsHeightDifferent.Checked = false;
                if (tblList.Rows.Count > 0)
                {
                    for (int i = 0; i < tblList.Rows.Count; i++)
                    {
                        switch (tblList.Rows[i]["LibMarkingObject"].ToString())
                        {
                            case "Floor Level":
                                dgvRoomSizeLevelMarking.Rows[0].Cells[clLevelMark.Name] = new DataGridViewButtonCell();
                                dgvRoomSizeLevelMarking.Rows[0].Cells[clLevelMark.Name].Value = "Unmark";
                                dgvRoomSizeLevelMarking.Rows[0].Cells[clLevelHighlight.Name] = new DataGridViewButtonCell();
                                dgvRoomSizeLevelMarking.Rows[0].Cells[clLevelHighlight.Name].Value = Global.HighlightCaption;
                                break;
                            case "Ceiling Level":
                                dgvRoomSizeLevelMarking.Rows[1].Cells[clLevelMark.Name] = new DataGridViewButtonCell();
                                dgvRoomSizeLevelMarking.Rows[1].Cells[clLevelMark.Name].Value = "Unmark";
                                dgvRoomSizeLevelMarking.Rows[1].Cells[clLevelHighlight.Name] = new DataGridViewButtonCell();
                                dgvRoomSizeLevelMarking.Rows[1].Cells[clLevelHighlight.Name].Value = Global.HighlightCaption;
                                break;
                        }
                    }
                }
            }
            // Runs even when no level is stored, so the header lock is worked out again after the
            // reset.
            EnableProcess();
        }
#endregion
 #region Opening Details  
        private void FillCombos()
        {
            // The building combo is filled by a shared helper. Its selection change fills the
            // floors and the room list.
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, false);
            //Room Type
            RoomType _RoomType = new RoomType();
            // Room types come from the static data file, shown by Displayname with TypeName as the
            // value that is stored.
            DataTable tblList = _RoomType.Get(Global.DataStaticFilePath + _RoomType.FileName, "");
            if (tblList != null && tblList.Rows.Count > 0)
            {
                cboRoomType.DisplayMember = "Displayname";
                cboRoomType.ValueMember = "TypeName";
                tblList.DefaultView.Sort = "Displayname";
                cboRoomType.DataSource = tblList.DefaultView.ToTable();
                cboRoomType.DataSource = tblList;
                cboRoomType.SelectedIndex = 0;
            }
            //Opening Type
            OpeningType _OpeningType = new OpeningType();
            GarmeDor.AutoPlan.DL.XML.Library _Library = new GarmeDor.AutoPlan.DL.XML.Library();
            // Opening types are taken from the opening library, not from the static file, so only
            // types that have library openings are listed.
            _Project.LibraryType = DrawingObjectType.OpeningLibrary;
            tblList = _Project.GetMarkObjDetailsFromLibrary();
            if (tblList != null && tblList.Rows.Count > 0)
            {
                DataTable _Table = new DataTable();
                _Table.Columns.Add("Displayname", typeof(string));
                _Table.Columns.Add("TypeName", typeof(string));
                // Distinct LibObjType values, each looked up in the static file for its display
                // text.
                DataTable _OpeningTable = tblList.DefaultView.ToTable(true, new string[] { "LibObjType" });
                for (int i = 0; i < _OpeningTable.Rows.Count; i++)
                {
                    _OpeningType.ReadOpeningType(Global.DataStaticFilePath, _OpeningTable.Rows[i]["LibObjType"].ToString(), "");
                    var dr = _Table.NewRow();
                    dr["Displayname"] = _OpeningType.DisplayName;
                    dr["TypeName"] = _OpeningTable.Rows[i]["LibObjType"].ToString();
                    // Each row goes in at index 0, so the list ends up in reverse order. For
                    // example, distinct types A, B and C are listed as C, B, A, and index 0
                    // selects C.
                    _Table.Rows.InsertAt(dr, 0);
                }
                if (_Table != null && _Table.Rows.Count > 0)
                {
                    cboOpeningType.DisplayMember = "Displayname";
                    cboOpeningType.ValueMember = "TypeName";
                    cboOpeningType.DataSource = _Table;
                    // Selecting index 0 fires cboOpeningType_SelectedIndexChanged, which fills the
                    // opening names.
                    cboOpeningType.SelectedIndex = 0;
                }
            }
        }
        private void cboOpeningType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns when nothing is selected, which happens whenever the inputs are cleared with
            // SelectedIndex -1.
            if (cboOpeningType.SelectedValue == null) return;
            _Project.LibraryType = DrawingObjectType.OpeningLibrary;
            DataTable tblList = _Project.GetMarkObjDetailsFromLibrary();
            if (tblList != null && tblList.Rows.Count > 0)
            {
                tblList.DefaultView.RowFilter = "LibObjType='" + cboOpeningType.SelectedValue.ToString() + "'";
                DataTable _Table = tblList.DefaultView.ToTable();
                if (_Table != null && _Table.Rows.Count > 0)
                {
                    // Distinct code and name pairs of the type, with the code as the value stored
                    // in opening rows.
                    DataTable _OpeningTable = _Table.DefaultView.ToTable(true, new string[] { "LibObjCode","LibObjName" });
                    if (_OpeningTable != null && _OpeningTable.Rows.Count > 0)
                    {
                        cboOpeningName.DisplayMember = "LibObjName";
                        cboOpeningName.ValueMember = "LibObjCode";
                        cboOpeningName.DataSource = _OpeningTable;
                        // Selecting index 0 fires cboOpeningName_SelectedIndexChanged, which fills
                        // the locations and sets _Handle and _DrawingName.
                        cboOpeningName.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Adds or updates an opening row. The room header must be complete, the room's required
        /// parts stored, and all opening inputs filled.
        /// </summary>
        private void btnOpeningAdd_Click(object sender, EventArgs e)
        {
            if (!EntryNessasaryField())
            {
                return;
            }
            if (!MarkingNessasaryField())
            {
                return;
            }
            if (!OpeningNessasaryField())
            {
                return;
            }

            // Outside opening edit, a row with the same opening code and location is merged. Its
            // count is added to the typed count and the row is replaced. For example, 2 already
            // listed plus 3 typed gives 5 in the same row.
            if (!_EditModeOpening)
            {
                for (int i = 0; i < dgvOpening.Rows.Count; i++)
                {
                    if (dgvOpening.Rows[i].Cells[clOpeningNameCode.Name].Value.ToString() == cboOpeningName.SelectedValue.ToString() && dgvOpening.Rows[i].Cells[clLocationCode.Name].Value.ToString() == cboLocation.SelectedValue.ToString())
                    {
                        _EditingRowOpening = i;
                        txtNumberofOpenings.Text = Convert.ToString(CommonFunction.IntVal(dgvOpening.Rows[i].Cells[clNumbers.Name].Value.ToString()) + CommonFunction.IntVal( txtNumberofOpenings.Text.ToString().Trim()));
                        _EditModeOpening = true;
                    }
                }
            }
            //calculation
            _SavedStatus = false;
            double _Area = 0;
            VerifyInfo _VInfo = new VerifyInfo();
            // Area: the opening's drawing is shown, VerifyArea measures the library object, and
            // the result is converted to square metres by the drawing unit. The line VerifyArea
            // returned is then removed, so measuring leaves nothing behind in the drawing.
            _Project.CadObj.ShowMarkingDrawingFile(_DrawingName);
            _VInfo = _Project.CadObj.VerifyArea(_Handle);
            _Area = CommonFunction.GetAreaInSqMeter(_VInfo.Area, CommonFunction.DRAWING_UNIT);
            _Project.CadObj.RemoveDrawnLine(_VInfo.Handle);
            // A row is replaced only when it still holds the same opening code. The clamp below
            // appends when the replaced row was the last, as with room rows.
            if (_EditModeOpening && _EditingRowOpening <= dgvOpening.Rows.Count - 1 && dgvOpening.Rows[_EditingRowOpening].Cells[clOpeningNameCode.Name].Value.ToString() == cboOpeningName.SelectedValue.ToString())
            {
                if (dgvOpening.Rows.Count > 0)
                {
                    dgvOpening.Rows.RemoveAt(_EditingRowOpening);
                }
                if (dgvOpening.Rows.Count <= _EditingRowOpening)
                {
                    _EditingRowOpening = dgvOpening.Rows.Count;
                }
                // Values follow the column order, from Sl No to Drawing Name. The Remove column
                // uses its image.
                dgvOpening.Rows.Insert(_EditingRowOpening, _EditingRowOpening + 1, cboOpeningType.SelectedValue.ToString(), cboOpeningName.SelectedValue.ToString(), cboOpeningName.Text.Trim(), cboLocation.SelectedValue.ToString(), cboLocation.Text.Trim(), txtNumberofOpenings.Text.Trim(), CommonFunction.ToRoundingString(_Area), _Handle, _DrawingName);
            }
            else
            {
                dgvOpening.Rows.Add(dgvOpening.Rows.Count + 1, cboOpeningType.SelectedValue.ToString(), cboOpeningName.SelectedValue.ToString(), cboOpeningName.Text.Trim(), cboLocation.SelectedValue.ToString(), cboLocation.Text.Trim(), txtNumberofOpenings.Text.Trim(), CommonFunction.ToRoundingString(_Area), _Handle, _DrawingName);
                _StopKey = false;
                btnEdit.Text = "Edit";
            }

            // Clearing the type fires its handler, which returns on the null selection and so
            // leaves the name list unchanged.
            cboOpeningType.SelectedIndex = -1;
            cboOpeningName.SelectedIndex = -1;
            cboLocation.SelectedIndex = -1;
            txtNumberofOpenings.Text = string.Empty;
            _EditModeOpening = false;

        }
        /// <summary>
        /// Checks type, name, location and count in that order and stops at the first gap. The
        /// count is only checked for being non-empty, since the charset limits what can be typed.
        /// </summary>
        private bool OpeningNessasaryField()
        {
            if (cboOpeningType.SelectedValue == null)
           {
               CommonFunction.ShowMessageBox("Select opening type", Text, enumMessageIcon.Information, enumMessageButton.OK);
               return false;
           }
            else if (cboOpeningName.SelectedValue == null)
            {
                CommonFunction.ShowMessageBox("Select opening name", Text, enumMessageIcon.Information, enumMessageButton.OK);
                return false;
            }
            else if (cboLocation.SelectedValue == null)
            {
                CommonFunction.ShowMessageBox("Select location", Text, enumMessageIcon.Information, enumMessageButton.OK);
                return false;
            }
            else if (string.IsNullOrEmpty(txtNumberofOpenings.Text.Trim()))
            {
                CommonFunction.ShowMessageBox("Enter number of openings", Text, enumMessageIcon.Information, enumMessageButton.OK);
                return false;
            }
            return true; 
        }
        private void dgvOpening_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Openings cannot be removed while a saved room is viewed read-only.
            if (_EditMode || e.RowIndex < 0) return;
            if (e.ColumnIndex == clOpeningRemove.Index)
            {
                CommonFunction.ShowMessageBox("Are you sure you want to remove this item?", Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                if (CommonFunction.MessageBoxDialogResult == DialogResult.No) return;
                // The library link is removed first, because RemoveOpeningDetails reads the codes
                // from the row before it is deleted.
                RemoveOpeningDetails(e.RowIndex);
                dgvOpening.Rows.RemoveAt(e.RowIndex);
                for (int x = 0; x < dgvOpening.Rows.Count; x++)
                {
                    dgvOpening[clSlNo.Index, x].Value = x + 1;
                }
            }
        }
        /// <summary>
        /// Writes the opening grid to storage in two stages. First, IsRoomLinkOpening records
        /// matching each row are removed and saved again with that row's handle and drawing name.
        /// Then a library link record is saved for each row. A failure in either stage shows its
        /// message and skips the rest of that stage.
        /// </summary>
        private void SaveOpeningDetails()
        {
            //clean up
            if (dgvOpening.Rows.Count > 0)
            {
                try
                {
                    for (int i = 0; i < dgvOpening.Rows.Count; i++)
                    {
                        // The record fields line up with what FillOpeningDetails reads back:
                        // location in ObjectDir, opening code in ObjValue2, floor in ObjValue3,
                        // building in ObjValue4, type in ObjValue5, room key in ObjValue6 and
                        // count in ObjValue10.
                        _Project.RemoveMarkedItems(DrawingObjectType.IsRoomLinkOpening, "Area", dgvOpening.Rows[i].Cells[clLocationCode.Name].Value.ToString(), dgvOpening.Rows[i].Cells[clOpeningNameCode.Name].Value.ToString(), cboFloorName.Text.ToString().Trim(), cboBuilding.SelectedValue.ToString(), dgvOpening.Rows[i].Cells[clOpeningType.Name].Value.ToString(), txtRoomkey.Text.Trim(), string.Empty, string.Empty, string.Empty, dgvOpening.Rows[i].Cells[clNumbers.Name].Value.ToString(),"","","","","",false,"");
                    }
                    for (int i = 0; i < dgvOpening.Rows.Count; i++)
                    {
                        string _LibObjHandle = string.Empty;
                        string _ObjHandle = string.Empty;
                        string _DrawingName = string.Empty;
                        // Looks up the opening library's handle for the opening code. Only the
                        // drawing name it returns through out is used in the save below.
                        _ObjHandle = _Project.GetMarkLibraryHandle(out _LibObjHandle, out _DrawingName, DrawingObjectType.OpeningLibrary, "Area", dgvOpening.Rows[i].Cells[clOpeningNameCode.Name].Value.ToString());
                        _Project.ObjectDetailsSave(dgvOpening.Rows[i].Cells[ClHandle.Name].Value.ToString(), _DrawingName, dgvOpening.Rows[i].Cells[clDrawingName.Name].Value.ToString(), DrawingObjectType.IsRoomLinkOpening.ToString(), "Area", dgvOpening.Rows[i].Cells[clLocationCode.Name].Value.ToString(), dgvOpening.Rows[i].Cells[clOpeningNameCode.Name].Value.ToString(), cboFloorName.Text.ToString().Trim(), cboBuilding.SelectedValue.ToString(), dgvOpening.Rows[i].Cells[clOpeningType.Name].Value.ToString(), txtRoomkey.Text.Trim(), string.Empty, string.Empty, string.Empty, dgvOpening.Rows[i].Cells[clNumbers.Name].Value.ToString(), "", "", "", "", "");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            //save new
            GarmeDor.AutoPlan.DL.XML.Library _Library = new GarmeDor.AutoPlan.DL.XML.Library();
            if (dgvOpening.Rows.Count > 0)
            {
                try
                {
                    for (int i = 0; i < dgvOpening.Rows.Count; i++)
                    {
                        // Link ids run from 1 in grid order. ParentName is the room key and
                        // ChildName the opening code, with its handle, location code and count.
                        _Library.Id = i + 1;
                        _Library.ParentName = txtRoomkey.Text.Trim();
                        if (dgvOpening.Rows[i].Cells[clOpeningName.Name].Value != null) _Library.ChildName = dgvOpening.Rows[i].Cells[clOpeningNameCode.Name].Value.ToString();
                        
                        if (dgvOpening.Rows[i].Cells[clOpeningName.Name].Value != null) _Library.ChildNameHandle = dgvOpening.Rows[i].Cells[ClHandle.Name].Value.ToString();
                        if (dgvOpening.Rows[i].Cells[clLocation.Name].Value != null) _Library.Locations = dgvOpening.Rows[i].Cells[clLocationCode.Name].Value.ToString();
                        if (dgvOpening.Rows[i].Cells[clNumbers.Name].Value != null) _Library.Numbers = CommonFunction.IntVal(dgvOpening.Rows[i].Cells[clNumbers.Name].Value.ToString());
                        _Library.LibraryLinkDetailsSave();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
        }
        /// <summary>
        /// The link is matched on the room key, the opening code and the location code.
        /// </summary>
        private void RemoveOpeningDetails(int _RowIndex)
        {
            try
            {
                // Failures are shown in a message box, and the caller still deletes the grid row.
                _Project.RemoveMarkedItemsFromLibraryLink(txtRoomkey.Text.Trim(),dgvOpening.Rows[_RowIndex].Cells[clOpeningNameCode.Name].Value.ToString(),dgvOpening.Rows[_RowIndex].Cells[clLocationCode.Name].Value.ToString(),false,"");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        private void cboOpeningName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both selections are needed, because the library filter below uses the type and the
            // code together.
            if (cboOpeningType.SelectedValue == null || cboOpeningName.SelectedValue == null) { return; }
            _Project.LibraryType = DrawingObjectType.OpeningLibrary;
            DataTable tblList = _Project.GetMarkObjDetailsFromLibrary();
            if (tblList != null && tblList.Rows.Count > 0)
            {
                tblList.DefaultView.RowFilter = "LibObjType='" + cboOpeningType.SelectedValue.ToString() + "' and LibObjCode='" + cboOpeningName.SelectedValue.ToString() + "'";
                DataTable _Table = tblList.DefaultView.ToTable();
                if (_Table != null && _Table.Rows.Count > 0)
                {
                    OpeningLocation _OpeningLocation=new OpeningLocation();
                    //fill location 
                    OpeningType _OpeningType = new OpeningType();
                    _OpeningType.ReadOpeningType(Global.DataStaticFilePath, cboOpeningType.SelectedValue.ToString(), "");
                    // Locations come from the static file and are filtered by the Type value read
                    // for the selected opening type.
                    DataTable _List = _OpeningLocation.Get(Global.DataStaticFilePath + _OpeningLocation.FileName, "");
                    if (_List != null && _List.Rows.Count > 0)
                    {
                        _List.DefaultView.RowFilter = "Type='" + _OpeningType.Type + "'";
                        DataTable _LocationType = _List.DefaultView.ToTable();
                        if (_LocationType != null && _LocationType.Rows.Count > 0)
                        {
                            // Selecting index 0 gives the location combo a value, so
                            // OpeningNessasaryField passes for it without further input.
                            cboLocation.DataSource = _LocationType;
                            cboLocation.DisplayMember = "Displayname";
                            cboLocation.ValueMember = "TypeName";
                            cboLocation.SelectedIndex = 0;
                        }
                        // The handle and drawing name come from the first library record for this
                        // opening code. btnOpeningAdd_Click measures and stores these values.
                        _Handle = _Table.Rows[0]["LibObjHandle"].ToString(); 
                        _DrawingName = (_Table.Rows[0]["DrawingName"].ToString()); 
                    }  
                }
            }
        }
        /// <summary>
        /// Loads an opening row into the inputs so the next opening Add replaces it. This is not
        /// available while a saved room is being viewed.
        /// </summary>
        private void dgvOpening_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (_EditMode || e.RowIndex < 0) return;
            if (e.ColumnIndex == clOpeningRemove.Index)
            {
                return;
            }
            _EditingRowOpening = dgvOpening.CurrentRow.Index;
            _EditModeOpening = true;
            // Order matters: the type is set first so the name list is refilled for it, then the
            // name so the location list is refilled, and the location last.
            cboOpeningType.SelectedValue = dgvOpening.Rows[_EditingRowOpening].Cells[clOpeningType.Name].Value.ToString();
            cboOpeningName.SelectedValue = dgvOpening.Rows[_EditingRowOpening].Cells[clOpeningNameCode.Name].Value.ToString();
            cboLocation.SelectedValue = dgvOpening.Rows[_EditingRowOpening].Cells[clLocationCode.Name].Value.ToString();
            txtNumberofOpenings.Text = dgvOpening.Rows[_EditingRowOpening].Cells[clNumbers.Name].Value.ToString();
            // Both mark grids are reloaded from the library for the current key, and the header
            // and room list are locked, as in the room read-only view.
            ShowMarkedDetailsToGrid(txtRoomkey.Text.Trim());
            btnEdit.Text = "Cancel";
            dgvRoomSizeLibrary.Enabled = false;
            txtRoomName.Enabled = false;
            cboRoomType.Enabled = false;
            ShowMarkedDetailsToLevelGrid(txtRoomkey.Text.Trim());
        }
        /// <summary>
        /// _RoomName receives the room key. Loads the key's opening links for the given building
        /// and floor and measures each opening's area as it goes.
        /// </summary>
        private void FillOpeningDetails(string _RoomName, string _BuildingName, string _FloorName)
        {
            dgvOpening.Rows.Clear();
            OpeningLocation _OpeningLocation = new OpeningLocation();
            _Project.ObjType = DrawingObjectType.IsRoomLinkOpening;
            DataTable tblList = _Project.GetMarkObjDetails();
            if (tblList != null && tblList.Rows.Count > 0)
            {
                // Only Area-face records of this key, building and floor are loaded, sorted by
                // ObjValue6.
                tblList.DefaultView.RowFilter = "ObjectType ='" + DrawingObjectType.IsRoomLinkOpening.ToString() + "' and ObjValue6='" + _RoomName + "' and ObjValue4='" + _BuildingName + "' and ObjValue3='" + _FloorName + "' and ObjectFace ='Area'";
                tblList.DefaultView.Sort = "ObjValue6 Asc";
                tblList = tblList.DefaultView.ToTable();
               
                for (int i = 0; i<tblList.Rows.Count;i++)
                {
                    double _Area = 0;
                    VerifyInfo _VInfo = new VerifyInfo();
                    // Each opening is measured from its own drawing and handle, and the temporary
                    // line that VerifyArea draws is removed again.
                    _Project.CadObj.ShowMarkingDrawingFile(tblList.Rows[i]["DrawingName"].ToString());
                    _VInfo = _Project.CadObj.VerifyArea(tblList.Rows[i]["Objhandle"].ToString());
                    _Area = CommonFunction.GetAreaInSqMeter(_VInfo.Area, CommonFunction.DRAWING_UNIT);
                    _Project.CadObj.RemoveDrawnLine(_VInfo.Handle);
                    dgvOpening.Rows.Add();
                    dgvOpening.Rows[i].Cells[clOpeningSlNo.Name].Value = (i + 1);
                    dgvOpening.Rows[i].Cells[clOpeningType.Name].Value = tblList.Rows[i]["ObjValue5"].ToString();
                    dgvOpening.Rows[i].Cells[clOpeningNameCode.Name].Value = tblList.Rows[i]["ObjValue2"].ToString();
                    // The opening's display name is read from the opening library by its code. If
                    // no record is found, the cell stays empty.
                    _Project.LibraryType = DrawingObjectType.OpeningLibrary;
                    DataTable _tb = _Project.GetMarkObjDetailsFromLibrary();
                    if (_tb != null && _tb.Rows.Count > 0)
                    {
                        _tb.DefaultView.RowFilter = "LibObjCode='" + tblList.Rows[i]["ObjValue2"].ToString() + "'";
                        DataTable _txb = _tb.DefaultView.ToTable();
                        if (_txb != null && _txb.Rows.Count > 0)
                        {
                            dgvOpening.Rows[i].Cells[clOpeningName.Name].Value = _txb.Rows[0]["LibObjName"].ToString();
                        }
                    }
                    dgvOpening.Rows[i].Cells[clLocationCode.Name].Value = tblList.Rows[i]["ObjectDir"].ToString();
                    // The location display text comes from the static file, looked up by the code
                    // stored in ObjectDir.
                    _OpeningLocation.ReadOpeningLocation(Global.DataStaticFilePath, tblList.Rows[i]["ObjectDir"].ToString(), "");
                    dgvOpening.Rows[i].Cells[clLocation.Name].Value = _OpeningLocation.DisplayName;
                    dgvOpening.Rows[i].Cells[clNumbers.Name].Value = tblList.Rows[i]["ObjValue10"].ToString();
                    dgvOpening.Rows[i].Cells[clArea.Name].Value = CommonFunction.ToRoundingString(_Area);
                    dgvOpening.Rows[i].Cells[ClHandle.Name].Value = tblList.Rows[i]["ObjHandle"].ToString();
                    dgvOpening.Rows[i].Cells[clDrawingName.Name].Value = tblList.Rows[i]["DrawingName"].ToString();
                }
            }
        }
        /// <summary>
        /// Clears only the inputs and the opening edit flag. Rows already in the grid stay.
        /// </summary>
        private void btnClearOpening_Click(object sender, EventArgs e)
        {
            cboOpeningType.SelectedIndex = -1;
            cboOpeningName.SelectedIndex = -1;
            cboLocation.SelectedIndex = -1;
            txtNumberofOpenings.Text = string.Empty;
            _EditModeOpening = false;
        }
 #endregion
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // The caption toggles between Global.HighlightAllCaption and
            // Global.UnHighlightAllCaption, and _Status is true once it reads UnHighlightAll.
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool _Status = (btnHighlight.Text == Global.HighlightAllCaption ? false : true);
            foreach (DataGridViewRow dr in dgvRoomSizeLibrary.Rows)
            {
                // Each listed room's Area, Length and Width are highlighted using the building and
                // floor selected in the combos, and its row caption is set to match.
                _Project.Highlight(DrawingObjectType.IsRoomLink, "Area", _Status, "", dr.Cells[clRoomkey.Name].Value.ToString(), cboFloorName.Text.Trim(), cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                dr.Cells[clhighlightLibraryList.Name].Value = _Status ? Global.UnHighlightCaption : Global.HighlightCaption;
                _Project.Highlight(DrawingObjectType.IsRoomLink, "Length", _Status, "", dr.Cells[clRoomkey.Name].Value.ToString(), cboFloorName.Text.Trim(), cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                dr.Cells[clhighlightLibraryList.Name].Value = _Status ? Global.UnHighlightCaption : Global.HighlightCaption;
                _Project.Highlight(DrawingObjectType.IsRoomLink, "Width", _Status, "", dr.Cells[clRoomkey.Name].Value.ToString(), cboFloorName.Text.Trim(), cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                dr.Cells[clhighlightLibraryList.Name].Value = _Status ? Global.UnHighlightCaption : Global.HighlightCaption;
            }
            _Project.CadObj.ShowDrawingFile(Handle);
            _Project.CadObj.GroupAndZoom();
        }
       
        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The floors are refilled for the new building and the first floor is selected before
            // the room list is rebuilt.
            AddFloorDetailsToCombo();
            if (cboFloorName.Items.Count > 0)
            {
                cboFloorName.SelectedIndex = 0;
            }
            // Any filter value other than "All" restricts FillRoomSize to the selected building
            // and floor.
            if (cboBuilding.SelectedValue != null && cboFloorName.SelectedValue!=null )
            {
                FillRoomSize("Building");
            }
        }
        private void cboFloorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboBuilding.SelectedValue != null && cboFloorName.SelectedValue!=null)
            {
                FillRoomSize("Floor");
            }
        }

        private void btnSelectFromLibrary_Click(object sender, EventArgs e)
        {
            // An open library form is reused if there is one. Otherwise a new one is created that
            // shares this form's CadObj, so both work on the same drawing.
            frmLibraryRoomSize _frmLibraryRoomSize = (frmLibraryRoomSize)Application.OpenForms["frmLibraryRoomSize"];
            if (_frmLibraryRoomSize == null || _frmLibraryRoomSize.IsDisposed)
            {
                _frmLibraryRoomSize = new frmLibraryRoomSize();
                _frmLibraryRoomSize._Project.CadObj = _Project.CadObj;
                _frmLibraryRoomSize._Project.CadObj.Refresh();
                _frmLibraryRoomSize._Project.CadObj.ShowDrawingFile(_frmLibraryRoomSize.Handle);
            }
            _frmLibraryRoomSize._BuildingName = cboBuilding.SelectedValue.ToString();
            _frmLibraryRoomSize._FloorName = cboFloorName.Text.ToString().Trim();
            _frmLibraryRoomSize.FormFromStatus = "MarkingForm";
            _frmLibraryRoomSize.TopMost = true;
            _frmLibraryRoomSize.Activate();
            // This form is disabled while the library form is open. _ActivatedStatus is cleared so
            // the room list is reloaded on the next activation.
            Enabled = false;
            _frmLibraryRoomSize.Show();
            _ActivatedStatus = false;
        }
        private void AddFloorDetailsToCombo()
        {
            // Without a selected building there is nothing to list, so the floor combo is left as
            // it is.
            if (cboBuilding.SelectedValue == null) return;
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloorName, cboBuilding.SelectedValue.ToString(), 4, true);
        }
        private void frmMarkRoomSize_Activated(object sender, EventArgs e)
        {
            // Reloads once after the library form has been used, then sets the flag back so later
            // activations skip the reload.
            if (!_ActivatedStatus)
            {
                FillRoomSize("Floor");
                _ActivatedStatus = true;
            }
        }
        /// <summary>
        /// Locks building, floor, type, name and the height box while any size or level part is
        /// stored, and unlocks them otherwise. Stored marks carry these values, so they must not
        /// change underneath them. It reads fixed rows 0–2 and 0–1, so both grids must already have
        /// their rows.
        /// </summary>
        private void EnableProcess()
        {
            if (dgvRoomSizeMarking.Rows[0].Cells[clMark.Name].Value.ToString() == "Unmark" ||
                dgvRoomSizeMarking.Rows[1].Cells[clMark.Name].Value.ToString() == "Unmark" ||
                dgvRoomSizeMarking.Rows[2].Cells[clMark.Name].Value.ToString() == "Unmark")
            {
                cboBuilding.Enabled = false;
                cboFloorName.Enabled = false;
                cboRoomType.Enabled =false ;
                txtRoomName.Enabled = false;
                chkIsHeightDifferent.Enabled = false;
             
            }
            else if (dgvRoomSizeLevelMarking.Rows[0].Cells[clLevelMark.Name].Value.ToString() == "Unmark" || dgvRoomSizeLevelMarking.Rows[1].Cells[clLevelMark.Name].Value.ToString() == "Unmark")
            {
                // Reached when no size part is stored but a level part is. For example, a stored
                // Ceiling Level alone still locks the header.
                cboBuilding.Enabled = false;
                cboFloorName.Enabled = false;
                cboRoomType.Enabled = false;
                txtRoomName.Enabled = false;
                chkIsHeightDifferent.Enabled = false;
            }
            else
            {
                cboBuilding.Enabled = true;
                cboFloorName.Enabled = true;
                cboRoomType.Enabled = true;
                txtRoomName.Enabled = true;
                chkIsHeightDifferent.Enabled = true;
            }
        }
        #region SaveToRoomSizeMarking
        /// <summary>
        /// _RoomName receives the room key. The stored Area object is copied in its drawing, and
        /// the copy's handle is used for the room's Area link. Length, Width and the two levels
        /// reuse their library handles. If no copy handle comes back, nothing is saved.
        /// </summary>
        private void SaveToRoomSizeMarking(string _RoomName, string _RoomType)
        {
            GarmeDor.AutoPlan.DL.XML.Library _Library = new GarmeDor.AutoPlan.DL.XML.Library();
            _Project.LibraryType = DrawingObjectType.MarkedObject;
            DataTable tblList = _Project.GetMarkObjDetailsFromLibrary();
            if (tblList != null && tblList.Rows.Count > 0)
            {
                // Only the MarkedObject records of this key are used. Each part is then picked out
                // by LibMarkingObject.
                tblList.DefaultView.RowFilter = "LibraryType ='" + DrawingObjectType.MarkedObject.ToString() + "' and   LibObjCode='" + _RoomName + "'";
                tblList = tblList.DefaultView.ToTable();
                if (tblList != null && tblList.Rows.Count > 0)
                {
                    string _LibHandle = string.Empty;
                    tblList.DefaultView.RowFilter = "LibMarkingObject ='Area'";
                    DataTable _Table = tblList.DefaultView.ToTable();
                    if (_Table != null && _Table.Rows.Count > 0)
                    {
                        // The Area's drawing is shown first so CopyObject works in the right
                        // drawing.
                        _Project.CadObj.ShowMarkingDrawingFile(_Table.Rows[0]["DrawingName"].ToString());
                        _LibHandle = _Project.CadObj.CopyObject(_Table.Rows[0]["LibObjHandle"].ToString());
                    }
                    if (!string.IsNullOrEmpty(_LibHandle))
                    {
                        // The level-difference value is taken from this room's height flag.
                        _Project.RemoveMarkedItems(DrawingObjectType.IsRoomLink, "Area", (chkIsHeightDifferent.Checked ? "TRUE" : "FALSE"), _RoomName, cboFloorName.Text.Trim(), cboBuilding.SelectedValue.ToString(), _RoomType, "-", "", "", "", "", "", "", "", "", "", false, "");
                        // Field positions match what FillRoomSize reads: level flag in ObjectDir,
                        // key in ObjValue2, floor in ObjValue3, building in ObjValue4, type in
                        // ObjValue5 and "-" in ObjValue6, which puts the room in the list's
                        // non-premises pass.
                        _Project.ObjectDetailsSave(_LibHandle, _Table.Rows[0]["OriginalHandle"].ToString(), _Table.Rows[0]["DrawingName"].ToString(), DrawingObjectType.IsRoomLink.ToString(), "Area", (chkIsHeightDifferent.Checked ? "TRUE" : "FALSE"), _RoomName, cboFloorName.Text.Trim(), cboBuilding.SelectedValue.ToString(), _RoomType, "-", "", "", "", "", "", "", "", "", "");


                        // Each optional part is saved only if it is stored in the library.
                        // RemoveMarkedItems is called with the same values just before each save.
                        tblList.DefaultView.RowFilter = "LibMarkingObject ='Length'";
                        DataTable _Table2 = tblList.DefaultView.ToTable();
                        if (_Table2 != null && _Table2.Rows.Count > 0)
                        {
                            _Project.RemoveMarkedItems(DrawingObjectType.IsRoomLink, "Length", (chkIsHeightDifferent.Checked ? "TRUE" : "FALSE"), _RoomName, cboFloorName.Text.Trim(), cboBuilding.SelectedValue.ToString(), _RoomType, "-", "", "", "", "", "", "", "", "", "", false, "");
                            _Project.ObjectDetailsSave(_Table2.Rows[0]["LibObjHandle"].ToString(), _Table2.Rows[0]["OriginalHandle"].ToString(), _Table2.Rows[0]["DrawingName"].ToString(), DrawingObjectType.IsRoomLink.ToString(), "Length", (chkIsHeightDifferent.Checked ? "TRUE" : "FALSE"), _RoomName, cboFloorName.Text.Trim(), cboBuilding.SelectedValue.ToString(), _RoomType, "-", "", "", "", "", "", "", "", "", "");
                        }
                        tblList.DefaultView.RowFilter = "LibMarkingObject ='Width'";
                        DataTable _Table3 = tblList.DefaultView.ToTable();
                        if (_Table3 != null && _Table3.Rows.Count > 0)
                        {
                            _Project.RemoveMarkedItems(DrawingObjectType.IsRoomLink, "Width", (chkIsHeightDifferent.Checked ? "TRUE" : "FALSE"), _RoomName, cboFloorName.Text.Trim(), cboBuilding.SelectedValue.ToString(), _RoomType, "-", "", "", "", "", "", "", "", "", "", false, "");
                            _Project.ObjectDetailsSave(_Table3.Rows[0]["LibObjHandle"].ToString(), _Table3.Rows[0]["OriginalHandle"].ToString(), _Table3.Rows[0]["DrawingName"].ToString(), DrawingObjectType.IsRoomLink.ToString(), "Width", (chkIsHeightDifferent.Checked ? "TRUE" : "FALSE"), _RoomName, cboFloorName.Text.Trim(), cboBuilding.SelectedValue.ToString(), _RoomType, "-", "", "", "", "", "", "", "", "", "");
                        }
                        tblList.DefaultView.RowFilter = "LibMarkingObject ='Floor Level'";
                        DataTable _Table4 = tblList.DefaultView.ToTable();
                        if (_Table4 != null && _Table4.Rows.Count > 0)
                        {
                            _Project.RemoveMarkedItems(DrawingObjectType.IsRoomLink, "Floor Level", (chkIsHeightDifferent.Checked ? "TRUE" : "FALSE"), _RoomName, cboFloorName.Text.Trim(), cboBuilding.SelectedValue.ToString(), _RoomType, "-", "", "", "", "", "", "", "", "", "", false, "");
                            _Project.ObjectDetailsSave(_Table4.Rows[0]["LibObjHandle"].ToString(), _Table4.Rows[0]["OriginalHandle"].ToString(), _Table4.Rows[0]["DrawingName"].ToString(), DrawingObjectType.IsRoomLink.ToString(), "Floor Level", (chkIsHeightDifferent.Checked ? "TRUE" : "FALSE"), _RoomName, cboFloorName.Text.Trim(), cboBuilding.SelectedValue.ToString(), _RoomType, "-", "", "", "", "", "", "", "", "", "");
                        }
                        tblList.DefaultView.RowFilter = "LibMarkingObject ='Ceiling Level'";
                        DataTable _Table5 = tblList.DefaultView.ToTable();
                        if (_Table5 != null && _Table5.Rows.Count > 0)
                        {
                            _Project.RemoveMarkedItems(DrawingObjectType.IsRoomLink, "Ceiling Level", (chkIsHeightDifferent.Checked ? "TRUE" : "FALSE"), _RoomName, cboFloorName.Text.Trim(), cboBuilding.SelectedValue.ToString(), _RoomType, "-", "", "", "", "", "", "", "", "", "", false, "");
                            _Project.ObjectDetailsSave(_Table5.Rows[0]["LibObjHandle"].ToString(), _Table5.Rows[0]["OriginalHandle"].ToString(), _Table5.Rows[0]["DrawingName"].ToString(), DrawingObjectType.IsRoomLink.ToString(), "Ceiling Level", (chkIsHeightDifferent.Checked ? "TRUE" : "FALSE"), _RoomName, cboFloorName.Text.Trim(), cboBuilding.SelectedValue.ToString(), _RoomType, "-", "", "", "", "", "", "", "", "", "");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rewrites every MarkedObject record of the code with the given type and name. Length,
        /// width and height are emptied, and each record keeps its own description, marking object
        /// and handle.
        /// </summary>
        private void ChangeValueUpdate(string _LibObjCode, string _LibObjType, string _LibObjName)
        {
            GarmeDor.AutoPlan.DL.XML.Library _Library = new GarmeDor.AutoPlan.DL.XML.Library();
            _Project.LibraryType = DrawingObjectType.MarkedObject;
            DataTable tblList = _Project.GetMarkObjDetailsFromLibrary();
            if (tblList != null && tblList.Rows.Count > 0)
            {
                DataRow[] Rows = tblList.Select(" LibraryType = '" + DrawingObjectType.MarkedObject.ToString() + "' and LibObjCode='" + _LibObjCode + "'");
                if (tblList != null && tblList.Rows.Count > 0)
                {
                    // Walks the selected rows from last to first and saves each one through the
                    // same reused Library object.
                    for (int i = (Rows.Length) - 1; i >= 0; i--)
                    {
                        string _LibraryType = Rows[i]["LibraryType"].ToString();
                        string _RowLibObjType = Rows[i]["LibObjType"].ToString();
                        string _RowLibObjCode = Rows[i]["LibObjCode"].ToString();
                        string _RowLibObjName = Rows[i]["LibObjName"].ToString();
                        string _LibObjLength = Rows[i]["LibObjLength"].ToString();
                        string _LibObjWidth = Rows[i]["LibObjWidth"].ToString();
                        string _LibObjHeight = Rows[i]["LibObjHeight"].ToString();
                        string _LibObjDescription = Rows[i]["LibObjDescription"].ToString();     
                        string _LibMarkingObject = Rows[i]["LibMarkingObject"].ToString();
                        string _LibObjHandle = Rows[i]["LibObjHandle"].ToString();

                        _Library.LibraryType = _LibraryType;
                        _Library.LibObjType = _LibObjType;
                        _Library.LibObjCode = _RowLibObjCode;
                        _Library.LibObjName =_LibObjName;
                        _Library.LibObjLength = string.Empty;
                        _Library.LibObjWidth = string.Empty;
                        _Library.LibObjHeight = string.Empty;
                        _Library.LibObjDescription = _LibObjDescription;
                        _Library.LibMarkingObject =_LibMarkingObject;
                        _Library.LibObjHandle = _LibObjHandle;
                        _Library.LibraryDetailsSave();
                    }
                }
            }
        }
        #endregion
        #region EnableprocessOpeningDetails
        /// <summary>
        /// Enables or disables the six opening inputs together. They are turned off while a saved
        /// room is viewed read-only and back on when the view ends.
        /// </summary>
        private void OpeningDetailsEnableProcess(bool _TrueorFalse)
        {
            if (_TrueorFalse)
            {
                btnAddOpening.Enabled = true;
                btnClearOpening.Enabled = true;
                cboOpeningType.Enabled = true;
                cboOpeningName.Enabled = true;
                cboLocation.Enabled = true;
                txtNumberofOpenings.Enabled = true;
            }
            else
            {
                btnAddOpening.Enabled = false;
                btnClearOpening.Enabled = false;
                cboOpeningType.Enabled = false;
                cboOpeningName.Enabled = false;
                cboLocation.Enabled = false;
                txtNumberofOpenings.Enabled = false;
            }
        }
        #endregion

        private void txtRoomName_Leave(object sender, EventArgs e)
        {
            // The name is checked when focus leaves the box. A duplicate clears it, which also
            // makes CheckPendingEntry false again.
            CheckDuplicateName();
        }
                
    }
}
