/*
 * Represents one group-ref element: a DEST enumeration attribute, the optional string attributes
 * S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content held in Value. ToXml writes the element
 * with its attributes, its content and a trailing line break. TheMethod scans attributes until '>'
 * or '/>', rejecting repeats and a missing DEST, then reads the text content. It leaves the
 * child's end tag to the caller, signalled through bScanEndTag, as the COM-MANAGEMENT-GROUP-REFS
 * reader expects. Optional attributes absent from the input stay null and are left out when
 * writing.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFSCOM_MANAGEMENT_GROUP_REF;
using System;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public class COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFSCOM_MANAGEMENT_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// Required when reading, since an element without DEST throws; when writing, only a
        /// numeric value below 1 is turned into a name.
        /// </summary>
        protected I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM m_DEST;
        public I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM DEST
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
        /// Null after reading an empty element such as '/&gt;'; a null value writes nothing between
        /// the tags.
        /// </summary>
        protected String m_Value;
        public String Value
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


        /** Generates XML data from this element.
          * @param sbXml  Output is streamed here.
          * @param sTag   Specify the name for the top-level tag.
          * @param sType  Specify the type name; the xsi:type attribute is left out when it is this element's own type.
          */
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            UsageGuard.Check();
            TheMethod(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void TheMethod(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iStringLength;
            // Fixed parts plus eight chars per char of each optional string that is set; e.g. with
            // tag COM-MANAGEMENT-GROUP-REF (24 chars) and none set: 5+24+8+20+5+5+8+19+9+71+12 =
            // 186.
            iStringLength = 5 + sTag.Length + 8 + 20 + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_BASE ? m_BASE.Length * 8 : 0) + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0) + 71 + 12; // Approximate size of this element in chars.
            sbXml.Reserve((UInt32)iStringLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // String != compares values, so passing this exact type name, as the
            // COM-MANAGEMENT-GROUP-REFS writer does, suppresses the xsi:type attribute.
            if ("COM-MANAGEMENT-MAPPINGCOM-MANAGEMENT-GROUP-REFSCOM-MANAGEMENT-GROUP-REF" != sType)
            {
                sbXml.Append(" xsi:type=\"COM-MANAGEMENT-MAPPINGCOM-MANAGEMENT-GROUP-REFSCOM-MANAGEMENT-GROUP-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // The DEST attribute is always written, but only a value below 1 reaches the name
            // table; e.g. DEST = 0 writes entry 0, while DEST = 1 writes DEST="" with nothing
            // between the quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(EnumNames.I_SIGNAL_I_PDU_GROUP__SUBTYPES[(int)m_DEST]);
            }

            sbXml.Append('"');
            // Each optional attribute is written only when non-null, always in this fixed order,
            // and its value passes through AppendNormalized.
            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendNormalized(m_S);
                sbXml.Append('"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendNormalized(m_T);
                sbXml.Append('"');
            }
            if (null != m_BASE)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendNormalized(m_BASE);
                sbXml.Append('"');
            }
            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendNormalized(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (null != m_INDEX)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendNormalized(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');

            if (null != m_Value)
                sbXml.AppendNormalized(m_Value);

            sbXml.Append_EndTag(sTag);
        }




        /** Converts the specified XML string to an instance of this class.
          * @param sXml  An XML string
          * @returns An instance of this class.
          */
        public static COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFSCOM_MANAGEMENT_GROUP_REF FromXml(string sXml)
        {
            UsageGuard.Check();
            bool bScanEndTag;
            // TheMethod starts at the attributes after the tag name, so the scanner must already
            // be positioned there; the returned end-tag flag is ignored.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COM-MANAGEMENT-GROUP-REF", false))
            {
                return TheMethod(s, out bScanEndTag);
            }
        }

        internal unsafe static COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFSCOM_MANAGEMENT_GROUP_REF TheMethod(XmlStreamReader s, out bool bScanEndTag)
        {
            COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFSCOM_MANAGEMENT_GROUP_REF f = new COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFSCOM_MANAGEMENT_GROUP_REF();
            // One flag per attribute records whether it has been seen, so a second occurrence
            // throws REPEATED_ATTRIBUTE.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true)
            {
                s.Whitespace();
                // 16 chars covers the longest name tested, BLUEPRINT-VALUE=, which MatchesText
                // reads without bounds checks.
                s.Reserve(16);
                // Set before any test so that an error inside the DEST branch reports DEST; the
                // other matched branches set their own name.
                s.sLastAttribute = "DEST";
                // The second-char tests ('E' here, 'A', 'L' and 'N' below) reject most input
                // before the full comparison; S= and T= are short enough to compare directly.
                if ('E' == s.sPtr[s.iPtr + 1]
                    && MatchesText(s, s.iPtr, "DEST="))
                {
                    s.iPtr += 5;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.REPEATED_ATTRIBUTE, s.sLastAttribute, s.iBufferReadCount);
                    }
                    // The quoted value is looked up in the same name table the writer uses, and
                    // the result is cast to the enum.
                    f.m_DEST = (I_SIGNAL_I_PDU_GROUP__SUBTYPES_ENUM)s.ScanQuotedStringEnumeration(EnumNames.I_SIGNAL_I_PDU_GROUP__SUBTYPES);
                    bDEST = true;
                }
                else if (MatchesText(s, s.iPtr, "S="))
                {
                    s.sLastAttribute = "S";
                    s.iPtr += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.REPEATED_ATTRIBUTE, s.sLastAttribute, s.iBufferReadCount);
                    }
                    f.m_S = s.ScanQuotedString();
                    bS = true;
                }
                else if (MatchesText(s, s.iPtr, "T="))
                {
                    s.sLastAttribute = "T";
                    s.iPtr += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.REPEATED_ATTRIBUTE, s.sLastAttribute, s.iBufferReadCount);
                    }
                    f.m_T = s.ScanQuotedString();
                    bT = true;
                }
                else if ('A' == s.sPtr[s.iPtr + 1]
                    && MatchesText(s, s.iPtr, "BASE="))
                {
                    s.sLastAttribute = "BASE";
                    s.iPtr += 5;
                    if (bBASE)
                    {
                        throw new XmlScanException(Error.REPEATED_ATTRIBUTE, s.sLastAttribute, s.iBufferReadCount);
                    }
                    f.m_BASE = s.ScanQuotedString();
                    bBASE = true;
                }
                else if ('L' == s.sPtr[s.iPtr + 1]
                    && MatchesText(s, s.iPtr, "BLUEPRINT-VALUE="))
                {
                    s.sLastAttribute = "BLUEPRINT-VALUE";
                    s.iPtr += 16;
                    if (bBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.REPEATED_ATTRIBUTE, s.sLastAttribute, s.iBufferReadCount);
                    }
                    f.m_BLUEPRINT_VALUE = s.ScanQuotedString();
                    bBLUEPRINT_VALUE = true;
                }
                else if ('N' == s.sPtr[s.iPtr + 1]
                    && MatchesText(s, s.iPtr, "INDEX="))
                {
                    s.sLastAttribute = "INDEX";
                    s.iPtr += 6;
                    if (bINDEX)
                    {
                        throw new XmlScanException(Error.REPEATED_ATTRIBUTE, s.sLastAttribute, s.iBufferReadCount);
                    }
                    f.m_INDEX = s.ScanQuotedString();
                    bINDEX = true;
                }
                else if ('>' == s.sPtr[s.iPtr]
                     || ('/' == s.sPtr[s.iPtr] && '>' == s.sPtr[s.iPtr + 1]))
                {
                    break;
                }
                else
                {
                    s.sLastAttribute = "INDEX";
                    s.ReportUnrecognizedAttribute();
                }
            }

            s.sLastAttribute = null;
            // Only DEST is mandatory; the optional attributes may be absent and then stay null.
            if (!bDEST)
                throw new XmlScanException(Error.REQ_ATTRIBUTE_MISSING, "COM-MANAGEMENT-MAPPINGCOM-MANAGEMENT-GROUP-REFSCOM-MANAGEMENT-GROUP-REF", s.iBufferReadCount);

            bScanEndTag = true;
            // A '>' means content follows; otherwise ScanEndTagChar decides, and a false result
            // marks an empty element whose Value stays null.
            if ('>' == s.sPtr[s.iPtr])
                s.iPtr++;
            else
                bScanEndTag = s.ScanEndTagChar();
            if (bScanEndTag)
            {
                String sCurrentHunk = s.ToStringSincePrevious();

                // Value joins the text from ToStringSincePrevious with the text that
                // ScanEndTagText returns.
                f.m_Value = sCurrentHunk + s.ScanEndTagText();

                // Read end tag.
                s.Whitespace();
            }
            else
            {
                // Found empty element. Read end tag.
                s.Whitespace();
            }

            // The caller reads bScanEndTag to decide whether to match a closing
            // </COM-MANAGEMENT-GROUP-REF tag.
            return f;
        }

        /// <summary>
        /// Compares sText with the buffer from iOffset char by char through the raw pointer;
        /// callers first call Reserve with a count that covers the text.
        /// </summary>
        private unsafe static bool MatchesText(XmlStreamReader s, uint iOffset, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (sText[i] != s.sPtr[iOffset + i])
                    return false;
            }
            return true;
        }
    }
}
