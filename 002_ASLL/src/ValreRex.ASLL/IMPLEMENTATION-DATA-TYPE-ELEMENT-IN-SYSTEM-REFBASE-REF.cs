/*
 * Converts a reference element to and from XML. The element has a required DEST enum attribute,
 * the optional strings S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content held in Value.
 * ToXmlInner first reserves a worst-case length, then writes the opening tag with its attributes,
 * the escaped text and the close tag. FromXml reads the attributes in any order from a native
 * scanner cursor. It rejects repeated attributes and a missing DEST, and skips unknown ones. It
 * then reads the content unless the tag turns out to be empty.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFBASE_REF;
using System;

using ValreRex.Xml;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFBASE_REF : ARRefBase
    {

        /// <summary>
        /// Index into ArEnumLists.SYSTEM__SUBTYPES; FromXml either sets it or throws.
        /// </summary>
        protected SYSTEM__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text between the open and close tags; stays null when FromXml finds no content section.
        /// </summary>
        protected string m_Value;
    
        public SYSTEM__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get { return m_Value; }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Public path: logs the call, writes the element, then adds CRLF so each element ends its
        /// own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            CallHierarchy.Log();
            ToXmlInner(sbXml, sTag, sType);
            sbXml.WriteText("\r\n");
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iLen;
          
            // iLen is a worst-case character count passed to Lob before anything is written, with
            // 8 per character of each non-null string to leave room for escaping. Example: tag
            // "BASE-REF" (8) with every optional field null gives 13+8+6+5+5+8+19+9+54+12 = 139;
            // an S of "abc" adds 24, making 163.
            iLen = 5 + sTag.Length; // "<" & ">" & "</" & ">"
            iLen += 8; // " DEST=\"" & "\""
            iLen += 6; // longest DEST value
            iLen += 5; // " S=\"" & "\""
            iLen += m_S == null ? 0 : m_S.Length * 8; 
            iLen += 5; // " T=\"" & "\""
            iLen += m_T == null ? 0 : m_T.Length * 8; 
            iLen += 8; // " BASE=\"" & "\""
            iLen += m_BASE == null ? 0 : m_BASE.Length * 8; 
            iLen += 19; // " BLUEPRINT-VALUE=\"" & "\""
            iLen += m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8; 
            iLen += 9; // " INDEX=\"" & "\""
            iLen += m_INDEX == null ? 0 : m_INDEX.Length * 8; 

            // 54 is the length of the type name written as the xsi:type value below.
            iLen += 54;
            iLen += 12; // " xsi:type=\"" & "\""
            sbXml.Lob((uint)iLen);
            sbXml.WriteChar('<');
            sbXml.WriteText(sTag);
            // xsi:type is written only when the caller expects a different type than this class's
            // name.
            if (sType != "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFBASE-REF")
            {
                sbXml.WriteText(" xsi:type=\"IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFBASE-REF\"");
            }

            sbXml.WriteText(" DEST=\"");
            // A name is looked up only for enum value 0; any larger value leaves DEST as an empty
            // quoted string.
            if(m_DEST < (SYSTEM__SUBTYPES_ENUM)1) sbXml.WriteAscii(ArEnumLists.SYSTEM__SUBTYPES[(int)m_DEST]);
            sbXml.WriteChar('\"');


            // A null field omits its attribute, while an empty string still writes the attribute
            // with an empty value.
            if (m_S != null)
            {
                sbXml.WriteText(" S=\"");
                sbXml.WriteXmlString(m_S);
		        sbXml.WriteChar('\"');
            }

            if (m_T != null)
            {
                sbXml.WriteText(" T=\"");
                sbXml.WriteXmlString(m_T);
		        sbXml.WriteChar('\"');
            }

            if (m_BASE != null)
            {
                sbXml.WriteText(" BASE=\"");
                sbXml.WriteXmlString(m_BASE);
		        sbXml.WriteChar('\"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteText(" BLUEPRINT-VALUE=\"");
                sbXml.WriteXmlString(m_BLUEPRINT_VALUE);
		        sbXml.WriteChar('\"');
            }

            if (m_INDEX != null)
            {
                sbXml.WriteText(" INDEX=\"");
                sbXml.WriteXmlString(m_INDEX);
		        sbXml.WriteChar('\"');
            }
            sbXml.WriteChar('>');
            // Even with a null Value the element gets '>' and a close tag, never a self-closing
            // form.
            if (m_Value != null)
                sbXml.WriteXmlString(m_Value);
            sbXml.WriteCloseTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string; the using block disposes the scanner, and the end-tag flag
        /// is discarded.
        /// </summary>
        public static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFBASE_REF FromXml(string sXml)
        {
            CallHierarchy.Log();
            using (XmlScanner s = new XmlScanner(sXml, "BASE-REF", false))
            {
                return IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFBASE_REF.FromXml(s, out bool dummy);
            }
        }

        /// <summary>
        /// Expects s.i, the cursor into the character buffer s.first, to sit on the first attribute
        /// of an open tag. bScanEndTag reports whether a content section and end tag were read.
        /// </summary>
        internal static unsafe IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFBASE_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFBASE_REF o = new IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFBASE_REF();

            // One flag per attribute, so a second occurrence throws ArAttributeMultiplyDefined
            // instead of overwriting the first value.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            for (; ; )
            {
                s.ScanBlank();

                // 16 characters is the widest span any test below reads: the long at s.i + 12
                // covers characters 12 to 15.
                s.Need(16);
                s.m_sLastTag = "DEST";
		        // The single-character test on s.i + 1 rejects most input before the packed
		        // compare. On a match, s.i moves 5, the length of "DEST=".
		        if (s.first[s.i + 1] == 'E' && *((long*)(s.first + s.i)) - 23644254530502724 == 0 && (s.first[s.i + 4] - '=') == 0)
                {
                    s.i += 5;
                    if (bDEST) throw new XmlScanException(Error.ArAttributeMultiplyDefined, "DEST", s.text);
                    // ScanList returns the value's position in the subtype list, which is stored
                    // as the enum.
                    o.m_DEST = (SYSTEM__SUBTYPES_ENUM)s.ScanList(ArEnumLists.SYSTEM__SUBTYPES);
                    bDEST = true;
                    continue;
                }
                s.m_sLastTag = "S";
		        // A UInt32 spans two characters, the name and its '=', hence s.i += 2.
		        if (*((UInt32*)(s.first + s.i)) == 3997779)
                {
                    s.i += 2;
                    if (bS) throw new XmlScanException(Error.ArAttributeMultiplyDefined, "S", s.text);
                    o.m_S = s.ScanXmlString();
                    bS = true;
                    continue;
                }
                s.m_sLastTag = "T";
		        if (*((UInt32*)(s.first + s.i)) == 3997780)
                {
                    s.i += 2;
                    if (bT) throw new XmlScanException(Error.ArAttributeMultiplyDefined, "T", s.text);
                    o.m_T = s.ScanXmlString();
                    bT = true;
                    continue;
                }
                s.m_sLastTag = "BASE";
		        if (s.first[s.i + 1] == 'A' && *((long*)(s.first + s.i)) - 19422129879580738 == 0 && (s.first[s.i + 4] - '=') == 0)
                {
                    s.i += 5;
                    if (bBASE) throw new XmlScanException(Error.ArAttributeMultiplyDefined, "BASE", s.text);
                    o.m_BASE = s.ScanXmlString();
                    bBASE = true;
                    continue;
                }
                s.m_sLastTag = "BLUEPRINT-VALUE";
		        // Four adjacent 64-bit reads cover 16 characters, and their differences are OR-ed,
		        // so the test passes only when all four match. s.i then moves 16, the length of
		        // "BLUEPRINT-VALUE=".
		        if (s.first[s.i + 1] == 'L' && (*((long*)(s.first + s.i)) - 19422138470236226 | *((long*)(s.first + s.i + 4)) - 21955361721417808 | *((long*)(s.first + s.i + 8)) - 18296242856329300 | *((long*)(s.first + s.i + 12)) - 17170269937664076) == 0)
                {
                    s.i += 16;
                    if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.ArAttributeMultiplyDefined, "BLUEPRINT-VALUE", s.text);
                    o.m_BLUEPRINT_VALUE = s.ScanXmlString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_sLastTag = "INDEX";
		        if (s.first[s.i + 1] == 'N' && *((long*)(s.first + s.i)) - 19422065455923273 == 0 && *((UInt32*)(s.first + s.i + 4)) == 3997784)
                {
                    s.i += 6;
                    if (bINDEX) throw new XmlScanException(Error.ArAttributeMultiplyDefined, "INDEX", s.text);
                    o.m_INDEX = s.ScanXmlString();
                    bINDEX = true;
                    continue;
                }
                // The list ends at '>' or '/>'; any other text goes to ScanUnkownAttribute and is
                // skipped.
                if (s.first[s.i] == '>' || (s.first[s.i] == '/' && s.first[s.i + 1] == '>')) break;
                s.ScanUnkownAttribute();
            }
	        s.m_sLastTag = null;
            // DEST is the only required attribute; the others stay null when absent.
            if (!bDEST) throw new XmlScanException(Error.ArMandatoryAttributeMissing, "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFBASE-REF", s.text);

            // '>' means content follows and is consumed. Otherwise ScanBeginEmptyTag decides
            // whether content is still to be read.
            if (s.first[s.i] == '>')
            {
                bScanEndTag = true;
                s.i++;
            }
            else
            {
                bScanEndTag = s.ScanBeginEmptyTag();
            }

            if (bScanEndTag)
            {
                // Value becomes the inner text joined with the string ScanEndTag returns. Trailing
                // blanks are skipped in both branches.
                string sVal = s.ScanInnerText();
                o.m_Value = sVal + s.ScanEndTag(); 
                s.ScanBlank();
            }
            else
            {
                s.ScanBlank();
            }
            return o;
	    }

    }  // class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFBASE_REF

} // namespace
