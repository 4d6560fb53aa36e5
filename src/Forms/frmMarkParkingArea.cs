/*
 * Lets the user mark, unmark and highlight a single parking-area entry on the open CAD drawing for
 * a chosen building and parking location. Loading binds the building list from the drawing's
 * project data and fills the location list from that building's floors. It then rebuilds the
 * one-row grid and switches its Mark cell to Unmark when a matching stored marking exists; each
 * combo change repeats that rebuild. Grid clicks and the Highlight All button act on the drawing
 * through the shared _Project object. HighLightAll turns the form into a highlight-only view.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.ID;
using GarmeDor.AutoPlan.DL.XML;
using Base = GarmeDor.AutoPlan.CADLibrary.Base;
using GarmeDor.AutoPlan.AuthorDll.ID;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.Utilities;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkParkingArea : Form
    {
        /// <summary>
        /// One marking helper is shared by every handler; its ObjType and marking properties are
        /// overwritten before each query or Mark call, so they hold whatever the last handler set.
        /// </summary>
        public ProjectMarkDetail _Project;
        /// <summary>
        /// Shows the full selected text of a combo, which can be wider than the 141-pixel
        /// drop-down.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();
        #region "Constructor and Load Event"

        public frmMarkParkingArea()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        private void frmMarkParkingArea_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);
            // Wheel scrolling over either drop-down is swallowed, so the selection, and with it
            // the grid, cannot change by accident.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboLocation.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            //Loading Form to a right side of the screen
            int _Width = Screen.PrimaryScreen.WorkingArea.Width;
            // Right-aligns the form against the primary screen's working area: a working width of
            // 1920 and a form width of 550 give x = 1370, with y fixed at 50.
            int _x = _Width - this.Width;
            int _y = 50;
            this.Location = new System.Drawing.Point(_x, _y);
            // Order matters: the combos must hold a building and a location before the grid row is
            // added and its marked state is looked up.
            FillCombos();
            AddmarkingPark_AreaDetailsToGrid();
            ShowMarkedDetailstoGrid_Area();
        }

        /// <summary>
        /// Marking the wheel event as handled stops the ComboBox from moving its selection on
        /// scroll.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        #endregion

        #region "Fill Comboxes"

        private void FillCombos()
        {
            BasicProjectDetails _DLBase = new BasicProjectDetails();
            DataSet DtsSource = _DLBase.GetDataSet(Global.DrawingFilePath + _DLBase.FileName);
            DataTable _dtable = DtsSource.Tables[_DLBase.ProDetTabName];
            cboBuilding.ValueMember = "BuildingName";
            cboBuilding.DisplayMember = "BuildingDisplayName";
            // Binding the DataSource can raise cboBuilding_SelectedValueChanged, which rebuilds
            // locations and the grid; the explicit FillParkingLocation below still runs
            // afterwards.
            cboBuilding.DataSource = _dtable;
            FillParkingLocation();
            _Project.ObjType = DrawingObjectType.Parking_Location;
            // When a parking marking is already stored, the first stored row picks the initial
            // location (ObjectDir) and building (ObjValue4) by matching the combo text.
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                if (dt.DefaultView.Count > 0)
                {
                    cboLocation.Text = dt.Rows[0]["ObjectDir"].ToString();
                    cboBuilding.Text = dt.Rows[0]["ObjValue4"].ToString();
                }
            }
        }

        private void FillParkingLocation()
        {
            FloorDetails _DLBase = new FloorDetails();
            // SelectedValue is the BuildingName column bound in FillCombos.
            DataTable dtCA = _DLBase.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), 4);
            cboLocation.Items.Clear();
            // A fixed entry always sits at index 0, ahead of the floor names in table order; its
            // exact text is also matched when choosing the marking colour.
            cboLocation.Items.Add("Marginal O/S & Lay-By");
            for (int i = 0; i <= dtCA.Rows.Count - 1; i++)
            {
                cboLocation.Items.Add(dtCA.Rows[i]["FloorName"].ToString());
            }
            cboLocation.Update();
            // Selecting index 0 raises SelectedValueChanged, so cboLocation_SelectedValueChanged
            // rebuilds the grid for the new list.
            cboLocation.SelectedIndex = 0;
        }

        #endregion
        
        #region "Location Buttons Click Events"


        /// <summary>
        /// Hides the drawing window tied to this form's handle before closing, the same steps as
        /// btnAreaClose_Click.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        #endregion

        #region "Parking Area Details"

        /// <summary>
        /// Rebuilds the grid as exactly one row: description "Parking Area", a Mark button and an
        /// empty Highlight cell. In highlight-all mode the Mark column is hidden, so only
        /// highlighting is offered.
        /// </summary>
        private void AddmarkingPark_AreaDetailsToGrid()
        {
            dgvParkingArea.Rows.Clear();
            dgvParkingArea.Rows.Add(new object[] { "Parking Area", "Mark", "" });
            dgvParkingArea.Update();
            if (HighLightAll)
                dgvParkingArea.Columns[clsAmark.Name].Visible = false;
            else
                dgvParkingArea.Columns[clsAmark.Name].Visible = true;
        }

        private void ShowMarkedDetailstoGrid_Area()
        {
            if (cboBuilding.SelectedValue == null)
                return;

            // Row 0 is reset to its unmarked state first, so it shows Mark whenever no stored row
            // matches.
            dgvParkingArea.Rows[0].Cells[clsAmark.Name].Value = "Mark";
            dgvParkingArea.Rows[0].Cells[clsAhigh.Name].Value = null;
            dgvParkingArea.Rows[0].Cells[clsAhigh.Name].ReadOnly = true;
            _Project.ObjType = DrawingObjectType.Parking_Location;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dgvParkingArea.Rows.Count; i++)
                {
                    // The filter matches face, location text and building value; single quotes are
                    // doubled for RowFilter syntax, so a building value Block A's becomes 'Block
                    // A''s'.
                    dt.DefaultView.RowFilter = "ObjectFace='Parking Area' and ObjectDir='" + cboLocation.Text.ToString().Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "'";
                    if (dt.DefaultView.Count > 0)
                    {
                        // New cells replace the Mark and Highlight cells; Highlight is a text
                        // column, so swapping in a button cell is what makes highlighting
                        // clickable for a marked area.
                        dgvParkingArea.Rows[i].Cells[clsAmark.Name] = new DataGridViewButtonCell();
                        dgvParkingArea.Rows[i].Cells[clsAmark.Name].Value = "Unmark";
                        dgvParkingArea.Rows[i].Cells[clsAhigh.Name] = new DataGridViewButtonCell();
                        dgvParkingArea.Rows[i].Cells[clsAhigh.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }

        private void RemoveMarkedDetails_Area(int _RowIndex)
        {
            // Removes the stored marking that matches the location, the building and the row
            // description; the two middle arguments are passed as empty strings.
            _Project.RemoveMarkedItems(DrawingObjectType.Parking_Location, "Parking Area", cboLocation.Text.ToString(), "", "", cboBuilding.SelectedValue.ToString(), dgvParkingArea.Rows[_RowIndex].Cells[clsAdes.Name].Value.ToString());
        }

        #endregion

        private void frmMarkParking_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Brings the main application window, found by Base.AppCaption, back to its restored
            // state.
            Base.ActivateWindow(Base.AppCaption,Base.WindowState.Restore);
        }

        #region "Parking Area Click Events"

        /// <summary>
        /// When true, the Mark column is hidden, clicks outside the Highlight column are ignored
        /// and Shown runs Highlight All once.
        /// </summary>
        public bool HighLightAll { get; set; }

        public bool ForVerification { get; set; }

        public string BuildingName { get; set; }

        private void frmMarkParkingArea_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                // Runs once the form is visible, so every marked area is highlighted straight
                // away.
                btnAreaHighlight_Click(btnAhighlight, new EventArgs());
            }
        }
        private void btnAreaClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        private void btnAreaHighlight_Click(object sender, EventArgs e)
        {
            bool _ObjectFound = false;
            bool _Flag;
            foreach (DataGridViewRow dgvRow in dgvParkingArea.Rows)
            {
                // Only rows whose Mark cell reads Unmark have a stored marking; if there are none,
                // the method returns and the caption stays as it is.
                if (dgvRow.Cells[clsAmark.Name].Value.ToString().Contains("Unmark"))
                {
                    _ObjectFound = true;
                }
            }
            if (!_ObjectFound)
                return;

            // The caption is toggled first and the flag is read from the new caption: switching to
            // UnHighlightAllCaption means highlighting is being turned on (_Flag true).
            btnAhighlight.Text = btnAhighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            _Flag = btnAhighlight.Text == Global.HighlightAllCaption ? false : true;
            foreach (DataGridViewRow dgvRow in dgvParkingArea.Rows)
            {
                if (dgvRow.Cells[clsAmark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.Parking_Location, dgvRow.Cells[clsAdes.Name].Value.ToString(), _Flag, "", "", "", cboBuilding.SelectedValue.ToString());
                    dgvParkingArea.Rows[dgvRow.Index].Cells[clsAhigh.Name].Value = _Flag ? Global.UnHighlightCaption : Global.HighlightCaption;
                    //Closing and Showing DWG file to display the Highlight of Objects in respective Tab.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            // Grouping and zooming happens once, after every marked row has been processed.
            _Project.CadObj.GroupAndZoom();
        }

        #endregion
        #region "AreaCombo box selectd value change events"
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);
            // SelectedValue can be null while the data source is being bound; the rebuild waits
            // for a real building.
            if (cboBuilding.SelectedValue == null)
                return;

            // A new building has different floors, so the location list is refilled before the
            // grid is rebuilt.
            FillParkingLocation();
            AddmarkingPark_AreaDetailsToGrid();
            ShowMarkedDetailstoGrid_Area();
        }

        private void cboLocation_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboLocation, cboLocation.Text);
            AddmarkingPark_AreaDetailsToGrid();
            ShowMarkedDetailstoGrid_Area();
        }
        #endregion

        #region "cell content click events"
        private void dgvParkingArea_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In highlight-all mode, every column except Highlight is inert.
            if (e.ColumnIndex != clsAhigh.Index)
            {
                if (HighLightAll)
                    return;
            }
            // RowIndex -1 is the column header row.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex == clsAmark.Index)
            {
                if (dgvParkingArea.Rows[e.RowIndex].Cells[clsAmark.Name].Value.ToString() == "Unmark")
                {
                    // The second button, No, is the default, so pressing Enter leaves the marking
                    // in place.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Info, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails_Area(e.RowIndex);
                        dgvParkingArea.Rows[e.RowIndex].Cells[clsAmark.Name].Value = "Mark";
                        // The Highlight cell goes back to a read-only empty text cell, so an
                        // unmarked area offers no highlight button.
                        dgvParkingArea.Rows[e.RowIndex].Cells[clsAhigh.Name] = new DataGridViewTextBoxCell();
                        dgvParkingArea.Rows[e.RowIndex].Cells[clsAhigh.Name].Value = "";
                        dgvParkingArea.Rows[e.RowIndex].Cells[clsAhigh.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(cboLocation.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Parking Location", this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                    int _ObjectID = 0;

                    // The drawing is brought up against this form's handle before the marking
                    // properties are set and Mark runs.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.Parking_Location;
                    _Project.ObjFace = "Parking Area";
                    _Project.ObjDir = cboLocation.Text.ToString();
                    _Project.ObjValue3 = "";
                    _Project.ObjValue2 = "";
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = dgvParkingArea.Rows[e.RowIndex].Cells[clsAdes.Name].Value.ToString();
                    _Project.ObjValue6 = "";
                    DrawingColors _Color = DrawingColors.Bylayer;
                    _Project.MarkingColor = _Color;
                    // The colour index is chosen from the location text; the checks run in order
                    // and the last match wins, so "Basement Roof" gets 252, not 215.
                    if (cboLocation.Text == "Marginal O/S & Lay-By")
                        _Project.ColorIndex = 9;
                    if (cboLocation.Text.Contains("Stilt"))
                        _Project.ColorIndex = 8;
                    if (cboLocation.Text.Contains("Roof"))
                        _Project.ColorIndex = 215;
                    if (cboLocation.Text.Contains("Basement"))
                        _Project.ColorIndex = 252;
                    _Project.ClosePLineboundary = true;
                    _Project.JoinPLine = false;
                    #region "2. Selecting the Area/Units"
                    _Project.MultiMark = true;
                    // A non-zero return counts as success and refreshes the grid, turning the
                    // button into Unmark with a Highlight button beside it.
                    _ObjectID = _Project.Mark();
                    if (_ObjectID != 0)
                    {
                        ShowMarkedDetailstoGrid_Area();
                    }
                    #endregion
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    // ObjectMarked is set even when Mark returned 0.
                    CommonFunction.ObjectMarked = true;
                }
            }
            if (e.ColumnIndex == clsAhigh.Index)
            {
                // The caption flips between HighlightCaption and UnHighlightCaption; the flag
                // below is true when the new caption is UnHighlightCaption, meaning highlighting
                // is switched on.
                dgvParkingArea.Rows[e.RowIndex].Cells[clsAhigh.Name].Value = dgvParkingArea.Rows[e.RowIndex].Cells[clsAhigh.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;

                bool _Flag = dgvParkingArea.Rows[e.RowIndex].Cells[clsAhigh.Name].Value.ToString() == Global.HighlightCaption ? false : true;

                // Unlike Highlight All, this call passes the face, the location, the building and
                // the row description.
                _Project.Highlight(DrawingObjectType.Parking_Location, "Parking Area", _Flag, cboLocation.Text, "", "", cboBuilding.SelectedValue.ToString(), dgvParkingArea.Rows[e.RowIndex].Cells[clsAdes.Name].Value.ToString());
                //Closing and Showing DWG file to display the Highlight of Objects in respective Tab.
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }
        #endregion
    }
}
