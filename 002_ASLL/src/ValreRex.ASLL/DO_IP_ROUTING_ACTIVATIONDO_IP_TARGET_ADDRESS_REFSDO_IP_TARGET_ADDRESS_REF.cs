/*
 * Holds one reference entry: a required DEST enum attribute, optional string attributes written as
 * S, T, BASE, BLUEPRINT-VALUE and INDEX, and the element's text in Value. ToXml_ reserves buffer
 * space, writes the start tag with DEST and each non-null attribute escaped, then the escaped text
 * and the end tag. The scanner-based FromXml reads attributes in any order until the start tag
 * closes. It rejects a repeated attribute, requires DEST to be present, and then reads the text
 * body if there is one. The parent list class calls both directions and passes this class's own
 * type name so no xsi:type is written.
 */
using ValreRex.Xml.Dialects.File_DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFSDO_IP_TARGET_ADDRESS_REF;
namespace ValreRex.ASLL
{
	public class DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFSDO_IP_TARGET_ADDRESS_REF : ARRefBase
	{
		/// <summary>
		/// Written by casting to int and indexing EnumStrings. Filled from XML through GetEnumInt32
		/// with the same string table.
		/// </summary>
		protected DO_IP_LOGIC_TARGET_ADDRESS_PROPS__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// DEST - DO_IP_LOGIC_TARGET_ADDRESS_PROPS__SUBTYPES_ENUM
		/// </summary>
		public DO_IP_LOGIC_TARGET_ADDRESS_PROPS__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}

