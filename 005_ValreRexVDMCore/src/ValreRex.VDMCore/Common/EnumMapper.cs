using System;
using ValreRex.Toolbox.DevTools.Extensions;

namespace ValreRex.VDMCore.Common
{
    /// <summary>
    /// Maps enum values to the strings under which they are stored, e.g. as attribute keys.
    /// </summary>
    public static class EnumMapper
    {
        /// <summary>
        /// The text of the value: its <see cref="TextValueAttribute"/> text, else its name. Aliases of one value give the same text.
        /// </summary>
        public static string ToMappedString(this Enum value) => value.ToTextValue();
    }
}
