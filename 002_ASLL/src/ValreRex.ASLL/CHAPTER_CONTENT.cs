/*
 * Converts a chapter-content element between objects and XML text: optional S and T token
 * attributes plus a sequence of child elements of fifteen kinds, held in the untyped list Choice.
 * Writing goes through ToXml, which calls ToXml1 to emit the start tag, the attributes and each
 * child through the child's own ToXml, then closes the element. Reading starts at FromXml, which
 * wraps the string in a scanner and hands it to FromXml1. FromXml1 parses the attributes, then
 * tries the child start tags one at a time in a fixed order, delegates each match to that type's
 * FromXml1 and consumes its end tag. Both paths share the scanner's position, pinned text and
 * element-name stack, which every step advances or pushes and pops.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CHAPTER_CONTENT;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	// CLASS-CLOSED = False
	public class CHAPTER_CONTENT: ARObjectBase
	{
		//*************************************************************
		//CHILDREN
		//		CHILD Name="Choice" ElementName="MSR-QUERY-P-1" Req.Type="MSR-QUERY-P-1" MaxCount1 Unordered/>
		//		CHILD Name="Choice" ElementName="MSR-QUERY-P-2" Req.Type="MSR-QUERY-P-2" MaxCount1 Unordered/>
		//		CHILD Name="Choice" ElementName="P" Sim.Type="MULTI-LANGUAGE-PARAGRAPH" Default="MULTI-LANGUAGE-PARAGRAPH" XsiTypeOccurs="Sometimes" MaxCount1 Unordered/>
		//		CHILD Name="Choice" ElementName="VERBATIM" Sim.Type="MULTI-LANGUAGE-VERBATIM" Default="MULTI-LANGUAGE-VERBATIM" XsiTypeOccurs="Sometimes" MaxCount1 Unordered/>
		//		CHILD Name="Choice" ElementName="LIST" Sim.Type="LIST" Default="LIST" XsiTypeOccurs="Sometimes" MaxCount1 Unordered/>
		//		CHILD Name="Choice" ElementName="DEF-LIST" Sim.Type="DEF-LIST" Default="DEF-LIST" XsiTypeOccurs="Sometimes" MaxCount1 Unordered/>
		//		CHILD Name="Choice" ElementName="LABELED-LIST" Sim.Type="LABELED-LIST" Default="LABELED-LIST" XsiTypeOccurs="Sometimes" MaxCount1 Unordered/>
		//		CHILD Name="Choice" ElementName="FORMULA" Sim.Type="ML-FORMULA" Default="ML-FORMULA" XsiTypeOccurs="Sometimes" MaxCount1 Unordered/>
		//		CHILD Name="Choice" ElementName="FIGURE" Sim.Type="ML-FIGURE" Default="ML-FIGURE" XsiTypeOccurs="Sometimes" MaxCount1 Unordered/>
		//		CHILD Name="Choice" ElementName="NOTE" Sim.Type="NOTE" Default="NOTE" XsiTypeOccurs="Sometimes" MaxCount1 Unordered/>
		//		CHILD Name="Choice" ElementName="TRACE" Sim.Type="TRACEABLE-TEXT" Default="TRACEABLE-TEXT" XsiTypeOccurs="Sometimes" MaxCount1 Unordered/>
		//		CHILD Name="Choice" ElementName="STRUCTURED-REQ" Sim.Type="STRUCTURED-REQ" Default="STRUCTURED-REQ" XsiTypeOccurs="Sometimes" MaxCount1 Unordered/>
		//		CHILD Name="Choice" ElementName="TABLE" Sim.Type="TABLE" Default="TABLE" XsiTypeOccurs="Sometimes" MaxCount1 Unordered/>
		//		CHILD Name="Choice" ElementName="TRACEABLE-TABLE" Sim.Type="TRACEABLE-TABLE" Default="TRACEABLE-TABLE" XsiTypeOccurs="Sometimes" MaxCount1 Unordered/>
		//		CHILD Name="Choice" ElementName="PRMS" Sim.Type="PRMS" Default="PRMS" XsiTypeOccurs="Sometimes" MaxCount1 Unordered/>
		//*************************************************************

		protected List<object> m_Choice;
		/// <summary>
		/// Holds the children in document order; each entry is expected to be one of the fifteen
		/// child types tested in ToXml1. FromXml1 leaves it null, not empty, when no child is read.
		/// </summary>
		public List<object> Choice 
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}

		/// <summary>
		/// Public write entry point: performs the toolbox check, writes the whole element through
		/// ToXml1 and ends it with a CR LF pair so the next sibling starts on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Called before any output is written, so a failing check leaves the writer untouched.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml1(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the element without a trailing line break. sTag is the element name to use and
		/// sType is the schema type the caller expects, so the same content can be written under
		/// different tag names.
		/// </summary>
		internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Rough capacity estimate for the start tag and attributes, allowing eight output
			// characters per attribute character for encoding. For example, tag CHAPTER-CONTENT
			// (15 chars), S of 3 chars and no T gives 5+15+5+24+5+0+15+12 = 81. m_S and m_T are
			// not declared in this class, so they come from the base class.
			uint len = (uint)(
				5 + sTag.Length + 5 + 
				(m_S==null?0:m_S.Length * 8) + 5 +
				(m_T==null?0:m_T.Length * 8) +
				15 + 12);

			// Only reserves room; children written later can still grow the buffer past this
			// estimate.
			sbXml.EnsureCapacity(len);
			sbXml.Append('<');
			sbXml.Append(sTag);

			// The xsi:type attribute is added only when the caller's expected type differs, so
			// that a reader can recover the real type of a derived element.
			if (sType != "CHAPTER-CONTENT")
			{
				sbXml.Append(" xsi:type=\"CHAPTER-CONTENT\"");
			}

			// Attributes
			// ************************************************************
			//    <S> Type="TOKEN"  
			//    <T> Type="TOKEN"  
			// ************************************************************
			if (m_S != null)
			{
				// Attribute values go through AppendEncoded while the quote delimiters are
				// appended raw. A null attribute is omitted entirely.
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

			// The start tag is always closed with '>' and a line break, even when there are no
			// children, so an empty element is written as a start and end tag pair rather than as
			// a self-closing tag.
			sbXml.Append('>', '\r', '\n');

			// Choice:  object
			if (m_Choice != null)
			{
				// Each child is tested against every one of the fifteen types in turn. A null
				// entry or an object of none of these types writes nothing, and list order is kept
				// in the output.
				foreach(object child in m_Choice)
				{
				// Each branch passes the element name and the type name that FromXml1 matches for
				// the same alternative; for example, the paragraph type is written under the tag
				// P.
				MSR_QUERY_P_1 m_MSR_QUERY_P_1 = child as MSR_QUERY_P_1;
				if (m_MSR_QUERY_P_1 != null)
				{
					m_MSR_QUERY_P_1.ToXml(sbXml, "MSR-QUERY-P-1", "MSR-QUERY-P-1");
				}

				MSR_QUERY_P_2 m_MSR_QUERY_P_2 = child as MSR_QUERY_P_2;
				if (m_MSR_QUERY_P_2 != null)
				{
					m_MSR_QUERY_P_2.ToXml(sbXml, "MSR-QUERY-P-2", "MSR-QUERY-P-2");
				}

				MULTI_LANGUAGE_PARAGRAPH m_MULTI_LANGUAGE_PARAGRAPH = child as MULTI_LANGUAGE_PARAGRAPH;
				if (m_MULTI_LANGUAGE_PARAGRAPH != null)
				{
					m_MULTI_LANGUAGE_PARAGRAPH.ToXml(sbXml, "P", "MULTI-LANGUAGE-PARAGRAPH");
				}

				MULTI_LANGUAGE_VERBATIM m_MULTI_LANGUAGE_VERBATIM = child as MULTI_LANGUAGE_VERBATIM;
				if (m_MULTI_LANGUAGE_VERBATIM != null)
				{
					m_MULTI_LANGUAGE_VERBATIM.ToXml(sbXml, "VERBATIM", "MULTI-LANGUAGE-VERBATIM");
				}

				LIST m_LIST = child as LIST;
				if (m_LIST != null)
				{
					m_LIST.ToXml(sbXml, "LIST", "LIST");
				}

				DEF_LIST m_DEF_LIST = child as DEF_LIST;
				if (m_DEF_LIST != null)
				{
					m_DEF_LIST.ToXml(sbXml, "DEF-LIST", "DEF-LIST");
				}

				LABELED_LIST m_LABELED_LIST = child as LABELED_LIST;
				if (m_LABELED_LIST != null)
				{
					m_LABELED_LIST.ToXml(sbXml, "LABELED-LIST", "LABELED-LIST");
				}

				ML_FORMULA m_ML_FORMULA = child as ML_FORMULA;
				if (m_ML_FORMULA != null)
				{
					m_ML_FORMULA.ToXml(sbXml, "FORMULA", "ML-FORMULA");
				}

				ML_FIGURE m_ML_FIGURE = child as ML_FIGURE;
				if (m_ML_FIGURE != null)
				{
					m_ML_FIGURE.ToXml(sbXml, "FIGURE", "ML-FIGURE");
				}

				NOTE m_NOTE = child as NOTE;
				if (m_NOTE != null)
				{
					m_NOTE.ToXml(sbXml, "NOTE", "NOTE");
				}

				TRACEABLE_TEXT m_TRACEABLE_TEXT = child as TRACEABLE_TEXT;
				if (m_TRACEABLE_TEXT != null)
				{
					m_TRACEABLE_TEXT.ToXml(sbXml, "TRACE", "TRACEABLE-TEXT");
				}

				STRUCTURED_REQ m_STRUCTURED_REQ = child as STRUCTURED_REQ;
				if (m_STRUCTURED_REQ != null)
				{
					m_STRUCTURED_REQ.ToXml(sbXml, "STRUCTURED-REQ", "STRUCTURED-REQ");
				}

				TABLE m_TABLE = child as TABLE;
				if (m_TABLE != null)
				{
					m_TABLE.ToXml(sbXml, "TABLE", "TABLE");
				}

				TRACEABLE_TABLE m_TRACEABLE_TABLE = child as TRACEABLE_TABLE;
				if (m_TRACEABLE_TABLE != null)
				{
					m_TRACEABLE_TABLE.ToXml(sbXml, "TRACEABLE-TABLE", "TRACEABLE-TABLE");
				}

				PRMS m_PRMS = child as PRMS;
				if (m_PRMS != null)
				{
					m_PRMS.ToXml(sbXml, "PRMS", "PRMS");
				}

				}
			}
			// Closes the element with the same name used for the start tag.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Public parse entry point for a complete XML string whose element is expected to be
		/// CHAPTER-CONTENT. The scanner is disposed on return or on an exception.
		/// </summary>
		public static CHAPTER_CONTENT FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanner s = new XmlScanner(sXml, "CHAPTER-CONTENT", false))
			{
				bool bScanEndTag;
				// The end-tag flag from FromXml1 is discarded here; only the parsed object is
				// returned.
				return FromXml1(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Parses one element whose name has already been consumed, so Pos starts just after the
		/// tag name. It reads the attributes, then the children, and leaves the element's own end
		/// tag for the caller; bScanEndTag tells the caller whether an end tag must follow.
		/// Matching reads two-byte characters from the pinned text through pointer casts, so each
		/// wide read is preceded by EnsureLength.
		/// </summary>
		internal static unsafe CHAPTER_CONTENT FromXml1(XmlScanner s, out bool bScanEndTag)
		{
			// The result is built up in place; fields not found in the XML keep their defaults
			// (null).
			CHAPTER_CONTENT rv = new CHAPTER_CONTENT();
			// These flags track which attributes were seen, so that a repeated attribute can be
			// rejected.
			bool bScanS = false;
			bool bScanT = false;

			// Attributes
			// ************************************************************
			//    S="..."
			//    T="..."
			// ************************************************************
			while (true)
			{
				// ScanS is called before each attribute test, so every comparison below starts at
				// the next non-space token.
				s.ScanS();

				// Two characters are read as one 32-bit value in each test below, so at least two
				// must be available. ScanInfo names the attribute being tried for the scanner's
				// use while the test runs.
				s.EnsureLength(2);
				s.ScanInfo = "S";
				if (*((uint*)&s.PinnedXml[s.Pos]) == 0x003D0053u) // S=
				{
					s.Pos += 2;
					// A second S on the same element throws AttributeMayBeSpecifiedOnlyOnce at the
					// current position instead of silently replacing the first value.
					if (bScanS)
					{
						throw new XmlScanException(
							Error.AttributeMayBeSpecifiedOnlyOnce, "S", s.CurrentPos);
					}
					rv.m_S = s.ScanAttributeTokenValue();
					bScanS = true;
					continue;
				}
				// T is handled exactly like S, with its own duplicate check.
				s.ScanInfo = "T";
				if (*((uint*)&s.PinnedXml[s.Pos]) == 0x003D0054u) // T=
				{
					s.Pos += 2;
					if (bScanT)
					{
						throw new XmlScanException(
							Error.AttributeMayBeSpecifiedOnlyOnce, "T", s.CurrentPos);
					}
					rv.m_T = s.ScanAttributeTokenValue();
					bScanT = true;
					continue;
				}

				// The attribute loop ends at '>' or at "/>". Neither character is consumed here;
				// the code after the loop decides what to do with them.
				if (*((ushort*)&s.PinnedXml[s.Pos]) == '>' ||
					*((ushort*)&s.PinnedXml[s.Pos]) == '/' && *((ushort*)&s.PinnedXml[s.Pos+1]) == '>')
				{
					break;
				}

				// Any other name is passed to ScanUnknownAttribute, and the loop then runs again,
				// so known and unknown attributes may appear in any order.
				s.ScanUnknownAttribute();
			}
			// Cleared so that later errors are not reported against an attribute.
			s.ScanInfo = null;

			// A plain '>' means content follows, and it is skipped. For "/>" the flag instead
			// takes whatever IsEndTagOptional returns; when that is false, no children are read
			// and Choice stays null.
			bScanEndTag = true;
			if (*((ushort*)&s.PinnedXml[s.Pos]) == '>')
			{
				s.Pos++;
			}
			else
			{
				bScanEndTag = s.IsEndTagOptional();
			}

			if (bScanEndTag)
			{
			// Each pass reads exactly one child, or ends the loop, so the alternatives can occur
			// any number of times and in any order.
			while (true)
			{
				s.ScanS();

			// ch records whether the current pass matched an alternative. Each later alternative
			// is tried only while ch is still null, so the first match in the fixed order wins.
			object ch = null;

			// The expected element name is pushed onto ScanTree before the test and popped after
			// it, matched or not, so the stack depth is the same at the end of every pass.
			s.ScanTree[++s.ScanTreePos] = "MSR-QUERY-P-1";

			// The fast test needs the '<', the name and one more character; EnsureLength is called
			// with at least as many characters as the wide reads below touch.
			s.EnsureLength(15);
			// The first two checks reject most input cheaply. The XOR values are then ORed
			// together, so the result is zero only when every compared block equals its constant.
			// MayMoveForward(14u) must also agree before the tag is accepted.
			if (*((ushort*)&s.PinnedXml[s.Pos+0]) == '<' &&
				*((ushort*)&s.PinnedXml[s.Pos+1]) == 'M' &&
				(*((ulong*)&s.PinnedXml[s.Pos+1]) ^ 0x002D00520053004DUL | 
				*((ulong*)&s.PinnedXml[s.Pos+5]) ^ 0x0052004500550051UL | 
				*((ulong*)&s.PinnedXml[s.Pos+9]) ^ 0x002D0050002D0059UL | 
				(uint)(*((ushort*)&s.PinnedXml[s.Pos+13]) ^ '1') ) == 0 && s.MayMoveForward(14u))
			{
				// Skips '<' plus the 13-character name (14 in total), leaving Pos on the child's
				// attributes for MSR_QUERY_P_1.FromXml1.
				s.Pos += 14;
				if (ch != null)
				{
					throw new XmlScanException(
						Error.ElementNotAllowedHere, "MSR-QUERY-P-1", s.CurrentPos);
				}

				bool bScanEndTag1;
				ch = MSR_QUERY_P_1.FromXml1(s, out bScanEndTag1);
				// Only when the child says an end tag follows is it consumed here. The fast path
				// compares "</" plus the name, and any mismatch is handed to ScanEndTag with the
				// expected name.
				if (bScanEndTag1)
				{
			s.EnsureLength(16);
			if ((*((uint*)&s.PinnedXml[s.Pos+0]) ^ 0x002F003Cu | 
				*((ulong*)&s.PinnedXml[s.Pos+2]) ^ 0x002D00520053004DUL | 
				*((ulong*)&s.PinnedXml[s.Pos+6]) ^ 0x0052004500550051UL | 
				*((ulong*)&s.PinnedXml[s.Pos+10]) ^ 0x002D0050002D0059UL | 
				(uint)(*((ushort*)&s.PinnedXml[s.Pos+14]) ^ '1') ) != 0)
			{
				s.ScanEndTag("MSR-QUERY-P-1");
			}
			// Skips "</" plus the 13-character name (15 in total). A '>' directly after it is
			// taken on the fast path; anything else, such as whitespace before '>', goes through
			// ScanGreater.
			s.Pos += 15;

			if (*((ushort*)&s.PinnedXml[s.Pos]) == '>')
			{
				s.Pos++;
			}
			else
			{
				s.ScanGreater();
			}
				}
				}
			// Pop for the MSR-QUERY-P-1 attempt; every later alternative pairs its push and pop in
			// the same way.
			s.ScanTreePos--;

			if (ch == null)
			{
			s.ScanTree[++s.ScanTreePos] = "MSR-QUERY-P-2";

			s.EnsureLength(15);
			if (*((ushort*)&s.PinnedXml[s.Pos+0]) == '<' &&
				*((ushort*)&s.PinnedXml[s.Pos+1]) == 'M' &&
				(*((ulong*)&s.PinnedXml[s.Pos+1]) ^ 0x002D00520053004DUL | 
				*((ulong*)&s.PinnedXml[s.Pos+5]) ^ 0x0052004500550051UL | 
				*((ulong*)&s.PinnedXml[s.Pos+9]) ^ 0x002D0050002D0059UL | 
				(uint)(*((ushort*)&s.PinnedXml[s.Pos+13]) ^ '2') ) == 0 && s.MayMoveForward(14u))
			{
				s.Pos += 14;
				if (ch != null)
				{
					throw new XmlScanException(
						Error.ElementNotAllowedHere, "MSR-QUERY-P-2", s.CurrentPos);
				}

				bool bScanEndTag1;
				ch = MSR_QUERY_P_2.FromXml1(s, out bScanEndTag1);
				if (bScanEndTag1)
				{
			s.EnsureLength(16);
			if ((*((uint*)&s.PinnedXml[s.Pos+0]) ^ 0x002F003Cu | 
				*((ulong*)&s.PinnedXml[s.Pos+2]) ^ 0x002D00520053004DUL | 
				*((ulong*)&s.PinnedXml[s.Pos+6]) ^ 0x0052004500550051UL | 
				*((ulong*)&s.PinnedXml[s.Pos+10]) ^ 0x002D0050002D0059UL | 
				(uint)(*((ushort*)&s.PinnedXml[s.Pos+14]) ^ '2') ) != 0)
			{
				s.ScanEndTag("MSR-QUERY-P-2");
			}
			s.Pos += 15;

			if (*((ushort*)&s.PinnedXml[s.Pos]) == '>')
			{
				s.Pos++;
			}
			else
			{
				s.ScanGreater();
			}
				}
				}
			s.ScanTreePos--;
			}

			if (ch == null)
			{
			// The paragraph alternative tests only '<' and 'P' before MayMoveForward(2u), and then
			// skips 2 characters; its end-tag check covers "</P" (3 characters).
			s.ScanTree[++s.ScanTreePos] = "P";

			s.EnsureLength(3);
			if (*((ushort*)&s.PinnedXml[s.Pos+0]) == '<' &&
				*((ushort*)&s.PinnedXml[s.Pos+1]) == 'P' &&
				s.MayMoveForward(2u))
			{
				s.Pos += 2;
				if (ch != null)
				{
					throw new XmlScanException(
						Error.ElementNotAllowedHere, "P", s.CurrentPos);
				}

				bool bScanEndTag1;
				ch = MULTI_LANGUAGE_PARAGRAPH.FromXml1(s, out bScanEndTag1);
				if (bScanEndTag1)
				{
			s.EnsureLength(4);
			if ((*((uint*)&s.PinnedXml[s.Pos+0]) ^ 0x002F003Cu | 
				(uint)(*((ushort*)&s.PinnedXml[s.Pos+2]) ^ 'P') ) != 0)
			{
				s.ScanEndTag("P");
			}
			s.Pos += 3;

			if (*((ushort*)&s.PinnedXml[s.Pos]) == '>')
			{
				s.Pos++;
			}
			else
			{
				s.ScanGreater();
			}
				}
				}
			s.ScanTreePos--;
			}

			if (ch == null)
			{
			s.ScanTree[++s.ScanTreePos] = "VERBATIM";

			s.EnsureLength(10);
			if (*((ushort*)&s.PinnedXml[s.Pos+0]) == '<' &&
				*((ushort*)&s.PinnedXml[s.Pos+1]) == 'V' &&
				(*((ulong*)&s.PinnedXml[s.Pos+1]) ^ 0x0042005200450056UL | 
				*((ulong*)&s.PinnedXml[s.Pos+5]) ^ 0x004D004900540041UL) == 0 && s.MayMoveForward(9u))
			{
				s.Pos += 9;
				if (ch != null)
				{
					throw new XmlScanException(
						Error.ElementNotAllowedHere, "VERBATIM", s.CurrentPos);
				}

				bool bScanEndTag1;
				ch = MULTI_LANGUAGE_VERBATIM.FromXml1(s, out bScanEndTag1);
				if (bScanEndTag1)
				{
			s.EnsureLength(11);
			if ((*((uint*)&s.PinnedXml[s.Pos+0]) ^ 0x002F003Cu | 
				*((ulong*)&s.PinnedXml[s.Pos+2]) ^ 0x0042005200450056UL | 
				*((ulong*)&s.PinnedXml[s.Pos+6]) ^ 0x004D004900540041UL ) != 0)
			{
				s.ScanEndTag("VERBATIM");
			}
			s.Pos += 10;

			if (*((ushort*)&s.PinnedXml[s.Pos]) == '>')
			{
				s.Pos++;
			}
			else
			{
				s.ScanGreater();
			}
				}
				}
			s.ScanTreePos--;
			}

			if (ch == null)
			{
			// LIST shows the pattern with small numbers: the start test reads "<L" and then four
			// characters from Pos+1, so EnsureLength(6); the start skip is 5 and the end skip is 6
			// ("</" plus 4).
			s.ScanTree[++s.ScanTreePos] = "LIST";

			s.EnsureLength(6);
			if (*((ushort*)&s.PinnedXml[s.Pos+0]) == '<' &&
				*((ushort*)&s.PinnedXml[s.Pos+1]) == 'L' &&
				(*((ulong*)&s.PinnedXml[s.Pos+1]) ^ 0x005400530049004CUL) == 0 && s.MayMoveForward(5u))
			{
				s.Pos += 5;
				if (ch != null)
				{
					throw new XmlScanException(
						Error.ElementNotAllowedHere, "LIST", s.CurrentPos);
				}

				bool bScanEndTag1;
				ch = LIST.FromXml1(s, out bScanEndTag1);
				if (bScanEndTag1)
				{
			s.EnsureLength(7);
			if ((*((uint*)&s.PinnedXml[s.Pos+0]) ^ 0x002F003Cu | 
				*((ulong*)&s.PinnedXml[s.Pos+2]) ^ 0x005400530049004CUL ) != 0)
			{
				s.ScanEndTag("LIST");
			}
			s.Pos += 6;

			if (*((ushort*)&s.PinnedXml[s.Pos]) == '>')
			{
				s.Pos++;
			}
			else
			{
				s.ScanGreater();
			}
				}
				}
			s.ScanTreePos--;
			}

			if (ch == null)
			{
			s.ScanTree[++s.ScanTreePos] = "DEF-LIST";

			s.EnsureLength(10);
			if (*((ushort*)&s.PinnedXml[s.Pos+0]) == '<' &&
				*((ushort*)&s.PinnedXml[s.Pos+1]) == 'D' &&
				(*((ulong*)&s.PinnedXml[s.Pos+1]) ^ 0x002D004600450044UL | 
				*((ulong*)&s.PinnedXml[s.Pos+5]) ^ 0x005400530049004CUL) == 0 && s.MayMoveForward(9u))
			{
				s.Pos += 9;
				if (ch != null)
				{
					throw new XmlScanException(
						Error.ElementNotAllowedHere, "DEF-LIST", s.CurrentPos);
				}

				bool bScanEndTag1;
				ch = DEF_LIST.FromXml1(s, out bScanEndTag1);
				if (bScanEndTag1)
				{
			s.EnsureLength(11);
			if ((*((uint*)&s.PinnedXml[s.Pos+0]) ^ 0x002F003Cu | 
				*((ulong*)&s.PinnedXml[s.Pos+2]) ^ 0x002D004600450044UL | 
				*((ulong*)&s.PinnedXml[s.Pos+6]) ^ 0x005400530049004CUL ) != 0)
			{
				s.ScanEndTag("DEF-LIST");
			}
			s.Pos += 10;

			if (*((ushort*)&s.PinnedXml[s.Pos]) == '>')
			{
				s.Pos++;
			}
			else
			{
				s.ScanGreater();
			}
				}
				}
			s.ScanTreePos--;
			}

			if (ch == null)
			{
			s.ScanTree[++s.ScanTreePos] = "LABELED-LIST";

			s.EnsureLength(14);
			if (*((ushort*)&s.PinnedXml[s.Pos+0]) == '<' &&
				*((ushort*)&s.PinnedXml[s.Pos+1]) == 'L' &&
				(*((ulong*)&s.PinnedXml[s.Pos+1]) ^ 0x004500420041004CUL | 
				*((ulong*)&s.PinnedXml[s.Pos+5]) ^ 0x002D00440045004CUL | 
				*((ulong*)&s.PinnedXml[s.Pos+9]) ^ 0x005400530049004CUL) == 0 && s.MayMoveForward(13u))
			{
				s.Pos += 13;
				if (ch != null)
				{
					throw new XmlScanException(
						Error.ElementNotAllowedHere, "LABELED-LIST", s.CurrentPos);
				}

				bool bScanEndTag1;
				ch = LABELED_LIST.FromXml1(s, out bScanEndTag1);
				if (bScanEndTag1)
				{
			s.EnsureLength(15);
			if ((*((uint*)&s.PinnedXml[s.Pos+0]) ^ 0x002F003Cu | 
				*((ulong*)&s.PinnedXml[s.Pos+2]) ^ 0x004500420041004CUL | 
				*((ulong*)&s.PinnedXml[s.Pos+6]) ^ 0x002D00440045004CUL | 
				*((ulong*)&s.PinnedXml[s.Pos+10]) ^ 0x005400530049004CUL ) != 0)
			{
				s.ScanEndTag("LABELED-LIST");
			}
			s.Pos += 14;

			if (*((ushort*)&s.PinnedXml[s.Pos]) == '>')
			{
				s.Pos++;
			}
			else
			{
				s.ScanGreater();
			}
				}
				}
			s.ScanTreePos--;
			}

			if (ch == null)
			{
			s.ScanTree[++s.ScanTreePos] = "FORMULA";

			s.EnsureLength(9);
			if (*((ushort*)&s.PinnedXml[s.Pos+0]) == '<' &&
				*((ushort*)&s.PinnedXml[s.Pos+1]) == 'F' &&
				(*((ulong*)&s.PinnedXml[s.Pos+1]) ^ 0x004D0052004F0046UL | 
				(*((uint*)&s.PinnedXml[s.Pos+5]) ^ 0x004C0055u) | 
				(uint)(*((ushort*)&s.PinnedXml[s.Pos+7]) ^ 'A') ) == 0 && s.MayMoveForward(8u))
			{
				s.Pos += 8;
				if (ch != null)
				{
					throw new XmlScanException(
						Error.ElementNotAllowedHere, "FORMULA", s.CurrentPos);
				}

				bool bScanEndTag1;
				ch = ML_FORMULA.FromXml1(s, out bScanEndTag1);
				if (bScanEndTag1)
				{
			s.EnsureLength(10);
			if ((*((uint*)&s.PinnedXml[s.Pos+0]) ^ 0x002F003Cu | 
				*((ulong*)&s.PinnedXml[s.Pos+2]) ^ 0x004D0052004F0046UL | 
				*((uint*)&s.PinnedXml[s.Pos+6]) ^ 0x004C0055u | 
				(uint)(*((ushort*)&s.PinnedXml[s.Pos+8]) ^ 'A') ) != 0)
			{
				s.ScanEndTag("FORMULA");
			}
			s.Pos += 9;

			if (*((ushort*)&s.PinnedXml[s.Pos]) == '>')
			{
				s.Pos++;
			}
			else
			{
				s.ScanGreater();
			}
				}
				}
			s.ScanTreePos--;
			}

			if (ch == null)
			{
			s.ScanTree[++s.ScanTreePos] = "FIGURE";

			s.EnsureLength(8);
			if (*((ushort*)&s.PinnedXml[s.Pos+0]) == '<' &&
				*((ushort*)&s.PinnedXml[s.Pos+1]) == 'F' &&
				(*((ulong*)&s.PinnedXml[s.Pos+1]) ^ 0x0055004700490046UL | 
				(*((uint*)&s.PinnedXml[s.Pos+5]) ^ 0x00450052u)) == 0 && s.MayMoveForward(7u))
			{
				s.Pos += 7;
				if (ch != null)
				{
					throw new XmlScanException(
						Error.ElementNotAllowedHere, "FIGURE", s.CurrentPos);
				}

				bool bScanEndTag1;
				ch = ML_FIGURE.FromXml1(s, out bScanEndTag1);
				if (bScanEndTag1)
				{
			s.EnsureLength(9);
			if ((*((uint*)&s.PinnedXml[s.Pos+0]) ^ 0x002F003Cu | 
				*((ulong*)&s.PinnedXml[s.Pos+2]) ^ 0x0055004700490046UL | 
				*((uint*)&s.PinnedXml[s.Pos+6]) ^ 0x00450052u ) != 0)
			{
				s.ScanEndTag("FIGURE");
			}
			s.Pos += 8;

			if (*((ushort*)&s.PinnedXml[s.Pos]) == '>')
			{
				s.Pos++;
			}
			else
			{
				s.ScanGreater();
			}
				}
				}
			s.ScanTreePos--;
			}

			if (ch == null)
			{
			s.ScanTree[++s.ScanTreePos] = "NOTE";

			s.EnsureLength(6);
			if (*((ushort*)&s.PinnedXml[s.Pos+0]) == '<' &&
				*((ushort*)&s.PinnedXml[s.Pos+1]) == 'N' &&
				(*((ulong*)&s.PinnedXml[s.Pos+1]) ^ 0x00450054004F004EUL) == 0 && s.MayMoveForward(5u))
			{
				s.Pos += 5;
				if (ch != null)
				{
					throw new XmlScanException(
						Error.ElementNotAllowedHere, "NOTE", s.CurrentPos);
				}

				bool bScanEndTag1;
				ch = NOTE.FromXml1(s, out bScanEndTag1);
				if (bScanEndTag1)
				{
			s.EnsureLength(7);
			if ((*((uint*)&s.PinnedXml[s.Pos+0]) ^ 0x002F003Cu | 
				*((ulong*)&s.PinnedXml[s.Pos+2]) ^ 0x00450054004F004EUL ) != 0)
			{
				s.ScanEndTag("NOTE");
			}
			s.Pos += 6;

			if (*((ushort*)&s.PinnedXml[s.Pos]) == '>')
			{
				s.Pos++;
			}
			else
			{
				s.ScanGreater();
			}
				}
				}
			s.ScanTreePos--;
			}

			if (ch == null)
			{
			s.ScanTree[++s.ScanTreePos] = "TRACE";

			s.EnsureLength(7);
			if (*((ushort*)&s.PinnedXml[s.Pos+0]) == '<' &&
				*((ushort*)&s.PinnedXml[s.Pos+1]) == 'T' &&
				(*((ulong*)&s.PinnedXml[s.Pos+1]) ^ 0x0043004100520054UL | 
				(uint)(*((ushort*)&s.PinnedXml[s.Pos+5]) ^ 'E') ) == 0 && s.MayMoveForward(6u))
			{
				s.Pos += 6;
				if (ch != null)
				{
					throw new XmlScanException(
						Error.ElementNotAllowedHere, "TRACE", s.CurrentPos);
				}

				bool bScanEndTag1;
				ch = TRACEABLE_TEXT.FromXml1(s, out bScanEndTag1);
				if (bScanEndTag1)
				{
			s.EnsureLength(8);
			if ((*((uint*)&s.PinnedXml[s.Pos+0]) ^ 0x002F003Cu | 
				*((ulong*)&s.PinnedXml[s.Pos+2]) ^ 0x0043004100520054UL | 
				(uint)(*((ushort*)&s.PinnedXml[s.Pos+6]) ^ 'E') ) != 0)
			{
				s.ScanEndTag("TRACE");
			}
			s.Pos += 7;

			if (*((ushort*)&s.PinnedXml[s.Pos]) == '>')
			{
				s.Pos++;
			}
			else
			{
				s.ScanGreater();
			}
				}
				}
			s.ScanTreePos--;
			}

			if (ch == null)
			{
			s.ScanTree[++s.ScanTreePos] = "STRUCTURED-REQ";

			s.EnsureLength(16);
			if (*((ushort*)&s.PinnedXml[s.Pos+0]) == '<' &&
				*((ushort*)&s.PinnedXml[s.Pos+1]) == 'S' &&
				(*((ulong*)&s.PinnedXml[s.Pos+1]) ^ 0x0055005200540053UL | 
				*((ulong*)&s.PinnedXml[s.Pos+5]) ^ 0x0052005500540043UL | 
				*((ulong*)&s.PinnedXml[s.Pos+9]) ^ 0x0052002D00440045UL | 
				(*((uint*)&s.PinnedXml[s.Pos+13]) ^ 0x00510045u)) == 0 && s.MayMoveForward(15u))
			{
				s.Pos += 15;
				if (ch != null)
				{
					throw new XmlScanException(
						Error.ElementNotAllowedHere, "STRUCTURED-REQ", s.CurrentPos);
				}

				bool bScanEndTag1;
				ch = STRUCTURED_REQ.FromXml1(s, out bScanEndTag1);
				if (bScanEndTag1)
				{
			s.EnsureLength(17);
			if ((*((uint*)&s.PinnedXml[s.Pos+0]) ^ 0x002F003Cu | 
				*((ulong*)&s.PinnedXml[s.Pos+2]) ^ 0x0055005200540053UL | 
				*((ulong*)&s.PinnedXml[s.Pos+6]) ^ 0x0052005500540043UL | 
				*((ulong*)&s.PinnedXml[s.Pos+10]) ^ 0x0052002D00440045UL | 
				(*((uint*)&s.PinnedXml[s.Pos+14]) ^ 0x00510045u) ) != 0)
			{
				s.ScanEndTag("STRUCTURED-REQ");
			}
			s.Pos += 16;

			if (*((ushort*)&s.PinnedXml[s.Pos]) == '>')
			{
				s.Pos++;
			}
			else
			{
				s.ScanGreater();
			}
				}
				}
			s.ScanTreePos--;
			}

			if (ch == null)
			{
			s.ScanTree[++s.ScanTreePos] = "TABLE";

			s.EnsureLength(7);
			if (*((ushort*)&s.PinnedXml[s.Pos+0]) == '<' &&
				*((ushort*)&s.PinnedXml[s.Pos+1]) == 'T' &&
				(*((ulong*)&s.PinnedXml[s.Pos+1]) ^ 0x004C004200410054UL | 
				(uint)(*((ushort*)&s.PinnedXml[s.Pos+5]) ^ 'E') ) == 0 && s.MayMoveForward(6u))
			{
				s.Pos += 6;
				if (ch != null)
				{
					throw new XmlScanException(
						Error.ElementNotAllowedHere, "TABLE", s.CurrentPos);
				}

				bool bScanEndTag1;
				ch = TABLE.FromXml1(s, out bScanEndTag1);
				if (bScanEndTag1)
				{
			s.EnsureLength(8);
			if ((*((uint*)&s.PinnedXml[s.Pos+0]) ^ 0x002F003Cu | 
				*((ulong*)&s.PinnedXml[s.Pos+2]) ^ 0x004C004200410054UL | 
				(uint)(*((ushort*)&s.PinnedXml[s.Pos+6]) ^ 'E') ) != 0)
			{
				s.ScanEndTag("TABLE");
			}
			s.Pos += 7;

			if (*((ushort*)&s.PinnedXml[s.Pos]) == '>')
			{
				s.Pos++;
			}
			else
			{
				s.ScanGreater();
			}
				}
				}
			s.ScanTreePos--;
			}

			if (ch == null)
			{
			s.ScanTree[++s.ScanTreePos] = "TRACEABLE-TABLE";

			s.EnsureLength(17);
			if (*((ushort*)&s.PinnedXml[s.Pos+0]) == '<' &&
				*((ushort*)&s.PinnedXml[s.Pos+1]) == 'T' &&
				(*((ulong*)&s.PinnedXml[s.Pos+1]) ^ 0x0043004100520054UL | 
				*((ulong*)&s.PinnedXml[s.Pos+5]) ^ 0x004C004200410045UL | 
				*((ulong*)&s.PinnedXml[s.Pos+9]) ^ 0x00410054002D0045UL | 
				*((uint*)&s.PinnedXml[s.Pos+13]) ^ 0x004C0042u | 
				(uint)(*((ushort*)&s.PinnedXml[s.Pos+15]) ^ 'E') ) == 0 && s.MayMoveForward(16u))
			{
				s.Pos += 16;
				if (ch != null)
				{
					throw new XmlScanException(
						Error.ElementNotAllowedHere, "TRACEABLE-TABLE", s.CurrentPos);
				}

				bool bScanEndTag1;
				ch = TRACEABLE_TABLE.FromXml1(s, out bScanEndTag1);
				if (bScanEndTag1)
				{
			s.EnsureLength(18);
			if ((*((uint*)&s.PinnedXml[s.Pos+0]) ^ 0x002F003Cu | 
				*((ulong*)&s.PinnedXml[s.Pos+2]) ^ 0x0043004100520054UL | 
				*((ulong*)&s.PinnedXml[s.Pos+6]) ^ 0x004C004200410045UL | 
				*((ulong*)&s.PinnedXml[s.Pos+10]) ^ 0x00410054002D0045UL | 
				*((uint*)&s.PinnedXml[s.Pos+14]) ^ 0x004C0042u | 
				(uint)(*((ushort*)&s.PinnedXml[s.Pos+16]) ^ 'E') ) != 0)
			{
				s.ScanEndTag("TRACEABLE-TABLE");
			}
			s.Pos += 17;

			if (*((ushort*)&s.PinnedXml[s.Pos]) == '>')
			{
				s.Pos++;
			}
			else
			{
				s.ScanGreater();
			}
				}
				}
			s.ScanTreePos--;
			}

			if (ch == null)
			{
			s.ScanTree[++s.ScanTreePos] = "PRMS";

			s.EnsureLength(6);
			if (*((ushort*)&s.PinnedXml[s.Pos+0]) == '<' &&
				*((ushort*)&s.PinnedXml[s.Pos+1]) == 'P' &&
				(*((ulong*)&s.PinnedXml[s.Pos+1]) ^ 0x0053004D00520050UL) == 0 && s.MayMoveForward(5u))
			{
				s.Pos += 5;
				if (ch != null)
				{
					throw new XmlScanException(
						Error.ElementNotAllowedHere, "PRMS", s.CurrentPos);
				}

				bool bScanEndTag1;
				ch = PRMS.FromXml1(s, out bScanEndTag1);
				if (bScanEndTag1)
				{
			s.EnsureLength(7);
			if ((*((uint*)&s.PinnedXml[s.Pos+0]) ^ 0x002F003Cu | 
				*((ulong*)&s.PinnedXml[s.Pos+2]) ^ 0x0053004D00520050UL ) != 0)
			{
				s.ScanEndTag("PRMS");
			}
			s.Pos += 6;

			if (*((ushort*)&s.PinnedXml[s.Pos]) == '>')
			{
				s.Pos++;
			}
			else
			{
				s.ScanGreater();
			}
				}
				}
			s.ScanTreePos--;
			}

			// No alternative matched, for example at the parent's own end tag or at unrecognized
			// text, so child parsing stops with Pos on that text.
			if (ch==null)
			{
				break;
			}

			// The list is created only on the first child, which keeps Choice null for elements
			// without children.
			if (rv.m_Choice == null)
			{
				rv.m_Choice = new List<object>();
			}
			rv.m_Choice.Add(ch);
			}	// while (true)
			if (rv.m_Choice != null)
			{
				// Drops the spare capacity left from growing the list one child at a time.
				rv.m_Choice.TrimExcess();
			}

			// Skips whitespace after the last child so that the caller's end-tag check starts
			// directly on "</".
			s.ScanS();
			}  // if (bScanEndTag)
			else
			{
				// With no content to read, whitespace is still skipped so that Pos ends in the
				// same state for the caller as in the other branch.
				s.ScanS();
			}

			// Returns with Pos at the element's end tag, or after the start tag when bScanEndTag
			// is false; the caller consumes what remains, as this method does for its own
			// children.
			return rv;
		}
	}
}
