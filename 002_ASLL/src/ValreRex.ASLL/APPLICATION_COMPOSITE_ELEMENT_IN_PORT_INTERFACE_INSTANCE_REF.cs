/*
 * Reads and writes one XML element that holds an S and a T attribute and up to three kinds of
 * child reference elements: one optional ROOT-DATA-PROTOTYPE-REF, zero or more
 * CONTEXT-DATA-PROTOTYPE-REF, and one optional TARGET-DATA-PROTOTYPE-REF. ToXml and AppendXml
 * write the attributes and then each non-null child through the child's own ToXml. FromXml opens a
 * scanner on a string and hands it to Scan. Scan walks the character buffer directly with the
 * unsafe CharAt, UIntAt and LongAt helpers, recursing into each child type's Scan. Children are
 * read only in the fixed order root, context, target.
 */
using ValreRex.Xml.Dialects.File_APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REF;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// APPLICATION COMPOSITE ELEMENT IN PORT INTERFACE INSTANCE REF
    /// APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REF
    /// </summary>
    public partial class APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REF : ARObjectBase
    {
        /// <summary>
        /// Stays null when the element had no ROOT-DATA-PROTOTYPE-REF child, and nothing is written
        /// for it while null.
        /// </summary>
        protected APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF m_ROOT_DATA_PROTOTYPE_REF;
        /// <summary>
        /// Scan creates the list only when at least one context child is found, so null means none
        /// were read. An empty list written back produces no child elements.
        /// </summary>
        protected List<APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> m_CONTEXT_DATA_PROTOTYPE_REF;
        protected APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF m_TARGET_DATA_PROTOTYPE_REF;

        #region Property accessors

        public APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF ROOT_DATA_PROTOTYPE_REF
        {
            get { return m_ROOT_DATA_PROTOTYPE_REF; }
            set { m_ROOT_DATA_PROTOTYPE_REF = value; }
        }

        public List<APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> CONTEXT_DATA_PROTOTYPE_REF
        {
            get { return m_CONTEXT_DATA_PROTOTYPE_REF; }
            set { m_CONTEXT_DATA_PROTOTYPE_REF = value; }
        }

        public APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF TARGET_DATA_PROTOTYPE_REF
        {
            get { return m_TARGET_DATA_PROTOTYPE_REF; }
            set { m_TARGET_DATA_PROTOTYPE_REF = value; }
        }

        #endregion

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();

            AppendXml(sbXml, sTag, sType);

            // Each element written through ToXml ends with a CRLF after its end tag. AppendXml
            // alone does not add one.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Write this object into the given writer - no parameter checking performed
        /// </summary>
        /// <param name="sbXml">Target Xml writer</param>
        /// <param name="sTag">Tag to use</param>
        /// <param name="sType">null or Type</param>
        internal void AppendXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size hint for the start tag only, with eight units per S or T character plus fixed
            // slack. Child elements reserve their own space when they write. With a 10-character
            // tag, S null and a 3-character T, the sum is 5+10+5+0+5+24+60+12 = 121. A null sTag
            // throws here on Length.
            var l = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 60 + 12;
            sbXml.EnsureCapacity((uint)l);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written whenever the caller's type differs from this
            // element's own name, including when sType is null.
            if (sType != "APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REF")
            {
                sbXml.Append(" xsi:type=\"APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REF\"");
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
            // The start tag is always closed with '>' and a line break, even when no children
            // follow, so no self-closing form is written.
            sbXml.Append('>', '\r', '\n');
            if (m_ROOT_DATA_PROTOTYPE_REF != null)
            {
                m_ROOT_DATA_PROTOTYPE_REF.ToXml(sbXml, "ROOT-DATA-PROTOTYPE-REF", "APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-REF");
            }
            // Context children are written in list order, which Scan fills in document order. Null
            // entries are skipped rather than written empty.
            if (m_CONTEXT_DATA_PROTOTYPE_REF != null)
            {
                foreach (var item in m_CONTEXT_DATA_PROTOTYPE_REF)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "CONTEXT-DATA-PROTOTYPE-REF", "APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF");
                    }
                }
            }
            if (m_TARGET_DATA_PROTOTYPE_REF != null)
            {
                m_TARGET_DATA_PROTOTYPE_REF.ToXml(sbXml, "TARGET-DATA-PROTOTYPE-REF", "APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF");
            }

            // The end tag uses the same sTag as the start tag, so the caller's tag name
            // round-trips.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is disposed after the single element is read. Whether an end tag was scanned
        /// is not passed back to the caller.
        /// </summary>
        public static APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "APPLICATION-COMPOSITE-ELEMENT-IN-PORT-INTERFACE-INSTANCE-REF", false))
            {
                bool bScanEndTag;
                return Scan(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads one UTF-16 unit at a character offset from the scanner's position. The offset is
        /// in characters, so it is doubled to get bytes. Callers must first call EnsureCapacity for
        /// at least offset+1 characters, because nothing here checks bounds.
        /// </summary>
        private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, uint offset)
        {
            return *(ushort*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
        }

        /// <summary>
        /// Reads two consecutive UTF-16 units as one 32-bit value, so two characters can be
        /// compared in one step. This needs offset+2 characters available.
        /// </summary>
        private static unsafe uint UIntAt(global::Native.XmlStreamScanner s, uint offset)
        {
            return *(uint*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
        }

        /// <summary>
        /// Reads four consecutive UTF-16 units as one 64-bit value. The tag matchers combine
        /// several of these reads to compare a whole tag name in a few operations. This needs
        /// offset+4 characters available.
        /// </summary>
        private static unsafe long LongAt(global::Native.XmlStreamScanner s, uint offset)
        {
            return *(long*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
        }

        /// <summary>
        /// Expects the scanner to be just past the element name and returns a new object.
        /// bScanEndTag tells the caller whether content and an end tag follow that the caller must
        /// consume.
        /// </summary>
        internal static APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var ret = new APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REF();

            // Attributes - S, T
            bool S = false;
            bool T = false;

            // Attributes can come in any order. Unknown attributes are skipped, and the loop ends
            // only at '>' or '/>'.
            while (true)
            {
                s.SkipWhitespace();
                s.EnsureCapacity(2); // S=
                s.CurrentAttribute = "S";
                // Compares the next two characters at once against a fixed value for S followed by
                // '='. The position moves past both before the value is read.
                if (UIntAt(s, 0u) == 0x003D0053u)
                {
                    s.Position += 2u;
                    // A second S on the same element is an error rather than an overwrite. T below
                    // follows the same rule.
                    if (S)
                    {
                        throw new XmlScanException(Error.AttributeValueAlreadyDefined, "S", s.Location);
                    }
                    ret.m_S = s.ReadAttributeValue();
                    S = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (UIntAt(s, 0u) == 0x003D0054u)
                    {
                        s.Position += 2u;
                        if (T)
                        {
                            throw new XmlScanException(Error.AttributeValueAlreadyDefined, "T", s.Location);
                        }
                        ret.m_T = s.ReadAttributeValue();
                        T = true;
                    }
                    else
                    {
                        if (CharAt(s, 0u) == '>')
                        {
                            break;
                        }
                        if (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>')
                        {
                            break;
                        }
                        // Any other attribute is skipped without being stored, so the loop can
                        // then try S and T again at the next one.
                        s.SkipAttribute();
                    }
                }
            }
            // CurrentAttribute is set before each attribute test, so it is reset once the
            // attributes are done.
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // After '>' the element has content. Otherwise the remaining '/>' is left to
            // ScanStartTagEnd, whose result decides whether children and an end tag are scanned.
            if (CharAt(s, 0u) == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }

            if (bScanEndTag)
            {
                #region Tag: ROOT-DATA-PROTOTYPE-REF

                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "ROOT-DATA-PROTOTYPE-REF";
                s.EnsureCapacity(25); // <ROOT-DATA-PROTOTYPE-REF...>
                // First checks '<' and the first letter cheaply. Then the differences of all chunk
                // reads are ORed together, which is zero only if every chunk matches. IsNameEnd
                // keeps a longer name that starts with the same text from matching.
                if (CharAt(s, 0u) == '<' &&
                    CharAt(s, 1u) == 'R' &&
                    (LongAt(s, 1u) - 23644237351288914L |
                     LongAt(s, 5u) - 23644177221025837L |
                     LongAt(s, 9u) - 23081291690606657L |
                     LongAt(s, 13u) - 23644237351616591L |
                     LongAt(s, 17u) - 12666670309965913L |
                     UIntAt(s, 21u) - 4522066u |
                     CharAt(s, 23u) - 'F') == 0L &&
                    s.IsNameEnd(24u))
                {
                    // Skips '<' plus the 23-character name, leaving the position at the child's
                    // attributes for the child Scan.
                    s.Position += 24u;
                    bool bScanEndTag2;
                    ret.m_ROOT_DATA_PROTOTYPE_REF = ValreRex.ASLL.APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF.Scan(s, out bScanEndTag2);
                    // The child's end tag is checked here only when the child itself reported
                    // content. A self-closed child needs nothing further.
                    if (bScanEndTag2)
                    {
                        s.EnsureCapacity(26); // </ROOT-DATA-PROTOTYPE-REF>
                        // Compares the closing tag chunk by chunk. Any difference throws instead
                        // of silently accepting another element's end tag.
                        if ((UIntAt(s, 0u) - 3080252u | LongAt(s, 2u) - 23644237351288914L | LongAt(s, 6u) - 23644177221025837L | LongAt(s, 10u) - 23081291690606657L | LongAt(s, 14u) - 23644237351616591L | LongAt(s, 18u) - 12666670309965913L | UIntAt(s, 22u) - 4522066u | CharAt(s, 24u) - 'F') != 0L)
                        {
                            s.ThrowEndTagMismatch("ROOT-DATA-PROTOTYPE-REF");
                        }
                        // 25 covers '</' plus the 23-character name. Whitespace or other text
                        // before '>' is passed over by SkipToTagClose.
                        s.Position += 25u;
                        if (CharAt(s, 0u) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }

                // Depth is restored whether or not the child was found, so TagStack stays
                // balanced. A missing root child is not an error.
                s.Depth--;
                #endregion
                #region Tag: CONTEXT-DATA-PROTOTYPE-REF

                s.Depth++;
                s.TagStack[s.Depth] = "CONTEXT-DATA-PROTOTYPE-REF";
                // Reads consecutive CONTEXT-DATA-PROTOTYPE-REF elements until the next element is
                // something else. That element is left unconsumed for the target check or the
                // caller.
                while (true)
                {
                    s.SkipWhitespace();
                    s.EnsureCapacity(28); // <CONTEXT-DATA-PROTOTYPE-REF...>
                    if (CharAt(s, 0u) != '<' ||
                        CharAt(s, 1u) != 'C' ||
                        (LongAt(s, 1u) - 23644233056321603L |
                         LongAt(s, 5u) - 12666734734999621L |
                         LongAt(s, 9u) - 18296234267705412L |
                         LongAt(s, 13u) - 22236875352703021L |
                         LongAt(s, 17u) - 25051633709678676L |
                         LongAt(s, 21u) - 23081141368324176L |
                         UIntAt(s, 25u) - 4587589u) != 0L ||
                        !s.IsNameEnd(27u))
                    {
                        break;
                    }
                    // Skips '<' plus the 26-character name. The matching end tag below uses 28,
                    // which is '</' plus the name.
                    s.Position += 27u;
                    if (ret.m_CONTEXT_DATA_PROTOTYPE_REF == null)
                    {
                        ret.m_CONTEXT_DATA_PROTOTYPE_REF = new List<APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF>();
                    }
                    bool bScanEndTag4;
                    ret.m_CONTEXT_DATA_PROTOTYPE_REF.Add(APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.Scan(s, out bScanEndTag4));
                    if (bScanEndTag4)
                    {
                        s.EnsureCapacity(29); // </CONTEXT-DATA-PROTOTYPE-REF>
                        if ((UIntAt(s, 0u) - 3080252u | LongAt(s, 2u) - 23644233056321603L | LongAt(s, 6u) - 12666734734999621L | LongAt(s, 10u) - 18296234267705412L | LongAt(s, 14u) - 22236875352703021L | LongAt(s, 18u) - 25051633709678676L | LongAt(s, 22u) - 23081141368324176L | UIntAt(s, 26u) - 4587589u) != 0L)
                        {
                            s.ThrowEndTagMismatch("CONTEXT-DATA-PROTOTYPE-REF");
                        }
                        s.Position += 28u;
                        if (CharAt(s, 0u) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                // Shrinks the list to its final count once no more context children follow.
                if (ret.m_CONTEXT_DATA_PROTOTYPE_REF != null)
                {
                    ret.m_CONTEXT_DATA_PROTOTYPE_REF.TrimExcess();
                }

                s.Depth--;
                #endregion
                #region Tag: TARGET-DATA-PROTOTYPE-REF

                // The target child is optional like the root one. If the next element does not
                // match, the position is left where it was and no error is raised.
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "TARGET-DATA-PROTOTYPE-REF";
                s.EnsureCapacity(27); // <TARGET-DATA-PROTOTYPE-REF...>
                if (CharAt(s, 0u) == '<' &&
                    CharAt(s, 1u) == 'T' &&
                    (LongAt(s, 1u) - 19985075538034772L |
                     LongAt(s, 5u) - 19140491695358021L |
                     LongAt(s, 9u) - 12666653130358849L |
                     LongAt(s, 13u) - 23644237351485520L |
                     LongAt(s, 17u) - 22518380394446927L |
                     LongAt(s, 21u) - 19422125583302725L |
                     CharAt(s, 25u) - 'F') == 0L && s.IsNameEnd(26u))
                {
                    // Skips '<' plus the 25-character name. The end tag handling below advances 27
                    // for '</' plus the name.
                    s.Position += 26u;
                    bool bScanEndTag5;
                    ret.m_TARGET_DATA_PROTOTYPE_REF = ValreRex.ASLL.APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.Scan(s, out bScanEndTag5);
                    if (bScanEndTag5)
                    {
                        s.EnsureCapacity(28); // </TARGET-DATA-PROTOTYPE-REF>
                        if ((UIntAt(s, 0u) - 3080252u | LongAt(s, 2u) - 19985075538034772L | LongAt(s, 6u) - 19140491695358021L | LongAt(s, 10u) - 12666653130358849L | LongAt(s, 14u) - 23644237351485520L | LongAt(s, 18u) - 22518380394446927L | LongAt(s, 22u) - 19422125583302725L | CharAt(s, 26u) - 'F') != 0L)
                        {
                            s.ThrowEndTagMismatch("TARGET-DATA-PROTOTYPE-REF");
                        }
                        s.Position += 27u;
                        if (CharAt(s, 0u) == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                s.Depth--;
                #endregion
                // Only whitespace is consumed after the children. This element's own end tag is
                // left for the caller, as signalled through bScanEndTag.
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            // Elements with no recognised children still return an object, and unset members stay
            // null.
            return ret;
        }
    }
}
