/*
 * Serializes and parses a reference element whose required DEST attribute holds an enum value,
 * whose optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes are kept as strings, and whose
 * text content is kept in Value. WriteXml always writes DEST, writes the other attributes only
 * when they are non-null, and puts the escaped text between the tags without line breaks. Scan
 * accepts the attributes in any order, rejects duplicates, skips unknown ones and throws when DEST
 * is missing. It then reads the text body unless the element is self-closing. Both directions map
 * DEST through the same EcuInstanceSubtypes name list.
 */
using ValreRex.Xml.Dialects.File_CAN_TP_ECUECU_INSTANCE_REF;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;
    
    /// <summary>
    /// <para>Reference to an ECU instance.</para>
    /// <para>Tags: atp.Status=draft</para>
    /// </summary>
    public class CAN_TP_ECUECU_INSTANCE_REF : ARRefBase
    {
        /// <summary>
        /// Enum value written as a token from EnumNames.Lists.EcuInstanceSubtypes and read back
        /// from the same list.
        /// </summary>
        protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; it stays null when the element is self-closing.
        /// </summary>
        protected string m_Value;
        public ECU_INSTANCE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>Write as an XML data to a stream buffer.</summary>
        /// <param name="sbXml">Output stream buffer.</param>
        /// <param name="sTag">Tag in the output XML-side.</param>
        /// <param name="sType">Type in the xsi:type attribute in the output XML-side; if null, the name is derived from the C# class name.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryRuntime.Guard.Instance.Check();
            WriteXml(sbXml, sTag, sType);
            // The CR LF comes after the end tag, so the element written through ToXml ends its
            // line.
            sbXml.Write('\r', '\n');
        }
        /// <summary>DO NOT USE</summary>
        /// <param name="sbXml">Output stream buffer.</param>
        /// <param name="sTag">Tag in the output XML-side.</param>
        /// <param name="sType">Type in the xsi:type attribute in the output XML-side; if null, the name is derived from the C# class name.</param>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reservation estimate, with 8 units per character of each optional string attribute;
            // m_Value is not counted here. Example: sTag "ECU-INSTANCE-REF" (16 chars) with every
            // optional attribute null gives 5+16+8+12+5+5+8+19+9+26+12 = 125.
            int nXmlBufferLength = (5 + sTag.Length +
                 8 + 12 +
                 5 + (m_S != null ? (m_S.Length * 8) : 0) +
                 5 + (m_T != null ? (m_T.Length * 8) : 0) +
                 8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) +
                 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) +
                 9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) +
                 26 + 12);
            sbXml.Reserve((uint)(nXmlBufferLength));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is left out only when sType equals the exact type name; a null sType still
            // writes it.
            if (sType != "CAN-TP-ECUECU-INSTANCE-REF")
            {
                sbXml.Write(" xsi:type=\"CAN-TP-ECUECU-INSTANCE-REF\"");
            }
            // DEST is always written, so Scan on the output never fails for a missing DEST.
            sbXml.Write(" DEST=\"");
            // A name is written only for values below 1, so value 0 gets its list entry and any
            // higher value leaves DEST empty.
            if (((int)m_DEST) < 1) sbXml.WriteToken(EnumNames.Lists.EcuInstanceSubtypes[(int)m_DEST]);
            sbXml.Write('"');
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('"');
            }
            // No line break follows '>', so the text sits directly between the tags and Scan reads
            // it back as-is.
            sbXml.Write('>');
            if (m_Value != null)
            {
                // A null Value writes an empty body, which Scan reads back as text rather than
                // null.
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>Read from an XML data; current position must point to the first character of the XML body content.</summary>
        /// <param name="sXml">&lt;ECU-INSTANCE-REF DEST="..."&gt;<strong><em>...</em></strong>&lt;/ECU-INSTANCE-REF&gt;</param>
        /// <returns>The new instance</returns>
        public static CAN_TP_ECUECU_INSTANCE_REF FromXml(string sXml)
        {
            LibraryRuntime.Guard.Instance.Check();
            // The scanner expects ECU-INSTANCE-REF as the root name, and the using block disposes
            // it after Scan returns or throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ECU-INSTANCE-REF", false))
            {
                bool bEndTag;
                return Scan(s, out bEndTag);
            }
        }

        /// <summary>DO NOT USE</summary>
        /// <param name="s">XML scanner input</param>
        /// <param name="bScanEndTag">Output flag telling whether the end tag has been parsed</param>
        /// <returns>The new instance</returns>
        internal static unsafe CAN_TP_ECUECU_INSTANCE_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Precondition: the position is just past the element name, at the start of its
            // attributes.
            CAN_TP_ECUECU_INSTANCE_REF rv = new CAN_TP_ECUECU_INSTANCE_REF();
            bool DEST = false, S = false, T = false, BASE = false, BLUEPRINT_VALUE = false, INDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // 16 units is the widest read in this loop: the four longs of the BLUEPRINT-VALUE
                // test.
                s.Reserve(16);
                s.CurrentAttribute = "DEST";
                // The test checks the ushort at Position+1, then four units as one long and a
                // fifth unit, which is why 5 units are consumed on a match.
                if (*(ushort*)((byte*)s.Buffer + 2ul * (s.Position + 1u)) == 69 &&
                    ((*(long*)((byte*)s.Buffer + 2ul * s.Position) - 23644254530502724L) |
                     (long)(*(ushort*)((byte*)s.Buffer + 2ul * (s.Position + 4u)) - 61)) == 0L)
                {
                    s.Position += 5;
                    // A second DEST throws instead of replacing the first value.
                    if (DEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
                    // The value is parsed against the same name list that WriteXml uses.
                    rv.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.Lists.EcuInstanceSubtypes);
                    DEST = true;
                }
                else
                {
                    s.CurrentAttribute = "S";
                    if (*(uint*)((byte*)s.Buffer + 2ul * s.Position) == 3997779u)
                    {
                        s.Position += 2;
                        if (S) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                        rv.m_S = s.ReadAttributeValue();
                        S = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "T";
                        if (*(uint*)((byte*)s.Buffer + 2ul * s.Position) == 3997780u)
                        {
                            s.Position += 2;
                            if (T) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                            rv.m_T = s.ReadAttributeValue();
                            T = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "BASE";
                            if (*(ushort*)((byte*)s.Buffer + 2ul * (s.Position + 1u)) == 65 &&
                                ((*(long*)((byte*)s.Buffer + 2ul * s.Position) - 19422129879580738L) |
                                 (long)(*(ushort*)((byte*)s.Buffer + 2ul * (s.Position + 4u)) - 61)) == 0L)
                            {
                                s.Position += 5;
                                if (BASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
                                rv.m_BASE = s.ReadAttributeValue();
                                BASE = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                if (*(ushort*)((byte*)s.Buffer + 2ul * (s.Position + 1u)) == 76 &&
                                    ((*(long*)((byte*)s.Buffer + 2ul * s.Position) - 19422138470236226L) |
                                     (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 4u)) - 21955361721417808L) |
                                     (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 8u)) - 18296242856329300L) |
                                     (*(long*)((byte*)s.Buffer + 2ul * (s.Position + 12u)) - 17170269937664076L)) == 0L)
                                {
                                    // The match covers 16 units: the 15-character name and one
                                    // more unit, the same pattern as the shorter attributes.
                                    s.Position += 16;
                                    if (BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
                                    rv.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                    BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "INDEX";
                                    if (*(ushort*)((byte*)s.Buffer + 2ul * (s.Position + 1u)) == 78 &&
                                        ((*(long*)((byte*)s.Buffer + 2ul * s.Position) - 19422065455923273L) |
                                         (long)(*(uint*)((byte*)s.Buffer + 2ul * (s.Position + 4u)) - 3997784u)) == 0L)
                                    {
                                        // INDEX is five characters long, so its match covers 6
                                        // units.
                                        s.Position += 6;
                                        if (INDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
                                        rv.m_INDEX = s.ReadAttributeValue();
                                        INDEX = true;
                                    }
                                    else
                                    {
                                        // When no known attribute matches, the loop ends if the
                                        // units at Position match the codes tested here. Otherwise
                                        // SkipAttribute ignores the unknown attribute.
                                        if (*(ushort*)((byte*)s.Buffer + 2ul * s.Position) == 62 ||
                                            (*(ushort*)((byte*)s.Buffer + 2ul * s.Position) == 47 && *(ushort*)((byte*)s.Buffer + 2ul * (s.Position + 1u)) == 62))
                                            break;
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            // DEST is required. The error names the element type, not the attribute, and it is
            // raised before the body is read.
            if (!DEST) throw new XmlScanException(Error.MissingAttribute, "CAN-TP-ECUECU-INSTANCE-REF", s.Location);
            bScanEndTag = true;
            // bScanEndTag starts as true, and ReadTagClose can set it to false when the element is
            // self-closing.
            if (*(ushort*)((byte*)s.Buffer + 2ul * s.Position) == 62)
                ++s.Position;
            else
                bScanEndTag = s.ReadTagClose();
            if (bScanEndTag)
            {
                // The body is ReadText plus ReadRestOfText concatenated. Leading or trailing
                // whitespace inside the text is kept by this code, and only the whitespace after
                // the element is skipped.
                string sValue = s.ReadText();
                rv.m_Value = sValue + s.ReadRestOfText();
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            // For a self-closing element, m_Value stays null and only attributes are set.
            return rv;
        }
    }
}
