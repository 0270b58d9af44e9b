/*
 * Reads and writes one conditional reference element that has optional S and T attributes and two
 * optional child elements: a SECURITY-EVENT-FILTER-CHAIN-REF reference and a VARIATION-POINT.
 * ToXml writes the start tag, the attributes and then each non-null child through one shared
 * XmlStreamWriter, and hands each child to that child's own ToXml. FromXml wraps the input string
 * in an XmlStreamScanner and passes it to kyn. kyn reads the attributes first and then the body,
 * calling kym and VARIATION_POINT.afy on the same scanner. All of them therefore share one cursor,
 * plus a counter and a name array that kyn updates around each child. The children are looked for
 * in a fixed order: the reference first, then the variation point.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL;
using Scanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    public partial class SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL : ARObjectBase
    {
        /// <summary>
        /// Child written as the SECURITY-EVENT-FILTER-CHAIN-REF element. When it is null, ToXml
        /// leaves the element out, and it stays null after kyn if no matching child is found.
        /// </summary>
        protected SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONALSECURITY_EVENT_FILTER_CHAIN_REF m_SECURITY_EVENT_FILTER_CHAIN_REF;
        /// <summary>
        /// Optional VARIATION-POINT child, handled the same way. It is skipped on write when null
        /// and is filled by kyn only when a matching element follows the reference slot.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Plain accessor with no checks. Setting null drops the child from later ToXml output.
        /// </summary>
        public SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONALSECURITY_EVENT_FILTER_CHAIN_REF SECURITY_EVENT_FILTER_CHAIN_REF
        {
            get
            {
                return m_SECURITY_EVENT_FILTER_CHAIN_REF;
            }
            set
            {
                m_SECURITY_EVENT_FILTER_CHAIN_REF = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Runs Internal.h.oop.__n27e57941036901c1dd22e0d4 first, then writes the whole element,
        /// then adds CR LF so the next output starts on a new line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Internal.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag, attributes, children and end tag without a trailing line break.
        /// The line break is added only by the public ToXml.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size figure passed to the writer before anything is written. It is the fixed parts
            // plus 8 per character of each attribute value that is present. Example: a tag of
            // length 10, S null and T "ab" give 5+10+5+0+5+16+43+12 = 96.
            int size = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 43 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)size);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this element's own type name. A child written under its declared type gets no type
            // attribute.
            if (sType != "SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL\"");
            }
            // S and then T are written only when non-null. Each value goes through
            // __n3a49d911419a67196df561c9 between the quotes.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag ends with CR LF because the child elements follow, and each child's
            // ToXml ends its own line.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Children are written in the same order in which kyn looks for them. Each receives
            // its tag and declared type, so its own ToXml can decide on xsi:type.
            if (m_SECURITY_EVENT_FILTER_CHAIN_REF != null)
            {
                m_SECURITY_EVENT_FILTER_CHAIN_REF.ToXml(sbXml, "SECURITY-EVENT-FILTER-CHAIN-REF", "SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONALSECURITY-EVENT-FILTER-CHAIN-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a string whose root is this element. The end-tag flag from kyn is not used,
        /// because the scanner is disposed as soon as kyn returns.
        /// </summary>
        public static SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL FromXml(string sXml)
        {
            Internal.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SECURITY-EVENT-FILTER-CHAIN-REF-CONDITIONAL", false))
            {
                bool scanEndTag;
                return kyn(s, out scanEndTag);
            }
        }

        /// <summary>
        /// Parses the element at the scanner's cursor. The attribute loop runs first; then, if the
        /// tag has a body, the two optional children are read in fixed order. bScanEndTag tells the
        /// caller whether it still has to match this element's closing tag.
        /// </summary>
        internal static unsafe SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL kyn(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL result = new SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONAL();
            bool hasS = false;
            bool hasT = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Called with a count at least as large as the number of characters the following
                // comparisons read.
                s.__n25847212264bcb4a2fbc2383(2);
                s.__n24ab43d3dfc57203cd8291af = "S";
                // The cursor index is doubled because each character is two bytes. This reads two
                // characters as one 32-bit value and compares them with a packed constant. On a
                // match the cursor moves past both and the value is read into m_S.
                if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 3997779)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    // A second S attribute throws error 29 with the attribute name and
                    // s.__nc56c8504fd170a4b9af90909.
                    if (hasS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    hasS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                // Same packed test for T. This branch has no continue, but it falls through to the
                // end of the loop, which has the same effect.
                if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 3997780)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (hasT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_T = s.__n895a7a184db74916e849a5ff();
                    hasT = true;
                }
                else
                {
                    // If neither attribute matched, code 62 ends the loop with the cursor left on
                    // it. So does the pair 47, 62. Any other position goes to
                    // __n81a45d805e05f83160c284ff and the loop repeats.
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
                    {
                        break;
                    }
                    if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) != 47 || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) != 62)
                    {
                        s.__n81a45d805e05f83160c284ff();
                        continue;
                    }
                    break;
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // If the loop stopped on code 62, the cursor steps past it and bScanEndTag stays true.
            // Otherwise the cursor is on the 47, 62 pair, and __nfe493f531edc16447b242354 decides
            // bScanEndTag.
            if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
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
                // The counter __n422bc3492ff34cb974613531 is raised, and the expected child name
                // is stored at that index of __n47583fe7b7ca5a7c666238e6 before the child is
                // tested.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SECURITY-EVENT-FILTER-CHAIN-REF";
                s.__n25847212264bcb4a2fbc2383(33);
                // A match needs code 60, then code 83, and then wide reads of the following
                // characters. Each read has a constant subtracted, and the results are OR-ed
                // together, so the sum is zero only if every piece matches.
                // __nc8d19c0233e2ff22d8e08c18(32u) must also return true.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) == 83 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) - 23925660787736659L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2L)) - 25051633709285458L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2L)) - 19422142764744749L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2L)) - 19703441648779342L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17) * 2L)) - 19422134175268937L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21) * 2L)) - 20266486088925266L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 25) * 2L)) - 12666708964212801L) | (long)(ulong)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 29) * 2L)) - 4522066u)) | (long)(ulong)(uint)((int)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 31) * 2L)) - 70))) == 0L && s.__nc8d19c0233e2ff22d8e08c18(32u))
                {
                    // The cursor moves past the 32 characters just compared, and kym parses the
                    // child from that point.
                    s.__nfbf985a0b409cfd823ca7453 += 32u;
                    bool childEndTag;
                    result.m_SECURITY_EVENT_FILTER_CHAIN_REF = SECURITY_EVENT_FILTER_CHAIN_REF_CONDITIONALSECURITY_EVENT_FILTER_CHAIN_REF.kym(s, out childEndTag);
                    // If the child reports that its closing tag is still unread, this method
                    // matches that closing tag here.
                    if (childEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(34);
                        // The closing tag is checked over 33 characters in the same way. A
                        // mismatch is passed to __ne0e72642323c3b9944a1ee93 with the expected
                        // name, and the cursor still advances 33.
                        if ((((long)(ulong)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252u)) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2L)) - 23925660787736659L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2L)) - 25051633709285458L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2L)) - 19422142764744749L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2L)) - 19703441648779342L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18) * 2L)) - 19422134175268937L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22) * 2L)) - 20266486088925266L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 26) * 2L)) - 12666708964212801L) | (long)(ulong)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 30) * 2L)) - 4522066u)) | (long)(ulong)(uint)((int)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 32) * 2L)) - 70)))) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SECURITY-EVENT-FILTER-CHAIN-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 33u;
                        // After the closing name, code 62 is stepped over; anything else goes to
                        // __nf4a8642634f5dd9ed1159f35.
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // The counter is lowered for the __n5e747b5623309ecb8547ce49 call and then raised
                // again. The same array slot is then overwritten for VARIATION-POINT, whether or
                // not the reference child was found.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17);
                // VARIATION-POINT is tested even when the reference child was absent. A match
                // needs code 60, code 86, the packed comparisons and
                // __nc8d19c0233e2ff22d8e08c18(16u); with no match m_VARIATION_POINT stays null.
                if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) == 86 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) - 20548025491456086L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2L)) - 22236836698259521L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2L)) - 22236866760474702L) | (long)(ulong)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2L)) - 5111881u)) | (long)(ulong)(uint)((int)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 15) * 2L)) - 84))) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    bool childEndTag;
                    // afy reads on the same scanner, so this method continues from wherever afy
                    // leaves the cursor.
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out childEndTag);
                    if (childEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        // Closing-tag check for VARIATION-POINT, over 17 characters, handled like
                        // the reference child's check.
                        if ((((long)(ulong)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 3080252u)) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2L)) - 20548025491456086L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2L)) - 22236836698259521L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2L)) - 22236866760474702L) | (long)(ulong)((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2L)) - 5111881u)) | (long)(ulong)(uint)((int)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 16) * 2L)) - 84)))) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 17u;
                        if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // The counter goes back to this element's level before the final
                // __n5e747b5623309ecb8547ce49 call.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // No body is scanned, so both children stay null.
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }
}
