/*
 * Converts one data-type-mapping reference element to and from XML: a required DEST enum
 * attribute, five optional string attributes and escaped text content. ToXml reserves writer
 * space, writes the start tag with whichever attributes are set, then the text and the end tag.
 * FromXmlCore reads attributes from the scanner's raw character buffer in a loop until the start
 * tag closes, then reports through bScanEndTag whether content and an end tag follow. The
 * collection parser uses that flag to decide whether it must match the closing tag itself.
 */
using SStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The S, T, BASE, BLUEPRINT-VALUE and INDEX fields written and parsed here come from
    /// ARRefBase; only DEST and the text value are declared in this class.
    /// </summary>
    public class COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF:ARRefBase
    {
        /// <summary>
        /// Required when parsing; a new instance holds enum value 0 until set.
        /// </summary>
        protected DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text, escaped on output; stays null when the parsed element has no content.
        /// </summary>
        protected string m_Value;

        public DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Throws InsufficientExecutionStackException instead of overflowing the stack when
        // serialization is nested very deeply.
        RuntimeHelpers.EnsureSufficientExecutionStack();
        ToXmlCore(sbXml, sTag, sType);
        // Each element ends with CRLF, so a collection of these writes one element per line.
        sbXml.Append('\r', '\n');
    }
    internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Each optional string reserves eight times its length, leaving room for escaping. With a
        // 21-character tag and only m_S = "ab" set: 5+21+8+21+5+16+5+8+19+9+72+12 = 201.
        int iLen = 5 + sTag.Length + 8 + 21 + 5 + (m_S != null ? m_S.Length<<3:0) + 5 + (m_T != null ? m_T.Length<<3:0) + 8 + (m_BASE != null ? m_BASE.Length<<3:0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length<<3:0) + 9 + (m_INDEX != null ? m_INDEX.Length<<3:0) + 72 + 12;
        sbXml.Check((uint)iLen);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // The collection writer passes exactly this type name, so xsi:type is only written when a
        // caller serializes under a different declared type.
        if (sType != "COMPOSITION-SW-COMPONENT-TYPEDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF")
        {
            sbXml.Append(" xsi:type=\"COMPOSITION-SW-COMPONENT-TYPEDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF\"");
        }
        sbXml.Append(" DEST=\"");
        // Only values below 1 are looked up in the text table; any other value leaves the DEST
        // attribute with an empty value.
        if ((int)m_DEST < 1)
        {
            sbXml.AppendText(XmlEnumMaps.DATA_TYPE_MAPPING_SET__SUBTYPES_EnumsText[(int)m_DEST]);
        }
        sbXml.Append('"');
        // Null attributes are omitted entirely rather than written empty, so a null and an empty
        // string stay distinct after a round trip.
        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEsc(m_S);
            sbXml.Append('"');
        }
        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEsc(m_T);
            sbXml.Append('"');
        }
        if (m_BASE != null)
        {
            sbXml.Append(" BASE=\"");
            sbXml.AppendEsc(m_BASE);
            sbXml.Append('"');
        }
        if (m_BLUEPRINT_VALUE != null)
        {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.AppendEsc(m_BLUEPRINT_VALUE);
            sbXml.Append('"');
        }
        if (m_INDEX != null)
        {
            sbXml.Append(" INDEX=\"");
            sbXml.AppendEsc(m_INDEX);
            sbXml.Append('"');
        }
        sbXml.Append('>');
        if (m_Value != null)
        {
            sbXml.AppendEsc(m_Value);
        }
        sbXml.AppendEndTag(sTag);
    }
    public static COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF FromXml(string sXml)
    {
        RuntimeHelpers.EnsureSufficientExecutionStack();
        // The using block disposes the scanner even when parsing throws; whether the element had
        // content is not passed on to this caller.
        using (SStreamScanner s = new SStreamScanner(sXml, "DATA-TYPE-MAPPING-REF", false))
        {
            bool bScanEndTag;
            return FromXmlCore(s, out bScanEndTag);
        }
    }
    internal static unsafe COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF FromXmlCore(SStreamScanner s, out bool bScanEndTag)
    {
        COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF obj = new COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF();
        // Each flag records that its attribute was read, so a second occurrence throws instead of
        // silently overwriting the first value.
        bool bDEST = false;
        bool bS = false;
        bool bT = false;
        bool bBASE = false;
        bool bBLUEPRINT_VALUE = false;
        bool bINDEX = false;
        while (true)
        {
            s.SkipWhiteSpaces();
            // 16 is the widest window read below: the BLUEPRINT-VALUE test reads four longs, 16
            // characters from s.i.
            s.Check(16);
            s.Pos = "DEST";

            // Reads the characters at the cursor as packed integers and ORs their differences from
            // fixed constants, so the result is zero only if every compared character matches; the
            // single ushort test on the second character rejects most mismatches first.
            if (*(ushort*)((byte*)s.p + (nint)((s.i + 1) * sizeof(ushort))) == 69 && (*(long*)((byte*)s.p + (nint)(s.i * sizeof(ushort))) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)((byte*)s.p + (nint)((s.i + 4) * sizeof(ushort))) - 61)) == 0L)
            {
                // Steps past the five characters just compared, leaving the cursor where s.Enum
                // reads the value.
                s.i += 5;
                if (bDEST)
                {
                    throw new XmlScanException(Error.Attribute, "DEST", s.LastTag);
                }

                // s.Enum maps the value text through the same table ToXml writes from, so both
                // directions stay consistent.
                obj.m_DEST = (DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM)s.Enum(XmlEnumMaps.DATA_TYPE_MAPPING_SET__SUBTYPES_EnumsText);
                bDEST = true;
                continue;
            }

            s.Pos = "S";

            // A single uint covers two characters, so the cursor advances by 2 on a match.
            if (*(uint*)((byte*)s.p + (nint)(s.i * sizeof(ushort))) == 3997779)
            {
                s.i += 2;
                if (bS)
                {
                    throw new XmlScanException(Error.Attribute, "S", s.LastTag);
                }

                obj.m_S = s.String();
                bS = true;
                continue;
            }

            s.Pos = "T";

            if (*(uint*)((byte*)s.p + (nint)(s.i * sizeof(ushort))) == 3997780)
            {
                s.i += 2;
                if (bT)
                {
                    throw new XmlScanException(Error.Attribute, "T", s.LastTag);
                }

                obj.m_T = s.String();
                bT = true;
                continue;
            }

            s.Pos = "BASE";

            if (*(ushort*)((byte*)s.p + (nint)((s.i + 1) * sizeof(ushort))) == 65 && (*(long*)((byte*)s.p + (nint)(s.i * sizeof(ushort))) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)((byte*)s.p + (nint)((s.i + 4) * sizeof(ushort))) - 61)) == 0L)
            {
                s.i += 5;
                if (bBASE)
                {
                    throw new XmlScanException(Error.Attribute, "BASE", s.LastTag);
                }

                obj.m_BASE = s.String();
                bBASE = true;
                continue;
            }

            s.Pos = "BLUEPRINT-VALUE";

            // Four longs cover 16 characters, matching the advance of 16 below.
            if (*(ushort*)((byte*)s.p + (nint)((s.i + 1) * sizeof(ushort))) == 76 && (*(long*)((byte*)s.p + (nint)(s.i * sizeof(ushort))) - 19422138470236226L | *(long*)((byte*)s.p + (nint)((s.i + 4) * sizeof(ushort))) - 21955361721417808L | *(long*)((byte*)s.p + (nint)((s.i + 8) * sizeof(ushort))) - 18296242856329300L | *(long*)((byte*)s.p + (nint)((s.i + 12) * sizeof(ushort))) - 17170269937664076L) == 0L)
            {
                s.i += 16;
                if (bBLUEPRINT_VALUE)
                {
                    throw new XmlScanException(Error.Attribute, "BLUEPRINT-VALUE", s.LastTag);
                }

                obj.m_BLUEPRINT_VALUE = s.String();
                bBLUEPRINT_VALUE = true;
                continue;
            }

            s.Pos = "INDEX";

            // One long plus one uint compares six characters, hence the advance of 6.
            if (*(ushort*)((byte*)s.p + (nint)((s.i + 1) * sizeof(ushort))) == 78 && (*(long*)((byte*)s.p + (nint)(s.i * sizeof(ushort))) - 19422065455923273L | (long)(ulong)(*(uint*)((byte*)s.p + (nint)((s.i + 4) * sizeof(ushort))) - 3997784u)) == 0L)
            {
                s.i += 6;
                if (bINDEX)
                {
                    throw new XmlScanException(Error.Attribute, "INDEX", s.LastTag);
                }

                obj.m_INDEX = s.String();
                bINDEX = true;
                continue;
            }

            // Anything other than the two closing forms tested here goes to s.Attribute() and the
            // loop repeats; only reaching a closing form ends the attribute loop.
            if (*(ushort*)((byte*)s.p + (nint)(s.i * sizeof(ushort))) != 62 && (*(ushort*)((byte*)s.p + (nint)(s.i * sizeof(ushort))) != 47 || *(ushort*)((byte*)s.p + (nint)((s.i + 1) * sizeof(ushort))) != 62))
            {
                s.Attribute();
                continue;
            }
            break;
        }
        s.Pos = null;
        // DEST is the only attribute this parser requires; all the others may be missing.
        if (!bDEST)
        {
            throw new XmlScanException(Error.MissingAttribute, "COMPOSITION-SW-COMPONENT-TYPEDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF", s.LastTag);
        }

        // True means content and an end tag follow. It is set to false only when s.NotEndTag says
        // so, and the caller then does not look for a closing tag.
        bScanEndTag = true;
        if (*(ushort*)((byte*)s.p + (nint)(s.i * sizeof(ushort))) == 62)
        {
            s.i++;
        }
        else
        {
            bScanEndTag = s.NotEndTag();
        }
        // The text value is only read when content follows; otherwise m_Value stays null.
        if (bScanEndTag)
        {
            String sValue = s.GetComment();
            obj.m_Value = sValue + s.BlanksAndComments();
            s.SkipWhiteSpaces();
        }
        else
        {
            s.SkipWhiteSpaces();
        }
        return obj;
    }
    /// <summary>
    /// Leaves every field at its default, so DEST is 0 and all strings are null.
    /// </summary>
    public COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF()
    {
    }
}
}
