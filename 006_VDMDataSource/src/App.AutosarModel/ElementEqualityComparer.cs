/*
 * When the helper's pre-check returns null, equality falls back to comparing labels; the hash also
 * uses the label, which keeps it consistent with Equals.
 */
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools.Helper;

namespace App.AutosarModel
{
    internal class ElementEqualityComparer : IEqualityComparer<IPathLabeled>
    {
        public bool Equals(IPathLabeled x, IPathLabeled y) => EqualsGetHashCodeHelper.PreEquals(x, y) ?? x.Label == y.Label;

        public int GetHashCode(IPathLabeled obj) => obj.Label.GetHashCode();
    }
}
