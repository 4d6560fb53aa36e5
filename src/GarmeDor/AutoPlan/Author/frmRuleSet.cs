/*
 * Manages the rule sets that belong to one authority, kept as rows in a RuleSetMaster file under
 * the data rule folder. The user picks an authority, either from the list or by typing a name
 * prefix that narrows the list. They then browse to a .apc archive, which is unpacked into a
 * folder named after the archive, and its configuration fills the entry boxes. Saving writes one
 * row whose path is that folder. Double-clicking a row reloads it for update, and the Remove
 * column deletes the row with its folder and archive. The Save button's caption ("&SAVE" or
 * "&UPDATE") acts as the mode flag, and the static fields carry the last extract path, the highest
 * id and the row being edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.Library.Properties;
using GarmeDor.AutoPlan.UserControls.UserControls;
using Forms = GarmeDor.AutoPlan.Library.Forms;

namespace GarmeDor.AutoPlan.Author
{
    /// <summary>
    /// Form holding the authority picker, the rule-set grid and an entry group that is shown or
    /// hidden by moving and resizing the grid around it.
    /// </summary>
    public class frmRuleSet : Form
    {
        #region Variables
        /// <summary>
        /// Converts dates both when config values are read into the pickers and when picker text is
        /// written to a saved row.
        /// </summary>
        DateFormat _DateFormat = new DateFormat();
        /// <summary>
        /// One shared instance serves loading, id lookup, saving and removal; its FileName is
        /// joined to the rule path to name the rule-set file, and its row fields are set just
        /// before AddRow.
        /// </summary>
        RuleSetMaster _RulesetDetails = new RuleSetMaster();
        /// <summary>
        /// Set to the extracted folder plus a trailing backslash only after an archive unpacks
        /// without error; static, so it keeps its value across form instances.
        /// </summary>
        public static string _ExtractPath = "";
        /// <summary>
        /// Highest RuleSetId found by LoadRuleSetId; being static, an empty file leaves the last
        /// value found, or 0 at first, so the next id shown is that plus one.
        /// </summary>
        public static int _RuleSetId = 0;
        /// <summary>
        /// Grid index of the row loaded by double-click, used by the update path to drop that grid
        /// row before the replacement is saved.
        /// </summary>
        public static int _EditRow = 0;
        /// <summary>
        /// Copy of Global.DataRulePath taken when the form is built; extraction, save and removal
        /// use this copy, while ViewGridData and LoadRuleSetId read Global.DataRulePath directly.
        /// </summary>
        string _DataRulePath = Global.DataRulePath;
        /// <summary>
        /// Prefix typed so far into the authority combo, kept in step by the key handlers and used
        /// by ComboRowFilter as a LIKE prefix.
        /// </summary>
        string _Authority = "";

        #endregion
        /// <summary>
        /// Restricts the code box to digits and the name and version boxes to letters and digits,
        /// then clears the boxes, which also loads the next id, and hides the entry group.
        /// </summary>
        public frmRuleSet()
        {
            InitializeComponent();
            // IntVal later turns this text into the stored integer code, so digits only keeps that
            // conversion meaningful.
            txtRuleSetCode.AllowedCharset = AllowedCharacterSet.Numeric;
            txtRuleSetName.AllowedCharset = AllowedCharacterSet.AlphaNumeric;
            txtRuleSetVersion.AllowedCharset = AllowedCharacterSet.AlphaNumeric;
            // ClearBoxes overwrites the designer's placeholder path text with an empty string.
            ClearBoxes();
            ClearForm();
        }
        /// <summary>
        /// Unpacks the chosen archive and fills the entry boxes from its configuration; on success
        /// the path box ends up holding the extracted folder rather than the archive file.
        /// </summary>
        void ExtractRuleSetData()
        {
            if (txtRuleSetFilePath.Text != "")   // checking the file path 
            {
                // The archive is unpacked to the rule path plus the archive's base name, so
                // "D:\In\Plan.apc" lands in <rule path>Plan; DecompressArchive returns false and
                // fills the message by reference on failure.
                ZipFileArchiver _RuleSetExtract = new ZipFileArchiver();
                string _MessageErrorText = string.Empty;

                //Once after data had extract it get ready in the extract folder
                if (_RuleSetExtract.DecompressArchive(txtRuleSetFilePath.Text, _DataRulePath + Path.GetFileNameWithoutExtension(txtRuleSetFilePath.Text), ref _MessageErrorText) == false)
                {
                    //Show messages according to the file we are facing
                    if (_MessageErrorText.Contains("The specified path, file name, or both are too long"))
                    {
                        // For over-long paths the library's own message is shown, since it says
                        // more than the generic text used for other failures.
                        CommonFunction.ShowMessageBox(_MessageErrorText, "Upload Ruleset", Forms.enumMessageIcon.Error, Forms.enumMessageButton.OK);
                    }
                    else
                    {
                        CommonFunction.ShowMessageBox("Invalid Rule File: Error occured while extracting rule", "Upload Ruleset", Forms.enumMessageIcon.Error, Forms.enumMessageButton.OK);
                    }
                }
                else
                {
                    //If data will Extracted without any issue then we get ready to upload the ruleset
                    _ExtractPath = _DataRulePath + Path.GetFileNameWithoutExtension(txtRuleSetFilePath.Text) + "\\";
                    // Checks that the unpacked folder holds what rule generation needs before any
                    // configuration is read.
                    if (CommonFunction.CheckFileForRuleGeneration(_ExtractPath) == false)
                    {
                        CommonFunction.ShowMessageBox("Invalid RuleSet", this.Text, Forms.enumMessageIcon.Warning, Forms.enumMessageButton.OK);
                    }
                    else
                    {
                        try
                        {
                            ConfigurationDetails _RuleDetails = new ConfigurationDetails();
                            // RuleFileName is preferred when present; otherwise the configuration
                            // is read from FileName in the same folder.
                            if (File.Exists(_ExtractPath + _RuleDetails.RuleFileName))
                                _RuleDetails.ReadConfigurationDetails(_ExtractPath + _RuleDetails.RuleFileName);
                            else
                                _RuleDetails.ReadConfigurationDetails(_ExtractPath + _RuleDetails.FileName);
                            txtRuleSetName.Text = _RuleDetails.ConfigurationName;
                            rtbRuleSetDescription.Text = _RuleDetails.ConfigurationDescription;
                            txtRuleSetVersion.Text = _RuleDetails.ConfigurationVersion;
                            // Dates read from the configuration are passed through FormatDate
                            // before being set as picker text.
                            dtpDateOfCreation.Text = _DateFormat.FormatDate(_RuleDetails.ConfigurationCreatedDate);
                            dtpDateOfModification.Text = _DateFormat.FormatDate(_RuleDetails.ConfigurationModifiedDate);
                            // Replaces the archive path with the folder path, and btnSave_Click
                            // stores this text as RuleSetPath.
                            txtRuleSetFilePath.Text = _ExtractPath;

                        }
                        catch (Exception)
                        {
                            // Any exception while reading or assigning configuration values ends
                            // here, leaving whatever boxes were already filled.
                            CommonFunction.ShowMessageBox("No data available in selected ruleset", this.Text, Forms.enumMessageIcon.Warning, Forms.enumMessageButton.OK);
                        }
                    }
                }
            }
            else
            {
                CommonFunction.ShowMessageBox("Please choose the Rule Set File", this.Text, Forms.enumMessageIcon.Warning, Forms.enumMessageButton.OK);
            }
        }
        //Check the grid is having items while saving 
        bool EntryValid()
        {
            // Returns true only when the grid shows at least one row.
            bool blnResult = true;
            if (dgvRulsetDetails.Rows.Count == 0)
            {
                blnResult = false;
            }
            return blnResult;
        }
        //Validation for ruleset
        bool SaveValid()
        {
            // Starts true and turns false if any one required value is missing.
            bool blnResult = true;

            // Description and dates are not required; an authority must be chosen.
            if (cboAuthority.SelectedValue == null || txtRuleSetCode.Text == "" || txtRuleSetName.Text == "" || txtRuleSetFilePath.Text == "" || txtRuleSetVersion.Text == "")
            {
                blnResult = false;
            }
            return blnResult;

        }
        // To save the data 
        private void btnSave_Click(object sender, EventArgs e)
        {

            // Each check below sets an error icon on the empty control and calls Clear when the
            // control has text; Clear removes every error on the provider, not only the one for
            // that control.
            if (txtRuleSetCode.Text == "")
            {

                errorProvider1.SetError(txtRuleSetCode, "Enter Code");
            }
            else
            {

                errorProvider1.Clear();
            }


            if (txtRuleSetName.Text == "")
            {
                errorProvider1.SetError(txtRuleSetName, "Enter Name");
            }
            else
            {

                errorProvider1.Clear();
            }

            if (txtRuleSetFilePath.Text == "")
            {
                errorProvider1.SetError(btnRuleBrowseFile, "Select a file Path");
            }
            else
            {

                errorProvider1.Clear();
            }

            if (txtRuleSetVersion.Text == "")
            {
                errorProvider1.SetError(txtRuleSetVersion, "Enter Version");
            }
            else
            {

                errorProvider1.Clear();
            }

            //For saving
            DirectoryInfo dir = null;
            // Creates the rule folder if it is absent, so the file read and create below have a
            // directory to work in.
            if (!Directory.Exists(_DataRulePath))
            {
                dir = Directory.CreateDirectory(_DataRulePath);
            }
            // Reads the whole rule-set table; an empty string is passed as the second argument
            // here and at every other Get call in this form.
            DataTable dt = _RulesetDetails.Get(_DataRulePath + _RulesetDetails.FileName, "");
            if (dt == null)
            {
                // A null result means no table could be read, so a new file is created at the same
                // path.
                _RulesetDetails.Create(_DataRulePath + _RulesetDetails.FileName, "");
            }
            // Every saving step is skipped, and one generic message is shown, unless all required
            // values are present.
            if (SaveValid() == true)
            {
                int num;
                if (EntryValid() == true)
                    num = dgvRulsetDetails.Rows.Count;
                else
                    num = 0;

                // The caption shows whether the entry came from a double-clicked row; in update
                // mode the old row is matched by authority and id, then dropped from the table and
                // from the grid.
                if (btnSave.Text == "&UPDATE")
                {
                    DataRow[] row1;
                    // Both values are quoted as strings in the filter expression.
                    row1 = dt.Select("AuthorityCode ='" + cboAuthority.SelectedValue.ToString() + "' and RuleSetId='" + txtRuleSetId.Text.Trim() + "'");
                    if (row1 != null && row1.Length != 0)
                    {
                        dt.Rows.Remove(row1[0]);
                        dgvRulsetDetails.Rows.RemoveAt(_EditRow);
                    }
                }
                try
                {
                    // Each field is copied into the shared RuleSetMaster before AddRow turns them
                    // into a row; AuthorityCode and RuleSetId go through IntVal.
                    _RulesetDetails.AuthorityCode = CommonFunction.IntVal(cboAuthority.SelectedValue);
                    _RulesetDetails.RuleSetId = CommonFunction.IntVal(txtRuleSetId.Text.ToString().Trim());
                    // The code is stored as an integer through IntVal; the box takes digits only.
                    _RulesetDetails.RuleSetCode = CommonFunction.IntVal(txtRuleSetCode.Text.ToString().Trim());
                    _RulesetDetails.RuleSetName = txtRuleSetName.Text.ToString().Trim();
                    _RulesetDetails.RuleSetDescription = rtbRuleSetDescription.Text.ToString().Trim();
                    _RulesetDetails.RuleSetVersion = txtRuleSetVersion.Text.ToString().Trim();
                    // Picker text is passed through FormatDate before being stored.
                    _RulesetDetails.RuleSetCreationDate = _DateFormat.FormatDate(dtpDateOfCreation.Text);
                    _RulesetDetails.RuleSetModificationDate = _DateFormat.FormatDate(dtpDateOfModification.Text);
                    // RuleSetPath comes from the path box: the extracted folder, or the edited
                    // row's folder when an existing row is loaded for editing.
                    _RulesetDetails.RuleSetPath = txtRuleSetFilePath.Text;
                    _RulesetDetails.AddRow();
                    // Saves the object's Data table to the rule-set file; ClearBoxes then loads
                    // the next id from that file, and ViewGridData redraws the grid from it.
                    _RulesetDetails.Save(_RulesetDetails.Data, _DataRulePath + _RulesetDetails.FileName);
                    CommonFunction.ShowMessageBox(ApplicationMessages.RuleSetDetails_Save, this.Text, Forms.enumMessageIcon.Warning, Forms.enumMessageButton.OK);
                    ClearBoxes();
                    ViewGridData();
                }
                catch
                {
                    // Any exception from the field copy, AddRow, Save or the grid refresh is
                    // reported with one message.
                    CommonFunction.ShowMessageBox("Error while saving ruleset", this.Text, Forms.enumMessageIcon.Error, Forms.enumMessageButton.OK);
                }
            }
            else
            {
                CommonFunction.ShowMessageBox("Data Missing...Please enter data in all fields...", this.Text, Forms.enumMessageIcon.Error, Forms.enumMessageButton.OK);
            }
        }
        //Fill the combo values to the combo
        private void frmRuleSet_Load(object sender, EventArgs e)
        {
            // Binds the authority combo to the authorities whose ArchitectLicNo equals the current
            // license number, with nothing selected at first.
            AuthorityMaster authority = new AuthorityMaster();
            DataTable dt = new DataTable();
            dt = authority.Get(Global.DataRulePath + authority.FileName, "");
            DataView viewAuthority = new DataView(dt);
            // A filtered view rather than a copied table is bound here; ComboRowFilter later
            // rebinds to a copied table.
            viewAuthority.RowFilter = "ArchitectLicNo='" + AuthorDll.Class.ClsUtilitiesLink.GetLicenseLBDNumber() + "'";
            if (viewAuthority != null && viewAuthority.Count > 0)
            {
                cboAuthority.ValueMember = "AuthorityCode";
                cboAuthority.DisplayMember = "AuthorityName";
                cboAuthority.DataSource = viewAuthority;
                // -1 leaves the combo empty, so the grid stays empty until an authority is
                // committed.
                cboAuthority.SelectedIndex = -1;
            }
            else
            {
                cboAuthority.DataSource = null;
            }
            // The constructor has already called these two; calling them again after binding
            // resets the boxes and layout once the form loads.
            ClearBoxes();
            ClearForm();
        }
        // Event to launch the add rule set 
        private void btnAddRule_Click(object sender, EventArgs e)
        {
            // Opening the entry group needs some authority text, because saving later needs a
            // selected value.
            if (cboAuthority.Text != "")
            {
                ViewGroupAddRule();
            }
            else
            {
                CommonFunction.ShowMessageBox("Select an Authority", this.Text, Forms.enumMessageIcon.Error, Forms.enumMessageButton.OK);
            }
        }
        // Event to clear the details
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClearBoxes();
            ClearForm();
        }
        // Method to clear the form
        void ClearForm()
        {
            // Hides the entry group and stretches the grid to fill the space it used.
            btnAddRule.Visible = true;
            grpRuleSetAdd.Visible = false;
            dgvRulsetDetails.Location = new Point(0, 65);
            // Grid at y=65 and 310 high, against y=228 and 159 high when the entry group is shown.
            dgvRulsetDetails.Size = new Size(800, 310);
            
        }
        // Method to clear the textbox
        void ClearBoxes()
        {
            // Resets every box to blank, puts the button back in save mode and shows the next free
            // id; the date pickers are not reset.
            txtRuleSetFilePath.Text = "";
            txtRuleSetId.Text = "";
            txtRuleSetCode.Text = "";
            txtRuleSetName.Text = "";
            txtRuleSetVersion.Text = "";
            rtbRuleSetDescription.Text = "";
            btnSave.Text = "&SAVE";
            LoadRuleSetId();
        }
        // Method to view the add rule group
        void ViewGroupAddRule()
        {
            // Shows the entry group and pushes the grid below it: the group starts at y=49 and is
            // 179 high, so the grid starts at 49+179=228.
            btnAddRule.Visible = false;
            grpRuleSetAdd.Visible = true;
            dgvRulsetDetails.Location = new Point(1, 228);
            dgvRulsetDetails.Size = new Size(800, 159);
            

        }
        // Method to view the grid data
        void ViewGridData()
        {
            // With no authority chosen (typed text that selects none) the grid is left empty.
            if (File.Exists(Global.DataRulePath + _RulesetDetails.FileName) && cboAuthority.SelectedValue != null)
            {
                // Reloads the whole file on each call and shows only the rows whose AuthorityCode
                // matches the selected value.
                DataTable dt = new DataTable();
                dt = _RulesetDetails.Get(Global.DataRulePath + _RulesetDetails.FileName, "");
                DataView dv = new DataView(dt);
                dv.RowFilter = "AuthorityCode='" + cboAuthority.SelectedValue.ToString() + "'";
                if (dv.Count > 0)
                {
                    dgvRulsetDetails.DataSource = dv;
                    dgvRulsetDetails.Refresh();
                    // Columns are looked up by name and assume the file holds these columns; the
                    // key and code columns are hidden while the rest get readable headers.
                    dgvRulsetDetails.Columns["AuthorityCode"].Visible = false;
                    dgvRulsetDetails.Columns["RuleSetId"].HeaderText = "Ruleset Id";
                    dgvRulsetDetails.Columns["RuleSetCode"].Visible = false;
                    dgvRulsetDetails.Columns["RuleSetName"].HeaderText = "Ruleset Name";
                    dgvRulsetDetails.Columns["RuleSetDescription"].HeaderText = "Ruleset Description";
                    dgvRulsetDetails.Columns["RuleSetVersion"].HeaderText = "Ruleset Version";
                    dgvRulsetDetails.Columns["RuleSetVersionFromPortal"].Visible = false;
                    dgvRulsetDetails.Columns["RuleSetCreationDate"].HeaderText = "Creation Date";
                    dgvRulsetDetails.Columns["RuleSetModificationDate"].HeaderText = "Modification Date";
                    dgvRulsetDetails.Columns["RuleSetPath"].HeaderText = "Path";
                    dgvRulsetDetails.Columns["RuleUniqueId"].Visible = false;
                    // Moves the Remove image column to display index 12, the last place when the
                    // table has exactly the eleven columns named above, giving thirteen with the
                    // two designer columns.
                    dgvRulsetDetails.Columns["clsRemove"].DisplayIndex = 12;
                    // Column 0 is the designer's serial column, which is not bound, so it is
                    // filled here as 1, 2, 3 and so on.
                    for (int x = 0; x < dgvRulsetDetails.Rows.Count; x++)
                    {
                        dgvRulsetDetails[0, x].Value = x + 1;
                    }
                    

                }
                else
                {
                    dgvRulsetDetails.DataSource = null;
                }
            }
            else
            {
                dgvRulsetDetails.DataSource = null;
            }
        }
        // Event to get the ruleset details from file
        private void cboAuthority_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only a committed selection with a value clears the boxes and reloads the grid for
            // that authority.
            if (cboAuthority.SelectedValue != null)
            {
                txtRuleSetFilePath.Clear();
                ClearBoxes();
                ViewGridData();
            }
        }
        // To get the rule set id
        void LoadRuleSetId()
        {
            // Finds the highest RuleSetId in the file with a DataTable aggregate filter and shows
            // one more than it; for example, with ids 3, 7 and 5 the box shows 8.
            DataTable dt = new DataTable();
            dt = _RulesetDetails.Get(Global.DataRulePath + _RulesetDetails.FileName, "");
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow[] row1;
                row1 = dt.Select("RuleSetId = MAX(RuleSetId)");
                if (row1 != null && row1.Length != 0)
                {
                    _RuleSetId = CommonFunction.IntVal(row1[0]["RuleSetId"]);
                }
            }
            // The id box is disabled in the designer, so this computed value is the only id a new
            // row gets.
            txtRuleSetId.Text = (_RuleSetId + 1).ToString();
        }

        private void btnRuleBrowseFile_Click(object sender, EventArgs e)
        {
            // Only .apc files are offered in the dialog.
            OpenFileDialog openFileDailog = new OpenFileDialog();
            openFileDailog.Filter = "AutoPlan Configuration File|*.apc";
            if (openFileDailog.ShowDialog() == DialogResult.OK)
            {
                txtRuleSetFilePath.Text = openFileDailog.FileName;
                // An unpack folder with the same base name means this archive was added before, so
                // the path is cleared and nothing is extracted.
                if (System.IO.Directory.Exists(_DataRulePath + Path.GetFileNameWithoutExtension(txtRuleSetFilePath.Text)))
                {
                    CommonFunction.ShowMessageBox("RuleSet available", this.Text, Forms.enumMessageIcon.Warning, Forms.enumMessageButton.OK);
                    txtRuleSetFilePath.Text = "";
                }

                else
                {
                    ExtractRuleSetData();
                }
            }
            // In save mode the id is reloaded after browsing; in update mode the edited row's id
            // is left as it is.
            if (btnSave.Text == "&SAVE")
            {
                LoadRuleSetId();
            }
        }
        // Event to remove the selected row
        private void dgvRulsetDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the Remove image column of a data row go on to removal.
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == clsRemove.Index)
                {

                    // The answer is read from CommonFunction.MessageBoxDialogResult after the
                    // shared message box closes.
                    CommonFunction.ShowMessageBox(" Do you want to remove it?", this.Text, Forms.enumMessageIcon.Question, Forms.enumMessageButton.YesNo, Forms.enumDefaultButton.Button3);
                    if (CommonFunction.MessageBoxDialogResult == DialogResult.No)
                    {
                        return;
                    }
                    // Typed text that selects no authority leaves nothing to match the row with.
                    if (dgvRulsetDetails.SelectedRows.Count > 0 && cboAuthority.SelectedValue != null)
                    {
                        // Each pass writes one serial number and reloads the file; it then matches
                        // the selected row by authority and by the value in cell 3 of that row.
                        for (int i = 0; i < dgvRulsetDetails.Rows.Count; i++)
                        {
                            dgvRulsetDetails[0, i].Value = i + 1;
                            DataTable dt = new DataTable();
                            dt = _RulesetDetails.Get(_DataRulePath + _RulesetDetails.FileName, "");
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                DataRow[] dr;
                                dr = dt.Select("AuthorityCode='" + cboAuthority.SelectedValue + "'" + " and RuleSetId='" + dgvRulsetDetails.Rows[dgvRulsetDetails.SelectedRows[0].Index].Cells[3].Value.ToString() + "'");
                                if (dr != null && dr.Length != 0)
                                {
                                    // Deletes the extracted rule folder recorded in the row before
                                    // the archive and the row itself are removed.
                                    CommonFunction.DeleteDirectory(dr[0]["RuleSetPath"].ToString(), true);
                                    // Drops the trailing backslash and appends ".apc", so
                                    // "C:\Rules\abc\" gives "C:\Rules\abc.apc"; this only matches
                                    // when RuleSetPath ends in exactly one separator character.
                                    // An empty RuleSetPath has no archive, so none is looked for.
                                    string apcPath = dr[0]["RuleSetPath"].ToString() == "" ? "" : dr[0]["RuleSetPath"].ToString().Substring(0, dr[0]["RuleSetPath"].ToString().Length-1)+".apc";
                                    if (File.Exists(apcPath))
                                    {
                                        File.Delete(apcPath);
                                    }
                                    // The row is taken out of the loaded table, and that table is
                                    // written back to the file just below.
                                    dt.Rows.Remove(dr[0]);
                                }
                                _RulesetDetails.Save(dt, _DataRulePath + _RulesetDetails.FileName);
                            }
                        }
                        // Removes the selected row from the grid, whose data source is then
                        // rebuilt by ViewGridData.
                        dgvRulsetDetails.Rows.RemoveAt(dgvRulsetDetails.SelectedRows[0].Index);
                    }
                    else
                    {
                        CommonFunction.ShowMessageBox("Deletion Failed!..", this.Text, Forms.enumMessageIcon.Warning, Forms.enumMessageButton.OK);

                    }
                    ClearBoxes();
                    ViewGridData();
                }
            }
        }
        // Event to load the selected row to change
        private void dgvRulsetDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the double-clicked row into the boxes and switches to update mode; the save
            // path then uses _EditRow to drop this grid row.
            if (e.RowIndex >= 0)
            {
                ViewGroupAddRule();
                DataGridViewRow row = dgvRulsetDetails.Rows[e.RowIndex];
                txtRuleSetId.Text = row.Cells["RuleSetId"].Value.ToString();
                txtRuleSetCode.Text = row.Cells["RuleSetCode"].Value.ToString();
                txtRuleSetName.Text = row.Cells["RuleSetName"].Value.ToString();
                rtbRuleSetDescription.Text = row.Cells["RuleSetDescription"].Value.ToString();
                txtRuleSetVersion.Text = row.Cells["RuleSetVersion"].Value.ToString();
                dtpDateOfCreation.Text = row.Cells["RuleSetCreationDate"].Value.ToString();
                dtpDateOfModification.Text = row.Cells["RuleSetModificationDate"].Value.ToString();
                // The path box gets the stored folder path, so an update keeps pointing at the
                // same extracted folder unless a new archive is browsed.
                txtRuleSetFilePath.Text = row.Cells["RuleSetPath"].Value.ToString();
                btnSave.Text = "&UPDATE";
                _EditRow = e.RowIndex;
            }
        }
        //Shows the matching data on the combo
        void ComboRowFilter()
        {
            // Rebinds the combo to the authorities for this license whose name starts with the
            // typed prefix; quotes in the prefix are doubled so they stay literal in the filter.
            AuthorityMaster authority = new AuthorityMaster();
            DataTable dt = new DataTable();
            dt = authority.Get(Global.DataRulePath + authority.FileName, "");
            if (dt != null && dt.Rows.Count > 0)
            {
                dt.DefaultView.RowFilter = "AuthorityName like '" + _Authority.Replace("'", "''") + "%' and ArchitectLicNo='" + AuthorDll.Class.ClsUtilitiesLink.GetLicenseLBDNumber() + "'";
                // ToTable copies the filtered rows, so the combo binds to a fresh table rather
                // than a view over the full one.
                DataTable dtnew = dt.DefaultView.ToTable();

                if (dtnew != null && dtnew.Rows.Count > 0)
                {
                    cboAuthority.DataSource = dtnew;
                    cboAuthority.DisplayMember = "AuthorityName";
                    cboAuthority.ValueMember = "AuthorityCode";
                }
                else
                {

                    // With no name matching, the combo and the grid are both unbound.
                    cboAuthority.DataSource = null;
                    dgvRulsetDetails.DataSource = null;
                }
            }

        }
        private void cboAuthority_KeyPress(object sender, KeyPressEventArgs e)
        {
            // An empty combo with nothing selected resets the prefix buffer before the key is
            // handled.
            if (cboAuthority.SelectedIndex == -1 && cboAuthority.Text == "")
            {
                _Authority = "";
            }
            // Backspace shortens the buffer by one character, or by the selection length; the
            // empty-buffer branch below then shows the full list again.
            if (e.KeyChar == (char)Keys.Back)
            {
                if (_Authority.Length > 1)
                {
                    if (cboAuthority.SelectionLength > 0)
                    {
                        // When text is selected the buffer is emptied in the end, so the branch
                        // below always runs and resets the list.
                        _Authority = _Authority.Remove(_Authority.Length - cboAuthority.SelectionLength);
                        _Authority = "";
                    }

                    else
                    {
                        _Authority = _Authority.Remove(_Authority.Length - 1);
                    }
                }
                else if (_Authority.Length == 1)
                {
                    _Authority = "";
                }
                else
                { }

                if (_Authority == "")
                {
                    cboAuthority.Text = "";
                    ComboRowFilter();
                    dgvRulsetDetails.DataSource = null;
                    cboAuthority.SelectedIndex = -1;
                    cboAuthority.DroppedDown = true;
                }
                else
                {
                    cboAuthority.SelectedIndex = -1;

                    cboAuthority.DroppedDown = true;


                }

            }
            else if (e.KeyChar == (char)Keys.Return)
            {
                // Enter takes the highlighted part of the combo text as the buffer, closes the
                // list and shows that authority's rows.
                _Authority = cboAuthority.SelectedText;
                cboAuthority.DroppedDown = false;
                ViewGridData();
            }
            else
            {

                // The handler does not mark the key as handled, so the combo still inserts the
                // typed character after this code runs.
                _Authority += e.KeyChar;
                //typed one invalid key e.g 'r'...then backspace it will not load data so we need to call combo row filter after adding it

                ComboRowFilter();
                cboAuthority.SelectedIndex = -1;
                // The text is set to the buffer minus the new character, with the caret at its
                // end, and the combo's own insertion then adds the character. For example, with
                // "Ci" already typed and 'T' pressed, the buffer becomes "CiT", the text is set to
                // "Ci", and the combo makes it "CiT".
                cboAuthority.Text = _Authority.Remove(_Authority.Length - 1);
                Cursor.Current = Cursors.Default;
                cboAuthority.Select(cboAuthority.Text.Length, 0);
                cboAuthority.DroppedDown = true;

            }
        }
        /// <summary>
        /// Delete ends with an empty buffer on every path. The combo text is cleared, the full list
        /// for the license is rebound and the grid is unbound.
        /// </summary>
        private void cboAuthority_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (_Authority.Length > 1)
                {
                    if (cboAuthority.SelectionLength > 0)
                        _Authority = _Authority.Remove(_Authority.Length - cboAuthority.SelectionLength);
                    else
                        _Authority = "";
                }
                if (_Authority == "")
                {
                    cboAuthority.Text = "";
                    ComboRowFilter();
                    dgvRulsetDetails.DataSource = null;
                    cboAuthority.SelectedIndex = -1;
                    cboAuthority.DroppedDown = true;
                }

                else
                {
                    cboAuthority.Text = "";
                    _Authority = "";
                    ComboRowFilter();
                    cboAuthority.SelectedIndex = -1;
                    cboAuthority.DroppedDown = true;
                    dgvRulsetDetails.DataSource = null;
                }

            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds only components added to it, such as the error provider; the
            // controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. The path, id and version boxes are disabled, so they change only from
        /// code, through extraction or a double-clicked row. The grid adds the serial and Remove
        /// columns ahead of any bound columns, so column 0 is always the serial number.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRuleSet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpRuleSet = new System.Windows.Forms.GroupBox();
            this.grpRuleSetAdd = new System.Windows.Forms.GroupBox();
            this.btnRuleBrowseFile = new System.Windows.Forms.Button();
            this.lblRuleSetPath = new System.Windows.Forms.Label();
            this.txtRuleSetFilePath = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblDateOfModification = new System.Windows.Forms.Label();
            this.dtpDateOfModification = new System.Windows.Forms.DateTimePicker();
            this.lblDateOfCreation = new System.Windows.Forms.Label();
            this.dtpDateOfCreation = new System.Windows.Forms.DateTimePicker();
            this.rtbRuleSetDescription = new System.Windows.Forms.RichTextBox();
            this.lblRuleSetDescription = new System.Windows.Forms.Label();
            this.txtRuleSetId = new System.Windows.Forms.TextBox();
            this.lblRuleSetId = new System.Windows.Forms.Label();
            this.lblRuleSetCode = new System.Windows.Forms.Label();
            this.txtRuleSetCode = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.txtRuleSetName = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.lblRulseSetName = new System.Windows.Forms.Label();
            this.lblRuleSetVersion = new System.Windows.Forms.Label();
            this.txtRuleSetVersion = new GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl();
            this.btnAddRule = new System.Windows.Forms.Button();
            this.cboAuthority = new System.Windows.Forms.ComboBox();
            this.lblAuthority = new System.Windows.Forms.Label();
            this.dgvRulsetDetails = new System.Windows.Forms.DataGridView();
            this.clsSlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clsRemove = new System.Windows.Forms.DataGridViewImageColumn();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpRuleSet.SuspendLayout();
            this.grpRuleSetAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRulsetDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpRuleSet
            // 
            this.grpRuleSet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpRuleSet.BackgroundImage")));
            this.grpRuleSet.Controls.Add(this.grpRuleSetAdd);
            this.grpRuleSet.Controls.Add(this.btnAddRule);
            this.grpRuleSet.Controls.Add(this.cboAuthority);
            this.grpRuleSet.Controls.Add(this.lblAuthority);
            this.grpRuleSet.Controls.Add(this.dgvRulsetDetails);
            this.grpRuleSet.Location = new System.Drawing.Point(4, -1);
            this.grpRuleSet.Name = "grpRuleSet";
            this.grpRuleSet.Size = new System.Drawing.Size(803, 389);
            this.grpRuleSet.TabIndex = 0;
            this.grpRuleSet.TabStop = false;
            // 
            // grpRuleSetAdd
            // 
            this.grpRuleSetAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpRuleSetAdd.BackgroundImage")));
            this.grpRuleSetAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grpRuleSetAdd.Controls.Add(this.btnRuleBrowseFile);
            this.grpRuleSetAdd.Controls.Add(this.lblRuleSetPath);
            this.grpRuleSetAdd.Controls.Add(this.txtRuleSetFilePath);
            this.grpRuleSetAdd.Controls.Add(this.btnSave);
            this.grpRuleSetAdd.Controls.Add(this.btnCancel);
            this.grpRuleSetAdd.Controls.Add(this.lblDateOfModification);
            this.grpRuleSetAdd.Controls.Add(this.dtpDateOfModification);
            this.grpRuleSetAdd.Controls.Add(this.lblDateOfCreation);
            this.grpRuleSetAdd.Controls.Add(this.dtpDateOfCreation);
            this.grpRuleSetAdd.Controls.Add(this.rtbRuleSetDescription);
            this.grpRuleSetAdd.Controls.Add(this.lblRuleSetDescription);
            this.grpRuleSetAdd.Controls.Add(this.txtRuleSetId);
            this.grpRuleSetAdd.Controls.Add(this.lblRuleSetId);
            this.grpRuleSetAdd.Controls.Add(this.lblRuleSetCode);
            this.grpRuleSetAdd.Controls.Add(this.txtRuleSetCode);
            this.grpRuleSetAdd.Controls.Add(this.txtRuleSetName);
            this.grpRuleSetAdd.Controls.Add(this.lblRulseSetName);
            this.grpRuleSetAdd.Controls.Add(this.lblRuleSetVersion);
            this.grpRuleSetAdd.Controls.Add(this.txtRuleSetVersion);
            this.grpRuleSetAdd.Location = new System.Drawing.Point(0, 49);
            this.grpRuleSetAdd.Name = "grpRuleSetAdd";
            this.grpRuleSetAdd.Size = new System.Drawing.Size(802, 179);
            this.grpRuleSetAdd.TabIndex = 1;
            this.grpRuleSetAdd.TabStop = false;
            this.grpRuleSetAdd.Visible = false;
            // 
            // btnRuleBrowseFile
            // 
            this.btnRuleBrowseFile.BackColor = System.Drawing.Color.SteelBlue;
            this.btnRuleBrowseFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRuleBrowseFile.BackgroundImage")));
            this.btnRuleBrowseFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRuleBrowseFile.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRuleBrowseFile.Location = new System.Drawing.Point(429, 19);
            this.btnRuleBrowseFile.Name = "btnRuleBrowseFile";
            this.btnRuleBrowseFile.Size = new System.Drawing.Size(30, 24);
            this.btnRuleBrowseFile.TabIndex = 96;
            this.btnRuleBrowseFile.Text = "...";
            this.btnRuleBrowseFile.UseVisualStyleBackColor = false;
            this.btnRuleBrowseFile.Click += new System.EventHandler(this.btnRuleBrowseFile_Click);
            // 
            // lblRuleSetPath
            // 
            this.lblRuleSetPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRuleSetPath.AutoSize = true;
            this.lblRuleSetPath.BackColor = System.Drawing.Color.Transparent;
            this.lblRuleSetPath.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuleSetPath.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblRuleSetPath.Location = new System.Drawing.Point(26, 26);
            this.lblRuleSetPath.Name = "lblRuleSetPath";
            this.lblRuleSetPath.Size = new System.Drawing.Size(76, 14);
            this.lblRuleSetPath.TabIndex = 4;
            this.lblRuleSetPath.Text = "Rule Set File";
            // 
            // txtRuleSetFilePath
            // 
            this.txtRuleSetFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRuleSetFilePath.Enabled = false;
            this.txtRuleSetFilePath.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRuleSetFilePath.Location = new System.Drawing.Point(125, 21);
            this.txtRuleSetFilePath.MaxLength = 200;
            this.txtRuleSetFilePath.Name = "txtRuleSetFilePath";
            this.txtRuleSetFilePath.Size = new System.Drawing.Size(297, 22);
            this.txtRuleSetFilePath.TabIndex = 0;
            this.txtRuleSetFilePath.Text = "----select file path----";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(691, 68);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 29);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "&SAVE";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(690, 107);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 29);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblDateOfModification
            // 
            this.lblDateOfModification.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDateOfModification.AutoSize = true;
            this.lblDateOfModification.BackColor = System.Drawing.Color.Transparent;
            this.lblDateOfModification.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateOfModification.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblDateOfModification.Location = new System.Drawing.Point(302, 81);
            this.lblDateOfModification.Name = "lblDateOfModification";
            this.lblDateOfModification.Size = new System.Drawing.Size(118, 14);
            this.lblDateOfModification.TabIndex = 6;
            this.lblDateOfModification.Text = "Date Of Modification";
            // 
            // dtpDateOfModification
            // 
            this.dtpDateOfModification.CustomFormat = "dd/MM/yyyy";
            this.dtpDateOfModification.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateOfModification.Location = new System.Drawing.Point(421, 76);
            this.dtpDateOfModification.Name = "dtpDateOfModification";
            this.dtpDateOfModification.Size = new System.Drawing.Size(88, 22);
            this.dtpDateOfModification.TabIndex = 6;
            // 
            // lblDateOfCreation
            // 
            this.lblDateOfCreation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDateOfCreation.AutoSize = true;
            this.lblDateOfCreation.BackColor = System.Drawing.Color.Transparent;
            this.lblDateOfCreation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateOfCreation.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblDateOfCreation.Location = new System.Drawing.Point(302, 54);
            this.lblDateOfCreation.Name = "lblDateOfCreation";
            this.lblDateOfCreation.Size = new System.Drawing.Size(96, 14);
            this.lblDateOfCreation.TabIndex = 5;
            this.lblDateOfCreation.Text = "Date Of Creation";
            // 
            // dtpDateOfCreation
            // 
            this.dtpDateOfCreation.CustomFormat = "dd/MM/yyyy";
            this.dtpDateOfCreation.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateOfCreation.Location = new System.Drawing.Point(421, 48);
            this.dtpDateOfCreation.Name = "dtpDateOfCreation";
            this.dtpDateOfCreation.Size = new System.Drawing.Size(87, 22);
            this.dtpDateOfCreation.TabIndex = 5;
            // 
            // rtbRuleSetDescription
            // 
            this.rtbRuleSetDescription.Location = new System.Drawing.Point(421, 104);
            this.rtbRuleSetDescription.Name = "rtbRuleSetDescription";
            this.rtbRuleSetDescription.Size = new System.Drawing.Size(250, 54);
            this.rtbRuleSetDescription.TabIndex = 7;
            this.rtbRuleSetDescription.Text = "";
            // 
            // lblRuleSetDescription
            // 
            this.lblRuleSetDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRuleSetDescription.AutoSize = true;
            this.lblRuleSetDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblRuleSetDescription.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuleSetDescription.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblRuleSetDescription.Location = new System.Drawing.Point(302, 109);
            this.lblRuleSetDescription.Name = "lblRuleSetDescription";
            this.lblRuleSetDescription.Size = new System.Drawing.Size(117, 14);
            this.lblRuleSetDescription.TabIndex = 7;
            this.lblRuleSetDescription.Tag = "";
            this.lblRuleSetDescription.Text = "Rule Set Description";
            // 
            // txtRuleSetId
            // 
            this.txtRuleSetId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRuleSetId.Enabled = false;
            this.txtRuleSetId.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRuleSetId.Location = new System.Drawing.Point(125, 49);
            this.txtRuleSetId.MaxLength = 10;
            this.txtRuleSetId.Name = "txtRuleSetId";
            this.txtRuleSetId.Size = new System.Drawing.Size(139, 22);
            this.txtRuleSetId.TabIndex = 1;
            // 
            // lblRuleSetId
            // 
            this.lblRuleSetId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRuleSetId.AutoSize = true;
            this.lblRuleSetId.BackColor = System.Drawing.Color.Transparent;
            this.lblRuleSetId.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuleSetId.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblRuleSetId.Location = new System.Drawing.Point(26, 54);
            this.lblRuleSetId.Name = "lblRuleSetId";
            this.lblRuleSetId.Size = new System.Drawing.Size(66, 14);
            this.lblRuleSetId.TabIndex = 0;
            this.lblRuleSetId.Text = "Rule Set Id";
            // 
            // lblRuleSetCode
            // 
            this.lblRuleSetCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRuleSetCode.AutoSize = true;
            this.lblRuleSetCode.BackColor = System.Drawing.Color.Transparent;
            this.lblRuleSetCode.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuleSetCode.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblRuleSetCode.Location = new System.Drawing.Point(26, 81);
            this.lblRuleSetCode.Name = "lblRuleSetCode";
            this.lblRuleSetCode.Size = new System.Drawing.Size(82, 14);
            this.lblRuleSetCode.TabIndex = 1;
            this.lblRuleSetCode.Text = "Rule Set Code";
            // 
            // txtRuleSetCode
            // 
            this.txtRuleSetCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRuleSetCode.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRuleSetCode.Location = new System.Drawing.Point(125, 76);
            this.txtRuleSetCode.MaxLength = 10;
            this.txtRuleSetCode.Name = "txtRuleSetCode";
            this.txtRuleSetCode.Size = new System.Drawing.Size(139, 22);
            this.txtRuleSetCode.TabIndex = 2;
            // 
            // txtRuleSetName
            // 
            this.txtRuleSetName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRuleSetName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRuleSetName.Location = new System.Drawing.Point(125, 104);
            this.txtRuleSetName.MaxLength = 50;
            this.txtRuleSetName.Name = "txtRuleSetName";
            this.txtRuleSetName.Size = new System.Drawing.Size(139, 22);
            this.txtRuleSetName.TabIndex = 3;
            // 
            // lblRulseSetName
            // 
            this.lblRulseSetName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRulseSetName.AutoSize = true;
            this.lblRulseSetName.BackColor = System.Drawing.Color.Transparent;
            this.lblRulseSetName.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRulseSetName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblRulseSetName.Location = new System.Drawing.Point(26, 109);
            this.lblRulseSetName.Name = "lblRulseSetName";
            this.lblRulseSetName.Size = new System.Drawing.Size(87, 14);
            this.lblRulseSetName.TabIndex = 2;
            this.lblRulseSetName.Text = "Rule Set Name";
            // 
            // lblRuleSetVersion
            // 
            this.lblRuleSetVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRuleSetVersion.AutoSize = true;
            this.lblRuleSetVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblRuleSetVersion.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRuleSetVersion.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblRuleSetVersion.Location = new System.Drawing.Point(26, 137);
            this.lblRuleSetVersion.Name = "lblRuleSetVersion";
            this.lblRuleSetVersion.Size = new System.Drawing.Size(96, 14);
            this.lblRuleSetVersion.TabIndex = 3;
            this.lblRuleSetVersion.Text = "Rule Set Version";
            // 
            // txtRuleSetVersion
            // 
            this.txtRuleSetVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRuleSetVersion.Enabled = false;
            this.txtRuleSetVersion.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRuleSetVersion.Location = new System.Drawing.Point(125, 132);
            this.txtRuleSetVersion.MaxLength = 50;
            this.txtRuleSetVersion.Name = "txtRuleSetVersion";
            this.txtRuleSetVersion.Size = new System.Drawing.Size(139, 22);
            this.txtRuleSetVersion.TabIndex = 4;
            // 
            // btnAddRule
            // 
            this.btnAddRule.BackColor = System.Drawing.Color.SteelBlue;
            this.btnAddRule.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddRule.BackgroundImage")));
            this.btnAddRule.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddRule.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAddRule.Image = ((System.Drawing.Image)(resources.GetObject("btnAddRule.Image")));
            this.btnAddRule.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddRule.Location = new System.Drawing.Point(612, 17);
            this.btnAddRule.Name = "btnAddRule";
            this.btnAddRule.Size = new System.Drawing.Size(107, 29);
            this.btnAddRule.TabIndex = 1;
            this.btnAddRule.Text = "&Add RuleSet";
            this.btnAddRule.UseVisualStyleBackColor = false;
            this.btnAddRule.Click += new System.EventHandler(this.btnAddRule_Click);
            // 
            // cboAuthority
            // 
            this.cboAuthority.FormattingEnabled = true;
            this.cboAuthority.Location = new System.Drawing.Point(126, 21);
            this.cboAuthority.Name = "cboAuthority";
            this.cboAuthority.Size = new System.Drawing.Size(293, 22);
            this.cboAuthority.TabIndex = 0;
            this.cboAuthority.SelectionChangeCommitted += new System.EventHandler(this.cboAuthority_SelectionChangeCommitted);
            this.cboAuthority.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboAuthority_KeyDown);
            this.cboAuthority.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboAuthority_KeyPress);
            // 
            // lblAuthority
            // 
            this.lblAuthority.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAuthority.AutoSize = true;
            this.lblAuthority.BackColor = System.Drawing.Color.Transparent;
            this.lblAuthority.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuthority.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblAuthority.Location = new System.Drawing.Point(64, 24);
            this.lblAuthority.Name = "lblAuthority";
            this.lblAuthority.Size = new System.Drawing.Size(56, 14);
            this.lblAuthority.TabIndex = 8;
            this.lblAuthority.Text = "Authority";
            // 
            // dgvRulsetDetails
            // 
            this.dgvRulsetDetails.AllowUserToAddRows = false;
            this.dgvRulsetDetails.AllowUserToOrderColumns = true;
            this.dgvRulsetDetails.BackgroundColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.MidnightBlue;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRulsetDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRulsetDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRulsetDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clsSlNo,
            this.clsRemove});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.MidnightBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRulsetDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRulsetDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRulsetDetails.Location = new System.Drawing.Point(1, 227);
            this.dgvRulsetDetails.Name = "dgvRulsetDetails";
            this.dgvRulsetDetails.ReadOnly = true;
            this.dgvRulsetDetails.RowHeadersVisible = false;
            this.dgvRulsetDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRulsetDetails.ShowEditingIcon = false;
            this.dgvRulsetDetails.Size = new System.Drawing.Size(800, 161);
            this.dgvRulsetDetails.TabIndex = 5;
            this.dgvRulsetDetails.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRulsetDetails_CellContentClick);
            this.dgvRulsetDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRulsetDetails_CellDoubleClick);
            // 
            // clsSlNo
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clsSlNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.clsSlNo.HeaderText = "*";
            this.clsSlNo.Name = "clsSlNo";
            this.clsSlNo.ReadOnly = true;
            this.clsSlNo.Width = 43;
            // 
            // clsRemove
            // 
            this.clsRemove.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.clsRemove.HeaderText = "Remove";
            this.clsRemove.Image = ((System.Drawing.Image)(resources.GetObject("clsRemove.Image")));
            this.clsRemove.MinimumWidth = 55;
            this.clsRemove.Name = "clsRemove";
            this.clsRemove.ReadOnly = true;
            this.clsRemove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clsRemove.Width = 55;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmRuleSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(806, 395);
            this.Controls.Add(this.grpRuleSet);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRuleSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rule Set Details";
            this.Load += new System.EventHandler(this.frmRuleSet_Load);
            this.grpRuleSet.ResumeLayout(false);
            this.grpRuleSet.PerformLayout();
            this.grpRuleSetAdd.ResumeLayout(false);
            this.grpRuleSetAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRulsetDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpRuleSet;
        private System.Windows.Forms.DataGridView dgvRulsetDetails;
        private System.Windows.Forms.Label lblAuthority;
        private System.Windows.Forms.ComboBox cboAuthority;
        private System.Windows.Forms.Label lblRulseSetName;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtRuleSetName;
        private System.Windows.Forms.Label lblRuleSetVersion;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtRuleSetVersion;
        private System.Windows.Forms.Label lblRuleSetId;
        private System.Windows.Forms.TextBox txtRuleSetId;
        private System.Windows.Forms.Label lblRuleSetCode;
        private GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl txtRuleSetCode;
        private System.Windows.Forms.GroupBox grpRuleSetAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblDateOfModification;
        private System.Windows.Forms.DateTimePicker dtpDateOfModification;
        private System.Windows.Forms.Label lblDateOfCreation;
        private System.Windows.Forms.DateTimePicker dtpDateOfCreation;
        private System.Windows.Forms.RichTextBox rtbRuleSetDescription;
        private System.Windows.Forms.Label lblRuleSetDescription;
        private System.Windows.Forms.Button btnAddRule;
        private System.Windows.Forms.Label lblRuleSetPath;
        private System.Windows.Forms.TextBox txtRuleSetFilePath;
        private System.Windows.Forms.Button btnRuleBrowseFile;
        /// <summary>
        /// Shows the per-control error icons that btnSave_Click sets for empty required boxes.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Unbound serial-number column at index 0, refilled by ViewGridData after each rebind.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clsSlNo;
        /// <summary>
        /// Image column whose clicks CellContentClick compares by index to start a removal.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn clsRemove;
    }
}
