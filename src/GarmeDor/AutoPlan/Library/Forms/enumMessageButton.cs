namespace GarmeDor.AutoPlan.Library.Forms
{
    /// <summary>
    /// The buttons of the message box, with the synonyms the screens use.
    /// </summary>
    public enum enumMessageButton
    {
        OK = 0,
        OKCancel = 1,
        YesNo = 2,
        YesNoCancel = 3,
        Close = 4,

        Ok = OK,
        _OK = OK,
        Yes_No = YesNo,
        YESNO = YesNo
    }
}
