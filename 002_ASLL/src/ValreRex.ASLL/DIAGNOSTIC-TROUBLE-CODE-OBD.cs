/*
 * Reads and writes one XML element that holds attributes S, T and UUID, children inherited from
 * ARIdentifiable, and seven optional children declared here. ToXml writes the start tag, the
 * non-null attributes and then every non-null child in one fixed order. FromXml(string) wraps the
 * text in an ARXmlScanner and hands it to the scanner overload. That overload reads the attributes
 * in any order, then tries each child slot once, in the same order ToXml uses. Each child is
 * parsed by its own type's FromXml while this method tracks depth through the scanner's iTagNr
 * counter and XmlCheck names. A child that appears out of that order is not matched at its own
 * slot, so output and input have to keep the same sequence.
 */
using ARXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_OBD;
    #pragma warning disable
    namespace ValreRex.ASLL
    {
        using System;
        using System.Text;
        using ValreRex.Xml.Helper;

        /// <Summary>
        /// DIAGNOSTIC-TROUBLE-CODE-OBD
        /// </Summary>
        public class DIAGNOSTIC_TROUBLE_CODE_OBD : ARIdentifiable
        {
            /// <summary>
            /// These are the element's own children, each null when the element is absent. ToXml
            /// skips null fields. FromXml leaves a field null when its tag is not found at that
            /// slot.
            /// </summary>
            protected DIAGNOSTIC_TROUBLE_CODE_OBDSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
            protected VARIATION_POINT m_VARIATION_POINT;
            protected BOOLEAN_VALUE_VARIATION_POINT m_CONSIDER_PTO_STATUS;
            protected DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF m_DTC_PROPS_REF;
            protected NAME_TOKEN_VALUE_VARIATION_POINT m_EVENT_OBD_READINESS_GROUP;
            protected DIAGNOSTIC_TROUBLE_CODE_OBDEVENT_READINESS_GROUPS m_EVENT_READINESS_GROUPS;
            protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_OBD_DTC_VALUE;

            /// <summary>
            /// Each accessor stores and returns its field as given, with no validation or copying.
            /// Assigning null drops that child from ToXml's output.
            /// </summary>
            public DIAGNOSTIC_TROUBLE_CODE_OBDSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
            {
                get { return m_SHORT_NAME_FRAGMENTS; }
                set { m_SHORT_NAME_FRAGMENTS = value; }
            }
            public VARIATION_POINT VARIATION_POINT
            {
                get { return m_VARIATION_POINT; }
                set { m_VARIATION_POINT = value; }
            }
            public BOOLEAN_VALUE_VARIATION_POINT CONSIDER_PTO_STATUS
            {
                get { return m_CONSIDER_PTO_STATUS; }
                set { m_CONSIDER_PTO_STATUS = value; }
            }
            public DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF DTC_PROPS_REF
            {
                get { return m_DTC_PROPS_REF; }
                set { m_DTC_PROPS_REF = value; }
            }
            public NAME_TOKEN_VALUE_VARIATION_POINT EVENT_OBD_READINESS_GROUP
            {
                get { return m_EVENT_OBD_READINESS_GROUP; }
                set { m_EVENT_OBD_READINESS_GROUP = value; }
            }
            public DIAGNOSTIC_TROUBLE_CODE_OBDEVENT_READINESS_GROUPS EVENT_READINESS_GROUPS
            {
                get { return m_EVENT_READINESS_GROUPS; }
                set { m_EVENT_READINESS_GROUPS = value; }
            }
            public POSITIVE_INTEGER_VALUE_VARIATION_POINT OBD_DTC_VALUE
            {
                get { return m_OBD_DTC_VALUE; }
                set { m_OBD_DTC_VALUE = value; }
            }

            /// <summary>
            /// This is the public writer. It calls ProtectionCheck.Verify, delegates to
            /// ToXmlInternal, and then ends the element with a carriage-return line-feed pair,
            /// which ToXmlInternal itself never writes.
            /// </summary>
            public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
            {
                ProtectionCheck.Verify();
                ToXmlInternal(sbXml, sTag, sType);
                sbXml.Append('\r', '\n');
            }

            /// <Summary>
            /// To-Xml Routine
            /// </Summary>
            /// <param name="sbXml">StringBuilder Xml</param>
            /// <param name="sTag">Tag</param>
            /// <param name="sType">Type</param>
            internal void ToXmlInternal(XmlStreamWriter sbXml, 
                                        string sTag, string sType)
            {

                // The estimate below reserves room for the start tag only. Each child that
                // ToXmlInternal writes afterwards comes through that child's own ToXml call on the
                // same writer.
                Int32 iSpaceAllocCount = 0;
                // Fixed overheads are added to the tag length, and each present attribute value
                // counts eight units per character. Example: tag DIAGNOSTIC-TROUBLE-CODE-OBD (27
                // characters), S and T null, and a 36-character UUID give 5+27+5+0+5+0+8+288+27+12
                // = 377. The total is then cast to UInt32 for AppendSpaceAlloc.
                iSpaceAllocCount += 5 + sTag.Length + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_UUID ? m_UUID.Length * 8 : 0) + 27 + 12;
                
                sbXml.AppendSpaceAlloc((UInt32)iSpaceAllocCount);
                sbXml.Append('<');
                sbXml.Append(sTag);
                // xsi:type is added only when the caller's expected type differs from this
                // element's own type name. Because the comparison is plain string inequality, a
                // null sType also leads to the attribute being written.
                if (sType != "DIAGNOSTIC-TROUBLE-CODE-OBD") sbXml.Append(" xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-OBD\"");

                // Attributes go out in the fixed order S, T, UUID, each one only when its field is
                // non-null, and each value passes through AppendXmlEscaped. FromXml accepts these
                // attributes in any order, so this order is only a convention of the writer.
                if (null != m_S)	{ sbXml.Append(" S=\"");	sbXml.AppendXmlEscaped(m_S);	sbXml.Append('"');	} 
                if (null != m_T)	{ sbXml.Append(" T=\"");	sbXml.AppendXmlEscaped(m_T);	sbXml.Append('"');	} 
				if (null != m_UUID)	{ sbXml.Append(" UUID=\"");	sbXml.AppendXmlEscaped(m_UUID);	sbXml.Append('"');	} 
                // The start tag is always closed with '>' rather than '/>'. An element whose
                // children are all null is therefore written as a start tag followed directly by
                // AppendCloseTag's output.
                sbXml.Append('>', '\r', '\n');

                // The order of these calls matches the order of the slots in FromXml, and changing
                // one without the other breaks reading back. SHORT-NAME through ANNOTATIONS are
                // members not declared in this class, so they come from the ARIdentifiable
                // hierarchy. If m_SHORT_NAME is null the output lacks the one child that FromXml
                // requires.
                if (null != m_SHORT_NAME)	m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
                // SHORT-NAME-FRAGMENTS, ANNOTATIONS and EVENT-READINESS-GROUPS use the
                // two-argument ToXml overload and are given no type name. Every other child is
                // passed both its tag and its type name.
                if (null != m_SHORT_NAME_FRAGMENTS)	m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
                if (null != m_LONG_NAME)	m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
                if (null != m_DESC)	m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
                if (null != m_CATEGORY)	m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
                if (null != m_ADMIN_DATA)	m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
                if (null != m_INTRODUCTION)	m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
                if (null != m_ANNOTATIONS)	m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
                if (null != m_VARIATION_POINT)	m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                if (null != m_CONSIDER_PTO_STATUS)	m_CONSIDER_PTO_STATUS.ToXml(sbXml, "CONSIDER-PTO-STATUS", "BOOLEAN-VALUE-VARIATION-POINT");
                if (null != m_DTC_PROPS_REF)	m_DTC_PROPS_REF.ToXml(sbXml, "DTC-PROPS-REF", "DIAGNOSTIC-TROUBLE-CODE-OBDDTC-PROPS-REF");
                if (null != m_EVENT_OBD_READINESS_GROUP)	m_EVENT_OBD_READINESS_GROUP.ToXml(sbXml, "EVENT-OBD-READINESS-GROUP", "NAME-TOKEN-VALUE-VARIATION-POINT");
                if (null != m_EVENT_READINESS_GROUPS)	m_EVENT_READINESS_GROUPS.ToXml(sbXml, "EVENT-READINESS-GROUPS");
                if (null != m_OBD_DTC_VALUE)	m_OBD_DTC_VALUE.ToXml(sbXml, "OBD-DTC-VALUE", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
                    
                // The closing tag uses the caller's sTag, the same name that opened the element.
                // It does not use a fixed name, so the element can be written under whatever tag
                // the parent slot requires.
                sbXml.AppendCloseTag(sTag);
            }

            /// <Summary>
            /// Scan Xml Routine
            /// </Summary>
            /// <param name="sXml">Input String</param>
            public static DIAGNOSTIC_TROUBLE_CODE_OBD FromXml ( string sXml )
            {
                // This entry point parses a complete XML string. The using block disposes the
                // scanner whether parsing returns or throws. The out value from the inner call is
                // discarded, because no enclosing element is left whose closing tag must be
                // matched.
                ProtectionCheck.Verify();
                using ( ARXmlScanner s = new ARXmlScanner ( sXml, "DIAGNOSTIC-TROUBLE-CODE-OBD", false ) )
                { 
                    Boolean bScanEndTag;     
                    return FromXml ( s, out bScanEndTag );
                }
            }

            /// <Summary>
            /// Scan Xml Routine
            /// </Summary>
            /// <param name="s">ARXmlScanner</param>
            /// <param name="bScanEndTag">is end tag scanned</param>
            internal static unsafe DIAGNOSTIC_TROUBLE_CODE_OBD FromXml ( ARXmlScanner s, out Boolean bScanEndTag )
            {
                // The scanner overload is called with the scanner just past this element's opening
                // tag name, the same convention this method applies to its own children below. On
                // return, bScanEndTag true tells the caller that child content was read and that
                // the closing tag name still has to be checked there.
                DIAGNOSTIC_TROUBLE_CODE_OBD t = new DIAGNOSTIC_TROUBLE_CODE_OBD();
                // One flag per attribute lets the loop detect a second occurrence of the same
                // name. That case throws ERR_DEFENITIONS_MULTIPLE along with the scanner's source
                // text.
                Boolean bS = false;
                Boolean bT = false;
                Boolean bUUID = false;

                while ( true ) // left only by break at the end of the start tag
                {
                    // Spaces runs before every attribute test, so each iteration starts at the
                    // next non-space character after the previous attribute's value.
                    s.Spaces();
                    // Five characters are requested because the longest test below reads five, the
                    // UUID= check at offsets 0 through 4.
                    s.SpaceAlloc ( 5 );

                    // A name is recognised only when '=' follows it directly. A space before '=',
                    // or a longer name beginning with S, fails this test and falls through to the
                    // later checks.
                    s.Expected = "S";
                    if ( s.ChContent[s.iChContent] == 'S' && s.ChContent[s.iChContent+1] == '=' )
                    {
                        // Skipping S= leaves the scanner at the value, which GetAttribValue reads.
                        // The loop then continues with the next attribute.
                        s.iChContent += 2;

                        // t.S
                        if ( bS ) throw new XmlScanException ( Error.ERR_DEFENITIONS_MULTIPLE, "S", s.sXml ); 
                        t.m_S = s.GetAttribValue ();
                        bS = true;
                        continue;
                    }

                    s.Expected = "T";
                    if ( s.ChContent[s.iChContent] == 'T' && s.ChContent[s.iChContent+1] == '=' )
                    {
                        s.iChContent += 2;

                        // t.T
                        if ( bT ) throw new XmlScanException ( Error.ERR_DEFENITIONS_MULTIPLE, "T", s.sXml ); 
                        t.m_T = s.GetAttribValue ();
                        bT = true;
                        continue;
                    }

                    s.Expected = "UUID";
                    // The leading single-character test lets most other input fail cheaply. The
                    // Int64 read then covers four UTF-16 characters at once, and the separate
                    // check at offset 4 covers the '='.
                    if  ( s.ChContent[s.iChContent] == 'U' && *(Int64*)(s.ChContent + s.iChContent) == 19140611954507861L && s.ChContent[s.iChContent+4] == '=' )  // == "UUID="
                    {
                        s.iChContent += 5;

                        // t.UUID
                        if ( bUUID ) throw new XmlScanException ( Error.ERR_DEFENITIONS_MULTIPLE, "UUID", s.sXml ); 
                        t.m_UUID = s.GetAttribValue ();
                        bUUID = true;
                        continue;
                    }

                    // The loop stops at '>' or '/>' without consuming either. Any other text that
                    // matched no attribute is passed to SkipUnknownTag, and then the loop tries
                    // again from the top.
                    if  ( s.ChContent[s.iChContent] == '>' || ( s.ChContent[s.iChContent] == '/' && s.ChContent[s.iChContent+1] == '>' ) )
                    {
                        break;
                    }
                    s.SkipUnknownTag();
                }

                    // Expected is cleared once the attributes are done. bScanEndTag starts true so
                    // that a plain '>' means child content follows. For '/>' the result of
                    // ScanEndTag decides instead.
                    s.Expected = null;
                    bScanEndTag = true;        
                    if ( s.ChContent[s.iChContent] == '>' ) s.iChContent++;
                    else bScanEndTag = s.ScanEndTag();

                    // Children are read only on this branch. Otherwise only whitespace is skipped,
                    // and the object comes back with just its attributes set.
                    if ( bScanEndTag )
                    {
                        // bSubEndTag is shared by every slot below. Each child's FromXml must
                        // assign it as an out parameter before it is tested, so no value carries
                        // over from an earlier slot.
                        Boolean bSubEndTag;

                        // SHORT_NAME
                        s.Spaces();
                        // The depth counter is raised and the expected child name stored in
                        // XmlCheck before the child is parsed, then lowered after the slot ends.
                        // Every slot repeats this pairing, and a missing decrement would leave all
                        // later slots one level too deep.
                        s.iTagNr++;
                        s.XmlCheck[s.iTagNr] = "SHORT-NAME";

                        s.SpaceAlloc ( 12 );
                        // This test ORs the differences between fixed constants and overlapping
                        // 8-byte and 4-byte reads, which cover four and two characters each. The
                        // OR is zero only when every chunk equals its constant. The wide part
                        // alone would also accept the first eleven characters of
                        // <SHORT-NAME-FRAGMENTS, so TestChCtn(11) is the only condition here that
                        // can tell the two apart.
                        if  ( s.ChContent[s.iChContent] == '<' && s.ChContent[s.iChContent+1] == 'S' &&
                              ( ( *(Int64*)(s.ChContent + s.iChContent + 1) - 23081287397408851L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 5) - 18296208496590932L ) |
                                (Int64)( *(UInt32*)(s.ChContent + s.iChContent + 9) - 4522061u ) ) == 0 && s.TestChCtn ( 11 ) )  // == "<SHORT-NAME"
                        { 
                            // Only the name is skipped. The child's attributes and its '>' are
                            // left for IDENTIFIER.FromXml to read, following the same convention
                            // as this method.
                            s.iChContent += 11;
                            t.m_SHORT_NAME = IDENTIFIER.FromXml ( s, out bSubEndTag );
                            if ( bSubEndTag )
                            {
                                s.SpaceAlloc ( 13 );
                                // When the child reports content, its closing tag must come next.
                                // The same constants are reused one character later because of the
                                // slash, with the first UInt32 covering the two leading
                                // characters. A mismatch goes to ThrowTagNameError with the
                                // expected name.
                                if ( ( (Int64)( *(UInt32*)(s.ChContent + s.iChContent) - 3080252u ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 2) - 23081287397408851L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 6) - 18296208496590932L ) |
                                       (Int64)( *(UInt32*)(s.ChContent + s.iChContent + 10) - 4522061u ) ) != 0 )  // != "</SHORT-NAME"
                                    s.ThrowTagNameError ( "SHORT-NAME" );
                                // Advancing 12 passes the closing name. A '>' immediately after it
                                // is consumed here, and anything else at that spot is handed to
                                // NestedEndTag.
                                s.iChContent += 12;

                                if ( s.ChContent[s.iChContent] == '>' ) s.iChContent ++;
                                else s.NestedEndTag();
                            }
                        } 
                        else
                        { 
                            // SHORT-NAME is the only required child, and its absence throws
                            // ERR_TAGEXPECTED. Every later slot is skipped silently when its tag
                            // is not found.
                            throw new XmlScanException ( Error.ERR_TAGEXPECTED, "SHORT-NAME", s.sXml );
                        }
                        s.iTagNr--;
            

                        // SHORT_NAME_FRAGMENTS
                        s.Spaces();
                        s.iTagNr++;
                        s.XmlCheck[s.iTagNr] = "SHORT-NAME-FRAGMENTS";

                        // This and every slot after it is optional. When the tag does not match,
                        // the field stays null and the scanner has moved only past the whitespace
                        // skipped above.
                        s.SpaceAlloc ( 22 );
                        if  ( s.ChContent[s.iChContent] == '<' && s.ChContent[s.iChContent+1] == 'S' &&
                              ( ( *(Int64*)(s.ChContent + s.iChContent + 1) - 23081287397408851L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 5) - 18296208496590932L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 9) - 19703441647796301L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 13) - 21673878153658450L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 17) - 23362783849349189L ) ) == 0 && s.TestChCtn ( 21 ) ) // == "<SHORT-NAME-FRAGMENTS"
                        { 
                            s.iChContent += 21;
                            // The type's own FromXml reads the fragments element. The closing-tag
                            // check below then runs only if that call reports content through
                            // bSubEndTag.
                            t.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_TROUBLE_CODE_OBDSHORT_NAME_FRAGMENTS.FromXml ( s, out bSubEndTag );
                            if ( bSubEndTag )
                            {
                                s.SpaceAlloc ( 23 );
                                if ( ( (Int64)( *(UInt32*)(s.ChContent + s.iChContent) - 3080252u ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 2) - 23081287397408851L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 6) - 18296208496590932L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 10) - 19703441647796301L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 14) - 21673878153658450L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 18) - 23362783849349189L ) ) != 0 )  // != "</SHORT-NAME-FRAGMENTS"
                                    s.ThrowTagNameError ( "SHORT-NAME-FRAGMENTS" );
                                s.iChContent += 22;

                                if ( s.ChContent[s.iChContent] == '>' ) s.iChContent ++;
                                else s.NestedEndTag();
                            }
                        } 
                        // Each slot is tried exactly once and in this order. A child placed after
                        // a later sibling is never matched at its own slot.
                        s.iTagNr--;
            

                        // LONG_NAME
                        s.Spaces();
                        s.iTagNr++;
                        s.XmlCheck[s.iTagNr] = "LONG-NAME";

                        s.SpaceAlloc ( 11 );
                        // Name characters that do not fill a complete 4- or 2-character read are
                        // compared one at a time as a char difference, here the tenth character at
                        // offset 9.
                        if  ( s.ChContent[s.iChContent] == '<' && s.ChContent[s.iChContent+1] == 'L' &&
                              ( ( *(Int64*)(s.ChContent + s.iChContent + 1) - 19985058359083084L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 5) - 21673852384706605L ) |
                                (Int64)( s.ChContent[s.iChContent + 9] - 'E' ) ) == 0 && s.TestChCtn ( 10 ) )  // == "<LONG-NAME"
                        { 
                            s.iChContent += 10;
                            // Skipping 10 characters leaves the scanner on the long name's own
                            // attributes or '>', which MULTILANGUAGE_LONG_NAME.FromXml then reads.
                            t.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml ( s, out bSubEndTag );
                            if ( bSubEndTag )
                            {
                                s.SpaceAlloc ( 12 );
                                if ( ( (Int64)( *(UInt32*)(s.ChContent + s.iChContent) - 3080252u ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 2) - 19985058359083084L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 6) - 21673852384706605L ) |
                                       (Int64)( s.ChContent[s.iChContent + 10] - 'E' ) ) != 0 )  // != "</LONG-NAME"
                                    s.ThrowTagNameError ( "LONG-NAME" );
                                // The closing name is one character longer than the opening name
                                // because of the slash, hence 11 here against 10 above.
                                s.iChContent += 11;

                                if ( s.ChContent[s.iChContent] == '>' ) s.iChContent ++;
                                else s.NestedEndTag();
                            }
                        } 
                        s.iTagNr--;
            

                        // DESC
                        s.Spaces();
                        s.iTagNr++;
                        s.XmlCheck[s.iTagNr] = "DESC";

                        s.SpaceAlloc ( 6 );
                        // A single 8-byte read at offset 1 covers all four characters after '<',
                        // so this slot needs no tail comparison.
                        if  ( s.ChContent[s.iChContent] == '<' && s.ChContent[s.iChContent+1] == 'D' &&
                              *(Int64*)(s.ChContent + s.iChContent + 1) - 18859179926421572L == 0 && s.TestChCtn ( 5 ) )  // == "<DESC"
                        { 
                            s.iChContent += 5;
                            t.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml ( s, out bSubEndTag );
                            if ( bSubEndTag )
                            {
                                s.SpaceAlloc ( 7 );
                                // The closing check is two reads: the UInt32 over the first two
                                // characters and the Int64 over the remaining four.
                                if ( ( (Int64)( *(UInt32*)(s.ChContent + s.iChContent) - 3080252u ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 2) - 18859179926421572L ) ) != 0 )  // != "</DESC"
                                    s.ThrowTagNameError ( "DESC" );
                                s.iChContent += 6;

                                if ( s.ChContent[s.iChContent] == '>' ) s.iChContent ++;
                                else s.NestedEndTag();
                            }
                        } 
                        s.iTagNr--;
            

                        // CATEGORY
                        s.Spaces();
                        s.iTagNr++;
                        s.XmlCheck[s.iTagNr] = "CATEGORY";

                        s.SpaceAlloc ( 10 );
                        // Two 8-byte reads at offsets 1 and 5 cover the eight characters after '<'
                        // exactly. TestChCtn(9) then applies at the position just past the name.
                        if  ( s.ChContent[s.iChContent] == '<' && s.ChContent[s.iChContent+1] == 'C' &&
                              ( ( *(Int64*)(s.ChContent + s.iChContent + 1) - 19422134174548035L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 5) - 25051625119744071L ) ) == 0 && s.TestChCtn ( 9 ) )  // == "<CATEGORY"
                        { 
                            s.iChContent += 9;
                            t.m_CATEGORY = CATEGORY_STRING.FromXml ( s, out bSubEndTag );
                            if ( bSubEndTag )
                            {
                                s.SpaceAlloc ( 11 );
                                // Advancing 10 after a successful match passes the closing name.
                                // The trailing '>' is handled the same way as in every other slot.
                                if ( ( (Int64)( *(UInt32*)(s.ChContent + s.iChContent) - 3080252u ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 2) - 19422134174548035L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 6) - 25051625119744071L ) ) != 0 )  // != "</CATEGORY"
                                    s.ThrowTagNameError ( "CATEGORY" );
                                s.iChContent += 10;

                                if ( s.ChContent[s.iChContent] == '>' ) s.iChContent ++;
                                else s.NestedEndTag();
                            }
                        } 
                        s.iTagNr--;
            

                        // ADMIN_DATA
                        s.Spaces();
                        s.iTagNr++;
                        s.XmlCheck[s.iTagNr] = "ADMIN-DATA";

                        s.SpaceAlloc ( 12 );
                        // The tail here is a UInt32 read at offset 9, covering the last two
                        // characters of the eleven-character name.
                        if  ( s.ChContent[s.iChContent] == '<' && s.ChContent[s.iChContent+1] == 'A' &&
                              ( ( *(Int64*)(s.ChContent + s.iChContent + 1) - 20548004016816193L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 5) - 18296165546917966L ) |
                                (Int64)( *(UInt32*)(s.ChContent + s.iChContent + 9) - 4259924u ) ) == 0 && s.TestChCtn ( 11 ) )  // == "<ADMIN-DATA"
                        { 
                            s.iChContent += 11;
                            // The parsed ADMIN-DATA goes into a field inherited from the base
                            // hierarchy rather than one declared in this class.
                            t.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml ( s, out bSubEndTag );
                            if ( bSubEndTag )
                            {
                                s.SpaceAlloc ( 13 );
                                if ( ( (Int64)( *(UInt32*)(s.ChContent + s.iChContent) - 3080252u ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 2) - 20548004016816193L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 6) - 18296165546917966L ) |
                                       (Int64)( *(UInt32*)(s.ChContent + s.iChContent + 10) - 4259924u ) ) != 0 )  // != "</ADMIN-DATA"
                                    s.ThrowTagNameError ( "ADMIN-DATA" );
                                s.iChContent += 12;

                                if ( s.ChContent[s.iChContent] == '>' ) s.iChContent ++;
                                else s.NestedEndTag();
                            }
                        } 
                        s.iTagNr--;
            

                        // INTRODUCTION
                        s.Spaces();
                        s.iTagNr++;
                        s.XmlCheck[s.iTagNr] = "INTRODUCTION";

                        s.SpaceAlloc ( 14 );
                        // Three Int64 reads at offsets 1, 5 and 9 cover the twelve characters
                        // after '<' with no shorter tail.
                        if  ( s.ChContent[s.iChContent] == '<' && s.ChContent[s.iChContent+1] == 'I' &&
                              ( ( *(Int64*)(s.ChContent + s.iChContent + 1) - 23081308872638537L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 5) - 18859188516290639L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 9) - 21955387490631764L ) ) == 0 && s.TestChCtn ( 13 ) )  // == "<INTRODUCTION"
                        { 
                            s.iChContent += 13;
                            // INTRODUCTION's content is parsed by DOCUMENTATION_BLOCK.FromXml. The
                            // result is kept only if no exception escapes that call.
                            t.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml ( s, out bSubEndTag );
                            if ( bSubEndTag )
                            {
                                s.SpaceAlloc ( 15 );
                                if ( ( (Int64)( *(UInt32*)(s.ChContent + s.iChContent) - 3080252u ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 2) - 23081308872638537L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 6) - 18859188516290639L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 10) - 21955387490631764L ) ) != 0 )  // != "</INTRODUCTION"
                                    s.ThrowTagNameError ( "INTRODUCTION" );
                                s.iChContent += 14;

                                if ( s.ChContent[s.iChContent] == '>' ) s.iChContent ++;
                                else s.NestedEndTag();
                            }
                        } 
                        s.iTagNr--;
            

                        // ANNOTATIONS
                        s.Spaces();
                        s.iTagNr++;
                        s.XmlCheck[s.iTagNr] = "ANNOTATIONS";

                        s.SpaceAlloc ( 13 );
                        // This slot combines every read size: two Int64s, one UInt32 and one final
                        // char, together covering the eleven characters after '<'.
                        if  ( s.ChContent[s.iChContent] == '<' && s.ChContent[s.iChContent+1] == 'A' &&
                              ( ( *(Int64*)(s.ChContent + s.iChContent + 1) - 22236858172702785L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 5) - 20548034081390676L ) |
                                (Int64)( *(UInt32*)(s.ChContent + s.iChContent + 9) - 5111887u ) |
                                (Int64)( s.ChContent[s.iChContent + 11] - 'S' ) ) == 0 && s.TestChCtn ( 12 ) )  // == "<ANNOTATIONS"
                        { 
                            s.iChContent += 12;
                            // ANNOTATIONS is the last inherited slot. After it, the parser moves
                            // on to the fields declared in this class.
                            t.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml ( s, out bSubEndTag );
                            if ( bSubEndTag )
                            {
                                s.SpaceAlloc ( 14 );
                                if ( ( (Int64)( *(UInt32*)(s.ChContent + s.iChContent) - 3080252u ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 2) - 22236858172702785L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 6) - 20548034081390676L ) |
                                       (Int64)( *(UInt32*)(s.ChContent + s.iChContent + 10) - 5111887u ) |
                                       (Int64)( s.ChContent[s.iChContent + 12] - 'S' ) ) != 0 )  // != "</ANNOTATIONS"
                                    s.ThrowTagNameError ( "ANNOTATIONS" );
                                s.iChContent += 13;

                                if ( s.ChContent[s.iChContent] == '>' ) s.iChContent ++;
                                else s.NestedEndTag();
                            }
                        } 
                        s.iTagNr--;
            

                        // VARIATION_POINT
                        s.Spaces();
                        s.iTagNr++;
                        s.XmlCheck[s.iTagNr] = "VARIATION-POINT";

                        s.SpaceAlloc ( 17 );
                        // VARIATION-POINT is matched with three Int64 reads, a UInt32 and a final
                        // char, 15 characters after '<' in total.
                        if  ( s.ChContent[s.iChContent] == '<' && s.ChContent[s.iChContent+1] == 'V' &&
                              ( ( *(Int64*)(s.ChContent + s.iChContent + 1) - 20548025491456086L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 5) - 22236836698259521L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 9) - 22236866760474702L ) |
                                (Int64)( *(UInt32*)(s.ChContent + s.iChContent + 13) - 5111881u ) |
                                (Int64)( s.ChContent[s.iChContent + 15] - 'T' ) ) == 0 && s.TestChCtn ( 16 ) )  // == "<VARIATION-POINT"
                        { 
                            s.iChContent += 16;
                            // The parsed VARIATION-POINT is stored directly in the protected
                            // field, bypassing the property setter.
                            t.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml ( s, out bSubEndTag );
                            if ( bSubEndTag )
                            {
                                s.SpaceAlloc ( 18 );
                                if ( ( (Int64)( *(UInt32*)(s.ChContent + s.iChContent) - 3080252u ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 2) - 20548025491456086L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 6) - 22236836698259521L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 10) - 22236866760474702L ) |
                                       (Int64)( *(UInt32*)(s.ChContent + s.iChContent + 14) - 5111881u ) |
                                       (Int64)( s.ChContent[s.iChContent + 16] - 'T' ) ) != 0 )  // != "</VARIATION-POINT"
                                    s.ThrowTagNameError ( "VARIATION-POINT" );
                                s.iChContent += 17;

                                if ( s.ChContent[s.iChContent] == '>' ) s.iChContent ++;
                                else s.NestedEndTag();
                            }
                        } 
                        s.iTagNr--;
            

                        // CONSIDER_PTO_STATUS
                        s.Spaces();
                        s.iTagNr++;
                        s.XmlCheck[s.iTagNr] = "CONSIDER-PTO-STATUS";

                        s.SpaceAlloc ( 21 );
                        // The match covers 19 characters after '<' using four Int64 reads, a
                        // UInt32 and a final char. The closing form checks 20 characters after its
                        // '<'.
                        if  ( s.ChContent[s.iChContent] == '<' && s.ChContent[s.iChContent+1] == 'C' &&
                              ( ( *(Int64*)(s.ChContent + s.iChContent + 1) - 23362758079610947L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 5) - 23081244447473737L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 9) - 22236883942637613L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 13) - 18296234268885037L ) |
                                (Int64)( *(UInt32*)(s.ChContent + s.iChContent + 17) - 5570644u ) |
                                (Int64)( s.ChContent[s.iChContent + 19] - 'S' ) ) == 0 && s.TestChCtn ( 20 ) )  // == "<CONSIDER-PTO-STATUS"
                        { 
                            s.iChContent += 20;
                            // CONSIDER-PTO-STATUS is parsed by
                            // BOOLEAN_VALUE_VARIATION_POINT.FromXml and kept as that type.
                            t.m_CONSIDER_PTO_STATUS = BOOLEAN_VALUE_VARIATION_POINT.FromXml ( s, out bSubEndTag );
                            if ( bSubEndTag )
                            {
                                s.SpaceAlloc ( 22 );
                                if ( ( (Int64)( *(UInt32*)(s.ChContent + s.iChContent) - 3080252u ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 2) - 23362758079610947L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 6) - 23081244447473737L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 10) - 22236883942637613L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 14) - 18296234268885037L ) |
                                       (Int64)( *(UInt32*)(s.ChContent + s.iChContent + 18) - 5570644u ) |
                                       (Int64)( s.ChContent[s.iChContent + 20] - 'S' ) ) != 0 )  // != "</CONSIDER-PTO-STATUS"
                                    s.ThrowTagNameError ( "CONSIDER-PTO-STATUS" );
                                s.iChContent += 21;

                                if ( s.ChContent[s.iChContent] == '>' ) s.iChContent ++;
                                else s.NestedEndTag();
                            }
                        } 
                        s.iTagNr--;
            

                        // DTC_PROPS_REF
                        s.Spaces();
                        s.iTagNr++;
                        s.XmlCheck[s.iTagNr] = "DTC-PROPS-REF";

                        s.SpaceAlloc ( 15 );
                        // The match here is three Int64 reads plus one final char at offset 13.
                        // TestChCtn(14) then applies just past the name.
                        if  ( s.ChContent[s.iChContent] == '<' && s.ChContent[s.iChContent+1] == 'D' &&
                              ( ( *(Int64*)(s.ChContent + s.iChContent + 1) - 12666661720293444L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 5) - 22518337444642896L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 9) - 19422125583302739L ) |
                                (Int64)( s.ChContent[s.iChContent + 13] - 'F' ) ) == 0 && s.TestChCtn ( 14 ) )  // == "<DTC-PROPS-REF"
                        { 
                            s.iChContent += 14;
                            // The reference child type parses its own content. This slot only
                            // matches the names around it.
                            t.m_DTC_PROPS_REF = DIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF.FromXml ( s, out bSubEndTag );
                            if ( bSubEndTag )
                            {
                                s.SpaceAlloc ( 16 );
                                if ( ( (Int64)( *(UInt32*)(s.ChContent + s.iChContent) - 3080252u ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 2) - 12666661720293444L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 6) - 22518337444642896L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 10) - 19422125583302739L ) |
                                       (Int64)( s.ChContent[s.iChContent + 14] - 'F' ) ) != 0 )  // != "</DTC-PROPS-REF"
                                    s.ThrowTagNameError ( "DTC-PROPS-REF" );
                                s.iChContent += 15;

                                if ( s.ChContent[s.iChContent] == '>' ) s.iChContent ++;
                                else s.NestedEndTag();
                            }
                        } 
                        s.iTagNr--;
            

                        // EVENT_OBD_READINESS_GROUP
                        s.Spaces();
                        s.iTagNr++;
                        s.XmlCheck[s.iTagNr] = "EVENT-OBD-READINESS-GROUP";

                        s.SpaceAlloc ( 27 );
                        // The two EVENT slots share their first 8-byte constant at offset 1 and
                        // differ from offset 5 onward. Each tag therefore matches only in its own
                        // slot even though the names begin alike.
                        if  ( s.ChContent[s.iChContent] == '<' && s.ChContent[s.iChContent+1] == 'E' &&
                              ( ( *(Int64*)(s.ChContent + s.iChContent + 1) - 21955344541810757L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 5) - 18577687768268884L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 9) - 19422125583302724L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 13) - 21955361720500289L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 17) - 12666730439704645L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 21) - 23925712328196167L ) |
                                (Int64)( s.ChContent[s.iChContent + 25] - 'P' ) ) == 0 && s.TestChCtn ( 26 ) )  // == "<EVENT-OBD-READINESS-GROUP"
                        { 
                            // Advancing 26 skips the whole opening name.
                            // NAME_TOKEN_VALUE_VARIATION_POINT.FromXml continues from the same
                            // position.
                            s.iChContent += 26;
                            t.m_EVENT_OBD_READINESS_GROUP = NAME_TOKEN_VALUE_VARIATION_POINT.FromXml ( s, out bSubEndTag );
                            if ( bSubEndTag )
                            {
                                s.SpaceAlloc ( 28 );
                                if ( ( (Int64)( *(UInt32*)(s.ChContent + s.iChContent) - 3080252u ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 2) - 21955344541810757L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 6) - 18577687768268884L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 10) - 19422125583302724L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 14) - 21955361720500289L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 18) - 12666730439704645L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 22) - 23925712328196167L ) |
                                       (Int64)( s.ChContent[s.iChContent + 26] - 'P' ) ) != 0 )  // != "</EVENT-OBD-READINESS-GROUP"
                                    s.ThrowTagNameError ( "EVENT-OBD-READINESS-GROUP" );
                                s.iChContent += 27;

                                if ( s.ChContent[s.iChContent] == '>' ) s.iChContent ++;
                                else s.NestedEndTag();
                            }
                        } 
                        s.iTagNr--;
            

                        // EVENT_READINESS_GROUPS
                        s.Spaces();
                        s.iTagNr++;
                        s.XmlCheck[s.iTagNr] = "EVENT-READINESS-GROUPS";

                        s.SpaceAlloc ( 24 );
                        // The last two characters of this name are checked by a UInt32 read at
                        // offset 21, not by a char comparison.
                        if  ( s.ChContent[s.iChContent] == '<' && s.ChContent[s.iChContent+1] == 'E' &&
                              ( ( *(Int64*)(s.ChContent + s.iChContent + 1) - 21955344541810757L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 5) - 19422125583302740L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 9) - 21955361720500289L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 13) - 12666730439704645L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 17) - 23925712328196167L ) |
                                (Int64)( *(UInt32*)(s.ChContent + s.iChContent + 21) - 5439568u ) ) == 0 && s.TestChCtn ( 23 ) )  // == "<EVENT-READINESS-GROUPS"
                        { 
                            s.iChContent += 23;
                            // The groups container is parsed by its own FromXml. It is written
                            // back with the two-argument ToXml overload, without a type name.
                            t.m_EVENT_READINESS_GROUPS = DIAGNOSTIC_TROUBLE_CODE_OBDEVENT_READINESS_GROUPS.FromXml ( s, out bSubEndTag );
                            if ( bSubEndTag )
                            {
                                s.SpaceAlloc ( 25 );
                                if ( ( (Int64)( *(UInt32*)(s.ChContent + s.iChContent) - 3080252u ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 2) - 21955344541810757L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 6) - 19422125583302740L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 10) - 21955361720500289L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 14) - 12666730439704645L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 18) - 23925712328196167L ) |
                                       (Int64)( *(UInt32*)(s.ChContent + s.iChContent + 22) - 5439568u ) ) != 0 )  // != "</EVENT-READINESS-GROUPS"
                                    s.ThrowTagNameError ( "EVENT-READINESS-GROUPS" );
                                s.iChContent += 24;

                                if ( s.ChContent[s.iChContent] == '>' ) s.iChContent ++;
                                else s.NestedEndTag();
                            }
                        } 
                        s.iTagNr--;
            

                        // OBD_DTC_VALUE
                        s.Spaces();
                        s.iTagNr++;
                        s.XmlCheck[s.iTagNr] = "OBD-DTC-VALUE";

                        s.SpaceAlloc ( 15 );
                        // OBD-DTC-VALUE is the final slot. Its tail is a single char at offset 13
                        // after three Int64 reads.
                        if  ( s.ChContent[s.iChContent] == '<' && s.ChContent[s.iChContent+1] == 'O' &&
                              ( ( *(Int64*)(s.ChContent + s.iChContent + 1) - 12666666014081103L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 5) - 12666661720293444L ) |
                                ( *(Int64*)(s.ChContent + s.iChContent + 9) - 23925699442180182L ) |
                                (Int64)( s.ChContent[s.iChContent + 13] - 'E' ) ) == 0 && s.TestChCtn ( 14 ) )  // == "<OBD-DTC-VALUE"
                        { 
                            s.iChContent += 14;
                            // The value is parsed by
                            // POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml. Any range checking
                            // happens in that type, not here.
                            t.m_OBD_DTC_VALUE = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXml ( s, out bSubEndTag );
                            if ( bSubEndTag )
                            {
                                s.SpaceAlloc ( 16 );
                                if ( ( (Int64)( *(UInt32*)(s.ChContent + s.iChContent) - 3080252u ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 2) - 12666666014081103L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 6) - 12666661720293444L ) |
                                       ( *(Int64*)(s.ChContent + s.iChContent + 10) - 23925699442180182L ) |
                                       (Int64)( s.ChContent[s.iChContent + 14] - 'E' ) ) != 0 )  // != "</OBD-DTC-VALUE"
                                    s.ThrowTagNameError ( "OBD-DTC-VALUE" );
                                s.iChContent += 15;

                                if ( s.ChContent[s.iChContent] == '>' ) s.iChContent ++;
                                else s.NestedEndTag();
                            }
                        } 
                        s.iTagNr--;
            
                        // Whitespace after the last child is skipped. Because bScanEndTag is true
                        // on this branch, the caller then checks this element's closing tag from
                        // that position.
                        s.Spaces();
                    } // bScanEndTag
                    else
                    {
                        // With no child content, only whitespace is skipped. bScanEndTag keeps
                        // ScanEndTag's result, and the caller uses it to decide whether to look
                        // for a closing tag.
                        s.Spaces();
                    }
	  
                // The object is returned even if every optional slot was empty. Fields not found
                // stay null, and ToXml will leave them out.
                return t;
 
        } // FromXml

        /// <summary>
        /// The parameterless constructor sets nothing. The scanner overload creates the object with
        /// it and then assigns the protected fields directly.
        /// </summary>
        public DIAGNOSTIC_TROUBLE_CODE_OBD()
        {
        }

    } // class 
} // namespace 
