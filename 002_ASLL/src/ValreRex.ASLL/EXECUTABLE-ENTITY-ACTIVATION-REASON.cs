/*
 * Reads and writes one XML element that has optional S and T attributes and four child elements in
 * a fixed order: SHORT-NAME, SHORT-NAME-FRAGMENTS, SYMBOL and BIT-POSITION. ToXml writes the start
 * tag, then asks each non-null child to write itself, then writes the end tag. FromXml wraps the
 * string in an XmlStreamScanner and calls FromXmlImpl. FromXmlImpl first reads the attributes and
 * then the children, in the same order the writer uses. SHORT-NAME must be present, and the other
 * three children may each be absent. The scanner's tag stack and cursor are shared with every
 * child parser it calls.
 */
using ValreRex.Xml.Dialects.File_EXECUTABLE_ENTITY_ACTIVATION_REASON;
using System.Xml.Serialization;
using System.Xml;

namespace ValreRex.ASLL
{
	public partial class EXECUTABLE_ENTITY_ACTIVATION_REASON : ARReferrable
	{
		/// <summary>
		/// Each child field stays null when its element is absent from the input, and ToXmlImpl
		/// writes only the fields that are non-null.
		/// </summary>
		protected EXECUTABLE_ENTITY_ACTIVATION_REASONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected C_IDENTIFIER m_SYMBOL;
		protected POSITIVE_INTEGER m_BIT_POSITION;
		public EXECUTABLE_ENTITY_ACTIVATION_REASONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS=value;} } 
		public C_IDENTIFIER SYMBOL { get { return m_SYMBOL; } set { m_SYMBOL=value;} } 
		public POSITIVE_INTEGER BIT_POSITION { get { return m_BIT_POSITION; } set { m_BIT_POSITION=value;} } 
		/// <summary>
		/// Writes the element through ToXmlImpl and then adds a line break after its end tag.
		/// </summary>
		public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlImpl( sbXml, sTag, sType);
			sbXml.WriteUtf16Char('\r', '\n');
		}

		internal void ToXmlImpl(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves buffer space before the start tag is written, allowing 8 units for each
			// attribute character so escaped values fit. For example, with tag "X", an S of length
			// 2 and a null T: 5+1+5+16+5+0+35+12 = 79.
			int n = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 35 + 12;
			sbXml.CheckBufferSpace((uint)n);
			sbXml.WriteUtf16Char('<');
			sbXml.WriteUtf16String(sTag);
			// The xsi:type attribute is written only when the caller's declared type differs, so
			// the concrete type is recorded when the element fills a slot of another type.
			if(sType != "EXECUTABLE-ENTITY-ACTIVATION-REASON")
			{
				sbXml.WriteUtf16String(" xsi:type=\"EXECUTABLE-ENTITY-ACTIVATION-REASON\"");
			}
			if(m_S != null)
			{
				sbXml.WriteUtf16String(" S=\"");			
				sbXml.WriteEncodedText(m_S);
				sbXml.WriteUtf16Char('"');
			}
			if(m_T != null)
			{
				sbXml.WriteUtf16String(" T=\"");			
				sbXml.WriteEncodedText(m_T);
				sbXml.WriteUtf16Char('"');
			}
			// The children must be written in this order because FromXmlImpl accepts them only in
			// the same sequence.
			sbXml.WriteUtf16Char('>', '\r', '\n');
			if(m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if(m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if(m_SYMBOL != null)
			{
				m_SYMBOL.ToXml(sbXml, "SYMBOL", "C-IDENTIFIER");
			}
			if(m_BIT_POSITION != null)
			{
				m_BIT_POSITION.ToXml(sbXml, "BIT-POSITION", "POSITIVE-INTEGER");
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// The scanner is disposed when the using block ends, and the end-tag flag is not needed at
		/// this top level.
		/// </summary>
		public static EXECUTABLE_ENTITY_ACTIVATION_REASON FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "EXECUTABLE-ENTITY-ACTIVATION-REASON", false))
			{
				bool bScanEndTag;
				return FromXmlImpl( s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor to sit just after the tag name. It does not consume this element's
		/// own end tag: the caller checks it whenever the returned bScanEndTag is true, as this
		/// method does for each child.
		/// </summary>
		internal static unsafe EXECUTABLE_ENTITY_ACTIVATION_REASON FromXmlImpl(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			EXECUTABLE_ENTITY_ACTIVATION_REASON EXECUTABLE_ENTITY_ACTIVATION_REASON = new EXECUTABLE_ENTITY_ACTIVATION_REASON();
			bool bSFound = false;
			bool bTFound = false;
			// Each pass skips blanks and compares the next two characters at once through a uint
			// read. A repeated S or T throws AttributeDuplicate. The loop stops at ">" or "/>",
			// and any other attribute goes to UnknowAttribute.
			do
			{
				s.ScanNextBlank();
				s.CheckBufferSize(2);
				s.m_pKeyWord = "S";
				if(*(uint*)(s.m_pString + s.m_nChar) == 3997779)
				{
					s.m_nChar += 2;
					if(bSFound)
					{
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeDuplicate, "S", s.m_sError);
					}
					EXECUTABLE_ENTITY_ACTIVATION_REASON.m_S=s.ScanAttrvalue();
					bSFound = true;
				}
				else
				{
					s.m_pKeyWord = "T";
					if(*(uint*)(s.m_pString + s.m_nChar) == 3997780)
					{
						s.m_nChar += 2;
						if(bTFound)
						{
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.AttributeDuplicate, "T", s.m_sError);
						}
						EXECUTABLE_ENTITY_ACTIVATION_REASON.m_T=s.ScanAttrvalue();
						bTFound = true;
					}
					else
					{
						if((s.m_pString[s.m_nChar]=='>') ||
							((s.m_pString[s.m_nChar]=='/') &&
							(s.m_pString[s.m_nChar + 1]=='>')))
						{
							break;
						}
						s.UnknowAttribute();
					}
				}
			}
			while(true);
			// Clears the attribute keyword once the attribute list has been fully read.
			s.m_pKeyWord=null;
			bScanEndTag = true;
			// A ">" means children follow. Otherwise ReadEmptyTag's result decides whether
			// children and an end tag are scanned.
			if(s.m_pString[s.m_nChar]=='>')
			{
				s.m_nChar++;
			}
			else
			{
				bScanEndTag = s.ReadEmptyTag();
			}
			if(bScanEndTag)
			{
				s.ScanNextBlank();
				// Pushes the expected child name onto the scanner's tag stack so that errors can
				// name it. Each child pushes and then pops it.
				s.m_nTags++;
				s.m_sTag[s.m_nTags]="SHORT-NAME";
				s.CheckBufferSize(12);
				// Compares several UTF-16 characters per read through long and uint pointer casts,
				// after CheckBufferSize makes enough characters available. Because SHORT-NAME is
				// mandatory, a mismatch throws TagExpected.
				if((s.m_pString[s.m_nChar]=='<') &&
					(s.m_pString[s.m_nChar + 2]=='H') &&
					(((*(long*)(s.m_pString + s.m_nChar + 1) - 23081287397408851L) | (*(long*)(s.m_pString + s.m_nChar + 5) - 18296208496590932L) | (*(uint*)(s.m_pString + s.m_nChar + 9) - 4522061u)) == 0) &&
					s.IsTagEnd(11))
				{
					// Skips "<" plus the 10-character name, 11 characters in all.
					s.m_nChar += 11;
					bool bScan;
					EXECUTABLE_ENTITY_ACTIVATION_REASON.m_SHORT_NAME = IDENTIFIER.FromXmlImpl(s, out bScan);
					// When the child reports content, its closing tag must follow; 12 covers "</"
					// plus the name, and a mismatch goes to UnknowTag.
					if(bScan)
					{
						s.CheckBufferSize(13);
						if(((*(uint*)(s.m_pString + s.m_nChar) - 3080252u) | (*(long*)(s.m_pString + s.m_nChar + 2) - 23081287397408851L) | (*(long*)(s.m_pString + s.m_nChar + 6) - 18296208496590932L) | (*(uint*)(s.m_pString + s.m_nChar + 10) - 4522061u)) != 0)
						{
							s.UnknowTag("SHORT-NAME");
						}
						s.m_nChar += 12;
						if(s.m_pString[s.m_nChar]=='>')
						{
							s.m_nChar++;
						}
						else
						{
							s.SkipBlank();
						}
					}
				}
				else
				{
					throw new Xml.Helper.XmlScanException(Xml.Helper.Error.TagExpected, s.m_sTag[s.m_nTags], s.m_sError);
				}
				s.m_nTags--;
				s.ScanNextBlank();
				s.m_nTags++;
				s.m_sTag[s.m_nTags]="SHORT-NAME-FRAGMENTS";
				s.CheckBufferSize(22);
				// This child is optional: on a mismatch, nothing is consumed and the field stays
				// null.
				if((s.m_pString[s.m_nChar]=='<') &&
					(s.m_pString[s.m_nChar + 2]=='H') &&
					(((*(long*)(s.m_pString + s.m_nChar + 1) - 23081287397408851L) | (*(long*)(s.m_pString + s.m_nChar + 5) - 18296208496590932L) | (*(long*)(s.m_pString + s.m_nChar + 9) - 19703441647796301L) | (*(long*)(s.m_pString + s.m_nChar + 13) - 21673878153658450L) | (*(long*)(s.m_pString + s.m_nChar + 17) - 23362783849349189L)) == 0) &&
					s.IsTagEnd(21))
				{
					s.m_nChar += 21;
					bool bScan;
					EXECUTABLE_ENTITY_ACTIVATION_REASON.m_SHORT_NAME_FRAGMENTS = EXECUTABLE_ENTITY_ACTIVATION_REASONSHORT_NAME_FRAGMENTS.FromXmlImpl(s, out bScan);
					if(bScan)
					{
						s.CheckBufferSize(23);
						if(((*(uint*)(s.m_pString + s.m_nChar) - 3080252u) | (*(long*)(s.m_pString + s.m_nChar + 2) - 23081287397408851L) | (*(long*)(s.m_pString + s.m_nChar + 6) - 18296208496590932L) | (*(long*)(s.m_pString + s.m_nChar + 10) - 19703441647796301L) | (*(long*)(s.m_pString + s.m_nChar + 14) - 21673878153658450L) | (*(long*)(s.m_pString + s.m_nChar + 18) - 23362783849349189L)) != 0)
						{
							s.UnknowTag("SHORT-NAME-FRAGMENTS");
						}
						s.m_nChar += 22;
						if(s.m_pString[s.m_nChar]=='>')
						{
							s.m_nChar++;
						}
						else
						{
							s.SkipBlank();
						}
					}
				}
				s.m_nTags--;
				s.ScanNextBlank();
				s.m_nTags++;
				s.m_sTag[s.m_nTags]="SYMBOL";
				s.CheckBufferSize(8);
				// SYMBOL is optional and is tried only after the SHORT-NAME-FRAGMENTS step.
				if((s.m_pString[s.m_nChar]=='<') &&
					(s.m_pString[s.m_nChar + 2]=='Y') &&
					(((*(long*)(s.m_pString + s.m_nChar + 1) - 18577679181217875L) | (*(uint*)(s.m_pString + s.m_nChar + 5) - 4980815u)) == 0) &&
					s.IsTagEnd(7))
				{
					s.m_nChar += 7;
					bool bScan;
					EXECUTABLE_ENTITY_ACTIVATION_REASON.m_SYMBOL = C_IDENTIFIER.FromXmlImpl(s, out bScan);
					if(bScan)
					{
						s.CheckBufferSize(9);
						if(((*(uint*)(s.m_pString + s.m_nChar) - 3080252u) | (*(long*)(s.m_pString + s.m_nChar + 2) - 18577679181217875L) | (*(uint*)(s.m_pString + s.m_nChar + 6) - 4980815u)) != 0)
						{
							s.UnknowTag("SYMBOL");
						}
						s.m_nChar += 8;
						if(s.m_pString[s.m_nChar]=='>')
						{
							s.m_nChar++;
						}
						else
						{
							s.SkipBlank();
						}
					}
				}
				s.m_nTags--;
				s.ScanNextBlank();
				s.m_nTags++;
				s.m_sTag[s.m_nTags]="BIT-POSITION";
				s.CheckBufferSize(14);
				// BIT-POSITION is optional and must come last, since no children are read after
				// it.
				if((s.m_pString[s.m_nChar]=='<') &&
					(s.m_pString[s.m_nChar + 2]=='I') &&
					(((*(long*)(s.m_pString + s.m_nChar + 1) - 12666734734016578L) | (*(long*)(s.m_pString + s.m_nChar + 5) - 20548029787340880L) | (*(long*)(s.m_pString + s.m_nChar + 9) - 21955387490631764L)) == 0) &&
					s.IsTagEnd(13))
				{
					s.m_nChar += 13;
					bool bScan;
					EXECUTABLE_ENTITY_ACTIVATION_REASON.m_BIT_POSITION = POSITIVE_INTEGER.FromXmlImpl(s, out bScan);
					if(bScan)
					{
						s.CheckBufferSize(15);
						if(((*(uint*)(s.m_pString + s.m_nChar) - 3080252u) | (*(long*)(s.m_pString + s.m_nChar + 2) - 12666734734016578L) | (*(long*)(s.m_pString + s.m_nChar + 6) - 20548029787340880L) | (*(long*)(s.m_pString + s.m_nChar + 10) - 21955387490631764L)) != 0)
						{
							s.UnknowTag("BIT-POSITION");
						}
						s.m_nChar += 14;
						if(s.m_pString[s.m_nChar]=='>')
						{
							s.m_nChar++;
						}
						else
						{
							s.SkipBlank();
						}
					}
				}
				s.m_nTags--;
				s.ScanNextBlank();
			}
			else
			{
				// A self-closing element leaves every child field null.
				s.ScanNextBlank();
			}
			return EXECUTABLE_ENTITY_ACTIVATION_REASON;
		}
	}
}
