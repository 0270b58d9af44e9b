/*
 * Reads and writes a PROCESS-TO-MACHINE-MAPPING-SET XML element. ToXml writes the start tag with
 * optional S, T and UUID attributes, then each non-null child in a fixed order; FromXml scans that
 * same layout back into a new instance. Reading works on raw 16-bit characters of the scanner's
 * buffer through pointers, so children must appear in the order ToXmlInline writes them. The
 * shared identity fields (short name, description, category and so on) come from the base class,
 * and this class adds the fragments, variation point and mappings. Both public entry points call
 * RuntimeGuard.Check first.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_TO_MACHINE_MAPPING_SET;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Extends ARIdentifiable with three optional children. In every field a null means the element
    /// is absent, and both the writer and the reader treat it that way.
    /// </summary>
    public class PROCESS_TO_MACHINE_MAPPING_SET : ARIdentifiable
    {
		
        /// <summary>
        /// Null when SHORT-NAME-FRAGMENTS is absent. ToXmlInline then writes nothing for it, and
        /// FromXmlInline leaves it null when the tag is not found at its slot.
        /// </summary>
        protected PROCESS_TO_MACHINE_MAPPING_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Written and read last among the children, after VARIATION-POINT.
        /// </summary>
        protected PROCESS_TO_MACHINE_MAPPING_SETPROCESS_TO_MACHINE_MAPPINGS m_PROCESS_TO_MACHINE_MAPPINGS;
        public PROCESS_TO_MACHINE_MAPPING_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public PROCESS_TO_MACHINE_MAPPING_SETPROCESS_TO_MACHINE_MAPPINGS PROCESS_TO_MACHINE_MAPPINGS
        {
            get { return m_PROCESS_TO_MACHINE_MAPPINGS; }
            set { m_PROCESS_TO_MACHINE_MAPPINGS = value; }
        }
        /// <summary>
        /// Writes the element exactly as ToXmlInline does, then ends the line after the end tag
        /// with a carriage return and line feed.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlInline(sbXml, sTag, sType);
            sbXml.Append((char)13, (char)10);
        }
        /// <summary>
        /// Writes the start tag, the attributes that are set, every non-null child under its own
        /// fixed tag name, and the end tag named by sTag. The line break after the end tag is left
        /// to ToXml, so that callers embedding this element can choose their own layout.
        /// </summary>
        internal void ToXmlInline(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes the start tag and attributes only, budgeting 8 units per attribute character.
            // For sTag "PROCESS-TO-MACHINE-MAPPING-SET" (30 characters), S and T null and a
            // 36-character UUID, this gives 5+30+5+0+5+0+8+288+30+12 = 383.
            int nCapacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 30 + 12;
            sbXml.EnsureCapacity((uint) nCapacity);
            sbXml.Append((char)60);
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // own. A set written under a more general type therefore keeps its concrete type in
            // the XML.
            if (sType != "PROCESS-TO-MACHINE-MAPPING-SET")
            {
                sbXml.Append(" xsi:type=\"PROCESS-TO-MACHINE-MAPPING-SET\"");
            }
            // Each attribute is written only when non-null, and its value goes through
            // AppendEscaped. An empty but non-null string still produces the attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append((char)34);
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append((char)34);
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append((char)34);
            }
			// The start tag is closed and a line break follows even when no child will be written.
			// An element with only attributes still gets separate start and end tags.
			sbXml.Append((char)62, (char)13, (char)10);
			// The children follow the order FromXmlInline expects. SHORT-NAME is skipped here when
			// null, but the reader throws XML01003 for an element with content that lacks it.
			if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
			if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
			if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
			if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
			if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
			if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
			if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
			if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
			if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
			if (m_PROCESS_TO_MACHINE_MAPPINGS != null)
            {
                m_PROCESS_TO_MACHINE_MAPPINGS.ToXml(sbXml, "PROCESS-TO-MACHINE-MAPPINGS");
            }
			// The end tag reuses sTag, so it always matches the start tag written above.
			sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone string whose root is expected to be PROCESS-TO-MACHINE-MAPPING-SET
        /// and returns the populated instance.
        /// </summary>
        public static PROCESS_TO_MACHINE_MAPPING_SET FromXml(string sXml)    
        { 
            RuntimeGuard.Check();
            // The using block disposes the scanner whether parsing returns or throws.
            using(XmlScanner X = new XmlScanner(sXml, "PROCESS-TO-MACHINE-MAPPING-SET", false))         
            {                                           
                bool bScanEndTag;
                // The flag saying whether the element had content only matters to callers that
                // must then match an end tag, so it is discarded here.
                return FromXmlInline(X, out bScanEndTag);
            }
        }
		
        /// <summary>
        /// Expects the scanner to be positioned just after the tag name. It reads attributes until
        /// '&gt;' or '/&gt;', then, if there is content, tests each known child in turn. The
        /// element's own end tag is left unread, and bScanEndTag tells the caller whether one
        /// follows. uInput counts 16-bit characters, which is why every pointer offset is
        /// multiplied by 2.
        /// </summary>
        internal unsafe static PROCESS_TO_MACHINE_MAPPING_SET FromXmlInline(XmlScanner S, out bool bScanEndTag)              
        {           
			// Every field starts null and is set only when its attribute or child is found.
			PROCESS_TO_MACHINE_MAPPING_SET Me = new PROCESS_TO_MACHINE_MAPPING_SET();
            // One flag per known attribute, so a repeated S, T or UUID raises XML01012 instead of
            // overwriting the first value.
            bool bGotS = false;
            bool bGotT = false;
            bool bGotUUID = false;
            for (; ; )
            {
				S.SkipWhiteSpace();
                S.TestInput(5);
                // sAttribute is set to the name being tested before each comparison and cleared
                // once the attribute list ends.
                S.sAttribute = "S";
				// Two characters are read as one little-endian UInt32, with 'S' in the low half
				// and '=' in the high half. The '=' must follow the name directly, so "S =" does
				// not match and falls through to SkipAttribute.
				if (*(UInt32*)(S.pbBuffer + S.uInput * 2) == 0x3D0053 /* 'S=' */)
                {
					// Skips "S=" so that ScanString starts right after the '='.
					S.uInput += 2;
                    if (bGotS)
                    {
                        throw new XmlScanException(Error.XML01012, "S", S.sXml);
                    }
                    Me.m_S = S.ScanString();
                    bGotS = true;
                    continue;
				}
                S.sAttribute = "T";
                if (*(UInt32*)(S.pbBuffer + S.uInput * 2) == 0x3D0054 /* 'T=' */)
				{
					S.uInput += 2;
                    if (bGotT)
                    {
                        throw new XmlScanException(Error.XML01012, "T", S.sXml);
                    }
                    Me.m_T = S.ScanString();
                    bGotT = true;
                    continue;
				}
                S.sAttribute = "UUID";
				// The one-character test on 'U' is done first, so most other attributes fail
				// before the wider reads. The rest reads four characters as an Int64 and the fifth
				// as a UInt16, then ORs both differences, so the result is zero only when all of
				// "UUID=" matches.
				if ((*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x55 /* 'U' */) && ((*(Int64*)(S.pbBuffer + S.uInput * 2) - 0x0044004900550055L/*'UUID'*/) | (*(UInt16*)(S.pbBuffer + (S.uInput + 4) * 2) - 0x3D/* '=' */)) == 0)
				{
					// Advances past the five characters of "UUID=".
					S.uInput += 5;
                    if (bGotUUID)
                    {
                        throw new XmlScanException(Error.XML01012, "UUID", S.sXml);
                    }
                    Me.m_UUID = S.ScanString();
                    bGotUUID = true;
                    continue;
				}       
                else if ((*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3E /* '>' */) ||
                    (*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x2F) && (*(UInt16*)(S.pbBuffer + (S.uInput + 1) * 2) == 0x3E))
                {
                    // Stops at '>' or '/>' without consuming either one. The code after the loop
                    // decides which it was.
                    break;
                }
                /* AR Compatibility:  An AR compatible implementation must be tolerant
                   against unknown attributes or unknown parts in the XML file.  
                   If not, it means that implementation doesn't support the AR standard. */
                S.SkipAttribute();
            }       
            S.sAttribute = null;
            // A '>' means content follows, so it is consumed and children are scanned. Otherwise
            // TestEndTag's result decides, and that result is also what the caller receives in
            // bScanEndTag.
            if (bScanEndTag = (*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3E/* '>' */))
            {
				S.uInput++;
            }
            else
            {
                bScanEndTag = S.TestEndTag();
            }
            // Children are tested in a fixed order. Each step pushes the expected name into
            // axsTags at uTag+1 and pops it afterwards, so a child is recognised only at its own
            // slot. A child out of order is not consumed by that slot.
            if (bScanEndTag)
            {
                S.SkipWhiteSpace();
                S.uTag += 1;
                S.axsTags[S.uTag] = "SHORT-NAME";
				S.TestInput(12);
                // The '<' and ten name characters are compared as two Int64 groups and one UInt32
                // pair, ORed so a single zero test covers them all. TestInput(12) runs before the
                // reads, and HasInput(11) is checked with the match.
                if (((*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3C /* '<' */) && ((*(Int64*)(S.pbBuffer + (S.uInput + 1) * 2) - 0x0052004F00480053L/*'SHOR'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 5) * 2) - 0x0041004E002D0054L/*'T-NA'*/) | (*(UInt32*)(S.pbBuffer + (S.uInput + 9) * 2) - 0x45004D/*'ME'*/)) == 0) && S.HasInput(11))
				{
                    // Moves past "<SHORT-NAME" so that GetAID starts at whatever follows the name.
                    S.uInput += 11;
                    Boolean bGotAID;
                    Me.m_SHORT_NAME = IDENTIFIER.GetAID(S, out bGotAID);
                    // When the reader reports content, the end tag is matched here. For
                    // "</SHORT-NAME>", 13 characters are tested and uInput moves 12 to land on
                    // '>', which is then consumed. A mismatch goes to SkipValuelessTag, and a
                    // character other than '>' at that spot goes to SkipSpaceEndTag.
                    if (bGotAID)
                    {
						S.TestInput(13);
                        if (((*(UInt32*)(S.pbBuffer + S.uInput * 2) - 0x2F003C/* '</' */) | (*(Int64*)(S.pbBuffer + (S.uInput + 2) * 2) - 0x0052004F00480053L/*'SHOR'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 6) * 2) - 0x0041004E002D0054L/*'T-NA'*/) | (*(UInt32*)(S.pbBuffer + (S.uInput + 10) * 2) - 0x45004D/*'ME'*/)) != 0)
                        {
                            S.SkipValuelessTag("SHORT-NAME");
                        }
                        S.uInput += 12;
                        if (*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3E)
						{
							S.uInput++;
						}
						else
						{
                            S.SkipSpaceEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence is an error. It is raised as
                    // XML01003 with the tag name.
                    throw new XmlScanException(Error.XML01003, "SHORT-NAME", S.sXml);
                }
                // Pops the slot before skipping whitespace and pushing the next name, keeping uTag
                // at the parent's depth between children.
                S.uTag -= 1;
                S.SkipWhiteSpace();
                S.uTag += 1;
                S.axsTags[S.uTag] = "SHORT-NAME-FRAGMENTS";
				S.TestInput(22);
                // Twenty-one characters are compared: '<' plus the twenty-character name, read as
                // five Int64 groups of four. There is no else branch, so when the tag is absent
                // the field stays null and scanning moves on.
                if (((*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3C /* '<' */) && ((*(Int64*)(S.pbBuffer + (S.uInput + 1) * 2) - 0x0052004F00480053L/*'SHOR'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 5) * 2) - 0x0041004E002D0054L/*'T-NA'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 9) * 2) - 0x0046002D0045004DL/*'ME-F'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 13) * 2) - 0x004D004700410052L/*'RAGM'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 17) * 2) - 0x00530054004E0045L/*'ENTS'*/)) == 0) && S.HasInput(21))
				{
                    S.uInput += 21;
                    Boolean bGotSHORT_NAME_FRAGMENTS;
                    // The nested fragments type is read through its own FromXmlInline, which
                    // reports content through the same kind of flag this method returns.
                    Me.m_SHORT_NAME_FRAGMENTS = PROCESS_TO_MACHINE_MAPPING_SETSHORT_NAME_FRAGMENTS.FromXmlInline(S, out bGotSHORT_NAME_FRAGMENTS);
                    if (bGotSHORT_NAME_FRAGMENTS)
                    {
						S.TestInput(23);
                        if (((*(UInt32*)(S.pbBuffer + S.uInput * 2) - 0x2F003C/* '</' */) | (*(Int64*)(S.pbBuffer + (S.uInput + 2) * 2) - 0x0052004F00480053L/*'SHOR'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 6) * 2) - 0x0041004E002D0054L/*'T-NA'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 10) * 2) - 0x0046002D0045004DL/*'ME-F'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 14) * 2) - 0x004D004700410052L/*'RAGM'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 18) * 2) - 0x00530054004E0045L/*'ENTS'*/)) != 0)
                        {
                            S.SkipValuelessTag("SHORT-NAME-FRAGMENTS");
                        }
                        S.uInput += 22;
                        if (*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3E)
						{
							S.uInput++;
						}
						else
						{
                            S.SkipSpaceEndTag();
                        }
                    }
                }
                S.uTag -= 1;
                S.SkipWhiteSpace();
                S.uTag += 1;
                S.axsTags[S.uTag] = "LONG-NAME";
				S.TestInput(11);
                // Two Int64 groups cover the first eight name characters and a UInt16 covers the
                // final 'E'. Nine name characters plus '<' give the advance of 10.
                if (((*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3C /* '<' */) && ((*(Int64*)(S.pbBuffer + (S.uInput + 1) * 2) - 0x0047004E004F004CL/*'LONG'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 5) * 2) - 0x004D0041004E002DL/*'-NAM'*/) | (*(UInt16*)(S.pbBuffer + (S.uInput + 9) * 2) - (Int32)'E')) == 0) && S.HasInput(10))
				{
                    S.uInput += 10;
                    Boolean bGotLONG_NAME;
                    Me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.GetLONG_NAME(S, out bGotLONG_NAME);
                    if (bGotLONG_NAME)
                    {
						S.TestInput(12);
                        if (((*(UInt32*)(S.pbBuffer + S.uInput * 2) - 0x2F003C/* '</' */) | (*(Int64*)(S.pbBuffer + (S.uInput + 2) * 2) - 0x0047004E004F004CL/*'LONG'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 6) * 2) - 0x004D0041004E002DL/*'-NAM'*/) | ((UInt16) (*(UInt16*)(S.pbBuffer + (S.uInput + 10) * 2) - (Int32)'E')))  != 0)
                        {
                            S.SkipValuelessTag("LONG-NAME");
                        }
                        S.uInput += 11;
                        if (*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3E)
						{
							S.uInput++;
						}
						else
						{
                            S.SkipSpaceEndTag();
                        }
                    }
                }
                S.uTag -= 1;
                S.SkipWhiteSpace();
                S.uTag += 1;
                S.axsTags[S.uTag] = "DESC";
				S.TestInput(6);
                // "DESC" fits exactly in one Int64, so a single subtraction covers the whole name.
                if (((*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3C /* '<' */) && ((*(Int64*)(S.pbBuffer + (S.uInput + 1) * 2) - 0x0043005300450044L/*'DESC'*/) == 0)) && S.HasInput(5))
				{
                    S.uInput += 5;
                    Boolean bGotDESC;
                    Me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.GetDESC(S, out bGotDESC);
                    if (bGotDESC)
                    {
						S.TestInput(7);
                        if (((*(UInt32*)(S.pbBuffer + S.uInput * 2) - 0x2F003C/* '</' */) | (*(Int64*)(S.pbBuffer + (S.uInput + 2) * 2) - 0x0043005300450044L/*'DESC'*/)) != 0)
                        {
                            S.SkipValuelessTag("DESC");
                        }
                        S.uInput += 6;
                        if (*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3E)
						{
							S.uInput++;
						}
						else
						{
                            S.SkipSpaceEndTag();
                        }
                    }
                }
                S.uTag -= 1;
                S.SkipWhiteSpace();
                S.uTag += 1;
                S.axsTags[S.uTag] = "CATEGORY";
				S.TestInput(10);
                // "CATEGORY" is two full Int64 groups, so '<' plus eight characters gives the
                // advance of 9.
                if (((*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3C /* '<' */) && ((*(Int64*)(S.pbBuffer + (S.uInput + 1) * 2) - 0x0045005400410043L/*'CATE'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 5) * 2) - 0x00590052004F0047L/*'GORY'*/)) == 0) && S.HasInput(9))
				{
                    S.uInput += 9;
                    Boolean bGotCATEGORY;
                    Me.m_CATEGORY = CATEGORY_STRING.GetCATEGORY(S, out bGotCATEGORY);
                    if (bGotCATEGORY)
                    {
						S.TestInput(11);
                        if (((*(UInt32*)(S.pbBuffer + S.uInput * 2) - 0x2F003C/* '</' */) | (*(Int64*)(S.pbBuffer + (S.uInput + 2) * 2) - 0x0045005400410043L/*'CATE'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 6) * 2) - 0x00590052004F0047L/*'GORY'*/)) != 0)
                        {
                            S.SkipValuelessTag("CATEGORY");
                        }
                        S.uInput += 10;
                        if (*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3E)
						{
							S.uInput++;
						}
						else
						{
                            S.SkipSpaceEndTag();
                        }
                    }
                }
                S.uTag -= 1;
                S.SkipWhiteSpace();
                S.uTag += 1;
                S.axsTags[S.uTag] = "ADMIN-DATA";
				S.TestInput(12);
                // Ten name characters are read as two Int64 groups and a UInt32 pair, giving an
                // advance of 11 with the '<'.
                if (((*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3C /* '<' */) && ((*(Int64*)(S.pbBuffer + (S.uInput + 1) * 2) - 0x0049004D00440041L/*'ADMI'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 5) * 2) - 0x00410044002D004EL/*'N-DA'*/) | (*(UInt32*)(S.pbBuffer + (S.uInput + 9) * 2) - 0x410054/*'TA'*/)) == 0) && S.HasInput(11))
				{
                    S.uInput += 11;
                    Boolean bGotADMIN_DATA;
                    Me.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Get_ADMIN_DATA(S, out bGotADMIN_DATA);
                    if (bGotADMIN_DATA)
                    {
						S.TestInput(13);
                        if (((*(UInt32*)(S.pbBuffer + S.uInput * 2) - 0x2F003C/* '</' */) | (*(Int64*)(S.pbBuffer + (S.uInput + 2) * 2) - 0x0049004D00440041L/*'ADMI'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 6) * 2) - 0x00410044002D004EL/*'N-DA'*/) | (*(UInt32*)(S.pbBuffer + (S.uInput + 10) * 2) - 0x410054/*'TA'*/)) != 0)
                        {
                            S.SkipValuelessTag("ADMIN-DATA");
                        }
                        S.uInput += 12;
                        if (*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3E)
						{
							S.uInput++;
						}
						else
						{
                            S.SkipSpaceEndTag();
                        }
                    }
                }
                S.uTag -= 1;
                S.SkipWhiteSpace();
                S.uTag += 1;
                S.axsTags[S.uTag] = "INTRODUCTION";
				S.TestInput(14);
                if (((*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3C /* '<' */) && ((*(Int64*)(S.pbBuffer + (S.uInput + 1) * 2) - 0x00520054004E0049L/*'INTR'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 5) * 2) - 0x004300550044004FL/*'ODUC'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 9) * 2) - 0x004E004F00490054L/*'TION'*/)) == 0) && S.HasInput(13))
				{
                    S.uInput += 13;
                    Boolean bGotINTRODUCTION;
                    Me.m_INTRODUCTION = DOCUMENTATION_BLOCK.Get_INTRODUCTION(S, out bGotINTRODUCTION);
                    if (bGotINTRODUCTION)
                    {
						S.TestInput(15);
                        if (((*(UInt32*)(S.pbBuffer + S.uInput * 2) - 0x2F003C/* '</' */) | (*(Int64*)(S.pbBuffer + (S.uInput + 2) * 2) - 0x00520054004E0049L/*'INTR'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 6) * 2) - 0x004300550044004FL/*'ODUC'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 10) * 2) - 0x004E004F00490054L/*'TION'*/)) != 0)
                        {
                            S.SkipValuelessTag("INTRODUCTION");
                        }
                        S.uInput += 14;
                        if (*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3E)
						{
							S.uInput++;
						}
						else
						{
                            S.SkipSpaceEndTag();
                        }
                    }
                }
                S.uTag -= 1;
                S.SkipWhiteSpace();
                S.uTag += 1;
                S.axsTags[S.uTag] = "ANNOTATIONS";
				S.TestInput(13);
                // Eleven name characters: two Int64 groups, a UInt32 pair and a final UInt16 for
                // 'S'.
                if (((*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3C /* '<' */) && ((*(Int64*)(S.pbBuffer + (S.uInput + 1) * 2) - 0x004F004E004E0041L/*'ANNO'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 5) * 2) - 0x0049005400410054L/*'TATI'*/) | (*(UInt32*)(S.pbBuffer + (S.uInput + 9) * 2) - 0x4E004F/*'ON'*/) | (*(UInt16*)(S.pbBuffer + (S.uInput + 11) * 2) - (Int32)'S')) == 0) && S.HasInput(12))
				{
                    S.uInput += 12;
                    Boolean bGotANNOTATIONS;
                    Me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.GetANNOTATIONS(S, out bGotANNOTATIONS);
                    if (bGotANNOTATIONS)
                    {
						S.TestInput(14);
                        if (((*(UInt32*)(S.pbBuffer + S.uInput * 2) - 0x2F003C/* '</' */) | (*(Int64*)(S.pbBuffer + (S.uInput + 2) * 2) - 0x004F004E004E0041L/*'ANNO'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 6) * 2) - 0x0049005400410054L/*'TATI'*/) | (*(UInt32*)(S.pbBuffer + (S.uInput + 10) * 2) - 0x4E004F/*'ON'*/) | ((UInt16) (*(UInt16*)(S.pbBuffer + (S.uInput + 12) * 2) - (Int32)'S'))) != 0)
                        {
                            S.SkipValuelessTag("ANNOTATIONS");
                        }
                        S.uInput += 13;
                        if (*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3E)
						{
							S.uInput++;
						}
						else
						{
                            S.SkipSpaceEndTag();
                        }
                    }
                }
                S.uTag -= 1;
                S.SkipWhiteSpace();
                S.uTag += 1;
                S.axsTags[S.uTag] = "VARIATION-POINT";
				S.TestInput(17);
                // Fifteen name characters are split as three Int64 groups, a UInt32 pair and a
                // UInt16, for an advance of 16.
                if (((*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3C /* '<' */) && ((*(Int64*)(S.pbBuffer + (S.uInput + 1) * 2) - 0x0049005200410056L/*'VARI'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 5) * 2) - 0x004F004900540041L/*'ATIO'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 9) * 2) - 0x004F0050002D004EL/*'N-PO'*/) | (*(UInt32*)(S.pbBuffer + (S.uInput + 13) * 2) - 0x4E0049/*'IN'*/) | (*(UInt16*)(S.pbBuffer + (S.uInput + 15) * 2) - (Int32)'T')) == 0) && S.HasInput(16))
				{
                    S.uInput += 16;
                    Boolean bGotVARIATION_POINT;
                    Me.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.GetVARIATION_POINT(S, out bGotVARIATION_POINT);
                    if (bGotVARIATION_POINT)
                    {
						S.TestInput(18);
                        if (((*(UInt32*)(S.pbBuffer + S.uInput * 2) - 0x2F003C/* '</' */) | (*(Int64*)(S.pbBuffer + (S.uInput + 2) * 2) - 0x0049005200410056L/*'VARI'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 6) * 2) - 0x004F004900540041L/*'ATIO'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 10) * 2) - 0x004F0050002D004EL/*'N-PO'*/) | (*(UInt32*)(S.pbBuffer + (S.uInput + 14) * 2) - 0x4E0049/*'IN'*/) | ((UInt16) (*(UInt16*)(S.pbBuffer + (S.uInput + 16) * 2) - (Int32)'T'))) != 0)
                        {
                            S.SkipValuelessTag("VARIATION-POINT");
                        }
                        S.uInput += 17;
                        if (*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3E)
						{
							S.uInput++;
						}
						else
						{
                            S.SkipSpaceEndTag();
                        }
                    }
                }
                S.uTag -= 1;
                S.SkipWhiteSpace();
                S.uTag += 1;
                S.axsTags[S.uTag] = "PROCESS-TO-MACHINE-MAPPINGS";
				S.TestInput(29);
                // Twenty-seven name characters are read as six Int64 groups, one UInt32 pair and a
                // final UInt16. With the '<', the advance is 28.
                if (((*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3C /* '<' */) && ((*(Int64*)(S.pbBuffer + (S.uInput + 1) * 2) - 0x0043004F00520050L/*'PROC'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 5) * 2) - 0x002D005300530045L/*'ESS-'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 9) * 2) - 0x004D002D004F0054L/*'TO-M'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 13) * 2) - 0x0049004800430041L/*'ACHI'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 17) * 2) - 0x004D002D0045004EL/*'NE-M'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 21) * 2) - 0x0049005000500041L/*'APPI'*/) | (*(UInt32*)(S.pbBuffer + (S.uInput + 25) * 2) - 0x47004E/*'NG'*/) | (*(UInt16*)(S.pbBuffer + (S.uInput + 27) * 2) - (Int32)'S')) == 0) && S.HasInput(28))
				{
                    S.uInput += 28;
                    Boolean bGotPROCESS_TO_MACHINE_MAPPINGS;
                    Me.m_PROCESS_TO_MACHINE_MAPPINGS = PROCESS_TO_MACHINE_MAPPING_SETPROCESS_TO_MACHINE_MAPPINGS.GetPROCESS_TO_MACHINE_MAPPINGS(S, out bGotPROCESS_TO_MACHINE_MAPPINGS);
                    if (bGotPROCESS_TO_MACHINE_MAPPINGS)
                    {
						S.TestInput(30);
                        if (((*(UInt32*)(S.pbBuffer + S.uInput * 2) - 0x2F003C/* '</' */) | (*(Int64*)(S.pbBuffer + (S.uInput + 2) * 2) - 0x0043004F00520050L/*'PROC'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 6) * 2) - 0x002D005300530045L/*'ESS-'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 10) * 2) - 0x004D002D004F0054L/*'TO-M'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 14) * 2) - 0x0049004800430041L/*'ACHI'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 18) * 2) - 0x004D002D0045004EL/*'NE-M'*/) | (*(Int64*)(S.pbBuffer + (S.uInput + 22) * 2) - 0x0049005000500041L/*'APPI'*/) | (*(UInt32*)(S.pbBuffer + (S.uInput + 26) * 2) - 0x47004E/*'NG'*/) | ((UInt16) (*(UInt16*)(S.pbBuffer + (S.uInput + 28) * 2) - (Int32)'S'))) != 0)
                        {
                            S.SkipValuelessTag("PROCESS-TO-MACHINE-MAPPINGS");
                        }
                        // Advances over "</" and the 27-character name, 29 characters in all, to
                        // reach the closing '>'.
                        S.uInput += 29;
                        if (*(UInt16*)(S.pbBuffer + S.uInput * 2) == 0x3E)
						{
							S.uInput++;
						}
						else
						{
                            S.SkipSpaceEndTag();
                        }
                    }
                }
                // After the last child the slot is popped and whitespace skipped. The element's
                // own end tag is left for the caller to match.
                S.uTag -= 1;
                S.SkipWhiteSpace();
            }
			else
			{
                // With no content only attributes were read, and every child field stays null.
                S.SkipWhiteSpace();
            }
			// The instance is returned even when none of its attributes or optional children were
			// found.
			return Me;
        }
    }
}
