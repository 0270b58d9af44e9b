using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDGSType;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class SDGSType
	{
		protected System.String m_SI;
		protected System.String m_S;
		protected System.String m_T;
		protected System.String m_VIEW;
		protected System.Collections.Generic.List<SDGType> m_SDG;
		public System.String SI
		{
			get { return m_SI; }
			set { m_SI = value; }
		}
		public System.String S
		{
			get { return m_S; }
			set { m_S = value; }
		}
		public System.String T
		{
			get { return m_T; }
			set { m_T = value; }
		}
		public System.String VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}
		public System.Collections.Generic.List<SDGType> SDG
		{
			get { return m_SDG; }
			set { m_SDG = value; }
		}
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag)
		{
			ToXmlAttributes(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		internal void ToXmlAttributes(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag)
		{
			int cchMax = 5 + sTag.Length + 6 + (m_SI == null ? 0 : m_SI.Length * 8) + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_VIEW == null ? 0 : m_VIEW.Length * 8);
			sbXml.Reserve((uint)cchMax);
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (m_SI != null)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendEscaped(m_SI);
				sbXml.Append('"');
			}
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_VIEW != null)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendEscaped(m_VIEW);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			
			if (m_SDG != null)
			{
				foreach (var sub in m_SDG)
				{
					if (sub != null)
					sub.ToXml(sbXml, "SDG");
				}
			}
			
			sbXml.EndTag(sTag);
		}

		public static SDGSType FromXml(System.String sXml		)
		{
			using (var s = new XmlScanner(sXml, "SDGSType", false))
			{
				return FromXmlAttributes(s				, out var _);
			}
		}
		internal static unsafe SDGSType FromXmlAttributes(XmlScanner s, out bool bScanEndTag			)
		{
			var obj = new SDGSType();
			bool b_SI = false;
			bool b_S = false;
			bool b_T = false;
			bool b_VIEW = false;
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureBufAvailable(5);
				s.sError = "SI";
				
				if (*((uint*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x490053 && *((ushort*)((sbyte*)s.pBuf + (s.iBuf + 2) * 2)) == 0x3d)
				{
					s.iBuf += 3;
					if (b_SI) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "SI", s.sXml);
					obj.m_SI = s.ReadAttribute();
					b_SI = true;
				}
				else
				{
				s.sError = "S";
				if (*((uint*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x3d0053)
				{
					s.iBuf += 2;
					if (b_S) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.sXml);
					obj.m_S = s.ReadAttribute();
					b_S = true;
				}
				else
				{
				s.sError = "T";
				if (*((uint*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x3d0054)
				{
					s.iBuf += 2;
					if (b_T) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.sXml);
					obj.m_T = s.ReadAttribute();
					b_T = true;
				}
				else
				{
				s.sError = "VIEW";
				if (*((ushort*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x56 && ((*((long*)((sbyte*)s.pBuf + s.iBuf * 2)) - 24488619331354710)|(*((ushort*)((sbyte*)s.pBuf + (s.iBuf + 4) * 2)) - 0x3d)) == 0)
				{
					s.iBuf += 5;
					if (b_VIEW) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "VIEW", s.sXml);
					obj.m_VIEW = s.ReadAttribute();
					b_VIEW = true;
				}
				else
				{
				if (*((ushort*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x3e || (*((ushort*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x2f && *((ushort*)((sbyte*)s.pBuf + (s.iBuf + 1) * 2)) == 0x3e)) break;
				s.UnknownAttribute();
				}}}}
			}
			s.sError = null;
			
			bScanEndTag = true;
			if (*((ushort*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x3e)
			{
				s.iBuf ++;
			}
			else
			{
				bScanEndTag = s.EndAttributes();
			}
			if (bScanEndTag)
			{
			s.iDepth ++;
			s.auError[s.iDepth] = "SDG";
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureBufAvailable(5);
				if (*((ushort*)((sbyte*)s.pBuf + s.iBuf * 2)) != 0x3c || *((ushort*)((sbyte*)s.pBuf + (s.iBuf + 1) * 2)) != 0x53 || ((*((uint*)((sbyte*)s.pBuf + (s.iBuf + 1) * 2)) - 0x440053)|(*((ushort*)((sbyte*)s.pBuf + (s.iBuf + 3) * 2)) - 0x47)) != 0 || s.AvailableBuffer(0x4)==false) break;
				s.iBuf += 4;
				if (obj.m_SDG==null)
				{
					obj.m_SDG = new System.Collections.Generic.List<SDGType>();
				}
				obj.m_SDG.Add(SDGType.FromXmlAttributes(s						, out var bScanEndTag_));
				if (bScanEndTag_)
				{
					s.EnsureBufAvailable(0x6);
					if (((*((uint*)((sbyte*)s.pBuf + s.iBuf * 2)) - 0x2f003cu)|(*((uint*)((sbyte*)s.pBuf + (s.iBuf + 2) * 2)) - 0x440053)|(*((ushort*)((sbyte*)s.pBuf + (s.iBuf + 4) * 2)) - 0x47)) != 0) s.ReadError("SDG");
					s.iBuf += 5;
					if (*((ushort*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x3e)
					{
						s.iBuf ++;
					}
					else
					{
						s.ReadUntilTagEnd();
					}
				}
			}
			if (obj.m_SDG != null)
			{
				obj.m_SDG.TrimExcess();
			}
			
			s.iDepth --;
			
			s.SkipWhitespace();
			}
			else s.SkipWhitespace();
			return obj;
		}
	}
	
	public class ADMIN_DATAType
	{
		protected System.String m_S;
		protected System.String m_SI;
		protected System.String m_T;
		protected System.String m_VIEW;
		protected LANGUAGEType m_LANGUAGE;
		protected DOC_REVISIONSType m_DOC_REVISIONS;
		protected SDGSType m_SDGS;
		public System.String S
		{
			get { return m_S; }
			set { m_S = value; }
		}
		public System.String SI
		{
			get { return m_SI; }
			set { m_SI = value; }
		}
		public System.String T
		{
			get { return m_T; }
			set { m_T = value; }
		}
		public System.String VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}
		public LANGUAGEType LANGUAGE
		{
			get { return m_LANGUAGE; }
			set { m_LANGUAGE = value; }
		}
		public DOC_REVISIONSType DOC_REVISIONS
		{
			get { return m_DOC_REVISIONS; }
			set { m_DOC_REVISIONS = value; }
		}
		public SDGSType SDGS
		{
			get { return m_SDGS; }
			set { m_SDGS = value; }
		}
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag)
		{
			ToXmlAttributes(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		internal void ToXmlAttributes(ValreRex.Xml.Helper.XmlStreamWriter sbXml, System.String sTag)
		{
			int cchMax = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 6 + (m_SI == null ? 0 : m_SI.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_VIEW == null ? 0 : m_VIEW.Length * 8);
			sbXml.Reserve((uint)cchMax);
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_SI != null)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendEscaped(m_SI);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_VIEW != null)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendEscaped(m_VIEW);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			
			if (m_LANGUAGE != null)
			{
			m_LANGUAGE.ToXml(sbXml, "LANGUAGE");
			}
			if (m_DOC_REVISIONS != null)
			{
			m_DOC_REVISIONS.ToXml(sbXml, "DOC-REVISIONS");
			}
			if (m_SDGS != null)
			{
			m_SDGS.ToXml(sbXml, "SDGS");
			}
			
			sbXml.EndTag(sTag);
		}

		public static ADMIN_DATAType FromXml(System.String sXml		)
		{
			using (var s = new XmlScanner(sXml, "ADMIN-DATAType", false))
			{
				return FromXmlAttributes(s				, out var _);
			}
		}
		internal static unsafe ADMIN_DATAType FromXmlAttributes(XmlScanner s, out bool bScanEndTag			)
		{
			var obj = new ADMIN_DATAType();
			bool b_S = false;
			bool b_SI = false;
			bool b_T = false;
			bool b_VIEW = false;
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureBufAvailable(5);
				s.sError = "S";
				
				if (*((uint*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x3d0053)
				{
					s.iBuf += 2;
					if (b_S) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.sXml);
					obj.m_S = s.ReadAttribute();
					b_S = true;
				}
				else
				{
				s.sError = "SI";
				if (*((uint*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x490053 && *((ushort*)((sbyte*)s.pBuf + (s.iBuf + 2) * 2)) == 0x3d)
				{
					s.iBuf += 3;
					if (b_SI) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "SI", s.sXml);
					obj.m_SI = s.ReadAttribute();
					b_SI = true;
				}
				else
				{
				s.sError = "T";
				if (*((uint*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x3d0054)
				{
					s.iBuf += 2;
					if (b_T) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.sXml);
					obj.m_T = s.ReadAttribute();
					b_T = true;
				}
				else
				{
				s.sError = "VIEW";
				if (*((ushort*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x56 && ((*((long*)((sbyte*)s.pBuf + s.iBuf * 2)) - 24488619331354710)|(*((ushort*)((sbyte*)s.pBuf + (s.iBuf + 4) * 2)) - 0x3d)) == 0)
				{
					s.iBuf += 5;
					if (b_VIEW) throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "VIEW", s.sXml);
					obj.m_VIEW = s.ReadAttribute();
					b_VIEW = true;
				}
				else
				{
				if (*((ushort*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x3e || (*((ushort*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x2f && *((ushort*)((sbyte*)s.pBuf + (s.iBuf + 1) * 2)) == 0x3e)) break;
				s.UnknownAttribute();
				}}}}
			}
			s.sError = null;
			
			bScanEndTag = true;
			if (*((ushort*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x3e)
			{
				s.iBuf ++;
			}
			else
			{
				bScanEndTag = s.EndAttributes();
			}
			if (bScanEndTag)
			{
			s.SkipWhitespace();
			s.iDepth ++;
			s.auError[s.iDepth] = "LANGUAGE";
			s.EnsureBufAvailable(0xa);
			if (*((ushort*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x3c && *((ushort*)((sbyte*)s.pBuf + (s.iBuf + 1) * 2)) == 0x4c && ((*((long*)((sbyte*)s.pBuf + (s.iBuf + 1) * 2)) - 19985058358165580)|(*((long*)((sbyte*)s.pBuf + (s.iBuf + 5) * 2)) - 19422078339973205)) == 0 && s.AvailableBuffer(0x9)==true)
			{
				s.iBuf += 9;
				
				bool b_LANGUAGE;
				obj.m_LANGUAGE = LANGUAGEType.FromXmlAttributes(s						, out b_LANGUAGE);
				if (b_LANGUAGE)
				{
					s.EnsureBufAvailable(0xb);
					if (((*((uint*)((sbyte*)s.pBuf + s.iBuf * 2)) - 0x2f003cu)|(*((long*)((sbyte*)s.pBuf + (s.iBuf + 2) * 2)) - 19985058358165580)|(*((long*)((sbyte*)s.pBuf + (s.iBuf + 6) * 2)) - 19422078339973205)) != 0) s.ReadError("LANGUAGE");
					s.iBuf += 10;
					if (*((ushort*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x3e)
					{
						s.iBuf ++;
					}
					else
					{
						s.ReadUntilTagEnd();
					}
				}
			}
			s.iDepth --;
			s.SkipWhitespace();
			s.iDepth ++;
			s.auError[s.iDepth] = "DOC-REVISIONS";
			s.EnsureBufAvailable(0xf);
			if (*((ushort*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x3c && *((ushort*)((sbyte*)s.pBuf + (s.iBuf + 1) * 2)) == 0x44 && ((*((long*)((sbyte*)s.pBuf + (s.iBuf + 1) * 2)) - 12666661719965764)|(*((long*)((sbyte*)s.pBuf + (s.iBuf + 5) * 2)) - 20548042671587410)|(*((long*)((sbyte*)s.pBuf + (s.iBuf + 9) * 2)) - 21955387490631763)|(*((ushort*)((sbyte*)s.pBuf + (s.iBuf + 13) * 2)) - 0x53)) == 0 && s.AvailableBuffer(0xe)==true)
			{
				s.iBuf += 14;
				
				bool b_DOC_REVISIONS;
				obj.m_DOC_REVISIONS = DOC_REVISIONSType.FromXmlAttributes(s						, out b_DOC_REVISIONS);
				if (b_DOC_REVISIONS)
				{
					s.EnsureBufAvailable(0x10);
					if (((*((uint*)((sbyte*)s.pBuf + s.iBuf * 2)) - 0x2f003cu)|(*((long*)((sbyte*)s.pBuf + (s.iBuf + 2) * 2)) - 12666661719965764)|(*((long*)((sbyte*)s.pBuf + (s.iBuf + 6) * 2)) - 20548042671587410)|(*((long*)((sbyte*)s.pBuf + (s.iBuf + 10) * 2)) - 21955387490631763)|(*((ushort*)((sbyte*)s.pBuf + (s.iBuf + 14) * 2)) - 0x53)) != 0) s.ReadError("DOC-REVISIONS");
					s.iBuf += 15;
					if (*((ushort*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x3e)
					{
						s.iBuf ++;
					}
					else
					{
						s.ReadUntilTagEnd();
					}
				}
			}
			s.iDepth --;
			s.SkipWhitespace();
			s.iDepth ++;
			s.auError[s.iDepth] = "SDGS";
			s.EnsureBufAvailable(0x6);
			if (*((ushort*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x3c && *((ushort*)((sbyte*)s.pBuf + (s.iBuf + 1) * 2)) == 0x53 && ((*((long*)((sbyte*)s.pBuf + (s.iBuf + 1) * 2)) - 23362728014118995)) == 0 && s.AvailableBuffer(0x5)==true)
			{
				s.iBuf += 5;
				
				bool b_SDGS;
				obj.m_SDGS = SDGSType.FromXmlAttributes(s						, out b_SDGS);
				if (b_SDGS)
				{
					s.EnsureBufAvailable(0x7);
					if (((*((uint*)((sbyte*)s.pBuf + s.iBuf * 2)) - 0x2f003cu)|(*((long*)((sbyte*)s.pBuf + (s.iBuf + 2) * 2)) - 23362728014118995)) != 0) s.ReadError("SDGS");
					s.iBuf += 6;
					if (*((ushort*)((sbyte*)s.pBuf + s.iBuf * 2)) == 0x3e)
					{
						s.iBuf ++;
					}
					else
					{
						s.ReadUntilTagEnd();
					}
				}
			}
			s.iDepth --;
			
			s.SkipWhitespace();
			}
			else s.SkipWhitespace();
			return obj;
		}
	}
}
