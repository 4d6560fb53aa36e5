/*
 * Lets the user mark, unmark and highlight building-area objects in a CAD drawing, scoped by
 * building, floor, floor-area use and new/existing status. On load it fills the selectors and
 * builds one grid row per rule-set entry. It then reads the stored BUILDING_AREA marks and turns
 * the Unmark, Unmark All and Highlight cells into buttons on rows that already have marks. Every
 * selector change rebuilds the rows and marks, and grid clicks go through the shared _Project
 * object. The values written into _Project before Mark are the same fields ShowMarkedDetailstoGrid
 * later filters on: ObjectFace is the floor text, ObjectDir the rule type name, Objvalue2
 * new/existing, Objvalue3 the floor value, Objvalue4 the building value and Objvalue5 the land-use
 * text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.CADLibrary;


namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmBuildingArea : Form
    {
        /// <summary>
        /// Created in the constructor and reused for every query and mark. Its ObjType and Obj*
        /// properties are overwritten before each GetMarkObjDetails or Mark call, so they hold
        /// whatever the last action set.
        /// </summary>
        public ProjectMarkDetail _Project;
        /// <summary>
        /// When true, the Mark, Unmark and Unmark All columns are hidden, grid clicks outside the
        /// Highlight column are ignored, and Shown runs the Highlight All action once.
        /// </summary>
        public Boolean HighLightAll { get; set; }
        /// <summary>
        /// When true, the Mark column is hidden and a read-only Status column is appended on load.
        /// </summary>
        public bool ForVerification { get; set; }
        public string BuildingName { get; set; }

        /// <summary>
        /// Shows the full text of each combo, since the combos are narrow; the text is refreshed in
        /// each combo's SelectedValueChanged handler.
        /// </summary>
        ToolTip _ToolTip = new ToolTip();
        public frmBuildingArea()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();

        }
        /// <summary>
        /// Runs last in Load, so the Status column is added once, after the eight grid columns.
        /// Later rebuilds clear rows but keep columns, so the Status column stays.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvBuildingArea.Columns[clMark.Name].Visible = false;

                DataGridViewTextBoxColumn clVerifyStatus = new DataGridViewTextBoxColumn();
                clVerifyStatus.Name = "clVerifyStatus";
                clVerifyStatus.HeaderText = "Status";
                clVerifyStatus.ReadOnly = true;
                dgvBuildingArea.Columns.Add(clVerifyStatus);
            }
        }
        /// <summary>
        /// The order matters. AddBuildingAreaDetailsToGrid returns early without a selected
        /// building, so the building combo must be filled first. ShowMarkedDetailstoGrid works on
        /// existing rows, so it must follow the row build.
        /// </summary>
        private void frmBuildingArea_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);
            // Puts the form flush with the right edge of the primary screen's working area, 50 px
            // from the top. For example, a width of 1920 and a form width of 660 gives x = 1260.
            int xPos = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int yPos = 50;
            this.Location = new Point(xPos, yPos);
            // The wheel is suppressed so that scrolling over a combo cannot silently change the
            // selection and trigger a grid rebuild.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloor.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboLandUseBuildingType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            ClsMarkCommonFunctions.FillBuildingDetailsToCombo(cboBuilding, true);
            FillCombos();
            AddBuildingAreaDetailsToGrid();
            ShowMarkedDetailstoGrid();
            FormatGridForVerification();
        }
        /// <summary>
        /// WinForms passes HandledMouseEventArgs for ComboBox wheel events, and marking it handled
        /// stops the selection from changing.
        /// </summary>
        void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Reads the first row of the project-details table from the drawing's folder and
        /// configures the land-use and new/existing controls; it is called only from Load, so the
        /// items are added once. For any LandUseClassificationId other than "1" or "2", the
        /// land-use combo stays empty and its Text is "", so mark queries then match an empty
        /// Objvalue5.
        /// </summary>
        private void FillCombos()
        {
            BasicProjectDetails objBPD = new BasicProjectDetails();
            DataSet ds = objBPD.GetDataSet(Global.DrawingFilePath + objBPD.FileName);
            DataTable dtProDetails = ds.Tables[objBPD.ProDetTabName];
            if (dtProDetails != null && dtProDetails.Rows.Count > 0)
            {
                //Land Use
                string LandUseClassificationId = dtProDetails.Rows[0]["LandUseClassificationId"].ToString();
                // With "2", the user picks Main or Ancillary, and the new/existing panel is moved
                // to sit beside the visible combo.
                if (LandUseClassificationId == "2")
                {
                    lblLandUse.Visible = true;
                    cboLandUseBuildingType.Visible = true;
                    cboLandUseBuildingType.Items.Add("Main");
                    cboLandUseBuildingType.Items.Add("Ancillary");

                    cboLandUseBuildingType.SelectedIndex = 0;
                    panelNewExit.Location = new Point(274, 31);
                }
                else if (LandUseClassificationId == "1")
                {

                    // With "1", the combo is hidden but still holds "Main", so
                    // cboLandUseBuildingType.Text is "Main". Marks, queries and unmarks therefore
                    // still carry a land-use value.
                    lblLandUse.Visible = false;
                    cboLandUseBuildingType.Visible = false;
                    cboLandUseBuildingType.Items.Add("Main");
                    cboLandUseBuildingType.SelectedIndex = 0;

                    panelNewExit.Location = new Point(15, 31);

                }
                //New or Existing building
                string Construction_Type = dtProDetails.Rows[0]["ConstructionTypeId"].ToString();

                // For new construction, the choice is fixed at New and both radios are hidden, so
                // GetNewExisting returns "NEW".
                if (Construction_Type == "NEWCONSTRUCTION")
                {
                    optNew.Checked = true;
                    optExisting.Checked = false;
                    optExisting.Visible = false;
                    optNew.Visible = false;
                }
                else
                {
                    // For any other construction type, both options are shown and New is
                    // preselected.
                    optNew.Checked = true;
                    optExisting.Checked = false;
                    optNew.Visible = true;
                    optExisting.Visible = true;
                }
            }
        }
        /// <summary>
        /// Fills the floors for the selected building; the 5 and true arguments are passed through
        /// unchanged.
        /// </summary>
        private void AddFloorDetailsToCombo()
        {
            if (cboBuilding.SelectedValue == null)
                return;
            ClsMarkCommonFunctions.FillFloorDetailsToCombo(cboFloor, cboBuilding.SelectedValue.ToString(), 5, true);
        }
        /// <summary>
        /// Rebuilds the grid rows from the rule-set BuildingAreaDeduction table. By default the
        /// rows are the visible type 105 entries, sorted by SortOrder. If the selected building is
        /// the ConnectionID of a Passage connection, they are replaced with the visible type 1
        /// entries, sorted by ShowID.
        /// </summary>
        private void AddBuildingAreaDetailsToGrid()
        {
            if (cboBuilding.SelectedValue == null)
                return;

            // Refreshing the datatable if new item is added or item removed
            BuildingAreaDeduction objBAProperty = new BuildingAreaDeduction();
            // The rule set is re-read on every call, so changes to it appear on the next rebuild.
            DataTable dtBA = objBAProperty.Get(Global.DataRuleSetPath + objBAProperty.FileName, "");

            // MarkFromBA is filtered on only when the rule set has that column; older tables
            // without it show every visible type 105 row.
            if (objBAProperty.Columnexisting(dtBA, "MarkFromBA"))
                dtBA.DefaultView.RowFilter = "Visible = 'True' and MarkFromBA = 'True' and DrawingObjectTypeID = '105'";
            else
                dtBA.DefaultView.RowFilter = "Visible = 'True' and DrawingObjectTypeID = '105'";

            // ToTable(true) keeps only distinct rows, so duplicate rule entries produce one grid
            // row.
            dtBA = dtBA.DefaultView.ToTable(true);

            if (dtBA != null && dtBA.Rows.Count > 0)
            {
                // To Add Different types of Connected buildings to grid
                dtBA.DefaultView.Sort = "SortOrder Asc";
                dtBA = dtBA.DefaultView.ToTable(true);

                // Rows are cleared only when the filtered table has rows.
                dgvBuildingArea.Rows.Clear();
                if (dtBA != null && dtBA.Rows.Count > 0)
                {
                    foreach (DataRow drBA in dtBA.Rows)
                    {
                        // Each row gets six values: Description, the "Mark" button text, then
                        // empty Unmark, Unmark All, Highlight and Floor Level cells. FloorType and
                        // FloorCount stay null.
                        dgvBuildingArea.Rows.Add(new object[]
                                                    {drBA["DisplayName"].ToString()
                                                    , "Mark",string.Empty, string.Empty
                                                    , string.Empty     
                                                    ,string.Empty        
                                                    });

                    }

                    // The column visibility is reapplied on every rebuild, so Mark stays hidden in
                    // highlight-only and verification modes.
                    if (HighLightAll)
                    {
                        dgvBuildingArea.Columns[clMark.Name].Visible = false;
                        dgvBuildingArea.Columns[clUnmark.Name].Visible = false;

                        dgvBuildingArea.Columns[clUnmarkAll.Name].Visible = false;

                    }
                    else
                    {
                        dgvBuildingArea.Columns[clMark.Name].Visible = !ForVerification;
                        dgvBuildingArea.Columns[clUnmark.Name].Visible = true;

                        dgvBuildingArea.Columns[clUnmarkAll.Name].Visible = true;

                    }

                }


            }

            // Check Whether The Building Has Connected Building 
            // Load Passage Details If One Building And Another Building Is Connected
            string str_Building = cboBuilding.SelectedValue.ToString();
            // The connection data is read from the drawing folder, while the deduction rules come
            // from the rule-set path.
            ConnectedBuildings objConnBuilding = new ConnectedBuildings();
            DataSet DsConnBuildingsDetails = objConnBuilding.GetDataSet(Global.DrawingFilePath + objConnBuilding.FileName);

            if (DsConnBuildingsDetails != null && DsConnBuildingsDetails.Tables.Count > 0)
            {
                // Copies are filtered, so the loaded DataSet's tables are not changed.
                DataTable dtConnections = DsConnBuildingsDetails.Tables[objConnBuilding.ConnectionDetails].Copy();

                DataTable dtConnBuilding = DsConnBuildingsDetails.Tables[objConnBuilding.ConnectionBuildDetails].Copy();
                // Only connections whose ConnectionID equals the selected building value and whose
                // type is Passage switch the grid to passage rows.
                DataRow[] drConnections = dtConnections.Select("ConnectionID ='" + str_Building + "' and TypeofConnection='Passage'");
                if (drConnections.Length != 0)
                {
                    // Any building rows added above are discarded in favour of the passage rows.
                    dgvBuildingArea.Rows.Clear();

                    // To Add Connection Passage To Grid
                    dtBA = objBAProperty.Get(Global.DataRuleSetPath + objBAProperty.FileName, "");
                    dtBA.DefaultView.RowFilter = "Visible='True' and DrawingObjectTypeID ='1'";
                    dtBA.DefaultView.Sort = "ShowID Asc";
                    dtBA = dtBA.DefaultView.ToTable(true);
                    foreach (DataRow drBA in dtBA.Rows)
                    {
                        dgvBuildingArea.Rows.Add(new object[]
                                            {drBA["DisplayName"].ToString()
                                            , "Mark",string.Empty, string.Empty
                                            , string.Empty     
                                            ,string.Empty        
                                            });
                    }
                }
            }
        }

        /// <summary>
        /// Resets every row to an unmarked state, then re-reads all BUILDING_AREA marks and gives a
        /// row its Unmark, Unmark All and Highlight buttons when at least one stored mark matches
        /// the current selection.
        /// </summary>
        private void ShowMarkedDetailstoGrid()
        {
            // The reset only changes values and read-only flags; cells that are already buttons
            // keep their cell type.
            for (int i = 0; i < dgvBuildingArea.Rows.Count; i++)
            {
                dgvBuildingArea.Rows[i].Cells[clMark.Name].Value = "Mark";
                dgvBuildingArea.Rows[i].Cells[clUnmark.Name].Value = null;
                dgvBuildingArea.Rows[i].Cells[clUnmark.Name].ReadOnly = true;

                dgvBuildingArea.Rows[i].Cells[clUnmarkAll.Name].Value = null;
                dgvBuildingArea.Rows[i].Cells[clUnmarkAll.Name].ReadOnly = true;

                //Highlight
                dgvBuildingArea.Rows[i].Cells[clHighlight.Name].Value = null;
                dgvBuildingArea.Rows[i].Cells[clHighlight.Name].ReadOnly = true;
            }

            // ObjType must be set before GetMarkObjDetails, because the mark details are read for
            // that object type.
            _Project.ObjType = DrawingObjectType.BUILDING_AREA;
            DataTable dtMarkObj = _Project.GetMarkObjDetails();

            if (dtMarkObj != null && dtMarkObj.Rows.Count > 0)
            {

                // Gets New
                // Existing radio Button check
                string str_NewExisting = GetNewExisting();


                // With no floor selected, no row is matched, so every row stays unmarked.
                if (cboFloor.SelectedValue != null)
                {
                    for (int i = 0; i < dgvBuildingArea.Rows.Count; i++)
                    {
                        DataTable dtRowMarks;
                        BuildingAreaDeduction objBAProperty = new BuildingAreaDeduction();
                        // For Main, Objvalue5 is filtered only when the first match has a
                        // non-empty Objvalue5. Marks stored without a land-use value therefore
                        // still count as Main. For example, two matches with Objvalue5 "" leave
                        // the view unfiltered and the row shows as marked.
                        if (cboLandUseBuildingType.Text.ToString() == "Main")
                        {
                            // The type name is looked up from the row's DisplayName. It is the
                            // ObjectDir value that Mark stored for that row.
                            objBAProperty.ReadBuildingAreaDeduction(Global.DataRuleSetPath, string.Empty, dgvBuildingArea.Rows[i].Cells[this.clDescription.Name].Value.ToString(), string.Empty, string.Empty);
                            dtMarkObj.DefaultView.RowFilter = "ObjectFace='" + cboFloor.Text.ToString() + "'" + " and " +
                                      "ObjectDir='" + objBAProperty.TypeName + "'" + " and " +
                                      "Objvalue4='" + cboBuilding.SelectedValue.ToString() + "'" + " and " +
                                      "Objvalue3='" + cboFloor.SelectedValue.ToString() + "'" + " and " +
                                      "Objvalue2='" + str_NewExisting + "'";

                            dtRowMarks = dtMarkObj.DefaultView.ToTable();

                            if (dtRowMarks != null && dtRowMarks.Rows.Count > 0)
                            {
                                if (dtRowMarks.Rows[0]["ObjValue5"].ToString() != "")
                                {
                                    // The filter sits on dtRowMarks.DefaultView rather than the
                                    // table, which is why the check below counts the view and not
                                    // Rows.
                                    dtRowMarks.DefaultView.RowFilter = "Objvalue5='" + cboLandUseBuildingType.Text.ToString() + "'";
                                }
                            }
                        }
                        else
                        {
                            // For Ancillary or any other land-use text, Objvalue5 must match
                            // exactly.
                            objBAProperty.ReadBuildingAreaDeduction(Global.DataRuleSetPath, string.Empty, dgvBuildingArea.Rows[i].Cells[this.clDescription.Name].Value.ToString(), string.Empty, string.Empty);
                            dtMarkObj.DefaultView.RowFilter = "ObjectFace='" + cboFloor.Text.ToString() + "'" + " and " +
                                    "ObjectDir='" + objBAProperty.TypeName + "'" + " and " +
                                    "Objvalue4='" + cboBuilding.SelectedValue.ToString() + "'" + " and " +
                                    "Objvalue3='" + cboFloor.SelectedValue.ToString() + "'" + " and " +
                                    "Objvalue2='" + str_NewExisting + "' and " +
                                    "Objvalue5='" + cboLandUseBuildingType.Text.ToString() + "'";

                            dtRowMarks = dtMarkObj.DefaultView.ToTable();
                        }

                        // Counts the rows visible in the view, which includes the optional Main
                        // filter on Objvalue5. In the else branch the view is unfiltered, so this
                        // equals the table's row count.
                        if (dtRowMarks.DefaultView.Count > 0)
                        {
                            // The cell objects are replaced with button cells, because the
                            // designer defines these columns as text columns.
                            dgvBuildingArea.Rows[i].Cells[clUnmark.Name] = new DataGridViewButtonCell();
                            dgvBuildingArea.Rows[i].Cells[clUnmark.Name].Value = "Unmark";

                            dgvBuildingArea.Rows[i].Cells[clUnmarkAll.Name] = new DataGridViewButtonCell();
                            dgvBuildingArea.Rows[i].Cells[clUnmarkAll.Name].Value = "Unmark All";

                            dgvBuildingArea.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                            dgvBuildingArea.Rows[i].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                        }
                    }
                }
            }
        }
        private bool EntryIsValid(int _RowIndex)
        {
            if (dgvBuildingArea.Rows[_RowIndex].Cells[clFloorLevel.Name].Value == null || dgvBuildingArea.Rows[_RowIndex].Cells[clFloorLevel.Name].Value.ToString() == "")
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Resolves the row's type name and removes marks that share the same floor, new/existing,
        /// building and land-use keys that Mark stored. A click in the Unmark column calls Unmark;
        /// any other column calls RemoveMarkedItems.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex, int _ColumnIndex)
        {
            // Gets New
            // Existing radio Button check
            string str_NewExisting = GetNewExisting();

            BuildingAreaDeduction objBAProperty = new BuildingAreaDeduction();
            objBAProperty.ReadBuildingAreaDeduction(Global.DataRuleSetPath, string.Empty, dgvBuildingArea.Rows[_RowIndex].Cells[this.clDescription.Name].Value.ToString(), string.Empty, string.Empty);
            if (_ColumnIndex == clUnmark.Index)
            {
                _Project.Unmark(DrawingObjectType.BUILDING_AREA, cboFloor.Text.ToString(), objBAProperty.TypeName, str_NewExisting, string.Empty, cboBuilding.SelectedValue.ToString(), cboLandUseBuildingType.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
            }
            else
            {
                _Project.RemoveMarkedItems(DrawingObjectType.BUILDING_AREA, cboFloor.Text.ToString(), objBAProperty.TypeName, str_NewExisting, string.Empty, cboBuilding.SelectedValue.ToString(), cboLandUseBuildingType.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, true, string.Empty);
            }
        }
        /// <summary>
        /// Handles every button click in the grid. Clicks are ignored when they are outside the
        /// Highlight column in highlight-only mode or on the header row. Otherwise the clicked
        /// column selects Mark, Unmark, Unmark All or Highlight. Any exception is caught at the end
        /// and shown as a message, which leaves the grid as it was.
        /// </summary>
        private void dgvBuildingArea_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex != this.clHighlight.Index)
                {
                    if (HighLightAll)
                        return;
                }

                // Gets New
                // Existing radio Button check
                string str_NewExisting = GetNewExisting();
                // Header clicks arrive with RowIndex -1 and are ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }

                #region "Validations"

                // Marking any row other than the first requires the parent object, the rule row
                // with DeductionTypeID 1, to be already marked for this building and floor. If no
                // BUILDING_AREA marks exist at all, marking is refused.
                if (e.ColumnIndex == this.clMark.Index)
                {
                    if (e.RowIndex != 0)
                    {
                        string Bulidingname=string.Empty;
                    string tranferObjName=string.Empty;

                    _Project.ObjType = DrawingObjectType.BUILDING_AREA;
                    DataTable dtParentobjMarked = _Project.GetMarkObjDetails();

                    if (dtParentobjMarked != null && dtParentobjMarked.Rows.Count > 0)
                    {

                            BuildingAreaDeduction objBMarkingProp = new BuildingAreaDeduction();
                            DataTable dtParentobj1 = objBMarkingProp.Get(Global.DataRuleSetPath + objBMarkingProp.FileName, "");

                            if(objBMarkingProp.Columnexisting(dtParentobj1, "MarkFromBA"))
                            {
                                // The "Connection Passage" floor uses type 1 rules. This matches
                                // the passage rows built in AddBuildingAreaDetailsToGrid, so the
                                // parent check looks in the same set of rules.
                                if(cboFloor.Text.ToString()=="Connection Passage")
                                dtParentobj1.DefaultView.RowFilter = "DeductionTypeID = '1' and MarkFromBA = 'True' and DrawingObjectTypeID = '1'";
                                else
                                dtParentobj1.DefaultView.RowFilter = "DeductionTypeID = '1' and MarkFromBA = 'True' and DrawingObjectTypeID = '105'";
                            }
                            else
                            {
                                if(cboFloor.Text.ToString()=="Connection Passage")
                                dtParentobj1.DefaultView.RowFilter = "DeductionTypeID = '1' and DrawingObjectTypeID ='1'";
                                else
                                dtParentobj1.DefaultView.RowFilter = "DeductionTypeID = '1' and DrawingObjectTypeID ='105'";
                            }
                            dtParentobj1 = dtParentobj1.DefaultView.ToTable();

                            if (dtParentobj1 != null && dtParentobj1.Rows.Count > 0)
                            {
                                // The first matching rule supplies both the stored ObjectDir to
                                // look for and the display name used in the prompt.
                                tranferObjName = dtParentobj1.Rows[0]["TypeName"].ToString();
                                Bulidingname = dtParentobj1.Rows[0]["DisplayName"].ToString();
                                dtParentobjMarked.DefaultView.RowFilter = "ObjectDir= '" + tranferObjName + "'"
                                                        + "and Objvalue4='" + cboBuilding.SelectedValue.ToString() + "'"
                                                 + " and ObjectFace='" + cboFloor.Text.ToString() + "'";
                                dtParentobjMarked = dtParentobjMarked.DefaultView.ToTable();

                                if (dtParentobjMarked == null || dtParentobjMarked.Rows.Count == 0)
                                {
                                    CommonFunction.ShowMessageBox("Please Mark " + Bulidingname, this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Information, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.OK);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            CommonFunction.ShowMessageBox("Please Mark " + Bulidingname, this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Information, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.OK);
                            return;
                        }
                    }
                }
                #endregion

                #region "Mark"


                if (e.ColumnIndex == this.clMark.Index)
                {
                    int ReturncadValue = 0;
                    // The drawing is shown before Mark and shown again afterwards, so the CAD
                    // window is in front during picking and after it.
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.BUILDING_AREA;
                    BuildingAreaDeduction objMarkingBA = new BuildingAreaDeduction();
                    objMarkingBA.ReadBuildingAreaDeduction(Global.DataRuleSetPath, string.Empty, dgvBuildingArea.Rows[e.RowIndex].Cells[this.clDescription.Name].Value.ToString(), string.Empty, string.Empty);
                    // These properties become the stored ObjectDir, ObjectFace and Objvalue2 to
                    // Objvalue5. ShowMarkedDetailstoGrid, RemoveMarkedDetails and Highlight filter
                    // on the same values, so changes here must be mirrored there.
                    _Project.ObjDir = objMarkingBA.TypeName;
                    _Project.ObjValue2 = str_NewExisting;
                    _Project.ObjFace = cboFloor.Text;
                    _Project.ObjValue3 = cboFloor.SelectedValue.ToString();
                    _Project.ObjValue4 = cboBuilding.SelectedValue.ToString();
                    _Project.ObjValue5 = cboLandUseBuildingType.Text.Trim();
                    // Marking uses a closed polyline boundary, does not join polylines, and allows
                    // several objects in one Mark call.
                    _Project.ClosePLineboundary = true;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = true;
                    // A non-zero result triggers a refresh so the row gains its Unmark, Unmark All
                    // and Highlight buttons.
                    ReturncadValue = _Project.Mark();
                    if (ReturncadValue != 0)
                    {
                        ShowMarkedDetailstoGrid();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    // Sets the shared flag recording that marks changed during this session.
                    CommonFunction.ObjectMarked = true;
                }
                #endregion

                #region " Remove Mark"
                else if (e.ColumnIndex == clUnmark.Index)
                {
                    // The dialog result is read from the shared
                    // CommonFunction.MessageBoxDialogResult rather than being returned; only Yes
                    // proceeds, so No and Cancel do nothing.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Question, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.YesNoCancel, GarmeDor.AutoPlan.Library.Forms.enumDefaultButton.Button2);

                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {


                        RemoveMarkedDetails(e.RowIndex, e.ColumnIndex);
                        // RemainCount is read after the Unmark call. When marks are left for this
                        // row, the buttons stay; when none are left, the row reverts to empty
                        // read-only text cells.
                        if (!CommonFunction.RemainCount)
                        {
                            dgvBuildingArea.Rows[e.RowIndex].Cells[clUnmark.Name] = new DataGridViewTextBoxCell();
                            dgvBuildingArea.Rows[e.RowIndex].Cells[clUnmark.Name].Value = "";
                            dgvBuildingArea.Rows[e.RowIndex].Cells[clUnmark.Name].ReadOnly = true;

                            dgvBuildingArea.Rows[e.RowIndex].Cells[clUnmarkAll.Name] = new DataGridViewTextBoxCell();
                            dgvBuildingArea.Rows[e.RowIndex].Cells[clUnmarkAll.Name].Value = "";
                            dgvBuildingArea.Rows[e.RowIndex].Cells[clUnmarkAll.Name].ReadOnly = true;
                            //Highlight
                            dgvBuildingArea.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvBuildingArea.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                            dgvBuildingArea.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        }
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                    return;

                }
                #endregion

                #region "Unmark All"
                else if (e.ColumnIndex == clUnmarkAll.Index)
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Question, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.YesNoCancel, GarmeDor.AutoPlan.Library.Forms.enumDefaultButton.Button2);

                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        // Removing all marks always leaves the row unmarked, so the buttons are
                        // removed without checking RemainCount.
                        RemoveMarkedDetails(e.RowIndex, e.ColumnIndex);
                        dgvBuildingArea.Rows[e.RowIndex].Cells[clUnmark.Name] = new DataGridViewTextBoxCell();
                        dgvBuildingArea.Rows[e.RowIndex].Cells[clUnmark.Name].Value = "";
                        dgvBuildingArea.Rows[e.RowIndex].Cells[clUnmark.Name].ReadOnly = true;

                        dgvBuildingArea.Rows[e.RowIndex].Cells[clUnmarkAll.Name] = new DataGridViewTextBoxCell();
                        dgvBuildingArea.Rows[e.RowIndex].Cells[clUnmarkAll.Name].Value = "";
                        dgvBuildingArea.Rows[e.RowIndex].Cells[clUnmarkAll.Name].ReadOnly = true;
                        //Highlight
                        dgvBuildingArea.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvBuildingArea.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvBuildingArea.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                    return;
                }
                #endregion

                #region "Highligt"
                else if (e.ColumnIndex == clHighlight.Index)
                {

                    // The caption is toggled first and the new caption decides the action. For
                    // example, a cell showing HighlightCaption becomes UnHighlightCaption, which
                    // makes highlight true and highlights that row's objects.
                    dgvBuildingArea.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvBuildingArea.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                    bool highlight = dgvBuildingArea.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                    BuildingAreaDeduction objBAProperty = new BuildingAreaDeduction();
                    objBAProperty.ReadBuildingAreaDeduction(Global.DataRuleSetPath, string.Empty, dgvBuildingArea.Rows[e.RowIndex].Cells[this.clDescription.Name].Value.ToString(), string.Empty, string.Empty);
                    // Unlike Unmark, this call passes the floor's selected value as well as its
                    // text.
                    _Project.Highlight(DrawingObjectType.BUILDING_AREA, cboFloor.Text, highlight, objBAProperty.TypeName, str_NewExisting, cboFloor.SelectedValue.ToString(), cboBuilding.SelectedValue.ToString(), cboLandUseBuildingType.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    // GroupAndZoom runs after each highlight change.
                    _Project.CadObj.GroupAndZoom();


                }
                #endregion
            }
            catch (Exception ex)
            {
               CommonFunction.ShowMessageBox(ex.Message.ToString());
            }
        }

        /// <summary>
        /// The drawing is hidden before the form closes. FormClosing then reactivates the CAD
        /// application window.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }
        /// <summary>
        /// Highlights or unhighlights every marked row at once; a row counts as marked when its
        /// Unmark All cell holds that caption.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            #region Highlight
            bool showNoData = false;
            foreach (DataGridViewRow drGrid in dgvBuildingArea.Rows)
            {
                if (drGrid.Cells[clUnmarkAll.Name].Value != null && drGrid.Cells[clUnmarkAll.Name].Value.ToString().Contains("Unmark All"))
                {
                    showNoData = true;
                }
            }
            // If no row is marked, the click does nothing and the button caption is left
            // unchanged.
            if (!showNoData)
            {
                return;
            }
            string str_NewExisting = GetNewExisting();


            // Works the same way as the single-row toggle: if the caption switches from
            // HighlightAllCaption to UnHighlightAllCaption, highlight is true. Each row's
            // Highlight caption is then set to match, so the single-row buttons stay consistent.
            btnHighlight.Text = (btnHighlight.Text == Global.HighlightAllCaption) ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool highlight = (btnHighlight.Text == Global.HighlightAllCaption) ? false : true;
            foreach (DataGridViewRow drGrid in dgvBuildingArea.Rows)
            {
                if (drGrid.Cells[clUnmarkAll.Name].Value != null && drGrid.Cells[clUnmarkAll.Name].Value.ToString().Contains("Unmark All"))
                {
                    BuildingAreaDeduction objBAProperty = new BuildingAreaDeduction();
                    objBAProperty.ReadBuildingAreaDeduction(Global.DataRuleSetPath, string.Empty, drGrid.Cells[this.clDescription.Name].Value.ToString(), string.Empty, string.Empty);
                    // The floor-value slot is passed empty here, while the single-row Highlight
                    // passes cboFloor.SelectedValue.
                    _Project.Highlight(DrawingObjectType.BUILDING_AREA, cboFloor.Text, highlight, objBAProperty.TypeName, str_NewExisting, string.Empty, cboBuilding.SelectedValue.ToString(), cboLandUseBuildingType.Text.ToString(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                    drGrid.Cells[clHighlight.Name].Value = highlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);


                }
            }
            _Project.CadObj.GroupAndZoom();
                #endregion
        }
        /// <summary>
        /// Shown fires after Load has filled the grid, so in highlight-only mode the automatic
        /// Highlight All finds the marked rows.
        /// </summary>
        private void frmBuildingArea_Shown(object sender, EventArgs e)
        {
            if (HighLightAll)
            {
                btnHighlight_Click(this.btnHighlight, new EventArgs());
            }
        }
        private void frmBuildingArea_FormClosing(object sender, FormClosingEventArgs e)
        {
            GarmeDor.AutoPlan.CADLibrary.Base.ActivateWindow(GarmeDor.AutoPlan.CADLibrary.Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.Show);
        }

        /// <summary>
        /// A new building changes the available floors, so the floors are refilled before the marks
        /// are re-read.
        /// </summary>
        private void cboBuilding_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboBuilding, cboBuilding.Text);
            AddFloorDetailsToCombo();
            ShowMarkedDetailstoGrid();
        }

        /// <summary>
        /// The floor decides whether passage or building rows are shown, so the rows are rebuilt
        /// before the marks are read.
        /// </summary>
        private void cboFloor_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(cboFloor, cboFloor.Text);
            AddBuildingAreaDetailsToGrid();

            ShowMarkedDetailstoGrid();
        }
        /// <summary>
        /// Switching radios raises CheckedChanged on both buttons, so the rebuild runs once for
        /// each.
        /// </summary>
        private void optNew_CheckedChanged(object sender, EventArgs e)
        {
            AddBuildingAreaDetailsToGrid();
            ShowMarkedDetailstoGrid();

        }

        private void optExisting_CheckedChanged(object sender, EventArgs e)
        {
            AddBuildingAreaDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        /// <summary>
        /// The land-use text is part of every mark filter, so a change re-reads the marks.
        /// </summary>
        private void cboLandUseBuildingType_SelectedValueChanged(object sender, EventArgs e)
        {
             _ToolTip.SetToolTip(cboLandUseBuildingType, cboLandUseBuildingType.Text);
            AddBuildingAreaDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }
        /// <summary>
        /// Returns "NEW" or "EXISTING", which Mark stores as Objvalue2 and the filters compare
        /// against; if neither radio is checked it returns "".
        /// </summary>
        private string GetNewExisting()
        {
            string str_ProposalType = "";
            if (optNew.Checked == true)
            {
                str_ProposalType = "NEW";
            }
            else if (optExisting.Checked == true)
            {
                str_ProposalType = "EXISTING";
            }
            return str_ProposalType;
        }
    }
}
