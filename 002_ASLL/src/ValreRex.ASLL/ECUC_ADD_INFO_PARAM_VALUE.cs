/*
 * Reads and writes one ECUC-ADD-INFO-PARAM-VALUE XML element, which carries six optional child
 * values and the S and T attributes. ToXml_ writes the start tag with any S and T attributes, then
 * each non-null child in a fixed order, then the end tag, and ToXml adds a line break after it.
 * FromXml wraps a string in an XmlStreamScanner and passes it to FromXml_. FromXml_ reads the
 * attributes, then probes for each child in that same order by comparing buffer contents at fixed
 * offsets against constants, and passes each child's body to that child type's own FromXml_.
 */
using ValreRex.Xml.Dialects.File_ECUC_ADD_INFO_PARAM_VALUE;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;
using ___xml = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	public partial class ECUC_ADD_INFO_PARAM_VALUE : ARObjectBase
	{
		/// <summary>
		/// Each child field stays null when its element is absent on read, and ToXml_ skips a null
		/// field on write, so each child is optional in both directions.
		/// </summary>
		protected		POSITIVE_INTEGER					m_INDEX;
		protected		ECUC_ADD_INFO_PARAM_VALUEDEFINITION_REF	m_DEFINITION_REF;
		protected		ANNOTATIONS					m_ANNOTATIONS;
		protected		BOOLEAN						m_IS_AUTO_VALUE;
		protected		VARIATION_POINT					m_VARIATION_POINT;
		protected		DOCUMENTATION_BLOCK				m_VALUE;
		
		public POSITIVE_INTEGER INDEX
		{
			get => m_INDEX;
			set => m_INDEX = value;
		}
		
		public ECUC_ADD_INFO_PARAM_VALUEDEFINITION_REF DEFINITION_REF
		{
			get => m_DEFINITION_REF;
			set => m_DEFINITION_REF = value;
		}
		
		public ANNOTATIONS ANNOTATIONS
		{
			get => m_ANNOTATIONS;
			set => m_ANNOTATIONS = value;
		}

		public BOOLEAN IS_AUTO_VALUE
		{
			get => m_IS_AUTO_VALUE;
			set => m_IS_AUTO_VALUE = value;
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get => m_VARIATION_POINT;
			set => m_VARIATION_POINT = value;
		}

		public DOCUMENTATION_BLOCK VALUE
		{
			get => m_VALUE;
			set => m_VALUE = value;
		}
		
		/// <summary>
		/// Line-terminated form of ToXml_, which itself adds no line break after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXml_(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		/// <summary>
		/// Append this object as XML to the specified writer.
		/// </summary>
		/// <param name="sbXml">Writer to append the XML to.</param>
		internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to Ensure before writing: 5 per name or attribute, 8 per
			// attribute character, plus 37 for the tag delimiters. For example, a 25-character tag
			// with S null and a 4-character T gives 5+25+5+0+5+32 = 72, then 72+37 = 109.
			uint iLength = (uint)(5 + sTag.Length +
			5 + (m_S != null ? m_S.Length * 8 : 0) +
			5 + (m_T != null ? m_T.Length * 8 : 0));
			iLength += 25u + 12;	// '<bla bla="bla">\r\n' + '</bla>\r\n'
			sbXml.Ensure(iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller expects a different type name
			// than this element's own.
			if (sType != "ECUC-ADD-INFO-PARAM-VALUE")
				sbXml.Append(" xsi:type=\"ECUC-ADD-INFO-PARAM-VALUE\"");
			// S and T are escaped so that quotes or markup in their values cannot end the
			// attribute early.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order that FromXml_ probes for them, so output from
			// this method reads back with every child matched.
			if (m_INDEX != null)
				m_INDEX.ToXml(sbXml, "INDEX", "POSITIVE-INTEGER");
			if (m_DEFINITION_REF != null)
				m_DEFINITION_REF.ToXml(sbXml, "DEFINITION-REF", "ECUC-ADD-INFO-PARAM-VALUEDEFINITION-REF");
			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_IS_AUTO_VALUE != null)
				m_IS_AUTO_VALUE.ToXml(sbXml, "IS-AUTO-VALUE", "BOOLEAN");
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_VALUE != null)
				m_VALUE.ToXml(sbXml, "VALUE", "DOCUMENTATION-BLOCK");
			sbXml.AppendEndTag(sTag);
		}
		
		/// <summary>
		/// Create a(n) ECUC_ADD_INFO_PARAM_VALUE instance from an XML string.
		/// </summary>
		/// <param name="sXml">XML serialized ECUC_ADD_INFO_PARAM_VALUE instance.</param>
		/// <returns>A(n) ECUC_ADD_INFO_PARAM_VALUE instance.</returns>
		public static ECUC_ADD_INFO_PARAM_VALUE FromXml(string sXml)
		{
			// The scanner is disposed when the call ends, and the end-tag flag is thrown away
			// because no enclosing element is left to close.
			using (global::Native.XmlStreamScanner structure = new global::Native.XmlStreamScanner(sXml, "ECUC-ADD-INFO-PARAM-VALUE", false))
				return FromXml_(structure, out bool _);
		}
		
		/// <summary>
		/// Creates an instance of ECUC_ADD_INFO_PARAM_VALUE from an XML element in a structure of XML elements.
		/// </summary>
		/// <param name="bScanEndTag">Is set to true if the calling function must scan for the end tag.</param>
		/// <returns>An instance of ECUC_ADD_INFO_PARAM_VALUE.</returns>
		internal static unsafe ECUC_ADD_INFO_PARAM_VALUE FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// The two flags record whether S and T have been seen, so that a repeated attribute
			// raises an error instead of overwriting the first value.
			ECUC_ADD_INFO_PARAM_VALUE	__instance = new ECUC_ADD_INFO_PARAM_VALUE();
			bool			__bTextStateFlag = false;
			bool			__bTailStateFlag = false;
			
			for (;;)
			{
				s.SkipWhitespace();
				// Two positions are made available because the attribute checks below read two
				// characters at once, for example in 'S=' and "/>".
				s.Ensure(2);	// '>' or "/>"
				
				s.___sRequiredAttribute = "S";
				if (*(int*)(s.pBuffer + s.nIndex) == 3997779)	// 'S='
				{
					s.nIndex += 2;
					// A second S on the same element throws eDuplicateAttribute at the scanner's
					// current location.
					if (__bTextStateFlag)
						throw new XmlScanException(Error.eDuplicateAttribute, "S", s.Location);
					__instance.m_S = s.ReadAttributeValue();
					__bTextStateFlag = true;
				}
				else
				{
					s.___sRequiredAttribute = "T";
					if (*(int*)(s.pBuffer + s.nIndex) == 3997780)	// 'T='
					{
						s.nIndex += 2;
						if (__bTailStateFlag)
							throw new XmlScanException(Error.eDuplicateAttribute, "T", s.Location);
						__instance.m_T = s.ReadAttributeValue();
						__bTailStateFlag = true;
					}
					else if (*(ushort*)(s.pBuffer + s.nIndex) == '>' ||
						*(ushort*)(s.pBuffer + s.nIndex) == '/' &&
						*(ushort*)(s.pBuffer + s.nIndex + 1) == '>')
					{
						// The loop ends only at '>' or "/>", which leaves nIndex on that character
						// for the checks below.
						break;
					}
					else
					{
						// Attributes other than S and T are skipped, not stored, so they are lost
						// on a later ToXml.
						s.SkipAttribute();
					}
				}
			}
			// Cleared once the attribute loop ends, because the S and T lookups are over.
			s.___sRequiredAttribute = null;

			// A plain '>' means the element has content and an end tag to scan. Otherwise
			// CloseStartTag decides, and its result also goes back to the caller through
			// bScanEndTag.
			bScanEndTag = true;
			if (*(ushort*)(s.pBuffer + s.nIndex) == '>')
				s.nIndex++;
			else
				bScanEndTag = s.CloseStartTag();
			
			// When bScanEndTag is false there are no children, and only trailing whitespace is
			// skipped.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Depth and tag stack are raised before each child probe and lowered after it. The
				// whitespace between children is therefore skipped at this element's own depth.
				s.nDepth++;
				s.asTagStack[s.nDepth] = "INDEX";
				// Seven positions cover the six characters of '<INDEX' plus the one that
				// IsTagEnd(6) examines.
				s.Ensure(7);

				// The single-character test at +3 repeats a character that the wider compare also
				// covers, so most non-matching tags are rejected after two reads. If no match is
				// found, INDEX stays null and the scan moves on to the next expected child.
				if (s.pBuffer[s.nIndex] == '<' &&
					s.pBuffer[s.nIndex + 3] == 'D' &&
					// '<INDEX'.
					*(long*)(s.pBuffer + s.nIndex + 1) == 0x00450044004E0049L &&
					*(ushort*)(s.pBuffer + s.nIndex + 5) == 'X' &&
					// '>' or "/>".
					s.IsTagEnd(6))
				{
					// Only the tag name is consumed here. The child's FromXml_ reads its own
					// attributes and decides whether that child has an end tag.
					s.nIndex += 6;
					bool b;
					__instance.m_INDEX = POSITIVE_INTEGER.FromXml_(s, out b);
					// b is false when the child closed itself, and then no end tag is checked.
					if (b)
					{
						// Eight positions hold a two-character prefix, the five-character name and
						// one character after the name. The name constants match those of the
						// start tag, shifted by one position.
						s.Ensure(8);
						if (*(uint*)(s.pBuffer + s.nIndex) != 3080252 ||
							*(long*)(s.pBuffer + s.nIndex + 2) != 0x00450044004E0049L ||
							*(ushort*)(s.pBuffer + s.nIndex + 6) != 'X')
						{
							s.ReportEndTagMismatch("INDEX");
						}
						// This steps past the prefix and name. SkipToTagEnd handles anything that
						// sits between the name and '>', such as whitespace.
						s.nIndex += 7;
						if (s.pBuffer[s.nIndex] == '>')
							s.nIndex++;
						else
							s.SkipToTagEnd();
					}
				}
				// The remaining children repeat this probe pattern with their own lengths. For
				// example, '<DEFINITION-REF' is 15 characters, so Ensure(16) and nIndex += 15. An
				// element out of this order is not matched and is left unconsumed at the returned
				// position.
				s.nDepth--;
				s.SkipWhitespace();
				s.nDepth++;
				s.asTagStack[s.nDepth] = "DEFINITION-REF";
				s.Ensure(16);

				if (s.pBuffer[s.nIndex] == '<' &&
					s.pBuffer[s.nIndex + 3] == 'F' &&
					// '<DEFINITION-REF'.
					*(long*)(s.pBuffer + s.nIndex + 1) == 0x0049004600450044L &&
					*(long*)(s.pBuffer + s.nIndex + 5) == 0x004900540049004EL &&
					*(long*)(s.pBuffer + s.nIndex + 9) == 0x0052002D004E004FL &&
					*(int*)(s.pBuffer + s.nIndex + 13) == 4587589 &&
					// '>' or "/>".
					s.IsTagEnd(15))
				{
					s.nIndex += 15;
					bool b;
					__instance.m_DEFINITION_REF = ECUC_ADD_INFO_PARAM_VALUEDEFINITION_REF.FromXml_(s, out b);
					if (b)
					{
						s.Ensure(17);
						if (*(uint*)(s.pBuffer + s.nIndex) != 3080252 ||
							*(long*)(s.pBuffer + s.nIndex + 2) != 0x0049004600450044L ||
							*(long*)(s.pBuffer + s.nIndex + 6) != 0x004900540049004EL ||
							*(long*)(s.pBuffer + s.nIndex + 10) != 0x0052002D004E004FL ||
							*(int*)(s.pBuffer + s.nIndex + 14) != 4587589)
						{
							s.ReportEndTagMismatch("DEFINITION-REF");
						}
						s.nIndex += 16;
						if (s.pBuffer[s.nIndex] == '>')
							s.nIndex++;
						else
							s.SkipToTagEnd();
					}
				}
				s.nDepth--;
				s.SkipWhitespace();
				s.nDepth++;
				// ANNOTATIONS is the only child whose ToXml takes no type name, and its start-tag
				// probe covers 12 characters.
				s.asTagStack[s.nDepth] = "ANNOTATIONS";
				s.Ensure(13);

				if (s.pBuffer[s.nIndex] == '<' &&
					s.pBuffer[s.nIndex + 3] == 'N' &&
					// '<ANNOTATIONS'.
					*(long*)(s.pBuffer + s.nIndex + 1) == 0x004F004E004E0041L &&
					*(long*)(s.pBuffer + s.nIndex + 5) == 0x0049005400410054L &&
					*(int*)(s.pBuffer + s.nIndex + 9) == 5111887 &&
					*(ushort*)(s.pBuffer + s.nIndex + 11) == 'S' &&
					// '>' or "/>".
					s.IsTagEnd(12))
				{
					s.nIndex += 12;
					bool b;
					__instance.m_ANNOTATIONS = ANNOTATIONS.FromXml_(s, out b);
					if (b)
					{
						s.Ensure(14);
						if (*(uint*)(s.pBuffer + s.nIndex) != 3080252 ||
							*(long*)(s.pBuffer + s.nIndex + 2) != 0x004F004E004E0041L ||
							*(long*)(s.pBuffer + s.nIndex + 6) != 0x0049005400410054L ||
							*(int*)(s.pBuffer + s.nIndex + 10) != 5111887 ||
							*(ushort*)(s.pBuffer + s.nIndex + 12) != 'S')
						{
							s.ReportEndTagMismatch("ANNOTATIONS");
						}
						s.nIndex += 13;
						if (s.pBuffer[s.nIndex] == '>')
							s.nIndex++;
						else
							s.SkipToTagEnd();
					}
				}
				s.nDepth--;
				s.SkipWhitespace();
				s.nDepth++;
				s.asTagStack[s.nDepth] = "IS-AUTO-VALUE";
				// For '<IS-AUTO-VALUE' the character at +3 is the hyphen, which acts as the quick
				// first reject here.
				s.Ensure(15);

				if (s.pBuffer[s.nIndex] == '<' &&
					s.pBuffer[s.nIndex + 3] == '-' &&
					// '<IS-AUTO-VALUE'.
					*(long*)(s.pBuffer + s.nIndex + 1) == 0x0041002D00530049L &&
					*(long*)(s.pBuffer + s.nIndex + 5) == 0x002D004F00540055L &&
					*(long*)(s.pBuffer + s.nIndex + 9) == 0x0055004C00410056L &&
					*(ushort*)(s.pBuffer + s.nIndex + 13) == 'E' &&
					// '>' or "/>".
					s.IsTagEnd(14))
				{
					s.nIndex += 14;
					bool b;
					__instance.m_IS_AUTO_VALUE = BOOLEAN.FromXml_(s, out b);
					if (b)
					{
						s.Ensure(16);
						if (*(uint*)(s.pBuffer + s.nIndex) != 3080252 ||
							*(long*)(s.pBuffer + s.nIndex + 2) != 0x0041002D00530049L ||
							*(long*)(s.pBuffer + s.nIndex + 6) != 0x002D004F00540055L ||
							*(long*)(s.pBuffer + s.nIndex + 10) != 0x0055004C00410056L ||
							*(ushort*)(s.pBuffer + s.nIndex + 14) != 'E')
						{
							s.ReportEndTagMismatch("IS-AUTO-VALUE");
						}
						s.nIndex += 15;
						if (s.pBuffer[s.nIndex] == '>')
							s.nIndex++;
						else
							s.SkipToTagEnd();
					}
				}
				s.nDepth--;
				s.SkipWhitespace();
				s.nDepth++;
				s.asTagStack[s.nDepth] = "VARIATION-POINT";
				// '<VARIATION-POINT' is 16 characters, so 17 positions are needed to include the
				// character after the tag name.
				s.Ensure(17);

				if (s.pBuffer[s.nIndex] == '<' &&
					s.pBuffer[s.nIndex + 3] == 'R' &&
					// '<VARIATION-POINT'.
					*(long*)(s.pBuffer + s.nIndex + 1) == 0x0049005200410056L &&
					*(long*)(s.pBuffer + s.nIndex + 5) == 0x004F004900540041L &&
					*(long*)(s.pBuffer + s.nIndex + 9) == 0x004F0050002D004EL &&
					*(int*)(s.pBuffer + s.nIndex + 13) == 5111881 &&
					*(ushort*)(s.pBuffer + s.nIndex + 15) == 'T' &&
					// '>' or "/>".
					s.IsTagEnd(16))
				{
					s.nIndex += 16;
					bool b;
					__instance.m_VARIATION_POINT = VARIATION_POINT.FromXml_(s, out b);
					if (b)
					{
						s.Ensure(18);
						if (*(uint*)(s.pBuffer + s.nIndex) != 3080252 ||
							*(long*)(s.pBuffer + s.nIndex + 2) != 0x0049005200410056L ||
							*(long*)(s.pBuffer + s.nIndex + 6) != 0x004F004900540041L ||
							*(long*)(s.pBuffer + s.nIndex + 10) != 0x004F0050002D004EL ||
							*(int*)(s.pBuffer + s.nIndex + 14) != 5111881 ||
							*(ushort*)(s.pBuffer + s.nIndex + 16) != 'T')
						{
							s.ReportEndTagMismatch("VARIATION-POINT");
						}
						s.nIndex += 17;
						if (s.pBuffer[s.nIndex] == '>')
							s.nIndex++;
						else
							s.SkipToTagEnd();
					}
				}
				s.nDepth--;
				s.SkipWhitespace();
				s.nDepth++;
				s.asTagStack[s.nDepth] = "VALUE";
				// VALUE is probed last, matching the order in which ToXml_ writes it last.
				s.Ensure(7);

				if (s.pBuffer[s.nIndex] == '<' &&
					s.pBuffer[s.nIndex + 3] == 'L' &&
					// '<VALUE'.
					*(long*)(s.pBuffer + s.nIndex + 1) == 0x0055004C00410056L &&
					*(ushort*)(s.pBuffer + s.nIndex + 5) == 'E' &&
					// '>' or "/>".
					s.IsTagEnd(6))
				{
					s.nIndex += 6;
					bool b;
					__instance.m_VALUE = DOCUMENTATION_BLOCK.FromXml_(s, out b);
					if (b)
					{
						s.Ensure(8);
						if (*(uint*)(s.pBuffer + s.nIndex) != 3080252 ||
							*(long*)(s.pBuffer + s.nIndex + 2) != 0x0055004C00410056L ||
							*(ushort*)(s.pBuffer + s.nIndex + 6) != 'E')
						{
							s.ReportEndTagMismatch("VALUE");
						}
						s.nIndex += 7;
						if (s.pBuffer[s.nIndex] == '>')
							s.nIndex++;
						else
							s.SkipToTagEnd();
					}
				}
				// After the last child, depth goes back to this element's level and whitespace is
				// skipped, which leaves nIndex on this element's own end tag. The caller checks
				// that end tag when bScanEndTag is true.
				s.nDepth--;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			
			// The instance is returned even when no child matched, with every child field left
			// null.
			return __instance;
		}
	}
}
