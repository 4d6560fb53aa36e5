/*
 * Lets the user mark, unmark and highlight travel distance lines in the CAD drawing for a chosen
 * building and floor. Load fills the building combo, then the floor combo from the selected
 * building, builds the single grid row and queries saved marks to turn that row's Unmark, Unmark
 * All and Highlight cells into buttons. Grid clicks go through
 * dgvTravelDistanceMarking_CellContentClick into the shared _Project, whose ObjType and ObjValue
 * fields are set just before each Mark. Combo changes rebuild the grid and repeat the query.
 * HighLightAll and ForVerification are read in Load and Shown, so the caller must set them before
 * showing the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.Library.Utilities;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkTravelDistance : Form
    {
        /// <summary>
        /// The one ProjectMarkDetail behind every query, mark, unmark and highlight; its mark
        /// parameters are overwritten before each Mark call.
        /// </summary>
        public ProjectMarkDetail _Project;
        public string ProjectPath { get; set; }
        /// <summary>
        /// When true, the Mark column is hidden, clicks in any column but Highlight are ignored,
        /// and Shown runs Highlight All once.
        /// </summary>
        public Boolean HighLightAll { get; set; }
        /// <summary>
        /// When true, Load hides the Mark column and appends a read-only Status column.
        /// </summary>
        public Boolean ForVerification { get; set; }
        public string BuildingName { get; set; }
        /// <summary>
        /// One tooltip shared by all three combos, each showing its full selected text.
        /// </summary>
        ToolTip _ToolTip = new ToolTip();        

        public frmMarkTravelDistance()
        {
            InitializeComponent();

            _Project = new ProjectMarkDetail();
        }

        /// <summary>
        /// Runs last in Load. Rows.Clear in AddmarkingDetailsToGrid leaves columns alone, so the
        /// added clVerifyStatus column stays across later combo changes.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvTravelDistanceMarking.Columns[clMark.Name].Visible = false;

                DataGridViewTextBoxColumn dgColumn = new DataGridViewTextBoxColumn();
                dgColumn.Name = "clVerifyStatus";
                dgColumn.HeaderText = "Status";
                dgColumn.ReadOnly = true;
                dgvTravelDistanceMarking.Columns.Add(dgColumn);
            }
        }

        private void FillCombos()
        {
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, false);
        }

        /// <summary>
        /// Order matters: the floor combo is filled from cboBuilding.SelectedValue, and
        /// ShowMarkedDetailstoGrid indexes Rows[0], so the combos and the grid row must exist
        /// first.
        /// </summary>
        private void frmMarkTravelDistance_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;

            CommonFunction.CloseMarkingForms(this);

            // Pins the window to the right edge of the primary working area, 50 px from the top;
            // on a 1920 px wide area a 520 px wide form gets x = 1400.
            int xPos = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int yPos = 50;
            this.Location = new Point(xPos, yPos);

            // Stops the wheel from changing a combo's selection, which would raise
            // SelectedValueChanged and rebuild the grid.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            CboTenements.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloor.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            FillCombos();
            AddFloorDetailsToCombo();
            FillTenementsCombo();
            AddmarkingDetailsToGrid();            

            ShowMarkedDetailstoGrid();
            FormatGridForVerification();
        }

        /// <summary>
        /// With no building selected the floor combo is left as it is.
        /// </summary>
        private void AddFloorDetailsToCombo()
        {
            if (cboBuilding.SelectedValue == null) return;
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloor, cboBuilding.SelectedValue.ToString(), 4, true);
        }

        /// <summary>
        /// WinForms raises MouseWheel with HandledMouseEventArgs; setting Handled keeps the combo
        /// from scrolling its items.
        /// </summary>
        void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Resets row 0 to an unmarked state with read-only empty action cells, then loads saved
        /// TravelDistanceLine marks and gives buttons to each row that has a match. Needs at least
        /// one grid row and a selected building, because Rows[0] and SelectedValue.ToString() are
        /// used without checks.
        /// </summary>
        private void ShowMarkedDetailstoGrid()
        {
            dgvTravelDistanceMarking.Rows[0].Cells[clMark.Name].Value = "Mark";
            dgvTravelDistanceMarking.Rows[0].Cells[clUnmark.Name].Value = null;
            dgvTravelDistanceMarking.Rows[0].Cells[clUnmark.Name].ReadOnly = true;
            dgvTravelDistanceMarking.Rows[0].Cells[clUnmarkAll.Name].Value = null;
            dgvTravelDistanceMarking.Rows[0].Cells[clUnmarkAll.Name].ReadOnly = true;
            dgvTravelDistanceMarking.Rows[0].Cells[clHighlight.Name].Value = null;
            dgvTravelDistanceMarking.Rows[0].Cells[clHighlight.Name].ReadOnly = true;

          
            _Project.ObjType = DrawingObjectType.TravelDistanceLine;
            DataTable _DtGetSavedObjDetail = _Project.GetMarkObjDetails();

            if (_DtGetSavedObjDetail != null && _DtGetSavedObjDetail.Rows.Count > 0)
            {
                // Narrows the marks to the selected building (Objvalue4) and floor (Objvalue3).
                // Single quotes are doubled because RowFilter takes quoted literals, so a floor
                // named Level'1 becomes 'Level''1'.
                _DtGetSavedObjDetail.DefaultView.RowFilter = "Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "' and Objvalue3 ='" + cboFloor.Text.ToString().Replace("'", "''")  +"'";
    
                _DtGetSavedObjDetail = _DtGetSavedObjDetail.DefaultView.ToTable();

                for (int i = 0; i < dgvTravelDistanceMarking.Rows.Count; i++)
                {
                    // Adds ObjectFace equal to this row's Description. The key matches the
                    // ObjFace, ObjValue3 and ObjValue4 that Mark stores.
                    _DtGetSavedObjDetail.DefaultView.RowFilter =
                 "Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "' and ObjectFace='" + dgvTravelDistanceMarking.Rows[i].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "' and Objvalue3 ='" + cboFloor.Text.ToString().Replace("'", "''")  + "'";

                    DataTable dt = _DtGetSavedObjDetail.DefaultView.ToTable();

                    if (dt.DefaultView.Count > 0)
                    {
                        // The columns are text box columns, so a button cell is swapped in per
                        // cell, and buttons appear only on rows with saved marks.
                        dgvTravelDistanceMarking.Rows[i].Cells[clUnmark.Name] = new DataGridViewButtonCell();
                        dgvTravelDistanceMarking.Rows[i].Cells[clUnmark.Name].Value = "Unmark";

                        dgvTravelDistanceMarking.Rows[i].Cells[clUnmarkAll.Name] = new DataGridViewButtonCell();
                        dgvTravelDistanceMarking.Rows[i].Cells[clUnmarkAll.Name].Value = "Unmark All";

                        dgvTravelDistanceMarking.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvTravelDistanceMarking.Rows[i].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }

        }

        /// <summary>
        /// Rebuilds the grid as one "Travel Distance" row; the five values fill the five designer
        /// columns in order.
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            dgvTravelDistanceMarking.Rows.Clear();

                dgvTravelDistanceMarking.Rows.Add(new object[] { "Travel Distance", "Mark" ,"","",""});

            dgvTravelDistanceMarking.Update();


            // In highlight-only or verification mode the user can view marks but not add them.
            if(HighLightAll || ForVerification) dgvTravelDistanceMarking.Columns[clMark.Name].Visible = false;
            else dgvTravelDistanceMarking.Columns[clMark.Name].Visible =true; 
        }

        private Boolean EntryIsValid(int _RowIndex)
        {
            return true;
        }

        /// <summary>
        /// The Unmark column calls Unmark and any other column calls RemoveMarkedItems. Both get
        /// the description, an empty slot, tenement, floor and building, the same key that Mark
        /// used.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex, int _ColumnIndex)
        {
            if (_ColumnIndex == clUnmark.Index)
            {
                _Project.Unmark(DrawingObjectType.TravelDistanceLine, dgvTravelDistanceMarking.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(),"", CboTenements.Text.Trim(), cboFloor.Text.ToString(), cboBuilding.SelectedValue.ToString());
            }
            else
            {
                _Project.RemoveMarkedItems(DrawingObjectType.TravelDistanceLine, dgvTravelDistanceMarking.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), "", CboTenements.Text.Trim(), cboFloor.Text.ToString(), cboBuilding.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Guard order: in HighLightAll mode everything but Highlight returns, and header clicks
        /// (RowIndex -1) are dropped before any column is compared.
        /// </summary>
        private void dgvTravelDistanceMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clHighlight.Index && HighLightAll) return;
            if (e.RowIndex < 0) return;

            if (e.ColumnIndex == clMark.Index)
            {
                if (!EntryIsValid(e.RowIndex))
                {
                    return;
                }

                int _CountObj = 0;
                 // The drawing is shown with this form's handle before marking and again after it.
                 _Project.CadObj.ShowDrawingFile(Handle);

              
                            // These fields are the key later filtered by ShowMarkedDetailstoGrid:
                            // ObjValue3 is the floor and ObjValue4 the building value.
                            _Project.ObjType = DrawingObjectType.TravelDistanceLine;
                            _Project.ObjFace = dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                            _Project.ObjDir = "";
                          
                            _Project.ObjValue2 = CboTenements.Text.Trim();
                            _Project.ObjValue3 = cboFloor.Text.ToString();
                            _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                        
                            _Project.ClosePLineboundary = false;
                            _Project.JoinPLine = false;
                            _Project.MultiMark = true;
                            _Project.ColorIndex = 6;
                            // Mark returns the number of objects marked.
                            _CountObj = _Project.Mark();

                // Only a nonzero count refreshes the buttons; with zero the row keeps its current
                // cells.
                if (_CountObj != 0)
                {
                    ShowMarkedDetailstoGrid();

                }
               _Project.CadObj.ShowDrawingFile(Handle);
                // Set after every Mark click, whatever the count.
                CommonFunction.ObjectMarked = true;
            }

            else if (e.ColumnIndex == clUnmark.Index)
            {
                // The answer is read from CommonFunction.MessageBoxDialogResult, not from a return
                // value; Button2 is the default button.
                CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);

                if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                {
                    RemoveMarkedDetails(e.RowIndex, e.ColumnIndex);

                    // When CommonFunction.RemainCount is false after the unmark, the three action
                    // cells go back to read-only empty text cells, so the row looks unmarked.
                    if (!CommonFunction.RemainCount)
                    {
                        dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clUnmark.Name] = new DataGridViewTextBoxCell();
                        dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clUnmark.Name].Value = "";
                        dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clUnmark.Name].ReadOnly = true;

                        dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clUnmarkAll.Name] = new DataGridViewTextBoxCell();
                        dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clUnmarkAll.Name].Value = "";
                        dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clUnmarkAll.Name].ReadOnly = true;

                        dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                    }
                    _Project.CadObj.ShowDrawingFile(Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }

            else if (e.ColumnIndex == clUnmarkAll.Index)
            {
                CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);

                if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                {
                    // Unlike Unmark, this resets the row's action cells without checking
                    // RemainCount.
                    RemoveMarkedDetails(e.RowIndex, e.ColumnIndex);

                    dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clUnmark.Name].Value = "Mark";

                    dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clUnmark.Name] = new DataGridViewTextBoxCell();
                    dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clUnmark.Name].Value = "";
                    dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clUnmark.Name].ReadOnly = true;

                    dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clUnmarkAll.Name] = new DataGridViewTextBoxCell();
                    dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clUnmarkAll.Name].Value = "";
                    dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clUnmarkAll.Name].ReadOnly = true;

                    dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                    dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                    dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                    _Project.CadObj.ShowDrawingFile(Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Flips the caption first, then derives the flag from the new caption. A cell
                // showing HighlightCaption becomes UnHighlightCaption, which gives _Highlight =
                // true.
                dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;

                Boolean _Highlight = dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;

                _Project.Highlight(DrawingObjectType.TravelDistanceLine, dgvTravelDistanceMarking.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), _Highlight, "", CboTenements.Text, cboFloor.Text.ToString(), cboBuilding.SelectedValue.ToString());
                _Project.CadObj.ShowDrawingFile(Handle);
                // The drawing is shown and GroupAndZoom called after every highlight toggle.
                _Project.CadObj.GroupAndZoom();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(Handle);
            Close();
        }

        /// <summary>
        /// A row counts as marked when its Unmark All cell holds that caption. With no marked rows
        /// it returns before the button caption is toggled.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool _Used = false;

            foreach (DataGridViewRow _Row in dgvTravelDistanceMarking.Rows)
            {
                if (_Row.Cells[clHighlight.Name].Value != null && _Row.Cells[clUnmarkAll.Name].Value.ToString().Contains("Unmark All"))
                {
                    _Used = true;
                }
            }

           if (!_Used) return;

            // Same toggle-then-derive pattern as the per-row Highlight cell. The button caption
            // sets the direction, and each marked row's caption is set to match.
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            Boolean _Highlight = btnHighlight.Text == Global.HighlightAllCaption ? false : true;

            foreach (DataGridViewRow _Row in dgvTravelDistanceMarking.Rows)
            {
                if (_Row.Cells[clHighlight.Name].Value != null && _Row.Cells[clUnmarkAll.Name].Value.ToString().Contains("Unmark All"))
                {
                    // Passes an empty description and tenement, with only floor and building as
                    // the key.
                    _Project.Highlight(DrawingObjectType.TravelDistanceLine, "", _Highlight, "", "", cboFloor.Text.ToString(), cboBuilding.SelectedValue.ToString());
                    _Row.Cells[clHighlight.Name].Value = _Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }

        private void frmMarkTravelDistance_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                // Runs Highlight All once when the form becomes visible, so marked lines show
                // highlighted at once in highlight-only mode.
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        private void frmMarkTravelDistance_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Brings the CAD application window back, restored, when the form closes.
            CADLibrary.Base.ActivateWindow(CADLibrary.Base.AppCaption, CADLibrary.WindowState.Restore);
        }

        /// <summary>
        /// Rebuilds the row and re-queries so the buttons match the new selection.
        /// </summary>
        private void CboTenements_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(CboTenements, CboTenements.Text);
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        /// <summary>
        /// The tooltip is set even with no selection; the guard protects the
        /// SelectedValue.ToString() calls that follow. Refilling floors comes before the query,
        /// which filters on cboFloor.Text.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);
            if (cboBuilding.SelectedValue == null) return;

            AddmarkingDetailsToGrid();
            AddFloorDetailsToCombo();
            FillTenementsCombo();

            ShowMarkedDetailstoGrid();
        }

        private void FillTenementsCombo()
        {
        }

        /// <summary>
        /// The guard is on the building combo because ShowMarkedDetailstoGrid dereferences
        /// cboBuilding.SelectedValue.
        /// </summary>
        private void cboFloor_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboFloor, cboFloor.Text);
            if (cboBuilding.SelectedValue == null) return;

            AddmarkingDetailsToGrid();
            FillTenementsCombo();

            ShowMarkedDetailstoGrid();
        }
    }
}
