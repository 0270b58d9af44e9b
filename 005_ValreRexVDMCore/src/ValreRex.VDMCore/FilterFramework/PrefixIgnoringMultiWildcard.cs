using System.Collections.Generic;
using System.Linq;

namespace ValreRex.VDMCore.FilterFramework
{
    /// <summary>
    /// A multiWilcard class that will ignore the given prefix when considering matches.
    /// </summary>
    public class PrefixIgnoringMultiWildcard : MultiWildcard
    {
        private readonly ICollection<string> _prefixesToIgnore;
        /// <inheritdoc cref="PrefixIgnoringMultiWildcard"/>
        public PrefixIgnoringMultiWildcard(string multipleStringWildcardPattern, char separator, ICollection<string> prefixesToIgnore, bool ignoreCase = false) : base(multipleStringWildcardPattern, separator, ignoreCase)
        {
            _prefixesToIgnore = prefixesToIgnore;
        }

        /// <inheritdoc cref="MultiWildcard.ModifyWildcardPatterns"/>
        protected override string[] ModifyWildcardPatterns(string[] wildcardPatterns)
        {
            return wildcardPatterns.SelectMany(CreatePatternPermutations).ToArray();
        }

        private IEnumerable<string> CreatePatternPermutations(string wildcardPattern)
        {
            //if the filter string is unlimitted in front there is no need to do anything with this pattern
            if (wildcardPattern.StartsWith("*"))
            {
                return new[] {wildcardPattern};
            }

            //else make all the variations with the prefixes added
            var list = new List<string>(_prefixesToIgnore.Count+1){ wildcardPattern };
            list.AddRange(_prefixesToIgnore.Select(x => x + wildcardPattern));
            return list;
        }
    }
}
