/*
 * Lets the user mark the two sides of a driveway, and its inner and outer turning radii, on the
 * CAD drawing, and keeps those marks in the shared ProjectMarkDetail held in _Project. Load fills
 * the location and driveway-type combos from the static data set and restores the selection of the
 * first marked driveway record. It then builds two fixed grids: Side1/Side2 and Inner/Outer
 * Radius. Any row that has a matching marked record gets Unmark and highlight buttons. Each record
 * stores the location in ObjectDir, the grid row text in ObjectFace and the selections in
 * ObjValue2 to ObjValue8. Every combo change handler filters those records by the current
 * selections, refreshes the dependent fields and rebuilds both grids.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using BaseClass = GarmeDor.AutoPlan.CADLibrary.Base;
namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkDriveway : Form
    {
        public string ProjectPath { get; set; }
        /// <summary>
        /// When true, both Mark/Unmark columns are hidden and both number boxes are disabled.
        /// Clicks on any grid column other than highlight are ignored, and Shown runs Highlight All
        /// once.
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// When true, the driveway grid's Mark/Unmark column is hidden and a read-only Status
        /// column is added. The turning grid's mark column does not depend on this flag.
        /// </summary>
        public bool ForVerification { get; set; }

        public string BuildingName { get; set; }
        /// <summary>
        /// One tooltip shared by all the combos. Each change handler sets the combo's tooltip to
        /// its selected text, so long names stay readable in the narrow drop-downs.
        /// </summary>
        ToolTip _ToolTip = new ToolTip();
        /// <summary>
        /// Shared marking context. Handlers set ObjType before every GetMarkObjDetails call, and
        /// set ObjFace, ObjDir and ObjValue2 to ObjValue8 before Mark or MarkDimensionRadial. So
        /// its state carries over between calls within this form.
        /// </summary>
        public Class.ProjectMarkDetail _Project;

        #region Form Events
        public frmMarkDriveway()
        {
            InitializeComponent();
            // Only the marking context is created here. Combos, grids and saved selections are
            // loaded in frmMarkDriveway_Load, after properties such as HighLightAll have been set
            // by the caller.
            _Project = new ProjectMarkDetail();
        }

        /// <summary>
        /// Runs last in Load, once both grids have their rows, so the new Status column goes to the
        /// right of the Highlight column.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvDriveway.Columns[clMark.Name].Visible = false;
                
                DataGridViewTextBoxColumn clVerifyStatus = new DataGridViewTextBoxColumn();
                clVerifyStatus.Name = "clVerifyStatus";
                clVerifyStatus.HeaderText = "Status";
                clVerifyStatus.ReadOnly = true;
                dgvDriveway.Columns.Add(clVerifyStatus);
            }
        }


        /// <summary>
        /// Binds the location and driveway-type combos to tables in the static driveway data set,
        /// using KeyName as the value and DisplayName as the text. It then restores the form from
        /// the first marked driveway record, if one exists.
        /// </summary>
        private void FillCombos()
        {
            Driveway _Driveway = new Driveway();
            DataSet _ds = _Driveway.GetDataSet(Global.DataStaticFilePath + _Driveway.FileName);

            if (_ds != null)
            {
                DataTable _dt = _ds.Tables[_Driveway.LocationTableName];
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    CboLocation.ValueMember = "KeyName";
                    CboLocation.DisplayMember = "DisplayName";
                    CboLocation.DataSource = _dt;
                }
                // A location whose key contains "SETBACK" has no building or floor. The building
                // panel is hidden and the building combo unbound, and every later filter and call
                // in this form drops the building and floor terms for such locations.
                if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
                {
                    ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, true);
                    // If no building is available, the method returns here. The driveway-type
                    // combo is then left unbound and no saved selection is restored.
                    if (cboBuilding.SelectedValue == null) return;
                    ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloorName, cboBuilding.SelectedValue.ToString(), (int)enumBuildingLevels.LobbyLevel, false);
                    pnlBuilding.Visible = true;
                }
                else
                {
                    cboBuilding.DataSource = null;
                    pnlBuilding.Visible = false;
                }
                DataTable _dtDriveway = _ds.Tables[_Driveway.DrivewayTypeTableName];
                if (_dtDriveway != null && _dtDriveway.Rows.Count > 0)
                {
                    cboDrivewayType.ValueMember = "KeyName";
                    cboDrivewayType.DisplayMember = "DisplayName";
                    cboDrivewayType.DataSource = _dtDriveway;
                }
            }

            // Restoring uses the first record returned, with no filter. Assigning SelectedValue on
            // the combos can raise their change handlers, which run their own refresh before this
            // method continues.
            _Project.ObjType = DrawingObjectType.Driveway;
            DataTable _dtMarkedItems = _Project.GetMarkObjDetails();
            if (_dtMarkedItems != null && _dtMarkedItems.Rows.Count > 0)
            {
                CboLocation.SelectedValue = _dtMarkedItems.Rows[0]["ObjectDir"].ToString();
                if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
                {
                    cboBuilding.SelectedValue = _dtMarkedItems.Rows[0]["ObjValue4"].ToString();
                    cboFloorName.Text = _dtMarkedItems.Rows[0]["ObjValue3"].ToString();
                }
                cboDrivewayType.SelectedValue = _dtMarkedItems.Rows[0]["ObjValue5"].ToString();
                // The driveway count comes from MarkedObjectCount for the chosen building, floor,
                // driveway type and location. For a setback location the building and floor are
                // passed as empty strings by GetBuildingName and GetFloorName.
                txtNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Driveway, 
                    GetBuildingName(),
                    GetFloorName(),
                    cboDrivewayType.SelectedValue.ToString(),
                    "",
                    CboLocation.SelectedValue.ToString(),
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""));
                // Called directly so the "Driveway 1..n" list is rebuilt even when the assigned
                // text equals the old text, because TextChanged is not raised for an unchanged
                // value.
                txtNumber_TextChanged(null, new EventArgs());
                // Selects the last driveway number, not the stored name. For example, a count of 3
                // gives the items Driveway 1 to Driveway 3 and selects "Driveway 3".
                cboDrivewayName.Text = "Driveway " + txtNumber.Text;
                cboParking.Text = _dtMarkedItems.Rows[0]["ObjValue7"].ToString();
                cboTrafficType.Text = _dtMarkedItems.Rows[0]["ObjValue6"].ToString();
            }
        }

        private void frmMarkDriveway_Load(object sender, EventArgs e)
        {
            // With ShowAlways set, the combo tooltips also appear while this form is not the
            // active window.
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);
            // Docks the form to the right edge of the primary screen's working area, 50 pixels
            // from the top. For example, a 550-wide form on a 1920-wide working area is placed at
            // x = 1370.
            int _x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int _y = 50;
            this.Location = new System.Drawing.Point(_x, _y);
            // The wheel is swallowed on every combo. Otherwise scrolling over a combo would change
            // its selection and start a re-query and rebuild of both grids.
            CboLocation.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloorName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboDrivewayType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboDrivewayName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboTrafficType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboParking.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboTurningName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            // The order matters here. The grid builders return early when no location is selected,
            // so FillCombos must run first. Each Show call must follow its Add call, which resets
            // the rows. The verification column is added last, after the rows exist.
            FillCombos();
            AddmarkingDrivewayDetailsToGrid();
            ShowMarkedDrivewayDetailstoGrid();
            AddmarkingTurningDetailsToGrid();
            ShowMarkedTurningDetailstoGrid();
            FormatGridForVerification();
            // In highlight-only mode the driveway and turning counts cannot be edited, so the name
            // lists stay as they were restored.
            if (HighLightAll)
            {
                txtNumber.Enabled = false;
                txtTurningNumber.Enabled = false;
            }
            else
            {
                txtNumber.Enabled = true;
                txtTurningNumber.Enabled = true;
            }
        }

        /// <summary>
        /// The ComboBox raises MouseWheel with a HandledMouseEventArgs. Setting Handled stops the
        /// control from scrolling its selection.
        /// </summary>
        void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((System.Windows.Forms.HandledMouseEventArgs)(e)).Handled = true;
        }

        /// <summary>
        /// Resets both driveway rows to an unmarked state, then looks for marked records of the
        /// current driveway. Any row whose text matches a record's ObjectFace is switched to
        /// Unmark, gets a highlight button and locks traffic and parking.
        /// </summary>
        private void ShowMarkedDrivewayDetailstoGrid()
        {
            for (int _RowIndex = 0; _RowIndex < dgvDriveway.Rows.Count; _RowIndex++)
            {
                // The reset runs before the early returns below, so the rows always show Mark and
                // an empty read-only highlight cell when nothing is selected.
                dgvDriveway.Rows[_RowIndex].Cells[clMark.Name].Value = "Mark";
                
                dgvDriveway.Rows[_RowIndex].Cells[clHighlight.Name].Value = null ;
                dgvDriveway.Rows[_RowIndex].Cells[clHighlight.Name].ReadOnly = true;
            }
            if (string.IsNullOrEmpty(cboDrivewayName.Text)) return;
            if (CboLocation.SelectedValue == null) return;
            // Traffic and parking start enabled, and are locked again below if at least one side
            // of this driveway is found marked.
            Enable(true);
            _Project.ObjType = DrawingObjectType.Driveway;
            DataTable _dt = _Project.GetMarkObjDetails();
            if (_dt != null && _dt.Rows.Count > 0)
            {
                // For a building location, the filter matches location, driveway name, driveway
                // type, building and floor. For a setback location it matches only location, name
                // and type, because those records hold empty building and floor values.
                if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
                    _dt.DefaultView.RowFilter = "ObjectDir='" + CboLocation.SelectedValue.ToString() + "' and ObjValue2='" + cboDrivewayName.Text.Trim() + "' and ObjValue5='" + cboDrivewayType.SelectedValue.ToString() + "'and ObjValue4 ='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloorName.Text.ToString() + "'";
                else
                    _dt.DefaultView.RowFilter = "ObjectDir='" + CboLocation.SelectedValue.ToString() + "' and ObjValue2='" + cboDrivewayName.Text.Trim() + "' and ObjValue5='" + cboDrivewayType.SelectedValue.ToString() + "'";
                // ToTable copies only the filtered rows. The per-row ObjectFace filter below
                // therefore narrows this subset instead of replacing the first filter on the full
                // table.
                _dt = _dt.DefaultView.ToTable();

                for (int _RowIndex = 0; _RowIndex < dgvDriveway.Rows.Count; _RowIndex++)
                {
                    // RowFilter string literals are single-quoted, so any quote in the row text is
                    // doubled to keep the expression valid.
                    _dt.DefaultView.RowFilter = "ObjectFace='" + dgvDriveway.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "'";
                    DataTable _dt1 = _dt.DefaultView.ToTable();
                    if (_dt1.DefaultView.Count > 0)
                    {
                        // The Mark column already holds button cells. The Highlight column holds
                        // text cells by default and only becomes clickable once a button cell is
                        // put in its place.
                        dgvDriveway.Rows[_RowIndex].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvDriveway.Rows[_RowIndex].Cells[clMark.Name].Value = "Unmark";
                        dgvDriveway.Rows[_RowIndex].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvDriveway.Rows[_RowIndex].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                        // Marked sides lock traffic and parking, so a driveway's sides keep the
                        // same ObjValue6 and ObjValue7. TurningDetails runs once for each matched
                        // side.
                        Enable(false);
                        TurningDetails();
                    }
                }
            }
         }

        /// <summary>
        /// Works like the driveway version for the Inner/Outer Radius rows, with the turning name
        /// (ObjValue8) added to the filter. It also shows each marked radius's measured length in
        /// the Value column.
        /// </summary>
        private void ShowMarkedTurningDetailstoGrid()
        {
            for (int _RowIndex = 0; _RowIndex < dgvTurning.Rows.Count; _RowIndex++)
            {
                dgvTurning.Rows[_RowIndex].Cells[clLevelMark.Name].Value = "Mark";

                dgvTurning.Rows[_RowIndex].Cells[clLevelHighlight.Name].Value = null;
                dgvTurning.Rows[_RowIndex].Cells[clLevelHighlight.Name].ReadOnly = true;
                // Value is always read-only. It only shows the length measured on the drawing and
                // is never typed in.
                dgvTurning.Rows[_RowIndex].Cells[clValue.Name].ReadOnly = true;
            }

            if (string.IsNullOrEmpty(cboDrivewayName.Text)) return;
           
            // Without a selected turning name no record can match, so the rows stay in their reset
            // state.
            if (string.IsNullOrEmpty(cboTurningName.Text)) return;
            _Project.ObjType = DrawingObjectType.Driveway;
            DataTable _dt = _Project.GetMarkObjDetails();
            if (_dt != null && _dt.Rows.Count > 0)
            {
                if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
                    _dt.DefaultView.RowFilter = "ObjectDir='" + CboLocation.SelectedValue.ToString() + "' and ObjValue2='" + cboDrivewayName.Text.Trim() + "' and ObjValue4='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloorName.Text.ToString() + "' and ObjValue5='" + cboDrivewayType.SelectedValue.ToString() + "' and ObjValue8='" + cboTurningName.Text.ToString() + "'";
                else
                    _dt.DefaultView.RowFilter = "ObjectDir='" + CboLocation.SelectedValue.ToString() + "' and ObjValue2='" + cboDrivewayName.Text.Trim() + "' and ObjValue5='" + cboDrivewayType.SelectedValue.ToString() + "' and ObjValue8='" + cboTurningName.Text.ToString() + "'";

                _dt = _dt.DefaultView.ToTable();

                for (int _RowIndex = 0; _RowIndex < dgvTurning.Rows.Count; _RowIndex++)
                {
                    // The inner filter repeats the terms already applied to the subset and adds
                    // ObjectFace. In effect, it selects the record for "Inner Radius" or "Outer
                    // Radius".
                    _dt.DefaultView.RowFilter = "ObjValue2='" + cboDrivewayName.Text.Trim() + "' and ObjectDir='" + CboLocation.SelectedValue.ToString() + "' and ObjValue5='" + cboDrivewayType.SelectedValue.ToString() + "' and ObjValue8='" + cboTurningName.Text.ToString() + "' and ObjectFace='" + dgvTurning.Rows[_RowIndex].Cells[clLevelDescription.Name].Value.ToString().Replace("'", "''") + "'";
                    DataTable _dt1 = _dt.DefaultView.ToTable();
                    if (_dt1.DefaultView.Count > 0)
                    {
                        dgvTurning.Rows[_RowIndex].Cells[clLevelMark.Name] = new DataGridViewButtonCell();
                        dgvTurning.Rows[_RowIndex].Cells[clLevelMark.Name].Value = "Unmark";
                        dgvTurning.Rows[_RowIndex].Cells[clLevelHighlight.Name] = new DataGridViewButtonCell();
                        dgvTurning.Rows[_RowIndex].Cells[clLevelHighlight.Name].Value = Global.HighlightCaption;
                        // The length is ObjLength converted to meters with DRAWING_UNIT,
                        // multiplied by DRAFTING_SCALE, divided by SiteplanScaleFactor, then
                        // rounded to a string. For example, 2 m with a drafting scale of 100 and a
                        // scale factor of 50 gives 4.
                        dgvTurning.Rows[_RowIndex].Cells[clValue.Name].Value = CommonFunction.ToRoundingString((CommonFunction.GetLengthInMeters(CommonFunction.Val(_dt1.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE) / CommonFunction.SiteplanScaleFactor);
                        dgvTurning.Rows[_RowIndex].Cells[clValue.Name].ReadOnly = true;
                        

                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the two fixed driveway rows, Side1 and Side2, with plain cells. Any Unmark or
        /// highlight buttons put in earlier are lost, so every caller follows this with
        /// ShowMarkedDrivewayDetailstoGrid.
        /// </summary>
        private void AddmarkingDrivewayDetailsToGrid()
        {
            if (CboLocation.SelectedValue == null) return;
            dgvDriveway.Rows.Clear();
            dgvDriveway.Rows.Add(new object[]
                    {
                        "Side1",
                        "Mark",
                        ""
                    });
         dgvDriveway.Rows.Add(new object[]
                    {
                        "Side2",
                        "Mark",
                        ""
                    });
         // Mono opens the EditOnEnter editor on row 0 before the row's values are set; it is
         // refreshed so leaving the grid doesn't write its empty text back into "Side1".
         dgvDriveway.RefreshEdit();


         // Repaints the grid at once, so the reset rows show before the slower record lookup that
         // follows.
         dgvDriveway.Update();
         // Marking is hidden in both highlight-only and verification modes.
         if (HighLightAll || ForVerification)
             dgvDriveway.Columns[clMark.Name].Visible = false;
         else
             dgvDriveway.Columns[clMark.Name].Visible = true;
        }

        /// <summary>
        /// Rebuilds the two fixed turning rows, Inner Radius and Outer Radius, with four cells each
        /// to match the four columns. Callers follow this with ShowMarkedTurningDetailstoGrid to
        /// restore the marked state.
        /// </summary>
        private void AddmarkingTurningDetailsToGrid()
        {
            if (CboLocation.SelectedValue == null) return;
            dgvTurning.Rows.Clear();
            dgvTurning.Rows.Add(new object[]
                    {
                        "Inner Radius",
                        "Mark",
                        "",
                        ""
                    });
            dgvTurning.Rows.Add(new object[]
                    {
                        "Outer Radius",
                        "Mark",
                        "",
                        ""
                    });
            dgvTurning.RefreshEdit();
            

            dgvTurning.Update();
            // Unlike the driveway grid, this Mark column is hidden only in highlight-only mode,
            // not in verification mode.
            if (HighLightAll)
                dgvTurning.Columns[clLevelMark.Name].Visible = false;
            else
                dgvTurning.Columns[clLevelMark.Name].Visible = true;
        }

        /// <summary>
        /// Checks the fields in a fixed order: location, driveway type, driveway name, traffic
        /// type, parking. At the first empty one it names that field's label in a warning, focuses
        /// the field and returns false. The turning name is checked by the turning click handler
        /// itself.
        /// </summary>
        private Boolean EntryIsValid(int _RowIndex)
        {
            if (CboLocation.SelectedValue == null)
            {
                CommonFunction.ShowMessageBox("Select the " + lblLocation.Text, Text, enumMessageIcon.Warning, enumMessageButton.OK);
                CboLocation.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboDrivewayType.Text))
            {
                CommonFunction.ShowMessageBox("Select the " + lblDrivewayType.Text, Text, enumMessageIcon.Warning, enumMessageButton.OK);
                cboDrivewayType.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboDrivewayName.Text))
            {
                CommonFunction.ShowMessageBox("Select the " + lblDrivewayName.Text, Text, enumMessageIcon.Warning, enumMessageButton.OK);
                cboDrivewayName.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboTrafficType.Text))
            {
                CommonFunction.ShowMessageBox("Select the " + lblTraffic.Text, Text, enumMessageIcon.Warning, enumMessageButton.OK);
                cboTrafficType.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cboParking.Text))
            {
                CommonFunction.ShowMessageBox("Select the " + lblParking.Text, Text, enumMessageIcon.Warning, enumMessageButton.OK);
                cboParking.Focus();
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Removes the driveway record for the clicked side. It passes the same location, name,
        /// floor, building and type that the mark step stored, so the removal finds that record.
        /// </summary>
        private void RemoveMarkedDrivewayDetails(int _RowIndex)
        {
            if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
            {
                // The row text, "Side1" or "Side2", is the face, matching the ObjFace set when the
                // side was marked.
                _Project.RemoveMarkedItems(DrawingObjectType.Driveway, dgvDriveway.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), 
                CboLocation.SelectedValue.ToString(), 
                cboDrivewayName.Text.Trim(),
                cboFloorName.Text,
                cboBuilding.SelectedValue.ToString(),
                cboDrivewayType.SelectedValue.ToString(),
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                true,
                "");
            }

            else
                _Project.RemoveMarkedItems(DrawingObjectType.Driveway, dgvDriveway.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), 
                CboLocation.SelectedValue.ToString(),
                cboDrivewayName.Text.Trim(),
                "",
                "",
                cboDrivewayType.SelectedValue.ToString(),
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                true,
                "");

        }

        /// <summary>
        /// Same removal as for a side, but also passes the turning name, so only the clicked radius
        /// of the selected turning is removed.
        /// </summary>
        private void RemoveMarkedTurningDetails(int _RowIndex)
        {
            if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
            {
                _Project.RemoveMarkedItems(DrawingObjectType.Driveway, dgvTurning.Rows[_RowIndex].Cells[clLevelDescription.Name].Value.ToString(),
                                CboLocation.SelectedValue.ToString(),
                                cboDrivewayName.Text.Trim(),
                                cboFloorName.Text,
                                cboBuilding.SelectedValue.ToString(),
                                cboDrivewayType.SelectedValue.ToString(),
                                "",
                                "",
                                cboTurningName.Text.Trim(),
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                true,
                                "");
            }
            else
            {
                // Setback removal passes empty floor and building, matching the empty ObjValue3
                // and ObjValue4 written when a setback radius is marked.
                _Project.RemoveMarkedItems(DrawingObjectType.Driveway, dgvTurning.Rows[_RowIndex].Cells[clLevelDescription.Name].Value.ToString(),
                                CboLocation.SelectedValue.ToString(),
                                cboDrivewayName.Text.Trim(),
                                "",
                                "",
                                cboDrivewayType.SelectedValue.ToString(),
                                "",
                                "",
                                cboTurningName.Text.Trim(),
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                "",
                                true,
                                "");

            
            }

        }

        /// <summary>
        /// Returns an empty string for setback locations, which have no building. Callers then pass
        /// the same empty value that setback records store.
        /// </summary>
        private string GetBuildingName()
        {
            string _BuildingName = string.Empty;
            if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
                _BuildingName = cboBuilding.SelectedValue.ToString();
            return _BuildingName;
        }

        /// <summary>
        /// Returns an empty string for setback locations, in the same way as GetBuildingName.
        /// </summary>
        private string GetFloorName()
        {
            string _FloorName = string.Empty;
            if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
                _FloorName = cboFloorName.Text.ToString();
            return _FloorName;
        }
        /// <summary>
        /// Handles the Mark/Unmark and Highlight buttons of the driveway grid. In highlight-only
        /// mode every column except Highlight is ignored, and clicks on the header row do nothing.
        /// </summary>
        private void dgvDriveway_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }
            if (e.RowIndex < 0) { }
            else if (e.ColumnIndex == clMark.Index)
            {
                if (dgvDriveway.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // The clicked row is already Unmark, so if any row still shows Mark this click
                    // would remove the last marked side. For example, Side1 Unmark and Side2 Mark,
                    // with Side1 clicked. Turnings of this driveway must be unmarked first.
                    if (dgvDriveway.Rows[0].Cells[clMark.Name].Value.ToString() == "Mark" || dgvDriveway.Rows[1].Cells[clMark.Name].Value.ToString() == "Mark")
                    {
                        if(TurningAvailable())
                        {
                            CommonFunction.ShowMessageBox("Turning Details are avilable in this driveway,Before unmark the turning details and continue", Text, enumMessageIcon.Warning, enumMessageButton.OK, default(enumDefaultButton));
                                return;
                        }
                    }
                    // True exactly when one side is marked and the other is not, which is again
                    // the last-side case. Removing the last side is refused while a parking space
                    // refers to this driveway name.
                    bool _DrivewayNotUnMarked=false;
                    if (dgvDriveway.Rows[0].Cells[clMark.Name].Value.ToString() == "Unmark" && dgvDriveway.Rows[1].Cells[clMark.Name].Value.ToString() == "Mark")
                    {
                        _DrivewayNotUnMarked=true;
                    }
                    else if (dgvDriveway.Rows[0].Cells[clMark.Name].Value.ToString() == "Mark" && dgvDriveway.Rows[1].Cells[clMark.Name].Value.ToString()=="Unmark")
                    {
                        _DrivewayNotUnMarked = true;
                    }

                    if (_DrivewayNotUnMarked)
                    {
                        if (DrivewayUseInParking())
                        {
                            CommonFunction.ShowMessageBox("Driveway Details are used in Parking Space,Before unmark Parking Space and continue", Text, enumMessageIcon.Warning, enumMessageButton.OK, default(enumDefaultButton));
                            return;
                        }
                    }
                    // The message box answer is read afterwards from
                    // CommonFunction.MessageBoxDialogResult. The second button is the default, so
                    // pressing Enter does not confirm the removal.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDrivewayDetails(e.RowIndex);
                        dgvDriveway.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        // Replaces the highlight button with an empty read-only text cell, so an
                        // unmarked side cannot be highlighted.
                        dgvDriveway.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvDriveway.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvDriveway.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        bool _DrivewayNotMarked = false;
                        foreach (DataGridViewRow _VRow in dgvDriveway.Rows)
                        {
                            if (_VRow.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                            {
                                _DrivewayNotMarked = true;
                                break;
                            }
                        }
                        // Traffic and parking are unlocked only after every side is unmarked.
                        // While one side remains, its stored values must stay fixed.
                        if (_DrivewayNotMarked)
                            Enable(false);
                        else
                            Enable(true);
                        // The shared flag is also set on removal, so code that reads
                        // CommonFunction.ObjectMarked sees any change in marks, not only
                        // additions.
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex)) return;
                    // Marking path. It validates the selections, fills _Project with this side's
                    // values, and lets the user mark on the drawing.
                    int _ColorIndex = 0;
                    _Project.CadObj.ShowDrawingFile(Handle);
                    _Project.ObjType = DrawingObjectType.Driveway;
                    _Project.ObjFace = dgvDriveway.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    _Project.ObjDir = CboLocation.SelectedValue.ToString();
                    _Project.ObjValue2 = cboDrivewayName.Text.Trim();
                    
                    if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
                    {
                        // Building locations store floor in ObjValue3 and building in ObjValue4.
                        // Setback locations store empty strings, which the setback filters and the
                        // removal call rely on.
                        _Project.ObjValue3 = cboFloorName.Text.Trim();
                        _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    }
                    else
                    {
                        _Project.ObjValue3 = "";
                        _Project.ObjValue4 = "";
                    }

                    _Project.ObjValue5 = cboDrivewayType.SelectedValue.ToString();
                    _Project.ObjValue6 = cboTrafficType.Text.Trim();
                    _Project.ObjValue7 = cboParking.Text.Trim();
                    // Side records keep ObjValue8 empty. TurningAvailable and TurningDetails find
                    // turnings only through ObjValue8 values starting with "Turning".
                    _Project.ObjValue8 = string.Empty;

                    DrawingColors _MarkingColor = DrawingColors.Red;
                    _Project.MarkingColor = _MarkingColor;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    _Project.ClosePLineboundary = false;
                    // Side1 is drawn with color index 82 and any other face with 81.
                    if (_Project.ObjFace.ToUpper() == "SIDE1")
                        _Project.ColorIndex = 82;
                    else
                        _Project.ColorIndex = 81;

                    // Only a nonzero return from Mark refreshes the grid. On zero the row keeps
                    // its Mark state.
                    _ColorIndex = _Project.Mark();

                    if (_ColorIndex != 0)
                        ShowMarkedDrivewayDetailstoGrid();
                    _Project.CadObj.ShowDrawingFile(Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Toggles the cell between the two captions. _HLight is true when the cell now
                // shows the unhighlight caption, meaning the object has just been highlighted.
                dgvDriveway.Rows[e.RowIndex].Cells[clHighlight.Name].Value = (dgvDriveway.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                bool _HLight = (dgvDriveway.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                // Floor and building come from GetFloorName and GetBuildingName, so setback
                // highlights pass the same empty values the records hold.
                _Project.Highlight(DrawingObjectType.Driveway, dgvDriveway.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), _HLight, CboLocation.SelectedValue.ToString(), cboDrivewayName.Text.Trim(), GetFloorName(), GetBuildingName(), cboDrivewayType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Handles the Mark/Unmark and Highlight buttons of the turning grid. It follows the
        /// driveway handler, but has no dependency checks on removal and uses a radial dimension
        /// mark.
        /// </summary>
        private void dgvTurning_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clLevelHighlight.Index)
            {
                if (HighLightAll)
                    return;
            }
            if (e.RowIndex < 0) { }
            else if (e.ColumnIndex == clLevelMark.Index)
            {
                if (dgvTurning.Rows[e.RowIndex].Cells[clLevelMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedTurningDetails(e.RowIndex);
                        dgvTurning.Rows[e.RowIndex].Cells[clLevelMark.Name].Value = "Mark";
                        dgvTurning.Rows[e.RowIndex].Cells[clLevelHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvTurning.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = "";
                        dgvTurning.Rows[e.RowIndex].Cells[clLevelHighlight.Name].ReadOnly = true;
                        dgvTurning.Rows[e.RowIndex].Cells[clValue.Name].Value = "";
                        dgvTurning.Rows[e.RowIndex].Cells[clValue.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else
                {
                    if (!EntryIsValid(e.RowIndex)) return;
                    // Both sides must be marked before any radius can be marked. For example,
                    // Side1 Unmark and Side2 Mark gives the warning.
                    if (dgvDriveway.Rows[0].Cells[clMark.Name].Value.ToString() != "Unmark" || dgvDriveway.Rows[1].Cells[clMark.Name].Value.ToString() != "Unmark")
                    {
                        CommonFunction.ShowMessageBox("Mark side details" , Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                    // The turning name is checked here because EntryIsValid does not cover it. It
                    // becomes ObjValue8 of the record.
                    if (string.IsNullOrEmpty(cboTurningName.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblTurningName.Text, Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        cboTurningName.Focus();
                        return;
                    }
                    int _ColorIndex = 0;
                    _Project.CadObj.ShowDrawingFile(Handle);
                    _Project.ObjType = DrawingObjectType.Driveway;
                    _Project.ObjFace = dgvTurning.Rows[e.RowIndex].Cells[clLevelDescription.Name].Value.ToString();
                    _Project.ObjDir = CboLocation.SelectedValue.ToString();
                    _Project.ObjValue2 = cboDrivewayName.Text.Trim();
                    if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
                    {
                        _Project.ObjValue3 = cboFloorName.Text.Trim();
                        _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    }
                    else
                    {
                        _Project.ObjValue3 = "";
                        _Project.ObjValue4 = "";
                    }
                    _Project.ObjValue5 = cboDrivewayType.SelectedValue.ToString();
                    _Project.ObjValue6 = cboTrafficType.Text.Trim();
                    _Project.ObjValue7 = cboParking.Text.Trim();
                    _Project.ObjValue8 = cboTurningName.Text.Trim();

                    DrawingColors _MarkingColor = DrawingColors.Red;
                    _Project.MarkingColor = _MarkingColor;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    _Project.ClosePLineboundary = false;
                    // Turning rows are named "Inner Radius" and "Outer Radius", so this comparison
                    // gives them color index 81.
                    if (_Project.ObjFace.ToUpper() == "SIDE1")
                        _Project.ColorIndex = 82;
                    else
                        _Project.ColorIndex = 81;

                    // MarkDimensionRadial is used for radii, where the side handler calls Mark.
                    // Its nonzero result refreshes the turning grid the same way.
                    _ColorIndex = _Project.MarkDimensionRadial();

                    if (_ColorIndex != 0)
                        ShowMarkedTurningDetailstoGrid();
                    _Project.CadObj.ShowDrawingFile(Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clLevelHighlight.Index)
            {
                dgvTurning.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value = (dgvTurning.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                bool _HLight = (dgvTurning.Rows[e.RowIndex].Cells[clLevelHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                // Passes the turning name in the same slot RemoveMarkedTurningDetails uses for it,
                // so the highlight applies to the selected turning.
                _Project.Highlight(DrawingObjectType.Driveway, dgvTurning.Rows[e.RowIndex].Cells[clLevelDescription.Name].Value.ToString(), _HLight, CboLocation.SelectedValue.ToString(), cboDrivewayName.Text.Trim(), GetFloorName(), GetBuildingName(), cboDrivewayType.SelectedValue.ToString(), "", "", cboTurningName.Text.Trim(), "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing before closing. The FormClosing handler then reactivates the main
            // application window.
            _Project.CadObj.HideDrawingFile(Handle);
            Close();
        }
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // Highlight All acts only when at least one side is marked. Otherwise the button
            // caption does not toggle.
            bool _DrivewayNotUnMarked = false;
            foreach (DataGridViewRow _VRow in dgvDriveway.Rows)
            {
                if (_VRow.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _DrivewayNotUnMarked = true;
                }
            }
            if (!_DrivewayNotUnMarked)
                return;
            // The button caption carries the on/off state. _HLight is true after switching to the
            // unhighlight caption, and every marked row's cell is set to agree with it.
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool _HLight = (btnHighlight.Text == Global.HighlightAllCaption ? false : true);
            foreach (DataGridViewRow _Row in dgvDriveway.Rows)
            {
                if (_Row.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    // Passes an empty face and an empty floor, unlike the per-row highlight,
                    // together with the driveway name, building and type.
                    _Project.Highlight(DrawingObjectType.Driveway, "", _HLight, CboLocation.SelectedValue.ToString(), cboDrivewayName.Text.Trim(), "", GetBuildingName(), cboDrivewayType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                    _Row.Cells[clHighlight.Name].Value = _HLight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(Handle);
                }
            }
            foreach (DataGridViewRow _Row in dgvTurning.Rows)
            {
                if (_Row.Cells[clLevelMark.Name].Value.ToString().Contains("Unmark"))
                {
                    // Turning rows use the same call, with the selected turning name added.
                    _Project.Highlight(DrawingObjectType.Driveway, "", _HLight, CboLocation.SelectedValue.ToString(), cboDrivewayName.Text.Trim(), "", GetBuildingName(), cboDrivewayType.SelectedValue.ToString(), "", "", cboTurningName.Text.Trim(), "", "", "", "", "", "", "");
                    _Row.Cells[clLevelHighlight.Name].Value = _HLight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Called when [shown].
        /// </summary>
        /// <param name="sender">The object who triggered the event.</param>
        /// <param name="e">The event argument</param>
        private void frmMarkDriveway_Shown(object sender, EventArgs e)
        {
            // Runs after Load has filled the grids. In highlight-only mode it acts as one click on
            // Highlight All.
            if (HighLightAll)
                btnHighlight_Click(btnHighlight, new EventArgs());
        }

        private void frmMarkDriveway_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Brings the main application window, found by its caption, back to the normal window
            // state.
            BaseClass.ActivateWindow(BaseClass.AppCaption, FormWindowState.Normal);
        }

        /// <summary>
        /// Restores the driveway type, count, name, parking and traffic from the first record on
        /// this location, building and floor, or clears them when none exists. It then rebuilds
        /// both grids.
        /// </summary>
        private void cboFloorName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboFloorName, cboFloorName.Text);
            if (string.IsNullOrEmpty(cboFloorName.Text)) return;
            _Project.ObjType = DrawingObjectType.Driveway;
            DataTable _dt = _Project.GetMarkObjDetails();
            if (_dt != null && _dt.Rows.Count > 0)
            {
                _dt.DefaultView.RowFilter = "ObjectDir='" + CboLocation.SelectedValue.ToString() + "' and ObjValue4 ='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloorName.Text.ToString() + "'";
                DataTable _dt1 = _dt.DefaultView.ToTable();
                if (_dt1.DefaultView.Count > 0)
                {
                    // Assigning the type can raise cboDrivewayType_SelectedValueChanged, which
                    // runs its own refresh before this handler continues.
                    cboDrivewayType.SelectedValue = _dt1.Rows[0]["ObjValue5"].ToString();
                    if (cboDrivewayType.SelectedValue == null) return;
                    txtNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Driveway,
                        GetBuildingName(),
                        GetFloorName(),
                        cboDrivewayType.SelectedValue.ToString(),
                        "",
                        CboLocation.SelectedValue.ToString(),
                        "",
                        "",
                        "",
                        "",
                        "",
                        ""));
                    txtNumber_TextChanged(null, new EventArgs());
                    // As in FillCombos, the last driveway number is selected, not the stored
                    // ObjValue2 name.
                    cboDrivewayName.Text = "Driveway " + txtNumber.Text;
                    cboParking.Text = _dt1.Rows[0]["ObjValue7"].ToString();
                    cboTrafficType.Text = _dt1.Rows[0]["ObjValue6"].ToString();
                }
                else
                {
                    // Records exist but none on this floor, so every driveway and turning field is
                    // cleared, including the type.
                    txtNumber.Text = "";
                    cboDrivewayName.Items.Clear();
                    cboDrivewayType.SelectedIndex = -1;
                    cboTrafficType.SelectedIndex = -1;
                    cboParking.SelectedIndex = -1;
                    txtTurningNumber.Text = "";
                    cboTurningName.Items.Clear();
                }
            }
            else
            {
                // No driveway records exist at all, so only the number and the name list are
                // cleared.
                txtNumber.Text = "";
                cboDrivewayName.Items.Clear();
            }
            AddmarkingDrivewayDetailsToGrid();
            ShowMarkedDrivewayDetailstoGrid();
            AddmarkingTurningDetailsToGrid();
            ShowMarkedTurningDetailstoGrid();
        }

        /// <summary>
        /// Keeps only digits and rebuilds the "Driveway 1..N" list. For example, "3" gives three
        /// names and selects Driveway 1. Several handlers set the text and then call this directly
        /// to get the same rebuild.
        /// </summary>
        private void txtNumber_TextChanged(object sender, EventArgs e)
        {
            // Assigning the filtered text raises this handler again only when filtering changed
            // the text. The second pass then sees digits only.
            txtNumber.Text = CommonFunction.Validations(AllowedCharacterSet.NumbersOnly, txtNumber, txtNumber.Text);
            // Moves the caret to the end, since replacing the text would otherwise leave it at the
            // start.
            txtNumber.SelectionStart = txtNumber.Text.Length;
            if (txtNumber.Text != "")
            {
                int _NumberOfDriveway = CommonFunction.IntVal(txtNumber.Text);
                if (_NumberOfDriveway > 0)
                {
                    // Driveway names are only offered once a type is chosen, because records are
                    // keyed by both type and name.
                    if (string.IsNullOrEmpty(cboDrivewayType.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblDrivewayType.Text, Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        txtNumber.Clear();
                        cboDrivewayType.Focus();
                        return;
                    }
                    cboDrivewayName.Items.Clear();
                    for (int _count = 1; _count <= _NumberOfDriveway; _count++)
                    {
                        cboDrivewayName.Items.Add("Driveway " + _count.ToString());
                    }
                    cboDrivewayName.Text = "Driveway 1";
                }
                else
                {
                    // A zero count clears the list and asks for a new number. MaxLength of four
                    // digits caps N at 9999.
                    cboDrivewayName.Items.Clear();
                    cboDrivewayName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Driveway cannot be Zero", Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtNumber.Clear();
                    txtNumber.Focus();
                }
            }
        }

        /// <summary>
        /// Repeats the list rebuild when focus leaves the box. On a missing type it clears the box
        /// but does not move focus.
        /// </summary>
        private void txtNumber_Validated(object sender, EventArgs e)
        {
            if (txtNumber.Text != "")
            {
                int _NumberOfDriveway = CommonFunction.IntVal(txtNumber.Text);
                if (_NumberOfDriveway > 0)
                {
                    if (string.IsNullOrEmpty(cboDrivewayType.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblDrivewayType.Text, Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        txtNumber.Clear();
                        
                        return;
                    }
                    cboDrivewayName.Items.Clear();
                    for (int _count = 1; _count <= _NumberOfDriveway; _count++)
                    {
                        cboDrivewayName.Items.Add("Driveway " + _count.ToString());
                    }
                    cboDrivewayName.Text = "Driveway 1";
                }
                else
                {
                    cboDrivewayName.Items.Clear();
                    cboDrivewayName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Driveway cannot be Zero", Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtNumber.Clear();
                    txtNumber.Focus();
                }
            }
        }

        /// <summary>
        /// Locks or unlocks only traffic and parking. A driveway's marked sides share these values,
        /// so they stay fixed while any side is marked.
        /// </summary>
        private void Enable(Boolean _Enabled)
        {
            cboTrafficType.Enabled = _Enabled;
            cboParking.Enabled = _Enabled;
        }
        /// <summary>
        /// Reports whether the current driveway has any record whose ObjValue8 starts with
        /// "Turning". The driveway click handler uses it to block removing the last side while
        /// turnings remain.
        /// </summary>
        private bool TurningAvailable()
        {
            bool _Available = false;
            _Project.ObjType = DrawingObjectType.Driveway;
            DataTable _dt = _Project.GetMarkObjDetails();
            if (_dt != null && _dt.Rows.Count > 0)
            {
                if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
                    _dt.DefaultView.RowFilter = "ObjectDir='" + CboLocation.SelectedValue.ToString() + "' and ObjValue4 ='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloorName.Text.ToString() + "' and ObjValue5 ='" + cboDrivewayType.SelectedValue.ToString() + "' and ObjValue2 ='" + cboDrivewayName.Text.Trim() + "' and ObjValue8 Like 'Turning%'";
                else
                    _dt.DefaultView.RowFilter = "ObjectDir='" + CboLocation.SelectedValue.ToString() + "' and ObjValue5 ='" + cboDrivewayType.SelectedValue.ToString() + "' and ObjValue2 ='" + cboDrivewayName.Text.Trim() + "' and ObjValue8 Like 'Turning%'";

                DataTable _dt1 = _dt.DefaultView.ToTable();
                if (_dt1.DefaultView.Count > 0)
                {
                    _Available = true;
                }
            }
            return _Available;
        }

        /// <summary>
        /// Restores the turning count and name from the current driveway's turning records. If none
        /// exist, it clears both.
        /// </summary>
        private void TurningDetails()
        {
            _Project.ObjType = DrawingObjectType.Driveway;
            DataTable _dt = _Project.GetMarkObjDetails();
            if (_dt != null && _dt.Rows.Count > 0)
            {
                if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
                    _dt.DefaultView.RowFilter = "ObjectDir='" + CboLocation.SelectedValue.ToString() + "' and ObjValue4 ='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloorName.Text.ToString() + "' and ObjValue5 ='" + cboDrivewayType.SelectedValue.ToString() + "' and ObjValue2 ='" + cboDrivewayName.Text.Trim() + "' and ObjValue8 Like 'Turning%'";
                else
                    _dt.DefaultView.RowFilter = "ObjectDir='" + CboLocation.SelectedValue.ToString() + "' and ObjValue5 ='" + cboDrivewayType.SelectedValue.ToString() + "' and ObjValue2 ='" + cboDrivewayName.Text.Trim() + "' and ObjValue8 Like 'Turning%'";

                DataTable _dt1 = _dt.DefaultView.ToTable();
                if (_dt1.DefaultView.Count > 0)
                {
                    // Collects the distinct numbers at the end of the turning names. For example,
                    // "Turning 1", "Turning 3" and "Turning 3" give {1, 3}, so the count becomes
                    // 3.
                    int[] inArr = new int[] { };
                    for (int _i = 0; _i < _dt1.Rows.Count; _i++)
                    {
                        // The number is the last space-separated part of ObjValue8. This form
                        // always writes that name as "Turning " followed by a number.
                        int _Index = Array.IndexOf(inArr, int.Parse(_dt1.Rows[_i]["ObjValue8"].ToString().Split(' ')[_dt1.Rows[_i]["ObjValue8"].ToString().Split(' ').Length - 1]));
                        if (_Index == -1)
                        {
                            Array.Resize(ref inArr, inArr.Length + 1);
                            inArr[inArr.Length - 1] = int.Parse(_dt1.Rows[_i]["ObjValue8"].ToString().Split(' ')[_dt1.Rows[_i]["ObjValue8"].ToString().Split(' ').Length - 1]);
                        }
                    }

                    txtTurningNumber.Text = inArr.Max().ToString();
                    // Setting the text raises TextChanged, and this direct call rebuilds the list
                    // again and selects Turning 1. The first record's name then replaces that
                    // selection.
                    txtTurningNumber_Validated(null, new EventArgs());
                    cboTurningName.Text = _dt1.Rows[0]["ObjValue8"].ToString();
                }
                else
                {
                    txtTurningNumber.Text = "";
                    cboTurningName.Items.Clear();
                }
            }
            else
            {
                txtTurningNumber.Text = "";
                cboTurningName.Items.Clear();
            }
          
        }
        /// <summary>
        /// Shows or hides the building panel for the new location. It then restores building,
        /// floor, type, count, stored driveway name, parking and traffic from the first record at
        /// this location, and rebuilds both grids.
        /// </summary>
        private void CboLocation_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(CboLocation, CboLocation.Text);
            if (CboLocation.SelectedValue == null) return;
            if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
            {
                ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, true);
                if (cboBuilding.SelectedValue == null) return;
                // Floors are refilled for the first selected building. LobbyLevel and false are
                // passed as in FillCombos and cboBuilding_SelectedValueChanged.
                ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloorName, cboBuilding.SelectedValue.ToString(), (int)enumBuildingLevels.LobbyLevel, false);
                pnlBuilding.Visible = true;
            }
            else
            {
                cboBuilding.DataSource = null;
                pnlBuilding.Visible = false;
            }
            _Project.ObjType = DrawingObjectType.Driveway;
            DataTable _dt = _Project.GetMarkObjDetails();
            if (_dt != null && _dt.Rows.Count > 0)
            {
                _dt.DefaultView.RowFilter = "ObjectDir='" + CboLocation.SelectedValue.ToString() + "'";
                DataTable _dt1 = _dt.DefaultView.ToTable();
                if (_dt1.DefaultView.Count > 0)
                {
                    if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
                    {
                        cboBuilding.SelectedValue = _dt1.Rows[0]["ObjValue4"].ToString();
                        cboFloorName.Text = _dt1.Rows[0]["ObjValue3"].ToString();
                    }
                    cboDrivewayType.SelectedValue = _dt1.Rows[0]["ObjValue5"].ToString();
                    if (cboDrivewayType.SelectedValue == null) return;
                    txtNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Driveway,
                        GetBuildingName(),
                        GetFloorName(),
                        cboDrivewayType.SelectedValue.ToString(),
                        "",
                        CboLocation.SelectedValue.ToString(),
                        "",
                        "",
                        "",
                        "",
                        "",
                        ""));
                    txtNumber_TextChanged(null, new EventArgs());
                    // This handler restores the stored ObjValue2 name, whereas FillCombos and the
                    // floor handler select the last driveway number.
                    cboDrivewayName.Text = _dt1.Rows[0]["ObjValue2"].ToString();
                    cboParking.Text = _dt1.Rows[0]["ObjValue7"].ToString();
                    cboTrafficType.Text = _dt1.Rows[0]["ObjValue6"].ToString();
                }
                else
                {
                    // Clears every dependent field when no record exists at this location, so
                    // values from another location are not reused.
                    txtNumber.Text = "";
                    cboDrivewayName.Items.Clear();
                    cboDrivewayType.SelectedIndex = -1;
                    cboParking.SelectedIndex = -1;
                    cboTrafficType.SelectedIndex = -1;
                    txtTurningNumber.Text = "";
                    cboTurningName.Items.Clear();
                }
            }
            else
            {
                txtNumber.Text = "";
                cboDrivewayName.Items.Clear();
            }
            AddmarkingDrivewayDetailsToGrid();
            ShowMarkedDrivewayDetailstoGrid();
            AddmarkingTurningDetailsToGrid();
            ShowMarkedTurningDetailstoGrid();
        }

        /// <summary>
        /// Refills the floors for the chosen building, then restores floor, type, count, name,
        /// parking and traffic from the first record on this location and building. It clears them
        /// when none exists, then rebuilds the grids.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);
            if (cboBuilding.SelectedValue == null) return;
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloorName, cboBuilding.SelectedValue.ToString(), (int)enumBuildingLevels.LobbyLevel, false);
            _Project.ObjType = DrawingObjectType.Driveway;
            DataTable _dt = _Project.GetMarkObjDetails();
            if (_dt != null && _dt.Rows.Count > 0)
            {
                _dt.DefaultView.RowFilter = "ObjectDir='" + CboLocation.SelectedValue.ToString() + "' and ObjValue4 ='" + cboBuilding.SelectedValue.ToString() + "'";
                DataTable _dt1 = _dt.DefaultView.ToTable();
                if (_dt1.DefaultView.Count > 0)
                {
                    cboFloorName.Text = _dt1.Rows[0]["ObjValue3"].ToString();
                    cboDrivewayType.SelectedValue = _dt1.Rows[0]["ObjValue5"].ToString();
                    if (cboDrivewayType.SelectedValue == null) return;
                    txtNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Driveway,
                        GetBuildingName(),
                        GetFloorName(),
                        cboDrivewayType.SelectedValue.ToString(),
                        "",
                        CboLocation.SelectedValue.ToString(),
                        "",
                        "",
                        "",
                        "",
                        "",
                        ""));
                    txtNumber_TextChanged(null, new EventArgs());
                    cboDrivewayName.Text = _dt1.Rows[0]["ObjValue2"].ToString();
                    cboParking.Text = _dt1.Rows[0]["ObjValue7"].ToString();
                    cboTrafficType.Text = _dt1.Rows[0]["ObjValue6"].ToString();
                }
                else
                {
                    txtNumber.Text = "";
                    cboDrivewayName.Items.Clear();
                    cboDrivewayType.SelectedIndex = -1;
                    cboParking.SelectedIndex = -1;
                    cboTrafficType.SelectedIndex = -1;
                    txtTurningNumber.Text = "";
                    cboTurningName.Items.Clear();
                }
            }
            else
            {
                txtNumber.Text = "";
                cboDrivewayName.Items.Clear();
            }
            AddmarkingDrivewayDetailsToGrid();
            ShowMarkedDrivewayDetailstoGrid();
            AddmarkingTurningDetailsToGrid();
            ShowMarkedTurningDetailstoGrid();
        }

        /// <summary>
        /// Restores count, name, parking and traffic from the first record for this location and
        /// type, and for a building location also this building and floor. The type itself is kept
        /// when nothing matches.
        /// </summary>
        private void cboDrivewayType_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboDrivewayType, cboDrivewayType.Text);
            if (cboDrivewayType.SelectedValue == null) return;
            _Project.ObjType = DrawingObjectType.Driveway;
            DataTable _dt = _Project.GetMarkObjDetails();
            if (_dt != null && _dt.Rows.Count > 0)
            {
                if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
                    _dt.DefaultView.RowFilter = "ObjectDir='" + CboLocation.SelectedValue.ToString() + "' and ObjValue4 ='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloorName.Text.ToString() + "' and ObjValue5 ='" + cboDrivewayType.SelectedValue.ToString() + "'";
                else
                    _dt.DefaultView.RowFilter = "ObjectDir='" + CboLocation.SelectedValue.ToString() + "' and ObjValue5 ='" + cboDrivewayType.SelectedValue.ToString() + "'";

                DataTable _dt1 = _dt.DefaultView.ToTable();
                if (_dt1.DefaultView.Count > 0)
                {
                    txtNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.Driveway,
                        GetBuildingName(),
                        GetFloorName(),
                        cboDrivewayType.SelectedValue.ToString(),
                        "",
                        CboLocation.SelectedValue.ToString(),
                        "",
                        "",
                        "",
                        "",
                        "",
                        ""));
                    txtNumber_TextChanged(null, new EventArgs());
                    cboDrivewayName.Text = _dt1.Rows[0]["ObjValue2"].ToString();
                    cboParking.Text = _dt1.Rows[0]["ObjValue7"].ToString();
                    cboTrafficType.Text = _dt1.Rows[0]["ObjValue6"].ToString();
                }
                else
                {
                    txtNumber.Text = "";
                    cboDrivewayName.Items.Clear();
                    cboParking.SelectedIndex = -1;
                    cboTrafficType.SelectedIndex = -1;
                    txtTurningNumber.Text = "";
                    cboTurningName.Items.Clear();
                }
            }
            else
            {
                txtNumber.Text = "";
                cboDrivewayName.Items.Clear();
            }
            AddmarkingDrivewayDetailsToGrid();
            ShowMarkedDrivewayDetailstoGrid();
            AddmarkingTurningDetailsToGrid();
            ShowMarkedTurningDetailstoGrid();
        }

        /// <summary>
        /// Copies parking and traffic from an existing record of this driveway and locks them, or
        /// clears and unlocks them for a new driveway. In both cases both grids are rebuilt.
        /// </summary>
        private void cboDrivewayName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboDrivewayName, cboDrivewayName.Text);
            if (cboDrivewayName.Text == "") return;
            _Project.ObjType = DrawingObjectType.Driveway;
            DataTable _dt = _Project.GetMarkObjDetails();
            if (_dt != null && _dt.Rows.Count > 0)
            {
                if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
                    _dt.DefaultView.RowFilter = "ObjectDir='" + CboLocation.SelectedValue.ToString() + "' and ObjValue4 ='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloorName.Text.ToString() + "' and ObjValue5 ='" + cboDrivewayType.SelectedValue.ToString() + "' and ObjValue2 ='" + cboDrivewayName.Text.Trim() + "'";
                else
                    _dt.DefaultView.RowFilter = "ObjectDir='" + CboLocation.SelectedValue.ToString() + "' and ObjValue5 ='" + cboDrivewayType.SelectedValue.ToString() + "' and ObjValue2 ='" + cboDrivewayName.Text.Trim() + "'";

                DataTable _dt1 = _dt.DefaultView.ToTable();
                if (_dt1.DefaultView.Count > 0)
                {
                    cboParking.Text = _dt1.Rows[0]["ObjValue7"].ToString();
                    cboTrafficType.Text = _dt1.Rows[0]["ObjValue6"].ToString();
                    Enable(false);
                }
                else
                {
                    cboParking.SelectedIndex = -1;
                    cboTrafficType.SelectedIndex = -1;
                    Enable(true);
                }
            }
            AddmarkingDrivewayDetailsToGrid();
            ShowMarkedDrivewayDetailstoGrid();
            AddmarkingTurningDetailsToGrid();
            ShowMarkedTurningDetailstoGrid();
        }

        /// <summary>
        /// A new turning name only affects the turning grid, so only that grid is rebuilt.
        /// </summary>
        private void cboTurningName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboTurningName, cboTurningName.Text);
            if (string.IsNullOrEmpty(cboTurningName.Text)) return;
            AddmarkingTurningDetailsToGrid();
            ShowMarkedTurningDetailstoGrid();
        }

        /// <summary>
        /// Same digit filter and list rebuild as txtNumber_TextChanged, producing "Turning 1..N".
        /// No driveway type check is needed here.
        /// </summary>
        private void txtTurningNumber_TextChanged(object sender, EventArgs e)
        {
            txtTurningNumber.Text = CommonFunction.Validations(AllowedCharacterSet.NumbersOnly, txtTurningNumber, txtTurningNumber.Text);
            txtTurningNumber.SelectionStart = txtTurningNumber.Text.Length;
            if (txtTurningNumber.Text != "")
            {
                int _NumberOfTurningRadius = CommonFunction.IntVal(txtTurningNumber.Text);
                if (_NumberOfTurningRadius > 0)
                {
                    cboTurningName.Items.Clear();
                    for (int _count = 1; _count <= _NumberOfTurningRadius; _count++)
                    {
                        cboTurningName.Items.Add("Turning " + _count.ToString());
                    }
                    
                    cboTurningName.Text = "Turning 1";
                }
                else
                {
                    cboTurningName.Items.Clear();
                    cboTurningName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Turning cannot be Zero", Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtTurningNumber.Clear();
                    txtTurningNumber.Focus();
                }
            }
        }

        /// <summary>
        /// Repeats the turning list rebuild when focus leaves the box. TurningDetails also calls it
        /// directly after setting the count.
        /// </summary>
        private void txtTurningNumber_Validated(object sender, EventArgs e)
        {
            if (txtTurningNumber.Text != "")
            {
                int _NumberOfTurningRadius = CommonFunction.IntVal(txtTurningNumber.Text);
                if (_NumberOfTurningRadius > 0)
                {
                    cboTurningName.Items.Clear();
                    for (int _count = 1; _count <= _NumberOfTurningRadius; _count++)
                    {
                        cboTurningName.Items.Add("Turning " + _count.ToString());
                    }
                    cboTurningName.Text = "Turning 1";
                }
                else
                {
                    cboTurningName.Items.Clear();
                    cboTurningName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Turning cannot be Zero", Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtTurningNumber.Clear();
                    txtTurningNumber.Focus();
                }
            }
        }
            /// <summary>
            /// To Check whether Driveway details used in Parking Space
            /// </summary>
            /// <returns>
            /// It return true if Driveway in the given name exists in Parking Space
            /// else It return false
            /// </returns>
        private bool DrivewayUseInParking()
        {
            // Switches ObjType to ParkingSpace to read parking records and does not set it back.
            // Every other reader in this form sets ObjType itself before reading.
            bool _DrivewayUse = false;
            _Project.ObjType = DrawingObjectType.ParkingSpace;
            DataTable _dtParking = _Project.GetMarkObjDetails();
            if (_dtParking != null && _dtParking.Rows.Count > 0)
            {
                string _ParkingType = string.Empty;
                // LMV driveways are checked against CarParking first and, if unused there, against
                // StackParking. TWOWHEELER maps to TwoWheelerParking and HMV to TruckParking. Any
                // other type leaves the parking type empty.
                if (cboDrivewayType.SelectedValue.ToString() == "LMV")
                {
                    _ParkingType = "CarParking";
                    // Parking records store the location as 'Building' or 'Marginal Open Space',
                    // and the driveway name they use in ObjValue8. That name is what the filters
                    // match against.
                    if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
                        _dtParking.DefaultView.RowFilter = "ObjectDir='Building' and ObjValue4 ='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloorName.Text.ToString() + "' and ObjValue5 ='" + _ParkingType + "' and ObjValue8 ='" + cboDrivewayName.Text.Trim() + "'";
                    else
                        _dtParking.DefaultView.RowFilter = "ObjectDir='Marginal Open Space' and ObjValue5 ='" + _ParkingType + "' and ObjValue8 ='" + cboDrivewayName.Text.Trim() + "'";
                    DataTable _dt = _dtParking.DefaultView.ToTable();
                    if (_dt.DefaultView.Count > 0)
                    {
                        // The assignment yields true, so the method returns at once when a car
                        // parking space uses the driveway.
                        return _DrivewayUse = true;
                    }
                    _ParkingType = "StackParking";
                }
                else if (cboDrivewayType.SelectedValue.ToString() == "TWOWHEELER")
                    _ParkingType = "TwoWheelerParking";
                else if (cboDrivewayType.SelectedValue.ToString() == "HMV")
                    _ParkingType = "TruckParking";
                if (!CboLocation.SelectedValue.ToString().ToUpper().Contains("SETBACK"))
                    _dtParking.DefaultView.RowFilter = "ObjectDir='Building' and ObjValue4 ='" + cboBuilding.SelectedValue.ToString() + "' and ObjValue3 ='" + cboFloorName.Text.ToString() + "' and ObjValue5 ='" + _ParkingType + "' and ObjValue8 ='" + cboDrivewayName.Text.Trim() + "'";
                else
                    _dtParking.DefaultView.RowFilter = "ObjectDir='Marginal Open Space' and ObjValue5 ='" + _ParkingType + "' and ObjValue8 ='" + cboDrivewayName.Text.Trim() + "'";
                DataTable _dtTemp = _dtParking.DefaultView.ToTable();
                if (_dtTemp.DefaultView.Count > 0)
                {
                    _DrivewayUse = true;
                }
            }
            return _DrivewayUse;
        }
        #endregion
    }
}
