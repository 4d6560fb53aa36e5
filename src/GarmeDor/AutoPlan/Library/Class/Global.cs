/*
 * Process-wide mutable state kept in public static fields, with no locking: folder paths, the open
 * project's identity, product and rule versions, mode flags, lists gathered while marking is
 * checked, and fixed captions. Most string fields start empty rather than null, and the arrays
 * start with length zero, so readers can use them before anything is assigned. Nothing here checks
 * the values others store.
 */
namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// Application-wide values: the data folders, the open project, the product, the modes that
    /// steer the checks and the captions the marking forms toggle between. Folder paths end with a
    /// directory separator, so callers append file names directly.
    /// </summary>
    public static class Global
    {
        /// <summary>How the drawing was prepared; the code compares with its names as text.</summary>
        public enum DP_Model
        {
            /// <summary>
            /// This is the only member. DrawingPreparationMode defaults to its name as text.
            /// </summary>
            CADNEUTRAL
        }

        #region Folders
        public static string DrawingFilePath = string.Empty;
        public static string DataStaticFilePath = string.Empty;
        public static string DataRulePath = string.Empty;
        public static string DataRuleSetPath = string.Empty;
        public static string DataConfigPath = string.Empty;
        public static string DataPath = string.Empty;
        public static string ImagePath = string.Empty;
        /// <summary>
        /// ErrorLogWriter appends "Log" directly to this path, so once set it must end with a
        /// directory separator.
        /// </summary>
        public static string AutoPlanAppDataPath = string.Empty;
        public static string AutoPlanApplicationCommonPath = string.Empty;
        public static string MasterPlanFileName = string.Empty;
        public static string MasterPlanFilePath = string.Empty;
        #endregion

        #region Project and product
        public static string ProjectName = string.Empty;
        public static string AAPFileName = string.Empty;
        public static string ApplicationNo = string.Empty;
        public static int AuthorityCode;
        public static string ClientName = string.Empty;
        public static string ProductName = string.Empty;
        public static string AutoPlanVersion = string.Empty;
        public static string CurrentRuleAutoPlanVersion = string.Empty;
        /// <summary>
        /// Defaults to SingleWindowPlus, so code that never sets the product runs as that product.
        /// </summary>
        public static ProductType CurrentProduct = ProductType.SingleWindowPlus;
        public static string NatureofDevelopment = string.Empty;
        public static string SubNatureofDevelopment = string.Empty;
        /// <summary>
        /// Held as text, not as the enum, so comparisons are string comparisons against DP_Model
        /// names.
        /// </summary>
        public static string DrawingPreparationMode = DP_Model.CADNEUTRAL.ToString();
        public static string CurrentVerificationItem = string.Empty;
        #endregion

        #region Modes
        /// <summary>
        /// Like every bool field here, this starts false.
        /// </summary>
        public static bool ProposedLog;
        public static bool AutomatedVerification;
        public static bool DisableServiceConnectivity;
        public static bool SiteAreaVerificationBasedonNetSiteArea;
        public static bool NetHandleAvailable;
        public static bool FromAuthorCreatezip;
        #endregion

        #region Lists collected while marking is checked
        /// <summary>
        /// Empty arrays rather than null, so Length and foreach work before a check fills them.
        /// </summary>
        public static string[] MoreThanOne = new string[0];
        public static string[] AreaMissing = new string[0];
        public static string[] ExtraCoordinates = new string[0];
        #endregion

        #region Captions
        public const string HighlightCaption = "Highlight";
        public const string UnHighlightCaption = "Unhighlight";
        /// <summary>
        /// The ampersand is not shown; it makes the following letter the button's access key in
        /// Windows Forms, so Alt+H and Alt+U press these buttons.
        /// </summary>
        public const string HighlightAllCaption = "&Highlight All";
        public const string UnHighlightAllCaption = "&Unhighlight All";
        public const string MarkCaption = "Mark";
        public const string UnmarkCaption = "Unmark";
        public const string UnmarkConformation = "Are you sure you want to unmark the selected item?";
        #endregion
    }
}
