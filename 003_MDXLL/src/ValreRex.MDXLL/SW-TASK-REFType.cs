using ValreRex.Xml.Dialects.File_SW_TASK_REFType;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
    /// <summary>
    ///Reference to an existing task object
    ///</summary>
    public class SW_TASK_REFType
    {
	    protected string m_BASE;
	    protected DEST m_DEST;
        protected bool m_DESTSpecified; 
		protected string m_F_ID_CLASS = "SW-TASK";
	    protected string m_ID_REF;
	    protected string m_S;
	    protected string m_SI;
	    protected string m_T;
	    protected string m_VIEW;
        protected string m_Value;
        public string BASE
        {
            get { return m_BASE; }
            set { m_BASE = value; }
        }
        public DEST DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; m_DESTSpecified = true; }
        }
        public bool DESTSpecified
        {
            get { return m_DESTSpecified; }
            set { m_DESTSpecified = value; }
        }
        public string F_ID_CLASS
        {
            get { return m_F_ID_CLASS; }
            set { m_F_ID_CLASS = value; }
        }
        public string ID_REF
        {
            get { return m_ID_REF; }
            set { m_ID_REF = value; }
        }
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
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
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
				8 + (m_BASE != null ? m_BASE.Length << 3 : 0) +
				8 + 12 +
				14 + (m_F_ID_CLASS != null ? m_F_ID_CLASS.Length << 3 : 0) +
				10 + (m_ID_REF != null ? m_ID_REF.Length << 3 : 0) +
				5 + (m_S != null ? m_S.Length << 3 : 0) +
				6 + (m_SI != null ? m_SI.Length << 3 : 0) +
				5 + (m_T != null ? m_T.Length << 3 : 0) +
				8 + (m_VIEW != null ? m_VIEW.Length << 3 : 0);
			   
            sbXml.W5((uint)spaceNeeded);
			sbXml.W9('<');
			sbXml.W13(sTag);
		                      
			if (m_BASE != null)
			{
				sbXml.W11(" BASE=\"");
                sbXml.WC(m_BASE);
				sbXml.W9('"');
			}
			if (m_DESTSpecified)
			{
				sbXml.W11(" DEST=\"");
				
				if (((int)m_DEST) >= 0 && ((int)m_DEST) < 1) sbXml.WB(xmlEnumsZasf.des_en[(int)m_DEST]);
				sbXml.W9('"');
			}
			if (m_F_ID_CLASS != null)
			{
				sbXml.W11(" F-ID-CLASS=\"");
                sbXml.WC(m_F_ID_CLASS);
				sbXml.W9('"');
			}
			if (m_ID_REF != null)
			{
				sbXml.W11(" ID-REF=\"");
                sbXml.WC(m_ID_REF);
				sbXml.W9('"');
			}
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
			sbXml.W9('>');
			if(m_Value != null) sbXml.WC(m_Value);
			sbXml.W4(sTag);
		}

        public static SW_TASK_REFType FromXml(string sXml)
        {
            XmlRuntime.Check();
            
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SW-TASK-REFType", false))
            {
                bool bScanEndTag;
                return VINT__FromXml(scanner, out bScanEndTag);
            }
        }

        internal static unsafe SW_TASK_REFType VINT__FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {

            SW_TASK_REFType ret = new SW_TASK_REFType();

            bool gotBASE_000 = false;
            bool gotDEST_001 = false;
            bool gotF_ID_CLASS_002 = false;
            bool gotID_REF_003 = false;
            bool gotS_004 = false;
            bool gotSI_005 = false;
            bool gotT_006 = false;
            bool gotVIEW_007 = false;

            while(true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(11);

                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if ('B' == s.xmlData[s.xmlIndex + 0] && 'A' == s.xmlData[s.xmlIndex + 1] && 'S' == s.xmlData[s.xmlIndex + 2] && 'E' == s.xmlData[s.xmlIndex + 3] && '=' == s.xmlData[s.xmlIndex + 4])
			    {
					s.xmlIndex += 5;
                    if(gotBASE_000) throw new XmlScanException(Error.faultAtt, "BASE", s.ubyteCounter);

					ret.m_BASE = s.__n895a7a184db74916e849a5ff();
					gotBASE_000 = true;
			    }
			    else
                {
                    s.__n24ab43d3dfc57203cd8291af = "DEST";
                    if ('D' == s.xmlData[s.xmlIndex + 0] && 'E' == s.xmlData[s.xmlIndex + 1] && 'S' == s.xmlData[s.xmlIndex + 2] && 'T' == s.xmlData[s.xmlIndex + 3] && '=' == s.xmlData[s.xmlIndex + 4])
			        {
					    s.xmlIndex += 5;
                        if(gotDEST_001) throw new XmlScanException(Error.faultAtt, "DEST", s.ubyteCounter);

					    ret.m_DEST = (DEST)s.__n94e3eb4631c0de35e1c1c7c6(xmlEnumsZasf.des_en);
					    ret.m_DESTSpecified = true;
					    gotDEST_001 = true;
			        }
			        else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "F-ID-CLASS";
                        if ('F' == s.xmlData[s.xmlIndex + 0] && '-' == s.xmlData[s.xmlIndex + 1] && 'I' == s.xmlData[s.xmlIndex + 2] && 'D' == s.xmlData[s.xmlIndex + 3] && '-' == s.xmlData[s.xmlIndex + 4] && 
                            'C' == s.xmlData[s.xmlIndex + 5] && 'L' == s.xmlData[s.xmlIndex + 6] && 'A' == s.xmlData[s.xmlIndex + 7] && 'S' == s.xmlData[s.xmlIndex + 8] && 'S' == s.xmlData[s.xmlIndex + 9] && '=' == s.xmlData[s.xmlIndex + 10])
			            {
					        s.xmlIndex += 11;
                            if(gotF_ID_CLASS_002) throw new XmlScanException(Error.faultAtt, "F-ID-CLASS", s.ubyteCounter);

					        ret.m_F_ID_CLASS = s.__n895a7a184db74916e849a5ff();
					        gotF_ID_CLASS_002 = true;
			            }
			            else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "ID-REF";
                            if ('I' == s.xmlData[s.xmlIndex + 0] && 'D' == s.xmlData[s.xmlIndex + 1] && '-' == s.xmlData[s.xmlIndex + 2] && 'R' == s.xmlData[s.xmlIndex + 3] && 'E' == s.xmlData[s.xmlIndex + 4] && 
                                'F' == s.xmlData[s.xmlIndex + 5] && '=' == s.xmlData[s.xmlIndex + 6])
			                {
					            s.xmlIndex += 7;
                                if(gotID_REF_003) throw new XmlScanException(Error.faultAtt, "ID-REF", s.ubyteCounter);

					            ret.m_ID_REF = s.__n895a7a184db74916e849a5ff();
					            gotID_REF_003 = true;
			                }
			                else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "S";
                                if ('S' == s.xmlData[s.xmlIndex + 0] && '=' == s.xmlData[s.xmlIndex + 1])
			                    {
					                s.xmlIndex += 2;
                                    if(gotS_004) throw new XmlScanException(Error.faultAtt, "S", s.ubyteCounter);

					                ret.m_S = s.__n895a7a184db74916e849a5ff();
					                gotS_004 = true;
			                    }
			                    else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "SI";
                                    if ('S' == s.xmlData[s.xmlIndex + 0] && 'I' == s.xmlData[s.xmlIndex + 1] && '=' == s.xmlData[s.xmlIndex + 2])
			                        {
					                    s.xmlIndex += 3;
                                        if(gotSI_005) throw new XmlScanException(Error.faultAtt, "SI", s.ubyteCounter);

					                    ret.m_SI = s.__n895a7a184db74916e849a5ff();
					                    gotSI_005 = true;
			                        }
			                        else
                                    {
                                        s.__n24ab43d3dfc57203cd8291af = "T";
                                        if ('T' == s.xmlData[s.xmlIndex + 0] && '=' == s.xmlData[s.xmlIndex + 1])
			                            {
					                        s.xmlIndex += 2;
                                            if(gotT_006) throw new XmlScanException(Error.faultAtt, "T", s.ubyteCounter);

					                        ret.m_T = s.__n895a7a184db74916e849a5ff();
					                        gotT_006 = true;
			                            }
			                            else
                                        {
                                            s.__n24ab43d3dfc57203cd8291af = "VIEW";
                                            if ('V' == s.xmlData[s.xmlIndex + 0] && 'I' == s.xmlData[s.xmlIndex + 1] && 'E' == s.xmlData[s.xmlIndex + 2] && 'W' == s.xmlData[s.xmlIndex + 3] && '=' == s.xmlData[s.xmlIndex + 4])
			                                {
					                            s.xmlIndex += 5;
                                                if(gotVIEW_007) throw new XmlScanException(Error.faultAtt, "VIEW", s.ubyteCounter);

					                            ret.m_VIEW = s.__n895a7a184db74916e849a5ff();
					                            gotVIEW_007 = true;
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
                string leadingText = s.__n07a82d4871b7af9b64a27f37();
                ret.m_Value = leadingText + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else	s.__n5e747b5623309ecb8547ce49();
            return ret;
        }
    }
}
