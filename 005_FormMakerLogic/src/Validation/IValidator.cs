/*
 * Contract that checks any object and reports a ValidationResult.
 */
namespace FormMakerLogic.Validation
{
    public interface IValidator
    {
        ValidationResult Validate(object obj);
    }
}
