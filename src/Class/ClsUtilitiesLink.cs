/*
 * Links the local rule-data folders to the building-permit web service. The helpers read the
 * architect licence file, rebuild the stored authority list, fetch applications and filter them by
 * office name, and keep each authority's ruleset folder present and current. Service results
 * become DataTables in the XML data classes, which are saved to files under Global.DataRulePath.
 * Several Global fields (DataRuleSetPath, CurrentRuleAutoPlanVersion, ClientName,
 * MasterPlanFileName and MasterPlanFilePath) carry state between calls, so DownloadMasterPlan
 * depends on GetRuleSetDetails or DownloadRuleset having set Global.DataRuleSetPath first.
 * Failures go to the error log when Global.AutomatedVerification is set, and to a message box
 * otherwise.
 */
using System.IO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using GarmeDor.AutoPlan.Library.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Utilities.Class;
using GarmeDor.AutoPlan.Utilities.GarmeDorBPService;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System;
using System.ComponentModel;
using System.Threading;

namespace GarmeDor.AutoPlan.AuthorDll.Class
{
    public static class ClsUtilitiesLink
    {
        /// <summary>
        /// Returns the LBDNumber of the first row of the licence file under
        /// Global.AutoPlanAppDataPath, or an empty string when that file does not exist. A file
        /// that exists but yields a null or empty table is treated as fatal: a message box is shown
        /// and the process exits, so callers get no return value in that case.
        /// </summary>
        public static string GetLicenseLBDNumber()
        {
            string result = "";
            LicenseAuthor _License = new LicenseAuthor();
            if (File.Exists(Global.AutoPlanAppDataPath + _License.FileName))
            {
                DataTable dtLicenseDetails = _License.Get(Global.AutoPlanAppDataPath + _License.FileName);
                if (dtLicenseDetails != null && dtLicenseDetails.Rows.Count > 0)
                {
                    result = dtLicenseDetails.Rows[0]["LBDNumber"].ToString();
                }
                else
                {
                    CommonFunction.ShowMessageBox("License file is missing or corrupted; " + Application.ProductName + " is terminating, Unable to complete the operation(s)", "License Details", enumMessageIcon.Exclamation, enumMessageButton.OK);
                    // Environment.Exit ends the whole process here, so nothing in the calling
                    // methods runs after this point.
                    Environment.Exit(1);
                }
            }
            return result;
        }

