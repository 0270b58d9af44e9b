using XmlScanString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_COLLECTION_SPECType;
namespace ValreRex.MDXLL
{
	using ValreRex.Xml.Helper;

	public class SW_COLLECTION_SPECType
	{



		protected string	m_S;
		protected string	m_SI;
		protected string	m_T;
		protected string	m_VIEW;
		protected SW_COLLECTIONSType	m_SW_COLLECTIONS;

		public string	S
		{	
			get	{	return m_S; 	}	
			set	{	m_S = value;	}
		}
		public string	SI
		{	
			get	{	return m_SI; 	}	
			set	{	m_SI = value;	}
		}
		public string	T
		{	
			get	{	return m_T; 	}	
			set	{	m_T = value;	}
		}
		public string	VIEW
		{	
			get	{	return m_VIEW; 	}	
			set	{	m_VIEW = value;	}
		}
		public SW_COLLECTIONSType	SW_COLLECTIONS
		{	
			get	{	return m_SW_COLLECTIONS; }	
			set	{	m_SW_COLLECTIONS = value;	}
		}

		public void ToXml(XmlStreamWriter	sbXml, string	sTag)
		{
			ToXmlHelper(sbXml, sTag); sbXml.AppendScanned("\r\n");
		}

		internal void ToXmlHelper(XmlStreamWriter	sbXml, string	sTag)
		{
			int zzLen = 5 + sTag.Length+5+(m_S == null?0:m_S.Length*8)+6+(m_SI == null?0:m_SI.Length*8)+5+(m_T == null?0:m_T.Length*8)+8+(m_VIEW == null?0:m_VIEW.Length*8);
			sbXml.EnsureCapacity((uint)zzLen);
			sbXml.AppendScanned("<");
			sbXml.AppendScanned(sTag);
			if (m_S != null)
			{
				sbXml.AppendScanned(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.AppendScanned("\"");
			}
			if (m_SI != null)
			{
				sbXml.AppendScanned(" SI=\"");
				sbXml.AppendEscaped(m_SI);
				sbXml.AppendScanned("\"");
			}
			if (m_T != null)
			{
				sbXml.AppendScanned(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.AppendScanned("\"");
			}
			if (m_VIEW != null)
			{
				sbXml.AppendScanned(" VIEW=\"");
				sbXml.AppendEscaped(m_VIEW);
				sbXml.AppendScanned("\"");
			}
			sbXml.AppendScanned(">\r\n");
			if (m_SW_COLLECTIONS != null)
			{
				m_SW_COLLECTIONS.ToXml(sbXml, "SW-COLLECTIONS");
			}

			sbXml.AppendScanned("</");
			sbXml.AppendScanned(sTag);
			sbXml.AppendScanned(">");
		}

		public static SW_COLLECTION_SPECType FromXml(string sXml)
		{
			using (XmlScanString zzs = new XmlScanString(sXml, "SW-COLLECTION-SPECType", false))
			{
				bool zzbScanEndTag;
				return (FromXmlHelper(zzs, out zzbScanEndTag));
			}
		}

		internal static unsafe SW_COLLECTION_SPECType FromXmlHelper(XmlScanString zzs, out bool zzbScanEndTag)
		{
			SW_COLLECTION_SPECType	zzp = new SW_COLLECTION_SPECType();
			bool	zzfirstS = false;
			bool	zzfirstSI = false;
			bool	zzfirstT = false;
			bool	zzfirstVIEW = false;
			while (true)
			{
				zzs.ScanWhitespace();
				zzs.EnsureScan(5);
				zzs.CurrentTagName = "S";
				if (*(uint*)(zzs.nameString + zzs.m_index) == 3997779u)
				{
					zzs.m_index += 2;
					if (zzfirstS) { throw new XmlScanException(Error.SchemaRule_2_1_6, "S", zzs.context); }
					zzp.m_S = zzs.ScanPCDataAfterTag();
					zzfirstS = true;
					continue;
				}
				zzs.CurrentTagName = "SI";
				if (*(uint*)(zzs.nameString + zzs.m_index) == 4784211u && zzs.nameString[zzs.m_index+2] == '=')
				{
					zzs.m_index += 3;
					if (zzfirstSI) { throw new XmlScanException(Error.SchemaRule_2_1_6, "SI", zzs.context); }
					zzp.m_SI = zzs.ScanPCDataAfterTag();
					zzfirstSI = true;
					continue;
				}
				zzs.CurrentTagName = "T";
				if (*(uint*)(zzs.nameString + zzs.m_index) == 3997780u)
				{
					zzs.m_index += 2;
					if (zzfirstT) { throw new XmlScanException(Error.SchemaRule_2_1_6, "T", zzs.context); }
					zzp.m_T = zzs.ScanPCDataAfterTag();
					zzfirstT = true;
					continue;
				}
				zzs.CurrentTagName = "VIEW";
				if (zzs.nameString[zzs.m_index+0] == 'V' && ((*(long*)(zzs.nameString + zzs.m_index)-24488619331354710L) | (zzs.nameString[zzs.m_index+4]-61)) == 0)
				{
					zzs.m_index += 5;
					if (zzfirstVIEW) { throw new XmlScanException(Error.SchemaRule_2_1_6, "VIEW", zzs.context); }
					zzp.m_VIEW = zzs.ScanPCDataAfterTag();
					zzfirstVIEW = true;
					continue;
				}
				if (zzs.nameString[zzs.m_index+0] == '>' || (zzs.nameString[zzs.m_index+0] == '/' && zzs.nameString[zzs.m_index+1] == '>'))
				{
					break;
				}
				zzs.ScanUnknownUnten();
			}
			zzs.CurrentTagName = null;
			zzbScanEndTag = true;
			if (zzs.nameString[zzs.m_index+0] == '>')
			{
				zzs.m_index += 1;
			}
			else
			{
				zzbScanEndTag = zzs.ScanTagEnd();
			}
			if (zzbScanEndTag)
			{
				zzs.ScanWhitespace();
				zzs.m_depth += 1;
				zzs.names[zzs.m_depth] = "SW-COLLECTIONS";
				zzs.EnsureScan(16);
				if (zzs.nameString[zzs.m_index+0] == '<' && zzs.nameString[zzs.m_index+1] == 'S' && ((*(long*)(zzs.nameString + zzs.m_index+1)-18859016718843987L) | (*(long*)(zzs.nameString + zzs.m_index+5)-19422099815530575L) | (*(long*)(zzs.nameString + zzs.m_index+9)-22236836698259523L) | (long)(*(uint*)(zzs.nameString + zzs.m_index+13)-5439566u)) == 0 && zzs.HasOptionalContent(15))
				{
					zzs.m_index += 15;
					bool	zzfinished;
					zzp.m_SW_COLLECTIONS  = SW_COLLECTIONSType.FromXmlHelper(zzs, out zzfinished);
					if (zzfinished)
					{
						zzs.EnsureScan(17);
						if (((long)(*(uint*)(zzs.nameString + zzs.m_index)-3080252u) | (*(long*)(zzs.nameString + zzs.m_index+2)-18859016718843987L) | (*(long*)(zzs.nameString + zzs.m_index+6)-19422099815530575L) | (*(long*)(zzs.nameString + zzs.m_index+10)-22236836698259523L) | (long)(*(uint*)(zzs.nameString + zzs.m_index+14)-5439566u)) != 0)
						{
							zzs.UnFinished("SW-COLLECTIONS");
						}
						zzs.m_index += 16;
						if (zzs.nameString[zzs.m_index+0] == '>')
						{
							zzs.m_index += 1;
						}
						else
						{
							zzs.ScanWhitespaceFinish();
						}
					}
				}
				zzs.m_depth -= 1;
				zzs.ScanWhitespace();
			}
			else
			{
				zzs.ScanWhitespace();
			}
			return (zzp);
		}
	}
}
