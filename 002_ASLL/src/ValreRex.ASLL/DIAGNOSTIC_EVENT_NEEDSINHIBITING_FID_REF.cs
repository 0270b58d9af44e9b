/*
 * Serializes and parses one XML element that has a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and optional text content held in Value.
 * ToXml delegates to ToXmlFields, which reserves an estimated size and then writes the start tag,
 * the attributes, the text and the end tag. FromXml(string) wraps the text in a scanner and hands
 * it to the scanner-based FromXml. That method reads attributes in any order until it reaches > or
 * />, rejects duplicate attributes and a missing DEST, and then reads the text content if there is
 * any.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_NEEDSINHIBITING_FID_REF;
using System.Text;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_EVENT_NEEDSINHIBITING_FID_REF : ARRefBase
	{
		// source type attribute DEST
		protected FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM m_DEST;

		public FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM DEST
		{
			get => m_DEST;
			set => m_DEST = value;
		}

		/// <summary>
		/// Stays null unless the scanner-based FromXml reads content; when it is null, ToXmlFields
		/// writes an empty element body.
		/// </summary>
		protected string m_Value;

		public string Value
		{
			get => m_Value;
			set => m_Value = value;
		}

		/// <summary>
		/// Adds a CRLF after the element; ToXmlFields itself writes none.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlRuntime.Check();

			this.ToXmlFields(sbXml, sTag, sType);

			sbXml.Append("\r\n");
		}

		internal void ToXmlFields(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// we compute an approximate estimate for this XML element's length in advance
			// so that the StringBuilder does not have to expand during writing the XML
			int nMaxBytesForEss = 5 + sTag.Length +
				8 + 25 +
				5 + (m_S == null ? 0 : m_S.Length * 8) + // attribute S
				5 + (m_T == null ? 0 : m_T.Length * 8) + // attribute T
				8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + // attribute BASE
				19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + // attribute BLUEPRINT-VALUE
				9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + // attribute INDEX
				40 + 12;
			// The estimate goes to the writer before anything is appended. With a tag of 18
			// characters and every optional string null, it is 5+18+8+25+5+5+8+19+9+40+12 = 154.
			sbXml.Add((uint) nMaxBytesForEss);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is emitted only when the caller's expected type name differs from this
			// element's own name.
			if (sType != "DIAGNOSTIC-EVENT-NEEDSINHIBITING-FID-REF")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-NEEDSINHIBITING-FID-REF\"");
			}

			// write attributes
			sbXml.Append(" DEST=\"");
			// The enum text is looked up only when DEST is below 1, so DEST 0 writes the string at
			// index 0 and larger values leave the attribute as DEST="".
			if (m_DEST < (FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM)1)
			{
				sbXml.AppendAscii(EnumStrings.FUNCTION_INHIBITION_NEEDS__SUBTYPES[(int) m_DEST]);
			}

			sbXml.Append('\"');
			// write attribute S
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlAttributeValue(m_S);
				sbXml.Append('\"');
			}

			// write attribute T
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlAttributeValue(m_T);
				sbXml.Append('\"');
			}

			// write attribute BASE
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendXmlAttributeValue(m_BASE);
				sbXml.Append('\"');
			}

			// write attribute BLUEPRINT-VALUE
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendXmlAttributeValue(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}

			// write attribute INDEX
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendXmlAttributeValue(m_INDEX);
				sbXml.Append('\"');
			}

			sbXml.Append('\x3E');

			if (m_Value != null)
			{
				sbXml.AppendXmlAttributeValue(m_Value);
			}

			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('\x3E');
		}

		public static DIAGNOSTIC_EVENT_NEEDSINHIBITING_FID_REF FromXml(string sXml)
		{
			XmlRuntime.Check();

			// The using block disposes the scanner even if parsing throws. The end-tag flag is
			// discarded because the caller only receives the object.
			using (var s = new XmlScanner(sXml, "INHIBITING-FID-REF", false))
			{
				bool bScanEndTag;
				return DIAGNOSTIC_EVENT_NEEDSINHIBITING_FID_REF.FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner to be positioned just after the element name, where attributes
		/// start, and leaves it after the content or the start tag. bScanEndTag tells the caller
		/// whether an end tag still follows.
		/// </summary>
		internal static DIAGNOSTIC_EVENT_NEEDSINHIBITING_FID_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			var ret = new DIAGNOSTIC_EVENT_NEEDSINHIBITING_FID_REF();

			// One flag per attribute detects duplicates, and the flag for DEST also enforces that
			// DEST is required.
			bool bGotDEST = false;
			bool bGotS = false;
			bool bGotT = false;
			bool bGotBASE = false;
			bool bGotBLUEPRINT_VALUE = false;
			bool bGotINDEX = false;

			while (true)
			{
				s.SkipWhitespace();
				// 16 is the character count of BLUEPRINT-VALUE=, the longest prefix peeked in this
				// loop.
				s.CheckByteLen(16);

				// The name is stored before each peek so that a duplicate or value error reports
				// which attribute it was reading.
				s.m_sAttrName = "DEST";
				if (s.PeekUTF16("DEST="))
				{
					s.SkipUTF16(5);
					// The prefix has already been skipped, so the exception location points just
					// past the repeated name.
					if (bGotDEST)
					{
						throw new XmlScanException(Error.ATTR_DUPLICATE, s.m_sAttrName, s.m_Location);
					}

					ret.m_DEST = (FUNCTION_INHIBITION_NEEDS__SUBTYPES_ENUM) s.GetEnumAttr(EnumStrings.FUNCTION_INHIBITION_NEEDS__SUBTYPES);
					bGotDEST = true;

					continue;
				}

				s.m_sAttrName = "S";
				if (s.PeekUTF16("S="))
				{
					s.SkipUTF16(2);
					if (bGotS)
					{
						throw new XmlScanException(Error.ATTR_DUPLICATE, s.m_sAttrName, s.m_Location);
					}

					ret.m_S = s.GetStringAttr();
					bGotS = true;

					continue;
				}

				s.m_sAttrName = "T";
				if (s.PeekUTF16("T="))
				{
					s.SkipUTF16(2);
					if (bGotT)
					{
						throw new XmlScanException(Error.ATTR_DUPLICATE, s.m_sAttrName, s.m_Location);
					}

					ret.m_T = s.GetStringAttr();
					bGotT = true;

					continue;
				}

				s.m_sAttrName = "BASE";
				if (s.PeekUTF16("BASE="))
				{
					s.SkipUTF16(5);
					if (bGotBASE)
					{
						throw new XmlScanException(Error.ATTR_DUPLICATE, s.m_sAttrName, s.m_Location);
					}

					ret.m_BASE = s.GetStringAttr();
					bGotBASE = true;

					continue;
				}

				s.m_sAttrName = "BLUEPRINT-VALUE";
				if (s.PeekUTF16("BLUEPRINT-VALUE="))
				{
					s.SkipUTF16(16);
					if (bGotBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.ATTR_DUPLICATE, s.m_sAttrName, s.m_Location);
					}

					ret.m_BLUEPRINT_VALUE = s.GetStringAttr();
					bGotBLUEPRINT_VALUE = true;

					continue;
				}

				s.m_sAttrName = "INDEX";
				if (s.PeekUTF16("INDEX="))
				{
					s.SkipUTF16(6);
					if (bGotINDEX)
					{
						throw new XmlScanException(Error.ATTR_DUPLICATE, s.m_sAttrName, s.m_Location);
					}

					ret.m_INDEX = s.GetStringAttr();
					bGotINDEX = true;

					continue;
				}

				// The loop stops only at the end of the start tag, without consuming it; any other
				// token goes to SkipUnknownAttribute, so unknown attributes are ignored.
				if (s.PeekUTF16(">") || s.PeekUTF16("/>"))
				{
					break;
				}

				s.SkipUnknownAttribute();
			}

			// Clears the attribute context so later errors are not reported against the last
			// attribute.
			s.m_sAttrName = null;

			if (!bGotDEST)
			{
				throw new XmlScanException(Error.ATTR_REQUIRED, "DIAGNOSTIC-EVENT-NEEDSINHIBITING-FID-REF", s.m_Location);
			}

			// we know we have a > at this point so we can move on to start tag scanned state

			bScanEndTag = true;
			// A plain > means the start tag is open, so the content and end tag are read below.
			if (s.PeekUTF16(">"))
			{
				s.SkipUTF16(1); // skip >
			}
			else
			{
				// This is the /> case; the scanner decides whether an end tag still has to be
				// scanned.
				bScanEndTag = s.ScanStartTagEnd();
			}

			if (bScanEndTag)
			{
				// The content is the text the scanner has already collected, joined with the text
				// up to the end tag.
				var sValue = s.GetPreStringContentAppend();

				ret.m_Value = sValue + s.GetStringPreEndTag();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}

			return ret;
		}
	}
}
