using XmlUtf16LittleEndianScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP_TOType;
using System.Diagnostics;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
	public class SW_RECORD_LAYOUT_GROUP_TOType
	{
		protected string m_S;
		public string S { get {return m_S;} set {m_S=value;} }
		protected string m_SI;
		public string SI { get {return m_SI;} set {m_SI=value;} }
		protected string m_T;
		public string T { get {return m_T;} set {m_T=value;} }
		protected string m_VIEW;
		public string VIEW { get {return m_VIEW;} set {m_VIEW=value;} }
		protected string m_Value;
		public string Value { get {return m_Value;} set {m_Value=value;} }
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Debug.Assert(sbXml.EncodingName == XmlHelper.EncodingName);
			ToXmlsz(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		internal void ToXmlsz(XmlStreamWriter sbXml, string sTag)
		{
			int maxlength = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length*8 : 0) + 6 + (this.m_SI != null ? this.m_SI.Length*8 : 0) + 5 + (this.m_T != null ? this.m_T.Length*8 : 0) + 8 + (this.m_VIEW != null ? this.m_VIEW.Length*8 : 0);
			sbXml.NeedSpace((uint)maxlength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncoded(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_SI != null)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendEncoded(this.m_SI);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncoded(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_VIEW != null)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendEncoded(this.m_VIEW);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (this.m_Value != null)
			{
				sbXml.AppendEncoded(this.m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		public static SW_RECORD_LAYOUT_GROUP_TOType FromXml(string sXml)
		{
			Debug.Assert(XmlHelper.IsUtf16LittleEndian);
			using (XmlUtf16LittleEndianScanner sc = new XmlUtf16LittleEndianScanner(sXml, "SW-RECORD-LAYOUT-GROUP-TOType", false))
			{
				bool bScanEndTag;
				return SW_RECORD_LAYOUT_GROUP_TOType.FromXmlta(sc, out bScanEndTag);
			}
		}
		internal static SW_RECORD_LAYOUT_GROUP_TOType FromXmlta(XmlUtf16LittleEndianScanner sc, out bool bScanEndTag)
		{
			unsafe 
			{
				SW_RECORD_LAYOUT_GROUP_TOType value = new SW_RECORD_LAYOUT_GROUP_TOType();
				bool has_S = false;
				bool has_SI = false;
				bool has_T = false;
				bool has_VIEW = false;
				while (true)
				{
					sc.SkipWhiteSpace();
					sc.NeedCharsWithUnsafeFastScan(5);
					sc.fieldname = "S";
					if (*(uint*)((byte*)sc.pb + (uint)sc.pos*2) == (uint)3997779L)
					{
						sc.pos += 2;
						if (has_S)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "S", sc.err);
						}
						value.m_S = sc.ScanAttributeValue();
						has_S = true;
						continue;
					}
					sc.fieldname = "SI";
					if (*(uint*)((byte*)sc.pb + (uint)sc.pos*2) == (uint)4784211L && *(ushort*)((byte*)sc.pb + (uint)(sc.pos+2)*2) == (uint)'=')
					{
						sc.pos += 3;
						if (has_SI)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "SI", sc.err);
						}
						value.m_SI = sc.ScanAttributeValue();
						has_SI = true;
						continue;
					}
					sc.fieldname = "T";
					if (*(uint*)((byte*)sc.pb + (uint)sc.pos*2) == (uint)3997780L)
					{
						sc.pos += 2;
						if (has_T)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", sc.err);
						}
						value.m_T = sc.ScanAttributeValue();
						has_T = true;
						continue;
					}
					sc.fieldname = "VIEW";
					if (*(ushort*)((byte*)sc.pb + (uint)sc.pos*2) == (uint)'V' && ((*(long*)((byte*)sc.pb + (uint)sc.pos*2) ^ (long)0x57004500490056L) | (*(ushort*)((byte*)sc.pb + (uint)(sc.pos+4)*2)-'=')) == 0L)
					{
						sc.pos += 5;
						if (has_VIEW)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "VIEW", sc.err);
						}
						value.m_VIEW = sc.ScanAttributeValue();
						has_VIEW = true;
						continue;
					}
					if (*(ushort*)((byte*)sc.pb + (uint)sc.pos*2) == (uint)'>')
						break;
					if (*(ushort*)((byte*)sc.pb + (uint)sc.pos*2) == (uint)'/' && *(ushort*)((byte*)sc.pb + (uint)(sc.pos+1)*2) == (uint)'>')
						break;
					sc.SkipAttributeName();
				}
				sc.fieldname = null;
				bScanEndTag = true;
				if (*(ushort*)((byte*)sc.pb + (uint)sc.pos*2) == (uint)'>')
				{
					sc.pos++;
				}
				else
				{
					bScanEndTag = sc.ScanEmptyElementEnd();
				}
				if (bScanEndTag)
				{
					string t = sc.ScanContent();
					value.m_Value = t + sc.ScanEndTag();
					sc.SkipWhiteSpace();
				}
				else
				{
					sc.SkipWhiteSpace();
				}
				return value;
			}
		}
	}
}
