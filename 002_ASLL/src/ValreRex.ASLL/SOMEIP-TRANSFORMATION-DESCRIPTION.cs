/*
 * Writes and reads one SOMEIP-TRANSFORMATION-DESCRIPTION XML element, whose state is two string
 * attributes (m_S, m_T) and eight optional child objects. ToXml writes the start tag and its
 * attributes, then each non-null child through that child's own ToXml in a fixed order, then the
 * close tag. FromXml wraps a string in a scanner and hands it to ScanXml. ScanXml moves a
 * character cursor (s.Ndx) over the scanner buffer: it reads attributes until the start tag ends,
 * then tries each child element once, in the same order ToXml writes them, and lets the child
 * type's ScanXml parse that child's body. Tag names are matched by reading several characters at a
 * time as integers and comparing them with constants.
 */
using ScanO = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_TRANSFORMATION_DESCRIPTION;
using System;
using XmlHelper = ValreRex.Xml.Helper;
// using Etti = ValreRex.Toolbox.DevTools.ErrorTraceTool;
using XML = ValreRex.ASLL;
using ValreRex.Toolbox.DevTools;
// using static ValreRex.Xml.Helper.XML_Scanning;
// using static ValreRex.ASLL.ASLL_P_ARDefault;
// using static ValreRex.ASLL.ASLL_P_ARBase;
// using static ValreRex.Toolbox.DevTools.E2Net;

