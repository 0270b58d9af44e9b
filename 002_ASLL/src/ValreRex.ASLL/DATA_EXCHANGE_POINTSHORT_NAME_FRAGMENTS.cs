using System.Collections.Generic;

namespace ValreRex.ASLL
{
	/// <summary>
	/// This class is used to split up names into a number of fragments.
	/// </summary>
	public partial class DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Abbreviated name of fragment used within a design object's name by various tools. Vendors specify their own
		/// format limitations.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return this.m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		}

	}
}
