/*
 * Contract for checking any object and reporting a ValidationResult.
 */
using System;

namespace CalroTro.Validation
{
    public interface IValidator
    {
        ValidationResult Validate(Object obj);
    }
}
