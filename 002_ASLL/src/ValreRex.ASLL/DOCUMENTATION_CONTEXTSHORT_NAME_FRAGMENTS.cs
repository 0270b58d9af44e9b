/*
 * Reads and writes two XML element types: a container that holds a list of SHORT-NAME-FRAGMENT
 * children, and a reference element with a required DEST enum attribute, optional string
 * attributes and a text value. Each class writes through ToXml, which calls WriteXmlContent and
 * then appends CRLF. Each reads through FromXml, which opens an XmlScanner on the string and
 * passes it to FromXmlScanner. FromXmlScanner reads the rest of the start tag and the content but
 * leaves the element's own closing tag to its caller, as the container's loop does for each child.
 * Both parsers move the shared scanner cursor iPtr and compare names through raw pointers, so they
 * call StringBufferIncreaseMaxSize with the look-ahead length before each comparison.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;


using System.Xml.Serialization;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is parsed or the list is assigned; null and empty lists both
        /// serialize as an empty container.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Protection.Check();

            WriteXmlContent(sbXml, sTag);

            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Only the container's own markup is counted here; the children's output is not part
            // of this reservation.
            int iSize = 5 + sTag.Length;
            sbXml.StringBufferIncreaseMaxSize((uint) iSize); // '<' '>' '\r' '\n' '<' '/' '>'

            sbXml.Append('<'); // 1
            sbXml.Append(sTag);  // sTag.Length
            sbXml.Append('>', '\r', '\n');  // 3

            // Null lists and null entries are skipped, so the start and end tags are written even
            // when no child is.
            if ( null != m_SHORT_NAME_FRAGMENT)
                foreach (SHORT_NAME_FRAGMENT refSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                    if (null != refSHORT_NAME_FRAGMENT)
                        refSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            
            sbXml.AppendEndTag(sTag); // sTag.Length
        }

        public static DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Protection.Check();

            // The bScanEndTag result is discarded because no caller is left to check a closing
            // tag.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                Boolean bScanEndTag;
                DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS refDOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS = FromXmlScanner(xmlScanner, out bScanEndTag);
                return (refDOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS);
            }
        }

        internal static unsafe DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS FromXmlScanner(XmlScanner s, out Boolean bScanEndTag)
        {
            DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS n = new DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS();

            // No attributes are read. A '>' means content follows; otherwise ScanIsEndTag decides,
            // and a false result skips the loop and returns with the list still null.
            bScanEndTag = true;
            if (s.ScanIsChar('>'))
                ++s.iPtr;
            else
                bScanEndTag = s.ScanIsEndTag();

            if (bScanEndTag)
            {
                // Pushes the child tag name onto the scanner's tag stack for the length of the
                // loop; it is popped again after the loop.
                ++s.iTags;
                s.asTags[s.iTags] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    #region !!
                    s.Scanws();
                    s.StringBufferIncreaseMaxSize(21);
                    // The '<S' test is a cheap pre-filter before the full 19-character name is
                    // compared from iPtr+1. Any other text, including the container's own closing
                    // tag, ends the loop.
                    if (
                        s.pwchBuffer[s.iPtr] == '<' && s.pwchBuffer[s.iPtr + 1] == 'S'
                        && IsAt(s.pwchBuffer + s.iPtr + 1, "SHORT-NAME-FRAGMENT")
                        && s.ScanIsMoreThen(20)
                    )
                    {
                        // 20 is '<' plus the 19-character name, which leaves the cursor on the
                        // child's attributes or '>'.
                        s.iPtr += 20;
                        // The list is created only when the first child appears, so an empty
                        // container reads back as null rather than an empty list.
                        if (null == n.m_SHORT_NAME_FRAGMENT)
                            n.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

                        bool bScanEndTag_;
                        n.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlScanner(s, out bScanEndTag_));
                        // When the child reported content, its closing tag is checked here: the 21
                        // characters of "</SHORT-NAME-FRAGMENT", then '>'.
                        if (bScanEndTag_)
                        {
                            s.StringBufferIncreaseMaxSize(22);
                            if (!IsAt(s.pwchBuffer + s.iPtr, "</SHORT-NAME-FRAGMENT"))
                            {
                                s.Error("SHORT-NAME-FRAGMENT");
                            }
                            s.iPtr += 21;
                            if (s.ScanIsChar('>'))
                                ++s.iPtr;
                            else
                                s.ScanEndTagErrore0();
                        }
                    }
                    else
                        break;
                    #endregion
                }

                // Drops the unused capacity left by repeated Add calls.
                if (n.m_SHORT_NAME_FRAGMENT != null)
                    n.m_SHORT_NAME_FRAGMENT.TrimExcess();

                --s.iTags;
                s.Scanws();
            }
            else
                s.Scanws();
            
            return (n);
        }

        /// <summary>
        /// Compares sText.Length characters at pwch and stops at the first mismatch; an empty sText
        /// matches. It reads without bounds checks, so callers reserve buffer space first.
        /// </summary>
        private static unsafe bool IsAt(char* pwch, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
                if (pwch[i] != sText[i])
                    return false;
            return true;
        }

    }

    public partial class DOCUMENTATION_CONTEXTIDENTIFIABLE_REF : ARRefBase
    {
        /// <summary>
        /// Required on input: parsing throws when DEST is missing.
        /// </summary>
        protected IDENTIFIABLE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text, written escaped between the start and end tags.
        /// </summary>
        protected String m_Value;

        public IDENTIFIABLE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Protection.Check();

            WriteXmlContent(sbXml, sTag, sType);

            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Worst-case reservation: fixed markup counts plus 8 per character of each non-null
            // string attribute. For tag "IDENTIFIABLE-REF" (16) with only S="ab", this gives 179 +
            // 16 + 2*8 = 211.
            int iSize = 5 + sTag.Length + 8 + 71 + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_BASE ? m_BASE.Length * 8 : 0) + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0) + 37 + 12;
            sbXml.StringBufferIncreaseMaxSize((uint) iSize); // '<' '/' '>'

            sbXml.Append('<'); // 1
            sbXml.Append(sTag);  // sTag.Length
            // The xsi:type attribute is added only when the slot's declared type differs from this
            // class, so a read-back can tell which type was stored.
            if (sType != "DOCUMENTATION-CONTEXTIDENTIFIABLE-REF")
                sbXml.Append(@" xsi:type=""DOCUMENTATION-CONTEXTIDENTIFIABLE-REF""");
            {
                sbXml.Append(@" DEST=""");
                // DEST is always written. An enum value of 1168 or more gets no name in the table
                // lookup and is written as DEST="".
                if ((int) m_DEST < 1168)
                    sbXml.EnumToString(EnumStrings.IDENTIFIABLE__SUBTYPES_ENUM[(int) m_DEST]);
                sbXml.Append('"');
            }
            // The optional attributes come from fields declared outside this class, are written
            // only when non-null, and always appear in this fixed order.
            if (null != m_S)
            {
                sbXml.Append(@" S=""");
                sbXml.EscapeXml(m_S);    // m_S.Length
                sbXml.Append('"');
            }
            if (null != m_T)
            {
                sbXml.Append(@" T=""");
                sbXml.EscapeXml(m_T);    // m_T.Length
                sbXml.Append('"');
            }
            if (null != m_BASE)
            {
                sbXml.Append(@" BASE=""");
                sbXml.EscapeXml(m_BASE);    // m_BASE.Length
                sbXml.Append('"');
            }
            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.Append(@" BLUEPRINT-VALUE=""");
                sbXml.EscapeXml(m_BLUEPRINT_VALUE);    // m_BLUEPRINT_VALUE.Length
                sbXml.Append('"');
            }
            if (null != m_INDEX)
            {
                sbXml.Append(@" INDEX=""");
                sbXml.EscapeXml(m_INDEX);    // m_INDEX.Length
                sbXml.Append('"');
            }
            sbXml.Append('>'); // 1

            // A separate end tag is written even when Value is null; this writer never produces a
            // self-closing element.
            if (null != m_Value)
                sbXml.EscapeXml(m_Value);
            sbXml.AppendEndTag(sTag); // sTag.Length
        }


        public static DOCUMENTATION_CONTEXTIDENTIFIABLE_REF FromXml(string sXml)
        {
            Protection.Check();

            using (XmlScanner xmlScanner = new XmlScanner(sXml, "IDENTIFIABLE-REF", false))
            {
                Boolean bScanEndTag;
                DOCUMENTATION_CONTEXTIDENTIFIABLE_REF refDOCUMENTATION_CONTEXTIDENTIFIABLE_REF = FromXmlScanner(xmlScanner, out bScanEndTag);
                return (refDOCUMENTATION_CONTEXTIDENTIFIABLE_REF);
            }
        }
        internal static unsafe DOCUMENTATION_CONTEXTIDENTIFIABLE_REF FromXmlScanner(XmlScanner s, out Boolean bScanEndTag)
        {
            DOCUMENTATION_CONTEXTIDENTIFIABLE_REF n = new DOCUMENTATION_CONTEXTIDENTIFIABLE_REF();

            // One flag per attribute detects duplicates; bDEST also enforces that DEST is present
            // after the loop.
            Boolean bDEST = false;
            Boolean bS = false;
            Boolean bT = false;
            Boolean bBASE = false;
            Boolean bBLUEPRINT_VALUE = false;
            Boolean bINDEX = false;

            #region !!
            for (; ;)
            {
                s.Scanws();

                // 16 is the length of the longest name tested, "BLUEPRINT-VALUE=".
                s.StringBufferIncreaseMaxSize(16);
                // asAttrName is set before each test to the name being tried and is cleared once
                // the loop ends.
                s.asAttrName = "DEST";
                // Checking the second character first rejects most non-matches before the full
                // comparison. Input attributes may come in any order, since each pass tries every
                // name.
                if (s.pwchBuffer[s.iPtr+1] == 'E' && IsAt(s.pwchBuffer + s.iPtr, "DEST="))
                {
                    s.iPtr += 5;
                    if (bDEST)
                        throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "DEST", s.cLine);
                    n.m_DEST = (IDENTIFIABLE__SUBTYPES_ENUM) s.ScanEnum(EnumStrings.IDENTIFIABLE__SUBTYPES_ENUM);
                    bDEST = true;
                }
                else
                {
                    s.asAttrName = "S";
                    // Including '=' in the match keeps longer names that begin with S or T from
                    // matching the one-letter attributes.
                    if (IsAt(s.pwchBuffer + s.iPtr, "S="))
                    {
                        s.iPtr += 2;
                        if (bS)
                            throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "S", s.cLine);
                        n.m_S = s.ScanStringAttrib();
                        bS = true;
                    }
                    else
                    {
                        s.asAttrName = "T";
                        if (IsAt(s.pwchBuffer + s.iPtr, "T="))
                        {
                            s.iPtr += 2;
                            if (bT)
                                throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "T", s.cLine);
                            n.m_T = s.ScanStringAttrib();
                            bT = true;
                        }
                        else
                        {
                            s.asAttrName = "BASE";
                            if (s.pwchBuffer[s.iPtr+1] == 'A' && IsAt(s.pwchBuffer + s.iPtr, "BASE="))
                            {
                                s.iPtr += 5;
                                if (bBASE)
                                    throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "BASE", s.cLine);
                                n.m_BASE = s.ScanStringAttrib();
                                bBASE = true;
                            }
                            else
                            {
                                s.asAttrName = "BLUEPRINT-VALUE";
                                if (s.pwchBuffer[s.iPtr+1] == 'L' && IsAt(s.pwchBuffer + s.iPtr, "BLUEPRINT-VALUE="))
                                {
                                    s.iPtr += 16;
                                    if (bBLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.cLine);
                                    n.m_BLUEPRINT_VALUE = s.ScanStringAttrib();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    // If no known name matches, '>' or '/>' ends the loop; any
                                    // other text goes to ScanABNF.
                                    s.asAttrName = "INDEX";
                                    if (s.pwchBuffer[s.iPtr+1] == 'N' && IsAt(s.pwchBuffer + s.iPtr, "INDEX="))
                                    {
                                        s.iPtr += 6;
                                        if (bINDEX)
                                            throw new XmlScanException(Error.XML_ERROR_DUPLICATE_ATTRIBUTE, "INDEX", s.cLine);
                                        n.m_INDEX = s.ScanStringAttrib();
                                        bINDEX = true;
                                    }
                                    else if (s.pwchBuffer[s.iPtr] == '>' || s.pwchBuffer[s.iPtr] == '/' && s.pwchBuffer[s.iPtr + 1] == '>')
                                        break;
                                    else
                                        s.ScanABNF();
                                }
                            }
                        }
                    }
                }
            }
            #endregion

            s.asAttrName = null;

            // For example, `<IDENTIFIABLE-REF S="x">` throws here, naming the element type rather
            // than the missing attribute.
            if (!bDEST)
                throw new XmlScanException(Error.XML_ERROR_MISSING_ATTRIBUTE, "DOCUMENTATION-CONTEXTIDENTIFIABLE-REF", s.cLine);

            // A '>' means text content follows. Otherwise ScanIsEmptyElementEndTag decides, and a
            // false result leaves Value null.
            bScanEndTag = true;
            if (s.ScanIsChar('>'))
                ++s.iPtr;
            else
                bScanEndTag = s.ScanIsEmptyElementEndTag();

            if (bScanEndTag)
            {
                // The value is the plain text from ScanValue joined with the text that
                // ScanValueEntities returns; the closing tag is left for the caller.
                string sValue = s.ScanValue();
                n.m_Value = sValue + s.ScanValueEntities();
                s.Scanws();
            }
            else
                s.Scanws();

            return (n);
        }

        /// <summary>
        /// Same comparison as the container's IsAt: no bounds checks, and an empty sText matches.
        /// </summary>
        private static unsafe bool IsAt(char* pwch, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
                if (pwch[i] != sText[i])
                    return false;
            return true;
        }
    }
}
