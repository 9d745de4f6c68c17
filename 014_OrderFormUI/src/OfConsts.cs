namespace OrderFormUI
{
    /// <summary>
    /// The constants of the order form program: those of FormMakerLogic.Consts (WINSTOREAPP, set
    /// true for the Microsoft Store version), so both programs read the one flag.
    /// </summary>
    public class OfConsts : FormMakerLogic.Consts
    {
    }
}
