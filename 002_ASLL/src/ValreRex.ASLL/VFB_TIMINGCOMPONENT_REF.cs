/*
 * Reads and writes the XML form of a reference element whose DEST attribute holds an enumerated
 * component type and whose text content is kept as a string. ToXml and ToXmlDirect write a start
 * tag with an optional xsi:type, then DEST, then each of S, T, BASE, BLUEPRINT-VALUE and INDEX
 * that is not null, and finally the content and end tag. FromXml opens a scanner on a string and
 * hands it to ntc, which reads attributes in any order, rejects duplicates, requires DEST and then
 * reads the content. Both ToXml and FromXml call VToolbox.INSTANCE.require() before doing any
 * work.
 */
using AsllXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VFB_TIMINGCOMPONENT_REF;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

using u = ValreRex.Unsafe;

namespace ValreRex.ASLL
{
    public partial class VFB_TIMINGCOMPONENT_REF : ARRefBase
    {
        /// <summary>
        /// ntc throws when DEST is absent, so a parsed object always has this set; a newly
        /// constructed object keeps the enum's default value.
        /// </summary>
        protected SW_COMPONENT_TYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Gets or sets the destination.
        /// The destination is a Must value of type \link{SW_COMPONENT_TYPE}
        /// </summary>
        /// <value>The destination.</value>
        public SW_COMPONENT_TYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        /// <summary>
        /// Element content; ToXmlDirect writes it through DirectWrite, and ntc fills it from the
        /// scanned content plus the text P_FindClosingTag returns.
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// To the XML.
        /// </summary>
        /// <param name="sbXml">The SB XML.</param>
        /// <param name="sTag">The default sTag of the element.</param>
        /// <param name="sType">The xsi:type attribute or null.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlDirect(sbXml, sTag, sType);
            // ToXmlDirect writes no line break itself, so the CR LF pair is added only here.
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlDirect(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper estimate of the start tag's size, passed to Check before writing. Each
            // attribute adds a fixed count for its name, space, equals sign and quotes, xsi:type
            // adds 39, and each non-null value adds eight per character. For example, a
            // 4-character tag with only S set to 10 characters gives 5+4+8+39+5+80+5+8+19+9+23+12
            // = 217.
            int nLength = 5
                + sTag.Length
                + 8 /* spc DEST="" */
                + 39 /* xsi:type */
                + 5 /* spc S="" */
                + (m_S == null ? 0 : m_S.Length * 8)
                + 5 /* spc T="" */
                + (m_T == null ? 0 : m_T.Length * 8)
                + 8 /* spc BASE="" */
                + (m_BASE == null ? 0 : m_BASE.Length * 8)
                + 19 /* spc BLUEPRINT-VALUE="" */
                + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                + 9 /* spc INDEX="" */
                + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
                + 23
                + 12;

            sbXml.Check((uint)nLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written whenever sType differs from this element's type name, which
            // includes a null sType.
            if (sType != "VFB-TIMINGCOMPONENT-REF")
            {
                sbXml.Write(" xsi:type=\"VFB-TIMINGCOMPONENT-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // Only values below 12 are looked up in the name table; a value of 12 or more leaves
            // DEST="" empty.
            if ((int)m_DEST < 12)
            {
                sbXml.WriteEnumName(
                    EnumNames.SW_COMPONENT_TYPE__SUBTYPES[(int)m_DEST]);
            }
            sbXml.Write('\"');
            // Optional attributes are written only when not null, and always in this fixed order.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.DirectWrite(m_S);
                sbXml.Write('\"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.DirectWrite(m_T);
                sbXml.Write('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.DirectWrite(m_BASE);
                sbXml.Write('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.DirectWrite(m_BLUEPRINT_VALUE);
                sbXml.Write('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.DirectWrite(m_INDEX);
                sbXml.Write('\"');
            }
            sbXml.Write('>');

            // A null Value leaves nothing between the already closed start tag and the end tag.
            if (m_Value != null)
            {
                sbXml.DirectWrite(m_Value);
            }

            sbXml.WriteEndTag(sTag);
        }

        public static VFB_TIMINGCOMPONENT_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The using block disposes the scanner even when ntc throws; the end-tag flag from ntc
            // is not needed by this caller.
            using (var s = new AsllXmlReader(sXml, "COMPONENT-REF", false))
            {
                bool bDummyScanEndTag;
                return ntc(s, out bDummyScanEndTag);
            }
        }

        /// <summary>
        /// Reads attributes up to '&gt;' or '/&gt;' and then the content, and leaves the scanner
        /// past any trailing white space. bScanEndTag reports whether content was read; it is false
        /// only when P_ScanTag_End returns false.
        /// </summary>
        internal static unsafe VFB_TIMINGCOMPONENT_REF ntc(
            AsllXmlReader s,
            out bool bScanEndTag)
        {
            var oX = new VFB_TIMINGCOMPONENT_REF();
            // One flag per attribute catches duplicates, and for DEST also confirms presence after
            // the loop.
            bool DEST = false;
            bool S = false;
            bool T = false;
            bool BASE = false;
            bool BLUEPRINT___VALUE = false;
            bool INDEX = false;
            do
            {
                s.P_SkipWhite();
                // Check(16) comes before the raw pointer reads because the longest match below
                // reads 16 characters.
                s.Check(16);
                char* p = s.m_Buffer + s.m_Pos;
                // m_Name names the attribute being tested or read, and is reset to null once the
                // loop ends.
                s.m_Name = "DEST";
                // The p[1] test rejects most non-matches cheaply. The rest compares four
                // characters in one 64-bit read and the equals sign separately, subtracting and
                // OR-ing so the result is zero only on an exact match.
                if (p[1] == 'E' && ((*(long*)p - 0x0054005300450044L) | (long)(uint)(p[4] - '=')) == 0)
                {
                    // Skips the name and the equals sign, so value scanning starts right after
                    // '='.
                    s.m_Pos += 5;
                    if (DEST)
                    {
                        throw new XmlScanException(Error.DupliceAttribute, "DEST", s.m_Line);
                    }
                    oX.m_DEST
                        = (SW_COMPONENT_TYPE__SUBTYPES_ENUM)s.P_Scan_Enum(
                            EnumNames.SW_COMPONENT_TYPE__SUBTYPES);
                    DEST = true;
                    continue;
                }
                s.m_Name = "S";
                // A one-character name and its equals sign fit in a single 32-bit read.
                if (*(uint*)p == 0x003d0053)
                {
                    s.m_Pos += 2;
                    if (S)
                    {
                        throw new XmlScanException(Error.DupliceAttribute, "S", s.m_Line);
                    }
                    oX.m_S = s.m_AttValue_LIB_NET();
                    S = true;
                    continue;
                }
                s.m_Name = "T";
                if (*(uint*)p == 0x003d0054)
                {
                    s.m_Pos += 2;
                    if (T)
                    {
                        throw new XmlScanException(Error.DupliceAttribute, "T", s.m_Line);
                    }
                    oX.m_T = s.m_AttValue_LIB_NET();
                    T = true;
                    continue;
                }
                s.m_Name = "BASE";
                if (p[1] == 'A' && ((*(long*)p - 0x0045005300410042L) | (long)(uint)(p[4] - '=')) == 0)
                {
                    s.m_Pos += 5;
                    if (BASE)
                    {
                        throw new XmlScanException(Error.DupliceAttribute, "BASE", s.m_Line);
                    }
                    oX.m_BASE = s.m_AttValue_LIB_NET();
                    BASE = true;
                    continue;
                }
                s.m_Name = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover the 15-character name and its equals sign.
                if (p[1] == 'L' && ((*(long*)p - 0x00450055004c0042L)
                    | (*(long*)(p + 4) - 0x004e004900520050L)
                    | (*(long*)(p + 8) - 0x00410056002d0054L)
                    | (*(long*)(p + 12) - 0x003d00450055004cL)) == 0)
                {
                    s.m_Pos += 16;
                    if (BLUEPRINT___VALUE)
                    {
                        throw new XmlScanException(Error.DupliceAttribute, "BLUEPRINT-VALUE", s.m_Line);
                    }
                    oX.m_BLUEPRINT_VALUE = s.m_AttValue_LIB_NET();
                    BLUEPRINT___VALUE = true;
                    continue;
                }
                s.m_Name = "INDEX";
                // A 64-bit read covers four characters, and a 32-bit read covers the fifth plus
                // the equals sign.
                if (p[1] == 'N' && ((*(long*)p - 0x00450044004e0049L)
                    | (long)(*(uint*)(p + 4) - 0x003d0058u)) == 0)
                {
                    s.m_Pos += 6;
                    if (INDEX)
                    {
                        throw new XmlScanException(Error.DupliceAttribute, "INDEX", s.m_Line);
                    }
                    oX.m_INDEX = s.m_AttValue_LIB_NET();
                    INDEX = true;
                    continue;
                }
                // The tag end is checked only after every known name fails. Anything else is
                // skipped as an unknown attribute, and the loop repeats.
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                {
                    break;
                }

                /* unknown attribute */
                s.P_SkipUnknownAttr();
            } while (true);

            s.m_Name = null;

            // DEST is mandatory; its absence is reported as ElementNotFound with the element's
            // name.
            if (DEST == false)
            {
                throw new XmlScanException(Error.ElementNotFound, "VFB-TIMINGCOMPONENT-REF", s.m_Line);
            }

            bScanEndTag = true;
            // A plain '>' is consumed here and means content follows. Otherwise P_ScanTag_End
            // decides, and a false result leaves Value null.
            if (s.m_Buffer[s.m_Pos] == '>')
            {
                s.m_Pos++;
            }
            else
            {
                bScanEndTag = s.P_ScanTag_End();
            }

            if (bScanEndTag)
            {
                string sContent = s.P_ScanContent();
                // string.Concat treats a null part as empty, so Value is never null on this path.
                oX.m_Value = string.Concat(sContent, s.P_FindClosingTag());
                s.P_SkipWhite();
            }
            else
            {
                s.P_SkipWhite();
                /* EMPTY content allowed */
            }

            return oX;
        }
    }
}
