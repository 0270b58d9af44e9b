/*
 * Holds an assigned entry reference, a role identifier and a variation point, and converts the
 * element to and from XML. ToXml writes the start tag with the optional xsi:type, S and T
 * attributes, then each non-null child through the child's own ToXml, then the end tag. FromXml
 * wraps a string in a native scanner and passes it to FromXmlScanner. FromXmlScanner reads
 * attributes in any order and then looks for the three child elements in one fixed order, each of
 * them optional. Every child parser works on the same scanner: it moves the shared position s.i
 * forward and pushes and pops names on the s.stag stack at index s.si.
 */
using ValreRex.Xml.Dialects.File_ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT;
namespace ValreRex.ASLL
{
    public partial class ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT : ARObjectBase
    {
        /// <summary>
        /// A null child means the element is absent: ToXmlImpl skips it, and FromXmlScanner leaves
        /// it null when its start tag does not appear at the expected place.
        /// </summary>
        protected ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENTASSIGNED_ENTRY_REF m_ASSIGNED_ENTRY_REF;
        protected IDENTIFIER m_ROLE;
        protected VARIATION_POINT m_VARIATION_POINT;

        public ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENTASSIGNED_ENTRY_REF ASSIGNED_ENTRY_REF
        {
            get
            {
                return m_ASSIGNED_ENTRY_REF;
            }
            set
            {
                m_ASSIGNED_ENTRY_REF = value;
            }
        }

