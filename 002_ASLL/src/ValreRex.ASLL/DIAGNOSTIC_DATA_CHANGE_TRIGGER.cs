/*
 * Reads and writes one XML element that carries optional S and T attributes and up to two optional
 * children, INITIAL-EVENT-STATUS and DATA-IDENTIFIER-REF, in that order. ToXml hands the text to
 * an XmlStreamWriter, and FromXml wraps the input in a scanner and runs dts. dts matches the
 * expected text directly against the scanner's UTF-16 buffer, moving the index
 * __nfbf985a0b409cfd823ca7453 forward. It hands each child to that child type's own scanner, nyh
 * or dtr. The write order and the scan order of the children must stay the same, or what ToXml
 * writes will not read back.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_CHANGE_TRIGGER;
using System;



using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_DATA_CHANGE_TRIGGER : ARObjectBase
    {
        /// <summary>
        /// Null means the child is absent: the writer skips it, and dts leaves it null unless the
        /// child sits first among the children.
        /// </summary>
        protected DIAGNOSTIC_INITIAL_EVENT_STATUS_ENUM m_INITIAL_EVENT_STATUS;
        public DIAGNOSTIC_INITIAL_EVENT_STATUS_ENUM INITIAL_EVENT_STATUS { get { return m_INITIAL_EVENT_STATUS; } set { m_INITIAL_EVENT_STATUS = value; } }

        /// <summary>
        /// Null when absent. When present, dtr fills it in, and it writes itself with the tag and
        /// type strings given below.
        /// </summary>
        protected DIAGNOSTIC_DATA_CHANGE_TRIGGERDATA_IDENTIFIER_REF m_DATA_IDENTIFIER_REF;
        public DIAGNOSTIC_DATA_CHANGE_TRIGGERDATA_IDENTIFIER_REF DATA_IDENTIFIER_REF { get { return m_DATA_IDENTIFIER_REF; } set { m_DATA_IDENTIFIER_REF = value; } }

        //****************************************************************
        // 
        // Generate XML for DIAGNOSTIC-DATA-CHANGE-TRIGGER. 
        // 
        //****************************************************************

        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The inner method ends at the closing tag with no line break, and ToXml adds CR LF
            // after it.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Worked size with sTag "DIAGNOSTIC-DATA-CHANGE-TRIGGER" (30 chars) and S and T null:
            // 5+30+5+0+5+0+30+12 = 87. Each attribute character counts as 8, so an S of 3
            // characters raises it to 111.
            Int32 iAlloc = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 30 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((UInt32)iAlloc);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // A caller that passes this exact type name gets no xsi:type attribute. Any other
            // sType string, including the tag name, adds it.
            if (sType != "DIAGNOSTIC-DATA-CHANGE-TRIGGER")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-DATA-CHANGE-TRIGGER\"");
            // S and T appear only when non-null. Their values go through
            // __n3a49d911419a67196df561c9, while the fixed markup goes through
            // __n34ba19e9bfdbd1b774bd8080.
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

            // The start tag always ends with '>' and a line break, even when both children are
            // null, so an element is never written self-closed.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // This order matches the order in which dts looks for the children; dts checks each
            // child only once.
            if (m_INITIAL_EVENT_STATUS != null)
                m_INITIAL_EVENT_STATUS.ToXml(sbXml, "INITIAL-EVENT-STATUS", "DIAGNOSTIC-INITIAL-EVENT-STATUS-ENUM");
            if (m_DATA_IDENTIFIER_REF != null)
                m_DATA_IDENTIFIER_REF.ToXml(sbXml, "DATA-IDENTIFIER-REF", "DIAGNOSTIC-DATA-CHANGE-TRIGGERDATA-IDENTIFIER-REF");
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        //****************************************************************
        // 
        // Parse DIAGNOSTIC-DATA-CHANGE-TRIGGER XML file. 
        // 
        //****************************************************************

        public static DIAGNOSTIC_DATA_CHANGE_TRIGGER FromXml(String sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner gets the input, the root tag name and false. The using block disposes it
            // even if dts throws, and the end-tag flag is dropped.
            using (var s = new __n6045912dfca806d1449910ff(sXml, "DIAGNOSTIC-DATA-CHANGE-TRIGGER", false))
            {
                Boolean bScanEndTag;
                return dts(s, out bScanEndTag);
            }
        }

        //*******************************************************************
        // 
        // Scan DIAGNOSTIC-DATA-CHANGE-TRIGGER XML stream. 
        // 
        //*******************************************************************

        internal static unsafe DIAGNOSTIC_DATA_CHANGE_TRIGGER dts(__n6045912dfca806d1449910ff s, out Boolean bScanEndTag)
        {
            // One flag per attribute records whether it has been seen, so a repeat can be
            // reported.
            var r = new DIAGNOSTIC_DATA_CHANGE_TRIGGER();
            Boolean bOK_S = false;
            Boolean bOK_T = false;
            for (; ;)
            {
                // Each pass calls __n5e747b5623309ecb8547ce49 first, then tests the attributes in
                // a fixed order. Because of the loop, S and T may come in either order.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                s.__n24ab43d3dfc57203cd8291af = "S";
                // A single 32-bit read compares two UTF-16 characters at the index: the name plus
                // '=' for a one-letter attribute. The match moves the index by 2, past both.
                if (*(UInt32*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003D0053)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    // A second S in the same start tag throws DUPLICATED_START_TAG together with
                    // __nc56c8504fd170a4b9af90909.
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
                // The loop ends at '>' or at "/>". The index is not moved here, so the code after
                // the loop can tell which of the two ended the tag.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x3E || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x2F && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1U] == '>')
                    break;
                // Anything that is neither S, T nor the end of the tag goes to
                // __n81a45d805e05f83160c284ff before the next pass.
                s.__n81a45d805e05f83160c284ff();
            }
            // The field held the name of the attribute under test, so that name was current while
            // a value was read or an error was raised. It is cleared once the start tag ends.
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // At '>' the index skips it and children may follow. Otherwise the result of
            // __nfe493f531edc16447b242354 decides whether content and an end tag are expected.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                ++s.__nfbf985a0b409cfd823ca7453;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();
            // When bScanEndTag is false, no child is tried, and both child fields stay null.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The counter is raised by one while the children are examined. The slot at the
                // new depth holds the name of the child now expected.
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INITIAL-EVENT-STATUS";
                s.__n25847212264bcb4a2fbc2383(22);
                // The cheap tests on '<' and the first letter come first, so other tags skip the
                // wide reads. The OR of the chunk differences is zero only if every 64-bit chunk
                // matches, and __nc8d19c0233e2ff22d8e08c18(21U) must also hold.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1U] == 'I' && (*(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2) - 0x540049004E0049 | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5U) * 2) - 0x2D004C00410049 | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9U) * 2) - 0x4E004500560045 | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13U) * 2) - 0x540053002D0054 | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17U) * 2) - 0x53005500540041) == 0 && s.__nc8d19c0233e2ff22d8e08c18(21U))
                {
                    // 21 = '<' plus the 20 characters of "INITIAL-EVENT-STATUS".
                    s.__nfbf985a0b409cfd823ca7453 += 21;
                    Boolean bStatusEndTag;
                    // nyh reports through bStatusEndTag whether the child has an end tag left to
                    // match. A self-closed child sets it false, and no closing tag is looked for.
                    r.m_INITIAL_EVENT_STATUS = DIAGNOSTIC_INITIAL_EVENT_STATUS_ENUM.nyh(s, out bStatusEndTag);
                    if (bStatusEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        // The closing tag is '</' plus the 20-character name, 22 characters in
                        // all. On any mismatch, __ne0e72642323c3b9944a1ee93 is called with the
                        // expected name.
                        if (((Int64)(*(UInt32*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2U) * 2) - 0x540049004E0049 | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6U) * 2) - 0x2D004C00410049 | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10U) * 2) - 0x4E004500560045 | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14U) * 2) - 0x540053002D0054 | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18U) * 2) - 0x53005500540041) != 0)
                            s.__ne0e72642323c3b9944a1ee93("INITIAL-EVENT-STATUS");
                        s.__nfbf985a0b409cfd823ca7453 += 22;
                        // After the name, a '>' is skipped; any other character goes to
                        // __nf4a8642634f5dd9ed1159f35.
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                            ++s.__nfbf985a0b409cfd823ca7453;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // The depth drops back so that __n5e747b5623309ecb8547ce49 runs at the parent's
                // level. It is then raised again, and the slot is overwritten with the second
                // child's name.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DATA-IDENTIFIER-REF";
                s.__n25847212264bcb4a2fbc2383(21);
                // This is the same scheme for a 19-character name: four 64-bit chunks, one 32-bit
                // chunk and a final single character. A match moves the index 20 (the '<' plus
                // 19), and the closing tag below is 21.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1U] == 'D' && (*(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1U) * 2) - 0x41005400410044 | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5U) * 2) - 0x4500440049002D | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9U) * 2) - 0x4600490054004E | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13U) * 2) - 0x2D005200450049 | (Int64)(*(UInt32*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17U) * 2) - 0x00450052u) | (Int64)(UInt32)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 19U] - 'F')) == 0 && s.__nc8d19c0233e2ff22d8e08c18(20U))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 20;
                    Boolean bRefEndTag;
                    // dtr throws if the reference lacks its required DEST attribute, so a bad
                    // child fails the whole parse.
                    r.m_DATA_IDENTIFIER_REF = DIAGNOSTIC_DATA_CHANGE_TRIGGERDATA_IDENTIFIER_REF.dtr(s, out bRefEndTag);
                    if (bRefEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(22);
                        if (((Int64)(*(UInt32*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2U) * 2) - 0x41005400410044 | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6U) * 2) - 0x4500440049002D | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10U) * 2) - 0x4600490054004E | *(Int64*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14U) * 2) - 0x2D005200450049 | (Int64)(*(UInt32*)((Byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18U) * 2) - 0x00450052u) | (Int64)(UInt32)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 20U] - 'F')) != 0)
                            s.__ne0e72642323c3b9944a1ee93("DATA-IDENTIFIER-REF");
                        s.__nfbf985a0b409cfd823ca7453 += 21;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                            ++s.__nfbf985a0b409cfd823ca7453;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // This restores the depth the caller had before the children were scanned.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                s.__n5e747b5623309ecb8547ce49();
            // Children that were not found at their expected spot are left null, and no error is
            // raised for them.
            return r;
        }
    }
}
