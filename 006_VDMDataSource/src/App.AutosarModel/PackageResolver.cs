using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.ASLL;
using ValreRex.ASLL.Tools;
using ValreRex.Toolbox.DevTools.Extensions;

namespace App.AutosarModel
{
    /// <summary>
    /// A class that can construct absolutePaths from strings that may or may not be relative at the same time resolving any ReferenceBases if necessary.
    /// </summary>
    internal class PackageResolver
    {
        private readonly AUTOSARAR_PACKAGES[] _packages;

        public PackageResolver(AUTOSAR[] autosarModels)
        {
            _packages = Array.ConvertAll(autosarModels, x => x.AR_PACKAGES);
        }

        public AUTOSARAR_PACKAGES[] Packages => _packages;

        #region Public helpers

        /// <summary>
        /// Gets all <see cref="ARReferrable"/> elements of provided type within packages along with their computed <see cref="ArxmlPath"/>s.
        /// </summary>
        /// <typeparam name="TElement">The requested type of <see cref="ARReferrable"/> elements.</typeparam>
        /// <param name="typedPackage">A package to search typed elemets in or <c>null</c> to search within all packages.</param>
        /// <param name="parentPath">Path of provided <paramref name="typedPackage"/> or its containing package or <c>null</c> if <paramref name="typedPackage"/> refers to top level package.</param>
        /// <returns>All <see cref="ARReferrable"/> elements of provided type within packages along with their computed <see cref="ArxmlPath"/>s.</returns>
        public IEnumerable<(TElement element, ArxmlPath elementPath)> EnumerateComponents<TElement>(PackageTypecaster typedPackage = null, ArxmlPath parentPath = null)
            where TElement : ARReferrable
        {
            return Packages.SelectMany(x => ListElements<TElement>(x, typedPackage, parentPath));
        }

        private static IEnumerable<(TElement element, ArxmlPath elementPath)> ListElements<TElement>(AUTOSARAR_PACKAGES root, PackageTypecaster typedPackage = null, ArxmlPath parentPath = null)
            where TElement : ARReferrable
        {
            if (typedPackage == null)
            {
                typedPackage = new PackageTypecaster(root);
            }

            if (parentPath == null)
            {
                parentPath = ArxmlPath.CreateEmpty();
            }

            foreach (var element in typedPackage.GetElementsOfType<TElement>())
            {
                var elementPath = parentPath.AppendReferrable(element);
                yield return (element, elementPath);
            }

            if (typedPackage.Packages.IsNullOrEmpty()) yield break;

            foreach (var package in typedPackage.Packages)
            {
                var casterPackage = new PackageTypecaster(package);
                var childPath = parentPath.AppendReferrable(package);
                var subpackageElements = ListElements<TElement>(root, casterPackage, childPath);
                foreach (var subpackageElement in subpackageElements)
                {
                    yield return subpackageElement;
                }
            }
        }

        /// <summary>
        /// Gets element identified by specified <paramref name="reference"/> and paths providing origins of relative path bases.
        /// </summary>
        /// <param name="reference">The reference to the requested element.</param>
        /// <param name="referenceBase">The path base identifier or <c>null</c> for default path.</param>
        /// <param name="referrerPath">The path of element with the reference <paramref name="reference"/>.</param>
        /// <param name="absolutePath">The dereferenced reference.</param>
        public bool TryResolve(string reference, string referenceBase, ArxmlPath referrerPath, out ArxmlPath absolutePath)
        {
            var p = ElementPath.Resolve(reference);
            switch (p)
            {
                case ArxmlPath path:
                    absolutePath = path;
                    break;
                case RelativePath relativePath:
                    if (!TryResolveRelative(relativePath, referenceBase, referrerPath, out absolutePath))
                    {
                        return false;
                    }
                    break;
                default:
                    throw new ArgumentException("Unexpected type of Path: " + p.GetType().Name);
            }
            return true;
        }

        #endregion Public helpers

        #region Private helpers

        private bool TryResolveRelative(RelativePath relativePath, string referenceBase, ArxmlPath referrerPath, out ArxmlPath absolutePath)
        {
            if (referrerPath == null) throw new ArgumentException("Path of reference element must be passed for relative paths.");

            var references = GetAllReferenceBases(referrerPath).Reverse();
            var matching = string.IsNullOrEmpty(referenceBase)
                ? references.FirstOrDefault(FindDefaultReferenceBase)
                : references.FirstOrDefault(x => FindReferenceBase(x, referenceBase));

            if (matching == null)
            {
                absolutePath = null;
                return false;
            }

            absolutePath = relativePath.ToAbsolutePath(matching.PACKAGE_REF.Value);
            return true;
        }

        private static bool FindDefaultReferenceBase(REFERENCE_BASE candidate)
        {
            return candidate.IS_DEFAULT != null && bool.TryParse(candidate.IS_DEFAULT.Value, out var isDefault) && isDefault;
        }

        private static bool FindReferenceBase(REFERENCE_BASE candiate, string referenceBase)
        {
            return candiate.SHORT_LABEL?.Value == referenceBase;
        }

        private IEnumerable<REFERENCE_BASE> GetAllReferenceBases(ArxmlPath referrerPath)
        {
            string[] parentPathParts = referrerPath.GetParent().PathParts;
            return Packages.SelectMany(x => GetAllReferenceBases(x, parentPathParts));
        }

        private static IEnumerable<REFERENCE_BASE> GetAllReferenceBases(AUTOSARAR_PACKAGES root, string[] parentPathParts)
        {
            var bases = new List<REFERENCE_BASE>();
            var package = new PackageTypecaster(root);
            foreach (var part in parentPathParts)
            {
                if (Search.SearchElementByShortname(package.Packages, part, out AR_PACKAGE p))
                {
                    package = new PackageTypecaster(p);
                    bases.AddRange(GetAllReferenceBases(p));
                }
                else
                {
                    return bases;
                }
            }

            return bases;
        }

        private static IEnumerable<REFERENCE_BASE> GetAllReferenceBases(AR_PACKAGE package)
        {
            return package.REFERENCE_BASES?.REFERENCE_BASE ?? System.Linq.Enumerable.Empty<REFERENCE_BASE>();
        }

        #endregion Private helpers
    }
}
