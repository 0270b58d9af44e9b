using System;

namespace ValreRex.Toolbox.DevTools.Common
{
	/// <summary>
	/// Iterator providing the indices of array elements.
	/// </summary>
	/// <example>
	/// IndexIterator iter = new IndexIterator(array);
	/// while (iter.HasNext) {
	///     int[] index = iter.Indices;
	///     Debug.Print("Element with index " + Index.ToString() + ": " + array[index]);
	///     iter++;
	/// }
	/// </example>
	public class IndexIterator
	{
		private readonly IIndexIterable iterable;

		private int[] indices;
		private bool hasNext;
		private readonly Action iteratorAction;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="IndexIterator"/> class.
		/// </summary>
		/// <param name="array">The array.</param>
		/// <param name="startWithHighestDim">If set to <c>true</c> start with highest dimension.</param>
		public IndexIterator (Array array, bool startWithHighestDim)
			: this(new ArrayWrapper(array), startWithHighestDim)
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="IndexIterator"/> class.
		/// </summary>
		/// <param name="iterable">The iterable.</param>
		/// <param name="startWithHighestDim">If set to <c>true</c> start with highest dimension.</param>
		public IndexIterator (IIndexIterable iterable, bool startWithHighestDim)
		{
			this.iterable = iterable;
			int dim = iterable.Rank;
			this.indices = new int[dim];
			
			if (iterable.Length > 0) hasNext = true;
			else hasNext = false;
			
			if (startWithHighestDim || dim < 2) {
				this.iteratorAction = this.IteratorActionHighDimFirst;
			} else {
				this.iteratorAction = this.IteratorActionLowDimFirst;
			}
		}

		#endregion

		#region Public members

		/// <summary>
		/// Gets the current indices of the array elements.
		/// </summary>
		public int[] Indices
		{
			get {
				return this.indices;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance has next elements.
		/// </summary>
		public bool HasNext
		{
			get {
				return this.hasNext;
			}
		}

		/// <summary>
		/// Performs the iterator step to the next indexer value.
		/// </summary>
		/// <param name="iterator"></param>
		public static IndexIterator operator ++(IndexIterator iterator)
		{
			iterator.iteratorAction();
			return iterator;
		}

		#endregion

		#region Private members

		private void IteratorActionLowDimFirst()
		{
			if (this.hasNext) {
				for (int i = 0; i < this.indices.Length; i++) {
					if (this.indices[i] < this.iterable.GetLength(i) -1) {
						this.indices[i]++;
						for (int j = i-1; j >= 0; j--) this.indices[j] = 0;
						this.hasNext = true;
						return;
					}
				}
				this.hasNext = false;
			}
		}

		private void IteratorActionHighDimFirst()
		{
			if (this.hasNext) {
				for (int i = this.indices.Length - 1; i >= 0; i--) {
					if (this.indices[i] < this.iterable.GetLength(i) -1) {
						this.indices[i]++;
						for (int j = i+1; j < this.indices.Length; j++) this.indices[j] = 0;
						this.hasNext = true;
						return;
					}
				}
				this.hasNext = false;
			}
		}
		#endregion
			
	}

	/// <summary>
	/// Interface for classes that supply methods to iterate over their indices. The interface is implemented
	/// by <see cref="System.Array"/> by the <see cref="ArrayWrapper"/> class.
	/// </summary>
	public interface IIndexIterable
	{
		/// <summary>
		/// Gets the number of dimensions.
		/// </summary>
		int Rank { get; }

		/// <summary>
		/// Gets the total length.
		/// </summary>
		int Length { get; }

		/// <summary>
		/// Gets the length of the specified dimension.
		/// </summary>
		/// <param name="dimension">The dimension (zero based).</param>
		int GetLength(int dimension);
	}

}
