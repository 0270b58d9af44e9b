/*
 * Reads and writes a reference element whose text content is kept in Value. Its required DEST
 * attribute holds an AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM, and it may also carry S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes. WriteXmlElement emits the start tag with DEST
 * first, then each non-null attribute, the escaped text and the end tag, and ToXml adds a CRLF.
 * FromXml builds a scanner and calls ScanXml, which reads the attributes in any order, requires
 * DEST, then reads the text. DEST passes through the EnumHash table in both directions.
 */
using XmlScanHelp = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_SR_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_SR_REF : ARRefBase
    {
        protected AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM                                                          m_DEST;
        protected string                                                                                            m_Value;

        public AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM                                                         DEST          { get { return m_DEST;     }
                                                                                                                                 set { m_DEST     = value; } }
        public string                                                                                           Value         { get { return m_Value;    }
                                                                                                                                set { m_Value     = value; } }

        /// <summary>
        /// Writes the element followed by a CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            IntegrityCheck.Verify();

            WriteXmlElement(sbXml, sTag, sType);

            sbXml.Write('\r', '\n');
        }

        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The capacity sum is computed unchecked, so a total that overflows wraps instead of
            // throwing before the cast to uint.
            unchecked
            {
                // Size estimate for __PrepareWriteStream: fixed amounts plus 8 per character of
                // each string attribute. With a 20-character tag and only a 5-character S it is
                // 5+20+8+24+5+40+5+8+19+9+85+12 = 240.
                int nCapacity = 5 + sTag.Length + 8 + 24 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 85 + 12;

                sbXml.__PrepareWriteStream((uint)nCapacity);

                sbXml.Write('<');

                sbXml.Write(sTag);

                // xsi:type is added only when the caller's expected type differs from this type's
                // name.
                if (sType != "DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-IN-SR-REF")
                {
                    sbXml.Write(@" xsi:type=""DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-IN-SR-REF""");
                }

                // DEST is always written, since ScanXml throws MissingAttrib without it. Only enum
                // values below 6 index the name table; a value of 6 or more leaves the quotes
                // empty.
                sbXml.Write(@" DEST=""");
                if ((int)m_DEST < 6)
                 { sbXml.WriteRaw(EnumHash.s_Hash_AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]); }
                sbXml.Write('"');

                if (m_S != null)               { sbXml.Write(@" S=""");
                                                 sbXml.WriteEscaped(m_S);
                                                 sbXml.Write('"'); }

                if (m_T != null)               { sbXml.Write(@" T=""");
                                                 sbXml.WriteEscaped(m_T);
                                                 sbXml.Write('"'); }

                if (m_BASE != null)            { sbXml.Write(@" BASE=""");
                                                 sbXml.WriteEscaped(m_BASE);
                                                 sbXml.Write('"'); }

                if (m_BLUEPRINT_VALUE != null)
                                               { sbXml.Write(@" BLUEPRINT-VALUE=""");
                                                 sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                                                 sbXml.Write('"'); }

                if (m_INDEX != null)           { sbXml.Write(@" INDEX=""");
                                                 sbXml.WriteEscaped(m_INDEX);
                                                 sbXml.Write('"'); }

                // No line break follows '>' here, unlike the element with child elements; the
                // escaped Value goes straight in as the content, and a null Value writes nothing
                // between the tags.
                sbXml.Write('>');

                if (m_Value != null)    sbXml.WriteEscaped(m_Value);

                sbXml.__WriteXEnd(sTag);
            }
        }

        public static DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_SR_REF FromXml(string sXml)
        {
            IntegrityCheck.Verify();

            // The scanner is given the root name ROOT-DATA-PROTOTYPE-IN-SR-REF rather than the
            // type name xsi:type carries. It is disposed when ScanXml returns, and the end-tag
            // flag is discarded.
            using (XmlScanHelp s = new XmlScanHelp(sXml, "ROOT-DATA-PROTOTYPE-IN-SR-REF", false))
            {
                bool bScanEndTag;
                return ScanXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts just past the element name, like the child ScanXml calls in the port-interface
        /// class. There are no child elements: the text content goes to Value, and when bScanEndTag
        /// is true the caller handles what follows.
        /// </summary>
        internal static unsafe DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_SR_REF ScanXml(XmlScanHelp s, out bool bScanEndTag)
        {
            DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_SR_REF o = new DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_SR_REF();
            bool
                __HavAttr_DEST = false
, __HavAttr_S = false
, __HavAttr_T = false
, __HavAttr_BASE = false
, __HavAttr_BLUEPRINT_VALUE = false
, __HavAttr_INDEX = false;

            while (true)
            {
                s.SkipWhitespace();
                // Sixteen characters cover the longest test, 'BLUEPRINT-VALUE=', which is read as
                // four ulongs of four UTF-16 characters each.
                s.Ensure(16);

                // Each name test includes the '=', so a longer name sharing the prefix falls
                // through. DEST advances 5 characters, INDEX 6 and BLUEPRINT-VALUE 16.
                s.CurrentAttr = @"DEST";
                if (*(ulong*)(s.pXml + s.i) == 0x0054_0053_0045_0044UL /* DEST */ &&
                    *(ushort*)(s.pXml + s.i + 4) == '=')
                {
                    s.i += 5;

                    if (__HavAttr_DEST)  { throw new XmlScanException(Error.MultipleAttrib, s.CurrentAttr, s.Current); }
                    // ReadEnumAttr maps the text through the same table WriteXmlElement indexes by
                    // the enum's int value.
                    o.m_DEST = (AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumAttr(EnumHash.s_Hash_AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM);
                    __HavAttr_DEST = true;
                    continue;
                }

                s.CurrentAttr = @"S";
                if (*(uint*)(s.pXml + s.i) == 0x003D_0053u /* S= */)
                {
                    s.i += 2;

                    if (__HavAttr_S)  { throw new XmlScanException(Error.MultipleAttrib, s.CurrentAttr, s.Current); }
                    o.m_S = s.ReadAttrValue();
                    __HavAttr_S = true;
                    continue;
                }

                s.CurrentAttr = @"T";
                if (*(uint*)(s.pXml + s.i) == 0x003D_0054u /* T= */)
                {
                    s.i += 2;

                    if (__HavAttr_T)  { throw new XmlScanException(Error.MultipleAttrib, s.CurrentAttr, s.Current); }
                    o.m_T = s.ReadAttrValue();
                    __HavAttr_T = true;
                    continue;
                }

                s.CurrentAttr = @"BASE";
                if (*(ulong*)(s.pXml + s.i) == 0x0045_0053_0041_0042UL /* BASE */ &&
                    *(ushort*)(s.pXml + s.i + 4) == '=')
                {
                    s.i += 5;

                    if (__HavAttr_BASE)  { throw new XmlScanException(Error.MultipleAttrib, s.CurrentAttr, s.Current); }
                    o.m_BASE = s.ReadAttrValue();
                    __HavAttr_BASE = true;
                    continue;
                }

                s.CurrentAttr = @"BLUEPRINT-VALUE";
                if (*(ulong*)(s.pXml + s.i) == 0x0045_0055_004C_0042UL /* BLUE */ &&
                    *(ulong*)(s.pXml + s.i + 4) == 0x004E_0049_0052_0050UL /* PRIN */ &&
                    *(ulong*)(s.pXml + s.i + 8) == 0x0041_0056_002D_0054UL /* T-VA */ &&
                    *(ulong*)(s.pXml + s.i + 12) == 0x003D_0045_0055_004CUL /* LUE= */)
                {
                    s.i += 16;

                    if (__HavAttr_BLUEPRINT_VALUE)  { throw new XmlScanException(Error.MultipleAttrib, s.CurrentAttr, s.Current); }
                    o.m_BLUEPRINT_VALUE = s.ReadAttrValue();
                    __HavAttr_BLUEPRINT_VALUE = true;
                    continue;
                }

                s.CurrentAttr = @"INDEX";
                if (*(ulong*)(s.pXml + s.i) == 0x0045_0044_004E_0049UL /* INDE */ &&
                    *(uint*)(s.pXml + s.i + 4) == 0x003D_0058u /* X= */)
                {
                    s.i += 6;

                    if (__HavAttr_INDEX)  { throw new XmlScanException(Error.MultipleAttrib, s.CurrentAttr, s.Current); }
                    o.m_INDEX = s.ReadAttrValue();
                    __HavAttr_INDEX = true;
                    continue;
                }

                // '>' or '/>' ends the loop; anything else is treated as an unknown attribute and
                // skipped.
                if (*(ushort*)(s.pXml + s.i) == '>' ||
                    *(ushort*)(s.pXml + s.i) == '/' && *(ushort*)(s.pXml + s.i + 1) == '>')  { break; }

                s.SkipUnknownAttr();
            }

            s.CurrentAttr = null;

            // DEST is the only required attribute. The check runs after the whole attribute list,
            // so DEST may appear anywhere in it.
            if (!__HavAttr_DEST)  throw new XmlScanException(Error.MissingAttrib, "DATA-PROTOTYPE-IN-SENDER-RECEIVER-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-IN-SR-REF", s.Current);

            bScanEndTag = true;
            // '>' means text content follows; otherwise ScanTagEnd decides, and false leaves Value
            // null.
            if (*(ushort*)(s.pXml + s.i) == '>')  s.i++;
            else                                  bScanEndTag = s.ScanTagEnd();

            if (bScanEndTag)
            {
                // Value joins the two reads, ReadText's result first and then what
                // ReadTextToEndTag returns.
                var __sValue = s.ReadText();
                o.m_Value = __sValue + s.ReadTextToEndTag();
            }

            // Whitespace is skipped before returning, whether or not text was read.
            s.SkipWhitespace();

            return o;
        }
    }
}
