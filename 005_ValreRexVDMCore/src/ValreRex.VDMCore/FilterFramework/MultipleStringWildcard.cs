/*
 * Matches a string against several wildcard patterns held in one separator-delimited string. The
 * constructor only stores a Lazy factory, so splitting, trimming, the ModifyWildcardPatterns hook
 * and building one Wildcard per pattern all happen on the first IsMatch call, and only once.
 */
using System;
using System.Linq;

using ValreRex.Toolbox.DevTools.Common;

namespace ValreRex.VDMCore.FilterFramework
{
    public class MultiWildcard
    {
        private readonly Lazy<Wildcard[]> _lazyWildcards;

        public MultiWildcard(string multipleStringWildcardPattern, char separator, bool ignoreCase = false)
        {
            if (multipleStringWildcardPattern == null)
            {
                throw new ArgumentNullException(nameof(multipleStringWildcardPattern));
            }

            _lazyWildcards =
                new Lazy<Wildcard[]>(() => CreateWildcards(multipleStringWildcardPattern, separator, ignoreCase));
        }

        private Wildcard[] CreateWildcards(string multipleStringWildcardPattern, char separator, bool ignoreCase)
        {
            // Example: "A*; B?" with separator ';' becomes "A*" and "B?", the space trimmed away.
            var wildcardPatterns = multipleStringWildcardPattern.Split(separator).Select(x => x.Trim()).ToArray();
            return ModifyWildcardPatterns(wildcardPatterns).Select(x => new Wildcard(x, ignoreCase)).ToArray();
        }

        /// <summary>
        /// Hook for subclasses to rewrite the pattern list before the Wildcard objects are built;
        /// the default returns it as is.
        /// </summary>
        protected virtual string[] ModifyWildcardPatterns(string[] wildcardPatterns)
        {
            return wildcardPatterns;
        }

        public bool IsMatch(string input)
        {
            // True when at least one pattern matches the input.
            return _lazyWildcards.Value.Any(x => x.IsMatch(input));
        }
    }
}
