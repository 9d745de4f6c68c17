/*
 * Renders a separator for the Bootstrap export by handing the SeparatorField to the shared
 * CommonFieldHelper, and emits no script or cookie code. The constructor's cast throws if another
 * field type is passed.
 */
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.Bootstrap
{
    public class SeperatorGenerator : AFieldGenerator
    {
        SeparatorField _field;
        public SeperatorGenerator(AFormFieldData formField)
            : base(formField)
        {
            this._field = (SeparatorField)formField;
        }

        public override string GenerateCode()
        {
            return FormMakerLogic.Export.BaseFieldExport.CommonFieldHelper.GenerateSeperator(_field);
        }

        // Boostrap braucht alles was es benötigt schon in GenerateCode
        public override string GenerateScript()
        {
            return "";
        }

        public override string GenerateSetCookie()
        {
            return "";
        }

        public override string GenerateSetCookieVals()
        {
            return "";
        }
    }
}
