/*
 * Writes and reads one reference element. The element has a required enum attribute DEST and a
 * string as its text. ToXml calls RealToXml and then adds a CR LF pair. RealToXml reserves writer
 * space and writes the start tag with DEST and with each of S, T, BASE, BLUEPRINT-VALUE and INDEX
 * that is non-null, then the encoded text and the end tag. FromXml(string) opens a scanner on the
 * input and passes it to the scanner-based FromXml. That overload finds attribute names by
 * comparing raw character blocks at the scan position, throws on a repeated attribute or a missing
 * DEST, and then reads the element text.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_do_ip_tp_connectiondo_ip_source_address_ref;
namespace ValreRex {
using ValreRex.Xml.Helper;

namespace ASLL {
    public partial class DO_IP_TP_CONNECTIONDO_IP_SOURCE_ADDRESS_REF : ARRefBase {
        /// <summary>
        /// FromXml throws when this attribute is absent. RealToXml always writes a DEST attribute,
        /// but it writes a name inside it only for values below 1.
        /// </summary>
        protected DO_IP_LOGIC_ADDRESS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// RealToXml writes nothing between the tags when this is null. FromXml sets it only when
        /// bScanEndTag says there is content to read.
        /// </summary>
        protected string m_Value;
        
        public DO_IP_LOGIC_ADDRESS__SUBTYPES_ENUM DEST {
            set { m_DEST = value; }
            get { return m_DEST; }
        }
        
        public string Value {
            set { m_Value = value; }
            get { return m_Value; }
        }
        
        /// <summary>
        /// Each element written this way ends its own line.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType) {
            RealToXml( sbXml, sTag, sType);
            sbXml.Append( '\x0D', '\x0A');
        }
        
        internal void RealToXml( XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves a worst-case length before any append. The fixed terms add up to 133, plus
            // the tag length, and each non-null optional string adds eight times its length.
            // Example: tag "X" with only S set to "abc" gives 133 + 1 + 24 = 158.
            int __XmlStreamWriter_Size = 5 + sTag.Length + 8 + 19 + 5 +
                (m_S != null ? m_S.Length * 8 : 0) + 5 +
                (m_T != null ? m_T.Length * 8 : 0) + 8 +
                (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 +
                (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 +
                (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 43 + 4 +
                4 + 4;
            
            sbXml.IncreaseIfRequired( (uint) __XmlStreamWriter_Size);
            sbXml.Append( '<');
            sbXml.Append( sTag);
            // The xsi:type attribute is written only when the type name the caller expects differs
            // from this class's own name.
            if (sType != "DO-IP-TP-CONNECTIONDO-IP-SOURCE-ADDRESS-REF") { sbXml.Append( " xsi:type=\"DO-IP-TP-CONNECTIONDO-IP-SOURCE-ADDRESS-REF\"");
                
            }
            
            sbXml.Append( " DEST=\"");
            // For enum values below 1, DEST is written as the name at that index of the shared
            // name table. For any other value the attribute is written as empty quotes.
            if ((int) m_DEST < 1)
                {
                sbXml.AppendName( WriteToXml.sDO_IP_LOGIC_ADDRESS__SUBTYPES_ENUM[(int) m_DEST]);
            }
            sbXml.Append( '"');
            // Each optional attribute is written only when its field is non-null, and its value
            // goes through AppendEncoded.
            if (m_S != null) {
                sbXml.Append( " S=\"");
                sbXml.AppendEncoded(m_S);
                sbXml.Append( '"');
            }
            
            if (m_T != null) {
                sbXml.Append( " T=\"");
                sbXml.AppendEncoded(m_T);
                sbXml.Append( '"');
            }
            
            if (m_BASE != null) {
                sbXml.Append( " BASE=\"");
                sbXml.AppendEncoded(m_BASE);
                sbXml.Append( '"');
            }
            
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append( " BLUEPRINT-VALUE=\"");
                sbXml.AppendEncoded(m_BLUEPRINT_VALUE);
                sbXml.Append( '"');
            }
            
            if (m_INDEX != null) {
                sbXml.Append( " INDEX=\"");
                sbXml.AppendEncoded(m_INDEX);
                sbXml.Append( '"');
            }
            
            sbXml.Append( '>');
            // A null Value still gives an explicit end tag, with empty content.
            if (m_Value != null) { sbXml.AppendEncoded(m_Value); 
            }
            
            sbXml.AppendEndTag( sTag);
        }
        
        /// <summary>
        /// The scanner is disposed by the using block. The end-tag flag from the inner parse is not
        /// used here.
        /// </summary>
        public static DO_IP_TP_CONNECTIONDO_IP_SOURCE_ADDRESS_REF FromXml( string sXml) {
            using( XmlStreamReader sr = new XmlStreamReader( sXml, "DO-IP-SOURCE-ADDRESS-REF", false) ) {
                bool bScanEndTag;
                return FromXml( sr, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Starts at the first attribute of the start tag. It returns once the content, if any, has
        /// been read and the whitespace after it skipped.
        /// </summary>
        unsafe internal static DO_IP_TP_CONNECTIONDO_IP_SOURCE_ADDRESS_REF FromXml(XmlStreamReader s, out bool bScanEndTag) {
            DO_IP_TP_CONNECTIONDO_IP_SOURCE_ADDRESS_REF Obj = new DO_IP_TP_CONNECTIONDO_IP_SOURCE_ADDRESS_REF();
            // There is one flag per known attribute. Each flag turns false when its attribute is
            // read, so a second occurrence throws k_AttributeDuplication.
            bool noDEST = true;
            bool noS = true;
            bool noT = true;
            bool noBASE = true;
            bool noBLUEPRINT_VALUE = true;
            bool noINDEX = true;
            for (;;) {
                s.SkipWhiteSpace();
                // The longest test, for BLUEPRINT-VALUE=, reads characters 0 through 15 from pX,
                // and this 16-character reservation covers that range.
                s.IncreaseIfRequired(16);
                s.pName = "DEST";
                // The second character is checked first as a quick reject. Then the differences
                // for the 8-byte block of four characters and for the '=' after it are OR-ed, so
                // the test passes only when both are zero, which means exactly DEST= is present.
                if (*(ushort*)(s.p + s.pX + 1 /* 2 */) ==  (byte)'E' &&
                    ((*(long*)(s.p + s.pX + 0 /* 8 */) - 0x0054005300450044L /* DEST */)
                      | (uint)(*(ushort*)(s.p + s.pX + 4 /* 2 */) - 0x3D /* = */)) == 0) {
                    s.pX += 5; // sizeof( DEST + "=")
                    if (noDEST == false) { throw new XmlScanException( Error.k_AttributeDuplication, "DEST", s.Context); }
                    // DEST accepts either a name from the enum's name table or a number, as
                    // ReadNameOrNumber decides.
                    Obj.m_DEST = (DO_IP_LOGIC_ADDRESS__SUBTYPES_ENUM) s.ReadNameOrNumber(WriteToXml.sDO_IP_LOGIC_ADDRESS__SUBTYPES_ENUM);
                    noDEST = false;
                    continue;
                }
                s.pName = "S";
                // A single 4-byte read covers two characters, so the test matches only when S is
                // followed directly by '='.
                if (*(uint*)(s.p + s.pX + 0 /* 4 */) == 0x3D0053 /* S= */) {
                    s.pX += 2;
                    if (noS == false) { throw new XmlScanException( Error.k_AttributeDuplication, "S", s.Context); }
                    Obj.m_S = s.ReadAttributeString();
                    noS = false;
                    continue;
                }
                s.pName = "T";
                if (*(uint*)(s.p + s.pX + 0 /* 4 */) == 0x3D0054 /* T= */) {
                    s.pX += 2;
                    if (noT == false) { throw new XmlScanException( Error.k_AttributeDuplication, "T", s.Context); }
                    Obj.m_T = s.ReadAttributeString();
                    noT = false;
                    continue;
                }
                s.pName = "BASE";
                if (*(ushort*)(s.p + s.pX + 1 /* 2 */) ==  (byte)'A' &&
                    ((*(long*)(s.p + s.pX + 0 /* 8 */) - 0x0045005300410042L /* BASE */)
                      | (uint)(*(ushort*)(s.p + s.pX + 4 /* 2 */) - 0x3D /* = */)) == 0) {
                    s.pX += 5; // sizeof( BASE + "=")
                    if (noBASE == false) { throw new XmlScanException( Error.k_AttributeDuplication, "BASE", s.Context); }
                    Obj.m_BASE = s.ReadAttributeString();
                    noBASE = false;
                    continue;
                }
                s.pName = "BLUEPRINT-VALUE";
                // Four consecutive 8-byte reads, at character offsets 0, 4, 8 and 12, cover the
                // sixteen characters that pX then skips.
                if (*(ushort*)(s.p + s.pX + 1 /* 2 */) ==  (byte)'L' &&
                    ((*(long*)(s.p + s.pX + 0 /* 8 */) - 0x00450055004C0042L /* BLUE */)
                      | (*(long*)(s.p + s.pX + 4 /* 8 */) - 0x004E004900520050L /* PRIN */)
                      | (*(long*)(s.p + s.pX + 8 /* 8 */) - 0x00410056002D0054L /* T-VA */)
                      | (*(long*)(s.p + s.pX + 12 /* 8 */) - 0x003D00450055004CL /* LUE= */)) == 0) {
                    s.pX += 16; // sizeof( BLUEPRINT-VALUE + "=")
                    if (noBLUEPRINT_VALUE == false) { throw new XmlScanException( Error.k_AttributeDuplication, "BLUEPRINT-VALUE", s.Context); }
                    Obj.m_BLUEPRINT_VALUE = s.ReadAttributeString();
                    noBLUEPRINT_VALUE = false;
                    continue;
                }
                s.pName = "INDEX";
                // Four characters come from one 8-byte read and X plus '=' from one 4-byte read,
                // which makes the six characters skipped below.
                if (*(ushort*)(s.p + s.pX + 1 /* 2 */) ==  (byte)'N' &&
                    ((*(long*)(s.p + s.pX + 0 /* 8 */) - 0x00450044004E0049L /* INDE */)
                      | (*(uint*)(s.p + s.pX + 4 /* 4 */) - 0x3D0058u /* X= */)) == 0) {
                    s.pX += 6; // sizeof( INDEX + "=")
                    if (noINDEX == false) { throw new XmlScanException( Error.k_AttributeDuplication, "INDEX", s.Context); }
                    Obj.m_INDEX = s.ReadAttributeString();
                    noINDEX = false;
                    continue;
                }
                
                // The attribute list ends at '>' or "/>". Anything else is treated as an
                // unrecognized attribute, skipped, and the loop tests again.
                if (*(ushort*)(s.p + s.pX + 0 /* 2 */) ==  (byte)'>' || (*(ushort*)(s.p + s.pX + 0 /* 2 */) ==  (byte)'/' && *(ushort*)(s.p + s.pX + 1 /* 2 */) ==  (byte)'>')) { break; }
                s.SkipUnknownAttribute();
            }
            s.pName = null;
            // DEST is the only required attribute. The optional ones stay null when they are
            // absent.
            if (noDEST == true) {
                throw new XmlScanException( ValreRex.Xml.Helper.Error.k_MissingAttributes, "DO-IP-TP-CONNECTIONDO-IP-SOURCE-ADDRESS-REF", s.Context);
            }
            
            // A plain '>' means content follows and the scanner steps past it. For any other
            // ending the flag comes from ReadToDirectEndOFTag.
            bScanEndTag = true;
            if (*(ushort*)(s.p + s.pX + 0 /* 2 */) ==  (byte)'>') {
                s.pX++; // sizeof( ">")
            } else { bScanEndTag = s.ReadToDirectEndOFTag(); }
            // When content follows, Value is the element text joined with whatever
            // GetPossibleCData returns. Whitespace is skipped on both paths before returning.
            if (bScanEndTag) { string sMoreFacets = s.ReadElementText();
            Obj.m_Value = sMoreFacets + s.GetPossibleCData();
            s.SkipWhiteSpace(); } else { s.SkipWhiteSpace(); }
            return Obj;
        }
    }
}
}
