using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BRType;
using System.Reflection.Emit;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Security;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public unsafe class BRType
	{

		protected string m_S;

		protected string m_SI;

		protected string m_T;

		protected string m_VIEW;
		public string S {  get { return m_S ; } set { m_S = value ; } }

		public string SI {  get { return m_SI ; } set { m_SI = value ; } }

		public string T {  get { return m_T ; } set { m_T = value ; } }

		public string VIEW {  get { return m_VIEW ; } set { m_VIEW = value ; } }

		public void ToXml (XmlStreamWriter sbXml, string sTag ) 
		{
			sbXml.EnsureBuffer (128) ;
			ij (sbXml, sTag ) ;
			sbXml.AppendASCId  ("\r\n") ;
		}
		
				internal void ij (XmlStreamWriter sbXml, string sTag  ) 
		{
			int i1 = 5 + sTag.Length + 
				5 + (m_S != null ? m_S.Length * 8 : 0) + 
				6 + (m_SI != null ? m_SI.Length * 8 : 0) + 
				5 + (m_T != null ? m_T.Length * 8 : 0) + 
				8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
			sbXml.GrowBuffer ((uint) i1) ;
			sbXml.AppendASCId  ( '<') ;
			sbXml.AppendASCId  ( sTag) ;
			if (m_S != null )
			{
				sbXml.AppendASCId  (" S=\"") ;
				sbXml.AppendASCIi  (m_S) ;
				sbXml.AppendASCId  ( '\"') ;
			}
			if (m_SI != null )
			{
				sbXml.AppendASCId  (" SI=\"") ;
				sbXml.AppendASCIi  (m_SI) ;
				sbXml.AppendASCId  ( '\"') ;
			}
			if (m_T != null )
			{
				sbXml.AppendASCId  (" T=\"") ;
				sbXml.AppendASCIi  (m_T) ;
				sbXml.AppendASCId  ( '\"') ;
			}
			if (m_VIEW != null )
			{
				sbXml.AppendASCId  (" VIEW=\"") ;
				sbXml.AppendASCIi  (m_VIEW) ;
				sbXml.AppendASCId  ( '\"') ;
			}
			sbXml.AppendASCId  ( '/',  '>',  '\r',  '\n') ;
		}
		
		public static BRType FromXml( string sXml ) 
		{
			bool bScanEndTag ;
			using (XmlScanner s = new XmlScanner( sXml,  "BRType", false) ) 
			{
				var result = ik (s, out bScanEndTag) ;
				return result ;
			}
		}
		
				internal static BRType ik( XmlScanner s, out bool bScanEndTag ) 
		{
			BRType obj = new BRType() ;
			bool bFound_S = false;
			bool bFound_SI = false;
			bool bFound_T = false;
			bool bFound_VIEW = false;
			for (;;) 
			{
				s.SkipToNextTag () ;
				s.EnsureBuffer (5) ;
				s.Tag = "S";
				if (s.PszIn[0] == 83 && s.PszIn[1] == 61)
				{
					s.Advance (2) ;
					if (bFound_S ) 
					{
						throw new XmlScanException( Error.XMLDuplicateTag,  "S", s.sXml) ;
					}
					obj.m_S = s.ParseAttributeValue () ;
					bFound_S = true;
					continue ;
				}
				s.Tag = "SI";
				if (s.PszIn[0] == 83 && s.PszIn[1] == 73 && s.PszIn[2] == 61)
				{
					s.Advance (3) ;
					if (bFound_SI ) 
					{
						throw new XmlScanException( Error.XMLDuplicateTag,  "SI", s.sXml) ;
					}
					obj.m_SI = s.ParseAttributeValue () ;
					bFound_SI = true;
					continue ;
				}
				s.Tag = "T";
				if (s.PszIn[0] == 84 && s.PszIn[1] == 61)
				{
					s.Advance (2) ;
					if (bFound_T ) 
					{
						throw new XmlScanException( Error.XMLDuplicateTag,  "T", s.sXml) ;
					}
					obj.m_T = s.ParseAttributeValue () ;
					bFound_T = true;
					continue ;
				}
				s.Tag = "VIEW";
				if (s.PszIn[0] == 86 && s.PszIn[1] == 73 && s.PszIn[2] == 69 && s.PszIn[3] == 87 && s.PszIn[4] == 61)
				{
					s.Advance (5) ;
					if (bFound_VIEW ) 
					{
						throw new XmlScanException( Error.XMLDuplicateTag,  "VIEW", s.sXml) ;
					}
					obj.m_VIEW = s.ParseAttributeValue () ;
					bFound_VIEW = true;
					continue ;
				}
				if (s.PszIn[0] == 62 || (s.PszIn[0] == 47 && s.PszIn[1] == 62))
				{
					break;
				}
				s.SkipAttribute () ;
			} // End of for (; ; )
			s.Tag = null;
			bScanEndTag = true;
			if (s.PszIn[0] == 62)
			{
				s.Advance (1) ;
			}
			else
			{
				bScanEndTag = s.ScanEndTag () ;
			}
			s.SkipToNextTag () ;
			return obj ;
		}
	}


	public unsafe class BYTE_ORDERType
	{

		protected string m_S;

		protected string m_SI;

		protected string m_T;

		protected TYPE m_TYPE;

		protected string m_VIEW;

		protected string m_Value;
		public string S {  get { return m_S ; } set { m_S = value ; } }

		public string SI {  get { return m_SI ; } set { m_SI = value ; } }

		public string T {  get { return m_T ; } set { m_T = value ; } }

		public TYPE TYPE {  get { return m_TYPE ; } set { m_TYPE = value ; } }

		public string VIEW {  get { return m_VIEW ; } set { m_VIEW = value ; } }

		public string Value {  get { return m_Value ; } set { m_Value = value ; } }

		public void ToXml (XmlStreamWriter sbXml, string sTag ) 
		{
			sbXml.EnsureBuffer (128) ;
			il (sbXml, sTag ) ;
			sbXml.AppendASCId  ("\r\n") ;
		}
		
				internal void il (XmlStreamWriter sbXml, string sTag  ) 
		{
			int i1 = 5 + sTag.Length + 
				5 + (m_S != null ? m_S.Length * 8 : 0) + 
				6 + (m_SI != null ? m_SI.Length * 8 : 0) + 
				5 + (m_T != null ? m_T.Length * 8 : 0) + 
				8 + 27 + 
				8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
			sbXml.GrowBuffer ((uint) i1) ;
			sbXml.AppendASCId  ( '<') ;
			sbXml.AppendASCId  ( sTag) ;
			if (m_S != null )
			{
				sbXml.AppendASCId  (" S=\"") ;
				sbXml.AppendASCIi  (m_S) ;
				sbXml.AppendASCId  ( '\"') ;
			}
			if (m_SI != null )
			{
				sbXml.AppendASCId  (" SI=\"") ;
				sbXml.AppendASCIi  (m_SI) ;
				sbXml.AppendASCId  ( '\"') ;
			}
			if (m_T != null )
			{
				sbXml.AppendASCId  (" T=\"") ;
				sbXml.AppendASCIi  (m_T) ;
				sbXml.AppendASCId  ( '\"') ;
			}
			sbXml.AppendASCId  (" TYPE=\"") ;
			if ((int) (m_TYPE) < 2 )
			{
				sbXml.AppendASCIi  (EnumUtil.TYPEName[ (int) (m_TYPE)]) ;
			}
			sbXml.AppendASCId  ( '\"') ;
			if (m_VIEW != null )
			{
				sbXml.AppendASCId  (" VIEW=\"") ;
				sbXml.AppendASCIi  (m_VIEW) ;
				sbXml.AppendASCId  ( '\"') ;
			}
			sbXml.AppendASCId  ( '>') ;
			if (m_Value != null ) 
			{
				sbXml.AppendASCIi  (m_Value) ;
			}
			sbXml.AppendEndTag  (sTag) ;
		}
		
		public static BYTE_ORDERType FromXml( string sXml ) 
		{
			bool bScanEndTag ;
			using (XmlScanner s = new XmlScanner( sXml,  "BYTE-ORDERType", false) ) 
			{
				var result = im (s, out bScanEndTag) ;
				return result ;
			}
		}
		
				internal static BYTE_ORDERType im( XmlScanner s, out bool bScanEndTag ) 
		{
			BYTE_ORDERType obj = new BYTE_ORDERType() ;
			bool bFound_S = false;
			bool bFound_SI = false;
			bool bFound_T = false;
			bool bFound_TYPE = false;
			bool bFound_VIEW = false;
			for (;;) 
			{
				s.SkipToNextTag () ;
				s.EnsureBuffer (5) ;
				s.Tag = "S";
				if (s.PszIn[0] == 83 && s.PszIn[1] == 61)
				{
					s.Advance (2) ;
					if (bFound_S ) 
					{
						throw new XmlScanException( Error.XMLDuplicateTag,  "S", s.sXml) ;
					}
					obj.m_S = s.ParseAttributeValue () ;
					bFound_S = true;
					continue ;
				}
				s.Tag = "SI";
				if (s.PszIn[0] == 83 && s.PszIn[1] == 73 && s.PszIn[2] == 61)
				{
					s.Advance (3) ;
					if (bFound_SI ) 
					{
						throw new XmlScanException( Error.XMLDuplicateTag,  "SI", s.sXml) ;
					}
					obj.m_SI = s.ParseAttributeValue () ;
					bFound_SI = true;
					continue ;
				}
				s.Tag = "T";
				if (s.PszIn[0] == 84 && s.PszIn[1] == 61)
				{
					s.Advance (2) ;
					if (bFound_T ) 
					{
						throw new XmlScanException( Error.XMLDuplicateTag,  "T", s.sXml) ;
					}
					obj.m_T = s.ParseAttributeValue () ;
					bFound_T = true;
					continue ;
				}
				s.Tag = "TYPE";
				if (s.PszIn[0] == 84 && s.PszIn[1] == 89 && s.PszIn[2] == 80 && s.PszIn[3] == 69 && s.PszIn[4] == 61)
				{
					s.Advance (5) ;
					if (bFound_TYPE ) 
					{
						throw new XmlScanException( Error.XMLDuplicateTag,  "TYPE", s.sXml) ;
					}
					obj.m_TYPE = (TYPE) s.ParseEnum (EnumUtil.TYPEName) ;
					bFound_TYPE = true;
					continue ;
				}
				s.Tag = "VIEW";
				if (s.PszIn[0] == 86 && s.PszIn[1] == 73 && s.PszIn[2] == 69 && s.PszIn[3] == 87 && s.PszIn[4] == 61)
				{
					s.Advance (5) ;
					if (bFound_VIEW ) 
					{
						throw new XmlScanException( Error.XMLDuplicateTag,  "VIEW", s.sXml) ;
					}
					obj.m_VIEW = s.ParseAttributeValue () ;
					bFound_VIEW = true;
					continue ;
				}
				if (s.PszIn[0] == 62 || (s.PszIn[0] == 47 && s.PszIn[1] == 62))
				{
					break;
				}
				s.SkipAttribute () ;
			} // End of for (; ; )
			s.Tag = null;
			if (!bFound_TYPE )
			{
				throw new XmlScanException( Error.XMLExpectedToFind,  "BYTE-ORDERType", s.sXml) ;
			}
			bScanEndTag = true;
			if (s.PszIn[0] == 62)
			{
				s.Advance (1) ;
			}
			else
			{
				bScanEndTag = s.ScanEndTag () ;
			}
			if (bScanEndTag ) 
			{
				string sValue = s.ScanValue () ;
				obj.m_Value = sValue + s.GetElementValueTag () ;
				s.SkipToNextTag () ;
			}
			else
			{
				s.SkipToNextTag () ;
			}
			return obj ;
		}
	}


}
