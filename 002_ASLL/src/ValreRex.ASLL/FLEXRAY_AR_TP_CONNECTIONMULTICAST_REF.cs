/*
 * Writes and reads two XML reference elements that have the same shape: a required DEST attribute
 * holding an enum name, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text body
 * held in Value. ToXml wraps ToXmlHelper and adds a line break; ToXmlHelper reserves writer
 * capacity, then emits the start tag, the attributes, the escaped body and the end tag. FromXml
 * opens a scanner over a string and passes it to Scan, which reads attributes in any order until
 * the start tag closes, rejects repeats, demands DEST and then reads the body. The two classes
 * differ only in DEST's enum type, its string table and the element names.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONNECTIONMULTICAST_REF;
using System;
using ValreRex.Xml.Helper;
using System.Diagnostics;

namespace ValreRex.ASLL {
    #region Portion of class FLEXRAY_AR_TP_CONNECTIONMULTICAST_REF
    public partial class FLEXRAY_AR_TP_CONNECTIONMULTICAST_REF: ARRefBase {
        /// <summary>
        /// Enum value written as DEST by looking up its index in EnumStrings.TP_ADDRESS__SUBTYPES;
        /// Scan sets it from the same table.
        /// </summary>
        protected TP_ADDRESS__SUBTYPES_ENUM m_DEST;
        public TP_ADDRESS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        /// <summary>
        /// Element body text; null writes an empty body, and Scan leaves it null when the element
        /// is self-closed.
        /// </summary>
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }
        // The ToXml method.
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // sTag becomes both the start and end tag name, so it has to be non-null; ToXmlHelper
            // reads its length without checking.
            Debug.Assert(sTag != null);
            ToXmlHelper(sbXml, sTag, sType);
            // The line break follows the closing tag, so each element serialized through ToXml
            // ends on its own line, while ToXmlHelper alone writes none.
            sbXml.Append("\r\n");
        }
        internal void ToXmlHelper(XmlStreamWriter sbXml, string sTag, string sType) {
            // Capacity estimate that is reserved before any Append: fixed amounts for tag syntax
            // and attribute names, plus eight positions per character of each non-null optional
            // attribute. With sTag "MULTICAST-REF" (13 characters) and every optional attribute
            // null the sum is 1+13+8+15+5+5+8+19+9+38+3+13+12 = 149.
            int iBuffLen = 0
                + 1 + sTag.Length // <sTag
                + 8 // xsi:type="FLEXRAY-AR-TP-CONNECTIONMULTICAST-REF"
                + 5 + 10 // DEST="XXXX.....15"
                + 5 + ((m_S != null) ? m_S.Length * 8 : 0) // S="Value"
                + 5 + ((m_T != null) ? m_T.Length * 8 : 0) // T="Value"
                + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) // BASE="Value"
                + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) // BLUEPRINT-VALUE="Value"
                + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) // INDEX="Value"
                + 37 + 1 // >
                + 2 + 1 + sTag.Length // </sTag>
                + 12;
            sbXml.EnsureBufferCapacity((uint)iBuffLen);
            sbXml.Append('<'); sbXml.Append(sTag);
            // The xsi:type attribute appears only when the caller's expected type differs from
            // this class's name; passing that exact name leaves it out.
            if (sType != "FLEXRAY-AR-TP-CONNECTIONMULTICAST-REF") sbXml.Append(" xsi:type=\"FLEXRAY-AR-TP-CONNECTIONMULTICAST-REF\"");
            sbXml.Append(" DEST=\"");
            // Only indices below 1 are looked up in the table, so here only enum value 0 gets its
            // name written; any other value yields DEST="".
            if ((Int32)m_DEST < 1) sbXml.Append(EnumStrings.TP_ADDRESS__SUBTYPES[(Int32)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute appears only when its field is non-null, and its value goes
            // through AppendXmlAttribute; the fixed order is S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null) {
                sbXml.Append(" S=\""); sbXml.AppendXmlAttribute(m_S); sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\""); sbXml.AppendXmlAttribute(m_T); sbXml.Append('"');
            }
            if (m_BASE != null) {
                sbXml.Append(" BASE=\""); sbXml.AppendXmlAttribute(m_BASE); sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendXmlAttribute(m_BLUEPRINT_VALUE); sbXml.Append('"');
            }
            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\""); sbXml.AppendXmlAttribute(m_INDEX); sbXml.Append('"');
            }
            sbXml.Append('>');
            // The body uses the same attribute escaping as the attribute values, and a null Value
            // yields an element with no body.
            if (m_Value != null) sbXml.AppendXmlAttribute(m_Value);
            sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
        }
        // The FromXml method.
        public static FLEXRAY_AR_TP_CONNECTIONMULTICAST_REF FromXml(string sXml) {
            Debug.Assert(sXml != null);
            // The scanner is created over the whole string with "MULTICAST-REF" as the element
            // name and is disposed once Scan returns; Scan's end-tag flag is discarded.
            using(XmlScanner xs = new XmlScanner(sXml, "MULTICAST-REF", false)) return Scan(xs, out _);
        }

        /// <summary>
        /// Reads the attributes of an open start tag, then its body. bScanEndTag reports whether
        /// the element had a body and end tag (true) or was self-closed (false); the scanner is
        /// left after the element and any trailing whitespace.
        /// </summary>
        internal static unsafe FLEXRAY_AR_TP_CONNECTIONMULTICAST_REF Scan(XmlScanner xs, out bool bScanEndTag) {
            FLEXRAY_AR_TP_CONNECTIONMULTICAST_REF obj = new FLEXRAY_AR_TP_CONNECTIONMULTICAST_REF();
            // One flag per known attribute: it rejects a second occurrence with
            // ValueAlreadyScanned and, for DEST, shows whether the required attribute was seen.
            bool bDEST_parsed = false, bS_parsed = false, bT_parsed = false, bBASE_parsed = false, bBLUEPRINT_VALUE_parsed = false, bINDEX_parsed = false;
            for(; ;) {
                xs.PassWhitespace();
                // Sixteen positions of lookahead cover the widest test below, the BLUEPRINT-VALUE=
                // match that reads up to sixteen positions ahead, so the pointer reads stay inside
                // the buffer.
                xs.EnsureBufferRemains(16);
                // CurrentTag records which attribute is being tried at each test; it is set to
                // null once the attribute list ends.
                xs.CurrentTag = "DEST";
                // A one-character compare screens the position cheaply; then the wide reads are
                // subtracted from the constants for the name in the trailing comment and ORed
                // together, so the result is zero only if every part matches.
                if(xs.BufferAscii[xs.BufferPos + 1] == 'E' && ((*(Int64*)(xs.BufferAscii + xs.BufferPos) - 0x0054005300450044L) | (Int64)(xs.BufferAscii[xs.BufferPos + 4] - '=')) == 0) { // DEST=
                    xs.BufferPos += 5;
                    if(bDEST_parsed) throw new XmlScanException(Error.ValueAlreadyScanned, "DEST", xs.InnerReader);
                    // ScanValue returns the value's index in the string table, which is cast
                    // straight to the enum, so table order and enum order have to agree.
                    obj.m_DEST = (TP_ADDRESS__SUBTYPES_ENUM)xs.ScanValue(EnumStrings.TP_ADDRESS__SUBTYPES);
                    bDEST_parsed = true;
                    // continue restarts the loop after each recognized attribute, so attributes
                    // may appear in any order.
                    continue;
                }
                xs.CurrentTag = "S";
                // A single four-byte compare covers the one-letter name and its equals sign, so S=
                // and T= need no prefilter character.
                if(*(UInt32*)(xs.BufferAscii + xs.BufferPos) == 0x003D0053) { // S=
                    xs.BufferPos += 2;
                    if(bS_parsed) throw new XmlScanException(Error.ValueAlreadyScanned, "S", xs.InnerReader);
                    obj.m_S = xs.ScanValueString();
                    bS_parsed = true;
                    continue;
                }
                xs.CurrentTag = "T";
                if(*(UInt32*)(xs.BufferAscii + xs.BufferPos) == 0x003D0054) { // T=
                    xs.BufferPos += 2;
                    if(bT_parsed) throw new XmlScanException(Error.ValueAlreadyScanned, "T", xs.InnerReader);
                    obj.m_T = xs.ScanValueString();
                    bT_parsed = true;
                    continue;
                }
                xs.CurrentTag = "BASE";
                if(xs.BufferAscii[xs.BufferPos + 1] == 'A' && ((*(Int64*)(xs.BufferAscii + xs.BufferPos) - 0x0045005300410042L) | (Int64)(xs.BufferAscii[xs.BufferPos + 4] - '=')) == 0) { // BASE=
                    xs.BufferPos += 5;
                    if(bBASE_parsed) throw new XmlScanException(Error.ValueAlreadyScanned, "BASE", xs.InnerReader);
                    obj.m_BASE = xs.ScanValueString();
                    bBASE_parsed = true;
                    continue;
                }
                xs.CurrentTag = "BLUEPRINT-VALUE";
                if(xs.BufferAscii[xs.BufferPos + 1] == 'L' && ((*(Int64*)(xs.BufferAscii + xs.BufferPos) - 0x00450055004C0042L) | (*(Int64*)(xs.BufferAscii + xs.BufferPos + 4) - 0x004E004900520050L) | (*(Int64*)(xs.BufferAscii + xs.BufferPos + 8) - 0x00410056002D0054L) | (*(Int64*)(xs.BufferAscii + xs.BufferPos + 12) - 0x003D00450055004CL)) == 0) { // BLUEPRINT-VALUE=
                    xs.BufferPos += 16;
                    if(bBLUEPRINT_VALUE_parsed) throw new XmlScanException(Error.ValueAlreadyScanned, "BLUEPRINT-VALUE", xs.InnerReader);
                    obj.m_BLUEPRINT_VALUE = xs.ScanValueString();
                    bBLUEPRINT_VALUE_parsed = true;
                    continue;
                }
                xs.CurrentTag = "INDEX";
                // INDEX= is six positions long, so the test joins an eight-byte and a four-byte
                // read instead of checking one extra character.
                if(xs.BufferAscii[xs.BufferPos + 1] == 'N' && ((*(Int64*)(xs.BufferAscii + xs.BufferPos) - 0x00450044004E0049L) | (Int64)(*(UInt32*)(xs.BufferAscii + xs.BufferPos + 4) - 0x003D0058u)) == 0) { // INDEX=
                    xs.BufferPos += 6;
                    if(bINDEX_parsed) throw new XmlScanException(Error.ValueAlreadyScanned, "INDEX", xs.InnerReader);
                    obj.m_INDEX = xs.ScanValueString();
                    bINDEX_parsed = true;
                    continue;
                }
                // A '>' or '/>' ends the attribute list; anything else is taken as an attribute
                // this class does not read and is passed to ScanAttributeNameAndEquals before the
                // loop continues.
                if(xs.BufferAscii[xs.BufferPos] == '>' || (xs.BufferAscii[xs.BufferPos] == '/' && xs.BufferAscii[xs.BufferPos + 1] == '>')) break;
                xs.ScanAttributeNameAndEquals();
            }
            xs.CurrentTag = null;
            // DEST is the only required attribute; without it parsing fails with
            // RequiredTagMissing, naming the element type.
            if(!bDEST_parsed) throw new XmlScanException(Error.RequiredTagMissing, "FLEXRAY-AR-TP-CONNECTIONMULTICAST-REF", xs.InnerReader);
            bScanEndTag = true;
            // A plain '>' means a body follows, so the scanner steps past it and bScanEndTag stays
            // true; otherwise ScanFullEmptyEndTag handles the '/>' form and sets the flag.
            if(xs.BufferAscii[xs.BufferPos] == '>') xs.BufferPos++;
            else bScanEndTag = xs.ScanFullEmptyEndTag();
            if(bScanEndTag) {
                string s = xs.ScanText();
                // Value is the scanned text joined with whatever ScanEndTag returns, read in that
                // order before the whitespace after the element is skipped.
                obj.m_Value = s + xs.ScanEndTag();
                xs.PassWhitespace();
            } else xs.PassWhitespace();
            return obj;
        }
    }
    #endregion
    #region Portion of class FLEXRAY_AR_TP_CONNECTIONREVERSED_TP_SDU_REF
    public partial class FLEXRAY_AR_TP_CONNECTIONREVERSED_TP_SDU_REF: ARRefBase {
        /// <summary>
        /// DEST for this element comes from EnumStrings.I_PDU__SUBTYPES, so the enum and its table
        /// both change compared with the multicast reference.
        /// </summary>
        protected I_PDU__SUBTYPES_ENUM m_DEST;
        public I_PDU__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }
        // The ToXml method.
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            Debug.Assert(sTag != null);
            ToXmlHelper(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        internal void ToXmlHelper(XmlStreamWriter sbXml, string sTag, string sType) {
            // Same estimate as the multicast class, but the DEST part allows 21 characters instead
            // of 10, and the figure for the closing bracket is 43 instead of 37.
            int iBuffLen = 0
                + 1 + sTag.Length // <sTag
                + 8 // xsi:type="FLEXRAY-AR-TP-CONNECTIONREVERSED-TP-SDU-REF"
                + 5 + 21 // DEST="XXXX.....15"
                + 5 + ((m_S != null) ? m_S.Length * 8 : 0) // S="Value"
                + 5 + ((m_T != null) ? m_T.Length * 8 : 0) // T="Value"
                + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) // BASE="Value"
                + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) // BLUEPRINT-VALUE="Value"
                + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) // INDEX="Value"
                + 43 + 1 // >
                + 2 + 1 + sTag.Length // </sTag>
                + 12;
            sbXml.EnsureBufferCapacity((uint)iBuffLen);
            sbXml.Append('<'); sbXml.Append(sTag);
            if (sType != "FLEXRAY-AR-TP-CONNECTIONREVERSED-TP-SDU-REF") sbXml.Append(" xsi:type=\"FLEXRAY-AR-TP-CONNECTIONREVERSED-TP-SDU-REF\"");
            sbXml.Append(" DEST=\"");
            // Indices 0 through 10 are looked up in the table; any higher value writes an empty
            // DEST.
            if ((Int32)m_DEST < 11) sbXml.Append(EnumStrings.I_PDU__SUBTYPES[(Int32)m_DEST]);
            sbXml.Append('"');
            if (m_S != null) {
                sbXml.Append(" S=\""); sbXml.AppendXmlAttribute(m_S); sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\""); sbXml.AppendXmlAttribute(m_T); sbXml.Append('"');
            }
            if (m_BASE != null) {
                sbXml.Append(" BASE=\""); sbXml.AppendXmlAttribute(m_BASE); sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendXmlAttribute(m_BLUEPRINT_VALUE); sbXml.Append('"');
            }
            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\""); sbXml.AppendXmlAttribute(m_INDEX); sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null) sbXml.AppendXmlAttribute(m_Value);
            sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
        }
        // The FromXml method.
        public static FLEXRAY_AR_TP_CONNECTIONREVERSED_TP_SDU_REF FromXml(string sXml) {
            Debug.Assert(sXml != null);
            // Parsing starts with the element name "REVERSED-TP-SDU-REF", and the shared Scan
            // logic handles everything else.
            using(XmlScanner xs = new XmlScanner(sXml, "REVERSED-TP-SDU-REF", false)) return Scan(xs, out _);
        }

        internal static unsafe FLEXRAY_AR_TP_CONNECTIONREVERSED_TP_SDU_REF Scan(XmlScanner xs, out bool bScanEndTag) {
            FLEXRAY_AR_TP_CONNECTIONREVERSED_TP_SDU_REF obj = new FLEXRAY_AR_TP_CONNECTIONREVERSED_TP_SDU_REF();
            bool bDEST_parsed = false, bS_parsed = false, bT_parsed = false, bBASE_parsed = false, bBLUEPRINT_VALUE_parsed = false, bINDEX_parsed = false;
            for(; ;) {
                xs.PassWhitespace();
                xs.EnsureBufferRemains(16);
                xs.CurrentTag = "DEST";
                if(xs.BufferAscii[xs.BufferPos + 1] == 'E' && ((*(Int64*)(xs.BufferAscii + xs.BufferPos) - 0x0054005300450044L) | (Int64)(xs.BufferAscii[xs.BufferPos + 4] - '=')) == 0) { // DEST=
                    xs.BufferPos += 5;
                    if(bDEST_parsed) throw new XmlScanException(Error.ValueAlreadyScanned, "DEST", xs.InnerReader);
                    // The ScanValue index is cast to I_PDU__SUBTYPES_ENUM, so the table order has
                    // to match this enum.
                    obj.m_DEST = (I_PDU__SUBTYPES_ENUM)xs.ScanValue(EnumStrings.I_PDU__SUBTYPES);
                    bDEST_parsed = true;
                    continue;
                }
                xs.CurrentTag = "S";
                if(*(UInt32*)(xs.BufferAscii + xs.BufferPos) == 0x003D0053) { // S=
                    xs.BufferPos += 2;
                    if(bS_parsed) throw new XmlScanException(Error.ValueAlreadyScanned, "S", xs.InnerReader);
                    obj.m_S = xs.ScanValueString();
                    bS_parsed = true;
                    continue;
                }
                xs.CurrentTag = "T";
                if(*(UInt32*)(xs.BufferAscii + xs.BufferPos) == 0x003D0054) { // T=
                    xs.BufferPos += 2;
                    if(bT_parsed) throw new XmlScanException(Error.ValueAlreadyScanned, "T", xs.InnerReader);
                    obj.m_T = xs.ScanValueString();
                    bT_parsed = true;
                    continue;
                }
                xs.CurrentTag = "BASE";
                if(xs.BufferAscii[xs.BufferPos + 1] == 'A' && ((*(Int64*)(xs.BufferAscii + xs.BufferPos) - 0x0045005300410042L) | (Int64)(xs.BufferAscii[xs.BufferPos + 4] - '=')) == 0) { // BASE=
                    xs.BufferPos += 5;
                    if(bBASE_parsed) throw new XmlScanException(Error.ValueAlreadyScanned, "BASE", xs.InnerReader);
                    obj.m_BASE = xs.ScanValueString();
                    bBASE_parsed = true;
                    continue;
                }
                xs.CurrentTag = "BLUEPRINT-VALUE";
                if(xs.BufferAscii[xs.BufferPos + 1] == 'L' && ((*(Int64*)(xs.BufferAscii + xs.BufferPos) - 0x00450055004C0042L) | (*(Int64*)(xs.BufferAscii + xs.BufferPos + 4) - 0x004E004900520050L) | (*(Int64*)(xs.BufferAscii + xs.BufferPos + 8) - 0x00410056002D0054L) | (*(Int64*)(xs.BufferAscii + xs.BufferPos + 12) - 0x003D00450055004CL)) == 0) { // BLUEPRINT-VALUE=
                    xs.BufferPos += 16;
                    if(bBLUEPRINT_VALUE_parsed) throw new XmlScanException(Error.ValueAlreadyScanned, "BLUEPRINT-VALUE", xs.InnerReader);
                    obj.m_BLUEPRINT_VALUE = xs.ScanValueString();
                    bBLUEPRINT_VALUE_parsed = true;
                    continue;
                }
                xs.CurrentTag = "INDEX";
                if(xs.BufferAscii[xs.BufferPos + 1] == 'N' && ((*(Int64*)(xs.BufferAscii + xs.BufferPos) - 0x00450044004E0049L) | (Int64)(*(UInt32*)(xs.BufferAscii + xs.BufferPos + 4) - 0x003D0058u)) == 0) { // INDEX=
                    xs.BufferPos += 6;
                    if(bINDEX_parsed) throw new XmlScanException(Error.ValueAlreadyScanned, "INDEX", xs.InnerReader);
                    obj.m_INDEX = xs.ScanValueString();
                    bINDEX_parsed = true;
                    continue;
                }
                // As in the multicast class, any attribute other than the six known ones is passed
                // to ScanAttributeNameAndEquals, and the loop stops at '>' or '/>'.
                if(xs.BufferAscii[xs.BufferPos] == '>' || (xs.BufferAscii[xs.BufferPos] == '/' && xs.BufferAscii[xs.BufferPos + 1] == '>')) break;
                xs.ScanAttributeNameAndEquals();
            }
            xs.CurrentTag = null;
            // Without DEST the error names the reversed TP SDU element type.
            if(!bDEST_parsed) throw new XmlScanException(Error.RequiredTagMissing, "FLEXRAY-AR-TP-CONNECTIONREVERSED-TP-SDU-REF", xs.InnerReader);
            bScanEndTag = true;
            if(xs.BufferAscii[xs.BufferPos] == '>') xs.BufferPos++;
            else bScanEndTag = xs.ScanFullEmptyEndTag();
            if(bScanEndTag) {
                string s = xs.ScanText();
                // Only a body with an end tag fills Value; a self-closed element leaves it null,
                // and ToXmlHelper writes that back as an empty body.
                obj.m_Value = s + xs.ScanEndTag();
                xs.PassWhitespace();
            } else xs.PassWhitespace();
            return obj;
        }
    }
    #endregion
}
