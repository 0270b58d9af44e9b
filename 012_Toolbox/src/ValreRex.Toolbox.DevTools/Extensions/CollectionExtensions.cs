/*
 * Extension helpers for non-generic and generic collections: comparer-driven search, insertion,
 * replacement and removal, bounded index searching, string joining and recursive flattening.
 * Replace and Remove locate items through IndexOf, which wraps the comparer in a predicate for the
 * bounded FindIndex, so its range checks apply there too. The non-generic ContainsGeneric and
 * IndexOfGeneric cast each element to the requested reference type and fall back to default
 * equality when no comparer is given. SelectRecursive is lazy, so nothing runs until its result is
 * enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValreRex.Toolbox.DevTools.Extensions
{
  public static class CollectionExtensions
  {
    /// <summary>
    /// A null element reaches the comparer as null rather than being rejected. An element of
    /// another type throws InvalidCastException only if it is reached before a match, because the
    /// loop returns at the first match.
    /// </summary>
    public static bool ContainsGeneric<TElement>(this System.Collections.IEnumerable source, TElement value, IEqualityComparer<TElement> comparer) where TElement : class
    {
      if (source == null)
        throw new ArgumentNullException(nameof(source), "Source mustn't be null");

      if (comparer is null)
        comparer = EqualityComparer<TElement>.Default;

      foreach (var element in source)
      {
        TElement item;

        if (element is null)
          item = null;
        else
        {
          item = element as TElement;
          if (item is null)
            throw new InvalidCastException("The collection contains values of an invalid type");
        }

        if (comparer.Equals(item, value))
          return true;
      }
      return false;
    }

    /// <summary>
    /// Uses the same element rules as ContainsGeneric over an indexed list and returns the first
    /// matching position or -1; for example, ["a", null, "b"] with value null gives 1.
    /// </summary>
    public static int IndexOfGeneric<TSource>(this System.Collections.IList source, TSource value, IEqualityComparer<TSource> comparer) where TSource : class
    {
      if (source == null)
        throw new ArgumentNullException(nameof(source), "Source mustn't be null");

      if (comparer is null)
        comparer = EqualityComparer<TSource>.Default;

      for (int i = 0; i < source.Count; i++)
      {
        var element = source[i];

        TSource item;

        if (element is null)
          item = null;
        else
        {
          item = element as TSource;
          if (item is null)
            throw new InvalidCastException("The collection contains values of an invalid type");
        }

        if (comparer.Equals(item, value))
          return i;
      }

      return -1;
    }

    public static bool ContainsDuplicates<T>(this System.Collections.Generic.IEnumerable<T> source, System.Collections.Generic.IEqualityComparer<T> comparer)
    {
      if (source == null)
        throw new ArgumentNullException(nameof(source), "Source mustn't be null");

      var distinct = source.Distinct(comparer);
      // Distinct keeps one element per group of equal elements, so a smaller distinct count means
      // a duplicate: [1, 2, 2] gives 3 versus 2 and returns true. The source is enumerated once
      // per count.
      return source.Count() == distinct.Count() ? false : true;
    }

    /// <summary>
    /// Overwrites only the first match and leaves later equal items untouched; when nothing
    /// matches, it returns false and the list is unchanged.
    /// </summary>
    public static bool Replace<T>(this System.Collections.Generic.IList<T> source, T itemToReplace, T replacement, System.Collections.Generic.IEqualityComparer<T> comparer)
    {
      int index = source.IndexOf(itemToReplace, comparer);
      if (index >= 0)
      {
        source[index] = replacement;
        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// Same as the bool Replace, but a missing item throws InvalidOperationException carrying
    /// errorMessage.
    /// </summary>
    public static void Replace<T>(this System.Collections.Generic.IList<T> source, T itemToReplace, T replacement, System.Collections.Generic.IEqualityComparer<T> comparer, string errorMessage)
    {
      int index = source.IndexOf(itemToReplace, comparer);
      if (index >= 0)
        source[index] = replacement;
      else
        throw new InvalidOperationException(errorMessage);
    }

    public static void AddRange<T>(this ICollection<T> source, IEnumerable<T> itemsToAdd)
    {
      if (source == null)
        throw new ArgumentNullException(nameof(source), "Source mustn't be null");

      // A null itemsToAdd does nothing. A List<T> target uses its own AddRange, while any other
      // collection receives the items one by one through Add.
      if (itemsToAdd != null)
      {
        if (source is List<T> list)
          list.AddRange(itemsToAdd);
        else
        {
          foreach (var item in itemsToAdd)
            source.Add(item);
        }
      }
    }

    public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
    {
      if (source == null)
        throw new ArgumentNullException(nameof(source), "Source mustn't be null");
      if (action == null)
        throw new ArgumentNullException(nameof(action), "Action mustn't be null");

      foreach (var item in source)
        action.Invoke(item);
    }

    public static void Prepend<T>(this IList<T> source, T itemToPrepend)
    {
      if (source == null)
        throw new ArgumentNullException(nameof(source), "Source mustn't be null");

      source.Insert(0, itemToPrepend);
    }

    public static bool AddIfNotContained<T>(this ICollection<T> source, T itemToAdd, IEqualityComparer<T> comparer)
    {
      if (source == null)
        throw new ArgumentNullException(nameof(source), "Source mustn't be null");

      // This is the LINQ Contains overload that takes a comparer; a null comparer falls back to
      // default equality, and a present item is not added.
      if (source.Contains(itemToAdd, comparer))
        return false;

      source.Add(itemToAdd);
      return true;
    }

    /// <summary>
    /// Throwing variant: a present item raises InvalidOperationException with errorMessage and
    /// leaves the collection unchanged.
    /// </summary>
    public static void AddIfNotContained<T>(this ICollection<T> source, T itemToAdd, IEqualityComparer<T> comparer, string errorMessage)
    {
      if (source == null)
        throw new ArgumentNullException(nameof(source), "Source mustn't be null");

      if (source.Contains(itemToAdd, comparer))
        throw new InvalidOperationException(errorMessage);

      source.Add(itemToAdd);
    }

    public static void AddIfKeyNotContained<TKey, TValue>(this IDictionary<TKey, TValue> source, TKey key, TValue item)
    {
      if (source == null)
        throw new ArgumentNullException(nameof(source), "The source must not be null!");
      // An existing key keeps its old value; the new item is dropped rather than overwriting the
      // old one or throwing as Add would.
      if (!source.ContainsKey(key))
        source.Add(key, item);
    }

    public static bool InsertIfNotContained<T>(this IList<T> source, T itemToAdd, int index, IEqualityComparer<T> comparer)
    {
      if (source == null)
        throw new ArgumentNullException(nameof(source), "Source mustn't be null");

      // Contains is checked before Insert, so a present item returns false even when index is out
      // of range; index is only validated by an actual insert.
      if (source.Contains(itemToAdd, comparer))
        return false;

      source.Insert(index, itemToAdd);
      return true;
    }

    public static bool Remove<T>(this IList<T> source, T itemToRemove, IEqualityComparer<T> comparer)
    {
      if (source == null)
        throw new ArgumentNullException(nameof(source), "Source mustn't be null");

      // Only the first match is removed; RemoveAll handles every occurrence.
      int index = source.IndexOf(itemToRemove, comparer);
      if (index < 0)
        return false;

      source.RemoveAt(index);
      return true;
    }

    public static int RemoveAll<T>(this IList<T> source, T itemToRemove, IEqualityComparer<T> comparer)
    {
      if (source == null)
        throw new ArgumentNullException(nameof(source), "Source mustn't be null");

      int removeCount = 0;
      // Walking from the end keeps the indices not yet visited valid after each RemoveAt, whereas
      // a forward loop would skip the element that slides into the removed slot. Example: removing
      // x from [a, x, x] deletes index 2, then index 1, and returns 2.
      for (int i = source.Count - 1; i >= 0; i--)
      {
        if (comparer.Equals(source[i], itemToRemove))
        {
          source.RemoveAt(i);
          removeCount++;
        }
      }

      return removeCount;
    }

    public static int IndexOf<T>(this IList<T> source, T item, IEqualityComparer<T> comparer)
    {
      if (source == null)
        throw new ArgumentNullException(nameof(source), "Source mustn't be null");

      // Delegates to the bounded FindIndex over the whole list, so the result is the first
      // matching index or -1.
      return source.FindIndex(it => comparer.Equals(it, item));
    }

    public static int FindIndex<T>(this IList<T> source, Predicate<T> match)
    {
      return source.FindIndex(0, source.Count, match);
    }

    public static int FindIndex<T>(this IList<T> source, int startIndex, Predicate<T> match)
    {
      // Searches from startIndex to the end; a startIndex equal to Count gives a count of 0 and
      // returns -1.
      return source.FindIndex(startIndex, source.Count - startIndex, match);
    }

    public static int FindIndex<T>(this IList<T> source, int startIndex, int count, Predicate<T> match)
    {
      if (source == null)
        throw new ArgumentNullException(nameof(source), "Source mustn't be null");
      if (startIndex > source.Count)
        throw new ArgumentOutOfRangeException(nameof(startIndex), "startIndex is out of range");
      // The second test keeps startIndex + count within Count; for example, Count 4, startIndex 2
      // and count 3 give 2 > 1 and throw.
      if (count < 0 || startIndex > source.Count - count)
        throw new ArgumentOutOfRangeException(nameof(count), "count is out of range");
      if (match == null)
        throw new ArgumentNullException(nameof(match), "Predicate match is null");

      for (int index = startIndex, end = startIndex + count; index < end; index++)
      {
        if (match(source[index]))
          return index;
      }

      return -1;
    }

    public static string ToCombinedString<T>(this IEnumerable<T> source)
    {
      // The default delimiter is a semicolon followed by a space, so [1, 2, 3] becomes "1; 2; 3".
      return source.ToCombinedString("; ");
    }

    public static string ToCombinedString<T>(this IEnumerable<T> source, string delimiter)
    {
      return string.Join(delimiter, source);
    }

    public static string ToCombinedString<T>(this IEnumerable<T> source, string delimiter, string format) where T : IFormattable
    {
      return source.ToCombinedString<T>(delimiter, format, null);
    }

    public static string ToCombinedString<T>(this IEnumerable<T> source, string delimiter, string format, IFormatProvider provider) where T : IFormattable
    {
      // Each element is formatted with format and provider before joining. A null provider, as
      // passed by the three-argument overload, lets each type use its default, which for the
      // numeric types is the current culture.
      return source.Select(item => item.ToString(format, provider)).ToCombinedString(delimiter);
    }

    /// <returns>Returns true, if source is null or doesn't contain any elements.</returns>
    public static bool IsNullOrEmpty<T>(this IEnumerable<T> source)
    {
      // Any stops at the first element, so a non-empty sequence is advanced only one step.
      return source == null || !source.Any();
    }

    /// <summary>
    /// Selects recursively all elements of a collection and returns them as a flat list
    /// Example: SelectRecursive(item => item.ChildItems, item => item.Name);
    /// </summary>
    /// <typeparam name="TSource">The source type collection.</typeparam>
    /// <typeparam name="TItem">The result list type.</typeparam>
    /// <param name="source">The source collection.</param>
    /// <param name="recursionSelector">The selector for searching the source items recursively.</param>
    /// <param name="itemSelector">The selector for converting the items of the source to the result items.</param>
    /// <returns>A flat list of all search results.</returns>
    public static IEnumerable<TItem> SelectRecursive<TSource, TItem>(this IEnumerable<TSource> source, Func<TSource, IEnumerable<TSource>> recursionSelector, Func<TSource, TItem> itemSelector)
    {
      // Depth-first pre-order: each item is yielded before its children, and its children before
      // the next sibling. Example: A with children B and C, where B has child D, yields A, B, D,
      // C.
      foreach (var item in source)
      {
        yield return itemSelector(item);
        var subSource = recursionSelector(item);
        // A null child collection ends that branch instead of throwing.
        if (subSource != null)
          foreach (var element in subSource.SelectRecursive(recursionSelector, itemSelector))
            yield return element;
      }
    }

    /// <summary>
    /// Selects recursively all elements of a collection and returns them as a flat list
    /// </summary>
    /// <typeparam name="TSource">The source type collection.</typeparam>
    /// <param name="source">The source collection.</param>
    /// <param name="recursionSelector">The selector for searching the source items recursively.</param>
    /// <returns>A flat list of all search results.</returns>
    public static IEnumerable<TSource> SelectRecursive<TSource>(this IEnumerable<TSource> source, Func<TSource, IEnumerable<TSource>> recursionSelector)
    {
      return source.SelectRecursive(recursionSelector, x => x);
    }

  }
}
