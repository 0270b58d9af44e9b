/*
 * Serializes and parses a reference element with one required enumeration attribute (DEST), five
 * optional string attributes (S, T, BASE, BLUEPRINT-VALUE and INDEX) and text content kept in
 * Value. ToXml and WriteXml write the start tag, the attributes, the encoded text and the end tag.
 * The string FromXml wraps the text in a scanner and passes it to the scanner overload. That
 * overload reads the attributes in any order into a new instance, rejects duplicates and a missing
 * DEST, and then reads any text content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using ValreRex.Xml.Helper;

#pragma warning disable 1591

namespace ValreRex.ASLL
{
    public partial class OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
    {
        /// <summary>
        /// Written through the EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES table of XmlEnumMap.
        /// FromXml throws when the DEST attribute is absent, so a parsed instance always has it set
        /// from the input.
        /// </summary>
        protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text content, encoded between the tags on output. It stays null when the parser
        /// reads no content.
        /// </summary>
        protected string m_Value;

        public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST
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
        /// Produces the same output as WriteXml followed by a CR LF line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate made of fixed overhead plus eight times the length of each
            // non-null attribute string. With a one-character tag and every string null it is 166.
            // A four-character S adds 32, giving 198.
            int len = 5 + sTag.Length + 8 + 35 + 5 + (m_S == null ? 0 : m_S.Length << 3) + 5 +
                      (m_T == null ? 0 : m_T.Length << 3) + 8 + (m_BASE == null ? 0 : m_BASE.Length << 3) + 19 +
                      (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length << 3) + 9 +
                      (m_INDEX == null ? 0 : m_INDEX.Length << 3) + 59 + 12;
            sbXml.EnsureCapacity((uint)(len));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is emitted only when the caller's expected type name differs
            // from this element's own. A tag of exactly this type stays unannotated.
            if (sType != "OS-TASK-EXECUTION-EVENTACTIVATION-REASON-REPRESENTATION-REF")
                sbXml.Write(" xsi:type=\"OS-TASK-EXECUTION-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
            sbXml.Write(" DEST=\"");
            // The mapped name is written only for integer values below 1. Any other DEST value
            // leaves the attribute written as DEST="".
            if ((int)m_DEST < 1)
                sbXml.WriteRaw(XmlEnumMap.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES[(int)m_DEST]);
            sbXml.Write('"');
            // Each optional attribute is written only when it is non-null, and its value passes
            // through WriteValueEncode.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteValueEncode(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteValueEncode(m_T);
                sbXml.Write('"');
            }

            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteValueEncode(m_BASE);
                sbXml.Write('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteValueEncode(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteValueEncode(m_INDEX);
                sbXml.Write('"');
            }

            sbXml.Write('>');
            // A null Value gives an empty element body, but EndTag still closes the element.
            if (m_Value != null) sbXml.WriteValueEncode(m_Value);
            sbXml.EndTag(sTag);
        }

        public static OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
        {
            // The using block disposes the scanner once parsing finishes. The end-tag flag is not
            // used by this overload.
            using (XmlScanner scanner = new XmlScanner(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
            {
                bool bScanEndTag;

                var __r = FromXml(scanner, out bScanEndTag);
                return __r;
            }
        }

        /// <summary>
        /// Attributes may come in any order. Each bF flag records whether one attribute has been
        /// seen, so a repeated attribute throws Error.Why. The loop ends only through the break in
        /// the innermost else. Unrecognized attributes are skipped by ScanPastAttributeUnknown.
        /// </summary>
        internal unsafe static OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(XmlScanner s,
            out bool bScanEndTag)
        {
            OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF at =
                new OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF();

            bool bF0 = false;
            bool bF1 = false;

            bool bF2 = false;

            bool bF3 = false;

            bool bF4 = false;

            bool bF5 = false;

            do
            {
                s.ScanWS();
                // Sixteen characters are requested before any test because the longest one, for
                // BLUEPRINT-VALUE, reads offsets 0 through 15 past the cursor.
                s.Ensure(16);
                // context names the attribute being tested, so an exception raised while reading
                // it reports that name.
                s.context = "DEST";
                // One character is checked first as a cheap filter. The wider test then XORs each
                // packed chunk with a constant and ORs the results, so zero means every chunk
                // matched.
                if (*(ushort*)((byte*)s.strOrg + (s.len + 1) * 2) == 69
                    && ((*(long*)((byte*)s.strOrg + s.len * 2) ^ 23644254530502724) |
                    (*(ushort*)((byte*)s.strOrg + (s.len + 4) * 2) ^ 61)) == 0)
                {
                    // Moves past the five characters matched above, then reads the enumeration
                    // value.
                    s.len += 5u;
                    if (bF0) throw new XmlScanException(Error.Why, "DEST", s.xmlText);
                    at.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)
                        s.ScanEnumeration(XmlEnumMap.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES);
                    bF0 = true;
                }
                else
                {
                    s.context = "S";
                    if (*(uint*)((byte*)s.strOrg + s.len * 2) == 3997779)
                    {
                        s.len += 2u;
                        if (bF1) throw new XmlScanException(Error.Why, "S", s.xmlText);
                        at.m_S = s.ScanAttributeValue();
                        bF1 = true;
                    }
                    else
                    {
                        s.context = "T";
                        if (*(uint*)((byte*)s.strOrg + s.len * 2) == 3997780)
                        {
                            s.len += 2u;
                            if (bF2) throw new XmlScanException(Error.Why, "T", s.xmlText);
                            at.m_T = s.ScanAttributeValue();
                            bF2 = true;
                        }
                        else
                        {
                            s.context = "BASE";
                            if (*(ushort*)((byte*)s.strOrg + (s.len + 1) * 2) == 65
                                && ((*(long*)((byte*)s.strOrg + s.len * 2) ^ 19422129879580738) |
                                (*(ushort*)((byte*)s.strOrg + (s.len + 4) * 2) ^ 61)) == 0)
                            {
                                s.len += 5u;
                                if (bF3) throw new XmlScanException(Error.Why, "BASE", s.xmlText);
                                at.m_BASE = s.ScanAttributeValue();
                                bF3 = true;
                            }
                            else
                            {
                                s.context = "BLUEPRINT-VALUE";
                                if (*(ushort*)((byte*)s.strOrg + (s.len + 1) * 2) == 76
                                    && ((*(long*)((byte*)s.strOrg + s.len * 2) ^ 19422138470236226) |
                                    (*(long*)((byte*)s.strOrg + (s.len + 4) * 2) ^ 21955361721417808) |
                                    (*(long*)((byte*)s.strOrg + (s.len + 8) * 2) ^ 18296242856329300) |
                                    (*(long*)((byte*)s.strOrg + (s.len + 12) * 2) ^ 17170269937664076)) == 0)
                                {
                                    // Sixteen characters are matched here, the most of any
                                    // attribute.
                                    s.len += 16u;
                                    if (bF4) throw new XmlScanException(Error.Why, "BLUEPRINT-VALUE", s.xmlText);
                                    at.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                                    bF4 = true;
                                }
                                else
                                {
                                    s.context = "INDEX";
                                    if (*(ushort*)((byte*)s.strOrg + (s.len + 1) * 2) == 78
                                        && ((*(long*)((byte*)s.strOrg + s.len * 2) ^ 19422065455923273) |
                                        (*(uint*)((byte*)s.strOrg + (s.len + 4) * 2) ^ 3997784)) == 0)
                                    {
                                        s.len += 6u;
                                        if (bF5) throw new XmlScanException(Error.Why, "INDEX", s.xmlText);
                                        at.m_INDEX = s.ScanAttributeValue();
                                        bF5 = true;
                                    }
                                    else if (*(ushort*)((byte*)s.strOrg + s.len * 2) == 62
                                             || *(ushort*)((byte*)s.strOrg + s.len * 2) == 47 &&
                                             *(ushort*)((byte*)s.strOrg + (s.len + 1) * 2) == 62) break;
                                    else s.ScanPastAttributeUnknown();
                                }
                            }
                        }
                    }
                }
            } while (true);

            // Cleared so that later errors are no longer reported against an attribute name.
            s.context = null;

            // DEST is the only required attribute. The other attributes remain null when absent.
            if (bF0 == false)
                throw new XmlScanException(Error.Missing, "OS-TASK-EXECUTION-EVENTACTIVATION-REASON-REPRESENTATION-REF",
                    s.xmlText);

            bScanEndTag = true;

            // A single-character close is consumed here and means content follows. Otherwise
            // ScanCloseAttributeUnknown decides, and a false result leaves Value null.
            if (*(ushort*)((byte*)s.strOrg + s.len * 2) == 62)
                s.len++;
            else
                bScanEndTag = s.ScanCloseAttributeUnknown();

            if (bScanEndTag)
            {
                // Value becomes the scanned text followed by the string that ScanEndTag returns.
                // Trailing whitespace is skipped in both branches.
                var t0 = s.ScanText();
                at.m_Value = t0 + s.ScanEndTag();
                s.ScanWS();
            }
            else
                s.ScanWS();

            return at;
        }

    }
}

#pragma warning restore 1591
