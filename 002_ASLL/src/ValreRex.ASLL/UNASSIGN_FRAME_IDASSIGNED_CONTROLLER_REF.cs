/*
 * Converts a reference element to and from XML. The element has a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml writes
 * the start tag with its attributes, then the text, the end tag and a CRLF. FromXml wraps the
 * string in a scanner and calls nkq, which tests attribute names against the scanner's character
 * buffer in a fixed order on each pass and rejects repeats. nkq throws if DEST never appeared,
 * then reads the element text into Value. DEST goes between enum and text through c.e.cn in both
 * directions.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UNASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF;
using System;
using ValreRex.Xml.Helper;
using d.h;

using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
    public partial class UNASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF : ARRefBase
    {
        /// <summary>
        /// Required on input. An enum has no null state, so a new object holds the enum's zero
        /// value until DEST is parsed or set.
        /// </summary>
        protected LIN_SLAVE__SUBTYPES_ENUM m_DEST;
        public LIN_SLAVE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        /// <summary>
        /// Element text. Null writes nothing between the tags, and on input it stays null unless
        /// content is scanned.
        /// </summary>
        protected string m_Value = null;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #region "To XML"
        #region "ToXml"
        /// <summary>
        /// Writes through the core method and then appends a CRLF after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n'); // NL
            return;
        }
        #endregion // ToXml
        #region "ToXml core"
        /// <summary>
        /// Core writer. DEST is always written, while the five string attributes are written only
        /// when non-null, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate is fixed text plus 8 per character of each non-null string attribute.
            // With a 40-character sTag such as UNASSIGN-FRAME-IDASSIGNED-CONTROLLER-REF and all of
            // them null it comes to 5+40+8+9+5+5+8+19+9+40+12 = 160.
            int nCapacityNeeded = 5 + sTag.Length + 8 + 9 + 5 +
                (m_S != null ? m_S.Length * 8 : 0) + 5 +
                (m_T != null ? m_T.Length * 8 : 0) + 8 +
                (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 +
                (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 +
                (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 40 + 12;

            sbXml.__n25847212264bcb4a2fbc2383((uint) nCapacityNeeded);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<'); // <
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag); // {sTag}

            // xsi:type is added only when the slot expects another type name.
            if (sType != "UNASSIGN-FRAME-IDASSIGNED-CONTROLLER-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"UNASSIGN-FRAME-IDASSIGNED-CONTROLLER-REF\"");
            }
            // The DEST attribute and its quotes are written unconditionally, because the attribute
            // is required on input.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only enum values below 1 write text, taken from c.e.cn at the enum's integer value.
            // For any higher value the output is DEST with empty quotes.
            if ((int) m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.cn[(int) m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"'); // "
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"'); // "
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"'); // "
            }
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"'); // "
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"'); // "
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"'); // "
            }
            // Only '>' is written here, with no line break, because the element holds text. Value
            // follows directly and the end tag comes right after it.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>'); // >

            // Value is written with the same call used for attribute values.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag); // </UNASSIGN-FRAME-IDASSIGNED-CONTROLLER-REF>

            return;
        }
        #endregion // ToXml core	
        #endregion // To XML

        #region "From XML"
        #region "FromXml"
        // from string
        public static UNASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF FromXml(String sXml)
        {
            oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed on return or exception, and the end-tag flag from nkq is
            // discarded.
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "ASSIGNED-CONTROLLER-REF", false))
            {
                bool bScanEndTag;
                return nkq(s, out bScanEndTag);
            }
        }
        #endregion // FromXml

        #region "FromXml core"
        /// <summary>
        /// Parses one element's attributes and text. It throws XmlScanException for a repeated
        /// attribute or a missing DEST.
        /// </summary>
        static internal UNASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF nkq(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            unsafe
            {
                UNASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF oResult = new UNASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF();
                // DEST is the only flag checked after the loop, which makes it the one required
                // attribute.
                bool _DEST_found = false;
                bool _S_found = false;
                bool _T_found = false;
                bool _BASE_found = false;
                bool _BLUEPRINT_VALUE_found = false;
                bool _INDEX_found = false;

                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // 16 is the length of BLUEPRINT-VALUE=, the longest attribute literal tested
                    // in a pass.
                    s.__n25847212264bcb4a2fbc2383(16); // BLUEPRINT-VALUE=
                    s.__n24ab43d3dfc57203cd8291af = "DEST";
                    // The 'E' test at offset 1 screens out other names before the 64-bit read of
                    // the four characters DEST. Requiring '=' at offset 4 keeps a longer name that
                    // starts with DEST from matching, and the position then moves past all 5
                    // characters.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E' &&
                        *(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x0054005300450044UL /*DEST*/ &&
                        s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] == '=')
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 5;
                        if (_DEST_found)
                        {
                            throw new XmlScanException(Error._handleNoSiblings, "DEST", s.__nc56c8504fd170a4b9af90909);
                        }
                        // The enum value comes from __n94e3eb4631c0de35e1c1c7c6 given c.e.cn, the
                        // same c.e.cn that ToXml indexes by DEST.
                        oResult.m_DEST = (LIN_SLAVE__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(c.e.cn);
                        _DEST_found = true;
                        continue;
                    }
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x003D0053u /*S=*/)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (_S_found)
                        {
                            throw new XmlScanException(Error._handleNoSiblings, "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        oResult.m_S = s.__n895a7a184db74916e849a5ff();
                        _S_found = true;
                        continue;
                    }
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x003D0054u /*T=*/)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (_T_found)
                        {
                            throw new XmlScanException(Error._handleNoSiblings, "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        oResult.m_T = s.__n895a7a184db74916e849a5ff();
                        _T_found = true;
                        continue;
                    }
                    s.__n24ab43d3dfc57203cd8291af = "BASE";
                    // The 'A' test at offset 1 separates BASE from BLUEPRINT-VALUE, which also
                    // starts with B, before the wide read.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'A' &&
                        *(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x0045005300410042UL /*BASE*/ &&
                        s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] == '=')
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 5;
                        if (_BASE_found)
                        {
                            throw new XmlScanException(Error._handleNoSiblings, "BASE", s.__nc56c8504fd170a4b9af90909);
                        }
                        oResult.m_BASE = s.__n895a7a184db74916e849a5ff();
                        _BASE_found = true;
                        continue;
                    }
                    s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                    // After the 'L' test at offset 1, four 64-bit reads compare all 16 characters
                    // of BLUEPRINT-VALUE= including the '='.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L' &&
                        *(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x00450055004C0042UL /*BLUE*/ &&
                        *(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) == 0x004E004900520050UL /*PRIN*/ &&
                        *(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8) == 0x00410056002D0054UL /*T-VA*/ &&
                        *(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12) == 0x003D00450055004CUL /*LUE=*/)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 16;
                        if (_BLUEPRINT_VALUE_found)
                        {
                            throw new XmlScanException(Error._handleNoSiblings, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                        }
                        oResult.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                        _BLUEPRINT_VALUE_found = true;
                        continue;
                    }
                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                    // INDEX= needs a 64-bit read for its first four characters and a 32-bit read
                    // for X=, 6 characters in all.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'N' &&
                        *(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x00450044004E0049UL /*INDE*/ &&
                        *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) == 0x003D0058u /*X=*/)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 6;
                        if (_INDEX_found)
                        {
                            throw new XmlScanException(Error._handleNoSiblings, "INDEX", s.__nc56c8504fd170a4b9af90909);
                        }
                        oResult.m_INDEX = s.__n895a7a184db74916e849a5ff();
                        _INDEX_found = true;
                        continue;
                    }
                    // Any position matching no attribute ends the loop only at '>' or '/>'.
                    // Otherwise __n81a45d805e05f83160c284ff is called and all tests run again.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>' ||
                        s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/' &&
                        s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>')
                    {
                        break;
                    }
                    s.__n81a45d805e05f83160c284ff();
                }
                s.__n24ab43d3dfc57203cd8291af = null;

                // This check runs once the whole start tag is read, so DEST may appear anywhere
                // among the attributes.
                if (!_DEST_found)
                {
                    throw new XmlScanException(Error._handleMissingAttribute, "UNASSIGN-FRAME-IDASSIGNED-CONTROLLER-REF", s.__nc56c8504fd170a4b9af90909);
                }
                bScanEndTag = true;
                // '>' is consumed directly. For '/>' the result of __nfe493f531edc16447b242354
                // decides whether text is read.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                {
                    s.__nfbf985a0b409cfd823ca7453++;
                }
                else
                {
                    bScanEndTag = s.__nfe493f531edc16447b242354();
                }
                if (bScanEndTag)
                {
                    // Value is the second scanner result appended to the first. It is assigned
                    // only when content is scanned.
                    string sFromText = s.__n07a82d4871b7af9b64a27f37();
                    oResult.m_Value = string.Concat(sFromText, s.__n2b556f842dd784d15915e97c());
                    s.__n5e747b5623309ecb8547ce49();
                }
                else
                {
                    s.__n5e747b5623309ecb8547ce49();
                }
                return oResult;
            }
        }
        #endregion // FromXml core
        #endregion // From XML
    } // UNASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF
} // ValreRex.ASLL
