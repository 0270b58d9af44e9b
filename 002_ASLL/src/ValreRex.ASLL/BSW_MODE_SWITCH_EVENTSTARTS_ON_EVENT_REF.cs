/*
 * Writes and reads a reference element that carries a required DEST enum attribute, the optional
 * inherited attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. WriteXml reserves
 * buffer space and adds an xsi:type attribute when the caller expects a different type. It then
 * writes DEST and each non-null optional attribute escaped, followed by the escaped text. The
 * parser accepts attributes in any order and skips unknown ones. It throws on a repeated known
 * attribute or a missing DEST, then reads the text body.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF : ARRefBase
    {
        /// <summary>
        /// Always written, even when unset; it is parsed with ReadEnumValue against the same string
        /// table used for writing.
        /// </summary>
        protected BSW_MODULE_ENTITY__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Stays null when the element has no body; on write, null gives an empty body that is
        /// still closed by a separate end tag.
        /// </summary>
        protected string m_Value;

        public BSW_MODULE_ENTITY__SUBTYPES_ENUM DEST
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

        public string Value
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

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Counts fixed space for markup and attribute names plus 8 per character of each
            // non-null inherited string; m_Value is not counted. With all attributes null and a
            // 19-character tag, this gives 5+19+8+22+5+5+8+19+9+40+12 = 152.
            int num = 5 + sTag.Length + 8 + 22 + 5 + ((base.m_S == null) ? 0 : (base.m_S.Length * 8)) + 5 + ((base.m_T == null) ? 0 : (base.m_T.Length * 8)) + 8 + ((base.m_BASE == null) ? 0 : (base.m_BASE.Length * 8)) + 19 + ((base.m_BLUEPRINT_VALUE == null) ? 0 : (base.m_BLUEPRINT_VALUE.Length * 8)) + 9 + ((base.m_INDEX == null) ? 0 : (base.m_INDEX.Length * 8)) + 40 + 12;
            sbXml.EnsureCapacity((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The type attribute is written only when the caller passes a type name other than
            // this element's own.
            if (sType != "BSW-MODE-SWITCH-EVENTSTARTS-ON-EVENT-REF")
            {
                sbXml.Append(" xsi:type=\"BSW-MODE-SWITCH-EVENTSTARTS-ON-EVENT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // A value of 4 or more has no table entry, so it is written as an empty DEST value.
            if ((int)m_DEST < 4)
            {
                sbXml.AppendRaw(BSW_MODULE_ENTITY__SUBTYPES_ENUM_Converter.m_DEST_StringValues[(int)m_DEST]);
            }
            sbXml.Append('"');
            if (base.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(base.m_S);
                sbXml.Append('"');
            }
            if (base.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(base.m_T);
                sbXml.Append('"');
            }
            if (base.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(base.m_BASE);
                sbXml.Append('"');
            }
            if (base.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(base.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (base.m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(base.m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            // The end tag is written even when there is no text, so the element never uses the
            // self-closing form on output.
            sbXml.AppendEndTag(sTag);
        }

        public static BSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "STARTS-ON-EVENT-REF", false))
            {
                return FromXml(xmlScanner, out bool _);
            }
        }

        /// <summary>
        /// Expects the scanner just past the tag name; the loop reads attributes until '&gt;' or
        /// '/&gt;'.
        /// </summary>
        internal static unsafe BSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            BSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF bSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF = new BSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF();
            // These flags record which of DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX have been
            // read, in that order. A second occurrence of any of them throws
            // TAG_OR_ATTRIBUTE_ALREADY_PARSED.
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            bool flag4 = false;
            bool flag5 = false;
            bool flag6 = false;
            while (true)
            {
                s.SkipWhitespace();
                // Sixteen characters cover the longest name tested, "BLUEPRINT-VALUE=", so every
                // unsafe compare below stays within loaded data.
                s.EnsureLoaded(16);
                char* p = (char*)s.Buffer + s.Position;
                // Holds the name of the attribute currently being tried, and is cleared to null
                // once the loop ends.
                s.CurrentAttribute = "DEST";
                // "DEST="
                if (p[1] == 'E' && (*(long*)p - 23644254530502724L | (long)(p[4] - '=')) == 0L)
                {
                    s.Position += 5u;
                    if (flag)
                    {
                        throw new XmlScanException(Error.TAG_OR_ATTRIBUTE_ALREADY_PARSED, "DEST", s.Location);
                    }
                    bSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF.m_DEST = (BSW_MODULE_ENTITY__SUBTYPES_ENUM)s.ReadEnumValue(BSW_MODULE_ENTITY__SUBTYPES_ENUM_Converter.m_DEST_StringValues);
                    flag = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                // "S="
                if (*(uint*)p == 3997779u)
                {
                    s.Position += 2u;
                    if (flag2)
                    {
                        throw new XmlScanException(Error.TAG_OR_ATTRIBUTE_ALREADY_PARSED, "S", s.Location);
                    }
                    bSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF.m_S = s.ReadAttributeValue();
                    flag2 = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                // "T="
                if (*(uint*)p == 3997780u)
                {
                    s.Position += 2u;
                    if (flag3)
                    {
                        throw new XmlScanException(Error.TAG_OR_ATTRIBUTE_ALREADY_PARSED, "T", s.Location);
                    }
                    bSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF.m_T = s.ReadAttributeValue();
                    flag3 = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                // "BASE="
                if (p[1] == 'A' && (*(long*)p - 19422129879580738L | (long)(p[4] - '=')) == 0L)
                {
                    s.Position += 5u;
                    if (flag4)
                    {
                        throw new XmlScanException(Error.TAG_OR_ATTRIBUTE_ALREADY_PARSED, "BASE", s.Location);
                    }
                    bSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF.m_BASE = s.ReadAttributeValue();
                    flag4 = true;
                    continue;
                }
                // The name is 16 characters long, so it is compared as four 64-bit blocks after a
                // cheap first-character filter.
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // "BLUEPRINT-VALUE="
                if (p[1] == 'L' && (*(long*)p - 19422138470236226L | *(long*)(p + 4) - 21955361721417808L | *(long*)(p + 8) - 18296242856329300L | *(long*)(p + 12) - 17170269937664076L) == 0L)
                {
                    s.Position += 16u;
                    if (flag5)
                    {
                        throw new XmlScanException(Error.TAG_OR_ATTRIBUTE_ALREADY_PARSED, "BLUEPRINT-VALUE", s.Location);
                    }
                    bSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    flag5 = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                // "INDEX="
                if (p[1] == 'N' && (*(long*)p - 19422065455923273L | (long)(*(uint*)(p + 4) - 3997784u)) == 0L)
                {
                    s.Position += 6u;
                    if (flag6)
                    {
                        throw new XmlScanException(Error.TAG_OR_ATTRIBUTE_ALREADY_PARSED, "INDEX", s.Location);
                    }
                    bSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF.m_INDEX = s.ReadAttributeValue();
                    flag6 = true;
                    continue;
                }
                // Anything that is not a known name and not '>' or '/>' is treated as an unknown
                // attribute and skipped, so extra attributes do not fail the parse.
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            // DEST is mandatory, and the error names the element type rather than the attribute.
            if (!flag)
            {
                throw new XmlScanException(Error.TAG_OR_ATTRIBUTE_MISSING, "BSW-MODE-SWITCH-EVENTSTARTS-ON-EVENT-REF", s.Location);
            }
            bScanEndTag = true;
            if (((char*)s.Buffer)[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                // When ScanStartTagEndForText reports no body, no text is read and m_Value stays
                // null.
                bScanEndTag = s.ScanStartTagEndForText();
            }
            if (bScanEndTag)
            {
                string sE = s.ReadText();
                // The text read first and the text up to the end tag are joined into the element's
                // value.
                bSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF.m_Value = string.Concat(sE, s.ReadTextToEndTag());
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return bSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF;
        }
    }
}
