// Stand-in for Telerik UI for WPF: RadButton is a plain WPF Button.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadButton : Button
    {
    }
}
