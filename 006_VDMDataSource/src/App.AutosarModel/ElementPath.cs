using System;
using System.Collections.Generic;
using System.Linq;

namespace App.AutosarModel
{
    /// <summary>
    /// A path of SHORT-NAMEs to an arxml element, either absolute (<see cref="ArxmlPath"/>) or relative (<see cref="RelativePath"/>).
    /// </summary>
    internal abstract class ElementPath
    {
        private const char Separator = '/';
        private readonly string[] _pathParts;

        protected ElementPath(IEnumerable<string> pathParts)
        {
            _pathParts = pathParts.ToArray();
        }

        public string[] PathParts => _pathParts;

        public static string[] ParsePath(string path) =>
            (path ?? string.Empty).Split(new[] { Separator }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// Creates an <see cref="ArxmlPath"/> for a reference starting with '/', otherwise a <see cref="RelativePath"/>.
        /// </summary>
        public static ElementPath Resolve(string path)
        {
            string[] parts = ParsePath(path);
            return path != null && path.StartsWith(Separator.ToString())
                ? new ArxmlPath(parts)
                : new RelativePath(parts);
        }

        public string GetShortName() => _pathParts.LastOrDefault();

        public string ToPathString() => (this is ArxmlPath ? Separator.ToString() : string.Empty) + string.Join(Separator.ToString(), _pathParts);

        public override bool Equals(object obj) =>
            obj is ElementPath other && other.GetType() == GetType() && _pathParts.SequenceEqual(other._pathParts);

        public override int GetHashCode() =>
            _pathParts.Aggregate(GetType().GetHashCode(), (hash, part) => unchecked(hash * 31 + part.GetHashCode()));

        public override string ToString() => ToPathString();
    }
}
