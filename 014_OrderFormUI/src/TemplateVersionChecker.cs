using FormMakerLogic;
using OrderFormLogic;

namespace OrderFormUI
{
    /// <summary>
    /// Tells whether the project exports with a template of its own instead of the program's
    /// current one.
    /// </summary>
    public static class TemplateVersionChecker
    {
        /// <summary>
        /// True when the template of the project's form type (0 standard, 1 Bootstrap, 2 W3.CSS)
        /// is stored in the project and differs from the current default. An empty template
        /// means the default, as in the extended settings.
        /// </summary>
        public static bool IsOldTemplate()
        {
            var model = OfProjectLogic.Instance.OFModel;
            switch (model.ComboFormType)
            {
                case Consts.STANDARD_FORM:
                    return IsOld(model.HtmlTemplate, ProjectLogic.Instance.GetStandardDefaultTemplate());
                case Consts.BOOTSTRAP_FORM:
                    return IsOld(model.HtmlTemplateBootstrap, ProjectLogic.Instance.GetBootstrapDefaultTemplate());
                case Consts.W3CSS_FORM:
                    return IsOld(model.W3cssData.HtmlTemplateW3Css, ProjectLogic.Instance.GetW3CSSDefaultTemplate());
            }
            return false;
        }

        private static bool IsOld(string template, string defaultTemplate)
        {
            // Line ends are left out of the comparison: the editors store "\r\n".
            return !string.IsNullOrEmpty(template) &&
                   template.Replace("\r\n", "\n").Trim() != defaultTemplate.Replace("\r\n", "\n").Trim();
        }
    }
}
