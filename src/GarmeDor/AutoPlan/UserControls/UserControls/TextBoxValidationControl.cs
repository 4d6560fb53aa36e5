namespace GarmeDor.AutoPlan.UserControls.UserControls
{
    /// <summary>
    /// The text box with a character filter that the forms place: AllowedCharset and
    /// DecimalPrecision. The behaviour is that of its base, which also carries this name under
    /// GarmeDor.AutoPlan.AuthorDll.UserControls for the designers inside AuthorDll.Forms.
    /// </summary>
    public class TextBoxValidationControl : GarmeDor.AutoPlan.AuthorDll.UserControls.UserControls.TextBoxValidationControl
    {
    }
}
