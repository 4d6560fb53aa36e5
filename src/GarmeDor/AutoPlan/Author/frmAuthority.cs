/*
 * Keeps a list of authority records for one architect license number in a data file under
 * Global.DataRulePath, shown in a grid where they can be added, edited and removed. On load the
 * license number is fetched and locked, and ClearForm then calls AuthorityData, which filters the
 * file's rows by that license, binds them to the grid and proposes the next AuthorityId.
 * Double-clicking a row copies it into the fields, sets the Save button's text to "&UPDATE" and
 * stores the row index in _EditRow. Save reads that text to decide whether to drop the old row
 * before adding the new one. Clicking the Remove column deletes the authority row and every rule
 * set with the same AuthorityCode, together with their folders and ".apc" files, and then reloads
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace GarmeDor.AutoPlan.Author
{
    public partial class frmAuthority : Form
    {
        /// <summary>
        /// Highest AuthorityId found in the file by LoadAuthorityId. It is static, so all instances
        /// share it, and it keeps its old value when no maximum row is found.
        /// </summary>
        public static int _AuthorityId;
        /// <summary>
        /// Single data object used to read, add and save authority rows; its FileName joined to
        /// DataRulePath gives the file path every method uses.
        /// </summary>
        private GarmeDor.AutoPlan.DL.XML.AuthorityMaster _AuthorityDetails = new GarmeDor.AutoPlan.DL.XML.AuthorityMaster();
        /// <summary>
        /// Grid row index picked by the double-click handler; the update branch of btnSave_Click
        /// removes the grid row at this index.
        /// </summary>
        public static int _EditRow;

        public frmAuthority()
        {
            // The controls exist only after InitializeComponent, so the character-set limits must
            // be set after this call.
            InitializeComponent();
            txtAuthorityCode.AllowedCharset = GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.Numeric;
            txtAuthorityName.AllowedCharset = GarmeDor.AutoPlan.Library.Class.AllowedCharacterSet.AlphaNumeric;
        }

        /// <summary>
        /// True when the grid has at least one row.
        /// </summary>
        private bool EntryValid()
        {
            bool isValid = true;
            if (dgvAuthorityDetails.Rows.Count == 0)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Both code and name must be non-empty, compared before trimming, so a value of spaces
        /// passes here; the description is optional.
        /// </summary>
        private bool SaveValid()
        {
            bool isValid = true;
            if (txtAuthorityCode.Text == "" || txtAuthorityName.Text == "")
            {
                isValid = false;
            }
            return isValid;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both fields are checked before anything else, so one click marks every empty
            // required field at once.
            if (txtAuthorityCode.Text == "")
            {
                errorProvider1.SetError(txtAuthorityCode, "Enter Authority Code");
            }
            else
            {
                // Clear removes all errors, the name's included, so the code check must run before
                // the name check.
                errorProvider1.Clear();
            }
            if (txtAuthorityName.Text == "")
            {
                errorProvider1.SetError(txtAuthorityName, "Enter Authority Name");
            }
            else
            {
                errorProvider1.SetError(txtAuthorityName, "");
            }
            System.IO.DirectoryInfo dirinfo = null;
            // The data folder is created when absent, so that Get and Create below have a folder
            // to work in.
            if (!System.IO.Directory.Exists(GarmeDor.AutoPlan.Library.Class.Global.DataRulePath))
            {
                dirinfo = System.IO.Directory.CreateDirectory(GarmeDor.AutoPlan.Library.Class.Global.DataRulePath);
            }

            DataTable dt = _AuthorityDetails.Get(GarmeDor.AutoPlan.Library.Class.Global.DataRulePath + _AuthorityDetails.FileName, "");
            // When Get gives null, an empty file is made with Create on the same path.
            if (dt == null)
            {
                _AuthorityDetails.Create(GarmeDor.AutoPlan.Library.Class.Global.DataRulePath + _AuthorityDetails.FileName, "");
            }
            else
            {
            }


            // When code or name is empty nothing is saved; the error icons set above are the only
            // feedback.
            if (SaveValid())
            {
                int count = 0;
                if (EntryValid())
                    count = dgvAuthorityDetails.Rows.Count;
                else
                    count = 0;
                // Update mode is recognised only by this exact button text, set by the
                // double-click handler and reset by ClearForm.
                if (btnSave.Text == "&UPDATE")
                {
                    /*delete from datatable*/
                     if (dt != null && dt.Rows.Count > 0)
                                {
                                    // Matches on AuthorityId and ArchitectLicNo, both quoted in
                                    // the filter text; only the first match is removed.
                                    DataRow[] dr = dt.Select("AuthorityId ='" + txtAuthorityId.Text.Trim() + "' and ArchitectLicNo='"+txtArchitectLicenseNo.Text.Trim()+"'");
                                    if (dr != null && dr.Length > 0)
                                    {
                                        dt.Rows.Remove(dr[0]);
                                    }
                                }

                    dgvAuthorityDetails.Rows.RemoveAt(_EditRow);
                }
                try
                {
                    // The field values are copied into the data object's properties, AddRow adds
                    // them as a row, and Save writes Data to the file.
                    _AuthorityDetails.ArchitectLicNo = txtArchitectLicenseNo.Text.ToString().Trim();
                    _AuthorityDetails.AuthorityId = GarmeDor.AutoPlan.Library.Class.CommonFunction.IntVal(txtAuthorityId.Text.ToString().Trim());
                    _AuthorityDetails.AuthorityName = txtAuthorityName.Text.ToString().Trim();
                    _AuthorityDetails.AuthorityCode = GarmeDor.AutoPlan.Library.Class.CommonFunction.IntVal(txtAuthorityCode.Text.ToString().Trim());
                    _AuthorityDetails.AuthorityDescription = rtbAuthorityDescription.Text.ToString().Trim();
                    _AuthorityDetails.AddRow();
                    _AuthorityDetails.Save(_AuthorityDetails.Data, GarmeDor.AutoPlan.Library.Class.Global.DataRulePath + _AuthorityDetails.FileName);
                    // Renumbers the Sl No column from 1; three rows get 1, 2 and 3.
                    for (int i = 0; i < dgvAuthorityDetails.Rows.Count; i++)
                    {
                        dgvAuthorityDetails[0, i].Value = i + 1;
                    }
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Authority saved to the list", this.Text);
                }
                catch
                {
                    // Any exception from the property copy, AddRow or Save ends here; ClearForm
                    // below still runs.
                    GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Error while saving Authority", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Error, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.OK);
                }
                // Reloads the grid from the file, so it shows what was saved, and ends update
                // mode.
                ClearForm();
            }
            else
            {
            }
        }

        /// <summary>
        /// Proposes the next id as the file's largest AuthorityId plus one, across all license
        /// numbers. For ids 1, 4 and 2 the maximum is 4 and the box shows "5"; an empty or missing
        /// file gives "1".
        /// </summary>
        private void LoadAuthorityId()
        {
            DataTable dt = new DataTable();
            dt = _AuthorityDetails.Get(GarmeDor.AutoPlan.Library.Class.Global.DataRulePath + _AuthorityDetails.FileName, "");
            if (dt != null && dt.Rows.Count > 0)
            {
                // DataTable.Select works out the MAX aggregate over the whole table and returns
                // the rows equal to it.
                DataRow[] drow = dt.Select("AuthorityId = MAX(AuthorityId)");
                if (drow != null && drow.Length > 0)
                {
                    _AuthorityId = GarmeDor.AutoPlan.Library.Class.CommonFunction.IntVal(drow[0]["AuthorityId"]);
                }
                txtAuthorityId.Text = (_AuthorityId + 1).ToString();
            }
            else
            {
                txtAuthorityId.Text = "1";
            }
        }

        /// <summary>
        /// To show grid details.
        /// </summary>
        private void AuthorityData()
        {
            // The next id is set both when rows exist and when the file is empty; the grid is
            // rebound only when rows exist.
            DataTable dtData = new DataTable();
            dtData = _AuthorityDetails.Get(GarmeDor.AutoPlan.Library.Class.Global.DataRulePath + _AuthorityDetails.FileName, "");

            if (dtData != null && dtData.Rows.Count > 0)
            {
                LoadAuthorityId();

                // Only rows for the locked license number are kept. ToTable copies them into a new
                // table, so the grid is bound to a copy and not to the file's table.
                dtData.DefaultView.RowFilter = "ArchitectLicNo = '" + txtArchitectLicenseNo.Text.ToString().Trim() + "'";

                DataTable dtNew = dtData.DefaultView.ToTable();
                dgvAuthorityDetails.DataSource = dtNew;
                dgvAuthorityDetails.Refresh();
                // Bound columns are added after the two designer columns; position 6 is last when
                // the table has five columns.
                dgvAuthorityDetails.Columns["clsRemove"].DisplayIndex = 6;
                dgvAuthorityDetails.Columns["AuthorityId"].HeaderText = "Authority Id";
                dgvAuthorityDetails.Columns["AuthorityCode"].HeaderText = "Authority Code";
                dgvAuthorityDetails.Columns["ArchitectLicNo"].HeaderText = "Architect License No";
                dgvAuthorityDetails.Columns["ArchitectLicNo"].Width = 150;
                dgvAuthorityDetails.Columns["AuthorityName"].HeaderText = "Authority Name";
                dgvAuthorityDetails.Columns["AuthorityName"].Width = 150;
                dgvAuthorityDetails.Columns["AuthorityDescription"].HeaderText = "Authority Description";
                dgvAuthorityDetails.Columns["AuthorityDescription"].Width = 180;

                // Sl No is column 0 and is filled here because it is not part of the bound data.
                for (int i = 0; i < dtNew.Rows.Count; i++)
                {
                    dgvAuthorityDetails[0, i].Value = i + 1;
                }
            }
            else
            {
                LoadAuthorityId();
            }
        }

        /// <summary>
        /// The license number is fetched and locked before ClearForm, because AuthorityData filters
        /// the grid by it and Save stores it with each record.
        /// </summary>
        private void frmAuthority_Load(object sender, EventArgs e)
        {
            txtArchitectLicenseNo.Text = GarmeDor.AutoPlan.AuthorDll.Class.ClsUtilitiesLink.GetLicenseLBDNumber();
            txtArchitectLicenseNo.Enabled = false;
            ClearForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Besides clearing fields, this leaves update mode without saving.
            ClearForm();
        }

        private void ClearForm()
        {
            // Leaves update mode by restoring the button text that btnSave_Click checks.
            if (btnSave.Text == "&UPDATE")
            {
                btnSave.Text = "&SAVE";
            }
            txtAuthorityCode.Text = "";
            txtAuthorityName.Text = "";
            rtbAuthorityDescription.Text = "";
            errorProvider1.Clear();
            // The id box is not cleared; AuthorityData refills it with the next id.
            AuthorityData();
        }
        /// <summary>
        /// To edit and save data into grid.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void dgvAuthorityDetails_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex is the header row and is ignored.
            if (e.RowIndex >= 0)
            {
                DataGridViewRow dgvRow = dgvAuthorityDetails.Rows[e.RowIndex];
                // The id box is disabled, so an update keeps the row's own AuthorityId.
                txtAuthorityId.Text = dgvRow.Cells["AuthorityId"].Value.ToString();
                txtAuthorityCode.Text = dgvRow.Cells["AuthorityCode"].Value.ToString();
                txtAuthorityName.Text = dgvRow.Cells["AuthorityName"].Value.ToString();
                rtbAuthorityDescription.Text = dgvRow.Cells["AuthorityDescription"].Value.ToString();
                btnSave.Text = "&UPDATE";
                _EditRow = e.RowIndex;
            }
        }

        /// <summary>
        /// To remove an authority together with its rule set.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void dgvAuthorityDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on cell content in the Remove image column of a data row act here.
            if(e.RowIndex >= 0)
            {
                if (e.ColumnIndex == clsRemove.Index)
                {
                        // The dialog's default button is the second one, No.
                        GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Do you want to remove it?", this.Text, GarmeDor.AutoPlan.Library.Forms.enumMessageIcon.Question, GarmeDor.AutoPlan.Library.Forms.enumMessageButton.YesNo, GarmeDor.AutoPlan.Library.Forms.enumDefaultButton.Second);
                        // The answer is read from CommonFunction after ShowMessageBox returns.
                        if (GarmeDor.AutoPlan.Library.Class.CommonFunction.MessageBoxDialogResult == DialogResult.No)
                            return;
            
                        if (dgvAuthorityDetails.SelectedRows.Count > 0)
                        {
                            /* delete from Authority Details*/
                            DataTable dt = new DataTable();
                             dt = _AuthorityDetails.Get(GarmeDor.AutoPlan.Library.Class.Global.DataRulePath + _AuthorityDetails.FileName, "");
                             if (dt != null && dt.Rows.Count > 0)
                                {
                                    // Cells are read by position, so after the two designer
                                    // columns the table's columns must put AuthorityId at 2,
                                    // AuthorityCode at 3 and AuthorityName at 5.
                                    DataRow[] dr = dt.Select("AuthorityId ='" + dgvAuthorityDetails.Rows[e.RowIndex].Cells[2].Value.ToString() + "' and AuthorityName='"+dgvAuthorityDetails.Rows[e.RowIndex].Cells[5].Value.ToString()+"'");
                                    if (dr != null && dr.Length > 0)
                                    {
                                        dt.Rows.Remove(dr[0]);
                                    }
                                    // Saved whenever the table has rows, even if no row matched.
                                    _AuthorityDetails.Save(_AuthorityDetails.Data, GarmeDor.AutoPlan.Library.Class.Global.DataRulePath + _AuthorityDetails.FileName);
                                }

                             /* delete from Rule Set Details*/
                             GarmeDor.AutoPlan.DL.XML.RuleSetMaster _RuleSetDetails = new GarmeDor.AutoPlan.DL.XML.RuleSetMaster();
                             DataTable dtRule = new DataTable();
                            dtRule = _RuleSetDetails.Get(GarmeDor.AutoPlan.Library.Class.Global.DataRulePath + _RuleSetDetails.FileName, "");
                            if (dtRule != null && dtRule.Rows.Count > 0)
                            {
                                // Each rule set whose AuthorityCode equals that of the clicked row
                                // is removed along with its files.
                                DataRow[] drow = dtRule.Select("AuthorityCode='" + dgvAuthorityDetails.Rows[e.RowIndex].Cells[3].Value.ToString() + "'");
                                foreach (DataRow _RuleSet in drow)
                                {
                                    // The second argument is true for every rule set folder
                                    // removed here.
                                    GarmeDor.AutoPlan.Library.Class.CommonFunction.DeleteDirectory(_RuleSet["RuleSetPath"].ToString(), true);

                                    // RuleSetPath ends in one trailing character, taken to be the
                                    // folder separator, which is dropped before ".apc" is added.
                                    // For example, "C:\Rules\R1\" gives "C:\Rules\R1.apc", the
                                    // archive kept next to the folder deleted above. An empty
                                    // RuleSetPath has no archive, so none is looked for.
                                    string apcPath = _RuleSet["RuleSetPath"].ToString() == "" ? "" : _RuleSet["RuleSetPath"].ToString().Substring(0, _RuleSet["RuleSetPath"].ToString().Length - 1) + ".apc";
                                    if (System.IO.File.Exists(apcPath))
                                    {
                                        System.IO.File.Delete(apcPath);
                                    }

                                    // The loop runs over the array returned by Select, not
                                    // dtRule.Rows, so rows can be removed inside it.
                                    dtRule.Rows.Remove(_RuleSet);                                }

                                _RuleSetDetails.Save(_RuleSetDetails.Data, GarmeDor.AutoPlan.Library.Class.Global.DataRulePath + _RuleSetDetails.FileName);
                            }

                            /* delete from grid*/
                            dgvAuthorityDetails.Rows.RemoveAt(dgvAuthorityDetails.SelectedRows[0].Index);
                            // Reloads the grid from the file after the removal and proposes the
                            // next id again.
                            AuthorityData();
                            for (int i = 0; i < dgvAuthorityDetails.Rows.Count; i++)
                            {
                                dgvAuthorityDetails[0, i].Value = i + 1;
                            }

                            // Shown only after a confirmed removal with a selected row.
                            GarmeDor.AutoPlan.Library.Class.CommonFunction.ShowMessageBox("Data Deleted..", this.Text);
                        }
                }
                
            }
        }

    }
}
