/*
 * Lets the user mark the Area, Width and Depth of a named open space on the CAD drawing through a
 * shared ProjectMarkDetail, shows which of those three are already marked, and toggles their
 * highlighting. On load the type combo is bound to a static data file, the first stored open-space
 * record picks the starting type and name, the grid gets its three fixed rows, and stored records
 * are then overlaid on them. Changing the type recomputes the count and rebuilds the generated
 * name list; entering a number rebuilds that list; changing the name rebuilds the grid. Grid
 * clicks mark, unmark or highlight by writing parameters into _Project and calling its marking
 * methods, and the grid is reread from stored records afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.XML;
using System.Data;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmMarkOpenSpace : Form
    {
        #region Declaration

        /// <summary>
        /// Holds both the query settings (ObjType) and the marking parameters (ObjFace,
        /// ObjValue2/5, colour, boundary flags) that Mark and MarkDimension read, so each caller
        /// sets them immediately before use.
        /// </summary>
        public ProjectMarkDetail _Project;
        /// <summary>
        /// One tooltip is shared by both combos and is reset to the current text whenever either
        /// selection changes.
        /// </summary>
        private System.Windows.Forms.ToolTip _ToolTip = new ToolTip();

        #endregion Declaration

        #region Constructor

        public frmMarkOpenSpace()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        #endregion Constructor

        #region Properties
        public string ProjectPath { get; set; }
        /// <summary>
        /// When true, the number box is disabled, the mark column is hidden, only highlight-column
        /// clicks are handled, and Highlight All runs once the form is shown.
        /// </summary>
        public Boolean HighLightAll { get; set; }
        /// <summary>
        /// When true, the mark column is hidden and a read-only Status column is appended to the
        /// grid.
        /// </summary>
        public bool ForVerification { get; set; }
        public string BuildingName { get; set; }

        #endregion Properties

        #region Form Method

        /// <summary>
        /// Called once, after the rows exist, so the added Status column starts with empty cells;
        /// later grid rebuilds keep the mark column hidden because AddmarkingDetailsToGrid sets its
        /// visibility to !ForVerification.
        /// </summary>
        private void FormatGridForVerification()
        {
            if (this.ForVerification)
            {
                this.dgvOpenSpace.Columns[this.clMark.Name].Visible = false;
                DataGridViewTextBoxColumn clverifyStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
                clverifyStatus.Name = "clVerifyStatus";
                clverifyStatus.HeaderText = "Status";
                clverifyStatus.ReadOnly = true;
                this.dgvOpenSpace.Columns.Add(clverifyStatus);
            }
        }

        /// <summary>
        /// The type list must be bound before SelectedValue is set from the stored record,
        /// otherwise there is no value to match.
        /// </summary>
        private void FillCombos()
        {
            TypeofOpenSpace objType = new TypeofOpenSpace();
            DataTable dtOpenSpaceType = objType.Get(Global.DataStaticFilePath + objType.FileName);
            if (dtOpenSpaceType != null && dtOpenSpaceType.Rows.Count > 0)
            {
                //Fill Open Space Type
                this.CboType.ValueMember = "TypeName";
                this.CboType.DisplayMember = "DisplayName";
                this.CboType.DataSource = dtOpenSpaceType;
            }
            // Only the first stored record is used as the starting selection: its ObjValue2 is the
            // name and its ObjValue5 is the type value.
            this._Project.ObjType = DrawingObjectType.MPOpenSpace;
            DataTable dtOpenSpace = this._Project.GetMarkObjDetails();
            if (dtOpenSpace != null && dtOpenSpace.Rows.Count > 0)
            {
                this.cboName.Text = dtOpenSpace.Rows[0]["ObjValue2"].ToString();
                this.CboType.SelectedValue = dtOpenSpace.Rows[0]["ObjValue5"].ToString();
                // The marked count for the type becomes the number, and Validated rebuilds the
                // names from it; for type text "Park" and a count of 3 the list is "Park 1" to
                // "Park 3".
                this.txtNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(this._Project , DrawingObjectType.MPOpenSpace , string.Empty , string.Empty, this.CboType.SelectedValue.ToString() , "" , "" , "" , "" , "" , "" , "" , ""));
                this.txtNumber_Validated(null, new EventArgs());
                // Overrides the "Type 1" choice made by Validated with the type text plus the
                // count, so with a count of 3 the name becomes "Park 3".
                this.cboName.Text = this.CboType.Text + " " + this.txtNumber.Text ;
            }
        }

        /// <summary>
        /// Order matters: combos first set the type and name, then the grid rows are built, then
        /// stored marks are overlaid, then the verification column is added.
        /// </summary>
        private void frmMarkOpenSpace_Load(object sender, EventArgs e)
        {
            _ToolTip.ShowAlways = true;
            CommonFunction.CloseMarkingForms(this);
            // Places the form against the right edge of the primary screen's working area, 50
            // pixels from the top.
            int ScreenWidth = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int ScreenHeight = 50;
            this.Location = new System.Drawing.Point(ScreenWidth, ScreenHeight);
            // Wheel events on both combos are marked handled so scrolling over them does not
            // change the selection and trigger a grid rebuild.
            this.cboName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            this.CboType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            this.FillCombos();
            this.AddmarkingDetailsToGrid();
            this.ShowMarkedDetailsToGrid();
            this.FormatGridForVerification();
            if (this.HighLightAll)
                this.txtNumber.Enabled = false;
            else
                this.txtNumber.Enabled = true;
        }

        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((System.Windows.Forms.HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Returns when no type is selected; otherwise every row is first reset to "Mark" with an
        /// empty, read-only highlight cell so marks left from a previous name or type do not
        /// remain.
        /// </summary>
        private void ShowMarkedDetailsToGrid()
        {
            if (this.cboName.Text.Trim() == null || this.CboType.SelectedValue == null)
                return;
            for (int iRow = 0; iRow < this.dgvOpenSpace.Rows.Count; iRow++)
            {
                this.dgvOpenSpace.Rows[iRow].Cells[this.clMark.Name].Value = "Mark";
                this.dgvOpenSpace.Rows[iRow].Cells[this.clHighlight.Name].Value = null;
                this.dgvOpenSpace.Rows[iRow].Cells[this.clHighlight.Name].ReadOnly = true;
            }
            this._Project.ObjType = DrawingObjectType.MPOpenSpace;
            DataTable dtOpenSpace = this._Project.GetMarkObjDetails();
            if (dtOpenSpace != null && dtOpenSpace.Rows.Count > 0)
            {
                dtOpenSpace.DefaultView.RowFilter = "ObjValue2='" + this.cboName.Text.Trim().Replace("'", "''") + "' and Objvalue5='" + CboType.SelectedValue.ToString() + "'";
                // This first filter keeps only records for the current name and type; the loop
                // then narrows further by face.
                dtOpenSpace = dtOpenSpace.DefaultView.ToTable();
                for (int iRow = 0; iRow < this.dgvOpenSpace.RowCount; iRow++)
                {
                    // The description text is put into a quoted filter literal, so each single
                    // quote is doubled to keep the filter expression well formed; the name is
                    // quoted the same way and the type value is inserted as it is.
                    dtOpenSpace.DefaultView.RowFilter = "ObjValue2='" + this.cboName.Text.Trim().Replace("'", "''") + "' and Objvalue5='" + this.CboType.SelectedValue.ToString() + "' and ObjectFace='" + this.dgvOpenSpace.Rows[iRow].Cells[this.clDescription.Name].Value.ToString().Replace("'", "''") + "'";
                    DataTable dtMark = dtOpenSpace.DefaultView.ToTable();
                    // Any matching record means the face is marked: the row gets fresh button
                    // cells showing "Unmark" and the highlight caption.
                    if (dtMark.DefaultView.Count > 0)
                    {
                        this.dgvOpenSpace.Rows[iRow].Cells[this.clMark.Name] = new DataGridViewButtonCell();
                        this.dgvOpenSpace.Rows[iRow].Cells[this.clMark.Name].Value = "Unmark";
                        this.dgvOpenSpace.Rows[iRow].Cells[this.clHighlight.Name] = new DataGridViewButtonCell (); 
                        this.dgvOpenSpace.Rows[iRow].Cells[this.clHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }

        /// <summary>
        /// The three descriptions are the ObjectFace values that marking writes and that the grid
        /// filters and removal match against, so they must stay identical to those strings.
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            this.dgvOpenSpace.Rows.Clear();
            this.dgvOpenSpace.Rows.Add(new object[] { "Area", "Mark", ""});
            this.dgvOpenSpace.Rows.Add(new object[] {"Width" ,"Mark",""});
            this.dgvOpenSpace.Rows.Add(new object[] {"Depth" ,"Mark",""});
            this.dgvOpenSpace.Update();
            // In highlight-all mode the mark column is always hidden; otherwise it follows
            // verification mode.
            if (this.HighLightAll)
                this.dgvOpenSpace.Columns[this.clMark.Name].Visible = false;
            else
                this.dgvOpenSpace.Columns[this.clMark.Name].Visible = !this.ForVerification;
        }

        /// <summary>
        /// Removes the stored records of this face for the current name and type value; the grid is
        /// updated by the caller.
        /// </summary>
        private void RemoveMarkedDetails(int _RowIndex)
        {
            this._Project.RemoveMarkedItems(DrawingObjectType.MPOpenSpace, this.dgvOpenSpace.Rows[_RowIndex].Cells[this.clDescription.Name].Value.ToString(), "", this.cboName.Text.Trim(), "", string.Empty , this.CboType.SelectedValue.ToString() , "" , "" , "", "" , "" , "" , "" , "" , "" ,"" ,true , "");

        }
        #endregion Form Method

        #region Grid Method

        /// <summary>
        /// In highlight-all mode only highlight-column clicks get through, and header clicks (row
        /// index -1) are ignored.
        /// </summary>
        private void dgvOpenSpace_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != this.clHighlight.Index)
            {
                if (this.HighLightAll)
                    return;
            }
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == this.clMark.Index)
            {
                if (this.dgvOpenSpace.Rows[e.RowIndex].Cells[this.clMark.Name].Value.ToString() == "Unmark")
                {
                    // Button2 makes No the default, so pressing Enter does not unmark.
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, this.Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.RemoveMarkedDetails (e.RowIndex);
                        this.dgvOpenSpace.Rows[e.RowIndex].Cells[this.clMark.Name].Value = "Mark";
                        // A text cell replaces the highlight button so an unmarked row offers no
                        // highlight action.
                        this.dgvOpenSpace.Rows[e.RowIndex].Cells[this.clHighlight.Name] = new DataGridViewTextBoxCell();
                        this.dgvOpenSpace.Rows[e.RowIndex].Cells[this.clHighlight.Name].Value = "";
                        this.dgvOpenSpace.Rows[e.RowIndex].Cells[this.clHighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                    }
                    else
                        return;
                }
                else
                {
                    // Marking needs both a type and a name; each missing one only shows a message
                    // and nothing is marked.
                    if (string.IsNullOrEmpty(this.CboType.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblType.Text, this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        this.CboType.Focus();
                    }
                    else if (string.IsNullOrEmpty(this.cboName.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblName.Text, this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        return;
                    }
                    else
                    {
                        int ret = 0;
                        // The drawing is shown before marking and again afterwards, around the
                        // marking call.
                        this._Project.CadObj.ShowDrawingFile(this.Handle);
                        this._Project.ObjType = DrawingObjectType.MPOpenSpace;
                        this._Project.ObjFace = this.dgvOpenSpace.Rows[e.RowIndex].Cells[this.clDescription.Name].Value.ToString();
                        this._Project.ObjValue2 = this.cboName.Text.Trim();
                        this._Project.ObjValue3 = string.Empty;
                        this._Project.ObjValue4 = string.Empty;
                        this._Project.ObjValue5 = this.CboType.SelectedValue.ToString();
                        // Area is marked as a closed polyline boundary with Mark; Width and Depth
                        // are open and use MarkDimension, each with its own colour index.
                        if (this._Project.ObjFace == "Area")
                        {
                            this._Project.ClosePLineboundary = true;
                            this._Project.ColorIndex = 105;
                        }
                        else
                        {
                            this._Project.ClosePLineboundary = false;
                            if (this._Project.ObjFace == "Width")
                                this._Project.ColorIndex = 234;
                            else if (this._Project.ObjFace == "Depth")
                                this._Project.ColorIndex = 164;
                        }
                        this._Project.JoinPLine = false;
                        this._Project.MultiMark = false;
                        if (this._Project.ObjFace == "Area")
                            ret = this._Project.Mark();
                        else
                            ret = this._Project.MarkDimension();
                        // A non-zero result means something was marked, so the grid is reread to
                        // show "Unmark" for that face; ObjectMarked is set either way.
                        if (ret != 0)
                        {
                            this.ShowMarkedDetailsToGrid();
                        }
                        this._Project.CadObj.ShowDrawingFile(this.Handle);
                        CommonFunction.ObjectMarked = true;
                    }
                }
            }
            else if (e.ColumnIndex == this.clHighlight.Index)
            {
                // Flips the caption, then derives the flag from the new caption: a cell showing
                // the highlight caption becomes the unhighlight caption and HighLight is true;
                // clicking again reverses both.
                this.dgvOpenSpace.Rows[e.RowIndex].Cells[this.clHighlight.Name].Value = (this.dgvOpenSpace.Rows[e.RowIndex].Cells[this.clHighlight.Name].Value.ToString() == Global.HighlightCaption) ? Global.UnHighlightCaption : Global.HighlightCaption;
                Boolean HighLight = (this.dgvOpenSpace.Rows[e.RowIndex].Cells[this.clHighlight.Name].Value.ToString() == Global.HighlightCaption) ? false : true;
                this._Project.Highlight(DrawingObjectType.MPOpenSpace, this.dgvOpenSpace.Rows[e.RowIndex].Cells[this.clDescription.Name].Value.ToString(), HighLight, "", this.cboName.Text, "", string.Empty, this.CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                this._Project.CadObj.ShowDrawingFile(this.Handle);
                // Groups the current objects and zooms the drawing to them after the highlight
                // change.
                this._Project.CadObj.GroupAndZoom();

            }
        }

        #endregion Grid Method

        #region Buttons

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing before the form closes.
            this._Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // Highlight All does nothing unless at least one row is marked.
            Boolean ProceedAhead = false;//Check is there any '<<Unmark>>' in grid
            foreach (DataGridViewRow row in this.dgvOpenSpace.Rows)
            {
                if (row.Cells[this.clMark.Name].Value.ToString().Contains("Unmark"))
                    ProceedAhead = true;
            }
            if (!ProceedAhead)
                return;
            this.btnHighlight.Text = (this.btnHighlight.Text == Global.HighlightAllCaption) ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            // Same rule as the per-row toggle: after the caption changes to the unhighlight-all
            // caption, HighLight is true.
            Boolean HighLight = (this.btnHighlight.Text == Global.HighlightAllCaption) ? false : true;
            foreach (DataGridViewRow row in this.dgvOpenSpace.Rows)
            {
                if (row.Cells[this.clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    // The face argument is empty, so each call covers the current name and type as
                    // a whole; it is repeated once per marked row, and each marked row's caption
                    // is set to match.
                    this._Project.Highlight(DrawingObjectType.MPOpenSpace, "", HighLight, "", this.cboName.Text.Trim(), "", string.Empty, this.CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", "", "", "");
                    row.Cells[this.clHighlight.Name].Value = (HighLight == true) ? Global.UnHighlightCaption  : Global.HighlightCaption;
                    this._Project.CadObj.ShowDrawingFile(this.Handle);
                }
            }
            this._Project.CadObj.GroupAndZoom();
        }

        private void frmMarkOpenSpace_Shown(object sender, EventArgs e)
        {
            // Runs Highlight All only after the form is visible, so its drawing calls use a form
            // that is already shown.
            if (this.HighLightAll)
            {
                this.btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        private void frmMarkOpenSpace_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returns focus to the CAD application window in its normal state when this form
            // closes.
            GarmeDor.AutoPlan.CADLibrary.Base.ActivateWindow(GarmeDor.AutoPlan.CADLibrary.Base.AppCaption, GarmeDor.AutoPlan.CADLibrary.WindowState.SW_SHOWNORMAL);
        }

        #endregion Buttons

        #region Combos

        /// <summary>
        /// A new name means a different set of stored marks, so the grid is rebuilt and reread.
        /// </summary>
        private void CboName_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(this.cboName, cboName.Text);
          this.AddmarkingDetailsToGrid();
          this.ShowMarkedDetailsToGrid();
        }

        #endregion Combos

        #region TextBox
        private void txtNumber_TextChanged(object sender, EventArgs e)
        {
            // Keeps only allowed numeric characters and moves the caret to the end, since
            // rewriting Text would otherwise reset it.
            txtNumber.Text = CommonFunction.Validations(AllowedCharacterSet.Numbers, txtNumber, txtNumber.Text);
            txtNumber.SelectionStart = txtNumber.Text.Length;
            if (txtNumber.Text != "")
            {
                Int32 iCount = CommonFunction.IntVal(txtNumber.Text);
                // A positive count N generates names "Type 1" to "Type N" from the type text and
                // selects "Type 1"; a count of zero shows a message and clears the box.
                if (iCount > 0)
                {
                    if (string.IsNullOrEmpty(CboType.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblType.Text, this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        // Clearing raises TextChanged again with empty text, which skips all the
                        // logic above.
                        txtNumber.Clear();
                        CboType.Focus();
                        return;
                    }
                    this.cboName.Items.Clear();
                    for (int i = 1; i <= iCount; i++)
                    {
                        this.cboName.Items.Add(CboType.Text + " " + i.ToString());
                    }
                    cboName.Text = CboType.Text + " " + "1";
                }
                else
                {
                    this.cboName.Items.Clear();
                    cboName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of " + CboType.Text + " cannot be Zero", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                    txtNumber.Clear();
                    txtNumber.Focus();
                }
            }
        }

        /// <summary>
        /// Same rebuild as TextChanged, without the character filter; also called directly with a
        /// null sender from FillCombos and the type handler after they set the number.
        /// </summary>
        private void txtNumber_Validated(object sender, EventArgs e)
        {
            if (txtNumber.Text != "")
            {
                Int32 iCount = CommonFunction.IntVal(txtNumber.Text);
                if (iCount > 0)
                {
                    if (string.IsNullOrEmpty(CboType.Text))
                    {
                        CommonFunction.ShowMessageBox("Select the " + lblType.Text, this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                        txtNumber.Clear();
                        return;
                    }
                    this.cboName.Items.Clear();
                    for (int i = 1; i <= iCount; i++)
                    {
                        this.cboName.Items.Add(CboType.Text + " " + i.ToString());
                    }
                    cboName.Text = CboType.Text + " " + "1";
                }
                else
                {
                    this.cboName.Items.Clear();
                    this.cboName.DropDownHeight = 106;
                    CommonFunction.ShowMessageBox("Number of " + CboType.Text + " cannot be Zero", this.Text, enumMessageIcon.Information, enumMessageButton.OK);
                    txtNumber.Clear();
                    txtNumber.Focus();
                }
            }
        }

        #endregion TextBox

        /// <summary>
        /// Rebuilds the count, name list and grid for the new type; a null SelectedValue, as can
        /// occur while the list is being bound, leaves everything as it is.
        /// </summary>
        private void CboType_SelectedValueChanged(object sender, EventArgs e)
        {
            _ToolTip.SetToolTip(this.CboType, CboType.Text);
            if (this.CboType.SelectedValue == null)
                return;
            this._Project.ObjType = GarmeDor.AutoPlan.CADLibrary.DrawingObjectType.MPOpenSpace;
            System.Data.DataTable TblOpenSpace = this._Project.GetMarkObjDetails();
            if (TblOpenSpace != null && TblOpenSpace.Rows.Count > 0)
            {
                // Only records of the selected type are kept; if there are none, the number and
                // name list are cleared.
                TblOpenSpace.DefaultView.RowFilter = "Objvalue5='" + CboType.SelectedValue.ToString() + "'";
                DataTable Tbl = TblOpenSpace.DefaultView.ToTable();
                if (Tbl.DefaultView.Count > 0)
                {
                    this.txtNumber.Text = Convert.ToString(ClsMarkCommonFunctions.MarkedObjectCount(this._Project, DrawingObjectType.MPOpenSpace, string.Empty, "", this.CboType.SelectedValue.ToString(), "", "", "", "", "", "", "", ""));
                    this.txtNumber_Validated(null, new System.EventArgs());
                    // Set after Validated so the first stored name for this type replaces the
                    // generated "Type 1" choice.
                    this.cboName.Text = Tbl.Rows[0]["ObjValue2"].ToString();
                }
                else
                {
                    this.txtNumber.Text = "";
                    this.cboName.Items.Clear();
                }
            }
            else
            {
                this.txtNumber.Text = "";
                this.cboName.Items.Clear();
            }
            this.AddmarkingDetailsToGrid();
            this.ShowMarkedDetailsToGrid();
        }
    }
}
