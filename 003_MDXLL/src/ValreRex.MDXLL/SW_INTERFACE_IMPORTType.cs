using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_INTERFACE_IMPORTType;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class SW_INTERFACE_IMPORTType
	{
		protected string				m_S;			

		public string S
		{
			get { return m_S; }
			set { m_S = value; }
		}

		protected string				m_SI;			

		public string SI
		{
			get { return m_SI; }
			set { m_SI = value; }
		}

		protected string				m_T;			

		public string T
		{
			get { return m_T; }
			set { m_T = value; }
		}

		protected string				m_VIEW;			

		public string VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}

		protected SW_SYSCONDType				m_SW_SYSCOND;			

		public SW_SYSCONDType SW_SYSCOND
		{
			get { return m_SW_SYSCOND; }
			set { m_SW_SYSCOND = value; }
		}

		protected SW_FEATURE_ELEMENTSType				m_SW_FEATURE_ELEMENTS;			

		public SW_FEATURE_ELEMENTSType SW_FEATURE_ELEMENTS
		{
			get { return m_SW_FEATURE_ELEMENTS; }
			set { m_SW_FEATURE_ELEMENTS = value; }
		}

		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			Licensing.TouchLicense();

			ToXmlImpl( sbXml, sTag );

			sbXml.Append( '\r', '\n' );
		}

		internal void ToXmlImpl( XmlStreamWriter sbXml, string sTag )
		{
			int	nEstLen = 5 + sTag.Length + 5 +
				(m_S?.Length ?? 0) * 8 +
				6 +
				(m_SI?.Length ?? 0) * 8 +
				5 +
				(m_T?.Length ?? 0) * 8 +
				8 +
				(m_VIEW?.Length ?? 0) * 8 +
				0;


			sbXml.EnsureIncrement( (uint)nEstLen );

			sbXml.Append( '<' );
			sbXml.Append( sTag );

			if ( m_S != null )
			{
				sbXml.Append( " S=\"" );
				sbXml.AppendEscaped( m_S );
				sbXml.Append( '"' );
			}

			if ( m_SI != null )
			{
				sbXml.Append( " SI=\"" );
				sbXml.AppendEscaped( m_SI );
				sbXml.Append( '"' );
			}

			if ( m_T != null )
			{
				sbXml.Append( " T=\"" );
				sbXml.AppendEscaped( m_T );
				sbXml.Append( '"' );
			}

			if ( m_VIEW != null )
			{
				sbXml.Append( " VIEW=\"" );
				sbXml.AppendEscaped( m_VIEW );
				sbXml.Append( '"' );
			}

			sbXml.Append( '>', '\r', '\n' );

			if ( m_SW_SYSCOND != null )
			{
				m_SW_SYSCOND.ToXml( sbXml, "SW-SYSCOND" );
			}

			if ( m_SW_FEATURE_ELEMENTS != null )
			{
				m_SW_FEATURE_ELEMENTS.ToXml( sbXml, "SW-FEATURE-ELEMENTS" );
			}

			sbXml.EndTag( sTag );
		}

		public static SW_INTERFACE_IMPORTType FromXml( string sXml )
		{
			Licensing.TouchLicense();

			using ( XmlScanner s = new XmlScanner( sXml, "SW-INTERFACE-IMPORTType", false ) )
			{
				bool	    bScanEnd;

				return FromXmlImpl( s, out bScanEnd );
			}
		}

		internal static unsafe SW_INTERFACE_IMPORTType FromXmlImpl( XmlScanner s, out bool bScanEndTag )
		{
			SW_INTERFACE_IMPORTType	result = new SW_INTERFACE_IMPORTType();

			bool	bScanS = false;
			bool	bScanSI = false;
			bool	bScanT = false;
			bool	bScanVIEW = false;

			while ( true )
			{
				s.EatWhiteSpaces();

				s.EnsureInsideBuffer( 5 );

				s.sScanningAttribute = "S";

				if ( *((uint*)( s.pucContent + s.uiCurPos*2 )) == ((((uint)'=')<<16))+((uint)'S') )
				{
					s.uiCurPos += 2;

					if ( bScanS )
					{
						throw new XmlScanException( Error.XmlMultipleAttWithNSame, "S", s.xml );
					}

					result.m_S = s.ScanHigherAttValue();

					bScanS = true;
				}
				else
				{
				s.sScanningAttribute = "SI";

				if ( ( *((uint*)( s.pucContent + s.uiCurPos*2 )) == ((((uint)'I')<<16))+((uint)'S') ) && *((ushort*)( s.pucContent + (s.uiCurPos+2)*2 )) == '=' )
				{
					s.uiCurPos += 3;

					if ( bScanSI )
					{
						throw new XmlScanException( Error.XmlMultipleAttWithNSame, "SI", s.xml );
					}

					result.m_SI = s.ScanHigherAttValue();

					bScanSI = true;
				}
				else
				{
				s.sScanningAttribute = "T";

				if ( *((uint*)( s.pucContent + s.uiCurPos*2 )) == ((((uint)'=')<<16))+((uint)'T') )
				{
					s.uiCurPos += 2;

					if ( bScanT )
					{
						throw new XmlScanException( Error.XmlMultipleAttWithNSame, "T", s.xml );
					}

					result.m_T = s.ScanHigherAttValue();

					bScanT = true;
				}
				else
				{
				s.sScanningAttribute = "VIEW";

				if ( *((ushort*)( s.pucContent + s.uiCurPos*2 )) == 'V' && ( *((ulong*)( s.pucContent + s.uiCurPos*2 )) ^ ((((((((ulong)'W')<<16)+((ulong)'E'))<<16)+((ulong)'I'))<<16)+((ulong)'V')) ) == 0 && *((ushort*)( s.pucContent + (s.uiCurPos+4)*2 )) == '=' )
				{
					s.uiCurPos += 5;

					if ( bScanVIEW )
					{
						throw new XmlScanException( Error.XmlMultipleAttWithNSame, "VIEW", s.xml );
					}

					result.m_VIEW = s.ScanHigherAttValue();

					bScanVIEW = true;
				}
				else
				{
					if ( *((ushort*)( s.pucContent + s.uiCurPos*2 )) == '>' || ( *((ushort*)( s.pucContent + s.uiCurPos*2 )) == '/' && *((ushort*)( s.pucContent + (s.uiCurPos+1)*2 )) == '>' ) )
					{
						break;
					}

					s.GetIllegalCharacterOnXmlError();
				}
				}
				}
				}
			}

			s.sScanningAttribute = null;

			bScanEndTag = true;

			if ( *((ushort*)( s.pucContent + s.uiCurPos*2 )) == '>' )
			{
				s.uiCurPos++;
			}
			else
			{
				bScanEndTag = s.ParseClosure();
			}

			if ( bScanEndTag )
			{
				s.EatWhiteSpaces();

				s.uiStackPos++;
				s.ptszStackTheTag[s.uiStackPos] = "SW-SYSCOND";
				s.EnsureInsideBuffer( 12 );

				if ( *((ushort*)( s.pucContent + s.uiCurPos*2 )) == '<' && *((ushort*)( s.pucContent + (s.uiCurPos+4)*2 )) == 'S' && ( ( *((ulong*)( s.pucContent + (s.uiCurPos+1)*2 )) ^ ((((((((ulong)'S')<<16)+((ulong)'-'))<<16)+((ulong)'W'))<<16)+((ulong)'S')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+5)*2 )) ^ ((((((((ulong)'O')<<16)+((ulong)'C'))<<16)+((ulong)'S'))<<16)+((ulong)'Y')) ) | ( *((uint*)( s.pucContent + (s.uiCurPos+9)*2 )) ^ ((((uint)'D')<<16)+((uint)'N')) ) ) == 0 && s.EnsureOneMoreChar( 11 ) )
				{
					s.uiCurPos += 11;

					bool	bInnerScanEndTag;

					result.m_SW_SYSCOND = SW_SYSCONDType.FromXmlImpl( s, out bInnerScanEndTag );

					if ( bInnerScanEndTag )
					{
						s.EnsureInsideBuffer( 13 );

						if ( ( ( *((uint*)( s.pucContent + s.uiCurPos*2 )) ^ ((((uint)'/')<<16)+((uint)'<')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+2)*2 )) ^ ((((((((ulong)'S')<<16)+((ulong)'-'))<<16)+((ulong)'W'))<<16)+((ulong)'S')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+6)*2 )) ^ ((((((((ulong)'O')<<16)+((ulong)'C'))<<16)+((ulong)'S'))<<16)+((ulong)'Y')) ) | ( *((uint*)( s.pucContent + (s.uiCurPos+10)*2 )) ^ ((((uint)'D')<<16)+((uint)'N')) ) ) != 0 )
						{
							s.EndTagIs( "SW-SYSCOND" );
						}

						s.uiCurPos += 12;

						if ( *((ushort*)( s.pucContent + s.uiCurPos*2 )) == '>' )
						{
							s.uiCurPos++;
						}
						else
						{
							s.ScanEndTagClosure();
						}
					}
				}

				s.uiStackPos--;
				s.EatWhiteSpaces();

				s.uiStackPos++;
				s.ptszStackTheTag[s.uiStackPos] = "SW-FEATURE-ELEMENTS";
				s.EnsureInsideBuffer( 21 );

				if ( *((ushort*)( s.pucContent + s.uiCurPos*2 )) == '<' && *((ushort*)( s.pucContent + (s.uiCurPos+4)*2 )) == 'F' && ( ( *((ulong*)( s.pucContent + (s.uiCurPos+1)*2 )) ^ ((((((((ulong)'F')<<16)+((ulong)'-'))<<16)+((ulong)'W'))<<16)+((ulong)'S')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+5)*2 )) ^ ((((((((ulong)'U')<<16)+((ulong)'T'))<<16)+((ulong)'A'))<<16)+((ulong)'E')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+9)*2 )) ^ ((((((((ulong)'E')<<16)+((ulong)'-'))<<16)+((ulong)'E'))<<16)+((ulong)'R')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+13)*2 )) ^ ((((((((ulong)'E')<<16)+((ulong)'M'))<<16)+((ulong)'E'))<<16)+((ulong)'L')) ) | ( *((uint*)( s.pucContent + (s.uiCurPos+17)*2 )) ^ ((((uint)'T')<<16)+((uint)'N')) ) | ( *((ushort*)( s.pucContent + (s.uiCurPos+19)*2 )) ^ ((uint)'S') ) ) == 0 && s.EnsureOneMoreChar( 20 ) )
				{
					s.uiCurPos += 20;

					bool	bInnerScanEndTag;

					result.m_SW_FEATURE_ELEMENTS = SW_FEATURE_ELEMENTSType.FromXmlImpl( s, out bInnerScanEndTag );

					if ( bInnerScanEndTag )
					{
						s.EnsureInsideBuffer( 22 );

						if ( ( ( *((uint*)( s.pucContent + s.uiCurPos*2 )) ^ ((((uint)'/')<<16)+((uint)'<')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+2)*2 )) ^ ((((((((ulong)'F')<<16)+((ulong)'-'))<<16)+((ulong)'W'))<<16)+((ulong)'S')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+6)*2 )) ^ ((((((((ulong)'U')<<16)+((ulong)'T'))<<16)+((ulong)'A'))<<16)+((ulong)'E')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+10)*2 )) ^ ((((((((ulong)'E')<<16)+((ulong)'-'))<<16)+((ulong)'E'))<<16)+((ulong)'R')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+14)*2 )) ^ ((((((((ulong)'E')<<16)+((ulong)'M'))<<16)+((ulong)'E'))<<16)+((ulong)'L')) ) | ( *((uint*)( s.pucContent + (s.uiCurPos+18)*2 )) ^ ((((uint)'T')<<16)+((uint)'N')) ) | ( *((ushort*)( s.pucContent + (s.uiCurPos+20)*2 )) ^ ((uint)'S') ) ) != 0 )
						{
							s.EndTagIs( "SW-FEATURE-ELEMENTS" );
						}

						s.uiCurPos += 21;

						if ( *((ushort*)( s.pucContent + s.uiCurPos*2 )) == '>' )
						{
							s.uiCurPos++;
						}
						else
						{
							s.ScanEndTagClosure();
						}
					}
				}

				s.uiStackPos--;
				s.EatWhiteSpaces();
			}
			else
			{
				s.EatWhiteSpaces();
			}

			return result;
		}
	}

	public class SW_INTERFACE_IMPORTSType
	{
		protected string				m_S;			

		public string S
		{
			get { return m_S; }
			set { m_S = value; }
		}

		protected string				m_SI;			

		public string SI
		{
			get { return m_SI; }
			set { m_SI = value; }
		}

		protected string				m_T;			

		public string T
		{
			get { return m_T; }
			set { m_T = value; }
		}

		protected string				m_VIEW;			

		public string VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}

		protected List<SW_INTERFACE_IMPORTType>				m_SW_INTERFACE_IMPORT;			

		public List<SW_INTERFACE_IMPORTType> SW_INTERFACE_IMPORT
		{
			get { return m_SW_INTERFACE_IMPORT; }
			set { m_SW_INTERFACE_IMPORT = value; }
		}

		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			Licensing.TouchLicense();

			ToXmlImpl( sbXml, sTag );

			sbXml.Append( '\r', '\n' );
		}

		internal void ToXmlImpl( XmlStreamWriter sbXml, string sTag )
		{
			int	nEstLen = 5 + sTag.Length + 5 +
				(m_S?.Length ?? 0) * 8 +
				6 +
				(m_SI?.Length ?? 0) * 8 +
				5 +
				(m_T?.Length ?? 0) * 8 +
				8 +
				(m_VIEW?.Length ?? 0) * 8 +
				0;


			sbXml.EnsureIncrement( (uint)nEstLen );

			sbXml.Append( '<' );
			sbXml.Append( sTag );

			if ( m_S != null )
			{
				sbXml.Append( " S=\"" );
				sbXml.AppendEscaped( m_S );
				sbXml.Append( '"' );
			}

			if ( m_SI != null )
			{
				sbXml.Append( " SI=\"" );
				sbXml.AppendEscaped( m_SI );
				sbXml.Append( '"' );
			}

			if ( m_T != null )
			{
				sbXml.Append( " T=\"" );
				sbXml.AppendEscaped( m_T );
				sbXml.Append( '"' );
			}

			if ( m_VIEW != null )
			{
				sbXml.Append( " VIEW=\"" );
				sbXml.AppendEscaped( m_VIEW );
				sbXml.Append( '"' );
			}

			sbXml.Append( '>', '\r', '\n' );

			if ( m_SW_INTERFACE_IMPORT != null )
			{
				foreach ( var sw_interface_import in m_SW_INTERFACE_IMPORT )
				{
					if ( sw_interface_import != null )
					{
						sw_interface_import.ToXml( sbXml, "SW-INTERFACE-IMPORT" );
					}
				}
			}

			sbXml.EndTag( sTag );
		}

		public static SW_INTERFACE_IMPORTSType FromXml( string sXml )
		{
			Licensing.TouchLicense();

			using ( XmlScanner s = new XmlScanner( sXml, "SW-INTERFACE-IMPORTSType", false ) )
			{
				bool	    bScanEnd;

				return FromXmlImpl( s, out bScanEnd );
			}
		}

		internal static unsafe SW_INTERFACE_IMPORTSType FromXmlImpl( XmlScanner s, out bool bScanEndTag )
		{
			SW_INTERFACE_IMPORTSType	result = new SW_INTERFACE_IMPORTSType();

			bool	bScanS = false;
			bool	bScanSI = false;
			bool	bScanT = false;
			bool	bScanVIEW = false;

			while ( true )
			{
				s.EatWhiteSpaces();

				s.EnsureInsideBuffer( 5 );

				s.sScanningAttribute = "S";

				if ( *((uint*)( s.pucContent + s.uiCurPos*2 )) == ((((uint)'=')<<16))+((uint)'S') )
				{
					s.uiCurPos += 2;

					if ( bScanS )
					{
						throw new XmlScanException( Error.XmlMultipleAttWithNSame, "S", s.xml );
					}

					result.m_S = s.ScanHigherAttValue();

					bScanS = true;
				}
				else
				{
				s.sScanningAttribute = "SI";

				if ( ( *((uint*)( s.pucContent + s.uiCurPos*2 )) == ((((uint)'I')<<16))+((uint)'S') ) && *((ushort*)( s.pucContent + (s.uiCurPos+2)*2 )) == '=' )
				{
					s.uiCurPos += 3;

					if ( bScanSI )
					{
						throw new XmlScanException( Error.XmlMultipleAttWithNSame, "SI", s.xml );
					}

					result.m_SI = s.ScanHigherAttValue();

					bScanSI = true;
				}
				else
				{
				s.sScanningAttribute = "T";

				if ( *((uint*)( s.pucContent + s.uiCurPos*2 )) == ((((uint)'=')<<16))+((uint)'T') )
				{
					s.uiCurPos += 2;

					if ( bScanT )
					{
						throw new XmlScanException( Error.XmlMultipleAttWithNSame, "T", s.xml );
					}

					result.m_T = s.ScanHigherAttValue();

					bScanT = true;
				}
				else
				{
				s.sScanningAttribute = "VIEW";

				if ( *((ushort*)( s.pucContent + s.uiCurPos*2 )) == 'V' && ( *((ulong*)( s.pucContent + s.uiCurPos*2 )) ^ ((((((((ulong)'W')<<16)+((ulong)'E'))<<16)+((ulong)'I'))<<16)+((ulong)'V')) ) == 0 && *((ushort*)( s.pucContent + (s.uiCurPos+4)*2 )) == '=' )
				{
					s.uiCurPos += 5;

					if ( bScanVIEW )
					{
						throw new XmlScanException( Error.XmlMultipleAttWithNSame, "VIEW", s.xml );
					}

					result.m_VIEW = s.ScanHigherAttValue();

					bScanVIEW = true;
				}
				else
				{
					if ( *((ushort*)( s.pucContent + s.uiCurPos*2 )) == '>' || ( *((ushort*)( s.pucContent + s.uiCurPos*2 )) == '/' && *((ushort*)( s.pucContent + (s.uiCurPos+1)*2 )) == '>' ) )
					{
						break;
					}

					s.GetIllegalCharacterOnXmlError();
				}
				}
				}
				}
			}

			s.sScanningAttribute = null;

			bScanEndTag = true;

			if ( *((ushort*)( s.pucContent + s.uiCurPos*2 )) == '>' )
			{
				s.uiCurPos++;
			}
			else
			{
				bScanEndTag = s.ParseClosure();
			}

			if ( bScanEndTag )
			{
				s.uiStackPos++;
				s.ptszStackTheTag[s.uiStackPos] = "SW-INTERFACE-IMPORT";

				while ( true )
				{
					s.EatWhiteSpaces();

					s.EnsureInsideBuffer( 21 );

					if (
						!( *((ushort*)( s.pucContent + s.uiCurPos*2 )) == '<' && *((ushort*)( s.pucContent + (s.uiCurPos+1)*2 )) == 'S' && ( ( *((ulong*)( s.pucContent + (s.uiCurPos+1)*2 )) ^ ((((((((ulong)'I')<<16)+((ulong)'-'))<<16)+((ulong)'W'))<<16)+((ulong)'S')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+5)*2 )) ^ ((((((((ulong)'R')<<16)+((ulong)'E'))<<16)+((ulong)'T'))<<16)+((ulong)'N')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+9)*2 )) ^ ((((((((ulong)'E')<<16)+((ulong)'C'))<<16)+((ulong)'A'))<<16)+((ulong)'F')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+13)*2 )) ^ ((((((((ulong)'P')<<16)+((ulong)'M'))<<16)+((ulong)'I'))<<16)+((ulong)'-')) ) | ( *((uint*)( s.pucContent + (s.uiCurPos+17)*2 )) ^ ((((uint)'R')<<16)+((uint)'O')) ) | ( *((ushort*)( s.pucContent + (s.uiCurPos+19)*2 )) ^ ((uint)'T') ) ) == 0 && s.EnsureOneMoreChar( 20 ) )
					)
					{
						break;
					}

					s.uiCurPos += 20;

					if ( result.m_SW_INTERFACE_IMPORT == null )
					{
						result.m_SW_INTERFACE_IMPORT = new List<SW_INTERFACE_IMPORTType>();
					}

					bool	bInnerScanEndTag;

					result.m_SW_INTERFACE_IMPORT.Add( SW_INTERFACE_IMPORTType.FromXmlImpl( s, out bInnerScanEndTag ) );

					if ( bInnerScanEndTag )
					{
						s.EnsureInsideBuffer( 22 );

						if ( ( ( *((uint*)( s.pucContent + s.uiCurPos*2 )) ^ ((((uint)'/')<<16)+((uint)'<')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+2)*2 )) ^ ((((((((ulong)'I')<<16)+((ulong)'-'))<<16)+((ulong)'W'))<<16)+((ulong)'S')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+6)*2 )) ^ ((((((((ulong)'R')<<16)+((ulong)'E'))<<16)+((ulong)'T'))<<16)+((ulong)'N')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+10)*2 )) ^ ((((((((ulong)'E')<<16)+((ulong)'C'))<<16)+((ulong)'A'))<<16)+((ulong)'F')) ) | ( *((ulong*)( s.pucContent + (s.uiCurPos+14)*2 )) ^ ((((((((ulong)'P')<<16)+((ulong)'M'))<<16)+((ulong)'I'))<<16)+((ulong)'-')) ) | ( *((uint*)( s.pucContent + (s.uiCurPos+18)*2 )) ^ ((((uint)'R')<<16)+((uint)'O')) ) | ( *((ushort*)( s.pucContent + (s.uiCurPos+20)*2 )) ^ ((uint)'T') ) ) != 0 )
						{
							s.EndTagIs( "SW-INTERFACE-IMPORT" );
						}

						s.uiCurPos += 21;

						if ( *((ushort*)( s.pucContent + s.uiCurPos*2 )) == '>' )
						{
							s.uiCurPos++;
						}
						else
						{
							s.ScanEndTagClosure();
						}
					}
				}

				if ( result.m_SW_INTERFACE_IMPORT != null )
				{
					result.m_SW_INTERFACE_IMPORT.TrimExcess();
				}

				s.uiStackPos--;
				s.EatWhiteSpaces();
			}
			else
			{
				s.EatWhiteSpaces();
			}

			return result;
		}
	}
}
