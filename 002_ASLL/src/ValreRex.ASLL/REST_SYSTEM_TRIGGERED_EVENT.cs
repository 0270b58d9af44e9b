/*
 * Reads and writes a REST-SYSTEM-TRIGGERED-EVENT element, with optional S and T attributes (m_S,
 * m_T) and at most one ELEMENT-REF child held as a REST_SYSTEM_TRIGGERED_EVENTELEMENT_REF. ToXml
 * writes the start tag and attributes, passes the child to that class's own ToXml, then closes the
 * tag. FromXml opens a scanner on a string and hands it to ScanXml. ScanXml moves one cursor that
 * it shares with its caller and with the child's ScanXml: it reads the attributes in a loop, then,
 * unless the element has no content, goes one level deeper, scans the child and checks the child's
 * closing tag.
 */
using ValreRex.Xml.Dialects.File_REST_SYSTEM_TRIGGERED_EVENT;
using XmlCs = ValreRex.Xml.Helper;
using XmlScn = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// m_S and m_T are used here but not declared in this class, so they come from ARObjectBase.
    /// </summary>
    public class REST_SYSTEM_TRIGGERED_EVENT  : ARObjectBase
    {
        /// <summary>
        /// Stays null when the parsed element has no ELEMENT-REF child or no content, and ToXml
        /// then writes no child.
        /// </summary>
        protected REST_SYSTEM_TRIGGERED_EVENTELEMENT_REF m_ELEMENT_REF;

        public REST_SYSTEM_TRIGGERED_EVENTELEMENT_REF ELEMENT_REF
        {
            get {
                return m_ELEMENT_REF;
            }
            set {
                m_ELEMENT_REF = value;
            }
        }

        /// <summary>
        /// After the d.h.oop call, the internal writer emits the whole element and a CRLF is
        /// appended, so each element written this way ends its own line.
        /// </summary>
        public override void ToXml(XmlCs.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlCs.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate: five fixed counts (5, 5, 5, 27, 12) plus the tag length plus eight
            // per character of each non-null attribute. Example: tag "EVENT" (5), S null, T "ab"
            // (2) gives 5+5+5+0+5+16+27+12 = 75, passed as uint before anything is written.
            int nCapacity = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length << 3 : 0) + 5 + ((m_T != null) ? m_T.Length << 3 : 0) + 27 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is emitted only when the caller's sType differs from this type's name, so a
            // caller that passes the exact name gets a plain tag.
            if (sType != "REST-SYSTEM-TRIGGERED-EVENT")
            {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"REST-SYSTEM-TRIGGERED-EVENT\"");
            } // if
            // Null attributes are left out and are written in the fixed order S then T; an empty
            // string is still written as an attribute with nothing between its quotes.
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
            // The start tag ends with a line break so the child starts on its own line; the
            // child's ToXml adds the CRLF after itself.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_ELEMENT_REF != null)
            {
                // Passing the child's own type name as sType means the child writes no xsi:type.
                m_ELEMENT_REF.ToXml(sbXml, "ELEMENT-REF", "REST-SYSTEM-TRIGGERED-EVENTELEMENT-REF");
            }
            // The end tag uses sTag, the caller's tag name, so both ends of the element match even
            // when the tag differs from the type name.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner is built for this string and this type name, and the using block disposes it
        /// after ScanXml returns; the end-tag flag is discarded here.
        /// </summary>
        public static REST_SYSTEM_TRIGGERED_EVENT FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "REST-SYSTEM-TRIGGERED-EVENT", false))
            {
                bool bScanEndTag;
                return ScanXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts at the scanner's current cursor and leaves it past this element. bScanEndTag
        /// tells the caller whether the element had content, and so whether the caller must check a
        /// closing tag.
        /// </summary>
        internal static unsafe REST_SYSTEM_TRIGGERED_EVENT ScanXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            REST_SYSTEM_TRIGGERED_EVENT result = new REST_SYSTEM_TRIGGERED_EVENT();
            // These flags catch a repeated attribute: a second S or T throws
            // eSCAN_ERROR_ALREADY_IN_TAG together with __nc56c8504fd170a4b9af90909.
            bool bHasS = false;
            bool bHasT = false;
            while (true)
            {
                // __nfbf985a0b409cfd823ca7453 counts UTF-16 characters. Each read multiplies it by
                // 2 to get a byte offset from __nc02178d24f5ed778c06f45b1, and the uint and long
                // reads compare two or four characters at once.
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n25847212264bcb4a2fbc2383((uint)2);
            scanner.__n24ab43d3dfc57203cd8291af = "S";
                // A match consumes two characters before __n895a7a184db74916e849a5ff reads the
                // value.
                if (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (uint)3997779)
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bHasS)
                    {
                        throw new XmlScn.XmlScanException(XmlScn.Error.eSCAN_ERROR_ALREADY_IN_TAG, "S", scanner.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_S = scanner.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                }
                else
                {
                    scanner.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (uint)3997780)
                    {
                        scanner.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bHasT)
                        {
                            throw new XmlScn.XmlScanException(XmlScn.Error.eSCAN_ERROR_ALREADY_IN_TAG, "T", scanner.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_T = scanner.__n895a7a184db74916e849a5ff();
                        bHasT = true;
                    }
                    else
                    {
                        // With neither attribute matched, the loop stops on one of two end
                        // patterns at the cursor: a single character, or a two-character pair.
                        // Anything else goes to __n81a45d805e05f83160c284ff and the loop repeats.
                        if ((*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)62) || (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)47 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)62))
                            break;
                        scanner.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            scanner.__n24ab43d3dfc57203cd8291af = null;
            // Defaults to true. For the single-character end pattern the cursor steps past it and
            // the flag stays true; otherwise __nfe493f531edc16447b242354 decides. False takes the
            // branch with no content and no child scan.
            bScanEndTag = true;
            if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)62)
            {
                scanner.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = scanner.__nfe493f531edc16447b242354();
            } // if
            if (bScanEndTag)
            { // not empty type
                scanner.__n5e747b5623309ecb8547ce49();
                // The depth counter goes up one and "ELEMENT-REF" is stored at that depth in
                // __n47583fe7b7ca5a7c666238e6. The decrement after the child block must stay
                // paired with this, and it runs even when no child matched.
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "ELEMENT-REF";
                scanner.__n25847212264bcb4a2fbc2383((uint)13);
                // The child is accepted only when the two single-character checks hold, every
                // packed difference ORed together gives zero, and __nc8d19c0233e2ff22d8e08c18(12)
                // returns true. On any mismatch m_ELEMENT_REF stays null and nothing is thrown.
                if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)60 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)69 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) - (long)21673869564444741) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) - (long)12666734734344261) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) - (uint)4522066) | ((uint)*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 11) * 2) - (uint)70)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18((uint)12))
                {
                    // Skips the 12 characters just matched, so the child's ScanXml starts at its
                    // attributes.
                    scanner.__nfbf985a0b409cfd823ca7453 += 12;
                    bool bChildScanEndTag;
                    result.m_ELEMENT_REF = REST_SYSTEM_TRIGGERED_EVENTELEMENT_REF.ScanXml(scanner, out bChildScanEndTag);
                    // The closing tag is checked only when the child reported content; a child
                    // without content has already been consumed.
                    if (bChildScanEndTag)
                    {
                        scanner.__n25847212264bcb4a2fbc2383((uint)14);
                        // Checks 13 characters of closing tag with the same zero-OR pattern; on a
                        // mismatch __ne0e72642323c3b9944a1ee93 receives the expected name, and the
                        // cursor still moves 13 afterwards.
                        if (((long)(*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - (uint)3080252) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) - (long)21673869564444741) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) - (long)12666734734344261) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) - (uint)4522066) | ((uint)*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 12) * 2) - (uint)70)) != 0)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("ELEMENT-REF");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 13;
                        // The same one-character end test as the start tag: step past it, or let
                        // __nf4a8642634f5dd9ed1159f35 handle what is there.
                        if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        } // if
                    }
                }
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
            }
            else
            { // empty type
                scanner.__n5e747b5623309ecb8547ce49();
            } // if
            // When both attributes and the child are absent, the result holds only nulls.
            return result;
        }

    } // REST_SYSTEM_TRIGGERED_EVENT
} // namespace ValreRex.ASLL
