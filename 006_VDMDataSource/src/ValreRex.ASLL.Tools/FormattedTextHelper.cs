using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL.Tools
{
    internal static class FormattedTextHelper
    {
        /// <summary>
        /// Reads the plain text of the first paragraph of a DESC, or <c>null</c> if there is none.
        /// </summary>
        public static string ReadDesc(MULTI_LANGUAGE_OVERVIEW_PARAGRAPH desc) => ReadText(desc?.L_2?.FirstOrDefault()?.Choice);

        /// <summary>
        /// Reads the plain text of the first LONG-NAME, or <c>null</c> if there is none.
        /// </summary>
        public static string ReadLongName(MULTILANGUAGE_LONG_NAME longName) => ReadText(longName?.L_4?.FirstOrDefault()?.Choice);

        private static string ReadText(IEnumerable<object> content)
        {
            string text = content == null ? null : string.Concat(content.Select(x => (x as XString)?.ToString() ?? x as string));
            return string.IsNullOrWhiteSpace(text) ? null : text.Trim();
        }
    }
}
