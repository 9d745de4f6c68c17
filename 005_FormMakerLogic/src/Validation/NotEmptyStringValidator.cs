/*
 * Accepts any non-empty string, whitespace included, and rejects an empty one with the EmptyInput
 * message; obj must be a non-null string.
 */
using System;

namespace FormMakerLogic.Validation
{
    public class NotEmptyStringValidator: IValidator
    {
        public ValidationResult Validate(Object obj)
        {
            if (((String)obj).Length == 0)
            {
                return new ValidationResult(false, LogicResources.EmptyInput);
            }
            return new ValidationResult(true);

        }

    }
}
