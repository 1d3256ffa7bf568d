using System.Globalization;
using System.Net;
using System.Windows.Controls;

namespace Ellevia.Components.WPF.Validators
{
    /// <summary>
    /// Validation Rule to verify that an input value is an IP address, IPv4 or IPv6.
    /// </summary>
    public class IPAddressValidator : ValidationRule
    {
        public bool ValidatesOnEmptyOrNull { get; set; }

        public string ErrorText { get; set; } = PridaTia.Resources.ElleviaStringTable.GetResourceString("str_ValidationMessage_InvalidIPAddress");

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return IPAddress.TryParse(value?.ToString(), out _) ? ValidationResult.ValidResult : new ValidationResult(false, ErrorText);
        }
    }
}
