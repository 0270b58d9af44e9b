/*
 * Same structure as its sibling for application array elements. Here DEST holds an implementation
 * data type element subtype, and the string attributes and text content are the same. Writing goes
 * through ToXml and WriteXmlContent. Reading goes through FromXml, which opens a scanner over a
 * string, and ReadFromScanner, which can also take a scanner that is already positioned. When
 * reading, a missing DEST or a repeated known attribute throws, and unknown attributes are
 * skipped.
 */
using ValreRex.Xml.Dialects.File_INDEXED_ARRAY_ELEMENTIMPLEMENTATION_ARRAY_ELEMENT_REF;
using d.h;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class INDEXED_ARRAY_ELEMENTIMPLEMENTATION_ARRAY_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// DEST subtype, taken from the implementation data type element enum; it must be present
        /// when reading.
        /// </summary>
        protected IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text; stays null when no content section is read.
        /// </summary>
        protected string m_Value;

        public IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM DEST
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
        /// The guard check comes first; the trailing line break is added only by this public entry
        /// point.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();

            WriteXmlContent(sbXml, sTag, sType);

            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Same layout as the sibling's estimate but with 32 and 53 in place of 25 and 50. With
            // sTag "X" and all optional strings null it gives 157; each non-null string adds 8 per
            // character.
            int nSize = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 53 + 12;
            sbXml.Reserve((uint)nSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when sType differs from this element's type name.
            if (sType != "INDEXED-ARRAY-ELEMENTIMPLEMENTATION-ARRAY-ELEMENT-REF") sbXml.Append(" xsi:type=\"INDEXED-ARRAY-ELEMENTIMPLEMENTATION-ARRAY-ELEMENT-REF\"");
            sbXml.Append(" DEST=\"");
            // DEST is always emitted with quotes; its name comes from EnumNames only for values
            // below 1.
            if ((int)m_DEST < 1) sbXml.AppendRaw(EnumNames.ImplementationDataTypeElementSubtypes[(int)m_DEST]);
            sbXml.Append('"');
            // Optional strings are written escaped, only when non-null, in a fixed order.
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
            sbXml.Append('>');
            // Escaped text goes between the tags; a null Value still produces an explicit end tag.
            if (m_Value != null) sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }

        public static INDEXED_ARRAY_ELEMENTIMPLEMENTATION_ARRAY_ELEMENT_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();

            // The scanner is built over sXml and disposed after reading; the returned end-tag flag
            // is ignored.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "IMPLEMENTATION-ARRAY-ELEMENT-REF", false))
            {
                return ReadFromScanner(scanner, out bool bEndTag);
            }
        }

        internal static unsafe INDEXED_ARRAY_ELEMENTIMPLEMENTATION_ARRAY_ELEMENT_REF ReadFromScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            INDEXED_ARRAY_ELEMENTIMPLEMENTATION_ARRAY_ELEMENT_REF o = new INDEXED_ARRAY_ELEMENTIMPLEMENTATION_ARRAY_ELEMENT_REF();
            // Duplicate-detection flags, one per recognised attribute name.
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            while (true)
            {
                // Each pass starts after whitespace and reserves 16 characters, the widest span
                // the tests below read.
                s.SkipWhitespace();
                s.Reserve(16);
                s.CurrentAttribute = "DEST";
                // Each difference from a constant is zero only on an exact match, and ORing them
                // gives zero only when all match. The one-character test in front rules most names
                // out cheaply.
                if ((*(ushort*)(s.Buffer + (s._scanPos + 1) * 2) == 69) && ((*(long*)(s.Buffer + s._scanPos * 2) - 23644254530502724L) | (long)(uint)(*(ushort*)(s.Buffer + (s._scanPos + 4) * 2) - 61)) == 0)
                {
                    // Advances past the five compared characters before reading the enum value.
                    s._scanPos = (uint)(s._scanPos + 5);
                    // Throws on a second DEST rather than overwriting the first value.
                    if (bDest) throw new XmlScanException(Error.XML_ATTR_DUPLICATE, "DEST", s.xml);
                    o.m_DEST = (IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.ImplementationDataTypeElementSubtypes);
                    bDest = true;
                }
                else
                {
                    s.CurrentAttribute = "S";
                    // One 4-byte compare covers the two characters of this short name.
                    if (*(uint*)(s.Buffer + s._scanPos * 2) == 3997779)
                    {
                        s._scanPos = (uint)(s._scanPos + 2);
                        if (bS) throw new XmlScanException(Error.XML_ATTR_DUPLICATE, "S", s.xml);
                        o.m_S = s.ReadAttribute();
                        bS = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "T";
                        if (*(uint*)(s.Buffer + s._scanPos * 2) == 3997780)
                        {
                            s._scanPos = (uint)(s._scanPos + 2);
                            if (bT) throw new XmlScanException(Error.XML_ATTR_DUPLICATE, "T", s.xml);
                            o.m_T = s.ReadAttribute();
                            bT = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "BASE";
                            if ((*(ushort*)(s.Buffer + (s._scanPos + 1) * 2) == 65) && ((*(long*)(s.Buffer + s._scanPos * 2) - 19422129879580738L) | (long)(uint)(*(ushort*)(s.Buffer + (s._scanPos + 4) * 2) - 61)) == 0)
                            {
                                s._scanPos = (uint)(s._scanPos + 5);
                                if (bBase) throw new XmlScanException(Error.XML_ATTR_DUPLICATE, "BASE", s.xml);
                                o.m_BASE = s.ReadAttribute();
                                bBase = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                // Four 8-byte blocks, 16 characters in all, are compared; a match
                                // moves the position by 16.
                                if ((*(ushort*)(s.Buffer + (s._scanPos + 1) * 2) == 76) && ((*(long*)(s.Buffer + s._scanPos * 2) - 19422138470236226L) | (*(long*)(s.Buffer + (s._scanPos + 4) * 2) - 21955361721417808L) | (*(long*)(s.Buffer + (s._scanPos + 8) * 2) - 18296242856329300L) | (*(long*)(s.Buffer + (s._scanPos + 12) * 2) - 17170269937664076L)) == 0)
                                {
                                    s._scanPos = (uint)(s._scanPos + 16);
                                    if (bBlueprintValue) throw new XmlScanException(Error.XML_ATTR_DUPLICATE, "BLUEPRINT-VALUE", s.xml);
                                    o.m_BLUEPRINT_VALUE = s.ReadAttribute();
                                    bBlueprintValue = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "INDEX";
                                    // Six characters are compared (8-byte block plus 4-byte block)
                                    // before a 6-character advance.
                                    if ((*(ushort*)(s.Buffer + (s._scanPos + 1) * 2) == 78) && ((*(long*)(s.Buffer + s._scanPos * 2) - 19422065455923273L) | (long)(*(uint*)(s.Buffer + (s._scanPos + 4) * 2) - 3997784u)) == 0)
                                    {
                                        s._scanPos = (uint)(s._scanPos + 6);
                                        if (bIndex) throw new XmlScanException(Error.XML_ATTR_DUPLICATE, "INDEX", s.xml);
                                        o.m_INDEX = s.ReadAttribute();
                                        bIndex = true;
                                    }
                                    else
                                    {
                                        // The loop stops only on one of the two end forms; any
                                        // other unmatched attribute is passed over by
                                        // SkipAttribute.
                                        if ((*(ushort*)(s.Buffer + s._scanPos * 2) == 62) || ((*(ushort*)(s.Buffer + s._scanPos * 2) == 47) && (*(ushort*)(s.Buffer + (s._scanPos + 1) * 2) == 62))) break;
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            // Missing DEST throws CONF_NOT_INIT with this element's type name.
            if (!bDest) throw new XmlScanException(Error.CONF_NOT_INIT, "INDEXED-ARRAY-ELEMENTIMPLEMENTATION-ARRAY-ELEMENT-REF", s.xml);
            // Defaults to true; only the second end form lets ScanStartTagClose report whether
            // content follows.
            bScanEndTag = true;
            if (*(ushort*)(s.Buffer + s._scanPos * 2) == 62) s._scanPos++;
            else bScanEndTag = s.ScanStartTagClose();
            if (bScanEndTag)
            {
                // Pending text and the rest of the content are joined into Value.
                string sLeadingText = s.ReadPendingText();
                o.m_Value = sLeadingText + s.ReadContent();
                s.SkipWhitespace();
            }
            else
            {
                // Whitespace is skipped here too, so both paths leave the scanner at the next
                // token.
                s.SkipWhitespace();
            }
            return o;
        }
    }
}
