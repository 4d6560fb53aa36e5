using System;

namespace GarmeDor.AutoPlan.Library.Class
{
    /// <summary>
    /// The characters a text box (TextBoxValidationControl) or CommonFunction.Validations lets
    /// through. The base sets are single bits and combine with |; the other names are the
    /// synonyms the forms use for the same sets. Control keys (backspace, escape, copy and paste)
    /// always pass in a text box.
    /// </summary>
    [Flags]
    public enum AllowedCharacterSet
    {
        /// <summary>Digits 0-9.</summary>
        Numeric = 1,
        /// <summary>The decimal point; one per text, at most DecimalPrecision digits after it.</summary>
        DecimalPoint = 2,
        /// <summary>Letters.</summary>
        Alphabets = 4,
        /// <summary>Letters, turned to upper case.</summary>
        UpperAlpha = 8,
        /// <summary>The space.</summary>
        Space = 16,
        ForwardSlash = 32,
        /// <summary>The special characters names and descriptions use: - _ ( ) , . / &amp; #</summary>
        FewSpecialChar = 64,
        Backspace = 128,
        EscapeKey = 256,
        /// <summary>Any character.</summary>
        All = 512,

        Numbers = Numeric,
        NumbersOnly = Numeric,
        Numbers_Only = Numeric,
        NumericOnly = Numeric,
        Integer = Numeric,
        INTEGER = Numeric,
        Integers = Numeric,
        IntegerOnly = Numeric,
        IntegerPositive = Numeric,
        UnsignedInt = Numeric,
        WholeNumbers = Numeric,

        Decimal = Numeric | DecimalPoint,
        NumberWithDecimalPrec = Decimal,
        IntegerAndDouble = Decimal,

        AlphaNumeric = Alphabets | Numeric | Space,
        AllowAlphaNumeric = AlphaNumeric,
        Alpha_Numeric = AlphaNumeric,
        /// <summary>Letters, digits and spaces, and the period.</summary>
        AndPeriod = AlphaNumeric | DecimalPoint,
        AlphaNumeric_with_FewSpecialChar = AlphaNumeric | FewSpecialChar
    }
}
