using System;

namespace ValreRex.Toolbox.DevTools.Common
{
	/// <summary>
	/// The type of arguments passed via events.
	/// </summary>
	/// <typeparam name='T1'>The type of the first argument.</typeparam>
	/// <typeparam name='T2'>The type of the second argument.</typeparam>
	/// <typeparam name='T3'>The type of the third argument.</typeparam>
	/// <typeparam name='T4'>The type of the fourth argument.</typeparam>
	/// <typeparam name='T5'>The type of the fifth argument.</typeparam>
	/// <typeparam name='T6'>The type of the sixth argument.</typeparam>
	/// <typeparam name='T7'>The type of the seventh argument.</typeparam>
	public class GenericEventArgs<T1, T2, T3, T4, T5, T6, T7> : EventArgs
	{

		#region Private members

		private T1 localValue1;
		
		private T2 localValue2;
		
		private T3 localValue3;
		
		private T4 localValue4;
		
		private T5 localValue5;
		
		private T6 localValue6;
		
		private T7 localValue7;

		#endregion

		#region Public properties
		/// <summary>
		/// Returns the first value contained in the EventArgs.
		/// </summary>
		public T1 Value1 {
			get { return this.localValue1; }
			set { this.localValue1 = value; }
		}
		
		/// <summary>
		/// Returns the second value contained in the EventArgs.
		/// </summary>
		public T2 Value2 {
			get { return this.localValue2; }
			set { this.localValue2 = value; }
		}
		
		/// <summary>
		/// Returns the third value contained in the EventArgs.
		/// </summary>
		public T3 Value3 {
			get { return this.localValue3; }
			set { this.localValue3 = value; }
		}
		
		/// <summary>
		/// Returns the fourth value contained in the EventArgs.
		/// </summary>
		public T4 Value4 {
			get { return this.localValue4; }
			set { this.localValue4 = value; }
		}
		
		/// <summary>
		/// Returns the fifth value contained in the EventArgs.
		/// </summary>
		public T5 Value5 {
			get { return this.localValue5; }
			set { this.localValue5 = value; }
		}
		
		/// <summary>
		/// Returns the sixth value contained in the EventArgs.
		/// </summary>
		public T6 Value6 {
			get { return this.localValue6; }
			set { this.localValue6 = value; }
		}
		
		/// <summary>
		/// Returns the seventh value contained in the EventArgs.
		/// </summary>
		public T7 Value7 {
			get { return this.localValue7; }
			set { this.localValue7 = value; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		/// <param name='value1'>
		/// Value 1.
		/// </param>
		/// <param name='value2'>
		/// Value 2.
		/// </param>
		/// <param name='value3'>
		/// Value 3.
		/// </param>
		/// <param name='value4'>
		/// Value 4.
		/// </param>
		/// <param name='value5'>
		/// Value 5.
		/// </param>
		/// <param name='value6'>
		/// Value 6.
		/// </param>
		/// <param name='value7'>
		/// Value 7.
		/// </param>
		public GenericEventArgs (T1 value1, T2 value2, T3 value3, T4 value4, T5 value5, T6 value6, T7 value7)
		{
			this.Value1 = value1;
			this.Value2 = value2;
			this.Value3 = value3;
			this.Value4 = value4;
			this.Value5 = value5;
			this.Value6 = value6;
			this.Value7 = value7;
		}

		#endregion
	}
}
