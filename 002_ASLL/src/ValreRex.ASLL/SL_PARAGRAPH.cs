/*
 * Writes a paragraph object with optional S, T and L attributes and a mixed list of child content
 * as XML, and parses the same shape back from a character buffer. Writing runs from ToXml into
 * __CommonToXml, which emits the attributes and then each Choice entry in list order by testing
 * its runtime type. Reading runs from FromXml into __CommonFromXml, which moves a pointer-based
 * scanner over the attributes and then over child elements and text, recursing for nested
 * paragraphs. Both directions use m_LSpecified to decide whether L is present. The parser reports
 * through an out flag whether its caller still has to consume a closing tag.
 */
using ValreRex.Xml.Dialects.File_SL_PARAGRAPH;
namespace ValreRex.ASLL
{
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	public partial class SL_PARAGRAPH : ARObjectBase
	{
		/// <summary>
		/// Only meaningful while m_LSpecified is true; the writer ignores it otherwise, so an unset
		/// enum field is never emitted.
		/// </summary>
		protected L_ENUM__SIMPLE m_L;
		protected bool m_LSpecified;
		protected List<object> m_Choice;

		public L_ENUM__SIMPLE L
		{
			get{ return m_L;}
			// Assigning L also marks it as specified, so any value set here, including the enum's
			// default, is written out; set LSpecified to false afterwards to suppress it.
			set { m_L = value; m_LSpecified = true; }
		}

		public bool LSpecified
		{
			get { return m_LSpecified; }
			set { m_LSpecified = value; }
		}

		/// <summary>
		/// Child content in document order. The parser creates the list only when at least one
		/// child or text run was read, so it stays null for an empty paragraph. Entries whose type
		/// the writer does not test for produce no output.
		/// </summary>
		public List<object> Choice { get { return m_Choice; } set { m_Choice = value; } }

		/// <summary>
		/// Public write entry: it writes the element through __CommonToXml and then a CRLF after
		/// it. Nested paragraphs call __CommonToXml directly and get no line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__CommonToXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');		// SL_PARAGRAPH
		}

		internal unsafe void __CommonToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate requested before writing; each attribute counts eight per
			// character and the rest are fixed amounts. Example: tag "P", S null, T "ab" gives
			// 5+1+5+0+5+16+5+7+12+12 = 68. Child elements are written by their own methods, which
			// make their own requests.
			int nChars = 5 + sTag.Length + 5 +
				((m_S != null)?(m_S.Length*8):0)+5+((m_T != null)?(m_T.Length*8):0)+5+7+12+12;
			sbXml.EnsureCapacity((uint)nChars);
			sbXml.Write('<');
			sbXml.Write(sTag);

