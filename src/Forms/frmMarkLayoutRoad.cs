/*
 * Lets the user pick a road by name, classification, category, type, direction and a cul-de-sac
 * flag, and then mark, unmark or highlight that road's Side1, Side2, Centre and optional Radius
 * entities in the drawing. FillCombos binds the combos to XML tables. Each selection change
 * re-reads the marked-object table from _Project, filters it by the current selection and rebuilds
 * the grid, so rows already marked show Unmark and a highlight button. In the stored records
 * ObjValue2 to ObjValue6 hold the road name code, classification, category, type and cul-de-sac
 * text, ObjectDir holds the direction and ObjectFace holds the grid row description. EventEnabled
 * locks direction and cul-de-sac while marks exist for the road.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL;
using XML = GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkLayoutRoad : Form
    {
        #region Members
        /// <summary>
        /// When true, AddMarkingDetailsToGrid hides the Mark column, CellContentClick ignores every
        /// column except Highlight, and the Shown handler runs btnHighlight_Click once.
        /// </summary>
        public Boolean HighLightAll { get; set; }

        /// <summary>
        /// When true, FormatGridForVerification hides the Mark column and adds the clVerifyStatus
        /// column during Load. The status setters below do nothing unless this is set.
        /// </summary>
        public Boolean ForVerification { get; set; }

        /// <summary>
        /// Reads and writes the verification status cell of grid row 0 (Side1). The getter needs
        /// the clVerifyStatus column, which exists only when ForVerification was true at Load, and
        /// a non-null cell value, because ToString is called on it directly.
        /// </summary>
        public String Side1Status
        {
            get { return this.dgvRoadMarking.Rows[0].Cells["clVerifyStatus"].Value.ToString(); }
            set
            {
                if (ForVerification)
                {
                    this.dgvRoadMarking.Rows[0].Cells["clVerifyStatus"].Value = value;
                    // The comparison is exact and case-sensitive, so any other text, including an
                    // empty string, turns the cell red.
                    if (value == "ACCEPTED")
                    {
                        this.dgvRoadMarking.Rows[0].Cells["clVerifyStatus"].Style.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        this.dgvRoadMarking.Rows[0].Cells["clVerifyStatus"].Style.BackColor = System.Drawing.Color.PaleVioletRed;
                    }
                }
            }
        }
        /// <summary>
        /// Same as Side1Status, but for grid row 1, which AddMarkingDetailsToGrid fills with Side2.
        /// </summary>
        public String Side2Status
        {
            get { return this.dgvRoadMarking.Rows[1].Cells["clVerifyStatus"].Value.ToString(); }
            set
            {
                if (ForVerification)
                {
                    this.dgvRoadMarking.Rows[1].Cells["clVerifyStatus"].Value = value;
                    if (value == "ACCEPTED")
                    {
                        this.dgvRoadMarking.Rows[1].Cells["clVerifyStatus"].Style.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        this.dgvRoadMarking.Rows[1].Cells["clVerifyStatus"].Style.BackColor = System.Drawing.Color.PaleVioletRed;
                    }
                }
            }
        }
        /// <summary>
        /// Same as Side1Status, but for grid row 2, which AddMarkingDetailsToGrid fills with
        /// Centre.
        /// </summary>
        public String Side3Status
        {
            get { return this.dgvRoadMarking.Rows[2].Cells["clVerifyStatus"].Value.ToString(); }
            set
            {
                if (ForVerification)
                {
                    this.dgvRoadMarking.Rows[2].Cells["clVerifyStatus"].Value = value;
                    if (value == "ACCEPTED")
                    {
                        this.dgvRoadMarking.Rows[2].Cells["clVerifyStatus"].Style.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        this.dgvRoadMarking.Rows[2].Cells["clVerifyStatus"].Style.BackColor = System.Drawing.Color.PaleVioletRed;
                    }
                }
            }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// One shared tooltip. The type, name and direction handlers set it to show the full text
        /// of the item selected in their combo.
        /// </summary>
        private ToolTip _ToolTip = new ToolTip();
        #endregion
        #region Class Details
        /// <summary>
        /// Shared marking state for every call. ObjType and the ObjFace, ObjDir and ObjValue fields
        /// are set on it before Mark runs, and GetMarkObjDetails returns the stored marks that the
        /// grid filters.
        /// </summary>
        public ProjectMarkDetail _Project;
        #endregion
        // Constructor
        public frmMarkLayoutRoad()
        {
            InitializeComponent();
            // Created here so that it exists before Load and the combo handlers use it.
            this._Project = new ProjectMarkDetail();

        }
        private void frmMarkLayoutRoad_Load(object sender, EventArgs e)
        {
            this._ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);
            // Puts the form against the right edge of the primary screen's working area, 50 pixels
            // from the top. For example, a working width of 1920 and a form width of 470 give a
            // left edge of 1450.
            int _Left = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int _Top = 50;
            this.Location = new System.Drawing.Point(_Left, _Top);
            // These wheel handlers stop a scroll over a closed combo from changing its selection
            // and setting off a grid rebuild.
            this.cboRoadType.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.combo_MouseWheel);
            this.cboRoadDirection.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.combo_MouseWheel);
            this.cboRoadName.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.combo_MouseWheel);
            this.cboRoadCategory.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.combo_MouseWheel);
            this.cboRoadClassification.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.combo_MouseWheel);

            // Binding the data sources raises the selection-change handlers. Once all four bound
            // combos have a value, the road name handler can already build the grid, and Load
            // rebuilds it below in any case.
            FillCombos();
            this._Project.ObjType = DrawingObjectType.LayoutRoad;
            DataTable _dt = this._Project.GetMarkObjDetails();

            if (_dt != null && _dt.Rows.Count > 0)
            {
                // Preselects the road in the last stored layout-road mark. If this changes the
                // index, cboRoadName_SelectedIndexChanged runs and restores type, direction and
                // cul-de-sac from the stored marks.
                this.cboRoadName.SelectedValue = _dt.Rows[_dt.Rows.Count - 1]["ObjValue2"].ToString();
            }
            this.AddMarkingDetailsToGrid();
            this.ShowMarkedDetailstoGrid();
            // Runs after the rows exist, so the added status column gets a cell in each row.
            this.FormatGridForVerification();
        }
        /// <summary>
        /// Clearing the rows drops every Unmark and highlight button cell, so callers run
        /// ShowMarkedDetailstoGrid afterwards to show stored marks again. There are three rows, or
        /// four when cul-de-sac is checked. Each description is the ObjectFace key used when
        /// marking and filtering.
        /// </summary>
        private void AddMarkingDetailsToGrid()
        {
            this.dgvRoadMarking.Rows.Clear();

            this.dgvRoadMarking.Rows.Add("Side1", "Mark", "");
            this.dgvRoadMarking.Rows.Add("Side2", "Mark", "");
            this.dgvRoadMarking.Rows.Add("Centre", "Mark", "");
            if (this.chkCuldesac.Checked)
                this.dgvRoadMarking.Rows.Add("Radius", "Mark", "");
            this.dgvRoadMarking.Update();
            // In highlight-all and verification modes the Mark column is hidden. In highlight-all
            // mode CellContentClick ignores every column except Highlight.
            if (this.HighLightAll || this.ForVerification)
                this.dgvRoadMarking.Columns[this.clMark.Name].Visible = false;
            else
                this.dgvRoadMarking.Columns[this.clMark.Name].Visible = true;
        }
        /// <summary>
        /// Classification, category and type come from the rule-set folder and bind TypeName as the
        /// value. Road names come from the drawing folder and bind RoadDetailsCode. If a table is
        /// null or empty, its combo stays unbound and its SelectedValue stays null, so the
        /// selection handlers, which need all four values, skip their work.
        /// </summary>
        private void FillCombos()
        {
            XML.RoadClassification _RoadClass = new XML.RoadClassification();
            DataTable dt = _RoadClass.Get(Global.DataRuleSetPath + _RoadClass.FileName, "");
            if (dt != null && dt.Rows.Count > 0)
            {
                this.cboRoadClassification.ValueMember = "TypeName";
                this.cboRoadClassification.DisplayMember = "Displayname";
                this.cboRoadClassification.DataSource = dt;
            }

            XML.RoadCategory _RoadCat = new XML.RoadCategory();
            DataTable dt1 = _RoadCat.Get(Global.DataRuleSetPath + _RoadCat.FileName, "");
            if (dt1 != null && dt1.Rows.Count > 0)
            {
                this.cboRoadCategory.ValueMember = "TypeName";
                this.cboRoadCategory.DisplayMember = "Displayname";
                this.cboRoadCategory.DataSource = dt1;
            }

            XML.RoadType _roadtype = new XML.RoadType();
            DataTable dt2 = _roadtype.Get(Global.DataRuleSetPath + _roadtype.FileName, "");
            if (dt2 != null && dt2.Rows.Count > 0)
            {
                this.cboRoadType.ValueMember = "TypeName";
                this.cboRoadType.DisplayMember = "Displayname";
                this.cboRoadType.DataSource = dt2;
            }
            XML.RoadDetail _RoadDetail = new XML.RoadDetail();
            DataTable dt3 = _RoadDetail.Get(Global.DrawingFilePath + _RoadDetail.FileName, "");
            if (dt3 != null && dt3.Rows.Count > 0)
            {
                this.cboRoadName.ValueMember = "RoadDetailsCode";
                this.cboRoadName.DisplayMember = "NameofRoad";
                this.cboRoadName.DataSource = dt3;
            }
            // Index 0 is Front, the first designer item.
            this.cboRoadDirection.SelectedIndex = 0;

        }

        /// <summary>
        /// For a MouseWheel event WinForms passes HandledMouseEventArgs. Setting Handled stops the
        /// combo from moving its selection.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        /// <summary>
        /// Does nothing unless all four bound combos have a value. It first resets the side rows to
        /// Mark. It then keeps the stored marks that match every key of the current selection and,
        /// for each grid row, checks whether any kept record has that row's description as
        /// ObjectFace. A match turns the row's Mark and Highlight cells into buttons showing Unmark
        /// and the highlight caption.
        /// </summary>
        private void ShowMarkedDetailstoGrid()
        {

            if (this.cboRoadType.SelectedValue != null && this.cboRoadName.SelectedValue != null && this.cboRoadClassification.SelectedValue != null && this.cboRoadCategory.SelectedValue != null)
            {
                this.dgvRoadMarking.Rows[0].Cells[this.clMark.Name].Value = "Mark";
                this.dgvRoadMarking.Rows[0].Cells[this.clHighlight.Name].Value = null;
                this.dgvRoadMarking.Rows[0].Cells[this.clHighlight.Name].ReadOnly = true;

                this.dgvRoadMarking.Rows[1].Cells[this.clMark.Name].Value = "Mark";
                this.dgvRoadMarking.Rows[1].Cells[this.clHighlight.Name].Value = null;
                this.dgvRoadMarking.Rows[1].Cells[this.clHighlight.Name].ReadOnly = true;

                if (this.chkCuldesac.Checked)
                {
                    this.dgvRoadMarking.Rows[2].Cells[this.clMark.Name].Value = "Mark";
                    this.dgvRoadMarking.Rows[2].Cells[this.clHighlight.Name].Value = null;
                    this.dgvRoadMarking.Rows[2].Cells[this.clHighlight.Name].ReadOnly = true;
                }

                this._Project.ObjType = DrawingObjectType.LayoutRoad;
                DataTable _dt = this._Project.GetMarkObjDetails();

                if (_dt != null && _dt.Rows.Count > 0)
                {
                    // All six keys must match. For example, the marks of the same road stored
                    // under Left do not show while Front is selected.
                    _dt.DefaultView.RowFilter = "ObjectDir='" + this.cboRoadDirection.Text.Trim() + "'  and ObjValue3='" + this.cboRoadClassification.SelectedValue.ToString() + "'and ObjValue4='" + this.cboRoadCategory.SelectedValue.ToString() + "'" +
                    " and ObjValue2='" + this.cboRoadName.SelectedValue.ToString() + "' and Objvalue5='" + this.cboRoadType.SelectedValue.ToString() + "' and Objvalue6='" + this.GetIsCuldesac() + "'";
                    // ToTable copies the matching rows, so the per-row face filter below only
                    // searches within this subset.
                    _dt = _dt.DefaultView.ToTable();

                    for (int _Row = 0; _Row < this.dgvRoadMarking.Rows.Count; _Row++)
                    {
                        // Single quotes are doubled for the filter expression, so a description of
                        // O'Neil becomes 'O''Neil'.
                        _dt.DefaultView.RowFilter = "ObjectFace='" + this.dgvRoadMarking.Rows[_Row].Cells[this.clDescription.Name].Value.ToString().Replace("'", "''") + "'";
                        DataTable _dtMarkedDetail = _dt.DefaultView.ToTable();
                        if (_dtMarkedDetail.DefaultView.Count > 0)
                        {
                            //To Set Mark Button
                            this.dgvRoadMarking.Rows[_Row].Cells[this.clMark.Name] = new DataGridViewButtonCell();
                            // A clicked cell showing Unmark is how CellContentClick and
                            // btnHighlight_Click tell that a row is already marked.
                            this.dgvRoadMarking.Rows[_Row].Cells[this.clMark.Name].Value = "Unmark";
                            //To Set Highlight Button
                            this.dgvRoadMarking.Rows[_Row].Cells[this.clHighlight.Name] = new DataGridViewButtonCell();
                            this.dgvRoadMarking.Rows[_Row].Cells[this.clHighlight.Name].Value = Global.HighlightCaption;
                            // Runs once for each matched row, and each run gives the same enable
                            // state because its filter does not depend on the row.
                            EventEnabled();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Passes the row's face together with the same direction, name, classification, category,
        /// type and cul-de-sac keys that marking stored, so only the record for that face and
        /// selection is targeted.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex)
        {
            this._Project.RemoveMarkedItems(DrawingObjectType.LayoutRoad, this.dgvRoadMarking.Rows[_RowIndex].Cells[this.clDescription.Name].Value.ToString(), this.cboRoadDirection.Text.Trim(), this.cboRoadName.SelectedValue.ToString(), this.cboRoadClassification.SelectedValue.ToString(),
                this.cboRoadCategory.SelectedValue.ToString(), this.cboRoadType.SelectedValue.ToString(), this.GetIsCuldesac(), String.Empty, String.Empty, String.Empty, String.Empty, "", "", "", "", "", true, "");
        }

        /// <summary>
        /// Checks name, classification and type in that order and stops at the first empty one with
        /// a single warning such as "Select the Road Name". Category and direction are not checked
        /// here.
        /// </summary>
        private Boolean EntryValid()
        {
            if (String.IsNullOrEmpty(cboRoadName.Text))
            {
                CommonFunction.ShowMessageBox("Select the " + lblRoadName.Text, this.Text, Library.Forms.enumMessageIcon.Warning);
                return false;
            }
            else if (String.IsNullOrEmpty(cboRoadClassification.Text))
            {
                CommonFunction.ShowMessageBox("Select the " + lblClassification.Text, this.Text, Library.Forms.enumMessageIcon.Warning);
                return false;
            }
            else if (String.IsNullOrEmpty(cboRoadType.Text))
            {
                CommonFunction.ShowMessageBox("Select the " + lblRoadType.Text, this.Text, Library.Forms.enumMessageIcon.Warning);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Looks only at road name, type and direction. If any stored mark matches them, the
        /// direction combo and cul-de-sac box are disabled so that the keys of existing marks
        /// cannot drift. Unmarking the last such mark enables them again.
        /// </summary>
        private void EventEnabled()
        {

            this._Project.ObjType = DrawingObjectType.LayoutRoad;

            DataTable _dt = this._Project.GetMarkObjDetails();
            if (_dt != null && _dt.Rows.Count > 0)
            {
                _dt.DefaultView.RowFilter = "ObjectDir='" + this.cboRoadDirection.Text.Trim()
                + "'  and ObjValue2='" + this.cboRoadName.SelectedValue.ToString() + "' and Objvalue5='" + this.cboRoadType.SelectedValue.ToString() + "'";
                DataTable dt1 = _dt.DefaultView.ToTable();
                if (dt1 != null && dt1.Rows.Count > 0)
                {
                    this.chkCuldesac.Enabled = false;
                    this.cboRoadDirection.Enabled = false;
                }
                else
                {
                    this.chkCuldesac.Enabled = true;
                    this.cboRoadDirection.Enabled = true;
                }
            }
            else
            {
                this.chkCuldesac.Enabled = true;
                this.cboRoadDirection.Enabled = true;
            }
        }

        /// <summary>
        /// The guards run in order: the highlight-all column restriction, then the header row
        /// (RowIndex -1), then the entry check. Only after these pass does the click act on the
        /// Mark or Highlight column.
        /// </summary>
        private void dgvRoadMarking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex != this.clHighlight.Index) && this.HighLightAll)
                return;
            if (e.RowIndex < 0)
                return;
            if (!EntryValid())
                return;


            if (e.ColumnIndex == this.clMark.Index)
            {
                if (this.dgvRoadMarking.Rows[e.RowIndex].Cells[this.clMark.Name].Value.ToString() == "Unmark")
                {
                    #region Unmark
                    // The confirmation defaults to the second button, so pressing Enter does not
                    // remove the mark.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, Library.Forms.enumMessageIcon.Query, Library.Forms.enumMessageButton.YesNo, Library.Forms.enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.RemoveMarkedDetails(e.RowIndex);
                        this.dgvRoadMarking.Rows[e.RowIndex].Cells[this.clMark.Name].Value = "Mark";
                        // Puts back a read-only empty text cell, so the row no longer shows a
                        // Highlight button.
                        this.dgvRoadMarking.Rows[e.RowIndex].Cells[this.clHighlight.Name] = new DataGridViewTextBoxCell();
                        this.dgvRoadMarking.Rows[e.RowIndex].Cells[this.clHighlight.Name].Value = "";
                        this.dgvRoadMarking.Rows[e.RowIndex].Cells[this.clHighlight.Name].ReadOnly = true;
                        this.EventEnabled();
                        CommonFunction.ObjectMarked = true;

                    }
                    #endregion
                }
                else
                {
                    #region Mark
                    // Every key is copied onto _Project before Mark, because Mark takes them from
                    // the object and not as arguments.
                    Int32 _Height = 0;
                    this._Project.CadObj.ShowDrawingFile(this.Handle);
                    this._Project.ObjType = DrawingObjectType.LayoutRoad;
                    this._Project.ObjFace = this.dgvRoadMarking.Rows[e.RowIndex].Cells[this.clDescription.Name].Value.ToString();
                    this._Project.ObjDir = this.cboRoadDirection.Text.Trim();
                    this._Project.ObjValue2 = this.cboRoadName.SelectedValue.ToString();
                    this._Project.ObjValue3 = this.cboRoadClassification.SelectedValue.ToString();
                    this._Project.ObjValue4 = this.cboRoadCategory.SelectedValue.ToString();
                    this._Project.ObjValue5 = this.cboRoadType.SelectedValue.ToString();
                    this._Project.ObjValue6 = this.GetIsCuldesac();
                    this._Project.ClosePLineboundary = false;
                    this._Project.JoinPLine = false;
                    this._Project.MultiMark = false;
                    // Side1, Side2 and Radius get color indexes 82, 81 and 101. For Centre none of
                    // these branches runs, so ColorIndex keeps whatever value _Project already
                    // holds.
                    if (this._Project.ObjFace == "Side1")
                        this._Project.ColorIndex = 82;
                    else if (this._Project.ObjFace == "Side2")
                        this._Project.ColorIndex = 81;
                    else if (this._Project.ObjFace == "Radius")
                        this._Project.ColorIndex = 101;
                    // A result of zero leaves the grid unchanged. Any other result refreshes it so
                    // the row switches to Unmark.
                    _Height = this._Project.Mark();
                    if (_Height != 0)
                        this.ShowMarkedDetailstoGrid();
                    this._Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                    #endregion
                }
            }
            else if (e.ColumnIndex == this.clHighlight.Index)
            {
                #region Highlight
                // Flips the caption first and then derives the flag from the new caption. For
                // example, a cell showing the highlight caption changes to the un-highlight
                // caption, so _Color is true and the entity is highlighted.
                this.dgvRoadMarking.Rows[e.RowIndex].Cells[this.clHighlight.Name].Value = (this.dgvRoadMarking.Rows[e.RowIndex].Cells[this.clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption);
                Boolean _Color = (this.dgvRoadMarking.Rows[e.RowIndex].Cells[this.clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true);
                this._Project.Highlight(DrawingObjectType.LayoutRoad, this.dgvRoadMarking.Rows[e.RowIndex].Cells[this.clDescription.Name].Value.ToString(), _Color, this.cboRoadDirection.Text.Trim(), this.cboRoadName.SelectedValue.ToString(), this.cboRoadClassification.SelectedValue.ToString(), this.cboRoadCategory.SelectedValue.ToString(), this.cboRoadType.SelectedValue.ToString(), this.GetIsCuldesac(), String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty);
                this._Project.CadObj.ShowDrawingFile(this.Handle);
                this._Project.CadObj.GroupAndZoom();
                #endregion
            }
        }
        /// <summary>
        /// The text returned here is stored as ObjValue6 and compared against "Culdesac" when
        /// stored marks restore the checkbox, so these two strings must stay in step with existing
        /// records.
        /// </summary>
        private String GetIsCuldesac()
        {
            String _IsCuldesac = String.Empty;
            if (this.chkCuldesac.Checked)
                _IsCuldesac = "Culdesac";
            else
                _IsCuldesac = "NotCuldesac";
            return _IsCuldesac;
        }

        /// <summary>
        /// Hides the drawing before closing. FormClosing then brings the CAD application window
        /// forward.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this._Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        /// <summary>
        /// Does nothing unless at least one row is marked. Otherwise it flips the button caption,
        /// derives the highlight flag from the new caption in the same way as the per-row toggle,
        /// and applies it to every marked row, so that each row's caption ends up matching the
        /// button's state.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            Boolean _IsUnmarked = false;
            foreach (DataGridViewRow _DRow in this.dgvRoadMarking.Rows)
            {
                if (_DRow.Cells[this.clMark.Name].Value.ToString().Contains("Unmark"))
                    _IsUnmarked = true;
            }
            if (!_IsUnmarked)
                return;

            this.btnHighlight.Text = (this.btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption);
            Boolean _Color = (this.btnHighlight.Text == Global.HighlightAllCaption ? false : true);


            foreach (DataGridViewRow _DRow in this.dgvRoadMarking.Rows)
            {
                if (_DRow.Cells[this.clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    this._Project.Highlight(DrawingObjectType.LayoutRoad, _DRow.Cells[this.clDescription.Name].Value.ToString(), _Color, this.cboRoadDirection.Text.Trim(), this.cboRoadName.SelectedValue.ToString(), this.cboRoadClassification.SelectedValue.ToString(), this.cboRoadCategory.SelectedValue.ToString(), this.cboRoadType.SelectedValue.ToString(), this.GetIsCuldesac(), String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty);
                    _DRow.Cells[this.clHighlight.Name].Value = _Color ? Global.UnHighlightCaption : Global.HighlightCaption;
                }

            }

            this._Project.CadObj.ShowDrawingFile(this.Handle);
            this._Project.CadObj.GroupAndZoom();
        }

        /// <summary>
        /// Shown runs after Load has filled the grid, so highlight-all finds the marked rows.
        /// </summary>
        private void frmMarkLayoutRoad_Shown(object sender, EventArgs e)
        {
            if (this.HighLightAll)
                this.btnHighlight_Click(this.btnHighlight, new EventArgs());
        }

        private void frmMarkLayoutRoad_FormClosing(object sender, FormClosingEventArgs e)
        {
            CADLibrary.Base.ActivateWindow(CADLibrary.Base.AppCaption, CADLibrary.WindowState.Show);

        }

        /// <summary>
        /// Finds the first stored mark with the current classification, name and type, and restores
        /// category, direction and cul-de-sac from it. Setting the direction text can fire that
        /// combo's handler. Setting Checked in code does not raise Click, so the grid is rebuilt
        /// explicitly at the end.
        /// </summary>
        private void cboRoadType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._ToolTip.SetToolTip(this.cboRoadType, this.cboRoadType.Text);
            if (this.cboRoadType.SelectedValue != null && this.cboRoadName.SelectedValue != null && this.cboRoadClassification.SelectedValue != null && this.cboRoadCategory.SelectedValue != null)
            {
                // Runs before the restore for the current direction and again after it, because
                // the restored direction changes which marks EventEnabled's filter finds.
                this.EventEnabled();
                this._Project.ObjType = DrawingObjectType.LayoutRoad;

                DataTable _dt = this._Project.GetMarkObjDetails();
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    _dt.DefaultView.RowFilter = "ObjValue3='" + this.cboRoadClassification.SelectedValue.ToString() + "' and ObjValue2='" + this.cboRoadName.SelectedValue.ToString() + "' and Objvalue5='" + this.cboRoadType.SelectedValue.ToString() + "'";
                    DataTable dt1 = _dt.DefaultView.ToTable();
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        this.cboRoadCategory.SelectedValue = dt1.Rows[0]["ObjValue4"].ToString();
                        this.cboRoadDirection.Text = dt1.Rows[0]["ObjectDir"].ToString();
                        this.chkCuldesac.Checked = dt1.Rows[0]["ObjValue6"].ToString() == "Culdesac" ? true : false;
                        this.EventEnabled();
                    }
                }
                this.AddMarkingDetailsToGrid();
                this.ShowMarkedDetailstoGrid();
            }
        }
        /// <summary>
        /// Adds the clVerifyStatus column each time it is called, and Load calls it once. The Side
        /// status properties read and write cells by that column name.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (this.ForVerification)
            {
                this.dgvRoadMarking.Columns[this.clMark.Name].Visible = false;
                DataGridViewTextBoxColumn _colStatus = new DataGridViewTextBoxColumn();
                _colStatus.Name = "clVerifyStatus";
                _colStatus.HeaderText = "Status";
                _colStatus.ReadOnly = true;
                this.dgvRoadMarking.Columns.Add(_colStatus);
            }
        }

        /// <summary>
        /// Classification and category are set from the road detail record for the chosen code. The
        /// designer disables both combos, so the only way they change is through this lookup. The
        /// first stored mark for the road then restores type, direction and cul-de-sac, and setting
        /// the type can also fire cboRoadType_SelectedIndexChanged.
        /// </summary>
        private void cboRoadName_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._ToolTip.SetToolTip(this.cboRoadName, this.cboRoadName.Text);
            if (this.cboRoadType.SelectedValue != null && this.cboRoadName.SelectedValue != null && this.cboRoadClassification.SelectedValue != null && this.cboRoadCategory.SelectedValue != null)
            {
                this.EventEnabled();
                XML.RoadDetail _Road = new XML.RoadDetail();
                DataTable dt = _Road.Get(Global.DrawingFilePath + _Road.FileName, "");
                if (dt != null && dt.Rows.Count > 0)
                {
                    dt.DefaultView.RowFilter = "RoadDetailsCode='" + this.cboRoadName.SelectedValue.ToString() + "'";
                    dt = dt.DefaultView.ToTable();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        this.cboRoadClassification.SelectedValue = dt.Rows[0]["RoadClassification"].ToString();
                        this.cboRoadCategory.SelectedValue = dt.Rows[0]["RoadCategory"].ToString();


                    }
                }
                this._Project.ObjType = DrawingObjectType.LayoutRoad;
                DataTable _dt = this._Project.GetMarkObjDetails();
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    _dt.DefaultView.RowFilter = "ObjValue2='" + this.cboRoadName.SelectedValue.ToString() + "'";
                    DataTable dt1 = _dt.DefaultView.ToTable();
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        this.cboRoadType.SelectedValue = dt1.Rows[0]["Objvalue5"].ToString();
                        this.cboRoadDirection.Text = dt1.Rows[0]["ObjectDir"].ToString();
                        this.chkCuldesac.Checked = dt1.Rows[0]["ObjValue6"].ToString() == "Culdesac" ? true : false;
                        this.EventEnabled();
                    }
                }
                this.AddMarkingDetailsToGrid();
                this.ShowMarkedDetailstoGrid();
            }
        }

        /// <summary>
        /// Keeps only the marks that match the full key under the new direction, and then rebuilds
        /// the grid so that only those marks show as Unmark.
        /// </summary>
        private void cboRoadDirection_SelectedValueChanged(object sender, EventArgs e)
        {
            this._ToolTip.SetToolTip(this.cboRoadDirection, this.cboRoadDirection.Text);
            if (this.cboRoadType.SelectedValue != null && this.cboRoadName.SelectedValue != null && this.cboRoadClassification.SelectedValue != null && this.cboRoadCategory.SelectedValue != null)
            {
                this.EventEnabled();
                this._Project.ObjType = DrawingObjectType.LayoutRoad;

                DataTable _dt = this._Project.GetMarkObjDetails();
                if (_dt != null && _dt.Rows.Count > 0)
                {
                    _dt.DefaultView.RowFilter = "ObjectDir='" + this.cboRoadDirection.Text.Trim() + "'  and ObjValue3='" + this.cboRoadClassification.SelectedValue.ToString() + "'and ObjValue4='" + this.cboRoadCategory.SelectedValue.ToString() + "'" +
                    " and ObjValue2='" + this.cboRoadName.SelectedValue.ToString() + "' and Objvalue5='" + this.cboRoadType.SelectedValue.ToString() + "' and Objvalue6='" + this.GetIsCuldesac() + "'";
                    DataTable dt1 = _dt.DefaultView.ToTable();
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        this.chkCuldesac.Checked = dt1.Rows[0]["ObjValue6"].ToString() == "Culdesac" ? true : false;
                        this.EventEnabled();
                    }
                }

                this.AddMarkingDetailsToGrid();
                this.ShowMarkedDetailstoGrid();
            }
        }

        private void cboRoadClassification_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// AutoCheck is off in the designer, so a click does not toggle the box by itself and this
        /// handler flips it. Only the rows are rebuilt here, adding or removing Radius. Marked
        /// states show again at the next ShowMarkedDetailstoGrid call. EventEnabled disables the
        /// box while marks exist for the road.
        /// </summary>
        private void chkCuldesac_Click(object sender, EventArgs e)
        {
            if (this.chkCuldesac.Checked)
                this.chkCuldesac.CheckState = CheckState.Unchecked;
            else
                this.chkCuldesac.CheckState = CheckState.Checked;

            this.AddMarkingDetailsToGrid();

        }

        private void cboRoadCategory_SelectedValueChanged(object sender, EventArgs e)
        {

        }

    }
}
