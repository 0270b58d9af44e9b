using System.Collections.Generic;
using System.Linq;
using ValreRex.ASLL;

namespace App.AutosarModel
{
    /// <summary>
    /// An absolute path of SHORT-NAMEs from the top level package to an arxml element.
    /// </summary>
    internal class ArxmlPath : ElementPath
    {
        public ArxmlPath(IEnumerable<string> pathParts)
            : base(pathParts)
        {
        }

        public static ArxmlPath CreateEmpty() => new ArxmlPath(Enumerable.Empty<string>());

        public ArxmlPath AppendReferrable(ARReferrable referrable) =>
            new ArxmlPath(PathParts.Concat(new[] { referrable.SHORT_NAME?.Value }));

        public ArxmlPath GetParent() => new ArxmlPath(PathParts.Take(PathParts.Length - 1));

        public string GetLastPart() => GetShortName();
    }
}
