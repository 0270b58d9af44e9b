/*
 * Holds one coupling element's optional child values and converts them to and from XML text. ToXml
 * writes a start tag with optional S and T attributes, then each non-null child through that
 * child's own ToXml, then the closing tag. FromXml reads the same layout back with a
 * character-level scanner: attributes in any order, then up to five child elements, each optional
 * but recognised only in the order ToXml writes them. The internal FromXml overload works on a
 * scanner shared with its caller, so the same code also parses this element when it is nested
 * inside another.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_NM_CLUSTER_COUPLING;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    
    /// <summary>
    /// Specifies the coupling between FLEXRAY-CLUSTERs.
    /// </summary>
    public partial class FLEXRAY_NM_CLUSTER_COUPLING : ARObjectBase
    {
        /// <summary>
        /// Each child field is null when its element is absent: ToXml skips null fields, and
        /// FromXml leaves a field null unless its start tag is found at the expected position.
        /// </summary>
        protected   VARIATION_POINT m_VARIATION_POINT;
        
        public  VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }
        
        protected   FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS m_COUPLED_CLUSTER_REFS;
        
        public  FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS COUPLED_CLUSTER_REFS
        {
            get
            {
                return m_COUPLED_CLUSTER_REFS;
            }
            set
            {
                m_COUPLED_CLUSTER_REFS = value;
            }
        }
        
        protected   BOOLEAN m_NM_CONTROL_BIT_VECTOR_ENABLED;
        
        public  BOOLEAN NM_CONTROL_BIT_VECTOR_ENABLED
        {
            get
            {
                return m_NM_CONTROL_BIT_VECTOR_ENABLED;
            }
            set
            {
                m_NM_CONTROL_BIT_VECTOR_ENABLED = value;
            }
        }
        
        protected   BOOLEAN m_NM_DATA_DISABLED;
        
        public  BOOLEAN NM_DATA_DISABLED
        {
            get
            {
                return m_NM_DATA_DISABLED;
            }
            set
            {
                m_NM_DATA_DISABLED = value;
            }
        }
        
        protected   FLEXRAY_NM_SCHEDULE_VARIANT m_NM_SCHEDULE_VARIANT;
        
        public  FLEXRAY_NM_SCHEDULE_VARIANT NM_SCHEDULE_VARIANT
        {
            get
            {
                return m_NM_SCHEDULE_VARIANT;
            }
            set
            {
                m_NM_SCHEDULE_VARIANT = value;
            }
        }
        
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXml_(sbXml, sTag, sType);
            // Writes a CRLF line break after the whole element; ToXml_ writes the element without
            // that trailing break.
            sbXml.Write("\r\n");
        }
        internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the characters needed before writing: fixed allowances plus the tag
            // length, and 8 units per character of S and T when present. For example, a
            // 10-character tag with S null and T of length 3 gives 5+10+5+0+5+24+27+12 = 88. Child
            // elements are not counted in this estimate.
            int ix = 5+ sTag.Length+5+((m_S!=(null))?(m_S.Length*8):(0))+5+((m_T!=(null))?(m_T.Length*8):(0))+27+12;
            sbXml.ReserveCapacity((uint)ix);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own; passing "FLEXRAY-NM-CLUSTER-COUPLING" as sType leaves it
            // out.
            if (sType!="FLEXRAY-NM-CLUSTER-COUPLING") sbXml.Write(" xsi:type=\"FLEXRAY-NM-CLUSTER-COUPLING\"");
            // S and T are each written only when non-null, and their values are escaped.
            if (m_S!=(null))
            {
                sbXml.Write(" S=\"");
                sbXml.EscapeAndWrite(m_S);
                sbXml.Write('"');
            }
            if (m_T!=(null))
            {
                sbXml.Write(" T=\"");
                sbXml.EscapeAndWrite(m_T);
                sbXml.Write('"');
            }
            // The start tag is always closed with '>' and CRLF before any child is checked, so
            // even an element with no children gets a start tag and a closing tag.
            sbXml.Write('>', '\r', '\n');
            // Children are written in this fixed order, which is the only order FromXml accepts.
            if (m_VARIATION_POINT!=(null))
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_COUPLED_CLUSTER_REFS!=(null))
            {
                // The refs child takes only a tag name, while the other children also receive
                // their expected type name.
                m_COUPLED_CLUSTER_REFS.ToXml(sbXml, "COUPLED-CLUSTER-REFS");
            }
            if (m_NM_CONTROL_BIT_VECTOR_ENABLED!=(null))
            {
                m_NM_CONTROL_BIT_VECTOR_ENABLED.ToXml(sbXml, "NM-CONTROL-BIT-VECTOR-ENABLED", "BOOLEAN");
            }
            if (m_NM_DATA_DISABLED!=(null))
            {
                m_NM_DATA_DISABLED.ToXml(sbXml, "NM-DATA-DISABLED", "BOOLEAN");
            }
            if (m_NM_SCHEDULE_VARIANT!=(null))
            {
                m_NM_SCHEDULE_VARIANT.ToXml(sbXml, "NM-SCHEDULE-VARIANT", "FLEXRAY-NM-SCHEDULE-VARIANT");
            }
            sbXml.CloseTag(sTag);
        }
        public static FLEXRAY_NM_CLUSTER_COUPLING FromXml(string sXml)
        {
            RuntimeGuard.Check();

            // The scanner is created over the whole string with the expected element name and is
            // disposed when parsing returns or throws. The end-tag flag from the inner parse is
            // not used here.
            using (XmlScanner scan = new XmlScanner(sXml, "FLEXRAY-NM-CLUSTER-COUPLING", false))
            {
                bool bScanEndTag_;
                return FromXml(scan, out bScanEndTag_);
            }
        }
        // Interne Routine die von der obigen statischen Routine aufgerufen wird, aber auch innerhalb
        // des toolboxgenerierten Codes geschachtelt verwendet wird.
        
        internal static unsafe FLEXRAY_NM_CLUSTER_COUPLING FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // Parses one element whose start-tag name the caller has already consumed, so s.m_ix
            // must sit just after the name, at the attribute area. The returned bScanEndTag tells
            // the caller whether content and an end tag follow. The caller then matches that end
            // tag itself, as this method does for its own children.
            FLEXRAY_NM_CLUSTER_COUPLING o = new FLEXRAY_NM_CLUSTER_COUPLING();
            bool bS_read = false;
            bool bT_read = false;
            // Each pass skips whitespace and comments, then tests for S, then T. Any other
            // attribute is skipped, and the loop ends at '>' or '/>'.
            for (;;)
            {
                s.ScanWhite1OrMoreComment();
                s.ReserveCapacity(2);
                // The sub-anchor is set before each test and cleared after the loop.
                s.m_sSubAnchor = "S";
                // Reads the next two characters as one 32-bit value, which ReserveCapacity(2) has
                // made available. On a match both characters are skipped and the quoted value is
                // read.
                if (*(uint*)(s.m_pChars+s.m_ix)==3997779u)
                {
                    s.m_ix+=2; // S=
                    // A repeated S attribute throws AttributeOccurredOrReadTwice instead of
                    // overwriting the first value; T is handled the same way below.
                    if (bS_read) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurredOrReadTwice, "S", s.m_sAnchor);
                    o.m_S=s.ScanAttributeValue();
                    bS_read=true;
                    continue;
                }
                s.m_sSubAnchor = "T";
                if (*(uint*)(s.m_pChars+s.m_ix)==3997780u)
                {
                    s.m_ix+=2; // T=
                    if (bT_read) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurredOrReadTwice, "T", s.m_sAnchor);
                    o.m_T=s.ScanAttributeValue();
                    bT_read=true;
                    continue;
                }
                
                // By operator precedence this reads as '>' or ('/' followed by '>').
                if (*(s.m_pChars+s.m_ix)=='>' || *(s.m_pChars+s.m_ix)=='/' && *(s.m_pChars+s.m_ix+1)=='>') break;
                s.SkipAttribute();
            }
            s.m_sSubAnchor = null;
            bScanEndTag = true;
            // After '>' content is expected, so bScanEndTag stays true. Otherwise
            // ScanEndOfEmptyStartTag decides, and a false result means no children are read and
            // the caller scans no end tag.
            if (*(s.m_pChars+s.m_ix)=='>')
                s.m_ix++;
            else
                bScanEndTag = s.ScanEndOfEmptyStartTag();
            if (bScanEndTag)
            {
                s.ScanWhite1OrMoreComment();
                // m_iSubAnchor and m_asaSubAnchor act as a stack of element names: each child
                // pushes its name before matching and pops it afterwards, so the current child's
                // name is held while it is parsed.
                s.m_iSubAnchor++;
                s.m_asaSubAnchor[s.m_iSubAnchor] = "VARIATION-POINT";
                // The match first tests '<' and one inner character cheaply, then reads the rest
                // in 8-, 4- and 2-byte chunks. XOR with each constant is zero only for an equal
                // chunk, so the OR of all results is zero only when every chunk matches.
                s.ReserveCapacity(17);
                if (*(s.m_pChars+s.m_ix)=='<'
                && *(s.m_pChars+s.m_ix+4)=='I'
                && ((*(ulong*)(s.m_pChars+s.m_ix+1) ^ 20548025491456086UL) | (*(ulong*)(s.m_pChars+s.m_ix+5) ^ 22236836698259521UL) | (*(ulong*)(s.m_pChars+s.m_ix+9) ^ 22236866760474702UL) | (*(uint*)(s.m_pChars+s.m_ix+13) ^ 5111881u) | (*(ushort*)(s.m_pChars+s.m_ix+15) ^ 84u))==0
                && s.CheckCapacity(16))
                {
                    // Skips '<' plus the 15-character name, so the child's FromXml starts at its
                    // attributes, just as this method does.
                    s.m_ix+=16;
                    bool b;
                    o.m_VARIATION_POINT=VARIATION_POINT.FromXml(s, out b);
                    // The end tag follows only when the child reports content. A mismatch there is
                    // reported as an unrecognized VARIATION-POINT tag.
                    if (b)
                    {
                        s.ReserveCapacity(18);
                        if (((*(uint*)(s.m_pChars+s.m_ix) ^ 3080252u) | (*(ulong*)(s.m_pChars+s.m_ix+2) ^ 20548025491456086UL) | (*(ulong*)(s.m_pChars+s.m_ix+6) ^ 22236836698259521UL) | (*(ulong*)(s.m_pChars+s.m_ix+10) ^ 22236866760474702UL) | (*(uint*)(s.m_pChars+s.m_ix+14) ^ 5111881u) | (*(ushort*)(s.m_pChars+s.m_ix+16) ^ 84u))!=0)
                            s.ThrowNotRecognizedTag("VARIATION-POINT");
                        // Skips '</' and the name, then accepts '>' directly or lets
                        // ScanEndOfEndTag consume the rest of the end tag.
                        s.m_ix+=17;
                        if (*(s.m_pChars+s.m_ix)=='>')
                            s.m_ix++;
                        else
                            s.ScanEndOfEndTag();
                    }
                }
                // The name is popped even when the start tag did not match, so the stack depth
                // after each child equals the depth before it.
                s.m_iSubAnchor--;
                s.ScanWhite1OrMoreComment();
                s.m_iSubAnchor++;
                s.m_asaSubAnchor[s.m_iSubAnchor] = "COUPLED-CLUSTER-REFS";
                s.ReserveCapacity(22);
                // Same pattern for the refs child: 21 characters are skipped for '<' and its
                // 20-character name, and 22 for '</' and the name. A start tag that does not
                // match, including an element out of order, is not consumed; the field stays null
                // and the next check runs at the same cursor.
                if (*(s.m_pChars+s.m_ix)=='<'
                && *(s.m_pChars+s.m_ix+4)=='P'
                && ((*(ulong*)(s.m_pChars+s.m_ix+1) ^ 22518363214250051UL) | (*(ulong*)(s.m_pChars+s.m_ix+5) ^ 12666666014277708UL) | (*(ulong*)(s.m_pChars+s.m_ix+9) ^ 23362788144185411UL) | (*(ulong*)(s.m_pChars+s.m_ix+13) ^ 12666726143819860UL) | (*(ulong*)(s.m_pChars+s.m_ix+17) ^ 23362723719217234UL))==0
                && s.CheckCapacity(21))
                {
                    s.m_ix+=21;
                    bool b;
                    o.m_COUPLED_CLUSTER_REFS=FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS.FromXml(s, out b);
                    if (b)
                    {
                        s.ReserveCapacity(23);
                        if (((*(uint*)(s.m_pChars+s.m_ix) ^ 3080252u) | (*(ulong*)(s.m_pChars+s.m_ix+2) ^ 22518363214250051UL) | (*(ulong*)(s.m_pChars+s.m_ix+6) ^ 12666666014277708UL) | (*(ulong*)(s.m_pChars+s.m_ix+10) ^ 23362788144185411UL) | (*(ulong*)(s.m_pChars+s.m_ix+14) ^ 12666726143819860UL) | (*(ulong*)(s.m_pChars+s.m_ix+18) ^ 23362723719217234UL))!=0)
                            s.ThrowNotRecognizedTag("COUPLED-CLUSTER-REFS");
                        s.m_ix+=22;
                        if (*(s.m_pChars+s.m_ix)=='>')
                            s.m_ix++;
                        else
                            s.ScanEndOfEndTag();
                    }
                }
                s.m_iSubAnchor--;
                s.ScanWhite1OrMoreComment();
                s.m_iSubAnchor++;
                s.m_asaSubAnchor[s.m_iSubAnchor] = "NM-CONTROL-BIT-VECTOR-ENABLED";
                s.ReserveCapacity(31);
                if (*(s.m_pChars+s.m_ix)=='<'
                && *(s.m_pChars+s.m_ix+4)=='C'
                && ((*(ulong*)(s.m_pChars+s.m_ix+1) ^ 18859016718188622UL) | (*(ulong*)(s.m_pChars+s.m_ix+5) ^ 23081308872638543UL) | (*(ulong*)(s.m_pChars+s.m_ix+9) ^ 18577541741412431UL) | (*(ulong*)(s.m_pChars+s.m_ix+13) ^ 24207041276149833UL) | (*(ulong*)(s.m_pChars+s.m_ix+17) ^ 22236883941785669UL) | (*(ulong*)(s.m_pChars+s.m_ix+21) ^ 21955344539123794UL) | (*(ulong*)(s.m_pChars+s.m_ix+25) ^ 19422099814875201UL) | (*(ushort*)(s.m_pChars+s.m_ix+29) ^ 68u))==0
                && s.CheckCapacity(30))
                {
                    // Skips '<' plus the 29-character name; both boolean children are parsed by
                    // BOOLEAN.FromXml and differ only in tag name and target field.
                    s.m_ix+=30;
                    bool b;
                    o.m_NM_CONTROL_BIT_VECTOR_ENABLED=BOOLEAN.FromXml(s, out b);
                    if (b)
                    {
                        s.ReserveCapacity(32);
                        if (((*(uint*)(s.m_pChars+s.m_ix) ^ 3080252u) | (*(ulong*)(s.m_pChars+s.m_ix+2) ^ 18859016718188622UL) | (*(ulong*)(s.m_pChars+s.m_ix+6) ^ 23081308872638543UL) | (*(ulong*)(s.m_pChars+s.m_ix+10) ^ 18577541741412431UL) | (*(ulong*)(s.m_pChars+s.m_ix+14) ^ 24207041276149833UL) | (*(ulong*)(s.m_pChars+s.m_ix+18) ^ 22236883941785669UL) | (*(ulong*)(s.m_pChars+s.m_ix+22) ^ 21955344539123794UL) | (*(ulong*)(s.m_pChars+s.m_ix+26) ^ 19422099814875201UL) | (*(ushort*)(s.m_pChars+s.m_ix+30) ^ 68u))!=0)
                            s.ThrowNotRecognizedTag("NM-CONTROL-BIT-VECTOR-ENABLED");
                        s.m_ix+=31;
                        if (*(s.m_pChars+s.m_ix)=='>')
                            s.m_ix++;
                        else
                            s.ScanEndOfEndTag();
                    }
                }
                s.m_iSubAnchor--;
                s.ScanWhite1OrMoreComment();
                s.m_iSubAnchor++;
                s.m_asaSubAnchor[s.m_iSubAnchor] = "NM-DATA-DISABLED";
                s.ReserveCapacity(18);
                if (*(s.m_pChars+s.m_ix)=='<'
                && *(s.m_pChars+s.m_ix+4)=='D'
                && ((*(ulong*)(s.m_pChars+s.m_ix+1) ^ 19140491694899278UL) | (*(ulong*)(s.m_pChars+s.m_ix+5) ^ 12666653130358849UL) | (*(ulong*)(s.m_pChars+s.m_ix+9) ^ 18296229973262404UL) | (*(ulong*)(s.m_pChars+s.m_ix+13) ^ 19140594774048834UL))==0
                && s.CheckCapacity(17))
                {
                    // Skips '<' plus the 16-character name.
                    s.m_ix+=17;
                    bool b;
                    o.m_NM_DATA_DISABLED=BOOLEAN.FromXml(s, out b);
                    if (b)
                    {
                        s.ReserveCapacity(19);
                        if (((*(uint*)(s.m_pChars+s.m_ix) ^ 3080252u) | (*(ulong*)(s.m_pChars+s.m_ix+2) ^ 19140491694899278UL) | (*(ulong*)(s.m_pChars+s.m_ix+6) ^ 12666653130358849UL) | (*(ulong*)(s.m_pChars+s.m_ix+10) ^ 18296229973262404UL) | (*(ulong*)(s.m_pChars+s.m_ix+14) ^ 19140594774048834UL))!=0)
                            s.ThrowNotRecognizedTag("NM-DATA-DISABLED");
                        s.m_ix+=18;
                        if (*(s.m_pChars+s.m_ix)=='>')
                            s.m_ix++;
                        else
                            s.ScanEndOfEndTag();
                    }
                }
                s.m_iSubAnchor--;
                s.ScanWhite1OrMoreComment();
                s.m_iSubAnchor++;
                s.m_asaSubAnchor[s.m_iSubAnchor] = "NM-SCHEDULE-VARIANT";
                s.ReserveCapacity(21);
                if (*(s.m_pChars+s.m_ix)=='<'
                && *(s.m_pChars+s.m_ix+4)=='S'
                && ((*(ulong*)(s.m_pChars+s.m_ix+1) ^ 23362616345559118UL) | (*(ulong*)(s.m_pChars+s.m_ix+5) ^ 19140594773786691UL) | (*(ulong*)(s.m_pChars+s.m_ix+9) ^ 12666670309703765UL) | (*(ulong*)(s.m_pChars+s.m_ix+13) ^ 20548025491456086UL) | (*(uint*)(s.m_pChars+s.m_ix+17) ^ 5111873u) | (*(ushort*)(s.m_pChars+s.m_ix+19) ^ 84u))==0
                && s.CheckCapacity(20))
                {
                    // Skips '<' plus the 19-character name; this is the last child checked.
                    s.m_ix+=20;
                    bool b;
                    o.m_NM_SCHEDULE_VARIANT=FLEXRAY_NM_SCHEDULE_VARIANT.FromXml(s, out b);
                    if (b)
                    {
                        s.ReserveCapacity(22);
                        if (((*(uint*)(s.m_pChars+s.m_ix) ^ 3080252u) | (*(ulong*)(s.m_pChars+s.m_ix+2) ^ 23362616345559118UL) | (*(ulong*)(s.m_pChars+s.m_ix+6) ^ 19140594773786691UL) | (*(ulong*)(s.m_pChars+s.m_ix+10) ^ 12666670309703765UL) | (*(ulong*)(s.m_pChars+s.m_ix+14) ^ 20548025491456086UL) | (*(uint*)(s.m_pChars+s.m_ix+18) ^ 5111873u) | (*(ushort*)(s.m_pChars+s.m_ix+20) ^ 84u))!=0)
                            s.ThrowNotRecognizedTag("NM-SCHEDULE-VARIANT");
                        s.m_ix+=21;
                        if (*(s.m_pChars+s.m_ix)=='>')
                            s.m_ix++;
                        else
                            s.ScanEndOfEndTag();
                    }
                }
                s.m_iSubAnchor--;
                // Whitespace and comments after the last child are consumed, leaving the cursor at
                // whatever follows, normally this element's own end tag for the caller to match.
                s.ScanWhite1OrMoreComment();
            }
            else s.ScanWhite1OrMoreComment();
            // The object is returned even when no attribute or child was found, in which case all
            // those fields are null.
            return o;
        }
    }
}
