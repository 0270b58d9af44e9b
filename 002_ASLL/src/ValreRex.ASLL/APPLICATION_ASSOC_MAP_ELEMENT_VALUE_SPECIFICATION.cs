/*
 * Reads and writes one APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION element with optional S
 * and T attributes and optional KEY and VALUE children. ToXml writes the start tag and its
 * attributes, has each non-null child write itself, then closes the tag. FromXml opens a scanner
 * on a string and hands it to ParseXml. Enclosing parsers also call ParseXml after they consume
 * the start-tag name. It leaves the scanner ready for the caller's end-tag check and uses
 * bScanEndTag to say whether an end tag follows.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    // Klasse: APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION
    public class APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION : ARObjectBase
    {
        /// <summary>
        /// Both child fields stay null when their element is absent, and ToXmlInternal then writes
        /// nothing for them.
        /// </summary>
        protected APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONKEY m_KEY;
        protected APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONVALUE m_VALUE;

        public APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONKEY KEY
        {
            get
            {
                return m_KEY;
            }

            set
            {
                m_KEY = value;
            }
        }

        public APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONVALUE VALUE
        {
            get
            {
                return m_VALUE;
            }

            set
            {
                m_VALUE = value;
            }
        }

        /// <summary>
        /// Writes the element through ToXmlInternal, then a CRLF after the closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            TraceEnvironment.EnsureSTAThread();

            this.ToXmlInternal(sbXml, sTag, sType);

            sbXml.WriteText('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // calculate length of xml-code
            int iLen;
            // This is an estimated size reserved before writing. It counts the tag, the S and T
            // texts when present (scaled by 8 per character) and fixed allowances. For example,
            // tag "X" with a 3-character S and no T gives 5+1+5+24+5+0+49+12 = 101.
            iLen = 5 + sTag.Length // <TAG>
                       + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8)
                + 49 // children start tags and last end tag
                + 12;
            sbXml.IncreaseBufferBy((uint)iLen);

            // append xml-code to buffer
            sbXml.WriteText('<');
            sbXml.WriteText(sTag);

            // The xsi:type attribute is added only when the caller's expected type differs from
            // this class's type name. The tuple list passes the same string for both, so its items
            // carry none.
            if (sType != "APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION")
            {
                sbXml.WriteText(" xsi:type=\"APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION\"");
            }

            // Only null omits an attribute, so an empty string is still written as S="".
            if (m_S != null)
            {
                sbXml.WriteText(" S=\"");
                sbXml.WriteVeryLongText(m_S);
                sbXml.WriteText('"');
            }

            if (m_T != null)
            {
                sbXml.WriteText(" T=\"");
                sbXml.WriteVeryLongText(m_T);
                sbXml.WriteText('"');
            }

            // The start tag is always closed with '>' and a line break, even when no child
            // follows.
            sbXml.WriteText('>', '\r', '\n');

            if (m_KEY != null)
            {
                m_KEY.ToXml(sbXml, "KEY");
            }

            if (m_VALUE != null)
            {
                m_VALUE.ToXml(sbXml, "VALUE");
            }

            // sTag is reused so the end tag matches whatever name the caller chose for the start
            // tag.
            sbXml.WriteEndTag(sTag);
        }

        public static APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION FromXml(string sXml)
        {
            TraceEnvironment.EnsureSTAThread();

            // The scanner is disposed whether parsing returns or throws. The end-tag flag is
            // discarded because a top-level call has no enclosing parser to act on it.
            using (XmlScan s = new XmlScan(sXml, "APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION", false))
            {
                bool bScan;
                return APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION.ParseXml(s, out bScan);
            }
        }

        /// <summary>
        /// Expects the scanner just past the element name in the start tag. It reads the
        /// attributes, then KEY and VALUE in that order, and returns with bScanEndTag telling the
        /// caller whether to match an end tag.
        /// </summary>
        internal static unsafe APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION ParseXml(XmlScan s, out bool bScanEndTag)
        {
            APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION arc = new APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION();

            bool isSet_S = false;
            bool isSet_T = false;
            // Loops until '>' or '/>'. S and T may come in any order, each at most once, and other
            // attributes are skipped. For example, S=.. foo=.. T=.. sets both fields and ignores
            // foo, while a second S throws EXSCT_ATTRIBS_ONCE.
            for (;;/* read all attributes, that may come in any order */)
            {
                s.SkipBlank();

                // attribute "S"
                s.NeedBytes(2);
                // Two bytes were requested just before, so both the name character and '=' can be
                // compared. DebugInfo holds the attribute under test and is cleared after the
                // loop.
                s.DebugInfo = "S";
                if (s.pBuffer[s.iPos] == 'S' && s.pBuffer[s.iPos + 1] == '=')
                {
                    s.iPos += 2;

                    if (isSet_S)
                    {
                        throw new XmlScanException(Error.EXSCT_ATTRIBS_ONCE, "S", s.LinesScannedSoFar);
                    }

                    arc.m_S = s.ReadVeryLongText();
                    isSet_S = true;
                }
                else
                {
                    // attribute "T"
                    s.DebugInfo = "T";
                    if (s.pBuffer[s.iPos] == 'T' && s.pBuffer[s.iPos + 1] == '=')
                    {
                        s.iPos += 2;

                        if (isSet_T)
                        {
                            throw new XmlScanException(Error.EXSCT_ATTRIBS_ONCE, "T", s.LinesScannedSoFar);
                        }

                        arc.m_T = s.ReadVeryLongText();
                        isSet_T = true;
                    }
                    else
                    {
                        // && binds tighter than ||, so this accepts either a lone '>' or the pair
                        // '/>'.
                        if (s.pBuffer[s.iPos] == '>' || s.pBuffer[s.iPos] == '/' && s.pBuffer[s.iPos + 1] == '>')
                        {
                            break;
                        }
                        else
                        {
                            s.SkipAttribute();
                        }
                    }
                }
            }

            s.DebugInfo = null;

            // A plain '>' means content follows. Otherwise the result of ScanStartTagEnd decides,
            // and when it is false no child or end tag is scanned.
            bScanEndTag = true;
            if (s.pBuffer[s.iPos] == '>')
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }

            if (bScanEndTag)
            {
                s.SkipBlank();

                // lvl and ElementStack are raised before each child and lowered after it, so the
                // stack names the child being looked for while it is parsed.
                s.lvl++;
                s.ElementStack[s.lvl] = "KEY";

                // start element "KEY"
                s.NeedBytes(5);
                // KEY is optional: if the text is not "<KEY", m_KEY stays null and the same
                // position is tried as VALUE. KEY is checked only before VALUE, so a VALUE that
                // comes first leaves m_KEY null.
                if (s.pBuffer[s.iPos] == '<'
                    && s.pBuffer[s.iPos + 1] == 'K'
                    && s.pBuffer[s.iPos + 2] == 'E'
                    && s.pBuffer[s.iPos + 3] == 'Y'
                    && s.HasBytes(4u))
                {
                    s.iPos += 4;
                    bool @bScanEnd_KEY;
                    // The child parser reads KEY's own attributes and content. Its out flag says
                    // whether a "</KEY" end tag must follow.
                    arc.m_KEY = APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONKEY.ParseXml(s, out @bScanEnd_KEY);
                    if (@bScanEnd_KEY)
                    {
                        // end element "</KEY"
                        s.NeedBytes(6);
                        // Six bytes cover "</KEY" plus the next character, which is then tested
                        // for '>'. Any mismatch raises an error naming KEY.
                        if (s.pBuffer[s.iPos] != '<'
                            || s.pBuffer[s.iPos + 1] != '/'
                            || s.pBuffer[s.iPos + 2] != 'K'
                            || s.pBuffer[s.iPos + 3] != 'E'
                            || s.pBuffer[s.iPos + 4] != 'Y')
                        {
                            s.RaiseXmlGarbage("KEY");
                        }

                        s.iPos += 5;

                        // When the character after the name is not '>', ScanEndTagEnd handles the
                        // rest of the end tag.
                        if (s.pBuffer[s.iPos] != '>')
                        {
                            s.ScanEndTagEnd();
                        }
                        else
                        {
                            s.iPos++;
                        }
                    }
                }

                s.lvl--;
                s.SkipBlank();

                s.lvl++;
                s.ElementStack[s.lvl] = "VALUE";

                // start element "VALUE"
                s.NeedBytes(7);
                // VALUE is matched the same way, with seven bytes for "<VALUE" plus one, and it
                // stays null when absent.
                if (s.pBuffer[s.iPos] == '<'
                    && s.pBuffer[s.iPos + 1] == 'V'
                    && s.pBuffer[s.iPos + 2] == 'A'
                    && s.pBuffer[s.iPos + 3] == 'L'
                    && s.pBuffer[s.iPos + 4] == 'U'
                    && s.pBuffer[s.iPos + 5] == 'E'
                    && s.HasBytes(6u))
                {
                    s.iPos += 6;
                    bool @bScanEnd_VALUE;
                    arc.m_VALUE = APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONVALUE.ParseXml(s, out @bScanEnd_VALUE);
                    if (@bScanEnd_VALUE)
                    {
                        // end element "</VALUE"
                        s.NeedBytes(8);
                        if (s.pBuffer[s.iPos] != '<'
                            || s.pBuffer[s.iPos + 1] != '/'
                            || s.pBuffer[s.iPos + 2] != 'V'
                            || s.pBuffer[s.iPos + 3] != 'A'
                            || s.pBuffer[s.iPos + 4] != 'L'
                            || s.pBuffer[s.iPos + 5] != 'U'
                            || s.pBuffer[s.iPos + 6] != 'E')
                        {
                            s.RaiseXmlGarbage("VALUE");
                        }

                        s.iPos += 7;

                        if (s.pBuffer[s.iPos] != '>')
                        {
                            s.ScanEndTagEnd();
                        }
                        else
                        {
                            s.iPos++;
                        }
                    }
                }

                s.lvl--;
                s.SkipBlank();
            }
            else
            {
                // Both branches end at SkipBlank so the caller sees the next tag rather than
                // whitespace.
                s.SkipBlank();
            }

            return arc;
        }
    }
}
