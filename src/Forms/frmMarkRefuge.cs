/*
 * Lets the user mark, unmark and highlight the Area, Length and Width of numbered refuges on a
 * chosen building and floor in a CAD drawing. The user picks a building, then a floor, then a
 * refuge count, then a refuge name, and each change rebuilds the three-row grid with
 * AddmarkingDetailsToGrid followed by ShowMarkedDetailstoGrid. That second step reads saved marks
 * from _Project.GetMarkObjDetails, filtered on ObjValue2 (refuge name), ObjValue3 (floor),
 * ObjValue4 (building) and ObjectFace (row description). Grid clicks mark through _Project.Mark,
 * unmark through RemoveMarkedItems, or toggle highlighting, and the one shared _Project carries
 * ObjType and the ObjValue fields between these calls. HighLightAll and ForVerification are read
 * during Load, so the caller must set them before the form is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.CADLibrary;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkRefuge : Form
    {
        /// <summary>
        /// Every query and mark call in this form goes through this one instance, and its ObjType
        /// and ObjValue fields are overwritten before each use, so they hold whatever the last call
        /// left.
        /// </summary>
        public ProjectMarkDetail _Project;
        public string ProjectPath { get; set; }
        /// <summary>
        /// When true, the Mark column is hidden, the count box is disabled, clicks outside the
        /// Highlight column are ignored, and Highlight All runs once the form is shown.
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// When true, the Mark column is hidden and a read-only Status column is appended to the
        /// grid.
        /// </summary>
        public bool ForVerification { get; set; }

        /// <summary>
        /// Shows the full text of each combo, since the texts can be longer than the boxes; each
        /// selection handler refreshes it.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();

        public frmMarkRefuge()
        {
            InitializeComponent();
            // Created here so _Project is non-null before Load and every event handler that uses
            // it.
            _Project = new ProjectMarkDetail();
        }

        private void FormatGridForVerification()
        {
            // Runs after the rows exist; the added column comes after Description, Mark and
            // Highlight, and Rows.Clear in later rebuilds does not remove it.
            if (ForVerification)
            {
                dgvRefuge.Columns[clMark.Name].Visible = false;

                DataGridViewTextBoxColumn _VerifyStatus = new DataGridViewTextBoxColumn();
                _VerifyStatus.Name = "clVerifyStatus";
                _VerifyStatus.HeaderText = "Status";
                _VerifyStatus.ReadOnly = true;
                dgvRefuge.Columns.Add(_VerifyStatus);
            }
        }

        private void FillCombos()
        {
            // Buildings are filled first so that AddFloorDetailsToCombo has a SelectedValue to
            // look up floors by.
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuildingName, false);
            AddFloorDetailsToCombo();
           

            // ObjType must be Refuge before GetMarkObjDetails, because the same _Project may last
            // have been used for another type.
            _Project.ObjType = DrawingObjectType.Refuge;
            DataTable _Table = _Project.GetMarkObjDetails();
            if (_Table != null && _Table.Rows.Count > 0)
            {
                // Preselects the building and floor of the first saved refuge mark, so reopening
                // the form returns to that floor.
                cboBuildingName.SelectedValue = _Table.Rows[0]["ObjValue4"].ToString();
                cboFloorName.Text = _Table.Rows[0]["ObjValue3"].ToString();

                if (cboBuildingName.SelectedValue != null)
                {
                    // Puts the number of refuges already marked on that floor into the count box.
                    txtNoofRefuge.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Refuge, cboBuildingName.SelectedValue.ToString(), cboFloorName.Text,"", "", "","", "", "", "","",""));
                }
                // Called directly so the name list is rebuilt even when the count text did not
                // change and no TextChanged event fired; with a count of 2 the list becomes
                // "Refuge 1" and "Refuge 2", and "Refuge 1" is selected.
                txtNoofRefuge_TextChanged(null, new EventArgs());
            }
        }

        private void frmMarkRefuge_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);

            // Docks the form at the top right of the primary screen: with a 1920-pixel working
            // area and a 520-pixel form, x is 1400 and y is always 50.
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = 50;
            this.Location = new Point(x, y);

            // Stops the wheel from changing a hovered combo, since every selection change rebuilds
            // the grid and the floor or name list.
            cboBuildingName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloorName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRefugeName.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            // The rows must exist before ShowMarkedDetailstoGrid, which addresses rows 0, 1 and 2
            // directly.
            FillCombos();
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();

            //For validation
            FormatGridForVerification();

            //For validation
            if (HighLightAll)
            {
                txtNoofRefuge.Enabled = false;
            }
            else
            {
                txtNoofRefuge.Enabled = true;
            }
        }

        /// <summary>
        /// Marking the wheel event handled keeps the combo's selection unchanged.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// First resets all three rows to "Mark" with an empty, read-only Highlight cell, then
        /// turns each row that has a saved mark into "Unmark" with a clickable Highlight button.
        /// </summary>
        private void ShowMarkedDetailstoGrid()
        {
            
            // Without a building and floor there is nothing to look up, so the grid is left as
            // AddmarkingDetailsToGrid built it.
            if (cboBuildingName.SelectedValue == null || cboFloorName.SelectedValue == null || cboRefugeName.Text.Trim() == null)
            {
                return;
            }

            //Set all the items to mark status
            dgvRefuge.Rows[0].Cells[clMark.Name].Value = "Mark";
            dgvRefuge.Rows[0].Cells[clHighlight.Name].Value = null;
            dgvRefuge.Rows[0].Cells[clHighlight.Name].ReadOnly = true;
            dgvRefuge.Rows[1].Cells[clMark.Name].Value = "Mark";
            dgvRefuge.Rows[1].Cells[clHighlight.Name].Value = null;
            dgvRefuge.Rows[1].Cells[clHighlight.Name].ReadOnly = true;
            dgvRefuge.Rows[2].Cells[clMark.Name].Value = "Mark";
            dgvRefuge.Rows[2].Cells[clHighlight.Name].Value = null;
            dgvRefuge.Rows[2].Cells[clHighlight.Name].ReadOnly = true;

            //get the marked details
            _Project.ObjType = DrawingObjectType.Refuge;
            DataTable _Dtbl = _Project.GetMarkObjDetails(); ;
            if (_Dtbl != null && _Dtbl.Rows.Count > 0)
            {
                // Narrows the saved marks to the current refuge, building and floor once, before
                // the per-row filter below.
                _Dtbl.DefaultView.RowFilter = "ObjValue2='" + cboRefugeName.Text.Trim() + "' and Objvalue4='" + cboBuildingName.SelectedValue.ToString() + "' and Objvalue3='" + cboFloorName.Text.Trim() + "'";
                _Dtbl = _Dtbl.DefaultView.ToTable();


                for (int i = 0; i < dgvRefuge.Rows.Count; i++)
                {
                    // Adds the row's description as ObjectFace; single quotes are doubled, as
                    // DataView filter syntax needs inside a quoted value.
                    _Dtbl.DefaultView.RowFilter = "ObjValue2='" + cboRefugeName.Text.Trim() + "' and Objvalue3='" + cboFloorName.Text.Trim() + "' and Objvalue4='" + cboBuildingName.SelectedValue.ToString() + "' and ObjectFace='" + dgvRefuge.Rows[i].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "'";

                    DataTable _Table = _Dtbl.DefaultView.ToTable();

                    // A matching record means this face is already marked for this refuge.
                    if (_Table.DefaultView.Count > 0)
                    {
                        // The plain text cells are replaced with button cells so Unmark and the
                        // highlight toggle become clickable.
                        dgvRefuge.Rows[i].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvRefuge.Rows[i].Cells[clMark.Name].Value = "Unmark";
                        dgvRefuge.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvRefuge.Rows[i].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }

        /// <summary>
        /// The three descriptions double as ObjectFace values: they are stored with each mark,
        /// matched when reading marks back, and compared in the click handler to choose a colour.
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            dgvRefuge.Rows.Clear();

            dgvRefuge.Rows.Add("Area", "Mark", "");
            dgvRefuge.Rows.Add("Length", "Mark", "");
            dgvRefuge.Rows.Add("Width", "Mark", "");
            
            dgvRefuge.Update();
            //If highlight all column is enabled then mark column is not visible
            if (HighLightAll || ForVerification)  dgvRefuge.Columns[clMark.Name].Visible = false; else dgvRefuge.Columns[clMark.Name].Visible = true;  
        }

        #region Entry Validation
        /// <summary>
        /// Called before each new mark; returning false makes the Mark click do nothing.
        /// </summary>
        private bool EntryIsValid(int _RowIndex)
        {
            return true;
        }
        #endregion

        #region Remove Marked Details
        /// <summary>
        /// Removes the drawing objects saved for this row's face on the current refuge, floor and
        /// building.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex, int _ColumnIndex)
        {
            //To Unmark from drawing
            _Project.RemoveMarkedItems(DrawingObjectType.Refuge, dgvRefuge.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), "", cboRefugeName.Text.ToString(), cboFloorName.Text.Trim(), cboBuildingName.SelectedValue.ToString(), "", "", "", "", "", "","","","","",""  ,true,"");
        }
        #endregion
        #region Datagrid button clicks
        /// <summary>
        /// Each click either starts a new mark, removes one after confirmation, or flips that row's
        /// highlight.
        /// </summary>
        private void dgvRefuge_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //If highlight all is not checked only then return
            if (e.ColumnIndex != clHighlight.Index)
                if (HighLightAll) return;

            // Header cells report a row index of -1.
            if (e.RowIndex < 0)
            {
                return;
            }

            // The name is empty when the count box is empty or zero, because the name list is only
            // filled for a positive count.
            if (String.IsNullOrEmpty(cboRefugeName.Text))
            {
                CommonFunction.ShowMessageBox("Please select the " + lblRefugeName.Text, this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                return;
            }


            //MARK Button clicked
            if (e.ColumnIndex == clMark.Index)
            {
                //if already marked, unmark
                if (dgvRefuge.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    //Confirmation to unmark
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    // The answer is read from CommonFunction after ShowMessageBox returns; the
                    // second button is the default.
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, e.ColumnIndex);

                        // The Highlight cell goes back to a read-only text cell so an unmarked row
                        // cannot be highlighted.
                        dgvRefuge.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        dgvRefuge.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvRefuge.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvRefuge.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;

                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;

                    }
                }
                else
                {
                    //Entry Validation
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }

                    // Fills _Project with the object's face, refuge, floor and building before
                    // Mark, which uses these fields.
                    int _CurrentCount = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.Refuge;
                    _Project.ObjFace =dgvRefuge.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    _Project.ObjDir = "";
                    _Project.ObjValue2 = cboRefugeName.Text.Trim();
                    _Project.ObjValue3 = cboFloorName.Text.Trim();
                    _Project.ObjValue4 = cboBuildingName.SelectedValue.ToString();
                    _Project.ObjValue5 = "";
                    // Area is marked as a closed boundary with colour index 185; Length uses 195
                    // and Width uses 205, both open.
                    if (_Project.ObjFace == "Area")
                    {
                        _Project.ClosePLineboundary = true;
                        _Project.ColorIndex = 185;
                    }
                    else
                    {
                        if (_Project.ObjFace == "Length") _Project.ColorIndex = 195;
                        else if (_Project.ObjFace == "Width") _Project.ColorIndex = 205;
                        _Project.ClosePLineboundary  = false;
                    }
                    
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;

                    // A result of 0 leaves the grid untouched; any other result re-reads the saved
                    // marks so the row shows Unmark.
                    _CurrentCount = _Project.Mark();
                    if (_CurrentCount != 0)
                    {
                        ShowMarkedDetailstoGrid();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            //HIGHLIGHT BUTTON
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Flips the caption first and derives the state from it: a cell that showed
                // HighlightCaption now shows UnHighlightCaption, so _Highlight is true.
                dgvRefuge.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvRefuge.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool _Highlight = dgvRefuge.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.Refuge, dgvRefuge.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), _Highlight, "", cboRefugeName.Text.ToString(), cboFloorName.Text, cboBuildingName.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                // Called after every highlight toggle to regroup and zoom the drawing view.
                _Project.CadObj.GroupAndZoom();
            }
        }
        #endregion

        #region Close and Highlight aLL
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing before the form closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        /// <summary>
        /// Does nothing unless at least one row shows Unmark, then applies one highlight state to
        /// every marked row.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool Marked = false;
            foreach (DataGridViewRow row in dgvRefuge.Rows)
            {
                if (row.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    Marked = true;
                }
            }
            if (Marked == false)
            {
                return;
            }


            // After the caption flips, "un-highlight all" means everything is now highlighted, so
            // IsHighlightAll is true.
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool IsHighlightAll = (btnHighlight.Text == Global.HighlightAllCaption ? false : true);
            foreach (DataGridViewRow item in dgvRefuge.Rows)
            {
                if (item.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.Refuge, item.Cells[clDescription.Name].Value.ToString(), IsHighlightAll, "", cboRefugeName.Text.ToString(), cboFloorName.Text, cboBuildingName.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                    //If highlight
                    item.Cells[clHighlight.Name].Value = IsHighlightAll ? Global.UnHighlightCaption : Global.HighlightCaption;

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Handled on Shown rather than Load, so the grid and its marked rows are already filled
        /// before Highlight All runs.
        /// </summary>
        private void frmMarkRefuge_Shown(object sender, EventArgs e)
        {
            //for validation
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        private void frmMarkRefuge_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including btnClose, and passes WindowState.Hide for the window
            // named by AppCaption.
            GarmeDor.AutoPlan.CADLibrary.Base.ActivateWindow(GarmeDor.AutoPlan.CADLibrary.Base.AppCaption, CADLibrary.WindowState.Hide);
        }
        #endregion

        /// <summary>
        /// A new building invalidates the floor list and every row's mark state, so both are
        /// rebuilt.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuildingName, cboBuildingName.Text);
            AddFloorDetailsToCombo();
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }




        private void AddFloorDetailsToCombo()
        {
            // Without a selected building there are no floors to fetch.
            if (cboBuildingName.SelectedValue  == null) return;
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloorName, cboBuildingName.SelectedValue.ToString(),(int)EnumFloorDetailList.FloorName,false);
           
        }
        #region Combobox events

        /// <summary>
        /// If refuge marks exist on this floor, the count box is refilled from them; otherwise the
        /// names and count are cleared. This happens only when some refuge mark exists at all, and
        /// the grid is rebuilt in both cases.
        /// </summary>
        private void cboFloorName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboFloorName, cboFloorName.Text);
            _Project.ObjType = DrawingObjectType.Refuge;
            DataTable _Dtbl = _Project.GetMarkObjDetails(); ;
            if (_Dtbl != null && _Dtbl.Rows.Count > 0)
            {
                _Dtbl.DefaultView.RowFilter = "ObjValue3 = '" + cboFloorName.Text + "'  and ObjValue4 = '" + cboBuildingName.SelectedValue.ToString() + "'";
                DataTable _Table = _Dtbl.DefaultView.ToTable();
                if (_Table != null && _Table.Rows.Count > 0)
                {
                    txtNoofRefuge.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Refuge, cboBuildingName.SelectedValue.ToString(), cboFloorName.Text, "", "", "","", "", "", "","",""));
                    txtNoofRefuge_TextChanged(null, new EventArgs());
                }
                else
                {
                    cboRefugeName.Items.Clear();
                    cboRefugeName.DropDownHeight = 106;
                    txtNoofRefuge.Clear();
                }
            }
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        private void cboRefugeName_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboRefugeName, cboRefugeName.Text);
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();

        }
        #endregion

        /// <summary>
        /// Repeats the name-list rebuild when focus leaves the box, so a count typed and left is
        /// applied even without a TextChanged refresh.
        /// </summary>
        private void txtNoofRefuge_Validated(object sender, EventArgs e)
        {
            if (txtNoofRefuge.Text != "")
            {
                Int32 _NoofRefuge = CommonFunction.IntVal(txtNoofRefuge.Text);
                if (_NoofRefuge > 0)
                {
                    cboRefugeName.Items.Clear();
                    for (int i = 1; i <= _NoofRefuge; i++)
                    {
                        cboRefugeName.Items.Add("Refuge " + i.ToString());
                    }
                    cboRefugeName.Text = "Refuge 1";
                }
                else
                {
                    cboRefugeName.Items.Clear();
                    MessageBox.Show("Number of Refuge cannot be Zero", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
      
        /// <summary>
        /// Strips non-numeric characters, and the box's MaxLength of 4 caps the count at 9999;
        /// typing "3" lists "Refuge 1" to "Refuge 3".
        /// </summary>
        private void txtNoofRefuge_TextChanged(object sender, EventArgs e)
        {
            //Allow only numeric
            txtNoofRefuge.Text = CommonFunction.Validations(AllowedCharacterSet.Numeric, txtNoofRefuge, txtNoofRefuge.Text);
            // Reassigning Text moves the caret to the start, so it is put back at the end for
            // continued typing.
            txtNoofRefuge.SelectionStart = txtNoofRefuge.Text.Length;

            if (txtNoofRefuge.Text != "")
            {
                Int32 _NoofRefuge = CommonFunction.IntVal(txtNoofRefuge.Text);
                if (_NoofRefuge > 0)
                {
                    cboRefugeName.Items.Clear();
                    for (int i = 1; i <= _NoofRefuge; i++)
                    {
                        cboRefugeName.Items.Add("Refuge " + i.ToString());
                    }
                    // Setting Text on a drop-down list selects the matching item, which raises
                    // SelectedIndexChanged and rebuilds the grid for "Refuge 1".
                    cboRefugeName.Text = "Refuge 1";
                }
                else
                {
                    // A zero count leaves the name list empty, so later grid clicks ask for a
                    // refuge name.
                    cboRefugeName.Items.Clear();
                    MessageBox.Show("Number of Refuge cannot be Zero", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        
    }
}
