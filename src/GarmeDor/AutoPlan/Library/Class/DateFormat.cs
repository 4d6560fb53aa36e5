using System;
using System.Globalization;

namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// Brings the dates of rule sets to one text form, so that a date written by the rule
    /// configuration or by a date picker reads back the same everywhere.
    /// </summary>
    public class DateFormat
    {
        /// <summary>
        /// The form dates are written in: the CustomFormat of the rule set form's date pickers, which
        /// Mono's picker parses its Text with (in the current culture).
        /// </summary>
        public const string DatePattern = "dd/MM/yyyy";

        private static readonly string[] _KnownPatterns =
        {
            "dd-MMM-yyyy", "dd/MM/yyyy", "dd-MM-yyyy", "dd.MM.yyyy", "yyyy-MM-dd", "yyyy/MM/dd",
            "dd/MM/yyyy HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "d MMMM yyyy", "dd MMM yyyy"
        };

        /// <summary>
        /// Returns the date in <see cref="DatePattern"/>. Text that is no date comes back as it was
        /// (an empty text stays empty).
        /// </summary>
        public string FormatDate(string date)
        {
            if (string.IsNullOrWhiteSpace(date))
                return string.Empty;
            DateTime value;
            string text = date.Trim();
            if (DateTime.TryParseExact(text, _KnownPatterns, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out value)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out value)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out value))
            {
                return value.ToString(DatePattern, CultureInfo.CurrentCulture);
            }
            return date;
        }
    }
}
