/*
 * Writes a C++ template argument element as XML and scans it back from a character stream.
 * WriteXml emits a start tag carrying optional S and T attributes, then up to four optional child
 * elements in a fixed order, then the end tag. FromXml first reads S and T attributes in any order
 * until the start tag closes. It then tries each child element once, in that same order. Both
 * directions share the scanner's read position m_Next, its nesting depth m_Depth and its TagStack,
 * and each nested parser leaves m_Next just past what it consumed.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CPP_TEMPLATE_ARGUMENT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CPP_TEMPLATE_ARGUMENT : ARObjectBase
    {
        #region Collection Members

        /// <summary>
        /// Each of these four child values is optional: WriteXml skips a null field, and FromXml
        /// leaves a field null when its element is absent.
        /// </summary>
        protected CPP_TEMPLATE_ARGUMENTALLOCATOR_REF m_ALLOCATOR_REF;

        protected CATEGORY_STRING m_CATEGORY;

        protected BOOLEAN m_INPLACE;

        protected CPP_TEMPLATE_ARGUMENTTEMPLATE_TYPE_REF m_TEMPLATE_TYPE_REF;
        #endregion
        #region Collection Propertys
        /// <summary>
        /// Gets or sets the allocator ref.
        /// </summary>
        /// <value>The allocator ref.</value>
        public CPP_TEMPLATE_ARGUMENTALLOCATOR_REF ALLOCATOR_REF
        {
            get { return m_ALLOCATOR_REF;}
            set { m_ALLOCATOR_REF = value;}
        }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>The category.</value>
        public CATEGORY_STRING CATEGORY
        {
            get { return m_CATEGORY;}
            set { m_CATEGORY = value;}
        }

        /// <summary>
        /// Gets or sets the inplace.
        /// </summary>
        /// <value>The inplace.</value>
        public BOOLEAN INPLACE
        {
            get { return m_INPLACE;}
            set { m_INPLACE = value;}
        }

        /// <summary>
        /// Gets or sets the template type ref.
        /// </summary>
        /// <value>The template type ref.</value>
        public CPP_TEMPLATE_ARGUMENTTEMPLATE_TYPE_REF TEMPLATE_TYPE_REF
        {
            get { return m_TEMPLATE_TYPE_REF;}
            set { m_TEMPLATE_TYPE_REF = value;}
        }
        #endregion

        /// <summary>
        /// Writes current object to XML with tag
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();

            WriteXml(sbXml, sTag, sType);
            // WriteXml stops right after the end tag, so this public entry adds the CR LF line
            // break itself.
            sbXml.Append('\x0D', '\x0A');
        }

        internal
            void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Sums a size estimate for the start tag only: fixed parts, the tag name, and eight
            // characters per attribute character to cover escaping; for tag CPP-TEMPLATE-ARGUMENT
            // with no S or T this gives 5+21+5+5+21+12 = 69.
            int length = 5;
            length += sTag.Length;
            length += 5;
            length += m_S != null ? m_S.Length * 8 : 0;
            length += 5;
            length += m_T != null ? m_T.Length * 8 : 0;
            length += 21;
            length += 12;
            sbXml.AppendCapacity((uint)length);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs,
            // so a slot declared with another type still records the concrete type.
            if (sType != "CPP-TEMPLATE-ARGUMENT")
            {
                sbXml.Append(" xsi:type=\"CPP-TEMPLATE-ARGUMENT\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                // Escaping keeps quotes and markup characters in the value from ending the
                // attribute early.
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            sbXml.Append('>', '\x0D', '\x0A');

            // FromXml reads the children in exactly this order and never goes back, so changing
            // the order here would stop the output from reading back in.
            m_ALLOCATOR_REF?.ToXml(sbXml, "ALLOCATOR-REF", "CPP-TEMPLATE-ARGUMENTALLOCATOR-REF");
            m_CATEGORY?.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            m_INPLACE?.ToXml(sbXml, "INPLACE", "BOOLEAN");
            m_TEMPLATE_TYPE_REF?.ToXml(sbXml, "TEMPLATE-TYPE-REF", "CPP-TEMPLATE-ARGUMENTTEMPLATE-TYPE-REF");
            sbXml.AppendEx(sTag);
        }

        /// <summary>
        /// Scans CPP_TEMPLATE_ARGUMENT from string
        /// </summary>
        public static CPP_TEMPLATE_ARGUMENT FromXml(string sXml)
        {
            RuntimeCheck.Verify();

            using (XmlStreamReader s = new XmlStreamReader(sXml, "CPP-TEMPLATE-ARGUMENT", false))
            {
                // The end-tag flag from the scanning overload is not used by this string entry
                // point.
                return FromXml(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Checks whether the input at the current position starts with the given text
        /// </summary>
        private static unsafe bool MatchesAt(XmlStreamReader s, string text)
        {
            // Compares raw characters at the current offset without a length check and without
            // moving m_Next, so every caller first calls SetMinReadAhead with at least
            // text.Length.
            char* p = (char*)s.m_Input + s.m_Next;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        internal static
            CPP_TEMPLATE_ARGUMENT FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            var obj = new CPP_TEMPLATE_ARGUMENT();
            // These flags make a second S or T attribute in one start tag an error instead of a
            // silent overwrite.
            bool S_scanned = false;
            bool T_scanned = false;

            while (true)
            {
                // Each pass reads one attribute or stops at the end of the start tag; for input
                // S="a" T="b"> it takes S, then T, then breaks on the '>'.
                s.ScanWhitespace();
                // Two characters cover the longest probe here, "S=", "T=" or "/>".
                s.SetMinReadAhead(2);
                s.TagNameScanning = "S";
                if (MatchesAt(s, "S="))
                { // Tag is S
                    s.m_Next += 2;
                    // The repeat check comes after "S=" is consumed, so the exception reports the
                    // position past the attribute name.
                    if (S_scanned)
                    {
                        throw new XmlScanException(Error.ElementRepeated, "S", s.m_LinePosition);
                    }
                    obj.m_S = s.ScanStr();
                    S_scanned = true;
                    continue;
                }
                else
                { // Tag is T
                    s.TagNameScanning = "T";
                    if (MatchesAt(s, "T="))
                    {
                        s.m_Next += 2;
                        if (T_scanned)
                        {
                            throw new XmlScanException(Error.ElementRepeated, "T", s.m_LinePosition);
                        }
                        obj.m_T = s.ScanStr();
                        T_scanned = true;
                        continue;
                    }
                    else
                    {
                        // The loop breaks without consuming '>' or "/>", so the code after the
                        // loop can tell which one closed the tag.
                        if (MatchesAt(s, ">") || MatchesAt(s, "/>"))
                        { // End of Tag
                            break;
                        }
                        // Any other text is passed to s.Unknown, and the loop keeps running until
                        // '>' or "/>" is found.
                        s.Unknown();
                    }
                } // end if: Tag is T
            } // end while
            s.TagNameScanning = null;
            bScanEndTag = true;
            // A plain '>' means content follows, so it is consumed and bScanEndTag stays true;
            // otherwise ScanEmptyElementEnd reports whether an end tag still has to be read.
            if (MatchesAt(s, ">"))
            {
                s.m_Next++;
            }
            else
            { // When "/>"
                bScanEndTag = s.ScanEmptyElementEnd();
            }
            // When '>'
            if (bScanEndTag)
            {
                // Each child is probed once: depth is raised and the expected name pushed on
                // TagStack, then the name is matched, the child is parsed, and depth is restored.
                // A missing child is simply skipped, and one out of order is left unread.
                s.ScanWhitespace();
                s.m_Depth++;
                s.TagStack[s.m_Depth] = "ALLOCATOR-REF";
                // 15 is the 14 characters of "<ALLOCATOR-REF" plus one for IsNameEnd(14), which
                // checks the next character so a longer tag name does not match.
                s.SetMinReadAhead(15);
                if (MatchesAt(s, "<ALLOCATOR-REF") && s.IsNameEnd(14))
                { // Tag is ALLOCATOR-REF
                    s.m_Next += 14;
                    bool EA;
                    // EA comes back true when the child had content, in which case its end tag is
                    // read here; it stays false for a self-closed child.
                    obj.m_ALLOCATOR_REF = CPP_TEMPLATE_ARGUMENTALLOCATOR_REF.FromXml(s, out EA);
                    if (EA)
                    {
                        // 16 is the 15 characters of "</ALLOCATOR-REF" plus one for the '>' check.
                        s.SetMinReadAhead(16);
                        if (!MatchesAt(s, "</ALLOCATOR-REF"))
                        { // End Tag is not matching
                            s.ThrowMissingEndTag("ALLOCATOR-REF");
                        }
                        s.m_Next += 15;
                        // A '>' right after the name is consumed directly; any other text is
                        // passed to ScanGT.
                        if (MatchesAt(s, ">"))
                        {
                            s.m_Next++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }
                s.m_Depth--;
                s.ScanWhitespace();
                s.m_Depth++;
                s.TagStack[s.m_Depth] = "CATEGORY";
                s.SetMinReadAhead(10);
                if (MatchesAt(s, "<CATEGORY") && s.IsNameEnd(9))
                { // Tag is CATEGORY
                    s.m_Next += 9;
                    bool @do;
                    // CATEGORY is read with ScanXml rather than FromXml, but its out flag has the
                    // same meaning for the end-tag check.
                    obj.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out @do);
                    if (@do)
                    {
                        s.SetMinReadAhead(11);
                        if (!MatchesAt(s, "</CATEGORY"))
                        { // End Tag is not matching
                            s.ThrowMissingEndTag("CATEGORY");
                        }
                        s.m_Next += 10;
                        if (MatchesAt(s, ">"))
                        {
                            s.m_Next++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }
                s.m_Depth--;
                s.ScanWhitespace();
                s.m_Depth++;
                s.TagStack[s.m_Depth] = "INPLACE";
                // 9 is the 8 characters of "<INPLACE" plus one name-end character.
                s.SetMinReadAhead(9);
                if (MatchesAt(s, "<INPLACE") && s.IsNameEnd(8))
                { // Tag is INPLACE
                    s.m_Next += 8;
                    bool EC;
                    obj.m_INPLACE = BOOLEAN.ScanXml(s, out EC);
                    if (EC)
                    {
                        s.SetMinReadAhead(10);
                        if (!MatchesAt(s, "</INPLACE"))
                        { // End Tag is not matching
                            s.ThrowMissingEndTag("INPLACE");
                        }
                        s.m_Next += 9;
                        if (MatchesAt(s, ">"))
                        {
                            s.m_Next++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }
                s.m_Depth--;
                s.ScanWhitespace();
                s.m_Depth++;
                s.TagStack[s.m_Depth] = "TEMPLATE-TYPE-REF";
                // 19 is the 18 characters of "<TEMPLATE-TYPE-REF" plus one name-end character.
                s.SetMinReadAhead(19);
                if (MatchesAt(s, "<TEMPLATE-TYPE-REF") && s.IsNameEnd(18))
                { // Tag is TEMPLATE-TYPE-REF
                    s.m_Next += 18;
                    bool EI;
                    obj.m_TEMPLATE_TYPE_REF = CPP_TEMPLATE_ARGUMENTTEMPLATE_TYPE_REF.FromXml(s, out EI);
                    if (EI)
                    {
                        s.SetMinReadAhead(20);
                        if (!MatchesAt(s, "</TEMPLATE-TYPE-REF"))
                        { // End Tag is not matching
                            s.ThrowMissingEndTag("TEMPLATE-TYPE-REF");
                        }
                        s.m_Next += 19;
                        if (MatchesAt(s, ">"))
                        {
                            s.m_Next++;
                        }
                        else
                        {
                            s.ScanGT();
                        }
                    }
                }
                s.m_Depth--;
                // Returns with m_Next at whatever follows the last child, normally this element's
                // own end tag, which the caller checks when bScanEndTag is true.
                s.ScanWhitespace();
            }
            else
            {
                // A self-closed element has no children, so all four fields stay null.
                s.ScanWhitespace();
            } // Else: When "/>"
            return obj;
        }
    }
}
