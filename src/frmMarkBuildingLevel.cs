/*
 * Lets the user mark, unmark and highlight SECTION objects in a CAD drawing for one building and
 * floor: the ground line and roof line per building, and the floor, head room and slab bottom
 * levels per floor. Both grids hold fixed rows whose Mark column caption ("Mark" or "Unmark") is
 * the only record of mark state that the click handlers, the highlight button and the
 * reduced-level key filters read. Load builds the grids, fills the building combo and then the
 * floor combo, and ShowMarkedDetailstoGrid rebuilds those captions from _Project.GetMarkObjDetails
 * filtered by building (objvalue4) and floor (objvalue3). Each mark fills _Project's Obj* fields
 * before calling Mark. When HighLightAll is set, the Mark columns are hidden, only Highlight cells
 * respond, and Shown runs Highlight All once.
 */
#region Namespace References

using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using Base = GarmeDor.AutoPlan.CADLibrary.Base;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
#endregion

namespace GarmeDor.AutoPlan.AuthorDll
{
    public partial class frmMarkBuildingLevel : Form
    {
        #region Local Variables

        /// <summary>
        /// Marking context shared by every handler; ObjType, ObjFace, ObjDir, ObjValue3/4 and
        /// ColorIndex are overwritten before each Mark call, so values left from an earlier mark
        /// carry over unless reassigned.
        /// </summary>
        public ProjectMarkDetail _Project;
        /// <summary>
        /// One tooltip serves both combos; each selection change resets the tip to the newly
        /// selected text.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();

        #endregion

        #region Properties
        /// <summary>
        /// Getter and Setter for ProjectPath
        /// </summary>
        public string ProjectPath  { get; set; }
        /// <summary>
        /// Read in Load to hide the Mark columns and in Shown to run Highlight All, so it must be
        /// set before the form is shown.
        /// </summary>
        public bool HighLightAll { get; set; }
        public bool ForVerification { get; set; }
        #endregion

        #region Constructor
        public frmMarkBuildingLevel()
        {
            InitializeComponent();
            // The grids stay empty until Load, so nothing here may touch grid rows.
            _Project = new ProjectMarkDetail();
        }
        #endregion

        #region Local Methods
        /// <summary>
        /// Rebinds the floor combo to the selected building's floors, read from
        /// Global.DrawingFilePath.
        /// </summary>
        private void AddFloorDetailsToCombo()
        {
            if (cboBuilding.SelectedValue == null) return;
            FloorDetails _FloorDetails = new FloorDetails();
            DataTable _dtAllFloorDetails = _FloorDetails.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString().Trim(), (int)EnumFloorDetailList.FloorName);
            // The row filter drops ROOF floors from the view, and ToTable copies only the rows
            // that remain into a new table.
            _dtAllFloorDetails.DefaultView.RowFilter = "FloorType<>'ROOF'";
            DataTable _DtFilteredFloordetails = _dtAllFloorDetails.DefaultView.ToTable();
            // With no non-roof floors left, the combo keeps its previous data source and items.
            if( _DtFilteredFloordetails != null && _DtFilteredFloordetails.Rows.Count > 0  )
            {
                // DisplayMember and ValueMember are set before DataSource so binding uses the
                // FloorName and FloorLevel columns from the start; marks are matched on the
                // displayed FloorName text.
                cboFloor.DisplayMember = "FloorName";
                cboFloor.ValueMember = "FloorLevel";
                cboFloor.DataSource = _DtFilteredFloordetails;
            }
        }

        /// <summary>
        /// Rebuilds both grids with fixed rows of key, description, mark caption and empty
        /// highlight cell. ShowMarkedDetailstoGrid and the click handlers address rows by index, so
        /// this order defines the meaning of each index.
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            // Clearing first keeps a repeated call from duplicating rows.
            dgvFloorLevelbuilding.Rows.Clear();
            dgvFloorLevelbuilding.Rows.Add(new object[] { "GROUNDLINE", "Ground Line", "Mark" ,""});
            dgvFloorLevelbuilding.Rows.Add(new object[] { "ROOFLINE", "Roof Line", "Mark" , ""});
            dgvFloorLevelbuilding.Update();

