/*
 * Serializes and parses a container element whose only content is a list of
 * TRIGGER-REF-CONDITIONAL children, each written and read by that class's own ToXml and FromXml.
 * ToXmlF writes the start tag on its own line, then each non-null child in list order, then the
 * end tag. The scanner FromXml skips attributes and loops while the next markup is a
 * TRIGGER-REF-CONDITIONAL start tag. When a child reports a body, this loop matches and consumes
 * that child's end tag itself. Any other markup, including the container's own end tag, stops the
 * loop without being consumed.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITYISSUED_TRIGGERS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class BSW_CALLED_ENTITYISSUED_TRIGGERS
    {
        #region smemb
        /// <summary>
        /// Stays null until the first child is parsed; ToXmlF treats null and an empty list alike
        /// and writes no children.
        /// </summary>
        protected List<TRIGGER_REF_CONDITIONAL> m_TRIGGER_REF_CONDITIONAL;
        #endregion

        #region mprop
        public List<TRIGGER_REF_CONDITIONAL> TRIGGER_REF_CONDITIONAL
        {
            get => m_TRIGGER_REF_CONDITIONAL; set => m_TRIGGER_REF_CONDITIONAL = value;
        }
        #endregion

        #region xml
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            XmlSupport.EnsureReady();
            ToXmlF(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlF(XmlStreamWriter sbXml, String sTag)
        {
            /* calculate capacity increment of stringbuilder: */
            var iCapacity = 5 + sTag.Length;
            // 5 + tag length covers '<', the tag, '>' and CRLF with one character to spare; the
            // children are appended by their own ToXml calls.
            sbXml.EnsureCapacity((UInt32)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            /* write to stream
            *  */
            // Value type Class: TRIGGER_REF_CONDITIONAL
            if (m_TRIGGER_REF_CONDITIONAL is not null)
            {
                foreach (var obj2 in m_TRIGGER_REF_CONDITIONAL)
                {
                    // Null entries are skipped rather than written as empty elements.
                    if (obj2 is not null)
                    {
                        obj2.ToXml(sbXml, "TRIGGER-REF-CONDITIONAL", "TRIGGER-REF-CONDITIONAL");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static BSW_CALLED_ENTITYISSUED_TRIGGERS FromXml(String sXml)
        {
            XmlSupport.EnsureReady();
            using (XmlStreamScanner scanner = new(sXml, "ISSUED-TRIGGERS", false))
            {
                // The end-tag flag is discarded when parsing from a standalone string.
                return FromXml(scanner, out Boolean bScanEndTag);
            }
        }

        internal static unsafe BSW_CALLED_ENTITYISSUED_TRIGGERS FromXml(XmlStreamScanner scanner, out Boolean bScanEndTag)
        {
            var obj = new BSW_CALLED_ENTITYISSUED_TRIGGERS();

            // No attributes are read. A plain '>' is consumed directly; otherwise
            // SkipToStartTagEnd passes over the rest of the start tag and reports whether a body
            // follows.
            bScanEndTag = true;
            if (*(UInt16*)(scanner.Buffer + scanner.Pos * 2) == '>')
            {
                scanner.Pos++;
            }
            else
            {
                bScanEndTag = scanner.SkipToStartTagEnd();
            }
            if (bScanEndTag)
            {
                // OpenTags records the expected child name at the new depth, and Depth is
                // decremented after the loop to restore the caller's nesting level.
                scanner.Depth++;
                scanner.OpenTags[scanner.Depth] = "TRIGGER-REF-CONDITIONAL";
                while (true)
                {
                    scanner.SkipWhitespace();
                    // 25 characters must be buffered: the '<', the 23-character child name, and
                    // the one character that IsNameEnd inspects at offset 24. IsNameEnd rejects a
                    // longer name that shares this prefix.
                    scanner.EnsureCapacity(25);
                    if (*(UInt16*)(scanner.Buffer + scanner.Pos * 2) != '<'
                        || *(UInt16*)(scanner.Buffer + (scanner.Pos + 1) * 2) != 'T'
                        || (*(UInt64*)(scanner.Buffer + (scanner.Pos + 1) * 2) - 19985036884443220uL
                            | *(UInt64*)(scanner.Buffer + (scanner.Pos + 5) * 2) - 12666726143819847uL
                            | *(UInt64*)(scanner.Buffer + (scanner.Pos + 9) * 2) - 12666674604212306uL
                            | *(UInt64*)(scanner.Buffer + (scanner.Pos + 13) * 2) - 19140633428951107uL
                            | *(UInt64*)(scanner.Buffer + (scanner.Pos + 17) * 2) - 22236836698259529uL
                            | (UInt32)(*(UInt32*)(scanner.Buffer + (scanner.Pos + 21) * 2) - 4259918u)
                            | (UInt16)(*(UInt16*)(scanner.Buffer + (scanner.Pos + 23) * 2) - 'L')) != 0uL
                        || !scanner.IsNameEnd(24u))
                    {
                        break;
                    }
                    // Pos moves past '<' and the name, which leaves the child parser at its
                    // attributes.
                    scanner.Pos += 24;
                    // The list is created lazily, so it stays null when the body holds no
                    // children.
                    obj.m_TRIGGER_REF_CONDITIONAL ??= new();
                    obj.m_TRIGGER_REF_CONDITIONAL.Add(ValreRex.ASLL.TRIGGER_REF_CONDITIONAL.FromXml(scanner, out Boolean bEND));
                    // bEND true means the child had a body, so its end tag must be matched here.
                    // 26 buffered characters cover '</', the name and the character after it.
                    if (bEND)
                    {
                        scanner.EnsureCapacity(26);
                        if (((UInt32)(*(UInt32*)(scanner.Buffer + scanner.Pos * 2) - 3080252u)
                            | *(UInt64*)(scanner.Buffer + (scanner.Pos + 2) * 2) - 19985036884443220uL
                            | *(UInt64*)(scanner.Buffer + (scanner.Pos + 6) * 2) - 12666726143819847uL
                            | *(UInt64*)(scanner.Buffer + (scanner.Pos + 10) * 2) - 12666674604212306uL
                            | *(UInt64*)(scanner.Buffer + (scanner.Pos + 14) * 2) - 19140633428951107uL
                            | *(UInt64*)(scanner.Buffer + (scanner.Pos + 18) * 2) - 22236836698259529uL
                            | (UInt32)(*(UInt32*)(scanner.Buffer + (scanner.Pos + 22) * 2) - 4259918u)
                            | (UInt16)(*(UInt16*)(scanner.Buffer + (scanner.Pos + 24) * 2) - 'L')) != 0uL)
                        {
                            scanner.ThrowEndTagExpected("TRIGGER-REF-CONDITIONAL");
                        }
                        // After the end-tag name, a '>' is consumed directly and anything else
                        // goes to SkipEndTagClose.
                        scanner.Pos += 25;
                        if (*(UInt16*)(scanner.Buffer + scanner.Pos * 2) == '>')
                        {
                            scanner.Pos++;
                        }
                        else
                        {
                            scanner.SkipEndTagClose();
                        }
                    }
                }
                // Spare list capacity is released once every child is read; the null-conditional
                // covers the case of no children.
                obj.m_TRIGGER_REF_CONDITIONAL?.TrimExcess();
                scanner.Depth--;
                // Whitespace is skipped so that the caller finds the container's end tag at Pos.
                scanner.SkipWhitespace();
            }
            else
            {
                scanner.SkipWhitespace();
            }

            return obj;
        }
        #endregion
    }
}
