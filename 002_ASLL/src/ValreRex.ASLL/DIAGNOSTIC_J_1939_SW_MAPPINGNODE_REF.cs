/*
 * Writes and reads one XML reference element with a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. On output, ToXml calls the inner
 * writer and then appends CR LF. On input, FromXml opens a scanner on the string for "NODE-REF"
 * and passes it to ReadXmlElement. ReadXmlElement matches attribute names by comparing raw scanner
 * memory against fixed constants. It rejects a repeated attribute and a missing DEST, and then
 * takes the element text.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_SW_MAPPINGNODE_REF;
namespace ValreRex.ASLL {
    /// <summary>Class representing XML schema element 'NODE-REF'.</summary>
    public partial class DIAGNOSTIC_J_1939_SW_MAPPINGNODE_REF : ValreRex.ASLL.ARRefBase {
        /// <summary>
        /// Required when reading, since ReadXmlElement throws if no DEST is found. When writing,
        /// its integer value is used as an index into c.e.ju.
        /// </summary>
        protected ValreRex.ASLL.DIAGNOSTIC_J_1939_NODE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. If it is null, nothing is written between the tags. When reading, it stays
        /// null unless bScanEndTag comes back true.
        /// </summary>
        protected System.String m_Value;
        /// <summary>Property for XML attribute DEST with minOccurs=1, maxOccurs=1.</summary>
        public ValreRex.ASLL.DIAGNOSTIC_J_1939_NODE__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = value; } }
        /// <summary>Property for XML text node Value.</summary>
        public System.String Value { get { return this.m_Value; } set { this.m_Value = value; } }
        /// <summary>
        /// CR LF is added after the closing tag. sType is passed through and only decides whether
        /// an xsi:type attribute is emitted.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        unsafe internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Sums fixed counts plus eight per character of each non-null optional attribute.
            // Example: with sTag "NODE-REF" (length 8) and all optional strings null, the sum is
            // 5+8+8+22+5+5+8+19+9+36+12 = 137. A 3-character m_S adds 24, giving 161. The value is
            // passed to the writer before anything is output.
            int iLength = 5 + sTag.Length + 8 + 22 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 36 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // Uses ordinal string equality. When the caller passes any other type name, the
            // element states its own concrete type through xsi:type.
            if (sType != "DIAGNOSTIC-J-1939-SW-MAPPINGNODE-REF") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-J-1939-SW-MAPPINGNODE-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The DEST text is written only when the enum's integer value is below 1. Otherwise
            // the attribute appears with empty quotes.
            if ((int)this.m_DEST < 1) {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ju[(int)this.m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is emitted only when its field is non-null, and always in
            // the order S, T, BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces the
            // attribute with an empty value.
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BASE != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag is always closed here, so a null value yields an open tag directly
            // followed by the closing tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (m_Value != null) {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static ValreRex.ASLL.DIAGNOSTIC_J_1939_SW_MAPPINGNODE_REF FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner even when parsing throws. The end-tag flag from
            // ReadXmlElement is not needed at this top level and is discarded.
            using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "NODE-REF", false)) {
                bool bDummyScanEndTag;
                return ValreRex.ASLL.DIAGNOSTIC_J_1939_SW_MAPPINGNODE_REF.ReadXmlElement(sr, out bDummyScanEndTag);
            }
        }
        /// <summary>
        /// Returns a new instance filled from the scanner's current position, which must be inside
        /// the start tag. bScanEndTag reports whether element content followed the start tag.
        /// </summary>
        unsafe internal static ValreRex.ASLL.DIAGNOSTIC_J_1939_SW_MAPPINGNODE_REF ReadXmlElement(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            ValreRex.ASLL.DIAGNOSTIC_J_1939_SW_MAPPINGNODE_REF me = new ValreRex.ASLL.DIAGNOSTIC_J_1939_SW_MAPPINGNODE_REF();
            // One flag per attribute records whether it was already read. The flags drive the
            // repetition errors and the final DEST check.
            System.Boolean bDEST = false;
            System.Boolean bS = false;
            System.Boolean bT = false;
            System.Boolean bBASE = false;
            System.Boolean bBLUEPRINT_VALUE = false;
            System.Boolean bINDEX = false;
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // The attribute name under test is stored on the scanner before each comparison.
                // The && short-circuits, so the cheap 16-bit test at offset 1 rejects most
                // non-matches before the wider reads run. The subtractions are ORed together and
                // equal zero only when every read matches its constant.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 69 && (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)) - 23644254530502724L | *(System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 61u) == 0L) {
                    // The cursor advances by the name length plus one: 5 for DEST, 2 for S and T,
                    // 5 for BASE, 16 for BLUEPRINT-VALUE and 6 for INDEX.
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    // A second occurrence of the same attribute throws ATTRIBUTE_REPETITION, so
                    // the first value is never silently overwritten.
                    if (bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_REPETITION, "DEST", s.__nc56c8504fd170a4b9af90909);
                    me.m_DEST = (ValreRex.ASLL.DIAGNOSTIC_J_1939_NODE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ju);
                    bDEST = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // One-letter names are matched with a single 32-bit read, with no prefilter.
                if (*(System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)) == 3997779u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_REPETITION, "S", s.__nc56c8504fd170a4b9af90909);
                    me.m_S = s.__n895a7a184db74916e849a5ff();
                    bS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)) == 3997780u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_REPETITION, "T", s.__nc56c8504fd170a4b9af90909);
                    me.m_T = s.__n895a7a184db74916e849a5ff();
                    bT = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 65 && (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)) - 19422129879580738L | *(System.UInt16*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 61u) == 0L) {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (bBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_REPETITION, "BASE", s.__nc56c8504fd170a4b9af90909);
                    me.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bBASE = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four 64-bit reads at offsets 0, 4, 8 and 12 overlap, so all 16 positions are
                // covered. All of them must match for the difference to be zero.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 76 && (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)) - 19422138470236226L | *(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 21955361721417808L | *(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8)) - 18296242856329300L | *(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12)) - 17170269937664076L) == 0L) {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    if (bBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_REPETITION, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                    me.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 78 && (*(System.Int64*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)) - 19422065455923273L | *(System.UInt32*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 3997784u) == 0L) {
                    s.__nfbf985a0b409cfd823ca7453 += 6u;
                    if (bINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_REPETITION, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    me.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bINDEX = true;
                    continue;
                }
                // Ends the attribute loop when the buffer at the cursor holds 62, or holds 47
                // followed by 62. Any other content falls through to the call below before the
                // loop repeats.
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)) == 62 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)) == 47 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 62) break;
                s.__n81a45d805e05f83160c284ff();
            }
            // Clears the attribute name stored during matching once no attribute is being parsed.
            s.__n24ab43d3dfc57203cd8291af = null;
            // Checked only after the loop, so DEST may appear in any position among the
            // attributes.
            if (!bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MISSING_ELEMENT_OR_ATTRIBUTE, "DIAGNOSTIC-J-1939-SW-MAPPINGNODE-REF", s.__nc56c8504fd170a4b9af90909);
            bScanEndTag = true;
            // When the cursor holds 62, it steps past it and content follows. Otherwise the
            // scanner method decides the flag.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62) s.__nfbf985a0b409cfd823ca7453++; else
                bScanEndTag = s.__nfe493f531edc16447b242354();
            if (bScanEndTag) {
                string s_Value = s.__n07a82d4871b7af9b64a27f37();
                // The text is built by joining two scanner calls, and is read only when the flag
                // is true.
                me.m_Value = s_Value + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            } else {
                s.__n5e747b5623309ecb8547ce49();
            }
            return me;
        }
    }
}
