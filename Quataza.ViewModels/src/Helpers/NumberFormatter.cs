using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using MvvmCross;
using Quataza.Models.Constants;

namespace Quataza.ViewModels.Helpers
{
    public static class NumberFormatter
    {
        /// <summary>
        /// Format number with 3 digits as thousand separator
        /// </summary>
        /// <param name="value">The string formatted value to parse</param>
        /// <param name="formattedValue">Chain formatted to thousand or original value if any error</param>
        /// <returns>True if the value has been parsed successfully, false in other cases</returns>
        public static bool TryFormatToThousand(this string value, [NotNullWhen(true)] out string formattedValue)
        {
            // Starts as the input so that a failed parse hands back the original text unchanged.
            formattedValue = value;
            // Only a decimal point is allowed, so "1,234", a leading minus or surrounding spaces
            // fail and the input comes back as is.
            var res = double.TryParse(value, NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo, out var number);
            if (res)
            {
                var formatProvider = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
                formatProvider.NumberGroupSeparator = " ";
                // Whole values and ".00" values drop the decimals; otherwise "n" keeps the
                // invariant two digits, so "1234567.5" gives "1 234 567.50".
                if (value.EndsWith(".00", StringComparison.InvariantCulture) || !value.Contains("."))
                {
                    formatProvider.NumberDecimalDigits = 0;
                }

                // "12345" gives "12 345" and "12345.00" gives "12 345".
                formattedValue = number.ToString("n", formatProvider);
            }

            return res;
        }

        /// <summary>
        /// Format number with 3 digits as thousand separator
        /// </summary>
        /// <param name="value">The string formatted value to parse</param>
        /// <returns>Formated string, or the original value in case of error</returns>
        public static string? ToThousand(this string value)
        {
            // A failure is only logged, and the caller still receives the unformatted input.
            if (!TryFormatToThousand(value, out var formattedValue))
            {
                Console.WriteLine($"Error NumberFormatter failed to format {value}");
            }
            return formattedValue;
        }
    }
}
