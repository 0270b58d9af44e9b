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
	public partial class SW_SYSTEMCONST_REFType {
		protected string m_BASE;
		protected DEST m_DEST;
		protected bool m_DESTSpecified;
		protected string m_F_ID_CLASS = "SW-SYSTEMCONST";
		protected string m_ID_REF;
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected string m_Value;

		public string BASE 
		{
			get
			{
				return m_BASE;
			}
			set
			{
				m_BASE = value;
			}
		}
		
		public DEST DEST 
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
				m_DESTSpecified = true;
			}
		}
		
		public bool DESTSpecified 
		{
			get
			{
				return m_DESTSpecified;
			}
			set
			{
				m_DESTSpecified = value;
			}
		}
		
		public string F_ID_CLASS 
		{
			get
			{
				return m_F_ID_CLASS;
			}
			set
			{
				m_F_ID_CLASS = value;
			}
		}
		
		public string ID_REF 
		{
			get
			{
				return m_ID_REF;
			}
			set
			{
				m_ID_REF = value;
			}
		}
		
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
		
		public string Value 
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}
		
	}
}
