/*
 * Lets the user build a room library: pick a room type and name, mark the room's Area, Length and
 * Width (and Floor and Ceiling Level when the height checkbox is ticked) in the drawing, attach
 * openings taken from the opening library, then list the room in dgvRoomSizeLibrary. Select then
 * links the chosen library room to the building and floor given by the caller. Nearly every read
 * goes through _Project.GetMarkObjDetailsFromLibrary after setting _Project.LibraryType, so that
 * property must be set right before each read. The "Mark"/"Unmark" captions in the two marking
 * grids act as the form's record of what is marked; validation, EnableProcess and cancel cleanup
 * all read them. _EditMode, _EditingRow and _StopKey decide whether Add replaces or appends a row
 * and whether the room key still follows the typed name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using DataTable = System.Data.DataTable;
using DataRow = System.Data.DataRow;
namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    using Library = GarmeDor.AutoPlan.DL.XML.Library;

    public partial class frmLibraryRoomSize : Form
    {
        /// <summary>
        /// The one ProjectMarkDetail behind every drawing and library call in this form. Calls set
        /// LibraryType, ObjType or the LibObj fields on it first, and those settings stay in place
        /// for the next call, so each reader sets the type it needs instead of relying on what an
        /// earlier step left there.
        /// </summary>
        public ProjectMarkDetail _Project;
        /// <summary>
        /// Index in dgvRoomSizeLibrary of the row loaded for editing. It has meaning only while
        /// _EditMode is true. Code that uses it first checks it against RowCount - 1, because rows
        /// can be removed after it was set.
        /// </summary>
        int _EditingRow;
        /// <summary>
        /// True while an existing library row is loaded into the entry controls through Edit or a
        /// double click. Add then replaces that row in place instead of appending. Cancel and form
        /// closing skip RemoveUnSavedMarkingFromCancel, so the stored marks of an existing room
        /// survive.
        /// </summary>
        bool _EditMode;
        /// <summary>
        /// Set once marking starts, so SetKeyName stops rebuilding txtRoomkey from the typed name.
        /// This keeps the key under which marks were stored fixed. Add and cancel reset it.
        /// </summary>
        bool _StopKey = false;
        /// <summary>
        /// Row in dgvOpening that the next opening Add replaces. A double click sets it, and so
        /// does finding an existing row with the same opening code and location.
        /// </summary>
        int _EditingRowOpening;
        /// <summary>
        /// True when the next opening Add should replace the row at _EditingRowOpening instead of
        /// appending. Add, Clear and Clearcontrols reset it.
        /// </summary>
        bool _EditModeOpening;
        /// <summary>
        /// Holds "MainForm" when opened from the main form. In that case load zooms to extents,
        /// close hides the drawing and the Select button stays hidden. Any other value shows
        /// Select.
        /// </summary>
        public string FormFromStatus = "";
        /// <summary>
        /// Required by btnSelect_Click. It goes into ObjValue4 of the room link and into the filter
        /// that looks for existing Length, Width and level records.
        /// </summary>
        public string _BuildingName { get; set; }
        /// <summary>
        /// Required by btnSelect_Click after the building. It goes into ObjValue3 of the room link
        /// and is passed to the save helpers for Length, Width and levels.
        /// </summary>
        public string _FloorName { get; set; }
        public string combofilterinitialText = "";
        bool _SavedStatus = true;
        /// <summary>
        /// Handle and drawing name of the first library record for the opening chosen in
        /// cboOpeningName, set by its SelectedIndexChanged handler. btnAddOpening_Click measures
        /// the area from them and stores both in the new grid row.
        /// </summary>
        string _Handle = string.Empty, _DrawingName = string.Empty;
        ToolTip _ToolTip = new ToolTip();

        public frmLibraryRoomSize()
        {
            // The designer setup must run before the charset lines below, because they touch
            // controls it creates.
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            // Room names accept only upper-case letters, which also shapes the key that SetKeyName
            // builds as "RL_" plus the name.
            txtRoomName.AllowedCharset = GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.UpperAlpha;
            // The number of openings is numeric only, so CommonFunction.IntVal later parses the
            // value typed here and the value stored in the grid.
            txtNumberofOpenings.AllowedCharset = GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.NumericOnly;
        }
        #region "FormEvents"
        /// <summary>
        /// Treats any text in the room name box as unfinished work. Close and the type filter click
        /// check it, so the user must Add the room or Cancel (both empty the name) before closing.
        /// For example, typing "KITCHEN" without adding it makes Close show the warning and stay
        /// open.
        /// </summary>
        private bool CheckPendingEntry()
        {
            if (txtRoomName.Text != "") return true;
            else
                return false;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The building is checked before the floor, so only one message shows per click, and
            // nothing is marked until both names were supplied by the opener.
            if (string.IsNullOrEmpty(_BuildingName))
            {
                CommonFunction.ShowMessageBox("Select the Building Name", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                return;
            }
            else if (string.IsNullOrEmpty(_FloorName))
            {
                CommonFunction.ShowMessageBox("Select the Floor Name", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                return;
            }
            // Needs at least one library row, because CurrentRow supplies the room key, the type
            // key and the level flag used below.
            if (dgvRoomSizeLibrary.Rows.Count > 0)
            {
                if (dgvRoomSizeLibrary.CurrentRow.Index >= 0)
                {
                    int _Result = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    // These fields make up the room link record. ObjDir takes the row's level flag
                    // text ("TRUE"/"FALSE"), ObjValue5 the room type key, ObjValue4 the building,
                    // ObjValue3 the floor and ObjValue2 the room key. The filter further down
                    // matches on the same four values, so changing one assignment means changing
                    // the filter too.
                    _Project.ObjType = DrawingObjectType.IsRoomLink;
                    _Project.ObjFace = "Area";
                    _Project.ObjDir = dgvRoomSizeLibrary.Rows[dgvRoomSizeLibrary.CurrentRow.Index].Cells[this.clLevelDifferent.Name].Value.ToString();
                    _Project.ObjValue5 = dgvRoomSizeLibrary.Rows[dgvRoomSizeLibrary.CurrentRow.Index].Cells[this.clRoomTypeKey.Name].Value.ToString();
                    _Project.ObjValue4 = _BuildingName;
                    _Project.ObjValue3 = _FloorName;
                    _Project.ObjValue2 = dgvRoomSizeLibrary.Rows[dgvRoomSizeLibrary.CurrentRow.Index].Cells[this.clRoomkey.Name].Value.ToString();
                    _Project.ObjValue6 = "-";
                    _Project.ObjValue7 = string.Empty;
                    _Project.ObjValue8 = string.Empty;
                    _Project.ObjValue9 = string.Empty;
                    _Project.ObjValue10 = string.Empty;
                    _Project.MarkingColor = DrawingColors.ByLayer;
                    // The user picks the point in the drawing inside this call. Only a positive
                    // result goes on to copy the room's other records; otherwise the form still
                    // activates frmMarkRoomSize and closes.
                    _Result = _Project.MarkPickPoint();
                    if (_Result > 0)
                    {
                        // ObjType is set to IsRoomLink again before reading, so GetMarkObjDetails
                        // returns room link objects rather than whatever type a nested call left
                        // on _Project.
                        _Project.ObjType = DrawingObjectType.IsRoomLink;
                        DataTable dtMarkObjDetails = _Project.GetMarkObjDetails();
                        if (dtMarkObjDetails != null && dtMarkObjDetails.Rows.Count > 0)
                        {
                            // Keeps existing Length, Width, Floor Level and Ceiling Level rows for
                            // this exact room type, building, floor and room key. Area rows are
                            // left out because the link just picked is itself an Area face.
                            dtMarkObjDetails.DefaultView.RowFilter = "ObjValue5='" + dgvRoomSizeLibrary.Rows[dgvRoomSizeLibrary.CurrentRow.Index].Cells[this.clRoomTypeKey.Name].Value.ToString() + "' and ObjValue4='"
                                                                                       + _BuildingName + "' and ObjValue3='" + _FloorName + "' and ObjValue2='"
                                                                                       + dgvRoomSizeLibrary.Rows[dgvRoomSizeLibrary.CurrentRow.Index].Cells[this.clRoomkey.Name].Value.ToString()
                                                                                       + "' and  (ObjectFace ='Length' or ObjectFace ='Width' or  ObjectFace ='Floor Level' or ObjectFace ='Ceiling Level')";
                            dtMarkObjDetails = dtMarkObjDetails.DefaultView.ToTable();

                            // The copies are made only when no such rows exist. For example, the
                            // first Select of a room on floor "F1" finds zero rows and saves them;
                            // a second Select of the same room on "F1" finds the Length rows and
                            // skips the saves, so nothing is duplicated.
                            if (dtMarkObjDetails != null && dtMarkObjDetails.Rows.Count <= 0)
                            {
                                // Both helpers read the library key and level flag again from
                                // dgvRoomSizeLibrary.CurrentRow, not from their parameters, so the
                                // current row must stay on the same room until they finish.
                                SaveLengthAndWidth(_Project.ObjValue2, _Project.ObjValue5);
                                SaveRoomLevelDetails(_Project.ObjValue2, _Project.ObjValue5);
                                ClsMarkCommonFunctions.SaveLightAndVentilation(_Project, _Project.ObjValue2, _BuildingName, _FloorName);
                            }

                        }
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    // These shared flags are set before frmMarkRoomSize is activated, so that form
                    // sees the new mark as soon as it gets focus.
                    CommonFunction.ObjectMarked = true;
                    frmMarkRoomSize._ActivatedStatus = false;
                    // The other form is found by its Name text, not its type. Renaming that form's
                    // Name would silently stop the activation.
                    foreach (Form f in Application.OpenForms)
                    {

                        if (f.Name == "frmMarkRoomSize")
                        {
                            f.Activate();
                        }
                    }
                    // Closing raises FormClosed, which re-enables frmMarkRoomSize and, when not in
                    // edit mode, removes marks still shown as "Unmark" for any half-entered room.
                    Close();
                }
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Refuses to close while a room name is typed, so an unsaved entry has to be added or
            // cancelled first; cancel is what removes its marks.
            if (CheckPendingEntry())
            {
                CommonFunction.ShowMessageBox("Complete the current operation before saving", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
            }
            else
            {
                if (FormFromStatus == "MainForm")
                {
                    // Only when opened from the main form is the drawing hidden before closing;
                    // other openers keep it shown.
                    _Project.CadObj.HideDrawingFile(this.Handle);
                }
                Close();
            }
        }

        /// <summary>
        /// Builds the fixed rows Area, Length and Width in that order. ShowMarkedDetailsToGrid,
        /// MarkingNessasaryField and EnableProcess address them by index 0, 1 and 2. The
        /// description text also becomes the LibMarkingObject name when marking, so the order and
        /// spelling must stay as they are.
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
        /// Row 0 is Floor Level and row 1 is Ceiling Level. ShowMarkedDetailsToLevelGrid,
        /// MarkingNessasaryField and EnableProcess rely on this order, and the text is used as the
        /// marking object name.
        /// </summary>
        private void AddmarkingDetailsToLevelGrid()
        {
            dgvRoomSizeLevelMarking.Rows.Clear();
            dgvRoomSizeLevelMarking.Rows.Add("Floor Level", "Mark", "");
            dgvRoomSizeLevelMarking.Rows.Add("Ceiling Level", "Mark", "");
            dgvRoomSizeLevelMarking.Update();
        }

        private void frmLibraryRoomSize_Load(object sender, EventArgs e)
        {
            GridCellReplacement.Watch(this);
            // All four combos swallow the mouse wheel through combo_MouseWheel, so scrolling over
            // a combo cannot silently change the room type, opening or location.
            cboRoomType.MouseWheel += new System.Windows.Forms.MouseEventHandler(combo_MouseWheel);
            cboOpeningType.MouseWheel += new System.Windows.Forms.MouseEventHandler(combo_MouseWheel);
            cboOpeningName.MouseWheel += new System.Windows.Forms.MouseEventHandler(combo_MouseWheel);
            cboLocation.MouseWheel += new System.Windows.Forms.MouseEventHandler(combo_MouseWheel);

            // The marking grids must have their rows before anything calls ShowMarkedDetailsToGrid
            // or EnableProcess, since both index rows 0 to 2 directly.
            AddmarkingDetailsToGrid();
            AddmarkingDetailsToLevelGrid();

            // "All" selects the filter branch that lists every room type.
            FillRoomSizeLibrary("All");

            // Places the form against the right edge of the primary screen's working area, 50
            // pixels from the top. For example, a working width of 1920 and a form width of 600
            // give x = 1320.
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = 50;
            this.Location = new Point(x, y);

            btnEditLibrary.Text = "Edit";
            // Filling the combos selects the first room type and first opening type; the latter
            // cascades through the opening name and location handlers.
            FillCombos();
            // The entry area starts hidden until Add Room is pressed. While it is hidden, double
            // clicks on library rows are ignored.
            tblRoomSizeMarking.Visible = false;
            btnAddRoom.Visible = true;

            // Zoom to extents happens only when opened from the main form.
            if (FormFromStatus == "MainForm")
                _Project.CadObj.ZoomExtents();
        }


        /// <summary>
        /// Resets the Area, Length and Width rows to "Mark" with an empty read-only text highlight
        /// cell. It then reads the room library, keeps the records whose LibObjCode equals the key,
        /// and turns each row that has a stored record into an "Unmark" button plus a highlight
        /// button. The _k parameter is not read. It finishes with EnableProcess, so name, type and
        /// checkbox lock while any mark exists.
        /// </summary>
        private void ShowMarkedDetailsToGrid(string _KeyName, string _k = "")
        {
            dgvRoomSizeMarking.Rows[0].Cells[clMark.Name].Value = "Mark";
            // The cell object is replaced, not just its value. A new DataGridViewTextBoxCell turns
            // a highlight button back into plain text, while setting Value alone would leave the
            // button in place.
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
            _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
            DataTable dt = _Project.GetMarkObjDetailsFromLibrary();
            // With an empty library the method returns here. All rows then read "Mark", but
            // EnableProcess is not called, so the enabled state of the entry controls is left as
            // it was.
            if (dt == null || dt.Rows.Count == 0) return;
            // Filters on the code only, so Floor and Ceiling Level records also pass. The switch
            // below ignores them, and the level grid has its own method.
            dt.DefaultView.RowFilter = "LibObjCode='" + _KeyName + "'";
            dt = dt.DefaultView.ToTable();
            if (dt != null && dt.Rows.Count > 0)
            {
                if (dt.Rows.Count > 0)
                {

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        switch (dt.Rows[i]["LibMarkingObject"].ToString())
                        {

                            case "Area":
                                dgvRoomSizeMarking.Rows[0].Cells[clMark.Name] = new DataGridViewButtonCell();
                                dgvRoomSizeMarking.Rows[0].Cells[clMark.Name].Value = "Unmark";

                                dgvRoomSizeMarking.Rows[0].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                                dgvRoomSizeMarking.Rows[0].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                                #region "Editing"
                                // When an existing room is being edited, a stored Area mark also
                                // turns the matching library row's highlight cell into a button.
                                // This happens only if _EditingRow still exists and holds the same
                                // key as txtRoomkey.
                                if (_EditMode)
                                {
                                    if (_EditingRow <= dgvRoomSizeLibrary.RowCount - 1)
                                    {
                                        if (dgvRoomSizeLibrary.Rows[_EditingRow].Cells[this.clRoomkey.Name].Value.ToString() == txtRoomkey.Text)
                                        {
                                            dgvRoomSizeLibrary.Rows[_EditingRow].Cells[this.clhighlightLibraryList.Name] = new DataGridViewButtonCell();
                                            dgvRoomSizeLibrary.Rows[_EditingRow].Cells[this.clhighlightLibraryList.Name].Value = Global.HighlightCaption;
                                        }
                                    }
                                }
                                #endregion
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
            EnableProcess();
        }

        /// <summary>
        /// "Area" selects the main marking grid and any other text selects the level grid. The
        /// description in row _RowIndex of that grid becomes the marking object removed for the
        /// current key. For example, "Level" with row 1 removes "Ceiling Level".
        /// </summary>
        private void RemoveMarkedLibraryDetails(int _RowIndex, string _GridName)
        {
            if (_GridName == "Area")
            {
                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.RoomSpaceLibrary, txtRoomkey.Text.Trim(), dgvRoomSizeMarking.Rows[_RowIndex].Cells[this.clDescription.Name].Value.ToString(), true, "");
            }
            else
            {
                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.RoomSpaceLibrary, txtRoomkey.Text.Trim(), dgvRoomSizeLevelMarking.Rows[_RowIndex].Cells[this.clLevelDescription.Name].Value.ToString(), true, "");
            }
        }

        /// <summary>
        /// Removes marks made for a room that has not been added: its opening links if the opening
        /// grid has rows, every main-grid item still showing "Unmark", and the level items when the
        /// checkbox is ticked. After Add, Clearcontrols has already reset the captions to "Mark"
        /// and emptied the opening grid, so for a room that was added this finds nothing to remove.
        /// </summary>
        private void RemoveUnSavedMarkingFromCancel()
        {
            // Opening links are removed for the whole key, with empty opening and location codes,
            // not row by row.
            if (dgvOpening.Rows.Count > 0)
                _Project.RemoveMarkedItemsFromLibraryLink(txtRoomkey.Text.Trim(), string.Empty, string.Empty, false, "");
            for (int i = 0; i < dgvRoomSizeMarking.Rows.Count; i++)
            {
                if (dgvRoomSizeMarking[clMark.Index, i].Value.ToString() == "Unmark")
                {
                    _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.RoomSpaceLibrary, txtRoomkey.Text.Trim(),
                                                         dgvRoomSizeMarking.Rows[i].Cells[this.clDescription.Name].Value.ToString(), true, "");

                }
            }

            // EnableProcess disables the checkbox as soon as a level is marked, so its state here
            // matches the state at the time the levels were marked.
            if (chkIsHeightDifferent.Checked)
            {
                for (int i = 0; i < dgvRoomSizeLevelMarking.Rows.Count; i++)
                {
                    if (dgvRoomSizeLevelMarking[clLevelMark.Index, i].Value.ToString() == "Unmark")
                    {
                        _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.RoomSpaceLibrary, txtRoomkey.Text.Trim(),
                                                             dgvRoomSizeLevelMarking.Rows[i].Cells[this.clLevelDescription.Name].Value.ToString(), true, "");

                    }
                }
            }

        }

        private bool EntryNessasaryField()

        {

            // The room type is checked before the name, and only the first missing field is
            // reported. Both are required because they are written into every library record the
            // marking creates.
            if (cboRoomType.SelectedValue.ToString() == "")
            {
                // RoomType
                CommonFunction.ShowMessageBox("Select " + lblRoomType.Text, this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                return false;
            }
            else if (txtRoomName.Text.Trim() == "")
            {
                // ROOM / SPACE NAME
                CommonFunction.ShowMessageBox("Enter the " + lblName.Text + " of the Room", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);

                return false;
            }
            return true;
        }

        private void dgvRoomSizeMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == clMark.Index)
            {

                // Marking and unmarking both need a type and a name, since they are saved with the
                // record and RemoveMarkedItemsFromLibrary works from the key built from the name.
                if (!EntryNessasaryField())
                {
                    return;
                }
                // The caption decides the direction. "Unmark" removes the stored mark; any other
                // caption starts a new mark for this row's item.
                if (dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {

                    // Unmarking is refused when TransactionChecking finds the room key in a room
                    // link or a library link. Such a room stays read-only for its marks.
                    if (TransactionChecking(txtRoomkey.Text.Trim()))
                    {
                        CommonFunction.ShowMessageBox("Unmark action cannot be completed, selected Room is used in marking", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                        return;
                    }

                    // An existing room gets a stronger warning, because its stored mark is removed
                    // at once. After removal the library row's highlight cell also goes back to
                    // text if that row still holds this key, and the Edit/Cancel button is
                    // disabled; only the editing branch of Add turns it back on.
                    if (_EditMode)
                    {
                        CommonFunction.ShowMessageBox("This will permanently Unmark the item from the library.  \n Do you wish to continue?", this.Text,
                                                       GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Question, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.YesNo, GarmeDor.AutoPlan.Library.Forms.enumDefaultButton.Button2);
                        if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                        {
                            // "Area" here selects the main grid, not the item: the row's own
                            // description picks Area, Length or Width.
                            RemoveMarkedLibraryDetails(e.RowIndex, "Area");
                            dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                            dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                            dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;

                            if (_EditingRow <= dgvRoomSizeLibrary.RowCount - 1)
                            {
                                if (dgvRoomSizeLibrary.Rows[_EditingRow].Cells[this.clRoomkey.Name].Value.ToString() == txtRoomkey.Text.Trim())
                                {
                                    dgvRoomSizeLibrary.Rows[_EditingRow].Cells[this.clhighlightLibraryList.Name] = new DataGridViewTextBoxCell();
                                    dgvRoomSizeLibrary.Rows[_EditingRow].Cells[this.clhighlightLibraryList.Name].Value = "";
                                    dgvRoomSizeLibrary.Rows[_EditingRow].Cells[this.clhighlightLibraryList.Name].ReadOnly = true;
                                }
                            }
                            EnableProcess();
                            btnEditLibrary.Enabled = false;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        // For a room that is not yet added, the generic confirmation text from
                        // Global is used. The grid is reset the same way, but the library grid is
                        // not touched because the room is not listed yet.
                        CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Question, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.YesNo, GarmeDor.AutoPlan.Library.Forms.enumDefaultButton.Button2);
                        if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                        {
                            RemoveMarkedLibraryDetails(e.RowIndex, "Area");
                            dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                            dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                            dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                            EnableProcess();
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // Freezes the key before marking, so later key presses in the name box cannot
                    // move the key away from the one the new record is stored under.
                    _StopKey = true;
                    int _Result = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
                    // These fields describe the record MarkLibrary stores. LibObjDescription
                    // carries the checkbox state as "TRUE"/"FALSE" text, which
                    // ShowMarkedDetailsToLevelGrid reads back and the library grid keeps in
                    // clLevelDifferent.
                    _Project.LibObjType = cboRoomType.SelectedValue.ToString();
                    _Project.LibObjCode = txtRoomkey.Text.Trim();
                    _Project.LibObjName = txtRoomName.Text.Trim();
                    _Project.LibObjLength = string.Empty;
                    _Project.LibObjWidth = string.Empty;
                    _Project.LibObjHeight = string.Empty;
                    _Project.LibObjDescription = chkIsHeightDifferent.Checked ? "TRUE" : "FALSE";
                    _Project.LibMarkingObject = dgvRoomSizeMarking.Rows[e.RowIndex].Cells[this.clDescription.Name].Value.ToString();
                    // Area is marked as a closed boundary. Length and Width are open lines, each
                    // with its own ColorIndex.
                    if (_Project.LibMarkingObject == "Area")

                    {
                        _Project.ClosePLineboundary = true;
                    }
                    else
                    {
                        _Project.ClosePLineboundary = false;


                        // Only "Length" is tested, so the Width row gets the other colour index.
                        if (_Project.LibMarkingObject.Contains("Length"))
                            _Project.ColorIndex = 77;
                        else
                            _Project.ColorIndex = 85;

                    }
                    _Project.JoinPLine = false;


                    // The returned count is not checked. The grids are refreshed below from what
                    // the library actually holds, so a cancelled pick simply leaves the row at
                    // "Mark".
                    _Result = _Project.MarkLibrary();


                    //===========UPDATE THE INFORMATION INDIDVIDUAL MARKING ITEM=================


                    _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
                    // Looks at the key's other stored items. If any differs from the current type,
                    // name or height flag, ChangeValueUpdate rewrites type and name on every
                    // record of the key. For example, a Width record saved with flag "FALSE" while
                    // the box is now ticked sets _Status and triggers the rewrite.
                    DataTable dt = _Project.GetMarkObjDetailsFromLibrary();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        dt.DefaultView.RowFilter = "LibraryType = '" + DrawingObjectType.RoomSpaceLibrary + "' and LibObjCode='" + txtRoomkey.Text.Trim() + "' and  LibMarkingObject <> '" + dgvRoomSizeMarking.Rows[e.RowIndex].Cells[this.clDescription.Name].Value.ToString() + "'";
                        dt = dt.DefaultView.ToTable();
                        bool _Status = false;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i]["LibObjType"].ToString() != cboRoomType.SelectedValue.ToString())
                            {
                                _Status = true;
                            }
                            if (dt.Rows[i]["LibObjName"].ToString() != txtRoomName.Text.Trim())
                            {
                                _Status = true;
                            }
                            if (dt.Rows[i]["LibObjDescription"].ToString() != (chkIsHeightDifferent.Checked ? "TRUE" : "FALSE"))
                            {
                                _Status = true;
                            }
                        }

                        if (_Status) ChangeValueUpdate(txtRoomkey.Text.Trim(), cboRoomType.SelectedValue.ToString(),
                                                       txtRoomName.Text.Trim());
                    }
                    //==============================================================================
                    ShowMarkedDetailsToGrid(txtRoomkey.Text.Trim(), "");
                    // The main grid is refreshed first, then the level grid. The level refresh can
                    // also reset the checkbox from the stored flag.
                    ShowMarkedDetailsToLevelGrid(txtRoomkey.Text.Trim(), "");
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    // Shared flag set so other code knows a drawing object was marked in this
                    // session.
                    CommonFunction.ObjectMarked = true;
                    EnableProcess();
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Clicking a cell that shows Global.HighlightCaption changes it to
                // Global.UnHighlightCaption, and a second click changes it back. The grid's own
                // caption therefore holds the highlight state.
                dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = (dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);

                // While editing, the Area row (index 0) copies its caption into the edited library
                // row, so both grids show the same state for that room's area.
                if (_EditMode)
                {
                    if (e.RowIndex == 0)
                    {
                        if (_EditingRow <= dgvRoomSizeLibrary.RowCount - 1)
                        {
                            dgvRoomSizeLibrary.Rows[_EditingRow].Cells[this.clhighlightLibraryList.Name].Value = dgvRoomSizeMarking.Rows[e.RowIndex].Cells[this.clHighlight.Name].Value;
                        }
                    }
                }


                // Computed after the flip: true when the caption now shows the un-highlight text,
                // that is, when this click asked to highlight the item.
                bool IsHighlight = (dgvRoomSizeMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);

                _Project.HighlightFromLibrary(DrawingObjectType.RoomSpaceLibrary, txtRoomkey.Text.Trim(), dgvRoomSizeMarking.Rows[e.RowIndex].Cells[this.clDescription.Name].Value.ToString(), IsHighlight);
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }
        /// <summary>
        /// Reads all room library records, keeps those of this code, and saves each again with the
        /// new type and name. Length, width and height are emptied, while library type, code,
        /// description, marking object and handle are kept. One Library instance is reused for all
        /// saves; every field it sends is assigned on each pass, so no value carries over from the
        /// previous record.
        /// </summary>
        private void ChangeValueUpdate(string _LibObjCode, string _LibObjType, string _LibObjName)
        {
            Library objL = new Library();
            _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
            DataTable dt = _Project.GetMarkObjDetailsFromLibrary();
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow[] foundRows;
                // Select returns an empty array when the code has no records, and the loop then
                // saves nothing.
                foundRows = dt.Select(" LibraryType = '" + DrawingObjectType.RoomSpaceLibrary + "' and LibObjCode='" + _LibObjCode + "'");

                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = foundRows.Length - 1; i >= 0; i--)
                    {
                        string _LibraryType = foundRows[i]["LibraryType"].ToString();
                        string _LibObjTypenew = foundRows[i]["LibObjType"].ToString();
                        string _LibObjCodenew = foundRows[i]["LibObjCode"].ToString();
                        string _LibObjNamenew = foundRows[i]["LibObjName"].ToString();
                        string _LibObjLength = foundRows[i]["LibObjLength"].ToString();
                        string _LibObjWidth = foundRows[i]["LibObjWidth"].ToString();
                        string _LibObjHeight = foundRows[i]["LibObjHeight"].ToString();
                        string _LibObjDescription = foundRows[i]["LibObjDescription"].ToString();
                        string _LibMarkingObject = foundRows[i]["LibMarkingObject"].ToString();
                        string _LibObjHandle = foundRows[i]["LibObjHandle"].ToString();
                        //=================
                        objL.LibraryType = _LibraryType;
                        // Type and name come from the parameters, not from the stored row; these
                        // two values are the ones being changed.
                        objL.LibObjType = _LibObjType;
                        objL.LibObjCode = _LibObjCodenew;
                        objL.LibObjName = _LibObjName;
                        objL.LibObjLength = string.Empty;
                        objL.LibObjWidth = string.Empty;
                        objL.LibObjHeight = string.Empty;
                        objL.LibObjDescription = _LibObjDescription;
                        objL.LibMarkingObject = _LibMarkingObject;
                        objL.LibObjHandle = _LibObjHandle;
                        objL.LibraryDetailsSave();

                    }
                }
            }
        }
        /// <summary>
        /// Returns true when the room key is used anywhere. It checks room link marking objects
        /// whose objvalue2 equals the key, and library links returned by GetLibraryLinkDetails with
        /// the key as second argument. Both checks run, and either one sets the flag. Unmark, edit,
        /// remove and opening edits all test it first.
        /// </summary>
        private bool TransactionChecking(string _Keyname)

        {
            bool _status = false;
            _Project.ObjType = DrawingObjectType.IsRoomLink;
            DataTable dtMarkObjDetails = _Project.GetMarkObjDetails();
            if (dtMarkObjDetails != null && dtMarkObjDetails.Rows.Count > 0)
            {
                dtMarkObjDetails.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.IsRoomLink + "' and objvalue2 ='" + _Keyname + "'";
                dtMarkObjDetails = dtMarkObjDetails.DefaultView.ToTable();
                if (dtMarkObjDetails.Rows.Count > 0)
                {
                    _status = true;
                }

            }
            Library objL = new Library();
            List<Library> objLDetails = new List<Library>();
            // GetLibraryLinkDetails is called with an empty first argument and the key second.
            // FillOpeningDetails passes the room code as the first argument instead.
            objLDetails = objL.GetLibraryLinkDetails("", _Keyname);
            if (objLDetails.Count > 0)
                _status = true;
            return _status;

        }
        private void SetKeyName()
        {
            // The key is "RL_" plus the trimmed name, and only while not editing and before
            // marking begins. For example, "STORE " gives "RL_STORE". An edited room keeps the key
            // loaded from its grid row.
            if (!_EditMode && !_StopKey) txtRoomkey.Text = "RL_" + txtRoomName.Text.Trim();
        }

        private void txtname_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release, so the button caption and the generated key follow the
            // name as it is typed.
            EditCancelSet();
            SetKeyName();
        }
        private void EditCancelSet()
        {
            // The button reads "Cancel" while the name box has text and "Edit" when it is empty.
            // btnEditLibrary_Click branches on this caption, so typing a new name turns the button
            // into cancel for that entry.
            if (txtRoomName.Text == "")
                btnEditLibrary.Text = "Edit";
            else
                btnEditLibrary.Text = "Cancel";
        }
        private bool MarkingNessasaryField()

        {

            // Only the Area row is required; Length and Width may stay unmarked. Checks stop at
            // the first missing item: area, then floor, then ceiling.
            if (dgvRoomSizeMarking.Rows[0].Cells[clMark.Name].Value.ToString() == "Mark")
            {
                // Mark Area
                CommonFunction.ShowMessageBox("Mark the Room Area", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                return false;
            }
            // Level marks are required only while the height checkbox is ticked. Otherwise the
            // level grid is hidden and its rows are not checked.
            if (chkIsHeightDifferent.Checked)
            {
                if (dgvRoomSizeLevelMarking.Rows[0].Cells[clLevelMark.Name].Value.ToString() == "Mark")
                {
                    // FLOOR LEVEL
                    CommonFunction.ShowMessageBox("Mark the Floor Level", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                    return false;

                }
                if (dgvRoomSizeLevelMarking.Rows[1].Cells[clLevelMark.Name].Value.ToString() == "Mark")
                {
                    // CEILING LEVEL
                    CommonFunction.ShowMessageBox("Mark the Ceiling Level", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                    return false;

                }
            }

            return true;
        }


        private void btnAddLibrary_Click(object sender, EventArgs e)
        {
            if (!EntryNessasaryField())
            {
                return;
            }

            // Type, name and a marked Area (plus levels when ticked) must all be present before
            // the room is listed.
            if (!MarkingNessasaryField())
            {
                return;
            }
            _SavedStatus = false;
            // Appends a new row when not editing, when _EditingRow no longer exists, or when that
            // row's key differs from txtRoomkey. Otherwise it replaces the edited row in place.
            if (!_EditMode || !(_EditingRow <= dgvRoomSizeLibrary.Rows.Count - 1) || dgvRoomSizeLibrary.Rows[_EditingRow].Cells[this.clRoomkey.Name].Value.ToString() != this.txtRoomkey.Text)
            {
                // The appended row holds: serial number (count + 1), key, type display text, name,
                // type key, the literal "Highlight" and the level flag. The library records
                // themselves were saved by the marking steps; this only lists the room.
                dgvRoomSizeLibrary.Rows.Add(dgvRoomSizeLibrary.Rows.Count + 1, this.txtRoomkey.Text.Trim(), this.cboRoomType.Text.Trim(), txtRoomName.Text.Trim(), this.cboRoomType.SelectedValue.ToString(), "Highlight", chkIsHeightDifferent.Checked ? "TRUE" : "FALSE");
                _StopKey = false;
                btnEditLibrary.Text = "Edit";
            }
            else
            {
                if (dgvRoomSizeLibrary.Rows.Count > 0)
                {
                    // Replacing removes the old row first and then inserts at the same index. For
                    // example, editing row 2 of 5 leaves 4 rows after removal, and the new row
                    // goes back at index 2 with serial 3.
                    dgvRoomSizeLibrary.Rows.RemoveAt(_EditingRow);
                }
                // Clamps the index if the removal left fewer rows than _EditingRow, so Insert
                // cannot go out of range.
                if (dgvRoomSizeLibrary.Rows.Count <= _EditingRow)
                {
                    _EditingRow = dgvRoomSizeLibrary.Rows.Count;
                }
                dgvRoomSizeLibrary.Rows.Insert(_EditingRow, _EditingRow + 1, this.txtRoomkey.Text.Trim(), this.cboRoomType.Text.Trim(), txtRoomName.Text.Trim(), this.cboRoomType.SelectedValue.ToString(), Global.HighlightCaption, chkIsHeightDifferent.Checked ? "TRUE" : "FALSE");
                _StopKey = false;
                // The re-inserted row is selected, then edit mode ends and the controls that edit
                // mode locked are unlocked.
                dgvRoomSizeLibrary.Rows[_EditingRow].Selected = true;
                _EditMode = false;
                btnEditLibrary.Text = "Edit";
                dgvRoomSizeLibrary.Enabled = true;
                txtRoomName.Enabled = true;
                cboRoomType.Enabled = true;
                btnEditLibrary.Enabled = true;
            }
            // Opening links must be saved before Clearcontrols, because SaveOpeningDetails reads
            // the key from txtRoomkey and the rows from dgvOpening, and both are cleared next.
            SaveOpeningDetails();
            Clearcontrols();
            dgvOpening.Rows.Clear();

        }

        /// <summary>
        /// Returns the entry area to a blank new-room state. It rebuilds both marking grids with
        /// the same rows the Add... methods create, unticks the checkbox, empties the opening
        /// inputs and grid, and re-enables every entry control locked by EnableProcess or by the
        /// used-in-marking path. It does not reset _EditMode, _StopKey or the Mark column
        /// visibility; callers handle those.
        /// </summary>
        private void Clearcontrols()
        {
            txtRoomkey.Text = string.Empty;
            txtRoomName.Text = string.Empty;
            dgvRoomSizeMarking.Rows.Clear();
            dgvRoomSizeMarking.Rows.Add("Area", "Mark", "");
            dgvRoomSizeMarking.Rows.Add("Length", "Mark", "");
            dgvRoomSizeMarking.Rows.Add("Width", "Mark", "");
            dgvRoomSizeMarking.Update();
            dgvRoomSizeLevelMarking.Rows.Clear();
            dgvRoomSizeLevelMarking.Rows.Add("Floor Level", "Mark", "");
            dgvRoomSizeLevelMarking.Rows.Add("Ceiling Level", "Mark", "");
            dgvRoomSizeLevelMarking.Update();
            // Unticking raises CheckedChanged, which hides the level grid again.
            chkIsHeightDifferent.Checked = false;
            // Index -1 empties the selection. The SelectedIndexChanged handlers return early on a
            // null value, so no cascade runs.
            cboOpeningType.SelectedIndex = -1;
            cboOpeningName.SelectedIndex = -1;
            cboLocation.SelectedIndex = -1;

            txtNumberofOpenings.Text = string.Empty;

            _EditModeOpening = false;
            dgvOpening.Rows.Clear();

            cboRoomType.Enabled = true;
            txtRoomName.Enabled = true;
            chkIsHeightDifferent.Enabled = true;
            dgvRoomSizeMarking.Enabled = true;
            dgvRoomSizeLevelMarking.Enabled = true;
            dgvOpening.Enabled = true;
            btnAdd.Enabled = true;
            btnAddOpening.Enabled = true;
            btnClearOpening.Enabled = true;
            cboOpeningType.Enabled = true;
            cboOpeningName.Enabled = true;
            cboLocation.Enabled = true;
            txtNumberofOpenings.Enabled = true;



        }

        private void btnEditLibrary_Click(object sender, EventArgs e)
        {
            // The caption, set by EditCancelSet and by this method, decides between loading the
            // current library row and cancelling the current entry.
            if (btnEditLibrary.Text == "Edit")
            {
                // Loads the selected room into the entry controls, shows its stored marks, levels
                // and openings, and locks the library grid, name and type while editing.
                if (dgvRoomSizeLibrary.Rows.Count > 0 && dgvRoomSizeLibrary.CurrentRow.Index > -1)
                {
                    _EditingRow = dgvRoomSizeLibrary.CurrentRow.Index;
                    _EditMode = true;
                    txtRoomkey.Text = dgvRoomSizeLibrary.Rows[_EditingRow].Cells[this.clRoomkey.Name].Value.ToString();
                    txtRoomName.Text = dgvRoomSizeLibrary.Rows[_EditingRow].Cells[this.clRoomName.Name].Value.ToString();
                    // Sets the combo by display text; because its DisplayMember is Displayname,
                    // this selects the item whose display name matches the grid cell.
                    cboRoomType.Text = dgvRoomSizeLibrary.Rows[_EditingRow].Cells[this.clRoomType.Name].Value.ToString();
                    ShowMarkedDetailsToGrid(txtRoomkey.Text.Trim(), "");
                    btnEditLibrary.Text = "Cancel";
                    dgvRoomSizeLibrary.Enabled = false;
                    txtRoomName.Enabled = false;
                    cboRoomType.Enabled = false;

                    ShowMarkedDetailsToLevelGrid(txtRoomkey.Text.Trim(), "");
                    FillOpeningDetails(txtRoomkey.Text.Trim());
                    // If the room is used in marking, the form stays in edit mode but only for
                    // viewing. The Mark columns are hidden and Add and the opening inputs are
                    // disabled, so only highlighting remains.
                    if (TransactionChecking(dgvRoomSizeLibrary[clRoomkey.Name, _EditingRow].Value.ToString()))
                    {
                        CommonFunction.ShowMessageBox("Edit action cannot be completed, selected Room is used in marking", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                        dgvOpening.Enabled = false;
                        dgvRoomSizeMarking.Columns[this.clMark.Name].Visible = false;
                        dgvRoomSizeLevelMarking.Columns[this.clLevelMark.Name].Visible = false;
                        btnAdd.Enabled = false;
                        btnAddOpening.Enabled = false;
                        btnClearOpening.Enabled = false;
                        cboOpeningType.Enabled = false;
                        cboOpeningName.Enabled = false;
                        cboLocation.Enabled = false;
                        txtNumberofOpenings.Enabled = false;

                    }


                }
            }
            else
            {
                // The cancel branch removes marks only for a room that was never added. An
                // existing room being edited keeps its stored marks.
                if (!_EditMode)
                {
                    RemoveUnSavedMarkingFromCancel();
                }
                Clearcontrols();
                _EditMode = false;
                _StopKey = false;
                btnEditLibrary.Text = "Edit";
                dgvRoomSizeLibrary.Enabled = true;
                txtRoomName.Enabled = true;
                cboRoomType.Enabled = true;
                // The Mark columns hidden by the used-in-marking path are shown again here, since
                // Clearcontrols does not touch them.
                dgvRoomSizeMarking.Columns[this.clMark.Name].Visible = true;
                dgvRoomSizeLevelMarking.Columns[this.clLevelMark.Name].Visible = true;


            }
        }
        /// <summary>
        /// Compares the typed name with each distinct stored LibObjName, upper-cased and trimmed.
        /// For example, stored "Hall " and typed "hall" count as a duplicate. On a match it empties
        /// the name box, shows a message and returns false.
        /// </summary>
        private bool CheckDuplicateName()
        {
            _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
            DataTable _DtTempH = _Project.GetMarkObjDetailsFromLibrary();
            if (_DtTempH != null && _DtTempH.Rows.Count > 0)
            {
                DataTable _DtTemHC = _DtTempH.DefaultView.ToTable(true, "LibObjName");
                for (int i = 0; i < _DtTemHC.Rows.Count; i++)
                {
                    if (_DtTemHC.Rows[i]["LibObjName"].ToString().ToUpper().Trim() == txtRoomName.Text.Trim().ToUpper())
                    {
                        txtRoomName.Text = string.Empty;
                        CommonFunction.ShowMessageBox(lblName.Text + " already exists in library", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                        return false;
                    }
                }

            }
            return true;
        }
        /// <summary>
        /// Lists one row per Area record in the room library, optionally limited to one type key,
        /// sorted by type key. For each room it reads the library again to confirm an Area record
        /// exists for the code, looks up the type's display name, and shows a highlight button when
        /// the Area record is present. iIncrement counts only the rows actually added, so serials
        /// stay 1, 2, 3 and so on.
        /// </summary>
        private void FillRoomSizeLibrary(string _RoomTypeFilter)
        {

            dgvRoomSizeLibrary.Rows.Clear();

            Library objL = new Library();
            _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
            DataTable dtt = _Project.GetMarkObjDetailsFromLibrary();
            if (dtt != null && dtt.Rows.Count > 0)
            {
                // Filtering on LibMarkingObject 'Area' gives one entry per room, because each room
                // has at most one Area record per code.
                if (_RoomTypeFilter != "All")
                {
                    dtt.DefaultView.RowFilter = "LibraryType ='" + DrawingObjectType.RoomSpaceLibrary + "' and LibObjType='" + _RoomTypeFilter + "'and LibMarkingObject ='Area'";
                }
                else
                {
                    dtt.DefaultView.RowFilter = "LibraryType ='" + DrawingObjectType.RoomSpaceLibrary + "' and LibMarkingObject ='Area'";
                }
                // Sorting is by type key, not by display name, so the shown order can differ from
                // alphabetical display names.
                dtt.DefaultView.Sort = "LibObjType Asc";
                dtt = dtt.DefaultView.ToTable();
                int iIncrement = 0;
                for (int k = 0; k < dtt.Rows.Count; k++)
                {

                    _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
                    DataTable dtT = _Project.GetMarkObjDetailsFromLibrary();
                    if (dtT != null && dtT.Rows.Count > 0)
                    {
                        dtT.DefaultView.RowFilter = "LibObjCode='" + dtt.Rows[k]["LibObjCode"].ToString() + "' and  LibMarkingObject ='Area'";
                        dtT = dtT.DefaultView.ToTable();
                        if (dtT != null && dtT.Rows.Count > 0)
                        {
                            dgvRoomSizeLibrary.Rows.Add();
                            dgvRoomSizeLibrary.Rows[iIncrement].Cells[this.clSlNo.Name].Value = iIncrement + 1;
                            dgvRoomSizeLibrary.Rows[iIncrement].Cells[this.clRoomkey.Name].Value = dtt.Rows[k]["LibObjCode"].ToString();
                            RoomType _Type = new RoomType();
                            // The type's display name is read from the static data file. The
                            // hidden clRoomTypeKey column keeps the key that filters and links
                            // use.
                            _Type.ReadRoomType(Global.DataStaticFilePath, dtt.Rows[k]["LibObjType"].ToString(), "");
                            dgvRoomSizeLibrary.Rows[iIncrement].Cells[this.clRoomType.Name].Value = _Type.Displayname;
                            dgvRoomSizeLibrary.Rows[iIncrement].Cells[this.clRoomName.Name].Value = dtt.Rows[k]["LibObjName"].ToString();
                            dgvRoomSizeLibrary.Rows[iIncrement].Cells[this.clRoomTypeKey.Name].Value = dtt.Rows[k]["LibObjType"].ToString();
                            dgvRoomSizeLibrary.Rows[iIncrement].Cells[this.clLevelDifferent.Name].Value = dtt.Rows[k]["LibObjDescription"].ToString();
                            _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
                            dtT = _Project.GetMarkObjDetailsFromLibrary();
                            dtT.DefaultView.RowFilter = "LibObjCode='" + dtt.Rows[k]["LibObjCode"].ToString() + "' and  LibMarkingObject ='Area'";
                            dtT = dtT.DefaultView.ToTable();
                            if (dtT != null && dtT.Rows.Count > 0)
                            {
                                dgvRoomSizeLibrary.Rows[iIncrement].Cells[this.clhighlightLibraryList.Name] = new DataGridViewButtonCell();
                                dgvRoomSizeLibrary.Rows[iIncrement].Cells[this.clhighlightLibraryList.Name].Value = Global.HighlightCaption;
                            }
                            else
                            {
                                dgvRoomSizeLibrary.Rows[iIncrement].Cells[this.clhighlightLibraryList.Name] = new DataGridViewTextBoxCell();
                                dgvRoomSizeLibrary.Rows[iIncrement].Cells[this.clhighlightLibraryList.Name].Value = "";
                            }
                            iIncrement++;
                        }

                    }
                }


            }
            // This test runs first, but the one below runs after it, so FormFromStatus alone
            // decides the final visibility: hidden for "MainForm", shown otherwise.
            if (dgvRoomSizeLibrary.Rows.Count > 0)
                btnSelect.Visible = true;
            else
                btnSelect.Visible = false;
            if (FormFromStatus == "MainForm")
                btnSelect.Visible = false;
            else
                btnSelect.Visible = true;
        }

        /// <summary>
        /// Clears the entry and leaves edit mode without removing any placed marks, unlike the
        /// cancel branch of btnEditLibrary_Click.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Clearcontrols();
            _EditMode = false;
            _StopKey = false;
        }
        #endregion

        private void frmLibraryRoomSize_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Finds frmMarkRoomSize by Name and re-enables it as this form goes away.
            foreach (Form f in Application.OpenForms)
            {

                if (f.Name == "frmMarkRoomSize")
                {
                    f.Enabled = true;
                }
            }
            // Closing while not editing removes marks still shown as "Unmark" for an unfinished
            // room. Closing while editing keeps them.
            if (!_EditMode)
            {
                RemoveUnSavedMarkingFromCancel();
            }
        }

        private void cboRoomTypeFilter_Click(object sender, EventArgs e)
        {
            // Only warns; it does not stop the click.
            if (CheckPendingEntry())
            {
                CommonFunction.ShowMessageBox("Complete the current operation and proceed", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
            }
        }

        private void dgvRoomSizeLibrary_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            // Toggles the highlight of the row's Area mark using the same caption flip as the
            // marking grid. Highlighting works by the row's key, so it does not need the room to
            // be loaded for editing.
            if (e.ColumnIndex == clhighlightLibraryList.Index)
            {
                dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[this.clhighlightLibraryList.Name].Value = (dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[this.clhighlightLibraryList.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                bool IsHighlight = (dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[this.clhighlightLibraryList.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                _Project.HighlightFromLibrary(DrawingObjectType.RoomSpaceLibrary, dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[this.clRoomkey.Name].Value.ToString(), "Area", IsHighlight);
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
                // If this row is the one being edited, the Area row of the marking grid takes the
                // same caption so both stay in step.
                if (_EditMode)
                {
                    if (e.RowIndex == _EditingRow)
                    {
                        dgvRoomSizeMarking.Rows[0].Cells[this.clHighlight.Name].Value = dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[this.clhighlightLibraryList.Name].Value;
                    }
                }
            }

            // Remove asks first, then refuses rooms found by TransactionChecking. Otherwise it
            // deletes the room's opening links and all five marking items for the key before
            // dropping the grid row.
            if (e.ColumnIndex == clRemoveRoomLibrary.Index)
            {
                CommonFunction.ShowMessageBox("Are you sure you want to remove this item?", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Question, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.YesNo, GarmeDor.AutoPlan.Library.Forms.enumDefaultButton.Button2);

                if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                {
                    return;
                }
                if (TransactionChecking(dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[this.clRoomkey.Name].Value.ToString()))
                {
                    CommonFunction.ShowMessageBox("Remove action cannot be completed, selected Room is used in marking", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                    return;
                }
                _SavedStatus = false;
                // The key is placed in txtRoomkey because the removal calls below read it from
                // there; Clearcontrols empties it afterwards.
                txtRoomkey.Text = dgvRoomSizeLibrary.Rows[e.RowIndex].Cells[this.clRoomkey.Name].Value.ToString();
                _Project.RemoveMarkedItemsFromLibraryLink(txtRoomkey.Text.Trim(), string.Empty, string.Empty, false, "");
                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.RoomSpaceLibrary, txtRoomkey.Text.Trim(), "Area", true, "");
                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.RoomSpaceLibrary, txtRoomkey.Text.Trim(), "Length", true, "");
                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.RoomSpaceLibrary, txtRoomkey.Text.Trim(), "Width", true, "");
                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.RoomSpaceLibrary, txtRoomkey.Text.Trim(), "Floor Level", true, "");
                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.RoomSpaceLibrary, txtRoomkey.Text.Trim(), "Ceiling Level", true, "");
                dgvRoomSizeLibrary.Rows.RemoveAt(e.RowIndex);

                // Renumbers the serials from 1. For example, removing the second of four rows
                // leaves serials 1, 2, 3.
                for (int k = 0; k < dgvRoomSizeLibrary.Rows.Count; k++)
                {
                    dgvRoomSizeLibrary[this.clSlNo.Index, k].Value = k + 1;
                }
            }
            // Runs after every click on a data row, whatever the column. Clicking the library grid
            // therefore drops any half-entered room and edit state, and marks already placed for
            // that room are not removed here.
            Clearcontrols();
            _EditMode = false;
            _StopKey = false;
            btnEditLibrary.Text = "Edit";
            dgvRoomSizeLibrary.Enabled = true;
            txtRoomName.Enabled = true;
            cboRoomType.Enabled = true;
        }

        private void dgvRoomSizeLibrary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignored while the entry area is hidden or on the highlight and remove columns. A
            // double click also raises CellClick first, which clears the entry and edit state, and
            // then this handler loads the row again.
            if (!tblRoomSizeMarking.Visible) return;
            if (e.RowIndex < 0) return;

            if (e.ColumnIndex == clhighlightLibraryList.Index || e.ColumnIndex == clRemoveRoomLibrary.Index)
            {
                return;
            }
            // Loads the row the same way as the Edit button: key, name and type, then stored
            // marks, levels and openings, locking the library grid, name and type.
            _EditingRow = dgvRoomSizeLibrary.CurrentRow.Index;
            _EditMode = true;
            txtRoomkey.Text = dgvRoomSizeLibrary.Rows[_EditingRow].Cells[this.clRoomkey.Name].Value.ToString();
            txtRoomName.Text = dgvRoomSizeLibrary.Rows[_EditingRow].Cells[this.clRoomName.Name].Value.ToString();
            cboRoomType.Text = dgvRoomSizeLibrary.Rows[_EditingRow].Cells[this.clRoomType.Name].Value.ToString();
            ShowMarkedDetailsToGrid(txtRoomkey.Text.Trim(), "");
            btnEditLibrary.Text = "Cancel";
            dgvRoomSizeLibrary.Enabled = false;
            txtRoomName.Enabled = false;
            cboRoomType.Enabled = false;

            ShowMarkedDetailsToLevelGrid(txtRoomkey.Text.Trim(), "");
            FillOpeningDetails(txtRoomkey.Text.Trim());
            // For a room used in marking, the Mark columns are hidden and Add and the opening
            // inputs are disabled, so the loaded room can be viewed and highlighted only.
            if (TransactionChecking(dgvRoomSizeLibrary[clRoomkey.Name, _EditingRow].Value.ToString()))
            {
                CommonFunction.ShowMessageBox("Edit action cannot be completed, selected Room is used in marking", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                dgvRoomSizeMarking.Columns[this.clMark.Name].Visible = false;
                dgvRoomSizeLevelMarking.Columns[this.clLevelMark.Name].Visible = false;
                btnAdd.Enabled = false;
                btnAddOpening.Enabled = false;
                btnClearOpening.Enabled = false;
                cboOpeningType.Enabled = false;
                cboOpeningName.Enabled = false;
                cboLocation.Enabled = false;
                txtNumberofOpenings.Enabled = false;

            }

        }

        /// <summary>
        /// A ComboBox wheel event arrives as HandledMouseEventArgs, and marking it handled stops
        /// the wheel from changing the selected item.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        #region "Room Level"
        private void chkIsHeightDifferent_CheckedChanged(object sender, EventArgs e)
        {
            // The level grid shows only while the box is ticked. Unticking hides it but does not
            // remove stored level marks.
            if (chkIsHeightDifferent.Checked)
                dgvRoomSizeLevelMarking.Visible = true;
            else
                dgvRoomSizeLevelMarking.Visible = false;
        }

        private void dgvRoomSizeLevelMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex == clLevelMark.Index)
            {

                // As in the main grid, type and name must be present before a level is marked or
                // unmarked.
                if (!EntryNessasaryField())
                {
                    return;
                }
                if (dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelMark.Name].Value.ToString() == "Unmark")
                {

                    // Level marks of a room used in links or room links cannot be removed.
                    if (TransactionChecking(txtRoomkey.Text.Trim()))
                    {
                        CommonFunction.ShowMessageBox("Unmark action cannot be completed, selected Room is used in marking", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                        return;
                    }
                    if (_EditMode)
                    {
                        CommonFunction.ShowMessageBox("This will permanently Unmark the item from the library.  \n Do you wish to continue?", this.Text,
                                                       GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Question, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.YesNo, GarmeDor.AutoPlan.Library.Forms.enumDefaultButton.Button2);
                        if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                        {
                            // "Level" selects the level grid in RemoveMarkedLibraryDetails. The
                            // row's description picks Floor Level or Ceiling Level.
                            RemoveMarkedLibraryDetails(e.RowIndex, "Level");
                            dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelMark.Name].Value = "Mark";
                            dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = "";
                            dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name].ReadOnly = true;
                            EnableProcess();
                            // As for area marks, unmarking a level of an existing room disables
                            // Edit/Cancel until the editing branch of Add turns it back on. The
                            // library grid's highlight cell is not changed for levels.
                            btnEditLibrary.Enabled = false;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text,
                                                    GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Question,
                                                    GarmeDor.AutoPlan.Library.Forms.enumMessageButton.YesNo,
                                                    GarmeDor.AutoPlan.Library.Forms.enumDefaultButton.Button2);
                        if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                        {
                            RemoveMarkedLibraryDetails(e.RowIndex, "Level");
                            dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelMark.Name].Value = "Mark";
                            dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = "";
                            dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name].ReadOnly = true;
                            EnableProcess();
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // Freezes the key so typing after marking cannot change the key the level
                    // record is stored under.
                    _StopKey = true;
                    int _Result = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
                    _Project.LibObjType = cboRoomType.SelectedValue.ToString();
                    _Project.LibObjCode = txtRoomkey.Text.Trim();
                    _Project.LibObjName = txtRoomName.Text.Trim();
                    _Project.LibObjLength = string.Empty;
                    _Project.LibObjWidth = string.Empty;
                    _Project.LibObjHeight = string.Empty;
                    _Project.LibObjDescription = chkIsHeightDifferent.Checked ? "TRUE" : "FALSE";
                    _Project.LibMarkingObject = dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[this.clLevelDescription.Name].Value.ToString();
                    // Levels are always stored as open lines.
                    _Project.ClosePLineboundary = false;
                    // Floor Level gets one colour index; any description without "Floor" gets the
                    // other.
                    if (_Project.LibMarkingObject.Contains("Floor"))
                        _Project.ColorIndex = 20;
                    else
                        _Project.ColorIndex = 40;
                    _Project.JoinPLine = false;
                    _Result = _Project.MarkLibrary();
                    //===========UPDATE THE INFORMATION INDIDVIDUAL MARKING ITEM=================
                    _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
                    DataTable dt = _Project.GetMarkObjDetailsFromLibrary();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Same consistency check as for the main grid. Other items of the key
                        // whose type, name or flag differ from the current entry cause
                        // ChangeValueUpdate to rewrite type and name on all of them.
                        dt.DefaultView.RowFilter = "LibraryType = '" + DrawingObjectType.RoomSpaceLibrary + "' and LibObjCode='" + txtRoomkey.Text.Trim() + "' and  LibMarkingObject <> '" + dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[this.clLevelDescription.Name].Value.ToString() + "'";
                        dt = dt.DefaultView.ToTable();
                        bool _Status = false;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (dt.Rows[i]["LibObjType"].ToString() != cboRoomType.SelectedValue.ToString())
                            {
                                _Status = true;
                            }
                            if (dt.Rows[i]["LibObjName"].ToString() != txtRoomName.Text.Trim())
                            {
                                _Status = true;
                            }
                            if (dt.Rows[i]["LibObjDescription"].ToString() != (chkIsHeightDifferent.Checked ? "TRUE" : "FALSE"))
                            {
                                _Status = true;
                            }
                        }

                        if (_Status) ChangeValueUpdate(txtRoomkey.Text.Trim(), cboRoomType.SelectedValue.ToString(),
                                                       txtRoomName.Text.Trim());
                    }
                    //==============================================================================
                    ShowMarkedDetailsToLevelGrid(txtRoomkey.Text.Trim(), "");
                    // Only the level grid was refreshed above; the main grid keeps its rows as
                    // they were.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                    EnableProcess();
                }
            }
            else if (e.ColumnIndex == clLevelHighlight.Index)
            {
                // Flips the level row's caption between the two Global captions. IsHighlight below
                // is true when the caption now shows the un-highlight text.
                dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = (dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                bool IsHighlight = (dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);

                _Project.HighlightFromLibrary(DrawingObjectType.RoomSpaceLibrary, txtRoomkey.Text.Trim(), dgvRoomSizeLevelMarking.Rows[e.RowIndex].Cells[this.clLevelDescription.Name].Value.ToString(), IsHighlight);

                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }
        /// <summary>
        /// Resets both level rows to "Mark" with empty read-only text highlight cells. It then
        /// reads the key's Floor and Ceiling Level records and switches each found row to "Unmark"
        /// plus a highlight button. When level records exist, the first one's flag also sets the
        /// checkbox. With none, the checkbox keeps its current state.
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

            _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
            DataTable dt = _Project.GetMarkObjDetailsFromLibrary();
            // An empty library returns before EnableProcess, leaving control locks as they were.
            if (dt == null || dt.Rows.Count == 0) return;
            dt.DefaultView.RowFilter = "LibObjCode='" + _KeyName + "'and  (LibMarkingObject= 'Floor Level' or LibMarkingObject= 'Ceiling Level') ";
            dt = dt.DefaultView.ToTable();
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the text "TRUE" ticks the box; any other stored value unticks it. Changing
                // Checked raises CheckedChanged, which shows or hides the level grid.
                if (dt.Rows[0]["LibObjDescription"].ToString() == "TRUE")
                    chkIsHeightDifferent.Checked = true;
                else
                    chkIsHeightDifferent.Checked = false;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    switch (dt.Rows[i]["LibMarkingObject"].ToString())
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
            EnableProcess();
        }
        #endregion
        #region "Opening"
        /// <summary>
        /// Binds room types from the static data file, sorted by display name and valued by
        /// TypeName. It also builds the opening type list from the distinct LibObjType values in
        /// the opening library, reading each display name from the static data. Opening types
        /// appear only if at least one opening record of that type exists.
        /// </summary>
        private void FillCombos()
        {

            RoomType objrm = new RoomType();
            DataTable dtr = objrm.Get(Global.DataStaticFilePath + objrm.FileName, "");
            if (dtr != null && dtr.Rows.Count > 0)
            {
                // DisplayMember and ValueMember are set before DataSource, so SelectedValue
                // returns the TypeName key that the rest of the form writes into records.
                cboRoomType.DisplayMember = "Displayname";
                cboRoomType.ValueMember = "TypeName";
                dtr.DefaultView.Sort = "Displayname";
                cboRoomType.DataSource = dtr.DefaultView.ToTable();
                cboRoomType.SelectedIndex = 0;
            }

            OpeningType objct = new OpeningType();
            Library objL = new Library();
            _Project.LibraryType = DrawingObjectType.OpeningLibrary;
            DataTable dtt = _Project.GetMarkObjDetailsFromLibrary();
            if (dtt != null && dtt.Rows.Count > 0)
            {
                DataTable dtD = new DataTable();
                dtD.Columns.Add("Displayname", typeof(string));
                dtD.Columns.Add("TypeName", typeof(string));
                DataTable dtTableObj = dtt.DefaultView.ToTable(true, "LibObjType");
                for (int k = 0; k < dtTableObj.Rows.Count; k++)
                {
                    objct.ReadOpeningType(Global.DataStaticFilePath, dtTableObj.Rows[k]["LibObjType"].ToString(), "");
                    DataRow dr = dtD.NewRow();
                    dr["Displayname"] = objct.DisplayName;
                    dr["TypeName"] = dtTableObj.Rows[k]["LibObjType"].ToString();
                    // Each row is inserted at the top, so the combo lists types in reverse order
                    // of discovery. For example, distinct types found as A, B, C show as C, B, A.
                    dtD.Rows.InsertAt(dr, 0);
                }
                if (dtD != null && dtD.Rows.Count > 0)
                {
                    cboOpeningType.DisplayMember = "Displayname";
                    cboOpeningType.ValueMember = "TypeName";
                    cboOpeningType.DataSource = dtD;
                    // Selecting index 0 fires cboOpeningType_SelectedIndexChanged, which fills the
                    // opening names and through them the locations.
                    cboOpeningType.SelectedIndex = 0;
                }
            }

        }

        /// <summary>
        /// Fills the opening names with the distinct code and name pairs of the opening library
        /// records of the chosen type. A null value, as after SelectedIndex -1, stops here. If no
        /// records match, the name list keeps its previous items.
        /// </summary>
        private void cboOpeningType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboOpeningType.SelectedValue == null) return;
            _Project.LibraryType = DrawingObjectType.OpeningLibrary;
            DataTable dtt = _Project.GetMarkObjDetailsFromLibrary();
            if (dtt != null && dtt.Rows.Count > 0)
            {
                dtt.DefaultView.RowFilter = "LibObjType='" + cboOpeningType.SelectedValue.ToString() + "'";
                DataTable dtR = dtt.DefaultView.ToTable();
                if (dtR != null && dtR.Rows.Count > 0)
                {
                    DataTable dtM = dtR.DefaultView.ToTable(true, "LibObjCode", "LibObjName");
                    if (dtM != null && dtM.Rows.Count > 0)
                    {
                        cboOpeningName.DisplayMember = "LibObjName";
                        cboOpeningName.ValueMember = "LibObjCode";
                        cboOpeningName.DataSource = dtM;
                        // Selecting the first name cascades to
                        // cboOpeningName_SelectedIndexChanged, which sets the locations and the
                        // opening's handle and drawing.
                        cboOpeningName.SelectedIndex = 0;
                    }
                }
            }

        }
        private void btnAddOpening_Click(object sender, EventArgs e)
        {
            if (!EntryNessasaryField())
            {
                return;
            }

            // Openings can only be added after the room's Area, and levels if ticked, are marked,
            // because the same check used by room Add runs here.
            if (!MarkingNessasaryField())
            {
                return;
            }
            if (!OpeningNessasaryField())
            {
                return;
            }
            // Outside edit mode, a row with the same opening code and location is merged instead
            // of duplicated. That row becomes the edit target, and its number is added to the
            // entered one. For example, 2 stored plus 3 entered gives 5 in the replacement row.
            if (!_EditModeOpening)
            {
                for (int i = 0; i < dgvOpening.Rows.Count; i++)
                {
                    if (dgvOpening.Rows[i].Cells[clOpeningNameCode.Name].Value.ToString() == cboOpeningName.SelectedValue.ToString()
                        && dgvOpening.Rows[i].Cells[clLocationCode.Name].Value.ToString() == cboLocation.SelectedValue.ToString())
                    {
                        _EditingRowOpening = i;
                        txtNumberofOpenings.Text = Convert.ToString(CommonFunction.IntVal(dgvOpening.Rows[i].Cells[clNumbers.Name].Value.ToString()) + CommonFunction.IntVal(txtNumberofOpenings.Text.ToString().Trim()));
                        _EditModeOpening = true;
                    }
                }
            }
            _SavedStatus = false;
            double nArea = 0;
            VerifyInfo info = new VerifyInfo();
            // Recomputes the opening's area from the shape given by _DrawingName and _Handle,
            // converts it to square metres with the drawing unit, and removes the temporary line
            // that the check drew.
            _Project.CadObj.ShowMarkingDrawingFile(_DrawingName);
            info = _Project.CadObj.VerifyArea(_Handle);
            nArea = CommonFunction.GetAreaInSqMeter(info.Area, CommonFunction.DRAWING_UNIT);
            _Project.CadObj.RemoveDrawnLine(info.Handle);
            // Appends unless an opening row is being edited, still exists and has the same opening
            // code. If a double-clicked row's opening name was changed, the new entry is appended
            // and the old row stays.
            if (!_EditModeOpening || !(_EditingRowOpening <= dgvOpening.Rows.Count - 1) || dgvOpening.Rows[_EditingRowOpening].Cells[this.clOpeningNameCode.Name].Value.ToString() != cboOpeningName.SelectedValue.ToString())
            {
                dgvOpening.Rows.Add(dgvOpening.Rows.Count + 1, cboOpeningType.SelectedValue.ToString(), cboOpeningName.SelectedValue.ToString(), cboOpeningName.Text.Trim(), cboLocation.SelectedValue.ToString(), cboLocation.Text.Trim(), txtNumberofOpenings.Text.Trim(), CommonFunction.ToRoundingString(nArea), _Handle, _DrawingName);
                _StopKey = false;
                btnEditLibrary.Text = "Edit";
            }
            else
            {
                if (dgvOpening.Rows.Count > 0)
                {
                    // Replaces in place the same way as the library grid: remove, clamp the index
                    // to the row count, then insert with serial index + 1.
                    dgvOpening.Rows.RemoveAt(_EditingRowOpening);
                }
                if (dgvOpening.Rows.Count <= _EditingRowOpening)
                {
                    _EditingRowOpening = dgvOpening.Rows.Count;
                }

                dgvOpening.Rows.Insert(_EditingRowOpening, _EditingRowOpening + 1, cboOpeningType.SelectedValue.ToString(), cboOpeningName.SelectedValue.ToString(), cboOpeningName.Text.Trim(), cboLocation.SelectedValue.ToString(), cboLocation.Text.Trim(), txtNumberofOpenings.Text.Trim(), CommonFunction.ToRoundingString(nArea), _Handle, _DrawingName);
            }
            // Clearing the combos fires their change handlers, which return early on the null
            // values.
            cboOpeningType.SelectedIndex = -1;
            cboOpeningName.SelectedIndex = -1;
            cboLocation.SelectedIndex = -1;
            txtNumberofOpenings.Text = string.Empty;
            _EditModeOpening = false;
        }

        private bool OpeningNessasaryField()

        {
            // Checks type, name and location selection, then that the number box is not empty.
            // Only emptiness is tested, so any numeric text the box accepts passes.
            if (cboOpeningType.SelectedValue == null)
            {
                CommonFunction.ShowMessageBox("Select opening type", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                return false;
            }
            if (cboOpeningName.SelectedValue == null)
            {
                CommonFunction.ShowMessageBox("Select opening name", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                return false;
            }
            if (cboLocation.SelectedValue == null)
            {
                CommonFunction.ShowMessageBox("Select location", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                return false;
            }
            if (string.IsNullOrEmpty(txtNumberofOpenings.Text.Trim()))
            {
                CommonFunction.ShowMessageBox("Enter number of openings", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);

                return false;
            }
            return true;
        }

        private void dgvOpening_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            if (e.ColumnIndex == clOpeningRemove.Index)
            {
                // For a room used in marking, removal is refused before any confirmation is asked.
                if (TransactionChecking(txtRoomkey.Text.Trim()))
                {
                    CommonFunction.ShowMessageBox("Remove action cannot be completed, selected Room is used in marking", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                    return;
                }
                CommonFunction.ShowMessageBox("Are you sure you want to remove this item?", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Question, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.YesNo, GarmeDor.AutoPlan.Library.Forms.enumDefaultButton.Button2);

                if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                {
                    return;
                }

                // The stored link is removed before the grid row, because RemoveOpeningDetails
                // reads the opening and location codes from that row.
                RemoveOpeningDetails(e.RowIndex);
                dgvOpening.Rows.RemoveAt(e.RowIndex);

                // Renumbers the remaining opening rows from 1.
                for (int k = 0; k < dgvOpening.Rows.Count; k++)
                {
                    dgvOpening[this.clSlNo.Index, k].Value = k + 1;
                }
            }
        }
        /// <summary>
        /// Writes one library link per opening row. Id is the row position + 1, ParentName the room
        /// key, ChildName the opening code, ChildNameHandle the stored handle, Locations the
        /// location code and Numbers the parsed count. A single Library instance is reused, and
        /// LibraryLinkDetailsSave is called once per row.
        /// </summary>
        private void SaveOpeningDetails()
        {

            Library objl = new Library();

            if (dgvOpening.Rows.Count > 0)
            {
                try
                {
                    for (int iIncrement = 0; iIncrement < dgvOpening.Rows.Count; iIncrement++)
                    {
                        objl.Id = iIncrement + 1;
                        objl.ParentName = txtRoomkey.Text.Trim();
                        if (dgvOpening.Rows[iIncrement].Cells[this.clOpeningNameCode.Name].Value != null) objl.ChildName = dgvOpening.Rows[iIncrement].Cells[this.clOpeningNameCode.Name].Value.ToString();
                        if (dgvOpening.Rows[iIncrement].Cells[this.ClHandle.Name].Value != null) objl.ChildNameHandle = dgvOpening.Rows[iIncrement].Cells[this.ClHandle.Name].Value.ToString();
                        if (dgvOpening.Rows[iIncrement].Cells[this.clLocationCode.Name].Value != null) objl.Locations = dgvOpening.Rows[iIncrement].Cells[this.clLocationCode.Name].Value.ToString();
                        if (dgvOpening.Rows[iIncrement].Cells[this.clNumbers.Name].Value != null) objl.Numbers = CommonFunction.IntVal(dgvOpening.Rows[iIncrement].Cells[this.clNumbers.Name].Value.ToString());
                        objl.LibraryLinkDetailsSave();
                    }
                }
                catch (Exception Ex)
                {
                    // An exception stops the loop and is shown in a message box. Rows saved before
                    // it stay saved.
                    MessageBox.Show(Ex.Message.ToString());
                }
            }

        }
        /// <summary>
        /// The link is removed by room key, the opening's code and location code.
        /// </summary>
        private void RemoveOpeningDetails(int _RowIndex)
        {
            // Errors are shown and swallowed, so the caller still removes the grid row even if the
            // stored link could not be removed.
            try
            {
                _Project.RemoveMarkedItemsFromLibraryLink(txtRoomkey.Text.Trim(), dgvOpening.Rows[_RowIndex].Cells[this.clOpeningNameCode.Name].Value.ToString(), dgvOpening.Rows[_RowIndex].Cells[this.clLocationCode.Name].Value.ToString(), false, "");

            }
            catch (Exception Ex)
            {

                MessageBox.Show(Ex.Message.ToString());
            }
        }

        private void cboOpeningName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both type and name must be selected, because the record is found by type and code
            // together.
            if (cboOpeningType.SelectedValue == null || cboOpeningName.SelectedValue == null) return;
            _Project.LibraryType = DrawingObjectType.OpeningLibrary;
            DataTable dtt = _Project.GetMarkObjDetailsFromLibrary();
            if (dtt != null && dtt.Rows.Count > 0)
            {
                dtt.DefaultView.RowFilter = "LibObjType='" + cboOpeningType.SelectedValue.ToString() + "' and LibObjCode='" + cboOpeningName.SelectedValue.ToString() + "'";
                DataTable dtR = dtt.DefaultView.ToTable();
                if (dtR != null && dtR.Rows.Count > 0)
                {
                    OpeningLocation objLocc = new OpeningLocation();
                    OpeningType objot = new OpeningType();

                    // The opening type's Type value, read from the static data, filters the static
                    // location list, so only locations of that kind are offered.
                    objot.ReadOpeningType(Global.DataStaticFilePath, cboOpeningType.SelectedValue.ToString(), "");
                    DataTable dtstatic = objLocc.Get(Global.DataStaticFilePath + objLocc.FileName, "");
                    if (dtstatic != null && dtstatic.Rows.Count > 0)
                    {
                        dtstatic.DefaultView.RowFilter = "Type='" + objot.Type + "'";
                        DataTable dtFiltered = dtstatic.DefaultView.ToTable();
                        if (dtFiltered != null && dtFiltered.Rows.Count > 0)
                        {
                            cboLocation.DataSource = dtFiltered;
                            cboLocation.DisplayMember = "Displayname";
                            cboLocation.ValueMember = "TypeName";
                            cboLocation.SelectedIndex = 0;
                        }
                        // The first matching library record supplies the handle and drawing that
                        // btnAddOpening_Click measures. These are set only when the static
                        // location list is not empty.
                        _Handle = dtR.Rows[0]["LibObjHandle"].ToString();
                        _DrawingName = dtR.Rows[0]["DrawingName"].ToString();
                    }
                }
            }

        }

        private void dgvOpening_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Editing an opening of a room used in marking is refused, even for a double click on
            // the remove column.
            if (TransactionChecking(txtRoomkey.Text))
            {
                CommonFunction.ShowMessageBox("Edit action cannot be completed, selected Room is used in marking", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Critical, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.Ok);
                return;

            }
            if (e.ColumnIndex == clOpeningRemove.Index) return;
            _EditingRowOpening = dgvOpening.CurrentRow.Index;

            _EditModeOpening = true;
            // The order matters. Setting the type fires its handler, which rebinds the names.
            // Setting the name then rebinds the locations and sets _Handle and _DrawingName. Only
            // after that can the location value be selected.
            cboOpeningType.SelectedValue = dgvOpening.Rows[_EditingRowOpening].Cells[this.clOpeningType.Name].Value.ToString();
            cboOpeningName.SelectedValue = dgvOpening.Rows[_EditingRowOpening].Cells[this.clOpeningNameCode.Name].Value.ToString();
            cboLocation.SelectedValue = dgvOpening.Rows[_EditingRowOpening].Cells[this.clLocationCode.Name].Value.ToString();
            txtNumberofOpenings.Text = dgvOpening.Rows[_EditingRowOpening].Cells[this.clNumbers.Name].Value.ToString();
            // The marking grids are refreshed and the library grid, name and type are locked, as
            // when a room is loaded for editing.
            ShowMarkedDetailsToGrid(txtRoomkey.Text.Trim(), "");
            btnEditLibrary.Text = "Cancel";
            dgvRoomSizeLibrary.Enabled = false;
            txtRoomName.Enabled = false;
            cboRoomType.Enabled = false;

            ShowMarkedDetailsToLevelGrid(txtRoomkey.Text.Trim(), "");
        }
        /// <summary>
        /// _RoomName is matched against LibObjCode of the room's Area record. For each library link
        /// returned for that code, the opening library record of the link's ChildName fills a row.
        /// The location display name is read from the static data, and the area is measured fresh
        /// from the opening's stored drawing and handle, not read from storage.
        /// </summary>
        private void FillOpeningDetails(string _RoomName)
        {

            dgvOpening.Rows.Clear();

            Library objL = new Library();
            OpeningLocation objLocc = new OpeningLocation();
            _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
            DataTable dtt = _Project.GetMarkObjDetailsFromLibrary();
            if (dtt != null && dtt.Rows.Count > 0)
            {
                dtt.DefaultView.RowFilter = "LibraryType ='" + DrawingObjectType.RoomSpaceLibrary + "' and   LibObjCode='" + _RoomName + "'and LibMarkingObject ='Area'";
                dtt.DefaultView.Sort = "LibObjCode Asc";
                dtt = dtt.DefaultView.ToTable();
                int iIncrement = 0;
                for (int k = 0; k < dtt.Rows.Count; k++)
                {
                    List<Library> objLDetails = new List<Library>();
                    objLDetails = objL.GetLibraryLinkDetails(dtt.Rows[k]["LibObjCode"].ToString(), "");
                    foreach (Library obj in objLDetails)
                    {


                        _Project.LibraryType = DrawingObjectType.OpeningLibrary;
                        DataTable dtT = _Project.GetMarkObjDetailsFromLibrary();
                        if (dtT != null && dtT.Rows.Count > 0)
                        {
                            dtT.DefaultView.RowFilter = "LibObjCode='" + obj.ChildName + "'";
                            DataTable dttM = dtT.DefaultView.ToTable();
                            if (dttM != null && dttM.Rows.Count > 0)
                            {
                                double dAreaLB = 0;
                                dgvOpening.Rows.Add();
                                dgvOpening.Rows[iIncrement].Cells[this.clOpeningSlNo.Name].Value = iIncrement + 1;
                                dgvOpening.Rows[iIncrement].Cells[this.clOpeningType.Name].Value = dttM.Rows[k]["LibObjType"].ToString();
                                dgvOpening.Rows[iIncrement].Cells[this.clOpeningNameCode.Name].Value = dttM.Rows[k]["LibObjCode"].ToString();
                                dgvOpening.Rows[iIncrement].Cells[this.clOpeningName.Name].Value = dttM.Rows[k]["LibObjName"].ToString();
                                dgvOpening.Rows[iIncrement].Cells[this.clLocationCode.Name].Value = obj.Locations;
                                objLocc.ReadOpeningLocation(Global.DataStaticFilePath, obj.Locations, "");
                                dgvOpening.Rows[iIncrement].Cells[this.clLocation.Name].Value = objLocc.DisplayName;
                                dgvOpening.Rows[iIncrement].Cells[this.clNumbers.Name].Value = obj.Numbers.ToString();
                                VerifyInfo info = new VerifyInfo();
                                // Measuring the area draws a temporary line in the marking
                                // drawing, which is removed again right after the area is read.
                                _Project.CadObj.ShowMarkingDrawingFile(dttM.Rows[0]["DrawingName"].ToString());
                                info = _Project.CadObj.VerifyArea(dttM.Rows[0]["LibObjHandle"].ToString());
                                dAreaLB = CommonFunction.GetAreaInSqMeter(info.Area, CommonFunction.DRAWING_UNIT);
                                _Project.CadObj.RemoveDrawnLine(info.Handle);
                                dgvOpening.Rows[iIncrement].Cells[this.clArea.Name].Value = CommonFunction.ToRoundingString(dAreaLB);
                                // The Handle cell takes the link's ChildNameHandle, which
                                // SaveOpeningDetails writes back when the room is added again.
                                dgvOpening.Rows[iIncrement].Cells[this.ClHandle.Name].Value = obj.ChildNameHandle;
                                iIncrement = iIncrement + 1;
                            }

                        }

                    }
                }
            }
        }

        private void btnClearOpening_Click(object sender, EventArgs e)
        {
            // Clears only the input fields and leaves opening edit mode; rows already in
            // dgvOpening stay.
            cboOpeningType.SelectedIndex = -1;
            cboOpeningName.SelectedIndex = -1;
            cboLocation.SelectedIndex = -1;
            txtNumberofOpenings.Text = string.Empty;
            _EditModeOpening = false;
        }
        #endregion
        #region "Length and Width And Level"
        /// <summary>
        /// Copies the library room's Floor Level and Ceiling Level records into marking objects of
        /// type IsRoomLink, one per face, using the first record of each. The library key and level
        /// flag come from dgvRoomSizeLibrary.CurrentRow, while room, floor, building and type come
        /// from the parameters and fields, in the same sequence as ObjValue2 to ObjValue5 are set
        /// in btnSelect_Click. The remaining arguments are "-" and empty strings.
        /// </summary>
        private void SaveRoomLevelDetails(string _RoomName, string _RoomType)
        {
            Library objL = new Library();
            _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
            DataTable dtt = _Project.GetMarkObjDetailsFromLibrary();
            if (dtt != null && dtt.Rows.Count > 0)
            {
                dtt.DefaultView.RowFilter = "LibraryType ='" + DrawingObjectType.RoomSpaceLibrary + "' and   LibObjCode='" + dgvRoomSizeLibrary.Rows[dgvRoomSizeLibrary.CurrentRow.Index].Cells[clRoomkey.Name].Value.ToString() + "'";
                dtt = dtt.DefaultView.ToTable();
                if (dtt != null && dtt.Rows.Count > 0)
                {
                    // The same filtered table is refiltered for Ceiling Level below, so each face
                    // is copied from the room's own records only.
                    dtt.DefaultView.RowFilter = "LibMarkingObject ='Floor Level'";
                    DataTable dtM = dtt.DefaultView.ToTable();
                    if (dtM != null && dtM.Rows.Count > 0)
                    {
                        _Project.ObjectDetailsSave(dtM.Rows[0]["LibObjHandle"].ToString(), dtM.Rows[0]["OriginalHandle"].ToString(), dtM.Rows[0]["DrawingName"].ToString(), DrawingObjectType.IsRoomLink.ToString(), "Floor Level", dgvRoomSizeLibrary.Rows[dgvRoomSizeLibrary.CurrentRow.Index].Cells[clLevelDifferent.Name].Value.ToString(),
                                                    _RoomName, _FloorName, _BuildingName,
                                                    _RoomType, "-", "", "", "", "", "", "", "", "", "");

                    }
                    dtt.DefaultView.RowFilter = "LibMarkingObject ='Ceiling Level'";
                    DataTable dtC = dtt.DefaultView.ToTable();
                    if (dtC != null && dtC.Rows.Count > 0)
                    {
                        _Project.ObjectDetailsSave(dtC.Rows[0]["LibObjHandle"].ToString(), dtC.Rows[0]["OriginalHandle"].ToString(), dtC.Rows[0]["DrawingName"].ToString(), DrawingObjectType.IsRoomLink.ToString(), "Ceiling Level", dgvRoomSizeLibrary.Rows[dgvRoomSizeLibrary.CurrentRow.Index].Cells[clLevelDifferent.Name].Value.ToString(),
                                                    _RoomName, _FloorName, _BuildingName,
                                                    _RoomType, "-", "", "", "", "", "", "", "", "", "");

                    }
                }
            }
        }

        /// <summary>
        /// Does the same as SaveRoomLevelDetails for the Length and Width records. It is called
        /// first from btnSelect_Click, only when no such faces exist yet for this room, building
        /// and floor.
        /// </summary>
        private void SaveLengthAndWidth(string _RoomName, string _RoomType)
        {
            Library objL = new Library();
            _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
            DataTable dtt = _Project.GetMarkObjDetailsFromLibrary();
            if (dtt != null && dtt.Rows.Count > 0)
            {
                dtt.DefaultView.RowFilter = "LibraryType ='" + DrawingObjectType.RoomSpaceLibrary + "' and   LibObjCode='" + dgvRoomSizeLibrary.Rows[dgvRoomSizeLibrary.CurrentRow.Index].Cells[clRoomkey.Name].Value.ToString() + "'";
                dtt = dtt.DefaultView.ToTable();
                if (dtt != null && dtt.Rows.Count > 0)
                {
                    // A room whose Length or Width was never marked simply gets no record for that
                    // face; no error is raised.
                    dtt.DefaultView.RowFilter = "LibMarkingObject ='Length'";
                    DataTable dtM = dtt.DefaultView.ToTable();
                    if (dtM != null && dtM.Rows.Count > 0)
                    {
                        _Project.ObjectDetailsSave(dtM.Rows[0]["LibObjHandle"].ToString(), dtM.Rows[0]["OriginalHandle"].ToString(), dtM.Rows[0]["DrawingName"].ToString(), DrawingObjectType.IsRoomLink.ToString(), "Length", dgvRoomSizeLibrary.Rows[dgvRoomSizeLibrary.CurrentRow.Index].Cells[clLevelDifferent.Name].Value.ToString(),
                                                    _RoomName, _FloorName, _BuildingName,
                                                    _RoomType, "-", "", "", "", "", "", "", "", "", "");

                    }
                    dtt.DefaultView.RowFilter = "LibMarkingObject ='Width'";
                    DataTable dtC = dtt.DefaultView.ToTable();
                    if (dtC != null && dtC.Rows.Count > 0)
                    {
                        _Project.ObjectDetailsSave(dtC.Rows[0]["LibObjHandle"].ToString(), dtC.Rows[0]["OriginalHandle"].ToString(), dtC.Rows[0]["DrawingName"].ToString(), DrawingObjectType.IsRoomLink.ToString(), "Width", dgvRoomSizeLibrary.Rows[dgvRoomSizeLibrary.CurrentRow.Index].Cells[clLevelDifferent.Name].Value.ToString(),
                                                    _RoomName, _FloorName, _BuildingName,
                                                    _RoomType, "-", "", "", "", "", "", "", "", "", "");

                    }
                }
            }
        }
        #endregion
        private void btnAddRoom_Click(object sender, EventArgs e)
        {
            // Reveals the entry area and hides this button. Library row double clicks work only
            // after this.
            tblRoomSizeMarking.Visible = true;
            btnAddRoom.Visible = false;

        }

        /// <summary>
        /// Locks type, name and height checkbox as soon as any row in either marking grid reads
        /// "Unmark", and unlocks them when none does. Stored records carry these values, so locking
        /// keeps every mark of one room under the same type, name and flag. For example, marking
        /// only Ceiling Level still locks them through the second branch.
        /// </summary>
        private void EnableProcess()
        {
            if (dgvRoomSizeMarking.Rows[0].Cells[clMark.Name].Value.ToString() == "Unmark" || dgvRoomSizeMarking.Rows[1].Cells[clMark.Name].Value.ToString() == "Unmark" ||
                dgvRoomSizeMarking.Rows[2].Cells[clMark.Name].Value.ToString() == "Unmark")
            {
                cboRoomType.Enabled = false;
                txtRoomName.Enabled = false;
                chkIsHeightDifferent.Enabled = false;
            }
            else if (dgvRoomSizeLevelMarking.Rows[0].Cells[clLevelMark.Name].Value.ToString() == "Unmark" ||
                    dgvRoomSizeLevelMarking.Rows[1].Cells[clLevelMark.Name].Value.ToString() == "Unmark")
            {
                cboRoomType.Enabled = false;
                txtRoomName.Enabled = false;
                chkIsHeightDifferent.Enabled = false;
            }
            else
            {
                cboRoomType.Enabled = true;
                txtRoomName.Enabled = true;
                chkIsHeightDifferent.Enabled = true;
            }
        }

        private void txtRoomName_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the name box. The returned flag is not used here; on a
            // duplicate the box is emptied and a message is shown.
            CheckDuplicateName();
        }
    }
}
