/*
 * Reads and writes the XML form of an element that has optional S and T attributes and three kinds
 * of child elements in a fixed order: at most one CONTEXT-COMPOSITION-REF, any number of
 * CONTEXT-COMPONENT-REF, and at most one TARGET-REF. WriteXml emits the opening tag, the escaped
 * attributes and each non-null child through the child's own ToXml, then the end tag. The
 * scanner-based FromXml reads attributes in any order and then matches child start tags by
 * comparing raw characters at the scan position. It hands each matched child to that child type's
 * FromXml and then checks the matching end tag. Around each child lookup it increments xs.depth
 * and records the expected tag name in xs.tag_names, then decrements depth afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PortGroupInSystemInstanceRef;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;

    using ValreRex.Xml.Helper;

    public partial class PORT_GROUP_IN_SYSTEM_INSTANCE_REF : ARObjectBase
    {
        /// <summary>
        /// A null value means the child was absent when parsed and is skipped when written.
        /// </summary>
        protected PORT_GROUP_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF m_CONTEXT_COMPOSITION_REF;
        public PORT_GROUP_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF CONTEXT_COMPOSITION_REF
        {
            get { return m_CONTEXT_COMPOSITION_REF; }
            set { m_CONTEXT_COMPOSITION_REF = value; }
        }

        /// <summary>
        /// Stays null when no CONTEXT-COMPONENT-REF child was read, because FromXml creates the
        /// list only on the first match. When writing, items go out in list order and null entries
        /// are skipped.
        /// </summary>
        protected List<PORT_GROUP_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> m_CONTEXT_COMPONENT_REF;
        public List<PORT_GROUP_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> CONTEXT_COMPONENT_REF
        {
            get { return m_CONTEXT_COMPONENT_REF; }
            set { m_CONTEXT_COMPONENT_REF = value; }
        }

        protected PORT_GROUP_IN_SYSTEM_INSTANCE_REFTARGET_REF m_TARGET_REF;
        public PORT_GROUP_IN_SYSTEM_INSTANCE_REFTARGET_REF TARGET_REF
        {
            get { return m_TARGET_REF; }
            set { m_TARGET_REF = value; }
        }

        /// <summary>
        /// Writes the element through WriteXml and then appends a CR LF after it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This reserves room only for the opening tag, with 8 units per attribute character;
            // child content is not counted. Example: a tag of length 1 with S of length 3 and T
            // null gives 5+1+5+24+5+0+33+12 = 85.
            int iNeed =
                5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 33 + 12 + 
                0;
            sbXml.EnsureCapacity((uint)iNeed);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's declared type name differs
            // from this element's own type name.
            if (sType != "PORT-GROUP-IN-SYSTEM-INSTANCE-REF")
            {
                sbXml.Append(" xsi:type=\"PORT-GROUP-IN-SYSTEM-INSTANCE-REF\"");
            }
            // An attribute is omitted when its value is null; an empty string is still written, as
            // S="".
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
            // The start tag is always written open rather than self-closing, even when there are
            // no children.
            sbXml.Append('>', '\r', '\n');
            // Children must stay in this order because FromXml looks for them only in the sequence
            // composition, components, target; output in any other order would not be read back.
            if (m_CONTEXT_COMPOSITION_REF != null)
            {
                m_CONTEXT_COMPOSITION_REF.ToXml(sbXml, "CONTEXT-COMPOSITION-REF", "PORT-GROUP-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF");
            }
            if (m_CONTEXT_COMPONENT_REF != null)
            {
                foreach (PORT_GROUP_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF elem in m_CONTEXT_COMPONENT_REF)
                {
                    if (elem != null)
                    {
                        elem.ToXml(sbXml, "CONTEXT-COMPONENT-REF", "PORT-GROUP-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF");
                    }
                }
            }
            if (m_TARGET_REF != null)
            {
                m_TARGET_REF.ToXml(sbXml, "TARGET-REF", "PORT-GROUP-IN-SYSTEM-INSTANCE-REFTARGET-REF");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete string. The scanner is disposed by the using block, and the end-tag
        /// flag is discarded because nothing outside this element needs it.
        /// </summary>
        public static PORT_GROUP_IN_SYSTEM_INSTANCE_REF FromXml(string sXml)
        {
            using (XmlScanner xs = new XmlScanner(sXml, "PORT-GROUP-IN-SYSTEM-INSTANCE-REF", false))
            {
                bool bScanEndTag_;
                return FromXml(xs, out bScanEndTag_);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just past the element's tag name, as this method's own child
        /// handling arranges. It does not consume its own end tag; bScanEndTag tells the caller
        /// whether it must check for one, and false means the start tag closed with "/&gt;".
        /// </summary>
        internal static unsafe PORT_GROUP_IN_SYSTEM_INSTANCE_REF FromXml(XmlScanner xs, out bool bScanEndTag)
        {
            PORT_GROUP_IN_SYSTEM_INSTANCE_REF ret_ = new PORT_GROUP_IN_SYSTEM_INSTANCE_REF();

            bool bFound_S = false;
            bool bFound_T = false;

            // Each pass either consumes one attribute or stops at the end of the start tag; any
            // other text goes to UnExpectedAttrName.
            while (true)
            {
                xs.SkipSpaces();
                // Makes sure enough characters are buffered before several characters are read at
                // once as a single wider integer.
                xs.CheckWantBytes(2);
                xs.ExpectedAttrName = "S";
                // The name must be followed directly by "=", so "S =" with a space does not match
                // here.
                if (*(uint*)(xs.buf + xs.scan) == 0x003D0053u) // "S="
                {
                    xs.scan += 2;
                    // A second occurrence of the same attribute throws REPEATED_ATTRIBUTE instead
                    // of overwriting the first value.
                    if (bFound_S)
                    {
                        throw new XmlScanException(Error.REPEATED_ATTRIBUTE, "S", xs.m_p);
                    }
                    ret_.m_S = xs.GetAttrValue();
                    bFound_S = true;
                    continue;
                }
                xs.ExpectedAttrName = "T";
                if (*(uint*)(xs.buf + xs.scan) == 0x003D0054u) // "T="
                {
                    xs.scan += 2;
                    if (bFound_T)
                    {
                        throw new XmlScanException(Error.REPEATED_ATTRIBUTE, "T", xs.m_p);
                    }
                    ret_.m_T = xs.GetAttrValue();
                    bFound_T = true;
                    continue;
                }
                // Attributes end at either ">" or "/>".
                if (*(ushort*)(xs.buf + xs.scan) == '>' || *(ushort*)(xs.buf + xs.scan) == '/' && *(ushort*)(xs.buf + xs.scan + 1) == '>')
                {
                    break;
                }
                xs.UnExpectedAttrName();
            }
            xs.ExpectedAttrName = null;

            bScanEndTag = true;
            // A plain ">" means content follows; the other branch handles "/>" and sets the flag
            // from SkipEndAngleBracket.
            if (*(ushort*)(xs.buf + xs.scan) == '>')
            {
                ++xs.scan;
            }
            else
            {
                bScanEndTag = xs.SkipEndAngleBracket();
            }

            // Children are looked for only when the start tag was not self-closing.
            if (bScanEndTag)
            {
                xs.SkipSpaces();
                // Depth is pushed before the lookup and popped after it, whether or not the child
                // turns out to be present.
                ++xs.depth;
                xs.tag_names[xs.depth] = "CONTEXT-COMPOSITION-REF";

                xs.CheckWantBytes(25);
                // If the next tag is not this child, nothing is consumed and the field stays null.
                // On a match, "<CONTEXT-COMPOSITION-REF" is 24 characters, so the scan moves to
                // the child's attributes.
                if (*(ushort*)(xs.buf + xs.scan) == '<' && *(ushort*)(xs.buf + xs.scan + 1) == 'C'
                    && *(ulong*)(xs.buf + xs.scan + 1) == 0x0054004E004F0043uL // "CONT"
                    && *(ulong*)(xs.buf + xs.scan + 5) == 0x002D005400580045uL // "EXT-"
                    && *(ulong*)(xs.buf + xs.scan + 9) == 0x0050004D004F0043uL // "COMP"
                    && *(ulong*)(xs.buf + xs.scan + 13) == 0x005400490053004FuL // "OSIT"
                    && *(ulong*)(xs.buf + xs.scan + 17) == 0x002D004E004F0049uL // "ION-"
                    && *(uint*)(xs.buf + xs.scan + 21) == 0x00450052u && *(ushort*)(xs.buf + xs.scan + 23) == 'F' && xs.WantBytes(24))
                { // "REF"
                    xs.scan += 24;
                    bool bScanEndTag_;
                    ret_.m_CONTEXT_COMPOSITION_REF = PORT_GROUP_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF.FromXml(xs, out bScanEndTag_);
                    // The child's end tag is checked only when the child was not self-closing. The
                    // 25 characters skipped are "</" plus the 23-character name, and a mismatch is
                    // reported through ScanEndTagFailed.
                    if (bScanEndTag_)
                    {
                        xs.CheckWantBytes(26);
                        if (*(uint*)(xs.buf + xs.scan) != 0x002F003Cu // "</"
                            || *(ulong*)(xs.buf + xs.scan + 2) != 0x0054004E004F0043uL // "CONT"
                            || *(ulong*)(xs.buf + xs.scan + 6) != 0x002D005400580045uL // "EXT-"
                            || *(ulong*)(xs.buf + xs.scan + 10) != 0x0050004D004F0043uL // "COMP"
                            || *(ulong*)(xs.buf + xs.scan + 14) != 0x005400490053004FuL // "OSIT"
                            || *(ulong*)(xs.buf + xs.scan + 18) != 0x002D004E004F0049uL // "ION-"
                            || *(uint*)(xs.buf + xs.scan + 22) != 0x00450052u // "RE"
                            || *(ushort*)(xs.buf + xs.scan + 24) != 'F')
                        {
                            xs.ScanEndTagFailed("CONTEXT-COMPOSITION-REF");
                        }
                        xs.scan += 25;
                        // Anything other than ">" right after the name is handled by
                        // SkipToEndAngleBracket.
                        if (*(ushort*)(xs.buf + xs.scan) == '>')
                        {
                            ++xs.scan;
                        }
                        else
                        {
                            xs.SkipToEndAngleBracket();
                        }
                    }
                }
                --xs.depth;

                ++xs.depth;
                xs.tag_names[xs.depth] = "CONTEXT-COMPONENT-REF";
                // Reads consecutive CONTEXT-COMPONENT-REF siblings and stops at the first tag that
                // does not match, leaving that tag for the TARGET-REF check.
                while (true)
                {
                    xs.SkipSpaces();
                    xs.CheckWantBytes(23);
                    if (*(ushort*)(xs.buf + xs.scan) != '<' || *(ushort*)(xs.buf + xs.scan + 1) != 'C'
                        || *(ulong*)(xs.buf + xs.scan + 1) != 0x0054004E004F0043uL // "CONT"
                        || *(ulong*)(xs.buf + xs.scan + 5) != 0x002D005400580045uL // "EXT-"
                        || *(ulong*)(xs.buf + xs.scan + 9) != 0x0050004D004F0043uL // "COMP"
                        || *(ulong*)(xs.buf + xs.scan + 13) != 0x004E0045004E004FuL // "ONEN"
                        || *(ulong*)(xs.buf + xs.scan + 17) != 0x00450052002D0054uL // "T-RE"
                        || *(ushort*)(xs.buf + xs.scan + 21) != 'F' || !xs.WantBytes(22))
                    {
                        break;
                    }
                    xs.scan += 22;
                    // The list is created on the first match, so the field stays null when there
                    // are no such children.
                    if (ret_.m_CONTEXT_COMPONENT_REF == null)
                    {
                        ret_.m_CONTEXT_COMPONENT_REF = new List<PORT_GROUP_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF>();
                    }
                    bool bScanEndTag_;
                    List<PORT_GROUP_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> list__0 = ret_.m_CONTEXT_COMPONENT_REF;
                    list__0.Add(PORT_GROUP_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.FromXml(xs, out bScanEndTag_));
                    if (bScanEndTag_)
                    {
                        xs.CheckWantBytes(24);
                        if (*(uint*)(xs.buf + xs.scan) != 0x002F003Cu // "</"
                            || *(ulong*)(xs.buf + xs.scan + 2) != 0x0054004E004F0043uL // "CONT"
                            || *(ulong*)(xs.buf + xs.scan + 6) != 0x002D005400580045uL // "EXT-"
                            || *(ulong*)(xs.buf + xs.scan + 10) != 0x0050004D004F0043uL // "COMP"
                            || *(ulong*)(xs.buf + xs.scan + 14) != 0x004E0045004E004FuL // "ONEN"
                            || *(ulong*)(xs.buf + xs.scan + 18) != 0x00450052002D0054uL // "T-RE"
                            || *(ushort*)(xs.buf + xs.scan + 22) != 'F')
                        {
                            xs.ScanEndTagFailed("CONTEXT-COMPONENT-REF");
                        }
                        // This skips "</" plus the 21-character name.
                        xs.scan += 23;
                        if (*(ushort*)(xs.buf + xs.scan) == '>')
                        {
                            ++xs.scan;
                        }
                        else
                        {
                            xs.SkipToEndAngleBracket();
                        }
                    }
                }
                // Drops spare list capacity once all items are read.
                if (ret_.m_CONTEXT_COMPONENT_REF != null)
                {
                    ret_.m_CONTEXT_COMPONENT_REF.TrimExcess();
                }
                --xs.depth;

                xs.SkipSpaces();
                ++xs.depth;
                xs.tag_names[xs.depth] = "TARGET-REF";

                xs.CheckWantBytes(12);
                // TARGET-REF is optional, like CONTEXT-COMPOSITION-REF: without a match the scan
                // position is unchanged and the field stays null.
                if (*(ushort*)(xs.buf + xs.scan) == '<' && *(ushort*)(xs.buf + xs.scan + 1) == 'T'
                    && *(ulong*)(xs.buf + xs.scan + 1) == 0x0047005200410054uL // "TARG"
                    && *(ulong*)(xs.buf + xs.scan + 5) == 0x0052002D00540045uL && *(uint*)(xs.buf + xs.scan + 9) == 0x00460045u && xs.WantBytes(11))
                { // "ET-REF"
                    xs.scan += 11;
                    bool bScanEndTag_;
                    ret_.m_TARGET_REF = PORT_GROUP_IN_SYSTEM_INSTANCE_REFTARGET_REF.FromXml(xs, out bScanEndTag_);
                    if (bScanEndTag_)
                    {
                        xs.CheckWantBytes(13);
                        if (*(uint*)(xs.buf + xs.scan) != 0x002F003Cu // "</"
                            || *(ulong*)(xs.buf + xs.scan + 2) != 0x0047005200410054uL // "TARG"
                            || *(ulong*)(xs.buf + xs.scan + 6) != 0x0052002D00540045uL || *(uint*)(xs.buf + xs.scan + 10) != 0x00460045u)
                        { // "ET-REF"
                            xs.ScanEndTagFailed("TARGET-REF");
                        }
                        xs.scan += 12;
                        if (*(ushort*)(xs.buf + xs.scan) == '>')
                        {
                            ++xs.scan;
                        }
                        else
                        {
                            xs.SkipToEndAngleBracket();
                        }
                    }
                }
                --xs.depth;

                // Skips trailing whitespace so the caller's end-tag check starts at "</".
                xs.SkipSpaces();
            }
            else
            {
                xs.SkipSpaces();
            }
            return ret_;
        }
    }
}
