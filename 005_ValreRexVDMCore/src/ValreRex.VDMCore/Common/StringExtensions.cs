using System;

namespace ValreRex.VDMCore.Common
{
    public static class StringExtensions
    {
        /// <summary>
        /// Whether <paramref name="value"/> occurs in <paramref name="text"/>, ignoring case.
        /// </summary>
        public static bool ContainsCaseInsensitive(this string text, string value)
            => text != null && text.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
    }
}
