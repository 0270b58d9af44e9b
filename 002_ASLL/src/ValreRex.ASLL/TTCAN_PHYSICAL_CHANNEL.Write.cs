/*
 * Writes a channel object to XML text through an XmlStreamWriter and holds the child objects that
 * the reader in the companion part fills. ToXml wraps ToXmlInternal and ends the element with a CR
 * LF pair. ToXmlInternal reserves buffer space and writes the start tag with its optional S, T and
 * UUID attributes. It then has each non-null child write itself under a fixed tag, in the same
 * order FromXml expects them, and closes with the end tag.
 */
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class TTCAN_PHYSICAL_CHANNEL: ARIdentifiable
	{
		/// <summary>
		/// Each child field follows one rule on both sides: null means the element is left out when
		/// writing, and the reader leaves it null when the element does not appear.
		/// </summary>
		protected TTCAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public TTCAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		protected TTCAN_PHYSICAL_CHANNELCOMM_CONNECTORS m_COMM_CONNECTORS;
		public TTCAN_PHYSICAL_CHANNELCOMM_CONNECTORS COMM_CONNECTORS
		{
			get { return m_COMM_CONNECTORS; }
			set { m_COMM_CONNECTORS = value; }
		}
		protected TTCAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS m_FRAME_TRIGGERINGS;
		public TTCAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS FRAME_TRIGGERINGS
		{
			get { return m_FRAME_TRIGGERINGS; }
			set { m_FRAME_TRIGGERINGS = value; }
		}
		protected TTCAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS m_I_SIGNAL_TRIGGERINGS;
		public TTCAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS I_SIGNAL_TRIGGERINGS
		{
			get { return m_I_SIGNAL_TRIGGERINGS; }
			set { m_I_SIGNAL_TRIGGERINGS = value; }
		}
		protected TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS m_MANAGED_PHYSICAL_CHANNEL_REFS;
		public TTCAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS MANAGED_PHYSICAL_CHANNEL_REFS
		{
			get { return m_MANAGED_PHYSICAL_CHANNEL_REFS; }
			set { m_MANAGED_PHYSICAL_CHANNEL_REFS = value; }
		}
		protected TTCAN_PHYSICAL_CHANNELPDU_TRIGGERINGS m_PDU_TRIGGERINGS;
		public TTCAN_PHYSICAL_CHANNELPDU_TRIGGERINGS PDU_TRIGGERINGS
		{
			get { return m_PDU_TRIGGERINGS; }
			set { m_PDU_TRIGGERINGS = value; }
		}
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Public entry point: after the element is written, a line break is appended so
		/// consecutive elements land on separate lines.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			d.h.oop.Init();
			
			ToXmlInternal( sbXml,  sTag,  sType);
			sbXml.CopyData('\r', '\n');
		}

		/// <summary>
		/// sTag is the tag name chosen by the caller and may differ from the type's own name; sType
		/// is the type name the caller expects at that position.
		/// </summary>
		internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Space is reserved for the start tag only: fixed overheads, plus the tag name, plus
			// eight units per character of each present attribute value. With sTag
			// "TTCAN-PHYSICAL-CHANNEL" (22 characters) and no attributes this is 5+22+5+5+8+22+12
			// = 79; an S value of 3 characters adds 24.
			int TTCAN_PHYSICAL_CHANNEL_ASCII_SIZE= 5+sTag.Length + 5+(m_S!=null? m_S.Length*8:0) + 5+(m_T!=null? m_T.Length*8:0) + 8+(m_UUID!=null? m_UUID.Length*8:0) +22 + 12;
			sbXml.CheckSpace((uint)TTCAN_PHYSICAL_CHANNEL_ASCII_SIZE);
			sbXml.CopyData('<');
			sbXml.CopyData(sTag);
			// The xsi:type attribute is written only when the caller expects a different type
			// name. When sType already equals the type's own name the attribute is omitted.
			if(sType != "TTCAN-PHYSICAL-CHANNEL")sbXml.CopyData(" xsi:type=\"TTCAN-PHYSICAL-CHANNEL\"");
			if (m_S != null)
			{
				sbXml.CopyData(" S=\"");
				sbXml.CopyEscapedData(m_S);
				sbXml.CopyData('"');
			}
			if (m_T != null)
			{
				sbXml.CopyData(" T=\"");
				sbXml.CopyEscapedData(m_T);
				sbXml.CopyData('"');
			}
			if (m_UUID != null)
			{
				sbXml.CopyData(" UUID=\"");
				sbXml.CopyEscapedData(m_UUID);
				sbXml.CopyData('"');
			}
			// The start tag always ends with '>' and a CR LF, so an object with no children is
			// still written as a start and end tag pair, never as an empty element.
			sbXml.CopyData('>', '\r', '\n');
			// SHORT-NAME is written only when set, but the reader throws when it is missing, so a
			// round trip needs it non-null.
			if(m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if(m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if(m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if(m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if(m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if(m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if(m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if(m_COMM_CONNECTORS != null)
			{
				m_COMM_CONNECTORS.ToXml(sbXml, "COMM-CONNECTORS");
			}
			if(m_FRAME_TRIGGERINGS != null)
			{
				m_FRAME_TRIGGERINGS.ToXml(sbXml, "FRAME-TRIGGERINGS");
			}
			if(m_I_SIGNAL_TRIGGERINGS != null)
			{
				m_I_SIGNAL_TRIGGERINGS.ToXml(sbXml, "I-SIGNAL-TRIGGERINGS");
			}
			if(m_MANAGED_PHYSICAL_CHANNEL_REFS != null)
			{
				m_MANAGED_PHYSICAL_CHANNEL_REFS.ToXml(sbXml, "MANAGED-PHYSICAL-CHANNEL-REFS");
			}
			if(m_PDU_TRIGGERINGS != null)
			{
				m_PDU_TRIGGERINGS.ToXml(sbXml, "PDU-TRIGGERINGS");
			}
			if(m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.CopyEndTag(sTag);
		}
	} // TTCAN_PHYSICAL_CHANNEL

}
