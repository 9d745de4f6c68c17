namespace FormMakerLogic.Model
{
    /// <summary>
    /// Places its SubFields side by side, up to Consts.MAX_MULTI_COL_FIELDS columns.
    /// </summary>
    public class MultiColumnField : AFormFieldData
    {
        public const string TYPE = "TMultiColumnField";

        public MultiColumnField()
        {
            typ = TYPE;
        }
    }
}
