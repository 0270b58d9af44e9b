/*
 * Reads and writes one SYMBOLIC-NAME-PROPS XML element. ToXml writes the start tag with an
 * optional xsi:type and the S and T attributes, then the SHORT-NAME, SHORT-NAME-FRAGMENTS and
 * SYMBOL children in that order, then the end tag. FromXml wraps the string in a scanner and calls
 * SYMBOLIC_NAME_PROPSFromXml, which reads the attributes in a loop and then expects the children
 * in the same fixed order. Before each child is read, its name is pushed on the scanner's asTag
 * stack, and it is popped afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYMBOLIC_NAME_PROPS;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
using d.h;

namespace ValreRex.ASLL
{
	// SYMBOLIC-NAME-PROPS
	public partial class SYMBOLIC_NAME_PROPS : ARReferrable
	{
		// Elements
		protected SYMBOLIC_NAME_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected C_IDENTIFIER m_SYMBOL;
		// Elements pointers
		public SYMBOLIC_NAME_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public C_IDENTIFIER SYMBOL {
			get { return m_SYMBOL; }
			set { m_SYMBOL = value; }
		}

		#region ToXml method

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.Profile();

			ToXmlPartial(sbXml, sTag, sType);

			// Line break after end tag
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlPartial(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to SetLength: fixed overhead plus the tag length plus eight per
			// character of S and T. For example, a 10-char tag with a 3-char S and no T gives
			// 5+10+5+24+5+0+19+12 = 80.
			int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 19 + 12;
            sbXml.SetLength((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller expects a different type name, so a plain
            // SYMBOLIC-NAME-PROPS element carries no type attribute.
            if ( sType != "SYMBOLIC-NAME-PROPS" )
                sbXml.Append(" xsi:type=\"SYMBOLIC-NAME-PROPS\"");
			if ( m_S != null )
			{
                sbXml.Append(" S=\"");
                sbXml.AppendTextXmlValue(m_S);
                sbXml.Append((char)'"');
			}
			if ( m_T != null )
			{
                sbXml.Append(" T=\"");
                sbXml.AppendTextXmlValue(m_T);
                sbXml.Append((char)'"');
			}
			// Children are written in the same order the scanner below requires; reordering them
			// here would break reading the output back.
			sbXml.Append('>', '\r', '\n');

			if ( m_SHORT_NAME != null )
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if ( m_SHORT_NAME_FRAGMENTS != null )
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if ( m_SYMBOL != null )
			{
				m_SYMBOL.ToXml(sbXml, "SYMBOL", "C-IDENTIFIER");
			}
            sbXml.AppendEndTag(sTag);
		}
		#endregion

		#region FromXml method

		// New scan method
		public static SYMBOLIC_NAME_PROPS FromXml(string sXml)
		{
			oop.Profile();

			using ( XmlScanner s = new XmlScanner(sXml, "SYMBOLIC-NAME-PROPS", false) )
			{
				bool bScanEndTag;
				// At the top level the end-tag flag is not used; only nested callers need it.
				return SYMBOLIC_NAME_PROPSFromXml(s, out bScanEndTag);
			}
		}
		// Attributes
		internal static unsafe SYMBOLIC_NAME_PROPS SYMBOLIC_NAME_PROPSFromXml(XmlScanner s, out bool bScanEndTag)
		{
			SYMBOLIC_NAME_PROPS sr = new SYMBOLIC_NAME_PROPS();
			// These flags record whether S or T has been seen, so that a repeated attribute throws
			// instead of silently overwriting the first value.
			bool bm_S = false;
			bool bm_T = false;
			// ScanAttributes
			while (true)
			{
				// Skip whitespace
				s.SkipWhiteSpace();

				// Compare two chars: S=
				s.GetPos(2);
				s.ExpT = "S";
				// The next two UTF-16 chars are read together as one 32-bit value, so the
				// attribute name and its '=' are matched in a single comparison.
				if ( *(uint*)(s.pcFile + s.i) == 0x003D0053u)
				{
					s.i += 2;
					if ( bm_S )
						throw new XmlScanException(Error.CRXL_SCAN_MULTIPLE_ATTR, "S", s.cFile);
					sr.m_S = s.ScanStringValue();
					bm_S = true;
					continue;
				}

				// Compare two chars: T=
				s.ExpT = "T";
				if ( *(uint*)(s.pcFile + s.i) == 0x003D0054u)
				{
					s.i += 2;
					if ( bm_T )
						throw new XmlScanException(Error.CRXL_SCAN_MULTIPLE_ATTR, "T", s.cFile);
					sr.m_T = s.ScanStringValue();
					bm_T = true;
					continue;
				}

				// Compare two chars
				if (0x3E == *(char*)(s.pcFile + s.i) || 0x2F == *(char*)(s.pcFile + s.i) && 0x3E == *(char*)(s.pcFile + s.i + 1))
					break;
				else
					s.IntError();
			}
			// Any character other than S=, T=, '>' or '/>' reaches IntError, so the loop only
			// exits at the end of the start tag.
			s.ExpT = null;

			// Short end tag
			bScanEndTag = true;
			// bScanEndTag stays true when the start tag closes with '>', meaning children and an
			// end tag follow; otherwise ScanEndOfShortTag decides whether any content follows.
			if ( *(char*)(s.pcFile + s.i) == 0x3E)
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanEndOfShortTag();
			}
			if (bScanEndTag)
			{
				// Skip whitespace
				s.SkipWhiteSpace();
				// iTag and asTag form a stack of expected element names; each push here is matched
				// by the decrement after the child is handled.
				s.iTag++;
				s.asTag[s.iTag] = "SHORT-NAME";
				s.GetPos(12);
				// Compare eleven chars: <SHORT-NAME
				if ( *(char*)(s.pcFile + s.i) == '<' && *(char*)(s.pcFile + s.i + 2) == 'H' && (*(long*)(s.pcFile + s.i + 1) - 0x0052004F00480053L | *(long*)(s.pcFile + s.i + 5) - 0x0041004E002D0054L | (long)(*(uint*)(s.pcFile + s.i + 9) - 0x0045004Du)) == 0L && s.IsEndOfName(11u))
				{
					// Skip the '<' and the 10-char name so the child's own scanner starts at its
					// attributes.
					s.i += 11;
					bool bm_SHORT_NAME;
					// The out flag tells whether the child was a full element whose end tag still
					// has to be consumed here.
					sr.m_SHORT_NAME = IDENTIFIER.ScanFromXml(s, out bm_SHORT_NAME);
					if (bm_SHORT_NAME)
					{
						s.GetPos(13);
						// Compare twelve chars: </SHORT-NAME
						if ( ((long)(*(uint*)(s.pcFile + s.i) - 0x002F003Cu) | *(long*)(s.pcFile + s.i + 2) - 0x0052004F00480053L | *(long*)(s.pcFile + s.i + 6) - 0x0041004E002D0054L | (long)(*(uint*)(s.pcFile + s.i + 10) - 0x0045004Du)) != 0L)
							s.ScanEndTag("SHORT-NAME");
						// When the closing tag does not match, ScanEndTag handles it; either way
						// the '</' and the name are skipped, and then a '>' or, failing that,
						// ScanEndOfTag finishes the tag.
						s.i += 12;
						if ( *(char*)(s.pcFile + s.i) == '>')
							s.i++;
						else
							s.ScanEndOfTag();
					}
				}
				else
				{
					// SHORT-NAME is mandatory: a missing start tag throws, whereas
					// SHORT-NAME-FRAGMENTS and SYMBOL below are just skipped when absent.
					throw new XmlScanException(Error.CRXL_OSA_NO_START_TAG, "SHORT-NAME", s.cFile);
				}
				s.iTag--;

				// Skip whitespace
				s.SkipWhiteSpace();
				s.iTag++;
				s.asTag[s.iTag] = "SHORT-NAME-FRAGMENTS";
				s.GetPos(22);
				// Compare twenty-one chars: <SHORT-NAME-FRAGMENTS
				if ( *(char*)(s.pcFile + s.i) == '<' && *(char*)(s.pcFile + s.i + 2) == 'H' && (*(long*)(s.pcFile + s.i + 1) - 0x0052004F00480053L | *(long*)(s.pcFile + s.i + 5) - 0x0041004E002D0054L | *(long*)(s.pcFile + s.i + 9) - 0x0046002D0045004DL | *(long*)(s.pcFile + s.i + 13) - 0x004D004700410052L | *(long*)(s.pcFile + s.i + 17) - 0x00530054004E0045L) == 0L && s.IsEndOfName(21u))
				{
					s.i += 21;
					bool bm_SHORT_NAME_FRAGMENTS;
					sr.m_SHORT_NAME_FRAGMENTS = SYMBOLIC_NAME_PROPSSHORT_NAME_FRAGMENTS.ScanFromXml(s, out bm_SHORT_NAME_FRAGMENTS);
					if (bm_SHORT_NAME_FRAGMENTS)
					{
						s.GetPos(23);
						// Compare twenty-two chars: </SHORT-NAME-FRAGMENTS
						if ( ((long)(*(uint*)(s.pcFile + s.i) - 0x002F003Cu) | *(long*)(s.pcFile + s.i + 2) - 0x0052004F00480053L | *(long*)(s.pcFile + s.i + 6) - 0x0041004E002D0054L | *(long*)(s.pcFile + s.i + 10) - 0x0046002D0045004DL | *(long*)(s.pcFile + s.i + 14) - 0x004D004700410052L | *(long*)(s.pcFile + s.i + 18) - 0x00530054004E0045L) != 0L)
							s.ScanEndTag("SHORT-NAME-FRAGMENTS");
						s.i += 22;
						if ( *(char*)(s.pcFile + s.i) == '>')
							s.i++;
						else
							s.ScanEndOfTag();
					}
				}
				// Popped whether or not the optional element was present, keeping the stack
				// balanced.
				s.iTag--;

				// Skip whitespace
				s.SkipWhiteSpace();
				s.iTag++;
				s.asTag[s.iTag] = "SYMBOL";
				s.GetPos(8);
				// Compare seven chars: <SYMBOL
				if ( *(char*)(s.pcFile + s.i) == '<' && *(char*)(s.pcFile + s.i + 2) == 'Y' && (*(long*)(s.pcFile + s.i + 1) - 0x0042004D00590053L | (long)(*(uint*)(s.pcFile + s.i + 5) - 0x004C004Fu)) == 0L && s.IsEndOfName(7u))
				{
					s.i += 7;
					bool bm_SYMBOL;
					sr.m_SYMBOL = C_IDENTIFIER.ScanFromXml(s, out bm_SYMBOL);
					if (bm_SYMBOL)
					{
						s.GetPos(9);
						// Compare eight chars: </SYMBOL
						if ( ((long)(*(uint*)(s.pcFile + s.i) - 0x002F003Cu) | *(long*)(s.pcFile + s.i + 2) - 0x0042004D00590053L | (long)(*(uint*)(s.pcFile + s.i + 6) - 0x004C004Fu)) != 0L)
							s.ScanEndTag("SYMBOL");
						s.i += 8;
						if ( *(char*)(s.pcFile + s.i) == '>')
							s.i++;
						else
							s.ScanEndOfTag();
					}
				}
				// After SYMBOL nothing else is scanned; any trailing content is left for the
				// caller's end-tag handling.
				s.iTag--;

				// Skip whitespace
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return sr;
		}
		#endregion
	}
}
