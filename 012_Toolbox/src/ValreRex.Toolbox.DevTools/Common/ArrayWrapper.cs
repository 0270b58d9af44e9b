/*
 * Adapts a System.Array to IIndexIterable by forwarding Rank, Length and GetLength straight to the
 * wrapped array, adding no state or checks.
 */
using System;

namespace ValreRex.Toolbox.DevTools.Common
{
  internal class ArrayWrapper : IIndexIterable
  {
    private readonly Array array;

    public ArrayWrapper(Array array)
    {
      this.array = array;
    }

    public int Rank
    {
      get { return array.Rank; }
    }

    public int Length
    {
      get { return array.Length; }
    }

    public int GetLength(int dimension)
    {
      return array.GetLength(dimension);
    }
  }
}