			// xsi:type is added only when the type the caller expects differs. For FT children the
			// parent passes "SL-PARAGRAPH", so none is written there.
			if (sType != "SL-PARAGRAPH")
				sbXml.Write(" xsi:type=\"SL-PARAGRAPH\"");

			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.ToXmlEncodeAttrValue(m_S);
				sbXml.Write('"');
			}

			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.ToXmlEncodeAttrValue(m_T);
				sbXml.Write('"');
			}

			// L is written only when specified, either through the L property or by the parser.
			if (m_LSpecified)
			{
				sbXml.Write(" L=\"");

				// Enum values below 137 are looked up in Pi.L_ENUM__SIMPLE. Any larger value
				// leaves the attribute written as L="" instead of raising an error.
				if ((int)m_L < 137)
				{
					sbXml.Write(Pi.L_ENUM__SIMPLE[(int)m_L]);
				}

				sbXml.Write('"');
			}


			// The start tag is always closed with '>' here, even with no children, and EndTag
			// finishes the element after the content.
			sbXml.Write('>');

			if (m_Choice != null)
			{
				// The type tests below are separate ifs, not an else-if chain, so every test runs
				// for each entry.
				foreach(object o in m_Choice)
				{
					// Nested paragraphs are written under the tag FT with the expected type
					// "SL-PARAGRAPH", so they carry no xsi:type attribute. This matches the FT
					// branch of the parser.
					SL_PARAGRAPH oSL_PARAGRAPH = o as SL_PARAGRAPH;
					if (oSL_PARAGRAPH != null)
						oSL_PARAGRAPH.__CommonToXml(sbXml, "FT", "SL-PARAGRAPH");
					SL_PARAGRAPHTRACE_REF oSL_PARAGRAPHTRACE_REF = o as SL_PARAGRAPHTRACE_REF;
					if (oSL_PARAGRAPHTRACE_REF != null)
						oSL_PARAGRAPHTRACE_REF.__n2db1beb22c24b1d2b270bcc3(sbXml, "TRACE-REF", "SL-PARAGRAPHTRACE-REF");
					TT oTT = o as TT;
					if (oTT != null)
						oTT.ToXmlx(sbXml, "TT", "TT");
					BR oBR = o as BR;
					if (oBR != null)
						oBR.__n2db1beb22c24b1d2b270bcc3(sbXml, "BR", "BR");
					XREF oXREF = o as XREF;
					if (oXREF != null)
						oXREF.WriteXml(sbXml, "XREF", "XREF");
					XREF_TARGET oXREF_TARGET = o as XREF_TARGET;
					if (oXREF_TARGET != null)
						oXREF_TARGET.ToXml2(sbXml, "XREF-TARGET", "XREF-TARGET");
					EMPHASIS_TEXT oEMPHASIS_TEXT = o as EMPHASIS_TEXT;
					if (oEMPHASIS_TEXT != null)
						oEMPHASIS_TEXT.InternalToXml(sbXml, "E", "EMPHASIS-TEXT");
					SUPSCRIPT oSUPSCRIPT = o as SUPSCRIPT;
					if (oSUPSCRIPT != null)
						oSUPSCRIPT.ToXmlx(sbXml, "SUP", "SUPSCRIPT");
					SUBSCRIPT oSUBSCRIPT = o as SUBSCRIPT;
					if (oSUBSCRIPT != null)
						oSUBSCRIPT.ToXmlx(sbXml, "SUB", "SUBSCRIPT");
					INDEX_ENTRY oINDEX_ENTRY = o as INDEX_ENTRY;
					if (oINDEX_ENTRY != null)
						oINDEX_ENTRY.ToXmlContent(sbXml, "IE", "INDEX-ENTRY");
					STD oSTD = o as STD;
					if (oSTD != null)
						oSTD.ToXmlNonVirtual(sbXml, "STD", "STD");
					XDOC oXDOC = o as XDOC;
					if (oXDOC != null)
						oXDOC.ToXml_InternalFunc(sbXml, "XDOC", "XDOC");
					XFILE oXFILE = o as XFILE;
					if (oXFILE != null)
						oXFILE.ToXml_internal(sbXml, "XFILE", "XFILE");
					// Text runs are written with the attribute-value encoder and are placed
					// directly between the surrounding child elements.
					if (o is XString)
					{
						XString t = (XString)o;
						sbXml.ToXmlEncodeAttrValue(t);
					}
				} // foreach
			} // Choice != null

			sbXml.EndTag(sTag);
		}

