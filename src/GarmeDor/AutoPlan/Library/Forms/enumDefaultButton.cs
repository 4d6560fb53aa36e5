namespace GarmeDor.AutoPlan.Library.Forms
{
    /// <summary>
    /// Which button of the message box has the focus and answers Enter, counted from the left.
    /// A number beyond the buttons shown picks the last one.
    /// </summary>
    public enum enumDefaultButton
    {
        Button1 = 0,
        Button2 = 1,
        Button3 = 2,

        First = Button1,
        _Button1 = Button1,
        Second = Button2,
        button2 = Button2
    }
}
