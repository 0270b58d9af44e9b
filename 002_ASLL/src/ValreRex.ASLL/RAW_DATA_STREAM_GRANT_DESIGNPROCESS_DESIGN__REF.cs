/*
 * Writes and reads one XML element with a mandatory DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml reserves buffer space from
 * an estimate, then writes the start tag, the non-null attributes, the escaped text and the end
 * tag. FromXml opens a scanner over the string and hands it to FromXmlBase_Internal. That method
 * matches attributes in a loop, rejects repeated and unknown ones, and requires DEST. Unless the
 * element turns out to be empty, it then reads the text content. Both public entry points call
 * AssemblyGuard verification before doing any work.
 */
using ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_GRANT_DESIGNPROCESS_DESIGN__REF;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class RAW_DATA_STREAM_GRANT_DESIGNPROCESS_DESIGN_REF : ARRefBase
    {
        protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public PROCESS_DESIGN__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            AssemblyGuard.State.Current.Verify();
            ToXmlBase_Internal(sbXml, sTag, sType);
            // A CR LF pair follows the element only on the public path; callers that use
            // ToXmlBase_Internal directly write none.
            sbXml.AddByteChar('\r', '\n');
        }
        internal void ToXmlBase_Internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size estimate adds fixed counts for the literal text to 8 bytes per character of
            // each non-null attribute. With a 3-character tag and every optional attribute null,
            // it comes to 5+3+8+14+5+5+8+19+9+46+12 = 134. A two-character S adds 16, giving 150.
            int i = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 46 + 12;
            sbXml.EnsureBufferSpace((uint)i);
            sbXml.AddByteChar('<');
            sbXml.AddByteString(sTag);
            // xsi:type is written only when the caller's declared type differs from this element's
            // own type name.
            if (sType != "RAW-DATA-STREAM-GRANT-DESIGNPROCESS-DESIGN-REF") { sbXml.AddByteString(" xsi:type=\"RAW-DATA-STREAM-GRANT-DESIGNPROCESS-DESIGN-REF\""); }
            sbXml.AddByteString(" DEST=\"");
            if ((int)m_DEST <= 0) { sbXml.AddEnumString(EnumTexts.Arrays.PROCESS_DESIGN__SUBTYPES[(int)m_DEST]); }
            sbXml.AddByteChar('\"');
            // Each optional attribute is written only when it is non-null, and its value is
            // escaped by AddStringAttributeAmperChar.
            if (m_S != null) { sbXml.AddByteString(" S=\""); sbXml.AddStringAttributeAmperChar(m_S); sbXml.AddByteChar('\"'); }
            if (m_T != null) { sbXml.AddByteString(" T=\""); sbXml.AddStringAttributeAmperChar(m_T); sbXml.AddByteChar('\"'); }
            if (m_BASE != null) { sbXml.AddByteString(" BASE=\""); sbXml.AddStringAttributeAmperChar(m_BASE); sbXml.AddByteChar('\"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.AddByteString(" BLUEPRINT-VALUE=\""); sbXml.AddStringAttributeAmperChar(m_BLUEPRINT_VALUE); sbXml.AddByteChar('\"'); }
            if (m_INDEX != null) { sbXml.AddByteString(" INDEX=\""); sbXml.AddStringAttributeAmperChar(m_INDEX); sbXml.AddByteChar('\"'); }
            sbXml.AddByteChar('>');
            // When the value is null, the start tag is followed directly by the end tag.
            if (m_Value != null)
            {
                sbXml.AddStringAttributeAmperChar(m_Value);
            }
            sbXml.AddByteEndTag(sTag);
        }

        public static RAW_DATA_STREAM_GRANT_DESIGNPROCESS_DESIGN_REF FromXml(string sXml)
        {
            AssemblyGuard.State.Current.Verify();
            // The out flag is discarded because this top-level call has no enclosing element that
            // needs to know whether an end tag was scanned.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PROCESS-DESIGN-REF", false))
            {
                return FromXmlBase_Internal(s, out bool _);
            }
        }
        unsafe internal static RAW_DATA_STREAM_GRANT_DESIGNPROCESS_DESIGN_REF FromXmlBase_Internal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            RAW_DATA_STREAM_GRANT_DESIGNPROCESS_DESIGN_REF o = new RAW_DATA_STREAM_GRANT_DESIGNPROCESS_DESIGN_REF();
            // One flag per attribute catches repeats, and bDEST is also checked after the loop to
            // enforce that DEST is mandatory.
            bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
            while (true)
            {
                s.WhiteSpaceNumlessFree();
                s.BitsBitsBitsScanFor(16);
                // sAttrib is set before each test so that any exception thrown while handling this
                // branch names the attribute being tried.
                s.sAttrib = "DEST";
                // A single character is checked first as a cheap filter. The wider test subtracts
                // fixed constants from words read at the cursor and ORs the differences, so it is
                // zero only when every compared word matches exactly. On a match, the cursor moves
                // past the compared text.
                if ((*(s.pu + s.i + 1) == (ushort)'E') && (((*((ulong*)(s.i + s.pu)) - 23644254530502724) | (ulong)(*(s.pu + s.i + 4) - (ushort)'=')) == 0UL))
                {
                    s.i += 5;
                    if (bDEST) { throw new XmlScanException(Error.e29_DuplicateRestriction, s.sAttrib, s.sFileNameLinenbr); }
                    // The enum value is the index that ScanEnumValue finds in the shared
                    // PROCESS_DESIGN__SUBTYPES text array, cast to the enum.
                    o.DEST = (PROCESS_DESIGN__SUBTYPES_ENUM)s.ScanEnumValue(EnumTexts.Arrays.PROCESS_DESIGN__SUBTYPES);
                    bDEST = true;
                    continue;
                }
                s.sAttrib = "S";
                if ((*(uint*)(s.i + s.pu) == 0x003D0053u))
                {
                    s.i += 2;
                    if (bS) { throw new XmlScanException(Error.e29_DuplicateRestriction, s.sAttrib, s.sFileNameLinenbr); }
                    o.m_S = s.ScanAttributeValue();
                    bS = true;
                    continue;
                }
                s.sAttrib = "T";
                if ((*(uint*)(s.i + s.pu) == 0x003D0054u))
                {
                    s.i += 2;
                    if (bT) { throw new XmlScanException(Error.e29_DuplicateRestriction, s.sAttrib, s.sFileNameLinenbr); }
                    o.m_T = s.ScanAttributeValue();
                    bT = true;
                    continue;
                }
                s.sAttrib = "BASE";
                if ((*(s.pu + s.i + 1) == (ushort)'A') && (((*((ulong*)(s.i + s.pu)) - 19422129879580738) | (ulong)(*(s.pu + s.i + 4) - (ushort)'=')) == 0UL))
                {
                    s.i += 5;
                    if (bBASE) { throw new XmlScanException(Error.e29_DuplicateRestriction, s.sAttrib, s.sFileNameLinenbr); }
                    o.m_BASE = s.ScanAttributeValue();
                    bBASE = true;
                    continue;
                }
                s.sAttrib = "BLUEPRINT-VALUE";
                if ((*(s.pu + s.i + 1) == (ushort)'L') && (((*((ulong*)(s.i + s.pu)) - 19422138470236226) | (*((ulong*)(s.i + s.pu + 4)) - 21955361721417808) | (*((ulong*)(s.i + s.pu + 8)) - 18296242856329300) | (*((ulong*)(s.i + s.pu + 12)) - 17170269937664076)) == 0UL))
                {
                    s.i += 16;
                    if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.e29_DuplicateRestriction, s.sAttrib, s.sFileNameLinenbr); }
                    o.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.sAttrib = "INDEX";
                if ((*(s.pu + s.i + 1) == (ushort)'N') && (((*((ulong*)(s.i + s.pu)) - 19422065455923273) | (*((uint*)(s.i + s.pu + 4)) - 3997784u)) == 0UL))
                {
                    s.i += 6;
                    if (bINDEX) { throw new XmlScanException(Error.e29_DuplicateRestriction, s.sAttrib, s.sFileNameLinenbr); }
                    o.m_INDEX = s.ScanAttributeValue();
                    bINDEX = true;
                    continue;
                }
                // The attribute loop ends at '>' or '/>'. Any other text at the cursor goes to
                // BitsBitsBitsBadAttribute.
                if ((*(s.pu + s.i) == (ushort)'>') || ((*(s.pu + s.i) == (ushort)'/') && (*(s.pu + s.i + 1) == (ushort)'>')))
                {
                    break;
                }
                s.BitsBitsBitsBadAttribute();
            }
            s.sAttrib = null;

            // The check for the mandatory attribute runs only after the loop, so attribute order
            // does not matter.
            if (!bDEST) { throw new XmlScanException(Error.e08_MandatoryAttributeMissing, "RAW-DATA-STREAM-GRANT-DESIGNPROCESS-DESIGN-REF", s.sFileNameLinenbr); }

            bScanEndTag = true;
            // After '>' the cursor moves past it and content is read. Otherwise
            // BitsBitsCouldBeEmpty decides bScanEndTag, which is also returned so the caller knows
            // whether a closing tag still follows.
            if (*(s.pu + s.i) == (ushort)'>') { s.i++; }
            else
            {
                bScanEndTag = s.BitsBitsCouldBeEmpty();
            }

            if (bScanEndTag)
            {
                // The value joins the head content with the remaining content, in that order.
                string sHeadContent = s.ScanHeadContent();
                o.m_Value = sHeadContent + s.ScanContent();
                s.WhiteSpaceNumlessFree();
            }
            else
            { s.WhiteSpaceNumlessFree(); }

            return o;
        }
    }
}
