/*
 * Lets the user mark accessibility features of a chosen building on a drawing, one tab per
 * feature: access paths, parking entrance, stepped treads and risers, entrance landing, toilets
 * and passages. Every tab follows the same cycle. A building combo (and, on three tabs, a count
 * box with a generated name list) picks the scope. An Add… method rebuilds the grid with fixed
 * face rows, then a Show… method queries the marked records held by the shared _Project and turns
 * matched rows into Unmark/Highlight buttons. Grid clicks then mark, unmark or highlight one face
 * through _Project. All records use DrawingObjectType.Lift and are told apart by a category tag in
 * ObjValue3, the building name in ObjValue4 and, for numbered items, the item name in ObjValue2.
 */
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using System;
using System.Windows.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkPhysicallyChallenged : Form
    {
        /// <summary>
        /// Single ProjectMarkDetail shared by every tab; each mark call first overwrites its
        /// ObjType, ObjFace, ObjDir, ObjValue2-4 and flags, so no value from one tab's last mark
        /// carries into the next.
        /// </summary>
        public ProjectMarkDetail _Project;

        #region Constructor
        /// <summary>
        /// Designer setup must run first so the count boxes exist before their allowed character
        /// sets are assigned here.
        /// </summary>
        public frmMarkPhysicallyChallenged()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            // The three count boxes accept unsigned integers plus Backspace and Escape only, which
            // together with MaxLength 4 keeps a typed count between 0 and 9999; zero is rejected
            // later by the Validated handlers.
            txtNoOfAccess.AllowedCharset = (GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.UnsignedInt | GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.Backspace | GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.EscapeKey);
            txtNoPassage.AllowedCharset = (GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.UnsignedInt | GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.Backspace | GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.EscapeKey);
            txtNoToilet.AllowedCharset = (GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.UnsignedInt | GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.Backspace | GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.EscapeKey);
        }

        /// <summary>
        /// When true, every Add… method hides the Mark/Unmark column, every grid click outside the
        /// Highlight column is ignored, and Shown runs Highlight All on the Access Path tab,
        /// leaving the form for viewing marks only.
        /// </summary>
        public bool HighLightAll { set; get; }
        public bool ForVerification { set; get; }

        /// <summary>
        /// One tooltip instance is reused for every combo, so each SelectedValueChanged handler
        /// simply replaces that combo's tip with its current text.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();
        #endregion

        #region CreateParams
        /// <summary>
        /// Adds WS_EX_COMPOSITED to the window's extended style so the form and its child controls
        /// paint together with double buffering, which cuts flicker when grids are rebuilt and
        /// cells swapped.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parms = base.CreateParams;
                // OR keeps the base extended styles; assigning instead of OR-ing would drop them.
                parms.ExStyle |= 0x02000000; // WS_EX_COMPOSITED       
                return parms;
            }
        }

        #endregion

        #region Form Controls


        /// <summary>
        /// Runs once before the form is first shown: configures the tooltip, positions the window,
        /// blocks wheel scrolling on every combo and finally loads buildings and prior marks.
        /// </summary>
        private void frmMarkPhysicallyChallenged_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            // Passes this form to the shared marking helper before anything else is set up, ahead
            // of any combo binding.
            CommonFunction.CloseMarkingForms(this);
            // Pins the form to the right edge of the primary screen's working area, 50 pixels from
            // the top; for example a 1920-pixel-wide working area and a 635-pixel-wide form give x
            // = 1285.
            int ScreenPosition = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int HeightPosition = 50;
            this.Location = new System.Drawing.Point(ScreenPosition, HeightPosition);
            // Wheel events are routed to combo_MouseWheel for all nine combos, so scrolling over a
            // combo can never silently switch building or item and trigger a grid rebuild.
            cboBuildingAccess.MouseWheel += combo_MouseWheel;
            cboAccessName.MouseWheel += combo_MouseWheel;
            cboBuildingParking.MouseWheel += combo_MouseWheel;
            cboBuildingStepped.MouseWheel += combo_MouseWheel;
            cboBuildingLanding.MouseWheel += combo_MouseWheel;
            cboBuildingToilet.MouseWheel += combo_MouseWheel;
            cboToiletName.MouseWheel += combo_MouseWheel;
            cboBuildingPassge.MouseWheel += combo_MouseWheel;
            cboPassageName.MouseWheel += combo_MouseWheel;
            // Called last so the tooltip, position and wheel handlers are in place before binding
            // fires any SelectedValueChanged handlers.
            FillCombos();
        }
        /// <summary>
        /// Marks the wheel event as handled; WinForms passes a HandledMouseEventArgs for
        /// MouseWheel, and setting Handled stops the combo from changing its selection.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((System.Windows.Forms.HandledMouseEventArgs)e).Handled = true;
        }
        /// <summary>
        /// Binds all six building combos to the project's building table, then for toilets, access
        /// paths and passages looks for an existing mark and, if found, preselects that building,
        /// its item count and the last generated item name.
        /// </summary>
        private void FillCombos()
        {
            var _BasicProjectDetails = new BasicProjectDetails();
            // The building table is read from the project details file in the drawing folder;
            // every later lookup keys on its BuildingName column.
            var _ds = _BasicProjectDetails.GetDataSet(Global.DrawingFilePath + _BasicProjectDetails.FileName);
            var _dt = _ds.Tables[_BasicProjectDetails.ProDetTabName];
            // ValueMember must be set before DataSource so SelectedValue returns the BuildingName
            // that is stored in ObjValue4 of marked records, while the user sees
            // BuildingDisplayName.
            cboBuildingAccess.ValueMember = "BuildingName";
            cboBuildingAccess.DisplayMember = "BuildingDisplayName";
            // All six combos share this one DataTable on the same form, so WinForms gives them one
            // shared binding position; picking a building on any tab moves every other tab's
            // building combo to it as well.
            cboBuildingAccess.DataSource = _dt;

            cboBuildingParking.ValueMember = "BuildingName";
            cboBuildingParking.DisplayMember = "BuildingDisplayName";
            cboBuildingParking.DataSource = _dt;

            cboBuildingStepped.ValueMember = "BuildingName";
            cboBuildingStepped.DisplayMember = "BuildingDisplayName";
            cboBuildingStepped.DataSource = _dt;

            cboBuildingLanding.ValueMember = "BuildingName";
            cboBuildingLanding.DisplayMember = "BuildingDisplayName";
            cboBuildingLanding.DataSource = _dt;

            cboBuildingToilet.ValueMember = "BuildingName";
            cboBuildingToilet.DisplayMember = "BuildingDisplayName";
            cboBuildingToilet.DataSource = _dt;

            cboBuildingPassge.ValueMember = "BuildingName";
            cboBuildingPassge.DisplayMember = "BuildingDisplayName";
            cboBuildingPassge.DataSource = _dt;

            // Marked records for every feature on this form are stored under the Lift object type,
            // so one GetMarkObjDetails call returns records for all six tabs mixed together.
            _Project.ObjType = DrawingObjectType.Lift;
            var _dtFaceDetail = _Project.GetMarkObjDetails();
            _Project.ObjType = DrawingObjectType.Lift;
            _dtFaceDetail = _Project.GetMarkObjDetails();
            if (_dtFaceDetail != null && _dtFaceDetail.Rows.Count > 0)
            {
                // Keeps only rows recording a marked toilet area, so the building of the first
                // such row decides which building is preselected on the Toilet tab.
                _dtFaceDetail.DefaultView.RowFilter = "objectface= 'Toilet Area' and Objvalue3= 'TOILET'";
                // ToTable copies the filtered rows into a new table, so Rows[0] below is the first
                // matching row and not the first row of the unfiltered table.
                _dtFaceDetail = _dtFaceDetail.DefaultView.ToTable();
                if (_dtFaceDetail.DefaultView.Count > 0)
                {
                    // Looks up the building named in ObjValue4 to learn its display name, which is
                    // what the combo's Text must match.
                    _BasicProjectDetails.ReadBuildingDetails(Global.DrawingFilePath, _dtFaceDetail.Rows[0]["ObjValue4"].ToString(), "", null);
                    // Setting Text on a DropDownList combo selects the item whose displayed text
                    // matches, which also moves the shared binding position to that building.
                    cboBuildingToilet.Text = _BasicProjectDetails.BuildingDisplayName;
                    // The field is filled with the number of toilets already marked for the
                    // selected building, so a drawing with three marked toilets shows 3 here.
                    txtNoToilet.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Lift, cboBuildingToilet.SelectedValue.ToString(), "TOILET", "", "", "", "", "", "", "", "", ""));
                    // Called directly because setting Text does not raise Validated; it rebuilds
                    // cboToiletName with "Toilet 1" to "Toilet N" and selects "Toilet 1".
                    txtNoToilet_Validated(null, new EventArgs());
                    // Then overrides that choice with the last generated name, so with a count of
                    // 3 the combo ends on "Toilet 3".
                    cboToiletName.Text = "Toilet " + txtNoToilet.Text;
                    _dtFaceDetail.DefaultView.RowFilter = "Objvalue4='" + cboBuildingToilet.SelectedValue.ToString() + "'and objectface= 'Toilet Area'";
                }
            }

            _Project.ObjType = DrawingObjectType.Lift;
            _dtFaceDetail = _Project.GetMarkObjDetails();
            if (_dtFaceDetail != null && _dtFaceDetail.Rows.Count > 0)
            {
                // Same preselection as the toilet block, keyed on rows whose face is Inner Side
                // and whose category is ACCESS PATH; the result lands on the Access Path tab.
                _dtFaceDetail.DefaultView.RowFilter = "objectface= 'Inner Side' and Objvalue3= 'ACCESS PATH'";
                _dtFaceDetail = _dtFaceDetail.DefaultView.ToTable();
                if (_dtFaceDetail.DefaultView.Count > 0)
                {
                    // Reuses the same BasicProjectDetails instance, whose display name is
                    // overwritten by this read before it is copied into the combo.
                    _BasicProjectDetails.ReadBuildingDetails(Global.DrawingFilePath, _dtFaceDetail.Rows[0]["ObjValue4"].ToString(), "", null);
                    cboBuildingAccess.Text = _BasicProjectDetails.BuildingDisplayName;
                    txtNoOfAccess.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Lift, cboBuildingAccess.SelectedValue.ToString(), "ACCESS PATH", "", "", "", "", "", "", "", "", ""));
                    txtNoOfAccess_Validated(null, new EventArgs());
                    // With a count of 2 this selects "Access Path 2", after the Validated call had
                    // selected "Access Path 1".
                    cboAccessName.Text = "Access Path " + txtNoOfAccess.Text;
                    _dtFaceDetail.DefaultView.RowFilter = "Objvalue4='" + cboBuildingAccess.SelectedValue.ToString() + "'and objectface= 'Inner Side'";
                }
            }
            _Project.ObjType = DrawingObjectType.Lift;
            _dtFaceDetail = _Project.GetMarkObjDetails();
            if (_dtFaceDetail != null && _dtFaceDetail.Rows.Count > 0)
            {
                // Passage preselection uses the Inner Side face as well, but the PASSAGE tag keeps
                // it apart from access path records.
                _dtFaceDetail.DefaultView.RowFilter = "objectface= 'Inner Side' and Objvalue3= 'PASSAGE'";
                _dtFaceDetail = _dtFaceDetail.DefaultView.ToTable();
                if (_dtFaceDetail.DefaultView.Count > 0)
                {
                    _BasicProjectDetails.ReadBuildingDetails(Global.DrawingFilePath, _dtFaceDetail.Rows[0]["ObjValue4"].ToString(), "", null);
                    cboBuildingPassge.Text = _BasicProjectDetails.BuildingDisplayName;
                    // The count comes from marked PASSAGE records of the building just selected,
                    // which fills txtNoPassage before the name list is built.
                    txtNoPassage.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Lift, cboBuildingPassge.SelectedValue.ToString(), "PASSAGE", "", "", "", "", "", "", "", "", ""));
                    txtNoPassage_Validated(null, new EventArgs());
                    cboPassageName.Text = "Passage " + txtNoPassage.Text;
                    _dtFaceDetail.DefaultView.RowFilter = "Objvalue4='" + cboBuildingPassge.SelectedValue.ToString() + "'and objectface= 'Inner Side'";
                }

            }
        }
        /// <summary>
        /// Switching the access path name rebuilds the grid and shows only the faces marked under
        /// that name, because the Show query filters on ObjValue2.
        /// </summary>
        private void cboAccessName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboAccessName, cboAccessName.Text);
            AddmarkingDetailsToGrid_Access_path();
            ShowMarkedDetailstoGrid_Access_path();

        }
        /// <summary>
        /// Rebuilds the four fixed access path faces with Mark captions; Show… indexes rows 0 to 3
        /// directly, so it must always run after this method.
        /// </summary>
        private void AddmarkingDetailsToGrid_Access_path()
        {
            dgvAccesspath.Rows.Clear();
            dgvAccesspath.Rows.Add("Inner Side", "Mark", "");
            dgvAccesspath.Rows.Add("Outer Side", "Mark", "");
            dgvAccesspath.Rows.Add("Start Level", "Mark", "");
            dgvAccesspath.Rows.Add("End Level", "Mark", "");
            // Forces the grid to repaint the new rows before the mark query runs.
            dgvAccesspath.Update();
            // In view-only mode the Mark/Unmark column is hidden so no marking can be started from
            // the grid.
            if (HighLightAll)
                dgvAccesspath.Columns[claccess_mark.Name].Visible = false;
            else
                dgvAccesspath.Columns[claccess_mark.Name].Visible = true;
        }
        /// <summary>
        /// Resets every row to unmarked, then re-reads all marked records and switches each face
        /// marked for the selected building and access path name to an Unmark button with a
        /// Highlight button beside it.
        /// </summary>
        private void ShowMarkedDetailstoGrid_Access_path()
        {
            // Resetting first means a face unmarked elsewhere loses its Unmark caption; without it
            // a stale caption from an earlier building could remain.
            dgvAccesspath.Rows[0].Cells[claccess_mark.Name].Value = "Mark";
            // A null value in the plain text cell shows nothing, so unmarked rows have no
            // clickable highlight.
            dgvAccesspath.Rows[0].Cells[claccess_highlight.Name].Value = null;
            dgvAccesspath.Rows[0].Cells[claccess_highlight.Name].ReadOnly = true;
            dgvAccesspath.Rows[1].Cells[claccess_mark.Name].Value = "Mark";
            dgvAccesspath.Rows[1].Cells[claccess_highlight.Name].Value = null;
            dgvAccesspath.Rows[1].Cells[claccess_highlight.Name].ReadOnly = true;
            dgvAccesspath.Rows[2].Cells[claccess_mark.Name].Value = "Mark";
            dgvAccesspath.Rows[2].Cells[claccess_highlight.Name].Value = null;
            dgvAccesspath.Rows[2].Cells[claccess_highlight.Name].ReadOnly = true;
            dgvAccesspath.Rows[3].Cells[claccess_mark.Name].Value = "Mark";
            dgvAccesspath.Rows[3].Cells[claccess_highlight.Name].Value = null;
            dgvAccesspath.Rows[3].Cells[claccess_highlight.Name].ReadOnly = true;
            // ObjType has to be set before GetMarkObjDetails, because the query returns records
            // for the project's current object type.
            _Project.ObjType = DrawingObjectType.Lift;
            var _dtFaceDetail = _Project.GetMarkObjDetails();
            if (_dtFaceDetail != null && _dtFaceDetail.Rows.Count > 0)
            {
                // First narrows the records to the selected building and the ACCESS PATH tag; if
                // none remain, the loop is skipped and every row stays unmarked.
                _dtFaceDetail.DefaultView.RowFilter = "ObjValue4='" + cboBuildingAccess.SelectedValue.ToString() + "' and Objvalue3='ACCESS PATH'";
                _dtFaceDetail = _dtFaceDetail.DefaultView.ToTable();
                if (_dtFaceDetail != null && _dtFaceDetail.Rows.Count > 0)
                {
                    for (int _RCntr = 0; _RCntr < dgvAccesspath.Rows.Count; _RCntr++)
                    {
                        // Each row adds its face and the selected access path name; quotes in the
                        // face text are doubled because RowFilter uses quoted string literals, so
                        // a single quote would end the literal early.
                        _dtFaceDetail.DefaultView.RowFilter = "ObjValue4='" + cboBuildingAccess.SelectedValue.ToString() + "' and ObjectFace='" + dgvAccesspath.Rows[_RCntr].Cells[claccess_desc.Name].Value.ToString().Replace("'", "''") + "' and Objvalue3='ACCESS PATH' and Objvalue2='" + cboAccessName.Text.ToString() + "'";
                        var _dt = _dtFaceDetail.DefaultView.ToTable();
                        if (_dt.DefaultView.Count > 0)
                        {
                            // The mark cell is replaced with a fresh button cell, and the
                            // highlight cell, a text cell until now, becomes a button so only
                            // marked faces offer a Highlight action.
                            dgvAccesspath.Rows[_RCntr].Cells[claccess_mark.Name] = new DataGridViewButtonCell();
                            dgvAccesspath.Rows[_RCntr].Cells[claccess_mark.Name].Value = "Unmark";
                            dgvAccesspath.Rows[_RCntr].Cells[claccess_highlight.Name] = new DataGridViewButtonCell();
                            // New highlight buttons start on the Highlight caption, meaning the
                            // face is not yet highlighted in the drawing.
                            dgvAccesspath.Rows[_RCntr].Cells[claccess_highlight.Name].Value = Global.HighlightCaption;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the marked record matching this row's face, the selected access path name, the
        /// ACCESS PATH tag and the selected building, the same four values Mark stored.
        /// </summary>
        private void RemoveMarkedDetails_Access_path(int _RowIndex)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.Lift, dgvAccesspath.Rows[_RowIndex].Cells[claccess_desc.Name].Value.ToString(), "",
                cboAccessName.Text.Trim(),
                "ACCESS PATH",
                cboBuildingAccess.SelectedValue.ToString(),
                "", "", "", "", "", "", "", "", "", "", "", true, "");
        }
        /// <summary>
        /// Returns true for every row, so each call site's early return is never taken and marking
        /// goes ahead.
        /// </summary>
        private bool EntryIsValid(int _RowIndex)
        {
            return true;
        }
        /// <summary>
        /// Handles one cell click on the Access Path grid: the Mark/Unmark column marks a face or
        /// removes it after confirmation, and the Highlight column toggles that face's highlight in
        /// the drawing.
        /// </summary>
        private void dgvAccesspath_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In view-only mode only the Highlight column responds; clicks anywhere else return at
            // once.
            if (e.ColumnIndex != claccess_highlight.Index)
                if (HighLightAll)
                    return;
            // Header clicks arrive with RowIndex -1 and are ignored so no row lookup is attempted
            // with them.
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == claccess_mark.Index)
            {
                // The button caption is the only mark state the grid keeps, so it decides between
                // unmark and mark.
                if (dgvAccesspath.Rows[e.RowIndex].Cells[claccess_mark.Name].Value.ToString() == "Unmark")
                {
                    // The confirmation defaults to its second button, so pressing Enter does not
                    // remove a mark; the answer is read from CommonFunction.MessageBoxDialogResult
                    // afterwards.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The record is removed first, then the row is reset by hand instead of
                        // re-querying, since only this one row changed.
                        RemoveMarkedDetails_Access_path(e.RowIndex);
                        dgvAccesspath.Rows[e.RowIndex].Cells[claccess_mark.Name].Value = "Mark";
                        // Turning the highlight cell back into an empty read-only text cell hides
                        // the Highlight action for a face that no longer has a mark.
                        dgvAccesspath.Rows[e.RowIndex].Cells[claccess_highlight.Name] = new DataGridViewTextBoxCell();
                        dgvAccesspath.Rows[e.RowIndex].Cells[claccess_highlight.Name].Value = "";
                        dgvAccesspath.Rows[e.RowIndex].Cells[claccess_highlight.Name].ReadOnly = true;
                        // Flags the shared marking state as changed so that code outside this form
                        // can see the drawing's marks were edited.
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }
                    // An access path name is required because it is stored in ObjValue2 and is the
                    // key that tells numbered paths apart.
                    if (string.IsNullOrEmpty(cboAccessName.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Access Path", this.Text, enumMessageIcon.Warning);
                        return;
                    }
                    int _Status = 0;
                    // Calls ShowDrawingFile with this form's handle before marking and again after
                    // Mark returns.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.Lift;
                    // The face description becomes ObjFace, which later queries, highlights and
                    // removals compare exactly, so grid row text and stored records must stay
                    // identical.
                    _Project.ObjFace = dgvAccesspath.Rows[e.RowIndex].Cells[claccess_desc.Name].Value.ToString();
                    // ObjDir stores the typed access path count alongside each mark.
                    _Project.ObjDir = txtNoOfAccess.Text;
                    _Project.ObjValue2 = cboAccessName.Text.Trim();
                    _Project.ObjValue3 = "ACCESS PATH";
                    _Project.ObjValue4 = cboBuildingAccess.SelectedValue.ToString();
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // Each of the four faces gets its own ColorIndex so marks on inner, outer,
                    // start and end sides can be told apart in the drawing; matching is by
                    // substring of the face text.
                    if (_Project.ObjFace.Contains("Inner")) _Project.ColorIndex = 114;
                    else if (_Project.ObjFace.Contains("Outer")) _Project.ColorIndex = 141;
                    else if (_Project.ObjFace.Contains("Start")) _Project.ColorIndex = 113;
                    else if (_Project.ObjFace.Contains("End")) _Project.ColorIndex = 73;
                    // A nonzero status is treated as a completed mark and the grid is requeried;
                    // on zero the grid keeps its previous state.
                    _Status = _Project.Mark();
                    if (_Status != 0)
                    {
                        ShowMarkedDetailstoGrid_Access_path();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    // ObjectMarked is set after every mark attempt, whatever the status returned
                    // by Mark.
                    CommonFunction.ObjectMarked = true;

                }
            }
            else if (e.ColumnIndex == claccess_highlight.Index)
            {
                // The caption is flipped first, then read back: a cell showing Highlight becomes
                // UnHighlight, and the new caption decides the action.
                dgvAccesspath.Rows[e.RowIndex].Cells[claccess_highlight.Name].Value = dgvAccesspath.Rows[e.RowIndex].Cells[claccess_highlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                // A caption now showing UnHighlight yields true, so the face is highlighted;
                // clicking again flips it back and yields false.
                var _Highlight = dgvAccesspath.Rows[e.RowIndex].Cells[claccess_highlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                // Highlight is keyed on the same face, access path name, ACCESS PATH tag and
                // building that Mark stored.
                _Project.Highlight(DrawingObjectType.Lift, dgvAccesspath.Rows[e.RowIndex].Cells[claccess_desc.Name].Value.ToString(), _Highlight, "", cboAccessName.Text.Trim(), "ACCESS PATH", cboBuildingAccess.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                // After highlighting, the drawing is refreshed and GroupAndZoom is called on the
                // CAD object.
                _Project.CadObj.GroupAndZoom();
            }
        }
        /// <summary>
        /// Highlights or unhighlights every marked access path face at once and keeps each row's
        /// Highlight caption in step with the result.
        /// </summary>
        private void btnAccessHighlight_Click(object sender, EventArgs e)
        {
            // Rows are scanned first so the button caption never flips when nothing is marked.
            var _HasValue = false;
            foreach (DataGridViewRow _Row in dgvAccesspath.Rows)
            {
                if (_Row.Cells[claccess_mark.Name].Value.ToString().Contains("Unmark"))
                {
                    _HasValue = true;
                }
            }
            // With no Unmark caption in the grid there is nothing to highlight, and the method
            // leaves the button caption as it was.
            if (!_HasValue)
            {
                return;
            }
            // The button toggles between the Highlight All and UnHighlight All captions, and the
            // new caption decides the action, just as the per-row highlight does.
            btnAccessHighlight.Text = btnAccessHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            // After the flip, UnHighlight All showing means the faces are now highlighted, so
            // _Highlight is true.
            var _Highlight = btnAccessHighlight.Text == Global.HighlightAllCaption ? false : true;
            foreach (DataGridViewRow _Row in dgvAccesspath.Rows)
            {
                if (_Row.Cells[claccess_mark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.Lift, _Row.Cells[claccess_desc.Name].Value.ToString(), _Highlight, "", cboAccessName.Text.Trim(), "ACCESS PATH", cboBuildingAccess.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                    // Each row's own caption is set to the opposite action, so a later per-row
                    // click starts from the right state.
                    _Row.Cells[claccess_highlight.Name].Value = _Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            // GroupAndZoom is called once after all rows are processed, not once per row.
            _Project.CadObj.GroupAndZoom();
        }
        /// <summary>
        /// Every tab's Close button does the same: it hides the drawing for this form's handle,
        /// then closes the form.
        /// </summary>
        private void btnAccessClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }


        /// <summary>
        /// The parking tab has a single Entrance face, so the grid always holds exactly one row.
        /// </summary>
        private void AddmarkingDetailsToGrid_ParkingEntrance()
        {
            dgvParkingEntrance.Rows.Clear();
            dgvParkingEntrance.Rows.Add("Entrance", "Mark", "");
            dgvParkingEntrance.Update();
            if (HighLightAll)
                dgvParkingEntrance.Columns[clMark_Entrance.Name].Visible = false;
            else
                dgvParkingEntrance.Columns[clMark_Entrance.Name].Visible = true;
        }
        /// <summary>
        /// Resets the Entrance row and, if a PARKING record exists for the selected building, shows
        /// it as marked with a Highlight button.
        /// </summary>
        private void ShowMarkedDetailstoGrid_ParkingEntrance()
        {
            dgvParkingEntrance.Rows[0].Cells[clMark_Entrance.Name].Value = "Mark";
            dgvParkingEntrance.Rows[0].Cells[clHighlight_Entrance.Name].Value = null;
            dgvParkingEntrance.Rows[0].Cells[clHighlight_Entrance.Name].ReadOnly = true;
            _Project.ObjType = DrawingObjectType.Lift;
            var _dtFaceDetail = _Project.GetMarkObjDetails();
            if (_dtFaceDetail != null && _dtFaceDetail.Rows.Count > 0)
            {
                // Parking marks carry no item name, so building and tag alone scope the query.
                _dtFaceDetail.DefaultView.RowFilter = "Objvalue4='" + cboBuildingParking.SelectedValue.ToString() + "' and objvalue3='PARKING'";
                _dtFaceDetail = _dtFaceDetail.DefaultView.ToTable();
                if (_dtFaceDetail != null && _dtFaceDetail.Rows.Count > 0)
                {
                    for (int _RCntr = 0; _RCntr < dgvParkingEntrance.Rows.Count; _RCntr++)
                    {
                        // The second filter runs on the table copied after the building filter, so
                        // it stays limited to the selected building even though ObjValue4 is not
                        // repeated here.
                        _dtFaceDetail.DefaultView.RowFilter = "ObjectFace='" + dgvParkingEntrance.Rows[_RCntr].Cells[clDescription_Entrance.Name].Value.ToString().Replace("'", "''") + "' and Objvalue3='PARKING'";
                        var _dt = _dtFaceDetail.DefaultView.ToTable();
                        if (_dt.DefaultView.Count > 0)
                        {
                            dgvParkingEntrance.Rows[_RCntr].Cells[clMark_Entrance.Name] = new DataGridViewButtonCell();
                            dgvParkingEntrance.Rows[_RCntr].Cells[clMark_Entrance.Name].Value = "Unmark";
                            dgvParkingEntrance.Rows[_RCntr].Cells[clHighlight_Entrance.Name] = new DataGridViewButtonCell();
                            dgvParkingEntrance.Rows[_RCntr].Cells[clHighlight_Entrance.Name].Value = Global.HighlightCaption;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Passes an empty item name, matching the empty ObjValue2 that parking marks are stored
        /// with.
        /// </summary>
        private void RemoveMarkedDetails_ParkingEntrance(int _RowIndex)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.Lift, dgvParkingEntrance.Rows[_RowIndex].Cells[clDescription_Entrance.Name].Value.ToString(), "",
                "",
                "PARKING",
                cboBuildingParking.SelectedValue.ToString(),
                "", "", "", "", "", "", "", "", "", "", "", true, "");
        }
        /// <summary>
        /// Highlights or unhighlights the marked Entrance row and mirrors the result in its
        /// Highlight caption.
        /// </summary>
        private void btnParkingHighlight_Click(object sender, EventArgs e)
        {
            bool _HasValue = false;
            // Here the caption flips before the marked-row check, so with no marked row the method
            // returns with the caption already changed.
            btnParkingHighlight.Text = btnParkingHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            var _Highlight = btnParkingHighlight.Text == Global.HighlightAllCaption ? false : true;
            _HasValue = false;
            foreach (DataGridViewRow _Row in dgvParkingEntrance.Rows)
            {
                if (_Row.Cells[clMark_Entrance.Name].Value.ToString().Contains("Unmark"))
                {
                    _HasValue = true;
                }
            }
            if (!_HasValue)
            {
                return;
            }
            foreach (DataGridViewRow _Row in dgvParkingEntrance.Rows)
            {
                if (_Row.Cells[clMark_Entrance.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.Lift, _Row.Cells[clDescription_Entrance.Name].Value.ToString(), _Highlight, "", "", "PARKING", cboBuildingParking.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                    _Row.Cells[clHighlight_Entrance.Name].Value = _Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }
        private void btnParkingClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }
        /// <summary>
        /// Same click handling as the Access Path grid, but without a name check, since parking
        /// needs no item name.
        /// </summary>
        private void dgvParkingEntrance_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clHighlight_Entrance.Index)
                if (HighLightAll)
                    return;
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == clMark_Entrance.Index)
            {
                // The validity check runs before the mark state is read, so it applies to both
                // marking and unmarking on this tab.
                if (!EntryIsValid(e.RowIndex))
                {
                    return;
                }
                if (dgvParkingEntrance.Rows[e.RowIndex].Cells[clMark_Entrance.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        RemoveMarkedDetails_ParkingEntrance(e.RowIndex);
                        dgvParkingEntrance.Rows[e.RowIndex].Cells[clMark_Entrance.Name].Value = "Mark";
                        dgvParkingEntrance.Rows[e.RowIndex].Cells[clHighlight_Entrance.Name] = new DataGridViewTextBoxCell();
                        dgvParkingEntrance.Rows[e.RowIndex].Cells[clHighlight_Entrance.Name].Value = "";
                        dgvParkingEntrance.Rows[e.RowIndex].Cells[clHighlight_Entrance.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else
                {
                    int _Status = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.Lift;
                    _Project.ObjFace = dgvParkingEntrance.Rows[e.RowIndex].Cells[clDescription_Entrance.Name].Value.ToString();
                    // Empty ObjDir and ObjValue2 mean parking marks are identified by face,
                    // PARKING tag and building only.
                    _Project.ObjDir = "";
                    _Project.ObjValue2 = "";
                    _Project.ObjValue3 = "PARKING";
                    _Project.ObjValue4 = cboBuildingParking.SelectedValue.ToString();
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // A single ColorIndex is enough because the tab has only one face.
                    _Project.ColorIndex = 145;
                    _Status = _Project.Mark();
                    if (_Status != 0)
                    {
                        ShowMarkedDetailstoGrid_ParkingEntrance();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;

                }
            }
            else if (e.ColumnIndex == clHighlight_Entrance.Index)
            {
                // Toggles the row caption, and the new caption sets whether Highlight shows or
                // hides this face.
                dgvParkingEntrance.Rows[e.RowIndex].Cells[clHighlight_Entrance.Name].Value = dgvParkingEntrance.Rows[e.RowIndex].Cells[clHighlight_Entrance.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                var _Highlight = dgvParkingEntrance.Rows[e.RowIndex].Cells[clHighlight_Entrance.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.Lift, dgvParkingEntrance.Rows[e.RowIndex].Cells[clDescription_Entrance.Name].Value.ToString(), _Highlight, "", "", "PARKING", cboBuildingParking.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();

            }
        }
        /// <summary>
        /// Each time a tab is selected its grid is rebuilt from the stored marks, so changes made
        /// on other tabs or by other forms show up.
        /// </summary>
        private void Tbphysical_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabPage curTab = (TabPage)Tbphysical.TabPages[Tbphysical.SelectedIndex];
            // Copies the selected tab's position into the tab control's own TabIndex.
            Tbphysical.TabIndex = Tbphysical.SelectedIndex;
            // Dispatch is by page Name, so renaming a page in the designer would silently stop its
            // grid from refreshing.
            switch (curTab.Name)
            {
                case "Pg_access":
                    AddmarkingDetailsToGrid_Access_path();
                    ShowMarkedDetailstoGrid_Access_path();
                    break;
                case "Pg_parking":
                    AddmarkingDetailsToGrid_ParkingEntrance();
                    ShowMarkedDetailstoGrid_ParkingEntrance();
                    break;
                case "Pg_Stepped":
                    AddmarkingDetailsToGrid_Stepped();
                    ShowMarkedDetailstoGrid_Stepped();
                    break;
                case "Pg_Landing":
                    AddmarkingDetailsToGrid_Landing();
                    ShowMarkedDetailstoGrid_Landing();
                    break;
                case "Pg_Toilet":
                    AddmarkingDetailsToGrid_Toilet();
                    ShowMarkedDetailstoGrid_Toilet();
                    break;
                case "Pg_Passage":
                    AddmarkingDetailsToGrid_Passage();
                    ShowMarkedDetailstoGrid_Passage();
                    break;
            }
        }

        /// <summary>
        /// Switching building on the Access Path tab reloads the access path count and name list
        /// for that building, or clears them if it has none, then refreshes the grid.
        /// </summary>
        private void cboBuildingAccess_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuildingAccess, cboBuildingAccess.Text);
            // SelectedValue is null while the combo has no selection, for example during data
            // binding, so nothing is queried until a building is selected.
            if (cboBuildingAccess.SelectedValue == null)
                return;
            // Checks whether this building has any ACCESS PATH marks before asking for the count.
            bool _Check = ClsMarkCommonFunctions.IsMarkedObjectCount(DrawingObjectType.Lift, cboBuildingAccess.SelectedValue.ToString(), _Project, "ACCESS PATH", "", "", "");
            if (_Check)
            {
                // The count fills the box and the Validated handler turns it into the name list,
                // selecting "Access Path 1".
                txtNoOfAccess.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Lift, cboBuildingAccess.SelectedValue.ToString(), "ACCESS PATH", "", "", "", "", "", "", "", "", ""));
                txtNoOfAccess_Validated(null, new EventArgs());
            }
            else
            {
                // Without marks, the count and name list are emptied so no name left over from
                // another building is stored with a new mark.
                txtNoOfAccess.Text = "";
                cboAccessName.Items.Clear();
            }
            // The grid refresh runs in both branches, so faces always reflect the newly selected
            // building.
            AddmarkingDetailsToGrid_Access_path();
            ShowMarkedDetailstoGrid_Access_path();
        }

        /// <summary>
        /// The parking tab keeps no count, so a building change only rebuilds and requeries the
        /// grid.
        /// </summary>
        private void cboBuildingParking_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuildingParking, cboBuildingParking.Text);
            if (cboBuildingParking.SelectedValue == null)
                return;
            AddmarkingDetailsToGrid_ParkingEntrance();
            ShowMarkedDetailstoGrid_ParkingEntrance();
        }

        /// <summary>
        /// Two fixed faces, Tread and Riser; Show… indexes rows 0 and 1 directly.
        /// </summary>
        private void AddmarkingDetailsToGrid_Stepped()
        {
            dgvStepped.Rows.Clear();
            dgvStepped.Rows.Add("Tread", "Mark", "");
            dgvStepped.Rows.Add("Riser", "Mark", "");
            dgvStepped.Update();
            if (HighLightAll)
                dgvStepped.Columns[cl_stepped_mark.Name].Visible = false;
            else
                dgvStepped.Columns[cl_stepped_mark.Name].Visible = true;
        }
        /// <summary>
        /// Resets both stepped rows, then shows as marked each face that has a STEPPED record for
        /// the selected building.
        /// </summary>
        private void ShowMarkedDetailstoGrid_Stepped()
        {
            dgvStepped.Rows[0].Cells[cl_stepped_mark.Name].Value = "Mark";
            dgvStepped.Rows[0].Cells[cl_stepped_highlight.Name].Value = null;
            dgvStepped.Rows[0].Cells[cl_stepped_highlight.Name].ReadOnly = true;
            dgvStepped.Rows[1].Cells[cl_stepped_mark.Name].Value = "Mark";
            dgvStepped.Rows[1].Cells[cl_stepped_highlight.Name].Value = null;
            dgvStepped.Rows[1].Cells[cl_stepped_highlight.Name].ReadOnly = true;
            _Project.ObjType = DrawingObjectType.Lift;
            var _dtFaceDetail = _Project.GetMarkObjDetails();
            if (_dtFaceDetail != null && _dtFaceDetail.Rows.Count > 0)
            {
                _dtFaceDetail.DefaultView.RowFilter = "Objvalue4='" + cboBuildingStepped.SelectedValue.ToString() + "' and objvalue3='STEPPED'";
                _dtFaceDetail = _dtFaceDetail.DefaultView.ToTable();
                if (_dtFaceDetail != null && _dtFaceDetail.Rows.Count > 0)
                {
                    for (int _RCntr = 0; _RCntr < dgvStepped.Rows.Count; _RCntr++)
                    {
                        // As on the parking tab, building scoping comes from the earlier filter on
                        // the copied table, and face plus tag pick the row.
                        _dtFaceDetail.DefaultView.RowFilter = "ObjectFace='" + dgvStepped.Rows[_RCntr].Cells[cl_stepped_desc.Name].Value.ToString().Replace("'", "''") + "' and Objvalue3='STEPPED'";
                        var _dt = _dtFaceDetail.DefaultView.ToTable();
                        if (_dt.DefaultView.Count > 0)
                        {
                            dgvStepped.Rows[_RCntr].Cells[cl_stepped_mark.Name] = new DataGridViewButtonCell();
                            dgvStepped.Rows[_RCntr].Cells[cl_stepped_mark.Name].Value = "Unmark";
                            dgvStepped.Rows[_RCntr].Cells[cl_stepped_highlight.Name] = new DataGridViewButtonCell();
                            dgvStepped.Rows[_RCntr].Cells[cl_stepped_highlight.Name].Value = Global.HighlightCaption;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stepped marks have no item name, so removal matches face, STEPPED tag and building.
        /// </summary>
        private void RemoveMarkedDetails_Stepped(int _RowIndex)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.Lift, dgvStepped.Rows[_RowIndex].Cells[cl_stepped_desc.Name].Value.ToString(), "", "", "STEPPED", cboBuildingStepped.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "", true, "");
        }
        private void btnSteppedClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }
        /// <summary>
        /// Checks for a marked row first, then flips the button caption and applies the new state
        /// to every marked face, ending with one GroupAndZoom.
        /// </summary>
        private void btnSteppedHighlight_Click(object sender, EventArgs e)
        {
            bool _HasValue = false;
            foreach (DataGridViewRow _Row in dgvStepped.Rows)
            {
                if (_Row.Cells[cl_stepped_mark.Name].Value.ToString().Contains("Unmark"))
                {
                    _HasValue = true;
                }
            }
            if (!_HasValue)
            {
                return;
            }
            btnSteppedHighlight.Text = btnSteppedHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            var _Highlight = btnSteppedHighlight.Text == Global.HighlightAllCaption ? false : true;
            foreach (DataGridViewRow _Row in dgvStepped.Rows)
            {
                if (_Row.Cells[cl_stepped_mark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.Lift, _Row.Cells[cl_stepped_desc.Name].Value.ToString(), _Highlight, "", "", "STEPPED", cboBuildingStepped.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                    _Row.Cells[cl_stepped_highlight.Name].Value = _Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }
        /// <summary>
        /// Marks, unmarks or highlights a Tread or Riser face following the same sequence as the
        /// Access Path grid, without a name check.
        /// </summary>
        private void dgvStepped_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != cl_stepped_highlight.Index)
                if (HighLightAll)
                    return;
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == cl_stepped_mark.Index)
            {
                if (dgvStepped.Rows[e.RowIndex].Cells[cl_stepped_mark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        RemoveMarkedDetails_Stepped(e.RowIndex);
                        dgvStepped.Rows[e.RowIndex].Cells[cl_stepped_mark.Name].Value = "Mark";
                        dgvStepped.Rows[e.RowIndex].Cells[cl_stepped_highlight.Name] = new DataGridViewTextBoxCell();
                        dgvStepped.Rows[e.RowIndex].Cells[cl_stepped_highlight.Name].Value = "";
                        dgvStepped.Rows[e.RowIndex].Cells[cl_stepped_highlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }
                    int _Status = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.Lift;
                    _Project.ObjFace = dgvStepped.Rows[e.RowIndex].Cells[cl_stepped_desc.Name].Value.ToString();
                    _Project.ObjDir = "";
                    _Project.ObjValue2 = "";
                    _Project.ObjValue3 = "STEPPED";
                    _Project.ObjValue4 = cboBuildingStepped.SelectedValue.ToString();
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // Tread takes one ColorIndex; any other face, in this grid only Riser, takes
                    // the other.
                    if (_Project.ObjFace.Contains("Tread")) _Project.ColorIndex = 175;
                    else _Project.ColorIndex = 245;
                    _Status = _Project.Mark();
                    if (_Status != 0)
                    {
                        ShowMarkedDetailstoGrid_Stepped();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;

                }
            }
            else if (e.ColumnIndex == cl_stepped_highlight.Index)
            {
                dgvStepped.Rows[e.RowIndex].Cells[cl_stepped_highlight.Name].Value = dgvStepped.Rows[e.RowIndex].Cells[cl_stepped_highlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                var _Highlight = dgvStepped.Rows[e.RowIndex].Cells[cl_stepped_highlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.Lift, dgvStepped.Rows[e.RowIndex].Cells[cl_stepped_desc.Name].Value.ToString(), _Highlight, "", "", "STEPPED", cboBuildingStepped.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }
        /// <summary>
        /// Rebuilds the stepped grid for the newly selected building; a null selection is skipped.
        /// </summary>
        private void cboBuildingStepped_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuildingStepped, cboBuildingStepped.Text);
            if (cboBuildingStepped.SelectedValue == null)
                return;
            AddmarkingDetailsToGrid_Stepped();
            ShowMarkedDetailstoGrid_Stepped();
        }

        /// <summary>
        /// One fixed face row for the entrance landing area.
        /// </summary>
        private void AddmarkingDetailsToGrid_Landing()
        {
            dgvLanding.Rows.Clear();
            dgvLanding.Rows.Add("Entrance Landing Area", "Mark", "");
            dgvLanding.Update();
            if (HighLightAll)
                dgvLanding.Columns[cl_landing_mark.Name].Visible = false;
            else
                dgvLanding.Columns[cl_landing_mark.Name].Visible = true;
        }
        /// <summary>
        /// Resets the landing row and shows it as marked if a LANDING record exists for the
        /// selected building.
        /// </summary>
        private void ShowMarkedDetailstoGrid_Landing()
        {
            dgvLanding.Rows[0].Cells[cl_landing_mark.Name].Value = "Mark";
            dgvLanding.Rows[0].Cells[cl_landing_highlight.Name].Value = null;
            dgvLanding.Rows[0].Cells[cl_landing_highlight.Name].ReadOnly = true;
            _Project.ObjType = DrawingObjectType.Lift;
            var _dtFaceDetail = _Project.GetMarkObjDetails();
            if (_dtFaceDetail != null && _dtFaceDetail.Rows.Count > 0)
            {
                _dtFaceDetail.DefaultView.RowFilter = "Objvalue4='" + cboBuildingLanding.SelectedValue.ToString() + "' and objvalue3='LANDING'";
                _dtFaceDetail = _dtFaceDetail.DefaultView.ToTable();
                if (_dtFaceDetail != null && _dtFaceDetail.Rows.Count > 0)
                {
                    for (int _RCntr = 0; _RCntr < dgvLanding.Rows.Count; _RCntr++)
                    {
                        // Face and tag are matched against rows already limited to the selected
                        // building.
                        _dtFaceDetail.DefaultView.RowFilter = "ObjectFace='" + dgvLanding.Rows[_RCntr].Cells[cl_landing_desc.Name].Value.ToString().Replace("'", "''") + "' and Objvalue3='LANDING'";
                        var _dt = _dtFaceDetail.DefaultView.ToTable();
                        if (_dt.DefaultView.Count > 0)
                        {
                            dgvLanding.Rows[_RCntr].Cells[cl_landing_mark.Name] = new DataGridViewButtonCell();
                            dgvLanding.Rows[_RCntr].Cells[cl_landing_mark.Name].Value = "Unmark";
                            dgvLanding.Rows[_RCntr].Cells[cl_landing_highlight.Name] = new DataGridViewButtonCell();
                            dgvLanding.Rows[_RCntr].Cells[cl_landing_highlight.Name].Value = Global.HighlightCaption;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Removal keys on face, LANDING tag and building, with an empty item name.
        /// </summary>
        private void RemoveMarkedDetails_Landing(int _RowIndex)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.Lift, dgvLanding.Rows[_RowIndex].Cells[cl_landing_desc.Name].Value.ToString(), "", "", "LANDING", cboBuildingLanding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "", true, "");
        }
        /// <summary>
        /// Applies Highlight All to the landing row only when it is marked, then zooms once.
        /// </summary>
        private void btnHighlightLanding_Click(object sender, EventArgs e)
        {
            bool _HasValue = false;
            foreach (DataGridViewRow _Row in dgvLanding.Rows)
            {
                if (_Row.Cells[cl_landing_mark.Name].Value.ToString().Contains("Unmark"))
                {
                    _HasValue = true;
                }
            }
            if (!_HasValue)
            {
                return;
            }
            btnHighlightLanding.Text = btnHighlightLanding.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            var _Highlight = btnHighlightLanding.Text == Global.HighlightAllCaption ? false : true;
            foreach (DataGridViewRow _Row in dgvLanding.Rows)
            {
                if (_Row.Cells[cl_landing_mark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.Lift, _Row.Cells[cl_landing_desc.Name].Value.ToString(), _Highlight, "", "", "LANDING", cboBuildingLanding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                    _Row.Cells[cl_landing_highlight.Name].Value = _Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }
        private void btnCloseLanding_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }
        /// <summary>
        /// Handles Mark/Unmark and Highlight clicks on the landing grid, following the same
        /// sequence as the other grids.
        /// </summary>
        private void dgvLanding_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != cl_landing_highlight.Index)
                if (HighLightAll)
                    return;
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == cl_landing_mark.Index)
            {
                if (dgvLanding.Rows[e.RowIndex].Cells[cl_landing_mark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        RemoveMarkedDetails_Landing(e.RowIndex);
                        dgvLanding.Rows[e.RowIndex].Cells[cl_landing_mark.Name].Value = "Mark";
                        dgvLanding.Rows[e.RowIndex].Cells[cl_landing_highlight.Name] = new DataGridViewTextBoxCell();
                        dgvLanding.Rows[e.RowIndex].Cells[cl_landing_highlight.Name].Value = "";
                        dgvLanding.Rows[e.RowIndex].Cells[cl_landing_highlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }
                    int _Status = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.Lift;
                    _Project.ObjFace = dgvLanding.Rows[e.RowIndex].Cells[cl_landing_desc.Name].Value.ToString();
                    _Project.ObjDir = "";
                    _Project.ObjValue2 = "";
                    _Project.ObjValue3 = "LANDING";
                    _Project.ObjValue4 = cboBuildingLanding.SelectedValue.ToString();
                    // The landing area is marked with ClosePLineboundary set to true, unlike the
                    // side and level faces of the access path and passage tabs.
                    _Project.ClosePLineboundary = true;
                    _Project.JoinPLine = false;
                    _Project.ColorIndex = 165;
                    _Status = _Project.Mark();
                    if (_Status != 0)
                    {
                        ShowMarkedDetailstoGrid_Landing();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;

                }
            }
            else if (e.ColumnIndex == cl_landing_highlight.Index)
            {
                dgvLanding.Rows[e.RowIndex].Cells[cl_landing_highlight.Name].Value = dgvLanding.Rows[e.RowIndex].Cells[cl_landing_highlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                var _Highlight = dgvLanding.Rows[e.RowIndex].Cells[cl_landing_highlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.Lift, dgvLanding.Rows[e.RowIndex].Cells[cl_landing_desc.Name].Value.ToString(), _Highlight, "", "", "LANDING", cboBuildingLanding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();

            }
        }
        /// <summary>
        /// Rebuilds the landing grid when the building changes and a building is selected.
        /// </summary>
        private void cboBuildingLanding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuildingLanding, cboBuildingLanding.Text);
            if (cboBuildingLanding.SelectedValue == null)
                return;
            AddmarkingDetailsToGrid_Landing();
            ShowMarkedDetailstoGrid_Landing();
        }

        /// <summary>
        /// Hides the drawing and closes the form, as each tab's Close button does.
        /// </summary>
        private void btnLiftClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }
        /// <summary>
        /// Changing the toilet name rebuilds the grid so only faces marked under that toilet name
        /// show as marked.
        /// </summary>
        private void cboToiletName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboToiletName, cboToiletName.Text);
            AddmarkingDetailsToGrid_Toilet();
            ShowMarkedDetailstoGrid_Toilet();
        }
        /// <summary>
        /// Two fixed faces per toilet, its area and its entrance; rows 0 and 1 are indexed directly
        /// afterwards.
        /// </summary>
        private void AddmarkingDetailsToGrid_Toilet()
        {
            dgvToilet.Rows.Clear();
            dgvToilet.Rows.Add("Toilet Area", "Mark", "");
            dgvToilet.Rows.Add("Toilet Entrance", "Mark", "");
            dgvToilet.Update();
            if (HighLightAll)
                dgvToilet.Columns[cl_toilet_mark.Name].Visible = false;
            else
                dgvToilet.Columns[cl_toilet_mark.Name].Visible = true;
        }
        /// <summary>
        /// Resets both toilet rows, then marks each face that has a TOILET record for the selected
        /// building and toilet name.
        /// </summary>
        private void ShowMarkedDetailstoGrid_Toilet()
        {
            dgvToilet.Rows[0].Cells[cl_toilet_mark.Name].Value = "Mark";
            dgvToilet.Rows[0].Cells[cl_toilet_highlight.Name].Value = null;
            dgvToilet.Rows[0].Cells[cl_toilet_highlight.Name].ReadOnly = true;
            dgvToilet.Rows[1].Cells[cl_toilet_mark.Name].Value = "Mark";
            dgvToilet.Rows[1].Cells[cl_toilet_highlight.Name].Value = null;
            dgvToilet.Rows[1].Cells[cl_toilet_highlight.Name].ReadOnly = true;
            _Project.ObjType = DrawingObjectType.Lift;
            var _dtFaceDetail = _Project.GetMarkObjDetails();
            if (_dtFaceDetail != null && _dtFaceDetail.Rows.Count > 0)
            {
                _dtFaceDetail.DefaultView.RowFilter = "ObjValue4='" + cboBuildingToilet.SelectedValue.ToString() + "' and Objvalue3='TOILET'";
                _dtFaceDetail = _dtFaceDetail.DefaultView.ToTable();
                if (_dtFaceDetail != null && _dtFaceDetail.Rows.Count > 0)
                {
                    for (int _RCntr = 0; _RCntr < dgvToilet.Rows.Count; _RCntr++)
                    {
                        // The toilet name in ObjValue2 keeps "Toilet 1" and "Toilet 2" apart, so
                        // each name shows only its own marks.
                        _dtFaceDetail.DefaultView.RowFilter = "ObjValue4='" + cboBuildingToilet.SelectedValue.ToString() + "' and ObjectFace='" + dgvToilet.Rows[_RCntr].Cells[cl_toilet_desc.Name].Value.ToString().Replace("'", "''") + "' and Objvalue3='TOILET' and Objvalue2='" + cboToiletName.Text.ToString() + "'";
                        var _dt = _dtFaceDetail.DefaultView.ToTable();
                        if (_dt.DefaultView.Count > 0)
                        {
                            dgvToilet.Rows[_RCntr].Cells[cl_toilet_mark.Name] = new DataGridViewButtonCell();
                            dgvToilet.Rows[_RCntr].Cells[cl_toilet_mark.Name].Value = "Unmark";
                            dgvToilet.Rows[_RCntr].Cells[cl_toilet_highlight.Name] = new DataGridViewButtonCell();
                            dgvToilet.Rows[_RCntr].Cells[cl_toilet_highlight.Name].Value = Global.HighlightCaption;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Removal includes the trimmed toilet name, matching the ObjValue2 written by Mark.
        /// </summary>
        private void RemoveMarkedDetails_Toilet(int _RowIndex)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.Lift, dgvToilet.Rows[_RowIndex].Cells[cl_toilet_desc.Name].Value.ToString(), "",
                cboToiletName.Text.Trim(),
                "TOILET",
                cboBuildingToilet.SelectedValue.ToString(),
                "", "", "", "", "", "", "", "", "", "", "", true, "");
        }
        /// <summary>
        /// Marks, unmarks or highlights one toilet face; marking needs a selected toilet name,
        /// because that name is what tells numbered toilets apart.
        /// </summary>
        private void dgvToilet_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != cl_toilet_highlight.Index)
                if (HighLightAll)
                    return;
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == cl_toilet_mark.Index)
            {
                if (dgvToilet.Rows[e.RowIndex].Cells[cl_toilet_mark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        RemoveMarkedDetails_Toilet(e.RowIndex);
                        dgvToilet.Rows[e.RowIndex].Cells[cl_toilet_mark.Name].Value = "Mark";
                        dgvToilet.Rows[e.RowIndex].Cells[cl_toilet_highlight.Name] = new DataGridViewTextBoxCell();
                        dgvToilet.Rows[e.RowIndex].Cells[cl_toilet_highlight.Name].Value = "";
                        dgvToilet.Rows[e.RowIndex].Cells[cl_toilet_highlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }
                    // An empty name means no count has been entered, since the Validated handler
                    // always selects "Toilet 1" when it builds the list.
                    if (string.IsNullOrEmpty(cboToiletName.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Toilet", this.Text, enumMessageIcon.Warning);
                        return;
                    }
                    int _Status = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.Lift;
                    _Project.ObjFace = dgvToilet.Rows[e.RowIndex].Cells[cl_toilet_desc.Name].Value.ToString();
                    // The typed toilet count is stored in ObjDir with each toilet mark.
                    _Project.ObjDir = txtNoToilet.Text;
                    _Project.ObjValue2 = cboToiletName.Text.Trim();
                    _Project.ObjValue3 = "TOILET";
                    _Project.ObjValue4 = cboBuildingToilet.SelectedValue.ToString();
                    // The area is marked with a closed boundary and the entrance without one, and
                    // each gets its own ColorIndex.
                    if (_Project.ObjFace == "Toilet Area")
                    {
                        _Project.ClosePLineboundary = true;
                        _Project.ColorIndex = 131;
                    }
                    else
                    {
                        _Project.ClosePLineboundary = false;
                        _Project.ColorIndex = 173;
                    }
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    _Status = _Project.Mark();
                    if (_Status != 0)
                    {
                        ShowMarkedDetailstoGrid_Toilet();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;

                }
            }
            else if (e.ColumnIndex == cl_toilet_highlight.Index)
            {
                dgvToilet.Rows[e.RowIndex].Cells[cl_toilet_highlight.Name].Value = dgvToilet.Rows[e.RowIndex].Cells[cl_toilet_highlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                var _Highlight = dgvToilet.Rows[e.RowIndex].Cells[cl_toilet_highlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.Lift, dgvToilet.Rows[e.RowIndex].Cells[cl_toilet_desc.Name].Value.ToString(), _Highlight, "", cboToiletName.Text.Trim(), "TOILET", cboBuildingToilet.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();

            }
        }
        /// <summary>
        /// Scans for marked toilet faces, flips the caption only when one exists, then highlights
        /// or unhighlights each marked face under the current toilet name.
        /// </summary>
        private void btnToiletHighlight_Click(object sender, EventArgs e)
        {
            var _HasValue = false;
            foreach (DataGridViewRow _Row in dgvToilet.Rows)
            {
                if (_Row.Cells[cl_toilet_mark.Name].Value.ToString().Contains("Unmark"))
                {
                    _HasValue = true;
                }
            }
            if (!_HasValue)
            {
                return;
            }
            btnToiletHighlight.Text = btnToiletHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            var _Highlight = btnToiletHighlight.Text == Global.HighlightAllCaption ? false : true;
            foreach (DataGridViewRow _Row in dgvToilet.Rows)
            {
                if (_Row.Cells[cl_toilet_mark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.Lift, _Row.Cells[cl_toilet_desc.Name].Value.ToString(), _Highlight, "", cboToiletName.Text.Trim(), "TOILET", cboBuildingToilet.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                    _Row.Cells[cl_toilet_highlight.Name].Value = _Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }
        private void btnToiletClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }
        /// <summary>
        /// On a building change, loads that building's marked toilet count and name list, or clears
        /// both if it has no toilet marks, then refreshes the grid.
        /// </summary>
        private void cboBuildingToilet_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuildingToilet, cboBuildingToilet.Text);
            if (cboBuildingToilet.SelectedValue == null)
                return;
            // A false result clears the count and names, so a mark made next would carry no toilet
            // name until a count is typed.
            var _Check = ClsMarkCommonFunctions.IsMarkedObjectCount(DrawingObjectType.Lift, cboBuildingToilet.SelectedValue.ToString(), _Project, "TOILET", "", "", "");
            if (_Check)
            {
                txtNoToilet.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Lift, cboBuildingToilet.SelectedValue.ToString(), "TOILET", "", "", "", "", "", "", "", "", ""));
                txtNoToilet_Validated(null, new EventArgs());
            }
            else
            {
                txtNoToilet.Text = "";
                cboToiletName.Items.Clear();
            }
            AddmarkingDetailsToGrid_Toilet();
            ShowMarkedDetailstoGrid_Toilet();
        }

        /// <summary>
        /// Changing the passage name rebuilds the passage grid for that name.
        /// </summary>
        private void cboPassageName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboPassageName, cboPassageName.Text);
            AddmarkingDetailsToGrid_Passage();
            ShowMarkedDetailstoGrid_Passage();
        }
        /// <summary>
        /// Same four faces as an access path; Show… addresses rows 0 to 3 by index.
        /// </summary>
        private void AddmarkingDetailsToGrid_Passage()
        {
            dgvPassage.Rows.Clear();
            dgvPassage.Rows.Add("Inner Side", "Mark", "");
            dgvPassage.Rows.Add("Outer Side", "Mark", "");
            dgvPassage.Rows.Add("Start Level", "Mark", "");
            dgvPassage.Rows.Add("End Level", "Mark", "");
            dgvPassage.Update();
            if (HighLightAll)
                dgvPassage.Columns[cl_passage_mark.Name].Visible = false;
            else
                dgvPassage.Columns[cl_passage_mark.Name].Visible = true;
        }
        /// <summary>
        /// Resets all four rows, then shows as marked each face that has a PASSAGE record for the
        /// selected building and passage name.
        /// </summary>
        private void ShowMarkedDetailstoGrid_Passage()
        {
            dgvPassage.Rows[0].Cells[cl_passage_mark.Name].Value = "Mark";
            dgvPassage.Rows[1].Cells[cl_passage_mark.Name].Value = "Mark";
            dgvPassage.Rows[2].Cells[cl_passage_mark.Name].Value = "Mark";
            dgvPassage.Rows[3].Cells[cl_passage_mark.Name].Value = "Mark";
            dgvPassage.Rows[0].Cells[cl_passage_highlight.Name].Value = null;
            dgvPassage.Rows[0].Cells[cl_passage_highlight.Name].ReadOnly = true;
            dgvPassage.Rows[1].Cells[cl_passage_highlight.Name].Value = null;
            dgvPassage.Rows[1].Cells[cl_passage_highlight.Name].ReadOnly = true;
            dgvPassage.Rows[2].Cells[cl_passage_highlight.Name].Value = null;
            dgvPassage.Rows[2].Cells[cl_passage_highlight.Name].ReadOnly = true;
            dgvPassage.Rows[3].Cells[cl_passage_highlight.Name].Value = null;
            dgvPassage.Rows[3].Cells[cl_passage_highlight.Name].ReadOnly = true;
            _Project.ObjType = DrawingObjectType.Lift;
            var _dtFaceDetail = _Project.GetMarkObjDetails();
            if (_dtFaceDetail != null && _dtFaceDetail.Rows.Count > 0)
            {
                // The first filter already includes the passage name, so only that passage's
                // records for this building reach the per-row loop.
                _dtFaceDetail.DefaultView.RowFilter = "ObjValue2='" + cboPassageName.Text.Trim().Replace("'", "''") + "' and Objvalue4='" + cboBuildingPassge.SelectedValue.ToString() + "' and Objvalue3='PASSAGE'";
                _dtFaceDetail = _dtFaceDetail.DefaultView.ToTable();
                if (_dtFaceDetail != null && _dtFaceDetail.Rows.Count > 0)
                {
                    for (int _RCntr = 0; _RCntr < dgvPassage.Rows.Count; _RCntr++)
                    {
                        // Each row then narrows to its own face; the name appears twice in the
                        // expression, both times with the same value.
                        _dtFaceDetail.DefaultView.RowFilter = "ObjValue2='" + cboPassageName.Text.Trim().Replace("'", "''").Replace("'", "''") + "' and Objvalue4='" + cboBuildingPassge.SelectedValue.ToString() + "' and ObjectFace='" + dgvPassage.Rows[_RCntr].Cells[cl_passage_desc.Name].Value.ToString().Replace("'", "''") + "' and Objvalue3='PASSAGE' and Objvalue2='" + cboPassageName.Text.ToString() + "'";
                        var _dt = _dtFaceDetail.DefaultView.ToTable();
                        if (_dt.DefaultView.Count > 0)
                        {
                            dgvPassage.Rows[_RCntr].Cells[cl_passage_mark.Name] = new DataGridViewButtonCell();
                            dgvPassage.Rows[_RCntr].Cells[cl_passage_mark.Name].Value = "Unmark";
                            dgvPassage.Rows[_RCntr].Cells[cl_passage_highlight.Name] = new DataGridViewButtonCell();
                            dgvPassage.Rows[_RCntr].Cells[cl_passage_highlight.Name].Value = Global.HighlightCaption;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Removes the record matching this face, the trimmed passage name, the PASSAGE tag and the
        /// building.
        /// </summary>
        private void RemoveMarkedDetails_Passage(int _RowIndex)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.Lift, dgvPassage.Rows[_RowIndex].Cells[cl_passage_desc.Name].Value.ToString(), "",
                cboPassageName.Text.Trim(),
                "PASSAGE",
                cboBuildingPassge.SelectedValue.ToString(),
                "", "", "", "", "", "", "", "", "", "", "", true, "");
        }
        /// <summary>
        /// Marks, unmarks or highlights one passage face; marking is refused with a warning until a
        /// passage name is selected.
        /// </summary>
        private void dgvPassage_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != cl_passage_highlight.Index)
                if (HighLightAll)
                    return;
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == cl_passage_mark.Index)
            {
                if (dgvPassage.Rows[e.RowIndex].Cells[cl_passage_mark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        RemoveMarkedDetails_Passage(e.RowIndex);
                        dgvPassage.Rows[e.RowIndex].Cells[cl_passage_mark.Name].Value = "Mark";
                        dgvPassage.Rows[e.RowIndex].Cells[cl_passage_highlight.Name] = new DataGridViewTextBoxCell();
                        dgvPassage.Rows[e.RowIndex].Cells[cl_passage_highlight.Name].Value = "";
                        dgvPassage.Rows[e.RowIndex].Cells[cl_passage_highlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }
                    // The passage name becomes ObjValue2, so an empty name would store a mark that
                    // no passage name can later display.
                    if (string.IsNullOrEmpty(cboPassageName.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Passage", this.Text, enumMessageIcon.Warning);
                        return;
                    }
                    int _Status = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.Lift;
                    _Project.ObjFace = dgvPassage.Rows[e.RowIndex].Cells[cl_passage_desc.Name].Value.ToString();
                    _Project.ObjDir = txtNoPassage.Text;
                    _Project.ObjValue2 = cboPassageName.Text.Trim();
                    _Project.ObjValue3 = "PASSAGE";
                    _Project.ObjValue4 = cboBuildingPassge.SelectedValue.ToString();
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // Each passage face gets its own ColorIndex, distinct from the four used for
                    // the same faces on the Access Path tab, so passages and access paths are told
                    // apart in the drawing.
                    if (_Project.ObjFace.Contains("Inner")) _Project.ColorIndex = 163;
                    else if (_Project.ObjFace.Contains("Outer")) _Project.ColorIndex = 183;
                    else if (_Project.ObjFace.Contains("Start")) _Project.ColorIndex = 103;
                    else if (_Project.ObjFace.Contains("End")) _Project.ColorIndex = 63;
                    _Status = _Project.Mark();
                    if (_Status != 0)
                    {
                        ShowMarkedDetailstoGrid_Passage();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;

                }
            }
            else if (e.ColumnIndex == cl_passage_highlight.Index)
            {
                dgvPassage.Rows[e.RowIndex].Cells[cl_passage_highlight.Name].Value = dgvPassage.Rows[e.RowIndex].Cells[cl_passage_highlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                var _Highlight = dgvPassage.Rows[e.RowIndex].Cells[cl_passage_highlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.Lift, dgvPassage.Rows[e.RowIndex].Cells[cl_passage_desc.Name].Value.ToString(), _Highlight, "", cboPassageName.Text.Trim(), "PASSAGE", cboBuildingPassge.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }
        /// <summary>
        /// Highlights or unhighlights every marked passage face under the selected name, leaving
        /// the caption unchanged when none is marked.
        /// </summary>
        private void btnPassageHighlight_Click(object sender, EventArgs e)
        {
            var _HasValue = false;
            foreach (DataGridViewRow _Row in dgvPassage.Rows)
            {
                if (_Row.Cells[cl_passage_mark.Name].Value.ToString().Contains("Unmark"))
                {
                    _HasValue = true;
                }
            }
            if (!_HasValue)
            {
                return;
            }
            btnPassageHighlight.Text = btnPassageHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            var _Highlight = btnPassageHighlight.Text == Global.HighlightAllCaption ? false : true;
            foreach (DataGridViewRow _Row in dgvPassage.Rows)
            {
                if (_Row.Cells[cl_passage_mark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.Lift, _Row.Cells[cl_passage_desc.Name].Value.ToString(), _Highlight, "", cboPassageName.Text.Trim(), "PASSAGE", cboBuildingPassge.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                    _Row.Cells[cl_passage_highlight.Name].Value = _Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }
        private void btnPassageClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }
        /// <summary>
        /// On a building change, reloads the passage count and names for that building, or clears
        /// them, and then refreshes the grid.
        /// </summary>
        private void cboBuildingPassge_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuildingPassge, cboBuildingPassge.Text);
            if (cboBuildingPassge.SelectedValue == null)
                return;
            // Only a true result leads to the count query; a false result resets the Passage tab
            // to an empty count.
            bool _Check = ClsMarkCommonFunctions.IsMarkedObjectCount(DrawingObjectType.Lift, cboBuildingPassge.SelectedValue.ToString(), _Project, "PASSAGE", "", "", "");
            if (_Check)
            {
                txtNoPassage.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Lift, cboBuildingPassge.SelectedValue.ToString(), "PASSAGE", "", "", "", "", "", "", "", "", ""));
                txtNoPassage_Validated(null, new EventArgs());
            }
            else
            {
                txtNoPassage.Text = "";
                cboPassageName.Items.Clear();
            }
            AddmarkingDetailsToGrid_Passage();
            ShowMarkedDetailstoGrid_Passage();
        }
        /// <summary>
        /// Runs after the form first appears; in view-only mode it highlights all marked access
        /// path faces straight away, since the Access Path tab is the one shown first.
        /// </summary>
        private void frmMarkPhysicallyChallenged_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnAccessHighlight_Click(btnAccessHighlight, new EventArgs());
            }
        }
        /// <summary>
        /// Turns the typed access path count into the name list "Access Path 1" to "Access Path N"
        /// and selects the first; a blank box is left as is, and zero is rejected with a warning.
        /// </summary>
        private void txtNoOfAccess_Validated(object sender, EventArgs e)
        {
            if (txtNoOfAccess.Text != "")
            {
                // IntVal converts the box text to an integer; the character set already limits
                // input to unsigned digits.
                var _TotalAccess = CommonFunction.IntVal(txtNoOfAccess.Text);
                if (_TotalAccess > 0)
                {
                    cboAccessName.Items.Clear();
                    // For a count of 3 the list becomes "Access Path 1", "Access Path 2" and
                    // "Access Path 3".
                    for (int _RCntr = 1; _RCntr <= _TotalAccess; _RCntr++)
                    {
                        cboAccessName.Items.Add("Access Path " + _RCntr);
                    }
                    // Selecting an item raises SelectedValueChanged, which rebuilds the grid for
                    // "Access Path 1".
                    cboAccessName.Text = "Access Path 1";
                }
                else
                {
                    // Zero empties the name list before the warning, so no earlier name survives
                    // for a mark.
                    cboAccessName.Items.Clear();
                    cboAccessName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Access Path cannot be Zero", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    // Clearing and refocusing makes the user enter a count again before
                    // continuing.
                    txtNoOfAccess.Clear();
                    txtNoOfAccess.Focus();
                }
            }

        }
        /// <summary>
        /// Builds the toilet name list from the typed count in the same way; for example a count of
        /// 2 gives "Toilet 1" and "Toilet 2", with "Toilet 1" selected.
        /// </summary>
        private void txtNoToilet_Validated(object sender, EventArgs e)
        {
            if (txtNoToilet.Text != "")
            {
                var _TotalToilet = CommonFunction.IntVal(txtNoToilet.Text);
                if (_TotalToilet > 0)
                {
                    cboToiletName.Items.Clear();
                    for (int _RCntr = 1; _RCntr <= _TotalToilet; _RCntr++)
                    {
                        cboToiletName.Items.Add("Toilet " + _RCntr);
                    }
                    cboToiletName.Text = "Toilet 1";
                }
                else
                {
                    cboToiletName.Items.Clear();
                    cboToiletName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Toilet cannot be Zero", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtNoToilet.Clear();
                    txtNoToilet.Focus();
                }
            }
        }
        /// <summary>
        /// Builds the passage name list from the typed count; for example 4 gives "Passage 1" to
        /// "Passage 4", and zero clears the list and asks for a count again.
        /// </summary>
        private void txtNoPassage_Validated(object sender, EventArgs e)
        {
            if (txtNoPassage.Text != "")
            {
                var _TotalPassage = CommonFunction.IntVal(txtNoPassage.Text);
                if (_TotalPassage > 0)
                {
                    cboPassageName.Items.Clear();
                    for (int _RCntr = 1; _RCntr <= _TotalPassage; _RCntr++)
                    {
                        cboPassageName.Items.Add("Passage " + _RCntr);
                    }
                    cboPassageName.Text = "Passage 1";
                }
                else
                {
                    cboPassageName.Items.Clear();
                    cboPassageName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Passage cannot be Zero", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtNoPassage.Clear();
                    txtNoPassage.Focus();
                }
            }
        }
        #endregion
    }
}