namespace ValreRex.ASLL {
    public partial class SOMEIP_TRANSFORMATION_DESCRIPTION : ARObjectBase {
        /// <summary>
        /// Every child below is optional: null means ToXmlBody skips the element and ScanXml did
        /// not find it at its place in the fixed order.
        /// </summary>
        protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC ;
        protected CATEGORY_STRING m_CATEGORY ;
        protected DOCUMENTATION_BLOCK m_INTRODUCTION ;
        protected ADMIN_DATA m_ADMIN_DATA ;
        protected VARIATION_POINT m_VARIATION_POINT ;
        protected POSITIVE_INTEGER m_ALIGNMENT ;
        protected BYTE_ORDER_ENUM m_BYTE_ORDER ;
        protected POSITIVE_INTEGER m_INTERFACE_VERSION ;
        public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC {
            get { return m_DESC; }
            set { m_DESC = value; } }
        public CATEGORY_STRING CATEGORY {
            get { return m_CATEGORY; }
            set { m_CATEGORY = value; } }
        public DOCUMENTATION_BLOCK INTRODUCTION {
            get { return m_INTRODUCTION; }
            set { m_INTRODUCTION = value; } }
        public ADMIN_DATA ADMIN_DATA {
            get { return m_ADMIN_DATA; }
            set { m_ADMIN_DATA = value; } }
        public VARIATION_POINT VARIATION_POINT {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; } }
        public POSITIVE_INTEGER ALIGNMENT {
            get { return m_ALIGNMENT; }
            set { m_ALIGNMENT = value; } }
        public BYTE_ORDER_ENUM BYTE_ORDER {
            get { return m_BYTE_ORDER; }
            set { m_BYTE_ORDER = value; } }
        public POSITIVE_INTEGER INTERFACE_VERSION {
            get { return m_INTERFACE_VERSION; }
            set { m_INTERFACE_VERSION = value; } }
        /// <summary>
        /// Writes the whole element and then a CR LF pair. ToXmlBody on its own writes no trailing
        /// line break.
        /// </summary>
        public override void ToXml( XmlHelper.XmlStreamWriter sbXml, string sTag, string sType) {
            h.oop.diag();
            ToXmlBody(sbXml, sTag, sType );
            sbXml.Text('\r','\n') ;
        }
        internal void ToXmlBody( XmlHelper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Size estimate for the start tag, reserved before writing. Attribute text is counted
            // at 8 per character, plus fixed slack for the xsi:type text. Example: a 33-character
            // sTag with no S or T gives 5+33+5+0+5+0+33+12 = 93.
            int ndx = 5+sTag.Length+5 +( m_S!=null?(m_S.Length*8):0) + 5+( m_T!=null?(m_T.Length*8):0) + 33+12 ;
            sbXml.ByteCapacity((uint)ndx);
            sbXml.Text('<') ;
            sbXml.Text(sTag) ;
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type, so the usual case carries no type attribute.
            if (sType!="SOMEIP-TRANSFORMATION-DESCRIPTION")
                sbXml.Text(" xsi:type=\"SOMEIP-TRANSFORMATION-DESCRIPTION\"") ;
            // Each attribute is written only when set, so a null S or T is absent from the output
            // rather than written empty.
            if( m_S!=null) {
                sbXml.Text(" S=\"") ;
                sbXml.VisualXml(m_S) ;
                sbXml.Text('"');
            }
            if( m_T!=null) {
                sbXml.Text(" T=\"") ;
                sbXml.VisualXml(m_T) ;
                sbXml.Text('"');
            }
            sbXml.Text( '>','\r','\n');
            // The child order here must match the order ScanXml tries the children. A child
            // written out of that order would not be matched when read back.
            if(m_DESC!=null)
                m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH") ;
            if(m_CATEGORY!=null)
                m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING") ;
            if(m_INTRODUCTION!=null)
                m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK") ;
            if(m_ADMIN_DATA!=null)
                m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA") ;
            if(m_VARIATION_POINT!=null)
                m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT") ;
            if(m_ALIGNMENT!=null)
                m_ALIGNMENT.ToXml( sbXml, "ALIGNMENT", "POSITIVE-INTEGER") ;
            if(m_BYTE_ORDER!=null)
                m_BYTE_ORDER.ToXml( sbXml, "BYTE-ORDER", "BYTE-ORDER-ENUM") ;
            if(m_INTERFACE_VERSION!=null)
                m_INTERFACE_VERSION.ToXml( sbXml, "INTERFACE-VERSION", "POSITIVE-INTEGER") ;
            // The close tag uses the same sTag as the start tag, so the element name the caller
            // passes in controls both ends.
            sbXml.CloseTag( sTag);
        }
        /// <summary>
        /// Parses a standalone XML string into a new object and ignores whether an end tag
        /// followed.
        /// </summary>
        public static SOMEIP_TRANSFORMATION_DESCRIPTION FromXml( string sXml) {
            h.oop.diag();
            // The using block disposes the scanner even when ScanXml throws, for example on a
            // duplicated attribute.
            using ( var s = new ScanO( sXml, "SOMEIP-TRANSFORMATION-DESCRIPTION", false)) {
                bool bScanEnd ;
                return ScanXml( s, out bScanEnd);
            }
        }
        /// <summary>
        /// Expects the cursor just after the element name, where attributes or the end of the start
        /// tag begin. The child calls below rely on the same contract: they advance past '&lt;' and
        /// the name only, then call the child's ScanXml. bScanEndTag tells the caller whether
        /// content follows and an end tag must still be matched. This method never consumes its own
        /// close tag.
        /// </summary>
        internal static unsafe SOMEIP_TRANSFORMATION_DESCRIPTION ScanXml( ScanO s, out bool bScanEndTag) {
            var that = new SOMEIP_TRANSFORMATION_DESCRIPTION();
            bool bScanS = false ;
            bool bScanT = false ;
            // One attribute per pass. The loop ends only when the start tag ends, and anything
            // unrecognised is passed to RemainingDocumentTypeDeclaration.
            for(;;) {
                s.SkipSpaces() ;
                // Guarantees two characters are readable before the 4-byte read below, which spans
                // two 16-bit characters at the cursor.
                s.ByteCapacity(2) ;
                s._OpTag = "S";
                // A match advances the cursor by 2, past the name and '='. GetStringValue then
                // reads the quoted value from there.
                if ( *(UInt32*)(s.__SI + s.Ndx) == 3997779) { // "S="

                    s.Ndx += 2 ;
                    // A second S attribute is an error rather than overwriting the first value.
                    if( bScanS)
                        throw new XmlHelper.XmlScanException(XmlHelper.Error.AttrDuplicated, "S", s.Source );
                    that.m_S = s.GetStringValue() ;
                    bScanS = true ;
                }
                else {
                    s._OpTag = "T";
                    if ( *(UInt32*)(s.__SI + s.Ndx) == 3997780) { // "T="

                        s.Ndx += 2 ;
                        // Same duplicate rule for T, tracked by its own flag.
                        if( bScanT)
                            throw new XmlHelper.XmlScanException(XmlHelper.Error.AttrDuplicated, "T", s.Source );
                        that.m_T = s.GetStringValue() ;
                        bScanT = true ;
                    }
                    else if ( *(UInt16*)(s.__SI + s.Ndx) == 62 || *(UInt16*)(s.__SI + s.Ndx) == 47 && *(UInt16*)(s.__SI + (s.Ndx + 1)) == 62)
                        break;
                    else
                        s.RemainingDocumentTypeDeclaration() ;
                }
            }
            // Clears the attribute name that was set before each test, once attribute scanning is
            // over.
            s._OpTag = null ;
            bScanEndTag = true ;
            // A plain end of the start tag means child content follows, so the flag stays true.
            // Otherwise Slash() decides, and a false result skips every child lookup.
            if ( *(UInt16*)(s.__SI + s.Ndx) == 62) // '>'

                s.Ndx += 1 ;
            else
                bScanEndTag = s.Slash() ;
            if( bScanEndTag ) {
                s.SkipSpaces() ;
                // Each child attempt pushes its expected tag name onto the scanner's tag stack and
                // pops it afterwards, whether or not the child was found. This keeps the push and
                // pop balanced.
                s.__PushTag++;
                s._Tags[s.__PushTag] = "DESC";
                s.ByteCapacity(6) ;
                // The Int64 read at Ndx+1 covers the four name characters at once. The element is
                // tried only if '<', the first letter, that chunk and the __Cto(5) check all pass.
                if ( *(UInt16*)(s.__SI + s.Ndx) == 60 && *(UInt16*)(s.__SI + (s.Ndx + 1)) == 68 && *(Int64*)(s.__SI + (s.Ndx + 1)) - 18859179926421572 == 0 && s.__Cto(5) ) { // '<' 'D' "ESC" '>'

                    // Skips '<' plus the four name characters. The cursor is left where the
                    // child's attributes or '>' begin, as the child's ScanXml expects.
                    s.Ndx += 5 ;
                    bool bScanEnd;
                    that.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bScanEnd);
                    // When the child reported content, its end tag must follow. A child without
                    // content has no end tag to match.
                    if( bScanEnd) {
                        s.ByteCapacity(7) ;
                        // The end tag begins with a two-character prefix read as one UInt32. The
                        // name chunks are then compared one position later than in the start tag,
                        // using the same constants.
                        if ( (long)*(UInt32*)(s.__SI + s.Ndx) - 3080252 != 0 || *(Int64*)(s.__SI + (s.Ndx + 2)) - 18859179926421572 != 0)
                            s.TagScanEndExpected("DESC") ;
                        // 6 = the two-character prefix + 4 name characters. The closing '>' is
                        // checked separately below.
                        s.Ndx += 6 ;
                        if ( *(UInt16*)(s.__SI + s.Ndx) == 62) // '>'

                            s.Ndx += 1 ;
                        else
                            s.TagScanEndMissed() ;
                    }
                }
                s.__PushTag--;
                s.SkipSpaces() ;
                s.__PushTag++;
                s._Tags[s.__PushTag] = "CATEGORY";
                s.ByteCapacity(10) ;
                // Longer names are split into overlapping Int64 chunks. Each chunk's difference
                // from its constant is ORed together, so the sum is zero only if every chunk
                // matches.
                if ( *(UInt16*)(s.__SI + s.Ndx) == 60 && *(UInt16*)(s.__SI + (s.Ndx + 1)) == 67 && ( *(Int64*)(s.__SI + (s.Ndx + 1)) - 19422134174548035 | *(Int64*)(s.__SI + (s.Ndx + 5)) - 25051625119744071) == 0 && s.__Cto(9) ) { // '<' 'C' "ATEGORY" '>'

                    s.Ndx += 9 ;
                    bool bScanEnd;
                    that.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bScanEnd);
                    if( bScanEnd) {
                        s.ByteCapacity(11) ;
                        // Same OR folding for the end tag. Any single nonzero difference reports
                        // an unexpected end tag.
                        if ( ( ( (long)*(UInt32*)(s.__SI + s.Ndx) - 3080252 | *(Int64*)(s.__SI + (s.Ndx + 2)) - 19422134174548035) | *(Int64*)(s.__SI + (s.Ndx + 6)) - 25051625119744071) != 0)
                            s.TagScanEndExpected("CATEGORY") ;
                        s.Ndx += 10 ;
                        if ( *(UInt16*)(s.__SI + s.Ndx) == 62) // '>'

                            s.Ndx += 1 ;
                        else
                            s.TagScanEndMissed() ;
                    }
                }
                s.__PushTag--;
                s.SkipSpaces() ;
                s.__PushTag++;
                s._Tags[s.__PushTag] = "INTRODUCTION";
                s.ByteCapacity(14) ;
                if ( *(UInt16*)(s.__SI + s.Ndx) == 60 && *(UInt16*)(s.__SI + (s.Ndx + 1)) == 73 && ( ( *(Int64*)(s.__SI + (s.Ndx + 1)) - 23081308872638537 | *(Int64*)(s.__SI + (s.Ndx + 5)) - 18859188516290639) | *(Int64*)(s.__SI + (s.Ndx + 9)) - 21955387490631764) == 0 && s.__Cto(13) ) { // '<' 'I' "NTRODUCTION" '>'

                    s.Ndx += 13 ;
                    bool bScanEnd;
                    that.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml( s, out bScanEnd) ;
                    if( bScanEnd) {
                        s.ByteCapacity(15) ;
                        if ( ( ( ( (long)*(UInt32*)(s.__SI + s.Ndx) - 3080252 | *(Int64*)(s.__SI + (s.Ndx + 2)) - 23081308872638537) | *(Int64*)(s.__SI + (s.Ndx + 6)) - 18859188516290639) | *(Int64*)(s.__SI + (s.Ndx + 10)) - 21955387490631764) != 0)
                            s.TagScanEndExpected("INTRODUCTION") ;
                        s.Ndx += 14 ;
                        if ( *(UInt16*)(s.__SI + s.Ndx) == 62) // '>'

                            s.Ndx += 1 ;
                        else
                            s.TagScanEndMissed() ;
                    }
                }
                s.__PushTag--;
                s.SkipSpaces() ;
                s.__PushTag++;
                s._Tags[s.__PushTag] = "ADMIN-DATA";
                s.ByteCapacity(12) ;
                // For names whose length is not a multiple of four characters, a final UInt32 or
                // UInt16 read covers the leftover characters.
                if ( *(UInt16*)(s.__SI + s.Ndx) == 60 && *(UInt16*)(s.__SI + (s.Ndx + 1)) == 65 && ( ( (long)*(UInt32*)(s.__SI + (s.Ndx + 9)) - 4259924 | *(Int64*)(s.__SI + (s.Ndx + 1)) - 20548004016816193) | *(Int64*)(s.__SI + (s.Ndx + 5)) - 18296165546917966) == 0 && s.__Cto(11) ) { // '<' 'A' "DMIN-DATA" '>'

                    s.Ndx += 11 ;
                    bool bScanEnd;
                    that.m_ADMIN_DATA = XML.ADMIN_DATA.ScanXml( s, out bScanEnd) ;
                    if( bScanEnd) {
                        s.ByteCapacity(13) ;
                        if ( ( ( ( (long)*(UInt32*)(s.__SI + s.Ndx) - 3080252 | *(Int64*)(s.__SI + (s.Ndx + 2)) - 20548004016816193) | *(Int64*)(s.__SI + (s.Ndx + 6)) - 18296165546917966) | (long)*(UInt32*)(s.__SI + (s.Ndx + 10)) - 4259924) != 0)
                            s.TagScanEndExpected("ADMIN-DATA") ;
                        s.Ndx += 12 ;
                        if ( *(UInt16*)(s.__SI + s.Ndx) == 62) // '>'

                            s.Ndx += 1 ;
                        else
                            s.TagScanEndMissed() ;
                    }
                }
                s.__PushTag--;
                s.SkipSpaces() ;
                s.__PushTag++;
                s._Tags[s.__PushTag] = "VARIATION-POINT";
                s.ByteCapacity(17) ;
                if ( *(UInt16*)(s.__SI + s.Ndx) == 60 && *(UInt16*)(s.__SI + (s.Ndx + 1)) == 86 && ( ( ( ( *(Int64*)(s.__SI + (s.Ndx + 1)) - 20548025491456086 | *(Int64*)(s.__SI + (s.Ndx + 5)) - 22236836698259521) | *(Int64*)(s.__SI + (s.Ndx + 9)) - 22236866760474702) | (long)*(UInt32*)(s.__SI + (s.Ndx + 13)) - 5111881) | (long)*(UInt16*)(s.__SI + (s.Ndx + 15)) - 84) == 0 && s.__Cto(16) ) { // '<' 'V' "ARIATION-POINT" '>'

                    s.Ndx += 16 ;
                    bool bScanEnd;
                    that.m_VARIATION_POINT = XML.VARIATION_POINT.ScanXml( s, out bScanEnd) ;
                    if( bScanEnd) {
                        s.ByteCapacity(18) ;
                        if ( ( ( ( ( ( (long)*(UInt32*)(s.__SI + s.Ndx) - 3080252 | *(Int64*)(s.__SI + (s.Ndx + 2)) - 20548025491456086) | *(Int64*)(s.__SI + (s.Ndx + 6)) - 22236836698259521) | *(Int64*)(s.__SI + (s.Ndx + 10)) - 22236866760474702) | (long)*(UInt32*)(s.__SI + (s.Ndx + 14)) - 5111881) | (long)*(UInt16*)(s.__SI + (s.Ndx + 16)) - 84) != 0)
                            s.TagScanEndExpected("VARIATION-POINT") ;
                        s.Ndx += 17 ;
                        if ( *(UInt16*)(s.__SI + s.Ndx) == 62) // '>'

                            s.Ndx += 1 ;
                        else
                            s.TagScanEndMissed() ;
                    }
                }
                s.__PushTag--;
                s.SkipSpaces() ;
                s.__PushTag++;
                s._Tags[s.__PushTag] = "ALIGNMENT";
                s.ByteCapacity(11) ;
                // For a 9-character name the cursor advances by 1+9 = 10 at the start tag, and by
                // 2+9 = 11 at the end tag, with ByteCapacity(12) covering the last '>' test.
                if ( *(UInt16*)(s.__SI + s.Ndx) == 60 && *(UInt16*)(s.__SI + (s.Ndx + 1)) == 65 && ( ( *(Int64*)(s.__SI + (s.Ndx + 1)) - 19985036884049985 | *(Int64*)(s.__SI + (s.Ndx + 5)) - 21955344541220942) | (long)*(UInt16*)(s.__SI + (s.Ndx + 9)) - 84) == 0 && s.__Cto(10) ) { // '<' 'A' "LIGNMENT" '>'

                    s.Ndx += 10 ;
                    bool bScanEnd;
                    that.m_ALIGNMENT = POSITIVE_INTEGER.ScanXml( s, out bScanEnd) ;
                    if( bScanEnd) {
                        s.ByteCapacity(12) ;
                        if ( ( ( ( (long)*(UInt32*)(s.__SI + s.Ndx) - 3080252 | *(Int64*)(s.__SI + (s.Ndx + 2)) - 19985036884049985) | *(Int64*)(s.__SI + (s.Ndx + 6)) - 21955344541220942) | (long)*(UInt16*)(s.__SI + (s.Ndx + 10)) - 84) != 0)
                            s.TagScanEndExpected("ALIGNMENT") ;
                        s.Ndx += 11 ;
                        if ( *(UInt16*)(s.__SI + s.Ndx) == 62) // '>'

                            s.Ndx += 1 ;
                        else
                            s.TagScanEndMissed() ;
                    }
                }
                s.__PushTag--;
                s.SkipSpaces() ;
                s.__PushTag++;
                s._Tags[s.__PushTag] = "BYTE-ORDER";
                s.ByteCapacity(12) ;
                if ( *(UInt16*)(s.__SI + s.Ndx) == 60 && *(UInt16*)(s.__SI + (s.Ndx + 1)) == 66 && ( ( (long)*(UInt32*)(s.__SI + (s.Ndx + 9)) - 5374021 | *(Int64*)(s.__SI + (s.Ndx + 1)) - 19422134176120898) | *(Int64*)(s.__SI + (s.Ndx + 5)) - 19140650608820269) == 0 && s.__Cto(11) ) { // '<' 'B' "YTE-ORDER" '>'

                    s.Ndx += 11 ;
                    bool bScanEnd;
                    that.m_BYTE_ORDER = BYTE_ORDER_ENUM.ScanXml( s, out bScanEnd) ;
                    if( bScanEnd) {
                        s.ByteCapacity(13) ;
                        if ( ( ( ( (long)*(UInt32*)(s.__SI + s.Ndx) - 3080252 | *(Int64*)(s.__SI + (s.Ndx + 2)) - 19422134176120898) | *(Int64*)(s.__SI + (s.Ndx + 6)) - 19140650608820269) | (long)*(UInt32*)(s.__SI + (s.Ndx + 10)) - 5374021) != 0)
                            s.TagScanEndExpected("BYTE-ORDER") ;
                        s.Ndx += 12 ;
                        if ( *(UInt16*)(s.__SI + s.Ndx) == 62) // '>'

                            s.Ndx += 1 ;
                        else
                            s.TagScanEndMissed() ;
                    }
                }
                s.__PushTag--;
                s.SkipSpaces() ;
                s.__PushTag++;
                s._Tags[s.__PushTag] = "INTERFACE-VERSION";
                s.ByteCapacity(19) ;
                // The longest name here: 17 characters, checked as four Int64 chunks plus one
                // UInt16, so the start advance is 18 and the end advance is 19.
                if ( *(UInt16*)(s.__SI + s.Ndx) == 60 && *(UInt16*)(s.__SI + (s.Ndx + 1)) == 73 && ( ( ( ( *(Int64*)(s.__SI + (s.Ndx + 1)) - 19422134175400009 | *(Int64*)(s.__SI + (s.Ndx + 5)) - 18859102617075794) | *(Int64*)(s.__SI + (s.Ndx + 9)) - 19422142763171909) | *(Int64*)(s.__SI + (s.Ndx + 13)) - 22236836698194002) | (long)*(UInt16*)(s.__SI + (s.Ndx + 17)) - 78) == 0 && s.__Cto(18) ) { // '<' 'I' "NTERFACE-VERSION" '>'

                    s.Ndx += 18 ;
                    bool bScanEnd;
                    that.m_INTERFACE_VERSION = POSITIVE_INTEGER.ScanXml( s, out bScanEnd) ;
                    if( bScanEnd) {
                        s.ByteCapacity(20) ;
                        if ( ( ( ( ( ( (long)*(UInt32*)(s.__SI + s.Ndx) - 3080252 | *(Int64*)(s.__SI + (s.Ndx + 2)) - 19422134175400009) | *(Int64*)(s.__SI + (s.Ndx + 6)) - 18859102617075794) | *(Int64*)(s.__SI + (s.Ndx + 10)) - 19422142763171909) | *(Int64*)(s.__SI + (s.Ndx + 14)) - 22236836698194002) | (long)*(UInt16*)(s.__SI + (s.Ndx + 18)) - 78) != 0)
                            s.TagScanEndExpected("INTERFACE-VERSION") ;
                        s.Ndx += 19 ;
                        if ( *(UInt16*)(s.__SI + s.Ndx) == 62) // '>'

                            s.Ndx += 1 ;
                        else
                            s.TagScanEndMissed() ;
                    }
                }
                // Pops the last pushed name. The close tag of this element itself is left for the
                // caller to match, as this method does for its own children.
                s.__PushTag--;
                s.SkipSpaces() ;
            }
            else            
                s.SkipSpaces() ;
            // Children found in the expected order are filled in, and missing ones stay null. An
            // element out of order is not matched, and the cursor is left on it.
            return( that) ;
        }
    }
}
