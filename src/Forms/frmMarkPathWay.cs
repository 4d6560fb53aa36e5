/*
 * Lets the user set how many pathways exist, pick one in the combo, and mark, unmark or highlight
 * its two sides, Side1 and Side2, in a CAD drawing through one shared ProjectMarkDetail. Load
 * places the form, restores the pathway count from existing marks, builds the two grid rows, then
 * reads stored marks so that marked sides show "Unmark" and a highlight button. Every call to
 * GetMarkObjDetails depends on _Project.ObjType, so each caller sets it first. HighLightAll hides
 * the Mark column, disables the count box and runs Highlight All on Shown; ForVerification hides
 * the Mark column and adds a read-only Status column.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.AuthorDll.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkPathWay : Form
    {
        #region Public Variable
        /// <summary>
        /// Shows the full pathway name over the combo; it is refreshed whenever the selection
        /// changes.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();
        /// <summary>
        /// Holds the marking state for every call in this form; its Obj* properties keep their last
        /// values between calls, so each mark or lookup sets all of those it relies on. Public, so
        /// a caller may swap in another instance before Load uses it.
        /// </summary>
        public ProjectMarkDetail _Project;
        public string ProjectPath {get; set;} 
        /// <summary>
        /// When true, only the Highlight column reacts to clicks and the Mark column is hidden.
        /// </summary>
        public bool HighLightAll { get; set; }
        public bool ForVerification { get; set; }
        public string BuildingName { get; set; }
        #endregion

        #region Constructor
        public frmMarkPathWay()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }
        #endregion

        #region Private Function
        /// <summary>
        /// If for Verification is true, make 'Mark' and 'Unmark' button column invisible and add verification status column as read only to datagrid
        /// </summary>
        private void FormatGridForVerification()
        {
            // Runs last in Load, after the rows exist; this form never writes a value into the
            // Status column it adds.
            if (ForVerification)
            {
                dgvPathWayMarking.Columns[clMark.Name].Visible = false;
                DataGridViewTextBoxColumn _Column = new DataGridViewTextBoxColumn();
                _Column.Name = "clVerifyStatus";
                _Column.HeaderText = "Status";
                _Column.ReadOnly = true;
                dgvPathWayMarking.Columns.Add(_Column);
            }
        }

        private void ShowMarkedDetailstoGrid()
        {
            //Set Cell to Mark and enable highlight button
            for (int _Rows = 0; _Rows < dgvPathWayMarking.Rows.Count; _Rows++)
            {
                dgvPathWayMarking.Rows[_Rows].Cells[clMark.Name].Value = "Mark";
                // Clears the highlight cell and makes it read-only; a row found marked below gets
                // a new button cell in its place.
                dgvPathWayMarking.Rows[_Rows].Cells[clHighlight.Name].Value = null;
                dgvPathWayMarking.Rows[_Rows].Cells[clHighlight.Name].ReadOnly = true;
            }

            //Get Marking details of selected pathway
            _Project.ObjType = DrawingObjectType.Pathway;
            // GetMarkObjDetails returns records for the type set just above, so ObjType must be
            // Pathway here.
            DataTable _Dt = _Project.GetMarkObjDetails();
            if (_Dt != null && _Dt.Rows.Count > 0)
            {
                // Quotes are doubled for the RowFilter expression; ToTable copies only the rows
                // for the selected pathway, so the per-row filters below work on that subset.
                _Dt.DefaultView.RowFilter = "ObjValue2='" + cboPathWay.Text.Trim().Replace("'", "''").Replace("'", "''") + "'";
                _Dt = _Dt.DefaultView.ToTable();
                for (int _Rows = 0; _Rows < dgvPathWayMarking.Rows.Count; _Rows++)
                {
                    // Example: for "Pathway 2" and row Side1 the filter is ObjValue2='Pathway 2'
                    // and ObjectFace='Side1'; any match means that side is marked.
                    _Dt.DefaultView.RowFilter = "ObjValue2='" + cboPathWay.Text.Trim().Replace("'", "''").Replace("'", "''") + "' and ObjectFace='" + dgvPathWayMarking.Rows[_Rows].Cells[clFloorName.Name].Value.ToString().Replace("'", "''") + "'";
                    DataTable _Dt2 = _Dt.DefaultView.ToTable();
                    if (_Dt2.DefaultView.Count > 0)
                    {
                        // The highlight column is a text box column, so a button cell is put in to
                        // make it clickable; its caption starts at HighlightCaption, meaning the
                        // side is not yet highlighted.
                        dgvPathWayMarking.Rows[_Rows].Cells[clMark.Name] = new DataGridViewButtonCell(); ;
                        dgvPathWayMarking.Rows[_Rows].Cells[clMark.Name].Value = "Unmark";
                        dgvPathWayMarking.Rows[_Rows].Cells[clHighlight.Name] = new DataGridViewButtonCell(); ;
                        dgvPathWayMarking.Rows[_Rows].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }
        /// <summary>
        /// Check whether the entry may be marked
        /// </summary>
        /// <param name="_RowIndex"></param>
        /// <returns></returns>
        private bool EntryIsValid(int _RowIndex)
        {
            // Returns true for every row, so the Mark branch never stops at this check.
            return true;
        }

        /// <summary>
        /// Remove from Data Table
        /// </summary>
        /// <param name="_RowIndex"></param>
        private void RemoveMarkedDetails(int _RowIndex)
        {
            // Only the face, taken from the row's description cell, and the pathway name are
            // given; every other text filter is an empty string.
            _Project.RemoveMarkedItems(DrawingObjectType.Pathway, dgvPathWayMarking.Rows[_RowIndex].Cells[clFloorName.Name].Value.ToString(), "", cboPathWay.Text.Trim(), "", "", "", "", "", "", "", "", "", "", "", "", "", true, "");
        }
        #endregion

        #region Events
        /// <summary>
        /// If Mark is pressed then update Mark and Highlight (Mark Indicator) and status for selected face
        /// If Unmark is pressed then highlight (Mark Indicator) and remove the marked details for that selected face
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPathWayMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In HighLightAll mode every click outside the Highlight column is ignored.
            if (e.ColumnIndex != clHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }
                
            // Header clicks come with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == clMark.Index) //Mark/Unmark
            {
                // The caption tells the state: "Unmark" means a stored mark exists for this side.
                if (dgvPathWayMarking.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // A pathway that is referenced by a Site marking and is itself marked may not
                    // be unmarked here.
                    if (ValidateSiteAbutting(cboPathWay.Text.ToString()))
                    {
                        Library.Class.CommonFunction.ShowMessageBox("'" + cboPathWay.Text + "' is tagged in Site, untag from Site marking to proceed"
                                                , this.Text,
                                                Library.Forms.enumMessageIcon.Information,
                                                Library.Forms.enumMessageButton.OK, Library.Forms.enumDefaultButton.Button1);
                        return;
                    }

                    // ShowMessageBox returns nothing; the answer is read afterwards from
                    // CommonFunction.MessageBoxDialogResult, and the default button is No.
                    Library.Class.CommonFunction.ShowMessageBox(Library.Class.Global.UnmarkConformation
                                                 , this.Text,
                                                 Library.Forms.enumMessageIcon.Question,
                                                 Library.Forms.enumMessageButton.YesNo, Library.Forms.enumDefaultButton.Button2);


                    if (Library.Class.CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {

                        RemoveMarkedDetails(e.RowIndex);
                        dgvPathWayMarking.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        // A plain text cell replaces the highlight button, so an unmarked side can
                        // no longer be highlighted.
                        dgvPathWayMarking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvPathWayMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvPathWayMarking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        // Sets the shared ObjectMarked flag after a removal, just as the Mark
                        // branch does after marking.
                        Library.Class.CommonFunction.ObjectMarked = true;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                        return;
                    // The combo is empty while the count box is empty or zero.
                    if (string.IsNullOrEmpty(cboPathWay.Text))
                    {
                        Library.Class.CommonFunction.ShowMessageBox("Select the Pathway"
                                                , this.Text,
                                                Library.Forms.enumMessageIcon.Warning,
                                                Library.Forms.enumMessageButton.OK);
                        return;
                    }
                    int _Count = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    // Every Obj* value is set afresh because _Project keeps the values from
                    // earlier marks and lookups.
                    _Project.ObjType = DrawingObjectType.Pathway;
                    _Project.ObjFace = dgvPathWayMarking.Rows[e.RowIndex].Cells[clFloorName.Name].Value.ToString();
                    _Project.ObjDir = "";
                    _Project.ObjValue2 = cboPathWay.Text.Trim();
                    _Project.ObjValue3 = "";
                    _Project.ObjValue4 = "";
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // Side1 and Side2 each get their own color index; any other face would keep
                    // the previous ColorIndex.
                    if (_Project.ObjFace == "Side1")
                    {
                        _Project.ColorIndex = 82;
                    }
                    else if (_Project.ObjFace == "Side2")
                    {
                        _Project.ColorIndex = 81;
                    }

                    // The grid is refreshed only when Mark returns a non-zero count; on 0 the rows
                    // stay as they were.
                    _Count = _Project.Mark();

                    if (_Count != 0)
                    {
                        ShowMarkedDetailstoGrid();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    Library.Class.CommonFunction.ObjectMarked = true;
                }

            }
            //Start Highlight
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Toggles the caption; _Value is true when the caption now reads
                // UnHighlightCaption. Example: a click on "Highlight" turns it into the
                // unhighlight caption and passes true, so the side is highlighted.
                dgvPathWayMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvPathWayMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool _Value = dgvPathWayMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.Pathway, dgvPathWayMarking.Rows[e.RowIndex].Cells[clFloorName.Name].Value.ToString(), _Value, "", cboPathWay.Text.Trim(), "", "", "", "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
            //End Highlight
        }

        /// <summary>
        /// Close form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing before closing; FormClosing then brings the CAD window up.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        /// <summary>
        /// Highlight/Unhighlight All Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // Highlight All does nothing, and its caption does not toggle, unless at least one
            // side is marked.
            bool IsEntryThere = false;
            foreach (DataGridViewRow dRow in dgvPathWayMarking.Rows)
            {
                if (dRow.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    IsEntryThere = true;
                    break;
                }
            }
            if (!IsEntryThere) //no row where Mark button is "Unmark"
                return;
            
            // First press: the caption moves from HighlightAllCaption to UnHighlightAllCaption, so
            // _HLValue is true and every marked side is highlighted; each row's caption is set to
            // match.
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool _HLValue = btnHighlight.Text == Global.HighlightAllCaption ? false : true;
            foreach (DataGridViewRow dRow in dgvPathWayMarking.Rows)
            {
                if (dRow.Cells[clMark.Name].Value.ToString().Contains("Unmark")) //only rows where Mark button is "Unmark"
                {
                    _Project.Highlight(DrawingObjectType.Pathway, dRow.Cells[clFloorName.Name].Value.ToString(), _HLValue, "", cboPathWay.Text.Trim(), "", "", "", "", "", "", "", "", "", "", "", "", ""); dRow.Cells[clHighlight.Name].Value = _HLValue ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// If Highlight All is true then highlight all on shown event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMarkPathWay_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                // Shown comes after Load has filled the grid, so the marked rows can already be
                // found here.
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        /// <summary>
        /// Activate Autocad on Form Closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMarkPathWay_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including btnClose, and maximizes the CAD application window.
            CADLibrary.Base.ActivateWindow(CADLibrary.Base.AppCaption, CADLibrary.WindowState.SW_SHOWMAXIMIZED);
        }

        /// <summary>
        /// Load marking for selected pathway before form load.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMarkPathWay_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
           
            GarmeDor.AutoPlan.Library.Class.CommonFunction.CloseMarkingForms(this);

            // Places the form at the top right of the primary screen's working area, 50 pixels
            // down; for a working width of 1920 and a form 467 wide, X is 1453.
            int _LocX = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int _LocY = 50;
            this.Location = new System.Drawing.Point(_LocX, _LocY);

            cboPathWay.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            // Order matters: FillCombos may set the count and select "Pathway 1", then the grid is
            // rebuilt and its marks read for that selection, and the verification column is added
            // last.
            FillCombos();
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
            FormatGridForVerification();
            if (HighLightAll)
                txtPathWayNumber.Enabled = false;
            else
                txtPathWayNumber.Enabled = true;
            cboPathWay.MouseWheel += new MouseEventHandler(cboPathWay_MouseWheel);
            
        }
        /// <summary>
        /// Marking the wheel event as handled stops the wheel from changing the selected pathway.
        /// </summary>
        private void cboPathWay_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        /// <summary>
        /// Fill ComboBox data.
        /// </summary>
        private void FillCombos()
        {
            //To Track #pathways already marked
            _Project.ObjType = DrawingObjectType.Pathway;
            // The count is restored only when pathway marks exist; otherwise the box and combo
            // stay empty.
            DataTable _Dt = _Project.GetMarkObjDetails();
            if (_Dt != null && _Dt.Rows.Count > 0)
            {
                // Puts the count of marked pathways into the box, then rebuilds the combo from it.
                txtPathWayNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Pathway,"","","","","","","","","","","" ));
                txtPathWayNumber_Validated(null, new EventArgs());
            }
        }
        
        /// <summary>
        /// Display pathway sides to the empty datagridview
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            // Any earlier state is dropped; the grid always holds Side1 then Side2, both showing
            // "Mark" and an empty highlight cell.
            dgvPathWayMarking.Rows.Clear();
            dgvPathWayMarking.Rows.Add(new object[] { "Side1", "Mark", "" });
            dgvPathWayMarking.Rows.Add(new object[] { "Side2", "Mark", "" });
            dgvPathWayMarking.Update();
            // The Mark column is hidden in highlight-all and verification modes.
            if(HighLightAll || ForVerification)
            dgvPathWayMarking.Columns[clMark.Name].Visible = false;
            else
            dgvPathWayMarking.Columns[clMark.Name].Visible = true;
           
        }

        /// <summary>
        /// Set markings after Pathway is changed and display marked details if available.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboPathWayName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(this.cboPathWay, cboPathWay.Text);
            // Rebuilds the rows and then reads the stored marks for the newly selected pathway.
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        /// <summary>
        /// Update Number of Pathway
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPathWayNumber_TextChanged(object sender, EventArgs e)
        {
            // Keeps only integer characters; the caret is moved to the end so typing goes on after
            // the filtered text.
            txtPathWayNumber.Text = Library.Class.CommonFunction.Validations(Library.Class.AllowedCharacterSet.Integer, txtPathWayNumber, txtPathWayNumber.Text);
            txtPathWayNumber.SelectionStart = txtPathWayNumber.Text.Length;
            if (txtPathWayNumber.Text != "")
            {
                int _NoOfPathWay = Library.Class.CommonFunction.IntVal(txtPathWayNumber.Text);
                // Example: "3" gives the items Pathway 1 to Pathway 3 and selects Pathway 1, which
                // raises SelectedValueChanged and reloads the grid. MaxLength 4 caps the count at
                // 9999.
                if (_NoOfPathWay > 0)
                {
                    cboPathWay.Items.Clear();
                    for (int _Count = 1; _Count <= _NoOfPathWay; _Count++)
                    {
                        cboPathWay.Items.Add("Pathway " + _Count.ToString());
                    }
                    cboPathWay.Text = "Pathway 1";
                }
                else
                {
                    // A zero count clears the combo, shows a warning and empties the box, so the
                    // pathway must be typed again.
                    cboPathWay.Items.Clear();
                    cboPathWay.DropDownHeight = 106;
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Number of Pathway cannot be Zero",
                     this.Text,
                     enumMessageIcon.Warning,
                     enumMessageButton.OK);
                    txtPathWayNumber.Clear();
                    txtPathWayNumber.Focus();
                }
            }
        }

        private void txtPathWayNumber_Validated(object sender, EventArgs e)
        {
            if (txtPathWayNumber.Text != "")
            {
                // Same rebuild as on text change, run when the box loses focus and when FillCombos
                // calls it directly.
                int _NoOfPathWay = Library.Class.CommonFunction.IntVal(txtPathWayNumber.Text);
                if (_NoOfPathWay > 0)
                {
                    cboPathWay.Items.Clear();
                    for (int _Count = 1; _Count <= _NoOfPathWay; _Count++)
                    {
                        cboPathWay.Items.Add("Pathway " + _Count.ToString());
                    }
                    cboPathWay.Text = "Pathway 1";
                }
                else
                {
                    cboPathWay.Items.Clear();
                    cboPathWay.DropDownHeight = 106;
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Number of Pathway cannot be Zero",
                     this.Text,
                     enumMessageIcon.Warning,
                     enumMessageButton.OK);
                    txtPathWayNumber.Clear();
                    txtPathWayNumber.Focus();
                }
            }
        }

        /// <summary>
        /// For Mouse Wheel always set handle to true.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        /// <summary>
        /// Check whether the pathway is tagged in Site marking and is itself marked; if so it may not be unmarked.
        /// </summary>
        /// <param name="_PathName"></param>
        /// <returns></returns>
        private bool ValidateSiteAbutting(string _PathName)
        {
            // True only when a Site record has ObjectDir 'Site', "PATH" within ObjValue5 and the
            // pathway name within ObjValue6, and a Pathway record exists for that name.
            bool _Abut = false;
            _Project.ObjType = DrawingObjectType.Site;
            DataTable _Dt = _Project.GetMarkObjDetails();
            if (_Dt != null && _Dt.Rows.Count > 0)
            {
                // Like with % on both sides matches the name anywhere in the value, so "Pathway 1"
                // also matches text holding "Pathway 10".
                _Dt.DefaultView.RowFilter = "ObjectDir='Site' and ObjValue5 Like'%PATH%' and ObjValue6 Like'%" + _PathName.Replace("'", "''") + "%'";

                 _Dt= _Dt.DefaultView.ToTable();
                    if (_Dt != null && _Dt.Rows.Count > 0)
                    {
                    // Switching ObjType back to Pathway also leaves it set for later callers of
                    // GetMarkObjDetails.
                    _Project.ObjType = DrawingObjectType.Pathway;
                    DataTable _Dt1 = _Project.GetMarkObjDetails();
                    if (_Dt1 != null && _Dt1.Rows.Count > 0)
                    {
                        _Dt1.DefaultView.RowFilter = "ObjValue2='" + _PathName.Replace("'", "''") + "'";

                        _Dt1 = _Dt1.DefaultView.ToTable();
                        if (_Dt1.Rows.Count > 0)
                            _Abut = true;
                    }
                }
            }
           
            return _Abut;
        }
        #endregion

    }
}
