/*
 * Writes two reference classes to XML and parses them back with a pointer-based scanner. For each
 * class, ToXml calls AR_DOC.CheckType, hands the work to ToXml_Live and then ends the line.
 * ToXml_Live writes the start tag with its attributes, then the text value, then the end tag.
 * FromXml wraps a string in a scanner and calls FromXml_Live, which reads attributes in any order,
 * rejects duplicates, requires DEST, skips unknown ones and then reads the element text. The two
 * classes follow the same steps and differ only in the enum type of DEST, its name table, the
 * element name and the xsi:type string.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF : ARRefBase
    {
        /// <summary>
        /// DEST, type: LOGIC-ADDRESS--SUBTYPES-ENUM 
        /// BASE, type: A-STRING 
        /// BLUEPRINT-VALUE, type: A-STRING 
        /// INDEX, type: UINT32 
        /// </summary>
        //<ARNode type="REFERENCE" comment="comment in ARNode.java" cl="ValreRex.ASLL.SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF">DO-IP-TARGET-ADDRESS-REF</ARNode>
        protected LOGIC_ADDRESS__SUBTYPES_ENUM m_DEST;                                          //<ARAttribute attr="DEST">LOGIC-ADDRESS--SUBTYPES-ENUM</ARAttribute>
        /// <summary>
        /// Holds the element's text content; ToXml_Live writes it between the start and end tags,
        /// and FromXml_Live fills it from the scanned text.
        /// </summary>
        protected string m_Value;                   // Variant text   // <ARValueTag>A-REF</ARValueTag>

        public LOGIC_ADDRESS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Public entry for writing one element: the type check runs first, then the shared writer,
        /// and a CRLF follows so that consecutive elements land on separate lines.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            AR_DOC.CheckType();
            this.ToXml_Live(sbXml, sTag, sType);
            sbXml.Append(XmlConst.CRLF);
        }
        /// <summary>
        /// Writes one element without a trailing line break, so a caller that nests this element
        /// inside a larger document can control layout itself.
        /// </summary>
        internal void ToXml_Live(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Capacity estimate handed to Reserve: the fixed parts add up to 125, so a
            // 24-character tag gives 149 plus xconst.Length of each of the five attribute strings.
            int iLength = 5 + sTag.Length + 8 + 13 + 5 + xconst.Length(m_S) +
                                           5 + xconst.Length(m_T) +
                                           8 + xconst.Length(m_BASE) +
                                          19 + xconst.Length(m_BLUEPRINT_VALUE) +
                                           9 + xconst.Length(m_INDEX) +
                                          41 + 12;
            sbXml.Reserve(iLength); sbXml.Append("<"); sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this class's type name, so a plain element of this exact type carries no type
            // annotation.
            if (sType != "SOCKET-CONNECTIONDO-IP-TARGET-ADDRESS-REF") { sbXml.Append(" xsi:type=\"SOCKET-CONNECTIONDO-IP-TARGET-ADDRESS-REF\""); }
            // DEST is always emitted as an attribute; its enum name is looked up in ps only when
            // the integer value is below 1, and other values leave the quotes empty.
            sbXml.Append(" DEST=\""); if ((int)m_DEST < 1) { sbXml.Append(LOGIC_ADDRESS__SUBTYPES_ENUMConst.ps[(int)m_DEST]); }; sbXml.Append("\"");
            // Each optional attribute from here on is written only when its field is non-null, and
            // its text goes through XmlConst.Xml2Text before it is appended.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.Append(XmlConst.Xml2Text(m_S)); sbXml.Append("\""); };
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.Append(XmlConst.Xml2Text(m_T)); sbXml.Append("\""); };
            if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.Append(XmlConst.Xml2Text(m_BASE)); sbXml.Append("\""); };
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.Append(XmlConst.Xml2Text(m_BLUEPRINT_VALUE)); sbXml.Append("\""); };
            if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.Append(XmlConst.Xml2Text(m_INDEX)); sbXml.Append("\""); };
            sbXml.Append(">");
            // A null Value yields an element with no text, but the tag is still opened and then
            // closed by EndTag.
            if (m_Value != null) sbXml.Append(XmlConst.Xml2Text(m_Value));
            sbXml.EndTag(sTag); return;
        }

        /// <summary>
        /// Parses a standalone XML string; the scanner is disposed by the using block, and the
        /// end-tag flag from FromXml_Live is discarded because nothing follows this element.
        /// </summary>
        public static /*  SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF */ SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF FromXml(string sXml) {
            SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF obj; AR_DOC.CheckType();
            using (XmlScanner rd = new XmlScanner(sXml, "DO-IP-TARGET-ADDRESS-REF", false)) { bool bScanEndTag; obj = FromXml_Live(rd, out bScanEndTag); }
            return obj;
        }

        /// <summary>
        /// Reads one element's attributes and text from a scanner positioned inside the start tag;
        /// on return the scanner has been moved past the element by MoveToNextElement.
        /// </summary>
        unsafe internal static /*  SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF */ SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF FromXml_Live(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF obj = new SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF();
            // One flag per attribute detects duplicates; bAny doubles as the DEST duplicate flag
            // and as the check that DEST was present at all.
            bool bAny = false; bool _S = false; bool _T = false; bool _BASE = false; bool _BLUEPRINT_VALUE = false; bool _INDEX = false;
            for (; ; ) // AR-ELEMENTS
            {
                s.MoveToNextElement();
                // Sixteen characters are reserved because the longest comparison below, for
                // BLUEPRINT-VALUE=, reads four longs of four UTF-16 characters each.
                s.Reserve(16);
                s.debug_XmlScannerRefAttr = "DEST";
                // Checking one character first lets && skip the wider pointer read for most
                // non-matching names; the long compares four characters and the last check
                // confirms the '='.
                if (s._UC(1) == (char)'E' && *(long*)(s.p + s.i) == 0x0054005300450044L && s._UC(4) == (char)'=') // "DEST="
                {
                    s.i += 5;
                    // DEST is parsed through EnumConstIndex against the same ps table that
                    // ToXml_Live uses to write it, so the two directions stay symmetric.
                    if (bAny) throw new XmlScanException(Error.duplicate_attribut, "DEST", s.iCurrTag);
                    obj.m_DEST = (LOGIC_ADDRESS__SUBTYPES_ENUM)(s.EnumConstIndex(LOGIC_ADDRESS__SUBTYPES_ENUMConst.ps));
                    bAny = true;
                } else {
                    // A single UInt32 covers two UTF-16 characters, which is enough to match a
                    // one-letter name plus '='.
                    s.debug_XmlScannerRefAttr = "S"; if (*(UInt32*)(s.p + s.i) == 0x003D0053) // "S="
                    {
                        s.i += 2;           // no type inspection
                        if (_S) throw new XmlScanException(Error.duplicate_attribut, "S", s.iCurrTag); _S = true;
                        obj.m_S = s.GetAttrText();
                    } else {
                        s.debug_XmlScannerRefAttr = "T"; if (*(UInt32*)(s.p + s.i) == 0x003D0054) // "T="
                        {
                            s.i += 2;           // no type inspection
                            if (_T) throw new XmlScanException(Error.duplicate_attribut, "T", s.iCurrTag); _T = true;
                            obj.m_T = s.GetAttrText();
                        } else {
                            s.debug_XmlScannerRefAttr = "BASE"; if (s._UC(1) == (char)'A' && *(long*)(s.p + s.i) == 0x0045005300410042L && s._UC(4) == (char)'=') // "BASE="
                            {
                                s.i += 5;
                                if (_BASE) throw new XmlScanException(Error.duplicate_attribut, "BASE", s.iCurrTag);
                                obj.m_BASE = s.GetAttrText();
                                _BASE = true;
                            } else {
                                s.debug_XmlScannerRefAttr = "BLUEPRINT-VALUE"; if (s._UC(1) == (char)'L' && *(long*)(s.p + s.i) == 0x00450055004C0042L && *(long*)(s.p + s.i + 4) == 0x004E004900520050L && *(long*)(s.p + s.i + 8) == 0x00410056002D0054L && *(long*)(s.p + s.i + 12) == 0x003D00450055004CL) // "BLUEPRINT-VALUE="
                                {
                                    s.i += 16;
                                    if (_BLUEPRINT_VALUE) throw new XmlScanException(Error.duplicate_attribut, "BLUEPRINT-VALUE", s.iCurrTag);
                                    obj.m_BLUEPRINT_VALUE = s.GetAttrText();
                                    _BLUEPRINT_VALUE = true;
                                } else {
                                    s.debug_XmlScannerRefAttr = "INDEX"; if (s._UC(1) == (char)'N' && *(long*)(s.p + s.i) == 0x00450044004E0049L && *(UInt32*)(s.p + s.i + 4) == 0x003D0058) // "INDEX="
                                    {
                                        s.i += 6;
                                        if (_INDEX) throw new XmlScanException(Error.duplicate_attribut, "INDEX", s.iCurrTag);
                                        obj.m_INDEX = s.GetAttrText();
                                        _INDEX = true;
                                    } else { if (s._UC(0) == (char)'>' || s._UC(0) == (char)'/' && s._UC(1) == (char)'>') break; s.SkipAttribut(); }
                                }
                            }
                        }
                    }
                }
            }
            // The debug name is cleared once attribute matching is over, and an element without
            // DEST is rejected even when other attributes were read.
            s.debug_XmlScannerRefAttr = null; if (bAny == false) throw new XmlScanException(Error.no_attribute, "SOCKET-CONNECTIONDO-IP-TARGET-ADDRESS-REF", s.iCurrTag);
            // A plain '>' means content follows, so the scanner steps past it; otherwise
            // ScanRestTag_1 handles the rest of the tag, and its result decides whether text is
            // read.
            bScanEndTag = true; if (s._UC(0) == (char)'>') ++s.i; else bScanEndTag = s.ScanRestTag_1();
            if (bScanEndTag) {
                string __tempString0 = s.ScanDataText();
                string __tempString1 = s.GetText();
                // The value is the concatenation of ScanDataText and GetText in that order.
                obj.m_Value = (__tempString0) + (__tempString1);
                s.MoveToNextElement();
            } else s.MoveToNextElement();
            return obj;
        }        

    };// SOCKET_CONNECTIONDO_IP_TARGET_ADDRESS_REF
    //
    public partial class SOCKET_CONNECTIONLOCAL_PORT_REF : ARRefBase
    {
        /// <summary>
        /// DEST, type: SOCKET-ADDRESS--SUBTYPES-ENUM 
        /// BASE, type: A-STRING 
        /// BLUEPRINT-VALUE, type: A-STRING 
        /// INDEX, type: UINT32 
        /// </summary>
        //<ARNode type="REFERENCE" comment="comment in ARNode.java" cl="ValreRex.ASLL.SOCKET_CONNECTIONLOCAL_PORT_REF">LOCAL-PORT-REF</ARNode>
        protected SOCKET_ADDRESS__SUBTYPES_ENUM m_DEST;                                         //<ARAttribute attr="DEST">SOCKET-ADDRESS--SUBTYPES-ENUM</ARAttribute>
        /// <summary>
        /// Element text for this reference, handled in the same way as in the class above.
        /// </summary>
        protected string m_Value;                   // Variant text   // <ARValueTag>A-REF</ARValueTag>

        public SOCKET_ADDRESS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Same write sequence as the first class: type check, shared writer, then CRLF.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            AR_DOC.CheckType();
            this.ToXml_Live(sbXml, sTag, sType);
            sbXml.Append(XmlConst.CRLF);
        }
        internal void ToXml_Live(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // The fixed parts here add up to 116, so the 14-character tag LOCAL-PORT-REF gives 130
            // plus xconst.Length of each attribute string.
            int iLength = 5 + sTag.Length + 8 + 14 + 5 + xconst.Length(m_S) +
                                           5 + xconst.Length(m_T) +
                                           8 + xconst.Length(m_BASE) +
                                          19 + xconst.Length(m_BLUEPRINT_VALUE) +
                                           9 + xconst.Length(m_INDEX) +
                                          31 + 12;
            sbXml.Reserve(iLength); sbXml.Append("<"); sbXml.Append(sTag);
            // The xsi:type annotation is added only when the expected type name differs from this
            // class's own.
            if (sType != "SOCKET-CONNECTIONLOCAL-PORT-REF") { sbXml.Append(" xsi:type=\"SOCKET-CONNECTIONLOCAL-PORT-REF\""); }
            // DEST uses the se table of SOCKET_ADDRESS__SUBTYPES_ENUMConst and gets a name only
            // for integer values below 1; otherwise the quotes stay empty.
            sbXml.Append(" DEST=\""); if ((int)m_DEST < 1) { sbXml.Append(SOCKET_ADDRESS__SUBTYPES_ENUMConst.se[(int)m_DEST]); }; sbXml.Append("\"");
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.Append(XmlConst.Xml2Text(m_S)); sbXml.Append("\""); };
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.Append(XmlConst.Xml2Text(m_T)); sbXml.Append("\""); };
            if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.Append(XmlConst.Xml2Text(m_BASE)); sbXml.Append("\""); };
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.Append(XmlConst.Xml2Text(m_BLUEPRINT_VALUE)); sbXml.Append("\""); };
            if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.Append(XmlConst.Xml2Text(m_INDEX)); sbXml.Append("\""); };
            sbXml.Append(">");
            if (m_Value != null) sbXml.Append(XmlConst.Xml2Text(m_Value));
            sbXml.EndTag(sTag); return;
        }

        public static /*  SOCKET_CONNECTIONLOCAL_PORT_REF */ SOCKET_CONNECTIONLOCAL_PORT_REF FromXml(string sXml) {
            SOCKET_CONNECTIONLOCAL_PORT_REF obj; AR_DOC.CheckType();
            // The scanner is created for the LOCAL-PORT-REF element name; everything else matches
            // the FromXml of the first class.
            using (XmlScanner rd = new XmlScanner(sXml, "LOCAL-PORT-REF", false)) { bool bScanEndTag; obj = FromXml_Live(rd, out bScanEndTag); }
            return obj;
        }

        /// <summary>
        /// Same attribute loop as the first class, but DEST is mapped through the se table into
        /// SOCKET_ADDRESS__SUBTYPES_ENUM.
        /// </summary>
        unsafe internal static /*  SOCKET_CONNECTIONLOCAL_PORT_REF */ SOCKET_CONNECTIONLOCAL_PORT_REF FromXml_Live(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            SOCKET_CONNECTIONLOCAL_PORT_REF obj = new SOCKET_CONNECTIONLOCAL_PORT_REF();
            bool bAny = false; bool _S = false; bool _T = false; bool _BASE = false; bool _BLUEPRINT_VALUE = false; bool _INDEX = false;
            for (; ; ) // AR-ELEMENTS
            {
                s.MoveToNextElement();
                s.Reserve(16);
                s.debug_XmlScannerRefAttr = "DEST";
                // Order of tests matters only for speed: DEST is tried first, and each later name
                // is tried only after all earlier ones fail.
                if (s._UC(1) == (char)'E' && *(long*)(s.p + s.i) == 0x0054005300450044L && s._UC(4) == (char)'=') // "DEST="
                {
                    s.i += 5;
                    if (bAny) throw new XmlScanException(Error.duplicate_attribut, "DEST", s.iCurrTag);
                    // EnumConstIndex reads the quoted value and returns its position in se, which
                    // is then cast to the enum.
                    obj.m_DEST = (SOCKET_ADDRESS__SUBTYPES_ENUM)(s.EnumConstIndex(SOCKET_ADDRESS__SUBTYPES_ENUMConst.se));
                    bAny = true;
                } else {
                    s.debug_XmlScannerRefAttr = "S"; if (*(UInt32*)(s.p + s.i) == 0x003D0053) // "S="
                    {
                        s.i += 2;           // no type inspection
                        if (_S) throw new XmlScanException(Error.duplicate_attribut, "S", s.iCurrTag); _S = true;
                        obj.m_S = s.GetAttrText();
                    } else {
                        s.debug_XmlScannerRefAttr = "T"; if (*(UInt32*)(s.p + s.i) == 0x003D0054) // "T="
                        {
                            s.i += 2;           // no type inspection
                            if (_T) throw new XmlScanException(Error.duplicate_attribut, "T", s.iCurrTag); _T = true;
                            obj.m_T = s.GetAttrText();
                        } else {
                            s.debug_XmlScannerRefAttr = "BASE"; if (s._UC(1) == (char)'A' && *(long*)(s.p + s.i) == 0x0045005300410042L && s._UC(4) == (char)'=') // "BASE="
                            {
                                s.i += 5;
                                if (_BASE) throw new XmlScanException(Error.duplicate_attribut, "BASE", s.iCurrTag);
                                obj.m_BASE = s.GetAttrText();
                                _BASE = true;
                            } else {
                                s.debug_XmlScannerRefAttr = "BLUEPRINT-VALUE"; if (s._UC(1) == (char)'L' && *(long*)(s.p + s.i) == 0x00450055004C0042L && *(long*)(s.p + s.i + 4) == 0x004E004900520050L && *(long*)(s.p + s.i + 8) == 0x00410056002D0054L && *(long*)(s.p + s.i + 12) == 0x003D00450055004CL) // "BLUEPRINT-VALUE="
                                {
                                    s.i += 16;
                                    if (_BLUEPRINT_VALUE) throw new XmlScanException(Error.duplicate_attribut, "BLUEPRINT-VALUE", s.iCurrTag);
                                    obj.m_BLUEPRINT_VALUE = s.GetAttrText();
                                    _BLUEPRINT_VALUE = true;
                                } else {
                                    // INDEX= is six characters, so one long plus one UInt32 cover
                                    // it, and the scanner advances by 6.
                                    s.debug_XmlScannerRefAttr = "INDEX"; if (s._UC(1) == (char)'N' && *(long*)(s.p + s.i) == 0x00450044004E0049L && *(UInt32*)(s.p + s.i + 4) == 0x003D0058) // "INDEX="
                                    {
                                        s.i += 6;
                                        if (_INDEX) throw new XmlScanException(Error.duplicate_attribut, "INDEX", s.iCurrTag);
                                        obj.m_INDEX = s.GetAttrText();
                                        _INDEX = true;
                                    } else { if (s._UC(0) == (char)'>' || s._UC(0) == (char)'/' && s._UC(1) == (char)'>') break; s.SkipAttribut(); }
                                }
                            }
                        }
                    }
                }
            }
            // Reaching here means '>' or '/>' was seen; without a DEST attribute the parse fails
            // with no_attribute for this type name.
            s.debug_XmlScannerRefAttr = null; if (bAny == false) throw new XmlScanException(Error.no_attribute, "SOCKET-CONNECTIONLOCAL-PORT-REF", s.iCurrTag);
            // bScanEndTag starts as true for the '>' case, and ScanRestTag_1 overrides it in every
            // other case.
            bScanEndTag = true; if (s._UC(0) == (char)'>') ++s.i; else bScanEndTag = s.ScanRestTag_1();
            if (bScanEndTag) {
                string __tempString2 = s.ScanDataText();
                string __tempString3 = s.GetText();
                // The text is built from two scanner reads joined in order, as in the first class.
                obj.m_Value = (__tempString2) + (__tempString3);
                s.MoveToNextElement();
            } else s.MoveToNextElement();
            // The returned object carries whatever attributes were found; any attribute that was
            // missing keeps its default value.
            return obj;
        }        

    };// SOCKET_CONNECTIONLOCAL_PORT_REF
}
