using ValreRex.Xml.Dialects.File_SW_FEATURE_DECOMPOSITIONType;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace ValreRex.MDXLL
{
    public class SW_FEATURE_DECOMPOSITIONType
    {
        protected string m_S;
        public System.String S { get { return m_S; } set { this.m_S = value; } }
        protected string m_SI;
        public System.String SI { get { return m_SI; } set { this.m_SI = value; } }
        protected string m_T;
        public System.String T { get { return m_T; } set { this.m_T = value; } }
        protected string m_VIEW;
        public System.String VIEW { get { return m_VIEW; } set { this.m_VIEW = value; } }
        protected List<SW_SUBCOMPONENTType> m_SW_SUBCOMPONENT;
        public List<SW_SUBCOMPONENTType> SW_SUBCOMPONENT
        {
            get { return m_SW_SUBCOMPONENT; }
            set { this.m_SW_SUBCOMPONENT = value; }
        }

        public unsafe void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ToXmlInner(sbXml, sTag);
            
            sbXml.Append("\r\n");
        }
        internal unsafe void ToXmlInner(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // calculate an upper limit for the XML length
            int iLen = 
                  5 + sTag.Length
                  + 5 + (m_S!=null ? m_S.Length*8 : 0)
                  + 6 + (m_SI!=null ? m_SI.Length*8 : 0)
                  + 5 + (m_T!=null ? m_T.Length*8 : 0)
                  + 8 + (m_VIEW!=null ? m_VIEW.Length*8 : 0);
            sbXml.Reserve((UInt32)iLen);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Escape(m_S);
                sbXml.Append('"');
            }
            if (m_SI != null)
            {
                sbXml.Append(" SI=\"");
                sbXml.Escape(m_SI);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Escape(m_T);
                sbXml.Append('"');
            }
            if (m_VIEW != null)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.Escape(m_VIEW);
                sbXml.Append('"');
            }
            sbXml.Append(">\r\n");
            if (m_SW_SUBCOMPONENT != null)
            {
                foreach (var el in m_SW_SUBCOMPONENT)
                {
                    if (el == null) continue;
                    el.ToXml(sbXml, "SW-SUBCOMPONENT");
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static unsafe SW_FEATURE_DECOMPOSITIONType FromXml(string sXml)
        {
            using (var xml = new global::Native.XmlStreamScanner(sXml, "SW-FEATURE-DECOMPOSITIONType", false))
            {
                bool bScanEndTag;
                return FromXmlInner(xml, out bScanEndTag);
            }
        }
        internal static unsafe SW_FEATURE_DECOMPOSITIONType FromXmlInner(global::Native.XmlStreamScanner xml, out bool bScanEndTag)
        {
            var el = new SW_FEATURE_DECOMPOSITIONType();
            bool S_already = false;
            bool SI_already = false;
            bool T_already = false;
            bool VIEW_already = false;
            
            while (true) // attributes
            {
                xml.SkipSpaces();
                xml.Reserve(5);
                xml.sAttribute = "S";
                if (*(UInt32*)(xml.px + xml.iPos) == 3997779U)
                {
                    xml.iPos += 2;
                    if (S_already) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_TAG, "S", xml.sXml);
                    el.m_S = xml.DecodeString();
                    S_already = true;
                    continue;
                }
                xml.sAttribute = "SI";
                if (*(UInt32*)(xml.px + xml.iPos) == 4784211U && *(UInt16*)(xml.px+xml.iPos+2)=='=')
                {
                    xml.iPos += 3;
                    if (SI_already) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_TAG, "SI", xml.sXml);
                    el.m_SI = xml.DecodeString();
                    SI_already = true;
                    continue;
                }
                xml.sAttribute = "T";
                if (*(UInt32*)(xml.px + xml.iPos) == 3997780U)
                {
                    xml.iPos += 2;
                    if (T_already) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_TAG, "T", xml.sXml);
                    el.m_T = xml.DecodeString();
                    T_already = true;
                    continue;
                }
                xml.sAttribute = "VIEW";
                if (*(UInt16*)(xml.px + xml.iPos) == 'V' && (*(Int64*)(xml.px + xml.iPos) ^ 24488619331354710) == 0 && *(UInt16*)(xml.px + xml.iPos + 4) == '=')
                {
                    xml.iPos += 5;
                    if (VIEW_already) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DUPLICATE_TAG, "VIEW", xml.sXml);
                    el.m_VIEW = xml.DecodeString();
                    VIEW_already = true;
                    continue;
                }
                if (*(UInt16*)(xml.px + xml.iPos) == '>' || *(UInt16*)(xml.px + xml.iPos) == '/' && *(UInt16*)(xml.px + xml.iPos + 1) == '>')
                {
                    break;
                }
                xml.ScanAttribute();
            }
            xml.sAttribute = null;
            
            bScanEndTag = true; // handle '>'
            if (*(UInt16*)(xml.px + xml.iPos) == '>') xml.iPos += 1; else { bScanEndTag = xml.ScanEndSlash(); }
            if (bScanEndTag)
            {
                int iStack = ++xml.iStackPos;
                xml.stack[iStack] = "SW-SUBCOMPONENT";
                while (true) // sequence
                {
                    xml.SkipSpaces();
                
                    xml.Reserve(17); // reserve for Tag and ending '\0'
                    if (*(UInt16*)(xml.px + xml.iPos) == '<' && *(UInt16*)(xml.px+xml.iPos+1)=='S')
                    {
                        if ((*(Int64*)(xml.px + xml.iPos + 1) ^ 23362616346214483) == 0
                        && (*(Int64*)(xml.px + xml.iPos + 5) ^ 22236810927276117) == 0
                        && (*(Int64*)(xml.px + xml.iPos + 9) ^ 21955387491090509) == 0
                        && *(UInt32*)(xml.px + xml.iPos + 13) == 5111877U
                        && *(UInt16*)(xml.px + xml.iPos + 15) == 'T'
                        && xml.IsTagEnd(16))
                        {
                            xml.iPos += 16;
                            if (el.m_SW_SUBCOMPONENT == null) el.m_SW_SUBCOMPONENT = new List<SW_SUBCOMPONENTType>();
                            bool SW_SUBCOMPONENT_found;
                            el.m_SW_SUBCOMPONENT.Add(SW_SUBCOMPONENTType.FromXmlInner(xml, out SW_SUBCOMPONENT_found));
                            if (SW_SUBCOMPONENT_found)
                            {
                                xml.Reserve(18);
                        
                                if (!(*(UInt32*)(xml.px + xml.iPos) == 3080252U
                                    && (*(Int64*)(xml.px + xml.iPos + 2) ^ 23362616346214483) == 0
                                    && (*(Int64*)(xml.px + xml.iPos + 6) ^ 22236810927276117) == 0
                                    && (*(Int64*)(xml.px + xml.iPos + 10) ^ 21955387491090509) == 0
                                    && *(UInt32*)(xml.px + xml.iPos + 14) == 5111877U
                                    && *(UInt16*)(xml.px + xml.iPos + 16) == 'T'))
                                    xml.FormatException("SW-SUBCOMPONENT");
                                
                                xml.iPos += 17;
                                if (*(UInt16*)(xml.px + xml.iPos) == '>') xml.iPos += 1; else { xml.ScanEndTag(); }
                            }
                        }
                        else break;
                    }
                    else break;
                    // handle repeated elements
                }
                if (el.m_SW_SUBCOMPONENT != null) el.m_SW_SUBCOMPONENT.TrimExcess();
                xml.iStackPos--;
            }
            xml.SkipSpaces();
            return el;
        }
    }
}
