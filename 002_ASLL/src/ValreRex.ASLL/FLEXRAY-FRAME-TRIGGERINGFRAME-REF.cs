/*
 * Writes and parses a reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml writes the attributes in a fixed
 * order and then the escaped value. gsp accepts attributes in any order, rejects duplicates, skips
 * unknown ones and throws when DEST is missing. After the attributes it reads the element text
 * into Value.
 */
using cXmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_FRAME_TRIGGERINGFRAME_REF;
using System;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    // complex type
    public class FLEXRAY_FRAME_TRIGGERINGFRAME_REF : ARRefBase
    {
        /// <summary>
        /// Holds the enum's default value until parsed or set.
        /// </summary>
        protected FRAME__SUBTYPES_ENUM m_DEST; // (attribute)

        public FRAME__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; } set { m_DEST = value; }
        }
        protected String m_Value;

        public String Value
        {
            get { return m_Value; } set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            DEBUG.ASSERT_SYS_OOP_TRACE();

            __ToXml(sbXml, sTag, sType);
            sbXml.NewLine();
        }



        internal void __ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Size estimate: fixed overhead per attribute plus 8 per character of each present
            // string. For example, with tag "FRAME-REF" and all optional attributes null, the
            // estimate is 5+9+8+27+5+5+8+19+9+33+12 = 140. The text value is not counted.
            int iLength = 5 + sTag.Length
                          + 8 + 27
                          + 5 + (m_S == null ? 0 : m_S.Length * 8)
                          + 5 + (m_T == null ? 0 : m_T.Length * 8)
                          + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
                          + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                          + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
                          + 33 + 12;

            sbXml.Reserve((UInt32)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is written only when the caller's expected type name differs from this
            // class's, for example when the object is written through a slot declared with another
            // type.
            if (sType != "FLEXRAY-FRAME-TRIGGERINGFRAME-REF")
            {
                sbXml.Append(" xsi:type=\"FLEXRAY-FRAME-TRIGGERINGFRAME-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only values below 12 index FrameSubtypesStr; for any other value, DEST is written
            // with an empty string.
            if ((int)m_DEST < 12)
            {
                    sbXml.AppendEnumString(cEnumRepositoryXml.FrameSubtypesStr[(int)m_DEST]);
            }

            sbXml.Append('"');
            // Null attributes are left out entirely, while an empty string is still written as an
            // empty attribute.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
            if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"'); } 
            sbXml.Append('>');

            ////// field ///////
            if (m_Value != null) sbXml.AppendEscaped(m_Value);
            // The end tag follows the value directly; ToXml adds the newline afterwards.
            sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
        }





        public static FLEXRAY_FRAME_TRIGGERINGFRAME_REF FromXml(String sXml)
        {
            DEBUG.ASSERT_SYS_OOP_TRACE();

            FLEXRAY_FRAME_TRIGGERINGFRAME_REF _FLEXRAY_FRAME_TRIGGERINGFRAME_REF;
            // The scanner is disposed before the parsed object is returned.
            using (cXmlScan cs = new cXmlScan(sXml, "FRAME-REF", false))
            {
                bool bScanEndTag;
                _FLEXRAY_FRAME_TRIGGERINGFRAME_REF = gsp(cs, out bScanEndTag); 
            }
            return _FLEXRAY_FRAME_TRIGGERINGFRAME_REF;
        }

        /// <summary>
        /// Expects the cursor inside the start tag after the element name. Each loop pass tries the
        /// known attribute names in turn at the cursor, and the loop ends at '&gt;' or "/&gt;".
        /// </summary>
        internal unsafe static FLEXRAY_FRAME_TRIGGERINGFRAME_REF gsp(cXmlScan cs, out bool bScanEndTag)
        {
            FLEXRAY_FRAME_TRIGGERINGFRAME_REF _FLEXRAY_FRAME_TRIGGERINGFRAME_REF = new FLEXRAY_FRAME_TRIGGERINGFRAME_REF();

            // One flag per attribute detects duplicates, and bDEST also enforces that DEST is
            // present.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true)
            {
                 cs.CHECK_WS();

                ///////  find attributes /////////
                cs.Reserve(16); cs.sTagName = "DEST";
                // Reserve(16) covers the longest lookahead (BLUEPRINT-VALUE reads offsets 0 to
                // 15). sTagName is set to the candidate name before each test. DEST is matched
                // over five characters, and the cursor then skips all five before reading the
                // value.
                if ((cs.pText[cs.s + 1]) == 'E' && (*(Int64*)(cs.pText + cs.s) - 23644254530502724L) == 0 && ((uint)*(UInt16*)(cs.pText + cs.s + 4) - 61) == 0)
                {
                    cs.s += 5;

                    if (bDEST) throw new XmlScanException(Error.ATTRIBUTE_DUP, "DEST", cs.uiLine);
                    // cEnumString reads the quoted value and returns its position in
                    // FrameSubtypesStr, which is cast to the enum.
                    _FLEXRAY_FRAME_TRIGGERINGFRAME_REF.m_DEST = (FRAME__SUBTYPES_ENUM)cs.cEnumString(cEnumRepositoryXml.FrameSubtypesStr);
                     bDEST = true;
                }
                else  {
                    cs.sTagName = "S";
                    // Single-letter attributes are matched as two characters in one 32-bit read,
                    // and the cursor skips both.
                    if (*(UInt32*)(cs.pText + cs.s) == 3997779u)
                    {
                         cs.s += 2;
                        if (bS) throw new XmlScanException(Error.ATTRIBUTE_DUP, "S", cs.uiLine);
                        _FLEXRAY_FRAME_TRIGGERINGFRAME_REF.m_S = cs.sAttributeValue();
                         bS = true;
                    } else  {
                        cs.sTagName = "T";
                        if (*(UInt32*)(cs.pText + cs.s) == 3997780u)
                        {
                             cs.s += 2;
                            if (bT) throw new XmlScanException(Error.ATTRIBUTE_DUP, "T", cs.uiLine);
                            _FLEXRAY_FRAME_TRIGGERINGFRAME_REF.m_T = cs.sAttributeValue();
                             bT = true;
                        } else  {
                            cs.sTagName = "BASE";
                            // Same five-character check as for DEST.
                            if ((cs.pText[cs.s + 1]) == 'A' && (*(Int64*)(cs.pText + cs.s) - 19422129879580738L) == 0 && ((uint)*(UInt16*)(cs.pText + cs.s + 4) - 61) == 0)
                            {
                                cs.s += 5;

                                if (bBASE) throw new XmlScanException(Error.ATTRIBUTE_DUP, "BASE", cs.uiLine);
                                _FLEXRAY_FRAME_TRIGGERINGFRAME_REF.m_BASE = cs.sAttributeValue();
                                 bBASE = true;
                            }
                            else  {
                                cs.sTagName = "BLUEPRINT-VALUE";
                                // Four overlapping 8-byte reads cover the 16 characters skipped
                                // afterwards.
                                if ((cs.pText[cs.s + 1]) == 'L' && (*(Int64*)(cs.pText + cs.s) - 19422138470236226L) == 0 && (*(Int64*)(cs.pText + cs.s + 4) - 21955361721417808L) == 0 && (*(Int64*)(cs.pText + cs.s + 8) - 18296242856329300L) == 0 && (*(Int64*)(cs.pText + cs.s + 12) - 17170269937664076L) == 0)
                                {
                                    cs.s += 16;

                                    if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.ATTRIBUTE_DUP, "BLUEPRINT-VALUE", cs.uiLine);
                                    _FLEXRAY_FRAME_TRIGGERINGFRAME_REF.m_BLUEPRINT_VALUE = cs.sAttributeValue();
                                     bBLUEPRINT_VALUE = true;
                                }
                                else  {
                                    cs.sTagName = "INDEX";
                                    // An 8-byte read plus a 4-byte read cover the six characters
                                    // that are then skipped.
                                    if ((cs.pText[cs.s + 1]) == 'N' && (*(Int64*)(cs.pText + cs.s) - 19422065455923273L) == 0 && ((*(UInt32*)(cs.pText + cs.s + 4)) - 3997784u) == 0)
                                    {
                                        cs.s += 6;

                                        if (bINDEX) throw new XmlScanException(Error.ATTRIBUTE_DUP, "INDEX", cs.uiLine);
                                        _FLEXRAY_FRAME_TRIGGERINGFRAME_REF.m_INDEX = cs.sAttributeValue();
                                        bINDEX = true;
                                    }
                                    else if (*(UInt16*)(cs.pText + cs.s) == '>' || (*(UInt16*)(cs.pText + cs.s) == '/' && *(UInt16*)(cs.pText + (cs.s + 1))  == '>')) break;
                                    else cs.SKIP_ONE_ATTRIBUTE();
                                }
                            }
                        }
                    }
                }
            }
            // Clears the attribute name once the attribute loop has finished.
            cs.sTagName = null;

            // Checked only after every attribute has been read, so DEST may appear anywhere among
            // the attributes.
            if (!bDEST) throw new XmlScanException(Error.ATTRIBUTE_MISSING, "FLEXRAY-FRAME-TRIGGERINGFRAME-REF", cs.uiLine);  //  this is a fatal error

            bScanEndTag = true;


            // When the start tag does not end with '>', bValueAttrReturnOnEndTag finishes it; if
            // no body follows, Value stays null.
            if (*(UInt16*)(cs.pText + cs.s) == '>') ++cs.s;  // right angle
            else bScanEndTag = cs.bValueAttrReturnOnEndTag();

            if (bScanEndTag)
            {
                String _Value = cs.sElementValue() ;
                // Value joins the text returned by sElementValue with the string from sXMLString.
                _FLEXRAY_FRAME_TRIGGERINGFRAME_REF.m_Value = _Value + cs.sXMLString();
                cs.CHECK_WS();

            }
            else cs.CHECK_WS();

            return _FLEXRAY_FRAME_TRIGGERINGFRAME_REF;
        }

    }
}
