// Stand-in for Telerik UI for WPF: RadTabControl / RadTabItem are plain WPF TabControl / TabItem.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadTabControl : TabControl
    {
    }

    public class RadTabItem : TabItem
    {
    }
}
