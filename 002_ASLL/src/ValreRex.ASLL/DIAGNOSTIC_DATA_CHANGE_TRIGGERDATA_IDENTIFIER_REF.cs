/*
 * Reads and writes a reference element whose text content goes into Value and whose start tag
 * needs a DEST attribute. The start tag may also carry S, T, BASE, BLUEPRINT-VALUE and INDEX.
 * ToXml writes DEST first and then each optional attribute that is non-null. dtr accepts the
 * attributes in any order, rejects repeats and throws if DEST is missing. FromXml and the parent's
 * scanner both reach dtr, with the scanner index at the first attribute.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_CHANGE_TRIGGERDATA_IDENTIFIER_REF;
using System;



using ValreRex.Xml.Helper;
using c = ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_CHANGE_TRIGGERDATA_IDENTIFIER_REF.__n2c5a77d92f138e2d3c717d16;

namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_DATA_CHANGE_TRIGGERDATA_IDENTIFIER_REF : ARRefBase
    {
        /// <summary>
        /// Required: dtr throws REQUIRED_MEMBER_IS_MISSING without it. Its integer value indexes
        /// c.e.iq both when read and when written.
        /// </summary>
        protected DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES_ENUM m_DEST;
        public DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        /// <summary>
        /// The element's text content. It stays null when the element is self-closed and no end tag
        /// follows.
        /// </summary>
        protected String m_Value;
        public String Value { get { return m_Value; } set { m_Value = value; } }

        //******************************************************************
        // 
        // Generate XML for DIAGNOSTIC-DATA-CHANGE-TRIGGERDATA-IDENTIFIER-REF. 
        // 
        //******************************************************************

        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Worked size with sTag "DATA-IDENTIFIER-REF" (19 chars) and every optional attribute
            // null: 5+19+8+26+5+5+8+19+9+49+12 = 165. Each character of S, T, BASE,
            // BLUEPRINT-VALUE or INDEX adds 8.
            Int32 iAlloc = 5 + sTag.Length + 8 + 26 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 49 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((UInt32)iAlloc);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "DIAGNOSTIC-DATA-CHANGE-TRIGGERDATA-IDENTIFIER-REF")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-DATA-CHANGE-TRIGGERDATA-IDENTIFIER-REF\"");
            // DEST and its quotes are always written. An integer value of 1 or more leaves DEST=""
            // empty, since only values below 1 are looked up in c.e.iq.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            if ((Int32)m_DEST < 1)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.iq[(Int32)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            // The optional attributes follow in the same order as dtr tests them, although dtr
            // does not require any order.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }

            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }

            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }

            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }

            // Unlike the parent element, no line break follows '>', so the text content sits right
            // after the start tag and reads back unchanged.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value writes nothing between the tags, and the element is still closed with
            // sTag.
            if (m_Value != null)
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        //****************************************************************
        // 
        // Parse DIAGNOSTIC-DATA-CHANGE-TRIGGERDATA-IDENTIFIER-REF XML file. 
        // 
        //****************************************************************

        public static DIAGNOSTIC_DATA_CHANGE_TRIGGERDATA_IDENTIFIER_REF FromXml(String sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The root tag is "DATA-IDENTIFIER-REF", the tag the parent uses for this child, not
            // the type name.
            using (var s = new __n6045912dfca806d1449910ff(sXml, "DATA-IDENTIFIER-REF", false))
            {
                Boolean bScanEndTag;
                return dtr(s, out bScanEndTag);
            }
        }

        //****************************************************************
        // 
        // Scan DIAGNOSTIC-DATA-CHANGE-TRIGGERDATA-IDENTIFIER-REF XML stream. 
        // 
        //****************************************************************

        internal static unsafe DIAGNOSTIC_DATA_CHANGE_TRIGGERDATA_IDENTIFIER_REF dtr(__n6045912dfca806d1449910ff s, out Boolean bScanEndTag)
        {
            // There is one seen-flag per attribute, and DEST's flag also serves the required check
            // after the loop.
            var r = new DIAGNOSTIC_DATA_CHANGE_TRIGGERDATA_IDENTIFIER_REF();
            Boolean bOK_DEST = false;
            Boolean bOK_S = false;
            Boolean bOK_T = false;
            Boolean bOK_BASE = false;
            Boolean bOK_BLUEPRINT_VALUE = false;
            Boolean bOK_INDEX = false;
            for (; ;)
            {
                // Every pass tests all six attributes in turn, so they may come in any order. Each
                // match moves the index past the name and '=' before the value is read.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The second character is tested first so that other names fail early. Then one
                // 64-bit read covers the four name characters, and '=' must follow, so the match
                // moves the index 5.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1U] == 'E' && (*(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0U) * 2) - 0x54005300450044 | (Int64)(UInt32)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4U] - '=')) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bOK_DEST)
                        throw new XmlScanException(Error.DUPLICATED_START_TAG, "DEST", s.__nc56c8504fd170a4b9af90909);
                    // The value is read against the c.e.iq table, and the integer that comes back
                    // is stored as the enum.
                    r.m_DEST = (DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.iq);
                    bOK_DEST = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // A one-letter attribute takes one 32-bit read for its name and '=', and the match
                // moves the index 2; T works the same way.
                if (*(UInt32*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003D0053)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bOK_S)
                        throw new XmlScanException(Error.DUPLICATED_START_TAG, "S", s.__nc56c8504fd170a4b9af90909);
                    r.m_S = s.__n895a7a184db74916e849a5ff();
                    bOK_S = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(UInt32*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003D0054)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bOK_T)
                        throw new XmlScanException(Error.DUPLICATED_START_TAG, "T", s.__nc56c8504fd170a4b9af90909);
                    r.m_T = s.__n895a7a184db74916e849a5ff();
                    bOK_T = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                // BASE follows DEST's pattern: a quick check of the second character, one 64-bit
                // chunk and '=', then the index moves 5.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1U] == 'A' && (*(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0U) * 2) - 0x45005300410042 | (Int64)(UInt32)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4U] - '=')) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bOK_BASE)
                        throw new XmlScanException(Error.DUPLICATED_START_TAG, "BASE", s.__nc56c8504fd170a4b9af90909);
                    r.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bOK_BASE = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four 64-bit chunks cover the 15-character name plus '=', hence the move of 16.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1U] == 'L' && (*(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0U) * 2) - 0x450055004C0042 | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4U) * 2) - 0x4E004900520050 | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8U) * 2) - 0x410056002D0054 | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12U) * 2) - 0x3D00450055004C) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if (bOK_BLUEPRINT_VALUE)
                        throw new XmlScanException(Error.DUPLICATED_START_TAG, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    r.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bOK_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                // One 64-bit chunk and one 32-bit chunk cover the 5-character name plus '=', hence
                // the move of 6.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1U] == 'N' && (*(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0U) * 2) - 0x450044004E0049 | (Int64)(*(UInt32*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4U) * 2) - 0x003D0058u)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (bOK_INDEX)
                        throw new XmlScanException(Error.DUPLICATED_START_TAG, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    r.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bOK_INDEX = true;
                    continue;
                }
                // The loop stops at '>' or "/>", and any other text goes to
                // __n81a45d805e05f83160c284ff.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x3E || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x2F && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1U] == '>')
                    break;
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // The check runs only after the whole start tag is read, so DEST may be the last
            // attribute. The message carries the type name, not the tag.
            if (!bOK_DEST)
                throw new XmlScanException(Error.REQUIRED_MEMBER_IS_MISSING, "DIAGNOSTIC-DATA-CHANGE-TRIGGERDATA-IDENTIFIER-REF", s.__nc56c8504fd170a4b9af90909);
            bScanEndTag = true;
            // '>' means text and an end tag follow. For "/>", __nfe493f531edc16447b242354 decides,
            // and a false result is handed back through bScanEndTag.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                ++s.__nfbf985a0b409cfd823ca7453;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();
            if (bScanEndTag)
            {
                // Value is the concatenation of the results of __n07a82d4871b7af9b64a27f37 and
                // __n2b556f842dd784d15915e97c.
                String sText = s.__n07a82d4871b7af9b64a27f37();
                r.m_Value = sText + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                s.__n5e747b5623309ecb8547ce49();
            // The caller reads bScanEndTag to decide whether it must match this element's closing
            // tag itself, as dts does.
            return r;
        }
    }
}
