using ValreRex.Xml.Dialects.File_SW_MAX_TEXT_SIZEType;
using ValreRex.Xml.Helper;
using System;
using System.Collections.Generic;
#nullable disable
#pragma warning disable CS1591

namespace ValreRex.MDXLL {
    /// <summary>
    /// SW_MAX_TEXT_SIZE type
    /// </summary>
    public class SW_MAX_TEXT_SIZEType {
        protected string  m_S;
        protected string  m_SI;
        protected string  m_T;
        protected string  m_VIEW;
        protected List<object>  m_Choice;
        /// <summary>
        /// Writer function <c>S</c> attribute.
        /// </summary>
        public string S { get { return m_S; } set { m_S = value; } }
        /// <summary>
        /// Writer function <c>SI</c> attribute.
        /// </summary>
        public string SI { get { return m_SI; } set { m_SI = value; } }
        /// <summary>
        /// Writer function <c>T</c> attribute.
        /// </summary>
        public string T { get { return m_T; } set { m_T = value; } }
        /// <summary>
        /// Writer function <c>VIEW</c> attribute.
        /// </summary>
        public string VIEW { get { return m_VIEW; } set { m_VIEW = value; } }
        /// <summary>
        /// Writer function <c>Choice</c> elements.
        /// </summary>
        public List<object> Choice { get { return m_Choice; } set { m_Choice = value; } }
        /// <summary>
        /// Serializes an XML stream.
        /// </summary>
        /// <param name="sbXml">ref. The <see cref="XmlStreamWriter"/> to write to.</param>
        /// <param name="sTag">The root tag name.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            RuntimeCheck.Verify();
            ToXmlRaw(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        /// <inheritdoc cref="ToXml(XmlStreamWriter, string)"/>
        internal void ToXmlRaw(XmlStreamWriter sbXml, string sTag) {
            int iLen = (5 + sTag.Length) + (5 + ((m_S != null) ? m_S.Length * 8 : 0)) + (6 + ((m_SI != null) ? m_SI.Length * 8 : 0)) + (5 + ((m_T != null) ? m_T.Length * 8 : 0)) + (8 + ((m_VIEW != null) ? m_VIEW.Length * 8 : 0)) ;
            sbXml.Allocate((uint)iLen);
            sbXml.Append('<'); sbXml.Append(sTag);
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('\"'); }
            if (m_SI != null) { sbXml.Append(" SI=\""); sbXml.AppendEscaped(m_SI); sbXml.Append('\"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('\"'); }
            if (m_VIEW != null) { sbXml.Append(" VIEW=\""); sbXml.AppendEscaped(m_VIEW); sbXml.Append('\"'); }
            sbXml.Append('>');
            if (m_Choice != null) {
                foreach(object obj in m_Choice) {
                switch (obj) {
                    case SYSC_STRING_REFType o1: ((SYSC_STRING_REFType)o1).ToXmlRaw(sbXml, "SYSC-STRING-REF"); break;
                    case SYSC_REFType o2: ((SYSC_REFType)o2).ToXmlRaw(sbXml, "SYSC-REF"); break;
                    case XString o5: sbXml.AppendEscaped((XString)o5); break;
                }
                }
            }
            sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
        }
        /// <summary>
        /// Deserializes an XML string to an instance of <see cref="SW_MAX_TEXT_SIZEType"/>.
        /// </summary>
        /// <param name="sXml">The XML string.</param>
        /// <returns>The deserialized <see cref="SW_MAX_TEXT_SIZEType"/>.</returns>
        public static SW_MAX_TEXT_SIZEType FromXml(string sXml) {
            RuntimeCheck.Verify();
            using (global::Native.XmlStreamScanner sb = new global::Native.XmlStreamScanner(sXml, "SW-MAX-TEXT-SIZEType", false)) {
                bool bScanEndTag;
                return FromXml(sb, out bScanEndTag);
            }
        }
        /// <inheritdoc cref="FromXml(string)"/>
        internal unsafe static SW_MAX_TEXT_SIZEType FromXml(global::Native.XmlStreamScanner sb, out bool bScanEndTag) {
            SW_MAX_TEXT_SIZEType obj = new SW_MAX_TEXT_SIZEType();
            bool bAttrS = false;
            bool bAttrSI = false;
            bool bAttrT = false;
            bool bAttrVIEW = false;
            for (;;)    // Read attributes or element end tag.
            {
                sb.SkipSpaces();
                sb.Verify(5);
                sb.m_sRule = "S";
                if      (*(uint*)(sb.m_unpp + sb.m_iPos) == 3997779 && (sb.m_iPos += 2) != 0) {   // Attribute S.
                    if (bAttrS)
                        throw new XmlScanException(Error.DuplicateAttr, "S", sb.m_sXml);
                    obj.m_S = sb.ScanAttribute();   // No constraint to check.
                    bAttrS = true;
                }
                else {
                    sb.m_sRule = "SI";
                    if (*(uint*)(sb.m_unpp + sb.m_iPos) == 4784211 && *(ushort*)(sb.m_unpp + sb.m_iPos + 2) == 61 && (sb.m_iPos += 3) != 0) {   // Attribute SI.
                        if (bAttrSI)
                            throw new XmlScanException(Error.DuplicateAttr, "SI", sb.m_sXml);
                        obj.m_SI = sb.ScanAttribute();   // No constraint to check.
                        bAttrSI = true;
                    }
                    else {
                        sb.m_sRule = "T";
                        if (*(uint*)(sb.m_unpp + sb.m_iPos) == 3997780 && (sb.m_iPos += 2) != 0) {   // Attribute T.
                            if (bAttrT)
                                throw new XmlScanException(Error.DuplicateAttr, "T", sb.m_sXml);
                            obj.m_T = sb.ScanAttribute();   // No constraint to check.
                            bAttrT = true;
                        }
                        else {
                            sb.m_sRule = "VIEW";
                            if (*(ushort*)(sb.m_unpp + sb.m_iPos) == 86 && (*(long*)(sb.m_unpp + sb.m_iPos) - 24488619331354710) == 0 && *(ushort*)(sb.m_unpp + sb.m_iPos + 4) == 61 && (sb.m_iPos += 5) != 0) {   // Attribute VIEW.
                                if (bAttrVIEW)
                                    throw new XmlScanException(Error.DuplicateAttr, "VIEW", sb.m_sXml);
                                obj.m_VIEW = sb.ScanAttribute();   // No constraint to check.
                                bAttrVIEW = true;
                            }
                            else {
                                if (*(ushort*)(sb.m_unpp + sb.m_iPos) == 62 || (*(ushort*)(sb.m_unpp + sb.m_iPos) == 47 && *(ushort*)(sb.m_unpp + sb.m_iPos + 1) == 62))
                                    break;
                                else
                                    sb.SkipUnknownAttribute();
                            }
                        }
                    }
                }
            }
            sb.m_sRule = null;
            bScanEndTag = true;
            if (*(ushort*)(sb.m_unpp + sb.m_iPos) == 62) {
                ++sb.m_iPos;    // Skip '>'
            }
            else bScanEndTag = sb.ScanEndOfOpeningTag();
            if (bScanEndTag == false) {
                sb.SkipSpaces();
            }
            else {
                string sPreComment;
                object obj2;
                bool bTypeDefined;
                for (;;)    // Read all occurring elements
                {
                    sPreComment = sb.SkipCommentAndSpaces();
                    obj2 = null;
                    sb.m_aNames[++sb.m_iName] = "SYSC-STRING-REF";
                    sb.Verify(17);
                    if (*(ushort*)(sb.m_unpp + sb.m_iPos) == 60 && *(ushort*)(sb.m_unpp + sb.m_iPos + 6) == 83 && ((*(long*)(sb.m_unpp + sb.m_iPos + 1) - 18859179927732307) | (*(long*)(sb.m_unpp + sb.m_iPos + 5) - 23081308872966189) | ((*(long*)(sb.m_unpp + sb.m_iPos + 9) - 12666678899769417)) | ((*(int*)(sb.m_unpp + sb.m_iPos + 13) - 4522066)) | (*(ushort*)(sb.m_unpp + sb.m_iPos + 15) - 70)) == 0 && sb.IsNameEnd(16)) {
                        sb.m_iPos += 16;
                        if (obj2 != null) { throw new XmlScanException(Error.RepElement, "SYSC-STRING-REF", sb.m_sXml); }
                        obj2 = SYSC_STRING_REFType.FromXml(sb, out bTypeDefined);
                        if (bTypeDefined) {
                            sb.Verify(18);
                            if ((*(uint*)(sb.m_unpp + sb.m_iPos) - 3080252) != 0 || ((*(long*)(sb.m_unpp + sb.m_iPos + 2) - 18859179927732307) | (*(long*)(sb.m_unpp + sb.m_iPos + 6) - 23081308872966189) | ((*(long*)(sb.m_unpp + sb.m_iPos + 10) - 12666678899769417)) | ((*(int*)(sb.m_unpp + sb.m_iPos + 14) - 4522066)) | (*(ushort*)(sb.m_unpp + sb.m_iPos + 16) - 70)) != 0)
                                sb.SkipUnknownElement("SYSC-STRING-REF");
                            sb.m_iPos += 17;
                            if (*(ushort*)(sb.m_unpp + sb.m_iPos) == 62) {
                                ++sb.m_iPos;    // Skip '>'
                            }
                            else sb.ScanEndOfTag();
                        }
                    }
                    --sb.m_iName;
                    if (obj2 == null) {
                        sb.m_aNames[++sb.m_iName] = "SYSC-REF";
                        sb.Verify(10);
                        if (*(ushort*)(sb.m_unpp + sb.m_iPos) == 60 && *(ushort*)(sb.m_unpp + sb.m_iPos + 6) == 82 && ((*(long*)(sb.m_unpp + sb.m_iPos + 1) - 18859179927732307) | (*(long*)(sb.m_unpp + sb.m_iPos + 5) - 19703544727863341)) == 0 && sb.IsNameEnd(9)) {
                            sb.m_iPos += 9;
                            if (obj2 != null) { throw new XmlScanException(Error.RepElement, "SYSC-REF", sb.m_sXml); }
                            obj2 = SYSC_REFType.FromXml(sb, out bTypeDefined);
                            if (bTypeDefined) {
                                sb.Verify(11);
                                if ((*(uint*)(sb.m_unpp + sb.m_iPos) - 3080252) != 0 || ((*(long*)(sb.m_unpp + sb.m_iPos + 2) - 18859179927732307) | (*(long*)(sb.m_unpp + sb.m_iPos + 6) - 19703544727863341)) != 0)
                                    sb.SkipUnknownElement("SYSC-REF");
                                sb.m_iPos += 10;
                                if (*(ushort*)(sb.m_unpp + sb.m_iPos) == 62) {
                                    ++sb.m_iPos;    // Skip '>'
                                }
                                else sb.ScanEndOfTag();
                            }
                        }
                        --sb.m_iName;
                    }
                    if (obj2 == null) {
                        sb.m_aNames[++sb.m_iName] = "XString";
                        sb.Verify(1);
                        if (*(ushort*)(sb.m_unpp + sb.m_iPos) != 60) {
                            if (obj2 != null) { throw new XmlScanException(Error.RepElement, "", sb.m_sXml); }
                            if (sPreComment != null) {
                                XString xs = sb.ScanText();
                                xs.m_sString = sPreComment + xs.m_sString;
                                obj2 = xs;
                             }
                             else obj2 = sb.ScanText();
                        }
                        --sb.m_iName;
                    }
                    if (obj2 == null)
                        break;  // while
                    if (obj.m_Choice == null)
                        obj.m_Choice = new List<object>();
                    obj.m_Choice.Add(obj2);
                }   // End while for multiple choice elements.
                if (obj.m_Choice != null)
                    obj.m_Choice.TrimExcess();
                sb.SkipSpaces();
            }
            return obj;
        } // Function FromXml.
    }   // Class SW_MAX_TEXT_SIZEType.

    /// <summary>
    /// SW_FILL_CHARACTER type
    /// </summary>
    public class SW_FILL_CHARACTERType {
        protected string  m_S;
        protected string  m_SI;
        protected string  m_T;
        protected string  m_VIEW;
        protected string  m_Value;
        /// <summary>
        /// Writer function <c>S</c> attribute.
        /// </summary>
        public string S { get { return m_S; } set { m_S = value; } }
        /// <summary>
        /// Writer function <c>SI</c> attribute.
        /// </summary>
        public string SI { get { return m_SI; } set { m_SI = value; } }
        /// <summary>
        /// Writer function <c>T</c> attribute.
        /// </summary>
        public string T { get { return m_T; } set { m_T = value; } }
        /// <summary>
        /// Writer function <c>VIEW</c> attribute.
        /// </summary>
        public string VIEW { get { return m_VIEW; } set { m_VIEW = value; } }
        /// <summary>
        /// Writer function for the <c>Value</c> element's character data.
        /// </summary>
        public string Value { get { return m_Value; } set { m_Value = value; } }
        /// <summary>
        /// Serializes an XML stream.
        /// </summary>
        /// <param name="sbXml">ref. The <see cref="XmlStreamWriter"/> to write to.</param>
        /// <param name="sTag">The root tag name.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            RuntimeCheck.Verify();
            ToXmlRaw(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        /// <inheritdoc cref="ToXml(XmlStreamWriter, string)"/>
        internal void ToXmlRaw(XmlStreamWriter sbXml, string sTag) {
            int iLen = (5 + sTag.Length) + (5 + ((m_S != null) ? m_S.Length * 8 : 0)) + (6 + ((m_SI != null) ? m_SI.Length * 8 : 0)) + (5 + ((m_T != null) ? m_T.Length * 8 : 0)) + (8 + ((m_VIEW != null) ? m_VIEW.Length * 8 : 0)) ;
            sbXml.Allocate((uint)iLen);
            sbXml.Append('<'); sbXml.Append(sTag);
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('\"'); }
            if (m_SI != null) { sbXml.Append(" SI=\""); sbXml.AppendEscaped(m_SI); sbXml.Append('\"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('\"'); }
            if (m_VIEW != null) { sbXml.Append(" VIEW=\""); sbXml.AppendEscaped(m_VIEW); sbXml.Append('\"'); }
            sbXml.Append('>');
            if (m_Value != null) sbXml.AppendEscaped(m_Value);
            sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
        }
        /// <summary>
        /// Deserializes an XML string to an instance of <see cref="SW_FILL_CHARACTERType"/>.
        /// </summary>
        /// <param name="sXml">The XML string.</param>
        /// <returns>The deserialized <see cref="SW_FILL_CHARACTERType"/>.</returns>
        public static SW_FILL_CHARACTERType FromXml(string sXml) {
            RuntimeCheck.Verify();
            using (global::Native.XmlStreamScanner sb = new global::Native.XmlStreamScanner(sXml, "SW-FILL-CHARACTERType", false)) {
                bool bScanEndTag;
                return FromXml(sb, out bScanEndTag);
            }
        }
        /// <inheritdoc cref="FromXml(string)"/>
        internal unsafe static SW_FILL_CHARACTERType FromXml(global::Native.XmlStreamScanner sb, out bool bScanEndTag) {
            SW_FILL_CHARACTERType obj = new SW_FILL_CHARACTERType();
            bool bAttrS = false;
            bool bAttrSI = false;
            bool bAttrT = false;
            bool bAttrVIEW = false;
            for (;;)    // Read attributes or element end tag.
            {
                sb.SkipSpaces();
                sb.Verify(5);
                sb.m_sRule = "S";
                if      (*(uint*)(sb.m_unpp + sb.m_iPos) == 3997779 && (sb.m_iPos += 2) != 0) {   // Attribute S.
                    if (bAttrS)
                        throw new XmlScanException(Error.DuplicateAttr, "S", sb.m_sXml);
                    obj.m_S = sb.ScanAttribute();   // No constraint to check.
                    bAttrS = true;
                }
                else {
                    sb.m_sRule = "SI";
                    if (*(uint*)(sb.m_unpp + sb.m_iPos) == 4784211 && *(ushort*)(sb.m_unpp + sb.m_iPos + 2) == 61 && (sb.m_iPos += 3) != 0) {   // Attribute SI.
                        if (bAttrSI)
                            throw new XmlScanException(Error.DuplicateAttr, "SI", sb.m_sXml);
                        obj.m_SI = sb.ScanAttribute();   // No constraint to check.
                        bAttrSI = true;
                    }
                    else {
                        sb.m_sRule = "T";
                        if (*(uint*)(sb.m_unpp + sb.m_iPos) == 3997780 && (sb.m_iPos += 2) != 0) {   // Attribute T.
                            if (bAttrT)
                                throw new XmlScanException(Error.DuplicateAttr, "T", sb.m_sXml);
                            obj.m_T = sb.ScanAttribute();   // No constraint to check.
                            bAttrT = true;
                        }
                        else {
                            sb.m_sRule = "VIEW";
                            if (*(ushort*)(sb.m_unpp + sb.m_iPos) == 86 && (*(long*)(sb.m_unpp + sb.m_iPos) - 24488619331354710) == 0 && *(ushort*)(sb.m_unpp + sb.m_iPos + 4) == 61 && (sb.m_iPos += 5) != 0) {   // Attribute VIEW.
                                if (bAttrVIEW)
                                    throw new XmlScanException(Error.DuplicateAttr, "VIEW", sb.m_sXml);
                                obj.m_VIEW = sb.ScanAttribute();   // No constraint to check.
                                bAttrVIEW = true;
                            }
                            else {
                                if (*(ushort*)(sb.m_unpp + sb.m_iPos) == 62 || (*(ushort*)(sb.m_unpp + sb.m_iPos) == 47 && *(ushort*)(sb.m_unpp + sb.m_iPos + 1) == 62))
                                    break;
                                else
                                    sb.SkipUnknownAttribute();
                            }
                        }
                    }
                }
            }
            sb.m_sRule = null;
            bScanEndTag = true;
            if (*(ushort*)(sb.m_unpp + sb.m_iPos) == 62) {
                ++sb.m_iPos;    // Skip '>'
            }
            else bScanEndTag = sb.ScanEndOfOpeningTag();
            if (bScanEndTag == false) {
                sb.SkipSpaces();
            }
            else {
                string sPreComment = sb.SkipCommentAndSpaces();
                obj.m_Value = sPreComment + sb.ScanString();
                sb.SkipSpaces();
            }
            return obj;
        } // Function FromXml.
    }   // Class SW_FILL_CHARACTERType.
} // MDXLL namespace.
