/*
 * A WPF ValidationRule that accepts text parsing as a double under the current culture, but only
 * in the inclusive range 0 to 10.
 */
using System.Windows.Controls;

namespace LORBELIX.ViewModel.Common
{
    class BypassUndoHysteresisValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            double d = 0;
            if (double.TryParse(value.ToString(), out d))
            {
                // Zero is allowed, but -0.1 and 10.5 fail. Unparsable text fails the same way,
                // without a message.
                if (d >= 0 && d <= 10)
                    return new ValidationResult(true, null);
                return new ValidationResult(false, null);
            }
            return new ValidationResult(false, null);
        }
    }
}
