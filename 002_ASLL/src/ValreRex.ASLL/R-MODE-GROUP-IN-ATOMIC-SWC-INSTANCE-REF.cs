/*
 * Converts an object with two optional child references to XML text and reads it back from a
 * character scanner. ToXml and ToXmlNoStartEnd write the start tag with optional S and T
 * attributes, then each non-null child in a fixed order, then the end tag. FromXml wraps a string
 * in an XmlStreamScanner and hands it to ScanXml. ScanXml fills a new instance from the
 * attributes, then from the child elements, passing each child's body to that child type's own
 * ScanXml. The scanner's position iRun, its depth counter and its wanted-tag slots are state that
 * every scanning step reads and advances.
 */
using XmlStreamScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF;
using System.Xml;

using System.Text;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.Models;

namespace ValreRex.ASLL
{
    public partial class R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF : ARObjectBase
    {
        /// <summary>
        /// Child reference that is written and scanned first; it stays null when the element is
        /// absent from the input.
        /// </summary>
        protected R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF m_CONTEXT_R_PORT_REF;
        public R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF CONTEXT_R_PORT_REF
        {
            get { return m_CONTEXT_R_PORT_REF; }
            set { m_CONTEXT_R_PORT_REF = value; }
        }

        /// <summary>
        /// Child reference that is written and scanned second, after CONTEXT-R-PORT-REF; it stays
        /// null when absent.
        /// </summary>
        protected R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF m_TARGET_MODE_GROUP_REF;
        public R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF TARGET_MODE_GROUP_REF
        {
            get { return m_TARGET_MODE_GROUP_REF; }
            set { m_TARGET_MODE_GROUP_REF = value; }
        }

        /// <summary>
        /// Writes the element followed by a line break; the require call runs before anything is
        /// written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlNoStartEnd(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        /// <summary>
        /// Writes the element without the trailing line break; sTag is the element name, and sType
        /// is the type name the caller expects in that slot.
        /// </summary>
        internal void ToXmlNoStartEnd(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate in which each string attribute counts eight per character plus fixed
            // overhead; for example, a 10-character tag with S null and a 4-character T gives
            // 5+10+5+0+5+32+39+3+9 = 108.
            int nNeededSize = 5 + sTag.Length
                + 5 + (m_S != null ? m_S.Length << 3 : 0)
                + 5 + (m_T != null ? m_T.Length << 3 : 0)
                + 39 + 3 + 9;

            sbXml.IncreaseSizeBy((uint)nNeededSize);
            sbXml.Append('<').Append(sTag);
            // xsi:type is emitted only when the caller's expected type differs from this class's
            // type name, so the actual type is recorded in that case.
            if (sType != "R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF") { sbXml.Append(" xsi:type=\"R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF\""); }
            // Attribute values go through AppendEscaped; a null attribute is left out entirely
            // rather than written empty.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            sbXml.Append(">\r\n");

            // Children are written in the same order ScanXml expects them, each with the type name
            // it compares against its own to decide on xsi:type.
            if (m_CONTEXT_R_PORT_REF != null)
                m_CONTEXT_R_PORT_REF.ToXml(sbXml, "CONTEXT-R-PORT-REF", "R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-R-PORT-REF");
            if (m_TARGET_MODE_GROUP_REF != null)
                m_TARGET_MODE_GROUP_REF.ToXml(sbXml, "TARGET-MODE-GROUP-REF", "R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REFTARGET-MODE-GROUP-REF");

            sbXml.EndTag(sTag);
        }

        public R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF() { }

