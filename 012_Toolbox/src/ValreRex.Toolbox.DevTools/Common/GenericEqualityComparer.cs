using System;
using System.Collections.Generic;

namespace ValreRex.Toolbox.DevTools.Common
{
  public class GenericEqualityComparer<T> : IEqualityComparer<T>
  {
    private readonly Func<T, T, bool> equals;
    private readonly Func<T, int> getHashCode;

    /// <summary>
    /// Generic EqualityComparer with separate Equals and GetHashCode functions.
    /// EqualityComparer<T>.Default does not always work (e.g. for longs)
    /// specifies a behaviour similar to a C# or GCL tuple, if nil pointers occur
    /// </summary>
    public GenericEqualityComparer(Func<T, T, bool> equals, Func<T, int> getHashCode) : this(equals, getHashCode, true)
    { }

    /// <summary>
    /// Generic EqualityComparer without GetHashCode function.
    /// Should only be used, if GetHashCode is not needed.
    /// </summary>
    /// <remarks>
    /// This constructor additionally ensures that a call to the Equals method of this class never compares nil pointers.
    /// If this is not desired, use the other constructor.
    /// </remarks>
    public GenericEqualityComparer(Func<T, T, bool> equals) : this(equals, null, true)
    { }

    /// <summary>
    /// Generic EqualityComparer with separate Equals and GetHashCode functions.
    /// </summary>
    /// <param name="equals">The comparator function, which will be used for the Equals method of this class.</param>
    /// <param name="getHashCode">The getHashCode function, which will be used for the GetHashCode method of this class.</param>
    /// <param name="bypassEqualsForNullValues">Bypasses the call to the Equals function for the input values <typeparamref name="T"/> if at least one of the values is a null value or both are a reference to the same location in memory.</param>
    public GenericEqualityComparer(Func<T, T, bool> equals, Func<T, int> getHashCode, bool bypassEqualsForNullValues)
    {
      this.equals = equals ?? throw new ArgumentNullException(nameof(equals), "Func for comparing equality mustn't be null");
      if (bypassEqualsForNullValues)
        this.equals = (left, right) => ((object)left == (object)right) || ((object)left != null && (object)right != null) && equals(left, right);
      else
        this.equals = equals;
      this.getHashCode = getHashCode;
    }

    /// <summary>
    /// Returns if the two values are equal.
    /// </summary>
    public virtual bool Equals(T left, T right)
    {
      return this.equals(left, right);
    }

    /// <summary>
    /// Returns the specified hash code for the given object.
    /// </summary>
    public virtual int GetHashCode(T obj)
    {
      if (this.getHashCode == null)
        throw new InvalidOperationException("No implementation available for GetHashCode");
      return this.getHashCode(obj);
    }
  }
}
