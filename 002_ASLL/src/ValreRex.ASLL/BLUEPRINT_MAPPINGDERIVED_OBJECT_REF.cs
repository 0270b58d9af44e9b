/*
 * Reads and writes one XML element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX text attributes, and text content. ToXml and ToXmlInternal emit the
 * element in a fixed attribute order, leaving out null attributes. FromXml walks the opening tag
 * with an XmlScanner, using pointer compares to recognise each attribute name, and then reads the
 * element body into Value. Each public entry point calls ProjectGuard.ensureProjectValid before
 * doing any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BLUEPRINT_MAPPINGDERIVED_OBJECT_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class BLUEPRINT_MAPPINGDERIVED_OBJECT_REF : ARRefBase
    {
        protected ATP_BLUEPRINTABLE__SUBTYPES_ENUM m_DEST;
        public ATP_BLUEPRINTABLE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Writes the element and then a newline, so elements written one after another each start
        /// on their own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ProjectGuard.ensureProjectValid();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append(Environment.NewLine);
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer space before appending: fixed counts for markup plus eight times
            // each present string. For example, with sTag of length 10 and every optional string
            // null, the total is 171; an S of length 4 adds 32, giving 203.
            uint len = (uint)(5 + sTag.Length + 8 + 55 + 5 + (m_S == null ? 0 : (m_S.Length << 3)) + 5 + (m_T == null ? 0 : (m_T.Length << 3)) + 8 + (m_BASE == null ? 0 : (m_BASE.Length << 3)) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : (m_BLUEPRINT_VALUE.Length << 3)) + 9 + (m_INDEX == null ? 0 : (m_INDEX.Length << 3)) + 35 + 12 );
            sbXml.AppendWithMinSuffSize(len);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name.
            if(sType != "BLUEPRINT-MAPPINGDERIVED-OBJECT-REF")
            {
                   sbXml.Append(" xsi:type=\"BLUEPRINT-MAPPINGDERIVED-OBJECT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // DEST is written from the enum name table only for values below 127; otherwise the
            // quotes are left empty.
            if((int)m_DEST < 127) sbXml.AppendRaw(EnumNames.AtpBlueprintableSubtypes[(int)m_DEST]);
            sbXml.Append('\"');
            if(m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscape(m_S);
                sbXml.Append('\"');
            }
            if(m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscape(m_T);
                sbXml.Append('\"');
            }
            if(m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscape(m_BASE);
                sbXml.Append('\"');
            }
            if(m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscape(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if(m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscape(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // A null Value writes nothing, so the element comes out with an empty body rather than
            // as a self-closing tag.
            if(m_Value != null)
            {
                sbXml.AppendEscape(m_Value);
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }

        public static BLUEPRINT_MAPPINGDERIVED_OBJECT_REF FromXml(string sXml)
        {
            ProjectGuard.ensureProjectValid();
            using(XmlScanner oXml = new XmlScanner(sXml, "DERIVED-OBJECT-REF", false))
            {
                bool bScanEndTag;
                return FromXml(oXml, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to be positioned inside the opening tag, just after the tag name. It
        /// returns through bScanEndTag whether a body and end tag were read, which is false for a
        /// self-closing tag.
        /// </summary>
        internal unsafe static BLUEPRINT_MAPPINGDERIVED_OBJECT_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            BLUEPRINT_MAPPINGDERIVED_OBJECT_REF oResult = new BLUEPRINT_MAPPINGDERIVED_OBJECT_REF();

            // One flag per attribute turns a repeated attribute into a DuplicateTag error, and the
            // DEST flag also checks that DEST is present.
            bool bFoundDest = false;
            bool bFoundS = false;
            bool bFoundT = false;
            bool bFoundBase = false;
            bool bFoundBlueprintValue = false;
            bool bFoundIndex = false;
            while(true)
            {
                s.ScanWhitespace();
                // The longest match test reads sixteen characters from pos, so they must be loaded
                // first.
                s.EnsureAvailable(16);
                // Records which attribute is being tried before each test. It is cleared once the
                // attribute list ends.
                s.m__LastScanTag = "DEST";
                // A single-character test cheaply rules out most non-matches before the wider XOR
                // compare. The XOR compare checks the name together with the following '=' in one
                // expression, and pos then skips past that '='.
                if(s.c__CUR[s.pos + 1u] == 'E' && (*(long*)(s.c__CUR + s.pos) ^ 23644254530502724L | s.c__CUR[s.pos + 4u] ^ '=') == 0L )
                {
                    s.pos += 5u;
                    if(bFoundDest == true)
                    {
                        throw new XmlScanException(Error.DuplicateTag, "DEST", s.tag_stack);
                    }
                    oResult.m_DEST = (ATP_BLUEPRINTABLE__SUBTYPES_ENUM)s.ScanDestEnum(EnumNames.AtpBlueprintableSubtypes);
                    bFoundDest = true;
                    continue;
                }
                s.m__LastScanTag = "S";
                // For one-letter names, a single 32-bit read covers the letter and the '='.
                if(*(uint*)(s.c__CUR + s.pos) == 3997779u)
                {
                    s.pos += 2u;
                    if(bFoundS == true)
                    {
                        throw new XmlScanException(Error.DuplicateTag, "S", s.tag_stack);
                    }
                    oResult.m_S = s.GetXmlTextValue();
                    bFoundS = true;
                    continue;
                }
                s.m__LastScanTag = "T";
                if(*(uint*)(s.c__CUR + s.pos) == 3997780u)
                {
                    s.pos += 2u;
                    if(bFoundT == true)
                    {
                        throw new XmlScanException(Error.DuplicateTag, "T", s.tag_stack);
                    }
                    oResult.m_T = s.GetXmlTextValue();
                    bFoundT = true;
                    continue;
                }
                s.m__LastScanTag = "BASE";
                if(s.c__CUR[s.pos + 1u] == 'A' && (*(long*)(s.c__CUR + s.pos) ^ 19422129879580738L | s.c__CUR[s.pos + 4u] ^ '=') == 0L)
                {
                    s.pos += 5u;
                    if(bFoundBase == true)
                    {
                        throw new XmlScanException(Error.DuplicateTag, "BASE", s.tag_stack);
                    }
                    oResult.m_BASE = s.GetXmlTextValue();
                    bFoundBase = true;
                    continue;
                }
                s.m__LastScanTag = "BLUEPRINT-VALUE";
                if(s.c__CUR[s.pos + 1u] == 'L' && (*(long*)(s.c__CUR + s.pos) ^ 19422138470236226L | *(long*)(s.c__CUR + s.pos + 4u) ^ 21955361721417808L | *(long*)(s.c__CUR + s.pos + 8u) ^ 18296242856329300L | *(long*)(s.c__CUR + s.pos + 12u) ^ 17170269937664076L) == 0L)
                {
                    s.pos += 16u;
                    if(bFoundBlueprintValue == true)
                    {
                        throw new XmlScanException(Error.DuplicateTag, "BLUEPRINT-VALUE", s.tag_stack);
                    }
                    oResult.m_BLUEPRINT_VALUE = s.GetXmlTextValue();
                    bFoundBlueprintValue = true;
                    continue;
                }
                s.m__LastScanTag = "INDEX";
                if(s.c__CUR[s.pos + 1u] == 'N' && (*(long*)(s.c__CUR + s.pos) ^ 19422065455923273L | *(uint*)(s.c__CUR + s.pos + 4u) ^ 3997784u) == 0L)
                {
                    s.pos += 6u;
                    if(bFoundIndex == true)
                    {
                        throw new XmlScanException(Error.DuplicateTag, "INDEX", s.tag_stack);
                    }
                    oResult.m_INDEX = s.GetXmlTextValue();
                    bFoundIndex = true;
                    continue;
                }
                // The loop ends only at '>' or '/>'. Any other attribute is handed to
                // ScanUnknownAttribute, which moves the scanner on before the next pass.
                if(s.c__CUR[s.pos] == '>' || (s.c__CUR[s.pos] == '/' && s.c__CUR[s.pos + 1u] == '>')) break;
                s.ScanUnknownAttribute();
            }
            s.m__LastScanTag = null;
            
            // DEST is the only required attribute. If it is missing, the error names the element
            // rather than the attribute.
            if(!bFoundDest)
            {
                throw new XmlScanException(Error.MissingTag, "BLUEPRINT-MAPPINGDERIVED-OBJECT-REF", s.tag_stack);
            }
            bScanEndTag = true;
            // A plain '>' means a body follows. Otherwise ScanCloseTagSlash decides, and a false
            // result means there is no body to read.
            if(s.c__CUR[s.pos] == '>') s.pos += 1;
            else bScanEndTag = s.ScanCloseTagSlash();
            if(bScanEndTag)
            {
                string ss = s.ScanValueGetTag();
            // The text content is the string from ScanValueGetTag joined to the string from
            // ScanValueGetEndTag.
            oResult.m_Value = ss + s.ScanValueGetEndTag();
                s.ScanWhitespace();
            }
            else
            {
                s.ScanWhitespace();
            }
            return oResult;
        }
    }
} // --> End Of Namespace ValreRex.ASLL
