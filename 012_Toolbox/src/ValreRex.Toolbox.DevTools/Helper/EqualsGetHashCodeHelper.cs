namespace ValreRex.Toolbox.DevTools.Helper
{
  /// <summary>
  /// Common steps of Equals and GetHashCode implementations.
  /// </summary>
  public static class EqualsGetHashCodeHelper
  {
    /// <summary>
    /// Decides equality as far as it follows from the references alone: true for the same object (or two nulls),
    /// false if only one of them is null, otherwise null, and the caller compares the values.
    /// </summary>
    public static bool? PreEquals(object left, object right)
    {
      if (object.ReferenceEquals(left, right))
        return true;
      if (left is null || right is null)
        return false;
      return null;
    }

    /// <summary>
    /// Combines the hash codes of the values that make up an object's equality into one hash code.
    /// </summary>
    public static int CombineHashCodes(params int[] hashCodes)
    {
      unchecked
      {
        int hash = 17;
        foreach (int hashCode in hashCodes)
          hash = hash * 31 + hashCode;
        return hash;
      }
    }
  }
}
