/*
 * Converts the reference object to and from XML text. ToXml and FromXml are the public entry
 * points. Each calls d.h.oop.__n27e57941036901c1dd22e0d4 first, then hands off to the internal
 * writer __n2db1beb22c24b1d2b270bcc3 or to the parser moa. The writer emits one element holding
 * DEST, whichever of S, T, BASE, BLUEPRINT-VALUE and INDEX are non-null, and m_Value as content.
 * The parser reads attributes in a loop on the scanner's shared cursor, rejects any repeated
 * attribute and requires DEST. It reads text content only when the scanner reports that an end tag
 * must be scanned.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF_Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF
    {
        /// <summary>
        /// коверт объекта в XML
        /// </summary>
        /// <param name="sbXml">выходной буфер</param>
        /// <param name="sTag">имя метки</param>
        /// <param name="sType">имя типа</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // The internal writer adds nothing after the end tag. Characters 13 and 10 follow only
            // when the call comes in through ToXml.
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)(13), (char)(10));
        }

        /// <summary>
        /// вывод данных объекта в XML
        /// </summary>
        /// <param name="sbXml">выходной буфер</param>
        /// <param name="sTag">имя метки</param>
        /// <param name="sType">имя типа</param>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // i adds fixed amounts, sTag.Length, and eight per character of each non-null string
            // among m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX; a null string adds nothing.
            // Example: a 10-character sTag with all five strings null gives
            // 5+10+8+24+5+5+8+19+9+63+12 = 168, which is passed as a uint before any output.
            int i = (5 + sTag.Length + 8 + 24 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 63 + 12);
            sbXml.__n25847212264bcb4a2fbc2383((uint) i);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added only when sType differs from this exact type name, so a caller
            // passing that name gets an element without it.
            if (sType != "SYSTEMCLIENT-ID-DEFINITION-SET-REFSCLIENT-ID-DEFINITION-SET-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SYSTEMCLIENT-ID-DEFINITION-SET-REFSCLIENT-ID-DEFINITION-SET-REF\"");
            }
            // DEST is written on every call, even when no value is written into it. The closing
            // quote after the check keeps the attribute well formed either way.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The enum's integer value indexes c.e.fe only when it is below 1. For example, 0
            // reads c.e.fe[0], while 1 or above leaves DEST with an empty value.
            if ((int)this.m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.fe[(int)(this.m_DEST)]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            // Each optional attribute is written only when its field is non-null, always in the
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces the
            // attribute, with an empty value.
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
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null m_Value gives an element with no content. sTag is then passed to
            // __n6d83278b37037cb5896dce68 to finish the element.
            if (m_Value != null) sbXml.__n3a49d911419a67196df561c9(m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// конструктор объекта из XML
        /// </summary>
        /// <param name="sXml">входная строка XML</param>
        /// <returns>ссылка на новый объект</returns>
        public static SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is built over sXml with the root name and false, and the using block
            // disposes it after moa returns. The end-tag flag that moa reports is discarded here.
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "CLIENT-ID-DEFINITION-SET-REF", false))
            {
                bool b;
                return moa(s, out b);
            }
        }

        /// <summary>
        /// анализ входного буфера 
        /// </summary>
        /// <param name="s">входной буфер</param>
        /// <param name="bScanEndTag">признак того, что требуется разбор закрывающей метки</param>
        /// <returns> - ссылка на новый объект</returns>
        unsafe internal static SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF moa(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF d = new SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF();
            // Each bDefined flag records that an attribute was already read. A second occurrence
            // therefore throws DuplicateAttribute instead of overwriting the first value.
            bool bDefinedDEST = false;
            bool bDefinedS = false;
            bool bDefinedT = false;
            bool bDefinedBASE = false;
            bool bDefinedBLUEPRINT_VALUE = false;
            bool bDefinedINDEX = false;
            // Each pass calls __n5e747b5623309ecb8547ce49 and __n25847212264bcb4a2fbc2383(16),
            // then tries the attribute names in turn. The loop is left only from the final else
            // branch.
            for (; ; )
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // The name is stored in __n24ab43d3dfc57203cd8291af before each test, so a
                // DuplicateAttribute thrown from that branch carries it. The field is reset to
                // default once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = ("DEST");
                // The characters at cursor __nfbf985a0b409cfd823ca7453 are read as 16- and 64-bit
                // words. The single-character test runs first, and the ORed XOR terms are zero
                // only when every word equals its constant. Five characters are compared, matching
                // the advance of 5.
                if ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 69) && (((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) ^ 23644254530502724L) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) ^ 61)) == 0L))
                {
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 5;
                    // The duplicate check runs after the cursor has already moved past the name.
                    if (bDefinedDEST == true) throw new XmlScanException(Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                    // __n94e3eb4631c0de35e1c1c7c6 receives the same table c.e.fe that the writer
                    // indexes, and its result is cast to the enum.
                    d.m_DEST = (CLIENT_ID_DEFINITION_SET__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.fe);
                    bDefinedDEST = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = ("S");
                    // One 32-bit read covers two characters, so this test and the T test each
                    // advance the cursor by 2.
                    if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779u)
                    {
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 2;
                        if (bDefinedS == true) throw new XmlScanException(Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                        // Every attribute except DEST is stored as the string returned by
                        // __n895a7a184db74916e849a5ff.
                        d.m_S = s.__n895a7a184db74916e849a5ff();
                        bDefinedS = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = ("T");
                        if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780u)
                        {
                            s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 2;
                            if (bDefinedT == true) throw new XmlScanException(Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                            d.m_T = s.__n895a7a184db74916e849a5ff();
                            bDefinedT = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = ("BASE");
                            if ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 65) && (((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) ^ 19422129879580738L) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) ^ 61)) == 0L))
                            {
                                s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 5;
                                if (bDefinedBASE == true) throw new XmlScanException(Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                                d.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bDefinedBASE = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = ("BLUEPRINT-VALUE");
                                // Four 64-bit reads compare sixteen characters, matching the
                                // advance of 16.
                                if ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 76) && (((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) ^ 19422138470236226L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) ^ 21955361721417808L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 8) * 2)) ^ 18296242856329300L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) ^ 17170269937664076L)) == 0L))
                                {
                                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 16;
                                    if (bDefinedBLUEPRINT_VALUE == true) throw new XmlScanException(Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                                    d.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    bDefinedBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = ("INDEX");
                                    // One 64-bit read and one 32-bit read compare six characters,
                                    // matching the advance of 6.
                                    if ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 78) && (((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) ^ 19422065455923273L) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) ^ 3997784u)) == 0L))
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 6;
                                        if (bDefinedINDEX == true) throw new XmlScanException(Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
                                        d.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bDefinedINDEX = true;
                                    }
                                    else
                                    {
                                        // When no name matches, the loop ends if the cursor holds
                                        // code 62, or code 47 followed by 62. Otherwise
                                        // __n81a45d805e05f83160c284ff is called and the next pass
                                        // starts.
                                        if ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62) || ((*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 47) && (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 62))) break;
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = default;
            // DEST is the only required attribute, and the exception names the type rather than
            // the attribute. S, T, BASE, BLUEPRINT-VALUE and INDEX stay null when absent.
            if (bDefinedDEST == false) throw new XmlScanException(Error.MissingAttribute, "SYSTEMCLIENT-ID-DEFINITION-SET-REFSCLIENT-ID-DEFINITION-SET-REF", s.__nc56c8504fd170a4b9af90909);
            // bScanEndTag starts as true. Code 62 at the cursor keeps it true after a one-position
            // advance; otherwise __nfe493f531edc16447b242354 decides it.
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else bScanEndTag = s.__nfe493f531edc16447b242354();
            // m_Value is set only on this path: the result of __n07a82d4871b7af9b64a27f37 followed
            // by that of __n2b556f842dd784d15915e97c. Otherwise m_Value stays null.
            // __n5e747b5623309ecb8547ce49 runs on both paths before the object is returned.
            if (bScanEndTag == true)
            {
                string sText = s.__n07a82d4871b7af9b64a27f37();
                d.m_Value = sText + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else s.__n5e747b5623309ecb8547ce49();
            return d;
        }
    }
}
