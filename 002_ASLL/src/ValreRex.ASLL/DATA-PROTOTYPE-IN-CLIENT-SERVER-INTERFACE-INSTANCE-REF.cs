/*
 * Converts one XML element with optional S and T attributes and three kinds of child element to
 * text, and parses such text back into an object. ToXml writes the start tag, then the ROOT child,
 * each CONTEXT child and the TARGET child in that order, then the end tag, handing each child to
 * its own type's ToXml. FromXml wraps the input string in an XmlScanner and calls deu, which reads
 * the attributes and then the children in the same fixed order, handing each child to der, des or
 * det on its type. deu tests the scanner's buffer in place at pTag + pSource * 2, moves pSource
 * past each part it accepts, and records the nesting depth in Level and TagStack for each child it
 * tries.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REF;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REF : ARObjectBase
    {
        // ELEMENTS
        protected DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_CS_REF m_ROOT_DATA_PROTOTYPE_IN_CS_REF;
        /// <summary>
        /// Null until the parser finds a first CONTEXT child, so an element with no such children
        /// keeps it null; entries may be null, and ToXmlCore skips them.
        /// </summary>
        protected List<DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_CS_REF> m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF;
        protected DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_CS_REF m_TARGET_DATA_PROTOTYPE_IN_CS_REF;
        public DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_CS_REF ROOT_DATA_PROTOTYPE_IN_CS_REF
        {
            get { return m_ROOT_DATA_PROTOTYPE_IN_CS_REF; }
            set { m_ROOT_DATA_PROTOTYPE_IN_CS_REF = value; }
        }
        /// <summary>
        /// The setter replaces the list reference itself, so later changes made through the old
        /// reference do not reach this object.
        /// </summary>
        public List<DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_CS_REF> CONTEXT_DATA_PROTOTYPE_IN_CS_REF
        {
            get { return m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF; }
            set { m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF = value; }
        }
        public DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_CS_REF TARGET_DATA_PROTOTYPE_IN_CS_REF
        {
            get { return m_TARGET_DATA_PROTOTYPE_IN_CS_REF; }
            set { m_TARGET_DATA_PROTOTYPE_IN_CS_REF = value; }
        }

        #pragma warning disable 169
        #pragma warning disable 414
        #pragma warning disable 162
        #pragma warning disable 219
        #pragma warning disable 108
        #pragma warning disable 109

        /// <summary>
        /// Adds a CRLF after the element that ToXmlCore writes, so every child written through its
        /// own ToXml also ends its line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            LicenseGuard.Check();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, String sTag, String sType)
        {
            {
                // Estimates the output size from the tag length, a fixed 81 characters and 8 per
                // character of each attribute value. For example, tag "X" with a 3-character S and
                // a null T gives 1 + 81 + 24 = 106.
                int nStatic = (sTag.Length + (81 +
                    (((m_S == null) ? 0 : (m_S.Length * 8)) +
                   ((m_T == null) ? 0 : (m_T.Length * 8)))));


                sbXml.EnsureCapacity((uint)nStatic);

                sbXml.Append('<');
                sbXml.Append(sTag);

                // xsi:type is written only when the caller's expected type name differs from this
                // element's own type. The nested calls below pass each child's own type name, so a
                // child of exactly that type gets no xsi:type.
                if (sType != "DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REF")
                {
                    sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REF\"");
                }

                // A null attribute value is left out entirely, while an empty string still writes
                // an empty attribute.
                if (m_S != null)
                {
                    sbXml.Append(" S=\"");
                    sbXml.AppendEscaped(m_S);
                    sbXml.Append('\"');
                }

                if (m_T != null)
                {
                    sbXml.Append(" T=\"");
                    sbXml.AppendEscaped(m_T);
                    sbXml.Append('\"');
                }
                sbXml.Append(">\r\n");
            }

            // Children are written as ROOT, CONTEXT, TARGET. deu reads them only in this order, so
            // changing it here breaks round-tripping.
            if (m_ROOT_DATA_PROTOTYPE_IN_CS_REF != null)
            {
                m_ROOT_DATA_PROTOTYPE_IN_CS_REF.ToXml(sbXml, "ROOT-DATA-PROTOTYPE-IN-CS-REF", "DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-IN-CS-REF");
            }

            if (m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF != null)
            {
                foreach (DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_CS_REF data in m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF)
                {
                    if (data != null)
                    {
                        data.ToXml(sbXml, "CONTEXT-DATA-PROTOTYPE-IN-CS-REF", "DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-IN-CS-REF");
                    }
                }
            }

            if (m_TARGET_DATA_PROTOTYPE_IN_CS_REF != null)
            {
                m_TARGET_DATA_PROTOTYPE_IN_CS_REF.ToXml(sbXml, "TARGET-DATA-PROTOTYPE-IN-CS-REF", "DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REFTARGET-DATA-PROTOTYPE-IN-CS-REF");
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The out flag from deu is not used here. The using block disposes the scanner even when
        /// parsing throws.
        /// </summary>
        public static DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REF FromXml(String sXml)
        {
            LicenseGuard.Check();
            unsafe
            {
                using (XmlScanner scan = new XmlScanner(sXml, "DATA-PROTOTYPE-IN-CLIENT-SERVER-INTERFACE-INSTANCE-REF", false))
                {
                    Boolean bScanEndTag;
                    return deu(scan, out bScanEndTag);
                }
            }
        }

        /// <summary>
        /// Creates the object first and fills its fields as the matching attributes and children
        /// are found. Anything that is not found stays null.
        /// </summary>
        internal unsafe static DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REF deu(XmlScanner s, out Boolean bScanEndTag)
        {
            DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REF x = new DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REF();

            // These flags remember which attributes have been seen, so a repeated S or T throws
            // instead of silently replacing the first value.
            bool f_S = false;
            bool f_T = false;

            while (true)
            {
                s.SkipWhiteSpace();
                // Scan is given a character count before each fixed-length comparison that reads
                // from the buffer.
                s.Scan(2);

                // TempTag holds the name of the attribute now being tested and is cleared to null
                // once the attribute loop ends.
                s.TempTag = "S";
                // Reads two UTF-16 characters as one 32-bit value and compares them with a
                // constant in one step. On a match, pSource moves past both characters before the
                // value is read.
                if (*(uint*)(s.pTag + s.pSource * 2) == 3997779u)
                {
                    s.pSource += 2;

                    if (f_S)
                    {
                        throw new XmlScanException(Error.DuplicateAttrib, "S", s.m_sXml);
                    }
                    x.m_S = s.ReadAttribValue();
                    f_S = true;
                    continue;
                }

                s.TempTag = "T";
                if (*(uint*)(s.pTag + s.pSource * 2) == 3997780u)
                {
                    s.pSource += 2;

                    if (f_T)
                    {
                        throw new XmlScanException(Error.DuplicateAttrib, "T", s.m_sXml);
                    }
                    x.m_T = s.ReadAttribValue();
                    f_T = true;
                    continue;
                }

                // The attribute loop ends when the start tag closes, either with a closing bracket
                // or with a self-closing slash followed by a bracket.
                if (*(ushort*)(s.pTag + s.pSource * 2) == 62 || (*(ushort*)(s.pTag + s.pSource * 2) == 47 && *(ushort*)(s.pTag + s.pSource * 2 + 2) == 62))
                    break;

                s.ExpectEqualSign();
            }
            s.TempTag = null;

            bScanEndTag = true;
            // A plain closing bracket means content follows, so the flag stays true. Otherwise
            // EndTagScanned decides whether any children are read.
            if (*(ushort*)(s.pTag + s.pSource * 2) == 62)
            {
                s.pSource++;
            }
            else
            {

                bScanEndTag = s.EndTagScanned();
            }

            if (bScanEndTag)
            {

                s.SkipWhiteSpace();

                // Level is raised and the child's name is put in TagStack before each child kind
                // is tried, and Level is lowered again afterwards. This keeps the depth the same
                // between siblings.
                s.Level++;
                s.TagStack[s.Level] = "ROOT-DATA-PROTOTYPE-IN-CS-REF";

                s.Scan(31);

                // Checks the first two characters directly, then XORs each 8-byte word of the name
                // against a constant and ORs the results. The total is zero only if every word
                // matches, and s.Comp(30) must also succeed. If not, ROOT is treated as absent.
                if (*(ushort*)(s.pTag + s.pSource * 2) == 60 && *(ushort*)(s.pTag + s.pSource * 2 + 2) == 82 &&
                    (*(long*)(s.pTag + s.pSource * 2 + 2) ^ 23644237351288914L |
                    *(long*)(s.pTag + s.pSource * 2 + 10) ^ 23644177221025837L |
                    *(long*)(s.pTag + s.pSource * 2 + 18) ^ 23081291690606657L |
                    *(long*)(s.pTag + s.pSource * 2 + 26) ^ 23644237351616591L |
                    *(long*)(s.pTag + s.pSource * 2 + 34) ^ 12666670309965913L |
                    *(long*)(s.pTag + s.pSource * 2 + 42) ^ 18859016718254153L |
                    *(long*)(s.pTag + s.pSource * 2 + 50) ^ 19422125583302739L |
                    *(ushort*)(s.pTag + s.pSource * 2 + 58) ^ 70) == 0 && s.Comp(30))
                {
                    s.pSource += 30;
                    bool bScan;
                    // der parses the child's attributes and content. bScan reports whether a
                    // separate end tag still has to be consumed, which is false for a self-closing
                    // child.
                    x.m_ROOT_DATA_PROTOTYPE_IN_CS_REF = DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_CS_REF.der(s, out bScan);
                    if (bScan)
                    {
                        s.Scan(32);
                        // Checks the closing tag with the same XOR-OR method, this time including
                        // the leading end-tag characters. A mismatch reports an end-tag error
                        // naming the child.
                        if ((*((uint*)(s.pTag + s.pSource * 2)) ^ 3080252u |
                            *(long*)(s.pTag + s.pSource * 2 + 4) ^ 23644237351288914L |
                            *(long*)(s.pTag + s.pSource * 2 + 12) ^ 23644177221025837L |
                            *(long*)(s.pTag + s.pSource * 2 + 20) ^ 23081291690606657L |
                            *(long*)(s.pTag + s.pSource * 2 + 28) ^ 23644237351616591L |
                            *(long*)(s.pTag + s.pSource * 2 + 36) ^ 12666670309965913L |
                            *(long*)(s.pTag + s.pSource * 2 + 44) ^ 18859016718254153L |
                            *(long*)(s.pTag + s.pSource * 2 + 52) ^ 19422125583302739L |
                            *(ushort*)(s.pTag + s.pSource * 2 + 60) ^ 70) != 0)
                        {
                            s.EndTagError("ROOT-DATA-PROTOTYPE-IN-CS-REF");
                        }
                        s.pSource += 31;

                        // After the name, a closing bracket is consumed directly. Anything else,
                        // such as whitespace before the bracket, is handled by Scan3EndTag.
                        if (*(ushort*)(s.pTag + s.pSource * 2) == 62)
                        {
                            s.pSource++;
                        }
                        else
                        {

                            s.Scan3EndTag();
                        }
                    }
                }

                s.Level--;

                s.Level++;
                s.TagStack[s.Level] = "CONTEXT-DATA-PROTOTYPE-IN-CS-REF";
                // Reads any number of CONTEXT children one after another and stops at the first
                // element whose name does not match. A ROOT element that appears after this point
                // is not read by this method.
                while (true)
                {
                    s.SkipWhiteSpace();

                    s.Scan(34);

                    if (*(ushort*)(s.pTag + s.pSource * 2) != 60 || *(ushort*)(s.pTag + s.pSource * 2 + 2) != 67 ||
                    (*(long*)(s.pTag + s.pSource * 2 + 2) ^ 23644233056321603L |
                    *(long*)(s.pTag + s.pSource * 2 + 10) ^ 12666734734999621L |
                    *(long*)(s.pTag + s.pSource * 2 + 18) ^ 18296234267705412L |
                    *(long*)(s.pTag + s.pSource * 2 + 26) ^ 22236875352703021L |
                    *(long*)(s.pTag + s.pSource * 2 + 34) ^ 25051633709678676L |
                    *(long*)(s.pTag + s.pSource * 2 + 42) ^ 20547866577928272L |
                    *(long*)(s.pTag + s.pSource * 2 + 50) ^ 23362710832742478L |
                    *(long*)(s.pTag + s.pSource * 2 + 58) ^ 19703544727863341L) != 0 || !s.Comp(33))
                        break;
                    s.pSource += 33;

                    // The list is created only when the first match is found, which keeps the
                    // field null when there are no CONTEXT children.
                    if (x.m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF == null)
                    {
                        x.m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF = new List<DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_CS_REF>();
                    }
                    bool bScan;
                    // Whatever des returns is added as is. ToXmlCore later skips null entries.
                    x.m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF.Add(DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_CS_REF.des(s, out bScan));
                    if (bScan)
                    {
                        s.Scan(35);
                        if ((*((uint*)(s.pTag + s.pSource * 2)) ^ 3080252u |
                            *(long*)(s.pTag + s.pSource * 2 + 4) ^ 23644233056321603L |
                            *(long*)(s.pTag + s.pSource * 2 + 12) ^ 12666734734999621L |
                            *(long*)(s.pTag + s.pSource * 2 + 20) ^ 18296234267705412L |
                            *(long*)(s.pTag + s.pSource * 2 + 28) ^ 22236875352703021L |
                            *(long*)(s.pTag + s.pSource * 2 + 36) ^ 25051633709678676L |
                            *(long*)(s.pTag + s.pSource * 2 + 44) ^ 20547866577928272L |
                            *(long*)(s.pTag + s.pSource * 2 + 52) ^ 23362710832742478L |
                            *(long*)(s.pTag + s.pSource * 2 + 60) ^ 19703544727863341L) != 0)
                        {
                            s.EndTagError("CONTEXT-DATA-PROTOTYPE-IN-CS-REF");
                        }
                        s.pSource += 34;

                        if (*(ushort*)(s.pTag + s.pSource * 2) == 62)
                        {
                            s.pSource++;
                        }
                        else
                        {

                            s.Scan3EndTag();
                        }
                    }
                }
                if (x.m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF != null)
                {
                    // Shrinks the list's capacity to its element count once no more children can
                    // be added.
                    x.m_CONTEXT_DATA_PROTOTYPE_IN_CS_REF.TrimExcess();
                }

                s.Level--;

                s.SkipWhiteSpace();

                s.Level++;
                s.TagStack[s.Level] = "TARGET-DATA-PROTOTYPE-IN-CS-REF";

                s.Scan(33);

                // Same check as for ROOT, but for the longer TARGET name, which needs an extra
                // 32-bit word before the last character.
                if (*(ushort*)(s.pTag + s.pSource * 2) == 60 && *(ushort*)(s.pTag + s.pSource * 2 + 2) == 84 &&
                    (*(long*)(s.pTag + s.pSource * 2 + 2) ^ 19985075538034772L |
                    *(long*)(s.pTag + s.pSource * 2 + 10) ^ 19140491695358021L |
                    *(long*)(s.pTag + s.pSource * 2 + 18) ^ 12666653130358849L |
                    *(long*)(s.pTag + s.pSource * 2 + 26) ^ 23644237351485520L |
                    *(long*)(s.pTag + s.pSource * 2 + 34) ^ 22518380394446927L |
                    *(long*)(s.pTag + s.pSource * 2 + 42) ^ 21955361718992965L |
                    *(long*)(s.pTag + s.pSource * 2 + 50) ^ 12666730438656045L |
                    *(uint*)(s.pTag + s.pSource * 2 + 58) ^ 4522066u |
                    *(ushort*)(s.pTag + s.pSource * 2 + 62) ^ 70) == 0 && s.Comp(32))
                {
                    s.pSource += 32;
                    bool bScan;
                    // det reads at most one TARGET child. A second one, or any element after it,
                    // is not consumed by this loop.
                    x.m_TARGET_DATA_PROTOTYPE_IN_CS_REF = DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_CS_REF.det(s, out bScan);
                    if (bScan)
                    {
                        s.Scan(34);
                        if ((*((uint*)(s.pTag + s.pSource * 2)) ^ 3080252u |
                            *(long*)(s.pTag + s.pSource * 2 + 4) ^ 19985075538034772L |
                            *(long*)(s.pTag + s.pSource * 2 + 12) ^ 19140491695358021L |
                            *(long*)(s.pTag + s.pSource * 2 + 20) ^ 12666653130358849L |
                            *(long*)(s.pTag + s.pSource * 2 + 28) ^ 23644237351485520L |
                            *(long*)(s.pTag + s.pSource * 2 + 36) ^ 22518380394446927L |
                            *(long*)(s.pTag + s.pSource * 2 + 44) ^ 21955361718992965L |
                            *(long*)(s.pTag + s.pSource * 2 + 52) ^ 12666730438656045L |
                            *(uint*)(s.pTag + s.pSource * 2 + 60) ^ 4522066u |
                            *(ushort*)(s.pTag + s.pSource * 2 + 64) ^ 70) != 0)
                        {
                            s.EndTagError("TARGET-DATA-PROTOTYPE-IN-CS-REF");
                        }
                        s.pSource += 33;

                        if (*(ushort*)(s.pTag + s.pSource * 2) == 62)
                        {
                            s.pSource++;
                        }
                        else
                        {

                            s.Scan3EndTag();
                        }
                    }
                }

                s.Level--;

                // Skips trailing whitespace before the parent element's end tag, which the caller
                // of deu consumes.
                s.SkipWhiteSpace();
            }
            else
            {

                // A self-closing element has no children, so all three child fields stay null.
                s.SkipWhiteSpace();
            }

            return x;
        }
    }
}
