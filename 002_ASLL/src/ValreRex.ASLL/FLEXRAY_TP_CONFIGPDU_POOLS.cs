/*
 * Converts the SHORT-NAME-FRAGMENTS element between XML text and a list of FLEXRAY_TP_PDU_POOL
 * objects. Writing goes from ToXml to WriteXmlContent, which writes the wrapper tag and passes
 * each non-null pool to that pool's own ToXml. Reading goes from FromXml to ReadXml, which reads
 * the scanner's character buffer through pointers in a loop: match a child start tag, let
 * FLEXRAY_TP_PDU_POOL.ReadXml parse its body, then match the child's end tag. ReadXml is entered
 * with the scanner just past a tag name, and it calls the child parser the same way.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONFIGPDU_POOLS;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    /// <summary>
    /// A PDU POOL stores a set of FLEXRAY-TP-PDU&apos$S referenced by PDU-POOL-FIRST-PDU-REF and 
    /// PDU-POOL-NEXT-PDU-REF. The FLexRay TP module can operate multiple PDU POOLs by setting PDU-POOL-REF 
    /// of a FLEXRAY-TP-NODEs. If a PDU POOL is not referenced by any FLEXRAY-TP-NODE a TP instance 
    /// exclusively operate it.
    /// 
    /// Xpath: Action/INLINE-DATA/FLEXRAY-TP-CONFIG/PDU-POOLS
    /// </summary>
    public partial class FLEXRAY_TP_CONFIGPDU_POOLS
    {
        /// <summary>
        /// Stays null after reading when no child pool is found; writing treats null like an empty
        /// list.
        /// </summary>
        protected System.Collections.Generic.List<FLEXRAY_TP_PDU_POOL> m_FLEXRAY_TP_PDU_POOL;

        /// <summary>
        /// A PDU POOL stores a set of FLEXRAY-TP-PDU&apos$S referenced by PDU-POOL-FIRST-PDU-REF and PDU-POOL-NEXT-PDU-REF. 
        /// The FLexRay TP module can operate multiple PDU POOLs by setting PDU-POOL-REF of a FLEXRAY-TP- NODEs. If 
        /// a PDU POOL is not referenced by any FLEXRAY-TP-NODE a TP instance exclusively operate it.
        /// 
        /// XPath: Action/INLINE-DATA/FLEXRAY-TP-CONFIG/PDU-POOLS/FLEXRAY-TP-PDU-POOL
        /// </summary>
        public System.Collections.Generic.List<FLEXRAY_TP_PDU_POOL> FLEXRAY_TP_PDU_POOL
        {
            get
            {
                return this.m_FLEXRAY_TP_PDU_POOL;
            }
            set
            {
                this.m_FLEXRAY_TP_PDU_POOL = value;
            }
        }

        /// <summary>
        /// Public writing entry; unlike WriteXmlContent it also appends CR LF after the closing
        /// tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            AssemblyGuard.Check();
            this.WriteXmlContent(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening line; for sTag "PDU-POOLS" (9 characters) this
            // reserves 14.
            int iCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // The null test is in the loop condition, so a null list writes only the opening tag,
            // a line break and the closing tag.
            for (int i = 0; this.m_FLEXRAY_TP_PDU_POOL != null && i < m_FLEXRAY_TP_PDU_POOL.Count; ++i)
            {
                if (this.m_FLEXRAY_TP_PDU_POOL[i] != null)
                {
                    this.m_FLEXRAY_TP_PDU_POOL[i].ToXml(sbXml, "FLEXRAY-TP-PDU-POOL", "FLEXRAY-TP-PDU-POOL");
                }
            }
            sbXml.AppendEndTag(sTag);
        }


        /// <summary>
        /// The out flag from ReadXml is discarded here, and the using block disposes the scanner
        /// after parsing.
        /// </summary>
        public static FLEXRAY_TP_CONFIGPDU_POOLS FromXml(string sXml)
        {
            AssemblyGuard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "PDU-POOLS", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }

        internal unsafe static FLEXRAY_TP_CONFIGPDU_POOLS ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            FLEXRAY_TP_CONFIGPDU_POOLS c = new FLEXRAY_TP_CONFIGPDU_POOLS();

            // Tells the caller whether it still has to match this element's end tag; a parent
            // skips that step when this is false.
            bScanEndTag = true;
            // A fixed character right after the tag name is consumed directly; otherwise
            // ScanTagEnd decides, and a false result skips all child parsing.
            if (*(ushort*)(s.Buffer + s.Position * sizeof(ushort)) == 62)
                ++s.Position;
            else
                bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag)
            {
                // The child tag name is pushed one level deeper for the loop and popped after it.
                ++s.TagDepth;
                s.TagStack[s.TagDepth] = "FLEXRAY-TP-PDU-POOL";
                while (true)
                {
                    s.SkipWhitespace();
                    s.EnsureCapacity(21);
                    // Each chunk is subtracted from a constant and the differences are OR-ed, so
                    // the result is zero only if all 20 characters match; IsTagNameEnd(20) must
                    // also accept the next character. Any other element or text ends the loop.
                    if (*(ushort*)(s.Buffer + s.Position * sizeof(ushort)) != 60 || *(ushort*)(s.Buffer + (s.Position + 1) * sizeof(ushort)) != 70 || (*(long*)(s.Buffer + (s.Position + 1) * sizeof(char)) - 24770094308261958 | *(long*)(s.Buffer + (s.Position + 5) * sizeof(char)) - 12666756208328786 | *(long*)(s.Buffer + (s.Position + 9) * sizeof(char)) - 22518191415623764 | *(long*)(s.Buffer + (s.Position + 13) * sizeof(char)) - 22518191415951428 | *(int*)(s.Buffer + (s.Position + 17) * sizeof(char)) - 5177423 | *(ushort*)(s.Buffer + (s.Position + 19) * sizeof(ushort)) - 76) != 0 || !s.IsTagNameEnd(20))
                        break;
                    s.Position += 20;
                    // The list is created on the first match, so an empty container keeps null.
                    if (c.m_FLEXRAY_TP_PDU_POOL == null)
                        c.m_FLEXRAY_TP_PDU_POOL = new System.Collections.Generic.List<FLEXRAY_TP_PDU_POOL>();
                    bool bScanEndTag1;
                    c.m_FLEXRAY_TP_PDU_POOL.Add(ValreRex.ASLL.FLEXRAY_TP_PDU_POOL.ReadXml(s, out bScanEndTag1));
                    // When the child reported no end tag to match, go straight on to the next
                    // sibling.
                    if (!bScanEndTag1)
                        continue;
                    s.EnsureCapacity(22);
                    // Same chunk check over 21 characters; a mismatch throws instead of ending the
                    // loop.
                    if (((long)(*(int*)(s.Buffer + s.Position * sizeof(ushort)) - 3080252) | *(long*)(s.Buffer + (s.Position + 2) * sizeof(char)) - 24770094308261958 | *(long*)(s.Buffer + (s.Position + 6) * sizeof(char)) - 12666756208328786 | *(long*)(s.Buffer + (s.Position + 10) * sizeof(char)) - 22518191415623764 | *(long*)(s.Buffer + (s.Position + 14) * sizeof(char)) - 22518191415951428 | *(int*)(s.Buffer + (s.Position + 18) * sizeof(char)) - 5177423 | *(ushort*)(s.Buffer + (s.Position + 20) * sizeof(ushort)) - 76) != 0)
                        s.ThrowUnexpectedEndTag("FLEXRAY-TP-PDU-POOL");
                    s.Position += 21;
                    if (*(ushort*)(s.Buffer + s.Position * sizeof(ushort)) == 62)
                        ++s.Position;
                    else
                        s.ScanEndTagClose();
                }
                if (c.m_FLEXRAY_TP_PDU_POOL != null)
                    c.m_FLEXRAY_TP_PDU_POOL.TrimExcess();
                // Pops the pushed depth; the container's own end tag is left for the caller.
                --s.TagDepth;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return c;
        }
    }
}
