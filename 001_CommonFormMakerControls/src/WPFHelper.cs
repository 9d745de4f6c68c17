using System.Windows.Forms;
using System.Windows.Interop;

namespace CommonFormMakerControls
{
    /// <summary>
    /// Helpers for WPF windows opened from Windows Forms. Kept in its own class: only a call to
    /// it loads WPF.
    /// </summary>
    public static class WPFHelper
    {
        /// <summary>
        /// Makes the Windows Forms form the owner of the WPF window, so the window stays in front
        /// of it.
        /// </summary>
        public static void SetOwner(Form owner, System.Windows.Window window)
        {
            new WindowInteropHelper(window).Owner = owner.Handle;
        }
    }
}
