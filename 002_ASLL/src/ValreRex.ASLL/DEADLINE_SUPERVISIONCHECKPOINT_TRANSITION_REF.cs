/*
 * Writes a reference element to XML and reads it back. The element has a required DEST enum
 * attribute, five optional string attributes and text content. ToXml wraps ToXmlImpl and adds a
 * line break, while ToXmlImpl reserves buffer space and then writes the start tag, the attributes,
 * the encoded text and the end tag. FromXml opens a scanner over a string and passes it to
 * ScanElement, which matches attribute names, rejects duplicates and a missing DEST, then reads
 * the text. MatchAttribute moves the scanner only on a full match, so a failed test leaves the
 * position for the next candidate.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DEADLINE_SUPERVISIONCHECKPOINT_TRANSITION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DEADLINE_SUPERVISIONCHECKPOINT_TRANSITION_REF : ARRefBase
    {
        /// <summary>
        /// Backing field for the DEST attribute, which is always written; ScanElement throws when
        /// the attribute is absent.
        /// </summary>
        protected CHECKPOINT_TRANSITION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; it stays null when the parsed element is self-closing.
        /// </summary>
        protected string m_Value;
        public CHECKPOINT_TRANSITION__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }

            set
            {
                m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return m_Value;
            }

            set
            {
                m_Value = value;
            }
        }
        /// <summary>
        /// Adds CR LF after the element so consecutive elements land on separate lines. Code inside
        /// the assembly can call ToXmlImpl directly to avoid the line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlImpl(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper estimate of the characters needed: fixed markup plus eight per character of
            // each present attribute value. With a one-character tag and every optional attribute
            // null it is 5+1+8+21+5+5+8+19+9+45+12 = 138.
            int nLength = 5 + sTag.Length
                + 8 + 21
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 45 + 12;

            sbXml.Expand((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // The type marker is written only when the expected type differs from this element's
            // own type name, so a slot declared with this exact type gets no xsi:type.
            if (sType != "DEADLINE-SUPERVISIONCHECKPOINT-TRANSITION-REF")
            {
                sbXml.Append(" xsi:type=\"DEADLINE-SUPERVISIONCHECKPOINT-TRANSITION-REF\"");
            }

            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(XmlEnumNames.CheckpointTransitionSubtypes[(int)m_DEST]);
            }
            sbXml.Append('\"');

            // Optional attributes are written only when non-null, with their values encoded, in
            // the order S, T, BASE, BLUEPRINT-VALUE, INDEX. The scanner accepts them in any order.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendWithEncode(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendWithEncode(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendWithEncode(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendWithEncode(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendWithEncode(m_INDEX);
                sbXml.Append('\"');
            }

            // An empty or null value still produces a separate end tag rather than a self-closing
            // tag.
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendWithEncode(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }

        public static DEADLINE_SUPERVISIONCHECKPOINT_TRANSITION_REF FromXml(string sXml)
        {
            using (XmlScanner scanner = new XmlScanner(sXml, "CHECKPOINT-TRANSITION-REF", false))
            {
                bool bScanEndTag;
                return ScanElement(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Compares the buffer at the current position with sName one character at a time and
        /// returns false at the first difference without moving Pos. Because each name includes its
        /// '=', an attribute such as "SIZE=" fails on its second character instead of matching
        /// "S=".
        /// </summary>
        private static unsafe bool MatchAttribute(XmlScanner scanner, string sName)
        {
            char* pBuffer = scanner.Buffer + scanner.Pos;
            for (int i = 0; i < sName.Length; i++)
            {
                if (pBuffer[i] != sName[i])
                {
                    return false;
                }
            }
            scanner.Pos += (uint)sName.Length;
            return true;
        }

        /// <summary>
        /// Parses the attributes and content of one element into a new object. bScanEndTag tells
        /// the caller whether content and an end tag followed, or whether the start tag closed
        /// itself. The flags below record which attributes have already been seen.
        /// </summary>
        internal static unsafe DEADLINE_SUPERVISIONCHECKPOINT_TRANSITION_REF ScanElement(XmlScanner scanner, out bool bScanEndTag)
        {
            DEADLINE_SUPERVISIONCHECKPOINT_TRANSITION_REF obj = new DEADLINE_SUPERVISIONCHECKPOINT_TRANSITION_REF();
            bool bDEST = false;
            bool bS    = false;
            bool bT    = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true)
            {
                scanner.SkipWhitespace();
                // 16 is the length of "BLUEPRINT-VALUE=", the longest candidate, so each
                // MatchAttribute call compares at most that many characters.
                scanner.Expand(16);
                // The scanner holds the name currently being tried while this attribute is
                // scanned; it is cleared once the loop ends.
                scanner.AttributeName = "DEST";
                if (MatchAttribute(scanner, "DEST="))
                {
                    // A second DEST in the same start tag raises DuplicateAttribute; each
                    // attribute below follows the same rule.
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", scanner.Position);
                    }
                    // The value is looked up in the same enum name table that ToXmlImpl writes
                    // from, and its result is cast to the enum.
                    obj.m_DEST = (CHECKPOINT_TRANSITION__SUBTYPES_ENUM)scanner.ScanEnum(XmlEnumNames.CheckpointTransitionSubtypes);
                    bDEST = true;
                }
                else
                {
                    scanner.AttributeName = "S";
                    if (MatchAttribute(scanner, "S="))
                    {
                        if (bS)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", scanner.Position);
                        }
                        obj.m_S = scanner.GetStringValue();
                        bS = true;
                    }
                    else
                    {
                        scanner.AttributeName = "T";
                        if (MatchAttribute(scanner, "T="))
                        {
                            if (bT)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", scanner.Position);
                            }
                            obj.m_T = scanner.GetStringValue();
                            bT = true;
                        }
                        else
                        {
                            scanner.AttributeName = "BASE";
                            if (MatchAttribute(scanner, "BASE="))
                            {
                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", scanner.Position);
                                }
                                obj.m_BASE = scanner.GetStringValue();
                                bBASE = true;
                            }
                            else
                            {
                                scanner.AttributeName = "BLUEPRINT-VALUE";
                                if (MatchAttribute(scanner, "BLUEPRINT-VALUE="))
                                {
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", scanner.Position);
                                    }
                                    obj.m_BLUEPRINT_VALUE = scanner.GetStringValue();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    scanner.AttributeName = "INDEX";
                                    if (MatchAttribute(scanner, "INDEX="))
                                    {
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", scanner.Position);
                                        }
                                        obj.m_INDEX = scanner.GetStringValue();
                                        bINDEX = true;
                                        // The other branches reach the end of the loop body and
                                        // repeat the loop in the same way.
                                        continue;
                                    }

                                    // The end of the start tag is tested only after every known
                                    // name has failed to match.
                                    if (scanner.Buffer[scanner.Pos] == '>' || (scanner.Buffer[scanner.Pos] == '/' && scanner.Buffer[scanner.Pos + 1] == '>'))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // An unrecognised attribute is passed over by the scanner,
                                        // and the loop tries again at the next attribute.
                                        scanner.SkipAttributeName();
                                    }

                                }
                            }
                        }
                    }
                }
            }

            scanner.AttributeName = null;

            // DEST is the only mandatory attribute; the error names the element type rather than
            // the attribute.
            if (!bDEST)
            {
                throw new XmlScanException(Error.ExpectedAttribute, "DEADLINE-SUPERVISIONCHECKPOINT-TRANSITION-REF", scanner.Position);
            }

            bScanEndTag = true;

            // A plain '>' means content follows. Otherwise ScanStartTagEnd decides, and a false
            // result marks a self-closing tag.
            if (scanner.Buffer[scanner.Pos] == '>')
            {
                scanner.Pos++;
            }
            else
            {
                bScanEndTag = scanner.ScanStartTagEnd();
            }


            if (bScanEndTag)
            {
                string s = scanner.ScanText();
                // The stored value is the first scanned text followed by the text that runs up to
                // the end tag, joined in that order.
                obj.m_Value = s + scanner.ScanTextToEndTag();
                scanner.SkipWhitespace();
            }
            else
            {
                // Both branches skip trailing whitespace, so the caller continues at the next
                // markup.
                scanner.SkipWhitespace();
            }

            return obj;
        }
    }
}
