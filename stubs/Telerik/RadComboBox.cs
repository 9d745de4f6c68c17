// Stand-in for Telerik UI for WPF: RadComboBox and its items are plain WPF ComboBox / ComboBoxItem.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadComboBox : ComboBox
    {
    }

    public class RadComboBoxItem : ComboBoxItem
    {
    }
}
