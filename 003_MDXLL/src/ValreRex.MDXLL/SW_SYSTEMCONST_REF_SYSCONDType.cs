using ValreRex.Xml.Dialects.File_SW_SYSTEMCONST_REF_SYSCONDType;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	partial class SW_SYSTEMCONST_REF_SYSCONDType {

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ModuleInit.Guard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int iSize = 5 + sTag.Length;
			iSize += 5; if (null != m_S) iSize += m_S.Length * 8;
			iSize += 6; if (null != m_SI) iSize += m_SI.Length * 8;
			iSize += 5; if (null != m_T) iSize += m_T.Length * 8;
			iSize += 8; if (null != m_VIEW) iSize += m_VIEW.Length * 8;
			sbXml.Expand((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (null != (object)m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendQuoted(m_S);
				sbXml.Append('\"');
			}
			if (null != (object)m_SI)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendQuoted(m_SI);
				sbXml.Append('\"');
			}
			if (null != (object)m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendQuoted(m_T);
				sbXml.Append('\"');
			}
			if (null != (object)m_VIEW)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendQuoted(m_VIEW);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r', '\n');
			if (null != (object)m_SW_SYSTEMCONST_REF) m_SW_SYSTEMCONST_REF.ToXml(sbXml, "SW-SYSTEMCONST-REF");
			if (null != (object)m_SW_SYSCOND) m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND");
			sbXml.AppendEndTag(sTag);
		}
	}	partial class SW_SYSTEMCONST_REF_SYSCONDType {
		public static SW_SYSTEMCONST_REF_SYSCONDType FromXml(string sXml)
		{
			ModuleInit.Guard.Check();
			using (global::Native.XmlStreamScanner
			s = new global::Native.XmlStreamScanner
			(sXml, "SW-SYSTEMCONST-REF-SYSCONDType", false))
			{
				bool bScanEndTag;
				return ReadXml(s, out bScanEndTag);
			}
		}

		internal static unsafe SW_SYSTEMCONST_REF_SYSCONDType ReadXml
		(
		global::Native.XmlStreamScanner s
		, out bool bScanEndTag
		)
		{
			SW_SYSTEMCONST_REF_SYSCONDType obj;
			obj = new SW_SYSTEMCONST_REF_SYSCONDType();
			bool bS;
			bS = false;
			bool bSI;
			bSI = false;
			bool bT;
			bT = false;
			bool bVIEW;
			bVIEW = false;
			while (true)
			{
				s.ReadXmlToken();
				s.Reserve(5);
				s.sAttribName = "S";
				if (3997779u == *(uint*)(s.pBuffer + s.iPos))
				{
					s.iPos += 2;
					if (bS) throw new XmlScanException
					(
					Error.DuplicateAttribute
					, "S"
					, s.sXml
					);
					obj.m_S = s.ReadAttribValue();
					bS = true;
				}
				else
				{
					s.sAttribName = "SI";
					if (4784211u == *(uint*)(s.pBuffer + s.iPos) && '=' == s.pBuffer[s.iPos + 2])
					{
						s.iPos += 3;
						if (bSI) throw new XmlScanException
						(
						Error.DuplicateAttribute
						, "SI"
						, s.sXml
						);
						obj.m_SI = s.ReadAttribValue();
						bSI = true;
					}
					else
					{
						s.sAttribName = "T";
						if (3997780u == *(uint*)(s.pBuffer + s.iPos))
						{
							s.iPos += 2;
							if (bT) throw new XmlScanException
							(
							Error.DuplicateAttribute
							, "T"
							, s.sXml
							);
							obj.m_T = s.ReadAttribValue();
							bT = true;
						}
						else
						{
							s.sAttribName = "VIEW";
							if ('V' == s.pBuffer[s.iPos] && 24488619331354710L == *(long*)(s.pBuffer + s.iPos) && '=' == s.pBuffer[s.iPos + 4])
							{
								s.iPos += 5;
								if (bVIEW) throw new XmlScanException
								(
								Error.DuplicateAttribute
								, "VIEW"
								, s.sXml
								);
								obj.m_VIEW = s.ReadAttribValue();
								bVIEW = true;
							}
							else
							{
								if ('>' == s.pBuffer[s.iPos] || ('/' == s.pBuffer[s.iPos] && '>' == s.pBuffer[s.iPos + 1])) break;
								s.Skip1();
							}
						}
					}
				}
			}
			s.sAttribName = null;
			bScanEndTag = true;
			if ('>' == s.pBuffer[s.iPos]) ++s.iPos;
			else bScanEndTag = s.TestEmptyTagEnd();
			if (bScanEndTag)
			{
				s.ReadXmlToken();
				++s.iDepth;
				s.asTagStack[s.iDepth] = "SW-SYSTEMCONST-REF";
				s.Reserve(20);
				if ('<' == s.pBuffer[s.iPos] && 'T' == s.pBuffer[s.iPos + 7] && 23362616346214483L == *(long*)(s.pBuffer + s.iPos + 1) && 19422134175727705L == *(long*)(s.pBuffer + s.iPos + 5) && 21955387490238541L == *(long*)(s.pBuffer + s.iPos + 9) && 23081141369307219L == *(long*)(s.pBuffer + s.iPos + 13) && 4587589u == *(uint*)(s.pBuffer + s.iPos + 17) && s.IsTagNameEnd(19u))
				{
					s.iPos += 19;
					bool bRefEndTag;
					obj.m_SW_SYSTEMCONST_REF = SW_SYSTEMCONST_REFType.ReadXml(s, out bRefEndTag);
					if (bRefEndTag)
					{
						s.Reserve(21);
						if (3080252u != *(uint*)(s.pBuffer + s.iPos) || 23362616346214483L != *(long*)(s.pBuffer + s.iPos + 2) || 19422134175727705L != *(long*)(s.pBuffer + s.iPos + 6) || 21955387490238541L != *(long*)(s.pBuffer + s.iPos + 10) || 23081141369307219L != *(long*)(s.pBuffer + s.iPos + 14) || 4587589u != *(uint*)(s.pBuffer + s.iPos + 18)) s.ThrowEndTagExpected("SW-SYSTEMCONST-REF");
						s.iPos += 20;
						if ('>' == s.pBuffer[s.iPos]) ++s.iPos;
						else s.ReadEndTagEnd();
					}
				}
				else
				{
					throw new XmlScanException
					(
					Error.ElementExpected
					, "SW-SYSTEMCONST-REF"
					, s.sXml
					);
				}
				--s.iDepth;
				s.ReadXmlToken();
				++s.iDepth;
				s.asTagStack[s.iDepth] = "SW-SYSCOND";
				s.Reserve(12);
				if ('<' == s.pBuffer[s.iPos] && 'C' == s.pBuffer[s.iPos + 7] && 23362616346214483L == *(long*)(s.pBuffer + s.iPos + 1) && 22236810928390233L == *(long*)(s.pBuffer + s.iPos + 5) && 4456526u == *(uint*)(s.pBuffer + s.iPos + 9) && s.IsTagNameEnd(11u))
				{
					s.iPos += 11;
					bool bCondEndTag;
					obj.m_SW_SYSCOND = SW_SYSCONDType.ReadXml(s, out bCondEndTag);
					if (bCondEndTag)
					{
						s.Reserve(13);
						if (3080252u != *(uint*)(s.pBuffer + s.iPos) || 23362616346214483L != *(long*)(s.pBuffer + s.iPos + 2) || 22236810928390233L != *(long*)(s.pBuffer + s.iPos + 6) || 4456526u != *(uint*)(s.pBuffer + s.iPos + 10)) s.ThrowEndTagExpected("SW-SYSCOND");
						s.iPos += 12;
						if ('>' == s.pBuffer[s.iPos]) ++s.iPos;
						else s.ReadEndTagEnd();
					}
				}
				--s.iDepth;
				s.ReadXmlToken();
			}
			else
			{
				s.ReadXmlToken();
			}
			return obj;
		}
	}
}
