using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CLASS_REF_SYSCONDType;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class SW_CLASS_REF_SYSCONDType
	{
		#region Protected members
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected SW_CLASS_REFType m_SW_CLASS_REF;
		protected SW_SYSCONDType m_SW_SYSCOND;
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

		public SW_CLASS_REFType SW_CLASS_REF
		{
			get { return m_SW_CLASS_REF; }
			set { m_SW_CLASS_REF = value; }
		}

		public SW_SYSCONDType SW_SYSCOND
		{
			get { return m_SW_SYSCOND; }
			set { m_SW_SYSCOND = value; }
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
			if (m_SW_CLASS_REF != null)
				m_SW_CLASS_REF.ToXml(sbXml, "SW-CLASS-REF");
			if (m_SW_SYSCOND != null)
				m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND");
			sbXml.AddEndTag(sTag);
		}
		public static SW_CLASS_REF_SYSCONDType FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "SW-CLASS-REF-SYSCONDType", false))
			{
				bool bScanEndTag;
				return FromXmlImpl(s, out bScanEndTag);
			}
		}
		internal static SW_CLASS_REF_SYSCONDType FromXmlImpl(XmlScanner s, out bool bScanEndTag)
		{
			unsafe
			{
				SW_CLASS_REF_SYSCONDType root = new SW_CLASS_REF_SYSCONDType();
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
					s.SkipWhiteSpace();
					s.Push("SW-CLASS-REF", 0);s.EnsureBuf(14);if (s.m_pB[s.m_iBeg + 0] == '<' && *(UInt64*)&s.m_pB[s.m_iBeg + 1] == 0x0043002D00570053UL && *(UInt64*)&s.m_pB[s.m_iBeg + 5] == 0x005300530041004CUL && *(UInt64*)&s.m_pB[s.m_iBeg + 9] == 0x004600450052002DUL && s.CheckMaxLength(13)) { s.m_iBeg += 13;
						bool sub_SW_CLASS_REF;
						root.m_SW_CLASS_REF = SW_CLASS_REFType.FromXmlImpl(s, out sub_SW_CLASS_REF);if (sub_SW_CLASS_REF) { s.EnsureBuf(15);if (*(UInt32*)&s.m_pB[s.m_iBeg + 0] != 0x002F003CU || *(UInt64*)&s.m_pB[s.m_iBeg + 2] != 0x0043002D00570053UL || *(UInt64*)&s.m_pB[s.m_iBeg + 6] != 0x005300530041004CUL || *(UInt64*)&s.m_pB[s.m_iBeg + 10] != 0x004600450052002DUL) s.ThrowUnclosed("SW-CLASS-REF"); s.m_iBeg += 14;if (s.m_pB[s.m_iBeg] == '>') s.m_iBeg++; else s.ScanCloseTag(); }
					}
					else throw new XmlScanException(Error.XmlExpected, "SW-CLASS-REF", s.m_sXml); s.Pop();
					s.SkipWhiteSpace();
					s.Push("SW-SYSCOND", 0);s.EnsureBuf(12);if (s.m_pB[s.m_iBeg + 0] == '<' && *(UInt64*)&s.m_pB[s.m_iBeg + 1] == 0x0053002D00570053UL && *(UInt64*)&s.m_pB[s.m_iBeg + 5] == 0x004F004300530059UL && *(UInt32*)&s.m_pB[s.m_iBeg + 9] == 0x0044004EU && s.CheckMaxLength(11)) { s.m_iBeg += 11;
						bool sub_SW_SYSCOND;
						root.m_SW_SYSCOND = SW_SYSCONDType.FromXmlImpl(s, out sub_SW_SYSCOND);if (sub_SW_SYSCOND) { s.EnsureBuf(13);if (*(UInt32*)&s.m_pB[s.m_iBeg + 0] != 0x002F003CU || *(UInt64*)&s.m_pB[s.m_iBeg + 2] != 0x0053002D00570053UL || *(UInt64*)&s.m_pB[s.m_iBeg + 6] != 0x004F004300530059UL || *(UInt32*)&s.m_pB[s.m_iBeg + 10] != 0x0044004EU) s.ThrowUnclosed("SW-SYSCOND"); s.m_iBeg += 12;if (s.m_pB[s.m_iBeg] == '>') s.m_iBeg++; else s.ScanCloseTag(); }
					}
					s.Pop();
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
