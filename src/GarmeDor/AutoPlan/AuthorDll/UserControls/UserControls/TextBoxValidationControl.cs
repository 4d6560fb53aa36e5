using System.ComponentModel;
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Class;

namespace GarmeDor.AutoPlan.AuthorDll.UserControls.UserControls
{
    /// <summary>
    /// A TextBox that takes only the characters of its AllowedCharset: typed characters outside
    /// the set are refused, and pasted or assigned text is filtered. With a decimal point in the
    /// set, one point is taken and at most DecimalPrecision digits after it. Control keys always
    /// work. The filter is CommonFunction.Validations'.
    /// The forms create GarmeDor.AutoPlan.UserControls.UserControls.TextBoxValidationControl, which
    /// derives from this one; this one exists under the AuthorDll name because the designers
    /// inside GarmeDor.AutoPlan.AuthorDll.Forms resolve "UserControls.UserControls" here.
    /// </summary>
    public class TextBoxValidationControl : TextBox
    {
        /// <summary>The characters the box takes; All (the default) takes every character.</summary>
        [DefaultValue(AllowedCharacterSet.All)]
        public AllowedCharacterSet AllowedCharset { get; set; } = AllowedCharacterSet.All;

        /// <summary>How many digits may follow the decimal point; 0 means no limit.</summary>
        [DefaultValue((short)0)]
        public short DecimalPrecision { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                string typed = CommonFunction.FilterText(AllowedCharset, e.KeyChar.ToString(), DecimalPrecision);
                int start = SelectionStart;
                string result = typed.Length == 1 ? Text.Remove(start, SelectionLength).Insert(start, typed) : null;
                if (result == null || CommonFunction.FilterText(AllowedCharset, result, DecimalPrecision) != result)
                    e.Handled = true;
                else
                    e.KeyChar = typed[0];
            }
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            string filtered = CommonFunction.FilterText(AllowedCharset, Text, DecimalPrecision);
            if (filtered != Text)
            {
                // Setting Text raises TextChanged again with the filtered text.
                Text = filtered;
                SelectionStart = filtered.Length;
                return;
            }
            base.OnTextChanged(e);
        }
    }
}
