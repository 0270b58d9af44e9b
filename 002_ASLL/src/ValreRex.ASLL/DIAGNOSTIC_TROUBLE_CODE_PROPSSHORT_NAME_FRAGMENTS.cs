/*
 * Writes two ASLL element types to XML text and reads them back.
 * DIAGNOSTIC_TROUBLE_CODE_PROPSSHORT_NAME_FRAGMENTS is a container that holds a list of
 * SHORT_NAME_FRAGMENT children. DIAGNOSTIC_TROUBLE_CODE_PROPSAGING_REF is a reference element with
 * a required DEST enum attribute, optional string attributes and text content. Writing goes from
 * ToXml to WriteXmlContent into an XmlStreamWriter, which first reserves an estimated size.
 * Reading goes from FromXml to ScanXml over a Native.XmlStreamScanner: it reads packed integers
 * from the scanner's raw character buffer, compares them with expected values and advances m_nPos
 * on each match.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;
using ValreRex.Xml.Dialects.FMCD3_ASLL;
#pragma warning restore CS0168 // The variable 'e' is declared but never used
#pragma warning restore CS0219 // This variable is assigned but its value is never used
#pragma warning disable CS1587 // XML comment is not placed on a valid language element
namespace ValreRex.ASLL
{
    /// <summary>
    /// Container whose only state is the child list. A null list and an empty list both write an
    /// empty element, but parsing leaves the list null when no child element is found.
    /// </summary>
    public class DIAGNOSTIC_TROUBLE_CODE_PROPSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Backing list, null until it is assigned or until ScanXml reads the first child; the
        /// property returns and replaces this same reference.
        /// </summary>
        protected global::System.Collections.Generic.List<global::ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public global::System.Collections.Generic.List<global::ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        /// <summary>
        /// Public write entry: calls require() first, writes the element, then adds CRLF, which
        /// WriteXmlContent does not write after the end tag.
        /// </summary>
        public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXmlContent(sbXml, sTag);
            sbXml.Write("\r\n");
        }
        internal void WriteXmlContent(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag only: 5 plus the tag length, e.g. 25 for a
            // 20-character tag. Child output is not counted here.
            global::System.Int32 xlen = ((global::System.Int32)(5 + sTag.Length));
            sbXml.Reserve((global::System.UInt32)xlen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write(">\r\n");
            // A null list writes no children, and null entries inside the list are skipped, so the
            // element is still written with an empty body.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (global::ValreRex.ASLL.SHORT_NAME_FRAGMENT xSty in m_SHORT_NAME_FRAGMENT)
                {
                    if (xSty != null)
                    {
                        // Each child gets the fixed child tag name as both its tag and type
                        // argument.
                        xSty.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        ///    Object from XML
        /// </summary>
        public static global::ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                global::System.Boolean bScanEndTag;
                return ScanXml(scanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Called with the cursor just after the start tag's name. Returns an instance whose list
        /// stays null when no child is present; bScanEndTag reports whether a body was scanned.
        /// </summary>
        internal unsafe static global::ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner scanner, out global::System.Boolean bScanEndTag)
        {
            global::ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSSHORT_NAME_FRAGMENTS _ = new global::ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSSHORT_NAME_FRAGMENTS();
            char* pStr = (char*)scanner.m_pStr;
            bScanEndTag = true;
            // Character code 62 at the cursor is consumed directly and means a body follows.
            // Anything else is left to ScanEndTag, whose result decides whether the child loop
            // runs at all.
            if (*(global::System.UInt16*)(pStr + scanner.m_nPos) == 62) scanner.m_nPos = scanner.m_nPos + 1;
            else bScanEndTag = scanner.ScanEndTag();
            if (bScanEndTag)
            {
                // The child tag name is pushed onto the scanner's parent-class stack while the
                // children are read, and popped after the loop.
                scanner.m_nXmlParentClassDepth = scanner.m_nXmlParentClassDepth + 1;
                scanner.m_aXmlParentClass[scanner.m_nXmlParentClassDepth] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    // Each pass skips whitespace and reserves enough characters for the comparison
                    // that follows. pStr is reread after Reserve so the reads use the scanner's
                    // current buffer pointer.
                    scanner.ScanS();
                    scanner.Reserve(21);
                    pStr = (char*)scanner.m_pStr;
                    // A child start tag is recognised by comparing packed 16-, 32- and 64-bit
                    // reads at the cursor with fixed constants, plus ReserveCheck(20). Any
                    // mismatch ends the loop, so the first content that is not a child stops the
                    // child scan.
                    if (!(*(global::System.UInt16*)(pStr + scanner.m_nPos) == 60 && *(global::System.UInt16*)(pStr + scanner.m_nPos + 1) == 83 && *(global::System.Int64*)(pStr + scanner.m_nPos + 1) - 0x0052004F00480053L == 0 && *(global::System.Int64*)(pStr + scanner.m_nPos + 5) - 0x0041004E002D0054L == 0 && *(global::System.Int64*)(pStr + scanner.m_nPos + 9) - 0x0046002D0045004DL == 0 && *(global::System.Int64*)(pStr + scanner.m_nPos + 13) - 0x004D004700410052L == 0 && *(global::System.UInt32*)(pStr + scanner.m_nPos + 17) - 0x004E0045u == 0 && *(global::System.UInt16*)(pStr + scanner.m_nPos + 19) == 84 && scanner.ReserveCheck(20)))
                        break;
                    scanner.m_nPos = scanner.m_nPos + 20;
                    // The list is created only on the first match, which is why an element with no
                    // children parses to a null list.
                    if (_.m_SHORT_NAME_FRAGMENT == null) _.m_SHORT_NAME_FRAGMENT = new global::System.Collections.Generic.List<global::ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    global::System.Boolean bChildEndTag;
                    // The child parser reads the child itself and reports through bChildEndTag
                    // whether a separate closing tag must follow.
                    _.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(scanner, out bChildEndTag));
                    if (bChildEndTag)
                    {
                        scanner.Reserve(22);
                        pStr = (char*)scanner.m_pStr;
                        // The closing tag is checked the same packed way after reserving 22
                        // characters, and a mismatch goes to ScanEndTagError with the child tag
                        // name. The cursor then skips 21 characters and must find character code
                        // 62; anything else raises SyntaxError.
                        if ((*(global::System.UInt32*)(pStr + scanner.m_nPos) - 0x002F003Cu == 0 && *(global::System.Int64*)(pStr + scanner.m_nPos + 2) - 0x0052004F00480053L == 0 && *(global::System.Int64*)(pStr + scanner.m_nPos + 6) - 0x0041004E002D0054L == 0 && *(global::System.Int64*)(pStr + scanner.m_nPos + 10) - 0x0046002D0045004DL == 0 && *(global::System.Int64*)(pStr + scanner.m_nPos + 14) - 0x004D004700410052L == 0 && *(global::System.UInt32*)(pStr + scanner.m_nPos + 18) - 0x004E0045u == 0 && *(global::System.UInt16*)(pStr + scanner.m_nPos + 20) == 84) == false)
                            scanner.ScanEndTagError("SHORT-NAME-FRAGMENT");
                        scanner.m_nPos = scanner.m_nPos + 21;
                        if (*(global::System.UInt16*)(pStr + scanner.m_nPos) == 62) scanner.m_nPos = scanner.m_nPos + 1;
                        else scanner.SyntaxError();
                    }
                }
                // Shrinks capacity to the parsed count once all children are read.
                if (_.m_SHORT_NAME_FRAGMENT != null) _.m_SHORT_NAME_FRAGMENT.TrimExcess();
                scanner.m_nXmlParentClassDepth = scanner.m_nXmlParentClassDepth - 1;
                scanner.ScanS();
            }
            else scanner.ScanS();
            return _;
        }
    }

    /// <summary>
    /// Reference element. When parsing, DEST is required, while the inherited attributes S, T,
    /// BASE, BLUEPRINT-VALUE and INDEX are optional; the element's text goes to Value.
    /// </summary>
    public class DIAGNOSTIC_TROUBLE_CODE_PROPSAGING_REF : global::ValreRex.ASLL.ARRefBase
    {
        /// <summary>
        /// Enum target; its integer value selects the string written to DEST.
        /// </summary>
        protected global::ValreRex.ASLL.DIAGNOSTIC_AGING__SUBTYPES_ENUM m_DEST;
        public global::ValreRex.ASLL.DIAGNOSTIC_AGING__SUBTYPES_ENUM DEST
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
        /// Element text, written after the attributes; when parsed, it is built by joining the
        /// results of ReadTillStartTag and ReadTillEndTag.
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
        /// Override of the base ToXml: calls require(), writes the element, then appends CRLF.
        /// </summary>
        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXmlContent(sbXml, sTag, sType);
            sbXml.Write("\r\n");
        }
        internal void WriteXmlContent(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate: fixed overhead plus eight times the length of each non-null inherited
            // attribute string. With the 9-character tag AGING-REF and all five strings null it is
            // 5+9+8+16+5+5+8+19+9+38+12 = 134. The length of Value is not part of the sum.
            global::System.Int32 xlen = ((global::System.Int32)(5 + sTag.Length + 8 + 16 + 5 + (m_S != null ? m_S.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 8 + (m_BASE != null ? m_BASE.Length << 3 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length << 3 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length << 3 : 0) + 38 + 12));
            sbXml.Reserve((global::System.UInt32)xlen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // Object.Equals is false for a null or different sType. In that case xsi:type is
            // written with this class's type name.
            if (global::System.Object.Equals("DIAGNOSTIC-TROUBLE-CODE-PROPSAGING-REF", sType) == false)
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-PROPSAGING-REF\"");
            }
            // DEST is always written, but its value only when the enum's integer is below 1. For
            // example, value 0 writes entry 0 of EnumStrings, while value 1 writes DEST="".
            sbXml.Write(" DEST=\"");
            if ((global::System.Int32)m_DEST < 1)
                sbXml.WriteSanitized(global::ValreRex.ASLL.EnumStrings.DIAGNOSTIC_AGING__SUBTYPES_ENUMs[(global::System.Int32)m_DEST]);
            sbXml.Write('"');
            // Each optional attribute is written only when non-null, in the fixed order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX, and escaped through WriteSanitizedAttributeString.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteSanitizedAttributeString(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteSanitizedAttributeString(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteSanitizedAttributeString(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteSanitizedAttributeString(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteSanitizedAttributeString(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // The text body uses the same attribute escaper; a null Value gives an empty body
            // before the end tag.
            if (m_Value != null)
                sbXml.WriteSanitizedAttributeString(m_Value);
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        ///    Object from XML
        /// </summary>
        public static global::ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSAGING_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "AGING-REF", false))
            {
                global::System.Boolean bScanEndTag;
                return ScanXml(scanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads attributes in any order until the start tag ends, then reads the text body. It
        /// throws XmlScanException for a repeated attribute or a missing DEST, and passes unknown
        /// attribute names to UnknownAttributeError.
        /// </summary>
        internal unsafe static global::ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSAGING_REF ScanXml(global::Native.XmlStreamScanner scanner, out global::System.Boolean bScanEndTag)
        {
            global::ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSAGING_REF _ = new global::ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSAGING_REF();
            // One flag per attribute, used to reject a second occurrence and, for DEST, to check
            // that it was present.
            global::System.Boolean bDest = false;
            global::System.Boolean bS = false;
            global::System.Boolean bT = false;
            global::System.Boolean bBase = false;
            global::System.Boolean bBlueprintValue = false;
            global::System.Boolean bIndex = false;
            char* pStr;
            for (; ; )
            {
                // Each pass skips whitespace, reserves 16 characters for the widest comparison and
                // tests the attributes in turn. m_sAttrName is set before each test so the scanner
                // holds the name of the attribute being tried.
                scanner.ScanS();
                scanner.Reserve(16);
                scanner.m_sAttrName = "DEST";
                pStr = (char*)scanner.m_pStr;
                // Each test compares packed reads at the cursor with fixed constants; on a match,
                // the cursor moves past the matched characters (5 here) before the value is
                // scanned.
                if (*(global::System.UInt16*)(pStr + scanner.m_nPos + 1) == 69 && *(global::System.Int64*)(pStr + scanner.m_nPos) - 0x0054005300450044L == 0 && *(global::System.UInt16*)(pStr + scanner.m_nPos + 4) == 61)
                {
                    scanner.m_nPos = scanner.m_nPos + 5;
                    if (bDest == true) throw new XmlScanException(Error.DuplicateAttribute, "DEST", scanner.m_nFile);
                    // ScanEnums maps the attribute value to an index in the DEST string table, and
                    // that index is cast to the enum.
                    _.m_DEST = (DIAGNOSTIC_AGING__SUBTYPES_ENUM)scanner.ScanEnums(global::ValreRex.ASLL.EnumStrings.DIAGNOSTIC_AGING__SUBTYPES_ENUMs);
                    bDest = true;
                }
                else
                {
                    scanner.m_sAttrName = "S";
                    if (*(global::System.UInt32*)(pStr + scanner.m_nPos) - 0x003D0053u == 0)
                    {
                        scanner.m_nPos = scanner.m_nPos + 2;
                        if (bS == true) throw new XmlScanException(Error.DuplicateAttribute, "S", scanner.m_nFile);
                        // Reads the value as a string. The skip before it is 2 characters for S
                        // and T, 5 for BASE, 16 for BLUEPRINT-VALUE and 6 for INDEX.
                        _.m_S = scanner.ScanAttributeString();
                        bS = true;
                    }
                    else
                    {
                        scanner.m_sAttrName = "T";
                        if (*(global::System.UInt32*)(pStr + scanner.m_nPos) - 0x003D0054u == 0)
                        {
                            scanner.m_nPos = scanner.m_nPos + 2;
                            if (bT == true) throw new XmlScanException(Error.DuplicateAttribute, "T", scanner.m_nFile);
                            _.m_T = scanner.ScanAttributeString();
                            bT = true;
                        }
                        else
                        {
                            scanner.m_sAttrName = "BASE";
                            if (*(global::System.UInt16*)(pStr + scanner.m_nPos + 1) == 65 && *(global::System.Int64*)(pStr + scanner.m_nPos) - 0x0045005300410042L == 0 && *(global::System.UInt16*)(pStr + scanner.m_nPos + 4) == 61)
                            {
                                scanner.m_nPos = scanner.m_nPos + 5;
                                if (bBase == true) throw new XmlScanException(Error.DuplicateAttribute, "BASE", scanner.m_nFile);
                                _.m_BASE = scanner.ScanAttributeString();
                                bBase = true;
                            }
                            else
                            {
                                scanner.m_sAttrName = "BLUEPRINT-VALUE";
                                if (*(global::System.UInt16*)(pStr + scanner.m_nPos + 1) == 76 && *(global::System.Int64*)(pStr + scanner.m_nPos) - 0x00450055004C0042L == 0 && *(global::System.Int64*)(pStr + scanner.m_nPos + 4) - 0x004E004900520050L == 0 && *(global::System.Int64*)(pStr + scanner.m_nPos + 8) - 0x00410056002D0054L == 0 && *(global::System.Int64*)(pStr + scanner.m_nPos + 12) - 0x003D00450055004CL == 0)
                                {
                                    scanner.m_nPos = scanner.m_nPos + 16;
                                    if (bBlueprintValue == true) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", scanner.m_nFile);
                                    _.m_BLUEPRINT_VALUE = scanner.ScanAttributeString();
                                    bBlueprintValue = true;
                                }
                                else
                                {
                                    scanner.m_sAttrName = "INDEX";
                                    if (*(global::System.UInt16*)(pStr + scanner.m_nPos + 1) == 78 && *(global::System.Int64*)(pStr + scanner.m_nPos) - 0x00450044004E0049L == 0 && *(global::System.UInt32*)(pStr + scanner.m_nPos + 4) - 0x003D0058u == 0)
                                    {
                                        scanner.m_nPos = scanner.m_nPos + 6;
                                        if (bIndex == true) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", scanner.m_nFile);
                                        _.m_INDEX = scanner.ScanAttributeString();
                                        bIndex = true;
                                    }
                                    else
                                    {
                                        // When no attribute matches, character code 62, or 47
                                        // followed by 62, ends the attribute loop; anything else
                                        // is reported as an unknown attribute.
                                        if (*(global::System.UInt16*)(pStr + scanner.m_nPos) == 62 || (*(global::System.UInt16*)(pStr + scanner.m_nPos) == 47 && *(global::System.UInt16*)(pStr + scanner.m_nPos + 1) == 62))
                                            break;
                                        else scanner.UnknownAttributeError();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            scanner.m_sAttrName = null;
            // Only DEST is mandatory, and this error carries the element's type name rather than
            // the attribute name.
            if (bDest == false) throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-TROUBLE-CODE-PROPSAGING-REF", scanner.m_nFile);
            pStr = (char*)scanner.m_pStr;
            bScanEndTag = true;
            // Works as in the container: code 62 is consumed directly, otherwise
            // ScanEndTagWithText decides whether a body follows; without a body, Value stays null.
            if (*(global::System.UInt16*)(pStr + scanner.m_nPos) == 62) scanner.m_nPos = scanner.m_nPos + 1;
            else bScanEndTag = scanner.ScanEndTagWithText();
            if (bScanEndTag)
            {
                global::System.String sText = scanner.ReadTillStartTag();
                // String concatenation turns null parts into empty text, so a scanned body always
                // yields a non-null Value, even if both reads return null.
                _.m_Value = sText + scanner.ReadTillEndTag();
                scanner.ScanS();
            }
            else scanner.ScanS();
            return _;
        }
    }
}
