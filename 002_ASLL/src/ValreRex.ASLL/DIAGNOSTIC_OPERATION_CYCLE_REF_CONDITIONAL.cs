/*
 * Converts one XML element with two optional children, an operation-cycle reference and a
 * VARIATION-POINT, to and from an object. ToXml writes the start tag with the optional S and T
 * attributes, then each non-null child in a fixed order, then the closing tag. FromXml(string)
 * opens a scanner over the text and passes it to the scanner-based FromXml. That method reads the
 * attributes and then looks for the two children in the same order, handing each to the child
 * type's own FromXml with the shared scanner. Every public entry point calls
 * VToolbox.INSTANCE.require() before doing any work.
 */
using __XmlScannerInstance = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL;
namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL : ARObjectBase
    {
        /// <summary>
        /// Optional child. When it is null, ToXml leaves the element out, and after reading it
        /// stays null if the input had no matching child.
        /// </summary>
        protected DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONALDIAGNOSTIC_OPERATION_CYCLE_REF m_DIAGNOSTIC_OPERATION_CYCLE_REF;
        /// <summary>
        /// Optional second child. It is always written and read after the reference, so a reference
        /// that appears after it in the input is not picked up by this reader.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Reference to a diagnostic operation cycle.
        /// </summary>
        public DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONALDIAGNOSTIC_OPERATION_CYCLE_REF DIAGNOSTIC_OPERATION_CYCLE_REF
        {
            get { return m_DIAGNOSTIC_OPERATION_CYCLE_REF; }
            set { m_DIAGNOSTIC_OPERATION_CYCLE_REF = value; }
        }

        /// <summary>
        /// "VARIATION-POINT" is a child element of the XML complex element DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONAL
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Writes the element through ToXmlElts and then adds the CR LF that ToXmlElts itself never
        /// writes.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlElts(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlElts(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Rough upper bound for the output size, counting each character of S and T as up to 8
            // output characters so that escaping fits. Example: a tag of length 10, S null and T
            // "ab" gives 5+10+5+0+5+16+42+12 = 95.
            int iNeeded = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 42 + 12;
            sbXml.EnsureCapacity((uint)iNeeded);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller asks for a type name other than
            // this element's own. A parent that passes the element's own type gets a plain tag.
            if (sType != "DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONAL")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONAL\"");
            // Each attribute is written only when set, and its value is escaped. A null attribute
            // is left out entirely rather than written as empty.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            // Children follow the start tag in the same order that FromXml expects them.
            sbXml.Append('>', '\r', '\n');
            if (m_DIAGNOSTIC_OPERATION_CYCLE_REF != null)
                m_DIAGNOSTIC_OPERATION_CYCLE_REF.ToXml(sbXml, "DIAGNOSTIC-OPERATION-CYCLE-REF",
                                                       "DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONALDIAGNOSTIC-OPERATION-CYCLE-REF");
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            // The closing tag reuses sTag, so it always matches the start tag written above.
            sbXml.Append("</", sTag, '>');
        }

        /// <summary>
        /// Restore this instance from the XML complex element DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONAL
        /// </summary>
        public static DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is given the expected root element name and is disposed when parsing
            // ends. Whether the element had content is not needed here, so bSubtype is ignored.
            using (__XmlScannerInstance xs = new __XmlScannerInstance(sXml, "DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONAL", false))
            {
                bool bSubtype;
                return FromXml(xs, out bSubtype);
            }
        }

        /// <summary>
        /// Called with the scanner just past the tag name. It reads the attributes and any children
        /// and leaves this element's own closing tag in place. bScanEndTag tells the caller whether
        /// the element had content, in which case the caller must match and consume that closing
        /// tag.
        /// </summary>
        internal unsafe static DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL FromXml(__XmlScannerInstance xs, out bool bScanEndTag)
        {
            DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL inst = new DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONAL();
            bool bHAVE_S = false;
            bool bHAVE_T = false;
            for (; ; )
            {
                // Each pass handles one attribute. A pass ends with continue after a known
                // attribute, with break at the end of the start tag, or with
                // ScanUnhandledAttribute for any other attribute.
                xs.SkipWs();
                // The checks below read two UTF-16 units past the current position, so at least
                // two must be buffered.
                xs.EnsureBufferAvailable(2);
                xs.AttributeNameStart = "S";
                // The buffer holds UTF-16 units, so the byte offset is the position times 2. This
                // line reads two units as one int, with the first unit in the low half, and
                // compares them with 'S' followed by '='. A match moves the position past both
                // units.
                if (*(int*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) == (int)'S' + ((int)'=' << 16))
                {
                    xs.iContentBufferPos += 2;
                    // A repeated attribute throws a scan exception that carries the attribute name
                    // and the current line.
                    if (bHAVE_S)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ErrDuplAttr, "S",
                                                                     xs.iCurLine);
                    inst.m_S = xs.ParseStringAttrValue();
                    bHAVE_S = true;
                    continue;
                }
                xs.AttributeNameStart = "T";
                if (*(int*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) == (int)'T' + ((int)'=' << 16))
                {
                    xs.iContentBufferPos += 2;
                    if (bHAVE_T)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ErrDuplAttr, "T",
                                                                     xs.iCurLine);
                    inst.m_T = xs.ParseStringAttrValue();
                    bHAVE_T = true;
                    continue;
                }
                // The loop stops at '>' or at the two-unit sequence "/>", and in both cases leaves
                // the position on that sequence.
                if (*(ushort*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) == (ushort)'>' || *(ushort*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) == (ushort)'/' && *(ushort*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 1) * 2) == (ushort)'>')
                    break;
                // Any attribute other than S or T is passed to the scanner and then scanning goes
                // on.
                xs.ScanUnhandledAttribute();
            }
            // Cleared because attribute scanning is finished.
            xs.AttributeNameStart = null;
            bScanEndTag = true;
            // After '>' the element has content to read. For "/>" the result of NotEmpty decides
            // whether children are read.
            if (*(ushort*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) == (ushort)'>')
                xs.iContentBufferPos++;
            else
                bScanEndTag = xs.NotEmpty();
            if (bScanEndTag)
            {
                xs.SkipWs();
                // The expected child name is pushed before the match attempt, and it is popped
                // afterwards whether or not the child was found.
                xs.bExpectEndTag[++xs.iExpectEndTagLevel] = "DIAGNOSTIC-OPERATION-CYCLE-REF";
                xs.EnsureBufferAvailable(32);
                // Cheap checks of '<' and the first letter come first. Then 8-byte chunks of the
                // buffer are compared with fixed constants by subtraction, and the OR of the
                // differences is zero only when every chunk matches. ScanEndTagFast(31) must also
                // succeed. 31 is '<' plus the 30-character child name.
                if (*(ushort*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) == (ushort)'<' && *(ushort*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 1) * 2) == (ushort)'D' && (*(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 1) * 2) - 0x0047004100490044 | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 5) * 2) -
                     0x00540053004F004E | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 9) * 2) - 0x004F002D00430049 | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 13) * 2) - 0x0041005200450050 | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 17) * 2) - 0x004E004F00490054 | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 21) * 2) - 0x004300590043002D | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 25) * 2) - 0x0052002D0045004C | (*(uint*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 29) * 2) - 0x00460045u)) == 0L && xs.ScanEndTagFast(31))
                {
                    xs.iContentBufferPos += 31;
                    bool bSub;
                    // The child parser continues on the same scanner. bSub reports whether the
                    // child had content, which means its closing tag is still to be matched here.
                    inst.m_DIAGNOSTIC_OPERATION_CYCLE_REF = DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONALDIAGNOSTIC_OPERATION_CYCLE_REF.FromXml(xs, out bSub);
                    if (bSub)
                    {
                        xs.EnsureBufferAvailable(33);
                        // Checks the next 32 units, "</" plus the 30-character name, against the
                        // packed constants. A mismatch goes to ExpectEndTag with the expected
                        // name.
                        if (((long)(*(uint*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2)) - 0x002F003C | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 2) * 2) -
                             0x0047004100490044 | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 6) * 2) - 0x00540053004F004E | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 10) * 2) - 0x004F002D00430049 | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 14) * 2) - 0x0041005200450050 | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 18) * 2) - 0x004E004F00490054 | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 22) * 2) - 0x004300590043002D | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 26) * 2) - 0x0052002D0045004C | (*(uint*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 30) * 2) - 0x00460045u)) != 0L)
                            xs.ExpectEndTag("DIAGNOSTIC-OPERATION-CYCLE-REF");
                        xs.iContentBufferPos += 32;
                        // A '>' right after the name finishes the closing tag. Otherwise
                        // SkipEndTag handles the rest.
                        if (*(ushort*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) == (ushort)'>')
                            xs.iContentBufferPos++;
                        else
                            xs.SkipEndTag();
                    }
                }
                // Pops the name pushed above, so the level comes back to where it was even when
                // the child was absent.
                xs.iExpectEndTagLevel--;
                xs.SkipWs();
                xs.bExpectEndTag[++xs.iExpectEndTagLevel] = "VARIATION-POINT";
                xs.EnsureBufferAvailable(17);
                // The same match for the second child. 16 is '<' plus the 15-character name.
                if (*(ushort*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) == (ushort)'<' && *(ushort*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 1) * 2) == (ushort)'V' && (*(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 1) * 2) - 0x0049005200410056 | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 5) * 2) -
                     0x004F004900540041 | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 9) * 2) - 0x004F0050002D004E | (*(uint*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 13) * 2) - 0x004E0049u) | (*(ushort*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 15) * 2) - (int)'T')) == 0L && xs.ScanEndTagFast(16))
                {
                    xs.iContentBufferPos += 16;
                    bool bSub;
                    inst.m_VARIATION_POINT = VARIATION_POINT.FromXml(xs, out bSub);
                    if (bSub)
                    {
                        xs.EnsureBufferAvailable(18);
                        // The closing tag check covers 17 units, "</" plus the 15-character name.
                        if (((long)(*(uint*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2)) - 0x002F003C | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 2) * 2) -
                             0x0049005200410056 | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 6) * 2) - 0x004F004900540041 | *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 10) * 2) - 0x004F0050002D004E | (*(uint*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 14) * 2) - 0x004E0049u) | (*(ushort*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 16) * 2) - (int)'T')) != 0L)
                            xs.ExpectEndTag("VARIATION-POINT");
                        xs.iContentBufferPos += 17;
                        if (*(ushort*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) == (ushort)'>')
                            xs.iContentBufferPos++;
                        else
                            xs.SkipEndTag();
                    }
                }
                xs.iExpectEndTagLevel--;
                xs.SkipWs();
            }
            else
                xs.SkipWs();
            return inst;
        }
    }
}
