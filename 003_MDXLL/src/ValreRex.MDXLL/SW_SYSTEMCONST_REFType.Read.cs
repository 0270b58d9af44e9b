using ValreRex.Xml.Dialects.File_SW_SYSTEMCONST_REFType_Read;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	partial class SW_SYSTEMCONST_REFType {
		public static SW_SYSTEMCONST_REFType FromXml(string sXml)
		{
			ModuleInit.Guard.Check();
			using (global::Native.XmlStreamScanner
			s = new global::Native.XmlStreamScanner
			(sXml, "SW-SYSTEMCONST-REFType", false))
			{
				bool bScanEndTag;
				return ReadXml(s, out bScanEndTag);
			}
		}

		internal static unsafe SW_SYSTEMCONST_REFType ReadXml
		(
		global::Native.XmlStreamScanner s
		, out bool bScanEndTag
		)
		{
			SW_SYSTEMCONST_REFType obj;
			obj = new SW_SYSTEMCONST_REFType();
			bool bBASE;
			bBASE = false;
			bool bDEST;
			bDEST = false;
			bool bF_ID_CLASS;
			bF_ID_CLASS = false;
			bool bID_REF;
			bID_REF = false;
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
				s.Reserve(11);
				s.sAttribName = "BASE";
				if ('B' == s.pBuffer[s.iPos] && 19422129879580738L == *(long*)(s.pBuffer + s.iPos) && '=' == s.pBuffer[s.iPos + 4])
				{
					s.iPos += 5;
					if (bBASE) throw new XmlScanException
					(
					Error.DuplicateAttribute
					, "BASE"
					, s.sXml
					);
					obj.m_BASE = s.ReadAttribValue();
					bBASE = true;
				}
				else
				{
					s.sAttribName = "DEST";
					if ('D' == s.pBuffer[s.iPos] && 23644254530502724L == *(long*)(s.pBuffer + s.iPos) && '=' == s.pBuffer[s.iPos + 4])
					{
						s.iPos += 5;
						if (bDEST) throw new XmlScanException
						(
						Error.DuplicateAttribute
						, "DEST"
						, s.sXml
						);
						obj.m_DEST = (DEST) s.ReadEnumAttribValue(EnumNames.DEST.Names);
						obj.m_DESTSpecified = true;
						bDEST = true;
					}
					else
					{
						s.sAttribName = "F-ID-CLASS";
						if ('F' == s.pBuffer[s.iPos] && 19140611951886406L == *(long*)(s.pBuffer + s.iPos) && 18296199908098093L == *(long*)(s.pBuffer + s.iPos + 4) && 5439571u == *(uint*)(s.pBuffer + s.iPos + 8) && '=' == s.pBuffer[s.iPos + 10])
						{
							s.iPos += 11;
							if (bF_ID_CLASS) throw new XmlScanException
							(
							Error.DuplicateAttribute
							, "F-ID-CLASS"
							, s.sXml
							);
							obj.m_F_ID_CLASS = s.ReadAttribValue();
							bF_ID_CLASS = true;
						}
						else
						{
							s.sAttribName = "ID-REF";
							if ('I' == s.pBuffer[s.iPos] && 23081141368258633L == *(long*)(s.pBuffer + s.iPos) && 4587589u == *(uint*)(s.pBuffer + s.iPos + 4) && '=' == s.pBuffer[s.iPos + 6])
							{
								s.iPos += 7;
								if (bID_REF) throw new XmlScanException
								(
								Error.DuplicateAttribute
								, "ID-REF"
								, s.sXml
								);
								obj.m_ID_REF = s.ReadAttribValue();
								bID_REF = true;
							}
							else
							{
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
				string sHead;
				sHead = s.ReadValueHead();
				obj.m_Value = sHead + s.ReadValueTail();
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
