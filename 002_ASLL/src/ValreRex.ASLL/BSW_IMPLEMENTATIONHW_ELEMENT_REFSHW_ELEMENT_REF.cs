/*
 * Reads and writes one HW-ELEMENT-REF: a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes inherited from ARRefBase, and text content. FromXmlScanner
 * starts just after the tag name, loops over attributes by testing each known name in turn, and
 * then reads the text. It leaves the closing tag for the caller, such as
 * BSW_IMPLEMENTATIONHW_ELEMENT_REFS, to match. ToXmlContent writes the same attributes back; it
 * adds xsi:type only when the caller passes a different type name.
 */
using XmlScanners = global::Native.XmlStreamScanner;
using XmlScanner_UTF8 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF;
using System;
using ValreRex.Xml.Helper;
using static global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    #region HW-ELEMENT-REF
    /// <summary>HW element reference.</summary>
    public class BSW_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// Required on input: reading fails when the DEST attribute is absent, and writing always
        /// emits the attribute.
        /// </summary>
        protected HW_ELEMENT__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        /// <summary>The subtype of the referenced HW-ELEMENT.</summary>
        public HW_ELEMENT__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }
        /// <summary>XML text of the element.</summary>
        public string Value
        {
            get => m_Value;
            set => m_Value = value;
        }


        /// <summary>Fast XML serialization of complete element, for internal library use.</summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) { ToXmlContent(sbXml, sTag, sType); sbXml.Append('\r', '\n'); }
        /// <summary>XML serialization of element contents, without XML declaration.</summary>
        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves a fixed amount for the tag and attribute names, plus an amount scaled by
            // each non-null attribute string's length.
            int iNeedSize = 5 + sTag.Length + 8 + 10 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 47 + 12;
            sbXml.Ensure((UInt32)iNeedSize);
            sbXml.Append("<"); sbXml.Append(sTag);
            // A caller that passes this exact type name, as the list writer does, gets no xsi:type
            // attribute.
            if (sType != "BSW-IMPLEMENTATIONHW-ELEMENT-REFSHW-ELEMENT-REF") { sbXml.Append(" xsi:type=\"BSW-IMPLEMENTATIONHW-ELEMENT-REFSHW-ELEMENT-REF\""); }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.Append(EnumStrings.HwElementSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Optional attributes inherited from the base class are written only when non-null, in
            // a fixed order.
            if (m_S != null)
            {
                sbXml.Append(" S=\""); sbXml.Append(m_S); sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\""); sbXml.Append(m_T); sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\""); sbXml.Append(m_BASE); sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.Append(m_BLUEPRINT_VALUE); sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\""); sbXml.Append(m_INDEX); sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value yields an element with no text between the tags.
            if (m_Value != null)
            {
                sbXml.Append(m_Value);
            }
            sbXml.Append("</", sTag); sbXml.Append(">");
        }


        /// <summary>Fast creation of element from XML data.</summary><exception cref="Exception">Any XML problem.</exception>
        public static BSW_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF FromXml(string sXml)
        {
            // The scanner is created with HW-ELEMENT-REF as the expected tag; the returned end-tag
            // flag is unused because no parent is waiting.
            using (XmlScanner_UTF8 s = new XmlScanner_UTF8(sXml, "HW-ELEMENT-REF", false)) { bool bScanEndTag_ds_ds_xxx_HW_ELEMENT_REF_HW_ELEMENT_REF; return FromXmlScanner(s, out bScanEndTag_ds_ds_xxx_HW_ELEMENT_REF_HW_ELEMENT_REF); }
        }
        /// <summary>Fast creation of element from XML data, with scanner.</summary><exception cref="Exception">Any XML problem.</exception>
        internal static unsafe BSW_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF FromXmlScanner(XmlScanner_UTF8 s, out bool bScanEndTag)
        {
            BSW_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF ds_ds_xxx_HW_ELEMENT_REF = new BSW_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF();
            // One flag per attribute lets a repeated attribute raise DuplicateAttr; the DEST flag
            // is also checked after the loop to enforce that it is present.
            bool bAttrSeenDEST = false;
            bool bAttrSeenS = false;
            bool bAttrSeenT = false;
            bool bAttrSeenBASE = false;
            bool bAttrSeenBLUEPRINT_VALUE = false;
            bool bAttrSeenINDEX = false;
            while (true)
            {
                s.SkipSpaces();
                // Sixteen characters ahead covers the longest name test, BLUEPRINT-VALUE, which
                // reads Index through Index+15.
                s.Ensure(16);
                // The name under test is stored on the scanner before each check and cleared once
                // the loop ends.
                s.SearchedAttrName = "DEST";
                // Testing the character at Index+1 first rejects most other names cheaply. A
                // four-character read and the following '=' must then both match, so any nonzero
                // difference fails the check.
                if ((*(char*)(((byte*)s.PB) + ((s.Index + 1) * 2))) == 'E' && (((*(long*)(((byte*)s.PB) + (s.Index * 2))) - 23644254530502724) |
                (uint)((*(short*)(((byte*)s.PB) + ((s.Index + 4) * 2))) - (int)'='))
                == 0)
                {
                    s.Index += 5;
                    if (bAttrSeenDEST) { throw new XmlScanException(Error.DuplicateAttr, "DEST", s.lParam); }
                    // The enum is parsed against EnumStrings.HwElementSubtypes, and the returned
                    // index is cast to the enum type.
                    ds_ds_xxx_HW_ELEMENT_REF.m_DEST = (HW_ELEMENT__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.HwElementSubtypes);
                    bAttrSeenDEST = true;
                    continue;
                }
                s.SearchedAttrName = "S";
                // A single 32-bit read covers both characters that are consumed, the name and its
                // '='.
                if (*(int*)(((byte*)s.PB) + (s.Index * 2)) == 3997779)
                {
                    s.Index += 2;
                    if (bAttrSeenS) { throw new XmlScanException(Error.DuplicateAttr, "S", s.lParam); }
                    ds_ds_xxx_HW_ELEMENT_REF.m_S = s.ScanString(); bAttrSeenS = true;
                    continue;
                }
                s.SearchedAttrName = "T";
                if (*(int*)(((byte*)s.PB) + (s.Index * 2)) == 3997780)
                {
                    s.Index += 2;
                    if (bAttrSeenT) { throw new XmlScanException(Error.DuplicateAttr, "T", s.lParam); }
                    ds_ds_xxx_HW_ELEMENT_REF.m_T = s.ScanString(); bAttrSeenT = true;
                    continue;
                }
                s.SearchedAttrName = "BASE";
                // The same pattern as DEST: a quick test at Index+1, then name plus '=' in one
                // check, consuming 5 characters.
                if ((*(char*)(((byte*)s.PB) + ((s.Index + 1) * 2))) == 'A' && (((*(long*)(((byte*)s.PB) + (s.Index * 2))) - 19422129879580738) |
                (uint)((*(short*)(((byte*)s.PB) + ((s.Index + 4) * 2))) - (int)'='))
                == 0)
                {
                    s.Index += 5;
                    if (bAttrSeenBASE) { throw new XmlScanException(Error.DuplicateAttr, "BASE", s.lParam); }
                    ds_ds_xxx_HW_ELEMENT_REF.m_BASE = s.ScanString(); bAttrSeenBASE = true;
                    continue;
                }
                s.SearchedAttrName = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover all 16 characters (the 15-character name plus '='), and
                // a match advances by 16.
                if ((*(char*)(((byte*)s.PB) + ((s.Index + 1) * 2))) == 'L' && (((*(long*)(((byte*)s.PB) + (s.Index * 2))) - 19422138470236226) |
                (*(long*)(((byte*)s.PB) + ((s.Index + 4) * 2))) - 21955361721417808 |
                (*(long*)(((byte*)s.PB) + ((s.Index + 8) * 2))) - 18296242856329300 |
                (*(long*)(((byte*)s.PB) + ((s.Index + 12) * 2))) - 17170269937664076)
                == 0)
                {
                    s.Index += 16;
                    if (bAttrSeenBLUEPRINT_VALUE) { throw new XmlScanException(Error.DuplicateAttr, "BLUEPRINT-VALUE", s.lParam); }
                    ds_ds_xxx_HW_ELEMENT_REF.m_BLUEPRINT_VALUE = s.ScanString(); bAttrSeenBLUEPRINT_VALUE = true;
                    continue;
                }
                s.SearchedAttrName = "INDEX";
                // A 64-bit read plus a 32-bit read cover 6 characters, the name and '='.
                if ((*(char*)(((byte*)s.PB) + ((s.Index + 1) * 2))) == 'N' && (((*(long*)(((byte*)s.PB) + (s.Index * 2))) - 19422065455923273) |
                (uint)((*(int*)(((byte*)s.PB) + ((s.Index + 4) * 2))) - 3997784))
                == 0)
                {
                    s.Index += 6;
                    if (bAttrSeenINDEX) { throw new XmlScanException(Error.DuplicateAttr, "INDEX", s.lParam); }
                    ds_ds_xxx_HW_ELEMENT_REF.m_INDEX = s.ScanString();
                    bAttrSeenINDEX = true;
                    continue;
                }

                // Unknown attribute will end up here.
                if ((*(char*)(((byte*)s.PB) + (s.Index * 2))) == '>' || ((*(char*)(((byte*)s.PB) + (s.Index * 2))) == '/' && (*(char*)(((byte*)s.PB) + ((s.Index + 1) * 2))) == '>')) { break; }
                // An unrecognised attribute is skipped without error; the loop ends only at '>' or
                // '/>'.
                s.ScanPastUnknownAttr();
            }

            s.SearchedAttrName = null;
            // DEST is the only attribute whose absence throws; all other attributes may be
            // missing.
            if (!bAttrSeenDEST) { throw new XmlScanException(Error.MissingAttribute, "BSW-IMPLEMENTATIONHW-ELEMENT-REFSHW-ELEMENT-REF", s.lParam); }
            bScanEndTag = true;
            // A '>' means text follows; otherwise ScanTagEnd decides, and its result is passed
            // back to the caller through bScanEndTag.
            if (*(char*)(((byte*)s.PB) + (s.Index * 2)) == '>') { s.Index++; } else { bScanEndTag = s.ScanTagEnd(); }
            if (bScanEndTag)
            {
                string sTmpStr0 = s.ReadUnescapedTextWithoutTrailingCommentSectionUntilExpectedTag();
                // The text is built from the unescaped text read up to the expected tag, joined
                // with any trailing text that ScanTrailingChoiceTextUntil returns.
                ds_ds_xxx_HW_ELEMENT_REF.m_Value = (sTmpStr0 + s.ScanTrailingChoiceTextUntil('\0'));
                s.SkipSpaces();
            }
            else
            {
                // Without content, Value stays null.
                s.SkipSpaces();
            }
            // The scanner is left at this element's closing tag, which the caller must match when
            // bScanEndTag is true.
            return ds_ds_xxx_HW_ELEMENT_REF;
        }
    }
    #endregion
}
