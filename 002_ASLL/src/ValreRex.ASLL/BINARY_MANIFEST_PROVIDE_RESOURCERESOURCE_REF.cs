using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_REF;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Reference element with a mandatory DEST enum attribute and a text value; it is written with
    /// the optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and read back by a
    /// hand-rolled attribute scanner.
    /// </summary>
    public class BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_REF : ARRefBase
    {
        #region PROPERTIES
        /// <summary>
        /// Serialized by using its integer value as an index into
        /// Enums.CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES, and parsed back with that same table.
        /// </summary>
        protected CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM m_DEST;
        public CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Element text content; when null, ToXmlInner writes no text between the start and end
        /// tags, and FromXml leaves it null when no inner text or end tag is scanned.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion PROPERTIES

        #region OVERRIDES
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            ToXmlInner(sbXml, sTag, sType);
            // The line break comes only from ToXml, so a caller that needs the element without it
            // can use ToXmlInner.
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate reserved before writing: each optional string counts as length <<
            // 3, so a 10-character S adds 5 + 80, and a null string adds only its fixed term.
            var i = 5 + sTag.Length + 8 + 42
                  + 5 + (m_S == null ? 0 : m_S.Length << 3)
                  + 5 + (m_T == null ? 0 : m_T.Length << 3)
                  + 8 + (m_BASE == null ? 0 : m_BASE.Length << 3)
                  + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length << 3)
                  + 9 + (m_INDEX == null ? 0 : m_INDEX.Length << 3)
                  + 44 + 12;
            sbXml.EnsureCapacity((uint)i);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // own type name.
            if (sType != "BINARY-MANIFEST-PROVIDE-RESOURCERESOURCE-REF")
            {
                sbXml.Append(@" xsi:type=""BINARY-MANIFEST-PROVIDE-RESOURCERESOURCE-REF""");
            }

            // Attributes.
            sbXml.Append(" DEST=\"");
            // Only values below 3 index the names table; any other value writes an empty DEST=""
            // rather than failing.
            if ((int)m_DEST < 3)
            {
                sbXml.AppendAscii(Enums.CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES[(int)m_DEST]);
            }
            sbXml.Append('"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }

            // Inner text.
            sbXml.Append('>');
            // A null value writes nothing, while an empty string also writes nothing but is still
            // a set value.
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }

        public static BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_REF FromXml(string sXml)
        {
            Guard.Check();
            // The using block disposes the scanner once parsing finishes, including when a scan
            // exception is thrown.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "RESOURCE-REF", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Loops over the attributes of an element whose start tag has already been scanned: it
        /// tries each known name at the cursor, advances s.n past the name and '=', rejects a
        /// repeated name with DUPLICATE, then reads the value. bScanEndTag tells the caller whether
        /// inner text and an end tag were consumed.
        /// </summary>
        internal static unsafe BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_REF _this = new BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_REF();
            bool seen_DEST = false, seen_S = false, seen_T = false, seen_BASE = false, seen_BLUEPRINT_VALUE = false, seen_INDEX = false;
            for (; ; )
            {
                s.ScanWhitespace();
                // The longest test below reads 16 characters starting at c, so at least that many
                // must be available.
                s.EnsureCapacity(16);
                char* c = s.pText + s.n;
                s.Tag = "DEST";
                // A single-character test on c[1] rejects most attributes before the 64-bit read
                // compares four UTF-16 characters at once; the '=' must follow the name directly,
                // so "DEST =" does not match here and goes to ScanUnknownAttribute.
                if (c[1] == 'E' && *(long*)c == 0x0054005300450044L && c[4] == '=') //DEST=
                {
                    s.n += 5;
                    if (seen_DEST)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "DEST", s.fileName);
                    // s.Scan maps the quoted value to a position in the names table, and that
                    // position is cast to the enum.
                    _this.m_DEST = (CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM)s.Scan(Enums.CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES);
                    seen_DEST = true;
                    continue;
                }
                s.Tag = "S";
                // The check for '=' right after the letter keeps longer names that begin with S
                // from matching this branch.
                if (c[0] == 'S' && c[1] == '=') //S=
                {
                    s.n += 2;
                    if (seen_S)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "S", s.fileName);
                    _this.m_S = s.ScanAttributeValueString();
                    seen_S = true;
                    continue;
                }
                s.Tag = "T";
                if (c[0] == 'T' && c[1] == '=') //T=
                {
                    s.n += 2;
                    if (seen_T)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "T", s.fileName);
                    _this.m_T = s.ScanAttributeValueString();
                    seen_T = true;
                    continue;
                }
                s.Tag = "BASE";
                if (c[1] == 'A' && *(long*)c == 0x0045005300410042L && c[4] == '=') //BASE=
                {
                    s.n += 5;
                    if (seen_BASE)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "BASE", s.fileName);
                    _this.m_BASE = s.ScanAttributeValueString();
                    seen_BASE = true;
                    continue;
                }
                s.Tag = "BLUEPRINT-VALUE";
                if (c[1] == 'L'
                    && *(long*)c == 0x00450055004C0042L          //BLUE
                    && *(long*)(c + 4) == 0x004E004900520050L    //PRIN
                    && *(long*)(c + 8) == 0x00410056002D0054L    //T-VA
                    && *(long*)(c + 12) == 0x003D00450055004CL)  //LUE=
                {
                    // Skips all 16 characters: the 15-character name plus '='.
                    s.n += 16;
                    if (seen_BLUEPRINT_VALUE)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "BLUEPRINT-VALUE", s.fileName);
                    _this.m_BLUEPRINT_VALUE = s.ScanAttributeValueString();
                    seen_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.Tag = "INDEX";
                if (c[1] == 'N' && *(long*)c == 0x00450044004E0049L && c[4] == 'X' && c[5] == '=') //INDEX=
                {
                    s.n += 6;
                    if (seen_INDEX)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "INDEX", s.fileName);
                    _this.m_INDEX = s.ScanAttributeValueString();
                    seen_INDEX = true;
                    continue;
                }
                // && binds tighter than ||, so the loop ends on '>' or on "/>".
                if (c[0] == '>' || c[0] == '/' && c[1] == '>')
                    break;
                // Unrecognized attributes are handed to the scanner instead of stopping the parse.
                s.ScanUnknownAttribute();
            }
            s.Tag = null; bScanEndTag = true;
            // DEST is the only mandatory attribute; the error names the element type, not the
            // attribute.
            if (!seen_DEST)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MISSING_MANDATORY_TAG, "BINARY-MANIFEST-PROVIDE-RESOURCERESOURCE-REF", s.fileName);

            // Attributes complete.
            if (s.pText[s.n] == '>')
            {
                ++s.n; // Skip '>'
            }
            else
            {
                // For anything other than '>', ScanTagClose handles the rest of the tag, and its
                // result decides whether inner text and an end tag are still read.
                bScanEndTag = s.ScanTagClose(); // /> or parse end tag.
            }
            if (bScanEndTag)
            {
                //Inner text, if any, and end tag.
                var str0 = s.ScanInnerText();
                // The value is the inner text joined with whatever ScanEndTag returns, so text
                // that ScanInnerText stops short of is not lost.
                _this.m_Value = (str0 + s.ScanEndTag());
                s.ScanWhitespace();
            }
            else
                s.ScanWhitespace();
            return _this;
        }
        #endregion OVERRIDES
    }
}
