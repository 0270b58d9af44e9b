/*
 * Converts one reference element between an object and XML text: a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and the element's text as
 * Value. ToXml writes a size estimate, then the start tag with its attributes, the text and the
 * end tag. FromXml wraps a string in a scanner and FromXmlImpl reads the attributes in any order,
 * rejecting repeats and a missing DEST, before reading the text. One enum table in ArEnumTables
 * serves both directions: ToXmlImpl indexes it by the enum value, and FromXmlImpl casts
 * CmpLookup's result on it back to the enum.
 */
using CXmlInStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_CONDITIONALIMPLEMENTATION_DATA_TYPE_REF;
using System;
using System.Xml.Schema;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SW_DATA_DEF_PROPS_CONDITIONALIMPLEMENTATION_DATA_TYPE_REF : ARRefBase
    {
        /// <summary>
        /// Required when parsing, since FromXmlImpl throws INVALID_INCOMPLETE if no DEST attribute
        /// was read; an object built in code writes whatever value this holds.
        /// </summary>
        protected ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM m_DEST;
        public ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        /// <summary>
        /// Element text; stays null after parsing when no text is read, and a null value writes an
        /// empty body between the tags.
        /// </summary>
        protected String m_Value;
        public String Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        /// <summary>
        /// Adds a line break after the element; ToXmlImpl writes the element alone.
        /// </summary>
        override public void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            LineProfilerDb.Default.Counter.Hit();
            ToXmlImpl(sbXml, sTag, sType);
            sbXml.WriteLine();
        }

        internal void ToXmlImpl(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Size estimate written ahead of the tag: fixed costs plus eight per character of each
            // present string. With sTag "ABC" and every string null, this gives 63, the five
            // attribute lines add 46 and the last adds 57, so 166.
            int nSize = 1 + 4 + sTag.Length + 8 + 35 + 12;
            nSize += 5 + (null == m_S ? 0 : m_S.Length * 8); // S
            nSize += 5 + (null == m_T ? 0 : m_T.Length * 8); // T
            nSize += 8 + (null == m_BASE ? 0 : m_BASE.Length * 8); // BASE
            nSize += 19 + (null == m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length * 8); // BLUEPRINT-VALUE
            nSize += 9 + (null == m_INDEX ? 0 : m_INDEX.Length * 8); // INDEX
            nSize += 25 + 32;
            sbXml.WriteLong((uint)nSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this class's element type.
            if (sType != "SW-DATA-DEF-PROPS-CONDITIONALIMPLEMENTATION-DATA-TYPE-REF")
            {
                sbXml.Write(" xsi:type=\"SW-DATA-DEF-PROPS-CONDITIONALIMPLEMENTATION-DATA-TYPE-REF\"");
            }

            sbXml.Write(" DEST=\"");
            // Enum values of 5 or more write an empty DEST value instead of a table entry.
            if ((int)m_DEST < 5)
            {
                sbXml.WriteRaw(ArEnumTables.s_ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM_xml[(int)m_DEST]);
            }

            sbXml.Write('\"');
            // Optional attributes are written only when non-null, so an empty string still writes
            // the attribute with an empty value.
            if (null != m_S)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXml(m_S);
                sbXml.Write('\"');
            }

            if (null != m_T)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXml(m_T);
                sbXml.Write('\"');
            }

            if (null != m_BASE)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteXml(m_BASE);
                sbXml.Write('\"');
            }

            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteXml(m_BLUEPRINT_VALUE);
                sbXml.Write('\"');
            }

            if (null != m_INDEX)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteXml(m_INDEX);
                sbXml.Write('\"');
            }

            sbXml.Write('>');
            if (null != m_Value)
            {
                sbXml.WriteXml(m_Value);
            }

            // The end tag is written even when Value is null, so the element is never
            // self-closing.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// The bScanEndTag result is dropped here; the scanner is disposed when the using block
        /// ends, after the object is built.
        /// </summary>
        public static SW_DATA_DEF_PROPS_CONDITIONALIMPLEMENTATION_DATA_TYPE_REF FromXml(String sXml)
        {
            LineProfilerDb.Default.Counter.Hit();
            using (CXmlInStreamScanner reader = new CXmlInStreamScanner(sXml, @"IMPLEMENTATION-DATA-TYPE-REF", false))
            {
                bool bScanEndTag;
                return FromXmlImpl(reader, out bScanEndTag);
            }
        }
        /// <summary>
        /// Loops over the attributes at the scanner cursor, each branch advancing p_offs past the
        /// matched text and reading its value, until the end-of-attributes test breaks out.
        /// Unmatched input goes to SkipUnknown, so unknown attributes are ignored.
        /// </summary>
        internal unsafe static SW_DATA_DEF_PROPS_CONDITIONALIMPLEMENTATION_DATA_TYPE_REF FromXmlImpl(CXmlInStreamScanner sXml, out bool bScanEndTag)
        {
            SW_DATA_DEF_PROPS_CONDITIONALIMPLEMENTATION_DATA_TYPE_REF obj = new SW_DATA_DEF_PROPS_CONDITIONALIMPLEMENTATION_DATA_TYPE_REF();
            // One flag per attribute, so a second occurrence throws ATTRIBUTE_DOUBLE instead of
            // overwriting the first value.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            for (; ; )
            {
                sXml.UncheckIndex();
                // The widest test below, for BLUEPRINT-VALUE, reads a long at offset 12, which
                // reaches 16 characters past the cursor, the same count passed here.
                sXml.Spare(16);
                // s_sAttribute names the attribute being tested in each branch and is reset to
                // null once the loop ends.
                sXml.s_sAttribute = @"DEST";
                // The single-character test runs first, so the wider unsafe reads are skipped for
                // most non-matching input.
                if (sXml.p[sXml.p_offs + 1] == 'E' && *(long*)&sXml.p[sXml.p_offs + 0] - 23644254530502724L == 0 && (uint)*(ushort*)&sXml.p[sXml.p_offs + 4] - 61 == 0)
                {
                    sXml.p_offs += 5;
                    if (bDEST) throw new XmlScanException(Error.ATTRIBUTE_DOUBLE, @"DEST", sXml.Context);
                    obj.m_DEST = (ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM)sXml.CmpLookup(ArEnumTables.s_ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM_xml);
                    bDEST = true;
                    continue;
                }
                sXml.s_sAttribute = @"S";
                if (*(uint*)&sXml.p[sXml.p_offs + 0] - 3997779 == 0)
                {
                    sXml.p_offs += 2;
                    if (bS) throw new XmlScanException(Error.ATTRIBUTE_DOUBLE, @"S", sXml.Context);
                    obj.m_S = sXml.ScanString();
                    bS = true;
                    continue;
                }
                sXml.s_sAttribute = @"T";
                if (*(uint*)&sXml.p[sXml.p_offs + 0] - 3997780 == 0)
                {
                    sXml.p_offs += 2;
                    if (bT) throw new XmlScanException(Error.ATTRIBUTE_DOUBLE, @"T", sXml.Context);
                    obj.m_T = sXml.ScanString();
                    bT = true;
                    continue;
                }
                sXml.s_sAttribute = @"BASE";
                if (sXml.p[sXml.p_offs + 1] == 'A' && *(long*)&sXml.p[sXml.p_offs + 0] - 19422129879580738L == 0 && (uint)*(ushort*)&sXml.p[sXml.p_offs + 4] - 61 == 0)
                {
                    sXml.p_offs += 5;
                    if (bBASE) throw new XmlScanException(Error.ATTRIBUTE_DOUBLE, @"BASE", sXml.Context);
                    obj.m_BASE = sXml.ScanString();
                    bBASE = true;
                    continue;
                }
                sXml.s_sAttribute = @"BLUEPRINT-VALUE";
                if (sXml.p[sXml.p_offs + 1] == 'L' && *(long*)&sXml.p[sXml.p_offs + 0] - 19422138470236226L == 0 && *(long*)&sXml.p[sXml.p_offs + 4] - 21955361721417808L == 0 && *(long*)&sXml.p[sXml.p_offs + 8] - 18296242856329300L == 0 && *(long*)&sXml.p[sXml.p_offs + 12] - 17170269937664076L == 0)
                {
                    sXml.p_offs += 16;
                    if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.ATTRIBUTE_DOUBLE, @"BLUEPRINT-VALUE", sXml.Context);
                    obj.m_BLUEPRINT_VALUE = sXml.ScanString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                sXml.s_sAttribute = @"INDEX";
                if (sXml.p[sXml.p_offs + 1] == 'N' && *(long*)&sXml.p[sXml.p_offs + 0] - 19422065455923273L == 0 && (uint)*(uint*)&sXml.p[sXml.p_offs + 4] - 3997784 == 0)
                {
                    sXml.p_offs += 6;
                    if (bINDEX) throw new XmlScanException(Error.ATTRIBUTE_DOUBLE, @"INDEX", sXml.Context);
                    obj.m_INDEX = sXml.ScanString();
                    bINDEX = true;
                    continue;
                }
                // Either character sequence checked here ends the attribute loop; any other input
                // is skipped and the loop runs again.
                if (*(ushort*)&sXml.p[sXml.p_offs + 0] == 62 || *(ushort*)&sXml.p[sXml.p_offs + 0] == 47 && *(ushort*)&sXml.p[sXml.p_offs + 1] == 62)
                    break;
                sXml.SkipUnknown();
            }
            sXml.s_sAttribute = null;
            // Only DEST is mandatory; the five string attributes may all be absent.
            if (!bDEST) throw new XmlScanException(Error.INVALID_INCOMPLETE, @"SW-DATA-DEF-PROPS-CONDITIONALIMPLEMENTATION-DATA-TYPE-REF", sXml.Context);
            bScanEndTag = true;
            // In the first case the cursor advances by one and bScanEndTag stays true; otherwise
            // ScanEndTag decides whether any text follows.
            if (*(ushort*)&sXml.p[sXml.p_offs + 0] == 62)
                sXml.p_offs += 1;
            else
            {
                bScanEndTag = sXml.ScanEndTag();
            }
            // Text is read only when bScanEndTag is true; if it is false, m_Value keeps its null
            // default.
            if (bScanEndTag)
            {
                String s = sXml.ScanText();
                // The result of ScanText and the result of ToStringX are joined to form the
                // complete text value.
                obj.m_Value = s + sXml.ToStringX();
                sXml.UncheckIndex();
            }
            else
            {
                sXml.UncheckIndex();
            }
            return obj;
        }
    } // public class SW_DATA_DEF_PROPS_CONDITIONALIMPLEMENTATION_DATA_TYPE_REF
} // namespace ValreRex.ASLL
