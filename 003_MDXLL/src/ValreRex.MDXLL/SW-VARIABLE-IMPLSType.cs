using XmlSpanScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VARIABLE_IMPLSType;
using System.Collections.Generic;
using ValreRex;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
public class SW_VARIABLE_IMPLSType
{
	protected string m_S;
	protected string m_SI;
	protected string m_T;
	protected string m_VIEW;
	protected List<SW_VARIABLE_IMPLType> m_SW_VARIABLE_IMPL;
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
	public List<SW_VARIABLE_IMPLType> SW_VARIABLE_IMPL
	{
		get
		{
			return this.m_SW_VARIABLE_IMPL;
		}
		set
		{
			this.m_SW_VARIABLE_IMPL = value;
		}
	}
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		this.WriteXml(sbXml, sTag);
		sbXml.Add('\r', '\n');
	}
	internal void WriteXml(XmlStreamWriter sbXml, string sTag)
	{
		int num = 5 + sTag.Length + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 6 + ((this.m_SI != null) ? (this.m_SI.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_VIEW != null) ? (this.m_VIEW.Length * 8) : 0);
		sbXml.EnsureCapacity((uint)num);
		sbXml.Add('<');
		sbXml.Add(sTag);
		if (this.m_S != null)
		{
			sbXml.Add(" S=\"");
			sbXml.AddEscaped(this.m_S);
			sbXml.Add('"');
		}
		if (this.m_SI != null)
		{
			sbXml.Add(" SI=\"");
			sbXml.AddEscaped(this.m_SI);
			sbXml.Add('"');
		}
		if (this.m_T != null)
		{
			sbXml.Add(" T=\"");
			sbXml.AddEscaped(this.m_T);
			sbXml.Add('"');
		}
		if (this.m_VIEW != null)
		{
			sbXml.Add(" VIEW=\"");
			sbXml.AddEscaped(this.m_VIEW);
			sbXml.Add('"');
		}
		sbXml.Add('>', '\r', '\n');
		if (this.m_SW_VARIABLE_IMPL != null)
		{
			foreach (SW_VARIABLE_IMPLType current in this.m_SW_VARIABLE_IMPL)
			{
				if (current != null)
				{
					current.ToXml(sbXml, "SW-VARIABLE-IMPL");
				}
			}
		}
		sbXml.AddEndTag(sTag);
	}
	public static SW_VARIABLE_IMPLSType FromXml(string sXml)
	{
		SW_VARIABLE_IMPLSType result;
		using (XmlSpanScanner xmlSpanScanner = new XmlSpanScanner(sXml, "SW-VARIABLE-IMPLSType", false))
		{
			result = SW_VARIABLE_IMPLSType.ReadXml(xmlSpanScanner, out bool flag);
		}
		return result;
	}
	internal unsafe static SW_VARIABLE_IMPLSType ReadXml(XmlSpanScanner s, out bool bScanEndTag)
	{
		SW_VARIABLE_IMPLSType sW_VARIABLE_IMPLSType = new SW_VARIABLE_IMPLSType();
		bool flag = false;
		bool flag2 = false;
		bool flag3 = false;
		bool flag4 = false;
		while (true)
		{
			s.SkipWhitespace();
			s.EnsureRemainingLength(5);
			s.m_sNextName = "S";
			if (*(uint*)((byte*)(void*)s.m_pString + s.m_iCurrentChunk * 2L) == 3997779u)
			{
				s.m_iCurrentChunk += 2u;
				if (flag)
				{
					throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_sCompleteString);
				}
				sW_VARIABLE_IMPLSType.m_S = s.ScanAttributeValue();
				flag = true;
			}
			else
			{
				s.m_sNextName = "SI";
				if (*(uint*)((byte*)(void*)s.m_pString + s.m_iCurrentChunk * 2L) == 4784211u && *(ushort*)((byte*)(void*)s.m_pString + (s.m_iCurrentChunk + 2u) * 2L) == 61)
				{
					s.m_iCurrentChunk += 3u;
					if (flag2)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "SI", s.m_sCompleteString);
					}
					sW_VARIABLE_IMPLSType.m_SI = s.ScanAttributeValue();
					flag2 = true;
				}
				else
				{
					s.m_sNextName = "T";
					if (*(uint*)((byte*)(void*)s.m_pString + s.m_iCurrentChunk * 2L) == 3997780u)
					{
						s.m_iCurrentChunk += 2u;
						if (flag3)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_sCompleteString);
						}
						sW_VARIABLE_IMPLSType.m_T = s.ScanAttributeValue();
						flag3 = true;
					}
					else
					{
						s.m_sNextName = "VIEW";
						if (*(ushort*)((byte*)(void*)s.m_pString + s.m_iCurrentChunk * 2L) == 86 && (*(long*)((byte*)(void*)s.m_pString + s.m_iCurrentChunk * 2L) - 24488619331354710L | (long)(*(ushort*)((byte*)(void*)s.m_pString + (s.m_iCurrentChunk + 4u) * 2L) - 61)) == 0L)
						{
							s.m_iCurrentChunk += 5u;
							if (flag4)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "VIEW", s.m_sCompleteString);
							}
							sW_VARIABLE_IMPLSType.m_VIEW = s.ScanAttributeValue();
							flag4 = true;
						}
						else
						{
							if (*(ushort*)((byte*)(void*)s.m_pString + s.m_iCurrentChunk * 2L) == 62 || (*(ushort*)((byte*)(void*)s.m_pString + s.m_iCurrentChunk * 2L) == 47 && *(ushort*)((byte*)(void*)s.m_pString + (s.m_iCurrentChunk + 1u) * 2L) == 62))
							{
								break;
							}
							s.SkipUnknownAttribute();
						}
					}
				}
			}
		}
		s.m_sNextName = null;
		bScanEndTag = true;
		if (*(ushort*)((byte*)(void*)s.m_pString + s.m_iCurrentChunk * 2L) == 62)
		{
			s.m_iCurrentChunk += 1u;
		}
		else
		{
			bScanEndTag = s.ScanStartTag_SlowPart();
		}
		if (bScanEndTag)
		{
			s.m_iAncestorsCount += 1;
			s.m_sAncestors[s.m_iAncestorsCount] = "SW-VARIABLE-IMPL";
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureRemainingLength(18);
				if (*(ushort*)((byte*)(void*)s.m_pString + s.m_iCurrentChunk * 2L) != 60 || *(ushort*)((byte*)(void*)s.m_pString + (s.m_iCurrentChunk + 1u) * 2L) != 83 || (*(long*)((byte*)(void*)s.m_pString + (s.m_iCurrentChunk + 1u) * 2L) - 24207041276346451L | *(long*)((byte*)(void*)s.m_pString + (s.m_iCurrentChunk + 5u) * 2L) - 18296187024179265L | *(long*)((byte*)(void*)s.m_pString + (s.m_iCurrentChunk + 9u) * 2L) - 12666670309703746L | *(long*)((byte*)(void*)s.m_pString + (s.m_iCurrentChunk + 13u) * 2L) - 21392441832439881L) != 0L || !s.IsStartTagNameEnd(17u))
				{
					break;
				}
				s.m_iCurrentChunk += 17u;
				if (sW_VARIABLE_IMPLSType.m_SW_VARIABLE_IMPL == null)
				{
					sW_VARIABLE_IMPLSType.m_SW_VARIABLE_IMPL = new List<SW_VARIABLE_IMPLType>();
				}
				bool bScanEndTag2;
				sW_VARIABLE_IMPLSType.m_SW_VARIABLE_IMPL.Add(SW_VARIABLE_IMPLType.ReadXml(s, out bScanEndTag2));
				if (bScanEndTag2)
				{
					s.EnsureRemainingLength(19);
					if (((long)(*(uint*)((byte*)(void*)s.m_pString + s.m_iCurrentChunk * 2L) - 3080252u) | *(long*)((byte*)(void*)s.m_pString + (s.m_iCurrentChunk + 2u) * 2L) - 24207041276346451L | *(long*)((byte*)(void*)s.m_pString + (s.m_iCurrentChunk + 6u) * 2L) - 18296187024179265L | *(long*)((byte*)(void*)s.m_pString + (s.m_iCurrentChunk + 10u) * 2L) - 12666670309703746L | *(long*)((byte*)(void*)s.m_pString + (s.m_iCurrentChunk + 14u) * 2L) - 21392441832439881L) != 0L)
					{
						s.ScanEndTagName_NotSameOrInvalid("SW-VARIABLE-IMPL");
					}
					s.m_iCurrentChunk += 18u;
					if (*(ushort*)((byte*)(void*)s.m_pString + s.m_iCurrentChunk * 2L) == 62)
					{
						s.m_iCurrentChunk += 1u;
					}
					else
					{
						s.SlowScanEndTag();
					}
				}
			}
			if (sW_VARIABLE_IMPLSType.m_SW_VARIABLE_IMPL != null)
			{
				sW_VARIABLE_IMPLSType.m_SW_VARIABLE_IMPL.TrimExcess();
			}
			s.m_iAncestorsCount -= 1;
			s.SkipWhitespace();
		}
		else
		{
			s.SkipWhitespace();
		}
		return sW_VARIABLE_IMPLSType;
	}
}
}
