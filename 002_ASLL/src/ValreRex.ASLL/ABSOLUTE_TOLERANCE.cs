using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ABSOLUTE_TOLERANCE;
using System;

using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
	#region Metadata

	public partial class ABSOLUTE_TOLERANCE : ARObjectBase
	{
		#region Members

		protected TIME_VALUE m_ABSOLUTE;

		#endregion



		#region Public properties

		public TIME_VALUE ABSOLUTE
		{
			get
			{
				return m_ABSOLUTE;
			} // getter
			set
			{
				m_ABSOLUTE = value;
			} // setter
		} // Property

		#endregion

		#region Methods

		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			oop.DebugCheck();

			ToXmlSub( sbXml, sTag, sType );

			sbXml.Append( Utils.CR, Utils.LF );
		} // ToXml()



		internal void ToXmlSub( XmlStreamWriter sbXml, string sTag, string sType )
		{
			int iLength = 
				  5
				+ sTag.Length
				+ 5
				+ ( m_S != null ? m_S.Length * 8 : 0 )
				+ 5
				+ ( m_T != null ? m_T.Length * 8 : 0 )
				+ 18
				+ 12;

			sbXml.AssureBufferLength( (uint) iLength );

			sbXml.Append( '<' );
			sbXml.Append( sTag );
			if ( sType != "ABSOLUTE-TOLERANCE" )
			{
				sbXml.Append( " xsi:type=\"ABSOLUTE-TOLERANCE\"" );
			} // if
			if ( m_S != null )
			{
				sbXml.Append( " S=\"" );
				sbXml.AppendEscaped( m_S );
				sbXml.Append( '"' );
			} // if
			if ( m_T != null )
			{
				sbXml.Append( " T=\"" );
				sbXml.AppendEscaped( m_T );
				sbXml.Append( '"' );
			} // if
			sbXml.Append( '>', '\r', '\n' );

			if ( m_ABSOLUTE != null )
			{
				m_ABSOLUTE.ToXml( sbXml, "ABSOLUTE", "TIME-VALUE" );
			} // if

			sbXml.AppendEndTag( sTag );
		} // ToXmlSub()


		public static ABSOLUTE_TOLERANCE FromXml( string sXml )
		{
			oop.DebugCheck();

			using ( XmlScanner s = new XmlScanner( sXml, "ABSOLUTE-TOLERANCE", false ) )
			{
				return FromXml_Lv1( s, out _ );
			} // using
		} // FromXml()



		internal static unsafe ABSOLUTE_TOLERANCE FromXml_Lv1( XmlScanner s, out bool bScanEndTag )
		{
			ABSOLUTE_TOLERANCE objOut = new ABSOLUTE_TOLERANCE();

			#region xml /document/elements/*/ABSOLUTE-TOLERANCE

			Boolean? bS = null;
			Boolean? bT = null;
			while ( true )
			{
				s.SkipWhiteSpace();
				s.AssureBufferLength( 2 );
				
				s.m_sTag = "S";
				if ( *( (uint*) ( s.ptrBuf + s.m_i ) ) == 3997779u ) // "S="
				{
					s.m_i += 2;
					if ( bS == true ) // If already exists
						throw new XmlScanException( Error.E_3010, s.m_sTag, s.m_iLine );

					objOut.m_S = s.ReadAttribute();
					bS = true;
				} //
				else
				{
					s.m_sTag = "T";
					if ( *( (uint*) ( s.ptrBuf + s.m_i ) ) == 3997780u ) // "T="
					{
						s.m_i += 2;
						if ( bT == true ) // If already exists
							throw new XmlScanException( Error.E_3010, s.m_sTag, s.m_iLine );

						objOut.m_T = s.ReadAttribute();
						bT = true;
					} //
					else
					{
						if ( *( (ushort*) ( s.ptrBuf + s.m_i ) ) == Chr.GREATER_THAN_SIGN
						|| ( *( (ushort*) ( s.ptrBuf + s.m_i ) ) == Chr.SLASH && *( (ushort*) ( s.ptrBuf + s.m_i + 1 ) ) == Chr.GREATER_THAN_SIGN ) ) // end of start tag
							break;

						// error
						s.BadChoice();
					} //
				} //
			} // while
			s.m_sTag = null;

			bScanEndTag = true; // assumes tag type '>'

			if ( *( (ushort*) ( s.ptrBuf + s.m_i ) ) == Chr.GREATER_THAN_SIGN ) // '>' nodes
				s.m_i += 1;
			else
				bScanEndTag = s.ScanEmptyTagEnd();

			if ( bScanEndTag )
			{
				s.SkipWhiteSpace();
				s.m_iLevel += 1;
				s.m_osTags[ s.m_iLevel ] = "ABSOLUTE";
				s.AssureBufferLength( 10 );
				
				// <ABSOLUTE
				if ( *( (ushort*) ( s.ptrBuf + s.m_i ) ) == Chr.LESS_THAN_SIGN
				&& *( (ushort*) ( s.ptrBuf + s.m_i + 1 ) ) == Chr.A_UPPERCASE
				&& ( *( (long*) ( s.ptrBuf + s.m_i + 1 ) ) - 22236879646752833L // "ABSO"
				   | *( (long*) ( s.ptrBuf + s.m_i + 5 ) ) - 19422134175858764L ) == 0 // "LUTE"
				&& s.DetectEndTagEx( 9 ) )
				{
					s.m_i += 9;
					
					bool bScanEndTagSub;
					objOut.m_ABSOLUTE = TIME_VALUE.FromXml_Lv1( s, out bScanEndTagSub );

					if ( bScanEndTagSub )
					{
						s.AssureBufferLength( 11 );
						
						// </ABSOLUTE>
						if ( *( (uint*)  ( s.ptrBuf + s.m_i ) ) != 3080252u // "</"
						  || ( *( (long*) ( s.ptrBuf + s.m_i + 2 ) ) - 22236879646752833L // "ABSO"
						     | *( (long*) ( s.ptrBuf + s.m_i + 6 ) ) - 19422134175858764L ) != 0 ) // "LUTE"
							s.EndTagError( "ABSOLUTE" );
						s.m_i += 10;
						
						// Need '>'
						if ( *( (ushort*) ( s.ptrBuf + s.m_i ) ) == Chr.GREATER_THAN_SIGN )
							s.m_i += 1;
						else
							s.MissingRB();
					} // if
				} // if
				s.m_iLevel -= 1;
				s.SkipWhiteSpace();
			} // if
			else
			{
				s.SkipWhiteSpace();
			} // else

			#endregion xml /document/elements/*/ABSOLUTE-TOLERANCE
			return objOut;
		} // FromXml_Lv1()
		#endregion Methods
	} // Class
	#endregion Metadata
} // Namespace
