/*
 * Reads and writes one APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION XML element with optional S and T
 * attributes and up to three optional children: SHORT-LABEL, VARIATION-POINT and
 * MAP-ELEMENT-TUPLES. ToXmlInternal writes the attributes, then each non-null child through that
 * child's own ToXml, in that fixed order. FromXml(string) opens a scanner on the text and hands it
 * to the scanner-based FromXml. That method reads the attributes, then tries each child once in
 * the same order, delegating to the child type's FromXml and matching its closing tag, so children
 * in another order are not picked up.
 */
using ValreRex.Xml.Dialects.File_APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
namespace ValreRex.ASLL
{
	public partial class APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION : ARObjectBase
	{
		protected IDENTIFIER m_SHORT_LABEL;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected ValreRex.ASLL.APPLICATION_ASSOC_MAP_VALUE_SPECIFICATIONMAP_ELEMENT_TUPLES m_MAP_ELEMENT_TUPLES;

		public IDENTIFIER SHORT_LABEL
		{
			get
			{
				return m_SHORT_LABEL;
			}
			set
			{
				m_SHORT_LABEL = value;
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

		public ValreRex.ASLL.APPLICATION_ASSOC_MAP_VALUE_SPECIFICATIONMAP_ELEMENT_TUPLES MAP_ELEMENT_TUPLES
		{
			get
			{
				return m_MAP_ELEMENT_TUPLES;
			}
			set
			{
				m_MAP_ELEMENT_TUPLES = value;
			}
		}

		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			DebugOwner.Enter();
			ToXmlInternal(sbXml, sTag, sType);
			// ToXmlInternal stops right after the end tag, so the public entry adds the line break
			// itself.
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is a size estimate passed to Inc before writing; for tag "X" with S and T null
			// it is 5+1+5+0+5+0+41+12 = 69, and a 3-character S adds 24.
			int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 41 + 12;
			sbXml.Inc((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own.
			if (sType != "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")
			{
				sbXml.Append(" xsi:type=\"APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION\"");
			}
			// S and T are escaped on output and left out entirely when null.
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
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_LABEL != null)
			{
				m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_MAP_ELEMENT_TUPLES != null)
			{
				m_MAP_ELEMENT_TUPLES.ToXml(sbXml, "MAP-ELEMENT-TUPLES");
			}
			sbXml.XmlEndTag(sTag);
		}

		public static APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION FromXml(string sXml)
		{
			DebugOwner.Enter();
			// The scanner is disposed on return, and the end-tag flag from the inner FromXml is
			// discarded.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", false))
			{
				return FromXml(s, out var _);
			}
		}

		/// <summary>
		/// The result tells the caller, through bScanEndTag, whether the element had a body; the
		/// caller, not this method, then matches this element's own closing tag.
		/// </summary>
		internal unsafe static APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION result = new APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION();
			// These flags turn a second S or T attribute into an ATTRIBUTE_DUPLICATE exception
			// instead of a silent overwrite.
			bool bHasS = false;
			bool bHasT = false;
			while (true)
			{
				s.ScanWhite();
				s.EnsureBuffer(2);
				s.m_sLast = "S";
				// One 32-bit read compares the next two characters against a packed constant; on a
				// match they are skipped and the value is read with ScanString.
				if (*(uint*)(s.pkb + s.m_cp * 2) == 3997779)
				{
					s.m_cp += 2u;
					if (bHasS)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ATTRIBUTE_DUPLICATE, "S", s.m_ASXml);
					}
					result.m_S = s.ScanString();
					bHasS = true;
					continue;
				}
				s.m_sLast = "T";
				if (*(uint*)(s.pkb + s.m_cp * 2) == 3997780)
				{
					s.m_cp += 2u;
					if (bHasT)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ATTRIBUTE_DUPLICATE, "T", s.m_ASXml);
					}
					result.m_T = s.ScanString();
					bHasT = true;
					continue;
				}
				// The loop ends only at the end of the start tag; any other attribute is skipped,
				// so unknown attributes do not fail the parse.
				if (*(ushort*)(s.pkb + s.m_cp * 2) == 62 || (*(ushort*)(s.pkb + s.m_cp * 2) == 47 && *(ushort*)(s.pkb + (s.m_cp + 1u) * 2) == 62))
				{
					break;
				}
				s.SkipArbitraryAttribute();
			}
			s.m_sLast = null;
			bScanEndTag = true;
			// A one-character close is consumed here and bScanEndTag stays true; any other form is
			// left to ScanTagEnd to decide.
			if (*(ushort*)(s.pkb + s.m_cp * 2) == 62)
			{
				s.m_cp++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				s.ScanWhite();
				// The child's name is pushed on the scanner's tag stack for this attempt and
				// popped afterwards, whether or not the child was present.
				s.m_tos++;
				s.m_astXmlTags[s.m_tos] = "SHORT-LABEL";
				s.EnsureBuffer(13);
				// The packed differences are ORed, so the test passes only when every one is zero;
				// IsNameEnd(12) stops a longer name with the same prefix from matching, and 12 is
				// the opening character plus the 11-character name.
				if (*(ushort*)(s.pkb + s.m_cp * 2) == 60 && *(ushort*)(s.pkb + (s.m_cp + 1u) * 2) == 83 && (*(long*)(s.pkb + (s.m_cp + 1u) * 2) - 23081287397408851L | *(long*)(s.pkb + (s.m_cp + 5u) * 2) - 18296199906656340L | *(uint*)(s.pkb + (s.m_cp + 9u) * 2) - 4522050 | *(ushort*)(s.pkb + (s.m_cp + 11u) * 2) - 76) == 0L && s.IsNameEnd(12u))
				{
					s.m_cp += 12u;
					bool bShortLabelEnd;
					result.m_SHORT_LABEL = IDENTIFIER.FromXml(s, out bShortLabelEnd);
					// A child that reports no body was self-closed, so there is no closing tag to
					// match.
					if (bShortLabelEnd)
					{
						s.EnsureBuffer(14);
						// The closing tag spans 13 characters; if the fast compare finds any
						// difference, ScanEndTag("SHORT-LABEL") is called instead.
						if ((*(uint*)(s.pkb + s.m_cp * 2) - 3080252 | *(long*)(s.pkb + (s.m_cp + 2u) * 2) - 23081287397408851L | *(long*)(s.pkb + (s.m_cp + 6u) * 2) - 18296199906656340L | *(uint*)(s.pkb + (s.m_cp + 10u) * 2) - 4522050 | *(ushort*)(s.pkb + (s.m_cp + 12u) * 2) - 76) != 0L)
						{
							s.ScanEndTag("SHORT-LABEL");
						}
						s.m_cp += 13u;
						// The closing character is consumed directly when it follows the name;
						// otherwise SkipArbitraryEndTag deals with the rest of the end tag.
						if (*(ushort*)(s.pkb + s.m_cp * 2) == 62)
						{
							s.m_cp++;
						}
						else
						{
							s.SkipArbitraryEndTag();
						}
					}
				}
				s.m_tos--;
				s.ScanWhite();
				s.m_tos++;
				s.m_astXmlTags[s.m_tos] = "VARIATION-POINT";
				s.EnsureBuffer(17);
				// This uses the same pattern as SHORT-LABEL; 16 is the opening character plus the
				// 15-character name.
				if (*(ushort*)(s.pkb + s.m_cp * 2) == 60 && *(ushort*)(s.pkb + (s.m_cp + 1u) * 2) == 86 && (*(long*)(s.pkb + (s.m_cp + 1u) * 2) - 20548025491456086L | *(long*)(s.pkb + (s.m_cp + 5u) * 2) - 22236836698259521L | *(long*)(s.pkb + (s.m_cp + 9u) * 2) - 22236866760474702L | *(uint*)(s.pkb + (s.m_cp + 13u) * 2) - 5111881 | *(ushort*)(s.pkb + (s.m_cp + 15u) * 2) - 84) == 0L && s.IsNameEnd(16u))
				{
					s.m_cp += 16u;
					bool bVariationPointEnd;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bVariationPointEnd);
					if (bVariationPointEnd)
					{
						s.EnsureBuffer(18);
						if ((*(uint*)(s.pkb + s.m_cp * 2) - 3080252 | *(long*)(s.pkb + (s.m_cp + 2u) * 2) - 20548025491456086L | *(long*)(s.pkb + (s.m_cp + 6u) * 2) - 22236836698259521L | *(long*)(s.pkb + (s.m_cp + 10u) * 2) - 22236866760474702L | *(uint*)(s.pkb + (s.m_cp + 14u) * 2) - 5111881 | *(ushort*)(s.pkb + (s.m_cp + 16u) * 2) - 84) != 0L)
						{
							s.ScanEndTag("VARIATION-POINT");
						}
						s.m_cp += 17u;
						if (*(ushort*)(s.pkb + s.m_cp * 2) == 62)
						{
							s.m_cp++;
						}
						else
						{
							s.SkipArbitraryEndTag();
						}
					}
				}
				s.m_tos--;
				s.ScanWhite();
				s.m_tos++;
				s.m_astXmlTags[s.m_tos] = "MAP-ELEMENT-TUPLES";
				s.EnsureBuffer(20);
				// This also follows the same pattern; 19 is the opening character plus the
				// 18-character name.
				if (*(ushort*)(s.pkb + s.m_cp * 2) == 60 && *(ushort*)(s.pkb + (s.m_cp + 1u) * 2) == 77 && (*(long*)(s.pkb + (s.m_cp + 1u) * 2) - 12666717553623117L | *(long*)(s.pkb + (s.m_cp + 5u) * 2) - 21673869564444741L | *(long*)(s.pkb + (s.m_cp + 9u) * 2) - 12666734734344261L | *(long*)(s.pkb + (s.m_cp + 13u) * 2) - 21392441832964180L | *(uint*)(s.pkb + (s.m_cp + 17u) * 2) - 5439557) == 0L && s.IsNameEnd(19u))
				{
					s.m_cp += 19u;
					bool bMapElementTuplesEnd;
					result.m_MAP_ELEMENT_TUPLES = ValreRex.ASLL.APPLICATION_ASSOC_MAP_VALUE_SPECIFICATIONMAP_ELEMENT_TUPLES.FromXml(s, out bMapElementTuplesEnd);
					if (bMapElementTuplesEnd)
					{
						s.EnsureBuffer(21);
						if ((*(uint*)(s.pkb + s.m_cp * 2) - 3080252 | *(long*)(s.pkb + (s.m_cp + 2u) * 2) - 12666717553623117L | *(long*)(s.pkb + (s.m_cp + 6u) * 2) - 21673869564444741L | *(long*)(s.pkb + (s.m_cp + 10u) * 2) - 12666734734344261L | *(long*)(s.pkb + (s.m_cp + 14u) * 2) - 21392441832964180L | *(uint*)(s.pkb + (s.m_cp + 18u) * 2) - 5439557) != 0L)
						{
							s.ScanEndTag("MAP-ELEMENT-TUPLES");
						}
						s.m_cp += 20u;
						if (*(ushort*)(s.pkb + s.m_cp * 2) == 62)
						{
							s.m_cp++;
						}
						else
						{
							s.SkipArbitraryEndTag();
						}
					}
				}
				s.m_tos--;
				s.ScanWhite();
			}
			else
			{
				// When the element has no body, no children are read and only trailing whitespace
				// is skipped.
				s.ScanWhite();
			}
			return result;
		}

		public APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION()
		{
		}
	}
}
