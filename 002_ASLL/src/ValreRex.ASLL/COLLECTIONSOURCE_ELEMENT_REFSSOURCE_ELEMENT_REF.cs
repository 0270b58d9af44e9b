/*
 * Reads and writes XML for one source-element reference and for two list containers: one holds
 * such references and one holds ANY_INSTANCE_REF entries. Writing runs ToXml → WriteXml. WriteXml
 * sizes a block, emits the start tag with its attributes, then the content or children, then the
 * end tag, and each ToXml adds a CRLF after its element. Reading runs FromXml → ScanXml over one
 * XmlScanner, and every ScanXml advances its cursor m_uPos, its depth and its element stack in
 * place. A container's ScanXml calls the item's ScanXml for each child start tag, and the item's
 * out flag tells the container whether it must still match that child's closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COLLECTIONSOURCE_ELEMENT_REFSSOURCE_ELEMENT_REF;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds one reference entry: a mandatory DEST kind, the optional S, T, BASE, BLUEPRINT-VALUE
    /// and INDEX strings inherited from ARRefBase, and the element text in Value.
    /// </summary>
    public class COLLECTIONSOURCE_ELEMENT_REFSSOURCE_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// Index into ENUM_STRING_ARRAYS.s_IdentifiableSubtypes, the same table used both to write
        /// and to parse the DEST attribute.
        /// </summary>
        protected IDENTIFIABLE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; null writes an empty body, and parsing sets it only on the path where the
        /// element has content.
        /// </summary>
        protected string                      m_Value;

        public IDENTIFIABLE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Writes one element followed by CRLF; COLLECTIONSOURCE_ELEMENT_REFS calls this for each
        /// list entry.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            WriteXml(sbXml, sTag, sType); sbXml.Write('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size hint for WriteBlockStart: fixed counts plus eight units per character of each
            // non-null attribute string; e.g. an 18-character tag with only S set to 4 characters
            // gives 5+18+8+71+5+32+5+8+19+9+47+12 = 239.
            int iLen = 5 + sTag.Length + 8 + 71 + 5 + (m_S != null ? (m_S.Length << 3) : 0) + 5 + (m_T != null ? (m_T.Length << 3) : 0) + 8 + (m_BASE != null ? (m_BASE.Length << 3) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length << 3) : 0) + 9 + (m_INDEX != null ? (m_INDEX.Length << 3) : 0) + 47 + 12;
            sbXml.WriteBlockStart((uint)iLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller names a different type; the container
            // passes exactly this name, so its entries omit it.
            if (sType != "COLLECTIONSOURCE-ELEMENT-REFSSOURCE-ELEMENT-REF")
            {
                sbXml.Write(" xsi:type=\"COLLECTIONSOURCE-ELEMENT-REFSSOURCE-ELEMENT-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // DEST is written in every case; enum values from 1168 up skip the table lookup and
            // leave an empty pair of quotes.
            if ((int)m_DEST < 1168)
            {
                // Enum names go out unescaped, unlike the free-text attributes below, which pass
                // through WriteSafe.
                sbXml.WriteNoEscape(ENUM_STRING_ARRAYS.s_IdentifiableSubtypes[(int)m_DEST]);
            }
            sbXml.Write('"');
            // Optional attributes are written in this fixed order, each only when non-null; an
            // empty string still produces the attribute.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteSafe(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteSafe(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteSafe(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteSafe(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteSafe(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // A null Value still yields separate start and end tags, never a self-closing tag.
            if (m_Value != null)
            {
                sbXml.WriteSafe(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone element; the using block disposes the scanner, and the end-tag flag
        /// from ScanXml is discarded.
        /// </summary>
        public static COLLECTIONSOURCE_ELEMENT_REFSSOURCE_ELEMENT_REF FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (XmlScanner s = new XmlScanner(sXml, "SOURCE-ELEMENT-REF", false))
            {
                bool bScanEndTag;
                return ScanXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts with the cursor just past the element name, scans attributes in any order until
        /// '&gt;' or '/&gt;', then reads content; bScanEndTag true means the caller must still
        /// consume the closing tag.
        /// </summary>
        internal static unsafe COLLECTIONSOURCE_ELEMENT_REFSSOURCE_ELEMENT_REF ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            COLLECTIONSOURCE_ELEMENT_REFSSOURCE_ELEMENT_REF SourceElementRef = new COLLECTIONSOURCE_ELEMENT_REFSSOURCE_ELEMENT_REF();
            bool bMandatoryDestFound = false;
            bool bSFound = false;
            bool bTFound = false;
            bool bBASEFound = false;
            bool bBLUEPRINT_VALUEFound = false;
            bool bINDEXFound = false;
            // Each pass either matches one known attribute and continues, stops at the end of the
            // start tag, or skips an unrecognized attribute.
            while (true)
            {
                s.SkipS();
                // 16 characters cover the widest read below: the BLUEPRINT-VALUE test, whose last
                // eight-byte read starts at offset 12.
                s.EnsureBlock(16);
                s.m_sScan = "DEST";
                // The single-character test rejects most mismatches cheaply; the XOR/OR expression
                // is zero only when every compared word equals its constant and the character at
                // offset 4 is '='.
                if (s.m_pChars[s.m_uPos + 1] == 'E' && ((*(long*)(s.m_pChars + s.m_uPos) ^ 0x0054005300450044L) | (long)(s.m_pChars[s.m_uPos + 4] ^ '=')) == 0)
                {
                    // Skips the four name characters and the '=' before the value is read.
                    s.m_uPos += 5;
                    // A repeated attribute raises D003 instead of overwriting the earlier value.
                    if (bMandatoryDestFound) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.D003, "DEST", s._Source); }
                    // The value is matched against the same table the writer indexes.
                    SourceElementRef.m_DEST = (IDENTIFIABLE__SUBTYPES_ENUM)s._IdentifyEnum(ENUM_STRING_ARRAYS.s_IdentifiableSubtypes);
                    bMandatoryDestFound = true; continue;
                }
                s.m_sScan = "S";
                // One four-byte read compares two characters at once, matching the advance of 2
                // below.
                if (*(uint*)(s.m_pChars + s.m_uPos) == 3997779)
                {
                    s.m_uPos += 2;
                    if (bSFound) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.D003, "S", s._Source); }
                    SourceElementRef.m_S = s.ScanAttributValue_String();
                    bSFound = true; continue;
                }
                s.m_sScan = "T";
                if (*(uint*)(s.m_pChars + s.m_uPos) == 3997780)
                {
                    s.m_uPos += 2;
                    if (bTFound) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.D003, "T", s._Source); }
                    SourceElementRef.m_T = s.ScanAttributValue_String();
                    bTFound = true; continue;
                }
                s.m_sScan = "BASE";
                if (s.m_pChars[s.m_uPos + 1] == 'A' && ((*(long*)(s.m_pChars + s.m_uPos) ^ 0x0045005300410042L) | (long)(s.m_pChars[s.m_uPos + 4] ^ '=')) == 0)
                {
                    s.m_uPos += 5;
                    if (bBASEFound) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.D003, "BASE", s._Source); }
                    SourceElementRef.m_BASE = s.ScanAttributValue_String();
                    bBASEFound = true; continue;
                }
                s.m_sScan = "BLUEPRINT-VALUE";
                // Four eight-byte reads cover sixteen characters, the same count the cursor
                // advances on a match.
                if (s.m_pChars[s.m_uPos + 1] == 'L' && ((*(long*)(s.m_pChars + s.m_uPos) ^ 0x00450055004C0042L) | (*(long*)(s.m_pChars + s.m_uPos + 4) ^ 0x004E004900520050L) | (*(long*)(s.m_pChars + s.m_uPos + 8) ^ 0x00410056002D0054L) | (*(long*)(s.m_pChars + s.m_uPos + 12) ^ 0x003D00450055004CL)) == 0)
                {
                    s.m_uPos += 16;
                    if (bBLUEPRINT_VALUEFound) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.D003, "BLUEPRINT-VALUE", s._Source); }
                    SourceElementRef.m_BLUEPRINT_VALUE = s.ScanAttributValue_String();
                    bBLUEPRINT_VALUEFound = true; continue;
                }
                s.m_sScan = "INDEX";
                // An eight-byte read plus a four-byte read cover six characters, matching the
                // advance of 6.
                if (s.m_pChars[s.m_uPos + 1] == 'N' && ((*(long*)(s.m_pChars + s.m_uPos) ^ 0x00450044004E0049L) | (*(uint*)(s.m_pChars + s.m_uPos + 4) ^ 0x003D0058u)) == 0)
                {
                    s.m_uPos += 6;
                    if (bINDEXFound) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.D003, "INDEX", s._Source); }
                    SourceElementRef.m_INDEX = s.ScanAttributValue_String();
                    bINDEXFound = true; continue;
                }
                if (*(ushort*)(s.m_pChars + s.m_uPos) == '>') { break; }
                // For '/>' the cursor is left on '/', and the closing logic after the loop handles
                // it.
                if (*(ushort*)(s.m_pChars + s.m_uPos) == '/' && *(ushort*)(s.m_pChars + s.m_uPos + 1) == '>') { break; }
                // Attributes with other names are skipped, not rejected.
                s.SkipAttribut();
            }
            // m_sScan is set before each attribute test and cleared once the start tag is done.
            s.m_sScan = null;
            // DEST is mandatory: without it parsing fails with D008, even when every other
            // attribute is present.
            if (!bMandatoryDestFound) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.D008, "COLLECTIONSOURCE-ELEMENT-REFSSOURCE-ELEMENT-REF", s._Source); }
            bScanEndTag = true;
            // On '>' the cursor steps past it and content follows; otherwise the scanner helper
            // decides, and a false result leaves Value null.
            if (*(ushort*)(s.m_pChars + s.m_uPos) == '>') { s.m_uPos++; } else { bScanEndTag = s.SkipSFindEndTagClosure(); }
            if (bScanEndTag)
            {
                string sEndTag = s.ScanEndTag();
                // Value is the two scanner reads joined in this order.
                SourceElementRef.m_Value = sEndTag + s.ScanElmt_String();
                // Whitespace is skipped on both paths, so the caller's next check starts at
                // markup.
                s.SkipS();
            }
            else
            {
                s.SkipS();
            }
            return SourceElementRef;
        }
    }
    public partial class COLLECTIONSOURCE_ELEMENT_REFS
    {
        /// <summary>
        /// Null until the first child is parsed, so an element with no children yields a null list
        /// rather than an empty one.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.COLLECTIONSOURCE_ELEMENT_REFSSOURCE_ELEMENT_REF> m_SOURCE_ELEMENT_REF;

        public System.Collections.Generic.List<ValreRex.ASLL.COLLECTIONSOURCE_ELEMENT_REFSSOURCE_ELEMENT_REF> SOURCE_ELEMENT_REF { get { return m_SOURCE_ELEMENT_REF; } set { m_SOURCE_ELEMENT_REF = value; } }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Verify();
            WriteXml(sbXml, sTag); sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag and CRLF, then each non-null entry through its ToXml, then the end
        /// tag; a null or empty list still gives a start/end pair.
        /// </summary>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Only this start tag is sized here (5 plus the tag length); each child reserves its
            // own block.
            int iLen = 5 + sTag.Length;
            sbXml.WriteBlockStart((uint)iLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_SOURCE_ELEMENT_REF != null) foreach (COLLECTIONSOURCE_ELEMENT_REFSSOURCE_ELEMENT_REF SourceElementRef in m_SOURCE_ELEMENT_REF) if (SourceElementRef != null) SourceElementRef.ToXml(sbXml, "SOURCE-ELEMENT-REF", "COLLECTIONSOURCE-ELEMENT-REFSSOURCE-ELEMENT-REF");
            sbXml.WriteEndTag(sTag);
        }
        public static ValreRex.ASLL.COLLECTIONSOURCE_ELEMENT_REFS FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (XmlScanner s = new XmlScanner(sXml, "SOURCE-ELEMENT-REFS", false))
            {
                bool bScanEndTag;
                return ScanXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Handles the container's own start tag and its children, and leaves the container's
        /// closing tag to the caller through bScanEndTag.
        /// </summary>
        internal static unsafe COLLECTIONSOURCE_ELEMENT_REFS ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            COLLECTIONSOURCE_ELEMENT_REFS SourceElementRefs = new COLLECTIONSOURCE_ELEMENT_REFS();
            bScanEndTag = true;
            // With '>' the children follow; otherwise the helper decides, and a false result skips
            // the child loop entirely.
            if (*(ushort*)(s.m_pChars + s.m_uPos) == '>') { s.m_uPos++; } else { bScanEndTag = s.SkipAttributsFindEndTagClosure(); }
            if (bScanEndTag)
            {
                // Depth and element stack are raised for the children and lowered after the loop,
                // so both return to the caller's level.
                s.m_iDepth++;
                s.m_sElmtStack[s.m_iDepth] = "SOURCE-ELEMENT-REF";
                while (true)
                {
                    s.SkipS();
                    // 20 characters cover the widest read in the test below, a four-byte read at
                    // offset 17.
                    s.EnsureBlock(20);
                    // The loop ends at the first thing that is not '<' plus the 18-character child
                    // name with a passing peek at offset 19; any other element ends the list and
                    // is left for the caller.
                    if (*(ushort*)(s.m_pChars + s.m_uPos) != '<' || *(ushort*)(s.m_pChars + s.m_uPos + 1) != 'S' || ((*(long*)(s.m_pChars + s.m_uPos + 1) ^ 0x00520055004F0053L) | (*(long*)(s.m_pChars + s.m_uPos + 5) ^ 0x0045002D00450043L) | (*(long*)(s.m_pChars + s.m_uPos + 9) ^ 0x0045004D0045004CL) | (*(long*)(s.m_pChars + s.m_uPos + 13) ^ 0x0052002D0054004EL) | (*(uint*)(s.m_pChars + s.m_uPos + 17) ^ 0x00460045u)) != 0 || !s.SkipSPeekStartTagIs(19)) { break; }
                    // Skips '<' and the 18-character name, so the item's ScanXml starts at its
                    // attributes.
                    s.m_uPos += 19;
                    if (SourceElementRefs.m_SOURCE_ELEMENT_REF == null) SourceElementRefs.m_SOURCE_ELEMENT_REF = new System.Collections.Generic.List<COLLECTIONSOURCE_ELEMENT_REFSSOURCE_ELEMENT_REF>();
                    bool bCloseTag;
                    // A missing DEST in any item throws and aborts the whole container parse.
                    SourceElementRefs.m_SOURCE_ELEMENT_REF.Add(COLLECTIONSOURCE_ELEMENT_REFSSOURCE_ELEMENT_REF.ScanXml(s, out bCloseTag));
                    // Only when the item reports content does its closing tag still need matching
                    // here; a mismatch goes to CloseElmtScan_ThrowScanException.
                    if (bCloseTag)
                    {
                        s.EnsureBlock(21);
                        if (((*(uint*)(s.m_pChars + s.m_uPos) ^ 0x002F003Cu) | (*(long*)(s.m_pChars + s.m_uPos + 2) ^ 0x00520055004F0053L) | (*(long*)(s.m_pChars + s.m_uPos + 6) ^ 0x0045002D00450043L) | (*(long*)(s.m_pChars + s.m_uPos + 10) ^ 0x0045004D0045004CL) | (*(long*)(s.m_pChars + s.m_uPos + 14) ^ 0x0052002D0054004EL) | (*(uint*)(s.m_pChars + s.m_uPos + 18) ^ 0x00460045u)) != 0) s.CloseElmtScan_ThrowScanException("SOURCE-ELEMENT-REF");
                        // Skips the two leading closing-tag characters plus the 18-character name.
                        s.m_uPos += 20;
                        // Either steps over an immediate '>' or lets SkipSFindClosingBracket find
                        // it.
                        if (*(ushort*)(s.m_pChars + s.m_uPos) == '>') s.m_uPos++; else s.SkipSFindClosingBracket();
                    }
                }
                // TrimExcess drops spare list capacity once all children are read.
                if (SourceElementRefs.m_SOURCE_ELEMENT_REF != null) SourceElementRefs.m_SOURCE_ELEMENT_REF.TrimExcess();
                --s.m_iDepth;
                s.SkipS();
            }
            else
            {
                s.SkipS();
            }
            return SourceElementRefs;
        }
    }
    public partial class COLLECTIONCOLLECTED_INSTANCE_IREFS
    {
        /// <summary>
        /// Entries are written under COLLECTED-INSTANCE-IREF with ANY-INSTANCE-REF as the type
        /// name; the list stays null until the first child is parsed.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.ANY_INSTANCE_REF> m_COLLECTED_INSTANCE_IREF;

        public System.Collections.Generic.List<ValreRex.ASLL.ANY_INSTANCE_REF> COLLECTED_INSTANCE_IREF { get { return m_COLLECTED_INSTANCE_IREF; } set { m_COLLECTED_INSTANCE_IREF = value; } }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Verify();
            WriteXml(sbXml, sTag); sbXml.Write('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iLen = 5 + sTag.Length;
            sbXml.WriteBlockStart((uint)iLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // Null entries are skipped, so they do not survive a write-then-read round trip.
            if (m_COLLECTED_INSTANCE_IREF != null) foreach (ANY_INSTANCE_REF CollectedInstanceIref in m_COLLECTED_INSTANCE_IREF) if (CollectedInstanceIref != null) CollectedInstanceIref.ToXml(sbXml, "COLLECTED-INSTANCE-IREF", "ANY-INSTANCE-REF");
            sbXml.WriteEndTag(sTag);
        }
        public static ValreRex.ASLL.COLLECTIONCOLLECTED_INSTANCE_IREFS FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (XmlScanner s = new XmlScanner(sXml, "COLLECTED-INSTANCE-IREFS", false))
            {
                bool bScanEndTag;
                return ScanXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Follows the same scheme as COLLECTIONSOURCE_ELEMENT_REFS.ScanXml, with a 23-character
        /// child name and ANY_INSTANCE_REF.ScanXml reading each entry.
        /// </summary>
        internal static unsafe COLLECTIONCOLLECTED_INSTANCE_IREFS ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            COLLECTIONCOLLECTED_INSTANCE_IREFS CollectedInstanceIrefs = new COLLECTIONCOLLECTED_INSTANCE_IREFS();
            bScanEndTag = true;
            if (*(ushort*)(s.m_pChars + s.m_uPos) == '>') { s.m_uPos++; } else { bScanEndTag = s.SkipAttributsFindEndTagClosure(); }
            if (bScanEndTag)
            {
                s.m_iDepth++;
                s.m_sElmtStack[s.m_iDepth] = "COLLECTED-INSTANCE-IREF";
                while (true)
                {
                    s.SkipS();
                    // 25 characters cover the test below, whose last single-character read is at
                    // offset 23.
                    s.EnsureBlock(25);
                    if (*(ushort*)(s.m_pChars + s.m_uPos) != '<' || *(ushort*)(s.m_pChars + s.m_uPos + 1) != 'C' || ((*(long*)(s.m_pChars + s.m_uPos + 1) ^ 0x004C004C004F0043L) | (*(long*)(s.m_pChars + s.m_uPos + 5) ^ 0x0045005400430045L) | (*(long*)(s.m_pChars + s.m_uPos + 9) ^ 0x004E0049002D0044L) | (*(long*)(s.m_pChars + s.m_uPos + 13) ^ 0x004E004100540053L) | (*(long*)(s.m_pChars + s.m_uPos + 17) ^ 0x0049002D00450043L) | (*(uint*)(s.m_pChars + s.m_uPos + 21) ^ 0x00450052u) | (long)(s.m_pChars[s.m_uPos + 23] ^ 'F')) != 0 || !s.SkipSPeekStartTagIs(24)) { break; }
                    // Skips '<' and the 23-character name; the peek at offset 24 must pass before
                    // an entry is read.
                    s.m_uPos += 24;
                    if (CollectedInstanceIrefs.m_COLLECTED_INSTANCE_IREF == null) CollectedInstanceIrefs.m_COLLECTED_INSTANCE_IREF = new System.Collections.Generic.List<ValreRex.ASLL.ANY_INSTANCE_REF>();
                    bool bCloseTag;
                    CollectedInstanceIrefs.m_COLLECTED_INSTANCE_IREF.Add(ANY_INSTANCE_REF.ScanXml(s, out bCloseTag));
                    if (bCloseTag)
                    {
                        // The closing-tag test reads through offset 24, within the 26 characters
                        // ensured here.
                        s.EnsureBlock(26);
                        if (((*(uint*)(s.m_pChars + s.m_uPos) ^ 0x002F003Cu) | (*(long*)(s.m_pChars + s.m_uPos + 2) ^ 0x004C004C004F0043L) | (*(long*)(s.m_pChars + s.m_uPos + 6) ^ 0x0045005400430045L) | (*(long*)(s.m_pChars + s.m_uPos + 10) ^ 0x004E0049002D0044L) | (*(long*)(s.m_pChars + s.m_uPos + 14) ^ 0x004E004100540053L) | (*(long*)(s.m_pChars + s.m_uPos + 18) ^ 0x0049002D00450043L) | (*(uint*)(s.m_pChars + s.m_uPos + 22) ^ 0x00450052u) | (long)(s.m_pChars[s.m_uPos + 24] ^ 'F')) != 0) s.CloseElmtScan_ThrowScanException("COLLECTED-INSTANCE-IREF");
                        // Skips the two leading closing-tag characters plus the 23-character name.
                        s.m_uPos += 25;
                        if (*(ushort*)(s.m_pChars + s.m_uPos) == '>') s.m_uPos++; else s.SkipSFindClosingBracket();
                    }
                }
                // A container with no matching children keeps a null list.
                if (CollectedInstanceIrefs.m_COLLECTED_INSTANCE_IREF != null) CollectedInstanceIrefs.m_COLLECTED_INSTANCE_IREF.TrimExcess();
                --s.m_iDepth;
                s.SkipS();
            }
            else
            {
                s.SkipS();
            }
            return CollectedInstanceIrefs;
        }
    }
}
