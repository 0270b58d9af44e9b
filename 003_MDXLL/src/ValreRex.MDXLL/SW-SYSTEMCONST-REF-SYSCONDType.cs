using System;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using BYT = System.Byte;
using SBYT = System.SByte;
using SHRT = System.Int16;
using USHRT = System.UInt16;
using INT = System.Int32;
using UINT = System.UInt32;
using LONG = System.Int64;
using ULONG = System.UInt64;
using SNG = System.Single;
using DBL = System.Double;

namespace ValreRex.MDXLL
{
	public partial class SW_SYSTEMCONST_REF_SYSCONDType {
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected SW_SYSTEMCONST_REFType m_SW_SYSTEMCONST_REF;
		protected SW_SYSCONDType m_SW_SYSCOND;

		public string S 
		{
			get
			{
				return m_S;
			}
			set
			{
				m_S = value;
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
				m_SI = value;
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
				m_T = value;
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
				m_VIEW = value;
			}
		}
		
		public SW_SYSTEMCONST_REFType SW_SYSTEMCONST_REF 
		{
			get
			{
				return m_SW_SYSTEMCONST_REF;
			}
			set
			{
				m_SW_SYSTEMCONST_REF = value;
			}
		}
		
		public SW_SYSCONDType SW_SYSCOND 
		{
			get
			{
				return m_SW_SYSCOND;
			}
			set
			{
				m_SW_SYSCOND = value;
			}
		}
		
	}
}
