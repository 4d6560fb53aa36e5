/*
 * Lists each drawing file of the CAD object as a grid row and lets the user mark, unmark and
 * highlight those files through the shared `_Project`. On load it fills the rows from
 * `CadObj.DrawingFile`, then asks `_Project` for stored marks of type `DrawingFile`; rows that
 * match turn into an "Unmark" button plus a highlight button. Grid clicks go to `Mark`,
 * `RemoveMarkedItems` or `Highlight`, followed by a grid refresh or by redisplaying and zooming
 * the drawing. `HighLightAll` hides the Mark column, ignores clicks outside the highlight column
 * and runs highlight-all once the form is shown.
 */
namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    using GarmeDor.AutoPlan.AuthorDll.Class;
    using GarmeDor.AutoPlan.CADLibrary;
    using GarmeDor.AutoPlan.Library.Class;
    using GarmeDor.AutoPlan.Library.Forms;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public class frmMarkDrawingBound : Form
    {
        /// <summary>
        /// Created in the constructor but public, so a caller can replace it. Every CAD and mark
        /// call in this form goes through this object.
        /// </summary>
        public ProjectMarkDetail _Project;
        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvDrawingBound;
        private Button btnHighlight;
        private Button btnClose;
        /// <summary>
        /// When true, the Mark column is hidden and clicks outside the highlight column do nothing.
        /// `btnHighlight_Click` also runs from `Shown`.
        /// </summary>
        public bool HighLightAll { get; set; }
        public string FormFromStatus = "";
        private DataGridViewTextBoxColumn clDescription;
        private DataGridViewButtonColumn clMark;
        private DataGridViewTextBoxColumn clHighlight;

        public frmMarkDrawingBound()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        /// <summary>
        /// Builds one row per drawing file name, with a "Mark" caption and an empty highlight cell.
        /// Every row starts unmarked, so `ShowMarkedDetailstoGrid` must run afterwards to show
        /// stored marks.
        /// </summary>
        private void AddmarkingDetailsToGrid()
        {
            //data need to load
            dgvDrawingBound.Rows.Clear();
            for (int i = 0; i < _Project.CadObj.DrawingFile.Length; i++)
            {
                dgvDrawingBound.Rows.Add(_Project.CadObj.DrawingFile[i], "Mark", "");
            }
            dgvDrawingBound.Update();
            if (HighLightAll) dgvDrawingBound.Columns[clMark.Name].Visible = false; else dgvDrawingBound.Columns[clMark.Name].Visible = true;
        }

        /// <summary>
        /// Resets every row to "Mark" with a read-only empty highlight cell first, so a row
        /// unmarked since the last call loses its buttons. Only then are the stored marks applied
        /// again.
        /// </summary>
        private void ShowMarkedDetailstoGrid()
        {
            for (int i = 0; i < dgvDrawingBound.Rows.Count; i++)
            {
                dgvDrawingBound.Rows[i].Cells[clMark.Name].Value = "Mark";
                dgvDrawingBound.Rows[i].Cells[clHighlight.Name].Value = null;
                dgvDrawingBound.Rows[i].Cells[clHighlight.Name].ReadOnly = true;
            }

            _Project.ObjType = DrawingObjectType.DrawingFile;
            DataTable dtMarkedValues = _Project.GetMarkObjDetails();
            if (dtMarkedValues != null && dtMarkedValues.Rows.Count > 0)
            {
                for (int loopcnt = 0; loopcnt < dgvDrawingBound.Rows.Count; loopcnt++)
                {
                    // The row's description is the key matched against `ObjectFace`. Quotes are
                    // doubled for the filter literal, so a name a'b.dwg becomes
                    // ObjectFace='a''b.dwg'.
                    dtMarkedValues.DefaultView.RowFilter = "ObjectFace='" + dgvDrawingBound.Rows[loopcnt].Cells[clDescription.Name].Value.ToString().Replace("'", "''") + "'";
                    DataTable filteredData = dtMarkedValues.DefaultView.ToTable();
                    if (filteredData.DefaultView.Count > 0)
                    {
                        // `clHighlight` is a text box column, so marked rows get their highlight
                        // cell swapped for a button cell. Unmarked rows keep plain text cells.
                        dgvDrawingBound.Rows[loopcnt].Cells[clMark.Name] = new DataGridViewButtonCell();
                        dgvDrawingBound.Rows[loopcnt].Cells[clMark.Name].Value = "Unmark";
                        dgvDrawingBound.Rows[loopcnt].Cells[clHighlight.Name] = new DataGridViewButtonCell();
                        dgvDrawingBound.Rows[loopcnt].Cells[clHighlight.Name].Value = Global.HighlightCaption;
                    }
                }
            }
        }

        /// <summary>
        /// A click on a column header reports a row index of -1 and is ignored below.
        /// </summary>
        private void dgvDrawingBound_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //// Check whether the clicked cell is not the highlight cell    
            if (e.ColumnIndex != clHighlight.Index)
            {
                // Check whether highlight all is enabled or not
                if (HighLightAll) return;
            }
            if (e.RowIndex < 0) return;
            // Mark/Unmark button clicked
            if (e.ColumnIndex == clMark.Index)
            {
                // The button caption is the row's state: "Unmark" means the file is already
                // marked.
                if (dgvDrawingBound.Rows[e.RowIndex].Cells[clMark.Name].Value.ToString() == "Unmark")
                {
                    CommonFunction.ShowMessageBox(Global.UnmarkConformation, Text, enumMessageIcon.Question, enumMessageButton.YesNo, enumDefaultButton.Button2);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        RemoveMarkedDetails(e.RowIndex);                                               
                        dgvDrawingBound.Rows[e.RowIndex].Cells[clMark.Name].Value = "Mark";
                        // Puts back a read-only text cell so an unmarked row shows no highlight
                        // button.
                        dgvDrawingBound.Rows[e.RowIndex].Cells[clHighlight.Name] = new DataGridViewTextBoxCell();
                        dgvDrawingBound.Rows[e.RowIndex].Cells[clHighlight.Name].Value = "";
                        dgvDrawingBound.Rows[e.RowIndex].Cells[clHighlight.Name].ReadOnly = true;
                        CommonFunction.ObjectMarked = true;
                        ShowMarkedDetailstoGrid();
                    }
                }
                else
                {
                    // Check whether mark entries are valid
                    if (!EntryIsValid(e.RowIndex)) return;
                    // All marking settings are set on `_Project` before `Mark` is called. The
                    // description text set as `ObjFace` is the same key that `RemoveMarkedItems`
                    // and the `ObjectFace` filter use.
                    int iMark = 0;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.ObjType = DrawingObjectType.DrawingFile;
                    _Project.ObjFace = dgvDrawingBound.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString();
                    _Project.ObjDir = "";
                    _Project.ObjValue2 = "";
                    _Project.ObjValue3 = "";
                    _Project.ObjValue4 = "";
                    _Project.ClosePLineboundary = true;
                    _Project.JoinPLine = false;
                    _Project.MultiMark = false;
                    _Project.ColorIndex = 144;
                    iMark = _Project.Mark();
                    // The grid is refreshed only when `Mark` returns non-zero. Otherwise the row
                    // keeps its "Mark" caption.
                    if (iMark != 0)
                    {
                        ShowMarkedDetailstoGrid();
                    }
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    CommonFunction.ObjectMarked = true;
                }
            }
            // Highlight button clicked
            else if (e.ColumnIndex == clHighlight.Index)
            {
                // Flips the caption between the highlight and unhighlight captions.
                dgvDrawingBound.Rows[e.RowIndex].Cells[clHighlight.Name].Value = dgvDrawingBound.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? Global.UnHighlightCaption : Global.HighlightCaption;
                // Derived from the new caption: if the cell showed `HighlightCaption` and now
                // shows `UnHighlightCaption`, the drawing is being highlighted, so this is true.
                bool Highlight = dgvDrawingBound.Rows[e.RowIndex].Cells[clHighlight.Name].Value.ToString() == Global.HighlightCaption ? false : true;
                _Project.Highlight(DrawingObjectType.DrawingFile, dgvDrawingBound.Rows[e.RowIndex].Cells[clDescription.Name].Value.ToString(), Highlight);
                _Project.CadObj.ShowDrawingFile(this.Handle);
                _Project.CadObj.GroupAndZoom();
            }
        }

        private bool EntryIsValid(int _RowIndex)
        {           
            return true;

        }

        private void RemoveMarkedDetails(int _RowIndex)
        {
            _Project.RemoveMarkedItems(DrawingObjectType.DrawingFile, dgvDrawingBound.Rows[_RowIndex].Cells[clDescription.Name].Value.ToString());
        }

        /// <summary>
        /// Calls `CloseMarkingForms` with this form, then places it at the top right. For example,
        /// a 1920-wide working area and a 520-wide form give X = 1400 at Y = 50.
        /// </summary>
        private void frmMarkDrawingBound_Load(object sender, EventArgs e)
        {
            CommonFunction.CloseMarkingForms(this);
            int positionX = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int positionY = 50;
            this.Location = new System.Drawing.Point(positionX, positionY);
            // Order matters: rows must exist before the marked state can be applied to them.
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        private void frmMarkDrawingBound_Shown(object sender, EventArgs e)
        {
            // Runs on `Shown` rather than `Load` because the grid rows and their Mark captions are
            // in place by then.
            if (HighLightAll)
            {
                btnHighlight_Click(btnHighlight, new EventArgs());
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing file for this form's handle before the form closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        /// <summary>
        /// Returns without changing anything unless at least one row shows "Unmark". Otherwise it
        /// toggles the button caption and applies the resulting on/off state to every marked row.
        /// </summary>
        private void btnHighlight_Click(object sender, EventArgs e)
        {
            // Check whether any changes are to be updated else return
            bool isChangesPending = false;
            foreach (DataGridViewRow dr in dgvDrawingBound.Rows)
            {
                if (dr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    isChangesPending = true;
                }
            }
            if (!isChangesPending) return;

            btnHighlight.Text = btnHighlight.Text == Global.HighlightAllCaption ? Global.UnHighlightAllCaption : Global.HighlightAllCaption;
            bool bHighLighted = btnHighlight.Text == Global.HighlightAllCaption ? false : true;
            foreach (DataGridViewRow dr in dgvDrawingBound.Rows)
            {
                if (dr.Cells[clMark.Name].Value.ToString().Contains("Unmark"))
                {
                    // Passes an empty name instead of the row's description, and is called once
                    // for each marked row.
                    _Project.Highlight(DrawingObjectType.DrawingFile, "", bHighLighted);
                    dr.Cells[clHighlight.Name].Value = bHighLighted ? Global.UnHighlightCaption : Global.HighlightCaption;
                    _Project.CadObj.ShowDrawingFile(this.Handle);
                    _Project.CadObj.GroupAndZoom();
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid and applies the stored marks again, in the same order as `Load`.
        /// </summary>
        private void txtNumberofSheets_Enter(object sender, EventArgs e)
        {
            AddmarkingDetailsToGrid();
            ShowMarkedDetailstoGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
           
        /// <summary>
        /// `btnHighlight` starts hidden, and the form has no control box, so `btnClose` is the
        /// form's own close path.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle9 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarkDrawingBound));
            this.dgvDrawingBound = new System.Windows.Forms.DataGridView();
            this.clDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMark = new System.Windows.Forms.DataGridViewButtonColumn();
            this.clHighlight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrawingBound)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDrawingBound
            // 
            this.dgvDrawingBound.AllowUserToAddRows = false;
            this.dgvDrawingBound.AllowUserToDeleteRows = false;
            this.dgvDrawingBound.AllowUserToResizeColumns = false;
            this.dgvDrawingBound.AllowUserToResizeRows = false;
            cellStyle2.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvDrawingBound.AlternatingRowsDefaultCellStyle = cellStyle2;
            this.dgvDrawingBound.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDrawingBound.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvDrawingBound.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrawingBound.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDescription,
            this.clMark,
            this.clHighlight});
            this.dgvDrawingBound.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDrawingBound.Location = new System.Drawing.Point(0, 3);
            this.dgvDrawingBound.Name = "dgvDrawingBound";
            this.dgvDrawingBound.RowHeadersVisible = false;
            cellStyle3.Font = new System.Drawing.Font("Calibri", 9F);
            this.dgvDrawingBound.RowsDefaultCellStyle = cellStyle3;
            this.dgvDrawingBound.Size = new System.Drawing.Size(508, 125);
            this.dgvDrawingBound.TabIndex = 5;
            this.dgvDrawingBound.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDrawingBound_CellContentClick);
            // 
            // clDescription
            // 
            cellStyle4.Font = new System.Drawing.Font("Calibri", 9F);
            this.clDescription.DefaultCellStyle = cellStyle4;
            this.clDescription.HeaderText = "Description";
            this.clDescription.Name = "clDescription";
            this.clDescription.ReadOnly = true;
            this.clDescription.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clMark
            // 
            cellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle8.Font = new System.Drawing.Font("Calibri", 9F);
            this.clMark.DefaultCellStyle = cellStyle8;
            this.clMark.HeaderText = "Mark/Unmark";
            this.clMark.Name = "clMark";
            this.clMark.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // clHighlight
            // 
            cellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle9.Font = new System.Drawing.Font("Calibri", 9F);
            this.clHighlight.DefaultCellStyle = cellStyle9;
            this.clHighlight.HeaderText = "Highlight";
            this.clHighlight.Name = "clHighlight";
            this.clHighlight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clHighlight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnHighlight
            // 
            this.btnHighlight.BackColor = System.Drawing.Color.SteelBlue;
            this.btnHighlight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHighlight.BackgroundImage")));
            this.btnHighlight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHighlight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHighlight.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHighlight.ForeColor = System.Drawing.Color.White;
            this.btnHighlight.Image = ((System.Drawing.Image)(resources.GetObject("btnHighlight.Image")));
            this.btnHighlight.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHighlight.Location = new System.Drawing.Point(262, 133);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(140, 29);
            this.btnHighlight.TabIndex = 9;
            this.btnHighlight.Text = "&Highlight All";
            this.btnHighlight.UseVisualStyleBackColor = false;
            this.btnHighlight.Visible = false;
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.SteelBlue;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(408, 133);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMarkDrawingBound
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(511, 166);
            this.ControlBox = false;
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvDrawingBound);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmMarkDrawingBound";
            this.Text = "Drawing Bound";
            this.Load += new System.EventHandler(this.frmMarkDrawingBound_Load);
            this.Shown += new System.EventHandler(this.frmMarkDrawingBound_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrawingBound)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
