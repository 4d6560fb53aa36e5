/*
 * A WinForms tool window for marking, unmarking and highlighting parts of an open space or
 * ventilation shaft in a CAD drawing: the area, width, depth, start level and end level, each tied
 * to a building, type and name. All drawing work goes through the shared _Project object. Before
 * calling Mark, RemoveMarkedItems or Highlight, each click sets _Project's ObjType, ObjFace and
 * ObjValue2/4/5 fields, and GetMarkObjDetails supplies the saved marks as a DataTable. Load fills
 * the combos and rebuilds both grids with fixed rows. It then overlays the saved marks, so a row
 * whose face is found shows Unmark and a highlight button. Changing the building, type or name
 * repeats that rebuild, and the number box regenerates the name list as the type text plus 1 to n.
 * HighLightAll limits the window to highlighting, and ForVerification hides the dimension Mark
 * column and adds a Status column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.DL.XML;
using Base = GarmeDor.AutoPlan.CADLibrary.Base;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    /// <summary>
    /// Handlers record whether a face is marked only through the text of its Mark cell. The click
    /// handlers test for "Unmark" exactly, and Highlight All tests with Contains, so both depend on
    /// the words "Mark" and "Unmark" set throughout this class.
    /// </summary>
    public class frmMarkOpenSpaceAndVentilationShaft : Form
    {
        /// <summary>
        /// Path of the Project
        /// </summary>
        public string ProjectPath { get; set; }

        /// <summary>
        /// When true, Load hides both Mark columns and disables the number box, and the click
        /// handlers ignore every column except the highlight ones. Shown also runs Highlight All
        /// once automatically.
        /// </summary>
        public bool HighLightAll { get; set; }

        /// <summary>
        /// When true, the dimension grid's Mark column is hidden and FormatGridForVerification
        /// appends a read-only Status column; the level grid keeps its Mark column.
        /// </summary>
        public bool ForVerification { get; set; }

        /// <summary>
        /// Shared by every handler. Each call to GetMarkObjDetails is preceded by setting ObjType
        /// to OpenSpaceAndVentilation, because Mark and the other calls reuse the same object.
        /// </summary>
        public ProjectMarkDetail _Project;

        public string BuildingName { get; set; }
        /// <summary>
        /// Updated on each combo change with the combo's current text, so a long building, type or
        /// name can be read in full while hovering.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();

        #region Constructor
        /// <summary>
        /// _Project is created after InitializeComponent but is not used until Load, so no
        /// designer-raised event touches it.
        /// </summary>
        public frmMarkOpenSpaceAndVentilationShaft()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }
        #endregion

        /// <summary>
        /// Called only at the end of Load, after AddmarkingDetailsToGrid, so the status column is
        /// added once and sits after the Highlight column.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvDimenOpenSpaceAndVentilation.Columns[clMark.Name].Visible = false;
                DataGridViewTextBoxColumn objTextBoxCol = new DataGridViewTextBoxColumn();
                objTextBoxCol.Name = "clVerifyStatus";
                objTextBoxCol.HeaderText = "Status";
                objTextBoxCol.ReadOnly = true;
                dgvDimenOpenSpaceAndVentilation.Columns.Add(objTextBoxCol);
            }
        }

        //Load Window Name of Building Ventilation Shaft to ComboBox
        private void FillCombos()
        {
            //Shaft BuildingName Fill
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, false);

            // The type list is read from an XML file under Global.DataConfigPath; its TypeName
            // column becomes SelectedValue and DisplayName is what the user sees.
            OpenSpaceVentilationShaft objSPAndVentShaft = new OpenSpaceVentilationShaft();
            DataTable dtOpenSpaceAndVentGroup = objSPAndVentShaft.Get(Global.DataConfigPath + objSPAndVentShaft.XmlFileName);
            CboType.ValueMember = "TypeName";
            CboType.DisplayMember = "DisplayName";
            // Binding the DataSource selects the first row, which raises
            // CboType_SelectedValueChanged before the saved selection below is applied.
            CboType.DataSource = dtOpenSpaceAndVentGroup;

            _Project.ObjType = DrawingObjectType.OpenSpaceAndVentilation;
            // Saved marks use ObjValue4 for the building, ObjValue2 for the name and ObjValue5 for
            // the type, as the Mark handlers store them. The first saved row therefore decides
            // what the window opens on.
            DataTable dtMark = _Project.GetMarkObjDetails();
            if (dtMark != null && dtMark.Rows.Count > 0)
            {
                cboBuilding.SelectedValue = dtMark.Rows[0]["ObjValue4"].ToString();
                cboName.Text = dtMark.Rows[0]["ObjValue2"].ToString();
                CboType.SelectedValue = dtMark.Rows[0]["ObjValue5"].ToString();
                // The count of marked objects for this building and type becomes the number.
                // Setting Text raises txtNumber_TextChanged, which already rebuilds the name list.
                txtNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.OpenSpaceAndVentilation, cboBuilding.SelectedValue.ToString(), "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                txtNumber_Validated(null, new EventArgs());
                // This overrides the name chosen by the name-list rebuild. For example, with a
                // type shown as "Shaft" and a count of 3, the names are "Shaft 1" to "Shaft 3" and
                // this line selects "Shaft 3".
                cboName.Text = CboType.Text + " " + txtNumber.Text;
            }
        }

        private void frmMarkOpenSpaceAndVentilationShaft_Load(object sender, EventArgs e)
        {
            // ShowAlways lets the tooltips appear even when this form is not the active window.
            _ToolTip.ShowAlways = true;        //To know full description of project name in combobox
            CommonFunction.CloseMarkingForms(this);
            // Docks the window at the top right of the primary screen's work area. For example, a
            // 1920-pixel-wide work area and a 550-pixel-wide form give x = 1370, with y fixed at
            // 50.
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = 50;
            Location = new Point(x, y);
            // The same handler swallows wheel scrolling on all three combos, so scrolling over
            // them cannot change the building, type or name by accident.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            CboType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            // The order matters. Combos must hold values before the grids can be filtered, the
            // grid rows must exist before saved marks are overlaid, and the verification column is
            // added last.
            FillCombos();
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoDimensionsGrid();
            ShowMarkedDetailstoLevelGrid();
            FormatGridForVerification();
            if (HighLightAll)
            {
                txtNumber.Enabled = false;
            }
            else
            {
                txtNumber.Enabled = true;
            }
        }

        /// <summary>
        /// WinForms passes HandledMouseEventArgs for MouseWheel. Setting Handled stops the combo's
        /// default scroll-to-next-item behaviour.
        /// </summary>
        void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void ShowMarkedDetailstoDimensionsGrid()
        {
            // Returns early when no building or type is selected, since the row filters below need
            // both values.
            if (cboBuilding.SelectedValue == null ||
                cboName.Text.Trim() == null || CboType.SelectedValue == null)
            {
                return;
            }

            // First resets every row to an unmarked state: the Mark text is restored and the
            // highlight cell is emptied and made read-only, so faces no longer found show as
            // unmarked.
            for (int iRowCount = 0; iRowCount < dgvDimenOpenSpaceAndVentilation.Rows.Count; iRowCount++)
            {
                dgvDimenOpenSpaceAndVentilation.Rows[iRowCount].Cells[clMark.Name].Value = "Mark";
                dgvDimenOpenSpaceAndVentilation.Rows[iRowCount].Cells[clHighlight.Name].Value = null;
                dgvDimenOpenSpaceAndVentilation.Rows[iRowCount].Cells[clHighlight.Name].ReadOnly = true;
            }

            _Project.ObjType = DrawingObjectType.OpenSpaceAndVentilation;
            // The table is reloaded on each refresh, so marks just added or removed in the drawing
            // are reflected.
            DataTable dtblMarkingDetails = _Project.GetMarkObjDetails();
            if (dtblMarkingDetails != null && dtblMarkingDetails.Rows.Count > 0)
            {
                // The DataView RowFilter syntax needs single quotes doubled. For example, a name
                // such as Shaft's 1 is written as 'Shaft''s 1'. The first filter narrows the table
                // to the current name, building and type.
                dtblMarkingDetails.DefaultView.RowFilter = "ObjValue2='" + cboName.Text.Trim().Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "' and Objvalue5='" + CboType.SelectedValue.ToString().Replace("'", "''") + "'";
                // ToTable copies the narrowed rows, so the per-row filters below refine this
                // smaller table instead of the full set of marks.
                dtblMarkingDetails = dtblMarkingDetails.DefaultView.ToTable();
                for (int iItem = 0; iItem < dgvDimenOpenSpaceAndVentilation.Rows.Count; iItem++)
                {
                    // Adds the row's description (Area, Width or Depth) as the ObjectFace
                    // condition. A match means that face is already marked for this name.
                    dtblMarkingDetails.DefaultView.RowFilter = "ObjValue2='" + cboName.Text.Trim().Replace("'", "''") + "' and Objvalue5='" + CboType.SelectedValue.ToString().Replace("'", "''") +
                        "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") +
                        "' and ObjectFace='" + dgvDimenOpenSpaceAndVentilation.Rows[iItem].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "'";

                    DataTable _dtMarkDimenOpenSpaceAndVenting = dtblMarkingDetails.DefaultView.ToTable();

                    if (_dtMarkDimenOpenSpaceAndVenting.DefaultView.Count > 0)
                    {
                        // Marked rows get fresh button cells for both Mark and Highlight. The
                        // Highlight column is a text column, so its cells become clickable only
                        // when a mark exists.
                        dgvDimenOpenSpaceAndVentilation.Rows[iItem].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvDimenOpenSpaceAndVentilation.Rows[iItem].Cells[clMark.Name].Value = "Unmark";
                        dgvDimenOpenSpaceAndVentilation.Rows[iItem].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvDimenOpenSpaceAndVentilation.Rows[iItem].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }

        /// <summary>
        /// Works the same way as the dimension refresh, but for the Start Level and End Level rows,
        /// using the level grid's own columns.
        /// </summary>
        private void ShowMarkedDetailstoLevelGrid()
        {
            if (cboBuilding.SelectedValue == null ||
                cboName.Text.Trim() == null || CboType.SelectedValue == null)
            {
                return;
            }

            dgvLevelOpenSpaceAndVentilation.Rows[0].Cells[clLevelMark.Name].Value = "Mark";
            dgvLevelOpenSpaceAndVentilation.Rows[0].Cells[clLevelHighlight.Name].Value = null;
            dgvLevelOpenSpaceAndVentilation.Rows[0].Cells[clLevelHighlight.Name].ReadOnly = true;

            _Project.ObjType = DrawingObjectType.OpenSpaceAndVentilation;
            DataTable dtblMarkingDetails = _Project.GetMarkObjDetails();
            if (dtblMarkingDetails != null && dtblMarkingDetails.Rows.Count > 0)
            {
                // The filter is narrowed to name, building and type first, then the loop below
                // adds the face condition for each level row.
                dtblMarkingDetails.DefaultView.RowFilter = "ObjValue2='" + cboName.Text.Trim().Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "' and Objvalue5='" + CboType.SelectedValue.ToString().Replace("'", "''") + "'";
                dtblMarkingDetails = dtblMarkingDetails.DefaultView.ToTable();
                for (int iItem = 0; iItem < dgvLevelOpenSpaceAndVentilation.Rows.Count; iItem++)
                {
                    dtblMarkingDetails.DefaultView.RowFilter = "ObjValue2='" + cboName.Text.Trim().Replace("'", "''") + "' and Objvalue5='" + CboType.SelectedValue.ToString().Replace("'", "''") +
                        "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") +
                         "' and ObjectFace='" + dgvLevelOpenSpaceAndVentilation.Rows[iItem].Cells[clLevelDescription.Name].Value.ToString().Replace("'", "''") + "'";

                    DataTable _dtMarkLevelOpenSpaceAndVenting = dtblMarkingDetails.DefaultView.ToTable();

                    if (_dtMarkLevelOpenSpaceAndVenting.DefaultView.Count > 0)
                    {
                        dgvLevelOpenSpaceAndVentilation.Rows[iItem].Cells[clLevelMark.Name] = new DataGridViewButtonCell();
                        dgvLevelOpenSpaceAndVentilation.Rows[iItem].Cells[clLevelMark.Name].Value = "Unmark";
                        dgvLevelOpenSpaceAndVentilation.Rows[iItem].Cells[clLevelHighlight.Name] = new DataGridViewButtonCell();
                        dgvLevelOpenSpaceAndVentilation.Rows[iItem].Cells[clLevelHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }

        //To Pass Available Details of Openspaca and Ventilation Shaft  to DataGridView
        private void AddmarkingDetailsToGrid()
        {
            // Rebuilds the fixed row set. The descriptions "Area", "Width", "Depth", "Start Level"
            // and "End Level" double as the ObjFace values written by Mark and matched by the
            // refresh filters, so renaming a row breaks the link to its saved marks.
            dgvDimenOpenSpaceAndVentilation.Rows.Clear();
            dgvDimenOpenSpaceAndVentilation.Rows.Add("Area", "Mark", "");
            dgvDimenOpenSpaceAndVentilation.Rows.Add("Width", "Mark", "");
            dgvDimenOpenSpaceAndVentilation.Rows.Add("Depth", "Mark", "");
            dgvDimenOpenSpaceAndVentilation.Update();
            // The dimension Mark column is hidden in both HighLightAll and ForVerification modes,
            // while the level Mark column below is hidden only for HighLightAll.
            if (HighLightAll || ForVerification) dgvDimenOpenSpaceAndVentilation.Columns[clMark.Name].Visible = false;
            else dgvDimenOpenSpaceAndVentilation.Columns[clMark.Name].Visible = true;

            dgvLevelOpenSpaceAndVentilation.Rows.Clear();
            dgvLevelOpenSpaceAndVentilation.Rows.Add("Start Level", "Mark", "");
            dgvLevelOpenSpaceAndVentilation.Rows.Add("End Level", "Mark", "");
            dgvLevelOpenSpaceAndVentilation.Update();
            if (HighLightAll) dgvLevelOpenSpaceAndVentilation.Columns[clLevelMark.Name].Visible = false;
            else dgvLevelOpenSpaceAndVentilation.Columns[clLevelMark.Name].Visible = true;
        }

        //To remove marking from the active drawing 
        private void RemoveMarkedDetails(int _RowIndex, string _dgvName)
        {
            // _dgvName picks which grid supplies the face. The face, name, building and type are
            // passed in the same argument positions used by Highlight, so that the stored mark is
            // matched by those four values.
            if (_dgvName == "Dimensions")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.OpenSpaceAndVentilation, dgvDimenOpenSpaceAndVentilation.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(),
                            "", cboName.Text.Trim(), "", cboBuilding.SelectedValue.ToString(),
                            CboType.SelectedValue.ToString(), "", "", "", "", "", "", "",
                            "", "", "", true, "");
            }

            if (_dgvName == "Level")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.OpenSpaceAndVentilation, dgvLevelOpenSpaceAndVentilation.Rows[_RowIndex].Cells[clLevelDescription.Name].Value.ToString(),
                            "", cboName.Text.Trim(), "", cboBuilding.SelectedValue.ToString(),
                            CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "",
                            "", true, "");
            }
        }

        //Details are saved in Dimensions DataGridView
        private void dgvDimenOpenSpaceAndVentilation_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In HighLightAll mode, only clicks on the Highlight column are processed.
            if (e.ColumnIndex != clHighlight.Index)
            {
                if (HighLightAll) return;
            }

            // A RowIndex of -1 means the header row was clicked.
            if (e.RowIndex < 0) { return; }
            if (e.ColumnIndex == clMark.Index)
            {
                // An "Unmark" cell asks for confirmation, with No as the default button. Only on
                // Yes is the mark removed and the row reverted, and either way the handler stops
                // here.
                if (dgvDimenOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Second);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, "Dimensions");
                        dgvDimenOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        // Swapping back to a text cell removes the highlight button, matching the
                        // unmarked state set by the refresh.
                        dgvDimenOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvDimenOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvDimenOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        // Sets the shared CommonFunction.ObjectMarked flag after a change to the
                        // drawing's marks.
                        CommonFunction.ObjectMarked = true;
                        return;
                    }
                    else
                    {
                        return;
                    }
                }

                // Both a type and a name are required before marking, because they become
                // ObjValue5 and ObjValue2 of the new mark.
                if (String.IsNullOrEmpty(CboType.Text))
                {
                    CommonFunction.ShowMessageBox("Select the " + lblType.Text, this.Text, enumMessageIcon.Information);
                    CboType.Focus();
                    return;
                }

                if (String.IsNullOrEmpty(cboName.Text))
                {
                    CommonFunction.ShowMessageBox("Select the " + lblName.Text, this.Text, enumMessageIcon.Information);
                    return;
                }

                int _iretVal = 0;
                // ShowDrawingFile is called with this form's handle before Mark and again
                // afterwards, around the interactive marking step.
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.ObjType = DrawingObjectType.OpenSpaceAndVentilation;
                // These four values are the keys the refresh filters later match on: ObjectFace,
                // ObjValue2 (name), ObjValue4 (building) and ObjValue5 (type). ObjValue3 is always
                // cleared.
                _Project.ObjFace = dgvDimenOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                _Project.ObjValue2 = cboName.Text.Trim();
                _Project.ObjValue3 = "";
                _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                _Project.ObjValue5 = CboType.SelectedValue.ToString();

                // Only Area is marked as a closed polyline boundary. Width and Depth are open
                // lines, and each face is drawn with its own color index.
                if (_Project.ObjFace == "Area")
                {
                    _Project.ClosePLineboundary = true;
                    _Project.ColorIndex = 114;
                }
                else
                {
                    if (_Project.ObjFace == "Width") _Project.ColorIndex = 95;
                    else if (_Project.ObjFace == "Depth") _Project.ColorIndex = 75;
                    _Project.ClosePLineboundary = false;
                }
                _Project.JoinPLine = false;
                _Project.MultiMark = false;
                // A nonzero result refreshes the grid, so the row flips to Unmark with a highlight
                // button. On zero the grid is left as it was.
                _iretVal = _Project.Mark();
                if (_iretVal != 0)
                {
                    ShowMarkedDetailstoDimensionsGrid();
                }
                _Project.CadObj.ShowDrawingFile(this.Handle);
                CommonFunction.ObjectMarked = true;
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Flips the caption first, then derives the state from it. If the cell showed
                // HighlightCaption, it now shows UnHighlightCaption and _Highlight becomes true;
                // otherwise _Highlight becomes false.
                dgvDimenOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvDimenOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool _Highlight = (dgvDimenOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                // Only the clicked row's face is highlighted or cleared, using the same face,
                // name, building and type keys that Mark stored.
                _Project.Highlight(DrawingObjectType.OpenSpaceAndVentilation, dgvDimenOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), _Highlight, "",
                                   cboName.Text, "", cboBuilding.SelectedValue.ToString(), CboType.SelectedValue.ToString(), "", "", "", "", "", "", "",
                                    "", "", "");

                _Project.CadObj.ShowDrawingFile(this.Handle);
                // GroupAndZoom runs after the drawing is shown, so the view moves to the
                // highlighted objects.
                _Project.CadObj.GroupAndZoom();
            }
        }

        //Details are saved in Level DataGridView
        private void dgvLevelOpenSpaceAndVentilation_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Mirrors the dimension handler for the level grid. The difference is that Start Level
            // and End Level get their own color indexes and neither face is drawn as a closed
            // boundary.
            if (e.ColumnIndex != clLevelHighlight.Index)
            {
                if (HighLightAll) return;
            }

            if (e.RowIndex < 0) { return; }
            if (e.ColumnIndex == clLevelMark.Index)
            {
                // As in the dimension grid, "Unmark" means a saved mark exists. Confirmation
                // defaults to No.
                if (dgvLevelOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clLevelMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Second);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, "Level");
                        dgvLevelOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clLevelMark.Name].Value = "Mark";
                        dgvLevelOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clLevelHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvLevelOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = "";
                        dgvLevelOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clLevelHighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                        return;
                    }
                    else
                    {
                        return;
                    }
                }

                if (String.IsNullOrEmpty(CboType.Text))
                {
                    CommonFunction.ShowMessageBox("Select the " + lblType.Text, this.Text, enumMessageIcon.Information);
                    CboType.Focus();
                    return;
                }

                if (String.IsNullOrEmpty(cboName.Text))
                {
                    CommonFunction.ShowMessageBox("Select the " + lblName.Text, this.Text, enumMessageIcon.Information);
                    return;
                }

                int _iretVal = 0;
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.ObjType = DrawingObjectType.OpenSpaceAndVentilation;
                _Project.ObjFace = dgvLevelOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clLevelDescription.Name].Value.ToString();
                _Project.ObjValue2 = cboName.Text.Trim();
                _Project.ObjValue3 = "";
                _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                _Project.ObjValue5 = CboType.SelectedValue.ToString();
                // Level faces are always open polylines. The face text selects one of two color
                // indexes.
                if (_Project.ObjFace == "Start Level") _Project.ColorIndex = 171;
                else if (_Project.ObjFace == "End Level") _Project.ColorIndex = 61;
                _Project.ClosePLineboundary = false;
                _Project.JoinPLine = false;
                _Project.MultiMark = false;
                // A nonzero result refreshes only the level grid.
                _iretVal = _Project.Mark();
                if (_iretVal != 0)
                {
                    ShowMarkedDetailstoLevelGrid();
                }
                _Project.CadObj.ShowDrawingFile(this.Handle);
                CommonFunction.ObjectMarked = true;
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Toggles the caption of the clicked level row's highlight cell and derives the
                // highlight state from the new caption, as in the dimension grid.
                dgvLevelOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = dgvLevelOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool _Highlight = (dgvLevelOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                _Project.Highlight(DrawingObjectType.OpenSpaceAndVentilation, dgvLevelOpenSpaceAndVentilation.Rows[e.RowIndex].Cells[clLevelDescription.Name].Value.ToString(), _Highlight, "",
                                       cboName.Text, "", cboBuilding.SelectedValue.ToString(), CboType.SelectedValue.ToString(), "", "", "", "", "", "", "",
                                        "", "", "");

                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        //Form Close Event
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing is hidden before the form closes, and FormClosing then restores the main
            // application window.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        //Highlight All The Marked Items Of Dimensions and Level
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // The flag is set if any row in either grid shows Unmark. With no marked rows the
            // button caption is left unchanged and nothing is highlighted.
            bool _isDimenObjExists = false;
            foreach (DataGridViewRow _dr in dgvDimenOpenSpaceAndVentilation.Rows)
            {
                if (_dr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _isDimenObjExists = true;
                }
            }

            foreach (DataGridViewRow _dr in dgvLevelOpenSpaceAndVentilation.Rows)
            {
                if (_dr.Cells[clLevelMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _isDimenObjExists = true;
                }
            }

            // If no row in either grid is marked, nothing happens.
            if (!_isDimenObjExists) return;

            // The caption flips between HighlightAllCaption and UnHighlightAllCaption. _Highlight
            // is true when the caption now offers to un-highlight, meaning highlighting has just
            // been switched on.
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool _Highlight = (btnHighlight.Text == Global.HighlightAllCaption ? false : true);

            foreach (DataGridViewRow _dr in dgvDimenOpenSpaceAndVentilation.Rows)
            {
                if (_dr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    // The face argument is empty, so the call is keyed only by name, building and
                    // type. Each marked row's highlight cell is then set to match the new state.
                    _Project.Highlight(DrawingObjectType.OpenSpaceAndVentilation, "", _Highlight, "",
                                       cboName.Text.Trim(), "", cboBuilding.SelectedValue.ToString(), CboType.SelectedValue.ToString(), "", "", "", "", "", "", "",
                                        "", "", "");
                    _dr.Cells[clHighlight.Name].Value = _Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }

            foreach (DataGridViewRow _dr in dgvLevelOpenSpaceAndVentilation.Rows)
            {
                if (_dr.Cells[clLevelMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.OpenSpaceAndVentilation, "", _Highlight, "",
                                       cboName.Text.Trim(), "", cboBuilding.SelectedValue.ToString(), CboType.SelectedValue.ToString(), "", "", "", "", "", "", "",
                                        "", "", "");
                    _dr.Cells[clLevelHighlight.Name].Value = _Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            
            // One zoom after both grids are processed covers every highlighted object.
            _Project.CadObj.GroupAndZoom();
        }

        private void frmMarkOpenSpaceAndVentilationShaft_Shown(object sender, EventArgs e)
        {
            // Runs in Shown rather than Load, so the grids are already filled and the Unmark rows
            // can be found when HighLightAll is set.
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        private void frmMarkOpenSpaceAndVentilationShaft_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restores and activates the main application window identified by Base.AppCaption
            // whenever this form closes.
            Base.ActivateWindow(Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.Restore);
        }

        //Selects the BuildingName and its properties are listed
        private void CboName_SelectedValueChanged(object sender, EventArgs e)
        {
            // A new name means the marks must be looked up again, so both grids are rebuilt and
            // re-overlaid for it.
            _ToolTip.SetToolTip(cboName, cboName.Text);
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoDimensionsGrid();
            ShowMarkedDetailstoLevelGrid();          
        }

        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);
            // SelectedValue is null while the combo is being bound or cleared, and there is
            // nothing to look up then.
            if (cboBuilding.SelectedValue == null)
                return;
            
            _Project.ObjType = DrawingObjectType.OpenSpaceAndVentilation;
            DataTable dtMark = _Project.GetMarkObjDetails();
            if (dtMark != null && dtMark.Rows.Count > 0)
            {
                // Finds saved marks for the chosen building only. The first match decides the
                // type, the number and the selected name.
                dtMark.DefaultView.RowFilter = "ObjValue4 ='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "'";
                DataTable _dtFilter = dtMark.DefaultView.ToTable();
                if (_dtFilter.DefaultView.Count > 0)
                {
                    // Setting SelectedValue raises CboType_SelectedValueChanged. A null result
                    // means the saved type is not in the type list, and the handler stops.
                    CboType.SelectedValue = _dtFilter.Rows[0]["ObjValue5"].ToString();
                    if (CboType.SelectedValue == null)
                        return;

                    // The number becomes the count of marked objects for this building and type,
                    // and the direct call to txtNumber_Validated regenerates the name list before
                    // the saved name is selected.
                    txtNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.OpenSpaceAndVentilation, cboBuilding.SelectedValue.ToString(), "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                    txtNumber_Validated(null, new EventArgs());
                    cboName.Text = _dtFilter.Rows[0]["ObjValue2"].ToString();
                }
                else
                {
                    // With no saved marks for the building, the number, type and names are
                    // cleared. Setting SelectedIndex to -1 makes the type handler return early on
                    // its null SelectedValue.
                    txtNumber.Text = "";
                    CboType.SelectedIndex = -1;
                    cboName.Items.Clear();
                }
            }
            else
            {
                txtNumber.Text = "";
                CboType.SelectedIndex = -1;
                cboName.Items.Clear();
            }
            // Both grids are rebuilt at the end in every branch that gets past the null check.
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoDimensionsGrid();
            ShowMarkedDetailstoLevelGrid();
        }

        // Get the Number of OpenSpaceAndVentilation Shafts and Set the Name.
        private void txtNumber_TextChanged(object sender, EventArgs e)
        {
            // Validations filters the text to numeric characters. If that changes the text, the
            // assignment raises this handler again with the filtered value, and the caret is moved
            // to the end so typing continues normally.
            txtNumber.Text = CommonFunction.Validations(AllowedCharacterSet.Numeric, txtNumber, txtNumber.Text);
            txtNumber.SelectionStart = txtNumber.Text.Length;
            if (txtNumber.Text != "")
            {
                // A positive number n produces the names "<type> 1" to "<type> n". For example,
                // type "Shaft" and 3 give three names, with "Shaft 1" selected. MaxLength 4 caps n
                // at 9999.
                int _iNoOfNums = CommonFunction.IntVal(txtNumber.Text);
                if (_iNoOfNums > 0)
                {
                    // A type is needed to build the names. Without one, the number is cleared and
                    // focus moves to the type combo.
                    if (String.IsNullOrEmpty(CboType.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblType.Text, this.Text, enumMessageIcon.Information);
                        txtNumber.Clear();
                        CboType.Focus();
                        return;
                    }
                    cboName.Items.Clear();
                    for (int i = 1; i <= _iNoOfNums; i++)
                    {
                        cboName.Items.Add(CboType.Text + " " + i.ToString());
                    }
                    // Selecting the first name raises CboName_SelectedValueChanged, which
                    // refreshes both grids for it.
                    cboName.Text = CboType.Text + " 1";
                }
                else
                {
                    // A value such as "0" or "00" gives zero. The names are cleared, the user is
                    // told that zero is not allowed, and the box is emptied and refocused.
                    cboName.Items.Clear();
                    cboName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of " + CboType.Text + " cannot be Zero", this.Text, enumMessageIcon.Information);
                    txtNumber.Clear();
                    txtNumber.Focus();
                }
            }
        }

        // Get the Number of OpenSpaceAndVentilation Shafts and Set the Name in Validated Event
        private void txtNumber_Validated(object sender, EventArgs e)
        {
            // Repeats the name-list rebuild from TextChanged but leaves focus on the combo when
            // the type is missing. The combo handlers and FillCombos call it directly with a null
            // sender after setting the number.
            if (txtNumber.Text != "")
            {
                int _iNoOfNums = CommonFunction.IntVal(txtNumber.Text);
                if (_iNoOfNums > 0)
                {
                    if (String.IsNullOrEmpty(CboType.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblType.Text, this.Text, enumMessageIcon.Information);
                        txtNumber.Clear();
                        return;
                    }
                    cboName.Items.Clear();
                    for (int i = 1; i <= _iNoOfNums; i++)
                    {
                        cboName.Items.Add(CboType.Text + " " + i.ToString());
                    }
                    cboName.Text = CboType.Text + " 1";
                }
                else
                {
                    cboName.Items.Clear();
                    cboName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of " + CboType.Text + " cannot be Zero", this.Text, enumMessageIcon.Information);
                    txtNumber.Clear();
                    txtNumber.Focus();
                }
            }
        }

        //Selects the Ventilataion Type, and its marking details are listed
        private void CboType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Like the building handler, but it filters saved marks by both type and building, and
            // it does not change the building selection.
            _ToolTip.SetToolTip(CboType, CboType.Text);
            if (CboType.SelectedValue == null)
                return;

            _Project.ObjType = DrawingObjectType.OpenSpaceAndVentilation;

            DataTable dtMark = _Project.GetMarkObjDetails();
            if (dtMark != null && dtMark.Rows.Count > 0)
            {
                // cboBuilding.SelectedValue is read without a null check. The building combo must
                // already have a selection whenever the type has one and saved marks exist.
                dtMark.DefaultView.RowFilter = "Objvalue5='" + CboType.SelectedValue.ToString().Replace("'", "''") +
                    "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") +
                    "'";
                DataTable _dtFilter = dtMark.DefaultView.ToTable();

                if (_dtFilter.DefaultView.Count > 0)
                {
                    // Same as in the building handler: the count of marked objects for this
                    // building and type becomes the number, and the name list is rebuilt before
                    // the first saved name is selected.
                    txtNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.OpenSpaceAndVentilation, cboBuilding.SelectedValue.ToString(), "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                    txtNumber_Validated(null, new EventArgs());
                    cboName.Text = _dtFilter.Rows[0]["ObjValue2"].ToString();
                }
                else
                {
                    // No saved marks for this type and building, so the number and name list are
                    // emptied. Without a name, later Mark clicks stop at the name check.
                    txtNumber.Text = "";
                    cboName.Items.Clear();
                }
            }
            else
            {
                txtNumber.Text = "";
                cboName.Items.Clear();
            }
            // The grids are rebuilt for the new type whether or not saved marks were found.
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoDimensionsGrid();
            ShowMarkedDetailstoLevelGrid();
        }

        #region Controls
        /// <summary>
        /// Holds designer-created components and is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvDimenOpenSpaceAndVentilation;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnHighlight;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDescription;
        /// <summary>
        /// A button column whose cell text, "Mark" or "Unmark", both labels the button and drives
        /// the click handler's choice between marking and unmarking.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn clMark;
        /// <summary>
        /// A text column, so unmarked rows show an empty read-only cell. The refresh swaps in a
        /// button cell only for faces that have a saved mark.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clHighlight;
        private System.Windows.Forms.GroupBox grpDimensions;
        private System.Windows.Forms.GroupBox grpLevel;
        private System.Windows.Forms.DataGridView dgvLevelOpenSpaceAndVentilation;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox CboType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelDescription;
        private System.Windows.Forms.DataGridViewButtonColumn clLevelMark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLevelHighlight;

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer,
        /// and then lets Form release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events: the three combos' SelectedValueChanged, the
        /// number box's TextChanged and Validated, each grid's CellContentClick, both buttons, and
        /// the form's Load, Shown and FormClosing. Rows cannot be added, deleted or resized by the
        /// user, so each grid keeps only the rows AddmarkingDetailsToGrid creates.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkOpenSpaceAndVentilationShaft));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblName = new System.Windows.Forms.Label();
            this.cboName = new System.Windows.Forms.ComboBox();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.dgvDimenOpenSpaceAndVentilation = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.grpDimensions = new System.Windows.Forms.GroupBox();
            this.grpLevel = new System.Windows.Forms.GroupBox();
            this.dgvLevelOpenSpaceAndVentilation = new System.Windows.Forms.DataGridView();
            this.clLevelDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLevelMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clLevelHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblType = new System.Windows.Forms.Label();
            this.CboType = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDimenOpenSpaceAndVentilation)).BeginInit();
            this.grpDimensions.SuspendLayout();
            this.grpLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevelOpenSpaceAndVentilation)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(286, 34);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(39, 14);
            this.lblName.TabIndex = 9;
            this.lblName.Text = "Name";
            // 
            // cboName
            // 
            this.cboName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboName.FormattingEnabled = true;
            this.cboName.Location = new System.Drawing.Point(329, 31);
            this.cboName.Name = "cboName";
            this.cboName.Size = new System.Drawing.Size(196, 22);
            this.cboName.TabIndex = 8;
            this.cboName.SelectedValueChanged += new System.EventHandler(this.CboName_SelectedValueChanged);
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(100, 6);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(164, 22);
            this.cboBuilding.TabIndex = 7;
            this.cboBuilding.SelectedValueChanged += new System.EventHandler(this.cboBuilding_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "Building Name";
            // 
            // txtNumber
            // 
            this.txtNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumber.Location = new System.Drawing.Point(100, 34);
            this.txtNumber.MaxLength = 4;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(52, 22);
            this.txtNumber.TabIndex = 4;
            this.txtNumber.TextChanged += new System.EventHandler(this.txtNumber_TextChanged);
            this.txtNumber.Validated += new System.EventHandler(this.txtNumber_Validated);
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblNumber.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumber.Location = new System.Drawing.Point(4, 34);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(50, 14);
            this.lblNumber.TabIndex = 1;
            this.lblNumber.Text = "Number";
            // 
            // dgvDimenOpenSpaceAndVentilation
            // 
            this.dgvDimenOpenSpaceAndVentilation.AllowUserToAddRows = false;
            this.dgvDimenOpenSpaceAndVentilation.AllowUserToDeleteRows = false;
            this.dgvDimenOpenSpaceAndVentilation.AllowUserToResizeColumns = false;
            this.dgvDimenOpenSpaceAndVentilation.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDimenOpenSpaceAndVentilation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDimenOpenSpaceAndVentilation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDimenOpenSpaceAndVentilation.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDimenOpenSpaceAndVentilation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDimenOpenSpaceAndVentilation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDimenOpenSpaceAndVentilation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            this.dgvDimenOpenSpaceAndVentilation.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDimenOpenSpaceAndVentilation.Location = new System.Drawing.Point(10, 21);
            this.dgvDimenOpenSpaceAndVentilation.Name = "dgvDimenOpenSpaceAndVentilation";
            this.dgvDimenOpenSpaceAndVentilation.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDimenOpenSpaceAndVentilation.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDimenOpenSpaceAndVentilation.Size = new System.Drawing.Size(508, 108);
            this.dgvDimenOpenSpaceAndVentilation.TabIndex = 0;
            this.dgvDimenOpenSpaceAndVentilation.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDimenOpenSpaceAndVentilation_CellContentClick);
            // 
            // clDescription
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clDescription.DefaultCellStyle = dataGridViewCellStyle4;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clMark.DefaultCellStyle = dataGridViewCellStyle5;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHighlight
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clHighlight.DefaultCellStyle = dataGridViewCellStyle6;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(426, 302);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnHighlight
            // 
            this.btnHighlight.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlight.BackgroundImage")));
            this.btnHighlight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlight.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlight.ForeColor = System.Drawing.Color.White;
            this.btnHighlight.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlight.Image")));
            this.btnHighlight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlight.Location = new System.Drawing.Point(292, 302);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(129, 29);
            this.btnHighlight.TabIndex = 1;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // grpDimensions
            // 
            this.grpDimensions.BackColor = System.Drawing.Color.Transparent;
            this.grpDimensions.Controls.Add(this.dgvDimenOpenSpaceAndVentilation);
            this.grpDimensions.Location = new System.Drawing.Point(7, 59);
            this.grpDimensions.Name = "grpDimensions";
            this.grpDimensions.Size = new System.Drawing.Size(523, 134);
            this.grpDimensions.TabIndex = 10;
            this.grpDimensions.TabStop = false;
            this.grpDimensions.Text = "Dimensions";
            // 
            // grpLevel
            // 
            this.grpLevel.BackColor = System.Drawing.Color.Transparent;
            this.grpLevel.Controls.Add(this.dgvLevelOpenSpaceAndVentilation);
            this.grpLevel.Location = new System.Drawing.Point(7, 196);
            this.grpLevel.Name = "grpLevel";
            this.grpLevel.Size = new System.Drawing.Size(523, 102);
            this.grpLevel.TabIndex = 11;
            this.grpLevel.TabStop = false;
            this.grpLevel.Text = "Level";
            // 
            // dgvLevelOpenSpaceAndVentilation
            // 
            this.dgvLevelOpenSpaceAndVentilation.AllowUserToAddRows = false;
            this.dgvLevelOpenSpaceAndVentilation.AllowUserToDeleteRows = false;
            this.dgvLevelOpenSpaceAndVentilation.AllowUserToResizeColumns = false;
            this.dgvLevelOpenSpaceAndVentilation.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvLevelOpenSpaceAndVentilation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvLevelOpenSpaceAndVentilation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLevelOpenSpaceAndVentilation.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLevelOpenSpaceAndVentilation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvLevelOpenSpaceAndVentilation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLevelOpenSpaceAndVentilation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clLevelDescription,
            this.clLevelMark,
            this.clLevelHighlight});
            this.dgvLevelOpenSpaceAndVentilation.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLevelOpenSpaceAndVentilation.Location = new System.Drawing.Point(10, 21);
            this.dgvLevelOpenSpaceAndVentilation.Name = "dgvLevelOpenSpaceAndVentilation";
            this.dgvLevelOpenSpaceAndVentilation.RowHeadersVisible = false;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvLevelOpenSpaceAndVentilation.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvLevelOpenSpaceAndVentilation.Size = new System.Drawing.Size(508, 77);
            this.dgvLevelOpenSpaceAndVentilation.TabIndex = 0;
            this.dgvLevelOpenSpaceAndVentilation.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLevelOpenSpaceAndVentilation_CellContentClick);
            // 
            // clLevelDescription
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelDescription.DefaultCellStyle = dataGridViewCellStyle10;
            this.clLevelDescription.HeaderText = "Description";
            this.clLevelDescription.Name = "clLevelDescription";
            this.clLevelDescription.ReadOnly = true;
            this.clLevelDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLevelDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLevelMark
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelMark.DefaultCellStyle = dataGridViewCellStyle11;
            this.clLevelMark.HeaderText = "Mark/Unmark";
            this.clLevelMark.Name = "clLevelMark";
            this.clLevelMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clLevelHighlight
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clLevelHighlight.DefaultCellStyle = dataGridViewCellStyle12;
            this.clLevelHighlight.HeaderText = "Highlight";
            this.clLevelHighlight.Name = "clLevelHighlight";
            this.clLevelHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clLevelHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(286, 9);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 14);
            this.lblType.TabIndex = 13;
            this.lblType.Text = "Type";
            // 
            // CboType
            // 
            this.CboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboType.FormattingEnabled = true;
            this.CboType.Location = new System.Drawing.Point(329, 6);
            this.CboType.Name = "CboType";
            this.CboType.Size = new System.Drawing.Size(196, 22);
            this.CboType.TabIndex = 12;
            this.CboType.SelectedValueChanged += new System.EventHandler(this.CboType_SelectedValueChanged);
            // 
            // frmMarkOpenSpaceAndVentilationShaft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(535, 343);
            this.ControlBox = false;
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.CboType);
            this.Controls.Add(this.grpLevel);
            this.Controls.Add(this.grpDimensions);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.cboName);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cboBuilding);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.lblNumber);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMarkOpenSpaceAndVentilationShaft";
            this.Text = "Open Space and Ventilation Shaft";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMarkOpenSpaceAndVentilationShaft_FormClosing);
            this.Load += new System.EventHandler(this.frmMarkOpenSpaceAndVentilationShaft_Load);
            this.Shown += new System.EventHandler(this.frmMarkOpenSpaceAndVentilationShaft_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDimenOpenSpaceAndVentilation)).EndInit();
            this.grpDimensions.ResumeLayout(false);
            this.grpLevel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevelOpenSpaceAndVentilation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion       
    }
}
