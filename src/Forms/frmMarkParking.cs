/*
 * Drives a dialog that marks, unmarks and highlights parking objects in a drawing through one
 * shared _Project object, for one building, parking location, lot number and parking type at a
 * time. Four_wheeler_type picks the drawing object type, the window title and whether the stack
 * level grid appears. Each combo change rebuilds the grids with Mark captions, then queries
 * _Project.GetMarkObjDetails through DataView row filters and turns stored marks into Unmark and
 * Highlight buttons. Mark clicks copy the combo values into _Project's properties before calling
 * Mark, so ObjType is set before every query or mark. MarkIsSelection then decides whether the
 * area-selection group or the lot and angle groups stay visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using GarmeDor.AutoPlan.Library;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.CADLibrary;


namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkParking : Form
    {
        /// <summary>
        /// Shared by every combo handler. Each SelectedValueChanged sets the tip of its own combo
        /// to the current text, so a long building or location name that the narrow box cuts off
        /// can still be read. Load turns on ShowAlways before any tip is set.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();
        /// <summary>
        /// One mark object reused for every action in the form. Its properties carry the record
        /// keys: ObjFace is Parking_Lot, Parking_Area or Parking_Level, ObjDir the location text,
        /// ObjValue2 the parking type, ObjValue3 the lot number, ObjValue4 the internal building
        /// name, ObjValue5 the line type, angle, Area, Start or End, ObjValue6 the level and
        /// ObjValue7 the kurb direction. Values stay from one call to the next, so each method sets
        /// ObjType again before it queries or marks.
        /// </summary>
        public GarmeDor.AutoPlan.AuthorDll.Class.ProjectMarkDetail _Project;

        /// <summary>
        /// When set, the lot grid hides its Mark column, lot grid clicks outside the Highlight
        /// column return at once, and Shown runs the Highlight All Lot button. Load also checks it,
        /// with the next flags, to decide whether the lot count box stays enabled.
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// Plays the same role for both park grids: their Mark, Unmark and Unmark All columns are
        /// hidden, only Highlight clicks get through, and Shown runs the Highlight All Park button.
        /// </summary>
        public bool HighLightAll_Park { get; set; }
        /// <summary>
        /// Plays the same role for the Start/End level grid. Load and Shown read it only when
        /// Four_wheeler_type is Stack Parking, the one type that builds that grid.
        /// </summary>
        public bool HighLightAll_Level { get; set; }

        /// <summary>
        /// When set, the lot Mark column is hidden whenever the grids are built, and Load appends a
        /// read-only Status column to the lot grid through FormatGridForVerification.
        /// </summary>
        public bool ForVerification { get; set; }
        public string BuildingName { get; set; }

        /// <summary>
        /// Must be set before the form loads, to one of Car Parking, Stack Parking, Truck Parking,
        /// Visitor Parking or Loading and Unloading Space. Every branch compares these exact
        /// strings; with any other value no location is added and FillParkingLocation's
        /// SelectedIndex = 0 on the empty list throws ArgumentOutOfRangeException.
        /// </summary>
        public string Four_wheeler_type { get; set; }

        #region Constructor

        /// <summary>
        /// Creates the controls first, because the lines after InitializeComponent touch
        /// txtLotNumber and need it to exist.
        /// </summary>
        public frmMarkParking()
        {
            InitializeComponent();
            // A fresh mark object per form, so all state in it belongs to this dialog.
            _Project = new GarmeDor.AutoPlan.AuthorDll.Class.ProjectMarkDetail();
            // The lot count accepts integers only; txtLotNumber_Validated turns that count into
            // the 1..n lot list.
            txtLotNumber.AllowedCharset = Library.Class.AllowedCharacterSet.IntegerOnly;
        }

       
        #endregion

       

        #region Form Events


        /// <summary>
        /// Runs start-up in a fixed order. Combos come first because every grid builder reads
        /// cboParkType.Text and cboBuilding.SelectedValue; then the park grids, the level grid for
        /// stack parking, the stored marks and the verification column. The selection mode is set
        /// last, and its handler decides which groups finally stay visible.
        /// </summary>
        private void frmMarkParking_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            // Hands this form to the shared helper before anything else is set up.
            CommonFunction.CloseMarkingForms(this);
            // Each combo gets a wheel handler that swallows scrolling, so moving the wheel over
            // the dialog cannot change a selection and set off a grid rebuild.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboParkLoc.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboLotNum.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboParkType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cbokurbDirection.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloorheight.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            // Places the form's right edge against the right side of the primary working area, 50
            // pixels from the top. For example a working area 1920 pixels wide and a form 560
            // pixels wide give x = 1360.
            int x = (Screen.PrimaryScreen.WorkingArea.Width - this.Width);
            int y = 50;

            this.Location = new Point(x, y);
            // Fillcombos may select a building, location, type and lot, and the handlers raised by
            // those selections already build grids; the calls below rebuild them once more for the
            // final selection.
            Fillcombos();
            AddmarkingParkAreaDetailsToGrid();
            // Hidden by default; only stack parking has Start/End rows to highlight, and those
            // rows exist only after AddmarkingfloorDetailsToGrid.
            btnHighlightlevel.Visible = false;
            if (Four_wheeler_type == "Stack Parking")
            {
                AddmarkingfloorDetailsToGrid();
                btnHighlightlevel.Visible = true;
            }
            // Applies stored marks to the freshly built rows; this needs the rows from the two
            // calls above.
            ShowMarkedDetailstoGrid_initial();
            // Runs after the grids are built so the Status column lands after Highlight.
            FormatGridForVerification();


            // Both branches disable the check box, so the mode follows the stored marks and the
            // user cannot switch it. The handler is called directly because setting Checked to the
            // value it already has raises no CheckedChanged, yet the visible groups still have to
            // be set.
            if (MarkIsSelection())
            {
                chkIsSelect.Checked = true;
                chkIsSelect.Enabled = false;
                chkIsSelect_CheckedChanged(null, new EventArgs());
            }
            else
            {
                chkIsSelect.Checked = false;
                chkIsSelect.Enabled = false;
                chkIsSelect_CheckedChanged(null, new EventArgs());
            }


            // The lot count stays editable unless every highlight flag for this parking type is
            // set: stack parking needs all three flags, the other types need the lot and park
            // flags. For example stack parking with HighLightAll and HighLightAll_Park true but
            // HighLightAll_Level false keeps the box enabled.
            if (Four_wheeler_type == "Stack Parking")
            {
                if (HighLightAll && HighLightAll_Park && HighLightAll_Level)
                {
                    txtLotNumber.Enabled = false;
                }
                else
                {
                    txtLotNumber.Enabled = true;
                }
            }
            else
            {
                if (HighLightAll && HighLightAll_Park)
                {
                    txtLotNumber.Enabled = false;
                }
                else
                {
                    txtLotNumber.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Combo wheel events arrive as HandledMouseEventArgs; marking the event handled stops the
        /// combo from moving to the next or previous item.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        #endregion

        #region Procedures

        /// <summary>
        /// Binds the building list, fills the locations and defaults, and then copies the location,
        /// type, building and lot of the last stored mark record back into the controls. Nothing
        /// past the binding runs when no building is selected.
        /// </summary>
        private void Fillcombos()
        {

            // The project details file is read from the drawing folder; its named table supplies
            // one row per building.
            BasicProjectDetails _ObjBasicProDetails = new BasicProjectDetails();
            DataSet MyDataSet = _ObjBasicProDetails.GetDataSet(Global.DrawingFilePath + _ObjBasicProDetails.FileName);
            DataTable _Dt = MyDataSet.Tables[_ObjBasicProDetails.ProDetTabName];
            // ValueMember and DisplayMember are set before DataSource so the binding uses them
            // from the start. SelectedValue is then the internal BuildingName, which every filter
            // and mark stores as ObjValue4, while the box shows BuildingDisplayName.
            cboBuilding.ValueMember = "BuildingName";
            cboBuilding.DisplayMember = "BuildingDisplayName";
            cboBuilding.DataSource = _Dt;

            // With no selected building there is nothing to key locations or marks on, so the rest
            // is skipped and the type and kurb combos stay unselected.
            if (cboBuilding.SelectedValue == null) { }
            else
            {
                FillParkingLocation();
                // Defaults to the first item of each list, Angular Parking and Up, so the grid
                // builders and park marks see a type and direction on a fresh form.
                cboParkType.SelectedIndex = 0;
                cbokurbDirection.SelectedIndex = 0;
                // ObjType is set from the parking type before GetMarkObjDetails is called below,
                // as every query in this form does.
                if (Four_wheeler_type == "Car Parking")
                {
                    _Project.ObjType = CADLibrary.DrawingObjectType.CarParkingMark;
                }
                else if (Four_wheeler_type == "Stack Parking")
                {
                    _Project.ObjType = CADLibrary.DrawingObjectType.StackParkingMark;
                }
                else if (Four_wheeler_type == "Truck Parking")
                {
                    _Project.ObjType = CADLibrary.DrawingObjectType.TruckParkingMark;
                }
                else if (Four_wheeler_type == "Visitor Parking")
                {
                    _Project.ObjType = CADLibrary.DrawingObjectType.VisitorParkingMark;
                }
                else if (Four_wheeler_type == "Loading and Unloading Space")
                {
                    _Project.ObjType = CADLibrary.DrawingObjectType.LoadingAndUnloadingSpace;

                }

            // Only the last row of the returned table is used; its ObjectDir, ObjValue2 and
            // ObjValue4 become the location, type and building shown.
            DataTable dtchkobjdet = _Project.GetMarkObjDetails();
                if (dtchkobjdet != null && dtchkobjdet.Rows.Count > 0)
                {
                    if (dtchkobjdet.DefaultView.Count > 0)
                    {
                        cboParkLoc.Text = dtchkobjdet.Rows[dtchkobjdet.Rows.Count - 1]["ObjectDir"].ToString();
                        cboParkType.Text = dtchkobjdet.Rows[dtchkobjdet.Rows.Count - 1]["ObjValue2"].ToString();
                        // ObjValue4 holds the internal building name, so ReadBuildingDetails is
                        // used to get the matching display name; setting Text on the drop-down
                        // list then selects the item showing that name.
                        _ObjBasicProDetails.ReadBuildingDetails(Global.DrawingFilePath, dtchkobjdet.Rows[dtchkobjdet.Rows.Count - 1]["ObjValue4"].ToString(), "", null);

                        cboBuilding.Text = _ObjBasicProDetails.BuildingDisplayName;

                        // When the helper reports a lot number for this building and location, its
                        // value fills the count box and txtLotNumber_Validated is called by hand,
                        // because setting Text in code does not raise Validated. Otherwise the
                        // count and the lot list are both emptied.
                        bool isBlockforLotNumber = GarmeDor.AutoPlan.AuthorDll.Class.ClsMarkCommonFunctions.IsLotNumber(Four_wheeler_type, cboBuilding.SelectedValue.ToString(), cboParkLoc.Text, _Project);
                        if (isBlockforLotNumber)
                        {
                            txtLotNumber.Text = Convert.ToString(GarmeDor.AutoPlan.AuthorDll.Class.ClsMarkCommonFunctions.ShowLotNumber(Four_wheeler_type, cboBuilding.SelectedValue.ToString(), cboParkLoc.Text, _Project));
                            txtLotNumber_Validated(null, new EventArgs());
                        }
                        else
                        {
                            txtLotNumber.Text = "";
                            cboLotNum.Items.Clear();
                        }

                        // Selects the lot equal to the count. For example a count of 3 builds
                        // items 1, 2 and 3, Validated selects 1, and this line then selects 3;
                        // with an empty count the list is empty and nothing is selected.
                        cboLotNum.Text = txtLotNumber.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the combobox 'ParkinLocation' based on the selection of building name
        /// </summary>
        /// 
        private void FillParkingLocation()
        {
            // Builds the location list for the selected building and sets the window title from
            // the parking type. Every type starts with the Marginal O/S & Lay-By entry; all but
            // loading spaces then add one entry per FloorName row.
            FloorDetails _ObjFloorDetails = new FloorDetails();
            // Reads the floor rows of the selected building from the drawing folder; their
            // FloorName values become the extra locations.
            DataTable _ObjDtFlrDetails = _ObjFloorDetails.GetFloorDetails(GarmeDor.AutoPlan.Library.Class.Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), 4, null, null, false);
            cboParkLoc.Items.Clear();

            if (Four_wheeler_type == "Car Parking")
            {
                this.Text = "Mark Car Parking Area";
                cboParkLoc.Items.Add("Marginal O/S & Lay-By");

                for (int i = 0; i <= _ObjDtFlrDetails.Rows.Count - 1; i++)
                {
                    cboParkLoc.Items.Add(_ObjDtFlrDetails.Rows[i]["FloorName"].ToString());
                }

            }
            else if (Four_wheeler_type == "Stack Parking")
            {
                this.Text = "Mark Automated Stack Parking";
                cboParkLoc.Items.Add("Marginal O/S & Lay-By");

                for (int i = 0; i <= _ObjDtFlrDetails.Rows.Count - 1; i++)
                {
                    cboParkLoc.Items.Add(_ObjDtFlrDetails.Rows[i]["FloorName"].ToString());
                }

                // Stack parking also gets the level list, Parking Level 1 to Parking Level 19
                // since the loop stops before 20. Selecting the first level raises
                // cboFloorheight_SelectedValueChanged, which builds the Start/End rows before the
                // location handler below needs them.
                cboFloorheight.Items.Clear();
                for (int i = 1; i < 20; i++)
                {
                    cboFloorheight.Items.Add("Parking Level " + i);
                }
                cboFloorheight.SelectedIndex = 0;
            }
            else if (Four_wheeler_type == "Truck Parking")
            {
                this.Text = "Mark Truck Parking Area";
                cboParkLoc.Items.Add("Marginal O/S & Lay-By");
                for (int i = 0; i <= _ObjDtFlrDetails.Rows.Count - 1; i++)
                {
                    cboParkLoc.Items.Add(_ObjDtFlrDetails.Rows[i]["FloorName"].ToString());
                }

            }
            else if (Four_wheeler_type == "Visitor Parking")
            {
                this.Text = "Mark Visitor Parking Area";
                cboParkLoc.Items.Add("Marginal O/S & Lay-By");

                for (int i = 0; i <= _ObjDtFlrDetails.Rows.Count - 1; i++)
                {
                    cboParkLoc.Items.Add(_ObjDtFlrDetails.Rows[i]["FloorName"].ToString());
                }
            }
            else if (Four_wheeler_type == "Loading and Unloading Space")
            {
                this.Text = "Mark Loading and Unloading Space";
                cboParkLoc.Items.Add("Marginal O/S & Lay-By");
            }
            // Location index 0 is the marginal entry for every type. The list was just cleared, so
            // setting the index is a change and raises cboParkLocation_SelectedValueChanged, which
            // refreshes the lot number and grids for this location.
            cboParkLoc.Update();
            cboParkLoc.SelectedIndex = 0;
        }

        #endregion

       

        #region Control Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing linked to this window handle while the handle still exists, then
            // closes the form.
            _Project.CadObj.HideDrawingFile(Handle);
            Close();
        }

        /// <summary>
        /// Toggles highlighting of every marked lot line together. The first loop checks that at
        /// least one row shows Unmark; with none marked the caption stays as it is and nothing is
        /// sent. Contains("Unmark") tells the states apart because unmarked rows show Mark, which
        /// does not contain it.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool bIsMarked = false;
            foreach (DataGridViewRow row in dgvParkingLotMark.Rows)
            {
                if (row.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    bIsMarked = true;
                }
            }
            if (!bIsMarked)
            {
                return;
            }
            // Flips the caption between the highlight-all and unhighlight-all forms, and _Show is
            // true right after it switches to the unhighlight form. For example
            // HighlightAllCaption + " Lot" becomes UnHighlightAllCaption + " Lot" and _Show
            // becomes true; the next click reverses both.
            btnHighlight.Text = (btnHighlight.Text == Global.HighlightAllCaption + " Lot" ? Global.UnHighlightAllCaption + " Lot" : Global.HighlightAllCaption + " Lot");
            bool _Show = (btnHighlight.Text == Global.HighlightAllCaption + " Lot" ? false : true);
            foreach (DataGridViewRow gr in dgvParkingLotMark.Rows)
            {
                if (gr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    // The Highlight arguments hold the combo values with an empty line type, so
                    // the call carries no value from the row; the row only decides whether a call
                    // is made and its caption updated.
                    if (Four_wheeler_type == "Car Parking")
                    {
                        _Project.Highlight(DrawingObjectType.CarParkingMark, "Parking_Lot", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                    }
                    else if (Four_wheeler_type == "Stack Parking")
                    {
                        _Project.Highlight(DrawingObjectType.StackParkingMark, "Parking_Lot", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                    }
                    else if (Four_wheeler_type == "Truck Parking")
                    {
                        _Project.Highlight(DrawingObjectType.TruckParkingMark, "Parking_Lot", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                    }
                    else if (Four_wheeler_type == "Visitor Parking")
                    {
                        _Project.Highlight(DrawingObjectType.VisitorParkingMark, "Parking_Lot", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                    }
                    else if (Four_wheeler_type == "Loading and Unloading Space")
                    {
                        _Project.Highlight(DrawingObjectType.LoadingAndUnloadingSpace, "Parking_Lot", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                    }
                    // Each marked row's caption follows the button state so a later single-row
                    // click toggles from the right caption.
                    gr.Cells[clHighlight.Name].Value = (_Show ? Global.UnHighlightCaption : Global.HighlightCaption);
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            // Zooms once after all rows are processed.
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Changed the form to reflect the combobox 'ParkingLocation' selction change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboParkLocation_SelectedValueChanged(object sender, EventArgs e)
        {
            // Refreshes the lot count for the new location and rebuilds every grid from stored
            // marks, in the same order as the building handler apart from refilling the locations.
            _ToolTip.SetToolTip(cboParkLoc, cboParkLoc.Text);
            // The location list can change while no building is bound; without a building there
            // are no keys to query, so nothing else runs.
            if (cboBuilding.SelectedValue == null) { }
            else
            {
                bool isBlockforLotNumber = GarmeDor.AutoPlan.AuthorDll.Class.ClsMarkCommonFunctions.IsLotNumber(Four_wheeler_type, cboBuilding.SelectedValue.ToString(), cboParkLoc.Text, _Project);
                if (isBlockforLotNumber)
                {
                    txtLotNumber.Text = Convert.ToString(GarmeDor.AutoPlan.AuthorDll.Class.ClsMarkCommonFunctions.ShowLotNumber(Four_wheeler_type, cboBuilding.SelectedValue.ToString(), cboParkLoc.Text, _Project));
                    txtLotNumber_Validated(null, new EventArgs());
                }
                else
                {
                    // With no lot number reported, the count and lot list are emptied, and the lot
                    // and area Mark clicks then warn until a count is entered.
                    txtLotNumber.Text = "";
                    cboLotNum.Items.Clear();
                }
                AddmarkingParkAreaDetailsToGrid();
                if (Four_wheeler_type == "Stack Parking")
                {
                    AddmarkingfloorDetailsToGrid();
                }
                ShowMarkedDetailstoGrid_initial();
            }


        }
        #endregion

       

        #region Member Functions

        private void cboParkType_SelectedValueChanged(object sender, EventArgs e)
        {
            // The parking type decides which lot rows and angles exist, so the grids are rebuilt
            // and the stored marks for the new type shown.
            _ToolTip.SetToolTip(cboParkType, cboParkType.Text);
            AddmarkingParkAreaDetailsToGrid();
            if (Four_wheeler_type == "Stack Parking")
            {
                AddmarkingfloorDetailsToGrid();
            }
            ShowMarkedDetailstoGrid_initial();
        }

        #endregion


        /// <summary>
        /// Recreates the lot, park and area-selection grids with Mark captions for the current
        /// parking type. Angular parking gets three lot lines and parallel parking only the kurb
        /// line; an empty type leaves all three grids without rows.
        /// ShowMarkedDetailstoGrid_initial, which callers run next, indexes these rows and relies
        /// on this layout.
        /// </summary>
        private void AddmarkingParkAreaDetailsToGrid()
        {
            dgvParkingLotMark.Rows.Clear();
            dgvParkingParkMark.Rows.Clear();
            dgvParkingParkMarkSelection.Rows.Clear();
            if (cboParkType.Text.ToString() == "Angular Parking")
            {
                // These descriptions are stored as ObjValue5 of Parking_Lot marks and used in
                // every lot filter, so changing one text stops existing marks from matching.
                dgvParkingLotMark.Rows.Add("Kurb Line", "Mark", "");
                dgvParkingLotMark.Rows.Add("Parking Line", "Mark", "");
                dgvParkingLotMark.Rows.Add("Boundary Line", "Mark", "");
                dgvParkingLotMark.Update();
                // Lot marking is hidden while all lots are highlighted or the form is used for
                // verification.
                if (HighLightAll || ForVerification)
                    dgvParkingLotMark.Columns[clMark.Name].Visible = false;
                else
                    dgvParkingLotMark.Columns[clMark.Name].Visible = true;

                // The park grid holds one row whose angle cell is filled below; the area-selection
                // row is labelled Area, the ObjValue5 that area marks are stored and filtered
                // under.
                dgvParkingParkMark.Rows.Add("", "Mark", "");
                dgvParkingParkMarkSelection.Rows.Add("Area", "Mark", "", "", "");
                // This list replaces the column's design-time angles. Every angle written to a row
                // must be present here, or the combo cell rejects it. Mono can't change a combo
                // column's items while the cell editor that EditOnEnter opened is shown.
                dgvParkingParkMark.EndEdit();
                clsangle.Items.Clear();
                clsangle.Items.Add("0");
                clsangle.Items.Add("30");
                clsangle.Items.Add("45");
                clsangle.Items.Add("60");
                clsangle.Items.Add("90");
                clsangle.Items.Add("120");
                clsangle.Items.Add("135");
                clsangle.Items.Add("150");
                clsangle.Items.Add("180");
                // The angle starts at 0; ShowMarkedDetailstoGrid_initial replaces it with a stored
                // angle when one exists.
                dgvParkingParkMark.Rows[0].Cells[clsangle.Name].Value = "0";
            }
            else if (cboParkType.Text.ToString() == "Parallel Parking")
            {

                dgvParkingLotMark.Rows.Add("Kurb Line", "Mark", "");
                dgvParkingParkMark.Rows.Add("", "Mark", "");
                dgvParkingParkMarkSelection.Rows.Add("Area", "Mark", "", "", "");
                dgvParkingParkMark.EndEdit();
                clsangle.Items.Clear();
                // Parallel parking has the single angle 90.
                clsangle.Items.Add("90");
                dgvParkingParkMark.Rows[0].Cells[clsangle.Name].Value = "90";
            }
            // The Area label keys area marks and highlights, so it is kept from being edited.
            dgvParkingParkMarkSelection.Columns[clsDescriptionSelection.Name].ReadOnly = true;

            // While all park records are highlighted, every marking column of both park grids is
            // hidden and only Highlight remains.
            if (HighLightAll_Park)
            {
                dgvParkingParkMark.Columns[clsmark.Name].Visible = false;
                dgvParkingParkMarkSelection.Columns[clsMarkSelection.Name].Visible = false;
                dgvParkingParkMarkSelection.Columns[clsUnmarkSelection.Name].Visible = false;
                dgvParkingParkMarkSelection.Columns[clsUnmarkAllSelection.Name].Visible = false;
            }
            else
            {
                dgvParkingParkMark.Columns[clsmark.Name].Visible = true;
                dgvParkingParkMarkSelection.Columns[clsMarkSelection.Name].Visible = true;
                dgvParkingParkMarkSelection.Columns[clsUnmarkSelection.Name].Visible = true;
                dgvParkingParkMarkSelection.Columns[clsUnmarkAllSelection.Name].Visible = true;
            }

            dgvParkingLotMark.Update();
            dgvParkingParkMark.Update();
            dgvParkingParkMarkSelection.Update();
        }

        private void AddmarkingfloorDetailsToGrid()
        {
            // Recreates the two stack level rows. Start and End become ObjValue5 of Parking_Level
            // marks and are also excluded in MarkIsSelection, so their texts must stay in step
            // with that filter.
            dgvparkingfloor.Rows.Clear();
            dgvparkingfloor.Rows.Add("Start", "Mark", "");
            dgvparkingfloor.Rows.Add("End", "Mark", "");

            // Level marking is hidden while all levels are highlighted.
            if (HighLightAll_Level)
                dgvparkingfloor.Columns[clsfloormark.Name].Visible = false;
            else
                dgvparkingfloor.Columns[clsfloormark.Name].Visible = true;
            dgvparkingfloor.Update();
        }

        /// <summary>
        /// Refreshes only the lot grid after a lot mark. Every row is reset to Mark with an empty
        /// read-only highlight, then each row whose line type matches a stored Parking_Lot record
        /// gets Unmark and Highlight buttons. Rows 0 to 2 are indexed for angular parking, so the
        /// grid must have been built for the same type.
        /// </summary>
        private void ShowMarkedDetailstoGrid_lot()
        {
            if (cboParkType.Text.ToString() == "Angular Parking")
            {
                dgvParkingLotMark.Rows[0].Cells[clMark.Name].Value = "Mark";
                dgvParkingLotMark.Rows[0].Cells[clHighlight.Name].Value = null;
                dgvParkingLotMark.Rows[0].Cells[clHighlight.Name].ReadOnly = true;
                dgvParkingLotMark.Rows[1].Cells[clMark.Name].Value = "Mark";
                dgvParkingLotMark.Rows[1].Cells[clHighlight.Name].Value = null;
                dgvParkingLotMark.Rows[1].Cells[clHighlight.Name].ReadOnly = true;
                dgvParkingLotMark.Rows[2].Cells[clMark.Name].Value = "Mark";
                dgvParkingLotMark.Rows[2].Cells[clHighlight.Name].Value = null;
                dgvParkingLotMark.Rows[2].Cells[clHighlight.Name].ReadOnly = true;
            }
            else if (cboParkType.Text.ToString() == "Parallel Parking")
            {
                dgvParkingLotMark.Rows[0].Cells[clMark.Name].Value = "Mark";
                dgvParkingLotMark.Rows[0].Cells[clHighlight.Name].Value = null;
                dgvParkingLotMark.Rows[0].Cells[clHighlight.Name].ReadOnly = true;
            }
            // ObjType is set from the parking type before the query.
            if (Four_wheeler_type == "Car Parking")
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.CarParkingMark;
            }
            else if (Four_wheeler_type == "Stack Parking")
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.StackParkingMark;
            }
            else if (Four_wheeler_type == "Truck Parking")
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.TruckParkingMark;
            }
            else if (Four_wheeler_type == "Visitor Parking")
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.VisitorParkingMark;
            }
            else if (Four_wheeler_type == "Loading and Unloading Space")
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.LoadingAndUnloadingSpace;
            }

            DataTable dtchkobjdet = _Project.GetMarkObjDetails();
            // A null or empty table leaves every row unmarked.
            if (dtchkobjdet != null && dtchkobjdet.Rows.Count > 0)
            {


                for (int i = 0; i < dgvParkingLotMark.Rows.Count; i++)
                {
                    // Builds a DataView filter from all the keys, with single quotes doubled in
                    // the location, building and line type so the expression still parses. For
                    // example location Level 1, lot 2, building B1, Angular Parking and Kurb Line
                    // give ObjectFace='Parking_Lot' and ObjectDir='Level 1' and Objvalue3='2' and
                    // Objvalue4='B1' and Objvalue2='Angular Parking' and Objvalue5='Kurb Line'.
                    dtchkobjdet.DefaultView.RowFilter = "ObjectFace='Parking_Lot' and ObjectDir='" + cboParkLoc.Text.ToString().Replace("'", "''") + "' and Objvalue3='" + cboLotNum.Text.ToString() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "' and Objvalue2='" + cboParkType.Text.ToString() + "' and Objvalue5='" + dgvParkingLotMark.Rows[i].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "'";
                    if (dtchkobjdet.DefaultView.Count > 0)
                    {
                        // Highlight is a text column, so the cell object itself is replaced by a
                        // button cell to make just this cell clickable; the Mark cell is replaced
                        // the same way.
                        dgvParkingLotMark.Rows[i].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvParkingLotMark.Rows[i].Cells[clMark.Name].Value = "Unmark";
                        dgvParkingLotMark.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvParkingLotMark.Rows[i].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
            dgvParkingLotMark.Update();
        }


        /// <summary>
        /// Resets all grids to unmarked and applies every stored mark for the current building,
        /// location, lot and type: lot lines, the park angle or area, and Start/End levels for
        /// stack parking. Does nothing without a selected building. It also sets group visibility,
        /// which chkIsSelect_CheckedChanged can change again when called afterwards, as Load does.
        /// </summary>
        private void ShowMarkedDetailstoGrid_initial()
        {
            // The level group is hidden first and shown again below only for stack parking.
            grbfloorheight.Visible = false;
            if (cboBuilding.SelectedValue == null) { }
            else
            {
                // An empty parking type matches neither branch, and the grids then have no rows to
                // reset.
                if (cboParkType.Text.ToString() == "Angular Parking")
                {
                    dgvParkingLotMark.Rows[0].Cells[clMark.Name].Value = "Mark";
                    dgvParkingLotMark.Rows[0].Cells[clHighlight.Name].Value = null;
                    dgvParkingLotMark.Rows[0].Cells[clHighlight.Name].ReadOnly = true;
                    dgvParkingLotMark.Rows[1].Cells[clMark.Name].Value = "Mark";
                    dgvParkingLotMark.Rows[1].Cells[clHighlight.Name].Value = null;
                    dgvParkingLotMark.Rows[1].Cells[clHighlight.Name].ReadOnly = true;
                    dgvParkingLotMark.Rows[2].Cells[clMark.Name].Value = "Mark";
                    dgvParkingLotMark.Rows[2].Cells[clHighlight.Name].Value = null;
                    dgvParkingLotMark.Rows[2].Cells[clHighlight.Name].ReadOnly = true;

                    dgvParkingParkMark.Rows[0].Cells[clsmark.Name].Value = "Mark";
                    dgvParkingParkMark.Rows[0].Cells[clshigh.Name].Value = null;
                    dgvParkingParkMark.Rows[0].Cells[clshigh.Name].ReadOnly = true;

                    dgvParkingParkMarkSelection.Rows[0].Cells[clsMarkSelection.Name].Value = "Mark";
                    dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkSelection.Name].Value = null;
                    dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkSelection.Name].ReadOnly = true;
                    dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkAllSelection.Name].Value = null;
                    dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkAllSelection.Name].ReadOnly = true;
                    dgvParkingParkMarkSelection.Rows[0].Cells[clsHighlightSelection.Name].Value = null;
                    dgvParkingParkMarkSelection.Rows[0].Cells[clsHighlightSelection.Name].ReadOnly = true;
                }
                else if (cboParkType.Text.ToString() == "Parallel Parking")
                {
                    dgvParkingLotMark.Rows[0].Cells[clMark.Name].Value = "Mark";
                    dgvParkingLotMark.Rows[0].Cells[clHighlight.Name].Value = null;
                    dgvParkingLotMark.Rows[0].Cells[clHighlight.Name].ReadOnly = true;

                    // Parallel parking has one fixed angle, so the angle cell is locked even when
                    // nothing is marked.
                    dgvParkingParkMark.Rows[0].Cells[clsangle.Name].ReadOnly = true;
                    dgvParkingParkMark.Rows[0].Cells[clsmark.Name].Value = "Mark";
                    dgvParkingParkMark.Rows[0].Cells[clshigh.Name].Value = null;
                    dgvParkingParkMark.Rows[0].Cells[clshigh.Name].ReadOnly = true;

                    dgvParkingParkMarkSelection.Rows[0].Cells[clsMarkSelection.Name].Value = "Mark";
                    dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkSelection.Name].Value = null;
                    dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkSelection.Name].ReadOnly = true;
                    dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkAllSelection.Name].Value = null;
                    dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkAllSelection.Name].ReadOnly = true;
                    dgvParkingParkMarkSelection.Rows[0].Cells[clsHighlightSelection.Name].Value = null;
                    dgvParkingParkMarkSelection.Rows[0].Cells[clsHighlightSelection.Name].ReadOnly = true;
                }
                if (Four_wheeler_type == "Car Parking")
                {
                    _Project.ObjType = CADLibrary.DrawingObjectType.CarParkingMark;
                }
                else if (Four_wheeler_type == "Stack Parking")
                {
                    // Row 0 of the level grid is reset here; AddmarkingfloorDetailsToGrid runs
                    // before this method in each caller for stack parking, so the row exists.
                    dgvparkingfloor.Rows[0].Cells[clsfloormark.Name].Value = "Mark";
                    dgvparkingfloor.Rows[0].Cells[clsfloorheight.Name].Value = null;
                    dgvparkingfloor.Rows[0].Cells[clsfloorheight.Name].ReadOnly = true;
                    _Project.ObjType = CADLibrary.DrawingObjectType.StackParkingMark;
                    grbfloorheight.Visible = true;
                }
                else if (Four_wheeler_type == "Truck Parking")
                {
                    _Project.ObjType = CADLibrary.DrawingObjectType.TruckParkingMark; ;
                }
                else if (Four_wheeler_type == "Visitor Parking")
                {
                    _Project.ObjType = CADLibrary.DrawingObjectType.VisitorParkingMark;
                }
                else if (Four_wheeler_type == "Loading and Unloading Space")
                {
                    _Project.ObjType = CADLibrary.DrawingObjectType.LoadingAndUnloadingSpace;

                }

                DataTable dtchkobjdet = _Project.GetMarkObjDetails();
                if (dtchkobjdet != null && dtchkobjdet.Rows.Count > 0)
                {

                    for (int i = 0; i < dgvParkingLotMark.Rows.Count; i++)
                    {
                        dtchkobjdet.DefaultView.RowFilter = "ObjectFace='Parking_Lot' and ObjectDir='" + cboParkLoc.Text.ToString().Replace("'", "''") + "' and Objvalue3='" + cboLotNum.Text.ToString() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "' and Objvalue2='" + cboParkType.Text.ToString() + "' and Objvalue5='" + dgvParkingLotMark.Rows[i].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "'";
                        if (dtchkobjdet.DefaultView.Count > 0)
                        {
                            dgvParkingLotMark.Rows[i].Cells[clMark.Name] = new DataGridViewButtonCell();
                            dgvParkingLotMark.Rows[i].Cells[clMark.Name].Value = "Unmark";
                            dgvParkingLotMark.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                            dgvParkingLotMark.Rows[i].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                            // A stored lot line hides the area-selection group.
                            grpParking.Visible = false;
                        }
                    }

                    // The grid holds one row, so this pass runs once and writes row 0.
                    for (int i = 0; i < dgvParkingParkMark.Rows.Count; i++)
                    {
                        string anglevalue = dgvParkingParkMark.Rows[i].Cells[clsangle.Name].Value.ToString();
                        // Looks for any Parking_Area record of this lot with no ObjValue5 term, so
                        // the first match decides the mode: Area selects the area-selection group,
                        // any other value is an angle for the normal park grid.
                        dtchkobjdet.DefaultView.RowFilter = "ObjectFace='Parking_Area' and ObjectDir='" + cboParkLoc.Text.ToString().Replace("'", "''") + "' and Objvalue3='" + cboLotNum.Text.ToString() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "' and Objvalue2='" + cboParkType.Text.ToString() + "'";
                        // ToTable copies the filtered rows so their values can be read by index;
                        // it holds the same rows as the view, so the two counts tested here agree.
                        DataTable tempdt = dtchkobjdet.DefaultView.ToTable();
                        if (tempdt.DefaultView.Count > 0)
                        {
                            if (tempdt.Rows[0]["Objvalue5"].ToString() == "Area")
                            {
                                grpParking.Visible = true;
                                grpParkingNormal.Visible = false;
                            }
                            else
                            {
                                grpParkingNormal.Visible = true;
                                grpParking.Visible = false;
                            }
                        }

                        if (dtchkobjdet.DefaultView.Count > 0)
                        {
                            if (tempdt.Rows[0]["Objvalue5"].ToString() != "Area")
                            {
                                // The stored angle replaces the default 0 and is locked until that
                                // angle is unmarked.
                                dgvParkingParkMark.Rows[0].Cells[clsangle.Name].Value = tempdt.Rows[0]["Objvalue5"].ToString();
                                dgvParkingParkMark.Rows[0].Cells[clsangle.Name].ReadOnly = true;
                                dgvParkingParkMark.Rows[0].Cells[clsmark.Name] = new DataGridViewButtonCell();
                                dgvParkingParkMark.Rows[0].Cells[clsmark.Name].Value = "Unmark";
                                dgvParkingParkMark.Rows[0].Cells[clshigh.Name] = new DataGridViewButtonCell();
                                dgvParkingParkMark.Rows[0].Cells[clshigh.Name].Value = Global.HighlightCaption;
                            }
                            else
                            {

                                // The selection row gains Unmark, Unmark All and Highlight
                                // buttons; the Mark caption stays, so Mark remains clickable.
                                dgvParkingParkMarkSelection.Rows[0].Cells[clsDescriptionSelection.Name].Value = "Area";
                                dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkSelection.Name] = new DataGridViewButtonCell();
                                dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkSelection.Name].Value = "Unmark";
                                dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkAllSelection.Name] = new DataGridViewButtonCell();
                                dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkAllSelection.Name].Value = "Unmark All";
                                dgvParkingParkMarkSelection.Rows[0].Cells[clsHighlightSelection.Name] = new DataGridViewButtonCell();
                                dgvParkingParkMarkSelection.Rows[0].Cells[clsHighlightSelection.Name].Value = Global.HighlightCaption;

                            }
                        }
                        else
                        {
                            // With no park record for this lot the type and kurb direction stay
                            // selectable.
                            cbokurbDirection.Enabled = true;
                            cboParkType.Enabled = true;
                        }

                    }

                    if (Four_wheeler_type == "Stack Parking")
                    {

                        for (int i = 0; i < dgvparkingfloor.Rows.Count; i++)
                        {
                            // Marks each Start or End row found among this lot's Parking_Level
                            // records.
                            dtchkobjdet.DefaultView.RowFilter = "ObjectFace='Parking_Level' and ObjectDir='" + cboParkLoc.Text.ToString().Replace("'", "''") + "' and Objvalue3='" + cboLotNum.Text.ToString() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "' and Objvalue2='" + cboParkType.Text.ToString() + "' and Objvalue5='" + dgvparkingfloor.Rows[i].Cells[clsfloordes.Name].Value.ToString().Replace("'", "''") + "'";
                            if (dtchkobjdet.DefaultView.Count > 0)
                            {
                                dgvparkingfloor.Rows[i].Cells[clsfloormark.Name] = new DataGridViewButtonCell();
                                dgvparkingfloor.Rows[i].Cells[clsfloormark.Name].Value = "Unmark";
                                dgvparkingfloor.Rows[i].Cells[clsfloorheight.Name] = new DataGridViewButtonCell();
                                dgvparkingfloor.Rows[i].Cells[clsfloorheight.Name].Value = Global.HighlightCaption;
                            }
                        }
                    }


                }
                // Repaints all four grids once after the batch of cell changes.
                dgvParkingLotMark.Update();
                dgvParkingParkMark.Update();
                dgvParkingParkMarkSelection.Update();
                dgvparkingfloor.Update();
            }
        }


        /// <summary>
        /// Refreshes the park grid and the area-selection row for one ObjValue5 value, an angle
        /// such as 45 or the word Area. Both rows are reset to Mark first; a record that matches
        /// every key plus that value then turns on the buttons of the grid the value belongs to.
        /// Only row 0 is written because each of these grids holds a single row.
        /// </summary>
        private void ShowMarkedDetailstoGrid_Park(string _value)
        {
            if (cboParkType.Text.ToString() == "Angular Parking")
            {
                dgvParkingParkMark.Rows[0].Cells[clsmark.Name].Value = "Mark";
                dgvParkingParkMark.Rows[0].Cells[clshigh.Name].Value = null;
                dgvParkingParkMark.Rows[0].Cells[clshigh.Name].ReadOnly = true;

                dgvParkingParkMarkSelection.Rows[0].Cells[clsMarkSelection.Name].Value = "Mark";
                dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkSelection.Name].Value = null;
                dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkSelection.Name].ReadOnly = true;
                dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkAllSelection.Name].Value = null;
                dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkAllSelection.Name].ReadOnly = true;
                dgvParkingParkMarkSelection.Rows[0].Cells[clsHighlightSelection.Name].Value = null;
                dgvParkingParkMarkSelection.Rows[0].Cells[clsHighlightSelection.Name].ReadOnly = true;
            }
            else if (cboParkType.Text.ToString() == "Parallel Parking")
            {
                // Parallel parking keeps its single angle locked.
                dgvParkingParkMark.Rows[0].Cells[clsangle.Name].ReadOnly = true;
                dgvParkingParkMark.Rows[0].Cells[clsmark.Name].Value = "Mark";
                dgvParkingParkMark.Rows[0].Cells[clshigh.Name].Value = null;
                dgvParkingParkMark.Rows[0].Cells[clshigh.Name].ReadOnly = true;

                dgvParkingParkMarkSelection.Rows[0].Cells[clsMarkSelection.Name].Value = "Mark";
                dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkSelection.Name].Value = null;
                dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkSelection.Name].ReadOnly = true;
                dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkAllSelection.Name].Value = null;
                dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkAllSelection.Name].ReadOnly = true;
                dgvParkingParkMarkSelection.Rows[0].Cells[clsHighlightSelection.Name].Value = null;
                dgvParkingParkMarkSelection.Rows[0].Cells[clsHighlightSelection.Name].ReadOnly = true;
            }
            // ObjType is set from the parking type before the query.
            if (Four_wheeler_type == "Car Parking")
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.CarParkingMark;
            }
            else if (Four_wheeler_type == "Stack Parking")
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.StackParkingMark;
            }
            else if (Four_wheeler_type == "Truck Parking")
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.TruckParkingMark;
            }
            else if (Four_wheeler_type == "Visitor Parking")
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.VisitorParkingMark;
            }
            else if (Four_wheeler_type == "Loading and Unloading Space")
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.LoadingAndUnloadingSpace;
            }


            DataTable dtchkobjdet = _Project.GetMarkObjDetails();
            if (dtchkobjdet != null && dtchkobjdet.Rows.Count > 0)
            {

                for (int i = 0; i < dgvParkingParkMark.Rows.Count; i++)
                {
                    string anglevalue = _value;
                    // With _value 45 only Parking_Area records stored at 45 match; a lot marked at
                    // 60 leaves the row reset to Mark. This is how choosing a new angle in the
                    // combo shows that angle's own state.
                    dtchkobjdet.DefaultView.RowFilter = "ObjectFace='Parking_Area' and ObjectDir='" + cboParkLoc.Text.ToString().Replace("'", "''") + "' and Objvalue3='" + cboLotNum.Text.ToString() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "' and Objvalue2='" + cboParkType.Text.ToString() + "' and Objvalue5='" + anglevalue + "'";
                    if (dtchkobjdet.DefaultView.Count > 0)
                    {
                        // Area fills the selection row; any other value is an angle and fills the
                        // park grid, locking the angle.
                        if (_value.ToString() != "Area")
                        {
                            dgvParkingParkMark.Rows[0].Cells[clsangle.Name].ReadOnly = true;
                            dgvParkingParkMark.Rows[0].Cells[clsmark.Name] = new DataGridViewButtonCell();
                            dgvParkingParkMark.Rows[0].Cells[clsmark.Name].Value = "Unmark";
                            dgvParkingParkMark.Rows[0].Cells[clshigh.Name] = new DataGridViewButtonCell();
                            dgvParkingParkMark.Rows[0].Cells[clshigh.Name].Value = Global.HighlightCaption;
                        }
                        else
                        {

                            dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkSelection.Name] = new DataGridViewButtonCell();
                            dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkSelection.Name].Value = "Unmark";
                            dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkAllSelection.Name] = new DataGridViewButtonCell();
                            dgvParkingParkMarkSelection.Rows[0].Cells[clsUnmarkAllSelection.Name].Value = "Unmark All";
                            dgvParkingParkMarkSelection.Rows[0].Cells[clsHighlightSelection.Name] = new DataGridViewButtonCell();
                            dgvParkingParkMarkSelection.Rows[0].Cells[clsHighlightSelection.Name].Value = Global.HighlightCaption;


                        }
                    }
                    else
                    {
                    }

                }


            }
            dgvParkingParkMark.Update();
            dgvParkingParkMarkSelection.Update();
        }

        /// <summary>
        /// For verification checkpoint, this function will format the grids for the purposes of verification
        /// </summary>
        private void FormatGridForVerification()
        {
            // Called once from Load after the grids exist. The Mark column is hidden, and the new
            // Status column is appended after Highlight, taking the next column index.
            if (ForVerification)
            {
                dgvParkingLotMark.Columns[clMark.Name].Visible = false;

                DataGridViewTextBoxColumn clVerifyStatus = new DataGridViewTextBoxColumn();
                clVerifyStatus.Name = "clVerifyStatus";
                clVerifyStatus.HeaderText = "Status";
                clVerifyStatus.ReadOnly = true;
                dgvParkingLotMark.Columns.Add(clVerifyStatus);

            }
        }
        #region Datagrid editing function
        /// <summary>
        /// Handles the lot grid's Mark/Unmark and Highlight buttons. While HighLightAll is set only
        /// the Highlight column reacts; header clicks arrive with RowIndex -1 and do nothing.
        /// </summary>
        private void dgvParkingMark_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clHighlight.Index)
            {
                if (HighLightAll) return;
            }

            if (e.RowIndex < 0)
            { }
            else if (e.ColumnIndex == clMark.Index)
            {
                // The Mark cell caption decides the action: Unmark asks and then removes, any
                // other caption checks the combos and marks.
                if (dgvParkingLotMark.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // The answer is read from CommonFunction.MessageBoxDialogResult after the call
                    // instead of a return value; Button2 makes No the default, so pressing Enter
                    // keeps the mark.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation,
                            this.Text, enumMessageIcon.Greeting, enumMessageButton.YesNo, enumDefaultButton.Button2, "");
                    if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex);
                        dgvParkingLotMark.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        // The highlight cell goes back to a plain read-only text cell, so the
                        // unmarked line shows no Highlight button.
                        dgvParkingLotMark.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvParkingLotMark.Rows[e.RowIndex].Cells[clHighlight.Name].Value = null;
                        dgvParkingLotMark.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        // Sets the shared ObjectMarked flag; every mark and unmark path in this
                        // form does the same.
                        CommonFunction.ObjectMarked = true;

                        // Removing a line can leave only Area or level records, so the selection
                        // mode is worked out again.
                        if (MarkIsSelection())
                        {
                            chkIsSelect.Checked = true;
                            chkIsSelect.Enabled = false;
                            chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                        else
                        {
                            chkIsSelect.Checked = false;
                            chkIsSelect.Enabled = false;
                            chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                    }
                    else
                    {
                        // Nothing to be done
                    }
                }
                else

                    if (string.IsNullOrEmpty(cboBuilding.Text))
                    {
                        // The checks run in the order building, lot, location, type; only the
                        // first empty one is reported and nothing is marked.
                        CommonFunction.ShowMessageBox("Please select the Building Type",
                            this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    }
                    else if (string.IsNullOrEmpty(cboLotNum.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Lot Number",
                            this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    }

                    else if (string.IsNullOrEmpty(cboParkLoc.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Parking Location",
                            this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    }
                    else if (string.IsNullOrEmpty(cboParkType.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Parking Type",
                            this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    }
                    else
                    {
                        // Mark's returned count decides the refresh: zero leaves the grid as it
                        // was, any other value reloads it from stored records.
                        int cnt = 0;
                        DrawingColors _color = DrawingColors.Green;
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        if (Four_wheeler_type == "Car Parking")
                        {
                            _Project.ObjType = CADLibrary.DrawingObjectType.CarParkingMark;
                        }
                        else if (Four_wheeler_type == "Stack Parking")
                        {
                            _Project.ObjType = CADLibrary.DrawingObjectType.StackParkingMark;
                        }
                        else if (Four_wheeler_type == "Truck Parking")
                        {
                            _Project.ObjType = CADLibrary.DrawingObjectType.TruckParkingMark;
                        }
                        else if (Four_wheeler_type == "Visitor Parking")
                        {
                            _Project.ObjType = CADLibrary.DrawingObjectType.VisitorParkingMark;
                        }
                        else if (Four_wheeler_type == "Loading and Unloading Space")
                        {
                            _Project.ObjType = CADLibrary.DrawingObjectType.LoadingAndUnloadingSpace;

                        }
                        // Lot lines are marked singly in green, with no boundary closing or
                        // joining. ObjValue6 is cleared because _Project can still hold a level
                        // text from a stack level mark.
                        _Project.ObjFace = "Parking_Lot";
                        _Project.ObjDir = cboParkLoc.Text.ToString();
                        _Project.ObjValue3 = cboLotNum.Text.ToString();
                        _Project.ObjValue2 = cboParkType.Text.Trim();
                        _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                        _Project.ObjValue5 = dgvParkingLotMark.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                        _Project.ObjValue6 = "";
                        _Project.MarkingColor = _color;
                        _Project.ClosePLineboundary = false;
                        _Project.JoinPLine = false;
                        _Project.MultiMark = false;
                        cnt = _Project.Mark();
                        if (cnt != 0)
                        {
                            ShowMarkedDetailstoGrid_lot();
                        }
                        // The drawing is shown before Mark runs and again after it.
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;



                        if (MarkIsSelection())
                        {
                            chkIsSelect.Checked = true;
                            chkIsSelect.Enabled = false;
                            chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                        else
                        {
                            chkIsSelect.Checked = false;
                            chkIsSelect.Enabled = false;
                            chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                    }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Flips the row caption; _Show is true when it now reads the unhighlight caption.
                // The row's line type is passed along with the combo values, in the same position
                // as ObjValue5 when marking.
                dgvParkingLotMark.Rows[e.RowIndex].Cells[clHighlight.Name].Value = (dgvParkingLotMark.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                bool _Show = (dgvParkingLotMark.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                if (Four_wheeler_type == "Car Parking")
                {
                    _Project.Highlight(DrawingObjectType.CarParkingMark, "Parking_Lot", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvParkingLotMark.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "");
                }
                else if (Four_wheeler_type == "Stack Parking")
                {
                    _Project.Highlight(DrawingObjectType.StackParkingMark, "Parking_Lot", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvParkingLotMark.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "");
                }
                else if (Four_wheeler_type == "Truck Parking")
                {
                    _Project.Highlight(DrawingObjectType.TruckParkingMark, "Parking_Lot", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvParkingLotMark.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "");
                }
                else if (Four_wheeler_type == "Visitor Parking")
                {
                    _Project.Highlight(DrawingObjectType.VisitorParkingMark, "Parking_Lot", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvParkingLotMark.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "");
                }
                else if (Four_wheeler_type == "Loading and Unloading Space")
                {
                    _Project.Highlight(DrawingObjectType.LoadingAndUnloadingSpace, "Parking_Lot", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvParkingLotMark.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "");
                }
                // The drawing is shown and zoomed after each single toggle.
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// For Unmarking 
        /// </summary>
        /// <param name="_RowIndex"></param>
        private void RemoveMarkedDetails(int _RowIndex)
        {

            // Removes the stored marks of one lot row, keyed like the mark: the Parking_Lot face,
            // the combo values and that row's line type.
            if (Four_wheeler_type == "Car Parking")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.CarParkingMark, "Parking_Lot", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), dgvParkingLotMark.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
            }
            else if (Four_wheeler_type == "Stack Parking")
            {

                _Project.RemoveMarkedItems(DrawingObjectType.StackParkingMark, "Parking_Lot", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), dgvParkingLotMark.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
            }
            else if (Four_wheeler_type == "Truck Parking")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.TruckParkingMark, "Parking_Lot", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), dgvParkingLotMark.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
            }
            else if (Four_wheeler_type == "Visitor Parking")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.VisitorParkingMark, "Parking_Lot", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), dgvParkingLotMark.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
            }
            else if (Four_wheeler_type == "Loading and Unloading Space")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.LoadingAndUnloadingSpace, "Parking_Lot", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), dgvParkingLotMark.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
            }
        }

        private void cboLotNumber_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the lot rebuilds the grids so they show that lot's stored marks.
            _ToolTip.SetToolTip(cboLotNum, cboLotNum.Text);
            AddmarkingParkAreaDetailsToGrid();
            if (Four_wheeler_type == "Stack Parking")
            {
                AddmarkingfloorDetailsToGrid();
            }
            ShowMarkedDetailstoGrid_initial();
        }

        /// <summary>
        /// Removes park marks; the branch depends on the column index passed. Indexes are compared
        /// with the selection grid's columns, where Unmark is 2 and Unmark All is 3, while the
        /// normal park grid passes its Mark column index 1, so its calls reach the last branch and
        /// remove by angle. Reordering either grid's columns changes this routing.
        /// </summary>
        private void RemoveMarkedDetails_park(int _RowIndex, int _ColumnIndex)
        {
            // Unmark on the selection row calls Unmark with Area; the caller reads
            // CommonFunction.RemainCount afterwards.
            if (_ColumnIndex == clsUnmarkSelection.Index)
            {

                if (Four_wheeler_type == "Car Parking")
                {
                    _Project.Unmark(DrawingObjectType.CarParkingMark, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), "Area", "", "", "", "", "", "", "", "", "", "");
                }
                else if (Four_wheeler_type == "Stack Parking")
                {

                    _Project.Unmark(DrawingObjectType.StackParkingMark, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), "Area", "", "", "", "", "", "", "", "", "", "");
                }
                else if (Four_wheeler_type == "Truck Parking")
                {
                    _Project.Unmark(DrawingObjectType.TruckParkingMark, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), "Area", "", "", "", "", "", "", "", "", "", "");
                }
                else if (Four_wheeler_type == "Visitor Parking")
                {
                    _Project.Unmark(DrawingObjectType.VisitorParkingMark, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), "Area", "", "", "", "", "", "", "", "", "", "");
                }
                else if (Four_wheeler_type == "Loading and Unloading Space")
                {
                    _Project.Unmark(DrawingObjectType.LoadingAndUnloadingSpace, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), "Area", "", "", "", "", "", "", "", "", "", "");
                }
            }
            else if (_ColumnIndex == clsUnmarkAllSelection.Index)
            {
                // Unmark All removes the Area records of this lot through RemoveMarkedItems.
                if (Four_wheeler_type == "Car Parking")
                {
                    _Project.RemoveMarkedItems(DrawingObjectType.CarParkingMark, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), "Area", "", "", "", "", "", "", "", "", "", "", true, "");
                }
                else if (Four_wheeler_type == "Stack Parking")
                {

                    _Project.RemoveMarkedItems(DrawingObjectType.StackParkingMark, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), "Area", "", "", "", "", "", "", "", "", "", "", true, "");
                }
                else if (Four_wheeler_type == "Truck Parking")
                {
                    _Project.RemoveMarkedItems(DrawingObjectType.TruckParkingMark, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), "Area", "", "", "", "", "", "", "", "", "", "", true, "");
                }
                else if (Four_wheeler_type == "Visitor Parking")
                {
                    _Project.RemoveMarkedItems(DrawingObjectType.VisitorParkingMark, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), "Area", "", "", "", "", "", "", "", "", "", "", true, "");
                }
                else if (Four_wheeler_type == "Loading and Unloading Space")
                {
                    _Project.RemoveMarkedItems(DrawingObjectType.LoadingAndUnloadingSpace, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), "Area", "", "", "", "", "", "", "", "", "", "", true, "");
                }
            }
            else
            {
                // Normal park grid: removes the records stored under the row's angle.
                if (Four_wheeler_type == "Car Parking")
                {
                    _Project.RemoveMarkedItems(DrawingObjectType.CarParkingMark, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), dgvParkingParkMark.Rows[_RowIndex].Cells[clsangle.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
                }
                else if (Four_wheeler_type == "Stack Parking")
                {

                    _Project.RemoveMarkedItems(DrawingObjectType.StackParkingMark, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), dgvParkingParkMark.Rows[_RowIndex].Cells[clsangle.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
                }
                else if (Four_wheeler_type == "Truck Parking")
                {
                    _Project.RemoveMarkedItems(DrawingObjectType.TruckParkingMark, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), dgvParkingParkMark.Rows[_RowIndex].Cells[clsangle.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
                }
                else if (Four_wheeler_type == "Visitor Parking")
                {
                    _Project.RemoveMarkedItems(DrawingObjectType.VisitorParkingMark, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), dgvParkingParkMark.Rows[_RowIndex].Cells[clsangle.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
                }
                else if (Four_wheeler_type == "Loading and Unloading Space")
                {
                    _Project.RemoveMarkedItems(DrawingObjectType.LoadingAndUnloadingSpace, "Parking_Area", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), dgvParkingParkMark.Rows[_RowIndex].Cells[clsangle.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
                }
            }
        }

        private void RemoveMarkedDetails_floorlevel(int _RowIndex)
        {
            {
                // ObjType is Stack Parking whatever Four_wheeler_type holds, and the level text is
                // passed after the description, the same order as ObjValue5 and ObjValue6 when the
                // level was marked.
                _Project.RemoveMarkedItems(DrawingObjectType.StackParkingMark, "Parking_Level", cboParkLoc.Text.ToString(), cboParkType.Text.ToString(), cboLotNum.Text.ToString(), cboBuilding.SelectedValue.ToString(), dgvparkingfloor.Rows[_RowIndex].Cells[clsfloordes.Name].Value.ToString(), cboFloorheight.Text.ToString(), "", "", "", "", "", "", "", "", "", true, "");
            }

        }
        /// <summary>
        /// Handles the normal park grid: Mark/Unmark by angle and Highlight. While
        /// HighLightAll_Park is set only the Highlight column reacts.
        /// </summary>
        private void dgvParkingParkMark_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clshigh.Index)
            {
                if (HighLightAll_Park) return;
            }

            if (e.RowIndex < 0)
            { }
            else if (e.ColumnIndex == clsmark.Index)
            {
                if (dgvParkingParkMark.Rows[e.RowIndex].Cells[clsmark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation,
                            this.Text, enumMessageIcon.Greeting, enumMessageButton.YesNo, enumDefaultButton.Button2, "");
                    if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        RemoveMarkedDetails_park(e.RowIndex, e.ColumnIndex);

                        dgvParkingParkMark.Rows[e.RowIndex].Cells[clsmark.Name].Value = "Mark";
                        dgvParkingParkMark.Rows[e.RowIndex].Cells[clshigh.Name] = new DataGridViewTextBoxCell();
                        dgvParkingParkMark.Rows[e.RowIndex].Cells[clshigh.Name].Value = null;
                        dgvParkingParkMark.Rows[e.RowIndex].Cells[clshigh.Name].ReadOnly = true;
                        // The angle is unlocked so another one can be picked after unmarking.
                        dgvParkingParkMark.Rows[e.RowIndex].Cells[clsangle.Name].ReadOnly = false;
                        CommonFunction.ObjectMarked = true;

                        if (MarkIsSelection())
                        {
                            chkIsSelect.Checked = true;
                            chkIsSelect.Enabled = false;
                            chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                        else
                        {
                            chkIsSelect.Checked = false;
                            chkIsSelect.Enabled = false;
                            chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                    }
                    else
                    {
                        // Nothing to be done
                    }
                }
                else
                {
                    // A true result from the lot check refuses the park mark with a warning asking
                    // for all lot details first.
                    bool boo_isMarkedone = GarmeDor.AutoPlan.AuthorDll.Class.ClsMarkCommonFunctions.LotMarkingCheck(Four_wheeler_type, cboBuilding.SelectedValue.ToString(), cboParkLoc.Text.ToString(), cboParkType.Text.Trim(), cboLotNum.Text.ToString(), _Project);

                    if (boo_isMarkedone)
                    {
                        CommonFunction.ShowMessageBox("Please Mark All Lot Details",
                                this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    }
                    else
                    {
                        int cnt = 0;


                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        if (Four_wheeler_type == "Car Parking")
                        {
                            _Project.ObjType = CADLibrary.DrawingObjectType.CarParkingMark;
                        }
                        else if (Four_wheeler_type == "Stack Parking")
                        {
                            _Project.ObjType = CADLibrary.DrawingObjectType.StackParkingMark;
                        }
                        else if (Four_wheeler_type == "Truck Parking")
                        {
                            _Project.ObjType = CADLibrary.DrawingObjectType.TruckParkingMark;
                        }
                        else if (Four_wheeler_type == "Visitor Parking")
                        {
                            _Project.ObjType = CADLibrary.DrawingObjectType.VisitorParkingMark;
                        }
                        else if (Four_wheeler_type == "Loading and Unloading Space")
                        {
                            _Project.ObjType = CADLibrary.DrawingObjectType.LoadingAndUnloadingSpace;

                        }
                        // Keys of an angle park mark; ObjValue5 and ObjValue7 are set below only
                        // after the kurb direction check passes.
                        _Project.ObjFace = "Parking_Area";
                        _Project.ObjDir = cboParkLoc.Text.ToString();
                        _Project.ObjValue3 = cboLotNum.Text.ToString();
                        _Project.ObjValue2 = cboParkType.Text.Trim();
                        _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();

                        // A missing kurb direction stops here; the properties already assigned
                        // stay on _Project until the next mark overwrites them.
                        if (string.IsNullOrEmpty(cbokurbDirection.Text.ToString()))
                        {
                            CommonFunction.ShowMessageBox("Please select the Parking line to Kurb Line direction",
                                    this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        }
                        else
                        {
                            if (cboParkType.Text == "Angular Parking")
                            {
                                // An empty angle aborts with a warning, and the return also skips
                                // the selection-mode update at the end.
                                if (dgvParkingParkMark.Rows[e.RowIndex].Cells[clsangle.Name].Value.ToString() != "")
                                {
                                    _Project.ObjValue5 = dgvParkingParkMark.Rows[e.RowIndex].Cells[clsangle.Name].Value.ToString();
                                }
                                else
                                {
                                    CommonFunction.ShowMessageBox("Please select the angle value",
                                            this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                                    return;
                                }
                            }
                            else if (cboParkType.Text.ToString() == "Parallel Parking")
                            {
                                // Parallel parking takes the fixed 90 from the cell.
                                _Project.ObjValue5 = dgvParkingParkMark.Rows[e.RowIndex].Cells[clsangle.Name].Value.ToString();
                            }
                            _Project.ObjValue6 = "";
                            _Project.ObjValue7 = cbokurbDirection.Text.ToString();
                            _Project.ClosePLineboundary = false;
                            _Project.JoinPLine = false;
                            _Project.MultiMark = false;
                            // A single, unclosed, non-selection mark in cyan, with ColorIndex set
                            // next to MarkingColor.
                            _Project.ParkingMarkIsSelection = false;
                            DrawingColors _color = DrawingColors.Cyan;
                            _Project.MarkingColor = _color;
                            _Project.ColorIndex = 8;

                            // GetVehicleDimensions returns one dimension and writes the other
                            // through the ref argument; the returned one becomes VehicleLength and
                            // the ref one VehicleWidth. Loading spaces look up the Truck entry
                            // instead of their own type name.
                            ParkingDimension _ObjParkDim = new ParkingDimension();
                            double _Vehicldim = 0;
                            double _Vehicldim1 = 0;

                            if (Four_wheeler_type == "Loading and Unloading Space")
                            {
                                _Vehicldim = _ObjParkDim.GetVehicleDimensions(Global.DataRuleSetPath, _Project.ObjType.ToString(), "Truck", ref _Vehicldim1);
                            }
                            else
                            {
                                _Vehicldim = _ObjParkDim.GetVehicleDimensions(Global.DataRuleSetPath, _Project.ObjType.ToString(), Four_wheeler_type, ref _Vehicldim1);
                            }
                            _Project.VehicleLength = _Vehicldim;
                            _Project.VehicleWidth = _Vehicldim1;
                            cnt = _Project.Mark();
                            if (cnt != 0)
                            {
                                // On success the marked angle is passed on, so only records at
                                // that angle set the buttons, and the angle is locked.
                                ShowMarkedDetailstoGrid_Park(dgvParkingParkMark.Rows[e.RowIndex].Cells[clsangle.Name].Value.ToString());
                                dgvParkingParkMark.Rows[e.RowIndex].Cells[clsangle.Name].ReadOnly = true;
                            }
                            _Project.CadObj.ShowDrawingFile(this.Handle);
                            CommonFunction.ObjectMarked = true;


                            if (MarkIsSelection())
                            {
                                chkIsSelect.Checked = true;
                                chkIsSelect.Enabled = false;
                                chkIsSelect_CheckedChanged(null, new EventArgs());
                            }
                            else
                            {
                                chkIsSelect.Checked = false;
                                chkIsSelect.Enabled = false;
                                chkIsSelect_CheckedChanged(null, new EventArgs());
                            }
                        }
                    }

                }
            }
            else if (e.ColumnIndex == clshigh.Index)
            {
                // Flips the caption and passes the row's angle, the value the mark stored as
                // ObjValue5.
                dgvParkingParkMark.Rows[e.RowIndex].Cells[clshigh.Name].Value = (dgvParkingParkMark.Rows[e.RowIndex].Cells[clshigh.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                bool _Show = (dgvParkingParkMark.Rows[e.RowIndex].Cells[clshigh.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                if (Four_wheeler_type == "Car Parking")
                {
                    _Project.Highlight(DrawingObjectType.CarParkingMark, "Parking_Area", _Show, cboParkLoc.Text,
                        cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvParkingParkMark.Rows[e.RowIndex].Cells[clsangle.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "");
                }
                else if (Four_wheeler_type == "Stack Parking")
                {
                    _Project.Highlight(DrawingObjectType.StackParkingMark, "Parking_Area", _Show, cboParkLoc.Text,
                        cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvParkingParkMark.Rows[e.RowIndex].Cells[clsangle.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "");
                }
                else if (Four_wheeler_type == "Truck Parking")
                {
                    _Project.Highlight(DrawingObjectType.TruckParkingMark, "Parking_Area", _Show, cboParkLoc.Text,
                        cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvParkingParkMark.Rows[e.RowIndex].Cells[clsangle.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "");
                }
                else if (Four_wheeler_type == "Visitor Parking")
                {
                    _Project.Highlight(DrawingObjectType.VisitorParkingMark, "Parking_Area", _Show, cboParkLoc.Text,
                        cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvParkingParkMark.Rows[e.RowIndex].Cells[clsangle.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "");
                }
                else if (Four_wheeler_type == "Loading and Unloading Space")
                {
                    _Project.Highlight(DrawingObjectType.LoadingAndUnloadingSpace, "Parking_Area", _Show, cboParkLoc.Text,
                        cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvParkingParkMark.Rows[e.RowIndex].Cells[clsangle.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "");
                }
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }





        /// <summary>
        /// Refills the locations, which itself raises the location handler, then refreshes the lot
        /// count and rebuilds all grids for the new building.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);

            if (cboBuilding.SelectedValue == null) { }
            else
            {
                FillParkingLocation();


                bool isBlockforLotNumber = GarmeDor.AutoPlan.AuthorDll.Class.ClsMarkCommonFunctions.IsLotNumber(Four_wheeler_type, cboBuilding.SelectedValue.ToString(), cboParkLoc.Text, _Project);
                if (isBlockforLotNumber)
                {
                    txtLotNumber.Text = Convert.ToString(GarmeDor.AutoPlan.AuthorDll.Class.ClsMarkCommonFunctions.ShowLotNumber(Four_wheeler_type, cboBuilding.SelectedValue.ToString(), cboParkLoc.Text, _Project));
                    txtLotNumber_Validated(null, new EventArgs());
                }
                else
                {
                    txtLotNumber.Text = "";
                    cboLotNum.Items.Clear();
                }

                AddmarkingParkAreaDetailsToGrid();
                if (Four_wheeler_type == "Stack Parking")
                {
                    // The level goes back to the first one; when it is already first no change
                    // event runs, so the Start/End rows are rebuilt directly below.
                    if (cboFloorheight.Items.Count > 0)
                        cboFloorheight.SelectedIndex = 0;
                    AddmarkingfloorDetailsToGrid();
                }
                ShowMarkedDetailstoGrid_initial();
            }
        }

        private void frmMarkParking_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Activates the window with the application caption, maximized.
            CADLibrary.Base.ActivateWindow(CADLibrary.Base.AppCaption, CADLibrary.WindowState.Maximized);
        }


        #endregion

        /// <summary>
        /// Runs the requested highlight-all buttons after the form first appears, when Load has
        /// already filled the grids with stored marks. Each call toggles its button, moving it from
        /// the highlight caption to the unhighlight caption.
        /// </summary>
        private void frmMarkParking_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
            if (HighLightAll_Park)
            {
                btnHighlightPark_Click(btnHighlightPark, new EventArgs());
            }
            if (Four_wheeler_type == "Stack Parking")
            {
                if (HighLightAll_Level)
                {
                    btnHighlightlevel_Click(btnHighlightlevel, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Highlights every marked park record together. A control's Visible is false while its
        /// parent group is hidden, so the branch follows the selection mode: the angle grid when
        /// its group shows, otherwise the area-selection grid.
        /// </summary>
        private void btnHighlightPark_Click(object sender, EventArgs e)
        {
            if (dgvParkingParkMark.Visible)
            {
                bool bIsMarked = false;
                foreach (DataGridViewRow row in dgvParkingParkMark.Rows)
                {
                    if (row.Cells[clsmark.Name].Value.ToString().Contains("Unmark"))
                    {
                        bIsMarked = true;
                    }
                }
                if (!bIsMarked)
                {
                    return;
                }
                // Same caption toggle as the lot button, with the " Park" suffix; _Show is true
                // after switching to the unhighlight caption.
                btnHighlightPark.Text = (btnHighlightPark.Text == Global.HighlightAllCaption + " Park" ? Global.UnHighlightAllCaption + " Park" : Global.HighlightAllCaption + " Park");
                bool _Show = (btnHighlightPark.Text == Global.HighlightAllCaption + " Park" ? false : true);
                foreach (DataGridViewRow gr in dgvParkingParkMark.Rows)
                {
                    if (gr.Cells[clsmark.Name].Value.ToString().Contains("Unmark"))
                    {
                        if (Four_wheeler_type == "Car Parking")
                        {
                            // The call carries the combo values with an empty value, so it holds
                            // nothing from the row; the row only decides whether a call is made
                            // and its caption updated.
                            _Project.Highlight(DrawingObjectType.CarParkingMark, "Parking_Area", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                        }
                        else if (Four_wheeler_type == "Stack Parking")
                        {
                            _Project.Highlight(DrawingObjectType.StackParkingMark, "Parking_Area", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                        }
                        else if (Four_wheeler_type == "Truck Parking")
                        {
                            _Project.Highlight(DrawingObjectType.TruckParkingMark, "Parking_Area", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                        }
                        else if (Four_wheeler_type == "Visitor Parking")
                        {
                            _Project.Highlight(DrawingObjectType.VisitorParkingMark, "Parking_Area", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                        }
                        else if (Four_wheeler_type == "Loading and Unloading Space")
                        {
                            _Project.Highlight(DrawingObjectType.LoadingAndUnloadingSpace, "Parking_Area", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                        }
                        gr.Cells[clshigh.Name].Value = (_Show ? Global.UnHighlightCaption : Global.HighlightCaption);
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                    }
                }
                _Project.CadObj.GroupAndZoom();
            }
            else
            {
                bool bIsMarked = false;
                foreach (DataGridViewRow row in dgvParkingParkMarkSelection.Rows)
                {
                    // A selection row counts as marked when its Highlight cell holds a value and
                    // Unmark All shows Unmark All. These cells are set and cleared together, so a
                    // non-null Highlight means Unmark All has text to read.
                    if (row.Cells[clsHighlightSelection.Name].Value != null && row.Cells[clsUnmarkAllSelection.Name].Value.ToString().Contains("Unmark All"))
                    {
                        bIsMarked = true;
                    }
                }
                if (!bIsMarked)
                {
                    return;
                }
                btnHighlightPark.Text = (btnHighlightPark.Text == Global.HighlightAllCaption + " Park" ? Global.UnHighlightAllCaption + " Park" : Global.HighlightAllCaption + " Park");
                bool _Show = (btnHighlightPark.Text == Global.HighlightAllCaption + " Park" ? false : true);
                foreach (DataGridViewRow gr in dgvParkingParkMarkSelection.Rows)
                {
                    if (gr.Cells[clsHighlightSelection.Name].Value != null && gr.Cells[clsUnmarkAllSelection.Name].Value.ToString().Contains("Unmark All"))
                    {
                        if (Four_wheeler_type == "Car Parking")
                        {
                            _Project.Highlight(DrawingObjectType.CarParkingMark, "Parking_Area", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                        }
                        else if (Four_wheeler_type == "Stack Parking")
                        {
                            _Project.Highlight(DrawingObjectType.StackParkingMark, "Parking_Area", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                        }
                        else if (Four_wheeler_type == "Truck Parking")
                        {
                            _Project.Highlight(DrawingObjectType.TruckParkingMark, "Parking_Area", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                        }
                        else if (Four_wheeler_type == "Visitor Parking")
                        {
                            _Project.Highlight(DrawingObjectType.VisitorParkingMark, "Parking_Area", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                        }
                        else if (Four_wheeler_type == "Loading and Unloading Space")
                        {
                            _Project.Highlight(DrawingObjectType.LoadingAndUnloadingSpace, "Parking_Area", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", "");
                        }
                        // The row caption follows the button state so single-row toggles start
                        // from the right caption.
                        gr.Cells[clsHighlightSelection.Name].Value = (_Show ? Global.UnHighlightCaption : Global.HighlightCaption);
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                    }
                }
                _Project.CadObj.GroupAndZoom();
            }
        }
        /// <summary>
        /// When the angle cell's combo editor appears, its SelectedIndexChanged is hooked, so
        /// choosing an angle immediately shows whether that angle is marked.
        /// </summary>
        private void dgvParkingParkMark_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (this.dgvParkingParkMark.CurrentCell.ColumnIndex == clsangle.Index)
            {
                if (e.Control is ComboBox)
                {
                    ComboBox cb = e.Control as ComboBox;
                    if (cb != null)
                    {
                        cb.SelectedIndexChanged += new EventHandler(LastColumnComboSelectionChanged);
                    }
                }
            }
        }

        void LastColumnComboSelectionChanged(object sender, EventArgs e)
        {
            Point _Cell = dgvParkingParkMark.CurrentCellAddress;
            DataGridViewComboBoxEditingControl cb = sender as DataGridViewComboBoxEditingControl;
            // Reads the editor's displayed text, such as 45, before the cell commits its value,
            // and refreshes the park grid for that angle.
            string comboSelection = cb.EditingControlFormattedValue.ToString() ;
            if (comboSelection != null)
            {
                ShowMarkedDetailstoGrid_Park(comboSelection);
            }

        }
        /// <summary>
        /// Handles the stack level grid. While HighLightAll_Level is set only the Highlight column
        /// reacts.
        /// </summary>
        private void dgvparkingfloor_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clsfloorheight.Index)
            {
                if (HighLightAll_Level) return;
            }

            if (e.RowIndex < 0)
            { }
            else if (e.ColumnIndex == clsfloormark.Index)
            {
                if (dgvparkingfloor.Rows[e.RowIndex].Cells[clsfloormark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation,
                            this.Text, enumMessageIcon.Greeting, enumMessageButton.YesNo, enumDefaultButton.Button2, "");
                    if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Removes the level record and returns the row to Mark with a plain
                        // read-only text cell in place of the Highlight button.
                        RemoveMarkedDetails_floorlevel(e.RowIndex);
                        dgvparkingfloor.Rows[e.RowIndex].Cells[clsfloormark.Name].Value = "Mark";
                        dgvparkingfloor.Rows[e.RowIndex].Cells[clsfloorheight.Name] = new DataGridViewTextBoxCell();
                        dgvparkingfloor.Rows[e.RowIndex].Cells[clsfloorheight.Name].Value = null;
                        dgvparkingfloor.Rows[e.RowIndex].Cells[clsfloorheight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;

                        if (MarkIsSelection())
                        {
                            chkIsSelect.Checked = true;
                            chkIsSelect.Enabled = false;
                            chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                        else
                        {
                            chkIsSelect.Checked = false;
                            chkIsSelect.Enabled = false;
                            chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                    }
                    else
                    {
                        // Nothing to be done
                    }
                }
                else
                    if (string.IsNullOrEmpty(cboFloorheight.Text))
                    {
                        // A level must be chosen because it becomes ObjValue6 of the level mark.
                        CommonFunction.ShowMessageBox("Please select the Level",
                            this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    }

                    else
                    {
                        int cnt = 0;
                        DrawingColors _color = DrawingColors.DarkGreen;
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        // Level marks are Stack Parking objects in dark green; ObjValue5 is Start
                        // or End and ObjValue6 the level text, for example Parking Level 3.
                        _Project.ObjType = CADLibrary.DrawingObjectType.StackParkingMark;
                        _Project.ObjFace = "Parking_Level";
                        _Project.ObjDir = cboParkLoc.Text.ToString();
                        _Project.ObjValue3 = cboLotNum.Text.ToString();
                        _Project.ObjValue2 = cboParkType.Text.Trim();
                        _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                        _Project.ObjValue5 = dgvparkingfloor.Rows[e.RowIndex].Cells[clsfloordes.Name].Value.ToString(); ;
                        _Project.ObjValue6 = cboFloorheight.Text.ToString();
                        _Project.MarkingColor = _color;
                        _Project.ClosePLineboundary = false;
                        _Project.JoinPLine = false;
                        _Project.MultiMark = false;
                        cnt = _Project.Mark();
                        if (cnt != 0)
                        {
                            // Refreshes only the level grid, filtered by the chosen level.
                            ShowMarkedDetailstoGrid_level();
                        }
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
            }
            else if (e.ColumnIndex == clsfloorheight.Index)
            {
                // Flips the caption and passes the row's description and the chosen level, the
                // values stored when marking.
                dgvparkingfloor.Rows[e.RowIndex].Cells[clsfloorheight.Name].Value = (dgvparkingfloor.Rows[e.RowIndex].Cells[clsfloorheight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                bool _Show = (dgvparkingfloor.Rows[e.RowIndex].Cells[clsfloorheight.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                if (Four_wheeler_type == "Stack Parking")
                {
                    _Project.Highlight(DrawingObjectType.StackParkingMark, "Parking_Level", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvparkingfloor.Rows[e.RowIndex].Cells[clsfloordes.Name].Value.ToString(), cboFloorheight.Text, "", "", "", "", "", "", "", "", "");
                }
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Resets the Start and End rows, then marks those stored for the current lot and chosen
        /// level; both rows must exist.
        /// </summary>
        private void ShowMarkedDetailstoGrid_level()
        {
            if (cboBuilding.SelectedValue == null) { }
            else
            {
                dgvparkingfloor.Rows[0].Cells[clsfloormark.Name].Value = "Mark";
                dgvparkingfloor.Rows[1].Cells[clsfloormark.Name].Value = "Mark";
                dgvparkingfloor.Rows[0].Cells[clsfloorheight.Name].Value = null;
                dgvparkingfloor.Rows[0].Cells[clsfloorheight.Name].ReadOnly = true;
                dgvparkingfloor.Rows[1].Cells[clsfloorheight.Name].Value = null;
                dgvparkingfloor.Rows[1].Cells[clsfloorheight.Name].ReadOnly = true;

                _Project.ObjType = CADLibrary.DrawingObjectType.StackParkingMark;

                DataTable dtchkobjdet = _Project.GetMarkObjDetails();
                if (dtchkobjdet != null && dtchkobjdet.Rows.Count > 0)
                {


                    for (int i = 0; i < dgvparkingfloor.Rows.Count; i++)
                    {
                        // The filter requires Objvalue6 to equal the level text, so moving from
                        // Parking Level 1 to Parking Level 2 shows only level 2's marks.
                        dtchkobjdet.DefaultView.RowFilter = "ObjectFace='Parking_Level' and ObjectDir='" + cboParkLoc.Text.ToString().Replace("'", "''") + "' and Objvalue3='" + cboLotNum.Text.ToString() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString().Replace("'", "''") + "' and Objvalue2='" + cboParkType.Text.ToString() + "' and Objvalue6='" + cboFloorheight.Text.ToString() + "' and Objvalue5='" + dgvparkingfloor.Rows[i].Cells[clsfloordes.Name].Value.ToString().Replace("'", "''") + "'";
                        if (dtchkobjdet.DefaultView.Count > 0)
                        {
                            dgvparkingfloor.Rows[i].Cells[clsfloormark.Name] = new DataGridViewButtonCell();
                            dgvparkingfloor.Rows[i].Cells[clsfloormark.Name].Value = "Unmark";
                            dgvparkingfloor.Rows[i].Cells[clsfloorheight.Name] = new DataGridViewButtonCell();
                            dgvparkingfloor.Rows[i].Cells[clsfloorheight.Name].Value = Global.HighlightCaption;
                        }
                    }
                }
                dgvparkingfloor.Update();
            }
        }


        /// <summary>
        /// Highlights all marked level rows together. Each call carries that row's description and
        /// the chosen level.
        /// </summary>
        private void btnHighlightlevel_Click(object sender, EventArgs e)
        {
            bool bIsMarked = false;
            foreach (DataGridViewRow row in dgvparkingfloor.Rows)
            {
                if (row.Cells[clsfloormark.Name].Value.ToString().Contains("Unmark"))
                {
                    bIsMarked = true;
                }
            }
            if (!bIsMarked)
            {
                return;
            }
            // Same caption toggle as the other highlight-all buttons, with the " Level" suffix.
            btnHighlightlevel.Text = (btnHighlightlevel.Text == Global.HighlightAllCaption + " Level" ? Global.UnHighlightAllCaption + " Level" : Global.HighlightAllCaption + " Level");
            bool _Show = (btnHighlightlevel.Text == Global.HighlightAllCaption + " Level" ? false : true);
            foreach (DataGridViewRow gr in dgvparkingfloor.Rows)
            {
                if (gr.Cells[clsfloormark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.StackParkingMark, "Parking_Level", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), gr.Cells[clsfloordes.Name].Value.ToString(), cboFloorheight.Text, "", "", "", "", "", "", "", "", "");
                    gr.Cells[clsfloorheight.Name].Value = (_Show ? Global.UnHighlightCaption : Global.HighlightCaption);
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }

        private void cboFloorheight_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboFloorheight, cboFloorheight.Text);
            // Rebuilds the Start/End rows and shows the marks of the newly chosen level.
            AddmarkingfloorDetailsToGrid();
            ShowMarkedDetailstoGrid_level();
        }



        private void btnAreaClose_Click(object sender, EventArgs e)
        {
            // Same steps as the Close button: hide the drawing for this handle, then close.
            _Project.CadObj.HideDrawingFile(Handle);
            Close();
        }


        private void rbnCount_CheckedChanged(object sender, EventArgs e)
        {
            // Reruns the whole Load sequence to rebuild the form.
            frmMarkParking_Load(null, new EventArgs());
        }


        private void rbnArea_CheckedChanged(object sender, EventArgs e)
        {
            frmMarkParking_Load(null, new EventArgs());
        }

        /// <summary>
        /// Turns the lot count into the lot list. In CADNEUTRAL drawing preparation mode nothing
        /// happens, and an empty box leaves the list as it is.
        /// </summary>
        private void txtLotNumber_Validated(object sender, EventArgs e)
        {
            if (Global.DrawingPreparationMode == "CADNEUTRAL")
            {
            }
            else if (txtLotNumber.Text != "")
            {
                // For example 4 gives lots 1 to 4 and selects 1, which raises the lot handler and
                // rebuilds the grids for lot 1.
                int getvalue = CommonFunction.IntVal(txtLotNumber.Text);
                if (getvalue > 0)
                {
                    cboLotNum.Items.Clear();
                    for (int i = 1; i <= getvalue; i++)
                        cboLotNum.Items.Add(i);

                    cboLotNum.Text = "1";
                }
                else
                {
                    // Zero, or anything IntVal turns into zero or less, empties the list, warns,
                    // then clears the box and puts the focus back on it.
                    cboLotNum.Items.Clear();
                    cboLotNum.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of Lot cannot be Zero",
                          this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                    txtLotNumber.Clear();
                    txtLotNumber.Focus();
                }
            }
        }

        private void cbokurbDirection_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only the tooltip changes here; the direction is read when a park mark is made.
            _ToolTip.SetToolTip(cbokurbDirection, cbokurbDirection.Text);
        }

        /// <summary>
        /// Handles the area-selection row: Mark draws an area, Unmark removes one area, Unmark All
        /// removes every area of the lot, and Highlight toggles them. While HighLightAll_Park is
        /// set only the Highlight column reacts.
        /// </summary>
        private void dgvParkingParkMarkSelection_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clsHighlightSelection.Index)
            {
                if (HighLightAll_Park) return;
            }
            if (e.RowIndex < 0)
            { }
            else
            {
                if (e.ColumnIndex == clsMarkSelection.Index)
                {
                    // Each empty combo returns at once with a warning, so the later column checks
                    // are not reached.
                    if (string.IsNullOrEmpty(cboBuilding.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Building Type",
                            this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                    else if (string.IsNullOrEmpty(cboLotNum.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Lot Number",
                            this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }

                    else if (string.IsNullOrEmpty(cboParkLoc.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Parking Location",
                            this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                    else if (string.IsNullOrEmpty(cboParkType.Text))
                    {
                        CommonFunction.ShowMessageBox("Please select the Parking Type",
                            this.Text, enumMessageIcon.Warning, enumMessageButton.OK);
                        return;
                    }
                    else
                    {
                        int cnt = 0;



                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        if (Four_wheeler_type == "Car Parking")
                        {
                            _Project.ObjType = CADLibrary.DrawingObjectType.CarParkingMark;
                        }
                        else if (Four_wheeler_type == "Stack Parking")
                        {
                            _Project.ObjType = CADLibrary.DrawingObjectType.StackParkingMark;
                        }
                        else if (Four_wheeler_type == "Truck Parking")
                        {
                            _Project.ObjType = CADLibrary.DrawingObjectType.TruckParkingMark;
                        }
                        else if (Four_wheeler_type == "Visitor Parking")
                        {
                            _Project.ObjType = CADLibrary.DrawingObjectType.VisitorParkingMark;
                        }
                        else if (Four_wheeler_type == "Loading and Unloading Space")
                        {
                            _Project.ObjType = CADLibrary.DrawingObjectType.LoadingAndUnloadingSpace;

                        }
                        _Project.ObjFace = "Parking_Area";
                        _Project.ObjDir = cboParkLoc.Text.ToString();
                        _Project.ObjValue3 = cboLotNum.Text.ToString();
                        _Project.ObjValue2 = cboParkType.Text.Trim();
                        _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                        // Area marks store Area as ObjValue5, close the polyline boundary, allow
                        // several marks in one run and set ParkingMarkIsSelection, in cyan.
                        _Project.ObjValue5 = "Area";
                        _Project.ObjValue6 = "";
                        _Project.ObjValue7 = cbokurbDirection.Text.ToString();
                        _Project.ClosePLineboundary = true;
                        _Project.JoinPLine = false;
                        _Project.MultiMark = true;
                        _Project.ParkingMarkIsSelection = true;
                        DrawingColors _color = DrawingColors.Cyan;
                        _Project.MarkingColor = _color;
                        _Project.ColorIndex = 8;
                        cnt = _Project.Mark();
                        if (cnt != 0)
                        {
                            // Passes the row's Area label, so the selection row gains its Unmark,
                            // Unmark All and Highlight buttons.
                            ShowMarkedDetailstoGrid_Park(dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsDescriptionSelection.Name].Value.ToString());
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsDescriptionSelection.Name].ReadOnly = true;
                        }
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                }

                // This is a separate if; the column indexes differ, so at most one branch runs per
                // click.
                if (e.ColumnIndex == clsUnmarkSelection.Index)
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation,this.Text, enumMessageIcon.Greeting, enumMessageButton.YesNo, enumDefaultButton.Button2, "");
                    if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        RemoveMarkedDetails_park(e.RowIndex, e.ColumnIndex);
                        // When CommonFunction.RemainCount is true after the call the buttons stay;
                        // otherwise the row returns to Mark, its buttons become read-only text
                        // cells and its label is editable again.
                        if (!CommonFunction.RemainCount)
                        {
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsMarkSelection.Name].Value = "Mark";
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkSelection.Name] = new DataGridViewTextBoxCell();
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkSelection.Name].Value = null;
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkSelection.Name].ReadOnly = true;
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkAllSelection.Name] = new DataGridViewTextBoxCell();
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkAllSelection.Name].Value = null;
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkAllSelection.Name].ReadOnly = true;
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name] = new DataGridViewTextBoxCell();
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name].Value = null;
                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name].ReadOnly = true;

                            dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsDescriptionSelection.Name].ReadOnly = false;
                        }
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;

                        if (MarkIsSelection())
                        {
                            chkIsSelect.Checked = true;
                            chkIsSelect.Enabled = false;
                            chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                        else
                        {
                            chkIsSelect.Checked = false;
                            chkIsSelect.Enabled = false;
                            chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                    }
                    else
                    {
                        // Nothing to be done
                    }
                }
                else if (e.ColumnIndex == clsUnmarkAllSelection.Index)
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation,
                             this.Text, enumMessageIcon.Greeting, enumMessageButton.YesNo, enumDefaultButton.Button2, "");
                    if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        RemoveMarkedDetails_park(e.RowIndex, e.ColumnIndex);
                        // Unmark All resets the row without reading RemainCount.
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsMarkSelection.Name].Value = "Mark";
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkSelection.Name] = new DataGridViewTextBoxCell();
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkSelection.Name].Value = null;
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkSelection.Name].ReadOnly = true;
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkAllSelection.Name] = new DataGridViewTextBoxCell();
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkAllSelection.Name].Value = null;
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsUnmarkAllSelection.Name].ReadOnly = true;
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name] = new DataGridViewTextBoxCell();
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name].Value = null;
                        dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name].ReadOnly = true;
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;


                        if (MarkIsSelection())
                        {
                            chkIsSelect.Checked = true;
                            chkIsSelect.Enabled = false;
                            chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                        else
                        {
                            chkIsSelect.Checked = false;
                            chkIsSelect.Enabled = false;
                            chkIsSelect_CheckedChanged(null, new EventArgs());
                        }
                    }
                    else
                    {
                        // Nothing to be done
                    }
                }
                else if (e.ColumnIndex == clsHighlightSelection.Index)
                {
                    // Flips the caption and passes the row's label, Area, as the value area marks
                    // are stored under.
                    dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name].Value = (dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                    bool _Show = (dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsHighlightSelection.Name].Value.ToString() == Global.HighlightCaption ? false : true);

                    if (Four_wheeler_type == "Car Parking")
                    {
                        _Project.Highlight(DrawingObjectType.CarParkingMark, "Parking_Area", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsDescriptionSelection.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "");
                    }
                    else if (Four_wheeler_type == "Stack Parking")
                    {
                        _Project.Highlight(DrawingObjectType.StackParkingMark, "Parking_Area", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsDescriptionSelection.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "");
                    }
                    else if (Four_wheeler_type == "Truck Parking")
                    {
                        _Project.Highlight(DrawingObjectType.TruckParkingMark, "Parking_Area", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsDescriptionSelection.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "");
                    }
                    else if (Four_wheeler_type == "Visitor Parking")
                    {
                        _Project.Highlight(DrawingObjectType.VisitorParkingMark, "Parking_Area", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsDescriptionSelection.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "");
                    }
                    else if (Four_wheeler_type == "Loading and Unloading Space")
                    {
                        _Project.Highlight(DrawingObjectType.LoadingAndUnloadingSpace, "Parking_Area", _Show, cboParkLoc.Text, cboParkType.Text, cboLotNum.Text, cboBuilding.SelectedValue.ToString(), dgvParkingParkMarkSelection.Rows[e.RowIndex].Cells[clsDescriptionSelection.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "");
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.CadObj.GroupAndZoom();
                }
            }
        }

        private void dgvParkingParkMarkSelection_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (this.dgvParkingParkMarkSelection.CurrentCell.ColumnIndex == clsangle.Index)
            {
                if (e.Control is ComboBox)
                {
                    ComboBox cb = e.Control as ComboBox;
                    if (cb != null)
                    {
                        cb.SelectedIndexChanged += new EventHandler(LastColumnComboSelectionChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Switches between the area-selection layout when checked and the lot-plus-angle layout
        /// when unchecked. The unchecked path also rebuilds every grid, applies stored marks, and
        /// refreshes the park grid for the current angle, or for 90 with parallel parking, whose
        /// only angle is 90.
        /// </summary>
        private void chkIsSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsSelect.Checked)
            {
                grpParking.Visible = true;
                grpParkingNormal.Visible = false;
                grpLot.Visible = false;
                lblkurbDirection.Visible = false;
                cbokurbDirection.Visible = false;
                btnHighlight.Visible = false;
            }
            else
            {
                grpParking.Visible = false;
                grpParkingNormal.Visible = true;
                grpLot.Visible = true;
                lblkurbDirection.Visible = true;
                cbokurbDirection.Visible = true;
                btnHighlight.Visible = true;
                AddmarkingParkAreaDetailsToGrid();
                if (Four_wheeler_type == "Stack Parking")
                {
                    AddmarkingfloorDetailsToGrid();
                }
                ShowMarkedDetailstoGrid_initial();
                if (cboParkType.Text.ToString() == "Angular Parking")
                {
                    ShowMarkedDetailstoGrid_Park(dgvParkingParkMark.Rows[0].Cells[clsangle.Name].Value.ToString());
                }
                else if (cboParkType.Text.ToString() == "Parallel Parking")
                {
                    if (dgvParkingParkMark.Visible)
                    {
                        // The angle cell is set to 90 only when the grid is visible; marks at 90
                        // are checked either way.
                        dgvParkingParkMark.Rows[0].Cells[clsangle.Name].Value = "90";
                    }
                    ShowMarkedDetailstoGrid_Park("90");

                }
            }
        }
        /// <summary>
        /// Decides whether the multi-selection check box is set on load, based on the marked details
        /// </summary>
        /// <returns>bool true/false</returns>
        private bool MarkIsSelection()
        {
            // Starts as selection mode, which is also the answer when the query returns no
            // records.
            bool bIsSelect = true;
            if (Four_wheeler_type == "Car Parking")
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.CarParkingMark;
            }
            else if (Four_wheeler_type == "Stack Parking")
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.StackParkingMark;
            }
            else if (Four_wheeler_type == "Truck Parking")
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.TruckParkingMark;
            }
            else if (Four_wheeler_type == "Visitor Parking")
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.VisitorParkingMark;
            }
            else if (Four_wheeler_type == "Loading and Unloading Space")
            {
                _Project.ObjType = CADLibrary.DrawingObjectType.LoadingAndUnloadingSpace;
            }

            DataTable dtchkobjdet = _Project.GetMarkObjDetails();
            if (dtchkobjdet != null && dtchkobjdet.Rows.Count > 0)
            {
                // Drops Area, Start and End records; anything left is a lot line or an angle mark
                // and gives false. For example one Kurb Line record gives false, while only Area
                // and End records give true. The filter has no building, location or lot term.
                dtchkobjdet.DefaultView.RowFilter = "(ObjValue5 <>'Area' and ObjValue5 <>'Start' and ObjValue5 <>'End')";
                if (dtchkobjdet.DefaultView.Count > 0)
                {
                    bIsSelect = false;
                    return bIsSelect;
                }
            }
            return bIsSelect;
        }
    }
}
