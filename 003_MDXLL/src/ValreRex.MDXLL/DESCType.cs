using ValreRex.Xml.Dialects.File_DESCType;
#pragma warning disable 1591

namespace ValreRex.MDXLL
{
	using System.Xml.Serialization;
	
	
	public class DESCType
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
				return this.m_S;
			}
			set
			{
				this.m_S = value;
			}
		}

		public string SI
		{
			get
			{
				return this.m_SI;
			}
			set
			{
				this.m_SI = value;
			}
		}

		public string T
		{
			get
			{
				return this.m_T;
			}
			set
			{
				this.m_T = value;
			}
		}

		public string VIEW
		{
			get
			{
				return this.m_VIEW;
			}
			set
			{
				this.m_VIEW = value;
			}
		}

		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::b.e.wx.__n27e57941036901c1dd22e0d4();
			ToXmlInternal(sbXml, sTag);
		
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
			
		}
		
		internal void ToXmlInternal(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
		
			int nLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length*8) + 6 + (m_SI == null ? 0 : m_SI.Length*8) + 5 + (m_T == null ? 0 : m_T.Length*8) + 8 + (m_VIEW == null ? 0 : m_VIEW.Length*8);
			
			sbXml.__n25847212264bcb4a2fbc2383((uint)nLen);
			
		
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			
			if (m_SI != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
				sbXml.__n3a49d911419a67196df561c9(m_SI);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			
			if (m_VIEW != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
				sbXml.__n3a49d911419a67196df561c9(m_VIEW);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			

			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			
			sbXml.__n6d83278b37037cb5896dce68(sTag);
			
		}
		
		public static DESCType FromXml(string sXml)
		{
			global::b.e.wx.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner parser = new global::Native.XmlStreamScanner(sXml, "DESCType", false))
			{
				bool bScanEndTag;
				return FromXmlInternal(parser, out bScanEndTag);
			}
		}

		internal static unsafe DESCType FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			
			global::ValreRex.MDXLL.DESCType _this = 
				new global::ValreRex.MDXLL.DESCType();
			
			bool b_S = false;
			bool b_SI = false;
			bool b_T = false;
			bool b_VIEW = false;
			
		
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(5);
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*(uint*)(s.__nc02178d24f5ed778c06f45b1+(int)s.__nfbf985a0b409cfd823ca7453*2) == 3997779)
				{
					s.__nfbf985a0b409cfd823ca7453 += 1u << 1;
					if (b_S)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeAlreadyHasValue, "S", s.__nc56c8504fd170a4b9af90909);
					_this.m_S = s.__n895a7a184db74916e849a5ff();
					b_S = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "SI";
				if (*(uint*)(s.__nc02178d24f5ed778c06f45b1+(int)s.__nfbf985a0b409cfd823ca7453*2) == 4784211 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(int)(s.__nfbf985a0b409cfd823ca7453+(1u << 1))*2) == 61)
				{
					s.__nfbf985a0b409cfd823ca7453 += (1u << 1) + (1u << 0);
					if (b_SI)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeAlreadyHasValue, "SI", s.__nc56c8504fd170a4b9af90909);
					_this.m_SI = s.__n895a7a184db74916e849a5ff();
					b_SI = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)(s.__nc02178d24f5ed778c06f45b1+(int)s.__nfbf985a0b409cfd823ca7453*2) == 3997780)
				{
					s.__nfbf985a0b409cfd823ca7453 += 1u << 1;
					if (b_T)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeAlreadyHasValue, "T", s.__nc56c8504fd170a4b9af90909);
					_this.m_T = s.__n895a7a184db74916e849a5ff();
					b_T = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "VIEW";
				if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(int)s.__nfbf985a0b409cfd823ca7453*2) == 86 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1+(int)s.__nfbf985a0b409cfd823ca7453*2)-24488619331354710 | (long)(ulong)(uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(int)(s.__nfbf985a0b409cfd823ca7453+(1u << 2))*2)-61)) == 0))
				{
					s.__nfbf985a0b409cfd823ca7453 += (1u << 1) + (1u << 0) + (1u << 1);
					if (b_VIEW)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeAlreadyHasValue, "VIEW", s.__nc56c8504fd170a4b9af90909);
					_this.m_VIEW = s.__n895a7a184db74916e849a5ff();
					b_VIEW = true;
					continue;
				}
				if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(int)s.__nfbf985a0b409cfd823ca7453*2) == 62 || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(int)s.__nfbf985a0b409cfd823ca7453*2) == 47 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(int)(s.__nfbf985a0b409cfd823ca7453+(1u << 0))*2) == 62)
					break;

				s.__n81a45d805e05f83160c284ff();
				
			}
			
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;

			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(int)s.__nfbf985a0b409cfd823ca7453*2) == 62)
				s.__nfbf985a0b409cfd823ca7453 += 1;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();
			
	
			if (bScanEndTag)
			{
				string sText;
				sText = s.__n07a82d4871b7af9b64a27f37();
				_this.m_Value = string.Concat(sText, s.__n2b556f842dd784d15915e97c());
				s.__n5e747b5623309ecb8547ce49();

			}
			else
				s.__n5e747b5623309ecb8547ce49();
		
			return _this;
		}	
	}
}

#pragma warning restore 1591
