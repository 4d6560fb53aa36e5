/*
 * Shows the area, width and depth of each open space marked in the project's drawing, optionally
 * limited to one open-space type. The Load handler sets the grid's column headers and fills the
 * type combo box. Each change of the combo's selected value clears the grid and rebuilds it
 * through FillGridDetails. That method reads the marked objects from _Project and makes one grid
 * row per distinct type and name pair. It takes the area from a CAD verification call and the
 * width and depth from the stored ObjLength. Repeated names are then blanked, and the formatting
 * and painting handlers hide the borders between equal cells so that runs of equal names look
 * merged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.DL.UISetting;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public class frmViewOpenSpace : Form
    {
        public string ProjectPath { get; set; }
        /// <summary>
        /// Supplies both the marked-object table and the CadObj used for area verification and
        /// hiding the drawing; the constructor creates an empty one, and since the field is public
        /// a caller can replace it.
        /// </summary>
        public ProjectMarkDetail _Project;

        private Button btnClose;
        private DataGridView dgvOpenSpace;
        private Panel pnlgrid;
        private Label lblType;
        private ComboBox CboType;
        private IContainer components = null;

        public frmViewOpenSpace()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
        }

        /// <summary>
        /// Copies the static type list so the "All" row inserted at index 0 is added only to the
        /// copy, not to the table that Get returned.
        /// </summary>
        private void FillCboType()
        {
            TypeofOpenSpace obj = new TypeofOpenSpace();
            DataTable dt = obj.Get(Global.DataStaticFilePath + obj.FileName, string.Empty);
            DataTable dt1 = new DataTable();
            dt1 = dt.Copy();
            DataRow dr = dt1.NewRow();
            dr["DisplayName"] = "All";
            dr["TypeName"] = "All";
            dt1.Rows.InsertAt(dr, 0);

            // The data source is cleared before Items.Clear because a bound ComboBox does not
            // allow its Items collection to be changed.
            CboType.DataSource = null;
            CboType.Items.Clear();
            CboType.DisplayMember = "DisplayName";
            CboType.ValueMember = "TypeName";
            CboType.DataSource = dt1;
            if (CboType.Items.Count > 0)
            {
                CboType.SelectedIndex = 0;
            }
        }

        private void frmViewOpenSpace_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);
            // Places the form against the right edge of the primary screen's working area, 50
            // pixels from the top.
            int x = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int y = 50;
            this.Location = new Point(x, y);
            string[] columnHeader = new string[] {
                    "Name", "Area (" + CommonFunction.UnitForArea + ")",
                    "Width (" + CommonFunction.UnitForLength + ")",
                    "Depth (" + CommonFunction.UnitForLength + ")"
                    };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvOpenSpace, columnHeader);
            CboType.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            FillCboType();
        }

        /// <summary>
        /// Marks the wheel event as handled, so scrolling over the closed combo box does not change
        /// its selection and trigger a grid reload.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing through the CAD object, passing this form's handle, before the
            // form closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }

        private void CboType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Close stays disabled while the grid is rebuilt, so the form cannot be closed halfway
            // through the CAD calls.
            btnClose.Enabled = false;
            dgvOpenSpace.Rows.Clear();
            FillGridDetails();
            btnClose.Enabled = true;
        }

        private void FillGridDetails()
        {
            dgvOpenSpace.Rows.Clear();
            _Project.ObjType = DrawingObjectType.MPOpenSpace;
            DataTable dtDetails = _Project.GetMarkObjDetails();
            if (dtDetails != null && dtDetails.Rows.Count > 0)
            {
                // The choice "All" (or no text) leaves only the object-type condition; any other
                // choice also matches Objvalue5 against the selected TypeName value.
                string filter = "ObjectType='" + DrawingObjectType.MPOpenSpace.ToString() + "'";
                if (CboType.Text != "" && CboType.Text != "All")
                {
                    filter = filter + " and Objvalue5 ='" + CboType.SelectedValue.ToString() + "'";
                }
                dtDetails.DefaultView.RowFilter = filter;
                // The filtered view is copied into a new table, so the per-row RowFilters below
                // search only objects of the chosen type.
                dtDetails = dtDetails.DefaultView.ToTable();
                DataTable dt = new DataTable();
                dtDetails.DefaultView.Sort = "Objvalue5,Objvalue2";
                // Passing true keeps only distinct Objvalue5/Objvalue2 pairs, sorted by type and
                // then name, so each grid row i matches dt row i.
                dt = dtDetails.DefaultView.ToTable(true, "Objvalue5", "Objvalue2");
                VerifyInfo verInfo = default(VerifyInfo);
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dgvOpenSpace.Rows.Add();

                        dgvOpenSpace.Rows[i].Cells[0].Value = dt.Rows[i]["objvalue2"].ToString();

                        DataTable dtArea = new DataTable();
                        // Single quotes in the name are doubled because a DataView RowFilter
                        // expression uses quoted string literals.
                        dtDetails.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.MPOpenSpace.ToString() + "' and objvalue2='" + dt.Rows[i]["objvalue2"].ToString().Replace("'", "''") + "' and  ObjectFace ='Area' and objvalue5='" + dt.Rows[i]["objvalue5"].ToString() + "'";
                        dtArea = dtDetails.DefaultView.ToTable();
                        if (dtArea != null && dtArea.Rows.Count > 0)
                        {
                            // The area is measured by the CAD object from the first matching
                            // handle, converted from drawing units to square meters, and then the
                            // line it drew is removed.
                            verInfo = _Project.CadObj.VerifyArea(dtArea.Rows[0]["Objhandle"].ToString());
                            dgvOpenSpace.Rows[i].Cells[1].Value = (CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(verInfo.Area, CommonFunction.DRAWING_UNIT)));
                            _Project.CadObj.RemoveDrawnLine(verInfo.Handle);
                        }

                        DataTable dtWidth = new DataTable();
                        dtDetails.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.MPOpenSpace.ToString() + "' and objvalue2='" + dt.Rows[i]["objvalue2"].ToString().Replace("'", "''") + "' and  ObjectFace ='Width' and  objvalue5='" + dt.Rows[i]["objvalue5"].ToString() + "'";
                        dtWidth = dtDetails.DefaultView.ToTable();
                        if (dtWidth != null && dtWidth.Rows.Count > 0)
                        {
                            double length = 0;
                            // Width and depth come from the stored ObjLength of the first matching
                            // row; Val turns the text into a number before the length is converted
                            // to meters.
                            length = CommonFunction.GetLengthInMeters(CommonFunction.Val(dtWidth.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT);

                            dgvOpenSpace.Rows[i].Cells[2].Value = CommonFunction.ToRoundingString(length);
                            _Project.CadObj.RemoveDrawnLine(verInfo.Handle);
                        }

                        DataTable dtDepth = new DataTable();
                        dtDetails.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.MPOpenSpace.ToString() + "' and objvalue2='" + dt.Rows[i]["objvalue2"].ToString().Replace("'", "''") + "' and  ObjectFace ='Depth' and  objvalue5='" + dt.Rows[i]["objvalue5"].ToString() + "'";
                        dtDepth = dtDetails.DefaultView.ToTable();
                        if (dtDepth != null && dtDepth.Rows.Count > 0)
                        {
                            double length = 0;
                            length = CommonFunction.GetLengthInMeters(CommonFunction.Val(dtDepth.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT);
                            dgvOpenSpace.Rows[i].Cells[3].Value = CommonFunction.ToRoundingString(length);
                            _Project.CadObj.RemoveDrawnLine(verInfo.Handle);
                        }
                    }
                }

                // Blanks the name in every following row that repeats it and stops at the first
                // different name; for example, the names A, A, B become A, "", B.
                for (int firstRow = 0; firstRow <= dgvOpenSpace.RowCount - 1; firstRow++)
                {
                    for (int secondRow = firstRow + 1; secondRow <= dgvOpenSpace.RowCount - 1; secondRow++)
                    {
                        if (dgvOpenSpace.Rows[firstRow].Cells[0].Value.ToString() == dgvOpenSpace.Rows[secondRow].Cells[0].Value.ToString())
                        {
                            dgvOpenSpace.Rows[secondRow].Cells[0].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Requires row &gt;= 1, because it compares the cell with the one above. Both callers
        /// return early for rows below 1. A null value on either side counts as different.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            // The header comment already gives the row rule; this check only guards against an
            // empty grid.
            if (dgvOpenSpace.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvOpenSpace[column, row];
                DataGridViewCell cell2 = dgvOpenSpace[column, row - 1];
                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }
                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            else
            {
                return false;
            }
        }

        private void dgvOpenSpace_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row 0 has no row above it to compare with, and a header cell (row -1) is no row.
            if (e.RowIndex < 1) return;

            // Only column 0 is blanked for display; equal values in other columns still show their
            // text and differ only in their borders.
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                if (e.ColumnIndex == 0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
        }

        private void dgvOpenSpace_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Columns 0 and 1 never draw a bottom border, so the top border of the next row alone
            // decides whether those cells look joined.
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;

            // A cell equal to the one above loses its top border and looks merged with it;
            // otherwise, in columns 0 and 1, the grid's normal top border is drawn again.
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {
                e.AdvancedBorderStyle.Top = dgvOpenSpace.AdvancedCellBorderStyle.Top;
            }

        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// Form release its own resources.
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
        /// Builds the controls and wires the Load, combo, button and grid events; layout is
        /// suspended until every property is set and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmViewOpenSpace));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.btnClose = new Button();
            this.dgvOpenSpace = new DataGridView();
            this.pnlgrid = new Panel();
            this.lblType = new Label();
            this.CboType = new ComboBox();
            ((ISupportInitialize)(this.dgvOpenSpace)).BeginInit();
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
            this.btnClose.Location = new Point(806, 228);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // dgvOpenSpace
            // 
            this.dgvOpenSpace.AllowUserToAddRows = false;
            this.dgvOpenSpace.AllowUserToDeleteRows = false;
            this.dgvOpenSpace.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvOpenSpace.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOpenSpace.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvOpenSpace.BackgroundColor = Color.AliceBlue;
            this.dgvOpenSpace.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOpenSpace.Location = new Point(3, 3);
            this.dgvOpenSpace.Name = "dgvOpenSpace";
            this.dgvOpenSpace.ReadOnly = true;
            this.dgvOpenSpace.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvOpenSpace.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOpenSpace.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvOpenSpace.Size = new Size(903, 219);
            this.dgvOpenSpace.TabIndex = 3;
            this.dgvOpenSpace.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvOpenSpace_CellFormatting);
            this.dgvOpenSpace.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvOpenSpace_CellPainting);
            // 
            // pnlgrid
            // 
            this.pnlgrid.BackColor = Color.Transparent;
            this.pnlgrid.Controls.Add(this.dgvOpenSpace);
            this.pnlgrid.Controls.Add(this.btnClose);
            this.pnlgrid.Location = new Point(0, 40);
            this.pnlgrid.Name = "pnlgrid";
            this.pnlgrid.Size = new Size(909, 260);
            this.pnlgrid.TabIndex = 13;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = Color.Transparent;
            this.lblType.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new Point(2, 10);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(31, 14);
            this.lblType.TabIndex = 15;
            this.lblType.Text = "Type";
            // 
            // CboType
            // 
            this.CboType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CboType.FormattingEnabled = true;
            this.CboType.Location = new Point(45, 6);
            this.CboType.Name = "CboType";
            this.CboType.Size = new Size(287, 22);
            this.CboType.TabIndex = 14;
            this.CboType.SelectedValueChanged += new EventHandler(this.CboType_SelectedValueChanged);
            // 
            // frmViewOpenSpace
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(910, 310);
            this.ControlBox = false;
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.CboType);
            this.Controls.Add(this.pnlgrid);
            this.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewOpenSpace";
            this.Text = "Open Space Details           ";
            this.Load += new EventHandler(this.frmViewOpenSpace_Load);
            ((ISupportInitialize)(this.dgvOpenSpace)).EndInit();
            this.pnlgrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
