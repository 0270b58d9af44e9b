using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Defines the sender-side specification of the interaction between ports and I-SIGNALs and mode switch
	/// notifications in a mode managed component. 
	/// </summary>
	public partial class BSW_MODE_SENDER_POLICY : ARObjectBase
	{
		/// <summary>
		/// If that attribute is present ACK-REQUEST = true this has the effect that the mode manager will do
		/// an acknowledge (report) after executing its state transition that is triggered by a received mode
		/// request. 
		/// </summary>
		public BSW_MODE_SWITCH_ACK_REQUEST ACK_REQUEST
		{
			get
			{
				return m_ACK_REQUEST;
			}
			set
			{
				m_ACK_REQUEST = value;
			}
		}

		/// <summary>
		/// If that attribute is set to true then the component will call the Rte_Mode() of the mode machine
		/// port. 
		/// </summary>
		public BOOLEAN ENHANCED_MODE_API
		{
			get
			{
				return m_ENHANCED_MODE_API;
			}
			set
			{
				m_ENHANCED_MODE_API = value;
			}
		}

		/// <summary>
		/// Reference to a mode group instance in the PORT-PROTOTYPE that provides the ModeSwitchInterface.
		/// 
		/// Stereotypes: atpSplitable; splitKeyPath: ((BSW-MODE-SENDER-POLICY) modeGroupInstanceRef)
		/// </summary>
		public BSW_MODE_SENDER_POLICYPROVIDED_MODE_GROUP_REF PROVIDED_MODE_GROUP_REF
		{
			get
			{
				return m_PROVIDED_MODE_GROUP_REF;
			}
			set
			{
				m_PROVIDED_MODE_GROUP_REF = value;
			}
		}

		/// <summary>
		/// Defines the queue length in case ACK-REQUEST = true. 
		/// </summary>
		public POSITIVE_INTEGER QUEUE_LENGTH
		{
			get
			{
				return m_QUEUE_LENGTH;
			}
			set
			{
				m_QUEUE_LENGTH = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		protected BSW_MODE_SWITCH_ACK_REQUEST m_ACK_REQUEST;

		protected BOOLEAN m_ENHANCED_MODE_API;

		protected BSW_MODE_SENDER_POLICYPROVIDED_MODE_GROUP_REF m_PROVIDED_MODE_GROUP_REF;

		protected POSITIVE_INTEGER m_QUEUE_LENGTH;

		protected VARIATION_POINT m_VARIATION_POINT;
	}
}
