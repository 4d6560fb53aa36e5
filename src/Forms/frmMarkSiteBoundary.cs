/*
 * Lets the user mark parts of a site in the CAD drawing, shows which parts are already marked, and
 * lets them unmark or highlight those parts. The parts are the site boundary or surrendering area,
 * the four sides with their neighbour details, depth and width, setback lines, frontage and, for
 * multiple plots, deductions. Load builds fixed rows in each grid, then each
 * Show…MarkedDetailstoGrid method filters the stored Site marks from _Project.GetMarkObjDetails by
 * the combo selections and turns matching rows into Unmark and Highlight buttons. Mark clicks load
 * ObjType, ObjFace, ObjDir and the ObjValue fields into the shared _Project, call Mark or
 * MarkDimension, and then redraw the grid from the store. The text "Unmark" in a mark cell is the
 * marked-state flag that every other check reads, so grid text and stored marks must stay in step.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.UserControls.UserControls;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkSiteBoundary : Form
    {
        #region Self References

        /// <summary>
        /// Holds the references of marking methods
        /// </summary>
        public ProjectMarkDetail _Project;

        /// <summary>
        /// True when the form is opened for plan verification.
        /// </summary>
        public bool ForVerification { get; set; }

        #endregion Self References

        #region Object Refrences

        /// <summary>
        /// Instance created to call common functions
        /// </summary>
        CommonFunction _ObjCom = new CommonFunction();

        #endregion Object Refrences

        #region Constructor

        /// <summary>
        /// Initialisze the form components to open Mark Site Boundary Form
        /// </summary>
        public frmMarkSiteBoundary()
        {
            // InitializeComponent has to run first, because the lines below change grpSides,
            // clNeighbouringDtl and the purpose text box, which only exist once it has built them.
            InitializeComponent();
            // Every Mark, Unmark, Highlight and GetMarkObjDetails call in this form goes through
            // this single instance. Methods set its ObjType just before each read because the same
            // object serves Site, BoundaryWallMarking, Road and MeansOfAccess queries.
            _Project = new ProjectMarkDetail();

            // The static helper class is given the same instance, so shared checks such as
            // IsOpenRenameSiteBoundaryForm work on this form's marking context instead of a
            // separate one.
            AuthorVerifyCommonFunctions._Project = _Project;
            // Limits what can be typed as a custom surrender purpose. That text is stored as
            // ObjValue10 and reused later when unmarking and highlighting.
            txtPurposeofsurrenderinglandtoAuthority.AllowedCharset = AllowedCharacterSet.AlphaNumeric;

            // The group caption and the neighbour column header depend on the configured client
            // name. The header text is also placed into the messages in EntryIsValid and
            // CheckNeighbouringDetails, so changing it changes those prompts as well.
            if (Global.ClientName == "RALVAVIA")
            {
                grpSides.Text = "Site Boundary and Schedule of Properties";
                clNeighbouringDtl.HeaderText = "Schedule of Properties";
            }
            else
            {
                grpSides.Text = "Site Boundary and Neighbouring Details";
                clNeighbouringDtl.HeaderText = "Neighbouring Details";
            }
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Hides the mark/unmark column while opening in verifyplanform
        /// </summary>
        private void FormatGridForVerification()
        {
            // Runs only in verification mode. It hides the side grid's mark button and appends a
            // read-only Status column after clHighlight. Nothing in this form fills that column,
            // so its cells start empty.
            if (ForVerification)
            {
                dgvSiteMarking.Columns[clMark.Name].Visible = false;

                DataGridViewTextBoxColumn clnVerifyStatus = new DataGridViewTextBoxColumn();
                clnVerifyStatus.Name = "clVerifyStatus";
                clnVerifyStatus.HeaderText = "Status";
                clnVerifyStatus.ReadOnly = true;
                dgvSiteMarking.Columns.Add(clnVerifyStatus);
            }
        }

        /// <summary>
        /// Called on form load. Display the saved data in data grid.
        /// </summary>
        /// <param name="sender">instance contains the method</param>
        /// <param name="e">parameters</param>
        private void frmMarkSiteBoundary_Load(object sender, EventArgs e)
        {
            // Called first in Load, passing this form to the shared marking-form helper, before
            // any grid or combo is set up.
            CommonFunction.CloseMarkingForms(this);

            //Display the form at the right side of the screen
            int WidthRightCorner = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            // Docks the form against the right edge of the primary screen's working area, 50
            // pixels from the top. For example, a 1920-pixel-wide working area and a
            // 663-pixel-wide form give X = 1257.
            int HeightBottomCorner = 50;
            this.Location = new Point(WidthRightCorner, HeightBottomCorner);

            // All three drop-downs ignore the mouse wheel through combo_MouseWheel, so scrolling
            // the form over a closed combo cannot quietly change the site area type, purpose or
            // plot type that every mark filter depends on.
            cboTypeofSiteArea.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboPurposeofsurrenderinglandtoAuthority.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboTypeofPlot.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            // Binds the site area types before the grids are built. The Add… calls that follow
            // clear and rebuild each grid, so any rows created while the combo was being bound are
            // replaced.
            FillCombos();

            //Add marking texts to datagrid
            AddSiteBoundaryMarkingDetailsToGrid();
            // The side rows must exist before AddNeighbouringType runs, because it binds the Type
            // combo cell of each existing row. Reversing the two calls would leave the Type
            // drop-downs empty.
            AddSiteMarkingDetailsToGrid();
            // Binds the list of neighbouring types to each side row. CellValueChanged later
            // narrows these lists again as types are picked.
            AddNeighbouringType();
            AddDimensionsMarkingDetailsToGrid();
            AddSetbackMarkingDetailsToGrid();
            AddFrontageMarkingDetailsToGrid();

            // In HighLightAll mode every mark or unmark column and the rename button are hidden,
            // leaving only the Highlight cells. The click handlers back this up by returning early
            // for any other column while the flag is set.
            if (HighLightAll)
            {
                dgvSiteBoundaryMarking.Columns[clSiteMark.Name].Visible = false;
                dgvSiteMarking.Columns[clMark.Name].Visible = false;
                dgvDimensions.Columns[clDimensionMark.Name].Visible = false;
                dgvSetback.Columns[clSetbackMark.Name].Visible = false;
                dgvFrontage.Columns[clFrontageMark.Name].Visible = false;
                btnReNameSiteBoundary.Visible = false;

                dgvSiteDeduction.Columns[clSDMark.Name].Visible = false;
                dgvSiteDeduction.Columns[clSDUnmark.Name].Visible = false;
                dgvSiteDeduction.Columns[clSDUnMarkAll.Name].Visible = false;
            }
            else
            {
                dgvSiteBoundaryMarking.Columns[clSiteMark.Name].Visible = true;
                dgvSiteMarking.Columns[clMark.Name].Visible = true;
                dgvDimensions.Columns[clDimensionMark.Name].Visible = true;
                dgvSetback.Columns[clSetbackMark.Name].Visible = true;
                dgvFrontage.Columns[clFrontageMark.Name].Visible = true;
                btnReNameSiteBoundary.Visible = true;

                dgvSiteDeduction.Columns[clSDMark.Name].Visible = true;
                dgvSiteDeduction.Columns[clSDUnmark.Name].Visible = true;
                dgvSiteDeduction.Columns[clSDUnMarkAll.Name].Visible = true;
            }

            //Display saved marked details
            _Project.ObjType = DrawingObjectType.Site;
            // Reads the stored Site marks. The site area type (ObjValue8) of the first stored row
            // preselects the combo. Setting SelectedValue raises
            // cboTypeofSiteArea_SelectedIndexChanged whenever the value actually changes, which
            // reloads the plot types and group visibility.
            DataTable MarkedDetails = _Project.GetMarkObjDetails();
            if (MarkedDetails != null && MarkedDetails.Rows.Count > 0)
            {
                cboTypeofSiteArea.SelectedValue = MarkedDetails.Rows[0]["ObjValue8"].ToString();
            }

            // These calls run after the combos have their values, because each one filters the
            // stored marks by the current site area type, plot type or purpose.
            ShowSiteBoundaryMarkedDetailstoGrid();
            ShowSiteMarkedDetailstoGrid();
            ShowSiteDimensionsMarkedDetailstoGrid();
            ShowSetbackMarkedDetailstoGrid();
            ShowFrontageMarkedDetailstoGrid();

            // Runs last, so the verification Status column is appended after the side grid has
            // been filled and formatted.
            FormatGridForVerification();            
        }

        /// <summary>
        /// Load Neighbouring types to combo
        /// </summary>
        private void AddNeighbouringType()
        {
            //Get neighbouring type xml data
            NeighbouringType objNeighbouringType = new NeighbouringType();
            // Reads the static neighbouring type table once and gives every side row's Type cell
            // that same DataTable. If the table is missing or empty, the cells are left as they
            // were and have no list to choose from.
            DataTable dtblNeighbouringType = objNeighbouringType.Get(Global.DataStaticFilePath + objNeighbouringType.FileName, "");
            if (dtblNeighbouringType != null && dtblNeighbouringType.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dgvSiteMarking.Rows)
                {
                    DataGridViewComboBoxCell gvDataCombo = (DataGridViewComboBoxCell)dr.Cells[clType.Name];
                    // The DataSource is cleared first so the cell fully rebinds, even if it was
                    // bound to a filtered table by CellValueChanged. DisplayName is shown to the
                    // user, and TypeName is the value stored as ObjValue5.
                    gvDataCombo.DataSource = null;
                    gvDataCombo.DataSource = dtblNeighbouringType;
                    gvDataCombo.DisplayMember = "DisplayName";
                    gvDataCombo.ValueMember = "TypeName";
                }
            }
        }

        /// <summary>
        /// Add the marking items to SiteBoundary datagrid
        /// </summary>
        private void AddSiteBoundaryMarkingDetailsToGrid()
        {
            // The one row's description, "Site Boundary", becomes the ObjFace when marking and the
            // ObjectFace filter key when reading marks back. Rows.Add fills the cells in column
            // order: description, mark, highlight.
            dgvSiteBoundaryMarking.Rows.Clear();
            dgvSiteBoundaryMarking.Rows.Add("Site Boundary", "Mark", "");
            dgvSiteBoundaryMarking.Update();
        }

        private void AddSurrenderingAreaMarkingDetailsToGrid()
        {
            // Used when the site area type is SURRENDERED. The single row becomes "Surrendering
            // Area", and the mark handler checks this text to allow multiple marks and to choose a
            // colour by purpose.
            dgvSiteBoundaryMarking.Rows.Clear();
            dgvSiteBoundaryMarking.Rows.Add("Surrendering Area", "Mark", "");
            dgvSiteBoundaryMarking.Update();
        }

        /// <summary>
        /// Add the marking items to site datagrid
        /// </summary>
        private void AddSiteMarkingDetailsToGrid()
        {
            dgvSiteMarking.Rows.Clear();
            // The four sides are added in a fixed order: Front, Left, Right, Rear. Row 0 is
            // treated as the front in several checks, and ObjValue11 is stored as row index + 1,
            // so Front is 1 and Rear is 4. Reordering these rows would break both.
            dgvSiteMarking.Rows.Add("Front", "", "", "Mark", "");
            dgvSiteMarking.Rows.Add("Left", "", "", "Mark", "");
            dgvSiteMarking.Rows.Add("Right", "", "", "Mark", "");
            dgvSiteMarking.Rows.Add("Rear", "", "", "Mark", "");
            dgvSiteMarking.Update();
        }

        /// <summary>
        /// Add the marking items to dimension datagrid
        /// </summary>
        private void AddDimensionsMarkingDetailsToGrid()
        {
            dgvDimensions.Rows.Clear();
            // The descriptions become the ObjFace. The mark handler gives a different colour to
            // any face containing "Width".
            dgvDimensions.Rows.Add("Site Depth", "Mark", "", "");
            dgvDimensions.Rows.Add("Site Width", "Mark", "", "");
            dgvDimensions.Update();
        }

        /// <summary>
        /// Add the marking items to setback datagrid
        /// </summary>
        private void AddSetbackMarkingDetailsToGrid()
        {
            //Check setback label name visibility
            ProjectDetailsLabel objLabel = new ProjectDetailsLabel();
            // Setback rows are built only when the SETBACKASPER label is visible and the project's
            // additional details name the setback as "SetbackLandApproval". Otherwise the group is
            // hidden and the existing rows are left as they were.
            objLabel.ReadDisplayName("SETBACKASPER", "");
            if (objLabel.IsLabelVisible)
            {
                BasicProjectDetails objPrjDtl = new BasicProjectDetails();
                objPrjDtl.ReadAdditionalProjectDetails(Global.DrawingFilePath);
                // The project details are read from the drawing file path, so the result can
                // differ from one drawing to another.
                if (objPrjDtl.SetbackName == "SetbackLandApproval")
                {
                    dgvSetback.Rows.Clear();
                    dgvSetback.Rows.Add("Front", "Mark", "");
                    dgvSetback.Rows.Add("Left", "Mark", "");
                    dgvSetback.Rows.Add("Right", "Mark", "");
                    dgvSetback.Rows.Add("Rear", "Mark", "");
                    dgvSetback.Update();
                }
                else
                {
                    grpSetbackLine.Visible = false;
                }
            }
            else
            {
                grpSetbackLine.Visible = false;
            }
        }

        /// <summary>
        /// Add the marking items to site deduction datagrid
        /// </summary>
        private void AddSiteDeductionMarkingDetailsToGrid()
        {
            dgvSiteDeduction.Rows.Clear();
            // Six values, in column order: description, details, Mark, Unmark, Unmark All,
            // Highlight. The Unmark, Unmark All and Highlight cells start as text cells and are
            // swapped for buttons only once a matching deduction is found.
            dgvSiteDeduction.Rows.Add("Roads","" ,"Mark", "","","");
            dgvSiteDeduction.Rows.Add("Canal/Other Water Bodies", "", "Mark", "", "", "");
            dgvSiteDeduction.Rows.Add("Paddy Fields", "", "Mark", "", "", "");
            dgvSiteDeduction.Rows.Add("Other Deductions", "", "Mark", "", "", "");
            dgvSiteDeduction.Update();
        }

        /// <summary>
        /// Add the marking items to frontage datagrid
        /// </summary>
        private void AddFrontageMarkingDetailsToGrid()
        {
            // One Frontage row. Its description is both the ObjFace when marking and the filter
            // key when reading marks back.
            dgvFrontage.Rows.Clear();
            dgvFrontage.Rows.Add("Frontage", "Mark", "", "");
            dgvFrontage.Update();
        }

        /// <summary>
        /// Colour the cell if the marking item exists in drawing
        /// </summary>
        private void ShowSiteBoundaryMarkedDetailstoGrid()
        {
            // A reset pass first: every row goes back to "Mark" with an empty, read-only highlight
            // cell. Stored marks are then applied on top, so a row shows "Unmark" only if a
            // matching mark exists for the current combo values.
            foreach (DataGridViewRow dr in dgvSiteBoundaryMarking.Rows)
            {
                dr.Cells[clSiteMark.Name].Value = "Mark";

                dr.Cells[clSiteHighlight.Name].Value = null;
                dr.Cells[clSiteHighlight.Name].ReadOnly = true;
            }

            _Project.ObjType = DrawingObjectType.Site;
            // ObjType is set before the read because _Project may still hold a different type from
            // an earlier query.
            DataTable tblMarks = _Project.GetMarkObjDetails();
            if (tblMarks != null && tblMarks.Rows.Count > 0)
            {
                // Both selections are turned into empty strings when nothing is selected, so the
                // filter compares against '' rather than throwing.
                string TypeofPlot = cboTypeofPlot.SelectedValue == null ? "" : cboTypeofPlot.SelectedValue.ToString();
                string Purposeofsurrenderinglandtoauthority = cboPurposeofsurrenderinglandtoAuthority.SelectedValue == null ? "" : cboPurposeofsurrenderinglandtoAuthority.SelectedValue.ToString();
                // The purpose text box is enabled before the loop and locked again only when a
                // surrendered mark is found below. Unmarked surrendered areas therefore stay
                // editable.
                txtPurposeofsurrenderinglandtoAuthority.Enabled = true;
                for (int intCtr = 0; intCtr < dgvSiteBoundaryMarking.Rows.Count; intCtr++)
                {
                    // Outside SURRENDERED the filter uses face, site area type and plot type. For
                    // SURRENDERED, purpose (ObjValue9) replaces plot type. For example:
                    // ObjectFace='Site Boundary' and ObjValue8 ='GROSS' and ObjValue12 ='SINGLE'.
                    // Single quotes in the description are doubled so RowFilter syntax stays
                    // valid.
                    if (cboTypeofSiteArea.SelectedValue.ToString() != "SURRENDERED")
                        tblMarks.DefaultView.RowFilter = "ObjectFace='" + dgvSiteBoundaryMarking.Rows[intCtr].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "' and ObjValue8 ='" + cboTypeofSiteArea.SelectedValue.ToString() + "' and ObjValue12 ='" + TypeofPlot + "'";
                    else
                        tblMarks.DefaultView.RowFilter = "ObjectFace='" + dgvSiteBoundaryMarking.Rows[intCtr].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "' and ObjValue8 ='" + cboTypeofSiteArea.SelectedValue.ToString() + "' and ObjValue9 ='" + Purposeofsurrenderinglandtoauthority + "'";
                    // ToTable copies the filtered rows. Later changes to
                    // tblMarks.DefaultView.RowFilter do not alter dtblPlot.
                    DataTable dtblPlot = tblMarks.DefaultView.ToTable();
                    if (dtblPlot != null && dtblPlot.Rows.Count > 0)
                    {
                        // The mark cell is replaced with a new button cell holding "Unmark". The
                        // highlight column is a text column, so its cell becomes a clickable
                        // button only here, once the item is known to be marked.
                        dgvSiteBoundaryMarking.Rows[intCtr].Cells[clSiteMark.Name] = new DataGridViewButtonCell();
                        dgvSiteBoundaryMarking.Rows[intCtr].Cells[clSiteMark.Name].Value = "Unmark";

                        dgvSiteBoundaryMarking.Rows[intCtr].Cells[clSiteHighlight.Name] = new DataGridViewButtonCell();
                        dgvSiteBoundaryMarking.Rows[intCtr].Cells[clSiteHighlight.Name].Value = Global.HighlightCaption;

                        // For a surrendered area the stored custom purpose (ObjValue10) is shown
                        // and the box is locked. This keeps the text that RemoveMarkedItems and
                        // Highlight pass in line with what was stored when marking.
                        if (cboTypeofSiteArea.SelectedValue.ToString() == "SURRENDERED")
                        {
                            txtPurposeofsurrenderinglandtoAuthority.Text = dtblPlot.Rows[0]["ObjValue10"].ToString();
                            txtPurposeofsurrenderinglandtoAuthority.Enabled = false;
                        }
                        else
                        {
                            txtPurposeofsurrenderinglandtoAuthority.Text = "";
                        }
                    }
                }
            }

            //To avoid renaming of site boundary
            btnReNameSiteBoundary.Visible = false;
        }

        /// <summary>
        /// Same reset-then-apply pattern for deductions, matched on face, site area type and plot
        /// type. Because deductions can be marked many times, the Mark button always stays "Mark".
        /// Only the Unmark, Unmark All and Highlight cells change to show that at least one mark
        /// exists.
        /// </summary>
        private void ShowSiteDeductionMarkedDetailstoGrid()
        {
            // All three action cells are cleared and made read-only before the stored marks are
            // checked, so a deduction with no stored mark shows only the Mark button.
            foreach (DataGridViewRow dr in dgvSiteDeduction.Rows)
            {
                dr.Cells[clSDMark.Name].Value = "Mark";

                dr.Cells[clSDUnmark.Name].Value = null;
                dr.Cells[clSDUnmark.Name].ReadOnly = true;

                dr.Cells[clSDUnMarkAll.Name].Value = null;
                dr.Cells[clSDUnMarkAll.Name].ReadOnly = true;

                dr.Cells[clSDHighlight.Name].Value = null;
                dr.Cells[clSDHighlight.Name].ReadOnly = true;
            }

            _Project.ObjType = DrawingObjectType.Site;
            DataTable tblMarks = _Project.GetMarkObjDetails();
            if (tblMarks != null && tblMarks.Rows.Count > 0)
            {
                string TypeofPlot = cboTypeofPlot.SelectedValue == null ? "" : cboTypeofPlot.SelectedValue.ToString();
                string TypeofSitearea = cboTypeofSiteArea.SelectedValue == null ? "" : cboTypeofSiteArea.SelectedValue.ToString();

                for (int intCtr = 0; intCtr < dgvSiteDeduction.Rows.Count; intCtr++)
                {
                    // Unlike the boundary filter, the site area type here falls back to '' when
                    // nothing is selected.
                    tblMarks.DefaultView.RowFilter = "ObjectFace='" + dgvSiteDeduction.Rows[intCtr].Cells[clSDDescription.Name].Value.ToString().Replace("'", "''") + "' and ObjValue8 ='" + TypeofSitearea + "' and ObjValue12 ='" + TypeofPlot + "'";
                    
                    // A copy of the rows matching this deduction. Only its first row is used
                    // below, even when several instances of the same deduction are stored.
                    DataTable dtblPlot = tblMarks.DefaultView.ToTable();
                    if (dtblPlot != null && dtblPlot.Rows.Count > 0)
                    {
                        dgvSiteDeduction.Rows[intCtr].Cells[clSDUnmark.Name] = new DataGridViewButtonCell();
                        dgvSiteDeduction.Rows[intCtr].Cells[clSDUnmark.Name].Value = "Unmark";

                        dgvSiteDeduction.Rows[intCtr].Cells[clSDUnMarkAll.Name] = new DataGridViewButtonCell();
                        dgvSiteDeduction.Rows[intCtr].Cells[clSDUnMarkAll.Name].Value = "Unmark All";

                        dgvSiteDeduction.Rows[intCtr].Cells[clSDHighlight.Name] = new DataGridViewButtonCell();
                        dgvSiteDeduction.Rows[intCtr].Cells[clSDHighlight.Name].Value = Global.HighlightCaption;

                        // The stored details (ObjValue13) of the first matching instance are shown
                        // through SingleQuoteCheck with true and then locked. The details of any
                        // later instances are not shown.
                        dgvSiteDeduction.Rows[intCtr].Cells[clSDDetails.Name].Value = _ObjCom.SingleQuoteCheck(dtblPlot.Rows[0]["ObjValue13"].ToString(),true);
                        dgvSiteDeduction.Rows[intCtr].Cells[clSDDetails.Name].ReadOnly = true;
                    }
                }
            }

        }

        /// <summary>
        /// Colour the cell if the marking item exists in drawing
        /// </summary>
        private void ShowSiteMarkedDetailstoGrid()
        {
            // Reset pass for the four sides: back to "Mark" with an empty, read-only highlight
            // cell. The Type and Neighbouring Details cells are not cleared here, so values the
            // user has typed but not marked stay in place.
            foreach (DataGridViewRow dr in dgvSiteMarking.Rows)
            {
                dr.Cells[clMark.Name].Value = "Mark";

                dr.Cells[clHighlight.Name].Value = null;
                dr.Cells[clHighlight.Name].ReadOnly = true;
            }

            _Project.ObjType = DrawingObjectType.Site;
            DataTable tblMarks = _Project.GetMarkObjDetails();
            if (tblMarks != null && tblMarks.Rows.Count > 0)
            {
                string TypeofPlot = cboTypeofPlot.SelectedValue == null ? "" : cboTypeofPlot.SelectedValue.ToString();
                string Purposeofsurrenderinglandtoauthority = cboPurposeofsurrenderinglandtoAuthority.SelectedValue == null ? "" : cboPurposeofsurrenderinglandtoAuthority.SelectedValue.ToString();

                for (int intCtr = 0; intCtr < dgvSiteMarking.Rows.Count; intCtr++)
                {
                    // ObjectDir='Site' keeps the sides apart from boundary, dimension, setback and
                    // deduction marks, which share the Site ObjType and can share faces such as
                    // "Front". The SURRENDERED branch adds purpose (ObjValue9) to the same filter.
                    if (cboTypeofSiteArea.SelectedValue.ToString() != "SURRENDERED")
                        tblMarks.DefaultView.RowFilter = "ObjectFace='" + dgvSiteMarking.Rows[intCtr].Cells[clFaceDirection.Name].Value.ToString().Replace("'", "''") + "' and ObjectDir='Site' and ObjValue8 ='" + cboTypeofSiteArea.SelectedValue.ToString() + "' and ObjValue12 ='" + TypeofPlot + "'";
                    else
                        tblMarks.DefaultView.RowFilter = "ObjectFace='" + dgvSiteMarking.Rows[intCtr].Cells[clFaceDirection.Name].Value.ToString().Replace("'", "''") + "' and ObjectDir='Site' and ObjValue8 ='" + cboTypeofSiteArea.SelectedValue.ToString() + "' and ObjValue9 ='" + Purposeofsurrenderinglandtoauthority + "' and ObjValue12 = '" + TypeofPlot + "'";

                    // A copy of the stored rows for this side. Its first row supplies the
                    // neighbour type and details restored below.
                    DataTable dtblPlot = tblMarks.DefaultView.ToTable();
                    if (dtblPlot != null && dtblPlot.Rows.Count > 0)
                    {
                        dgvSiteMarking.Rows[intCtr].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvSiteMarking.Rows[intCtr].Cells[clMark.Name].Value = "Unmark";

                        dgvSiteMarking.Rows[intCtr].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvSiteMarking.Rows[intCtr].Cells[clHighlight.Name].Value = Global.HighlightCaption;

                        // The stored neighbour type (ObjValue5) and details (ObjValue6) are put
                        // back and locked, so a marked side cannot be edited without unmarking it
                        // first. The stored type must be present in the cell's bound list for the
                        // combo to show it.
                        dgvSiteMarking.Rows[intCtr].Cells[clType.Name].Value = _ObjCom.SingleQuoteCheck(dtblPlot.Rows[0]["ObjValue5"].ToString(), true);
                        dgvSiteMarking.Rows[intCtr].Cells[clType.Name].ReadOnly = true;

                        dgvSiteMarking.Rows[intCtr].Cells[clNeighbouringDtl.Name].Value = _ObjCom.SingleQuoteCheck(dtblPlot.Rows[0]["ObjValue6"].ToString(), true);
                        dgvSiteMarking.Rows[intCtr].Cells[clNeighbouringDtl.Name].ReadOnly = true;

                        //To avoid renaming of site boundary
                        if (!HighLightAll)
                        {
                            // The rename button is shown only in normal mode, only when a side is
                            // marked, and only if the shared helper allows the rename form.
                            // ShowSiteBoundaryMarkedDetailstoGrid hides the button, and Load runs
                            // it before this method, so this method sets the final visibility.
                            if (AuthorVerifyCommonFunctions.IsOpenRenameSiteBoundaryForm())
                                btnReNameSiteBoundary.Visible = true;
                            else
                                btnReNameSiteBoundary.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Colour the cell if the marking item exists in drawing
        /// </summary>
        private void ShowSiteDimensionsMarkedDetailstoGrid()
        {
            // Reset pass for depth and width. The value cell is always read-only because it is
            // filled only from the stored length.
            foreach (DataGridViewRow dr in dgvDimensions.Rows)
            {
                dr.Cells[clDimensionMark.Name].Value = "Mark";

                dr.Cells[clDimensionHighlight.Name].Value = null;
                dr.Cells[clDimensionHighlight.Name].ReadOnly = true;
                
                dr.Cells[clDimensionValue.Name].ReadOnly = true;
            }

            _Project.ObjType = DrawingObjectType.Site;
            DataTable tblMarks = _Project.GetMarkObjDetails();
            if (tblMarks != null && tblMarks.Rows.Count > 0)
            {
                string TypeofPlot = cboTypeofPlot.SelectedValue == null ? "" : cboTypeofPlot.SelectedValue.ToString();
                for (int intCtr = 0; intCtr < dgvDimensions.Rows.Count; intCtr++)
                {
                    // With no site area type the filter leaves out ObjValue8, so marks of any site
                    // area type with the current plot type match.
                    if (string.IsNullOrEmpty(cboTypeofSiteArea.SelectedValue.ToString()))
                        tblMarks.DefaultView.RowFilter = "ObjectFace='" + dgvDimensions.Rows[intCtr].Cells[clDimensionDescription.Name].Value.ToString().Replace("'", "''") + "' and ObjValue12 ='" + TypeofPlot + "'";
                    else
                        tblMarks.DefaultView.RowFilter = "ObjectFace='" + dgvDimensions.Rows[intCtr].Cells[clDimensionDescription.Name].Value.ToString().Replace("'", "''") + "' and ObjValue8 ='" + cboTypeofSiteArea.SelectedValue.ToString() + "' and ObjValue12 ='" + TypeofPlot + "'";
                    // A copy of the stored rows for this dimension. The first row's ObjLength
                    // supplies the value shown.
                    DataTable dtblPlot = tblMarks.DefaultView.ToTable();
                    if (dtblPlot != null && dtblPlot.Rows.Count > 0)
                    {
                        dgvDimensions.Rows[intCtr].Cells[clDimensionMark.Name] = new DataGridViewButtonCell();
                        dgvDimensions.Rows[intCtr].Cells[clDimensionMark.Name].Value = "Unmark";

                        dgvDimensions.Rows[intCtr].Cells[clDimensionHighlight.Name] = new DataGridViewButtonCell();
                        dgvDimensions.Rows[intCtr].Cells[clDimensionHighlight.Name].Value = Global.HighlightCaption;

                        // The stored length in drawing units is parsed with Val, converted to
                        // metres, multiplied by DRAFTING_SCALE, divided by SiteplanScaleFactor and
                        // rounded for display. For instance, 12 m with a drafting scale of 100 and
                        // a factor of 100 shows as 12.
                        dgvDimensions.Rows[intCtr].Cells[clDimensionValue.Name].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(CommonFunction.Val(dtblPlot.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor);
                        dgvDimensions.Rows[intCtr].Cells[clDimensionValue.Name].ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// Colour the cell if the marking item exists in drawing
        /// </summary>
        private void ShowSetbackMarkedDetailstoGrid()
        {
            // Reset pass for the setback rows before stored marks are applied.
            foreach (DataGridViewRow dr in dgvSetback.Rows)
            {
                dr.Cells[clSetbackMark.Name].Value = "Mark";

                dr.Cells[clSetbackHighlight.Name].Value = null;
                dr.Cells[clSetbackHighlight.Name].ReadOnly = true;
            }

            _Project.ObjType = DrawingObjectType.Site;
            DataTable tblMarks = _Project.GetMarkObjDetails();
            if (tblMarks != null && tblMarks.Rows.Count > 0)
            {
                string TypeofPlot = cboTypeofPlot.SelectedValue == null ? "" : cboTypeofPlot.SelectedValue.ToString();
                for (int intCtr = 0; intCtr < dgvSetback.Rows.Count; intCtr++)
                {
                    // Setback marks are stored with empty site area fields, so the filter uses
                    // only face, ObjectDir='Setback Line' and plot type.
                    tblMarks.DefaultView.RowFilter = "ObjectFace='" + dgvSetback.Rows[intCtr].Cells[clSetbackDescription.Name].Value.ToString().Replace("'", "''") + "' and ObjectDir='Setback Line' and ObjValue12 ='" + TypeofPlot + "'";
                    DataTable dtblPlot = tblMarks.DefaultView.ToTable();
                    if (dtblPlot != null && dtblPlot.Rows.Count > 0)
                    {
                        dgvSetback.Rows[intCtr].Cells[clSetbackMark.Name] = new DataGridViewButtonCell();
                        dgvSetback.Rows[intCtr].Cells[clSetbackMark.Name].Value = "Unmark";

                        dgvSetback.Rows[intCtr].Cells[clSetbackHighlight.Name] = new DataGridViewButtonCell();
                        dgvSetback.Rows[intCtr].Cells[clSetbackHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }

        /// <summary>
        /// Colour the cell if the marking item exists in drawing
        /// </summary>
        private void ShowFrontageMarkedDetailstoGrid()
        {
            // Reset pass for the frontage row before stored marks are applied.
            foreach (DataGridViewRow dr in dgvFrontage.Rows)
            {
                dr.Cells[clFrontageMark.Name].Value = "Mark";

                dr.Cells[clFrontageHighlight.Name].Value = null;
                dr.Cells[clFrontageHighlight.Name].ReadOnly = true;
            }
            _Project.ObjType = DrawingObjectType.Site;
            DataTable tblMarks = _Project.GetMarkObjDetails();
            if (tblMarks != null && tblMarks.Rows.Count > 0)
            {
                string TypeofPlot = cboTypeofPlot.SelectedValue == null ? "" : cboTypeofPlot.SelectedValue.ToString();
                for (int intCtr = 0; intCtr < dgvFrontage.Rows.Count; intCtr++)
                {
                    // Frontage is matched on face and plot type only, because frontage marks are
                    // stored with ObjValue8 to ObjValue10 empty.
                    tblMarks.DefaultView.RowFilter = "ObjectFace='" + dgvFrontage.Rows[intCtr].Cells[clFrontageDesc.Name].Value.ToString().Replace("'", "''") + "' and ObjValue12= '" + TypeofPlot + "'";
                    DataTable dtblPlot = tblMarks.DefaultView.ToTable();
                    if (dtblPlot != null && dtblPlot.Rows.Count > 0)
                    {
                        dgvFrontage.Rows[intCtr].Cells[clFrontageMark.Name] = new DataGridViewButtonCell();
                        dgvFrontage.Rows[intCtr].Cells[clFrontageMark.Name].Value = "Unmark";

                        dgvFrontage.Rows[intCtr].Cells[clFrontageHighlight.Name] = new DataGridViewButtonCell();
                        dgvFrontage.Rows[intCtr].Cells[clFrontageHighlight.Name].Value = Global.HighlightCaption;

                        // Same length conversion as for dimensions: drawing units to metres, times
                        // DRAFTING_SCALE, divided by SiteplanScaleFactor, then rounded.
                        dgvFrontage.Rows[intCtr].Cells[clFrontageValue.Name].Value = CommonFunction.ToRoundingString(CommonFunction.GetLengthInMeters(CommonFunction.Val(dtblPlot.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor);
                        dgvFrontage.Rows[intCtr].Cells[clFrontageValue.Name].ReadOnly = true;
                    }
                }
            }
        }
        
        /// <summary>
        /// Check site boundary is already marked
        /// </summary>
        /// <returns></returns>
        private bool CheckSiteBoundary()
        {
            // Reads the grid, not the store. Row 0 shows "Unmark" only if a boundary or
            // surrendering area matching the current combo values was found by
            // ShowSiteBoundaryMarkedDetailstoGrid, so the answer follows the current site area
            // type and plot type.
            bool Result = false;
            if (dgvSiteBoundaryMarking.Rows[0].Cells[clSiteMark.Name].Value.ToString() == "Unmark")
                Result = true;

            return Result;
        }

        /// <summary>
        /// Check whether entry is valid
        /// </summary>
        /// <param name="_RowIndex">site row index</param>
        private bool EntryIsValid(int _RowIndex)
        {
            // A side can be marked only when both its Type and Neighbouring Details are non-empty.
            // The message takes the column header text, which depends on the client.
            if (dgvSiteMarking.Rows[_RowIndex].Cells[clType.Name].Value == null || dgvSiteMarking.Rows[_RowIndex].Cells[clType.Name].Value.ToString() == "")
            {
                CommonFunction.ShowMessageBox("Select Neighbouring Type Before Marking", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                return false;
            }
            else if (dgvSiteMarking.Rows[_RowIndex].Cells[clNeighbouringDtl.Name].Value == null || dgvSiteMarking.Rows[_RowIndex].Cells[clNeighbouringDtl.Name].Value.ToString() == "")
            {
                CommonFunction.ShowMessageBox("Select/Enter " + clNeighbouringDtl.HeaderText + " Before Marking", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Remove marked detail from xml file and drawing file
        /// </summary>
        /// <param name="_RowIndex">Row of the BuildingDetail grid</param>
        /// <returns>True on successful removal or false on conditions failure or removal failure</returns>
        private bool RemoveMarkedDetails(int _RowIndex, string _Name)
        {
            // Removes one marked item, chosen by _Name. It returns true when a removal call was
            // made and false when the user declines the boundary wall prompt or _Name matches no
            // branch, and callers reset the grid row only on true.
            bool Result = false;
            string TypeofPlot = cboTypeofPlot.SelectedValue == null ? "" : cboTypeofPlot.SelectedValue.ToString();
            string TypeofSiteArea = cboTypeofSiteArea.SelectedValue == null ? "" : cboTypeofSiteArea.SelectedValue.ToString();
            string Purposeofsurrenderinglandtoauthority = cboPurposeofsurrenderinglandtoAuthority.SelectedValue == null ? "" : cboPurposeofsurrenderinglandtoAuthority.SelectedValue.ToString();

            // Before a side is removed, boundary wall marks whose ObjectDir equals the side's face
            // are looked up. If any exist, the user must agree to remove them together with the
            // side.
            if (_Name == "Site")
            {
                _Project.ObjType = DrawingObjectType.BoundaryWallMarking;
                DataTable dtblBW = _Project.GetMarkObjDetails();
                if (dtblBW != null && dtblBW.Rows.Count > 0)
                {
                    // The boundary wall table is filtered on ObjectDir holding the face text, such
                    // as 'Front', because wall marks record the side they belong to in that field.
                    dtblBW.DefaultView.RowFilter = "ObjectDir='" + dgvSiteMarking.Rows[_RowIndex].Cells[clFaceDirection.Name].Value.ToString() + "'";
                    dtblBW = dtblBW.DefaultView.ToTable();
                    if (dtblBW != null && dtblBW.Rows.Count > 0)
                    {
                        CommonFunction.ShowMessageBox("This will Remove the corresponding Boundary wall marked items", this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                        if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                        {
                            // The arguments follow the same order as Highlight: face, direction
                            // name, six empty ObjValues, then site area type, purpose, purpose
                            // text, an empty value, plot type, three empty values, true and an
                            // empty value.
                            _Project.RemoveMarkedItems(DrawingObjectType.Site, dgvSiteMarking.Rows[_RowIndex].Cells[clFaceDirection.Name].Value.ToString(), _Name, "", "", "", "", "", "", TypeofSiteArea, Purposeofsurrenderinglandtoauthority, txtPurposeofsurrenderinglandtoAuthority.Text.Trim(), "", TypeofPlot, "", "", "", true, "");
                            // The wall marks are removed by passing the side's face as the
                            // direction argument, with every other filter empty, so all walls on
                            // that side go.
                            _Project.RemoveMarkedItems(DrawingObjectType.BoundaryWallMarking, "", dgvSiteMarking.Rows[_RowIndex].Cells[clFaceDirection.Name].Value.ToString(), "", "", "", "", "", "", "", "", "", "", "", "", "", "", true, "");
                            Result = true;
                        }
                    }
                    else
                    {
                        // Marks exist but none is a wall on this side, so only the side is
                        // removed.
                        _Project.RemoveMarkedItems(DrawingObjectType.Site, dgvSiteMarking.Rows[_RowIndex].Cells[clFaceDirection.Name].Value.ToString(), _Name, "", "", "", "", "", "", TypeofSiteArea, Purposeofsurrenderinglandtoauthority, txtPurposeofsurrenderinglandtoAuthority.Text.Trim(), "", TypeofPlot, "", "", "", true, "");
                        Result = true;
                    }
                }
                else
                {
                    // No boundary wall marks at all, so the side is removed without asking again.
                    _Project.RemoveMarkedItems(DrawingObjectType.Site, dgvSiteMarking.Rows[_RowIndex].Cells[clFaceDirection.Name].Value.ToString(), _Name, "", "", "", "", "", "", TypeofSiteArea, Purposeofsurrenderinglandtoauthority, txtPurposeofsurrenderinglandtoAuthority.Text.Trim(), "", TypeofPlot, "", "", "", true, "");
                    Result = true;
                }
            }
            else if (_Name == "Site Boundary")
            {
                // The boundary row's description, "Site Boundary" or "Surrendering Area", is
                // passed as the face. The purpose values let a surrendered area be removed by its
                // own purpose.
                _Project.RemoveMarkedItems(DrawingObjectType.Site, dgvSiteBoundaryMarking.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString(), _Name, "", "", "", "", "", "", TypeofSiteArea, Purposeofsurrenderinglandtoauthority, txtPurposeofsurrenderinglandtoAuthority.Text.Trim(), "", TypeofPlot, "", "", "", true, "");
                Result = true;
            }
            else if (_Name == "Site Dimension")
            {
                // Dimension removal passes the site area type, purpose, purpose text and plot
                // type, in the same order as the side removal.
                _Project.RemoveMarkedItems(DrawingObjectType.Site, dgvDimensions.Rows[_RowIndex].Cells[clDimensionDescription.Name].Value.ToString(), _Name, "", "", "", "", "", "", TypeofSiteArea, Purposeofsurrenderinglandtoauthority, txtPurposeofsurrenderinglandtoAuthority.Text.Trim(), "", TypeofPlot, "", "", "", true, "");
                Result = true;
            }
            else if (_Name == "Setback Line")
            {
                // Setback and frontage pass empty site area and purpose arguments, matching how
                // they were stored with ObjValue8 to ObjValue10 blank.
                _Project.RemoveMarkedItems(DrawingObjectType.Site, dgvSetback.Rows[_RowIndex].Cells[clSetbackDescription.Name].Value.ToString(), _Name, "", "", "", "", "", "", "", "", "", "", TypeofPlot, "", "", "", true, "");
                Result = true;
            }
            else if (_Name == "Frontage")
            {
                _Project.RemoveMarkedItems(DrawingObjectType.Site, dgvFrontage.Rows[_RowIndex].Cells[clFrontageDesc.Name].Value.ToString(), _Name, "", "", "", "", "", "", "", "", "", "", TypeofPlot, "", "", "", true, "");
                Result = true;
            }
            else if (_Name.Contains("Site Deduction"))
            {
                // "Site Deduction Unmark" goes through _Project.Unmark, which the call comment
                // describes as taking out one instance. Any other name containing "Site Deduction"
                // uses RemoveMarkedItems for all instances. Both pass "Site Deduction" as the
                // direction.
                if (_Name == "Site Deduction Unmark")
                    //This will remove only one instance for multiple deduction
                    _Project.Unmark(DrawingObjectType.Site, dgvSiteDeduction.Rows[_RowIndex].Cells[clSDDescription.Name].Value.ToString(), "Site Deduction", "", "", "", "", "", "", TypeofSiteArea, "", "", "", TypeofPlot, "", "", "");
                else
                    //This will remove all the instance for multiple deduction
                    _Project.RemoveMarkedItems(DrawingObjectType.Site, dgvSiteDeduction.Rows[_RowIndex].Cells[clSDDescription.Name].Value.ToString(), "Site Deduction", "", "", "", "", "", "", TypeofSiteArea, "", "", "", TypeofPlot, "", "", "", true, "");
                // Result is set to true for either deduction path without checking whether
                // anything was actually removed.
                Result = true;
            }
            // False only when the boundary wall prompt is declined or _Name matched no branch.
            return Result;
        }

        /// <summary>
        /// Remove all the marked details from xml and dwg
        /// </summary>
        private void RemoveMarkedDetails()
        {
            // Removes every side, dimension, setback, frontage and deduction mark for the current
            // combo values and resets those grids. It is called after a non-surrendered boundary
            // is unmarked, so nothing stays marked without a boundary.
            string TypeofPlot = cboTypeofPlot.SelectedValue == null ? "" : cboTypeofPlot.SelectedValue.ToString();
            string TypeofSiteArea = cboTypeofSiteArea.SelectedValue == null ? "" : cboTypeofSiteArea.SelectedValue.ToString();
            string Purposeofsurrenderinglandtoauthority = cboPurposeofsurrenderinglandtoAuthority.SelectedValue == null ? "" : cboPurposeofsurrenderinglandtoAuthority.SelectedValue.ToString();

            for (int intCtr = 0; intCtr < dgvSiteMarking.Rows.Count; intCtr++)
            {
                // Each side is removed with "Site" as the direction. Unlike the single-row path,
                // no boundary wall prompt is shown here.
                _Project.RemoveMarkedItems(DrawingObjectType.Site, dgvSiteMarking.Rows[intCtr].Cells[clFaceDirection.Name].Value.ToString(), "Site", "", "", "", "", "", "", TypeofSiteArea, Purposeofsurrenderinglandtoauthority, txtPurposeofsurrenderinglandtoAuthority.Text.Trim(), "", TypeofPlot, "", "", "", true, "");

                dgvSiteMarking.Rows[intCtr].Cells[clMark.Name].Value = "Mark";

                dgvSiteMarking.Rows[intCtr].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                dgvSiteMarking.Rows[intCtr].Cells[clHighlight.Name].Value = "";
                dgvSiteMarking.Rows[intCtr].Cells[clHighlight.Name].ReadOnly = true;

                // A fresh combo cell has no DataSource. AddNeighbouringType, called after the
                // loop, rebinds every row's Type list.
                dgvSiteMarking.Rows[intCtr].Cells[clType.Name] = new DataGridViewComboBoxCell();
                dgvSiteMarking.Rows[intCtr].Cells[clType.Name].Value = "";
                dgvSiteMarking.Rows[intCtr].Cells[clType.Name].ReadOnly = false;

                dgvSiteMarking.Rows[intCtr].Cells[clNeighbouringDtl.Name] = new DataGridViewTextBoxCell();
                dgvSiteMarking.Rows[intCtr].Cells[clNeighbouringDtl.Name].Value = "";
                dgvSiteMarking.Rows[intCtr].Cells[clNeighbouringDtl.Name].ReadOnly = false;
            }
            // Rebinds the type lists for all four rows at once, after every Type cell has been
            // replaced.
            AddNeighbouringType();

            // Dimension rows are cleared the same way. The displayed length is blanked along with
            // the Unmark and Highlight state.
            for (int intCtr = 0; intCtr < dgvDimensions.Rows.Count; intCtr++)
            {
                _Project.RemoveMarkedItems(DrawingObjectType.Site, dgvDimensions.Rows[intCtr].Cells[clDimensionDescription.Name].Value.ToString(), "Site Dimension", "", "", "", "", "", "", TypeofSiteArea, Purposeofsurrenderinglandtoauthority, txtPurposeofsurrenderinglandtoAuthority.Text.Trim(), "", TypeofPlot, "", "", "", true, "");

                dgvDimensions.Rows[intCtr].Cells[clDimensionMark.Name].Value = "Mark";

                dgvDimensions.Rows[intCtr].Cells[clDimensionHighlight.Name] = new DataGridViewTextBoxCell();
                dgvDimensions.Rows[intCtr].Cells[clDimensionHighlight.Name].Value = "";
                dgvDimensions.Rows[intCtr].Cells[clDimensionHighlight.Name].ReadOnly = true;

                dgvDimensions.Rows[intCtr].Cells[clDimensionValue.Name].Value = "";
            }
            for (int intCtr = 0; intCtr < dgvSetback.Rows.Count; intCtr++)
            {
                // Setback removal, like the single-row path, passes no site area or purpose
                // values.
                _Project.RemoveMarkedItems(DrawingObjectType.Site, dgvSetback.Rows[intCtr].Cells[clSetbackDescription.Name].Value.ToString(), "Setback Line", "", "", "", "", "", "", "", "", "", "", TypeofPlot, "", "", "", true, "");

                dgvSetback.Rows[intCtr].Cells[clSetbackMark.Name].Value = "Mark";

                dgvSetback.Rows[intCtr].Cells[clSetbackHighlight.Name] = new DataGridViewTextBoxCell();
                dgvSetback.Rows[intCtr].Cells[clSetbackHighlight.Name].Value = "";
                dgvSetback.Rows[intCtr].Cells[clSetbackHighlight.Name].ReadOnly = true;
            }

            // Frontage rows are removed and reset in the same way as setbacks.
            for (int intCtr = 0; intCtr < dgvFrontage.Rows.Count; intCtr++)
            {
                _Project.RemoveMarkedItems(DrawingObjectType.Site, dgvFrontage.Rows[intCtr].Cells[clFrontageDesc.Name].Value.ToString(), "Frontage", "", "", "", "", "", "", "", "", "", "", TypeofPlot, "", "", "", true, "");

                dgvFrontage.Rows[intCtr].Cells[clFrontageMark.Name].Value = "Mark";

                dgvFrontage.Rows[intCtr].Cells[clFrontageHighlight.Name] = new DataGridViewTextBoxCell();
                dgvFrontage.Rows[intCtr].Cells[clFrontageHighlight.Name].Value = "";
                dgvFrontage.Rows[intCtr].Cells[clFrontageHighlight.Name].ReadOnly = true;
            }

            for (int intCtr = 0; intCtr < dgvSiteDeduction.Rows.Count; intCtr++)
            {
                // This removes all instances of each deduction, passing the plot type but not the
                // site area type.
                _Project.RemoveMarkedItems(DrawingObjectType.Site, dgvSiteDeduction.Rows[intCtr].Cells[clSDDescription.Name].Value.ToString(), "Site Deduction", "", "", "", "", "", "", "", "", "", "", TypeofPlot, "", "", "", true, "");

                dgvSiteDeduction.Rows[intCtr].Cells[clSDMark.Name].Value = "Mark";

                dgvSiteDeduction.Rows[intCtr].Cells[clSDHighlight.Name] = new DataGridViewTextBoxCell();
                dgvSiteDeduction.Rows[intCtr].Cells[clSDHighlight.Name].Value = "";
                dgvSiteDeduction.Rows[intCtr].Cells[clSDHighlight.Name].ReadOnly = true;

                // The details, Unmark and Unmark All cells are turned back into empty read-only
                // text cells, so only Mark stays clickable.
                dgvSiteDeduction.Rows[intCtr].Cells[clSDDetails.Name] = new DataGridViewTextBoxCell();
                dgvSiteDeduction.Rows[intCtr].Cells[clSDDetails.Name].Value = "";
                dgvSiteDeduction.Rows[intCtr].Cells[clSDDetails.Name].ReadOnly = true;

                dgvSiteDeduction.Rows[intCtr].Cells[clSDUnmark.Name] = new DataGridViewTextBoxCell();
                dgvSiteDeduction.Rows[intCtr].Cells[clSDUnmark.Name].Value = "";
                dgvSiteDeduction.Rows[intCtr].Cells[clSDUnmark.Name].ReadOnly = true;

                dgvSiteDeduction.Rows[intCtr].Cells[clSDUnMarkAll.Name] = new DataGridViewTextBoxCell();
                dgvSiteDeduction.Rows[intCtr].Cells[clSDUnMarkAll.Name].Value = "";
                dgvSiteDeduction.Rows[intCtr].Cells[clSDUnMarkAll.Name].ReadOnly = true;
            }
        }

        #endregion Methods

        #region Events

        /// <summary>
        /// Called when cell content in SiteBoundary datagrid is clicked
        /// </summary>
        /// <param name="sender">instance contains the method</param>
        /// <param name="e">parameters</param>
        private void dgvSiteBoundaryMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            #region Checked For Index

            // In HighLightAll mode only the highlight column gets past this check. RowIndex is -1
            // for header clicks, which are ignored next.
            if (e.ColumnIndex != clSiteHighlight.Index)
            {
                //If HighLightAll is true, selcetion not allowed.
                if (HighLightAll)
                    return;
            }

            if (e.RowIndex < 0)
                return;

            #endregion Checked For Index

            #region Mark
            // The mark cell's text holds the state: "Unmark" means the item is stored, so the
            // click removes it; any other text means the click marks it.
            if (e.ColumnIndex == clSiteMark.Index)
            {
                //Selection is allowed only if Highlight all is false.
                if (dgvSiteBoundaryMarking.Rows[e.RowIndex].Cells[clSiteMark.Name].Value.ToString() == "Unmark")
                {
                    
                    // A GROSS boundary cannot be removed while any NET or SURRENDERED Site mark
                    // exists, whatever its plot type. This keeps derived areas from outliving the
                    // gross area they depend on.
                    if (cboTypeofSiteArea.SelectedValue.ToString() == "GROSS")
                    {
                        _Project.ObjType =  DrawingObjectType.Site;

                        DataTable tblMarks = _Project.GetMarkObjDetails();
                        if (tblMarks != null && tblMarks.Rows.Count > 0)
                        {
                            tblMarks.DefaultView.RowFilter = "ObjValue8='NET' or ObjValue8='SURRENDERED'";
                            tblMarks = tblMarks.DefaultView.ToTable();
                            if (tblMarks != null && tblMarks.Rows.Count > 0)
                            {
                                CommonFunction.ShowMessageBox("Unmark Net Area and Area to be surrendered before unmarking Gross Area", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                                return;
                            }
                        }
                    }

                    // The prompt adds "and related sides" because removing a non-surrendered
                    // boundary also clears every other group through the parameterless
                    // RemoveMarkedDetails.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation + " and related sides", this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, "Site Boundary");
                        // A surrendered area stands alone, so only its purpose text is unlocked
                        // and cleared. Any other site area type also removes the sides,
                        // dimensions, setbacks, frontage and deductions.
                        if (cboTypeofSiteArea.SelectedValue.ToString() != "SURRENDERED")
                            RemoveMarkedDetails();
                        else
                        {
                            txtPurposeofsurrenderinglandtoAuthority.Enabled = true;
                            txtPurposeofsurrenderinglandtoAuthority.Text = "";
                        }

                        // The row is put back to unmarked by hand rather than reloaded from the
                        // store. The highlight cell becomes an empty read-only text cell again.
                        dgvSiteBoundaryMarking.Rows[e.RowIndex].Cells[clSiteMark.Name].Value = "Mark";

                        dgvSiteBoundaryMarking.Rows[e.RowIndex].Cells[clSiteHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvSiteBoundaryMarking.Rows[e.RowIndex].Cells[clSiteHighlight.Name].Value = "";
                        dgvSiteBoundaryMarking.Rows[e.RowIndex].Cells[clSiteHighlight.Name].ReadOnly = true;
                        // The global ObjectMarked flag is set after every mark or unmark in this
                        // form, whether or not the drawing actually changed.
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else
                {
                    // Before marking a non-surrendered area, any stored Site mark with the same
                    // site area type blocks the mark, whatever its plot type. The message names
                    // the plot type from ObjValue12: "SINGLE" reads as Single Plot, anything else
                    // as Multiple Plot.
                    if (cboTypeofSiteArea.SelectedValue.ToString() != "SURRENDERED")
                    {
                        _Project.ObjType = DrawingObjectType.Site;
                        DataTable tblMarks = _Project.GetMarkObjDetails();
                        if (tblMarks != null && tblMarks.Rows.Count > 0)
                        {
                            tblMarks.DefaultView.RowFilter = "ObjValue8='"+cboTypeofSiteArea.SelectedValue.ToString()+"'";
                            tblMarks = tblMarks.DefaultView.ToTable();
                            if (tblMarks != null && tblMarks.Rows.Count > 0)
                            {
                                string Type = tblMarks.Rows[0]["ObjValue12"].ToString() == "SINGLE" ? "Single Plot" : "Multiple Plot";
                                CommonFunction.ShowMessageBox("Already " + Type + " Marked,Unmark the details before Marking", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                                return;
                            }
                        }
                    }

                    // Mark's return value. Zero leaves the grid unchanged.
                    int Result = 0;

                    //Show drawing file.
                    _Project.CadObj.ShowDrawingFile(this.Handle);

                    // All mark properties are set on the shared _Project right before Mark.
                    // ObjValue8, 9, 10 and 12 carry site area type, purpose, purpose text and plot
                    // type, which the Show… filters match on later.
                    _Project.ObjType = DrawingObjectType.Site;
                    _Project.ObjFace = dgvSiteBoundaryMarking.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    _Project.ObjDir = "Site Boundary";
                    _Project.ObjValue2 = string.Empty;
                    _Project.ObjValue3 = string.Empty;
                    _Project.ObjValue4 = string.Empty;
                    _Project.ObjValue5 = string.Empty;
                    _Project.ObjValue6 = string.Empty;
                    _Project.ObjValue7 = string.Empty;
                    // Each combo value falls back to an empty string when nothing is selected, so
                    // the stored field is '' rather than missing.
                    _Project.ObjValue8 = cboTypeofSiteArea.SelectedValue == null ? "" : cboTypeofSiteArea.SelectedValue.ToString();
                    _Project.ObjValue9 = cboPurposeofsurrenderinglandtoAuthority.SelectedValue == null ? "" : cboPurposeofsurrenderinglandtoAuthority.SelectedValue.ToString();
                    _Project.ObjValue10 = txtPurposeofsurrenderinglandtoAuthority.Text.Trim();
                    _Project.ObjValue12 = cboTypeofPlot.SelectedValue == null ? "" : cboTypeofPlot.SelectedValue.ToString();
                    _Project.ObjValue13 = "";
                    // For the boundary, JoinPLine is false and ClosePLineboundary is true, the
                    // opposite of the side marking, which joins segments and leaves them open.
                    _Project.JoinPLine = false;
                    _Project.ClosePLineboundary = true;
                    // Only a surrendering area may be marked more than once. A site boundary is a
                    // single mark.
                    if (_Project.ObjFace == "Surrendering Area")
                        _Project.MultiMark = true;
                    else
                        _Project.MultiMark = false;

                    // A surrendering area's colour index depends on its purpose key, tested
                    // case-insensitively: containing ROAD gives 135, containing BUS gives 137,
                    // anything else 139. ROAD is tested first, so a key containing both gets 135.
                    // A site boundary always uses 80.
                    if (_Project.ObjFace == "Surrendering Area")
                    {
                        if (_Project.ObjValue9.ToUpper().Contains("ROAD"))
                            _Project.ColorIndex = 135;
                        else if (_Project.ObjValue9.ToUpper().Contains("BUS"))
                            _Project.ColorIndex = 137;
                        else
                            _Project.ColorIndex = 139;
                    }
                    else
                        _Project.ColorIndex = 80;

                    // A non-zero result means a mark was stored, so the grid is reloaded from the
                    // store. The drawing is shown again either way.
                    Result = _Project.Mark();

                    if (Result != 0)
                    {
                        ShowSiteBoundaryMarkedDetailstoGrid();                  
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);                    
                    // As after an unmark, the global flag is raised even if Mark returned zero.
                    CommonFunction.ObjectMarked = true;
                }

            }
            #endregion Mark

            #region HighLight
            else if (e.ColumnIndex == clSiteHighlight.Index)
            {
                // The caption toggles between the two highlight captions. For example,
                // HighlightCaption becomes UnHighlightCaption, which gives Highlight = true,
                // because the new caption offers the reverse action.
                dgvSiteBoundaryMarking.Rows[e.RowIndex].Cells[clSiteHighlight.Name].Value = dgvSiteBoundaryMarking.Rows[e.RowIndex].Cells[clSiteHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool Highlight = dgvSiteBoundaryMarking.Rows[e.RowIndex].Cells[clSiteHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                // Highlight gets the site area type, purpose and purpose text so that only the
                // boundary matching the current selections is highlighted.
                _Project.Highlight( DrawingObjectType.Site, dgvSiteBoundaryMarking.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), Highlight, "Site Boundary", "", "", "", "", "", "", cboTypeofSiteArea.SelectedValue == null ? "" : cboTypeofSiteArea.SelectedValue.ToString(), cboPurposeofsurrenderinglandtoAuthority.SelectedValue == null ? "" : cboPurposeofsurrenderinglandtoAuthority.SelectedValue.ToString(), txtPurposeofsurrenderinglandtoAuthority.Text.Trim(), "", "", "", "", "");

                //Show drawing file.
                _Project.CadObj.ShowDrawingFile(this.Handle);

                // After the drawing comes forward, GroupAndZoom is called so the highlighted item
                // can be seen.
                _Project.CadObj.GroupAndZoom();
            }
            #endregion HighLight
        }

        /// <summary>
        /// Called when cell content in Site datagrid is clicked
        /// </summary>
        /// <param name="sender">instance contains the method</param>
        /// <param name="e">parameters</param>
        private void dgvSiteMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            #region Checked For Index

            // The same guard as the boundary grid: in HighLightAll mode only the highlight column
            // responds, and header clicks are dropped.
            if (e.ColumnIndex != clHighlight.Index)
            {
                //If HighLightAll is true, selcetion not allowed.
                if (HighLightAll)
                    return;
            }

            if (e.RowIndex < 0)
                return;

            #endregion Checked For Index

            #region Mark
            // Marking sides follows an order: front first, then the others. Unmarking goes the
            // other way, with the other sides removed before the front.
            if (e.ColumnIndex == clMark.Index)
            {
                int Result = 0;
                //Selection is allowed only if Highlight all is false.
                if (dgvSiteMarking.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    //This is to avoid unmarking of south and left when front is unmarked
                    if (e.RowIndex == 0)
                    {
                        // The front (row 0) cannot be unmarked while any of the Left, Right or
                        // Rear rows (1 to 3) still shows "Unmark".
                        bool OtherSideMarked = false;
                        if (dgvSiteMarking.Rows[1].Cells[clMark.Name].Value.ToString() == "Unmark")
                            OtherSideMarked = true;

                        if (dgvSiteMarking.Rows[2].Cells[clMark.Name].Value.ToString() == "Unmark")
                            OtherSideMarked = true;

                        if (dgvSiteMarking.Rows[3].Cells[clMark.Name].Value.ToString() == "Unmark")
                            OtherSideMarked = true;

                        if (OtherSideMarked)
                        {
                            CommonFunction.ShowMessageBox("Unmark other sides before front Unmark", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                            return;
                        }
                    }

                    // A single confirmation. RemoveMarkedDetails may ask again if boundary walls
                    // exist on this side.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        // The row is reset only on true. Declining the boundary wall prompt
                        // returns false and leaves the row shown as marked.
                        if (RemoveMarkedDetails(e.RowIndex, "Site"))
                        {
                            dgvSiteMarking.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";

                            dgvSiteMarking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvSiteMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                            dgvSiteMarking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;

                            // A new text cell replaces what may have been a combo cell (used for
                            // ROAD and MEANS types), and the cell is made editable again.
                            dgvSiteMarking.Rows[e.RowIndex].Cells[clNeighbouringDtl.Name] = new DataGridViewTextBoxCell();
                            dgvSiteMarking.Rows[e.RowIndex].Cells[clNeighbouringDtl.Name].Value = null;
                            dgvSiteMarking.Rows[e.RowIndex].Cells[clNeighbouringDtl.Name].ReadOnly = false;

                            // Clearing the Type value raises CellValueChanged for the Type column.
                            // Its handler does nothing while the value is null.
                            dgvSiteMarking.Rows[e.RowIndex].Cells[clType.Name].Value = null;
                            dgvSiteMarking.Rows[e.RowIndex].Cells[clType.Name].ReadOnly = false;
                            CommonFunction.ObjectMarked = true;
                        }
                    }
                }
                else
                {
                    // Checks run in this order before marking: both entries filled, boundary
                    // marked, front marked first for non-front rows, then no reused neighbour
                    // detail.
                    if (!EntryIsValid(e.RowIndex))
                        return;

                    if (!CheckSiteBoundary())
                    {
                        CommonFunction.ShowMessageBox("Mark site boundary", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                        return;
                    }
                    else
                    {
                        // A non-front side can be marked only after row 0 (Front) shows "Unmark".
                        if (e.RowIndex > 0)
                        {
                            if (dgvSiteMarking.Rows[0].Cells[clMark.Name].Value.ToString() == "Mark")
                            {
                                CommonFunction.ShowMessageBox("Mark " + dgvSiteMarking.Rows[0].Cells[clFaceDirection.Name].Value.ToString(), this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                                return;
                            }
                        }
                        else
                        {
                            // Marking the front is refused when a marked side already has a
                            // neighbour type with a lower TypeId than the front's.
                            if (CheckRoadAboveSelection())
                            {
                                CommonFunction.ShowMessageBox("Unmark other sides before front mark", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                                return;
                            }
                        }

                        // Stops if another marked side already uses the same type and neighbour
                        // detail. The message is shown inside the check.
                        if (CheckNeighbouringDetails(e.RowIndex))
                            return;

                        Result = 0;

                        //Show drawing file.
                        _Project.CadObj.ShowDrawingFile(this.Handle);

                        _Project.ObjType = DrawingObjectType.Site;
                        _Project.ObjFace = dgvSiteMarking.Rows[e.RowIndex].Cells[clFaceDirection.Name].Value.ToString();
                        _Project.ObjDir = "Site";
                        _Project.ObjValue2 = string.Empty;
                        _Project.ObjValue3 = string.Empty;
                        _Project.ObjValue4 = string.Empty;
                        // The neighbour type (ObjValue5) and detail (ObjValue6) are stored with
                        // the mark and restored from it by ShowSiteMarkedDetailstoGrid.
                        _Project.ObjValue5 = dgvSiteMarking.Rows[e.RowIndex].Cells[clType.Name].Value == null ? string.Empty : dgvSiteMarking.Rows[e.RowIndex].Cells[clType.Name].Value.ToString();
                        _Project.ObjValue6 = dgvSiteMarking.Rows[e.RowIndex].Cells[clNeighbouringDtl.Name].Value == null ? string.Empty : dgvSiteMarking.Rows[e.RowIndex].Cells[clNeighbouringDtl.Name].Value.ToString();
                        _Project.ObjValue7 = string.Empty;
                        _Project.ObjValue8 = cboTypeofSiteArea.SelectedValue == null ?  "" : cboTypeofSiteArea.SelectedValue.ToString();
                        _Project.ObjValue9 = cboPurposeofsurrenderinglandtoAuthority .SelectedValue == null ? "" : cboPurposeofsurrenderinglandtoAuthority.SelectedValue.ToString();
                        _Project.ObjValue10 = txtPurposeofsurrenderinglandtoAuthority.Text.Trim();
                        // Side order number, row index + 1. Front is 1, Left 2, Right 3, Rear 4.
                        _Project.ObjValue11 = (e.RowIndex + 1).ToString();
                        _Project.ObjValue12 = cboTypeofPlot.SelectedValue == null ? "" : cboTypeofPlot.SelectedValue.ToString();
                        _Project.ObjValue13 = "";
                        // Sides join segments into a polyline without closing it, and one side may
                        // be marked more than once.
                        _Project.JoinPLine = true;
                        _Project.ClosePLineboundary = false;
                        _Project.MultiMark = true; 

                        // A fixed colour per side: Front 230, Left 231, Right 232, Rear 233. The
                        // same mapping is used for setback lines.
                        if (_Project.ObjFace == "Front")
                            _Project.ColorIndex = 230;
                        else if (_Project.ObjFace == "Left")
                            _Project.ColorIndex = 231;
                        else if (_Project.ObjFace == "Right")
                            _Project.ColorIndex = 232;
                        else if (_Project.ObjFace == "Rear")
                            _Project.ColorIndex = 233;

                        // After a non-zero result the grid reloads, which also locks the type and
                        // detail cells and updates the rename button.
                        Result = _Project.Mark();

                        if (Result != 0)
                        {
                            ShowSiteMarkedDetailstoGrid();
                        }
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                }
            }
            #endregion Mark

            #region HighLight
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Toggles the caption. The new caption decides Highlight, as in the boundary grid.
                dgvSiteMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvSiteMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool Highlight = dgvSiteMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                // The side's face, the "Site" direction and the site area values narrow the
                // highlight to this side's mark.
                _Project.Highlight(DrawingObjectType.Site, dgvSiteMarking.Rows[e.RowIndex].Cells[clFaceDirection.Name].Value.ToString(), Highlight, "Site", "", "", "", "", "", "", cboTypeofSiteArea.SelectedValue == null ? "" : cboTypeofSiteArea.SelectedValue.ToString(), cboPurposeofsurrenderinglandtoAuthority.SelectedValue == null ? "" : cboPurposeofsurrenderinglandtoAuthority.SelectedValue.ToString(), txtPurposeofsurrenderinglandtoAuthority.Text.Trim(), "", "", "", "", "");

                //Show drawing file.
                _Project.CadObj.ShowDrawingFile(this.Handle);

                _Project.CadObj.GroupAndZoom();
            }
            #endregion HighLight
        }

        /// <summary>
        /// Called when cell content in Dimensions datagrid is clicked
        /// </summary>
        /// <param name="sender">instance contains the method</param>
        /// <param name="e">parameters</param>
        private void dgvDimensions_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            #region Checked For Index

            // Same guard: in HighLightAll mode only the highlight column is handled, and header
            // clicks are ignored.
            if (e.ColumnIndex != clDimensionHighlight.Index)
            {
                //If HighLightAll is true, selcetion not allowed.
                if (HighLightAll)
                    return;
            }

            if (e.RowIndex < 0)
                return;

            #endregion Checked For Index

            #region Mark
            if (e.ColumnIndex == clDimensionMark.Index)
            {
                //Selection is allowed only if Highlight all is false.
                if (dgvDimensions.Rows[e.RowIndex].Cells[clDimensionMark.Name].Value.ToString() == "Unmark")
                {
                    // Unmarking a dimension needs only confirmation. No other group depends on it.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        // The Result is ignored here. The row is reset on the assumption that
                        // removal went through.
                        RemoveMarkedDetails(e.RowIndex, "Site Dimension");

                        dgvDimensions.Rows[e.RowIndex].Cells[clDimensionMark.Name].Value = "Mark";

                        dgvDimensions.Rows[e.RowIndex].Cells[clDimensionHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvDimensions.Rows[e.RowIndex].Cells[clDimensionHighlight.Name].Value = "";
                        dgvDimensions.Rows[e.RowIndex].Cells[clDimensionHighlight.Name].ReadOnly = true;

                        // The displayed length is cleared together with the mark state.
                        dgvDimensions.Rows[e.RowIndex].Cells[clDimensionValue.Name].Value = "";
                        dgvDimensions.Rows[e.RowIndex].Cells[clDimensionValue.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else
                {
                    // Dimensions need a marked boundary first, checked through the row 0 text of
                    // the boundary grid.
                    if (!CheckSiteBoundary())
                    {
                        CommonFunction.ShowMessageBox("Mark site boundary", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                        return;
                    }
                    else
                    {
                        int Result = 0;

                        //Show drawing file.
                        _Project.CadObj.ShowDrawingFile(this.Handle);

                        _Project.ObjType = DrawingObjectType.Site;
                        _Project.ObjFace = dgvDimensions.Rows[e.RowIndex].Cells[clDimensionDescription.Name].Value.ToString ();
                        _Project.ObjDir = "Site Dimension";
                        _Project.ObjValue2 = string.Empty;
                        _Project.ObjValue3 = string.Empty;
                        _Project.ObjValue4 = string.Empty;
                        _Project.ObjValue5 = string.Empty;
                        _Project.ObjValue6 = string.Empty;
                        _Project.ObjValue7 = string.Empty;
                        _Project.ObjValue8 = cboTypeofSiteArea.SelectedValue == null ? "" : cboTypeofSiteArea.SelectedValue.ToString();
                        _Project.ObjValue9 = cboPurposeofsurrenderinglandtoAuthority.SelectedValue == null ? "" : cboPurposeofsurrenderinglandtoAuthority.SelectedValue.ToString();
                        _Project.ObjValue10 = txtPurposeofsurrenderinglandtoAuthority.Text.Trim();
                        _Project.ObjValue12 = cboTypeofPlot.SelectedValue == null ? "" : cboTypeofPlot.SelectedValue.ToString();
                        _Project.ObjValue13 = "";
                        _Project.JoinPLine = false;
                        _Project.ClosePLineboundary = false;
                        _Project.MultiMark = false;
                        // Any face containing "Width" uses colour index 42, and anything else
                        // (Site Depth) uses 40.
                        if (_Project.ObjFace.Contains("Width"))
                            _Project.ColorIndex = 42;
                        else
                            _Project.ColorIndex = 40;

                        // MarkDimension is used instead of Mark, the same as for frontage. The
                        // stored ObjLength it produces is what the Value column shows.
                        Result = _Project.MarkDimension();
                        if (Result != 0)
                        {
                            ShowSiteDimensionsMarkedDetailstoGrid();
                        }
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                }

            }
            #endregion Mark

            #region HighLight
            else if (e.ColumnIndex == clDimensionHighlight.Index)
            {
                dgvDimensions.Rows[e.RowIndex].Cells[clDimensionHighlight.Name].Value = dgvDimensions.Rows[e.RowIndex].Cells[clDimensionHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool Highlight = dgvDimensions.Rows[e.RowIndex].Cells[clDimensionHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.Site, dgvDimensions.Rows[e.RowIndex].Cells[clDimensionDescription.Name].Value.ToString(), Highlight, "Site Dimension", "", "", "", "", "", "", cboTypeofSiteArea.SelectedValue == null ? "" : cboTypeofSiteArea.SelectedValue.ToString(), cboPurposeofsurrenderinglandtoAuthority.SelectedValue == null ? "" : cboPurposeofsurrenderinglandtoAuthority.SelectedValue.ToString(), txtPurposeofsurrenderinglandtoAuthority.Text.Trim(), "", "", "", "", "");

                //Show drawing file.
                _Project.CadObj.ShowDrawingFile(this.Handle);

                _Project.CadObj.GroupAndZoom();
            }
            #endregion HighLight
        }

        /// <summary>
        /// Called when cell content in Setback datagrid is clicked
        /// </summary>
        /// <param name="sender">instance contains the method</param>
        /// <param name="e">parameters</param>
        private void dgvSetback_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            #region Checked For Index

            // Same guard as the other grids.
            if (e.ColumnIndex != clSetbackHighlight.Index)
            {
                //If HighLightAll is true, selcetion not allowed.
                if (HighLightAll)
                    return;
            }

            if (e.RowIndex < 0)
                return;

            #endregion Checked For Index

            #region Mark
            if (e.ColumnIndex == clSetbackMark.Index)
            {
                //Selection is allowed only if Highlight all is false.
                if (dgvSetback.Rows[e.RowIndex].Cells[clSetbackMark.Name].Value.ToString() == "Unmark")
                {
                    // A setback line is removed after one confirmation, with no checks against
                    // other groups.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, "Setback Line");

                        dgvSetback.Rows[e.RowIndex].Cells[clSetbackMark.Name].Value = "Mark";

                        dgvSetback.Rows[e.RowIndex].Cells[clSetbackHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvSetback.Rows[e.RowIndex].Cells[clSetbackHighlight.Name].Value = "";
                        dgvSetback.Rows[e.RowIndex].Cells[clSetbackHighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else
                {
                    // Setback lines also need the boundary marked first.
                    if (!CheckSiteBoundary())
                    {
                        CommonFunction.ShowMessageBox("Mark site boundary", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                        return;
                    }
                    else
                    {
                        int Result = 0;

                        //Show drawing file.
                        _Project.CadObj.ShowDrawingFile(this.Handle);

                        _Project.ObjType = DrawingObjectType.Site;
                        _Project.ObjFace = dgvSetback.Rows[e.RowIndex].Cells[clSetbackDescription.Name].Value.ToString();
                        _Project.ObjDir = "Setback Line";
                        _Project.ObjValue2 = string.Empty;
                        _Project.ObjValue3 = string.Empty;
                        _Project.ObjValue4 = string.Empty;
                        _Project.ObjValue5 = string.Empty;
                        _Project.ObjValue6 = string.Empty;
                        _Project.ObjValue7 = string.Empty;
                        // ObjValue8 to ObjValue10 are stored empty, so setback marks do not depend
                        // on the site area type, and ShowSetbackMarkedDetailstoGrid does not
                        // filter on it.
                        _Project.ObjValue8 = string.Empty;
                        _Project.ObjValue9 = string.Empty;
                        _Project.ObjValue10 = string.Empty;
                        // The row order number is stored as for sides: Front 1 to Rear 4.
                        _Project.ObjValue11 = (e.RowIndex + 1).ToString();
                        _Project.ObjValue12 = cboTypeofPlot.SelectedValue == null ? "" : cboTypeofPlot.SelectedValue.ToString();
                        _Project.ObjValue13 = "";
                        _Project.JoinPLine = false;
                        _Project.ClosePLineboundary = false;
                        _Project.MultiMark = true;

                        // The same colour mapping as the site sides, one index per face.
                        if (_Project.ObjFace == "Front")
                            _Project.ColorIndex = 230;
                        else if (_Project.ObjFace == "Left")
                            _Project.ColorIndex = 231;
                        else if (_Project.ObjFace == "Right")
                            _Project.ColorIndex = 232;
                        else if (_Project.ObjFace == "Rear")
                            _Project.ColorIndex = 233;

                        // Setbacks use Mark with MultiMark true and an open, unjoined line.
                        Result = _Project.Mark();
                        if (Result != 0)
                        {
                            ShowSetbackMarkedDetailstoGrid();
                        }
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                }

            }
            #endregion Mark

            #region HighLight
            else if (e.ColumnIndex == clSetbackHighlight.Index)
            {
                // Toggles the caption, and the new caption sets the Highlight flag.
                dgvSetback.Rows[e.RowIndex].Cells[clSetbackHighlight.Name].Value = dgvSetback.Rows[e.RowIndex].Cells[clSetbackHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool Highlight = dgvSetback.Rows[e.RowIndex].Cells[clSetbackHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                // Setback highlights pass only the face and "Setback Line", matching how they were
                // stored.
                _Project.Highlight(DrawingObjectType.Site, dgvSetback.Rows[e.RowIndex].Cells[clSetbackDescription.Name].Value.ToString(), Highlight, "Setback Line", "", "", "", "", "", "", "", "", "", "", "", "", "", "");

                //Show drawing file.
                _Project.CadObj.ShowDrawingFile(this.Handle);

                _Project.CadObj.GroupAndZoom();
            }
            #endregion HighLight
        }

        /// <summary>
        /// Check whether a marked side other than the front has a neighbouring type ranked above the front's type.
        /// </summary>
        private bool CheckRoadAboveSelection()
        {
            // Expects the front row's Type cell to hold a value. The front's TypeId is compared
            // with the lowest TypeId among the other marked sides. For example, front TypeId 3 and
            // a marked left side with TypeId 2 gives true.
            bool Result = false;
            NeighbouringType NtType = new NeighbouringType();
            NtType.ReadNeighbouringType(Global.DataStaticFilePath, dgvSiteMarking.Rows[0].Cells[clType.Name].Value.ToString(), "", "");
            int RoadAbove = NtType.TypeId;
            // Above starts at the largest possible value, so with no other side marked this
            // never returns true.
            int Above = int.MaxValue;
            // Only rows 1 to 3 that show "Unmark" are counted. Unmarked sides are ignored.
            for (int i = 0; i < dgvSiteMarking.Rows.Count; i++)
            {
                if (i != 0)
                {
                    if (dgvSiteMarking.Rows[i].Cells[clMark.Name].Value.ToString() == "Unmark")
                    {
                        NtType.ReadNeighbouringType(Global.DataStaticFilePath, dgvSiteMarking.Rows[i].Cells[clType.Name].Value.ToString(), "", "");
                        if (NtType.TypeId < Above)
                            Above = NtType.TypeId;
                    }
                }
            }
            // True only when some marked side ranks strictly lower than the front. Equal TypeIds
            // pass.
            if (Above < RoadAbove)
            {
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// Close the Mark site boundary form
        /// </summary>
        /// <param name="sender">instance contains the method</param>
        /// <param name="e">Event arguments</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing is hidden relative to this form's handle before closing. FormClosing
            // then brings the CAD window to the front.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        /// <summary>
        /// Highight all the marked area.
        /// </summary>
        /// <param name="sender">instance contains the method</param>
        /// <param name="e">Event arguments</param>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // HighLight is worked out only from the side grid's toggle. If no side is marked it
            // stays false, and the other groups below are set to not highlighted, with their
            // captions reset.
            bool HighLight = false;
            bool SiteChk = false;
            foreach (DataGridViewRow dr in dgvSiteMarking.Rows)
            {
                if (dr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    SiteChk = true;
                    break;
                }
            }

            if (SiteChk)
            {
                // The button caption switches between the two highlight-all captions. The new
                // caption decides whether every later group is highlighted or cleared.
                btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
                HighLight = btnHighlight.Text == Global.HighlightAllCaption ? false : true;

                foreach (DataGridViewRow dr in dgvSiteMarking.Rows)
                {
                    if (dr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                    {
                        // Sides are highlighted with only face and direction, so marks of any site
                        // area type with that face are included.
                        _Project.Highlight(DrawingObjectType.Site, dr.Cells[clFaceDirection.Name].Value.ToString(), HighLight, "Site", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                        dr.Cells[clHighlight.Name].Value = HighLight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    }
                }
                //Show drawing file.
                _Project.CadObj.ShowDrawingFile(this.Handle);
            }

            // Boundary rows are highlighted with an empty direction, unlike the per-row highlight,
            // which passes "Site Boundary".
            bool SiteBoundaryChk = false;
            foreach (DataGridViewRow dr in dgvSiteBoundaryMarking.Rows)
            {
                if (dr.Cells[clSiteMark.Name].Value.ToString().Contains("Unmark"))
                {
                    SiteBoundaryChk = true;
                    break;
                }
            }

            if (SiteBoundaryChk)
            {
                foreach (DataGridViewRow dr in dgvSiteBoundaryMarking.Rows)
                {
                    if (dr.Cells[clSiteMark.Name].Value.ToString().Contains("Unmark"))
                    {
                        _Project.Highlight(DrawingObjectType.Site, dr.Cells[clDescription.Name].Value.ToString(), HighLight, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                        dr.Cells[clSiteHighlight.Name].Value = HighLight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    }
                }
                //Show drawing file.
                _Project.CadObj.ShowDrawingFile(this.Handle);
            }

            // The dimension rows follow the same check-then-apply pattern as the other groups.
            bool DimensionChk = false;
            foreach (DataGridViewRow dr in dgvDimensions.Rows)
            {
                if (dr.Cells[clDimensionMark.Name].Value.ToString().Contains("Unmark"))
                {
                    DimensionChk = true;
                    break;
                }
            }

            if (DimensionChk)
            {
                foreach (DataGridViewRow dr in dgvDimensions.Rows)
                {
                    if (dr.Cells[clDimensionMark.Name].Value.ToString().Contains("Unmark"))
                    {
                        _Project.Highlight(DrawingObjectType.Site, dr.Cells[clDimensionDescription.Name].Value.ToString(), HighLight, "Site Dimension", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                        dr.Cells[clDimensionHighlight.Name].Value = HighLight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    }
                }
                //Show drawing file.
                _Project.CadObj.ShowDrawingFile(this.Handle);
            }

            // Setback rows are handled the same way, using the "Setback Line" direction.
            bool SetbackChk = false;
            foreach (DataGridViewRow dr in dgvSetback.Rows)
            {
                if (dr.Cells[clSetbackMark.Name].Value.ToString().Contains("Unmark"))
                {
                    SetbackChk = true;
                    break;
                }
            }

            if (SetbackChk)
            {
                foreach (DataGridViewRow dr in dgvSetback.Rows)
                {
                    if (dr.Cells[clSetbackMark.Name].Value.ToString().Contains("Unmark"))
                    {
                        _Project.Highlight(DrawingObjectType.Site, dr.Cells[clSetbackDescription.Name].Value.ToString(), HighLight, "Setback Line", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                        dr.Cells[clSetbackHighlight.Name].Value = HighLight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    }
                }
                //Show drawing file.
                _Project.CadObj.ShowDrawingFile(this.Handle);
            }

            // Frontage rows are handled the same way, using the "Frontage" direction.
            bool FrontChk = false;
            foreach (DataGridViewRow dr in dgvFrontage.Rows)
            {
                if (dr.Cells[clFrontageMark.Name].Value.ToString().Contains("Unmark"))
                {
                    FrontChk = true;
                    break;
                }
            }

            if (FrontChk)
            {
                foreach (DataGridViewRow dr in dgvFrontage.Rows)
                {
                    if (dr.Cells[clFrontageMark.Name].Value.ToString().Contains("Unmark"))
                    {
                        _Project.Highlight(DrawingObjectType.Site, dr.Cells[clFrontageDesc.Name].Value.ToString(), HighLight, "Frontage", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                        dr.Cells[clFrontageHighlight.Name].Value = HighLight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    }
                }
                //Show drawing file.
                _Project.CadObj.ShowDrawingFile(this.Handle);
            }

            // GroupAndZoom runs once, and only if at least one group had a marked item.
            if (SiteChk || SiteBoundaryChk || DimensionChk || SetbackChk || FrontChk)
            {
                _Project.CadObj.GroupAndZoom();
            }
        }

        /// <summary>
        /// Called when form is shown
        /// </summary>
        /// <param name="sender">instance contains the method</param>
        /// <param name="e">parameters</param>
        private void frmMarkSiteBoundary_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load has filled the grids, so in HighLightAll mode the
            // highlight-all action starts on its own with the marks already in place.
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        /// <summary>
        /// Called when form is closing
        /// </summary>
        /// <param name="sender">instance contains the method</param>
        /// <param name="e">parameters</param>
        private void frmMarkSiteBoundary_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Bring the CAD application to top
            CADLibrary.Base.ActivateWindow(CADLibrary.Base.AppCaption, CADLibrary.WindowState.Maximized);
        }

        /// <summary>
        /// Called when cell value is changed in data grid
        /// </summary>
        /// <param name="sender">instance contains the method </param>
        /// <param name="e">cell event arguments</param>
        private void dgvSiteMarking_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentCellDirtyStateChanged commits the detail cell on each edit, so this handler
            // runs while the user types. Header row events are ignored.
            if (e.RowIndex < 0)
                return;

            // The neighbour detail text is validated only while its value is non-null. The current
            // cell is read rather than e, so the value being typed is the one checked.
            if (e.ColumnIndex == clNeighbouringDtl.Index && dgvSiteMarking.Rows[dgvSiteMarking.CurrentCell.RowIndex].Cells[dgvSiteMarking.CurrentCell.ColumnIndex].Value != null)
            {
                string Value = string.Empty;
                // An emptied cell just refreshes the editor and returns without validating.
                if (string.IsNullOrEmpty(dgvSiteMarking.Rows[dgvSiteMarking.CurrentCell.RowIndex].Cells[dgvSiteMarking.CurrentCell.ColumnIndex].Value.ToString()))
                {
                    dgvSiteMarking.RefreshEdit();
                    return;
                }
                // Only plain text cells are validated. Combo cells, used for ROAD and MEANS, keep
                // the chosen value as it is.
                if (dgvSiteMarking.Rows[dgvSiteMarking.CurrentCell.RowIndex].Cells[dgvSiteMarking.CurrentCell.ColumnIndex].GetType() == typeof(DataGridViewTextBoxCell))
                {
                    Value = CommonFunction.Validations(AllowedCharacterSet.All, dgvSiteMarking,
                        dgvSiteMarking.Rows[dgvSiteMarking.CurrentCell.RowIndex].Cells[dgvSiteMarking.CurrentCell.ColumnIndex].FormattedValue.ToString());
                    // The cleaned value from CommonFunction.Validations is written back, then
                    // RefreshEdit redraws the editor with it.
                    dgvSiteMarking.Rows[dgvSiteMarking.CurrentCell.RowIndex].Cells[dgvSiteMarking.CurrentCell.ColumnIndex].Value = Value;

                    dgvSiteMarking.RefreshEdit();
                    if (Value.Length > 0)
                    {
                        // The caret is moved to the end of the text, so writing the value back
                        // does not push the cursor to the start while typing.
                        if (dgvSiteMarking.EditingControl != null)
                        {
                            TextBox txt = (TextBox)dgvSiteMarking.EditingControl;
                            txt.SelectionStart = Value.Length;
                        }
                    }
                }
            }
            // Choosing a neighbour type narrows the lists on the other rows and decides whether
            // the detail cell is a drop-down or free text.
            if (e.ColumnIndex == clType.Index)
            {
                #region Check for Site Boundary

                if (dgvSiteMarking.Rows[e.RowIndex].Cells[clType.Name].Value != null && dgvSiteMarking.Rows[e.RowIndex].Cells[clType.Name].Value.ToString() != "")
                {
                    // A type may be picked on a non-front row only after the front is marked.
                    // Otherwise the choice is cleared and left editable.
                    if (e.RowIndex > 0)
                    {
                        if (dgvSiteMarking.Rows[0].Cells[clMark.Name].Value.ToString() == "Mark")
                        {
                            CommonFunction.ShowMessageBox("Mark " + dgvSiteMarking.Rows[0].Cells[clFaceDirection.Name].Value.ToString(), this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                            dgvSiteMarking.Rows[e.RowIndex].Cells[clType.Name].Value = null;
                            dgvSiteMarking.Rows[e.RowIndex].Cells[clType.Name].ReadOnly = false;
                            return;
                        }
                    }

                    // The full type table is reloaded so each row's list can be filtered again
                    // from scratch.
                    NeighbouringType objNeighbouringType = new NeighbouringType();
                    DataTable dtblNt = objNeighbouringType.Get(Global.DataStaticFilePath + objNeighbouringType.FileName, "");
                    if (dtblNt != null && dtblNt.Rows.Count > 0)
                    {
                        // The same rank check as when marking the front: a marked side ranked
                        // lower than the front blocks the change.
                        if (CheckRoadAboveSelection())
                        {
                            CommonFunction.ShowMessageBox("UnSelect other sides of neighbouring type before select the front", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                        }
                        else
                        {
                            // Builds a filter from the front row's TypeId. A front type containing
                            // OTHER uses the PLOT TypeId instead. For example, front TypeId 2
                            // gives TypeId>='2', so other rows can only offer types ranked at or
                            // above the front.
                            string Filter = string.Empty;
                            for (int i = 0; i < dgvSiteMarking.Rows.Count; i++)
                            {
                                if (i == 0)
                                {

                                    // Reads the front's TypeId. The type name passed decides which
                                    // static row is read.
                                    if (dgvSiteMarking.Rows[i].Cells[clType.Name].Value.ToString().Contains("OTHER"))
                                        objNeighbouringType.ReadNeighbouringType(Global.DataStaticFilePath, "PLOT", "", "");
                                    else
                                        objNeighbouringType.ReadNeighbouringType(Global.DataStaticFilePath, dgvSiteMarking.Rows[i].Cells[clType.Name].Value.ToString(), "", "");
                                    int TypeVal = objNeighbouringType.TypeId;
                                    if (Filter != "")
                                        Filter += "and ";
                                    Filter += "TypeId>='" + TypeVal.ToString() + "'";
                                }

                                // The front and the row being edited keep their lists. Every other
                                // row is rebound to the filtered types.
                                if (i != 0 && i != e.RowIndex)
                                {
                                    string strVal = string.Empty;
                                    if (dgvSiteMarking.Rows[i].Cells[clType.Name].Value != null && dgvSiteMarking.Rows[i].Cells[clType.Name].Value.ToString() != "")
                                        strVal = dgvSiteMarking.Rows[i].Cells[clType.Name].Value.ToString();
                                    // Each pass filters the full type table again with the same
                                    // single condition.
                                    dtblNt.DefaultView.RowFilter = Filter;
                                    DataTable Result = dtblNt.DefaultView.ToTable();
                                    if (Result != null && Result.Rows.Count > 0)
                                    {
                                        DataGridViewComboBoxCell gvDataCombo = (DataGridViewComboBoxCell)dgvSiteMarking.Rows[i].Cells[clType.Name];
                                        gvDataCombo.DataSource = null;
                                        gvDataCombo.DataSource = Result;
                                        gvDataCombo.DisplayMember = "DisplayName";
                                        gvDataCombo.ValueMember = "TypeName";
                                        // A previous selection is put back so the rebind does not
                                        // wipe it. If it is no longer in the filtered list, the
                                        // combo cannot show it.
                                        if (!string.IsNullOrEmpty(strVal))
                                            gvDataCombo.Value = strVal;
                                    }
                                }
                            }
                        }
                    }
                    // ROAD and MEANS turn the detail cell into a drop-down of marked roads or
                    // means of access. Every other type gets a free-text cell.
                    if (dgvSiteMarking.Rows[e.RowIndex].Cells[clType.Name].Value.ToString() == "ROAD" || dgvSiteMarking.Rows[e.RowIndex].Cells[clType.Name].Value.ToString() == "MEANS")
                    {
                        dgvSiteMarking.Rows[e.RowIndex].Cells[clNeighbouringDtl.Name] = new DataGridViewComboBoxCell();
                        dgvSiteMarking.Rows[e.RowIndex].Cells[clNeighbouringDtl.Name].Value = null;
                        dgvSiteMarking.Rows[e.RowIndex].Cells[clNeighbouringDtl.Name].ReadOnly = false;

                        if (dgvSiteMarking.Rows[e.RowIndex].Cells[clType.Name].Value.ToString() == "ROAD")
                        {
                            //Only roads whose both sides are marked, in the proposed or else in the existing pattern,
                            //are offered in the site neighbouring details
                            string RoadFilter = string.Empty;
                            // The new combo cell is filled below only if an eligible road is
                            // found. Otherwise it stays empty.
                            DataGridViewComboBoxCell gvDataCombo = (DataGridViewComboBoxCell)dgvSiteMarking.Rows[e.RowIndex].Cells[clNeighbouringDtl.Name];
                            _Project.ObjType = DrawingObjectType.Road;
                            DataTable tblMarks = _Project.GetMarkObjDetails();
                            if (tblMarks != null && tblMarks.Rows.Count > 0)
                            {
                                // The distinct road codes (ObjValue2) are taken, sorted, from all
                                // Road marks.
                                tblMarks.DefaultView.Sort = "ObjValue2";
                                DataTable Result1 = tblMarks.DefaultView.ToTable("Roads", true, "ObjValue2");
                                if (Result1 != null && Result1.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in Result1.Rows)
                                    {
                                        // A road qualifies when more than one PROPOSED Side1/Side2
                                        // row is stored for it, and otherwise when more than one
                                        // EXISTING row is. For example, road R1 with both sides
                                        // proposed qualifies through the first check.
                                        tblMarks.DefaultView.RowFilter = "ObjValue2='" + dr["ObjValue2"].ToString()
                                            + "' and ObjValue5='PROPOSED' and (ObjectFace='Side1' or ObjectFace='Side2')";

                                        DataTable dtblPlot = tblMarks.DefaultView.ToTable();
                                        if (dtblPlot.Rows.Count > 1)
                                        {
                                            if (RoadFilter != "")
                                                RoadFilter += " or ";
                                            // Qualifying codes are joined with "or". For example:
                                            // RoadDetailsCode ='R1' or RoadDetailsCode ='R2'.
                                            RoadFilter += "RoadDetailsCode ='" + dr["ObjValue2"].ToString() + "'";
                                        }
                                        else
                                        {
                                            tblMarks.DefaultView.RowFilter = "ObjValue2='" + dr["ObjValue2"].ToString()
                                            + "' and ObjValue5='EXISTING' and (ObjectFace='Side1' or ObjectFace='Side2')";

                                            DataTable dtblRoad = tblMarks.DefaultView.ToTable();
                                            if (dtblRoad.Rows.Count > 1)
                                            {
                                                if (RoadFilter != "")
                                                    RoadFilter += " or ";
                                                RoadFilter += "RoadDetailsCode ='" + dr["ObjValue2"].ToString() + "'";
                                            }                                            
                                        }
                                    }
                                }
                            }

                            if (!string.IsNullOrEmpty(RoadFilter))
                            {
                                RoadDetail objRoad = new RoadDetail();
                                // Road details come from the drawing's data path, filtered to the
                                // qualifying codes. NameofRoad is shown, and RoadDetailsCode is
                                // the stored value.
                                DataTable dtblRdDtl = objRoad.Get(Global.DrawingFilePath + objRoad.FileName, "");
                                if (dtblRdDtl != null && dtblRdDtl.Rows.Count > 0)
                                {
                                    dtblRdDtl.DefaultView.RowFilter = RoadFilter;
                                    DataTable Result = dtblRdDtl.DefaultView.ToTable();

                                    if (Result != null && Result.Rows.Count > 0)
                                    {
                                        gvDataCombo.DataSource = null;
                                        gvDataCombo.DataSource = Result;
                                        gvDataCombo.DisplayMember = "NameofRoad";
                                        gvDataCombo.ValueMember = "RoadDetailsCode";
                                    }
                                }
                            }
                            else
                            {
                                // No road has both sides marked, so the user is told to mark roads
                                // first, and the drop-down stays empty.
                                CommonFunction.ShowMessageBox("Mark Road Details Before Site Marking", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                            }
                        }
                        else
                        {
                            //Only means of access whose both sides are marked, in the proposed or else in the existing pattern,
                            //are offered in the site neighbouring details
                            string MeansFilter = string.Empty;
                            // Means of access follow the same rule as roads: both sides marked as
                            // proposed, or else as existing.
                            DataGridViewComboBoxCell gvDataCombo = (DataGridViewComboBoxCell)dgvSiteMarking.Rows[e.RowIndex].Cells[clNeighbouringDtl.Name];
                            _Project.ObjType = DrawingObjectType.MeansOfAccess;
                            DataTable tblMarks = _Project.GetMarkObjDetails();
                            if (tblMarks != null && tblMarks.Rows.Count > 0)
                            {
                                tblMarks.DefaultView.Sort = "ObjValue2";
                                DataTable Result1 = tblMarks.DefaultView.ToTable("Means", true, "ObjValue2");
                                if (Result1 != null && Result1.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in Result1.Rows)
                                    {
                                        // A means of access qualifies when more than one PROPOSED
                                        // Side1/Side2 row exists, and otherwise when more than one
                                        // EXISTING row does.
                                        tblMarks.DefaultView.RowFilter = "ObjValue2='" + dr["ObjValue2"].ToString()
                                            + "' and ObjValue5='PROPOSED' and (ObjectFace='Side1' or ObjectFace='Side2')";

                                        DataTable dtblPlot = tblMarks.DefaultView.ToTable();
                                        if (dtblPlot.Rows.Count > 1)
                                        {
                                            if (MeansFilter != "")
                                                MeansFilter += " or ";
                                            // Qualifying codes are OR-joined against
                                            // MeansofAccessCode in the means detail table.
                                            MeansFilter += "MeansofAccessCode ='" + dr["ObjValue2"].ToString() + "'";
                                        }
                                        else
                                        {
                                            tblMarks.DefaultView.RowFilter = "ObjValue2='" + dr["ObjValue2"].ToString()
                                            + "' and ObjValue5='EXISTING' and (ObjectFace='Side1' or ObjectFace='Side2')";

                                            DataTable dtblMns = tblMarks.DefaultView.ToTable();
                                            if (dtblMns.Rows.Count > 1)
                                            {
                                                if (MeansFilter != "")
                                                    MeansFilter += " or ";
                                                MeansFilter += "MeansofAccessCode ='" + dr["ObjValue2"].ToString() + "'";
                                            } 
                                        }

                                        
                                    }
                                }
                            }

                            if (!string.IsNullOrEmpty(MeansFilter))
                            {
                                MeansofAccessDetail objMns = new MeansofAccessDetail();
                                // Means details come from the drawing's data path.
                                // MeansofAccessName is shown, and MeansofAccessCode is stored.
                                DataTable dtblMnsDtl = objMns.Get(Global.DrawingFilePath + objMns.FileName, "");
                                if (dtblMnsDtl != null && dtblMnsDtl.Rows.Count > 0)
                                {
                                    dtblMnsDtl.DefaultView.RowFilter = MeansFilter;
                                    DataTable Result = dtblMnsDtl.DefaultView.ToTable();

                                    if (Result != null && Result.Rows.Count > 0)
                                    {
                                        gvDataCombo.DataSource = null;
                                        gvDataCombo.DataSource = Result;
                                        gvDataCombo.DisplayMember = "MeansofAccessName";
                                        gvDataCombo.ValueMember = "MeansofAccessCode";
                                    }
                                }
                            }
                            else
                            {
                                // No means of access qualifies, so the user is asked to mark them
                                // first.
                                CommonFunction.ShowMessageBox("Mark Means of Access Details Before Site Marking", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                            }
                        }
                    }
                    else
                    {
                        // Any other type gets an empty, editable text cell for free-typed
                        // neighbour details.
                        dgvSiteMarking.Rows[e.RowIndex].Cells[clNeighbouringDtl.Name] = new DataGridViewTextBoxCell();
                        dgvSiteMarking.Rows[e.RowIndex].Cells[clNeighbouringDtl.Name].Value = null;
                        dgvSiteMarking.Rows[e.RowIndex].Cells[clNeighbouringDtl.Name].ReadOnly = false;
                    }
                }
                #endregion
            }
        }
        /// <summary>
        /// Called to rename site boundary
        /// </summary>
        /// <param name="sender">instance contains the method</param>
        /// <param name="e">parameters</param>
        private void btnRenameSiteBoundary_Click(object sender, EventArgs e)
        {
            // An open rename form is reused if one exists, and a new one is made only if it is
            // missing or disposed. It gets the same _Project and HighLightAll flag and opens
            // modally.
            frmRenameSiteBoundary frmReName = (frmRenameSiteBoundary)Application.OpenForms["frmRenameSiteBoundary"];
            if (frmReName == null || frmReName.IsDisposed)
            {
                frmReName = new frmRenameSiteBoundary();
            }
            frmReName.StartPosition = FormStartPosition.CenterScreen;
            frmReName.TopMost = true;
            frmReName.HighLightAll = HighLightAll;
            frmReName._Project = _Project;
            frmReName.Activate();
            frmReName.ShowDialog();
        }

        /// <summary>
        /// Check for already Adherence is used or not
        /// </summary>
        /// <param name="_RowIndex">Current selection Row index</param>
        /// <returns>Return true if already used</returns>
        private bool CheckNeighbouringDetails(int _RowIndex)
        {
            // Returns true, after showing a message, when another marked side already uses the
            // same neighbour type and the same detail text. The form's own row and unmarked rows
            // are skipped.
            bool Result = false;
            string TypeNameCur = dgvSiteMarking.Rows[_RowIndex].Cells[clType.Name].Value.ToString();
            string DtCur = dgvSiteMarking.Rows[_RowIndex].Cells[clNeighbouringDtl.Name].Value.ToString();
            NeighbouringType NtType = new NeighbouringType();
            for (int i = 0; i < dgvSiteMarking.Rows.Count; i++)
            {
                if (i != _RowIndex)
                {
                    if (dgvSiteMarking.Rows[i].Cells[clMark.Name].Value.ToString() == "Unmark")
                    {
                        // The other row's type is looked up in the static table so its TypeName
                        // can be compared with the current row's selected value.
                        NtType.ReadNeighbouringType(Global.DataStaticFilePath, dgvSiteMarking.Rows[i].Cells[clType.Name].Value.ToString(), "", "");
                        if (NtType.TypeName == TypeNameCur && dgvSiteMarking.Rows[i].Cells[clNeighbouringDtl.Name].Value.ToString() == DtCur)
                        {
                            CommonFunction.ShowMessageBox(clNeighbouringDtl.HeaderText + " already used in " + dgvSiteMarking.Rows[i].Cells[clFaceDirection.Name].Value.ToString() + " Direction", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                            Result = true;
                            return Result;
                        }
                    }
                }
            }

            return Result;
        }

        // Called when cbo Type Of Site Area Value Changed.
        private void cboTypeofSiteArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any type other than GROSS needs at least one stored GROSS mark. Without one, the
            // selection is forced back to index 0, which raises this handler again.
            if (cboTypeofSiteArea.SelectedValue == null)
                return;
            if (cboTypeofSiteArea.SelectedValue.ToString() != "GROSS")
            {
                _Project.ObjType = DrawingObjectType.Site;
                DataTable tblMarks = _Project.GetMarkObjDetails();
                if (tblMarks != null && tblMarks.Rows.Count > 0)
                {
                    tblMarks.DefaultView.RowFilter = "ObjValue8='GROSS'";
                    tblMarks = tblMarks.DefaultView.ToTable();
                    if (tblMarks != null && tblMarks.Rows.Count > 0)
                    {
                    }
                    else
                    {
                        CommonFunction.ShowMessageBox("Mark Gross Details Before Net Marking", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                        cboTypeofSiteArea.SelectedIndex = 0;
                        return;
                    }
                }
                else
                {
                    CommonFunction.ShowMessageBox("Mark Gross Details Before Net Marking", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                    cboTypeofSiteArea.SelectedIndex = 0;
                    return;
                }
            }
            // Non-surrendered types show the plot type panel and deductions, load the plot types
            // for this site area type, and hide and clear the purpose controls.
            if (cboTypeofSiteArea.SelectedValue.ToString() != "SURRENDERED")
            {
                pnlTypeofPlot.Visible = true;
                grpSiteDeductions.Visible = true;

                // The static site area file supplies both the site area row (for its ID) and the
                // plot type table, which is filtered on TypeID.
                SiteAreaTypeAndSurrenderPurpose objSiteArea = new SiteAreaTypeAndSurrenderPurpose();
                DataSet dtst = objSiteArea.GetDataSet(Global.DataStaticFilePath + objSiteArea.FileName);
                if (dtst != null)
                {
                    objSiteArea.ReadSiteAreaTypeAndSurrenderPurpose(objSiteArea.SiteAreaTypeTableName, cboTypeofSiteArea.SelectedValue.ToString(), "");
                    DataTable dtblPlotType = dtst.Tables[objSiteArea.PlotTypeTableName];
                    if (dtblPlotType != null && dtblPlotType.Rows.Count > 0)
                    {
                        // Only plot types whose TypeID equals the selected site area type's ID are
                        // offered.
                        dtblPlotType.DefaultView.RowFilter = "TypeID='" + objSiteArea.ID + "'";
                        dtblPlotType = dtblPlotType.DefaultView.ToTable();
                        if (dtblPlotType != null && dtblPlotType.Rows.Count > 0)
                        {
                            cboTypeofPlot.ValueMember = "KeyName";
                            cboTypeofPlot.DisplayMember = "DisplayName";
                            // ValueMember and DisplayMember are set before DataSource, so the
                            // combo's values are KeyName strings as soon as it is bound.
                            cboTypeofPlot.DataSource = dtblPlotType;
                        }
                    }

                }
                lblPurposeofsurrenderinglandtoAuthority.Visible = false;
                cboPurposeofsurrenderinglandtoAuthority.Visible = false;
                // Clearing the purpose index makes every later filter and mark use '' for the
                // purpose.
                cboPurposeofsurrenderinglandtoAuthority.SelectedIndex = -1;

                grpSides.Visible = true;
                grpSiteDimensions.Visible = true;
                if (cboTypeofSiteArea.SelectedValue.ToString() == "GROSS")
                {
                    grpFrontage.Visible = true;
                    // Frontage and setback groups are shown only for GROSS. Other non-surrendered
                    // types hide them.
                    grpSetbackLine.Visible = true;
                }
                else
                {
                    grpFrontage.Visible = false;
                    grpSetbackLine.Visible = false;
                }
                
                txtPurposeofsurrenderinglandtoAuthority.Visible = false;
                _Project.ObjType = DrawingObjectType.Site;
                DataTable tblMarks = _Project.GetMarkObjDetails();
                if (tblMarks != null && tblMarks.Rows.Count > 0)
                {
                    tblMarks.DefaultView.RowFilter = "ObjValue8 ='" + cboTypeofSiteArea.SelectedValue.ToString() + "'";
                    DataTable Result = tblMarks.DefaultView.ToTable();
                    if (Result != null && Result.Rows.Count > 0)
                    {
                        // The plot type of the first stored mark with this site area type is
                        // reselected. If it differs, this raises the plot type handler, which
                        // rebuilds the grids.
                        cboTypeofPlot.SelectedValue = Result.Rows[0]["ObjValue12"].ToString();
                    }

                }

            }
            else if (cboTypeofSiteArea.SelectedValue.ToString() == "SURRENDERED")
            {
                // SURRENDERED loads the purpose list, hides the plot type panel and every group
                // except the site area grid, and swaps that grid's row to "Surrendering Area".
                SiteAreaTypeAndSurrenderPurpose objSiteArea = new SiteAreaTypeAndSurrenderPurpose();
                DataSet dtst = objSiteArea.GetDataSet(Global.DataStaticFilePath + objSiteArea.FileName);
                if (dtst != null)
                {
                    DataTable dtblPurpose = dtst.Tables[objSiteArea.SurrenderPurposeTableName];
                    if (dtblPurpose != null && dtblPurpose.Rows.Count > 0)
                    {
                        cboPurposeofsurrenderinglandtoAuthority.ValueMember = "KeyName";
                        cboPurposeofsurrenderinglandtoAuthority.DisplayMember = "DisplayName";
                        cboPurposeofsurrenderinglandtoAuthority.DataSource = dtblPurpose;
                    }
                }
                pnlTypeofPlot.Visible = false;
                lblPurposeofsurrenderinglandtoAuthority.Visible = true;
                cboPurposeofsurrenderinglandtoAuthority.Visible = true;

                grpSides.Visible = false;
                grpSiteDimensions.Visible = false;
                grpFrontage.Visible = false;
                grpSetbackLine.Visible = false;                
                grpSiteDeductions.Visible = false;

                // The row is swapped before the stored purpose is reselected. The grid is then
                // refreshed for that purpose.
                AddSurrenderingAreaMarkingDetailsToGrid();
                _Project.ObjType = DrawingObjectType.Site;
                DataTable tblMarks = _Project.GetMarkObjDetails();
                if (tblMarks != null && tblMarks.Rows.Count > 0)
                {
                    tblMarks.DefaultView.RowFilter = "ObjValue8 ='" + cboTypeofSiteArea.SelectedValue.ToString() + "'";
                    DataTable Result = tblMarks.DefaultView.ToTable();
                    if (Result != null && Result.Rows.Count > 0)
                    {
                        cboPurposeofsurrenderinglandtoAuthority.SelectedValue = Result.Rows[0]["ObjValue9"].ToString();
                    }

                }
                // Refreshed last, so the Unmark and Highlight state follows the purpose just
                // reselected.
                ShowSiteBoundaryMarkedDetailstoGrid();
            }
        }

        // Called when cbo Purpose of surrendering land to Authority value Changed.
        private void cboPurposeofsurrenderinglandtoAuthority_SelectedIndexChanged(object sender, EventArgs e)
        {
            // OTHERS shows the free-text purpose box. Any purpose change rebuilds the surrendering
            // row and reloads its mark state for the new purpose.
            if (cboPurposeofsurrenderinglandtoAuthority.SelectedValue == null)
                return;
            if (cboPurposeofsurrenderinglandtoAuthority.SelectedValue.ToString() == "OTHERS")
            {
                txtPurposeofsurrenderinglandtoAuthority.Visible = true;
            }
            else
            {
                txtPurposeofsurrenderinglandtoAuthority.Visible = false;
            }
            AddSurrenderingAreaMarkingDetailsToGrid();
            ShowSiteBoundaryMarkedDetailstoGrid();
        }

        /// <summary>
        /// Called when cell content in Frontage datagrid is clicked
        /// </summary>
        /// <param name="sender">instance contains the method</param>
        /// <param name="e">parameters</param>
        private void dgvFrontage_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            #region Checked For Index

            // Same guard as the other grids.
            if (e.ColumnIndex != clFrontageHighlight.Index)
            {
                //If HighLightAll is true, selcetion not allowed.
                if (HighLightAll)
                    return;
            }

            if (e.RowIndex < 0)
                return;

            #endregion Checked For Index

            #region Mark
            if (e.ColumnIndex == clFrontageMark.Index)
            {
                //Selection is allowed only if Highlight all is false.
                if (dgvFrontage.Rows[e.RowIndex].Cells[clFrontageMark.Name].Value.ToString() == "Unmark")
                {
                    // Frontage is removed after one confirmation. The shown value is cleared with
                    // it.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex, "Frontage");

                        dgvFrontage.Rows[e.RowIndex].Cells[clFrontageMark.Name].Value = "Mark";

                        dgvFrontage.Rows[e.RowIndex].Cells[clFrontageHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvFrontage.Rows[e.RowIndex].Cells[clFrontageHighlight.Name].Value = "";
                        dgvFrontage.Rows[e.RowIndex].Cells[clFrontageHighlight.Name].ReadOnly = true;

                        dgvFrontage.Rows[e.RowIndex].Cells[clFrontageValue.Name].Value = "";
                        dgvFrontage.Rows[e.RowIndex].Cells[clFrontageValue.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                }
                else
                {
                    // Frontage also needs the boundary marked first.
                    if (!CheckSiteBoundary())
                    {
                        CommonFunction.ShowMessageBox("Mark site boundary", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                        return;
                    }
                    else
                    {
                        int Result = 0;
                        
                        //Show drawing file.
                        _Project.CadObj.ShowDrawingFile(this.Handle);

                        _Project.ObjType = DrawingObjectType.Site;
                        _Project.ObjFace = dgvFrontage.Rows[e.RowIndex].Cells[clFrontageDesc.Name].Value.ToString();
                        _Project.ObjDir = "Frontage";
                        _Project.ObjValue2 = string.Empty;
                        _Project.ObjValue3 = string.Empty;
                        _Project.ObjValue4 = string.Empty;
                        _Project.ObjValue5 = string.Empty;
                        _Project.ObjValue6 = string.Empty;
                        _Project.ObjValue7 = string.Empty;
                        // The site area fields are stored empty, so frontage is matched by face
                        // and plot type only.
                        _Project.ObjValue8 = string.Empty;
                        _Project.ObjValue9 = string.Empty;
                        _Project.ObjValue10 = string.Empty;
                        _Project.ObjValue12 = cboTypeofPlot.SelectedValue == null ? "" : cboTypeofPlot.SelectedValue.ToString();
                        _Project.ObjValue13 = "";
                        _Project.JoinPLine = false;
                        _Project.ClosePLineboundary = false;
                        _Project.MultiMark = false;

                        // Frontage always uses colour index 6.
                        _Project.ColorIndex = 6;

                        // Like dimensions, frontage uses MarkDimension, and its stored ObjLength
                        // fills the Value column.
                        Result = _Project.MarkDimension();
                        if (Result != 0)
                        {
                            ShowFrontageMarkedDetailstoGrid();
                        }
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                }

            }
            #endregion Mark

            #region HighLight
            else if (e.ColumnIndex == clFrontageHighlight.Index)
            {
                dgvFrontage.Rows[e.RowIndex].Cells[clFrontageHighlight.Name].Value = dgvFrontage.Rows[e.RowIndex].Cells[clFrontageHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool Highlight = dgvFrontage.Rows[e.RowIndex].Cells[clFrontageHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                // The highlight passes only the face, with an empty direction.
                _Project.Highlight(DrawingObjectType.Site, dgvFrontage.Rows[e.RowIndex].Cells[clFrontageDesc.Name].Value.ToString(), Highlight, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");

                //Show drawing file.
                _Project.CadObj.ShowDrawingFile(this.Handle);

                _Project.CadObj.GroupAndZoom();
            }
            #endregion HighLight
        }

        /// <summary>
        /// Called to fill combos
        /// </summary>
        private void FillCombos()
        {
            // Only the site area type combo is filled here. The plot types and purposes are filled
            // by its change handler, depending on the type chosen.
            SiteAreaTypeAndSurrenderPurpose objSiteArea = new SiteAreaTypeAndSurrenderPurpose();
            DataSet dtst = objSiteArea.GetDataSet(Global.DataStaticFilePath + objSiteArea.FileName);
            if (dtst != null)
            {
                DataTable dtblSiteArea = dtst.Tables[objSiteArea.SiteAreaTypeTableName];
                if (dtblSiteArea != null && dtblSiteArea.Rows.Count > 0)
                {
                    // KeyName becomes SelectedValue, and SelectedValue is what gets stored as
                    // ObjValue8 and used in filters.
                    cboTypeofSiteArea.ValueMember = "KeyName";
                    cboTypeofSiteArea.DisplayMember = "DisplayName";
                    cboTypeofSiteArea.DataSource = dtblSiteArea;
                }

            }
        }

        /// <summary>
        /// To avoid datagridview cell value editing while pointer on combo
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Commits the neighbouring details cell as soon as it is edited
        /// </summary>
        private void dgvSiteMarking_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits the neighbour detail cell as soon as it changes, so CellValueChanged
            // validates each keystroke. Other columns commit in the usual way.
            if (dgvSiteMarking.CurrentCell != null && dgvSiteMarking.CurrentCell.FormattedValue != null)
            {
                if (dgvSiteMarking.CurrentCell.ColumnIndex == dgvSiteMarking.Columns[clNeighbouringDtl.Name].Index)
                {
                    dgvSiteMarking.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }

        /// <summary>
        /// Called to change datagrid text by type of plot
        /// </summary>
        /// <param name="sender">instance contains the method</param>
        /// <param name="e">parameters</param>
        private void cboTypeofPlot_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new plot type clears and rebuilds the boundary, side, dimension and setback grids,
            // then reloads their mark state for that plot type. MULTIPLE also brings in the
            // deduction grid.
            if (cboTypeofPlot.SelectedValue == null)
                return;
            AddSiteBoundaryMarkingDetailsToGrid();
            AddSiteMarkingDetailsToGrid();
            AddNeighbouringType();
            AddDimensionsMarkingDetailsToGrid();
            AddSetbackMarkingDetailsToGrid();

            ShowSiteBoundaryMarkedDetailstoGrid();
            ShowSiteMarkedDetailstoGrid();
            ShowSiteDimensionsMarkedDetailstoGrid();
            ShowSetbackMarkedDetailstoGrid();
            // Deductions are built and loaded only for MULTIPLE plots. For any other plot type the
            // group is hidden.
            if (cboTypeofPlot.SelectedValue.ToString() == "MULTIPLE")
            {
                grpSiteDeductions.Visible = true;
                AddSiteDeductionMarkingDetailsToGrid();
                ShowSiteDeductionMarkedDetailstoGrid();
            }
            else
            {
                grpSiteDeductions.Visible = false;
            }
        }

        /// <summary>
        /// Deductions can be marked many times. Mark always stores a new instance. Unmark removes
        /// one instance and resets the row only if CommonFunction.RemainCount is false. Unmark All
        /// removes every instance and always resets the row.
        /// </summary>
        private void dgvSiteDeduction_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            #region Checked For Index
            // Same guard: in HighLightAll mode only the highlight column responds.
            if (e.ColumnIndex != clSDHighlight.Index)
            {
                //If HighLightAll is true, selcetion not allowed.
                if (HighLightAll)
                    return;
            }

            if (e.RowIndex < 0)
                return;
            #endregion Checked For Index

            #region Mark
            // Mark does not check for existing instances. Each click after the boundary check
            // stores another closed, multi-mark outline.
            if (e.ColumnIndex == clSDMark.Index)
            {
                if (!CheckSiteBoundary())
                {
                    CommonFunction.ShowMessageBox("Mark site boundary", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                    return;
                }
                int Result = 0;

                //Show drawing file.
                _Project.CadObj.ShowDrawingFile(this.Handle);

                _Project.ObjType = DrawingObjectType.Site;
                _Project.ObjFace = dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDDescription.Name].Value.ToString();
                _Project.ObjDir = "Site Deduction";
                _Project.ObjValue2 = string.Empty;
                _Project.ObjValue3 = string.Empty;
                _Project.ObjValue4 = string.Empty;
                _Project.ObjValue5 = string.Empty;
                _Project.ObjValue6 = string.Empty;
                _Project.ObjValue7 = string.Empty;
                _Project.ObjValue8 = cboTypeofSiteArea.SelectedValue == null ? "" : cboTypeofSiteArea.SelectedValue.ToString();
                _Project.ObjValue9 = "";
                _Project.ObjValue10 = "";
                _Project.ObjValue11 = "";
                _Project.ObjValue12 = cboTypeofPlot.SelectedValue == null ? "" : cboTypeofPlot.SelectedValue.ToString();
                // The typed details are stored as ObjValue13, and
                // ShowSiteDeductionMarkedDetailstoGrid displays them from there.
                _Project.ObjValue13 = dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDDetails.Name].Value == null ? string.Empty : dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDDetails.Name].Value.ToString();
                _Project.JoinPLine = false;
                _Project.ClosePLineboundary = true;
                _Project.MultiMark = true;
                _Project.ColorIndex = 80;
                
                // A non-zero result reloads the deduction grid, which turns on the Unmark, Unmark
                // All and Highlight buttons.
                Result = _Project.Mark();
                if (Result != 0)
                {
                    ShowSiteDeductionMarkedDetailstoGrid();
                }
                _Project.CadObj.ShowDrawingFile(this.Handle);
                CommonFunction.ObjectMarked = true;
            }
            // Checked separately from Mark. The column indexes differ, so only one branch runs per
            // click.
            if (e.ColumnIndex == clSDUnmark.Index)
            {
                CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                {
                    RemoveMarkedDetails(e.RowIndex, "Site Deduction Unmark");
                    // RemainCount is read after the single removal. While instances remain, the
                    // row keeps its buttons and locked details.
                    if (!CommonFunction.RemainCount)
                    {
                        dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDUnmark.Name] = new DataGridViewTextBoxCell();
                        dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDUnmark.Name].Value = "";
                        dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDUnmark.Name].ReadOnly = true;

                        dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDUnMarkAll.Name] = new DataGridViewTextBoxCell();
                        dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDUnMarkAll.Name].Value = "";
                        dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDUnMarkAll.Name].ReadOnly = true;

                        dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDDetails.Name] = new DataGridViewTextBoxCell();
                        dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDDetails.Name].Value = null;
                        dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDDetails.Name].ReadOnly = false;

                        dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDHighlight.Name].Value = "";
                        dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDHighlight.Name].ReadOnly = true;
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            else if (e.ColumnIndex == clSDUnMarkAll.Index)
            {
                CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                {
                    // Removes all instances. The row is reset without checking any count.
                    RemoveMarkedDetails(e.RowIndex, "Site Deduction UnmarkAll");

                    dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDUnmark.Name] = new DataGridViewTextBoxCell();
                    dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDUnmark.Name].Value = "";
                    dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDUnmark.Name].ReadOnly = true;

                    dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDUnMarkAll.Name] = new DataGridViewTextBoxCell();
                    dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDUnMarkAll.Name].Value = "";
                    dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDUnMarkAll.Name].ReadOnly = true;

                    dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDDetails.Name] = new DataGridViewTextBoxCell();
                    dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDDetails.Name].Value = null;
                    dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDDetails.Name].ReadOnly = false;

                    dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDHighlight.Name] = new DataGridViewTextBoxCell();
                    dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDHighlight.Name].Value = "";
                    dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDHighlight.Name].ReadOnly = true;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            #endregion Mark
            #region HighLight
            else if (e.ColumnIndex == clSDHighlight.Index)
            {
                // The caption toggles, and the highlight is narrowed by site area type, purpose,
                // plot type and the row's details, so only the matching deduction instances are
                // highlighted.
                dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDHighlight.Name].Value = dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                bool Highlight = dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.Site, dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDDescription.Name].Value.ToString(), Highlight, "Site Deduction", "", "", "", "", "", "", cboTypeofSiteArea.SelectedValue == null ? "" : cboTypeofSiteArea.SelectedValue.ToString(), cboPurposeofsurrenderinglandtoAuthority.SelectedValue == null ? "" : cboPurposeofsurrenderinglandtoAuthority.SelectedValue.ToString(), "", "", cboTypeofPlot.SelectedValue == null ? "" : cboTypeofPlot.SelectedValue.ToString(), dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDDetails.Name].Value == null ? string.Empty : dgvSiteDeduction.Rows[e.RowIndex].Cells[clSDDetails.Name].Value.ToString(), "", "");

                //Show drawing file.
                _Project.CadObj.ShowDrawingFile(this.Handle);

                _Project.CadObj.GroupAndZoom();
            }
            #endregion HighLight
        }

        #endregion Events
    }
}
