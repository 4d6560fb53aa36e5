/*
 * Shows the lift markings of the current project in a read-only grid, filtered by a building combo
 * and a lift-type combo. Each combo has an "All" entry, and either selection handler clears and
 * rebuilds the grid. FillGridDetails asks _Project for the lift mark rows and narrows them by the
 * chosen building and type. It then makes one grid row per distinct building, type, lift name and
 * location. Area, width, depth and door width come from stored lengths or from measuring handles
 * through _Project.CadObj. Repeated building and type names are then blanked, and their borders
 * are merged so the rows read as groups.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public class frmViewLift : Form
    {
        // Global Declaration 
        #region Global Declaration 
        public ProjectMarkDetail _Project;

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblBuildingName;
        private System.Windows.Forms.ComboBox cboBuilding;
        private System.Windows.Forms.DataGridView dgvLift;
        private System.Windows.Forms.Panel pnlgrid;
        private System.Windows.Forms.ComboBox cboTypeofLift;
        private System.Windows.Forms.Label lblTypeofLift;
        private System.ComponentModel.IContainer components = null;
        #endregion 

        #region Constructor
        public frmViewLift()
        {
            InitializeComponent();

            _Project = new ProjectMarkDetail();
        }
        #endregion 

        #region Property
        /// <summary>
        /// This property stores the current project path
        /// </summary>
        public String ProjectPath
        {
            get;
            set;
        }
        #endregion 

        #region Functions/Functions

        /// <summary>
        /// Binds the building list from the project dataset under Global.DrawingFilePath. The
        /// filter code treats the inserted first row, whose display text and value are both "All",
        /// as "no building filter".
        /// </summary>
        private void FillBuildingCombos()
        {
            BasicProjectDetails _ProjectDetail = new BasicProjectDetails();
            DataSet _Ds = _ProjectDetail.GetDataSet(Global.DrawingFilePath + _ProjectDetail.FileName);
            DataTable _Dt = _Ds.Tables[_ProjectDetail.ProDetTabName];

            DataTable _NewDt1 = new DataTable();
            // The rows are copied, so inserting the "All" row does not add it to the table the
            // dataset returned.
            _NewDt1 = _Dt.Copy();

            DataRow _Dr;
            _Dr = _NewDt1.NewRow();
            _Dr["BuildingDisplayName"] = "All";
            _Dr["BuildingName"] = "All";
            _NewDt1.Rows.InsertAt(_Dr, 0);
            // The DataSource is detached before Items.Clear because a bound ComboBox refuses
            // direct changes to its Items.
            cboBuilding.DataSource = null;
            cboBuilding.Items.Clear();
            cboBuilding.DisplayMember = "BuildingDisplayName";
            cboBuilding.ValueMember = "BuildingName";
            cboBuilding.DataSource = _NewDt1;
        }
        /// <summary>
        /// Rebuilds the lift-type list from the static data file in the same way, with an "All" row
        /// at index 0. When the list has any item, "All" is selected, which resets the type filter
        /// whenever the building changes.
        /// </summary>
        private void FillCboType()
        {
            LiftType _cldDb = new LiftType();
            DataTable dtb = _cldDb.Get(Global.DataStaticFilePath + _cldDb.FileName, "");
            DataTable _CombTypes=new DataTable();
            _CombTypes = dtb.Copy();
            DataRow _dr;
            _dr = _CombTypes.NewRow();
            _dr["DisplayName"] = "All";
            _dr["TypeName"] = "All";
            _CombTypes.Rows.InsertAt(_dr, 0);
            cboTypeofLift.DataSource = null;
            cboTypeofLift.Items.Clear();
            cboTypeofLift.DisplayMember = "DisplayName";
            cboTypeofLift.ValueMember = "TypeName";
            cboTypeofLift.DataSource = _CombTypes;
            if (cboTypeofLift.Items.Count > 0)
            {
                cboTypeofLift.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted DataView RowFilter literal;
        /// for example O'Brien becomes O''Brien. Null becomes an empty string.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion 

        private void frmViewLift_Load(object sender, EventArgs e)
        {
            // Records this dialog as the current verification item, then closes the other marking
            // forms that CommonFunction tracks.
            Global.CurrentVerificationItem = Text;//store the Current open dialog Name 
            CommonFunction.CloseMarkingForms(this);

            // Pins the form to the right edge of the primary screen's working area, 50 pixels
            // down. For example, a working width of 1920 and a form width of 795 give X = 1125.
            int X = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            int Y = 50;
            this.Location = new System.Drawing.Point(X, Y);

            // Eight headers, with the current area and length units in brackets. Their order fixes
            // the cell indexes 0 to 7 written in FillGridDetails.
            string[] _GridHeaderText = new string[] { "Building Name", "Type of Lift", "Lift Name", "Location", "Area of Lift (" + CommonFunction.UnitForArea + ")", "Width of Lift (" + CommonFunction.UnitForLength + ")", "Depth of Lift (" + CommonFunction.UnitForLength + ")", "Width of Lift Door (" + CommonFunction.UnitForLength + ")" };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvLift, _GridHeaderText);

            // Mouse-wheel input over either combo is swallowed so that scrolling cannot change the
            // selection and set off a grid rebuild.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboTypeofLift.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            FillBuildingCombos();
        }

        /// <summary>
        /// Marking the wheel event handled stops the combo from acting on it. The cast relies on
        /// the event arriving as HandledMouseEventArgs.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the drawing through the CAD object, using this form's window handle, before
            // the form closes.
            _Project.CadObj.HideDrawingFile(Handle);
            Close();
        }

        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Close stays disabled while the grid is rebuilt, so the form cannot close during the
            // CAD measuring calls.
            btnClose.Enabled = false;
            dgvLift.Rows.Clear();
           
            // Resets the type list to "All" for the new building. This handler fills the grid
            // itself only when the building text is "All". For any other building, the grid
            // depends on cboTypeofLift_SelectedIndexChanged running.
            FillCboType();

            if (cboBuilding.Text == "All")
            {
                FillGridDetails();
            }
            btnClose.Enabled = true;
        }

        private void cboTypeofLift_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the grid for the current building and type pair, with Close disabled while
            // it runs.
            btnClose.Enabled = false;
            dgvLift.Rows.Clear();
            FillGridDetails();
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Builds the grid from the lift mark rows; nothing is added when the rows are null or
        /// empty. Objvalue4 holds the building, Objvalue5 the lift type, Objvalue2 the lift name
        /// and Objvalue3 the location. ObjectFace picks the measured quantity.
        /// </summary>
        private void FillGridDetails()
        {
            dgvLift.Rows.Clear();
            _Project.ObjType = DrawingObjectType.LIFT_Details;

            DataTable dtProjectMarkDetail = _Project.GetMarkObjDetails();
            if (dtProjectMarkDetail != null && dtProjectMarkDetail.Rows.Count > 0)
            {
                // Builds the filter from the combo text. For example, building B1 and type T2 give
                // ObjectType='LIFT_Details' and Objvalue4 ='B1' and Objvalue5 ='T2'. An empty or
                // "All" selection adds no clause.
                string strQry = "ObjectType='" + DrawingObjectType.LIFT_Details.ToString() + "'";

                if (cboBuilding.Text != "" && cboBuilding.Text != "All")
                {
                    strQry = strQry + " and Objvalue4 ='" + EscapeFilterValue(cboBuilding.SelectedValue.ToString()) + "'";
                }

                if (cboTypeofLift.Text != "" && cboTypeofLift.Text != "All")
                {
                    strQry = strQry +  " and Objvalue5 ='" + EscapeFilterValue(cboTypeofLift.SelectedValue.ToString()) + "'";
                }

                dtProjectMarkDetail.DefaultView.RowFilter = strQry;
                // Materialises the filtered rows into a new table. The per-lift RowFilter strings
                // below therefore only ever search this subset.
                dtProjectMarkDetail = dtProjectMarkDetail.DefaultView.ToTable();

                DataTable _DtLiftTypeName = new DataTable();
                dtProjectMarkDetail.DefaultView.Sort = "Objvalue4,Objvalue5,Objvalue2,Objvalue3";
                // Sorted distinct rows over the four key columns, so row i of this table becomes
                // grid row i. Lifts in the same building and type end up next to each other, which
                // the blanking loops below rely on.
                _DtLiftTypeName = dtProjectMarkDetail.DefaultView.ToTable(true, "Objvalue4", "Objvalue5", "Objvalue2", "Objvalue3");

                VerifyInfo _VInfo = new VerifyInfo();
                if (_DtLiftTypeName != null && _DtLiftTypeName.Rows.Count > 0)
                {
                    for (int i = 0; i < _DtLiftTypeName.Rows.Count; i++)
                    {
                        BasicProjectDetails _BaseProjDetail = new BasicProjectDetails();
                        // Reads the building's display name from the drawing folder, using the
                        // building name stored in the mark row.
                        _BaseProjDetail.ReadBuildingDetails(Global.DrawingFilePath, _DtLiftTypeName.Rows[i]["Objvalue4"].ToString(), "", null);

                        string strBuildingDislname = _BaseProjDetail.BuildingDisplayName;

                        LiftType _Liftype = new LiftType();
                        _Liftype.ReadLiftType(Global.DataStaticFilePath, _DtLiftTypeName.Rows[i]["Objvalue5"].ToString(), "", "");

                        string strLiftdname = _Liftype.DisplayName;

                        // Escaped copies are used only inside filter strings. The grid shows the
                        // raw Objvalue2 text.
                        string strLiftName = EscapeFilterValue(_DtLiftTypeName.Rows[i]["Objvalue2"].ToString());
                        string strBuildingName = EscapeFilterValue(_DtLiftTypeName.Rows[i]["Objvalue4"].ToString());
                        string strLiftTypeName = EscapeFilterValue(_DtLiftTypeName.Rows[i]["Objvalue5"].ToString());

                        // Writing to Rows[i] right after Rows.Add relies on the grid having been
                        // cleared at the top of this method, so the index of each added row equals
                        // i.
                        dgvLift.Rows.Add();
                        dgvLift.Rows[i].Cells[0].Value = strBuildingDislname;
                        dgvLift.Rows[i].Cells[1].Value = strLiftdname;
                        dgvLift.Rows[i].Cells[2].Value = _DtLiftTypeName.Rows[i]["Objvalue2"].ToString();
                        // Locations stored with "~" are shown with " - " instead, so "L1~L5"
                        // displays as "L1 - L5".
                        dgvLift.Rows[i].Cells[3].Value = _DtLiftTypeName.Rows[i]["Objvalue3"].ToString().Replace("~", " - ");

                        DataTable _DtArea = new DataTable();
                        // Finds the "Area" mark of this lift. The first match is measured by
                        // VerifyArea, converted from DRAWING_UNIT to square metres and rounded.
                        // The line drawn for that check is then removed by its handle.
                        dtProjectMarkDetail.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.LIFT_Details.ToString() + "' and Objvalue2='" + strLiftName + "' and  ObjectFace ='Area' and Objvalue4 ='" + strBuildingName + "'  and Objvalue5='" + strLiftTypeName + "'";
                        _DtArea = dtProjectMarkDetail.DefaultView.ToTable();
                        if (_DtArea != null && _DtArea.Rows.Count > 0)
                        {
                            _VInfo = _Project.CadObj.VerifyArea(_DtArea.Rows[0]["Objhandle"].ToString());
                            dgvLift.Rows[i].Cells[4].Value = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(_VInfo.Area, CommonFunction.DRAWING_UNIT));
                            _Project.CadObj.RemoveDrawnLine(_VInfo.Handle);
                        }

                        DataTable _DtLiftWidth = new DataTable();
                        dtProjectMarkDetail.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.LIFT_Details.ToString() + "' and Objvalue2='" + strLiftName + "' and  ObjectFace ='Width' and  Objvalue4 ='" + strBuildingName + "' and objvalue5='" + strLiftTypeName + "'";
                        _DtLiftWidth = dtProjectMarkDetail.DefaultView.ToTable();
                        if (_DtLiftWidth != null && _DtLiftWidth.Rows.Count > 0)
                        {
                            double dbLen = 0;
                            // A stored ObjLength is used when the column exists and holds a
                            // positive number. An empty or zero value falls back to measuring
                            // MinDistance on the mark's handle. For example, ObjLength "0" leads
                            // to a measurement, while "3.2" is converted from drawing units
                            // directly.
                            if (_DtLiftWidth.Columns.Contains("ObjLength"))
                            {
                                if (_DtLiftWidth.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(_DtLiftWidth.Rows[0]["ObjLength"].ToString()) > 0)
                                    dbLen = CommonFunction.GetLengthInMeters(CommonFunction.Val((_DtLiftWidth.Rows[0]["ObjLength"].ToString())), CommonFunction.DRAWING_UNIT);
                                else
                                {
                                    _VInfo = _Project.CadObj.VerifyLength(_DtLiftWidth.Rows[0]["ObjHandle"].ToString());
                                    dbLen = CommonFunction.GetLengthInMeters(_VInfo.MinDistance, CommonFunction.DRAWING_UNIT);
                                }
                            }
                            else
                            {
                                _VInfo = _Project.CadObj.VerifyLength(_DtLiftWidth.Rows[0]["ObjHandle"].ToString());
                                dbLen = CommonFunction.GetLengthInMeters(_VInfo.MinDistance, CommonFunction.DRAWING_UNIT);
                            }
                            dgvLift.Rows[i].Cells[5].Value = CommonFunction.ToRoundingString(dbLen);
                            _Project.CadObj.RemoveDrawnLine(_VInfo.Handle);
                        }

                        DataTable _DtLiftDepth = new DataTable();
                        // Depth follows the same rule as width: a stored positive ObjLength first,
                        // otherwise a measured minimum distance, written to column 6.
                        dtProjectMarkDetail.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.LIFT_Details.ToString() + "' and Objvalue2='" + strLiftName + "' and  ObjectFace ='Depth' and  Objvalue4 ='" + strBuildingName + "' and Objvalue5='" + strLiftTypeName + "'";
                        _DtLiftDepth = dtProjectMarkDetail.DefaultView.ToTable();
                        if (_DtLiftDepth != null && _DtLiftDepth.Rows.Count > 0)
                        {
                            double dbLen = 0;
                            if (_DtLiftDepth.Columns.Contains("ObjLength"))
                            {
                                if (_DtLiftDepth.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(_DtLiftDepth.Rows[0]["ObjLength"].ToString()) > 0)
                                    dbLen = CommonFunction.GetLengthInMeters(CommonFunction.Val((_DtLiftDepth.Rows[0]["ObjLength"].ToString())), CommonFunction.DRAWING_UNIT);
                                else
                                {
                                    _VInfo = _Project.CadObj.VerifyLength(_DtLiftDepth.Rows[0]["ObjHandle"].ToString());
                                    dbLen = CommonFunction.GetLengthInMeters(_VInfo.MinDistance, CommonFunction.DRAWING_UNIT);
                                }
                            }
                            else
                            {
                                _VInfo = _Project.CadObj.VerifyLength(_DtLiftDepth.Rows[0]["ObjHandle"].ToString());
                                dbLen = CommonFunction.GetLengthInMeters(_VInfo.MinDistance, CommonFunction.DRAWING_UNIT);
                            }
                            dgvLift.Rows[i].Cells[6].Value = CommonFunction.ToRoundingString(dbLen);
                            _Project.CadObj.RemoveDrawnLine(_VInfo.Handle);
                        }

                        DataTable _DtDoorWidth = new DataTable();
                        // Door width uses the face "Width of Door" and the same stored-or-measured
                        // rule, and it fills column 7.
                        dtProjectMarkDetail.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.LIFT_Details.ToString() + "' and Objvalue2='" + strLiftName + "'and  Objvalue4 ='" + strBuildingName + "' and Objvalue5='" + strLiftTypeName + "' and ObjectFace='Width of Door'";
                        _DtDoorWidth = dtProjectMarkDetail.DefaultView.ToTable();
                        if (_DtDoorWidth != null && _DtDoorWidth.Rows.Count > 0)
                        {
                            double dbLen = 0;

                            if (_DtDoorWidth.Columns.Contains("ObjLength"))
                            {
                                if (_DtDoorWidth.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(_DtDoorWidth.Rows[0]["ObjLength"].ToString()) > 0)
                                    dbLen = CommonFunction.GetLengthInMeters(CommonFunction.Val((_DtDoorWidth.Rows[0]["ObjLength"].ToString())), CommonFunction.DRAWING_UNIT);
                                else
                                {
                                    _VInfo = _Project.CadObj.VerifyLength(_DtDoorWidth.Rows[0]["ObjHandle"].ToString());
                                    dbLen = CommonFunction.GetLengthInMeters(_VInfo.MinDistance, CommonFunction.DRAWING_UNIT);
                                }
                            }
                            else
                            {
                                _VInfo = _Project.CadObj.VerifyLength(_DtDoorWidth.Rows[0]["ObjHandle"].ToString());
                                dbLen = CommonFunction.GetLengthInMeters(_VInfo.MinDistance, CommonFunction.DRAWING_UNIT);
                            }
                            dgvLift.Rows[i].Cells[7].Value = CommonFunction.ToRoundingString(dbLen);
                            _Project.CadObj.RemoveDrawnLine(_VInfo.Handle);
                        }
                    }
                }


                // Blanks each building name that repeats the row above. For rows A, A, A, B, the
                // pass at i = 0 blanks rows 1 and 2 and stops at B. Later passes compare blanks
                // with blanks, which changes nothing.
                for (int i = 0; i <= dgvLift.RowCount - 1; i++)
                {
                    for (int j = i + 1; j <= dgvLift.RowCount - 1; j++)
                    {
                        if (dgvLift.Rows[i].Cells[0].Value.ToString() == dgvLift.Rows[j].Cells[0].Value.ToString())
                        {
                            dgvLift.Rows[j].Cells[0].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // Lift-type names are blanked the same way, but without regard to building. A type
                // that repeats across a change of building is also blanked.
                for (int i = 0; i <= dgvLift.RowCount - 1; i++)
                {
                    for (int j = i + 1; j <= dgvLift.RowCount - 1; j++)
                    {
                        if (dgvLift.Rows[i].Cells[1].Value.ToString() == dgvLift.Rows[j].Cells[1].Value.ToString())
                        {
                            dgvLift.Rows[j].Cells[1].Value = "";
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
        /// Compares a cell's text with the cell directly above it, so row must be at least 1; both
        /// callers skip row 0. A null in either cell counts as different.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            if (dgvLift.Rows.Count > 0)
            {
                DataGridViewCell cell1 = dgvLift[column, row];
                DataGridViewCell cell2 = dgvLift[column, row - 1];

                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }

                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            else
                return false;
        }

        /// <summary>
        /// For column 0 only, a cell whose text matches the row above is shown as empty text.
        /// </summary>
        private void dgvLift_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex == 0)
                return;

            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                if (e.ColumnIndex == 0)
                {
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
        }

        private void dgvLift_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Columns 0 and 1 never draw a bottom border. This applies to header cells as well,
            // because only the column index is checked here.
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;

            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;

            // In any column, a cell equal to the one above loses its top border, so matching blank
            // cells merge. In columns 0 and 1, a change of value restores the grid's top border,
            // which draws the line between groups.
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {
                e.AdvancedBorderStyle.Top = dgvLift.AdvancedCellBorderStyle.Top;
            }
        }

        #region dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the controls and wires the combo, button, grid and Load events. The form has no
        /// control box, so the Close button is how the dialog is closed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewLift));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cboBuilding = new System.Windows.Forms.ComboBox();
            this.lblBuildingName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvLift = new System.Windows.Forms.DataGridView();
            this.pnlgrid = new System.Windows.Forms.Panel();
            this.cboTypeofLift = new System.Windows.Forms.ComboBox();
            this.lblTypeofLift = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLift)).BeginInit();
            this.pnlgrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboBuilding
            // 
            this.cboBuilding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuilding.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBuilding.FormattingEnabled = true;
            this.cboBuilding.Location = new System.Drawing.Point(128, 12);
            this.cboBuilding.Name = "cboBuilding";
            this.cboBuilding.Size = new System.Drawing.Size(287, 22);
            this.cboBuilding.TabIndex = 0;
            this.cboBuilding.SelectedIndexChanged += new System.EventHandler(this.cboBuilding_SelectedIndexChanged);
            // 
            // lblBuildingName
            // 
            this.lblBuildingName.AutoSize = true;
            this.lblBuildingName.BackColor = System.Drawing.Color.Transparent;
            this.lblBuildingName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuildingName.Location = new System.Drawing.Point(7, 16);
            this.lblBuildingName.Name = "lblBuildingName";
            this.lblBuildingName.Size = new System.Drawing.Size(88, 14);
            this.lblBuildingName.TabIndex = 1;
            this.lblBuildingName.Text = "Building Name";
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
            this.btnClose.Location = new System.Drawing.Point(671, 263);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvLift
            // 
            this.dgvLift.AllowUserToAddRows = false;
            this.dgvLift.AllowUserToDeleteRows = false;
            this.dgvLift.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvLift.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLift.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLift.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvLift.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLift.Location = new System.Drawing.Point(3, 3);
            this.dgvLift.Name = "dgvLift";
            this.dgvLift.ReadOnly = true;
            this.dgvLift.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvLift.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLift.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLift.Size = new System.Drawing.Size(768, 257);
            this.dgvLift.TabIndex = 3;
            this.dgvLift.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvLift_CellFormatting);
            this.dgvLift.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvLift_CellPainting);
            // 
            // pnlgrid
            // 
            this.pnlgrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlgrid.Controls.Add(this.dgvLift);
            this.pnlgrid.Controls.Add(this.btnClose);
            this.pnlgrid.Location = new System.Drawing.Point(-1, 75);
            this.pnlgrid.Name = "pnlgrid";
            this.pnlgrid.Size = new System.Drawing.Size(776, 295);
            this.pnlgrid.TabIndex = 13;
            // 
            // cboTypeofLift
            // 
            this.cboTypeofLift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeofLift.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTypeofLift.FormattingEnabled = true;
            this.cboTypeofLift.Location = new System.Drawing.Point(128, 43);
            this.cboTypeofLift.Name = "cboTypeofLift";
            this.cboTypeofLift.Size = new System.Drawing.Size(287, 22);
            this.cboTypeofLift.TabIndex = 2;
            this.cboTypeofLift.SelectedIndexChanged += new System.EventHandler(this.cboTypeofLift_SelectedIndexChanged);
            // 
            // lblTypeofLift
            // 
            this.lblTypeofLift.AutoSize = true;
            this.lblTypeofLift.BackColor = System.Drawing.Color.Transparent;
            this.lblTypeofLift.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypeofLift.Location = new System.Drawing.Point(7, 47);
            this.lblTypeofLift.Name = "lblTypeofLift";
            this.lblTypeofLift.Size = new System.Drawing.Size(64, 14);
            this.lblTypeofLift.TabIndex = 16;
            this.lblTypeofLift.Text = "Type of Lift";
            // 
            // frmViewLift
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(779, 383);
            this.ControlBox = false;
            this.Controls.Add(this.cboTypeofLift);
            this.Controls.Add(this.lblTypeofLift);
            this.Controls.Add(this.pnlgrid);
            this.Controls.Add(this.cboBuilding);
            this.Controls.Add(this.lblBuildingName);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewLift";
            this.Text = "Lift Details           ";
            this.Load += new System.EventHandler(this.frmViewLift_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLift)).EndInit();
            this.pnlgrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }

}
