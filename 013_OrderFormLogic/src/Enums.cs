namespace OrderFormLogic
{
    public class Enums
    {
        /// <summary>
        /// How prices are given (OFDataModel.Tax): INCLUDE gross with VAT included, EXTERN net
        /// with VAT added on top.
        /// </summary>
        public enum TAXTYPE_VALUES
        {
            INCLUDE,
            EXTERN
        }
    }
}
