/*
 * Records staircase data for one building at three nested levels: staircases, the floors each
 * staircase serves (landing and flight counts), and the flights on each floor. The data lives in a
 * dataset file under Global.DrawingFilePath. Choosing a building sets the staircase count from the
 * stored records, and txtNoofStaircase_Validated then creates or trims blank placeholder records
 * and rebuilds the grid. Double-clicking a staircase row loads its floors, and double-clicking a
 * floor row loads its flights; each Add button writes straight to the file through
 * UpdateStaircaseDetails. _EBuildName, _EStairName and _EFloorName hold the keys of the opened
 * parents, and three edit flags plus _EditRowIndex track an in-progress edit that blocks the other
 * grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.CADLibrary;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmStaircaseDetails : Form
    {
        /// <summary>
        /// Forwarded unchanged to the typical-details dialog in GetTypicalData. The constructor
        /// assigns a fresh instance, so it is non-null unless a caller replaces it.
        /// </summary>
        public ProjectMarkDetail _Project;
        /// <summary>
        /// One tooltip shared by cboBuilding and cboStairName so either can show its full selected
        /// text. ShowAlways is set in Load so the tip also appears while the form is inactive.
        /// </summary>
        ToolTip _ToolTip = new ToolTip();

        /// <summary>
        /// Compared case-insensitively with "MARK" in Load to dock the form at the screen's right
        /// edge. It is also passed on to the typical-details dialog.
        /// </summary>
        public string FormFromStatus = "";
        /// <summary>
        /// Keys of the building, staircase and floor currently opened by a double-click or an Edit
        /// click. btnAddLand_Click and btnAddFlight_Click write under these parents, so they must
        /// be set before those Adds run. The floor key is only set by floor-level actions.
        /// </summary>
        string _EBuildName = string.Empty;
        string _EStairName = string.Empty;
        string _EFloorName = string.Empty;
        /// <summary>
        /// Shared helper that supplies table names, file name and read/remove calls. Each Read*
        /// call loads values into its properties and overwrites the previous read, so callers use
        /// the values right after reading. Code that must keep one read while doing another uses a
        /// temporary StaircaseDetails instead.
        /// </summary>
        StaircaseDetails _StaircaseDetails = new StaircaseDetails();

        /// <summary>
        /// Edit-mode flags, one per grid. Each Add handler refuses while either of the other two
        /// flags is set, and ValidateEditGrid blocks opening, removing and typical changes while
        /// any flag is set. This keeps _EditRowIndex meaningful for a single grid at a time.
        /// </summary>
        bool _EditStaircaseGrid = false;
        bool _EditFloorGrid = false;
        bool _EditFlightGrid = false;
        /// <summary>
        /// Row being replaced when an Add runs in edit mode; which grid it indexes depends on the
        /// flag that is set. ValidateLandingEntry also reads it against dgvStaircase.
        /// </summary>
        int _EditRowIndex = 0;

        /// <summary>
        /// InitializeComponent must run first because it creates the text boxes configured on the
        /// following lines.
        /// </summary>
        public frmStaircaseDetails()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            // The three count boxes accept whole numbers only. Their text is parsed with IntVal
            // and used as loop bounds and target counts in LoadCombineNormalAndTypicalData and in
            // the landing list builder.
            txtNoofFlight.AllowedCharset = Library.Class.AllowedCharacterSet.WholeNumbers;
            txtNoofMidLanding.AllowedCharset = Library.Class.AllowedCharacterSet.WholeNumbers;
            txtNoofStaircase.AllowedCharset = Library.Class.AllowedCharacterSet.WholeNumbers;
        }

        /// <summary>
        /// Before closing, asks the data helper for a list of unfinished items. If any exist, a
        /// Yes/No prompt with No as the default shows that list.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            string _Details = string.Empty;
            // DetailsNotCompleted fills _Details through the ref parameter; the returned bool
            // decides whether the prompt is needed at all.
            if (_StaircaseDetails.DetailsNotCompleted(ref _Details))
            {
                CommonFunction.ShowMessageBox("The following details are not completed, Do you want to close?", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.YesNo, Library.Forms.enumDefaultButton.Button2, _Details);
                // The answer is read back from CommonFunction.MessageBoxDialogResult, not from the
                // ShowMessageBox call. No keeps the form open.
                if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                {
                    return;
                }
            }
            this.Close();
        }

        /// <summary>
        /// Prepares the form: optional docking, wheel suppression, option lists, the building list,
        /// then the last saved building. FillCombos runs before a building is chosen, so the use
        /// category, construction type and structural type lists exist when the building handler
        /// clears and reloads inputs.
        /// </summary>
        private void frmStaircaseDetails_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            // In marking mode, the form is pushed to the right edge of the primary screen's
            // working area, 50 pixels from the top. For example, a working width of 1920 and a
            // form width of 686 give X = 1234.
            if (FormFromStatus.ToUpper() == "MARK")
            {
            int _PosX = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int _PosY =50;
            this.Location = new Point(_PosX, _PosY);
            }
            // Wheel suppression is attached to every combo except cboLocation. Turning the wheel
            // over a closed combo would otherwise change its selection and fire change handlers,
            // such as the building and start floor handlers, that clear and reload data.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboStairName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboTypeofStaircase.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboUseCategory.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboStructuralType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboCategory.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboHeadRoom.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboStartFloor.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboEndFloor.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloor.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboConstructionType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFlightName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboTypeofFlight.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFlightStart.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFlightEnd.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            // Structural types, use categories and construction types depend only on the project,
            // so they are filled once here, not per building.
            FillCombos();
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding);
            // Runs last so the building list is already populated when the saved building is
            // selected by value.
            ShowSavedDetails();
        }
        /// <summary>
        /// WinForms raises MouseWheel on controls with a HandledMouseEventArgs. Setting Handled to
        /// true stops the ComboBox from moving its selection.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        /// <summary>
        /// Fills the project-level option lists. Use category and construction type come from the
        /// first row of the project details table, and structural types come from the static data
        /// file.
        /// </summary>
        private void FillCombos()
        {
            cboConstructionType.Items.Clear();
            cboUseCategory.Items.Clear();
            BasicProjectDetails _ProjectDetails = new BasicProjectDetails();
            // The project dataset is read from the drawing folder, and its details table is looked
            // up by the name the helper provides.
            DataSet _Ds = _ProjectDetails.GetDataSet(Global.DrawingFilePath + _ProjectDetails.FileName);
            DataTable _Dt = _Ds.Tables[_ProjectDetails.ProDetTabName];
            if (_Dt != null && _Dt.Rows.Count > 0)
            {
                string _LandClassId = _Dt.Rows[0]["LandUseClassificationId"].ToString();
                // An id of "2" offers both the main and the ancillary land use category names; any
                // other id offers only the main one.
                if (_LandClassId == "2")
                {
                    cboUseCategory.Items.Add(_Dt.Rows[0]["LandUseCategoryName"].ToString());
                    cboUseCategory.Items.Add(_Dt.Rows[0]["LandUseAncillaryCategoryName"].ToString());
                }
                else
                {
                    cboUseCategory.Items.Add(_Dt.Rows[0]["LandUseCategoryName"].ToString());
                }
                string _ConstructionTypeId = _Dt.Rows[0]["ConstructionTypeId"].ToString();
                // An id of "NEWCONSTRUCTION" (compared in upper case) allows only "New"; any other
                // id allows "New" and "Existing".
                if (_ConstructionTypeId.ToUpper() == "NEWCONSTRUCTION")
                {
                    cboConstructionType.Items.Add("New");
                }
                else
                {
                    cboConstructionType.Items.Add("New");
                    cboConstructionType.Items.Add("Existing");
                }
            }
            // Structural types are bound so that SelectedValue is the TypeName. That value is what
            // the grid column and the file store, while DisplayName is shown.
            StaircaseStructuralType _StaircaseStructuralType = new StaircaseStructuralType();
            DataTable _DtStairType = _StaircaseStructuralType.Get(Global.DataStaticFilePath + _StaircaseStructuralType.FileName, "");
            if (_DtStairType != null && _DtStairType.Rows.Count > 0)
            {
                // Clearing DataSource before changing the members and rebinding avoids the combo
                // resolving members against the old source. SelectedIndex -1 leaves it blank so
                // ValidateAreaEntry forces a choice.
                cboStructuralType.DataSource = null;
                cboStructuralType.ValueMember = "TypeName";
                cboStructuralType.DisplayMember = "DisplayName";
                cboStructuralType.DataSource = _DtStairType;
                cboStructuralType.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Loads the selected building's floors into cboStartFloor and leaves it blank. The end
        /// floor list is built later from the chosen start floor.
        /// </summary>
        private void AddFloorDetailsToCombo()
        {
            if (cboBuilding.SelectedValue == null) return;
            // The literal arguments 1 and false are passed through to the shared floor filler
            // unchanged.
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboStartFloor, cboBuilding.SelectedValue.ToString(), 1, false);
            cboStartFloor.SelectedIndex = -1;
        }

        /// <summary>
        /// Resets the staircase level for a newly chosen building. It ends any edit, re-enables the
        /// locked inputs, clears the entry fields and reloads start floors. It then sets the
        /// staircase count to the highest stored Level and runs the Validated handler directly,
        /// because setting Text in code does not raise Validated.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);
            // SelectedValue is null while the combo is empty or rebinding. Returning here keeps
            // the ToString calls below from failing.
            if (cboBuilding.SelectedValue == null) return;
            // Edit flags are dropped because the grid rows they point at belong to the previous
            // building.
            _EditStaircaseGrid = false;
            _EditFlightGrid = false;
            _EditFloorGrid = false;
            cboStartFloor.Enabled = true;
            cboEndFloor.Enabled = true;
            cboStairName.Enabled = true;
            // Called directly with this handler's sender and args; the clear handler ignores both.
            btnClearStair_Click(sender, e);
            AddFloorDetailsToCombo();
            // Each stored staircase record has a numeric Level, so the highest Level gives the
            // count. For example, stored levels 1, 2 and 3 put "3" in the box.
            var _LevelCompare = from r in _StaircaseDetails.GetStaircaseCombineDetails(cboBuilding.SelectedValue.ToString(),false).AsEnumerable()
                                select r.Field<double>("Level");
            double[] _SLevel = _LevelCompare.ToArray();
            if (_SLevel.Length!=0)
            {
                // The Validated handler then creates or trims records to this count, rebinds
                // cboStairName and refills dgvStaircase.
                txtNoofStaircase.Text = Convert.ToString(_SLevel.Max());
                txtNoofStaircase_Validated(sender, new EventArgs());
                // Clears the staircase selection after the handler above rebound the combo.
                cboStairName.SelectedIndex = -1;
            }
            else
            {
                // With no stored staircases, "0" sends the Validated handler into its removal
                // branch for this building.
                txtNoofStaircase.Text = "0";
                txtNoofStaircase_Validated(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Rebuilds dgvStaircase from the building's combined staircase list. Each staircase's
        /// stored values are read into the shared helper, and only records whose StartFloor has
        /// been filled by an Add are shown. Blank placeholders created by the count stay hidden.
        /// Afterwards the first row is opened, or the lower grids are cleared when nothing is
        /// shown.
        /// </summary>
        private void FillStaircaseDetails()
        {
            dgvStaircase.Rows.Clear();
            // The true argument asks for the list in which typical groups appear as one combined
            // entry, matching what the staircase combo shows.
            DataTable _Dt = _StaircaseDetails.GetStaircaseCombineDetails(cboBuilding.SelectedValue.ToString(), true);
            if (_Dt != null && _Dt.Rows.Count > 0)
            {
                BasicProjectDetails _BasicProjectDetails = new BasicProjectDetails();
                foreach (DataRow row in _Dt.Rows)
                {
                    // Button text for the typical column; every row gets the same caption.
                    string _TypicalStatus = "Typical/Normal";
                    if (row["StaircaseName"].ToString().ToUpper().Contains("TYPICAL"))
                    {
                        // For a typical entry, the first member's record supplies the values.
                        // btnAddStair_Click writes the same form values into every member, so any
                        // member would give the same values.
                        string[] _TypicalName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { row["StaircaseName"].ToString() });
                        _StaircaseDetails.ReadStaircaseDetails(row["BuildingName"].ToString(), _TypicalName[0]);
                    }
                    else
                    {
                        _StaircaseDetails.ReadStaircaseDetails(row["BuildingName"].ToString(), row["StaircaseName"].ToString());
                    }
                    // An empty StartFloor marks a placeholder that has not been filled through
                    // Add, so it is skipped.
                    if (_StaircaseDetails.StartFloor != "")
                    {
                        // Looks up the building display name for each row; the key name goes into
                        // the hidden first column.
                        _BasicProjectDetails.ReadBuildingDetails(Global.DrawingFilePath, row["BuildingName"].ToString());
                        dgvStaircase.Rows.Add(row["BuildingName"].ToString(), _BasicProjectDetails.BuildingDisplayName,
                            row["StaircaseName"].ToString(), row["StaircaseDisplayName"].ToString(),
                            _StaircaseDetails.TypeofStaircase, _StaircaseDetails.StructuralType,
                            _StaircaseDetails.UseCategory, _StaircaseDetails.Category,
                            _StaircaseDetails.Location, _StaircaseDetails.HeadRoom,
                            _StaircaseDetails.StartFloor, _StaircaseDetails.EndFloor,
                            _TypicalStatus, "Edit");
                    }
                }
            }
            // Passing cell (0,0) opens the first staircase as if it had been double-clicked, which
            // cascades into the floor and flight grids. With no staircase rows, the lower grids,
            // combos and inputs are emptied so data from a previous building does not linger.
            if (dgvStaircase.Rows.Count > 0) dgvStaircase_CellDoubleClick(new object(), new DataGridViewCellEventArgs(0, 0));
            else
            {
                // Unbinding cboFloor and cboFlightName removes floor and flight choices that
                // belong to another staircase.
                dgvLandFlight.Rows.Clear();
                dgvFlight.Rows.Clear();
                cboFloor.DataSource = null;
                cboFlightName.DataSource = null;
                btnClearLand_Click(new object(), new EventArgs());
                btnClearFlight_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Rebuilds dgvLandFlight for the staircase at the given dgvStaircase row. Only floor
        /// records whose ConstructionType has been filled are shown. The first shown floor is then
        /// opened; if none is shown, the flight level is reset for the current keys instead.
        /// </summary>
        private void FillStaircaseFloorDetails(int _RowIndex)
        {
            dgvLandFlight.Rows.Clear();
            if (dgvStaircase.Rows.Count > 0)
            {
                // The building and staircase keys come from the hidden key columns of the given
                // row, so the caller must pass a valid row index.
                DataTable _Dt = _StaircaseDetails.GetStaircaseFloorCombineDetails(dgvStaircase.Rows[_RowIndex].Cells[clBuildingKeyName.Name].Value.ToString(), dgvStaircase.Rows[_RowIndex].Cells[clStaircaseName.Name].Value.ToString(), true);
                if (_Dt != null && _Dt.Rows.Count > 0)
                {
                    foreach (DataRow row in _Dt.Rows)
                    {
                        string _TypicalStatus = "Typical/Normal";
                        if (row["FloorName"].ToString().ToUpper().Contains("TYPICAL"))
                        {
                            string[] _TypicalName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { row["FloorName"].ToString() });
                            _StaircaseDetails.ReadStaircaseFloorDetails(row["BuildingName"].ToString(), row["StaircaseName"].ToString(), _TypicalName[0]);
                        }
                        else
                        {
                            _StaircaseDetails.ReadStaircaseFloorDetails(row["BuildingName"].ToString(), row["StaircaseName"].ToString(), row["FloorName"].ToString());
                        }
                        // An empty ConstructionType marks a floor placeholder that
                        // btnAddLand_Click has not filled yet.
                        if (_StaircaseDetails.ConstructionType != "")
                        {
                            // A separate instance reads the staircase display name, so the floor
                            // values just read into the shared helper are not overwritten before
                            // the row is added.
                            StaircaseDetails _TempStairDetails = new StaircaseDetails();
                            if (row["StaircaseName"].ToString().ToUpper().Contains("TYPICAL"))
                            {
                                // A typical staircase key is read through the typical reader with
                                // index 0 rather than the plain reader.
                                _TempStairDetails.ReadStaircaseTypicalDetails(row["BuildingName"].ToString(), row["StaircaseName"].ToString(),0);
                            }
                            else
                            {
                                _TempStairDetails.ReadStaircaseDetails(row["BuildingName"].ToString(), row["StaircaseName"].ToString());
                            }
                            dgvLandFlight.Rows.Add(row["BuildingName"].ToString(), row["StaircaseName"].ToString(),_TempStairDetails.StaircaseDisplayName,
                                row["FloorName"].ToString(),
                                row["FloorDisplayName"].ToString(),
                                _StaircaseDetails.ConstructionType, _StaircaseDetails.NoofIntermediateLandings,
                                _StaircaseDetails.NoofFlights, _TypicalStatus, "Edit");
                        }
                    }
                    // Opening row 0 cascades into the flight grid. Otherwise, a count of 0 makes
                    // LoadCombineNormalAndTypicalData remove the stored flights under _EBuildName,
                    // _EStairName and _EFloorName, unless one is marked or part of a typical
                    // group, and the flight lists are emptied.
                    if (dgvLandFlight.Rows.Count > 0) dgvLandFlight_CellDoubleClick(new object(), new DataGridViewCellEventArgs(0, 0));
                    else
                    {
                        LoadCombineNormalAndTypicalData(0, _StaircaseDetails.StairFlightDetailsTableName, _EBuildName, _EStairName, _EFloorName);
                        DataLoadFlightComboBox(_EBuildName, _EStairName, _EFloorName);
                        cboFlightStart.Items.Clear();
                        cboFlightEnd.Items.Clear();
                        // With dgvLandFlight empty, this call only clears dgvFlight.
                        FillStaircaseFlightDetails(0);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds dgvFlight for the floor at the given dgvLandFlight row. Only flight records
        /// whose FlightType has been set are shown, each with its floor's display name.
        /// </summary>
        private void FillStaircaseFlightDetails(int _RowIndex)
        {
            dgvFlight.Rows.Clear();
            if (dgvLandFlight.Rows.Count > 0)
            {
                // Keys come from the hidden building, staircase and floor columns of that row;
                // with no floor rows, the grid stays empty.
                DataTable _Dt = _StaircaseDetails.GetStaircaseFlightCombineDetails(dgvLandFlight.Rows[_RowIndex].Cells[clBuildName.Name].Value.ToString(), dgvLandFlight.Rows[_RowIndex].Cells[clStairName.Name].Value.ToString(), dgvLandFlight.Rows[_RowIndex].Cells[clFloorName.Name].Value.ToString(), true);
                if (_Dt != null && _Dt.Rows.Count > 0)
                {
                    foreach (DataRow row in _Dt.Rows)
                    {
                        if (row["FlightName"].ToString().ToUpper().Contains("TYPICAL"))
                        {
                            string[] _TypicalName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { row["FlightName"].ToString() });
                            _StaircaseDetails.ReadStaircaseFlightDetails(row["BuildingName"].ToString(), row["StaircaseName"].ToString(), row["FloorName"].ToString(), _TypicalName[0]);
                        }
                        else
                        {
                            _StaircaseDetails.ReadStaircaseFlightDetails(row["BuildingName"].ToString(), row["StaircaseName"].ToString(), row["FloorName"].ToString(), row["FlightName"].ToString());
                        }
                        // An empty FlightType marks a flight placeholder that btnAddFlight_Click
                        // has not filled yet.
                        if (_StaircaseDetails.FlightType != "")
                        {
                            // A temporary instance reads the floor display name, so the flight
                            // values in the shared helper stay intact for the row being added.
                            StaircaseDetails _TempStairDetails = new StaircaseDetails();
                            if (row["FloorName"].ToString().ToUpper().Contains("TYPICAL"))
                            {
                                _TempStairDetails.ReadStaircaseTypicalFloorDetails(row["BuildingName"].ToString(), row["StaircaseName"].ToString(),row["FloorName"].ToString(),0);
                            }
                            else
                            {
                                _TempStairDetails.ReadStaircaseFloorDetails(row["BuildingName"].ToString(), row["StaircaseName"].ToString(), row["FloorName"].ToString());
                            }
                            dgvFlight.Rows.Add(row["BuildingName"].ToString(), row["StaircaseName"].ToString(), row["FloorName"].ToString(),_TempStairDetails.FloorDisplayName,
                                row["FlightName"].ToString(),
                                row["FlightDisplayName"].ToString(),
                                _StaircaseDetails.FlightType, _StaircaseDetails.FlightStart,
                                _StaircaseDetails.FlightEnd, "Edit");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On load, reopens the first building found in the staircase file. The handler is called
        /// directly, so the load also happens when that building was already selected and no change
        /// event fires.
        /// </summary>
        private void ShowSavedDetails()
        {
            DataSet _Ds = _StaircaseDetails.GetDataSet(Global.DrawingFilePath + _StaircaseDetails.FileName);
            if (_Ds != null)
            {
                DataTable _Dt = _Ds.Tables[_StaircaseDetails.StairDetailsTableName];
                if (_Dt != null && _Dt.Rows.Count > 0)
                {
                    // Selection is by key value, which matches the ValueMember bound to
                    // cboBuilding by the shared filler.
                    cboBuilding.SelectedValue = _Dt.Rows[0]["BuildingName"].ToString();
                    cboBuilding_SelectedValueChanged(new object(), new EventArgs());
                }
            }
        }

        /// <summary>
        /// Opens the typical-grouping dialog for staircases of the selected building. When it
        /// reports a save, the staircase combo and the whole building view are rebuilt so the new
        /// combined entries appear.
        /// </summary>
        private void btnTypicalStaircase_Click(object sender, EventArgs e)
        {
            // Grouping needs existing staircases, so a zero or blank count stops here with a
            // prompt that uses the label text.
            if (CommonFunction.IntVal(txtNoofStaircase.Text) == 0)
            {
                CommonFunction.ShowMessageBox("Enter " + lblStaircaseNumber.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                return;
            }
            // "Staircase Name" tells the dialog which level to group; the staircase and floor
            // names are empty at this level.
            bool _Saved = GetTypicalData("Staircase Name",cboBuilding.SelectedValue.ToString(), "", "");
            if (_Saved)
            {
                // The building handler is re-run after rebinding so the grid, count and lower
                // grids reflect the new grouping.
                DataLoadStaircaseComboBox(cboBuilding.SelectedValue.ToString());
                cboBuilding_SelectedValueChanged(sender, e);
            }
        }
        /// <summary>
        /// Builds the End Floor list from floors above the chosen start floor. A start floor inside
        /// a typical group, other than the group's first floor, is rejected. Floors at level 0 are
        /// told apart by FloorSubLevel1, and a mezzanine named after the start floor is kept as a
        /// candidate. The result is sorted by level and left unselected.
        /// </summary>
        private void cboStartFloor_SelectedValueChanged(object sender, EventArgs e)
        {
            // Returns while the combo is cleared or rebinding, when SelectedValue is null.
            if (cboStartFloor.SelectedValue == null) return;
            cboEndFloor.DataSource = null;
            FloorDetails _FloorDetails = new FloorDetails();
            // Reads all floors of the building; the filters below work on this table's FloorLevel,
            // FloorSubLevel1 and FloorName columns.
            DataTable _Dt = _FloorDetails.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), (int)EnumFloorDetailList.FloorName, null, null, true);
            if (_Dt != null && _Dt.Rows.Count > 0)
            {

                // The start floor's selected value is parsed as its integer level; the level-0
                // branches below depend on it.
                int _LevelValue = CommonFunction.IntVal(cboStartFloor.SelectedValue.ToString());

                // The shared check returns true when the chosen floor cannot start a staircase
                // because of typical floor grouping. The choice is then cleared.
                if (AuthorVerifyCommonFunctions.CheckStartandEndFloor(cboBuilding.SelectedValue.ToString(), cboStartFloor.SelectedValue.ToString(), true, ""))
                {
                    CommonFunction.ShowMessageBox("Select Start Floor of the Typical Floor", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    cboStartFloor.SelectedIndex = -1;
                    return;
                }
                int _Level = 0;
                int _SubLevel2 = 0;
                int _SubLevel1 = 0;
                // Several floors can share level 0, so their sublevels are read by floor name to
                // decide which ground-level floors lie above the start.
                if (_LevelValue == 0)
                {
                    _FloorDetails.ReadFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), 1, "", cboStartFloor.Text.ToString());
                    _Level = _FloorDetails.FloorLevel;
                    _SubLevel2 = _FloorDetails.FloorSubLevel2;
                    _SubLevel1 = _FloorDetails.FloorSubLevel1;
                }
                DataRow[] _DrE = new DataRow[0];
                // A floor named "<start floor> MEZZANINE" sits at the same level, so its presence
                // decides whether same-level floors may be end floors.
                string _MezzaninFloorName = cboStartFloor.Text.ToString() + " MEZZANINE";
                _Dt.DefaultView.RowFilter = "BuildingName='" + cboBuilding.SelectedValue.ToString() + "' and FloorName='" + _MezzaninFloorName + "'";
                DataTable _DtMezzanin = _Dt.DefaultView.ToTable();
                // With a mezzanine present, candidates are floors at or above the start level
                // except the start floor itself.
                if (_DtMezzanin != null && _DtMezzanin.Rows.Count > 0)
                {
                    if (_LevelValue == 0)
                    {
                        // At level 0 with a mezzanine, level-0 rows whose FloorSubLevel1 is below
                        // the start's are removed afterwards. For example, with a start sublevel
                        // of 2, level-0 floors at sublevels 0 and 1 go, while sublevel 2 and up
                        // stay.
                        DataRow[] _DrNegative = _Dt.Select("FloorLevel>='" + _LevelValue.ToString() + "' and FloorName <>'" + cboStartFloor.Text.ToString() + "'");
                        DataTable _DtNe = _DrNegative.CopyToDataTable<DataRow>();
                        // These rows are removed from the copied table, not the original, so the
                        // floor data read above is untouched.
                        DataRow[] _DrMezzanin = _DtNe.Select("FloorSubLevel1<'" + _SubLevel1.ToString() + "' and FloorLevel='" + _Level.ToString() + "'");
                        if (_DrMezzanin != null)
                        {
                            if (_DrMezzanin.Length != 0)
                            {
                                // Removing from the end of the array leaves the earlier array
                                // entries still pointing at rows that are in the table.
                                for (int _RemoveRowIndex = _DrMezzanin.Length - 1; _RemoveRowIndex >= 0; _RemoveRowIndex--)
                                {
                                    _DtNe.Rows.Remove(_DrMezzanin[_RemoveRowIndex]);
                                }
                            }
                        }
                        _DtNe.AcceptChanges();
                        _DrE = _DtNe.Select();
                    }
                    else
                    {
                        // Non-zero level with a mezzanine: every floor at the same or a higher
                        // level, except the start floor.
                        _DrE = _Dt.Select("FloorLevel>='" + _LevelValue.ToString() + "' and FloorName <>'" + cboStartFloor.Text.ToString() + "'");
                    }
                }
                else
                {
                    // Without a mezzanine, same-level floors are excluded as well.
                    if (_LevelValue == 0)
                    {
                        DataRow[] _DrNegative = _Dt.Select("FloorLevel>='" + _LevelValue.ToString() + "'");
                        DataTable _DtNe = _DrNegative.CopyToDataTable<DataRow>();
                        // At level 0, "<=" also drops the start floor itself. For example, with a
                        // start sublevel of 1, ground floors at sublevels 0 and 1 go and level 1
                        // and up stay.
                        DataRow[] _DrMezzanin = _DtNe.Select("FloorSubLevel1<='" + _SubLevel1.ToString() + "' and FloorLevel='" + _Level.ToString() + "'");
                        if (_DrMezzanin != null)
                        {
                            if (_DrMezzanin.Length != 0)
                            {
                                for (int _RemoveRowIndex = _DrMezzanin.Length - 1; _RemoveRowIndex >= 0; _RemoveRowIndex--)
                                {
                                    _DtNe.Rows.Remove(_DrMezzanin[_RemoveRowIndex]);
                                }
                            }
                        }
                        _DtNe.AcceptChanges();
                        _DrE = _DtNe.Select();
                    }
                    else
                    {
                        // Any other level: strictly higher levels only, so a start at level 2
                        // offers levels 3, 4 and up.
                        _DrE = _Dt.Select("FloorLevel>'" + _LevelValue.ToString() + "'");
                    }
                }
                // No floor above the start means a staircase cannot begin there, so the choice is
                // rejected and cleared.
                if (_DrE != null && _DrE.Length != 0)
                {
                    DataTable _DtE = _DrE.CopyToDataTable<DataRow>();
                    // Sorting by FloorLevel ascending lists the nearest floor first.
                    _DtE.DefaultView.Sort = "FloorLevel ASC";
                    _DtE = _DtE.DefaultView.ToTable();
                    if (_DtE != null && _DtE.Rows.Count > 0)
                    {
                        // DisplayMember and ValueMember are set before DataSource.
                        // cboEndFloor_SelectionChangeCommitted then checks SelectedValue, which is
                        // the level.
                        cboEndFloor.DisplayMember = "FloorName";
                        cboEndFloor.ValueMember = "FloorLevel";
                        cboEndFloor.DataSource = _DtE;
                        cboEndFloor.SelectedIndex = -1;
                    }
                }
                else
                {
                    // The message uses the floor's display text, so the user sees which floor was
                    // refused.
                    CommonFunction.ShowMessageBox(cboStartFloor.Text.ToString() + " cannot be the Start Floor", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    cboStartFloor.SelectedIndex = -1;
                    return;
                }
            }
        }
        /// <summary>
        /// Saves the staircase form into the file and the grid. It checks required fields, the edit
        /// lock and, for a new staircase, duplicates and number order. It then writes each member
        /// of a typical group, adds or replaces the grid row and clears the inputs.
        /// </summary>
        private void btnAddStair_Click(object sender, EventArgs e)
        {
            if (!ValidateAreaEntry()) return;
            // A floor or flight edit in progress must finish first; a staircase edit continues
            // below.
            if (_EditFlightGrid || _EditFloorGrid)
            {
                CommonFunction.ShowMessageBox( "Complete the current operation before Add",this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                return;
            }
            // Duplicate and order checks apply only to new rows; an edited row already has its
            // place and is replaced at _EditRowIndex.
            if (!_EditStaircaseGrid)
            {
                for (int r = 0; r < dgvStaircase.Rows.Count; r++)
                {
                    if ((cboBuilding.SelectedValue.ToString().Equals(dgvStaircase.Rows[r].Cells[clBuildingKeyName.Name].Value.ToString(), StringComparison.InvariantCultureIgnoreCase)) && (cboStairName.SelectedValue.ToString().Equals(dgvStaircase.Rows[r].Cells[clStaircaseName.Name].Value.ToString(), StringComparison.InvariantCultureIgnoreCase)))
                    {
                        CommonFunction.ShowMessageBox(cboStairName.Text + " is already added, add another Staircase.",this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                        return;
                    }
                }

                // Order rule: every number below the chosen staircase's number must already appear
                // among this building's grid rows, with each member of a typical row counted. For
                // example, adding number 3 with 1 and 2 shown passes, while 1 and 3 shown without
                // 2 stops at 2.
                if (dgvStaircase.Rows.Count > 0)
                {
                    int _StairNumber = 0;
                    // A typical entry is ranked by its first member's number.
                    if (cboStairName.Text.ToUpper().Contains("TYPICAL"))
                    {
                        string[] _TypicalName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { cboStairName.SelectedValue.ToString() });
                        _StairNumber = CommonFunction.IntVal(_TypicalName[0]);
                    }
                    else
                    {
                        _StairNumber = CommonFunction.IntVal(cboStairName.Text);
                    }

                    bool _Match = false;
                    // Counts down from one below the chosen number. The first missing number ends
                    // the check with the order message.
                    for (int _RemovingLoop = _StairNumber - 1; _RemovingLoop >= 1; _RemovingLoop--)
                    {
                        _Match = false;
                        for (int _AddedStaircaseLoop = 0; _AddedStaircaseLoop < dgvStaircase.Rows.Count; _AddedStaircaseLoop++)
                        {
                            if (cboBuilding.SelectedValue.ToString() == dgvStaircase.Rows[_AddedStaircaseLoop].Cells[clBuildingKeyName.Name].Value.ToString())
                            {
                                if (dgvStaircase.Rows[_AddedStaircaseLoop].Cells[clStaircaseName.Name].Value.ToString().ToUpper().Contains("TYPICAL"))
                                {
                                    string[] _TypicalName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { dgvStaircase.Rows[_AddedStaircaseLoop].Cells[clStaircaseName.Name].Value.ToString() });
                                    for (int _AddedNormalNameLoop = 0; _AddedNormalNameLoop < _TypicalName.Length; _AddedNormalNameLoop++)
                                    {
                                        if (_RemovingLoop == CommonFunction.IntVal(_TypicalName[_AddedNormalNameLoop]))
                                        {
                                            _Match = true;
                                            break;
                                        }
                                    }
                                    if (_Match)
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    if (_RemovingLoop == CommonFunction.IntVal(dgvStaircase.Rows[_AddedStaircaseLoop].Cells[clStaircaseName.Name].Value.ToString()))
                                    {
                                        _Match = true;
                                        break;
                                    }
                                }
                            }
                        }
                        // _Match is reset for each number, so a single missing number is enough to
                        // refuse the add.
                        if (!_Match)
                        {
                            CommonFunction.ShowMessageBox("Add Staircase in order wise.", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                            return;
                        }
                    }
                }
                else
                {
                    // With an empty grid, the first staircase is accepted only when its displayed
                    // name contains "1".
                    if (!cboStairName.Text.Contains("1"))
                    {
                        CommonFunction.ShowMessageBox("Add Staircase in order wise.", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                        return;
                    }
                }
            }

            // A typical entry updates each member record. Member keys come from
            // GetNormalNameFromCombine, and member display names come from the combo text with
            // "Typical" removed, split at commas. The two lists are paired by position, so both
            // must list members in the same order.
            if (cboStairName.SelectedValue.ToString().ToUpper().Contains("TYPICAL"))
            {
                string[] _TypicalTypeName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { cboStairName.SelectedValue.ToString() });
                // Replace is case-sensitive, so only the exact word "Typical" is removed from the
                // display text.
                string[] _NormalTypeName = cboStairName.Text.Replace("Typical", "").Split(',');
                for (int _Value = 0; _Value < _TypicalTypeName.Length; _Value++)
                {
                    UpdateStaircaseDetails(_StaircaseDetails.StairDetailsTableName, _NormalTypeName[_Value], cboBuilding.SelectedValue.ToString(), _TypicalTypeName[_Value]);
                }
            }
            else
            {
                UpdateStaircaseDetails(_StaircaseDetails.StairDetailsTableName, cboStairName.Text, cboBuilding.SelectedValue.ToString(), cboStairName.SelectedValue.ToString());
            }
            // New rows are appended. In edit mode, the old row is removed and a new one inserted
            // at the same index, which resets its Edit button text, and the locks set by the Edit
            // click are released.
            if (!_EditStaircaseGrid)
            {
                dgvStaircase.Rows.Add(cboBuilding.SelectedValue.ToString(), cboBuilding.Text.ToString(), cboStairName.SelectedValue.ToString(),
                    cboStairName.Text, cboTypeofStaircase.Text, cboStructuralType.SelectedValue.ToString(), cboUseCategory.Text, cboCategory.Text,
                    cboLocation.Text, cboHeadRoom.Text, cboStartFloor.Text, cboEndFloor.Text,
                    "Typical/Normal", "Edit");
            }
            else
            {
                // Removing and reinserting at _EditRowIndex keeps the row's position in the grid.
                dgvStaircase.Rows.RemoveAt(_EditRowIndex);
                dgvStaircase.Rows.Insert(_EditRowIndex, cboBuilding.SelectedValue.ToString(), cboBuilding.Text.ToString(),
                    cboStairName.SelectedValue.ToString(), cboStairName.Text, cboTypeofStaircase.Text,
                    cboStructuralType.SelectedValue.ToString(), cboUseCategory.Text, cboCategory.Text,
                    cboLocation.Text, cboHeadRoom.Text, cboStartFloor.Text, cboEndFloor.Text,
                    "Typical/Normal", "Edit");
                _EditStaircaseGrid = false;
                cboStartFloor.Enabled = true;
                cboEndFloor.Enabled = true;
                cboStairName.Enabled = true;
            }
            // Clears the inputs after either path so the next entry starts blank.
            btnClearStair_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Blanks every staircase input. Setting cboStartFloor to -1 makes its SelectedValue null,
        /// so its change handler returns early and leaves the end floor list in place. Other
        /// handlers call this directly with their own sender and args.
        /// </summary>
        private void btnClearStair_Click(object sender, EventArgs e)
        {
            cboStairName.SelectedIndex = -1;
            cboTypeofStaircase.SelectedIndex = -1;
            cboLocation.SelectedIndex = -1;
            cboCategory.SelectedIndex = -1;
            cboHeadRoom.SelectedIndex = -1;
            cboUseCategory.SelectedIndex = -1;
            cboStructuralType.SelectedIndex = -1;
            cboStartFloor.SelectedIndex = -1;
            cboEndFloor.SelectedIndex = -1;
        }

        /// <summary>
        /// Checks staircase inputs in screen order and stops at the first missing one, naming it by
        /// its label and focusing it. Returns true only when all nine are filled.
        /// </summary>
        private bool ValidateAreaEntry()
        {
            // The staircase is checked by SelectedValue, its key, because the key is what gets
            // written; the rest are checked by displayed text.
            if ((cboStairName.SelectedValue == null) || (string.IsNullOrEmpty(cboStairName.SelectedValue.ToString())))
            {
                CommonFunction.ShowMessageBox("Select " + lblStairName.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                cboStairName.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboTypeofStaircase.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblTypeofStaircase.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                cboTypeofStaircase.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboStructuralType.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblStructuralType.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                cboStructuralType.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboUseCategory.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblUseCategory.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                cboUseCategory.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboCategory.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblCategory.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                cboCategory.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboLocation.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblLocation.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                cboLocation.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboHeadRoom.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblHeadRoom.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                cboHeadRoom.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboStartFloor.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblStartFloor.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                cboStartFloor.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboEndFloor.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblEndFloor.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                cboEndFloor.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Applies the staircase count. A positive count creates or trims the building's records to
        /// that number, rebinds the staircase combo and refills the grid. Zero or blank removes all
        /// of the building's staircases, unless one is already marked. This runs both on user input
        /// and when other handlers set the text and call it directly.
        /// </summary>
        private void txtNoofStaircase_Validated(object sender, EventArgs e)
        {
            // IntVal turns blank or non-numeric text into the value that decides the branch, so
            // blank text is handled like zero here.
            if (CommonFunction.IntVal(txtNoofStaircase.Text) > 0)
            {
                int _Number=CommonFunction.IntVal(txtNoofStaircase.Text);
                if (_Number == 0)
                {
                    cboStairName.DataSource = null;
                    cboStairName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Staircase cannot be Zero", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    txtNoofStaircase.Text = "";
                    txtNoofStaircase.Focus();
                }
                // The records are written before the combo is bound and the grid filled, because
                // both read the file.
                LoadCombineNormalAndTypicalData(_Number, _StaircaseDetails.StairDetailsTableName, cboBuilding.SelectedValue.ToString());
                DataLoadStaircaseComboBox(cboBuilding.SelectedValue.ToString());
                FillStaircaseDetails();
            }
            else
            {
                // With only the building given, the check asks whether any staircase of the
                // building is marked.
                if (AuthorVerifyCommonFunctions.CheckMarkedDataInObjectFile(DrawingObjectType.acdet_Staircase, "", "", "", "", cboBuilding.SelectedValue.ToString()))
                {
                    CommonFunction.ShowMessageBox("Cannot Remove the Staircase, Staircase is already marked", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    // When removal is refused, the box is reset to the number of staircase names
                    // stored for the building.
                    var _StDetails = from r in _StaircaseDetails.GetStaircaseCombineDetails(cboBuilding.SelectedValue.ToString(), false).AsEnumerable()
                                     select r.Field<string>("StaircaseName");
                    string[] _GetName = _StDetails.ToArray();
                    txtNoofStaircase.Text = _GetName.Length.ToString();
                }
                else
                {
                    // The combo is unbound before the records go so it does not show deleted
                    // names.
                    cboStairName.DataSource = null;
                    // An empty staircase name asks the helper to remove the building's staircase
                    // data as a whole; the grid is then rebuilt from what is left.
                    _StaircaseDetails.RemoveStaircaseDetails(cboBuilding.SelectedValue.ToString(),"");
                    FillStaircaseDetails();
                    cboStairName.DropDownHeight = 106;
                    txtNoofStaircase.Text = "";
                    btnClearStair_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Brings one level's stored records to a target count: staircases of a building, floors of
        /// a staircase, or flights of a floor. With no records, it seeds placeholders. With more
        /// members than the target, it removes from the highest number down, unless one is marked
        /// or in a typical group. With fewer, it adds the missing numbered names, for staircases
        /// and flights only. For example, flights 1 to 3 with a target of 5 adds "Flight 4" and
        /// "Flight 5".
        /// </summary>
        private void LoadCombineNormalAndTypicalData(int _LocalNumber, string _TableName, string _BuildingName, string _StairCaseName = "", string _FloorName = "")
        {
            string[] _KeyName = new string[0];
            string[] _DisplayName=new string[0];
            // The prefix becomes part of generated names and messages. "Staircase " and "Flight "
            // end in a space, so the names read "Staircase 1" and "Flight 1".
            string _NameValue = "Floor Name";
            // The table name argument picks the level; the optional staircase and floor names
            // narrow the lookup.
            if (_TableName == _StaircaseDetails.StairFloorDetailsTableName)
            {
                var _StDetails = from r in _StaircaseDetails.GetStaircaseFloorCombineDetails(_BuildingName, _StairCaseName, true).AsEnumerable()
                                 select r.Field<string>("FloorName");
                _KeyName = _StDetails.ToArray();
            }
            else if (_TableName == _StaircaseDetails.StairFlightDetailsTableName)
            {
                _NameValue = "Flight ";
                var _StDetails = from r in _StaircaseDetails.GetStaircaseFlightCombineDetails(_BuildingName, _StairCaseName, _FloorName, true).AsEnumerable()
                                 select r.Field<string>("FlightName");
                _KeyName = _StDetails.ToArray();
            }
            else if (_TableName == _StaircaseDetails.StairDetailsTableName)
            {
                _NameValue = "Staircase ";
                var _StDetails = from r in _StaircaseDetails.GetStaircaseCombineDetails(_BuildingName, true).AsEnumerable()
                                 select r.Field<string>("StaircaseName");
                _KeyName = _StDetails.ToArray();
            }

            // A level with no records gets placeholders, so later Adds have rows to update.
            if (_KeyName.Length == 0)
            {
                // Staircases and flights are seeded as "<prefix>1" to "<prefix>N". A count of 0
                // seeds nothing, but DetailsSave is still called.
                if (_TableName == _StaircaseDetails.StairDetailsTableName || _TableName == _StaircaseDetails.StairFlightDetailsTableName)
                {
                    string[] _DName=new string[0];
                    // Array.Resize grows the array by one per name; for N = 3 the result is
                    // "Staircase 1", "Staircase 2", "Staircase 3".
                    for (int _KeyLoop = 1; _KeyLoop <= _LocalNumber; _KeyLoop++)
                    {
                        Array.Resize<string>(ref _DName, _DName.Length + 1); 
                        _DName[_DName.Length - 1] = _NameValue + _KeyLoop.ToString();
                    }
                    if (_TableName == _StaircaseDetails.StairFlightDetailsTableName)
                        DetailsSave(_TableName, _DName, _DName, _BuildingName, _StairCaseName, _FloorName);
                    else DetailsSave(_TableName, _DName, _DName, _BuildingName);
                    _KeyName = _DName;
                }
                else
                {
                    // Floors are seeded from the table bound to cboFloor, using its FloorName and
                    // FloorDisplayName columns. FillFloor must bind the floor range before this
                    // runs.
                    DataTable _Dt = (DataTable)cboFloor.DataSource;
                    var _StDetails = from r in _Dt.AsEnumerable()
                                     select r.Field<string>("FloorName");
                    _KeyName = _StDetails.ToArray();
                    var _DisplayDetails= from r in _Dt.AsEnumerable()
                                     select r.Field<string>("FloorDisplayName");
                    _DisplayName = _DisplayDetails.ToArray();
                    DetailsSave(_TableName, _KeyName, _DisplayName, _BuildingName, _StairCaseName);
                }
            }

            // Typical combined names are expanded into their members so the comparison counts
            // individual staircases, floors or flights.
            string[] _FullName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(_KeyName);

            // Trimming only happens when there are more members than the target.
            if (_FullName.Length > _LocalNumber)
            {
                bool _Compare = false;
                bool _CompareTypical = false;
                // Walks from the last member towards the target. For example, with 5 members and a
                // target of 3, indexes 4 and 3 are checked. The first marked member stops the
                // walk; a typical member is flagged, but the walk continues.
                for (int _Remove = _FullName.Length; _Remove > _LocalNumber; _Remove--)
                {
                    if (_TableName == _StaircaseDetails.StairDetailsTableName)
                    {
                        if (AuthorVerifyCommonFunctions.CheckMarkedDataInObjectFile(DrawingObjectType.acdet_Staircase, "", "", _FullName[_Remove - 1], "", _BuildingName))
                        {
                            _Compare = true;
                            break;
                        }
                        // The member's record is read only to see its TypicalId; a non-zero id
                        // means it belongs to a typical group.
                        _StaircaseDetails.ReadStaircaseDetails(_BuildingName, _FullName[_Remove - 1]);
                        if (_StaircaseDetails.TypicalId != 0)
                            _CompareTypical = true;
                    }
                    else if (_TableName == _StaircaseDetails.StairFloorDetailsTableName)
                    {
                        if (AuthorVerifyCommonFunctions.CheckMarkedDataInObjectFile(DrawingObjectType.acdet_Staircase, "", "", _StairCaseName, _FullName[_Remove - 1], _BuildingName))
                        {
                            _Compare = true;
                            break;
                        }
                        _StaircaseDetails.ReadStaircaseFloorDetails(_BuildingName, _StairCaseName, _FullName[_Remove - 1]);
                        if (_StaircaseDetails.TypicalId != 0)
                            _CompareTypical = true;
                    }
                    else
                    {
                        if (AuthorVerifyCommonFunctions.CheckMarkedDataInObjectFile(DrawingObjectType.acdet_Staircase, "", "", _StairCaseName, _FloorName, _BuildingName, "", _FullName[_Remove - 1]))
                        {
                            _Compare = true;
                            break;
                        }
                        _StaircaseDetails.ReadStaircaseFlightDetails(_BuildingName, _StairCaseName, _FloorName, _FullName[_Remove - 1]);
                        if (_StaircaseDetails.TypicalId != 0)
                            _CompareTypical = true;
                    }
                }
                // If anything is marked or typical, nothing is removed; the count box is restored
                // and a message uses the prefix, such as "Number of Staircase cannot be Less,
                // Staircase is already marked".
                if (_Compare)
                {
                    CommonFunction.ShowMessageBox("Number of " + _NameValue + "cannot be Less, " + _NameValue + "is already marked", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    // In the marked case, only the staircase level puts the stored member count
                    // back into txtNoofStaircase.
                    if (_TableName == _StaircaseDetails.StairDetailsTableName)
                        txtNoofStaircase.Text = _FullName.Length.ToString();
                }
                else if (_CompareTypical)
                {
                    // In the typical case, txtNoofStaircase is set to the stored member count
                    // whichever level was being trimmed.
                    CommonFunction.ShowMessageBox("Number of " + _NameValue + "cannot be Less, " + _NameValue + "is used in Typical Details", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    txtNoofStaircase.Text = _FullName.Length.ToString();
                }
                else if (_TableName == _StaircaseDetails.StairDetailsTableName)
                {
                    // Each level removes from the highest member down to the target through its
                    // own RemoveStaircaseDetails overload.
                    for (int _Remove = _FullName.Length; _Remove > _LocalNumber; _Remove--)
                    {
                        _StaircaseDetails.RemoveStaircaseDetails(_BuildingName, _FullName[_Remove - 1]);
                    }
                }
                else if (_TableName == _StaircaseDetails.StairFloorDetailsTableName)
                {
                    for (int _Remove = _FullName.Length; _Remove > _LocalNumber; _Remove--)
                    {
                        _StaircaseDetails.RemoveStaircaseDetails(_TableName, _BuildingName, _StairCaseName, _FullName[_Remove - 1]);
                    }
                }
                else
                {
                    for (int _Remove = _FullName.Length; _Remove > _LocalNumber; _Remove--)
                    {
                        _StaircaseDetails.RemoveStaircaseDetails(_TableName, _BuildingName, _StairCaseName, _FloorName, _FullName[_Remove - 1]);
                    }
                }
            }
            else if (_FullName.Length < _LocalNumber)
            {
                // Missing names are added only for staircases and flights; floors are not added by
                // this branch.
                if (_TableName == _StaircaseDetails.StairFlightDetailsTableName || _TableName == _StaircaseDetails.StairDetailsTableName)
                {
                    for (int _Remove = 1; _Remove <= _LocalNumber; _Remove++)
                    {
                        // A name such as "Flight 2" is built and looked up among the expanded
                        // members. Only numbers not already stored are saved, so existing records
                        // keep their values.
                        if (_FullName.Contains(_NameValue + _Remove.ToString()) == false)
                        {
                            if (_TableName == _StaircaseDetails.StairDetailsTableName)
                                DetailsSave(_TableName, new string[] { _NameValue + _Remove.ToString() }, new string[] { _NameValue + _Remove.ToString() }, _BuildingName);
                            else if (_TableName == _StaircaseDetails.StairFlightDetailsTableName)
                                DetailsSave(_TableName, new string[] { _NameValue + _Remove.ToString() }, new string[] { _NameValue + _Remove.ToString() }, _BuildingName, _StairCaseName, _FloorName);
                        }
                    }
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Opens a staircase row. It selects the row, clears the staircase and flight inputs and
        /// records the building and staircase keys. It then builds the floor range, seeds floor
        /// records for that range if none exist, rebinds cboFloor to the stored floors and fills
        /// the floor grid. FillStaircaseDetails calls this with cell (0,0) to open the first row.
        /// </summary>
        private void dgvStaircase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks give row -1 and are ignored.
            if (e.RowIndex<0) return;
            dgvStaircase.Rows[e.RowIndex].Selected = true;
            // An unfinished edit anywhere blocks opening another staircase, with "Proceed" in the
            // message.
            if (!ValidateEditGrid("Proceed")) return;
            btnClearStair_Click(sender, new EventArgs());
            btnClearFlight_Click(sender, new EventArgs());
            // The keys are read from the current row, which the selection above and the click
            // itself move to the clicked row.
            int _RowIndex = dgvStaircase.CurrentRow.Index;
            _EBuildName = dgvStaircase.Rows[_RowIndex].Cells[clBuildingKeyName.Name].Value.ToString();
            _EStairName = dgvStaircase.Rows[_RowIndex].Cells[clStaircaseName.Name].Value.ToString();
            // FillFloor binds the start-to-end floor range to cboFloor; the seeding below reads
            // that binding.
            FillFloor(_RowIndex);
            DataTable _Dt = (DataTable)cboFloor.DataSource;
            // The number of floors in the range is the target count. For the floor table, the
            // seeding or trimming relies on that bound table.
            LoadCombineNormalAndTypicalData(_Dt.Rows.Count, _StaircaseDetails.StairFloorDetailsTableName, _EBuildName, _EStairName);
            // Rebinds cboFloor from the stored floor records, replacing FillFloor's range table
            // with the same members.
            DataLoadFloorComboBox(_EBuildName, _EStairName);
            // FillStaircaseFloorDetails then opens the first floor or resets the flight level.
            FillStaircaseFloorDetails(_RowIndex);
        }
        /// <summary>
        /// Binds to cboFloor the building's floors from the row's start floor to its end floor.
        /// Same-level ranges are cut by FloorSubLevel1, ranges starting at level 0 drop the ground
        /// floors below the start sublevel, and other ranges use level bounds only. For example,
        /// start level 1 and end level 4 give every floor at levels 1 to 4. If no floor matches,
        /// the old binding stays.
        /// </summary>
        private void FillFloor(int _RowIndex)
        {
            string _BuildingName = dgvStaircase.Rows[_RowIndex].Cells[clBuildingKeyName.Name].Value.ToString();
            FloorDetails _FloorDetails = new FloorDetails();
            DataTable _Dt = _FloorDetails.GetFloorDetails(Global.DrawingFilePath, _BuildingName, (int)EnumFloorDetailList.FloorName, null, null, true);
            if (_Dt != null && _Dt.Rows.Count > 0)
            {
                // The start and end floors are looked up by the floor names stored in the grid
                // row; the end floor read passes an extra true argument.
                _FloorDetails.ReadFloorDetails(Global.DrawingFilePath, _BuildingName, 1, "", dgvStaircase.Rows[_RowIndex].Cells[clStartFloor.Name].Value.ToString());
                int _StartLevel = _FloorDetails.FloorLevel;
                int _StartLevelSub2 = _FloorDetails.FloorSubLevel2;
                int _StartLevelSub1 = _FloorDetails.FloorSubLevel1;
                _FloorDetails.ReadFloorDetails(Global.DrawingFilePath, _BuildingName, 1, "", dgvStaircase.Rows[_RowIndex].Cells[clEndFloor.Name].Value.ToString(), true);
                int _EndLevel = _FloorDetails.FloorLevel;
                int _EndLevelSub1 = _FloorDetails.FloorSubLevel1;
                int _EndLevelSub2 = _FloorDetails.FloorSubLevel2;
                DataTable _DtMatch = null;
                // Same level: floors at that level with FloorSubLevel1 between the start's and the
                // end's sublevel, inclusive.
                if (_StartLevel == _EndLevel)
                {
                    _Dt.DefaultView.RowFilter = "FloorLevel>='" + _StartLevel.ToString() + "'and FloorSubLevel1>='" + _StartLevelSub1.ToString() + "' and FloorSubLevel1<='" + _EndLevelSub1.ToString() + "'and FloorLevel<='" + _EndLevel.ToString() + "'";
                    _DtMatch = _Dt.DefaultView.ToTable();
                }
                else if ((_StartLevel == 0) || (_EndLevel == 0))
                {
                    // Starting at level 0: levels 0 to the end level, then level-0 floors with
                    // FloorSubLevel1 below the start's are removed. For example, with a start
                    // sublevel of 1, ground floors at sublevel 0 go.
                    if (_StartLevel == 0) 
                    {
                        _Dt.DefaultView.RowFilter = "FloorLevel>='" + _StartLevel.ToString() + "'and FloorLevel<='" + _EndLevel.ToString() + "'";
                        DataTable _DtNegative = _Dt.DefaultView.ToTable();
                        if (_DtNegative != null && _DtNegative.Rows.Count > 0)
                        {
                            // Removal is done on the filtered copy from the end of the match
                            // array, leaving _Dt unchanged.
                            DataRow[] _DrMatch = _DtNegative.Select("FloorSubLevel1<'" + _StartLevelSub1.ToString() + "' and FloorLevel='" + _StartLevel.ToString() + "'");
                            if (_DrMatch != null)
                            {
                                if (_DrMatch.Length != 0)
                                {
                                    for (int _RemoveRowIndex = _DrMatch.Length - 1; _RemoveRowIndex >= 0; _RemoveRowIndex--)
                                    {
                                        _DtNegative.Rows.Remove(_DrMatch[_RemoveRowIndex]);
                                    }
                                }
                            }
                            _DtNegative.AcceptChanges();
                            _DtMatch = _DtNegative;
                        }
                    }
                    else
                    {
                        // Ending at level 0: levels from start to 0, with every row also limited
                        // to FloorSubLevel1 at or below the end floor's.
                        _Dt.DefaultView.RowFilter = "FloorLevel>='" + _StartLevel.ToString() + "'and FloorLevel<='" + _EndLevel.ToString() + "'and FloorSubLevel1<='" + _EndLevelSub1.ToString() + "'";
                        _DtMatch = _Dt.DefaultView.ToTable();
                    }
                }
                else
                {
                    // Other ranges use only the level bounds, inclusive at both ends.
                    _Dt.DefaultView.RowFilter = "FloorLevel>='" + _StartLevel.ToString() + "'and FloorLevel<='" + _EndLevel.ToString() + "'";
                    _DtMatch = _Dt.DefaultView.ToTable();
                }

                // Binding happens only when the range has rows; an empty range leaves cboFloor as
                // it was.
                if (_DtMatch != null && _DtMatch.Rows.Count > 0)
                {
                    // DataSource is cleared before DisplayMember and ValueMember are set and the
                    // new table is bound; SelectedIndex -1 leaves no floor chosen.
                    cboFloor.DataSource = null;
                    cboFloor.DisplayMember = "FloorDisplayName";
                    cboFloor.ValueMember = "FloorName";
                    cboFloor.DataSource = _DtMatch;
                    cboFloor.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Binds cboStairName to the building's combined staircase entries: the display name is
        /// shown and the key, possibly a combined typical key, is the value. With no entries, the
        /// previous binding stays.
        /// </summary>
        private void DataLoadStaircaseComboBox(string _BuildingName)
        {
            DataTable _Dt = _StaircaseDetails.GetStaircaseCombineDetails(_BuildingName, true);
            if (_Dt.Rows.Count > 0)
            {
                cboStairName.DataSource = null;
                cboStairName.DisplayMember = "StaircaseDisplayName";
                cboStairName.ValueMember = "StaircaseName";
                cboStairName.DataSource = _Dt;
                cboStairName.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Binds cboFloor to the stored floor records of one staircase, showing FloorDisplayName
        /// with FloorName as the value. With no records, the existing binding stays.
        /// </summary>
        private void DataLoadFloorComboBox(string _BuildName, string _StairName)
        {
            DataTable _Dt = _StaircaseDetails.GetStaircaseFloorCombineDetails(_BuildName, _StairName, true);
            if (_Dt.Rows.Count > 0)
            {
                cboFloor.DataSource = null;
                cboFloor.DisplayMember = "FloorDisplayName";
                cboFloor.ValueMember = "FloorName";
                cboFloor.DataSource = _Dt;
                cboFloor.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Binds cboFlightName to the stored flights of one floor, with FlightName as the value.
        /// </summary>
        private void DataLoadFlightComboBox(string _BuildName, string _StairName, string _FloorName)
        {
            DataTable _Dt = _StaircaseDetails.GetStaircaseFlightCombineDetails(_BuildName, _StairName, _FloorName, true);
            if (_Dt.Rows.Count > 0)
            {
                cboFlightName.DataSource = null;
                cboFlightName.DisplayMember = "FlightDisplayName";
                cboFlightName.ValueMember = "FlightName";
                cboFlightName.DataSource = _Dt;
                cboFlightName.SelectedIndex = -1;
            }
            else
            {
                // Unlike the staircase and floor loaders, an empty flight list unbinds the combo
                // so flights from another floor are not offered.
                cboFlightName.DataSource = null;
            }
        }

        /// <summary>
        /// Saves the landing and flight counts of the chosen floor under the opened staircase
        /// (_EBuildName, _EStairName). It writes the floor record or records, adds or replaces the
        /// grid row with the staircase display name, and clears the inputs.
        /// </summary>
        private void btnAddLand_Click(object sender, EventArgs e)
        {
            if (!ValidateLandingEntry()) return;
            // A staircase or flight edit in progress must finish first.
            if (_EditFlightGrid || _EditStaircaseGrid)
            {
                CommonFunction.ShowMessageBox("Complete the current operation before Add",this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                return;
            }
            // For a new row, the same floor key under the same building and staircase may appear
            // only once, compared without regard to case.
            if (!_EditFloorGrid)
            {
                for (int r = 0; r < dgvLandFlight.Rows.Count; r++)
                {
                    if ((cboFloor.SelectedValue.ToString().Equals(dgvLandFlight.Rows[r].Cells[clFloorName.Name].Value.ToString(), StringComparison.InvariantCultureIgnoreCase))
                        && (_EBuildName.Equals(dgvLandFlight.Rows[r].Cells[clBuildName.Name].Value.ToString(), StringComparison.InvariantCultureIgnoreCase))
                        && (_EStairName.Equals(dgvLandFlight.Rows[r].Cells[clStairName.Name].Value.ToString(), StringComparison.InvariantCultureIgnoreCase)))
                    {
                        CommonFunction.ShowMessageBox(cboFloor.Text + " is already there, add another Floor.", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                        return;
                    }
                }
            }

            // For a typical floor, both the member keys and the member display names come from
            // GetNormalNameFromCombine and are paired by position.
            if (cboFloor.SelectedValue.ToString().ToUpper().Contains("TYPICAL"))
            {
                string[] _TypicalTypeName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { cboFloor.SelectedValue.ToString() });
                string[] _NormalTypeName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { cboFloor.Text });
                for (int _Value = 0; _Value < _TypicalTypeName.Length; _Value++)
                {
                    UpdateStaircaseDetails(_StaircaseDetails.StairFloorDetailsTableName, _NormalTypeName[_Value], _EBuildName, _EStairName, _TypicalTypeName[_Value]);
                }
            }
            else
            {
                UpdateStaircaseDetails(_StaircaseDetails.StairFloorDetailsTableName, cboFloor.Text, _EBuildName, _EStairName, cboFloor.SelectedValue.ToString());
            }
            // A temporary instance reads the staircase display name for the row, so the shared
            // helper's state is not disturbed.
            StaircaseDetails _TempStairDetails = new StaircaseDetails();
            if (_EStairName.ToUpper().Contains("TYPICAL"))
            {
                _TempStairDetails.ReadStaircaseTypicalDetails(_EBuildName,_EStairName,0);
            }
            else
            {
                _TempStairDetails.ReadStaircaseDetails(_EBuildName, _EStairName);
            }

            // A new row is appended; an edit replaces the row at _EditRowIndex and unlocks the
            // floor and flight count inputs.
            if (!_EditFloorGrid)
            {
                dgvLandFlight.Rows.Add(_EBuildName, _EStairName,_TempStairDetails.StaircaseDisplayName, cboFloor.SelectedValue.ToString(),
                    cboFloor.Text, cboConstructionType.Text,
                    txtNoofMidLanding.Text, txtNoofFlight.Text,
                    "Typical/Normal", "Edit");
            }
            else
            {
                // Removing and reinserting resets the row's Edit button text from "Cancel" back to
                // "Edit".
                dgvLandFlight.Rows.RemoveAt(_EditRowIndex);
                dgvLandFlight.Rows.Insert(_EditRowIndex, _EBuildName, _EStairName,_TempStairDetails.StaircaseDisplayName, 
                    cboFloor.SelectedValue.ToString(), cboFloor.Text, cboConstructionType.Text,
                    txtNoofMidLanding.Text, txtNoofFlight.Text,
                    "Typical/Normal", "Edit");
                _EditFloorGrid = false;
                txtNoofFlight.Enabled = true;
                cboFloor.Enabled = true;
            }
            btnClearLand_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Checks the floor and construction type, then the flight count. A zero or blank flight
        /// count is accepted only when the chosen floor key equals the End Floor cell of the
        /// dgvStaircase row at _EditRowIndex. The landing count is not checked and is stored as
        /// IntVal of its text.
        /// </summary>
        private bool ValidateLandingEntry()
        {
            if (string.IsNullOrEmpty(cboFloor.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblFloorName.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                cboFloor.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboConstructionType.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblConstructionType.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                cboConstructionType.Focus();
                return false;
            }
            else if (CommonFunction.IntVal(txtNoofFlight.Text) == 0)
            {
                // Compares the floor key with the End Floor text stored in the staircase grid row.
                if (cboFloor.SelectedValue.ToString() != dgvStaircase.Rows[_EditRowIndex].Cells[clEndFloor.Name].Value.ToString())
                {
                    CommonFunction.ShowMessageBox("Enter " + lblFlightNumber.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    txtNoofFlight.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Blanks the landing inputs; the count boxes are set to empty text, not "0".
        /// </summary>
        private void btnClearLand_Click(object sender, EventArgs e)
        {
            cboFloor.SelectedIndex = -1;
            cboConstructionType.SelectedIndex = -1;
            txtNoofFlight.Text = "";
            txtNoofMidLanding.Text = "";
        }

        /// <summary>
        /// Saves one flight's type and start and end points under the opened floor (_EBuildName,
        /// _EStairName, _EFloorName). It writes each member of a typical flight, adds or replaces
        /// the grid row with the floor display name, and clears the inputs.
        /// </summary>
        private void btnAddFlight_Click(object sender, EventArgs e)
        {
            if (!ValidateFlightsEntry()) return;
            if (_EditStaircaseGrid || _EditFloorGrid)
            {
                CommonFunction.ShowMessageBox("Complete the current operation before Add",this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                return;
            }
            // For a new row, the same flight under the same building, staircase and floor is
            // refused.
            if (!_EditFlightGrid)
            {
                for (int r = 0; r < dgvFlight.Rows.Count; r++)
                {
                    if ((cboFlightName.Text.Equals(dgvFlight.Rows[r].Cells[clFlightName.Name].Value.ToString(), StringComparison.InvariantCultureIgnoreCase)) 
                        && (_EFloorName.Equals(dgvFlight.Rows[r].Cells[clFlightFloorName.Name].Value.ToString(), StringComparison.InvariantCultureIgnoreCase)) 
                        && (_EBuildName.Equals(dgvFlight.Rows[r].Cells[clFlightBuildName.Name].Value.ToString(), StringComparison.InvariantCultureIgnoreCase)) 
                        && (_EStairName.Equals(dgvFlight.Rows[r].Cells[clFlightStairName.Name].Value.ToString(), StringComparison.InvariantCultureIgnoreCase)))
                    {
                        CommonFunction.ShowMessageBox(cboFlightName.Text + " is already there, add another Flight.",this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                        return;
                    }
                }
            }

            // For a typical flight, member keys and display names are both expanded with
            // GetNormalNameFromCombine and paired by position.
            if (cboFlightName.SelectedValue.ToString().ToUpper().Contains("TYPICAL"))
            {
                string[] _TypicalTypeName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { cboFlightName.SelectedValue.ToString() });
                string[] _NormalTypeName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { cboFlightName.Text });
                for (int _Value = 0; _Value < _TypicalTypeName.Length; _Value++)
                {
                    UpdateStaircaseDetails(_StaircaseDetails.StairFlightDetailsTableName, _NormalTypeName[_Value], _EBuildName, _EStairName, _EFloorName, _TypicalTypeName[_Value]);
                }
            }
            else
            {
                UpdateStaircaseDetails(_StaircaseDetails.StairFlightDetailsTableName, cboFlightName.Text, _EBuildName, _EStairName, _EFloorName, cboFlightName.SelectedValue.ToString());
            }
            // The floor display name is read through a temporary instance; typical floors use the
            // typical reader with index 0.
            StaircaseDetails _TempStairDetails = new StaircaseDetails();
            if (_EFloorName.ToUpper().Contains("TYPICAL"))
            {
                _TempStairDetails.ReadStaircaseTypicalFloorDetails(_EBuildName, _EStairName,_EFloorName, 0);
            }
            else
            {
                _TempStairDetails.ReadStaircaseFloorDetails(_EBuildName, _EStairName, _EFloorName);
            }
            // Append for a new flight, or replace at _EditRowIndex and unlock cboFlightName after
            // an edit.
            if (!_EditFlightGrid)
            {
                dgvFlight.Rows.Add(_EBuildName, _EStairName, _EFloorName, _TempStairDetails.FloorDisplayName,
                    cboFlightName.SelectedValue.ToString(), cboFlightName.Text, cboTypeofFlight.Text,
                    cboFlightStart.Text, cboFlightEnd.Text, "Edit");
            }
            else
            {
                dgvFlight.Rows.RemoveAt(_EditRowIndex);
                dgvFlight.Rows.Insert(_EditRowIndex, _EBuildName, _EStairName, _EFloorName, _TempStairDetails.FloorDisplayName,
                    cboFlightName.SelectedValue.ToString(), cboFlightName.Text, cboTypeofFlight.Text,
                    cboFlightStart.Text, cboFlightEnd.Text, "Edit");

                _EditFlightGrid = false;
                cboFlightName.Enabled = true;
            }
            btnClearFlight_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Checks the flight name, type, start and end in that order and stops at the first empty
        /// one with a message built from its label.
        /// </summary>
        private bool ValidateFlightsEntry()
        {
            if (string.IsNullOrEmpty(cboFlightName.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblFlightName.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                cboFlightName.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboTypeofFlight.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblTypeofFlight.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                cboTypeofFlight.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboFlightStart.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblFlightStart.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                cboFlightName.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboFlightEnd.Text))
            {
                CommonFunction.ShowMessageBox("Select " + lblFlightEnd.Text, this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                cboFlightName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Blanks the four flight inputs. The start and end lists keep their items, which
        /// dgvLandFlight_CellDoubleClick builds.
        /// </summary>
        private void btnClearFlight_Click(object sender, EventArgs e)
        {
            cboFlightName.SelectedIndex = -1;
            cboTypeofFlight.SelectedIndex = -1;
            cboFlightStart.SelectedIndex = -1;
            cboFlightEnd.SelectedIndex = -1;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the typical-grouping dialog modally and returns whether it saved. An open,
        /// undisposed instance found under its form name is reused; otherwise a new one is made.
        /// The column name picks the level, and the building, staircase and floor names narrow it.
        /// </summary>
        private bool GetTypicalData(string _TypicalItem,string _BuildName,string _SName,string _FName)
        {
            // Application.OpenForms is searched by the form's Name, so this finds an instance only
            // when that Name is "frmStaircaseTypicalDetails".
            frmStaircaseTypicalDetails _FrmStaircaseTypicalDetails = (frmStaircaseTypicalDetails)Application.OpenForms["frmStaircaseTypicalDetails"];
            if (_FrmStaircaseTypicalDetails == null || _FrmStaircaseTypicalDetails.IsDisposed)
            {
                _FrmStaircaseTypicalDetails = new frmStaircaseTypicalDetails();
            }
            // TopMost keeps the dialog above this form.
            _FrmStaircaseTypicalDetails.StartPosition = FormStartPosition.CenterScreen;
            _FrmStaircaseTypicalDetails.TopMost = true;
            _FrmStaircaseTypicalDetails._ColumnName = _TypicalItem;
            _FrmStaircaseTypicalDetails._Project = _Project;
            _FrmStaircaseTypicalDetails._BuildingName = _BuildName;
            _FrmStaircaseTypicalDetails._StaircaseName = _SName;
            _FrmStaircaseTypicalDetails._FloorName = _FName;
            _FrmStaircaseTypicalDetails.FormFromStatus = FormFromStatus;
            _FrmStaircaseTypicalDetails.Activate();
            // ShowDialog blocks until the dialog closes, so SaveCompleted is read after the user
            // has finished.
            _FrmStaircaseTypicalDetails.ShowDialog();
            return _FrmStaircaseTypicalDetails.SaveCompleted;
        }

        

        /// <summary>
        /// Returns the text of cboTypeofStaircase, which is empty when nothing is selected.
        /// </summary>
        private string GetTypeofStaircase()
        {
            string _TypeofStair =string .Empty ;
            _TypeofStair = cboTypeofStaircase.Text;
            return _TypeofStair;
        }
        /// <summary>
        /// Returns the text of cboLocation.
        /// </summary>
        private string GetLocation()
        {
            string _Location = string.Empty;
            _Location = cboLocation.Text;
            return _Location;
        }
        /// <summary>
        /// Returns the text of cboCategory.
        /// </summary>
        private string GetCategory()
        {
            string _Category = string.Empty ;
            _Category = cboCategory.Text;
            return _Category;
        }

        /// <summary>
        /// Handles the Remove, Edit and Typical buttons of dgvStaircase. A staircase already used
        /// in marking, looked up by display name and building, cannot be removed, edited or
        /// regrouped. Removal lowers the count and lets the Validated handler delete the records,
        /// and Edit toggles the row between editing and cancelling.
        /// </summary>
        private void dgvStaircase_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            int _RowIndex = dgvStaircase.CurrentRow.Index;
            string _Building = dgvStaircase.Rows[_RowIndex].Cells[clBuildingKeyName.Name].Value.ToString();
            string _StaircaseName = dgvStaircase.Rows[_RowIndex].Cells[clStaircaseName.Name].Value.ToString();
            bool _MarkingDone = false;
            // The marking check uses the displayed staircase name and building key.
            if (AuthorVerifyCommonFunctions.CheckMarkedDataInObjectFile(DrawingObjectType.acdet_Staircase, "", "", dgvStaircase.Rows[_RowIndex].Cells[clStaircaseDisplayName.Name].Value.ToString(), "",_Building))
            {
                _MarkingDone = true;
            }
            // Removal runs only when no edit is open, nothing is marked, the row is the
            // highest-numbered one of its building, and the user confirms.
            if (e.ColumnIndex == clRemove.Index)
            {
                if(!ValidateEditGrid("Remove")) return;
                if (_MarkingDone)
                {
                    CommonFunction.ShowMessageBox("Cannot Remove. Selected details are used in marking",this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    return;
                }
                // Order rule for removal: no row of the same building may carry a higher number.
                // For example, with 1, 2 and 3 shown, removing 2 is refused and removing 3 is
                // allowed.
                bool _OrderCheck = true;
                for (int _StairLoop = 0; _StairLoop < dgvStaircase.Rows.Count; _StairLoop++)
                {
                    if(_Building == dgvStaircase.Rows[_StairLoop].Cells[clBuildingKeyName.Name].Value.ToString())
                    {
                        // Row numbers come from IntFromMixStringNumber on the key; typical rows
                        // are ranked by their first member.
                        int _CheckNumber = CommonFunction.IntFromMixStringNumber(_StaircaseName);
                        if (_StaircaseName.ToUpper().Contains("TYPICAL"))
                        {
                            string[] _StairTypicalFullName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { _StaircaseName });
                            _CheckNumber = CommonFunction.IntFromMixStringNumber(_StairTypicalFullName[0]);
                        }
                        int _CheckName = CommonFunction.IntFromMixStringNumber(dgvStaircase.Rows[_StairLoop].Cells[clStaircaseName.Name].Value.ToString());
                        if (dgvStaircase.Rows[_StairLoop].Cells[clStaircaseName.Name].Value.ToString().ToUpper().Contains("TYPICAL"))
                        {
                            string[] _RowStairTypicalFullName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { dgvStaircase.Rows[_StairLoop].Cells[clStaircaseName.Name].Value.ToString() });
                            _CheckName = CommonFunction.IntFromMixStringNumber(_RowStairTypicalFullName[0]);
                        }
                        if (_CheckNumber < _CheckName)
                        {
                            _OrderCheck = false;
                            break;
                        }
                    }
                }
                if (!_OrderCheck)
                {
                    CommonFunction.ShowMessageBox("Remove Staircase in Order Wise", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    return;
                }
                // A standard MessageBox with No as the default asks for confirmation.
                if (MessageBox.Show("Do you want to remove the selected Staircase and related details?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                // A typical row stands for several staircases, so the count drops by the number of
                // members from the selected row's last number. The validated handler then shrinks
                // the stored data to match the new count.
                int _TypicalNumber = 1;
                if (_StaircaseName.ToUpper().Contains("TYPICAL"))
                {
                    string[] _NumberTypicalFullName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { _StaircaseName });
                    _TypicalNumber = CommonFunction.IntVal(_NumberTypicalFullName.Length);
                }
                // For a plain staircase, _TypicalNumber is 1, so "Staircase 3" gives 3 + 1 - 1 =
                // 3, and the box becomes 3 - 1 = 2.
                int _StaircaseTextNumber = CommonFunction.IntFromMixStringNumber(_StaircaseName) + _TypicalNumber - 1;
                // Reducing the text box and re-running validation is what removes the entries.
                // LoadCombineNormalAndTypicalData deletes from the highest number down, which is
                // why removal order is enforced above; blank staircases stored above the selected
                // one (the grid does not show them) go with it.
                txtNoofStaircase.Text = (_StaircaseTextNumber - _TypicalNumber).ToString();
                // Called directly because setting Text does not raise Validated.
                txtNoofStaircase_Validated(sender, new EventArgs());
            }
            else if (e.ColumnIndex == clStairEdit.Index)
            {
                // A marked staircase cannot enter edit mode.
                if (_MarkingDone)
                {
                    CommonFunction.ShowMessageBox("Cannot Edit. Selected details are used in marking", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    return;
                }
                // The button cell holds "Edit" or "Cancel"; "Edit" enters edit mode and anything
                // else leaves it.
                if ((string)dgvStaircase.Rows[_RowIndex].Cells[clStairEdit.Name].Value == "Edit")
                {
                    _EditStaircaseGrid = true;
                    _EditRowIndex = _RowIndex;
                    _EBuildName = _Building;
                    // The staircase combo is set by key, and the other fields are set by text from
                    // the row's hidden columns.
                    cboStairName.SelectedValue = _StaircaseName;
                    cboTypeofStaircase.Text = dgvStaircase.Rows[_RowIndex].Cells[clStaircaseType.Name].Value.ToString();
                    cboStructuralType.SelectedValue = dgvStaircase.Rows[_RowIndex].Cells[clStructuralType.Name].Value.ToString();
                    cboUseCategory.Text = dgvStaircase.Rows[_RowIndex].Cells[clUseCategory.Name].Value.ToString();
                    cboCategory.Text = dgvStaircase.Rows[_RowIndex].Cells[clCategory.Name].Value.ToString();
                    cboLocation.Text = dgvStaircase.Rows[_RowIndex].Cells[clLocation.Name].Value.ToString();
                    cboHeadRoom.Text = dgvStaircase.Rows[_RowIndex].Cells[clHeadRoom.Name].Value.ToString();
                    // Setting Text selects the matching item, which fires
                    // cboStartFloor_SelectedValueChanged and rebuilds the end floor list. The end
                    // floor must therefore be set after the start floor.
                    cboStartFloor.Text = dgvStaircase.Rows[_RowIndex].Cells[clStartFloor.Name].Value.ToString();
                    cboEndFloor.Text = dgvStaircase.Rows[_RowIndex].Cells[clEndFloor.Name].Value.ToString();
                    // Start floor, end floor and name are locked while editing because the floor
                    // range and key decide which floor records belong to the staircase.
                    cboStartFloor.Enabled = false;
                    cboEndFloor.Enabled = false;
                    cboStairName.Enabled = false;
                    // The caption changes to "Cancel", so the next click on this cell leaves edit
                    // mode.
                    dgvStaircase.Rows[_RowIndex].Cells[clStairEdit.Name].Value = "Cancel";
                }
                else
                {
                    // Cancel releases the locks, restores the caption and blanks the inputs
                    // without saving.
                    _EditStaircaseGrid = false;
                    cboStartFloor.Enabled = true;
                    cboEndFloor.Enabled = true;
                    cboStairName.Enabled = true;
                    dgvStaircase.Rows[_RowIndex].Cells[clStairEdit.Name].Value = "Edit";
                    btnClearStair_Click(sender, e);
                }
            }
            else if (e.ColumnIndex == clTypicalFloor.Index)
            {
                // A marked staircase cannot have its floors regrouped.
                if (_MarkingDone)
                {
                    CommonFunction.ShowMessageBox("Cannot Change. Selected details are used in marking", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    return;
                }
                // The button caption, "Typical/Normal", completes the blocked-edit message.
                if(!ValidateEditGrid( (string)dgvStaircase.Rows[_RowIndex].Cells[clTypicalFloor.Name].Value)) return;
                // Binds the floor range so floor records can be seeded from it before the dialog
                // opens.
                FillFloor(_RowIndex);
                DataTable _Dt = (DataTable)cboFloor.DataSource;
                // Ensures floor records exist, or are trimmed, for the range so the dialog has
                // members to group.
                LoadCombineNormalAndTypicalData(_Dt.Rows.Count, _StaircaseDetails.StairFloorDetailsTableName, _Building, _StaircaseName);
                bool _Saved = GetTypicalData("Floor Name", _Building, _StaircaseName, "");
                // Reopening the row shows the new grouping in cboFloor and the floor grid.
                dgvStaircase_CellDoubleClick(sender, e);
            }
        }

        /// <summary>
        /// Handles Remove, Edit and Typical buttons of dgvLandFlight. Marking is checked by
        /// staircase and floor display names. Removal blanks the floor record and drops its
        /// flights, Edit loads the row into the landing inputs, and Typical groups the floor's
        /// flights.
        /// </summary>
        private void dgvLandFlight_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            int _RowIndex = dgvLandFlight.CurrentRow.Index;
            string _Building = dgvLandFlight.Rows[_RowIndex].Cells[clBuildName.Name].Value.ToString();
            string _StaircaseName = dgvLandFlight.Rows[_RowIndex].Cells[clStairName.Name].Value.ToString();
            string _FloorName = dgvLandFlight.Rows[_RowIndex].Cells[clFloorName.Name].Value.ToString();
            // The row's flight count is the target count when flights are seeded for the typical
            // dialog.
            int _LocalNumber = CommonFunction.IntVal(dgvLandFlight.Rows[_RowIndex].Cells[clNoofFlights.Name].Value.ToString());
            bool _MarkingCompleted = false;
            if (AuthorVerifyCommonFunctions.CheckMarkedDataInObjectFile(DrawingObjectType.acdet_Staircase, "", "", 
                dgvLandFlight.Rows[_RowIndex].Cells[clStairDisplayName.Name].Value.ToString(), dgvLandFlight.Rows[_RowIndex].Cells[clFloorDisplayName.Name].Value.ToString(), _Building))
            {
                _MarkingCompleted = true;
            }
            // Floor removal has no order check, unlike staircases and flights.
            if (e.ColumnIndex == clRemoveLandFlight.Index)
            {
                if(!ValidateEditGrid("Remove")) return;
                if (_MarkingCompleted)
                {
                    CommonFunction.ShowMessageBox("Cannot Remove. Selected Intermediate Landings and Flight Details are used in marking", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    return;
                }
                if (MessageBox.Show("Do you want to remove the selected Intermediate Landings and Flight Details?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                // The floor record is blanked rather than deleted, so it returns to placeholder
                // state and the floor can be added again.
                RemoveFloorDetails(_Building, _StaircaseName, _FloorName);
                // e.RowIndex is the clicked row, the same row whose keys were read above.
                dgvLandFlight.Rows.RemoveAt(e.RowIndex);
                // Refreshes flights from what is now the first floor row, or clears the flight
                // grid when no floor rows remain.
                FillStaircaseFlightDetails(0);
            }
            else if (e.ColumnIndex == clFloorEdit.Index)
            {
                if (_MarkingCompleted)
                {
                    CommonFunction.ShowMessageBox("Cannot Edit. Selected Intermediate Landings and Flight Details are used in marking", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    return;
                }
                // Edit copies the row into the inputs. It locks the floor and the flight count,
                // because the stored flights were seeded to that count; the construction type and
                // landing count stay editable.
                if ((string)dgvLandFlight.Rows[_RowIndex].Cells[clFloorEdit.Name].Value == "Edit")
                {
                    _EditFloorGrid = true;
                    _EditRowIndex = _RowIndex;
                    _EBuildName = _Building;
                    _EStairName = _StaircaseName;
                    // The floor is selected by key through the combo's ValueMember.
                    cboFloor.SelectedValue = _FloorName;
                    cboConstructionType.Text = dgvLandFlight.Rows[_RowIndex].Cells[clConstructionType.Name].Value.ToString();
                    txtNoofFlight.Text = dgvLandFlight.Rows[_RowIndex].Cells[clNoofFlights.Name].Value.ToString();
                    txtNoofFlight.Enabled = false;
                    cboFloor.Enabled = false;
                    txtNoofMidLanding.Text = dgvLandFlight.Rows[_RowIndex].Cells[clNoofIntermediateLand.Name].Value.ToString();
                    dgvLandFlight.Rows[_RowIndex].Cells[clFloorEdit.Name].Value = "Cancel";
                }
                else
                {
                    _EditFloorGrid = false;
                    txtNoofFlight.Enabled = true;
                    cboFloor.Enabled = true;
                    dgvLandFlight.Rows[_RowIndex].Cells[clFloorEdit.Name].Value = "Edit";
                    btnClearLand_Click(sender, e);
                }
            }
            else if (e.ColumnIndex == clTypicalFlight.Index)
            {
                // A marked floor cannot have its flights regrouped.
                if (_MarkingCompleted)
                {
                    CommonFunction.ShowMessageBox("Cannot Change. Selected Intermediate Landings and Flight Details are used in marking", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    return;
                }
                // The button caption completes the blocked-edit message.
                if(!ValidateEditGrid( (string)dgvLandFlight.Rows[_RowIndex].Cells[clTypicalFlight.Name].Value)) return;
                // Seeds or trims flight records to the row's flight count so the dialog has
                // members to group.
                LoadCombineNormalAndTypicalData(_LocalNumber, _StaircaseDetails.StairFlightDetailsTableName, _Building, _StaircaseName, _FloorName);
                bool _Saved = GetTypicalData("Flight Name", _Building, _StaircaseName, _FloorName);
                // Reopening the floor row rebuilds the flight combo, the start and end lists and
                // the flight grid.
                dgvLandFlight_CellDoubleClick(sender, e);
            }
        }

        /// <summary>
        /// Handles Remove and Edit buttons of dgvFlight. A flight used in marking cannot be
        /// changed. Removal requires the highest-numbered flight on its floor and confirmation,
        /// then blanks the record and removes the row. Edit copies the row into the flight inputs
        /// and locks the name.
        /// </summary>
        private void dgvFlight_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // The staircase display name for the marking check comes from the plain staircase
            // reader.
            StaircaseDetails _TempStairDetails = new StaircaseDetails();
            _TempStairDetails.ReadStaircaseDetails(dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightBuildName.Name].Value.ToString(), dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightStairName.Name].Value.ToString());
            bool _MarkingCompleted = false;
            if (AuthorVerifyCommonFunctions.CheckMarkedDataInObjectFile(DrawingObjectType.acdet_Staircase, "", "",
                _TempStairDetails.StaircaseDisplayName, dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightFloorDisplayName.Name].Value.ToString(),
                dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightBuildName.Name].Value.ToString(), "",
                dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightDisplayName.Name].Value.ToString()))
            {
                _MarkingCompleted = true;
            }
            if (e.ColumnIndex == clFlightRemove.Index)
            {
                if(!ValidateEditGrid("Remove")) return;
                if (_MarkingCompleted)
                {
                    CommonFunction.ShowMessageBox("Cannot Remove. Selected " + dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightName.Name].Value.ToString() + " is used in marking", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    return;
                }
                // Order rule: among flights of the same building, staircase and floor, none may
                // carry a higher number than the selected one. For example, with flights 1, 2 and
                // 3, only 3 can be removed.
                bool _OrderCheck = true;
                for (int _FlightLoop = 0; _FlightLoop < dgvFlight.Rows.Count; _FlightLoop++)
                {
                    if (dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightBuildName.Name].Value.ToString() == dgvFlight.Rows[_FlightLoop].Cells[clFlightBuildName.Name].Value.ToString()
                        && dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightStairName.Name].Value.ToString() == dgvFlight.Rows[_FlightLoop].Cells[clFlightStairName.Name].Value.ToString()
                        && dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightFloorName.Name].Value.ToString() == dgvFlight.Rows[_FlightLoop].Cells[clFlightFloorName.Name].Value.ToString())
                    {
                        // Flight numbers come from IntVal on the key; typical flights use their
                        // first member.
                        int _Calculation = CommonFunction.IntVal(dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightName.Name].Value.ToString());
                        if (dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightName.Name].Value.ToString().ToUpper().Contains("TYPICAL"))
                        {
                            string[] _TypicalName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightName.Name].Value.ToString() });
                            _Calculation = CommonFunction.IntVal(_TypicalName[0]);
                        }
                        int _Check = CommonFunction.IntVal(dgvFlight.Rows[_FlightLoop].Cells[clFlightName.Name].Value.ToString());
                        if (dgvFlight.Rows[_FlightLoop].Cells[clFlightName.Name].Value.ToString().ToUpper().Contains("TYPICAL"))
                        {
                            string[] _TypicalName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { dgvFlight.Rows[_FlightLoop].Cells[clFlightName.Name].Value.ToString() });
                            _Check = CommonFunction.IntVal(_TypicalName[0]);
                        }
                        if (_Calculation < _Check)
                        {
                            _OrderCheck = false;
                            break;
                        }
                    }
                }
                if (!_OrderCheck)
                {
                    CommonFunction.ShowMessageBox("Remove Flight in Order Wise", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    return;
                }
                if (MessageBox.Show("Do you want to remove the selected Flight Details?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                // The stored record or records are blanked before the grid row is removed.
                RemoveFlightDetails(dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightBuildName.Name].Value.ToString(), dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightStairName.Name].Value.ToString(), dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightFloorName.Name].Value.ToString(), dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightName.Name].Value.ToString());
                dgvFlight.Rows.RemoveAt(e.RowIndex);
            }
            else if (e.ColumnIndex == clFlightEdit.Index)
            {
                if (_MarkingCompleted)
                {
                    CommonFunction.ShowMessageBox("Cannot Edit. Selected "+dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightName.Name].Value.ToString ()+" is used in marking",this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                    return;
                }
                // Edit uses the current row. The parent keys are taken from that row, so a later
                // Add writes under the same floor.
                int _RowIndex = dgvFlight.CurrentRow.Index;
                if ((string)dgvFlight.Rows[_RowIndex].Cells[clFlightEdit.Name].Value == "Edit")
                {
                    _EditFlightGrid = true;
                    _EditRowIndex = _RowIndex;
                    _EBuildName=dgvFlight.Rows[_RowIndex].Cells[clFlightBuildName.Name].Value.ToString();
                    _EStairName=dgvFlight.Rows[_RowIndex].Cells[clFlightStairName.Name].Value.ToString();
                    _EFloorName=dgvFlight.Rows[_RowIndex].Cells[clFlightFloorName.Name].Value.ToString();
                    cboFlightName.Enabled = false;
                    // Setting Text selects the matching display name in cboFlightName; the name
                    // stays locked so the edited flight cannot change identity.
                    cboFlightName.Text = dgvFlight.Rows[_RowIndex].Cells[clFlightDisplayName.Name].Value.ToString();
                    cboTypeofFlight.Text = dgvFlight.Rows[_RowIndex].Cells[clFlightType.Name].Value.ToString();
                    cboFlightStart.Text = dgvFlight.Rows[_RowIndex].Cells[clFlightStart.Name].Value.ToString();
                    cboFlightEnd.Text = dgvFlight.Rows[_RowIndex].Cells[clFlightEnd.Name].Value.ToString();
                    dgvFlight.Rows[_RowIndex].Cells[clFlightEdit.Name].Value = "Cancel";
                }
                else
                {
                    _EditFlightGrid = false;
                    cboFlightName.Enabled = true;
                    dgvFlight.Rows[_RowIndex].Cells[clFlightEdit.Name].Value = "Edit";
                    btnClearFlight_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Opens a floor row. It records the building, staircase and floor keys, seeds or trims
        /// flight records to the row's flight count, and binds the flight combo. It builds the
        /// flight start and end lists from the landing count and fills the flight grid.
        /// FillStaircaseFloorDetails calls this with cell (0,0) to open the first floor.
        /// </summary>
        private void dgvLandFlight_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            dgvLandFlight.Rows[e.RowIndex].Selected = true;
            // An unfinished edit anywhere blocks opening another floor.
            if (!ValidateEditGrid("Proceed")) return;
            btnClearStair_Click(sender, new EventArgs());
            btnClearLand_Click(sender, new EventArgs());
            // Keys and counts come from the current row's hidden and count columns.
            int _RowIndex = dgvLandFlight.CurrentRow.Index;
            _EBuildName = dgvLandFlight.Rows[_RowIndex].Cells[clBuildName.Name].Value.ToString();
            _EStairName = dgvLandFlight.Rows[_RowIndex].Cells[clStairName.Name].Value.ToString();
            _EFloorName = dgvLandFlight.Rows[_RowIndex].Cells[clFloorName.Name].Value.ToString();
            int _FlightNumber = CommonFunction.IntVal(dgvLandFlight.Rows[_RowIndex].Cells[clNoofFlights.Name].Value.ToString());
            // Brings the floor's flight records to the row's flight count before binding the
            // combo.
            LoadCombineNormalAndTypicalData(_FlightNumber, _StaircaseDetails.StairFlightDetailsTableName, _EBuildName, _EStairName, _EFloorName);
            DataLoadFlightComboBox(_EBuildName, _EStairName, _EFloorName);
            // The start and end lists are rebuilt from scratch for each floor.
            cboFlightStart.Items.Clear();
            cboFlightEnd.Items.Clear();
            // The landing count sets how many intermediate points each list gets.
            int _IntermediateLanding = CommonFunction.IntVal(dgvLandFlight.Rows[_RowIndex].Cells[clNoofIntermediateLand.Name].Value.ToString());
            // The loop runs landings + 2 times. Start points are "Start Level" and every landing;
            // end points are every landing and "End Level". With 2 landings, Start gets Start
            // Level, Intermediate Landing 1 and Intermediate Landing 2, and End gets Intermediate
            // Landing 1, Intermediate Landing 2 and End Level.
            for (int _MidLoop = 0; _MidLoop < _IntermediateLanding + 2; _MidLoop++)
            {
                if (_MidLoop == 0)
                {
                    cboFlightStart.Items.Add("Start Level");
                }
                else if (_MidLoop == _IntermediateLanding + 1)
                {
                    cboFlightEnd.Items.Add("End Level");
                }
                else
                {
                    cboFlightStart.Items.Add("Intermediate Landing " + _MidLoop.ToString());
                    cboFlightEnd.Items.Add("Intermediate Landing " + _MidLoop.ToString());
                }
            }

            // Fills the flight grid for the opened row.
            FillStaircaseFlightDetails(_RowIndex);
        }

        /// <summary>
        /// Returns a floor to placeholder state. Each member of a typical floor, or the single
        /// floor, has its construction type and counts blanked, then the floor's flights are
        /// removed through the helper.
        /// </summary>
        private void RemoveFloorDetails(string _BuildingName, string _StaircaseName, string _FloorName)
        {
            // Typical floor keys are expanded so every member record is blanked.
            if (_FloorName.ToUpper().Contains("TYPICAL"))
            {
                string[] _TypicalName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { _FloorName });
                for (int _Value = 0; _Value < _TypicalName.Length; _Value++)
                {
                    UpdateRemoveStaircaseDetails(_StaircaseDetails.StairFloorDetailsTableName, _BuildingName, _StaircaseName , _TypicalName[_Value]);
                }
            }
            else
            {
                UpdateRemoveStaircaseDetails(_StaircaseDetails.StairFloorDetailsTableName, _BuildingName, _StaircaseName, _FloorName);
            }
            // The floor name passed here is the original, possibly combined, key.
            _StaircaseDetails.RemoveStaircaseFlightDetails(_BuildingName, _StaircaseName, _FloorName);
        }

        /// <summary>
        /// Returns one flight, or each member of a typical flight, to placeholder state by blanking
        /// its type and end points.
        /// </summary>
        private void RemoveFlightDetails(string _BuildingName, string _StaircaseName, string _FloorName, string _FlightName)
        {
            // For a typical flight, the members are read from dgvFlight's current row, so this
            // must run while that row is current.
            if (_FlightName.ToUpper().Contains("TYPICAL"))
            {
                string[] _TypicalName = AuthorVerifyCommonFunctions.GetNormalNameFromCombine(new string[] { dgvFlight.Rows[dgvFlight.CurrentRow.Index].Cells[clFlightName.Name].Value.ToString() });
                for (int _Value = 0; _Value < _TypicalName.Length; _Value++)
                {
                    UpdateRemoveStaircaseDetails(_StaircaseDetails.StairFlightDetailsTableName, _BuildingName, _StaircaseName, _FloorName, _TypicalName[_Value]);
                }
            }
            else
            {
                UpdateRemoveStaircaseDetails(_StaircaseDetails.StairFlightDetailsTableName, _BuildingName, _StaircaseName, _FloorName, _FlightName);
            }
        }

        /// <summary>
        /// Appends placeholder records to one level of the staircase file and saves it. Records get
        /// keys, display names, TypicalId 0 and blank attributes. Floor records also copy level
        /// data from the floor definitions. If the file has no dataset, a fresh one with all six
        /// table layouts is created.
        /// </summary>
        private void DetailsSave(string _TableName, string[] _KeyName, string[] _DisplayName, string _BuildingName, string _SName = "", string _FloorName = "", string _FlightName = "")
        {
            // This local instance hides the _StaircaseDetails field, so building rows here leaves
            // the shared helper's state unchanged.
            StaircaseDetails _StaircaseDetails = new StaircaseDetails();
            DataSet _DataSet = _StaircaseDetails.GetDataSet(Global.DrawingFilePath + _StaircaseDetails.FileName);
            // A missing file gives a null dataset, so the tables and their columns are created
            // before rows are added.
            if (_DataSet == null)
            {
                _DataSet = _StaircaseDetails.CreateDatasetForStaircaseDetails();
                _StaircaseDetails.AddColumnStairDetails();
                _StaircaseDetails.AddColumnStairFloorDetails();
                _StaircaseDetails.AddColumnStairFlightDetails();
                _StaircaseDetails.AddColumnStairTypical();
                _StaircaseDetails.AddColumnStairFloorTypical();
                _StaircaseDetails.AddColumnStairFlightTypical();
            }
            // The existing tables are looked up so new rows are appended to them rather than to
            // fresh tables.
            DataTable _Dt = _DataSet.Tables[_StaircaseDetails.StairDetailsTableName];
            DataTable _Dt1 = _DataSet.Tables[_StaircaseDetails.StairFloorDetailsTableName];
            DataTable _Dt2 = _DataSet.Tables[_StaircaseDetails.StairFlightDetailsTableName];
            // The table name picks which record layout is filled for each key.
            if (_StaircaseDetails.StairDetailsTableName == _TableName)
            {
                for (int _Key = 0; _Key < _KeyName.Length; _Key++)
                {
                    _StaircaseDetails.BuildingName = _BuildingName;
                    _StaircaseDetails.StaircaseName = _KeyName[_Key];
                    _StaircaseDetails.StaircaseDisplayName = _DisplayName[_Key];
                    _StaircaseDetails.TypicalId = 0;
                    // Level is the number IntFromMixStringNumber takes from the key.
                    // cboBuilding_SelectedValueChanged later uses the highest Level as the
                    // staircase count.
                    _StaircaseDetails.Level = CommonFunction.IntFromMixStringNumber(_KeyName [_Key ]);
                    _StaircaseDetails.TypeofStaircase = "";
                    _StaircaseDetails.StructuralType = "";
                    _StaircaseDetails.UseCategory = "";
                    _StaircaseDetails.Category = "";
                    _StaircaseDetails.Location = "";
                    _StaircaseDetails.HeadRoom = "";
                    _StaircaseDetails.StartFloor = "";
                    _StaircaseDetails.EndFloor = "";
                    // If the dataset already has the table, it becomes the helper's table so the
                    // row joins it. If neither exists, columns are created once.
                    if (_Dt == null && _StaircaseDetails.DtStairDetails == null)
                        _StaircaseDetails.AddColumnStairDetails();
                    else if (_Dt != null)
                        _StaircaseDetails.DtStairDetails = _Dt;
                    _StaircaseDetails.AddRowStairDetails();
                }
            }
            else if (_StaircaseDetails.StairFloorDetailsTableName == _TableName)
            {
                // Floor records are one per key and get their display name from the matching
                // position in _DisplayName.
                for (int _Key = 0; _Key < _KeyName.Length; _Key++)
                {
                    _StaircaseDetails.BuildingName = _BuildingName;
                    _StaircaseDetails.StaircaseName = _SName;
                    _StaircaseDetails.FloorName = _KeyName[_Key];
                    _StaircaseDetails.FloorDisplayName = _DisplayName[_Key];
                    _StaircaseDetails.TypicalId = 0;
                    FloorDetails _FloorDetails = new FloorDetails();
                    // Level, sublevels, mezzanine flag, hierarchy and floor type are copied from
                    // the floor definition found by floor name.
                    _FloorDetails.ReadFloorDetails(Global.DrawingFilePath, _BuildingName, 1, "", _StaircaseDetails.FloorName, true);
                    _StaircaseDetails.FloorLevel = _FloorDetails.FloorLevel;
                    _StaircaseDetails.FloorSubLevel1 = _FloorDetails.FloorSubLevel1;
                    _StaircaseDetails.FloorSubLevel2 = _FloorDetails.FloorSubLevel2;
                    _StaircaseDetails.Mezzanine = _FloorDetails.Mezzanine;
                    _StaircaseDetails.FloorLevelHierarchy = _FloorDetails.FloorLevelHierarchy;
                    _StaircaseDetails.FloorType = _FloorDetails.FloorType;
                    // Construction type and counts start blank or 0, which
                    // FillStaircaseFloorDetails treats as a placeholder.
                    _StaircaseDetails.ConstructionType = "";
                    _StaircaseDetails.NoofIntermediateLandings = 0;
                    _StaircaseDetails.NoofFlights = 0;
                    if (_Dt1 == null && _StaircaseDetails.DtStairFloorDetails == null)
                        _StaircaseDetails.AddColumnStairFloorDetails();
                    else if (_Dt1 != null)
                        _StaircaseDetails.DtStairFloorDetails = _Dt1;
                    _StaircaseDetails.AddRowStairFloorDetails();
                }
            }
            else if (_StaircaseDetails.StairFlightDetailsTableName == _TableName)
            {
                // Flight records carry the parent staircase and floor names passed in.
                for (int _Key = 0; _Key < _KeyName.Length; _Key++)
                {
                    _StaircaseDetails.BuildingName = _BuildingName;
                    _StaircaseDetails.StaircaseName = _SName;
                    _StaircaseDetails.FloorName = _FloorName;
                    _StaircaseDetails.FlightName = _KeyName[_Key];
                    _StaircaseDetails.FlightDisplayName = _DisplayName[_Key];
                    _StaircaseDetails.TypicalId = 0;
                    // Flight Level is taken from the key's number in the same way as for
                    // staircases.
                    _StaircaseDetails.Level = CommonFunction.IntFromMixStringNumber(_KeyName[_Key]);
                    _StaircaseDetails.FlightType = "";
                    _StaircaseDetails.FlightStart = "";
                    _StaircaseDetails.FlightEnd = "";
                    // Same table reuse as for staircases, for the flight table.
                    if (_Dt2 == null && _StaircaseDetails.DtStairFlightDetails == null)
                        _StaircaseDetails.AddColumnStairFlightDetails();
                    else if (_Dt2 != null)
                        _StaircaseDetails.DtStairFlightDetails = _Dt2;
                    _StaircaseDetails.AddRowStairFlightDetails();
                }
            }
            // The helper's tables are merged into the dataset and written back; the save result is
            // not used.
            DataSet _DataSet1 = _StaircaseDetails.AddTableInDataSet(_DataSet);
            if (_StaircaseDetails.SaveDataSet(_DataSet1, Global.DrawingFilePath + _StaircaseDetails.FileName))
            {
            }
        }
        /// <summary>
        /// Writes the current form values into one stored record and saves the file. The table name
        /// picks the level, and the building, staircase, floor and flight names locate the first
        /// matching row. Only the display name comes from the arguments; the other values are read
        /// from the form controls. A missing file or missing row leaves the file content unchanged.
        /// </summary>
        private void UpdateStaircaseDetails(string _TableName, string _DisplayName, string _BName, string _StairName, string _FlooName = "", string _FlightName = "")
        {
            try
            {
                // A local instance reads a fresh copy of the file, so each call works on the
                // latest saved state.
                StaircaseDetails _StaircaseDetails = new StaircaseDetails();
                DataSet _DataSet = _StaircaseDetails.GetDataSet(Global.DrawingFilePath + _StaircaseDetails.FileName);
                if (_DataSet != null)
                {
                    // The table is taken by the given name; each branch below checks it exists and
                    // has rows.
                    DataTable _Dt = _DataSet.Tables[_TableName];
                    if (_TableName == _StaircaseDetails.StairDetailsTableName)
                    {
                        if (_Dt != null && _Dt.Rows.Count > 0)
                        {
                            // Staircase records are matched by building and staircase key.
                            string _Filter = "BuildingName='" + _BName + "' and StaircaseName='" + _StairName + "'";
                            DataRow[] _Dr = _Dt.Select(_Filter);
                            if (_Dr != null && _Dr.Length != 0)
                            {
                                // Only the first matching row is updated.
                                _Dr[0]["StaircaseDisplayName"] = _DisplayName;
                                _Dr[0]["TypeofStaircase"] = cboTypeofStaircase.Text;
                                // Structural type is stored as the combo's SelectedValue, the
                                // TypeName.
                                _Dr[0]["StructuralType"] = cboStructuralType.SelectedValue.ToString();
                                _Dr[0]["UseCategory"] = cboUseCategory.Text;
                                _Dr[0]["Category"] = cboCategory.Text;
                                _Dr[0]["Location"] = cboLocation.Text;
                                _Dr[0]["HeadRoom"] = cboHeadRoom.Text;
                                _Dr[0]["StartFloor"] = cboStartFloor.Text;
                                _Dr[0]["EndFloor"] = cboEndFloor.Text;
                            }
                        }
                    }
                    else if (_TableName == _StaircaseDetails.StairFloorDetailsTableName)
                    {
                        // Floor records are matched by building, staircase and floor key.
                        if (_Dt != null && _Dt.Rows.Count > 0)
                        {
                            string _Filter = "BuildingName='" + _BName + "' and StaircaseName='" + _StairName + "' and FloorName='" + _FlooName + "'";
                            DataRow[] _Dr = _Dt.Select(_Filter);
                            if (_Dr != null && _Dr.Length != 0)
                            {
                                _Dr[0]["FloorDisplayName"] = _DisplayName;
                                _Dr[0]["ConstructionType"] = cboConstructionType.Text;
                                // Counts are stored as integers parsed by IntVal from the text
                                // boxes.
                                _Dr[0]["NoofIntermediateLandings"] = CommonFunction.IntVal(txtNoofMidLanding.Text);
                                _Dr[0]["NoofFlights"] = CommonFunction.IntVal(txtNoofFlight.Text);
                            }
                        }
                    }
                    else if (_TableName == _StaircaseDetails.StairFlightDetailsTableName)
                    {
                        // Flight records are matched by all four keys.
                        if (_Dt != null && _Dt.Rows.Count > 0)
                        {
                            string _Filter = "BuildingName='" + _BName + "' and StaircaseName='" + _StairName + "' and FloorName='" + _FlooName + "' and FlightName='" + _FlightName + "'";
                            DataRow[] _Dr = _Dt.Select(_Filter);
                            if (_Dr != null && _Dr.Length != 0)
                            {
                                _Dr[0]["FlightDisplayName"] = _DisplayName;
                                _Dr[0]["FlightType"] = cboTypeofFlight.Text;
                                _Dr[0]["FlightStart"] = cboFlightStart.Text;
                                _Dr[0]["FlightEnd"] = cboFlightEnd.Text;
                            }
                        }
                    }
                    // The dataset is written back even when no row matched.
                    DataSet _NewDataSet = _StaircaseDetails.AddTableInDataSet(_DataSet);
                    _StaircaseDetails.SaveDataSet(_NewDataSet, Global.DrawingFilePath + _StaircaseDetails.FileName);
                }
            }
            catch (Exception e)
            {
                // Any exception during the read, update or save is shown as a message and not
                // rethrown.
                CommonFunction.ShowMessageBox(e.Message.ToString());
            }
        }

        /// <summary>
        /// Returns one stored floor or flight record to placeholder state by blanking its attribute
        /// columns, then saves the file. Only the floor and flight tables are handled; other table
        /// names leave the data as it was.
        /// </summary>
        private void UpdateRemoveStaircaseDetails( string _TableName, string _BName, string _StairName, string _FlooName = "", string _FlightName = "")
        {
            try
            {
                StaircaseDetails _StaircaseDetails = new StaircaseDetails();
                DataSet _DataSet = _StaircaseDetails.GetDataSet(Global.DrawingFilePath + _StaircaseDetails.FileName);
                if (_DataSet != null)
                {
                    DataTable _Dt = _DataSet.Tables[_TableName];
                    // A floor is blanked to an empty construction type and 0 landings and flights,
                    // which hides it from the floor grid.
                    if (_TableName == _StaircaseDetails.StairFloorDetailsTableName)
                    {
                        if (_Dt != null && _Dt.Rows.Count > 0)
                        {
                            string _Filter = "BuildingName='" + _BName + "' and StaircaseName='" + _StairName + "' and FloorName='" + _FlooName + "'";
                            DataRow[] _Dr = _Dt.Select(_Filter);
                            if (_Dr != null && _Dr.Length != 0)
                            {
                                // Only the first matching row is blanked.
                                _Dr[0]["ConstructionType"] = "";
                                _Dr[0]["NoofIntermediateLandings"] = 0;
                                _Dr[0]["NoofFlights"] = 0;
                            }
                        }
                    }
                    else if (_TableName == _StaircaseDetails.StairFlightDetailsTableName)
                    {
                        if (_Dt != null && _Dt.Rows.Count > 0)
                        {
                            string _Filter = "BuildingName='" + _BName + "' and StaircaseName='" + _StairName + "' and FloorName='" + _FlooName + "' and FlightName='" + _FlightName + "'";
                            DataRow[] _Dr = _Dt.Select(_Filter);
                            if (_Dr != null && _Dr.Length != 0)
                            {
                                _Dr[0]["FlightType"] = "";
                                _Dr[0]["FlightStart"] = "";
                                _Dr[0]["FlightEnd"] = "";
                            }
                        }
                    }
                    // Saved the same way as in UpdateStaircaseDetails.
                    DataSet _NewDataSet = _StaircaseDetails.AddTableInDataSet(_DataSet);
                    _StaircaseDetails.SaveDataSet(_NewDataSet, Global.DrawingFilePath + _StaircaseDetails.FileName);
                }
            }
            catch (Exception e)
            {
                CommonFunction.ShowMessageBox(e.Message.ToString());
            }
        }

        /// <summary>
        /// Returns false, with a message, while any grid is in edit mode. The argument finishes the
        /// sentence, as in "Complete the current operation before Remove".
        /// </summary>
        private bool ValidateEditGrid(string _Text)
        {
            if(_EditStaircaseGrid==true || _EditFloorGrid==true || _EditFlightGrid==true)
            {
                CommonFunction.ShowMessageBox("Complete the current operation before " + _Text,this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows the selected staircase name as a tooltip, which helps when the name is wider than
        /// the combo.
        /// </summary>
        private void cboStairName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboStairName, cboStairName.Text);
        }

        /// <summary>
        /// Validates a user-chosen end floor against the start floor. SelectionChangeCommitted
        /// fires only on user selection, so setting Text during Edit does not trigger this check.
        /// </summary>
        private void cboEndFloor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Both floors must be selected before the pair can be checked.
            if (cboStartFloor.SelectedValue == null) return;
            if (cboEndFloor.SelectedValue == null) return;
            // The shared check gets the building, the end level, false and the start level. A true
            // result means this end floor is not allowed, so the choice is cleared.
            if (AuthorVerifyCommonFunctions.CheckStartandEndFloor(cboBuilding.SelectedValue.ToString(), cboEndFloor.SelectedValue.ToString(), false, cboStartFloor.SelectedValue.ToString()))
            {
                CommonFunction.ShowMessageBox(cboEndFloor.Text.ToString() + " cannot be the End Floor", this.Text, Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.OK);
                cboEndFloor.SelectedIndex = -1;
            }
        }
    }
}
