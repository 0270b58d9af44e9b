/*
 * Converts one reference element between XML text and an object holding a required DEST enum, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and the element's text. ToXml
 * delegates to ToXmlAttributes, which writes the start tag, any non-null attributes, the escaped
 * text and the end tag into a shared XmlStreamWriter. FromXml(string) wraps the text in a scanner
 * and hands it to the scanner-based FromXml, which matches attribute names by comparing blocks of
 * raw characters. That method then reads the inner text and the end tag, leaving the scanner just
 * past the element for a caller that parses enclosing content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_PROVIDED_EVENT_GROUPSD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SOMEIP_PROVIDED_EVENT_GROUPSD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF : ARRefBase
    {
        /// <summary>
        /// Backing field for DEST. It is written to the DEST attribute on output, and parsing fails
        /// unless the attribute is present.
        /// </summary>
        protected SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG__SUBTYPES_ENUM m_DEST;
        public SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG__SUBTYPES_ENUM DEST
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

        /// <summary>
        /// Element text content; null produces an element with nothing between the tags.
        /// </summary>
        protected string m_Value;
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
        /// Writes the complete element and then a line break, so ToXmlAttributes can be reused by
        /// callers that add their own separators.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Called before any serialization work; FromXml(string) makes the same call on entry.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            ToXmlAttributes(sbXml, sTag, sType);

            sbXml.MAppendLine();
        }

        internal void ToXmlAttributes(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size as fixed lengths for markup and attribute names, plus
            // eight per character of each non-null optional string, so the writer can reserve room
            // once before appending.
            int initialLength = 5 + sTag.Length + 8 + 42 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 66 + 12;

            sbXml.MEnsureCapacity((uint)initialLength);

            sbXml.MAppendChar('<');
            sbXml.MAppendString(sTag);

            // xsi:type is written only when the expected type passed by the caller differs from
            // this class's own type name, so a reader can recover the concrete type.
            if (sType != "SOMEIP-PROVIDED-EVENT-GROUPSD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF")
            {
                sbXml.MAppendString(" xsi:type=\"SOMEIP-PROVIDED-EVENT-GROUPSD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF\"");
            }

            sbXml.MAppendString(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.MAppendString(SomeIPSdServerEventGroupTimingConfigSubtypesEnumStr.mString[(int)m_DEST]);
            }

            sbXml.MAppendChar('"');


            // Each optional attribute is emitted only when non-null, and its value goes through
            // entity escaping so quotes and markup characters cannot break the attribute.
            if (m_S != null)
            {
                sbXml.MAppendString(" S=\"");
                sbXml.MAppendEscapeEnityString(m_S);
                sbXml.MAppendChar('"');
            }

            if (m_T != null)
            {
                sbXml.MAppendString(" T=\"");
                sbXml.MAppendEscapeEnityString(m_T);
                sbXml.MAppendChar('"');
            }

            if (m_BASE != null)
            {
                sbXml.MAppendString(" BASE=\"");
                sbXml.MAppendEscapeEnityString(m_BASE);
                sbXml.MAppendChar('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.MAppendString(" BLUEPRINT-VALUE=\"");
                sbXml.MAppendEscapeEnityString(m_BLUEPRINT_VALUE);
                sbXml.MAppendChar('"');
            }

            if (m_INDEX != null)
            {
                sbXml.MAppendString(" INDEX=\"");
                sbXml.MAppendEscapeEnityString(m_INDEX);
                sbXml.MAppendChar('"');
            }

            sbXml.MAppendChar('>');


            if (m_Value != null)
            {
                sbXml.MAppendEscapeEnityString(m_Value);
            }

            // The end tag repeats sTag, so the start and end names always match whatever name the
            // caller chose.
            sbXml.MAppendString("</");
            sbXml.MAppendString(sTag);
            sbXml.MAppendChar('>');
        }

        public static SOMEIP_PROVIDED_EVENT_GROUPSD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // The scanner is disposed by the using block after parsing; the end-tag flag has no
            // use at this level and is discarded.
            using (XmlScanner xs = new XmlScanner(sXml, "SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF", false))
            {
                bool bScanEndTag;

                return FromXml(xs, out bScanEndTag);
            }
        }

        /// <summary>
        /// Loops over attributes until the start tag closes, rejects duplicates, requires DEST,
        /// then reads the inner text and end tag. It returns with the scanner positioned after the
        /// element and any trailing blanks.
        /// </summary>
        internal unsafe static SOMEIP_PROVIDED_EVENT_GROUPSD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF FromXml(XmlScanner xs, out bool bScanEndTag)
        {
            SOMEIP_PROVIDED_EVENT_GROUPSD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF FromXmlResult = new SOMEIP_PROVIDED_EVENT_GROUPSD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF();

            // One flag per known attribute detects a second occurrence, and bDEST is also checked
            // after the loop to enforce presence.
            bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;

            while (true)
            {
                xs.SkipBlanks();

                // Ensures enough characters are buffered for the multi-character block reads
                // below, which look up to 16 characters past iArrayIndex.
                xs.EnsureLength(16);

                // Holds the name of the attribute currently being tested; it is reset to null once
                // the attribute loop ends.
                xs.uiAttributScanIndex = "DEST";

                // Tests a single character first as a cheap early reject, then compares a block of
                // characters read as one long against a constant, then checks for the equals sign.
                if (xs.charArray[xs.iArrayIndex + 1] == 'E' && *(long*)(xs.charArray + xs.iArrayIndex + 0) == 23644254530502724L && (xs.charArray[xs.iArrayIndex + 4] ^ '=') == 0)
                {
                    // Advances past the four-letter name and the equals sign, 4 + 1 = 5, so the
                    // scanner sits at the opening quote of the value.
                    xs.iArrayIndex += 5;

                    if (bDEST)
                    {
                        throw new XmlScanException(Error.AttributDuplicated, "DEST", xs.sXml);
                    }
                    else
                    {
                        // The enum text is looked up in the shared dictionary, and the result is
                        // cast to the enum type.
                        FromXmlResult.m_DEST = (SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG__SUBTYPES_ENUM)xs.ScanEnum(SomeIPSdServerEventGroupTimingConfigSubtypesEnumStr.mStringDictionary);
                        bDEST = true;
                    }
                }
                else
                {
                    xs.uiAttributScanIndex = "S";

                    if (*(int*)(xs.charArray + xs.iArrayIndex) == 3997779)
                    {
                        // Skips the one-character name and its equals sign, 1 + 1 = 2.
                        xs.iArrayIndex += 2;

                        if (bS)
                        {
                            throw new XmlScanException(Error.AttributDuplicated, "S", xs.sXml);
                        }
                        else
                        {
                            FromXmlResult.m_S = xs.ScanAttributString();
                            bS = true;
                        }
                    }
                    else
                    {
                        xs.uiAttributScanIndex = "T";

                        if (*(int*)(xs.charArray + xs.iArrayIndex) == 3997780)
                        {
                            xs.iArrayIndex += 2;

                            if (bT)
                            {
                                throw new XmlScanException(Error.AttributDuplicated, "T", xs.sXml);
                            }
                            else
                            {
                                FromXmlResult.m_T = xs.ScanAttributString();
                                bT = true;
                            }
                        }
                        else
                        {
                            xs.uiAttributScanIndex = "BASE";

                            if (xs.charArray[xs.iArrayIndex + 1] == 'A' && *(long*)(xs.charArray + xs.iArrayIndex + 0) == 19422129879580738L && (xs.charArray[xs.iArrayIndex + 4] ^ '=') == 0)
                            {
                                xs.iArrayIndex += 5;

                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.AttributDuplicated, "BASE", xs.sXml);
                                }
                                else
                                {
                                    FromXmlResult.m_BASE = xs.ScanAttributString();
                                    bBASE = true;
                                }
                            }
                            else
                            {
                                xs.uiAttributScanIndex = "BLUEPRINT-VALUE";

                                if (xs.charArray[xs.iArrayIndex + 1] == 'L' && *(long*)(xs.charArray + xs.iArrayIndex + 0) == 19422138470236226L && *(long*)(xs.charArray + xs.iArrayIndex + 4) == 21955361721417808L && *(long*)(xs.charArray + xs.iArrayIndex + 8) == 18296242856329300L && *(long*)(xs.charArray + xs.iArrayIndex + 12) == 17170269937664076L)
                                {
                                    // Skips the fifteen-character name plus the equals sign, 15 +
                                    // 1 = 16, matching the four long-sized blocks compared above.
                                    xs.iArrayIndex += 16;

                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.AttributDuplicated, "BLUEPRINT-VALUE", xs.sXml);
                                    }
                                    else
                                    {
                                        FromXmlResult.m_BLUEPRINT_VALUE = xs.ScanAttributString();
                                        bBLUEPRINT_VALUE = true;
                                    }
                                }
                                else
                                {
                                    xs.uiAttributScanIndex = "INDEX";

                                    if (xs.charArray[xs.iArrayIndex + 1] == 'N' && *(long*)(xs.charArray + xs.iArrayIndex + 0) == 19422065455923273L && (*(int*)(xs.charArray + xs.iArrayIndex + 4) ^ 3997784) == 0)
                                    {
                                        // Skips the five-character name plus the equals sign, 5 +
                                        // 1 = 6.
                                        xs.iArrayIndex += 6;

                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.AttributDuplicated, "INDEX", xs.sXml);
                                        }
                                        else
                                        {
                                            FromXmlResult.m_INDEX = xs.ScanAttributString();
                                            bINDEX = true;
                                        }
                                    }

                                    else
                                    {
                                        // Reaching '>' or '/>' ends the attribute list; any other
                                        // unrecognized attribute is consumed and dropped by
                                        // IgnoreAttribut, so unknown attributes do not stop
                                        // parsing.
                                        if (xs.charArray[xs.iArrayIndex] == '>' || (xs.charArray[xs.iArrayIndex] == '/' && xs.charArray[xs.iArrayIndex + 1] == '>'))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            xs.IgnoreAttribut();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            xs.uiAttributScanIndex = null;

            // DEST is mandatory, so an element without it throws instead of returning an object
            // with the enum's default value.
            if (!bDEST)
            {
                throw new XmlScanException(Error.Missing, "SOMEIP-PROVIDED-EVENT-GROUPSD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF", xs.sXml);
            }

            bScanEndTag = true;

            // A plain '>' means content follows; otherwise ScanEndOfStartTag decides whether there
            // is content or end-tag text left to read.
            if (xs.charArray[xs.iArrayIndex] == '>')
            {
                xs.iArrayIndex++;
            }
            else
            {
                bScanEndTag = xs.ScanEndOfStartTag();
            }

            if (bScanEndTag)
            {
                string sInnerText = xs.ScanInnerText();

                // Value combines the inner text with whatever ScanEndTag returns, so any text that
                // ScanEndTag produces is kept in Value.
                FromXmlResult.m_Value = sInnerText + xs.ScanEndTag();

                xs.SkipBlanks();
            }
            else
            {
                // Blanks are skipped on both branches so the caller always resumes at the next
                // significant character.
                xs.SkipBlanks();
            }

            return FromXmlResult;
        }
    }
}
