namespace OrderFormLogic.Model
{
    public class OfModelHelper
    {
        /// <summary>
        /// Gives every article of the model the same additional hint; text blocks have none.
        /// </summary>
        public static void SetAdditionalHintToAllItems(string hint, OFDataModel model)
        {
            foreach (var field in model.ItemFields)
            {
                if (field is ItemField item)
                {
                    item.AdditionalHint = hint;
                }
            }
        }
    }
}
