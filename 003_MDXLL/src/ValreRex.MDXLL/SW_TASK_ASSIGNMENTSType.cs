using ValreRex.Xml.Dialects.File_SW_TASK_ASSIGNMENTSType;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
    /// <summary>
    ///The association between the task object from the PLAN context to another object. 
    ///Typical associations are to work instructions, products and activities or 
    ///resources.
    ///</summary>
    public class SW_TASK_ASSIGNMENTSType
    {
	    protected string m_S;
	    protected string m_SI;
	    protected string m_T;
	    protected string m_VIEW;
	    protected System.Collections.Generic.List<SW_TASK_ASSIGNMENTType> m_SW_TASK_ASSIGNMENT;
        public string S
        {
            get { return m_S; }
            set { m_S = value; }
        }
        public string SI
        {
            get { return m_SI; }
            set { m_SI = value; }
        }
        public string T
        {
            get { return m_T; }
            set { m_T = value; }
        }
        public string VIEW
        {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }
        public System.Collections.Generic.List<SW_TASK_ASSIGNMENTType> SW_TASK_ASSIGNMENT
        {
            get { return m_SW_TASK_ASSIGNMENT; }
            set { m_SW_TASK_ASSIGNMENT = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            XmlRuntime.Check();
            
            VINT__ToXml(sbXml, sTag);
            sbXml.W3(XmlStreamWriter.MSDOS_NEW_LINE);
        }

        internal void VINT__ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int spaceNeeded =	5 + sTag.Length + 
				5 + (m_S != null ? m_S.Length << 3 : 0) +
				6 + (m_SI != null ? m_SI.Length << 3 : 0) +
				5 + (m_T != null ? m_T.Length << 3 : 0) +
				8 + (m_VIEW != null ? m_VIEW.Length << 3 : 0);
			   
            sbXml.W5((uint)spaceNeeded);
			sbXml.W9('<');
			sbXml.W13(sTag);
		                      
			if (m_S != null)
			{
				sbXml.W11(" S=\"");
                sbXml.WC(m_S);
				sbXml.W9('"');
			}
			if (m_SI != null)
			{
				sbXml.W11(" SI=\"");
                sbXml.WC(m_SI);
				sbXml.W9('"');
			}
			if (m_T != null)
			{
				sbXml.W11(" T=\"");
                sbXml.WC(m_T);
				sbXml.W9('"');
			}
			if (m_VIEW != null)
			{
				sbXml.W11(" VIEW=\"");
                sbXml.WC(m_VIEW);
				sbXml.W9('"');
			}
			sbXml.Wa('>',XmlStreamWriter.MSDOS_NEW_LINE);

			if(m_SW_TASK_ASSIGNMENT != null)
			foreach(SW_TASK_ASSIGNMENTType e in m_SW_TASK_ASSIGNMENT)
			{
				if(e != null)
				{
					e.ToXml(sbXml, "SW-TASK-ASSIGNMENT");
				}
			}

			sbXml.W4(sTag);
		}

        public static SW_TASK_ASSIGNMENTSType FromXml(string sXml)
        {
            XmlRuntime.Check();
            
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SW-TASK-ASSIGNMENTSType", false))
            {
                bool bScanEndTag;
                return VINT__FromXml(scanner, out bScanEndTag);
            }
        }

        internal static unsafe SW_TASK_ASSIGNMENTSType VINT__FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {

            SW_TASK_ASSIGNMENTSType ret = new SW_TASK_ASSIGNMENTSType();

            bool gotS_000 = false;
            bool gotSI_001 = false;
            bool gotT_002 = false;
            bool gotVIEW_003 = false;

            while(true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(5);

                s.__n24ab43d3dfc57203cd8291af = "S";
                if ('S' == s.xmlData[s.xmlIndex + 0] && '=' == s.xmlData[s.xmlIndex + 1])
			    {
					s.xmlIndex += 2;
                    if(gotS_000) throw new XmlScanException(Error.faultAtt, "S", s.ubyteCounter);

					ret.m_S = s.__n895a7a184db74916e849a5ff();
					gotS_000 = true;
			    }
			    else
                {
                    s.__n24ab43d3dfc57203cd8291af = "SI";
                    if ('S' == s.xmlData[s.xmlIndex + 0] && 'I' == s.xmlData[s.xmlIndex + 1] && '=' == s.xmlData[s.xmlIndex + 2])
			        {
					    s.xmlIndex += 3;
                        if(gotSI_001) throw new XmlScanException(Error.faultAtt, "SI", s.ubyteCounter);

					    ret.m_SI = s.__n895a7a184db74916e849a5ff();
					    gotSI_001 = true;
			        }
			        else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if ('T' == s.xmlData[s.xmlIndex + 0] && '=' == s.xmlData[s.xmlIndex + 1])
			            {
					        s.xmlIndex += 2;
                            if(gotT_002) throw new XmlScanException(Error.faultAtt, "T", s.ubyteCounter);

					        ret.m_T = s.__n895a7a184db74916e849a5ff();
					        gotT_002 = true;
			            }
			            else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "VIEW";
                            if ('V' == s.xmlData[s.xmlIndex + 0] && 'I' == s.xmlData[s.xmlIndex + 1] && 'E' == s.xmlData[s.xmlIndex + 2] && 'W' == s.xmlData[s.xmlIndex + 3] && '=' == s.xmlData[s.xmlIndex + 4])
			                {
					            s.xmlIndex += 5;
                                if(gotVIEW_003) throw new XmlScanException(Error.faultAtt, "VIEW", s.ubyteCounter);

					            ret.m_VIEW = s.__n895a7a184db74916e849a5ff();
					            gotVIEW_003 = true;
			                }
			                else
                            {
                                if ('>' == s.xmlData[s.xmlIndex + 0] || '/' == s.xmlData[s.xmlIndex + 0] && '>' == s.xmlData[s.xmlIndex + 1])
			                        break;
                                else
                                    s.__n81a45d805e05f83160c284ff();
                            }
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;


            bScanEndTag = true;
            if ('>' == s.xmlData[s.xmlIndex]) s.xmlIndex++;
            else bScanEndTag = s.__nfe493f531edc16447b242354();
            if(bScanEndTag)
            {
                ++s.__n422bc3492ff34cb974613531;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SW-TASK-ASSIGNMENT";
                while(true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(20);
                    if ('<' == s.xmlData[s.xmlIndex + 0] && 'S' == s.xmlData[s.xmlIndex + 1] && 'W' == s.xmlData[s.xmlIndex + 2] && '-' == s.xmlData[s.xmlIndex + 3] && 'T' == s.xmlData[s.xmlIndex + 4] && 
                        'A' == s.xmlData[s.xmlIndex + 5] && 'S' == s.xmlData[s.xmlIndex + 6] && 'K' == s.xmlData[s.xmlIndex + 7] && '-' == s.xmlData[s.xmlIndex + 8] && 'A' == s.xmlData[s.xmlIndex + 9] && 
                        'S' == s.xmlData[s.xmlIndex + 10] && 'S' == s.xmlData[s.xmlIndex + 11] && 'I' == s.xmlData[s.xmlIndex + 12] && 'G' == s.xmlData[s.xmlIndex + 13] && 'N' == s.xmlData[s.xmlIndex + 14] && 
                        'M' == s.xmlData[s.xmlIndex + 15] && 'E' == s.xmlData[s.xmlIndex + 16] && 'N' == s.xmlData[s.xmlIndex + 17] && 'T' == s.xmlData[s.xmlIndex + 18] && s.__nc8d19c0233e2ff22d8e08c18(19))
                    {
                        s.xmlIndex += 19;
                        if(ret.m_SW_TASK_ASSIGNMENT == null) ret.m_SW_TASK_ASSIGNMENT = new System.Collections.Generic.List<SW_TASK_ASSIGNMENTType>();
                        bool bChildScanEndTag;
                        ret.m_SW_TASK_ASSIGNMENT.Add(SW_TASK_ASSIGNMENTType.VINT__FromXml(s, out bChildScanEndTag));
                        if(bChildScanEndTag)
                        {
                            s.__n25847212264bcb4a2fbc2383(21);
                            if ('<' != s.xmlData[s.xmlIndex] || '/' != s.xmlData[s.xmlIndex + 1] || 'S' != s.xmlData[s.xmlIndex + 2] || 'W' != s.xmlData[s.xmlIndex + 3] || '-' != s.xmlData[s.xmlIndex + 4] || 
                                'T' != s.xmlData[s.xmlIndex + 5] || 'A' != s.xmlData[s.xmlIndex + 6] || 'S' != s.xmlData[s.xmlIndex + 7] || 'K' != s.xmlData[s.xmlIndex + 8] || '-' != s.xmlData[s.xmlIndex + 9] || 
                                'A' != s.xmlData[s.xmlIndex + 10] || 'S' != s.xmlData[s.xmlIndex + 11] || 'S' != s.xmlData[s.xmlIndex + 12] || 'I' != s.xmlData[s.xmlIndex + 13] || 'G' != s.xmlData[s.xmlIndex + 14] || 
                                'N' != s.xmlData[s.xmlIndex + 15] || 'M' != s.xmlData[s.xmlIndex + 16] || 'E' != s.xmlData[s.xmlIndex + 17] || 'N' != s.xmlData[s.xmlIndex + 18] || 'T' != s.xmlData[s.xmlIndex + 19]) s.__ne0e72642323c3b9944a1ee93("SW-TASK-ASSIGNMENT");
                            s.xmlIndex += 20;
                            if ('>' == s.xmlData[s.xmlIndex]) s.xmlIndex ++;
                            else s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                    else break;
                }
                if(ret.m_SW_TASK_ASSIGNMENT != null) ret.m_SW_TASK_ASSIGNMENT.TrimExcess();
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
            }
            else	s.__n5e747b5623309ecb8547ce49();
            return ret;
        }
    }
}
