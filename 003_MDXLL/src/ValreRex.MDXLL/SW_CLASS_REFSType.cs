using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CLASS_REFSType;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class SW_CLASS_REFSType
	{
		#region Protected members
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected List<object> m_Choice;
		#endregion
		#region Public Properties
		public string S
		{
			get { return m_S; }
			set { m_S = value; }
		}

		public string SI
		{
			get { return m_SI; }
			set { m_SI = value; }
		}

		public string T
		{
			get { return m_T; }
			set { m_T = value; }
		}

		public string VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}

		public List<object> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}
		#endregion
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlImpl(sbXml, sTag);
			sbXml.Add("\r\n");
		}
		internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag)
		{
			int nMax = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);

			sbXml.EnsureCapacity(unchecked((uint)nMax));
			sbXml.Add('<');
			sbXml.Add(sTag);
			if (m_S != null)
			{
				sbXml.Add(" S=\"");
				sbXml.AddEscaped(m_S);
				sbXml.Add('\"');
			}
			if (m_SI != null)
			{
				sbXml.Add(" SI=\"");
				sbXml.AddEscaped(m_SI);
				sbXml.Add('\"');
			}
			if (m_T != null)
			{
				sbXml.Add(" T=\"");
				sbXml.AddEscaped(m_T);
				sbXml.Add('\"');
			}
			if (m_VIEW != null)
			{
				sbXml.Add(" VIEW=\"");
				sbXml.AddEscaped(m_VIEW);
				sbXml.Add('\"');
			}
			sbXml.Add(">\r\n");
			if (m_Choice != null)
			{
				foreach (object item in m_Choice)
				{
					SW_CLASS_REFType subObj1 = item as SW_CLASS_REFType;
					if (subObj1 != null)
						subObj1.ToXml(sbXml, "SW-CLASS-REF");
					SW_CLASS_REF_SYSCONDType subObj2 = item as SW_CLASS_REF_SYSCONDType;
					if (subObj2 != null)
						subObj2.ToXml(sbXml, "SW-CLASS-REF-SYSCOND");
				}
			}
			sbXml.AddEndTag(sTag);
		}
		public static SW_CLASS_REFSType FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "SW-CLASS-REFSType", false))
			{
				bool bScanEndTag;
				return FromXmlImpl(s, out bScanEndTag);
			}
		}
		internal static SW_CLASS_REFSType FromXmlImpl(XmlScanner s, out bool bScanEndTag)
		{
			unsafe
			{
				SW_CLASS_REFSType root = new SW_CLASS_REFSType();
				bool found_S = false;
				bool found_SI = false;
				bool found_T = false;
				bool found_VIEW = false;
				for (; ; )
				{
					s.SkipWhiteSpace();s.EnsureBuf(5);s.m_ctx = "S";
					if (s.m_pB[s.m_iBeg + 0] == 'S' && s.m_pB[s.m_iBeg + 1] == '=')
					{
						s.m_iBeg += 2;
						if (found_S) throw new XmlScanException(Error.DupAttr, "S", s.m_sXml);
						root.m_S = s.GetXmlAttr();
						found_S = true;
						continue;
					}
					s.m_ctx = "SI";
					if (s.m_pB[s.m_iBeg + 0] == 'S' && s.m_pB[s.m_iBeg + 1] == 'I' && s.m_pB[s.m_iBeg + 2] == '=')
					{
						s.m_iBeg += 3;
						if (found_SI) throw new XmlScanException(Error.DupAttr, "SI", s.m_sXml);
						root.m_SI = s.GetXmlAttr();
						found_SI = true;
						continue;
					}
					s.m_ctx = "T";
					if (s.m_pB[s.m_iBeg + 0] == 'T' && s.m_pB[s.m_iBeg + 1] == '=')
					{
						s.m_iBeg += 2;
						if (found_T) throw new XmlScanException(Error.DupAttr, "T", s.m_sXml);
						root.m_T = s.GetXmlAttr();
						found_T = true;
						continue;
					}
					s.m_ctx = "VIEW";
					if (*(UInt64*)&s.m_pB[s.m_iBeg + 0] == 0x57004500490056UL && s.m_pB[s.m_iBeg + 4] == '=')
					{
						s.m_iBeg += 5;
						if (found_VIEW) throw new XmlScanException(Error.DupAttr, "VIEW", s.m_sXml);
						root.m_VIEW = s.GetXmlAttr();
						found_VIEW = true;
						continue;
					}
					if (s.m_pB[s.m_iBeg] == '>' || (s.m_pB[s.m_iBeg] == '/' && s.m_pB[s.m_iBeg + 1] == '>'))
						break;
					s.UnknownAttr();
				}
				s.m_ctx = null;
				bScanEndTag = true;
				if (s.m_pB[s.m_iBeg] == '>')
					s.m_iBeg++;
				else
					bScanEndTag = s.ScanEndTag();
				if (bScanEndTag)
				{
					for (; ; )
					{
						s.SkipWhiteSpace();
						object subObjX = null;
						s.Push("SW-CLASS-REF", 0);s.EnsureBuf(14);if (s.m_pB[s.m_iBeg + 0] == '<' && *(UInt64*)&s.m_pB[s.m_iBeg + 1] == 0x0043002D00570053UL && *(UInt64*)&s.m_pB[s.m_iBeg + 5] == 0x005300530041004CUL && *(UInt64*)&s.m_pB[s.m_iBeg + 9] == 0x004600450052002DUL && s.CheckMaxLength(13)) { s.m_iBeg += 13;
							if (subObjX != null) throw new XmlScanException(Error.OptAlone, "SW-CLASS-REF", s.m_sXml);
							bool sub_SW_CLASS_REF;
							subObjX = SW_CLASS_REFType.FromXmlImpl(s, out sub_SW_CLASS_REF);if (sub_SW_CLASS_REF) { s.EnsureBuf(15);if (*(UInt32*)&s.m_pB[s.m_iBeg + 0] != 0x002F003CU || *(UInt64*)&s.m_pB[s.m_iBeg + 2] != 0x0043002D00570053UL || *(UInt64*)&s.m_pB[s.m_iBeg + 6] != 0x005300530041004CUL || *(UInt64*)&s.m_pB[s.m_iBeg + 10] != 0x004600450052002DUL) s.ThrowUnclosed("SW-CLASS-REF"); s.m_iBeg += 14;if (s.m_pB[s.m_iBeg] == '>') s.m_iBeg++; else s.ScanCloseTag(); }
						} s.Pop();
						if (subObjX == null)
						{
							s.Push("SW-CLASS-REF-SYSCOND", 0);s.EnsureBuf(22);if (s.m_pB[s.m_iBeg + 0] == '<' && *(UInt64*)&s.m_pB[s.m_iBeg + 1] == 0x0043002D00570053UL && *(UInt64*)&s.m_pB[s.m_iBeg + 5] == 0x005300530041004CUL && *(UInt64*)&s.m_pB[s.m_iBeg + 9] == 0x004600450052002DUL && *(UInt64*)&s.m_pB[s.m_iBeg + 13] == 0x005300590053002DUL && *(UInt64*)&s.m_pB[s.m_iBeg + 17] == 0x0044004E004F0043UL && s.CheckMaxLength(21)) { s.m_iBeg += 21;
								if (subObjX != null) throw new XmlScanException(Error.OptAlone, "SW-CLASS-REF-SYSCOND", s.m_sXml);
								bool sub_SW_CLASS_REF_SYSCOND;
								subObjX = SW_CLASS_REF_SYSCONDType.FromXmlImpl(s, out sub_SW_CLASS_REF_SYSCOND);if (sub_SW_CLASS_REF_SYSCOND) { s.EnsureBuf(23);if (*(UInt32*)&s.m_pB[s.m_iBeg + 0] != 0x002F003CU || *(UInt64*)&s.m_pB[s.m_iBeg + 2] != 0x0043002D00570053UL || *(UInt64*)&s.m_pB[s.m_iBeg + 6] != 0x005300530041004CUL || *(UInt64*)&s.m_pB[s.m_iBeg + 10] != 0x004600450052002DUL || *(UInt64*)&s.m_pB[s.m_iBeg + 14] != 0x005300590053002DUL || *(UInt64*)&s.m_pB[s.m_iBeg + 18] != 0x0044004E004F0043UL) s.ThrowUnclosed("SW-CLASS-REF-SYSCOND"); s.m_iBeg += 22;if (s.m_pB[s.m_iBeg] == '>') s.m_iBeg++; else s.ScanCloseTag(); }
							} s.Pop();
						}
						if (subObjX == null)
							break;
						if (root.m_Choice == null)
							root.m_Choice = new List<object>();
						root.m_Choice.Add(subObjX);
					}
					if (root.m_Choice != null)
						root.m_Choice.TrimExcess();
					s.SkipWhiteSpace();
				}
				else
				{
					s.SkipWhiteSpace();
				}
				return root;
			}
		}
	}
}
