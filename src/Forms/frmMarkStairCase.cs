/*
 * Runs a staircase marking window in which cascading combo boxes (building, staircase, floor,
 * intermediate landing, flight) pick the current staircase context, and four grids list the faces
 * that can be marked on the drawing. Each grid is rebuilt in two steps: an Add method lays down
 * fixed description rows, then a ShowMarked method queries _Project.GetMarkObjDetails and flips
 * rows with a stored record to Unmark with a highlight button. Cell clicks validate the selection,
 * then mark through _Project.Mark or MarkDimension, remove through RemoveMarkedDetails, or toggle
 * highlighting. The order of marking is enforced: staircase area first, then levels, then the
 * flights that start or end on them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using Base = GarmeDor.AutoPlan.CADLibrary.Base;
using GarmeDor.AutoPlan.DL.XMLEnums;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.UserControls;
using GarmeDor.AutoPlan.Utilities;
using PDFView;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    /// <summary>
    /// Form to Mark/Highlight Staircase Details 
    /// /// </summary>
    public partial class frmMarkStairCase : Form
    {
        #region Variables

        /// <summary>
        /// Get / Set Mark Project.
        /// </summary>
        public ProjectMarkDetail _Project;

        #endregion

        #region Properties

        /// <summary>
        /// Gets/Sets the ProjectPath value.
        /// </summary>
        public string ProjectPath { get; set; }

        /// <summary>
        /// Gets /Sets When it Activate all the values are Highlighted
        /// </summary>
        public bool HighLightAll { get; set; }

        /// <summary>
        /// Gets /Sets When it Activate for Verification.
        /// </summary>
        public bool ForVerification { get; set; }

        #endregion

        #region Variables
        //Initiate ToolTip
        private readonly ToolTip _ToolTip = new ToolTip();
        /// <summary>
        /// Shared reader for staircase, floor and flight data. Each Read call refills its
        /// properties, so handlers read the values they need right after the matching Read call and
        /// copy them into locals before the next read reuses the object.
        /// </summary>
        private readonly StaircaseDetails _StaircaseDetails = new StaircaseDetails();

        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor of Mark Staircase Form
        /// </summary>
        public frmMarkStairCase()
        {
            //Initialize form details
            InitializeComponent();

            //Create instance for the markproject datalayer
            _Project = new ProjectMarkDetail();
        }

        #endregion

        #region Events

        #region Form Events

        /// <summary>
        /// Form Load event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMarkStairCase_Load(object sender, EventArgs e)
        {
            GridCellReplacement.Watch(this);
            //Show Tooltip always
            _ToolTip.ShowAlways = true;

            //Set location
            var x = Screen.PrimaryScreen.WorkingArea.Width - Width;
            // Docks the window at the right edge of the primary screen's working area, 50 pixels
            // from the top. For example, a 1920-pixel-wide working area and a 700-pixel-wide form
            // give x = 1220, so the form sits flush against the right edge beside the drawing.
            const int y = 50;
            Location = new Point(x, y);

            //Handle mouse wheel event
            cboBuilding.MouseWheel += combo_MouseWheel;
            // Every selection combo shares one wheel handler that marks the event handled, so
            // scrolling over a closed list cannot change the building, staircase, floor or flight
            // and set off a chain of grid rebuilds.
            cboStairName.MouseWheel += combo_MouseWheel;
            cboFloor.MouseWheel += combo_MouseWheel;
            cboConstructionType.MouseWheel += combo_MouseWheel;
            cboIntermediateLandingName.MouseWheel += combo_MouseWheel;
            cboFlightName.MouseWheel += combo_MouseWheel;

            //Fill building combo
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, false);

            //Select stirwell type for the project
            _Project.ObjType = DrawingObjectType.acdet_Staircase;

            //To Check if any Stair Case object is Marked.
            DataTable _DtMarkDetails = _Project.GetMarkObjDetails();

            // When any staircase marks exist, the first returned row restores the last worked-on
            // context. Setting SelectedValue and Text on the combos fires their change handlers,
            // which rebind the dependent combos before the next assignment runs, so the order
            // building, staircase, floor matters.
            if (_DtMarkDetails != null && _DtMarkDetails.Rows.Count > 0)
            {
                // ObjValue4 holds the building value, the same value the mark handlers store from
                // cboBuilding.SelectedValue.
                cboBuilding.SelectedValue = _DtMarkDetails.Rows[0]["ObjValue4"].ToString();
                // Marks store the staircase display text in ObjValue2 and the floor text in
                // ObjValue3. These combos are DropDownList style, so setting Text only changes the
                // selection when a matching item exists.
                cboStairName.Text = _DtMarkDetails.Rows[0]["ObjValue2"].ToString();
                cboFloor.Text = _DtMarkDetails.Rows[0]["ObjValue3"].ToString();
                // ObjValue11 is the construction type that every mark handler stores from
                // cboConstructionType.
                cboConstructionType.Text = _DtMarkDetails.Rows[0]["ObjValue11"].ToString();
            }


            // Each grid is built by its Add method and then updated by its Show method. Show only
            // walks the rows that already exist, so the two calls cannot be swapped.
            AddMarkingDetailsToStaircaseGrid();
            ShowMarkedDetailsToStaircaseGrid();

            // The landing combo is filled before the landing area grid because
            // ShowMarkedDetailsToLandingAreaGrid filters stored marks on
            // cboIntermediateLandingName.Text.
            FillcboIntermediateLanding();

            AddMarkingDetailsToLandingAreaGrid();
            ShowMarkedDetailsToLandingAreaGrid();

            // The number of level rows depends on the floor's count of intermediate landings,
            // which AddmarkingDetailsToLevelGrid reads itself.
            AddmarkingDetailsToLevelGrid();
            ShowMarkedDetailsToLevelGrid();

            // Filled before the flight grid, whose mark lookup filters on the selected flight name
            // and on the flight type read for it.
            FillcboFlightName();

            AddMarkingDetailsToFlightsGrid();
            ShowMarkedDetailsToFlightsGrid();

            // In highlight-all mode the window only shows and highlights existing marks, so adding
            // staircase details is turned off; the grid Add methods hide the Mark columns for the
            // same mode.
            if (HighLightAll)
                btnAddStaircaseDetails.Enabled = false;
            else
                btnAddStaircaseDetails.Enabled = true;
        }

        /// <summary>
        /// To bind  default mark value for Staircase
        /// /// </summary>
        private void AddMarkingDetailsToStaircaseGrid()
        {

            // Clearing first lets this run on every floor change without piling up duplicate rows.
            dgvStaircase.Rows.Clear();

            // The description text doubles as the ObjectFace key used to save, look up, remove and
            // highlight the mark, so it must stay identical to the stored records.
            dgvStaircase.Rows.Add(new[] { "Area of Staircase", "Mark", "" });

            dgvStaircase.Update();

            // Hides the Mark/Unmark buttons in highlight-all mode; the cell click handlers also
            // ignore clicks outside the Highlight column then.
            if (HighLightAll)
                dgvStaircase.Columns[clStaircaseMark.Name].Visible = false;
            else
                dgvStaircase.Columns[clStaircaseMark.Name].Visible = true;
        }

        /// <summary>
        /// To bind  default mark value for Flight
        /// /// </summary>
        private void AddMarkingDetailsToFlightsGrid()
        {
            // Rebuilt from scratch each time the flight selection or floor changes.
            dgvFlight.Rows.Clear();

            // Five fixed flight measurements. The same strings are tested in
            // dgvFlight_CellContentClick and RemoveMarkedDetails ('Width of Stairs', 'Hand Rail
            // Height', 'Riser Height', 'Tread Width'), so renaming a row means changing those
            // checks too.
            dgvFlight.Rows.Add(new[] { "Length of Flight", "Mark", "" });
            dgvFlight.Rows.Add(new[] { "Width of Stairs", "Mark", "" });
            dgvFlight.Rows.Add(new[] { "Tread Width", "Mark", "" });
            dgvFlight.Rows.Add(new[] { "Riser Height", "Mark", "" });
            dgvFlight.Rows.Add(new[] { "Hand Rail Height", "Mark", "" });

            dgvFlight.Update();

            // Same highlight-all rule as the other grids: without Mark buttons the rows can only
            // be highlighted.
            if (HighLightAll)
                dgvFlight.Columns[clFlightMark.Name].Visible = false;
            else
                dgvFlight.Columns[clFlightMark.Name].Visible = true;
        }

        /// <summary>
        /// To bind  default mark value for Landing Area
        /// /// </summary>
        private void AddMarkingDetailsToLandingAreaGrid()
        {
            // Two fixed rows per landing; the current landing is chosen in the combo, not by extra
            // rows.
            dgvLandingArea.Rows.Clear();

            // The area row contains 'Area' and is marked as a closed boundary through Mark; the
            // width row is marked through MarkDimension, both decided by these description strings
            // in the click handler.
            dgvLandingArea.Rows.Add(new[] { "Area of Intermediate Landing", "Mark", "" });
            dgvLandingArea.Rows.Add(new[] { "Width of Intermediate Landing", "Mark", "" });

            dgvLandingArea.Update();

            if (HighLightAll)
                dgvLandingArea.Columns[clLandingMark.Name].Visible = false;
            else
                dgvLandingArea.Columns[clLandingMark.Name].Visible = true;
        }

        /// <summary>
        /// To bind  default mark value for Level
        /// /// </summary>
        private void AddmarkingDetailsToLevelGrid()
        {
            // Without a selected staircase the floor data cannot be read, so the grid is left as
            // it was rather than cleared.
            if (cboStairName.SelectedValue == null)
                return;

            dgvLandingLevel.Rows.Clear();

            // A floor name containing 'TYPICAL' in any case is reduced to the first name
            // GetNormalNameFromCombine returns before the floor data lookup.
            var _Name = cboFloor.Text;
            if (_Name.ToUpper().Contains("TYPICAL"))
            {
                var _NameValues = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(_Name);
                _Name = _NameValues[0];
            }


            _StaircaseDetails.ReadStaircaseFloorDetails(cboBuilding.SelectedValue.ToString(), cboStairName.SelectedValue.ToString(), _Name);
            // IntVal turns the stored landing count into an integer, and the loop adds two rows
            // beyond it for the start and end levels. Example: a count of 2 gives four rows, Start
            // Level, Intermediate Landing 1, Intermediate Landing 2 and End Level.
            var _Count = CommonFunction.IntVal(_StaircaseDetails.NoofIntermediateLandings);
            for (var _RowIndex = 0; _RowIndex < (_Count + 2); _RowIndex++)
            {
                // The first row is always the start level and the row at index count + 1 the end
                // level.
                if (_RowIndex == 0)
                {
                    dgvLandingLevel.Rows.Add(new[] { "Start Level", "Mark", "" });
                }
                else if (_RowIndex == ((_Count + 1)))
                {
                    dgvLandingLevel.Rows.Add(new[] { "End Level", "Mark", "" });
                }
                else
                {
                    // Middle rows are numbered by their row index, so row 1 is 'Intermediate
                    // Landing 1', the same names FillcboIntermediateLanding puts into the landing
                    // combo.
                    dgvLandingLevel.Rows.Add(new[] { "Intermediate Landing " + (_RowIndex), "Mark", "" });
                }
            }

            dgvLandingLevel.Update();

            // Level rows follow the same highlight-all rule as the other grids.
            if (HighLightAll)
                dgvLandingLevel.Columns[clLevelMark.Name].Visible = false;
            else
                dgvLandingLevel.Columns[clLevelMark.Name].Visible = true;
        }

        /// <summary>
        /// To Bind Marked Items to  Staircase DataGridView
        /// </summary>
        private void ShowMarkedDetailsToStaircaseGrid()
        {
            // No lookup is possible without a staircase, so the rows keep the captions the Add
            // method gave them.
            if (cboStairName.SelectedValue == null)
                return;

            // Initially all Mark/Unmark value are setting to false
            for (var _RowIndex = 0; _RowIndex < dgvStaircase.Rows.Count; _RowIndex++)
            {
                // Every row is first reset to Mark with an empty read-only highlight cell, so a
                // row whose record no longer matches the current selection shows as unmarked.
                dgvStaircase.Rows[_RowIndex].Cells[clStaircaseMark.Name].Value = "Mark";

                dgvStaircase.Rows[_RowIndex].Cells[clStaircaseHighlight.Name].Value = null;
                dgvStaircase.Rows[_RowIndex].Cells[clStaircaseHighlight.Name].ReadOnly = true;

            }

            // ObjType is set right before the query, as every GetMarkObjDetails call in this form
            // does, because _Project is one shared object whose properties each mark overwrites.
            _Project.ObjType = DrawingObjectType.acdet_Staircase;
            //To Check if any area object is already Marked.

            DataTable _DtMarkDetails = _Project.GetMarkObjDetails();

            // The full staircase mark table is filtered once per grid row by building, floor,
            // staircase and row description. No landing or flight name is in this key, so any
            // matching record shows the area as marked.
            if (_DtMarkDetails != null && _DtMarkDetails.Rows.Count > 0)
            {
                for (var _RowIndex = 0; _RowIndex < dgvStaircase.Rows.Count; _RowIndex++)
                {
                    // Single quotes in the description, building, floor and staircase values are
                    // doubled so the RowFilter string literals stay valid.
                    _DtMarkDetails.DefaultView.RowFilter = "ObjValue4='" + Convert.ToString(cboBuilding.SelectedValue).Replace("'", "''") + "' and ObjValue3 ='" + cboFloor.Text.Replace("'", "''") + "' and ObjValue2 ='" + cboStairName.Text.Replace("'", "''") + "'and ObjectFace='" + dgvStaircase.Rows[_RowIndex].Cells[clStaircaseDesc.Name].Value.ToString().Replace("'", "''") + "'";
                    // ToTable copies only the rows that pass the filter; a non-empty copy means
                    // this face has a stored mark.
                    DataTable _DTMArkObjDT = _DtMarkDetails.DefaultView.ToTable();
                    if (_DTMArkObjDT != null && _DTMArkObjDT.Rows.Count > 0)
                    {

                        //Set Mark button
                        dgvStaircase.Rows[_RowIndex].Cells[clStaircaseMark.Name] = new DataGridViewButtonCell();
                        // The Mark caption now reads Unmark, which the click handler reads to
                        // choose between marking and removing.
                        dgvStaircase.Rows[_RowIndex].Cells[clStaircaseMark.Name].Value = "Unmark";

                        //Set Highlight button
                        dgvStaircase.Rows[_RowIndex].Cells[clStaircaseHighlight.Name] = new DataGridViewButtonCell();
                        // The highlight column is a text column in the designer, so marked rows
                        // get a fresh button cell here; removing a mark swaps it back to a
                        // read-only text cell.
                        dgvStaircase.Rows[_RowIndex].Cells[clStaircaseHighlight.Name].Value = Global.HighlightCaption;
                    }

                }
            }
        }

        /// <summary>
        /// To Bind Marked Items to Flight DataGridView
        /// </summary>
        private void ShowMarkedDetailsToFlightsGrid()
        {
            // Same early exit as the other Show methods when no staircase is selected.
            if (cboStairName.SelectedValue == null)
                return;

            // Initially all Mark/Unmark value are setting to false
            for (var _RowIndex = 0; _RowIndex < dgvFlight.Rows.Count; _RowIndex++)
            {
                // Reset to the unmarked state before the lookup decides which rows are marked.
                dgvFlight.Rows[_RowIndex].Cells[clFlightMark.Name].Value = "Mark";

                dgvFlight.Rows[_RowIndex].Cells[clFlightHighlight.Name].Value = null;
                dgvFlight.Rows[_RowIndex].Cells[clFlightHighlight.Name].ReadOnly = true;

            }

            _Project.ObjType = DrawingObjectType.acdet_Staircase;
            //To Check if any area object is already Marked.

            DataTable _DtMarkDetails = _Project.GetMarkObjDetails();

            if (_DtMarkDetails != null && _DtMarkDetails.Rows.Count > 0)
            {
                for (var _RowIndex = 0; _RowIndex < dgvFlight.Rows.Count; _RowIndex++)
                {
                    // A flight name containing 'TYPICAL' in any case is reduced to its first name
                    // before the flight data read.
                    string _FlightName = cboFlightName.Text;
                    if (_FlightName.ToUpper().Contains("TYPICAL"))
                    {
                        var _NameValues = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(_FlightName);
                        _FlightName = _NameValues[0];
                    }

                    // Only the flight name is reduced; the staircase value and floor text go to
                    // ReadStaircaseFlightDetails as selected.
                    _StaircaseDetails.ReadStaircaseFlightDetails(cboBuilding.SelectedValue.ToString(), cboStairName.SelectedValue.ToString(), cboFloor.Text, _FlightName);

                    // The flight type is part of the lookup key because flight marks are saved
                    // with ObjDir set to it.
                    var _FlightType = _StaircaseDetails.FlightType;

                    // A flight mark matches on building, floor, staircase, row description, flight
                    // type (ObjectDir) and the full flight combo text (ObjValue6), exactly the
                    // values dgvFlight_CellContentClick stores when marking.
                    _DtMarkDetails.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue +
                                                           "' and ObjValue3 ='" + cboFloor.Text +
                                                           "' and ObjValue2 ='" + cboStairName.Text +
                                                           "'and ObjectFace='" +
                                                           dgvFlight.Rows[_RowIndex].Cells[clFlightDesc.Name].Value.ToString().Replace("'", "''") + "' and ObjectDir ='" + _FlightType + "' and ObjValue6 ='" + cboFlightName.Text + "'";
                    // A non-empty copy means this measurement is marked for the selected flight.
                    DataTable _DTMArkObjDT = _DtMarkDetails.DefaultView.ToTable();
                    if (_DTMArkObjDT != null && _DTMArkObjDT.Rows.Count > 0)
                    {

                        //Set Mark button
                        dgvFlight.Rows[_RowIndex].Cells[clFlightMark.Name] = new DataGridViewButtonCell();
                        // The Unmark caption tells the click handler this row already has a stored
                        // record.
                        dgvFlight.Rows[_RowIndex].Cells[clFlightMark.Name].Value = "Unmark";

                        //Set Highlight button
                        dgvFlight.Rows[_RowIndex].Cells[clFlightHighlight.Name] = new DataGridViewButtonCell();
                        dgvFlight.Rows[_RowIndex].Cells[clFlightHighlight.Name].Value = Global.HighlightCaption;
                    }

                }
            }
        }

        /// <summary>
        /// To Bind Marked Items to Landing Area DataGridView
        /// </summary>
        private void ShowMarkedDetailsToLandingAreaGrid()
        {
            // Without a staircase nothing can be matched, so the landing rows keep the captions
            // from their Add method.
            if (cboStairName.SelectedValue == null)
                return;

            // Initially all Mark/Unmark value are setting to false
            for (var _RowIndex = 0; _RowIndex < dgvLandingArea.Rows.Count; _RowIndex++)
            {
                // Both landing rows start unmarked before the lookup.
                dgvLandingArea.Rows[_RowIndex].Cells[clLandingMark.Name].Value = "Mark";

                dgvLandingArea.Rows[_RowIndex].Cells[clLandingHighlight.Name].Value = null;
                dgvLandingArea.Rows[_RowIndex].Cells[clLandingHighlight.Name].ReadOnly = true;

            }

            _Project.ObjType = DrawingObjectType.acdet_Staircase;
            //To Check if any area object is already Marked.

            DataTable _DtMarkDetails = _Project.GetMarkObjDetails();

            if (_DtMarkDetails != null && _DtMarkDetails.Rows.Count > 0)
            {
                for (var _RowIndex = 0; _RowIndex < dgvLandingArea.Rows.Count; _RowIndex++)
                {
                    // Landing area marks match per landing: ObjValue6 must equal the landing combo
                    // text, so switching landings shows only that landing's marks.
                    _DtMarkDetails.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue + "' and ObjValue3 ='" + cboFloor.Text + "' and ObjValue2 ='" + cboStairName.Text + "'and ObjectFace='" + dgvLandingArea.Rows[_RowIndex].Cells[clLandingDesc.Name].Value.ToString().Replace("'", "''") + "' and ObjValue6 ='" + cboIntermediateLandingName.Text + "'";
                    DataTable _DTMArkObjDT = _DtMarkDetails.DefaultView.ToTable();

                    if (_DTMArkObjDT != null && _DTMArkObjDT.Rows.Count > 0)
                    {

                        //Set Mark button
                        dgvLandingArea.Rows[_RowIndex].Cells[clLandingMark.Name] = new DataGridViewButtonCell();
                        // Marked landing rows offer Unmark and a highlight button.
                        dgvLandingArea.Rows[_RowIndex].Cells[clLandingMark.Name].Value = "Unmark";

                        //Set Highlight button
                        dgvLandingArea.Rows[_RowIndex].Cells[clLandingHighlight.Name] = new DataGridViewButtonCell();
                        dgvLandingArea.Rows[_RowIndex].Cells[clLandingHighlight.Name].Value = Global.HighlightCaption;
                    }

                }
            }

        }

        /// <summary>
        /// To Bind Marked Items to Level DataGridView
        /// </summary>
        private void ShowMarkedDetailsToLevelGrid()
        {
            // Same early exit when no staircase is selected.
            if (cboStairName.SelectedValue == null)
                return;

            // Initially all Mark/Unmark value are setting to false
            for (var _RowIndex = 0; _RowIndex < dgvLandingLevel.Rows.Count; _RowIndex++)
            {
                // All level rows start unmarked before the lookup.
                dgvLandingLevel.Rows[_RowIndex].Cells[clLevelMark.Name].Value = "Mark";

                dgvLandingLevel.Rows[_RowIndex].Cells[clLevelHighlight.Name].Value = null;
                dgvLandingLevel.Rows[_RowIndex].Cells[clLevelHighlight.Name].ReadOnly = true;

            }

            _Project.ObjType = DrawingObjectType.acdet_Staircase;
            //To Check if any area object is already Marked.

            DataTable _DtMarkDetails = _Project.GetMarkObjDetails();

            if (_DtMarkDetails != null && _DtMarkDetails.Rows.Count > 0)
            {
                for (var _RowIndex = 0; _RowIndex < dgvLandingLevel.Rows.Count; _RowIndex++)
                {
                    // ObjValue6 ='' restricts the match to records saved by a level mark, which
                    // stores an empty ObjValue6. The copies saved for a flight's start and end
                    // levels carry the flight name there and do not match.
                    _DtMarkDetails.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue + "' and ObjValue3 ='" + cboFloor.Text + "' and ObjValue2 ='" + cboStairName.Text + "'and ObjectFace='" + dgvLandingLevel.Rows[_RowIndex].Cells[clLevelDesc.Name].Value.ToString().Replace("'", "''") + "' and ObjValue6 =''";
                    DataTable _DTMArkObjDT = _DtMarkDetails.DefaultView.ToTable();

                    if (_DTMArkObjDT != null && _DTMArkObjDT.Rows.Count > 0)
                    {

                        //Set Mark button
                        dgvLandingLevel.Rows[_RowIndex].Cells[clLevelMark.Name] = new DataGridViewButtonCell();
                        // Marked level rows offer Unmark and a highlight button.
                        dgvLandingLevel.Rows[_RowIndex].Cells[clLevelMark.Name].Value = "Unmark";

                        //Set Highlight button
                        dgvLandingLevel.Rows[_RowIndex].Cells[clLevelHighlight.Name] = new DataGridViewButtonCell();
                        dgvLandingLevel.Rows[_RowIndex].Cells[clLevelHighlight.Name].Value = Global.HighlightCaption;
                    }

                }
            }

        }

        #endregion

        #region Controls' Events

        /// <summary>
        /// To Check Enterties before Mark
        /// </summary>
        /// <returns></returns>
        private bool ValidateAreaEntry(int _RowIndex)
        {
            // Checks run in the order staircase, floor, construction type; the first empty one
            // warns, takes focus and returns, so only one message appears per click.
            if (string.IsNullOrEmpty(cboStairName.Text))
            {
                // The prompt is built from the label caption, giving for example 'Select Staircase
                // Name'.
                CommonFunction.ShowMessageBox("Select " + lblStairName.Text, Text, enumMessageIcon.Warning, enumMessageButton.OK);
                cboStairName.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboFloor.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblFloorName.Text, Text, enumMessageIcon.Warning, enumMessageButton.OK);
                cboFloor.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboConstructionType.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblConstructionType.Text, Text, enumMessageIcon.Warning, enumMessageButton.OK);
                cboConstructionType.Focus();
                return false;
            }

            // All three selections are present, so marking may go on.
            return true;
        }

        /// <summary>
        /// To Check Enterties before Mark
        /// </summary>
        /// <returns></returns>
        private bool ValidateFlightsEntry(int _RowIndex)
        {
            // Flight marking needs the area checks first, then an already marked staircase area,
            // then a selected flight.
            if (!ValidateAreaEntry(_RowIndex))
            {
                return false;
            }
            else if (dgvStaircase.Rows[0].Cells[clStaircaseMark.Name].Value.ToString() == "Mark")
            {
                // Row 0 is the only staircase grid row; its description gives the message 'Mark
                // Area of Staircase'.
                CommonFunction.ShowMessageBox("Mark " + dgvStaircase.Rows[0].Cells[clStaircaseDesc.Name].Value.ToString(), Text, enumMessageIcon.Warning, enumMessageButton.OK);
                return false;
            }
            else if (string.IsNullOrEmpty(cboFlightName.Text))
            {
                // A flight must be chosen because flight marks are keyed on the flight name.
                CommonFunction.ShowMessageBox("Select " + lblFlightName.Text, Text, enumMessageIcon.Warning, enumMessageButton.OK);
                cboFlightName.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// To Check Enterties before Mark
        /// </summary>
        /// <returns></returns>
        private bool ValidateStircaseLevels(string _FlightStart, string _FlightEnd)
        {
            // Both ends are checked against the level grid descriptions. An empty start or end
            // skips its check, and a value with no matching level row passes.
            var _OkToContinue = true;

            if (!string.IsNullOrEmpty(_FlightStart))
            {
                for (int _RowIndex = 0; _RowIndex < dgvLandingLevel.Rows.Count; _RowIndex++)
                {
                    // The flight start or end value must equal a level row description, such as
                    // 'Start Level' or 'Intermediate Landing 1', for the check to apply.
                    if (dgvLandingLevel.Rows[_RowIndex].Cells[clLevelDesc.Name].Value.ToString() == _FlightStart)
                    {
                        if (dgvLandingLevel.Rows[_RowIndex].Cells[clLevelMark.Name].Value.ToString() == "Mark")
                        {
                            CommonFunction.ShowMessageBox("Mark Staircase Level of " + dgvLandingLevel.Rows[_RowIndex].Cells[clLevelDesc.Name].Value.ToString(), Text, enumMessageIcon.Warning, enumMessageButton.OK);
                            // Stops at the first unmarked level, so the end level is reported only
                            // once the start level is marked.
                            return _OkToContinue = false;
                        }

                    }
                }
            }

            // Same check for the level the flight ends on.
            if (!string.IsNullOrEmpty(_FlightEnd))
            {
                for (int _RowIndex = 0; _RowIndex < dgvLandingLevel.Rows.Count; _RowIndex++)
                {
                    if (dgvLandingLevel.Rows[_RowIndex].Cells[clLevelDesc.Name].Value.ToString() == _FlightEnd)
                    {
                        if (dgvLandingLevel.Rows[_RowIndex].Cells[clLevelMark.Name].Value.ToString() == "Mark")
                        {
                            CommonFunction.ShowMessageBox("Mark Staircase Level of " + dgvLandingLevel.Rows[_RowIndex].Cells[clLevelDesc.Name].Value.ToString(), Text, enumMessageIcon.Warning, enumMessageButton.OK);
                            return _OkToContinue = false;
                        }

                    }
                }
            }

            // Reached only when every matching level row already shows Unmark.
            return _OkToContinue;
        }

        /// <summary>
        /// To Check Enterties before Mark
        /// </summary>
        /// <returns></returns>
        private bool ValidateLandingEntry(int _RowIndex, bool _Level)
        {
            // Landing and level marking share the area checks and the requirement that the
            // staircase area is already marked.
            if (!ValidateAreaEntry(_RowIndex))
            {
                return false;
            }
            else if (dgvStaircase.Rows[0].Cells[clStaircaseMark.Name].Value.ToString() == "Mark")
            {
                CommonFunction.ShowMessageBox("Mark " + dgvStaircase.Rows[0].Cells[clStaircaseDesc.Name].Value.ToString(), Text, enumMessageIcon.Warning, enumMessageButton.OK);
                return false;
            }

            // Level rows pass _Level = true and skip the landing-name check, since level marks are
            // saved with an empty ObjValue6.
            if (!_Level)
            {
                if (string.IsNullOrEmpty(cboIntermediateLandingName.Text))
                {
                    CommonFunction.ShowMessageBox("Select " + lblIntermediateLandingName.Text, Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    cboIntermediateLandingName.Focus();
                    return false;
                }
            }
            // All prerequisites hold for marking the landing or level row.
            return true;
        }

        /// <summary> 
        /// Remove mark functionality is implemented in this function.
        /// </summary>
        /// <param name="_RowIndex"> Row Index</param>
        private void RemoveMarkedDetails(int _RowIndex, string _dgvBox)
        {
            // Rebuilds the same descriptive values the mark handlers stored, since
            // RemoveMarkedItems receives them alongside the face and selection.
            string _Name = cboStairName.SelectedValue.ToString();
            if (_Name.ToUpper().Contains("TYPICAL"))
            {
                var _NameValues = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(_Name);
                _Name = _NameValues[0];
            }

            _StaircaseDetails.ReadStaircaseDetails(cboBuilding.SelectedValue.ToString(), _Name);

            // Staircase values are copied into locals before the flight read below reuses the
            // shared _StaircaseDetails object.
            var _Location = _StaircaseDetails.Location;
            var _Category = _StaircaseDetails.Category;
            var _HeadRoom = _StaircaseDetails.HeadRoom;

            var _StartFloor = _StaircaseDetails.StartFloor;
            var _EndFloor = _StaircaseDetails.EndFloor;

            var _UseCategory = _StaircaseDetails.UseCategory;
            var _StructuralType = _StaircaseDetails.StructuralType;

            // The stairwell type is passed to every removal call.
            var _StirwellType = _StaircaseDetails.TypeofStaircase;

            // The flight name is reduced the same way the flight handler reduces it, so the flight
            // read matches the one made when marking.
            string _FlightName = cboFlightName.Text;
            if (_FlightName.ToUpper().Contains("TYPICAL"))
            {
                var _NameValues = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(_FlightName);
                _FlightName = _NameValues[0];
            }
            _StaircaseDetails.ReadStaircaseFlightDetails(cboBuilding.SelectedValue.ToString(), cboStairName.SelectedValue.ToString(), cboFloor.Text, _FlightName);

            // Flight start and end name the levels whose copies were saved when Width of Stairs
            // was marked.
            var _FlightStart = _StaircaseDetails.FlightStart;
            var _FlightEnd = _StaircaseDetails.FlightEnd;
            var _FlightType = _StaircaseDetails.FlightType;


            // _dgvBox picks which grid's row is removed; the four click handlers pass 'Staircase',
            // 'Flight', 'LandingArea' or 'LandingLevel'.
            if (_dgvBox == "Staircase")
            {
                // The staircase area is removed with empty direction and empty sixth value,
                // matching its mark, which stored ObjDir and ObjValue6 empty.
                _Project.RemoveMarkedItems(DrawingObjectType.acdet_Staircase,
                            dgvStaircase.Rows[_RowIndex].Cells[clStaircaseDesc.Name].Value.ToString(),
                            "", cboStairName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), _StirwellType, "", _Location, _Category, _HeadRoom, _StartFloor + "~" + _EndFloor, cboConstructionType.Text, _UseCategory, _StructuralType, "", "", true, "");
            }

            if (_dgvBox == "Flight")
            {
                // Flight removal passes the flight type and the flight combo text, the ObjDir and
                // ObjValue6 values stored by the flight mark.
                _Project.RemoveMarkedItems(DrawingObjectType.acdet_Staircase,
                            dgvFlight.Rows[_RowIndex].Cells[clFlightDesc.Name].Value.ToString(),
                            _FlightType, cboStairName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), _StirwellType, cboFlightName.Text, _Location, _Category, _HeadRoom, _StartFloor + "~" + _EndFloor, cboConstructionType.Text, _UseCategory, _StructuralType, "", "", true, "");

                // Marking Width of Stairs also saved records for the flight's start and end
                // levels, so they are removed with it; these two calls pass false where the others
                // pass true.
                if (dgvFlight.Rows[_RowIndex].Cells[clFlightDesc.Name].Value.ToString().Contains("Width of Stairs"))
                {
                    if (!string.IsNullOrEmpty(_FlightStart))
                    {
                        _Project.RemoveMarkedItems(DrawingObjectType.acdet_Staircase, _FlightStart, "", cboStairName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), _StirwellType, cboFlightName.Text, _Location, _Category, _HeadRoom, _StartFloor + "~" + _EndFloor, cboConstructionType.Text, _UseCategory, _StructuralType, "", "", false, "");
                    }

                    // The end level copy is removed only when the flight has an end level.
                    if (!string.IsNullOrEmpty(_FlightEnd))
                    {
                        _Project.RemoveMarkedItems(DrawingObjectType.acdet_Staircase, _FlightEnd, "", cboStairName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), _StirwellType, cboFlightName.Text, _Location, _Category, _HeadRoom, _StartFloor + "~" + _EndFloor, cboConstructionType.Text, _UseCategory, _StructuralType, "", "", false, "");
                    }
                }
            }

            // Landing area removal passes the landing combo text in the position of the landing
            // name stored in ObjValue6.
            if (_dgvBox == "LandingArea")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.acdet_Staircase,
                            dgvLandingArea.Rows[_RowIndex].Cells[clLandingDesc.Name].Value.ToString(),
                            "", cboStairName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), _StirwellType, cboIntermediateLandingName.Text, _Location, _Category, _HeadRoom, _StartFloor + "~" + _EndFloor, cboConstructionType.Text, _UseCategory, _StructuralType, "", "", true, "");
            }

            // Levels were marked with ObjValue6 empty, so an empty value is passed in that
            // position.
            if (_dgvBox == "LandingLevel")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.acdet_Staircase,
                            dgvLandingLevel.Rows[_RowIndex].Cells[clLevelDesc.Name].Value.ToString(),
                            "", cboStairName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), _StirwellType, "", _Location, _Category, _HeadRoom, _StartFloor + "~" + _EndFloor, cboConstructionType.Text, _UseCategory, _StructuralType, "", "", true, "");
            }
        }

        /// <summary>
        /// To perform Mark/Unmark for Landing Area items cell event
        /// </summary>
        /// <param name="sender"> DataGridView instance</param>
        /// <param name="e">DataGridView event arguments</param>
        private void dgvLandingArea_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Validate DataGridView row index
            if (e.RowIndex < 0)
                return;
            // In highlight-all mode only the Highlight column responds; Mark clicks are dropped.
            if (e.ColumnIndex != clLandingHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }



            //Check Entries before Mark
            if (!ValidateLandingEntry(e.RowIndex, false))
                return;

            // Staircase values are read once here and used by both the mark and highlight branches
            // below.
            string _Name = cboStairName.SelectedValue.ToString();
            if (_Name.ToUpper().Contains("TYPICAL"))
            {
                var _NameValues = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(_Name);
                _Name = _NameValues[0];
            }
            _StaircaseDetails.ReadStaircaseDetails(cboBuilding.SelectedValue.ToString(), _Name);

            // Check Mark /Unmark entry
            if (e.ColumnIndex == clLandingMark.Index)
            {
                // The Mark caption records the row's state: 'Unmark' means a stored record exists,
                // as set by ShowMarkedDetailsToLandingAreaGrid.
                if (dgvLandingArea.Rows[e.RowIndex].Cells[clLandingMark.Name].Value.ToString() == "Unmark")
                {
                    // Confirm Unmark.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, Text, enumMessageIcon.InformationQuestion, enumMessageButton.YesNo, enumDefaultButton.Button2);

                    // CommonFunction keeps the last message box result; only Yes removes the mark,
                    // and the second button is the default.
                    if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        //Do the removing marked entry
                        RemoveMarkedDetails(e.RowIndex, "LandingArea");

                        //Set Mark button
                        dgvLandingArea.Rows[e.RowIndex].Cells[clLandingMark.Name].Value = "Mark";

                        //Set Highlight button
                        dgvLandingArea.Rows[e.RowIndex].Cells[clLandingHighlight.Name] = new DataGridViewTextBoxCell();
                        // The highlight cell goes back to an empty read-only text cell, the same
                        // state ShowMarked gives unmarked rows.
                        dgvLandingArea.Rows[e.RowIndex].Cells[clLandingHighlight.Name].Value = "";
                        dgvLandingArea.Rows[e.RowIndex].Cells[clLandingHighlight.Name].ReadOnly = true;

                        // Flag ObjectMarked value.
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else
                {
                    // _Result stays 0 unless the mark call returns non-zero, and the grid is
                    // refreshed only on a non-zero result.
                    int _Result = 0;

                    // The drawing is shown before marking and shown again once the mark call
                    // returns.
                    _Project.CadObj.ShowDrawingFile(Handle);

                    _Project.ObjType = DrawingObjectType.acdet_Staircase;
                    // Every identifying value is written to the shared _Project before marking;
                    // the Show methods and removal later match on these same fields.
                    _Project.ObjFace = dgvLandingArea.Rows[e.RowIndex].Cells[clLandingDesc.Name].Value.ToString();
                    _Project.ObjValue2 = cboStairName.Text;
                    _Project.ObjValue3 = cboFloor.Text;
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = _StaircaseDetails.TypeofStaircase;
                    _Project.ObjValue7 = _StaircaseDetails.Location;
                    _Project.ObjValue8 = _StaircaseDetails.Category;
                    _Project.ObjValue9 = _StaircaseDetails.HeadRoom;
                    // Start and end floors are joined with '~'; for example 'Ground' and 'Third'
                    // give 'Ground~Third'.
                    _Project.ObjValue10 = _StaircaseDetails.StartFloor + "~" + _StaircaseDetails.EndFloor;
                    _Project.ObjValue11 = cboConstructionType.Text;
                    _Project.ObjValue12 = _StaircaseDetails.UseCategory;
                    _Project.ObjValue13 = _StaircaseDetails.StructuralType;

                    // Landing marks carry no direction; only flight marks set ObjDir.
                    _Project.ObjDir = string.Empty;

                    // The landing name in ObjValue6 is what separates one landing's marks from
                    // another's.
                    _Project.ObjValue6 = cboIntermediateLandingName.Text;

                    // The area row is captured as a closed polyline boundary; the width row is
                    // not.
                    if (dgvLandingArea.Rows[e.RowIndex].Cells[clLandingDesc.Name].Value.ToString().ToUpper().Contains("AREA"))
                        _Project.ClosePLineboundary = true;
                    else
                        _Project.ClosePLineboundary = false;

                    // Single, non-joined captures for every landing row.
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;

                    // Colour comes from the first of the digits 1 to 5 found in the landing name,
                    // e.g. 'Intermediate Landing 3' gives 120; a name containing none of them
                    // keeps the ColorIndex already on _Project.
                    if (_Project.ObjValue6.Contains("1"))
                        _Project.ColorIndex = 100;
                    else if (_Project.ObjValue6.Contains("2"))
                        _Project.ColorIndex = 110;
                    else if (_Project.ObjValue6.Contains("3"))
                        _Project.ColorIndex = 120;
                    else if (_Project.ObjValue6.Contains("4"))
                        _Project.ColorIndex = 130;
                    else if (_Project.ObjValue6.Contains("5"))
                        _Project.ColorIndex = 140;


                    // The area row goes through Mark and the width row through MarkDimension.
                    if (_Project.ObjFace.Contains("Area of Intermediate Landing"))
                        _Result = _Project.Mark();
                    else
                        _Result = _Project.MarkDimension();

                    // Reload the grid, if mark is done.
                    if (_Result != 0) ShowMarkedDetailsToLandingAreaGrid();

                    // Shown again after the mark call, whether or not it succeeded.
                    _Project.CadObj.ShowDrawingFile(Handle);
                    // Flag ObjectMarked value.
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clLandingHighlight.Index)
            {
                // Read before the toggle so the highlight call uses the staircase just read.
                var _StirwellType = _StaircaseDetails.TypeofStaircase;
                // Toggle highlight/unhighlight caption
                dgvLandingArea.Rows[e.RowIndex].Cells[clLandingHighlight.Name].Value =
                        dgvLandingArea.Rows[e.RowIndex].Cells[clLandingHighlight.Name].Value.ToString() ==
                        Global.HighlightCaption
                            ? Global.UnHighlightCaption
                            : Global.HighlightCaption;

                // After the toggle, a caption of HighlightCaption means highlighting was just
                // turned off. Example: a cell showing HighlightCaption is clicked, now shows
                // UnHighlightCaption, so _Highlight is true.
                var _Highlight = dgvLandingArea.Rows[e.RowIndex].Cells[clLandingHighlight.Name].Value.ToString() ==
                                 Global.HighlightCaption ? false : true;

                // The landing combo text goes in the position where the staircase and level
                // highlights pass an empty string, mirroring the stored ObjValue6.
                _Project.Highlight(DrawingObjectType.acdet_Staircase, dgvLandingArea.Rows[e.RowIndex].Cells[clLandingDesc.Name].Value.ToString(), _Highlight, "", cboStairName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), _StirwellType, cboIntermediateLandingName.Text, _StaircaseDetails.Location, _StaircaseDetails.Category, _StaircaseDetails.HeadRoom, (_StaircaseDetails.StartFloor + "~" + _StaircaseDetails.EndFloor), "", "", "", "", "");

                _Project.CadObj.ShowDrawingFile(Handle);
                _Project.CadObj.GroupAndZoom();
            }

        }

        /// <summary>
        /// To perform Mark/Unmark for Level items cell event
        /// </summary>
        /// <param name="sender"> DataGridView instance</param>
        /// <param name="e">DataGridView event arguments</param>
        private void dgvLandingLevel_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Validate DataGridView row index
            if (e.RowIndex < 0)
                return;

            // The level handler checks HighLightAll only in the Unmark branch; in that mode
            // AddmarkingDetailsToLevelGrid hides the Mark column.
            string _Name = cboStairName.SelectedValue.ToString();
            if (_Name.ToUpper().Contains("TYPICAL"))
            {
                var _NameValues = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(_Name);
                _Name = _NameValues[0];
            }
            _StaircaseDetails.ReadStaircaseDetails(cboBuilding.SelectedValue.ToString(), _Name);

            // Check Mark /Unmark entry
            if (e.ColumnIndex == clLevelMark.Index)
            {
                // 'Unmark' means the level already has a stored record.
                if (dgvLandingLevel.Rows[e.RowIndex].Cells[clLevelMark.Name].Value.ToString() == "Unmark")
                {
                    if (HighLightAll)
                        return;

                    // A level with flight copies still attached cannot be removed; the message
                    // tells the user to unmark the flight first.
                    if (IsLevelUseInFlight(dgvLandingLevel.Rows[e.RowIndex].Cells[clLevelDesc.Name].Value.ToString()))
                    {
                        CommonFunction.ShowMessageBox(dgvLandingLevel.Rows[e.RowIndex].Cells[clLevelDesc.Name].Value.ToString() + " is used in Flight Details, Unmark the flight and continue", Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    }
                    else
                    {
                        // Confirm Unmark.
                        CommonFunction.ShowMessageBox(Global.UnmarkConformation, Text, enumMessageIcon.InformationQuestion, enumMessageButton.YesNo, enumDefaultButton.Button2);

                        // Only an explicit Yes removes the level mark.
                        if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                        {
                            //Do the removing marked entry
                            RemoveMarkedDetails(e.RowIndex, "LandingLevel");

                            //Set Mark button
                            dgvLandingLevel.Rows[e.RowIndex].Cells[clLevelMark.Name].Value = "Mark";

                            //Set Highlight button
                            dgvLandingLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name] = new DataGridViewTextBoxCell();
                            // The highlight cell returns to an empty read-only text cell.
                            dgvLandingLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = "";
                            dgvLandingLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].ReadOnly = true;

                            // Flag ObjectMarked value.
                            CommonFunction.ObjectMarked = true;
                        }
                    }

                }
                else
                {
                    //Check Entries before Mark
                    if (!ValidateLandingEntry(e.RowIndex, true))
                    {
                        return;
                    }

                    // Stays 0 unless Mark succeeds, which gates the grid refresh.
                    int _Result = 0;

                    _Project.CadObj.ShowDrawingFile(Handle);

                    _Project.ObjType = DrawingObjectType.acdet_Staircase;
                    // The level description becomes the face, matching the grid text the level
                    // filter looks for.
                    _Project.ObjFace = dgvLandingLevel.Rows[e.RowIndex].Cells[clLevelDesc.Name].Value.ToString();
                    _Project.ObjValue2 = cboStairName.Text;
                    _Project.ObjValue3 = cboFloor.Text;
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = _StaircaseDetails.TypeofStaircase;
                    _Project.ObjValue7 = _StaircaseDetails.Location;
                    _Project.ObjValue8 = _StaircaseDetails.Category;
                    _Project.ObjValue9 = _StaircaseDetails.HeadRoom;
                    _Project.ObjValue10 = _StaircaseDetails.StartFloor + "~" + _StaircaseDetails.EndFloor;
                    _Project.ObjValue11 = cboConstructionType.Text;
                    _Project.ObjValue12 = _StaircaseDetails.UseCategory;
                    _Project.ObjValue13 = _StaircaseDetails.StructuralType;

                    _Project.ObjDir = string.Empty;

                    // Empty ObjValue6 is what ShowMarkedDetailsToLevelGrid filters on to find
                    // level marks.
                    _Project.ObjValue6 = string.Empty;

                    // Levels are captured as open polylines.
                    _Project.ClosePLineboundary = false;

                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;

                    // Start and End levels get fixed colours; intermediate levels use the first of
                    // the digits 1 to 5 found in the description, e.g. 'Intermediate Landing 2'
                    // gives 190.
                    if (_Project.ObjFace == "Start Level")
                        _Project.ColorIndex = 150;
                    else if (_Project.ObjFace == "End Level")
                        _Project.ColorIndex = 211;
                    else if (_Project.ObjFace.Contains("1"))
                        _Project.ColorIndex = 160;
                    else if (_Project.ObjFace.Contains("2"))
                        _Project.ColorIndex = 190;
                    else if (_Project.ObjFace.Contains("3"))
                        _Project.ColorIndex = 200;
                    else if (_Project.ObjFace.Contains("4"))
                        _Project.ColorIndex = 241;
                    else if (_Project.ObjFace.Contains("5"))
                        _Project.ColorIndex = 243;


                    // Levels always go through Mark, never MarkDimension.
                    _Result = _Project.Mark();

                    // Reload the grid, if mark is done.
                    if (_Result != 0) ShowMarkedDetailsToLevelGrid();

                    // Shown again after marking, whatever the result.
                    _Project.CadObj.ShowDrawingFile(Handle);
                    // Flag ObjectMarked value.
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clLevelHighlight.Index)
            {
                // Toggle highlight/unhighlight caption
                dgvLandingLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value =
                        dgvLandingLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() ==
                        Global.HighlightCaption
                            ? Global.UnHighlightCaption
                            : Global.HighlightCaption;

                // Same toggle rule as the other grids: UnHighlightCaption after the click means
                // highlight on.
                var _Highlight = dgvLandingLevel.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() ==
                                 Global.HighlightCaption ? false : true;

                // Level highlight passes an empty sixth value, matching the empty ObjValue6 stored
                // at mark time.
                _Project.Highlight(DrawingObjectType.acdet_Staircase, dgvLandingLevel.Rows[e.RowIndex].Cells[clLevelDesc.Name].Value.ToString(), _Highlight, "", cboStairName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), _StaircaseDetails.TypeofStaircase, "", _StaircaseDetails.Location, _StaircaseDetails.Category, _StaircaseDetails.HeadRoom, (_StaircaseDetails.StartFloor + "~" + _StaircaseDetails.EndFloor), "", "", "", "", "");

                _Project.CadObj.ShowDrawingFile(Handle);
                // Groups and zooms on what was just highlighted.
                _Project.CadObj.GroupAndZoom();
            }

        }

        /// <summary>
        /// Close the form.
        /// </summary>
        /// <param name="sender"> Button instance</param>
        /// <param name="e">Button event arguments</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hide Cad file.
            _Project.CadObj.HideDrawingFile(Handle);

            // Close raises FormClosing, which hands focus back to the application window.
            Close();
        }

        /// <summary>
        /// To perform Highlight/Reset functionality in Highlight button
        /// </summary>
        /// <param name="sender">Button instance</param>
        /// <param name="e">Button event arguments</param>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // Nothing can be looked up without a building and staircase, so the button does
            // nothing then.
            if (cboBuilding.SelectedValue == null || cboStairName.SelectedValue == null)
                return;

            //Variable to check if any unmarked elements is available in the building details grid
            var _ContainsUnmarkItems = false;

            // _ToBeHighlight is set only by the staircase grid toggle; the flight, landing and
            // level loops reuse it. Those items can be marked only after the staircase area, so
            // marks in them come with a marked area.
            var _ToBeHighlight = false;

            string _Name = cboStairName.SelectedValue.ToString();
            if (_Name.ToUpper().Contains("TYPICAL"))
            {
                var _NameValues = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(_Name);
                _Name = _NameValues[0];
            }
            _StaircaseDetails.ReadStaircaseDetails(cboBuilding.SelectedValue.ToString(), _Name);
            // Staircase values are copied before the flight read reuses _StaircaseDetails.
            var _Location = _StaircaseDetails.Location;
            var _Category = _StaircaseDetails.Category;
            var _Headroom = _StaircaseDetails.HeadRoom;
            var _Start = _StaircaseDetails.StartFloor;
            var _End = _StaircaseDetails.EndFloor;
            var _UseCategory = _StaircaseDetails.UseCategory;
            var _StructuralType = _StaircaseDetails.StructuralType;
            var _TypeofStaircase = _StaircaseDetails.TypeofStaircase;

            // The flight name is reduced like in the flight handler so the same flight type is
            // found.
            string _FlightName = cboFlightName.Text;
            if (_FlightName.ToUpper().Contains("TYPICAL"))
            {
                var _NameValues = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(_FlightName);
                _FlightName = _NameValues[0];
            }
            _StaircaseDetails.ReadStaircaseFlightDetails(cboBuilding.SelectedValue.ToString(), cboStairName.SelectedValue.ToString(), cboFloor.Text, _FlightName);

            var _FlightStart = _StaircaseDetails.FlightStart;
            var _FlightEnd = _StaircaseDetails.FlightEnd;
            var _FlightType = _StaircaseDetails.FlightType;


            // A row whose Mark cell reads 'Unmark' is a marked row; only marked rows are
            // highlighted.
            foreach (DataGridViewRow _Row in dgvStaircase.Rows)
            {
                if (_Row.Cells[clStaircaseMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _ContainsUnmarkItems = true;
                }
            }

            // The button caption toggles only when the staircase area is marked.
            if (_ContainsUnmarkItems)
            {
                // Toggle highlight/unhighlight caption
                btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption
                                        ? Global.UnHighlightAllCaption
                                        : Global.HighlightAllCaption;

                // After the toggle, the UnHighlightAll caption means highlighting is now on.
                // Example: the button shows HighlightAllCaption, is clicked, switches to
                // UnHighlightAllCaption, and _ToBeHighlight becomes true.
                _ToBeHighlight = btnHighlight.Text == Global.HighlightAllCaption ? false : true;

                foreach (DataGridViewRow _Row in dgvStaircase.Rows)
                {
                    if (_Row.Cells[clStaircaseMark.Name].Value.ToString().Contains("Unmark"))
                    {
                        // Same arguments as a single-row staircase highlight, with the shared flag
                        // instead of the row's own caption.
                        _Project.Highlight(DrawingObjectType.acdet_Staircase, _Row.Cells[clStaircaseDesc.Name].Value.ToString(), _ToBeHighlight, "", cboStairName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), _TypeofStaircase, "", _Location, _Category, _Headroom, (_Start + "~" + _End), "", "", "", "", "");

                        // Each row's caption is synced with the shared flag so a later single-row
                        // click toggles from the right value.
                        _Row.Cells[clStaircaseHighlight.Name].Value = _ToBeHighlight
                                                            ? Global.UnHighlightCaption
                                                            : Global.HighlightCaption;
                        _Project.CadObj.ShowDrawingFile(Handle);
                    }
                }
            }

            // Flight rows are highlighted with the flight type and flight combo text, the values
            // the flight mark stored.
            var _ContainsUnmarkItems1 = false;
            foreach (DataGridViewRow _Row in dgvFlight.Rows)
            {
                if (_Row.Cells[clFlightMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _ContainsUnmarkItems1 = true;
                }
            }

            if (_ContainsUnmarkItems1)
            {
                foreach (DataGridViewRow _Row in dgvFlight.Rows)
                {
                    if (_Row.Cells[clFlightMark.Name].Value.ToString().Contains("Unmark"))
                    {
                        // Uses the flag decided by the staircase grid toggle.
                        _Project.Highlight(DrawingObjectType.acdet_Staircase, _Row.Cells[clFlightDesc.Name].Value.ToString(), _ToBeHighlight, _FlightType, cboStairName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), _TypeofStaircase, cboFlightName.Text, _Location, _Category, _Headroom, (_Start + "~" + _End), "", "", "", "", "");

                        _Row.Cells[clFlightHighlight.Name].Value = _ToBeHighlight
                                                            ? Global.UnHighlightCaption
                                                            : Global.HighlightCaption;
                        _Project.CadObj.ShowDrawingFile(Handle);
                    }
                }
            }

            // Landing rows are highlighted for the landing currently in the combo.
            var _ContainsUnmarkItems2 = false;
            foreach (DataGridViewRow _Row in dgvLandingArea.Rows)
            {
                if (_Row.Cells[clLandingMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _ContainsUnmarkItems2 = true;
                }
            }

            if (_ContainsUnmarkItems2)
            {
                foreach (DataGridViewRow _Row in dgvLandingArea.Rows)
                {
                    if (_Row.Cells[clLandingMark.Name].Value.ToString().Contains("Unmark"))
                    {
                        // Passes the landing combo text, matching the ObjValue6 stored for landing
                        // marks.
                        _Project.Highlight(DrawingObjectType.acdet_Staircase, _Row.Cells[clLandingDesc.Name].Value.ToString(), _ToBeHighlight, "", cboStairName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), _TypeofStaircase, cboIntermediateLandingName.Text, _Location, _Category, _Headroom, (_Start + "~" + _End), "", "", "", "", "");

                        _Row.Cells[clLandingHighlight.Name].Value = _ToBeHighlight
                                                            ? Global.UnHighlightCaption
                                                            : Global.HighlightCaption;
                        _Project.CadObj.ShowDrawingFile(Handle);
                    }
                }
            }

            // Level rows are scanned the same way.
            var _ContainsUnmarkItems3 = false;
            foreach (DataGridViewRow _Row in dgvLandingLevel.Rows)
            {
                if (_Row.Cells[clLevelMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _ContainsUnmarkItems3 = true;
                }
            }

            if (_ContainsUnmarkItems3)
            {
                foreach (DataGridViewRow _Row in dgvLandingLevel.Rows)
                {
                    if (_Row.Cells[clLevelMark.Name].Value.ToString().Contains("Unmark"))
                    {
                        // Levels are sent with an empty landing name, as a single-level
                        // highlight does.
                        _Project.Highlight(DrawingObjectType.acdet_Staircase, _Row.Cells[clLevelDesc.Name].Value.ToString(), _ToBeHighlight, "", cboStairName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), _TypeofStaircase, "", _Location, _Category, _Headroom, (_Start + "~" + _End), "", "", "", "", "");

                        _Row.Cells[clLevelHighlight.Name].Value = _ToBeHighlight
                                                            ? Global.UnHighlightCaption
                                                            : Global.HighlightCaption;
                        _Project.CadObj.ShowDrawingFile(Handle);
                    }
                }
            }

            // Grouping and zooming happen once at the end, and only when at least one grid had a
            // marked row.
            if (_ContainsUnmarkItems || _ContainsUnmarkItems1 || _ContainsUnmarkItems2 || _ContainsUnmarkItems3)
            {
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Highlight all marked items when the form is shown in highlight mode.
        /// </summary>
        /// <param name="sender"> Form instance</param>
        /// <param name="e">Form event arguments</param>
        private void frmMarkStairCase_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load has built and updated the grids, so in highlight-all mode
            // every marked row is already known when highlighting starts.
            if (HighLightAll)
            {
                // Calling the button handler directly flips its caption once; when it starts at
                // Global.HighlightAllCaption this turns highlighting on.
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        /// <summary>
        /// Action after exit form.
        /// </summary>
        /// <param name="sender"> Form instance</param>
        /// <param name="e">Form event arguments</param>
        private void frmMarkStairCase_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Form closing is called when its is Not disposed.
            // Move focus to Application window (AutoCAD window).
            Base.ActivateWindow(Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.Maximize);
        }

        #endregion

        /// <summary>
        /// Event Hanlder to combobox mouse wheel event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Selected Value changed event of the cboBuilding.
        /// </summary>
        /// <param name="sender"> DropDownlist instance</param>
        /// <param name="e">DropDownlist event arguments</param>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            //Set tooltip
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);

            // SelectedValue is null while the combo is being bound or cleared; the handler waits
            // for a real selection.
            if (cboBuilding.SelectedValue == null)
                return;

            // Floor, flight, landing and construction selections belong to the old building, so
            // they are cleared before the staircase combo is rebound.
            cboFloor.DataSource = null;
            cboFloor.SelectedIndex = -1;

            cboFlightName.DataSource = null;
            cboFlightName.SelectedIndex = -1;

            cboIntermediateLandingName.SelectedIndex = -1;
            cboConstructionType.SelectedIndex = -1;

            if (FillStaircaseCombo())
                return;

            _Project.ObjType = DrawingObjectType.acdet_Staircase;

            DataTable _DtMarkDetails = _Project.GetMarkObjDetails();
            if (_DtMarkDetails != null && _DtMarkDetails.Rows.Count > 0)
            {

                //Filter the datatable for the selected building
                _DtMarkDetails.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue + "'";
                // The filtered copy replaces the table so Rows[0] is the first mark in this
                // building.
                _DtMarkDetails = _DtMarkDetails.DefaultView.ToTable();
                if (_DtMarkDetails != null && _DtMarkDetails.Rows.Count > 0)
                {
                    // Setting the staircase text fires its change handler, which rebinds floors
                    // before the floor text is set.
                    cboStairName.Text = _DtMarkDetails.Rows[0]["ObjValue2"].ToString();
                    cboFloor.Text = _DtMarkDetails.Rows[0]["ObjValue3"].ToString();
                    cboConstructionType.Text = _DtMarkDetails.Rows[0]["ObjValue11"].ToString();
                }
            }
        }

        /// <summary>
        /// Selected Value changed event of the cboFloor.
        /// </summary>
        /// <param name="sender"> DropDownlist instance</param>
        /// <param name="e">DropDownlist event arguments</param>
        private void cboFloor_SelectedValueChanged(object sender, EventArgs e)
        {
            //Set tooltip
            _ToolTip.SetToolTip(cboFloor, cboFloor.Text);

            // Floor data is keyed by building and staircase, so nothing happens until a staircase
            // is chosen.
            if (cboStairName.SelectedValue == null)
                return;

            // A 'TYPICAL' floor name is reduced before the floor data read, as in the level grid.
            string _Name = cboFloor.Text;
            if (_Name.ToUpper().Contains("TYPICAL"))
            {
                var _NameValues = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(_Name);
                _Name = _NameValues[0];
            }

            _StaircaseDetails.ReadStaircaseFloorDetails(cboBuilding.SelectedValue.ToString(), cboStairName.SelectedValue.ToString(), _Name);
            // A floor with a stored construction type counts as having details: the type is shown
            // and the landing and flight combos are filled; otherwise they are emptied.
            if (!string.IsNullOrEmpty(_StaircaseDetails.ConstructionType))
            {
                cboConstructionType.Text = _StaircaseDetails.ConstructionType;

                FillcboIntermediateLanding();
                FillcboFlightName();
            }
            else
            {
                cboConstructionType.SelectedIndex = -1;
                // The landing combo holds plain items, so Items.Clear empties it; the flight combo
                // is data-bound and is emptied by dropping its DataSource.
                cboIntermediateLandingName.Items.Clear();
                cboFlightName.DataSource = null;

                cboIntermediateLandingName.SelectedIndex = -1;
                cboFlightName.SelectedIndex = -1;
            }

            // All four grids are rebuilt for the new floor, in the same Add-then-Show order as on
            // load.
            AddMarkingDetailsToStaircaseGrid();
            ShowMarkedDetailsToStaircaseGrid();

            AddMarkingDetailsToLandingAreaGrid();
            ShowMarkedDetailsToLandingAreaGrid();

            AddmarkingDetailsToLevelGrid();
            ShowMarkedDetailsToLevelGrid();

            AddMarkingDetailsToFlightsGrid();
            ShowMarkedDetailsToFlightsGrid();

        }

        /// <summary>
        /// Selected Value changed event of the cboStairName.
        /// </summary>
        /// <param name="sender"> DropDownlist instance</param>
        /// <param name="e">DropDownlist event arguments</param>
        private void cboStairName_SelectedValueChanged(object sender, EventArgs e)
        {
            //Set tooltip
            _ToolTip.SetToolTip(cboStairName, cboStairName.Text);

            // Ignores the null SelectedValue raised while the combo is rebound or cleared.
            if (cboStairName.SelectedValue == null)
                return;

            // A new staircase invalidates the floor list and every selection below it.
            cboFloor.DataSource = null;
            cboFloor.SelectedIndex = -1;

            cboFlightName.DataSource = null;
            cboFlightName.SelectedIndex = -1;

            cboIntermediateLandingName.SelectedIndex = -1;
            cboConstructionType.SelectedIndex = -1;


            // Floors for this building and staircase; the last argument is passed as true, as in
            // the other combined lookups.
            DataTable _StaircaseFloorDetails = _StaircaseDetails.GetStaircaseFloorCombineDetails(cboBuilding.SelectedValue.ToString(), cboStairName.SelectedValue.ToString(), true);

            if (_StaircaseFloorDetails != null && _StaircaseFloorDetails.Rows.Count > 0)
            {
                // FloorName is shown and FloorLevel is the value; floor lookups elsewhere use
                // cboFloor.Text, the shown name.
                cboFloor.DisplayMember = "FloorName";
                cboFloor.ValueMember = "FloorLevel";

                cboFloor.DataSource = _StaircaseFloorDetails;
                // Selecting the first floor fires the floor handler, which fills the rest of the
                // form.
                cboFloor.SelectedIndex = 0;
            }


            // Set before the query, as every mark lookup here does.
            _Project.ObjType = DrawingObjectType.acdet_Staircase;

            DataTable _DtMarkDetails = _Project.GetMarkObjDetails();
            if (_DtMarkDetails != null && _DtMarkDetails.Rows.Count > 0)
            {

                //Filter the datatable for the selected building and staircase
                _DtMarkDetails.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue + "' and ObjValue2 ='" + cboStairName.Text + "'";
                _DtMarkDetails = _DtMarkDetails.DefaultView.ToTable();
                if (_DtMarkDetails != null && _DtMarkDetails.Rows.Count > 0)
                {
                    // When this staircase has marks, the first one's floor is selected and the
                    // floor handler is called directly, so the grids are rebuilt even if setting
                    // Text leaves the selection unchanged and fires no event.
                    cboFloor.Text = _DtMarkDetails.Rows[0]["ObjValue3"].ToString();
                    cboFloor_SelectedValueChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// Filling Flight Names
        /// </summary>
        private void FillcboFlightName()
        {
            // Flights are keyed by staircase, so nothing is loaded without one.
            if (cboStairName.SelectedValue == null)
                return;

            // Flights are looked up for the floor text as shown, unreduced.
            DataTable _FlightDetails = _StaircaseDetails.GetStaircaseFlightCombineDetails(cboBuilding.SelectedValue.ToString(), cboStairName.SelectedValue.ToString(), cboFloor.Text, true);

            if (_FlightDetails != null && _FlightDetails.Rows.Count > 0)
            {
                // FlightName is the value and FlightDisplayName the shown text; the flight grid
                // filter and the flight mark use cboFlightName.Text, the shown text.
                cboFlightName.ValueMember = "FlightName";
                cboFlightName.DisplayMember = "FlightDisplayName";

                cboFlightName.DataSource = _FlightDetails;
                // Selecting the first flight fires cboFlightName_SelectedValueChanged, which
                // rebuilds the flight grid.
                cboFlightName.SelectedIndex = 0;
            }
            else
            {
                // With no flights the combo is unbound, leaving an empty flight name that
                // ValidateFlightsEntry rejects.
                cboFlightName.DataSource = null;
                cboFlightName.DropDownHeight = 106;
            }
        }

        /// <summary>
        /// To perform Mark/Unmark for Staircase items cell event
        /// </summary>
        /// <param name="sender"> DataGridView instance</param>
        /// <param name="e">DataGridView event arguments</param>
        private void dgvStaircase_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Validate DataGridView row index
            if (e.RowIndex < 0)
                return;

            // In highlight-all mode only the Highlight column responds.
            if (e.ColumnIndex != clStaircaseHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }

            //Check Entries before Mark
            if (!ValidateAreaEntry(e.RowIndex))
                return;

            // The staircase read feeds both the mark and the highlight branches.
            string _Name = cboStairName.SelectedValue.ToString();
            if (_Name.ToUpper().Contains("TYPICAL"))
            {
                var _NameValues = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(_Name);
                _Name = _NameValues[0];
            }
            _StaircaseDetails.ReadStaircaseDetails(cboBuilding.SelectedValue.ToString(), _Name);

            // Check Mark /Unmark entry
            if (e.ColumnIndex == clStaircaseMark.Index)
            {
                // 'Unmark' means the staircase area already has a stored record.
                if (dgvStaircase.Rows[e.RowIndex].Cells[clStaircaseMark.Name].Value.ToString() == "Unmark")
                {
                    // The staircase area is the base for every other mark, so it cannot be removed
                    // while landing, level or flight marks remain on this floor.
                    if (ValidateBeforeAreaUnMark())
                    {
                        CommonFunction.ShowMessageBox("Unmark Other Marked Items Before Unmark " + dgvStaircase.Rows[e.RowIndex].Cells[clStaircaseDesc.Name].Value.ToString(), Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    }
                    else
                    {
                        // Confirm Unmark.
                        CommonFunction.ShowMessageBox(Global.UnmarkConformation, Text, enumMessageIcon.InformationQuestion, enumMessageButton.YesNo, enumDefaultButton.Button2);

                        // Only an explicit Yes removes the area mark.
                        if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                        {
                            //Do the removing marked entry
                            RemoveMarkedDetails(e.RowIndex, "Staircase");

                            //Set Mark button
                            dgvStaircase.Rows[e.RowIndex].Cells[clStaircaseMark.Name].Value = "Mark";

                            //Set Highlight button
                            dgvStaircase.Rows[e.RowIndex].Cells[clStaircaseHighlight.Name] = new DataGridViewTextBoxCell();
                            // The highlight cell becomes an empty read-only text cell again.
                            dgvStaircase.Rows[e.RowIndex].Cells[clStaircaseHighlight.Name].Value = "";
                            dgvStaircase.Rows[e.RowIndex].Cells[clStaircaseHighlight.Name].ReadOnly = true;

                            // Flag ObjectMarked value.
                            CommonFunction.ObjectMarked = true;
                        }
                    }

                }
                else
                {
                    // Stays 0 unless Mark succeeds, gating the grid refresh.
                    int _Result = 0;

                    _Project.CadObj.ShowDrawingFile(Handle);

                    _Project.ObjType = DrawingObjectType.acdet_Staircase;
                    // The row description becomes the face key that
                    // ShowMarkedDetailsToStaircaseGrid later matches.
                    _Project.ObjFace = dgvStaircase.Rows[e.RowIndex].Cells[clStaircaseDesc.Name].Value.ToString();
                    _Project.ObjDir = string.Empty;
                    _Project.ObjValue2 = cboStairName.Text;
                    _Project.ObjValue3 = cboFloor.Text;
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = _StaircaseDetails.TypeofStaircase;
                    // The area carries no direction and no landing or flight name.
                    _Project.ObjValue6 = string.Empty;
                    _Project.ObjValue7 = _StaircaseDetails.Location;
                    _Project.ObjValue8 = _StaircaseDetails.Category;
                    _Project.ObjValue9 = _StaircaseDetails.HeadRoom;
                    _Project.ObjValue10 = _StaircaseDetails.StartFloor + "~" + _StaircaseDetails.EndFloor;
                    _Project.ObjValue11 = cboConstructionType.Text;
                    _Project.ObjValue12 = _StaircaseDetails.UseCategory;
                    _Project.ObjValue13 = _StaircaseDetails.StructuralType;

                    // The staircase area is captured as a closed boundary in colour index 60.
                    _Project.ClosePLineboundary = true;
                    _Project.ColorIndex = 60;

                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;

                    // Only Mark is used for the area.
                    _Result = _Project.Mark();

                    // Reload the grid, if mark is done.
                    if (_Result != 0) ShowMarkedDetailsToStaircaseGrid();

                    // Shown again after marking, whatever the result.
                    _Project.CadObj.ShowDrawingFile(Handle);
                    // Flag ObjectMarked value.
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clStaircaseHighlight.Index)
            {
                // Toggle highlight/unhighlight caption
                dgvStaircase.Rows[e.RowIndex].Cells[clStaircaseHighlight.Name].Value =
                        dgvStaircase.Rows[e.RowIndex].Cells[clStaircaseHighlight.Name].Value.ToString() ==
                        Global.HighlightCaption
                            ? Global.UnHighlightCaption
                            : Global.HighlightCaption;

                // After the toggle, UnHighlightCaption means highlighting is on for this row.
                var _Highlight = dgvStaircase.Rows[e.RowIndex].Cells[clStaircaseHighlight.Name].Value.ToString() ==
                                 Global.HighlightCaption ? false : true;

                // Staircase area highlight passes empty direction and empty sixth value, as stored
                // when marked.
                _Project.Highlight(DrawingObjectType.acdet_Staircase, dgvStaircase.Rows[e.RowIndex].Cells[clStaircaseDesc.Name].Value.ToString(), _Highlight, "", cboStairName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), _StaircaseDetails.TypeofStaircase, "", _StaircaseDetails.Location, _StaircaseDetails.Category, _StaircaseDetails.HeadRoom, (_StaircaseDetails.StartFloor + "~" + _StaircaseDetails.EndFloor), "", "", "", "", "");

                _Project.CadObj.ShowDrawingFile(Handle);
                // Groups and zooms on the highlighted area.
                _Project.CadObj.GroupAndZoom();
            }

        }

        /// <summary>
        /// To perform Mark/Unmark for Flight items cell event
        /// </summary>
        /// <param name="sender"> DataGridView instance</param>
        /// <param name="e">DataGridView event arguments</param>
        private void dgvFlight_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Validate DataGridView row index
            if (e.RowIndex < 0)
                return;

            // In highlight-all mode only the Highlight column responds.
            if (e.ColumnIndex != clFlightHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }

            //Check Entries before Mark
            if (!ValidateFlightsEntry(e.RowIndex))
                return;

            // Staircase values are read and copied into locals before the flight read.
            string _Name = cboStairName.SelectedValue.ToString();
            if (_Name.ToUpper().Contains("TYPICAL"))
            {
                var _NameValues = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(_Name);
                _Name = _NameValues[0];
            }
            // The reduced staircase name is used for the staircase read, the selected value for
            // the flight read below.
            _StaircaseDetails.ReadStaircaseDetails(cboBuilding.SelectedValue.ToString(), _Name);
            var _Location = _StaircaseDetails.Location;
            var _Category = _StaircaseDetails.Category;
            var _Headroom = _StaircaseDetails.HeadRoom;
            var _Start = _StaircaseDetails.StartFloor;
            var _End = _StaircaseDetails.EndFloor;
            var _UseCategory = _StaircaseDetails.UseCategory;
            var _StructuralType = _StaircaseDetails.StructuralType;
            var _TypeofStaircase = _StaircaseDetails.TypeofStaircase;

            string _FlightName = cboFlightName.Text;
            if (_FlightName.ToUpper().Contains("TYPICAL"))
            {
                var _NameValues = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(_FlightName);
                _FlightName = _NameValues[0];
            }
            // Gives the flight's start level, end level and type for validation, marking and
            // highlighting.
            _StaircaseDetails.ReadStaircaseFlightDetails(cboBuilding.SelectedValue.ToString(), cboStairName.SelectedValue.ToString(), cboFloor.Text, _FlightName);

            var _FlightStart = _StaircaseDetails.FlightStart;
            var _FlightEnd = _StaircaseDetails.FlightEnd;
            var _FlightType = _StaircaseDetails.FlightType;

            // Runs for every column, Highlight and Unmark included, so a flight cannot be acted on
            // while its start or end level shows Mark.
            if (!ValidateStircaseLevels(_FlightStart, _FlightEnd))
                return;

            // Check Mark /Unmark entry
            if (e.ColumnIndex == clFlightMark.Index)
            {
                // 'Unmark' means this measurement is already stored for the flight.
                if (dgvFlight.Rows[e.RowIndex].Cells[clFlightMark.Name].Value.ToString() == "Unmark")
                {
                    // Confirm Unmark.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, Text, enumMessageIcon.InformationQuestion, enumMessageButton.YesNo, enumDefaultButton.Button2);

                    // Only an explicit Yes removes the flight mark and, for Width of Stairs, its
                    // level copies.
                    if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        //Do the removing marked entry
                        RemoveMarkedDetails(e.RowIndex, "Flight");

                        //Set Mark button
                        dgvFlight.Rows[e.RowIndex].Cells[clFlightMark.Name].Value = "Mark";

                        //Set Highlight button
                        dgvFlight.Rows[e.RowIndex].Cells[clFlightHighlight.Name] = new DataGridViewTextBoxCell();
                        // The highlight cell becomes an empty read-only text cell.
                        dgvFlight.Rows[e.RowIndex].Cells[clFlightHighlight.Name].Value = "";
                        dgvFlight.Rows[e.RowIndex].Cells[clFlightHighlight.Name].ReadOnly = true;

                        // Flag ObjectMarked value.
                        CommonFunction.ObjectMarked = true;
                    }

                }
                else
                {
                    // Stays 0 unless the mark call succeeds.
                    int _Result = 0;

                    _Project.CadObj.ShowDrawingFile(Handle);

                    _Project.ObjType = DrawingObjectType.acdet_Staircase;
                    // The row description is the face key used by the flight grid filter and by
                    // removal.
                    _Project.ObjFace = dgvFlight.Rows[e.RowIndex].Cells[clFlightDesc.Name].Value.ToString();
                    _Project.ObjValue2 = cboStairName.Text;
                    _Project.ObjValue3 = cboFloor.Text;
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = _TypeofStaircase;
                    _Project.ObjValue7 = _Location;
                    _Project.ObjValue8 = _Category;
                    _Project.ObjValue9 = _Headroom;
                    // Start and end floors joined with '~', as in every other mark.
                    _Project.ObjValue10 = _Start + "~" + _End;
                    _Project.ObjValue11 = cboConstructionType.Text;
                    _Project.ObjValue12 = _UseCategory;
                    _Project.ObjValue13 = _StructuralType;

                    // Flight marks store the flight type as direction and the flight combo text as
                    // ObjValue6; the flight grid filter and removal both use these.
                    _Project.ObjDir = _FlightType;
                    _Project.ObjValue6 = cboFlightName.Text;

                    if (_Project.ObjFace.Contains("Width"))
                        _Project.ColorIndex = 70;
                    else if (_Project.ObjFace == "Tread Width")
                        _Project.ColorIndex = 80;
                    else if (_Project.ObjFace == "Riser Height")
                        _Project.ColorIndex = 90;

                    // Flight measurements are open captures.
                    _Project.ClosePLineboundary = false;

                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;

                    // Hand Rail Height is captured as a dimension; the other flight rows use Mark.
                    if (_Project.ObjFace.Contains("Hand Rail Height"))
                        _Result = _Project.MarkDimension();
                    else
                        _Result = _Project.Mark();

                    // Reload the grid, if mark is done.
                    if (_Result != 0)
                    {
                        // The flight grid is refreshed before the level copies are saved.
                        ShowMarkedDetailsToFlightsGrid();

                        // After a successful Width of Stairs mark, the start and end level records
                        // are copied under this flight: GetMarkObjDetailsHandle is queried with
                        // the level name as face and an empty sixth value, and ObjectDetailsSave
                        // stores the result again with the flight name in ObjValue6.
                        // IsLevelUseInFlight later finds these copies, and RemoveMarkedDetails
                        // deletes them with the flight.
                        if (_Project.ObjFace.Contains("Width of Stairs"))
                        {
                            // The out parameters are always assigned by the lookup and passed
                            // straight into the following save.
                            string _DwgHandle = string.Empty;
                            string _ProjHandle = string.Empty;
                            _Project.ObjectDetailsSave(_Project.GetMarkObjDetailsHandle(out _DwgHandle, out _ProjHandle, DrawingObjectType.acdet_Staircase, _FlightStart, "", _Project.ObjValue2, _Project.ObjValue3, _Project.ObjValue4, _Project.ObjValue5, "", _Project.ObjValue7, _Project.ObjValue8, _Project.ObjValue9, _Project.ObjValue10, _Project.ObjValue11, _Project.ObjValue12, _Project.ObjValue13, _Project.ObjValue14, _Project.ObjValue15), _ProjHandle, _DwgHandle, DrawingObjectType.acdet_Staircase.ToString(), _FlightStart, "", _Project.ObjValue2, _Project.ObjValue3, _Project.ObjValue4, _Project.ObjValue5, _Project.ObjValue6, _Project.ObjValue7, _Project.ObjValue8, _Project.ObjValue9, _Project.ObjValue10, _Project.ObjValue11, _Project.ObjValue12, _Project.ObjValue13, _Project.ObjValue14, _Project.ObjValue15);


                            // Same copy for the level the flight ends on.
                            _Project.ObjectDetailsSave(_Project.GetMarkObjDetailsHandle(out _DwgHandle, out _ProjHandle, DrawingObjectType.acdet_Staircase, _FlightEnd, "", _Project.ObjValue2, _Project.ObjValue3, _Project.ObjValue4, _Project.ObjValue5, "", _Project.ObjValue7, _Project.ObjValue8, _Project.ObjValue9, _Project.ObjValue10, _Project.ObjValue11, _Project.ObjValue12, _Project.ObjValue13, _Project.ObjValue14, _Project.ObjValue15), _ProjHandle, _DwgHandle, DrawingObjectType.acdet_Staircase.ToString(), _FlightEnd, "", _Project.ObjValue2, _Project.ObjValue3, _Project.ObjValue4, _Project.ObjValue5, _Project.ObjValue6, _Project.ObjValue7, _Project.ObjValue8, _Project.ObjValue9, _Project.ObjValue10, _Project.ObjValue11, _Project.ObjValue12, _Project.ObjValue13, _Project.ObjValue14, _Project.ObjValue15);
                        }
                    }

                    // Shown again after marking, whatever the result.
                    _Project.CadObj.ShowDrawingFile(Handle);
                    // Flag ObjectMarked value.
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clFlightHighlight.Index)
            {
                // Toggle highlight/unhighlight caption
                dgvFlight.Rows[e.RowIndex].Cells[clFlightHighlight.Name].Value =
                        dgvFlight.Rows[e.RowIndex].Cells[clFlightHighlight.Name].Value.ToString() ==
                        Global.HighlightCaption
                            ? Global.UnHighlightCaption
                            : Global.HighlightCaption;

                var _Highlight = dgvFlight.Rows[e.RowIndex].Cells[clFlightHighlight.Name].Value.ToString() ==
                                 Global.HighlightCaption ? false : true;

                // Flight highlight passes the flight type and flight combo text, the values stored
                // with the flight mark.
                _Project.Highlight(DrawingObjectType.acdet_Staircase, dgvFlight.Rows[e.RowIndex].Cells[clFlightDesc.Name].Value.ToString(), _Highlight, _FlightType, cboStairName.Text, cboFloor.Text, cboBuilding.SelectedValue.ToString(), _TypeofStaircase, cboFlightName.Text, _Location, _Category, _Headroom, (_Start + "~" + _End), "", "", "", "", "");

                _Project.CadObj.ShowDrawingFile(Handle);
                // Groups and zooms on the highlighted flight item.
                _Project.CadObj.GroupAndZoom();
            }

        }

        /// <summary>
        /// To Check any Flight has assigned with the given level
        /// </summary>
        private bool IsLevelUseInFlight(string _Name)
        {
            // Stays false unless a matching record is found.
            bool _ChecKFalg = false;

            // Set before the query, as every mark lookup here does.
            _Project.ObjType = DrawingObjectType.acdet_Staircase;

            DataTable _DtMarkDetails = _Project.GetMarkObjDetails();

            if (_DtMarkDetails != null && _DtMarkDetails.Rows.Count > 0)
            {
                // Matches records on this building, floor and staircase whose face starts with the
                // level name and whose ObjValue6 contains 'Flight'. Level copies saved for a
                // flight carry the flight combo text in ObjValue6, while a level's own mark has it
                // empty and never matches.
                _DtMarkDetails.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue +
                                                       "' and ObjValue3 ='" + cboFloor.Text +
                                                       "' and ObjValue2 ='" + cboStairName.Text +
                                                       "' and ObjectFace Like '" + _Name + "%' and Objvalue6 Like '%Flight%'";
                // Any surviving row means a flight still refers to this level.
                DataTable _DTMArkObjDT = _DtMarkDetails.DefaultView.ToTable();
                if (_DTMArkObjDT != null && _DTMArkObjDT.Rows.Count > 0)
                {
                    _ChecKFalg = true;
                }
            }

            // True blocks the level from being removed in dgvLandingLevel_CellContentClick.
            return _ChecKFalg;
        }

        /// <summary>
        /// Selected Value changed event of the cboFlightName.
        /// </summary>
        /// <param name="sender"> DropDownlist instance</param>
        /// <param name="e">DropDownlist event arguments</param>
        private void cboFlightName_SelectedValueChanged(object sender, EventArgs e)
        {
            //Set tooltip
            _ToolTip.SetToolTip(cboFlightName, cboFlightName.Text);

            //Refresh the flight details grid
            AddMarkingDetailsToFlightsGrid();
            // Only the flight grid depends on the flight name, so only it is rebuilt.
            ShowMarkedDetailsToFlightsGrid();
        }

        /// <summary>
        /// Filling Intermediate Landing Names
        /// </summary>
        private void FillcboIntermediateLanding()
        {
            // Both building and staircase are needed to read the floor's landing count.
            if (cboBuilding.SelectedValue == null || cboStairName.SelectedValue == null)
                return;

            // A 'TYPICAL' floor name is reduced before the read, as in the level grid.
            var _Name = cboFloor.Text;
            if (_Name.ToUpper().Contains("TYPICAL"))
            {
                var _NameValues = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(_Name);
                _Name = _NameValues[0];
            }

            _StaircaseDetails.ReadStaircaseFloorDetails(cboBuilding.SelectedValue.ToString(), cboStairName.SelectedValue.ToString(), _Name);
            // Example: a stored count of 3 fills 'Intermediate Landing 1' to 'Intermediate Landing
            // 3' and selects the first.
            var _Count = CommonFunction.IntVal(_StaircaseDetails.NoofIntermediateLandings);
            if (_Count > 0)
            {
                cboIntermediateLandingName.Items.Clear();
                for (var _Index = 1; _Index <= _Count; _Index++)
                {
                    cboIntermediateLandingName.Items.Add("Intermediate Landing " + _Index);
                }
                // Setting Text selects the matching item, firing
                // cboIntermediateLandingName_SelectedValueChanged, which rebuilds the level and
                // landing area grids.
                cboIntermediateLandingName.Text = "Intermediate Landing 1";
            }
            else
            {
                // With no landings the combo is emptied, so the landing area filter runs with an
                // empty landing name.
                cboIntermediateLandingName.Items.Clear();
                cboIntermediateLandingName.DropDownHeight = 106;
            }
        }

        /// <summary>
        /// Selected Value changed event of the cboIntermediateLandingName.
        /// </summary>
        /// <param name="sender"> DropDownlist instance</param>
        /// <param name="e">DropDownlist event arguments</param>
        private void cboIntermediateLandingName_SelectedValueChanged(object sender, EventArgs e)
        {
            //Set tooltip
            _ToolTip.SetToolTip(cboIntermediateLandingName, cboIntermediateLandingName.Text);

            // The level grid is rebuilt too, since its rows come from the same floor's landing
            // count.
            AddmarkingDetailsToLevelGrid();
            ShowMarkedDetailsToLevelGrid();

            // Landing area rows are then matched against the newly selected landing name.
            AddMarkingDetailsToLandingAreaGrid();
            ShowMarkedDetailsToLandingAreaGrid();
        }

        /// <summary>
        /// Btn Add Staircase Details Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddStaircaseDetails_Click(object sender, EventArgs e)
        {
            // Reuses an already open details window found by its form name; a new one is made when
            // none is open or the found one was disposed.
            frmStaircaseDetails _Form = (frmStaircaseDetails)Application.OpenForms["frmStaircaseDetails"];
            if (_Form == null || _Form.IsDisposed)
            {
                _Form = new frmStaircaseDetails();
                // A new details form is given this form's CadObj.
                _Form._Project.CadObj = _Project.CadObj;
            }

            // Tells the details form it was opened from the marking window.
            _Form.FormFromStatus = "MARK";
            _Form.TopMost = true;
            // ShowDialog blocks until the details window closes; the Leave handler refreshes the
            // staircase list when focus later moves off the button.
            _Form.ShowDialog();
        }

        /// <summary>
        /// Add Staircase Detials Leave Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddStaircaseDetails_Leave(object sender, EventArgs e)
        {
            string _Msg = string.Empty;
            // When DetailsNotCompleted returns true, filling _Msg, the staircase list is not
            // refreshed.
            if (_StaircaseDetails.DetailsNotCompleted(ref _Msg))
                return;

            // Rebinds the staircase combo for the selected building; the warning in
            // FillStaircaseCombo shows if the building still has no staircases.
            if (FillStaircaseCombo())
            {

            }
        }

        /// <summary>
        /// formating and filling satircase combobox.
        /// </summary>
        /// <returns>false when no staircase details are available</returns>
        private bool FillStaircaseCombo()
        {
            // The local DataTable shadows the field of the same name, hence this._StaircaseDetails
            // for the reader.
            DataTable _StaircaseDetails = this._StaircaseDetails.GetStaircaseCombineDetails(cboBuilding.SelectedValue.ToString(), true);

            if (_StaircaseDetails != null && _StaircaseDetails.Rows.Count > 0)
            {
                // StaircaseName is the value used for data lookups; StaircaseDisplayName is the
                // shown text stored in marks as ObjValue2.
                cboStairName.ValueMember = "StaircaseName";
                cboStairName.DisplayMember = "StaircaseDisplayName";

                cboStairName.DataSource = _StaircaseDetails;
                // Selecting the first staircase fires cboStairName_SelectedValueChanged, which
                // binds floors and restores marked selections.
                cboStairName.SelectedIndex = 0;
            }

            else
            {
                // Clearing the source leaves SelectedValue null, which makes the grid methods and
                // most handlers return early.
                cboStairName.DataSource = null;

                CommonFunction.ShowMessageBox("Add Staircase Details", Text, enumMessageIcon.Warning, enumMessageButton.OK);

                return false;
            }

            return true;
        }

        /// <summary>
        /// To Check Before Area MarkUnMark
        /// </summary>
        /// <returns></returns>
        private bool ValidateBeforeAreaUnMark()
        {

            // Set before the query, as every mark lookup here does.
            _Project.ObjType = DrawingObjectType.acdet_Staircase;

            DataTable _DtMarkDetails = _Project.GetMarkObjDetails();
            if (_DtMarkDetails != null && _DtMarkDetails.Rows.Count > 0)
            {
                // Landing area marks count for any landing, since ObjValue6 is not in this filter.
                for (var _RowIndex = 0; _RowIndex < dgvLandingArea.Rows.Count; _RowIndex++)
                {
                    _DtMarkDetails.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue + "' and ObjValue3 ='" + cboFloor.Text + "' and ObjValue2 ='" + cboStairName.Text + "'and ObjectFace='" + dgvLandingArea.Rows[_RowIndex].Cells[clLandingDesc.Name].Value.ToString().Replace("'", "''") + "'";
                    DataTable _DTMArkObjDT = _DtMarkDetails.DefaultView.ToTable();
                    if (_DTMArkObjDT != null && _DTMArkObjDT.Rows.Count > 0)
                    {
                        return true;
                    }
                }

                for (var _RowIndex = 0; _RowIndex < dgvLandingLevel.Rows.Count; _RowIndex++)
                {
                    // Levels are checked by their grid captions rather than the table, so only the
                    // levels currently listed count.
                    if (dgvLandingLevel.Rows[_RowIndex].Cells[clLevelMark.Name].Value.ToString() == "Unmark")
                    {
                        return true;
                    }
                }

                for (var _RowIndex = 0; _RowIndex < dgvFlight.Rows.Count; _RowIndex++)
                {
                    // Flight marks count for any flight or flight type on this floor.
                    _DtMarkDetails.DefaultView.RowFilter = "ObjValue4='" + cboBuilding.SelectedValue + "' and ObjValue3 ='" + cboFloor.Text + "' and ObjValue2 ='" + cboStairName.Text + "'and ObjectFace='" + dgvFlight.Rows[_RowIndex].Cells[clFlightDesc.Name].Value.ToString().Replace("'", "''") + "'";
                    DataTable _DTMArkObjDT = _DtMarkDetails.DefaultView.ToTable();
                    if (_DTMArkObjDT != null && _DTMArkObjDT.Rows.Count > 0)
                    {
                        return true;
                    }
                }
            }



            // False lets the staircase area be removed; it is also returned when no staircase
            // marks exist at all.
            return false;
        }

        #endregion


    }
}
