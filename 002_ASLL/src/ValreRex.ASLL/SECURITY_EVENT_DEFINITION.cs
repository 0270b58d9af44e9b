using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_DEFINITION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    ///   Interpretation steps which are used to determine the security impact that an event detected
    ///   by an SE hardware or by software has.
    /// </summary>
    public class SECURITY_EVENT_DEFINITION : ARIdentifiable
    {
        /// <summary>
        ///   Fragments of the SHORT-NAME overriding the short-label-skeleton attribute in
        ///   ADMIN-DATA/LANGUAGE-SPECIFIC-DATA/SPECIFIC-ORIGINAL-DATA/PROGRAMMING-DATA/DIAGNOSIS-TROUBLE-
        ///   CODE-PROXYS/DIAGNOSIS-TROUBLE-CODE-PROXY/SHORT-LABEL-SKELETON/SHORT-LABEL. Please refer to the
        ///   SHORT-LABEL attribute description for details.
        /// </summary>
        protected SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        ///   Grouping of functional contexts to which this OBJECT belongs.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        ///   A property of an event to be used for the mapping of the event to a symbol name which is
        ///   typically provided by an ASAM MCD 2MC source code file (C header file).
        /// </summary>
        protected SYMBOL_PROPS m_EVENT_SYMBOL_NAME;
        /// <summary>
        ///   Unambiguous Identifier of an event. ASLL does not specify at this point how the ID 
        ///   attribute in SECURITY-EVENT-DEFINITION relates to the ID of EVENT element in DEM module 
        ///   of the AUTOSAR Diagnostic Extracts. The purpose of this attribute is to provide an 
        ///   identifier to distinguish events from each other when there is a need in the SW design 
        ///   to make this distinction. There might be a mapping to the ID of the Dem EventParameter. 
        ///   This ID shall be unique within the SECURITY-EVENT-DEFINITION object type.
        /// </summary>
        protected POSITIVE_INTEGER m_ID;
        /// <summary>
        ///   Fragments of the SHORT-NAME overriding the short-label-skeleton attribute in
        ///   ADMIN-DATA/LANGUAGE-SPECIFIC-DATA/SPECIFIC-ORIGINAL-DATA/PROGRAMMING-DATA/DIAGNOSIS-TROUBLE-
        ///   CODE-PROXYS/DIAGNOSIS-TROUBLE-CODE-PROXY/SHORT-LABEL-SKELETON/SHORT-LABEL. Please refer to the
        ///   SHORT-LABEL attribute description for details.
        /// </summary>
        public SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        /// <summary>
        ///   Grouping of functional contexts to which this OBJECT belongs.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
        /// <summary>
        ///   A property of an event to be used for the mapping of the event to a symbol name which is
        ///   typically provided by an ASAM MCD 2MC source code file (C header file).
        /// </summary>
        public SYMBOL_PROPS EVENT_SYMBOL_NAME { get => m_EVENT_SYMBOL_NAME; set => m_EVENT_SYMBOL_NAME = value; }
        /// <summary>
        ///   Unambiguous Identifier of an event. ASLL does not specify at this point how the ID 
        ///   attribute in SECURITY-EVENT-DEFINITION relates to the ID of EVENT element in DEM module 
        ///   of the AUTOSAR Diagnostic Extracts. The purpose of this attribute is to provide an 
        ///   identifier to distinguish events from each other when there is a need in the SW design 
        ///   to make this distinction. There might be a mapping to the ID of the Dem EventParameter. 
        ///   This ID shall be unique within the SECURITY-EVENT-DEFINITION object type.
        /// </summary>
        public POSITIVE_INTEGER ID { get => m_ID; set => m_ID = value; }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Toolbox.DevTools.Guard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 25 + 12;
            sbXml.Reserve((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "SECURITY-EVENT-DEFINITION")
            {
                sbXml.Append(" xsi:type=\"SECURITY-EVENT-DEFINITION\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_EVENT_SYMBOL_NAME != null)
            {
                m_EVENT_SYMBOL_NAME.ToXml(sbXml, "EVENT-SYMBOL-NAME", "SYMBOL-PROPS");
            }
            if (m_ID != null)
            {
                m_ID.ToXml(sbXml, "ID", "POSITIVE-INTEGER");
            }
            sbXml.EndTag(sTag);
        }
        /// <summary>
        ///   Creates an instance of SECURITY_EVENT_DEFINITION from an XML string. Used as entry point for XML to C# conversion.
        /// </summary>
        /// <param name="sXml">XMLString from external file to be parsed into C# class</param>
        public static SECURITY_EVENT_DEFINITION FromXml(string sXml)
        {
            Toolbox.DevTools.Guard.Check();
            using (XmlScanHelper s = new XmlScanHelper(sXml, "SECURITY-EVENT-DEFINITION", false))
            {
                return schema(s, out bool bScanEndTag);
            }
        }
        internal static unsafe SECURITY_EVENT_DEFINITION schema(XmlScanHelper s, out bool bScanEndTag)
        {
            SECURITY_EVENT_DEFINITION item = new SECURITY_EVENT_DEFINITION();
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            while (true)
            {
                s.SkipWS();
                s.BufferMinus(5);
                s.OpenTagBuffered = "S";
                if (IsAt(s, "S="))
                {
                    s.iIpHelper += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.A_ATTRIBUTE_APPEARS_TWICE, "S", s.sFileNameHelper);
                    }
                    item.m_S = s.Attr();
                    bS = true;
                }
                else
                {
                    s.OpenTagBuffered = "T";
                    if (IsAt(s, "T="))
                    {
                        s.iIpHelper += 2;
                        if (bT)
                        {
                            throw new XmlScanException(Error.A_ATTRIBUTE_APPEARS_TWICE, "T", s.sFileNameHelper);
                        }
                        item.m_T = s.Attr();
                        bT = true;
                    }
                    else
                    {
                        s.OpenTagBuffered = "UUID";
                        if (IsAt(s, "UUID="))
                        {
                            s.iIpHelper += 5;
                            if (bUUID)
                            {
                                throw new XmlScanException(Error.A_ATTRIBUTE_APPEARS_TWICE, "UUID", s.sFileNameHelper);
                            }
                            item.m_UUID = s.Attr();
                            bUUID = true;
                        }
                        else
                        {
                            if (s.psOpenTagBufferAddr[s.iIpHelper] == '>' || (s.psOpenTagBufferAddr[s.iIpHelper] == '/' && s.psOpenTagBufferAddr[s.iIpHelper + 1] == '>'))
                            {
                                break;
                            }
                            s.OpenTagUnknown();
                        }
                    }
                }
            }
            s.OpenTagBuffered = null;
            bScanEndTag = true;
            if (s.psOpenTagBufferAddr[s.iIpHelper] == '>')
            {
                s.iIpHelper++;
            }
            else
            {
                bScanEndTag = s.CloseTagSkip();
            }
            if (bScanEndTag)
            {
                bool bEndTag;
                s.SkipWS();
                if (OpenChild(s, "SHORT-NAME"))
                {
                    item.m_SHORT_NAME = IDENTIFIER.schema(s, out bEndTag);
                    if (bEndTag)
                    {
                        CloseChild(s, "SHORT-NAME");
                    }
                }
                else
                {
                    throw new XmlScanException(Error.MISSING_MANDATORY_CHILD, "SHORT-NAME", s.sFileNameHelper);
                }
                EndChild(s);
                if (OpenChild(s, "SHORT-NAME-FRAGMENTS"))
                {
                    item.m_SHORT_NAME_FRAGMENTS = SECURITY_EVENT_DEFINITIONSHORT_NAME_FRAGMENTS.schema(s, out bEndTag);
                    if (bEndTag)
                    {
                        CloseChild(s, "SHORT-NAME-FRAGMENTS");
                    }
                }
                EndChild(s);
                if (OpenChild(s, "LONG-NAME"))
                {
                    item.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.schema(s, out bEndTag);
                    if (bEndTag)
                    {
                        CloseChild(s, "LONG-NAME");
                    }
                }
                EndChild(s);
                if (OpenChild(s, "DESC"))
                {
                    item.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.schema(s, out bEndTag);
                    if (bEndTag)
                    {
                        CloseChild(s, "DESC");
                    }
                }
                EndChild(s);
                if (OpenChild(s, "CATEGORY"))
                {
                    item.m_CATEGORY = CATEGORY_STRING.schema(s, out bEndTag);
                    if (bEndTag)
                    {
                        CloseChild(s, "CATEGORY");
                    }
                }
                EndChild(s);
                if (OpenChild(s, "ADMIN-DATA"))
                {
                    item.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.schemaShared(s, out bEndTag);
                    if (bEndTag)
                    {
                        CloseChild(s, "ADMIN-DATA");
                    }
                }
                EndChild(s);
                if (OpenChild(s, "INTRODUCTION"))
                {
                    item.m_INTRODUCTION = DOCUMENTATION_BLOCK.schema(s, out bEndTag);
                    if (bEndTag)
                    {
                        CloseChild(s, "INTRODUCTION");
                    }
                }
                EndChild(s);
                if (OpenChild(s, "ANNOTATIONS"))
                {
                    item.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.schemaShared(s, out bEndTag);
                    if (bEndTag)
                    {
                        CloseChild(s, "ANNOTATIONS");
                    }
                }
                EndChild(s);
                if (OpenChild(s, "VARIATION-POINT"))
                {
                    item.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.schema(s, out bEndTag);
                    if (bEndTag)
                    {
                        CloseChild(s, "VARIATION-POINT");
                    }
                }
                EndChild(s);
                if (OpenChild(s, "EVENT-SYMBOL-NAME"))
                {
                    item.m_EVENT_SYMBOL_NAME = SYMBOL_PROPS.schema(s, out bEndTag);
                    if (bEndTag)
                    {
                        CloseChild(s, "EVENT-SYMBOL-NAME");
                    }
                }
                EndChild(s);
                if (OpenChild(s, "ID"))
                {
                    item.m_ID = POSITIVE_INTEGER.schemaShared(s, out bEndTag);
                    if (bEndTag)
                    {
                        CloseChild(s, "ID");
                    }
                }
                EndChild(s);
            }
            else
            {
                s.SkipWS();
            }
            return item;
        }
        private static unsafe bool IsAt(XmlScanHelper s, string sText)
        {
            char* pText = s.psOpenTagBufferAddr + s.iIpHelper;
            for (int i = 0; i < sText.Length; i++)
            {
                if (pText[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
        private static bool OpenChild(XmlScanHelper s, string sTag)
        {
            s.iOpenTagCounterHelper++;
            s.sOpenTagHelper[s.iOpenTagCounterHelper] = sTag;
            s.BufferMinus(sTag.Length + 2);
            uint iLength = (uint)sTag.Length + 1;
            if (IsAt(s, "<" + sTag) && s.OpenTag(iLength))
            {
                s.iIpHelper += iLength;
                return true;
            }
            return false;
        }
        private static unsafe void CloseChild(XmlScanHelper s, string sTag)
        {
            s.BufferMinus(sTag.Length + 3);
            if (!IsAt(s, "</" + sTag))
            {
                s.Expected(sTag);
            }
            s.iIpHelper += (uint)sTag.Length + 2;
            if (s.psOpenTagBufferAddr[s.iIpHelper] == '>')
            {
                s.iIpHelper++;
            }
            else
            {
                s.CloseTag();
            }
        }
        private static void EndChild(XmlScanHelper s)
        {
            s.iOpenTagCounterHelper--;
            s.SkipWS();
        }
    }
}
