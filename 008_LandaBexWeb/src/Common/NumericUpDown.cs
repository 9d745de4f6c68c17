/*
 * A whole-number spinner built in code: a text box spanning two grid rows, beside up and down
 * repeat buttons. Value is a dependency property that binds two-way by default. The buttons and
 * any typed text that parses both set Value. Its change callback rewrites the text when it differs
 * and raises the bubbling ValueChanged routed event. When the box loses focus, its text is
 * rewritten from Value, which discards text that never parsed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace LandaBex.Common
{
    /// <summary>
    /// A whole number in a text box with up and down buttons; ValueChanged is raised on every
    /// change of Value.
    /// </summary>
    public class NumericUpDown : UserControl
    {
        /// <summary>
        /// The default of 0 matches the text box's initial text "0", so text and value agree before
        /// the first change.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(int), typeof(NumericUpDown),
            new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged));

        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent("ValueChanged",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(NumericUpDown));

        private readonly TextBox _textBox = new TextBox { Text = "0", VerticalContentAlignment = VerticalAlignment.Center };

        public NumericUpDown()
        {
            // A RepeatButton keeps raising Click while it is held, so holding an arrow steps Value
            // again and again.
            var up = new RepeatButton { Content = "\u25B2", FontSize = 7, Padding = new Thickness(0) };
            var down = new RepeatButton { Content = "\u25BC", FontSize = 7, Padding = new Thickness(0) };
            up.Click += (sender, e) => Value++;
            down.Click += (sender, e) => Value--;
            _textBox.TextChanged += TextBox_TextChanged;
            _textBox.LostFocus += (sender, e) => _textBox.Text = Value.ToString();

            var grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition());
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(16) });
            grid.RowDefinitions.Add(new RowDefinition());
            grid.RowDefinitions.Add(new RowDefinition());
            Grid.SetRowSpan(_textBox, 2);
            Grid.SetColumn(up, 1);
            Grid.SetColumn(down, 1);
            Grid.SetRow(down, 1);
            grid.Children.Add(_textBox);
            grid.Children.Add(up);
            grid.Children.Add(down);
            Content = grid;
        }

        public int Value
        {
            get { return (int)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public event RoutedEventHandler ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (NumericUpDown)d;
            int typed;
            // Comparing with the parsed text keeps the box untouched while the user types. For
            // example, typing "07" sets Value to 7, and because "07" parses to 7 the text and
            // caret stay as they are. When the text is rewritten, TextChanged sets Value to the
            // same number, which the dependency property ignores, so the loop ends.
            if (!int.TryParse(control._textBox.Text, out typed) || typed != (int)e.NewValue)
            {
                control._textBox.Text = e.NewValue.ToString();
            }
            // Raised for every change of Value, whether it comes from the buttons, typing or a
            // binding.
            control.RaiseEvent(new RoutedEventArgs(ValueChangedEvent, control));
        }

        /// <summary>
        /// Typed text that is a whole number becomes the value at once; other text is replaced by
        /// the value when the box loses focus.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            int typed;
            if (int.TryParse(_textBox.Text, out typed))
            {
                Value = typed;
            }
        }
    }
}
