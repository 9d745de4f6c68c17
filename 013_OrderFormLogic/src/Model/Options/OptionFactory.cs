using FormMakerLogic;
using System.Xml;

namespace OrderFormLogic.Model.Options
{
    /// <summary>
    /// Builds the option class named by the "typ" element each option writes on save.
    /// </summary>
    public class OptionFactory
    {
        public static AOption LoadOption(XmlNode n)
        {
            AOption option;
            switch (LoadSaveLogic.GetNode(n, "typ", ""))
            {
                case "Select":
                    option = new SelectOption();
                    break;
                case "Price":
                    option = new SelectPriceOption();
                    break;
                default:
                    option = new InputOption();
                    break;
            }
            option.Load(n);
            return option;
        }
    }
}
