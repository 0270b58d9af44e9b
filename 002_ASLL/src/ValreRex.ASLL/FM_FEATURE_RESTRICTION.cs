/*
 * Converts feature-restriction objects to and from XML by working directly on character buffers.
 * ToXml and _ToXml write the start tag and its S, T and UUID attributes through a pinned pointer,
 * then hand each non-null child element to that child's own writer in a fixed sequence, then write
 * the closing tag. FromXml wraps the text in a scanner and calls FromXmlToClass, which reads the
 * attributes, then tries each child element in that same sequence, advancing the scanner's shared
 * cursor ziXmlC and depth XmlScanner_uiEnter as it goes. SHORT-NAME is required on reading while
 * every other child is optional, so the element order in the text has to match what _ToXml writes.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_RESTRICTION;
using System.Xml;
using ValreRex.Xml.Helper;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    public partial class FM_FEATURE_RESTRICTION : ARIdentifiable
    {
        

    #region --------------- Properties ------------------------------


        /// <summary>
        /// Backing field for SHORT_NAME_FRAGMENTS; a null value means the SHORT-NAME-FRAGMENTS
        /// element is neither written nor was found while parsing.
        /// </summary>
        protected FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }



        /// <summary>
        /// Backing field for RESTRICTION; it is written and read as the last child element, after
        /// ANNOTATIONS.
        /// </summary>
        protected FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES m_RESTRICTION;
        public FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES RESTRICTION
        {
            get { return m_RESTRICTION; }
            set { m_RESTRICTION = value; }
        }
        #endregion --------------- Properties ------------------------------


        #region --------------- Xml Serialize --------------------------

        /// <summary>
        /// Public entry for writing: calls VToolbox.INSTANCE.require() before any output, writes
        /// the whole element through _ToXml, then ends it with a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            _ToXml(sbXml, sTag, sType);
            // The CRLF follows the closing tag, so whatever the caller writes next starts on a new
            // line.
            sbXml.WriteCharC('\r', '\n');

        }

        /// <summary>
        /// Writes the start tag and attributes by indexing a raw pointer into pStaticBufferXml,
        /// then switches to the writer's own methods for the children and the closing tag. No line
        /// break is added after the closing tag, which lets a parent embed the element inline, as
        /// this method does with RESTRICTION.
        /// </summary>
        internal unsafe void _ToXml(XmlStreamWriter sb, string sTag, string sType)
        {
            // Calc BufferSize              
            uint _ziXml = 5 + (uint)sTag.Length + 5 + (m_S != null ? (uint)(m_S.Length << 3) : 0) + 5 + (m_T != null ? (uint)(m_T.Length << 3) : 0) + 8 + (m_UUID != null ? (uint)(m_UUID.Length << 3) : 0) + 22 + 12;
            // Pointer writes below have no bounds checks, so capacity is reserved first. The
            // estimate is the tag length plus fixed overhead plus eight slots per attribute
            // character; for example a 4-character S adds 32 and a null S adds nothing.
            sb.ExpandStream(_ziXml);
            // Pinning keeps the buffer in place for the garbage collector while the raw pointer is
            // in use.
            fixed (char* pXml = sb.pStaticBufferXml)
            {
                // Works on a local copy of the write index; it is stored back into the writer once
                // the start tag is complete.
                uint _ziXmlC = sb.uiBufferIndexC;

                pXml[_ziXmlC++] = '<';

                XmlTool.WriteString(pXml, ref _ziXmlC, sTag);
                // The xsi:type attribute appears only when the caller's expected type differs from
                // this one, e.g. a caller passing "FM-FEATURE-RESTRICTION" as sType gets a plain
                // start tag.
                if (sType != "FM-FEATURE-RESTRICTION") // XSI-type != base-type
                {
                    pXml[_ziXmlC++] = ' ';

                    XmlTool.WriteString(pXml, ref _ziXmlC, "xsi:type=\"FM-FEATURE-RESTRICTION\"");
                }

                // Null attributes are left out entirely, while an empty string still produces
                // S="". T and UUID follow the same pattern.
                if (m_S != null)
                {
                    pXml[_ziXmlC++] = ' ';

                    XmlTool.WriteString(pXml, ref _ziXmlC, "S=\"");
                    XmlTool.WriteString(pXml, ref _ziXmlC, m_S);
                    pXml[_ziXmlC++] = '"';
                }

                if (m_T != null)
                {
                    pXml[_ziXmlC++] = ' ';

                    XmlTool.WriteString(pXml, ref _ziXmlC, "T=\"");
                    XmlTool.WriteString(pXml, ref _ziXmlC, m_T);
                    pXml[_ziXmlC++] = '"';
                }

                if (m_UUID != null)
                {
                    pXml[_ziXmlC++] = ' ';

                    XmlTool.WriteString(pXml, ref _ziXmlC, "UUID=\"");
                    XmlTool.WriteString(pXml, ref _ziXmlC, m_UUID);
                    pXml[_ziXmlC++] = '"';
                }

                {
                    // The start tag always ends with '>' and a line break; there is no
                    // self-closing form here, even when every child is null.
                    XmlTool.WriteString(pXml, ref _ziXmlC, ">\r\n");
                }

                // Must run before any child writer: the children append through sb starting at
                // uiBufferIndexC, and without this update they would overwrite the start tag just
                // written.
                sb.uiBufferIndexC = _ziXmlC;


                #region --------------- Serialize ASLL ---------------------

                // Children are written in the same order FromXmlToClass tries them, and that order
                // must be kept. FromXmlToClass requires SHORT-NAME, so output can only be read
                // back when m_SHORT_NAME is set.
                if (m_SHORT_NAME != null)
                {
                    m_SHORT_NAME.WriteXml(sb, "SHORT-NAME", "IDENTIFIER");
                }

                if (m_SHORT_NAME_FRAGMENTS != null)
                {
                    // Each child type exposes its own writer method name; the tag and type strings
                    // passed in decide the element name and any xsi:type each child emits.
                    m_SHORT_NAME_FRAGMENTS.ToXml__FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS(sb, "SHORT-NAME-FRAGMENTS");
                }

                if (m_LONG_NAME != null)
                {
                    m_LONG_NAME.ToXml(sb, "LONG-NAME", "MULTILANGUAGE-LONG-NAME", 0);
                }

                if (m_DESC != null)
                {
                    m_DESC.ToXml__0(sb, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
                }

                if (m_CATEGORY != null)
                {
                    m_CATEGORY.ToXml__0(sb, "CATEGORY", "CATEGORY-STRING");
                }

                if (m_ADMIN_DATA != null)
                {
                    m_ADMIN_DATA.WriteXmlContent(sb, "ADMIN-DATA", "ADMIN-DATA");
                }

                if (m_INTRODUCTION != null)
                {
                    m_INTRODUCTION.ToXmlInternal(sb, "INTRODUCTION", "DOCUMENTATION-BLOCK");
                }

                if (m_ANNOTATIONS != null)
                {
                    m_ANNOTATIONS.ANNOTATIONS_ToXml(sb, "ANNOTATIONS");
                }

                if (m_RESTRICTION != null)
                {
                    // Uses the internal writer, so no extra line break is added between the
                    // RESTRICTION closing tag and this element's closing tag.
                    m_RESTRICTION._ToXml(sb, "RESTRICTION", "FM-CONDITION-BY-FEATURES-AND-ATTRIBUTES");
                }

                #endregion --------------- Serialize ASLL ---------------------

                // The closing tag goes through sb rather than pXml because the children have moved
                // the writer's index. It is appended directly after the last child, without a
                // preceding line break from this method.
                sb.WriteString("</");
                sb.WriteString(sTag);
                sb.WriteCharC('>');



            }
        }

        /// <summary>
        /// Parses a complete XML string whose root element is FM-FEATURE-RESTRICTION. The scanner
        /// is disposed when parsing ends or throws, and the end-tag flag is discarded because
        /// nothing follows the root.
        /// </summary>
        public static unsafe FM_FEATURE_RESTRICTION FromXml(string sXml)
        {
            
            using (XmlScanner s = new XmlScanner(sXml, "FM-FEATURE-RESTRICTION", false))
            {
                var ret = FromXmlToClass(s, out _);
		        return ret;
            }
        } 

        /// <summary>
        /// Expects the scanner cursor to sit just past the element name inside the start tag, which
        /// is the position callers leave after matching "&lt;TAG". Returns a new object filled from
        /// the attributes and any children. bScanEndTag tells the caller whether a closing tag
        /// still has to be consumed: it is true after a plain '&gt;', and otherwise it is whatever
        /// ScanEndTagResult returns for the '/&gt;' form.
        /// </summary>
        internal static unsafe FM_FEATURE_RESTRICTION FromXmlToClass(XmlScanner s, out bool bScanEndTag)
        {

            FM_FEATURE_RESTRICTION tmpFM_FEATURE_RESTRICTION = new FM_FEATURE_RESTRICTION();
            // One flag per known attribute, so a second occurrence can be reported instead of
            // silently overwriting the first.
            bool _bS = false;
            bool _bT = false;
            bool _bUUID = false;
            // Each pass either consumes one known attribute, skips one unknown attribute, or stops
            // at '>' or '/>'.
            while (true)
            {
                s.ThrowExceptionIfNotWellFormed();
                // Five characters of lookahead cover the longest test below, "UUID=".
                s.ExpandSpace(5);

                // Records which attribute is being examined before each test; it is reset to null
                // once the attribute loop ends.
                s.sParsingItemName = "S";
                // The name must be followed directly by '='. An attribute such as "SX=" fails the
                // second test and is skipped as unknown, and so does "S =" with a space before the
                // '='.
                if (s.pXml[s.ziXmlC] == 'S' && s.pXml[s.ziXmlC + 1] == '=')
                {
                    s.ziXmlC += 2;
                    // A repeated S throws XmlAttributeDuplicated, carrying the attribute name and
                    // s.sCurrentItemName.
                    if (_bS)
                        throw new XmlScanException(Error.XmlAttributeDuplicated, "S", s.sCurrentItemName);
                    // ScanString reads the attribute value and moves the cursor past it, so the
                    // next pass starts at the following attribute.
                    tmpFM_FEATURE_RESTRICTION.m_S = s.ScanString();
                    _bS = true;
                    continue;
                }

                s.sParsingItemName = "T";
                if (s.pXml[s.ziXmlC] == 'T' && s.pXml[s.ziXmlC + 1] == '=')
                {
                    s.ziXmlC += 2;
                    if (_bT)
                        throw new XmlScanException(Error.XmlAttributeDuplicated, "T", s.sCurrentItemName);
                    tmpFM_FEATURE_RESTRICTION.m_T = s.ScanString();
                    _bT = true;
                    continue;
                }

                s.sParsingItemName = "UUID";
                // UUID needs all five characters matched, including the '='. A name that only
                // begins with "U" falls through to SkipAttribute.
                if (s.pXml[s.ziXmlC] == 'U' && s.pXml[s.ziXmlC + 1] == 'U' && s.pXml[s.ziXmlC + 2] == 'I' && s.pXml[s.ziXmlC + 3] == 'D' && s.pXml[s.ziXmlC + 4] == '=')
                {
                    s.ziXmlC += 5;
                    if (_bUUID)
                        throw new XmlScanException(Error.XmlAttributeDuplicated, "UUID", s.sCurrentItemName);
                    tmpFM_FEATURE_RESTRICTION.m_UUID = s.ScanString();
                    _bUUID = true;
                    continue;
                }

                // Anything that is not a known attribute or a tag end is handed to SkipAttribute,
                // so unknown attributes are ignored rather than rejected.
                if (s.pXml[s.ziXmlC] == '>' || (s.pXml[s.ziXmlC] == '/' && s.pXml[s.ziXmlC + 1] == '>')) break;
                s.SkipAttribute(); 
            }

            s.sParsingItemName = null;  
            bScanEndTag = true;

            // On '/' the '/>' form is resolved by ScanEndTagResult. On '>' the bracket is consumed
            // here and content is expected to follow.
            if (s.pXml[s.ziXmlC] != '>')
            {
                bScanEndTag = s.ScanEndTagResult();
            }
            else 
            {
                s.ziXmlC++;
            }
	
            // Children are looked for only when content follows the start tag. Otherwise the
            // object is returned with its attributes alone and every child left null.
            if (bScanEndTag == true)
            {
                s.ThrowExceptionIfNotWellFormed();
         		// Each child block raises the depth by one, stores the expected tag name at that
         		// depth in sArrayParsingTagName, and lowers the depth again when the block is
         		// done.
         		s.XmlScanner_uiEnter++;
                s.sArrayParsingTagName[s.XmlScanner_uiEnter] = "SHORT-NAME"; 
                // Twelve characters are the length of "<SHORT-NAME" (11) plus the one character
                // checked by IsTagChar.
                s.ExpandSpace(12); // Expand minimum tag lenght

                // The IsTagChar test on the character after the name is what keeps
                // "<SHORT-NAME-FRAGMENTS" from matching here, since its character at offset 11 is
                // '-'.
                if (s.pXml[s.ziXmlC] == '<' && s.pXml[s.ziXmlC + 1] == 'S'
                    && s.pXml[s.ziXmlC + 2] == 'H' && s.pXml[s.ziXmlC + 3] == 'O' && s.pXml[s.ziXmlC + 4] == 'R' && s.pXml[s.ziXmlC + 5] == 'T' && s.pXml[s.ziXmlC + 6] == '-' && s.pXml[s.ziXmlC + 7] == 'N' && s.pXml[s.ziXmlC + 8] == 'A' && s.pXml[s.ziXmlC + 9] == 'M' && s.pXml[s.ziXmlC + 10] == 'E' && s.IsTagChar(11))
                {
                	// Moves past "<SHORT-NAME" only, leaving the cursor at the child's attributes,
                	// which is the same precondition this method has.
                	s.ziXmlC = s.ziXmlC + 11;

                    bool lSHORT_NAME;
                    tmpFM_FEATURE_RESTRICTION.m_SHORT_NAME = IDENTIFIER.FromXmlToClass(s, out lSHORT_NAME);
                    // The closing tag is checked only when the child reports that content followed
                    // its start tag; a self-closed child has nothing more to consume.
                    if (lSHORT_NAME)
                    {
                        s.ExpandSpace(13); // Expand minimum tag lenght

                        // Compares the 12 characters of "</SHORT-NAME". ExpandSpace(13) above adds
                        // one more so the '>' check after the name can be read. A mismatch throws
                        // through ThrowExceptionInTag.
                        if (   s.pXml[s.ziXmlC] != '<' || s.pXml[s.ziXmlC + 1] != '/'
                             || s.pXml[s.ziXmlC + 2] != 'S' || s.pXml[s.ziXmlC + 3] != 'H' || s.pXml[s.ziXmlC + 4] != 'O' || s.pXml[s.ziXmlC + 5] != 'R' || s.pXml[s.ziXmlC + 6] != 'T' || s.pXml[s.ziXmlC + 7] != '-' || s.pXml[s.ziXmlC + 8] != 'N' || s.pXml[s.ziXmlC + 9] != 'A' || s.pXml[s.ziXmlC + 10] != 'M' || s.pXml[s.ziXmlC + 11] != 'E'
                           )
                        {
                            s.ThrowExceptionInTag("SHORT-NAME");
                        }
                        s.ziXmlC = s.ziXmlC + 12;

                        // A '>' right after the name is consumed directly; any other character,
                        // such as whitespace before '>', is left to ScanEndTag.
                        if (s.pXml[s.ziXmlC] != '>')
                        {
                            s.ScanEndTag();
                        }
                        else
                        {
                            s.ziXmlC++;
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child: if it is missing, XmlElementNotFound
                    // is thrown. The later blocks have no else branch, so their absence just
                    // leaves the field null.
                    throw new XmlScanException(Error.XmlElementNotFound, "SHORT-NAME", s.sCurrentItemName);
                }


                // Restores the depth before the next block raises it again, so the depth is back
                // to its starting value between children.
                s.XmlScanner_uiEnter--;
                s.ThrowExceptionIfNotWellFormed();
         		s.XmlScanner_uiEnter++;
                s.sArrayParsingTagName[s.XmlScanner_uiEnter] = "SHORT-NAME-FRAGMENTS"; 
                // Twenty-two characters are the length of "<SHORT-NAME-FRAGMENTS" (21) plus one
                // for IsTagChar. The closing check that follows uses 23 for
                // "</SHORT-NAME-FRAGMENTS" plus '>'.
                s.ExpandSpace(22); // Expand minimum tag lenght

                if (s.pXml[s.ziXmlC] == '<' && s.pXml[s.ziXmlC + 1] == 'S'
                    && s.pXml[s.ziXmlC + 2] == 'H' && s.pXml[s.ziXmlC + 3] == 'O' && s.pXml[s.ziXmlC + 4] == 'R' && s.pXml[s.ziXmlC + 5] == 'T' && s.pXml[s.ziXmlC + 6] == '-' && s.pXml[s.ziXmlC + 7] == 'N' && s.pXml[s.ziXmlC + 8] == 'A' && s.pXml[s.ziXmlC + 9] == 'M' && s.pXml[s.ziXmlC + 10] == 'E' && s.pXml[s.ziXmlC + 11] == '-' && s.pXml[s.ziXmlC + 12] == 'F' && s.pXml[s.ziXmlC + 13] == 'R' && s.pXml[s.ziXmlC + 14] == 'A' && s.pXml[s.ziXmlC + 15] == 'G' && s.pXml[s.ziXmlC + 16] == 'M' && s.pXml[s.ziXmlC + 17] == 'E' && s.pXml[s.ziXmlC + 18] == 'N' && s.pXml[s.ziXmlC + 19] == 'T' && s.pXml[s.ziXmlC + 20] == 'S' && s.IsTagChar(21))
                {
                	s.ziXmlC = s.ziXmlC + 21;

                    bool lSHORT_NAME_FRAGMENTS;
                    // An optional child: when it is absent, this block is skipped and the field
                    // stays null.
                    tmpFM_FEATURE_RESTRICTION.m_SHORT_NAME_FRAGMENTS = FM_FEATURE_RESTRICTIONSHORT_NAME_FRAGMENTS.FromXmlToClass(s, out lSHORT_NAME_FRAGMENTS);
                    if (lSHORT_NAME_FRAGMENTS)
                    {
                        s.ExpandSpace(23); // Expand minimum tag lenght

                        if (   s.pXml[s.ziXmlC] != '<' || s.pXml[s.ziXmlC + 1] != '/'
                             || s.pXml[s.ziXmlC + 2] != 'S' || s.pXml[s.ziXmlC + 3] != 'H' || s.pXml[s.ziXmlC + 4] != 'O' || s.pXml[s.ziXmlC + 5] != 'R' || s.pXml[s.ziXmlC + 6] != 'T' || s.pXml[s.ziXmlC + 7] != '-' || s.pXml[s.ziXmlC + 8] != 'N' || s.pXml[s.ziXmlC + 9] != 'A' || s.pXml[s.ziXmlC + 10] != 'M' || s.pXml[s.ziXmlC + 11] != 'E' || s.pXml[s.ziXmlC + 12] != '-' || s.pXml[s.ziXmlC + 13] != 'F' || s.pXml[s.ziXmlC + 14] != 'R' || s.pXml[s.ziXmlC + 15] != 'A' || s.pXml[s.ziXmlC + 16] != 'G' || s.pXml[s.ziXmlC + 17] != 'M' || s.pXml[s.ziXmlC + 18] != 'E' || s.pXml[s.ziXmlC + 19] != 'N' || s.pXml[s.ziXmlC + 20] != 'T' || s.pXml[s.ziXmlC + 21] != 'S'
                           )
                        {
                            s.ThrowExceptionInTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.ziXmlC = s.ziXmlC + 22;

                        if (s.pXml[s.ziXmlC] != '>')
                        {
                            s.ScanEndTag();
                        }
                        else
                        {
                            s.ziXmlC++;
                        }
                    }
                }


                s.XmlScanner_uiEnter--;
                s.ThrowExceptionIfNotWellFormed();
         		s.XmlScanner_uiEnter++;
                s.sArrayParsingTagName[s.XmlScanner_uiEnter] = "LONG-NAME"; 
                // Eleven characters are the length of "<LONG-NAME" (10) plus one for IsTagChar.
                s.ExpandSpace(11); // Expand minimum tag lenght

                if (s.pXml[s.ziXmlC] == '<' && s.pXml[s.ziXmlC + 1] == 'L'
                    && s.pXml[s.ziXmlC + 2] == 'O' && s.pXml[s.ziXmlC + 3] == 'N' && s.pXml[s.ziXmlC + 4] == 'G' && s.pXml[s.ziXmlC + 5] == '-' && s.pXml[s.ziXmlC + 6] == 'N' && s.pXml[s.ziXmlC + 7] == 'A' && s.pXml[s.ziXmlC + 8] == 'M' && s.pXml[s.ziXmlC + 9] == 'E' && s.IsTagChar(10))
                {
                	s.ziXmlC = s.ziXmlC + 10;

                    bool lLONG_NAME;
                    tmpFM_FEATURE_RESTRICTION.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlToClass(s, out lLONG_NAME);
                    if (lLONG_NAME)
                    {
                        s.ExpandSpace(12); // Expand minimum tag lenght

                        if (   s.pXml[s.ziXmlC] != '<' || s.pXml[s.ziXmlC + 1] != '/'
                             || s.pXml[s.ziXmlC + 2] != 'L' || s.pXml[s.ziXmlC + 3] != 'O' || s.pXml[s.ziXmlC + 4] != 'N' || s.pXml[s.ziXmlC + 5] != 'G' || s.pXml[s.ziXmlC + 6] != '-' || s.pXml[s.ziXmlC + 7] != 'N' || s.pXml[s.ziXmlC + 8] != 'A' || s.pXml[s.ziXmlC + 9] != 'M' || s.pXml[s.ziXmlC + 10] != 'E'
                           )
                        {
                            s.ThrowExceptionInTag("LONG-NAME");
                        }
                        s.ziXmlC = s.ziXmlC + 11;

                        if (s.pXml[s.ziXmlC] != '>')
                        {
                            s.ScanEndTag();
                        }
                        else
                        {
                            s.ziXmlC++;
                        }
                    }
                }


                s.XmlScanner_uiEnter--;
                s.ThrowExceptionIfNotWellFormed();
         		s.XmlScanner_uiEnter++;
                s.sArrayParsingTagName[s.XmlScanner_uiEnter] = "DESC"; 
                // Six characters are the length of "<DESC" (5) plus one for IsTagChar.
                s.ExpandSpace(6); // Expand minimum tag lenght

                if (s.pXml[s.ziXmlC] == '<' && s.pXml[s.ziXmlC + 1] == 'D'
                    && s.pXml[s.ziXmlC + 2] == 'E' && s.pXml[s.ziXmlC + 3] == 'S' && s.pXml[s.ziXmlC + 4] == 'C' && s.IsTagChar(5))
                {
                	s.ziXmlC = s.ziXmlC + 5;

                    bool lDESC;
                    tmpFM_FEATURE_RESTRICTION.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlToClass(s, out lDESC);
                    if (lDESC)
                    {
                        s.ExpandSpace(7); // Expand minimum tag lenght

                        if (   s.pXml[s.ziXmlC] != '<' || s.pXml[s.ziXmlC + 1] != '/'
                             || s.pXml[s.ziXmlC + 2] != 'D' || s.pXml[s.ziXmlC + 3] != 'E' || s.pXml[s.ziXmlC + 4] != 'S' || s.pXml[s.ziXmlC + 5] != 'C'
                           )
                        {
                            s.ThrowExceptionInTag("DESC");
                        }
                        s.ziXmlC = s.ziXmlC + 6;

                        if (s.pXml[s.ziXmlC] != '>')
                        {
                            s.ScanEndTag();
                        }
                        else
                        {
                            s.ziXmlC++;
                        }
                    }
                }


                s.XmlScanner_uiEnter--;
                s.ThrowExceptionIfNotWellFormed();
         		s.XmlScanner_uiEnter++;
                s.sArrayParsingTagName[s.XmlScanner_uiEnter] = "CATEGORY"; 
                // Ten characters are the length of "<CATEGORY" (9) plus one for IsTagChar.
                s.ExpandSpace(10); // Expand minimum tag lenght

                if (s.pXml[s.ziXmlC] == '<' && s.pXml[s.ziXmlC + 1] == 'C'
                    && s.pXml[s.ziXmlC + 2] == 'A' && s.pXml[s.ziXmlC + 3] == 'T' && s.pXml[s.ziXmlC + 4] == 'E' && s.pXml[s.ziXmlC + 5] == 'G' && s.pXml[s.ziXmlC + 6] == 'O' && s.pXml[s.ziXmlC + 7] == 'R' && s.pXml[s.ziXmlC + 8] == 'Y' && s.IsTagChar(9))
                {
                	s.ziXmlC = s.ziXmlC + 9;

                    bool lCATEGORY;
                    tmpFM_FEATURE_RESTRICTION.m_CATEGORY = CATEGORY_STRING.FromXmlToClass(s, out lCATEGORY);
                    if (lCATEGORY)
                    {
                        s.ExpandSpace(11); // Expand minimum tag lenght

                        if (   s.pXml[s.ziXmlC] != '<' || s.pXml[s.ziXmlC + 1] != '/'
                             || s.pXml[s.ziXmlC + 2] != 'C' || s.pXml[s.ziXmlC + 3] != 'A' || s.pXml[s.ziXmlC + 4] != 'T' || s.pXml[s.ziXmlC + 5] != 'E' || s.pXml[s.ziXmlC + 6] != 'G' || s.pXml[s.ziXmlC + 7] != 'O' || s.pXml[s.ziXmlC + 8] != 'R' || s.pXml[s.ziXmlC + 9] != 'Y'
                           )
                        {
                            s.ThrowExceptionInTag("CATEGORY");
                        }
                        s.ziXmlC = s.ziXmlC + 10;

                        if (s.pXml[s.ziXmlC] != '>')
                        {
                            s.ScanEndTag();
                        }
                        else
                        {
                            s.ziXmlC++;
                        }
                    }
                }


                s.XmlScanner_uiEnter--;
                s.ThrowExceptionIfNotWellFormed();
         		s.XmlScanner_uiEnter++;
                s.sArrayParsingTagName[s.XmlScanner_uiEnter] = "ADMIN-DATA"; 
                // Twelve characters are the length of "<ADMIN-DATA" (11) plus one for IsTagChar.
                s.ExpandSpace(12); // Expand minimum tag lenght

                if (s.pXml[s.ziXmlC] == '<' && s.pXml[s.ziXmlC + 1] == 'A'
                    && s.pXml[s.ziXmlC + 2] == 'D' && s.pXml[s.ziXmlC + 3] == 'M' && s.pXml[s.ziXmlC + 4] == 'I' && s.pXml[s.ziXmlC + 5] == 'N' && s.pXml[s.ziXmlC + 6] == '-' && s.pXml[s.ziXmlC + 7] == 'D' && s.pXml[s.ziXmlC + 8] == 'A' && s.pXml[s.ziXmlC + 9] == 'T' && s.pXml[s.ziXmlC + 10] == 'A' && s.IsTagChar(11))
                {
                	s.ziXmlC = s.ziXmlC + 11;

                    bool lADMIN_DATA;
                    tmpFM_FEATURE_RESTRICTION.m_ADMIN_DATA = ADMIN_DATA.FromXmlToClass(s, out lADMIN_DATA);
                    if (lADMIN_DATA)
                    {
                        s.ExpandSpace(13); // Expand minimum tag lenght

                        if (   s.pXml[s.ziXmlC] != '<' || s.pXml[s.ziXmlC + 1] != '/'
                             || s.pXml[s.ziXmlC + 2] != 'A' || s.pXml[s.ziXmlC + 3] != 'D' || s.pXml[s.ziXmlC + 4] != 'M' || s.pXml[s.ziXmlC + 5] != 'I' || s.pXml[s.ziXmlC + 6] != 'N' || s.pXml[s.ziXmlC + 7] != '-' || s.pXml[s.ziXmlC + 8] != 'D' || s.pXml[s.ziXmlC + 9] != 'A' || s.pXml[s.ziXmlC + 10] != 'T' || s.pXml[s.ziXmlC + 11] != 'A'
                           )
                        {
                            s.ThrowExceptionInTag("ADMIN-DATA");
                        }
                        s.ziXmlC = s.ziXmlC + 12;

                        if (s.pXml[s.ziXmlC] != '>')
                        {
                            s.ScanEndTag();
                        }
                        else
                        {
                            s.ziXmlC++;
                        }
                    }
                }


                s.XmlScanner_uiEnter--;
                s.ThrowExceptionIfNotWellFormed();
         		s.XmlScanner_uiEnter++;
                s.sArrayParsingTagName[s.XmlScanner_uiEnter] = "INTRODUCTION"; 
                // Fourteen characters are the length of "<INTRODUCTION" (13) plus one for
                // IsTagChar.
                s.ExpandSpace(14); // Expand minimum tag lenght

                if (s.pXml[s.ziXmlC] == '<' && s.pXml[s.ziXmlC + 1] == 'I'
                    && s.pXml[s.ziXmlC + 2] == 'N' && s.pXml[s.ziXmlC + 3] == 'T' && s.pXml[s.ziXmlC + 4] == 'R' && s.pXml[s.ziXmlC + 5] == 'O' && s.pXml[s.ziXmlC + 6] == 'D' && s.pXml[s.ziXmlC + 7] == 'U' && s.pXml[s.ziXmlC + 8] == 'C' && s.pXml[s.ziXmlC + 9] == 'T' && s.pXml[s.ziXmlC + 10] == 'I' && s.pXml[s.ziXmlC + 11] == 'O' && s.pXml[s.ziXmlC + 12] == 'N' && s.IsTagChar(13))
                {
                	s.ziXmlC = s.ziXmlC + 13;

                    bool lINTRODUCTION;
                    tmpFM_FEATURE_RESTRICTION.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlToClass(s, out lINTRODUCTION);
                    if (lINTRODUCTION)
                    {
                        s.ExpandSpace(15); // Expand minimum tag lenght

                        if (   s.pXml[s.ziXmlC] != '<' || s.pXml[s.ziXmlC + 1] != '/'
                             || s.pXml[s.ziXmlC + 2] != 'I' || s.pXml[s.ziXmlC + 3] != 'N' || s.pXml[s.ziXmlC + 4] != 'T' || s.pXml[s.ziXmlC + 5] != 'R' || s.pXml[s.ziXmlC + 6] != 'O' || s.pXml[s.ziXmlC + 7] != 'D' || s.pXml[s.ziXmlC + 8] != 'U' || s.pXml[s.ziXmlC + 9] != 'C' || s.pXml[s.ziXmlC + 10] != 'T' || s.pXml[s.ziXmlC + 11] != 'I' || s.pXml[s.ziXmlC + 12] != 'O' || s.pXml[s.ziXmlC + 13] != 'N'
                           )
                        {
                            s.ThrowExceptionInTag("INTRODUCTION");
                        }
                        s.ziXmlC = s.ziXmlC + 14;

                        if (s.pXml[s.ziXmlC] != '>')
                        {
                            s.ScanEndTag();
                        }
                        else
                        {
                            s.ziXmlC++;
                        }
                    }
                }


                s.XmlScanner_uiEnter--;
                s.ThrowExceptionIfNotWellFormed();
         		s.XmlScanner_uiEnter++;
                s.sArrayParsingTagName[s.XmlScanner_uiEnter] = "ANNOTATIONS"; 
                // Thirteen characters are the length of "<ANNOTATIONS" (12) plus one for
                // IsTagChar.
                s.ExpandSpace(13); // Expand minimum tag lenght

                if (s.pXml[s.ziXmlC] == '<' && s.pXml[s.ziXmlC + 1] == 'A'
                    && s.pXml[s.ziXmlC + 2] == 'N' && s.pXml[s.ziXmlC + 3] == 'N' && s.pXml[s.ziXmlC + 4] == 'O' && s.pXml[s.ziXmlC + 5] == 'T' && s.pXml[s.ziXmlC + 6] == 'A' && s.pXml[s.ziXmlC + 7] == 'T' && s.pXml[s.ziXmlC + 8] == 'I' && s.pXml[s.ziXmlC + 9] == 'O' && s.pXml[s.ziXmlC + 10] == 'N' && s.pXml[s.ziXmlC + 11] == 'S' && s.IsTagChar(12))
                {
                	s.ziXmlC = s.ziXmlC + 12;

                    bool lANNOTATIONS;
                    tmpFM_FEATURE_RESTRICTION.m_ANNOTATIONS = ANNOTATIONS.FromXmlToClass(s, out lANNOTATIONS);
                    if (lANNOTATIONS)
                    {
                        s.ExpandSpace(14); // Expand minimum tag lenght

                        if (   s.pXml[s.ziXmlC] != '<' || s.pXml[s.ziXmlC + 1] != '/'
                             || s.pXml[s.ziXmlC + 2] != 'A' || s.pXml[s.ziXmlC + 3] != 'N' || s.pXml[s.ziXmlC + 4] != 'N' || s.pXml[s.ziXmlC + 5] != 'O' || s.pXml[s.ziXmlC + 6] != 'T' || s.pXml[s.ziXmlC + 7] != 'A' || s.pXml[s.ziXmlC + 8] != 'T' || s.pXml[s.ziXmlC + 9] != 'I' || s.pXml[s.ziXmlC + 10] != 'O' || s.pXml[s.ziXmlC + 11] != 'N' || s.pXml[s.ziXmlC + 12] != 'S'
                           )
                        {
                            s.ThrowExceptionInTag("ANNOTATIONS");
                        }
                        s.ziXmlC = s.ziXmlC + 13;

                        if (s.pXml[s.ziXmlC] != '>')
                        {
                            s.ScanEndTag();
                        }
                        else
                        {
                            s.ziXmlC++;
                        }
                    }
                }


                s.XmlScanner_uiEnter--;
                s.ThrowExceptionIfNotWellFormed();
         		s.XmlScanner_uiEnter++;
                s.sArrayParsingTagName[s.XmlScanner_uiEnter] = "RESTRICTION"; 
                // Thirteen characters are the length of "<RESTRICTION" (12) plus one for
                // IsTagChar. RESTRICTION is the last child looked for.
                s.ExpandSpace(13); // Expand minimum tag lenght

                if (s.pXml[s.ziXmlC] == '<' && s.pXml[s.ziXmlC + 1] == 'R'
                    && s.pXml[s.ziXmlC + 2] == 'E' && s.pXml[s.ziXmlC + 3] == 'S' && s.pXml[s.ziXmlC + 4] == 'T' && s.pXml[s.ziXmlC + 5] == 'R' && s.pXml[s.ziXmlC + 6] == 'I' && s.pXml[s.ziXmlC + 7] == 'C' && s.pXml[s.ziXmlC + 8] == 'T' && s.pXml[s.ziXmlC + 9] == 'I' && s.pXml[s.ziXmlC + 10] == 'O' && s.pXml[s.ziXmlC + 11] == 'N' && s.IsTagChar(12))
                {
                	s.ziXmlC = s.ziXmlC + 12;

                    bool lRESTRICTION;
                    // Parsed by the child's own FromXmlToClass, which reads its attributes and
                    // nested content and returns its end-tag flag the same way this method does.
                    tmpFM_FEATURE_RESTRICTION.m_RESTRICTION = FM_CONDITION_BY_FEATURES_AND_ATTRIBUTES.FromXmlToClass(s, out lRESTRICTION);
                    if (lRESTRICTION)
                    {
                        s.ExpandSpace(14); // Expand minimum tag lenght

                        if (   s.pXml[s.ziXmlC] != '<' || s.pXml[s.ziXmlC + 1] != '/'
                             || s.pXml[s.ziXmlC + 2] != 'R' || s.pXml[s.ziXmlC + 3] != 'E' || s.pXml[s.ziXmlC + 4] != 'S' || s.pXml[s.ziXmlC + 5] != 'T' || s.pXml[s.ziXmlC + 6] != 'R' || s.pXml[s.ziXmlC + 7] != 'I' || s.pXml[s.ziXmlC + 8] != 'C' || s.pXml[s.ziXmlC + 9] != 'T' || s.pXml[s.ziXmlC + 10] != 'I' || s.pXml[s.ziXmlC + 11] != 'O' || s.pXml[s.ziXmlC + 12] != 'N'
                           )
                        {
                            s.ThrowExceptionInTag("RESTRICTION");
                        }
                        s.ziXmlC = s.ziXmlC + 13;

                        if (s.pXml[s.ziXmlC] != '>')
                        {
                            s.ScanEndTag();
                        }
                        else
                        {
                            s.ziXmlC++;
                        }
                    }
                }


                // After the last child, the depth returns to its starting value. The element's own
                // closing tag is left for the caller, which checks it the way each child's closing
                // tag is checked above.
                s.XmlScanner_uiEnter--;
                s.ThrowExceptionIfNotWellFormed();
            }
            else
            {
                // In the no-content case the well-formedness check still runs before returning.
                s.ThrowExceptionIfNotWellFormed();
            }

            // Children are matched strictly in the order of the blocks above. An element that
            // appears out of that order is not picked up by its block, and its field stays null.
            return tmpFM_FEATURE_RESTRICTION;

        }


        #endregion --------------- Xml Serialize --------------------------


    }
}
