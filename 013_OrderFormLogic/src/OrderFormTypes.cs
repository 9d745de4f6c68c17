namespace OrderFormLogic
{
    /// <summary>
    /// The values of ComboFormType.
    /// </summary>
    public enum OrderFormTypes
    {
        STDANDARD,
        BOOTSTRAP,
        W3CSS
    }
}
