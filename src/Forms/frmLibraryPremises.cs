/*
 * Defines premises in the drawing library and places them on a building floor. The user enters a
 * name, a category, a type and a use, then marks the Builtup Area and Carpet Area boundaries in
 * the CAD drawing through _Project. The user can also link rooms from the room library to the
 * premises. dgvPremisesShow is rebuilt from the stored library marking records, and editing a row
 * reloads the same fields and marking state into the upper panel. The shared state is the key in
 * txtkeyname ("PL_" plus the name), together with _EditMode, _EditingRow and _StopKey, which each
 * handler reads and resets. Select places the chosen premises as a building element and copies its
 * rooms' dimension details to that unit.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.CADLibrary;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmLibraryPremises : Form
    {
        /// <summary>
        /// One tooltip instance is reused for all four combos. Each SelectedIndexChanged handler
        /// resets it to that combo's current text.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();
        public ProjectMarkDetail _Project;
        /// <summary>
        /// Index into dgvPremisesShow of the entry loaded for editing. Cancel and remove do not
        /// reset it, so every use first checks it against the current row count.
        /// </summary>
        private int _EditingRow;
        /// <summary>
        /// True from Edit or double-click until Add, Cancel or remove. While true, the key is not
        /// regenerated from the name, and closing the form does not delete the markings for the
        /// loaded key.
        /// </summary>
        private bool _EditMode;
        /// <summary>
        /// Set once marking starts so the key no longer follows edits to the name. Add, Cancel and
        /// remove clear it.
        /// </summary>
        private bool _StopKey;

        /// <summary>
        /// Supplied by the opening form. btnSelectPremises_Click requires all three, and _FloorName
        /// is also passed when the room grid is filled.
        /// </summary>
        public string _BuildingName { get; set; }
        public string _FloorName { get; set; }
        public string _UnitName { get; set; }

        /// <summary>
        /// When equal to "MainForm", Load zooms to extents, Close hides the drawing, and the Select
        /// button stays hidden.
        /// </summary>
        public string FormFromStatus = string.Empty;

        #region Init
        public frmLibraryPremises()
        {
            // The designer controls must exist before the character set is applied to txtName
            // below.
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            txtName.AllowedCharset = GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.AndPeriod;
        }
        /// <summary>
        /// To check pending entries are presnt or not
        /// </summary>
        private bool ChkpendingEntry()
        {
            // Reports a pending entry when the name, or either combo's SelectedText, is non-empty
            // after trimming. It shows a message and returns true so the caller can stop.
            if (!string.IsNullOrEmpty(txtName.Text.Trim()) || !string.IsNullOrEmpty(cboType.SelectedText.ToString().Trim()) || !string.IsNullOrEmpty(cboUses.SelectedText.ToString().Trim()))
            {
                CommonFunction.ShowMessageBox("Complete the current operation before saving", this.Text,
                             enumMessageIcon.Information, enumMessageButton.OK);
                return true;
            }
            return false;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The pending check runs before the drawing is hidden, so a blocked close leaves the
            // drawing visible.
            if (ChkpendingEntry())
                return;
            if (FormFromStatus == "MainForm")
                _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        /// <summary>
        /// AddmarkingDetailsToGrid
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            // The marking grid always has exactly two rows in a fixed order: row 0 is Builtup Area
            // and row 1 is Carpet Area. Other methods index rows 0 and 1 directly and compare the
            // description text with LibMarkingObject values, so the order and the text must not
            // change.
            dgvPremises.Rows.Clear();
            dgvPremises.Rows.Add(new object[] { "Builtup Area", "Mark", "" });
            dgvPremises.Rows.Add(new object[] { "Carpet Area", "Mark", "" });
            dgvPremises.Update();
        }

        /// <summary>
        ///  Form Load
        /// </summary>
        private void frmLibraryPremises_Load(object sender, EventArgs e)
        {
            GridCellReplacement.Watch(this);
            //To set positon
            int eX = (Screen.PrimaryScreen.WorkingArea.Width - this.Width);
            // Places the form against the right edge of the primary working area, 50 pixels from
            // the top. For example, a 1920-pixel working width and a 495-pixel form give X = 1425.
            int eY = 50;
            this.Location = new Point(eX, eY);

            //mouse whell disable
            cboType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            // With the line above, all four combos swallow mouse-wheel scrolling, so scrolling
            // over a closed list does not change the selection or fire SelectedIndexChanged.
            cboUses.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRoomType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRoomName.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            btnEdit.Text = "Edit";
            // Setting Checked in code does not raise Click, so the handler is called directly to
            // fill the type combo with the premises category.
            optPremises.Checked = true; optPremises_Click(sender, e);
            FillRoomCombos();
            // The entry area stays hidden until btnAddPremises is pressed. Double-click editing
            // returns early while it is hidden.
            tblPremisesLibrary1.Visible = false; btnAddPremises.Visible = true;
            AddmarkingDetailsToGrid();
            FillPremisesLibrary();
            // The zoom applies only when the form was opened from the main form.
            if (FormFromStatus == "MainForm")
                _Project.CadObj.ZoomExtents();
        }
        #endregion

        #region PremisesMarking
        /// <summary>
        /// Mark / Unmark
        /// </summary>
        /// <param name="_KeyName"></param>
        private void ShowMarkedDetailsToGrid(string _KeyName)
        {
            // Both rows are first reset to the unmarked state, with a read-only empty text cell in
            // the highlight column. Stored records then switch the matching row to "Unmark" with a
            // highlight button, so a row without a record stays unmarked.
            dgvPremises.Rows[0].Cells[clMark.Name].Value = "Mark";
            dgvPremises.Rows[0].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
            dgvPremises.Rows[0].Cells[clHighlight.Name].Value = "";
            dgvPremises.Rows[0].Cells[clHighlight.Name].ReadOnly = true;

            dgvPremises.Rows[1].Cells[clMark.Name].Value = "Mark";
            dgvPremises.Rows[1].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
            dgvPremises.Rows[1].Cells[clHighlight.Name].Value = "";
            dgvPremises.Rows[1].Cells[clHighlight.Name].ReadOnly = true;


            // LibraryType must be set before GetMarkObjDetailsFromLibrary so that the premises
            // records are returned.
            _Project.LibraryType = DrawingObjectType.LibraryPremises;
            DataTable dt = _Project.GetMarkObjDetailsFromLibrary();

            if (dt != null && dt.Rows.Count > 0)
            {
                // Keeps only the records for this premises key. ToTable copies them so that later
                // filters on dt do not affect the source view.
                dt.DefaultView.RowFilter = "LibObjCode='" + _KeyName + "'";
                dt = dt.DefaultView.ToTable();
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Marking-object names other than the two grid descriptions are ignored.
                        switch (dt.Rows[i]["LibMarkingObject"].ToString())
                        {
                            case "Builtup Area":
                                //Mark
                                dgvPremises.Rows[0].Cells[clMark.Name] = new DataGridViewButtonCell();
                                dgvPremises.Rows[0].Cells[clMark.Name].Value = "Unmark";
                                //Highlight
                                dgvPremises.Rows[0].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                                dgvPremises.Rows[0].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                                break;

                            case "Carpet Area":
                                //Mark
                                dgvPremises.Rows[1].Cells[clMark.Name] = new DataGridViewButtonCell();
                                dgvPremises.Rows[1].Cells[clMark.Name].Value = "Unmark";
                                //Highlight
                                dgvPremises.Rows[1].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                                dgvPremises.Rows[1].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                                break;
                        }
                    }
                }
            }
            // After the rows reflect the stored state, any marked row locks the name, category and
            // type panels.
            EnableProcess();
        }

        /// <summary>
        /// Delete from marking details in grid
        /// </summary>
        /// <param name="_RowIndex"></param>
        private void RemoveMarkedLibraryDetails(int _RowIndex)
        {
            // Deletes the stored marking whose marking object is this row's description (Builtup
            // Area or Carpet Area) for the current key.
            _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.LibraryPremises, txtkeyname.Text.Trim(), dgvPremises.Rows[_RowIndex].Cells[clItems.Name].Value.ToString(), true, "");
        }

        /// <summary>
        /// check whether the mandatory fields are filled or not
        /// </summary>
        /// <returns></returns>
        private bool ValidateMandatoryfield()
        {
            // Checks name, then type, then uses, and stops at the first missing value. The message
            // is built from the label text, for example "Enter the Premises Name".
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                CommonFunction.ShowMessageBox("Enter the " + lblName.Text, this.Text,
                               enumMessageIcon.Information, enumMessageButton.OK);
                return false;
            }
            if (string.IsNullOrEmpty(cboType.Text.Trim()))
            {
                CommonFunction.ShowMessageBox("Select the " + lblType.Text, this.Text,
                               enumMessageIcon.Information, enumMessageButton.OK);
                return false;
            }
            if (string.IsNullOrEmpty(cboUses.Text.Trim()))
            {
                CommonFunction.ShowMessageBox("Select the " + lblUses.Text, this.Text,
                               enumMessageIcon.Information, enumMessageButton.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The category is stored as the radio button's caption, not a key. When neither option is
        /// checked, the Common Area caption is returned.
        /// </summary>
        private string GetCategoryName()
        {
            string sValue = string.Empty;
            if (optPremises.Checked)
                sValue = optPremises.Text.Trim();
            else
                sValue = optCommonArea.Text.Trim();
            return sValue;
        }

        /// <summary>
        /// Used to Mark/Unmark, Highlight - selected Premises from grid
        /// </summary>
        /// <param name="e"></param>
        private void dgvPremises_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with index -1 and are ignored.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == clMark.Index)
            {
                // Name, type and use must be present before any mark or unmark. Marking below
                // reads both combos' SelectedValue.
                if (!ValidateMandatoryfield()) return;
                // "Unmark" in the mark cell means the item is already stored, so this click
                // removes the marking.
                if (dgvPremises.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // A premises already placed as a building element cannot lose its boundary.
                    if (TransactionChecking(txtkeyname.Text.Trim()))
                    {
                        CommonFunction.ShowMessageBox("Unmark action cannot be completed, selected Premises is used in marking", this.Text,
                                enumMessageIcon.Information, enumMessageButton.OK);
                    }
                    else if (_EditMode)
                    {
                        // A saved entry loaded for editing gets a stronger warning. The dialog's
                        // answer is read back from CommonFunction.MessageBoxDialogResult.
                        CommonFunction.ShowMessageBox("This will permanently Unmark the item from the library.  \n Do you wish to continue?", this.Text,
                      enumMessageIcon.Confirmation, enumMessageButton.YesNo, enumDefaultButton.Button2);

                        if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                        {
                            RemoveMarkedLibraryDetails(e.RowIndex);
                            dgvPremises.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                            dgvPremises.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvPremises.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                            dgvPremises.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;

                            // _EditingRow can be stale, so the list row is touched only when it
                            // exists and still holds the same key. That row then loses its
                            // highlight button.
                            if (!(_EditingRow > dgvPremisesShow.RowCount - 1))
                            {
                                if (dgvPremisesShow.Rows[_EditingRow].Cells[clkeyname.Name].Value.ToString() == txtkeyname.Text.Trim())
                                {
                                    dgvPremisesShow.Rows[_EditingRow].Cells[clhighlightLibraryList.Name] = new DataGridViewTextBoxCell();
                                    dgvPremisesShow.Rows[_EditingRow].Cells[clhighlightLibraryList.Name].Value = "";
                                    dgvPremisesShow.Rows[_EditingRow].Cells[clhighlightLibraryList.Name].ReadOnly = true;
                                }
                            }

                            EnableProcess();
                            // Edit stays disabled until btnAdd_Click re-enables it when writing
                            // the edited row back.
                            btnEdit.Enabled = false;
                        }
                    }
                    else
                    {
                        // For an unsaved entry, the same reset is done after the shared
                        // confirmation text. The list grid is not touched because no list row
                        // exists yet for the new key.
                        CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text,
                      enumMessageIcon.Confirmation, enumMessageButton.YesNo, enumDefaultButton.Button2);

                        if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                        {
                            RemoveMarkedLibraryDetails(e.RowIndex);
                            dgvPremises.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                            dgvPremises.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvPremises.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                            dgvPremises.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                            EnableProcess();
                        }
                    }
                }
                else
                {
                    // Carpet Area can be marked only after Builtup Area. Row 0 still showing
                    // "Mark" blocks the click on row 1.
                    if (e.RowIndex == 1)
                    {
                        if (dgvPremises.Rows[0].Cells[clMark.Name].Value.ToString() == "Mark")
                        {
                            CommonFunction.ShowMessageBox("Mark Builtup Area", this.Text,
                        enumMessageIcon.Information, enumMessageButton.OK);
                            return;
                        }
                    }

                    // Freezes the key before marking so the records written below share one
                    // LibObjCode.
                    _StopKey = true;
                    int iResult = 0;
                    // All marking properties are loaded into _Project, and MarkLibrary then runs
                    // the interactive marking in the drawing. Length, width and height are blank
                    // for premises.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.LibraryType = DrawingObjectType.LibraryPremises;
                    _Project.LibObjType = cboType.SelectedValue.ToString();
                    _Project.LibObjCode = txtkeyname.Text.Trim();
                    _Project.LibObjName = txtName.Text.Trim();
                    _Project.LibObjLength = string.Empty;
                    _Project.LibObjWidth = string.Empty;
                    _Project.LibObjHeight = string.Empty;
                    _Project.LibObjDescription = cboUses.SelectedValue.ToString();
                    _Project.LibObjCategory = GetCategoryName();
                    _Project.LibMarkingObject = dgvPremises.Rows[e.RowIndex].Cells[clItems.Name].Value.ToString();
                    _Project.MarkingColor = DrawingColors.ColorMarking;
                    _Project.JoinPLine = false;
                    _Project.ClosePLineboundary = true;
                    // Carpet Area uses colour index 120 and allows several marks. Builtup Area
                    // uses 225 and a single mark.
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
                    iResult = _Project.MarkLibrary();
                    // Reads back every premises record after marking and keeps those for this key
                    // that belong to the other marking object.
                    DataTable dtMarkingDetails = _Project.GetMarkObjDetailsFromLibrary();
                    if (dtMarkingDetails != null && dtMarkingDetails.Rows.Count > 0)
                    {
                        // For example, after marking Carpet Area the filter keeps this key's
                        // Builtup Area record, so its stored properties can be compared with the
                        // current fields.
                        dtMarkingDetails.DefaultView.RowFilter = "LibraryType = '" + DrawingObjectType.LibraryPremises.ToString() + "' and LibObjCode='" + txtkeyname.Text.Trim() + "' and  LibMarkingObject <> '" + dgvPremises.Rows[e.RowIndex].Cells[clItems.Name].Value.ToString() + "'";
                        dtMarkingDetails = dtMarkingDetails.DefaultView.ToTable();
                        bool isupDate = false;
                        // Any difference in name, category, type or use on any of those records
                        // marks the set for rewriting.
                        for (int i = 0; i < dtMarkingDetails.Rows.Count; i++)
                        {
                            if (dtMarkingDetails.Rows[i]["LibObjName"].ToString() != txtName.Text.Trim())
                            {
                                isupDate = true;
                            }
                            if (dtMarkingDetails.Rows[i]["LibObjCategory"].ToString() != GetCategoryName())
                            {
                                isupDate = true;
                            }
                            if (dtMarkingDetails.Rows[i]["LibObjType"].ToString() != cboType.SelectedValue.ToString())
                            {
                                isupDate = true;
                            }
                            if (dtMarkingDetails.Rows[i]["LibObjDescription"].ToString() != cboUses.SelectedValue.ToString())
                            {
                                isupDate = true;
                            }
                        }
                        // Rewrites every record of the key only when something differs.
                        if (isupDate)
                            ChangeValueUpdate(txtkeyname.Text.Trim(), txtName.Text.Trim(), cboUses.SelectedValue.ToString(), cboType.SelectedValue.ToString(), GetCategoryName());
                    }

                    // Rebuilds the marking grid from the stored data, which also locks the
                    // identity panels. CommonFunction.ObjectMarked records that the drawing
                    // changed.
                    ShowMarkedDetailsToGrid(txtkeyname.Text.Trim());
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;


                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // The caption toggles between the two global captions. The new caption then
                // decides the action: for example, "Highlight" becomes the unhighlight caption,
                // and bHighlight is true.
                dgvPremises.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvPremises.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;

                // While editing, only the Builtup Area row is mirrored to the list row's highlight
                // cell, and only if that row still exists.
                if (_EditMode)
                {
                    if (e.RowIndex == 0)
                    {
                        if (!(_EditingRow > dgvPremisesShow.RowCount - 1))
                        {
                            dgvPremisesShow.Rows[_EditingRow].Cells[clhighlightLibraryList.Name].Value = dgvPremises.Rows[e.RowIndex].Cells[clHighlight.Name].Value;
                        }
                    }
                }
                bool bHighlight = dgvPremises.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                // Highlights only this row's marking object for the current key, then redraws and
                // groups and zooms the drawing.
                _Project.HighlightFromLibrary(DrawingObjectType.LibraryPremises, txtkeyname.Text.Trim(), dgvPremises.Rows[e.RowIndex].Cells[clItems.Name].Value.ToString(), bHighlight);
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// If any change cane made after the marking yhen it will update
        /// </summary>
        /// <param name="_LibObjCode"></param>
        /// <param name="_LibObjName"></param>
        /// <param name="_LibObjDescription"></param>
        /// <param name="_LibObjType"></param>
        /// <param name="_LibObjCategory"></param>
        private void ChangeValueUpdate(string _LibObjCode, string _LibObjName, string _LibObjDescription, string _LibObjType, string _LibObjCategory)
        {
            // Rewrites every stored record of the key. Name, type and category come from the
            // arguments, while code, marking object, handle and description come from each stored
            // record.
            GarmeDor.AutoPlan.DL.XML.Library objCommon = new GarmeDor.AutoPlan.DL.XML.Library();

            // LibraryType must be set before the read so that only premises records come back.
            _Project.LibraryType = DrawingObjectType.LibraryPremises;
            DataTable dtMarkingDetails = _Project.GetMarkObjDetailsFromLibrary();
            if (dtMarkingDetails != null && dtMarkingDetails.Rows.Count > 0)
            {
                // Select returns the matching rows of the full table, one for each marking object
                // stored under the key.
                DataRow[] dr = dtMarkingDetails.Select(" LibraryType = '" + DrawingObjectType.LibraryPremises.ToString() + "' and LibObjCode='" + _LibObjCode + "'");
                if (dtMarkingDetails != null && dtMarkingDetails.Rows.Count > 0)
                {
                    // One Library object is reused and every field is reassigned before each save,
                    // so nothing carries over from the previous record.
                    for (int i = dr.Length - 1; i >= 0; i--)
                    {
                        string _LibraryType = dr[i]["LibraryType"].ToString();
                        string _OldLibObjType = dr[i]["LibObjType"].ToString();
                        string _OldLibObjCode = dr[i]["LibObjCode"].ToString();
                        string _OldLibObjName = dr[i]["LibObjName"].ToString();
                        string _OldLibObjLength = dr[i]["LibObjLength"].ToString();
                        string _OldLibObjWidth = dr[i]["LibObjWidth"].ToString();
                        string _OldLibObjHeight = dr[i]["LibObjHeight"].ToString();
                        string _OldLibObjDescription = dr[i]["LibObjDescription"].ToString();
                        string _OldLibMarkingObject = dr[i]["LibMarkingObject"].ToString();
                        string _OldLibHandle = dr[i]["LibObjHandle"].ToString();
                        string _OldLibObjCategory = dr[i]["LibObjCategory"].ToString();


                        // Length, width and height are written blank, matching how premises are
                        // marked.
                        objCommon.LibraryType = _LibraryType;
                        objCommon.LibObjType = _LibObjType;
                        objCommon.LibObjCode = _OldLibObjCode;
                        objCommon.LibObjName = _LibObjName;
                        objCommon.LibObjLength = string.Empty;
                        objCommon.LibObjWidth = string.Empty;
                        objCommon.LibObjHeight = string.Empty;
                        objCommon.LibObjDescription = _OldLibObjDescription;
                        objCommon.LibMarkingObject = _OldLibMarkingObject;
                        objCommon.LibObjHandle = _OldLibHandle;
                        objCommon.LibObjCategory = _LibObjCategory;
                        // Saves once per stored record.
                        objCommon.LibraryDetailsSave();
                    }
                }
            }
        }
        /// <summary>
        /// Key name from premises name
        /// </summary>
        private void SetKeyName()
        {
            // The key is "PL_" plus the trimmed name, so "Shop 1" gives "PL_Shop 1". It is
            // regenerated only for a new entry whose marking has not started, so stored markings
            // keep their key.
            if (!_EditMode && !_StopKey)
                txtkeyname.Text = "PL_" + txtName.Text.Trim();
        }

        /// <summary>
        /// To Set Edit or Cancel
        /// </summary>
        private void txtname_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs after every key release, so the key always matches the text typed so far.
            EditCancelSet();
            SetKeyName();
        }

        /// <summary>
        ///To Set Edit or Cancel
        /// </summary>
        private void EditCancelSet()
        {
            // The button shows "Edit" only when the name is empty, the category is empty and no
            // type is selected. GetCategoryName returns a caption even when no option is checked.
            if (string.IsNullOrEmpty(txtName.Text.Trim()) && string.IsNullOrEmpty(GetCategoryName()) && cboType.SelectedValue == null)
                btnEdit.Text = "Edit";
            else
                btnEdit.Text = "Cancel";
        }
        #endregion

        #region Grid actions
        /// <summary>
        /// Check whether the Builtup Area is marked
        /// </summary>
        private bool ValidateMandatoryMarking()
        {
            // Builtup Area is required and Carpet Area is optional. Row 0 still showing "Mark"
            // means nothing is stored yet.
            if (dgvPremises.Rows[0].Cells[clMark.Name].Value.ToString() == "Mark")
            {
                CommonFunction.ShowMessageBox("Mark the Builtup Area", this.Text,
             enumMessageIcon.Information, enumMessageButton.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Insert or append
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only the list grid changes here, because the marking records were already stored
            // while marking. A new entry is appended; an edited entry is written back at its row.
            if (!ValidateMandatoryfield()) return;

            if (!ValidateMandatoryMarking()) return;

            // The row is appended unless editing is active, the edit row still exists and that row
            // holds the same key. Only when all three hold is the row replaced.
            if (!(_EditMode && _EditingRow <= dgvPremisesShow.Rows.Count - 1) || dgvPremisesShow.Rows[_EditingRow].Cells[clkeyname.Name].Value.ToString() != txtkeyname.Text.Trim())
            {
                // Values follow the column order: serial, key, category caption, name, type key,
                // type display, use key, use display, highlight caption. The serial continues the
                // count, so a fourth row gets 4.
                dgvPremisesShow.Rows.Add(new object[] { dgvPremisesShow.Rows.Count + 1,
                                                              txtkeyname.Text.Trim(),
                                                              GetCategoryName(),
                                                              txtName.Text.Trim(),
                                                              cboType.SelectedValue.ToString(),
                                                              cboType.Text.ToString().Trim(),
                                                              cboUses.SelectedValue.ToString(),
                                                              cboUses.Text.ToString().Trim(),
                                                              Global.HighlightCaption
                });
                // The next new entry's key can follow its name again.
                _StopKey = false;
                btnEdit.Text = "Edit";
            }
            else
            {
                // Replacement removes the old row and inserts the new one at the same index.
                if (dgvPremisesShow.Rows.Count > 0)
                {
                    dgvPremisesShow.Rows.RemoveAt(_EditingRow);
                }
                // If the index is now past the end, the row is appended instead. For example,
                // editing row 2 of 5 leaves 4 rows after removal, 4 > 2, so the insert goes at 2
                // with serial 3.
                if (!(dgvPremisesShow.Rows.Count > _EditingRow))
                {
                    _EditingRow = dgvPremisesShow.Rows.Count;
                }
                dgvPremisesShow.Rows.Insert(_EditingRow, new object[] { _EditingRow + 1,
                                                              txtkeyname.Text.Trim(),
                                                              GetCategoryName(),
                                                              txtName.Text.Trim(),
                                                              cboType.SelectedValue.ToString(),
                                                              cboType.Text.ToString().Trim(),
                                                              cboUses.SelectedValue.ToString(),
                                                              cboUses.Text.ToString().Trim(),
                                                              Global.HighlightCaption
                });
                _StopKey = false;
                // Selects the rewritten row, leaves edit mode and re-enables the list and Edit,
                // which unmarking during editing may have disabled.
                dgvPremisesShow.Rows[_EditingRow].Selected = true;
                _EditMode = false;
                btnEdit.Text = "Edit";
                dgvPremisesShow.Enabled = true;
                btnEdit.Enabled = true;
            }
            // Clearing the key here means that closing the form afterwards finds no "Unmark" rows
            // to delete.
            Clearcontrols();
        }

        /// <summary>
        /// Clear all control value
        /// </summary>
        private void Clearcontrols()
        {
            // Returns the entry area to a blank state. Type and use lose their data sources, so
            // they stay empty until a category option is clicked.
            txtkeyname.Text = string.Empty;
            txtName.Text = string.Empty;
            cboType.DataSource = null; cboType.Items.Clear();
            cboType.DropDownHeight = 106;
            cboUses.DataSource = null; cboUses.Items.Clear();
            cboUses.DropDownHeight = 106;
            // A room-type selection of -1 returns early in its handler, so the room-name list
            // keeps its last contents.
            cboRoomType.SelectedIndex = -1;
            cboRoomName.SelectedIndex = -1;
            optCommonArea.Checked = false;
            optPremises.Checked = false;
            // Rebuilds the fixed two-row marking grid exactly as AddmarkingDetailsToGrid does.
            dgvPremises.Rows.Clear();
            dgvPremises.Rows.Add(new object[] { "Builtup Area", "Mark", "" });
            dgvPremises.Rows.Add(new object[] { "Carpet Area", "Mark", "" });
            dgvPremises.Update();

            // Re-enables everything that EnableProcess or the in-use lock in the double-click
            // handler may have disabled.
            pnlPremiseName.Enabled = true;
            pnlPremiseCategory.Enabled = true;
            pnlPremiseType.Enabled = true;

            dgvRoomDetails.Rows.Clear();
            dgvPremises.Enabled = true;
            dgvRoomDetails.Enabled = true;
            pnlAddRoom.Enabled = true;
            btnAdd.Enabled = true;
        }
        /// <summary>
        /// If edit button clicked
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The button's caption is its mode: "Edit" loads the current list row, and any other
            // caption cancels.
            if (btnEdit.Text == "Edit")
            {
                if (dgvPremisesShow.Rows.Count > 0 && dgvPremisesShow.CurrentRow.Index > -1)
                {
                    // Loads the row in the same way as the double-click handler, but without its
                    // in-use check.
                    _EditingRow = dgvPremisesShow.CurrentRow.Index;
                    _EditMode = true;
                    txtkeyname.Text = dgvPremisesShow.Rows[_EditingRow].Cells[clkeyname.Name].Value.ToString();
                    txtName.Text = dgvPremisesShow.Rows[_EditingRow].Cells[clName.Name].Value.ToString();
                    string sValue = dgvPremisesShow.Rows[_EditingRow].Cells[clCategory.Name].Value.ToString();
                    // The stored category caption decides which option is checked. Anything other
                    // than the Common Area caption falls back to Premises.
                    if (sValue == optCommonArea.Text.Trim())
                    {
                        optCommonArea.Checked = true;
                        // The type combo is filled before its value is set. Setting the type
                        // refills the use combo, so the use is set afterwards.
                        optCommonArea_Click(null, e);
                    }
                    else
                    {
                        optPremises.Checked = true;
                        optPremises_Click(null, e);
                    }
                    cboType.SelectedValue = dgvPremisesShow.Rows[_EditingRow].Cells[clTypeKey.Name].Value.ToString();
                    cboUses.SelectedValue = dgvPremisesShow.Rows[_EditingRow].Cells[clUsesKey.Name].Value.ToString();
                    // Marking state and linked rooms are loaded last because both read the key set
                    // above.
                    ShowMarkedDetailsToGrid(txtkeyname.Text.Trim());
                    ClsMarkCommonFunctions.FillPremisesRoomDetails(_Project, dgvRoomDetails, false, txtkeyname.Text.Trim(), _FloorName, DrawingObjectType.LibraryPremises);
                    // The list is disabled so the edited row index cannot change until Add or
                    // Cancel.
                    btnEdit.Text = "Cancel";
                    dgvPremisesShow.Enabled = false;
                }
            }
            else
            {
                // Cancelling a new entry deletes the markings and room links already stored under
                // its key. Cancelling an edit keeps them.
                if (!_EditMode)
                    RemoveUnSavedMarkingFromCancel();
                Clearcontrols();
                _EditMode = false;
                _StopKey = false;
                btnEdit.Text = "Edit";
                dgvPremisesShow.Enabled = true;
            }
        }

        /// <summary>
        /// Compares the typed name, ignoring case and surrounding spaces, with each distinct stored
        /// premises name. On a match it clears the text box and returns false. txtName_Leave
        /// ignores the return value.
        /// </summary>
        private bool CheckDuplicateName()
        {
            _Project.LibraryType = DrawingObjectType.LibraryPremises;
            DataTable dtMarkingDetails = _Project.GetMarkObjDetailsFromLibrary();
            if (dtMarkingDetails != null && dtMarkingDetails.Rows.Count > 0)
            {
                // ToTable with distinct set to true collapses the several records of one premises
                // to one name row.
                DataTable dtName = dtMarkingDetails.DefaultView.ToTable(true, new string[] { "LibObjName" });
                for (int i = 0; i < dtName.Rows.Count; i++)
                {
                    if (dtName.Rows[i]["LibObjName"].ToString().ToUpper().Trim() == txtName.Text.Trim().ToUpper())
                    {
                        txtName.Text = string.Empty;
                        CommonFunction.ShowMessageBox(lblName.Text + " already exists in library", this.Text,
                               enumMessageIcon.Information, enumMessageButton.OK);
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// To Call Library
        /// </summary>
        private void FillPremisesLibrary()
        {
            // Rebuilds the list with one row for each distinct premises key that has a stored
            // Builtup Area record. Keys with only a Carpet Area record are left out.
            PremisesDetails objPremises = new PremisesDetails();
            dgvPremisesShow.Rows.Clear();
            _Project.LibraryType = DrawingObjectType.LibraryPremises;
            DataTable dt = _Project.GetMarkObjDetailsFromLibrary();
            if (dt != null && dt.Rows.Count > 0)
            {
                int iCurrentIndex = 0;
                DataTable dtKeyName = dt.DefaultView.ToTable(true, new string[] { "LibObjCode" });
                for (int y = 0; y < dtKeyName.Rows.Count; y++)
                {
                    // The same view's filter is reassigned for each key. ToTable then copies only
                    // that key's Builtup Area record.
                    dt.DefaultView.RowFilter = "LibObjCode='" + dtKeyName.Rows[y]["LibObjCode"].ToString() + "' and LibMarkingObject ='Builtup Area'";
                    DataTable dtFilter = dt.DefaultView.ToTable();
                    if (dtFilter != null && dtFilter.Rows.Count > 0)
                    {
                        dgvPremisesShow.Rows.Add();
                        dgvPremisesShow.Rows[iCurrentIndex].Cells[clSlNo.Name].Value = iCurrentIndex + 1;
                        dgvPremisesShow.Rows[iCurrentIndex].Cells[clkeyname.Name].Value = dtFilter.Rows[0]["LibObjCode"].ToString();
                        dgvPremisesShow.Rows[iCurrentIndex].Cells[clName.Name].Value = dtFilter.Rows[0]["LibObjName"].ToString();

                        // Stored values are keys. PremisesDetails looks each one up in the static
                        // data file and sets DisplayName, which fills the visible type and use
                        // columns.
                        dgvPremisesShow.Rows[iCurrentIndex].Cells[clTypeKey.Name].Value = dtFilter.Rows[0]["LibObjType"].ToString();
                        objPremises.ReadPremisesDetails(Global.DataStaticFilePath + objPremises.FileName, objPremises.TypeTableName, dtFilter.Rows[0]["LibObjType"].ToString());
                        dgvPremisesShow.Rows[iCurrentIndex].Cells[clType.Name].Value = objPremises.DisplayName;

                        dgvPremisesShow.Rows[iCurrentIndex].Cells[clCategory.Name].Value = dtFilter.Rows[0]["LibObjCategory"].ToString();
                        dgvPremisesShow.Rows[iCurrentIndex].Cells[clUsesKey.Name].Value = dtFilter.Rows[0]["LibObjDescription"].ToString();
                        objPremises.ReadPremisesDetails(Global.DataStaticFilePath + objPremises.FileName, objPremises.UsesTableName, dtFilter.Rows[0]["LibObjDescription"].ToString());
                        dgvPremisesShow.Rows[iCurrentIndex].Cells[clUses.Name].Value = objPremises.DisplayName;


                        // Every loaded row gets a highlight button showing the highlight caption.
                        dgvPremisesShow.Rows[iCurrentIndex].Cells[clhighlightLibraryList.Name] = new DataGridViewButtonCell();
                        dgvPremisesShow.Rows[iCurrentIndex].Cells[clhighlightLibraryList.Name].Value = Global.HighlightCaption;

                        iCurrentIndex++;
                    }
                }
            }
            // The second test runs after this one, so the final visibility of Select depends only
            // on FormFromStatus.
            if (dgvPremisesShow.Rows.Count > 0)
                btnSelectPremises.Visible = true;
            else
                btnSelectPremises.Visible = false;
            if (FormFromStatus == "MainForm")
                btnSelectPremises.Visible = false;
            else
                btnSelectPremises.Visible = true;
        }
        /// <summary>
        /// Used to Cancel 
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Resets the entry area and flags without deleting any stored marking.
            Clearcontrols();
            _EditMode = false; _StopKey = false;
        }

        /// <summary>
        /// Set Description Key Name
        /// </summary>
        private void txtDescription_KeyUp(object sender, KeyEventArgs e)
        {
            // Same behaviour as txtname_KeyUp: updates the Edit/Cancel caption, then the key.
            EditCancelSet();
            SetKeyName();
        }
        /// <summary>
        /// To schk pressed char
        /// </summary>
        private void txtDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks the apostrophe, which would end the quoted literals in the RowFilter strings
            // built from names and keys.
            if (e.KeyChar == '\'')
            {
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Used to Highlight, Delete perticuler row
        /// </summary>
        private void dgvPremisesShow_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Handles the highlight and remove buttons of the list grid. Header clicks are
            // ignored.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == clhighlightLibraryList.Index)
            {
                // Toggles the caption, then highlights both fixed marking objects of that row's
                // key by looping over the two rows of dgvPremises.
                dgvPremisesShow.Rows[e.RowIndex].Cells[clhighlightLibraryList.Name].Value = dgvPremisesShow.Rows[e.RowIndex].Cells[clhighlightLibraryList.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool bHighlight = dgvPremisesShow.Rows[e.RowIndex].Cells[clhighlightLibraryList.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                foreach (DataGridViewRow dr in dgvPremises.Rows)
                {
                    _Project.HighlightFromLibrary(DrawingObjectType.LibraryPremises, dgvPremisesShow.Rows[e.RowIndex].Cells[clkeyname.Name].Value.ToString(), dr.Cells[clItems.Name].Value.ToString(), bHighlight);
                }
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
                // If the clicked row is the one being edited, the Builtup Area highlight cell is
                // kept in step.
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
                // Asks for confirmation with No as the default button. Removal is then refused if
                // the premises is placed on a building.
                CommonFunction.ShowMessageBox("Are you sure you want to remove this item?", this.Text,
                              enumMessageIcon.Confirmation, enumMessageButton.YesNo, enumDefaultButton.Button2);

                if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                {
                    return;
                }
                //To check this item already used in the marking session or not
                if (TransactionChecking(dgvPremisesShow.Rows[e.RowIndex].Cells[clkeyname.Name].Value.ToString()))
                {
                    // Shown when TransactionChecking finds a building element that refers to this
                    // key.
                    CommonFunction.ShowMessageBox("Remove action cannot be completed, selected Premises is used in marking", this.Text,
                                enumMessageIcon.Information, enumMessageButton.OK);
                    return;
                }
                // The key is copied into txtkeyname first because the calls below read it from
                // there. Room links go first, then the list row, then both boundary records.
                txtkeyname.Text = dgvPremisesShow.Rows[e.RowIndex].Cells[clkeyname.Name].Value.ToString();
                _Project.RemoveMarkedItemsFromLibraryLink(txtkeyname.Text.Trim(), string.Empty, string.Empty, true, "");
                dgvPremisesShow.Rows.RemoveAt(e.RowIndex);

                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.LibraryPremises, txtkeyname.Text.Trim(), "Carpet Area", true, "");
                _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.LibraryPremises, txtkeyname.Text.Trim(), "Builtup Area", true, "");

                // Renumbers the remaining rows. For example, removing the second of four rows
                // leaves serials 1, 2, 3.
                for (int i = 0; i < dgvPremisesShow.Rows.Count; i++)
                {
                    dgvPremisesShow[clSlNo.Index, i].Value = i + 1;
                }
                // Resets the entry area and edit state, because the removed row may have been the
                // one loaded.
                Clearcontrols();
                _EditMode = false; _StopKey = false;
                btnEdit.Text = "Edit";
                dgvPremisesShow.Enabled = true;
            }
        }

        /// <summary>
        /// A premises counts as in use when any PMBuildingElement record holds its key in
        /// ObjValue6, the field that btnSelectPremises_Click fills.
        /// </summary>
        private bool TransactionChecking(string _Keyname)
        {
            bool bTransaction = false;
            _Project.ObjType = DrawingObjectType.PMBuildingElement;
            DataTable dtMarkingDetails = _Project.GetMarkObjDetails();
            if (dtMarkingDetails != null && dtMarkingDetails.Rows.Count > 0)
            {
                dtMarkingDetails.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.PMBuildingElement.ToString() + "' and ObjValue6 ='" + _Keyname + "'";
                dtMarkingDetails = dtMarkingDetails.DefaultView.ToTable();
                if (dtMarkingDetails.Rows.Count > 0)
                {
                    bTransaction = true;
                }
            }
            return bTransaction;
        }

        private void dgvPremisesShow_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Editing by double-click works only after the entry area has been opened.
            if (!tblPremisesLibrary1.Visible) return;
            if (e.RowIndex < 0) return;
            // Double-clicks on the highlight and remove columns are left to the click handler.
            if (e.ColumnIndex == clhighlightLibraryList.Index || e.ColumnIndex == clRemoveRoomLibrary.Index)
            {
                return;
            }
            // Loads the row as the Edit button does: key, name, category and its type list, type,
            // use, marking grid and linked rooms.
            _EditingRow = dgvPremisesShow.CurrentRow.Index;
            _EditMode = true;
            txtkeyname.Text = dgvPremisesShow.Rows[_EditingRow].Cells[clkeyname.Name].Value.ToString();
            txtName.Text = dgvPremisesShow.Rows[_EditingRow].Cells[clName.Name].Value.ToString();
            string sValue = dgvPremisesShow.Rows[_EditingRow].Cells[clCategory.Name].Value.ToString();
            if (sValue == optCommonArea.Text.Trim())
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
            ShowMarkedDetailsToGrid(txtkeyname.Text.Trim());
            ClsMarkCommonFunctions.FillPremisesRoomDetails(_Project, dgvRoomDetails, false, txtkeyname.Text.Trim(), _FloorName, DrawingObjectType.LibraryPremises);
            btnEdit.Text = "Cancel";
            dgvPremisesShow.Enabled = false;
            // The entry is loaded before the check so it can still be viewed. If the premises is
            // placed on a building, every input is disabled, and only Cancel, which shows after
            // loading, can leave.
            if (TransactionChecking(dgvPremisesShow[clkeyname.Name, _EditingRow].Value.ToString()))
            {
                CommonFunction.ShowMessageBox("Edit action cannot be completed, selected Premises is used in marking", this.Text,
                                    enumMessageIcon.Information, enumMessageButton.OK);
                dgvPremises.Enabled = false;
                dgvRoomDetails.Enabled = false;
                pnlPremiseName.Enabled = false;
                pnlPremiseCategory.Enabled = false;
                pnlPremiseType.Enabled = false;
                pnlAddRoom.Enabled = false;
                btnAdd.Enabled = false;
            }
        }
        /// <summary>
        /// For mouse wheel
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        #region Combos

        /// <summary>
        /// Fills the types for the category key "PREMISES" in the static data file.
        /// </summary>
        private void optPremises_Click(object sender, EventArgs e)
        {
            FillCombos("PREMISES");
        }


        /// <summary>
        /// Fills the types for the category key "COMMANAREA", spelled exactly as the data file's
        /// CategoryKeyName.
        /// </summary>
        private void optCommonArea_Click(object sender, EventArgs e)
        {
            FillCombos("COMMANAREA");
        }

        /// <summary>
        /// To Fill the Type Combo for the category
        /// </summary>
        private void FillCombos(string _CategoryKeyName)
        {
            // Reloads the static data set on each call and filters the type table by category key.
            PremisesDetails objPremises = new PremisesDetails();
            DataSet dsLibrary = objPremises.GetDataSet(Global.DataStaticFilePath + objPremises.FileName);
            if (dsLibrary != null)
            {
                DataTable dtPremisesType = dsLibrary.Tables[objPremises.TypeTableName];
                if (dtPremisesType != null && dtPremisesType.Rows.Count > 0)
                {
                    dtPremisesType.DefaultView.RowFilter = "CategoryKeyName ='" + _CategoryKeyName + "'";
                    DataTable dtPremise = dtPremisesType.DefaultView.ToTable();
                    // With no matching types, the combo keeps its previous contents.
                    if (dtPremise != null && dtPremise.Rows.Count > 0)
                    {
                        // DataSource is cleared before ValueMember and DisplayMember are changed
                        // so they are not applied to the old source. Selecting index 0 raises
                        // SelectedIndexChanged, which fills the use combo.
                        cboType.DataSource = null;
                        cboType.ValueMember = "KeyName";
                        cboType.DisplayMember = "DisplayName";
                        cboType.DataSource = dtPremise;
                        cboType.SelectedIndex = 0;
                    }
                }
            }
        }
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tooltip is updated even when no value is selected, which happens while the combo
            // is being rebound.
            _ToolTip.SetToolTip(cboType, cboType.Text.Trim());
            if (cboType.SelectedValue == null) return;
            PremisesDetails objPremises = new PremisesDetails();
            DataSet dsLibrary = objPremises.GetDataSet(Global.DataStaticFilePath + objPremises.FileName);
            if (dsLibrary != null)
            {
                DataTable dtPremisesType = dsLibrary.Tables[objPremises.TypeTableName];
                if (dtPremisesType != null && dtPremisesType.Rows.Count > 0)
                {
                    // Looks up the selected type by key, then filters the use table by that type's
                    // key.
                    dtPremisesType.DefaultView.RowFilter = "KeyName ='" + cboType.SelectedValue.ToString() + "'";
                    DataTable dtPremise = dtPremisesType.DefaultView.ToTable();
                    if (dtPremise != null && dtPremise.Rows.Count > 0)
                    {
                        DataTable dtPremisesUses = dsLibrary.Tables[objPremises.UsesTableName];
                        if (dtPremisesUses != null && dtPremisesUses.Rows.Count > 0)
                        {
                            dtPremisesUses.DefaultView.RowFilter = "TypeKeyName ='" + dtPremise.Rows[0]["KeyName"].ToString() + "'";
                            DataTable dtUses = dtPremisesUses.DefaultView.ToTable();
                            if (dtUses != null && dtUses.Rows.Count > 0)
                            {
                                // Rebinds the use combo and selects its first entry. If the type
                                // has no uses, the previous use list stays.
                                cboUses.DataSource = null;
                                cboUses.ValueMember = "KeyName";
                                cboUses.DisplayMember = "DisplayName";
                                cboUses.DataSource = dtUses;
                                cboUses.SelectedIndex = 0;
                                _ToolTip.SetToolTip(cboUses, cboUses.Text.Trim());
                            }
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Room types come from stored room-library records whose marking object is 'Area'. Each
        /// distinct LibObjType gets its display name from RoomType.
        /// </summary>
        private void FillRoomCombos()
        {
            cboRoomType.DataSource = null;
            DataTable dtNew = new DataTable();
            dtNew.Columns.Add("KeyName", typeof(string)); dtNew.Columns.Add("DisplayName", typeof(string));
            GarmeDor.AutoPlan.DL.XML.Library objLibrary = new GarmeDor.AutoPlan.DL.XML.Library();
            _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
            DataTable dtMarkingDetails = _Project.GetMarkObjDetailsFromLibrary();
            if (dtMarkingDetails != null && dtMarkingDetails.Rows.Count > 0)
            {
                dtMarkingDetails.DefaultView.RowFilter = "LibMarkingObject ='Area'";
                dtMarkingDetails = dtMarkingDetails.DefaultView.ToTable();
                if (dtMarkingDetails != null && dtMarkingDetails.Rows.Count > 0)
                {
                    DataTable dtRoom = dtMarkingDetails.DefaultView.ToTable(true, new string[] { "LibObjType" });
                    if (dtRoom != null && dtRoom.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtRoom.Rows.Count; i++)
                        {
                            RoomType objRoomType = new RoomType();
                            objRoomType.ReadRoomType(Global.DataStaticFilePath, dtRoom.Rows[i]["LibObjType"].ToString());
                            dtNew.Rows.Add(dtRoom.Rows[i]["LibObjType"].ToString(), objRoomType.Displayname);
                        }
                        cboRoomType.DataSource = null;
                        cboRoomType.ValueMember = "KeyName";
                        cboRoomType.DisplayMember = "DisplayName";
                        // Sorting the view and copying it with ToTable binds a table already
                        // ordered by display name.
                        dtNew.DefaultView.Sort = "DisplayName";
                        cboRoomType.DataSource = dtNew.DefaultView.ToTable();
                        // Selecting the first type raises the room-type handler, which fills the
                        // room names.
                        cboRoomType.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Lists the distinct code and name pairs of room-library records for the selected room
        /// type.
        /// </summary>
        private void cboRoomType_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboRoomType, cboRoomType.Text.Trim());
            if (cboRoomType.SelectedValue == null) return;
            cboRoomName.DataSource = null;
            DataTable dtNew = new DataTable();
            dtNew.Columns.Add("KeyName", typeof(string)); dtNew.Columns.Add("DisplayName", typeof(string));
            GarmeDor.AutoPlan.DL.XML.Library objLibrary = new GarmeDor.AutoPlan.DL.XML.Library();

            _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
            DataTable dtMarkingDetails = _Project.GetMarkObjDetailsFromLibrary();
            if (dtMarkingDetails != null && dtMarkingDetails.Rows.Count > 0)
            {
                dtMarkingDetails.DefaultView.RowFilter = "LibObjType ='" + cboRoomType.SelectedValue.ToString() + "'";
                dtMarkingDetails = dtMarkingDetails.DefaultView.ToTable();
                // On a freshly copied table the view count equals the row count.
                if (dtMarkingDetails.DefaultView.Count > 0)
                {
                    DataTable dtRoom = dtMarkingDetails.DefaultView.ToTable(true, new string[] { "LibObjCode", "LibObjName" });
                    for (int i = 0; i < dtRoom.Rows.Count; i++)
                    {
                        dtNew.Rows.Add(dtRoom.Rows[i]["LibObjCode"].ToString(), dtRoom.Rows[i]["LibObjName"].ToString());
                        // The binding is repeated on each pass, so the combo ends bound to the
                        // full table with its first entry selected.
                        cboRoomName.DataSource = null;
                        cboRoomName.ValueMember = "KeyName";
                        cboRoomName.DisplayMember = "DisplayName";
                        cboRoomName.DataSource = dtNew;
                        cboRoomName.SelectedIndex = 0;
                        _ToolTip.SetToolTip(cboRoomName, cboRoomName.Text.Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Links a library room to the current premises. A room name, the mandatory fields and a
        /// stored Builtup Area are all required first.
        /// </summary>
        private void btnAddRoom_Click(object sender, EventArgs e)
        {
            if (cboRoomName.SelectedValue == null)
            {
                CommonFunction.ShowMessageBox("Select the Room Name", this.Text,
                           enumMessageIcon.Information, enumMessageButton.OK);
                return;
            }
            if (!ValidateMandatoryfield()) return;
            if (!ValidateMandatoryMarking()) return;

            int iResult = 0;
            _Project.CadObj.ShowDrawingFile(this.Handle);
            // The pick point is recorded as a LibraryRoom area under the premises key's Builtup
            // Area. MarkPickPoint receives the premises key and the room key.
            _Project.ObjType = DrawingObjectType.LibraryRoom;
            _Project.ObjFace = "Area";
            _Project.MarkingColor = DrawingColors.ColorMarking;
            _Project.LibraryType = DrawingObjectType.LibraryPremises;
            _Project.LibMarkingObject = "Builtup Area";
            iResult = _Project.MarkPickPoint(txtkeyname.Text.Trim(), cboRoomName.SelectedValue.ToString(), string.Empty);
            _Project.CadObj.ShowDrawingFile(this.Handle);
            CommonFunction.ObjectMarked = true;
            // Reloads the room grid from stored data so the new link shows.
            ClsMarkCommonFunctions.FillPremisesRoomDetails(_Project, dgvRoomDetails, false, txtkeyname.Text.Trim(), _FloorName, DrawingObjectType.LibraryPremises);
        }

        /// <summary>
        /// When either boundary is marked, the name, category and type panels are locked so the
        /// stored records keep matching the fields. They unlock when both rows show "Mark".
        /// </summary>
        private void EnableProcess()
        {
            if (dgvPremises.Rows[0].Cells[clMark.Name].Value.ToString() == "Unmark" || dgvPremises.Rows[1].Cells[clMark.Name].Value.ToString() == "Unmark")
            {
                pnlPremiseName.Enabled = false;
                pnlPremiseCategory.Enabled = false;
                pnlPremiseType.Enabled = false;
            }
            else
            {
                pnlPremiseName.Enabled = true;
                pnlPremiseCategory.Enabled = true;
                pnlPremiseType.Enabled = true;
            }
        }

        /// <summary>
        /// Called from cancel button and from closed event
        /// </summary>
        private void RemoveUnSavedMarkingFromCancel()
        {
            // Deletes everything stored under the current key for an entry that was never added:
            // room links first, then each marked boundary.
            _Project.RemoveMarkedItemsFromLibraryLink(txtkeyname.Text.Trim(), string.Empty, string.Empty, true, "RemoveUnSavedMarkingFromCancel function from premises library marking form");
            for (int i = 0; i < dgvPremises.Rows.Count; i++)
            {
                if (dgvPremises[clMark.Index, i].Value.ToString() == "Unmark")
                {
                    _Project.RemoveMarkedItemsFromLibrary(DrawingObjectType.LibraryPremises, txtkeyname.Text.Trim(), dgvPremises.Rows[i].Cells[clItems.Name].Value.ToString(), true, "");
                }
            }
        }

        /// <summary>
        /// Re-enables any open form named "frmMarkPremises".
        /// </summary>
        private void frmLibraryPremises_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name == "frmMarkPremises")
                {
                    frm.Enabled = true;
                }
            }
            // Closing without an active edit discards unsaved markings of a new entry. After Add
            // the key is empty and no row shows "Unmark".
            if (!_EditMode)
            {
                RemoveUnSavedMarkingFromCancel();
            }
        }

        /// <summary>
        /// Toggles the highlight of the selected room's library 'Area' marking. The caption changes
        /// only when records for that room exist.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            if (cboRoomName.SelectedValue == null) return;

            GarmeDor.AutoPlan.DL.XML.Library objLibrary = new GarmeDor.AutoPlan.DL.XML.Library();
            _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
            DataTable dtMarkingDetails = _Project.GetMarkObjDetailsFromLibrary();
            if (dtMarkingDetails != null && dtMarkingDetails.Rows.Count > 0)
            {
                dtMarkingDetails.DefaultView.RowFilter = "LibObjCode ='" + cboRoomName.SelectedValue.ToString() + "'";
                dtMarkingDetails = dtMarkingDetails.DefaultView.ToTable();
                if (dtMarkingDetails.DefaultView.Count > 0)
                {
                    btnHighlight.Text = btnHighlight.Text == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                    bool bHighlight = btnHighlight.Text == Global.HighlightCaption ? false : true;

                    _Project.HighlightFromLibrary(DrawingObjectType.RoomSpaceLibrary, dtMarkingDetails.Rows[0]["LibObjCode"].ToString(), "Area", bHighlight);
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.CadObj.GroupAndZoom();
                }
            }
        }

        /// <summary>
        /// Handles the highlight and unmark buttons of the room grid. Header clicks are ignored.
        /// </summary>
        private void dgvRoomDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == clRoomHighlight.Index)
            {
                dgvRoomDetails.Rows[e.RowIndex].Cells[clRoomHighlight.Name].Value = dgvRoomDetails.Rows[e.RowIndex].Cells[clRoomHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool bHighlight = dgvRoomDetails.Rows[e.RowIndex].Cells[clRoomHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                // Highlights the link between this premises key and the row's room key.
                _Project.HighlightFromLibraryLink(txtkeyname.Text.Trim(), dgvRoomDetails.Rows[e.RowIndex].Cells[clRoomNameKey.Name].Value.ToString(), string.Empty, bHighlight, "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
            if (e.ColumnIndex == clUnmark.Index)
            {
                // Confirmation defaults to No. The in-use test checks the premises key, not the
                // room.
                CommonFunction.ShowMessageBox("Are you sure you want to unmark this item?", this.Text,
                              enumMessageIcon.Confirmation, enumMessageButton.YesNo, enumDefaultButton.Button2);
                if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                {
                    return;
                }
                if (TransactionChecking(txtkeyname.Text.Trim()))
                {
                    CommonFunction.ShowMessageBox("Unmark action cannot be completed, selected Room is used in marking", this.Text,
                                enumMessageIcon.Information, enumMessageButton.OK);
                    return;
                }
                // Unmarks the link. When CommonFunction.RemainCount is false the row is removed
                // and renumbered, and the grid is then refilled from stored data in any case.
                _Project.UnmarkFromLibraryLink(txtkeyname.Text.Trim(), dgvRoomDetails.Rows[e.RowIndex].Cells[clRoomNameKey.Name].Value.ToString(), string.Empty, "");
                if (!CommonFunction.RemainCount)
                {
                    dgvRoomDetails.Rows.RemoveAt(e.RowIndex);
                    for (int i = 0; i < dgvRoomDetails.Rows.Count; i++)
                    {
                        dgvRoomDetails[clSlNo.Index, i].Value = i + 1;
                    }
                }
                _Project.CadObj.ShowDrawingFile(this.Handle);
                ClsMarkCommonFunctions.FillPremisesRoomDetails(_Project, dgvRoomDetails, false, txtkeyname.Text.Trim(), _FloorName, DrawingObjectType.LibraryPremises);
            }
        }

        #region RoomMarking

        /// <summary>
        /// Reveals the entry area and hides its own button. Double-click editing depends on this.
        /// </summary>
        private void btnAddPremises_Click(object sender, EventArgs e)
        {
            tblPremisesLibrary1.Visible = true; btnAddPremises.Visible = false;
        }

        /// <summary>
        /// To Select premises to add into Premises room
        /// </summary>
        private void btnSelectPremises_Click(object sender, EventArgs e)
        {
            // Building, floor and unit are checked in that order, and the first missing one stops
            // with a message. A list row must also be current.
            if (string.IsNullOrEmpty(_BuildingName))
            {
                CommonFunction.ShowMessageBox("Select the Building Name", this.Text,
                               enumMessageIcon.Information, enumMessageButton.OK);
            }
            else if (string.IsNullOrEmpty(_FloorName))
            {
                CommonFunction.ShowMessageBox("Select the Floor Name", this.Text,
                               enumMessageIcon.Information, enumMessageButton.OK);
            }
            else if (string.IsNullOrEmpty(_UnitName))
            {
                CommonFunction.ShowMessageBox("Enter the Unit Name", this.Text,
                               enumMessageIcon.Information, enumMessageButton.OK);
            }
            else if (dgvPremisesShow.Rows.Count > 0)
            {
                if (dgvPremisesShow.CurrentRow.Index >= 0)
                {
                    int iResult = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    // The pick point is stored as a building element. ObjValue2 to 4 hold unit,
                    // floor and building; 5 the type key; 6 the premises key, which
                    // TransactionChecking searches; 8 the category caption; and 9 the use key.
                    _Project.ObjType = DrawingObjectType.PMBuildingElement;
                    _Project.ObjFace = "Builtup Area";
                    _Project.ObjDir = "FALSE";
                    _Project.ObjValue2 = _UnitName;
                    _Project.ObjValue3 = _FloorName;
                    _Project.ObjValue4 = _BuildingName;
                    _Project.ObjValue5 = dgvPremisesShow.Rows[dgvPremisesShow.CurrentRow.Index].Cells[clTypeKey.Name].Value.ToString();
                    _Project.ObjValue6 = dgvPremisesShow.Rows[dgvPremisesShow.CurrentRow.Index].Cells[clkeyname.Name].Value.ToString();
                    _Project.ObjValue7 = string.Empty;
                    _Project.ObjValue8 = dgvPremisesShow.Rows[dgvPremisesShow.CurrentRow.Index].Cells[clCategory.Name].Value.ToString();
                    _Project.ObjValue9 = dgvPremisesShow.Rows[dgvPremisesShow.CurrentRow.Index].Cells[clUsesKey.Name].Value.ToString();
                    _Project.ObjValue10 = string.Empty;
                    _Project.MarkingColor = DrawingColors.ColorMarking;
                    iResult = _Project.MarkPickPoint();
                    // Room details are copied only when the pick succeeded with a positive result.
                    if (iResult > 0)
                        SaveRoomMarking(_UnitName, _FloorName, _BuildingName, dgvPremisesShow.Rows[dgvPremisesShow.CurrentRow.Index].Cells[clkeyname.Name].Value.ToString());
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                    // Clears the mark form's activation flag, brings that form forward and closes
                    // this one. Closing runs the FormClosed handler.
                    frmMarkPremises._ActivatedStatus = false;
                    foreach (Form frm in Application.OpenForms)
                    {
                        if (frm.Name == "frmMarkPremises")
                        {
                            frm.Activate();
                        }
                    }
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Runs only when the unit already has building-element records. For each child room of the
        /// premises, it copies the room's stored Length, Width, Floor Level and Ceiling Level
        /// markings to this unit.
        /// </summary>
        private void SaveRoomMarking(string _UnitKeyName, string _FloorName, string _BuildingName, string _PremisesKeyName)
        {
            GarmeDor.AutoPlan.DL.XML.Library objComLibrary = new GarmeDor.AutoPlan.DL.XML.Library();
            _Project.ObjType = DrawingObjectType.PMBuildingElement;
            DataTable dtMarkingDetails = _Project.GetMarkObjDetails();
            if (dtMarkingDetails != null && dtMarkingDetails.Rows.Count > 0)
            {
                dtMarkingDetails.DefaultView.RowFilter = "ObjectType ='" + DrawingObjectType.PMBuildingElement.ToString() + "' and   ObjValue2='" + _UnitKeyName + "'";
                dtMarkingDetails = dtMarkingDetails.DefaultView.ToTable();
                if (dtMarkingDetails != null && dtMarkingDetails.Rows.Count > 0)
                {
                    List<GarmeDor.AutoPlan.DL.XML.Library> lstLibrary = new List<GarmeDor.AutoPlan.DL.XML.Library>();
                    // GetChildName returns the rooms linked to the premises key, each identified
                    // by ChildName.
                    lstLibrary = objComLibrary.GetChildName(_PremisesKeyName);
                    string sKeyName = string.Empty;
                    foreach (GarmeDor.AutoPlan.DL.XML.Library lib in lstLibrary)
                    {
                        _Project.LibraryType = DrawingObjectType.RoomSpaceLibrary;
                        DataTable dtMarkingDetailsLibrary = _Project.GetMarkObjDetailsFromLibrary();
                        if (dtMarkingDetailsLibrary != null && dtMarkingDetailsLibrary.Rows.Count > 0)
                        {
                            // Filters the room-library records down to this child room before
                            // picking out each dimension.
                            dtMarkingDetailsLibrary.DefaultView.RowFilter = "LibraryType ='" + DrawingObjectType.RoomSpaceLibrary.ToString() + "' and LibObjCode='" + lib.ChildName + "'";
                            dtMarkingDetailsLibrary = dtMarkingDetailsLibrary.DefaultView.ToTable();
                            if (dtMarkingDetailsLibrary != null && dtMarkingDetailsLibrary.Rows.Count > 0)
                            {
                                dtMarkingDetailsLibrary.DefaultView.RowFilter = "LibMarkingObject ='Length'";
                                DataTable dtRoomLength = dtMarkingDetailsLibrary.DefaultView.ToTable();
                                if (dtRoomLength != null && dtRoomLength.Rows.Count > 0)
                                {
                                    // Any existing child marking of this dimension and room on the
                                    // floor and building is removed first. The new record reuses
                                    // the library handle, original handle and drawing name, and
                                    // adds the unit key. Only the first matching record is used.
                                    _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Length", dtRoomLength.Rows[0]["LibObjDescription"].ToString(), dtRoomLength.Rows[0]["LibObjCode"].ToString(), _FloorName, _BuildingName, dtRoomLength.Rows[0]["LibObjType"].ToString(), "", "", "", "", "", "", "", "", "", "", false, "");
                                    _Project.ObjectDetailsSave(dtRoomLength.Rows[0]["LibObjHandle"].ToString(), dtRoomLength.Rows[0]["OriginalHandle"].ToString(),
                                        dtRoomLength.Rows[0]["DrawingName"].ToString(), DrawingObjectType.PMAreaTextChild.ToString(), "Length",
                                        dtRoomLength.Rows[0]["LibObjDescription"].ToString(), dtRoomLength.Rows[0]["LibObjCode"].ToString(), _FloorName, _BuildingName, dtRoomLength.Rows[0]["LibObjType"].ToString(), _UnitKeyName, "", "", "", "", "", "", "", "", "");
                                }
                                // Width follows the same remove-then-save pattern as Length.
                                dtMarkingDetailsLibrary.DefaultView.RowFilter = "LibMarkingObject ='Width'";
                                DataTable dtRoomWidth = dtMarkingDetailsLibrary.DefaultView.ToTable();
                                if (dtRoomWidth != null && dtRoomWidth.Rows.Count > 0)
                                {
                                    _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Width", dtRoomWidth.Rows[0]["LibObjDescription"].ToString(), dtRoomWidth.Rows[0]["LibObjCode"].ToString(), _FloorName, _BuildingName, dtRoomWidth.Rows[0]["LibObjType"].ToString(), "", "", "", "", "", "", "", "", "", "", false, "");
                                    _Project.ObjectDetailsSave(dtRoomWidth.Rows[0]["LibObjHandle"].ToString(), dtRoomWidth.Rows[0]["OriginalHandle"].ToString(),
                                        dtRoomWidth.Rows[0]["DrawingName"].ToString(), DrawingObjectType.PMAreaTextChild.ToString(), "Width",
                                        dtRoomWidth.Rows[0]["LibObjDescription"].ToString(), dtRoomWidth.Rows[0]["LibObjCode"].ToString(), _FloorName, _BuildingName, dtRoomWidth.Rows[0]["LibObjType"].ToString(), _UnitKeyName, "", "", "", "", "", "", "", "", "");
                                }
                                // Floor Level follows the same pattern.
                                dtMarkingDetailsLibrary.DefaultView.RowFilter = "LibMarkingObject ='Floor Level'";
                                DataTable dtRoomFloor = dtMarkingDetailsLibrary.DefaultView.ToTable();
                                if (dtRoomFloor != null && dtRoomFloor.Rows.Count > 0)
                                {
                                    _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Floor Level", dtRoomFloor.Rows[0]["LibObjDescription"].ToString(), dtRoomFloor.Rows[0]["LibObjCode"].ToString(), _FloorName, _BuildingName, dtRoomFloor.Rows[0]["LibObjType"].ToString(), "", "", "", "", "", "", "", "", "", "", false, "");
                                    _Project.ObjectDetailsSave(dtRoomFloor.Rows[0]["LibObjHandle"].ToString(), dtRoomFloor.Rows[0]["OriginalHandle"].ToString(),
                                        dtRoomFloor.Rows[0]["DrawingName"].ToString(), DrawingObjectType.PMAreaTextChild.ToString(), "Floor Level",
                                        dtRoomFloor.Rows[0]["LibObjDescription"].ToString(), dtRoomFloor.Rows[0]["LibObjCode"].ToString(), _FloorName, _BuildingName, dtRoomFloor.Rows[0]["LibObjType"].ToString(), _UnitKeyName, "", "", "", "", "", "", "", "", "");
                                }
                                // Ceiling Level follows the same pattern.
                                dtMarkingDetailsLibrary.DefaultView.RowFilter = "LibMarkingObject ='Ceiling Level'";
                                DataTable dtRoomCeil = dtMarkingDetailsLibrary.DefaultView.ToTable();
                                if (dtRoomCeil != null && dtRoomCeil.Rows.Count > 0)
                                {
                                    _Project.RemoveMarkedItems(DrawingObjectType.PMAreaTextChild, "Ceiling Level", dtRoomCeil.Rows[0]["LibObjDescription"].ToString(), dtRoomCeil.Rows[0]["LibObjCode"].ToString(), _FloorName, _BuildingName, dtRoomCeil.Rows[0]["LibObjType"].ToString(), "", "", "", "", "", "", "", "", "", "", false, "");
                                    _Project.ObjectDetailsSave(dtRoomCeil.Rows[0]["LibObjHandle"].ToString(), dtRoomCeil.Rows[0]["OriginalHandle"].ToString(),
                                        dtRoomCeil.Rows[0]["DrawingName"].ToString(), DrawingObjectType.PMAreaTextChild.ToString(), "Ceiling Level",
                                        dtRoomCeil.Rows[0]["LibObjDescription"].ToString(), dtRoomCeil.Rows[0]["LibObjCode"].ToString(), _FloorName, _BuildingName, dtRoomCeil.Rows[0]["LibObjType"].ToString(), _UnitKeyName, "", "", "", "", "", "", "", "", "");
                                }
                            }
                        }
                        // Light and ventilation details are saved for every child room, even when
                        // it has no stored dimension records.
                        ClsMarkCommonFunctions.SaveLightAndVentilation(_Project, lib.ChildName, _BuildingName, _FloorName);
                    }
                }
            }
        }

        #endregion

        private void txtName_Leave(object sender, EventArgs e)
        {
            // Runs the duplicate check when the name loses focus. A clash clears the name.
            CheckDuplicateName();
        }
    }
}
