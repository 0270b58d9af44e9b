using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VARIABLE_PROTOTYPE_REFType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	/*===============================================
	 *	Class: SW_VARIABLE_PROTOTYPE_REFType
	 *===============================================*/
	public class SW_VARIABLE_PROTOTYPE_REFType
	{
		protected string m_BASE;
		protected DEST m_DEST;
		protected bool m_DESTSpecified;
		protected string m_F_ID_CLASS = "SW-VARIABLE-PROTOTYPE";
		protected string m_ID_REF;
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected string m_Value;

		public string BASE
		{
			get
			{
				return ( m_BASE );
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
				return ( m_DEST );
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
				return ( m_DESTSpecified );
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
				return ( m_F_ID_CLASS );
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
				return ( m_ID_REF );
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

		public string Value
		{
			get
			{
				return ( m_Value );
			}
			set
			{
				m_Value = value;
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
				+ 8
				+ ( ( m_BASE != null ) ? m_BASE.Length * 8 : 0 )
				+ 8
				+ 12 + 14
				+ ( ( m_F_ID_CLASS != null ) ? m_F_ID_CLASS.Length * 8 : 0 )
				+ 10
				+ ( ( m_ID_REF != null ) ? m_ID_REF.Length * 8 : 0 )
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
			if ( m_BASE != null ) {
				sbXml.Append( " BASE=\"" );
				sbXml.Append( m_BASE );
				sbXml.Append( '"' );
			}
			if ( m_DESTSpecified ) {
				sbXml.Append( " DEST=\"" );
				if ( ( m_DEST < DEST._INVALID_ ) )
					sbXml.Append( XmlHelperUtility.Enum_DEST[ (int)m_DEST ] );
				sbXml.Append( '"' );
			}
			if ( m_F_ID_CLASS != null ) {
				sbXml.Append( " F-ID-CLASS=\"" );
				sbXml.Append( m_F_ID_CLASS );
				sbXml.Append( '"' );
			}
			if ( m_ID_REF != null ) {
				sbXml.Append( " ID-REF=\"" );
				sbXml.Append( m_ID_REF );
				sbXml.Append( '"' );
			}
			if ( m_S != null ) {
				sbXml.Append( " S=\"" );
				sbXml.Append( m_S );
				sbXml.Append( '"' );
			}
			if ( m_SI != null ) {
				sbXml.Append( " SI=\"" );
				sbXml.Append( m_SI );
				sbXml.Append( '"' );
			}
			if ( m_T != null ) {
				sbXml.Append( " T=\"" );
				sbXml.Append( m_T );
				sbXml.Append( '"' );
			}
			if ( m_VIEW != null ) {
				sbXml.Append( " VIEW=\"" );
				sbXml.Append( m_VIEW );
				sbXml.Append( '"' );
			}
			sbXml.Append( '>' );
			if ( m_Value != null )
				sbXml.Append( m_Value );
			sbXml.Append( "</", sTag, ">" );
		}

		/// <summary>
		/// Return an instance of this object from an XML string.
		/// </summary>
		/// <param name="sXml">XML string</param>
		public static SW_VARIABLE_PROTOTYPE_REFType FromXml( string sXml )
		{
			XmlHelperUtility.FromXmlLicenceCheck();
			using ( XmlScanner xmlScanner = new XmlScanner( sXml, "SW-VARIABLE-PROTOTYPE-REFType" ) ) {
				bool bScanEndTag;
				return ( FromXml_Internal( xmlScanner, out bScanEndTag ) );
			}
		}

		internal static unsafe SW_VARIABLE_PROTOTYPE_REFType FromXml_Internal( XmlScanner xmlScan, out bool bScanEndTag )
		{
			SW_VARIABLE_PROTOTYPE_REFType objXml = new SW_VARIABLE_PROTOTYPE_REFType();
			bool boolBASE = false;
			bool boolDEST = false;
			bool boolF_ID_CLASS = false;
			bool boolID_REF = false;
			bool boolS = false;
			bool boolSI = false;
			bool boolT = false;
			bool boolVIEW = false;
			for ( ; ; ) {
				xmlScan.FirstScanBlank();
				xmlScan.CheckBufferScanBlank( 11 );
				xmlScan.m_strScanAttributeName = "BASE";
				if ( ( *(ushort*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) == 'B' )
					&& ( ( ( *(long*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) - 0x0045005300410042L )
					| (long)(uint)( *(ushort*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 4 ) * sizeof( char ) ) - 0x3D )
					) == 0 ) ) {
					xmlScan.m_uScanBufferPos = xmlScan.m_uScanBufferPos + 5;
					if ( boolBASE ) {
						throw new XmlScanException( Error.ATTRIBUTE_OVER_WRITE, "BASE", xmlScan.m_nScanCurrentRow );
					}
					objXml.m_BASE = xmlScan.GetValueString();
					boolBASE = true;
					continue;
				}
				xmlScan.m_strScanAttributeName = "DEST";
				if ( ( *(ushort*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) == 'D' )
					&& ( ( ( *(long*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) - 0x0054005300450044L )
					| (long)(uint)( *(ushort*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 4 ) * sizeof( char ) ) - 0x3D )
					) == 0 ) ) {
					xmlScan.m_uScanBufferPos = xmlScan.m_uScanBufferPos + 5;
					if ( boolDEST ) {
						throw new XmlScanException( Error.ATTRIBUTE_OVER_WRITE, "DEST", xmlScan.m_nScanCurrentRow );
					}
					objXml.m_DEST = (DEST)xmlScan.GetValueEnum( XmlHelperUtility.Enum_DEST );
					objXml.m_DESTSpecified = true;
					boolDEST = true;
					continue;
				}
				xmlScan.m_strScanAttributeName = "F-ID-CLASS";
				if ( ( *(ushort*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) == 'F' )
					&& ( ( ( *(long*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) - 0x00440049002D0046L )
					| ( *(long*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 4 ) * sizeof( char ) ) - 0x0041004C0043002DL )
					| (long)( *(uint*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 8 ) * sizeof( char ) ) - 0x00530053u )
					| (long)(uint)( *(ushort*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 10 ) * sizeof( char ) ) - 0x3D )
					) == 0 ) ) {
					xmlScan.m_uScanBufferPos = xmlScan.m_uScanBufferPos + 11;
					if ( boolF_ID_CLASS ) {
						throw new XmlScanException( Error.ATTRIBUTE_OVER_WRITE, "F-ID-CLASS", xmlScan.m_nScanCurrentRow );
					}
					objXml.m_F_ID_CLASS = xmlScan.GetValueString();
					boolF_ID_CLASS = true;
					continue;
				}
				xmlScan.m_strScanAttributeName = "ID-REF";
				if ( ( *(ushort*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) == 'I' )
					&& ( ( ( *(long*)( xmlScan.m_pScanBuffer + xmlScan.m_uScanBufferPos * sizeof( char ) ) - 0x0052002D00440049L )
					| (long)( *(uint*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 4 ) * sizeof( char ) ) - 0x00460045u )
					| (long)(uint)( *(ushort*)( xmlScan.m_pScanBuffer + ( xmlScan.m_uScanBufferPos + 6 ) * sizeof( char ) ) - 0x3D )
					) == 0 ) ) {
					xmlScan.m_uScanBufferPos = xmlScan.m_uScanBufferPos + 7;
					if ( boolID_REF ) {
						throw new XmlScanException( Error.ATTRIBUTE_OVER_WRITE, "ID-REF", xmlScan.m_nScanCurrentRow );
					}
					objXml.m_ID_REF = xmlScan.GetValueString();
					boolID_REF = true;
					continue;
				}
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
				string strScanEndText = xmlScan.ScanUntil( "</" );
				objXml.m_Value = strScanEndText + xmlScan.GetValueUntilCharacter();
				xmlScan.FirstScanBlank();
			}
			else {
				xmlScan.FirstScanBlank();
			}
			return ( objXml );
		}
	}
}
