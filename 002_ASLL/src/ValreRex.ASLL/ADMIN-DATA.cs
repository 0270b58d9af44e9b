/*
 * Reads and writes the ADMIN-DATA element. ToXml and WriteXmlContent emit a start tag with an
 * optional xsi:type attribute and optional S and T attributes, then the four child objects in a
 * fixed order. FromXml and ScanXml rebuild an object from text through a Native.XmlStreamScanner,
 * and each child type supplies its own ToXml and ScanXml pair. Writing and scanning use the same
 * child order: LANGUAGE, USED-LANGUAGES, DOC-REVISIONS, SDGS. ScanXml stops after the last child
 * and reports through bScanEndTag whether a closing tag is still to be matched, leaving that match
 * to its caller, as it does itself for each child.
 */
using ValreRex.Xml.Dialects.File_ADMIN_DATA;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class ADMIN_DATA : ARObjectBase
    {
        /// <summary>
        /// Each of these four children is optional: a null field writes no element, and a child
        /// missing from the input leaves its field null. Their declaration order is the order
        /// WriteXmlContent writes them and ScanXml expects them.
        /// </summary>
        protected L_ENUM m_LANGUAGE;
        protected MULTI_LANGUAGE_PLAIN_TEXT m_USED_LANGUAGES;
        protected ADMIN_DATADOC_REVISIONS m_DOC_REVISIONS;
        protected ADMIN_DATASDGS m_SDGS;
        public L_ENUM LANGUAGE { get => m_LANGUAGE; set => m_LANGUAGE = value; }

        public MULTI_LANGUAGE_PLAIN_TEXT USED_LANGUAGES { get => m_USED_LANGUAGES; set => m_USED_LANGUAGES = value; }

        public ADMIN_DATADOC_REVISIONS DOC_REVISIONS { get => m_DOC_REVISIONS; set => m_DOC_REVISIONS = value; }

        public ADMIN_DATASDGS SDGS { get => m_SDGS; set => m_SDGS = value; }
        /// <summary>
        /// Writes the element through WriteXmlContent and then a line break. sType is the type name
        /// the caller expects at this place, and it only decides whether an xsi:type attribute is
        /// written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXmlContent(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The value is the sum of fixed allowances, the tag length and eight per character of
            // S and T. For tag ADMIN-DATA (10 characters), an S of 3 characters and a null T it is
            // 5+10+5+24+5+0+10+12 = 71, and it is passed before any text is written.
            int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 10 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The type attribute is added only when the caller expects a type other than
            // ADMIN-DATA, so an object written where ADMIN-DATA is expected carries no xsi:type.
            if (sType != "ADMIN-DATA")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ADMIN-DATA\"");
            }

            // S and T go out through __n3a49d911419a67196df561c9 rather than the method used for
            // literal text. Each is written only when non-null, so ScanXml leaves a null value
            // null.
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

            // Children follow in the order ScanXml tries them. ScanXml tests each tag once and
            // never goes back, so changing this order without changing ScanXml leaves out-of-order
            // children unmatched.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_LANGUAGE != null)
            {
                m_LANGUAGE.ToXml(sbXml, "LANGUAGE", "L-ENUM");
            }

            if (m_USED_LANGUAGES != null)
            {
                m_USED_LANGUAGES.ToXml(sbXml, "USED-LANGUAGES", "MULTI-LANGUAGE-PLAIN-TEXT");
            }

            if (m_DOC_REVISIONS != null)
            {
                m_DOC_REVISIONS.ToXml(sbXml, "DOC-REVISIONS");
            }

            if (m_SDGS != null)
            {
                m_SDGS.ToXml(sbXml, "SDGS");
            }

            // Ends the element with the same tag name that opened it.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Scans a whole string whose root is ADMIN-DATA. The scanner is disposed when the using
        /// block ends, and the end-tag flag returned by ScanXml is discarded here.
        /// </summary>
        public static ADMIN_DATA FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ADMIN-DATA", false))
            {
                return ScanXml(scanner, out bool scanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner index just past the element name in the start tag, which is where
        /// callers leave it after matching the name. The index __nfbf985a0b409cfd823ca7453 advances
        /// in code units, and every read is taken at twice that index from
        /// __nc02178d24f5ed778c06f45b1, matching two-byte units.
        /// </summary>
        internal unsafe static ADMIN_DATA ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ADMIN_DATA result = new ADMIN_DATA();
            // These flags turn a second S or T attribute into an XmlScanException instead of a
            // silent overwrite.
            bool hasS = false;
            bool hasT = false;
            // Each pass handles one attribute. A match on the S or T pattern consumes that
            // attribute and restarts the loop. Otherwise the closing pattern ends the loop, and
            // anything else goes to __n81a45d805e05f83160c284ff before the next pass.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                // __n24ab43d3dfc57203cd8291af holds the attribute name being tested, and it is
                // cleared to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // A single 32-bit read compares two code units at once against a packed constant.
                // On a match the index moves past those two units, and __n895a7a184db74916e849a5ff
                // reads the value from there.
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (hasS)
                    {
                        throw new XmlScanException(Error.c, "S", s.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    hasS = true;
                    continue;
                }

                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (hasT)
                    {
                        throw new XmlScanException(Error.c, "T", s.__nc56c8504fd170a4b9af90909);
                    }

                    result.m_T = s.__n895a7a184db74916e849a5ff();
                    hasT = true;
                    continue;
                }

                // The loop ends at either of two patterns: the single unit 62, or 47 followed by
                // 62.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 47 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 62))
                {
                    break;
                }

                s.__n81a45d805e05f83160c284ff();
            }

            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // The single-unit 62 form is consumed here and means children and an end tag follow.
            // The other form is handed to __nfe493f531edc16447b242354, whose result sets
            // bScanEndTag; when that result is false, no children are read.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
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
                s.__n422bc3492ff34cb974613531++;
                // __n422bc3492ff34cb974613531 works as a depth index. It is raised before each
                // child, its slot in __n47583fe7b7ca5a7c666238e6 gets the expected child name, and
                // it is lowered after the child is tried.
                s.__n47583fe7b7ca5a7c666238e6[(int)s.__n422bc3492ff34cb974613531] = "LANGUAGE";
                // The number passed is one more than the units the opening match skips. Here it is
                // 10 against 9, and later 16 against 15, 15 against 14 and 6 against 5.
                s.__n25847212264bcb4a2fbc2383(10);
                // The first two units are tested singly. Longer runs are then read as 64-bit
                // words, the expected constant is subtracted from each, and the differences are
                // OR-ed, which gives zero only when every run matches. Here two 64-bit reads cover
                // units 1 to 8, and __nc8d19c0233e2ff22d8e08c18(9u) must also return true.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 76 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 19985058358165580L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 19422078339973205L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9u;
                    bool scanEndTag;
                    result.m_LANGUAGE = L_ENUM.ScanXml(s, out scanEndTag);
                    // A child that returns false for its end-tag flag has no closing tag to match,
                    // so this check is skipped.
                    if (scanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(11);
                        // Checks the closing tag with the same subtract-and-OR test. The test is
                        // led by 3080252, which begins every closing-tag check in these files. A
                        // mismatch goes to __ne0e72642323c3b9944a1ee93 with the expected name, and
                        // if that call returns, the index still moves 10 units.
                        if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 19985058358165580L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 19422078339973205L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("LANGUAGE");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 10u;
                        // A following 62 is consumed directly; otherwise
                        // __nf4a8642634f5dd9ed1159f35 is called instead.
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // Lowering and then raising the depth around __n5e747b5623309ecb8547ce49 makes
                // that call run at the parent's depth before the next child's name is stored.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[(int)s.__n422bc3492ff34cb974613531] = "USED-LANGUAGES";
                s.__n25847212264bcb4a2fbc2383(16);
                // A non-matching opening tag leaves this field null and falls through to the next
                // child. So each child is optional, is read at most once, and must come in this
                // order.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 85 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 19140594774507605L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 21955327361286189L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 19985002524901447L | ((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 5439557))) == 0L && s.__nc8d19c0233e2ff22d8e08c18(15u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 15u;
                    bool scanEndTag;
                    result.m_USED_LANGUAGES = MULTI_LANGUAGE_PLAIN_TEXT.ScanXml(s, out scanEndTag);
                    if (scanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(17);
                        if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 19140594774507605L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 21955327361286189L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 19985002524901447L | ((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 5439557))) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("USED-LANGUAGES");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 16u;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[(int)s.__n422bc3492ff34cb974613531] = "DOC-REVISIONS";
                s.__n25847212264bcb4a2fbc2383(15);
                // Here the run is unit 0, unit 1, three 64-bit reads over units 1 to 12 and one
                // 16-bit read at unit 13, which gives the 14 units skipped next.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 68 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 12666661719965764L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 20548042671587410L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 21955387490631763L | ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 83))) == 0L && s.__nc8d19c0233e2ff22d8e08c18(14u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 14u;
                    bool scanEndTag;
                    result.m_DOC_REVISIONS = ADMIN_DATADOC_REVISIONS.ScanXml(s, out scanEndTag);
                    if (scanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(16);
                        if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 12666661719965764L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 20548042671587410L | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 21955387490631763L | ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 83))) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DOC-REVISIONS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 15u;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[(int)s.__n422bc3492ff34cb974613531] = "SDGS";
                s.__n25847212264bcb4a2fbc2383(6);
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 83 && *(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 23362728014118995L == 0L && s.__nc8d19c0233e2ff22d8e08c18(5u))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    bool scanEndTag;
                    result.m_SDGS = ADMIN_DATASDGS.ScanXml(s, out scanEndTag);
                    if (scanEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(7);
                        if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 3080252) | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (int)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 23362728014118995L) != 0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SDGS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 6u;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (int)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // After the last child the depth is lowered back to its value on entry before the
                // final __n5e747b5623309ecb8547ce49 call.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // An element without children gets only this call and keeps every child null.
                s.__n5e747b5623309ecb8547ce49();
            }

            return result;
        }
    }

}
