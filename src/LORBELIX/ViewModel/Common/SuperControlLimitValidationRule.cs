using System.Windows.Controls;

namespace LORBELIX.ViewModel.Common
{
    class SuperControlLimitValidationRule:ValidationRule
    {
        /// <summary>
        /// Accepts 1 to 21 inclusive. 21 passes, while 21.5 and text fail. Parsing uses the current
        /// culture, not cultureInfo, and a null value throws.
        /// </summary>
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            double d = 0;
            if (double.TryParse(value.ToString(), out d))
            {
                if (d >= 1 && d <= 21)
                    return new ValidationResult(true, null);
                return new ValidationResult(false, null);
            }
            return new ValidationResult(false, null);
        }
    }
}
