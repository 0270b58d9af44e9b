/*
 * Writes an FM_ATTRIBUTE_DEF object out as one XML element and reads one back from XML text with a
 * forward character scanner. WriteElement emits the start tag with the optional S, T and UUID
 * attributes, then each non-null child in a fixed order through the child's own ToXml, and closes
 * the tag. ScanElement follows the same order. It reads attributes until the start tag ends, then
 * tries each child element once in sequence, calling the child type's ScanElement and checking the
 * matching end tag. All parsing goes through one shared XmlScan, whose Pos, Depth and ElementStack
 * are advanced and restored across the nested child calls.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_ATTRIBUTE_DEF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FM_ATTRIBUTE_DEF
		: ARIdentifiable
	{
		// Special fields
		protected FM_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Optional numeric child, written as DEFAULT-VALUE with type NUMERICAL-VALUE; it stays
		/// null when the parsed input has no such element.
		/// </summary>
		protected NUMERICAL_VALUE m_DEFAULT_VALUE;
		/// <summary>
		/// Optional upper limit, written as MAX; it is parsed with the same LIMIT_VALUE scanner as
		/// m_MIN.
		/// </summary>
		protected LIMIT_VALUE     m_MAX;
		/// <summary>
		/// Optional lower limit, written as MIN, which must come after MAX in the input to be read
		/// here.
		/// </summary>
		protected LIMIT_VALUE     m_MIN;

		// Accessors
		public FM_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			// Null is accepted and means WriteElement leaves the SHORT-NAME-FRAGMENTS child out
			// entirely.
			set { m_SHORT_NAME_FRAGMENTS = value; }
			get { return m_SHORT_NAME_FRAGMENTS; }
		}
		public NUMERICAL_VALUE DEFAULT_VALUE
		{
			set { m_DEFAULT_VALUE = value; }
			get { return m_DEFAULT_VALUE; }
		}
		public LIMIT_VALUE MAX
		{
			set { m_MAX = value; }
			get { return m_MAX; }
		}
		public LIMIT_VALUE MIN
		{
			set { m_MIN = value; }
			get { return m_MIN; }
		}

		// Write an instance (including child objects) in XML as an element
		// with subelements for all non-empty pfields and attribl filds.
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// ToXml differs from WriteElement only by the CR LF appended after the element;
			// WriteElement is what nested writers use.
			WriteElement( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
		}
		/// <summary>
		/// sType is the type name the caller expects at this position; it decides whether an
		/// xsi:type attribute must be written, while sTag only names the element.
		/// </summary>
		internal void WriteElement( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Size hint for the start tag and attributes, counting 8 per attribute character to
			// leave room for escaping; for example sTag "FM-ATTRIBUTE-DEF" (16 chars) with S "ab"
			// and no T or UUID gives 5+16+5+16+5+0+8+0+16+12 = 83.
			int iChunkLength = 5 + sTag.Length + 5 +
				(null == m_S ? 0 : 8 * m_S.Length) + 5 +
				(null == m_T ? 0 : 8 * m_T.Length) + 8 +
				(null == m_UUID ? 0 : 8 * m_UUID.Length) + 16 + 12;
			// Children are not counted in the estimate, since each writes its own text through its
			// own ToXml call.
			sbXml.Reserve( (uint)iChunkLength );

			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// C# string != compares values, so a caller passing "FM-ATTRIBUTE-DEF" gets no
			// xsi:type, while any other expected type name gets the attribute naming the concrete
			// type.
			if ("FM-ATTRIBUTE-DEF" != sType) sbXml.Append( " xsi:type=\"FM-ATTRIBUTE-DEF\"" );
			// A null attribute is omitted completely, but an empty string still produces an
			// attribute with an empty value; values go through AppendEscaped so quotes and markup
			// characters cannot break the tag.
			if (null != m_S)
			{
				sbXml.Append( " S=\"" );
				sbXml.AppendEscaped( m_S );
				sbXml.Append( '\"' );
			}
			if (null != m_T)
			{
				sbXml.Append( " T=\"" );
				sbXml.AppendEscaped( m_T );
				sbXml.Append( '\"' );
			}
			if (null != m_UUID)
			{
				sbXml.Append( " UUID=\"" );
				sbXml.AppendEscaped( m_UUID );
				sbXml.Append( '\"' );
			}
			// The start tag is always closed with '>' and a line break even when no child follows,
			// so this writer never produces the self-closing form.
			sbXml.Append( '>', '\r', '\n' );
			// The child order here must match the order ScanElement tests them in; a child written
			// out of sequence would not be read back into its field.
			if (null != m_SHORT_NAME)
				m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
			if (null != m_SHORT_NAME_FRAGMENTS)
				m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
			if (null != m_LONG_NAME)
				m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
			if (null != m_DESC)
				m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
			if (null != m_CATEGORY)
				m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
			if (null != m_ADMIN_DATA)
				m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
			if (null != m_INTRODUCTION)
				m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
			if (null != m_ANNOTATIONS)
				m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
			if (null != m_DEFAULT_VALUE)
				m_DEFAULT_VALUE.ToXml( sbXml, "DEFAULT-VALUE", "NUMERICAL-VALUE" );
			if (null != m_MAX)
				m_MAX.ToXml( sbXml, "MAX", "LIMIT-VALUE" );
			if (null != m_MIN)
				m_MIN.ToXml( sbXml, "MIN", "LIMIT-VALUE" );

			// The end tag reuses sTag, so it matches whatever element name the caller chose for
			// the start tag.
			sbXml.AppendEndTag( sTag );
		}

		/// <summary>
		/// Parses a whole string holding a single element; the scanner is created with the expected
		/// root name, and the out flag from ScanElement is discarded here.
		/// </summary>
		public static FM_ATTRIBUTE_DEF FromXml( string sXml )
		{
			// The using block disposes the scanner after the parsed object has been returned from
			// inside it.
			using (XmlScan s = new XmlScan( sXml, "FM-ATTRIBUTE-DEF", false))
			{
				return ScanElement( s, out bool bScanEndTag );
			}
		}
		/// <summary>
		/// On entry s.Pos must sit just past the element name in the start tag, as the child calls
		/// below arrange. bScanEndTag comes back true when the start tag ended in '&gt;' and
		/// content was scanned, leaving the closing tag for the caller to check, and otherwise
		/// carries ScanTagEnd's result. The returned object is never null; absent optional children
		/// stay null.
		/// </summary>
		internal static unsafe FM_ATTRIBUTE_DEF ScanElement( XmlScan s, out bool bScanEndTag )
		{
            // The object is created first so that attributes and children are stored into it as
            // they are recognised.
            FM_ATTRIBUTE_DEF o = new FM_ATTRIBUTE_DEF();
			// These flags record which attributes were already seen, so a repeated S, T or UUID
			// throws DuplicateField instead of silently overwriting the first value.
			bool hS = false;
			bool hT = false;
			bool hUUID = false;

            // Each pass handles one attribute or leaves at the end of the start tag; S, T and UUID
            // may appear in any order, and unknown attributes are skipped.
            while (true)
            {
                s.SkipWhitespace();
                // Five characters cover the widest read in a pass: the UUID test reads offsets Pos
                // through Pos+4.
                s.Reserve( 5 );
                // CurrentAttribute is set before each test so that a scanner error raised during
                // the read can name the attribute being handled.
                s.CurrentAttribute = "S";
                // Two characters are compared at once as a single uint; on a match Pos moves past
                // both so that ReadAttributeValue starts at the value.
                if (0x003D0053 == *(uint*)&s.Buffer[s.Pos]) {
                    s.Pos = s.Pos + 2;
                    if (hS) throw new XmlScanException( Error.DuplicateField, "S", s.Location);
                    o.m_S = s.ReadAttributeValue();
                    hS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (0x003D0054 == *(uint*)&s.Buffer[s.Pos]) {
                    s.Pos = s.Pos + 2;
                    if (hT) throw new XmlScanException( Error.DuplicateField, "T", s.Location);
                    o.m_T = s.ReadAttributeValue();
                    hT = true;
                    continue;
                }
                s.CurrentAttribute = "UUID";
                // The single-character test rejects most positions before the wider read; the
                // ulong compares four characters, offset 4 must be '=', and Pos then moves 5 past
                // name and '='.
                if ('U' == s.Buffer[s.Pos] &&
                    0x0044004900550055UL == *(ulong*)&s.Buffer[s.Pos] &&
                    '=' == s.Buffer[s.Pos + 4]) {
                    s.Pos = s.Pos + 5;
                    if (hUUID) throw new XmlScanException( Error.DuplicateField, "UUID", s.Location);
                    o.m_UUID = s.ReadAttributeValue();
                    hUUID = true;
                    continue;
                }
                // Anything that is neither a known attribute nor an end of the start tag is passed
                // to SkipAttribute.
                if ('>' == s.Buffer[s.Pos] ||
                    0x003E002F == *(uint*) &s.Buffer[s.Pos]) {
                    break;
                }
                // The loop relies on SkipAttribute moving Pos past one attribute; otherwise the
                // same position would be tested again.
                s.SkipAttribute();
            }

            s.CurrentAttribute = null; // Don't show attr when not at start of elem.
            // A plain '>' means content follows; any other ending is left to ScanTagEnd, whose
            // result decides whether children are scanned.
            bScanEndTag = true;
            if ('>' == s.Buffer[s.Pos])
                s.Pos = s.Pos + 1;
            else
                bScanEndTag = s.ScanTagEnd();

            // Children are scanned only when the element has content; a self-closing element
            // returns with every child null, and the required SHORT-NAME check does not apply.
            if (bScanEndTag)
            {
                // Whitespace is skipped before each child test so that the fixed offset compares
                // start exactly at '<'.
                s.SkipWhitespace();

                // Depth and ElementStack are set before the test so that a missing-element error
                // or an error inside the child scanner reports this child's path; Depth is lowered
                // again after the branch.
                s.Depth = s.Depth + 1;
                s.ElementStack[s.Depth] = "SHORT-NAME";
                // The compares cover '<' and name offsets 1 through 10, and IsNameEnd(11) then
                // checks that the name ends there, so a tag such as SHORT-NAME-FRAGMENTS, which
                // begins with these same ten characters, is not taken for SHORT-NAME.
                s.Reserve( 12 );
                if ('<' == s.Buffer[s.Pos] &&
                    'S' == s.Buffer[s.Pos + 1] &&
                    0x0052004F00480053UL == *(ulong*) &s.Buffer[s.Pos + 1] &&
                    0x0041004E002D0054UL == *(ulong*) &s.Buffer[s.Pos + 5] &&
                    0x0045004D == *(uint*) &s.Buffer[s.Pos + 9] &&
                    s.IsNameEnd( 11)) {
                    // Moving Pos past '<' and the name leaves it where the child's ScanElement
                    // expects to begin reading attributes.
                    s.Pos = s.Pos + 11;
                    o.m_SHORT_NAME = IDENTIFIER.ScanElement( s, out bool SHORT_NAME_found);
                    // The end tag is checked only when the child reports content; a self-closed
                    // child has no separate end tag to consume.
                    if (SHORT_NAME_found)
                    {
                        // The two-character end-tag opener plus the name take 12 characters, and
                        // one more is needed for the '>' test at Pos+12.
                        s.Reserve( 13 );
                        // Any mismatch in the closing name, for example a different element
                        // closing here, raises ThrowEndTagMismatch for this child.
                        if (0x002F003C != *(uint*)&s.Buffer[s.Pos] ||
                            0x0052004F00480053UL != *(ulong*)&s.Buffer[s.Pos + 2] ||
                            0x0041004E002D0054UL != *(ulong*)&s.Buffer[s.Pos + 6] ||
                            0x0045004D != *(uint*) &s.Buffer[s.Pos + 10]) {
                            s.ThrowEndTagMismatch("SHORT-NAME");
                        }
                        s.Pos = s.Pos + 12;
                        // '>' directly after the name is consumed on the fast path; any other
                        // ending of the end tag goes through SkipToTagEnd.
                        if ('>' == s.Buffer[s.Pos]) {
                            s.Pos = s.Pos + 1;
                        }
                        else
                            s.SkipToTagEnd();
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws here; every later child is
                    // optional.
                    throw new XmlScanException( Error.MissingElement, "SHORT-NAME", s.Location);
                }
                // Depth is restored only on the path that found the child, because the missing
                // case has already thrown.
                s.Depth = s.Depth - 1;

				s.SkipWhitespace();

                s.Depth = s.Depth + 1;
                s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.Reserve( 22 );
                // This child is optional. When the test fails nothing is consumed and the scan
                // moves to the next expected name, so an element appearing out of order stays at
                // s.Pos.
                if ('<' == s.Buffer[s.Pos] &&
                    'S' == s.Buffer[s.Pos + 1] &&
                    0x0052004F00480053UL == *(ulong*) &s.Buffer[s.Pos + 1] &&
                    0x0041004E002D0054UL == *(ulong*) &s.Buffer[s.Pos + 5] &&
                    0x0046002D0045004DUL == *(ulong*) &s.Buffer[s.Pos + 9] &&
                    0x004D004700410052UL == *(ulong*) &s.Buffer[s.Pos + 13] &&
                    0x00530054004E0045UL == *(ulong*) &s.Buffer[s.Pos + 17] &&
                    s.IsNameEnd( 21)) {
                    s.Pos = s.Pos + 21;
                    o.m_SHORT_NAME_FRAGMENTS = FM_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS.ScanElement( s, out bool SHORT_NAME_FRAGMENTS_found);
                    if (SHORT_NAME_FRAGMENTS_found)
                    {
                        s.Reserve( 23 );
                        if (0x002F003C != *(uint*)&s.Buffer[s.Pos] ||
                            0x0052004F00480053UL != *(ulong*) &s.Buffer[s.Pos + 2] ||
                            0x0041004E002D0054UL != *(ulong*) &s.Buffer[s.Pos + 6] ||
                            0x0046002D0045004DUL != *(ulong*) &s.Buffer[s.Pos + 10] ||
                            0x004D004700410052UL != *(ulong*) &s.Buffer[s.Pos + 14] ||
                            0x00530054004E0045UL != *(ulong*) &s.Buffer[s.Pos + 18]) {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.Pos = s.Pos + 22;
                        if ('>' == s.Buffer[s.Pos]) {
                            s.Pos = s.Pos + 1;
                        }
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.Depth = s.Depth - 1;

				s.SkipWhitespace();

                s.Depth = s.Depth + 1;
                s.ElementStack[s.Depth] = "LONG-NAME";
                // Eleven characters cover '<', the nine-character name and the IsNameEnd test at
                // offset 10.
                s.Reserve( 11 );
                if ('<' == s.Buffer[s.Pos] &&
                    'L' == s.Buffer[s.Pos + 1] &&
                    0x0047004E004F004CUL == *(ulong*) &s.Buffer[s.Pos + 1] &&
                    0x004D0041004E002DUL == *(ulong*) &s.Buffer[s.Pos + 5] &&
                    'E' == s.Buffer[s.Pos + 9] &&
                    s.IsNameEnd( 10)) {
                    s.Pos = s.Pos + 10;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanElement( s, out bool LONG_NAME_found);
                    if (LONG_NAME_found)
                    {
                        s.Reserve( 12 );
                        if (0x002F003C != *(uint*) &s.Buffer[s.Pos] ||
                            0x0047004E004F004CUL != *(ulong*) &s.Buffer[s.Pos + 2] ||
                            0x004D0041004E002DUL != *(ulong*) &s.Buffer[s.Pos + 6] ||
                            'E' != s.Buffer[s.Pos + 10]) {
                            s.ThrowEndTagMismatch("LONG-NAME");
                        }
                        s.Pos = s.Pos + 11;
                        if ('>' == s.Buffer[s.Pos]) {
                            s.Pos = s.Pos + 1;
                        }
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.Depth = s.Depth - 1;

				s.SkipWhitespace();

                s.Depth = s.Depth + 1;
                s.ElementStack[s.Depth] = "DESC";
                s.Reserve( 6 );
                // One ulong covers all four name characters after '<'; IsNameEnd(5) stops a longer
                // name with the same start from matching.
                if ('<' == s.Buffer[s.Pos] &&
                    'D' == s.Buffer[s.Pos + 1] &&
                    0x0043005300450044UL == *(ulong*) &s.Buffer[s.Pos + 1] &&
                    s.IsNameEnd( 5)) {
                    s.Pos = s.Pos + 5;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanElement( s, out bool DESC_found);
                    if (DESC_found)
                    {
                        s.Reserve( 7 );
                        if (0x002F003C != *(uint*) &s.Buffer[s.Pos] ||
                            0x0043005300450044UL != *(ulong*) &s.Buffer[s.Pos + 2]) {
                            s.ThrowEndTagMismatch("DESC");
                        }
                        s.Pos = s.Pos + 6;
                        if ('>' == s.Buffer[s.Pos]) {
                            s.Pos = s.Pos + 1;
                        }
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.Depth = s.Depth - 1;

				s.SkipWhitespace();

                s.Depth = s.Depth + 1;
                s.ElementStack[s.Depth] = "CATEGORY";
                s.Reserve( 10 );
                // The name is checked as two ulongs at offsets 1 and 5, and IsNameEnd(9) confirms
                // it ends there.
                if ('<' == s.Buffer[s.Pos] &&
                    'C' == s.Buffer[s.Pos + 1] &&
                    0x0045005400410043UL == *(ulong*) &s.Buffer[s.Pos + 1] &&
                    0x00590052004F0047UL == *(ulong*) &s.Buffer[s.Pos + 5] &&
                    s.IsNameEnd( 9)) {
                    s.Pos = s.Pos + 9;
                    o.m_CATEGORY = CATEGORY_STRING.ScanElement( s, out bool CATEGORY_found);
                    if (CATEGORY_found)
                    {
                        s.Reserve( 11 );
                        if (0x002F003C != *(uint*) &s.Buffer[s.Pos] ||
                            0x0045005400410043UL != *(ulong*) &s.Buffer[s.Pos + 2] ||
                            0x00590052004F0047UL != *(ulong*) &s.Buffer[s.Pos + 6]) {
                            s.ThrowEndTagMismatch("CATEGORY");
                        }
                        s.Pos = s.Pos + 10;
                        if ('>' == s.Buffer[s.Pos]) {
                            s.Pos = s.Pos + 1;
                        }
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.Depth = s.Depth - 1;

				s.SkipWhitespace();

                s.Depth = s.Depth + 1;
                s.ElementStack[s.Depth] = "ADMIN-DATA";
                s.Reserve( 12 );
                // The same match, content and end-tag steps as the other children, here storing an
                // ADMIN_DATA child.
                if ('<' == s.Buffer[s.Pos] &&
                    'A' == s.Buffer[s.Pos + 1] &&
                    0x0049004D00440041UL == *(ulong*) &s.Buffer[s.Pos + 1] &&
                    0x00410044002D004EUL == *(ulong*) &s.Buffer[s.Pos + 5] &&
                    0x00410054 == *(uint*) &s.Buffer[s.Pos + 9] &&
                    s.IsNameEnd( 11)) {
                    s.Pos = s.Pos + 11;
                    o.m_ADMIN_DATA = ADMIN_DATA.ScanElement( s, out bool ADMIN_DATA_found);
                    if (ADMIN_DATA_found)
                    {
                        s.Reserve( 13 );
                        if (0x002F003C != *(uint*) &s.Buffer[s.Pos] ||
                            0x0049004D00440041UL != *(ulong*) &s.Buffer[s.Pos + 2] ||
                            0x00410044002D004EUL != *(ulong*) &s.Buffer[s.Pos + 6] ||
                            0x00410054 != *(uint*) &s.Buffer[s.Pos + 10]) {
                            s.ThrowEndTagMismatch("ADMIN-DATA");
                        }
                        s.Pos = s.Pos + 12;
                        if ('>' == s.Buffer[s.Pos]) {
                            s.Pos = s.Pos + 1;
                        }
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.Depth = s.Depth - 1;

				s.SkipWhitespace();

                s.Depth = s.Depth + 1;
                s.ElementStack[s.Depth] = "INTRODUCTION";
                s.Reserve( 14 );
                // Three ulongs cover the twelve name characters, and IsNameEnd(13) confirms the
                // name ends there.
                if ('<' == s.Buffer[s.Pos] &&
                    'I' == s.Buffer[s.Pos + 1] &&
                    0x00520054004E0049UL == *(ulong*) &s.Buffer[s.Pos + 1] &&
                    0x004300550044004FUL == *(ulong*) &s.Buffer[s.Pos + 5] &&
                    0x004E004F00490054UL == *(ulong*) &s.Buffer[s.Pos + 9] &&
                    s.IsNameEnd( 13)) {
                    s.Pos = s.Pos + 13;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanElement( s, out bool INTRODUCTION_found);
                    if (INTRODUCTION_found)
                    {
                        s.Reserve( 15 );
                        if (0x002F003C != *(uint*) &s.Buffer[s.Pos] ||
                            0x00520054004E0049UL != *(ulong*) &s.Buffer[s.Pos + 2] ||
                            0x004300550044004FUL != *(ulong*) &s.Buffer[s.Pos + 6] ||
                            0x004E004F00490054UL != *(ulong*) &s.Buffer[s.Pos + 10]) {
                            s.ThrowEndTagMismatch("INTRODUCTION");
                        }
                        s.Pos = s.Pos + 14;
                        if ('>' == s.Buffer[s.Pos]) {
                            s.Pos = s.Pos + 1;
                        }
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.Depth = s.Depth - 1;

				s.SkipWhitespace();

                s.Depth = s.Depth + 1;
                s.ElementStack[s.Depth] = "ANNOTATIONS";
                s.Reserve( 13 );
                // The name is checked as two ulongs, a uint and a final single character, then
                // IsNameEnd(12).
                if ('<' == s.Buffer[s.Pos] &&
                    'A' == s.Buffer[s.Pos + 1] &&
                    0x004F004E004E0041UL == *(ulong*) &s.Buffer[s.Pos + 1] &&
                    0x0049005400410054UL == *(ulong*) &s.Buffer[s.Pos + 5] &&
                    0x004E004F == *(uint*) &s.Buffer[s.Pos + 9] &&
                    'S' == s.Buffer[s.Pos + 11] &&
                    s.IsNameEnd( 12)) {
                    s.Pos = s.Pos + 12;
                    o.m_ANNOTATIONS = ANNOTATIONS.ScanElement( s, out bool ANNOTATIONS_found);
                    if (ANNOTATIONS_found)
                    {
                        s.Reserve( 14 );
                        if (0x002F003C != *(uint*) &s.Buffer[s.Pos] ||
                            0x004F004E004E0041UL != *(ulong*) &s.Buffer[s.Pos + 2] ||
                            0x0049005400410054UL != *(ulong*) &s.Buffer[s.Pos + 6] ||
                            0x004E004F != *(uint*) &s.Buffer[s.Pos + 10] ||
                            'S' != s.Buffer[s.Pos + 12]) {
                            s.ThrowEndTagMismatch("ANNOTATIONS");
                        }
                        s.Pos = s.Pos + 13;
                        if ('>' == s.Buffer[s.Pos]) {
                            s.Pos = s.Pos + 1;
                        }
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.Depth = s.Depth - 1;

				s.SkipWhitespace();

                s.Depth = s.Depth + 1;
                s.ElementStack[s.Depth] = "DEFAULT-VALUE";
                s.Reserve( 15 );
                // DEFAULT-VALUE is parsed with the NUMERICAL_VALUE scanner, matching the type name
                // WriteElement passes for it.
                if ('<' == s.Buffer[s.Pos] &&
                    'D' == s.Buffer[s.Pos + 1] &&
                    0x0041004600450044UL == *(ulong*) &s.Buffer[s.Pos + 1] &&
                    0x002D0054004C0055UL == *(ulong*) &s.Buffer[s.Pos + 5] &&
                    0x0055004C00410056UL == *(ulong*) &s.Buffer[s.Pos + 9] &&
                    'E' == s.Buffer[s.Pos + 13] &&
                    s.IsNameEnd( 14)) {
                    s.Pos = s.Pos + 14;
                    o.m_DEFAULT_VALUE = NUMERICAL_VALUE.ScanElement( s, out bool DEFAULT_VALUE_found);
                    if (DEFAULT_VALUE_found)
                    {
                        s.Reserve( 16 );
                        if (0x002F003C != *(uint*) &s.Buffer[s.Pos] ||
                            0x0041004600450044UL != *(ulong*) &s.Buffer[s.Pos + 2] ||
                            0x002D0054004C0055UL != *(ulong*) &s.Buffer[s.Pos + 6] ||
                            0x0055004C00410056UL != *(ulong*) &s.Buffer[s.Pos + 10] ||
                            'E' != s.Buffer[s.Pos + 14]) {
                            s.ThrowEndTagMismatch("DEFAULT-VALUE");
                        }
                        s.Pos = s.Pos + 15;
                        if ('>' == s.Buffer[s.Pos]) {
                            s.Pos = s.Pos + 1;
                        }
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.Depth = s.Depth - 1;

				s.SkipWhitespace();

                s.Depth = s.Depth + 1;
                s.ElementStack[s.Depth] = "MAX";
                s.Reserve( 5 );
                // MAX is tested before MIN. Input that puts MIN first fails this test, has MIN
                // read by the next step, and leaves the later MAX unread at s.Pos for the caller.
                if ('<' == s.Buffer[s.Pos] &&
                    'M' == s.Buffer[s.Pos + 1] &&
                    0x0041004D == *(uint*) &s.Buffer[s.Pos + 1] &&
                    'X' == s.Buffer[s.Pos + 3] &&
                    s.IsNameEnd( 4)) {
                    s.Pos = s.Pos + 4;
                    o.m_MAX = LIMIT_VALUE.ScanElement( s, out bool MAX_found);
                    if (MAX_found)
                    {
                        s.Reserve( 6 );
                        if (0x002F003C != *(uint*) &s.Buffer[s.Pos] ||
                            0x0041004D != *(uint*) &s.Buffer[s.Pos + 2] ||
                            'X' != s.Buffer[s.Pos + 4]) {
                            s.ThrowEndTagMismatch("MAX");
                        }
                        s.Pos = s.Pos + 5;
                        if ('>' == s.Buffer[s.Pos]) {
                            s.Pos = s.Pos + 1;
                        }
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.Depth = s.Depth - 1;

				s.SkipWhitespace();

                s.Depth = s.Depth + 1;
                s.ElementStack[s.Depth] = "MIN";
                s.Reserve( 5 );
                // MIN uses the same LIMIT_VALUE scanner as MAX and differs only in the name
                // characters compared.
                if ('<' == s.Buffer[s.Pos] &&
                    'M' == s.Buffer[s.Pos + 1] &&
                    0x0049004D == *(uint*) &s.Buffer[s.Pos + 1] &&
                    'N' == s.Buffer[s.Pos + 3] &&
                    s.IsNameEnd( 4)) {
                    s.Pos = s.Pos + 4;
                    o.m_MIN = LIMIT_VALUE.ScanElement( s, out bool MIN_found);
                    if (MIN_found)
                    {
                        s.Reserve( 6 );
                        if (0x002F003C != *(uint*) &s.Buffer[s.Pos] ||
                            0x0049004D != *(uint*) &s.Buffer[s.Pos + 2] ||
                            'N' != s.Buffer[s.Pos + 4]) {
                            s.ThrowEndTagMismatch("MIN");
                        }
                        s.Pos = s.Pos + 5;
                        if ('>' == s.Buffer[s.Pos]) {
                            s.Pos = s.Pos + 1;
                        }
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.Depth = s.Depth - 1;

				// Whitespace after the last child is skipped so the caller's end-tag compare
				// starts at '<'.
				s.SkipWhitespace();
            }
            else
            {
				// Whitespace after a start tag that had no content is also skipped, so the caller
				// sees the next markup.
				s.SkipWhitespace();
            }

            // The object is returned whether or not any children were found; the caller uses
            // bScanEndTag to decide whether to check a closing tag.
            return o;
		}
    }
}
