/*
 * Shows the refuge marks recorded for the drawing in a read-only grid, narrowed by three cascading
 * combos for building, floor and refuge name. Load sets the grid headings and binds the building
 * combo. Each selection refills the next combo down, and setting that combo's index raises its own
 * change event, so one pick can run the whole chain. FillGridDetails runs when a level reads "All"
 * or a refuge is picked. It filters the mark rows, orders them by floor level and measures area,
 * length and width through _Project.CadObj. Repeated building and floor names are then blanked,
 * and the grid's formatting and painting handlers drop borders between equal cells.
 */
#region NameSpaces

using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Utilities;
using GarmeDor.AutoPlan.DL.XML;

#endregion

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewRefuge : Form
    {
        #region Global_Variable
        
        /// <summary>
        /// Shared by every query and CAD call on this form. ObjType is set to Refuge before each
        /// GetMarkObjDetails call, and CadObj does the measuring and hides the drawing on close.
        /// </summary>
        public ProjectMarkDetail _Project;

        #endregion

        #region Constructor

        public frmViewRefuge()
        {
            InitializeComponent();
            // Created here so it already exists when Load and the first combo change events run.
            _Project = new ProjectMarkDetail();
        }

        #endregion

        #region Properties

        public string ProjectPath
        { get; set; }

        #endregion

        #region General Function

        /// <summary>
        /// Reads the project dataset from Global.DrawingFilePath plus the object's FileName and
        /// binds a copy of its project-details table to the building combo. Display text is
        /// BuildingDisplayName, and SelectedValue is BuildingName, which the floor lookup and grid
        /// filter use.
        /// </summary>
        private void FillBuildingCombos()
        {
            BasicProjectDetails _Obj = new BasicProjectDetails();
            DataSet _DS = _Obj.GetDataSet(Global.DrawingFilePath + _Obj.FileName);

            DataTable _DtBasicProD = _DS.Tables[_Obj.ProDetTabName];

            DataTable _DTBasic = new DataTable();
            // Copy gives the combo its own table with the same columns and rows, separate from the
            // dataset it came from.
            _DTBasic = _DtBasicProD.Copy();
            // The data source is cleared before Items.Clear because a bound ComboBox does not
            // allow its Items to be changed.
            cboBuilding.DataSource = null;
            cboBuilding.Items.Clear();

            // The members are set before DataSource so that the change event raised by binding
            // already sees the right SelectedValue.
            cboBuilding.DisplayMember = "BuildingDisplayName";
            cboBuilding.ValueMember = "BuildingName";
            cboBuilding.DataSource = _DTBasic;
        }

        /// <summary>
        /// For a named building, loads "All" plus each of its floor names, then selects index 0.
        /// Because Items.Clear resets the index to -1, that selection always raises
        /// cboFloorName_SelectedIndexChanged. For "All", both lower combos are emptied and
        /// disabled, so FillGridDetails applies no floor or refuge filter.
        /// </summary>
        private void FillFloorDetails()
        {
            if (cboBuilding.Text != "All")
            {
                FloorDetails _Obj = new FloorDetails();
                // SelectedValue is the BuildingName column of the bound row.
                DataTable _DTFloor = _Obj.GetFloorDetails(Global.DrawingFilePath,cboBuilding.SelectedValue.ToString(), (int)EnumFloorDetailList.FloorName,null,null,false);

                if (_DTFloor != null && _DTFloor.Rows.Count > 0)
                {
                    cboFloorName.Items.Clear();

                    cboFloorName.Enabled = true;
                    cboFloorName.Items.Add("All");

                    foreach (DataRow _DRow in _DTFloor.Rows)
                    {
                        cboFloorName.Items.Add(_DRow["FloorName"].ToString());
                    }
                }
            }

            else
            {
                cboFloorName.Items.Clear();
                cboFloorName.Enabled = false;
                cboRefuge.DataSource = null;
                cboRefuge.Items.Clear();
                cboRefuge.Enabled = false;
            }

            // When the query returns no rows, the floor items from the previous building stay in
            // the list and index 0 is selected again.
            if (cboFloorName.Items.Count > 0)
            {
                cboFloorName.SelectedIndex = 0;
            }
        }

        #endregion

        #region Local_FormEvent

        /// <summary>
        /// Records the form title as the current verification item, closes the other marking forms,
        /// and puts the form 50 pixels from the top, right-aligned to the primary screen's working
        /// area. For example, a working area 1920 wide and a form 730 wide give an x of 1190.
        /// </summary>
        private void frmViewRefuge_Load(object sender, EventArgs e)
        {
             Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);

            int Width, Height;
            Height = 50;
            Width = Screen.PrimaryScreen.WorkingArea.Width - this.Width;
            Location = new Point(Width, Height);

            // The six headings match the cell indexes 0 to 5 that FillGridDetails writes, so their
            // order must stay in step with it.
            string[] _StrArray = { "Building Name", "Floor Name", "Refuge Name", "Area (" + CommonFunction.UnitForArea + ")", "Length (" + CommonFunction.UnitForLength + ")", "Width ("+CommonFunction.UnitForLength+")" };

            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvRefuge, _StrArray);
            // Wheel scrolling over a combo would otherwise change its selection and start the
            // refill and CAD measuring chain.
            cboBuilding.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboFloorName.MouseWheel += new MouseEventHandler(combo_MouseWheel);
            cboRefuge.MouseWheel += new MouseEventHandler(combo_MouseWheel);

            // Runs last, so the headings and wheel handlers are in place before binding starts the
            // cascade.
            FillBuildingCombos();
        }

        /// <summary>
        /// WinForms passes HandledMouseEventArgs for wheel events, and setting Handled stops the
        /// combo from changing its selection.
        /// </summary>
        private void combo_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The drawing is hidden through the form's window handle before the form closes.
            _Project.CadObj.HideDrawingFile(this.Handle);
            this.Close();
        }

        private void cboBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Close stays disabled while the floor list and grid are rebuilt, including any nested
            // change events that setting indexes sets off.
            btnClose.Enabled = false;
            dgvRefuge.Rows.Clear();
            FillFloorDetails();
            
            // A named building reaches the grid through the floor combo's index-0 selection
            // instead.
            if (cboBuilding.Text == "All")
            {
                FillGridDetails();
            }
            btnClose.Enabled = true;
        }

        private void cboFloorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvRefuge.Rows.Clear();
            FillRefugeName();
            
            if (cboFloorName.Text == "All")
            {
                FillGridDetails();
            }
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Builds the refuge combo from the distinct ObjValue2 values, in ascending order, of
        /// whatever rows GetMarkObjDetails returns. No building or floor filter is applied here.
        /// For example, values R2, R1 and R2 give the items All, R1 and R2. Selecting index 0 then
        /// raises cboRefuge_SelectedIndexChanged, which fills the grid.
        /// </summary>
        private void FillRefugeName()
        {
            if (cboFloorName.Text != "All")
            {
                _Project.ObjType = DrawingObjectType.Refuge;
                DataTable _Dt = _Project.GetMarkObjDetails();

                if (_Dt != null && _Dt.Rows.Count > 0)
                {
                    _Dt.DefaultView.Sort = "ObjValue2 ASC";
                    // The distinct flag keeps one row per refuge name, and the rows follow the
                    // view's sort.
                    DataTable dtDistinct = _Dt.DefaultView.ToTable(true,"ObjValue2");

                    cboRefuge.Items.Clear();
                    cboRefuge.Enabled = true;
                    cboRefuge.Items.Add("All");
                    if (dtDistinct != null && dtDistinct.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtDistinct.Rows.Count; i++)
                        {
                            cboRefuge.Items.Add(dtDistinct.Rows[i]["ObjValue2"].ToString());
                        }
                    }
                    cboRefuge.SelectedIndex = 0;
                }
            }

            else
            {
                cboRefuge.Items.Clear();
                cboRefuge.Enabled = false;
            }

        }

        /// <summary>
        /// Filters the refuge mark rows by the current combo texts, reduces them to one row per
        /// building, floor and refuge, orders those rows by floor level, and fills one grid row per
        /// refuge with its measured area, length and width.
        /// </summary>
        private void FillGridDetails()
        {
            dgvRefuge.Rows.Clear();
            _Project.ObjType = DrawingObjectType.Refuge;

            DataTable _DtObj = _Project.GetMarkObjDetails();

            if (_DtObj != null && _DtObj.Rows.Count > 0)
            {

                // An empty or "All" combo adds no condition at its level. For example, building
                // B1, floor First and refuge All give ObjectType='Refuge' and Objvalue4 ='B1' and
                // Objvalue3 ='First'.
                string _StrFilter = "ObjectType='" + DrawingObjectType.Refuge.ToString() + "'";

                if (cboBuilding.Text!= "" && cboBuilding.Text != "All")
                {
                    _StrFilter = _StrFilter + " and Objvalue4 ='" + cboBuilding.SelectedValue.ToString()+ "'";
                }
                if (cboFloorName.Text != "" && cboFloorName.Text != "All")
                {
                    _StrFilter = _StrFilter + " and Objvalue3 ='" + cboFloorName.Text + "'";
                }
                if (cboRefuge.Text != "" && cboRefuge.Text != "All")
                {
                    _StrFilter = _StrFilter + " and Objvalue2 ='" + cboRefuge.Text.ToString() + "'";
                }
                _DtObj.DefaultView.RowFilter = _StrFilter;
                // _DtObj now holds only the filtered rows, so the per-face filters below search
                // within them.
                _DtObj = _DtObj.DefaultView.ToTable();

                DataTable dtRefuges = new DataTable();

                _DtObj.DefaultView.Sort = "Objvalue4,Objvalue3,Objvalue2";
                dtRefuges = _DtObj.DefaultView.ToTable(true, "Objvalue4", "Objvalue3", "Objvalue2");

                DataTable dtJoin = new DataTable();

                dtJoin.Columns.Add("Objvalue4",typeof(string));
                dtJoin.Columns.Add("Objvalue3",typeof(string));
                dtJoin.Columns.Add("Objvalue2",typeof(string));
                // FloorLevel lets floors sort by level rather than alphabetically by name.
                dtJoin.Columns.Add("FloorLevel", typeof(Int64));

                FloorDetails FloorObj = new FloorDetails();
                DataTable _DTFloor = FloorObj.GetFloorDetails(Global.DrawingFilePath,cboBuilding.SelectedValue.ToString(),(int)EnumFloorDetailList.FloorName,null,null,false);

                if (_DTFloor != null )
                {
                    try
                    {
                        // This is an inner join on floor name, so a refuge whose floor is missing
                        // from the selected building's floor table gets no grid row.
                        var Result = (from t1 in dtRefuges.AsEnumerable()
                                      join t2 in _DTFloor.AsEnumerable()
                                      on t1.Field<string>("Objvalue3") equals t2.Field<string>("FloorName")
                                      select new
                                      {
                                          t1,t2
                                      });
                        foreach (var item in Result)
                        {
                            DataRow drNew= dtJoin.NewRow();
                            drNew["Objvalue4"] = item.t1.Field<string>("Objvalue4");
                            drNew["Objvalue3"] = item.t1.Field<string>("Objvalue3");
                            drNew["Objvalue2"] = item.t1.Field<string>("Objvalue2");
                            drNew["FloorLevel"] = item.t2.Field<Int64>("FloorLevel");
                            dtJoin.Rows.Add(drNew);
                        }
                    }

                    catch (Exception)
                    {
                    }

                }
                VerifyInfo _VerInfo = new VerifyInfo();

                // "Floorlevel" still finds FloorLevel because DataTable column lookup falls back
                // to case-insensitive matching.
                dtJoin.DefaultView.Sort = "Objvalue4, Floorlevel,Objvalue3,Objvalue2";
                dtRefuges = dtJoin.DefaultView.ToTable(true, "Objvalue4", "Floorlevel","Objvalue3", "Objvalue2");

                if (dtRefuges != null && dtRefuges.Rows.Count > 0)
                {
                    for (int i = 0; i < dtRefuges.Rows.Count; i++)
                    {
                        BasicProjectDetails _ObjBasicProDet = new BasicProjectDetails();
                        _ObjBasicProDet.ReadBuildingDetails(Global.DrawingFilePath, dtRefuges.Rows[i]["Objvalue4"].ToString(),"",null);

                        string StrBuildingName = _ObjBasicProDet.BuildingDisplayName;

                        // The grid was cleared at the start, so grid row i lines up with dtRefuges
                        // row i.
                        dgvRefuge.Rows.Add();
                        dgvRefuge.Rows[i].Cells[0].Value = StrBuildingName;
                        dgvRefuge.Rows[i].Cells[1].Value = dtRefuges.Rows[i]["Objvalue3"].ToString();
                        dgvRefuge.Rows[i].Cells[2].Value = dtRefuges.Rows[i]["Objvalue2"].ToString();

                        DataTable _DtObjArea = new DataTable();
                        // The first Area-face row of this refuge is measured through its handle,
                        // converted to square metres and rounded, and the line returned by
                        // VerifyArea is then removed from the drawing.
                        _DtObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Refuge.ToString() + "' and Objvalue2='" + dtRefuges.Rows[i]["Objvalue2"].ToString() + "' and  ObjectFace ='Area' and  Objvalue4 ='" + dtRefuges.Rows[i]["Objvalue4"].ToString() + "' and Objvalue3 = '" + dtRefuges.Rows[i]["Objvalue3"].ToString() + "'";
                        _DtObjArea = _DtObj.DefaultView.ToTable();
                        if (_DtObjArea != null && _DtObjArea.Rows.Count > 0)
                        {
                            _VerInfo = _Project.CadObj.VerifyArea(_DtObjArea.Rows[0]["Objhandle"].ToString());
                            dgvRefuge.Rows[i].Cells[3].Value = CommonFunction.ToRoundingString(CommonFunction.GetAreaInSqMeter(_VerInfo.Area, CommonFunction.DRAWING_UNIT));
                            _Project.CadObj.RemoveDrawnLine(_VerInfo.Handle);
                        }

                        DataTable _DtObjLenPoint1 = new DataTable();
                        _DtObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Refuge.ToString() + "' and Objvalue2='" + dtRefuges.Rows[i]["Objvalue2"].ToString() + "' and  ObjectFace ='Length' and  Objvalue4 ='" + dtRefuges.Rows[i]["Objvalue4"].ToString() + "' and Objvalue3 = '" + dtRefuges.Rows[i]["Objvalue3"].ToString() + "'";
                        _DtObjLenPoint1 = _DtObj.DefaultView.ToTable();

                        if (_DtObjLenPoint1 != null && _DtObjLenPoint1.Rows.Count > 0)
                        {
                            double Dist = 0;
                            // A stored ObjLength is used when it is present and positive. An empty
                            // or zero value, or a missing column, falls back to measuring the
                            // marked object's MinDistance through VerifyLength.
                            if (_DtObjLenPoint1.Columns.Contains("ObjLength"))
                            {
                                if (_DtObjLenPoint1.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(_DtObjLenPoint1.Rows[0]["ObjLength"].ToString()) > 0)
                                    Dist = CommonFunction.GetLengthInMeters(CommonFunction.Val(_DtObjLenPoint1.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT);

                                else
                                {
                                    _VerInfo = _Project.CadObj.VerifyLength(_DtObjLenPoint1.Rows[0]["ObjHandle"].ToString());
                                    Dist = CommonFunction.GetLengthInMeters(_VerInfo.MinDistance, CommonFunction.DRAWING_UNIT);
                                }
                            }
                            else
                            {
                                _VerInfo = _Project.CadObj.VerifyLength(_DtObjLenPoint1.Rows[0]["ObjHandle"].ToString());
                                Dist = CommonFunction.GetLengthInMeters(_VerInfo.MinDistance, CommonFunction.DRAWING_UNIT);
                            }
                            dgvRefuge.Rows[i].Cells[4].Value = CommonFunction.ToRoundingString(Dist);
                            _Project.CadObj.RemoveDrawnLine(_VerInfo.Handle);
                        }

                        DataTable _DtObjWidPoint1 = new DataTable();
                        // Width follows the same rule as length, using the Width-face row.
                        _DtObj.DefaultView.RowFilter = " ObjectType='" + DrawingObjectType.Refuge.ToString() + "' and Objvalue2='" + dtRefuges.Rows[i]["Objvalue2"].ToString() + "' and  ObjectFace ='Width' and  Objvalue4 ='" + dtRefuges.Rows[i]["Objvalue4"].ToString() + "' and Objvalue3 = '" + dtRefuges.Rows[i]["Objvalue3"].ToString() + "'";
                        _DtObjWidPoint1 = _DtObj.DefaultView.ToTable();

                        if (_DtObjWidPoint1 != null && _DtObjWidPoint1.Rows.Count > 0)
                        {
                            double Dist = 0;
                            if (_DtObjWidPoint1.Columns.Contains("ObjLength"))
                            {
                                if (_DtObjWidPoint1.Rows[0]["ObjLength"].ToString() != "" && CommonFunction.Val(_DtObjWidPoint1.Rows[0]["ObjLength"].ToString()) > 0)
                                    Dist = CommonFunction.GetLengthInMeters(CommonFunction.Val(_DtObjWidPoint1.Rows[0]["ObjLength"].ToString()), CommonFunction.DRAWING_UNIT);

                                else
                                {
                                    _VerInfo = _Project.CadObj.VerifyLength(_DtObjWidPoint1.Rows[0]["ObjHandle"].ToString());
                                    Dist = CommonFunction.GetLengthInMeters(_VerInfo.MinDistance, CommonFunction.DRAWING_UNIT);
                                }
                            }
                            else
                            {
                                _VerInfo = _Project.CadObj.VerifyLength(_DtObjWidPoint1.Rows[0]["ObjHandle"].ToString());
                                Dist = CommonFunction.GetLengthInMeters(_VerInfo.MinDistance, CommonFunction.DRAWING_UNIT);
                            }
                            dgvRefuge.Rows[i].Cells[5].Value = CommonFunction.ToRoundingString(Dist);
                            _Project.CadObj.RemoveDrawnLine(_VerInfo.Handle);
                        }
                    }
                }
                // Blanks repeated building names in runs. For example, A, A, A, B becomes A, "",
                // "", B: row 0 blanks rows 1 and 2 and stops at B. Each later row only meets
                // blanks or a change of value.
                for (int i = 0; i <= dgvRefuge.RowCount - 1; i++)
                {
                    for (int j = i + 1; j <= dgvRefuge.RowCount - 1; j++)
                    {
                        // Value.ToString() assumes every column-0 cell was given a value.
                        if (dgvRefuge.Rows[i].Cells[0].Value.ToString() == dgvRefuge.Rows[j].Cells[0].Value.ToString())
                        {
                            dgvRefuge.Rows[j].Cells[0].Value = "";
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                // Only the floor column is compared, so the same floor name in two adjacent groups
                // is blanked even when the building changes. For example, B1 First followed by B2
                // First shows the second as blank.
                for (int j = 0; j <= dgvRefuge.RowCount - 1; j++)
                {
                    for (int i = j + 1; i <= dgvRefuge.RowCount - 1; i++)
                    {
                        if (dgvRefuge.Rows[j].Cells[1].Value.ToString() == dgvRefuge.Rows[i].Cells[1].Value.ToString())
                        {
                            dgvRefuge.Rows[i].Cells[1].Value = "";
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
        /// Picking a refuge, including the index-0 "All" set by FillRefugeName, rebuilds the grid
        /// under the current filters.
        /// </summary>
        private void cboRefuge_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnClose.Enabled = false;
            dgvRefuge.Rows.Clear();
            FillGridDetails();
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Compares a cell's text with the cell directly above it, and returns false when either
        /// value is null or the grid has no rows. The caller must pass a row of 1 or more, because
        /// row - 1 is read without a check.
        /// </summary>
        private bool IsTheSameCellValue(int column, int row)
        {
            if (dgvRefuge.Rows.Count>0)
            {
                DataGridViewCell cell1 = dgvRefuge[column, row];
                DataGridViewCell cell2 = dgvRefuge[column, row - 1];
                if (cell1.Value == null || cell2.Value == null)
                {
                    return false;
                }
                return cell1.Value.ToString() == cell2.Value.ToString();
            }
            return false;
        }

        #endregion

        private void dgvRefuge_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row 0 has no row above it to compare with.
            if (e.RowIndex == 0) return;

            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                if (e.ColumnIndex == 0)
                {
                    // Only the building column is hidden here. Other columns keep their text even
                    // when it matches the row above.
                    e.Value = "";
                    e.FormattingApplied = true;
                }
            }
        }

        private void dgvRefuge_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // This is applied before the row check, so header cells in these columns lose their
            // bottom border too.
            if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if (e.RowIndex < 1 || e.ColumnIndex < 0)
                return;
            // After blanking, runs of empty cells compare equal, so only a change of value draws a
            // top line. For example, A, "", "", B draws lines above row 1 and row 3 only.
            if (IsTheSameCellValue(e.ColumnIndex, e.RowIndex))
            {
                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            }
            else if (e.ColumnIndex == 0 || e.ColumnIndex == 1)
            {
                e.AdvancedBorderStyle.Top = dgvRefuge.AdvancedCellBorderStyle.Top;
            }
        }
    }
}
