/*
 * Shows a read-only grid of the measured length and width of each means-of-access route marked in
 * the drawing, with existing and proposed values side by side. On load the form moves to the top
 * right of the primary screen and sets headers that carry the length unit. Once the form is shown,
 * FillGridDetails groups the marked objects by ObjValue2 (route) and ObjValue5 (existing or
 * proposed). For each group it measures the width between two side objects, gets the pathway
 * length, and converts both to meters. The cell formatting and painting handlers blank repeated
 * names and drop borders, so consecutive equal values read as one merged cell.
 */
#region Using directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.CADLibrary;

#endregion



namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    #region Display Means of Access Details class

    public class frmViewMeansOfAccess : Form
    {

        #region Variables

        public string ProjectPath { get; set; }

        /// <summary>
        /// Created in the constructor and handed to ClsVerifications, so the pathway-length lookup
        /// there works on the same project instance as this form.
        /// </summary>
        public ProjectMarkDetail _Project;

        private Button btnClose;
        private DataGridView dgvMeansOfAccess;
        private Panel pnlgrid;

        private System.ComponentModel.IContainer components = null;

        #endregion



        #region Constructor

        public frmViewMeansOfAccess()
        {

            InitializeComponent();

            _Project = new ProjectMarkDetail();
            ClsVerifications._Project = _Project;
        }

        #endregion



        #region From Event

        /// <summary>
        /// X puts the form's right edge at the right of the primary working area. For example, a
        /// 1920-pixel working area and a 560-pixel form give X = 1360, with the top fixed at 50.
        /// </summary>
        private void frmViewMeansOfAccess_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);
            int X = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int Y = 50;
            this.Location = new Point(X, Y);
            // The header order must match the argument order of Rows.Add in FillGridDetails: name,
            // existing length, proposed length, existing width, proposed width.
            string[] Headers = { "Name", "Existing Length (" + CommonFunction.UnitForLength + ")", "Proposed Length (" + CommonFunction.UnitForLength + ")", "Existing Width (" + CommonFunction.UnitForLength + ")", "Proposed Width (" + CommonFunction.UnitForLength + ")" };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvMeansOfAccess, Headers);
        }

        /// <summary>
        /// The cast requires the event args to be HandledMouseEventArgs; marking them handled stops
        /// the wheel from acting on the control.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing is hidden using this form's window handle before the form closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        private void cboName_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvMeansOfAccess.Rows.Clear();
            FillGridDetails();
        }

        #endregion



        #region General functions

        /// <summary>
        /// Close is disabled while the grid is filled and measurement lines are drawn and removed,
        /// and it is re-enabled at the end.
        /// </summary>
        private void FillGridDetails()
        {
            btnClose.Enabled = false;
            dgvMeansOfAccess.Rows.Clear();

            _Project.ObjType = DrawingObjectType.MeansOfAccess;
            DataTable dtMeasures = _Project.GetMarkObjDetails();
            if (dtMeasures != null && dtMeasures.Rows.Count > 0)
            {
                string strMeansOfAccess = "";
                string strHandle = "";
                double dMeasuredWidth = 0;
                double dMeasuredLength = 0;
                GarmeDor.AutoPlan.CADLibrary.VerifyInfo VerifyObject = new GarmeDor.AutoPlan.CADLibrary.VerifyInfo();

                // Taking distinct ObjValue2 values from the sorted view gives one entry per route,
                // in sorted order, and so one grid row per route.
                dtMeasures.DefaultView.Sort = "ObjValue2";
                DataTable dtMeansofAccess = dtMeasures.DefaultView.ToTable("Means", true, new string[] { "ObjValue2" });
                if (dtMeansofAccess != null && dtMeansofAccess.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtMeansofAccess.Rows)
                    {
                        // The shared DefaultView filter is overwritten again inside the inner
                        // loop; each filter is rebuilt in full, so no earlier filter carries over.
                        dtMeasures.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.MeansOfAccess.ToString() + "' and ObjValue2='" + dr["ObjValue2"].ToString() + "'";
                        DataTable dtTypes = dtMeasures.DefaultView.ToTable();
                        dtTypes.DefaultView.Sort = "ObjValue5";
                        // The distinct ObjValue5 values of this route, for example EXISTING and
                        // one other value, each get their own measurement.
                        DataTable dtcurrent = dtTypes.DefaultView.ToTable(true, new string[] { "ObjValue5" });
                        if (dtcurrent != null && dtcurrent.Rows.Count > 0)
                        {
                            double dDifExistingLength = 0;
                            double dDifExistingWidth = 0;

                            double dDifProposedLength = 0;
                            double dDifProposedWidth = 0;
                            MeansofAccessDetail curMeans = new MeansofAccessDetail();
                            // The name shown in the grid comes from the drawing file for this
                            // route key, not from the table.
                            curMeans.ReadMeansofAccessDetail(Global.DrawingFilePath, dr["ObjValue2"].ToString(), "");
                            strMeansOfAccess = curMeans.MeansofAccessName;
                            foreach (DataRow drc in dtcurrent.Rows)
                            {
                                // Only objects on faces Side1 or Side2 are kept, since the width
                                // is the gap between the two sides.
                                dtMeasures.DefaultView.RowFilter = "ObjectType='" + DrawingObjectType.MeansOfAccess.ToString() + "' and ObjValue5='" + drc["ObjValue5"].ToString() + "' and ObjValue2='" + dr["ObjValue2"].ToString() + "' and (ObjectFace='Side1' or ObjectFace='Side2')";
                                DataTable dtCollection = dtMeasures.DefaultView.ToTable();
                                // At least two sides are needed and only the first two rows are
                                // used. With fewer, this type keeps its zero values.
                                if (dtCollection != null && dtCollection.Rows.Count > 1)
                                {
                                    // VerifyDistance draws a helper line, which is removed right
                                    // away. Its minimum distance becomes the width.
                                    VerifyObject = _Project.CadObj.VerifyDistance(dtCollection.Rows[0]["ObjHandle"].ToString(), dtCollection.Rows[1]["ObjHandle"].ToString(), false);
                                    _Project.CadObj.RemoveDrawnLine(VerifyObject.Handle);
                                    double dWidth = VerifyObject.MinDistance;
                                    // The length depends only on the route key, so existing and
                                    // proposed get the same length. Its helper line is removed
                                    // too.
                                    double dLength = ClsVerifications.GetMeansofAccessPathwayLength(DrawingObjectType.MeansOfAccess, dr["ObjValue2"].ToString(), out strHandle);
                                    _Project.CadObj.RemoveDrawnLine(strHandle);
                                    // For example, if GetLengthInMeters returns 2.5,
                                    // DRAFTING_SCALE is 100 and SiteplanScaleFactor is 100, the
                                    // width shown is 2.5.
                                    dMeasuredWidth = CommonFunction.GetLengthInMeters(dWidth, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
                                    dMeasuredLength = CommonFunction.GetLengthInMeters(dLength, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;

                                    // The match is exact and case-sensitive. Any other ObjValue5
                                    // counts as proposed, and with several such values the last
                                    // one processed wins.
                                    if (dtCollection.Rows[0]["ObjValue5"].ToString() == "EXISTING")
                                    {
                                        dDifExistingWidth = dMeasuredWidth;
                                        dDifExistingLength = dMeasuredLength;
                                    }
                                    else
                                    {
                                        dDifProposedWidth = dMeasuredWidth;
                                        dDifProposedLength = dMeasuredLength;
                                    }

                                }

                            }

                            // One grid row is added per route, under its own name; a route with no
                            // measurable side pair still adds a row, with zero lengths and widths.
                            dgvMeansOfAccess.Rows.Add(strMeansOfAccess, CommonFunction.ToRoundingString(dDifExistingLength), CommonFunction.ToRoundingString(dDifProposedLength), CommonFunction.ToRoundingString(dDifExistingWidth), CommonFunction.ToRoundingString(dDifProposedWidth));
                        }
                    }
                }
            }
            btnClose.Enabled = true;
        }


        /// <summary>
        /// Compares a cell with the one in the row above as strings. Callers must pass row 1 or
        /// higher, and a null in either cell counts as different.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            if (dgvMeansOfAccess.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvMeansOfAccess[column, row];
                DataGridViewCell cell2 = dgvMeansOfAccess[column, row - 1];
                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }
                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            return false;
        }




        #endregion

        /// <summary>
        /// Filling happens after Load, so the headers already exist, and while the form is visible.
        /// </summary>
        private void frmViewMeansOfAccess_Shown(object sender, EventArgs e)
        {
            FillGridDetails();
        }


        /// <summary>
        /// When a name equals the one in the row above, it is shown blank, so a name run such as
        /// "A", "A" reads as a single "A".
        /// </summary>
        private void dgvMeansOfAccess_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            // Row 0 has no previous row to compare with, and a header cell (row -1) is no row.
            if (e.RowIndex < 1) return;
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                if (e.ColumnIndex == 0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Columns 0 and 1 never draw a bottom border. A cell equal to the one above drops its top
        /// border, while unequal cells in columns 0 and 1 get the grid's default top border back,
        /// which marks where a new run starts.
        /// </summary>
        private void dgvMeansOfAccess_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {
                e.AdvancedBorderStyle.Top = dgvMeansOfAccess.AdvancedCellBorderStyle.Top;
            }
        }



        #region Designer

        /// <summary>
        /// Releases the designer component container when disposing, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, the Close button and the panel. It wires the formatting and painting
        /// handlers and the Load and Shown events. With ControlBox off, the title bar has no close
        /// box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewMeansOfAccess));
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            this.btnClose = new Button();
            this.dgvMeansOfAccess = new DataGridView();
            this.pnlgrid = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeansOfAccess)).BeginInit();
            this.pnlgrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.SteelBlue;
            this.btnClose.BackgroundImage = ((Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.FlatStyle = FlatStyle.Popup;
            this.btnClose.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(433, 227);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // dgvMeansOfAccess
            // 
            this.dgvMeansOfAccess.AllowUserToAddRows = false;
            this.dgvMeansOfAccess.AllowUserToDeleteRows = false;
            this.dgvMeansOfAccess.AllowUserToResizeRows = false;
            alternatingCellStyle.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvMeansOfAccess.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvMeansOfAccess.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMeansOfAccess.BackgroundColor = Color.AliceBlue;
            this.dgvMeansOfAccess.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMeansOfAccess.Location = new Point(3, 3);
            this.dgvMeansOfAccess.Name = "dgvMeansOfAccess";
            this.dgvMeansOfAccess.ReadOnly = true;
            this.dgvMeansOfAccess.RowHeadersVisible = false;
            rowsCellStyle.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvMeansOfAccess.RowsDefaultCellStyle = rowsCellStyle;
            this.dgvMeansOfAccess.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvMeansOfAccess.Size = new Size(531, 219);
            this.dgvMeansOfAccess.TabIndex = 3;
            this.dgvMeansOfAccess.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvMeansOfAccess_CellFormatting);
            this.dgvMeansOfAccess.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvMeansOfAccess_CellPainting);
            // 
            // pnlgrid
            // 
            this.pnlgrid.BackColor = Color.Transparent;
            this.pnlgrid.Controls.Add(this.dgvMeansOfAccess);
            this.pnlgrid.Controls.Add(this.btnClose);
            this.pnlgrid.Location = new Point(0, 3);
            this.pnlgrid.Name = "pnlgrid";
            this.pnlgrid.Size = new Size(539, 260);
            this.pnlgrid.TabIndex = 13;
            // 
            // frmViewMeansOfAccess
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(541, 271);
            this.ControlBox = false;
            this.Controls.Add(this.pnlgrid);
            this.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewMeansOfAccess";
            this.Text = "Means of Access Details           ";
            this.Load += new EventHandler(this.frmViewMeansOfAccess_Load);
            this.Shown += new EventHandler(this.frmViewMeansOfAccess_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeansOfAccess)).EndInit();
            this.pnlgrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }

    #endregion
}