/// <summary>
/// Parses a whole SL-PARAGRAPH from a string. The using block disposes the scanner even when
/// parsing throws, and the end-tag flag returned by the parse is not used here.
/// </summary>
public static SL_PARAGRAPH FromXml(string sXml)
{
global::ValreRex.ASLL.VToolbox.INSTANCE.require();

	using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SL-PARAGRAPH", false))
	{
		bool bScanEndTag;
		return __CommonFromXml(s, out bScanEndTag);
	}
}
		/// <summary>
		/// Expects the scanner just past the element name, as each caller leaves it after matching
		/// '&lt;' and the name. Returns the new object and sets bScanEndTag to true when content
		/// was read, so the caller must still match and consume the closing tag.
		/// </summary>
		internal static unsafe SL_PARAGRAPH __CommonFromXml(
			global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SL_PARAGRAPH o = new SL_PARAGRAPH();
			// One flag per attribute, so a repeated S, T or L raises XML_Duplicate_Attribute
			// instead of overwriting the earlier value.
			bool bFound__S = false;
			bool bFound__T = false;
			bool bFound__L = false;

			while (true)
			{
				// Attribute loop: each pass skips whitespace and ensures two characters are
				// available for the two-character comparisons below.
				s.SkipWhiteSpace();
				s.EnsureCapacity(2);
				s.CurrAttrName = "S";
				// The uint read at the cursor covers two characters, as the Pos += 2 on a match
				// shows, and is compared with a fixed constant. CurrAttrName is set to each
				// candidate before its test and cleared to null once the attributes end.
				if (*(uint*)(s.PInput + s.Pos) == 3997779U)
				{
					s.Pos += 2;
					if (bFound__S)
						throw new XmlScanException(Error.XML_Duplicate_Attribute, "S",
							s.StreamPositionAsString);
					o.m_S = s.ScanAttrValue();
					bFound__S = true;
				} // "S"
				else
				{
					s.CurrAttrName = "T";
					if (*(uint*)(s.PInput + s.Pos) == 3997780U)
					{
						s.Pos += 2;
						if (bFound__T)
							throw new XmlScanException(Error.XML_Duplicate_Attribute, "T",
								s.StreamPositionAsString);
						o.m_T = s.ScanAttrValue();
						bFound__T = true;
					} // "T"
					else
					{
						s.CurrAttrName = "L";
						if (*(uint*)(s.PInput + s.Pos) == 3997772U)
						{
							s.Pos += 2;
							if (bFound__L)
								throw new XmlScanException(Error.XML_Duplicate_Attribute, "L",
									s.StreamPositionAsString);
							// L is scanned against the same Pi.L_ENUM__SIMPLE table the writer
							// uses. Setting m_LSpecified makes a parsed L appear again on output.
							o.m_L = (L_ENUM__SIMPLE)s.ScanAttrValueInt(Pi.L_ENUM__SIMPLE);
							o.m_LSpecified = true; 
							bFound__L = true;
						} // "L"
						else
						{
							// Attributes end at '>' or at '/' followed by '>'. Any other character
							// starts an attribute this type does not list; ScanUnknownAttribute
							// handles it and the loop continues.
							if ((*(ushort*)(s.PInput + s.Pos) == (char)'>') ||
								((*(ushort*)(s.PInput + s.Pos) == (char)'/') &&
								 (*(ushort*)(s.PInput + s.Pos + 1) == (char)'>') ) )
								break;		// End of attributes. Goto Elements
							s.ScanUnknownAttribute();
						} // Unknown attribute in tag
					} // else Not T
				} // else Not S
			} // while attributes
			s.CurrAttrName = null;

			// After '>' content follows, so the flag stays true and only '>' is consumed.
			// Otherwise ScanTagEndGtW decides, and when it returns false the content loop is
			// skipped.
			bScanEndTag = true;
			if (*(ushort*)(s.PInput + s.Pos) == (char)'>')
				s.Pos++;
			else
				bScanEndTag = s.ScanTagEndGtW();
			if (bScanEndTag == true)
			{
				// Content loop: each pass reads at most one child, trying the tags in the fixed
				// order below and then text. It stops at the first position where none applies,
				// such as a '<' that starts no listed tag.
				for (;;)
				{
					// Pending character data is kept here and put in front of the text run read
					// further down.
					string sPendingPCData = s.ScanPendingPCData();
					object oElement = null;

					// Each attempt pushes its tag name one level deeper on TagStack and pops it
					// afterwards, so the recursive parse of a matched child runs with that name on
					// the stack.
					s.TagDepth++;
					s.TagStack[s.TagDepth] = "FT";
					// The request covers the characters the comparison reads: '<' at Pos plus two
					// characters from Pos+1 is three, and four are requested.
					s.EnsureCapacity(4);
					// A match needs '<', the name comparison and TagBufHasRoom to succeed. Only
					// then does the cursor move past '<' and the name, three characters for FT.
					if ((*(ushort*)(s.PInput + s.Pos) == (char)'<') && (*(uint*)(s.PInput + s.Pos + 1) == 5505094U) && s.TagBufHasRoom(3))
					{
						s.Pos += 3;
						if (oElement != null)
							throw new XmlScanException(Error.XML_Multiple_Elements, "FT",
								s.StreamPositionAsString);
						bool bScanEndOfTag;
						// Recursion for a nested paragraph; the inner call's flag tells this level
						// whether it must check and consume the FT closing tag.
						oElement = __CommonFromXml(s, out bScanEndOfTag);
						if (bScanEndOfTag == true)
						{
							s.EnsureCapacity(5);
							// The closing tag is checked with a constant for its first two
							// characters, the same one every branch uses, then the same name
							// comparison two characters further on. A mismatch goes to
							// UnexpectedEndTag.
							if ((*(uint*)(s.PInput + s.Pos) != 3080252U) || (*(uint*)(s.PInput + s.Pos + 2) != 5505094U))
								s.UnexpectedEndTag("FT");
							// Skips the four checked characters; a '>' right after is taken
							// directly, anything else goes to ScanTagEndGt.
							s.Pos += 4;
							if (*(ushort*)(s.PInput + s.Pos) == (char)'>')
								s.Pos ++;
							else
								s.ScanTagEndGt();
						} // TagEnd needs to be scanned
					} // Tag <FT>
					s.TagDepth--;

					// Each later block runs only while nothing has matched yet, so a pass adds at
					// most one element.
					if (oElement == null)
					{
						s.TagDepth++;
						s.TagStack[s.TagDepth] = "TRACE-REF";
						s.EnsureCapacity(11);
						// This name is matched with two 8-byte reads of four characters each plus
						// one final character, ten characters after '<'. The capacity of 11 covers
						// '<' and those ten.
						if ((*(ushort*)(s.PInput + s.Pos) == (char)'<') && ((*(long*)(s.PInput + s.Pos + 1)) == 18859102617862228L) && ((*(long*)(s.PInput + s.Pos + 5)) == 19422125583302725L) && (*(ushort*)(s.PInput + s.Pos + 9) == (char)'F') && s.TagBufHasRoom(10))
						{
							s.Pos += 10;
							if (oElement != null)
								throw new XmlScanException(Error.XML_Multiple_Elements, "TRACE-REF",
									s.StreamPositionAsString);
							bool bScanEndOfTag;
							oElement = SL_PARAGRAPHTRACE_REF.__CommonFromXml(s, out bScanEndOfTag);
							if (bScanEndOfTag == true)
							{
								s.EnsureCapacity(12);
								// The same three name reads start two characters later, after the
								// shared closing-tag constant, and twelve characters are requested
								// for them.
								if ((*(uint*)(s.PInput + s.Pos) != 3080252U) || ((*(long*)(s.PInput + s.Pos + 2)) != 18859102617862228L) || ((*(long*)(s.PInput + s.Pos + 6)) != 19422125583302725L) || (*(ushort*)(s.PInput + s.Pos + 10) != (char)'F'))
									s.UnexpectedEndTag("TRACE-REF");
								s.Pos += 11;
								if (*(ushort*)(s.PInput + s.Pos) == (char)'>')
									s.Pos ++;
								else
									s.ScanTagEndGt();
							} // TagEnd needs to be scanned
						} // Tag <TRACE-REF>
						s.TagDepth--;
					} // TRACE-REF

					if (oElement == null)
					{
						s.TagDepth++;
						s.TagStack[s.TagDepth] = "TT";
						s.EnsureCapacity(4);
						if ((*(ushort*)(s.PInput + s.Pos) == (char)'<') && (*(uint*)(s.PInput + s.Pos + 1) == 5505108U) && s.TagBufHasRoom(3))
						{
							s.Pos += 3;
							if (oElement != null)
								throw new XmlScanException(Error.XML_Multiple_Elements, "TT",
									s.StreamPositionAsString);
							bool bScanEndOfTag;
							oElement = TT.__CommonFromXml(s, out bScanEndOfTag);
							if (bScanEndOfTag == true)
							{
								s.EnsureCapacity(5);
								if ((*(uint*)(s.PInput + s.Pos) != 3080252U) || (*(uint*)(s.PInput + s.Pos + 2) != 5505108U))
									s.UnexpectedEndTag("TT");
								s.Pos += 4;
								if (*(ushort*)(s.PInput + s.Pos) == (char)'>')
									s.Pos ++;
								else
									s.ScanTagEndGt();
							} // TagEnd needs to be scanned
						} // Tag <TT>
						s.TagDepth--;
					} // TT

					if (oElement == null)
					{
						s.TagDepth++;
						s.TagStack[s.TagDepth] = "BR";
						s.EnsureCapacity(4);
						if ((*(ushort*)(s.PInput + s.Pos) == (char)'<') && (*(uint*)(s.PInput + s.Pos + 1) == 5374018U) && s.TagBufHasRoom(3))
						{
							s.Pos += 3;
							if (oElement != null)
								throw new XmlScanException(Error.XML_Multiple_Elements, "BR",
									s.StreamPositionAsString);
							bool bScanEndOfTag;
							oElement = BR.__CommonFromXml(s, out bScanEndOfTag);
							if (bScanEndOfTag == true)
							{
								s.EnsureCapacity(5);
								if ((*(uint*)(s.PInput + s.Pos) != 3080252U) || (*(uint*)(s.PInput + s.Pos + 2) != 5374018U))
									s.UnexpectedEndTag("BR");
								s.Pos += 4;
								if (*(ushort*)(s.PInput + s.Pos) == (char)'>')
									s.Pos ++;
								else
									s.ScanTagEndGt();
							} // TagEnd needs to be scanned
						} // Tag <BR>
						s.TagDepth--;
					} // BR

					if (oElement == null)
					{
						s.TagDepth++;
						s.TagStack[s.TagDepth] = "XREF";
						s.EnsureCapacity(6);
						if ((*(ushort*)(s.PInput + s.Pos) == (char)'<') && ((*(long*)(s.PInput + s.Pos + 1)) == 19703544727863384L) && s.TagBufHasRoom(5))
						{
							s.Pos += 5;
							if (oElement != null)
								throw new XmlScanException(Error.XML_Multiple_Elements, "XREF",
									s.StreamPositionAsString);
							bool bScanEndOfTag;
							oElement = XREF.__CommonFromXml(s, out bScanEndOfTag);
							if (bScanEndOfTag == true)
							{
								s.EnsureCapacity(7);
								if ((*(uint*)(s.PInput + s.Pos) != 3080252U) || ((*(long*)(s.PInput + s.Pos + 2)) != 19703544727863384L))
									s.UnexpectedEndTag("XREF");
								s.Pos += 6;
								if (*(ushort*)(s.PInput + s.Pos) == (char)'>')
									s.Pos ++;
								else
									s.ScanTagEndGt();
							} // TagEnd needs to be scanned
						} // Tag <XREF>
						s.TagDepth--;
					} // XREF

					if (oElement == null)
					{
						s.TagDepth++;
						s.TagStack[s.TagDepth] = "XREF-TARGET";
						s.EnsureCapacity(13);
						// The name spans eleven characters after '<', read as two 8-byte values, a
						// uint and one char. The request for 13 covers these reads, and the cursor
						// then moves twelve places.
						if ((*(ushort*)(s.PInput + s.Pos) == (char)'<') && ((*(long*)(s.PInput + s.Pos + 1)) == 19703544727863384L) && ((*(long*)(s.PInput + s.Pos + 5)) == 23081227268653101L) && ((*(uint*)(s.PInput + s.Pos + 9)) == 4522055U) && (*(ushort*)(s.PInput + s.Pos + 11) == (char)'T') && s.TagBufHasRoom(12))
						{
							s.Pos += 12;
							if (oElement != null)
								throw new XmlScanException(Error.XML_Multiple_Elements, "XREF-TARGET",
									s.StreamPositionAsString);
							bool bScanEndOfTag;
							oElement = XREF_TARGET.__CommonFromXml(s, out bScanEndOfTag);
							if (bScanEndOfTag == true)
							{
								s.EnsureCapacity(14);
								if ((*(uint*)(s.PInput + s.Pos) != 3080252U) || ((*(long*)(s.PInput + s.Pos + 2)) != 19703544727863384L) || ((*(long*)(s.PInput + s.Pos + 6)) != 23081227268653101L) || ((*(uint*)(s.PInput + s.Pos + 10)) != 4522055U) || (*(ushort*)(s.PInput + s.Pos + 12) != (char)'T'))
									s.UnexpectedEndTag("XREF-TARGET");
								s.Pos += 13;
								if (*(ushort*)(s.PInput + s.Pos) == (char)'>')
									s.Pos ++;
								else
									s.ScanTagEndGt();
							} // TagEnd needs to be scanned
						} // Tag <XREF-TARGET>
						s.TagDepth--;
					} // XREF-TARGET

					if (oElement == null)
					{
						s.TagDepth++;
						s.TagStack[s.TagDepth] = "E";
						s.EnsureCapacity(3);
						// This tag name is one character, so only Pos+1 is compared and the cursor
						// moves two places.
						if ((*(ushort*)(s.PInput + s.Pos) == (char)'<') && (*(ushort*)(s.PInput + s.Pos + 1) == (char)'E') && s.TagBufHasRoom(2))
						{
							s.Pos += 2;
							if (oElement != null)
								throw new XmlScanException(Error.XML_Multiple_Elements, "E",
									s.StreamPositionAsString);
							bool bScanEndOfTag;
							oElement = EMPHASIS_TEXT.__CommonFromXml(s, out bScanEndOfTag);
							if (bScanEndOfTag == true)
							{
								s.EnsureCapacity(4);
								if ((*(uint*)(s.PInput + s.Pos) != 3080252U) || (*(ushort*)(s.PInput + s.Pos + 2) != (char)'E'))
									s.UnexpectedEndTag("E");
								s.Pos += 3;
								if (*(ushort*)(s.PInput + s.Pos) == (char)'>')
									s.Pos ++;
								else
									s.ScanTagEndGt();
							} // TagEnd needs to be scanned
						} // Tag <E>
						s.TagDepth--;
					} // E

					if (oElement == null)
					{
						s.TagDepth++;
						s.TagStack[s.TagDepth] = "SUP";
						s.EnsureCapacity(5);
						// SUP and SUB share the same comparison at Pos+1. They differ only in the
						// character checked at Pos+3.
						if ((*(ushort*)(s.PInput + s.Pos) == (char)'<') && (*(uint*)(s.PInput + s.Pos + 1) == 5570643U) && (*(ushort*)(s.PInput + s.Pos + 3) == (char)'P') && s.TagBufHasRoom(4))
						{
							s.Pos += 4;
							if (oElement != null)
								throw new XmlScanException(Error.XML_Multiple_Elements, "SUP",
									s.StreamPositionAsString);
							bool bScanEndOfTag;
							oElement = SUPSCRIPT.__CommonFromXml(s, out bScanEndOfTag);
							if (bScanEndOfTag == true)
							{
								s.EnsureCapacity(6);
								if ((*(uint*)(s.PInput + s.Pos) != 3080252U) || (*(uint*)(s.PInput + s.Pos + 2) != 5570643U) || (*(ushort*)(s.PInput + s.Pos + 4) != (char)'P'))
									s.UnexpectedEndTag("SUP");
								s.Pos += 5;
								if (*(ushort*)(s.PInput + s.Pos) == (char)'>')
									s.Pos ++;
								else
									s.ScanTagEndGt();
							} // TagEnd needs to be scanned
						} // Tag <SUP>
						s.TagDepth--;
					} // SUP

					if (oElement == null)
					{
						s.TagDepth++;
						s.TagStack[s.TagDepth] = "SUB";
						s.EnsureCapacity(5);
						// Only the character at Pos+3 separates this branch from SUP above, both
						// here and in the closing-tag check.
						if ((*(ushort*)(s.PInput + s.Pos) == (char)'<') && (*(uint*)(s.PInput + s.Pos + 1) == 5570643U) && (*(ushort*)(s.PInput + s.Pos + 3) == (char)'B') && s.TagBufHasRoom(4))
						{
							s.Pos += 4;
							if (oElement != null)
								throw new XmlScanException(Error.XML_Multiple_Elements, "SUB",
									s.StreamPositionAsString);
							bool bScanEndOfTag;
							oElement = SUBSCRIPT.__CommonFromXml(s, out bScanEndOfTag);
							if (bScanEndOfTag == true)
							{
								s.EnsureCapacity(6);
								if ((*(uint*)(s.PInput + s.Pos) != 3080252U) || (*(uint*)(s.PInput + s.Pos + 2) != 5570643U) || (*(ushort*)(s.PInput + s.Pos + 4) != (char)'B'))
									s.UnexpectedEndTag("SUB");
								s.Pos += 5;
								if (*(ushort*)(s.PInput + s.Pos) == (char)'>')
									s.Pos ++;
								else
									s.ScanTagEndGt();
							} // TagEnd needs to be scanned
						} // Tag <SUB>
						s.TagDepth--;
					} // SUB

					if (oElement == null)
					{
						s.TagDepth++;
						s.TagStack[s.TagDepth] = "IE";
						s.EnsureCapacity(4);
						if ((*(ushort*)(s.PInput + s.Pos) == (char)'<') && (*(uint*)(s.PInput + s.Pos + 1) == 4522057U) && s.TagBufHasRoom(3))
						{
							s.Pos += 3;
							if (oElement != null)
								throw new XmlScanException(Error.XML_Multiple_Elements, "IE",
									s.StreamPositionAsString);
							bool bScanEndOfTag;
							oElement = INDEX_ENTRY.__CommonFromXml(s, out bScanEndOfTag);
							if (bScanEndOfTag == true)
							{
								s.EnsureCapacity(5);
								if ((*(uint*)(s.PInput + s.Pos) != 3080252U) || (*(uint*)(s.PInput + s.Pos + 2) != 4522057U))
									s.UnexpectedEndTag("IE");
								s.Pos += 4;
								if (*(ushort*)(s.PInput + s.Pos) == (char)'>')
									s.Pos ++;
								else
									s.ScanTagEndGt();
							} // TagEnd needs to be scanned
						} // Tag <IE>
						s.TagDepth--;
					} // IE

					if (oElement == null)
					{
						s.TagDepth++;
						s.TagStack[s.TagDepth] = "STD";
						s.EnsureCapacity(5);
						// The name check here is a two-character comparison plus a third single
						// character, so the cursor moves four places.
						if ((*(ushort*)(s.PInput + s.Pos) == (char)'<') && (*(uint*)(s.PInput + s.Pos + 1) == 5505107U) && (*(ushort*)(s.PInput + s.Pos + 3) == (char)'D') && s.TagBufHasRoom(4))
						{
							s.Pos += 4;
							if (oElement != null)
								throw new XmlScanException(Error.XML_Multiple_Elements, "STD",
									s.StreamPositionAsString);
							bool bScanEndOfTag;
							oElement = STD.__CommonFromXml(s, out bScanEndOfTag);
							if (bScanEndOfTag == true)
							{
								s.EnsureCapacity(6);
								if ((*(uint*)(s.PInput + s.Pos) != 3080252U) || (*(uint*)(s.PInput + s.Pos + 2) != 5505107U) || (*(ushort*)(s.PInput + s.Pos + 4) != (char)'D'))
									s.UnexpectedEndTag("STD");
								s.Pos += 5;
								if (*(ushort*)(s.PInput + s.Pos) == (char)'>')
									s.Pos ++;
								else
									s.ScanTagEndGt();
							} // TagEnd needs to be scanned
						} // Tag <STD>
						s.TagDepth--;
					} // STD

					if (oElement == null)
					{
						s.TagDepth++;
						s.TagStack[s.TagDepth] = "XDOC";
						s.EnsureCapacity(6);
						if ((*(ushort*)(s.PInput + s.Pos) == (char)'<') && ((*(long*)(s.PInput + s.Pos + 1)) == 18859162746486872L) && s.TagBufHasRoom(5))
						{
							s.Pos += 5;
							if (oElement != null)
								throw new XmlScanException(Error.XML_Multiple_Elements, "XDOC",
									s.StreamPositionAsString);
							bool bScanEndOfTag;
							oElement = XDOC.__CommonFromXml(s, out bScanEndOfTag);
							if (bScanEndOfTag == true)
							{
								s.EnsureCapacity(7);
								if ((*(uint*)(s.PInput + s.Pos) != 3080252U) || ((*(long*)(s.PInput + s.Pos + 2)) != 18859162746486872L))
									s.UnexpectedEndTag("XDOC");
								s.Pos += 6;
								if (*(ushort*)(s.PInput + s.Pos) == (char)'>')
									s.Pos ++;
								else
									s.ScanTagEndGt();
							} // TagEnd needs to be scanned
						} // Tag <XDOC>
						s.TagDepth--;
					} // XDOC

					if (oElement == null)
					{
						s.TagDepth++;
						s.TagStack[s.TagDepth] = "XFILE";
						s.EnsureCapacity(7);
						// Four characters come from one 8-byte read and the fifth from a single
						// char, so the cursor moves six places.
						if ((*(ushort*)(s.PInput + s.Pos) == (char)'<') && ((*(long*)(s.PInput + s.Pos + 1)) == 21392411767210072L) && (*(ushort*)(s.PInput + s.Pos + 5) == (char)'E') && s.TagBufHasRoom(6))
						{
							s.Pos += 6;
							if (oElement != null)
								throw new XmlScanException(Error.XML_Multiple_Elements, "XFILE",
									s.StreamPositionAsString);
							bool bScanEndOfTag;
							oElement = XFILE.__CommonFromXml(s, out bScanEndOfTag);
							if (bScanEndOfTag == true)
							{
								s.EnsureCapacity(8);
								if ((*(uint*)(s.PInput + s.Pos) != 3080252U) || ((*(long*)(s.PInput + s.Pos + 2)) != 21392411767210072L) || (*(ushort*)(s.PInput + s.Pos + 6) != (char)'E'))
									s.UnexpectedEndTag("XFILE");
								s.Pos += 7;
								if (*(ushort*)(s.PInput + s.Pos) == (char)'>')
									s.Pos ++;
								else
									s.ScanTagEndGt();
							} // TagEnd needs to be scanned
						} // Tag <XFILE>
						s.TagDepth--;
					} // XFILE

					if (oElement == null)
					{
						s.TagDepth++;
						s.TagStack[s.TagDepth] = "XString";
						s.EnsureCapacity(1);
						// Any character other than '<' starts text. ScanXString reads it, and
						// pending character data is placed in front of its value.
						if (*(ushort*)(s.PInput + s.Pos) != (char)'<')
						{
							if  (oElement != null)
								throw new XmlScanException(Error.XML_Multiple_Elements, "", s.StreamPositionAsString);
							if (sPendingPCData != null)
							{
								XString oData = s.ScanXString();
								oData.Value = sPendingPCData + oData.Value;
								oElement = oData;
							}
							else
							{
								oElement = s.ScanXString();
							}
						} // not end
						s.TagDepth--;
					} // XString

					// With no element and no text the content ends, normally at the parent's
					// closing tag, which is left for the caller to check.
					if (oElement == null)
						break;
					// The list is created on first use, so Choice stays null for a paragraph
					// without content.
					if (o.m_Choice == null)
						o.m_Choice = new List<object>();
					o.m_Choice.Add(oElement);
				}

				// Drops the unused list capacity once the final count is known.
				if (o.m_Choice != null)
					o.m_Choice.TrimExcess();

				// Whitespace is skipped on both branches, so the caller sees the closing tag or
				// the next item directly.
				s.SkipWhiteSpace();
			} // ScanEndTag needed
			else
				s.SkipWhiteSpace();
			return o;
		}
	}
}
