/*
 * Writes a CONSUMED-EVENT-GROUP back out as XML: the start tag with its escaped S, T and UUID
 * attributes, then each non-null child in the same order that Parse reads them, then the end tag.
 * The tag name and the expected type are supplied by the caller.
 */
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class CONSUMED_EVENT_GROUP
	{
		/// <summary>
		/// Writes the element and then a CRLF after its end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// A size estimate reserved ahead of appending. 5 plus the tag length covers '<', the
			// tag, '>' and CRLF. 5, 5 and 8 cover ' S="', ' T="' or ' UUID="' plus the closing
			// quote, and each value length is multiplied by 8 to leave room for escaping. The
			// final 20+12 is the 32-character xsi:type attribute. Example: tag
			// "CONSUMED-EVENT-GROUP" with S="ab" only gives 25+21+5+8+32 = 91.
			int nCapacity = 5 + sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
				+ 20 + 12;
			sbXml.Reserve((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the element stands in a slot declared with another type, an xsi:type attribute
			// names this concrete type.
			if (sType != "CONSUMED-EVENT-GROUP")
			{
				sbXml.Append(" xsi:type=\"CONSUMED-EVENT-GROUP\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children whose field is null are omitted rather than written as empty elements.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_APPLICATION_ENDPOINT_REF != null)
			{
				m_APPLICATION_ENDPOINT_REF.ToXml(sbXml, "APPLICATION-ENDPOINT-REF", "CONSUMED-EVENT-GROUPAPPLICATION-ENDPOINT-REF");
			}
			if (m_AUTO_REQUIRE != null)
			{
				m_AUTO_REQUIRE.ToXml(sbXml, "AUTO-REQUIRE", "BOOLEAN");
			}
			if (m_EVENT_GROUP_IDENTIFIER != null)
			{
				m_EVENT_GROUP_IDENTIFIER.ToXml(sbXml, "EVENT-GROUP-IDENTIFIER", "POSITIVE-INTEGER");
			}
			if (m_EVENT_MULTICAST_ADDRESSS != null)
			{
				m_EVENT_MULTICAST_ADDRESSS.ToXml(sbXml, "EVENT-MULTICAST-ADDRESSS");
			}
			if (m_INSTANCE_IDENTIFIER != null)
			{
				m_INSTANCE_IDENTIFIER.ToXml(sbXml, "INSTANCE-IDENTIFIER", "POSITIVE-INTEGER");
			}
			if (m_PDU_ACTIVATION_ROUTING_GROUPS != null)
			{
				m_PDU_ACTIVATION_ROUTING_GROUPS.ToXml(sbXml, "PDU-ACTIVATION-ROUTING-GROUPS");
			}
			if (m_PRIORITY != null)
			{
				m_PRIORITY.ToXml(sbXml, "PRIORITY", "POSITIVE-INTEGER");
			}
			if (m_ROUTING_GROUP_REFS != null)
			{
				m_ROUTING_GROUP_REFS.ToXml(sbXml, "ROUTING-GROUP-REFS");
			}
			if (m_SD_CLIENT_CONFIG != null)
			{
				m_SD_CLIENT_CONFIG.ToXml(sbXml, "SD-CLIENT-CONFIG", "SD-CLIENT-CONFIG");
			}
			if (m_SD_CLIENT_TIMER_CONFIGS != null)
			{
				m_SD_CLIENT_TIMER_CONFIGS.ToXml(sbXml, "SD-CLIENT-TIMER-CONFIGS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			// Closes the element named by sTag, the same name used for the start tag.
			sbXml.WriteEndTag(sTag);
		}
	}
}
