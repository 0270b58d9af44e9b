/*
 * Builds an absolute ArxmlPath from a relative one by putting a base path's parts in front of its
 * own.
 */
using System.Collections.Generic;

namespace App.AutosarModel
{
    internal class RelativePath : ElementPath
    {
        public RelativePath(IEnumerable<string> pathParts)
            : base(pathParts)
        {
        }

        /// <summary>
        /// Base parts [A, B] and own parts [C] give [A, B, C].
        /// </summary>
        public ArxmlPath ToAbsolutePath(string referenceBase)
        {
            string[] referenceBaseParts = ParsePath(referenceBase);

            var newAbsolutePathParts = new List<string>(referenceBaseParts.Length + PathParts.Length);
            newAbsolutePathParts.AddRange(referenceBaseParts);
            newAbsolutePathParts.AddRange(PathParts);

            return new ArxmlPath(newAbsolutePathParts);
        }
    }
}
