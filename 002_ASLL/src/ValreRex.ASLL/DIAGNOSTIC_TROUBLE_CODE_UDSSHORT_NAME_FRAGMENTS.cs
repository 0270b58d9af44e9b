#define CodeFirst
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_UDSSHORT_NAME_FRAGMENTS;
#pragma warning disable 169, 649
#if CodeFirst
using System; 
using System.Collections.Generic;
#endif
namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_TROUBLE_CODE_UDSSHORT_NAME_FRAGMENTS
	{
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXml(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iSize= 5 + sTag.Length + 0;
			sbXml.__n25847212264bcb4a2fbc2383((UInt32)iSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null) 
			{
				foreach(var o in m_SHORT_NAME_FRAGMENT)
				{
					if (o != null) o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
			;
		}
		public static DIAGNOSTIC_TROUBLE_CODE_UDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			System.Diagnostics.Debug.Assert(sXml != null);
			using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ReadXml(s, out bScanEndTag);
			}
		}

		internal unsafe static DIAGNOSTIC_TROUBLE_CODE_UDSSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var 	result = new DIAGNOSTIC_TROUBLE_CODE_UDSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if  (s.pS[s.iSPos] == 62) 
			{
				++s.iSPos;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if (bScanEndTag) 
			{
			++s.iUsedXmlNameStackEntries; s.sUsedXmlNameStack[s.iUsedXmlNameStackEntries] = "SHORT-NAME-FRAGMENT"; 
				for(;;)
				{
					s.__n5e747b5623309ecb8547ce49();  s.__n25847212264bcb4a2fbc2383(21);
					if (*(UInt16*)(s.pS + s.iSPos) != 60 || *(UInt16*)(s.pS + s.iSPos + 1) != 83 || ((*(UInt64*)(s.pS + s.iSPos + 1) - 0x0052004F00480053uL) | (*(UInt64*)(s.pS + s.iSPos + 5) - 0x0041004E002D0054uL) | (*(UInt64*)(s.pS + s.iSPos + 9) - 0x0046002D0045004DuL) | (*(UInt64*)(s.pS + s.iSPos + 13) - 0x004D004700410052uL) | (*(UInt32*)(s.pS + s.iSPos + 17) - 0x004E0045u) | (UInt32)(*(UInt16*)(s.pS + s.iSPos + 19) - 0x0054u)) != 0 || !s.__nc8d19c0233e2ff22d8e08c18(20)) break;
					s.iSPos += 20;
					if (result.m_SHORT_NAME_FRAGMENT == null) result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					bool bChildScanEndTag;
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bChildScanEndTag));
					if (bChildScanEndTag) 
					{
						s.__n25847212264bcb4a2fbc2383(22);
						if (((*(UInt32*)(s.pS + s.iSPos) - 0x002F003Cu) | (*(UInt64*)(s.pS + s.iSPos + 2) - 0x0052004F00480053uL) | (*(UInt64*)(s.pS + s.iSPos + 6) - 0x0041004E002D0054uL) | (*(UInt64*)(s.pS + s.iSPos + 10) - 0x0046002D0045004DuL) | (*(UInt64*)(s.pS + s.iSPos + 14) - 0x004D004700410052uL) | (*(UInt32*)(s.pS + s.iSPos + 18) - 0x004E0045u) | (UInt32)(*(UInt16*)(s.pS + s.iSPos + 20) - 0x0054u)) != 0) 
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						};
						s.iSPos += 21;
						if (s.pS[s.iSPos] == 62) 
						{
							++s.iSPos;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				if (result.m_SHORT_NAME_FRAGMENT != null) result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.iUsedXmlNameStackEntries--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}
namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_TROUBLE_CODE_UDSDTC_PROPS_REF : ARRefBase
	{
		protected DIAGNOSTIC_TROUBLE_CODE_PROPS__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public DIAGNOSTIC_TROUBLE_CODE_PROPS__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
		public string Value { get => m_Value; set => m_Value = value; }
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXml(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iSize= 5 + sTag.Length + 8 + 29 + 5 + (m_S?.Length ?? 0) * 8 + 5 + (m_T?.Length ?? 0) * 8 + 8 + (m_BASE?.Length ?? 0) * 8 + 19 + (m_BLUEPRINT_VALUE?.Length ?? 0) * 8 + 9 + (m_INDEX?.Length ?? 0) * 8 + 40 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((UInt32)iSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (sType != "DIAGNOSTIC-TROUBLE-CODE-UDSDTC-PROPS-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-UDSDTC-PROPS-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			if ((int)m_DEST < 1) sbXml.__nb34cdb7d35bdf9c33b336216(EnumXmlNames.DiagnosticTroubleCodePropsSubtypes.Names[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			if (m_S != null) 
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_T != null) 
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_BASE != null) 
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_BLUEPRINT_VALUE != null) 
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_INDEX != null) 
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null) sbXml.__n3a49d911419a67196df561c9(m_Value);
			sbXml.__n6d83278b37037cb5896dce68(sTag);
			;
		}
		public static DIAGNOSTIC_TROUBLE_CODE_UDSDTC_PROPS_REF FromXml(string sXml)
		{
			System.Diagnostics.Debug.Assert(sXml != null);
			using (var s = new global::Native.XmlStreamScanner(sXml, "DTC-PROPS-REF", false))
			{
				bool bScanEndTag;
				return ReadXml(s, out bScanEndTag);
			}
		}

		internal unsafe static DIAGNOSTIC_TROUBLE_CODE_UDSDTC_PROPS_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var 	result = new DIAGNOSTIC_TROUBLE_CODE_UDSDTC_PROPS_REF();
			bool danger_DEST_read = false;
			bool danger_S_read = false;
			bool danger_T_read = false;
			bool danger_BASE_read = false;
			bool danger_BLUEPRINT_VALUE_read = false;
			bool danger_INDEX_read = false;
			for(;;)
			{
				s.__n5e747b5623309ecb8547ce49();   s.__n25847212264bcb4a2fbc2383(16);
				s.m_sErrorAttributName = "DEST";
				if (*(UInt16*)(s.pS + s.iSPos + 1) == 69 
					 && ((*(UInt64*)(s.pS + s.iSPos) - 0x0054005300450044uL) | (UInt32)(*(UInt16*)(s.pS + s.iSPos + 4) - 061)) == 0 )
				{
					 s.iSPos += 5;
					if (danger_DEST_read) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eATTRIB_DUPLICATED, "DEST", s.pSOrigin);
					 result.m_DEST = (DIAGNOSTIC_TROUBLE_CODE_PROPS__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(EnumXmlNames.DiagnosticTroubleCodePropsSubtypes.Names);
					 danger_DEST_read = true;
				}
				else
				{
				s.m_sErrorAttributName = "S";
				if (*(UInt32*)(s.pS + s.iSPos) == 0x003D0053u)
				{
					 s.iSPos += 2;
					if (danger_S_read) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eATTRIB_DUPLICATED, "S", s.pSOrigin);
					 result.m_S = s.__n895a7a184db74916e849a5ff();
					 danger_S_read = true;
				}
				else
				{
				s.m_sErrorAttributName = "T";
				if (*(UInt32*)(s.pS + s.iSPos) == 0x003D0054u)
				{
					 s.iSPos += 2;
					if (danger_T_read) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eATTRIB_DUPLICATED, "T", s.pSOrigin);
					 result.m_T = s.__n895a7a184db74916e849a5ff();
					 danger_T_read = true;
				}
				else
				{
				s.m_sErrorAttributName = "BASE";
				if (*(UInt16*)(s.pS + s.iSPos + 1) == 65 
					 && ((*(UInt64*)(s.pS + s.iSPos) - 0x0045005300410042uL) | (UInt32)(*(UInt16*)(s.pS + s.iSPos + 4) - 061)) == 0 )
				{
					 s.iSPos += 5;
					if (danger_BASE_read) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eATTRIB_DUPLICATED, "BASE", s.pSOrigin);
					 result.m_BASE = s.__n895a7a184db74916e849a5ff();
					 danger_BASE_read = true;
				}
				else
				{
				s.m_sErrorAttributName = "BLUEPRINT-VALUE";
				if (*(UInt16*)(s.pS + s.iSPos + 1) == 76 
					 && ((*(UInt64*)(s.pS + s.iSPos) - 0x00450055004C0042uL) | (*(UInt64*)(s.pS + s.iSPos + 4) - 0x004E004900520050uL) | (*(UInt64*)(s.pS + s.iSPos + 8) - 0x00410056002D0054uL) | (*(UInt64*)(s.pS + s.iSPos + 12) - 0x003D00450055004CuL)) == 0 )
				{
					 s.iSPos += 16;
					if (danger_BLUEPRINT_VALUE_read) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eATTRIB_DUPLICATED, "BLUEPRINT-VALUE", s.pSOrigin);
					 result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					 danger_BLUEPRINT_VALUE_read = true;
				}
				else
				{
				s.m_sErrorAttributName = "INDEX";
				if (*(UInt16*)(s.pS + s.iSPos + 1) == 78 
					 && ((*(UInt64*)(s.pS + s.iSPos) - 0x00450044004E0049uL) | (UInt32)(*(UInt32*)(s.pS + s.iSPos + 4) - 0x003D0058u)) == 0 )
				{
					 s.iSPos += 6;
					if (danger_INDEX_read) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eATTRIB_DUPLICATED, "INDEX", s.pSOrigin);
					 result.m_INDEX = s.__n895a7a184db74916e849a5ff();
					 danger_INDEX_read = true;
				}
				else
				{
				if (*(UInt16*)(s.pS + s.iSPos) == 62 || (*(UInt16*)(s.pS + s.iSPos) == 47 && *(UInt16*)(s.pS + s.iSPos + 1) == 62)) break;
				s.__n81a45d805e05f83160c284ff();
				}}}}}}
			}
			s.m_sErrorAttributName = null;
			if (!danger_DEST_read) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eMANDATORY_ATTRIBUTE_MISSING, "DIAGNOSTIC-TROUBLE-CODE-UDSDTC-PROPS-REF", s.pSOrigin);
			bScanEndTag = true;
			if  (*(UInt16*)(s.pS + s.iSPos) == 62) 
			{
				++s.iSPos;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag) 
			{
				var sText = s.__n07a82d4871b7af9b64a27f37();
				 result.m_Value = sText + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}
