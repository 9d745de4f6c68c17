using Telerik.Windows.Controls;

namespace OrderFormUI.Logic
{
    /// <summary>
    /// Turns the theme name of the settings (OfAppSettings.Theme) into a Telerik theme.
    /// </summary>
    public static class TelerikThemeFactory
    {
        /// <summary>
        /// Unknown or empty names give the Fluent theme, the default of the settings.
        /// </summary>
        public static Theme GetTheme(string name)
        {
            switch (name)
            {
                case "Office2016":
                    return new Office2016Theme();
                case "Material":
                    return new MaterialTheme();
                case "Windows8":
                    return new Windows8Theme();
                default:
                    return new FluentTheme();
            }
        }
    }
}
