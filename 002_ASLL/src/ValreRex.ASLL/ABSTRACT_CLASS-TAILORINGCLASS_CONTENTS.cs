using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ABSTRACT_CLASS_TAILORINGCLASS_CONTENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
	#region Metadata
	public partial class ABSTRACT_CLASS_TAILORINGCLASS_CONTENTS
	{
		#region Members

		protected List<CLASS_CONTENT_CONDITIONAL> m_CLASS_CONTENT_CONDITIONAL;

		#endregion

		#region Public properties

		public List<CLASS_CONTENT_CONDITIONAL> CLASS_CONTENT_CONDITIONAL
		{
			get
			{
				return m_CLASS_CONTENT_CONDITIONAL;
			} // getter
			set
			{
				m_CLASS_CONTENT_CONDITIONAL = value;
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

			if ( m_CLASS_CONTENT_CONDITIONAL != null )
			{
				foreach ( var o in m_CLASS_CONTENT_CONDITIONAL )
				{
					if ( o != null )
						o.ToXml( sbXml, "CLASS-CONTENT-CONDITIONAL", "CLASS-CONTENT-CONDITIONAL" );
				} // foreach o
			} // if

			sbXml.AppendEndTag( sTag );
		} // ToXmlSub()


		public static ABSTRACT_CLASS_TAILORINGCLASS_CONTENTS FromXml( string sXml )
		{
			oop.DebugCheck();

			using ( XmlScanner s = new XmlScanner( sXml, "CLASS-CONTENTS", false ) )
			{
				return FromXml_Lv1( s, out _ );
			} // using
		} // FromXml()



		internal static unsafe ABSTRACT_CLASS_TAILORINGCLASS_CONTENTS FromXml_Lv1( XmlScanner s, out bool bScanEndTag )
		{
			ABSTRACT_CLASS_TAILORINGCLASS_CONTENTS objOut = new ABSTRACT_CLASS_TAILORINGCLASS_CONTENTS();

			#region xml /document/elements/*/CLASS-CONTENTS
			bScanEndTag = true; // assumes tag type '>'

			// '>' nodes
			if ( *( (ushort*) ( s.ptrBuf + s.m_i ) ) == Chr.GREATER_THAN_SIGN )
				s.m_i += 1;
			else
				bScanEndTag = s.ScanTagEnd();

			if ( bScanEndTag )
			{
				s.m_iLevel += 1;
				s.m_osTags[ s.m_iLevel ] = "CLASS-CONTENT-CONDITIONAL";
				while ( true )
				{
					s.SkipWhiteSpace();
					s.AssureBufferLength( 27 );

					// <CLASS-CONTENT-CONDITIONAL
					if ( *( (ushort*) ( s.ptrBuf + s.m_i ) ) != Chr.LESS_THAN_SIGN
					  || *( (ushort*) ( s.ptrBuf + s.m_i + 1 ) ) != Chr.C_UPPERCASE
					  || ( *( (long*) ( s.ptrBuf + s.m_i + 1 ) ) - 23362702244839491L // "CLAS"
						 | *( (long*) ( s.ptrBuf + s.m_i + 5 ) ) - 22236810925899859L // "S-CO"
						 | *( (long*) ( s.ptrBuf + s.m_i + 9 ) ) - 21955344541679694L // "NTEN"
						 | *( (long*) ( s.ptrBuf + s.m_i + 13 ) ) - 22236810925899860L // "T-CO"
						 | *( (long*) ( s.ptrBuf + s.m_i + 17 ) ) - 23644211580764238L // "NDIT"
						 | *( (long*) ( s.ptrBuf + s.m_i + 21 ) ) - 18296208498819145L // "IONA"
						 | (uint) ( *( (ushort*) ( s.ptrBuf + s.m_i + 25 ) ) - 76 ) ) != 0 // "L"
					  || s.DetectEndTagEx( 26 ) == false )
					   break;
					s.m_i += 26;

					if ( objOut.m_CLASS_CONTENT_CONDITIONAL == null )
						objOut.m_CLASS_CONTENT_CONDITIONAL = new List<CLASS_CONTENT_CONDITIONAL>();

					bool bScanEndTagSub;
					objOut.m_CLASS_CONTENT_CONDITIONAL.Add( ValreRex.ASLL.CLASS_CONTENT_CONDITIONAL.FromXml_Lv1( s, out bScanEndTagSub ) );

					if ( bScanEndTagSub )
					{
						s.AssureBufferLength( 28 );
						
						// </CLASS-CONTENT-CONDITIONAL>
						if ( *( (uint*) ( s.ptrBuf + s.m_i ) ) != 3080252u // "</"
						  || ( *( (long*) ( s.ptrBuf + s.m_i + 2 ) ) - 23362702244839491L // "CLAS"
							 | *( (long*) ( s.ptrBuf + s.m_i + 6 ) ) - 22236810925899859L // "S-CO"
							 | *( (long*) ( s.ptrBuf + s.m_i + 10 ) ) - 21955344541679694L // "NTEN"
							 | *( (long*) ( s.ptrBuf + s.m_i + 14 ) ) - 22236810925899860L // "T-CO"
							 | *( (long*) ( s.ptrBuf + s.m_i + 18 ) ) - 23644211580764238L // "NDIT"
							 | *( (long*) ( s.ptrBuf + s.m_i + 22 ) ) - 18296208498819145L // "IONA"
							 | (uint) ( *( (ushort*) ( s.ptrBuf + s.m_i + 26 ) ) - 76 ) ) != 0 ) // "L"
							s.EndTagError( "CLASS-CONTENT-CONDITIONAL" );
						s.m_i += 27;
						
						// Need '>'
						if ( *( (ushort*) ( s.ptrBuf + s.m_i ) ) == Chr.GREATER_THAN_SIGN )
							s.m_i += 1;
						else
							s.MissingRB();

					} // if
				} // while
				if ( objOut.m_CLASS_CONTENT_CONDITIONAL != null )
					objOut.m_CLASS_CONTENT_CONDITIONAL.TrimExcess();

				s.m_iLevel -= 1;
				s.SkipWhiteSpace();
			} // if
			else
			{
				s.SkipWhiteSpace();
			} // else

			#endregion xml /document/elements/*/CLASS-CONTENTS
			return objOut;
		} // FromXml_Lv1()
		#endregion Methods
	} // Class
	#endregion Metadata
} // Namespace
