// Stand-in for Telerik UI for WPF: RadDropDownButton, a toggle button that opens its DropDownContent in a popup below it.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class RadDropDownButton : ToggleButton
    {
        public static readonly DependencyProperty DropDownContentProperty =
            DependencyProperty.Register("DropDownContent", typeof(object), typeof(RadDropDownButton),
                new PropertyMetadata(null, (d, e) => ((RadDropDownButton)d)._presenter.Content = e.NewValue));

        private readonly ContentPresenter _presenter = new ContentPresenter();

        public RadDropDownButton()
        {
            var popup = new Popup
            {
                PlacementTarget = this,
                Placement = PlacementMode.Bottom,
                StaysOpen = false,
                Child = new Border
                {
                    Background = SystemColors.WindowBrush,
                    BorderBrush = SystemColors.ActiveBorderBrush,
                    BorderThickness = new Thickness(1),
                    Child = _presenter
                }
            };
            // The popup is outside the window's tree: its content sees the button's DataContext.
            popup.SetBinding(DataContextProperty, new Binding("DataContext") { Source = this });
            popup.SetBinding(Popup.IsOpenProperty, new Binding("IsChecked") { Source = this, Mode = BindingMode.TwoWay });
            // While open, a click on the button only closes the popup (instead of reopening it at once).
            popup.Opened += (s, e) => IsHitTestVisible = false;
            popup.Closed += (s, e) => IsHitTestVisible = true;
        }

        public object DropDownContent
        {
            get { return GetValue(DropDownContentProperty); }
            set { SetValue(DropDownContentProperty, value); }
        }
    }
}
