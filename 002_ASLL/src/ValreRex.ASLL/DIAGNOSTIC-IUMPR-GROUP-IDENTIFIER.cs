/*
 * Converts a DIAGNOSTIC-IUMPR-GROUP-IDENTIFIER element to and from XML, keeping its optional S and
 * T attributes and two optional children, GROUP-ID and VARIATION-POINT. The public ToXml and
 * FromXml(string) call XStatic.IopBegin and then pass work to internal versions, which a parent
 * object can call with a writer or scanner it already holds. Writing emits the start tag, then
 * each non-null child in a fixed order, then the end tag. Reading first walks the attributes, then
 * tries each child in the same order and hands the scanner to that child type's FromXml.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER  : ARObjectBase
	{
		/// <summary>
		/// Both children are optional: a null field is skipped on write, and it stays null on read
		/// when its tag does not appear at the expected point.
		/// </summary>
		protected NMTOKEN_STRING m_GROUP_ID;
		protected VARIATION_POINT m_VARIATION_POINT;
		
		public NMTOKEN_STRING GROUP_ID
		{
			get
			{
				return m_GROUP_ID;
			}
			set
			{
				m_GROUP_ID = value;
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
		
		/// <summary>
		/// Adds a line break after the end tag; children are written through their own public
		/// ToXml, so each of them also ends with a line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XStatic.IopBegin();
			ToXmlInner(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}

		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room before writing the start tag: 33 is the length of the type name and 12
			// covers the rest of the xsi:type attribute, and S and T get eight characters of room
			// per character because they are written escaped; a 3-character tag with no attributes
			// reserves 5+3+5+5+45 = 63.
			int nLenXsi = 33 + 12;
			int nLenStartTag = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + nLenXsi;
			sbXml.EnsureLength((uint)nLenStartTag);
			sbXml.Add('<');
			sbXml.Add(sTag);
			// xsi:type is only written when the type the caller expects differs from this class's
			// element name.
			if (sType != "DIAGNOSTIC-IUMPR-GROUP-IDENTIFIER")
				sbXml.Add(" xsi:type=\"DIAGNOSTIC-IUMPR-GROUP-IDENTIFIER\"");
			if (m_S!=null)
			{
				sbXml.Add(" S=\"");
				sbXml.AddEscaped(m_S);
				sbXml.Add('"');
			}
			if (m_T!=null)
			{
				sbXml.Add(" T=\"");
				sbXml.AddEscaped(m_T);
				sbXml.Add('"');
			}
			sbXml.Add('>',  '\r', '\n');
			
			// Children are written in the same order that FromXml tries to read them.
			if (m_GROUP_ID!=null)
			{
				m_GROUP_ID.ToXml(sbXml, "GROUP-ID", "NMTOKEN-STRING");
			}
			if (m_VARIATION_POINT!=null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.AddEndTag(sTag);
		}
		
		public static DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER FromXml(string sXml)
		{
			XStatic.IopBegin();
			// The scanner is disposed both on return and when parsing throws; the end-tag flag is
			// not used at this level.
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-IUMPR-GROUP-IDENTIFIER", false))
			{
				bool bScanEndTag = false;
				return FromXml(s, out bScanEndTag);
			}
		}

		internal static DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			unsafe
			{
				DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER a = new DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER();


				bool FOUND_S = false;
				bool FOUND_T = false;
				// Reads attributes until the start tag closes with '>' or '/>'; each test compares
				// packed characters at the cursor and, on a match, moves two characters forward
				// before the value is scanned.
				while (true)
				{
					s.SkipWhitespace();
					s.EnsureLength(2);
					s.sTag = "S";
					if (*(uint*)(s.pch + s.p) == 3997779u)
					{
						s.p += 2;
						// A repeated S or T throws Error.Dup instead of overwriting the first
						// value.
						if (FOUND_S)
						{
							throw new XmlScanException(Error.Dup, "S", s.Location);
						}
						a.m_S = s.ScanEscapedAttribute();
						FOUND_S = true;
						continue;
					}
					s.sTag = "T";
					if (*(uint*)(s.pch + s.p) == 3997780u)
					{
						s.p += 2;
						if (FOUND_T)
						{
							throw new XmlScanException(Error.Dup, "T", s.Location);
						}
						a.m_T = s.ScanEscapedAttribute();
						FOUND_T = true;
						continue;
					}
					if (s.pch[s.p] == '>' || s.pch[s.p] == '/' && s.pch[s.p + 1] == '>')
					{
						break;
					}
					// Any other attribute is skipped, so unknown attributes do not stop parsing.
					s.SkipUnknownAttributes();
				}
				s.sTag = null;
				// '>' means content follows; otherwise Interrupt decides, and the result goes back
				// to the caller, who then checks for this element's end tag as this method does
				// for its children.
				bScanEndTag = true;
				if (s.pch[s.p] == '>')
				{
					s.p++;
				}
				else
				{
					bScanEndTag = s.Interrupt();
				}
				if (bScanEndTag)
				{
					// Content tag
					s.SkipWhitespace();
					// Pushes the expected child name for the length of that child's parse; it is
					// popped again before the next child is tried.
					s.nTagDepth++;
					s.asTagStack[s.nTagDepth] = "GROUP-ID";
					s.EnsureLength(10);
					// Each subtraction is zero only when that chunk of input equals its constant,
					// so the OR of them is zero only when the whole tag name matches; EnsureLength
					// first makes enough characters readable.
					if (s.pch[s.p] == '<' 
						&& s.pch[s.p + 1] == 'G'
						&& (*(long*)(s.pch + s.p + 1) - 23925712328196167L
							| *(long*)(s.pch + s.p + 5) - 19140611951886416L) == 0L
						&& s.Fast2(9))
					{
						s.p += 9;
						bool __scanEndTag;
						a.m_GROUP_ID = NMTOKEN_STRING.FromXml(s, out __scanEndTag);
						// When the child reports an open element, its closing tag must come next;
						// other text raises BadTag, and a missing '>' after the name raises
						// UnexpectedTag.
						if (__scanEndTag)
						{
							s.EnsureLength(11);
							if (((long)(*(uint*)(s.pch + s.p) - 3080252u)
								| *(long*)(s.pch + s.p + 2) - 23925712328196167L
								| *(long*)(s.pch + s.p + 6) - 19140611951886416L) != 0L)
							{
								s.BadTag("GROUP-ID");
							}
							s.p += 10;
							if (s.pch[s.p] == '>')
							{
								s.p++;
							}
							else
							{
								s.UnexpectedTag();
							}
						}
					}
					
					s.nTagDepth--;
					// Content tag
					s.SkipWhitespace();
					s.nTagDepth++;
					s.asTagStack[s.nTagDepth] = "VARIATION-POINT";
					s.EnsureLength(17);
					// VARIATION-POINT is tried only after GROUP-ID, so a GROUP-ID that follows it
					// is not read here.
					if (s.pch[s.p] == '<'
						&& s.pch[s.p + 1] == 'V'
						&& (*(long*)(s.pch + s.p + 1) - 20548025491456086L
							| *(long*)(s.pch + s.p + 5) - 22236836698259521L
							| *(long*)(s.pch + s.p + 9) - 22236866760474702L
							| (long)(*(uint*)(s.pch + s.p + 13) - 5111881u)
							| (long)(uint)(s.pch[s.p + 15] - 84)) == 0L
						&& s.Fast2(16))
					{
						s.p += 16;
						bool __scanEndTag;
						a.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out __scanEndTag);
						if (__scanEndTag)
						{
							s.EnsureLength(18);
							if (((long)(*(uint*)(s.pch + s.p) - 3080252u)
								| *(long*)(s.pch + s.p + 2) - 20548025491456086L
								| *(long*)(s.pch + s.p + 6) - 22236836698259521L
								| *(long*)(s.pch + s.p + 10) - 22236866760474702L
								| (long)(*(uint*)(s.pch + s.p + 14) - 5111881u)
								| (long)(uint)(s.pch[s.p + 16] - 84)) != 0L)
							{
								s.BadTag("VARIATION-POINT");
							}
							s.p += 17;
							if (s.pch[s.p] == '>')
							{
								s.p++;
							}
							else
							{
								s.UnexpectedTag();
							}
						}
					}
					
					s.nTagDepth--;
					s.SkipWhitespace();
				}
				else
				{
					s.SkipWhitespace();
				}


				// When bScanEndTag is true, the cursor is left where this element's own end tag is
				// expected.
				return a;
			}
		}
	}
}
