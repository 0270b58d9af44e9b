using System.Collections.Generic;
using System.Linq;

namespace ValreRex.ASLL.Tools
{
    /// <summary>
    /// Gives typed access to the sub-packages and the elements of an AR-PACKAGES root or of an AR-PACKAGE.
    /// </summary>
    internal class PackageTypecaster
    {
        private readonly IEnumerable<AR_PACKAGE> packages;
        private readonly IEnumerable<object> elements;

        public PackageTypecaster(AUTOSARAR_PACKAGES root)
        {
            packages = root?.AR_PACKAGE;
        }

        public PackageTypecaster(AR_PACKAGE package)
        {
            packages = package?.AR_PACKAGES?.AR_PACKAGE;
            elements = package?.ELEMENTS?.Choice;
        }

        public IEnumerable<AR_PACKAGE> Packages => packages;

        public IEnumerable<T> GetElementsOfType<T>() => elements?.OfType<T>() ?? Enumerable.Empty<T>();
    }
}
