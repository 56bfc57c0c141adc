/*
 * A WPF ValidationRule that accepts the input only when its text parses as a double under the
 * current culture and lies between 20 and 1201 inclusive.
 */
using System.Windows.Controls;

namespace LORBELIX.ViewModel.Common
{
     class BypassCapValidationRule: ValidationRule
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            double d = 0;
            if (double.TryParse(value.ToString(), out d))
            {
                // Both ends count, so 1201 passes while 1201.5 and 19.99 fail.
                if (d >= 20 && d <= 1201)
                    return new ValidationResult(true, null);
                return new ValidationResult(false, null);
            }
            return new ValidationResult(false, null);
        }
    }
}
