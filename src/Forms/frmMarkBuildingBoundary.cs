/*
 * Shows the floors of one building in a grid so each floor's boundary can be marked, unmarked or
 * highlighted in the open drawing. Choosing a building reloads the floor rows and then overlays
 * the saved FloorBoundary marks, matched by floor level, floor name and building key. A row counts
 * as marked when its Mark/Unmark cell shows the unmark caption, and the click handlers and
 * "highlight all" read that cell text to decide what to do. The hidden level, type and count
 * columns travel with each row and are passed to the mark, unmark and highlight calls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL.XML;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkBuildingBoundary : Form
    {

        /// <summary>
        /// Holds the mark settings and drawing access shared by every mark, unmark and highlight
        /// call; each call overwrites the Obj* fields before use.
        /// </summary>
        public Class.ProjectMarkDetail _Project;
        ToolTip _ToolTip = new ToolTip();


        /// <summary>
        /// When set, the Mark/Unmark column is hidden, only highlight clicks are handled, and every
        /// marked floor is highlighted once the form is shown.
        /// </summary>
        public bool HighLightAll { get; set; }

        /// <summary>
        /// When set, the Mark/Unmark column is hidden and a read-only Status column is added at
        /// load.
        /// </summary>
        public bool ForVerification { get; set; }


        public string BuildingName { get; set; }


        public frmMarkBuildingBoundary()
        {
            InitializeComponent();
            _Project = new Class.ProjectMarkDetail();

        }

        /// <summary>
        /// Adds the Status column once, at load; AddFloorDetailsToGrid hides the Mark column again
        /// on each reload, so that column stays hidden after a building change.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {

                dgvBuildingBoundary.Columns[clMark.Name].Visible = false;
                DataGridViewTextBoxColumn clVerifyStatus = new DataGridViewTextBoxColumn();
                clVerifyStatus.Name = "clVerifyStatus";               
                clVerifyStatus.HeaderText = "Status";
                clVerifyStatus.ReadOnly = true;
                dgvBuildingBoundary.Columns.Add(clVerifyStatus);
            }

        }


        private void frmMarkBuildingBoundary_Load(object sender, EventArgs e)
        {
            #region  code to clear tooltip
            // The tooltip shows the full building name, which a narrow combo can cut off.
            _ToolTip.ShowAlways = true;
            Library.Class.CommonFunction c = new Library.Class.CommonFunction();
            Library.Class.CommonFunction.CloseMarkingForms(this);
            #endregion
            //To place the form at the right side of the screen and some pixels down from the top of the screen
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width, 50);
            //ignore the mouse wheel on the building combo
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            //fill combos
            FillCombos();
            //show marked details to grid
            ShowMarkedDetailstoGrid();
            //To format grid for verification process
            FormatGridForVerification();

        }

        /// <summary>
        /// Consumes wheel events so scrolling over the combo cannot switch buildings and reload the
        /// grid by accident.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// GetBuildingList returns names and keys as parallel arrays, paired by index. The combo
        /// shows the name and reports the key as SelectedValue. That key then filters saved marks
        /// and is passed to every drawing call.
        /// </summary>
        private void FillCombos()
        {
            string[] BuildingKeys;
            string[] BuildingName = Class.ConnectedBuildingFunctions.GetBuildingList(true, true,out BuildingKeys);
            DataTable dtBuilding = new DataTable();
            dtBuilding.Columns.Add("Cbobuildings", typeof(string));
            dtBuilding.Columns.Add("CbobuildingsKey", typeof(string));


            for (int i = 0; i < BuildingName.Length; i++)
            {
                dtBuilding.Rows.Add(BuildingName[i].ToString(), BuildingKeys[i].ToString());
            }

            // The members are set before DataSource so binding uses them from the start.
            cboBuilding.ValueMember = "CbobuildingsKey";
            cboBuilding.DisplayMember = "Cbobuildings";
            cboBuilding.DataSource = dtBuilding;
        }

        /// <summary>
        /// With no building selected, the grid keeps its current rows. Otherwise it is rebuilt from
        /// that building's floors. Each new row starts with "Mark" in both the mark and highlight
        /// cells, and ShowMarkedDetailstoGrid replaces both.
        /// </summary>
        private void AddFloorDetailsToGrid()
        {
            if (cboBuilding.SelectedValue == null)
            {
                return;
            }
            else
            {
                dgvBuildingBoundary.Rows.Clear();
                FloorDetails _FloorDetails = new FloorDetails();
                DataTable dt = _FloorDetails.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), 5, null, null, false);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Column order here follows the grid: description, mark, highlight, then the
                    // hidden level, type and count.
                    dgvBuildingBoundary.Rows.Add(dt.Rows[i]["FloorName"].ToString(), "Mark", "Mark", dt.Rows[i]["FloorLevel"].ToString(), dt.Rows[i]["FloorType"].ToString(), dt.Rows[i]["FloorCount"].ToString());
                }

                if (HighLightAll || ForVerification) dgvBuildingBoundary.Columns[clMark.Name].Visible = false;
                else dgvBuildingBoundary.Columns[clMark.Name].Visible = true;

            }

        }

        /// <summary>
        /// First resets every row to unmarked with an empty, read-only highlight cell, so marks
        /// removed since the last refresh do not linger. Then each row with a saved mark gets
        /// button cells reading Unmark and Highlight.
        /// </summary>
        private void ShowMarkedDetailstoGrid()
        {
            for (int i = 0; i < dgvBuildingBoundary.Rows.Count; i++)
            {
                dgvBuildingBoundary.Rows[i].Cells[clMark.Name].Value = Library.Class.Global.MarkCaption;
                dgvBuildingBoundary.Rows[i].Cells[clHighlight.Name].Value = null;
                dgvBuildingBoundary.Rows[i].Cells[clHighlight.Name].ReadOnly = true;

            }
            _Project.ObjType = DrawingObjectType.FloorBoundary;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dgvBuildingBoundary.Rows.Count; i++)
                {
                    // Doubling single quotes escapes them inside the RowFilter string literals, so
                    // a floor name such as O'Neil Wing becomes 'O''Neil Wing' and does not break
                    // the expression.
                    dt.DefaultView.RowFilter = "ObjectFace='" + dgvBuildingBoundary.Rows[i].Cells[clFloorLevel.Name].Value.ToString().Replace("'", "''") +
                                               "' and ObjectDir='" + dgvBuildingBoundary.Rows[i].Cells[clDescription.Name].Value.ToString().Replace("'", "''") +
                                               "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "'";
                    // A saved mark for this level, floor name and building turns the row into a
                    // marked row.
                    if (dt.DefaultView.Count > 0)
                    {
                        dgvBuildingBoundary.Rows[i].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvBuildingBoundary.Rows[i].Cells[clMark.Name].Value = Library.Class.Global.UnmarkCaption;
                        dgvBuildingBoundary.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvBuildingBoundary.Rows[i].Cells[clHighlight.Name].Value = Library.Class.Global.HighlightCaption;

                    }
                }

            }

        }

        /// <summary>
        /// A row can be marked only when its hidden floor level has a value, since the level is
        /// stored as the mark's face key.
        /// </summary>
        private bool EntryIsValid(int _RowIndex)
        {
            if (dgvBuildingBoundary.Rows[_RowIndex].Cells[clFloorLevel.Name].Value == null || dgvBuildingBoundary.Rows[_RowIndex].Cells[clFloorLevel.Name].Value.ToString() == "")
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes the saved boundary that matches this row's level, floor name, type, count and
        /// building key; these are the values Mark stored.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.FloorBoundary, dgvBuildingBoundary.Rows[_RowIndex].Cells[clFloorLevel.Name].Value.ToString(), dgvBuildingBoundary.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(),
                                       dgvBuildingBoundary.Rows[_RowIndex].Cells[clFloorType.Name].Value.ToString(), dgvBuildingBoundary.Rows[_RowIndex].Cells[clFloorCount.Name].Value.ToString(), cboBuilding.SelectedValue.ToString(), "", "", "",
                                        "", "", "", "", "", "", "", "", true,"");
        }

        /// <summary>
        /// In HighLightAll mode every click outside the highlight column is ignored. Header clicks,
        /// which give a row index of -1, are ignored in every mode.
        /// </summary>
        private void dgvBuildingBoundary_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clHighlight.Index)
            {
                if (HighLightAll) return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }
            else if (e.ColumnIndex == clMark.Index)
            {
                // The cell caption decides the action: Unmark removes the saved boundary after
                // confirmation, and any other caption starts a new mark.
                if (dgvBuildingBoundary.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == Library.Class.Global.UnmarkCaption)
                {
                    Library.Class.CommonFunction.ShowMessageBox(Library.Class.Global.UnmarkConformation, this.Text,
                                    Library.Forms.enumMessageIcon.Question,
                                    Library.Forms.enumMessageButton.YesNo, Library.Forms.enumDefaultButton.Second);
                    if (Library.Class.CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex);
                        dgvBuildingBoundary.Rows[e.RowIndex].Cells[clMark.Name].Value = Library.Class.Global.MarkCaption;
                        // The highlight button cell is replaced by a plain read-only text cell, so
                        // an unmarked row has no highlight action.
                        dgvBuildingBoundary.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvBuildingBoundary.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvBuildingBoundary.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        // Records that the marking state changed in this session.
                        Library.Class.CommonFunction.ObjectMarked = true;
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
                    int retVal = 0;
                    // Brings the drawing forward so the user can pick the boundary; it is shown
                    // again after Mark returns.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.FloorBoundary;
                    _Project.ObjFace = dgvBuildingBoundary.Rows[e.RowIndex].Cells[clFloorLevel.Name].Value.ToString();
                    _Project.ObjDir = dgvBuildingBoundary.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    _Project.ObjValue2 = dgvBuildingBoundary.Rows[e.RowIndex].Cells[clFloorType.Name].Value.ToString();
                    _Project.ObjValue3 = dgvBuildingBoundary.Rows[e.RowIndex].Cells[clFloorCount.Name].Value.ToString();
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ClosePLineboundary = true;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // Closed polylines, no joining and a single pick per mark are used for floor
                    // boundaries.
                    _Project.ColorIndex = 1;
                    retVal = _Project.Mark();
                    // A non-zero result means a mark was saved, so the grid is refreshed to show
                    // Unmark and Highlight for that row.
                    if (retVal != 0)
                    {
                        ShowMarkedDetailstoGrid();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    Library.Class.CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // The caption is flipped first and Highlight is read from the new caption. A cell
                // that read Highlight now reads UnHighlight, so Highlight is true and the object
                // is highlighted. The caption therefore always shows the next action.
                dgvBuildingBoundary.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvBuildingBoundary.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool Highlight = dgvBuildingBoundary.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.FloorBoundary, dgvBuildingBoundary.Rows[e.RowIndex].Cells[clFloorLevel.Name].Value.ToString(), Highlight, dgvBuildingBoundary.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(),
                                  dgvBuildingBoundary.Rows[e.RowIndex].Cells[clFloorType.Name].Value.ToString(), dgvBuildingBoundary.Rows[e.RowIndex].Cells[clFloorCount.Name].Value.ToString(), cboBuilding.SelectedValue.ToString(), "", "", "", 
                                    "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);

                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Hides the drawing for this form's handle before closing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        /// <summary>
        /// Does nothing unless at least one row is marked, so the button caption only toggles when
        /// there is something to highlight.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool isUnmarked = false;
            foreach (DataGridViewRow dgvrow in dgvBuildingBoundary.Rows)
            {
                if (dgvrow.Cells[clMark.Name].Value.ToString().Contains(Global.UnmarkCaption))
                {
                    isUnmarked = true;
                }
            }
            if (!isUnmarked)
            {
                return;
            }
            // As with single rows, the button text is flipped first and Highlight comes from the
            // new text. Only marked rows are highlighted or cleared, and their cell captions are
            // updated to match.
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool Highlight = btnHighlight.Text == Global.HighlightAllCaption ? false : true;
            for (int i = 0; i < dgvBuildingBoundary.Rows.Count; i++)
            {
                if (dgvBuildingBoundary.Rows[i].Cells[clMark.Name].Value.ToString().Contains(Global.UnmarkCaption))
                {
                    _Project.Highlight(DrawingObjectType.FloorBoundary, dgvBuildingBoundary.Rows[i].Cells[clFloorLevel.Name].Value.ToString(), Highlight, dgvBuildingBoundary.Rows[i].Cells[clDescription.Name].Value.ToString(),
                                      dgvBuildingBoundary.Rows[i].Cells[clFloorType.Name].Value.ToString(), dgvBuildingBoundary.Rows[i].Cells[clFloorCount.Name].Value.ToString(), cboBuilding.SelectedValue.ToString(), "", "", "",
                                        "", "", "", "", "", "", "", "");
                    dgvBuildingBoundary.Rows[i].Cells[clHighlight.Name].Value = (Highlight ? Global.UnHighlightCaption : Global.HighlightCaption);
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            // Called once after the loop to zoom to the highlighted objects.
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// In HighLightAll mode, highlights every marked floor as soon as the form appears. This
        /// runs in Shown, after Load has filled the grid.
        /// </summary>
        private void frmMarkBuildingBoundary_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {               
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }


        /// <summary>
        /// Brings the main CAD application window back, maximized, whenever this form closes.
        /// </summary>
        private void frmMarkBuildingBoundary_FormClosing(object sender, FormClosingEventArgs e)
        {
            CADLibrary.Base.ActivateWindow(CADLibrary.Base.AppCaption,CADLibrary.WindowState.SW_SHOWMAXIMIZED);
        }

        /// <summary>
        /// Updates the tooltip to the new building name, rebuilds the floor rows and then overlays
        /// that building's saved marks, in that order.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);

            AddFloorDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }
    }
}
