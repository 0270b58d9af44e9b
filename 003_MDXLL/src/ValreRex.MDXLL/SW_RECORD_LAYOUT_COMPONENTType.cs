using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_COMPONENTType;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
	// XML type <SW-RECORD-LAYOUT-COMPONENTType>
	public class SW_RECORD_LAYOUT_COMPONENTType
	{
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected string m_Value;

		public string S
		{
			get
			{
				return m_S;
			}
			set
			{
				// <S> is   string.
				m_S=(value);
			}
		}

		public string SI
		{
			get
			{
				return m_SI;
			}
			set
			{
				// <SI> is   string.
				m_SI=(value);
			}
		}

		public string T
		{
			get
			{
				return m_T;
			}
			set
			{
				// <T> is   string.
				m_T=(value);
			}
		}

		public string VIEW
		{
			get
			{
				return m_VIEW;
			}
			set
			{
				// <VIEW> is   string.
				m_VIEW=(value);
			}
		}

		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value=(value);
			}
		}

		// XML serialize: member.
		public void ToXml(XmlStreamWriter sbXml,string sTag)
		{
			#region Contract
			Contract.Pre(sbXml!=null, "sbXml!=null");
			Contract.Pre((sTag!=null), "(sTag!=null)");
			Contract.Pre(sTag!="", "sTag!=\"\"");
			#endregion
			sn(sbXml,sTag);
			sbXml.Append('\r','\n');
		}
		// XML serialize: container.
		internal void sn(XmlStreamWriter sbXml,string sTag)
		{
			#region Contract
			Contract.Pre(sbXml!=null,"sbXml!=null");
			Contract.Pre(sTag!=null,"(sTag!=null)");
			Contract.Pre(sTag!="","sTag!=\"\"");
			#endregion
			#region Inital Length Buffering
			int iLength=
				5 /* preamble */ +
				sTag.Length /* sTag */ +
				5 /* <PN+SP+S+Q+Q> */ +
				(m_S.Unull("").Length << 3) /* !DT_W */ +
				6 /* <PN+SP+SI+Q+Q> */ +
				(m_SI.Unull("").Length << 3) /* !DT_W */ +
				5 /* <PN+SP+T+Q+Q> */ +
				(m_T.Unull("").Length << 3) /* !DT_W */ +
				8 /* <PN+SP+VIEW+Q+Q> */ +
				(m_VIEW.Unull("").Length << 3) /* !DT_W */;
			sbXml.M((uint)iLength);
			#endregion
			#region Contract
			Contract.Scope("", ()=>
			sbXml.m_iLineIndent>=0
			,""
			,"(sbXml.m_iLineIndent>=0)"
			);
			Contract.Scope("", ()=>
			sbXml.GetSize()<=((sbXml.GetLength()&~(uint)7)+(uint)sbXml.m_nSlack+(uint)9*2+(uint)iLength*2)
			,""
			,"(sbXml.GetSize()<=((sbXml.GetLength()&~(uint)7)+(uint)sbXml.m_nSlack+(uint)9*2+\r\n\t\t(uint)iLength*2\r\n\t\t))"
			);
			#endregion
			sbXml.Append('<');
			sbXml.Append(sTag);
			/* opt. attribute */ if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			} // ~if(m_S!=null)
			/* opt. attribute */ if(m_SI!=null)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendEscaped(m_SI);
				sbXml.Append('"');
			} // ~if(m_SI!=null)
			/* opt. attribute */ if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			} // ~if(m_T!=null)
			/* opt. attribute */ if(m_VIEW!=null)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendEscaped(m_VIEW);
				sbXml.Append('"');
			} // ~if(m_VIEW!=null)
			sbXml.Append('>');
			/* opt. element (embedded) */ if(m_Value!=null)// Case ComplexSimpleContent.
			{
				sbXml.AppendEscaped(m_Value);
			} // ~if(m_Value!=null)
			sbXml.X(sTag);
		}

		// XML auto.

		// XML:scan
		public static SW_RECORD_LAYOUT_COMPONENTType FromXml(string sXml)
		{
			#region Contract
			Contract.Pre(sXml!=null);
			#endregion
			using(XmlScan s=new XmlScan(sXml,"SW-RECORD-LAYOUT-COMPONENTType",false))
			return so(s,out bool su);
		}

		internal static unsafe SW_RECORD_LAYOUT_COMPONENTType so(XmlScan s,out bool bScanEndTag)
		{
			#region Contract
			Contract.Pre(s!=null);
			#endregion
			SW_RECORD_LAYOUT_COMPONENTType c=new SW_RECORD_LAYOUT_COMPONENTType();
			bool s_=false;
			bool s0=false;
			bool s1=false;
			bool s2=false;
			for(;;)
			{
				s. R();
				s. M(5);
				s.m_sOption="S";
				if(*(uint*)(s.m_pb+(nint)s.m_ic*2)==0x3d0053u)
				{
					s.m_ic+=2;
					if(s_)
					throw new XmlScanException(Error.DuplicateElementName,"S",
					s.m_hh);
					c.m_S=s.ReadValue();
					s_=true;
				} // Case RawElement, SingleNonRepeatable, DT_TOKEN.
				else
				if(((s.m_sOption="SI") != null && (*(uint*)(s.m_pb+(nint)s.m_ic*2)==0x490053u)&&(*(ushort*)(s.m_pb+(nint)((s.m_ic+2)*2))=='='))){
					s.m_ic+=3;
					if(s0)
					throw new XmlScanException(Error.DuplicateElementName,"SI",
					s.m_hh);
					c.m_SI=s.ReadValue();
					s0=true;
				} // Case RawElement, SingleNonRepeatable, DT_TOKEN.
				else
				if(((s.m_sOption="T") != null && *(uint*)(s.m_pb+(nint)s.m_ic*2)==0x3d0054u)){
					s.m_ic+=2;
					if(s1)
					throw new XmlScanException(Error.DuplicateElementName,"T",
					s.m_hh);
					c.m_T=s.ReadValue();
					s1=true;
				} // Case RawElement, SingleNonRepeatable, DT_TOKEN.
				else
				if(((s.m_sOption="VIEW") != null && *(ushort*)(s.m_pb+(nint)s.m_ic*2)=='V'&&
				(*(long*)(s.m_pb+(nint)s.m_ic*2)-0x57004500490056
				|*(ushort*)(s.m_pb+(nint)((s.m_ic+4)*2))-'='
				)==0)){
					s.m_ic+=5;
					if(s2)
					throw new XmlScanException(Error.DuplicateElementName,"VIEW",
					s.m_hh);
					c.m_VIEW=s.ReadValue();
					s2=true;
				} // Case RawElement, SingleNonRepeatable, DT_TOKEN.
				else
				if(*(ushort*)(s.m_pb+(nint)s.m_ic*2)=='>'||
				*(ushort*)(s.m_pb+(nint)s.m_ic*2)=='/'&&*(ushort*)(s.m_pb+(nint)(s.m_ic+1)*2)=='>')
				{
					break;
				}
				else
				s. E();
			}
			s.m_sOption=null;
			bScanEndTag=true;
			if(*(ushort*)(s.m_pb+(nint)s.m_ic*2)=='>')
			s.m_ic++;
			else
			bScanEndTag=s.FF();
			if(bScanEndTag)
			{
				string sV=s.dx();
				c.m_Value=sV+s.ReadRemainder();
				s. R();
			}
			else
			s. R();
			return c;
		} // ScanXml

		// XML auto.
		public SW_RECORD_LAYOUT_COMPONENTType() { } //default-ctor
	} //end-class
} //end-ns
