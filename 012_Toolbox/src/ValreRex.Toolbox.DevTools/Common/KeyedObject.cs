using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace ValreRex.Toolbox.DevTools.Common
{
	/// <summary>
	/// Base class for a keyed object.
	/// </summary>
	public abstract class KeyedObject<TKey>
	{
		/// <summary>
		/// Gets the key.
		/// </summary>
		/// <value>The key.</value>
		public abstract TKey Key { get; }

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="KeyedObject{TKey}"/>.
		/// </summary>
		/// <param name="other">The <see cref="System.Object"/> to compare with the current <see cref="KeyedObject{TKey}"/>.</param>
		/// <returns><c>true</c> if the specified <see cref="System.Object"/> is equal to the current
		/// <see cref="KeyedObject{TKey}"/>; otherwise, <c>false</c>.</returns>
		public sealed override bool Equals(object other)
		{
			var otherObject = other as KeyedObject<TKey>;
			if (otherObject == null) return false;
			
			var thisKey = this.Key;
			var otherKey = otherObject.Key;
			
			return EqualityComparer<TKey>.Default.Equals(thisKey, otherKey);
		}

		/// <summary>
		/// Serves as a hash function for a <see cref="KeyedObject{TKey}"/> object.
		/// </summary>
		/// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
		public sealed override int GetHashCode()
		{
			return EqualityComparer<TKey>.Default.GetHashCode (this.Key);
		}
	}
	
	/// <summary>
	/// Generic collection of keyed items.
	/// </summary>
	public class KeyedObjectCollection<TKey, TItem> : KeyedCollection<TKey, TItem>
		where TItem : KeyedObject<TKey>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="KeyedObjectCollection{TKey, TItem}"/> class.
		/// </summary>
		public KeyedObjectCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="KeyedObjectCollection{TKey, TItem}"/> class
		/// that uses the specified equality comparer for the keys.
		/// </summary>
		/// <param name="comparer">Comparer.</param>
		public KeyedObjectCollection(IEqualityComparer<TKey> comparer)
		:base(comparer)
		{
		}

		/// <summary>
		/// Gets the key for the specified item.
		/// </summary>
		/// <returns>
		/// The key.
		/// </returns>
		/// <param name="item">The item.</param>
		protected override TKey GetKeyForItem(TItem item)
		{
			return item.Key;
		}

		/// <summary>
		/// Tries the get item.
		/// </summary>
		/// <returns><c>true</c>, if get item was tryed, <c>false</c> otherwise.</returns>
		/// <param name="key">The key.</param>
		/// <param name="item">The item.</param>
		public bool TryGetItem(TKey key, out TItem item)
		{
			if (this.Dictionary != null) {
				return this.Dictionary.TryGetValue(key, out item);
			} else {
				if (this.Contains(key)) {
					item = this[key];
					return true;
				} else {
					item = default(TItem);
					return false;
				}
			}
		}
	}
}
