/*
 * Lets the user mark and unmark the parts of accessory buildings in the CAD drawing. The parts are
 * Area, Width and Depth in one grid and Ground Line and Roof Line in the other, kept per building
 * type and building name. Load places the form, fills the type list and restores earlier marks. It
 * then fills each grid with its fixed rows and lays the stored marks over them; the Add step must
 * run first because the Show step only rewrites rows that already exist. Every mark, unmark and
 * highlight goes through the shared _Project, whose Obj* properties are set from CboType, cboName
 * and the clicked row just before each call. HighLightAll turns the form into a highlight-only
 * view, and ForVerification hides Area marking.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Forms;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkAccessoryBuilding : Form
    {
        #region Variables

        /// <summary>
        /// Shows the full text of a combo whose selection may be wider than the box; it is set on
        /// every type or name change, and Load sets ShowAlways.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();
        /// <summary>
        /// Carries the marking parameters (ObjType, ObjFace, ObjValue2 for the building name,
        /// ObjValue5 for the type value) that Mark, MarkDimension and GetMarkObjDetails read, so
        /// they are assigned just before each of those calls.
        /// </summary>
        public ProjectMarkDetail _Project;

        #endregion

        #region Properties

        public string ProjectPath { get; set; }

        /// <summary>
        /// When true, Load disables the count box, both Mark columns are hidden, grid clicks
        /// outside the Highlight columns are ignored, and Shown runs Highlight All once.
        /// </summary>
        public bool HighLightAll { get; set; }

        /// <summary>
        /// Only the Area grid reacts to this flag; the Level grid's Mark column follows
        /// HighLightAll alone.
        /// </summary>
        public bool ForVerification { get; set; }

        public string BuildingName { get; set; }

        #endregion

        #region Constructor

        public frmMarkAccessoryBuilding()
        {
            InitializeComponent();
            // Must exist before Load, because setting CboType.DataSource in FillCombos can raise
            // CboType_SelectedValueChanged, which queries _Project.
            _Project = new ProjectMarkDetail();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Verification mode hides marking and adds a Status column. It runs after both grids are
        /// built so that the Status column is added to the finished Area grid.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvABArea.Columns[clMark.Name].Visible = false;

                // The column is created here and not in the designer, so it appears only in
                // verification mode; being added last, it sits after Highlight.
                DataGridViewTextBoxColumn dgvVeriStatus = new DataGridViewTextBoxColumn();
                dgvVeriStatus.Name = "clVerifyStatus";
                dgvVeriStatus.HeaderText = "Status";
                dgvVeriStatus.ReadOnly = true;

                dgvABArea.Columns.Add(dgvVeriStatus);
            }
        }

        private void FillCombos()
        {
            // Loads the accessory building types from the static data folder. ValueMember and
            // DisplayMember are set before DataSource so SelectedValue yields TypeName, the value
            // later stored in and filtered on as ObjValue5.
            GarmeDor.AutoPlan.DL.XML.AccessoryBuildings objAccessoryBuilding = new GarmeDor.AutoPlan.DL.XML.AccessoryBuildings();
            DataTable dt = objAccessoryBuilding.Get(Global.DataStaticFilePath + objAccessoryBuilding.FileName, "");
            CboType.ValueMember = "TypeName";
            CboType.DisplayMember = "DisplayName";
            CboType.DataSource = dt;
          
            // Restores the last session: the first marked row's ObjValue5 picks the type, and the
            // count for that type refills the names. cboName then becomes "<type> <count>", the
            // last generated name; for a type shown as "Shed" with 3 marked, it selects "Shed 3".
            // Setting SelectedValue also runs CboType_SelectedValueChanged, but the values written
            // here come later and win.
            _Project.ObjType = DrawingObjectType.AccessoryBuilding;
            DataTable dtGetMarkDetails = _Project.GetMarkObjDetails();
            if (dtGetMarkDetails != null && dtGetMarkDetails.Rows.Count > 0)
            {
                CboType.SelectedValue = dtGetMarkDetails.Rows[0]["ObjValue5"].ToString();
                txtNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.AccessoryBuilding, "", "", CboType.SelectedValue.ToString()));
                // The count was set from code, so Validated never fires on its own; it is called
                // directly to regenerate the name list.
                txtNumber_Validated(null, new EventArgs());
                cboName.Text = CboType.Text + " " + txtNumber.Text;
            }
        }

        #endregion

        #region Events

        private void frmMarkAccessoryBuilding_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            // Called before the form is placed and filled.
            CommonFunction.CloseMarkingForms(this);

            // Pins the form to the top right of the primary screen: with a 1920-pixel working area
            // and a 550-pixel form, x = 1370 and y = 50.
            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            int currentFormWidth = this.Width;
            int x = screenWidth - currentFormWidth;
            int y = 50;

            this.Location = new Point(x, y);
            // Scrolling over a combo would otherwise change the type or name and rebuild the grids
            // by accident.
            CboType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboName.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            // Order matters: the combos decide which type and name the grids filter on, and
            // FormatGridForVerification needs the finished Area grid.
            FillCombos();
            AddmarkingAreaDetailsToGrid();
            ShowMarkedAreaDetailstoGrid();

            AddmarkingLevelDetailsToGrid();
            ShowMarkedLevelDetailstoGrid();
            FormatGridForVerification();

            if (HighLightAll)
                txtNumber.Enabled = false;
            else
                txtNumber.Enabled = true;
        }

        /// <summary>
        /// WinForms hands MouseWheel a HandledMouseEventArgs; setting Handled stops the combo from
        /// changing its selection.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Resets every Area row to unmarked, then finds stored marks for the current name and
        /// type. A row whose ObjectFace equals its Description becomes "Unmark" with a Highlight
        /// button.
        /// </summary>
        private void ShowMarkedAreaDetailstoGrid()
        {
            // With no type selected there is nothing to filter on, so the grid is left unchanged.
            if (cboName.Text.Trim() == null || CboType.SelectedValue == null)
                return;

            //Set All the Grid to Mark and Unhighlighted
            for (int j = 0; j < dgvABArea.Rows.Count; j++)
            {
                dgvABArea.Rows[j].Cells[clMark.Name].Value = "Mark";
                dgvABArea.Rows[j].Cells[clHighlight.Name].Value = null;
                // A Highlight cell left as a button by an earlier pass stays a button here, but
                // with no caption and read-only.
                dgvABArea.Rows[j].Cells[clHighlight.Name].ReadOnly = true;
            }

            //Show the Marked Dimension to Grid
            _Project.ObjType = DrawingObjectType.AccessoryBuilding;
            DataTable dt = _Project.GetMarkObjDetails();

            if (dt != null && dt.Rows.Count > 0)
            {
                // Quotes are doubled to escape them inside RowFilter literals, so a name such as
                // Type's 1 becomes 'Type''s 1'. ToTable copies the narrowed rows so the per-row
                // filter below runs on this building's marks only.
                dt.DefaultView.RowFilter = "ObjValue2='" + cboName.Text.Trim().Replace("'", "''") + "' and ObjValue5='" + CboType.SelectedValue.ToString().Replace("'", "''") + "'";
                dt = dt.DefaultView.ToTable();
                for (int i = 0; i < dgvABArea.Rows.Count; i++)
                {
                    dt.DefaultView.RowFilter = "ObjValue2='" + cboName.Text.Trim().Replace("'", "''") + "' and ObjValue5='" + CboType.SelectedValue.ToString().Replace("'", "''") + "' and ObjectFace='" + dgvABArea.Rows[i].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "'";
                    DataTable NewDt = dt.DefaultView.ToTable();

                    if (NewDt.DefaultView.Count > 0)
                    {
                        // The Highlight column is a text column, so marked rows get a fresh button
                        // cell in place of the text cell to show a clickable Highlight caption.
                        dgvABArea.Rows[i].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvABArea.Rows[i].Cells[clMark.Name].Value = "Unmark";
                        dgvABArea.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvABArea.Rows[i].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }

        /// <summary>
        /// Same as ShowMarkedAreaDetailstoGrid, but for the Level grid, matching ObjectFace against
        /// "Ground Line" and "Roof Line".
        /// </summary>
        private void ShowMarkedLevelDetailstoGrid()
        {
            if (cboName.Text.Trim() == null || CboType.SelectedValue == null)
                return;

            //Set All the Grid to Mark and Unhighlighted
            for (int j = 0; j < dgvABLevel.Rows.Count; j++)
            {
                dgvABLevel.Rows[j].Cells[clLevelMark.Name].Value = "Mark";
                dgvABLevel.Rows[j].Cells[clLevelHighlight.Name].Value = null;
                dgvABLevel.Rows[j].Cells[clLevelHighlight.Name].ReadOnly = true;
            }

            //Show the Marked Dimension to Grid
            _Project.ObjType = DrawingObjectType.AccessoryBuilding;
            DataTable dt = _Project.GetMarkObjDetails();

            if (dt != null && dt.Rows.Count > 0)
            {
                dt.DefaultView.RowFilter = "ObjValue2='" + cboName.Text.Trim().Replace("'", "''") + "' and ObjValue5='" + CboType.SelectedValue.ToString().Replace("'", "''") + "'";
                dt = dt.DefaultView.ToTable();
                for (int i = 0; i < dgvABLevel.Rows.Count; i++)
                {
                    dt.DefaultView.RowFilter = "ObjValue2='" + cboName.Text.Trim().Replace("'", "''") + "' and ObjValue5='" + CboType.SelectedValue.ToString().Replace("'", "''") + "' and ObjectFace='" + dgvABLevel.Rows[i].Cells[clLevelDescription.Name].Value.ToString().Replace("'", "''") + "'";
                    DataTable NewDt = dt.DefaultView.ToTable();

                    if (NewDt.DefaultView.Count > 0)
                    {
                        dgvABLevel.Rows[i].Cells[clLevelMark.Name] = new DataGridViewButtonCell();
                        dgvABLevel.Rows[i].Cells[clLevelMark.Name].Value = "Unmark";
                        dgvABLevel.Rows[i].Cells[clLevelHighlight.Name] = new DataGridViewButtonCell();
                        dgvABLevel.Rows[i].Cells[clLevelHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the three fixed Area rows. Their descriptions are the ObjectFace keys that
        /// marks are stored and matched under, and the mark handler picks its method and colour
        /// from them, so renaming a row breaks both.
        /// </summary>
        private void AddmarkingAreaDetailsToGrid()
        {
            if (CboType.SelectedValue == null)
                return;

            dgvABArea.Rows.Clear();
            dgvABArea.Rows.Add("Area", "Mark", "");
            dgvABArea.Rows.Add("Width", "Mark", "");
            dgvABArea.Rows.Add("Depth", "Mark", "");
            dgvABArea.Update();
            // Verification shows marks without allowing new ones, so it hides this column as
            // HighLightAll does.
            if (HighLightAll || ForVerification)
                dgvABArea.Columns[clMark.Name].Visible = false;
            else
                dgvABArea.Columns[clMark.Name].Visible = true;

        }

        /// <summary>
        /// Rebuilds the two Level rows; the click handler colours a row by whether its text
        /// contains "GROUND".
        /// </summary>
        private void AddmarkingLevelDetailsToGrid()
        {
            if (CboType.SelectedValue == null)
                return;

            dgvABLevel.Rows.Clear();
            dgvABLevel.Rows.Add("Ground Line", "Mark", "");
            dgvABLevel.Rows.Add("Roof Line", "Mark", "");
            dgvABLevel.Update();
            if (HighLightAll)
                dgvABLevel.Columns[clLevelMark.Name].Visible = false;
            else
                dgvABLevel.Columns[clLevelMark.Name].Visible = true;

        }

        /// <summary>
        /// Checks that a type is selected and a building name is present before marking; on failure
        /// it warns, focuses the offending combo and returns false.
        /// </summary>
        private bool EntryIsValid(int _RowIndex)
        {
            if (CboType.SelectedValue == null)
            {
                CommonFunction.ShowMessageBox("Select the " + lblType.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                CboType.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboName.Text))
            {
                CommonFunction.ShowMessageBox("Select the " + lblName.Text, this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                cboName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes the stored marks for this row's face under the current building name and type.
        /// The arguments sit in the same positions that Highlight uses for name and type.
        /// </summary>
        private void RemoveMarkedAreaDetails(int _RowIndex)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.AccessoryBuilding, dgvABArea.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), "", cboName.Text.Trim(), "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
        }

        private void RemoveMarkedLevelDetails(int _RowIndex)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.AccessoryBuilding, dgvABLevel.Rows[_RowIndex].Cells[clLevelDescription.Name].Value.ToString(), "", cboName.Text.Trim(), "", "", CboType.SelectedValue.ToString() , "", "", "", "", "", "", "", "", "", "", true, "");
        }

        private void dgvABArea_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In HighLightAll mode only the Highlight column acts; this check runs before the
            // header-row check below.
            if (e.ColumnIndex != clHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }

            // A header click has RowIndex -1 and no row to read.
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == clMark.Index)
            {
                // The caption records the row's state: "Unmark" means a mark is stored. Unmarking
                // asks first, with No as the default button, and on Yes turns the Highlight cell
                // back into a plain empty read-only text cell.
                if (dgvABArea.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Confirmation, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedAreaDetails(e.RowIndex);

                        dgvABArea.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        dgvABArea.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvABArea.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvABArea.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;

                        CommonFunction.ObjectMarked = true;
                    }
                    else
                    { }          
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }

                    int intMarkObjectCount = 0;
                    // The drawing is shown before picking and again afterwards, with the form
                    // handle passed each time.
                    _Project.CadObj.ShowDrawingFile(this.Handle);

                    _Project.ObjType = DrawingObjectType.AccessoryBuilding;
                    _Project.ObjFace = dgvABArea.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    _Project.ObjDir = "";
                    _Project.ObjValue2 = cboName.Text.Trim();
                    _Project.ObjValue3 = string.Empty;
                    _Project.ObjValue4 = "";
                    _Project.ObjValue5 = CboType.SelectedValue.ToString();
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;

                    // Area is picked as a closed polyline boundary through Mark with colour 240.
                    // Width (231) and Depth (232) are picked as dimensions through MarkDimension
                    // with open boundaries.
                    if (_Project.ObjFace == "Area")
                    {
                        _Project.ClosePLineboundary = true;
                        _Project.ColorIndex = 240;
                        intMarkObjectCount = _Project.Mark();
                    }
                    else
                    {
                        _Project.ClosePLineboundary = false;
                        if (_Project.ObjFace.ToUpper() == "WIDTH")
                            _Project.ColorIndex = 231;
                        else
                            _Project.ColorIndex = 232;
                        intMarkObjectCount = _Project.MarkDimension();
                    }

                    // The grid is refreshed only when something was picked, but ObjectMarked is
                    // set even when the count is 0.
                    if (intMarkObjectCount != 0)
                        ShowMarkedAreaDetailstoGrid();

                    _Project.CadObj.ShowDrawingFile(this.Handle);

                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Flips the caption first, then derives the action from the new caption. A cell
                // showing Highlight becomes UnHighlight, so blnHighlight is true and the objects
                // are highlighted; the next click reverses it.
                dgvABArea.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvABArea.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool blnHighlight = dgvABArea.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.AccessoryBuilding, dgvABArea.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), blnHighlight, "", cboName.Text.Trim(), "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Mirrors dgvABArea_CellContentClick for the Level grid, except that every face is picked
        /// through Mark with an open boundary.
        /// </summary>
        private void dgvABLevel_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clLevelHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }

            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == clLevelMark.Index)
            {
                if (dgvABLevel.Rows[e.RowIndex].Cells[clLevelMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Confirmation, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedLevelDetails(e.RowIndex);

                        dgvABLevel.Rows[e.RowIndex].Cells[clLevelMark.Name].Value = "Mark";
                        dgvABLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvABLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = "";
                        dgvABLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].ReadOnly = true;

                        CommonFunction.ObjectMarked = true;
                    }
                    else
                    { }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex))
                    {
                        return;
                    }

                    int intMarkObjectCount = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);

                    _Project.ObjType = DrawingObjectType.AccessoryBuilding;
                    _Project.ObjFace = dgvABLevel.Rows[e.RowIndex].Cells[clLevelDescription.Name].Value.ToString();
                    _Project.ObjDir = "";
                    _Project.ObjValue2 = cboName.Text.Trim();
                    _Project.ObjValue3 = string.Empty;
                    _Project.ObjValue4 = "";
                    _Project.ObjValue5 = CboType.SelectedValue.ToString();
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    _Project.ClosePLineboundary = false;

                    // Any face containing "GROUND" gets colour 50; the Roof Line gets 30.
                    if (_Project.ObjFace.ToUpper().Contains("GROUND"))
                        _Project.ColorIndex = 50;
                    else
                        _Project.ColorIndex = 30;

                    intMarkObjectCount = _Project.Mark();

                    if (intMarkObjectCount != 0)
                        ShowMarkedLevelDetailstoGrid();
                    
                    _Project.CadObj.ShowDrawingFile(this.Handle);

                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clLevelHighlight.Index)
            {
                dgvABLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = dgvABLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool blnHighlight = dgvABLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.AccessoryBuilding, dgvABLevel.Rows[e.RowIndex].Cells[clLevelDescription.Name].Value.ToString(), blnHighlight, "", cboName.Text.Trim(), "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing before closing; FormClosing then reactivates the main window.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // Scans both grids first.
            bool blnFlag = false;
            foreach (DataGridViewRow dgvRow in dgvABArea.Rows)
            {
                // Highlight All does nothing unless at least one row of either grid is marked.
                if (dgvRow.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    blnFlag = true;
                }
            }
            foreach (DataGridViewRow dgvRow in dgvABLevel.Rows)
            {
                if (dgvRow.Cells[clLevelMark.Name].Value.ToString().Contains("Unmark"))
                {
                    blnFlag = true;
                }
            }
            if (!blnFlag)
                return;

            // Flips the button caption, then derives the action from it: "Highlight All" turning
            // into "UnHighlight All" gives blnHighlight true.
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool blnHighlight = btnHighlight.Text == Global.HighlightAllCaption ? false : true;

            foreach (DataGridViewRow dgvRow in dgvABArea.Rows)
            {
                if (dgvRow.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    // Passes an empty face, not the row's description, so each marked row repeats
                    // the same call for the whole building; with three marked Area rows it runs
                    // three times.
                    _Project.Highlight(DrawingObjectType.AccessoryBuilding, "", blnHighlight, "", cboName.Text.Trim(), "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                    dgvRow.Cells[clHighlight.Name].Value = blnHighlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }

            foreach (DataGridViewRow dgvRow in dgvABLevel.Rows)
            {
                if (dgvRow.Cells[clLevelMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.AccessoryBuilding, "", blnHighlight, "", cboName.Text.Trim(), "", "", CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                    dgvRow.Cells[clLevelHighlight.Name].Value = blnHighlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }

            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Runs Highlight All once the form is visible; if nothing is marked the click handler
        /// returns without change.
        /// </summary>
        private void frmMarkAccessoryBuilding_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
                btnHighlight_Click(btnHighlight, new EventArgs());
        }

        /// <summary>
        /// Runs on every close path, including btnClose, so the window named by Base.AppCaption
        /// comes back to the front.
        /// </summary>
        private void frmMarkAccessoryBuilding_FormClosing(object sender, FormClosingEventArgs e)
        {
            Base.ActivateWindow(Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.Activate);
        }

        /// <summary>
        /// A new building name needs both grids rebuilt and re-marked for that name.
        /// </summary>
        private void CboName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboName, cboName.Text);
            AddmarkingAreaDetailsToGrid();
            ShowMarkedAreaDetailstoGrid();
            AddmarkingLevelDetailsToGrid();
            ShowMarkedLevelDetailstoGrid();
        }

        /// <summary>
        /// Filters the typed text to alphanumerics and moves the caret to the end, because
        /// assigning Text moves it. A positive count regenerates names and selects the first: type
        /// "Garage" with "3" gives Garage 1 to Garage 3 and selects Garage 1, which rebuilds the
        /// grids through CboName_SelectedValueChanged.
        /// </summary>
        private void txtNumber_TextChanged(object sender, EventArgs e)
        {
            txtNumber.Text = CommonFunction.Validations(AllowedCharacterSet.AlphaNumeric, txtNumber, txtNumber.Text);
            txtNumber.SelectionStart = txtNumber.Text.Length;

            if (txtNumber.Text != "")
            {
                int NoOfAccessoryBuildings = CommonFunction.IntVal(txtNumber.Text);
                if (NoOfAccessoryBuildings > 0)
                {
                    cboName.Items.Clear();
                    for (int i = 1; i <= NoOfAccessoryBuildings; i++)
                    {
                        cboName.Items.Add(CboType.Text + " " + i);
                    }
                    cboName.Text = CboType.Text + " 1";
                }
                else
                {
                    // A zero count clears the names and the box after a warning. Clearing raises
                    // TextChanged again with empty text, which this method skips.
                    cboName.Items.Clear();
                    cboName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of " + CboType.Text + " cannot be Zero", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtNumber.Clear();
                    txtNumber.Focus();
                }
            }
        }

        /// <summary>
        /// Repeats the TextChanged logic when focus leaves the box, and is called directly after
        /// code sets the count.
        /// </summary>
        private void txtNumber_Validated(object sender, EventArgs e)
        {
            if (txtNumber.Text != "")
            {
                int NoOfAccessoryBuildings = CommonFunction.IntVal(txtNumber.Text);
                if (NoOfAccessoryBuildings > 0)
                {
                    cboName.Items.Clear();
                    for (int i = 1; i <= NoOfAccessoryBuildings; i++)
                    {
                        cboName.Items.Add(CboType.Text + " " + i);
                    }
                    cboName.Text = CboType.Text + " 1";
                }
                else
                {
                    cboName.Items.Clear();
                    cboName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of " + CboType.Text + " cannot be Zero", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtNumber.Clear();
                    txtNumber.Focus();
                }
            }
        }

        /// <summary>
        /// On a type change, restores that type's state. If marks exist for it, the count comes
        /// from MarkedObjectCount and the name from the first matching marked row; otherwise the
        /// count and names are cleared. Both grids are rebuilt either way.
        /// </summary>
        private void CboType_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(CboType, CboType.Text);
            if (CboType.SelectedValue == null)
                return;

            _Project.ObjType = DrawingObjectType.AccessoryBuilding;
            DataTable dtGetMarkDetails = _Project.GetMarkObjDetails();
            if (dtGetMarkDetails != null && dtGetMarkDetails.Rows.Count > 0)
            {
                // The first filter applies to a DataTable without ToTable, so it stays on
                // dtGetMarkDetails.DefaultView.
                dtGetMarkDetails.DefaultView.RowFilter = "Objvalue5='" + CboType.SelectedValue.ToString().Replace("'", "''") + "'";
                DataTable dtDistinct = dtGetMarkDetails.DefaultView.ToTable();
                if (dtDistinct.DefaultView.Count > 0)
                {
                    txtNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.AccessoryBuilding, "", "", CboType.SelectedValue.ToString()));
                    txtNumber_Validated(null, new EventArgs());
                    // Overrides the "<type> 1" that txtNumber_Validated selected with the name of
                    // an already marked building.
                    cboName.Text = dtDistinct.Rows[0]["ObjValue2"].ToString();
                }
                else
                {
                    txtNumber.Text = "";
                    cboName.Items.Clear();
                }
            }
            else
            {
                txtNumber.Text = "";
                cboName.Items.Clear();
            }

            AddmarkingAreaDetailsToGrid();
            ShowMarkedAreaDetailstoGrid();
            AddmarkingLevelDetailsToGrid();
            ShowMarkedLevelDetailstoGrid();
        }
        #endregion

    }
}
