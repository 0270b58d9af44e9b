/*
 * Serializes and parses one reference element that carries a required DEST enum attribute, five
 * optional string attributes (S, T, BASE, BLUEPRINT-VALUE, INDEX) and a text value. ToXml sizes
 * the writer buffer and then calls WriteXmlBody to emit the start tag, the attributes that are
 * set, the encoded value and the end tag. FromXml(string) opens a scanner over the text and
 * delegates to the scanner overload. That overload reads attributes in any order until the start
 * tag ends, and then reads the element content into Value.
 */
using PPS = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF;
using System;


using d.h;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class BSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF : ARRefBase
	{
		protected BSW_MODULE_ENTITY__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public BSW_MODULE_ENTITY__SUBTYPES_ENUM DEST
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
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.Initialize();
			WriteXmlBody(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the buffer size as fixed character counts plus eight per character of each
			// non-null optional attribute. For example, a three-letter tag with every optional
			// attribute null gives 5+3+8+22+5+5+8+19+9+39+12 = 135.
			int num = 5 + sTag.Length + 8 + 22 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 39 + 12;
			sbXml.Ensure((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's type.
			if (sType != "BSW-BACKGROUND-EVENTSTARTS-ON-EVENT-REF")
			{
				sbXml.Write(" xsi:type=\"BSW-BACKGROUND-EVENTSTARTS-ON-EVENT-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// Only DEST values 0 to 3 have an entry in the lookup table; any other value leaves
			// the attribute as DEST="".
			if ((int)m_DEST < 4)
			{
				sbXml.WriteUnsafe(PdoVT.m_ednDm[(int)m_DEST]);
			}
			sbXml.Write('"');
			// Optional attributes are omitted entirely when null, so null and an empty string
			// serialize differently.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEncoded(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEncoded(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEncoded(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEncoded(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEncoded(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if (m_Value != null)
			{
				sbXml.WriteEncoded(m_Value);
			}
			sbXml.TagEnd(sTag);
		}
		/// <summary>
		/// Disposes the scanner after parsing and discards whether an end tag was scanned.
		/// </summary>
		public static BSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF FromXml(string sXml)
		{
			oop.Initialize();
			using (PPS pPS = new PPS(sXml, "STARTS-ON-EVENT-REF", false))
			{
				bool bScanEndTag;
				return FromXml(pPS, out bScanEndTag);
			}
		}
		internal static unsafe BSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF FromXml(PPS s, out bool bScanEndTag)
		{
			BSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF bSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF = new BSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF();
			// Each flag records that one attribute was already read: flag for DEST, flag2 to flag6
			// for S, T, BASE, BLUEPRINT-VALUE and INDEX in order. A second occurrence of any
			// attribute throws TagRepeated.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureP(16);
				s.CurrentName = "DEST";
				// Reads the characters at s.pos as raw integers through the scanner's pointer, two
				// bytes per character, and compares them against fixed values. On a match, pos
				// advances past the matched text (5 characters here) and the attribute value is
				// scanned.
				if (*(ushort*)((byte*)s.ptr + (nint)((ulong)(s.pos + 1) * 2uL)) == 69 && (*(long*)((byte*)s.ptr + (nint)((ulong)s.pos * 2uL)) - 23644254530502724L | (long)(ulong)(*(ushort*)((byte*)s.ptr + (nint)((ulong)(s.pos + 4) * 2uL)) - 61)) == 0L)
				{
					s.pos += 5u;
					if (flag)
					{
						throw new XmlScanException(Error.TagRepeated, "DEST", s.sXml);
					}
					bSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF.m_DEST = (BSW_MODULE_ENTITY__SUBTYPES_ENUM)s.Scan(PdoVT.m_ednDm);
					flag = true;
					continue;
				}
				s.CurrentName = "S";
				// This test covers two characters, so a match advances pos by 2.
				if (*(uint*)((byte*)s.ptr + (nint)((ulong)s.pos * 2uL)) == 3997779)
				{
					s.pos += 2u;
					if (flag2)
					{
						throw new XmlScanException(Error.TagRepeated, "S", s.sXml);
					}
					bSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF.m_S = s.ScanWsCollapse();
					flag2 = true;
					continue;
				}
				s.CurrentName = "T";
				if (*(uint*)((byte*)s.ptr + (nint)((ulong)s.pos * 2uL)) == 3997780)
				{
					s.pos += 2u;
					if (flag3)
					{
						throw new XmlScanException(Error.TagRepeated, "T", s.sXml);
					}
					bSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF.m_T = s.ScanWsCollapse();
					flag3 = true;
					continue;
				}
				s.CurrentName = "BASE";
				if (*(ushort*)((byte*)s.ptr + (nint)((ulong)(s.pos + 1) * 2uL)) == 65 && (*(long*)((byte*)s.ptr + (nint)((ulong)s.pos * 2uL)) - 19422129879580738L | (long)(ulong)(*(ushort*)((byte*)s.ptr + (nint)((ulong)(s.pos + 4) * 2uL)) - 61)) == 0L)
				{
					s.pos += 5u;
					if (flag4)
					{
						throw new XmlScanException(Error.TagRepeated, "BASE", s.sXml);
					}
					bSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF.m_BASE = s.ScanWsCollapse();
					flag4 = true;
					continue;
				}
				s.CurrentName = "BLUEPRINT-VALUE";
				// This test spans sixteen characters, which is why pos advances by 16.
				if (*(ushort*)((byte*)s.ptr + (nint)((ulong)(s.pos + 1) * 2uL)) == 76 && (*(long*)((byte*)s.ptr + (nint)((ulong)s.pos * 2uL)) - 19422138470236226L | *(long*)((byte*)s.ptr + (nint)((ulong)(s.pos + 4) * 2uL)) - 21955361721417808L | *(long*)((byte*)s.ptr + (nint)((ulong)(s.pos + 8) * 2uL)) - 18296242856329300L | *(long*)((byte*)s.ptr + (nint)((ulong)(s.pos + 12) * 2uL)) - 17170269937664076L) == 0L)
				{
					s.pos += 16u;
					if (flag5)
					{
						throw new XmlScanException(Error.TagRepeated, "BLUEPRINT-VALUE", s.sXml);
					}
					bSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF.m_BLUEPRINT_VALUE = s.ScanWsCollapse();
					flag5 = true;
					continue;
				}
				s.CurrentName = "INDEX";
				if (*(ushort*)((byte*)s.ptr + (nint)((ulong)(s.pos + 1) * 2uL)) == 78 && (*(long*)((byte*)s.ptr + (nint)((ulong)s.pos * 2uL)) - 19422065455923273L | (long)(ulong)(*(uint*)((byte*)s.ptr + (nint)((ulong)(s.pos + 4) * 2uL)) - 3997784u)) == 0L)
				{
					s.pos += 6u;
					if (flag6)
					{
						throw new XmlScanException(Error.TagRepeated, "INDEX", s.sXml);
					}
					bSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF.m_INDEX = s.ScanWsCollapse();
					flag6 = true;
					continue;
				}
				// The loop ends only at one of these terminating patterns. Any other attribute is
				// passed over by s.Skip() and the loop continues, so unknown attributes are
				// ignored.
				if (*(ushort*)((byte*)s.ptr + (nint)((ulong)s.pos * 2uL)) == 62 || (*(ushort*)((byte*)s.ptr + (nint)((ulong)s.pos * 2uL)) == 47 && *(ushort*)((byte*)s.ptr + (nint)((ulong)(s.pos + 1) * 2uL)) == 62))
				{
					break;
				}
				s.Skip();
			}
			s.CurrentName = null;
			// DEST is the only required attribute; parsing fails with TagMissingM if it never
			// appeared.
			if (!flag)
			{
				throw new XmlScanException(Error.TagMissingM, "BSW-BACKGROUND-EVENTSTARTS-ON-EVENT-REF", s.sXml);
			}
			bScanEndTag = true;
			// bScanEndTag is set to true when the single tested character is present, and
			// otherwise to the result of ScanTo1.
			if (*(ushort*)((byte*)s.ptr + (nint)((ulong)s.pos * 2uL)) == 62)
			{
				s.pos++;
			}
			else
			{
				bScanEndTag = s.ScanTo1('>');
			}
			// When content follows, Value is the CDATA text joined with the unescaped text after
			// it; otherwise Value stays null.
			if (bScanEndTag)
			{
				string text = s.ScanCdata();
				bSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF.m_Value = text + s.ScanUnescape();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return bSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF;
		}
	}
}
