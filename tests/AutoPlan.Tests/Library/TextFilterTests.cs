/*
 * Checks that TextBoxValidationControl and CommonFunction.Validations keep only the characters of
 * the chosen AllowedCharacterSet, whether they are typed key by key, assigned as text or passed in
 * as a string.
 */
using System.Windows.Forms;
using GarmeDor.AutoPlan.Library.Class;
using GarmeDor.AutoPlan.UserControls.UserControls;
using Xunit;

namespace AutoPlan.Tests.Library
{
    public class TextFilterTests
    {
        /// <summary>Types into the box key by key, as the keyboard does.</summary>
        private class TypingBox : TextBoxValidationControl
        {
            public void Type(string keys)
            {
                foreach (char key in keys)
                {
                    // A handled key is dropped; otherwise KeyChar, which the handler may have
                    // changed, replaces the selection at the caret.
                    KeyPressEventArgs e = new KeyPressEventArgs(key);
                    OnKeyPress(e);
                    if (!e.Handled)
                        SelectedText = e.KeyChar.ToString();
                }
            }
        }

        [Fact]
        public void TextBoxTakesOnlyItsCharacterSet()
        {
            using (TypingBox box = new TypingBox { AllowedCharset = AllowedCharacterSet.Decimal, DecimalPrecision = 2 })
            {
                // Traced: 'a' and the second point are refused, and 5 and 6 come after two
                // decimals, which leaves 12.34.
                box.Type("1a2.3.456");
                Assert.Equal("12.34", box.Text);
            }
            using (TypingBox box = new TypingBox { AllowedCharset = AllowedCharacterSet.UpperAlpha })
            {
                // Lowercase letters come through as capitals; the space and the digit are refused.
                box.Type("bed 1");
                Assert.Equal("BED", box.Text);
            }
            using (TypingBox box = new TypingBox { AllowedCharset = AllowedCharacterSet.IntegerOnly })
            {
                // Pasted or assigned text is filtered too.
                box.Text = "4x2";
                Assert.Equal("42", box.Text);
            }
        }

        [Fact]
        public void ValidationsStripsWhatTheSetDoesNotAllow()
        {
            TextBox plain = new TextBox();
            Assert.Equal("7", CommonFunction.Validations(AllowedCharacterSet.NumericOnly, plain, "7a"));
            // Only the first decimal point survives; refused characters are dropped, not replaced.
            Assert.Equal("1.234", CommonFunction.Validations(AllowedCharacterSet.IntegerAndDouble, plain, "1.2.34"));
            Assert.Equal("Room 1A", CommonFunction.Validations(AllowedCharacterSet.AlphaNumeric, plain, "Room #1/A"));
            // The few special characters kept include the hyphen, the brackets and the point, but
            // not the asterisk.
            Assert.Equal("Lot-1 (A).", CommonFunction.Validations(AllowedCharacterSet.AlphaNumeric_with_FewSpecialChar, plain, "Lot-1 (A).*"));
            Assert.Equal("A'b #1", CommonFunction.Validations(AllowedCharacterSet.All, new DataGridView(), "A'b #1"));
        }
    }
}
