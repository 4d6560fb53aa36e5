/*
 * Lets the user mark, unmark and highlight the floor and mezzanine areas and four levels of a
 * building's service floors in the CAD drawing, one service floor at a time. Each grid row's
 * description is stored as the marked object's face, together with the service floor name, the
 * building value and the type "Area" or "Level", so the grids and the stored marks are matched on
 * those four fields. Load and both combo handlers rebuild the rows first and then the Show methods
 * overlay the stored marks, and that order matters because the Show methods index rows directly.
 * The shared _Project object carries every request, so its properties are set just before each
 * GetMarkObjDetails or Mark call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkMezzanineFloor : Form
    {
        /// <summary>
        /// Shared marking context: ObjType, ObjFace, the ObjValue fields and the drawing flags are
        /// overwritten before each query or Mark call, so their values only hold for the call that
        /// follows.
        /// </summary>
        public Class.ProjectMarkDetail _Project;
        private ToolTip _ToolTip = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// Read in Load, Shown and the grid handlers, so the caller sets it before showing the
        /// form; when true the area Mark column is hidden, the count box is disabled and only
        /// Highlight clicks are handled.
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// Same role as HighLightAll but for the level grid; it is only read in Shown and in the
        /// level grid click handler.
        /// </summary>
        public bool HighLightAll_Level { get; set; }        
        /// <summary>
        /// When true, the area Mark column is hidden and a read-only Status column is appended to
        /// the area grid; the level grid is not affected.
        /// </summary>
        public bool ForVerification{ get; set; }

        # region CONSTRUCTOR
        public frmMarkMezzanineFloor()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            // The count box takes digits and a decimal point; the typed value is reduced to an
            // integer in txtNoOfMezzanine_Validated.
            txtNoOfMezzanine.AllowedCharset = Library.Class.AllowedCharacterSet.Numeric | Library.Class.AllowedCharacterSet.DecimalPoint;

        }
        # endregion

        # region FORM EVENTS
        private void frmMarkMezzanineFloor_Load(object sender, EventArgs e)
        {            
            _ToolTip.ShowAlways = true;           
            CommonFunction.CloseMarkingForms(this);
            // Pins the form to the right edge of the primary screen's working area: with a working
            // area 1920 pixels wide and a form 470 wide, x becomes 1450 and y is fixed at 50.
            int ptx = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int pty = 50;
            this.Location = new Point(ptx, pty);                

            // Wheel scrolling over either combo is swallowed so it cannot silently change the
            // building or service floor and trigger a grid rebuild.
            cboBuildingName.MouseWheel += new System.Windows.Forms.MouseEventHandler(combo_MouseWheel);
            cboMezzanineName.MouseWheel += new System.Windows.Forms.MouseEventHandler(combo_MouseWheel);

            //Fill the building name in combo
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuildingName, false);

            // Any stored mezzanine mark restores the previous session: the building comes from the
            // first row's ObjValue4, which is where Mark stores the building value.
            _Project.ObjType = DrawingObjectType.MezzanineBoundaryStart;
            DataTable dtTemp = _Project.GetMarkObjDetails();
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                if (dtTemp.DefaultView.Count > 0)
                {
                    cboBuildingName.SelectedValue = dtTemp.Rows[0]["ObjValue4"].ToString();
                    // Running the validation handler rebuilds the service floor list from the
                    // count; the next step then selects the last entry, so a count of 3 gives
                    // items Mezzanine 1 to 3 with Mezzanine 3 selected.
                    txtNoOfMezzanine.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.MezzanineBoundaryStart, cboBuildingName.SelectedValue.ToString()));
                    txtNoOfMezzanine_Validated(null, new EventArgs());

                    cboMezzanineName.Text = "Mezzanine " + txtNoOfMezzanine.Text;
                }
            }

            // Rows must be added before the Show methods run, since those write to rows 0 and 1
            // (area) and rows 0 to 3 (level) by index.
            AddmarkingDetailsToGrid_area();
            ShowMarkedDetailstoGrid_area();
            AddmarkingDetailToGrid_level();
            ShowMarkedDetailstoGrid_level();

            // Runs after the area grid is built so the added Status column follows the three
            // designer columns.
            FormatGridForVerification();

            if (HighLightAll)
            {
                txtNoOfMezzanine.Enabled = false;
            }
            else
            {
                txtNoOfMezzanine.Enabled = true;
            }
        }
        /// <summary>
        /// Setting Handled on the wheel arguments stops the combo from acting on the wheel event.
        /// </summary>
        private void combo_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ((System.Windows.Forms.HandledMouseEventArgs)e).Handled = true;
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // The drawing is hidden before the form closes; FormClosing then brings the CAD
            // application window back maximized.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }
        /// <summary>
        /// Clears and re-adds the two area rows with "Mark" captions and empty highlight cells; the
        /// Show method then switches the rows that have stored marks.
        /// </summary>
        private void AddmarkingDetailsToGrid_area()
        {
            dgvAreaDetails.Rows.Clear();
            dgvAreaDetails.Rows.Add("Floor Area", "Mark", "");
            dgvAreaDetails.Rows.Add("Mezzanine Floor Area", "Mark", "");
            dgvAreaDetails.Update();
            if (HighLightAll || ForVerification)
                dgvAreaDetails.Columns[mark_Unmark.Name].Visible = false;
            else
                dgvAreaDetails.Columns[mark_Unmark.Name].Visible = true;
        }
        private void AddmarkingDetailToGrid_level()
        {
            dgvLevelDetails.Rows.Clear();
            dgvLevelDetails.Rows.Add("Floor Level", "Mark", "");
            dgvLevelDetails.Rows.Add("Ceiling Level", "Mark", "");
            dgvLevelDetails.Rows.Add("Mezzanine Slab Bottom", "Mark", "");
            dgvLevelDetails.Rows.Add("Mezzanine Slab Top", "Mark", "");

            dgvLevelDetails.Update();

            // Unlike the area grid, the level Mark column is hidden only by HighLightAll, not by
            // ForVerification.
            if (HighLightAll)
                dgvLevelDetails.Columns[markUnmark_level.Name].Visible = false;
            else
                dgvLevelDetails.Columns[markUnmark_level.Name].Visible = true;
        }
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvAreaDetails.Columns[mark_Unmark.Name].Visible = false;
                DataGridViewTextBoxColumn clVerifyStatus = new DataGridViewTextBoxColumn();
                clVerifyStatus.Name = "clVerifyStatus";
                clVerifyStatus.HeaderText = "Status";
                clVerifyStatus.ReadOnly = true;
                dgvAreaDetails.Columns.Add(clVerifyStatus);
            }
        }
        /// <summary>
        /// A null selected value leaves everything unchanged; otherwise the count and service floor
        /// list are reloaded for the new building and both grids are rebuilt.
        /// </summary>
        private void cboBuildingName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuildingName, cboBuildingName.Text);
            if (cboBuildingName.SelectedValue == null)
            {

            }
            else
            {
                // If the building has mezzanine marks, the count is restored from them and the
                // list rebuilt; if not, the count and service floor list are emptied so no old
                // names remain.
                bool blnIsMarked = ClsMarkCommonFunctions.IsMarkedObjectCount(DrawingObjectType.MezzanineBoundaryStart, cboBuildingName.SelectedValue.ToString(), _Project);
                if (blnIsMarked == true)
                {
                    txtNoOfMezzanine.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.MezzanineBoundaryStart, cboBuildingName.SelectedValue.ToString()));
                    txtNoOfMezzanine_Validated(null, new EventArgs());
                }
                else
                {
                    txtNoOfMezzanine.Text = "";
                    cboMezzanineName.Items.Clear();
                }
                AddmarkingDetailsToGrid_area();
                ShowMarkedDetailstoGrid_area();
                AddmarkingDetailToGrid_level();
                ShowMarkedDetailstoGrid_level();
            }
        }
        /// <summary>
        /// Changing the service floor only rebuilds the grids; the count and list stay as they are.
        /// </summary>
        private void cboMezzanineName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboMezzanineName, cboMezzanineName.Text);
            AddmarkingDetailsToGrid_area();
            ShowMarkedDetailstoGrid_area();
            AddmarkingDetailToGrid_level();
            ShowMarkedDetailstoGrid_level();
        }
        /// <summary>
        /// Toggles highlighting of every marked area row at once; rows whose Mark column does not
        /// read "Unmark" are skipped.
        /// </summary>
        private void btnHighlightArea_Click(object sender, System.EventArgs e)
        {
            bool blnUnmarkExist = false;
            bool blnValue;

            foreach (DataGridViewRow r in dgvAreaDetails.Rows)
            {
                if (r.Cells[mark_Unmark.Name].Value.ToString().Contains("Unmark"))
                {
                    blnUnmarkExist = true;
                }
            }
            // With no marked row there is nothing to highlight, so the button caption is left
            // unchanged.
            if (!blnUnmarkExist)
            {
                return;
            }

            // The caption flips between the highlight and unhighlight forms, and the new caption
            // decides the action: after switching to the unhighlight form blnValue is true and
            // highlighting is turned on. A caption matching neither form is set to the highlight
            // form and blnValue is false.
            btnHighlightArea.Text = btnHighlightArea.Text == Global.HighlightAllCaption + " Area" ? Global.UnHighlightAllCaption + " Area" : Global.HighlightAllCaption + " Area";
            blnValue = btnHighlightArea.Text == Global.HighlightAllCaption + " Area" ? false : true;
            foreach (DataGridViewRow r in dgvAreaDetails.Rows)
            {
                if (r.Cells[mark_Unmark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.MezzanineBoundaryStart, r.Cells[desc.Name].Value.ToString(), blnValue, "", cboMezzanineName.Text, "Area", cboBuildingName.SelectedValue.ToString());
                    // Each row's own button then shows the opposite action, so after highlighting
                    // on, the row reads UnHighlightCaption and a later single-row click turns it
                    // off.
                    r.Cells[highlight.Name].Value = blnValue ? Global.UnHighlightCaption : Global.HighlightCaption;
                }
            }
            // The drawing is shown and its highlighted objects grouped and zoomed, so the user
            // sees the result.
            _Project.CadObj.ShowDrawingFile(this.Handle);
            _Project.CadObj.GroupAndZoom();
        }
        /// <summary>
        /// Same flow as the area button, applied to the level grid with the type "Level".
        /// </summary>
        private void btnHighlightallLevel_Click(object sender, EventArgs e)
        {
            bool blnUnmarkExist = false;
            bool blnValue;

            foreach (DataGridViewRow r in dgvLevelDetails.Rows)
            {
                if (r.Cells[markUnmark_level.Name].Value.ToString().Contains("Unmark"))
                {
                    blnUnmarkExist = true;
                }
            }
            if (!blnUnmarkExist)
            {
                return;
            }

            btnHighlightallLevel.Text = btnHighlightallLevel.Text == Global.HighlightAllCaption + " Level" ? Global.UnHighlightAllCaption + " Level" : Global.HighlightAllCaption + " Level";
            blnValue = btnHighlightallLevel.Text == Global.HighlightAllCaption + " Level" ? false : true;
            foreach (DataGridViewRow r in dgvLevelDetails.Rows)
            {
                if (r.Cells[markUnmark_level.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.MezzanineBoundaryStart, r.Cells[desc_level.Name].Value.ToString(), blnValue, "", cboMezzanineName.Text, "Level", cboBuildingName.SelectedValue.ToString());
                    r.Cells[highlight_level.Name].Value = blnValue ? Global.UnHighlightCaption : Global.HighlightCaption;
                }
            }
            _Project.CadObj.ShowDrawingFile(this.Handle);
            _Project.CadObj.GroupAndZoom();
        }
        /// <summary>
        /// Runs after Load has filled the grids, so the highlight-all handlers find the "Unmark"
        /// rows they need.
        /// </summary>
        private void frmMarkMezzanineFloor_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnHighlightArea_Click(btnHighlightArea, new EventArgs());
            }
            if (HighLightAll_Level)
            {
                btnHighlightallLevel_Click(btnHighlightallLevel, new EventArgs());
            }            
        }        
        /// <summary>
        /// Resets both area rows to "Mark" with empty read-only highlight cells, then marks rows
        /// that have a stored object for the current building, service floor and type.
        /// </summary>
        private void ShowMarkedDetailstoGrid_area()
        {
            dgvAreaDetails.Rows[0].Cells[mark_Unmark.Name].Value = "Mark";
            dgvAreaDetails.Rows[1].Cells[mark_Unmark.Name].Value = "Mark";

            dgvAreaDetails.Rows[0].Cells[highlight.Name].Value = null;
            dgvAreaDetails.Rows[0].Cells[highlight.Name].ReadOnly = true;

            dgvAreaDetails.Rows[1].Cells[highlight.Name].Value = null;
            dgvAreaDetails.Rows[1].Cells[highlight.Name].ReadOnly = true;


            string strType = "Area";
            _Project.ObjType = DrawingObjectType.MezzanineBoundaryStart;
            DataTable dtTemp = _Project.GetMarkObjDetails();
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                // Quotes are doubled for the DataView filter syntax; the first filter narrows the
                // table to this building, service floor and "Area" before each row is checked.
                dtTemp.DefaultView.RowFilter = "ObjValue2='" + cboMezzanineName.Text.Trim().Replace("'", "''").Replace("'", "''") + "' and Objvalue4='" + cboBuildingName.SelectedValue.ToString() + "' and ObjValue3='" + strType + "'";
                dtTemp = dtTemp.DefaultView.ToTable();
                for (int i = 0; i < dgvAreaDetails.Rows.Count; i++)
                {
                    // Each row matches on its description as ObjectFace, e.g. "Mezzanine Floor
                    // Area" with Mezzanine 2 and a building value of B1 filters
                    // ObjValue2='Mezzanine 2' and Objvalue4='B1' and ObjectFace='Mezzanine Floor
                    // Area'.
                    dtTemp.DefaultView.RowFilter = "ObjValue2='" + cboMezzanineName.Text.Trim().Replace("'", "''").Replace("'", "''") + "' and Objvalue4='" + cboBuildingName.SelectedValue.ToString() + "' and ObjectFace='" + dgvAreaDetails.Rows[i].Cells[desc.Name].Value.ToString().Replace("'", "''") + "'";
                    DataTable dtTemp2 = dtTemp.DefaultView.ToTable();
                    if (dtTemp2.DefaultView.Count > 0)
                    {
                        // Marked rows get fresh button cells: "Unmark" in the Mark column and
                        // HighlightCaption in the Highlight column, which is what the click
                        // handlers and highlight-all buttons look for.
                        dgvAreaDetails.Rows[i].Cells[mark_Unmark.Name] = new DataGridViewButtonCell();
                        dgvAreaDetails.Rows[i].Cells[mark_Unmark.Name].Value = "Unmark";

                        dgvAreaDetails.Rows[i].Cells[highlight.Name] = new DataGridViewButtonCell();
                        dgvAreaDetails.Rows[i].Cells[highlight.Name].Value = Global.HighlightCaption;

                    }

                }
            }
        }

        /// <summary>
        /// Level counterpart of ShowMarkedDetailstoGrid_area, resetting all four rows and matching
        /// stored "Level" objects by description.
        /// </summary>
        private void ShowMarkedDetailstoGrid_level()
        {
            dgvLevelDetails.Rows[0].Cells[markUnmark_level.Name].Value = "Mark";
            dgvLevelDetails.Rows[1].Cells[markUnmark_level.Name].Value = "Mark";
            dgvLevelDetails.Rows[2].Cells[markUnmark_level.Name].Value = "Mark";
            dgvLevelDetails.Rows[3].Cells[markUnmark_level.Name].Value = "Mark";

            dgvLevelDetails.Rows[0].Cells[highlight_level.Name].Value = null;
            dgvLevelDetails.Rows[0].Cells[highlight_level.Name].ReadOnly = true;

            dgvLevelDetails.Rows[1].Cells[highlight_level.Name].Value = null;
            dgvLevelDetails.Rows[1].Cells[highlight_level.Name].ReadOnly = true;

            dgvLevelDetails.Rows[2].Cells[highlight_level.Name].Value = null;
            dgvLevelDetails.Rows[2].Cells[highlight_level.Name].ReadOnly = true;

            dgvLevelDetails.Rows[3].Cells[highlight_level.Name].Value = null;
            dgvLevelDetails.Rows[3].Cells[highlight_level.Name].ReadOnly = true;




            string strType = "Level";
            _Project.ObjType = DrawingObjectType.MezzanineBoundaryStart;
            DataTable dtTemp = _Project.GetMarkObjDetails();
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                dtTemp.DefaultView.RowFilter = "ObjValue2='" + cboMezzanineName.Text.Trim().Replace("'", "''").Replace("'", "''") + "' and Objvalue4='" + cboBuildingName.SelectedValue.ToString() + "' and ObjValue3='" + strType + "'";
                dtTemp = dtTemp.DefaultView.ToTable();
                for (int i = 0; i < dgvLevelDetails.Rows.Count; i++)
                {
                    dtTemp.DefaultView.RowFilter = "ObjValue2='" + cboMezzanineName.Text.Trim().Replace("'", "''").Replace("'", "''") + "' and Objvalue4='" + cboBuildingName.SelectedValue.ToString() + "' and ObjectFace='" + dgvLevelDetails.Rows[i].Cells[desc_level.Name].Value.ToString().Replace("'", "''") + "'";
                    DataTable dtTemp2 = dtTemp.DefaultView.ToTable();
                    if (dtTemp2.DefaultView.Count > 0)
                    {
                        dgvLevelDetails.Rows[i].Cells[markUnmark_level.Name] = new DataGridViewButtonCell();
                        dgvLevelDetails.Rows[i].Cells[markUnmark_level.Name].Value = "Unmark";

                        dgvLevelDetails.Rows[i].Cells[highlight_level.Name] = new DataGridViewButtonCell();
                        dgvLevelDetails.Rows[i].Cells[highlight_level.Name].Value = Global.HighlightCaption;
                    }

                }
            }
        }
        
        /// <summary>
        /// Deletes the stored mark for one area row, identified by its description, the trimmed
        /// service floor name, the type "Area" and the building value.
        /// </summary>
        private void RemoveMarkedDetails_area(int _RowIndex)
        {                        
            _Project.RemoveMarkedItems(DrawingObjectType.MezzanineBoundaryStart, dgvAreaDetails.Rows[_RowIndex].Cells[desc.Name].Value.ToString(), "", cboMezzanineName.Text.Trim(), "Area", cboBuildingName.SelectedValue.ToString());
        }

        /// <summary>
        /// Level counterpart, passing the type "Level".
        /// </summary>
        private void RemoveMarkedDetails_level(int _RowIndex)
        {            
            _Project.RemoveMarkedItems(DrawingObjectType.MezzanineBoundaryStart, dgvLevelDetails.Rows[_RowIndex].Cells[desc_level.Name].Value.ToString(), "", cboMezzanineName.Text.Trim(), "Level", cboBuildingName.SelectedValue.ToString());            
        }
        /// <summary>
        /// Always returns true, so the check in the Mark path never stops a mark.
        /// </summary>
        private bool EntryIsValid(int _RowIndex)
        {
            return true;
        }

        /// <summary>
        /// Handles Mark/Unmark and Highlight button clicks in the area grid; with HighLightAll set,
        /// only Highlight column clicks get past the first check.
        /// </summary>
        private void dgvAreaDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != highlight.Index)
            {
                if (HighLightAll)
                    return;
            }

            // Header clicks arrive with a negative row index and are ignored before any row is
            // read.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == this.mark_Unmark.Index)
            {
                // "Unmark" means the row already has a stored object, so the click removes it
                // after a Yes/No confirmation whose default button is the second.
                if (dgvAreaDetails.Rows[e.RowIndex].Cells[mark_Unmark.Name].Value.ToString() == "Unmark")
                {
                    Library.Class.CommonFunction.ShowMessageBox(Library.Class.Global.UnmarkConformation, this.Text, Library.Forms.enumMessageIcon.Ask, Library.Forms.enumMessageButton.YesNo, Library.Forms.enumDefaultButton.Button2);
                    if (Library.Class.CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        RemoveMarkedDetails_area(e.RowIndex);

                        dgvAreaDetails.Rows[e.RowIndex].Cells[mark_Unmark.Name].Value = "Mark";

                        // The highlight button is replaced by an empty read-only text cell,
                        // returning the row to its unmarked state without rebuilding the grid.
                        dgvAreaDetails.Rows[e.RowIndex].Cells[highlight.Name] = new DataGridViewTextBoxCell();
                        dgvAreaDetails.Rows[e.RowIndex].Cells[highlight.Name].Value = "";
                        dgvAreaDetails.Rows[e.RowIndex].Cells[highlight.Name].ReadOnly = true;

                        // Every removal or mark sets the shared ObjectMarked flag.
                        Library.Class.CommonFunction.ObjectMarked = true;
                    }
                    else
                        return;
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                        return;
                   // A service floor must be chosen, because its name is stored with the mark and
                   // used to find it again.
                   if(String.IsNullOrEmpty(cboMezzanineName.Text))
                   {
                        Library.Class.CommonFunction.ShowMessageBox("Please select the Service floor", this.Text, Library.Forms.enumMessageIcon.Exclamation, Library.Forms.enumMessageButton.OK);
                        return;
                    }
                    int iRefNo = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    // All marking properties are set on _Project right before Mark, which reads
                    // them; the count text goes into ObjDir.
                    _Project.ObjType = DrawingObjectType.MezzanineBoundaryStart;
                    _Project.ObjFace = dgvAreaDetails.Rows[e.RowIndex].Cells[desc.Name].Value.ToString();
                    _Project.ObjValue2 = cboMezzanineName.Text.Trim();
                    _Project.ObjValue4 = cboBuildingName.SelectedValue.ToString();
                    _Project.ObjDir = txtNoOfMezzanine.Text.Trim();
                    _Project.ObjValue3 = "Area";

                    // Each area row gets its own drawing color index.
                    if (_Project.ObjFace == "Floor Area")
                        _Project.ColorIndex = 153;
                    else if (_Project.ObjFace=="Mezzanine Floor Area")
                        _Project.ColorIndex = 155;
                    

                    // Areas are marked as closed polyline boundaries, one object per mark; the
                    // level grid uses an open boundary.
                    _Project.ClosePLineboundary = true;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // A nonzero reference number means an object was marked, and the grid is
                    // refreshed to show "Unmark" and a Highlight button for it.
                    iRefNo = _Project.Mark();
                    if (iRefNo != 0)
                    {
                        ShowMarkedDetailstoGrid_area();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    Library.Class.CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == highlight.Index)
            {
                // Flips the row's caption and derives the action from the new caption: if it now
                // reads UnHighlightCaption, blnValue is true and the row's objects are
                // highlighted.
                dgvAreaDetails.Rows[e.RowIndex].Cells[highlight.Name].Value = dgvAreaDetails.Rows[e.RowIndex].Cells[highlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool blnValue = dgvAreaDetails.Rows[e.RowIndex].Cells[highlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.MezzanineBoundaryStart, dgvAreaDetails.Rows[e.RowIndex].Cells[desc.Name].Value.ToString(), blnValue, "", cboMezzanineName.Text, "Area", cboBuildingName.SelectedValue.ToString());
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Level counterpart of the area click handler, gated by HighLightAll_Level and storing the
        /// type "Level".
        /// </summary>
        private void dgvLevelDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != highlight_level.Index)
            {
                if (HighLightAll_Level)
                    return;
            }

            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == this.markUnmark_level.Index)
            {
                if (dgvLevelDetails.Rows[e.RowIndex].Cells[markUnmark_level.Name].Value.ToString() == "Unmark")
                {
                    // Same confirm-then-remove flow as the area grid, resetting the row to "Mark"
                    // and a blank read-only highlight cell.
                    Library.Class.CommonFunction.ShowMessageBox(Library.Class.Global.UnmarkConformation, this.Text, Library.Forms.enumMessageIcon.Ask, Library.Forms.enumMessageButton.YesNo, Library.Forms.enumDefaultButton.Button2);
                    if (Library.Class.CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        RemoveMarkedDetails_level(e.RowIndex);

                        dgvLevelDetails.Rows[e.RowIndex].Cells[markUnmark_level.Name].Value = "Mark";

                        dgvLevelDetails.Rows[e.RowIndex].Cells[highlight_level.Name] = new DataGridViewTextBoxCell();
                        dgvLevelDetails.Rows[e.RowIndex].Cells[highlight_level.Name].Value = "";
                        dgvLevelDetails.Rows[e.RowIndex].Cells[highlight_level.Name].ReadOnly = true;

                        Library.Class.CommonFunction.ObjectMarked = true;
                    }
                    else
                        return;
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                        return;
                    if (String.IsNullOrEmpty(cboMezzanineName.Text))
                    {
                        Library.Class.CommonFunction.ShowMessageBox("Please select the Service floor", this.Text, Library.Forms.enumMessageIcon.Exclamation, Library.Forms.enumMessageButton.OK);
                        return;
                    }
                    int iRefNo = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.MezzanineBoundaryStart;
                    _Project.ObjFace = dgvLevelDetails.Rows[e.RowIndex].Cells[desc_level.Name].Value.ToString();
                    _Project.ObjValue2 = cboMezzanineName.Text.Trim();
                    _Project.ObjValue4 = cboBuildingName.SelectedValue.ToString();
                    _Project.ObjDir = txtNoOfMezzanine.Text.Trim();
                    
                    _Project.ObjValue3 = "Level";

                    if (_Project.ObjFace == "Room Start")
                        _Project.ColorIndex = 23;
                    else if (_Project.ObjFace == "Room End")
                        _Project.ColorIndex = 83;
                    else if (_Project.ObjFace == "Mezzanine Start")
                        _Project.ColorIndex = 53;
                    else if (_Project.ObjFace == "Mezzanine End")
                        _Project.ColorIndex = 203;

                    // Levels are marked without closing the polyline boundary, unlike areas.
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // A nonzero result means a level object was marked, so the level grid is
                    // refreshed from stored marks.
                    iRefNo = _Project.Mark();
                    if (iRefNo != 0)
                    {
                        ShowMarkedDetailstoGrid_level();
                    }

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    Library.Class.CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == highlight_level.Index)
            {
                // Toggles one level row's highlight the same way as the area grid, passing "Level"
                // as the type.
                dgvLevelDetails.Rows[e.RowIndex].Cells[highlight_level.Name].Value = dgvLevelDetails.Rows[e.RowIndex].Cells[highlight_level.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool blnValue = dgvLevelDetails.Rows[e.RowIndex].Cells[highlight_level.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.MezzanineBoundaryStart, dgvLevelDetails.Rows[e.RowIndex].Cells[desc_level.Name].Value.ToString(), blnValue, "", cboMezzanineName.Text, "Level", cboBuildingName.SelectedValue.ToString());
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }
        private void frmMarkMezzanineFloor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Brings the CAD application window forward, maximized, when the form closes.
            CADLibrary.Base.ActivateWindow(CADLibrary.Base.AppCaption, CADLibrary.WindowState.Maximize);
        }
        /// <summary>
        /// Also called directly from Load and the building handler to rebuild the service floor
        /// list from the count; an empty count leaves the list untouched.
        /// </summary>
        private void txtNoOfMezzanine_Validated(object sender, EventArgs e)
        {
            if (txtNoOfMezzanine.Text != "")
            {
                // The text is converted to an integer; a positive value n yields items "Mezzanine
                // 1" to "Mezzanine n" with the first selected, e.g. 3 gives three items.
                int iTemp = Library.Class.CommonFunction.IntVal(txtNoOfMezzanine.Text);
                if (iTemp > 0)
                {
                    cboMezzanineName.Items.Clear();
                    for (int i = 1; i <= iTemp; i++)
                    {
                        cboMezzanineName.Items.Add("Mezzanine " + i.ToString());
                    }
                    cboMezzanineName.Text = "Mezzanine 1";

                }
                else
                {
                    // Zero or a value that converts to no positive number empties the list, warns
                    // the user, then clears the box and returns focus to it for a new entry.
                    cboMezzanineName.Items.Clear();
                    cboMezzanineName.DropDownHeight = 106;
                    Library.Class.CommonFunction.ShowMessageBox("Mezzanine Floor cannot be Zero", this.Text, Library.Forms.enumMessageIcon.Exclamation, Library.Forms.enumMessageButton.OK);
                    txtNoOfMezzanine.Clear();
                    txtNoOfMezzanine.Focus();
                }
            }

        }
        # endregion

    }
}
