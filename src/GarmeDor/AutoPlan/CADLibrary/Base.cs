using System.Windows.Forms;
using GarmeDor.AutoPlan.Stubs.CAD;

namespace GarmeDor.AutoPlan.CADLibrary
{
    /// <summary>
    /// The CAD application's main window, which the forms bring back to the front when they close.
    /// </summary>
    public static class Base
    {
        /// <summary>Caption of the CAD application's main window.</summary>
        public static string AppCaption { get; } = "AutoCAD 2013";

        /// <summary>The states the code passes as Base.WindowState.</summary>
        public static class WindowState
        {
            public const CADLibrary.WindowState SW_RESTORE = CADLibrary.WindowState.SW_RESTORE;
            public const CADLibrary.WindowState SW_SHOWMAXIMIZED = CADLibrary.WindowState.SW_SHOWMAXIMIZED;
            public const CADLibrary.WindowState Restore = CADLibrary.WindowState.Restore;
        }

        /// <summary>Shows the window with that caption in the given state and brings it to the front.</summary>
        public static void ActivateWindow(string caption, CADLibrary.WindowState state)
        {
            CADStandIn.ActivateWindow(caption, state);
        }

        public static void ActivateWindow(string caption, FormWindowState state)
        {
            CADLibrary.WindowState showCommand = CADLibrary.WindowState.Normal;
            if (state == FormWindowState.Maximized)
                showCommand = CADLibrary.WindowState.Maximized;
            else if (state == FormWindowState.Minimized)
                showCommand = CADLibrary.WindowState.eMinimized;
            ActivateWindow(caption, showCommand);
        }
    }
}
