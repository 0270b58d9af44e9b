using ValreRex.Xml.Dialects.File_VFType;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
	public class VFType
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
		protected List<object> m_Choice;
		public List<object> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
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
			if ( m_Choice != null)
			{
				foreach ( object _osi in m_Choice)
				{
					if ( _osi as MDXLL.SYSC_STRING_REFType != null)
					{
						MDXLL.SYSC_STRING_REFType _osistyped = (MDXLL.SYSC_STRING_REFType)_osi;
						_osistyped.ToXml_Internal( sbXml, "SYSC-STRING-REF");
					}
					if ( _osi as MDXLL.SYSC_REFType != null)
					{
						MDXLL.SYSC_REFType _osistyped = (MDXLL.SYSC_REFType)_osi;
						_osistyped.ToXml_Internal( sbXml, "SYSC-REF");
					}
					if ( _osi is XString)
					{
						XString _osistyped = (XString)_osi;
						sbXml.AppendEscaped( _osistyped);
					}
				}
			}
			sbXml.AppendEndTag( sTag);

		}
		public static MDXLL.VFType FromXml( string sXml)
		{
			XmlStreamWriter.Init();
			using (global::Native.XmlStreamScanner _s = new global::Native.XmlStreamScanner( sXml, "VFType", false))
			{
				bool bScanEndTag;
				return FromXml_Internal( _s, out bScanEndTag);
			}
		}
		internal static unsafe MDXLL.VFType FromXml_Internal( global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			MDXLL.VFType t = new VFType();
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
				for (;;)
				{
					string _sWS = s.Whitespace();
					object _osi = null;
					++s.recursion;
					s.xailStructName[s.recursion] = "SYSC-STRING-REF";
					s.EnsurePush(17);
					if (((char*)&s.buf[s.iPos])[0] == 0x3c && ((char*)&s.buf[s.iPos])[6] == 0x53 && ((Int64*)((char*)&s.buf[s.iPos] + 1))[0] == 0x0043005300590053 && ((Int64*)((char*)&s.buf[s.iPos] + 5))[0] == 0x005200540053002d && ((Int64*)((char*)&s.buf[s.iPos] + 9))[0] == 0x002d0047004e0049 && ((UInt32*)((char*)&s.buf[s.iPos] + 13))[0] == 0x450052 && ((char*)&s.buf[s.iPos])[15] == 0x46 && s.EndsWith(16))
					{
						s.iPos += 16;

						if ( _osi != null)
						{
							throw new XmlScanException( Error.XML_COLLECTION_VALUE_NOTFIRST, "SYSC-STRING-REF", s.sXml);
						}
						bool bScanStructEndTag;
						_osi = MDXLL.SYSC_STRING_REFType.FromXml_Internal( s, out bScanStructEndTag);

						if ( bScanStructEndTag)
						{
							s.EnsurePush(18);
							if (!(((UInt32*)&s.buf[s.iPos])[0] == 0x2f003c && ((Int64*)((char*)&s.buf[s.iPos] + 2))[0] == 0x0043005300590053 && ((Int64*)((char*)&s.buf[s.iPos] + 6))[0] == 0x005200540053002d && ((Int64*)((char*)&s.buf[s.iPos] + 10))[0] == 0x002d0047004e0049 && ((UInt32*)((char*)&s.buf[s.iPos] + 14))[0] == 0x450052 && ((char*)&s.buf[s.iPos])[16] == 0x46))
							{
								s.TagErr( "SYSC-STRING-REF");
							}

							s.iPos += 17;
							if (((char*)&s.buf[s.iPos])[0] == 0x3e)
							{
								++s.iPos;
							}
							else
							{
								s.EndTagErr();
							}
						}
					}
					--s.recursion;
					if ( _osi == null)
					{
						++s.recursion;
						s.xailStructName[s.recursion] = "SYSC-REF";
						s.EnsurePush(10);
						if (((char*)&s.buf[s.iPos])[0] == 0x3c && ((char*)&s.buf[s.iPos])[6] == 0x52 && ((Int64*)((char*)&s.buf[s.iPos] + 1))[0] == 0x0043005300590053 && ((Int64*)((char*)&s.buf[s.iPos] + 5))[0] == 0x004600450052002d && s.EndsWith(9))
						{
							s.iPos += 9;

							if ( _osi != null)
							{
								throw new XmlScanException( Error.XML_COLLECTION_VALUE_NOTFIRST, "SYSC-REF", s.sXml);
							}
							bool bScanStructEndTag;
							_osi = MDXLL.SYSC_REFType.FromXml_Internal( s, out bScanStructEndTag);

							if ( bScanStructEndTag)
							{
								s.EnsurePush(11);
								if (!(((UInt32*)&s.buf[s.iPos])[0] == 0x2f003c && ((Int64*)((char*)&s.buf[s.iPos] + 2))[0] == 0x0043005300590053 && ((Int64*)((char*)&s.buf[s.iPos] + 6))[0] == 0x004600450052002d))
								{
									s.TagErr( "SYSC-REF");
								}

								s.iPos += 10;
								if (((char*)&s.buf[s.iPos])[0] == 0x3e)
								{
									++s.iPos;
								}
								else
								{
									s.EndTagErr();
								}
							}
						}
						--s.recursion;
					}
					if ( _osi == null)
					{
						++s.recursion;
						s.xailStructName[s.recursion] = "XString";
						s.EnsurePush(1);
						if (((char*)&s.buf[s.iPos])[0] != 0x3c)
						{
							if ( _osi != null)
							{
								throw new XmlScanException( Error.XML_COLLECTION_VALUE_NOTFIRST, TEXT.TEXT_26, s.sXml);
							}
							if ( _sWS != null)
							{
								// XString value with preceding whitespace
								XString _string = s.GetStringUnescape();
								_string.s = _sWS + _string.s;
								_osi = _string;
							}
							else
							{
								_osi = s.GetStringUnescape();
							}
						}
						--s.recursion;
					}
					if ( _osi == null)
						break;
					if ( t.m_Choice == null)
					{
						t.m_Choice = new List<object>();
					}
					t.m_Choice.Add( _osi);

				}
				if ( t.m_Choice != null)
				{
					t.m_Choice.TrimExcess();
				}
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return t;
		}
	}
}
