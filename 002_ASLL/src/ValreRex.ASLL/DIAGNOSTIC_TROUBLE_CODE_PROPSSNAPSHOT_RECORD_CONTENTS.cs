/*
 * Writes and reads an XML element whose content is a list of
 * DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL children of type
 * DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL. Output flows from ToXml into ToXml_, which
 * frames the children between the open and end tag. Input flows from FromXml into ReadXml, which
 * matches each child start tag and hands it to the child type's own ReadXml. The scanner's
 * position s.n and its depth are shared state: each ReadXml starts just past a tag name and leaves
 * s.n after what it consumed. The out flag from ReadXml tells the caller whether it still has to
 * match a closing tag.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_PROPSSNAPSHOT_RECORD_CONTENTS;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_TROUBLE_CODE_PROPSSNAPSHOT_RECORD_CONTENTS
    {
        /// <summary>
        /// Calls InjectSerializers before writing, then ends the element with CRLF after ToXml_
        /// returns.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            SerializerSetup.InjectSerializers();


            ToXml_(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }
        
        internal void ToXml_(XmlStreamWriter sbXml, string sTag)
        {
            // <SNAPSHOT-RECORD-CONTENTS>\r\n
            const int C_OPEN_TAG_FIXED_LENGTH = 5;
            // For the 24-character tag SNAPSHOT-RECORD-CONTENTS, 5 + 24 = 29 characters are
            // reserved before the open tag is written.
            int nCapacity = C_OPEN_TAG_FIXED_LENGTH + sTag.Length;
            sbXml.Check((uint)nCapacity);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');

            // Child elements
            if (this.m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL != null)
            {
                // DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL
                foreach (var onem in m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL)
                {
                    // Null list items produce no output, and a null list writes only the open and
                    // end tags.
                    if (onem != null)
                    {
                        // Each child writes its own element under the tag name passed here.
                        onem.ToXml(sbXml, 
                            "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL",
                            "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL");
                    }
                }
            }
            // </SNAPSHOT-RECORD-CONTENTS>
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// 
        /// <para>XML elementtejä</para>
        /// </summary>
        protected System.Collections.Generic.List<DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL> m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL;
        /// <summary>
        /// 
        /// <para>XML elementtejä</para>
        /// </summary>
        public System.Collections.Generic.List<DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL> DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL
        {
            get { return m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL; }
            set { m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL = value; }
        }
        /// <param name="sXml">XML-teksti</param>
        /// <returns>Luotu DIAGNOSTIC_TROUBLE_CODE_PROPSSNAPSHOT_RECORD_CONTENTS-olio.</returns>
        public static DIAGNOSTIC_TROUBLE_CODE_PROPSSNAPSHOT_RECORD_CONTENTS FromXml(string sXml)
        {
            SerializerSetup.InjectSerializers();

            // The using block disposes the scanner even if ReadXml throws; the end-tag flag it
            // returns is discarded.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SNAPSHOT-RECORD-CONTENTS", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }

    /// <summary>
    /// Starts with s.n just past this element's name, builds a fresh instance, and sets bScanEndTag
    /// so the caller knows whether a closing tag follows.
    /// </summary>
    internal unsafe static DIAGNOSTIC_TROUBLE_CODE_PROPSSNAPSHOT_RECORD_CONTENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
            DIAGNOSTIC_TROUBLE_CODE_PROPSSNAPSHOT_RECORD_CONTENTS _this = new DIAGNOSTIC_TROUBLE_CODE_PROPSSNAPSHOT_RECORD_CONTENTS();
            bScanEndTag = true;

            // A '>' directly after the name means a body follows. Otherwise the scanner's helper
            // decides, and a false result skips the child loop entirely.
            if (s.buf[s.n] == '>')
            {
                s.n++;
            }
            else
            {
                bScanEndTag = s.ScanEndOfTagOrWhiteSpace();
            }

            // Children are searched only when a body follows; in both branches
            // CheckReadEndOfStartTag runs before returning.
            if (bScanEndTag)
            {
                // Child elements
                s.depth++;
                // Records the expected child name one level deeper; depth is decremented again
                // after the loop.
                s.localNames[s.depth] = "DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL";
                for (;;)
                {
                    // NOT TRIMMING
                    s.CheckReadEndOfStartTag();
                    // 48 = '<' + the 46-character name + one trailing character tested by
                    // ScanWhSp.
                    s.CheckLength(48);
                    // Eleven long reads and a final uint cover the 46 name characters (11 × 4 + 2
                    // = 46). Any nonzero difference makes the OR nonzero, which sends control to
                    // the break.
                    if (*(char*)((byte*)s.buf + s.n * sizeof(char)) != '<' ||
                        *(char*)((byte*)s.buf + (s.n + 1) * sizeof(char)) != 'D' ||
                            (
                            *(long*)((byte*)s.buf + (s.n + 1) * sizeof(char)) - 19985002524115012L /*DIAG*/ |
                            *(long*)((byte*)s.buf + (s.n + 5) * sizeof(char)) - 23644254531158094L /*NOST*/ |
                            *(long*)((byte*)s.buf + (s.n + 9) * sizeof(char)) - 19140491694243913L /*IC-D*/ |
                            *(long*)((byte*)s.buf + (s.n + 13) * sizeof(char)) - 12666653130358849L /*ATA-*/ |
                            *(long*)((byte*)s.buf + (s.n + 17) * sizeof(char)) - 21955344540631113L /*IDEN*/ |
                            *(long*)((byte*)s.buf + (s.n + 21) * sizeof(char)) - 20547973952372820L /*TIFI*/ |
                            *(long*)((byte*)s.buf + (s.n + 25) * sizeof(char)) - 23362616345886789L /*ER-S*/ |
                            *(long*)((byte*)s.buf + (s.n + 29) * sizeof(char)) - 23081141369307205L /*ET-R*/ |
                            *(long*)((byte*)s.buf + (s.n + 33) * sizeof(char)) - 18859016717729861L /*EF-C*/ |
                            *(long*)((byte*)s.buf + (s.n + 37) * sizeof(char)) - 20547965362765903L /*ONDI*/ |
                            *(long*)((byte*)s.buf + (s.n + 41) * sizeof(char)) - 21955387490631764L /*TION*/ |
                            *(uint*)((byte*)s.buf + (s.n + 45) * sizeof(char)) - 4980801 /*AL*/) != 0L ||
                        s.ScanWhSp((uint)47) != true)
                    {
                        // The first sibling that is not this child ends the loop, with s.n left at
                        // its '<'.
                        break;
                    }
                    // Moves past '<' and the name, 1 + 46 = 47 characters, before the child parses
                    // its own start tag.
                    s.n += 47;
                    // No list is allocated until the first child is seen, so an element with no
                    // children keeps a null list.
                    if (_this.m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL == null)
                    {
                        _this.m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL = new System.Collections.Generic.List<DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL>();
                    }
                    bool p;
                    _this.m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL.Add(
                        ValreRex.ASLL.DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL.ReadXml(s, out p)
                        );
                    // When p is false, the child consumed no body, and no closing tag is expected
                    // for it.
                    if (p)
                    {
                        // "</" plus the name is 2 + 46 = 48 characters, and the '>' at index 48
                        // makes 49.
                        s.CheckLength(49);
                        if ((*(uint*)((byte*)s.buf + s.n * sizeof(char)) - 3080252 /*</*/ | 
                             *(long*)((byte*)s.buf + (s.n + 2) * sizeof(char)) - 19985002524115012L /*DIAG*/ |
                             *(long*)((byte*)s.buf + (s.n + 6) * sizeof(char)) - 23644254531158094L /*NOST*/ |
                             *(long*)((byte*)s.buf + (s.n + 10) * sizeof(char)) - 19140491694243913L /*IC-D*/ |
                             *(long*)((byte*)s.buf + (s.n + 14) * sizeof(char)) - 12666653130358849L /*ATA-*/ |
                             *(long*)((byte*)s.buf + (s.n + 18) * sizeof(char)) - 21955344540631113L /*IDEN*/ |
                             *(long*)((byte*)s.buf + (s.n + 22) * sizeof(char)) - 20547973952372820L /*TIFI*/ |
                             *(long*)((byte*)s.buf + (s.n + 26) * sizeof(char)) - 23362616345886789L /*ER-S*/ |
                             *(long*)((byte*)s.buf + (s.n + 30) * sizeof(char)) - 23081141369307205L /*ET-R*/ |
                             *(long*)((byte*)s.buf + (s.n + 34) * sizeof(char)) - 18859016717729861L /*EF-C*/ |
                             *(long*)((byte*)s.buf + (s.n + 38) * sizeof(char)) - 20547965362765903L /*ONDI*/ |
                             *(long*)((byte*)s.buf + (s.n + 42) * sizeof(char)) - 21955387490631764L /*TION*/ |
                             *(uint*)((byte*)s.buf + (s.n + 46) * sizeof(char)) - 4980801 /*AL*/)
                            != 0L
                            )
                        {
                            // A closing tag with a different name is reported as a missing tag.
                            s.Err_MissingTag("DIAGNOSTIC-DATA-IDENTIFIER-SET-REF-CONDITIONAL");
                        }
                        s.n += 48;
                        if (s.buf[s.n] == '>')
                        {
                            s.n++;
                        }
                        else
                        {
                            // Any character other than '>' right after the closing name is
                            // reported as an error.
                            s.Err_MissingEndOfTag();
                        }
                    }
                }
                // TrimExcess
                if (_this.m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL != null)
                {
                    // Drops unused list capacity once all children are read.
                    _this.m_DIAGNOSTIC_DATA_IDENTIFIER_SET_REF_CONDITIONAL.TrimExcess();
                }
                // Restores the depth that was raised for the child loop.
                s.depth--;
                // NOT TRIMMING
                s.CheckReadEndOfStartTag();
            }
            else
            {
                // NOT TRIMMING
                s.CheckReadEndOfStartTag();
            }

            return _this;
        }
    }
} // namespace ValreRex.ASLL
