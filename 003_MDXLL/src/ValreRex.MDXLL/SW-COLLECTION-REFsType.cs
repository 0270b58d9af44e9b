using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_COLLECTION_REFsType;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class SW_COLLECTION_REFSType
	{
		protected string m_S;

		protected string m_SI;

		protected string m_T;

		protected string m_VIEW;

		protected List<SW_COLLECTION_REFType> m_SW_COLLECTION_REF;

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

		public List<SW_COLLECTION_REFType> SW_COLLECTION_REF
		{
			get
			{
				return m_SW_COLLECTION_REF;
			}
			set
			{
				m_SW_COLLECTION_REF = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteXml(sbXml, sTag);
			sbXml.sbAppend('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int nReserve = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 6 + ((m_SI != null) ? (m_SI.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_VIEW != null) ? (m_VIEW.Length * 8) : 0);
			sbXml.sbReserve((uint)nReserve);
			sbXml.sbAppend('<');
			sbXml.sbAppend(sTag);
			if (m_S != null)
			{
				sbXml.sbAppend(" S=\"");
				sbXml.Append(m_S);
				sbXml.sbAppend('"');
			}
			if (m_SI != null)
			{
				sbXml.sbAppend(" SI=\"");
				sbXml.Append(m_SI);
				sbXml.sbAppend('"');
			}
			if (m_T != null)
			{
				sbXml.sbAppend(" T=\"");
				sbXml.Append(m_T);
				sbXml.sbAppend('"');
			}
			if (m_VIEW != null)
			{
				sbXml.sbAppend(" VIEW=\"");
				sbXml.Append(m_VIEW);
				sbXml.sbAppend('"');
			}
			sbXml.sbAppend('>', '\r', '\n');
			if (m_SW_COLLECTION_REF != null)
			{
				foreach (SW_COLLECTION_REFType item in m_SW_COLLECTION_REF)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "SW-COLLECTION-REF");
					}
				}
			}
			sbXml.sbAppendEndTag(sTag);
		}

		public static SW_COLLECTION_REFSType FromXml(string sXml)
		{
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "SW-COLLECTION-REFSType", false))
			{
				return FromXml(xmlScanner, out var _);
			}
		}

		internal static SW_COLLECTION_REFSType FromXml(XmlScanner scan, out bool bScanEndTag)
		{
			SW_COLLECTION_REFSType result = new SW_COLLECTION_REFSType();
			bool bS = false;
			bool bSI = false;
			bool bT = false;
			bool bVIEW = false;
			while (true)
			{
				scan.ScanWhiteSpace();
				scan.ReserveBuffer(5);
				scan.sAttributeName = "S";
				unsafe
				{
					if (*(uint*)((byte*)scan.pu16Buffer + scan.uBufferPtr * 2) == 3997779)
					{
						scan.uBufferPtr += 2u;
						if (bS)
						{
							throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "S", scan.sDocument);
						}
						result.m_S = scan.GetAttribute();
						bS = true;
						continue;
					}
					scan.sAttributeName = "SI";
					if (*(uint*)((byte*)scan.pu16Buffer + scan.uBufferPtr * 2) == 4784211 && *(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 2) * 2) == 61)
					{
						scan.uBufferPtr += 3u;
						if (bSI)
						{
							throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "SI", scan.sDocument);
						}
						result.m_SI = scan.GetAttribute();
						bSI = true;
						continue;
					}
					scan.sAttributeName = "T";
					if (*(uint*)((byte*)scan.pu16Buffer + scan.uBufferPtr * 2) == 3997780)
					{
						scan.uBufferPtr += 2u;
						if (bT)
						{
							throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "T", scan.sDocument);
						}
						result.m_T = scan.GetAttribute();
						bT = true;
						continue;
					}
					scan.sAttributeName = "VIEW";
					if (*(ushort*)((byte*)scan.pu16Buffer + scan.uBufferPtr * 2) == 86 && ((*(long*)((byte*)scan.pu16Buffer + scan.uBufferPtr * 2) - 24488619331354710L) | ((int)*(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 4) * 2) - 61)) == 0L)
					{
						scan.uBufferPtr += 5u;
						if (bVIEW)
						{
							throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "VIEW", scan.sDocument);
						}
						result.m_VIEW = scan.GetAttribute();
						bVIEW = true;
						continue;
					}
					if (*(ushort*)((byte*)scan.pu16Buffer + scan.uBufferPtr * 2) == 62 || (*(ushort*)((byte*)scan.pu16Buffer + scan.uBufferPtr * 2) == 47 && *(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 1) * 2) == 62))
					{
						break;
					}
					scan.ScanUnknownAttribute();
					continue;
				}
			}
			scan.sAttributeName = null;
			bScanEndTag = true;
			unsafe
			{
				if (*(ushort*)((byte*)scan.pu16Buffer + scan.uBufferPtr * 2) == 62)
				{
					scan.uBufferPtr++;
				}
				else
				{
					bScanEndTag = scan.ScanStartTagEnd();
				}
				if (bScanEndTag)
				{
					scan.nXmlLevel++;
					scan.aTagStack[scan.nXmlLevel] = "SW-COLLECTION-REF";
					while (true)
					{
						scan.ScanWhiteSpace();
						scan.ReserveBuffer(19);
						if (*(ushort*)((byte*)scan.pu16Buffer + (long)scan.uBufferPtr * 2) != 60 || *(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 1) * 2) != 83 || ((*(long*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 1) * 2) - 18859016718843987L) | (*(long*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 5) * 2) - 19422099815530575L) | (*(long*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 9) * 2) - 22236836698259523L) | (*(long*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 13) * 2) - 19422125583302734L) | ((int)*(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 17) * 2) - 70)) != 0L || !scan.IsTagNameEnd(18u))
						{
							break;
						}
						scan.uBufferPtr += 18u;
						if (result.m_SW_COLLECTION_REF == null)
						{
							result.m_SW_COLLECTION_REF = new List<SW_COLLECTION_REFType>();
						}
						result.m_SW_COLLECTION_REF.Add(SW_COLLECTION_REFType.FromXml(scan, out var bChildScanEndTag));
						if (bChildScanEndTag)
						{
							scan.ReserveBuffer(20);
							if (((*(uint*)((byte*)scan.pu16Buffer + scan.uBufferPtr * 2) - 3080252u) | (*(long*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 2) * 2) - 18859016718843987L) | (*(long*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 6) * 2) - 19422099815530575L) | (*(long*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 10) * 2) - 22236836698259523L) | (*(long*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 14) * 2) - 19422125583302734L) | ((int)*(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 18) * 2) - 70)) != 0L)
							{
								scan.ScanEndTag("SW-COLLECTION-REF");
							}
							scan.uBufferPtr += 19u;
							if (*(ushort*)((byte*)scan.pu16Buffer + scan.uBufferPtr * 2) == 62)
							{
								scan.uBufferPtr++;
							}
							else
							{
								scan.ScanEndTagEnd();
							}
						}
					}
					if (result.m_SW_COLLECTION_REF != null)
					{
						result.m_SW_COLLECTION_REF.TrimExcess();
					}
					scan.nXmlLevel--;
				}
				scan.ScanWhiteSpace();
			}
			return result;
		}
	}
}
