/*
 * Writes and reads a reference element whose text content is the reference value. Its attributes
 * are a required DEST enum plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings held in the
 * base class. ToXml writes the tag, adds xsi:type when the caller expects another type, then
 * writes the attributes and the escaped text. FromXml reads attributes in any order, rejects
 * duplicates, ignores unknown ones and requires DEST before it reads the text. DEST maps to and
 * from ASLLResources.EnumValues by its integer value.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_MODULE_DEFRELATED_TRACE_ITEM_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_MODULE_DEFRELATED_TRACE_ITEM_REF : ARRefBase
    {
        /// <summary>
        /// Defines the target element type of the reference
        /// </summary>
        protected TRACEABLE__SUBTYPES_ENUM m_DEST;
        public TRACEABLE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Holds the element's text. A null value writes nothing between the tags. Parsing assigns
        /// it only when the element is not self-closing.
        /// </summary>
        protected String m_Value;
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // This is an estimate: fixed counts for tag and attribute syntax plus 8 per character
            // of each non-null attribute, so a 10-character S adds 85. The text in m_Value is not
            // counted.
            int capacity = 5 + sTag.Length + 8              // <sTag>
                         + 33 + 5 + ( m_S != null ? m_S.Length*8 : 0)   // S="">
                         + 5       + ( m_T != null ? m_T.Length*8 : 0)   // T="">
                         + 8       + ( m_BASE != null ? m_BASE.Length*8 : 0)   // BASE="">
                         + 19      + ( m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)   // BLUEPRINT-VALUE="">
                         + 9       + ( m_INDEX != null ? m_INDEX.Length*8 : 0)   // INDEX="">
                         + 37 + 12
                         ;
            sbXml.EnsureExtraCapacity((uint) capacity);

            sbXml.Append("<");
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the slot's declared type differs from
            // this element's type, so a reader can pick this parser.
            if (sType != "ECUC-MODULE-DEFRELATED-TRACE-ITEM-REF")
            {
                sbXml.Append(" xsi:type=\"ECUC-MODULE-DEFRELATED-TRACE-ITEM-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // DEST values of 18 or more still write the attribute, but with an empty value.
            if ((int)m_DEST < 18)
            {
                sbXml.AppendRaw(ASLLResources.EnumValues[(int)m_DEST]);
            }
            sbXml.Append("\"");
            // A null optional attribute is omitted entirely; non-null values are escaped before
            // writing.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append("\"");
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append("\"");
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append("\"");
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append("\"");
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append("\"");
            }
            sbXml.Append(">");

            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }

        /// <summary>
        /// Parses a sequence of XML bytes to an element of type ECUC-MODULE-DEFRELATED-TRACE-ITEM-REF.
        /// </summary>
        /// <param name="sXml">The XML text to parse.</param>
        public static unsafe ECUC_MODULE_DEFRELATED_TRACE_ITEM_REF FromXml(String sXml)
        {
            // This works the same way as the other string overloads: the scanner is disposed after
            // the parse, and the end-tag flag is dropped.
            using (XmlScan s = new XmlScan(sXml, "RELATED-TRACE-ITEM-REF", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses an XML element of type ECUC-MODULE-DEFRELATED-TRACE-ITEM-REF.
        /// </summary>
        /// <param name="s">The XML text scan to read the element from.</param>
        /// <param name="bScanEndTag">Reset if the XML element is not empty.</param>
        internal static unsafe ECUC_MODULE_DEFRELATED_TRACE_ITEM_REF FromXml(XmlScan s, out bool bScanEndTag)
        {
            ECUC_MODULE_DEFRELATED_TRACE_ITEM_REF newInstance = new ECUC_MODULE_DEFRELATED_TRACE_ITEM_REF();

            char* pszXml = s.pszXml;
            // Each flag marks an attribute already read; a second occurrence throws
            // DuplicateElement.
            Boolean  xf_DEST = false;
            Boolean  xf_S = false;
            Boolean  xf_T = false;
            Boolean  xf_BASE = false;
            Boolean  xf_BLUEPRINT_VALUE = false;
            Boolean  xf_INDEX = false;
            for (;;)
            {
                s.SkipWhitespaces();
                // 16 characters cover the longest attribute test below, BLUEPRINT-VALUE (cursor +=
                // 16), so the unchecked reads stay in bounds.
                s.CheckMinRemaining(16);

                s.sAttrName = "DEST";
                // The second-character test filters cheaply. A 64-bit read then compares four
                // characters and a separate check confirms '=' at offset 4. The cursor moves 5 to
                // land on the value.
                if (pszXml[s.cursor + 1] == 'E' && (*(long*)&pszXml[s.cursor] - 0x0054005300450044L | (pszXml[s.cursor + 4] - '=')) == 0)
                {
                    s.cursor += 5;
                    if (xf_DEST)
                    {
                        throw new XmlScanException(Error.DuplicateElement, "DEST", s.pszXmlOrigWithOffset);
                    }
                    // The value is matched case-insensitively against EnumValues, and the returned
                    // index is cast straight to the enum.
                    newInstance.m_DEST = (TRACEABLE__SUBTYPES_ENUM) s.FindStringNoCase(ASLLResources.EnumValues);
                    xf_DEST = true;
                    continue;
                }

                s.sAttrName = "S";
                // A single 32-bit read compares both the one-letter name and the '=' after it.
                if (*(uint*)&pszXml[s.cursor] == 0x003D0053u)
                {
                    s.cursor += 2;
                    if (xf_S)
                    {
                        throw new XmlScanException(Error.DuplicateElement, "S", s.pszXmlOrigWithOffset);
                    }
                    newInstance.m_S = s.FindAttributeValue();
                    xf_S = true;
                    continue;
                }

                s.sAttrName = "T";
                if (*(uint*)&pszXml[s.cursor] == 0x003D0054u)
                {
                    s.cursor += 2;
                    if (xf_T)
                    {
                        throw new XmlScanException(Error.DuplicateElement, "T", s.pszXmlOrigWithOffset);
                    }
                    newInstance.m_T = s.FindAttributeValue();
                    xf_T = true;
                    continue;
                }

                s.sAttrName = "BASE";
                if (pszXml[s.cursor + 1] == 'A' && (*(long*)&pszXml[s.cursor] - 0x0045005300410042L | (pszXml[s.cursor + 4] - '=')) == 0)
                {
                    s.cursor += 5;
                    if (xf_BASE)
                    {
                        throw new XmlScanException(Error.DuplicateElement, "BASE", s.pszXmlOrigWithOffset);
                    }
                    newInstance.m_BASE = s.FindAttributeValue();
                    xf_BASE = true;
                    continue;
                }

                s.sAttrName = "BLUEPRINT-VALUE";
                // Four 64-bit chunks compare all 16 characters, the last one included.
                if (pszXml[s.cursor + 1] == 'L' && (*(long*)&pszXml[s.cursor] - 0x00450055004C0042L | *(long*)&pszXml[s.cursor + 4] - 0x004E004900520050L | *(long*)&pszXml[s.cursor + 8] - 0x00410056002D0054L | *(long*)&pszXml[s.cursor + 12] - 0x003D00450055004CL) == 0)
                {
                    s.cursor += 16;
                    if (xf_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateElement, "BLUEPRINT-VALUE", s.pszXmlOrigWithOffset);
                    }
                    newInstance.m_BLUEPRINT_VALUE = s.FindAttributeValue();
                    xf_BLUEPRINT_VALUE = true;
                    continue;
                }

                s.sAttrName = "INDEX";
                if (pszXml[s.cursor + 1] == 'N' && (*(long*)&pszXml[s.cursor] - 0x00450044004E0049L | *(uint*)&pszXml[s.cursor + 4] - 0x003D0058u) == 0)
                {
                    s.cursor += 6;
                    if (xf_INDEX)
                    {
                        throw new XmlScanException(Error.DuplicateElement, "INDEX", s.pszXmlOrigWithOffset);
                    }
                    newInstance.m_INDEX = s.FindAttributeValue();
                    xf_INDEX = true;
                    continue;
                }

                // Only '>' or "/>" ends the attribute list. Any other unmatched attribute is
                // skipped by SkipAttribute, so unknown attributes are ignored.
                if (pszXml[s.cursor] == '>' || (pszXml[s.cursor] == '/' && pszXml[s.cursor+1] == '>'))
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.sAttrName = null;

            // DEST is the only required attribute; the optional ones simply stay null when absent.
            if (!xf_DEST)
            {
                throw new XmlScanException(Error.MissingXmlAttribute, "ECUC-MODULE-DEFRELATED-TRACE-ITEM-REF", s.pszXmlOrigWithOffset);
            }

            bScanEndTag = true;
            // At '>' the element has content. Otherwise FindTagClose handles "/>", and a false
            // result marks a self-closing element whose Value stays null.
            if (pszXml[s.cursor] == '>')
            {
                s.cursor++;
            }
            else
            {
                bScanEndTag = s.FindTagClose();
            }

            if (bScanEndTag)
            {
                String sForeignElement = s.FindForeignElements();
                // Any foreign-element text found first is put in front of the element string to
                // form Value.
                newInstance.m_Value = (sForeignElement + s.ReadElementString());
                s.SkipWhitespaces();
            }
            else
            {
                // The whitespace skip runs in both branches, so the cursor sits on the next markup
                // for the caller.
                s.SkipWhitespaces();
            }
            return newInstance;
        }
    }
}
