using System;

namespace ValreRex.Toolbox.DevTools.Common
{
  public interface IIndexIterable
  {
    /// <summary>
    /// Gets the rank (number of dimensions) of the Array.
    /// </summary>
    int Rank { get; }
    /// <summary>
    /// Gets the number of elements in all the dimensions of the Array.
    /// </summary>
    int Length { get; }
    /// <summary>
    /// Gets a 32-bit integer that represents the number of elements in the specified
    /// dimension of the Array.
    /// </summary>
    int GetLength(int dimension);
  }
}
