/*
 * Lets the user mark one corridor of a building floor in the drawing: its area outline, one or
 * more width dimensions and, optionally, its floor and ceiling levels. Every handler sets
 * `_Project.ObjType` to PASSAGE and reads the stored marks with `GetMarkObjDetails`. It then
 * filters them by building (`ObjValue4`), floor (`ObjValue3`), corridor (`ObjValue2`) and width
 * name (`ObjValue6`) to restore the combos, and rebuilds the three grids with an `Add...ToGrid`
 * call followed by a `ShowMarked...` call. A grid cell reading "Mark" copies the combo values into
 * `_Project` and calls `Mark` or `MarkDimension`; a cell reading "Unmark" asks for confirmation
 * and calls `RemoveMarkedItems`. The cascade runs building, then floor, then corridor, then width,
 * and the grids are rebuilt last so that their filters see the settled selections.
 */
using System;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.UserControls.Forms;
using GarmeDor.AutoPlan.UserControls.Class;
using GarmeDor.AutoPlan.CADLibrary.External;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkPassage : Form
    {
        /// <summary>
        /// Shared marking object used by every handler. Its `ObjFace`, `ObjDir` and `ObjValue`
        /// fields carry the current selection into `Mark` and `MarkDimension`, and its
        /// `GetMarkObjDetails` table is the source for every restore and grid state. Handlers reset
        /// `ObjType` to PASSAGE before each query because the object is reused.
        /// </summary>
        public ProjectMarkDetail _Project;

        /// <summary>
        /// When true, Load hides the Mark columns of all three grids and disables both count boxes.
        /// The cell click handlers then ignore every column but Highlight, and Shown runs
        /// `btnHighlight_Click` once. It must be set before the form loads, because Load reads it.
        /// </summary>
        public bool HighLightAll { get; set; }

        /// <summary>
        /// Read by `FormatGridForVerification`, which swaps the area grid's Mark column for a
        /// read-only Status column when this is true.
        /// </summary>
        public bool ForVerification { get; set; }
        public String BuildingName { get; set; }
        /// <summary>
        /// A single tooltip shared by all combos; each selection handler sets it to the combo's
        /// current text so a long entry can be read on hover.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();

        public frmMarkPassage()
        {
            InitializeComponent();
            // Created after `InitializeComponent` and before Load, because Load and the combo
            // handlers it triggers query this object at once.
            _Project = new ProjectMarkDetail();
        }

        /// <summary>
        /// Hides `clMark` in the area grid and appends a read-only text column named
        /// `clVerifyStatus` with the header "Status"; when `ForVerification` is false the grid is
        /// left untouched.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvCorridorDetails.Columns[clMark.Name].Visible = false;

                DataGridViewTextBoxColumn clVerifyStatus = new DataGridViewTextBoxColumn();
                clVerifyStatus.Name = "clVerifyStatus";
                clVerifyStatus.HeaderText = "Status";
                clVerifyStatus.ReadOnly = true;
                dgvCorridorDetails.Columns.Add(clVerifyStatus);
            }
        }

        /// <summary>
        /// Runs the full start-up sequence: position the form, block wheel scrolling on the combos,
        /// restore selections from stored marks, build and fill the three grids, and set the count
        /// boxes' Enabled state from `HighLightAll`.
        /// </summary>
        private void frmMarkPassage_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);
            // Places the form flush with the right edge of the primary screen's working area and
            // 50 pixels from the top. For example, a working width of 1920 and a form width of 700
            // give x = 1220.
            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int screenHeight = 50;
            this.Location = new System.Drawing.Point(screenWidth, screenHeight);
            // Wheel scrolling over a list would change its selection and fire the reload handlers
            // below; `combo_MouseWheel` swallows the event for all seven combos.
            cboBuilding.MouseWheel += combo_MouseWheel;
            cboCorridor.MouseWheel += combo_MouseWheel;
            cboLocation.MouseWheel += combo_MouseWheel;
            cboFloor.MouseWheel += combo_MouseWheel;
            cboType.MouseWheel += combo_MouseWheel;
            cboOccupancy.MouseWheel += combo_MouseWheel;
            cboWidthofCorridor.MouseWheel += combo_MouseWheel;

            // Order matters: each `ShowMarked...` method filters by the combo texts, so
            // `FillCombos` must set building, floor, corridor and width first. Otherwise the grids
            // would be filled for an empty selection and every row would show "Mark".
            FillCombos();
            AddAreaDetailsToGrid();
            ShowMarkedDetailstoAreaGrid();
            AddWidthDimensionsDetailsToGrid();
            ShowMarkedDetailstoWidthDimensionGrid();
            AddmarkingDetailsToLevelGrid();
            ShowMarkedDetailstoLevelGrid();

            // In highlight-only mode the counts cannot be edited, since retyping them would
            // regenerate the corridor and width lists and fire reloads.
            if (HighLightAll)
            {
                txtNoofCorridor.Enabled = false;
                txtNoofWidthofCorridor.Enabled = false;
            }
            else
            {
                txtNoofCorridor.Enabled = true;
                txtNoofWidthofCorridor.Enabled = true;
            }
        }

        /// <summary>
        /// Setting `Handled` stops the ComboBox from moving its selection on the wheel; the cast
        /// relies on WinForms passing a `HandledMouseEventArgs` for `MouseWheel`.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Fills the building list and cascades through the building handler. If any PASSAGE marks
        /// exist, it then restores the first stored record's building, floor, corridor count,
        /// corridor, width count and name, type, location, occupancy, new/existing choice and
        /// clear-height checkbox.
        /// </summary>
        private void FillCombos()
        {
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, true);
            // Called directly with a null sender so that the floors of the initially selected
            // building are loaded and the floor, corridor and grid cascade runs once before stored
            // values are applied.
            cboBuilding_SelectionChangeCommitted(null, new EventArgs());
            _Project.ObjType = DrawingObjectType.PASSAGE;
            DataTable _DtProject = _Project.GetMarkObjDetails();
            if (_DtProject != null && _DtProject.Rows.Count > 0)
            {
                // Row 0 is the record that is restored. The mark handlers show the column meaning:
                // `ObjValue4` building key, `ObjValue3` floor, `ObjValue2` corridor name,
                // `ObjValue5` type, `ObjValue6` width name, `ObjValue7` location, `ObjValue8`
                // occupancy and `ObjValue11` "NEW" or "EXISTING".
                cboBuilding.SelectedValue = _DtProject.Rows[0]["ObjValue4"].ToString();
                cboFloor.Text = _DtProject.Rows[0]["ObjValue3"].ToString();
               
                // The corridor count comes from the stored marks. Running the Validated handler
                // regenerates the items "Corridor 1" to "Corridor n", so that the stored corridor
                // name assigned next matches an item of the drop-down list.
                txtNoofCorridor.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project,DrawingObjectType.PASSAGE,  cboBuilding.SelectedValue.ToString(),cboFloor.Text,
                    "", "", "", "", "", "", "", "",""));
                txtNoofCorridor_Validated(null, new EventArgs());

                cboCorridor.Text= _DtProject.Rows[0]["ObjValue2"].ToString();
                // Same pattern for widths: the count is taken from the stored marks, and Validated
                // builds "Corridor Width 1" to "Corridor Width n" so the saved `ObjValue6` can be
                // selected on the following lines.
                txtNoofWidthofCorridor.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.PASSAGE, cboBuilding.SelectedValue.ToString(), cboFloor.Text,
                    cboType.Text, "", "", cboCorridor.Text, "", "", "", "", "FlightorLand"));
                txtNoofWidthofCorridor_Validated(null, new EventArgs());

                cboWidthofCorridor.Text = _DtProject.Rows[0]["ObjValue6"].ToString();
                cboType.Text = _DtProject.Rows[0]["ObjValue5"].ToString();
                cboLocation.Text = _DtProject.Rows[0]["ObjValue7"].ToString();
                cboOccupancy.Text = _DtProject.Rows[0]["ObjValue8"].ToString();
                // Any value other than "NEW", including an empty one, restores as Existing.
                if (_DtProject.Rows[0]["ObjValue11"].ToString() == "NEW")
                {
                    optNew.Checked = true;
                    optExisting.Checked = false;
                }
                else
                {
                    optExisting.Checked = true;
                    optNew.Checked = false;
                }
                // Only level marks store a non-empty `ObjectDir`; area and width marks store "".
                // Any such record for this building, floor and corridor therefore means levels
                // were marked, and the checkbox is ticked.
                _DtProject.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloor.Text.ToString() +
                "' and ObjValue2 ='" + cboCorridor.Text.ToString() + "' and ObjectDir<>''";
                DataTable _dtLevelDetails = _DtProject.DefaultView.ToTable();
                if (_dtLevelDetails != null && _dtLevelDetails.Rows.Count > 0)
                {
                    chkDifferentClearHeight.Checked = true;
                }
                else
                {
                    chkDifferentClearHeight.Checked = false;
                }
                // Called explicitly because setting `Checked` to a value it already holds raises
                // no `CheckedChanged`, and the level group's size must still follow the checkbox.
                chkDifferentClearHeight_CheckedChanged(null, new EventArgs());
            }
            else
            {
                // With no stored marks the checkbox keeps its designer state (unchecked), and this
                // call collapses the level group to match.
                chkDifferentClearHeight_CheckedChanged(null, new EventArgs());
            }
        }

        /// <summary>
        /// The area grid has one row, "Area". Its description is stored as `ObjectFace` when marked
        /// and is matched against stored records when the grid is refreshed.
        /// </summary>
        private void AddAreaDetailsToGrid()
        {
            dgvCorridorDetails.Rows.Clear();
            dgvCorridorDetails.Rows.Add("Area", "Mark", "");
            dgvCorridorDetails.Update();
            if (HighLightAll) dgvCorridorDetails.Columns[clMark.Name].Visible = false;
            else dgvCorridorDetails.Columns[clMark.Name].Visible = true;
        }

        /// <summary>
        /// One row, "Width", with an empty Value cell; the Value cell is filled with the measured
        /// length once the currently selected width name has a stored mark.
        /// </summary>
        private void AddWidthDimensionsDetailsToGrid()
        {
            dgvWidthDetails.Rows.Clear();
            dgvWidthDetails.Rows.Add("Width", "Mark", "", "");
            dgvWidthDetails.Update();
            if (HighLightAll) dgvWidthDetails.Columns[clWidthMark.Name].Visible = false;
            else dgvWidthDetails.Columns[clWidthMark.Name].Visible = true;

        }

        /// <summary>
        /// Two rows whose descriptions both end in "Level"; `WidthorLevelAvailable` relies on that
        /// suffix through its `'%Level'` filter.
        /// </summary>
        private void AddmarkingDetailsToLevelGrid()
        {
            dgvLevelDetails.Rows.Clear();
            dgvLevelDetails.Rows.Add("Floor Level", "Mark", "");
            dgvLevelDetails.Rows.Add("Ceiling Level", "Mark", "");
            dgvLevelDetails.Update();
            if (HighLightAll) dgvLevelDetails.Columns[clLevelMark.Name].Visible = false;
            else dgvLevelDetails.Columns[clLevelMark.Name].Visible = true;

        }

        /// <summary>
        /// First resets every row to Mark with an empty, read-only highlight cell and unlocks the
        /// attribute controls. It then looks for a stored record per row with matching
        /// `ObjectFace`, building, floor and corridor; on a match it turns the row into Unmark with
        /// a highlight button and locks the attributes again.
        /// </summary>
        private void ShowMarkedDetailstoAreaGrid()
        {
            for (int intMarkcount = 0; intMarkcount < dgvCorridorDetails.Rows.Count; intMarkcount++)
            {
                dgvCorridorDetails.Rows[intMarkcount].Cells[clMark.Name].Value = "Mark";
                dgvCorridorDetails.Rows[intMarkcount].Cells[clHighlight.Name].Value = null;
                dgvCorridorDetails.Rows[intMarkcount].Cells[clHighlight.Name].ReadOnly = true;
            }
            // Unlocking first means a corridor with no area mark leaves type, location, occupancy
            // and new/existing editable; they are locked only when a stored area mark is found.
            Enable(true);
            _Project.ObjType = DrawingObjectType.PASSAGE;
            DataTable _dtProject = _Project.GetMarkObjDetails();
            if (_dtProject != null && _dtProject.Rows.Count > 0)
            {
                // Narrows the table to the current corridor before the per-row loop; quotes in the
                // corridor name are doubled because the filter is a DataView expression with
                // quoted literals.
                _dtProject.DefaultView.RowFilter = "ObjValue2='" + cboCorridor.Text.Trim().Replace("'", "''").Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue3='" + cboFloor.Text.ToString() + "'";
                _dtProject = _dtProject.DefaultView.ToTable();

                for (int _intRowCount = 0; _intRowCount < dgvCorridorDetails.Rows.Count; _intRowCount++)
                {
                    // Adds the row description as `ObjectFace`. For example, the "Area" row
                    // matches only records stored with `ObjectFace` 'Area' for this building,
                    // floor and corridor.
                    _dtProject.DefaultView.RowFilter = " ObjectFace='" + dgvCorridorDetails.Rows[_intRowCount].Cells[clDescription.Name].Value.ToString().Replace("'", "''")
                       + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboCorridor.Text.ToString() + "' and Objvalue3='" + cboFloor.Text.ToString() + "'";
                    DataTable _dtCorridorProjectDetails = _dtProject.DefaultView.ToTable();
                    if (_dtCorridorProjectDetails.DefaultView.Count > 0)
                    {
                        // The Mark and Highlight columns are assigned new button cells, so the
                        // Highlight column, a text-box column in the designer, becomes clickable
                        // on marked rows only.
                        dgvCorridorDetails.Rows[_intRowCount].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvCorridorDetails.Rows[_intRowCount].Cells[clMark.Name].Value = "Unmark";
                        dgvCorridorDetails.Rows[_intRowCount].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvCorridorDetails.Rows[_intRowCount].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                        Enable(false);
                    }
                }
            }
        }

        /// <summary>
        /// Works like the area refresh, but every filter also requires `ObjValue6` to equal the
        /// selected width name, so each "Corridor Width n" has its own mark state and value.
        /// </summary>
        private void ShowMarkedDetailstoWidthDimensionGrid()
        {
            for (int intMarkcount = 0; intMarkcount < dgvWidthDetails.Rows.Count; intMarkcount++)
            {
                dgvWidthDetails.Rows[intMarkcount].Cells[clWidthMark.Name].Value = "Mark";
                dgvWidthDetails.Rows[intMarkcount].Cells[clWidthHighlight.Name].Value = null;
                dgvWidthDetails.Rows[intMarkcount].Cells[clWidthHighlight.Name].ReadOnly = true;
            }
            _Project.ObjType = DrawingObjectType.PASSAGE;
            DataTable _dtProject = _Project.GetMarkObjDetails();
            if (_dtProject != null && _dtProject.Rows.Count > 0)
            {
                _dtProject.DefaultView.RowFilter = "ObjValue2='" + cboCorridor.Text.Trim().Replace("'", "''").Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue3='" + cboFloor.Text.ToString() +
                    "' and Objvalue6='" + cboWidthofCorridor.Text.ToString() + "'";
                _dtProject = _dtProject.DefaultView.ToTable();

                for (int _intRowCount = 0; _intRowCount < dgvWidthDetails.Rows.Count; _intRowCount++)
                {
                    _dtProject.DefaultView.RowFilter = " ObjectFace='" + dgvWidthDetails.Rows[_intRowCount].Cells[clWidthDescription.Name].Value.ToString().Replace("'", "''")
                       + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboCorridor.Text.ToString() + "' and Objvalue3='" + cboFloor.Text.ToString() + "' and Objvalue6='" + cboWidthofCorridor.Text.ToString() + "'";
                    DataTable _dtCorridorProjectDetails = _dtProject.DefaultView.ToTable();
                    if (_dtCorridorProjectDetails.DefaultView.Count > 0)
                    {
                        dgvWidthDetails.Rows[_intRowCount].Cells[clWidthMark.Name] = new DataGridViewButtonCell();
                        dgvWidthDetails.Rows[_intRowCount].Cells[clWidthMark.Name].Value = "Unmark";
                        dgvWidthDetails.Rows[_intRowCount].Cells[clWidthHighlight.Name] = new DataGridViewButtonCell();
                        dgvWidthDetails.Rows[_intRowCount].Cells[clWidthHighlight.Name].Value = Global.HighlightCaption;
                        // Shows the first matching record's `ObjLength`, passed through
                        // `GetLengthInMeters` with `CommonFunction.DRAWING_UNIT` and formatted by
                        // `ToRoundingString`.
                        dgvWidthDetails.Rows[_intRowCount].Cells[clValue.Name].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(CommonFunction.Val(_dtCorridorProjectDetails.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT));
                        dgvWidthDetails.Rows[_intRowCount].Cells[clValue.Name].ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// Works like the area refresh, but only records with `ObjectDir` 'TRUE' count, which is
        /// the direction the level mark handler stores.
        /// </summary>
        private void ShowMarkedDetailstoLevelGrid()
        {
            for (int intMarkcount = 0; intMarkcount < dgvLevelDetails.Rows.Count; intMarkcount++)
            {
                dgvLevelDetails.Rows[intMarkcount].Cells[clLevelMark.Name].Value = "Mark";
                dgvLevelDetails.Rows[intMarkcount].Cells[clLevelHighlight.Name].Value = null;
                dgvLevelDetails.Rows[intMarkcount].Cells[clLevelHighlight.Name].ReadOnly = true;
            }
            _Project.ObjType = DrawingObjectType.PASSAGE;
            DataTable _dtProject = _Project.GetMarkObjDetails();
            if (_dtProject != null && _dtProject.Rows.Count > 0)
            {
                _dtProject.DefaultView.RowFilter = "ObjValue2='" + cboCorridor.Text.Trim().Replace("'", "''").Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue3='" + cboFloor.Text.ToString() +
                    "' and ObjectDir='TRUE'";
                _dtProject = _dtProject.DefaultView.ToTable();

                for (int _intRowCount = 0; _intRowCount < dgvLevelDetails.Rows.Count; _intRowCount++)
                {
                    _dtProject.DefaultView.RowFilter = " ObjectFace='" + dgvLevelDetails.Rows[_intRowCount].Cells[clLevelDes.Name].Value.ToString().Replace("'", "''")
                       + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboCorridor.Text.ToString() + "' and Objvalue3='" + cboFloor.Text.ToString() + "' and ObjectDir='TRUE'";
                    DataTable _dtCorridorProjectDetails = _dtProject.DefaultView.ToTable();
                    if (_dtCorridorProjectDetails.DefaultView.Count > 0)
                    {
                        dgvLevelDetails.Rows[_intRowCount].Cells[clLevelMark.Name] = new DataGridViewButtonCell();
                        dgvLevelDetails.Rows[_intRowCount].Cells[clLevelMark.Name].Value = "Unmark";
                        dgvLevelDetails.Rows[_intRowCount].Cells[clLevelHighlight.Name] = new DataGridViewButtonCell();
                        dgvLevelDetails.Rows[_intRowCount].Cells[clLevelHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }

        /// <summary>
        /// `_dgvBox` picks which grid's row is removed: "Corridor" for the area, "CorridorWidth"
        /// (which also passes the width name) and "Level" (which passes "TRUE" as direction). Any
        /// other string removes nothing. The arguments repeat the values the matching mark handler
        /// stored, so the same record is addressed.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex, string _dgvBox)
        {
            if (_dgvBox == "Corridor")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.PASSAGE, dgvCorridorDetails.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), "",
                    cboCorridor.Text.Trim(),  cboFloor.Text, cboBuilding.SelectedValue.ToString(), cboType.Text.Trim(),
                    "", cboLocation.Text, cboOccupancy.Text, "", "", "", "", "", "", "",true,"");
            }
            else if (_dgvBox == "CorridorWidth")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.PASSAGE, dgvWidthDetails.Rows[_RowIndex].Cells[clWidthDescription.Name].Value.ToString(), "",
                    cboCorridor.Text.Trim(),  cboFloor.Text, cboBuilding.SelectedValue.ToString(), cboType.Text.Trim(),
                    cboWidthofCorridor.Text, cboLocation.Text, cboOccupancy.Text, "", "", "", "", "", "", "",true,"");
            }
            else if (_dgvBox == "Level")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.PASSAGE, dgvLevelDetails.Rows[_RowIndex].Cells[clLevelDes.Name].Value.ToString(),"TRUE",
                    cboCorridor.Text.Trim(), cboFloor.Text, cboBuilding.SelectedValue.ToString(), cboType.Text.Trim(),
                    "", cboLocation.Text, cboOccupancy.Text, "", "", "", "", "", "", "",true,"");
            }
        }

        /// <summary>
        /// Hides the drawing relative to this form's handle, then closes; the closing handler
        /// brings the main window back.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        /// <summary>
        /// Toggles highlighting of every marked row in all three grids at once. The button caption
        /// flips between `Global`'s highlight-all and unhighlight-all captions, and the new caption
        /// decides whether rows are highlighted or cleared.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // Only the area grid gates the action; this is enough because the width and level mark
            // handlers refuse to mark anything until the area row shows Unmark.
            bool _blnunmarkPresent = false;
            foreach (DataGridViewRow _DGR in dgvCorridorDetails.Rows)
            {
                if (_DGR.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _blnunmarkPresent = true;
                }
            }
            bool _blnReturn;
            // With no marked area the method returns before flipping the caption, so the button
            // text stays as it was.
            if (!_blnunmarkPresent) return;
            else btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            // True means highlight now. For example, a caption of `HighlightAllCaption` flips to
            // `UnHighlightAllCaption`, which gives true, and each marked row's cell then shows
            // `UnHighlightCaption`.
            _blnReturn = (btnHighlight.Text == Global.HighlightAllCaption ? false : true);
            foreach (DataGridViewRow _DGR in dgvCorridorDetails.Rows)
            {
                if (_DGR.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.PASSAGE, _DGR.Cells[clDescription.Name].Value.ToString(), _blnReturn,"",cboCorridor.Text.ToString(), cboFloor.Text, cboBuilding.SelectedValue.ToString(), cboType.Text.ToString(), "",
                        "", "", "", "",  "", "", "", "", "");
                    _DGR.Cells[clHighlight.Name].Value = _blnReturn ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            foreach (DataGridViewRow _DGR in dgvWidthDetails.Rows)
            {
                if (_DGR.Cells[clWidthMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.PASSAGE, _DGR.Cells[clWidthDescription.Name].Value.ToString(), _blnReturn, "", cboCorridor.Text.ToString(), cboFloor.Text, cboBuilding.SelectedValue.ToString(), cboType.Text.ToString(), cboWidthofCorridor.Text,
                        "", "", "", "", "", "", "", "", "");
                    _DGR.Cells[clWidthHighlight.Name].Value = _blnReturn ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            foreach (DataGridViewRow _DGR in dgvLevelDetails.Rows)
            {
                if (_DGR.Cells[clLevelMark.Name].Value.ToString().Contains("Unmark"))
                {
                    // Level rows pass the checkbox as "TRUE" or "FALSE" for the direction,
                    // matching the `ObjDir` that was stored when they were marked.
                    _Project.Highlight(DrawingObjectType.PASSAGE, _DGR.Cells[clLevelDes.Name].Value.ToString(), _blnReturn, chkDifferentClearHeight.Checked?"TRUE":"FALSE", cboCorridor.Text.ToString(), cboFloor.Text, cboBuilding.SelectedValue.ToString(), cboType.Text.ToString(), "",
                        "", "", "", "", "", "", "", "", "");
                    _DGR.Cells[clLevelHighlight.Name].Value = _blnReturn ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            // Grouping and zooming is done once, after all rows of the three grids have been
            // highlighted or cleared.
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// In highlight-only mode the highlight pass runs after the form is visible, by which time
        /// Load has built all three grids.
        /// </summary>
        private void frmMarkPassage_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        /// <summary>
        /// Reactivates the main application window, maximized, whenever this form closes.
        /// </summary>
        private void frmMarkPassage_FormClosing(object sender, FormClosingEventArgs e)
        {
            Base.ActivateWindow(Base.AppCaption, Base.WindowState.SW_SHOWMAXIMIZED);
        }

        /// <summary>
        /// Turns the typed count into the corridor list. For example, "3" gives "Corridor 1",
        /// "Corridor 2", "Corridor 3" with "Corridor 1" selected. Empty text leaves the list as it
        /// is, and zero clears it, warns, empties the box and returns focus to it.
        /// </summary>
        private void txtNoofCorridor_Validated(object sender, EventArgs e)
        {
            if (txtNoofCorridor.Text != "")
            {
                int intNoofCorridor = CommonFunction.IntVal(txtNoofCorridor.Text);
                if (intNoofCorridor > 0)
                {
                    cboCorridor.Items.Clear();
                    for (int i = 1; i <= intNoofCorridor; i++)
                    {
                        cboCorridor.Items.Add("Corridor " + i.ToString());
                    }
                    // Selecting the first item raises `cboCorridor_SelectedValueChanged`, which
                    // restores that corridor's attributes and rebuilds the grids.
                    cboCorridor.Text = "Corridor 1";
                }
                else
                {
                    cboCorridor.Items.Clear();
                    cboCorridor.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Corridor cannot be Zero", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtNoofCorridor.Clear();
                    txtNoofCorridor.Focus();
                }
            }
        }

        /// <summary>
        /// Handles clicks on the area row: Unmark removes the stored area after checks and
        /// confirmation, Mark validates the attribute combos and starts marking in the drawing, and
        /// Highlight toggles that row's highlight.
        /// </summary>
        private void dgvCorridorDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In highlight-only mode every column except Highlight is ignored.
            if (HighLightAll) if (e.ColumnIndex != clHighlight.Index) return;

            // A row index of -1 is the header row, which has no action.
            if (e.RowIndex < 0)
            {
                //Do Nothing
            }
            else if (e.ColumnIndex == clMark.Index)
            {
                int _Cor_Width_Corid = 0;
                // Before an area can be unmarked, if the width grid's first row shows Unmark and
                // any width or level marks exist for this corridor, the user is told to remove
                // those first and nothing changes.
                if (dgvCorridorDetails.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    if (dgvWidthDetails.Rows[0].Cells[clWidthMark.Name].Value.ToString() == "Unmark")
                    {
                        if (WidthorLevelAvailable())
                        {
                            CommonFunction.ShowMessageBox("Corridor Width/Level Details are avilable in this Corridor Name,Before unmark the details and continue", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                            return;
                        }
                    }

                    // The answer is read back from `CommonFunction.MessageBoxDialogResult`. The
                    // second button is the default, so pressing Enter does not unmark.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, "Corridor");
                        dgvCorridorDetails.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        // The highlight cell becomes a plain read-only text cell again, so an
                        // unmarked row cannot be highlighted.
                        dgvCorridorDetails.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvCorridorDetails.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvCorridorDetails.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        // After the removal, the attribute controls stay locked only if some area
                        // row still shows Unmark.
                        bool _blnunmarkPresent = false;
                        foreach (DataGridViewRow _DGR in dgvCorridorDetails.Rows)
                        {
                            if (_DGR.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                            {
                                _blnunmarkPresent = true;
                                break;
                            }
                        }
                        if (_blnunmarkPresent) Enable(false); else Enable(true);
                        // Records in the shared `CommonFunction` flag that marking data changed;
                        // the mark paths below set it too.
                        CommonFunction.ObjectMarked = true;
                    }
                    else
                    {
                        //Do Nothing
                    }
                }
                else if (string.IsNullOrEmpty(cboCorridor.Text))
                {
                    // Required fields are checked in order: corridor, type, occupancy, location.
                    // Only the first empty one is reported, using its label text.
                    CommonFunction.ShowMessageBox("Please select the " + lblCorridorName.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                }
                else if (string.IsNullOrEmpty(cboType.Text))
                {
                    CommonFunction.ShowMessageBox("Please select the " + lblType.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                }
                else if (string.IsNullOrEmpty(cboOccupancy.Text))
                {
                    CommonFunction.ShowMessageBox("Please select the " + lblOccupancy.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                }
                else if (string.IsNullOrEmpty(cboLocation.Text))
                {
                    CommonFunction.ShowMessageBox("Please select the " + lblLocation.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                }
                else
                {
                    // Loads `_Project` with the current selection. `ObjDir` "" and `ObjValue6` ""
                    // are what set an area mark apart from level and width marks in later filters,
                    // and `ClosePLineboundary` true is passed for the area outline.
                    _Cor_Width_Corid = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.PASSAGE;
                    _Project.ObjFace = dgvCorridorDetails.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    _Project.ObjDir = "";
                    _Project.ObjValue2 = cboCorridor.Text.Trim();
                    _Project.ObjValue3 = cboFloor.Text;
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = cboType.Text.Trim();
                    _Project.ObjValue6 = "";
                    _Project.ObjValue7 = cboLocation.Text;
                    _Project.ObjValue8 = cboOccupancy.Text;
                    _Project.ObjValue9 = "";
                    _Project.ObjValue10 = "";
                    _Project.ObjValue11 = GetNewExisting();
                    _Project.ClosePLineboundary = true;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // The grid is refreshed only when `Mark` returns nonzero; with zero the row
                    // keeps showing Mark.
                    _Cor_Width_Corid = _Project.Mark();
                    if (_Cor_Width_Corid != 0)
                    {
                        ShowMarkedDetailstoAreaGrid();
                    }

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // The caption is flipped first and the flag is read from the new caption: a row
                // showing `HighlightCaption` turns into `UnHighlightCaption`, giving true
                // (highlight). Unlike highlight-all, this call also passes location, occupancy and
                // new/existing.
                dgvCorridorDetails.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvCorridorDetails.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool _blnReturn = (dgvCorridorDetails.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                _Project.Highlight(DrawingObjectType.PASSAGE, dgvCorridorDetails.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), _blnReturn, "", cboCorridor.Text.Trim(), cboFloor.Text, cboBuilding.SelectedValue.ToString(), cboType.Text.Trim(), "",
                          cboLocation.Text, cboOccupancy.Text, "", "",  GetNewExisting(), "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Returns true when the current building, floor and corridor have width marks (`ObjValue6`
        /// starting with "Corridor Width") or level marks (`ObjectFace` ending with "Level"). The
        /// second filter replaces the first on the same view, so each check stands alone.
        /// </summary>
        private bool WidthorLevelAvailable()
        {
            bool _blnAvailable = false;
            _Project.ObjType = DrawingObjectType.PASSAGE;
            DataTable _dtProject = _Project.GetMarkObjDetails();
            if (_dtProject != null && _dtProject.Rows.Count > 0)
            {
                _dtProject.DefaultView.RowFilter = "ObjValue4 ='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloor.Text.ToString() +
                       "' and ObjValue2 ='" + cboCorridor.Text.Trim() + "' and ObjValue6 Like 'Corridor Width%'";
                DataTable _dtCorridorDetails = _dtProject.DefaultView.ToTable();
                if (_dtCorridorDetails.DefaultView.Count > 0)
                {
                    _blnAvailable = true;
                }
                _dtProject.DefaultView.RowFilter = "ObjValue4 ='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloor.Text.ToString() +
                       "' and ObjValue2 ='" + cboCorridor.Text.Trim() + "' and ObjectFace Like '%Level'";
                DataTable _dtCorridorLevelDetails = _dtProject.DefaultView.ToTable();
                if (_dtCorridorLevelDetails.DefaultView.Count > 0)
                {
                    _blnAvailable = true;
                }
            }
            return _blnAvailable;
        }

        /// <summary>
        /// Strips non-digits through `Validations` with `NumericOnly`, moves the caret to the end
        /// and rebuilds the corridor list on every keystroke. For example, typing "12" builds one
        /// item and then twelve, and typing "0" warns and clears at once.
        /// </summary>
        private void txtNoofCorridor_TextChanged(object sender, EventArgs e)
        {
            txtNoofCorridor.Text = CommonFunction.Validations(AllowedCharacterSet.NumericOnly, txtNoofCorridor, txtNoofCorridor.Text);
            txtNoofCorridor.SelectionStart = txtNoofCorridor.Text.Length;
            if (txtNoofCorridor.Text != "")
            {
                int intNoofCorridor = CommonFunction.IntVal(txtNoofCorridor.Text);
                if (intNoofCorridor > 0)
                {
                    cboCorridor.Items.Clear();
                    for (int i = 1; i <= intNoofCorridor; i++)
                    {
                        cboCorridor.Items.Add("Corridor " + i.ToString());
                    }
                    cboCorridor.Text = "Corridor 1";
                }
                else
                {
                    cboCorridor.Items.Clear();
                    cboCorridor.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Corridor cannot be Zero", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtNoofCorridor.Clear();
                    txtNoofCorridor.Focus();
                }
            }
        }

        /// <summary>
        /// Restores the first stored corridor of this floor with its attributes, width count and
        /// selection and the level checkbox, or resets them all when the floor has no marks. It
        /// then rebuilds all three grids.
        /// </summary>
        private void cboFloor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboFloor, cboFloor.Text);
            // An empty floor returns before the grids are rebuilt, so they keep their previous
            // content.
            if (cboFloor.Text == "") return;
            _Project.ObjType = DrawingObjectType.PASSAGE;
            DataTable _DtProject = _Project.GetMarkObjDetails();
            // When no PASSAGE marks exist at all, the fields are left as they are and only the
            // grids are rebuilt below.
            if (_DtProject != null && _DtProject.Rows.Count > 0)
            {
                _DtProject.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloor.Text.ToString() + "'";
                      
                DataTable _dtProject = _DtProject.DefaultView.ToTable();
                if (_dtProject != null && _dtProject.Rows.Count > 0)
                {
                    txtNoofCorridor.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.PASSAGE, cboBuilding.SelectedValue.ToString(), cboFloor.Text,
                  "", "", "", "", "", "", "", "", ""));
                    txtNoofCorridor_Validated(null, new EventArgs());
                    cboCorridor.Text = _dtProject.Rows[0]["ObjValue2"].ToString();
                    cboType.Text = _dtProject.Rows[0]["ObjValue5"].ToString();
                    cboOccupancy.Text = _dtProject.Rows[0]["ObjValue8"].ToString();
                    cboLocation.Text = _dtProject.Rows[0]["ObjValue7"].ToString();
                    if (_dtProject.Rows[0]["ObjValue11"].ToString() == "NEW")
                    {
                        optNew.Checked = true;
                        optExisting.Checked = false;
                    }
                    else
                    {
                        optExisting.Checked = true;
                        optNew.Checked = false;
                    }
                    // Width marks are found by the "Corridor Width" prefix, the same prefix the
                    // width list items use.
                    _dtProject.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloor.Text.ToString() +
                        "' and ObjValue2 ='" + cboCorridor.Text.ToString() + "' and ObjValue6 Like 'Corridor Width%'";
                    DataTable _dtWidthDetails= _dtProject.DefaultView.ToTable();
                    if (_dtWidthDetails != null && _dtWidthDetails.Rows.Count > 0)
                    {
                        txtNoofWidthofCorridor.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.PASSAGE, cboBuilding.SelectedValue.ToString(), cboFloor.Text,
                            cboType.Text, "", "", cboCorridor.Text, "", "", "", "", "FlightorLand"));
                        // Builds the width items so the stored width name on the next line can be
                        // selected from the drop-down list.
                        txtNoofWidthofCorridor_Validated(null, new EventArgs());
                        cboWidthofCorridor.Text = _dtWidthDetails.Rows[0]["ObjValue6"].ToString();
                    }
                    else
                    {
                        // Without width marks, both the count and the width list are emptied.
                        txtNoofWidthofCorridor.Text = "";
                        cboWidthofCorridor.Items.Clear();
                    }
                    _dtProject.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloor.Text.ToString() +
                     "' and ObjValue2 ='" + cboCorridor.Text.ToString() + "' and ObjectDir<>''";
                    DataTable _dtLevelDetails = _dtProject.DefaultView.ToTable();
                    if (_dtLevelDetails != null && _dtLevelDetails.Rows.Count > 0)
                    {
                        chkDifferentClearHeight.Checked = true;
                    }
                    else
                    {
                        chkDifferentClearHeight.Checked = false;
                    }
                    chkDifferentClearHeight_CheckedChanged(null, new EventArgs());
                }
                else
                {
                    // No marks on this floor: every corridor field is cleared; a `SelectedIndex`
                    // of -1 blanks the drop-down lists.
                    txtNoofCorridor.Text = "";
                    cboCorridor.Items.Clear();
                    cboType.SelectedIndex = -1;
                    cboOccupancy.SelectedIndex = -1;
                    cboLocation.SelectedIndex = -1;
                    txtNoofWidthofCorridor.Text = "";
                    cboWidthofCorridor.Items.Clear();
                    chkDifferentClearHeight.Checked = false;
                    chkDifferentClearHeight_CheckedChanged(null, new EventArgs());
                }
            }
            // The grids are rebuilt last so their filters use the settled building, floor,
            // corridor and width values.
            AddAreaDetailsToGrid();
            ShowMarkedDetailstoAreaGrid();
            AddWidthDimensionsDetailsToGrid();
            ShowMarkedDetailstoWidthDimensionGrid();
            AddmarkingDetailsToLevelGrid();
            ShowMarkedDetailstoLevelGrid();
        }

        /// <summary>
        /// Loads the floors of the chosen building and runs the floor handler for the first of
        /// them. It then restores the first stored mark of this building, which may lie on another
        /// floor and overrides what the floor handler set, and rebuilds the grids again.
        /// </summary>
        private void cboBuilding_SelectionChangeCommitted(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);
            // Returns when no building is selected, before any floor or grid work.
            if (cboBuilding.SelectedValue == null) return;
            // `PASSAGE` from `enumAreaType` is passed as an int when filling the floor list.
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloor, cboBuilding.SelectedValue.ToString(), (int)enumAreaType.PASSAGE, true);
            cboFloor_SelectionChangeCommitted(sender, e);
            _Project.ObjType =  DrawingObjectType.PASSAGE;
            DataTable _DtProject = _Project.GetMarkObjDetails();
            if (_DtProject != null && _DtProject.Rows.Count > 0)
            {
                _DtProject.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue.ToString() + "'";
                DataTable _dtProject = _DtProject.DefaultView.ToTable();
                if (_dtProject != null && _dtProject.Rows.Count > 0)
                {
                    // Setting `Text` in code does not raise `SelectionChangeCommitted`, which
                    // fires only on user selection, so the rest of the floor's state is restored
                    // here by hand.
                    cboFloor.Text = _dtProject.Rows[0]["ObjValue3"].ToString();
                    txtNoofCorridor.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.PASSAGE, cboBuilding.SelectedValue.ToString(), cboFloor.Text,
                  "", "", "", "", "", "", "", "", ""));
                    txtNoofCorridor_Validated(null, new EventArgs());
                    cboCorridor.Text = _dtProject.Rows[0]["ObjValue2"].ToString();
                    cboType.Text = _dtProject.Rows[0]["ObjValue5"].ToString();
                    cboOccupancy.Text = _dtProject.Rows[0]["ObjValue8"].ToString();
                    cboLocation.Text = _dtProject.Rows[0]["ObjValue7"].ToString();
                    if (_dtProject.Rows[0]["ObjValue11"].ToString() == "NEW")
                    {
                        optNew.Checked = true;
                        optExisting.Checked = false;
                    }
                    else
                    {
                        optExisting.Checked = true;
                        optNew.Checked = false;
                    }
                    _dtProject.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloor.Text.ToString() +
                        "' and ObjValue2 ='" + cboCorridor.Text.ToString() + "' and ObjValue6 Like 'Corridor Width%'";
                    DataTable _dtWidthDetails = _dtProject.DefaultView.ToTable();
                    if (_dtWidthDetails != null && _dtWidthDetails.Rows.Count > 0)
                    {

                        txtNoofWidthofCorridor.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.PASSAGE, cboBuilding.SelectedValue.ToString(), cboFloor.Text, 
                            cboType.Text, "", "", cboCorridor.Text, "", "", "", "", "FlightorLand"));
                        txtNoofWidthofCorridor_Validated(null, new EventArgs());
                        cboWidthofCorridor.Text = _dtWidthDetails.Rows[0]["ObjValue6"].ToString();
                    }
                    else
                    {
                        txtNoofWidthofCorridor.Text = "";
                        cboWidthofCorridor.Items.Clear();
                    }
                    _dtProject.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloor.Text.ToString() +
                     "' and ObjValue2 ='" + cboCorridor.Text.ToString() + "' and ObjectDir<>''";
                    DataTable _dtLevelDetails = _dtProject.DefaultView.ToTable();
                    if (_dtLevelDetails != null && _dtLevelDetails.Rows.Count > 0)
                    {
                        chkDifferentClearHeight.Checked = true;
                    }
                    else
                    {
                        chkDifferentClearHeight.Checked = false;
                    }
                    chkDifferentClearHeight_CheckedChanged(null, new EventArgs());
                }
                else
                {
                    // The building has no marks: the floor selection and every corridor field are
                    // cleared.
                    cboFloor.SelectedIndex = -1;
                    txtNoofCorridor.Text = "";
                    cboCorridor.Items.Clear();
                    cboType.SelectedIndex = -1;
                    cboOccupancy.SelectedIndex = -1;
                    cboLocation.SelectedIndex = -1;
                    txtNoofWidthofCorridor.Text = "";
                    cboWidthofCorridor.Items.Clear();
                    chkDifferentClearHeight.Checked = false;
                    chkDifferentClearHeight_CheckedChanged(null, new EventArgs());
                }
            }
            AddAreaDetailsToGrid();
            ShowMarkedDetailstoAreaGrid();
            AddWidthDimensionsDetailsToGrid();
            ShowMarkedDetailstoWidthDimensionGrid();
            AddmarkingDetailsToLevelGrid();
            ShowMarkedDetailstoLevelGrid();
        }

        /// <summary>
        /// Locks or unlocks only type, location, occupancy and the new/existing choice; building,
        /// floor, corridor and the count boxes stay as they are. The area grid refresh and the area
        /// unmark path call it with false while the area row is marked.
        /// </summary>
        private void Enable(bool _Enabled)
        {
            cboType.Enabled = _Enabled;
            cboLocation.Enabled = _Enabled;
            cboOccupancy.Enabled = _Enabled;
            optNew.Enabled = _Enabled;
            optExisting.Enabled = _Enabled;
        }


        /// <summary>
        /// Returns "NEW", "EXISTING" or "" when neither option is checked. The value is stored as
        /// `ObjValue11`; the restore code treats anything but "NEW" as Existing, so "" comes back
        /// as Existing.
        /// </summary>
        private string GetNewExisting()
        {
            string strText = "";
            if (optNew.Checked)
            {
                strText = "NEW";
            }
            else if (optExisting.Checked)
            {
                strText = "EXISTING";
            }
            return strText;
        }

        /// <summary>
        /// A checked box shows the level grid and sets the group to 121 pixels high, the designer
        /// size; unchecked hides the grid and shrinks the group to 40 so only the checkbox shows.
        /// </summary>
        private void chkDifferentClearHeight_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDifferentClearHeight.Checked)
            {
                dgvLevelDetails.Visible = true;
                gbLevelDetails.Size = new System.Drawing.Size(663, 121);
            }
            else
            {
                dgvLevelDetails.Visible = false;
                gbLevelDetails.Size = new System.Drawing.Size(663, 40);
            }
        }

        /// <summary>
        /// Handles clicks on the floor and ceiling level rows, following the same Mark, Unmark and
        /// Highlight pattern as the area grid.
        /// </summary>
        private void dgvLevelDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (HighLightAll) if (e.ColumnIndex != clLevelHighlight.Index) return;
            if (e.RowIndex < 0)
            {
                //Do Nothing
            }
            else if (e.ColumnIndex == clLevelMark.Index)
            {
                // Unlike the area, a level can be unmarked without any dependency check.
                if (dgvLevelDetails.Rows[e.RowIndex].Cells[clLevelMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, "Level");
                        dgvLevelDetails.Rows[e.RowIndex].Cells[clLevelMark.Name].Value = "Mark";
                        dgvLevelDetails.Rows[e.RowIndex].Cells[clLevelHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvLevelDetails.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = "";
                        dgvLevelDetails.Rows[e.RowIndex].Cells[clLevelHighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                    else
                    {
                        //Do Nothing
                    }
                }
                else if (string.IsNullOrEmpty(cboCorridor.Text))
                {
                    CommonFunction.ShowMessageBox("Please select the " + lblCorridorName.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                }
                else if (string.IsNullOrEmpty(cboType.Text))
                {
                    CommonFunction.ShowMessageBox("Please select the " + lblType.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                }
                else if (string.IsNullOrEmpty(cboOccupancy.Text))
                {
                    CommonFunction.ShowMessageBox("Please select the " + lblOccupancy.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                }
                else if (string.IsNullOrEmpty(cboLocation.Text))
                {
                    CommonFunction.ShowMessageBox("Please select the " + lblLocation.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                }
                else if (dgvCorridorDetails.Rows[0].Cells[clMark.Name].Value.ToString() != "Unmark")
                {
                    CommonFunction.ShowMessageBox("Mark Area Details", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                }
                else if (!chkDifferentClearHeight.Checked)
                {
                    CommonFunction.ShowMessageBox("Select the " + chkDifferentClearHeight.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    cboWidthofCorridor.Focus();
                }
                else
                {
                    int _Cor_Width_Corid = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.PASSAGE;
                    _Project.ObjFace = dgvLevelDetails.Rows[e.RowIndex].Cells[clLevelDes.Name].Value.ToString();
                    // The checkbox is known to be checked here, so "TRUE" is stored, which is what
                    // the level grid refresh filters on.
                    _Project.ObjDir = chkDifferentClearHeight.Checked ? "TRUE" : "FALSE";
                    _Project.ObjValue2 = cboCorridor.Text.Trim();
                    _Project.ObjValue3 = cboFloor.Text;
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = cboType.Text.Trim();
                    _Project.ObjValue6 = "";
                    _Project.ObjValue7 = cboLocation.Text;
                    _Project.ObjValue8 = cboOccupancy.Text;
                    _Project.ObjValue9 = "";
                    _Project.ObjValue10 ="";
                    _Project.ObjValue11 = GetNewExisting();
                    // Unlike area and width marks, level marks pass `ClosePLineboundary` as false.
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    _Cor_Width_Corid = _Project.Mark();
                    if (_Cor_Width_Corid != 0)
                    {
                        ShowMarkedDetailstoLevelGrid();
                    }

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clLevelHighlight.Index)
            {
                // Same caption flip as the area row, with the checkbox state passed as the
                // direction so the stored level record is addressed.
                dgvLevelDetails.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = dgvLevelDetails.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool _blnReturn = (dgvLevelDetails.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                _Project.Highlight(DrawingObjectType.PASSAGE, dgvLevelDetails.Rows[e.RowIndex].Cells[clLevelDes.Name].Value.ToString(), _blnReturn, chkDifferentClearHeight.Checked ? "TRUE" : "FALSE", cboCorridor.Text.Trim(), cboFloor.Text, cboBuilding.SelectedValue.ToString(), cboType.Text.Trim(), "",
                          cboLocation.Text, cboOccupancy.Text, "", "", GetNewExisting(),"","","","");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Handles clicks on the width row. Marking stores a dimension tagged with the selected
        /// width name, and unmarking also clears the shown length.
        /// </summary>
        private void dgvWidthDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (HighLightAll) if (e.ColumnIndex != clWidthHighlight.Index) return;
            if (e.RowIndex < 0)
            {
                //Do Nothing
            }
            else if (e.ColumnIndex == clWidthMark.Index)
            {
                // Unmark needs only confirmation; the length in the Value cell is blanked along
                // with the highlight cell.
                if (dgvWidthDetails.Rows[e.RowIndex].Cells[clWidthMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, "CorridorWidth");
                        dgvWidthDetails.Rows[e.RowIndex].Cells[clWidthMark.Name].Value = "Mark";
                        dgvWidthDetails.Rows[e.RowIndex].Cells[clWidthHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvWidthDetails.Rows[e.RowIndex].Cells[clWidthHighlight.Name].Value = "";
                        dgvWidthDetails.Rows[e.RowIndex].Cells[clWidthHighlight.Name].ReadOnly = true;
                        dgvWidthDetails.Rows[e.RowIndex].Cells[clValue.Name].Value = "";
                        dgvWidthDetails.Rows[e.RowIndex].Cells[clValue.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                    else
                    {
                        //Do Nothing
                    }
                }
                else if (string.IsNullOrEmpty(cboCorridor.Text))
                {
                    CommonFunction.ShowMessageBox("Please select the " + lblCorridorName.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                }
                else if (string.IsNullOrEmpty(cboType.Text))
                {
                    CommonFunction.ShowMessageBox("Please select the " + lblType.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                }
                else if (string.IsNullOrEmpty(cboOccupancy.Text))
                {
                    CommonFunction.ShowMessageBox("Please select the " + lblOccupancy.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                }
                else if (string.IsNullOrEmpty(cboLocation.Text))
                {
                    CommonFunction.ShowMessageBox("Please select the " + lblLocation.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                }
                else if (dgvCorridorDetails.Rows[0].Cells[clMark.Name].Value.ToString() != "Unmark")
                {
                    CommonFunction.ShowMessageBox("Mark Area Details", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                }
                else if (string.IsNullOrEmpty(cboWidthofCorridor.Text))
                {
                    CommonFunction.ShowMessageBox("Select the " + lblCorridorWidth.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    cboWidthofCorridor.Focus();
                }
                else
                {
                    int _Cor_Width_Corid = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.PASSAGE;
                    _Project.ObjFace = dgvWidthDetails.Rows[e.RowIndex].Cells[clWidthDescription.Name].Value.ToString();
                    _Project.ObjDir = "";
                    _Project.ObjValue2 = cboCorridor.Text.Trim();
                    _Project.ObjValue3 = cboFloor.Text;
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = cboType.Text.Trim();
                    // The width name stored here is what the width grid refresh matches exactly,
                    // and what `WidthorLevelAvailable` and the restore filters match by the
                    // "Corridor Width" prefix.
                    _Project.ObjValue6 = cboWidthofCorridor.Text;
                    _Project.ObjValue7 = cboLocation.Text;
                    _Project.ObjValue8 = cboOccupancy.Text;
                    _Project.ObjValue9 = "";
                    _Project.ObjValue10 = "";
                    _Project.ObjValue11 = GetNewExisting();
                    _Project.ClosePLineboundary = true;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // Widths are taken with `MarkDimension` rather than `Mark`. A nonzero result
                    // refreshes the grid, which then shows the stored length in metres.
                    _Cor_Width_Corid = _Project.MarkDimension();
                    if (_Cor_Width_Corid != 0)
                    {
                        ShowMarkedDetailstoWidthDimensionGrid();
                    }

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clWidthHighlight.Index)
            {
                dgvWidthDetails.Rows[e.RowIndex].Cells[clWidthHighlight.Name].Value = dgvWidthDetails.Rows[e.RowIndex].Cells[clWidthHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool _blnReturn = (dgvWidthDetails.Rows[e.RowIndex].Cells[clWidthHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                _Project.Highlight(DrawingObjectType.PASSAGE, dgvWidthDetails.Rows[e.RowIndex].Cells[clWidthDescription.Name].Value.ToString(), _blnReturn, "", cboCorridor.Text.Trim(), cboFloor.Text, cboBuilding.SelectedValue.ToString(), cboType.Text.Trim(), cboWidthofCorridor.Text,
                          cboLocation.Text, cboOccupancy.Text, "", "", GetNewExisting(),"","","","");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Same keystroke handling as the corridor count, producing "Corridor Width 1" to "Corridor
        /// Width n" and selecting the first. For example, "2" gives two items.
        /// </summary>
        private void txtNoofWidthofCorridor_TextChanged(object sender, EventArgs e)
        {
            txtNoofWidthofCorridor.Text = CommonFunction.Validations(AllowedCharacterSet.NumericOnly, txtNoofWidthofCorridor, txtNoofWidthofCorridor.Text);
            txtNoofWidthofCorridor.SelectionStart = txtNoofWidthofCorridor.Text.Length;
            if (txtNoofWidthofCorridor.Text != "")
            {
                int intNoofCorridorWidth = CommonFunction.IntVal(txtNoofWidthofCorridor.Text);
                if (intNoofCorridorWidth > 0)
                {
                    cboWidthofCorridor.Items.Clear();
                    for (int i = 1; i <= intNoofCorridorWidth; i++)
                    {
                        cboWidthofCorridor.Items.Add("Corridor Width " + i.ToString());
                    }
                    cboWidthofCorridor.Text = "Corridor Width 1";
                }
                else
                {
                    cboWidthofCorridor.Items.Clear();
                    cboWidthofCorridor.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Corridor Width cannot be Zero", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtNoofWidthofCorridor.Clear();
                    txtNoofWidthofCorridor.Focus();
                }
            }
        }

        /// <summary>
        /// Same list building as the TextChanged handler, run when the box loses focus and called
        /// directly by the restore code.
        /// </summary>
        private void txtNoofWidthofCorridor_Validated(object sender, EventArgs e)
        {
            if (txtNoofWidthofCorridor.Text != "")
            {
                int intNoofCorridorWidth = CommonFunction.IntVal(txtNoofWidthofCorridor.Text);
                if (intNoofCorridorWidth > 0)
                {
                    cboWidthofCorridor.Items.Clear();
                    for (int i = 1; i <= intNoofCorridorWidth; i++)
                    {
                        cboWidthofCorridor.Items.Add("Corridor Width " + i.ToString());
                    }
                    cboWidthofCorridor.Text = "Corridor Width 1";
                }
                else
                {
                    cboWidthofCorridor.Items.Clear();
                    cboWidthofCorridor.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Corridor Width cannot be Zero", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtNoofWidthofCorridor.Clear();
                    txtNoofWidthofCorridor.Focus();
                }
            }
        }

        /// <summary>
        /// Rebuilds the width grid for the newly selected name, and the level grid as well.
        /// Clearing the list fires this with empty text, which returns before any rebuild.
        /// </summary>
        private void cboWidthofCorridor_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboWidthofCorridor, cboWidthofCorridor.Text);
            if (cboWidthofCorridor.Text == "") return;
            AddWidthDimensionsDetailsToGrid();
            ShowMarkedDetailstoWidthDimensionGrid();

            AddmarkingDetailsToLevelGrid();
            ShowMarkedDetailstoLevelGrid();
        }

        /// <summary>
        /// Restores type, occupancy, location, new/existing, the width count and name, and the
        /// level checkbox from the first stored record of this corridor, or resets them. It then
        /// rebuilds all three grids.
        /// </summary>
        private void cboCorridor_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboCorridor, cboCorridor.Text);
            // `Items.Clear` in the count handlers fires this with empty text; returning here
            // avoids a reload for a corridor that does not exist.
            if (cboCorridor.Text == "") return;
            _Project.ObjType = DrawingObjectType.PASSAGE;
            DataTable _DtProject = _Project.GetMarkObjDetails();
            if (_DtProject != null && _DtProject.Rows.Count > 0)
            {
                _DtProject.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloor.Text.ToString() + "' and ObjValue2 ='" + cboCorridor.Text.ToString() + "'";

                DataTable _dtProject = _DtProject.DefaultView.ToTable();
                if (_dtProject != null && _dtProject.Rows.Count > 0)
                {
                    
                    cboType.Text = _dtProject.Rows[0]["ObjValue5"].ToString();
                    cboOccupancy.Text = _dtProject.Rows[0]["ObjValue8"].ToString();
                    cboLocation.Text = _dtProject.Rows[0]["ObjValue7"].ToString();
                    if (_dtProject.Rows[0]["ObjValue11"].ToString() == "NEW")
                    {
                        optNew.Checked = true;
                        optExisting.Checked = false;
                    }
                    else
                    {
                        optExisting.Checked = true;
                        optNew.Checked = false;
                    }
                    _dtProject.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloor.Text.ToString() +
                        "' and ObjValue2 ='" + cboCorridor.Text.ToString() + "' and ObjValue6 Like 'Corridor Width%'";
                    DataTable _dtWidthDetails = _dtProject.DefaultView.ToTable();
                    if (_dtWidthDetails != null && _dtWidthDetails.Rows.Count > 0)
                    {

                        txtNoofWidthofCorridor.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.PASSAGE, cboBuilding.SelectedValue.ToString(), cboFloor.Text, 
                            cboType.Text,"", "", cboCorridor.Text, "", "", "", "", "FlightorLand"));
                        txtNoofWidthofCorridor_Validated(null, new EventArgs());
                        cboWidthofCorridor.Text = _dtWidthDetails.Rows[0]["ObjValue6"].ToString();
                    }
                    else
                    {
                        txtNoofWidthofCorridor.Text = "";
                        cboWidthofCorridor.Items.Clear();
                    }
                    _dtProject.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloor.Text.ToString() +
                     "' and ObjValue2 ='" + cboCorridor.Text.ToString() + "' and ObjectDir<>''";
                    DataTable _dtLevelDetails = _dtProject.DefaultView.ToTable();
                    if (_dtLevelDetails != null && _dtLevelDetails.Rows.Count > 0)
                    {
                        chkDifferentClearHeight.Checked = true;
                    }
                    else
                    {
                        chkDifferentClearHeight.Checked = false;
                    }
                    chkDifferentClearHeight_CheckedChanged(null, new EventArgs());
                }
                else
                {

                    // An unmarked corridor clears its attributes and width data but keeps the
                    // corridor count and list.
                    cboType.SelectedIndex = -1;
                    cboOccupancy.SelectedIndex = -1;
                    cboLocation.SelectedIndex = -1;
                    txtNoofWidthofCorridor.Text = "";
                    cboWidthofCorridor.Items.Clear();
                    chkDifferentClearHeight.Checked = false;
                    chkDifferentClearHeight_CheckedChanged(null, new EventArgs());
                }
            }
            AddAreaDetailsToGrid();
            ShowMarkedDetailstoAreaGrid();
            AddWidthDimensionsDetailsToGrid();
            ShowMarkedDetailstoWidthDimensionGrid();
            AddmarkingDetailsToLevelGrid();
            ShowMarkedDetailstoLevelGrid();
        }

        /// <summary>
        /// This handler and the two after it only refresh the tooltip; changing occupancy, type or
        /// location triggers no reload of the grids.
        /// </summary>
        private void cboOccupancy_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboOccupancy, cboOccupancy.Text);
        }

        private void cboType_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboType, cboType.Text);
        }

        private void cboLocation_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboLocation, cboLocation.Text);
        }
    }
}
