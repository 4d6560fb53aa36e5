/*
 * Lets the user mark, unmark and highlight the two sides ("Side1", "Side2") of a chosen means of
 * access in the CAD drawing, each tied to a road name and a road type. Load builds the two grid
 * rows, binds the three combos to tables read from rule-set and drawing paths, and then calls
 * ShowMarkedDetailstoGrid. That method reads existing marks from _Project and turns matching rows
 * into "Unmark" and highlight buttons. Grid clicks either call _Project.Mark or
 * RemoveMarkedDetails and then refresh the grid, and combo changes rebuild it. The road name combo
 * is locked whenever the selected means already has a mark.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.AuthorDll.Forms;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Utilities;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.Library;


namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkMeansOfAccess : Form
    {
        /// <summary>
        /// Shared marking object for every query, mark, remove and highlight call. Its ObjType is
        /// set before each GetMarkObjDetails because ValidateSiteAbutting switches it to Site on
        /// the same instance.
        /// </summary>
        public ProjectMarkDetail _Project;
        public string ProjectPath { get; set; }
        /// <summary>
        /// When true, the mark column is hidden, Shown runs Highlight All, and grid clicks are
        /// acted on only in the highlight column.
        /// </summary>
        public bool HighLightAll { get; set; }
        /// <summary>
        /// When true, the mark column is hidden and FormatGridForVerification adds a read-only
        /// Status column.
        /// </summary>
        public bool ForVerification { get; set; }
        public string BuildingName { get; set; }

        /// <summary>
        /// Shows the full name of the selected means and the selected road type value over the
        /// narrow combos; ShowAlways is set in Load.
        /// </summary>
        ToolTip _ToolTip = new ToolTip();
        /// <summary>
        /// _Project is created here, and btnAddMADetails_Click passes its CadObj on to the details
        /// form.
        /// </summary>
        public frmMarkMeansOfAccess()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        /// <summary>
        /// Called once from Load, after the rows exist, so the Status column is appended after the
        /// three designer columns.
        /// </summary>
        void FormatGridForVerification()
        {
            if (ForVerification)
            {
                dgvMeansOfAccessMarking.Columns[clMark.Name].Visible = false;
                DataGridViewTextBoxColumn clVerifyStatus = new DataGridViewTextBoxColumn();
                clVerifyStatus.Name = "clVerifyStatus";
                clVerifyStatus.HeaderText = "Status";
                clVerifyStatus.ReadOnly = true;
                dgvMeansOfAccessMarking.Columns.Add(clVerifyStatus);
            }
        }

        /// <summary>
        /// Resets every row to "Mark" with an empty read-only highlight cell, then loads all
        /// MeansOfAccess marks. It narrows them to the selected means and, for each row, to the
        /// selected road type and the row's side. Example: means code "MA1", type "PROPOSED", row
        /// "Side2" gives ObjValue2='MA1' and ObjValue5='PROPOSED' and ObjectFace='Side2'. If no
        /// marks exist at all, the enabled state of cboRoadName is left unchanged.
        /// </summary>
        void ShowMarkedDetailstoGrid()
        {
            if (cboMeanName.SelectedValue == null)
                return;

            for (int i = 0; i < dgvMeansOfAccessMarking.Rows.Count; i++)
            {
                dgvMeansOfAccessMarking.Rows[i].Cells[clMark.Name].Value = "Mark";
                dgvMeansOfAccessMarking.Rows[i].Cells[clHighlight.Name].Value = null;
                dgvMeansOfAccessMarking.Rows[i].Cells[clHighlight.Name].ReadOnly = true;

            }

            _Project.ObjType = DrawingObjectType.MeansOfAccess;
            DataTable dtUnitMarkingDetail = _Project.GetMarkObjDetails();
            if (dtUnitMarkingDetail != null && dtUnitMarkingDetail.Rows.Count > 0)
            {
                // Single quotes are doubled so a value such as O'Neil becomes 'O''Neil' and does
                // not end the RowFilter string early.
                dtUnitMarkingDetail.DefaultView.RowFilter = "ObjValue2='" + cboMeanName.SelectedValue.ToString().Replace("'", "''") + "'";
                dtUnitMarkingDetail = dtUnitMarkingDetail.DefaultView.ToTable();
                if (dtUnitMarkingDetail != null && dtUnitMarkingDetail.Rows.Count > 0)
                {
                    // Once the means has any mark, the road name is locked so that later sides are
                    // marked against the same road.
                    cboRoadName.Enabled = false;
                    
                    for (int i = 0; i < dgvMeansOfAccessMarking.Rows.Count; i++)
                    {
                        dtUnitMarkingDetail.DefaultView.RowFilter = "ObjValue2='" + cboMeanName.SelectedValue.ToString().Replace("'", "''") + "' and ObjValue5='" + cboRoadType.SelectedValue.ToString() + "' and ObjectFace='" + dgvMeansOfAccessMarking.Rows[i].Cells[clFloorName.Name].Value.ToString().Replace("'", "''") + "'";
                        DataTable dtMarkQueryResult = dtUnitMarkingDetail.DefaultView.ToTable();
                        if (dtMarkQueryResult.DefaultView.Count > 0)
                        {
                            // Fresh button cells are put in both columns; in the text highlight
                            // column this makes the Highlight button appear only on marked rows.
                            dgvMeansOfAccessMarking.Rows[i].Cells[clMark.Name] = new DataGridViewButtonCell();
                            dgvMeansOfAccessMarking.Rows[i].Cells[clMark.Name].Value = "Unmark";

                            dgvMeansOfAccessMarking.Rows[i].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                            dgvMeansOfAccessMarking.Rows[i].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                        }
                    }
                }
                else
                {
                    cboRoadName.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Requires a selected means and a selected road name, showing an error and moving focus to
        /// the first missing one. The road type is not checked here.
        /// </summary>
        bool EntryIsValid(int _RowIndex)
        {
            if (cboMeanName.SelectedValue == null)
            {
                CommonFunction.ShowMessageBox("Please select the Means of Access", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                cboMeanName.Focus();
                return false;
            }

            if (cboRoadName.SelectedValue == null)
            {
                CommonFunction.ShowMessageBox("Please select road name", this.Text, enumMessageIcon.Error, enumMessageButton.OK);
                cboRoadName.Focus();
                return false;
            }
            return true;
            
        }

        /// <summary>
        /// Arguments are positional: after the side, the means code, road type and road name occupy
        /// the same slots that the Highlight calls use after their boolean.
        /// </summary>
        void RemoveMarkedDetails(int _RowIndex)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.MeansOfAccess,
                dgvMeansOfAccessMarking.Rows[_RowIndex].Cells[clFloorName.Name].Value.ToString(),"",
                cboMeanName.SelectedValue.ToString(), "", "",
                cboRoadType.SelectedValue.ToString(), cboRoadName.SelectedValue.ToString(), "", "",
                "", "", "", "", "", "", "", true, "");
        }
        #region "Events"

        /// <summary>
        /// Clicks on header rows (RowIndex -1) are ignored. Mark-column clicks toggle between
        /// marking and unmarking, decided by the cell's current text. Highlight-column clicks
        /// toggle the highlight of that side in the drawing.
        /// </summary>
        private void dgvMeansOfAccessMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == clHighlight.Index || HighLightAll == false)
            {
                if (e.RowIndex < 0)
                {
                    return;
                }

                else if (e.ColumnIndex == clMark.Index)
                {
                    // The "Unmark" text is written by ShowMarkedDetailstoGrid only for sides that
                    // already have a mark.
                    if (dgvMeansOfAccessMarking.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                    {
                        //**Confirmation required for removing the Mark ***//

                        if (ValidateSiteAbutting(cboMeanName.SelectedValue.ToString()))
                        {
                            // Unmarking is refused while ValidateSiteAbutting reports that this
                            // means is still referenced by the Site marking.
                            CommonFunction.ShowMessageBox("'" + cboMeanName.Text + "' is tagged in Site, untag from Site marking to proceed", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                            return;
                        }

                        // The default button is No (Button2), and the answer is read from
                        // CommonFunction.MessageBoxDialogResult rather than from a return value.
                        CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);

                        if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                        {
                            RemoveMarkedDetails(e.RowIndex);

                            dgvMeansOfAccessMarking.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                            // The button cell is swapped back to a plain read-only text cell so an
                            // unmarked row offers no Highlight button.
                            dgvMeansOfAccessMarking.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                            dgvMeansOfAccessMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                            dgvMeansOfAccessMarking.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                            // After the removal, EnableProcess decides again whether the road name
                            // can be unlocked, because the means may now have no marks left.
                            CommonFunction.ObjectMarked = true;
                            EnableProcess();
                        }
                    }
                    else
                    {
                        if (!EntryIsValid(e.RowIndex))
                        {
                            return;
                        }

                        // Holds the id returned by Mark; a zero result skips the grid refresh.
                        int iSelID = 0;

                        _Project.CadObj.ShowDrawingFile(this.Handle);

                        _Project.ObjType = DrawingObjectType.MeansOfAccess;
                        // The row's side, road code, means code and road type are stored in the
                        // same ObjFace and ObjValue fields that the filters in
                        // ShowMarkedDetailstoGrid later read back.
                        _Project.ObjFace = dgvMeansOfAccessMarking.Rows[e.RowIndex].Cells[clFloorName.Name].Value.ToString();
                        _Project.ObjValue6 = cboRoadName.SelectedValue.ToString();
                        _Project.ObjValue2 = cboMeanName.SelectedValue.ToString();
                        _Project.ObjValue5 = cboRoadType.SelectedValue.ToString();
                        _Project.ObjValue4 = "";
                        // These flags are reset on every mark because _Project is reused across
                        // calls.
                        _Project.ClosePLineboundary = false;
                        _Project.JoinPLine = false;
                        _Project.MultiMark = false;
                        // The colour depends on the side, so the two sides are drawn in different
                        // colour indexes.
                        if (_Project.ObjFace == "Side1")
                            _Project.ColorIndex = 82;
                        else if (_Project.ObjFace == "Side2")
                            _Project.ColorIndex = 81;
                        // The grid is refreshed only when Mark returns a non-zero id; otherwise
                        // the row keeps its "Mark" caption.
                        iSelID = _Project.Mark();

                        if (iSelID != 0)
                        {
                            ShowMarkedDetailstoGrid();
                        }
                        _Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;

                    }
                }
                else if (e.ColumnIndex == clHighlight.Index)
                {
                    // Flips the caption first and then derives the state from it. For example,
                    // HighlightCaption becomes UnHighlightCaption, which gives blnHighlight =
                    // true.
                    dgvMeansOfAccessMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvMeansOfAccessMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                    bool blnHighlight = dgvMeansOfAccessMarking.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                    _Project.Highlight(DrawingObjectType.MeansOfAccess, dgvMeansOfAccessMarking.Rows[e.RowIndex].Cells[clFloorName.Name].Value.ToString(), blnHighlight, "", cboMeanName.SelectedValue.ToString(), "", "",
                           cboRoadType.SelectedValue.ToString(), cboRoadName.SelectedValue.ToString(), "", "",
                            "", "", "", "", "", "", "");

                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    // Groups and zooms after the drawing is shown, so the highlighted object is
                    // brought into view.
                    _Project.CadObj.GroupAndZoom();
                }
            }
        }

        /// <summary>
        /// Hides the drawing using this form's handle before closing; FormClosing then reactivates
        /// the CAD window.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        /// <summary>
        /// A first pass checks whether any row is marked, and if none is, it returns without
        /// changing the button caption. Otherwise it flips the Highlight All caption and applies
        /// the matching state to every marked row. This works even when the mark column is hidden,
        /// because the cell values are still set.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            bool blnAnyMarked = false;
            foreach (DataGridViewRow rows in dgvMeansOfAccessMarking.Rows)
            {
                // Every row has a non-null mark value because AddmarkingDetailsToGrid adds each
                // row with "Mark".
                if (rows.Cells[clMark.Name].Value.ToString().Contains("Unmark")) //Indicates marked object
                {
                    blnAnyMarked = true;
                }
            }
            if (blnAnyMarked == false)
            {
                return;
            }
            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool blnHighlight = btnHighlight.Text == Global.HighlightAllCaption ? false : true;
            foreach (DataGridViewRow rows in dgvMeansOfAccessMarking.Rows)
            {
                if (rows.Cells[clMark.Name].Value.ToString().Contains("Unmark")) //Indicates marked object
                {
                    _Project.Highlight(DrawingObjectType.MeansOfAccess, rows.Cells[clFloorName.Name].Value.ToString(), blnHighlight, "", cboMeanName.SelectedValue.ToString(), "", "",
                       cboRoadType.SelectedValue.ToString(), cboRoadName.SelectedValue.ToString(), "", "",
                        "", "", "", "", "", "", "");
                    // The row caption is set to the opposite action, so a later single-row click
                    // toggles from the correct state.
                    rows.Cells[clHighlight.Name].Value = blnHighlight ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            _Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Runs after Load has built the rows and read the marks, so the highlight pass can tell
        /// which rows are marked.
        /// </summary>
        private void frmMarkMeansOfAccess_Shown(object sender, EventArgs e)
        {
            if (HighLightAll == true)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        /// <summary>
        /// Runs on every close path, bringing the CAD application window back to the front
        /// maximized.
        /// </summary>
        private void frmMarkMeansOfAccess_FormClosing(object sender, FormClosingEventArgs e)
        {
            CADLibrary.Base.ActivateWindow(CADLibrary.Base.AppCaption, CADLibrary.WindowState.Maximize);
        }

        /// <summary>
        /// Order matters. The rows are added before FillCombos because binding the combos can fire
        /// their SelectedValueChanged handlers, which rebuild the grid. ShowMarkedDetailstoGrid
        /// then applies the final selections, and FormatGridForVerification runs once the rows
        /// exist.
        /// </summary>
        private void frmMarkMeansOfAccess_Load(object sender, EventArgs e)
        {

            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);

            // Places the form against the right edge of the primary working area, 50 px from the
            // top; for example, a 1920-wide area and a 475-wide form give x = 1445.
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = 50;

            this.Location = new Point(x, y);


            // Each combo's wheel events are marked handled, so scrolling over a combo does not
            // change its selection and rebuild the grid.
            cboMeanName.MouseWheel += new MouseEventHandler(cbo_MouseWheel);
            cboRoadName.MouseWheel += new MouseEventHandler(cbo_MouseWheel);
            cboRoadType.MouseWheel += new MouseEventHandler(cbo_MouseWheel);
            AddmarkingDetailsToGrid();
            FillCombos();
            ShowMarkedDetailstoGrid();
            FormatGridForVerification();
            if (HighLightAll == true || ForVerification)
                dgvMeansOfAccessMarking.Columns[clMark.Name].Visible = false;
            else
                dgvMeansOfAccessMarking.Columns[clMark.Name].Visible = true;
        }

        private void cbo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Each combo is bound only when its table has rows; otherwise its SelectedValue stays null
        /// and the handlers and ShowMarkedDetailstoGrid return early. Road types come from the
        /// rule-set path, while roads and means come from the drawing file path. ValueMember is set
        /// before DataSource so that SelectedValue returns the code column.
        /// </summary>
        private void FillCombos()
        {
            RoadType _RoadType = new RoadType();
            DataTable dtRoadtype = _RoadType.Get(Global.DataRuleSetPath + _RoadType.FileName, "");
            if (dtRoadtype != null && dtRoadtype.Rows.Count > 0)
            {
                // Clearing DataSource first lets ValueMember and DisplayMember be reassigned
                // before the new table is bound.
                cboRoadType.DataSource = null;
                cboRoadType.ValueMember = "TypeName";
                cboRoadType.DisplayMember = "DisplayName";
                cboRoadType.DataSource = dtRoadtype;
                cboRoadType.SelectedIndex = 0;
            }

            RoadDetail _RoadDetail = new RoadDetail();
            DataTable dtRoadDetails = _RoadDetail.Get(Global.DrawingFilePath + _RoadDetail.FileName, "");
            if (dtRoadDetails != null && dtRoadDetails.Rows.Count > 0)
            {
                cboRoadName.ValueMember = "RoadDetailsCode";
                cboRoadName.DisplayMember = "NameofRoad";
                cboRoadName.DataSource = dtRoadDetails;
                cboRoadName.SelectedIndex = 0;
            }

            MeansofAccessDetail _MADetail = new MeansofAccessDetail();
            DataTable dtMADetails = _MADetail.Get(Global.DrawingFilePath + _MADetail.FileName, "");
            if (dtMADetails != null && dtMADetails.Rows.Count > 0)
            {
                cboMeanName.ValueMember = "MeansofAccessCode";
                cboMeanName.DisplayMember = "MeansofAccessName";
                cboMeanName.DataSource = dtMADetails;
                // Bound last, so when its change handler runs, cboRoadType already has a value and
                // the handler does not return early.
                cboMeanName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Clears the grid and adds exactly two rows. Their text, "Side1" and "Side2", is what gets
        /// matched against ObjectFace and used to choose ColorIndex.
        /// </summary>
        void AddmarkingDetailsToGrid()
        {
            dgvMeansOfAccessMarking.Rows.Clear();

            dgvMeansOfAccessMarking.Rows.Add("Side1", "Mark", "");
            dgvMeansOfAccessMarking.Rows.Add("Side2", "Mark", "");
            dgvMeansOfAccessMarking.Update();

            if (HighLightAll == true || ForVerification)
                dgvMeansOfAccessMarking.Columns[clMark.Name].Visible = false;
            else
                dgvMeansOfAccessMarking.Columns[clMark.Name].Visible = true;


        }
        #endregion

        /// <summary>
        /// Needs both combos to have a value. If the new means already has marks, the road name and
        /// type are copied from its first mark row and the road name is locked. The grid is then
        /// rebuilt for the new selection.
        /// </summary>
        private void cboMeanName_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboMeanName.SelectedValue == null || cboRoadType.SelectedValue == null)
                return;

            _ToolTip.SetToolTip(cboMeanName, cboMeanName.Text);

            _Project.ObjType = DrawingObjectType.MeansOfAccess;
            DataTable dtUnitMarkingDetail = _Project.GetMarkObjDetails();
            if (dtUnitMarkingDetail != null && dtUnitMarkingDetail.Rows.Count > 0)
            {
                dtUnitMarkingDetail.DefaultView.RowFilter = "ObjValue2='" + cboMeanName.SelectedValue.ToString().Replace("'", "''") + "'";
                dtUnitMarkingDetail = dtUnitMarkingDetail.DefaultView.ToTable();
                if (dtUnitMarkingDetail != null && dtUnitMarkingDetail.Rows.Count > 0)
                {
                    cboRoadName.SelectedValue = dtUnitMarkingDetail.Rows[0]["ObjValue6"].ToString();
                    cboRoadName.Enabled = false;
                    // Setting the road type can fire cboRoadType_SelectedValueChanged, which also
                    // rebuilds the grid before the rebuild below.
                    cboRoadType.SelectedValue = dtUnitMarkingDetail.Rows[0]["ObjValue5"].ToString();
                }
                else
                {
                    cboRoadName.Enabled = true;
                }

            }
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        /// <summary>
        /// Locks cboRoadName while any MeansOfAccess mark remains for the selected means, and
        /// unlocks it when none remain or no marks exist at all.
        /// </summary>
        void EnableProcess()
        {
            _Project.ObjType = DrawingObjectType.MeansOfAccess;
            DataTable dtUnitMarkingDetail = _Project.GetMarkObjDetails();
            if (dtUnitMarkingDetail != null && dtUnitMarkingDetail.Rows.Count > 0)
            {
                dtUnitMarkingDetail.DefaultView.RowFilter = "ObjValue2='" + cboMeanName.SelectedValue.ToString().Replace("'", "''") + "'";
                dtUnitMarkingDetail = dtUnitMarkingDetail.DefaultView.ToTable();
                if (dtUnitMarkingDetail != null && dtUnitMarkingDetail.Rows.Count > 0)
                {
                    cboRoadName.Enabled = false;
                }
                else
                {
                    cboRoadName.Enabled = true;
                }

            }

            else
            {
                cboRoadName.Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilds the grid so that the mark states reflect the newly selected road type; the
        /// tooltip shows the type's value, not its display text.
        /// </summary>
        private void cboRoadType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboRoadType.SelectedValue == null || cboMeanName.SelectedValue == null)
            {
                return;
            }

            _ToolTip.SetToolTip(cboRoadType, cboRoadType.SelectedValue.ToString());


            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        /// <summary>
        /// Returns true only when a Site mark has ObjectDir 'Site', an ObjValue5 containing MEANS
        /// and an ObjValue6 containing this means code, and the opposite road type does not hold
        /// exactly two side marks for it. Example: the current type is PROPOSED and EXISTING has
        /// only Side1, so the count is 1, the result is true and the unmark is blocked. Any road
        /// type other than PROPOSED or EXISTING gives false.
        /// </summary>
        bool ValidateSiteAbutting(string _MeanName)
        {
            bool blnisAbutting = false;
            string strMeanFilter = (_MeanName ?? "").Replace("'", "''");

            _Project.ObjType = DrawingObjectType.Site;
            DataTable dtSite = _Project.GetMarkObjDetails();
            if (dtSite != null && dtSite.Rows.Count > 0)
            {
                dtSite.DefaultView.RowFilter = "ObjectDir='Site' and ObjValue5 Like'%MEANS%' and ObjValue6 Like'%" + strMeanFilter + "%'";
                dtSite = dtSite.DefaultView.ToTable();
                if (dtSite != null && dtSite.Rows.Count > 0)
                {

                    // ObjType is switched back before the MeansOfAccess query so that the query
                    // returns means marks rather than site marks.
                    _Project.ObjType = DrawingObjectType.MeansOfAccess;
                    DataTable dtUnitMarkingDetail = _Project.GetMarkObjDetails();
                    if (dtUnitMarkingDetail != null && dtUnitMarkingDetail.Rows.Count > 0)
                    {
                        if (cboRoadType.SelectedValue.ToString() == "PROPOSED" )
                        {
                            dtUnitMarkingDetail.DefaultView.RowFilter = "ObjValue2='" + strMeanFilter + "' and ObjValue5='EXISTING' and (ObjectFace='Side1' or ObjectFace='Side2')";
                            DataTable _Query = dtUnitMarkingDetail.DefaultView.ToTable();

                            if (_Query != null && _Query.Rows.Count != 2)
                                blnisAbutting = true;
                            
                        }

                        if (cboRoadType.SelectedValue.ToString() == "EXISTING")
                        {
                            dtUnitMarkingDetail.DefaultView.RowFilter = "ObjValue2='" + strMeanFilter + "' and ObjValue5='PROPOSED' and (ObjectFace='Side1' or ObjectFace='Side2')";
                            DataTable _Query = dtUnitMarkingDetail.DefaultView.ToTable();

                            if (_Query != null && _Query.Rows.Count != 2)
                                blnisAbutting = true;
                        }
                    }
                }
            }
            return blnisAbutting;

        }

        /// <summary>
        /// Reuses an already open details form if there is one; otherwise it creates a new one
        /// sharing this form's CadObj. The form is shown modally and kept on top.
        /// </summary>
        private void btnAddMADetails_Click(object sender, EventArgs e)
        {
            frmMeansofAccessDetails frm = (frmMeansofAccessDetails)Application.OpenForms["frmMeansofAccessDetails"];

            if (frm == null || frm.IsDisposed)
            {
                frm = new frmMeansofAccessDetails();
                frm._Project.CadObj = _Project.CadObj;
                
            }
            
            frm.TopMost = true;
            frm.ShowDialog();


        }


    }
}
