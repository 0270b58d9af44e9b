using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ValreRex.Toolbox.DevTools.Common
{
	/// <summary>
	/// Compares objects based on identity (not equality).
	/// </summary>
	public class ReferenceEqualityComparer : IEqualityComparer
	{
		/// <summary>
		/// Gets the default comparer.
		/// </summary>
		/// <value>The default comparer.</value>
		public static readonly ReferenceEqualityComparer Default;

		static ReferenceEqualityComparer()
		{
			Default = new ReferenceEqualityComparer();
		}

		protected ReferenceEqualityComparer()
		{}

		#region IEqualityComparer implementation
		/// <summary>
		/// Compares the objects based on identity (referenc equality).
		/// </summary>
		/// <param name="x">The first object.</param>
		/// <param name="y">The second object.</param>
		public new bool Equals(object x, object y)
		{
			return x==y;
		}

		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="obj">The object.</param>
		public int GetHashCode(object obj)
		{
			return RuntimeHelpers.GetHashCode(obj);
		}

		#endregion
	}

	/// <summary>
	/// Compares references of objects based on identity (not equality).
	/// </summary>
	public class ReferenceEqualityComparer<T> : IEqualityComparer<T>
		where T : class
	{
		/// <summary>
		/// Gets the default comparer.
		/// </summary>
		/// <value>The default comparer.</value>
		public static readonly ReferenceEqualityComparer<T> Default;

		static  ReferenceEqualityComparer()
		{
			Default = new ReferenceEqualityComparer<T>();
		}

		#region IEqualityComparer implementation
		
		protected ReferenceEqualityComparer()
		{}

		/// <summary>
		/// Compares the references of the objects based identity.
		/// </summary>
		/// <param name="x">The first object.</param>
		/// <param name="y">The second object.</param>
		public bool Equals(T x, T y)
		{
			return (object)x == (object)y;
		}

		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="obj">The object.</param>
		public int GetHashCode(T obj)
		{
			return RuntimeHelpers.GetHashCode(obj);
		}

		#endregion
	}
}
