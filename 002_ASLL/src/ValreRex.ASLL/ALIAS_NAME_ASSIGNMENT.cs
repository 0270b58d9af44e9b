/*
 * Maps the ALIAS-NAME-ASSIGNMENT element to and from XML using the ValreRex XML helpers. The
 * element has optional S and T attributes and five optional children. ToXml writes the start tag,
 * the attributes that are set, each non-null child in a fixed order, and the end tag. FromXml
 * reads the same layout from a UTF-16 buffer by reading raw memory through the scanner's pointer
 * and position. Both entry points first set the shared static SCHEMA_VERSION.lVersionMinor to 5,
 * so writing or reading another type afterwards sees that value.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ALIAS_NAME_ASSIGNMENT;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// ALIAS-NAME-ASSIGNMENT
	/// </summary>
	public partial class ALIAS_NAME_ASSIGNMENT : ARObjectBase
	{
		/// <summary>
		/// Each child field may be null. A null field is left out on write, and it stays null on
		/// read when its element is missing or out of order.
		/// </summary>
		protected STRING m_SHORT_LABEL;
		protected MULTILANGUAGE_LONG_NAME m_LABEL;
		protected ALIAS_NAME_ASSIGNMENTIDENTIFIABLE_REF m_IDENTIFIABLE_REF;
		protected ALIAS_NAME_ASSIGNMENTFLAT_INSTANCE_REF m_FLAT_INSTANCE_REF;
		protected VARIATION_POINT m_VARIATION_POINT;

		public STRING SHORT_LABEL
		{
			get { return m_SHORT_LABEL; }
			set { m_SHORT_LABEL = value; }
		}

		public MULTILANGUAGE_LONG_NAME LABEL
		{
			get { return m_LABEL; }
			set { m_LABEL = value; }
		}

		public ALIAS_NAME_ASSIGNMENTIDENTIFIABLE_REF IDENTIFIABLE_REF
		{
			get { return m_IDENTIFIABLE_REF; }
			set { m_IDENTIFIABLE_REF = value; }
		}

		public ALIAS_NAME_ASSIGNMENTFLAT_INSTANCE_REF FLAT_INSTANCE_REF
		{
			get { return m_FLAT_INSTANCE_REF; }
			set { m_FLAT_INSTANCE_REF = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Write ALIAS_NAME_ASSIGNMENT to XML String (unformatted)
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is a global side effect on shared static state, set before any output.
			SCHEMA_VERSION.lVersionMinor = 5;
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.WriteEndOfLine();
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The capacity estimate counts 8 per character of S and T plus fixed overhead. With
			// sTag "ALIAS-NAME-ASSIGNMENT" (21 chars) and both attributes null: 5+21+5+0+5+0+21+12
			// = 69.
			int nLen = 5 + sTag.Length + 5 + (m_S?.Length * 4 * 2 ?? 0) + 5 + (m_T?.Length * 4 * 2 ?? 0) + 21 + 12;
			sbXml.Reserve((UInt32)nLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// An xsi:type attribute is written only when the caller's expected type name differs
			// from this element's, so polymorphic slots stay readable.
			if (sType != "ALIAS-NAME-ASSIGNMENT")
				sbXml.Write(" xsi:type=\"ALIAS-NAME-ASSIGNMENT\"");
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.Write(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.Write(m_T);
				sbXml.Write('"');
			}
			// The children are written in this order because FromXml only matches them in this
			// same order.
			sbXml.Write(">\r\n");
			m_SHORT_LABEL?.ToXml(sbXml, "SHORT-LABEL", "STRING");
			m_LABEL?.ToXml(sbXml, "LABEL", "MULTILANGUAGE-LONG-NAME");
			m_IDENTIFIABLE_REF?.ToXml(sbXml, "IDENTIFIABLE-REF", "ALIAS-NAME-ASSIGNMENTIDENTIFIABLE-REF");
			m_FLAT_INSTANCE_REF?.ToXml(sbXml, "FLAT-INSTANCE-REF", "ALIAS-NAME-ASSIGNMENTFLAT-INSTANCE-REF");
			m_VARIATION_POINT?.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			// This closes the element opened above with the same sTag.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Read ALIAS_NAME_ASSIGNMENT from XML String
		/// </summary>
		/// <param name="sXml">XML String</param>
		/// <returns>ALIAS_NAME_ASSIGNMENT object</returns>
		public static new ALIAS_NAME_ASSIGNMENT FromXml(string sXml)
		{
			// The static version is set again here because reading may not follow a ToXml call.
			SCHEMA_VERSION.lVersionMinor = 5;
			// The scanner is created for the expected root name and disposed after parsing. The
			// end-tag flag is discarded because the whole string is the element.
			using (XmlScan s = new XmlScan(sXml, "ALIAS-NAME-ASSIGNMENT", false))
				return FromXml(s, out bool _);
		}

		unsafe internal static ALIAS_NAME_ASSIGNMENT FromXml(XmlScan s, out bool bScanEndTag)
		{
			ALIAS_NAME_ASSIGNMENT o = new ALIAS_NAME_ASSIGNMENT();
			// These flags let a repeated S or T attribute be rejected instead of silently
			// overwriting the earlier one.
			bool bInit_S = false;
			bool bInit_T = false;
			for (; ; )
			{
				s.SkipWhiteSpace();
				//If no ENDTAG yet and there is space for 2 characters the following would be possible:
				//1. an end TAG.
				//2. an attribute
				//2.a no action required. We ignore all attributes not defined here to keep up
				//    backward and forward-compatibility.
				s.Signal(2);
				// The property name is recorded before each test, presumably so scanner errors can
				// name the attribute being read.
				s.sCurrentProperty = "S";
				// Two UTF-16 characters are read as one 32-bit value and compared with "S=",
				// packed low character first.
				if (*(UInt32*)(s.pbyXml + s.nStart * 2) == 'S' + ('=' << 16))
				{
					s.nStart += 2;
					// A second S attribute throws AttributeAlreadyDefined.
					if (bInit_S) throw new XmlScanException(Error.AttributeAlreadyDefined, "S", s.sXml);
					o.m_S = s.S();
					bInit_S = true;
					continue;
				}
				s.sCurrentProperty = "T";
				if (*(UInt32*)(s.pbyXml + s.nStart * 2) == 'T' + ('=' << 16))
				{
					s.nStart += 2;
					if (bInit_T) throw new XmlScanException(Error.AttributeAlreadyDefined, "T", s.sXml);
					o.m_T = s.S();
					bInit_T = true;
					continue;
				}
				// The attribute loop ends on '>' or "/>". Anything else that is not S or T is
				// skipped token by token.
				if (*(UInt16*)(s.pbyXml + s.nStart * 2) == '>' || (*(UInt16*)(s.pbyXml + s.nStart * 2) == '/' && *(UInt16*)(s.pbyXml + (s.nStart + 1) * 2) == '>'))
					break;
				s.IgnoreToken();
			}
			s.sCurrentProperty = null;

			// After '>' the element has content, so that character is consumed. On "/>" the
			// scanner decides whether children follow, and the result is also returned to the
			// caller.
			bScanEndTag = true;
			if (*(UInt16*)(s.pbyXml + s.nStart * 2) == '>')
				s.nStart++;
			else
				bScanEndTag = s.IsNextCharBeginOfElement();
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				// The child's tag name is pushed on the grammar stack while that child is parsed
				// and popped afterwards, even when the child is absent.
				s.nVertGrammarStack++;
				s.vsVertGrammar[s.nVertGrammarStack] = "SHORT-LABEL";
				s.Signal(13);
				// The check requires '<' followed by the tag's characters, compared in wide memory
				// reads, plus CheckLength(12) for "<SHORT-LABEL" (1 + 11 chars), so a longer tag
				// name with the same prefix does not match.
				if (*(UInt16*)(s.pbyXml + s.nStart * 2) == '<' && *(UInt16*)(s.pbyXml + (s.nStart + 1) * 2) == 'S' && *(Int64*)(s.pbyXml + (s.nStart + 1) * 2) == 0x0052004F00480053L && *(Int64*)(s.pbyXml + (s.nStart + 5) * 2) == 0x0041004C002D0054L && *(UInt32*)(s.pbyXml + (s.nStart + 9) * 2) == 0x00450042 && *(UInt16*)(s.pbyXml + (s.nStart + 11) * 2) == 'L' && s.CheckLength(12) /*TAG length*/)
				{
					// This skips "<SHORT-LABEL" so STRING.FromXml starts at the child's
					// attributes.
					s.nStart += 12;
					o.m_SHORT_LABEL = STRING.FromXml(s, out bool bTagScanned);
					// The closing tag is checked only when the child reported content. A
					// self-closed child has no separate end tag.
					if (bTagScanned)
					{
						s.Signal(14);
						if (*(UInt32*)(s.pbyXml + s.nStart * 2) != '<' + ('/' << 16) || *(Int64*)(s.pbyXml + (s.nStart + 2) * 2) != 0x0052004F00480053L || *(Int64*)(s.pbyXml + (s.nStart + 6) * 2) != 0x0041004C002D0054L || *(UInt32*)(s.pbyXml + (s.nStart + 10) * 2) != 0x00450042 || *(UInt16*)(s.pbyXml + (s.nStart + 12) * 2) != 'L')
							s.UnknownEndTag("SHORT-LABEL");
						// "</SHORT-LABEL" is 13 characters, and then a '>' must follow, otherwise
						// EndTagExpected is raised.
						s.nStart += 13;
						if (*(UInt16*)(s.pbyXml + s.nStart * 2) == '>')
							s.nStart++;
						else s.EndTagExpected();
					}
				}
				s.nVertGrammarStack--;
				s.SkipWhiteSpace();
				s.nVertGrammarStack++;
				s.vsVertGrammar[s.nVertGrammarStack] = "LABEL";
				s.Signal(7);
				// LABEL follows the same pattern: '<' plus 5 characters, CheckLength(6), then a
				// 7-character closing prefix and '>'.
				if (*(UInt16*)(s.pbyXml + s.nStart * 2) == '<' && *(UInt16*)(s.pbyXml + (s.nStart + 1) * 2) == 'L' && *(Int64*)(s.pbyXml + (s.nStart + 1) * 2) == 0x004500420041004CL && *(UInt16*)(s.pbyXml + (s.nStart + 5) * 2) == 'L' && s.CheckLength(6) /*TAG length*/)
				{
					s.nStart += 6;
					o.m_LABEL = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bTagScanned);
					if (bTagScanned)
					{
						s.Signal(8);
						if (*(UInt32*)(s.pbyXml + s.nStart * 2) != '<' + ('/' << 16) || *(Int64*)(s.pbyXml + (s.nStart + 2) * 2) != 0x004500420041004CL || *(UInt16*)(s.pbyXml + (s.nStart + 6) * 2) != 'L')
							s.UnknownEndTag("LABEL");
						s.nStart += 7;
						if (*(UInt16*)(s.pbyXml + s.nStart * 2) == '>')
							s.nStart++;
						else s.EndTagExpected();
					}
				}
				s.nVertGrammarStack--;
				s.SkipWhiteSpace();
				s.nVertGrammarStack++;
				s.vsVertGrammar[s.nVertGrammarStack] = "IDENTIFIABLE-REF";
				s.Signal(18);
				// IDENTIFIABLE-REF has 16 characters, so the start match is 17 long and the
				// closing prefix "</IDENTIFIABLE-REF" is 18.
				if (*(UInt16*)(s.pbyXml + s.nStart * 2) == '<' && *(UInt16*)(s.pbyXml + (s.nStart + 1) * 2) == 'I' && *(Int64*)(s.pbyXml + (s.nStart + 1) * 2) == 0x004E004500440049L && *(Int64*)(s.pbyXml + (s.nStart + 5) * 2) == 0x0049004600490054L && *(Int64*)(s.pbyXml + (s.nStart + 9) * 2) == 0x0045004C00420041L && *(Int64*)(s.pbyXml + (s.nStart + 13) * 2) == 0x004600450052002DL && s.CheckLength(17) /*TAG length*/)
				{
					s.nStart += 17;
					o.m_IDENTIFIABLE_REF = ALIAS_NAME_ASSIGNMENTIDENTIFIABLE_REF.FromXml(s, out bool bTagScanned);
					if (bTagScanned)
					{
						s.Signal(19);
						if (*(UInt32*)(s.pbyXml + s.nStart * 2) != '<' + ('/' << 16) || *(Int64*)(s.pbyXml + (s.nStart + 2) * 2) != 0x004E004500440049L || *(Int64*)(s.pbyXml + (s.nStart + 6) * 2) != 0x0049004600490054L || *(Int64*)(s.pbyXml + (s.nStart + 10) * 2) != 0x0045004C00420041L || *(Int64*)(s.pbyXml + (s.nStart + 14) * 2) != 0x004600450052002DL)
							s.UnknownEndTag("IDENTIFIABLE-REF");
						s.nStart += 18;
						if (*(UInt16*)(s.pbyXml + s.nStart * 2) == '>')
							s.nStart++;
						else s.EndTagExpected();
					}
				}
				s.nVertGrammarStack--;
				s.SkipWhiteSpace();
				s.nVertGrammarStack++;
				s.vsVertGrammar[s.nVertGrammarStack] = "FLAT-INSTANCE-REF";
				s.Signal(19);
				// FLAT-INSTANCE-REF has 17 characters, so the start match is 18 long and the
				// closing prefix is 19.
				if (*(UInt16*)(s.pbyXml + s.nStart * 2) == '<' && *(UInt16*)(s.pbyXml + (s.nStart + 1) * 2) == 'F' && *(Int64*)(s.pbyXml + (s.nStart + 1) * 2) == 0x00540041004C0046L && *(Int64*)(s.pbyXml + (s.nStart + 5) * 2) == 0x0053004E0049002DL && *(Int64*)(s.pbyXml + (s.nStart + 9) * 2) == 0x0043004E00410054L && *(Int64*)(s.pbyXml + (s.nStart + 13) * 2) == 0x00450052002D0045L && *(UInt16*)(s.pbyXml + (s.nStart + 17) * 2) == 'F' && s.CheckLength(18) /*TAG length*/)
				{
					s.nStart += 18;
					o.m_FLAT_INSTANCE_REF = ALIAS_NAME_ASSIGNMENTFLAT_INSTANCE_REF.FromXml(s, out bool bTagScanned);
					if (bTagScanned)
					{
						s.Signal(20);
						if (*(UInt32*)(s.pbyXml + s.nStart * 2) != '<' + ('/' << 16) || *(Int64*)(s.pbyXml + (s.nStart + 2) * 2) != 0x00540041004C0046L || *(Int64*)(s.pbyXml + (s.nStart + 6) * 2) != 0x0053004E0049002DL || *(Int64*)(s.pbyXml + (s.nStart + 10) * 2) != 0x0043004E00410054L || *(Int64*)(s.pbyXml + (s.nStart + 14) * 2) != 0x00450052002D0045L || *(UInt16*)(s.pbyXml + (s.nStart + 18) * 2) != 'F')
							s.UnknownEndTag("FLAT-INSTANCE-REF");
						s.nStart += 19;
						if (*(UInt16*)(s.pbyXml + s.nStart * 2) == '>')
							s.nStart++;
						else s.EndTagExpected();
					}
				}
				s.nVertGrammarStack--;
				s.SkipWhiteSpace();
				s.nVertGrammarStack++;
				s.vsVertGrammar[s.nVertGrammarStack] = "VARIATION-POINT";
				s.Signal(17);
				// VARIATION-POINT has 15 characters, so the start match is 16 long and the closing
				// prefix is 17.
				if (*(UInt16*)(s.pbyXml + s.nStart * 2) == '<' && *(UInt16*)(s.pbyXml + (s.nStart + 1) * 2) == 'V' && *(Int64*)(s.pbyXml + (s.nStart + 1) * 2) == 0x0049005200410056L && *(Int64*)(s.pbyXml + (s.nStart + 5) * 2) == 0x004F004900540041L && *(Int64*)(s.pbyXml + (s.nStart + 9) * 2) == 0x004F0050002D004EL && *(UInt32*)(s.pbyXml + (s.nStart + 13) * 2) == 0x004E0049 && *(UInt16*)(s.pbyXml + (s.nStart + 15) * 2) == 'T' && s.CheckLength(16) /*TAG length*/)
				{
					s.nStart += 16;
					o.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bool bTagScanned);
					if (bTagScanned)
					{
						s.Signal(18);
						if (*(UInt32*)(s.pbyXml + s.nStart * 2) != '<' + ('/' << 16) || *(Int64*)(s.pbyXml + (s.nStart + 2) * 2) != 0x0049005200410056L || *(Int64*)(s.pbyXml + (s.nStart + 6) * 2) != 0x004F004900540041L || *(Int64*)(s.pbyXml + (s.nStart + 10) * 2) != 0x004F0050002D004EL || *(UInt32*)(s.pbyXml + (s.nStart + 14) * 2) != 0x004E0049 || *(UInt16*)(s.pbyXml + (s.nStart + 16) * 2) != 'T')
							s.UnknownEndTag("VARIATION-POINT");
						s.nStart += 17;
						if (*(UInt16*)(s.pbyXml + s.nStart * 2) == '>')
							s.nStart++;
						else s.EndTagExpected();
					}
				}
				s.nVertGrammarStack--;
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();
			// This element's own closing tag is left unread. The caller matches it when
			// bScanEndTag is true, as this method does for its children.
			return o;
		}
	}
}
