/*
 * Marks a building's lifts in the open drawing and reads those marks back into a WinForms dialog.
 * The user picks a building, a lift type and a lift count; lift names are built as "<type text>
 * <n>", and a start and end floor are chosen. Each grid row is then marked, unmarked or
 * highlighted through the shared _Project object. Every stored mark is keyed by Objectface (the
 * row description), ObjValue2 (lift name), ObjValue3 ("start~end" floors), ObjValue4 (building)
 * and ObjValue5 (type), and every lookup filters on these same columns. Load fills the combos,
 * builds the grids and applies verification formatting, in that order; after that, building, type
 * and name changes cascade into ShowMarkedDetailsToEventChange, which rebuilds both grids and
 * locks the property inputs once marks exist.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkLift : Form
    {
        /// <summary>
        /// Shared marking object behind every query, mark, unmark and highlight. Each method sets
        /// ObjType to LIFT_Details before calling GetMarkObjDetails, so the returned table holds
        /// lift marks only. The Obj* properties are assigned just before each Mark call.
        /// </summary>
        public ProjectMarkDetail _Project;

        /// <summary>
        /// One tooltip reused by the building, type and name combos; each of their change handlers
        /// sets it to the combo's full text.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();

        /// <summary>
        /// Property HighLightAll
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// When true, the door grid hides its Mark column and gains a read-only Status column, so
        /// door rows can be viewed but not marked.
        /// </summary>
        public bool ForVerification { get; set; }
        public string BuildingName { get; set; }

        /// <summary>
        /// Creates its own ProjectMarkDetail. Because the field is public, a caller can still
        /// assign another one before the form loads.
        /// </summary>
        public frmMarkLift()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            // Capacity and speed accept decimals and persons accepts whole numbers; the designer
            // gives all three a DecimalPrecision of 2.
            txtLiftCapacity.AllowedCharset = AllowedCharacterSet.Decimal;
            txtSpeed.AllowedCharset = AllowedCharacterSet.Decimal;
            txtNumberofPerson.AllowedCharset = AllowedCharacterSet.Numbers;
        }
        #region Show Alert
        /// <summary>
        /// Changes only the door grid; the dimensions grid keeps its Mark column in verification
        /// mode. The Status column is appended after Highlight. Later calls to
        /// AddLiftDoorDetailsToGrid clear rows but not columns, so the column stays.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvLiftDoor.Columns[clMark.Name].Visible = false;
                DataGridViewTextBoxColumn clVerifyStatus = new DataGridViewTextBoxColumn();
                clVerifyStatus.Name = "clVerifyStatus";
                clVerifyStatus.HeaderText = "Status";
                clVerifyStatus.ReadOnly = true;
                dgvLiftDoor.Columns.Add(clVerifyStatus);
            }
            
        }
        #endregion
        #region Form events

        /// <summary>
        /// The order matters. FillCombos must select a building and type before the grids are
        /// built, because both grid builders return early when no building is selected, and the
        /// verification column is added last.
        /// </summary>
        private void frmMarkLift_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);

            // Places the form at the right edge of the primary screen's working area, 50 pixels
            // from the top. For example, a 1920-pixel working area and a 510-pixel-wide form give
            // X = 1410.
            int liftXlocation;
            int liftYlocation;
            liftXlocation = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            liftYlocation = 50;
            this.Location = new System.Drawing.Point(liftXlocation, liftYlocation);

            // Wheel scrolling is swallowed on every combo, so moving the mouse over a combo cannot
            // change its selection and set off the cascading change handlers.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboLiftType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboLiftName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloorLevelStart.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloorLevelEnd.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            FillCombos();
            AddLiftDimensionsDetailsToGrid();
            ShowMarkedLiftDimensionDetails();
            AddLiftDoorDetailsToGrid();
            ShowMarkedLiftDoorDetails();
            FormatGridForVerification();
        }
        /// <summary>
        /// WinForms raises MouseWheel with a HandledMouseEventArgs. Setting Handled stops the combo
        /// from moving its selection.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        /// <summary>
        /// The building list must end up with a selection here, because the next call uses
        /// cboBuilding.SelectedValue.ToString() to load that building's floors.
        /// </summary>
        private void FillCombos()
        {
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding,false);
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloorLevelStart, cboBuilding.SelectedValue.ToString(), (int)EnumFloorDetailList.FloorName, false);
            LiftType objLiftType = new LiftType();
            // ValueMember and DisplayMember are set before DataSource so that SelectedValue is the
            // TypeName. Assigning DataSource selects the first row and raises
            // SelectedValueChanged, so cboLiftType_SelectedValueChanged already runs at this
            // point.
            DataTable dtbLift = objLiftType.Get(Global.DataStaticFilePath + objLiftType.FileName);
            cboLiftType.ValueMember = "TypeName";
            cboLiftType.DisplayMember = "DisplayName";
            cboLiftType.DataSource = dtbLift;
            _Project.ObjType = DrawingObjectType.LIFT_Details;
            // When any lift mark exists, the first stored row decides the building and type shown
            // on opening.
            DataTable dtbMarking = _Project.GetMarkObjDetails();
            if (dtbMarking != null && dtbMarking.Rows.Count > 0)
            {
                cboBuilding.SelectedValue = dtbMarking.Rows[0]["ObjValue4"].ToString();
                cboLiftType.SelectedValue = dtbMarking.Rows[0]["ObjValue5"].ToString();
                // The lift count comes from MarkedObjectCount for this building and type.
                // Validated then rebuilds the name list, and the last generated name is selected.
                // For example, type text "Passenger" with count 3 gives items "Passenger 1" to
                // "Passenger 3" and selects "Passenger 3".
                txtNumberofLift.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.LIFT_Details, cboBuilding.SelectedValue.ToString()
                                                                , "", cboLiftType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                txtNumberofLift_Validated(null, new EventArgs());
                cboLiftName.Text = cboLiftType.Text + " " + txtNumberofLift.Text;
                
            }
            // Fills the property fields and both grids for whichever lift name is now selected.
            ShowMarkedDetailsToEventChange();
        }
        #endregion
        #region Form events
        /// <summary>
        /// The single row text "Width of Door" is also the Objectface key written by Mark and read
        /// by the filters and by DoorAvailable, so changing it stops existing marks from matching.
        /// </summary>
        private void AddLiftDoorDetailsToGrid()
        {
            if (cboBuilding.SelectedValue == null)
                return;
            dgvLiftDoor.Rows.Clear();
            dgvLiftDoor.Rows.Add("Width of Door", "Mark", "");
            dgvLiftDoor.Update();
            // Marking from this grid is blocked in both highlight-all and verification modes; the
            // dimensions grid hides its Mark column only in highlight-all mode.
            if (HighLightAll || ForVerification)
                dgvLiftDoor.Columns[clMark.Name].Visible = false;
            else
                dgvLiftDoor.Columns[clMark.Name].Visible = true;
        }

        /// <summary>
        /// Row 0 must stay "Area": the click handler treats row 0 as the area when checking for
        /// door marks, and it compares the texts "Width" and "Depth" by value.
        /// </summary>
        private void AddLiftDimensionsDetailsToGrid()
        {
            if (cboBuilding.SelectedValue == null)
                return;
            dgvLiftDimensions.Rows.Clear();
            dgvLiftDimensions.Rows.Add("Area", "Mark", "");
            dgvLiftDimensions.Rows.Add("Width", "Mark", "");
            dgvLiftDimensions.Rows.Add("Depth", "Mark", "");
            dgvLiftDimensions.Update();
            if (HighLightAll)
                dgvLiftDimensions.Columns[clDimensionsMark.Name].Visible = false;
            else
                dgvLiftDimensions.Columns[clDimensionsMark.Name].Visible = true;
        }

        /// <summary>
        /// First resets every row to the unmarked look, with Mark shown and an empty read-only
        /// Highlight cell. It then looks for a stored mark for each row and switches matching rows
        /// to the marked look.
        /// </summary>
        private void ShowMarkedLiftDoorDetails()
        {
            if (cboLiftType.SelectedValue == null)
                return;
            for (int iCount = 0; iCount < dgvLiftDoor.Rows.Count; iCount++)
            {
                dgvLiftDoor.Rows[iCount].Cells[clMark.Name].Value = "Mark";
                dgvLiftDoor.Rows[iCount].Cells[clHighlight.Name].Value = null;
                dgvLiftDoor.Rows[iCount].Cells[clHighlight.Name].ReadOnly = true;
            }
            // Two filtering stages. The first keeps marks for this lift name and building and
            // copies them into a new table; the second filters that copy per row on face,
            // building, name, type and floor range.
            _Project.ObjType = DrawingObjectType.LIFT_Details;
            DataTable dtbMarking = _Project.GetMarkObjDetails();
            if (dtbMarking != null && dtbMarking.Rows.Count > 0)
            {
                dtbMarking.DefaultView.RowFilter = "ObjValue2='" + cboLiftName.Text.Trim() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "'";
                dtbMarking = dtbMarking.DefaultView.ToTable();
                for (int iRow = 0; iRow < dgvLiftDoor.Rows.Count; iRow++)
                {
                    // The floor key must be built exactly as Mark stores it, for example start
                    // "F1" and end "F5" give "F1~F5", otherwise a marked row shows as unmarked.
                    string strStartFloor = cboFloorLevelStart.Text.ToString() + "~" + cboFloorLevelEnd.Text.ToString();
                    // Single quotes in the description are doubled so the RowFilter expression
                    // stays valid.
                    dtbMarking.DefaultView.RowFilter = " Objectface='" + dgvLiftDoor.Rows[iRow].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboLiftName.Text.ToString() + "' and Objvalue5='" + cboLiftType.SelectedValue.ToString() + "' and Objvalue3='" + strStartFloor + "'";
                    if (dtbMarking.DefaultView.Count > 0)
                    {
                        // The Highlight column is a text column, so a new button cell is placed in
                        // it to make Highlight clickable. Unmarking puts a text cell back.
                        dgvLiftDoor.Rows[iRow].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvLiftDoor.Rows[iRow].Cells[clMark.Name].Value = "Unmark";
                        dgvLiftDoor.Rows[iRow].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvLiftDoor.Rows[iRow].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                        // A matching mark locks capacity, persons, speed and floors, the values
                        // stored with each mark, so they cannot be changed while marks exist.
                        EventEnabled(false);
                    }
                }
            }
        }

        /// <summary>
        /// Same reset-then-match logic as ShowMarkedLiftDoorDetails, applied to the Area, Width and
        /// Depth rows.
        /// </summary>
        private void ShowMarkedLiftDimensionDetails()
        {
            if (cboLiftType.SelectedValue == null)
                return;
            for (int iCount = 0; iCount < dgvLiftDimensions.Rows.Count; iCount++)
            {
                dgvLiftDimensions.Rows[iCount].Cells[clDimensionsMark.Name].Value = "Mark";
                dgvLiftDimensions.Rows[iCount].Cells[clDimensionsHighlight.Name].Value = null;
                dgvLiftDimensions.Rows[iCount].Cells[clDimensionsHighlight.Name].ReadOnly = true;
            }
            _Project.ObjType = DrawingObjectType.LIFT_Details;
            DataTable dtbMarking = _Project.GetMarkObjDetails();
            if (dtbMarking != null && dtbMarking.Rows.Count > 0)
            {
                dtbMarking.DefaultView.RowFilter = "ObjValue2='" + cboLiftName.Text.Trim() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "'";
                dtbMarking = dtbMarking.DefaultView.ToTable();
                for (int iRow = 0; iRow < dgvLiftDimensions.Rows.Count; iRow++)
                {
                    string strStartFloor = cboFloorLevelStart.Text.ToString() + "~" + cboFloorLevelEnd.Text.ToString();
                    dtbMarking.DefaultView.RowFilter = "Objectface='" + dgvLiftDimensions.Rows[iRow].Cells[clDimensionsDescription.Name].Value.ToString().Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboLiftName.Text.ToString() + "' and Objvalue5='" + cboLiftType.SelectedValue.ToString() + "' and Objvalue3='" + strStartFloor + "'";
                    if (dtbMarking.DefaultView.Count > 0)
                    {
                        dgvLiftDimensions.Rows[iRow].Cells[clDimensionsMark.Name] = new DataGridViewButtonCell();
                        dgvLiftDimensions.Rows[iRow].Cells[clDimensionsMark.Name].Value = "Unmark";
                        dgvLiftDimensions.Rows[iRow].Cells[clDimensionsHighlight.Name] = new DataGridViewButtonCell();
                        dgvLiftDimensions.Rows[iRow].Cells[clDimensionsHighlight.Name].Value = Global.HighlightCaption;
                        EventEnabled(false);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the stored mark with the same key that Mark used: row description, lift name,
        /// "start~end" floors, building and type. Any _dgvBox value other than the two grid names
        /// does nothing.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex, string _dgvBox)
        {
            if (_dgvBox == "Lift Door")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.LIFT_Details, dgvLiftDoor.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), ""
                                , cboLiftName.Text.Trim(), cboFloorLevelStart.Text.ToString() + "~" + cboFloorLevelEnd.Text.ToString(), cboBuilding.SelectedValue.ToString(), cboLiftType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
            }
            if (_dgvBox == "Lift Dimensions")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.LIFT_Details, dgvLiftDimensions.Rows[_RowIndex].Cells[clDimensionsDescription.Name].Value.ToString(), ""
                                , cboLiftName.Text.Trim(), cboFloorLevelStart.Text.ToString() + "~" + cboFloorLevelEnd.Text.ToString(), cboBuilding.SelectedValue.ToString(), cboLiftType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "", true, "");
            }
        }

        /// <summary>
        /// In highlight-all mode only Highlight clicks are acted on. This check comes before the
        /// header-row check, and header clicks (RowIndex -1) are ignored after it.
        /// </summary>
        private void dgvLiftDoor_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clHighlight.Index)
            {
                if (HighLightAll) return;
            }

            if (e.RowIndex < 0) return;

            if (e.ColumnIndex == clMark.Index)
            {
                // The Mark cell text is the marked state: "Unmark" means a stored mark exists for
                // this row.
                if (dgvLiftDoor.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {

                    // ShowMessageBox returns nothing; the answer is read from the static
                    // MessageBoxDialogResult, and No (the default button) leaves the mark in
                    // place.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, "Lift Door");
                        // Puts the row back to the unmarked look, with the Highlight cell again an
                        // empty read-only text cell.
                        dgvLiftDoor.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        dgvLiftDoor.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvLiftDoor.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvLiftDoor.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;

                    }
                }
                else
                {
                    // Marking needs a name, a type and both floors, in that order, and then an
                    // Area mark for the same lift and floor range before a door can be marked.
                    if (string.IsNullOrEmpty(cboLiftName.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblLiftName.Text, this.Text, enumMessageIcon.Information);
                        return;
                    }
                    if (string.IsNullOrEmpty(cboLiftType.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblLiftType.Text, this.Text, enumMessageIcon.Information);
                        return;
                    }

                    if (string.IsNullOrEmpty(cboFloorLevelStart.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblFloorLevelStart.Text, this.Text, enumMessageIcon.Information);
                        return;
                    }
                    if (string.IsNullOrEmpty(cboFloorLevelEnd.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblFloorLevelEnd.Text, this.Text, enumMessageIcon.Information);
                        return;
                    }
                    if (!CheckAreaMarkingAvailable(cboLiftName.Text.Trim()))
                    {
                        CommonFunction.ShowMessageBox("Mark the Area of " + cboLiftName.Text.Trim(), this.Text, enumMessageIcon.Information);
                        return;
                    }

                    int intSuccess = 0;

                    // The drawing is shown before marking. Every key field and property value is
                    // then copied onto _Project, since Mark reads them from there.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.LIFT_Details;
                    _Project.ObjFace = dgvLiftDoor.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    // Capacity is stored in ObjDir, which comes back as ObjectDir; persons go to
                    // ObjValue6 and speed to ObjValue7, the columns the name and type handlers
                    // read back.
                    _Project.ObjDir = txtLiftCapacity.Text.ToString();
                    _Project.ObjValue2 = cboLiftName.Text.Trim();
                    _Project.ObjValue3 = cboFloorLevelStart.Text.Trim() + "~" + cboFloorLevelEnd.Text.Trim();
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = cboLiftType.SelectedValue.ToString();
                    _Project.ObjValue6 = txtNumberofPerson.Text.ToString();
                    _Project.ObjValue7 = txtSpeed.Text.ToString();
                    _Project.ClosePLineboundary = false;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    // A door mark is an open, single, unjoined polyline drawn with a fixed colour
                    // index.
                    _Project.ColorIndex = 55;

                    // A non-zero result means a mark was stored, so the grid is refreshed. The
                    // drawing is reshown and ObjectMarked is set whether or not the mark
                    // succeeded.
                    intSuccess = _Project.Mark();
                    if (intSuccess != 0)
                    {
                        ShowMarkedLiftDoorDetails();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Flips the caption first and derives the flag from the new caption. A cell
                // showing HighlightCaption becomes UnHighlightCaption with bolHighlight true, and
                // clicking again turns the highlight off.
                dgvLiftDoor.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvLiftDoor.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                Boolean bolHighlight = dgvLiftDoor.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.LIFT_Details, dgvLiftDoor.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), bolHighlight, ""
                                    , cboLiftName.Text.Trim(), cboFloorLevelStart.Text.ToString() + "~" + cboFloorLevelEnd.Text.ToString(), cboBuilding.SelectedValue.ToString(), cboLiftType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                // Zooms to the highlighted objects after each toggle.
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Hides the drawing before closing; FormClosing then runs as well.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        /// <summary>
        /// Toggles the highlight on every marked row of both grids. It does nothing unless at least
        /// one dimensions row is marked; door rows are not checked for this.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool bolUnhighlighted = false;

            foreach (DataGridViewRow dgvMarkedRow in dgvLiftDimensions.Rows)
            {
                if (dgvMarkedRow.Cells[clDimensionsMark.Name].Value.ToString().Contains("Unmark"))
                {
                    bolUnhighlighted = true;
                }
            }

            if (!bolUnhighlighted) return;

           // The button caption is toggled and then gives one flag for all rows, the same way a
           // single Highlight cell does.
           btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
          bool highlight = btnHighlight.Text == Global.HighlightAllCaption ? false : true;
           // Each marked door row is highlighted and its Highlight caption is set to match, so
           // that clicking a row afterwards continues from the right state.
           foreach (DataGridViewRow dgvMarkedRow in dgvLiftDoor.Rows)
           {
               if (dgvMarkedRow.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
               {
                   _Project.Highlight(DrawingObjectType.LIFT_Details, dgvMarkedRow.Cells[clDescription.Name].Value.ToString(), highlight, ""
                                   , cboLiftName.Text.ToString(), cboFloorLevelStart.Text.ToString() + "~" + cboFloorLevelEnd.Text.ToString(), cboBuilding.SelectedValue.ToString(), cboLiftType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                   dgvMarkedRow.Cells[clHighlight.Name].Value = highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                   _Project.CadObj.ShowDrawingFile(this.Handle);
               }
           }
            // The same pass over marked dimension rows, with the same flag.
            foreach (DataGridViewRow dgvMarkedRow in dgvLiftDimensions.Rows)
            {
                if (dgvMarkedRow.Cells[clDimensionsMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(DrawingObjectType.LIFT_Details, dgvMarkedRow.Cells[clDimensionsDescription.Name].Value.ToString(), highlight, ""
                                    , cboLiftName.Text.ToString(), cboFloorLevelStart.Text.ToString() + "~" + cboFloorLevelEnd.Text.ToString(), cboBuilding.SelectedValue.ToString(), cboLiftType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                    dgvMarkedRow.Cells[clDimensionsHighlight.Name].Value = highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }

            // A single zoom after all rows instead of one zoom per row.
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Shown runs after Load, so the grids already show marked rows when highlight-all mode
        /// triggers the toggle once.
        /// </summary>
        private void frmMarkLift_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        /// <summary>
        /// Runs on every close, including the Close button and any other way the form is closed.
        /// </summary>
        private void frmMarkLift_FormClosing(object sender, FormClosingEventArgs e)
        {
            GarmeDor.AutoPlan.CADLibrary.Base.ActivateWindow(GarmeDor.AutoPlan.CADLibrary.Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.Maximized);
        }

        /// <summary>
        /// Refills both floor combos for the new building. If the building has lift marks, it
        /// selects the type of the first one; otherwise it clears the lift inputs.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);
            if (cboBuilding.SelectedValue == null)
                return;
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloorLevelStart, cboBuilding.SelectedValue.ToString(), (int)EnumFloorDetailList.FloorName, true);
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloorLevelEnd, cboBuilding.SelectedValue.ToString(), (int)EnumFloorDetailList.FloorName, true);
            _Project.ObjType = DrawingObjectType.LIFT_Details;
            DataTable dtbMarking = _Project.GetMarkObjDetails();
            if (dtbMarking != null && dtbMarking.Rows.Count > 0)
            {
                dtbMarking.DefaultView.RowFilter = "Objvalue4='" + cboBuilding.SelectedValue.ToString() + "'";
                dtbMarking = dtbMarking.DefaultView.ToTable();
                if (dtbMarking != null && dtbMarking.Rows.Count > 0)
                {
                    // Setting SelectedValue to the value already selected raises no change event,
                    // so the type handler is also called directly to make sure the fields refresh.
                    cboLiftType.SelectedValue = dtbMarking.Rows[0]["ObjValue5"].ToString();
                    cboLiftType_SelectedValueChanged(sender, e);
                }
                else
                {
                    // Reached only when lift marks exist but none belong to this building. When no
                    // lift marks exist at all, the fields are left as they are.
                    cboLiftType.SelectedIndex = -1;
                    txtNumberofLift.Text = "";
                    cboLiftName.Items.Clear();
                    txtLiftCapacity.Text = "";
                    txtSpeed.Text = "";
                    txtNumberofPerson.Text = "";
                    cboFloorLevelStart.SelectedIndex = -1;
                    cboFloorLevelEnd.SelectedIndex = -1;

                }
            }
            // Refreshes the fields and both grids for the current name in the new building.
            ShowMarkedDetailsToEventChange();
        }

        /// <summary>
        /// Restores the stored values for the first mark matching type, building and name, or
        /// clears them when this lift has no mark.
        /// </summary>
        private void cboLiftName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboLiftName, cboLiftName.Text);
            if (cboLiftName.Text == null)
                return;
            _Project.ObjType = DrawingObjectType.LIFT_Details;
            DataTable dtbMarking = _Project.GetMarkObjDetails();
            if (dtbMarking != null && dtbMarking.Rows.Count > 0)
            {
                dtbMarking.DefaultView.RowFilter = "ObjValue5='" + cboLiftType.SelectedValue.ToString() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboLiftName.Text + "'";
                dtbMarking = dtbMarking.DefaultView.ToTable();
                if (dtbMarking != null && dtbMarking.Rows.Count > 0)
                {
                    txtLiftCapacity.Text = dtbMarking.Rows[0]["ObjectDir"].ToString();
                    txtNumberofPerson.Text = dtbMarking.Rows[0]["ObjValue6"].ToString();
                    // ObjValue3 holds "start~end". For example, "F1~F5" gives start "F1" from
                    // index 0 and end "F5" from index 1. Setting the combo Text selects the item
                    // with that display text.
                    cboFloorLevelStart.Text = dtbMarking.Rows[0]["ObjValue3"].ToString().Split('~')[0].ToString();
                    cboFloorLevelEnd.Text = dtbMarking.Rows[0]["ObjValue3"].ToString().Split('~')[1].ToString();
                    // The stored table may lack an ObjValue7 column, so speed falls back to empty
                    // rather than failing on a missing column.
                    txtSpeed.Text = dtbMarking.Columns.Contains("ObjValue7") ? dtbMarking.Rows[0]["ObjValue7"].ToString() : "";
                }
                else
                {
                    txtLiftCapacity.Text = "";
                    txtSpeed.Text = "";
                    txtNumberofPerson.Text = "";
                    cboFloorLevelStart.SelectedIndex = -1;
                    cboFloorLevelEnd.SelectedIndex = -1;
                  
                }
            }
            ShowMarkedDetailsToEventChange();
        }
        #endregion
        #region Validations
        /// <summary>
        /// The text is reassigned from CommonFunction.Validations, and the caret is moved to the
        /// end so typing continues after the reassignment.
        /// </summary>
        private void txtNumberofLift_TextChanged(object sender, EventArgs e)
        {
            txtNumberofLift.Text = CommonFunction.Validations(AllowedCharacterSet.Numbers, txtNumberofLift, txtNumberofLift.Text);
            txtNumberofLift.SelectionStart = txtNumberofLift.Text.Length;
            if (txtNumberofLift.Text != "")
            {
                // A positive count rebuilds the name list, but only when a lift type is chosen.
                // For example, count 2 with type text "Goods" gives items "Goods 1" and "Goods 2"
                // and selects "Goods 1". MaxLength 4 caps the count at 9999.
                int iLoopCount = CommonFunction.IntVal(txtNumberofLift.Text);
                if (iLoopCount > 0)
                {
                    if (string.IsNullOrEmpty(cboLiftType.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblLiftType.Text, this.Text, enumMessageIcon.Information);
                        txtNumberofLift.Clear();
                        cboLiftType.Focus();
                        return;

                    }
                    cboLiftName.Items.Clear();
                    for (int iCount = 1; iCount <= iLoopCount; iCount++)
                    {
                        cboLiftName.Items.Add(cboLiftType.Text + " " + iCount.ToString());
                    }
                    cboLiftName.Text = cboLiftType.Text + " 1";
                }
                else
                {
                    cboLiftName.Items.Clear();
                    cboLiftName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox(lblLiftNumber.Text + " cannot be Zero", this.Text, enumMessageIcon.Information);
                    txtNumberofLift.Clear();
                    txtNumberofLift.Focus();
                }
            }
        }

        /// <summary>
        /// Same logic as TextChanged without moving the caret or focusing the type combo.
        /// FillCombos and the type handler call it directly with a null sender to rebuild the names
        /// after setting the count.
        /// </summary>
        private void txtNumberofLift_Validated(object sender, EventArgs e)
        {
            if (txtNumberofLift.Text != "")
            {
                int iLoopCount = CommonFunction.IntVal(txtNumberofLift.Text);
                if (iLoopCount > 0)
                {
                    if (string.IsNullOrEmpty(cboLiftType.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblLiftType.Text, this.Text, enumMessageIcon.Information);
                        txtNumberofLift.Clear();
                        return;

                    }
                    cboLiftName.Items.Clear();
                    for (int iCount = 1; iCount <= iLoopCount; iCount++)
                    {
                        cboLiftName.Items.Add(cboLiftType.Text + " " + iCount.ToString());
                    }
                    cboLiftName.Text = cboLiftType.Text + " 1";
                }
                else
                {
                    cboLiftName.Items.Clear();
                    cboLiftName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox(lblLiftNumber.Text + " cannot be Zero", this.Text, enumMessageIcon.Information);
                    txtNumberofLift.Clear();
                    txtNumberofLift.Focus();
                }
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Same mark, unmark and highlight flow as the door grid, with two extra rules: Area cannot
        /// be unmarked while a door is marked for the same key, and Width or Depth cannot be marked
        /// before Area.
        /// </summary>
        private void dgvLiftDimensions_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != clDimensionsHighlight.Index)
            {
                if (HighLightAll) return;
            }

            if (e.RowIndex < 0) return;

            if (e.ColumnIndex == clDimensionsMark.Index)
            {
                if (dgvLiftDimensions.Rows[e.RowIndex].Cells[clDimensionsMark.Name].Value.ToString() == "Unmark")
                {
                    // Row 0 is the Area row; the check asks DoorAvailable whether the door row is
                    // marked for the current lift and floor range.
                    if (e.RowIndex == 0 && dgvLiftDimensions.Rows[0].Cells[clDimensionsMark.Name].Value.ToString() == "Unmark")
                    {
                        if (DoorAvailable())
                        {
                            CommonFunction.ShowMessageBox("Door Details are avilable in this lift,Before unmark the door details and continue", this.Text, enumMessageIcon.Information, enumMessageButton.OK, enumDefaultButton.Button1);
                            return;
                        }
                    }
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, "Lift Dimensions");
                        dgvLiftDimensions.Rows[e.RowIndex].Cells[clDimensionsMark.Name].Value = "Mark";
                        dgvLiftDimensions.Rows[e.RowIndex].Cells[clDimensionsHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvLiftDimensions.Rows[e.RowIndex].Cells[clDimensionsHighlight.Name].Value = "";
                        dgvLiftDimensions.Rows[e.RowIndex].Cells[clDimensionsHighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                        // After an unmark, the property inputs stay locked while any dimension row
                        // is still marked and are unlocked once none are.
                        bool IsUnmarked = false;
                        foreach (DataGridViewRow dgvMarkedRow in dgvLiftDimensions.Rows)
                        {
                            if (dgvMarkedRow.Cells[clDimensionsMark.Name].Value.ToString().Contains("Unmark"))
                            {
                                IsUnmarked = true;
                                break;
                            }
                        }
                        if (IsUnmarked)
                            EventEnabled(false);
                        else
                            EventEnabled(true);

                    }

                }
                else
                {
                    if (string.IsNullOrEmpty(cboLiftName.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblLiftName.Text, this.Text, enumMessageIcon.Information);
                        return;
                    }
                    if (string.IsNullOrEmpty(cboLiftType.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblLiftType.Text, this.Text, enumMessageIcon.Information);
                        return;
                    }

                    if (string.IsNullOrEmpty(cboFloorLevelStart.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblFloorLevelStart.Text, this.Text, enumMessageIcon.Information);
                        return;
                    }
                    if (string.IsNullOrEmpty(cboFloorLevelEnd.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblFloorLevelEnd.Text, this.Text, enumMessageIcon.Information);
                        return;
                    }
                    string strGridValue = dgvLiftDimensions.Rows[e.RowIndex].Cells[clDimensionsDescription.Name].Value.ToString();
                    // Only Width and Depth need an existing Area mark, so Area can always be
                    // marked first.
                    if (strGridValue == "Width" || strGridValue == "Depth")
                    {
                        if (!CheckAreaMarkingAvailable(cboLiftName.Text.Trim()))
                        {
                            CommonFunction.ShowMessageBox("Mark the Area of " + cboLiftName.Text.Trim(), this.Text, enumMessageIcon.Information);
                            return;
                        }
                    }
                    int intSuccess = 0;

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.LIFT_Details;
                    _Project.ObjFace = dgvLiftDimensions.Rows[e.RowIndex].Cells[clDimensionsDescription.Name].Value.ToString();
                    _Project.ObjDir = txtLiftCapacity.Text.ToString();
                    _Project.ObjValue2 = cboLiftName.Text.Trim();
                    _Project.ObjValue3 = cboFloorLevelStart.Text.Trim() + "~" + cboFloorLevelEnd.Text.Trim();
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = cboLiftType.SelectedValue.ToString();
                    _Project.ObjValue6 = txtNumberofPerson.Text.ToString();
                    _Project.ObjValue7 = txtSpeed.Text.ToString(); 
                    // Area is drawn as a closed boundary, while Width and Depth are open lines;
                    // each face gets its own colour index.
                    if (_Project.ObjFace == "Area")
                    {
                        _Project.ClosePLineboundary = true;
                        _Project.ColorIndex = 7;

                    }
                    else if (_Project.ObjFace == "Width")
                    {
                        _Project.ClosePLineboundary = false;
                        _Project.ColorIndex = 35;
                    }
                    else if (_Project.ObjFace == "Depth")
                    {
                        _Project.ClosePLineboundary = false;
                        _Project.ColorIndex = 45;
                    }
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    intSuccess = _Project.Mark();
                    if (intSuccess != 0)
                    {
                        ShowMarkedLiftDimensionDetails();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clDimensionsHighlight.Index)
            {
                dgvLiftDimensions.Rows[e.RowIndex].Cells[clDimensionsHighlight.Name].Value = dgvLiftDimensions.Rows[e.RowIndex].Cells[clDimensionsHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                Boolean bolHighlight = dgvLiftDimensions.Rows[e.RowIndex].Cells[clDimensionsHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.LIFT_Details, dgvLiftDimensions.Rows[e.RowIndex].Cells[clDimensionsDescription.Name].Value.ToString(), bolHighlight, ""
                                    , cboLiftName.Text.Trim(), cboFloorLevelStart.Text.ToString() + "~" + cboFloorLevelEnd.Text.ToString(), cboBuilding.SelectedValue.ToString(), cboLiftType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }
        /// <summary>
        /// Locks or unlocks the five inputs whose values are stored with each mark. Building, type,
        /// count and name stay enabled so the user can move to another lift.
        /// </summary>
        private void EventEnabled(bool _Enabled)
        {
            txtNumberofPerson.Enabled = _Enabled;
            txtLiftCapacity.Enabled = _Enabled;
            cboFloorLevelStart.Enabled = _Enabled;
            cboFloorLevelEnd.Enabled = _Enabled;
            txtSpeed.Enabled = _Enabled;
        }
        /// <summary>
        /// Central refresh called after building, type or name changes and from FillCombos. Fields
        /// come from the first mark for this name and building, without filtering on type or
        /// floors. If no lift marks exist at all, the enabled state is left unchanged.
        /// </summary>
        private void ShowMarkedDetailsToEventChange()
        {
            _Project.ObjType = DrawingObjectType.LIFT_Details;
            DataTable dtbMarking = _Project.GetMarkObjDetails();
            if (dtbMarking != null && dtbMarking.Rows.Count > 0)
            {
                dtbMarking.DefaultView.RowFilter = "ObjValue2='" + cboLiftName.Text.Trim() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "'";
                dtbMarking = dtbMarking.DefaultView.ToTable();
                if (dtbMarking != null && dtbMarking.Rows.Count > 0)
                {
                    txtLiftCapacity.Text = dtbMarking.Rows[0]["ObjectDir"].ToString();
                    txtNumberofPerson.Text = dtbMarking.Rows[0]["ObjValue6"].ToString();
                    cboFloorLevelStart.Text = dtbMarking.Rows[0]["ObjValue3"].ToString().Split('~')[0].ToString();
                    cboFloorLevelEnd.Text = dtbMarking.Rows[0]["ObjValue3"].ToString().Split('~')[1].ToString();
                    txtSpeed.Text = dtbMarking.Columns.Contains("ObjValue7") ? dtbMarking.Rows[0]["ObjValue7"].ToString() : "";
                    EventEnabled(false);
                }
                else
                {
                    EventEnabled(true);
                }
            }
            // Both grids are rebuilt and then matched, and either match can lock the inputs again.
            AddLiftDimensionsDetailsToGrid();
            ShowMarkedLiftDimensionDetails();
            AddLiftDoorDetailsToGrid();
            ShowMarkedLiftDoorDetails();
        }
        /// <summary>
        /// On a type change with stored marks for this building: sets the count, rebuilds the
        /// names, selects the first marked lift and restores its values. Otherwise it clears the
        /// lift inputs.
        /// </summary>
        private void cboLiftType_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboLiftType, cboLiftType.Text);
            if (cboLiftType.SelectedValue == null)
                return;
            _Project.ObjType = DrawingObjectType.LIFT_Details;
            DataTable dtbMarking = _Project.GetMarkObjDetails();
            if (dtbMarking != null && dtbMarking.Rows.Count > 0)
            {
                dtbMarking.DefaultView.RowFilter = "ObjValue5='" + cboLiftType.SelectedValue.ToString() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "'";
                dtbMarking = dtbMarking.DefaultView.ToTable();
                if (dtbMarking != null && dtbMarking.Rows.Count > 0)
                {
                    // Assigning the count already raises TextChanged, which rebuilds the names;
                    // the direct Validated call rebuilds them again before the stored name is
                    // selected.
                    txtNumberofLift.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, DrawingObjectType.LIFT_Details, cboBuilding.SelectedValue.ToString()
                                                                    , "", cboLiftType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                    txtNumberofLift_Validated(null, new EventArgs());
                    cboLiftName.Text = dtbMarking.Rows[0]["ObjValue2"].ToString();
                    txtLiftCapacity.Text = dtbMarking.Rows[0]["ObjectDir"].ToString();
                    txtNumberofPerson.Text = dtbMarking.Rows[0]["ObjValue6"].ToString();
                    cboFloorLevelStart.Text = dtbMarking.Rows[0]["ObjValue3"].ToString().Split('~')[0].ToString();
                    cboFloorLevelEnd.Text = dtbMarking.Rows[0]["ObjValue3"].ToString().Split('~')[1].ToString();
                    txtSpeed.Text = dtbMarking.Columns.Contains("ObjValue7") ? dtbMarking.Rows[0]["ObjValue7"].ToString() : "";
                }
                else
                {
                    txtNumberofLift.Text = "";
                    cboLiftName.Items.Clear();
                    txtLiftCapacity.Text = "";
                    txtSpeed.Text = "";
                    txtNumberofPerson.Text = "";
                    cboFloorLevelStart.SelectedIndex = -1;
                    cboFloorLevelEnd.SelectedIndex = -1;

                }
            }
            else
            {
                txtNumberofLift.Text = "";
                cboLiftName.Items.Clear();
                txtLiftCapacity.Text = "";
                txtSpeed.Text = "";
                txtNumberofPerson.Text = "";
                cboFloorLevelStart.SelectedIndex = -1;
                cboFloorLevelEnd.SelectedIndex = -1;
            }
            ShowMarkedDetailsToEventChange();
        }
        /// <summary>
        /// Returns true only when an Area mark exists for the current building, name, type and
        /// exact floor range. It reads the combos rather than _LiftName.
        /// </summary>
        private bool CheckAreaMarkingAvailable(string _LiftName)
        {
            bool dobMarkingAvailable = false;
            _Project.ObjType = DrawingObjectType.LIFT_Details;
            DataTable dtbMarking = _Project.GetMarkObjDetails();
            if (dtbMarking != null && dtbMarking.Rows.Count > 0)
            {
                dtbMarking.DefaultView.RowFilter = "ObjValue2='" + cboLiftName.Text.Trim() + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "'";
                dtbMarking = dtbMarking.DefaultView.ToTable();
                // After ToTable this is the default view of the copied table, so it counts every
                // row kept by the name and building filter.
                if (dtbMarking.DefaultView.Count > 0)
                {
                    string strStartFloor = cboFloorLevelStart.Text.ToString() + "~" + cboFloorLevelEnd.Text.ToString();
                    dtbMarking.DefaultView.RowFilter = "Objectface='Area' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboLiftName.Text.ToString() + "' and Objvalue5='" + cboLiftType.SelectedValue.ToString() + "' and Objvalue3='" + strStartFloor + "'";
                    if (dtbMarking.DefaultView.Count > 0)
                        dobMarkingAvailable = true;
                }
            }
            return dobMarkingAvailable;
        }
        /// <summary>
        /// Rebuilds the end-floor list from the chosen start floor, or rejects the start floor.
        /// </summary>
        private void cboFloorLevelStart_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboFloorLevelStart.SelectedValue == null)
                return;
            // Unbinding first leaves the end combo empty if the start floor is then rejected.
            cboFloorLevelEnd.DataSource = null;
            GarmeDor.AutoPlan.DL.XML.FloorDetails objFloor = new GarmeDor.AutoPlan.DL.XML.FloorDetails();
            DataTable FloorDetails = objFloor.GetFloorDetails(Global.DrawingFilePath, cboBuilding.SelectedValue.ToString(), (int)EnumFloorDetailList.FloorName, null, null, true);
            if (FloorDetails != null && FloorDetails.Rows.Count > 0)
            {

                int iFloorLevel = CommonFunction.IntVal(cboFloorLevelStart.SelectedValue.ToString());
                // A true result from CheckStartandEndFloor with the start flag rejects this floor
                // as a start floor, and the selection is cleared.
                if (AuthorVerifyCommonFunctions.CheckStartandEndFloor(cboBuilding.SelectedValue.ToString(), cboFloorLevelStart.SelectedValue.ToString(), true, ""))
                {
                    CommonFunction.ShowMessageBox("Select start floor of the Typical Floor", this.Text, enumMessageIcon.Information);
                    cboFloorLevelStart.SelectedIndex = -1;
                    return;
                }
                DataRow[] drEndFloor = new DataRow[0];
                // If a floor named "<start> MEZZANINE" exists in this building, end floors include
                // every floor at the same or a higher level except the start itself, so a
                // mezzanine at that level can be chosen. Otherwise only strictly higher levels are
                // offered.
                string strFloor = cboFloorLevelStart.Text.ToString() + " MEZZANINE";
                FloorDetails.DefaultView.RowFilter = "BuildingName='" + cboBuilding.SelectedValue.ToString() + "' and FloorName='" + strFloor + "'";
                DataTable dtbMezzanine = FloorDetails.DefaultView.ToTable();
                if (dtbMezzanine != null && dtbMezzanine.Rows.Count > 0)
                {
                    drEndFloor = FloorDetails.Select("FloorLevel>='" + iFloorLevel.ToString() + "' and FloorName <>'" + cboFloorLevelStart.Text.ToString() + "'");
                }
                else
                {
                    drEndFloor = FloorDetails.Select("FloorLevel>'" + iFloorLevel.ToString() + "'");
                }
                if (drEndFloor != null && drEndFloor.Length > 0)
                {

                    // The candidates are sorted by level, and no end floor is preselected.
                    DataTable dtbFloorLevelEnd = drEndFloor.CopyToDataTable();
                    dtbFloorLevelEnd.DefaultView.Sort = "FloorLevel ASC";
                    dtbFloorLevelEnd = dtbFloorLevelEnd.DefaultView.ToTable();
                    if (dtbFloorLevelEnd != null && dtbFloorLevelEnd.Rows.Count > 0)
                    {

                        cboFloorLevelEnd.DisplayMember = "FloorName";
                        cboFloorLevelEnd.ValueMember = "FloorLevel";
                        cboFloorLevelEnd.DataSource = dtbFloorLevelEnd;
                        cboFloorLevelEnd.SelectedIndex = -1;
                    }
                }
                else
                {
                    // When no floor lies above the start, it cannot be a start floor and is
                    // cleared.
                    CommonFunction.ShowMessageBox(cboFloorLevelStart.Text.ToString() + " cannot be the Start Floor", this.Text, enumMessageIcon.Information);
                    cboFloorLevelStart.SelectedIndex = -1;
                }
            }
        }
        /// <summary>
        /// Returns true when the door row (row 0 of the door grid) is marked for the current
        /// building, name, type and floor range. It is used to stop Area from being unmarked before
        /// the door.
        /// </summary>
        private bool DoorAvailable()
        {
            bool dobMarkingAvailable = false;
            _Project.ObjType = DrawingObjectType.LIFT_Details;
            DataTable dtbMarking = _Project.GetMarkObjDetails();
            if (dtbMarking != null && dtbMarking.Rows.Count > 0)
            {

                string strStartFloor = cboFloorLevelStart.Text.ToString() + "~" + cboFloorLevelEnd.Text.ToString();
                dtbMarking.DefaultView.RowFilter = " Objectface='" + dgvLiftDoor.Rows[0].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "' and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "' and Objvalue2='" + cboLiftName.Text.ToString() + "' and Objvalue5='" + cboLiftType.SelectedValue.ToString() + "' and Objvalue3='" + strStartFloor + "'";
                if (dtbMarking.DefaultView.Count > 0)
                    dobMarkingAvailable = true;
            }
            return dobMarkingAvailable;
        }
        #endregion
        #region Selection change commited
        /// <summary>
        /// SelectionChangeCommitted fires only on a user's choice, so the end floors set by the
        /// other handlers are not re-checked here. A rejected end floor is cleared.
        /// </summary>
        private void cboFloorLevelEnd_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboFloorLevelStart.SelectedValue == null)
                return;
            if (cboFloorLevelEnd.SelectedValue == null)
                return;

            if (AuthorVerifyCommonFunctions.CheckStartandEndFloor(cboBuilding.SelectedValue.ToString(), cboFloorLevelEnd.SelectedValue.ToString(), false, cboFloorLevelStart.SelectedValue.ToString()))
            {
                CommonFunction.ShowMessageBox(cboFloorLevelEnd.Text.ToString() + " cannot be the End Floor", this.Text, enumMessageIcon.Information, enumMessageButton.OK, enumDefaultButton.Button1);
                cboFloorLevelEnd.SelectedIndex = -1;
                return;
            }
        }
        #endregion
    }
}
