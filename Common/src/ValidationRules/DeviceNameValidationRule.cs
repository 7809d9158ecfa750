/*
 * Validates a device name string for a WPF binding and returns the first failing check, in this
 * order: empty, contains a space, longer than 40 characters, then the regular-expression pattern.
 */
using System;
using System.Linq;
using System.Windows.Controls;

namespace Common.ValidationRules
{
    public class DeviceNameValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            string str = value as string;
            if (string.IsNullOrEmpty(str))
            {
                // Non-string values also end up here, because the cast yields null, and the error
                // content is null.
                return new ValidationResult(false, null);
            }
            if (str.Contains(" "))
            {
                return new ValidationResult(false, Properties.Resources.SpaceError);
            }
            if (str.Length > 40)
            {
                string msg = String.Format(Properties.Resources.DeviceNameValTooLong, 40);
                return new ValidationResult(false, msg);
            }

            // The pattern is compiled anew on every call.
            var rx = new System.Text.RegularExpressions.Regex(new UtahsystemRegex().DEVICE_NAME_REGEX);
            if (!rx.IsMatch(str))
            {
                return new ValidationResult(false, Properties.Resources.DeviceNameValInvalidChars);
            }

            return new ValidationResult(true, null);
        }
    }
}