        /// <summary>
        /// Rebuilds the local authority master file from the offices the service lists for the
        /// licence number. When the licence number is empty or the service call fails, nothing is
        /// done and any existing file stays as it was.
        /// </summary>
        public static void LoadAuthorityMaster()
        {
            string _ArchitectLicNo = GetLicenseLBDNumber();

            GarmeDorBPServiceClass _BPService = BPServiceLink.InitilizeBPServiceClass();
            Ruleset[] Rulesets = new Ruleset[0];
            bool success = false;
           
            if (_ArchitectLicNo != "")
            {
                // Rulesets stays an empty array unless this call fills it, so the loops below run
                // zero times for an empty reply.
                success = _BPService.FetchULBListByArchitect(_ArchitectLicNo, out Rulesets);
            }
            
            if (success)
            {
                string path = Global.DataRulePath;
                DirectoryInfo di = null;
                // The rule folder is created on first use so the master file can be written into
                // it.
                if (!Directory.Exists(path))
                {
                    di = Directory.CreateDirectory(path);
                }
                AuthorityMaster _AuthorityMaster = new AuthorityMaster();
                try
                {
                    // A null table means there is no master file yet, so one with root AUTHORITY
                    // is created. Existing rows are cleared only when the service returned at
                    // least one entry.
                    DataTable dt = _AuthorityMaster.Get(path + _AuthorityMaster.FileName);
                    if (dt == null)
                        _AuthorityMaster.Create(path + _AuthorityMaster.FileName, "AUTHORITY");
                    else
                    {
                        if (Rulesets.Length > 0)
                            dt.Rows.Clear();
                    }

                    // In MULTIPLE or VIRTUAL integration format, the service list is narrowed to
                    // the office names found in the licence file's LicenseDetail table. Otherwise
                    // every entry with a name is kept.
                    if (GarmeDorBPServiceClass.ApplicationFormat == GarmeDorBPServiceClass.IntegrationFormat.MULTIPLE || GarmeDorBPServiceClass.ApplicationFormat == GarmeDorBPServiceClass.IntegrationFormat.VIRTUAL)
                    {                        
                        List<string> lstOfficeCodes = GetULBListFromLicenseDetails();
                        for (int j = 0; j < Rulesets.Length; j++)
                        {
                            for(int k = 0; k < lstOfficeCodes.Count; k++)
                            {
                                if (Rulesets[j].Ulbname != null && Rulesets[j].Ulbname != "")
                                {
                                    // Names are compared case-insensitively through ToUpper. The
                                    // break stops at the first licence match, so each service
                                    // entry adds at most one row even if the licence lists the
                                    // same name twice.
                                    if (Rulesets[j].Ulbname.ToUpper() == lstOfficeCodes[k].ToUpper())
                                    {
                                        // AuthorityId is the 1-based position in the service
                                        // array, not a running count: if entries 0 and 2 match,
                                        // the rows get ids 1 and 3.
                                        _AuthorityMaster.AuthorityId = j + 1;
                                        _AuthorityMaster.ArchitectLicNo = _ArchitectLicNo;
                                        _AuthorityMaster.AuthorityCode = Rulesets[j].Ulbcode;
                                        _AuthorityMaster.AuthorityName = Rulesets[j].Ulbname;
                                        _AuthorityMaster.AuthorityDescription = "";
                                        _AuthorityMaster.AddRow();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Entries with a null or empty Ulbname are skipped, and ids again follow
                        // the array position, so gaps can appear.
                        for (int j = 0; j < Rulesets.Length; j++)
                        {
                            if (Rulesets[j].Ulbname != null && Rulesets[j].Ulbname != "")
                            {
                                _AuthorityMaster.AuthorityId = j + 1;
                                _AuthorityMaster.ArchitectLicNo = _ArchitectLicNo;
                                _AuthorityMaster.AuthorityCode = Rulesets[j].Ulbcode;
                                _AuthorityMaster.AuthorityName = Rulesets[j].Ulbname;
                                _AuthorityMaster.AuthorityDescription = "";
                                _AuthorityMaster.AddRow();
                            }
                        }
                    }
                    // The object's Data table is saved to the master file. Any exception while
                    // reading, building or saving is swallowed, so a failure leaves whatever file
                    // state had been reached.
                    _AuthorityMaster.Save(_AuthorityMaster.Data, path + _AuthorityMaster.FileName);
                }
                catch { }
            }
            else
            {
            }
        }

        /// <summary>
        /// Collects the non-empty UlbName values of every row in the LicenseDetail table of the
        /// author licence DataSet, in file order and with duplicates kept. A null DataSet, no
        /// tables or a missing table gives an empty list.
        /// </summary>
        private static List<string> GetULBListFromLicenseDetails()
        {
            List<string> lstOfficeCodes = new List<string>();
            LicenseAuthor _License = new LicenseAuthor();
            DataSet dsLicenseAuthorDetails = _License.GetDataSet(Global.AutoPlanAppDataPath + _License.FileName);
            if (dsLicenseAuthorDetails != null && dsLicenseAuthorDetails.Tables.Count > 0)
            {
                DataTable dtLicDetail = dsLicenseAuthorDetails.Tables["LicenseDetail"];
                if (dtLicDetail != null && dtLicDetail.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtLicDetail.Rows)
                    {
                        if (dr["UlbName"] != null && dr["UlbName"].ToString() != "")
                        {
                            lstOfficeCodes.Add(dr["UlbName"].ToString());
                        }
                    }
                }
            }
            return lstOfficeCodes;
        }

        /// <summary>
        /// Works like GetULBListFromLicenseDetails, but reads the APLicense file under
        /// Global.DataPath and uses the table name that APLicense supplies. It feeds the
        /// application filter rather than the authority list.
        /// </summary>
        private static List<string> GetULBListFromAPLicenseDetails()
        {
            List<string> lstOfficeCodes = new List<string>();
            APLicense _APLicense = new APLicense();
            DataSet dsLicenseAuthorDetails = _APLicense.GetDataSet(Global.DataPath + _APLicense.FileName);
            if (dsLicenseAuthorDetails != null && dsLicenseAuthorDetails.Tables.Count > 0)
            {
                DataTable dtLicDetail = dsLicenseAuthorDetails.Tables[_APLicense.APLDetailTableName];
                if (dtLicDetail != null && dtLicDetail.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtLicDetail.Rows)
                    {
                        if (dr["UlbName"] != null && dr["UlbName"].ToString() != "")
                        {
                            lstOfficeCodes.Add(dr["UlbName"].ToString());
                        }
                    }
                }
            }
            return lstOfficeCodes;
        }

        /// <summary>
        /// Fetches applications from the service and, in MULTIPLE or VIRTUAL format, keeps only
        /// those whose ULBName matches a name from the APLicense file. Returns true only when the
        /// service call succeeded and at least one application remains. _LogMessage carries
        /// whatever the service call set.
        /// </summary>
        public static bool GetListOfApplications(out Buildingpermitscrutinydocument[] _RetResultFinal, out string _LogMessage)
        {
            _RetResultFinal = new Buildingpermitscrutinydocument[0];
            _LogMessage = "";
            Buildingpermitscrutinydocument[] _RetResult = new Buildingpermitscrutinydocument[0];

            GarmeDorBPServiceClass _BPService = BPServiceLink.InitilizeBPServiceClass();
            if (_BPService.GetListOfApplications(out _RetResult, out _LogMessage))
            {
                if (GarmeDorBPServiceClass.ApplicationFormat == GarmeDorBPServiceClass.IntegrationFormat.MULTIPLE || GarmeDorBPServiceClass.ApplicationFormat == GarmeDorBPServiceClass.IntegrationFormat.VIRTUAL)
                {
                    List<string> lstOfficeCodes = GetULBListFromAPLicenseDetails();
                    for (int i = 0; i < _RetResult.Length; i++)
                    {
                        bool isExist = false;
                        // The inner loop does not stop at a match, so an office name listed twice
                        // in the licence appends the same application twice.
                        for (int j = 0; j < lstOfficeCodes.Count; j++)
                        {
                            if (_RetResult[i].ULBName != null && _RetResult[i].ULBName != "")
                            {
                                if (_RetResult[i].ULBName.ToUpper() == lstOfficeCodes[j].ToUpper())
                                {
                                    // Array.Resize allocates a new array one slot larger for each
                                    // match, and the matched application goes into the last slot.
                                    Array.Resize(ref _RetResultFinal, _RetResultFinal.Length + 1);
                                    _RetResultFinal[_RetResultFinal.Length - 1] = _RetResult[i];                                    
                                    isExist = true;
                                }
                            }
                        }
                        // Applications with no matching office, including those with a null or
                        // empty ULBName, are left out and logged by their application number.
                        if(!isExist)
                        {
                            ErrorLogWriter writelog = new ErrorLogWriter();
                            writelog.WriteLog("Office Code not matching", _RetResult[i].Applicationnumber, "");
                        }
                    }
                }
                else
                {
                    // Other formats pass the service result through unfiltered, so the return
                    // value depends only on whether it is non-empty.
                    _RetResultFinal = _RetResult;
                }
                if (_RetResultFinal.Length > 0)
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Makes sure a usable ruleset folder exists for the authority and points
        /// Global.DataRuleSetPath at it. A locally recorded ruleset is checked for required files
        /// and for a newer version on the service. If none is recorded, or the local one is broken,
        /// all rulesets for the authority are downloaded again. On success the ruleset's AutoPlan
        /// version is then checked against the product version. _ConnectionSuccessful is passed by
        /// ref to the service version check.
        /// </summary>
        public static bool GetRuleSetDetails(int _AuthorityCode, ref bool _ConnectionSuccessful)
        {
            bool success = false;
            bool isRuleSetCorrupted = false;
            
            
            RuleSetMaster _RuleSetMaster = new RuleSetMaster();
            DataTable dtRulesetMaster = _RuleSetMaster.Get(Global.DataRulePath + _RuleSetMaster.FileName);
            if (dtRulesetMaster != null && dtRulesetMaster.Rows.Count > 0)
            {
                // The RowFilter compares AuthorityCode as text; for example, code 12 gives
                // AuthorityCode='12'. Only the first matching row is used.
                dtRulesetMaster.DefaultView.RowFilter = "AuthorityCode='" + _AuthorityCode.ToString() + "'";
                DataTable dtFilteredRuleset = dtRulesetMaster.DefaultView.ToTable();
                if (dtFilteredRuleset != null && dtFilteredRuleset.Rows.Count > 0)
                {
                    // Global.DataRuleSetPath is set before any file check, so the checks below and
                    // other methods all work on this folder.
                    Global.DataRuleSetPath = dtFilteredRuleset.Rows[0]["RuleSetPath"].ToString();
                    ConfigurationDetails _ConfigurationDetail = new ConfigurationDetails();
                    // When the rule configuration file exists, it is read to record the ruleset's
                    // AutoPlan version in Global.CurrentRuleAutoPlanVersion.
                    if (File.Exists(Global.DataRuleSetPath + _ConfigurationDetail.RuleFileName))
                    {
                        _ConfigurationDetail.ReadConfigurationDetails(Global.DataRuleSetPath + _ConfigurationDetail.RuleFileName);
                        Global.CurrentRuleAutoPlanVersion = _ConfigurationDetail.AutoPlanVersion;
                    }

                    //Check Folder Structure
                    if (!CommonFunction.CheckFileForRuleGeneration(Global.DataRuleSetPath))
                    {
                        // Forcing a collection and waiting for finalizers lets objects that still
                        // reference files in the folder be finalized before the folder is deleted.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        CommonFunction.DeleteDirectory(Global.DataRuleSetPath);
                        // A folder that fails the required-file check is deleted together with its
                        // master row. isRuleSetCorrupted makes the redownload below show a wait
                        // screen, or log the reason in automated mode.
                        DeleteFromRuleSetMaster(CommonFunction.IntVal(dtFilteredRuleset.Rows[0]["AuthorityCode"].ToString()), CommonFunction.IntVal(dtFilteredRuleset.Rows[0]["RuleSetCode"].ToString()));
                        isRuleSetCorrupted = true;
                        success = false;
                    }
                    else
                    {
                        // When the files are complete, the service is asked whether a newer
                        // version exists. A refresh can move Global.DataRuleSetPath to a new
                        // folder, so the configuration read and the file check are repeated
                        // afterwards.
                        if (CheckandGetLatestRuleSet(CommonFunction.IntVal(dtFilteredRuleset.Rows[0]["RuleSetCode"].ToString()), _AuthorityCode, ref _ConnectionSuccessful))
                        {
                            if (File.Exists(Global.DataRuleSetPath + _ConfigurationDetail.RuleFileName))
                            {
                                _ConfigurationDetail.ReadConfigurationDetails(Global.DataRuleSetPath + _ConfigurationDetail.RuleFileName);
                                Global.CurrentRuleAutoPlanVersion = _ConfigurationDetail.AutoPlanVersion;
                            }

                            if (!CommonFunction.CheckFileForRuleGeneration(Global.DataRuleSetPath))
                            {
                                // A folder that is still incomplete after the refresh returns
                                // false here, before the product version check.
                                return false;
                            }
                            success = true;
                        }
                        else
                        {
                            // A failed version check or refresh returns false straight away,
                            // without the fallback download below.
                            return false;
                        }
                    }
                }
            }
            // Reached when the master table is missing or empty, when no row exists for the
            // authority, or when the local folder was found broken.
            if (!success)
            {
                // The wait screen runs its own message loop on a separate thread, which is started
                // only for a broken ruleset in interactive mode. Otherwise IsAlive stays false and
                // Abort is not called.
                Thread thShowWait = new Thread(new ThreadStart(ShowWaitScreen));
                if (isRuleSetCorrupted)
                {
                    if (Global.AutomatedVerification)
                    {
                        ErrorLogWriter _wlog = new ErrorLogWriter();
                        _wlog.WriteLog("Ruleset corrupted, downloading new ruleset", GarmeDorBPServiceClass.SelAppNo, Global.ProjectName);
                    }
                    else
                    {
                        thShowWait.Start();
                    }
                }                
                // The full reload for the authority downloads and records all of its rulesets, and
                // its result decides success.
                if (LoadRuleSetMasterBasedonAuthority(_AuthorityCode))
                {
                    success = true;
                }
                else
                {
                    success = false;
                }
                if (thShowWait.IsAlive) thShowWait.Abort();
            }
            if (success)
            {
                // Only a ruleset that was obtained successfully is checked against the product
                // version.
                if (!CheckRulesetVersionwithProductVersion())
                {
                    success = false;
                    return success;
                }
            }
            return success;
        }

        /// <summary>
        /// Reads the client code and configuration from the current ruleset folder and compares the
        /// ruleset's AutoPlan version with the running product version. Returns false, after a log
        /// entry or message, for the version combinations rejected below, and false on any
        /// exception.
        /// </summary>
        private static bool CheckRulesetVersionwithProductVersion()
        {
            try
            {
                ClientMaster _ClietMaster = new ClientMaster();
                if (File.Exists(Global.DataRuleSetPath + _ClietMaster.FileName))
                {
                    _ClietMaster.ReadClientDetails(Global.DataRuleSetPath + _ClietMaster.FileName);
                    Global.ClientName = _ClietMaster.ClientCode;
                }

                ConfigurationDetails _ConfigurationDetail = new ConfigurationDetails();
                // The rule configuration file is preferred; when it is absent, the class's
                // FileName in the same folder is read instead.
                if (File.Exists(Global.DataRuleSetPath + _ConfigurationDetail.RuleFileName))
                    _ConfigurationDetail.ReadConfigurationDetails(Global.DataRuleSetPath + _ConfigurationDetail.RuleFileName);
                else
                    _ConfigurationDetail.ReadConfigurationDetails(Global.DataRuleSetPath + _ConfigurationDetail.FileName);

                VersionRevisionNumber AutoPlanVersionNumber = CommonFunction.GetAutoPlanVersionNumber(Global.AutoPlanVersion);
                VersionRevisionNumber RuleSetAutoPlanVersionNumber = CommonFunction.GetAutoPlanVersionNumber(_ConfigurationDetail.AutoPlanVersion);

                // For a ruleset major below 5, only major versions are compared, and only a
                // ruleset older than the product fails. Ruleset 3 with product 3 passes, ruleset 3
                // with product 4 fails, and ruleset 4 with product 3 passes.
                if(CommonFunction.IntVal(RuleSetAutoPlanVersionNumber.MAJOR) < 5)
                {
                    if (!(CommonFunction.IntVal(AutoPlanVersionNumber.MAJOR) == CommonFunction.IntVal(RuleSetAutoPlanVersionNumber.MAJOR)))
                    {
                        if (CommonFunction.IntVal(RuleSetAutoPlanVersionNumber.MAJOR) < CommonFunction.IntVal(AutoPlanVersionNumber.MAJOR))
                        {
                            if (Global.AutomatedVerification)
                            {
                                ErrorLogWriter writelog = new ErrorLogWriter();
                                writelog.WriteLog("Unsupported Ruleset, Ruleset is created with an older version of AutoPlan, Please use latest Ruleset\n" + Global.ProductName + " - " + Global.AutoPlanVersion + "\nRuleset - " + _ConfigurationDetail.AutoPlanVersion, GarmeDorBPServiceClass.SelAppNo, Global.ProjectName);
                            }
                            else
                            {
                                CommonFunction.ShowMessageBox("Unsupported Ruleset, Ruleset is created with an older version of AutoPlan, Please use latest Ruleset", "Unsupported Ruleset", enumMessageIcon.Exclamation, enumMessageButton.OK, default(enumDefaultButton), Global.ProductName + " - " + Global.AutoPlanVersion + "\n Ruleset - " + _ConfigurationDetail.AutoPlanVersion);
                            }
                            return false;
                        }
                    }
                }
                else if (RuleSetAutoPlanVersionNumber.MAJOR == 6 && RuleSetAutoPlanVersionNumber.MINOR < 4)
                {
                    if (Global.AutomatedVerification)
                    {
                        ErrorLogWriter writelog = new ErrorLogWriter();
                        writelog.WriteLog("Unsupported rules are saved, Connect with internet to download latest Rules", GarmeDorBPServiceClass.SelAppNo, Global.ProjectName);
                    }
                    else
                    {
                        CommonFunction.ShowMessageBox("Unsupported rules are saved, Connect with internet to download latest Rules"
                            , "Unsupported Ruleset"
                            , enumMessageIcon.Exclamation, enumMessageButton.OK, default(enumDefaultButton), Global.ProductName + " - " + Global.AutoPlanVersion + "\n Ruleset - " + _ConfigurationDetail.AutoPlanVersion);
                    }
                    return false;
                }
            }
            catch
            {
                // Any failure while reading the files or parsing the versions counts as an
                // unsupported ruleset.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns whether a service call succeeds. With a non-zero authority code it asks for that
        /// authority's rulesets; otherwise it asks for the office list of the licence number. With
        /// neither, no call is made and the result is false. The fetched lists are discarded.
        /// </summary>
        private static bool CheckConnectivity(int _AuthorityCode, string _ArchitectLicNo)
        {
            GarmeDorBPServiceClass _BPService = BPServiceLink.InitilizeBPServiceClass();
            Ruleset[] Rulesets = new Ruleset[0];
            bool success = false;
            if (_AuthorityCode != 0)
                success = _BPService.GetListOfApplicableRuleSet(_AuthorityCode, out Rulesets);
            else if (!string.IsNullOrEmpty(_ArchitectLicNo))
                success = _BPService.FetchULBListByArchitect(_ArchitectLicNo, out Rulesets);
            if (success)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Downloads every ruleset the service lists for the authority, removes matching rows from
        /// the local ruleset master and adds one row per ruleset. Authority code 0 makes no service
        /// call and is reported as no rule available. Returns false on any failed download, on any
        /// exception, or when the service call fails.
        /// </summary>
        private static bool LoadRuleSetMasterBasedonAuthority(int _AuthorityCode)
        {
            GarmeDorBPServiceClass _BPService = BPServiceLink.InitilizeBPServiceClass();
            string path = Global.DataRulePath;
            DirectoryInfo di = null;
            Ruleset[] Rulesets = new Ruleset[0];
            bool success = false;
            try
            {
                if (_AuthorityCode != 0)
                    success = _BPService.GetListOfApplicableRuleSet(_AuthorityCode, out Rulesets);
                if (success)
                {
                    if (!Directory.Exists(path))
                    {
                        di = Directory.CreateDirectory(path);
                    }
                    RuleSetMaster _RuleSetMaster = new RuleSetMaster();
                    DataTable dt = _RuleSetMaster.Get(path + _RuleSetMaster.FileName);
                    if (dt == null)
                        _RuleSetMaster.Create(path + _RuleSetMaster.FileName, "RULESETDETAILS");
                    else
                    {
                        for (int i = 0; i < Rulesets.Length - 1; i++)
                        {
                            // Only the first row matching both the authority code and the ruleset
                            // code of an entry is removed, and AcceptChanges commits the removal.
                            DataRow[] drowRules = dt.Select("AuthorityCode='" + Rulesets[i].Ulbcode.ToString() + "' and RuleSetCode='" + Rulesets[i].Rulesetcode.ToString() + "'");
                            if (drowRules != null && drowRules.Length > 0)
                            {
                                dt.Rows.Remove(drowRules[0]);
                                dt.AcceptChanges();
                            }
                        }
                    }

                    // Each ruleset is downloaded before its row is built. DownloadRuleset sets
                    // Global.DataRuleSetPath to the extracted folder, which becomes that row's
                    // RuleSetPath, so after the loop the global points at the last ruleset in the
                    // list.
                    for (int i = 0; i <= Rulesets.Length - 1; i++)
                    {
                        if (!DownloadRuleset(Rulesets[i].Rulesetcode, Rulesets[i].Ulbcode))
                            return false;
                        // RuleSetId is the 1-based array position. The local version and the dates
                        // are left empty, and the portal version number is stored in its own
                        // field.
                        _RuleSetMaster.RuleSetId = i + 1;
                        _RuleSetMaster.AuthorityCode = Rulesets[i].Ulbcode;
                        _RuleSetMaster.RuleSetCode = Rulesets[i].Rulesetcode;
                        _RuleSetMaster.RuleSetName = Rulesets[i].Rulesetname;
                        _RuleSetMaster.RuleSetDescription = Rulesets[i].Rulesetdescription;
                        _RuleSetMaster.RuleUniqueId = Rulesets[i].UniqueId;
                        _RuleSetMaster.RuleSetVersion = string.Empty;
                        _RuleSetMaster.RuleSetVersionFromPortal = Rulesets[i].Versionno;
                        _RuleSetMaster.RuleSetPath = Global.DataRuleSetPath;
                        _RuleSetMaster.RuleSetCreationDate = string.Empty;
                        _RuleSetMaster.RuleSetModificationDate = string.Empty;
                        _RuleSetMaster.AddRow();
                    }
                    // The master is saved once, after all downloads succeed; a failed download
                    // returns before this save.
                    _RuleSetMaster.Save(_RuleSetMaster.Data, path + _RuleSetMaster.FileName);
                }
                else
                {
                    // A failed or skipped service call is reported as no rule available, in the
                    // log or in a message box.
                    if (Global.AutomatedVerification)
                    {
                        ErrorLogWriter error = new ErrorLogWriter();
                        error.WriteLog("No Rule available for the selected Authority", GarmeDorBPServiceClass.SelAppNo, Global.ProjectName);
                    }
                    else
                    {
                        CommonFunction.ShowMessageBox("No Rule available for the selected Authority", Global.ProductName, enumMessageIcon.Warning, enumMessageButton.OK);
                    }
                    return false;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
    
        /// <summary>
        /// Removes the first master row matching both codes and saves the table back even when no
        /// row matched. Returns false only when an exception is thrown, including when the file
        /// yields no table at all.
        /// </summary>
        private static bool DeleteFromRuleSetMaster(int _AuthorityCode, int _RuleSetCode)
        {
            RuleSetMaster _RuleSetMaster = new RuleSetMaster();
            try
            {
                DataTable dt = _RuleSetMaster.Get(Global.DataRulePath + _RuleSetMaster.FileName);
                if (dt != null)
                {
                    // Both codes are compared as text inside the Select expression, and the rows
                    // are removed from the same table that is then saved.
                    DataRow[] drowRules = dt.Select("AuthorityCode='" + _AuthorityCode.ToString() + "' and RuleSetCode='" + _RuleSetCode.ToString() + "'");
                    if (drowRules != null && drowRules.Length > 0)
                    {
                        dt.Rows.Remove(drowRules[0]);
                        dt.AcceptChanges();
                    }
                    _RuleSetMaster.Save(dt, Global.DataRulePath + _RuleSetMaster.FileName);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// When a row matches both codes, appends a row with zeroed and empty fields to the master
        /// object's data and then saves that data. The matched row itself is not changed. Nothing
        /// is done when the file yields no table, and any exception gives false.
        /// </summary>
        private static bool UpdateRulesetMaster(int _AuthorityCode, int _RuleSetCode)
        {
            RuleSetMaster _RuleSetMaster = new RuleSetMaster();
            try
            {
                DataTable dt = _RuleSetMaster.Get(Global.DataRulePath + _RuleSetMaster.FileName);
                if (dt != null)
                {
                    DataRow[] drowRules = dt.Select("AuthorityCode='" + _AuthorityCode.ToString() + "' and RuleSetCode='" + _RuleSetCode.ToString() + "'");
                    if (drowRules != null && drowRules.Length > 0)
                    {
                        _RuleSetMaster.RuleSetId = 0;
                        _RuleSetMaster.AuthorityCode = 0;
                        _RuleSetMaster.RuleSetCode = 0;
                        _RuleSetMaster.RuleSetName = "";
                        _RuleSetMaster.RuleSetDescription = "";
                        _RuleSetMaster.RuleUniqueId = "";
                        _RuleSetMaster.RuleSetVersion = "";
                        _RuleSetMaster.RuleSetVersionFromPortal = 0;
                        _RuleSetMaster.RuleSetPath = "";
                        _RuleSetMaster.RuleSetCreationDate = "";
                        _RuleSetMaster.RuleSetModificationDate = "";
                        _RuleSetMaster.AddRow();
                    }
                    _RuleSetMaster.Save(_RuleSetMaster.Data, Global.DataRulePath + _RuleSetMaster.FileName);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks the service whether the local ruleset is the latest. If it is not, deletes the
        /// local folder and its master row and downloads every ruleset for the authority again
        /// while a wait screen is shown. Returns true when connectivity is disabled, when the
        /// ruleset is current or when it was refreshed successfully, and false on a failed refresh
        /// or any exception.
        /// </summary>
        private static bool CheckandGetLatestRuleSet(int _RuleCode, int _AuthorityCode, ref bool _ConnectionSuccessful)
        {
           GarmeDorBPServiceClass _BPService = BPServiceLink.InitilizeBPServiceClass();           
           bool isUpdated = false;
            try
            {
                // With service connectivity disabled, the local ruleset is used as it is and
                // _ConnectionSuccessful is not touched.
                if (Global.DisableServiceConnectivity) return true;
                isUpdated =_BPService.IsLatestVersionRuleSet(_RuleCode,_AuthorityCode,ref _ConnectionSuccessful) ;
                if(!isUpdated)
                {
                    Thread thShowWait = new Thread(new ThreadStart(ShowWaitScreen));
                    thShowWait.Start();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    // The folder deleted here is the current Global.DataRuleSetPath set by
                    // GetRuleSetDetails; the reload below then points the global at the newly
                    // extracted folder.
                    CommonFunction.DeleteDirectory(Global.DataRuleSetPath);
                    DeleteFromRuleSetMaster(_AuthorityCode, _RuleCode);
                    if (LoadRuleSetMasterBasedonAuthority(_AuthorityCode))
                    {
                        // The wait thread is aborted on both outcomes so that its window closes.
                        if (thShowWait.IsAlive) thShowWait.Abort();  
                        return true;
                    }
                    if (thShowWait.IsAlive)thShowWait.Abort();                 
                    return false; 
                }
                
                return true;
            }
            catch
            {
                return false;
            }
        }

       /// <summary>
       /// Thread entry point that shows the wait form with its own Application.Run message loop,
       /// blocking its thread until the form closes or the thread is aborted.
       /// </summary>
       private static void ShowWaitScreen()
       {
           frmWait oWait = new frmWait();
           oWait.MessageText = "Updating ruleset, Please wait";
           System.Windows.Forms.Application.Run(oWait);
       }

        /// <summary>
        /// Downloads the ruleset archive into Global.DataRulePath, extracts it into a folder named
        /// after the archive minus its last four characters, and sets Global.DataRuleSetPath to
        /// that folder. For application/zip content, the extracted .xml files are converted to .apx
        /// and an archive of the same name inside the folder is extracted too. Returns false on a
        /// failed service call, a failed extraction or any exception.
        /// </summary>
        private static bool DownloadRuleset(int _RuleCode, int _AuthorityCode)
        {
            string ruleFileName = "";
            string contentyype = "";
            
            
            try
            {
                GarmeDorBPServiceClass _BPService = BPServiceLink.InitilizeBPServiceClass();
                if (_BPService.GetLatestRuleSet(_RuleCode, Global.DataRulePath, out ruleFileName, out contentyype))
                {
                    ZipFileArchiver za = new ZipFileArchiver();
                    // Substring drops the last four characters, so a file named R12.zip gives the
                    // folder Global.DataRulePath + R12 with a trailing backslash.
                    Global.DataRuleSetPath = Global.DataRulePath + ruleFileName.Substring(0, ruleFileName.Length - 4) + @"\";
                    // Any earlier copy of the target folder is removed before extraction.
                    CommonFunction.DeleteDirectory(Global.DataRulePath + ruleFileName.Substring(0, ruleFileName.Length - 4));
                    string msg = string.Empty;
                    if (!za.DecompressArchive(Global.DataRulePath + ruleFileName, Global.DataRuleSetPath, out msg))
                    {
                        if (Global.AutomatedVerification)
                        {
                            ErrorLogWriter error = new ErrorLogWriter();
                            // A message about an over-long path is passed on as it is; any other
                            // extraction error gets a generic invalid-file message.
                            if (msg.Contains("The specified path, file name, or both are too long"))
                            {
                                error.WriteLog(msg, GarmeDorBPServiceClass.SelAppNo, Global.ProjectName);
                            }
                            else
                            { error.WriteLog("Invalid Rule File: Error occured while extracting rule, Download Rule", GarmeDorBPServiceClass.SelAppNo, Global.ProjectName); }
                        }
                        else
                        {
                            if (msg.Contains("The specified path, file name, or both are too long"))
                            {
                                CommonFunction.ShowMessageBox(msg, "Download Rule", enumMessageIcon.Information, enumMessageButton.OK);
                            }
                            else
                            {
                                CommonFunction.ShowMessageBox("Invalid Rule File: Error occured while extracting rule", "Download Rule", enumMessageIcon.Information, enumMessageButton.OK);
                            }
                        }
                        return false;
                    }
                    // Only for application/zip content: each .xml file is read into a DataSet,
                    // saved under the same name with .apx and deleted. The archive of the same
                    // name inside the folder is then extracted in place.
                    if (contentyype == "application/zip")
                    {
                        List<string> lstFilesFrmFolder = CommonFunction.GetFilesfromFolder(Global.DataRuleSetPath, ".xml");
                        if (lstFilesFrmFolder != null && lstFilesFrmFolder.Count > 0)
                        {
                            GarmeDor.AutoPlan.DL.XML.Base _Base = new GarmeDor.AutoPlan.DL.XML.Base();
                            string filePath = string.Empty;
                            string SaveFilePath = string.Empty;
                            foreach (string s in lstFilesFrmFolder)
                            {
                                // The names from GetFilesfromFolder are used without an extension,
                                // so .xml and .apx are appended. The .xml file is deleted even
                                // when it could not be read into a DataSet.
                                filePath = Global.DataRuleSetPath + s.ToString().Trim() + ".xml";
                                SaveFilePath = Global.DataRuleSetPath + s.ToString().Trim() + ".apx";
                                DataSet ds = _Base.GetDataFromXML(filePath);
                                if (ds != null)
                                    _Base.SaveDataSet(ds, SaveFilePath);
                                File.Delete(filePath);
                            }
                        }
                        // Errors from this second extraction use the Rule and Road details
                        // caption, which tells them apart from errors in the first extraction.
                        if (!za.DecompressArchive(Global.DataRuleSetPath + ruleFileName, Global.DataRuleSetPath, out msg))
                        {
                            if (Global.AutomatedVerification)
                            {
                                ErrorLogWriter error = new ErrorLogWriter();
                                if (msg.Contains("The specified path, file name, or both are too long"))
                                {
                                    error.WriteLog(msg + ", Rule and Road details", GarmeDorBPServiceClass.SelAppNo, Global.ProjectName);
                                }
                                else
                                { error.WriteLog("Invalid Rule File: Error occured while extracting rule, Download Rule and Road details", GarmeDorBPServiceClass.SelAppNo, Global.ProjectName); }

                            }
                            else
                            {
                                if (msg.Contains("The specified path, file name, or both are too long"))
                                {
                                    CommonFunction.ShowMessageBox(msg, "Download Rule and Road details", enumMessageIcon.Information, enumMessageButton.OK);
                                }
                                else
                                {
                                    CommonFunction.ShowMessageBox("Invalid Rule File: Error occured while extracting rule", "Download Rule and Road details", enumMessageIcon.Information, enumMessageButton.OK);
                                }
                            }
                            return false;
                        }
                        // Once extraction has succeeded, the inner archive and then the downloaded
                        // archive are deleted, leaving only the extracted folder.
                        if (File.Exists(Global.DataRuleSetPath + ruleFileName))
                        {
                            File.Delete(Global.DataRuleSetPath + ruleFileName);
                        }
                    }
                    string rulefileToBeDeleted = Global.DataRulePath + ruleFileName;
                    if (File.Exists(rulefileToBeDeleted))
                    {
                        File.Delete(rulefileToBeDeleted);
                    }
                    return true;
                }
            }
            catch
            {
                return false;
            }
            // Reached when GetLatestRuleSet reports failure.
            return false;
        }

        /// <summary>
        /// Gets the selected application's details from the service and parses the purchased FAR
        /// text as XML into a DataSet. Returns the table named _Name when that name is FarPurchased
        /// or FarAdditional. Returns null for any other name, when no application is selected, on a
        /// failed call, for empty text, or when the table is missing.
        /// </summary>
        public static DataTable GetAdditionalFarDetail(string _Name)
        {
            string purchasedFar = string.Empty;
            string fileName = string.Empty;
            DataTable dtAdditionalFar = null;
            GarmeDorBPServiceClass _BPService = BPServiceLink.InitilizeBPServiceClass();
            if (!string.IsNullOrEmpty(GarmeDorBPServiceClass.SelAppNo))
            {
                if (_BPService.GetApplicationDetails(GarmeDorBPServiceClass.SelAppNo, CommonFunction.IntVal(GarmeDorBPServiceClass.SelDocumentCode), out purchasedFar, out fileName))
                {
                    if (!string.IsNullOrEmpty(purchasedFar))
                    {
                        StringReader srFarDetails = new StringReader(purchasedFar);
                        DataSet dsPurchasedFar = new DataSet();
                        dsPurchasedFar.ReadXml(srFarDetails);
                        if (_Name == "FarPurchased")
                            dtAdditionalFar = dsPurchasedFar.Tables[_Name];
                        else if (_Name == "FarAdditional")
                            dtAdditionalFar = dsPurchasedFar.Tables[_Name];
                    }
                }
            }
            return dtAdditionalFar;
        }


        /// <summary>
        /// Gets the authority's master plan file into the current ruleset folder and records its
        /// name and folder in Global. If the service call fails, the first file
        /// GetPfdReportsfromProjectFolder finds in that folder is used instead. With connectivity
        /// disabled it returns true without touching the globals. On failure both globals are
        /// cleared, and an exception returns false without changing them.
        /// </summary>
        public static bool DownloadMasterPlan(int _AuthorityCode)
        {
            bool success = false;
            string masterPlan = "";
            GarmeDorBPServiceClass _BPService = BPServiceLink.InitilizeBPServiceClass();
            try
            {
                if (Global.DisableServiceConnectivity) return true;
                success = _BPService.GetMasterPlan(_AuthorityCode, Global.DataRuleSetPath, out masterPlan);
                if (!success)
                {
                    List<string> lstPFDFiles = CommonFunction.GetPfdReportsfromProjectFolder(Global.DataRuleSetPath);
                    if (lstPFDFiles != null && lstPFDFiles.Count > 0)
                    {
                        success = true;
                        masterPlan = lstPFDFiles[0];
                    }
                }
                if (success)
                {
                    Global.MasterPlanFileName = masterPlan;
                    Global.MasterPlanFilePath = Global.DataRuleSetPath;
                    return true;
                }
                else
                {
                    Global.MasterPlanFileName = string.Empty;
                    Global.MasterPlanFilePath = string.Empty;
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