        public IDENTIFIER ROLE
        {
            get
            {
                return m_ROLE;
            }
            set
            {
                m_ROLE = value;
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

        /// <summary>
        /// Checks the library guard first and then writes the element. The trailing CR LF makes the
        /// next sibling start on a new line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryGuard.Check();
            ToXmlImpl(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates capacity before writing: a fixed overhead, plus the tag length, plus 8 per
            // character of S and T to leave room for escaping. For example, tag "X" with a
            // 3-character S and no T gives 5+1+5+24+5+0+38+12 = 90.
            int length = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 38 + 12;
            sbXml.Ensure((uint)length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller expects a different type, so a slot that
            // takes several types still records this concrete type.
            if (sType != "ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT")
            {
                sbXml.Append(" xsi:type=\"ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT\"");
            }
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
            // The start tag ends with a line break because each child element is written on its
            // own lines.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same order that FromXmlScanner looks for them. A
            // reordered child would be skipped when read back, so both places must change
            // together.
            if (m_ASSIGNED_ENTRY_REF != null)
            {
                m_ASSIGNED_ENTRY_REF.ToXml(sbXml, "ASSIGNED-ENTRY-REF", "ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENTASSIGNED-ENTRY-REF");
            }
            if (m_ROLE != null)
            {
                m_ROLE.ToXml(sbXml, "ROLE", "IDENTIFIER");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is created for the root tag name and is disposed by the using block. The
        /// end-tag flag is not needed here and is discarded.
        /// </summary>
        public static ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT FromXml(string sXml)
        {
            LibraryGuard.Check();
            bool bScanEndTag;
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT", false))
            {
                return FromXmlScanner(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just past this element's name. When bScanEndTag comes back
        /// true, the element had content and the caller must still match and consume its closing
        /// tag. When it comes back false, the element was self-closed and nothing of it remains.
        /// </summary>
        internal static unsafe ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT FromXmlScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT result = new ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT();
            // These flags turn a repeated attribute into a MultipleAttributeError instead of
            // letting the later value overwrite the earlier one.
            bool hasS = false;
            bool hasT = false;
            // Each pass skips whitespace and tries S, then T. Any other attribute is consumed by
            // XmlScanAttribute. The loop exits at the end of the start tag without consuming that
            // end.
            while (true)
            {
                s.ScanWhitespace();
                s.Ensure(2);
                // XmlScanTag is set before each test so that an error raised while reading the
                // value names the right attribute.
                s.XmlScanTag = "S";
                // Reads two UTF-16 characters as one uint and compares them with a packed
                // constant, which tests the name and the character after it in one comparison.
                // Ensure(2) above makes both characters readable.
                if (*(uint*)((byte*)(void*)s.mem + s.i * 2) == 3997779u)
                {
                    s.i += 2;
                    if (hasS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ASLL_XmlScan_MultipleAttributeError, "S", s.NextXmlLineNumber);
                    }
                    result.m_S = s.XmlScanString();
                    hasS = true;
                }
                else
                {
                    s.XmlScanTag = "T";
                    if (*(uint*)((byte*)(void*)s.mem + s.i * 2) == 3997780u)
                    {
                        s.i += 2;
                        if (hasT)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ASLL_XmlScan_MultipleAttributeError, "T", s.NextXmlLineNumber);
                        }
                        result.m_T = s.XmlScanString();
                        hasT = true;
                    }
                    else
                    {
                        // Either of these two patterns ends the start tag. Any other text is
                        // treated as an unknown attribute.
                        if (*(ushort*)((byte*)(void*)s.mem + s.i * 2) == 62 || (*(ushort*)((byte*)(void*)s.mem + s.i * 2) == 47 && *(ushort*)((byte*)(void*)s.mem + (s.i + 1) * 2) == 62))
                        {
                            break;
                        }
                        s.XmlScanAttribute();
                    }
                }
            }
            s.XmlScanTag = null;
            bScanEndTag = true;
            // The single-character ending means the element has content and is consumed here.
            // Otherwise XmlScanTagEnd decides, and a false result means the element was
            // self-closed, so its children are not scanned.
            if (*(ushort*)((byte*)(void*)s.mem + s.i * 2) == 62)
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.XmlScanTagEnd();
            }
            if (bScanEndTag)
            {
                // Each child follows the same pattern. Push its name, Ensure enough characters for
                // the comparison, and test the open tag by OR-ing differences of packed longs,
                // which is zero only if every chunk matches. s.Has then confirms the characters
                // really exist.
                s.ScanWhitespace();
                s.stag[++s.si] = "ASSIGNED-ENTRY-REF";
                s.Ensure(20);
                // If the open tag does not match, the field stays null and scanning moves on to
                // the next candidate. A child that appears out of order is therefore not read
                // here.
                if (*(ushort*)((byte*)(void*)s.mem + s.i * 2) == 60 && *(ushort*)((byte*)(void*)s.mem + (s.i + 1) * 2) == 65 && (*(long*)((byte*)(void*)s.mem + (s.i + 1) * 2) - 20548029787603009L | *(long*)((byte*)(void*)s.mem + (s.i + 5) * 2) - 19140594774179911L | *(long*)((byte*)(void*)s.mem + (s.i + 9) * 2) - 23644233055666221L | *(long*)((byte*)(void*)s.mem + (s.i + 13) * 2) - 23081141369634898L | (long)(*(uint*)((byte*)(void*)s.mem + (s.i + 17) * 2) - 4587589u)) == 0L && s.Has(19u))
                {
                    s.i += 19;
                    bool refEndTag;
                    // The skip of 19 covers one leading character plus the 18 characters of
                    // "ASSIGNED-ENTRY-REF".
                    result.m_ASSIGNED_ENTRY_REF = ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENTASSIGNED_ENTRY_REF.FromXmlScanner(s, out refEndTag);
                    // The child leaves its closing tag to this method. The check reuses the same
                    // name constants two characters further on, behind a two-character prefix.
                    if (refEndTag)
                    {
                        s.Ensure(21);
                        if (((long)(*(uint*)((byte*)(void*)s.mem + s.i * 2) - 3080252u) | *(long*)((byte*)(void*)s.mem + (s.i + 2) * 2) - 20548029787603009L | *(long*)((byte*)(void*)s.mem + (s.i + 6) * 2) - 19140594774179911L | *(long*)((byte*)(void*)s.mem + (s.i + 10) * 2) - 23644233055666221L | *(long*)((byte*)(void*)s.mem + (s.i + 14) * 2) - 23081141369634898L | (long)(*(uint*)((byte*)(void*)s.mem + (s.i + 18) * 2) - 4587589u)) != 0L)
                        {
                            s.XmlScanError("ASSIGNED-ENTRY-REF");
                        }
                        // 20 is the two-character prefix plus the 18-character name. A single
                        // terminating character must follow, or XmlScanTagEndError is raised.
                        s.i += 20;
                        if (*(ushort*)((byte*)(void*)s.mem + s.i * 2) == 62)
                        {
                            s.i++;
                        }
                        else
                        {
                            s.XmlScanTagEndError();
                        }
                    }
                }
                // The pop happens whether or not the child was found, so s.si returns to this
                // element's depth before the next child.
                s.si--;
                s.ScanWhitespace();
                s.stag[++s.si] = "ROLE";
                s.Ensure(6);
                // "ROLE" has 4 characters: the open tag is skipped by 1+4 = 5 and the closing tag
                // by 2+4 = 6.
                if (*(ushort*)((byte*)(void*)s.mem + s.i * 2) == 60 && *(ushort*)((byte*)(void*)s.mem + (s.i + 1) * 2) == 82 && *(long*)((byte*)(void*)s.mem + (s.i + 1) * 2) - 19422099815727186L == 0L && s.Has(5u))
                {
                    s.i += 5;
                    bool roleEndTag;
                    result.m_ROLE = IDENTIFIER.FromXmlScanner(s, out roleEndTag);
                    if (roleEndTag)
                    {
                        s.Ensure(7);
                        if (((long)(*(uint*)((byte*)(void*)s.mem + s.i * 2) - 3080252u) | *(long*)((byte*)(void*)s.mem + (s.i + 2) * 2) - 19422099815727186L) != 0L)
                        {
                            s.XmlScanError("ROLE");
                        }
                        s.i += 6;
                        if (*(ushort*)((byte*)(void*)s.mem + s.i * 2) == 62)
                        {
                            s.i++;
                        }
                        else
                        {
                            s.XmlScanTagEndError();
                        }
                    }
                }
                s.si--;
                s.ScanWhitespace();
                s.stag[++s.si] = "VARIATION-POINT";
                s.Ensure(17);
                // "VARIATION-POINT" has 15 characters: the open tag is skipped by 16 and the
                // closing tag by 17. Its 15 characters are split across three longs, a uint and a
                // ushort.
                if (*(ushort*)((byte*)(void*)s.mem + s.i * 2) == 60 && *(ushort*)((byte*)(void*)s.mem + (s.i + 1) * 2) == 86 && (*(long*)((byte*)(void*)s.mem + (s.i + 1) * 2) - 20548025491456086L | *(long*)((byte*)(void*)s.mem + (s.i + 5) * 2) - 22236836698259521L | *(long*)((byte*)(void*)s.mem + (s.i + 9) * 2) - 22236866760474702L | (long)(*(uint*)((byte*)(void*)s.mem + (s.i + 13) * 2) - 5111881u) | (long)(*(ushort*)((byte*)(void*)s.mem + (s.i + 15) * 2) - 84)) == 0L && s.Has(16u))
                {
                    s.i += 16;
                    bool variationPointEndTag;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlScanner(s, out variationPointEndTag);
                    if (variationPointEndTag)
                    {
                        s.Ensure(18);
                        if (((long)(*(uint*)((byte*)(void*)s.mem + s.i * 2) - 3080252u) | *(long*)((byte*)(void*)s.mem + (s.i + 2) * 2) - 20548025491456086L | *(long*)((byte*)(void*)s.mem + (s.i + 6) * 2) - 22236836698259521L | *(long*)((byte*)(void*)s.mem + (s.i + 10) * 2) - 22236866760474702L | (long)(*(uint*)((byte*)(void*)s.mem + (s.i + 14) * 2) - 5111881u) | (long)(*(ushort*)((byte*)(void*)s.mem + (s.i + 16) * 2) - 84)) != 0L)
                        {
                            s.XmlScanError("VARIATION-POINT");
                        }
                        s.i += 17;
                        if (*(ushort*)((byte*)(void*)s.mem + s.i * 2) == 62)
                        {
                            s.i++;
                        }
                        else
                        {
                            s.XmlScanTagEndError();
                        }
                    }
                }
                // After the last child only whitespace is skipped. Whatever follows is left for
                // the caller's closing-tag check.
                s.si--;
                s.ScanWhitespace();
            }
            else
            {
                // A self-closed element has no children, so all three fields stay null.
                s.ScanWhitespace();
            }
            return result;
        }
    }
}
