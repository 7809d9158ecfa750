using System.Globalization;
using System.Windows.Controls;

namespace Common.ValidationRules
{
    /// <summary>
    /// Accepts a dotted IPv4 address: four decimal parts, each from 0 to 255.
    /// </summary>
    public class IPv4ValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            string str = value as string;
            if (string.IsNullOrWhiteSpace(str))
            {
                return new ValidationResult(false, Properties.Resources.IPv4ValidationMessage1);
            }

            string[] parts = str.Trim().Split('.');
            if (parts.Length != 4)
            {
                return new ValidationResult(false, Properties.Resources.IPv4ValidationMessage2);
            }

            foreach (string part in parts)
            {
                int number;
                if (!int.TryParse(part, NumberStyles.None, CultureInfo.InvariantCulture, out number))
                {
                    return new ValidationResult(false, Properties.Resources.IPv4ValidationMessage3);
                }
                if (number > 255)
                {
                    return new ValidationResult(false, Properties.Resources.IPv4ValidationMessage4);
                }
            }

            return new ValidationResult(true, null);
        }
    }
}