            // In highlight-only mode the Mark column is hidden, so the user cannot mark or unmark
            // from this form.
            if (HighLightAll)
                dgvFloorLevelbuilding.Columns[clbBuildingMark.Name].Visible = false;
            else
                dgvFloorLevelbuilding.Columns[clbBuildingMark.Name].Visible = true;

            dgvFloorLevel.Rows.Clear();
            dgvFloorLevel.Rows.Add(new object[] { "FLOORLEVEL", "Floor Level", "Mark" , ""});
            dgvFloorLevel.Rows.Add(new object[] { "HEADROOMLEVEL", "Head Room Level", "Mark" , ""});
            dgvFloorLevel.Rows.Add(new object[] { "SLABBOTTOMLEVEL", "Slab Bottom Level", "Mark" , ""});
            dgvFloorLevel.Update();

            if (HighLightAll)
                dgvFloorLevel.Columns[clMark.Name].Visible = false;
            else
                dgvFloorLevel.Columns[clMark.Name].Visible = true;
        }

        /// <summary>
        /// Resets both grids to the unmarked state, then switches each row that has a stored
        /// SECTION mark to "Unmark" plus a Highlight button. Marked rows are found by
        /// ObjectFace, so the grid row order (ground 0, roof 1; floor 0, head room 1, slab bottom
        /// 2) must match AddmarkingDetailsToGrid.
        /// </summary>
        private void ShowMarkedDetailstoGrid()
        {
            //to show marked items in building grid
            dgvFloorLevelbuilding.Rows[0].Cells[clbBuildingMark.Name].Value = "Mark";
            dgvFloorLevelbuilding.Rows[1].Cells[clbBuildingMark.Name].Value = "Mark";

            dgvFloorLevelbuilding.Rows[0].Cells[clbuildinghighlight.Name].Value = null;
            dgvFloorLevelbuilding.Rows[0].Cells[clbuildinghighlight.Name].ReadOnly = true;

            dgvFloorLevelbuilding.Rows[1].Cells[clbuildinghighlight.Name].Value = null;
            dgvFloorLevelbuilding.Rows[1].Cells[clbuildinghighlight.Name].ReadOnly = true;

            // Replacing the cell with a plain text cell removes any Highlight button left from an
            // earlier building or floor, so only rows confirmed below get a button again.
            dgvFloorLevelbuilding.Rows[0].Cells[clbuildinghighlight.Name] = new DataGridViewTextBoxCell();
            dgvFloorLevelbuilding.Rows[1].Cells[clbuildinghighlight.Name] = new DataGridViewTextBoxCell();

            //to show marked items in floor grid
            dgvFloorLevel.Rows[0].Cells[clMark.Name].Value = "Mark";
            dgvFloorLevel.Rows[1].Cells[clMark.Name].Value = "Mark";
            dgvFloorLevel.Rows[2].Cells[clMark.Name].Value = "Mark";

            dgvFloorLevel.Rows[0].Cells[clHighlight.Name].Value = null;
            dgvFloorLevel.Rows[0].Cells[clHighlight.Name].ReadOnly = true;

            dgvFloorLevel.Rows[1].Cells[clHighlight.Name].Value = null;
            dgvFloorLevel.Rows[1].Cells[clHighlight.Name].ReadOnly = true;

            dgvFloorLevel.Rows[2].Cells[clHighlight.Name].Value = null;
            dgvFloorLevel.Rows[2].Cells[clHighlight.Name].ReadOnly = true;

            dgvFloorLevel.Rows[0].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
            dgvFloorLevel.Rows[1].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
            dgvFloorLevel.Rows[2].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();

            // The type is set before the query, and each Mark call sets it again.
            _Project.ObjType = DrawingObjectType.SECTION;

            // An empty result means nothing is marked yet for any building, which takes the else
            // branch below.
            DataTable _dtWorkingLevel = _Project.GetMarkObjDetails() ;
            if (_dtWorkingLevel.Rows.Count > 0)
            {
                DataRow[] _dr = null;
                // Single quotes are doubled for the DataTable.Select expression; a building value
                // B'1 becomes 'B''1' inside the filter.
                _dr = _dtWorkingLevel.Select("(ObjectFace ='GROUNDLINE' or ObjectFace ='ROOFLINE')  and  objvalue4='" + cboBuilding.SelectedValue.ToString().Trim().Replace("'", "''") + "'");
                for (int i = 0; i < _dr.Length; i++)
                {
                    switch (_dr[i]["ObjectFace"].ToString())
                    {
                        case "GROUNDLINE":
                            dgvFloorLevelbuilding.Rows[0].Cells[clbBuildingMark.Name] = new DataGridViewButtonCell();
                            dgvFloorLevelbuilding.Rows[0].Cells[clbBuildingMark.Name].Value = "Unmark";
                            dgvFloorLevelbuilding.Rows[0].Cells[clbuildinghighlight.Name] = new DataGridViewButtonCell();
                            dgvFloorLevelbuilding.Rows[0].Cells[clbuildinghighlight.Name].Value = Global.HighlightCaption;
                            // The ground line's reduced level is stored in ObjectDir. It is
                            // written back to the text box and the box is locked while that mark
                            // exists.
                            txtReducedLevel.Text = _dr[i]["ObjectDir"].ToString();
                            txtReducedLevel.Enabled = false;
                            break;

                        case "ROOFLINE":
                            dgvFloorLevelbuilding.Rows[1].Cells[clbBuildingMark.Name] = new DataGridViewButtonCell();
                            dgvFloorLevelbuilding.Rows[1].Cells[clbBuildingMark.Name].Value = "Unmark";
                            dgvFloorLevelbuilding.Rows[1].Cells[clbuildinghighlight.Name] = new DataGridViewButtonCell();
                            dgvFloorLevelbuilding.Rows[1].Cells[clbuildinghighlight.Name].Value = Global.HighlightCaption;
                            break;
                    }
                }

                DataRow[] _dr1 = null;
                // Floor marks are matched on the building value and on the floor's display text,
                // the same text the floor grid passes as ObjValue3 when marking.
                _dr1 =
                    _dtWorkingLevel.Select("(ObjectFace ='FLOORLEVEL' or ObjectFace ='SLABBOTTOMLEVEL' or ObjectFace ='HEADROOMLEVEL')  and  objvalue4='" + cboBuilding.SelectedValue.ToString().Trim().Replace("'", "''") + "' and objvalue3='" + cboFloor.Text.Replace("'", "''") + "'");

                for (int i = 0; i < _dr1.Length; i++)
                {
                    switch (_dr1[i]["ObjectFace"].ToString())
                    {
                        case "FLOORLEVEL":
                            dgvFloorLevel.Rows[0].Cells[clMark.Name] = new DataGridViewButtonCell();
                            dgvFloorLevel.Rows[0].Cells[clMark.Name].Value = "Unmark";
                            dgvFloorLevel.Rows[0].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                            dgvFloorLevel.Rows[0].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                            break;

                        // Case order differs from row order: slab bottom is row 2 and head room is
                        // row 1.
                        case "SLABBOTTOMLEVEL":
                            dgvFloorLevel.Rows[2].Cells[clMark.Name] = new DataGridViewButtonCell();
                            dgvFloorLevel.Rows[2].Cells[clMark.Name].Value = "Unmark";
                            dgvFloorLevel.Rows[2].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                            dgvFloorLevel.Rows[2].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                            break;

                      case "HEADROOMLEVEL":
                            dgvFloorLevel.Rows[1].Cells[clMark.Name] = new DataGridViewButtonCell();
                            dgvFloorLevel.Rows[1].Cells[clMark.Name].Value = "Unmark";
                            dgvFloorLevel.Rows[1].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                            dgvFloorLevel.Rows[1].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                            break;
                    }
                }
            }
            else
            {
                // Only runs when the query returns no rows at all. If other marks exist but no
                // ground line, the box keeps its current state; cboBuilding_SelectedIndexChanged
                // re-enables it before refreshing.
                txtReducedLevel.Enabled = true;
            }
        }
        #endregion
   
        #region Events
        /// <summary>
        /// Positions the form at the top right and loads grids, combos and mark state in dependency
        /// order.
        /// </summary>
        private void frmMarkBuildingLevel_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;

            CommonFunction.CloseMarkingForms(this);
            // For a 1920-pixel working area and a 480-pixel-wide form, X is 1440, placing the form
            // flush against the right edge at Y 50.
            int _X = (Screen.PrimaryScreen.WorkingArea.Width - this.Width);
            const int _Y = 50;
            this.Location = new Point(_X, _Y);

            // Wheel scrolling over a combo would otherwise change building or floor and reload the
            // grids.
            cboBuilding.MouseWheel += combo_MouseWheel;
            cboFloor.MouseWheel += combo_MouseWheel;

            // Grid rows are added before the combos are filled because filling them can raise
            // selection events that call ShowMarkedDetailstoGrid, which indexes rows directly.
            AddmarkingDetailsToGrid();
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding,false);
            AddFloorDetailsToCombo();
            ShowMarkedDetailstoGrid();
        }

        /// <summary>
        /// WinForms passes HandledMouseEventArgs for MouseWheel; setting Handled stops the combo
        /// from acting on the wheel.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private bool EntryIsValid(int _RowIndex)
        {
            return true;
        }

        /// <summary>
        /// The drawing window is hidden before the form closes; FormClosing then reactivates the
        /// main window.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        /// <summary>
        /// Toggles highlighting for every marked row in both grids. Only the building grid decides
        /// the caption and the on/off flag.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool _IsBuildingRowMarked = false;
            bool _HighlightFlag = false;
            foreach (DataGridViewRow _Gvr in dgvFloorLevelbuilding.Rows)
            {
                // A row counts as marked when its Mark cell shows "Unmark"; this loop only sets
                // the flag.
                if (_Gvr.Cells[clbBuildingMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _IsBuildingRowMarked = true;
                }
            }

            if (_IsBuildingRowMarked)
            {
                // Caption HighlightAll becomes UnHighlightAll and the flag turns true; a second
                // press reverses both.
                btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption
                                    ? Global.UnHighlightAllCaption
                                    : Global.HighlightAllCaption;
                // The flag is set only in this branch, so when no building row is marked it stays
                // false and marked floor rows below are unhighlighted.
                _HighlightFlag = btnHighlight.Text != Global.HighlightAllCaption;

                foreach (DataGridViewRow _Gvr in dgvFloorLevelbuilding.Rows)
                {
                    if (_Gvr.Cells[clbBuildingMark.Name].Value.ToString().Contains("Unmark"))
                    {
                        if (_Gvr.Cells[clBuildingKey.Name].Value.ToString() == "GROUNDLINE")
                        {
                            // The ground line is highlighted with the reduced-level text, which
                            // its mark stored as ObjDir, plus the building value; the roof line
                            // gets empty text in that slot.
                            _Project.Highlight(DrawingObjectType.SECTION, _Gvr.Cells[clBuildingKey.Name].Value.ToString(), _HighlightFlag, txtReducedLevel.Text, "", "",  cboBuilding.SelectedValue.ToString().Trim(), "", "", "", "", "", "", "", "", "", "", "");
                        }
                        else if (_Gvr.Cells[clBuildingKey.Name].Value.ToString() == "ROOFLINE")
                        {
                            _Project.Highlight(DrawingObjectType.SECTION, _Gvr.Cells[clBuildingKey.Name].Value.ToString(), _HighlightFlag, "", "", "", cboBuilding.SelectedValue.ToString().Trim(), "", "", "", "", "", "", "", "", "", "", "");
                        }
                        // Each row caption is set opposite to the flag so a later click on that
                        // row's own button toggles from the right state.
                        _Gvr.Cells[clbuildinghighlight.Name].Value = _HighlightFlag ? Global.UnHighlightCaption : Global.HighlightCaption;
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                    }
                }
            }

            bool _IsFloorRowMarked = false;
            foreach (DataGridViewRow _Gvr in dgvFloorLevel.Rows)
            {
                if (_Gvr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _IsFloorRowMarked = true;
                }
            }

            if (_IsFloorRowMarked)
            {
                foreach (DataGridViewRow _Gvr in dgvFloorLevel.Rows)
                {
                    if (_Gvr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                    {
                        // Floor rows are identified by the floor text and the building value,
                        // matching how they were marked.
                        if (_Gvr.Cells[clKey.Name].Value.ToString() == "FLOORLEVEL" || _Gvr.Cells[clKey.Name].Value.ToString() == "SLABBOTTOMLEVEL" || _Gvr.Cells[clKey.Name].Value.ToString() == "HEADROOMLEVEL" )
                        {
                            _Project.Highlight(DrawingObjectType.SECTION, _Gvr.Cells[clKey.Name].Value.ToString(), _HighlightFlag,"", "",  cboFloor.Text, cboBuilding.SelectedValue.ToString().Trim(), "", "", "", "", "", "", "", "", "", "", "");
                        }
                        _Gvr.Cells[clHighlight.Name].Value = _HighlightFlag ? Global.UnHighlightCaption : Global.HighlightCaption; 
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                    }
                }
            }

            // Zooming happens only when at least one grid had a marked row.
            if (_IsBuildingRowMarked || _IsFloorRowMarked)
            {
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Shown runs after Load, so the grids already reflect stored marks when Highlight All is
        /// simulated.
        /// </summary>
        private void frmMarkBuildingLevel_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        private void frmMarkBuildingLevel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Brings the main application window back, maximized, whenever this form closes.
            Base.ActivateWindow(Base.AppCaption, FormWindowState.Maximized);
        }

        /// <summary>
        /// A new building needs its own floor list before marks can be matched on floor text.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);
            // SelectedValue is null while the combo has no bound selection, for example during
            // binding.
            if (cboBuilding.SelectedValue == null) return;
            AddFloorDetailsToCombo();
            ShowMarkedDetailstoGrid();
        }

        /// <summary>
        /// Floor changes affect only floor-row marks, but the whole grid state is rebuilt.
        /// </summary>
        private void cboFloor_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboFloor, cboFloor.Text);
            // Skips the refresh while the floor combo has no bound selection.
            if (cboFloor.SelectedValue==null) return;
            ShowMarkedDetailstoGrid();
        }

        /// <summary>
        /// Only emptiness is checked here; the KeyPress filter limits the characters typed.
        /// </summary>
        private bool EntryIsValidGroundLineEntry()
        {
            if (txtReducedLevel.Text == "")
            {
                CommonFunction.ShowMessageBox("Please Enter Reduced Level(R.L) of Ground Line",this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Blocks all typing while the ground line is marked. Otherwise allows digits, backspace,
        /// one '.', and one leading '-' or '+' when the caret is at 0 and no sign exists. Anything
        /// else is rejected unless the whole text is selected, when the replacement character is
        /// judged alone.
        /// </summary>
        private void txtReducedLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvFloorLevelbuilding.Rows[0].Cells[clbBuildingMark.Name].Value.ToString() == "Unmark")
            {
                e.Handled = true;
            }
            else
            {
                if (Char.IsDigit(e.KeyChar))
                {
                    return;
                }

                if (e.KeyChar == (char)Keys.Back)
                {
                    return;
                }

                // With text "12.5", a second '.' is rejected unless the whole text is selected.
                if ((e.KeyChar == '.') && (!txtReducedLevel.Text.Contains('.')))
                {
                    return;
                }

                // With text "-3" and the caret at 0, another '-' or '+' is rejected because a sign
                // is already present.
                if ((e.KeyChar == '-') && (!txtReducedLevel.Text.Contains('-')) && (!txtReducedLevel.Text.Contains('+')) &&
                    (txtReducedLevel.SelectionStart == 0))
                {
                    return;
                }

                if ((e.KeyChar == '+') && (!txtReducedLevel.Text.Contains('-')) && (!txtReducedLevel.Text.Contains('+')) &&
                    (txtReducedLevel.SelectionStart == 0))
                {
                    return;
                }

                // When everything is selected, typing replaces it all, so '.', '-' or '+' is
                // allowed even if the old text contains one or the caret is not at 0.
                if ((txtReducedLevel.SelectedText.Length > 0) && (txtReducedLevel.SelectedText.Length == txtReducedLevel.Text.Length))
                {
                    if (Char.IsDigit(e.KeyChar))
                    {
                        return;
                    }

                    if (e.KeyChar == (char)Keys.Back)
                    {
                        return;
                    }

                    if (e.KeyChar == '.')
                    {
                        return;
                    }

                    if (e.KeyChar == '-')
                    {
                        return;
                    }

                    if (e.KeyChar == '+')
                    {
                        return;
                    }
                }

                // Any character that reaches this point is dropped.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same lock as KeyPress while the ground line is marked. Otherwise Enter is suppressed,
        /// and Ctrl+C, Ctrl+P and Ctrl+X are swallowed with the selection collapsed.
        /// </summary>
        private void txtReducedLevel_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvFloorLevelbuilding.Rows[0].Cells[clbBuildingMark.Name].Value.ToString() == "Unmark")
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                }
                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.C:
                        case Keys.P:
                        case Keys.X:
                            e.Handled = true;
                            txtReducedLevel.SelectionLength = 0;
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// A new building invalidates the reduced level and highlight state. The box is cleared and
        /// enabled before the refresh so a stored ground line for the new building can refill and
        /// lock it.
        /// </summary>
        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtReducedLevel.Enabled = true;
            txtReducedLevel.Text = "";
            ShowMarkedDetailstoGrid();
            // Resetting the caption keeps the next Highlight All press turning highlighting on.
            btnHighlight.Text = Global.HighlightAllCaption;
        }

        private void RemoveMarkedDetailsBuilding(int _RowIndex)
        {

            // Building marks are removed by row key and building value only, the same fields used
            // when they were marked.
            _Project.RemoveMarkedItems(DrawingObjectType.SECTION, dgvFloorLevelbuilding.Rows[_RowIndex].Cells[clBuildingKey.Name].Value.ToString(), "", "", "",  cboBuilding.SelectedValue.ToString().Trim(), "", "", "", "", "", "","","","","","", true, "");
        }

        private void RemoveMarkedDetails(int _RowIndex)
        {
            // Floor marks are removed by row key, floor text and building value.
            _Project.RemoveMarkedItems(DrawingObjectType.SECTION, dgvFloorLevel.Rows[_RowIndex].Cells[clKey.Name].Value.ToString(), "", "", cboFloor.Text,  cboBuilding.SelectedValue.ToString().Trim(),"", "", "", "", "", "", "", "", "", "", "", true, "");

        }

        /// <summary>
        /// Mark column clicks mark or, after confirmation, unmark a floor-level row; Highlight
        /// column clicks toggle that row's highlight in the drawing.
        /// </summary>
        private void dgvFloorLevel_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In highlight-only mode, only the Highlight column responds.
            if (e.ColumnIndex != clHighlight.Index)
            {
                if (HighLightAll) return;
            }
            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0) { }

            else if (e.ColumnIndex == clMark.Index)
            {
                if(dgvFloorLevel.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    //Ask If User Wants To Unmark Selected Values
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation,
                                                 this.Text, enumMessageIcon.Warning,
                                                 enumMessageButton.YesNo, enumDefaultButton.Second);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex);
                        dgvFloorLevel.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        //show highlight value of unmarked row blank
                        dgvFloorLevel.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvFloorLevel.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvFloorLevel.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        // Set after both unmarking and marking.
                        CommonFunction.ObjectMarked = true;
                    }
                    return;
                }
                else
                {
                    // Floor rows can be marked only after both the ground line and the roof line
                    // are marked.
                    if (dgvFloorLevelbuilding.Rows[0].Cells[clbBuildingMark.Name].Value.ToString() == "Mark")
                    {
                        CommonFunction.ShowMessageBox("Please Mark Ground Line", this.Text, enumMessageIcon.Error,
                                                          enumMessageButton.OK);
                        return;
                    }
                    else if (dgvFloorLevelbuilding.Rows[1].Cells[clbBuildingMark.Name].Value.ToString() == "Mark")
                    {
                        CommonFunction.ShowMessageBox("Please Mark Roof Line", this.Text, enumMessageIcon.Error,
                                                          enumMessageButton.OK);
                        return;
                    }
                    else
                    {
                        // Slab bottom (row 2) additionally needs the floor level (row 0) marked;
                        // head room has no such rule.
                        if (e.RowIndex == 2)
                        {
                            if (dgvFloorLevel.Rows[0].Cells[clMark.Name].Value.ToString() == "Mark")
                            {
                                CommonFunction.ShowMessageBox("Please Mark Floor Level", this.Text, enumMessageIcon.Error,
                                                              enumMessageButton.OK);
                                return;
                            }
                        }
                    }
                }
                {
                    int _MarkStatus = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.SECTION;
                    _Project.ObjFace = dgvFloorLevel.Rows[e.RowIndex].Cells[clKey.Name].Value.ToString();
                    _Project.ObjDir = "";
                    _Project.ObjValue2 = "";
                    _Project.ObjValue3 = cboFloor.Text.Trim();
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString().Trim();
                    _Project.ObjValue5 = "";
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;

                    // Only floor level and slab bottom assign a color; head room keeps whatever
                    // ColorIndex _Project last held.
                    if (_Project.ObjFace == "FLOORLEVEL") _Project.ColorIndex = 40;
                    else if (_Project.ObjFace == "SLABBOTTOMLEVEL") _Project.ColorIndex = 20;

                    // A nonzero status refreshes the grids from stored marks instead of editing
                    // the row directly; zero leaves the grid unchanged.
                    _MarkStatus = _Project.Mark();

                    if (_MarkStatus != 0)
                    {
                        ShowMarkedDetailstoGrid();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // The caption flips first and the flag is read from the new caption: Highlight
                // becomes UnHighlight and the flag is true.
                dgvFloorLevel.Rows[e.RowIndex].Cells[clHighlight.Name].Value =
                    dgvFloorLevel.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption
                        ? Global.UnHighlightCaption
                        : Global.HighlightCaption;
                bool _HighlightFlag = dgvFloorLevel.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() != Global.HighlightCaption;
                _Project.Highlight(DrawingObjectType.SECTION, dgvFloorLevel.Rows[e.RowIndex].Cells[clKey.Name].Value.ToString(), _HighlightFlag, "", "",cboFloor.Text,cboBuilding.SelectedValue.ToString().Trim(), "","", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Same flow as the floor grid for the ground line (row 0) and roof line (row 1), but keyed
        /// only on building, with the reduced level taken from the text box.
        /// </summary>
        private void dgvFloorLevelbuilding_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clbuildinghighlight.Index)
            {
                if (HighLightAll) return;
            }
            if (e.RowIndex < 0) { }

            else if (e.ColumnIndex == clbBuildingMark.Index)
            {
                if (dgvFloorLevelbuilding.Rows[e.RowIndex].Cells[clbBuildingMark.Name].Value.ToString() == "Unmark")
                {
                    //Ask If User Wants To Unmark Selected Values
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation,
                                                 this.Text, enumMessageIcon.Warning,
                                                 enumMessageButton.YesNo, enumDefaultButton.Second);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)

                    {
                        RemoveMarkedDetailsBuilding(e.RowIndex);
                        dgvFloorLevelbuilding.Rows[e.RowIndex].Cells[clbBuildingMark.Name].Value = "Mark";
                        //show highlight value of unmarked row blank
                        dgvFloorLevelbuilding.Rows[e.RowIndex].Cells[clbuildinghighlight.Name] = new DataGridViewTextBoxCell();
                        dgvFloorLevelbuilding.Rows[e.RowIndex].Cells[clbuildinghighlight.Name].Value = "";
                        dgvFloorLevelbuilding.Rows[e.RowIndex].Cells[clbuildinghighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                        if (e.RowIndex == 0) //if ground level is unmarked then reduced level shld be enabled for user to mark another ground line enabled
                        {
                            txtReducedLevel.Enabled = true;
                        }
                    }
                    return;
                }
                else
                {
                    // Only the roof line depends on another mark: the ground line must be marked
                    // first.
                    if (e.RowIndex != 0)
                    {
                        if (dgvFloorLevelbuilding.Rows[0].Cells[clbBuildingMark.Name].Value.ToString() == "Mark")
                        {
                            CommonFunction.ShowMessageBox("Please Mark Ground Line", this.Text, enumMessageIcon.Error,
                                                          enumMessageButton.OK);
                            return;
                        }
                    }

                    // The ground line cannot be marked without a reduced level, which is stored
                    // with it.
                    if (e.RowIndex == 0 && !EntryIsValidGroundLineEntry())
                        return;
                    int _MarkStatus = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.SECTION;
                    _Project.ObjFace = dgvFloorLevelbuilding.Rows[e.RowIndex].Cells[clBuildingKey.Name].Value.ToString();
                    // The reduced level goes into ObjDir, where ShowMarkedDetailstoGrid reads it
                    // back as ObjectDir.
                    if (e.RowIndex == 0)
                        _Project.ObjDir = txtReducedLevel.Text;
                    else
                        _Project.ObjDir = "";

                    _Project.ObjValue2 = "";
                    _Project.ObjValue3 = "";
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString().Trim();
                    _Project.ObjValue5 = "";
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;

                    // Ground line and roof line each get their own ColorIndex before Mark.
                    if (_Project.ObjFace == "GROUNDLINE") _Project.ColorIndex = 50;
                    else if (_Project.ObjFace == "ROOFLINE") _Project.ColorIndex = 30;

                    _MarkStatus = _Project.Mark();

                    if (_MarkStatus != 0)
                    {
                        ShowMarkedDetailstoGrid();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                    
                }
            }
            else if (e.ColumnIndex == clbuildinghighlight.Index)
            {
                dgvFloorLevelbuilding.Rows[e.RowIndex].Cells[clbuildinghighlight.Name].Value =
                    dgvFloorLevelbuilding.Rows[e.RowIndex].Cells[clbuildinghighlight.Name].Value.ToString() ==
                    Global.HighlightCaption
                        ? Global.UnHighlightCaption
                        : Global.HighlightCaption;
                bool _HighlightFlag = dgvFloorLevelbuilding.Rows[e.RowIndex].Cells[clbuildinghighlight.Name].Value.ToString() != Global.HighlightCaption;
                // The ground line is highlighted with the reduced level; the roof line gets empty
                // text in that slot, as in btnHighlight_Click.
                if (e.RowIndex == 0)
                {
                    _Project.Highlight(DrawingObjectType.SECTION, dgvFloorLevelbuilding.Rows[e.RowIndex].Cells[clBuildingKey.Name].Value.ToString(), _HighlightFlag, txtReducedLevel.Text, "", "", cboBuilding.SelectedValue.ToString().Trim(), "", "", "", "", "", "", "", "", "", "", "");
                }
                else if (e.RowIndex == 1)
                {
                    _Project.Highlight(DrawingObjectType.SECTION, dgvFloorLevelbuilding.Rows[e.RowIndex].Cells[clBuildingKey.Name].Value.ToString(), _HighlightFlag, "", "", "", cboBuilding.SelectedValue.ToString().Trim(), "", "", "", "", "", "", "", "", "", "", "");

                }
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }
        #endregion
    }
}
