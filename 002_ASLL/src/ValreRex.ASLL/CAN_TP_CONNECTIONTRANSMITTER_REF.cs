/*
 * Serializes and parses one XML reference element whose required DEST attribute holds an enum
 * value and whose optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and text content are
 * strings. ToXml delegates to __n2db1beb22c24b1d2b270bcc3, which sizes the writer and then emits
 * the start tag with its attributes, the text and the closing tag, after which ToXml adds CR LF.
 * FromXml wraps the input in a Native.XmlStreamScanner and hands it to bzm. bzm matches attributes
 * by comparing UTF-16 characters at the scanner's cursor, then reads the text content, advancing
 * the shared cursor as it goes.
 */
using ValreRex.Xml.Dialects.File_CAN_TP_CONNECTIONTRANSMITTER_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class CAN_TP_CONNECTIONTRANSMITTER_REF : ARRefBase
    {
        // Element Fields
        protected CAN_TP_NODE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; nothing is written between the tags when it is null, and it
        /// stays null after parsing when no content was read.
        /// </summary>
        protected string m_Value;

        // Element Properties
        public CAN_TP_NODE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }
        /// <summary>
        /// Writes the element through __n2db1beb22c24b1d2b270bcc3 and then ends the line with CR
        /// LF, so each element written this way sits on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);

            sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x0D, (char)0x0A); // \r\n
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed counts cover the tag, xsi:type and attribute lead-ins, plus 8 per character of
            // each non-null attribute value. Example: sTag "X" with all attributes null gives
            // 5+1+8+11+5+5+8+19+9+32+12 = 115, and a three-character m_S adds 24, giving 139.
            int iCapacity =
              5 + sTag.Length + 8                // <sTag>
              + 11                       // " xsi:type=\""
              + 5
              + (m_S != null ? m_S.Length * 8 : 0) // " S=\""
                                     + 5
              + (m_T != null ? m_T.Length * 8 : 0) // " T=\""
                                     + 8
              + (m_BASE != null ? m_BASE.Length * 8 : 0) // " BASE=\""
                                  + 19
              + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) // " BLUEPRINT-VALUE=\""
                                                          + 9
              + (m_INDEX != null ? m_INDEX.Length * 8 : 0) // " INDEX=\""
                                     + 32
                                     + 12;
            // The estimate is passed as uint before any markup is written; every term is a length
            // or a positive constant.
            sbXml.__n25847212264bcb4a2fbc2383((uint)iCapacity);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added only when the caller's expected type name differs from this
            // element's own type name.
            if (sType != "CAN-TP-CONNECTIONTRANSMITTER-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CAN-TP-CONNECTIONTRANSMITTER-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // DEST is looked up in c.e.ev by the enum's integer value only when that value is
            // below 1; for 1 and above nothing goes between the quotes, giving DEST="". The
            // attribute itself is always written, matching its required status when parsing.
            if ((int)m_DEST < 1) { sbXml.__nb34cdb7d35bdf9c33b336216((c.e.ev[(int)m_DEST])); }
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');

            // Each optional attribute is written only when its field is non-null, so an empty
            // string still yields the attribute with an empty value.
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

            // The start tag is closed with '>' even when there is no text, so the element is never
            // written in self-closing form.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // element:Value
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }

            // The closing tag uses sTag, so the caller's tag name, not the type name, frames the
            // element.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// static function FromXml
        /// </summary>
        /// <param name="sXml"></param> 
        public static CAN_TP_CONNECTIONTRANSMITTER_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is created for TRANSMITTER-REF with false as its third argument and is
            // disposed whether bzm returns or throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TRANSMITTER-REF", false))
            {
                // The end-tag flag from bzm is discarded because only the parsed object is
                // returned.
                return bzm(s, out _);
            }
        }

        /// <summary>
        /// bScanEndTag comes back true when '&gt;' followed the attributes; otherwise it takes the
        /// result of __nfe493f531edc16447b242354, and either way it tells the caller how the
        /// element ended.
        /// </summary>
        internal static unsafe CAN_TP_CONNECTIONTRANSMITTER_REF bzm(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            CAN_TP_CONNECTIONTRANSMITTER_REF t = new CAN_TP_CONNECTIONTRANSMITTER_REF();
            // One flag per attribute marks it as seen, so a repeated attribute throws; DEST's flag
            // also proves its presence after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            // Each pass matches at most one known attribute and then continues; the loop ends only
            // at '>' or '/>'. The name assigned to s.__n24ab43d3dfc57203cd8291af before each test
            // is the one a duplicate-attribute exception reports.
            while (true)
            {
                // Scan til Tag
                s.__n5e747b5623309ecb8547ce49();

                s.__n25847212264bcb4a2fbc2383(16);

                //= DEST
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The second character is checked first as a cheap reject, then four characters in
                // one 64-bit read, then '=' at offset 4. Because '=' is included, a longer name
                // starting with DEST does not match, and on success the cursor moves past all five
                // characters.
                if ((0x0045 == (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)))
                  && (0x0054005300450044 == (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2)))
                  && (0x003D == (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2))))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bDEST) { throw new XmlScanException(Error.ScanAgainAftemAlreadyScaned, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909); }
                    // The enum value is read using the same c.e.ev table that ToXml indexes and is
                    // cast through uint.
                    t.m_DEST = (CAN_TP_NODE__SUBTYPES_ENUM)(uint)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ev);
                    bDEST = true;
                    continue;
                }

                //= S
                s.__n24ab43d3dfc57203cd8291af = "S";
                // A single-letter name is matched with one 32-bit read of the letter plus '=', so
                // an attribute such as SX= is not taken for S.
                if (0x003D0053 == (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2)))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bS) { throw new XmlScanException(Error.ScanAgainAftemAlreadyScaned, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909); }
                    t.m_S = s.__n895a7a184db74916e849a5ff();
                    bS = true;
                    continue;
                }

                //= T
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (0x003D0054 == (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2)))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bT) { throw new XmlScanException(Error.ScanAgainAftemAlreadyScaned, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909); }
                    t.m_T = s.__n895a7a184db74916e849a5ff();
                    bT = true;
                    continue;
                }

                //= BASE
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if ((0x0041 == (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)))
                  && (0x0045005300410042 == (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2)))
                  && (0x003D == (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2))))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bBASE) { throw new XmlScanException(Error.ScanAgainAftemAlreadyScaned, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909); }
                    t.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bBASE = true;
                    continue;
                }

                //= BLUEPRINT-VALUE
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // After the one-character pre-check, the 15-character name plus '=' is checked in
                // four 64-bit reads, and the cursor then advances 16.
                if ((0x004C == (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)))
                  && (0x00450055004C0042 == (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2)))
                  && (0x004E004900520050 == (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2)))
                  && (0x00410056002D0054 == (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2)))
                  && (0x003D00450055004C == (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2))))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.ScanAgainAftemAlreadyScaned, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909); }
                    t.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                //= INDEX
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                if ((0x004E == (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)))
                  && (0x00450044004E0049 == (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2)))
                  && (0x003D0058 == (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2))))
                {
                    // INDEX= spans six characters, so the cursor advances 5 + 1 after the 64-bit
                    // and 32-bit reads.
                    s.__nfbf985a0b409cfd823ca7453 += 5 + 1;
                    if (bINDEX) { throw new XmlScanException(Error.ScanAgainAftemAlreadyScaned, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909); }
                    t.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bINDEX = true;
                    continue;
                }

                // No known Attribute
                if ((0x003E == (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2)))
                  || ((0x002F == (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2))) && (0x003E == (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2)))))
                {
                    // The cursor is left on '>' or '/', which the checks after the loop rely on.
                    break; // end of attributes
                }
                // Anything else is an unrecognised attribute that is skipped rather than rejected.
                s.__n81a45d805e05f83160c284ff(); // skip unknown attribute
            } // end of Attributes

            s.__n24ab43d3dfc57203cd8291af = null; // no element name for error messages
            // DEST is the only required attribute; if it is missing, the exception names the
            // element's type.
            if (!bDEST) { throw new XmlScanException(Error.NoAttribute, "CAN-TP-CONNECTIONTRANSMITTER-REF", s.__nc56c8504fd170a4b9af90909); };
            bScanEndTag = true;
            // With '>' the element has content to read; otherwise the cursor sits at '/>' and
            // __nfe493f531edc16447b242354 decides the flag.
            if (0x003E == (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 0) * 2)))
            {
                s.__nfbf985a0b409cfd823ca7453 += 1; // Skip '>'
            }
            else { bScanEndTag = s.__nfe493f531edc16447b242354(); }
            if (bScanEndTag)
            {
                // Element TRANSMITTER-REF.Value
                string sValue = s.__n07a82d4871b7af9b64a27f37() + s.__n2b556f842dd784d15915e97c();
                // The text is the concatenation of two scanner reads; when bScanEndTag is false,
                // m_Value is left null.
                t.m_Value = (sValue);

                // Both branches scan to the next tag, so the caller resumes at the same kind of
                // position whether or not content was read.
                s.__n5e747b5623309ecb8547ce49(); // Scan til Tag
            }
            else { s.__n5e747b5623309ecb8547ce49(); } // Scan til Tag
            return t;
        }

    }


}
