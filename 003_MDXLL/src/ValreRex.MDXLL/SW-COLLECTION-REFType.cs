using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_COLLECTION_REFType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class SW_COLLECTION_REFType
	{
		protected string m_F_ID_CLASS = "SW-COLLECTION";

		protected INVERT m_INVERT = INVERT.NO_INVERT;

		protected string m_BASE;

		protected DEST m_DEST;

		protected bool m_DESTSpecified;

		protected string m_ID_REF;

		protected bool m_INVERTSpecified;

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

		public INVERT INVERT
		{
			get
			{
				return m_INVERT;
			}
			set
			{
				m_INVERT = value;
				m_INVERTSpecified = true;
			}
		}

		public bool INVERTSpecified
		{
			get
			{
				return m_INVERTSpecified;
			}
			set
			{
				m_INVERTSpecified = value;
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

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteXml(sbXml, sTag);
			sbXml.sbAppend('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int nReserve = 5 + sTag.Length + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 8 + 12 + 14 + ((m_F_ID_CLASS != null) ? (m_F_ID_CLASS.Length * 8) : 0) + 10 + ((m_ID_REF != null) ? (m_ID_REF.Length * 8) : 0) + 10 + 9 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 6 + ((m_SI != null) ? (m_SI.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_VIEW != null) ? (m_VIEW.Length * 8) : 0);
			sbXml.sbReserve((uint)nReserve);
			sbXml.sbAppend('<');
			sbXml.sbAppend(sTag);
			if (m_BASE != null)
			{
				sbXml.sbAppend(" BASE=\"");
				sbXml.Append(m_BASE);
				sbXml.sbAppend('"');
			}
			if (m_DESTSpecified)
			{
				sbXml.sbAppend(" DEST=\"");
				if ((int)m_DEST < 1)
				{
					sbXml.sbAppend(DEST_Helper.DEST_Strings[(uint)m_DEST]);
				}
				sbXml.sbAppend('"');
			}
			if (m_F_ID_CLASS != null)
			{
				sbXml.sbAppend(" F-ID-CLASS=\"");
				sbXml.Append(m_F_ID_CLASS);
				sbXml.sbAppend('"');
			}
			if (m_ID_REF != null)
			{
				sbXml.sbAppend(" ID-REF=\"");
				sbXml.Append(m_ID_REF);
				sbXml.sbAppend('"');
			}
			if (m_INVERTSpecified)
			{
				sbXml.sbAppend(" INVERT=\"");
				if ((int)m_INVERT < 2)
				{
					sbXml.sbAppend(INVERT_Helper.INVERT_Strings[(uint)m_INVERT]);
				}
				sbXml.sbAppend('"');
			}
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
			sbXml.sbAppend('>');
			if (m_Value != null)
			{
				sbXml.Append(m_Value);
			}
			sbXml.sbAppendEndTag(sTag);
		}

		public static SW_COLLECTION_REFType FromXml(string sXml)
		{
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "SW-COLLECTION-REFType", false))
			{
				return FromXml(xmlScanner, out var _);
			}
		}

		internal static SW_COLLECTION_REFType FromXml(XmlScanner scan, out bool bScanEndTag)
		{
			SW_COLLECTION_REFType result = new SW_COLLECTION_REFType();
			bool bBASE = false;
			bool bDEST = false;
			bool bF_ID_CLASS = false;
			bool bID_REF = false;
			bool bINVERT = false;
			bool bS = false;
			bool bSI = false;
			bool bT = false;
			bool bVIEW = false;
			while (true)
			{
				scan.ScanWhiteSpace();
				scan.ReserveBuffer(11);
				scan.sAttributeName = "BASE";
				unsafe
				{
					if (*(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 1) * 2) == 65 && ((*(long*)((byte*)scan.pu16Buffer + scan.uBufferPtr * 2) - 19422129879580738L) | ((int)*(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 4) * 2) - 61)) == 0L)
					{
						scan.uBufferPtr += 5u;
						if (bBASE)
						{
							throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "BASE", scan.sDocument);
						}
						result.m_BASE = scan.GetAttribute();
						bBASE = true;
						continue;
					}
					scan.sAttributeName = "DEST";
					if (*(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 1) * 2) == 69 && ((*(long*)((byte*)scan.pu16Buffer + scan.uBufferPtr * 2) - 23644254530502724L) | ((int)*(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 4) * 2) - 61)) == 0L)
					{
						scan.uBufferPtr += 5u;
						if (bDEST)
						{
							throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "DEST", scan.sDocument);
						}
						result.m_DEST = (DEST)(int)scan.GetEnumAttribute(DEST_Helper.DEST_Strings);
						result.m_DESTSpecified = true;
						bDEST = true;
						continue;
					}
					scan.sAttributeName = "F-ID-CLASS";
					if (*(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 1) * 2) == 45 && ((*(long*)((byte*)scan.pu16Buffer + scan.uBufferPtr * 2) - 19140611951886406L) | (*(long*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 4) * 2) - 18296199908098093L) | ((*(uint*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 8) * 2) - 5439571u) | ((int)*(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 10) * 2) - 61))) == 0L)
					{
						scan.uBufferPtr += 11u;
						if (bF_ID_CLASS)
						{
							throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "F-ID-CLASS", scan.sDocument);
						}
						result.m_F_ID_CLASS = scan.GetAttribute();
						bF_ID_CLASS = true;
						continue;
					}
					scan.sAttributeName = "ID-REF";
					if (*(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 1) * 2) == 68 && ((*(long*)((byte*)scan.pu16Buffer + scan.uBufferPtr * 2) - 23081141368258633L) | ((*(uint*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 4) * 2) - 4587589u) | ((int)*(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 6) * 2) - 61))) == 0L)
					{
						scan.uBufferPtr += 7u;
						if (bID_REF)
						{
							throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "ID-REF", scan.sDocument);
						}
						result.m_ID_REF = scan.GetAttribute();
						bID_REF = true;
						continue;
					}
					scan.sAttributeName = "INVERT";
					if (*(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 1) * 2) == 78 && ((*(long*)((byte*)scan.pu16Buffer + scan.uBufferPtr * 2) - 19422142765334601L) | ((*(uint*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 4) * 2) - 5505106u) | ((int)*(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 6) * 2) - 61))) == 0L)
					{
						scan.uBufferPtr += 7u;
						if (bINVERT)
						{
							throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "INVERT", scan.sDocument);
						}
						result.m_INVERT = (INVERT)(int)scan.GetEnumAttribute(INVERT_Helper.INVERT_Strings);
						result.m_INVERTSpecified = true;
						bINVERT = true;
						continue;
					}
					scan.sAttributeName = "S";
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
					if (*(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 1) * 2) == 73 && ((*(long*)((byte*)scan.pu16Buffer + scan.uBufferPtr * 2) - 24488619331354710L) | ((int)*(ushort*)((byte*)scan.pu16Buffer + (long)(scan.uBufferPtr + 4) * 2) - 61)) == 0L)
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
					string sText = scan.GetStringUntil();
					result.m_Value = sText + scan.GetString();
					scan.ScanWhiteSpace();
					return result;
				}
			}
			scan.ScanWhiteSpace();
			return result;
		}
	}
}
