using ValreRex.Xml.Dialects.File_SW_CPU_MEM_SEG_REFType;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	/// <summary>
	/// type for memory segment reference
	/// </summary>
	public class SW_CPU_MEM_SEG_REFType
	{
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


		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			GeneratedCode.EnsureInitialized();
			pt(sbXml, sTag);
            sbXml.Append('\r', '\n');
		}
		internal void pt(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int nCapacity = 5 + sTag.Length
				+ 8 + (null == m_BASE ? 0 : m_BASE.Length * 8)
				+ 8 + 12
				+ 14 + (null == m_F_ID_CLASS ? 0 : m_F_ID_CLASS.Length * 8)
				+ 10 + (null == m_ID_REF ? 0 : m_ID_REF.Length * 8)
				+ 5 + (null == m_S ? 0 : m_S.Length * 8)
				+ 6 + (null == m_SI ? 0 : m_SI.Length * 8)
				+ 5 + (null == m_T ? 0 : m_T.Length * 8)
				+ 8 + (null == m_VIEW ? 0 : m_VIEW.Length * 8)
			;
			sbXml.ReserveAdditionalCapacity((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (null != m_BASE)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEntities(m_BASE);
				sbXml.Append('"');
			}
			if (m_DESTSpecified)
			{
				sbXml.Append(" DEST=\"");
				if ((int)m_DEST < 1)
				{
					sbXml.AppendRaw(EnumValues.EnumStrings.SwBaseTypeValues[(int)m_DEST]);
				}
				sbXml.Append('"');
			}
			if (null != m_F_ID_CLASS)
			{
				sbXml.Append(" F-ID-CLASS=\"");
				sbXml.AppendEntities(m_F_ID_CLASS);
				sbXml.Append('"');
			}
			if (null != m_ID_REF)
			{
				sbXml.Append(" ID-REF=\"");
				sbXml.AppendEntities(m_ID_REF);
				sbXml.Append('"');
			}
			if (null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEntities(m_S);
				sbXml.Append('"');
			}
			if (null != m_SI)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendEntities(m_SI);
				sbXml.Append('"');
			}
			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEntities(m_T);
				sbXml.Append('"');
			}
			if (null != m_VIEW)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendEntities(m_VIEW);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if( null != m_Value)
				sbXml.AppendEntities(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		public static SW_CPU_MEM_SEG_REFType FromXml(string sXml)
		{
			GeneratedCode.EnsureInitialized();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-CPU-MEM-SEG-REFType", false))
			{
				bool bUnused;
				return pu(s, out bUnused);
			}
		}

		internal static unsafe SW_CPU_MEM_SEG_REFType pu(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SW_CPU_MEM_SEG_REFType sw_cpu_mem_seg_reftype = new SW_CPU_MEM_SEG_REFType();
			bool bBase = false;
			bool bDest = false;
			bool bFIdClass = false;
			bool bIDRef = false;
			bool bS = false;
			bool bSI = false;
			bool bT = false;
			bool bView = false;
			for (; ; )
			{
				s.ClearUnusedBufferBytes();
				s.ReserveAdditionalCapacity(11);
				s.m_sCurrentAttribOrTag = "BASE";
				if (s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex] == 66 && *(long*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex)) - 19422129879580738L == 0L && s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex + 4] == 61)
				{
					s.m_uCurrentTagCharIndex += 5;
					if (bBase)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.m_pch);
					}
					sw_cpu_mem_seg_reftype.m_BASE = s.ScanString();
					bBase = true;
					continue;
				}
				s.m_sCurrentAttribOrTag = "DEST";
				if (s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex] == 68 && *(long*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex)) - 23644254530502724L == 0L && s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex + 4] == 61)
				{
					s.m_uCurrentTagCharIndex += 5;
					if (bDest)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.m_pch);
					}
					sw_cpu_mem_seg_reftype.m_DEST = (DEST)s.ScanEnum(EnumValues.EnumStrings.SwBaseTypeValues);
					sw_cpu_mem_seg_reftype.m_DESTSpecified = true;
					bDest = true;
					continue;
				}
				s.m_sCurrentAttribOrTag = "F-ID-CLASS";
				if (s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex] == 70 && *(long*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex)) - 19140611951886406L == 0L && *(long*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex) + 4) - 18296199908098093L == 0L && *(int*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex) + 8) - 5439571 == 0 && s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex + 10] == 61)
				{
					s.m_uCurrentTagCharIndex += 11;
					if (bFIdClass)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "F-ID-CLASS", s.m_pch);
					}
					sw_cpu_mem_seg_reftype.m_F_ID_CLASS = s.ScanString();
					bFIdClass = true;
					continue;
				}
				s.m_sCurrentAttribOrTag = "ID-REF";
				if (s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex] == 73 && *(long*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex)) - 23081141368258633L == 0L && *(int*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex) + 4) - 4587589 == 0 && s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex + 6] == 61)
				{
					s.m_uCurrentTagCharIndex += 7;
					if (bIDRef)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "ID-REF", s.m_pch);
					}
					sw_cpu_mem_seg_reftype.m_ID_REF = s.ScanString();
					bIDRef = true;
					continue;
				}
				s.m_sCurrentAttribOrTag = "S";
				if (*(int*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex)) == 3997779)
				{
					s.m_uCurrentTagCharIndex += 2;
					if (bS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.m_pch);
					}
					sw_cpu_mem_seg_reftype.m_S = s.ScanString();
					bS = true;
					continue;
				}
				s.m_sCurrentAttribOrTag = "SI";
				if (*(int*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex)) == 4784211 && s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex + 2] == 61)
				{
					s.m_uCurrentTagCharIndex += 3;
					if (bSI)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "SI", s.m_pch);
					}
					sw_cpu_mem_seg_reftype.m_SI = s.ScanString();
					bSI = true;
					continue;
				}
				s.m_sCurrentAttribOrTag = "T";
				if (*(int*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex)) == 3997780)
				{
					s.m_uCurrentTagCharIndex += 2;
					if (bT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.m_pch);
					}
					sw_cpu_mem_seg_reftype.m_T = s.ScanString();
					bT = true;
					continue;
				}
				s.m_sCurrentAttribOrTag = "VIEW";
				if (s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex] == 86 && *(long*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex)) - 24488619331354710L == 0L && s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex + 4] == 61)
				{
					s.m_uCurrentTagCharIndex += 5;
					if (bView)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "VIEW", s.m_pch);
					}
					sw_cpu_mem_seg_reftype.m_VIEW = s.ScanString();
					bView = true;
					continue;
				}
				if (s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex] == '>' || s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex] == '/' && s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex + 1] == '>')
				{
					break;
				}
				s.ScanUnknownAttribute();
			}
			s.m_sCurrentAttribOrTag = null;
			bScanEndTag = true;
			if (s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex] == '>')
			{
				s.m_uCurrentTagCharIndex++;
			}
			else
			{
				bScanEndTag = s.ScanStarttagEnd();
			}
			if (bScanEndTag)
			{
				string sPreExisting = s.ScanPreExistingText();
				sw_cpu_mem_seg_reftype.m_Value = sPreExisting + s.ScanTextContent();
				s.ClearUnusedBufferBytes();
			}
			else
			{
				s.ClearUnusedBufferBytes();
			}
			return sw_cpu_mem_seg_reftype;
		}

		protected string m_BASE;
		protected DEST m_DEST;
		protected bool m_DESTSpecified;
		protected string m_F_ID_CLASS = "SW-CPU-MEM-SEG";
		protected string m_ID_REF;
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected string m_Value;
	}

	/// <summary>
	/// type for memory segments
	/// </summary>
	public class SW_CPU_MEM_SEGSType
	{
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

		public List<SW_CPU_MEM_SEGType> SW_CPU_MEM_SEG
		{
			get
			{
				return m_SW_CPU_MEM_SEG;
			}
			set
			{
				m_SW_CPU_MEM_SEG = value;
			}
		}


		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			GeneratedCode.EnsureInitialized();
			pv(sbXml, sTag);
            sbXml.Append('\r', '\n');
		}
		internal void pv(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int nCapacity = 5 + sTag.Length
				+ 5 + (null == m_S ? 0 : m_S.Length * 8)
				+ 6 + (null == m_SI ? 0 : m_SI.Length * 8)
				+ 5 + (null == m_T ? 0 : m_T.Length * 8)
				+ 8 + (null == m_VIEW ? 0 : m_VIEW.Length * 8)
			;
			sbXml.ReserveAdditionalCapacity((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEntities(m_S);
				sbXml.Append('"');
			}
			if (null != m_SI)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendEntities(m_SI);
				sbXml.Append('"');
			}
			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEntities(m_T);
				sbXml.Append('"');
			}
			if (null != m_VIEW)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendEntities(m_VIEW);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			if (null != m_SW_CPU_MEM_SEG)
			{
				foreach (SW_CPU_MEM_SEGType sw_cpu_mem_segtype in m_SW_CPU_MEM_SEG)
				{
					if (null != sw_cpu_mem_segtype)
					sw_cpu_mem_segtype.ToXml(sbXml, "SW-CPU-MEM-SEG");
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static SW_CPU_MEM_SEGSType FromXml(string sXml)
		{
			GeneratedCode.EnsureInitialized();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-CPU-MEM-SEGSType", false))
			{
				bool bUnused;
				return pw(s, out bUnused);
			}
		}

		internal static unsafe SW_CPU_MEM_SEGSType pw(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SW_CPU_MEM_SEGSType sw_cpu_mem_segstype = new SW_CPU_MEM_SEGSType();
			bool bS = false;
			bool bSI = false;
			bool bT = false;
			bool bView = false;
			for (; ; )
			{
				s.ClearUnusedBufferBytes();
				s.ReserveAdditionalCapacity(5);
				s.m_sCurrentAttribOrTag = "S";
				if (*(int*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex)) == 3997779)
				{
					s.m_uCurrentTagCharIndex += 2;
					if (bS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.m_pch);
					}
					sw_cpu_mem_segstype.m_S = s.ScanString();
					bS = true;
					continue;
				}
				s.m_sCurrentAttribOrTag = "SI";
				if (*(int*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex)) == 4784211 && s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex + 2] == 61)
				{
					s.m_uCurrentTagCharIndex += 3;
					if (bSI)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "SI", s.m_pch);
					}
					sw_cpu_mem_segstype.m_SI = s.ScanString();
					bSI = true;
					continue;
				}
				s.m_sCurrentAttribOrTag = "T";
				if (*(int*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex)) == 3997780)
				{
					s.m_uCurrentTagCharIndex += 2;
					if (bT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.m_pch);
					}
					sw_cpu_mem_segstype.m_T = s.ScanString();
					bT = true;
					continue;
				}
				s.m_sCurrentAttribOrTag = "VIEW";
				if (s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex] == 86 && *(long*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex)) - 24488619331354710L == 0L && s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex + 4] == 61)
				{
					s.m_uCurrentTagCharIndex += 5;
					if (bView)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "VIEW", s.m_pch);
					}
					sw_cpu_mem_segstype.m_VIEW = s.ScanString();
					bView = true;
					continue;
				}
				if (s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex] == '>' || s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex] == '/' && s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex + 1] == '>')
				{
					break;
				}
				s.ScanUnknownAttribute();
			}
			s.m_sCurrentAttribOrTag = null;
			bScanEndTag = true;
			if (s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex] == '>')
			{
				s.m_uCurrentTagCharIndex++;
			}
			else
			{
				bScanEndTag = s.ScanStarttagEnd();
			}
			if (bScanEndTag)
			{
				s.m_uXmlStackPtr++;
				s.m_pastrXmlStack[s.m_uXmlStackPtr] = "SW-CPU-MEM-SEG";
				for (; ; )
				{
					s.ClearUnusedBufferBytes();
					s.ReserveAdditionalCapacity(16);
					if (s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex] != 60 || s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex + 1] != 83 || *(long*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex) + 1) - 18859016718843987L != 0L || *(long*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex) + 5) - 21673766485819472L != 0L || *(long*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex) + 9) - 23362616345559109L != 0L || *(int*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex) + 13) - 4653125 != 0 || !s.ScanCharsCheckEndAvailable(15))
					{
						break;
					}
					s.m_uCurrentTagCharIndex += 15;
					if (sw_cpu_mem_segstype.m_SW_CPU_MEM_SEG == null)
					{
						sw_cpu_mem_segstype.m_SW_CPU_MEM_SEG = new List<SW_CPU_MEM_SEGType>();
					}
					bool bScanChildEndTag;
					sw_cpu_mem_segstype.m_SW_CPU_MEM_SEG.Add(SW_CPU_MEM_SEGType.ps(s, out bScanChildEndTag));
					if (bScanChildEndTag)
					{
						s.ReserveAdditionalCapacity(17);
						if (*(int*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex)) - 3080252 != 0 || *(long*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex) + 2) - 18859016718843987L != 0L || *(long*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex) + 6) - 21673766485819472L != 0L || *(long*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex) + 10) - 23362616345559109L != 0L || *(int*)((char*)(s.m_pustrCurrentTags + s.m_uCurrentTagCharIndex) + 14) - 4653125 != 0)
						{
							s.TagMismatch("SW-CPU-MEM-SEG");
						}
						s.m_uCurrentTagCharIndex += 16;
						if (s.m_pustrCurrentTags[s.m_uCurrentTagCharIndex] == '>')
						{
							s.m_uCurrentTagCharIndex++;
						}
						else
						{
							s.ScanStarttagEndError();
						}
					}
				}
				if (sw_cpu_mem_segstype.m_SW_CPU_MEM_SEG != null)
				{
					sw_cpu_mem_segstype.m_SW_CPU_MEM_SEG.TrimExcess();
				}
				s.m_uXmlStackPtr--;
				s.ClearUnusedBufferBytes();
			}
			else
			{
				s.ClearUnusedBufferBytes();
			}
			return sw_cpu_mem_segstype;
		}

		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected List<SW_CPU_MEM_SEGType> m_SW_CPU_MEM_SEG;
	}
}
