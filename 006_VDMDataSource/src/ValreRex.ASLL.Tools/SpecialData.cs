using System.Collections.Generic;
using System.Linq;

namespace ValreRex.ASLL.Tools
{
    internal static class SpecialData
    {
        /// <summary>
        /// Gets the values of the SDs with GID <paramref name="sdGid"/> in the SDGs with GID <paramref name="sdgGid"/>.
        /// </summary>
        public static IEnumerable<string> GetSdValues(ADMIN_DATASDGS sdgs, string sdGid, string sdgGid) =>
            sdgs?.SDG?
                .Where(x => x?.GID == sdgGid)
                .SelectMany(x => x.Choice?.OfType<SD>() ?? Enumerable.Empty<SD>())
                .Where(x => x.GID == sdGid)
                .Select(x => x.Value)
            ?? Enumerable.Empty<string>();
    }
}
