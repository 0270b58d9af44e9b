using ValreRex.Xml.Dialects.File_MDXLL;
namespace ValreRex.MDXLL
{
	public class VTType
	{
		protected string m_S;

		protected string m_SI;

		protected string m_T;

		protected string m_VIEW;

		protected string m_xml_space;

		protected string m_Value;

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

		public string xml_space
		{
			get
			{
				return m_xml_space;
			}
			set
			{
				m_xml_space = value;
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

		public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::XmlRuntime.SerializerContext.Instance.EnsureInitialized();
			WriteXml(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void WriteXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 6 + ((m_SI != null) ? (m_SI.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_VIEW != null) ? (m_VIEW.Length * 8) : 0) + 13 + ((m_xml_space != null) ? (m_xml_space.Length * 8) : 0);
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_SI != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
				sbXml.__n3a49d911419a67196df561c9(m_SI);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_VIEW != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
				sbXml.__n3a49d911419a67196df561c9(m_VIEW);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_xml_space != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xml:space=\"");
				sbXml.__n3a49d911419a67196df561c9(m_xml_space);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static VTType FromXml(string sXml)
		{
			global::XmlRuntime.SerializerContext.Instance.EnsureInitialized();
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "VTType", false))
			{
				bool bScanEndTag;
				return ReadXml(reader, out bScanEndTag);
			}
		}

		internal unsafe static VTType ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			VTType result = new VTType();
			bool hasS = false;
			bool hasSI = false;
			bool hasT = false;
			bool hasVIEW = false;
			bool hasXmlSpace = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(10u);
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*(int*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997779)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (!hasS)
					{
						result.m_S = s.__n895a7a184db74916e849a5ff();
						hasS = true;
						continue;
					}
					throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
				}
				s.__n24ab43d3dfc57203cd8291af = "SI";
				if (*(int*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 4784211 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2u)) == 61)
				{
					s.__nfbf985a0b409cfd823ca7453 += 3u;
					if (!hasSI)
					{
						result.m_SI = s.__n895a7a184db74916e849a5ff();
						hasSI = true;
						continue;
					}
					throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "SI", s.__nc56c8504fd170a4b9af90909);
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(int*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 3997780)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (!hasT)
					{
						result.m_T = s.__n895a7a184db74916e849a5ff();
						hasT = true;
						continue;
					}
					throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
				}
				s.__n24ab43d3dfc57203cd8291af = "VIEW";
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 86 && (((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 24488619331354710L) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2u)) - 61)) == 0L))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (!hasVIEW)
					{
						result.m_VIEW = s.__n895a7a184db74916e849a5ff();
						hasVIEW = true;
						continue;
					}
					throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "VIEW", s.__nc56c8504fd170a4b9af90909);
				}
				s.__n24ab43d3dfc57203cd8291af = "xml:space";
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 120 && (((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2)) - 16326012512829560L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2u)) - 27866439313522803L) | (*(int*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 8) * 2u)) - 3997797)) == 0L))
				{
					s.__nfbf985a0b409cfd823ca7453 += 10u;
					if (!hasXmlSpace)
					{
						result.m_xml_space = s.__n895a7a184db74916e849a5ff();
						hasXmlSpace = true;
						continue;
					}
					throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "xml:space", s.__nc56c8504fd170a4b9af90909);
				}
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62 || (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 47 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2u)) == 62))
				{
					break;
				}
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string text = s.__n07a82d4871b7af9b64a27f37();
				result.m_Value = text + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
	public static class MDXRoot
	{
		public static MSRSW LoadFromFile(string sPathName)
		{
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sPathName, "MSRSW"))
			{
				bool bScanEndTag;
				MSRSW root = MSRSW.hz(reader, out bScanEndTag);
				if (bScanEndTag)
				{
					reader.__na1175cd06f56bc240511edd3("MSRSW");
				}
				return root;
			}
		}

		public static void WriteToFile(MSRSW root, string sPathName, global::ValreRex.Xml.Helper.Encoding encoding)
		{
			using (global::ValreRex.Xml.Helper.XmlStreamWriter xmlStreamWriter = global::ValreRex.Xml.Helper.XmlStreamWriter.CreateXmlWriter(sPathName, encoding))
			{
				root.ToXml(xmlStreamWriter, "MSRSW");
			}
		}

		public static void WriteToFile(MSRSW root, global::System.IO.Stream stream, global::ValreRex.Xml.Helper.Encoding encoding)
		{
			using (global::ValreRex.Xml.Helper.XmlStreamWriter xmlStreamWriter = global::ValreRex.Xml.Helper.XmlStreamWriter.CreateXmlWriter(stream, encoding))
			{
				root.ToXml(xmlStreamWriter, "MSRSW");
			}
		}
	}
	public enum BINDING_TIME
	{
		CODE_GENERATION_TIME,
		LINK_TIME,
		PRE_COMPILE_TIME,
		SYSTEM_DESIGN_TIME
	}
	public enum DEST
	{
		SW_BASE_TYPE
	}
	public enum FLOAT
	{
		FLOAT,
		NO_FLOAT
	}
	public enum INTERVAL_TYPE
	{
		OPEN,
		CLOSED,
		INFINITE
	}
	public enum INVERT
	{
		INVERT,
		NO_INVERT
	}
	public enum KEEP_WITH_PREVIOUS
	{
		KEEP,
		NO_KEEP
	}
	public enum NAMETYPE
	{
		ENTITY,
		ELEMENT
	}
	public enum PGWIDE
	{
		PGWIDE,
		NO_PGWIDE
	}
	public enum ROOT
	{
		ROOT,
		NO_ROOT
	}
	public enum TYPE
	{
		MOST_SIGNIFICANT_BYTE_FIRST,
		MOST_SIGNIFICANT_BYTE_LAST
	}
	public enum VALIDITY
	{
		NOT_AVAILABLE,
		NOT_DEFINED,
		NOT_VALID,
		VALID
	}
}
namespace XmlRuntime
{
	internal class SerializerContext : global::__na5509dafb1a7cee5d4d714d7.__n6860447457668e4231cd352b
	{
		private static SerializerContext instance;

		public static SerializerContext Instance
		{
			get
			{
				return instance;
			}
		}

		static SerializerContext()
		{
			instance = new SerializerContext();
		}

		private SerializerContext()
		{
		}

		public void EnsureInitialized()
		{
		}
	}
}
