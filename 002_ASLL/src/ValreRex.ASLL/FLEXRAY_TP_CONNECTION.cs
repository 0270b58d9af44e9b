using ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTION;
namespace ValreRex.ASLL
{
	using System;
	/// <summary>
	/// <P>
	/// Class FLEXRAY_TP_CONNECTION belongs to namespace ValreRex.ASLL.
	/// FLEXRAY_TP_CONNECTION is persistable ASAM-MCD XML element type FLEXRAY-TP-CONNECTION.
	/// FLEXRAY_TP_CONNECTION complies to Version 2.0.1.
	/// </P>
	/// <P>
	/// Generated for Source File(s):<UL>
	/// <LI>2.0.1/FLEXRAY_ACS.xsd</LI>
	/// </UL></P>
	/// </summary>
	public class FLEXRAY_TP_CONNECTION : ARObjectBase
	{
		/// <summary>
		/// Member corresponding to property IDENT.
		/// </summary>
		protected TP_CONNECTION_IDENT	m_IDENT;
		/// <summary>
		/// Get/set method for property IDENT.
		/// </summary>
		public TP_CONNECTION_IDENT	IDENT
		{
			get
			{
				return m_IDENT;
			}
			set
			{
				m_IDENT = value;
			}
		}
		/// <summary>
		/// Member corresponding to property BANDWIDTH_LIMITATION.
		/// </summary>
		protected BOOLEAN	m_BANDWIDTH_LIMITATION;
		/// <summary>
		/// Get/set method for property BANDWIDTH_LIMITATION.
		/// </summary>
		public BOOLEAN	BANDWIDTH_LIMITATION
		{
			get
			{
				return m_BANDWIDTH_LIMITATION;
			}
			set
			{
				m_BANDWIDTH_LIMITATION = value;
			}
		}
		/// <summary>
		/// Member corresponding to property DIRECT_TP_SDU_REF.
		/// </summary>
		protected FLEXRAY_TP_CONNECTIONDIRECT_TP_SDU_REF	m_DIRECT_TP_SDU_REF;
		/// <summary>
		/// Get/set method for property DIRECT_TP_SDU_REF.
		/// </summary>
		public FLEXRAY_TP_CONNECTIONDIRECT_TP_SDU_REF	DIRECT_TP_SDU_REF
		{
			get
			{
				return m_DIRECT_TP_SDU_REF;
			}
			set
			{
				m_DIRECT_TP_SDU_REF = value;
			}
		}
		/// <summary>
		/// Member corresponding to property MULTICAST_REF.
		/// </summary>
		protected FLEXRAY_TP_CONNECTIONMULTICAST_REF	m_MULTICAST_REF;
		/// <summary>
		/// Get/set method for property MULTICAST_REF.
		/// </summary>
		public FLEXRAY_TP_CONNECTIONMULTICAST_REF	MULTICAST_REF
		{
			get
			{
				return m_MULTICAST_REF;
			}
			set
			{
				m_MULTICAST_REF = value;
			}
		}
		/// <summary>
		/// Member corresponding to property RECEIVER_REFS.
		/// </summary>
		protected FLEXRAY_TP_CONNECTIONRECEIVER_REFS	m_RECEIVER_REFS;
		/// <summary>
		/// Get/set method for property RECEIVER_REFS.
		/// </summary>
		public FLEXRAY_TP_CONNECTIONRECEIVER_REFS	RECEIVER_REFS
		{
			get
			{
				return m_RECEIVER_REFS;
			}
			set
			{
				m_RECEIVER_REFS = value;
			}
		}
		/// <summary>
		/// Member corresponding to property REVERSED_TP_SDU_REF.
		/// </summary>
		protected FLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF	m_REVERSED_TP_SDU_REF;
		/// <summary>
		/// Get/set method for property REVERSED_TP_SDU_REF.
		/// </summary>
		public FLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF	REVERSED_TP_SDU_REF
		{
			get
			{
				return m_REVERSED_TP_SDU_REF;
			}
			set
			{
				m_REVERSED_TP_SDU_REF = value;
			}
		}
		/// <summary>
		/// Member corresponding to property RX_PDU_POOL_REF.
		/// </summary>
		protected FLEXRAY_TP_CONNECTIONRX_PDU_POOL_REF	m_RX_PDU_POOL_REF;
		/// <summary>
		/// Get/set method for property RX_PDU_POOL_REF.
		/// </summary>
		public FLEXRAY_TP_CONNECTIONRX_PDU_POOL_REF	RX_PDU_POOL_REF
		{
			get
			{
				return m_RX_PDU_POOL_REF;
			}
			set
			{
				m_RX_PDU_POOL_REF = value;
			}
		}
		/// <summary>
		/// Member corresponding to property TP_CONNECTION_CONTROL_REF.
		/// </summary>
		protected FLEXRAY_TP_CONNECTIONTP_CONNECTION_CONTROL_REF	m_TP_CONNECTION_CONTROL_REF;
		/// <summary>
		/// Get/set method for property TP_CONNECTION_CONTROL_REF.
		/// </summary>
		public FLEXRAY_TP_CONNECTIONTP_CONNECTION_CONTROL_REF	TP_CONNECTION_CONTROL_REF
		{
			get
			{
				return m_TP_CONNECTION_CONTROL_REF;
			}
			set
			{
				m_TP_CONNECTION_CONTROL_REF = value;
			}
		}
		/// <summary>
		/// Member corresponding to property TRANSMITTER_REF.
		/// </summary>
		protected FLEXRAY_TP_CONNECTIONTRANSMITTER_REF	m_TRANSMITTER_REF;
		/// <summary>
		/// Get/set method for property TRANSMITTER_REF.
		/// </summary>
		public FLEXRAY_TP_CONNECTIONTRANSMITTER_REF	TRANSMITTER_REF
		{
			get
			{
				return m_TRANSMITTER_REF;
			}
			set
			{
				m_TRANSMITTER_REF = value;
			}
		}
		/// <summary>
		/// Member corresponding to property TX_PDU_POOL_REF.
		/// </summary>
		protected FLEXRAY_TP_CONNECTIONTX_PDU_POOL_REF	m_TX_PDU_POOL_REF;
		/// <summary>
		/// Get/set method for property TX_PDU_POOL_REF.
		/// </summary>
		public FLEXRAY_TP_CONNECTIONTX_PDU_POOL_REF	TX_PDU_POOL_REF
		{
			get
			{
				return m_TX_PDU_POOL_REF;
			}
			set
			{
				m_TX_PDU_POOL_REF = value;
			}
		}
		/// <summary>
		/// Member corresponding to property VARIATION_POINT.
		/// </summary>
		protected VARIATION_POINT	m_VARIATION_POINT;
		/// <summary>
		/// Get/set method for property VARIATION_POINT.
		/// </summary>
		public VARIATION_POINT	VARIATION_POINT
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
		/// <summary>
		/// This function represents the instance as an XML document into a given stream
		/// 'sbXml' with a given root tag 'sTag' and optionally a given specific type
		/// 'sType'.<BR/>
		/// This type is required for unions and it is used so that the derived
		/// interface sees the element concretely.
		/// </summary>
		/// <param name="sbXml">Stream to write the XML result to.</param>
		/// <param name="sTag">Start tag and end tag to be put aroune the result.</param>
		/// <param name="sType">Specific element type if the element is a a union.</param>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// forward to "virtual base class" of inheritance hierarchy
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 21 + 12;
			sbXml.Reserve((uint) iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if(sType != "FLEXRAY-TP-CONNECTION")
			{
				sbXml.Append(" xsi:type=\"FLEXRAY-TP-CONNECTION\"");
			}
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// serialize member m_IDENT
			if(m_IDENT != null)
			{
				m_IDENT.ToXml(sbXml, "IDENT", "TP-CONNECTION-IDENT");
			}
			// serialize member m_BANDWIDTH_LIMITATION
			if(m_BANDWIDTH_LIMITATION != null)
			{
				m_BANDWIDTH_LIMITATION.ToXml(sbXml, "BANDWIDTH-LIMITATION", "BOOLEAN");
			}
			// serialize member m_DIRECT_TP_SDU_REF
			if(m_DIRECT_TP_SDU_REF != null)
			{
				m_DIRECT_TP_SDU_REF.ToXml(sbXml, "DIRECT-TP-SDU-REF", "FLEXRAY-TP-CONNECTIONDIRECT-TP-SDU-REF");
			}
			// serialize member m_MULTICAST_REF
			if(m_MULTICAST_REF != null)
			{
				m_MULTICAST_REF.ToXml(sbXml, "MULTICAST-REF", "FLEXRAY-TP-CONNECTIONMULTICAST-REF");
			}
			// serialize member m_RECEIVER_REFS
			if(m_RECEIVER_REFS != null)
			{
				m_RECEIVER_REFS.ToXml(sbXml, "RECEIVER-REFS");
			}
			// serialize member m_REVERSED_TP_SDU_REF
			if(m_REVERSED_TP_SDU_REF != null)
			{
				m_REVERSED_TP_SDU_REF.ToXml(sbXml, "REVERSED-TP-SDU-REF", "FLEXRAY-TP-CONNECTIONREVERSED-TP-SDU-REF");
			}
			// serialize member m_RX_PDU_POOL_REF
			if(m_RX_PDU_POOL_REF != null)
			{
				m_RX_PDU_POOL_REF.ToXml(sbXml, "RX-PDU-POOL-REF", "FLEXRAY-TP-CONNECTIONRX-PDU-POOL-REF");
			}
			// serialize member m_TP_CONNECTION_CONTROL_REF
			if(m_TP_CONNECTION_CONTROL_REF != null)
			{
				m_TP_CONNECTION_CONTROL_REF.ToXml(sbXml, "TP-CONNECTION-CONTROL-REF", "FLEXRAY-TP-CONNECTIONTP-CONNECTION-CONTROL-REF");
			}
			// serialize member m_TRANSMITTER_REF
			if(m_TRANSMITTER_REF != null)
			{
				m_TRANSMITTER_REF.ToXml(sbXml, "TRANSMITTER-REF", "FLEXRAY-TP-CONNECTIONTRANSMITTER-REF");
			}
			// serialize member m_TX_PDU_POOL_REF
			if(m_TX_PDU_POOL_REF != null)
			{
				m_TX_PDU_POOL_REF.ToXml(sbXml, "TX-PDU-POOL-REF", "FLEXRAY-TP-CONNECTIONTX-PDU-POOL-REF");
			}
			// serialize member m_VARIATION_POINT
			if(m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// This function creates a new instance of this class as deserialized from an
		/// XML document given as a string 'sXml'.
		/// </summary>
		/// <param name="sXml">String to read the XML instance from.</param>
		/// <returns>
		/// New instance of class FLEXRAY_TP_CONNECTION.
		/// </returns>
		public static FLEXRAY_TP_CONNECTION FromXml(string sXml)
		{
			FLEXRAY_TP_CONNECTION xoThis;
			using( global::Native.XmlStreamScanner xsSrc = 
			       new global::Native.XmlStreamScanner(sXml, "FLEXRAY-TP-CONNECTION", false))
			{
				bool dummy;
				xoThis = ParseXml(xsSrc, out dummy);
			}
			return xoThis;
		}
		// XML deserialization
		internal static FLEXRAY_TP_CONNECTION ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			FLEXRAY_TP_CONNECTION xoThis = new FLEXRAY_TP_CONNECTION();
			bool bScannedS = false;
			bool bScannedT = false;
			for(;;)
			{
				s.SkipWhitespace();
				s.Reserve(2);
				s.CurrentAttribute = "S";
				if(MatchesAt(s, 0, "S="))
				{
					s.Position += 2;
					if(bScannedS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eElementOccursTooOften, "S", s.Location);
					}
					xoThis.m_S = s.ReadAttributeValue();
					bScannedS = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if(MatchesAt(s, 0, "T="))
					{
						s.Position += 2;
						if(bScannedT)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eElementOccursTooOften, "T", s.Location);
						}
						xoThis.m_T = s.ReadAttributeValue();
						bScannedT = true;
					}
					else if(CharAt(s, 0) == '>'
					        || CharAt(s, 0) == '/' && CharAt(s, 1) == '>')
					{
						break;
					}
					else
					{
						s.SkipAttribute();
					}
				}
			}
			s.CurrentAttribute = null;
			// skip empty element on end of element
			bScanEndTag = true;
			if(CharAt(s, 0) == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			// scan for end tag of element if required
			if(bScanEndTag)
			{
				if(ScanChildStartTag(s, "IDENT"))
				{
					bool bEndTag;
					xoThis.m_IDENT = TP_CONNECTION_IDENT.ParseXml(s, out bEndTag);
					if(bEndTag)
					{
						ScanChildEndTag(s, "IDENT");
					}
				}
				s.Depth--;
				if(ScanChildStartTag(s, "BANDWIDTH-LIMITATION"))
				{
					bool bEndTag;
					xoThis.m_BANDWIDTH_LIMITATION = BOOLEAN.ParseXml(s, out bEndTag);
					if(bEndTag)
					{
						ScanChildEndTag(s, "BANDWIDTH-LIMITATION");
					}
				}
				s.Depth--;
				if(ScanChildStartTag(s, "DIRECT-TP-SDU-REF"))
				{
					bool bEndTag;
					xoThis.m_DIRECT_TP_SDU_REF = FLEXRAY_TP_CONNECTIONDIRECT_TP_SDU_REF.ParseXml(s, out bEndTag);
					if(bEndTag)
					{
						ScanChildEndTag(s, "DIRECT-TP-SDU-REF");
					}
				}
				s.Depth--;
				if(ScanChildStartTag(s, "MULTICAST-REF"))
				{
					bool bEndTag;
					xoThis.m_MULTICAST_REF = FLEXRAY_TP_CONNECTIONMULTICAST_REF.ParseXml(s, out bEndTag);
					if(bEndTag)
					{
						ScanChildEndTag(s, "MULTICAST-REF");
					}
				}
				s.Depth--;
				if(ScanChildStartTag(s, "RECEIVER-REFS"))
				{
					bool bEndTag;
					xoThis.m_RECEIVER_REFS = FLEXRAY_TP_CONNECTIONRECEIVER_REFS.ParseXml(s, out bEndTag);
					if(bEndTag)
					{
						ScanChildEndTag(s, "RECEIVER-REFS");
					}
				}
				s.Depth--;
				if(ScanChildStartTag(s, "REVERSED-TP-SDU-REF"))
				{
					bool bEndTag;
					xoThis.m_REVERSED_TP_SDU_REF = FLEXRAY_TP_CONNECTIONREVERSED_TP_SDU_REF.ParseXml(s, out bEndTag);
					if(bEndTag)
					{
						ScanChildEndTag(s, "REVERSED-TP-SDU-REF");
					}
				}
				s.Depth--;
				if(ScanChildStartTag(s, "RX-PDU-POOL-REF"))
				{
					bool bEndTag;
					xoThis.m_RX_PDU_POOL_REF = FLEXRAY_TP_CONNECTIONRX_PDU_POOL_REF.ParseXml(s, out bEndTag);
					if(bEndTag)
					{
						ScanChildEndTag(s, "RX-PDU-POOL-REF");
					}
				}
				s.Depth--;
				if(ScanChildStartTag(s, "TP-CONNECTION-CONTROL-REF"))
				{
					bool bEndTag;
					xoThis.m_TP_CONNECTION_CONTROL_REF = FLEXRAY_TP_CONNECTIONTP_CONNECTION_CONTROL_REF.ParseXml(s, out bEndTag);
					if(bEndTag)
					{
						ScanChildEndTag(s, "TP-CONNECTION-CONTROL-REF");
					}
				}
				s.Depth--;
				if(ScanChildStartTag(s, "TRANSMITTER-REF"))
				{
					bool bEndTag;
					xoThis.m_TRANSMITTER_REF = FLEXRAY_TP_CONNECTIONTRANSMITTER_REF.ParseXml(s, out bEndTag);
					if(bEndTag)
					{
						ScanChildEndTag(s, "TRANSMITTER-REF");
					}
				}
				s.Depth--;
				if(ScanChildStartTag(s, "TX-PDU-POOL-REF"))
				{
					bool bEndTag;
					xoThis.m_TX_PDU_POOL_REF = FLEXRAY_TP_CONNECTIONTX_PDU_POOL_REF.ParseXml(s, out bEndTag);
					if(bEndTag)
					{
						ScanChildEndTag(s, "TX-PDU-POOL-REF");
					}
				}
				s.Depth--;
				if(ScanChildStartTag(s, "VARIATION-POINT"))
				{
					bool bEndTag;
					xoThis.m_VARIATION_POINT = VARIATION_POINT.ParseXml(s, out bEndTag);
					if(bEndTag)
					{
						ScanChildEndTag(s, "VARIATION-POINT");
					}
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return xoThis;
		}
		// reads the character at the given offset from the current scan position
		private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, uint iOffset)
		{
			return *((ushort*) s.Buffer + (s.Position + iOffset));
		}
		// compares the text at the given offset from the current scan position
		private static bool MatchesAt(global::Native.XmlStreamScanner s, uint iOffset, string sText)
		{
			for(int i = 0; i < sText.Length; i++)
			{
				if(CharAt(s, iOffset + (uint) i) != sText[i])
				{
					return false;
				}
			}
			return true;
		}
		// enters a child element and consumes its start tag name if present
		private static bool ScanChildStartTag(global::Native.XmlStreamScanner s, string sName)
		{
			s.SkipWhitespace();
			s.Depth++;
			s.ElementPath[s.Depth] = sName;
			s.Reserve(sName.Length + 2);
			if(MatchesAt(s, 0, "<" + sName) && s.IsNameEnd((uint) sName.Length + 1))
			{
				s.Position += (uint) sName.Length + 1;
				return true;
			}
			return false;
		}
		// consumes the end tag of a child element
		private static void ScanChildEndTag(global::Native.XmlStreamScanner s, string sName)
		{
			s.Reserve(sName.Length + 3);
			if(!MatchesAt(s, 0, "</" + sName))
			{
				s.ThrowEndTagMismatch(sName);
			}
			s.Position += (uint) sName.Length + 2;
			if(CharAt(s, 0) == '>')
			{
				s.Position++;
			}
			else
			{
				s.SkipToTagEnd();
			}
		}
	}
}
