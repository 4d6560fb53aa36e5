/*
 * Builds a list of loft sections, each made of four level markings (loft slab bottom, loft slab
 * top, room floor, room ceiling) grouped under one key code taken from the section name. The upper
 * grid holds the four levels of the entry being built or edited. Clicking Mark passes the current
 * name, description and level through the shared _Project object to MarkLibrary, then redraws the
 * grid from the library table that GetMarkObjDetailsFromLibrary returns. The lower grid lists the
 * entries read on load; Add copies an entry into it once all four levels are marked, and Edit or a
 * double-click loads a listed entry back into the text boxes. _EditMode, _EditingRow and _StopKey
 * carry state between the handlers, and btnEdit's caption (Edit or Cancel) decides which branch
 * its click takes. Unmarking and removal are refused while a transaction-opening marking uses the
 * key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmLibraryLoft : Form
    {
        /// <summary>
        /// Shared gateway for every library and CAD call. Its LibraryType, ObjType and LibObj*
        /// properties are set just before each call, so any new call must set the properties it
        /// depends on first.
        /// </summary>
        public ProjectMarkDetail _Project;
        ToolTip _ToolTip = new ToolTip();
        /// <summary>
        /// Index in dgvLoftLevelShow of the entry loaded for editing. It is only assigned when
        /// editing starts and is not reset afterwards.
        /// </summary>
        private int _EditingRow;
        /// <summary>
        /// True from Edit or double-click until Add, Cancel or Remove finishes. It changes how
        /// unmarking, duplicate checks, highlighting and Cancel behave.
        /// </summary>
        private bool _EditMode;
        /// <summary>
        /// Set on the first Mark click so SetKeyName stops copying the name into txtkeyname. The
        /// key used for the stored markings then stays fixed even if the name is edited later.
        /// </summary>
        private bool _StopKey;
        /// <summary>
        /// Set by the caller. The value "MainForm" makes Load zoom the drawing and makes Close hide
        /// the drawing file.
        /// </summary>
        public string FormFromStatus = "";

        #region Constructor
        /// <summary>
        /// Builds the controls and a fresh ProjectMarkDetail. Both text boxes are restricted to the
        /// same allowed character set, which also bounds what can end up as a key code.
        /// </summary>
        public frmLibraryLoft()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            txtName.AllowedCharset = GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.AlphaNumeric_with_FewSpecialChar;
            txtDescription.AllowedCharset = GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.AlphaNumeric_with_FewSpecialChar;
        }
        #endregion
        #region CheckFromPedingEntry
        /// <summary>
        /// An entry counts as pending when either text box holds any text, including spaces,
        /// because the comparison is against "" without trimming.
        /// </summary>
        private bool ChkpendingEntry()
        {
            if (txtName.Text != "" || txtDescription.Text != "")
                return true;
            else
                return false;
        }
        #endregion
        #region btnClose_Click
        /// <summary>
        /// Closing is refused while an entry is pending, so the user must Add or Cancel first.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ChkpendingEntry())
            {
                CommonFunction.ShowMessageBox("Complete the current operation before saving", this.Text, Library.Forms.enumMessageIcon.Information);
            }
            else
            {
                // The drawing is hidden only when the form was opened from the main form, using
                // this form's window handle.
                if (FormFromStatus == "MainForm")
                {
                    _Project.CadObj.HideDrawingFile(this.Handle);
                }
                Close();
            }
        }
        #endregion

        #region AddmarkObjectsToGrid
        /// <summary>
        /// Fills the level grid with the four fixed levels in this order. Other methods address
        /// them by row index 0 to 3, so the order must stay the same everywhere. Each row starts
        /// with the caption "Mark" and an empty Highlight cell.
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            dgvLoftLevel.Rows.Clear();
            dgvLoftLevel.Rows.Add("Loft Slab Bottom Level", "Mark", "");
            dgvLoftLevel.Rows.Add("Loft Slab Top Level", "Mark", "");
            dgvLoftLevel.Rows.Add("Room Floor Level", "Mark", "");
            dgvLoftLevel.Rows.Add("Room Ceiling Level", "Mark", "");
            dgvLoftLevel.Update();
        }
        #endregion

        #region Frmload
        /// <summary>
        /// Runs when the form loads. It positions the form, fills both grids and zooms the drawing
        /// when opened from the main form.
        /// </summary>
        private void frmLibraryLoft_Load(object sender, EventArgs e)
        {
            GridCellReplacement.Watch(this);
            // Places the form against the right edge of the primary screen's working area, 50
            // pixels from the top. For example, a 1920-pixel working area and a 460-pixel form
            // give x = 1460.
            int xCordn = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int yCordn = 50;
            this.Location = new System.Drawing.Point(xCordn, yCordn);
            btnEdit.Text = "Edit";
            AddmarkingDetailsToGrid();
            FillLoftLibrary();
            if (FormFromStatus == "MainForm")
                _Project.CadObj.ZoomExtents();
        }
        #endregion

        #region For Checking Existing marking
        /// <summary>
        /// Redraws the level grid from the library rows stored for _KeyName. Each stored level gets
        /// an "Unmark" button and a Highlight button; every other level stays as "Mark" with an
        /// empty, read-only Highlight text cell.
        /// </summary>
        private void ShowMarkedDetailsToGrid(string _KeyName)
        {
            // Rows 0 to 2 are reset to the unmarked look before the stored markings are applied.
            dgvLoftLevel.Rows[0].Cells[clMark.Name].Value = "Mark";
            dgvLoftLevel.Rows[0].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
            dgvLoftLevel.Rows[0].Cells[clHighlight.Name].Value = "";
            dgvLoftLevel.Rows[0].Cells[clHighlight.Name].ReadOnly = true;

            dgvLoftLevel.Rows[1].Cells[clMark.Name].Value = "Mark";
            dgvLoftLevel.Rows[1].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
            dgvLoftLevel.Rows[1].Cells[clHighlight.Name].Value = "";
            dgvLoftLevel.Rows[1].Cells[clHighlight.Name].ReadOnly = true;

            dgvLoftLevel.Rows[2].Cells[clMark.Name].Value = "Mark";
            dgvLoftLevel.Rows[2].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
            dgvLoftLevel.Rows[2].Cells[clHighlight.Name].Value = "";
            dgvLoftLevel.Rows[2].Cells[clHighlight.Name].ReadOnly = true;

            // LibraryType must be set before GetMarkObjDetailsFromLibrary is called.
            _Project.LibraryType = DrawingObjectType.LoftLibrary;
            System.Data.DataTable dt = _Project.GetMarkObjDetailsFromLibrary();
            if (dt != null && dt.Rows.Count > 0)
            {
                // Single quotes are doubled so a key containing an apostrophe, such as O'Hara,
                // still forms a valid filter expression.
                dt.DefaultView.RowFilter = "LibObjCode='" + _KeyName.Replace("'", "''") + "'";
                dt = dt.DefaultView.ToTable();
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Stored rows are matched to grid rows by the level text. A
                        // LibMarkingObject value outside the four known levels is ignored.
                        switch (dt.Rows[i]["LibMarkingObject"].ToString())
                        {
                            case "Loft Slab Bottom Level":
                                dgvLoftLevel.Rows[0].Cells[clMark.Name] = new DataGridViewButtonCell();
                                dgvLoftLevel.Rows[0].Cells[clMark.Name].Value = "Unmark";
                                dgvLoftLevel.Rows[0].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                                dgvLoftLevel.Rows[0].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                                break;
                            case "Loft Slab Top Level":
                                dgvLoftLevel.Rows[1].Cells[clMark.Name] = new DataGridViewButtonCell();
                                dgvLoftLevel.Rows[1].Cells[clMark.Name].Value = "Unmark";
                                dgvLoftLevel.Rows[1].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                                dgvLoftLevel.Rows[1].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                                break;
                            case "Room Floor Level":
                                dgvLoftLevel.Rows[2].Cells[clMark.Name] = new DataGridViewButtonCell();
                                dgvLoftLevel.Rows[2].Cells[clMark.Name].Value = "Unmark";
                                dgvLoftLevel.Rows[2].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                                dgvLoftLevel.Rows[2].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                                break;
                            case "Room Ceiling Level":
                                dgvLoftLevel.Rows[3].Cells[clMark.Name] = new DataGridViewButtonCell();
                                dgvLoftLevel.Rows[3].Cells[clMark.Name].Value = "Unmark";
                                dgvLoftLevel.Rows[3].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                                dgvLoftLevel.Rows[3].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                                break;
                        }
                    }
                }
            }
        }
        #endregion

        #region RemoveMarkedLibraryDetails
        /// <summary>
        /// Removes the marking of one level for the current key, naming the level by the
        /// Description text in that grid row.
        /// </summary>
        private void RemoveMarkedLibraryDetails(int _RowIndex)
        {
            _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.LoftLibrary, txtkeyname.Text.Trim(), dgvLoftLevel.Rows[_RowIndex].Cells[clItems.Name].Value.ToString(), true, "");
        }
        #endregion

        #region ValidateMandatoryfield
        /// <summary>
        /// Only the section name is required. The description may be empty.
        /// </summary>
        private bool ValidateMandatoryfield()
        {
            if (txtName.Text == "")
            {
                CommonFunction.ShowMessageBox("Please enter the Name of Loft Section", this.Text, Library.Forms.enumMessageIcon.Information);
                return false;
            }
            else
                return true;
        }
        #endregion

        #region dgvLoftLevel_CellContentClick
        /// <summary>
        /// Handles clicks on the Mark/Unmark and Highlight buttons of the level grid. Header clicks
        /// (row -1) are ignored.
        /// </summary>
        private void dgvLoftLevel_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            #region Mark/Unmark
            else if (e.ColumnIndex == clMark.Index)
            {
                // Marking or unmarking needs a name and a key not already in the list.
                // CheckDuplicate skips this check in edit mode.
                if (!ValidateMandatoryfield())
                {
                    return;
                }
                else if (!CheckDuplicate())
                {
                    CommonFunction.ShowMessageBox("Loft Section Name already exists", this.Text, Library.Forms.enumMessageIcon.Information);
                }
                else if (dgvLoftLevel.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // A transaction-opening marking that uses this key blocks unmarking.
                    if (TransactionChecking(txtkeyname.Text.Trim()))
                    {
                        CommonFunction.ShowMessageBox("Marking already exists", this.Text, Library.Forms.enumMessageIcon.Information);
                    }
                    else if (_EditMode)
                    {
                        CommonFunction.ShowMessageBox("This will permanently Unmark the item from the library.  \n Do you wish to continue?",
                            this.Text, Library.Forms.enumMessageIcon.Warning, Library.Forms.enumMessageButton.YesNo, Library.Forms.enumDefaultButton.Button2);
                        if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                        {
                            // Removes the stored level first, then sets the row back to "Mark"
                            // with an empty, read-only Highlight cell so highlighting is no longer
                            // offered for it.
                            RemoveMarkedLibraryDetails(e.RowIndex);
                            dgvLoftLevel.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                            dgvLoftLevel.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvLoftLevel.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                            dgvLoftLevel.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                            // If the edited list row still belongs to this key, its Highlight
                            // button becomes a blank read-only cell, since the entry is no longer
                            // complete.
                            if (_EditingRow <= dgvLoftLevelShow.RowCount - 1)
                            {
                                if (dgvLoftLevelShow.Rows[_EditingRow].Cells[clkeyname.Name].Value.ToString() == txtkeyname.Text)
                                {
                                    dgvLoftLevelShow.Rows[_EditingRow].Cells[clhighlightLibraryList.Name] = new DataGridViewTextBoxCell();
                                    dgvLoftLevelShow.Rows[_EditingRow].Cells[clhighlightLibraryList.Name].Value = "";
                                    dgvLoftLevelShow.Rows[_EditingRow].Cells[clhighlightLibraryList.Name].ReadOnly = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, Library.Forms.enumMessageIcon.Warning,
                            Library.Forms.enumMessageButton.YesNo, Library.Forms.enumDefaultButton.Button2);
                        if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                        {
                            RemoveMarkedLibraryDetails(e.RowIndex);
                            dgvLoftLevel.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                            dgvLoftLevel.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvLoftLevel.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                            dgvLoftLevel.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        }
                    }
                }
                else
                {
                    // Freezes txtkeyname from here on, so later keystrokes in the name box do not
                    // change the key the stored levels belong to.
                    _StopKey = true;
                    int filecount = 0;
                    // The drawing is shown before MarkLibrary runs, using this form's handle.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.LibraryType = DrawingObjectType.LoftLibrary;
                    // The loft library uses no type, length, width or height, so these are sent as
                    // empty strings. Only the key, name, description and level identify the
                    // marking.
                    _Project.LibObjType = "";
                    _Project.LibObjCode = txtkeyname.Text.Trim();
                    _Project.LibObjName = txtName.Text;
                    _Project.LibObjLength = "";
                    _Project.LibObjWidth = "";
                    _Project.LibObjHeight = "";
                    _Project.LibObjDescription = txtDescription.Text;
                    _Project.LibMarkingObject = dgvLoftLevel.Rows[e.RowIndex].Cells[clItems.Name].Value.ToString();
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // Each of the four levels gets a different ColorIndex before MarkLibrary is
                    // called.
                    if (_Project.LibMarkingObject == "Loft Slab Bottom Level")
                        _Project.ColorIndex = 50;
                    else if (_Project.LibMarkingObject == "Loft Slab Top Level")
                        _Project.ColorIndex = 30;
                    else if (_Project.LibMarkingObject == "Room Floor Level")
                        _Project.ColorIndex = 20;
                    else if (_Project.LibMarkingObject == "Room Ceiling Level")
                        _Project.ColorIndex = 40;
                    filecount = _Project.MarkLibrary();
                    // Reads back the stored rows of the same key for the other levels. If any has
                    // a name or description that differs from the text boxes, every row of the key
                    // is rewritten. For example, if the bottom level was marked under name "A" and
                    // the name is then changed to "B" before marking the top level, the bottom
                    // row's "A" differs and all rows of the key get "B".
                    System.Data.DataTable dtnew = _Project.GetMarkObjDetailsFromLibrary();
                    if (dtnew != null && dtnew.Rows.Count > 0)
                    {
                        dtnew.DefaultView.RowFilter = "LibraryType = '" + DrawingObjectType.LoftLibrary.ToString()
                            + "' and LibObjCode='" + txtkeyname.Text.Trim().Replace("'", "''") + "' and  LibMarkingObject <> '"
                            + dgvLoftLevel.Rows[e.RowIndex].Cells[clItems.Name].Value.ToString() + "'";
                        dtnew = dtnew.DefaultView.ToTable();
                        bool ChangingDescription = false;
                        for (int i = 0; i < dtnew.Rows.Count; i++)
                        {
                            if (dtnew.Rows[i]["LibObjName"].ToString() != txtName.Text)
                            {
                                ChangingDescription = true;
                            }
                            if (dtnew.Rows[i]["LibObjDescription"].ToString() != txtDescription.Text)
                            {
                                ChangingDescription = true;
                            }
                        }
                        if (ChangingDescription)
                            ChangeValueUpdate(txtkeyname.Text.Trim(), txtName.Text, txtDescription.Text);
                    }
                    // Redraws the grid from the stored table, so the newly marked level shows
                    // "Unmark" and a Highlight button.
                    ShowMarkedDetailsToGrid(txtkeyname.Text.Trim());
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    // Sets a shared flag on CommonFunction recording that something was marked.
                    CommonFunction.ObjectMarked = true;
                }
            }
            #endregion
            #region Highlight
            else if (e.ColumnIndex == clHighlight.Index)
            {
                dgvLoftLevel.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvLoftLevel.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                if (_EditMode)
                {
                    // Only row 0 copies its caption to the edited list row. The list row's button
                    // stands for the whole entry.
                    if (e.RowIndex == 0)
                    {
                        if (_EditingRow <= dgvLoftLevelShow.RowCount - 1)
                        {
                            dgvLoftLevelShow.Rows[_EditingRow].Cells[clhighlightLibraryList.Name].Value = dgvLoftLevel.Rows[e.RowIndex].Cells[clHighlight.Name].Value;
                        }
                    }
                }
                bool forHighlight = dgvLoftLevel.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                // Highlights or clears one level of the current key, then shows the drawing and
                // calls GroupAndZoom on it.
                _Project.HighlightFromLibrary(DrawingObjectType.LoftLibrary, txtkeyname.Text.Trim(), dgvLoftLevel.Rows[e.RowIndex].Cells[clItems.Name].Value.ToString(), forHighlight);
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
            #endregion
        }
        #endregion
        #region ChangeValueUpdate
        /// <summary>
        /// Rewrites the name and description on every library row of _LibObjCode, keeping all other
        /// columns, then saves the whole table to the XML library file in the drawing folder.
        /// </summary>
        private void ChangeValueUpdate(string _LibObjCode, string _LibObjName, string _LibObjDescription)
        {
            GarmeDor.AutoPlan.DL.XML.Library libXml = new DL.XML.Library();
            _Project.LibraryType = DrawingObjectType.LoftLibrary;
            System.Data.DataTable dt = _Project.GetMarkObjDetailsFromLibrary();
            if (dt != null && dt.Rows.Count > 0)
            {
                System.Data.DataRow[] dr = dt.Select("LibraryType = '" + DrawingObjectType.LoftLibrary.ToString()
                            + "' and LibObjCode='" + _LibObjCode.Replace("'", "''") + "'");
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Goes backwards through the matched rows. Each row is detached, given the new
                    // name and description, and added back to the end of the table, so rows of
                    // this key move after the rest.
                    for (int j = dr.Length - 1; j >= 0; j--)
                    {
                        string libraryType = dr[j]["LibraryType"].ToString();
                        string libObjType = dr[j]["LibObjType"].ToString();
                        string libObjCode = dr[j]["LibObjCode"].ToString();
                        string libObjName = dr[j]["LibObjName"].ToString();
                        string libObjLength = dr[j]["LibObjLength"].ToString();
                        string libObjWidth = dr[j]["LibObjWidth"].ToString();
                        string libObjHeight = dr[j]["LibObjHeight"].ToString();
                        string libObjDescription = dr[j]["LibObjDescription"].ToString();
                        string libMarkingObject = dr[j]["LibMarkingObject"].ToString();
                        string libObjHandle = dr[j]["LibObjHandle"].ToString();
                        dt.Rows.Remove(dr[j]);
                        dr[j]["LibraryType"] = libraryType;
                        dr[j]["LibObjType"] = libObjType;
                        dr[j]["LibObjCode"] = libObjCode;
                        dr[j]["LibObjName"] = _LibObjName;
                        dr[j]["LibObjLength"] = libObjLength;
                        dr[j]["LibObjWidth"] = libObjWidth;
                        dr[j]["LibObjHeight"] = libObjHeight;
                        dr[j]["LibObjDescription"] = _LibObjDescription;
                        dr[j]["LibMarkingObject"] = libMarkingObject;
                        dr[j]["LibObjHandle"] = libObjHandle;
                        dt.Rows.Add(dr[j]);
                    }
                    // The file path is the drawing folder joined with the file name supplied by
                    // the XML library object.
                    libXml.Save(dt, Global.DrawingFilePath + libXml.FileName);
                }
            }
        }
        #endregion

        #region SetKeyName
        /// <summary>
        /// Copies the trimmed name into the hidden key field only while a new entry has not yet
        /// been marked. In edit mode, or after the first Mark, the key stays as it is. For example,
        /// typing "Loft A " gives the key "Loft A".
        /// </summary>
        private void SetKeyName()
        {
            if (!_EditMode && !_StopKey)
            {
                txtkeyname.Text = txtName.Text.Trim();
            }
        }
        #endregion

        #region txtname_KeyUp
        /// <summary>
        /// Runs on every key release in the name box. It updates btnEdit's caption and then the
        /// key.
        /// </summary>
        private void txtname_KeyUp(object sender, KeyEventArgs e)
        {
            EditCancelSet();
            SetKeyName();
        }
        #endregion

        #region EditCancelSet
        /// <summary>
        /// btnEdit's caption doubles as state: with either text box filled it reads Cancel, and
        /// btnEdit_Click then discards the entry instead of starting an edit.
        /// </summary>
        private void EditCancelSet()
        {
            if (txtName.Text == "" && txtDescription.Text == "")
            {
                btnEdit.Text = "Edit";
            }
            else
            {
                btnEdit.Text = "Cancel";
            }
        }
        #endregion

        #region Validatemarking
        /// <summary>
        /// Checks the four levels in grid order and reports only the first one still showing
        /// "Mark". All four must be stored before Add accepts the entry.
        /// </summary>
        private bool ValidateMandatoryMarking()
        {
            if (dgvLoftLevel.Rows[0].Cells[clMark.Name].Value.ToString() == "Mark")
            {
                CommonFunction.ShowMessageBox("Please mark the Loft Slab Bottom Level", this.Text, Library.Forms.enumMessageIcon.Information);
                return false;
            }
            else if (dgvLoftLevel.Rows[1].Cells[clMark.Name].Value.ToString() == "Mark")
            {
                CommonFunction.ShowMessageBox("Please mark the Loft Slab Top Level", this.Text, Library.Forms.enumMessageIcon.Information);
                return false;
            }
            else if (dgvLoftLevel.Rows[2].Cells[clMark.Name].Value.ToString() == "Mark")
            {
                CommonFunction.ShowMessageBox("Please mark the Room Floor Level", this.Text, Library.Forms.enumMessageIcon.Information);
                return false;
            }
            else if (dgvLoftLevel.Rows[3].Cells[clMark.Name].Value.ToString() == "Mark")
            {
                CommonFunction.ShowMessageBox("Please mark the Room Ceiling Level", this.Text, Library.Forms.enumMessageIcon.Information);
                return false;
            }
            else
                return true;
        }
        #endregion

        #region btnAdd_Click
        /// <summary>
        /// Adds the finished entry to the list grid, or puts an edited entry back at its old
        /// position. Nothing is written to the library here, because the markings were stored when
        /// each level was marked.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!ValidateMandatoryfield())
            {
                return;
            }
            if(!ValidateMandatoryMarking())
            {
                return;
            }
            else if (!CheckDuplicateName())
            {
                CommonFunction.ShowMessageBox("Duplicate Name", this.Text, Library.Forms.enumMessageIcon.Information);
            }
            else
            {
                // The edited row is replaced only when it still holds this key. Otherwise the
                // entry is added as a new row.
                if (_EditMode && _EditingRow <= dgvLoftLevelShow.Rows.Count - 1 && dgvLoftLevelShow.Rows[_EditingRow].Cells[clkeyname.Name].Value.ToString() == txtkeyname.Text)
                {
                    if (dgvLoftLevelShow.Rows.Count > 0)
                    {
                        dgvLoftLevelShow.Rows.RemoveAt(_EditingRow);
                    }
                    // Keeps the insert index within range after the removal. With three rows,
                    // editing index 2 leaves two rows, so insertion happens at index 2, the end of
                    // the list.
                    if (dgvLoftLevelShow.Rows.Count <= _EditingRow)
                    {
                        _EditingRow = dgvLoftLevelShow.Rows.Count;
                    }

                    // Serial numbers are 1-based. Only five values are given, so the last column
                    // keeps its default image.
                    dgvLoftLevelShow.Rows.Insert(_EditingRow, new object[] {_EditingRow+1, txtkeyname.Text.Trim(),txtDescription.Text.Trim(),txtName.Text.Trim(),
                    Global.HighlightCaption});
                    _StopKey = false;
                    dgvLoftLevelShow.Rows[_EditingRow].Selected = true;
                    _EditMode = false;
                    btnEdit.Text = "Edit";
                    dgvLoftLevelShow.Enabled = true;
                }
                else
                {
                    dgvLoftLevelShow.Rows.Add(dgvLoftLevelShow.Rows.Count + 1, txtkeyname.Text.Trim(), txtDescription.Text.Trim(), txtName.Text.Trim(),
                   Global.HighlightCaption);
                    _StopKey = false;
                    btnEdit.Text = "Edit";
                }
                Clearcontrols();
            }
        }
        #endregion

        #region Clearcontrols
        /// <summary>
        /// Empties the three text boxes and rebuilds the level grid with the same four rows as
        /// AddmarkingDetailsToGrid. It does not reset _EditMode or _StopKey, so callers reset them
        /// themselves.
        /// </summary>
        private void Clearcontrols()
        {
            txtkeyname.Text = "";
            txtName.Text = "";
            txtDescription.Text = "";
            dgvLoftLevel.Rows.Clear();
            dgvLoftLevel.Rows.Add("Loft Slab Bottom Level", "Mark", "");
            dgvLoftLevel.Rows.Add("Loft Slab Top Level", "Mark", "");
            dgvLoftLevel.Rows.Add("Room Floor Level", "Mark", "");
            dgvLoftLevel.Rows.Add("Room Ceiling Level", "Mark", "");
            dgvLoftLevel.Update();
        }
        #endregion

        #region btnEdit_Click
        /// <summary>
        /// Branches on the button caption: Edit loads the selected list entry, and Cancel discards
        /// the entry in progress.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            #region Edit
            if (btnEdit.Text == "Edit")
            {
                // Does nothing when the list is empty.
                if (dgvLoftLevelShow.Rows.Count > 0)
                {
                    if (dgvLoftLevelShow.CurrentRow.Index > -1)
                    {
                        _EditingRow = dgvLoftLevelShow.CurrentRow.Index;
                        _EditMode = true;
                        txtkeyname.Text = dgvLoftLevelShow.Rows[_EditingRow].Cells[clkeyname.Name].Value.ToString();
                        txtName.Text = dgvLoftLevelShow.Rows[_EditingRow].Cells[clLoftSection.Name].Value.ToString();
                        txtDescription.Text = dgvLoftLevelShow.Rows[_EditingRow].Cells[clDescription.Name].Value.ToString();
                        // Loading the entry also redraws the level grid from its stored markings.
                        // The list is then disabled so no other entry can be picked until Add,
                        // Cancel or Remove enables it again.
                        ShowMarkedDetailsToGrid(txtkeyname.Text.Trim());
                        btnEdit.Text = "Cancel";
                        dgvLoftLevelShow.Enabled = false;
                    }
                }
            }
            #endregion
            #region Cancel
            else
            {
                // Cancelling a new entry calls RemoveMarkedItemsFromLibrary for the current key
                // with an empty level argument.
                if (!_EditMode)
                {
                    _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.LoftLibrary, txtkeyname.Text, "", true, "");
                }
                else
                {
                    // In edit mode, Cancel is allowed when all four levels are marked or none are.
                    // A mix, such as bottom and top marked with floor and ceiling not, shows a
                    // message and keeps the edit open.
                    if (dgvLoftLevel.Rows[0].Cells[clMark.Name].Value.ToString() != "Mark"
                        && dgvLoftLevel.Rows[1].Cells[clMark.Name].Value.ToString() != "Mark"
                        && dgvLoftLevel.Rows[2].Cells[clMark.Name].Value.ToString() != "Mark"
                        && dgvLoftLevel.Rows[3].Cells[clMark.Name].Value.ToString() != "Mark")
                    {
                        //Do nothing
                    }
                    else if (dgvLoftLevel.Rows[0].Cells[clMark.Name].Value.ToString() != "Mark"
                        || dgvLoftLevel.Rows[1].Cells[clMark.Name].Value.ToString() != "Mark"
                        || dgvLoftLevel.Rows[2].Cells[clMark.Name].Value.ToString() != "Mark"
                        || dgvLoftLevel.Rows[3].Cells[clMark.Name].Value.ToString() != "Mark")
                    {
                        CommonFunction.ShowMessageBox("Complete the current operation before Cancel", this.Text, Library.Forms.enumMessageIcon.Information);
                        return;
                    }
                }
                Clearcontrols();
                _EditMode = false;
                _StopKey = false;
                btnEdit.Text = "Edit";
                dgvLoftLevelShow.Enabled = true;
            }
            #endregion
        }
        #endregion
        #region Checkduplcate
        /// <summary>
        /// Returns false when the current key already appears in the list's key column, ignoring
        /// case; for example, "loft1" matches "Loft1". In edit mode it always returns true, because
        /// the entry's own row would match.
        /// </summary>
        private bool CheckDuplicate()
        {
            if (!_EditMode)
            {
                for (int i = 0; i < dgvLoftLevelShow.Rows.Count; i++)
                {
                    if (dgvLoftLevelShow[clkeyname.Index, i].Value.ToString().ToUpper() == txtkeyname.Text.Trim().ToUpper())
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region CheckintheNameColumn
        /// <summary>
        /// Returns false when another list row already uses the typed name, ignoring case and
        /// surrounding spaces. The row at _EditingRow is skipped so an edited entry does not match
        /// itself.
        /// </summary>
        private bool CheckDuplicateName()
        {
            for (int i = 0; i < dgvLoftLevelShow.Rows.Count; i++)
            {
                if (_EditingRow != i)
                {
                    if (dgvLoftLevelShow[clLoftSection.Index, i].Value.ToString().ToUpper() == txtName.Text.Trim().ToUpper())
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion
        #region FillLoftLibrary
        /// <summary>
        /// Rebuilds the list from the library table, making one row for each distinct key code.
        /// </summary>
        private void FillLoftLibrary()
        {
            dgvLoftLevelShow.Rows.Clear();
            _Project.LibraryType = DrawingObjectType.LoftLibrary;
            System.Data.DataTable dt = _Project.GetMarkObjDetailsFromLibrary();
            if (dt != null && dt.Rows.Count > 0)
            {
                System.Data.DataTable KeyNameTable = dt.DefaultView.ToTable(true, "LibObjCode");
                for (int i = 0; i < KeyNameTable.Rows.Count; i++)
                {
                    // Keeps only the four level types for this key. An entry is listed only when
                    // at least four such rows exist; a key with just bottom and top marked gives
                    // two rows and is left out.
                    dt.DefaultView.RowFilter = "LibObjCode='" + KeyNameTable.Rows[i]["LibObjCode"].ToString().Replace("'", "''")
                        + "' and (LibMarkingObject ='Loft Slab Bottom Level' or LibMarkingObject ='Loft Slab Top Level' or LibMarkingObject ='Room Floor Level'"
                        + "or LibMarkingObject ='Room Ceiling Level')";
                    System.Data.DataTable dt4 = dt.DefaultView.ToTable();
                    if (dt4 != null && dt4.Rows.Count > 3)
                    {
                        // The name and description shown come from the first matching row.
                        int rowIndex = dgvLoftLevelShow.Rows.Add();
                        dgvLoftLevelShow.Rows[rowIndex].Cells[clSlNo.Name].Value = rowIndex + 1;
                        dgvLoftLevelShow.Rows[rowIndex].Cells[clkeyname.Name].Value = dt4.Rows[0]["LibObjCode"].ToString();
                        dgvLoftLevelShow.Rows[rowIndex].Cells[clDescription.Name].Value = dt4.Rows[0]["LibObjDescription"].ToString();
                        dgvLoftLevelShow.Rows[rowIndex].Cells[clLoftSection.Name].Value = dt4.Rows[0]["LibObjName"].ToString();
                        dgvLoftLevelShow.Rows[rowIndex].Cells[clhighlightLibraryList.Name] = new DataGridViewButtonCell();
                        dgvLoftLevelShow.Rows[rowIndex].Cells[clhighlightLibraryList.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }
        #endregion
        #region btnCancel
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Clearcontrols();
            _EditMode = false;
            _StopKey = false;
        }
        #endregion

        /// <summary>
        /// Runs on every key release in the description box, with the same effect as a key release
        /// in the name box.
        /// </summary>
        private void txtDescription_KeyUp(object sender, KeyEventArgs e)
        {
            EditCancelSet();
            SetKeyName();
        }

        #region dgvLoftLevelShow_CellClick
        /// <summary>
        /// Handles clicks on the Highlight and Remove cells of the list grid. Header clicks are
        /// ignored.
        /// </summary>
        private void dgvLoftLevelShow_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            #region Highligt
            if (e.ColumnIndex == clhighlightLibraryList.Index)
            {
                // Toggles the row's caption, then highlights or clears all four levels of that
                // entry, naming each level from the level grid's Description cells.
                dgvLoftLevelShow.Rows[e.RowIndex].Cells[clhighlightLibraryList.Name].Value = dgvLoftLevelShow.Rows[e.RowIndex].Cells[clhighlightLibraryList.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool forHighlight = dgvLoftLevelShow.Rows[e.RowIndex].Cells[clhighlightLibraryList.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                foreach (DataGridViewRow dr in dgvLoftLevel.Rows)
                {
                    _Project.HighlightFromLibrary(DrawingObjectType.LoftLibrary, dgvLoftLevelShow.Rows[e.RowIndex].Cells[clkeyname.Name].Value.ToString(), dr.Cells[clItems.Name].Value.ToString(), forHighlight);
                }
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
                if (_EditMode)
                {
                    // When the clicked row is the one being edited, row 0 of the level grid takes
                    // the same caption so both grids agree.
                    if (e.RowIndex == _EditingRow)
                    {
                        dgvLoftLevel.Rows[0].Cells[clHighlight.Name].Value = dgvLoftLevelShow.Rows[e.RowIndex].Cells[clhighlightLibraryList.Name].Value;
                    }
                }
            }
            #endregion
            #region Remove
            else if (e.ColumnIndex == clRemoveOpeningLibrary.Index)
            {
                CommonFunction.ShowMessageBox(" Do you want to remove it?", this.Text, Library.Forms.enumMessageIcon.Warning, Library.Forms.enumMessageButton.YesNo, Library.Forms.enumDefaultButton.Button2);
                if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                    return;
                // A transaction-opening marking that uses this key blocks removal.
                if (TransactionChecking(dgvLoftLevelShow[clkeyname.Name, e.RowIndex].Value.ToString()))
                {
                    CommonFunction.ShowMessageBox("Marking already exists", this.Text, Library.Forms.enumMessageIcon.Information);
                    return;
                }
                txtkeyname.Text = dgvLoftLevelShow.Rows[e.RowIndex].Cells[clkeyname.Name].Value.ToString();
                dgvLoftLevelShow.Rows.RemoveAt(e.RowIndex);
                // Removes the list row first, then the four stored levels of its key one at a
                // time.
                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.LoftLibrary, txtkeyname.Text, "Loft Slab Bottom Level", true, "");
                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.LoftLibrary, txtkeyname.Text, "Loft Slab Top Level", true, "");
                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.LoftLibrary, txtkeyname.Text, "Room Floor Level", true, "");
                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.LoftLibrary, txtkeyname.Text, "Room Ceiling Level", true, "");
                // Renumbers the serials after removal. Removing the second of four rows turns
                // serials 3 and 4 into 2 and 3.
                for (int i = 0; i < dgvLoftLevelShow.Rows.Count; i++)
                {
                    dgvLoftLevelShow[clSlNo.Index, i].Value = i + 1;
                }
                // Removal also ends any edit in progress and enables the list again.
                Clearcontrols();
                _EditMode = false;
                _StopKey = false;
                btnEdit.Text = "Edit";
                dgvLoftLevelShow.Enabled = true;
            }
            #endregion
        }
        #endregion

        #region TransactionChecking
        /// <summary>
        /// Returns true when any TransactionOpening marking has ObjectDir equal to the key. Setting
        /// ObjType here changes the shared _Project state for later calls.
        /// </summary>
        private bool TransactionChecking(string _Keyname)
        {
            bool TransactionExists = false;
            _Project.ObjType = DrawingObjectType.TransactionOpening;
            System.Data.DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                dt.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.TransactionOpening.ToString() + "' and ObjectDir ='" + _Keyname.Replace("'", "''") + "'";
                dt = dt.DefaultView.ToTable();
                if (dt.Rows.Count > 0)
                {
                    TransactionExists = true;
                }
            }
            return TransactionExists;
        }
        #endregion
        /// <summary>
        /// Starts editing the double-clicked entry in the same way as the Edit button.
        /// Double-clicks on the Highlight or Remove cells are ignored, so those buttons do not also
        /// start an edit.
        /// </summary>
        private void dgvLoftLevelShow_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            else if (e.ColumnIndex == clhighlightLibraryList.Index || e.ColumnIndex == clRemoveOpeningLibrary.Index)
            {
                return;
            }
            _EditingRow = dgvLoftLevelShow.CurrentRow.Index;
            _EditMode = true;
            txtkeyname.Text = dgvLoftLevelShow.Rows[_EditingRow].Cells[clkeyname.Name].Value.ToString();
            txtName.Text = dgvLoftLevelShow.Rows[_EditingRow].Cells[clLoftSection.Name].Value.ToString();
            txtDescription.Text = dgvLoftLevelShow.Rows[_EditingRow].Cells[clDescription.Name].Value.ToString();
            ShowMarkedDetailsToGrid(txtkeyname.Text.Trim());
            btnEdit.Text = "Cancel";
            dgvLoftLevelShow.Enabled = false;
        }


        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }


    }
}
