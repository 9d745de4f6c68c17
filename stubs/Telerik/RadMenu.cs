// Stand-in for Telerik UI for WPF: RadMenu on the WPF Menu. RadMenuItem raises its Click with RadRoutedEventArgs.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadMenu : Menu
    {
    }

    public class RadMenuItem : MenuItem
    {
        /// <summary>Raised when the item is clicked, after its Command has run.</summary>
        public new event RadRoutedEventHandler Click;

        protected override void OnClick()
        {
            base.OnClick();
            Click?.Invoke(this, new RadRoutedEventArgs(ClickEvent, this));
        }
    }

    /// <summary>A separator line between menu items (menus style a Separator as menu separator).</summary>
    public class RadMenuSeparatorItem : Separator
    {
    }
}
