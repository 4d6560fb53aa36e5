/*
 * Runs a plantation marking window for the CAD drawing. Every lookup goes through the shared
 * _Project: the code sets ObjType to PLANTATION, reads the stored marks with GetMarkObjDetails,
 * and filters them. Stored columns map to the form as follows: ObjectDir is the location,
 * ObjValue4 the building value, ObjValue3 the floor, ObjValue5 indoor/outdoor, ObjectFace the
 * row's description key, and ObjValue2 the tree name. Each combo change rebuilds the area grid
 * and, where relevant, the tree and distance grids. Marking sets _Project's Obj* properties and
 * then calls Mark or MarkDimension, so those properties must be set first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GarmeDor.AutoPlan.Library;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL;
using GarmeDor.AutoPlan.UserControls;
using System.Linq;


namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkPlantation : Form
    {
        /// <summary>
        /// Shared marking context that every lookup, mark, highlight and removal goes through; the
        /// Obj* properties written by one handler stay set for the next call.
        /// </summary>
        public ProjectMarkDetail _Project;
        
        /// <summary>
        /// When true, mark buttons are hidden or ignored, and the Shown handler runs the Highlight
        /// All action once.
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// When true, the area grid hides its mark column and gains a read-only Status column. Set
        /// it before Load, because that is the only place the grid is reformatted.
        /// </summary>
        public bool ForVerification { get; set; }
        /// <summary>
        /// One tooltip shared by all four combos, showing the full selected text, which may be
        /// wider than the drop-down.
        /// </summary>
        ToolTip _ToolTip = new ToolTip();


        /// <summary>
        /// Builds the controls first, then creates a fresh marking context. Callers may replace
        /// _Project before the form loads.
        /// </summary>
        public frmMarkPlantation()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        /// <summary>
        /// Called once at the end of Load, after the area grid already has its row, so the added
        /// column starts empty for each row.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                // Hidden by column name; the AddAreaDetailsToGrid rule also keeps it hidden on
                // later rebuilds while ForVerification is set.
                dgvPlantation.Columns[clMark.Name].Visible = false;
                DataGridViewTextBoxColumn chk = new DataGridViewTextBoxColumn();
                chk.Name = "clVerifyStatus"; chk.HeaderText = "Status"; chk.ReadOnly = true;
                dgvPlantation.Columns.Add(chk);
            }
        }

        /// <summary>
        /// Discards wheel scrolling for the control it is attached to; Load attaches
        /// combo_MouseWheel instead.
        /// </summary>
        private void cboBuilding_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Load order matters here. The location is restored before the building, floor and
        /// indoor/outdoor values, because the location handler fills the building list and clears
        /// the other selections.
        /// </summary>
        private void frmMarkPlantation_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            // Runs before positioning, so other open marking forms are handled before this one
            // shows.
            GarmeDor.AutoPlan.Library.Class.CommonFunction.CloseMarkingForms(this);
            // Docks the form to the right edge of the primary screen's working area, 50 pixels
            // from the top. For example, a working area 1920 wide and a form 690 wide give x =
            // 1230.
            int _x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int _y = 50;
            this.Location = new Point(_x, _y);

            // Stops the mouse wheel from changing a selection by accident, since each selection
            // change rebuilds grids from the stored marks.
            cboLocation.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloor.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboIndOut.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            // GetMarkObjDetails is keyed by ObjType, so it is set before every read in this class.
            _Project.ObjType = DrawingObjectType.PLANTATION;
            DataTable dtb = _Project.GetMarkObjDetails();
            if (dtb != null && dtb.Rows.Count > 0)
            {
                // Restores the first stored plantation mark's context. The location handler is
                // then called directly so the building list exists before SelectedValue is
                // assigned.
                cboLocation.Text = dtb.Rows[0]["ObjectDir"].ToString();
                cboLocation_SelectedValueChanged(null, new EventArgs());
                cboBuilding.SelectedValue = dtb.Rows[0]["ObjValue4"].ToString();
                cboFloor.Text = dtb.Rows[0]["ObjValue3"].ToString();
                cboIndOut.Text = dtb.Rows[0]["ObjValue5"].ToString();
            }

            // The area grid is always rebuilt before its marked state is applied, because the Show
            // method only upgrades rows that already exist.
            AddAreaDetailsToGrid();
            ShowMarkedDetailsToAreaGrid();

            AddTreeDistanceDetailsToGrid();
            ShowMarkedDetailsToDistanceGrid();
            FormatGridForVerification();

        }
        /// <summary>
        /// Marks the wheel event handled so the combo keeps its current item. This relies on
        /// WinForms passing a HandledMouseEventArgs.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        #region "Area/Plantation"
        /// <summary>
        /// Produces exactly one row. Its values fill the columns in order: visible description,
        /// hidden key "Plantation" (used as ObjectFace), mark caption, and empty highlight.
        /// </summary>
        private void AddAreaDetailsToGrid()
        {
            // Clear the grid and add plantation area
            dgvPlantation.Rows.Clear();
            dgvPlantation.Rows.Add("Area of Landscape or Plantation", "Plantation", "Mark", "");
            dgvPlantation.Update();
            
            // Marking is not offered while highlighting everything or verifying; only highlight
            // clicks remain meaningful.
            if (HighLightAll || ForVerification) dgvPlantation.Columns[clMark.Name].Visible = false;
            else dgvPlantation.Columns[clMark.Name].Visible = true;
        }

        /// <summary>
        /// Resets the tree grid to one unmarked row. btnAdd calls this after copying a marked tree
        /// to the distance list, so the next click marks a new tree.
        /// </summary>
        private void AddTreeDistanceDetailsToGrid()
        {
            // Clear the grid and add tree distance from building
            dgvTrees.Rows.Clear();
            // The values fill columns in order, so "Distance from Building" lands in the
            // description and "Mark" in the hidden tree-name column. The loop below then sets the
            // mark caption.
            dgvTrees.Rows.Add("Distance from Building", "Mark","","");
            dgvTrees.Update();
            if (HighLightAll) dgvTrees.Columns[clTreeMark.Name].Visible = false;
            else dgvTrees.Columns[clTreeMark.Name].Visible = true;
            
            // Forces every row back to "Mark", with empty, read-only highlight and value cells,
            // whatever a previous marking left there.
            for (int i = 0; i < dgvTrees.Rows.Count; i++)
            {
                dgvTrees.Rows[i].Cells[clTreeMark.Name].Value = "Mark";
                dgvTrees.Rows[i].Cells[clTreeHighlight.Name].Value = null;
                dgvTrees.Rows[i].Cells[clTreeHighlight.Name].ReadOnly = true;
                dgvTrees.Rows[i].Cells[clValue.Name].ReadOnly = true;
            }
        }

        /// <summary>
        /// Turns rows with a stored mark into Unmark/Highlight button rows. A row with no match
        /// keeps the reset Mark state.
        /// </summary>
        private void ShowMarkedDetailsToAreaGrid()
        {
            // Change the mark to UnMark for for the area marked
            for (int i = 0; i < dgvPlantation.Rows.Count; i++)
            {
                dgvPlantation.Rows[i].Cells[clMark.Name].Value = "Mark";
                dgvPlantation.Rows[i].Cells[clHighlight.Name].Value = null;
                dgvPlantation.Rows[i].Cells[clHighlight.Name].ReadOnly = true;
            }

            // Reads the marks again, so the grid reflects removals or marks made since the last
            // refresh.
            _Project.ObjType = DrawingObjectType.PLANTATION;
            DataTable dtbarea = _Project.GetMarkObjDetails();

            if (dtbarea != null && dtbarea.Rows.Count > 0)
            {
                // The first filter narrows to the current location, building, floor and
                // indoor/outdoor values. A null building selection filters on an empty string.
                dtbarea.DefaultView.RowFilter = "ObjectDir='" + cboLocation.Text.ToString() + "'" + " and Objvalue4='" + (cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString()) + "'" +
                                                " and Objvalue3='" + cboFloor.Text.ToString() + "'" + " and Objvalue5='" + cboIndOut.Text.ToString() + "'";

                // Copying the filtered view to a new table lets the per-row filter below start
                // from the narrowed set.
                dtbarea = dtbarea.DefaultView.ToTable();

                for (int i = 0; i < dgvPlantation.Rows.Count; i++)
                {
                    // Matches on the row's hidden key, with single quotes doubled so the key
                    // cannot break the filter expression.
                    dtbarea.DefaultView.RowFilter = " ObjectFace='" + dgvPlantation.Rows[i].Cells[clDescriptionKey.Name].Value.ToString().Replace("'", "''") + "'" +
                                                         " and Objvalue4='" + (cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString()) +
                                                         "' and ObjectDir='" + cboLocation.Text.ToString() + "' and Objvalue3='" + cboFloor.Text.ToString() + "'" + @"
                                                         and Objvalue5='" + cboIndOut.Text.ToString() + "'";
                    DataTable dttemp = dtbarea.DefaultView.ToTable();
                    if (dttemp.DefaultView.Count > 0)
                    {
                        // The highlight column holds text cells by default. Swapping in button
                        // cells makes the highlight clickable only once the row is marked.
                        dgvPlantation.Rows[i].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvPlantation.Rows[i].Cells[clMark.Name].Value = "Unmark";
                        dgvPlantation.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvPlantation.Rows[i].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }

        /// <summary>
        /// Like the area version, but the per-row match also needs ObjValue2 to equal the row's
        /// tree name. A mark is found only when the tree name cell holds the name written during
        /// marking.
        /// </summary>
        private void ShowMarkedDetailsToTreeGrid()
        {
            _Project.ObjType = DrawingObjectType.PLANTATION;
            DataTable dtbarea = _Project.GetMarkObjDetails();
            if (dtbarea != null && dtbarea.Rows.Count > 0)
            {
                // Only this location value has quotes doubled; the other values are concatenated
                // as they are.
                dtbarea.DefaultView.RowFilter = "ObjectDir='" + cboLocation.Text.Trim().Replace("'", "''").Replace("'", "''") + "'" +
                                               " and Objvalue4='" + (cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString()) +
                                               "' and Objvalue3='" + cboFloor.Text.ToString() + "'" + " and Objvalue5='" + cboIndOut.Text.ToString() + "'";
                dtbarea = dtbarea.DefaultView.ToTable();

                for (int i = 0; i < dgvTrees.Rows.Count; i++)
                {
                    dtbarea.DefaultView.RowFilter = " ObjectFace='" + dgvTrees.Rows[i].Cells[clTreeDescription.Name].Value.ToString().Replace("'", "''") + "'" +
                                                          " and Objvalue4='" + (cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString()) +
                                                          "' and ObjectDir='" + cboLocation.Text.ToString() + "'" + @"
                                                        and Objvalue2='" + dgvTrees.Rows[i].Cells[clTreeName.Name].Value.ToString() + "' and Objvalue3='" + cboFloor.Text.ToString() + "'" +
                                                        @" and Objvalue5='" + cboIndOut.Text.ToString() + "'";
                    DataTable dttemp = dtbarea.DefaultView.ToTable();
                    if (dttemp.DefaultView.Count > 0)
                    {
                        dgvTrees.Rows[i].Cells[clTreeMark.Name] = new DataGridViewButtonCell();
                        dgvTrees.Rows[i].Cells[clTreeMark.Name].Value = "Unmark";
                        dgvTrees.Rows[i].Cells[clTreeHighlight.Name] = new DataGridViewButtonCell();
                        dgvTrees.Rows[i].Cells[clTreeHighlight.Name].Value = Global.HighlightCaption;
                        
                        //Show Marked Value
                        dgvTrees.Rows[i].Cells[clValue.Name].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(CommonFunction.Val(dttemp.Rows[0]["ObjLength"].ToString())
                            , CommonFunction.DRAWING_UNIT));
                        dgvTrees.Rows[i].Cells[clValue.Name].ReadOnly = true;
                    }
                }
            }
        }
        
        #endregion
        
        #region "Distance"
        
        /// <summary>
        /// Rebuilds the distance list from stored marks for "Marginal Open Space" only. For other
        /// locations the list is left as it was, and the trees group is hidden anyway.
        /// </summary>
        private void ShowMarkedDetailsToDistanceGrid()
        {
            if (cboLocation.Text.ToString() == "Marginal Open Space")
            {
                dgvDistanceDetails.Rows.Clear();
                _Project.ObjType = DrawingObjectType.PLANTATION;
                DataTable dtbtree = _Project.GetMarkObjDetails();
                if (dtbtree != null && dtbtree.Rows.Count > 0)
                {
                    // Building, floor and indoor/outdoor are not filtered here, because distance
                    // marks are matched by location and face alone.
                    dtbtree.DefaultView.RowFilter = "ObjectDir='" + cboLocation.Text.ToString() + "'" + " and ObjectFace ='Distance from Building'";
                    // ObjValue2 is a text column, so this sorts alphabetically: "Tree 10" comes
                    // before "Tree 2".
                    dtbtree.DefaultView.Sort = "ObjValue2";                    
                    DataTable distTable = dtbtree.DefaultView.ToTable();
                    if (distTable != null && distTable.Rows.Count > 0)
                    {
                        VerifyInfo ObjVinfo = new VerifyInfo();
                        for (int i = 0; i < distTable.Rows.Count; i++)
                        {
                            double length = 0;
                            // When the stored length is missing, empty or not positive, it is
                            // measured again from the CAD object by handle (minimum distance).
                            // Otherwise the stored length is converted.
                            if (distTable.Columns.Contains("ObjLength"))
                            {
                                if (distTable.Rows[i]["ObjLength"].ToString() == "")
                                {
                                    ObjVinfo = _Project.CadObj.VerifyLength(distTable.Rows[i]["ObjHandle"].ToString());
                                    length = CommonFunction.GetLengthInMeters(ObjVinfo.MinDistance, CommonFunction.DRAWING_UNIT);
                                }
                                else if (CommonFunction.Val(distTable.Rows[i]["ObjLength"].ToString()) <= 0)
                                {
                                    ObjVinfo = _Project.CadObj.VerifyLength(distTable.Rows[i]["ObjHandle"].ToString());
                                    length = CommonFunction.GetLengthInMeters(ObjVinfo.MinDistance, CommonFunction.DRAWING_UNIT);
                                }
                                else
                                {
                                    length = CommonFunction.GetLengthInMeters(CommonFunction.Val(distTable.Rows[i]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT);                                    
                                }                                
                            }
                            else
                            {
                                ObjVinfo = _Project.CadObj.VerifyLength(distTable.Rows[i]["ObjHandle"].ToString());
                                length = CommonFunction.GetLengthInMeters(ObjVinfo.MinDistance, CommonFunction.DRAWING_UNIT);
                            }

                            // Adds the unrounded meter value. Rows added by btnAdd carry the
                            // rounded display string instead.
                            dgvDistanceDetails.Rows.Add(new object[] { distTable.Rows[i]["ObjValue2"].ToString(), length });

                        }
                    }

                }
            }

        }
        #endregion

        private bool EntryIsValid(int _RowIndex)
        {
            
            return true;
        }
        /// <summary>
        /// Removes the stored area mark for this row's key in the current location, floor, building
        /// and indoor/outdoor context. The empty argument stands for the tree name, which area
        /// marks do not use.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex)
        {
            // Remove Details
            _Project.RemoveMarkedItems(DrawingObjectType.PLANTATION, dgvPlantation.Rows[_RowIndex].Cells[clDescriptionKey.Name].Value.ToString(), cboLocation.Text, "", cboFloor.Text.ToString(),
                cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString(),cboIndOut.Text.ToString());
        }
        /// <summary>
        /// Same removal as above, but identified also by the row's tree name, so only that tree's
        /// mark goes.
        /// </summary>
        private void RemoveMarkedTreeDetails(int _RowIndex)
        {
            // Remove Details
            _Project.RemoveMarkedItems(DrawingObjectType.PLANTATION, dgvTrees.Rows[_RowIndex].Cells[clTreeDescription.Name].Value.ToString(), cboLocation.Text,
                dgvTrees.Rows[_RowIndex].Cells[clTreeName.Name].Value.ToString(), cboFloor.Text.ToString(),
                cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString(),cboIndOut.Text.ToString());
        }

        #region "Marking/UnMarking"
        /// <summary>
        /// Dispatches by column: Mark/Unmark toggles a stored mark, and Highlight toggles
        /// highlighting in the drawing. In HighLightAll mode only the highlight column reacts.
        /// </summary>
        private void dgvPlantationMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clHighlight.Index && HighLightAll) return;
            if (e.RowIndex < 0)
            {
                //Index was out of range, header row was clicked
            }
            else if (e.ColumnIndex == clMark.Index)
            {                                
                // The caption is the marked state: "Unmark" means a stored mark exists for this
                // row.
                if (dgvPlantation.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // The default button is the second (No), so pressing Enter keeps the mark.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Second);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex);
                        dgvPlantation.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";

                        // The highlight button is replaced with an empty, read-only text cell, so
                        // it cannot be clicked while the row is unmarked.
                        dgvPlantation.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvPlantation.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvPlantation.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        // Shared flag that tells other code that marks have changed.
                        CommonFunction.ObjectMarked = true;
                    }
                    else
                    {
                        // Do nothing
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }

                    int _Status = 0;
                    // Show drawing file before mark
                    _Project.CadObj.ShowDrawingFile(Handle);

                    _Project.ObjType = DrawingObjectType.PLANTATION;
                    _Project.ObjFace = dgvPlantation.Rows[e.RowIndex].Cells[clDescriptionKey.Name].Value.ToString();
                    _Project.ObjDir = cboLocation.Text.ToString();
                    _Project.ObjValue2 = "";
                    _Project.ObjValue3 = cboFloor.Text.ToString();
                    _Project.ObjValue4 = cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = cboIndOut.Text.ToString();
                    // A plantation area is marked as a closed polyline boundary. The polyline is
                    // not joined, several objects may be picked in one go, and they are drawn with
                    // color index 84.
                    _Project.ClosePLineboundary = true;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = true;
                    _Project.ColorIndex = 84;
                    _Status = _Project.Mark();
                    // A zero status leaves the grid as it was; any other status refreshes the row
                    // to Unmark/Highlight.
                    if (_Status != 0) ShowMarkedDetailsToAreaGrid();
                    _Project.CadObj.ShowDrawingFile(Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Flips the caption first, then works out the flag from the new caption.
                // _Unhighlight is false only when the new caption equals HighlightCaption.
                dgvPlantation.Rows[e.RowIndex].Cells[clHighlight.Name].Value = (dgvPlantation.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                bool _Unhighlight = (dgvPlantation.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                _Project.Highlight(DrawingObjectType.PLANTATION, dgvPlantation.Rows[e.RowIndex].Cells[clDescriptionKey.Name].Value.ToString(),
                    _Unhighlight, cboLocation.Text.ToString(), "", cboFloor.Text,
                cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString(),
                cboIndOut.Text.ToString());
                _Project.CadObj.ShowDrawingFile(Handle);
                // Runs after the drawing is shown so the zoom applies to the highlighted objects.
                _Project.CadObj.GroupAndZoom();
            }
        }

        #endregion

        /// <summary>
        /// Hides the drawing tied to this window's handle before closing, so it is not left shown
        /// behind the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(Handle);
            Close();
        }

        /// <summary>
        /// Does nothing unless at least one area row is marked. This stops the button caption from
        /// flipping when there is nothing to highlight.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool flag = false;
            foreach (DataGridViewRow dr in dgvPlantation.Rows)
            {
                if (dr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    flag = true;
                }
            }

            if (!flag)
            {
                return;
            }

            // The button caption holds the current state. For example, if it reads
            // HighlightAllCaption, it becomes UnHighlightAllCaption and _Unhighlight becomes true.
            btnHighlight.Text = (btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption);
            bool _Unhighlight = (btnHighlight.Text == Global.HighlightAllCaption ? false : true);
            foreach (DataGridViewRow dr in dgvPlantation.Rows)
            {
                if (dr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.PLANTATION, dr.Cells[clDescriptionKey.Name].Value.ToString(),
                    _Unhighlight, cboLocation.Text,
                    "", cboFloor.Text,
                    cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString(),cboIndOut.Text.ToString());
                    // Keeps each row's caption in step with the button, so single-row toggles
                    // continue from the matching state.
                    dr.Cells[clHighlight.Name].Value = (_Unhighlight ? Global.UnHighlightCaption : Global.HighlightCaption);
                    _Project.CadObj.ShowDrawingFile(Handle);
                }
            }
            // Zooms once after all marked rows are processed, not once per row.
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Runs in Shown rather than Load, so the grids already hold their marked rows when
        /// Highlight All scans them.
        /// </summary>
        private void frmMarkPlantation_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        private void frmMarkPlantation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returns focus to the CAD application window when this form closes.
            GarmeDor.AutoPlan.CADLibrary.Base.ActivateWindow(Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.SwindowShow);
        }

        /// <summary>
        /// A building change reloads its floors, restores floor and indoor/outdoor from the first
        /// stored mark for this location and building, then rebuilds the area grid.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);

            // Setting SelectedIndex to -1 elsewhere can leave this null; the tooltip is still
            // updated first.
            if (cboBuilding.SelectedValue == null) return;

            // The floor list depends on the selected building, so it must be refilled before a
            // stored floor can be selected by text.
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloor, cboBuilding.SelectedValue.ToString(), 5, true);
            _Project.ObjType = DrawingObjectType.PLANTATION;
            DataTable dtb = _Project.GetMarkObjDetails();
            if (dtb != null && dtb.Rows.Count > 0)
            {
                dtb.DefaultView.RowFilter = "ObjectDir='" + cboLocation.Text.ToString() + "' and ObjValue4='" + cboBuilding.SelectedValue.ToString() + "'";
                DataTable dttemp = dtb.DefaultView.ToTable();
                if (dttemp != null && dttemp.Rows.Count > 0)
                {
                    cboFloor.Text = dttemp.Rows[0]["ObjValue3"].ToString();
                    cboIndOut.Text = dttemp.Rows[0]["ObjValue5"].ToString();
                    
                }
                else
                {
                    // No stored mark exists for this building, so the dependent selections are
                    // cleared.
                    cboFloor.SelectedIndex = -1;
                    cboIndOut.SelectedIndex = -1;
                    
                }
            }
            AddAreaDetailsToGrid();
            ShowMarkedDetailsToAreaGrid();
        }

        /// <summary>
        /// A floor change restores indoor/outdoor from the first stored mark that matches location,
        /// building and floor, then rebuilds the area grid. An empty floor does nothing.
        /// </summary>
        private void cboFloor_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboFloor, cboFloor.Text);
            if (cboFloor.Text == "") return;

            _Project.ObjType = DrawingObjectType.PLANTATION;
            DataTable dtb = _Project.GetMarkObjDetails();
            if (dtb != null && dtb.Rows.Count > 0)
            {
                dtb.DefaultView.RowFilter = "ObjectDir='" + cboLocation.Text.ToString() + "' and ObjValue4='" + (cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString()) + "'" + @"
                                            and ObjValue3='" + cboFloor.Text.ToString() + "'";
                DataTable dttemp = dtb.DefaultView.ToTable();
                if (dttemp != null && dttemp.Rows.Count > 0)
                {

                    cboIndOut.Text = dttemp.Rows[0]["ObjValue5"].ToString();
                    
                }
                else
                {
                    cboIndOut.SelectedIndex = -1;                    
                }
            }
            AddAreaDetailsToGrid();
            ShowMarkedDetailsToAreaGrid();
        }

        #region "Distance"
        /// <summary>
        /// Requires the single tree row to be marked first. Its name and displayed distance are
        /// then added to the list, and the tree row is reset so another tree can be marked.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (dgvTrees.Rows[0].Cells[clTreeMark.Name].Value.ToString() != "Unmark")
            {
                CommonFunction.ShowMessageBox("Mark Distance from Building", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                return;
            }

            // Copies the rounded display string from the value cell; the stored CAD mark itself
            // stays in place.
            dgvDistanceDetails.Rows.Add(new object[] { dgvTrees.Rows[0].Cells[clTreeName.Name].Value.ToString(), dgvTrees.Rows[0].Cells[clValue.Name].Value.ToString() });
            AddTreeDistanceDetailsToGrid();
        }
        #endregion

        /// <summary>
        /// A location change decides which section is visible. "Marginal Open Space" shows the
        /// trees group and hides the building panel; any other location does the reverse and
        /// refills the building list.
        /// </summary>
        private void cboLocation_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboLocation, cboLocation.Text);
            if (cboLocation.Text == "") return;

            if (cboLocation.Text.ToString() != "Marginal Open Space")
            {
                ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, true);
                gbTrees.Visible = false;
                pnlBuilding.Visible = true;
            }
            else
            {
                gbTrees.Visible = true;
                pnlBuilding.Visible = false;
            }
            // Clears all dependent selections before restoring them from the first stored mark
            // with this location, so no value from the old location carries over.
            cboBuilding.SelectedIndex = -1;            
            cboFloor.SelectedIndex = -1;
            cboIndOut.SelectedIndex = -1;

            _Project.ObjType = DrawingObjectType.PLANTATION;
            DataTable dtb = _Project.GetMarkObjDetails();
            if (dtb != null && dtb.Rows.Count > 0)
            {
                dtb.DefaultView.RowFilter = "ObjectDir='" + cboLocation.Text.ToString() + "'";
                DataTable dttemp = dtb.DefaultView.ToTable();
                if (dttemp != null && dttemp.Rows.Count > 0)
                {
                    // Restored in dependency order (building, then floor, then indoor/outdoor),
                    // since the building handler refills the floor list.
                    cboBuilding.SelectedValue = dttemp.Rows[0]["ObjValue4"].ToString();
                    cboFloor.Text = dttemp.Rows[0]["ObjValue3"].ToString();
                    cboIndOut.Text = dttemp.Rows[0]["ObjValue5"].ToString();
                    
                }
                else
                {
                    cboBuilding.SelectedIndex = -1;
                    cboFloor.SelectedIndex = -1;
                    cboIndOut.SelectedIndex = -1;                    
                }
            }
            // Both sections are rebuilt, because the location decides which marks match and
            // whether distances are listed.
            AddAreaDetailsToGrid();
            ShowMarkedDetailsToAreaGrid();

            AddTreeDistanceDetailsToGrid();
            ShowMarkedDetailsToDistanceGrid();

        }

        /// <summary>
        /// Indoor/outdoor is the last filter value. A change only rebuilds the grids and restores
        /// nothing else; an empty value does nothing.
        /// </summary>
        private void cboIndOut_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboIndOut, cboIndOut.Text);
            if (cboIndOut.Text == "") return;
            AddAreaDetailsToGrid();
            ShowMarkedDetailsToAreaGrid();

            AddTreeDistanceDetailsToGrid();
            ShowMarkedDetailsToDistanceGrid();

        }        

        /// <summary>
        /// Mirrors the area grid handler for the tree row, but marks a dimension for one tree and
        /// records a generated tree name.
        /// </summary>
        private void dgvTrees_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clTreeHighlight.Index && HighLightAll) return;
            if (e.RowIndex < 0)
            {
                //Index was out of range, header row was clicked
            }
            else if (e.ColumnIndex == clTreeMark.Index)
            {
                if (dgvTrees.Rows[e.RowIndex].Cells[clTreeMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Second);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedTreeDetails(e.RowIndex);
                        dgvTrees.Rows[e.RowIndex].Cells[clTreeMark.Name].Value = "Mark";

                        dgvTrees.Rows[e.RowIndex].Cells[clTreeHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvTrees.Rows[e.RowIndex].Cells[clTreeHighlight.Name].Value = "";
                        dgvTrees.Rows[e.RowIndex].Cells[clTreeHighlight.Name].ReadOnly = true;
                        // Also clears the shown distance, since it belonged to the removed mark.
                        dgvTrees.Rows[e.RowIndex].Cells[clValue.Name].Value = "";
                        dgvTrees.Rows[e.RowIndex].Cells[clValue.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                    else
                    {
                        // Do nothing
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }

                    int _Status = 0;
                    // Show drawing file before mark
                    _Project.CadObj.ShowDrawingFile(Handle);

                    _Project.ObjType = DrawingObjectType.PLANTATION;
                    _Project.ObjFace = dgvTrees.Rows[e.RowIndex].Cells[clTreeDescription.Name].Value.ToString();
                    _Project.ObjDir = cboLocation.Text.ToString();
                    // The next tree number is the current marked count plus one. For example, 2
                    // existing marks give "Tree 3".
                    double count = ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.PLANTATION, cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString(), cboFloor.Text, cboIndOut.Text);

                    int _Count = CommonFunction.IntVal(count) + 1;
                    _Project.ObjValue2 = "Tree " + _Count.ToString();
                    // The name is written into the grid before marking, so the refresh can match
                    // the new mark on ObjValue2.
                    dgvTrees.Rows[e.RowIndex].Cells[clTreeName.Name].Value=_Project.ObjValue2;
                    _Project.ObjValue3 = cboFloor.Text.ToString();
                    _Project.ObjValue4 = cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = cboIndOut.Text.ToString();
                    _Project.ClosePLineboundary = true;
                    _Project.JoinPLine = false;
                    // A tree distance is a single dimension, so one pick per mark is allowed.
                    _Project.MultiMark = false;
                    _Status = _Project.MarkDimension();
                    // A non-zero status fills in Unmark, Highlight and the measured value for the
                    // row.
                    if (_Status != 0) ShowMarkedDetailsToTreeGrid();
                    _Project.CadObj.ShowDrawingFile(Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clTreeHighlight.Index)
            {
                dgvTrees.Rows[e.RowIndex].Cells[clTreeHighlight.Name].Value = (dgvTrees.Rows[e.RowIndex].Cells[clTreeHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                bool _Unhighlight = (dgvTrees.Rows[e.RowIndex].Cells[clTreeHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                // Highlighting is scoped by the row's tree name as well as its description and the
                // combo context.
                _Project.Highlight(DrawingObjectType.PLANTATION, dgvTrees.Rows[e.RowIndex].Cells[clTreeDescription.Name].Value.ToString(),
                    _Unhighlight, cboLocation.Text.ToString(), dgvTrees.Rows[e.RowIndex].Cells[clTreeName.Name].Value.ToString(), cboFloor.Text,
                cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString(),
                cboIndOut.Text.ToString());
                _Project.CadObj.ShowDrawingFile(Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// CellClick is used because the image column has no content-click text. A click in the
        /// Remove column deletes the stored distance mark and its row.
        /// </summary>
        private void dgvDistanceDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == clRemove.Index)
            {
                // The removal uses the fixed distance face and the "Marginal Open Space" location
                // with this row's tree name; the remaining arguments are empty.
                _Project.RemoveMarkedItems(DrawingObjectType.PLANTATION, "Distance from Building", "Marginal Open Space", dgvDistanceDetails.Rows[e.RowIndex].Cells[clDistanceTreeName.Name].Value.ToString(), "", "", "","");
                dgvDistanceDetails.Rows.RemoveAt(e.RowIndex);
            }
        }

    }
}
