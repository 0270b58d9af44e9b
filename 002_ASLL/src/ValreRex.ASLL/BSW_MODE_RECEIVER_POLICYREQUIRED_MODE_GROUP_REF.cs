using ScannerState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_RECEIVER_POLICYREQUIRED_MODE_GROUP_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BSW_MODE_RECEIVER_POLICYREQUIRED_MODE_GROUP_REF : ARRefBase
	{
	protected	MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}
	protected	string	m_Value;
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
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
#if DEBUG
			if (sbXml==null)
				throw new ArgumentNullException();
			if (string.IsNullOrEmpty(sTag))
				throw new ArgumentNullException();
#endif
			ToXmlImpl(sbXml,sTag,sType);
			// umrechnen in CR LF
			sbXml.AppendChar('\r','\n');
		}
		internal void ToXmlImpl(XmlStreamWriter sbXml,string sTag,string sType)
		{
			int capacity = 0 +
				5+sTag.Length
				+8+32
				+5+(null==m_S?0:m_S.Length*8)
				+5+(null==m_T?0:m_T.Length*8)
				+8+(null==m_BASE?0:m_BASE.Length*8)
				+19+(null==m_BLUEPRINT_VALUE?0:m_BLUEPRINT_VALUE.Length*8)
				+9+(null==m_INDEX?0:m_INDEX.Length*8)
				+47+
				12;
			sbXml.IncrementalPosition((uint)capacity);
			sbXml.AppendChar('<');
			sbXml.AppendString(sTag);
			if (sType!="BSW-MODE-RECEIVER-POLICYREQUIRED-MODE-GROUP-REF")
            {
				sbXml.AppendString(" xsi:type=\"BSW-MODE-RECEIVER-POLICYREQUIRED-MODE-GROUP-REF\"");
			}
			sbXml.AppendString(" DEST=\"");
			if ((int)m_DEST<1)
				sbXml.AppendString(enums.MODE_DECLARATION_GROUP_PROTOTYPE__subtypes_enum[(int)this.m_DEST]);
			sbXml.AppendChar('\"');
			if (null!=m_S)
			{
				sbXml.AppendString(" S=\"");
				sbXml.AppendReplacedUnsafe(m_S);
				sbXml.AppendChar('\"');
			}
			if (null!=m_T)
			{
				sbXml.AppendString(" T=\"");
				sbXml.AppendReplacedUnsafe(m_T);
				sbXml.AppendChar('\"');
			}
			if (null!=m_BASE)
			{
				sbXml.AppendString(" BASE=\"");
				sbXml.AppendReplacedUnsafe(m_BASE);
				sbXml.AppendChar('\"');
			}
			if (null!=m_BLUEPRINT_VALUE)
			{
				sbXml.AppendString(" BLUEPRINT-VALUE=\"");
				sbXml.AppendReplacedUnsafe(m_BLUEPRINT_VALUE);
				sbXml.AppendChar('\"');
			}
			if (null!=m_INDEX)
			{
				sbXml.AppendString(" INDEX=\"");
				sbXml.AppendReplacedUnsafe(m_INDEX);
				sbXml.AppendChar('\"');
			}
			sbXml.AppendChar('>');
			if (null != this.m_Value)
			{
				sbXml.AppendReplacedUnsafe(m_Value);
			}
			sbXml.AppendChar_lt_slash(sTag);
		}
	public static BSW_MODE_RECEIVER_POLICYREQUIRED_MODE_GROUP_REF FromXml(string sXml)
	{
		#if DEBUG
			if(string.IsNullOrEmpty(sXml)) throw new ArgumentNullException();
		#endif
		using(ScannerState scanner=new ScannerState(sXml,"REQUIRED-MODE-GROUP-REF",false))
		{
			bool bScanEndTagIgnored;
			return bio(scanner,out bScanEndTagIgnored);
		}
	}
	internal static unsafe BSW_MODE_RECEIVER_POLICYREQUIRED_MODE_GROUP_REF bio(ScannerState s,out bool bScanEndTag)
	{
		BSW_MODE_RECEIVER_POLICYREQUIRED_MODE_GROUP_REF re = new BSW_MODE_RECEIVER_POLICYREQUIRED_MODE_GROUP_REF();
		bool? bs_DEST = null;
		bool? bs_i = null;
		bool? bs_sa = null;
		bool? bs_sba = null;
		bool? bs_sbEa = null;
		bool? bs_sbIa = null;
		while (true)
		{
			s.ScanWhiteSpaces_SeekNonWhite();
			s.StripBuffer(16);
			s.EnumNameSeparateValue = "DEST";
			if (*(ushort*)(s.pBuffer + (s.ib + 1u) * 2ul) == 0x45
				&& ((*(long*)(s.pBuffer + s.ib * 2ul) - 0x0054005300450044L) | ((uint)*(ushort*)(s.pBuffer + (s.ib + 4u) * 2ul) - 0x3D)) == 0
			)
			{
				s.ib += 5;
				if (null!=bs_DEST)
				{
					throw new XmlScanException(Error.InvalidTag,"DEST",s.sXmlBufferRef);
				}
				re.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnum_by_EnumNameSeparateValue(enums.MODE_DECLARATION_GROUP_PROTOTYPE__subtypes_enum);
				bs_DEST = true;
				continue;
			}
			s.EnumNameSeparateValue = "S";
			if (*(uint*)(s.pBuffer + s.ib * 2ul) == (uint)'S' + ((uint)'='<<16))
			{
				s.ib += 2;
				if (null!=bs_sa)
				{
					throw new XmlScanException(Error.InvalidTag,"S",s.sXmlBufferRef);
				}
				re.m_S = s.ScanStringNonCommon();
				bs_sa = true;
				continue;
			}
			s.EnumNameSeparateValue = "T";
			if (*(uint*)(s.pBuffer + s.ib * 2ul) == (uint)'T' + ((uint)'='<<16))
			{
				s.ib += 2;
				if (null!=bs_sba)
				{
					throw new XmlScanException(Error.InvalidTag,"T",s.sXmlBufferRef);
				}
				re.m_T = s.ScanStringNonCommon();
				bs_sba = true;
				continue;
			}
			s.EnumNameSeparateValue = "BASE";
			if (*(ushort*)(s.pBuffer + (s.ib + 1u) * 2ul) == 0x41
				&& ((*(long*)(s.pBuffer + s.ib * 2ul) - 0x0045005300410042L) | ((uint)*(ushort*)(s.pBuffer + (s.ib + 4u) * 2ul) - 0x3D)) == 0
			)
			{
				s.ib += 5;
				if (null!=bs_sbEa)
				{
					throw new XmlScanException(Error.InvalidTag,"BASE",s.sXmlBufferRef);
				}
				re.m_BASE = s.ScanStringNonCommon();
				bs_sbEa = true;
				continue;
			}
			s.EnumNameSeparateValue = "BLUEPRINT-VALUE";
			if (*(ushort*)(s.pBuffer + (s.ib + 1u) * 2ul) == 0x4C
				&& ((*(long*)(s.pBuffer + s.ib * 2ul) - 0x00450055004C0042L) | ((*(long*)(s.pBuffer + (s.ib + 4u) * 2ul) - 0x004E004900520050L) | ((*(long*)(s.pBuffer + (s.ib + 8u) * 2ul) - 0x00410056002D0054L) | (*(long*)(s.pBuffer + (s.ib + 12u) * 2ul) - 0x003D00450055004CL)))) == 0)
			{
				s.ib += 16;
				if (null!=bs_sbIa)
				{
					throw new XmlScanException(Error.InvalidTag,"BLUEPRINT-VALUE",s.sXmlBufferRef);
				}
				re.m_BLUEPRINT_VALUE = s.ScanStringNonCommon();
				bs_sbIa = true;
				continue;
			}
			s.EnumNameSeparateValue = "INDEX";
			if (*(ushort*)(s.pBuffer + (s.ib + 1u) * 2ul) == 0x4E
				&& ((*(long*)(s.pBuffer + s.ib * 2ul) - 0x00450044004E0049L) | (*(uint*)(s.pBuffer + (s.ib + 4u) * 2ul) - ((uint)'X'+((uint)'='<<16)))) == 0
			)
			{
				s.ib += 6;
				if (null!=bs_i)
				{
					throw new XmlScanException(Error.InvalidTag,"INDEX",s.sXmlBufferRef);
				}
				re.m_INDEX = s.ScanStringNonCommon();
				bs_i = true;
				continue;
			}

			if (*(ushort*)(s.pBuffer + s.ib * 2ul) == 0x3E
				|| *(ushort*)(s.pBuffer + s.ib * 2ul) == 0x2F && *(ushort*)(s.pBuffer + (s.ib + 1u) * 2ul) == 0x3E
			)
				break;
			s.SkipUnknownTagname();
		}
		s.EnumNameSeparateValue = null;
		if (bs_DEST == null)
			throw new XmlScanException(Error.MissingTag,"BSW-MODE-RECEIVER-POLICYREQUIRED-MODE-GROUP-REF",s.sXmlBufferRef);
		bScanEndTag = true;
		if (*(ushort*)(s.pBuffer + s.ib * 2ul) == 0x3E)
		{
			s.ib++;
		}
		else
			bScanEndTag = s.ScanCanEmptyElement();
		if (bScanEndTag==true)
		{
			string sXml1 = s.ScanText();
			re.m_Value = sXml1 + s.ScanElementValue();
			s.ScanWhiteSpaces_SeekNonWhite();
		}
		else
		{
			s.ScanWhiteSpaces_SeekNonWhite();
		}
		return re;
	}
	}
}
