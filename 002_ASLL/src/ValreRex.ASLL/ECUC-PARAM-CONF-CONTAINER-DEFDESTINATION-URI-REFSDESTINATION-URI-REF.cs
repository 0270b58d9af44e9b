/*
 * Represents one destination URI reference element. It has a required DEST enum attribute and
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, stored in inherited fields, with the
 * element text kept in Value. Writing emits the start tag with its present attributes, the encoded
 * text, then the end tag. Reading starts inside the opening tag and takes attributes in any order
 * until '>' or '/>'. It rejects repeated attributes and a missing DEST, then reads the text unless
 * the tag closed itself. The bScanEndTag result tells the parent whether a closing tag is still to
 * be consumed.
 */
using ValreRex.Xml.Dialects.File_ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF;
using cstr = System.String;
using sb = ValreRex.Xml.Helper;
using ae = System.Collections.Generic;
namespace ValreRex.ASLL
{
    public class ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF : ARRefBase
    {
        /// <summary>
        /// Parsing throws when no DEST attribute was read, so every instance returned by
        /// FromXmlInternal has this set from the input.
        /// </summary>
        protected ECUC_DESTINATION_URI_DEF__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Left null when the element is self-closing; otherwise it holds the element's character
        /// data.
        /// </summary>
        protected cstr m_Value;

