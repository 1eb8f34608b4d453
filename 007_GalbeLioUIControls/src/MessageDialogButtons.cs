using System;

namespace GalbeLio.UIControls
{
    /// <summary>
    /// The buttons a message shows, combined as flags.
    /// </summary>
    [Flags]
    public enum MessageDialogButtons
    {
        Yes = 1,
        No = 2,
        OK = 4,
        Continue = 8,
        Cancel = 16
    }
}
