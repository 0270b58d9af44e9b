using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_SIGNAL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class SYSTEM_SIGNAL : ARIdentifiable
    {
        protected SYSTEM_SIGNALSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected BOOLEAN m_DYNAMIC_LENGTH;
        protected SW_DATA_DEF_PROPS m_PHYSICAL_PROPS;

        public SYSTEM_SIGNALSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        
        public BOOLEAN DYNAMIC_LENGTH
        {
            get { return m_DYNAMIC_LENGTH; }
            set { m_DYNAMIC_LENGTH = value; }
        }
        
        public SW_DATA_DEF_PROPS PHYSICAL_PROPS
        {
            get { return m_PHYSICAL_PROPS; }
            set { m_PHYSICAL_PROPS = value; }
        }
#if !BreakForMetrics
        
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml_X(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        internal void ToXml_X(XmlStreamWriter sbXml, string sTag, string sType)
        {
            
            uint uiSize = 
            5u + (uint)sTag.Length + 
            5u + (m_S == null ? 0 : (uint)m_S.Length) * 8 +
            5u + (m_T == null ? 0 : (uint)m_T.Length) * 8 +
            8u + (m_UUID == null ? 0 : (uint)m_UUID.Length) * 8 + 
            13u + 12;
            
            sbXml.PutSpace(uiSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "SYSTEM-SIGNAL")
            {
                sbXml.Append(@" xsi:type=""SYSTEM-SIGNAL""");
            }
            
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            
            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            
            if (m_UUID != null)
            {
                sbXml.Append(@" UUID=""");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }

            sbXml.Append('>', '\r', '\n'); // +: line after start tag
            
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
            
            if (m_DYNAMIC_LENGTH != null)
            {
                m_DYNAMIC_LENGTH.ToXml(sbXml, "DYNAMIC-LENGTH", "BOOLEAN");
            }
            
            if (m_PHYSICAL_PROPS != null)
            {
                m_PHYSICAL_PROPS.ToXml(sbXml, "PHYSICAL-PROPS", "SW-DATA-DEF-PROPS");
            }

            sbXml.AppendEndTag(sTag); // endtag
        }

        public static SYSTEM_SIGNAL FromXml(string sXml)
        {
            using (XmlStreamReader s = new XmlStreamReader(sXml, "SYSTEM-SIGNAL", false))
            {
                return FromXml_I(s, out _);
            }
        }
        #region __--__internal_method_SYSTEM_SIGNAL__--__

        private static unsafe bool TextAt(XmlStreamReader s, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (s.m_slice[s.m_offsetText + i] != sText[i])
                    return false;
            }
            return true;
        }
        
        internal static unsafe SYSTEM_SIGNAL FromXml_I(XmlStreamReader s,
        		out bool bScanEndTag)
        {
            SYSTEM_SIGNAL x = new SYSTEM_SIGNAL();
            bool flag_S = false;
            bool flag_T = false;
            bool flag_UUID = false;

            for (;;)
            {
                s.Q1Line();
                s.PutSpaceExpectText(5);
                s.m_pElementName = "S";
                if (TextAt(s, "S="))
                {
                    s.m_offsetText += 2;
                    if (flag_S)
                        throw new XmlScanException(
                        Error.DuplicateAttributes,
                        "S", s.m_pText);
                    x.m_S = s.ScanToZero();
                    flag_S = true;
                    continue;                    
                }                    
                s.m_pElementName = "T";
                if (TextAt(s, "T="))
                {
                    s.m_offsetText += 2;
                    if (flag_T)
                        throw new XmlScanException(
                        Error.DuplicateAttributes,
                        "T", s.m_pText);
                    x.m_T = s.ScanToZero();
                    flag_T = true;
                    continue;                    
                }                    
                s.m_pElementName = "UUID";
                if (TextAt(s, "UUID="))
                {
                    s.m_offsetText += 5;
                    if (flag_UUID)
                        throw new XmlScanException(
                        Error.DuplicateAttributes,
                        "UUID", s.m_pText);
                    x.m_UUID = s.ScanToZero();
                    flag_UUID = true;
                    continue;                    
                }                    
                if (s.m_slice[s.m_offsetText] == '>' || TextAt(s, "/>"))
                    break;
                s.UnExpectedAttribute();
            }
            s.m_pElementName = null; 
            
            bScanEndTag = true;
            if (s.m_slice[s.m_offsetText] == '>')
                ++s.m_offsetText;
            else
                bScanEndTag = s.bCanScanEndTag();

            if (bScanEndTag == false) {s.Q1Line(); return x;}
            // iterate over sub elements
                    
            s.Q1Line(); s.m_iXmlLevel++; s.XmlLevelBucket[s.m_iXmlLevel] = "SHORT-NAME";
            s.PutSpaceExpectText(12);
            if (TextAt(s, "<SHORT-NAME") && s.IsTagNameEnd(11u))
            {
                s.m_offsetText += 11;
                bool bCanScanEndTag;
                x.m_SHORT_NAME = IDENTIFIER.FromXml_I(s, out bCanScanEndTag);
                if (bCanScanEndTag)
                {
                    s.PutSpaceExpectText(13);
                    if (!TextAt(s, "</SHORT-NAME"))
                    {
                        s.ScannedEndTagIsNotExpecting("SHORT-NAME");
                    }
                    s.m_offsetText += 12; // length "</SHORT-NAME"
                    if (s.m_slice[s.m_offsetText] == '>')
                        ++s.m_offsetText;
                    else
                        s.ProcessInlineText();
                }
            }
            else
            {
                throw new XmlScanException(
                Error.ExpectedElementNotFound,
                "SHORT-NAME", s.m_pText);
            }
            s.m_iXmlLevel--; s.Q1Line(); s.m_iXmlLevel++; s.XmlLevelBucket[s.m_iXmlLevel] = "SHORT-NAME-FRAGMENTS";
            s.PutSpaceExpectText(22);
            if (TextAt(s, "<SHORT-NAME-FRAGMENTS") && s.IsTagNameEnd(21u))
            {
                s.m_offsetText += 21;
                bool bCanScanEndTag;
                x.m_SHORT_NAME_FRAGMENTS = SYSTEM_SIGNALSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bCanScanEndTag);
                if (bCanScanEndTag)
                {
                    s.PutSpaceExpectText(23);
                    if (!TextAt(s, "</SHORT-NAME-FRAGMENTS"))
                    {
                        s.ScannedEndTagIsNotExpecting("SHORT-NAME-FRAGMENTS");
                    }
                    s.m_offsetText += 22; // length "</SHORT-NAME-FRAGMENTS"
                    if (s.m_slice[s.m_offsetText] == '>')
                        ++s.m_offsetText;
                    else
                        s.ProcessInlineText();
                }
            }
            s.m_iXmlLevel--; s.Q1Line(); s.m_iXmlLevel++; s.XmlLevelBucket[s.m_iXmlLevel] = "LONG-NAME";
            s.PutSpaceExpectText(11);
            if (TextAt(s, "<LONG-NAME") && s.IsTagNameEnd(10u))
            {
                s.m_offsetText += 10;
                bool bCanScanEndTag;
                x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_I(s, out bCanScanEndTag);
                if (bCanScanEndTag)
                {
                    s.PutSpaceExpectText(12);
                    if (!TextAt(s, "</LONG-NAME"))
                    {
                        s.ScannedEndTagIsNotExpecting("LONG-NAME");
                    }
                    s.m_offsetText += 11; // length "</LONG-NAME"
                    if (s.m_slice[s.m_offsetText] == '>')
                        ++s.m_offsetText;
                    else
                        s.ProcessInlineText();
                }
            }
            s.m_iXmlLevel--; s.Q1Line(); s.m_iXmlLevel++; s.XmlLevelBucket[s.m_iXmlLevel] = "DESC";
            s.PutSpaceExpectText(6);
            if (TextAt(s, "<DESC") && s.IsTagNameEnd(5u))
            {
                s.m_offsetText += 5;
                bool bCanScanEndTag;
                x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_I(s, out bCanScanEndTag);
                if (bCanScanEndTag)
                {
                    s.PutSpaceExpectText(7);
                    if (!TextAt(s, "</DESC"))
                    {
                        s.ScannedEndTagIsNotExpecting("DESC");
                    }
                    s.m_offsetText += 6; // length "</DESC"
                    if (s.m_slice[s.m_offsetText] == '>')
                        ++s.m_offsetText;
                    else
                        s.ProcessInlineText();
                }
            }
            s.m_iXmlLevel--; s.Q1Line(); s.m_iXmlLevel++; s.XmlLevelBucket[s.m_iXmlLevel] = "CATEGORY";
            s.PutSpaceExpectText(10);
            if (TextAt(s, "<CATEGORY") && s.IsTagNameEnd(9u))
            {
                s.m_offsetText += 9;
                bool bCanScanEndTag;
                x.m_CATEGORY = CATEGORY_STRING.FromXml_I(s, out bCanScanEndTag);
                if (bCanScanEndTag)
                {
                    s.PutSpaceExpectText(11);
                    if (!TextAt(s, "</CATEGORY"))
                    {
                        s.ScannedEndTagIsNotExpecting("CATEGORY");
                    }
                    s.m_offsetText += 10; // length "</CATEGORY"
                    if (s.m_slice[s.m_offsetText] == '>')
                        ++s.m_offsetText;
                    else
                        s.ProcessInlineText();
                }
            }
            s.m_iXmlLevel--; s.Q1Line(); s.m_iXmlLevel++; s.XmlLevelBucket[s.m_iXmlLevel] = "ADMIN-DATA";
            s.PutSpaceExpectText(12);
            if (TextAt(s, "<ADMIN-DATA") && s.IsTagNameEnd(11u))
            {
                s.m_offsetText += 11;
                bool bCanScanEndTag;
                x.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_I(s, out bCanScanEndTag);
                if (bCanScanEndTag)
                {
                    s.PutSpaceExpectText(13);
                    if (!TextAt(s, "</ADMIN-DATA"))
                    {
                        s.ScannedEndTagIsNotExpecting("ADMIN-DATA");
                    }
                    s.m_offsetText += 12; // length "</ADMIN-DATA"
                    if (s.m_slice[s.m_offsetText] == '>')
                        ++s.m_offsetText;
                    else
                        s.ProcessInlineText();
                }
            }
            s.m_iXmlLevel--; s.Q1Line(); s.m_iXmlLevel++; s.XmlLevelBucket[s.m_iXmlLevel] = "INTRODUCTION";
            s.PutSpaceExpectText(14);
            if (TextAt(s, "<INTRODUCTION") && s.IsTagNameEnd(13u))
            {
                s.m_offsetText += 13;
                bool bCanScanEndTag;
                x.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_I(s, out bCanScanEndTag);
                if (bCanScanEndTag)
                {
                    s.PutSpaceExpectText(15);
                    if (!TextAt(s, "</INTRODUCTION"))
                    {
                        s.ScannedEndTagIsNotExpecting("INTRODUCTION");
                    }
                    s.m_offsetText += 14; // length "</INTRODUCTION"
                    if (s.m_slice[s.m_offsetText] == '>')
                        ++s.m_offsetText;
                    else
                        s.ProcessInlineText();
                }
            }
            s.m_iXmlLevel--; s.Q1Line(); s.m_iXmlLevel++; s.XmlLevelBucket[s.m_iXmlLevel] = "ANNOTATIONS";
            s.PutSpaceExpectText(13);
            if (TextAt(s, "<ANNOTATIONS") && s.IsTagNameEnd(12u))
            {
                s.m_offsetText += 12;
                bool bCanScanEndTag;
                x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_I(s, out bCanScanEndTag);
                if (bCanScanEndTag)
                {
                    s.PutSpaceExpectText(14);
                    if (!TextAt(s, "</ANNOTATIONS"))
                    {
                        s.ScannedEndTagIsNotExpecting("ANNOTATIONS");
                    }
                    s.m_offsetText += 13; // length "</ANNOTATIONS"
                    if (s.m_slice[s.m_offsetText] == '>')
                        ++s.m_offsetText;
                    else
                        s.ProcessInlineText();
                }
            }
            s.m_iXmlLevel--; s.Q1Line(); s.m_iXmlLevel++; s.XmlLevelBucket[s.m_iXmlLevel] = "VARIATION-POINT";
            s.PutSpaceExpectText(17);
            if (TextAt(s, "<VARIATION-POINT") && s.IsTagNameEnd(16u))
            {
                s.m_offsetText += 16;
                bool bCanScanEndTag;
                x.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_I(s, out bCanScanEndTag);
                if (bCanScanEndTag)
                {
                    s.PutSpaceExpectText(18);
                    if (!TextAt(s, "</VARIATION-POINT"))
                    {
                        s.ScannedEndTagIsNotExpecting("VARIATION-POINT");
                    }
                    s.m_offsetText += 17; // length "</VARIATION-POINT"
                    if (s.m_slice[s.m_offsetText] == '>')
                        ++s.m_offsetText;
                    else
                        s.ProcessInlineText();
                }
            }
            s.m_iXmlLevel--; s.Q1Line(); s.m_iXmlLevel++; s.XmlLevelBucket[s.m_iXmlLevel] = "DYNAMIC-LENGTH";
            s.PutSpaceExpectText(16);
            if (TextAt(s, "<DYNAMIC-LENGTH") && s.IsTagNameEnd(15u))
            {
                s.m_offsetText += 15;
                bool bCanScanEndTag;
                x.m_DYNAMIC_LENGTH = BOOLEAN.FromXml_I(s, out bCanScanEndTag);
                if (bCanScanEndTag)
                {
                    s.PutSpaceExpectText(17);
                    if (!TextAt(s, "</DYNAMIC-LENGTH"))
                    {
                        s.ScannedEndTagIsNotExpecting("DYNAMIC-LENGTH");
                    }
                    s.m_offsetText += 16; // length "</DYNAMIC-LENGTH"
                    if (s.m_slice[s.m_offsetText] == '>')
                        ++s.m_offsetText;
                    else
                        s.ProcessInlineText();
                }
            }
            s.m_iXmlLevel--; s.Q1Line(); s.m_iXmlLevel++; s.XmlLevelBucket[s.m_iXmlLevel] = "PHYSICAL-PROPS";
            s.PutSpaceExpectText(16);
            if (TextAt(s, "<PHYSICAL-PROPS") && s.IsTagNameEnd(15u))
            {
                s.m_offsetText += 15;
                bool bCanScanEndTag;
                x.m_PHYSICAL_PROPS = SW_DATA_DEF_PROPS.FromXml_I(s, out bCanScanEndTag);
                if (bCanScanEndTag)
                {
                    s.PutSpaceExpectText(17);
                    if (!TextAt(s, "</PHYSICAL-PROPS"))
                    {
                        s.ScannedEndTagIsNotExpecting("PHYSICAL-PROPS");
                    }
                    s.m_offsetText += 16; // length "</PHYSICAL-PROPS"
                    if (s.m_slice[s.m_offsetText] == '>')
                        ++s.m_offsetText;
                    else
                        s.ProcessInlineText();
                }
            }
            s.m_iXmlLevel--; s.Q1Line();
            return x;
        }
        #endregion __--__internal_method_SYSTEM_SIGNAL__--__
#endif //#if !BreakForMetrics

        public SYSTEM_SIGNAL() {}
    }
}
