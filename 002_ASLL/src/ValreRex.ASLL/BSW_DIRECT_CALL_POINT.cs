/*
 * Reads and writes the XML form of a BSW-DIRECT-CALL-POINT element. ToXml and ToXmlImpl write a
 * start tag with optional S and T attributes, then each non-null child in a fixed order, then the
 * end tag. FromXml wraps the text in an XmlStreamScanner and hands it to TryFromXml. TryFromXml
 * reads the attributes, then the required SHORT-NAME and five optional children in the same order
 * as the writer, by comparing raw characters at the scanner position s.i. Before each child it
 * increments the scanner's depth s.t and stores the child name in s.__0_path[s.t], and it
 * decrements s.t afterwards.
 */
using XmlScanEngine = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_DIRECT_CALL_POINT;
using System;
using System.Linq;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class BSW_DIRECT_CALL_POINT: ARReferrable
            {
        /// <summary>
        /// Each child field stays null when its element is absent from parsed input, and ToXmlImpl
        /// writes only the fields that are non-null.
        /// </summary>
        protected BSW_DIRECT_CALL_POINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        
        protected BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFS m_CONTEXT_LIMITATION_REFS;
        
        protected VARIATION_POINT m_VARIATION_POINT;
        
        protected BSW_DIRECT_CALL_POINTCALLED_ENTRY_REF m_CALLED_ENTRY_REF;
        
        protected BSW_DIRECT_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF m_CALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF;
        
        /// <summary>
        /// These properties read and write the fields directly with no checks, so setting null
        /// simply drops that element from the next ToXml output.
        /// </summary>
        public BSW_DIRECT_CALL_POINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        
        public BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFS CONTEXT_LIMITATION_REFS
        {
            get
            {
                return m_CONTEXT_LIMITATION_REFS;
            }
            set
            {
                m_CONTEXT_LIMITATION_REFS = value;
            }
        }
        
        public VARIATION_POINT VARIATION_POINT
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
        
        public BSW_DIRECT_CALL_POINTCALLED_ENTRY_REF CALLED_ENTRY_REF
        {
            get
            {
                return m_CALLED_ENTRY_REF;
            }
            set
            {
                m_CALLED_ENTRY_REF = value;
            }
        }
        
        public BSW_DIRECT_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF CALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF
        {
            get
            {
                return m_CALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF;
            }
            set
            {
                m_CALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF = value;
            }
        }
        
        /// <summary>
        /// Writes the element through ToXmlImpl and then a line break with sbXml.Ln(); ToXmlImpl
        /// itself ends right after the end tag without that extra break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Check.oop();
            ToXmlImpl(sbXml, sTag, sType);
            sbXml.Ln();
        }
        
        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the start tag, passed to sbXml.Expect before writing; attribute
            // lengths are multiplied by 8. Example: sTag "BSW-DIRECT-CALL-POINT" (21 chars), S
            // null and T of 3 chars gives 5+21+5+0+5+24+21+12 = 93.
            int iExpect = 5 + sTag.Length + 5 + ((null == m_S) ? 0 : m_S.Length*8) + 5 + ((null == m_T) ? 0 : m_T.Length*8) + 21 + 12;
            sbXml.Expect((uint)iExpect);
            sbXml.Char('<').Append(sTag);
            
            // The xsi:type attribute is written only when the caller's expected type differs.
            // Passing "BSW-DIRECT-CALL-POINT" omits it, and any other sType, such as a base type
            // name, adds it.
            if (sType != "BSW-DIRECT-CALL-POINT")
            {
                sbXml.Append(" xsi:type=\"BSW-DIRECT-CALL-POINT\"");
            }
            // A null S or T omits the attribute, while an empty string still writes S="" because
            // only null is tested. Values go through AppendXmlEscape.
            if (null != m_S)
            {
                sbXml.Append(" S=\"").AppendXmlEscape(m_S).Char('"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"").AppendXmlEscape(m_T).Char('"');
            }
            
            // The start tag is always closed with '>' and CRLF, even when every child is null, so
            // this writer never emits the "/>" short form.
            sbXml.Append(">\r\n");
            
            // TryFromXml throws MISSING_ELEMENT when SHORT-NAME is absent inside a non-empty
            // element, so output meant to be read back needs m_SHORT_NAME set.
            if (null != m_SHORT_NAME)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            
            // This write order must stay the same as the read order in TryFromXml. The reader
            // tests each child once, in sequence, and never goes back for one it has passed.
            if (null != m_SHORT_NAME_FRAGMENTS)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            
            if (null != m_CONTEXT_LIMITATION_REFS)
            {
                m_CONTEXT_LIMITATION_REFS.ToXml(sbXml, "CONTEXT-LIMITATION-REFS");
            }
            
            if (null != m_VARIATION_POINT)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            
            if (null != m_CALLED_ENTRY_REF)
            {
                // The second argument is the element's own type name. The child may use it the
                // same way this class uses sType, to decide whether to write xsi:type.
                m_CALLED_ENTRY_REF.ToXml(sbXml, "CALLED-ENTRY-REF", "BSW-DIRECT-CALL-POINTCALLED-ENTRY-REF");
            }
            
            if (null != m_CALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF)
            {
                m_CALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF.ToXml(sbXml, "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF", "BSW-DIRECT-CALL-POINTCALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF");
            }
            
            // Closes with the same sTag the start tag used, so a caller-chosen tag name stays
            // consistent on both ends.
            sbXml.EndTag(sTag);
        }
        
        /// <summary>
        /// Parses a complete string whose root element is named BSW-DIRECT-CALL-POINT. The scanner
        /// is disposed by the using block even when parsing throws. The bScanEndTag result is
        /// discarded, because no enclosing close tag needs checking at the root.
        /// </summary>
        public static BSW_DIRECT_CALL_POINT FromXml(string sXml)
        {
            Check.oop();
            using(XmlScanEngine s = new XmlScanEngine(sXml, @"BSW-DIRECT-CALL-POINT", false))
            {
                bool bScanEndTag;
                
                return TryFromXml(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Callers in this file move s.i past '&lt;' and the element name before calling a
        /// TryFromXml, so this method starts at the attribute list. On return, bScanEndTag is true
        /// after a plain '&gt;' and otherwise carries ScanEmbeddedCloseTag's result. Callers here
        /// check a close tag only when their match flag is true.
        /// </summary>
        internal static unsafe BSW_DIRECT_CALL_POINT TryFromXml(XmlScanEngine s, out bool bScanEndTag)
        {
            BSW_DIRECT_CALL_POINT ret = new BSW_DIRECT_CALL_POINT();
            // Flags that make a second S or T attribute on the same element throw EXTRA_ATTRIBUTE
            // instead of overwriting the first value.
            bool bMatch_S = false;
            bool bMatch_T = false;
            
            // Loop through the Attributes.
            for (;;)
            {
                // Each pass skips whitespace, then tests the next two characters with one 32-bit
                // read against the constant named in the trailing comment. s.__5_tag is set
                // beforehand so that an exception thrown during the test names that attribute.
                s.SkipWhiteSpace();
                s.Expect(2);
                s.__5_tag = "S";
                if (*((uint*)(s.pBase + (s.i * sizeof (char)))) == 3997779) // S=
                {
                    // Moves past the two matched characters, so GetAttributeValue starts at the
                    // value that follows.
                    s.i += 2;
                    
                    // Attribute: S
                    if (bMatch_S)
                        throw new XmlScanException(Error.EXTRA_ATTRIBUTE, s.__5_tag, s.tagPath);
                    // This line is reached only for the first S, because a repeat has already
                    // thrown EXTRA_ATTRIBUTE above.
                    ret.m_S = s.GetAttributeValue();
                    bMatch_S = true;
                    continue;
                }
                s.__5_tag = "T";
                if (*((uint*)(s.pBase + (s.i * sizeof (char)))) == 3997780) // T=
                {
                    s.i += 2;
                    
                    // Attribute: T
                    if (bMatch_T)
                        throw new XmlScanException(Error.EXTRA_ATTRIBUTE, s.__5_tag, s.tagPath);
                    // This handles T the same way as S: one value only, and a repeat throws.
                    ret.m_T = s.GetAttributeValue();
                    bMatch_T = true;
                    continue;
                }
                // The attribute list ends at '>' or at '/' followed by '>'. A lone '/' does not
                // match and falls through to AssignAttributeMatch.
                if (*((char*)(s.pBase + (s.i * sizeof (char)))) == '>' || (*((char*)(s.pBase + (s.i * sizeof (char)))) == '/' && *((char*)(s.pBase + ((s.i + 1) * sizeof (char)))) == '>'))
                    break;
                
                // Any other attribute name is passed to s.AssignAttributeMatch. If that call
                // returns, the loop tries again from the new position.
                s.AssignAttributeMatch();
            }
            
            // Clears the attribute name once attributes are done, so later errors do not report a
            // stale one.
            s.__5_tag = null;
            
            bScanEndTag = true;
            // A plain '>' means child content follows, so it is consumed and bScanEndTag stays
            // true. Otherwise the "/>" case is left to ScanEmbeddedCloseTag.
            if (*((char*)(s.pBase + (s.i * sizeof (char)))) == '>')
            {
                ++s.i;
            }
            else
            {
                bScanEndTag = s.ScanEmbeddedCloseTag();
            }
            
            // Children are read only when content can follow. If ScanEmbeddedCloseTag returns
            // false, the method returns with every child field null and does not throw
            // MISSING_ELEMENT for SHORT-NAME.
            if (bScanEndTag)
            {
                // Required Sub-element.
                s.SkipWhiteSpace();
                // Enters the child level and records its name before testing. Both the match and
                // the no-match paths below end by decrementing s.t.
                ++s.t;
                s.__0_path[s.t] = "SHORT-NAME";
                s.Expect(12);
                // This tests '<' and then the element name in overlapping blocks, read as long,
                // uint and ushort values. Each block is subtracted from a constant and the
                // differences are OR-ed, so any differing character makes the result nonzero.
                // s.Matching(11) must also return true.
                if (*((char*)(s.pBase + (s.i * sizeof (char)))) == '<' && *((ushort*)(s.pBase + ((s.i + 8) * sizeof (char)))) == 65 && (((*((long*)(s.pBase + ((s.i + 1) * sizeof (char)))) - 23081287397408851L) | (*((long*)(s.pBase + ((s.i + 5) * sizeof (char)))) - 18296208496590932L) | ((*((uint*)(s.pBase + ((s.i + 9) * sizeof (char)))) - 4522061))) == 0 && s.Matching(11)))
                {
                    // The 11 characters are '<' plus the 10-character name SHORT-NAME, which
                    // leaves s.i at that child's attributes.
                    s.i += 11;
                    // Required Sub-element: SHORT_NAME
                    
                    bool bMatch;
                    // bMatch comes back from the child's own start-tag handling. The close-tag
                    // check below runs only when it is true.
                    ret.m_SHORT_NAME = IDENTIFIER.TryFromXml(s, out bMatch);
                    if (bMatch)
                    {
                        s.Expect(13);
                        // This compares the close tag at s.i the same way, with the same name
                        // blocks shifted by two characters. Any difference calls CloseTagMismatch
                        // with the expected name.
                        if (0 != (*((uint*)(s.pBase + (s.i * sizeof (char)))) - 3080252 | *((long*)(s.pBase + ((s.i + 2) * sizeof (char)))) - 23081287397408851L | *((long*)(s.pBase + ((s.i + 6) * sizeof (char)))) - 18296208496590932L | ((*((uint*)(s.pBase + ((s.i + 10) * sizeof (char)))) - 4522061))))
                            s.CloseTagMismatch(@"SHORT-NAME");
                        // The 12 characters are the 2 that open the close tag plus the
                        // 10-character name, so s.i moves to whatever ends the close tag.
                        s.i += 12;
                        
                        // A '>' right after the name is consumed. Anything else goes to
                        // ScanEmbeddedCloseTag, whose result is not used here.
                        if (*((char*)(s.pBase + (s.i * sizeof (char)))) == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ScanEmbeddedCloseTag();
                        }
                    }
                    
                }
                else
                    throw new XmlScanException(Error.MISSING_ELEMENT, @"SHORT-NAME", s.tagPath);
                // SHORT-NAME is required, so its absence throws MISSING_ELEMENT above. This
                // decrement runs only on the match path.
                --s.t;
                
                // Optional Sub-element.
                s.SkipWhiteSpace();
                ++s.t;
                s.__0_path[s.t] = "SHORT-NAME-FRAGMENTS";
                s.Expect(22);
                // This uses the same pattern for the optional child. The 21 characters are '<'
                // plus the 20-character name SHORT-NAME-FRAGMENTS.
                if (*((char*)(s.pBase + (s.i * sizeof (char)))) == '<' && *((ushort*)(s.pBase + ((s.i + 8) * sizeof (char)))) == 65 && (((*((long*)(s.pBase + ((s.i + 1) * sizeof (char)))) - 23081287397408851L) | (*((long*)(s.pBase + ((s.i + 5) * sizeof (char)))) - 18296208496590932L) | (*((long*)(s.pBase + ((s.i + 9) * sizeof (char)))) - 19703441647796301L) | (*((long*)(s.pBase + ((s.i + 13) * sizeof (char)))) - 21673878153658450L) | (*((long*)(s.pBase + ((s.i + 17) * sizeof (char)))) - 23362783849349189L)) == 0 && s.Matching(21)))
                {
                    s.i += 21;
                    
                    // Optional Sub-element: SHORT_NAME_FRAGMENTS
                    bool bMatch;
                    ret.m_SHORT_NAME_FRAGMENTS = BSW_DIRECT_CALL_POINTSHORT_NAME_FRAGMENTS.TryFromXml(s, out bMatch);
                    if (bMatch)
                    {
                        s.Expect(23);
                        if (0 != (*((uint*)(s.pBase + (s.i * sizeof (char)))) - 3080252 | *((long*)(s.pBase + ((s.i + 2) * sizeof (char)))) - 23081287397408851L | *((long*)(s.pBase + ((s.i + 6) * sizeof (char)))) - 18296208496590932L | *((long*)(s.pBase + ((s.i + 10) * sizeof (char)))) - 19703441647796301L | *((long*)(s.pBase + ((s.i + 14) * sizeof (char)))) - 21673878153658450L | *((long*)(s.pBase + ((s.i + 18) * sizeof (char)))) - 23362783849349189L))
                            s.CloseTagMismatch(@"SHORT-NAME-FRAGMENTS");
                        // The 22 characters are the 2-character close-tag opening plus the
                        // 20-character name.
                        s.i += 22;
                        
                        if (*((char*)(s.pBase + (s.i * sizeof (char)))) == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ScanEmbeddedCloseTag();
                        }
                    }
                    
                }
                // Leaves the child level whether or not the optional element was present, so s.t
                // is back at this element's depth.
                --s.t;
                
                // Optional Sub-element.
                s.SkipWhiteSpace();
                ++s.t;
                s.__0_path[s.t] = "CONTEXT-LIMITATION-REFS";
                s.Expect(25);
                // The 24 characters are '<' plus the 23-character name CONTEXT-LIMITATION-REFS. A
                // ushort read at the end checks the last character.
                if (*((char*)(s.pBase + (s.i * sizeof (char)))) == '<' && *((ushort*)(s.pBase + ((s.i + 8) * sizeof (char)))) == 45 && (((*((long*)(s.pBase + ((s.i + 1) * sizeof (char)))) - 23644233056321603L) | (*((long*)(s.pBase + ((s.i + 5) * sizeof (char)))) - 12666734734999621L) | (*((long*)(s.pBase + ((s.i + 9) * sizeof (char)))) - 20548004017143884L) | (*((long*)(s.pBase + ((s.i + 13) * sizeof (char)))) - 20548034081390676L) | (*((long*)(s.pBase + ((s.i + 17) * sizeof (char)))) - 23081141368913999L) | ((*((uint*)(s.pBase + ((s.i + 21) * sizeof (char)))) - 4587589)) | (((ushort)(*((ushort*)(s.pBase + ((s.i + 23) * sizeof (char)))) - 83)))) == 0 && s.Matching(24)))
                {
                    s.i += 24;
                    
                    // Optional Sub-element: CONTEXT_LIMITATION_REFS
                    bool bMatch;
                    ret.m_CONTEXT_LIMITATION_REFS = BSW_DIRECT_CALL_POINTCONTEXT_LIMITATION_REFS.TryFromXml(s, out bMatch);
                    if (bMatch)
                    {
                        s.Expect(26);
                        if (0 != (*((uint*)(s.pBase + (s.i * sizeof (char)))) - 3080252 | *((long*)(s.pBase + ((s.i + 2) * sizeof (char)))) - 23644233056321603L | *((long*)(s.pBase + ((s.i + 6) * sizeof (char)))) - 12666734734999621L | *((long*)(s.pBase + ((s.i + 10) * sizeof (char)))) - 20548004017143884L | *((long*)(s.pBase + ((s.i + 14) * sizeof (char)))) - 20548034081390676L | *((long*)(s.pBase + ((s.i + 18) * sizeof (char)))) - 23081141368913999L | ((*((uint*)(s.pBase + ((s.i + 22) * sizeof (char)))) - 4587589)) | (((ushort)(*((ushort*)(s.pBase + ((s.i + 24) * sizeof (char)))) - 83)))))
                            s.CloseTagMismatch(@"CONTEXT-LIMITATION-REFS");
                        // The 25 characters are 2 plus 23, which puts s.i at the end of the close
                        // tag's name.
                        s.i += 25;
                        
                        if (*((char*)(s.pBase + (s.i * sizeof (char)))) == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ScanEmbeddedCloseTag();
                        }
                    }
                    
                }
                --s.t;
                
                // Optional Sub-element.
                s.SkipWhiteSpace();
                ++s.t;
                s.__0_path[s.t] = "VARIATION-POINT";
                s.Expect(17);
                // The 16 characters are '<' plus the 15-character name VARIATION-POINT.
                if (*((char*)(s.pBase + (s.i * sizeof (char)))) == '<' && *((ushort*)(s.pBase + ((s.i + 8) * sizeof (char)))) == 79 && (((*((long*)(s.pBase + ((s.i + 1) * sizeof (char)))) - 20548025491456086L) | (*((long*)(s.pBase + ((s.i + 5) * sizeof (char)))) - 22236836698259521L) | (*((long*)(s.pBase + ((s.i + 9) * sizeof (char)))) - 22236866760474702L) | ((*((uint*)(s.pBase + ((s.i + 13) * sizeof (char)))) - 5111881)) | (((ushort)(*((ushort*)(s.pBase + ((s.i + 15) * sizeof (char)))) - 84)))) == 0 && s.Matching(16)))
                {
                    s.i += 16;
                    
                    // Optional Sub-element: VARIATION_POINT
                    bool bMatch;
                    ret.m_VARIATION_POINT = global::ValreRex.ASLL.VARIATION_POINT.TryFromXml(s, out bMatch);
                    if (bMatch)
                    {
                        s.Expect(18);
                        if (0 != (*((uint*)(s.pBase + (s.i * sizeof (char)))) - 3080252 | *((long*)(s.pBase + ((s.i + 2) * sizeof (char)))) - 20548025491456086L | *((long*)(s.pBase + ((s.i + 6) * sizeof (char)))) - 22236836698259521L | *((long*)(s.pBase + ((s.i + 10) * sizeof (char)))) - 22236866760474702L | ((*((uint*)(s.pBase + ((s.i + 14) * sizeof (char)))) - 5111881)) | (((ushort)(*((ushort*)(s.pBase + ((s.i + 16) * sizeof (char)))) - 84)))))
                            s.CloseTagMismatch(@"VARIATION-POINT");
                        // The 17 characters are 2 plus the 15-character name.
                        s.i += 17;
                        
                        if (*((char*)(s.pBase + (s.i * sizeof (char)))) == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ScanEmbeddedCloseTag();
                        }
                    }
                    
                }
                --s.t;
                
                // Optional Sub-element.
                s.SkipWhiteSpace();
                ++s.t;
                s.__0_path[s.t] = "CALLED-ENTRY-REF";
                s.Expect(18);
                // The 17 characters are '<' plus the 16-character name CALLED-ENTRY-REF, covered
                // by four long reads and a ushort read.
                if (*((char*)(s.pBase + (s.i * sizeof (char)))) == '<' && *((ushort*)(s.pBase + ((s.i + 8) * sizeof (char)))) == 69 && (((*((long*)(s.pBase + ((s.i + 1) * sizeof (char)))) - 21392424651784259L) | (*((long*)(s.pBase + ((s.i + 5) * sizeof (char)))) - 19421966671020101L) | (*((long*)(s.pBase + ((s.i + 9) * sizeof (char)))) - 25051625120071758L) | (*((long*)(s.pBase + ((s.i + 13) * sizeof (char)))) - 19703544727863341L)) == 0 && s.Matching(17)))
                {
                    s.i += 17;
                    
                    // Optional Sub-element: CALLED_ENTRY_REF
                    bool bMatch;
                    ret.m_CALLED_ENTRY_REF = BSW_DIRECT_CALL_POINTCALLED_ENTRY_REF.TryFromXml(s, out bMatch);
                    if (bMatch)
                    {
                        s.Expect(19);
                        if (0 != (*((uint*)(s.pBase + (s.i * sizeof (char)))) - 3080252 | *((long*)(s.pBase + ((s.i + 2) * sizeof (char)))) - 21392424651784259L | *((long*)(s.pBase + ((s.i + 6) * sizeof (char)))) - 19421966671020101L | *((long*)(s.pBase + ((s.i + 10) * sizeof (char)))) - 25051625120071758L | *((long*)(s.pBase + ((s.i + 14) * sizeof (char)))) - 19703544727863341L))
                            s.CloseTagMismatch(@"CALLED-ENTRY-REF");
                        // The 18 characters are 2 plus the 16-character name.
                        s.i += 18;
                        
                        if (*((char*)(s.pBase + (s.i * sizeof (char)))) == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ScanEmbeddedCloseTag();
                        }
                    }
                    
                }
                --s.t;
                
                // Optional Sub-element.
                s.SkipWhiteSpace();
                ++s.t;
                s.__0_path[s.t] = "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF";
                s.Expect(39);
                // The 38 characters are '<' plus the 37-character name
                // CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF, compared in nine long reads and one
                // ushort read.
                if (*((char*)(s.pBase + (s.i * sizeof (char)))) == '<' && *((ushort*)(s.pBase + ((s.i + 8) * sizeof (char)))) == 70 && (((*((long*)(s.pBase + ((s.i + 1) * sizeof (char)))) - 21392424651784259L) | (*((long*)(s.pBase + ((s.i + 5) * sizeof (char)))) - 19703441647730757L) | (*((long*)(s.pBase + ((s.i + 9) * sizeof (char)))) - 12666704669638738L) | (*((long*)(s.pBase + ((s.i + 13) * sizeof (char)))) - 20266559105204311L) | (*((long*)(s.pBase + ((s.i + 17) * sizeof (char)))) - 19421966671675465L) | (*((long*)(s.pBase + ((s.i + 21) * sizeof (char)))) - 23925699442311256L) | (*((long*)(s.pBase + ((s.i + 25) * sizeof (char)))) - 19422142765006931L) | (*((long*)(s.pBase + ((s.i + 29) * sizeof (char)))) - 19422125584613421L) | (*((long*)(s.pBase + ((s.i + 33) * sizeof (char)))) - 19422125583302721L) | (((ushort)(*((ushort*)(s.pBase + ((s.i + 37) * sizeof (char)))) - 70)))) == 0 && s.Matching(38)))
                {
                    s.i += 38;
                    
                    // Optional Sub-element: CALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF
                    bool bMatch;
                    ret.m_CALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF = BSW_DIRECT_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF.TryFromXml(s, out bMatch);
                    if (bMatch)
                    {
                        s.Expect(40);
                        if (0 != (*((uint*)(s.pBase + (s.i * sizeof (char)))) - 3080252 | *((long*)(s.pBase + ((s.i + 2) * sizeof (char)))) - 21392424651784259L | *((long*)(s.pBase + ((s.i + 6) * sizeof (char)))) - 19703441647730757L | *((long*)(s.pBase + ((s.i + 10) * sizeof (char)))) - 12666704669638738L | *((long*)(s.pBase + ((s.i + 14) * sizeof (char)))) - 20266559105204311L | *((long*)(s.pBase + ((s.i + 18) * sizeof (char)))) - 19421966671675465L | *((long*)(s.pBase + ((s.i + 22) * sizeof (char)))) - 23925699442311256L | *((long*)(s.pBase + ((s.i + 26) * sizeof (char)))) - 19422142765006931L | *((long*)(s.pBase + ((s.i + 30) * sizeof (char)))) - 19422125584613421L | *((long*)(s.pBase + ((s.i + 34) * sizeof (char)))) - 19422125583302721L | (((ushort)(*((ushort*)(s.pBase + ((s.i + 38) * sizeof (char)))) - 70)))))
                            s.CloseTagMismatch(@"CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF");
                        // The 39 characters are 2 plus the 37-character name.
                        s.i += 39;
                        
                        if (*((char*)(s.pBase + (s.i * sizeof (char)))) == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ScanEmbeddedCloseTag();
                        }
                    }
                    
                }
                // Skipping trailing whitespace leaves s.i at this element's close tag, which
                // callers compare at once without skipping whitespace. A child that is unknown or
                // out of order is left unread here, and the caller's close-tag check then reports
                // a mismatch.
                --s.t;
                
                s.SkipWhiteSpace();
            }
            else
            {
                // This skips whitespace on the empty-element path too, so both paths leave s.i at
                // the next markup.
                s.SkipWhiteSpace();
            }
            return ret;
        }
    }
}
