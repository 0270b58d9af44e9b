/*
 * Turns a single less-than predicate into an IComparer that orders null first and treats values
 * where neither is less than the other as equal.
 */
using System;
using System.Collections.Generic;

namespace ValreRex.Toolbox.DevTools.Common
{
  public class GenericComparer<T> : IComparer<T>
  {
    private readonly Func<T, T, bool> less;

    public GenericComparer(Func<T, T, bool> less)
    {
      if (less == null)
        throw new ArgumentNullException(nameof(less), "Func for comparing mustn't be null");
      this.less = less;
    }

    public int Compare(T left, T right)
    {
      // Two nulls or the same reference give 0 without calling less.
      if (object.ReferenceEquals(left, right))
        return 0;
      if (left is null)
        return -1;
      if (right is null)
        return 1;
      if (less(left, right))
        return -1;
      if (less(right, left))
        return 1;
      return 0;
    }
  }
}