        /// <summary>
        /// Parses a standalone string whose root element is expected to carry this type's name; the
        /// scanner is disposed when parsing ends, and the end-tag flag is discarded.
        /// </summary>
        public static R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlStreamScan xmlStreamScan = new XmlStreamScan(sXml, "R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF", false))
            {
                return ScanXml(xmlStreamScan, out _);
            }
        }

        # region Scan methods and constructor
        /// <summary>
        /// Scans the attributes in any order, then the body; bScanEndTag tells the caller whether a
        /// closing tag still has to be matched, which is how the child handling below uses it.
        /// </summary>
        internal static unsafe R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF r = new R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF();
            bool bS = false;
            bool bT = false;

            while (true)
            {
                s.SkipWhiteSpace();
                // Each pass first ensures enough characters for the multi-character pointer reads
                // that follow; sTagWanted names the attribute being tried, so a DoubleAttr
                // exception reports it.
                s.CheckMinROoM(2);
                s.sTagWanted = "S";

                // Reads two characters at once as a uint and compares them with a packed constant;
                // on a match, iRun moves past those two characters and GetString reads the value.
                if (*(uint*)(s.psc + s.iRun) == 3997779u)
                {
                    s.iRun += 2;
                    // A second occurrence of the same attribute throws DoubleAttr instead of
                    // overwriting the first value.
                    if (bS) { throw new XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttr, s.sTagWanted, s.strTmp); } else { r.m_S = s.GetString(); bS = true; }
                }
                else
                {
                    s.sTagWanted = "T";

                    // When neither attribute matches, the loop ends at '>' or '/>'; anything else
                    // goes to SkipExpectedChars and the loop tries again.
                    if (*(uint*)(s.psc + s.iRun) == 3997780u)
                    {
                        s.iRun += 2;
                        if (bT) { throw new XmlScanException(ValreRex.Xml.Helper.Error.DoubleAttr, s.sTagWanted, s.strTmp); } else { r.m_T = s.GetString(); bT = true; }
                    }
                    else { if ((s.psc[s.iRun] == '>') || ((s.psc[s.iRun] == '/') && (s.psc[s.iRun + 1] == '>'))) break; else s.SkipExpectedChars(); }
                }
            }
            // Cleared so that later errors are not attributed to an attribute name.
            s.sTagWanted = null;

            bScanEndTag = true;
            // A plain '>' is consumed and the body follows; otherwise the result of
            // CheckForDoubleCharAndScanTag decides whether children and an end tag are read.
            if (s.psc[s.iRun] == '>') { s.iRun++; }
            else { bScanEndTag = s.CheckForDoubleCharAndScanTag(); }

            if (bScanEndTag == true)
            {
                // Depth is raised and the expected tag recorded before the child is tried, then
                // lowered afterwards whether or not the child was present.
                s.SkipWhiteSpace(); s.iDepth++; s.saTagsWanted[s.iDepth] = "CONTEXT-R-PORT-REF"; s.CheckMinROoM(20);

                // The '<' and the first letter are tested singly as a quick reject; four long
                // reads (four chars each) and one uint read (two chars) then cover all 18
                // characters of CONTEXT-R-PORT-REF, and CheckStartTag(19) must also accept.
                if (s.psc[s.iRun] == '<' && s.psc[s.iRun + 1] == 'C' &&
                    *(long*)(s.psc + s.iRun + 1) == 23644233056321603L &&
                    *(long*)(s.psc + s.iRun + 5) == 12666734734999621L &&
                    *(long*)(s.psc + s.iRun + 9) == 22236866760474706L &&
                    *(long*)(s.psc + s.iRun + 13) == 23081141369307218L &&
                    *(uint*)(s.psc + s.iRun + 17) == 4587589L &&
                    s.CheckStartTag(19))
                {
                    // 19 = one '<' plus the 18-character name.
                    s.iRun += 19;
                    r.m_CONTEXT_R_PORT_REF = R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF.ScanXml(s, out bool bScanEndTag0);

                    // Only a child that was not self-closed needs its end tag matched here.
                    if (bScanEndTag0)
                    {
                        s.CheckMinROoM(21);
                        // The end tag is matched with the same constants shifted by one for the
                        // '/'; any mismatch throws.
                        if (s.psc[s.iRun] != '<' || s.psc[s.iRun + 1] != '/' || 
                            *(long*)(s.psc + s.iRun + 2) != 23644233056321603L ||
                            *(long*)(s.psc + s.iRun + 6) != 12666734734999621L ||
                            *(long*)(s.psc + s.iRun + 10) != 22236866760474706L ||
                            *(long*)(s.psc + s.iRun + 14) != 23081141369307218L ||
                            *(uint*)(s.psc + s.iRun + 18) != 4587589L)
                        {
                            s.ThrowEndTagExpected("CONTEXT-R-PORT-REF");
                        }
                        // 20 = '</' plus 18 name characters; after that, either a '>' is consumed
                        // or SkipToTagEnd is called.
                        s.iRun += 20;
                        if (s.psc[s.iRun] == '>') s.iRun++;
                        else s.SkipToTagEnd();
                    }
                }
                s.iDepth--;
                s.SkipWhiteSpace(); s.iDepth++; s.saTagsWanted[s.iDepth] = "TARGET-MODE-GROUP-REF"; s.CheckMinROoM(23);

                // Same scheme for TARGET-MODE-GROUP-REF, where five long reads and one ushort read
                // cover its 21 characters; because this test comes second, a TARGET element is
                // recognized only after any CONTEXT element.
                if (s.psc[s.iRun] == '<' && s.psc[s.iRun + 1] == 'T' &&
                    *(long*)(s.psc + s.iRun + 1) == 19985075538034772L &&
                    *(long*)(s.psc + s.iRun + 5) == 21673766485753925L &&
                    *(long*)(s.psc + s.iRun + 9) == 12666670309179471L &&
                    *(long*)(s.psc + s.iRun + 13) == 23925712328196167L &&
                    *(long*)(s.psc + s.iRun + 17) == 19422125583302736L &&
                    *(ushort*)(s.psc + s.iRun + 21) == 70 &&
                    s.CheckStartTag(22))
                {
                    // 22 = '<' plus 21 name characters; the end-tag check below uses 23 = '</'
                    // plus 21.
                    s.iRun += 22;
                    r.m_TARGET_MODE_GROUP_REF = R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF.ScanXml(s, out bool bScanEndTag0);

                    if (bScanEndTag0)
                    {
                        s.CheckMinROoM(24);
                        if (s.psc[s.iRun] != '<' || s.psc[s.iRun + 1] != '/' || 
                            *(long*)(s.psc + s.iRun + 2) != 19985075538034772L ||
                            *(long*)(s.psc + s.iRun + 6) != 21673766485753925L ||
                            *(long*)(s.psc + s.iRun + 10) != 12666670309179471L ||
                            *(long*)(s.psc + s.iRun + 14) != 23925712328196167L ||
                            *(long*)(s.psc + s.iRun + 18) != 19422125583302736L ||
                            *(ushort*)(s.psc + s.iRun + 22) != 70)
                        {
                            s.ThrowEndTagExpected("TARGET-MODE-GROUP-REF");
                        }
                        s.iRun += 23;
                        if (s.psc[s.iRun] == '>') s.iRun++;
                        else s.SkipToTagEnd();
                    }
                }
                s.iDepth--;
                s.SkipWhiteSpace();
            }
            else { s.SkipWhiteSpace(); }

            // A child that was not found leaves its field null; neither child is required.
            return r;
        }
        #endregion
    }
}
