/*
 * Lets the user mark, unmark and highlight rain water harvesting structures in a CAD drawing,
 * keyed by location, an optional building, a structure type and a numbered name. Load fills the
 * type and building combos, restores the first stored marking, then builds a three-row grid
 * (structure, Start Level, End Level) and flags the rows already stored. Each combo change queries
 * _Project.GetMarkObjDetails again, filters on the current selections and rebuilds the grid with
 * AddmarkingDetailsToGrid and then ShowMarkedDetailstoGrid; that order matters because the second
 * writes into the rows the first creates. Grid button clicks copy the current selections into
 * _Project before calling Mark, RemoveMarkedItems or Highlight. HighLightAll and ForVerification
 * switch the form into viewing modes that hide the Mark column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.DL.XML;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkRainWaterHarvesting : Form
    {
        /// <summary>
        /// Shared by every CAD call. Handlers set ObjType and the ObjValue/ObjDir fields on it just
        /// before calling Mark or GetMarkObjDetails, and those settings stay in place between
        /// calls.
        /// </summary>
        public ProjectMarkDetail _Project;
        /// <summary>
        /// A single tooltip is reused for all the combos. It is reset to the current text on each
        /// selection change, so long names stay readable.
        /// </summary>
        ToolTip _ToolTip = new ToolTip();

        /// <summary>
        /// When true, the form opens in viewing mode. The number box is disabled, the Mark column
        /// is hidden, grid clicks outside the Highlight column are ignored, and Shown runs
        /// Highlight All. It must be set before the form loads.
        /// </summary>
        public bool HighLightAll
        { get; set; }
        /// <summary>
        /// When true, Load hides the Mark column and appends a read-only Status column.
        /// </summary>
        public bool ForVerification
        { get; set; }

        public frmMarkRainWaterHarvesting()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            // Restricts the number box to integers. TextChanged also filters the text through
            // CommonFunction.Validations.
            txtNoRainWater.AllowedCharset = Library.Class.AllowedCharacterSet.Integer;

        }

       
        /// <summary>
        /// Order matters here. The combos are filled before the stored marking is restored. The
        /// grid is built only after cboRainType has a value, because AddmarkingDetailsToGrid adds
        /// no rows while its SelectedValue is null.
        /// </summary>
        private void frmMarkRainWaterHarvesting_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);
            // Places the form against the right edge of the primary screen's working area, 50
            // pixels from the top. For example, a 1920-pixel working area and a 560-pixel-wide
            // form give X = 1360.
            int intX = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int intY = 50;
            this.Location = new Point(intX, intY);

            // Wheel scrolling is blocked on all four drop-downs, so scrolling over the form cannot
            // quietly change a selection and set off the reload handlers.
            cboLocation.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRainName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRainType.MouseWheel += new MouseEventHandler(combo_MouseWheel);


            FillCombos();

            _Project.ObjType = CADLibrary.DrawingObjectType.RainWaterHarvestingStructure;
            // Only the first stored row is restored. Other stored markings are reached by changing
            // the combos.
            DataTable Dt = _Project.GetMarkObjDetails();
            if (Dt != null)
            {
                if (Dt.Rows.Count > 0)
                {
                    // Setting Text on a DropDownList selects the matching item. That raises the
                    // combo's change event, so its handler runs its own reload before the next
                    // lines here execute.
                    cboLocation.Text = Dt.Rows[0]["ObjectDir"].ToString();
                    cboBuilding.SelectedValue = Dt.Rows[0]["ObjValue4"].ToString();
                    // The box text becomes the count returned by
                    // ClsMarkCommonFunctions.MarkedObjectCount for this building and location. The
                    // type argument is empty here, whereas the combo handlers pass the selected
                    // type.
                    txtNoRainWater.Text = System.Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, CADLibrary.DrawingObjectType.RainWaterHarvestingStructure, cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString(), "", "", "", cboLocation.Text, "", "", "", "", "", "")) ;
                    
                    // Called directly to rebuild the name list from the new count, because setting
                    // Text from code does not raise Validated.
                    txtNoRainWater_Validated(null, new EventArgs());
                    cboRainType.SelectedValue = Dt.Rows[0]["ObjValue5"].ToString();
                    // Set after the name list is rebuilt, so the stored name can match one of the
                    // generated items.
                    cboRainName.Text = Dt.Rows[0]["ObjValue2"].ToString();
                }
            }
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();

            FormatGridForVerification();

            if (HighLightAll)
            {
                txtNoRainWater.Enabled = false;
            }
            else
            {
                txtNoRainWater.Enabled = true;
            }

        }

        /// <summary>
        /// Marks the wheel event as handled, which stops the ComboBox from changing its selection.
        /// WinForms delivers wheel events to controls as HandledMouseEventArgs, so the cast holds.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void FillCombos()
        {
            RainWaterHarvesting RainWatrXml = new RainWaterHarvesting();

            // Reads the type list from the static data file. If the table is missing or empty,
            // cboRainType stays unbound and the grid stays empty.
            DataTable dt = RainWatrXml.Get(Global.DataStaticFilePath + RainWatrXml.FileName, "");

            if (dt != null && dt.Rows.Count > 0)
            {
                cboRainType.ValueMember = "TypeName";
                cboRainType.DisplayMember = "DisplayName";
                // Drops rows whose TypeName is 'OpenWell'. CopyToDataTable throws when no rows
                // remain, so the file must hold at least one other type.
                cboRainType.DataSource = dt.Select("TypeName<>'OpenWell'").CopyToDataTable(); ;
                // Preselects the first type so the grid gets its title row when Load builds it.
                cboRainType.SelectedIndex = 0 ;
            }

            // The building combo is filled even though it stays hidden until Location is
            // "Building".
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, false);
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing before closing. FormClosing then brings the CAD window back.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        /// <summary>
        /// One handler serves both button columns. Description is read-only text.
        /// </summary>
        private void dgvRainWaterHarvesting_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // In viewing mode, only the Highlight column responds; Mark clicks return here.
            if (e.ColumnIndex != clHighlight.Index)
            {
                if (HighLightAll) return;
            }

            // Header clicks arrive with RowIndex -1.
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == clMark.Index)
            {
                // The cell text decides the action. "Unmark" means the row is already stored; any
                // other text starts a new mark.
                if (dgvRainWaterHarvesting.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    // The user's answer is read back from CommonFunction.MessageBoxDialogResult
                    // rather than from a return value.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Second, "");
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex);
                        dgvRainWaterHarvesting.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        // Swapping the button cell for an empty read-only text cell removes the
                        // Highlight button until the row is marked again.
                        dgvRainWaterHarvesting.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvRainWaterHarvesting.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvRainWaterHarvesting.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        // Raises the shared CommonFunction.ObjectMarked flag after an unmark, just
                        // as the mark branch does after Mark.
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
                    // A name is required because it becomes ObjValue2, the key the grid and
                    // highlight filters match on.
                    if (string.IsNullOrEmpty(cboRainName.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the Rain Water Harvesting ", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }

                    Int32 intMarkedTank = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = CADLibrary.DrawingObjectType.RainWaterHarvestingStructure;
                    // The row description ("Start Level", "End Level" or the type's display text)
                    // tells which part of the structure is being marked.
                    _Project.ObjFace = dgvRainWaterHarvesting.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    _Project.ObjValue2 = cboRainName.Text.Trim();
                    _Project.ObjValue4 = cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString();
                   
                    _Project.ObjDir = cboLocation.Text.Trim();
                    // SelectedValue is the TypeName from the data file. cboRainType.Text is the
                    // DisplayName, which is what appears in the grid's first row.
                    _Project.ObjValue5 = cboRainType.SelectedValue.ToString().Trim();
                    // Clicking row 0, whose description equals the type's display text, gives a
                    // closed boundary in color index 28. "Start Level" gets 38, and "End Level"
                    // falls through to 48.
                    if (_Project.ObjFace == cboRainType.Text.ToString())
                    {
                        _Project.ClosePLineboundary = true;
                        _Project.ColorIndex = 28;
                    }
                    else
                    {
                        _Project.ClosePLineboundary = false;
                        if (_Project.ObjFace.Contains("Start"))//Start or End Level
                            _Project.ColorIndex = 38;
                        else
                            _Project.ColorIndex = 48;
                    }
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;

                    // A non-zero result from Mark refreshes the grid, so the marked row turns to
                    // Unmark and gains a Highlight button.
                    intMarkedTank = _Project.Mark();//Marked the Tank Boundary

                    if (intMarkedTank != 0)
                    {
                        ShowMarkedDetailstoGrid();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    Library.Class.CommonFunction.ObjectMarked = true;
                }

            }
            else if (e.ColumnIndex == clHighlight.Index)//  For Highlight the  Storage Structure
            {
                // Toggles the row caption. While the object is highlighted the caption reads
                // UnHighlight, so blnHighlight is true whenever the new caption differs from
                // HighlightCaption.
                dgvRainWaterHarvesting.Rows[e.RowIndex].Cells[clHighlight.Name].Value = (dgvRainWaterHarvesting.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                Boolean blnHighlight=  (dgvRainWaterHarvesting.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() != Global.HighlightCaption) ;
                // The object to highlight is identified by the same location, name, building and
                // type keys used when marking.
                _Project.Highlight(CADLibrary.DrawingObjectType.RainWaterHarvestingStructure, dgvRainWaterHarvesting.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), blnHighlight, cboLocation.Text, cboRainName.Text, "", cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString(), cboRainType.SelectedValue.ToString());
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }
        /// <summary>
        /// Removal uses the current combo selections plus the row description. The combos must
        /// therefore still show the values the row was marked with.
        /// </summary>
        private void RemoveMarkedDetails(Int32 _RowIndex)
        {
            _Project.RemoveMarkedItems(CADLibrary.DrawingObjectType.RainWaterHarvestingStructure, dgvRainWaterHarvesting.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), cboLocation.Text, cboRainName.Text.Trim(), "", cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString(), cboRainType.SelectedValue.ToString());
        }

        private bool EntryIsValid(Int32 _RowIndex)
        {
            return true;

        }

        /// <summary>
        /// First resets rows 0 to 2 to Mark with no Highlight value. It then switches each row to
        /// Unmark with a Highlight button when a stored record matches the current name, type,
        /// building, location and that row's description. It assumes AddmarkingDetailsToGrid has
        /// just added three rows, and it returns early when no type is selected, which is the case
        /// where that method adds none.
        /// </summary>
        private void ShowMarkedDetailstoGrid()
        {
            if (cboRainType.SelectedValue == null)
                return;
            dgvRainWaterHarvesting.Rows[0].Cells[clMark.Name].Value = "Mark";
            dgvRainWaterHarvesting.Rows[1].Cells[clMark.Name].Value = "Mark";
            dgvRainWaterHarvesting.Rows[2].Cells[clMark.Name].Value = "Mark";
            dgvRainWaterHarvesting.Rows[0].Cells[clHighlight.Name].Value = null;
            dgvRainWaterHarvesting.Rows[0].Cells[clHighlight.Name].ReadOnly = true;
            dgvRainWaterHarvesting.Rows[1].Cells[clHighlight.Name].Value = null;
            dgvRainWaterHarvesting.Rows[1].Cells[clHighlight.Name].ReadOnly = true;
            dgvRainWaterHarvesting.Rows[2].Cells[clHighlight.Name].Value = null;
            dgvRainWaterHarvesting.Rows[2].Cells[clHighlight.Name].ReadOnly = true;
            
            _Project.ObjType = CADLibrary.DrawingObjectType.RainWaterHarvestingStructure;
            DataTable dt = _Project.GetMarkObjDetails();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // Apostrophes in the name are doubled to fit DataView filter syntax. An empty
                    // building value matches records stored with an empty ObjValue4, as happens
                    // for Marginal Open Space.
                    dt.DefaultView.RowFilter = "ObjValue2='" + cboRainName.Text.Trim().Replace("'", "''").Replace("'", "''") + "' and Objvalue5='" + cboRainType.SelectedValue.ToString() + "' and ObjValue4='" + (cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString()) + "' and ObjectDir='" + cboLocation.Text.Trim() + "'"; //Replacing the Apostrophe for Indivudial Name
                    dt = dt.DefaultView.ToTable();
                    if (dt != null)
                    {
                        for (int i = 0; i < dgvRainWaterHarvesting.Rows.Count; i++)
                        {
                            // Narrows the match for each row by ObjectFace. For example, only
                            // stored records whose ObjectFace is 'Start Level' turn the "Start
                            // Level" row to Unmark.
                            dt.DefaultView.RowFilter = "ObjValue2='" + cboRainName.Text.Trim().Replace("'", "''").Replace("'", "''") + "' and ObjValue4='" + (cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString()) + "'and Objvalue5='" + cboRainType.SelectedValue.ToString() + "' and ObjectFace='" + dgvRainWaterHarvesting.Rows[i].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "' and ObjectDir='" + cboLocation.Text.Trim() + "'"; //Replacing the Apostrophe for Indivudual Name
                            DataTable _dt = dt.DefaultView.ToTable();
                            if (_dt.DefaultView.Count > 0)
                            {

                                dgvRainWaterHarvesting.Rows[i].Cells[clMark.Name] = new DataGridViewButtonCell();
                                dgvRainWaterHarvesting.Rows[i].Cells[clMark.Name].Value = "Unmark";
                                dgvRainWaterHarvesting.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                                dgvRainWaterHarvesting.Rows[i].Cells[clHighlight.Name].Value = Global.HighlightCaption;


                            }


                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only rows showing Unmark are highlighted. If no row is marked, the button caption does
        /// not toggle.
        /// </summary>
        private void btnHighlightall_Click(object sender, EventArgs e)
        {
            Boolean IsMarked = false;

            foreach (DataGridViewRow r in dgvRainWaterHarvesting.Rows)
            {
                if (r.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    IsMarked = true;
                    break;
                }
            }

            if (!IsMarked)
                return;

            // The caption toggle sets the direction: after switching to UnHighlightAllCaption,
            // Highlight is true and every marked object is highlighted.
            btnHighlightall.Text = btnHighlightall.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            Boolean Highlight = (btnHighlightall.Text != Global.HighlightAllCaption);



            foreach (DataGridViewRow r in dgvRainWaterHarvesting.Rows)
            {
                if (r.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    _Project.Highlight(CADLibrary.DrawingObjectType.RainWaterHarvestingStructure, r.Cells[clDescription.Name].Value.ToString(), Highlight, cboLocation.Text, cboRainName.Text.Trim(), "", cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString(), cboRainType.SelectedValue.ToString());
                    // Each marked row's own caption is set to match the overall state, so
                    // single-row toggles stay consistent afterwards.
                    r.Cells[clHighlight.Name].Value = Highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                }
            }

            _Project.CadObj.ShowDrawingFile(this.Handle);
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// In HighLightAll mode, runs the Highlight All toggle once the form is visible, so the
        /// marked objects appear highlighted on opening.
        /// </summary>
        private void frmMarkRainWaterHarvesting_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnHighlightall_Click(btnHighlightall, new EventArgs());
            }
        }
        /// <summary>
        /// Clears the grid and adds three fixed rows in order: the structure (the type's display
        /// text), Start Level and End Level. ShowMarkedDetailstoGrid addresses them as rows 0, 1
        /// and 2.
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            dgvRainWaterHarvesting.Rows.Clear();
            if (cboRainType.SelectedValue == null)
                return;
            dgvRainWaterHarvesting.Rows.Add(cboRainType.Text, "Mark", ""); ;//Storage Structure

            dgvRainWaterHarvesting.Rows.Add("Start Level", "Mark", ""); // Start of Construction
            dgvRainWaterHarvesting.Rows.Add("End Level", "Mark", ""); // End of Construction
            dgvRainWaterHarvesting.Update();
            // The Mark column is hidden in both viewing and verification modes and shown
            // otherwise.
            if (HighLightAll || ForVerification) dgvRainWaterHarvesting.Columns[clMark.Name].Visible = false;
            else dgvRainWaterHarvesting.Columns[clMark.Name].Visible = true;
        }

        /// <summary>
        /// In verification mode, hides marking and appends a read-only Status column after the
        /// three designer columns.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvRainWaterHarvesting.Columns[clMark.Name].Visible = false;
                DataGridViewTextBoxColumn clVerifyStatus = new DataGridViewTextBoxColumn();
                clVerifyStatus.Name = "clVerifyStatus";
                clVerifyStatus.HeaderText = "Status";
                clVerifyStatus.ReadOnly = true;
                dgvRainWaterHarvesting.Columns.Add(clVerifyStatus);
            }

        }

        /// <summary>
        /// Wired to SelectedIndexChanged, so it also runs when the combo is rebound or set from
        /// code. If a stored record exists for this building and location, its type, count and name
        /// are restored. Otherwise the number, the name list and the type selection are cleared.
        /// The grid is rebuilt in either case.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);

            if (cboLocation.Text == null)
                return;

            if ((cboBuilding.SelectedValue == null))
            {
                return;
            }

            _Project.ObjType = CADLibrary.DrawingObjectType.RainWaterHarvestingStructure;
            DataTable dt = _Project.GetMarkObjDetails();
            if ((dt != null))
            {
                if (dt.Rows.Count > 0)
                {
                    dt.DefaultView.RowFilter = "ObjValue4='" + (cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString()) + "' and ObjectDir='" + cboLocation.Text.Trim() + "'";
                    DataTable _Dt = dt.DefaultView.ToTable();
                    if ((_Dt != null))
                    {
                        if (_Dt.DefaultView.Count>0)
                        {
                            cboRainType.SelectedValue = _Dt.Rows[0]["ObjValue5"].ToString();
                            // The type is set first so the count and the generated names use it.
                            // Validated then rebuilds the names, and the stored name is selected
                            // last.
                            txtNoRainWater.Text = System.Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, CADLibrary.DrawingObjectType.RainWaterHarvestingStructure, cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString(), "", cboRainType.SelectedValue.ToString(), "", cboLocation.Text, "", "", "", "", "", "")) ;
                            txtNoRainWater_Validated(null, new EventArgs());
                            cboRainName.Text = _Dt.Rows[0]["ObjValue2"].ToString();
                        }
                        else
                        {
                            txtNoRainWater.Text = "";
                            cboRainName.Items.Clear();
                            // Clearing the type leaves the grid empty, because
                            // AddmarkingDetailsToGrid returns while SelectedValue is null.
                            cboRainType.SelectedIndex = -1;
                        }

                    }
                    else
                    {
                        txtNoRainWater.Text = "";
                        cboRainName.Items.Clear();
                        cboRainType.SelectedIndex = -1;
                    }
                }
                else
                {
                    txtNoRainWater.Text = "";
                    cboRainName.Items.Clear();
                    cboRainType.SelectedIndex = -1;
                }
            }
            else
            {
                txtNoRainWater.Text = "";
                cboRainName.Items.Clear();
                cboRainType.SelectedIndex = -1;
            }
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();


        }

        /// <summary>
        /// Rebuilds the grid so its Mark/Unmark state reflects the newly chosen numbered name.
        /// </summary>
        private void cboRainName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboRainName, cboRainName.Text);

            if (cboRainName.Text == null)
            {
                return;
            }

            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();

        }

        /// <summary>
        /// Brings the CAD application window back to the shown state whenever this form closes.
        /// </summary>
        private void frmMarkRainWaterHarvesting_FormClosing(object sender, FormClosingEventArgs e)
        {
            CADLibrary.Base.ActivateWindow(CADLibrary.Base.AppCaption, CADLibrary.WindowState.Show);
        }

        /// <summary>
        /// Wired to SelectedIndexChanged in the designer, so it also runs when code sets
        /// SelectedValue or SelectedIndex. It restores the count and first name stored for this
        /// building, location and type. Otherwise it clears the count and the names but keeps the
        /// chosen type.
        /// </summary>
        private void cboRainType_SelectionChangeCommitted(object sender, EventArgs e)//To load markings depending upon the Rainwater Harvesting chosen
        {
            _ToolTip.SetToolTip(cboRainType, cboRainType.Text);
            if (cboRainType.SelectedValue == null)
                return;

            _Project.ObjType = CADLibrary.DrawingObjectType.RainWaterHarvestingStructure;
            DataTable dt = _Project.GetMarkObjDetails();
            if ((dt != null))
            {
                if (dt.Rows.Count > 0)
                {
                    dt.DefaultView.RowFilter = "ObjValue4='" + (cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString()) + "' and ObjectDir='" + cboLocation.Text.Trim() + "' and ObjValue5='" + cboRainType.SelectedValue.ToString() + "'";
                    DataTable _Dt = dt.DefaultView.ToTable();
                    if ((_Dt != null))
                    {
                       
                        if (_Dt.DefaultView.Count > 0)
                        {
                            txtNoRainWater.Text = System.Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, CADLibrary.DrawingObjectType.RainWaterHarvestingStructure, cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString(), "", cboRainType.SelectedValue.ToString(), "", cboLocation.Text, "", "", "", "", "", ""));
                            txtNoRainWater_Validated(null, new EventArgs());
                            cboRainName.Text = _Dt.Rows[0]["ObjValue2"].ToString();
                        }
                        else
                        {
                            txtNoRainWater.Text = "";
                            cboRainName.Items.Clear();
                        }

                    }
                    else
                    {
                        txtNoRainWater.Text = "";
                        cboRainName.Items.Clear();
                    }
                }
                else
                {
                    txtNoRainWater.Text = "";
                    cboRainName.Items.Clear();
                }
            }
            else
            {
                txtNoRainWater.Text = "";
                cboRainName.Items.Clear();
            }
           AddmarkingDetailsToGrid();
           ShowMarkedDetailstoGrid();
        }

        /// <summary>
        /// Builds names from the count in the form "&lt;type display&gt; i". For example, a count
        /// of 3 with type text "T" gives "T 1", "T 2" and "T 3", and selects "T 1". An empty box is
        /// left unchanged.
        /// </summary>
        private void txtNoRainWater_Validated(object sender, EventArgs e)
        {
            if (txtNoRainWater.Text != "")
            {
                // A value of zero or less clears the names, shows a message, and empties and
                // focuses the box.
                int NoOfRainWater = CommonFunction.IntVal(txtNoRainWater.Text);
                if (NoOfRainWater > 0)
                {
                    cboRainName.Items.Clear();
                    for (int i = 1; i <= NoOfRainWater; i++)
                    {
                        cboRainName.Items.Add(cboRainType.Text + " " + (i).ToString());
                    }

                    cboRainName.Text = cboRainType.Text +" 1";
                }
                else
                {
                    cboRainName.Items.Clear();
                    cboRainName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of "+cboRainType.Text+" cannot be Zero", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                    txtNoRainWater.Clear();
                    txtNoRainWater.Focus();
                }
            }
        }

        /// <summary>
        /// The building combo is shown only when Location reads "Building", compared without regard
        /// to case. Otherwise the combo is unbound, so SelectedValue is null and every building key
        /// becomes "".
        /// </summary>
        private void cboLocation_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboLocation, cboLocation.Text);
            if (cboLocation.Text == null)
                return;
            if (cboLocation.Text.ToUpper() == "BUILDING")
            {
                cboBuilding.Visible = true;
                lblBuildingName.Visible = true;
                ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding,false);
            }
            else
            {
                cboBuilding.Visible = false;
                lblBuildingName.Visible = false;
               cboBuilding.DataSource=null ;
            }

            _Project.ObjType = CADLibrary.DrawingObjectType.RainWaterHarvestingStructure;
            DataTable dt = _Project.GetMarkObjDetails();
            if ((dt != null))
            {
                if (dt.Rows.Count > 0)
                {
                    // Restores the first stored record at this location, including its building,
                    // type, count and name. If none exists, the count, names and type are cleared.
                    dt.DefaultView.RowFilter = "ObjectDir='" + cboLocation.Text.ToString() + "'";
                    DataTable _Dt = dt.DefaultView.ToTable();
                    if (_Dt.DefaultView.Count > 0)
                    {
                        cboBuilding.SelectedValue = (_Dt.Rows[0]["ObjValue4"].ToString());
                        cboRainType.SelectedValue = _Dt.Rows[0]["ObjValue5"].ToString();
                        txtNoRainWater.Text = System.Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(_Project, CADLibrary.DrawingObjectType.RainWaterHarvestingStructure, cboBuilding.SelectedValue == null ? "" : cboBuilding.SelectedValue.ToString(), "", cboRainType.SelectedValue.ToString(), "", cboLocation.Text.ToString(), "", "", "", "", "", "")) ;
                        txtNoRainWater_Validated(null, new EventArgs());
                        cboRainName.Text = _Dt.Rows[0]["ObjValue2"].ToString();
                    }
                    else
                    {
                        txtNoRainWater.Text = "";
                        cboRainName.Items.Clear();
                        cboRainType.SelectedIndex = -1;
                    }
                }
            }
            // The grid is rebuilt whether or not anything was restored, so it always matches the
            // current selections.
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        /// <summary>
        /// Runs on every keystroke and whenever code sets Text. The filtered text is written back,
        /// and a changed value re-enters this handler. The caret is then moved to the end. The
        /// designer's MaxLength of 4 caps the count at 9999.
        /// </summary>
        private void txtNoRainWater_TextChanged(object sender, EventArgs e)
        {
            txtNoRainWater.Text = CommonFunction.Validations(Library.Class.AllowedCharacterSet.Integer, txtNoRainWater, txtNoRainWater.Text);
            txtNoRainWater.SelectionStart = txtNoRainWater.Text.Length;

            // Performs the same name-list rebuild as Validated, so the names follow the count
            // while the user types. Typing 0 shows the zero message straight away.
            if (txtNoRainWater.Text != "")
            {
                int NoOfRainWater = CommonFunction.IntVal(txtNoRainWater.Text);
                if (NoOfRainWater > 0)
                {
                    cboRainName.Items.Clear();
                    for (int i = 1; i <= NoOfRainWater; i++)
                    {
                        cboRainName.Items.Add(cboRainType.Text + " " + (i).ToString());
                    }

                    cboRainName.Text =cboRainType.Text + " 1";
                }
                else
                {
                    cboRainName.Items.Clear();
                    cboRainName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of " + cboRainType.Text + " cannot be Zero", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                    txtNoRainWater.Clear();
                    txtNoRainWater.Focus();
                }
            }
        }
    }
}
