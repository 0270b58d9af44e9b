/*
 * Writes an L-GRAPHIC element as XML and reads one back from a character scanner. ToXmlCore writes
 * the optional S and T attributes, then the required L enum attribute, then the GRAPHIC and MAP
 * children in that order, and ToXml adds a CRLF after it. FromXml opens a scanner on the string
 * and passes it to hzo. hzo reads attributes in any order, rejects duplicates and a missing L,
 * then reads optional GRAPHIC and MAP children in that fixed order. The element's own end tag is
 * left for the caller.
 */
using XmlSFile = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_l_graphic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class L_GRAPHIC : ARObjectBase
	{
		protected L_ENUM__SIMPLE m_L;
		protected GRAPHIC m_GRAPHIC;
		protected MAP m_MAP;
		public L_ENUM__SIMPLE L
		{
			get
			{
				return m_L;
			}
			set
			{
				m_L = value;
			}
		}
		public GRAPHIC GRAPHIC
		{
			get
			{
				return m_GRAPHIC;
			}
			set
			{
				m_GRAPHIC = value;
			}
		}
		public MAP MAP
		{
			get
			{
				return m_MAP;
			}
			set
			{
				m_MAP = value;
			}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.Verify();
			ToXmlCore(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves eight characters for each character of S and T plus fixed amounts; for tag
			// "L-GRAPHIC" with S and T null this is 5+9+5+5+5+7+9+12 = 57.
			uint n = (uint)(5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length << 3)) + 5 + ((m_T == null) ? 0 : (m_T.Length << 3)) + 5 + 7 + 9 + 12);
			sbXml.EnsureCapacity(n);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "L-GRAPHIC")
			{
				sbXml.Append(" xsi:type=\"L-GRAPHIC\"");
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncoded(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncoded(m_T);
				sbXml.Append('"');
			}
			sbXml.Append(" L=\"");
			// For a value of 137 or more nothing is written between the quotes, giving L="".
			if ((int)m_L < 137)
			{
				sbXml.AppendRaw(c.e.pi[(int)m_L]);
			}
			sbXml.Append('"');
			sbXml.Append('>', '\r', '\n');
			if (m_GRAPHIC != null)
			{
				m_GRAPHIC.ToXml(sbXml, "GRAPHIC", "GRAPHIC");
			}
			if (m_MAP != null)
			{
				m_MAP.ToXml(sbXml, "MAP", "MAP");
			}
			sbXml.AppendEndTag(sTag);
		}
		public static L_GRAPHIC FromXml(string sXml)
		{
			d.h.oop.Verify();
			using XmlSFile s = new XmlSFile(sXml, "L-GRAPHIC", false);
			bool bScanEndTag;
			return L_GRAPHIC.hzo(s, out bScanEndTag);
		}
		internal static L_GRAPHIC hzo(XmlSFile s, out bool bScanEndTag)
		{
			L_GRAPHIC graphic = new L_GRAPHIC();
			bool bHaveS = false;
			bool bHaveT = false;
			bool bHaveL = false;
			// Attributes may come in any order; each branch consumes the name and '=' before
			// scanning the value, and a second occurrence of the same name throws
			// DuplicateAttribute.
			while (true)
			{
				s.SkipWhiteSpace();
				s.EnsureCapacity(2);
				s.sPropertyName = "S";
				if (IsAtText(s, "S="))
				{
					s.array_index += 2u;
					if (bHaveS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.iPosition);
					}
					graphic.m_S = s.ScanString();
					bHaveS = true;
					continue;
				}
				s.sPropertyName = "T";
				if (IsAtText(s, "T="))
				{
					s.array_index += 2u;
					if (bHaveT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.iPosition);
					}
					graphic.m_T = s.ScanString();
					bHaveT = true;
					continue;
				}
				s.sPropertyName = "L";
				if (IsAtText(s, "L="))
				{
					s.array_index += 2u;
					if (bHaveL)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "L", s.iPosition);
					}
					graphic.m_L = (L_ENUM__SIMPLE)s.ScanEnum(c.e.pi);
					bHaveL = true;
					continue;
				}
				// Stops at the end of the start tag; any other text is passed to
				// SkipWhiteSpaceOrAttribute, so unrecognised attributes are skipped rather than
				// rejected.
				if (IsAtText(s, ">") || IsAtText(s, "/>"))
				{
					break;
				}
				s.SkipWhiteSpaceOrAttribute();
			}
			s.sPropertyName = null;
			if (!bHaveL)
			{
				throw new XmlScanException(Error.MissingAttribute, "L-GRAPHIC", s.iPosition);
			}
			// True means the start tag ended with '>' and content follows; after "/>" ScanEndTag
			// decides, and when false no children are read.
			bScanEndTag = true;
			if (IsAtText(s, ">"))
			{
				s.array_index++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				// Each child is read one level deeper with its expected name on tagStack, and the
				// level is restored afterwards.
				s.iLevel++;
				s.tagStack[s.iLevel] = "GRAPHIC";
				s.EnsureCapacity(9);
				// IsNameEnd(8) rejects longer names that only begin with "GRAPHIC"; the capacity
				// of 9 covers the 8 compared characters plus that check.
				if (IsAtText(s, "<GRAPHIC") && s.IsNameEnd(8u))
				{
					s.array_index += 8u;
					graphic.m_GRAPHIC = GRAPHIC.hey(s, out bool bGraphicEndTag);
					if (bGraphicEndTag)
					{
						s.EnsureCapacity(10);
						// When the child reports that content followed, its closing "</GRAPHIC"
						// and the '>' after it are consumed here.
						if (!IsAtText(s, "</GRAPHIC"))
						{
							s.ReportEndTagMismatch("GRAPHIC");
						}
						s.array_index += 9u;
						if (IsAtText(s, ">"))
						{
							s.array_index++;
						}
						else
						{
							s.ScanEndOfTag();
						}
					}
				}
				// MAP is checked only after GRAPHIC, so a MAP placed before GRAPHIC in the input
				// leaves GRAPHIC unread.
				s.iLevel--;
				s.SkipWhiteSpace();
				s.iLevel++;
				s.tagStack[s.iLevel] = "MAP";
				s.EnsureCapacity(5);
				if (IsAtText(s, "<MAP") && s.IsNameEnd(4u))
				{
					s.array_index += 4u;
					graphic.m_MAP = MAP.iix(s, out bool bMapEndTag);
					if (bMapEndTag)
					{
						s.EnsureCapacity(6);
						if (!IsAtText(s, "</MAP"))
						{
							s.ReportEndTagMismatch("MAP");
						}
						s.array_index += 5u;
						if (IsAtText(s, ">"))
						{
							s.array_index++;
						}
						else
						{
							s.ScanEndOfTag();
						}
					}
				}
				s.iLevel--;
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return graphic;
		}
		/// <summary>
		/// Compares sText with the buffer at array_index through a raw pointer with no bounds
		/// check; each call site is preceded by an EnsureCapacity whose count covers the longest
		/// text it compares.
		/// </summary>
		private static unsafe bool IsAtText(XmlSFile s, string sText)
		{
			char* p = (char*)(nint)s.array + s.array_index;
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
