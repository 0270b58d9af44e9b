/*
 * Converts a reference element with a required DEST enum attribute, optional inherited S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and text content to and from XML. ToXml delegates
 * to ToXmlNoHeader, which reserves buffer space up front, writes the start tag with its
 * attributes, the escaped value and the end tag. FromXml walks the start tag's attributes with an
 * XmlScan cursor until it reaches '>' or '/>', then reads the text content when the scanner
 * reports there is some. A missing DEST or any repeated recognised attribute raises an
 * XmlScanException.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DELEGATION_SW_CONNECTOROUTER_PORT_REF;
using static ValreRex.Xml.Dialects.File_DELEGATION_SW_CONNECTOROUTER_PORT_REF.LabelTables;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region DELEGATION-SW-CONNECTOROUTER-PORT-REF
    //--element DELEGATION-SW-CONNECTOROUTER-PORT-REF
    public partial class DELEGATION_SW_CONNECTOROUTER_PORT_REF : ARRefBase
    {
        //--attribute:DEST
        protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Enum for the required DEST attribute; FromXml fails if the attribute is absent, and
        /// ToXmlNoHeader writes it from the label table.
        /// </summary>
        public PORT_PROTOTYPE__SUBTYPES_ENUM DEST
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

        //--value
        protected string m_Value;
        /// <summary>
        /// Element text, written escaped between the tags; null writes no text.
        /// </summary>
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

        //write the content of the object in an XmlStreamWriter with the given Tag name
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Writes the element, then a CR LF pair so each element ends its own line.
            ToXmlNoHeader(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the element without the trailing line break; the caller supplies the tag name and
        /// the type it expects.
        /// </summary>
        internal unsafe void ToXmlNoHeader(XmlStreamWriter sbXml, string sTag, string sType)
        {
            //header
            int iMaxLen = 5 + sTag.Length + 8 + 32 + 5 + ((base.m_S != null) ? (base.m_S.Length * 8) : 0) + 5 + ((base.m_T != null) ? (base.m_T.Length * 8) : 0) + 8 + ((base.m_BASE != null) ? (base.m_BASE.Length * 8) : 0) + 19 + ((base.m_BLUEPRINT_VALUE != null) ? (base.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((base.m_INDEX != null) ? (base.m_INDEX.Length * 8) : 0) + 37 + 12;
            // Reserves the worst case once so the writes below need no further checks; for tag "X"
            // with all base attributes null the sum is 141, and each non-null string adds 8 bytes
            // per character.
            sbXml.InsureFreeBytes((uint)iMaxLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is emitted only when the caller expected another type, so a plain use of
            // this element carries no type attribute.
            if (sType != "DELEGATION-SW-CONNECTOROUTER-PORT-REF")
            {
                sbXml.Write(" xsi:type=\"DELEGATION-SW-CONNECTOROUTER-PORT-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // Only indices below 6 are looked up in the label table; any other value leaves DEST
            // as an empty string instead of indexing past the table.
            if ((int)m_DEST < 6)
            {
                sbXml.WriteAscii(PORT_PROTOTYPE__SUBTYPES_ENUM__all[(int)m_DEST]);
            }
            sbXml.Write('"');
            // Optional base attributes are written only when set, each escaped, in a fixed order.
            if (base.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(base.m_S);
                sbXml.Write('"');
            }
            if (base.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(base.m_T);
                sbXml.Write('"');
            }
            if (base.m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(base.m_BASE);
                sbXml.Write('"');
            }
            if (base.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(base.m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (base.m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(base.m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            {
                if (m_Value != null)
                {
                    sbXml.WriteEscaped(m_Value);
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string; the end-tag flag from the inner overload is discarded, and
        /// the scanner is disposed on return or on an exception.
        /// </summary>
        public static DELEGATION_SW_CONNECTOROUTER_PORT_REF FromXml(String sXml)
        {
            using (var scan = new XmlScan(sXml, "OUTER-PORT-REF", false))
            {
                bool bFound;
                return FromXml(scan, out bFound);
            }
        }

        /// <summary>
        /// Parses from the current scanner position; bScanEndTag reports whether content was read
        /// after the start tag.
        /// </summary>
        internal static unsafe DELEGATION_SW_CONNECTOROUTER_PORT_REF FromXml(XmlScan scan, out bool bScanEndTag)
        {
            var obj = new DELEGATION_SW_CONNECTOROUTER_PORT_REF();
            // Per-attribute flags catch duplicates in the loop, and the DEST flag enforces the
            // required attribute after it.
            bool bDEST__found = false;
            bool bS__found = false;
            bool bT__found = false;
            bool bBASE__found = false;
            bool bBLUEPRINT_VALUE__found = false;
            bool bINDEX__found = false;
            for (; ; )
            {
                scan.StripWhiteSpace();
                // At least 16 characters are made available because the longest test below reads
                // 16 characters from idxScan.
                scan.InsureAvailable(16);
                // lastFoundName is set before each test so the scanner knows which name is being
                // tried.
                scan.lastFoundName = "DEST";
                // A single character check filters first, then characters are compared in bulk
                // against a packed constant; a match skips the compared text, including the '='.
                if (scan.bufScan[scan.idxScan + 1] == (ushort)'E' && ((*(long*)(scan.bufScan + scan.idxScan) - 23644254530502724L) | (scan.bufScan[scan.idxScan + 4] - (ushort)'=')) == 0L)
                {
                    scan.idxScan += 5;
                    if (bDEST__found)
                        throw new XmlScanException(Error._0029_DuplicateAttr, "DEST", scan.sXml);
                    // GetEnumValue maps the quoted text to an index into the same label table the
                    // writer uses.
                    obj.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM)scan.GetEnumValue(PORT_PROTOTYPE__SUBTYPES_ENUM__all);
                    bDEST__found = true;
                }
                else
                {
                    scan.lastFoundName = "S";
                    if (*(uint*)(scan.bufScan + scan.idxScan) == 3997779)
                    {
                        scan.idxScan += 2;
                        if (bS__found)
                            throw new XmlScanException(Error._0029_DuplicateAttr, "S", scan.sXml);
                        obj.m_S = scan.GetAttributeValue();
                        bS__found = true;
                    }
                    else
                    {
                        scan.lastFoundName = "T";
                        if (*(uint*)(scan.bufScan + scan.idxScan) == 3997780)
                        {
                            scan.idxScan += 2;
                            if (bT__found)
                                throw new XmlScanException(Error._0029_DuplicateAttr, "T", scan.sXml);
                            obj.m_T = scan.GetAttributeValue();
                            bT__found = true;
                        }
                        else
                        {
                            scan.lastFoundName = "BASE";
                            if (scan.bufScan[scan.idxScan + 1] == (ushort)'A' && ((*(long*)(scan.bufScan + scan.idxScan) - 19422129879580738L) | (scan.bufScan[scan.idxScan + 4] - (ushort)'=')) == 0L)
                            {
                                scan.idxScan += 5;
                                if (bBASE__found)
                                    throw new XmlScanException(Error._0029_DuplicateAttr, "BASE", scan.sXml);
                                obj.m_BASE = scan.GetAttributeValue();
                                bBASE__found = true;
                            }
                            else
                            {
                                scan.lastFoundName = "BLUEPRINT-VALUE";
                                if (scan.bufScan[scan.idxScan + 1] == (ushort)'L' && ((*(long*)(scan.bufScan + scan.idxScan) - 19422138470236226L) | (*(long*)(scan.bufScan + scan.idxScan + 4) - 21955361721417808L) | (*(long*)(scan.bufScan + scan.idxScan + 8) - 18296242856329300L) | (*(long*)(scan.bufScan + scan.idxScan + 12) - 17170269937664076L)) == 0L)
                                {
                                    scan.idxScan += 16;
                                    if (bBLUEPRINT_VALUE__found)
                                        throw new XmlScanException(Error._0029_DuplicateAttr, "BLUEPRINT-VALUE", scan.sXml);
                                    obj.m_BLUEPRINT_VALUE = scan.GetAttributeValue();
                                    bBLUEPRINT_VALUE__found = true;
                                }
                                else
                                {
                                    scan.lastFoundName = "INDEX";
                                    if (scan.bufScan[scan.idxScan + 1] == (ushort)'N' && ((*(long*)(scan.bufScan + scan.idxScan) - 19422065455923273L) | (*(uint*)(scan.bufScan + scan.idxScan + 4) - 3997784u)) == 0L)
                                    {
                                        scan.idxScan += 6;
                                        if (bINDEX__found)
                                            throw new XmlScanException(Error._0029_DuplicateAttr, "INDEX", scan.sXml);
                                        obj.m_INDEX = scan.GetAttributeValue();
                                        bINDEX__found = true;
                                    }
                                    else if (scan.bufScan[scan.idxScan] == (ushort)'>' || (scan.bufScan[scan.idxScan] == (ushort)'/' && scan.bufScan[scan.idxScan + 1] == (ushort)'>'))
                                        break;
                                    else
                                        scan.SkipAttribute();
                                }
                            }
                        }
                    }
                }
            }
            // Clears the name once the attribute loop is over.
            scan.lastFoundName = null;
            // The missing-attribute error names the element, not the attribute.
            if (!bDEST__found)
                throw new XmlScanException(Error._0008_MissingAttr, "DELEGATION-SW-CONNECTOROUTER-PORT-REF", scan.sXml);
            bScanEndTag = true;
            // A plain '>' is consumed directly; otherwise ScanRightAngle handles the rest and its
            // result decides whether content follows.
            if (scan.bufScan[scan.idxScan] == (ushort)'>')
                ++scan.idxScan;
            else
                bScanEndTag = scan.ScanRightAngle();
            if (bScanEndTag)
            {
                var sValue = scan.ScanValue();
                // Content is the scanned value joined with whatever text follows up to the next
                // start or end tag.
                obj.m_Value = sValue + scan.ReadUntilStartOrEndTag();
                scan.StripWhiteSpace();
            }
            else
            {
                // Whitespace is stripped on both paths so the caller resumes at the next markup.
                scan.StripWhiteSpace();
            }
            return obj;
        }

    }
    #endregion
}
