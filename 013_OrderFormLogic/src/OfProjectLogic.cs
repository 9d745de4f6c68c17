using FormMakerLogic;
using FormMakerLogic.Export;
using OrderFormLogic.Model;

namespace OrderFormLogic
{
    /// <summary>
    /// The open order form project. Its model is an OFDataModel, so Model and OFModel are one
    /// object; the program makes it the ProjectLogic of all parts with
    /// ProjectLogic.SetExternalInstance(OfProjectLogic.Instance).
    /// </summary>
    public class OfProjectLogic : ProjectLogic
    {
        private static OfProjectLogic _instance;

        public static new OfProjectLogic Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new OfProjectLogic();
                }
                return _instance;
            }
        }

        private OfProjectLogic() : base(new OFDataModel())
        {
        }

        public OFDataModel OFModel => (OFDataModel)Model;

        /// <summary>
        /// The layout of the form: OrderFormTypes, 0 standard, 1 Bootstrap, 2 W3.CSS.
        /// </summary>
        public void SetFormType(int formType)
        {
            Model.ComboFormType = formType;
        }

        // The order form's own page templates, which the settings dialogs show and restore.
        public override string GetStandardDefaultTemplate()
        {
            return ExportHelper.OpenTextFileFromAppPath("templates/standard/template.htm");
        }

        public override string GetBootstrapDefaultTemplate()
        {
            return ExportHelper.OpenTextFileFromAppPath("templates/bootstrap/template_bootstrap.htm");
        }

        public override string GetW3CSSDefaultTemplate()
        {
            return ExportHelper.OpenTextFileFromAppPath("templates/w3css/template_w3css.htm");
        }
    }
}
