/*
 * Narrows the base IP address rule to IPv4 only. Empty input may pass early; otherwise the base
 * rule runs first, and only a value it accepts is parsed again to check its address family.
 */
using System.Globalization;
using System.Net;
using System.Windows.Controls;

namespace Ellevia.Components.WPF.Validators
{
    /// <summary>
    /// Validation Rule to verify that an input value is an IPv4 address.
    /// </summary>
    public class IPv4AddressValidator : IPAddressValidator
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (!ValidatesOnEmptyOrNull && string.IsNullOrEmpty((string)value))
            {
                return ValidationResult.ValidResult;
            }

            ValidationResult result = base.Validate(value, cultureInfo);
            if (result.IsValid)
            {
                var ip = IPAddress.Parse(value.ToString());
                // Text such as "::1" parses with the family InterNetworkV6, so it fails here even
                // if the base rule accepted it.
                if (ip.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    // ErrorText is set before returning, so the stored text matches this
                    // rejection.
                    ErrorText = PridaTia.Resources.ElleviaStringTable.GetResourceString("str_ValidationMessage_IPAddressShouldBeAnIPv4Address");
                    return new ValidationResult(false, ErrorText);
                }
            }

            return result;
        }
    }
}
