/*
 * Lets the user pick a building, floor, projection type, projection count, projection name and
 * direction, then mark, unmark and highlight the Area, Length and Width faces of that projection
 * in a CAD drawing through one shared ProjectMarkDetail. Load fills the combos, restores the first
 * stored record, builds three fixed grid rows and then turns the rows of stored faces into Unmark
 * and highlight buttons. Each combo handler re-reads all stored ProjectionInOpenSpace records,
 * filters them on ObjValue4 (building), ObjValue3 (floor), ObjValue5 (type), ObjValue2 (name) and
 * ObjectDir (direction), refills the dependent controls and rebuilds the grid. Grid rows are
 * addressed by index 0, 1 and 2, so their order Area, Length, Width must stay fixed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL.XML;
using System.Drawing.Drawing2D;
using GarmeDor.AutoPlan.CADLibrary;


namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkProjectionInOpenSpace : Form
    {
        /// <summary>
        /// Shared by every handler; each one sets ObjType before GetMarkObjDetails or Mark, because
        /// the Mark branch also leaves face, direction, colour and ObjValue fields on this same
        /// instance.
        /// </summary>
        public ProjectMarkDetail _Project;
        /// <summary>
        /// Shows the full text of the building, floor and type combos; each change handler updates
        /// its tip, and Load sets ShowAlways.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();
        public string ProjectPath { get; set; }
        /// <summary>
        /// When set, the Mark column is hidden, Shown runs Highlight All, and grid clicks outside
        /// the Highlight column are ignored.
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// When set, the Mark column is hidden and a read-only Status column is added.
        /// </summary>
        public bool ForVerification { get; set; }
        public frmMarkProjectionInOpenSpace()
        {
            // _Project is created here so it already exists when Load and the combo handlers use
            // it.
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        /// <summary>
        /// Called last in Load, after the rows exist. Rows.Clear in later grid rebuilds keeps
        /// columns, so the Status column is added only once per form instance.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvProjectionInOpenspaceMarking.Columns[clMark.Name].Visible = false;
                DataGridViewTextBoxColumn clStatus = new DataGridViewTextBoxColumn();
                clStatus.Name = "clVerifyStatus"; clStatus.HeaderText = "Status"; clStatus.ReadOnly = true;
                dgvProjectionInOpenspaceMarking.Columns.Add(clStatus);
            }
        }

        private void FillCombos()
        {
            // Projection types come from a static XML table; TypeName is the stored value
            // (ObjValue5) and DisplayName is the text used to build projection names.
            GarmeDor.AutoPlan.DL.XML.Base _ProjectionType = new GarmeDor.AutoPlan.DL.XML.ProjectionType();
            DataTable _dtType = _ProjectionType.Get(Global.DataStaticFilePath + _ProjectionType.FileName, "");
            cboProjectionType.ValueMember = "TypeName";
            cboProjectionType.DisplayMember = "DisplayName";
            // DataSource is bound before any record is restored, so the later SelectedValue
            // assignment can find its item.
            cboProjectionType.DataSource = _dtType;
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuildingName, false);
            // Floors depend on the building that the helper left selected, so they are filled
            // after the building combo.
            AddFloorDetailsToCombo();
            _Project.ObjType = DrawingObjectType.ProjectionInOpenSpace;
            // Holds every stored projection record; row 0 decides the building, floor, type and
            // direction shown first.
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                // Assigning these combo values can raise their change handlers, which query the
                // records again and refill the dependent controls before the next line runs.
                cboBuildingName.SelectedValue = dt.Rows[0]["ObjValue4"].ToString();
                cboFloorLevel.Text = dt.Rows[0]["ObjValue3"].ToString();
                cboProjectionType.SelectedValue = dt.Rows[0]["ObjValue5"].ToString();
                // SelectedValue stays null when the stored building matches no item in the combo,
                // so the count is only filled for a known building.
                if (cboBuildingName.SelectedValue != null)
                    txtNoofProjection.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.ProjectionInOpenSpace, cboBuildingName.SelectedValue.ToString(), cboFloorLevel.Text, cboProjectionType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                // Called directly so the name list is rebuilt even when the count text did not
                // change and so raised no TextChanged event.
                txtNoofProjection_TextChanged(null, new EventArgs());
                // Direction is restored last, after the name list has been rebuilt.
                CboDirection.Text = dt.Rows[0]["ObjectDir"].ToString();
            }
        }
        private void frmMarkProjectionInOpenSpace_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            // Other marking forms are closed before this one sets itself up.
            CommonFunction.CloseMarkingForms(this);
            // Puts the form against the right edge of the primary working area; for a 1920 px wide
            // area and a 518 px wide form, x is 1402, and y is fixed at 50.
            int x = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width ;
            int y = 50;
            this.Location = new Point(x, y);

            // Wheel scrolling over a closed combo is suppressed so it cannot silently change a
            // selection and start the cascading handlers.
            cboBuildingName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloorLevel.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboProjectionType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboProjectionName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            CboDirection.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            // Order matters: combos first, then the three base rows, then the stored marks, and
            // only then the verification column.
            FillCombos();
            AddmarkingDetailsToGrid();        
            ShowMarkedDetailstoGrid();
            FormatGridForVerification();
        }

        /// <summary>
        /// WinForms passes HandledMouseEventArgs for MouseWheel, and setting Handled stops the
        /// combo from changing its selection.
        /// </summary>
        void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        
        /// <summary>
        /// Runs only when building, direction, name and type are all chosen; otherwise the grid
        /// keeps the plain rows that AddmarkingDetailsToGrid built.
        /// </summary>
        private void ShowMarkedDetailstoGrid()
        {
            if ( cboBuildingName.SelectedValue!=null && !string.IsNullOrEmpty(CboDirection.Text.Trim()) && !string.IsNullOrEmpty(cboProjectionName.Text.Trim()) && cboProjectionType.SelectedValue !=null)
            {
                // Every row is first reset to Mark with an empty, read-only highlight cell, so
                // faces that are no longer stored lose their buttons.
                dgvProjectionInOpenspaceMarking.Rows[0].Cells[clMark.Name].Value = "Mark";
                dgvProjectionInOpenspaceMarking.Rows[1].Cells[clMark.Name].Value = "Mark";
                dgvProjectionInOpenspaceMarking.Rows[2].Cells[clMark.Name].Value = "Mark";
         
                dgvProjectionInOpenspaceMarking.Rows[0].Cells[clHighlight.Name].Value = null;
                dgvProjectionInOpenspaceMarking.Rows[0].Cells[clHighlight.Name].ReadOnly = true;
                dgvProjectionInOpenspaceMarking.Rows[1].Cells[clHighlight.Name].Value = null;
                dgvProjectionInOpenspaceMarking.Rows[1].Cells[clHighlight.Name].ReadOnly = true;
                dgvProjectionInOpenspaceMarking.Rows[2].Cells[clHighlight.Name].Value = null;
                dgvProjectionInOpenspaceMarking.Rows[2].Cells[clHighlight.Name].ReadOnly = true;

                _Project.ObjType = DrawingObjectType.ProjectionInOpenSpace;
                DataTable dt = _Project.GetMarkObjDetails();
                if (dt!=null && dt.Rows.Count>0)
                {
                    // The first filter keeps records with the chosen direction and name; the name
                    // text is not quote-escaped here.
                    dt.DefaultView.RowFilter="ObjectDir= '" + CboDirection.Text + "' and ObjValue2='" + cboProjectionName.Text + "' ";
                    dt = dt.DefaultView.ToTable();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The loop bound is read again on each pass. The first pass can shrink dt,
                        // and later passes reapply the same filter to an already matching table,
                        // so the rows stay the same.
                        for (int i=0;i<dt.Rows.Count;i++)
                        {
                            dt.DefaultView.RowFilter = "ObjValue5='" + cboProjectionType.SelectedValue.ToString() + "' and ObjValue3='" + cboFloorLevel.Text.Trim().Replace("'", "''") + "' and ObjValue4='" + cboBuildingName.SelectedValue.ToString() + "'";
                            dt= dt.DefaultView.ToTable();

                            // The new table's default view has no filter, so this count equals its
                            // row count.
                            if (dt.DefaultView.Count>0)
                            {
                                // The stored face text must equal the grid's Description text:
                                // Area maps to row 0, Length to row 1 and Width to row 2.
                                switch(dt.Rows[i]["ObjectFace"].ToString())
                                {
                                    case "Area":
                                        // Cells are replaced with button cells because the
                                        // Highlight column is a text column by default.
                                        dgvProjectionInOpenspaceMarking.Rows[0].Cells[clMark.Name] = new DataGridViewButtonCell();
                                        dgvProjectionInOpenspaceMarking.Rows[0].Cells[clMark.Name].Value = "Unmark";

                                        dgvProjectionInOpenspaceMarking.Rows[0].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                                        dgvProjectionInOpenspaceMarking.Rows[0].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                                        break;
                                    case "Length" :
                                        dgvProjectionInOpenspaceMarking.Rows[1].Cells[clMark.Name] = new DataGridViewButtonCell();
                                        dgvProjectionInOpenspaceMarking.Rows[1].Cells[clMark.Name].Value = "Unmark";

                                        dgvProjectionInOpenspaceMarking.Rows[1].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                                        dgvProjectionInOpenspaceMarking.Rows[1].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                                        break;
                                    case "Width":
                                        dgvProjectionInOpenspaceMarking.Rows[2].Cells[clMark.Name] = new DataGridViewButtonCell();
                                        dgvProjectionInOpenspaceMarking.Rows[2].Cells[clMark.Name].Value = "Unmark";

                                        dgvProjectionInOpenspaceMarking.Rows[2].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                                        dgvProjectionInOpenspaceMarking.Rows[2].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                                        break;
                                }
                            }
                                
                        }
                    }
                }
                // Locks or unlocks the direction combo according to whether this projection name
                // already has a stored record.
                EnableDirection() ;
            }
        }

        /// <summary>
        /// Rebuilds the three rows in the fixed order that ShowMarkedDetailstoGrid indexes. Each
        /// row's Description text is passed on as the face when marking, removing or highlighting.
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            dgvProjectionInOpenspaceMarking.Rows.Clear();

            dgvProjectionInOpenspaceMarking.Rows.Add(new object[] { "Area", "Mark", "" });
            dgvProjectionInOpenspaceMarking.Rows.Add(new object[] { "Length", "Mark", "" });
            dgvProjectionInOpenspaceMarking.Rows.Add(new object[] { "Width", "Mark", "" });
            dgvProjectionInOpenspaceMarking.Update();

            // The Mark column is hidden in highlight-all or verification mode, so only
            // highlighting is offered there.
            if (HighLightAll || ForVerification)
                dgvProjectionInOpenspaceMarking.Columns[clMark.Name].Visible = false;
            else dgvProjectionInOpenspaceMarking.Columns[clMark.Name].Visible = true;
        }

        /// <summary>
        /// Returns true for every row, so the Mark branch never stops at this check.
        /// </summary>
        private Boolean EntryIsValid(int _RowIndex)
        {
            return true;
        }

        /// <summary>
        /// Removes the stored items whose face (the row's Description), direction, name, floor,
        /// building and type match the current selections.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex,int _ColumnIndex)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.ProjectionInOpenSpace, dgvProjectionInOpenspaceMarking.Rows[_RowIndex].Cells[clFloorName.Name].Value.ToString(), CboDirection.Text,cboProjectionName.Text.Trim(), cboFloorLevel.Text.Trim(),
                cboBuildingName.SelectedValue.ToString(), cboProjectionType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
        }

        private void dgvProjectionInOpenspaceMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In highlight-all mode, only clicks in the Highlight column get past this point.
            if (!(e.ColumnIndex == clHighlight.Index))
                if (HighLightAll) return;

            // A header click gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            else if (string.IsNullOrEmpty(cboFloorLevel.Text))
            {
                CommonFunction.ShowMessageBox("Select " + label2.Text, this.Text, Library.Forms.enumMessageIcon.Exclamation, Library.Forms.enumMessageButton.OK);
            }
            else if (string.IsNullOrEmpty(cboProjectionType.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblProjectionType.Text, this.Text, Library.Forms.enumMessageIcon.Exclamation, Library.Forms.enumMessageButton.OK);
            }
            else if (string.IsNullOrEmpty(cboProjectionName.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblProjectionName.Text, this.Text, Library.Forms.enumMessageIcon.Exclamation, Library.Forms.enumMessageButton.OK);
            }
            else if (string.IsNullOrEmpty(CboDirection.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblDirection.Text, this.Text, Library.Forms.enumMessageIcon.Exclamation, Library.Forms.enumMessageButton.OK);
            }
            else if (e.ColumnIndex == clMark.Index)  //Mark / Unmark
            {
                // The Mark cell text records whether the face is stored. Unmark asks for
                // confirmation, with the second button (No) as the default.
                if (dgvProjectionInOpenspaceMarking.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, Library.Forms.enumMessageIcon.Question, Library.Forms.enumMessageButton.YesNo, Library.Forms.enumDefaultButton.button2, "");
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        // After removal, the row goes back to Mark and its highlight button
                        // becomes an empty, read-only text cell again.
                        RemoveMarkedDetails(e.RowIndex, e.ColumnIndex);
                        dgvProjectionInOpenspaceMarking.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";

                        dgvProjectionInOpenspaceMarking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvProjectionInOpenspaceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = ""; 
                        dgvProjectionInOpenspaceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
   

                        // The drawing is shown again after the removal, ObjectMarked is set, and
                        // the direction is re-evaluated, because removing the last face of a name
                        // can unlock it.
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                        EnableDirection();
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }

                    int intRetVal = 0;
                    // The drawing window is shown before Mark so the user can pick the object in
                    // it.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.ProjectionInOpenSpace;
                    // The current selections are copied into _Project, where Mark reads them as
                    // the face, direction and ObjValue2 to ObjValue5.
                    _Project.ObjFace = dgvProjectionInOpenspaceMarking.Rows[e.RowIndex].Cells[clFloorName.Name].Value.ToString();
                    _Project.ObjDir = CboDirection.Text;
                    _Project.ObjValue2 = cboProjectionName.Text.Trim();
                    _Project.ObjValue3 = cboFloorLevel.Text.Trim();
                    _Project.ObjValue4 = cboBuildingName.SelectedValue.ToString();
                    _Project.ObjValue5 = cboProjectionType.SelectedValue.ToString();
                    // Area is marked as a closed polyline boundary; Length and Width are left
                    // open. Each face gets its own colour index.
                    if (_Project.ObjFace == "Area")
                    {
                        _Project.ClosePLineboundary = true;
                        _Project.ColorIndex = 111;
                    }
                    else
                    {
                        if (_Project.ObjFace == "Length")
                            _Project.ColorIndex = 41;
                        else if (_Project.ObjFace == "Width")
                            _Project.ColorIndex = 71;
                        _Project.ClosePLineboundary = false;
                    }
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // The grid is refreshed only when Mark returns a nonzero value; a zero result
                    // leaves the row as Mark.
                    intRetVal = _Project.Mark();                  
                    if (intRetVal != 0)
                    {
                        ShowMarkedDetailstoGrid();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex==clHighlight.Index)
            {
                // Toggles the caption. For example, a cell showing the highlight caption switches
                // to the unhighlight caption, and _Highlight becomes true, so the object is
                // highlighted.
                dgvProjectionInOpenspaceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value =
                  (dgvProjectionInOpenspaceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);

                  bool _Highlight = (dgvProjectionInOpenspaceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);

                  // The per-row call passes the current direction and type, so only this face of
                  // this projection is affected.
                  _Project.Highlight(DrawingObjectType.ProjectionInOpenSpace, dgvProjectionInOpenspaceMarking.Rows[e.RowIndex].Cells[clFloorName.Name].Value.ToString(), _Highlight, CboDirection.Text, cboProjectionName.Text, cboFloorLevel.Text, cboBuildingName.SelectedValue.ToString(), cboProjectionType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                  _Project.CadObj.ShowDrawingFile(this.Handle);
                  // After highlighting, the drawing is shown and the CAD view is grouped and
                  // zoomed.
                  _Project.CadObj.GroupAndZoom();
            }            
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing window is hidden before closing; FormClosing then hides the CAD
            // application window as well.
            _Project.CadObj.HideDrawingFile(this.Handle);

            Close();
        }

        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // The button acts only when at least one row shows Unmark; with no marked face, its
            // caption stays unchanged.
            bool _Mark = false;
            foreach (DataGridViewRow dgvRow in dgvProjectionInOpenspaceMarking.Rows)
            {
                if (dgvRow.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Mark = true;
                }
            }
            if (!_Mark)
            {
                return;
            }
            else
            {
                // The button caption toggles, and _Highlight is true when the new caption is the
                // unhighlight caption.
                btnHighlight.Text = (btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption);
                bool _Highlight = (btnHighlight.Text == Global.HighlightAllCaption ? false : true);
                foreach (DataGridViewRow dgvRow in dgvProjectionInOpenspaceMarking.Rows)
                {
                    if (dgvRow.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                    {
                        // Unlike the per-row call, this one passes empty strings for direction and
                        // type. Each affected row's caption is set to match the new state.
                        _Project.Highlight(DrawingObjectType.ProjectionInOpenSpace, dgvRow.Cells[clFloorName.Name].Value.ToString(), _Highlight, "",cboProjectionName.Text, cboFloorLevel.Text, cboBuildingName.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                        dgvRow.Cells[clHighlight.Name].Value = (_Highlight ? Global.UnHighlightCaption : Global.HighlightCaption);
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                    }
                }
                // Grouping and zooming happens once, after all marked rows have been processed.
                _Project.CadObj.GroupAndZoom();
            }
        }

        private void frmMarkProjectionInOpenSpace_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load has filled the grid, so the marked rows exist when Highlight
            // All runs for highlight-all mode.
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        private void frmMarkProjectionInOpenSpace_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including btnClose, and hides the CAD application window
            // with SW_HIDE.
            GarmeDor.AutoPlan.CADLibrary.Base.ActivateWindow(GarmeDor.AutoPlan.CADLibrary.Base.AppCaption, CADLibrary.WindowState.SW_HIDE);
        }

        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuildingName, cboBuildingName.Text);
            // SelectedValue is null while the combo is empty or being rebound, and nothing else is
            // done then.
            if(cboBuildingName.SelectedValue == null) return;
            // Floors are refilled first, so the floor text restored below can match an item.
            AddFloorDetailsToCombo();
            _Project.ObjType = DrawingObjectType.ProjectionInOpenSpace;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first stored record for this building is used to restore floor, type,
                // count, name and direction.
                dt.DefaultView.RowFilter = "ObjValue4 ='" + cboBuildingName.SelectedValue.ToString() + "'";
                DataTable dt1 = dt.DefaultView.ToTable();
                if (dt1.DefaultView.Count > 0)
                {
                    // Setting floor and type can raise their own handlers, which filter again; the
                    // lines after this one then set count, name and direction from this record.
                    cboFloorLevel.Text = dt1.Rows[0]["ObjValue3"].ToString();
                    cboProjectionType.SelectedValue = dt1.Rows[0]["ObjValue5"].ToString();
                    txtNoofProjection.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.ProjectionInOpenSpace, cboBuildingName.SelectedValue.ToString(), cboFloorLevel.Text, cboProjectionType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                    txtNoofProjection_TextChanged(null, new EventArgs());
                    cboProjectionName.Text = dt1.Rows[0]["ObjValue2"].ToString();
                    CboDirection.Text = dt1.Rows[0]["ObjectDir"].ToString();
                }
                else
                {
                    // Without a record for this building, the count, floor and type are cleared
                    // and the name list is emptied.
                    txtNoofProjection.Text = "";
                    cboFloorLevel.SelectedIndex = -1;
                    cboProjectionType.SelectedIndex = -1;
                    cboProjectionName.Items.Clear(); 
                }
            }
            else
            {
                // With no stored records at all, the count, floor and type are cleared, and the
                // name items are left as they are.
                txtNoofProjection.Text = "";
                cboFloorLevel.SelectedIndex = -1;
                cboProjectionType.SelectedIndex = -1;
            }
            // The grid is rebuilt on every building change, so its buttons always match the new
            // selection.
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        private void AddFloorDetailsToCombo()
        {
            // With no building selected, the floor combo keeps its current items.
            if (cboBuildingName.SelectedValue == null) return;
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloorLevel, cboBuildingName.SelectedValue.ToString(), 4, true);
        }

        private void cboFloorLevel_SelectedValueChanged(object sender, EventArgs e)
        {
            // Raised whenever the floor value changes, including when other handlers set or clear
            // it.
            _ToolTip.SetToolTip(cboFloorLevel, cboFloorLevel.Text);
            _Project.ObjType = DrawingObjectType.ProjectionInOpenSpace;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                // Single quotes in the floor text are doubled for the RowFilter literal; for
                // example, A's becomes A''s.
                dt.DefaultView.RowFilter = "ObjValue3 = '" + cboFloorLevel.Text.Replace("'", "''") + "'  and ObjValue4 = '" + cboBuildingName.SelectedValue.ToString() + "'";
                DataTable dt1 = dt.DefaultView.ToTable();
                if (dt1 != null && dt1.Rows.Count > 0)
                {
                    // The first record for this floor and building gives the type, name and
                    // direction; the count is the number of marked objects for building, floor and
                    // type.
                    cboProjectionType.SelectedValue = dt1.Rows[0]["ObjValue5"].ToString();
                    txtNoofProjection.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.ProjectionInOpenSpace, cboBuildingName.SelectedValue.ToString(), cboFloorLevel.Text, cboProjectionType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                    txtNoofProjection_TextChanged(null, new EventArgs());
                    cboProjectionName.Text = dt1.Rows[0]["ObjValue2"].ToString();
                    CboDirection.Text = dt1.Rows[0]["ObjectDir"].ToString();
                }
                else
                {
                    // Without matching records, type and count are cleared, the name list is
                    // emptied and the dropdown height is reset to 106.
                    cboProjectionType.SelectedIndex = -1;
                    txtNoofProjection.Clear();
                    cboProjectionName.Items.Clear(); cboProjectionName.DropDownHeight = 106;
                }
              }
            else
            {
                cboProjectionType.SelectedIndex = -1;
                txtNoofProjection.Clear();
                cboProjectionName.Items.Clear(); cboProjectionName.DropDownHeight = 106;
            }
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        private void cboProjectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the type (SelectedIndex -1) makes SelectedValue null, so the resets done by
            // other handlers stop here.
            if(cboBuildingName.SelectedValue == null || cboProjectionType.SelectedValue == null) return;
         
            _ToolTip.SetToolTip(cboProjectionType, cboProjectionType.Text);
            _Project.ObjType = DrawingObjectType.ProjectionInOpenSpace;
            DataTable dt = _Project.GetMarkObjDetails();

            if (dt != null && dt.Rows.Count > 0)
            {
                // The filter matches type, floor and building; here the floor text is not
                // quote-escaped.
                dt.DefaultView.RowFilter = "ObjValue5='" + cboProjectionType.SelectedValue.ToString() + "' and ObjValue3 = '" + cboFloorLevel.Text + "'  and ObjValue4 = '" + cboBuildingName.SelectedValue.ToString() + "'";
                DataTable dt1 = dt.DefaultView.ToTable();
                if (dt1 != null && dt1.Rows.Count > 0)
                {
                    txtNoofProjection.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.ProjectionInOpenSpace, cboBuildingName.SelectedValue.ToString(), cboFloorLevel.Text, cboProjectionType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                    txtNoofProjection_TextChanged(null, new EventArgs());
                    // The name and direction come from the first matching record, after the count
                    // has rebuilt the name list.
                    cboProjectionName.Text = dt1.Rows[0]["ObjValue2"].ToString();
                    CboDirection.Text = dt1.Rows[0]["ObjectDir"].ToString();
                }
                else
                {
                    // When this combination has no records, the count and name list are cleared.
                    txtNoofProjection.Clear();
                    cboProjectionName.Items.Clear(); cboProjectionName.DropDownHeight = 106;
                }
            }
            else
            {
                txtNoofProjection.Clear();
                cboProjectionName.Items.Clear(); cboProjectionName.DropDownHeight = 106;
                // With no stored records at all, the direction combo is unlocked for a new entry.
                CboDirection.Enabled = true;
            }
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        private void cboProjectionName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the stored direction for the chosen name within the current type, floor and
            // building.
            _Project.ObjType = DrawingObjectType.ProjectionInOpenSpace;
            DataTable dt = _Project.GetMarkObjDetails();

            if (dt != null && dt.Rows.Count > 0)
            {
                dt.DefaultView.RowFilter = "ObjValue2='" + cboProjectionName.Text + "' and ObjValue5='" + cboProjectionType.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloorLevel.Text + "' and ObjValue4 ='" + cboBuildingName.SelectedValue.ToString() + "'";
                DataTable dt1 = dt.DefaultView.ToTable();
                if (dt1 != null && dt1.Rows.Count > 0)
                {
                  CboDirection.Text  = dt1.Rows[0]["ObjectDir"].ToString();
                }
            }
            // The grid is rebuilt so the Mark and Highlight cells reflect the chosen name.
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        private void txtNoofProjection_Validated(object sender, EventArgs e)
        {
            // Validated runs when focus leaves the box and repeats the name-list building from
            // TextChanged.
            if (txtNoofProjection.Text != "")
            {
                int _NoOfProjection = CommonFunction.IntVal(txtNoofProjection.Text);
                if (_NoOfProjection > 0)
                {
                    if (string.IsNullOrEmpty(cboProjectionType.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblProjectionType.Text, this.Text, Library.Forms.enumMessageIcon.Exclamation, Library.Forms.enumMessageButton.OK);
                        txtNoofProjection.Clear();
                        cboProjectionType.Focus();
                        return;

                    }
                   cboProjectionName.Items.Clear();
                   // One name is made per count, from the type's display text and a number
                   // starting at 1; with a display text "Type A" and count 3, the names are "Type
                   // A 1", "Type A 2" and "Type A 3", and the first is selected.
                   for (int i = 1; i <= _NoOfProjection; i++)
                   {
                       cboProjectionName.Items.Add(cboProjectionType.Text + " " + i.ToString());
                   }
                   cboProjectionName.Text = cboProjectionType.Text + " " + "1";
                }
                else
                {
                    // A count of zero empties the name list, shows a message and clears the box.
                    cboProjectionName.Items.Clear(); cboProjectionName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Projection cannot be Zero", this.Text, Library.Forms.enumMessageIcon.Exclamation, Library.Forms.enumMessageButton.OK);
                    txtNoofProjection.Clear();
                    txtNoofProjection.Focus();
                }
            }
        }

        /// <summary>
        /// Sets the direction from a stored record of the same name, type, floor and building and
        /// disables the combo, so the user cannot change the direction of an already marked
        /// projection.
        /// </summary>
        private void EnableDirection()
        {
            // If any of the four selections is missing, the Enabled state is left unchanged.
            if (cboBuildingName.SelectedValue != null && !string.IsNullOrEmpty(CboDirection.Text.Trim()) && !string.IsNullOrEmpty(cboProjectionName.Text.Trim()) && cboProjectionType.SelectedValue != null)
            {
                _Project.ObjType = DrawingObjectType.ProjectionInOpenSpace;
                DataTable dt = _Project.GetMarkObjDetails();

                if (dt != null && dt.Rows.Count > 0)
                {
                    dt.DefaultView.RowFilter = "ObjValue2='" + cboProjectionName.Text.Trim() + "' and ObjValue5='" + cboProjectionType.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloorLevel.Text.Trim() + "' and ObjValue4 ='" + cboBuildingName.SelectedValue.ToString() + "'";
                    DataTable dt1 = dt.DefaultView.ToTable();
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        CboDirection.Text = dt1.Rows[0]["ObjectDir"].ToString();
                        CboDirection.Enabled = false;
                    }
                    else
                    {
                        // With no record for this name, or no records at all, the direction can be
                        // chosen freely.
                        CboDirection.Enabled = true;
                    }
                }
                else
                {
                    CboDirection.Enabled = true;
                }
            }
        }
        private void txtNoofProjection_TextChanged(object sender, EventArgs e)
        {
            // Characters outside the IntegerAndDouble set are filtered out. Rewriting Text raises
            // TextChanged again, and this stops once the filtered text no longer changes.
            txtNoofProjection.Text = CommonFunction.Validations(AllowedCharacterSet.IntegerAndDouble, txtNoofProjection, txtNoofProjection.Text);
            // Rewriting Text resets the caret, so it is moved back to the end for continued
            // typing.
            txtNoofProjection.SelectionStart = txtNoofProjection.Text.Length;

            if (txtNoofProjection.Text != "")
            {
                // MaxLength 4 limits the count to at most 9999 names.
                int _NoOfProjection = CommonFunction.IntVal(txtNoofProjection.Text);
                if (_NoOfProjection > 0)
                {
                    // A type must be chosen first, because its display text prefixes every name;
                    // otherwise the count is cleared and focus moves to the type combo.
                    if (string.IsNullOrEmpty(cboProjectionType.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblProjectionType.Text, this.Text, Library.Forms.enumMessageIcon.Exclamation, Library.Forms.enumMessageButton.OK);
                        txtNoofProjection.Clear();
                        cboProjectionType.Focus();
                        return;
                    }
                    cboProjectionName.Items.Clear();
                    for (int i = 1; i <= _NoOfProjection; i++)
                    {
                        cboProjectionName.Items.Add(cboProjectionType.Text + " " + i.ToString());
                    }
                    // The first generated name is selected, which raises the name handler and
                    // rebuilds the grid.
                    cboProjectionName.Text = cboProjectionType.Text + " " + "1";
                }
                else
                {
                    // Clearing the box raises TextChanged again with empty text, which does
                    // nothing.
                    cboProjectionName.Items.Clear(); cboProjectionName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Projection in Openspace cannot be Zero", this.Text, Library.Forms.enumMessageIcon.Exclamation, Library.Forms.enumMessageButton.OK);
                    txtNoofProjection.Clear();
                    txtNoofProjection.Focus();
                }
            }
        }
    }
}
