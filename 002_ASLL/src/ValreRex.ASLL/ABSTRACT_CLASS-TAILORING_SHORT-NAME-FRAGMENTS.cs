using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ABSTRACT_CLASS_TAILORING_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
	#region Metadata
	public partial class ABSTRACT_CLASS_TAILORINGSHORT_NAME_FRAGMENTS
	{
		#region Members

		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		#endregion

		#region Public properties

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			} // getter
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			} // set
		} // Property
		#endregion


		#region Methods

		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			oop.DebugCheck();

			this.ToXmlSub( sbXml, sTag );

			sbXml.Append( Utils.CR, Utils.LF );
		} // ToXml()



		internal void ToXmlSub( XmlStreamWriter sbXml, string sTag )
		{
			int iLength = 
				  5
				+ sTag.Length;

			sbXml.AssureBufferLength( (uint) iLength );

			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );

			if ( m_SHORT_NAME_FRAGMENT != null )
			{
				foreach ( var o in m_SHORT_NAME_FRAGMENT )
				{
					if ( o != null )
						o.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
				} // foreach o
			} // if

			sbXml.AppendEndTag( sTag );
		} // ToXmlSub()


		public static ABSTRACT_CLASS_TAILORINGSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			oop.DebugCheck();

			using ( XmlScanner s = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) )
			{
				return FromXml_Lv1( s, out _ );
			} // using
		} // FromXml()



		internal static unsafe ABSTRACT_CLASS_TAILORINGSHORT_NAME_FRAGMENTS FromXml_Lv1( XmlScanner s, out bool bScanEndTag )
		{
			ABSTRACT_CLASS_TAILORINGSHORT_NAME_FRAGMENTS objOut = new ABSTRACT_CLASS_TAILORINGSHORT_NAME_FRAGMENTS();

			#region xml /document/elements/*/SHORT-NAME-FRAGMENTS
			bScanEndTag = true; // assumes tag type '>'

			// '>' nodes
			if ( *( (ushort*) ( s.ptrBuf + s.m_i ) ) == Chr.GREATER_THAN_SIGN )
				s.m_i += 1;
			else
				bScanEndTag = s.ScanTagEnd();

			if ( bScanEndTag )
			{
				s.m_iLevel += 1;
				s.m_osTags[ s.m_iLevel ] = "SHORT-NAME-FRAGMENT";
				while ( true )
				{
					s.SkipWhiteSpace();
					s.AssureBufferLength( 21 );

					// <SHORT-NAME-FRAGMENT
					if ( *( (ushort*) ( s.ptrBuf + s.m_i ) ) != Chr.LESS_THAN_SIGN
					  || *( (ushort*) ( s.ptrBuf + s.m_i + 1 ) ) != Chr.S_UPPERCASE
					  || ( *( (long*) ( s.ptrBuf + s.m_i + 1 ) ) - 23081287397408851L // "SHOR"
						 | *( (long*) ( s.ptrBuf + s.m_i + 5 ) ) - 18296208496590932L // "T-NA"
						 | *( (long*) ( s.ptrBuf + s.m_i + 9 ) ) - 19703441647796301L // "ME-F"
						 | *( (long*) ( s.ptrBuf + s.m_i + 13 ) ) - 21673878153658450L // "RAGM"
						 | ( *( (uint*) ( s.ptrBuf + s.m_i + 17 ) ) - 5111877u // "EN"
						   | (uint) ( *( (ushort*) ( s.ptrBuf + s.m_i + 19 ) ) - 84 ) ) ) != 0 // "T"
					  || s.DetectEndTagEx( 20 ) == false )
					   break;
					s.m_i += 20;

					if ( objOut.m_SHORT_NAME_FRAGMENT == null )
						objOut.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

					bool bScanEndTagSub;
					objOut.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml( s, out bScanEndTagSub ) );

					if ( bScanEndTagSub )
					{
						s.AssureBufferLength( 22 );
						
						// </SHORT-NAME-FRAGMENT>
						if ( *( (uint*) ( s.ptrBuf + s.m_i ) ) != 3080252u // "</"
						  || ( *( (long*) ( s.ptrBuf + s.m_i + 2 ) ) - 23081287397408851L // "SHOR"
							 | *( (long*) ( s.ptrBuf + s.m_i + 6 ) ) - 18296208496590932L // "T-NA"
							 | *( (long*) ( s.ptrBuf + s.m_i + 10 ) ) - 19703441647796301L // "ME-F"
							 | *( (long*) ( s.ptrBuf + s.m_i + 14 ) ) - 21673878153658450L // "RAGM"
							 | ( *( (uint*) ( s.ptrBuf + s.m_i + 18 ) ) - 5111877u // "EN"
							   | (uint) ( *( (ushort*) ( s.ptrBuf + s.m_i + 20 ) ) - 84 ) ) ) != 0 ) // "T"
							s.EndTagError( "SHORT-NAME-FRAGMENT" );
						s.m_i += 21;
						
						// Need '>'
						if ( *( (ushort*) ( s.ptrBuf + s.m_i ) ) == Chr.GREATER_THAN_SIGN )
							s.m_i += 1;
						else
							s.MissingRB();

					} // if
				} // while
				if ( objOut.m_SHORT_NAME_FRAGMENT != null )
					objOut.m_SHORT_NAME_FRAGMENT.TrimExcess();

				s.m_iLevel -= 1;
				s.SkipWhiteSpace();
			} // if
			else
			{
				s.SkipWhiteSpace();
			} // else

			#endregion xml /document/elements/*/SHORT-NAME-FRAGMENTS
			return objOut;
		} // FromXml_Lv1()
		#endregion Methods
	} // Class
	#endregion Metadata
} // Namespace
