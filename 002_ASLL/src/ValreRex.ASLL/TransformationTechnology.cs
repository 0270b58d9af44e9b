/*
 * Turns a transformation-technology record into XML text and reads one back from a character
 * buffer. ToXml and __WriteXml write the start tag with the optional S, T and UUID attributes,
 * then each non-null child element in a fixed order, then the end tag. FromXml accepts those
 * attributes in any order, then reads child elements strictly in the written order. It hands each
 * element to that child type's own FromXml and then consumes the closing tag. While reading, one
 * scanner position (I.iPI) moves forward through the buffer, and a stack of element names (I.pDN,
 * indexed by I.iPD) is pushed and popped around each child. Both public entry points call
 * VToolbox.INSTANCE.require() before any work.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TransformationTechnology;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class TRANSFORMATION_TECHNOLOGY : ARIdentifiable
    {
        /// <summary>
        /// Each property below is a plain get/set over its protected field with no validation. A
        /// null field means __WriteXml leaves that element out, and FromXml leaves a field null
        /// when its element is absent from the input.
        /// </summary>
        protected TRANSFORMATION_TECHNOLOGYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public TRANSFORMATION_TECHNOLOGYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        protected BUFFER_PROPERTIES m_BUFFER_PROPERTIES;
        public BUFFER_PROPERTIES BUFFER_PROPERTIES
        {
            get { return m_BUFFER_PROPERTIES; }
            set { m_BUFFER_PROPERTIES = value; }
        }
        protected BOOLEAN m_HAS_INTERNAL_STATE;
        public BOOLEAN HAS_INTERNAL_STATE
        {
            get { return m_HAS_INTERNAL_STATE; }
            set { m_HAS_INTERNAL_STATE = value; }
        }
        protected BOOLEAN m_NEEDS_ORIGINAL_DATA;
        public BOOLEAN NEEDS_ORIGINAL_DATA
        {
            get { return m_NEEDS_ORIGINAL_DATA; }
            set { m_NEEDS_ORIGINAL_DATA = value; }
        }
        protected STRING m_PROTOCOL;
        public STRING PROTOCOL
        {
            get { return m_PROTOCOL; }
            set { m_PROTOCOL = value; }
        }
        protected TRANSFORMATION_TECHNOLOGYTRANSFORMATION_DESCRIPTIONS m_TRANSFORMATION_DESCRIPTIONS;
        public TRANSFORMATION_TECHNOLOGYTRANSFORMATION_DESCRIPTIONS TRANSFORMATION_DESCRIPTIONS
        {
            get { return m_TRANSFORMATION_DESCRIPTIONS; }
            set { m_TRANSFORMATION_DESCRIPTIONS = value; }
        }
        protected TRANSFORMER_CLASS_ENUM m_TRANSFORMER_CLASS;
        public TRANSFORMER_CLASS_ENUM TRANSFORMER_CLASS
        {
            get { return m_TRANSFORMER_CLASS; }
            set { m_TRANSFORMER_CLASS = value; }
        }
        protected STRING m_VERSION;
        public STRING VERSION
        {
            get { return m_VERSION; }
            set { m_VERSION = value; }
        }
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Writes the whole element through __WriteXml and then adds a CRLF. __WriteXml itself adds
        /// no line break after the end tag, so elements written this way each finish on their own
        /// line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any output is produced; FromXml(string) makes the same call before
            // scanning.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            __WriteXml(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Writes the start tag, the attributes, the children and the end tag into sbXml. The child
        /// order here matches the order in which FromXml looks for them. Changing the order here
        /// without changing FromXml would write elements that FromXml does not match at their
        /// slots.
        /// </summary>
        internal void __WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag and its attributes only, allowing eight units per
            // character of each attribute value; child elements are not counted. Example: a
            // 25-character sTag, null m_S and m_T and a 36-character m_UUID give
            // 5+25+5+0+5+0+8+288+25+12 = 373.
            sbXml.EnsureBuffer((uint)(5 + sTag.Length + 5 
                + (m_S == null ? 0 :  m_S.Length * 8) 
                + 5 
                + (m_T == null ? 0 :  m_T.Length * 8) 
                + 8 
                + (m_UUID == null ? 0 :  m_UUID.Length * 8) 
                + 25 
                + 12));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added whenever the caller's declared type differs from this element's
            // own type name, including when sType is null. Only passing exactly
            // "TRANSFORMATION-TECHNOLOGY" leaves it out.
            if (sType != "TRANSFORMATION-TECHNOLOGY")
            {
                sbXml.Append(" xsi:type=\"TRANSFORMATION-TECHNOLOGY\"");
            }
            // Each attribute value goes through AppendEscaped between literal quotes, and a null
            // value omits the attribute entirely. The output order S, T, UUID is fixed here,
            // although FromXml accepts them in any order.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and a CRLF, never self-closed, even when
            // every child field is null.
            sbXml.Append('>', '\r', '\n');
            // Here SHORT-NAME is simply skipped when null. FromXml treats it as the one required
            // child and throws when it is not the first child tag.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // SHORT-NAME-FRAGMENTS, ANNOTATIONS and TRANSFORMATION-DESCRIPTIONS use the
            // two-argument ToXml with only a tag name; the other children also receive a type
            // name.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,  "SHORT-NAME-FRAGMENTS");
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
            if (m_BUFFER_PROPERTIES != null)
            {
                m_BUFFER_PROPERTIES.ToXml(sbXml, "BUFFER-PROPERTIES",  "BUFFER-PROPERTIES");
            }
            if (m_HAS_INTERNAL_STATE != null)
            {
                m_HAS_INTERNAL_STATE.ToXml(sbXml, "HAS-INTERNAL-STATE", "BOOLEAN");
            }
            if (m_NEEDS_ORIGINAL_DATA != null)
            {
                m_NEEDS_ORIGINAL_DATA.ToXml(sbXml, "NEEDS-ORIGINAL-DATA", "BOOLEAN");
            }
            if (m_PROTOCOL != null)
            {
                m_PROTOCOL.ToXml(sbXml, "PROTOCOL", "STRING");
            }
            if (m_TRANSFORMATION_DESCRIPTIONS != null)
            {
                m_TRANSFORMATION_DESCRIPTIONS.ToXml(sbXml,  "TRANSFORMATION-DESCRIPTIONS");
            }
            if (m_TRANSFORMER_CLASS != null)
            {
                m_TRANSFORMER_CLASS.ToXml(sbXml, "TRANSFORMER-CLASS", "TRANSFORMER-CLASS-ENUM");
            }
            if (m_VERSION != null)
            {
                m_VERSION.ToXml(sbXml, "VERSION", "STRING");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The end tag reuses the caller's sTag, so it always matches the start tag written
            // above.
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        /// <summary>
        /// Parses a complete XML string whose root element is named TRANSFORMATION-TECHNOLOGY. The
        /// using block disposes the scanner even when parsing throws. The end-tag flag is discarded
        /// because nothing is read after the root.
        /// </summary>
        public static TRANSFORMATION_TECHNOLOGY FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScan I = new XmlScan(sXml, "TRANSFORMATION-TECHNOLOGY", false))
            {
                return FromXml(I, out _);
            }
        }

        /// <summary>
        /// Tests, without moving I.iPI, whether sText appears at I.iPI + iOffset, and returns false
        /// at the first differing character; an empty sText returns true. It reads through a
        /// pointer with no bounds check. Every caller therefore first calls I.EnsureBytes with a
        /// count of at least iOffset + sText.Length. Example: the SHORT-NAME test ensures 12
        /// characters and reads offsets 0 to 10.
        /// </summary>
        private static unsafe bool bIsAt(XmlScan I, uint iOffset, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (I.pPT[I.iPI + iOffset + (uint)i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads one element with I.iPI just past its '&lt;' and name, the same way this method
        /// positions its children before calling their FromXml. bScanEndTag tells the caller
        /// whether it must still match a closing tag. It is true after a plain '&gt;' and otherwise
        /// holds the result of I.bN(). The child blocks below rely on that same contract from each
        /// child type.
        /// </summary>
        internal static unsafe TRANSFORMATION_TECHNOLOGY FromXml(XmlScan I, out bool bScanEndTag)
        {
            // Any field whose element or attribute is not found stays null on the returned
            // instance.
            TRANSFORMATION_TECHNOLOGY instance = new TRANSFORMATION_TECHNOLOGY();
            // attributes
            bool fS = false;
            bool fT = false;
            bool fUUID = false;
            // Loops over attributes until the start tag ends. S, T and UUID are matched by exact
            // text at the current position, so the name must be followed directly by '='. Anything
            // else is passed to I._ScanAttribute. If that call did not move I.iPI forward, the
            // loop would test the same position again.
            while (true)
            {
                I.__ET();
                // Five characters cover the longest test, "UUID=", before any bIsAt call reads the
                // buffer.
                I.EnsureBytes(5);
                // I.sRB holds the name of the attribute being tried at this point and is set back
                // to null once the attribute loop ends.
                I.sRB = "S";
                if (bIsAt(I, 0, "S=")){
                    // Skipping the two characters of "S=" makes sScanAndDecodeTInAttribute start
                    // right after the '='.
                    I.iPI += 2;
                    // A second S on the same tag throws eAttribute instead of overwriting the
                    // first value; T and UUID follow the same rule with their own flags.
                    if (fS == true)
                    {
                        throw new XmlScanException(Error.eAttribute, "S", I.sFN);
                    }
                    instance.m_S = I.sScanAndDecodeTInAttribute();
                    fS = true;
                    continue;
                }
                I.sRB = "T";
                if (bIsAt(I, 0, "T=")){
                    I.iPI += 2;
                    if (fT == true)
                    {
                        throw new XmlScanException(Error.eAttribute, "T", I.sFN);
                    }
                    instance.m_T = I.sScanAndDecodeTInAttribute();
                    fT = true;
                    continue;
                }
                I.sRB = "UUID";
                if (bIsAt(I, 0, "UUID=")){
                    I.iPI += 5;
                    if (fUUID == true)
                    {
                        throw new XmlScanException(Error.eAttribute, "UUID", I.sFN);
                    }
                    instance.m_UUID = I.sScanAndDecodeTInAttribute();
                    fUUID = true;
                    continue;
                }
                // && binds tighter than ||, so the loop stops on '>' or on the two-character "/>";
                // a '/' not followed by '>' falls through to _ScanAttribute.
                if ('>' == I.pPT[I.iPI] || '/' == I.pPT[I.iPI] && '>' == I.pPT[I.iPI + 1])
                {
                    break;
                }
                I._ScanAttribute();
            }
            // end tag
            I.sRB = null;
            bScanEndTag = true;
            // A plain '>' means content follows; it is consumed here and children are read.
            // Otherwise the tag ended in "/>", and I.bN() decides bScanEndTag, which also decides
            // whether the child blocks below run.
            if ('>' == I.pPT[I.iPI])
            {
                I.iPI += 1;
            }
            else
            {
                bScanEndTag = I.bN();
            }
            // tags
            if (bScanEndTag)
            {
                //SHORT-NAME
                I.__ET();
                // The child name is pushed onto I.pDN at depth I.iPD before reading and popped
                // afterwards. Every child block keeps this pairing, so I.iPD is back at its
                // starting depth when all children are done.
                I.iPD += 1;
                I.pDN[I.iPD] = "SHORT-NAME";
                // Twelve characters cover '<', the ten letters of SHORT-NAME and one character
                // after them.
                I.EnsureBytes(12);
                // The first-letter check is a quick filter before the full-name compare. The last
                // test requires I.iPI + 11 to stay below I.iPL, so the position after the name is
                // still inside that limit.
                if (I.pPT[I.iPI] == '<' && I.pPT[1 + I.iPI] == 'S' && bIsAt(I, 1, "SHORT-NAME") && I.iPI + 11 + 0 < I.iPL)
                {
                    // Skips the 11 characters of "<SHORT-NAME", so IDENTIFIER.FromXml starts right
                    // after the name, as this method does.
                    I.iPI += 11;
                    instance.m_SHORT_NAME = IDENTIFIER.FromXml(I, out bool bFoundEndTag);
                    // A closing tag is expected only when the child reports one. Otherwise nothing
                    // more is consumed for SHORT-NAME.
                    if (bFoundEndTag)
                    {
                        I.EnsureBytes(13);
                        // A missing or different closing tag is handed to I.__PE with the expected
                        // name; the code then still advances by 12.
                        if (!bIsAt(I, 0, "</SHORT-NAME"))
                        {
                            I.__PE("SHORT-NAME");
                        }
                        // 12 is the length of "</SHORT-NAME". A '>' right after it is consumed
                        // here, and any other character is left to I._ScanTagEnd.
                        I.iPI += 12;
                        if ('>' == I.pPT[I.iPI])
                        {
                            I.iPI += 1;
                        }
                        else
                        {
                            I._ScanTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. Every later block just
                    // leaves its field null when the next tag does not match.
                    throw new XmlScanException(Error.eExpectedTag, "SHORT-NAME", I.sFN);
                }
                I.iPD -= 1;
                //SHORT-NAME-FRAGMENTS
                I.__ET();
                I.iPD += 1;
                I.pDN[I.iPD] = "SHORT-NAME-FRAGMENTS";
                I.EnsureBytes(22);
                // This child is optional. If the next tag is not SHORT-NAME-FRAGMENTS, the
                // position stays unchanged and scanning moves on to LONG-NAME. An element placed
                // out of this order is therefore not matched at its own slot.
                if (I.pPT[I.iPI] == '<' && I.pPT[1 + I.iPI] == 'S' && bIsAt(I, 1, "SHORT-NAME-FRAGMENTS") && I.iPI + 21 + 0 < I.iPL)
                {
                    I.iPI += 21;
                    instance.m_SHORT_NAME_FRAGMENTS = TRANSFORMATION_TECHNOLOGYSHORT_NAME_FRAGMENTS.FromXml(I, out bool bFoundEndTag);
                    if (bFoundEndTag)
                    {
                        I.EnsureBytes(23);
                        if (!bIsAt(I, 0, "</SHORT-NAME-FRAGMENTS"))
                        {
                            I.__PE("SHORT-NAME-FRAGMENTS");
                        }
                        I.iPI += 22;
                        if ('>' == I.pPT[I.iPI])
                        {
                            I.iPI += 1;
                        }
                        else
                        {
                            I._ScanTagEnd();
                        }
                    }
                }
                I.iPD -= 1;
                //LONG-NAME
                I.__ET();
                I.iPD += 1;
                I.pDN[I.iPD] = "LONG-NAME";
                I.EnsureBytes(11);
                if (I.pPT[I.iPI] == '<' && I.pPT[1 + I.iPI] == 'L' && bIsAt(I, 1, "LONG-NAME") && I.iPI + 10 + 0 < I.iPL)
                {
                    I.iPI += 10;
                    instance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(I, out bool bFoundEndTag);
                    if (bFoundEndTag)
                    {
                        I.EnsureBytes(12);
                        if (!bIsAt(I, 0, "</LONG-NAME"))
                        {
                            I.__PE("LONG-NAME");
                        }
                        I.iPI += 11;
                        if ('>' == I.pPT[I.iPI])
                        {
                            I.iPI += 1;
                        }
                        else
                        {
                            I._ScanTagEnd();
                        }
                    }
                }
                I.iPD -= 1;
                //DESC
                I.__ET();
                I.iPD += 1;
                I.pDN[I.iPD] = "DESC";
                I.EnsureBytes(6);
                if (I.pPT[I.iPI] == '<' && I.pPT[1 + I.iPI] == 'D' && bIsAt(I, 1, "DESC") && I.iPI + 5 + 0 < I.iPL)
                {
                    I.iPI += 5;
                    instance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(I, out bool bFoundEndTag);
                    if (bFoundEndTag)
                    {
                        I.EnsureBytes(7);
                        if (!bIsAt(I, 0, "</DESC"))
                        {
                            I.__PE("DESC");
                        }
                        I.iPI += 6;
                        if ('>' == I.pPT[I.iPI])
                        {
                            I.iPI += 1;
                        }
                        else
                        {
                            I._ScanTagEnd();
                        }
                    }
                }
                I.iPD -= 1;
                //CATEGORY
                I.__ET();
                I.iPD += 1;
                I.pDN[I.iPD] = "CATEGORY";
                I.EnsureBytes(10);
                if (I.pPT[I.iPI] == '<' && I.pPT[1 + I.iPI] == 'C' && bIsAt(I, 1, "CATEGORY") && I.iPI + 9 + 0 < I.iPL)
                {
                    I.iPI += 9;
                    instance.m_CATEGORY = CATEGORY_STRING.FromXml(I, out bool bFoundEndTag);
                    if (bFoundEndTag)
                    {
                        I.EnsureBytes(11);
                        if (!bIsAt(I, 0, "</CATEGORY"))
                        {
                            I.__PE("CATEGORY");
                        }
                        I.iPI += 10;
                        if ('>' == I.pPT[I.iPI])
                        {
                            I.iPI += 1;
                        }
                        else
                        {
                            I._ScanTagEnd();
                        }
                    }
                }
                I.iPD -= 1;
                //ADMIN-DATA
                I.__ET();
                I.iPD += 1;
                I.pDN[I.iPD] = "ADMIN-DATA";
                I.EnsureBytes(12);
                if (I.pPT[I.iPI] == '<' && I.pPT[1 + I.iPI] == 'A' && bIsAt(I, 1, "ADMIN-DATA") && I.iPI + 11 + 0 < I.iPL)
                {
                    I.iPI += 11;
                    instance.m_ADMIN_DATA = ADMIN_DATA.FromXml(I, out bool bFoundEndTag);
                    if (bFoundEndTag)
                    {
                        I.EnsureBytes(13);
                        if (!bIsAt(I, 0, "</ADMIN-DATA"))
                        {
                            I.__PE("ADMIN-DATA");
                        }
                        I.iPI += 12;
                        if ('>' == I.pPT[I.iPI])
                        {
                            I.iPI += 1;
                        }
                        else
                        {
                            I._ScanTagEnd();
                        }
                    }
                }
                I.iPD -= 1;
                //INTRODUCTION
                I.__ET();
                I.iPD += 1;
                I.pDN[I.iPD] = "INTRODUCTION";
                I.EnsureBytes(14);
                if (I.pPT[I.iPI] == '<' && I.pPT[1 + I.iPI] == 'I' && bIsAt(I, 1, "INTRODUCTION") && I.iPI + 13 + 0 < I.iPL)
                {
                    I.iPI += 13;
                    instance.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(I, out bool bFoundEndTag);
                    if (bFoundEndTag)
                    {
                        I.EnsureBytes(15);
                        if (!bIsAt(I, 0, "</INTRODUCTION"))
                        {
                            I.__PE("INTRODUCTION");
                        }
                        I.iPI += 14;
                        if ('>' == I.pPT[I.iPI])
                        {
                            I.iPI += 1;
                        }
                        else
                        {
                            I._ScanTagEnd();
                        }
                    }
                }
                I.iPD -= 1;
                //ANNOTATIONS
                I.__ET();
                I.iPD += 1;
                I.pDN[I.iPD] = "ANNOTATIONS";
                I.EnsureBytes(13);
                if (I.pPT[I.iPI] == '<' && I.pPT[1 + I.iPI] == 'A' && bIsAt(I, 1, "ANNOTATIONS") && I.iPI + 12 + 0 < I.iPL)
                {
                    I.iPI += 12;
                    instance.m_ANNOTATIONS = ANNOTATIONS.FromXml(I, out bool bFoundEndTag);
                    if (bFoundEndTag)
                    {
                        I.EnsureBytes(14);
                        if (!bIsAt(I, 0, "</ANNOTATIONS"))
                        {
                            I.__PE("ANNOTATIONS");
                        }
                        I.iPI += 13;
                        if ('>' == I.pPT[I.iPI])
                        {
                            I.iPI += 1;
                        }
                        else
                        {
                            I._ScanTagEnd();
                        }
                    }
                }
                I.iPD -= 1;
                //BUFFER-PROPERTIES
                I.__ET();
                I.iPD += 1;
                I.pDN[I.iPD] = "BUFFER-PROPERTIES";
                I.EnsureBytes(19);
                if (I.pPT[I.iPI] == '<' && I.pPT[1 + I.iPI] == 'B' && bIsAt(I, 1, "BUFFER-PROPERTIES") && I.iPI + 18 + 0 < I.iPL)
                {
                    I.iPI += 18;
                    instance.m_BUFFER_PROPERTIES = BUFFER_PROPERTIES.FromXml(I, out bool bFoundEndTag);
                    if (bFoundEndTag)
                    {
                        I.EnsureBytes(20);
                        if (!bIsAt(I, 0, "</BUFFER-PROPERTIES"))
                        {
                            I.__PE("BUFFER-PROPERTIES");
                        }
                        I.iPI += 19;
                        if ('>' == I.pPT[I.iPI])
                        {
                            I.iPI += 1;
                        }
                        else
                        {
                            I._ScanTagEnd();
                        }
                    }
                }
                I.iPD -= 1;
                //HAS-INTERNAL-STATE
                I.__ET();
                I.iPD += 1;
                I.pDN[I.iPD] = "HAS-INTERNAL-STATE";
                I.EnsureBytes(20);
                if (I.pPT[I.iPI] == '<' && I.pPT[1 + I.iPI] == 'H' && bIsAt(I, 1, "HAS-INTERNAL-STATE") && I.iPI + 19 + 0 < I.iPL)
                {
                    I.iPI += 19;
                    // HAS-INTERNAL-STATE and NEEDS-ORIGINAL-DATA are both read with
                    // BOOLEAN.FromXml, so only the element name decides which field receives the
                    // value.
                    instance.m_HAS_INTERNAL_STATE = BOOLEAN.FromXml(I, out bool bFoundEndTag);
                    if (bFoundEndTag)
                    {
                        I.EnsureBytes(21);
                        if (!bIsAt(I, 0, "</HAS-INTERNAL-STATE"))
                        {
                            I.__PE("HAS-INTERNAL-STATE");
                        }
                        I.iPI += 20;
                        if ('>' == I.pPT[I.iPI])
                        {
                            I.iPI += 1;
                        }
                        else
                        {
                            I._ScanTagEnd();
                        }
                    }
                }
                I.iPD -= 1;
                //NEEDS-ORIGINAL-DATA
                I.__ET();
                I.iPD += 1;
                I.pDN[I.iPD] = "NEEDS-ORIGINAL-DATA";
                I.EnsureBytes(21);
                if (I.pPT[I.iPI] == '<' && I.pPT[1 + I.iPI] == 'N' && bIsAt(I, 1, "NEEDS-ORIGINAL-DATA") && I.iPI + 20 + 0 < I.iPL)
                {
                    I.iPI += 20;
                    instance.m_NEEDS_ORIGINAL_DATA = BOOLEAN.FromXml(I, out bool bFoundEndTag);
                    if (bFoundEndTag)
                    {
                        I.EnsureBytes(22);
                        if (!bIsAt(I, 0, "</NEEDS-ORIGINAL-DATA"))
                        {
                            I.__PE("NEEDS-ORIGINAL-DATA");
                        }
                        I.iPI += 21;
                        if ('>' == I.pPT[I.iPI])
                        {
                            I.iPI += 1;
                        }
                        else
                        {
                            I._ScanTagEnd();
                        }
                    }
                }
                I.iPD -= 1;
                //PROTOCOL
                I.__ET();
                I.iPD += 1;
                I.pDN[I.iPD] = "PROTOCOL";
                I.EnsureBytes(10);
                if (I.pPT[I.iPI] == '<' && I.pPT[1 + I.iPI] == 'P' && bIsAt(I, 1, "PROTOCOL") && I.iPI + 9 + 0 < I.iPL)
                {
                    I.iPI += 9;
                    // PROTOCOL and VERSION both use STRING.FromXml, so their order among the
                    // blocks is what keeps them apart.
                    instance.m_PROTOCOL = STRING.FromXml(I, out bool bFoundEndTag);
                    if (bFoundEndTag)
                    {
                        I.EnsureBytes(11);
                        if (!bIsAt(I, 0, "</PROTOCOL"))
                        {
                            I.__PE("PROTOCOL");
                        }
                        I.iPI += 10;
                        if ('>' == I.pPT[I.iPI])
                        {
                            I.iPI += 1;
                        }
                        else
                        {
                            I._ScanTagEnd();
                        }
                    }
                }
                I.iPD -= 1;
                //TRANSFORMATION-DESCRIPTIONS
                I.__ET();
                I.iPD += 1;
                I.pDN[I.iPD] = "TRANSFORMATION-DESCRIPTIONS";
                I.EnsureBytes(29);
                // TRANSFORMATION-DESCRIPTIONS and TRANSFORMER-CLASS share the first letter 'T', so
                // only the full-name compare tells them apart. The 27-letter name gives 29 ensured
                // characters, a skip of 28 and a closing "</TRANSFORMATION-DESCRIPTIONS" of 29.
                if (I.pPT[I.iPI] == '<' && I.pPT[1 + I.iPI] == 'T' && bIsAt(I, 1, "TRANSFORMATION-DESCRIPTIONS") && I.iPI + 28 + 0 < I.iPL)
                {
                    I.iPI += 28;
                    instance.m_TRANSFORMATION_DESCRIPTIONS = TRANSFORMATION_TECHNOLOGYTRANSFORMATION_DESCRIPTIONS.FromXml(I, out bool bFoundEndTag);
                    if (bFoundEndTag)
                    {
                        I.EnsureBytes(30);
                        if (!bIsAt(I, 0, "</TRANSFORMATION-DESCRIPTIONS"))
                        {
                            I.__PE("TRANSFORMATION-DESCRIPTIONS");
                        }
                        I.iPI += 29;
                        if ('>' == I.pPT[I.iPI])
                        {
                            I.iPI += 1;
                        }
                        else
                        {
                            I._ScanTagEnd();
                        }
                    }
                }
                I.iPD -= 1;
                //TRANSFORMER-CLASS
                I.__ET();
                I.iPD += 1;
                I.pDN[I.iPD] = "TRANSFORMER-CLASS";
                I.EnsureBytes(19);
                // TRANSFORMER-CLASS has 17 letters. So 19 characters are ensured, 18 are skipped,
                // and the closing "</TRANSFORMER-CLASS" is 19 long.
                if (I.pPT[I.iPI] == '<' && I.pPT[1 + I.iPI] == 'T' && bIsAt(I, 1, "TRANSFORMER-CLASS") && I.iPI + 18 + 0 < I.iPL)
                {
                    I.iPI += 18;
                    instance.m_TRANSFORMER_CLASS = TRANSFORMER_CLASS_ENUM.FromXml(I, out bool bFoundEndTag);
                    if (bFoundEndTag)
                    {
                        I.EnsureBytes(20);
                        if (!bIsAt(I, 0, "</TRANSFORMER-CLASS"))
                        {
                            I.__PE("TRANSFORMER-CLASS");
                        }
                        I.iPI += 19;
                        if ('>' == I.pPT[I.iPI])
                        {
                            I.iPI += 1;
                        }
                        else
                        {
                            I._ScanTagEnd();
                        }
                    }
                }
                I.iPD -= 1;
                //VERSION
                I.__ET();
                I.iPD += 1;
                I.pDN[I.iPD] = "VERSION";
                I.EnsureBytes(9);
                // VERSION and VARIATION-POINT both start with 'V'. VERSION is tried first, so a
                // VARIATION-POINT is only picked up after the VERSION slot has passed.
                if (I.pPT[I.iPI] == '<' && I.pPT[1 + I.iPI] == 'V' && bIsAt(I, 1, "VERSION") && I.iPI + 8 + 0 < I.iPL)
                {
                    I.iPI += 8;
                    instance.m_VERSION = STRING.FromXml(I, out bool bFoundEndTag);
                    if (bFoundEndTag)
                    {
                        I.EnsureBytes(10);
                        if (!bIsAt(I, 0, "</VERSION"))
                        {
                            I.__PE("VERSION");
                        }
                        I.iPI += 9;
                        if ('>' == I.pPT[I.iPI])
                        {
                            I.iPI += 1;
                        }
                        else
                        {
                            I._ScanTagEnd();
                        }
                    }
                }
                I.iPD -= 1;
                //VARIATION-POINT
                I.__ET();
                I.iPD += 1;
                I.pDN[I.iPD] = "VARIATION-POINT";
                I.EnsureBytes(17);
                if (I.pPT[I.iPI] == '<' && I.pPT[1 + I.iPI] == 'V' && bIsAt(I, 1, "VARIATION-POINT") && I.iPI + 16 + 0 < I.iPL)
                {
                    I.iPI += 16;
                    instance.m_VARIATION_POINT = VARIATION_POINT.FromXml(I, out bool bFoundEndTag);
                    if (bFoundEndTag)
                    {
                        I.EnsureBytes(18);
                        if (!bIsAt(I, 0, "</VARIATION-POINT"))
                        {
                            I.__PE("VARIATION-POINT");
                        }
                        I.iPI += 17;
                        if ('>' == I.pPT[I.iPI])
                        {
                            I.iPI += 1;
                        }
                        else
                        {
                            I._ScanTagEnd();
                        }
                    }
                }
                // This pop balances the push for VARIATION-POINT, leaving I.iPD where this method
                // found it.
                I.iPD -= 1;
                I.__ET();
            }
            else
            {
                // Reached when the start tag ended in "/>" and I.bN() returned false. No child
                // tags are read, and every child field stays null.
                I.__ET();
            }
            // return instance
            return instance;
        }

    }
}
