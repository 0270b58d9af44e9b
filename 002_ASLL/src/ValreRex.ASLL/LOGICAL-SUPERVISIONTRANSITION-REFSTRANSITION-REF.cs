/*
 * Holds one transition reference and converts it to and from XML. It has a required DEST enum and
 * a text value, plus the S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes that are not
 * declared in this class. ToXmlInternal reserves buffer room, then writes the start tag with an
 * optional xsi:type, DEST and whichever string attributes are non-null, then the text and end tag.
 * FromXml reads attributes in any order, throws on a duplicate or a missing DEST, and reads the
 * text when content follows. Its bScanEndTag result tells a calling container whether it must
 * still consume the end tag.
 */
using ValreRex.Xml.Dialects.File_LOGICAL_SUPERVISIONTRANSITION_REFSTRANSITION_REF;
namespace ValreRex.ASLL
{
    public class LOGICAL_SUPERVISIONTRANSITION_REFSTRANSITION_REF : ARRefBase
    {
        /// <summary>
        /// Parsing throws when DEST is absent, and writing always emits a DEST attribute.
        /// </summary>
        protected CHECKPOINT_TRANSITION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Parsing sets this only when content follows the start tag; otherwise it stays null.
        /// </summary>
        protected string m_Value;

        public CHECKPOINT_TRANSITION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            System.Diagnostics.Debug.Assert((sbXml != null), "Invalid parameter.");
            System.Diagnostics.Debug.Assert((!string.IsNullOrEmpty(sTag)), "Invalid parameter.");
            System.Diagnostics.Debug.Assert((!string.IsNullOrEmpty(sType)), "Invalid parameter.");
            this.ToXmlInternal(sbXml, sTag, sType);
            // The CR LF is added only on this public path, not by ToXmlInternal.
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            System.Diagnostics.Debug.Assert((sbXml != null), "Invalid parameter.");
            System.Diagnostics.Debug.Assert((!string.IsNullOrEmpty(sType)), "Invalid parameter.");
            // The estimate reserves 8 units per character of each non-null inherited attribute
            // plus fixed amounts for names and quotes; m_Value is not counted. With tag
            // "TRANSITION-REF" (14 chars) and every attribute null it comes to 154, and an S of 3
            // characters adds 24, giving 178.
            uint cMax = (uint)(5 + sTag.Length + 8 + 21 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) 
                        + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) 
                        + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) 
                        + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 48 + 12);
            sbXml.InsureCapacity(cMax);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's type name differs from this class's name;
            // the container passes the same name, so it is omitted there.
            if (sType != "LOGICAL-SUPERVISIONTRANSITION-REFSTRANSITION-REF")
            {
                sbXml.Append(" xsi:type=\"LOGICAL-SUPERVISIONTRANSITION-REFSTRANSITION-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The DEST text is appended only when the enum's integer value is below 1; any other
            // value leaves the attribute as DEST="".
            if ((int)(m_DEST) < 1)
            {
                sbXml.Append(c.e.fb[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when non-null, so an empty string still
            // gives S="", and values pass through AppendWithEntityRefs for escaping.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendWithEntityRefs(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendWithEntityRefs(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendWithEntityRefs(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendWithEntityRefs(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendWithEntityRefs(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // Null and empty text both produce no content between the tags.
            if ((m_Value != null) && (m_Value.Length != 0))
            {
                sbXml.AppendWithEntityRefs(m_Value);
            }
            sbXml.EndTag(sTag);
        }
        public static LOGICAL_SUPERVISIONTRANSITION_REFSTRANSITION_REF FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert((!string.IsNullOrEmpty(sXml)), "Invalid parameter.");
            // The scanner is opened with the element name as root and disposed after parsing; the
            // end-tag flag is not used here.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TRANSITION-REF", false))
            {
                bool bScanFollowingEndTag;
                return FromXml(s, out bScanFollowingEndTag);
            }
        }
        internal static LOGICAL_SUPERVISIONTRANSITION_REFSTRANSITION_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            System.Diagnostics.Debug.Assert((s != null), "Invalid parameter.");
            unsafe
            {
                LOGICAL_SUPERVISIONTRANSITION_REFSTRANSITION_REF logical_supervisiontransition_refstransition_ref = new LOGICAL_SUPERVISIONTRANSITION_REFSTRANSITION_REF();
                // One flag per attribute detects duplicates, and the DEST flag also enforces that
                // it is required.
                bool bHasDEST = false;
                bool bHasS = false;
                bool bHasT = false;
                bool bHasBASE = false;
                bool bHasBLUEPRINT_VALUE = false;
                bool bHasINDEX = false;
                while (true)
                {
                    s.SkipWhitespace();
                    // The longest test below reads characters iChar through iChar+15, so 16 are
                    // ensured first.
                    s.EnsureCharCount(16);
                    // The scanner's current attribute name is set before each test and cleared
                    // after the loop ends.
                    s.wsAttributeName = "DEST";
                    // A single-character check at iChar+1 rejects most names cheaply before the
                    // packed compare. The character at iChar+4 must be '=', so a match advances 5
                    // to the value.
                    if ((*(ushort*)(s.pChars + (s.iChar + 1)) == (ushort)'E') 
                        && (((*(long*)(s.pChars + s.iChar) - 23644254530502724L) 
                        | (long)(ulong)(*(ushort*)(s.pChars + (s.iChar + 4)) - (ushort)'=')) == 0))
                    {
                        s.iChar += 5;
                        if (bHasDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.sXml);
                        // The scanned enum index is cast straight to the DEST enum type.
                        logical_supervisiontransition_refstransition_ref.m_DEST = (CHECKPOINT_TRANSITION__SUBTYPES_ENUM)s.ScanEnum(c.e.fb);
                        bHasDEST = true;
                        continue;
                    }
                    s.wsAttributeName = "S";
                    // One 32-bit read compares two characters at once; a match moves 2 ahead onto
                    // the value.
                    if (*(uint*)(s.pChars + s.iChar) == 3997779u)
                    {
                        s.iChar += 2;
                        if (bHasS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.sXml);
                        logical_supervisiontransition_refstransition_ref.m_S = s.ScanCDataAttributeValue();
                        bHasS = true;
                        continue;
                    }
                    s.wsAttributeName = "T";
                    if (*(uint*)(s.pChars + s.iChar) == 3997780u)
                    {
                        s.iChar += 2;
                        if (bHasT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.sXml);
                        logical_supervisiontransition_refstransition_ref.m_T = s.ScanCDataAttributeValue();
                        bHasT = true;
                        continue;
                    }
                    s.wsAttributeName = "BASE";
                    // Same pattern as DEST: a quick check at iChar+1, then the packed compare,
                    // then a move of 5 characters onto the value.
                    if ((*(ushort*)(s.pChars + (s.iChar + 1)) == (ushort)'A') 
                        && (((*(long*)(s.pChars + s.iChar) - 19422129879580738L) 
                        | (long)(ulong)(*(ushort*)(s.pChars + (s.iChar + 4)) - (ushort)'=')) == 0))
                    {
                        s.iChar += 5;
                        if (bHasBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.sXml);
                        logical_supervisiontransition_refstransition_ref.m_BASE = s.ScanCDataAttributeValue();
                        bHasBASE = true;
                        continue;
                    }
                    s.wsAttributeName = "BLUEPRINT-VALUE";
                    // Four 64-bit reads compare 16 characters, so a match advances 16.
                    if ((*(ushort*)(s.pChars + (s.iChar + 1)) == (ushort)'L') 
                        && (((*(long*)(s.pChars + s.iChar) - 19422138470236226L)
                        | (*(long*)(s.pChars + (s.iChar + 4)) - 21955361721417808L) 
                        | (*(long*)(s.pChars + (s.iChar + 8)) - 18296242856329300L) 
                        | (*(long*)(s.pChars + (s.iChar + 12)) - 17170269937664076L)) == 0))
                    {
                        s.iChar += 16;
                        if (bHasBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.sXml);
                        logical_supervisiontransition_refstransition_ref.m_BLUEPRINT_VALUE = s.ScanCDataAttributeValue();
                        bHasBLUEPRINT_VALUE = true;
                        continue;
                    }
                    s.wsAttributeName = "INDEX";
                    // One 64-bit and one 32-bit read cover 6 characters, so a match advances 6.
                    if ((*(ushort*)(s.pChars + (s.iChar + 1)) == (ushort)'N') 
                        && (((*(long*)(s.pChars + s.iChar) - 19422065455923273L) 
                        | ((long)(ulong)(*(uint*)(s.pChars + (s.iChar + 4)) - 3997784u))) == 0))
                    {
                        s.iChar += 6;
                        if (bHasINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.sXml);
                        logical_supervisiontransition_refstransition_ref.m_INDEX = s.ScanCDataAttributeValue();
                        bHasINDEX = true;
                        continue;
                    }
                    // Attribute scanning stops at '>' or "/>"; any other text goes to
                    // UnknownAttribute and the loop continues.
                    if ((*(ushort*)(s.pChars + s.iChar) == (ushort)'>') 
                        || ((*(ushort*)(s.pChars + s.iChar) == (ushort)'/') && (*(ushort*)(s.pChars + (s.iChar + 1)) == (ushort)'>')))
                    { break; }
                    else
                    {
                        s.UnknownAttribute();
                        continue;
                    }
                }
                s.wsAttributeName = null;
                // A missing DEST is reported with this element's type name rather than the
                // attribute name.
                if (!bHasDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "LOGICAL-SUPERVISIONTRANSITION-REFSTRANSITION-REF", s.sXml);
                bScanEndTag = true;
                // A '>' means content follows; otherwise ScanAfterAttributesChar sets whether
                // there is content and so an end tag to scan.
                if ( *(ushort*)(s.pChars + s.iChar) == (ushort)'>' )
                {
                    ++s.iChar;
                }
                else
                {
                    bScanEndTag = s.ScanAfterAttributesChar();
                }
                if ( bScanEndTag )
                {
                    // The value is the text from ScanAfterTag followed by the text up to the next
                    // '<'. The end tag itself is left for the caller, which checks it when
                    // bScanEndTag is true.
                    string sBeforeText = s.ScanAfterTag();
                    logical_supervisiontransition_refstransition_ref.m_Value = sBeforeText + s.ScanTextUntilLessThan();
                    s.SkipWhitespace();
                    return logical_supervisiontransition_refstransition_ref;
                }
                else
                {
                    // With no content the Value field keeps its default null.
                    s.SkipWhitespace();
                    return logical_supervisiontransition_refstransition_ref;
                }
            }
        }
    }
}
