/*
 * Reads and writes one XML element named NV-BLOCK-SW-COMPONENT-TYPE and maps it onto this object's
 * child fields. On output, ToXml and __ToXml write the start tag, an optional xsi:type, the
 * escaped S, T and UUID attributes and then each non-null child in a fixed order. On input,
 * FromXml wraps the text in a scanner and ScanXml reads the attributes in any order and then the
 * children in that same fixed order, handing each child to its own type's ScanXml. The scanner's
 * position pScan, its nesting counter iSsTagNestingCnt and its tag stack ssTag are shared by
 * ScanXml, BeginElement and EndElement, which must move them in step.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The fields written and read here but not declared in this class, such as m_S, m_T, m_UUID,
    /// m_SHORT_NAME, m_LONG_NAME and m_ANNOTATIONS, come from ARATPBluePrint.
    /// </summary>
    public class NV_BLOCK_SW_COMPONENT_TYPE : ARATPBluePrint
    {
        /// <summary>
        /// Each field holds one optional child element: null means __ToXml writes nothing for it,
        /// and it stays null after ScanXml when the element is absent at its expected position.
        /// </summary>
        protected NV_BLOCK_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected NV_BLOCK_SW_COMPONENT_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        protected NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS m_SW_COMPONENT_DOCUMENTATIONS;
        protected NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSS m_CONSISTENCY_NEEDSS;
        protected NV_BLOCK_SW_COMPONENT_TYPEPORTS m_PORTS;
        protected NV_BLOCK_SW_COMPONENT_TYPEPORT_GROUPS m_PORT_GROUPS;
        protected NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFS m_UNIT_GROUP_REFS;
        protected NV_BLOCK_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS m_INTERNAL_BEHAVIORS;
        protected SYMBOL_PROPS m_SYMBOL_PROPS;
        protected NV_BLOCK_SW_COMPONENT_TYPEBULK_NV_DATA_DESCRIPTORS m_BULK_NV_DATA_DESCRIPTORS;
        protected NV_BLOCK_SW_COMPONENT_TYPENV_BLOCK_DESCRIPTORS m_NV_BLOCK_DESCRIPTORS;

        public NV_BLOCK_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public NV_BLOCK_SW_COMPONENT_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS {
            get { return m_BLUEPRINT_POLICYS; }
            set { m_BLUEPRINT_POLICYS = value; }
        }
        public NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS SW_COMPONENT_DOCUMENTATIONS {
            get { return m_SW_COMPONENT_DOCUMENTATIONS; }
            set { m_SW_COMPONENT_DOCUMENTATIONS = value; }
        }
        public NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSS CONSISTENCY_NEEDSS {
            get { return m_CONSISTENCY_NEEDSS; }
            set { m_CONSISTENCY_NEEDSS = value; }
        }
         public NV_BLOCK_SW_COMPONENT_TYPEPORTS PORTS {
            get { return m_PORTS; }
            set { m_PORTS = value; }
        }
        public NV_BLOCK_SW_COMPONENT_TYPEPORT_GROUPS PORT_GROUPS {
            get { return m_PORT_GROUPS; }
            set { m_PORT_GROUPS = value; }
        }
        public NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFS UNIT_GROUP_REFS {
            get { return m_UNIT_GROUP_REFS; }
            set { m_UNIT_GROUP_REFS = value; }
        }
        public NV_BLOCK_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS INTERNAL_BEHAVIORS {
            get { return m_INTERNAL_BEHAVIORS; }
            set { m_INTERNAL_BEHAVIORS = value; }
        }
        public SYMBOL_PROPS SYMBOL_PROPS
        {
            get { return m_SYMBOL_PROPS; }
            set { m_SYMBOL_PROPS = value; }
        }
        public NV_BLOCK_SW_COMPONENT_TYPEBULK_NV_DATA_DESCRIPTORS BULK_NV_DATA_DESCRIPTORS {
            get { return m_BULK_NV_DATA_DESCRIPTORS; }
            set { m_BULK_NV_DATA_DESCRIPTORS = value; }
        }
        public NV_BLOCK_SW_COMPONENT_TYPENV_BLOCK_DESCRIPTORS NV_BLOCK_DESCRIPTORS {
            get { return m_NV_BLOCK_DESCRIPTORS; }
            set { m_NV_BLOCK_DESCRIPTORS = value; }
        }

        /// <summary>
        /// Checks RuntimeGuard, then writes the whole element through __ToXml and ends it with a
        /// CRLF; __ToXml itself adds no trailing line break after the end tag.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml, String sTag, String sType )
        {
            RuntimeGuard.Check();

            __ToXml( sbXml, sTag, sType );
            
			sbXml.Add( '\r' );
			sbXml.Add( '\n' );
        }

        internal void __ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // The size estimate covers only the start and end tags, reserving eight characters per
            // attribute character. For example, with tag "NV-BLOCK-SW-COMPONENT-TYPE" (26
            // characters) and no attributes it is 5+26+5+5+8+26+12 = 87; an S of 3 characters adds
            // 24.
            Int32 laenge = 5 + sTag.Length /* <sTag */
                     + 5 + (( m_S!=null )?m_S.Length*8:0) /* S="..." */
                     + 5 + (( m_T!=null )?m_T.Length*8:0) /* T="..." */
                     + 8 + (( m_UUID!=null )?m_UUID.Length*8:0) /* UUID="..." */
                     + 26 + /* xsi:type="..." and "> \r\n" */
                     12; /* </tag> */
            sbXml.PreAlloc( (UInt32) laenge );
            
            sbXml.Add('<');
            sbXml.Add(sTag);
            // The type attribute is written only when the caller's expected type sType differs
            // from this element's own type name, so a reader of the enclosing element can tell
            // which concrete type was stored.
            if (sType != "NV-BLOCK-SW-COMPONENT-TYPE")
            {
               sbXml.Add(" xsi:type=\"NV-BLOCK-SW-COMPONENT-TYPE\"");
            }
            #region 0 XML Attribute(s) ------- ael
	       // Null attributes are left out entirely, while an empty string still produces an empty
	       // attribute such as S="". Values pass through AddEscaped, so markup characters inside
	       // them are not written raw.
	       if( m_S!=null ) {
	          sbXml.Add(" S=\"");
	          sbXml.AddEscaped( m_S );
	          sbXml.Add('"');
	       }
	       if( m_T!=null ) {
	          sbXml.Add(" T=\"");
	          sbXml.AddEscaped( m_T );
	          sbXml.Add('"');
	       }
	       if( m_UUID!=null ) {
	          sbXml.Add(" UUID=\"");
	          sbXml.AddEscaped( m_UUID );
	          sbXml.Add('"');
	       }
            #endregion
            #region 1 XML Subitems ---------- one=0..1
            // The children are written in the same order in which ScanXml looks for them. Because
            // ScanXml tests each name only once, at the current position, moving a block here
            // without moving its counterpart there means the reader no longer finds that element.
            sbXml.Add(">\r\n");
            // ScanXml throws when SHORT-NAME is missing, so output written while m_SHORT_NAME is
            // null cannot be read back by this class.
            if( m_SHORT_NAME!=null ) {
               m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
            }
	       if( m_SHORT_NAME_FRAGMENTS!=null ) {
	          m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
	       }
            if( m_LONG_NAME!=null ) {
               m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
            }
            if( m_DESC!=null ) {
               m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
            }
            if( m_CATEGORY!=null ) {
               m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
            }
            if( m_ADMIN_DATA!=null ) {
               m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
            }
            if( m_INTRODUCTION!=null ) {
               m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
            }
             if( m_ANNOTATIONS!=null ) {
                m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
             }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_BLUEPRINT_POLICYS != null) {
                m_BLUEPRINT_POLICYS.ToXml( sbXml, "BLUEPRINT-POLICYS");
            }
            if( m_SHORT_NAME_PATTERN!=null ) {
               m_SHORT_NAME_PATTERN.ToXml( sbXml, "SHORT-NAME-PATTERN", "STRING" );
            }
            if (m_SW_COMPONENT_DOCUMENTATIONS != null) {
                m_SW_COMPONENT_DOCUMENTATIONS.ToXml( sbXml, "SW-COMPONENT-DOCUMENTATIONS");
            }
            if (m_CONSISTENCY_NEEDSS != null) {
                m_CONSISTENCY_NEEDSS.ToXml( sbXml, "CONSISTENCY-NEEDSS");
            }
            if (m_PORTS != null ) {
                m_PORTS.ToXml( sbXml, "PORTS");
            }
            if (m_PORT_GROUPS != null) {
                m_PORT_GROUPS.ToXml( sbXml, "PORT-GROUPS");
            }
            if (m_UNIT_GROUP_REFS != null)
            {
                m_UNIT_GROUP_REFS.ToXml(sbXml, "UNIT-GROUP-REFS");
            }
            if (m_INTERNAL_BEHAVIORS != null)
            {
                m_INTERNAL_BEHAVIORS.ToXml(sbXml, "INTERNAL-BEHAVIORS");
            }
            if( m_SYMBOL_PROPS!=null ) {
               m_SYMBOL_PROPS.ToXml( sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS" );
            }
            if (m_BULK_NV_DATA_DESCRIPTORS != null)
            {
                m_BULK_NV_DATA_DESCRIPTORS.ToXml(sbXml, "BULK-NV-DATA-DESCRIPTORS");
            }
            if (m_NV_BLOCK_DESCRIPTORS != null)
            {
                m_NV_BLOCK_DESCRIPTORS.ToXml(sbXml, "NV-BLOCK-DESCRIPTORS");
            }
            #endregion
            // Closes the element using the same sTag that opened it.
            sbXml.AddToTag(sTag);}

        /// <summary>
        /// Parses a complete string whose root must be NV-BLOCK-SW-COMPONENT-TYPE; the scanner is
        /// disposed by the using block even when ScanXml throws.
        /// </summary>
        public static NV_BLOCK_SW_COMPONENT_TYPE FromXml(String sXml) {
            RuntimeGuard.Check();
	       using( XmlScanner scanner = new XmlScanner(sXml, "NV-BLOCK-SW-COMPONENT-TYPE", false) )
	       {
	          bool fs;
	          // At the top level there is no enclosing EndElement call to use the end-tag flag, so
	          // fs is discarded.
	          return ScanXml( scanner, out fs );
	       }
        }

        /// <summary>
        /// Expects the scanner to be positioned just after the tag name, which is where
        /// BeginElement leaves it. The out flag bScanEndTag is true when a closing tag still
        /// follows, and callers in this file then call EndElement for it.
        /// </summary>
        internal static NV_BLOCK_SW_COMPONENT_TYPE ScanXml( XmlScanner s, out bool bScanEndTag )
        {
            NV_BLOCK_SW_COMPONENT_TYPE m = new NV_BLOCK_SW_COMPONENT_TYPE();
            bool bHaveS = false;
            bool bHaveT = false;
            bool bHaveUUID = false;

            while( true )
            {
                s.SkipWs();
                // The value 5 is the length of the longest prefix tested below, "UUID=".
                // BeginElement and EndElement likewise pass the length of their longest match, so
                // an attribute with a longer name would need a larger value here.
                s.ScanTag(5);
                s.sSsTag = "S";
                // The equals sign must follow the name directly, so "S =" with a space does not
                // match here and falls through to SkipXmlAttribute as an unknown attribute.
                if( MatchesAt( s, 0, "S=" ) )
                {
                    s.pScan += 2;
                    // pScan has already moved past "S=" when a repeated S attribute is rejected.
                    // The exception reports pScanStart rather than the current position.
                    if( bHaveS ) {
                        throw new XmlScanException( Error.Attribute, "S", s.pScanStart );
                    }
                    m.m_S = s.ScanDefAttString();
                    bHaveS = true;
                    continue;
                }
                s.sSsTag = "T";
                if( MatchesAt( s, 0, "T=" ) )
                {
                    s.pScan += 2;
                    if( bHaveT ) {
                        throw new XmlScanException( Error.Attribute, "T", s.pScanStart );
                    }
                    m.m_T = s.ScanDefAttString();
                    bHaveT = true;
                    continue;
                }
                s.sSsTag = "UUID";
                if( MatchesAt( s, 0, "UUID=" ) )
                {
                    s.pScan += 5;
                    if( bHaveUUID ) {
                        throw new XmlScanException( Error.Attribute, "UUID", s.pScanStart );
                    }
                    m.m_UUID = s.ScanDefAttString();
                    bHaveUUID = true;
                    continue;
                }
                // The loop stops at ">" or "/>". Anything else that matched none of the three
                // names is skipped whole, so unknown attributes are dropped and not kept on the
                // object.
                if( MatchesAt( s, 0, ">" ) || MatchesAt( s, 0, "/>" ) )
                    break;
                // unknown attribute
                s.SkipXmlAttribute();
            }
            s.sSsTag = null;
            // A plain ">" means content and an end tag follow. For "/>", DropStartEndXmlTag
            // decides the flag, and child scanning runs only when the flag is true.
            bScanEndTag = true;

            if( MatchesAt( s, 0, ">" ) )
                s.pScan++;
            else
                bScanEndTag = s.DropStartEndXmlTag();

            // Each child is tried exactly once, in the same fixed order __ToXml uses. BeginElement
            // always raises iSsTagNestingCnt, so every attempt, found or not, is followed by a
            // decrement that keeps the counter balanced.
            if( bScanEndTag )
            {
                bool bMore;

                // For example, with input "<SHORT-NAME>x</SHORT-NAME>", BeginElement consumes
                // "<SHORT-NAME", IDENTIFIER.ScanXml reads the rest and reports bMore, and
                // EndElement then consumes the closing tag. If SHORT-NAME is not the first child,
                // the method throws before reaching the decrement.
                if( BeginElement( s, "SHORT-NAME" ) ) {
                    m.m_SHORT_NAME = IDENTIFIER.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "SHORT-NAME" );
                }
                else {
                    throw new XmlScanException( Error.UnitializedComponent, "SHORT-NAME", s.pScanStart );
                }
                // Without this decrement the nesting counter would grow by one for every child
                // attempted, and later entries in ssTag would be stored one slot too deep.
                s.iSsTagNestingCnt--;

                // From here on every child is optional. When the element is absent, BeginElement
                // consumes nothing but leading whitespace and the field keeps its null default.
                if( BeginElement( s, "SHORT-NAME-FRAGMENTS" ) ) {
                    m.m_SHORT_NAME_FRAGMENTS = NV_BLOCK_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "SHORT-NAME-FRAGMENTS" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "LONG-NAME" ) ) {
                    m.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "LONG-NAME" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "DESC" ) ) {
                    m.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "DESC" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "CATEGORY" ) ) {
                    m.m_CATEGORY = CATEGORY_STRING.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "CATEGORY" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "ADMIN-DATA" ) ) {
                    m.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "ADMIN-DATA" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "INTRODUCTION" ) ) {
                    m.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "INTRODUCTION" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "ANNOTATIONS" ) ) {
                    m.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "ANNOTATIONS" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "VARIATION-POINT" ) ) {
                    m.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "VARIATION-POINT" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "BLUEPRINT-POLICYS" ) ) {
                    m.m_BLUEPRINT_POLICYS = NV_BLOCK_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "BLUEPRINT-POLICYS" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "SHORT-NAME-PATTERN" ) ) {
                    m.m_SHORT_NAME_PATTERN = STRING.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "SHORT-NAME-PATTERN" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "SW-COMPONENT-DOCUMENTATIONS" ) ) {
                    m.m_SW_COMPONENT_DOCUMENTATIONS = NV_BLOCK_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "SW-COMPONENT-DOCUMENTATIONS" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "CONSISTENCY-NEEDSS" ) ) {
                    m.m_CONSISTENCY_NEEDSS = NV_BLOCK_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "CONSISTENCY-NEEDSS" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "PORTS" ) ) {
                    m.m_PORTS = NV_BLOCK_SW_COMPONENT_TYPEPORTS.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "PORTS" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "PORT-GROUPS" ) ) {
                    m.m_PORT_GROUPS = NV_BLOCK_SW_COMPONENT_TYPEPORT_GROUPS.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "PORT-GROUPS" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "UNIT-GROUP-REFS" ) ) {
                    m.m_UNIT_GROUP_REFS = NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFS.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "UNIT-GROUP-REFS" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "INTERNAL-BEHAVIORS" ) ) {
                    m.m_INTERNAL_BEHAVIORS = NV_BLOCK_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "INTERNAL-BEHAVIORS" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "SYMBOL-PROPS" ) ) {
                    m.m_SYMBOL_PROPS = ValreRex.ASLL.SYMBOL_PROPS.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "SYMBOL-PROPS" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "BULK-NV-DATA-DESCRIPTORS" ) ) {
                    m.m_BULK_NV_DATA_DESCRIPTORS = NV_BLOCK_SW_COMPONENT_TYPEBULK_NV_DATA_DESCRIPTORS.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "BULK-NV-DATA-DESCRIPTORS" );
                }
                s.iSsTagNestingCnt--;

                if( BeginElement( s, "NV-BLOCK-DESCRIPTORS" ) ) {
                    m.m_NV_BLOCK_DESCRIPTORS = NV_BLOCK_SW_COMPONENT_TYPENV_BLOCK_DESCRIPTORS.ScanXml( s, out bMore );
                    if( bMore ) EndElement( s, "NV-BLOCK-DESCRIPTORS" );
                }
                s.iSsTagNestingCnt--;
            }
            // Skips whitespace after the last child so the caller's next match starts on markup.
            s.SkipWs();

            return m;
        }

        // Compares the characters at the current scan position plus offset with the given text.
        private static unsafe bool MatchesAt( XmlScanner s, uint offset, String sText )
        {
            // The pointer is read without a bounds check against the buffer, so callers must first
            // call ScanTag with a count covering offset plus the length of sText. An empty sText
            // always returns true.
            char* p = s.pBuffer + s.pScan + offset;
            for( int i = 0; i < sText.Length; i++ )
            {
                if( p[i] != sText[i] )
                    return false;
            }
            return true;
        }

        // Enters a new nesting level for the element and consumes its start tag name if present.
        private static bool BeginElement( XmlScanner s, String sName )
        {
            // Pushes sName onto ssTag before testing, so the push happens whether or not the
            // element is present, and ScanXml undoes it with its decrement in both cases.
            int len = sName.Length;
            s.SkipWs();
            s.iSsTagNestingCnt++;
            s.ssTag[s.iSsTagNestingCnt] = sName;
            s.ScanTag( len + 2 );
            // "<SHORT-NAME" also matches the start of "<SHORT-NAME-FRAGMENTS", so the SkipRawWs
            // test on the character after the name is the only remaining check that separates a
            // whole name from a longer name sharing its prefix.
            if( MatchesAt( s, 0, "<" )
             && MatchesAt( s, 1, sName )
             && s.SkipRawWs( (uint)(len + 1) ) )
            {
                // Leaves pScan just past "<" and the name, for example 11 characters for
                // "<SHORT-NAME". That is the position the child's ScanXml expects when its
                // attribute loop starts.
                s.pScan += (uint)(len + 1);
                return true;
            }
            return false;
        }

        // Consumes the end tag of the element.
        private static void EndElement( XmlScanner s, String sName )
        {
            // For "DESC" (length 4), ScanTag(7) covers "</DESC>". MatchesAt then checks "</" at
            // offset 0 and the name at offset 2, and any mismatch is passed to ExpectedEndTag with
            // the expected name.
            int len = sName.Length;
            s.ScanTag( len + 3 );
            if( !MatchesAt( s, 0, "</" ) || !MatchesAt( s, 2, sName ) )
                s.ExpectedEndTag( sName );
            // Moves past "</" and the name. A ">" that follows immediately is consumed here; any
            // other text, such as whitespace before ">", is left to DropEndXmlTag.
            s.pScan += (uint)(len + 2);
            if( MatchesAt( s, 0, ">" ) )
                s.pScan++;
            else
                s.DropEndXmlTag();
        }

    }
}
