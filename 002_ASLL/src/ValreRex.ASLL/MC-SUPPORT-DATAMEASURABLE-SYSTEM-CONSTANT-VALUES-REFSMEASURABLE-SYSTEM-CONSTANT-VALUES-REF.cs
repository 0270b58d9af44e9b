/*
 * Holds a reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes stored in base-class fields, and text content. The writer
 * emits the open tag with each non-null attribute escaped, adds xsi:type when the caller's
 * expected type differs from this one, then writes the text and the end tag. The reader loops over
 * attributes and matches each name by comparing raw characters. It rejects repeats, skips unknown
 * attributes and requires DEST, then reads the text when the element is not self-closing.
 */
using FromXmlContainer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF;
using System.Xml;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace ValreRex.ASLL
{
    public partial class MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF : ARRefBase
    {
        /// <summary>
        /// Index into EnumStrings.sw_systemconstant_value_set__subtypes_enumToXml; the parser
        /// throws MissingRequiredAttribute when DEST is absent.
        /// </summary>
        protected SW_SYSTEMCONSTANT_VALUE_SET__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text, written escaped between the tags. It stays null when the parsed element is
        /// self-closing.
        /// </summary>
        protected string m_Value;

        public SW_SYSTEMCONSTANT_VALUE_SET__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            ProtectionCheck.Verify();

            // The Inner method ends at the end tag; this public entry alone appends CRLF.
            this.ToXmlInner(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The capacity estimate allows eight output characters per input character of each
            // non-null optional attribute, plus fixed amounts for names, quotes and brackets. For
            // a 37-character tag with every optional attribute null it comes to 225; an S of "ab"
            // adds 16, giving 241.
            int kLength = 5 + sTag.Length + 8 + 27
                 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0)
                 + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0)
                 + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0)
                 + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)
                 + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0)
                 + 90 + 12;
            sbXml.EnsureCapacity((uint)kLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the type the caller expects is not this class's own
            // type name.
            if (sType != "MC-SUPPORT-DATAMEASURABLE-SYSTEM-CONSTANT-VALUES-REFSMEASURABLE-SYSTEM-CONSTANT-VALUES-REF")
            {
                sbXml.Append(@" xsi:type=""MC-SUPPORT-DATAMEASURABLE-SYSTEM-CONSTANT-VALUES-REFSMEASURABLE-SYSTEM-CONSTANT-VALUES-REF""");
            }
            sbXml.Append(" DEST=\"");
            if (this.m_DEST < (SW_SYSTEMCONSTANT_VALUE_SET__SUBTYPES_ENUM)1)
                sbXml.AppendRaw(EnumStrings.sw_systemconstant_value_set__subtypes_enumToXml[(int)this.m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is emitted only when non-null, so an empty string yields
            // attr="" while null leaves the attribute out.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(this.m_BASE);
                sbXml.Append('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(this.m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value leaves nothing between the open tag and the end tag.
            if (this.m_Value != null)
            {
                sbXml.AppendEscaped(this.m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        public static MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF FromXml(string sXml)
        {
            ProtectionCheck.Verify();

            using (FromXmlContainer hXmlContainer = new FromXmlContainer(sXml, "MEASURABLE-SYSTEM-CONSTANT-VALUES-REF", false))
            {
                bool scanEndTag;
                return FromXmlInner(hXmlContainer, out scanEndTag);
            }
        }

        internal static unsafe MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF FromXmlInner(FromXmlContainer s, out bool scanEndTag)
        {
            MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF instance = new MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF();

            // One flag per attribute; a second occurrence of the same attribute throws
            // DuplicateItem instead of overwriting the first value.
            bool __Founddest = false;
            bool __Foundm_S = false;
            bool __Foundm_T = false;
            bool __Foundm_BASE = false;
            bool __Foundm_BLUEPRINT_VALUE = false;
            bool __Foundm_INDEX = false;

            while (true)
            {
                s.SkipWhitespace();

                // 16 characters are buffered because the longest comparison below reads 16 and
                // advances by 16.
                s.EnsureCapacity(16);
                char* p = (char*)s.pBuffer + s.nPos;
                // Records which attribute is being tried before each test; it is reset to null
                // after the loop.
                s.sAttributeName = "DEST";
                // Each multi-letter test first checks a single character as a quick filter, then
                // compares the name and its '=' in packed blocks. On a match the position advances
                // by the name length plus one, for example 5 here.
                if (p[1] == 'E' && (*(long*)p - 0x0054005300450044L | (long)(p[4] - '=')) == 0L)
                {
                    s.nPos += 5u;

                    if (__Founddest)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateItem, "DEST", s.ErrorPosition);
                    // ReadEnumAttribute looks the quoted value up in the same string table the
                    // writer uses and returns its index, which is cast to the enum.
                    instance.m_DEST = (SW_SYSTEMCONSTANT_VALUE_SET__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumStrings.sw_systemconstant_value_set__subtypes_enumToXml);
                    __Founddest = true;
                    continue;
                }
                s.sAttributeName = "S";
                // A one-letter name and its '=' fit in a single 32-bit read, so one comparison
                // suffices and the advance is 2.
                if (*(uint*)p == 0x003D0053u)
                {
                    s.nPos += 2u;

                    if (__Foundm_S)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateItem, "S", s.ErrorPosition);
                    instance.m_S = s.ReadAttributeValue();
                    __Foundm_S = true;
                    continue;
                }
                s.sAttributeName = "T";
                if (*(uint*)p == 0x003D0054u)
                {
                    s.nPos += 2u;

                    if (__Foundm_T)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateItem, "T", s.ErrorPosition);
                    instance.m_T = s.ReadAttributeValue();
                    __Foundm_T = true;
                    continue;
                }
                s.sAttributeName = "BASE";
                if (p[1] == 'A' && (*(long*)p - 0x0045005300410042L | (long)(p[4] - '=')) == 0L)
                {
                    s.nPos += 5u;

                    if (__Foundm_BASE)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateItem, "BASE", s.ErrorPosition);
                    instance.m_BASE = s.ReadAttributeValue();
                    __Foundm_BASE = true;
                    continue;
                }
                s.sAttributeName = "BLUEPRINT-VALUE";
                if (p[1] == 'L' && (*(long*)p - 0x00450055004C0042L | *(long*)(p + 4) - 0x004E004900520050L |
                    *(long*)(p + 8) - 0x00410056002D0054L | *(long*)(p + 12) - 0x003D00450055004CL) == 0L)
                {
                    s.nPos += 16u;

                    if (__Foundm_BLUEPRINT_VALUE)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateItem, "BLUEPRINT-VALUE", s.ErrorPosition);
                    instance.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    __Foundm_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.sAttributeName = "INDEX";
                if (p[1] == 'N' && (*(long*)p - 0x00450044004E0049L | (long)*(uint*)(p + 4) - 0x003D0058L) == 0L)
                {
                    s.nPos += 6u;

                    if (__Foundm_INDEX)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateItem, "INDEX", s.ErrorPosition);
                    instance.m_INDEX = s.ReadAttributeValue();
                    __Foundm_INDEX = true;
                    continue;
                }
                // The loop ends at '>' or '/>'; any other attribute is unrecognized and is skipped
                // rather than rejected.
                if (p[0] == '>' || p[0] == '/' && p[1] == '>')
                    break;

                s.SkipAttribute();
            }
            s.sAttributeName = null;
            // DEST is the only required attribute, and its absence is reported with the element's
            // type name.
            if (!(__Founddest))
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingRequiredAttribute, "MC-SUPPORT-DATAMEASURABLE-SYSTEM-CONSTANT-VALUES-REFSMEASURABLE-SYSTEM-CONSTANT-VALUES-REF", s.ErrorPosition);

            scanEndTag = true;
            if (*((char*)s.pBuffer + s.nPos) == '>')
            {
                s.nPos++;
            }
            else
            {
                // The text variant of the start-tag scan; when it returns false the element had no
                // content and Value stays null.
                scanEndTag = s.ScanStartTagEndForText();
            }
            if (scanEndTag)
            {
                // The text is read in two parts, ReadText and then ReadTextRest, and the parts are
                // joined into Value.
                string str = s.ReadText();
                instance.m_Value = str + s.ReadTextRest();
                s.SkipWhitespace();

            }
            else
            {
                s.SkipWhitespace();
            }
            return instance;
        }

        public MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF()
        {
        }
    }
}

#pragma warning restore 1591
