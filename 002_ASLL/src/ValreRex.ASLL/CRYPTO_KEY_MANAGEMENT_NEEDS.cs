using XmlMarkedupScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_KEY_MANAGEMENT_NEEDS;
using ValreRex.Xml.Helper;
using d.h;

// ReSharper disable BuildInPreprocessorSymbolAsNameInspection
#pragma warning disable CS0109, CS0219, CS1591, IDE1006, IDE0060

namespace ValreRex.ASLL
{
	public class CRYPTO_KEY_MANAGEMENT_NEEDS : ARIdentifiable
	{
		protected CRYPTO_KEY_MANAGEMENT_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public CRYPTO_KEY_MANAGEMENT_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			GuardRuntime.Enter();
			ToXml_Internal(sbXml, sTag, sType);
			sbXml.WriteString('\r', '\n');
		}
		internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int num = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 27 + 12;
			sbXml.Ensure((uint)num);
			sbXml.WriteString('<');
			sbXml.WriteString(sTag);
			if (sType != "CRYPTO-KEY-MANAGEMENT-NEEDS")
			{
				sbXml.WriteString(" xsi:type=\"CRYPTO-KEY-MANAGEMENT-NEEDS\"");
			}
			if (m_S != null)
			{
				sbXml.WriteString(" S=\"");
				sbXml.WriteStringEscaped1(m_S);
				sbXml.WriteString('"');
			}
			if (m_T != null)
			{
				sbXml.WriteString(" T=\"");
				sbXml.WriteStringEscaped1(m_T);
				sbXml.WriteString('"');
			}
			if (m_UUID != null)
			{
				sbXml.WriteString(" UUID=\"");
				sbXml.WriteStringEscaped1(m_UUID);
				sbXml.WriteString('"');
			}
			sbXml.WriteString('>', '\r', '\n');
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			sbXml.wrEndTag(sTag);
		}
		public static CRYPTO_KEY_MANAGEMENT_NEEDS FromXml(string sXml)
		{
			GuardRuntime.Enter();
			using (XmlMarkedupScanner s = new XmlMarkedupScanner(sXml, "CRYPTO-KEY-MANAGEMENT-NEEDS", false))
			{
				bool bScanEndTag;
				return FromXml_Internal(s, out bScanEndTag);
			}
		}
		internal static unsafe CRYPTO_KEY_MANAGEMENT_NEEDS FromXml_Internal(XmlMarkedupScanner s, out bool bScanEndTag)
		{
			CRYPTO_KEY_MANAGEMENT_NEEDS cRYPTO_KEY_MANAGEMENT_NEEDS = new CRYPTO_KEY_MANAGEMENT_NEEDS();
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			while (true)
			{
				s.NoTagMeansRestartTag();
				s.Ensure(5);
				s.m_sCurrentXmlAttr = "S";
				if (*(uint*)(s.m_p + s.m_n * 2) == 3997779)
				{
					s.m_n += 2u;
					if (bS)
					{
						throw new XmlScanException(Error.EA_DUP_ID, "S", s.m_XMLSource);
					}
					cRYPTO_KEY_MANAGEMENT_NEEDS.m_S = s.M_xString();
					bS = true;
					continue;
				}
				s.m_sCurrentXmlAttr = "T";
				if (*(uint*)(s.m_p + s.m_n * 2) == 3997780)
				{
					s.m_n += 2u;
					if (bT)
					{
						throw new XmlScanException(Error.EA_DUP_ID, "T", s.m_XMLSource);
					}
					cRYPTO_KEY_MANAGEMENT_NEEDS.m_T = s.M_xString();
					bT = true;
					continue;
				}
				s.m_sCurrentXmlAttr = "UUID";
				if (*(ushort*)(s.m_p + s.m_n * 2) == 85 && (*(long*)(s.m_p + s.m_n * 2) - 19140611954507861L | (*(ushort*)(s.m_p + (s.m_n + 4) * 2) - 61)) == 0)
				{
					s.m_n += 5u;
					if (bUUID)
					{
						throw new XmlScanException(Error.EA_DUP_ID, "UUID", s.m_XMLSource);
					}
					cRYPTO_KEY_MANAGEMENT_NEEDS.m_UUID = s.M_xString();
					bUUID = true;
					continue;
				}
				if (*(ushort*)(s.m_p + s.m_n * 2) == 62 || (*(ushort*)(s.m_p + s.m_n * 2) == 47 && *(ushort*)(s.m_p + (s.m_n + 1) * 2) == 62))
				{
					break;
				}
				s.SkipBogusAttr();
			}
			s.m_sCurrentXmlAttr = null;
			bScanEndTag = true;
			if (*(ushort*)(s.m_p + s.m_n * 2) == 62)
			{
				s.m_n++;
			}
			else
			{
				bScanEndTag = s.ScanPastStartTag();
			}
			if (bScanEndTag)
			{
				s.NoTagMeansRestartTag();
				s.startTag[++s.stackptr] = "SHORT-NAME";
				s.Ensure(12);
				if (*(ushort*)(s.m_p + s.m_n * 2) == 60 && *(ushort*)(s.m_p + (s.m_n + 1) * 2) == 83 && (*(long*)(s.m_p + (s.m_n + 1) * 2) - 23081287397408851L | *(long*)(s.m_p + (s.m_n + 5) * 2) - 18296208496590932L | (*(uint*)(s.m_p + (s.m_n + 9) * 2) - 4522061u)) == 0L && s.CheckTag(11u))
				{
					s.m_n += 11u;
					bool bScanEndTag2;
					cRYPTO_KEY_MANAGEMENT_NEEDS.m_SHORT_NAME = IDENTIFIER.FromXml_Internal(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.Ensure(13);
						if (((*(uint*)(s.m_p + s.m_n * 2) - 3080252u) | *(long*)(s.m_p + (s.m_n + 2) * 2) - 23081287397408851L | *(long*)(s.m_p + (s.m_n + 6) * 2) - 18296208496590932L | (*(uint*)(s.m_p + (s.m_n + 10) * 2) - 4522061u)) != 0L)
						{
							s.ErrScanEndTag("SHORT-NAME");
						}
						s.m_n += 12u;
						if (*(ushort*)(s.m_p + s.m_n * 2) == 62)
						{
							s.m_n++;
						}
						else
						{
							s.SkipPastBogusTag();
						}
					}
				}
				else
				{
					throw new XmlScanException(Error.EE_MISSING_VALUE, "SHORT-NAME", s.m_XMLSource);
				}
				s.stackptr--;
				s.NoTagMeansRestartTag();
				s.startTag[++s.stackptr] = "SHORT-NAME-FRAGMENTS";
				s.Ensure(22);
				if (*(ushort*)(s.m_p + s.m_n * 2) == 60 && *(ushort*)(s.m_p + (s.m_n + 1) * 2) == 83 && (*(long*)(s.m_p + (s.m_n + 1) * 2) - 23081287397408851L | *(long*)(s.m_p + (s.m_n + 5) * 2) - 18296208496590932L | *(long*)(s.m_p + (s.m_n + 9) * 2) - 19703441647796301L | *(long*)(s.m_p + (s.m_n + 13) * 2) - 21673878153658450L | (*(long*)(s.m_p + (s.m_n + 17) * 2) - 23362783849349189L)) == 0L && s.CheckTag(21u))
				{
					s.m_n += 21u;
					bool bScanEndTag3;
					cRYPTO_KEY_MANAGEMENT_NEEDS.m_SHORT_NAME_FRAGMENTS = CRYPTO_KEY_MANAGEMENT_NEEDSSHORT_NAME_FRAGMENTS.FromXml_Internal(s, out bScanEndTag3);
					if (bScanEndTag3)
					{
						s.Ensure(23);
						if (((*(uint*)(s.m_p + s.m_n * 2) - 3080252u) | *(long*)(s.m_p + (s.m_n + 2) * 2) - 23081287397408851L | *(long*)(s.m_p + (s.m_n + 6) * 2) - 18296208496590932L | *(long*)(s.m_p + (s.m_n + 10) * 2) - 19703441647796301L | *(long*)(s.m_p + (s.m_n + 14) * 2) - 21673878153658450L | (*(long*)(s.m_p + (s.m_n + 18) * 2) - 23362783849349189L)) != 0L)
						{
							s.ErrScanEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.m_n += 22u;
						if (*(ushort*)(s.m_p + s.m_n * 2) == 62)
						{
							s.m_n++;
						}
						else
						{
							s.SkipPastBogusTag();
						}
					}
				}
				s.stackptr--;
				s.NoTagMeansRestartTag();
				s.startTag[++s.stackptr] = "LONG-NAME";
				s.Ensure(11);
				if (*(ushort*)(s.m_p + s.m_n * 2) == 60 && *(ushort*)(s.m_p + (s.m_n + 1) * 2) == 76 && (*(long*)(s.m_p + (s.m_n + 1) * 2) - 19985058359083084L | *(long*)(s.m_p + (s.m_n + 5) * 2) - 21673852384706605L | (*(ushort*)(s.m_p + (s.m_n + 9) * 2) - 69)) == 0 && s.CheckTag(10u))
				{
					s.m_n += 10u;
					bool bScanEndTag4;
					cRYPTO_KEY_MANAGEMENT_NEEDS.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_Internal(s, out bScanEndTag4);
					if (bScanEndTag4)
					{
						s.Ensure(12);
						if (((*(uint*)(s.m_p + s.m_n * 2) - 3080252u) | *(long*)(s.m_p + (s.m_n + 2) * 2) - 19985058359083084L | *(long*)(s.m_p + (s.m_n + 6) * 2) - 21673852384706605L | (*(ushort*)(s.m_p + (s.m_n + 10) * 2) - 69)) != 0L)
						{
							s.ErrScanEndTag("LONG-NAME");
						}
						s.m_n += 11u;
						if (*(ushort*)(s.m_p + s.m_n * 2) == 62)
						{
							s.m_n++;
						}
						else
						{
							s.SkipPastBogusTag();
						}
					}
				}
				s.stackptr--;
				s.NoTagMeansRestartTag();
				s.startTag[++s.stackptr] = "DESC";
				s.Ensure(6);
				if (*(ushort*)(s.m_p + s.m_n * 2) == 60 && *(ushort*)(s.m_p + (s.m_n + 1) * 2) == 68 && *(long*)(s.m_p + (s.m_n + 1) * 2) - 18859179926421572L == 0L && s.CheckTag(5u))
				{
					s.m_n += 5u;
					bool bScanEndTag5;
					cRYPTO_KEY_MANAGEMENT_NEEDS.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_Internal(s, out bScanEndTag5);
					if (bScanEndTag5)
					{
						s.Ensure(7);
						if (((*(uint*)(s.m_p + s.m_n * 2) - 3080252u) | *(long*)(s.m_p + (s.m_n + 2) * 2) - 18859179926421572L) != 0L)
						{
							s.ErrScanEndTag("DESC");
						}
						s.m_n += 6u;
						if (*(ushort*)(s.m_p + s.m_n * 2) == 62)
						{
							s.m_n++;
						}
						else
						{
							s.SkipPastBogusTag();
						}
					}
				}
				s.stackptr--;
				s.NoTagMeansRestartTag();
				s.startTag[++s.stackptr] = "CATEGORY";
				s.Ensure(10);
				if (*(ushort*)(s.m_p + s.m_n * 2) == 60 && *(ushort*)(s.m_p + (s.m_n + 1) * 2) == 67 && (*(long*)(s.m_p + (s.m_n + 1) * 2) - 19422134174548035L | *(long*)(s.m_p + (s.m_n + 5) * 2) - 25051625119744071L) == 0L && s.CheckTag(9u))
				{
					s.m_n += 9u;
					bool bScanEndTag6;
					cRYPTO_KEY_MANAGEMENT_NEEDS.m_CATEGORY = CATEGORY_STRING.FromXml_Internal(s, out bScanEndTag6);
					if (bScanEndTag6)
					{
						s.Ensure(11);
						if (((*(uint*)(s.m_p + s.m_n * 2) - 3080252u) | *(long*)(s.m_p + (s.m_n + 2) * 2) - 19422134174548035L | *(long*)(s.m_p + (s.m_n + 6) * 2) - 25051625119744071L) != 0L)
						{
							s.ErrScanEndTag("CATEGORY");
						}
						s.m_n += 10u;
						if (*(ushort*)(s.m_p + s.m_n * 2) == 62)
						{
							s.m_n++;
						}
						else
						{
							s.SkipPastBogusTag();
						}
					}
				}
				s.stackptr--;
				s.NoTagMeansRestartTag();
				s.startTag[++s.stackptr] = "ADMIN-DATA";
				s.Ensure(12);
				if (*(ushort*)(s.m_p + s.m_n * 2) == 60 && *(ushort*)(s.m_p + (s.m_n + 1) * 2) == 65 && (*(long*)(s.m_p + (s.m_n + 1) * 2) - 20548004016816193L | *(long*)(s.m_p + (s.m_n + 5) * 2) - 18296165546917966L | (*(uint*)(s.m_p + (s.m_n + 9) * 2) - 4259924u)) == 0L && s.CheckTag(11u))
				{
					s.m_n += 11u;
					bool bScanEndTag7;
					cRYPTO_KEY_MANAGEMENT_NEEDS.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_Internal(s, out bScanEndTag7);
					if (bScanEndTag7)
					{
						s.Ensure(13);
						if (((*(uint*)(s.m_p + s.m_n * 2) - 3080252u) | *(long*)(s.m_p + (s.m_n + 2) * 2) - 20548004016816193L | *(long*)(s.m_p + (s.m_n + 6) * 2) - 18296165546917966L | (*(uint*)(s.m_p + (s.m_n + 10) * 2) - 4259924u)) != 0L)
						{
							s.ErrScanEndTag("ADMIN-DATA");
						}
						s.m_n += 12u;
						if (*(ushort*)(s.m_p + s.m_n * 2) == 62)
						{
							s.m_n++;
						}
						else
						{
							s.SkipPastBogusTag();
						}
					}
				}
				s.stackptr--;
				s.NoTagMeansRestartTag();
				s.startTag[++s.stackptr] = "INTRODUCTION";
				s.Ensure(14);
				if (*(ushort*)(s.m_p + s.m_n * 2) == 60 && *(ushort*)(s.m_p + (s.m_n + 1) * 2) == 73 && (*(long*)(s.m_p + (s.m_n + 1) * 2) - 23081308872638537L | *(long*)(s.m_p + (s.m_n + 5) * 2) - 18859188516290639L | *(long*)(s.m_p + (s.m_n + 9) * 2) - 21955387490631764L) == 0L && s.CheckTag(13u))
				{
					s.m_n += 13u;
					bool bScanEndTag8;
					cRYPTO_KEY_MANAGEMENT_NEEDS.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_Internal(s, out bScanEndTag8);
					if (bScanEndTag8)
					{
						s.Ensure(15);
						if (((*(uint*)(s.m_p + s.m_n * 2) - 3080252u) | *(long*)(s.m_p + (s.m_n + 2) * 2) - 23081308872638537L | *(long*)(s.m_p + (s.m_n + 6) * 2) - 18859188516290639L | *(long*)(s.m_p + (s.m_n + 10) * 2) - 21955387490631764L) != 0L)
						{
							s.ErrScanEndTag("INTRODUCTION");
						}
						s.m_n += 14u;
						if (*(ushort*)(s.m_p + s.m_n * 2) == 62)
						{
							s.m_n++;
						}
						else
						{
							s.SkipPastBogusTag();
						}
					}
				}
				s.stackptr--;
				s.NoTagMeansRestartTag();
				s.startTag[++s.stackptr] = "ANNOTATIONS";
				s.Ensure(13);
				if (*(ushort*)(s.m_p + s.m_n * 2) == 60 && *(ushort*)(s.m_p + (s.m_n + 1) * 2) == 65 && (*(long*)(s.m_p + (s.m_n + 1) * 2) - 22236858172702785L | *(long*)(s.m_p + (s.m_n + 5) * 2) - 20548034081390676L | (*(uint*)(s.m_p + (s.m_n + 9) * 2) - 5111887u) | (*(ushort*)(s.m_p + (s.m_n + 11) * 2) - 83)) == 0L && s.CheckTag(12u))
				{
					s.m_n += 12u;
					bool bScanEndTag9;
					cRYPTO_KEY_MANAGEMENT_NEEDS.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_Internal(s, out bScanEndTag9);
					if (bScanEndTag9)
					{
						s.Ensure(14);
						if (((*(uint*)(s.m_p + s.m_n * 2) - 3080252u) | *(long*)(s.m_p + (s.m_n + 2) * 2) - 22236858172702785L | *(long*)(s.m_p + (s.m_n + 6) * 2) - 20548034081390676L | (*(uint*)(s.m_p + (s.m_n + 10) * 2) - 5111887u) | (*(ushort*)(s.m_p + (s.m_n + 12) * 2) - 83)) != 0L)
						{
							s.ErrScanEndTag("ANNOTATIONS");
						}
						s.m_n += 13u;
						if (*(ushort*)(s.m_p + s.m_n * 2) == 62)
						{
							s.m_n++;
						}
						else
						{
							s.SkipPastBogusTag();
						}
					}
				}
				s.stackptr--;
				s.NoTagMeansRestartTag();
			}
			else
			{
				s.NoTagMeansRestartTag();
			}
			return cRYPTO_KEY_MANAGEMENT_NEEDS;
		}
		public CRYPTO_KEY_MANAGEMENT_NEEDS()
		{
		}
	}
}
