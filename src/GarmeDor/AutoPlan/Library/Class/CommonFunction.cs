using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GarmeDor.AutoPlan.DL.XML;
using GarmeDor.AutoPlan.Library.Forms;
using TextBoxValidationControl = GarmeDor.AutoPlan.AuthorDll.UserControls.UserControls.TextBoxValidationControl;

namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// Helpers every screen uses: the message box, number parsing and rounding, conversion of
    /// drawing measurements to metres, the drawing's unit and scales, text filters, and file and
    /// folder helpers. The members are static; the class is also created with new for its one
    /// instance method, SingleQuoteCheck.
    /// </summary>
    public class CommonFunction
    {
        #region Drawing unit and scales
        /// <summary>The unit the drawing is drawn in (DrawingUnitId 1 millimetre, 2 centimetre, 3 metre, 4 inch, 5 foot).</summary>
        public static DrawingUnit DRAWING_UNIT = (DrawingUnit)1;

        /// <summary>The drawing's scale: a length in metres is multiplied by it and divided by SiteplanScaleFactor.</summary>
        public static int DRAFTING_SCALE = 1;

        /// <summary>The factor the site plan is drawn larger by; lengths are divided by it, areas by its square.</summary>
        public static double SiteplanScaleFactor = 1;

        /// <summary>The unit of every converted length shown to the user.</summary>
        public const string UnitForLength = "m";

        /// <summary>The unit of every converted area shown to the user.</summary>
        public const string UnitForArea = "sq.m";
        #endregion

        #region State shared by the marking forms
        /// <summary>The answer of the last message box.</summary>
        public static DialogResult MessageBoxDialogResult = DialogResult.None;

        /// <summary>Set when an object was marked by the last marking action.</summary>
        public static bool ObjectMarked;

        /// <summary>Set by an unmark when marks of the same item remain after it.</summary>
        public static bool RemainCount;
        #endregion

        private static readonly Regex _LeadingNumber = new Regex(@"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?", RegexOptions.Compiled);
        private static readonly Regex _FirstInteger = new Regex(@"\d+", RegexOptions.Compiled);
        private const string _FewSpecialCharacters = "-_(),./&#";
        private static frmNotificationBalloon _Balloon;

        #region Message box
        /// <summary>
        /// Shows the message box and waits for the answer, which is left in MessageBoxDialogResult.
        /// An empty caption shows the product name; details, when given, appear in a box below the
        /// message.
        /// </summary>
        public static void ShowMessageBox(string message, string caption = "", enumMessageIcon icon = enumMessageIcon.Information,
            enumMessageButton button = enumMessageButton.OK, enumDefaultButton defaultButton = enumDefaultButton.Button1, string details = "")
        {
            if (string.IsNullOrEmpty(caption))
                caption = string.IsNullOrEmpty(Global.ProductName) ? Application.ProductName : Global.ProductName;
            using (frmMessageBox box = new frmMessageBox(message, caption, icon, button, defaultButton, details))
            {
                MessageBoxDialogResult = box.ShowDialog();
            }
        }

        /// <summary>
        /// Shows a short note (for example how many objects were picked) for 3 seconds in the
        /// corner of the screen, without taking the focus from the drawing. A new note replaces
        /// the one still shown.
        /// </summary>
        public static void ShowNotificationBalloon(string text)
        {
            if (_Balloon != null && !_Balloon.IsDisposed)
                _Balloon.Close();
            _Balloon = new frmNotificationBalloon(text, 3000);
            _Balloon.Show();
        }
        #endregion

        #region Numbers
        /// <summary>
        /// The number at the start of the value's text, like Visual Basic's Val: "12.5 m" gives
        /// 12.5, "abc", "" and null give 0. Numbers are passed through unchanged. The decimal
        /// separator is always ".".
        /// </summary>
        public static double Val(object value)
        {
            if (value == null || value is DBNull)
                return 0;
            if (value is double)
                return (double)value;
            if (value is int || value is long || value is short || value is float || value is decimal || value is byte)
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            Match match = _LeadingNumber.Match(value.ToString().Trim());
            double result;
            if (match.Success && double.TryParse(match.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out result) && !double.IsInfinity(result))
                return result;
            return 0;
        }

        /// <summary>The whole part of Val: "2.5" gives 2, "-2.5" gives -2, text that is no number gives 0.</summary>
        public static int IntVal(object value)
        {
            double number = Math.Truncate(Val(value));
            if (number >= int.MaxValue)
                return int.MaxValue;
            if (number <= int.MinValue)
                return int.MinValue;
            return (int)number;
        }

        /// <summary>
        /// The value rounded to 2 decimals as text with 2 decimals and a "." separator. It rounds
        /// the value as written, halves away from zero, as it is rounded by hand: 120.5 gives
        /// "120.50", 1.005 gives "1.01", -0.001 gives "0.00".
        /// </summary>
        public static string ToRoundingString(double value)
        {
            // Beyond decimal's range (and for NaN and infinity) the double is shown as it is.
            if (double.IsNaN(value) || double.IsInfinity(value) || Math.Abs(value) > 1e15)
                return value.ToString("0.00", CultureInfo.InvariantCulture);
            return Math.Round((decimal)value, 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>A length measured in the drawing's unit, in metres.</summary>
        public static double GetLengthInMeters(double length, DrawingUnit unit)
        {
            return length * MetresPerUnit(unit);
        }

        /// <summary>An area measured in the drawing's unit squared, in square metres.</summary>
        public static double GetAreaInSqMeter(double area, DrawingUnit unit)
        {
            double factor = MetresPerUnit(unit);
            return area * factor * factor;
        }

        private static double MetresPerUnit(DrawingUnit unit)
        {
            switch (unit.DrawingUnitId)
            {
                case 1: return 0.001;
                case 2: return 0.01;
                case 4: return 0.0254;
                case 5: return 0.3048;
                default: return 1;
            }
        }

        /// <summary>The first whole number in a name: "Staircase 3" gives 3, "Floor" gives 0.</summary>
        public static int IntFromMixStringNumber(string text)
        {
            Match match = _FirstInteger.Match(text ?? string.Empty);
            return match.Success ? IntVal(match.Value) : 0;
        }

        /// <summary>The text part of a name, without its digits: "Staircase 3" gives "Staircase".</summary>
        public static string StringFromMixStringNumber(string text)
        {
            return _FirstInteger.Replace(text ?? string.Empty, string.Empty).Trim();
        }

        /// <summary>The version text's parts: "6.4.2" gives MAJOR 6, MINOR 4, BUILDREVISION 2.</summary>
        public static VersionRevisionNumber GetAutoPlanVersionNumber(string version)
        {
            string[] parts = (version ?? string.Empty).Split('.');
            VersionRevisionNumber number = new VersionRevisionNumber();
            number.MAJOR = IntVal(parts[0]);
            number.MINOR = parts.Length > 1 ? IntVal(parts[1]) : 0;
            number.BUILDREVISION = parts.Length > 2 ? IntVal(parts[2]) : 0;
            return number;
        }

        /// <summary>The array with the value added at its end.</summary>
        public static double[] ArrayAppend(double[] array, double value)
        {
            double[] result = new double[array.Length + 1];
            array.CopyTo(result, 0);
            result[array.Length] = value;
            return result;
        }
        #endregion

        #region Text
        /// <summary>
        /// The text with every character the set does not allow removed. A decimal point is kept
        /// once, and when the control is a TextBoxValidationControl with a DecimalPrecision, only
        /// that many digits after it are kept.
        /// </summary>
        public static string Validations(AllowedCharacterSet allowed, Control control, string text)
        {
            TextBoxValidationControl textBox = control as TextBoxValidationControl;
            return FilterText(allowed, text, textBox == null ? 0 : textBox.DecimalPrecision);
        }

        /// <summary>
        /// The filter of Validations and of TextBoxValidationControl. When the set holds no letters
        /// the "." is a decimal point: one is kept, followed by at most decimalPrecision digits
        /// (no limit when decimalPrecision is 0 or less). UpperAlpha turns letters to upper case.
        /// </summary>
        internal static string FilterText(AllowedCharacterSet allowed, string text, int decimalPrecision)
        {
            if (string.IsNullOrEmpty(text) || (allowed & AllowedCharacterSet.All) != 0)
                return text;
            bool letters = (allowed & (AllowedCharacterSet.Alphabets | AllowedCharacterSet.UpperAlpha)) != 0;
            bool decimalNumber = !letters && (allowed & AllowedCharacterSet.DecimalPoint) != 0;
            int decimalsLeft = -1;
            StringBuilder result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                char kept = c;
                if (char.IsDigit(c))
                {
                    if ((allowed & AllowedCharacterSet.Numeric) == 0 || decimalsLeft == 0)
                        continue;
                    if (decimalsLeft > 0)
                        decimalsLeft--;
                }
                else if (char.IsLetter(c))
                {
                    if (!letters)
                        continue;
                    if ((allowed & AllowedCharacterSet.Alphabets) == 0)
                        kept = char.ToUpperInvariant(c);
                }
                else if (c == '.' && decimalNumber)
                {
                    if (decimalsLeft != -1)
                        continue;
                    decimalsLeft = decimalPrecision > 0 ? decimalPrecision : int.MaxValue;
                }
                else if (!((c == ' ' && (allowed & AllowedCharacterSet.Space) != 0)
                    || (c == '/' && (allowed & AllowedCharacterSet.ForwardSlash) != 0)
                    || (c == '.' && (allowed & AllowedCharacterSet.DecimalPoint) != 0)
                    || (c == '\b' && (allowed & AllowedCharacterSet.Backspace) != 0)
                    || (c == '\u001b' && (allowed & AllowedCharacterSet.EscapeKey) != 0)
                    || ((allowed & AllowedCharacterSet.FewSpecialChar) != 0 && _FewSpecialCharacters.IndexOf(c) >= 0)))
                {
                    continue;
                }
                result.Append(kept);
            }
            return result.ToString();
        }

        /// <summary>
        /// Text for display (forDisplay true: quotes doubled for a row filter are made single
        /// again) or for a row filter (false: single quotes are doubled).
        /// </summary>
        public string SingleQuoteCheck(string text, bool forDisplay)
        {
            if (text == null)
                return string.Empty;
            return forDisplay ? SingleQuoteReplace(text) : text.Replace("'", "''");
        }

        /// <summary>Makes quotes doubled for a row filter single again: "Owner''s" gives "Owner's".</summary>
        public static string SingleQuoteReplace(string text)
        {
            return text == null ? string.Empty : text.Replace("''", "'");
        }
        #endregion

        #region Forms
        /// <summary>
        /// Closes the open marking and viewing forms (the forms of GarmeDor.AutoPlan.AuthorDll.Forms)
        /// except the given form and the forms that own it, so that one marking form is open at a
        /// time. Modal dialogs are left alone.
        /// </summary>
        public static void CloseMarkingForms(Form form)
        {
            // Every marking and viewing form calls this first in Load, before its grids get rows.
            GridCellReplacement.Watch(form);
            List<Form> toClose = new List<Form>();
            foreach (Form open in Application.OpenForms)
            {
                if (open == form || open.Modal || IsOwnerOf(open, form))
                    continue;
                if (open.GetType().Namespace == "GarmeDor.AutoPlan.AuthorDll.Forms")
                    toClose.Add(open);
            }
            foreach (Form open in toClose)
                open.Close();
        }

        private static bool IsOwnerOf(Form candidate, Form form)
        {
            for (Form owner = form == null ? null : form.Owner; owner != null; owner = owner.Owner)
            {
                if (owner == candidate)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Locks the form (enable false) with a wait cursor while a long refresh runs, and unlocks
        /// it again (enable true).
        /// </summary>
        public static void FormEnableDisableEditing(Form form, bool enable)
        {
            form.UseWaitCursor = !enable;
            form.Enabled = enable;
        }
        #endregion

        #region Files and folders
        /// <summary>
        /// True when the folder holds an unpacked rule set: its configuration file (the rule
        /// file, or the plain configuration file) is there.
        /// </summary>
        public static bool CheckFileForRuleGeneration(string ruleSetPath)
        {
            if (string.IsNullOrEmpty(ruleSetPath) || !Directory.Exists(ruleSetPath))
                return false;
            ConfigurationDetails configuration = new ConfigurationDetails();
            return File.Exists(ruleSetPath + configuration.RuleFileName) || File.Exists(ruleSetPath + configuration.FileName);
        }

        /// <summary>Deletes the folder with all it holds (recursive) or only when empty; a missing folder is no error.</summary>
        public static void DeleteDirectory(string path, bool recursive = true)
        {
            if (Directory.Exists(path))
                Directory.Delete(path, recursive);
        }

        /// <summary>The names, without extension, of the files in the folder that end with the extension (".xml").</summary>
        public static List<string> GetFilesfromFolder(string folder, string extension)
        {
            List<string> names = new List<string>();
            if (!Directory.Exists(folder))
                return names;
            foreach (string file in Directory.GetFiles(folder))
            {
                if (file.EndsWith(extension, StringComparison.OrdinalIgnoreCase))
                    names.Add(Path.GetFileNameWithoutExtension(file));
            }
            names.Sort(StringComparer.OrdinalIgnoreCase);
            return names;
        }

        /// <summary>The names, without extension, of the PDF files in the folder (the master plan).</summary>
        public static List<string> GetPfdReportsfromProjectFolder(string folder)
        {
            return GetFilesfromFolder(folder, ".pdf");
        }

        /// <summary>The file name of the project archive handed over for verification.</summary>
        public static string GetVerifyZipFileName(string projectName)
        {
            return projectName + ".apz";
        }
        #endregion
    }
}
