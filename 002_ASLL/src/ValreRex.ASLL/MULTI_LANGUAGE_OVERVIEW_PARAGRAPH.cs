/*
 * Writes a MULTI_LANGUAGE_OVERVIEW_PARAGRAPH object as an element with optional S and T attributes
 * whose children are the L_OVERVIEW_PARAGRAPH items of its list, each as an L-2 element, and
 * parses that structure back. ToXml__0 hands each child to the child's own ToXml. FromXml__0 reads
 * attributes like the leaf types, then loops over child start tags and passes each to
 * L_OVERVIEW_PARAGRAPH.FromXml__0 on the shared scanner. Whenever the child reports an end tag,
 * FromXml__0 checks the closing tag itself. While children are read, "L-2" occupies the scanner's
 * depth-indexed name array; it is pushed before the child loop and popped after it.
 */
using ValreRex.Xml.Dialects.File_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    using ValreRex.ASLL;

    public partial class MULTI_LANGUAGE_OVERVIEW_PARAGRAPH : ARObjectBase
    {
        /// <summary>
        /// Child paragraphs in document order. FromXml__0 creates the list only on the first child,
        /// so it stays null rather than empty when there are none.
        /// </summary>
        protected System.Collections.Generic.List<L_OVERVIEW_PARAGRAPH> m_L_2;

        public System.Collections.Generic.List<L_OVERVIEW_PARAGRAPH> L_2
        {
            get { return m_L_2; }
            set { m_L_2 = value; }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml__0(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        internal void ToXml__0(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate: fixed parts plus eight per character of S and T; children do not
            // enter it. A 10-character tag with no S or T gives 5+10+5+5+33+12 = 70.
            int size = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 33 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint) size);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written unless sType already equals MULTI-LANGUAGE-OVERVIEW-PARAGRAPH.
            if(sType != "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH\"");
            }
            if(m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag ends with '>' and a line break so the children start on a new line.
            // With a null or empty list, the closing tag comes right after.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if(m_L_2 != null)
            {
                // Null entries are skipped, so a list holding only nulls writes the same as an
                // empty one. Every child gets the tag L-2 and the type name L-OVERVIEW-PARAGRAPH.
                foreach (L_OVERVIEW_PARAGRAPH paragraph in m_L_2)
                {
                    if(paragraph != null)
                    {
                        paragraph.ToXml(sbXml, "L-2", "L-OVERVIEW-PARAGRAPH");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        /// <summary>
        /// Parses a whole string whose root is a MULTI-LANGUAGE-OVERVIEW-PARAGRAPH element and
        /// disposes the scanner afterwards.
        /// </summary>
        public static ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH", false))
            {
                bool scanEndTag;
                return MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml__0(scanner, out scanEndTag);
            }
        }

        /// <summary>
        /// Reads the attributes, then, when the start tag was not the two-unit ending form, reads
        /// L-2 children until a child start no longer matches. It throws AttributeDoubled on a
        /// repeated S or T.
        /// </summary>
        internal static ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml__0(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            unsafe
            {
                ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH result;
                result = new MULTI_LANGUAGE_OVERVIEW_PARAGRAPH();
                bool hasS = false;
                bool hasT = false;
                while (true)
                {
                    scanner.__n5e747b5623309ecb8547ce49();
                    scanner.__n25847212264bcb4a2fbc2383(2);
                    scanner.__n24ab43d3dfc57203cd8291af = "S";
                    if(*(uint *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 3997779)
                    {
                        scanner.__nfbf985a0b409cfd823ca7453 += 2;
                        if(hasS != false)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDoubled, "S", scanner.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_S = scanner.__n895a7a184db74916e849a5ff();
                        hasS = true;
                        continue;
                    }
                    scanner.__n24ab43d3dfc57203cd8291af = "T";
                    if(*(uint *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 3997780)
                    {
                        scanner.__nfbf985a0b409cfd823ca7453 += 2;
                        if(hasT != false)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDoubled, "T", scanner.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_T = scanner.__n895a7a184db74916e849a5ff();
                        hasT = true;
                        continue;
                    }
                    // Exits on unit 62 alone or on 47 followed by 62. Unmatched text goes to
                    // __n81a45d805e05f83160c284ff.
                    if(*(ushort *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62 || (*(ushort *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62))
                    {
                        break;
                    }
                    scanner.__n81a45d805e05f83160c284ff();
                }
                scanner.__n24ab43d3dfc57203cd8291af = null;
                bScanEndTag = true;
                if(*(ushort *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
                {
                    scanner.__nfbf985a0b409cfd823ca7453++;
                }
                else
                {
                    bScanEndTag = scanner.__nfe493f531edc16447b242354();
                }
                if(bScanEndTag != false)
                {
                    // Pushes "L-2" at the next depth slot. The decrement after the loop undoes
                    // this, so the depth is back to its entry value when the method returns
                    // normally.
                    scanner.__n422bc3492ff34cb974613531++;
                    scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "L-2";
                    while (true)
                    {
                        scanner.__n5e747b5623309ecb8547ce49();
                        scanner.__n25847212264bcb4a2fbc2383(5);
                        // A child starts only when the next units pass the fixed start test and
                        // __nc8d19c0233e2ff22d8e08c18(4) returns true. The first mismatch ends the
                        // loop before the index moves.
                        if(*(ushort *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) != 60 || *(ushort *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) != 76 ||((int) (*(uint *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 2949196) | *(ushort *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 3) * 2) - 50) != 0 || scanner.__nc8d19c0233e2ff22d8e08c18(4) == false)
                        {
                            break;
                        }
                        // Skips the four matched units so L_OVERVIEW_PARAGRAPH.FromXml__0 starts
                        // just after them.
                        scanner.__nfbf985a0b409cfd823ca7453 += 4;
                        if(result.m_L_2 == null)
                        {
                            result.m_L_2 = new System.Collections.Generic.List<L_OVERVIEW_PARAGRAPH>();
                        }
                        bool childScanEndTag;
                        // The child parses from the same scanner and moves its index forward. Its
                        // out flag decides whether a closing tag is checked here.
                        result.m_L_2.Add(L_OVERVIEW_PARAGRAPH.FromXml__0(scanner, out childScanEndTag));
                        if(childScanEndTag != false)
                        {
                            scanner.__n25847212264bcb4a2fbc2383(6);
                            // Compares the next five units, as two 32-bit reads and one 16-bit
                            // read with the differences ORed, against fixed constants. On a
                            // mismatch __ne0e72642323c3b9944a1ee93 is called with "L-2", and then
                            // the index skips five units.
                            if(((int) (*(uint *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - 3080252 | *(uint *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 2949196) | *(ushort *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 50) != 0)
                            {
                                scanner.__ne0e72642323c3b9944a1ee93("L-2");
                            }
                            scanner.__nfbf985a0b409cfd823ca7453 += 5;
                            // A following unit 62 is stepped over; otherwise
                            // __nf4a8642634f5dd9ed1159f35 is called.
                            if(*(ushort *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
                            {
                                scanner.__nfbf985a0b409cfd823ca7453++;
                            }
                            else
                            {
                                scanner.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                    }
                    // Shrinks the list's capacity to its count once, after all children are read.
                    if(result.m_L_2 != null)
                    {
                        result.m_L_2.TrimExcess();
                    }
                    // Pops the "L-2" slot pushed before the child loop.
                    scanner.__n422bc3492ff34cb974613531--;
                    scanner.__n5e747b5623309ecb8547ce49();
                }
                else
                {
                    scanner.__n5e747b5623309ecb8547ce49();
                }
                return result;}
        }
        
        public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH()
        {}
    }
}
