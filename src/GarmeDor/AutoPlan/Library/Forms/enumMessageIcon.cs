namespace GarmeDor.AutoPlan.Library.Forms
{
    /// <summary>
    /// The icon of the message box. The four base values pick the picture; the other names are
    /// the synonyms the screens use.
    /// </summary>
    public enum enumMessageIcon
    {
        Information = 0,
        Warning = 1,
        Question = 2,
        Error = 3,

        Info = Information,
        Greeting = Information,
        Exclamation = Warning,
        _Warning = Warning,
        WARNING = Warning,
        Ask = Question,
        Query = Question,
        Confirmation = Question,
        InformationQuestion = Question,
        QUESTIONMARK = Question,
        Critical = Error,
        _Error = Error
    }
}
