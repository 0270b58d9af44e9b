/*
 * Maps one XML reference element to an object and back, keeping a DEST enumeration, optional text
 * attributes and the element's text content. ToXml and ToXml0 write the start tag with its
 * attributes, the escaped content and the end tag. FromXml opens a scanner over a string and hands
 * it to FromXml0. FromXml0 reads attributes in any order until it reaches '>' or '/>', then reads
 * the content. FromXml0 also works on a scanner that a parent element's parser is already
 * advancing.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_GATEWAY__HOST_REF;


namespace ValreRex.ASLL {
    public partial class GLOBAL_TIME_GATEWAYHOST_REF : ARRefBase {
        protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public ECU_INSTANCE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Public entry point: runs the guard check, writes the element through ToXml0, then ends
        /// the line with CR LF.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            Guard.Check();
            ToXml0(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }


        /// <summary>
        /// Callable from a parent's serializer without the trailing line break; sType is the type
        /// name the parent expects at this position.
        /// </summary>
        internal void ToXml0(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            {
                // Pre-sizes the writer from fixed byte counts plus 8 per character of each
                // optional string. With sTag "HOST-REF" (length 8) and every optional string null,
                // the total is 110 + 8 = 118.
                uint x_uint32 = 5 + (uint)sTag.Length + 8 + 12 + 5 + (m_S == null ? 0u : (uint)m_S.Length * 8) + 5 + (m_T == null ? 0u : (uint)m_T.Length * 8) + 8 + (m_BASE == null ? 0u : (uint)m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0u : (uint)m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0u : (uint)m_INDEX.Length * 8) + 27 + 12;
                sbXml.SetCapacity(x_uint32);
            }

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the expected type differs from this element's own type
            // name, so a reader can tell which type was stored.
            if (sType != "GLOBAL-TIME-GATEWAYHOST-REF") sbXml.Append(" xsi:type=\"GLOBAL-TIME-GATEWAYHOST-REF\"");
            sbXml.Append(" DEST=\"");
            // Table text is written only when the enum value is below 1; for any other value DEST
            // is written as an empty attribute.
            if ((int)m_DEST < 1) sbXml.AppendRaw(EnumTables.ECU_INSTANCE__SUBTYPES_ENUM__en[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is left out entirely when its field is null, so null and
            // empty string produce different output.
            if (true && m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.Escape(m_S);
                sbXml.Append('"');
            }
            if (true && m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.Escape(m_T);
                sbXml.Append('"');
            }
            if (true && m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.Escape(m_BASE);
                sbXml.Append('"');
            }
            if (true && m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Escape(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (true && m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.Escape(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value gives an empty element body; EndTag then closes it with the same tag
            // name.
            if (true && m_Value != null) {
                sbXml.Escape(m_Value);
            }
            sbXml.EndTag(sTag);
        }

        public static GLOBAL_TIME_GATEWAYHOST_REF FromXml(string sXml) {
            Guard.Check();
            // The scanner expects the element name "HOST-REF"; the using block disposes it even
            // when parsing throws.
            using (XmlScanner xs = new XmlScanner(sXml, "HOST-REF", false)) {
                bool bScanEndTag;
                // bScanEndTag is not used here, so the closing tag is not consumed after FromXml0
                // returns.
                GLOBAL_TIME_GATEWAYHOST_REF x_GLOBAL_TIME_GATEWAYHOST_REF = FromXml0(xs, out bScanEndTag);
                return x_GLOBAL_TIME_GATEWAYHOST_REF;
            }
        }

        /// <summary>
        /// Expects the cursor just after the element name. On return the cursor sits after the
        /// content when bScanEndTag is true, and the caller must then consume the closing tag.
        /// </summary>
        internal unsafe static GLOBAL_TIME_GATEWAYHOST_REF FromXml0(XmlScanner xs, out bool bScanEndTag) {
            GLOBAL_TIME_GATEWAYHOST_REF x_GLOBAL_TIME_GATEWAYHOST_REF = new GLOBAL_TIME_GATEWAYHOST_REF();
            // One flag per attribute, used to reject duplicates and to check that DEST was given.
            bool bsff0_DEST = false;
            bool bsff1_S = false;
            bool bsff2_T = false;
            bool bsff3_BASE = false;
            bool bsff4_BLUEPRINT_VALUE = false;
            bool bsff5_INDEX = false;
            for (; ; ) {
                xs.SkipWS();
                // Requested before the raw reads below, which reach up to 16 characters past the
                // cursor.
                xs.SetCapacity(16);
                xs.sAttrName = "DEST";
                // Checks one character first, then subtracts constants from wide reads and ORs the
                // results. The total is zero only when every chunk matches, so a single compare
                // tests the whole attribute name together with its '='.
                if (*((ushort*)&xs.pchCdata[xs.iChar + 1]) == 0x45u && ((*((ulong*)&xs.pchCdata[xs.iChar]) - 0x0054005300450044u) |
                 (uint)(*((ushort*)&xs.pchCdata[xs.iChar + 4]) - 0x3Du)) == 0) {
                    // Moves past the matched text, which is 5 characters, so the scanner stands at
                    // the attribute value.
                    xs.iChar += 5u;
                    // A second occurrence of the same attribute throws an ASA error carrying the
                    // attribute name and the position.
                    if (bsff0_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ASA, "DEST", xs.Position);
                    // CheckEnumValue reads the value and converts it to an index in the same table
                    // that ToXml0 uses.
                    if (true) x_GLOBAL_TIME_GATEWAYHOST_REF.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM)xs.CheckEnumValue(EnumTables.ECU_INSTANCE__SUBTYPES_ENUM__en);
                    bsff0_DEST = true;
                }
                else {
                    xs.sAttrName = "S";
                    if (*((uint*)&xs.pchCdata[xs.iChar]) == 0x3D0053u) {
                        xs.iChar += 2u;
                        if (bsff1_S) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ASA, "S", xs.Position);
                        if (true) x_GLOBAL_TIME_GATEWAYHOST_REF.m_S = xs.ScanAttrValue();
                        bsff1_S = true;
                    }
                    else {
                        xs.sAttrName = "T";
                        if (*((uint*)&xs.pchCdata[xs.iChar]) == 0x3D0054u) {
                            xs.iChar += 2u;
                            if (bsff2_T) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ASA, "T", xs.Position);
                            if (true) x_GLOBAL_TIME_GATEWAYHOST_REF.m_T = xs.ScanAttrValue();
                            bsff2_T = true;
                        }
                        else {
                            xs.sAttrName = "BASE";
                            if (*((ushort*)&xs.pchCdata[xs.iChar + 1]) == 0x41u && ((*((ulong*)&xs.pchCdata[xs.iChar]) - 0x0045005300410042u) |
                             (uint)(*((ushort*)&xs.pchCdata[xs.iChar + 4]) - 0x3Du)) == 0) {
                                xs.iChar += 5u;
                                if (bsff3_BASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ASA, "BASE", xs.Position);
                                if (true) x_GLOBAL_TIME_GATEWAYHOST_REF.m_BASE = xs.ScanAttrValue();
                                bsff3_BASE = true;
                            }
                            else {
                                xs.sAttrName = "BLUEPRINT-VALUE";
                                if (*((ushort*)&xs.pchCdata[xs.iChar + 1]) == 0x4Cu && ((*((ulong*)&xs.pchCdata[xs.iChar]) - 0x00450055004C0042u) |
                                 (*((ulong*)&xs.pchCdata[xs.iChar + 4]) - 0x004E004900520050u) |
                                 (*((ulong*)&xs.pchCdata[xs.iChar + 8]) - 0x00410056002D0054u) |
                                 (*((ulong*)&xs.pchCdata[xs.iChar + 12]) - 0x003D00450055004Cu)) == 0) {
                                    xs.iChar += 16u;
                                    if (bsff4_BLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ASA, "BLUEPRINT-VALUE", xs.Position);
                                    if (true) x_GLOBAL_TIME_GATEWAYHOST_REF.m_BLUEPRINT_VALUE = xs.ScanAttrValue();
                                    bsff4_BLUEPRINT_VALUE = true;
                                }
                                else {
                                    xs.sAttrName = "INDEX";
                                    if (*((ushort*)&xs.pchCdata[xs.iChar + 1]) == 0x4Eu && ((*((ulong*)&xs.pchCdata[xs.iChar]) - 0x00450044004E0049u) |
                                     (*((uint*)&xs.pchCdata[xs.iChar + 4]) - 0x3D0058u)) == 0) {
                                        xs.iChar += 6u;
                                        if (bsff5_INDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ASA, "INDEX", xs.Position);
                                        if (true) x_GLOBAL_TIME_GATEWAYHOST_REF.m_INDEX = xs.ScanAttrValue();
                                        bsff5_INDEX = true;
                                    }
                                    else {
                                        // Attribute matching ends only at '>' or '/>'. Any other
                                        // text is passed to CheckAttributeFailed, with sAttrName
                                        // still set from the last attempt.
                                        if (xs.pchCdata[xs.iChar] == '>' || (xs.pchCdata[xs.iChar] == '/' && xs.pchCdata[xs.iChar + 1] == '>')) break;
                                        xs.CheckAttributeFailed();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            xs.sAttrName = null;
            // DEST is the only mandatory attribute; the error reports the type name rather than
            // the attribute name.
            if (!bsff0_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MANDATORY_ATTRIBUTE, "GLOBAL-TIME-GATEWAYHOST-REF", xs.Position);

            bScanEndTag = true;
            // '>' means the element has content to read. Otherwise CheckClosedTag decides whether
            // content follows.
            if (xs.pchCdata[xs.iChar] == '>') xs.iChar++;
            else {
                bScanEndTag = xs.CheckClosedTag();
            }

            if (bScanEndTag) {
                string x_string = xs.ScanText();
                // Plain text and any CDATA that follows are joined into Value.
                x_GLOBAL_TIME_GATEWAYHOST_REF.m_Value = x_string + xs.ScanCdataValue();
                xs.SkipWS();
            }
            else {
                xs.SkipWS();
            }
            return x_GLOBAL_TIME_GATEWAYHOST_REF;
        }
    }
}
