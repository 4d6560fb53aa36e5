/*
 * Lets the user pick a building, a parapet location and one typical parapet, then mark, unmark or
 * highlight that parapet's Start Level and End Level in the drawing through the shared _Project
 * object. Load fills the combos, builds the two grid rows, paints their marked state and then
 * adjusts columns for verification; later selection changes in the building, location or name
 * combos rerun the same grid rebuild. Every lookup reads the parapet records returned by
 * GetMarkObjDetails and filters them on ObjValue2 (parapet name), ObjValue4 (building), ObjValue5
 * (location) and ObjectFace (grid row description). Setting a combo value in code fires that
 * combo's SelectedValueChanged handler, so one selection change can cascade through several
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkParapet : Form
    {
        /// <summary>
        /// Shared state for every mark, unmark, highlight and lookup call here; the field is
        /// public, so a caller may replace the constructor's instance before the form loads.
        /// ObjType is set to Parapet before each GetMarkObjDetails call in this form.
        /// </summary>
        public ProjectMarkDetail _Project;
        public string ProjectPath { get; set; }
        private ToolTip _ToolTip = new ToolTip();
        /// <summary>
        /// When true, the number box is disabled, the Mark column is hidden, grid clicks outside
        /// the Highlight column are ignored and Shown runs Highlight All automatically.
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// When true, the Mark column is hidden and a read-only Status column is appended by
        /// FormatGridForVerification.
        /// </summary>
        public bool ForVerification { get; set; }
        public string BuildingName { get; set; }

        public frmMarkParapet()
        {
            InitializeComponent();
            _Project = new GarmeDor.AutoPlan.AuthorDll.Class.ProjectMarkDetail();
        }
        /// <summary>
        /// Runs last in Load, after the two rows exist; nothing in this form writes values into the
        /// added Status column.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvParapetMarking.Columns[clMark.Name].Visible = false;
                DataGridViewTextBoxColumn _VerifyStatus = new DataGridViewTextBoxColumn();
                _VerifyStatus.Name = "clVerifyStatus";
                _VerifyStatus.HeaderText = "Status";
                _VerifyStatus.ReadOnly = true;
                dgvParapetMarking.Columns.Add(_VerifyStatus);
            }
        }
        /// <summary>
        /// Fills the building and location lists, then, if any parapet is already marked, restores
        /// the selection from the first returned record.
        /// </summary>
        private void FillCombos()
        {
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, false);
            ParapetLocation _ParapetLocation = new ParapetLocation();
            // ValueMember TypeName is what Mark later stores as ObjValue5, while DisplayName is
            // the text used to build parapet names such as "East Parapet 1".
            DataTable dt = _ParapetLocation.Get(Global.DataStaticFilePath+_ParapetLocation.FileName,"");
            cboParapetLocation.ValueMember = "TypeName";
            cboParapetLocation.DisplayMember = "DisplayName";
            cboParapetLocation.DataSource = dt;
  
            _Project.ObjType = DrawingObjectType.Parapet;
            DataTable dt1 = _Project.GetMarkObjDetails();
            if (dt1 != null && dt1.Rows.Count > 0)
            {
                if (dt1.DefaultView.Count > 0)
                {
                    // Each assignment fires the matching SelectedValueChanged handler, which does
                    // its own lookup and grid rebuild before the next line runs.
                    cboBuilding.SelectedValue = dt1.Rows[0]["ObjValue4"].ToString();
                    cboParapetLocation.SelectedValue = dt1.Rows[0]["ObjValue5"].ToString();
                    CboParapetName.Text = dt1.Rows[0]["ObjValue2"].ToString();
                    // The count of marked parapets for this building and location goes into the
                    // number box; setting Text fires TextChanged, and the direct Validated call
                    // rebuilds the name list again, e.g. a count of 3 gives items "East Parapet 1"
                    // to "East Parapet 3".
                    txtParapetNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Parapet, cboBuilding.SelectedValue.ToString(), "", cboParapetLocation.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                    txtParapetNumber_Validated(null,new EventArgs ());
                    // Replaces the stored name from row 0 with the highest-numbered name, e.g.
                    // count 3 yields "East Parapet 3".
                    CboParapetName.Text = cboParapetLocation.Text.Trim() + " Parapet " + txtParapetNumber.Text;
                }
            }
        }
        private void frmMarkParapet_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);
            // Docks the form against the right edge of the primary screen's working area, 50
            // pixels from the top; Left is working width minus form width.
            int _Left = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int _Top = 50;
            this.Location = new Point(_Left, _Top);

            // Wheel scrolling over these combos is swallowed so it cannot change a selection and
            // trigger the reload handlers.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            CboParapetName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboParapetLocation.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            // Combos are filled first because ShowMarkedDetailstoGrid needs a selected building
            // and location and returns early without them.
            FillCombos();
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
            if (HighLightAll)
            {
                txtParapetNumber.Enabled = false;
            }
            else
            {
                txtParapetNumber.Enabled = true;
            }
            FormatGridForVerification();
        }

        /// <summary>
        /// Setting Handled stops the ComboBox from acting on the wheel event.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Resets every row to the unmarked look, then turns the Mark and Highlight cells into
        /// Unmark and Highlight buttons for each row whose face has a record for the current name,
        /// building and location.
        /// </summary>
        private void ShowMarkedDetailstoGrid()
        {
            // Without both selections the filter cannot be built, so the grid is left exactly as
            // it is, not even reset.
            if ((cboBuilding.SelectedValue == null) || cboParapetLocation.SelectedValue == null)
            {
                return;
            }

            for (int _RowIndex = 0; _RowIndex < dgvParapetMarking.Rows.Count; _RowIndex++)
            {
                dgvParapetMarking.Rows[_RowIndex].Cells[clMark.Name].Value = "Mark";
                dgvParapetMarking.Rows[_RowIndex].Cells[clHighlight.Name].Value = null;
                // Before the loop finds a record, the Highlight cell stays empty and read-only so
                // it cannot be clicked.
                dgvParapetMarking.Rows[_RowIndex].Cells[clHighlight.Name].ReadOnly = true;
            }

            _Project.ObjType = DrawingObjectType.Parapet;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                // Single quotes in the parapet name and face text are doubled so they stay inside
                // the RowFilter string literals.
                dt.DefaultView.RowFilter = "ObjValue2='" + CboParapetName.Text.Trim().Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue5 ='" + cboParapetLocation.SelectedValue.ToString() + "'";
                // The table is first narrowed to the current parapet; the per-row filter then adds
                // the ObjectFace match.
                dt = dt.DefaultView.ToTable();
                for (int _RowIndex = 0; _RowIndex < dgvParapetMarking.Rows.Count; _RowIndex++)
                {
                    dt.DefaultView.RowFilter = "ObjValue2='" + CboParapetName.Text.Trim().Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and ObjectFace='" + dgvParapetMarking.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "' and Objvalue5 ='" + cboParapetLocation.SelectedValue.ToString() + "'";
                    DataTable dt1 = dt.DefaultView.ToTable();
                    if (dt1.DefaultView.Count > 0)
                    {
                        // A new button cell replaces whatever cell was there, since an unmark puts
                        // a text cell back in the Highlight column.
                        dgvParapetMarking.Rows[_RowIndex].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvParapetMarking.Rows[_RowIndex].Cells[clMark.Name].Value = "Unmark";
                        dgvParapetMarking.Rows[_RowIndex].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvParapetMarking.Rows[_RowIndex].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the fixed rows "Start Level" and "End Level"; these descriptions are passed as
        /// the object face when marking, removing and highlighting.
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {

            dgvParapetMarking.Rows.Clear();
            dgvParapetMarking.Rows.Add(new object[] { "Start Level", "Mark", "" });
            dgvParapetMarking.Rows.Add(new object[] { "End Level", "Mark", "" });
            dgvParapetMarking.Update();
            if (HighLightAll || ForVerification)
                dgvParapetMarking.Columns[clMark.Name].Visible = false;
            else
                dgvParapetMarking.Columns[clMark.Name].Visible = true;
        }
        /// <summary>
        /// Removes the records for one row's face under the current name, building and location;
        /// the building and location must both be selected or ToString throws.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.Parapet, dgvParapetMarking.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), "", CboParapetName.Text.Trim(), "", cboBuilding.SelectedValue.ToString(), cboParapetLocation.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "",true,"");
        }
        /// <summary>
        /// Handles clicks on the Mark and Highlight button cells; in HighLightAll mode only
        /// Highlight clicks get through, and header clicks are ignored.
        /// </summary>
        private void dgvParapetMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!(e.ColumnIndex == clHighlight.Index))
            {
                if (HighLightAll)
                    return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }
            else if (e.ColumnIndex == clMark.Index)
            {
                // The cell caption tells the state: "Unmark" means a record exists for this face,
                // anything else starts a new mark.
                if (dgvParapetMarking.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // The answer is read back from CommonFunction.MessageBoxDialogResult, and the
                    // default button is the second one.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex);
                        dgvParapetMarking.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        // The Highlight button is swapped back to an empty, read-only text cell so
                        // an unmarked face cannot be highlighted.
                        dgvParapetMarking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvParapetMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvParapetMarking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else
                {
                    // Location is checked before the parapet name, so only one message is shown
                    // per click.
                    if (string.IsNullOrEmpty(cboParapetLocation.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblParapetLocation.Text, this.Text, enumMessageIcon.Exclamation, enumMessageButton.OK);
                        cboParapetLocation.Focus();
                    }
                    else if (string.IsNullOrEmpty(CboParapetName.Text))
                    {
                        CommonFunction.ShowMessageBox("Select " + lblParapetName.Text, this.Text, enumMessageIcon.Exclamation, enumMessageButton.OK);
                    }
                    else
                    {
                        int _Status = 0;
                         // The drawing is shown before marking and shown again once Mark returns.
                         _Project.CadObj.ShowDrawingFile(this.Handle);
                        _Project.ObjType = DrawingObjectType.Parapet;
                        _Project.ObjFace = dgvParapetMarking.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                        _Project.ObjDir = "";
                        _Project.ObjValue2 = CboParapetName.Text.Trim();
                        _Project.ObjValue3 = "";
                        _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                        _Project.ObjValue5 = cboParapetLocation.SelectedValue.ToString();
                        // Start Level and End Level get distinct colour indices; any other face
                        // text would leave ColorIndex unchanged.
                        if (_Project.ObjFace == "Start Level")
                            _Project.ColorIndex = 74;
                        else if (_Project.ObjFace == "End Level")
                            _Project.ColorIndex = 84;

                        _Project.ClosePLineboundary = false;
                        _Project.JoinPLine = false;
                        _Project.MultiMark = false;
                        // A nonzero status refreshes the grid so the row shows Unmark; zero leaves
                        // the grid as it was, though ObjectMarked is still set below.
                        _Status = _Project.Mark();
                        if (_Status != 0)
                        {
                            ShowMarkedDetailstoGrid();
                        }
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // The caption is toggled first and the flag is taken from the new caption, e.g. a
                // cell showing Highlight becomes the unhighlight caption and _Highlight is true.
                dgvParapetMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvParapetMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool _Highlight = dgvParapetMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.Parapet, dgvParapetMarking.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(),_Highlight, "", CboParapetName.Text, "", cboBuilding.SelectedValue.ToString(), cboParapetLocation.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// The drawing is hidden before closing; FormClosing then restores the CAD application
        /// window.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        /// <summary>
        /// Toggles highlighting for every marked face of the current parapet, doing nothing when no
        /// row shows Unmark.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool _ResultStatus = false;

            foreach (DataGridViewRow row in dgvParapetMarking.Rows)
            {
                if (row.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _ResultStatus = true;
                }
            }
            if (!_ResultStatus)
            {
                return;
            }
            // The button caption flips first and the flag follows the new caption, as in the
            // per-row Highlight handler.
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption  ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool _Highlight = btnHighlight.Text == Global.HighlightAllCaption ? false : true;
            
            foreach (DataGridViewRow row in dgvParapetMarking.Rows)
            {
                if (row.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    // The face argument is empty, and the other arguments do not vary by row, so
                    // with both rows marked the same call is made twice.
                    _Project.Highlight(DrawingObjectType.Parapet, "" ,_Highlight, "", CboParapetName.Text.ToString(), "", cboBuilding.SelectedValue.ToString(), cboParapetLocation.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "","");
                    row.Cells[clHighlight.Name].Value = _Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Shown fires after Load, so the grid already shows marked rows when Highlight All runs
        /// automatically.
        /// </summary>
        private void frmMarkParapet_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        private void frmMarkParapet_FormClosing(object sender, FormClosingEventArgs e)
        {
            CADLibrary.Base.ActivateWindow(CADLibrary.Base.AppCaption, CADLibrary.WindowState.SW_RESTORE);
        }

        /// <summary>
        /// Selects the location, count and parapet name from the first record marked for the new
        /// building, or clears them when there is none, then rebuilds the grid.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);
            if (cboBuilding.SelectedValue == null)
                return;

            _Project.ObjType = DrawingObjectType.Parapet;
            DataTable dt1 = _Project.GetMarkObjDetails();
            if (dt1 != null && dt1.Rows.Count > 0)
            {
                dt1.DefaultView.RowFilter = "ObjValue4 ='" + cboBuilding.SelectedValue.ToString() + "'";
                DataTable dt2 = dt1.DefaultView.ToTable();
                if (dt2.DefaultView.Count > 0)
                {
                    // This fires the location handler, which repeats its own lookup and grid
                    // rebuild.
                    cboParapetLocation.SelectedValue = dt2.Rows[0]["ObjValue5"].ToString();
                    // A stored location missing from the list leaves SelectedValue null, so the
                    // method returns before the grid rebuild.
                    if (cboParapetLocation.SelectedValue == null)
                        return;
                    txtParapetNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Parapet, cboBuilding.SelectedValue.ToString(), "", cboParapetLocation.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                    txtParapetNumber_Validated(null,new EventArgs ());
                    CboParapetName.Text = dt2.Rows[0]["ObjValue2"].ToString();
                }
                else
                {
                    txtParapetNumber.Text = "";
                    // Clearing the index fires the location handler, which returns at once on the
                    // null value.
                    cboParapetLocation.SelectedIndex = -1;
                    CboParapetName.Items.Clear();
                }
            }

            else
            {
                // With no parapet records at all, the name list is not cleared, unlike the branch
                // above.
                cboParapetLocation.SelectedIndex = -1;
                txtParapetNumber.Text = "";
            }
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        /// <summary>
        /// Keeps only integer characters, moves the caret to the end, then rebuilds the name list
        /// from the count, e.g. "2" with location "East" gives "East Parapet 1" and "East Parapet
        /// 2" and selects the first.
        /// </summary>
        private void txtParapetNumber_TextChanged(object sender, EventArgs e)
        {
            txtParapetNumber.Text = CommonFunction.Validations(AllowedCharacterSet.IntegerOnly, txtParapetNumber, txtParapetNumber.Text);
            txtParapetNumber.SelectionStart = txtParapetNumber.Text.Length;
            // An empty box leaves the name list untouched.
            if (txtParapetNumber.Text != "")
            {
                int _NoOfParapet = CommonFunction.IntVal(txtParapetNumber.Text);
                if (_NoOfParapet > 0)
                {
                    // The names embed the location text, so no list is built until a location is
                    // chosen.
                    if (string.IsNullOrEmpty(cboParapetLocation.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblParapetLocation.Text, this.Text, enumMessageIcon.Exclamation, enumMessageButton.OK);
                        txtParapetNumber.Clear();
                        cboParapetLocation.Focus();
                        return;
                    }
                    CboParapetName.Items.Clear();
                    for (int _Row = 1; _Row <= _NoOfParapet; _Row++)
                    {
                        CboParapetName.Items.Add(cboParapetLocation.Text.Trim() + " Parapet " + _Row.ToString());
                    }
                    CboParapetName.Text = cboParapetLocation.Text.Trim() + " Parapet 1";
                }
                else
                {
                    CboParapetName.Items.Clear();
                    CboParapetName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Typical Parapet(s) cannot be Zero", this.Text, enumMessageIcon.Exclamation, enumMessageButton.OK);
                    txtParapetNumber.Clear();
                    txtParapetNumber.Focus();
                }
            }
        }

        /// <summary>
        /// Repeats the TextChanged rebuild on leaving the box, without moving focus to the location
        /// combo; code also calls it directly with a null sender after setting the count.
        /// </summary>
        private void txtParapetNumber_Validated(object sender, EventArgs e)
        {
            if (txtParapetNumber.Text != "")
            {
                int _NoOfParapet = CommonFunction.IntVal(txtParapetNumber.Text);
                if (_NoOfParapet > 0)
                {
                    if (string.IsNullOrEmpty(cboParapetLocation.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblParapetLocation.Text, this.Text, enumMessageIcon.Exclamation, enumMessageButton.OK);
                        txtParapetNumber.Clear();
                        return;
                    }
                    CboParapetName.Items.Clear();
                    for (int _Row = 1; _Row <= _NoOfParapet; _Row++)
                    {
                        CboParapetName.Items.Add(cboParapetLocation.Text.Trim() + " Parapet " + _Row.ToString());
                    }
                    CboParapetName.Text = cboParapetLocation.Text.Trim() + " Parapet 1";
                }
                else
                {
                    CboParapetName.Items.Clear();
                    CboParapetName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Typical Parapet(s) cannot be Zero", this.Text, enumMessageIcon.Exclamation, enumMessageButton.OK);
                    txtParapetNumber.Clear();
                    txtParapetNumber.Focus();
                }
            }
        }

        /// <summary>
        /// Any name change, including those set in code, redraws the grid for the newly named
        /// parapet.
        /// </summary>
        private void CboParapetName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(CboParapetName, CboParapetName.Text);
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        /// <summary>
        /// Fills the count and name from records for the chosen location in the selected building,
        /// or clears them, then rebuilds the grid.
        /// </summary>
        private void cboParapetLocation_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboParapetLocation, cboParapetLocation.Text);
            if (cboParapetLocation.SelectedValue == null)
                return;
            _Project.ObjType = DrawingObjectType.Parapet;
            DataTable dt1 = _Project.GetMarkObjDetails();
            if (dt1 != null && dt1.Rows.Count > 0)
            {
                dt1.DefaultView.RowFilter = "Objvalue5='" + cboParapetLocation.SelectedValue.ToString() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString()+"'";
                DataTable dt2 = dt1.DefaultView.ToTable();
                if (dt2.DefaultView.Count > 0)
                {
                    txtParapetNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Parapet, cboBuilding.SelectedValue.ToString(), "", cboParapetLocation.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                    txtParapetNumber_Validated(null,new EventArgs ());
                    // Set after the Validated call, so the stored name replaces the "Parapet 1"
                    // name that call selected.
                    CboParapetName.Text = dt2.Rows[0]["ObjValue2"].ToString();
                }
                else
                {
                    txtParapetNumber.Text = "";
                    CboParapetName.Items.Clear();
                }
            }
            else
            {
                txtParapetNumber.Text = "";    
                CboParapetName.Items.Clear();
            }
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }
    }
}
