/*
 * Holds one reference entry, made of an enum DEST plus optional string attributes and text
 * content, and converts it to and from XML. Writing reserves space and emits the tag, adding an
 * xsi:type only when the caller's expected type differs. It then writes DEST, each non-null
 * optional attribute escaped, the escaped text and the close tag. Reading first loops over
 * attributes in any order and records each one once. It then requires DEST and reads the element
 * text into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFSCLAIMED_FUNCTION_GROUP_REF;
using System;
using System.Text;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFSCLAIMED_FUNCTION_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// Required on input: parsing throws MissingRequiredAttribute when no DEST attribute is
        /// present.
        /// </summary>
        protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text. It stays null when the scanner decides that no content follows the start
        /// tag, and it is written only when non-null.
        /// </summary>
        protected string m_Value;

        public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST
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
        /// Overrides the base writer and appends a line break after the element. The list writer
        /// calls this form for each entry.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            outerDriver.Check();
            ToXml2(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums fixed allowances for markup and attribute names, plus eight characters per
            // character of each non-null optional value. Example: a 26-character tag with only
            // DEST set gives 5+26+8+32+5+5+8+19+9+69+12 = 198. A 10-character S adds 80, giving
            // 278.
            int capacity = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 69 + 12;

            sbXml.Check((uint)(capacity));
            sbXml.Append('<');
            sbXml.Append(sTag);

            // The list writer passes exactly this type name, so entries written through it carry
            // no xsi:type attribute.
            if (sType != "SOFTWARE-CLUSTERCLAIMED-FUNCTION-GROUP-REFSCLAIMED-FUNCTION-GROUP-REF")
                sbXml.Append(" xsi:type=\"SOFTWARE-CLUSTERCLAIMED-FUNCTION-GROUP-REFSCLAIMED-FUNCTION-GROUP-REF\"");
            // DEST is written on every call, which matches the parser's rule that it must be
            // present.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.AppendLiteral(BLUEPRINT_MODE_DECLARATION_VALUES_Literal.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUMItems[(int)m_DEST]);
            sbXml.Append('\"');

            // Each optional attribute is written only when non-null. An empty string still
            // produces the attribute with an empty value, while null omits it.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }

            // The text content is escaped and placed directly after '>' with no whitespace added.
            sbXml.Append('>');
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);

            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string whose root element name is given to the scanner. The end-tag
        /// flag from FromXml2 is discarded.
        /// </summary>
        public static SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFSCLAIMED_FUNCTION_GROUP_REF FromXml(string sXml)
        {
            outerDriver.Check();
            using (XmlScanner s = new XmlScanner(sXml, "CLAIMED-FUNCTION-GROUP-REF", false))
            {
                bool bScanEndTag;
                return FromXml2(s, out bScanEndTag);
            }
        }

        internal unsafe static SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFSCLAIMED_FUNCTION_GROUP_REF FromXml2(XmlScanner s, out bool bScanEndTag)
        {
            SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFSCLAIMED_FUNCTION_GROUP_REF r = new SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFSCLAIMED_FUNCTION_GROUP_REF();
            // One flag per attribute records that it has been seen, and a second occurrence throws
            // DuplicateAttribute. bScanRequired also serves as the later check that DEST appeared.
            bool bScanRequired = false;
            bool bScanOptional = false;
            bool bScanOptional1 = false;
            bool bScanOptional2 = false;
            bool bScanOptional3 = false;
            bool bScanOptional4 = false;

            while (true)
            {
                s.SkipWhitespace();
                s.ScanBlock(16);
                // pAttributeName is set to the name being tested before each comparison. It is
                // reset to null once the loop ends.
                s.pAttributeName = "DEST";

                // Each test reads fixed-width values at the current index. On a match, Index skips
                // the name and the '=', for example 4 + 1 = 5 for DEST and 15 + 1 = 16 for
                // BLUEPRINT-VALUE, which leaves GetEnum or GetString at the value.
                if (*(s.pCurrent + s.Index + 1) == 69/*E*/ && *(long*)(s.pCurrent + s.Index) == 23644254530502724L && *(s.pCurrent + s.Index + 4) == '=')
                {
                    s.Index += 5;
                    if (bScanRequired)
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.pStartMarkup);
                    // GetEnum maps the value through the same literal table that the writer uses
                    // for DEST.
                    r.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)s.GetEnum(BLUEPRINT_MODE_DECLARATION_VALUES_Literal.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUMItems);
                    bScanRequired = true;
                }
                else
                {
                    s.pAttributeName = "S";
                    if (*(uint*)(s.pCurrent + s.Index) == 3997779u)
                    {
                        s.Index += 2;
                        if (bScanOptional)
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.pStartMarkup);
                        r.m_S = s.GetString();
                        bScanOptional = true;
                    }
                    else
                    {
                        s.pAttributeName = "T";
                        if (*(uint*)(s.pCurrent + s.Index) == 3997780u)
                        {
                            s.Index += 2;
                            if (bScanOptional1)
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.pStartMarkup);
                            r.m_T = s.GetString();
                            bScanOptional1 = true;
                        }
                        else
                        {
                            s.pAttributeName = "BASE";
                            if (*(s.pCurrent + s.Index + 1) == 65/*A*/ && *(long*)(s.pCurrent + s.Index) == 19422129879580738L && *(s.pCurrent + s.Index + 4) == '=')
                            {
                                s.Index += 5;
                                if (bScanOptional2)
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.pStartMarkup);
                                r.m_BASE = s.GetString();
                                bScanOptional2 = true;
                            }
                            else
                            {
                                s.pAttributeName = "BLUEPRINT-VALUE";
                                if (*(s.pCurrent + s.Index + 1) == 76/*L*/ && *(long*)(s.pCurrent + s.Index) == 19422138470236226L && *(long*)(s.pCurrent + s.Index + 4) == 21955361721417808L && *(long*)(s.pCurrent + s.Index + 8) == 18296242856329300L && *(long*)(s.pCurrent + s.Index + 12) == 17170269937664076L)
                                {
                                    s.Index += 16;
                                    if (bScanOptional3)
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.pStartMarkup);
                                    r.m_BLUEPRINT_VALUE = s.GetString();
                                    bScanOptional3 = true;
                                }
                                else
                                {
                                    s.pAttributeName = "INDEX";
                                    if (*(s.pCurrent + s.Index + 1) == 78/*N*/ && *(long*)(s.pCurrent + s.Index) == 19422065455923273L && *(uint*)(s.pCurrent + s.Index + 4) == 3997784u)
                                    {
                                        s.Index += 6;
                                        if (bScanOptional4)
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.pStartMarkup);
                                        r.m_INDEX = s.GetString();
                                        bScanOptional4 = true;
                                    }
                                    else if (*(s.pCurrent + s.Index) == '>' || *(s.pCurrent + s.Index) == '/' && (*(s.pCurrent + s.Index + 1) == '>'))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        s.HandleMissingAttributes();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.pAttributeName = null;

            // This check runs after the whole attribute list, so DEST may appear in any position
            // among the attributes.
            if (!bScanRequired)
            {
                throw new XmlScanException(Error.MissingRequiredAttribute, "SOFTWARE-CLUSTERCLAIMED-FUNCTION-GROUP-REFSCLAIMED-FUNCTION-GROUP-REF", s.pStartMarkup);
            }

            bScanEndTag = true;
            // A plain '>' means text content follows. Otherwise DoMissingAttributeValue decides,
            // and a false result leaves Value null.
            if (*(s.pCurrent + s.Index) == '>')
            {
                s.Index++;
            }
            else
            {
                bScanEndTag = s.DoMissingAttributeValue();
            }

            if (bScanEndTag)
            {
                // Value is GetText followed by GetTextTail, read in that order.
                string s1 = s.GetText();
                r.m_Value = s1 + s.GetTextTail();

                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return r;
        }
    }
}
