/*
 * Serializes and parses an object that holds one optional nested COMPU-RATIONAL-COEFFS element.
 * Writing emits the child through its own ToXml when it is set, then a CR-LF pair. Reading matches
 * the begin tag at the scanner's cursor, parses the child recursively, checks its end tag, and
 * returns null when the begin tag is absent. The scanner's cursor and tag-level stack are shared
 * with the child parser.
 */
using ValreRex.Xml.Dialects.File_COMPU_SCALE_NESTED_SEQ2;
namespace ValreRex.ASLL {
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.IO;
	using global::System.Text;
	using global::System.Xml;
	using global::ValreRex.ASLL;

	public partial class COMPU_SCALE_NESTED_SEQ2 {

		protected COMPU_RATIONAL_COEFFS m_COMPU_RATIONAL_COEFFS;
		public COMPU_RATIONAL_COEFFS COMPU_RATIONAL_COEFFS {
			get { return m_COMPU_RATIONAL_COEFFS; }
			set { m_COMPU_RATIONAL_COEFFS = value; }
		}

		public void ToXml( global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag ) {
			ToXml_COMPU_SCALE_NESTED_SEQ2( sbXml, sTag );

			// new line \n... at end of this class
			sbXml.AppendChar( '\r' );
			sbXml.AppendChar( '\n' );
		}


		internal void ToXml_COMPU_SCALE_NESTED_SEQ2( global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag ) {
			// A null child writes nothing, so the element is simply omitted from the output.
			if ( m_COMPU_RATIONAL_COEFFS != null ) {
				m_COMPU_RATIONAL_COEFFS.ToXml( sbXml, "COMPU-RATIONAL-COEFFS", "COMPU-RATIONAL-COEFFS" );
			}
		}

		unsafe internal static COMPU_SCALE_NESTED_SEQ2 FromXml_COMPU_SCALE_NESTED_SEQ2( global::Native.XmlStreamScanner s, out bool bScanEndTag ) {
			COMPU_SCALE_NESTED_SEQ2 _this = new COMPU_SCALE_NESTED_SEQ2( );
			bScanEndTag = false;

			// scan begin tag <COMPU-RATIONAL-COEFFS>
			bool bBeginTag = false;
			System.Exception ex = null;

			s.ScanWhitespaces( );
			// The level is pushed here and popped after the match attempt whether or not it
			// succeeded, which keeps the tag stack balanced.
			s.cLevel++;
			s.sTag[s.cLevel] = "COMPU-RATIONAL-COEFFS";
			s.EnsureCapacity( 23 );
			// Characters are two bytes each, so the name is compared four characters at a time as
			// 64-bit words. The differences are OR-ed together so that any mismatch gives a
			// nonzero result, and IsTagEnd then checks what follows the name.
			if ( *(ushort*)( s.pWord + s.cPos * 2 ) == 60 && *(ushort*)( s.pWord + ( s.cPos + 1 ) * 2 ) == 67 && ( *( (long*)( s.pWord + ( s.cPos + 1 ) * 2 ) ) - 0x50004D004F0043 | *( (long*)( s.pWord + ( s.cPos + 5 ) * 2 ) ) - 0x410052002D0055 | *( (long*)( s.pWord + ( s.cPos + 9 ) * 2 ) ) - 0x4E004F00490054 | *( (long*)( s.pWord + ( s.cPos + 13 ) * 2 ) ) - 0x43002D004C0041 | *( (long*)( s.pWord + ( s.cPos + 17 ) * 2 ) ) - 0x4600460045004F | (long)(uint)( *(ushort*)( s.pWord + ( s.cPos + 21 ) * 2 ) - 83 ) ) == 0 && s.IsTagEnd( 22 ) ) {
				s.cPos += 22;                       /* <COMPU-RATIONAL-COEFFS> -> length */

				bBeginTag = true;

				bool bScanEndOk;
				_this.m_COMPU_RATIONAL_COEFFS = global::ValreRex.ASLL.COMPU_RATIONAL_COEFFS.FromXml_COMPU_RATIONAL_COEFFS( s, out bScanEndOk );
				// The end tag is checked only when the child reports that its scan ended cleanly.
				if ( bScanEndOk ) {
					// </COMPU-RATIONAL-COEFFS>
					s.EnsureCapacity( 24 );                                                          // < / C O M P U -
					if ( ( (long)( *(uint*)( s.pWord + s.cPos * 2 ) ) - 0x2F003C | *( (long*)( s.pWord + ( s.cPos + 2 ) * 2 ) ) - 0x50004D004F0043 | *( (long*)( s.pWord + ( s.cPos + 6 ) * 2 ) ) - 0x410052002D0055 | *( (long*)( s.pWord + ( s.cPos + 10 ) * 2 ) ) - 0x4E004F00490054 | *( (long*)( s.pWord + ( s.cPos + 14 ) * 2 ) ) - 0x43002D004C0041 | *( (long*)( s.pWord + ( s.cPos + 18 ) * 2 ) ) - 0x4600460045004F | (long)(uint)( *(ushort*)( s.pWord + ( s.cPos + 22 ) * 2 ) - 83 ) ) != 0 ) {
						s.HandleError( "COMPU-RATIONAL-COEFFS" );
					}
					s.cPos += 23;           /* </COMPU-RATIONAL-COEFFS> -> length  */
					// The character after the tag name is consumed when it matches the expected
					// value; otherwise UnknownScan handles the rest.
					if ( *(ushort*)( s.pWord + s.cPos * 2 ) == 62 )
						s.cPos++;
					else
						s.UnknownScan( );
				}
			}
			s.cLevel--;
			s.ScanWhitespaces( );
			// A missing begin tag returns null, so callers can treat the element as absent rather
			// than as an error.
			if ( !bBeginTag )
				return null;

			if ( ex != null )
				throw ex;

			return _this;
		}
	}
}
