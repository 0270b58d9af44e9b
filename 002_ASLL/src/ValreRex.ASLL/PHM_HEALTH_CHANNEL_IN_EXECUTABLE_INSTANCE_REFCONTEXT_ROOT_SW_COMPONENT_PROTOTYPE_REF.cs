/*
 * Two reference types, each holding a DEST enum and a text value, are written to and read back
 * from XML elements. ToXml writes one element through ToXmlWithTag and then adds a line break.
 * ToXmlWithTag reserves an estimated buffer size, then writes the optional xsi:type, the DEST
 * attribute, any non-null S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and finally the
 * escaped text and the end tag. FromXml wraps a string in a scanner and hands it to
 * FromXmlRootWithCheck. That method reads attributes in any order by comparing raw UTF-16 units,
 * rejects repeats and a missing DEST, and then takes the element text. The two classes differ only
 * in enum type, token list, type name and scanner tag.
 */
using AxUTF16 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF;
using System;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF : ARRefBase
    {
        /// <summary>
        /// Starts at 0. FromXmlRootWithCheck either sets this or throws, because DEST is mandatory
        /// there.
        /// </summary>
        protected ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST = 0;
        /// <summary>
        /// Element text. Null means ToXmlWithTag writes no text between the tags.
        /// </summary>
        protected string m_Value = null;

        #region properties

        public ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        #endregion

        /// <summary>
        /// The CR LF pair follows the end tag, so each element written this way is followed by its
        /// own line break. ToXmlWithTag, which is internal, writes the same element without it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ValreRexToolBox.Enter();
            ToXmlWithTag(sbXml, sTag, sType);

            sbXml.Write('\r', '\n');
        }

        internal void ToXmlWithTag(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed terms are added whether or not the attribute is present, and each non-null
            // optional value adds eight per character. For a 10-character tag with all optional
            // attributes null: 5+10+8+27+5+5+8+19+9+84+12 = 192.
            int iLength =
                5 + sTag.Length +
                8 + 27 +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
                19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
                84 + 12;
            // The estimate is reserved once, before any of the writes below.
            sbXml.AddCapacity((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // When sType equals this type's name the attribute is omitted. Any other sType,
            // including null, adds it.
            if (sType != "PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF")
                sbXml.Write(" xsi:type=\"PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF\"");
            sbXml.Write(" DEST=\"");
            // The DEST attribute is always written, but only an enum value whose integer is below
            // 1 is looked up in the token list (for 0, the first entry). A value of 1 or more
            // leaves DEST="" in the output.
            if ((int)m_DEST < 1)
                sbXml.WriteToken(TokenLists.ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM_LIST[(int)m_DEST]);
            sbXml.Write('"');
            // Optional attributes follow in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            // Each is omitted when null and escaped otherwise, so an empty string still produces
            // the attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // Null writes no text. Either way the element is closed by WriteEndTag.
            if (m_Value != null)
                sbXml.WriteEscaped(m_Value);
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// The scanner is created with the tag name below and false, and the using block disposes
        /// it. The end-tag flag returned through bScanEndTag is discarded here.
        /// </summary>
        static public PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF FromXml(string sXml)
        {
            ValreRexToolBox.Enter();
            using (AxUTF16 s = new AxUTF16(sXml, "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", false))
            {
                bool bScanEndTag;
                return FromXmlRootWithCheck(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts reading at the element's attributes, checks the mandatory DEST after the loop,
        /// then reads the content. bScanEndTag is true when the start tag ended with '&gt;', or
        /// when ScanTagEnd returned true at '/&gt;'.
        /// </summary>
        internal unsafe static PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF FromXmlRootWithCheck(
            AxUTF16 s, out bool bScanEndTag)
        {
            PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF xObj = new PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF();
            // One flag per attribute is set on its first read. A second occurrence then throws
            // XML_SCAN_TAG_DOUBLE, and the DEST flag is checked after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            // Each pass skips whitespace and then either consumes one known attribute, skips an
            // unknown one, or stops at the end of the start tag. Apart from exceptions, the break
            // below is the only exit.
            while (true)
            {
                s.IgnoreWhiteSpace();
                // The longest comparison below, for BLUEPRINT-VALUE=, reads 16 UTF-16 units
                // starting at iPos, the same count requested here.
                s.EnsureToken(16);

                // sLastTag names the attribute being tried at each test and is reset to null after
                // the loop.
                s.sLastTag = "DEST";
                // One unit at iPos+1 is checked first as a cheap filter. Then a 64-bit read of
                // four units and the unit at iPos+4 are compared by subtraction, and the
                // differences are OR-ed so a single zero test confirms all five units (name plus
                // '='). A match consumes those 5 units, leaving iPos just after '='.
                if ((*(ushort*)(s.pSource + s.iPos + 1) == 69) && ((*(ulong*)(s.pSource + s.iPos) - 0x0054005300450044UL) | (uint)(*(ushort*)(s.pSource + s.iPos + 4) - 61)) == 0)
                {
                    s.iPos += 5;

                    // iPos has already moved past the name, so a duplicate throws with the line
                    // reached at the second occurrence.
                    if (bDEST) throw new XmlScanException(Error.XML_SCAN_TAG_DOUBLE, "DEST", s.nCurrentLine);
                    // The token-list result is cast straight to the enum, and ToXmlWithTag indexes
                    // the same list by the enum's integer. List order and enum order must
                    // therefore agree for a value to round-trip.
                    xObj.m_DEST = (ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)s.GetValueForTokenList(TokenLists.ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM_LIST);

                    bDEST = true;
                    continue;
                }

                s.sLastTag = "S";
                // A single-letter name is matched with one 32-bit read of the letter and '='. A
                // longer name starting with S, or S followed by a space, does not match here and
                // falls through to SkipAttribute.
                if (*(uint*)(s.pSource + s.iPos) == 0x003D0053u)
                {
                    s.iPos += 2;
                    if (bS) throw new XmlScanException(Error.XML_SCAN_TAG_DOUBLE, "S", s.nCurrentLine);
                    xObj.m_S = s.ScanAttributeValue_string();


                    bS = true;
                    continue;
                }
                s.sLastTag = "T";
                if (*(uint*)(s.pSource + s.iPos) == 0x003D0054u)
                {
                    s.iPos += 2;
                    if (bT) throw new XmlScanException(Error.XML_SCAN_TAG_DOUBLE, "T", s.nCurrentLine);
                    xObj.m_T = s.ScanAttributeValue_string();


                    bT = true;
                    continue;
                }
                s.sLastTag = "BASE";
                // This is the same five-unit test as DEST, with a different filter unit and
                // compare value.
                if ((*(ushort*)(s.pSource + s.iPos + 1) == 65) && ((*(ulong*)(s.pSource + s.iPos) - 0x0045005300410042UL) | (uint)(*(ushort*)(s.pSource + s.iPos + 4) - 61)) == 0)
                {
                    s.iPos += 5;

                    if (bBASE) throw new XmlScanException(Error.XML_SCAN_TAG_DOUBLE, "BASE", s.nCurrentLine);
                    xObj.m_BASE = s.ScanAttributeValue_string();


                    bBASE = true;
                    continue;
                }

                s.sLastTag = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover sixteen units, the fifteen-character name plus '=',
                // which is why iPos advances by 16.
                if ((*(ushort*)(s.pSource + s.iPos + 1) == 76) && ((*(ulong*)(s.pSource + s.iPos) - 0x00450055004C0042UL) | (*(ulong*)(s.pSource + s.iPos + 4) - 0x004E004900520050UL) | (*(ulong*)(s.pSource + s.iPos + 8) - 0x00410056002D0054UL) | (*(ulong*)(s.pSource + s.iPos + 12) - 0x003D00450055004CUL)) == 0)
                {
                    s.iPos += 16;

                    if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.XML_SCAN_TAG_DOUBLE, "BLUEPRINT-VALUE", s.nCurrentLine);
                    xObj.m_BLUEPRINT_VALUE = s.ScanAttributeValue_string();


                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                s.sLastTag = "INDEX";
                // One 64-bit read and one 32-bit read cover six units, five letters plus '=',
                // which is why iPos advances by 6.
                if ((*(ushort*)(s.pSource + s.iPos + 1) == 78) && ((*(ulong*)(s.pSource + s.iPos) - 0x00450044004E0049UL) | (*(uint*)(s.pSource + s.iPos + 4) - 0x003D0058u)) == 0)
                {
                    s.iPos += 6;

                    if (bINDEX) throw new XmlScanException(Error.XML_SCAN_TAG_DOUBLE, "INDEX", s.nCurrentLine);
                    xObj.m_INDEX = s.ScanAttributeValue_string();


                    bINDEX = true;
                    continue;
                }

                // The loop stops at '>' or '/>' without consuming them. Anything that matched no
                // known name goes to SkipAttribute, and nothing from it is stored.
                if (*(ushort*)(s.pSource + s.iPos) == 62 || (*(ushort*)(s.pSource + s.iPos) == 47 && *(ushort*)(s.pSource + s.iPos + 1) == 62))
                    break;

                s.SkipAttribute();
                continue;
            }

            s.sLastTag = null;
            // DEST is the only mandatory attribute. The exception carries this element type's
            // name, not the attribute's.
            if (!bDEST)
                throw new XmlScanException(Error.XML_SCAN_ATTRIBUTE_MANDATORY_MISSING, "PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", s.nCurrentLine);

            // A '>' is consumed here and leaves bScanEndTag true. At '/>', ScanTagEnd decides the
            // flag instead.
            bScanEndTag = true;
            {
                if (*(ushort*)(s.pSource + s.iPos) == 62)
                    s.iPos++;
                else
                    bScanEndTag = s.ScanTagEnd();
                // When true, the stored text is the GetTag result followed by the ScanValue
                // result. When false, m_Value stays null. Whitespace is skipped in both branches.
                if (bScanEndTag == true)
                {
                    String sTag = s.GetTag();
                    string sValue = s.ScanValue();

                    xObj.m_Value = sTag + sValue;

                    s.IgnoreWhiteSpace();
                }
                else
                    s.IgnoreWhiteSpace();

            }





            // Attributes absent from the input leave their fields as the constructor set them.
            return xObj;
        }
    }


    public partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF : ARRefBase
    {
        /// <summary>
        /// Same layout as the ROOT variant above, but DEST uses
        /// SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM and its own token list.
        /// </summary>
        protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST = 0;
        protected string m_Value = null;

        #region properties

        public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        #endregion

        /// <summary>
        /// As in the ROOT variant, a CR LF pair follows the element written by ToXmlWithTag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ValreRexToolBox.Enter();
            ToXmlWithTag(sbXml, sTag, sType);

            sbXml.Write('\r', '\n');
        }

        internal void ToXmlWithTag(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The DEST term is 22 and the closing term 76, against 27 and 84 above. For a
            // 10-character tag with no optional attributes: 5+10+8+22+5+5+8+19+9+76+12 = 179.
            int iLength =
                5 + sTag.Length +
                8 + 22 +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
                19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
                76 + 12;
            sbXml.AddCapacity((uint)iLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The comparison and the written xsi:type use this class's own type name.
            if (sType != "PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF")
                sbXml.Write(" xsi:type=\"PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF\"");
            sbXml.Write(" DEST=\"");
            // The same below-1 rule applies, using SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM_LIST.
            if ((int)m_DEST < 1)
                sbXml.WriteToken(TokenLists.SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM_LIST[(int)m_DEST]);
            sbXml.Write('"');
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (m_Value != null)
                sbXml.WriteEscaped(m_Value);
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// This differs from the ROOT variant only in the tag name passed to the scanner. The
        /// end-tag flag is again discarded.
        /// </summary>
        static public PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF FromXml(string sXml)
        {
            ValreRexToolBox.Enter();
            using (AxUTF16 s = new AxUTF16(sXml, "CONTEXT-COMPONENT-PROTOTYPE-REF", false))
            {
                bool bScanEndTag;
                return FromXmlRootWithCheck(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// The attribute loop and content handling match the ROOT variant. Only the enum cast, the
        /// token list and the type name in the missing-DEST error differ.
        /// </summary>
        internal unsafe static PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF FromXmlRootWithCheck(
            AxUTF16 s, out bool bScanEndTag)
        {
            PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF xObj = new PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            while (true)
            {
                s.IgnoreWhiteSpace();
                // 16 units are requested because the BLUEPRINT-VALUE= test below reads through
                // iPos+15.
                s.EnsureToken(16);

                s.sLastTag = "DEST";
                if ((*(ushort*)(s.pSource + s.iPos + 1) == 69) && ((*(ulong*)(s.pSource + s.iPos) - 0x0054005300450044UL) | (uint)(*(ushort*)(s.pSource + s.iPos + 4) - 61)) == 0)
                {
                    s.iPos += 5;

                    if (bDEST) throw new XmlScanException(Error.XML_SCAN_TAG_DOUBLE, "DEST", s.nCurrentLine);
                    // The token-list index becomes the enum value unchanged, so
                    // SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM_LIST order must match the enum for
                    // ToXmlWithTag to write the same token back.
                    xObj.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)s.GetValueForTokenList(TokenLists.SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM_LIST);

                    bDEST = true;
                    continue;
                }

                s.sLastTag = "S";
                if (*(uint*)(s.pSource + s.iPos) == 0x003D0053u)
                {
                    s.iPos += 2;
                    if (bS) throw new XmlScanException(Error.XML_SCAN_TAG_DOUBLE, "S", s.nCurrentLine);
                    xObj.m_S = s.ScanAttributeValue_string();


                    bS = true;
                    continue;
                }
                s.sLastTag = "T";
                if (*(uint*)(s.pSource + s.iPos) == 0x003D0054u)
                {
                    s.iPos += 2;
                    if (bT) throw new XmlScanException(Error.XML_SCAN_TAG_DOUBLE, "T", s.nCurrentLine);
                    xObj.m_T = s.ScanAttributeValue_string();


                    bT = true;
                    continue;
                }
                s.sLastTag = "BASE";
                if ((*(ushort*)(s.pSource + s.iPos + 1) == 65) && ((*(ulong*)(s.pSource + s.iPos) - 0x0045005300410042UL) | (uint)(*(ushort*)(s.pSource + s.iPos + 4) - 61)) == 0)
                {
                    s.iPos += 5;

                    if (bBASE) throw new XmlScanException(Error.XML_SCAN_TAG_DOUBLE, "BASE", s.nCurrentLine);
                    xObj.m_BASE = s.ScanAttributeValue_string();


                    bBASE = true;
                    continue;
                }

                s.sLastTag = "BLUEPRINT-VALUE";
                if ((*(ushort*)(s.pSource + s.iPos + 1) == 76) && ((*(ulong*)(s.pSource + s.iPos) - 0x00450055004C0042UL) | (*(ulong*)(s.pSource + s.iPos + 4) - 0x004E004900520050UL) | (*(ulong*)(s.pSource + s.iPos + 8) - 0x00410056002D0054UL) | (*(ulong*)(s.pSource + s.iPos + 12) - 0x003D00450055004CUL)) == 0)
                {
                    s.iPos += 16;

                    if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.XML_SCAN_TAG_DOUBLE, "BLUEPRINT-VALUE", s.nCurrentLine);
                    xObj.m_BLUEPRINT_VALUE = s.ScanAttributeValue_string();


                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                s.sLastTag = "INDEX";
                if ((*(ushort*)(s.pSource + s.iPos + 1) == 78) && ((*(ulong*)(s.pSource + s.iPos) - 0x00450044004E0049UL) | (*(uint*)(s.pSource + s.iPos + 4) - 0x003D0058u)) == 0)
                {
                    s.iPos += 6;

                    if (bINDEX) throw new XmlScanException(Error.XML_SCAN_TAG_DOUBLE, "INDEX", s.nCurrentLine);
                    xObj.m_INDEX = s.ScanAttributeValue_string();


                    bINDEX = true;
                    continue;
                }

                // The loop ends at '>' or '/>', which are left unconsumed for the content step
                // below.
                if (*(ushort*)(s.pSource + s.iPos) == 62 || (*(ushort*)(s.pSource + s.iPos) == 47 && *(ushort*)(s.pSource + s.iPos + 1) == 62))
                    break;

                s.SkipAttribute();
                continue;
            }

            s.sLastTag = null;
            // A missing DEST throws here, before any element content is read.
            if (!bDEST)
                throw new XmlScanException(Error.XML_SCAN_ATTRIBUTE_MANDATORY_MISSING, "PHM-HEALTH-CHANNEL-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF", s.nCurrentLine);

            bScanEndTag = true;
            {
                if (*(ushort*)(s.pSource + s.iPos) == 62)
                    s.iPos++;
                else
                    bScanEndTag = s.ScanTagEnd();
                // The stored text is GetTag followed by ScanValue. If ScanTagEnd returned false,
                // m_Value stays null.
                if (bScanEndTag == true)
                {
                    String sTag = s.GetTag();
                    string sValue = s.ScanValue();

                    xObj.m_Value = sTag + sValue;

                    s.IgnoreWhiteSpace();
                }
                else
                    s.IgnoreWhiteSpace();

            }





            // Attributes not found in the input keep the values set at construction.
            return xObj;
        }
    }

}
