// Stand-in for Telerik UI for WPF: StyleManager.ApplicationTheme and the themes. A theme here is a selection
// colour and a control background, applied to the application's system colour resources.
using System.Windows;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public static class StyleManager
    {
        private static Theme _applicationTheme;
        private static ResourceDictionary _applied;

        /// <summary>The theme of every control of the application; setting it applies it at once.</summary>
        public static Theme ApplicationTheme
        {
            get { return _applicationTheme; }
            set
            {
                _applicationTheme = value;
                var resources = Application.Current?.Resources;
                if (resources == null)
                    return;
                if (_applied != null)
                    resources.MergedDictionaries.Remove(_applied);
                _applied = value?.CreateResources();
                if (_applied != null)
                    resources.MergedDictionaries.Add(_applied);
            }
        }
    }

    public abstract class Theme
    {
        private readonly Color _accent;
        private readonly Color _background;

        protected Theme(Color accent, Color background)
        {
            _accent = accent;
            _background = background;
        }

        internal ResourceDictionary CreateResources()
        {
            return new ResourceDictionary
            {
                [SystemColors.HighlightBrushKey] = new SolidColorBrush(_accent),
                [SystemColors.HighlightTextBrushKey] = Brushes.White,
                [SystemColors.InactiveSelectionHighlightBrushKey] = new SolidColorBrush(Color.FromArgb(0x80, _accent.R, _accent.G, _accent.B)),
                [SystemColors.ControlBrushKey] = new SolidColorBrush(_background),
            };
        }
    }

    public class FluentTheme : Theme
    {
        public FluentTheme() : base(Color.FromRgb(0x00, 0x78, 0xD4), Color.FromRgb(0xF3, 0xF3, 0xF3)) { }
    }

    public class Office2016Theme : Theme
    {
        public Office2016Theme() : base(Color.FromRgb(0x2B, 0x57, 0x9A), Color.FromRgb(0xF1, 0xF1, 0xF1)) { }
    }

    public class MaterialTheme : Theme
    {
        public MaterialTheme() : base(Color.FromRgb(0x3F, 0x51, 0xB5), Color.FromRgb(0xFA, 0xFA, 0xFA)) { }
    }

    public class Windows8Theme : Theme
    {
        public Windows8Theme() : base(Color.FromRgb(0x25, 0xA0, 0xDA), Color.FromRgb(0xFF, 0xFF, 0xFF)) { }
    }
}
