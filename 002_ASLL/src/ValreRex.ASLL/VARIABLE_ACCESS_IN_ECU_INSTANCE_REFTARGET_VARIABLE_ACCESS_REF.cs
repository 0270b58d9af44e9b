/*
 * Converts one reference element to and from XML. WriteXml emits an open tag with a DEST attribute
 * and up to five optional string attributes, then the text value and an end tag. FromXml reads the
 * same attributes in any order from a scanner, skips any it does not recognise, and then reads the
 * text content. ToXml wraps WriteXml and adds a line break, and the string overload of FromXml
 * builds a scanner for the TARGET-VARIABLE-ACCESS-REF tag. Both directions use the name table
 * XStrings.XsSubtypes.e for DEST: ScanToEnum uses it when reading and WriteXml indexes it when
 * writing.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIABLE_ACCESS_IN_ECU_INSTANCE_REFTARGET_VARIABLE_ACCESS_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class VARIABLE_ACCESS_IN_ECU_INSTANCE_REFTARGET_VARIABLE_ACCESS_REF : ARRefBase
    {
        /// <summary>
        /// Required on read: FromXml throws if no DEST attribute appears, so a parsed object always
        /// has DEST set from the input.
        /// </summary>
        protected VARIABLE_ACCESS__SUBTYPES_ENUM m_DEST;

        public VARIABLE_ACCESS__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Text content between the open and end tags. When null, no text is written, and it stays
        /// null when FromXml reads no content.
        /// </summary>
        protected string m_Value;

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Writes the element, then a line break. sType is the type the caller expects, and any
        /// other value makes WriteXml add an xsi:type attribute.
        /// </summary>
        override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.WriteXml(sbXml, sTag, sType);
            sbXml.AppendLineBreak();
        }

        /*! WriteXml */
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            /* compute size of whole element */
            int nMaxLen = 5 + sTag.Length + 8 + 15 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 61 + 12;
            // nMaxLen adds fixed byte counts for the markup to 8 bytes per character of each
            // non-null optional string. For example, with tag TARGET-VARIABLE-ACCESS-REF (26
            // chars) and all strings null, it comes to 173; Value is not part of the sum.
            sbXml.EnsureCapacityBytes((uint)nMaxLen);

            /* begin of open tag */
            sbXml.AppendWorkHigh('<');
            /* tag */
            sbXml.AppendWork(sTag);
            /* type */
            if (sType != "VARIABLE-ACCESS-IN-ECU-INSTANCE-REFTARGET-VARIABLE-ACCESS-REF")
                sbXml.AppendWork(" xsi:type=\"VARIABLE-ACCESS-IN-ECU-INSTANCE-REFTARGET-VARIABLE-ACCESS-REF\"");
            // DEST is always written. Its text comes from XsSubtypes.e only when the enum's
            // integer value is below 1, so value 0 writes e[0] and any value of 1 or more writes
            // DEST="".
            sbXml.AppendWork(" DEST=\"");
            /* input enum */
            if ((Int32)m_DEST < 1)
                sbXml.AppendWorkHigh(XStrings.XsSubtypes.e[(Int32)m_DEST]);
            sbXml.AppendWorkHigh('"');
            /* no-name string member */
            if (m_S != null)
            {
                // Each optional attribute is written only when non-null, in the fixed order S, T,
                // BASE, BLUEPRINT-VALUE, INDEX. An empty string still writes the attribute, for
                // example S="", and every value passes through AppendWorkValidXml.
                sbXml.AppendWork(" S=\"");
                sbXml.AppendWorkValidXml(m_S);
                sbXml.AppendWorkHigh('"');
            }
            /* no-name string member */
            if (m_T != null)
            {
                sbXml.AppendWork(" T=\"");
                sbXml.AppendWorkValidXml(m_T);
                sbXml.AppendWorkHigh('"');
            }
            /* no-name string member */
            if (m_BASE != null)
            {
                sbXml.AppendWork(" BASE=\"");
                sbXml.AppendWorkValidXml(m_BASE);
                sbXml.AppendWorkHigh('"');
            }
            /* no-name string member */
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.AppendWork(" BLUEPRINT-VALUE=\"");
                sbXml.AppendWorkValidXml(m_BLUEPRINT_VALUE);
                sbXml.AppendWorkHigh('"');
            }
            /* no-name string member */
            if (m_INDEX != null)
            {
                sbXml.AppendWork(" INDEX=\"");
                sbXml.AppendWorkValidXml(m_INDEX);
                sbXml.AppendWorkHigh('"');
            }
            // The open tag is closed even when Value is null, so an element without text becomes
            // an open tag followed directly by its end tag, never a self-closed tag.
            sbXml.AppendWorkHigh('>');
            /* end of open tag */

            /* Value from XmlObjSimple */
            if (m_Value != null)
                sbXml.AppendWorkValidXml(m_Value);

            /* close tag */
            sbXml.AppendWorkHighEndTag(sTag);
        }

        /// <summary>
        /// Builds a scanner over the string for the TARGET-VARIABLE-ACCESS-REF tag, disposes it
        /// through using, and discards the end-tag flag.
        /// </summary>
        public static VARIABLE_ACCESS_IN_ECU_INSTANCE_REFTARGET_VARIABLE_ACCESS_REF FromXml(string sXml)
        {
            using (XmlParser parser = new XmlParser(sXml, "TARGET-VARIABLE-ACCESS-REF", false))
                return FromXml(parser, out _);
        }

        /*! FromXml */
        internal static unsafe VARIABLE_ACCESS_IN_ECU_INSTANCE_REFTARGET_VARIABLE_ACCESS_REF FromXml(XmlParser p, out bool bScanEndTag)
        {
            // Fresh object filled from the scanner's current position. Each b flag below marks its
            // attribute as seen, which rejects repeats and lets DEST be checked as required after
            // the loop.
            VARIABLE_ACCESS_IN_ECU_INSTANCE_REFTARGET_VARIABLE_ACCESS_REF rv = new VARIABLE_ACCESS_IN_ECU_INSTANCE_REFTARGET_VARIABLE_ACCESS_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true)
            {
                /* element-prefix */
                p.SkipXmlSpacingSingle();

                // Asks for 16 characters ahead, the length of the longest prefix compared below
                // (BLUEPRINT-VALUE=, offsets 0 to 15).
                p.EnsureLength(16);

                // m_sLastScan is set to each attribute name just before its test and cleared after
                // the loop.
                p.m_sLastScan = "DEST";
                if (p.s[p.i + 0U] == 'D' && p.s[p.i + 1U] == 'E' && p.s[p.i + 2U] == 'S' && p.s[p.i + 3U] == 'T' && p.s[p.i + 4U] == '=')
                {
                    // The index moves past the name and '=' so that ScanToEnum starts at the
                    // value. A second DEST throws ELEMENT_OCCURRED_MORE_THAN_ONCE.
                    p.i += 5U;
                    /* enum */
                    if (bDEST)
                        throw new XmlScanException(Error.ELEMENT_OCCURRED_MORE_THAN_ONCE, "DEST", p.ErrStr);
                    rv.m_DEST = (VARIABLE_ACCESS__SUBTYPES_ENUM)p.ScanToEnum(XStrings.XsSubtypes.e);
                    bDEST = true;
                }
                else
                {
                    p.m_sLastScan = "S";
                    if (p.s[p.i + 0U] == 'S' && p.s[p.i + 1U] == '=')
                    {
                        p.i += 2U;
                        /* attribute string */
                        if (bS)
                            throw new XmlScanException(Error.ELEMENT_OCCURRED_MORE_THAN_ONCE, "S", p.ErrStr);
                        /* scan string */
                        {
                            rv.m_S = p.ScanToXmlStringAfterAttribute();
                        }
                        bS = true;
                    }
                    else
                    {
                        p.m_sLastScan = "T";
                        if (p.s[p.i + 0U] == 'T' && p.s[p.i + 1U] == '=')
                        {
                            p.i += 2U;
                            /* attribute string */
                            if (bT)
                                throw new XmlScanException(Error.ELEMENT_OCCURRED_MORE_THAN_ONCE, "T", p.ErrStr);
                            /* scan string */
                            {
                                rv.m_T = p.ScanToXmlStringAfterAttribute();
                            }
                            bT = true;
                        }
                        else
                        {
                            p.m_sLastScan = "BASE";
                            // BASE and BLUEPRINT-VALUE share their first letter but differ at the
                            // second, so testing BASE= first cannot match a BLUEPRINT-VALUE
                            // attribute.
                            if (p.s[p.i + 0U] == 'B' && p.s[p.i + 1U] == 'A' && p.s[p.i + 2U] == 'S' && p.s[p.i + 3U] == 'E' && p.s[p.i + 4U] == '=')
                            {
                                p.i += 5U;
                                /* attribute string */
                                if (bBASE)
                                    throw new XmlScanException(Error.ELEMENT_OCCURRED_MORE_THAN_ONCE, "BASE", p.ErrStr);
                                /* scan string */
                                {
                                    rv.m_BASE = p.ScanToXmlStringAfterAttribute();
                                }
                                bBASE = true;
                            }
                            else
                            {
                                p.m_sLastScan = "BLUEPRINT-VALUE";
                                if (p.s[p.i + 0U] == 'B' && p.s[p.i + 1U] == 'L' && p.s[p.i + 2U] == 'U' && p.s[p.i + 3U] == 'E' && p.s[p.i + 4U] == 'P' && p.s[p.i + 5U] == 'R' && p.s[p.i + 6U] == 'I' && p.s[p.i + 7U] == 'N' && p.s[p.i + 8U] == 'T' && p.s[p.i + 9U] == '-' && p.s[p.i + 10U] == 'V' && p.s[p.i + 11U] == 'A' && p.s[p.i + 12U] == 'L' && p.s[p.i + 13U] == 'U' && p.s[p.i + 14U] == 'E' && p.s[p.i + 15U] == '=')
                                {
                                    p.i += 16U;
                                    /* attribute string */
                                    if (bBLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.ELEMENT_OCCURRED_MORE_THAN_ONCE, "BLUEPRINT-VALUE", p.ErrStr);
                                    /* scan string */
                                    {
                                        rv.m_BLUEPRINT_VALUE = p.ScanToXmlStringAfterAttribute();
                                    }
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    // Text that matches none of the six names and is not '>' or
                                    // '/>' goes to SkipXmlElement, and the loop tries again.
                                    // Unknown attributes therefore do not stop the read; only '>'
                                    // or '/>' end the loop.
                                    p.m_sLastScan = "INDEX";
                                    if (p.s[p.i + 0U] == 'I' && p.s[p.i + 1U] == 'N' && p.s[p.i + 2U] == 'D' && p.s[p.i + 3U] == 'E' && p.s[p.i + 4U] == 'X' && p.s[p.i + 5U] == '=')
                                    {
                                        p.i += 6U;
                                        /* attribute string */
                                        if (bINDEX)
                                            throw new XmlScanException(Error.ELEMENT_OCCURRED_MORE_THAN_ONCE, "INDEX", p.ErrStr);
                                        /* scan string */
                                        {
                                            rv.m_INDEX = p.ScanToXmlStringAfterAttribute();
                                        }
                                        bINDEX = true;
                                    }
                                    else
                                    if (p.s[p.i + 0U] == '>' || (p.s[p.i + 0U] == '/' && p.s[p.i + 1U] == '>')) // may be self-closed end-tag
                                        break;
                                    else
                                        p.SkipXmlElement();
                                }
                            }
                        }
                    }
                }
            }

            // After all attributes are read, DEST is required and its absence throws
            // ELEMENT_NOT_OCCURRED with the type name. The five strings may stay null.
            p.m_sLastScan = null;

            /* required enum member */
            if (!bDEST)
                throw new XmlScanException(Error.ELEMENT_NOT_OCCURRED, "VARIABLE-ACCESS-IN-ECU-INSTANCE-REFTARGET-VARIABLE-ACCESS-REF", p.ErrStr);

            /* scan EndTag */
            bScanEndTag = true;
            // '>' means content follows, so it is consumed and bScanEndTag stays true. Otherwise
            // the scanner is at '/>', and the result of ScanEndTagBool decides whether any content
            // is read.
            if (p.s[p.i] == '>')
                p.i++;
            else
                bScanEndTag = p.ScanEndTagBool();

            if (bScanEndTag)
            {
                /* Value from XmlObjSimple */
                string NTstr0 = p.ScanToEndTag();
                // The value is the text up to the end tag joined with what
                // ScanToFinalXsLegacyWhitspace returns. When no content is read, m_Value stays
                // null.
                rv.m_Value = NTstr0 + p.ScanToFinalXsLegacyWhitspace();

                // Both branches end with SkipXmlSpacingSingle, leaving the scanner past the
                // spacing that follows this element.
                p.SkipXmlSpacingSingle();
            }
            else
                /* element-postfix */
                p.SkipXmlSpacingSingle();


            return rv;
        }
    }
}
