/*
 * Converts a timing event reference, made of a DEST enum, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX attributes and a text value, to and from XML. ToXml writes the element through ToXmlPart,
 * which sizes the writer, emits the attributes that are set and then the text. FromXml wraps a
 * string in a scanner, and its scanner overload reads the attributes in any order with raw pointer
 * comparisons. It then reads the text content up to the end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_BLOCK_DESCRIPTORTIMING_EVENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class NV_BLOCK_DESCRIPTORTIMING_EVENT_REF : ARRefBase
	{
		protected TIMING_EVENT__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public TIMING_EVENT__SUBTYPES_ENUM DEST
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
			// The require call runs before any output is written; ToXml then adds a line break
			// after the element, which ToXmlPart leaves out.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlPart(sbXml, sTag, sType);
			sbXml.AppendLine();
		}

		internal void ToXmlPart(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate: fixed counts plus 8 per character of each non-null attribute; m_Value
			// is not counted. Example: sTag "TIMING-EVENT-REF" (16 chars) with all attributes null
			// gives 10+16+8+12+11+11+8+19+9+35+12 = 151.
			int size = 10 + sTag.Length + 8 + 12 + 11 + ((m_S != null) ? (m_S.Length * 8) : 0) + 11 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 35 + 12;
			sbXml.SetSize((uint)size);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this one.
			if (sType != "NV-BLOCK-DESCRIPTORTIMING-EVENT-REF")
			{
				sbXml.Append(" xsi:type=\"NV-BLOCK-DESCRIPTORTIMING-EVENT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only enum values below 1 are looked up in TimingEventSubtypes; any other value
			// leaves DEST as an empty string.
			if ((int)m_DEST < 1)
			{
				sbXml.Append(EnumTables.TimingEventSubtypes[(uint)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendV(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendV(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendV(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendV(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendV(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null value writes an empty element body before the end tag.
			if (m_Value != null)
			{
				sbXml.AppendV(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static NV_BLOCK_DESCRIPTORTIMING_EVENT_REF FromXml(string sXml)
		{
			// The scanner is disposed after parsing, and the end-tag flag from the overload is
			// discarded.
			using (XmlScanner xml = new XmlScanner(sXml, "TIMING-EVENT-REF", false))
			{
				bool bScanEndTag;
				return FromXml(xml, out bScanEndTag);
			}
		}

		internal unsafe static NV_BLOCK_DESCRIPTORTIMING_EVENT_REF FromXml(XmlScanner s, out bool bScanEndTag)
		{
			NV_BLOCK_DESCRIPTORTIMING_EVENT_REF result = new NV_BLOCK_DESCRIPTORTIMING_EVENT_REF();
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				s.SkipWhitespace();
				// 16 units is the widest read below: the BLUEPRINT-VALUE check reads four 8-byte
				// longs, or 16 UTF-16 units, starting at Position.
				s.SetSize(16u);
				s.CurrentAttribute = "DEST";
				// Each check reads UTF-16 units at Position as packed integers and subtracts the
				// constants; the differences are ORed, so the test passes only when every part
				// matches. On a match Position skips the units compared, here 5.
				if (*(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 69 && (*(long*)((byte*)s.Buffer + s.Position * 2) - 23644254530502724L | *(ushort*)((byte*)s.Buffer + (s.Position + 4) * 2) - 61) == 0L)
				{
					s.Position += 5u;
					if (hasDest)
					{
						// An attribute that appears twice throws Duplicated instead of overwriting
						// the earlier value.
						throw new XmlScanException(Error.Duplicated, "DEST", s.Location);
					}
					result.m_DEST = (TIMING_EVENT__SUBTYPES_ENUM)s.ScanEnum(EnumTables.TimingEventSubtypes);
					hasDest = true;
					continue;
				}
				s.CurrentAttribute = "S";
				if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 3997779)
				{
					s.Position += 2u;
					if (hasS)
					{
						throw new XmlScanException(Error.Duplicated, "S", s.Location);
					}
					result.m_S = s.ScanString();
					hasS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 3997780)
				{
					s.Position += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.Duplicated, "T", s.Location);
					}
					result.m_T = s.ScanString();
					hasT = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (*(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 65 && (*(long*)((byte*)s.Buffer + s.Position * 2) - 19422129879580738L | *(ushort*)((byte*)s.Buffer + (s.Position + 4) * 2) - 61) == 0L)
				{
					s.Position += 5u;
					if (hasBase)
					{
						throw new XmlScanException(Error.Duplicated, "BASE", s.Location);
					}
					result.m_BASE = s.ScanString();
					hasBase = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				if (*(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 76 && (*(long*)((byte*)s.Buffer + s.Position * 2) - 19422138470236226L | *(long*)((byte*)s.Buffer + (s.Position + 4) * 2) - 21955361721417808L | *(long*)((byte*)s.Buffer + (s.Position + 8) * 2) - 18296242856329300L | *(long*)((byte*)s.Buffer + (s.Position + 12) * 2) - 17170269937664076L) == 0L)
				{
					s.Position += 16u;
					if (hasBlueprintValue)
					{
						throw new XmlScanException(Error.Duplicated, "BLUEPRINT-VALUE", s.Location);
					}
					result.m_BLUEPRINT_VALUE = s.ScanString();
					hasBlueprintValue = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				if (*(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 78 && (*(long*)((byte*)s.Buffer + s.Position * 2) - 19422065455923273L | *(uint*)((byte*)s.Buffer + (s.Position + 4) * 2) - 3997784) == 0L)
				{
					s.Position += 6u;
					if (hasIndex)
					{
						throw new XmlScanException(Error.Duplicated, "INDEX", s.Location);
					}
					result.m_INDEX = s.ScanString();
					hasIndex = true;
				}
				else
				{
					// This check is the loop's only exit; any other unmatched attribute is passed
					// over by SkipAttribute, so unknown attributes do not stop the parse.
					if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62 || (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 47 && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 62))
					{
						break;
					}
					s.SkipAttribute();
				}
			}
			s.CurrentAttribute = null;
			// DEST is the one required attribute; without it MissedTag is thrown with this type's
			// name.
			if (!hasDest)
			{
				throw new XmlScanException(Error.MissedTag, "NV-BLOCK-DESCRIPTORTIMING-EVENT-REF", s.Location);
			}
			bScanEndTag = true;
			// When the single-unit check matches, it is consumed and bScanEndTag stays true;
			// otherwise ScanTagClose decides whether content and an end tag follow.
			if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanTagClose();
			}
			if (bScanEndTag)
			{
				string text = s.ScanText();
				// The value joins the leading text and the rest of the content up to the end tag.
				result.m_Value = text + s.ScanContentToEndTag();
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
