/*
 * Holds the settings of one PDU-to-frame mapping in six protected fields, each exposed through a
 * public property whose getter and setter pass the value straight through without checks or
 * conversion.
 */
namespace ValreRex.ASLL
{
	public partial class PDU_TO_FRAME_MAPPING: ARIdentifiable
	{

		/// <summary>
		/// Fields are protected, so derived types can read or replace them directly without going
		/// through the properties.
		/// </summary>
		protected PDU_TO_FRAME_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected BYTE_ORDER_ENUM m_PACKING_BYTE_ORDER;

		protected PDU_TO_FRAME_MAPPINGPDU_REF m_PDU_REF;

		protected INTEGER m_START_POSITION;

		protected INTEGER m_UPDATE_INDICATION_BIT_POSITION;

		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// Like every property here, the setter stores whatever it is given, null included.
		/// </summary>
		public PDU_TO_FRAME_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public BYTE_ORDER_ENUM PACKING_BYTE_ORDER
		{
			get
			{
				return this.m_PACKING_BYTE_ORDER;
			}
			set
			{
				this.m_PACKING_BYTE_ORDER = value;
			}
		}

		public PDU_TO_FRAME_MAPPINGPDU_REF PDU_REF
		{
			get
			{
				return this.m_PDU_REF;
			}
			set
			{
				this.m_PDU_REF = value;
			}
		}

		public INTEGER START_POSITION
		{
			get
			{
				return this.m_START_POSITION;
			}
			set
			{
				this.m_START_POSITION = value;
			}
		}

		public INTEGER UPDATE_INDICATION_BIT_POSITION
		{
			get
			{
				return this.m_UPDATE_INDICATION_BIT_POSITION;
			}
			set
			{
				this.m_UPDATE_INDICATION_BIT_POSITION = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return this.m_VARIATION_POINT;
			}
			set
			{
				this.m_VARIATION_POINT = value;
			}
		}
	}
}
