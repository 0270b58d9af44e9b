using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	partial class SW_SYSTEMCONST_REFType {

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ModuleInit.Guard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int iSize = 5 + sTag.Length;
			iSize += 8; if (null != m_BASE) iSize += m_BASE.Length * 8;
			iSize += 8;
			iSize += 12;
			iSize += 14; if (null != m_F_ID_CLASS) iSize += m_F_ID_CLASS.Length * 8;
			iSize += 10; if (null != m_ID_REF) iSize += m_ID_REF.Length * 8;
			iSize += 5; if (null != m_S) iSize += m_S.Length * 8;
			iSize += 6; if (null != m_SI) iSize += m_SI.Length * 8;
			iSize += 5; if (null != m_T) iSize += m_T.Length * 8;
			iSize += 8; if (null != m_VIEW) iSize += m_VIEW.Length * 8;
			sbXml.Expand((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (null != (object)m_BASE)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendQuoted(m_BASE);
				sbXml.Append('\"');
			}
			if (m_DESTSpecified)
			{
				sbXml.Append(" DEST=\"");
				if (((int)m_DEST) < 1) sbXml.AppendRaw(EnumNames.DEST.Names[((int)m_DEST)]);
				sbXml.Append('\"');
			}
			if (null != (object)m_F_ID_CLASS)
			{
				sbXml.Append(" F-ID-CLASS=\"");
				sbXml.AppendQuoted(m_F_ID_CLASS);
				sbXml.Append('\"');
			}
			if (null != (object)m_ID_REF)
			{
				sbXml.Append(" ID-REF=\"");
				sbXml.AppendQuoted(m_ID_REF);
				sbXml.Append('\"');
			}
			if (null != (object)m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendQuoted(m_S);
				sbXml.Append('\"');
			}
			if (null != (object)m_SI)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendQuoted(m_SI);
				sbXml.Append('\"');
			}
			if (null != (object)m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendQuoted(m_T);
				sbXml.Append('\"');
			}
			if (null != (object)m_VIEW)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendQuoted(m_VIEW);
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			if (null != (object)m_Value) sbXml.AppendQuoted(m_Value);
			sbXml.AppendEndTag(sTag);
		}
	}
}
