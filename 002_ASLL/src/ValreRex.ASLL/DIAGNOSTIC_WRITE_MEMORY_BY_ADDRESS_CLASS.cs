/*
 * Converts one DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS-CLASS element between an object and XML text.
 * Writing runs from ToXml to ToXmlInternal. That method emits the start tag with the S, T and UUID
 * attributes, then has each non-null child object write itself. Reading runs from FromXml(string)
 * to the scanner overload, which reads the attributes and then the child elements, handing each
 * child's content to that child type's own FromXml. Both directions use one fixed child order. The
 * scanner overload expects the scanner to sit just past the element name, and it returns a flag
 * telling the caller whether a closing tag must still be matched.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds the four child values declared here. The S, T and UUID attributes and the remaining
    /// children are fields inherited from ARIdentifiable, which this class reads and writes
    /// directly.
    /// </summary>
    public class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS : ARIdentifiable
    {
        /// <summary>
        /// Each of these fields is null when the element is absent. ToXmlInternal skips null
        /// fields, and FromXml leaves a field null when its element does not appear in the input.
        /// </summary>
        protected DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
        protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;

        /// <summary>
        /// The accessors do no checking. Assigning null drops that child element from the next
        /// ToXml output.
        /// </summary>
        public DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
        {
            get { return m_ACCESS_PERMISSION_REF; }
            set { m_ACCESS_PERMISSION_REF = value; }
        }
        public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
        {
            get { return m_ACCESS_PERMISSION_VALIDITY; }
            set { m_ACCESS_PERMISSION_VALIDITY = value; }
        }

        /// <summary>
        /// Public write entry point that appends the whole element to the writer. It passes sType
        /// on so that ToXmlInternal can decide whether an xsi:type attribute is needed.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before anything is written, so the writer is not touched until the library is
            // loaded.
            ASLL.EnsureLibraryLoaded();
            ToXmlInternal(sbXml, sTag, sType);
            // ToXmlInternal does not add a line break after the element, so only this public path
            // ends the output with CR LF.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag and the children, then finishes with the raw write of sTag. The
        /// children are written in the same order that FromXml reads them, so reordering on one
        /// side needs the same change on the other.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves 8 output characters per character of each present attribute value. For
            // example, sTag of 40 characters, S and T null and a 36-character UUID give
            // 5+40+5+0+5+0+8+288+40+12 = 403.
            int iReserve = 5 + // '<' sTag ' '
                           sTag.Length +
                           5 + // 'S="' ... '"'
                           (m_S == null ? 0 : m_S.Length * 8) +
                           5 + // 'T="' ... '"'
                           (m_T == null ? 0 : m_T.Length * 8) +
                           8 + // 'UUID="' ... '"'
                           (m_UUID == null ? 0 : m_UUID.Length * 8) +
                           40 +
                           12;

            // A single reservation covers the start tag and all three attributes, and it is made
            // before any character of this element is written.
            sbXml.EnsureAvailableSpace((uint)iReserve);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The attribute is added only when the caller's expected type name differs from this
            // class's name. Calling ToXml(w, "X", "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS-CLASS")
            // therefore writes no xsi:type attribute.
            if (sType != "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS-CLASS") { sbXml.Append(" xsi:type=\"DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS-CLASS\""); }
            // S, T and UUID are written in this order, each only when non-null and each through
            // escaping. An empty string still produces an attribute with an empty value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscapedString(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscapedString(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscapedString(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is closed with '>' and never as '/>', even when every child is null.
            sbXml.Append('>', '\r', '\n');

            // Most children get both a tag and a type name. SHORT-NAME-FRAGMENTS and ANNOTATIONS
            // are given only their tag.
            if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            if (m_ACCESS_PERMISSION_REF != null) { m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS-CLASSACCESS-PERMISSION-REF"); }
            if (m_ACCESS_PERMISSION_VALIDITY != null) { m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM"); }
            
            // We are guaranteed enough space to write this with no overflow checking.
            sbXml.WriteFastStringRawInternal(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be this element.
        /// </summary>
        public static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS FromXml(string sXml)
        {
            ASLL.EnsureLibraryLoaded();
            // The using block disposes the scanner even when parsing throws an XmlScanException.
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS-CLASS", false))
            {
                bool bScanEndData;
                // The end-tag flag from the scanner overload is not used on this path.
                return FromXml(s, out bScanEndData);
            }
        }

        /// <summary>
        /// Precondition: m_iIn points just past this element's name in its start tag, which is
        /// where each caller leaves it after matching '&lt;' plus the name. On return, bScanEndTag
        /// is true when the element had a content form and the caller must match the closing tag.
        /// </summary>
        internal unsafe static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // Every field stays null unless its attribute or child element is found below.
            DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS item = new DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASS();

            // These flags detect a repeated attribute. A second S, T or UUID on the same start tag
            // throws instead of overwriting the first value.
            bool has_m_S = false;
            bool has_m_T = false;
            bool has_m_UUID = false;

            // Each round handles one attribute or ends at '>' or '/>'. The rounds stop only
            // through the break below or through an exception.
            while (true)
            {
                s.ScanBeginTag();

                // 'UUID=' is five characters, the widest span any comparison in this round reads
                // starting at m_iIn.
                s.EnsureAvailableSpace(5); // Worst-case attribute round for this type.
                // m_sExpectTag is set to the name being tried before each comparison and is
                // cleared after the loop.
                s.m_sExpectTag = "S";
                // Reads two buffered characters as one 32-bit value to test for 'S=' in a single
                // comparison.
                if (*((uint*)(s.m_pBuffer + s.m_iIn)) == 0x3D0053 /* 'S=' */)
                {
                    s.m_iIn += 2;
                    // The name has already been consumed when the duplicate check runs, so the
                    // exception is raised before the value is scanned.
                    if (has_m_S) { throw new XmlScanException(Error.DuplicateAttributeParse, "S", s.m_sBufferXml); }
                    item.m_S = s.ScanDOMString();
                    has_m_S = true;
                }
                else
                {
                    s.m_sExpectTag = "T";
                    if (*((uint*)(s.m_pBuffer + s.m_iIn)) == 0x3D0054 /* 'T=' */)
                    {
                        s.m_iIn += 2;
                        if (has_m_T) { throw new XmlScanException(Error.DuplicateAttributeParse, "T", s.m_sBufferXml); }
                        item.m_T = s.ScanDOMString();
                        has_m_T = true;
                    }
                    else
                    {
                        s.m_sExpectTag = "UUID";
                        // The first character is tested alone. The four name characters are then
                        // read as one 64-bit value, and '=' is checked at offset 4.
                        if ((*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x55 /* 'U' */) &&
                            (*((ulong*)(s.m_pBuffer + s.m_iIn)) == 0x0044004900550055 /* 'UUID' */) &&
                            (*((ushort*)(s.m_pBuffer + s.m_iIn + 4)) == 0x3D /* '=' */))
                        {
                            s.m_iIn += 5;
                            if (has_m_UUID) { throw new XmlScanException(Error.DuplicateAttributeParse, "UUID", s.m_sBufferXml); }
                            item.m_UUID = s.ScanDOMString();
                            has_m_UUID = true;
                        }
                        else if ((*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3E /* '>' */) ||
                                 ((*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x2F) /* '/' */ && (*((ushort*)(s.m_pBuffer + s.m_iIn + 1)) == 0x3E) /* '>' */))
                        {
                            break;
                        }
                        else
                        {
                            // Any other attribute is skipped without error, so it is not kept on
                            // the item and a later ToXml will not write it.
                            s.ScanSkipAttribute();
                        }
                    }
                }
            }

            s.m_sExpectTag = null;

            // bScanEndTag defaults to true for the '>' case, meaning child content and a closing
            // tag follow.
            bScanEndTag = true;
            if (*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3E) /* '>' */
            {
                s.m_iIn += 1;
            }
            else
            {
                // Reached only for '/>', and ScanStartTagEnd decides the flag. When it returns
                // false, no children are read.
                bScanEndTag = s.ScanStartTagEnd();
            }

            // Children are read one after another in a fixed order, and each element name is tried
            // at most once. An element that appears out of this order is not matched at its slot.
            if (bScanEndTag)
            {
                // The depth is raised and the expected name recorded before the check, so both are
                // in place while the child parses and if an exception is thrown here. The depth is
                // lowered again after the child.
                s.ScanBeginTag(); s.m_iDepth += 1; s.m_rType[s.m_iDepth] = "SHORT-NAME";
                // 12 = '<' + 10 name characters + '>'.
                s.EnsureAvailableSpace(12); // Worst-case framing for this begin tag => '<' sTag '>'
                // EnsureAvailableSpaceBoolean is evaluated last, so it runs only after every name
                // comparison has matched.
                if ((*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3C /* '<' */) &&
                    (*((ushort*)(s.m_pBuffer + s.m_iIn + 1)) == 0x53 /* 'S' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 1)) == 0x0052004F00480053 /* 'SHOR' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 5)) == 0x0041004E002D0054 /* 'T-NA' */) &&
                    (*((uint*)(s.m_pBuffer + s.m_iIn + 9)) == 0x0045004D /* 'ME' */) &&
                    s.EnsureAvailableSpaceBoolean(11))
                {
                    // Skips '<' and the 10-character name, which puts m_iIn where the child's
                    // FromXml expects it.
                    s.m_iIn += 11;
                    bool bChildEndTag;
                    item.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bChildEndTag);
                    // The closing tag is matched here only when the child reported a content form,
                    // not for a self-closing child.
                    if (bChildEndTag)
                    {
                        // 13 = '</' + 10 name characters + '>'.
                        s.EnsureAvailableSpace(13); // Worst-case framing for this end tag => '<' '/' sTag '>'
                        if ((*((uint*)(s.m_pBuffer + s.m_iIn)) != 0x2F003C /* '</' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 2)) != 0x0052004F00480053 /* 'SHOR' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 6)) != 0x0041004E002D0054 /* 'T-NA' */) ||
                            (*((uint*)(s.m_pBuffer + s.m_iIn + 10)) != 0x0045004D /* 'ME' */))
                        {
                            s.ScanInvalidEndTag("SHORT-NAME");
                        }
                        // Skips '</' and the name (2 + 10 = 12). A directly following '>' is
                        // consumed in one step, and anything else goes to ScanEndTag.
                        s.m_iIn += 12;
                        if (*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3E) /* '>' */
                        {
                            s.m_iIn++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. An element written as an
                    // open tag followed directly by its closing tag fails here with
                    // MissingSubelement.
                    throw new XmlScanException(Error.MissingSubelement, "SHORT-NAME", s.m_sBufferXml);
                }
                s.m_iDepth -= 1;

                // This child and all later ones are optional. When the name does not match,
                // nothing is consumed and the next check reads from the same position.
                s.ScanBeginTag(); s.m_iDepth += 1; s.m_rType[s.m_iDepth] = "SHORT-NAME-FRAGMENTS";
                // 22 = '<' + 20 name characters + '>'.
                s.EnsureAvailableSpace(22); // Worst-case framing for this begin tag => '<' sTag '>'
                if ((*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3C /* '<' */) &&
                    (*((ushort*)(s.m_pBuffer + s.m_iIn + 1)) == 0x53 /* 'S' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 1)) == 0x0052004F00480053 /* 'SHOR' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 5)) == 0x0041004E002D0054 /* 'T-NA' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 9)) == 0x0046002D0045004D /* 'ME-F' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 13)) == 0x004D004700410052 /* 'RAGM' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 17)) == 0x00530054004E0045 /* 'ENTS' */) &&
                    s.EnsureAvailableSpaceBoolean(21))
                {
                    // 21 = '<' + 20 name characters.
                    s.m_iIn += 21;
                    bool bChildEndTag;
                    item.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.EnsureAvailableSpace(23); // Worst-case framing for this end tag => '<' '/' sTag '>'
                        if ((*((uint*)(s.m_pBuffer + s.m_iIn)) != 0x2F003C /* '</' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 2)) != 0x0052004F00480053 /* 'SHOR' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 6)) != 0x0041004E002D0054 /* 'T-NA' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 10)) != 0x0046002D0045004D /* 'ME-F' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 14)) != 0x004D004700410052 /* 'RAGM' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 18)) != 0x00530054004E0045 /* 'ENTS' */))
                        {
                            s.ScanInvalidEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        // 22 = '</' + 20 name characters. The closing '>' is handled just below.
                        s.m_iIn += 22;
                        if (*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3E) /* '>' */
                        {
                            s.m_iIn++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.m_iDepth -= 1;

                s.ScanBeginTag(); s.m_iDepth += 1; s.m_rType[s.m_iDepth] = "LONG-NAME";
                // LONG-NAME has 9 characters, so the check reserves 11 characters and the match
                // advances 10.
                s.EnsureAvailableSpace(11); // Worst-case framing for this begin tag => '<' sTag '>'
                if ((*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3C /* '<' */) &&
                    (*((ushort*)(s.m_pBuffer + s.m_iIn + 1)) == 0x4C /* 'L' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 1)) == 0x0047004E004F004C /* 'LONG' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 5)) == 0x004D0041004E002D /* '-NAM' */) &&
                    (*((ushort*)(s.m_pBuffer + s.m_iIn + 9)) == 0x45 /* 'E' */) &&
                    s.EnsureAvailableSpaceBoolean(10))
                {
                    s.m_iIn += 10;
                    bool bChildEndTag;
                    item.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        // 12 = '</' + 9 + '>'. Skipping '</' and the name then advances 11.
                        s.EnsureAvailableSpace(12); // Worst-case framing for this end tag => '<' '/' sTag '>'
                        if ((*((uint*)(s.m_pBuffer + s.m_iIn)) != 0x2F003C /* '</' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 2)) != 0x0047004E004F004C /* 'LONG' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 6)) != 0x004D0041004E002D /* '-NAM' */) ||
                            (*((ushort*)(s.m_pBuffer + s.m_iIn + 10)) != 0x45 /* 'E' */))
                        {
                            s.ScanInvalidEndTag("LONG-NAME");
                        }
                        s.m_iIn += 11;
                        if (*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3E) /* '>' */
                        {
                            s.m_iIn++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.m_iDepth -= 1;

                s.ScanBeginTag(); s.m_iDepth += 1; s.m_rType[s.m_iDepth] = "DESC";
                // DESC has 4 characters, which gives a reserve of 6, an advance of 5 and an
                // end-tag advance of 6.
                s.EnsureAvailableSpace(6); // Worst-case framing for this begin tag => '<' sTag '>'
                if ((*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3C /* '<' */) &&
                    (*((ushort*)(s.m_pBuffer + s.m_iIn + 1)) == 0x44 /* 'D' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 1)) == 0x0043005300450044 /* 'DESC' */) &&
                    s.EnsureAvailableSpaceBoolean(5))
                {
                    s.m_iIn += 5;
                    bool bChildEndTag;
                    item.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.EnsureAvailableSpace(7); // Worst-case framing for this end tag => '<' '/' sTag '>'
                        if ((*((uint*)(s.m_pBuffer + s.m_iIn)) != 0x2F003C /* '</' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 2)) != 0x0043005300450044 /* 'DESC' */))
                        {
                            s.ScanInvalidEndTag("DESC");
                        }
                        s.m_iIn += 6;
                        if (*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3E) /* '>' */
                        {
                            s.m_iIn++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.m_iDepth -= 1;

                s.ScanBeginTag(); s.m_iDepth += 1; s.m_rType[s.m_iDepth] = "CATEGORY";
                // CATEGORY has 8 characters, which gives a reserve of 10, an advance of 9, an
                // end-tag reserve of 11 and an end-tag advance of 10.
                s.EnsureAvailableSpace(10); // Worst-case framing for this begin tag => '<' sTag '>'
                if ((*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3C /* '<' */) &&
                    (*((ushort*)(s.m_pBuffer + s.m_iIn + 1)) == 0x43 /* 'C' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 1)) == 0x0045005400410043 /* 'CATE' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 5)) == 0x00590052004F0047 /* 'GORY' */) &&
                    s.EnsureAvailableSpaceBoolean(9))
                {
                    s.m_iIn += 9;
                    bool bChildEndTag;
                    item.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.EnsureAvailableSpace(11); // Worst-case framing for this end tag => '<' '/' sTag '>'
                        if ((*((uint*)(s.m_pBuffer + s.m_iIn)) != 0x2F003C /* '</' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 2)) != 0x0045005400410043 /* 'CATE' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 6)) != 0x00590052004F0047 /* 'GORY' */))
                        {
                            s.ScanInvalidEndTag("CATEGORY");
                        }
                        s.m_iIn += 10;
                        if (*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3E) /* '>' */
                        {
                            s.m_iIn++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.m_iDepth -= 1;

                s.ScanBeginTag(); s.m_iDepth += 1; s.m_rType[s.m_iDepth] = "ADMIN-DATA";
                // ADMIN-DATA has 10 characters and uses the same numbers as SHORT-NAME: 12, 11, 13
                // and 12.
                s.EnsureAvailableSpace(12); // Worst-case framing for this begin tag => '<' sTag '>'
                if ((*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3C /* '<' */) &&
                    (*((ushort*)(s.m_pBuffer + s.m_iIn + 1)) == 0x41 /* 'A' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 1)) == 0x0049004D00440041 /* 'ADMI' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 5)) == 0x00410044002D004E /* 'N-DA' */) &&
                    (*((uint*)(s.m_pBuffer + s.m_iIn + 9)) == 0x00410054 /* 'TA' */) &&
                    s.EnsureAvailableSpaceBoolean(11))
                {
                    s.m_iIn += 11;
                    bool bChildEndTag;
                    item.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.EnsureAvailableSpace(13); // Worst-case framing for this end tag => '<' '/' sTag '>'
                        if ((*((uint*)(s.m_pBuffer + s.m_iIn)) != 0x2F003C /* '</' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 2)) != 0x0049004D00440041 /* 'ADMI' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 6)) != 0x00410044002D004E /* 'N-DA' */) ||
                            (*((uint*)(s.m_pBuffer + s.m_iIn + 10)) != 0x00410054 /* 'TA' */))
                        {
                            s.ScanInvalidEndTag("ADMIN-DATA");
                        }
                        s.m_iIn += 12;
                        if (*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3E) /* '>' */
                        {
                            s.m_iIn++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.m_iDepth -= 1;

                s.ScanBeginTag(); s.m_iDepth += 1; s.m_rType[s.m_iDepth] = "INTRODUCTION";
                // INTRODUCTION has 12 characters, which gives 14, 13, 15 and 14.
                s.EnsureAvailableSpace(14); // Worst-case framing for this begin tag => '<' sTag '>'
                if ((*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3C /* '<' */) &&
                    (*((ushort*)(s.m_pBuffer + s.m_iIn + 1)) == 0x49 /* 'I' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 1)) == 0x00520054004E0049 /* 'INTR' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 5)) == 0x004300550044004F /* 'ODUC' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 9)) == 0x004E004F00490054 /* 'TION' */) &&
                    s.EnsureAvailableSpaceBoolean(13))
                {
                    s.m_iIn += 13;
                    bool bChildEndTag;
                    item.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.EnsureAvailableSpace(15); // Worst-case framing for this end tag => '<' '/' sTag '>'
                        if ((*((uint*)(s.m_pBuffer + s.m_iIn)) != 0x2F003C /* '</' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 2)) != 0x00520054004E0049 /* 'INTR' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 6)) != 0x004300550044004F /* 'ODUC' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 10)) != 0x004E004F00490054 /* 'TION' */))
                        {
                            s.ScanInvalidEndTag("INTRODUCTION");
                        }
                        s.m_iIn += 14;
                        if (*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3E) /* '>' */
                        {
                            s.m_iIn++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.m_iDepth -= 1;

                s.ScanBeginTag(); s.m_iDepth += 1; s.m_rType[s.m_iDepth] = "ANNOTATIONS";
                // ANNOTATIONS has 11 characters, so after the 64-bit reads a 32-bit read and a
                // 16-bit read cover the last three characters.
                s.EnsureAvailableSpace(13); // Worst-case framing for this begin tag => '<' sTag '>'
                if ((*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3C /* '<' */) &&
                    (*((ushort*)(s.m_pBuffer + s.m_iIn + 1)) == 0x41 /* 'A' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 1)) == 0x004F004E004E0041 /* 'ANNO' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 5)) == 0x0049005400410054 /* 'TATI' */) &&
                    (*((uint*)(s.m_pBuffer + s.m_iIn + 9)) == 0x004E004F /* 'ON' */) &&
                    (*((ushort*)(s.m_pBuffer + s.m_iIn + 11)) == 0x53 /* 'S' */) &&
                    s.EnsureAvailableSpaceBoolean(12))
                {
                    s.m_iIn += 12;
                    bool bChildEndTag;
                    item.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.EnsureAvailableSpace(14); // Worst-case framing for this end tag => '<' '/' sTag '>'
                        if ((*((uint*)(s.m_pBuffer + s.m_iIn)) != 0x2F003C /* '</' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 2)) != 0x004F004E004E0041 /* 'ANNO' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 6)) != 0x0049005400410054 /* 'TATI' */) ||
                            (*((uint*)(s.m_pBuffer + s.m_iIn + 10)) != 0x004E004F /* 'ON' */) ||
                            (*((ushort*)(s.m_pBuffer + s.m_iIn + 12)) != 0x53 /* 'S' */))
                        {
                            s.ScanInvalidEndTag("ANNOTATIONS");
                        }
                        s.m_iIn += 13;
                        if (*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3E) /* '>' */
                        {
                            s.m_iIn++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.m_iDepth -= 1;

                s.ScanBeginTag(); s.m_iDepth += 1; s.m_rType[s.m_iDepth] = "VARIATION-POINT";
                // VARIATION-POINT has 15 characters, which gives 17, 16, 18 and 17.
                s.EnsureAvailableSpace(17); // Worst-case framing for this begin tag => '<' sTag '>'
                if ((*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3C /* '<' */) &&
                    (*((ushort*)(s.m_pBuffer + s.m_iIn + 1)) == 0x56 /* 'V' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 1)) == 0x0049005200410056 /* 'VARI' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 5)) == 0x004F004900540041 /* 'ATIO' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 9)) == 0x004F0050002D004E /* 'N-PO' */) &&
                    (*((uint*)(s.m_pBuffer + s.m_iIn + 13)) == 0x004E0049 /* 'IN' */) &&
                    (*((ushort*)(s.m_pBuffer + s.m_iIn + 15)) == 0x54 /* 'T' */) &&
                    s.EnsureAvailableSpaceBoolean(16))
                {
                    s.m_iIn += 16;
                    bool bChildEndTag;
                    // The class also has a property named VARIATION_POINT, so the type is written
                    // with its namespace here.
                    item.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.EnsureAvailableSpace(18); // Worst-case framing for this end tag => '<' '/' sTag '>'
                        if ((*((uint*)(s.m_pBuffer + s.m_iIn)) != 0x2F003C /* '</' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 2)) != 0x0049005200410056 /* 'VARI' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 6)) != 0x004F004900540041 /* 'ATIO' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 10)) != 0x004F0050002D004E /* 'N-PO' */) ||
                            (*((uint*)(s.m_pBuffer + s.m_iIn + 14)) != 0x004E0049 /* 'IN' */) ||
                            (*((ushort*)(s.m_pBuffer + s.m_iIn + 16)) != 0x54 /* 'T' */))
                        {
                            s.ScanInvalidEndTag("VARIATION-POINT");
                        }
                        s.m_iIn += 17;
                        if (*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3E) /* '>' */
                        {
                            s.m_iIn++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.m_iDepth -= 1;

                s.ScanBeginTag(); s.m_iDepth += 1; s.m_rType[s.m_iDepth] = "ACCESS-PERMISSION-REF";
                // ACCESS-PERMISSION-REF has 21 characters, which gives 23, 22, 24 and 23.
                s.EnsureAvailableSpace(23); // Worst-case framing for this begin tag => '<' sTag '>'
                if ((*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3C /* '<' */) &&
                    (*((ushort*)(s.m_pBuffer + s.m_iIn + 1)) == 0x41 /* 'A' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 1)) == 0x0045004300430041 /* 'ACCE' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 5)) == 0x0050002D00530053 /* 'SS-P' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 9)) == 0x0049004D00520045 /* 'ERMI' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 13)) == 0x004F004900530053 /* 'SSIO' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 17)) == 0x00450052002D004E /* 'N-RE' */) &&
                    (*((ushort*)(s.m_pBuffer + s.m_iIn + 21)) == 0x46 /* 'F' */) &&
                    s.EnsureAvailableSpaceBoolean(22))
                {
                    s.m_iIn += 22;
                    bool bChildEndTag;
                    item.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.EnsureAvailableSpace(24); // Worst-case framing for this end tag => '<' '/' sTag '>'
                        if ((*((uint*)(s.m_pBuffer + s.m_iIn)) != 0x2F003C /* '</' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 2)) != 0x0045004300430041 /* 'ACCE' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 6)) != 0x0050002D00530053 /* 'SS-P' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 10)) != 0x0049004D00520045 /* 'ERMI' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 14)) != 0x004F004900530053 /* 'SSIO' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 18)) != 0x00450052002D004E /* 'N-RE' */) ||
                            (*((ushort*)(s.m_pBuffer + s.m_iIn + 22)) != 0x46 /* 'F' */))
                        {
                            s.ScanInvalidEndTag("ACCESS-PERMISSION-REF");
                        }
                        s.m_iIn += 23;
                        if (*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3E) /* '>' */
                        {
                            s.m_iIn++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.m_iDepth -= 1;

                s.ScanBeginTag(); s.m_iDepth += 1; s.m_rType[s.m_iDepth] = "ACCESS-PERMISSION-VALIDITY";
                s.EnsureAvailableSpace(28); // Worst-case framing for this begin tag => '<' sTag '>'
                // This name and ACCESS-PERMISSION-REF give the same reads up to the 64-bit read at
                // offset 17, which is where they differ. Because REF is tried first, a REF element
                // placed after VALIDITY is not matched at the REF slot.
                if ((*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3C /* '<' */) &&
                    (*((ushort*)(s.m_pBuffer + s.m_iIn + 1)) == 0x41 /* 'A' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 1)) == 0x0045004300430041 /* 'ACCE' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 5)) == 0x0050002D00530053 /* 'SS-P' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 9)) == 0x0049004D00520045 /* 'ERMI' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 13)) == 0x004F004900530053 /* 'SSIO' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 17)) == 0x00410056002D004E /* 'N-VA' */) &&
                    (*((ulong*)(s.m_pBuffer + s.m_iIn + 21)) == 0x004900440049004C /* 'LIDI' */) &&
                    (*((uint*)(s.m_pBuffer + s.m_iIn + 25)) == 0x00590054 /* 'TY' */) &&
                    s.EnsureAvailableSpaceBoolean(27))
                {
                    // 27 = '<' + the 26-character name.
                    s.m_iIn += 27;
                    bool bChildEndTag;
                    item.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.EnsureAvailableSpace(29); // Worst-case framing for this end tag => '<' '/' sTag '>'
                        if ((*((uint*)(s.m_pBuffer + s.m_iIn)) != 0x2F003C /* '</' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 2)) != 0x0045004300430041 /* 'ACCE' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 6)) != 0x0050002D00530053 /* 'SS-P' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 10)) != 0x0049004D00520045 /* 'ERMI' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 14)) != 0x004F004900530053 /* 'SSIO' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 18)) != 0x00410056002D004E /* 'N-VA' */) ||
                            (*((ulong*)(s.m_pBuffer + s.m_iIn + 22)) != 0x004900440049004C /* 'LIDI' */) ||
                            (*((uint*)(s.m_pBuffer + s.m_iIn + 26)) != 0x00590054 /* 'TY' */))
                        {
                            s.ScanInvalidEndTag("ACCESS-PERMISSION-VALIDITY");
                        }
                        // 28 = '</' + the 26-character name. The closing '>' is handled just
                        // below.
                        s.m_iIn += 28;
                        if (*((ushort*)(s.m_pBuffer + s.m_iIn)) == 0x3E) /* '>' */
                        {
                            s.m_iIn++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                // The depth returns to this element's own level before the scan of its remaining
                // input.
                s.m_iDepth -= 1;

                // The position is left for the caller, which then matches this element's closing
                // tag because bScanEndTag was true.
                s.ScanBeginTag();
            }
            else
            {
                // On a self-closing tag, every child stays null, including SHORT-NAME, and no
                // MissingSubelement exception is raised.
                s.ScanBeginTag();
            }

            // The caller receives the item together with bScanEndTag and then handles this
            // element's closing tag itself.
            return item;
        }
    }
}
