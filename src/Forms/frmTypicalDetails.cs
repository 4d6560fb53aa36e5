/*
 * Shows a list of detail names in a one-column grid and lets the user merge several selected
 * normal names into one "Typical" row, or split one typical row back into its normal names. The
 * caller must set _ColumnName, _Details, _Project, _DrawingObjectType and _ObjectDetails before
 * the form loads. Before the grid changes, CheckAndRemove asks _Project whether any marking exists
 * for an affected name and, if the user agrees, removes that marking. After each button click the
 * grid rows are copied into _ReturnDetails and sorted, so the caller can read the result once the
 * form closes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.CADLibrary;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmTypicalDetails : Form
    {
        /// <summary>
        /// Header text placed on the single grid column when the form loads.
        /// </summary>
        public string _ColumnName { get; set; }
        public ProjectMarkDetail _Project;
        public DrawingObjectType _DrawingObjectType;
        /// <summary>
        /// Names loaded into the grid at load time; must not be null, because Load reads its
        /// Length.
        /// </summary>
        public string[] _Details;
        /// <summary>
        /// Starts empty. Length 0 is read later as "no result built yet".
        /// </summary>
        public string[] _ReturnDetails = new string[0];
        /// <summary>
        /// Indexed up to [15] by CheckAndRemove, so it needs at least 16 entries.
        /// </summary>
        public string[] _ObjectDetails;
        /// <summary>
        /// Once set, later CheckAndRemove calls in this form remove markings without asking again.
        /// It is set as soon as the question is shown, and cleared again when the answer is No.
        /// </summary>
        private bool _MessageAseked = false;

        public frmTypicalDetails()
        {
            InitializeComponent();
        }

        private void frmTypicalDetails_Load(object sender, EventArgs e)
        {
            // Docks the form to the right edge of the primary screen's working area, 50 pixels
            // from the top; e.g. a 1920-pixel working area and a 340-pixel-wide form give Left =
            // 1580.
            int _Left = Screen.PrimaryScreen.WorkingArea.Width - Width;
            int _Top = 50;
            this.Location = new Point(_Left, _Top);
            dgvTypicalDetails.Rows.Clear();

            dgvTypicalDetails.Columns[0].HeaderText = _ColumnName;
            for (int i = 0; i < _Details.Length; i++)
            {
                dgvTypicalDetails.Rows.Add(_Details[i]);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvTypicalDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Resets to a disabled "Typical" button; the branches below re-enable it only for a
            // valid selection.
            btnTypical.Text = "Typical";
            btnTypical.Enabled = false;
            // With several rows selected, merging is allowed only when none of them is already a
            // typical row.
            if (dgvTypicalDetails.SelectedRows.Count > 1)
            {
                for (int _CI = 0; _CI < dgvTypicalDetails.SelectedRows.Count; _CI++)
                {
                    if (dgvTypicalDetails.SelectedRows[_CI].Cells[clName.Name].Value.ToString().Contains("Typical"))
                    {
                        return;
                    }
                }
                btnTypical.Enabled = true;
            }
            else
            {
                // A single typical row can be split, so the button switches to "Normal". A single
                // normal row leaves the button disabled, because merging needs at least two rows.
                if (dgvTypicalDetails.SelectedRows.Count > 0)
                {
                    if (dgvTypicalDetails.SelectedRows[0].Cells[clName.Name].Value.ToString().Contains("Typical"))
                    {
                        btnTypical.Enabled = true;
                        btnTypical.Text = "Normal";
                    }
                    else
                    {
                        btnTypical.Text = "Typical";
                    }
                }
            }
        }

        private void btnTypical_Click(object sender, EventArgs e)
        {
            // Rejects mixed selections. In either case _ReturnDetails is reset to the sorted
            // original _Details, while the grid keeps its current rows.
            if (btnTypical.Text == "Typical")
            {
                for (int _CI = 0; _CI < dgvTypicalDetails.SelectedRows.Count; _CI++)
                {
                    if (dgvTypicalDetails.SelectedRows[_CI].Cells[clName.Name].Value.ToString().Contains("Typical"))
                    {
                        btnTypical.Enabled = false;
                        CommonFunction.ShowMessageBox("Select the normal details and continue");
                        _ReturnDetails = AuthorVerifyCommonFunctions.NormalAndTypicalArraySort(_Details);
                        return;
                    }
                }
            }
            else
            {
                for (int _CI = 0; _CI < dgvTypicalDetails.SelectedRows.Count; _CI++)
                {
                    if (dgvTypicalDetails.SelectedRows[_CI].Cells[clName.Name].Value.ToString().Contains("Normal"))
                    {
                        btnTypical.Enabled = false;
                        CommonFunction.ShowMessageBox("Select the Typical details and continue");
                        _ReturnDetails = AuthorVerifyCommonFunctions.NormalAndTypicalArraySort(_Details);
                        return;
                    }
                }
            }

            if (btnTypical.Text == "Typical")
            {
                // Merging needs at least two rows. With one row or none, only the rebuild of
                // _ReturnDetails at the end runs.
                if (dgvTypicalDetails.SelectedRows.Count > 1)
                {
                    AuthorVerifyCommonFunctions.TypicalFloors[] _TypicalFloorNames = new AuthorVerifyCommonFunctions.TypicalFloors[dgvTypicalDetails.SelectedRows.Count];
                    // The name part is taken from the first selected row only. Every other row is
                    // matched against this same prefix when it is removed below.
                    string _FloorName = CommonFunction.StringFromMixStringNumber(dgvTypicalDetails.SelectedRows[0].Cells[clName.Name].Value.ToString());
                    for (int _CI = 0; _CI < dgvTypicalDetails.SelectedRows.Count; _CI++)
                    {
                        _TypicalFloorNames[_CI].IndexNo = dgvTypicalDetails.SelectedRows[_CI].Index;
                        _TypicalFloorNames[_CI].FloorLevel = CommonFunction.IntFromMixStringNumber(dgvTypicalDetails.SelectedRows[_CI].Cells[clName.Name].Value.ToString());

                        // In CADNEUTRAL mode rows are merged without any marking check.
                        if (Global.DrawingPreparationMode != "CADNEUTRAL")
                        {
                            // After a Yes answer, _MessageAseked stays set on the form, so later
                            // rows, and later merges, remove markings silently.
                            if (_MessageAseked)
                                CheckAndRemove(dgvTypicalDetails.SelectedRows[_CI].Cells[clName.Name].Value.ToString());
                            else
                            {
                                // Only the first row asks for confirmation. A No answer abandons
                                // the whole merge, before any grid row has changed, and keeps the
                                // current list, or the sorted original list if none was built yet.
                                if (CheckAndRemove(dgvTypicalDetails.SelectedRows[_CI].Cells[clName.Name].Value.ToString(), true))
                                {
                                    if (_ReturnDetails.Length == 0)
                                        _ReturnDetails = AuthorVerifyCommonFunctions.NormalAndTypicalArraySort(_Details);
                                    return;
                                }
                            }
                        }
                    }
                    // Index 0 and the last entry of the returned array are used below as the start
                    // and end of the range.
                    _TypicalFloorNames = AuthorVerifyCommonFunctions.SortTypicalFloor(_TypicalFloorNames);

                    // Builds a comma list of levels; e.g. levels 3, 4, 5 with name part "Floor"
                    // give "Typical Floor 3, 4, 5", or "Typical Floor 3 to 5" when
                    // CheckTypicalNameContinuous accepts the range.
                    string _ST = string.Empty;
                    for (int _CI = 0; _CI < _TypicalFloorNames.Count() - 1; _CI++)
                    {
                        _ST = _ST + _TypicalFloorNames[_CI].FloorLevel.ToString() + ", ";
                    }
                    _ST += _TypicalFloorNames[_TypicalFloorNames.Count() - 1].FloorLevel.ToString();

                    string _NameTypical = "Typical " + _FloorName + " " + _ST;
                    int _TypicalStart = _TypicalFloorNames[0].FloorLevel;
                    int _TypicalEnd = _TypicalFloorNames[_TypicalFloorNames.Count() - 1].FloorLevel;
                    if (ClsMarkCommonFunctions.CheckTypicalNameContinuous(_ST, _TypicalStart, _TypicalEnd))
                        _NameTypical = "Typical " + _FloorName + " " + _TypicalStart + " to " + _TypicalEnd;

                    // The row of the first entry is renamed before any removal, because IndexNo
                    // values were captured before rows shift.
                    dgvTypicalDetails.Rows[_TypicalFloorNames[0].IndexNo].Cells[clName.Name].Value = _NameTypical;

                    for (int _CI = 1; _CI < _TypicalFloorNames.Count(); _CI++)
                    {
                        // Iterates a snapshot list so rows can be removed while looping. Only rows
                        // whose text exactly equals the name part, a space and the level are
                        // removed.
                        foreach (DataGridViewRow _Row in dgvTypicalDetails.Rows.Cast<DataGridViewRow>().ToList())
                        {
                            if (_Row.Cells[clName.Name].Value.ToString().Equals(_FloorName + " " + _TypicalFloorNames[_CI].FloorLevel.ToString()))
                                dgvTypicalDetails.Rows.RemoveAt(_Row.Index);
                        }
                    }
                    btnTypical.Text = "Normal";
                }
            }
            else if (btnTypical.Text == "Normal")
            {
                // Splitting works on exactly one selected row.
                if (dgvTypicalDetails.SelectedRows.Count == 1)
                {
                    // This always asks, whatever _MessageAseked holds. A No answer leaves the grid
                    // unchanged.
                    if (CheckAndRemove(dgvTypicalDetails.SelectedRows[0].Cells[clName.Name].Value.ToString(), true))
                    {
                        if (_ReturnDetails.Length == 0)
                            _ReturnDetails = AuthorVerifyCommonFunctions.NormalAndTypicalArraySort(_Details);
                        return;
                    }
                    // CompareTo is the culture-sensitive ordering test against "TYPICAL", not a
                    // prefix test. Only names that sort after it are split.
                    if (dgvTypicalDetails.SelectedRows[0].Cells[clName.Name].Value.ToString().CompareTo("TYPICAL") > 0)
                    {
                        string[] _Normal = ClsMarkCommonFunctions.GetNormalName(dgvTypicalDetails.SelectedRows[0].Cells[clName.Name].Value.ToString());
                        int _RowNo = dgvTypicalDetails.SelectedRows[0].Index;
                        // Inserts blank rows at the typical row's index, pushing the typical row
                        // down; e.g. at row 2 with three normal names, new rows take 2 to 4 and
                        // the typical row moves to 5.
                        dgvTypicalDetails.Rows.Insert(_RowNo, _Normal.Count());
                        for (int _CI = 0; _CI < _Normal.Count(); _CI++)
                        {
                            dgvTypicalDetails.Rows[_RowNo].Cells[clName.Name].Value = _Normal[_CI];
                            _RowNo++;
                        }
                        // After the fill loop, _RowNo has advanced past the inserted rows onto the
                        // shifted typical row, which is removed here.
                        dgvTypicalDetails.Rows.RemoveAt(_RowNo);
                        btnTypical.Text = "Typical";
                    }
                }
            }
            // Rebuilds the result from the grid on every completed click, growing the array one
            // slot per row, then sorts it.
            _ReturnDetails = new string[0];
            for (int _CI = 0; _CI < dgvTypicalDetails.Rows.Count; _CI++)
            {
                Array.Resize(ref _ReturnDetails, _ReturnDetails.Length + 1);
                _ReturnDetails[_ReturnDetails.Length - 1] = dgvTypicalDetails.Rows[_CI].Cells[clName.Name].Value.ToString();
            }
            _ReturnDetails = AuthorVerifyCommonFunctions.NormalAndTypicalArraySort(_ReturnDetails);
        }

        /// <summary>
        /// Returns true only when the question was shown and answered No; callers then abandon
        /// their change. If no marking is found, or the marking was removed, it returns false.
        /// </summary>
        private bool CheckAndRemove(string _Name, bool _MessageShow=false)
        {
            string _Code1 = string.Empty, _Code2 = string.Empty, Rtn = string.Empty;
            // A name containing FLIGHT, in any case, replaces slot [6] of the object details in
            // the lookup. Any other name replaces slot [2]; all other slots come from
            // _ObjectDetails.
            if (_Name.ToUpper().Contains("FLIGHT"))
                Rtn = _Project.GetMarkObjDetailsHandle(out _Code1, out _Code2, _DrawingObjectType, _ObjectDetails[0], _ObjectDetails[1],
                    _ObjectDetails[2], _ObjectDetails[3], _ObjectDetails[4], _ObjectDetails[5], _Name, _ObjectDetails[7], _ObjectDetails[8],
                    _ObjectDetails[9], _ObjectDetails[10], _ObjectDetails[11], _ObjectDetails[12], _ObjectDetails[13], _ObjectDetails[14], _ObjectDetails[15]);
            else
                Rtn = _Project.GetMarkObjDetailsHandle(out _Code1, out _Code2, _DrawingObjectType, _ObjectDetails[0], _ObjectDetails[1],
                    _Name, _ObjectDetails[3], _ObjectDetails[4], _ObjectDetails[5], _ObjectDetails[6], _ObjectDetails[7],  _ObjectDetails[8],
                    _ObjectDetails[9], _ObjectDetails[10], _ObjectDetails[11], _ObjectDetails[12], _ObjectDetails[13], _ObjectDetails[14], _ObjectDetails[15]);
            // A non-empty handle means a marking exists for this name; otherwise nothing is asked
            // or removed.
            if (!string.IsNullOrEmpty(Rtn))
            {
                if (_MessageShow)
                {
                    // Set before the answer is known; the No path clears it again.
                    _MessageAseked = true;
                    // The second button is the default, so pressing Enter picks No. The answer is
                    // read afterwards from CommonFunction.MessageBoxDialogResult.
                    CommonFunction.ShowMessageBox("Marking will be remove with respect to the changes. Do you want to continue ?", this.Text, enumMessageIcon.Question,
                        enumMessageButton.YesNo, enumDefaultButton.Button2, string.Empty);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                    {
                        // Removal uses the same FLIGHT slot choice as the lookup but passes only
                        // _ObjectDetails[0] to [10]; the remaining arguments are blank or false.
                        if (_Name.ToUpper().Contains("FLIGHT"))
                            _Project.RemoveMarkedItems(_DrawingObjectType, _ObjectDetails[0], _ObjectDetails[1], _ObjectDetails[2], _ObjectDetails[3], _ObjectDetails[4],
                                _ObjectDetails[5], _Name, _ObjectDetails[7], _ObjectDetails[8], _ObjectDetails[9], _ObjectDetails[10], string.Empty, string.Empty,
                                 string.Empty, string.Empty, string.Empty, false, string.Empty);
                        else
                            _Project.RemoveMarkedItems(_DrawingObjectType, _ObjectDetails[0], _ObjectDetails[1], _Name, _ObjectDetails[3], _ObjectDetails[4],
                                _ObjectDetails[5], _ObjectDetails[6], _ObjectDetails[7], _ObjectDetails[8], _ObjectDetails[9], _ObjectDetails[10], string.Empty, string.Empty,
                                 string.Empty, string.Empty, string.Empty, false, string.Empty);
                    }
                    else
                    {
                        _MessageAseked = false;
                        return true;
                    }
                }
                else
                {
                    if (_Name.ToUpper().Contains("FLIGHT"))
                        _Project.RemoveMarkedItems(_DrawingObjectType, _ObjectDetails[0], _ObjectDetails[1], _ObjectDetails[2], _ObjectDetails[3], _ObjectDetails[4], _ObjectDetails[5], _Name, _ObjectDetails[7],
                            _ObjectDetails[8], _ObjectDetails[9], _ObjectDetails[10], string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, false, string.Empty);
                    else
                        _Project.RemoveMarkedItems(_DrawingObjectType, _ObjectDetails[0], _ObjectDetails[1], _Name, _ObjectDetails[3], _ObjectDetails[4],
                            _ObjectDetails[5], _ObjectDetails[6], _ObjectDetails[7], _ObjectDetails[8], _ObjectDetails[9], _ObjectDetails[10], string.Empty, string.Empty,
                             string.Empty, string.Empty, string.Empty, false, string.Empty);
                }
            }
            return false;
        }
    }
}
