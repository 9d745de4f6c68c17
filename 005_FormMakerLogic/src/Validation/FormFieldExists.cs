using System.Linq;
using FormMakerLogic.Model;

namespace FormMakerLogic.Validation
{
    public class FormFieldExists
    {
        /// <summary>
        /// True when another field of the project already has the name; in edit mode the edited
        /// field itself does not count.
        /// </summary>
        public static bool FieldExists(string name, bool editMode, AFormFieldData field)
        {
            return ModelHelper.GetAllFormFields(ProjectLogic.Instance.Model.FormFields)
                .Any(f => f.Name == name && !(editMode && f == field));
        }
    }
}