        public ECUC_DESTINATION_URI_DEF__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public cstr Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Appends CR LF after the end tag, so the next sibling written by a parent starts on a new
        /// line.
        /// </summary>
        public override void ToXml(sb.XmlStreamWriter sbXml, cstr sTag, cstr sType)
        {
            Guard.Verify();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlInternal(sb.XmlStreamWriter sbXml, cstr sTag, cstr sType)
        {
            // Buffer reservation before writing. The fixed terms match the attribute text: 8 for `
            // DEST=""`, 5 each for ` S=""` and ` T=""`, 8 for ` BASE=""`, 19 for `
            // BLUEPRINT-VALUE=""` and 9 for ` INDEX=""`. The terms 68 plus 12 equal the 80
            // characters of the xsi:type attribute. Each non-null optional value adds 8 per
            // character.
            int c = 5 + sTag.Length + 8 + 24 + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 8 + (m_BASE != null ? (m_BASE.Length * 8) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (m_INDEX != null ? (m_INDEX.Length * 8) : 0) + 68 + 12;
            sbXml.EnsureFlush((uint)c);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller expects a different type
            // name. The container passes exactly this name, so its entries omit it.
            if (sType != "ECUC-PARAM-CONF-CONTAINER-DEFDESTINATION-URI-REFSDESTINATION-URI-REF")
            {
                sbXml.Write(" xsi:type=\"ECUC-PARAM-CONF-CONTAINER-DEFDESTINATION-URI-REFSDESTINATION-URI-REF\"");
            }
            sbXml.Write(" DEST=\"");
            {
                // Only the enum value with integer 0 is looked up and written. For a value of 1 or
                // more nothing is written, which produces DEST with an empty value.
                if ((int)m_DEST < 1)
                {
                    sbXml.WriteEnumValue(EnumStrings.ECUC_DESTINATION_URI_DEF__SUBTYPES_ENUM_STR[(int)m_DEST]);
                }
            }
            sbXml.Write('"');
            // Optional attributes are written only when non-null, XML-encoded, in the fixed order
            // S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXmlEncoded(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXmlEncoded(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteXmlEncoded(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteXmlEncoded(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteXmlEncoded(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // A null Value yields an element with no text between its tags.
            if (m_Value != null) { sbXml.WriteXmlEncoded(m_Value); }
            sbXml.cWriteEndTag(sTag);
        }

        /// <summary>
        /// Discards the end-tag flag, so when the root is not self-closing its closing tag is not
        /// read here.
        /// </summary>
        public static ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF FromXml(cstr sXml)
        {
            Guard.Verify();
            using (global::Native.XmlStreamScanner p = new global::Native.XmlStreamScanner(sXml, "DESTINATION-URI-REF", false))
            {
                bool b;
                return FromXmlInternal(p, out b);
            }
        }

        /// <summary>
        /// Reads sText.Length characters from the scanner's raw buffer at the current index plus
        /// offset, with no bounds check. Callers therefore call EnsureVisible first.
        /// </summary>
        private static unsafe bool Match(global::Native.XmlStreamScanner p, uint offset, cstr sText)
        {
            char* pc = (char*)(void*)p.m_pData + p.m_cIndex + offset;
            for (int i = 0; i < sText.Length; i++)
            {
                if (pc[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        internal static ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF FromXmlInternal(global::Native.XmlStreamScanner p, out bool bScanEndTag)
        {
            ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF o = new ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF();
            // One flag per attribute records whether it has been seen. A second occurrence throws
            // a Duplicate error, and an unset bDEST after the loop throws a Missing error.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                p.cSkipWhitespace();
                // 16 is the length of "BLUEPRINT-VALUE=", the longest text tested, so every Match
                // in one pass reads visible characters.
                p.EnsureVisible(16);
                // Each branch stores the attribute name it is trying in m_strXmlTag before
                // matching; the field is reset to null after the loop.
                p.m_strXmlTag = "DEST";
                // Names are matched together with their '='. For example, an attribute "SX=" fails
                // the "S=" test at its second character and falls through to the unknown-attribute
                // path.
                if (Match(p, 0, "DEST="))
                {
                    // Moves past the 5 characters of "DEST=" so the value scan starts at the value
                    // itself.
                    p.m_cIndex += 5;
                    if (bDEST)
                    {
                        throw new sb.XmlScanException(sb.Error.Duplicate, "DEST", p.m_ipStart);
                    }
                    // The value is mapped through the same string table the writer indexes, and
                    // the resulting integer is cast to the enum.
                    o.m_DEST = (ECUC_DESTINATION_URI_DEF__SUBTYPES_ENUM)p.cCurScanSimpleTypeOpt(EnumStrings.ECUC_DESTINATION_URI_DEF__SUBTYPES_ENUM_STR);
                    bDEST = true;
                }
                else
                {
                    p.m_strXmlTag = "S";
                    if (Match(p, 0, "S="))
                    {
                        p.m_cIndex += 2;
                        if (bS)
                        {
                            throw new sb.XmlScanException(sb.Error.Duplicate, "S", p.m_ipStart);
                        }
                        o.m_S = p.cDecodeXmlAttribute();
                        bS = true;
                    }
                    else
                    {
                        p.m_strXmlTag = "T";
                        if (Match(p, 0, "T="))
                        {
                            p.m_cIndex += 2;
                            if (bT)
                            {
                                throw new sb.XmlScanException(sb.Error.Duplicate, "T", p.m_ipStart);
                            }
                            o.m_T = p.cDecodeXmlAttribute();
                            bT = true;
                        }
                        else
                        {
                            p.m_strXmlTag = "BASE";
                            if (Match(p, 0, "BASE="))
                            {
                                p.m_cIndex += 5;
                                if (bBASE)
                                {
                                    throw new sb.XmlScanException(sb.Error.Duplicate, "BASE", p.m_ipStart);
                                }
                                o.m_BASE = p.cDecodeXmlAttribute();
                                bBASE = true;
                            }
                            else
                            {
                                p.m_strXmlTag = "BLUEPRINT-VALUE";
                                if (Match(p, 0, "BLUEPRINT-VALUE="))
                                {
                                    p.m_cIndex += 16;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new sb.XmlScanException(sb.Error.Duplicate, "BLUEPRINT-VALUE", p.m_ipStart);
                                    }
                                    o.m_BLUEPRINT_VALUE = p.cDecodeXmlAttribute();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    p.m_strXmlTag = "INDEX";
                                    if (Match(p, 0, "INDEX="))
                                    {
                                        p.m_cIndex += 6;
                                        if (bINDEX)
                                        {
                                            throw new sb.XmlScanException(sb.Error.Duplicate, "INDEX", p.m_ipStart);
                                        }
                                        o.m_INDEX = p.cDecodeXmlAttribute();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // '>' or '/>' ends the attribute list. Any other attribute
                                        // name goes to cScanUnknownXmlAttribute and the loop
                                        // continues.
                                        if (Match(p, 0, ">") || Match(p, 0, "/>"))
                                        {
                                            break;
                                        }
                                        p.cScanUnknownXmlAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            p.m_strXmlTag = null;
            // DEST is required; a tag without it throws a Missing error that names this type.
            if (!bDEST)
            {
                throw new sb.XmlScanException(sb.Error.Missing, "ECUC-PARAM-CONF-CONTAINER-DEFDESTINATION-URI-REFSDESTINATION-URI-REF", p.m_ipStart);
            }
            bScanEndTag = true;
            // A '>' means text and a closing tag follow. Otherwise bScanXmlTagEnd decides, and a
            // false result leaves Value null and tells the parent there is no closing tag to read.
            if (Match(p, 0, ">"))
            {
                p.m_cIndex += 1;
            }
            else
            {
                bScanEndTag = p.bScanXmlTagEnd();
            }
            if (bScanEndTag)
            {
                // The stored text is the character data joined with whatever cCdEnd returns.
                cstr st = p.cReadCharData();
                o.m_Value = st + p.cCdEnd();
                p.cSkipWhitespace();
            }
            else
            {
                p.cSkipWhitespace();
            }
            return o;
        }
    }
}
