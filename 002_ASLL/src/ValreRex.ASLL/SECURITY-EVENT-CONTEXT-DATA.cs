/*
 * Reads and writes one element with two optional attribute strings, S and T, and an optional
 * VARIATION_POINT child. ToXml writes the start tag with its attributes, hands the child to
 * VARIATION_POINT.ToXml, then closes the tag. FromXml wraps a string in an XmlStreamScanner and
 * passes it to FromXmlPart2, which a parent parser can also call with its own scanner.
 * FromXmlPart2 shares the scanner's cursor, NestDepth and ElementNames with the nested
 * VARIATION_POINT parser. Both public entries call RuntimeGuard.Check first.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_DATA;
namespace ValreRex.ASLL
{
	public partial class SECURITY_EVENT_CONTEXT_DATA : ARObjectBase
	{
		/// <summary>
		/// Null means no child element is written, and it stays null after parsing when the child
		/// is absent.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return this.m_VARIATION_POINT;
			}
			set
			{
				this.m_VARIATION_POINT = value;
			}
		}

		/// <summary>
		/// Adds a line break after the element; ToXmlPart2 writes the element without one.
		/// </summary>
		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.RuntimeGuard.Check();
			this.ToXmlPart2(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlPart2(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Space is reserved before writing: fixed slack per piece, the tag length, and 8 slots
			// per character of S and T. For example, a 10-character tag, a 3-character S and a
			// null T give 5+10+5+24+5+0+27+12 = 88.
			int length = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 27 + 12;
			sbXml.EnsureExtraBufferLength((uint)length);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's declared type differs from
			// this element's own type name.
			if (sType != "SECURITY-EVENT-CONTEXT-DATA")
			{
				sbXml.Write(" xsi:type=\"SECURITY-EVENT-CONTEXT-DATA\"");
			}
			if (this.m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteAsciiString(this.m_S);
				sbXml.Write('"');
			}
			if (this.m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteAsciiString(this.m_T);
				sbXml.Write('"');
			}
			sbXml.Write('>', '\r', '\n');
			if (this.m_VARIATION_POINT != null)
			{
				this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.WriteEndTag(sTag);
		}

		public static SECURITY_EVENT_CONTEXT_DATA FromXml(string sXml)
		{
			global::ValreRex.ASLL.RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner sourceString = new global::Native.XmlStreamScanner(sXml, "SECURITY-EVENT-CONTEXT-DATA", false))
			{
				bool scanEndTag;
				return global::ValreRex.ASLL.SECURITY_EVENT_CONTEXT_DATA.FromXmlPart2(sourceString, out scanEndTag);
			}
		}

		/// <summary>
		/// Starts with the scanner just after the element name. On return, bScanEndTag tells the
		/// caller whether to consume the element's closing tag, which this method leaves in place.
		/// </summary>
		internal unsafe static SECURITY_EVENT_CONTEXT_DATA FromXmlPart2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SECURITY_EVENT_CONTEXT_DATA result = new SECURITY_EVENT_CONTEXT_DATA();
			bool hasS = false;
			bool hasT = false;
			char* p;
			// Each pass tests for the S and T attributes. Anything else either ends the start tag
			// and breaks out, or is an unknown attribute that SkipAttribute passes over.
			for (;;)
			{
				s.SkipWhitespace();
				s.RequireExtraCharsInBuffer(2U);
				// Set before each test so that a scan error names the attribute being tried.
				s.ErrorElementNameToBeReported = "S";
				p = (char*)(void*)s.LiteralBufferPtr + s.CurrPos;
				if (*(uint*)p == 3997779U)
				{
					s.CurrPos += 2U;
					// A second S in the same start tag is rejected rather than overwriting the
					// first.
					if (hasS)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.CharBufferString);
					}
					result.m_S = s.ReadAsciiStringAttr();
					hasS = true;
				}
				else
				{
					s.ErrorElementNameToBeReported = "T";
					if (*(uint*)p == 3997780U)
					{
						s.CurrPos += 2U;
						if (hasT)
						{
							throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.CharBufferString);
						}
						result.m_T = s.ReadAsciiStringAttr();
						hasT = true;
					}
					else
					{
						if (p[0] == 62 || (p[0] == 47 && p[1] == 62))
						{
							break;
						}
						s.SkipAttribute();
					}
				}
			}
			s.ErrorElementNameToBeReported = null;
			bScanEndTag = true;
			p = (char*)(void*)s.LiteralBufferPtr + s.CurrPos;
			// A single closing character is stepped over and bScanEndTag stays true. Otherwise
			// ScanBreakEmptyElemTag decides, and when it returns false no child is parsed.
			if (p[0] == 62)
			{
				s.CurrPos += 1U;
			}
			else
			{
				bScanEndTag = s.ScanBreakEmptyElemTag();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Pushes a nesting level and records the expected child name. The level is popped
				// again after the child block.
				s.NestDepth += 1U;
				s.ElementNames[s.NestDepth] = "VARIATION-POINT";
				s.RequireExtraCharsInBuffer(17U);
				p = (char*)(void*)s.LiteralBufferPtr + s.CurrPos;
				// The child is parsed only when the packed comparison matches and Advance(16)
				// succeeds. Otherwise the cursor is left untouched and the child stays null.
				if (p[0] == 60 && p[1] == 86 && *(long*)(p + 1) == 20548025491456086L && *(long*)(p + 5) == 22236836698259521L && *(long*)(p + 9) == 22236866760474702L && *(uint*)(p + 13) == 5111881U && p[15] == 84 && s.Advance(16U))
				{
					s.CurrPos += 16U;
					bool scanEndTag;
					result.m_VARIATION_POINT = global::ValreRex.ASLL.VARIATION_POINT.FromXmlPart2(s, out scanEndTag);
					if (scanEndTag)
					{
						s.RequireExtraCharsInBuffer(18U);
						p = (char*)(void*)s.LiteralBufferPtr + s.CurrPos;
						// When the child reports a closing tag, that tag must match exactly here,
						// or ThrowTagMismatchError ends parsing.
						if (*(uint*)p != 3080252U || *(long*)(p + 2) != 20548025491456086L || *(long*)(p + 6) != 22236836698259521L || *(long*)(p + 10) != 22236866760474702L || *(uint*)(p + 14) != 5111881U || p[16] != 84)
						{
							s.ThrowTagMismatchError("VARIATION-POINT");
						}
						s.CurrPos += 17U;
						p = (char*)(void*)s.LiteralBufferPtr + s.CurrPos;
						if (p[0] == 62)
						{
							s.CurrPos += 1U;
						}
						else
						{
							s.ScanElementEndTag();
						}
					}
				}
				s.NestDepth -= 1U;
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
