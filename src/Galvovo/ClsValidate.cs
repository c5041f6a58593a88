using System.Net;
using System.Text.RegularExpressions;

namespace Galvovo
{
    /// <summary>
    /// Checks of the text that the forms take from the user: digits, an IPv4 address, a domain name.
    /// </summary>
    public static class ClsValidate
    {
        /// <summary>
        /// True when the text is one or more digits only, as a port number or the number after "COM".
        /// </summary>
        public static bool ValidateNumber(string text)
        {
            return text != null && Regex.IsMatch(text, @"^[0-9]+$");
        }

        /// <summary>
        /// True for a dotted IPv4 address of four parts 0-255, e.g. 192.168.0.1.
        /// </summary>
        public static bool ValidateIP(string text)
        {
            IPAddress ip;
            return text != null && Regex.IsMatch(text, @"^\d{1,3}(\.\d{1,3}){3}$") && IPAddress.TryParse(text, out ip);
        }

        /// <summary>
        /// True for a host name of dot-separated labels (letters, digits, inner hyphens) ending in a
        /// label that is not all digits, e.g. www.example.com.
        /// </summary>
        public static bool ValidateDomain(string text)
        {
            return text != null && text.Length <= 253
                && Regex.IsMatch(text, @"^([A-Za-z0-9]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?\.)+[A-Za-z]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?$");
        }
    }
}
