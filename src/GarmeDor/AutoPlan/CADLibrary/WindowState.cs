namespace GarmeDor.AutoPlan.CADLibrary
{
    /// <summary>
    /// How Base.ActivateWindow shows the CAD application window. The values are the Win32 ShowWindow
    /// commands; several names the code uses stand for the same command.
    /// </summary>
    public enum WindowState
    {
        Hide = 0,
        SW_HIDE = 0,
        Normal = 1,
        NORMAL = 1,
        SW_SHOWNORMAL = 1,
        eMinimized = 2,
        show_minimized_activate = 2,
        Maximize = 3,
        Maximized = 3,
        MAXIMIZE = 3,
        SW_MAXIMIZE = 3,
        SW_SHOWMAXIMIZED = 3,
        NOACTIVATE = 4,
        Show = 5,
        SwindowShow = 5,
        Activate = 5,
        Restore = 9,
        SW_RESTORE = 9
    }
}