		/// <summary>
		/// Element text content. When it is null, nothing is written between the start and end
		/// tags, and it stays null after parsing an element without a body.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		/// <summary>
		/// Helper method to serialize the object data to XML
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			Toolbox.Logging.Logfile.StartTag();
			ToXml_(sbXml, sTag, sType);
			sbXml.WriteLine();
		}

		internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: a fixed overhead per attribute plus 8 per character of each
			// non-null optional string, then fixed extras. For example, a 24-character tag with
			// all optionals null gives 5+24+8+32+5+5+8+19+9+73 = 188, and adding 12 makes 200.
			int iSize = 5 + sTag.Length
				+ 8 + 32
				+	5 + (m_S != null ? m_S.Length * 8 : 0)
				+	5 + (m_T != null ? m_T.Length * 8 : 0)
				+	8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
				+	19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+	9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 73;
			iSize += 12;
			sbXml.EnsureCapacity((uint)iSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// A parent that passes this class's own type name gets a plain element. Any other
			// sType adds the xsi:type attribute.
			if (sType != "DO-IP-ROUTING-ACTIVATIONDO-IP-TARGET-ADDRESS-REFSDO-IP-TARGET-ADDRESS-REF")
			{
				sbXml.Write(" xsi:type=\"DO-IP-ROUTING-ACTIVATIONDO-IP-TARGET-ADDRESS-REFSDO-IP-TARGET-ADDRESS-REF\"");
			}
			sbXml.Write(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.WriteEnumString(EnumStrings.DO_IP_LOGIC_TARGET_ADDRESS_PROPS__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Write('"');
			// Each optional attribute is written only when non-null, and its value goes through
			// WriteEscaped. An empty string still writes the attribute with empty quotes.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('\"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('\"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('\"');
			}
			sbXml.Write('>');
			if (m_Value != null)
			{
				sbXml.WriteEscaped(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Helper method to convert XML to a DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFSDO_IP_TARGET_ADDRESS_REF object
		/// </summary>
		public static DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFSDO_IP_TARGET_ADDRESS_REF FromXml(string sXml)
		{
			Toolbox.Logging.Logfile.StartTag();
			unsafe
			{
				using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DO-IP-TARGET-ADDRESS-REF", false))
				{
					bool bScanEndTag;
					return FromXml(s, out bScanEndTag);
				}
			}
		}

		internal unsafe static DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFSDO_IP_TARGET_ADDRESS_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFSDO_IP_TARGET_ADDRESS_REF oResult = new DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFSDO_IP_TARGET_ADDRESS_REF();
			// One flag per attribute. A second occurrence of the same attribute throws
			// XmlScanException with TAG_OC and the attribute name, and the DEST flag is checked
			// again after the loop to enforce presence.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINTValue = false;
			bool bINDEX = false;

			while (true)
			{
				s.SkipWhitespaceAndComments();
				// Each pass tests at most 16 buffered characters, the length of the longest
				// attribute test below.
				s.EnsureCapacity(16);
				s.sNextTag = "DEST";
				// A single character at offset 1 gives a quick reject. Then one 64-bit block of
				// four characters and code 61 at offset 4 must match, which fits the
				// five-character advance.
				if (*((ushort*)(s.pTextBuffer + (s.iBufferIndex + 1u) * 2ul)) == 69 && ((*((long*)(s.pTextBuffer + (s.iBufferIndex + 0u) * 2ul))) - 23644254530502724 | (int)(*((ushort*)(s.pTextBuffer + (s.iBufferIndex + 4u) * 2ul)) - 61)) == 0L)
				{
					s.iBufferIndex += 5u;
					if(bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TAG_OC, "DEST", s.iLineCount);
					oResult.m_DEST = (DO_IP_LOGIC_TARGET_ADDRESS_PROPS__SUBTYPES_ENUM)s.GetEnumInt32(EnumStrings.DO_IP_LOGIC_TARGET_ADDRESS_PROPS__SUBTYPES_ENUM);
					bDEST = true;
					continue;
				}
				s.sNextTag = "S";
				// A single 32-bit read covers two characters, matching the two-character advance.
				if((*((uint*)(s.pTextBuffer + s.iBufferIndex * 2ul))) == 3997779)
				{
					s.iBufferIndex += 2u;
					if(bS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TAG_OC, "S", s.iLineCount);
					oResult.m_S = s.GetNString();
					bS = true;
					continue;
				}
				s.sNextTag = "T";
				if((*((uint*)(s.pTextBuffer + s.iBufferIndex * 2ul))) == 3997780)
				{
					s.iBufferIndex += 2u;
					if(bT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TAG_OC, "T", s.iLineCount);
					oResult.m_T = s.GetNString();
					bT = true;
					continue;
				}
				s.sNextTag = "BASE";
				if (*((ushort*)(s.pTextBuffer + (s.iBufferIndex + 1u) * 2ul)) == 65 && ((*((long*)(s.pTextBuffer + (s.iBufferIndex + 0u) * 2ul))) - 19422129879580738 | (int)(*((ushort*)(s.pTextBuffer + (s.iBufferIndex + 4u) * 2ul)) - 61)) == 0L)
				{
					s.iBufferIndex += 5u;
					if(bBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TAG_OC, "BASE", s.iLineCount);
					oResult.m_BASE = s.GetNString();
					bBASE = true;
					continue;
				}
				s.sNextTag = "BLUEPRINT-VALUE";
				// Four 64-bit blocks cover 16 characters, which is also the amount skipped on a
				// match.
				if (*((ushort*)(s.pTextBuffer + (s.iBufferIndex + 1u) * 2ul)) == 76 && ((*((long*)(s.pTextBuffer + (s.iBufferIndex + 0u) * 2ul))) - 19422138470236226 | (*((long*)(s.pTextBuffer + (s.iBufferIndex + 4u) * 2ul))) - 21955361721417808 | (*((long*)(s.pTextBuffer + (s.iBufferIndex + 8u) * 2ul))) - 18296242856329300 | (*((long*)(s.pTextBuffer + (s.iBufferIndex + 12u) * 2ul))) - 17170269937664076) == 0L)
				{
					s.iBufferIndex += 16u;
					if(bBLUEPRINTValue) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TAG_OC, "BLUEPRINT-VALUE", s.iLineCount);
					oResult.m_BLUEPRINT_VALUE = s.GetNString();
					bBLUEPRINTValue = true;
					continue;
				}
				s.sNextTag = "INDEX";
				// A 64-bit block plus a 32-bit block cover six characters, which is the advance on
				// a match.
				if (*((ushort*)(s.pTextBuffer + (s.iBufferIndex + 1u) * 2ul)) == 78 && ((*((long*)(s.pTextBuffer + (s.iBufferIndex + 0u) * 2ul))) - 19422065455923273 | ((*((uint*)(s.pTextBuffer + (s.iBufferIndex + 4u) * 2ul)))) - 3997784) == 0L)
				{
					s.iBufferIndex += 6u;
					if(bINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.TAG_OC, "INDEX", s.iLineCount);
					oResult.m_INDEX = s.GetNString();
					bINDEX = true;
					continue;
				}
				// Code 62, or code 47 followed by 62, ends the attribute loop. Any other unmatched
				// text goes to OnSkipUnknownTag before the next pass.
				if (*((ushort*)(s.pTextBuffer + s.iBufferIndex * 2ul)) == 62 || (*((ushort*)(s.pTextBuffer + s.iBufferIndex * 2ul)) == 47 && *((ushort*)(s.pTextBuffer + (s.iBufferIndex + 1u) * 2ul)) == 62))
				{
					break;
				}
				s.OnSkipUnknownTag();
			}
			s.sNextTag = null;
			// DEST is required. Leaving it out throws ATTRIBUTE_NF naming this type, even when
			// every other attribute was read.
			if (!bDEST)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_NF, "DO-IP-ROUTING-ACTIVATIONDO-IP-TARGET-ADDRESS-REFSDO-IP-TARGET-ADDRESS-REF", s.iLineCount);
			}
			bScanEndTag = true;
			// Code 62 means the start tag closed with a body to follow. Otherwise
			// SkipAttributesOrOpenEndTag decides whether a body is read.
			if (*((ushort*)(s.pTextBuffer + s.iBufferIndex * 2ul)) == 62)
			{
				s.iBufferIndex += 1;
			}
			else
			{
				bScanEndTag = s.SkipAttributesOrOpenEndTag();
			}
			if (bScanEndTag)
			{
				// The text is assembled from GetText followed by ScanText. When there is no body,
				// this step is skipped and Value stays null.
				string sValue = s.GetText();
				oResult.m_Value = sValue + s.ScanText();
				s.SkipWhitespaceAndComments();
			}
			else
			{
				s.SkipWhitespaceAndComments();
			}
			return oResult;
		}
	}

}
