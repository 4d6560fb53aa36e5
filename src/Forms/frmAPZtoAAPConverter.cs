using System;
using System.IO;
using System.Windows.Forms;
using GarmeDor.AutoPlan.AuthorDll.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.AuthorDll.Forms
{
    public partial class frmAPZtoAAPConverter : Form
    {
        private static string _txtFilePath;
        public frmAPZtoAAPConverter()
        {
            InitializeComponent();
        }
        /// <summary>
        /// This method is used to close this form
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            CommonFunction.ShowMessageBox("Do you want to close this application?",Text,Library.Forms.enumMessageIcon.Question,Library.Forms.enumMessageButton.YesNo);
            if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
            {
                Close();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// This method is used to add files to the list
        /// </summary>
        private void btnAddFiles_Click(object sender, System.EventArgs e)
        {
            var isFileExist = false;
            var loadAPZ = new OpenFileDialog {Filter = "apz|*.apz", Multiselect = true};
            loadAPZ.ShowDialog();

            // An empty file name means the dialog was cancelled; nothing is added then.
            if (loadAPZ.FileName != "")
            {
                foreach (var t in loadAPZ.FileNames)
                {
                    isFileExist = false;
                    foreach (var t1 in chklbFiles.Items)
                    {
                        // Duplicates are found by exact, case-sensitive comparison of full paths
                        // and are skipped with a warning.
                        if (t1.ToString() == t)
                        {
                            isFileExist = true;
                            CommonFunction.ShowMessageBox("File " + t + " already selected.", "Select",
                                                          Library.Forms.enumMessageIcon.Warning,
                                                          Library.Forms.enumMessageButton.Ok);
                        }
                    }
                    if(!isFileExist)
                    {
                        chklbFiles.Items.Add(t);
                        if (chklbFiles.Items.Count > 0)
                            chkSelectAll.Visible = true;
                        // New items follow the Select All state so the box stays consistent with
                        // the list.
                        if (chkSelectAll.Checked)
                            chklbFiles.SetItemChecked(chklbFiles.Items.Count - 1, true);
                    }
                }
            }
        }

        /// <summary>
        /// This method is used to browse and select project path
        /// </summary>
        private void btnSavePath_Click(object sender, System.EventArgs e)
        {
            if(chklbFiles.CheckedItems.Count>0)
            {
                var folderdraw = new FolderBrowserDialog();
                var result = folderdraw.ShowDialog();
                if (result == DialogResult.OK)
                {
                    //To check whether the selected path is valid
                    if (folderdraw.SelectedPath == "")
                    {
                        CommonFunction.ShowMessageBox("Invaild Path", "Select",Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.Ok);
                    }
                    else
                    {
                        txtSavePath.Text = folderdraw.SelectedPath;
                        btnConvert.Visible = true;
                    }

                }
            }
            else
            {
                CommonFunction.ShowMessageBox("No files selected.", "Select",Library.Forms.enumMessageIcon.Error, Library.Forms.enumMessageButton.Ok);
            }
        }

        /// <summary>
        /// This method is used to remove files from the checked list box
        /// </summary>
        private void btnRemoveFiles_Click(object sender, System.EventArgs e)
        {
            CommonFunction.ShowMessageBox("Do you want to remove the selected items from the list?", Text,
                                         Library.Forms.enumMessageIcon.Question, Library.Forms.enumMessageButton.YesNo);
            if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
            {
                // Removes the first checked index until none remain, since removal shifts the
                // indices of later items.
                while(chklbFiles.CheckedItems.Count>0)
                {
                    chklbFiles.Items.RemoveAt(chklbFiles.CheckedIndices[0]);
                }
            }
            else
                return;
            if (chklbFiles.Items.Count <= 0)
                chkSelectAll.Visible = false;
            btnRemoveFiles.Visible = false;
            if (!string.IsNullOrEmpty(txtSavePath.Text))
            {
                btnConvert.Visible = false;
            }
        }

        /// <summary>
        /// This method is used to decompress the apz file and to save it as author project file
        /// </summary>
        /// <param name="_sourcePath">Source file path</param>
        /// <param name="_destPath">Project save path</param>
        private bool ConvertFile(string _sourcePath, string _destPath)
        {
            try
            {
                var approjinfoXmlParser = new Base();

                //To get the filename without extension
                var fileNameWithoutExt = Path.GetFileNameWithoutExtension(_sourcePath);

                //Path variable to store apz temporary path
                var apzFilePath = Path.Combine( _destPath + "\\" + fileNameWithoutExt + "Temporary"  );

                //To get the zipserviceHelper obj for decompress the apz file
                var ziphelper = new ZipFileArchiver();

                //bool for store the apz file is encryted or not
                var isEncrypted = true;
                var isDecompressed = false;
                string result;
                while (true)
                {
                    result = string.Empty;
                    // The loop runs at most twice: a first attempt with no password, then, only
                    // when the failure text is exactly the missing-password message, one retry
                    // after asking the user. isEncrypted is cleared after the prompt so a second
                    // password failure ends the loop instead of asking again.
                    if (ziphelper.DecompressArchive(_sourcePath, apzFilePath, ref result))
                    {
                        isDecompressed = true;
                        break;
                    }
                    // Any other failure text stops retrying at once; the text is kept in result so
                    // the path-length case below can show it to the user.
                    if (result != "No password available for encrypted stream")
                        break;
                    if(!isEncrypted)
                        break;
                    //Read new password
                    ziphelper.password_ = AuthorVerifyCommonFunctions.ReadAPZZipPassword(true);
                    isEncrypted = false;
                }

                if (!isDecompressed)
                {
                // A too-long path gets its own message because the extraction folder name is the
                // archive name plus "Temporary" inside the destination, so a deep destination can
                // fail even for a valid archive.
                if (result.Contains("The specified path, file name, or both are too long"))
                {
                    CommonFunction.ShowMessageBox(result, "Path too long", Library.Forms.enumMessageIcon.Information,
                                                  Library.Forms.enumMessageButton.Ok);
                }
                else
                {
                    CommonFunction.ShowMessageBox("Invalid APZ: Error occured while opening apz file", "Invalid File", Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.Ok);
                }
                return false;
                }

                //Got the path for extracted approjinfo file
                const string approjinfoFileName = "approjinfo.apx";
                // An archive without approjinfo.apx at its root is rejected and its extracted
                // folder deleted, so no partial Temporary folder is left in the destination.
                if (!File.Exists(apzFilePath + "\\" + approjinfoFileName))
                {
                    Log("Invalid File",_txtFilePath,_sourcePath,_destPath);
                    CommonFunction.ShowMessageBox("Invalid File : "+_sourcePath, "Invalid", Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.Ok);
                    CommonFunction.DeleteDirectory(apzFilePath,true);
                    return false;
                }

                var userProjPath = "";
                var fullPath = "";
                var txtapproj = "";
                //Getting the datatable of approjinfo to retreive the selected save path from Encounter
                var userProjTable = approjinfoXmlParser.Get(apzFilePath + "\\" + approjinfoFileName, "");

                // When the info table is empty or null, no .aap copy is made and txtapproj stays
                // empty, so the success log then records only the folder path.
                if (userProjTable != null && userProjTable.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(userProjTable.Rows[0]["UserFilePath"].ToString()))//if userprojfiepath has a value then project is generated from encounter
                    {
                        /**********Getting the original project path and filename from approjinfo and renaming the apx file to aap format*********/
                        userProjPath = userProjTable.Rows[0]["UserFilePath"].ToString();
                        txtapproj = Path.GetFileName(userProjTable.Rows[0]["UserFilePath"].ToString());
                    }
                    else
                    {
                        userProjPath = "";
                        txtapproj = fileNameWithoutExt + ".aap";
                    }
                    // The project file is a copy of approjinfo.apx under the .aap name; File.Copy
                    // throws if that name already exists in the extracted folder, which ends in
                    // the Failed log entry.
                    File.Copy(apzFilePath + "\\" + approjinfoFileName, apzFilePath + "\\" + txtapproj);
                }

            // Forcing collection and finalizers before the folder is moved lets any handle still
            // held on the extracted files be released, since Directory.Move fails while a file
            // inside is open.
            GC.Collect();
            GC.WaitForPendingFinalizers();
           
                var i = 0;
                var sourceName = userProjPath;
                //Getting the project name from the approjinfo
                if (!string.IsNullOrEmpty(sourceName))
                {
                    // Walks up the stored user path two levels. For example with
                    // "C:\Users\Ann\Proj\a.aap" the first pass gives "C:\Users\Ann\Proj", the
                    // second finds the parent "C:\Users\Ann", and the substring leaves "Proj",
                    // which becomes the folder name under the destination.
                    while (sourceName != null)
                    {
                        if (i == 1)
                        {
                            //Directory path obtained from encounter have the same name as the system defined path. 
                            //Hence getting and finalizing the system defined path and digit the root_drive and rest of folder is assigned to 
                            //destination path
                            var strPathName = Path.GetDirectoryName(sourceName);
                            // ReSharper disable once PossibleNullReferenceException
                            fullPath = fullPath.Substring(strPathName.Length + 1, fullPath.Length - (strPathName.Length + 1));

                            break;
                        }
                        fullPath = Path.GetDirectoryName(sourceName);
                        sourceName = fullPath;
                        i = i + 1;
                    }
                }
                else
                {
                    // Projects without a stored user path go under an AuthorPortal folder named
                    // after the archive, which is created first so the final move has an existing
                    // parent.
                    fullPath = "AuthorPortal\\" + fileNameWithoutExt;
                    Directory.CreateDirectory(_destPath + "\\" + "AuthorPortal");
                }
                var j = 1;
                var s = fullPath;
                // Existing folders are never overwritten: a suffix is added and increased until a
                // free name is found, e.g. "Proj", then "Proj_1", "Proj_2".
                if (Directory.Exists(_destPath + "\\" + fullPath))
                {
                    while (Directory.Exists(_destPath + "\\" + s))
                    {
                        s = fullPath + "_" + j;
                        j++;
                    }
                    fullPath = s;
                }
                // The folder name comes from data inside the archive, so the final target is
                // checked to lie strictly below the destination before anything is moved there.
                if (!IsInsideFolder(_destPath, _destPath + "\\" + fullPath))
                {
                    Log("Invalid File", _txtFilePath, _sourcePath, _destPath);
                    CommonFunction.ShowMessageBox("Invalid File : " + _sourcePath, "Invalid", Library.Forms.enumMessageIcon.Information, Library.Forms.enumMessageButton.Ok);
                    CommonFunction.DeleteDirectory(apzFilePath, true);
                    return false;
                }
                //Move the extrated apz data to given save project path
                Directory.Move(apzFilePath, _destPath + "\\" + fullPath);
                Log("Success",_txtFilePath,_sourcePath,_destPath + "\\" + fullPath + "\\" + txtapproj );
            }
            catch (System.Exception)
            {
                Log("Failed", _txtFilePath, _sourcePath, _destPath);
                 return false;
            }           
            return true;
        }

        /// <summary>
        /// Returns true when the given path lies below the base folder
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            // Both paths are normalised and given one trailing backslash so that a sibling such as
            // "D:\Out2" does not match the base "D:\Out", and the length test rejects the base
            // folder itself.
            var basePath = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var targetPath = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return targetPath.Length > basePath.Length &&
                   targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// This method is loop for convert checked files to author projects
        /// </summary>
        private void btnConvert_Click(object sender, System.EventArgs e)
        {
            if (chklbFiles.CheckedItems.Count > 0)
            {
                CommonFunction.ShowMessageBox("Do you want to Convert the selected apz files in the list to author project files?", Text,
                                         Library.Forms.enumMessageIcon.Question, Library.Forms.enumMessageButton.YesNo);
                if (CommonFunction.MessageBoxDialogResult == DialogResult.Yes)
                {
                    FileStream txtFile = null;
                    // The log lives in the chosen destination and is appended to across runs; it
                    // is created empty here only when missing.
                    _txtFilePath = txtSavePath.Text + "\\LOG_APZ_to_AAP_Convert.txt" ;
                    if (!File.Exists(_txtFilePath))
                    {
                        txtFile = File.Create(_txtFilePath);
                        txtFile.Close();
                    }
                    prgBarFileConvert.Visible = true;
                    prgBarFileConvert.Value = 0;
                    prgBarFileConvert.Maximum = chklbFiles.CheckedItems.Count;
                    var actualFileCount = chklbFiles.CheckedItems.Count;
                    // Each pass removes a converted item or unchecks a failed one, so the checked
                    // count always drops by one and the loop ends; failed files stay in the list
                    // unchecked.
                    while (chklbFiles.CheckedItems.Count > 0)
                    {
                        prgBarFileConvert.Value += 1;

                        if (ConvertFile(chklbFiles.CheckedItems[0].ToString(), txtSavePath.Text))
                            //passing the checkeditem as a parameter and also setting the selected destination path
                            chklbFiles.Items.RemoveAt(chklbFiles.CheckedIndices[0]);
                        else
                            chklbFiles.SetItemChecked(chklbFiles.CheckedIndices[0],false);
                    }
                    // The bar is set to the full count in case the incremental updates and the
                    // initial maximum ever disagree.
                    prgBarFileConvert.Value = actualFileCount;
                    prgBarFileConvert.Visible = false;
                    txtSavePath.Text = "";
                    btnRemoveFiles.Visible = false;
                    chkSelectAll.Checked = false;
                    btnConvert.Visible = false;

                    if(chklbFiles.Items.Count <= 0)
                    {
                        chkSelectAll.Visible = false;
                    }
                    CommonFunction.ShowMessageBox("Project generated successfully.Open the project from the saved path.", Text,Library.Forms.enumMessageIcon.Error, Library.Forms.enumMessageButton.Ok);
                }
                else
                {
                    return;
                }

            }
        }

        /// <summary>
        /// This method is to write the status of apz convert to text file
        /// </summary>
        public void Log(string logMessage,string _TxtPath,string SourcePath,string DestinationPath)
        {
            // Logging failures are swallowed so a locked or unwritable log file never aborts a
            // conversion.
            try
            {
                using (var w = new StreamWriter(_TxtPath, true))
                {
                   w.Write("\r\nLog Entry : ");
                    w.WriteLine("{0} {1}", DateTime.Now.ToLongTimeString()
                                ,DateTime.Now.ToLongDateString());
                    w.WriteLine("APZ Source : "+ SourcePath);
                    w.WriteLine("APZ Destination : " +DestinationPath);
                    w.WriteLine("Status :" + logMessage);
                    w.WriteLine("-------------------------------");
                    w.Close();
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// This method is used to select all the files in the checkboxlist
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, System.EventArgs e)
        {
            // Reacts only to the user clicking the box; when the code sets Checked from the list
            // click handler, items are left as they are.
            if (ActiveControl != chkSelectAll)
                return;
            if(chkSelectAll.Checked)
            {
                for(int i=0;i<chklbFiles.Items.Count;i++)
                {
                    chklbFiles.SetItemChecked(i,true);
                }
                btnRemoveFiles.Visible = true;
                if(!string.IsNullOrEmpty(txtSavePath.Text))
                {
                    btnConvert.Visible = true;
                }
            }
            else if(!chkSelectAll.Checked)
            {
                for (int i = 0; i < chklbFiles.Items.Count; i++)
                {
                    chklbFiles.SetItemChecked(i, false);
                }
                btnRemoveFiles.Visible = false;
                if (!string.IsNullOrEmpty(txtSavePath.Text))
                {
                    btnConvert.Visible = false;
                }
            }
        }

        /// <summary>
        /// This method is used to enable or disable the remove button based on the number of items in a checked list box and their status
        /// </summary>
        private void chklbFiles_MouseClick(object sender, MouseEventArgs e)
        {
            // A click outside any item clears the selection, so the checks below only run for a
            // click on the selected item.
            if (chklbFiles.SelectedIndex < 0 || !chklbFiles.GetItemRectangle(chklbFiles.SelectedIndex).Contains(e.Location))
                chklbFiles.SelectedIndex = -1;
            else
            {
                // With CheckOnClick the item's state is toggled only after this handler, so a
                // Checked state with at most one checked item means this click clears the last
                // checked item and an Unchecked state means it checks one; the buttons are set on
                // that basis.
                if (chklbFiles.CheckedItems.Count <= 1)
                {
                    if (chklbFiles.GetItemCheckState(chklbFiles.SelectedIndex) == CheckState.Checked)
                    {
                        btnRemoveFiles.Visible = false;
                        if (!string.IsNullOrEmpty(txtSavePath.Text))
                        {
                            btnConvert.Visible = false;
                        }
                    }
                    else
                    {
                        btnRemoveFiles.Visible = true;
                        if (!string.IsNullOrEmpty(txtSavePath.Text))
                        {
                            btnConvert.Visible = true;
                        }
                    }
                }
                // Select All is ticked only when every other item is checked too, and cleared only
                // when no other item is checked.
                if (chklbFiles.GetItemCheckState(chklbFiles.SelectedIndex) == CheckState.Unchecked)
                {
                    for (int i = 0; i < chklbFiles.Items.Count; i++)
                    {
                        if (i != chklbFiles.SelectedIndex)
                        {
                            if (chklbFiles.GetItemCheckState(i) == CheckState.Unchecked)
                                return;
                        }
                    }
                    chkSelectAll.Checked = true;
                }
                else
                {
                    for (int i = 0; i < chklbFiles.Items.Count; i++)
                    {
                        if (i != chklbFiles.SelectedIndex)
                        {
                            if (chklbFiles.GetItemCheckState(i) == CheckState.Checked)
                                return;
                        }
                    }
                    chkSelectAll.Checked = false;
                }
            }

        }

    }
} 
