using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_TASK_REFSType;
using System;
using System.Linq;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class SW_TASK_REFSType
	{
		#region Fields
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected List<SW_TASK_REFType> m_SW_TASK_REF;
		#endregion
		#region Properties
		public string S { get { return m_S; } set { m_S = value; } }
		public string SI { get { return m_SI; } set { m_SI = value; } }
		public string T { get { return m_T; } set { m_T = value; } }
		public string VIEW { get { return m_VIEW; } set { m_VIEW = value; } }
		public List<SW_TASK_REFType> SW_TASK_REF { get { return m_SW_TASK_REF; } set { m_SW_TASK_REF = value; } }
		#endregion
		#region Xml Support
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Certificate.Validate();
			_ToXml(sbXml, sTag);
			sbXml.Append((char)0x0D, (char)0x0A);
		}
		internal void _ToXml(XmlStreamWriter sbXml, string sTag)
		{
			int nValreRexWriteUnknownCapacity = 
				5 + sTag.Length +
				(5+((null==m_S) ? 0 : m_S.Length*8)) + 
				(6+((null==m_SI) ? 0 : m_SI.Length*8)) + 
				(5+((null==m_T) ? 0 : m_T.Length*8)) + 
				(8+((null==m_VIEW) ? 0 : m_VIEW.Length*8)) + 
				0;
			sbXml.EnsureCapacity((uint)nValreRexWriteUnknownCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (null!=m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (null!=m_SI)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendEscaped(m_SI);
				sbXml.Append('\"');
			}
			if (null!=m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if (null!=m_VIEW)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendEscaped(m_VIEW);
				sbXml.Append('\"');
			}
			sbXml.Append('>', (char)0x0D, (char)0x0A);
			if (null!=m_SW_TASK_REF)
			{
				foreach (SW_TASK_REFType i in m_SW_TASK_REF) if (null!=i) i.ToXml(sbXml, "SW-TASK-REF"); 
			}
			sbXml.EndTag(sTag);
		}
		public static SW_TASK_REFSType FromXml(string sXml)
		{
			Certificate.Validate();
			using (XmlScanner xpScan = new XmlScanner(sXml, "SW-TASK-REFSType", false))
			{
				bool bValreRexParseBugIfThisHappens;
				return Parse(xpScan, out bValreRexParseBugIfThisHappens);
			}
		}
		internal static unsafe SW_TASK_REFSType Parse(XmlScanner xpScan, out bool bScanEndTag)
		{
			SW_TASK_REFSType vo = new SW_TASK_REFSType();
			bool bValreRexAlreadyS = false;
			bool bValreRexAlreadySI = false;
			bool bValreRexAlreadyT = false;
			bool bValreRexAlreadyVIEW = false;
			while (true)
			{
				xpScan.Advance(); 
				xpScan.EnsureBufferHasAtLeast(5); 
				char* p = (char*)xpScan.Buffer + xpScan.Position;
				xpScan.CurrentElement = "S"; 
				if (0x003D0053u/*S=*/ == *(uint*)p)
				{
					xpScan.Position += 2u; 
					if (bValreRexAlreadyS) throw new XmlScanException(Error.DuplicateAttributeVariant, "S", xpScan.XmlSource);
					vo.m_S = xpScan.ParseString0(); 
					bValreRexAlreadyS = true; 
					continue;
				}
				xpScan.CurrentElement = "SI"; 
				if (0x00490053u/*SI*/ == *(uint*)p && '=' == p[2])
				{
					xpScan.Position += 3u; 
					if (bValreRexAlreadySI) throw new XmlScanException(Error.DuplicateAttributeVariant, "SI", xpScan.XmlSource);
					vo.m_SI = xpScan.ParseString0(); 
					bValreRexAlreadySI = true; 
					continue;
				}
				xpScan.CurrentElement = "T"; 
				if (0x003D0054u/*T=*/ == *(uint*)p)
				{
					xpScan.Position += 2u; 
					if (bValreRexAlreadyT) throw new XmlScanException(Error.DuplicateAttributeVariant, "T", xpScan.XmlSource);
					vo.m_T = xpScan.ParseString0(); 
					bValreRexAlreadyT = true; 
					continue;
				}
				xpScan.CurrentElement = "VIEW"; 
				if ('V' == p[0] && 0x0057004500490056L/*VIEW*/ == *(long*)p && '=' == p[4])
				{
					xpScan.Position += 5u; 
					if (bValreRexAlreadyVIEW) throw new XmlScanException(Error.DuplicateAttributeVariant, "VIEW", xpScan.XmlSource);
					vo.m_VIEW = xpScan.ParseString0(); 
					bValreRexAlreadyVIEW = true; 
					continue;
				}
				if ('>' == p[0] || ('/' == p[0] && '>' == p[1])) break; 
				xpScan.ParseUnknownAttribute(); 
			}
			xpScan.CurrentElement = null;
			bScanEndTag = true; 
			if ('>' == *((char*)xpScan.Buffer + xpScan.Position))
			{
				xpScan.Position++; 
			}
			else
			{
				bScanEndTag = xpScan.EnsureCurrentTagEnds(); 
			}
			if (bScanEndTag)
			{
				xpScan.Depth++;
				xpScan.ElementStack[xpScan.Depth] = "SW-TASK-REF";
				while (true)
				{
					xpScan.Advance();
					xpScan.EnsureBufferHasAtLeast(13);
					char* p = (char*)xpScan.Buffer + xpScan.Position;
					if (!('<' == p[0] && 'S' == p[1] && 0x0054002D00570053L/*SW-T*/ == *(long*)(p + 1) && 0x002D004B00530041L/*ASK-*/ == *(long*)(p + 5) && 0x00450052u/*RE*/ == *(uint*)(p + 9) && 'F' == p[11] && xpScan.IsNameEnd(12u))) break;
					xpScan.Position += 12u;
					if (null == vo.m_SW_TASK_REF) vo.m_SW_TASK_REF = new List<SW_TASK_REFType>();
					bool bValreRexParseBugIfThisHappens;
					vo.m_SW_TASK_REF.Add(SW_TASK_REFType.Parse(xpScan, out bValreRexParseBugIfThisHappens));
					if (bValreRexParseBugIfThisHappens)
					{
						xpScan.EnsureBufferHasAtLeast(14); 
						p = (char*)xpScan.Buffer + xpScan.Position;
						if (!(0x002F003Cu/*</*/ == *(uint*)p && 0x0054002D00570053L/*SW-T*/ == *(long*)(p + 2) && 0x002D004B00530041L/*ASK-*/ == *(long*)(p + 6) && 0x00450052u/*RE*/ == *(uint*)(p + 10) && 'F' == p[12]))
							xpScan.EndTagMismatch("SW-TASK-REF"); 
						xpScan.Position += 13u; 
						if ('>' == *((char*)xpScan.Buffer + xpScan.Position))
						{
							xpScan.Position++; 
						}
						else
						{
							xpScan.EnsureEndTag(); 
						}
					}
				}
				if (null != vo.m_SW_TASK_REF) vo.m_SW_TASK_REF.TrimExcess(); 
				xpScan.Depth--;
				xpScan.Advance();
			}
			else
			{
				xpScan.Advance();
			}
			return vo;
		}
		#endregion
	}
}
