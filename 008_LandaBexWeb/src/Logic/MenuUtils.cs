using System.Globalization;
using System.Windows.Controls;

namespace LandaBex.Logic
{
    public class MenuUtils
    {
        /// <summary>
        /// Writes the Control key of the menu shortcuts as German keyboards label it ("Strg+S")
        /// when the user interface is German; goes through all submenus.
        /// </summary>
        public static void ReplaceCtrl(ItemCollection items)
        {
            bool german = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "de";
            foreach (object item in items)
            {
                MenuItem menuItem = item as MenuItem;
                if (menuItem == null)
                {
                    continue;
                }
                if (german && !string.IsNullOrEmpty(menuItem.InputGestureText))
                {
                    menuItem.InputGestureText = menuItem.InputGestureText.Replace("Ctrl+", "Strg+");
                }
                ReplaceCtrl(menuItem.Items);
            }
        }
    }
}
