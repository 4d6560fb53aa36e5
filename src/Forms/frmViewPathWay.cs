using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.CADLibrary;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmViewPathWay : Form
    {
        public ProjectMarkDetail _Project;

        public string ProjectPath { get; set; }

        public frmViewPathWay()
        {
            InitializeComponent();
            _Project = new ProjectMarkDetail();
            // The length is measured by ClsVerifications, which must act on this form's drawing.
            ClsVerifications._Project = _Project;
        }

        private void frmViewPathWay_Load(object sender, EventArgs e)
        {
            Global.CurrentVerificationItem = this.Text;
            CommonFunction.CloseMarkingForms(this);
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width, 50);
            string[] _Headers = { "Pathway Name", "Length (" + CommonFunction.UnitForLength + ")", "Width (" + CommonFunction.UnitForLength + ")" };
            AuthorVerifyCommonFunctions.DataGridColumnHeadingFill(dgvPathWay, _Headers);
        }

        /// <summary>
        /// The grid is filled on Shown, so the window is visible while the drawing is measured.
        /// </summary>
        private void frmViewPathWay_Shown(object sender, EventArgs e)
        {
            FillGridDetails();
        }

        /// <summary>
        /// One row per pathway (ObjValue2). The width is the shortest distance between its Side1
        /// and Side2 lines, the length the shortest of its marked lines; both stay 0 when the
        /// pathway lacks the marks.
        /// </summary>
        private void FillGridDetails()
        {
            btnClose.Enabled = false;
            dgvPathWay.Rows.Clear();

            _Project.ObjType = DrawingObjectType.Pathway;
            DataTable _DtMarks = _Project.GetMarkObjDetails();
            if (_DtMarks != null && _DtMarks.Rows.Count > 0)
            {
                _DtMarks.DefaultView.Sort = "ObjValue2";
                DataTable _DtNames = _DtMarks.DefaultView.ToTable(true, "ObjValue2");
                foreach (DataRow _Name in _DtNames.Rows)
                {
                    string _PathName = _Name["ObjValue2"].ToString();
                    double _Width = 0;
                    _DtMarks.DefaultView.RowFilter = "ObjValue2='" + _PathName.Replace("'", "''") + "' and (ObjectFace='Side1' or ObjectFace='Side2')";
                    DataTable _DtSides = _DtMarks.DefaultView.ToTable();
                    if (_DtSides.Rows.Count > 1)
                    {
                        VerifyInfo _Info = _Project.CadObj.VerifyDistance(_DtSides.Rows[0]["ObjHandle"].ToString(), _DtSides.Rows[1]["ObjHandle"].ToString(), false);
                        _Width = _Info.MinDistance;
                        _Project.CadObj.RemoveDrawnLine(_Info.Handle);
                    }

                    string _Handle;
                    double _Length = ClsVerifications.GetMeansofAccessPathwayLength(DrawingObjectType.Pathway, _PathName.Replace("'", "''"), out _Handle);
                    _Project.CadObj.RemoveDrawnLine(_Handle);

                    dgvPathWay.Rows.Add(_PathName, CommonFunction.ToRoundingString(ToSiteLength(_Length)), CommonFunction.ToRoundingString(ToSiteLength(_Width)));
                }
            }
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Drawing units to metres, scaled from the site plan to real size.
        /// </summary>
        private static double ToSiteLength(double _DrawingLength)
        {
            return CommonFunction.GetLengthInMeters(_DrawingLength, CommonFunction.DRAWING_UNIT) * CommonFunction.DRAFTING_SCALE / CommonFunction.SiteplanScaleFactor;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            _Project.CadObj.HideDrawingFile(this.Handle);
            Close();
        }
    }
}
