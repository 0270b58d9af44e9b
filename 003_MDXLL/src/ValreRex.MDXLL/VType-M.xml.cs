using ValreRex.Xml.Dialects.File_VType_M_xml;
using System;
using System.Text;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
	public class VType
	{
		protected string m_S;
		public string S
		{
			get { return m_S; }
			set { m_S = value; }
		}
		protected string m_SI;
		public string SI
		{
			get { return m_SI; }
			set { m_SI = value; }
		}
		protected string m_T;
		public string T
		{
			get { return m_T; }
			set { m_T = value; }
		}
		protected string m_VIEW;
		public string VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}
		protected string m_Value;
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public void ToXml( XmlStreamWriter sbXml, string sTag)
		{
			XmlStreamWriter.Init();
			ToXml_Internal( sbXml, sTag);
			sbXml.Append( '\r', '\n');

		}
		internal unsafe void ToXml_Internal( XmlStreamWriter sbXml, string sTag)
		{

			// Calculate an estimated size for sbXml buffer then Create or Resize.
			int _iSize = 5 + sTag.Length + 5 + (m_S == null? 0 : m_S.Length * 8) + 6 + (m_SI == null? 0 : m_SI.Length * 8) + 5 + (m_T == null? 0 : m_T.Length * 8) + 8 + (m_VIEW == null? 0 : m_VIEW.Length * 8);
			sbXml.EnsureMore( Convert.ToUInt32(_iSize));

			sbXml.Append( '<');
			sbXml.Append( sTag);
			if ( m_S != null)
			{
				sbXml.Append( " S=\"");
				sbXml.AppendEscaped( m_S);
				sbXml.Append( '"');
			}
			if ( m_SI != null)
			{
				sbXml.Append( " SI=\"");
				sbXml.AppendEscaped( m_SI);
				sbXml.Append( '"');
			}
			if ( m_T != null)
			{
				sbXml.Append( " T=\"");
				sbXml.AppendEscaped( m_T);
				sbXml.Append( '"');
			}
			if ( m_VIEW != null)
			{
				sbXml.Append( " VIEW=\"");
				sbXml.AppendEscaped( m_VIEW);
				sbXml.Append( '"');
			}
			sbXml.Append( '>');
			if ( m_Value != null)
			{
				sbXml.AppendEscaped( m_Value);
			}
			sbXml.AppendEndTag( sTag);

		}
		public static MDXLL.VType FromXml( string sXml)
		{
			XmlStreamWriter.Init();
			using (global::Native.XmlStreamScanner _s = new global::Native.XmlStreamScanner( sXml, "VType", false))
			{
				bool bScanEndTag;
				return FromXml_Internal( _s, out bScanEndTag);
			}
		}
		internal static unsafe MDXLL.VType FromXml_Internal( global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			MDXLL.VType t = new VType();
			bool bS = false;
			bool bSI = false;
			bool bT = false;
			bool bVIEW = false;

			for (;;)
			{
				s.SkipWhitespace();
				s.EnsurePush( 5);
				s.Tag = "S";
				if (((UInt32*)&s.buf[s.iPos])[0] == 0x3d0053)
				{
					s.iPos += 2;

					if ( bS)
					{
						throw new XmlScanException( Error.XML_VALUE_OVERDEFINED, "S", s.sXml);
					}
					t.m_S = s.GetAttributeValue();
					bS = true;
				}
				else
				{
					s.Tag = "SI";
					if (((UInt32*)&s.buf[s.iPos])[0] == 0x490053 && ((char*)&s.buf[s.iPos])[2] == 0x3d)
					{
						s.iPos += 3;

						if ( bSI)
						{
							throw new XmlScanException( Error.XML_VALUE_OVERDEFINED, "SI", s.sXml);
						}
						t.m_SI = s.GetAttributeValue();
						bSI = true;
					}
					else
					{
						s.Tag = "T";
						if (((UInt32*)&s.buf[s.iPos])[0] == 0x3d0054)
						{
							s.iPos += 2;

							if ( bT)
							{
								throw new XmlScanException( Error.XML_VALUE_OVERDEFINED, "T", s.sXml);
							}
							t.m_T = s.GetAttributeValue();
							bT = true;
						}
						else
						{
							s.Tag = "VIEW";
							if (((char*)&s.buf[s.iPos])[0] == 0x56 && ((Int64*)&s.buf[s.iPos])[0] == 0x0057004500490056 && ((char*)&s.buf[s.iPos])[4] == 0x3d)
							{
								s.iPos += 5;

								if ( bVIEW)
								{
									throw new XmlScanException( Error.XML_VALUE_OVERDEFINED, "VIEW", s.sXml);
								}
								t.m_VIEW = s.GetAttributeValue();
								bVIEW = true;
							}
							else
							{
								if (((char*)&s.buf[s.iPos])[0] == 0x3e || ((char*)&s.buf[s.iPos])[0] == 0x2f && ((char*)&s.buf[s.iPos])[1] == 0x3e)
								{
									break;
								}
								s.SkipAttribute();
							}
						}
					}
				}
			}
			s.Tag = null;
			bScanEndTag = true;
			if (((char*)&s.buf[s.iPos])[0] == 0x3e)
			{
				++s.iPos;
			}
			else
			{
				bScanEndTag = s.EndTag();
			}

			if ( bScanEndTag)
			{
				string _sWS = s.Whitespace();
				t.m_Value = _sWS + s.GetString();
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return t;
		}
	}
}
