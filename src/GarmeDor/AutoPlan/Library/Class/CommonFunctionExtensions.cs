/*
 * Extension-method forms of the CommonFunction helpers. Each method passes its receiver and
 * arguments unchanged to the CommonFunction method of the same name and returns its result, so
 * rounding, parsing and unit rules are all CommonFunction's.
 */
using System.Windows.Forms;
using GarmeDor.AutoPlan.DL.XML;

namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// The CommonFunction helpers in extension form: <c>d.ToRoundingString()</c>, <c>s.Val()</c>,
    /// <c>len.GetLengthInMeters(unit)</c>, <c>form.CloseMarkingForms()</c>.
    /// </summary>
    public static class CommonFunctionExtensions
    {
        public static string ToRoundingString(this double value)
        {
            return CommonFunction.ToRoundingString(value);
        }

        public static double Val(this string text)
        {
            return CommonFunction.Val(text);
        }

        /// <summary>
        /// The receiver is a length in the given drawing unit. Conversion to metres is left
        /// entirely to CommonFunction.GetLengthInMeters.
        /// </summary>
        public static double GetLengthInMeters(this double length, DrawingUnit unit)
        {
            return CommonFunction.GetLengthInMeters(length, unit);
        }

        public static double GetAreaInSqMeter(this double area, DrawingUnit unit)
        {
            return CommonFunction.GetAreaInSqMeter(area, unit);
        }

        /// <summary>
        /// Works on any Form instance, passing the form itself as the argument.
        /// </summary>
        public static void CloseMarkingForms(this Form form)
        {
            CommonFunction.CloseMarkingForms(form);
        }
    }
}
