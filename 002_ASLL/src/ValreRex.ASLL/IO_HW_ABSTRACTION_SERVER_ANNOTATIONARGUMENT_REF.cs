/*
 * Writes and reads one XML element for this reference type: a required DEST enum attribute, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml calls
 * require, delegates to ToUnformattedXml, then ends the line with CR LF. FromXml wraps the string
 * in a scanner and passes it to the scan method. That method fills a new instance attribute by
 * attribute, then reads the element body.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IO_HW_ABSTRACTION_SERVER_ANNOTATIONARGUMENT_REF;
using ValreRex.Xml.Helper;
using System.Xml.Serialization;



#pragma warning disable 1591

namespace ValreRex.ASLL
{
    public  partial class IO_HW_ABSTRACTION_SERVER_ANNOTATIONARGUMENT_REF : ARRefBase
    {
                /// <summary>
                /// Written as the DEST attribute. When parsing it is required, and its text is
                /// converted through the ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUMSTRING table.
                /// </summary>
                protected ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
                public ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
                {
                    get { return m_DEST; }
                    set { this.m_DEST = value; }
                }
                

        /// <summary>
        /// Text between the opening and closing tags. On write, null gives an empty body.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { this.m_Value = value; }
        }

        /// <summary>
        /// The output ends with CR LF. ToUnformattedXml emits the same element with no trailing
        /// line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToUnformattedXml(sbXml, sTag, sType);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }

        internal void ToUnformattedXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate reserved before appending: a fixed overhead per part, plus eight
            // units per character of each non-null string. Example: sTag "ARGUMENT-REF" (12 chars)
            // with only S = "abc" set gives 5+12+8+23+(5+24)+5+8+19+9+47+12 = 177.
            int iCapacity =
                5 + sTag.Length +			   /* sTag.Length       */
                8 + 23 +			   /* tag & val & dbl's */
                5 + (m_S == null ? 0 : m_S.Length * 8) +			   /* tag & val & dbl's */
                5 + (m_T == null ? 0 : m_T.Length * 8) +			   /* tag & val & dbl's */
                8 + (m_BASE == null ? 0 : m_BASE.Length * 8) +			   /* tag & val & dbl's */
                19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) +			   /* tag & val & dbl's */
                9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) +			   /* tag & val & dbl's */
                47 +			   /* type att & s      */
                12 + 0              /* type att &e       */
                ;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own name.
            if (sType != "IO-HW-ABSTRACTION-SERVER-ANNOTATIONARGUMENT-REF") { sbXml.Append(" xsi:type=\"IO-HW-ABSTRACTION-SERVER-ANNOTATIONARGUMENT-REF\""); }
            // DEST is always emitted as an attribute, since the scanner rejects an element without
            // it.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.XmlEncode(ValreRex.ASLL.ARElementConstants.ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUMSTRING[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Optional attributes are written only when non-null, in the fixed order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX. An empty string still produces an empty attribute, while
            // null omits it.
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

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.XmlEncode(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.XmlEncode(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.XmlEncode(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null) { sbXml.XmlEncode(m_Value); }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        /// <summary>
        /// The scanner is given "ARGUMENT-REF" and false. The using block disposes it even if
        /// scanning throws. The end-tag flag is not needed for a standalone string.
        /// </summary>
        public static IO_HW_ABSTRACTION_SERVER_ANNOTATIONARGUMENT_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            XmlScanState xs = new XmlScanState(sXml, "ARGUMENT-REF", false);
            using (xs)
            {
                bool bScanEndTag;
                return ScanIO_HW_ABSTRACTION_SERVER_ANNOTATIONARGUMENT_REF(xs, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads attributes in any order until one of the closing forms is reached, then reads the
        /// body. bScanEndTag reports whether the body was collected, which the caller can use.
        /// </summary>
        internal unsafe static IO_HW_ABSTRACTION_SERVER_ANNOTATIONARGUMENT_REF ScanIO_HW_ABSTRACTION_SERVER_ANNOTATIONARGUMENT_REF(XmlScanState s, out bool bScanEndTag)
        {
            IO_HW_ABSTRACTION_SERVER_ANNOTATIONARGUMENT_REF o = new IO_HW_ABSTRACTION_SERVER_ANNOTATIONARGUMENT_REF();
            // One flag per attribute, so that a repeated attribute throws
            // INVALID_ELEMENT_APPEARANCE instead of overwriting the first value.
            bool HAVESCANNDEST = false;
            bool HAVESCANNJOS = false;
            bool HAVESCANNJOT = false;
            bool HAVESCANNBASE = false;
            bool HAVESCANNBLUEPRINT_VALUE = false;
            bool HAVESCANNINDEX = false;

            while (true)
            {
                // Each pass opens a 16-unit window at the current position. The tests read the
                // buffer as 16-bit units through pointer casts, so each long read covers four
                // units.
                s.FlushToBufferStart();
                s.BeginScanBuffer(16u);
                s.CurrentName = "DEST";
                // The single-unit check at offset 1 is a cheap filter before the wider comparison.
                // Subtracting each constant and OR-ing the differences gives zero only when every
                // compared word matches.
                if (*(ushort*)((byte*)s.ToBuffer + (s.pBuffer + 1u) * 2) == 69u && (*(long*)((byte*)s.ToBuffer + s.pBuffer * 2) - 23644254530502724L | (long)(*(ushort*)((byte*)s.ToBuffer + (s.pBuffer + 4u) * 2) - 61)) == 0L)
                {
                    // On a match, the position moves past the compared units before the duplicate
                    // check and the value scan.
                    s.pBuffer += 5u;
                    if (HAVESCANNDEST) { throw new XmlScanException(Error.INVALID_ELEMENT_APPEARANCE, "DEST", s.BufferStart); }

                    // The stored enum value is the index that ScanEnum returns for the text in the
                    // string table.
                    o.m_DEST = (ValreRex.ASLL.ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnum(ValreRex.ASLL.ARElementConstants.ARGUMENT_DATA_PROTOTYPE__SUBTYPES_ENUMSTRING);
                    HAVESCANNDEST = true;
                    continue;
                }
                s.CurrentName = "S";
                if (*(uint*)((byte*)s.ToBuffer + s.pBuffer * 2) == 3997779u)
                {
                    s.pBuffer += 2u;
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
                s.CurrentName = "BASE";
                if (*(ushort*)((byte*)s.ToBuffer + (s.pBuffer + 1u) * 2) == 65u && (*(long*)((byte*)s.ToBuffer + s.pBuffer * 2) - 19422129879580738L | (long)(*(ushort*)((byte*)s.ToBuffer + (s.pBuffer + 4u) * 2) - 61)) == 0L)
                {
                    s.pBuffer += 5u;
                    if (HAVESCANNBASE) { throw new XmlScanException(Error.INVALID_ELEMENT_APPEARANCE, "BASE", s.BufferStart); }
                    o.m_BASE = s.ScanValWords();
                    HAVESCANNBASE = true;
                    continue;
                }
                s.CurrentName = "BLUEPRINT-VALUE";
                // This test needs four long comparisons, covering all 16 units of the window, and
                // advances by all of them.
                if (*(ushort*)((byte*)s.ToBuffer + (s.pBuffer + 1u) * 2) == 76u && (*(long*)((byte*)s.ToBuffer + s.pBuffer * 2) - 19422138470236226L | *(long*)((byte*)s.ToBuffer + (s.pBuffer + 4u) * 2) - 21955361721417808L | *(long*)((byte*)s.ToBuffer + (s.pBuffer + 8u) * 2) - 18296242856329300L | *(long*)((byte*)s.ToBuffer + (s.pBuffer + 12u) * 2) - 17170269937664076L) == 0L)
                {
                    s.pBuffer += 16u;
                    if (HAVESCANNBLUEPRINT_VALUE) { throw new XmlScanException(Error.INVALID_ELEMENT_APPEARANCE, "BLUEPRINT-VALUE", s.BufferStart); }
                    o.m_BLUEPRINT_VALUE = s.ScanValWords();
                    HAVESCANNBLUEPRINT_VALUE = true;
                    continue;
                }
                s.CurrentName = "INDEX";
                // Combines one long and one uint comparison, six units in all, which matches the
                // advance of 6.
                if (*(ushort*)((byte*)s.ToBuffer + (s.pBuffer + 1u) * 2) == 78u && (*(long*)((byte*)s.ToBuffer + s.pBuffer * 2) - 19422065455923273L | (long)(*(uint*)((byte*)s.ToBuffer + (s.pBuffer + 4u) * 2) - 3997784u)) == 0L)
                {
                    s.pBuffer += 6u;
                    if (HAVESCANNINDEX) { throw new XmlScanException(Error.INVALID_ELEMENT_APPEARANCE, "INDEX", s.BufferStart); }
                    o.m_INDEX = s.ScanValWords();
                    HAVESCANNINDEX = true;
                    continue;
                }
                // The loop stops at either closing form tested here. Input that matches no test
                // goes to CheckUnexpectedNonwhitespace before the next pass.
                if (*(ushort*)((byte*)s.ToBuffer + s.pBuffer * 2) == 62u || *(ushort*)((byte*)s.ToBuffer + s.pBuffer * 2) == 47u && *(ushort*)((byte*)s.ToBuffer + (s.pBuffer + 1u) * 2) == 62u) { break; }
                s.CheckUnexpectedNonwhitespace();
            }
            s.CurrentName = null;
            // DEST is the only required attribute. The error names the element, not the attribute.
            if (!HAVESCANNDEST) { throw new XmlScanException(Error.MISSING_A_MANDATORY_ATTRIBUTE_IN_TAG, "IO-HW-ABSTRACTION-SERVER-ANNOTATIONARGUMENT-REF", s.BufferStart); }

            bScanEndTag = true;
            // If the first closing form ended the loop, it is consumed and the body is read.
            // Otherwise ScanIsTag('/') decides.
            if (*(ushort*)((byte*)s.ToBuffer + s.pBuffer * 2) == 62u)
            {
                s.pBuffer += 1u;
            }
            else
            {
                bScanEndTag = s.ScanIsTag('/');
            }
            if (bScanEndTag)
            {
                // The body is the collected data joined with what ScanToOpening returns.
                // string.Concat turns null parts into empty strings, so Value is never null after
                // this branch.
                string sData0 = s.CollectData();
                o.m_Value = string.Concat(sData0, s.ScanToOpening());
                s.FlushToBufferStart();
            }
            else
            {
                // Both branches flush, so the caller resumes after the consumed input.
                s.FlushToBufferStart();
            }
            return o;
        }
    }

}
