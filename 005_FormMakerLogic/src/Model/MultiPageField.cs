namespace FormMakerLogic.Model
{
    /// <summary>
    /// One page of a multi-page form; its SubFields are the fields of that page.
    /// </summary>
    public class MultiPageField : AFormFieldData
    {
        public const string TYPE = "TMultiPageField";

        public MultiPageField()
        {
            typ = TYPE;
        }
    }
}
