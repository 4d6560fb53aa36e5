/*
 * Lets the user mark, unmark and highlight boundary-wall levels in the CAD drawing held by
 * _Project. These are the wall's road and top levels, the railing start and end levels, the
 * entrance width and the entrance ground and top levels, each shown in a grid with Description,
 * Mark/Unmark and Highlight columns. Every grid refresh reads BoundaryWallMarking records from
 * _Project.GetMarkObjDetails and narrows them with DataView RowFilter on ObjectDir (direction),
 * ObjValue5 (section or entrance type, empty for railing), ObjValue6 (entrance name) and
 * ObjectFace (the row description). Marking copies the combo values into _Project's Obj*
 * properties and calls Mark or MarkDimension, and unmarking calls RemoveMarkedItems. Load must run
 * first, because it adds the fixed rows that the refresh methods address by position.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan;
using GarmeDor.AutoPlan.UserControls.UserControls;
using GarmeDor.AutoPlan.AuthorDll.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkBoundaryWallLevel : System.Windows.Forms.Form
    {
        #region " Windows FormRoutine Events"

        /// <summary>
        /// Builds the designer controls, then gives the form its own ProjectMarkDetail; Load and
        /// every handler read _Project, so a replacement must be assigned after construction and
        /// before the form loads.
        /// </summary>
        public frmMarkBoundaryWallLevel()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            // The designer also limits this box to 4 characters with DecimalPrecision 2;
            // txtNoOfEntryExitSite_Validated converts its text to an integer entrance count.
            txtNoOfEntryExitSite.AllowedCharset = GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.NumberWithDecimalPrec;
        }

        /// <summary>
        /// In verification mode, hides the Mark/Unmark column of the wall-height grid and appends a
        /// read-only "Status" column named clVerifyStatus. It is called at the end of Load, after
        /// the rows exist, so the existing rows get empty status cells. The other three grids keep
        /// their columns unchanged.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvBoundryWallMarking.Columns[clHeightMark.Name].Visible = false;

                DataGridViewTextBoxColumn _VerifyStatusColumn = new DataGridViewTextBoxColumn();
                _VerifyStatusColumn.Name = "clVerifyStatus";
                _VerifyStatusColumn.HeaderText = "Status";
                _VerifyStatusColumn.ReadOnly = true;
                dgvBoundryWallMarking.Columns.Add(_VerifyStatusColumn);
            }
        }

        /// <summary>
        /// Sets up the window, adds the fixed grid rows and restores the direction, section type
        /// and entrance selections from saved records. It then refreshes all four grids. The order
        /// matters: the grids must have their rows before any Show*MarkedDetailstoGrid call,
        /// because those methods index Rows[0] and Rows[1] directly.
        /// </summary>
        private void frmMarkBoundaryWallLevel_Load(object sender, EventArgs e)
        {
            // ShowAlways lets the direction and type tooltips appear even while this form is not
            // the active window.
            _ToolTip.ShowAlways = true;

            // Called before this form positions itself or loads any data.
            CommonFunction.CloseMarkingForms(this);

            // Moving the form to Right Top corner
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            // Aligns the form's right edge with the right edge of the primary screen's working
            // area, 50 pixels from the top; for example, a working width of 1920 and a form width
            // of 480 give x = 1440.
            int y = 50;
            this.Location = new System.Drawing.Point(x, y);

            //For Combobox Mouse Scroll
            cboSiteName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            // All four drop-downs share one wheel handler, which blocks wheel scrolling from
            // changing their selection.
            cboDirection.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboEntranceName.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            // The designer already starts this box unchecked, so no CheckedChanged event fires
            // here and the entrance-height grid stays hidden.
            chkEntranceHeight.Checked = false;
            // The site-name panel is hidden, but cboSiteName.Text is still passed as ObjValue2
            // when marking and as a key when highlighting.
            pnlSiteName.Visible = false;

            // Populating Marking Details to Grid 
            dgvBoundryWallMarking.Rows.Add(new object[] { "Road Level", "Mark", "" });
            // Row order is part of the contract: ShowWallHeightMarkedDetailstoGrid writes Road
            // Level state into Rows[0] and Boundary Wall Top Level into Rows[1]. The description
            // text is what gets stored as ObjectFace and matched later, so renaming a row breaks
            // detection of existing marks.
            dgvBoundryWallMarking.Rows.Add(new object[] { "Boundary Wall Top Level", "Mark", "" });

            // Railing rows follow the same rule: Start Level must stay at index 0 and End Level at
            // index 1 for ShowRailHeightMarkedDetailstoGrid.
            dgvRailingAboveBoundaryWall.Rows.Add(new object[] { "Start Level", "Mark", "" });
            dgvRailingAboveBoundaryWall.Rows.Add(new object[] { "End Level", "Mark", "" });

            // The width grid has a single row, and ShowEntranceWidthMarkedDetailstoGrid touches
            // only Rows[0].
            dgvEntranceWidth.Rows.Add(new object[] { "Entrance Width", "Mark", "" });

            // These two descriptions are also the literal ObjectFace values that Load and the
            // direction and entrance handlers filter on to decide whether to tick
            // chkEntranceHeight.
            dgvEntranceHeight.Rows.Add(new object[] { "Ground Level", "Mark", "" });
            dgvEntranceHeight.Rows.Add(new object[] { "Top Level", "Mark", "" });

            // In highlight-all mode every Mark/Unmark column is hidden, and each grid's click
            // handler also ignores clicks outside the Highlight column;
            // frmMarkBoundaryWallLevel_Shown then runs btnHighlight_Click.
            if (HighLightAll)
            {
                dgvBoundryWallMarking.Columns[clHeightMark.Name].Visible = false;
                dgvRailingAboveBoundaryWall.Columns[clRailMark.Name].Visible = false;
                dgvEntranceWidth.Columns[clEntranceWidthMark.Name].Visible = false;
                dgvEntranceHeight.Columns[clEntranceHeightMark.Name].Visible = false;
            }
            else
            {
                dgvBoundryWallMarking.Columns[clHeightMark.Name].Visible = true;
                dgvRailingAboveBoundaryWall.Columns[clRailMark.Name].Visible = true;
                dgvEntranceWidth.Columns[clEntranceWidthMark.Name].Visible = true;
                dgvEntranceHeight.Columns[clEntranceHeightMark.Name].Visible = true;
            }

            // Update forces an immediate repaint of the grids, so the new rows and column
            // visibility are drawn before the data queries below run.
            dgvBoundryWallMarking.Update();
            dgvRailingAboveBoundaryWall.Update();
            dgvEntranceWidth.Update();
            dgvEntranceHeight.Update();

            // GetMarkObjDetails takes no arguments, so ObjType is set right before each query
            // throughout this form; EnableBoundaryWallType switches it to RoadAccessimetry, and
            // skipping this reset would read the wrong records.
            _Project.ObjType = DrawingObjectType.BoundaryWallMarking;
            DataTable _Obj = _Project.GetMarkObjDetails();

            // When saved records exist, the mode and selections are restored from them; otherwise
            // the branch at the end fills the directions with defaults.
            if (_Obj != null && _Obj.Rows.Count > 0)
            {
                // Any record that carries a direction means the wall was marked per direction; the
                // first such record's direction becomes the current one.
                _Obj.DefaultView.RowFilter = "ObjectDir<>''";
                DataTable _ObjDir = _Obj.DefaultView.ToTable();
                if (_ObjDir != null && _ObjDir.Rows.Count > 0)
                {
                    // FillDirection selects "Front" first; the next line overrides it. Each change
                    // of selection can raise cboDirection_SelectedValueChanged, which reloads the
                    // entrance state for that direction.
                    FillDirection();
                    cboDirection.Text = _ObjDir.Rows[0]["ObjectDir"].ToString();
                    // The type condition keeps only wall-height records, because entrance records
                    // store an entrance type in ObjValue5 and railing records store an empty
                    // string there; with no such record the type falls back to Normal Section.
                    _Obj.DefaultView.RowFilter = "ObjectDir='" + cboDirection.Text.Trim() + "' and (ObjValue5 ='Normal Section' or ObjValue5 ='Corner Section')";
                    DataTable _ObjDirType = _Obj.DefaultView.ToTable();
                    if (_ObjDirType != null && _ObjDirType.Rows.Count > 0)
                        cboType.Text = _ObjDirType.Rows[0]["ObjValue5"].ToString();
                    else
                        cboType.Text = "Normal Section";
                }
                else
                {
                    // No record has a direction, so the marks were made in same-section mode.
                    // Checking the box raises chkSameBoundaryWallSection_CheckedChanged, which
                    // hides the direction panel, clears its items and re-evaluates the type panel.
                    chkSameBoundaryWallSection.Checked = true;
                    cboType.Text = "Normal Section";

                    // Records with a non-empty ObjValue6 belong to an entrance, so their presence
                    // means entrance details must be restored.
                    _Obj.DefaultView.RowFilter = "ObjValue6 <> ''";
                    DataTable _ObjEntrName = _Obj.DefaultView.ToTable();
                    if (_ObjEntrName != null && _ObjEntrName.Rows.Count > 0)
                    {
                        // Writing Text from code does not raise Validated, so the handler is
                        // called directly to rebuild the "Entrance 1..N" list from the count.
                        txtNoOfEntryExitSite.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.BoundaryWallMarking, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "FlightorLand"));

                        txtNoOfEntryExitSite_Validated(null, new EventArgs());

                        // Selects the last entrance. For example, a count of 3 makes the Validated
                        // call add Entrance 1, 2 and 3 and select Entrance 1, and this line then
                        // moves the selection to "Entrance 3", which raises
                        // cboEntranceName_SelectedValueChanged.
                        cboEntranceName.Text = "Entrance " + txtNoOfEntryExitSite.Text;

                        _ObjEntrName.DefaultView.RowFilter = "ObjValue6 ='" + cboEntranceName.Text.Trim() + "'";
                        DataTable _ObjEntrType = _ObjEntrName.DefaultView.ToTable();
                        if (_ObjEntrType != null && _ObjEntrType.Rows.Count > 0)
                        {
                            // The first record of that entrance decides the radio: an ObjValue5
                            // equal to optEntry's caption ("Entry cum Exit") selects optEntry, and
                            // any other value selects optExit.
                            if (_ObjEntrType.Rows[0]["ObjValue5"].ToString() == optEntry.Text.Trim())
                                optEntry.Checked = true;
                            else
                                optExit.Checked = true;
                        }

                        // This filter runs on the full table rather than _ObjEntrName. Any Ground
                        // Level or Top Level record for the entrance ticks chkEntranceHeight,
                        // which makes the height grid visible.
                        _Obj.DefaultView.RowFilter = "ObjValue6 ='" + cboEntranceName.Text.Trim() + "' and (ObjectFace = 'Ground Level' or ObjectFace ='Top Level')";
                        DataTable _ObjEntrHeight = _Obj.DefaultView.ToTable();
                        if (_ObjEntrHeight != null && _ObjEntrHeight.Rows.Count > 0)
                        {
                            chkEntranceHeight.Checked = true;
                        }
                        else
                        {
                            chkEntranceHeight.Checked = false;
                        }
                    }
                    else
                    {
                        // No entrance has been marked, so the count and the name list are emptied;
                        // unchecking hides the height grid.
                        txtNoOfEntryExitSite.Text = string.Empty;
                        cboEntranceName.Items.Clear();
                        chkEntranceHeight.CheckState = CheckState.Unchecked;
                    }
                }
            }
            else
            {
                // With no saved records, the form starts in per-direction mode on "Front", if that
                // side exists, with Normal Section as the type.
                FillDirection();
                cboType.Text = "Normal Section";
            }

            // Runs once every selection is restored, so each grid reflects the chosen direction,
            // type and entrance. Each Show method also ends by locking or unlocking
            // chkSameBoundaryWallSection.
            EnableBoundaryWallType();
            ShowWallHeightMarkedDetailstoGrid();
            ShowRailHeightMarkedDetailstoGrid();
            ShowEntranceWidthMarkedDetailstoGrid();
            ShowEntranceHeightMarkedDetailstoGrid();
            FormatGridForVerification();
        }

        /// <summary>
        /// WinForms raises MouseWheel with HandledMouseEventArgs, so the cast holds. Setting
        /// Handled stops the combo from stepping through its items, so scrolling over the form
        /// cannot silently change the direction, type or entrance.
        /// </summary>
        void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        #endregion

        #region" General Events "
        /// <summary>
        /// First resets both rows to "Mark" with an empty, read-only text cell in the Highlight
        /// column, then re-reads the records and turns matched rows into Unmark and Highlight
        /// buttons. For example, in per-direction mode with Left and Corner Section selected, a
        /// record with ObjectDir "Left", ObjValue5 "Corner Section" and ObjectFace "Road Level"
        /// upgrades row 0 only. Cell types are swapped, not just their values, so only marked rows
        /// show a clickable Highlight button.
        /// </summary>
        private void ShowWallHeightMarkedDetailstoGrid()
        {
            dgvBoundryWallMarking.Rows[0].Cells[clHeightMark.Name].Value = "Mark";
            dgvBoundryWallMarking.Rows[0].Cells[clHeightHighlight.Name] = new DataGridViewTextBoxCell();
            dgvBoundryWallMarking.Rows[0].Cells[clHeightHighlight.Name].Value = null;
            dgvBoundryWallMarking.Rows[0].Cells[clHeightHighlight.Name].ReadOnly = true;

            dgvBoundryWallMarking.Rows[1].Cells[clHeightMark.Name].Value = "Mark";
            dgvBoundryWallMarking.Rows[1].Cells[clHeightHighlight.Name] = new DataGridViewTextBoxCell();
            dgvBoundryWallMarking.Rows[1].Cells[clHeightHighlight.Name].Value = null;
            dgvBoundryWallMarking.Rows[1].Cells[clHeightHighlight.Name].ReadOnly = true;
            _Project.ObjType = DrawingObjectType.BoundaryWallMarking;
            DataTable _Obj = _Project.GetMarkObjDetails();
            if (_Obj != null && _Obj.Rows.Count > 0)
            {
                // In same-section mode direction is ignored and only the section type is matched;
                // otherwise both must match the current combos.
                if (chkSameBoundaryWallSection.Checked)
                    _Obj.DefaultView.RowFilter = "ObjValue5 ='" + cboType.Text.Trim() + "'";
                else
                    _Obj.DefaultView.RowFilter = "ObjectDir='" + cboDirection.Text.Trim() + "' and ObjValue5 ='" + cboType.Text.Trim() + "'";

                _Obj = _Obj.DefaultView.ToTable();
                for (int N = 0; N < _Obj.Rows.Count; N++)
                {
                    switch (_Obj.Rows[N]["ObjectFace"].ToString())
                    {
                        case "Road Level":
                            dgvBoundryWallMarking.Rows[0].Cells[clHeightMark.Name] = new DataGridViewButtonCell();
                            dgvBoundryWallMarking.Rows[0].Cells[clHeightMark.Name].Value = "Unmark";
                            dgvBoundryWallMarking.Rows[0].Cells[clHeightHighlight.Name] = new DataGridViewButtonCell();
                            dgvBoundryWallMarking.Rows[0].Cells[clHeightHighlight.Name].Value = Global.HighlightCaption;
                            break;

                        case "Boundary Wall Top Level":
                            dgvBoundryWallMarking.Rows[1].Cells[clHeightMark.Name] = new DataGridViewButtonCell();
                            dgvBoundryWallMarking.Rows[1].Cells[clHeightMark.Name].Value = "Unmark";
                            dgvBoundryWallMarking.Rows[1].Cells[clHeightHighlight.Name] = new DataGridViewButtonCell();
                            dgvBoundryWallMarking.Rows[1].Cells[clHeightHighlight.Name].Value = Global.HighlightCaption;
                            break;
                    }
                }
            }
            // Locks the same-section checkbox while any boundary-wall record exists, and unlocks
            // it when none is left.
            EnableDirectionSame(); // On Wall Height Marked
        }

        /// <summary>
        /// In per-direction mode, marking needs a selected direction. An empty cboDirection means
        /// FillDirection found no site side to list. In same-section mode this check always passes.
        /// </summary>
        private bool EntryIsValid(int _RowIndex)
        {
            if (!chkSameBoundaryWallSection.Checked)
            {
                if (cboDirection.Text == null || cboDirection.Text == "")
                {
                    CommonFunction.ShowMessageBox("Mark site boundary before marking Boundary Wall", this.Text, enumMessageIcon.Warning, enumMessageButton.Close);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Removes the stored item for _Face through _Project.RemoveMarkedItems. The direction and
        /// site name come from the combos at the moment of the click, not from the values in effect
        /// when the item was marked.
        /// </summary>
        private void RemoveMarkedDetails(string _Face, string _Type, string _EntranceName)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.BoundaryWallMarking, _Face, cboDirection.Text.Trim(), cboSiteName.Text.Trim(), string.Empty, string.Empty, _Type, _EntranceName, string.Empty, string.Empty, string.Empty, string.Empty, "", "", "", "", "", true, "");
        }

        /// <summary>
        /// Handles clicks in the wall-height grid. A Mark click stores a new level through
        /// _Project.Mark, an Unmark click asks for confirmation and removes it, and a Highlight
        /// click toggles that level's highlight in the drawing.
        /// </summary>
        private void dgvBoundryWallMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In highlight-all mode only Highlight-column clicks get past this point.
            if (e.ColumnIndex != clHeightHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }

            // Clicks on the column header arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == clHeightMark.Index)
            {
                // The button caption itself records whether the row is currently marked: "Unmark"
                // means a matching record exists.
                if (dgvBoundryWallMarking.Rows[e.RowIndex].Cells[clHeightMark.Name].Value.ToString() == "Unmark")
                {
                    // The answer is read from CommonFunction.MessageBoxDialogResult after the
                    // call; Button2 makes "No" the default choice.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2, "");
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        // The row description is passed as the face and the selected section type
                        // as the type, matching what was stored as ObjFace and ObjValue5 when
                        // marking.
                        RemoveMarkedDetails(dgvBoundryWallMarking.Rows[e.RowIndex].Cells[clHeightDesc.Name].Value.ToString(),cboType.Text.Trim(), string.Empty);

                        //Enabling Mark and Setting Highlight Column Text empty
                        dgvBoundryWallMarking.Rows[e.RowIndex].Cells[clHeightMark.Name].Value = "Mark";
                        // The highlight button turns back into an empty read-only text cell, so an
                        // unmarked row cannot be highlighted.
                        dgvBoundryWallMarking.Rows[e.RowIndex].Cells[clHeightHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvBoundryWallMarking.Rows[e.RowIndex].Cells[clHeightHighlight.Name].Value = "";
                        dgvBoundryWallMarking.Rows[e.RowIndex].Cells[clHeightHighlight.Name].ReadOnly = true;

                        // The ObjectMarked flag is set after an unmark as well as after a mark.
                        CommonFunction.ObjectMarked = true;
                        EnableDirectionSame(); // On Wall Height UnMarked
                    }
                }
                else
                {
                    // Runs the per-direction check before the drawing is shown, so a missing
                    // direction stops the click without touching the CAD view.
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }

                    int _Status = 0;

                    // The drawing is brought forward before Mark starts and again after it
                    // returns.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.BoundaryWallMarking;
                    // The row description becomes ObjFace, and later refreshes match records on
                    // that text.
                    _Project.ObjFace = dgvBoundryWallMarking.Rows[e.RowIndex].Cells[clHeightDesc.Name].Value.ToString();
                    _Project.ObjDir = cboDirection.Text.Trim();
                    _Project.ObjValue2 = cboSiteName.Text.Trim();
                    _Project.ObjValue3 = string.Empty;
                    _Project.ObjValue4 = string.Empty;
                    _Project.ObjValue5 = cboType.Text.Trim();
                    // Empty ObjValue6 keeps wall-height records apart from entrance records, which
                    // ShowEntranceWidthMarkedDetailstoGrid and
                    // ShowEntranceHeightMarkedDetailstoGrid select by entrance name.
                    _Project.ObjValue6 = string.Empty;
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // Each face gets its own color index; faces other than these two keep whatever
                    // ColorIndex _Project already holds.
                    if (_Project.ObjFace == "Road Level")
                        _Project.ColorIndex = 50;
                    else if (_Project.ObjFace == "Boundary Wall Top Level")
                        _Project.ColorIndex = 30;

                    // The grid is rebuilt from records only when Mark returns a nonzero status; on
                    // zero the row keeps its "Mark" caption.
                    _Status = _Project.Mark();

                    if (_Status != 0)  //Means marking is sucessfully done or polyline need to be further marked.
                    {
                        ShowWallHeightMarkedDetailstoGrid();
                    }

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clHeightHighlight.Index)
            {
                // Flips the caption. For example, a cell showing Global.HighlightCaption switches
                // to Global.UnHighlightCaption, so the next click reverses it.
                dgvBoundryWallMarking.Rows[e.RowIndex].Cells[clHeightHighlight.Name].Value = (dgvBoundryWallMarking.Rows[e.RowIndex].Cells[clHeightHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);

                // Status is true when the new caption is the un-highlight one, meaning the item is
                // now being highlighted.
                bool Status = ((dgvBoundryWallMarking.Rows[e.RowIndex].Cells[clHeightHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true));

                // The highlight is keyed by face, direction, site name and section type, matching
                // the values the row was marked with.
                _Project.Highlight(DrawingObjectType.BoundaryWallMarking, dgvBoundryWallMarking.Rows[e.RowIndex].Cells[clHeightDesc.Name].Value.ToString(), Status, cboDirection.Text.Trim(), cboSiteName.Text.Trim(), string.Empty, string.Empty, cboType.Text.Trim(), "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);

                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// The drawing is hidden before the form closes; frmMarkBoundaryWallLevel_FormClosing then
        /// reactivates the main window.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        /// <summary>
        /// Toggles the highlight for every marked row in all four grids at once. A grid takes part
        /// when at least one of its rows shows "Unmark". The entrance-height grid is scanned even
        /// while it is hidden.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool Status = false;

            bool IsBoundaryWallHighlight = false;
            foreach (DataGridViewRow dr in dgvBoundryWallMarking.Rows)
            {
                if (dr.Cells[clHeightMark.Name].Value.ToString().Contains("Unmark"))
                {
                    IsBoundaryWallHighlight = true;
                    break;
                }
            }

            bool IsRailHighlight = false;
            foreach (DataGridViewRow dr in dgvRailingAboveBoundaryWall.Rows)
            {
                if (dr.Cells[clRailMark.Name].Value.ToString().Contains("Unmark"))
                {
                    IsRailHighlight = true;
                    break;
                }
            }

            bool IsEntranceWidthHighlight = false;
            foreach (DataGridViewRow dr in dgvEntranceWidth.Rows)
            {
                if (dr.Cells[clEntranceWidthMark.Name].Value.ToString().Contains("Unmark"))
                {
                    IsEntranceWidthHighlight = true;
                    break;
                }
            }

            bool IsEntranceHeightHighlight = false;
            foreach (DataGridViewRow dr in dgvEntranceHeight.Rows)
            {
                if (dr.Cells[clEntranceHeightMark.Name].Value.ToString().Contains("Unmark"))
                {
                    IsEntranceHeightHighlight = true;
                    break;
                }
            }

            // The button caption flips only when something is marked, so with nothing marked the
            // button does nothing. One shared Status is then applied to all grids. For example, a
            // caption of Global.HighlightAllCaption turns into Global.UnHighlightAllCaption and
            // Status becomes true.
            if ((IsBoundaryWallHighlight || IsRailHighlight || IsEntranceWidthHighlight || IsEntranceHeightHighlight))
            {
                btnHighlight.Text = (btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption);
                Status = ((btnHighlight.Text == Global.HighlightAllCaption ? false : true));
            }

            if (IsBoundaryWallHighlight)
            {
                foreach (DataGridViewRow dr in dgvBoundryWallMarking.Rows)
                {
                    if (dr.Cells[clHeightMark.Name].Value.ToString().Contains("Unmark"))
                    {
                        // Unlike the per-row highlight handlers, these calls pass empty strings
                        // for direction, site name and type, so only the face text is supplied.
                        _Project.Highlight(DrawingObjectType.BoundaryWallMarking, dr.Cells[clHeightDesc.Name].Value.ToString(), Status, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                        // Each row's own caption is set to match the shared Status, so a later
                        // per-row click continues from a consistent state.
                        dr.Cells[clHeightHighlight.Name].Value = (Status ? Global.UnHighlightCaption : Global.HighlightCaption);

                    }
                }
                _Project.CadObj.ShowDrawingFile(this.Handle);
            }

            if (IsRailHighlight)
            {
                foreach (DataGridViewRow dr in dgvRailingAboveBoundaryWall.Rows)
                {
                    if (dr.Cells[clRailMark.Name].Value.ToString().Contains("Unmark"))
                    {
                        _Project.Highlight(DrawingObjectType.BoundaryWallMarking, dr.Cells[clRailDesc.Name].Value.ToString(), Status, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                        dr.Cells[clRailHighlight.Name].Value = (Status ? Global.UnHighlightCaption : Global.HighlightCaption);

                    }
                }
                _Project.CadObj.ShowDrawingFile(this.Handle);
            }

            if (IsEntranceWidthHighlight)
            {
                foreach (DataGridViewRow dr in dgvEntranceWidth.Rows)
                {
                    if (dr.Cells[clEntranceWidthMark.Name].Value.ToString().Contains("Unmark"))
                    {
                        _Project.Highlight(DrawingObjectType.BoundaryWallMarking, dr.Cells[clEntranceWidthDesc.Name].Value.ToString(), Status, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                        dr.Cells[clEntranceWidthHighlight.Name].Value = (Status ? Global.UnHighlightCaption : Global.HighlightCaption);

                    }
                }
                _Project.CadObj.ShowDrawingFile(this.Handle);
            }

            if (IsEntranceHeightHighlight)
            {
                foreach (DataGridViewRow dr in dgvEntranceHeight.Rows)
                {
                    if (dr.Cells[clEntranceHeightMark.Name].Value.ToString().Contains("Unmark"))
                    {
                        _Project.Highlight(DrawingObjectType.BoundaryWallMarking, dr.Cells[clEntranceHeightDesc.Name].Value.ToString(), Status, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                        dr.Cells[clEntranceHeightHighlight.Name].Value = (Status ? Global.UnHighlightCaption : Global.HighlightCaption);

                    }
                }
                _Project.CadObj.ShowDrawingFile(this.Handle);
            }

            // The drawing is zoomed once after all grids are processed, and only if at least one
            // grid had a marked row.
            if (IsBoundaryWallHighlight || IsRailHighlight || IsEntranceWidthHighlight || IsEntranceHeightHighlight)
            {
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Shown runs after Load, so the grids already hold their marked state when highlight-all
        /// mode triggers btnHighlight_Click.
        /// </summary>
        private void frmMarkBoundaryWallLevel_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        /// <summary>
        /// Brings the main application window forward, maximized, as this form closes.
        /// </summary>
        private void frmMarkBoundaryWallLevel_FormClosing(object sender, FormClosingEventArgs e)
        {
            Base.ActivateWindow(Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.Maximize);
        }

        /// <summary>
        /// Reloads the entrance state and all four grids for the newly selected direction. It also
        /// runs when FillDirection or Load set cboDirection.Text in code, not just when the user
        /// picks a side.
        /// </summary>
        private void cboDirection_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboDirection, cboDirection.Text.Trim());
            _Project.ObjType = DrawingObjectType.BoundaryWallMarking;
            DataTable _Obj = _Project.GetMarkObjDetails();
            if (_Obj != null && _Obj.Rows.Count > 0)
            {
                // The entrance search is limited to the new direction, so entrances marked on
                // other sides do not affect the count.
                _Obj.DefaultView.RowFilter = "ObjectDir ='" + cboDirection.Text.Trim() + "' and (ObjValue6 <> '')";
                DataTable _ObjEntrName = _Obj.DefaultView.ToTable();
                if (_ObjEntrName != null && _ObjEntrName.Rows.Count > 0)
                {
                    // Same restore sequence as in Load, but the count passes the direction so it
                    // covers only this side. Calling Validated rebuilds the name list before the
                    // last entrance is selected.
                    txtNoOfEntryExitSite.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.BoundaryWallMarking, string.Empty, string.Empty, string.Empty, string.Empty, cboDirection.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "FlightorLand"));

                    txtNoOfEntryExitSite_Validated(null, new EventArgs());

                    cboEntranceName.Text = "Entrance " + txtNoOfEntryExitSite.Text;

                    _ObjEntrName.DefaultView.RowFilter = "ObjValue6 ='" + cboEntranceName.Text.Trim() + "'";
                    DataTable _ObjEntrType = _ObjEntrName.DefaultView.ToTable();
                    if (_ObjEntrType != null && _ObjEntrType.Rows.Count > 0)
                    {
                        // The first record of the selected entrance sets the radio, using the same
                        // rule as in Load.
                        if (_ObjEntrType.Rows[0]["ObjValue5"].ToString() == optEntry.Text.Trim())
                            optEntry.Checked = true;
                        else
                            optExit.Checked = true;
                    }

                    // Any ground or top level record for this entrance name ticks the height
                    // checkbox; this filter has no direction condition.
                    _Obj.DefaultView.RowFilter = "ObjValue6 ='" + cboEntranceName.Text.Trim() + "' and (ObjectFace = 'Ground Level' or ObjectFace ='Top Level')";
                    DataTable _ObjEntrHeight = _Obj.DefaultView.ToTable();
                    if (_ObjEntrHeight != null && _ObjEntrHeight.Rows.Count > 0)
                    {
                        chkEntranceHeight.Checked = true;
                    }
                    else
                    {
                        chkEntranceHeight.Checked = false;
                    }
                }
                else
                {
                    // This side has no entrances, so the entrance inputs are cleared before the
                    // section type is restored from this direction's first record.
                    txtNoOfEntryExitSite.Text = string.Empty;
                    cboEntranceName.Items.Clear();
                    chkEntranceHeight.CheckState = CheckState.Unchecked;

                    _Obj.DefaultView.RowFilter = "ObjectDir ='" + cboDirection.Text.Trim() + "'";
                    DataTable _ObjDirType = _Obj.DefaultView.ToTable();
                    if (_ObjDirType != null && _ObjDirType.Rows.Count > 0)
                    {
                        cboType.Text = _ObjDirType.Rows[0]["ObjValue5"].ToString();
                    }
                }
            }
            // All four grids are rebuilt, because every one of them filters on cboDirection in
            // per-direction mode.
            ShowWallHeightMarkedDetailstoGrid();
            ShowRailHeightMarkedDetailstoGrid();
            ShowEntranceWidthMarkedDetailstoGrid();
            ShowEntranceHeightMarkedDetailstoGrid();
        }

        /// <summary>
        /// Switches between same-section mode and per-direction mode. Checking the box hides the
        /// direction panel and clears its items, so cboDirection.Text becomes empty and later marks
        /// store an empty ObjDir. Unchecking repopulates the sides and selects "Front".
        /// </summary>
        private void chkSameBoundaryWallSection_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSameBoundaryWallSection.Checked)
            {
                pnlSiteDirection.Visible = false;
                cboDirection.Items.Clear();
            }
            else
            {
                pnlSiteDirection.Visible = true;
                FillDirection();
            }
            // The section-type panel depends on the mode, so it is re-evaluated after every
            // toggle.
            EnableBoundaryWallType();
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only by user picks, not by the code in Load that sets
        /// cboType.Text, so Load refreshes the grid itself.
        /// </summary>
        private void cboType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboType, cboType.Text.Trim());
            ShowWallHeightMarkedDetailstoGrid();
        }

        /// <summary>
        /// Handles the railing grid the same way as the wall-height grid. Railing records are
        /// stored with an empty ObjValue5 and ObjValue6, and the section type plays no part.
        /// </summary>
        private void dgvRailingAboveBoundaryWall_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clRailHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }

            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == clRailMark.Index)
            {
                if (dgvRailingAboveBoundaryWall.Rows[e.RowIndex].Cells[clRailMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2, "");
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        // An empty type is passed to match the empty ObjValue5 that railing marks
                        // are stored with.
                        RemoveMarkedDetails(dgvRailingAboveBoundaryWall.Rows[e.RowIndex].Cells[clRailDesc.Name].Value.ToString(), string.Empty, string.Empty);

                        //Enabling Mark and Setting Highlight Column Text empty
                        dgvRailingAboveBoundaryWall.Rows[e.RowIndex].Cells[clRailMark.Name].Value = "Mark";
                        dgvRailingAboveBoundaryWall.Rows[e.RowIndex].Cells[clRailHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvRailingAboveBoundaryWall.Rows[e.RowIndex].Cells[clRailHighlight.Name].Value = "";
                        dgvRailingAboveBoundaryWall.Rows[e.RowIndex].Cells[clRailHighlight.Name].ReadOnly = true;

                        CommonFunction.ObjectMarked = true;
                        EnableDirectionSame(); // On Rail Height UnMarked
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
                    _Project.ObjType = DrawingObjectType.BoundaryWallMarking;
                    _Project.ObjFace = dgvRailingAboveBoundaryWall.Rows[e.RowIndex].Cells[clRailDesc.Name].Value.ToString();
                    _Project.ObjDir = cboDirection.Text.Trim();
                    _Project.ObjValue2 = cboSiteName.Text.Trim();
                    _Project.ObjValue3 = string.Empty;
                    _Project.ObjValue4 = string.Empty;
                    _Project.ObjValue5 = string.Empty;
                    _Project.ObjValue6 = string.Empty;
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // Start and end levels each get their own color index, separate from the
                    // wall-height faces.
                    if (_Project.ObjFace == "Start Level")
                        _Project.ColorIndex = 40;
                    else if (_Project.ObjFace == "End Level")
                        _Project.ColorIndex = 20;

                    _Status = _Project.Mark();

                    if (_Status != 0)  //Means marking is sucessfully done or polyline need to be further marked.
                    {
                        ShowRailHeightMarkedDetailstoGrid();
                    }

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clRailHighlight.Index)
            {
                dgvRailingAboveBoundaryWall.Rows[e.RowIndex].Cells[clRailHighlight.Name].Value = (dgvRailingAboveBoundaryWall.Rows[e.RowIndex].Cells[clRailHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);

                bool Status = ((dgvRailingAboveBoundaryWall.Rows[e.RowIndex].Cells[clRailHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true));

                // Railing highlights are keyed by face and direction only; site name and type are
                // passed empty.
                _Project.Highlight(DrawingObjectType.BoundaryWallMarking, dgvRailingAboveBoundaryWall.Rows[e.RowIndex].Cells[clRailDesc.Name].Value.ToString(), Status, cboDirection.Text.Trim(), "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);

                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Rebuilds the railing rows the same way ShowWallHeightMarkedDetailstoGrid does. The
        /// filter ObjValue5 = '' is what picks railing records, since wall and entrance records
        /// always carry a value there; a record with ObjectFace "End Level" upgrades Rows[1].
        /// </summary>
        private void ShowRailHeightMarkedDetailstoGrid()
        {
            dgvRailingAboveBoundaryWall.Rows[0].Cells[clRailMark.Name].Value = "Mark";
            dgvRailingAboveBoundaryWall.Rows[0].Cells[clRailHighlight.Name] = new DataGridViewTextBoxCell();
            dgvRailingAboveBoundaryWall.Rows[0].Cells[clRailHighlight.Name].Value = null;
            dgvRailingAboveBoundaryWall.Rows[0].Cells[clRailHighlight.Name].ReadOnly = true;

            dgvRailingAboveBoundaryWall.Rows[1].Cells[clRailMark.Name].Value = "Mark";
            dgvRailingAboveBoundaryWall.Rows[1].Cells[clRailHighlight.Name] = new DataGridViewTextBoxCell();
            dgvRailingAboveBoundaryWall.Rows[1].Cells[clRailHighlight.Name].Value = null;
            dgvRailingAboveBoundaryWall.Rows[1].Cells[clRailHighlight.Name].ReadOnly = true;
            _Project.ObjType = DrawingObjectType.BoundaryWallMarking;
            DataTable _Obj = _Project.GetMarkObjDetails();
            if (_Obj != null && _Obj.Rows.Count > 0)
            {
                if (chkSameBoundaryWallSection.Checked)
                    _Obj.DefaultView.RowFilter = "ObjValue5 =''";
                else
                    _Obj.DefaultView.RowFilter = "ObjectDir='" + cboDirection.Text.Trim() + "' and ObjValue5 =''";

                _Obj = _Obj.DefaultView.ToTable();
                for (int N = 0; N < _Obj.Rows.Count; N++)
                {
                    switch (_Obj.Rows[N]["ObjectFace"].ToString())
                    {
                        case "Start Level":
                            dgvRailingAboveBoundaryWall.Rows[0].Cells[clRailMark.Name] = new DataGridViewButtonCell();
                            dgvRailingAboveBoundaryWall.Rows[0].Cells[clRailMark.Name].Value = "Unmark";
                            dgvRailingAboveBoundaryWall.Rows[0].Cells[clRailHighlight.Name] = new DataGridViewButtonCell();
                            dgvRailingAboveBoundaryWall.Rows[0].Cells[clRailHighlight.Name].Value = Global.HighlightCaption;
                            break;

                        case "End Level":
                            dgvRailingAboveBoundaryWall.Rows[1].Cells[clRailMark.Name] = new DataGridViewButtonCell();
                            dgvRailingAboveBoundaryWall.Rows[1].Cells[clRailMark.Name].Value = "Unmark";
                            dgvRailingAboveBoundaryWall.Rows[1].Cells[clRailHighlight.Name] = new DataGridViewButtonCell();
                            dgvRailingAboveBoundaryWall.Rows[1].Cells[clRailHighlight.Name].Value = Global.HighlightCaption;
                            break;
                    }
                }
            }
            EnableDirectionSame(); // On Rail Height Marked
        }

        /// <summary>
        /// Turns the typed count into the entrance-name list. For example, "3" becomes items
        /// Entrance 1, Entrance 2 and Entrance 3, with Entrance 1 selected, which raises
        /// cboEntranceName_SelectedValueChanged. An empty box is left alone.
        /// </summary>
        private void txtNoOfEntryExitSite_Validated(object sender, EventArgs e)
        {
            if (txtNoOfEntryExitSite.Text != "")
            {
                // CommonFunction.IntVal turns the text into an integer; a non-positive result
                // takes the warning branch.
                int EntryCount = CommonFunction.IntVal(txtNoOfEntryExitSite.Text);
                if (EntryCount > 0)
                {
                    cboEntranceName.Items.Clear();

                    for (int X = 1; X <= EntryCount; X++)
                    {
                        cboEntranceName.Items.Add("Entrance " + X);
                    }

                    cboEntranceName.Text = "Entrance 1";
                }
                else
                {
                    cboEntranceName.Items.Clear();
                    // A count that is not positive empties the list and resets the drop-down
                    // height to the standard 106 pixels. The text is then cleared and focus
                    // returned so the user can enter a new count.
                    cboEntranceName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Entry / Exit to Site cannot be Zero", this.Text, enumMessageIcon.Warning, enumMessageButton.Close);
                    txtNoOfEntryExitSite.Clear();
                    txtNoOfEntryExitSite.Focus();
                }
            }
        }

        /// <summary>
        /// Handles the entrance-width grid. Marking needs an entrance name and stores the type and
        /// name in ObjValue5 and ObjValue6. Marking uses MarkDimension instead of Mark.
        /// </summary>
        private void dgvEntranceWidth_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clEntranceWidthHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }

            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == clEntranceWidthMark.Index)
            {
                if (dgvEntranceWidth.Rows[e.RowIndex].Cells[clEntranceWidthMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2, "");
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        // The entrance type and name are passed so that only this entrance's width
                        // record is removed.
                        RemoveMarkedDetails(dgvEntranceWidth.Rows[e.RowIndex].Cells[clEntranceWidthDesc.Name].Value.ToString(), GetEntranceType(), cboEntranceName.Text.Trim());

                        //Enabling Mark and Setting Highlight Column Text empty
                        dgvEntranceWidth.Rows[e.RowIndex].Cells[clEntranceWidthMark.Name].Value = "Mark";
                        dgvEntranceWidth.Rows[e.RowIndex].Cells[clEntranceWidthHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvEntranceWidth.Rows[e.RowIndex].Cells[clEntranceWidthHighlight.Name].Value = "";
                        dgvEntranceWidth.Rows[e.RowIndex].Cells[clEntranceWidthHighlight.Name].ReadOnly = true;

                        CommonFunction.ObjectMarked = true;
                        EnableDirectionSame(); // On Entrance Width Unmarked
                        // Once the entrance's last record is removed, EnableEntranceType unlocks
                        // the Entry/Exit radios.
                        EnableEntranceType();
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }

                    // An empty entrance name means no count has been entered yet, so marking stops
                    // here.
                    if (cboEntranceName.Text == null || cboEntranceName.Text == string.Empty)
                    {
                        CommonFunction.ShowMessageBox("Select Entrance Name", this.Text, enumMessageIcon.Warning, enumMessageButton.Close);
                        return;
                    }
                    int _Status = 0;

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.BoundaryWallMarking;
                    _Project.ObjFace = dgvEntranceWidth.Rows[e.RowIndex].Cells[clEntranceWidthDesc.Name].Value.ToString();
                    _Project.ObjDir = cboDirection.Text.Trim();
                    _Project.ObjValue2 = cboSiteName.Text.Trim();
                    _Project.ObjValue3 = string.Empty;
                    _Project.ObjValue4 = string.Empty;
                    _Project.ObjValue5 = GetEntranceType();
                    _Project.ObjValue6 = cboEntranceName.Text.Trim();
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // All entrance widths share one color index.
                    _Project.ColorIndex = 106;

                    // MarkDimension returns a status in the same way as Mark, and the grid is
                    // refreshed only when it is nonzero.
                    _Status = _Project.MarkDimension();

                    if (_Status != 0)  //Means marking is sucessfully done or polyline need to be further marked.
                    {
                        ShowEntranceWidthMarkedDetailstoGrid();
                    }

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clEntranceWidthHighlight.Index)
            {
                dgvEntranceWidth.Rows[e.RowIndex].Cells[clEntranceWidthHighlight.Name].Value = (dgvEntranceWidth.Rows[e.RowIndex].Cells[clEntranceWidthHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);

                bool Status = ((dgvEntranceWidth.Rows[e.RowIndex].Cells[clEntranceWidthHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true));

                // Width highlights are keyed by direction, site name, entrance type and entrance
                // name, the same values the width was marked with.
                _Project.Highlight(DrawingObjectType.BoundaryWallMarking, dgvEntranceWidth.Rows[e.RowIndex].Cells[clEntranceWidthDesc.Name].Value.ToString(), Status, cboDirection.Text.Trim(), cboSiteName.Text.Trim(), string.Empty, string.Empty, GetEntranceType(), cboEntranceName.Text.Trim(), "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);

                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Resets the single width row, then looks for a record matching the selected entrance name
        /// and type. The ObjectFace condition excludes that entrance's ground and top level
        /// records. For example, "Entrance 2" with Entry / Exit selected matches only a record
        /// whose ObjValue6 is "Entrance 2", ObjValue5 is "Entry / Exit" and ObjectFace is "Entrance
        /// Width".
        /// </summary>
        private void ShowEntranceWidthMarkedDetailstoGrid()
        {
            dgvEntranceWidth.Rows[0].Cells[clEntranceWidthMark.Name].Value = "Mark";
            dgvEntranceWidth.Rows[0].Cells[clEntranceWidthHighlight.Name] = new DataGridViewTextBoxCell();
            dgvEntranceWidth.Rows[0].Cells[clEntranceWidthHighlight.Name].Value = null;
            dgvEntranceWidth.Rows[0].Cells[clEntranceWidthHighlight.Name].ReadOnly = true;
            _Project.ObjType = DrawingObjectType.BoundaryWallMarking;
            DataTable _Obj = _Project.GetMarkObjDetails();
            if (_Obj != null && _Obj.Rows.Count > 0)
            {
                if (chkSameBoundaryWallSection.Checked)
                    _Obj.DefaultView.RowFilter = "ObjValue6 ='" + cboEntranceName.Text.Trim() + "' and ObjValue5='" + GetEntranceType() + "' and ObjectFace ='Entrance Width'";
                else
                    _Obj.DefaultView.RowFilter = "ObjectDir='" + cboDirection.Text.Trim() + "' and ObjValue6 ='" + cboEntranceName.Text.Trim() + "' and ObjValue5='" + GetEntranceType() + "' and ObjectFace ='Entrance Width'";

                _Obj = _Obj.DefaultView.ToTable();
                if (_Obj != null && _Obj.Rows.Count > 0)
                {
                    dgvEntranceWidth.Rows[0].Cells[clEntranceWidthMark.Name] = new DataGridViewButtonCell();
                    dgvEntranceWidth.Rows[0].Cells[clEntranceWidthMark.Name].Value = "Unmark";
                    dgvEntranceWidth.Rows[0].Cells[clEntranceWidthHighlight.Name] = new DataGridViewButtonCell();
                    dgvEntranceWidth.Rows[0].Cells[clEntranceWidthHighlight.Name].Value = Global.HighlightCaption;
                }
            }
            EnableDirectionSame(); // On Entrance Width Marked
            EnableEntranceType();
        }

        /// <summary>
        /// The radio captions themselves are stored as ObjValue5 and compared against saved
        /// records, so changing a caption changes what is written and stops older records from
        /// matching.
        /// </summary>
        private string GetEntranceType()
        {
            string _Return = string.Empty;
            if (optEntry.Checked)
                _Return = optEntry.Text.Trim();
            else
                _Return = optExit.Text.Trim();
            return _Return;
        }

        /// <summary>
        /// Uses Click rather than CheckedChanged, so setting Checked from code does not trigger a
        /// refresh. Only the width grid is rebuilt here.
        /// </summary>
        private void optEntry_Click(object sender, EventArgs e)
        {
            ShowEntranceWidthMarkedDetailstoGrid();
        }

        private void optExit_Click(object sender, EventArgs e)
        {
            ShowEntranceWidthMarkedDetailstoGrid();
        }

        /// <summary>
        /// Only shows or hides the height grid; existing height records stay stored when it is
        /// hidden.
        /// </summary>
        private void chkEntranceHeight_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEntranceHeight.Checked)
                dgvEntranceHeight.Visible = true;
            else
                dgvEntranceHeight.Visible = false;
        }

        /// <summary>
        /// Handles the entrance-height grid the same way as the width grid, but marks with Mark and
        /// uses separate colors for the ground and top levels.
        /// </summary>
        private void dgvEntranceHeight_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clEntranceHeightHighlight.Index)
            {
                if(HighLightAll)
                    return;
            }

            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == clEntranceHeightMark.Index)
            {
                if (dgvEntranceHeight.Rows[e.RowIndex].Cells[clEntranceHeightMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2, "");
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(dgvEntranceHeight.Rows[e.RowIndex].Cells[clEntranceHeightDesc.Name].Value.ToString(), GetEntranceType(), cboEntranceName.Text.Trim());

                        //Enabling Mark and Setting Highlight Column Text empty
                        dgvEntranceHeight.Rows[e.RowIndex].Cells[clEntranceHeightMark.Name].Value = "Mark";
                        dgvEntranceHeight.Rows[e.RowIndex].Cells[clEntranceHeightHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvEntranceHeight.Rows[e.RowIndex].Cells[clEntranceHeightHighlight.Name].Value = "";
                        dgvEntranceHeight.Rows[e.RowIndex].Cells[clEntranceHeightHighlight.Name].ReadOnly = true;

                        CommonFunction.ObjectMarked = true;
                        EnableDirectionSame(); // On Entrance Height Unmarked
                        EnableEntranceType();
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }

                    if (cboEntranceName.Text == null || cboEntranceName.Text == string.Empty)
                    {
                        CommonFunction.ShowMessageBox("Select Entrance Name", this.Text, enumMessageIcon.Warning, enumMessageButton.Close);
                        return;
                    }

                    int _Status = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.BoundaryWallMarking;
                    _Project.ObjFace = dgvEntranceHeight.Rows[e.RowIndex].Cells[clEntranceHeightDesc.Name].Value.ToString();
                    _Project.ObjDir = cboDirection.Text.Trim();
                    _Project.ObjValue2 = cboSiteName.Text.Trim();
                    _Project.ObjValue3 = string.Empty;
                    _Project.ObjValue4 = string.Empty;
                    _Project.ObjValue5 = GetEntranceType();
                    _Project.ObjValue6 = cboEntranceName.Text.Trim();
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // Same color indexes as the wall's road and top levels.
                    if (_Project.ObjFace == "Ground Level")
                        _Project.ColorIndex = 50;
                    else if (_Project.ObjFace == "Top Level")
                        _Project.ColorIndex = 30;

                    _Status = _Project.Mark();

                    if (_Status != 0)  //Means marking is sucessfully done or polyline need to be further marked.
                    {
                        ShowEntranceHeightMarkedDetailstoGrid();
                    }

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clEntranceHeightHighlight.Index)
            {
                dgvEntranceHeight.Rows[e.RowIndex].Cells[clEntranceHeightHighlight.Name].Value = (dgvEntranceHeight.Rows[e.RowIndex].Cells[clEntranceHeightHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);

                bool Status = ((dgvEntranceHeight.Rows[e.RowIndex].Cells[clEntranceHeightHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true));

                _Project.Highlight(DrawingObjectType.BoundaryWallMarking, dgvEntranceHeight.Rows[e.RowIndex].Cells[clEntranceHeightDesc.Name].Value.ToString(), Status, cboDirection.Text.Trim(), cboSiteName.Text.Trim(), string.Empty, string.Empty, GetEntranceType(), cboEntranceName.Text.Trim(), "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);

                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Rebuilds the two height rows for the selected entrance and type. The filter has no
        /// ObjectFace condition, so the entrance's width record also comes back but matches no case
        /// in the switch.
        /// </summary>
        private void ShowEntranceHeightMarkedDetailstoGrid()
        {
            dgvEntranceHeight.Rows[0].Cells[clEntranceHeightMark.Name].Value = "Mark";
            dgvEntranceHeight.Rows[0].Cells[clEntranceHeightHighlight.Name] = new DataGridViewTextBoxCell();
            dgvEntranceHeight.Rows[0].Cells[clEntranceHeightHighlight.Name].Value = null;
            dgvEntranceHeight.Rows[0].Cells[clEntranceHeightHighlight.Name].ReadOnly = true;

            dgvEntranceHeight.Rows[1].Cells[clEntranceHeightMark.Name].Value = "Mark";
            dgvEntranceHeight.Rows[1].Cells[clEntranceHeightHighlight.Name] = new DataGridViewTextBoxCell();
            dgvEntranceHeight.Rows[1].Cells[clEntranceHeightHighlight.Name].Value = null;
            dgvEntranceHeight.Rows[1].Cells[clEntranceHeightHighlight.Name].ReadOnly = true;
            _Project.ObjType = DrawingObjectType.BoundaryWallMarking;
            DataTable _Obj = _Project.GetMarkObjDetails();
            if (_Obj != null && _Obj.Rows.Count > 0)
            {
                if (chkSameBoundaryWallSection.Checked)
                    _Obj.DefaultView.RowFilter = "ObjValue6='" + cboEntranceName.Text.Trim() + "' and ObjValue5 ='" + GetEntranceType() + "'";
                else
                    _Obj.DefaultView.RowFilter = "ObjectDir='" + cboDirection.Text.Trim() + "' and ObjValue6='" + cboEntranceName.Text.Trim() + "' and ObjValue5 ='" + GetEntranceType() + "'";

                _Obj = _Obj.DefaultView.ToTable();
                for (int N = 0; N < _Obj.Rows.Count; N++)
                {
                    switch (_Obj.Rows[N]["ObjectFace"].ToString())
                    {
                        case "Ground Level":
                            dgvEntranceHeight.Rows[0].Cells[clEntranceHeightMark.Name] = new DataGridViewButtonCell();
                            dgvEntranceHeight.Rows[0].Cells[clEntranceHeightMark.Name].Value = "Unmark";
                            dgvEntranceHeight.Rows[0].Cells[clEntranceHeightHighlight.Name] = new DataGridViewButtonCell();
                            dgvEntranceHeight.Rows[0].Cells[clEntranceHeightHighlight.Name].Value = Global.HighlightCaption;
                            break;

                        case "Top Level":
                            dgvEntranceHeight.Rows[1].Cells[clEntranceHeightMark.Name] = new DataGridViewButtonCell();
                            dgvEntranceHeight.Rows[1].Cells[clEntranceHeightMark.Name].Value = "Unmark";
                            dgvEntranceHeight.Rows[1].Cells[clEntranceHeightHighlight.Name] = new DataGridViewButtonCell();
                            dgvEntranceHeight.Rows[1].Cells[clEntranceHeightHighlight.Name].Value = Global.HighlightCaption;
                            break;
                    }
                }
            }
            EnableDirectionSame(); // On Entrance Height Marked
            EnableEntranceType();
        }

        /// <summary>
        /// Reacts to a new entrance selection, including ones set from code in Load, the direction
        /// handler and the Validated handler. The first record of that entrance sets the Entry/Exit
        /// radio, and any ground or top level record ticks the height checkbox.
        /// </summary>
        private void cboEntranceName_SelectedValueChanged(object sender, EventArgs e)
        {
            _Project.ObjType = DrawingObjectType.BoundaryWallMarking;
            DataTable _Obj = _Project.GetMarkObjDetails();
            if (_Obj != null && _Obj.Rows.Count > 0)
            {
                // In same-section mode entrances are matched by name alone; otherwise the
                // direction must match as well.
                if (chkSameBoundaryWallSection.Checked)
                    _Obj.DefaultView.RowFilter = "ObjValue6 ='" + cboEntranceName.Text.Trim() + "'";
                else
                    _Obj.DefaultView.RowFilter = "ObjectDir ='" + cboDirection.Text.Trim() + "' and ObjValue6 ='" + cboEntranceName.Text.Trim() + "'";

                DataTable _ObjEntrName = _Obj.DefaultView.ToTable();
                if (_ObjEntrName != null && _ObjEntrName.Rows.Count > 0)
                {
                    if (_ObjEntrName.Rows[0]["ObjValue5"].ToString() == optEntry.Text.Trim())
                        optEntry.Checked = true;
                    else
                        optExit.Checked = true;
                }

                if (chkSameBoundaryWallSection.Checked)
                    _Obj.DefaultView.RowFilter = "ObjValue6 ='" + cboEntranceName.Text.Trim() + "' and (ObjectFace = 'Ground Level' or ObjectFace ='Top Level')";
                else
                    _Obj.DefaultView.RowFilter = "ObjectDir ='" + cboDirection.Text.Trim() + "' and ObjValue6 ='" + cboEntranceName.Text.Trim() + "' and (ObjectFace = 'Ground Level' or ObjectFace ='Top Level')";

                DataTable _ObjEntrHeight = _Obj.DefaultView.ToTable();
                if (_ObjEntrHeight != null && _ObjEntrHeight.Rows.Count > 0)
                {
                    chkEntranceHeight.Checked = true;
                }
                else
                {
                    chkEntranceHeight.Checked = false;
                }
            }
            // Both entrance grids are rebuilt for the new name, using the radio just restored as
            // the entrance type.
            ShowEntranceWidthMarkedDetailstoGrid();
            ShowEntranceHeightMarkedDetailstoGrid();
        }

        /// <summary>
        /// Disables the same-section checkbox while any boundary-wall record exists in any
        /// direction, so the mode cannot be switched while marks exist.
        /// </summary>
        private void EnableDirectionSame()
        {
            _Project.ObjType = DrawingObjectType.BoundaryWallMarking;
            DataTable _Obj = _Project.GetMarkObjDetails();
            if (_Obj != null && _Obj.Rows.Count > 0)
            {
                chkSameBoundaryWallSection.Enabled = false;
            }
            else
            {
                chkSameBoundaryWallSection.Enabled = true;
            }
        }

        /// <summary>
        /// Locks the Entry/Exit radios once the selected entrance has any saved record, so the type
        /// cannot drift from the ObjValue5 already stored. They stay enabled while no entrance name
        /// is selected.
        /// </summary>
        private void EnableEntranceType()
        {
            if (string.IsNullOrEmpty(cboEntranceName.Text.Trim()))
            {
                optEntry.Enabled = true;
                optExit.Enabled = true;
            }
            else
            {
                _Project.ObjType = DrawingObjectType.BoundaryWallMarking;
                DataTable _Obj = _Project.GetMarkObjDetails();
                if (_Obj != null && _Obj.Rows.Count > 0)
                {
                    // An empty direction means same-section mode, whose records carry no
                    // ObjectDir, so only the entrance name is matched.
                    if (string.IsNullOrEmpty(cboDirection.Text.Trim()))
                        _Obj.DefaultView.RowFilter = "ObjValue6='" + cboEntranceName.Text.Trim() + "'";
                    else
                        _Obj.DefaultView.RowFilter = "ObjectDir='" + cboDirection.Text.Trim() + "' and ObjValue6='" + cboEntranceName.Text.Trim() + "'";

                    _Obj = _Obj.DefaultView.ToTable();
                    if (_Obj != null && _Obj.Rows.Count > 0)
                    {
                        optEntry.Enabled = false;
                        optExit.Enabled = false;
                    }
                    else
                    {
                        optEntry.Enabled = true;
                        optExit.Enabled = true;
                    }
                }
                else
                {
                    optEntry.Enabled = true;
                    optExit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Shows the section-type panel when RoadAccessimetry records include a ROAD entry on the
        /// Left or Right face and the form is in per-direction mode. It changes _Project.ObjType,
        /// which is why every other query sets the type back first. If there are no
        /// RoadAccessimetry records, the panel keeps its current visibility.
        /// </summary>
        private void EnableBoundaryWallType()
        {
            _Project.ObjType = DrawingObjectType.RoadAccessimetry;
            DataTable _Obj = _Project.GetMarkObjDetails();
            if (_Obj != null && _Obj.Rows.Count > 0)
            { 
                _Obj.DefaultView.RowFilter = "ObjValue5='ROAD' and (ObjectFace ='Left' or ObjectFace ='Right')";
                _Obj = _Obj.DefaultView.ToTable();
                if (_Obj != null && _Obj.Rows.Count > 0)
                {
                    if (chkSameBoundaryWallSection.Checked)
                        pnlBoundaryWallType.Visible = false;
                    else
                        pnlBoundaryWallType.Visible = true;
                }
                else
                {
                    pnlBoundaryWallType.Visible = false;
                }
            }
        }

        /// <summary>
        /// Lists the sides for which a GROSS site handle exists, in the fixed order Front, Left,
        /// Right, Rear, growing the array by one per side. For example, only Front and Rear present
        /// gives [Front, Rear]. No sides leaves the combo empty, which EntryIsValid then reports.
        /// </summary>
        private void FillDirection()
        {
            bool _Front = !string.IsNullOrEmpty(AuthorVerifyCommonFunctions.GetSiteHandle("Front", "GROSS"));
            bool _Left = !string.IsNullOrEmpty(AuthorVerifyCommonFunctions.GetSiteHandle("Left", "GROSS"));
            bool _Right = !string.IsNullOrEmpty(AuthorVerifyCommonFunctions.GetSiteHandle("Right", "GROSS"));
            bool _Rear = !string.IsNullOrEmpty(AuthorVerifyCommonFunctions.GetSiteHandle("Rear", "GROSS"));
            string[] _ListArr = { };
            if (_Front)
            {
                Array.Resize(ref _ListArr, _ListArr.Length + 1);
                _ListArr[_ListArr.Length - 1] = "Front";
            }
            if (_Left)
            {
                Array.Resize(ref _ListArr, _ListArr.Length + 1);
                _ListArr[_ListArr.Length - 1] = "Left";
            }
            if (_Right)
            {
                Array.Resize(ref _ListArr, _ListArr.Length + 1);
                _ListArr[_ListArr.Length - 1] = "Right";
            }
            if (_Rear)
            {
                Array.Resize(ref _ListArr, _ListArr.Length + 1);
                _ListArr[_ListArr.Length - 1] = "Rear";
            }

            for (int N = 0; N < _ListArr.Length; N++)
            {
                cboDirection.Items.Add(_ListArr[N]);
            }

            // Setting the text selects "Front" when that side is listed, which raises
            // cboDirection_SelectedValueChanged.
            cboDirection.Text = "Front";
        }
        #endregion
    }
}
