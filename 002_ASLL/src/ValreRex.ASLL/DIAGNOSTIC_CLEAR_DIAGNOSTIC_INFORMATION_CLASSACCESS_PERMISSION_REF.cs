/*
 * Writes and parses one reference element that has a required DEST enum attribute, five optional
 * string attributes (S, T, BASE, BLUEPRINT-VALUE, INDEX) and escaped text content. ToXml runs the
 * DevTools thread check and then WriteXml, which reserves writer space and emits the start tag,
 * attributes, text and end tag. FromXml wraps a string in a scanner and hands it to ReadXml.
 * ReadXml accepts attributes in any order, rejects a repeated attribute or a missing DEST, and
 * then reads the text body.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSACCESS_PERMISSION_REF;
using System;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools.Xml;
using Literals = ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_LITERALS;
// using DevTools = ValreRex.Toolbox.DevTools.DevTools; (no such class: DevTools is ValreRex.ASLL.DevTools, the licence guard)

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSACCESS_PERMISSION_REF : ARRefBase
    {


        /// <summary>
        /// Written and read as the DEST attribute; ReadXml throws when DEST is absent, so any
        /// instance it returns has this set from the input.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; null gives an empty body, and ReadXml leaves it null when its out flag
        /// comes back false.
        /// </summary>
        protected string m_Value;


        /// <summary>
        /// The setter does no range check; WriteXml writes a name only for values below 1.
        /// </summary>
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set
            {
                m_DEST = value;
            }
        }



        public string Value
        {
            get { return m_Value; }
            set
            {
                m_Value = value;
            }
        }




        /// <summary>
        /// Appends CR LF after the element, so each top-level call ends its own line.
        /// </summary>
        public override
        void ToXml(XmlStreamWriter sbXml, string sTag, string sType
        )
        {
            DevTools.VerifyInUIThread();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }


        internal
        void WriteXml(XmlStreamWriter sbXml, string sTag, string sType
        )
        {
            // Unchecked, so a size sum that overflows wraps instead of throwing.
            unchecked
            {
                // Fixed counts plus 8 per character of each non-null optional string; for example,
                // with tag "X" and all strings null the sum is 166.
                int iBytesNeeded = 5 + sTag.Length + 8 + 28 + 5 + ((m_S != null ? m_S.Length * 8 : 0)) + 5 + ((m_T != null ? m_T.Length * 8 : 0)) + 8 + ((m_BASE != null ? m_BASE.Length * 8 : 0)) + 19 + ((m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)) + 9 + ((m_INDEX != null ? m_INDEX.Length * 8 : 0)) + 66 + 12;
                sbXml.Reserve((uint)(iBytesNeeded));
                sbXml.Append('<');
                sbXml.Append(sTag);
                // xsi:type is emitted only when the caller's type name differs from this element's
                // own name.
                if (sType != "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION-CLASSACCESS-PERMISSION-REF")
                    sbXml.Append(" xsi:type=\"DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION-CLASSACCESS-PERMISSION-REF\"");
                sbXml.Append(" DEST=\"");
                // Only values below 1 index Literals.Names; for example, value 0 writes Names[0],
                // while value 1 leaves DEST="" empty.
                if ((1 > (int)m_DEST))
                    sbXml.AppendLiteral(Literals.Names[(int)m_DEST]);
                sbXml.Append('"');
                // Each optional attribute is written only when it is non-null, always in the order
                // S, T, BASE, BLUEPRINT-VALUE, INDEX, and is escaped; an empty string still writes
                // the attribute with an empty value.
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
                if (m_BASE != null)
                {
                    sbXml.Append(" BASE=\"");
                    sbXml.AppendEscaped(m_BASE);
                    sbXml.Append('"');
                }
                if (m_BLUEPRINT_VALUE != null)
                {
                    sbXml.Append(" BLUEPRINT-VALUE=\"");
                    sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                    sbXml.Append('"');
                }
                if (m_INDEX != null)
                {
                    sbXml.Append(" INDEX=\"");
                    sbXml.AppendEscaped(m_INDEX);
                    sbXml.Append('"');
                }
                sbXml.Append('>');
                // A null value produces an open tag followed directly by the end tag.
                if (m_Value != null)
                    sbXml.AppendEscaped(m_Value);
                sbXml.AppendEndTag(sTag);
            }
        }


        public
        static DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSACCESS_PERMISSION_REF FromXml
        (string sXml
        )
        {
            DevTools.VerifyInUIThread();
            // The scanner is created with the expected tag "ACCESS-PERMISSION-REF" and is disposed
            // when parsing ends or throws.
            using (XmlScanner s = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                bool bScanEndTag;
                // There is no enclosing element at top level, so the end-tag flag is discarded.
                return ReadXml(s, out bScanEndTag);
            }
        }


        /// <summary>
        /// Starts inside a start tag, just past the element name, because the loop tests for
        /// attribute names at once. The out flag reports whether a body was read, so the caller
        /// knows whether to match an end tag.
        /// </summary>
        internal
        static DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSACCESS_PERMISSION_REF ReadXml(XmlScanner s, out bool bScanEndTag
        )
        {
            DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSACCESS_PERMISSION_REF sOut = new DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATION_CLASSACCESS_PERMISSION_REF();
            unsafe
            {
                // One flag per attribute, in test order; a flag that is already set means the
                // attribute has appeared twice.
                bool bMini0 = false;
                bool bMini1 = false;
                bool bMini2 = false;
                bool bMini3 = false;
                bool bMini4 = false;
                bool bMini5 = false;
                // Each pass consumes one attribute, or it exits at '>' or "/>".
                for (; ; )
                {
                    s.SkipWhitespace();
                    // Reserves buffer room before the raw pointer reads below.
                    s.Reserve(16);
                    // CurrentAttribute is updated before each test.
                    s.CurrentAttribute = "DEST";
                    // The single-character check short-circuits before the wide test. The wide
                    // test subtracts constants from the bytes at Position and ORs the differences,
                    // so it is zero only when every byte matches; Position then moves 5 past the
                    // match.
                    if (s.Buffer[s.Position + 1] == 'E'
                        && ((*((long*)(&(s.Buffer[s.Position])))) - 23644254530502724L
                            | (long)(ulong)(uint)(s.Buffer[s.Position + 4] - '=')) == 0L)
                    {
                        s.Position += 5;
                        if (bMini0)
                            throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
                        // ReadEnumAttribute maps the text to an index in Literals.Names.
                        sOut.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ReadEnumAttribute(Literals.Names);
                        bMini0 = true;
                        continue;
                    }
                    s.CurrentAttribute = "S";
                    // A single 4-byte compare covers the matched text for this two-byte match.
                    if ((*((uint*)(&(s.Buffer[s.Position])))) == 3997779U)
                    {
                        s.Position += 2;
                        if (bMini1)
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                        sOut.m_S = s.ReadAttributeValue();
                        bMini1 = true;
                        continue;
                    }
                    s.CurrentAttribute = "T";
                    if ((*((uint*)(&(s.Buffer[s.Position])))) == 3997780U)
                    {
                        s.Position += 2;
                        if (bMini2)
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                        sOut.m_T = s.ReadAttributeValue();
                        bMini2 = true;
                        continue;
                    }
                    s.CurrentAttribute = "BASE";
                    if (s.Buffer[s.Position + 1] == 'A'
                        && ((*((long*)(&(s.Buffer[s.Position])))) - 19422129879580738L
                            | (long)(ulong)(uint)(s.Buffer[s.Position + 4] - '=')) == 0L)
                    {
                        s.Position += 5;
                        if (bMini3)
                            throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
                        sOut.m_BASE = s.ReadAttributeValue();
                        bMini3 = true;
                        continue;
                    }
                    s.CurrentAttribute = "BLUEPRINT-VALUE";
                    // Four 8-byte words are compared, and Position advances 16 on a match.
                    if (s.Buffer[s.Position + 1] == 'L'
                        && ((*((long*)(&(s.Buffer[s.Position])))) - 19422138470236226L
                            | (*((long*)(&(s.Buffer[s.Position + 4])))) - 21955361721417808L
                            | (*((long*)(&(s.Buffer[s.Position + 8])))) - 18296242856329300L
                            | (*((long*)(&(s.Buffer[s.Position + 12])))) - 17170269937664076L) == 0L)
                    {
                        s.Position += 16;
                        if (bMini4)
                            throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
                        sOut.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                        bMini4 = true;
                        continue;
                    }
                    s.CurrentAttribute = "INDEX";
                    if (s.Buffer[s.Position + 1] == 'N'
                        && ((*((long*)(&(s.Buffer[s.Position])))) - 19422065455923273L
                            | (long)(ulong)((*((uint*)(&(s.Buffer[s.Position + 4])))) - 3997784U)) == 0L)
                    {
                        s.Position += 6;
                        if (bMini5)
                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
                        sOut.m_INDEX = s.ReadAttributeValue();
                        bMini5 = true;
                        continue;
                    }
                    // '>' or "/>" ends the attribute list.
                    if (s.Buffer[s.Position] == '>' || (s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>'))
                        break;
                    // Unknown attributes are skipped, not rejected.
                    s.SkipAttribute();
                }
                s.CurrentAttribute = null;
                // DEST is required; the error names the element type, not the attribute.
                if (!bMini0)
                    throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATION-CLASSACCESS-PERMISSION-REF", s.Location);
                // '>' means a body follows; otherwise ScanValueTagClose decides whether one does.
                bScanEndTag = true;
                if (s.Buffer[s.Position] == '>')
                    s.Position++;
                else
                    bScanEndTag = s.ScanValueTagClose();
                if (bScanEndTag)
                {
                    string sVal0 = s.ReadText();
                    // The first text chunk and the remaining text are joined into one value.
                    sOut.m_Value = sVal0 + s.ReadRemainingText();
                    s.SkipWhitespace();
                }
                else
                    s.SkipWhitespace();
            }
            return sOut;
        }


    }
}
