using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace App.Graphing
{
    /// <summary>
    /// Writes and reads the numbers of DOT attributes. DOT wants a decimal point whatever the culture.
    /// </summary>
    internal static class DotFormatter
    {
        public static string FormatNumber(double value) => value.ToString(CultureInfo.InvariantCulture);

        /// <summary>
        /// The numbers of a value such as "12.5,30" or "0,0,109,144" ("!" marks a pinned position and is ignored).
        /// </summary>
        public static double[] ParseNumbers(string value)
            => value.TrimEnd('!').Split(',').Select(x => double.Parse(x, NumberStyles.Float, CultureInfo.InvariantCulture)).ToArray();

        public static double? ParseNumber(IDictionary<string, string> attributes, string key)
            => attributes.TryGetValue(key, out var value) ? ParseNumbers(value)[0] : (double?)null;

        public static Point? ParsePoint(string value)
        {
            var numbers = ParseNumbers(value);
            return new Point(numbers[0], numbers[1]);
        }

        public static Point? ParsePoint(IDictionary<string, string> attributes, string key)
            => attributes.TryGetValue(key, out var value) ? ParsePoint(value) : null;
    }
}
