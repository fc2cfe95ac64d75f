/*
 * Validation attribute that passes only when the value is the bool true, and otherwise reports the
 * ErrorMessage given where the attribute is applied.
 */
using System.ComponentModel.DataAnnotations;

namespace Mt940.Models.CustomValidator
{
    public class BoolTrueValidator: ValidationAttribute
    {
        protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
        {
            if (value == null)//nie powinno nigdy wystąpic
                return new ValidationResult("Brak wartości bool");

            // The cast assumes a bool property; applied to any other type, it throws
            // InvalidCastException instead of returning a result.
            if (!(bool)value)
            {
                return new ValidationResult(ErrorMessage);
            }
            return ValidationResult.Success;
        }
    }
}
