/*
 * Manages a library of opening definitions, each of which is a named, typed size whose area is
 * marked as a closed polyline in a CAD drawing. The form loads stored library records into
 * dgvOpeningLibrary and keeps a one-row marking grid for the area of the entry being edited.
 * Adding an entry follows a fixed order: choose a type, type a name, optionally enter width,
 * height and description, click Mark to pick the area in the drawing, then click Add. Mark and
 * unmark write to the library store through _Project straight away, while Add only updates the
 * grid. The fields _EditMode, _EditingRow and _StopKey link the key-up handlers, the marking grid
 * and the add, edit and remove paths.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.CADLibrary;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmLibraryOpening : Form
    {
        /// <summary>
        /// Single project object through which every CAD call, library read, mark, highlight and
        /// removal goes; created in the constructor and replaced by nothing in this form.
        /// </summary>
        public ProjectMarkDetail _Project;
        public string _BuildingName { get; set; }
        public string _FloorName { get; set; }
        public string _RoomsizelibraryKey { get; set; }
        public string _Rooms { get; set; }
        public string _Orientation { get; set; }
        public string _RoomType { get; set; }
        /// <summary>
        /// When this holds "MainForm", loading zooms the drawing to its extents and closing hides
        /// the drawing file; any other value skips both calls.
        /// </summary>
        public string FormFromStatus = "";
        /// <summary>
        /// Index in dgvOpeningLibrary of the row loaded by a double-click; the Add path replaces
        /// the row at this index, and CheckDuplicateName skips it.
        /// </summary>
        private int _EditingRow;
        /// <summary>
        /// True from a double-click on a library row until Add, Cancel/Edit or Remove clears it;
        /// while set, SetKeyName leaves the key alone and CheckDuplicate accepts any key.
        /// </summary>
        private bool _EditMode;
        private string _ComboFilterInitialText = "";
        /// <summary>
        /// Set to false whenever a library row is added or removed.
        /// </summary>
        private bool _SavedStatus = true;
        /// <summary>
        /// Set while an area is marked so that later key-ups do not rebuild txtkeyname, which keeps
        /// the key the same as the one the marked drawing object was stored under.
        /// </summary>
        private bool _StopKey;
        private ToolTip _ToolTip = new ToolTip();

        #region Constructor
        /// <summary>
        /// Builds the controls first, because the AllowedCharset assignments below need the text
        /// boxes that InitializeComponent creates.
        /// </summary>
        public frmLibraryOpening()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            // Name and description take alphanumeric input, and width and height take numeric
            // input only.
            txtName.AllowedCharset = AllowedCharacterSet.Alpha_Numeric;
            txtDescription.AllowedCharset = AllowedCharacterSet.Alpha_Numeric;
            txtWidth.AllowedCharset = AllowedCharacterSet.Numeric;
            txtHeight.AllowedCharset = AllowedCharacterSet.Numeric;
           
        }
        #endregion
        #region private functions
        /// <summary>
        /// Returns true as soon as any of the four free-text fields holds text; the opening type
        /// combo and the marking grid are not checked.
        /// </summary>
        private bool ChkpendingEntry()
        {
            if (txtName.Text != "" || txtWidth.Text != "" || txtHeight.Text != "" || txtDescription.Text != "") return true;
            else return false;
        }
        #endregion
        #region button events
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing is refused while any field still holds text, so the user has to Add or
            // Cancel first.
            if (ChkpendingEntry())
            {
                CommonFunction.ShowMessageBox("Complete the current operation before saving", Text, enumMessageIcon.Warning
               , enumMessageButton.OK);
            }
            else
            {
                if (FormFromStatus == "MainForm")
                {
                    // Handle here is the form's own window handle, passed so the CAD side can hide
                    // the drawing for this window.
                    _Project.CadObj.HideDrawingFile(Handle);
                }
                this.Close();
            }
        }

        #endregion
        /// <summary>
        /// Resets the marking grid to its single "Area" row with a "Mark" button. Row 0 is the only
        /// row, and the mark, add and validation code all read it directly.
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            dgvOpeningMarking.Rows.Clear();
            dgvOpeningMarking.Rows.Add(new object[] { "Area", "Mark", "", "" });
            dgvOpeningMarking.Update();
        }
        #region events
        private void frmLibraryOpening_Load(object sender, EventArgs e)
        {
            // Setup order matters here: the marking row must exist before anything reads row 0,
            // and the library grid is filled before the opening types are bound.
            GridCellReplacement.Watch(this);
            Global.CurrentVerificationItem = Text;
            // Wheel events on the type combo are swallowed by combo_MouseWheel so that scrolling
            // over the form cannot change the selected type.
            cboOpeningType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            AddmarkingDetailsToGrid();
            FillOpeningLibrary();
            // Docks the form against the right edge of the primary screen's working area, 50
            // pixels from the top.
            var _X = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            var _Y = 50;
            this.Location = new Point(_X, _Y);
            DataTable _Dt = new DataTable();
            OpeningType _OpeningDl = new OpeningType();
            // Opening types come from a data table read from the static data folder. The combo
            // shows DisplayName, and SelectedValue holds the TypeName stored in library records.
            _Dt = _OpeningDl.Get(Global.DataStaticFilePath + _OpeningDl.FileName, "");
            if (_Dt != null && _Dt.Rows.Count > 0)
            {
                cboOpeningType.DisplayMember = "DisplayName";
                cboOpeningType.ValueMember = "TypeName";
                cboOpeningType.DataSource = _Dt;           
            }
            // Selects the first type when any exist; with an empty table the combo stays empty and
            // SelectedValue is null.
            if (cboOpeningType.Items.Count > 0) cboOpeningType.SelectedIndex = 0;
            if (FormFromStatus == "MainForm") _Project.CadObj.ZoomExtents();
        }
        #endregion


        /// <summary>
        /// Sets marking row 0 for a given key. It starts from the unmarked state ("Mark" button,
        /// plain read-only highlight cell) and stores the handle and drawing name passed in. If the
        /// library holds any record whose LibObjCode equals the key, it swaps in an "Unmark" button
        /// and a highlight button.
        /// </summary>
        private void ShowMarkedDetailsToGrid(string _KeyName, string _Handle, string _DrawingName)
        {
            dgvOpeningMarking.Rows[0].Cells[clMark.Name].Value = "Mark";
            // The highlight cell's type is replaced rather than only its value, because a text
            // cell shows no button and so cannot raise a highlight click.
            dgvOpeningMarking.Rows[0].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
            dgvOpeningMarking.Rows[0].Cells[clHighlight.Name].Value = "";
            dgvOpeningMarking.Rows[0].Cells[clHighlight.Name].ReadOnly = true;
            dgvOpeningMarking.Rows[0].Cells[clHandle.Name].Value = _Handle;
            dgvOpeningMarking.Rows[0].Cells[clDrawingName.Name].Value = _DrawingName;

            _Project.LibraryType = DrawingObjectType.OpeningLibrary;
            DataTable _Dt = _Project.GetMarkObjDetailsFromLibrary();
            if (_Dt == null || _Dt.Rows.Count == 0)
            {
            }
            else
            {
                // Narrows the library records to those under this key; the first record found is
                // enough to show the marked state.
                _Dt.DefaultView.RowFilter = "LibObjCode='" + _KeyName + "'";
                _Dt = _Dt.DefaultView.ToTable();
                if (_Dt != null && _Dt.Rows.Count > 0)
                {
                    for (int i = 0; i < _Dt.Rows.Count; i++)
                    {
                        dgvOpeningMarking.Rows[0].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvOpeningMarking.Rows[0].Cells[clMark.Name].Value = "Unmark";
                        dgvOpeningMarking.Rows[0].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvOpeningMarking.Rows[0].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                        dgvOpeningMarking.Rows[0].Cells[clHandle.Name].Value = _Handle;
                        dgvOpeningMarking.Rows[0].Cells[clDrawingName.Name].Value = _DrawingName;
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the library records stored for the current key and the marking item in the given
        /// row, which is always "Area" in practice. It then re-enables the entry fields that a
        /// successful mark had locked.
        /// </summary>
        private void RemoveMarkedLibraryDetails(int _RowIndex)
        {
            _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.OpeningLibrary, txtkeyname.Text.Trim(), dgvOpeningMarking.Rows[_RowIndex].Cells[clItems.Name].Value.ToString(), true, "");                    
            cboOpeningType.Enabled = true;
            txtName.Enabled = true;
            txtWidth.Enabled = true;
            txtHeight.Enabled = true;
            txtDescription.Enabled = true;
        }
        /// <summary>
        /// Requires an opening type and a name, checked in that order, and shows one warning for
        /// the first gap found; width, height and description may stay empty.
        /// </summary>
        private bool ValidateMandatoryfield()
        {
            if (cboOpeningType.SelectedValue.ToString() == "")
            {
                CommonFunction.ShowMessageBox("Select " + lblOpeningType.Text, Text, enumMessageIcon.Warning
                  , enumMessageButton.OK);
                return false;
            }
            else if (txtName.Text == "")
            {
                CommonFunction.ShowMessageBox("Enter the Name of the Opening", Text, enumMessageIcon.Warning
                  , enumMessageButton.OK);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Handles the two button columns of the marking row. Mark stores the area in the library
        /// at once, Unmark deletes it, and Highlight toggles the object's highlight in the drawing.
        /// </summary>
        private void dgvOpeningMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
            }
            else if (e.ColumnIndex == clMark.Index)
            {
                if (!ValidateMandatoryfield())
                {
                    return;
                }
                // Before any mark or unmark, the concatenated key must not already be in the
                // library grid; CheckDuplicate always passes while editing an existing row.
                if (!CheckDuplicate())
                {
                    CommonFunction.ShowMessageBox("Opening Name already exists", Text, enumMessageIcon.Warning
                    , enumMessageButton.OK);
                    return;
                }
                // The button caption holds the state: "Unmark" means a library record already
                // exists for this key.
                if (dgvOpeningMarking.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // An opening already placed in the drawing, or linked as a child in the
                    // library, cannot lose its area.
                    if (TransactionChecking(txtkeyname.Text.Trim()))
                    {
                        CommonFunction.ShowMessageBox("Unmark action cannot be completed, selected Opening is used in marking", Text, enumMessageIcon.Warning
                              , enumMessageButton.OK);
                        return;
                    }
                    // While editing, unmarking deletes the stored area of an existing entry, so
                    // the user gets a stronger warning; the key is kept because the grid row still
                    // refers to it.
                    if (_EditMode)
                    {
                        CommonFunction.ShowMessageBox("This will permanently Unmark the item from the library.  \n Do you wish to continue?", Text, enumMessageIcon.Question
                        , enumMessageButton.YesNo, enumDefaultButton.Button2);
                        if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                        {
                            RemoveMarkedLibraryDetails(e.RowIndex);
                            dgvOpeningMarking.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                            dgvOpeningMarking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvOpeningMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                            dgvOpeningMarking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                            cboOpeningType.Enabled = true;
                            txtName.Enabled = true;
                            txtWidth.Enabled = true;
                            txtHeight.Enabled = true;
                            txtDescription.Enabled = true;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        // For a new entry, unmarking frees the key, so _StopKey is cleared and the
                        // key is rebuilt from the current field text.
                        CommonFunction.ShowMessageBox(Global.UnmarkConformation, Text, enumMessageIcon.Question
                        , enumMessageButton.YesNo, enumDefaultButton.Button2);
                        if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                        {
                            RemoveMarkedLibraryDetails(e.RowIndex);
                            dgvOpeningMarking.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                            dgvOpeningMarking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvOpeningMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                            dgvOpeningMarking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                            _StopKey = false;
                            SetKeyName();
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // Marking starts here. _StopKey is set first so that key-ups during the CAD
                    // pick cannot change the key the record is stored under.
                    _StopKey = true;
                    int _Result = 0;
                    // Brings the drawing up for this window so the user can pick the area
                    // boundary.
                    _Project.CadObj.ShowDrawingFile(Handle);
                    _Project.LibraryType = DrawingObjectType.OpeningLibrary;
                    _Project.LibObjType = cboOpeningType.SelectedValue.ToString();
                    _Project.LibObjCode = txtkeyname.Text.Trim();
                    _Project.LibObjName = txtName.Text;
                    _Project.LibObjLength = string.Empty;
                    _Project.LibObjWidth = (txtWidth.Text);
                    _Project.LibObjHeight = (txtHeight.Text);
                    _Project.LibObjDescription = txtDescription.Text;
                    _Project.LibMarkingObject = dgvOpeningMarking.Rows[e.RowIndex].Cells[clItems.Name].Value.ToString();
                    // These flags tell MarkLibrary to take one closed boundary without joining
                    // polylines, which suits a single area outline.
                    _Project.JoinPLine = false;                    
                    _Project.MultiMark = false;
                    _Project.ClosePLineboundary = true;
                    // The result code is not checked; success is judged below by whether the
                    // library now holds a record under the key.
                    _Result = _Project.MarkLibrary();
                    DataTable _dt = _Project.GetMarkObjDetailsFromLibrary();
                    string _Handle = string.Empty;
                    string _DrawingName = string.Empty;
                    if (_dt != null && _dt.Rows.Count > 0)
                    {
                        // Reads back the stored record to get its handle and drawing name. It
                        // locks the entry fields so that the grid and the record cannot drift
                        // apart once an area is marked.
                        _dt.DefaultView.RowFilter = "LibObjCode='" + txtkeyname.Text.Trim() + "'";
                        _dt = _dt.DefaultView.ToTable();
                        if (_dt != null && _dt.Rows.Count > 0)
                        {
                            _Handle = _dt.Rows[0]["LibObjHandle"].ToString();
                            _DrawingName = _dt.Rows[0]["DrawingName"].ToString();
                            cboOpeningType.Enabled = false;
                            txtName.Enabled = false;
                            txtWidth.Enabled = false;
                            txtHeight.Enabled = false;
                            txtDescription.Enabled = false;
                            bool _Updated = false;
                            // Sets _Updated when any stored record under this key differs from the
                            // current type, name, width or height. This happens when the key
                            // existed before with other field values.
                            for (int i = 0; i < _dt.Rows.Count; i++)
                            {
                                if (_dt.Rows[i]["LibObjType"].ToString() != cboOpeningType.SelectedValue.ToString())
                                {
                                    _Updated = true;
                                }
                                if (_dt.Rows[i]["LibObjName"].ToString() != txtName.Text)
                                {
                                    _Updated = true;
                                }
                                if (_dt.Rows[i]["LibObjWidth"].ToString() != txtWidth.Text)
                                {
                                    _Updated = true;
                                }
                                if (_dt.Rows[i]["LibObjHeight"].ToString() != txtHeight.Text)
                                {
                                    _Updated = true;
                                }
                            }
                            // Passes the current type and name to ChangeValueUpdate, which
                            // rewrites every record under the key.
                            if (_Updated) ChangeValueUpdate(txtkeyname.Text.Trim(), cboOpeningType.SelectedValue.ToString(), txtName.Text);
                        }
                    }
                    // If no record was found, _Handle and _DrawingName stay empty and the row goes
                    // back to the "Mark" state.
                    ShowMarkedDetailsToGrid(txtkeyname.Text.Trim(), _Handle, _DrawingName);
                    _Project.CadObj.ShowDrawingFile(Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Flips the caption between the highlight and unhighlight captions from Global.
                dgvOpeningMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvOpeningMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ?
                Global.UnHighlightCaption : Global.HighlightCaption;
                // The flag reads the caption after the flip. Clicking "Highlight" leaves the
                // caption as the unhighlight text, so _Highlight is true and the object is
                // highlighted.
                bool _Highlight = dgvOpeningMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.HighlightFromLibrary(DrawingObjectType.OpeningLibrary, txtkeyname.Text.Trim(), dgvOpeningMarking.Rows[e.RowIndex].Cells[clItems.Name].Value.ToString(), _Highlight);
                _Project.CadObj.ShowDrawingFile(Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }
        /// <summary>
        /// Returns true when the key is in use, so callers refuse to unmark, remove or edit that
        /// entry. Two places are checked in turn: placed opening marks in the drawing whose
        /// objvalue2 equals the key, and library links whose ChildName equals the key. The first
        /// hit returns at once.
        /// </summary>
        private bool TransactionChecking(string _Keyname)
        {
            bool _Value = false;
            _Project.ObjType = DrawingObjectType.Opening;
            DataTable _Dt = _Project.GetMarkObjDetails();
            if (_Dt != null && _Dt.Rows.Count > 0)
            {
                _Dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.Opening.ToString() + "'"
                        + " and objvalue2 ='" + _Keyname + "'";
                _Dt = _Dt.DefaultView.ToTable();
                if (_Dt.Rows.Count > 0)
                {
                    _Value = true;
                    return _Value;
                }
            }
            DL.XML.Library _Library = new DL.XML.Library();
            List<DL.XML.Library> _List = new List<DL.XML.Library>();
            _List = _Library.GetLibraryLinkDetails("", "");
            int _Count = _List.Where(s => (s.ChildName == _Keyname)).Count();
            if (_Count > 0) _Value = true;
            return _Value;
        }
        /// <summary>
        /// Builds the key by joining the trimmed name, width and height with no separator. For
        /// example, name "D1", width "900" and height "2100" give "D19002100". Editing mode and a
        /// marked area both freeze the key.
        /// </summary>
        private void SetKeyName()
        {
            if (!_EditMode && !_StopKey)
            {
                txtkeyname.Text = txtName.Text.Trim() + txtWidth.Text.Trim() + txtHeight.Text.Trim();
            }
        }
        /// <summary>
        /// Every field's key-up does the same two things: it updates the Edit/Cancel caption and
        /// rebuilds the key.
        /// </summary>
        private void txtname_KeyUp(object sender, KeyEventArgs e)
        {
            EditCancelSet();
            SetKeyName();
        }
        /// <summary>
        /// The caption is only a label; btnEditLibrary_Click clears the fields whichever text it
        /// shows. "Edit" appears only when name, description, width and height are all empty.
        /// </summary>
        private void EditCancelSet()
        {
            if (txtName.Text == "" && txtDescription.Text == "" && txtHeight.Text == "" && txtWidth.Text == "")
            {
                btnEditLibrary.Text = "Edit";
            }
            else
            {
                btnEditLibrary.Text = "Cancel";
            }
        }
        private void txtbreadth_KeyUp(object sender, KeyEventArgs e)
        {
            EditCancelSet();
            SetKeyName();
        }
        private void txtheight_KeyUp(object sender, KeyEventArgs e)
        {
            EditCancelSet();
            SetKeyName();
        }
        /// <summary>
        /// Row 0's button caption stays "Mark" until an area has been stored, so Add is refused
        /// until then.
        /// </summary>
        private bool ValidateMandatoryMarking()
        {
            if (dgvOpeningMarking.Rows[0].Cells[clMark.Name].Value.ToString() == "Mark")
            {
                CommonFunction.ShowMessageBox("Mark the Area", Text, enumMessageIcon.Warning
                        , enumMessageButton.OK);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Commits the current entry into the library grid. It validates the fields, the marking
        /// and the key, then recomputes the area from the CAD object and appends or replaces a grid
        /// row. The library records themselves were already written during marking.
        /// </summary>
        private void btnAddLibrary_Click(object sender, EventArgs e)
        {            
            if (!ValidateMandatoryfield())
            {
                return;
            }
            if (!ValidateMandatoryMarking())
            {
                return;
            }
            if (!CheckDuplicateName())
            {
                CommonFunction.ShowMessageBox("Duplicate Name", Text, enumMessageIcon.Warning
                , enumMessageButton.OK);
                return;
            }
            _SavedStatus = false;
            string _DimensionsCalculation = string.Empty;

            VerifyInfo _VerifyInfo = new VerifyInfo();
            // Opens the drawing the area was marked in, measures the object by its handle, and
            // converts the area to square metres. RemoveDrawnLine then clears the handle that
            // VerifyArea returns.
            _Project.CadObj.ShowMarkingDrawingFile(dgvOpeningMarking.Rows[0].Cells[clDrawingName.Name].Value.ToString());
            _VerifyInfo = _Project.CadObj.VerifyArea(dgvOpeningMarking.Rows[0].Cells[clHandle.Name].Value.ToString());
            double _AreaValue = CommonFunction.GetAreaInSqMeter(_VerifyInfo.Area,CommonFunction.DRAWING_UNIT);
            _Project.CadObj.RemoveDrawnLine(_VerifyInfo.Handle);

            //Calculation of dimension for opening library
            var _Width = CommonFunction.Val(txtWidth.Text.Trim());
            var _Height = CommonFunction.Val(txtHeight.Text.Trim());
            // Dimension text uses whatever values are positive. For width 900 and height 2100 it
            // holds both, joined by " X ". For width 900 and height 0 it holds only the width, and
            // with neither positive it stays empty.
            if (_Width <= 0 || _Height <= 0)
            {
                if (_Width > 0) _DimensionsCalculation = CommonFunction.ToRoundingString(_Width);
                else if (_Height > 0) _DimensionsCalculation = CommonFunction.ToRoundingString(_Height);
            }
            else _DimensionsCalculation = CommonFunction.ToRoundingString(_Width)
                + " X " + CommonFunction.ToRoundingString(_Height);

            // A new row is appended unless this is an edit whose saved row index is still in range
            // and whose key matches txtkeyname. The serial number is the current row count plus
            // one.
            if (!_EditMode || _EditingRow > dgvOpeningLibrary.Rows.Count - 1
                || dgvOpeningLibrary.Rows[_EditingRow].Cells[clkeyname.Name].Value.ToString() != txtkeyname.Text)
            {
                dgvOpeningLibrary.Rows.Add(new object[]{dgvOpeningLibrary.Rows.Count + 1
                ,txtkeyname.Text.Trim()
                ,txtName.Text.Trim()
                ,txtWidth.Text.Trim()
                ,txtHeight.Text.Trim()
                ,txtDescription.Text.Trim()
                ,cboOpeningType.Text
                ,cboOpeningType.SelectedValue.ToString()
                ,_DimensionsCalculation
                ,CommonFunction.ToRoundingString(_AreaValue)
                ,dgvOpeningMarking.Rows[0].Cells[clHandle.Name].Value.ToString()
                ,dgvOpeningMarking.Rows[0].Cells[clDrawingName.Name].Value.ToString()});
                _StopKey = false;
            }
            else
            {
                // The edited row is removed and a fresh row is inserted at the same index. If the
                // index is now past the end, it is clamped to the row count so the insert appends.
                // Example: with three rows, editing index 2, the removal leaves two rows, and the
                // row is inserted at 2 with serial 3.
                if (dgvOpeningLibrary.Rows.Count > 0)
                {
                    dgvOpeningLibrary.Rows.RemoveAt(_EditingRow);                   
                }
                if (dgvOpeningLibrary.Rows.Count > _EditingRow)
                {
                }
                else
                {
                    _EditingRow = dgvOpeningLibrary.Rows.Count;                    
                }
                dgvOpeningLibrary.Rows.Insert(_EditingRow, new object[]{_EditingRow + 1
                ,txtkeyname.Text.Trim()
                ,txtName.Text.Trim()
                ,txtWidth.Text.Trim()
                ,txtHeight.Text.Trim()
                ,txtDescription.Text.Trim()
                ,cboOpeningType.Text
                ,cboOpeningType.SelectedValue.ToString()
              ,_DimensionsCalculation
                ,CommonFunction.ToRoundingString(_AreaValue)
                ,dgvOpeningMarking.Rows[0].Cells[clHandle.Name].Value.ToString()
                ,dgvOpeningMarking.Rows[0].Cells[clDrawingName.Name].Value.ToString()});
                _StopKey = false;
                // Leaving edit mode here re-enables the library grid that the double-click
                // disabled.
                dgvOpeningLibrary.Rows[_EditingRow].Selected = true;
                _EditMode = false;
                dgvOpeningLibrary.Enabled = true;
            }
            Clearcontrols();
        }

        /// <summary>
        /// Returns the entry panel to a fresh state: fields empty and enabled, first opening type
        /// selected, marking row reset to "Mark", Mark column visible and Add enabled. It does not
        /// reset _EditMode or _StopKey; the callers do that.
        /// </summary>
        private void Clearcontrols()
        {
            cboOpeningType.Enabled = true;
            txtName.Enabled = true;
            txtWidth.Enabled = true;
            txtHeight.Enabled = true;
            txtDescription.Enabled = true;
            txtkeyname.Text = string.Empty;
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtWidth.Text = string.Empty;
            txtHeight.Text = string.Empty;
            // Setting index 0 assumes the combo has at least one opening type loaded.
            cboOpeningType.SelectedIndex = 0;
            dgvOpeningMarking.Rows.Clear();
            dgvOpeningMarking.Rows.Add(new object[] { "Area", "Mark", "", "" });  
            dgvOpeningMarking.Update();
            dgvOpeningMarking.Columns[clMark.Name].Visible = true;
            btnAdd.Enabled = true;
        }
        /// <summary>
        /// Cancels any entry or edit in progress and unlocks the library grid. No stored library
        /// records are changed, so an area marked but not yet added stays in the library.
        /// </summary>
        private void btnEditLibrary_Click(object sender, EventArgs e)
        {
            Clearcontrols();
            _EditMode = false;
            _StopKey = false;
            dgvOpeningLibrary.Enabled = true;
        }
        /// <summary>
        /// Returns false when a library row already has the current key. In edit mode it always
        /// returns true, because the edited row is expected to keep its own key.
        /// </summary>
        private bool CheckDuplicate()
        {
            if (!_EditMode)
            {
                for (int i = 0; i < dgvOpeningLibrary.Rows.Count; i++)
                {
                    if (dgvOpeningLibrary[clkeyname.Index, i].Value.ToString() == txtkeyname.Text.Trim())
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Like CheckDuplicate, but applied in every mode. It skips the row at _EditingRow so the
        /// row being replaced does not count as its own duplicate.
        /// </summary>
        private bool CheckDuplicateName()
        {
            for (int i = 0; i < dgvOpeningLibrary.Rows.Count; i++)
            {
                if (_EditingRow != i)
                {
                    if (dgvOpeningLibrary[clkeyname.Index, i].Value.ToString() == txtkeyname.Text.Trim())
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Rebuilds the library grid from stored records. Only records of the opening library type
        /// with marking object "Area" produce a row, and rows are sorted by LibObjType. For each
        /// record the area is measured again from its drawing, and the type's display name is read
        /// from the static opening type data.
        /// </summary>
        private void FillOpeningLibrary()
        {
            dgvOpeningLibrary.Rows.Clear();
            DL.XML.Library _Library = new DL.XML.Library();
            _Project.LibraryType = DrawingObjectType.OpeningLibrary;
            DataTable _dt = _Project.GetMarkObjDetailsFromLibrary();
            if (_dt != null && _dt.Rows.Count > 0)
            {
                _dt.DefaultView.RowFilter = "LibraryType ='" + DrawingObjectType.OpeningLibrary.ToString() + "'"
                                         + " and LibMarkingObject ='Area'";
                _dt.DefaultView.Sort = "LibObjType Asc";
                _dt = _dt.DefaultView.ToTable();
                int row = 0;
                for (int j = 0; j < _dt.Rows.Count; j++)
                {
                    _Project.LibraryType = DrawingObjectType.OpeningLibrary;
                    // The table is fetched again for each entry and filtered to the Width, Start
                    // and End records for that code. A row is added whenever that fetch is
                    // non-empty before filtering, even if the filter leaves no rows.
                    DataTable _OpeningsDatatable = _Project.GetMarkObjDetailsFromLibrary();
                    if (_OpeningsDatatable != null && _OpeningsDatatable.Rows.Count > 0)
                    {
                        _OpeningsDatatable.DefaultView.RowFilter = "LibObjCode='" + _dt.Rows[j]["LibObjCode"].ToString() + "'" +
                            " and  (LibMarkingObject ='Width' or  LibMarkingObject ='Start' or LibMarkingObject ='End')";

                        _OpeningsDatatable = _OpeningsDatatable.DefaultView.ToTable();
                        if (_OpeningsDatatable != null && _OpeningsDatatable.Rows.Count >= 0)
                        {
                            dgvOpeningLibrary.Rows.Add();
                            dgvOpeningLibrary.Rows[row].Cells[clSlNo.Name].Value = row + 1;
                            dgvOpeningLibrary.Rows[row].Cells[clkeyname.Name].Value = _dt.Rows[j]["LibObjCode"].ToString();
                            dgvOpeningLibrary.Rows[row].Cells[clName.Name].Value = _dt.Rows[j]["LibObjName"].ToString();
                            dgvOpeningLibrary.Rows[row].Cells[clDescription.Name].Value = _dt.Rows[j]["LibObjDescription"].ToString();                            
                            dgvOpeningLibrary.Rows[row].Cells[clWidth.Name].Value = _dt.Rows[j]["LibObjWidth"].ToString();
                            dgvOpeningLibrary.Rows[row].Cells[clHeight.Name].Value = _dt.Rows[j]["LibObjHeight"].ToString();
                            dgvOpeningLibrary.Rows[row].Cells[clOpeningTypeKey.Name].Value = _dt.Rows[j]["LibObjType"].ToString();
                            VerifyInfo _VerifyInfoOpenings = new VerifyInfo();
                            // Each entry opens its own drawing to measure the area, so loading
                            // takes one drawing switch and one VerifyArea call per entry.
                            _Project.CadObj.ShowMarkingDrawingFile(_dt.Rows[j]["DrawingName"].ToString());
                            _VerifyInfoOpenings = _Project.CadObj.VerifyArea(_dt.Rows[j]["LibObjHandle"].ToString());
                            double _AreaValue = CommonFunction.GetAreaInSqMeter(_VerifyInfoOpenings.Area, CommonFunction.DRAWING_UNIT);
                            _Project.CadObj.RemoveDrawnLine(_VerifyInfoOpenings.Handle);
                            dgvOpeningLibrary.Rows[row].Cells[clArea.Name].Value = CommonFunction.ToRoundingString(_AreaValue);
                            //Calculation of dimension for opening library
                            var _Height = CommonFunction.Val(_dt.Rows[j]["LibObjHeight"].ToString());
                            var _Width = CommonFunction.Val(_dt.Rows[j]["LibObjWidth"].ToString());
                            // Unlike the Add path, the dimension text stays empty unless both
                            // width and height are positive, and it joins the two values with "X"
                            // without spaces.
                            if (_Height <= 0 || _Width <= 0)
                                dgvOpeningLibrary.Rows[row].Cells[clDimensions.Name].Value = string.Empty;
                            else dgvOpeningLibrary.Rows[row].Cells[clDimensions.Name].Value = CommonFunction.ToRoundingString(_Width) + "X" + CommonFunction.ToRoundingString(_Height);
                            dgvOpeningLibrary.Rows[row].Cells[clHandleLibrary.Name].Value = _dt.Rows[j]["LibObjHandle"].ToString();
                            DL.XML.OpeningType _Opening = new DL.XML.OpeningType();
                            _Opening.ReadOpeningType(Global.DataStaticFilePath, _dt.Rows[j]["LibObjType"].ToString(), "");
                            dgvOpeningLibrary.Rows[row].Cells[clOpeningTypes.Name].Value = _Opening.DisplayName;
                            dgvOpeningLibrary.Rows[row].Cells[clDrawingNameLibrary.Name].Value = _dt.Rows[j]["DrawingName"].ToString();
                            row++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does the same as the Edit/Cancel button apart from unlocking the library grid.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Clearcontrols();
            _EditMode = false;
            _StopKey = false;
        }
        private void txtDescription_KeyUp(object sender, KeyEventArgs e)
        {
            EditCancelSet();
            SetKeyName();
        }
        /// <summary>
        /// Only the Remove image column acts on a single click. It asks for confirmation, refuses
        /// if the opening is in use, and otherwise deletes the grid row and the stored "Area"
        /// record under that row's key.
        /// </summary>
        private void dgvOpeningLibrary_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == clRemoveOpeningLibrary.Index)
            {
                CommonFunction.ShowMessageBox("Are you sure you want to remove this item?", Text, enumMessageIcon.Question
                        , enumMessageButton.YesNo, enumDefaultButton.Button2);
                if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                {
                    return;
                }
                if (TransactionChecking(dgvOpeningLibrary.Rows[e.RowIndex].Cells[clkeyname.Name].Value.ToString()))
                {
                    CommonFunction.ShowMessageBox("Remove action cannot be completed, selected opening is used in marking", Text, enumMessageIcon.Warning
                       , enumMessageButton.OK);
                    return;
                }
                _SavedStatus = false;

                // The key is copied into txtkeyname before the row is removed, because the grid
                // cell is gone after RemoveAt and the removal call reads the key from the text
                // box.
                txtkeyname.Text = dgvOpeningLibrary.Rows[e.RowIndex].Cells[clkeyname.Name].Value.ToString();
                dgvOpeningLibrary.Rows.RemoveAt(e.RowIndex);
                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.OpeningLibrary, txtkeyname.Text, "Area", true, "");
                // Serial numbers are rewritten to 1..n so they stay continuous after the removal.
                for (int i = 0; i < dgvOpeningLibrary.Rows.Count; i++)
                {
                    dgvOpeningLibrary[clSlNo.Index, i].Value = i + 1;
                }
                Clearcontrols();

                _EditMode = false;
                _StopKey = false;
                btnEditLibrary.Text = "Edit";
                dgvOpeningLibrary.Enabled = true;
            }
        }
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        /// <summary>
        /// Rewrites every stored opening library record under the given code. Type and name come
        /// from the arguments, while width, height, description, marking object and handle come
        /// from each stored row. Length is always saved as empty.
        /// </summary>
        private void ChangeValueUpdate(string _LibObjCode, string _LibObjType, string _LibObjName)
        {
            DL.XML.Library _Library = new DL.XML.Library();
            _Project.LibraryType = DrawingObjectType.OpeningLibrary;
            DataTable _dt = _Project.GetMarkObjDetailsFromLibrary();
            if (_dt != null && _dt.Rows.Count > 0)
            {
                DataRow[] _dr = _dt.Select(" LibraryType = '" + DrawingObjectType.OpeningLibrary.ToString() + "'"
                        + " and LibObjCode='" + _LibObjCode + "'");
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    // Works through the matching rows from last to first and saves each one
                    // separately through LibraryDetailsSave.
                    for (int i = _dr.Length - 1; i >= 0; i--)
                    {
                        string _LibraryType = _dr[i]["LibraryType"].ToString();
                        string __LibObjType = _dr[i]["LibObjType"].ToString();
                        string _RowLibObjCode = _dr[i]["LibObjCode"].ToString();
                        string _RowLibObjName = _dr[i]["LibObjName"].ToString();
                        string _LibObjLength = _dr[i]["LibObjLength"].ToString();
                        string _LibObjWidth = _dr[i]["LibObjWidth"].ToString();
                        string _LibObjHeight = _dr[i]["LibObjHeight"].ToString();
                        string _LibObjDescription = _dr[i]["LibObjDescription"].ToString();
                        string _LibMarkingObject = _dr[i]["LibMarkingObject"].ToString();
                        string _LibObjHandle = _dr[i]["LibObjHandle"].ToString();

                        _Library.LibraryType = _LibraryType;
                        _Library.LibObjType = _LibObjType;
                        _Library.LibObjCode = _RowLibObjCode;
                        _Library.LibObjName = _LibObjName;
                        _Library.LibObjLength = string.Empty;
                        _Library.LibObjWidth = _LibObjWidth;
                        _Library.LibObjHeight = _LibObjHeight;
                        _Library.LibObjDescription = _LibObjDescription;
                        _Library.LibMarkingObject = _LibMarkingObject;
                        _Library.LibObjHandle = _LibObjHandle;
                        _Library.LibraryDetailsSave();
                    }
                }
            }
        }
        /// <summary>
        /// Loads a library row into the entry panel for editing, except from the Remove column. The
        /// fields stay disabled, so only the area marking can change. If the opening is in use,
        /// Mark is hidden and Add disabled, but the row is still shown.
        /// </summary>
        private void dgvOpeningLibrary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == clRemoveOpeningLibrary.Index) return;

            // The row comes from CurrentRow rather than e.RowIndex; MultiSelect is off and
            // full-row select is on, so the double-clicked row is normally current.
            _EditingRow = dgvOpeningLibrary.CurrentRow.Index;
            if (TransactionChecking(dgvOpeningLibrary[clkeyname.Name, _EditingRow].Value.ToString()))
            {
                CommonFunction.ShowMessageBox("Edit action cannot be completed, selected opening is used in marking", Text, enumMessageIcon.Warning
                               , enumMessageButton.OK);
                dgvOpeningMarking.Columns[clMark.Name].Visible = false;
                btnAdd.Enabled = false;
            }
            _EditMode = true;
            txtkeyname.Text = dgvOpeningLibrary.Rows[_EditingRow].Cells[clkeyname.Name].Value.ToString();
            txtName.Text = dgvOpeningLibrary.Rows[_EditingRow].Cells[clName.Name].Value.ToString();
            // The combo is set by display text, which matches the type display name stored in the
            // hidden column when the grid was filled.
            cboOpeningType.Text = dgvOpeningLibrary.Rows[_EditingRow].Cells[clOpeningTypes.Name].Value.ToString();
            txtWidth.Text = dgvOpeningLibrary.Rows[_EditingRow].Cells[clWidth.Name].Value.ToString();
            txtHeight.Text = dgvOpeningLibrary.Rows[_EditingRow].Cells[clHeight.Name].Value.ToString();
            txtDescription.Text = dgvOpeningLibrary.Rows[_EditingRow].Cells[clDescription.Name].Value.ToString();
            txtName.Enabled = false;
            cboOpeningType.Enabled = false;
            txtWidth.Enabled = false;
            txtHeight.Enabled = false;
            txtDescription.Enabled = false;
            // Sets the marking row from the stored handle and drawing name, so Add can measure the
            // area without marking again.
            ShowMarkedDetailsToGrid(txtkeyname.Text.Trim(), dgvOpeningLibrary.Rows[_EditingRow].Cells[clHandleLibrary.Name].Value.ToString(), dgvOpeningLibrary.Rows[_EditingRow].Cells[clDrawingNameLibrary.Name].Value.ToString());
            btnEditLibrary.Text = "Cancel";
            // The library grid stays disabled until Add, Edit/Cancel or Remove ends the edit,
            // which keeps _EditingRow pointing at the same row.
            dgvOpeningLibrary.Enabled = false;
        }
    }
}
