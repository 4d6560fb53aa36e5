/*
 * Drives the marking of start and end levels for one structure proposed above terrace level,
 * stored as polyline marks on the shared ProjectMarkDetail. Three combos (building, structure
 * type, structure name) and the structure-count box narrow down which stored marks are current.
 * Every change to them ends in AddmarkingDetailsToGrid followed by ShowMarkedDetailstoGrid, which
 * rebuilds the two fixed grid rows and then flags the rows that already have a record. Grid clicks
 * mark, unmark or highlight a single level. The Highlight All button, which runs on its own when
 * HighLightAll is set, highlights every marked level of the selection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkStructuresAboveTerraceLevel : Form
    {
        /// <summary>
        /// Holds the object type, face and ObjValue fields for the next Mark call. Several handlers
        /// overwrite these fields, so each query sets ObjType itself instead of relying on an
        /// earlier call.
        /// </summary>
        public ProjectMarkDetail _Project;
        public string ProjectPath { get; set; }
        /// <summary>
        /// When true, the form opens only to highlight: the Mark column is hidden, the count box is
        /// disabled, grid clicks outside the Highlight column are ignored, and Highlight All runs
        /// on Shown.
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// When true, the Mark column is hidden and a read-only Status column is added in Load.
        /// </summary>
        public bool ForVerification { get; set; }
        public string BuildingName { get; set; }
        private ToolTip _ToolTip = new ToolTip();
        
        public frmMarkStructuresAboveTerraceLevel()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        /// <summary>
        /// Load calls this once, so only one Status column is added. Hiding clMark here repeats
        /// what AddmarkingDetailsToGrid already did for verification mode.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvStructures.Columns[clMark.Name].Visible = false;

                DataGridViewTextBoxColumn clVerifyStatus = new DataGridViewTextBoxColumn();
                clVerifyStatus.Name = "clVerifyStatus";
                clVerifyStatus.HeaderText = "Status";
                clVerifyStatus.ReadOnly = true;
                dgvStructures.Columns.Add(clVerifyStatus);
            }
        }
        private void FillCombos()
        {
            // Filling the building combo can raise cboBuilding_SelectedValueChanged, so that
            // handler may already run before the structure types are bound.
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, false);

            StructuresType _StruuctureType = new StructuresType();
            DataTable _DtStructureType = _StruuctureType.Get(Global.DataStaticFilePath + _StruuctureType.FileName, "");
            // ValueMember and DisplayMember are set before DataSource so the binding uses TypeName
            // as SelectedValue and DisplayName as Text. Binding can raise
            // cboStructureType_SelectedValueChanged for the first row.
            cboStructureType.ValueMember = "TypeName";
            cboStructureType.DisplayMember = "DisplayName";
            cboStructureType.DataSource = _DtStructureType;

            _Project.ObjType = DrawingObjectType.POLYLINE;
            DataTable dtMarkedObjects = _Project.GetMarkObjDetails();
            // When any polyline marks exist, the first stored record seeds the building, type and
            // name, so the form reopens on earlier work.
            if (dtMarkedObjects != null && dtMarkedObjects.Rows.Count > 0)
            { 
                cboBuilding.SelectedValue = dtMarkedObjects.Rows[0]["ObjValue4"].ToString();
                cboStructureType.SelectedValue = dtMarkedObjects.Rows[0]["ObjValue5"].ToString();
                CboStructureName.Text = dtMarkedObjects.Rows[0]["ObjValue2"].ToString();
                // Counts the marks for this building and type, then rebuilds the name list from
                // that count. The name is then set to the last numbered entry. For example, a
                // count of 3 with type text "Tower" leaves "Tower 1" to "Tower 3" in the list, and
                // "Tower 3" selected.
                txtStructureNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.POLYLINE, cboBuilding.SelectedValue.ToString(), "", cboStructureType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                txtStructureNumber_Validated(null, new EventArgs());
                CboStructureName.Text = (cboStructureType.Text.Trim() + " " + txtStructureNumber.Text);
            }
        }
        private void frmMarkStructuresAboveTerraceLevel_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;

            CommonFunction.CloseMarkingForms(this);
            // Docks the form against the right edge of the primary working area, 50 pixels from
            // the top. For example, a 1920-wide working area and a 580-wide form give x = 1340.
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = 50;
            Location = new System.Drawing.Point(x, y);
            //Add mouse wheelevent to combo boxes
            cboBuilding.MouseWheel += new System.Windows.Forms.MouseEventHandler(combo_MouseWheel);
            CboStructureName.MouseWheel += new System.Windows.Forms.MouseEventHandler(combo_MouseWheel);
            cboStructureType.MouseWheel += new System.Windows.Forms.MouseEventHandler(combo_MouseWheel);
            // The order matters: the combos must hold a selection before the grid rows are built
            // and matched against stored marks.
            FillCombos();
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();

            if (HighLightAll)
            {
                txtStructureNumber.Enabled = false;
            }
            else
            {
                txtStructureNumber.Enabled = true;
            }
            this.FormatGridForVerification();
        }

        /// <summary>
        /// ComboBox raises MouseWheel with HandledMouseEventArgs. Setting Handled stops the wheel
        /// from scrolling through items and firing the selection handlers by accident.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        private void ShowMarkedDetailstoGrid()
        {
            if (cboBuilding.SelectedValue == null || CboStructureName.Text.Trim() == null || cboStructureType.SelectedValue == null)
            {
                return;
            }
            // First resets every row to the unmarked state. Rows with no record therefore show
            // "Mark" and an empty, read-only Highlight cell.
            for (int iRow = 0; iRow < dgvStructures.Rows.Count; iRow++)
            {
                dgvStructures.Rows[iRow].Cells[clMark.Name].Value = "Mark";
                dgvStructures.Rows[iRow].Cells[clHighlight.Name].Value = null;
                dgvStructures.Rows[iRow].Cells[clHighlight.Name].ReadOnly = true;
            }
            _Project.ObjType = DrawingObjectType.POLYLINE;
            DataTable dtMarkedObjects = _Project.GetMarkObjDetails();
            if (dtMarkedObjects != null && dtMarkedObjects.Rows.Count > 0)
            {
                // Quotes are doubled because RowFilter string literals are wrapped in single
                // quotes. For example, a name A'1 becomes 'A''1'. This first filter narrows the
                // table to the current name, building and type.
                dtMarkedObjects.DefaultView.RowFilter = "ObjValue2='" + CboStructureName.Text.Trim().Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "' and Objvalue5 ='" + cboStructureType.SelectedValue.ToString().Replace("'", "''") + "'";
                dtMarkedObjects = dtMarkedObjects.DefaultView.ToTable();
                for (int iRow = 0; iRow < dgvStructures.Rows.Count; iRow++)
                {
                    // Matches the record whose ObjectFace equals the row's description, "Start
                    // Level" or "End Level", which is the face Mark stores.
                    dtMarkedObjects.DefaultView.RowFilter = "ObjValue2='" + CboStructureName.Text.Trim().Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "' and ObjectFace='" + dgvStructures.Rows[iRow].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "' and Objvalue5 ='" + cboStructureType.SelectedValue.ToString().Replace("'", "''") + "'";
                    DataTable dtView = dtMarkedObjects.DefaultView.ToTable();
                    if (dtView.DefaultView.Count > 0)
                    {                        
                        // clHighlight is a text-box column, so a marked row has its cell replaced
                        // by a button cell to make the highlight caption clickable.
                        dgvStructures.Rows[iRow].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvStructures.Rows[iRow].Cells[clMark.Name].Value = "Unmark";
                        dgvStructures.Rows[iRow].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvStructures.Rows[iRow].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the two fixed rows. Their descriptions are the ObjFace values used for marking,
        /// colour choice and matching, so renaming them breaks all three.
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            dgvStructures.Rows.Clear();
            dgvStructures.Rows.Add("Start Level", "Mark", "");
            dgvStructures.Rows.Add("End Level", "Mark", "");
            dgvStructures.Update();
            // The Mark column is hidden in highlight-only and verification modes, which leaves
            // only the Highlight buttons usable.
            if (HighLightAll || ForVerification)
                dgvStructures.Columns[clMark.Name].Visible = false;
            else
                dgvStructures.Columns[clMark.Name].Visible = true;
        }
        /// <summary>
        /// Deletes the stored mark identified by the row's description together with the current
        /// structure name, building and structure type.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.POLYLINE, dgvStructures.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), "", CboStructureName.Text.Trim(), "",
                                    cboBuilding.SelectedValue.ToString(), cboStructureType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
        }
        private void dgvStructures_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In HighLightAll mode, clicks in any column other than Highlight are ignored. Header
            // clicks (row index -1) are ignored in every mode.
            if (e.ColumnIndex != clHighlight.Index)
                if (HighLightAll)
                    return;
            if (e.RowIndex < 0)
            {
                return;
            }
            else if (e.ColumnIndex == clMark.Index)
            {
                // The cell caption is the marked state: "Unmark" means a record exists for this
                // level.
                if (dgvStructures.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.QUESTIONMARK, enumMessageButton.YESNO, enumDefaultButton.Button2, "");
                    // Nothing changes unless the user answers Yes. Answering No returns with the
                    // grid untouched.
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)//Yes
                    {

                        RemoveMarkedDetails(e.RowIndex);

                        dgvStructures.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        // Swaps the button cell back to an empty read-only text cell, the same
                        // state ShowMarkedDetailstoGrid gives unmarked rows.
                        dgvStructures.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvStructures.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvStructures.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        // Records that marks changed.
                        CommonFunction.ObjectMarked = true;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Marking needs both a structure type and a structure name, because both are
                    // stored with the mark.
                    if(string.IsNullOrEmpty(cboStructureType.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblStructureType.Text, this.Text, enumMessageIcon.WARNING, enumMessageButton.OK);
                        cboStructureType.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(CboStructureName.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblStructureName.Text, this.Text, enumMessageIcon.WARNING, enumMessageButton.OK);
                        return;
                    }
                    int iReturn = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);

                    _Project.ObjType = DrawingObjectType.POLYLINE;
                    // The level is stored as ObjFace, the name in ObjValue2, the building in
                    // ObjValue4 and the type in ObjValue5. ShowMarkedDetailstoGrid and the other
                    // filters read these same columns back.
                    _Project.ObjFace = dgvStructures.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    _Project.ObjDir = "";
                    _Project.ObjValue2 = CboStructureName.Text.Trim();
                    _Project.ObjValue3 = "";
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = cboStructureType.SelectedValue.ToString();
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;

                    // "Start Level" uses colour index 40 and "End Level" uses 20. Any other face
                    // keeps whatever ColorIndex is already on _Project.
                    if (_Project.ObjFace == "Start Level")
                        _Project.ColorIndex = 40;
                    else if (_Project.ObjFace == "End Level")
                        _Project.ColorIndex = 20;
                    
                    // The grid is refreshed only when Mark returns a non-zero value. The drawing
                    // is shown again and ObjectMarked is set in either case.
                    iReturn = _Project.Mark();
                    if (iReturn != 0)
                    {
                        ShowMarkedDetailstoGrid();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                
                // Toggles the caption first, then derives the state from the new caption. For
                // example, a cell showing HighlightCaption switches to UnHighlightCaption and
                // bIsHighlight becomes true.
                dgvStructures.Rows[e.RowIndex].Cells[clHighlight.Name].Value = (dgvStructures.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                bool bIsHighlight = (dgvStructures.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                _Project.Highlight(DrawingObjectType.POLYLINE, dgvStructures.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), bIsHighlight, "", CboStructureName.Text, "", cboBuilding.SelectedValue.ToString(),cboStructureType.SelectedValue.ToString(),"", "", "", "", "", "", "", "", "", "");
                 _Project.CadObj.ShowDrawingFile(this.Handle);
                 // After highlighting, the drawing is shown and GroupAndZoom is called.
                 _Project.CadObj.GroupAndZoom();
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing is hidden before closing. FormClosing then activates and maximizes the
            // CAD window, which also happens on any other close path.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool match = false;
            // The first pass only checks whether any row shows "Unmark". With no marked level the
            // method returns before the button caption toggles, so the caption stays in step with
            // the drawing.
            foreach (DataGridViewRow dr in dgvStructures.Rows)
            {
                if (dr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    match = true;
                }
            }
            if (match == false)
            {
                return;
            }
            // Same toggle-then-derive rule as the single-row case: after the caption flips to
            // UnHighlightAllCaption, bIsHighlight is true.
            btnHighlight.Text = (btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption);
            bool bIsHighlight = (btnHighlight.Text == Global.HighlightAllCaption ? false : true);

            foreach (DataGridViewRow dr in dgvStructures.Rows)
            {
                if (dr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    // Each marked row calls Highlight with an empty face and the current name,
                    // building and type. The row's caption is then set to match the new state.
                    _Project.Highlight(DrawingObjectType.POLYLINE, "", bIsHighlight, "", CboStructureName.Text.ToString(), "", cboBuilding.SelectedValue.ToString(), cboStructureType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                    dr.Cells[clHighlight.Name].Value = (bIsHighlight ? Global.UnHighlightCaption : Global.HighlightCaption);
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }

        private void frmMarkStructuresAboveTerraceLevel_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load has filled the grid, so the marked rows exist when Highlight
            // All runs here.
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        private void frmMarkStructuresAboveTerraceLevel_FormClosing(object sender, FormClosingEventArgs e)
        {
            GarmeDor.AutoPlan.CADLibrary.Base.ActivateWindow(GarmeDor.AutoPlan.CADLibrary.Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.Maximize);
        }

        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            // The tooltip shows the full text, which may be wider than the combo.
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);
            if (cboBuilding.SelectedValue == null)
                return;

            _Project.ObjType = DrawingObjectType.POLYLINE;
            DataTable dtMarkedObjects = _Project.GetMarkObjDetails();
            if (dtMarkedObjects != null && dtMarkedObjects.Rows.Count > 0)
            {
                // Looks for stored marks for the chosen building. The first match supplies the
                // structure type, the count and the structure name.
                dtMarkedObjects.DefaultView.RowFilter = "ObjValue4 ='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "'";
                DataTable dtView = dtMarkedObjects.DefaultView.ToTable();
                if (dtView.DefaultView.Count > 0)
                {
                    // Setting SelectedValue can raise cboStructureType_SelectedValueChanged. If
                    // the stored type is not in the bound list, SelectedValue stays null and the
                    // method returns early, skipping the grid rebuild.
                    cboStructureType.SelectedValue = dtView.Rows[0]["ObjValue5"].ToString();
                    if (cboStructureType.SelectedValue == null) return;
                    txtStructureNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.POLYLINE, cboBuilding.SelectedValue.ToString(), "", cboStructureType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                    txtStructureNumber_Validated(null, new EventArgs());
                    CboStructureName.Text = dtView.Rows[0]["ObjValue2"].ToString();
                }
                else
                {
                    // With no marks for this building, the type, count and name list are all
                    // cleared, so the grid rebuild returns without matching.
                    txtStructureNumber.Text = "";
                    cboStructureType.SelectedIndex = -1;
                    CboStructureName.Items.Clear();
                }
            }
            else
            {
                txtStructureNumber.Text = "";
                cboStructureType.SelectedIndex = -1;
                CboStructureName.Items.Clear();
            }
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        private void txtStructureNumber_TextChanged(object sender, EventArgs e)
        {
            // Keeps only numeric characters. The caret is moved to the end because reassigning
            // Text resets it. MaxLength 4 caps the count at 9999.
            txtStructureNumber.Text = CommonFunction.Validations(AllowedCharacterSet.NumericOnly, txtStructureNumber, txtStructureNumber.Text);
            txtStructureNumber.SelectionStart = txtStructureNumber.Text.Length;

            if (txtStructureNumber.Text != "")
            {
                // A positive count needs a structure type, since the generated names are the type
                // text plus a number. For example, count 2 gives "Tower 1" and "Tower 2", with
                // "Tower 1" selected.
                int iStructures = CommonFunction.IntVal(txtStructureNumber.Text);
                if (iStructures > 0)
                {
                    if (string.IsNullOrEmpty(cboStructureType.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblStructureType.Text, this.Text, enumMessageIcon.WARNING, enumMessageButton.OK);
                        txtStructureNumber.Clear();
                        cboStructureType.Focus();
                        return;
                    }
                    CboStructureName.Items.Clear();
                    for (int i = 1; i <= iStructures; i++)
                    {
                        CboStructureName.Items.Add(cboStructureType.Text.Trim() + " " + i.ToString());
                    }
                    CboStructureName.Text = cboStructureType.Text.Trim() + " 1";
                }
                else
                {
                    // A count of zero empties the name list, warns, and clears the box. Clearing
                    // raises TextChanged again with empty text, which skips this block.
                    CboStructureName.Items.Clear();
                    CboStructureName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Structures cannot be Zero", this.Text, enumMessageIcon.WARNING, enumMessageButton.OK);
                    txtStructureNumber.Clear();
                    txtStructureNumber.Focus();
                }
            }
        }

        /// <summary>
        /// Repeats the TextChanged rebuild, without moving focus to the type combo. Other handlers
        /// call it directly with a null sender after setting the count from stored marks.
        /// </summary>
        private void txtStructureNumber_Validated(object sender, EventArgs e)
        {
            if (txtStructureNumber.Text != "")
            {
                int iStructures = CommonFunction.IntVal(txtStructureNumber.Text);
                if (iStructures > 0)
                {
                    if (string.IsNullOrEmpty(cboStructureType.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblStructureType.Text, this.Text, enumMessageIcon.WARNING, enumMessageButton.OK);
                        txtStructureNumber.Clear();
                        return;
                    }
                    CboStructureName.Items.Clear();
                    for (int i = 1; i <= iStructures; i++)
                    {
                        CboStructureName.Items.Add(cboStructureType.Text.Trim() + " " + i.ToString());
                    }
                    CboStructureName.Text = cboStructureType.Text.Trim() + " 1";
                }
                else
                {
                    CboStructureName.Items.Clear();
                    CboStructureName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Structures cannot be Zero", this.Text, enumMessageIcon.WARNING, enumMessageButton.OK);
                    txtStructureNumber.Clear();
                    txtStructureNumber.Focus();
                }
            }
        }

        /// <summary>
        /// Each change of structure name rebuilds the grid, so the Mark and Unmark captions follow
        /// the chosen structure.
        /// </summary>
        private void CboStructureName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(CboStructureName, CboStructureName.Text);
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        private void cboStructureType_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboStructureType, cboStructureType.Text);
            // A null SelectedValue happens while clearing or binding. Returning here avoids
            // building filters from a null value.
            if (cboStructureType.SelectedValue == null)
            {
                return;
            }
            _Project.ObjType = DrawingObjectType.POLYLINE;
            DataTable dtMarkedObjects = _Project.GetMarkObjDetails();
            if (dtMarkedObjects != null && dtMarkedObjects.Rows.Count > 0)
            {
                // Filters on both type and building, so counts from another building do not leak
                // into this one.
                dtMarkedObjects.DefaultView.RowFilter = "Objvalue5='" + cboStructureType.SelectedValue.ToString().Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "'";
                DataTable dtView = dtMarkedObjects.DefaultView.ToTable();
                if (dtView.DefaultView.Count > 0)
                {
                    txtStructureNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.POLYLINE, cboBuilding.SelectedValue.ToString(), "", cboStructureType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                    txtStructureNumber_Validated(null, new EventArgs());
                    // After the count rebuilds the name list, the first stored record's name is
                    // selected. That selection in turn rebuilds the grid through
                    // CboStructureName_SelectedValueChanged.
                    CboStructureName.Text = dtView.Rows[0]["ObjValue2"].ToString();
                }
                else
                {
                    txtStructureNumber.Text = "";
                    CboStructureName.Items.Clear();
                }
            }
            else
            {
                txtStructureNumber.Text = "";
                CboStructureName.Items.Clear();
            }
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }
    }
}
