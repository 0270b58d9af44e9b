/*
 * Converts a UDP_PROPS object to and from XML text. ToXml writes the start tag with the optional S
 * and T attributes, then the optional UDP-TTL child through POSITIVE_INTEGER's own ToXml, and then
 * the end tag and a CRLF. FromXml wraps the string in a scanner and hands it to nko. nko reads
 * attributes in a loop until the start tag ends, then matches at most one UDP-TTL child by
 * comparing characters in the scanner's buffer at its current position. In both directions UDP_TTL
 * is optional, and a null value means no element.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UDP_PROPS;
using System;
using ValreRex.Xml.Helper;
using d.h;

using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
    public partial class UDP_PROPS : ARObjectBase
    {
        /// <summary>
        /// Optional child value. It stays null when the input has no UDP-TTL element, and while it
        /// is null ToXml writes no UDP-TTL element.
        /// </summary>
        protected POSITIVE_INTEGER m_UDP_TTL = null;
        public POSITIVE_INTEGER UDP_TTL
        {
            get { return m_UDP_TTL; }
            set { m_UDP_TTL = value; }
        }
        #region "To XML"
        #region "ToXml"
        /// <summary>
        /// Public entry point. It writes the element through the core method and then appends a
        /// CRLF, so each element written this way ends its own line.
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
        /// Does the writing itself, without the trailing line break. sTag is the element name to
        /// emit and sType is the type the caller expects, and the capacity figure goes to the
        /// writer before any output.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate counts fixed text plus 8 per character of S and T. With sTag
            // "UDP-PROPS" (9 characters) and both attributes null it is 5+9+5+5+9+12 = 45, and an
            // S of 3 characters adds 24, giving 69.
            int nCapacityNeeded = 5 + sTag.Length + 5 +
                (m_S != null ? m_S.Length * 8 : 0) + 5 +
                (m_T != null ? m_T.Length * 8 : 0) + 9 + 12;

            sbXml.__n25847212264bcb4a2fbc2383((uint) nCapacityNeeded);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<'); // <
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag); // {sTag}

            // xsi:type is written only when the caller's expected type differs from UDP-PROPS, so
            // an element in a UDP-PROPS slot carries no type attribute.
            if (sType != "UDP-PROPS")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"UDP-PROPS\"");
            }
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
            // The start tag ends with a line break because child elements may follow, and this
            // happens even when UDP_TTL is null.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n'); // >\r\n

            if (m_UDP_TTL != null)
            {
                m_UDP_TTL.ToXml(sbXml , "UDP-TTL", "POSITIVE-INTEGER");
            }

            // Closes with sTag, the same name used in the start tag.
            sbXml.__n6d83278b37037cb5896dce68(sTag); // </UDP-PROPS>

            return;
        }
        #endregion // ToXml core	
        #endregion // To XML

        #region "From XML"
        #region "FromXml"
        // from string
        public static UDP_PROPS FromXml(String sXml)
        {
            oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed whether nko returns or throws, and the end-tag flag nko
            // reports is not used here.
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "UDP-PROPS", false))
            {
                bool bScanEndTag;
                return nko(s, out bScanEndTag);
            }
        }
        #endregion // FromXml

        #region "FromXml core"
        /// <summary>
        /// Parses one UDP-PROPS element, first its attributes and then the optional UDP-TTL child.
        /// bScanEndTag tells the caller whether content after the start tag was scanned.
        /// </summary>
        static internal UDP_PROPS nko(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            unsafe
            {
                UDP_PROPS oResult = new UDP_PROPS();
                // Each flag makes a repeated attribute throw instead of quietly replacing the
                // first value.
                bool _S_found = false;
                bool _T_found = false;

                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // The argument is the length of the longest literal compared in this pass,
                    // here the two characters S=.
                    s.__n25847212264bcb4a2fbc2383(2); // S=
                    // The attribute name is stored on the scanner before each test and cleared
                    // once the loop ends.
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // Reading a uint through the char pointer compares two characters, S followed
                    // by =, in one step.
                    if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x003D0053u /*S=*/)
                    {
                        // Steps past the two matched characters before the value is read.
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
                    // If neither attribute matched, '>' or '/>' ends the start tag and the loop.
                    // Anything else goes to __n81a45d805e05f83160c284ff and the loop runs again.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>' ||
                        s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/' &&
                        s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>')
                    {
                        break;
                    }
                    s.__n81a45d805e05f83160c284ff();
                }
                s.__n24ab43d3dfc57203cd8291af = null;

                bScanEndTag = true;
                // A plain '>' is consumed here and content follows. In the '/>' case the result of
                // __nfe493f531edc16447b242354 decides whether content is scanned.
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
                    s.__n5e747b5623309ecb8547ce49();
                    // The counter is raised and the child's tag name is stored in that slot, then
                    // lowered again after the child, so the slot holds UDP-TTL only while that
                    // child is examined.
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531  ] = "UDP-TTL";
                    // 9 is the length of <UDP-TTL, the longest literal compared next.
                    s.__n25847212264bcb4a2fbc2383(9); // <UDP-TTL
                        // The single-character tests on '<' and 'U' run first, so most other input
                        // fails before the wider reads. The 64-bit read covers four characters
                        // (UDP-), the 32-bit read two (TT), then L, and the last call gets the
                        // matched length 8.
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' &&
                            s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'U' &&
                            *(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x002D005000440055UL /* UDP- */ &&
                            *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) == 0x00540054u /* TT */ &&
                            s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 7] == 'L' &&
                            s.__nc8d19c0233e2ff22d8e08c18(8)
                        )
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 8;
                            bool bEmpty;
                            // POSITIVE_INTEGER.odk parses the child from just after <UDP-TTL. If
                            // the element is absent this is skipped and m_UDP_TTL keeps its null,
                            // with no error.
                            oResult.m_UDP_TTL = POSITIVE_INTEGER.odk(s, out bEmpty);
                            // When bEmpty is set, this method itself must match </UDP-TTL>. It
                            // checks 10 characters, passes "UDP-TTL" to
                            // __ne0e72642323c3b9944a1ee93 on a mismatch, steps over 9 characters,
                            // then consumes '>' or calls __nf4a8642634f5dd9ed1159f35.
                            if (bEmpty)
                            {
                                s.__n25847212264bcb4a2fbc2383(10); // </UDP-TTL>
                                if (
                                    *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) != 0x002F003Cu /* </ */ ||
                                    *(ulong*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) != 0x002D005000440055UL /* UDP- */ ||
                                    *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) != 0x00540054u /* TT */ ||
                                    s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 8] != 'L'
                                )
                                {
                                    s.__ne0e72642323c3b9944a1ee93("UDP-TTL");
                                }
                                s.__nfbf985a0b409cfd823ca7453 += 9;
                                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                                {
                                    s.__nfbf985a0b409cfd823ca7453++;
                                }
                                else
                                {
                                    s.__nf4a8642634f5dd9ed1159f35();
                                }
                            }
                        }
                    // Restores the counter on both the matched and unmatched paths.
                    s.__n422bc3492ff34cb974613531--;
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
    } // UDP_PROPS
} // ValreRex.ASLL
