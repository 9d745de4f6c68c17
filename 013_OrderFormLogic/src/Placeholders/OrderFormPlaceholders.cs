using FormMakerLogic.Placeholder;
using OrderFormLogic.Properties;
using System.Collections.Generic;

namespace OrderFormLogic.Placeholders
{
    /// <summary>
    /// The order form's own placeholders for the mail texts: {#total#}, the order total.
    /// </summary>
    public class OrderFormPlaceholders : IPlaceHolderProvider
    {
        public List<PlaceholderData> GetPlaceholders()
        {
            return new List<PlaceholderData>
            {
                new PlaceholderData() { Label = Resources.PlaceholderTotal, Placeholder = "total" }
            };
        }
    }
}
