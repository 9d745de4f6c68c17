// Stand-in for Telerik UI for WPF: RadNumericUpDown, a TextBox with up/down buttons holding a nullable number
// kept between Minimum and Maximum and rounded to NumberDecimalDigits.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Telerik.Windows.Controls
{
    public class RadNumericUpDown : UserControl
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(double?), typeof(RadNumericUpDown),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => ((RadNumericUpDown)d).ShowValue(), (d, v) => ((RadNumericUpDown)d).Coerce((double?)v)));

        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register("Minimum", typeof(double), typeof(RadNumericUpDown),
                new PropertyMetadata(double.MinValue, Recoerce));

        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(double), typeof(RadNumericUpDown),
                new PropertyMetadata(double.MaxValue, Recoerce));

        public static readonly DependencyProperty NumberDecimalDigitsProperty =
            DependencyProperty.Register("NumberDecimalDigits", typeof(int), typeof(RadNumericUpDown),
                new PropertyMetadata(2, Recoerce));

        private readonly TextBox _textBox = new TextBox { VerticalContentAlignment = VerticalAlignment.Center };

        public RadNumericUpDown()
        {
            var up = new RepeatButton { Content = "\u25B2", FontSize = 7, Padding = new Thickness(3, 0, 3, 0) };
            var down = new RepeatButton { Content = "\u25BC", FontSize = 7, Padding = new Thickness(3, 0, 3, 0) };
            up.Click += (s, e) => Step(1);
            down.Click += (s, e) => Step(-1);
            var buttons = new UniformGrid { Columns = 1, Rows = 2 };
            buttons.Children.Add(up);
            buttons.Children.Add(down);
            DockPanel.SetDock(buttons, Dock.Right);
            var panel = new DockPanel();
            panel.Children.Add(buttons);
            panel.Children.Add(_textBox);
            Content = panel;

            _textBox.LostKeyboardFocus += (s, e) => ReadText();
            _textBox.PreviewKeyDown += TextBox_PreviewKeyDown;
        }

        public double? Value
        {
            get { return (double?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public int NumberDecimalDigits
        {
            get { return (int)GetValue(NumberDecimalDigitsProperty); }
            set { SetValue(NumberDecimalDigitsProperty, value); }
        }

        private static void Recoerce(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (RadNumericUpDown)d;
            control.CoerceValue(ValueProperty);
            control.ShowValue();
        }

        private object Coerce(double? value)
        {
            if (value == null)
                return null;
            double v = Math.Max(Minimum, Math.Min(Maximum, value.Value));
            return NumberDecimalDigits >= 0 && NumberDecimalDigits <= 15 ? Math.Round(v, NumberDecimalDigits) : v;
        }

        private void ShowValue()
        {
            _textBox.Text = Value?.ToString("F" + Math.Max(0, NumberDecimalDigits), CultureInfo.CurrentCulture) ?? "";
        }

        private void Step(int direction)
        {
            ReadText();
            // Steps by a fixed 1, unlike Telerik's RadNumericUpDown, whose step is its SmallChange
            // property, which this stub lacks.
            Value = (Value ?? Math.Max(0, Minimum)) + direction;
        }

        /// <summary>Takes a typed number; an empty box clears the value, anything else unreadable is undone.</summary>
        private void ReadText()
        {
            double parsed;
            if (string.IsNullOrWhiteSpace(_textBox.Text))
                Value = null;
            else if (double.TryParse(_textBox.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out parsed))
                Value = parsed;
            ShowValue();
        }

        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                Step(e.Key == Key.Up ? 1 : -1);
                e.Handled = true;
            }
            else if (e.Key == Key.Enter)
            {
                ReadText();
            }
        }
    }
}
