/*
 * Writes and parses one J-1939-TP-CONNECTIONDIRECT-PDU-REF element. ToXml emits a start tag with
 * the required DEST attribute and the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes,
 * the escaped Value as text, and the end tag. FromXml builds an XmlScanner over a string and
 * passes it to FromXmlInlined. FromXmlInlined matches attribute names by reading packed UTF-16
 * words straight from the scanner buffer, throws on duplicates, skips unknown names and stops at
 * '>' or "/>". It requires DEST and then reads the text into Value. The public wrappers call
 * C.H.OOP.AssertConsistency first.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_TP_CONNECTIONDIRECT_PDU_REF;
using System;
using ValreRex.Xml.Helper;
using System.Xml.Serialization;


#nullable enable
namespace ValreRex.ASLL {
    ///<Summary>
    ///J-1939-TP-CONNECTIONDIRECT-PDU-REF
    ///</Summary>
    public partial class J_1939_TP_CONNECTIONDIRECT_PDU_REF : ARRefBase {
        /// <summary>
        /// Holds the enum for the required DEST attribute. Parsing without DEST throws
        /// IncompleteData. Output text comes from NPduSubtypesEnumCnvPlain.FtoI_LookupTable at the
        /// enum's integer index.
        /// </summary>
        protected N_PDU__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Holds the element text, written escaped between the tags. It remains null when parsing
        /// reads no content, which writes an empty body.
        /// </summary>
        protected string m_Value;

        public N_PDU__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Appends CR LF after the element written by ToXmlInlined, which itself ends right after
        /// the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            C.H.OOP.AssertConsistency();
            ToXmlInlined(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlInlined(XmlStreamWriter sbXml, string sTag, string sType) {
            // The estimate adds fixed counts to 8 characters per character of each non-null
            // optional string. Example: sTag "REF" with every optional null gives
            // 5+3+8+5+5+5+8+19+9+34+12 = 113. An INDEX of "7" adds 8, for 121.
            var nXmlLength = 
                5 //$"<{sTag}"
              + sTag.Length
              + 8 + 5 + 5
              + (m_S != null ? m_S.Length*8 : 0)
              + 5 + (m_T != null ? m_T.Length*8 : 0)
              + 8 + (m_BASE != null ? m_BASE.Length*8 : 0)
              + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)
              + 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0)
              + 34 + 12
            ;
            sbXml.EnsureCapacity((uint)nXmlLength);
            //tag
            sbXml.Append("<");
            sbXml.Append(sTag);
            // The xsi:type attribute appears only when sType differs from
            // "J-1939-TP-CONNECTIONDIRECT-PDU-REF".
            if (sType != "J-1939-TP-CONNECTIONDIRECT-PDU-REF")
                sbXml.Append(" xsi:type=\"J-1939-TP-CONNECTIONDIRECT-PDU-REF\"");
            sbXml.Append(" DEST=\"");
            if (m_DEST < (N_PDU__SUBTYPES_ENUM)1)
                sbXml.AppendUnescaped(NPduSubtypesEnumCnvPlain.FtoI_LookupTable[(int)m_DEST]);
            sbXml.Append("\"");
            // Null optional fields are omitted entirely. Non-null ones, including empty strings,
            // are written with escaped values.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append("\""); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append("\""); }
            if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append("\""); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append("\""); }
            if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append("\""); }
            // The start tag is never self-closing here, so a null Value produces "<tag
            // ...></tag>".
            sbXml.Append(">");
            //v2
            if (m_Value != null) { sbXml.AppendEscaped(m_Value); }
            //end-tag
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }

        /// <summary>
        /// Runs FromXmlInlined over a fresh scanner and ignores its end-tag flag. The scanner is
        /// disposed when the using block exits.
        /// </summary>
        public static J_1939_TP_CONNECTIONDIRECT_PDU_REF FromXml(string sXml) {
            C.H.OOP.AssertConsistency();
            using (var s = new XmlScanner(sXml, "DIRECT-PDU-REF", false))
                return FromXmlInlined(s, out bool _);
        }
        /// <summary>
        /// Reads attributes and then text from a scanner positioned at the attribute list.
        /// bScanEndTag tells the caller whether content followed the start tag.
        /// </summary>
        internal unsafe static J_1939_TP_CONNECTIONDIRECT_PDU_REF FromXmlInlined(XmlScanner s, out bool bScanEndTag) {
            J_1939_TP_CONNECTIONDIRECT_PDU_REF r = new J_1939_TP_CONNECTIONDIRECT_PDU_REF();
            //attributes
            var __DEST_presence = false;
            // These flags turn a repeated attribute into a DuplicateAttribute exception. After the
            // loop only DEST's flag is required to be set.
            var __S_presence = false;
            var __T_presence = false;
            var __BASE_presence = false;
            var __BLUEPRINT_VALUE_presence = false;
            var __INDEX_presence = false;
            while (true) {
                s.SkipWhitespace();
                // Sixteen characters cover the widest probe, "BLUEPRINT-VALUE=", which is read as
                // four ulongs at offsets 0, 4, 8 and 12.
                s.EnsureCapacity(16);
                s.CurrentAttribute = "DEST";
                // Offsets are character indices shifted left by 1 to address bytes. The quick test
                // on the second character avoids the wider read for most names. The ulong minus
                // packed "DEST", ORed with the fifth character minus '=', is zero only for an
                // exact "DEST=".
                if (*(ushort*)((byte*)s.Buffer + ((s.Pos + 1u) << 1)) == 'E'
                 && ((*(ulong*)((byte*)s.Buffer + ((s.Pos + 0u) << 1)) - 'D' - ('E' << 16) - ((ulong)'S' << 32) - ((ulong)'T' << 48))
                    | (ulong)(uint)(*(ushort*)((byte*)s.Buffer + ((s.Pos + 4u) << 1)) - '='))
                    == 0) {
                    // Moves past "DEST=" so that ReadEnum starts at the quoted value.
                    s.Pos += 5;
                    if (__DEST_presence) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
                    // The text is resolved through the same table ToXmlInlined uses for output,
                    // then cast to the enum.
                    r.m_DEST = (N_PDU__SUBTYPES_ENUM)s.ReadEnum(NPduSubtypesEnumCnvPlain.FtoI_LookupTable);
                    __DEST_presence = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                // A single 32-bit read checks both characters: 'S' must be in the low half and '='
                // in the high half.
                if (*(uint*)((byte*)s.Buffer + ((s.Pos + 0u) << 1)) == ('=' << 16) + 'S') {
                    s.Pos += 2;
                    if (__S_presence) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    r.m_S = s.ReadAttributeString();
                    __S_presence = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(uint*)((byte*)s.Buffer + ((s.Pos + 0u) << 1)) == ('=' << 16) + 'T') {
                    s.Pos += 2;
                    if (__T_presence) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                    r.m_T = s.ReadAttributeString();
                    __T_presence = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                if (*(ushort*)((byte*)s.Buffer + ((s.Pos + 1u) << 1)) == 'A'
                 && ((*(ulong*)((byte*)s.Buffer + ((s.Pos + 0u) << 1)) - 'B' - ('A' << 16) - ((ulong)'S' << 32) - ((ulong)'E' << 48))
                    | (ulong)(uint)(*(ushort*)((byte*)s.Buffer + ((s.Pos + 4u) << 1)) - '='))
                    == 0) {
                    s.Pos += 5;
                    if (__BASE_presence) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
                    r.m_BASE = s.ReadAttributeString();
                    __BASE_presence = true;
                    continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // Each of the four ulong differences must be zero. ORing them means one wrong
                // character anywhere in the 16 fails the match.
                if (*(ushort*)((byte*)s.Buffer + ((s.Pos + 1u) << 1)) == 'L'
                 && ((*(ulong*)((byte*)s.Buffer + ((s.Pos + 0u) << 1)) - 'B' - ('L' << 16) - ((ulong)'U' << 32) - ((ulong)'E' << 48))
                    | (*(ulong*)((byte*)s.Buffer + ((s.Pos + 4u) << 1)) - ('P' + ((ulong)'R' << 16) + ((ulong)'I' << 32) + ((ulong)'N' << 48)))
                    | (*(ulong*)((byte*)s.Buffer + ((s.Pos + 8u) << 1)) - ('T' + ((ulong)'-' << 16) + ((ulong)'V' << 32) + ((ulong)'A' << 48)))
                    | (*(ulong*)((byte*)s.Buffer + ((s.Pos + 12u) << 1)) - ('L' + ((ulong)'U' << 16) + ((ulong)'E' << 32) + ((ulong)'=' << 48)))
                    )
                    == 0) {
                    s.Pos += 16;
                    if (__BLUEPRINT_VALUE_presence) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
                    r.m_BLUEPRINT_VALUE = s.ReadAttributeString();
                    __BLUEPRINT_VALUE_presence = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                // The six characters of "INDEX=" are split into a ulong for "INDE" and a uint
                // packing 'X' and '='.
                if (*(ushort*)((byte*)s.Buffer + ((s.Pos + 1u) << 1)) == 'N'
                 && ((*(ulong*)((byte*)s.Buffer + ((s.Pos + 0u) << 1)) - 'I' - ('N' << 16) - ((ulong)'D' << 32) - ((ulong)'E' << 48))
                    | (ulong)(*(uint*)((byte*)s.Buffer + ((s.Pos + 4u) << 1)) - (uint)(('=' << 16) + 'X')))
                    == 0) {
                    s.Pos += 6;
                    if (__INDEX_presence) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
                    r.m_INDEX = s.ReadAttributeString();
                    __INDEX_presence = true;
                    continue;
                }
                // Only '>' or "/>" ends the loop. Any other unmatched text is consumed by
                // SkipAttribute, so unrecognised attributes are dropped.
                if (*(ushort*)((byte*)s.Buffer + ((s.Pos + 0u) << 1)) == '>') break;
                if (*(ushort*)((byte*)s.Buffer + ((s.Pos + 0u) << 1)) == '/'
                 && *(ushort*)((byte*)s.Buffer + ((s.Pos + 1u) << 1)) == '>') break;
                s.SkipAttribute();
            } //attribs

            s.CurrentAttribute = null;

            // Parsing fails here when DEST never appeared, and the message carries the element
            // type name.
            if (!(__DEST_presence)) throw new XmlScanException(Error.IncompleteData, "J-1939-TP-CONNECTIONDIRECT-PDU-REF", s.Location);

            //child-elements
            bScanEndTag = true;
            // A '>' is consumed directly and keeps bScanEndTag true. Otherwise ScanTagEnd handles
            // the remainder and returns the flag.
            if (*(ushort*)((byte*)s.Buffer + ((s.Pos + 0u) << 1)) == '>') { s.Pos++; }
            else bScanEndTag = s.ScanTagEnd();

            //v2
            if (bScanEndTag) {
                // Value is the concatenation of ReadText and ReadTextUntilEndTag. Without content
                // neither read runs and Value stays null.
                var tmpV2 = s.ReadText();
                r.m_Value = tmpV2 + s.ReadTextUntilEndTag();
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();

            return r;
        }
    }
}
