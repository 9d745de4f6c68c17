/*
 * Builds the placeholder list for form fields. Each field returned by ModelHelper.GetAllFormFields
 * for the project's FormFields becomes one entry, except SeparatorField, MultiColumnField,
 * FileUploadData and IntermediateTextData instances.
 */
using FormMakerLogic.Model;
using System.Collections.Generic;

namespace FormMakerLogic.Placeholder
{
    public class FormfieldPlaceHolderProvider : IPlaceHolderProvider
    {
        public List<PlaceholderData> GetPlaceholders()
        {
            List<PlaceholderData> retList = new List<PlaceholderData>();


            foreach(AFormFieldData d in ModelHelper.GetAllFormFields(ProjectLogic.Instance.Model.FormFields) )
            {
                // The is checks also exclude subclasses of these four types.
                if(d is SeparatorField == false
                    && d is MultiColumnField == false
                    && d is FileUploadData==false
                    && d is IntermediateTextData == false
                    )
                {
                    PlaceholderData data = new PlaceholderData();
                    // The field name is both label and placeholder, so two fields with one name
                    // give two identical entries.
                    data.Label = d.Name;
                    data.Placeholder = d.Name;

                    retList.Add(data);
                }
            }


            return retList;
        }
    }
}
