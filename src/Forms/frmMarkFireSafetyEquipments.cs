/*
 * Shows fire safety equipment as a flat grid built from a three-level hierarchy in a static data
 * file, and lets the user mark, unmark and highlight matching objects in a CAD drawing through one
 * ProjectMarkDetail instance kept for the form's lifetime. On load, LoadInitialGridData expands
 * each top-level type into one row per category and sub-category, and ShowDetailstoGrid then
 * matches each row's deepest non-empty id against the project's marked objects, switching Mark to
 * Unmark and adding a Highlight button. Mark, Unmark, Highlight and Highlight All all pick that
 * same deepest id (sub-category, then category, then type). Cell painting and formatting blank out
 * repeated values so groups read as merged cells, and HighLightAll hides the Mark column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.AuthorDll;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkFireSafetyEquipments : Form
    {
        #region Variable Declaration
        public string FormFromStatus = string.Empty;
        /// <summary>
        /// Created in the constructor and reused by every handler; its Obj* fields are filled
        /// before MarkBlock, and its CadObj shows, hides and zooms the drawing.
        /// </summary>
        public ProjectMarkDetail _Project;
        private Button btnHighlight;
        private Button btnClose;
        public DataGridView dgvFireSafetyEquipments;
        private DataGridViewTextBoxColumn clTypeId;
        private DataGridViewTextBoxColumn clType;
        private DataGridViewTextBoxColumn clCategoryId;
        private DataGridViewTextBoxColumn clCategory;
        private DataGridViewTextBoxColumn clSubCategoryId;
        private DataGridViewTextBoxColumn clSubCategory;
        /// <summary>
        /// Logic keys on this cell's text: "Mark" means not yet marked, "Unmark" means a matching
        /// marked object exists.
        /// </summary>
        private DataGridViewButtonColumn clMark;
        /// <summary>
        /// Starts as a read-only text cell holding null; ShowDetailstoGrid swaps in a button cell
        /// only for marked rows.
        /// </summary>
        private DataGridViewTextBoxColumn clHighlight;
        
        #endregion

        #region Public Property
        /// <summary>
        /// Read during Load, so it must be set before the form is shown; when true the Mark column
        /// is hidden and content clicks outside the Highlight column are ignored.
        /// </summary>
        public bool HighLightAll
        {
            get;
            set;
        }
        #endregion

        #region Constructor
        public frmMarkFireSafetyEquipments()
        {
            InitializeComponent();
            // Created after InitializeComponent but before Load, which is the first handler that
            // uses it.
            _Project = new ProjectMarkDetail();
        }
        #endregion

        #region Events
        private void frmFireSafetyEquipment_Load(object sender, EventArgs e)
        {
            CommonFunction.CloseMarkingForms(this);

            // Pins the form to the right edge of the primary working area, 50 pixels from the top;
            // for example, a 1920-wide work area and an 820-wide form give x = 1100.
            int x = Screen.PrimaryScreen.WorkingArea.Width - Width;
            int y = 50;
            Location = new Point(x, y);

            // Rows must exist before ShowDetailstoGrid walks them to apply marked state.
            LoadInitialGridData();
            ShowDetailstoGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing using this form's window handle before the form closes.
            _Project.CadObj.HideDrawingFile(Handle);
            Close();
        }

        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // First pass only checks whether any row is marked; with none, the method returns
            // without changing the button caption or calling Highlight.
            bool checkIsMarked = false;
            foreach (DataGridViewRow dgr in dgvFireSafetyEquipments.Rows)
            {
                if (dgr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    checkIsMarked = true;
                }
            }
            if (!checkIsMarked)
            {
                return;
            }
            // Toggles the caption; str is true when the caption now reads the un-highlight text,
            // so a first click turns highlighting on for every marked row.
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool str = (btnHighlight.Text == Global.HighlightAllCaption ? false : true);
            foreach (DataGridViewRow dgr in dgvFireSafetyEquipments.Rows)
            {
                if (dgr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    // Same precedence used at marking time: the sub-category id if present, else
                    // the category id, else the type id.
                    if (!string.IsNullOrEmpty(dgr.Cells[clSubCategoryId.Name].Value.ToString()))
                    {
                        _Project.Highlight(DrawingObjectType.e_CMarkObject, dgr.Cells[clSubCategoryId.Name].Value.ToString(), str);
                    }
                    else if (!string.IsNullOrEmpty(dgr.Cells[clCategoryId.Name].Value.ToString()))
                    {
                        _Project.Highlight(DrawingObjectType.e_CMarkObject, dgr.Cells[clCategoryId.Name].Value.ToString(), str);
                    }
                    else
                    {
                        _Project.Highlight(DrawingObjectType.e_CMarkObject, dgr.Cells[clTypeId.Name].Value.ToString(), str);
                    }
                    // Keeps each row's own Highlight caption in step with the bulk state, so a
                    // later per-row click toggles from the right value.
                    dgr.Cells[clHighlight.Name].Value = str ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(Handle);
                }
            }
            // Runs once after all rows have been highlighted or cleared.
            _Project.CadObj.GroupAndZoom();
        }
        #endregion

        #region User Defined Function

        /// <summary>
        /// To load initial value to the grid
        /// </summary>
        private void LoadInitialGridData()
        {
            FireSafetyEquipments objFireSafety = new FireSafetyEquipments();
            // Reads the whole equipment table from the static data folder; every level is filtered
            // out of this one table.
            DataTable dtFireSafety = objFireSafety.Get(Global.DataStaticFilePath + objFireSafety.FileName);
            if (dtFireSafety != null && dtFireSafety.Rows.Count > 0)
            {
                // Top-level types are the rows with ParentId '0' at Level 1.
                dtFireSafety.DefaultView.RowFilter = "ParentId = '0'  and Level = 1";
                DataTable dtLevelFirstDetails = dtFireSafety.DefaultView.ToTable();
                if (dtLevelFirstDetails != null && dtLevelFirstDetails.Rows.Count > 0)
                {
                    int gridIndex = 0;
                    // Each type yields one row per sub-category of each category, one row for a
                    // category with no sub-categories, or one row if it has no categories. For
                    // example, type T with categories C1 (sub-categories S1, S2) and C2 (none)
                    // gives three rows: T/C1/S1, T/C1/S2 and T/C2 with an empty sub-category.
                    for (int i = 0; i < dtLevelFirstDetails.Rows.Count; i++)
                    {
                        string typeId = dtLevelFirstDetails.Rows[i]["FireSafetyEquipmentId"].ToString();
                        string typeName = dtLevelFirstDetails.Rows[i]["FireSafetyEquipmentDisplayName"].ToString();
                        string categoryId = string.Empty;
                        string categoryName = string.Empty;
                        string subCategoryId = string.Empty;
                        string subCategoryName = string.Empty;
                        DataTable dtLevel2 = GetChildData(2, typeId, dtFireSafety);
                        if (dtLevel2 != null && dtLevel2.Rows.Count > 0)
                        {
                            for (int j = 0; j < dtLevel2.Rows.Count; j++)
                            {
                                categoryId = dtLevel2.Rows[j]["FireSafetyEquipmentId"].ToString();
                                categoryName = dtLevel2.Rows[j]["FireSafetyEquipmentDisplayName"].ToString();
                                DataTable dtLevel3 = GetChildData(3, categoryId, dtFireSafety);
                                if (dtLevel3 != null && dtLevel3.Rows.Count > 0)
                                {
                                    for (int k = 0; k < dtLevel3.Rows.Count; k++)
                                    {
                                        subCategoryId = dtLevel3.Rows[k]["FireSafetyEquipmentId"].ToString();
                                        subCategoryName = dtLevel3.Rows[k]["FireSafetyEquipmentDisplayName"].ToString();

                                        // gridIndex points at the row just added; this relies on
                                        // the grid starting empty and AllowUserToAddRows being
                                        // false, so no placeholder row shifts the count.
                                        dgvFireSafetyEquipments.Rows.Add();
                                        dgvFireSafetyEquipments.Rows[gridIndex].Cells[clTypeId.Name].Value = typeId;
                                        dgvFireSafetyEquipments.Rows[gridIndex].Cells[clType.Name].Value = typeName;
                                        dgvFireSafetyEquipments.Rows[gridIndex].Cells[clCategoryId.Name].Value = categoryId;
                                        dgvFireSafetyEquipments.Rows[gridIndex].Cells[clCategory.Name].Value = categoryName;
                                        dgvFireSafetyEquipments.Rows[gridIndex].Cells[clSubCategoryId.Name].Value = subCategoryId;
                                        dgvFireSafetyEquipments.Rows[gridIndex].Cells[clSubCategory.Name].Value = subCategoryName;
                                        // Every row starts unmarked; ShowDetailstoGrid later flips
                                        // rows that match a marked object.
                                        dgvFireSafetyEquipments.Rows[gridIndex].Cells[clMark.Name].Value = "Mark";
                                        dgvFireSafetyEquipments.Rows[gridIndex].Cells[clHighlight.Name].Value = null;

                                        gridIndex++;
                                    }
                                }
                                else
                                {
                                    // Cleared explicitly because these variables keep values from
                                    // earlier iterations, and later code treats an empty id as a
                                    // missing level.
                                    subCategoryId = string.Empty;
                                    subCategoryName = string.Empty;

                                    dgvFireSafetyEquipments.Rows.Add();
                                    dgvFireSafetyEquipments.Rows[gridIndex].Cells[clTypeId.Name].Value = typeId;
                                    dgvFireSafetyEquipments.Rows[gridIndex].Cells[clType.Name].Value = typeName;
                                    dgvFireSafetyEquipments.Rows[gridIndex].Cells[clCategoryId.Name].Value = categoryId;
                                    dgvFireSafetyEquipments.Rows[gridIndex].Cells[clCategory.Name].Value = categoryName;
                                    dgvFireSafetyEquipments.Rows[gridIndex].Cells[clSubCategoryId.Name].Value = subCategoryId;
                                    dgvFireSafetyEquipments.Rows[gridIndex].Cells[clSubCategory.Name].Value = subCategoryName;
                                    dgvFireSafetyEquipments.Rows[gridIndex].Cells[clMark.Name].Value = "Mark";
                                    dgvFireSafetyEquipments.Rows[gridIndex].Cells[clHighlight.Name].Value = null;

                                    gridIndex++;
                                }
                            }
                        }
                        else
                        {
                            // Resets all lower levels so this row carries only the type, which
                            // makes the type id the one used for marking and highlighting.
                            categoryId = string.Empty;
                            categoryName = string.Empty;
                            subCategoryId = string.Empty;
                            subCategoryName = string.Empty;

                            dgvFireSafetyEquipments.Rows.Add();
                            dgvFireSafetyEquipments.Rows[gridIndex].Cells[clTypeId.Name].Value = typeId;
                            dgvFireSafetyEquipments.Rows[gridIndex].Cells[clType.Name].Value = typeName;
                            dgvFireSafetyEquipments.Rows[gridIndex].Cells[clCategoryId.Name].Value = categoryId;
                            dgvFireSafetyEquipments.Rows[gridIndex].Cells[clCategory.Name].Value = categoryName;
                            dgvFireSafetyEquipments.Rows[gridIndex].Cells[clSubCategoryId.Name].Value = subCategoryId;
                            dgvFireSafetyEquipments.Rows[gridIndex].Cells[clSubCategory.Name].Value = subCategoryName;
                            dgvFireSafetyEquipments.Rows[gridIndex].Cells[clMark.Name].Value = "Mark";
                            dgvFireSafetyEquipments.Rows[gridIndex].Cells[clHighlight.Name].Value = null;
                            gridIndex++;
                        }
                    }
                }
            }
            this.dgvFireSafetyEquipments.Refresh();

            // With Mark hidden, the form can only highlight rows that ShowDetailstoGrid finds
            // already marked.
            if (HighLightAll)
                dgvFireSafetyEquipments.Columns[clMark.Name].Visible = false;
            else
                dgvFireSafetyEquipments.Columns[clMark.Name].Visible = true;
        }
        /// <summary>
        /// Get child details from the given parent id
        /// </summary>
        private DataTable GetChildData(int _Lvl, string _PId, DataTable _DtFireSafety)
        {
            // Returns null, not an empty table, when there are no children; callers test for null
            // and a positive row count. It also overwrites the RowFilter on the passed table's
            // DefaultView.
            if (IsChildAvailable(_PId, _Lvl))
            {
                _DtFireSafety.DefaultView.RowFilter = "ParentId = '" + _PId + "'  and Level = " + _Lvl.ToString() + "";
                DataTable dtParentTable = _DtFireSafety.DefaultView.ToTable();
                if (dtParentTable != null && dtParentTable.Rows.Count > 0)
                {
                    return dtParentTable;
                }
            }
            return null;
        }

        /// <summary>
        /// To check whether childs are available for the respective level and it's parent id
        /// </summary>
        /// <param name="_ParentId">Parent Id</param>
        /// <param name="_Level">Level number</param>
        private bool IsChildAvailable(string _ParentId, int _Level)
        {
            // Re-reads the data file on each call, so every GetChildData call reads it once more,
            // separately from the table the caller passed in.
            FireSafetyEquipments objFireSafety = new FireSafetyEquipments();
            DataTable dtFireSafety = objFireSafety.Get(Global.DataStaticFilePath + objFireSafety.FileName);
            dtFireSafety.DefaultView.RowFilter = "ParentId = '" + _ParentId + "'  and Level = " + _Level.ToString() + "";
            // True when at least one row has this parent at this level.
            if (dtFireSafety.DefaultView != null && dtFireSafety.DefaultView.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// To check whether current cell value is equal to last cell value
        /// </summary>
        /// <param name="column">Current Cell Column Index</param>
        /// <param name="row">Current Cell Row Index</param>
        private bool IsTheSameCellValue(int column, int row)
        {
            // Compares a cell with the one directly above in the same column, so callers must pass
            // a row of at least 1. A null on either side returns false, so empty Highlight cells
            // never merge; values are compared as strings.
            if (dgvFireSafetyEquipments.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvFireSafetyEquipments[column, row];
                DataGridViewCell cell2 = dgvFireSafetyEquipments[column, row - 1];
                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }
                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            return false;
        }
        #endregion

        #region Cell Paint
        private void dgvFireSafetyEquipments_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Removing every bottom border and dropping the top border when the value repeats
            // makes a run of equal values look like one tall cell; otherwise the grid's normal top
            // border is drawn.
            e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            // Row 0 and header cells have no row above to compare with, so they keep their default
            // borders.
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else
            {
                e.AdvancedBorderStyle.Top = dgvFireSafetyEquipments.AdvancedCellBorderStyle.Top;
            }
        }

        private void dgvFireSafetyEquipments_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row 0 always shows its values because there is no row above it.
            if (e.RowIndex == 0)
                return;
            // Mark and Highlight are excluded so every row keeps its own button text even when
            // neighbours match.
            if (e.ColumnIndex == clMark.Index || e.ColumnIndex == clHighlight.Index)
                return;

            // Only the displayed text is blanked; the cell Value is untouched, so code reading ids
            // from cells still gets them. For example, after T/C1/S1 the row T/C1/S2 shows blank
            // Type and Category and just S2.
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.Value = "";
                e.FormattingApplied = true;
            }
        }
        #endregion

        #region Cell Content Click
        private void dgvFireSafetyEquipments_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // When HighLightAll is set, only the Highlight column responds.
            if (e.ColumnIndex != clHighlight.Index)
                if (HighLightAll)
                    return;

            // Header clicks arrive with row index -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == clMark.Index)
            {
                if (dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // Asks for confirmation with the second button as default; the answer is read
                    // from CommonFunction.MessageBoxDialogResult after the call, not returned.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex);
                        dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        // Replacing the Highlight button with a plain read-only text cell leaves
                        // an unmarked row with nothing to click there.
                        dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clHighlight.Name].Value = string.Empty;
                        dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                    else
                    {

                    }
                }
                else
                {
                    // The row's deepest non-empty name decides the pair: a sub-category gives face
                    // = sub-category id and dir = category id, a category gives face = category id
                    // and dir = type id, and a type alone gives the type id for both.
                    int result = 0;
                    _Project.CadObj.ShowDrawingFile(Handle);
                    _Project.ObjType = DrawingObjectType.e_CMarkObject;
                    if (!string.IsNullOrEmpty(dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clSubCategory.Name].Value.ToString()))
                    {
                        _Project.ObjFace = dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clSubCategoryId.Name].Value.ToString();
                        _Project.ObjDir = dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clCategoryId.Name].Value.ToString();
                    }
                    else if (!string.IsNullOrEmpty(dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clCategory.Name].Value.ToString()))
                    {
                        _Project.ObjFace = dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clCategoryId.Name].Value.ToString();
                        _Project.ObjDir = dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clTypeId.Name].Value.ToString();
                    }
                    else
                    {
                        _Project.ObjFace = dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clTypeId.Name].Value.ToString();
                        _Project.ObjDir = dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clTypeId.Name].Value.ToString();
                    }

                    // The same _Project instance serves every mark on this form, so these values
                    // are cleared each time rather than left from a previous mark.
                    _Project.ObjValue2 = string.Empty;
                    _Project.ObjValue3 = string.Empty;
                    _Project.ObjValue4 = string.Empty;
                    _Project.ObjValue5 = string.Empty;
                    _Project.ObjValue6 = string.Empty;
                    _Project.ObjValue7 = string.Empty;
                    _Project.ObjValue8 = string.Empty;
                    _Project.ObjValue9 = string.Empty;
                    _Project.ObjValue10 = string.Empty;

                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;

                    // A non-zero result rebuilds the Mark and Highlight columns from the project's
                    // marked objects; zero leaves the grid as it was.
                    result = _Project.MarkBlock();
                    if (result != 0)
                    {
                        ShowDetailstoGrid();
                    }
                    _Project.CadObj.ShowDrawingFile(Handle);
                    // Set after marking as well as after unmarking.
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // The caption is toggled first and the flag read from the new caption, so changing
                // from the highlight caption to the un-highlight caption means isHighlight is
                // true.
                dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool isHighlight = dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                // Same id precedence as ShowDetailstoGrid and the Highlight All button.
                if (!string.IsNullOrEmpty(dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clSubCategoryId.Name].Value.ToString()))
                {
                    _Project.Highlight(DrawingObjectType.e_CMarkObject, dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clSubCategoryId.Name].Value.ToString(), isHighlight);
                }
                else if (!string.IsNullOrEmpty(dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clCategoryId.Name].Value.ToString()))
                {
                    _Project.Highlight(DrawingObjectType.e_CMarkObject, dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clCategoryId.Name].Value.ToString(), isHighlight);
                }
                else
                {
                    _Project.Highlight(DrawingObjectType.e_CMarkObject, dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[clTypeId.Name].Value.ToString(), isHighlight);
                }
                _Project.CadObj.ShowDrawingFile(Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Remove marked detail
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex)
        {
            // Picks the id by the same sub-category, category, type precedence and passes it with
            // empty strings for the other arguments and true as the last one.
            if (!string.IsNullOrEmpty(dgvFireSafetyEquipments.Rows[_RowIndex].Cells[clSubCategoryId.Name].Value.ToString()))
            {
                _Project.RemoveMarkedItems(DrawingObjectType.e_CMarkObject, dgvFireSafetyEquipments.Rows[_RowIndex].Cells[clSubCategoryId.Name].Value.ToString(), string.Empty, string.Empty, string.Empty,
                                                                         string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                                                                         string.Empty,string.Empty,string.Empty,string.Empty,  true);
            }
            else if (!string.IsNullOrEmpty(dgvFireSafetyEquipments.Rows[_RowIndex].Cells[clCategoryId.Name].Value.ToString()))
            {
                _Project.RemoveMarkedItems(DrawingObjectType.e_CMarkObject, dgvFireSafetyEquipments.Rows[_RowIndex].Cells[clCategoryId.Name].Value.ToString(), string.Empty, string.Empty, string.Empty,
                                                                         string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                                                                         string.Empty, string.Empty, string.Empty, string.Empty, true);
            }
            else
            {
                _Project.RemoveMarkedItems(DrawingObjectType.e_CMarkObject, dgvFireSafetyEquipments.Rows[_RowIndex].Cells[clTypeId.Name].Value.ToString(), string.Empty, string.Empty, string.Empty,
                                                                         string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                                                                         string.Empty, string.Empty, string.Empty, string.Empty, true);
            }
        }

        #endregion


        #region User Defined Function


        /// <summary>
        /// Show the marked details alone in the grid
        /// </summary>
        private void ShowDetailstoGrid()
        {
            DataTable dtMarkedItems;
            // Resets every row to unmarked first, so a row that lost its mark since the last call
            // ends up without its Highlight button.
            for (int i = 0; i < dgvFireSafetyEquipments.Rows.Count; i++)
            {
                dgvFireSafetyEquipments.Rows[i].Cells[clMark.Name].Value = "Mark";
                dgvFireSafetyEquipments.Rows[i].Cells[clHighlight.Name].Value = null;
                dgvFireSafetyEquipments.Rows[i].Cells[clHighlight.Name].ReadOnly = true;
            }
            // ObjType is set before GetMarkObjDetails is called.
            _Project.ObjType = DrawingObjectType.e_CMarkObject;

            dtMarkedItems = _Project.GetMarkObjDetails();

            if (dtMarkedItems != null && dtMarkedItems.Rows.Count > 0)
            {
                for (int i = 0; i < dgvFireSafetyEquipments.Rows.Count; i++)
                {

                    if (!string.IsNullOrEmpty(dgvFireSafetyEquipments.Rows[i].Cells[clSubCategoryId.Name].Value.ToString()))
                    {
                        // Single quotes are doubled so the id stays a valid string literal in the
                        // filter; matching is on ObjectFace, the column that corresponds to the
                        // face id set when marking.
                        dtMarkedItems.DefaultView.RowFilter = "ObjectFace='" + dgvFireSafetyEquipments.Rows[i].Cells[clSubCategoryId.Name].Value.ToString().Replace("'", "''") + "'";
                    }
                    else if (!string.IsNullOrEmpty(dgvFireSafetyEquipments.Rows[i].Cells[clCategoryId.Name].Value.ToString()))
                    {
                        dtMarkedItems.DefaultView.RowFilter = "ObjectFace='" + dgvFireSafetyEquipments.Rows[i].Cells[clCategoryId.Name].Value.ToString().Replace("'", "''") + "'";
                    }
                    else
                    {
                        dtMarkedItems.DefaultView.RowFilter = "ObjectFace='" + dgvFireSafetyEquipments.Rows[i].Cells[clTypeId.Name].Value.ToString().Replace("'", "''") + "'";
                    }
                    // The filtered view is copied to a table, and any matching row counts as
                    // marked.
                    DataTable dtTemp = dtMarkedItems.DefaultView.ToTable();
                    if (dtTemp.DefaultView.Count > 0)
                    {

                        // Fresh button cells replace the existing cells; Highlight starts on the
                        // highlight caption so the first click turns highlighting on.
                        dgvFireSafetyEquipments.Rows[i].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvFireSafetyEquipments.Rows[i].Cells[clMark.Name].Value = "Unmark";
                        dgvFireSafetyEquipments.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvFireSafetyEquipments.Rows[i].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }

        /// <summary>
        /// Show Tooltip text in the datagrid
        /// </summary>        
        private void dgvFireSafetyEquipments_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have negative indexes and are skipped.
            if (e.ColumnIndex >= 0 & e.RowIndex >= 0)
            {
                ToolTip tt = new ToolTip();
                // Convert.ToString turns a null cell value into an empty string, so the tooltip is
                // set without an exception; it applies to the whole grid, not to one cell.
                tt.SetToolTip(dgvFireSafetyEquipments, Convert.ToString(dgvFireSafetyEquipments.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            }
        }

        #endregion

    }
}
