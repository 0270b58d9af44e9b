/*
 * Serializes an INVERT-CONDITION element to XML and parses it back. ToXml and ToUnformattedXml
 * write a start tag with optional S and T attributes, an optional CONDITION child delegated to
 * INVERT_CONDITIONCONDITION, and an end tag. FromXml opens an XmlScanState over the string and
 * passes it to ScanINVERT_CONDITION. That method reads attributes by comparing raw buffer contents
 * at pBuffer, then scans the nested CONDITION with the child type's scanner, which shares the same
 * state.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INVERT_CONDITION;
using ValreRex.Xml.Helper;
using System.Xml.Serialization;



#pragma warning disable 1591

namespace ValreRex.ASLL
{
    public  partial class INVERT_CONDITION : ARObjectBase
    {
        protected INVERT_CONDITIONCONDITION m_CONDITION;
        public INVERT_CONDITIONCONDITION CONDITION
        {
            get { return m_CONDITION; }
            set { this.m_CONDITION = value; }
        }

        /// <summary>
        /// Writes the element through ToUnformattedXml and then ends it with a CR LF pair.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            CallStackManager.AddStackFrame(ARObjectBase.TraceLevel, "ARExplorer");
            this.ToUnformattedXml(sbXml, sTag, sType);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }

        internal void ToUnformattedXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Only an estimate reserved up front. For example, sTag "X", a null S and a
            // two-character T give 6 + 5 + 21 + 16 + 12 = 60.
            int iCapacity =
                5 + sTag.Length +			   /* sTag.Length       */
                5 + (m_S == null ? 0 : m_S.Length * 8) +			   /* tag & val & dbl's */
                5 + (m_T == null ? 0 : m_T.Length * 8) +			   /* tag & val & dbl's */
                16 +			   /* type att & s      */
                12 + 0              /* type att &e       */
                ;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when sType differs from INVERT-CONDITION.
            if (sType != "INVERT-CONDITION") { sbXml.Append(" xsi:type=\"INVERT-CONDITION\""); }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.XmlEncode(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.XmlEncode(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            sbXml.Append('\r');
            sbXml.Append('\n');

            // A null CONDITION is omitted, so only the line break sits between the start and end
            // tags.
            if (m_CONDITION != null) { m_CONDITION.ToXml(sbXml, "CONDITION"); }

            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        public static INVERT_CONDITION FromXml(string sXml)
        {
            CallStackManager.AddStackFrame(ARObjectBase.TraceLevel, "ARExplorer");
            // The using block disposes the scanner after parsing, and the end-tag flag from the
            // scan is discarded.
            XmlScanState xs = new XmlScanState(sXml, "INVERT-CONDITION", false);
            using (xs)
            {
                bool bScanEndTag;
                return ScanINVERT_CONDITION(xs, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads from the current scanner position, attributes first and then the optional
        /// CONDITION child. pBuffer counts 2-byte characters, so each unsafe read multiplies it by
        /// two. A uint read compares two characters and a long read compares four.
        /// </summary>
        internal unsafe static INVERT_CONDITION ScanINVERT_CONDITION(XmlScanState s, out bool bScanEndTag)
        {
            INVERT_CONDITION o = new INVERT_CONDITION();
            bool HAVESCANNJOS = false;
            bool HAVESCANNJOT = false;

            while (true)
            {
                s.FlushToBufferStart();
                s.BeginScanBuffer(2u);
                s.CurrentName = "S";
                if (*(uint*)((byte*)s.ToBuffer + s.pBuffer * 2) == 3997779u)
                {
                    s.pBuffer += 2u;
                    // A second S attribute raises INVALID_ELEMENT_APPEARANCE, so each attribute
                    // may appear at most once.
                    if (HAVESCANNJOS) { throw new XmlScanException(Error.INVALID_ELEMENT_APPEARANCE, "S", s.BufferStart); }
                    o.m_S = s.ScanValWords();
                    HAVESCANNJOS = true;
                    continue;
                }
                s.CurrentName = "T";
                if (*(uint*)((byte*)s.ToBuffer + s.pBuffer * 2) == 3997780u)
                {
                    s.pBuffer += 2u;
                    if (HAVESCANNJOT) { throw new XmlScanException(Error.INVALID_ELEMENT_APPEARANCE, "T", s.BufferStart); }
                    o.m_T = s.ScanValWords();
                    HAVESCANNJOT = true;
                    continue;
                }
                // The loop exits only when this test matches. Any other non-whitespace content
                // goes to CheckUnexpectedNonwhitespace.
                if (*(ushort*)((byte*)s.ToBuffer + s.pBuffer * 2) == 62u || *(ushort*)((byte*)s.ToBuffer + s.pBuffer * 2) == 47u && *(ushort*)((byte*)s.ToBuffer + (s.pBuffer + 1u) * 2) == 62u) { break; }
                s.CheckUnexpectedNonwhitespace();
            }
            s.CurrentName = null;

            bScanEndTag = true;
            if (*(ushort*)((byte*)s.ToBuffer + s.pBuffer * 2) == 62u)
            {
                s.pBuffer += 1u;
            }
            else
            {
                // When ScanIsTag returns false, no child or end tag is scanned, and the object
                // holds only its attributes.
                bScanEndTag = s.ScanIsTag('/');
            }
            if (bScanEndTag)
            {
                s.FlushToBufferStart();
                // Pushes CONDITION onto the nested-name stack. It is popped after the child
                // section, so the depth is restored whether or not a child matched.
                s.NestedInspectionCurrent++;
                s.NestedInspectionNames[s.NestedInspectionCurrent] = "CONDITION";
                s.BeginScanBuffer(11u);
                // Each subtraction is zero only for a matching piece, so the OR is zero only when
                // every compared character matches. TestBufferSufficiency confirms ten characters
                // are available before pBuffer skips them.
                if (*(ushort*)((byte*)s.ToBuffer + s.pBuffer * 2) == 60u && *(ushort*)((byte*)s.ToBuffer + (s.pBuffer + 1u) * 2) == 67u && (*(long*)((byte*)s.ToBuffer + (s.pBuffer + 1u) * 2) - 19140633428951107L | *(long*)((byte*)s.ToBuffer + (s.pBuffer + 5u) * 2) - 22236836698259529L | (long)(*(ushort*)((byte*)s.ToBuffer + (s.pBuffer + 9u) * 2) - 78)) == 0L && s.TestBufferSufficiency(10u))
                {
                    s.pBuffer += 10u;
                    bool bScanEndTag2;
                    o.m_CONDITION = INVERT_CONDITIONCONDITION.ScanINVERT_CONDITIONCONDITION(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.BeginScanBuffer(12u);
                        // The same OR-of-differences test checks eleven characters, and
                        // ScanTag("CONDITION") takes over when the fast comparison fails.
                        if (((long)(*(uint*)((byte*)s.ToBuffer + s.pBuffer * 2) - 3080252u) | *(long*)((byte*)s.ToBuffer + (s.pBuffer + 2u) * 2) - 19140633428951107L | *(long*)((byte*)s.ToBuffer + (s.pBuffer + 6u) * 2) - 22236836698259529L | (long)(*(ushort*)((byte*)s.ToBuffer + (s.pBuffer + 10u) * 2) - 78)) != 0L) { s.ScanTag("CONDITION"); }
                        s.pBuffer += 11u;
                        /* scan close tag */
                        if (*(ushort*)((byte*)s.ToBuffer + s.pBuffer * 2) == 62u)
                        {
                            s.pBuffer += 1u;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                s.NestedInspectionCurrent--; s.FlushToBufferStart();

            }
            else
            {
                s.FlushToBufferStart();
            }
            return o;
        }
    }

}
