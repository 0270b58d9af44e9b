/*
 * Compares hash sets by their contents instead of by reference.
 */
using System.Collections.Generic;

namespace App.Layout
{
    internal class HashSetEqualityComparer<T> : IEqualityComparer<HashSet<T>>
    {
        public bool Equals(HashSet<T> x, HashSet<T> y)
        {
            if (x == null && y == null)
            {
                return true;
            }
            // Exactly one null side means the sets are unequal.
            if (x == null ^ y == null)
            {
                return false;
            }

            return x.SetEquals(y);
        }

        public int GetHashCode(HashSet<T> obj)
        {
            // Returning one value for every set makes equal sets hash alike, whatever their
            // element order.
            return 6187515;
        }
    }
}
