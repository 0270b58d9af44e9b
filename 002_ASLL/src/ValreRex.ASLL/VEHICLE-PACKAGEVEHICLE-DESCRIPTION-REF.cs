/*
 * Reads and writes one XML reference element whose required DEST attribute is an enumeration value
 * and whose text content is kept as a string. ToXml and ToXmlContent reserve an estimated buffer
 * size, then emit the start tag, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes,
 * the escaped text and the end tag. FromXml builds a scanner over a string and passes it to the
 * static reader. The reader matches attribute names character by character at the scan position,
 * rejects repeated names, skips unknown ones, and then collects the element text.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VEHICLE_PACKAGEVEHICLE_DESCRIPTION_REF;
using static ValreRex.Xml.Dialects.File_VEHICLE_PACKAGEVEHICLE_DESCRIPTION_REF.T2EnumStrings;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class VEHICLE_PACKAGEVEHICLE_DESCRIPTION_REF : ARRefBase
    {
        /************************************************(      Content       )***************************************************/

        protected DOCUMENTATION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; when null, the element is written with an empty body.
        /// </summary>
        protected string m_Value;

        public DOCUMENTATION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /************************************************( Generated functions )***************************************************/
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            _ = (OOPUtils.XmlEnter.Value);
            ToXmlContent(sbXml, sTag, sType);
            // The line break is added only here, so calling ToXmlContent directly leaves the
            // writer right after the end tag.
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size passed to Require: fixed attribute text plus eight units per character of each
            // optional string. For the tag "REF" with only S="ab" set, this is 8 + 8 + 13 + (5 +
            // 16) + 5 + 8 + 19 + 9 + 50 = 141.
            int iLen =
                (5 + sTag.Length) +                                           // <TAG
                8 +                                                           // xsi:type
                13 +                                                          // DEST="ENUM"
                (5 + (m_S == null ? 0 : m_S.Length * 8)) +                    // S="???"
                (5 + (m_T == null ? 0 : m_T.Length * 8)) +                    // T="???"
                (8 + (m_BASE == null ? 0 : m_BASE.Length * 8)) +              // BASE="???"
                (19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)) + // BLUEPRINT-VALUE="???"
                (9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)) +            // INDEX="???"
                38 + 12;                                                      // >...</TAG>\r\n

            sbXml.Require((uint)iLen);
            sbXml.Add('<');
            sbXml.Add(sTag);

            // The xsi:type attribute is written only when the type name the caller expects differs
            // from this element's own type name.
            if (sType != "VEHICLE-PACKAGEVEHICLE-DESCRIPTION-REF")
                sbXml.Add(" xsi:type=\"VEHICLE-PACKAGEVEHICLE-DESCRIPTION-REF\"");

            // DEST is always written because it is the one attribute the reader requires.
            sbXml.Add(" DEST=\"");
            if ((int)m_DEST < 1) sbXml.Prehashed(DOCUMENTATION__SUBTYPES_ENUM_list[(int)m_DEST]);
            sbXml.Add('"');

            // Optional attributes appear only when they are non-null, and their values pass
            // through AddEscaped. An empty string still writes the attribute, with an empty value.
            if (m_S != null) {
                sbXml.Add(" S=\"");
                sbXml.AddEscaped(m_S);
                sbXml.Add('"');
            }

            if (m_T != null) {
                sbXml.Add(" T=\"");
                sbXml.AddEscaped(m_T);
                sbXml.Add('"');
            }

            if (m_BASE != null) {
                sbXml.Add(" BASE=\"");
                sbXml.AddEscaped(m_BASE);
                sbXml.Add('"');
            }

            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddEscaped(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }

            if (m_INDEX != null) {
                sbXml.Add(" INDEX=\"");
                sbXml.AddEscaped(m_INDEX);
                sbXml.Add('"');
            }

            sbXml.Add('>');

            if (m_Value != null)
                sbXml.AddEscaped(m_Value);

            // The end tag is built as a new concatenated string rather than added in parts.
            sbXml.Add("</" + sTag + ">");
        }

        public static VEHICLE_PACKAGEVEHICLE_DESCRIPTION_REF FromXml(string sXml)
        {
            _ = (OOPUtils.XmlEnter.Value);
            // The scanner is disposed when the using block ends, after the item is fully read.
            // This entry point has no use for the end-tag flag, so it is discarded.
            using (XmlParser parser = new XmlParser(sXml, "VEHICLE-DESCRIPTION-REF", false))
            {
                bool bScanEndTag;
                return VEHICLE_PACKAGEVEHICLE_DESCRIPTION_REF_FromXml(parser, out bScanEndTag);
            }
        }

        internal static unsafe VEHICLE_PACKAGEVEHICLE_DESCRIPTION_REF VEHICLE_PACKAGEVEHICLE_DESCRIPTION_REF_FromXml(XmlParser p, out bool bScanEndTag)
        {
            VEHICLE_PACKAGEVEHICLE_DESCRIPTION_REF Item = new VEHICLE_PACKAGEVEHICLE_DESCRIPTION_REF();

            // One flag per attribute, set on first read, so that a repeated name throws
            // DoubleAttributes and a missing DEST can be detected after the loop.
            bool ATTR_DEST = false;
            bool ATTR_S = false;
            bool ATTR_T = false;
            bool ATTR_BASE = false;
            bool ATTR_BLUEPRINT_VALUE = false;
            bool ATTR_INDEX = false;

            while (true)
            {
                p.SkipWS();
                // Sixteen characters are needed because the longest probe, BLUEPRINT-VALUE=, reads
                // p.c[iScan] through p.c[iScan + 15].
                p.Require(16);

                // parsing all attribute vars

                p.TagAttrName = "DEST";
                // Each probe requires '=' directly after the name, so a name followed by a space
                // matches nothing and falls through to SkipUnknownAttribute.
                if ((p.c[p.iScan] == (ushort)'D') && (p.c[p.iScan + 1] == (ushort)'E') && (p.c[p.iScan + 2] == (ushort)'S') && (p.c[p.iScan + 3] == (ushort)'T') && (p.c[p.iScan + 4] == (ushort)'='))
                {
                    p.iScan += 5;
                    if (ATTR_DEST) throw new XmlScanException(Error.DoubleAttributes, "DEST", p.iLine);
                    // GetEnum matches the quoted value against the same string table the writer
                    // uses, and the result is cast back to the enum.
                    Item.m_DEST = (DOCUMENTATION__SUBTYPES_ENUM)p.GetEnum(DOCUMENTATION__SUBTYPES_ENUM_list);
                    ATTR_DEST = true;
                    continue;
                }

                p.TagAttrName = "S";
                if ((p.c[p.iScan] == (ushort)'S') && (p.c[p.iScan + 1] == (ushort)'='))
                {
                    p.iScan += 2;
                    if (ATTR_S) throw new XmlScanException(Error.DoubleAttributes, "S", p.iLine);
                    Item.m_S = p.GetText();
                    ATTR_S = true;
                    continue;
                }

                p.TagAttrName = "T";
                if ((p.c[p.iScan] == (ushort)'T') && (p.c[p.iScan + 1] == (ushort)'='))
                {
                    p.iScan += 2;
                    if (ATTR_T) throw new XmlScanException(Error.DoubleAttributes, "T", p.iLine);
                    Item.m_T = p.GetText();
                    ATTR_T = true;
                    continue;
                }

                p.TagAttrName = "BASE";
                // BASE is tried before BLUEPRINT-VALUE. Both start with 'B' and differ at the
                // second character, 'A' versus 'L'.
                if ((p.c[p.iScan] == (ushort)'B') && (p.c[p.iScan + 1] == (ushort)'A') && (p.c[p.iScan + 2] == (ushort)'S') && (p.c[p.iScan + 3] == (ushort)'E') && (p.c[p.iScan + 4] == (ushort)'='))
                {
                    p.iScan += 5;
                    if (ATTR_BASE) throw new XmlScanException(Error.DoubleAttributes, "BASE", p.iLine);
                    Item.m_BASE = p.GetText();
                    ATTR_BASE = true;
                    continue;
                }

                p.TagAttrName = "BLUEPRINT-VALUE";
                if ((p.c[p.iScan] == (ushort)'B') && (p.c[p.iScan + 1] == (ushort)'L') && (p.c[p.iScan + 2] == (ushort)'U') && (p.c[p.iScan + 3] == (ushort)'E') &&
                    (p.c[p.iScan + 4] == (ushort)'P') && (p.c[p.iScan + 5] == (ushort)'R') && (p.c[p.iScan + 6] == (ushort)'I') && (p.c[p.iScan + 7] == (ushort)'N') &&
                    (p.c[p.iScan + 8] == (ushort)'T') && (p.c[p.iScan + 9] == (ushort)'-') && (p.c[p.iScan + 10] == (ushort)'V') && (p.c[p.iScan + 11] == (ushort)'A') &&
                    (p.c[p.iScan + 12] == (ushort)'L') && (p.c[p.iScan + 13] == (ushort)'U') && (p.c[p.iScan + 14] == (ushort)'E') && (p.c[p.iScan + 15] == (ushort)'='))
                {
                    p.iScan += 16;
                    if (ATTR_BLUEPRINT_VALUE) throw new XmlScanException(Error.DoubleAttributes, "BLUEPRINT-VALUE", p.iLine);
                    Item.m_BLUEPRINT_VALUE = p.GetText();
                    ATTR_BLUEPRINT_VALUE = true;
                    continue;
                }

                p.TagAttrName = "INDEX";
                if ((p.c[p.iScan] == (ushort)'I') && (p.c[p.iScan + 1] == (ushort)'N') && (p.c[p.iScan + 2] == (ushort)'D') && (p.c[p.iScan + 3] == (ushort)'E') && (p.c[p.iScan + 4] == (ushort)'X') && (p.c[p.iScan + 5] == (ushort)'='))
                {
                    p.iScan += 6;
                    if (ATTR_INDEX) throw new XmlScanException(Error.DoubleAttributes, "INDEX", p.iLine);
                    Item.m_INDEX = p.GetText();
                    ATTR_INDEX = true;
                    continue;
                }

                // Both '>' and '/>' end the attribute list. Anything else that matched no known
                // name is skipped as an unknown attribute, and the loop runs again.
                if (p.c[p.iScan] == (ushort)'>') break;
                if ((p.c[p.iScan] == (ushort)'/') && (p.c[p.iScan + 1] == (ushort)'>')) break;

                p.SkipUnknownAttribute();
            }

            p.TagAttrName = null;

            // DEST is the only required attribute. The check runs after the loop, so attribute
            // order does not matter.
            if (!ATTR_DEST) throw new XmlScanException(Error.MissingAttribue, "VEHICLE-PACKAGEVEHICLE-DESCRIPTION-REF", p.iLine);

            bScanEndTag = true;
            // Only a plain '>' is consumed here. In the other cases, SkipUnknownElements returns
            // whether text and an end tag remain to be read.
            if (p.c[p.iScan] == '>') p.iScan++;
            else bScanEndTag = p.SkipUnknownElements();

            if (bScanEndTag)
            {
                string s = p.GetTextNode();
                // The stored value is the first text node followed by the string that
                // FindElementEnd returns as it moves to the element's end.
                Item.m_Value = s + p.FindElementEnd();
                p.SkipWS();
            }
            else
                p.SkipWS();

            // bScanEndTag tells the caller which of the two paths above was taken.
            return Item;
        }
    }
}
