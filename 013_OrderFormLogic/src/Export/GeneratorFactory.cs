/*
 * Chooses the HTML generator for one form item by two tests: the model's form type (standard,
 * Bootstrap or W3.CSS) and whether the field is an ItemField or a TextField. Each matching pair
 * gets its own generator class, built with the field and its index.
 */
using OrderFormLogic.Model;
using OrderFormLogic.Export.Standard;
using OrderFormLogic.Export.Bootstrap;
using OrderFormLogic.Export.W3CSS;

namespace OrderFormLogic.Export
{
    public class GeneratorFactory
    {
        public static AItemExportGenerator GetItemGenerator(AItemField field, int index)
        {
            var ofModel = OfProjectLogic.Instance.OFModel;
            if (ofModel.ComboFormType == (int)OrderFormTypes.STDANDARD)
            {
                if (field is ItemField)
                {
                    return new StandardItemGenerator(field, index);
                }
                else if (field is TextField)
                {
                    return new StandardTextItemGenerator(field, index);
                }
            }
            if (ofModel.ComboFormType == (int)OrderFormTypes.BOOTSTRAP)
            {
                if (field is ItemField)
                {
                    return new BootstrapItemGenerator(field, index);
                }
                else if (field is TextField)
                {
                    return new BootstrapTextItemGenerator(field, index);
                }
            }
            if (ofModel.ComboFormType == (int)OrderFormTypes.W3CSS)
            {
                if (field is ItemField)
                {
                    return new W3CSSItemGenerator(field, index);
                }
                else if (field is TextField)
                {
                    return new W3CSSTextItemGenerator(field, index);
                }
            }
            // Reached when the form type matches none of the three values or the field is neither
            // an ItemField nor a TextField, so callers can receive null.
            return null;
        }
    }
}
