namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Kind of message a DialogWindowBase shows. Bool is a yes/no question.
    /// </summary>
    public enum DialogInfoType
    {
        ditNone,
        ditInfo,
        ditWarning,
        ditQuestion,
        Warning = ditWarning,
        Bool = ditQuestion
    }

    /// <summary>
    /// Button of a DialogWindowBase: the one that closed it, or the default one.
    /// </summary>
    public enum ButtonCodeTable
    {
        dbcNone,
        dbcOk,
        dbcCancel,
        dbcYes,
        dbcNo,
        dbcClose,
        ButtonOK = dbcOk,
        Yes = dbcYes
    }

    /// <summary>
    /// Buttons a DialogWindowBase shows.
    /// </summary>
    public enum DialogButtonStyle
    {
        dbsOk,
        dbsOkCancel,
        dbsYesNo,
        dbsYesNoCancel,
        dbsClose,
        OK = dbsOk,
        StandardYesNo = dbsYesNo,
        StandardYesNoCancel = dbsYesNoCancel
    }
}
