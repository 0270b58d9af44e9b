/*
 * Serializes and parses the ECU-side CanTp settings element, which holds optional S and T
 * attributes and up to three optional child elements. ToXml and WriteXml write the start tag, the
 * attributes, each non-null child through that child's own ToXml, and then the end tag. FromXml
 * wraps the input string in a scanner and calls Scan. Scan reads the attributes first, then looks
 * for the three children only in the fixed order CYCLE-TIME-MAIN-FUNCTION, ECU-INSTANCE-REF,
 * VARIATION-POINT, handing each one to its type's Scan. The writer emits the children in the same
 * order, so output from ToXml can be read back by Scan.
 */
using ValreRex.Xml.Dialects.File_CAN_TP_ECU;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;
    
    /// <summary>
    /// <para>Configuration parameters of the ECU's CanTp.</para>
    /// <para>Tags: atp.Status=draft</para>
    /// </summary>
    public partial class CAN_TP_ECU : ARObjectBase
    {
        /// <summary>
        /// Optional child: WriteXml skips it when null, and Scan leaves it null when the element is
        /// absent.
        /// </summary>
        protected TIME_VALUE m_CYCLE_TIME_MAIN_FUNCTION;
        /// <summary>Reference to the ECU instance.</summary>
        protected CAN_TP_ECUECU_INSTANCE_REF m_ECU_INSTANCE_REF;
        /// <summary>
        /// Optional child that is written last and looked for last; null means there is no
        /// VARIATION-POINT element.
        /// </summary>
        protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;
        public TIME_VALUE CYCLE_TIME_MAIN_FUNCTION
        {
            get { return m_CYCLE_TIME_MAIN_FUNCTION; }
            set { m_CYCLE_TIME_MAIN_FUNCTION = value; }
        }
        /// <summary>Reference to the ECU instance.</summary>
        public CAN_TP_ECUECU_INSTANCE_REF ECU_INSTANCE_REF
        {
            get { return m_ECU_INSTANCE_REF; }
            set { m_ECU_INSTANCE_REF = value; }
        }
        public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        
        /// <summary>Write as an XML data to a stream buffer.</summary>
        /// <param name="sbXml">Output stream buffer.</param>
        /// <param name="sTag">Tag in the output XML-side.</param>
        /// <param name="sType">Type in the xsi:type attribute in the output XML-side; if null, the name is derived from the C# class name.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // ToXml and FromXml run the runtime guard check; the internal WriteXml and Scan do
            // not.
            LibraryRuntime.Guard.Instance.Check();
            WriteXml(sbXml, sTag, sType);
            // WriteXml stops right after the end tag, so ToXml adds the CR LF that puts each
            // element written through ToXml on its own line.
            sbXml.Write('\r', '\n');
        }
        /// <summary>DO NOT USE</summary>
        /// <param name="sbXml">Output stream buffer.</param>
        /// <param name="sTag">Tag in the output XML-side.</param>
        /// <param name="sType">Type in the xsi:type attribute in the output XML-side; if null, the name is derived from the C# class name.</param>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reservation estimate for the start tag: 8 units per character of S and T leaves room
            // for escaping, and child elements are not counted here. Example: sTag "CAN-TP-ECU"
            // (10 chars), S of 3 chars, T null gives 5+10+5+24+5+0+10+12 = 71.
            int nXmlBufferLength = (5 + sTag.Length +
                 5 + (m_S != null ? (m_S.Length * 8) : 0) +
                 5 + (m_T != null ? (m_T.Length * 8) : 0) +
                 10 + 12);
            sbXml.Reserve((uint)(nXmlBufferLength));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written whenever sType differs from "CAN-TP-ECU", a null sType included,
            // so it is left out only when the caller passes that exact name.
            if (sType != "CAN-TP-ECU")
            {
                sbXml.Write(" xsi:type=\"CAN-TP-ECU\"");
            }
            // S and T are written only when non-null; an empty string still produces an empty
            // attribute.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            // The children must stay in this order, because Scan checks for each of them only
            // once, in this same sequence.
            sbXml.Write('>', '\r', '\n');
            if (m_CYCLE_TIME_MAIN_FUNCTION != null)
            {
                m_CYCLE_TIME_MAIN_FUNCTION.ToXml(sbXml, "CYCLE-TIME-MAIN-FUNCTION", "TIME-VALUE") ;
            }
            if (m_ECU_INSTANCE_REF != null)
            {
                m_ECU_INSTANCE_REF.ToXml(sbXml, "ECU-INSTANCE-REF", "CAN-TP-ECUECU-INSTANCE-REF") ;
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT") ;
            }
            // The end tag repeats the caller's sTag, so the element name comes from the caller and
            // not from this class.
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>Read from an XML data; current position must point to the first character of the XML body content.</summary>
        /// <param name="sXml">&lt;CAN-TP-ECU&gt;<strong><em>...</em></strong>&lt;/CAN-TP-ECU&gt;</param>
        /// <returns>The new instance</returns>
        public static CAN_TP_ECU FromXml(string sXml)
        {
            LibraryRuntime.Guard.Instance.Check();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CAN-TP-ECU", false))
            {
                bool bEndTag;
                // The end-tag flag is ignored here, because a top-level element that is
                // self-closing yields the same object.
                return Scan(s, out bEndTag);
            }
        }

        /// <summary>DO NOT USE</summary>
        /// <param name="s">XML scanner input</param>
        /// <param name="bScanEndTag">Output flag telling whether the end tag has been parsed</param>
        /// <returns>The new instance</returns>
        internal static unsafe CAN_TP_ECU Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Precondition: the scanner position is just past the element name, at the start of
            // its attributes. The parent Scan below calls child scans from that same point.
            CAN_TP_ECU rv = new CAN_TP_ECU();
            // Per-attribute flags, so that a repeated S or T is reported as a duplicate instead of
            // overwriting the first value.
            bool S = false, T = false;
            while (true)
            {
                s.SkipWhitespace();
                // Two units are the widest read in this loop: one uint at Position, or one ushort
                // at Position+1.
                s.Reserve(2);
                s.CurrentAttribute = "S";
                // A single uint read compares two UTF-16 units against a fixed value. On a match
                // both units are consumed and the attribute value is read.
                if (*(uint*)((byte*)s.Buffer + 2ul * s.Position) == 3997779u)
                {
                    s.Position += 2;
                    if (S) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    rv.m_S = s.ReadAttributeValue();
                    S = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(uint*)((byte*)s.Buffer + 2ul * s.Position) == 3997780u)
                    {
                        s.Position += 2;
                        if (T) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                        rv.m_T = s.ReadAttributeValue();
                        T = true;
                    }
                    else
                    {
                        // When no known attribute matches, the loop ends if the units at Position
                        // match the one- or two-unit codes checked here. Otherwise SkipAttribute
                        // passes over the attribute, so unknown attributes are ignored.
                        if (*(ushort*)((byte*)s.Buffer + 2ul * s.Position) == 62 ||
                            (*(ushort*)((byte*)s.Buffer + 2ul * s.Position) == 47 && *(ushort*)((byte*)s.Buffer + 2ul * (s.Position + 1u)) == 62))
                            break;
                        s.SkipAttribute();
                    }
                }
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // bScanEndTag starts as true. If the single unit at Position matches, it is consumed
            // and a body follows. Otherwise ReadTagClose decides, and a false result means the
            // element has no body and no end tag.
            if (*(ushort*)((byte*)s.Buffer + 2ul * s.Position) == 62)
                ++s.Position;
            else
                bScanEndTag = s.ReadTagClose();
            // Only an element with a body can hold children, and each child is optional.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Before each match attempt the depth is raised and the expected child name is
                // pushed onto ElementStack; the depth is lowered again whether or not the child
                // matched.
                ++s.ElementDepth;
                s.ElementStack[s.ElementDepth] = "CYCLE-TIME-MAIN-FUNCTION";
                // The start-tag test reads unit 0, units 1 to 24 (the 24 characters of
                // CYCLE-TIME-MAIN-FUNCTION, as six 4-unit blocks) and unit 25 for IsNameEnd, which
                // makes 26 units.
                s.Reserve(26);
                // The two single-unit tests reject most input cheaply. The OR of the block
                // differences is zero only when every block matches. IsNameEnd stops a longer name
                // that begins with the same characters from matching.
                if (*(ushort*)((byte*)s.Buffer + 2ul * s.Position) == 60 &&
                    *(ushort*)((byte*)s.Buffer + 2ul * (s.Position + 1u)) == 67 &&
                    ((*(long*)((byte*)s.Buffer + 2ul * (s.Position + 1u)) - 21392385998651459L) |
                     (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 5u)) - 20548034080079941L) |
                     (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 9u)) - 21673766484770893L) |
                     (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 13u)) - 12666708964212801L) |
                     (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 17u)) - 18859158452633670L) |
                     (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 21u)) - 21955387490631764L)) == 0L &&
                    s.IsNameEnd(25u))
                {
                    // Moves past the 25 matched units, so the child's Scan starts at its
                    // attributes as that Scan requires.
                    s.Position += 25;
                    bool bEndTag;
                    // bEndTag comes back false when the child is self-closing; there is then no
                    // end tag to check.
                    rv.m_CYCLE_TIME_MAIN_FUNCTION = TIME_VALUE.Scan(s, out bEndTag);
                    if (bEndTag)
                    {
                        // The end-tag test reads one uint (2 units) and six longs from Position+2
                        // (24 units), which is 26 units, plus the unit checked right after them,
                        // which makes 27.
                        s.Reserve(27);
                        if (((long)(*(uint*)((byte*)s.Buffer + 2ul * s.Position) - 3080252u) |
                             (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 2u)) - 21392385998651459L) |
                             (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 6u)) - 20548034080079941L) |
                             (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 10u)) - 21673766484770893L) |
                             (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 14u)) - 12666708964212801L) |
                             (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 18u)) - 18859158452633670L) |
                             (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 22u)) - 21955387490631764L)) != 0L)
                            s.ThrowEndTagMismatch("CYCLE-TIME-MAIN-FUNCTION");
                        // Moves past the 26 matched units. The closing unit is then either
                        // consumed directly or, when it is not next, found by SkipToTagClose.
                        s.Position += 26;
                        if (*(ushort*)((byte*)s.Buffer + 2ul * s.Position) == 62)
                            ++s.Position;
                        else
                            s.SkipToTagClose();
                    }
                }
                // The depth comes back to this element's level before the next child is tried.
                --s.ElementDepth;
                s.SkipWhitespace();
                ++s.ElementDepth;
                s.ElementStack[s.ElementDepth] = "ECU-INSTANCE-REF";
                // 18 units: unit 0, the 16 characters of ECU-INSTANCE-REF (units 1 to 16), and
                // unit 17 for IsNameEnd.
                s.Reserve(18);
                if (*(ushort*)((byte*)s.Buffer + 2ul * s.Position) == 60 &&
                    *(ushort*)((byte*)s.Buffer + 2ul * (s.Position + 1u)) == 69 &&
                    ((*(long*)((byte*)s.Buffer + 2ul * (s.Position + 1u)) - 12666739028590661L) |
                     (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 5u)) - 23644254531092553L) |
                     (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 9u)) - 19422061160955969L) |
                     (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 13u)) - 19703544727863341L)) == 0L &&
                    s.IsNameEnd(17u))
                {
                    s.Position += 17;
                    bool bEndTag;
                    // A reference child without a DEST attribute makes this call throw, so the
                    // whole parse fails.
                    rv.m_ECU_INSTANCE_REF = CAN_TP_ECUECU_INSTANCE_REF.Scan(s, out bEndTag);
                    if (bEndTag)
                    {
                        // The end-tag test reads 2 + 16 units, plus the closing unit after them.
                        s.Reserve(19);
                        if (((long)(*(uint*)((byte*)s.Buffer + 2ul * s.Position) - 3080252u) |
                             (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 2u)) - 12666739028590661L) |
                             (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 6u)) - 23644254531092553L) |
                             (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 10u)) - 19422061160955969L) |
                             (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 14u)) - 19703544727863341L)) != 0L)
                            s.ThrowEndTagMismatch("ECU-INSTANCE-REF");
                        s.Position += 18;
                        if (*(ushort*)((byte*)s.Buffer + 2ul * s.Position) == 62)
                            ++s.Position;
                        else
                            s.SkipToTagClose();
                    }
                }
                --s.ElementDepth;
                s.SkipWhitespace();
                ++s.ElementDepth;
                s.ElementStack[s.ElementDepth] = "VARIATION-POINT";
                // 17 units: unit 0, the 15 characters of VARIATION-POINT read as three longs, one
                // uint and one ushort, and unit 16 for IsNameEnd.
                s.Reserve(17);
                if (*(ushort*)((byte*)s.Buffer + 2ul * s.Position) == 60 &&
                    *(ushort*)((byte*)s.Buffer + 2ul * (s.Position + 1u)) == 86 &&
                    ((*(long*)((byte*)s.Buffer + 2ul * (s.Position + 1u)) - 20548025491456086L) |
                     (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 5u)) - 22236836698259521L) |
                     (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 9u)) - 22236866760474702L) |
                     (long)(*(uint*)((byte*)s.Buffer + 2ul * (s.Position + 13u)) - 5111881u) |
                     (long)(*(ushort*)((byte*)s.Buffer + 2ul * (s.Position + 15u)) - 84)) == 0L &&
                    s.IsNameEnd(16u))
                {
                    s.Position += 16;
                    bool bEndTag;
                    rv.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bEndTag);
                    if (bEndTag)
                    {
                        // The end-tag test reads 2 + 15 units, plus the closing unit after them.
                        s.Reserve(18);
                        if (((long)(*(uint*)((byte*)s.Buffer + 2ul * s.Position) - 3080252u) |
                             (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 2u)) - 20548025491456086L) |
                             (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 6u)) - 22236836698259521L) |
                             (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 10u)) - 22236866760474702L) |
                             (long)(*(uint*)((byte*)s.Buffer + 2ul * (s.Position + 14u)) - 5111881u) |
                             (long)(*(ushort*)((byte*)s.Buffer + 2ul * (s.Position + 16u)) - 84)) != 0L)
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        s.Position += 17;
                        if (*(ushort*)((byte*)s.Buffer + 2ul * s.Position) == 62)
                            ++s.Position;
                        else
                            s.SkipToTagClose();
                    }
                }
                // This is the same depth restore as above; after it the position sits just after
                // the last recognized child.
                --s.ElementDepth;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            // Any child that was not found in its expected place stays null on the returned
            // object.
            return rv;
        }
    }
}
