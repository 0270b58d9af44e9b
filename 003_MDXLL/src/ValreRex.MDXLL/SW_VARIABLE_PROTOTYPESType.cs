using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VARIABLE_PROTOTYPESType;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	/*===============================================
	 *	Class: SW_VARIABLE_PROTOTYPESType
	 *===============================================*/
	public class SW_VARIABLE_PROTOTYPESType
	{
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected List< SW_VARIABLE_PROTOTYPEType > m_SW_VARIABLE_PROTOTYPE;

		public string S
		{
			get
			{
				return ( m_S );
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
				return ( m_SI );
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
				return ( m_T );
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
				return ( m_VIEW );
			}
			set
			{
				m_VIEW = value;
			}
		}

		public List< SW_VARIABLE_PROTOTYPEType > SW_VARIABLE_PROTOTYPE
		{
			get
			{
				return ( m_SW_VARIABLE_PROTOTYPE );
			}
			set
			{
				m_SW_VARIABLE_PROTOTYPE = value;
			}
		}

		/// <summary>
		/// Add an XML string of this object to XmlStreamWriter.
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter</param>
		/// <param name="sTag">XML tag name</param>
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			XmlHelperUtility.ToXmlLicenceCheck();
			ToXml_Internal( sbXml, sTag );
			sbXml.Append( '\r', '\n' );
		}

		internal void ToXml_Internal( XmlStreamWriter sbXml, string sTag )
		{
			int nMaxSize = 5 + sTag.Length
				+ 5
				+ ( ( m_S != null ) ? m_S.Length * 8 : 0 )
				+ 6
				+ ( ( m_SI != null ) ? m_SI.Length * 8 : 0 )
				+ 5
				+ ( ( m_T != null ) ? m_T.Length * 8 : 0 )
				+ 8
				+ ( ( m_VIEW != null ) ? m_VIEW.Length * 8 : 0 );
			sbXml.CheckBuffer( (uint)nMaxSize );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			if ( m_S != null ) {
				sbXml.Append( " S=\"" );
				sbXml.WriteEscaped( m_S );
				sbXml.Append( '"' );
			}
			if ( m_SI != null ) {
				sbXml.Append( " SI=\"" );
				sbXml.WriteEscaped( m_SI );
				sbXml.Append( '"' );
			}
			if ( m_T != null ) {
				sbXml.Append( " T=\"" );
				sbXml.WriteEscaped( m_T );
				sbXml.Append( '"' );
			}
			if ( m_VIEW != null ) {
				sbXml.Append( " VIEW=\"" );
				sbXml.WriteEscaped( m_VIEW );
				sbXml.Append( '"' );
			}
			sbXml.Append( '>', '\r', '\n' );
			if ( m_SW_VARIABLE_PROTOTYPE != null ) {
				foreach ( SW_VARIABLE_PROTOTYPEType xml in m_SW_VARIABLE_PROTOTYPE ) {
					if ( xml != null )
						xml.ToXml( sbXml, "SW-VARIABLE-PROTOTYPE" );
				}
			}
			sbXml.Append( "</", sTag, ">" );
		}

		/// <summary>
		/// Return an instance of this object from an XML string.
		/// </summary>
		/// <param name="sXml">XML string</param>
		public static SW_VARIABLE_PROTOTYPESType FromXml( string sXml )
		{
			XmlHelperUtility.FromXmlLicenceCheck();
			using ( XmlScanner xmlScanner = new XmlScanner( sXml, "SW-VARIABLE-PROTOTYPESType" ) ) {
				bool bScanEndTag;
				return ( FromXml_Internal( xmlScanner, out bScanEndTag ) );
			}
		}

		internal static unsafe SW_VARIABLE_PROTOTYPESType FromXml_Internal( XmlScanner xmlScan, out bool bScanEndTag )
		{
			SW_VARIABLE_PROTOTYPESType objXml = new SW_VARIABLE_PROTOTYPESType();
			bool boolS = false;
			bool boolSI = false;
			bool boolT = false;
			bool boolVIEW = false;
			for ( ; ; ) {
				xmlScan.FirstScanBlank();
				xmlScan.CheckBufferScanBlank( 5 );
				xmlScan.m_strScanAttributeName = "S";
				if ( ( *(uint*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) == 0x003D0053 ) ) {
					xmlScan.m_uScanBufferPos = xmlScan.m_uScanBufferPos + 2;
					if ( boolS ) {
						throw new XmlScanException( Error.ATTRIBUTE_OVER_WRITE, "S", xmlScan.m_nScanCurrentRow );
					}
					objXml.m_S = xmlScan.GetValueString();
					boolS = true;
					continue;
				}
				xmlScan.m_strScanAttributeName = "SI";
				if ( ( *(uint*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) == 0x00490053 ) && ( *(ushort*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 2 ) * sizeof( char ) ) == 0x3D ) ) {
					xmlScan.m_uScanBufferPos = xmlScan.m_uScanBufferPos + 3;
					if ( boolSI ) {
						throw new XmlScanException( Error.ATTRIBUTE_OVER_WRITE, "SI", xmlScan.m_nScanCurrentRow );
					}
					objXml.m_SI = xmlScan.GetValueString();
					boolSI = true;
					continue;
				}
				xmlScan.m_strScanAttributeName = "T";
				if ( ( *(uint*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) == 0x003D0054 ) ) {
					xmlScan.m_uScanBufferPos = xmlScan.m_uScanBufferPos + 2;
					if ( boolT ) {
						throw new XmlScanException( Error.ATTRIBUTE_OVER_WRITE, "T", xmlScan.m_nScanCurrentRow );
					}
					objXml.m_T = xmlScan.GetValueString();
					boolT = true;
					continue;
				}
				xmlScan.m_strScanAttributeName = "VIEW";
				if ( ( *(ushort*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) == 'V' )
					&& ( ( ( *(long*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) - 0x0057004500490056L )
					| (long)(uint)( *(ushort*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 4 ) * sizeof( char ) ) - 0x3D )
					) == 0 ) ) {
					xmlScan.m_uScanBufferPos = xmlScan.m_uScanBufferPos + 5;
					if ( boolVIEW ) {
						throw new XmlScanException( Error.ATTRIBUTE_OVER_WRITE, "VIEW", xmlScan.m_nScanCurrentRow );
					}
					objXml.m_VIEW = xmlScan.GetValueString();
					boolVIEW = true;
					continue;
				}
				if ( ( *(ushort*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) == '>' )
					|| ( ( *(ushort*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) == '/' )
					&& ( *(ushort*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 1 ) * sizeof( char ) ) == '>' ) ) )
					break;
				xmlScan.SkipAttributeValue();
			}
			xmlScan.m_strScanAttributeName = null;
			bScanEndTag = true;
			if ( *(ushort*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) == '>' )
				xmlScan.m_uScanBufferPos++;
			else
				bScanEndTag = xmlScan.FirstScanEndTag();
			if ( bScanEndTag ) {
				xmlScan.m_strScan[ ++xmlScan.m_nScanDepth ] = "SW-VARIABLE-PROTOTYPE";
				for ( ; ; ) {
					xmlScan.FirstScanBlank();
					xmlScan.CheckBufferScanBlank( 23 );
					if ( ( *(ushort*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) != '<' )
						|| ( *(ushort*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 1 ) * sizeof( char ) ) != 'S' )
						|| ( ( ( *(long*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 1 ) * sizeof( char ) ) - 0x0056002D00570053L )
						| ( *(long*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 5 ) * sizeof( char ) ) - 0x0041004900520041L )
						| ( *(long*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 9 ) * sizeof( char ) ) - 0x002D0045004C0042L )
						| ( *(long*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 13 ) * sizeof( char ) ) - 0x0054004F00520050L )
						| ( *(long*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 17 ) * sizeof( char ) ) - 0x005000590054004FL )
						| (long)(uint)( *(ushort*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 21 ) * sizeof( char ) ) - 'E' )
						) != 0 )
						|| ( !xmlScan.CalcBuffer( 22 ) ) )
						break;
					xmlScan.m_uScanBufferPos = xmlScan.m_uScanBufferPos + 22;
					if ( objXml.m_SW_VARIABLE_PROTOTYPE == null ) {
						objXml.m_SW_VARIABLE_PROTOTYPE = new List< SW_VARIABLE_PROTOTYPEType >();
					}
					bool bScanEndTag1;
					objXml.m_SW_VARIABLE_PROTOTYPE.Add( SW_VARIABLE_PROTOTYPEType.FromXml_Internal( xmlScan, out bScanEndTag1 ) );
					if ( bScanEndTag1 ) {
						xmlScan.CheckBufferScanTextBlank( 24 );
						if ( ( (long)( *(uint*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) - 0x002F003Cu )
							| ( *(long*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 2 ) * sizeof( char ) ) - 0x0056002D00570053L )
							| ( *(long*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 6 ) * sizeof( char ) ) - 0x0041004900520041L )
							| ( *(long*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 10 ) * sizeof( char ) ) - 0x002D0045004C0042L )
							| ( *(long*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 14 ) * sizeof( char ) ) - 0x0054004F00520050L )
							| ( *(long*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 18 ) * sizeof( char ) ) - 0x005000590054004FL )
							| (long)(uint)( *(ushort*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 22 ) * sizeof( char ) ) - 'E' )
							) != 0 ) {
							xmlScan.ScanError_UndefinedElement( "SW-VARIABLE-PROTOTYPE" );
						}
						xmlScan.m_uScanBufferPos = xmlScan.m_uScanBufferPos + 23;
						if ( *(ushort*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) == '>' )
							xmlScan.m_uScanBufferPos++;
						else
							xmlScan.ScanError_MissingEndTag();
					}
				}
				if ( objXml.m_SW_VARIABLE_PROTOTYPE != null )
					objXml.m_SW_VARIABLE_PROTOTYPE.TrimExcess();
				xmlScan.m_nScanDepth--;
				xmlScan.FirstScanBlank();
			}
			else {
				xmlScan.FirstScanBlank();
			}
			return ( objXml );
		}
	}
}
