/*
 * Reads and writes the DATA-PROTOTYPE-IN-PORT-INTERFACE-REF XML element, which has optional S and
 * T attributes and two optional children, TAG-ID and DATA-PROTOTYPE-IREF. ToXml and
 * WriteXmlElement emit the start tag, then the attributes, then each non-null child in that order,
 * handing each child to its own ToXml. FromXml wraps a string in a scanner and calls ScanXml.
 * ScanXml reads the attributes, then the children in the same fixed order, passing each child to
 * its type's ScanXml and consuming that child's closing tag itself. It leaves the element's own
 * end tag to its caller and reports through bScanEndTag whether one follows.
 */
using XmlScanHelp = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_PORT_INTERFACE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REF : ARObjectBase
    {
        protected POSITIVE_INTEGER                                       m_TAG_ID;
        protected DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF
                                                                         m_DATA_PROTOTYPE_IREF;

        public POSITIVE_INTEGER                           TAG_ID                   { get { return m_TAG_ID;                    }
                                                                                     set { m_TAG_ID                   = value; } }
        public DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF
                                                          DATA_PROTOTYPE_IREF      { get { return m_DATA_PROTOTYPE_IREF;       }
                                                                                     set { m_DATA_PROTOTYPE_IREF      = value; } }

        /// <summary>
        /// Writes the element and then a CRLF; WriteXmlElement on its own writes no line break
        /// after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            IntegrityCheck.Verify();

            WriteXmlElement(sbXml, sTag, sType);

            sbXml.Write('\r', '\n');
        }

        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to __PrepareWriteStream: fixed amounts plus 8 per character of
            // S and T. For a 10-character tag, a 3-character S and no T it is 5+10+5+24+5+0+36+12
            // = 97.
            int nCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 36 + 12;

            sbXml.__PrepareWriteStream((uint)nCapacity);

            sbXml.Write('<');

            sbXml.Write(sTag);

            // xsi:type is written only when the caller's expected type differs from this element's
            // type, so a caller passing this type's own name gets no xsi:type.
            if (sType != "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF")
            {
                sbXml.Write(@" xsi:type=""DATA-PROTOTYPE-IN-PORT-INTERFACE-REF""");
            }

            if (m_S != null)   { sbXml.Write(@" S=""");
                                 sbXml.WriteEscaped(m_S);
                                 sbXml.Write('"'); }

            if (m_T != null)   { sbXml.Write(@" T=""");
                                 sbXml.WriteEscaped(m_T);
                                 sbXml.Write('"'); }

            sbXml.Write('>', '\r', '\n');

            // Children are written in the order ScanXml accepts them, TAG-ID before
            // DATA-PROTOTYPE-IREF; a null child is left out.
            if (m_TAG_ID != null)              { m_TAG_ID.ToXml(sbXml, "TAG-ID", "POSITIVE-INTEGER"); }

            if (this.m_DATA_PROTOTYPE_IREF != null)  { this.m_DATA_PROTOTYPE_IREF.ToXml(sbXml, "DATA-PROTOTYPE-IREF"); }

            sbXml.__WriteXEnd(sTag);
        }

        public static DATA_PROTOTYPE_IN_PORT_INTERFACE_REF FromXml(string sXml)
        {
            IntegrityCheck.Verify();

            // The scanner is disposed once ScanXml returns, and the end-tag flag is discarded.
            using (XmlScanHelp s = new XmlScanHelp(sXml, "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF", false))
            {
                bool bScanEndTag;
                return ScanXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just past the element name, as the child calls below show:
        /// s.i moves past '&lt;TAG-ID' before POSITIVE_INTEGER.ScanXml runs. Sets bScanEndTag to
        /// true when the element has content whose end tag the caller must consume.
        /// </summary>
        internal static unsafe DATA_PROTOTYPE_IN_PORT_INTERFACE_REF ScanXml(XmlScanHelp s, out bool bScanEndTag)
        {
            DATA_PROTOTYPE_IN_PORT_INTERFACE_REF o = new DATA_PROTOTYPE_IN_PORT_INTERFACE_REF();
            bool
                __HavAttr_S = false
, __HavAttr_T = false;

            // Each pass matches one attribute, in any order. A repeated attribute throws
            // MultipleAttrib, and an unrecognised one is skipped until '>' or '/>' ends the loop.
            while (true)
            {
                s.SkipWhitespace();
                s.Ensure(2);

                s.CurrentAttr = @"S";
                // One uint read compares two UTF-16 characters, the name and the '=', so 'S='
                // never matches a longer name that starts with S; Ensure(2) comes before the read.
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

                if (*(ushort*)(s.pXml + s.i) == '>' ||
                    *(ushort*)(s.pXml + s.i) == '/' && *(ushort*)(s.pXml + s.i + 1) == '>')  { break; }

                s.SkipUnknownAttr();
            }

            // Clears CurrentAttr so it no longer names the last attribute tried. A '>' means
            // content follows; otherwise ScanTagEnd decides, and false skips the children.
            s.CurrentAttr = null;
            bScanEndTag = true;
            if (*(ushort*)(s.pXml + s.i) == '>')  s.i++;
            else                                  bScanEndTag = s.ScanTagEnd();

            if (bScanEndTag)
            {
                // Children are optional and are accepted only in this order, each at most once.
                // The name is pushed onto TagStack before matching and popped after, whether or
                // not it matched.
                s.SkipWhitespace();

                s.Depth++; s.TagStack[s.Depth] = "TAG-ID";

                // Eight characters: '<', the six-character name and the one character IsNameEnd
                // inspects, so 'TAG-IDX' is not taken for TAG-ID.
                s.Ensure(8);

                if (*(ushort*)(s.pXml + s.i) == '<' &&
                    *(ulong*)(s.pXml + s.i + 1) == 0x002D_0047_0041_0054UL /* TAG- */ &&
                    *(uint*)(s.pXml + s.i + 5) == 0x0044_0049u /* ID */ &&
                    s.IsNameEnd(7))
                {
                    s.i += 7;

                    bool bTagIdEnd;
                    o.m_TAG_ID = POSITIVE_INTEGER.ScanXml(s, out bTagIdEnd);
                    // When the child's ScanXml reports content, this code consumes '</TAG-ID' and
                    // '>'. Ensure(9) covers those 2+6+1 characters, and s.i += 8 leaves s.i on the
                    // '>'.
                    if (bTagIdEnd)
                    {
                        s.Ensure(9);
                        if (*(uint*)(s.pXml + s.i) != 0x002F_003Cu /* </ */ ||
                            *(ulong*)(s.pXml + s.i + 2) != 0x002D_0047_0041_0054UL ||
                            *(uint*)(s.pXml + s.i + 6) != 0x0044_0049u)  s.NotEndErr("TAG-ID");
                        s.i += 8;
                        if (*(ushort*)(s.pXml + s.i) == '>')  s.i++;
                        else                                  s.ExpectedCloseErr();
                    }
                }

                s.Depth--;
                s.SkipWhitespace();
                s.Depth++; s.TagStack[s.Depth] = "DATA-PROTOTYPE-IREF";

                // Twenty-one characters: '<', the 19-character name and the one character
                // IsNameEnd inspects.
                s.Ensure(21);

                if (*(ushort*)(s.pXml + s.i) == '<' &&
                    *(ulong*)(s.pXml + s.i + 1) == 0x0041_0054_0041_0044UL /* DATA */ &&
                    *(ulong*)(s.pXml + s.i + 5) == 0x004F_0052_0050_002DUL /* -PRO */ &&
                    *(ulong*)(s.pXml + s.i + 9) == 0x0059_0054_004F_0054UL /* TOTY */ &&
                    *(ulong*)(s.pXml + s.i + 13) == 0x0049_002D_0045_0050UL /* PE-I */ &&
                    *(uint*)(s.pXml + s.i + 17) == 0x0045_0052u /* RE */ &&
                    *(ushort*)(s.pXml + s.i + 19) == 'F' &&
                    s.IsNameEnd(20))
                {
                    s.i += 20;

                    bool bIrefEnd;
                    o.m_DATA_PROTOTYPE_IREF = DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF.ScanXml(s, out bIrefEnd);
                    if (bIrefEnd)
                    {
                        // Twenty-two characters cover '</', the 19-character name and '>';
                        // advancing 21 leaves s.i on the '>'.
                        s.Ensure(22);
                        if (*(uint*)(s.pXml + s.i) != 0x002F_003Cu /* </ */ ||
                            *(ulong*)(s.pXml + s.i + 2) != 0x0041_0054_0041_0044UL ||
                            *(ulong*)(s.pXml + s.i + 6) != 0x004F_0052_0050_002DUL ||
                            *(ulong*)(s.pXml + s.i + 10) != 0x0059_0054_004F_0054UL ||
                            *(ulong*)(s.pXml + s.i + 14) != 0x0049_002D_0045_0050UL ||
                            *(uint*)(s.pXml + s.i + 18) != 0x0045_0052u ||
                            *(ushort*)(s.pXml + s.i + 20) != 'F')  s.NotEndErr("DATA-PROTOTYPE-IREF");
                        s.i += 21;
                        if (*(ushort*)(s.pXml + s.i) == '>')  s.i++;
                        else                                  s.ExpectedCloseErr();
                    }
                }

                s.Depth--;
            }

            // Trailing whitespace is skipped before returning, including when bScanEndTag is
            // false.
            s.SkipWhitespace();

            return o;
        }
    }
}
