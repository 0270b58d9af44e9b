using System.Collections;
using System.Linq;

namespace ValreRex.ASLL.Tools
{
    internal static class Search
    {
        /// <summary>
        /// Finds the first candidate of type <typeparamref name="T"/> with the given SHORT-NAME.
        /// </summary>
        public static bool SearchElementByShortname<T>(IEnumerable candidates, string shortName, out T element)
            where T : ARReferrable
        {
            element = candidates?.OfType<T>().FirstOrDefault(x => x.SHORT_NAME?.Value == shortName);
            return element != null;
        }
    }
}
