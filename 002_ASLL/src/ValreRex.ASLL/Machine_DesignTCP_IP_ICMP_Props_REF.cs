/*
 * Writes and parses one XML element that has a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and text content kept in Value. ToXml wraps WriteXml,
 * which writes the start tag, the attributes in a fixed order, the escaped text and the end tag.
 * FromXml wraps a string in a scanner and passes it to FromXmlScanner, which fills a new instance.
 * Both directions use the EthTcpIpIcmpPropsSubtypes literal table for DEST, so the enum order and
 * the table order must agree.
 */
using ValreRex.Xml.Dialects.File_Machine_DesignTCP_IP_ICMP_Props_REF;
using System;
using System.Linq;

namespace ValreRex.ASLL
{
    public partial class MACHINE_DESIGNTCP_IP_ICMP_PROPS_REF : ARRefBase
    {

        /// <summary>
        /// Its integer value is the index into EthTcpIpIcmpPropsSubtypes on write, and it is read
        /// back from that same table.
        /// </summary>
        protected ETH_TCP_IP_ICMP_PROPS__SUBTYPES_ENUM m_DEST;
    
        
        protected string m_Value;
    



        public ETH_TCP_IP_ICMP_PROPS__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST; 
            }
            set
            {
                this.m_DEST = value;
            }
        }
        
        public string Value
        {
            get
            {
                return this.m_Value; 
            }
            set
            {
                this.m_Value = value;
            }
        }




        /// <summary>
        /// Appends CRLF after the element, so consecutive calls put each element on its own line.
        /// </summary>
        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::IntegrityCheck.Guard.Verify();
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed markup lengths plus eight per character of each optional
			// attribute that is present. With a one-character sTag and all optional attributes
			// null it comes to 5+1+8+21+5+5+8+19+9+35+12 = 128.
			int num = 5 + sTag.Length + 8 + 21 + 5 + ((this.m_S == null) ? 0 : (this.m_S.Length * 8)) + 5 + ((this.m_T == null) ? 0 : (this.m_T.Length * 8)) + 8 + ((this.m_BASE == null) ? 0 : (this.m_BASE.Length * 8)) + 19 + ((this.m_BLUEPRINT_VALUE == null) ? 0 : (this.m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((this.m_INDEX == null) ? 0 : (this.m_INDEX.Length * 8)) + 35 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is added only when the caller's expected type differs from this element's
			// type name.
			if (sType != "MACHINE-DESIGNTCP-IP-ICMP-PROPS-REF")
			{
				sbXml.Append(" xsi:type=\"MACHINE-DESIGNTCP-IP-ICMP-PROPS-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only values below 1 are looked up in the table; any other value leaves DEST as an
			// empty quoted string.
			if ((int)this.m_DEST < 1)
			{
				sbXml.AppendRaw(EnumTables.EnumLiterals.EthTcpIpIcmpPropsSubtypes[(int)this.m_DEST]);
			}
			sbXml.Append('"');
			// Optional attributes are written only when non-null; an empty string still produces
			// the attribute with an empty value.
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(this.m_BASE);
				sbXml.Append('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(this.m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// The end tag is always written, so a null Value gives an empty body rather than a
			// self-closing tag.
			if (this.m_Value != null)
			{
				sbXml.AppendEscaped(this.m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		public static MACHINE_DESIGNTCP_IP_ICMP_PROPS_REF FromXml(string sXml)
		{
			global::IntegrityCheck.Guard.Verify();
			// The using block disposes the scanner after parsing; the end-tag flag returned by
			// FromXmlScanner is discarded.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TCP-IP-ICMP-PROPS-REF", false))
			{
				bool bScanEndTag;
				return FromXmlScanner(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Each pass tests the bytes at Position against each known name in turn. A match moves
		/// Position past the matched bytes and reads the value, a repeated name throws
		/// AttributeRepeated, and an unmatched attribute goes to SkipAttribute. The six flags track
		/// DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX, in that order.
		/// </summary>
		internal unsafe static MACHINE_DESIGNTCP_IP_ICMP_PROPS_REF FromXmlScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			MACHINE_DESIGNTCP_IP_ICMP_PROPS_REF result = new MACHINE_DESIGNTCP_IP_ICMP_PROPS_REF();
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureCapacity(16u);
				// CurrentAttribute names the attribute under test and is reset to null after the
				// loop.
				s.CurrentAttribute = "DEST";
				if (s.Buffer[s.Position + 1] == 69 && ((*(long*)(s.Buffer + s.Position) ^ 23644254530502724L) | (s.Buffer[s.Position + 4] - 61)) == 0L)
				{
					s.Position += 5u;
					if (flag)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeRepeated, "DEST", s.Location);
					}
					result.m_DEST = (ETH_TCP_IP_ICMP_PROPS__SUBTYPES_ENUM)s.ReadEnumValue(EnumTables.EnumLiterals.EthTcpIpIcmpPropsSubtypes);
					flag = true;
					continue;
				}
				s.CurrentAttribute = "S";
				if (*(int*)(s.Buffer + s.Position) == 3997779)
				{
					s.Position += 2u;
					if (flag2)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeRepeated, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					flag2 = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(int*)(s.Buffer + s.Position) == 3997780)
				{
					s.Position += 2u;
					if (flag3)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeRepeated, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					flag3 = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (s.Buffer[s.Position + 1] == 65 && ((*(long*)(s.Buffer + s.Position) ^ 19422129879580738L) | (s.Buffer[s.Position + 4] - 61)) == 0L)
				{
					s.Position += 5u;
					if (flag4)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeRepeated, "BASE", s.Location);
					}
					result.m_BASE = s.ReadAttributeValue();
					flag4 = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				if (s.Buffer[s.Position + 1] == 76 && ((*(long*)(s.Buffer + s.Position) ^ 19422138470236226L) | (*(long*)(s.Buffer + s.Position + 4) ^ 21955361721417808L) | (*(long*)(s.Buffer + s.Position + 8) ^ 18296242856329300L) | (*(long*)(s.Buffer + s.Position + 12) ^ 17170269937664076L)) == 0L)
				{
					s.Position += 16u;
					if (flag5)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeRepeated, "BLUEPRINT-VALUE", s.Location);
					}
					result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					flag5 = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				if (s.Buffer[s.Position + 1] == 78 && ((*(long*)(s.Buffer + s.Position) ^ 19422065455923273L) | (*(int*)(s.Buffer + s.Position + 4) ^ 3997784)) == 0L)
				{
					s.Position += 6u;
					if (flag6)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeRepeated, "INDEX", s.Location);
					}
					result.m_INDEX = s.ReadAttributeValue();
					flag6 = true;
					continue;
				}
				else if (s.Buffer[s.Position] == 62 || (s.Buffer[s.Position] == 47 && s.Buffer[s.Position + 1] == 62))
				{
					// Leaves the loop at the end of the start tag.
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			// DEST is the only required attribute, and it is checked only after every attribute
			// has been read.
			if (!flag)
			{
				throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MandatoryAttributeMissing, "MACHINE-DESIGNTCP-IP-ICMP-PROPS-REF", s.Location);
			}
			// The flag stays true when the tag ended at the current byte, which is then consumed;
			// otherwise ScanTagClose decides whether content and an end tag follow.
			bScanEndTag = true;
			if (s.Buffer[s.Position] == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanTagClose();
			}
			if (bScanEndTag)
			{
				// Value is the two reads joined together; when no content is scanned it stays
				// null, and trailing whitespace is skipped either way.
				string text = s.ReadText();
				result.m_Value = text + s.ReadRemainingText();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}




    }
}
