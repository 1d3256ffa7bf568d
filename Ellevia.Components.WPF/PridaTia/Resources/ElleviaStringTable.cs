using System.Collections.Generic;

namespace PridaTia.Resources
{
    /// <summary>
    /// Texts the controls show, looked up by key; an unknown key is returned as it is.
    /// </summary>
    public static class ElleviaStringTable
    {
        private static readonly Dictionary<string, string> Strings = new Dictionary<string, string>
        {
            ["str_ValidationMessage_InvalidIPAddress"] = "Please enter a valid IP address.",
            ["str_ValidationMessage_IPAddressShouldBeAnIPv4Address"] = "The IP address should be an IPv4 address.",
        };

        public static string GetResourceString(string key)
        {
            return Strings.TryGetValue(key, out string text) ? text : key;
        }
    }
}
