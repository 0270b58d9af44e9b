/*
 * Maps one reference element to an object and back. The element has a required DEST attribute
 * holding an enumeration, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text
 * content kept in Value. WriteXmlContent emits the attributes in that fixed order, followed by the
 * encoded text, and adds an xsi:type attribute when the caller expects a different type name.
 * ReadXml accepts the attributes in any order, rejects repeats and a missing DEST, skips unknown
 * attributes, then reads the text. The container calls ReadXml after consuming this element's tag
 * name, and it checks the closing tag itself when the out flag is true.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF;
using System;
using System.Reflection;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public class J_1939_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF : ARRefBase {
        /// <summary>
        /// Written as the matching name from EnumNames.NmPduSubtypes. On reading, the parsed index
        /// is cast straight to this enum.
        /// </summary>
        protected NM_PDU__SUBTYPES_ENUM m_DEST = default;
        public NM_PDU__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        } // End DEST
        /// <summary>
        /// Element text. When null, nothing is written between the tags. On input it holds the
        /// concatenated text read after the start tag.
        /// </summary>
        protected string m_Value = null;
        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        } // End Value
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            System.Diagnostics.Debug.Assert(sbXml != null);
            System.Diagnostics.Debug.Assert(sTag  != null);
            System.Diagnostics.Debug.Assert(sType != null);
            RuntimeCheck.Verify();
            this.WriteXmlContent(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        } // End ToXml
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType) {
            // Capacity estimate made of fixed lengths for the tag and attribute markup plus 8
            // units per character of each present attribute value. For a 13-character tag with
            // only a 3-character S value, this gives 5+13+8+6+5+24+5+8+19+9+41+12 = 155.
            int iSize = 5 + sTag.Length + 8 + 6 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 41 + 12;
            sbXml.EnsureCapacity((uint) iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The type attribute is written only when the caller's expected type differs from this
            // class's own name. The container passes exactly this name, so the attribute is
            // omitted there.
            if (sType != "J-1939-NM-NODETX-NM-PDU-REFSTX-NM-PDU-REF") {
                sbXml.Append(" xsi:type=\"J-1939-NM-NODETX-NM-PDU-REFSTX-NM-PDU-REF\"");
            } // End if
            sbXml.Append(" DEST=\"");
            // A name is looked up only when the value is below 1. Value 0 writes the table's first
            // entry, and any value of 1 or more leaves DEST empty between the quotes.
            if ((int) m_DEST < 1) {
                sbXml.AppendRaw(EnumNames.NmPduSubtypes[(int) m_DEST]);
            } // End if
            sbXml.Append('"');
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEncode(m_S);
                sbXml.Append('"');
            } // End if
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEncode(m_T);
                sbXml.Append('"');
            } // End if
            if (m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEncode(m_BASE);
                sbXml.Append('"');
            } // End if
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEncode(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            } // End if
            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEncode(m_INDEX);
                sbXml.Append('"');
            } // End if
            sbXml.Append('>');
            if (m_Value != null) {
                sbXml.AppendEncode(m_Value);
            } // End if
            sbXml.AppendEndTag(sTag);
        } // End WriteXmlContent
        public static J_1939_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF FromXml(string sXml) {
            System.Diagnostics.Debug.Assert(sXml != null);
            RuntimeCheck.Verify();
            // Binds the scanner to TX-NM-PDU-REF as the expected root and disposes it once ReadXml
            // returns.
            using (XmlStreamReader xmlFile = new XmlStreamReader(sXml, "TX-NM-PDU-REF", false)) {
                bool bScanNextTag;
                return ReadXml(xmlFile, out bScanNextTag);
            } // End using
        } // End FromXml
        internal static unsafe J_1939_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF ReadXml(XmlStreamReader xmlStream, out bool bScanNextTag) {
            System.Diagnostics.Debug.Assert(xmlStream != null);
            J_1939_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF data = new J_1939_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF();
            // One flag per attribute, used to reject a second occurrence and, for DEST, to require
            // it.
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true) {
                xmlStream.SkipWhitespace();
                // Sixteen characters must be readable because the longest test below, for
                // BLUEPRINT-VALUE=, reads a packed 64-bit value starting at offset 12.
                xmlStream.EnsureCapacity(32 / 2);
                // CurrentAttribute is set to each candidate name in turn and cleared after the
                // loop.
                xmlStream.CurrentAttribute = "DEST";
                // Tests one character first, then ORs together the differences of the packed name
                // and '='. The match holds only if every part equals zero.
                if (*(ushort*) (xmlStream.Buffer + (xmlStream.Position + 1) * 2) == 'E' && ((*(long*) (xmlStream.Buffer + xmlStream.Position * 2) - 23644254530502724L) | (*(ushort*) (xmlStream.Buffer + (xmlStream.Position + 4) * 2) - '=') | 0) == 0 /* DEST= */) {
                    xmlStream.Position += 5;
                    if (bDest) {
                        throw new XmlScanException(Error.Duplicated, "DEST", xmlStream.SourceText);
                    } // End if
                    // ReadEnum returns an index into the same name table used for writing, and
                    // that index is cast to the enum.
                    data.m_DEST = (NM_PDU__SUBTYPES_ENUM) xmlStream.ReadEnum(EnumNames.NmPduSubtypes);
                    bDest = true;
                    continue;
                } // End if
                xmlStream.CurrentAttribute = "S";
                // A single-letter name fits together with '=' in one 32-bit read, which is
                // compared to a constant.
                if (*(uint*) (xmlStream.Buffer + xmlStream.Position * 2) == 3997779 /* S= */) {
                    xmlStream.Position += 2;
                    if (bS) {
                        throw new XmlScanException(Error.Duplicated, "S", xmlStream.SourceText);
                    } // End if
                    data.m_S = xmlStream.ReadAttributeValue();
                    bS = true;
                    continue;
                } // End if
                xmlStream.CurrentAttribute = "T";
                if (*(uint*) (xmlStream.Buffer + xmlStream.Position * 2) == 3997780 /* T= */) {
                    xmlStream.Position += 2;
                    if (bT) {
                        throw new XmlScanException(Error.Duplicated, "T", xmlStream.SourceText);
                    } // End if
                    data.m_T = xmlStream.ReadAttributeValue();
                    bT = true;
                    continue;
                } // End if
                xmlStream.CurrentAttribute = "BASE";
                if (*(ushort*) (xmlStream.Buffer + (xmlStream.Position + 1) * 2) == 'A' && ((*(long*) (xmlStream.Buffer + xmlStream.Position * 2) - 19422129879580738L) | (*(ushort*) (xmlStream.Buffer + (xmlStream.Position + 4) * 2) - '=') | 0) == 0 /* BASE= */) {
                    xmlStream.Position += 5;
                    if (bBASE) {
                        throw new XmlScanException(Error.Duplicated, "BASE", xmlStream.SourceText);
                    } // End if
                    data.m_BASE = xmlStream.ReadAttributeValue();
                    bBASE = true;
                    continue;
                } // End if
                xmlStream.CurrentAttribute = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover 16 characters, the name and '=' together, so Position
                // advances by 16.
                if (*(ushort*) (xmlStream.Buffer + (xmlStream.Position + 1) * 2) == 'L' && ((*(long*) (xmlStream.Buffer + xmlStream.Position * 2) - 19422138470236226L) | (*(long*) (xmlStream.Buffer + (xmlStream.Position + 4) * 2) - 21955361721417808L) | (*(long*) (xmlStream.Buffer + (xmlStream.Position + 8) * 2) - 18296242856329300L) | (*(long*) (xmlStream.Buffer + (xmlStream.Position + 12) * 2) - 17170269937664076L)) == 0L) {
                    xmlStream.Position += 16;
                    if (bBLUEPRINT_VALUE) {
                        throw new XmlScanException(Error.Duplicated, "BLUEPRINT-VALUE", xmlStream.SourceText);
                    } // End if
                    data.m_BLUEPRINT_VALUE = xmlStream.ReadAttributeValue();
                    bBLUEPRINT_VALUE = true;
                    continue;
                } // End if
                xmlStream.CurrentAttribute = "INDEX";
                // Five letters plus '=' take one 64-bit read and one 32-bit read, hence the
                // advance by 6.
                if (*(ushort*) (xmlStream.Buffer + (xmlStream.Position + 1) * 2) == 'N' && ((*(long*) (xmlStream.Buffer + xmlStream.Position * 2) - 19422065455923273L) | (*(uint*) (xmlStream.Buffer + (xmlStream.Position + 4) * 2) - 3997784 /* X= */) | 0) == 0 /* INDEX= */) {
                    xmlStream.Position += 6;
                    if (bINDEX) {
                        throw new XmlScanException(Error.Duplicated, "INDEX", xmlStream.SourceText);
                    } // End if
                    data.m_INDEX = xmlStream.ReadAttributeValue();
                    bINDEX = true;
                    continue;
                } // End if
                // The attribute list ends at '>' or '/>'. Anything else that matched no known name
                // is passed over by SkipAttribute, so unknown attributes are ignored.
                if (*(ushort*) (xmlStream.Buffer + xmlStream.Position * 2) == '>' || *(ushort*) (xmlStream.Buffer + xmlStream.Position * 2) == '/' && *(ushort*) (xmlStream.Buffer + (xmlStream.Position + 1) * 2) == '>') {
                    break;
                } // End if
                xmlStream.SkipAttribute();
            } // End while
            xmlStream.CurrentAttribute = null;
            // DEST is the only required attribute, and the error names the element type rather
            // than the attribute.
            if (!bDest) {
                throw new XmlScanException(Error.Missing, "J-1939-NM-NODETX-NM-PDU-REFSTX-NM-PDU-REF", xmlStream.SourceText);
            } // End if
            bScanNextTag = true;
            // After '>' the text is read directly. Otherwise, including the '/>' case,
            // ScanValueStart decides whether content follows, and its result also reaches the
            // caller through bScanNextTag.
            if (*(ushort*) (xmlStream.Buffer + xmlStream.Position * 2) == '>') {
                xmlStream.Position++;
            } else {
                bScanNextTag = xmlStream.ScanValueStart();
            } // End if
            if (bScanNextTag) {
                string sValue = xmlStream.ReadText();
                // Text is read in two parts and concatenated, so 'ab' and 'cd' give 'abcd'. When
                // no content is scanned, Value stays null.
                data.m_Value = sValue + xmlStream.ReadTextToEnd();
                xmlStream.SkipWhitespace();
            } else {
                xmlStream.SkipWhitespace();
            } // End else
            return data;
        } // End ReadXml
    } // End J_1939_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF
} // End namespace
