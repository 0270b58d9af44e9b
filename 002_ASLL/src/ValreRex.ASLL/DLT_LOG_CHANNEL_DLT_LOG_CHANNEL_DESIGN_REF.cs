/*
 * Maps one DLT-LOG-CHANNEL-DESIGN-REF reference element to and from XML: a required DEST enum
 * attribute, optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text body
 * held in Value. ToXml wraps ToXmlDo and ends the line with CRLF, while ToXmlDo writes the start
 * tag, attributes, body and end tag into an XmlStreamWriter. FromXml(string) opens a scanner on
 * the text and hands it to the scanner-based FromXml. That overload reads attributes in a loop
 * until the start tag closes, checks that DEST was seen, then reads any body. The DEST enum is
 * converted through the CppXml.li1 table in both directions.
 */
using XMLScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_DLT_LOG_CHANNEL_DESIGN_REF;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class DLT_LOG_CHANNELDLT_LOG_CHANNEL_DESIGN_REF : ARRefBase
	{
		/// <summary>
		/// Required on input: the scanner-based FromXml throws TAG_X_MISSING when the DEST
		/// attribute is absent.
		/// </summary>
		protected DLT_LOG_CHANNEL_DESIGN__SUBTYPES_ENUM m_DEST;
		public DLT_LOG_CHANNEL_DESIGN__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}		
		protected string m_Value;
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		/// <summary>
		/// Writes the element and then a CRLF line break; ToXmlDo alone writes no trailing newline.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			unsafe
			{
				ToXmlDo( sbXml, sTag, sType );
				sbXml.Append( '\r' );
				sbXml.Append( '\n' );
			}
		}

		internal void	ToXmlDo( XmlStreamWriter sbXml, string sTag, string sType )
		{
			unsafe
			{
				int iMem;

				// Size estimate passed to ReserveMem before any append: a fixed overhead per
				// attribute name plus eight times the length of each non-null attribute value. For
				// example, a 10-character S adds 5 + 80 = 85, and a null S adds only 5. The length
				// of Value is not counted.
				iMem = 5
				+ sTag.Length
				+ 8 + 22
				+ 5 + (m_S != null ? m_S.Length*8 : 0)
				+ 5 + (m_T != null ? m_T.Length*8 : 0)
				+ 8 + (m_BASE != null ? m_BASE.Length*8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)
				+ 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0)
				+ 41
				+ 12
				;

				sbXml.ReserveMem( (uint)iMem );

				sbXml.Append( '<' );
				sbXml.Append( sTag );

				// The xsi:type attribute is written only when the caller's expected type name
				// differs from this class's type name.
				if( sType != "DLT-LOG-CHANNELDLT-LOG-CHANNEL-DESIGN-REF" )
				{
				
				sbXml.Append( " xsi:type=\"DLT-LOG-CHANNELDLT-LOG-CHANNEL-DESIGN-REF\"" );

				}
				sbXml.Append( " DEST=\"" );





				// Only enum value 0 is looked up in CppXml.li1 and written; for a value of 1 or
				// more, DEST is written as an empty string.
				if( (int)m_DEST < 1 )
				{
					sbXml.AppendEnumValue( CppXml.li1[ (int)m_DEST ] );
				}





				sbXml.Append( '"' );

				// Each optional attribute is written only when its value is non-null, so an empty
				// string still produces the attribute.
				if( m_S != null )
				{
				sbXml.Append( " S=\"" );
				sbXml.AppendValue( m_S );
				sbXml.Append( '"' );
				}

				if( m_T != null )
				{
				sbXml.Append( " T=\"" );
				sbXml.AppendValue( m_T );
				sbXml.Append( '"' );
				}

				if( m_BASE != null )
				{
				sbXml.Append( " BASE=\"" );
				sbXml.AppendValue( m_BASE );
				sbXml.Append( '"' );
				}

				if( m_BLUEPRINT_VALUE != null )
				{
				sbXml.Append( " BLUEPRINT-VALUE=\"" );
				sbXml.AppendValue( m_BLUEPRINT_VALUE );
				sbXml.Append( '"' );
				}

				if( m_INDEX != null )
				{
				sbXml.Append( " INDEX=\"" );
				sbXml.AppendValue( m_INDEX );
				sbXml.Append( '"' );
				}

				sbXml.Append( '>' );


				// A null Value gives an element with no text between its start and end tags.
				if( m_Value != null )
				{
				sbXml.AppendValue( m_Value );
				}

				sbXml.EndTag( sTag );
			}
		}

		/// <summary>
		/// Parses a complete XML string expected to hold a DLT-LOG-CHANNEL-DESIGN-REF element; the
		/// scanner is disposed when parsing ends and the end-tag flag is discarded.
		/// </summary>
		public static DLT_LOG_CHANNELDLT_LOG_CHANNEL_DESIGN_REF
			FromXml( string sXml )
		{
			unsafe
			{
				using( XMLScan s = new XMLScan( sXml, "DLT-LOG-CHANNEL-DESIGN-REF", false ))
				{	
					bool bScanEndTag;
					return FromXml( s, out bScanEndTag );
				}
			}
		}


		/// <summary>
		/// Reads from a scanner positioned inside the start tag, after the element name.
		/// bScanEndTag is true when the tag ended with '&gt;' or ScanEndColonDo returned true, and
		/// only then is a body read.
		/// </summary>
		internal static unsafe 
        DLT_LOG_CHANNELDLT_LOG_CHANNEL_DESIGN_REF
		FromXml( XMLScan s, out bool bScanEndTag )
		{
			DLT_LOG_CHANNELDLT_LOG_CHANNEL_DESIGN_REF DLT_LOG_CHANNEL_DLT_LOG_CHANNEL_DESIGN_REF = new DLT_LOG_CHANNELDLT_LOG_CHANNEL_DESIGN_REF(  );

			// One flag per attribute, so that a second occurrence of the same attribute throws
			// ATTRIBUTE_3.
			bool _complete_DEST = false;
			bool _complete_S = false;
			bool _complete_T = false;
			bool _complete_BASE = false;
			bool _complete_BLUEPRINT_VALUE = false;
			bool _complete_INDEX = false;


			while( true )
			{
				unsafe
				{

					s.ScanTag();
					// 16 characters cover the longest pattern tested, BLUEPRINT-VALUE= (15
					// characters plus '=').
					s.Reserve( 16 );
					s.lastScanedName = "DEST";


				// Each test matches the whole name followed by '=', so DEST= matches but DESTX=
				// falls through. After a match, s.i moves past the name and '=' (5 characters
				// here) and the value is read from there.
				if( s.pExt[ s.i+1 ] == 'E' 
						&& s.pExt[ s.i ] == 'D'
						&& s.pExt[ s.i+2 ] == 'S'
						&& s.pExt[ s.i+3 ] == 'T'
						&& s.pExt[ s.i+4 ] == '='
				)
				{
					s.i += 5;
					if( _complete_DEST )
					{
						throw new XmlScanException( ValreRex.Xml.Helper.Error.ATTRIBUTE_3, "DEST", s.name );
					}
					// ScanEnum maps the quoted text through the same CppXml.li1 table that ToXmlDo
					// writes from.
					DLT_LOG_CHANNEL_DLT_LOG_CHANNEL_DESIGN_REF.DEST = (DLT_LOG_CHANNEL_DESIGN__SUBTYPES_ENUM)s.ScanEnum( CppXml.li1 );

					_complete_DEST = true;
				}
				else 
				{
				s.lastScanedName = "S";
				if( s.pExt[ s.i+1 ] == '=' 
						&& s.pExt[ s.i ] == 'S'
				)
				{
					s.i += 2;
					if( _complete_S )
					{
						throw new XmlScanException( ValreRex.Xml.Helper.Error.ATTRIBUTE_3, "S", s.name );
					}
					DLT_LOG_CHANNEL_DLT_LOG_CHANNEL_DESIGN_REF.S = s.ScanBaseRefType();

					_complete_S = true;
				}
				else 
				{
				s.lastScanedName = "T";
				if( s.pExt[ s.i+1 ] == '=' 
						&& s.pExt[ s.i ] == 'T'
				)
				{
					s.i += 2;
					if( _complete_T )
					{
						throw new XmlScanException( ValreRex.Xml.Helper.Error.ATTRIBUTE_3, "T", s.name );
					}
					DLT_LOG_CHANNEL_DLT_LOG_CHANNEL_DESIGN_REF.T = s.ScanBaseRefType();

					_complete_T = true;
				}
				else 
				{
				s.lastScanedName = "BASE";
				if( s.pExt[ s.i+1 ] == 'A' 
						&& s.pExt[ s.i+2 ] == 'S'
						&& s.pExt[ s.i+3 ] == 'E'
						&& s.pExt[ s.i ] == 'B'
						&& s.pExt[ s.i+4 ] == '='
				)
				{
					s.i += 5;
					if( _complete_BASE )
					{
						throw new XmlScanException( ValreRex.Xml.Helper.Error.ATTRIBUTE_3, "BASE", s.name );
					}
					DLT_LOG_CHANNEL_DLT_LOG_CHANNEL_DESIGN_REF.BASE = s.ScanBaseRefType();

					_complete_BASE = true;
				}
				else 
				{
				s.lastScanedName = "BLUEPRINT-VALUE";
				if( s.pExt[ s.i+1 ] == 'L' 
						&& s.pExt[ s.i+2 ] == 'U'
						&& s.pExt[ s.i+3 ] == 'E'
						&& s.pExt[ s.i+4 ] == 'P'
						&& s.pExt[ s.i+5 ] == 'R'
						&& s.pExt[ s.i+6 ] == 'I'
						&& s.pExt[ s.i+7 ] == 'N'
						&& s.pExt[ s.i+8 ] == 'T'
						&& s.pExt[ s.i+9 ] == '-'
						&& s.pExt[ s.i+10 ] == 'V'
						&& s.pExt[ s.i+11 ] == 'A'
						&& s.pExt[ s.i+12 ] == 'L'
						&& s.pExt[ s.i+13 ] == 'U'
						&& s.pExt[ s.i+14 ] == 'E'
						&& s.pExt[ s.i ] == 'B'
						&& s.pExt[ s.i+15 ] == '='
				)
				{
					s.i += 16;
					if( _complete_BLUEPRINT_VALUE )
					{
						throw new XmlScanException( ValreRex.Xml.Helper.Error.ATTRIBUTE_3, "BLUEPRINT-VALUE", s.name );
					}
					DLT_LOG_CHANNEL_DLT_LOG_CHANNEL_DESIGN_REF.BLUEPRINT_VALUE = s.ScanBaseRefType();

					_complete_BLUEPRINT_VALUE = true;
				}
				else 
				{
				s.lastScanedName = "INDEX";
				if( s.pExt[ s.i+1 ] == 'N' 
						&& s.pExt[ s.i+2 ] == 'D'
						&& s.pExt[ s.i+3 ] == 'E'
						&& s.pExt[ s.i+4 ] == 'X'
						&& s.pExt[ s.i ] == 'I'
						&& s.pExt[ s.i+5 ] == '='
				)
				{
					s.i += 6;
					if( _complete_INDEX )
					{
						throw new XmlScanException( ValreRex.Xml.Helper.Error.ATTRIBUTE_3, "INDEX", s.name );
					}
					DLT_LOG_CHANNEL_DLT_LOG_CHANNEL_DESIGN_REF.INDEX = s.ScanBaseRefType();

					_complete_INDEX = true;
				}
				else 
				{
					// The loop ends only at '>' or '/>'; any other attribute name goes to
					// ScanUnknownAttribute and scanning continues.
					if( s.pExt[ s.i ] == '>'
						|| s.pExt[ s.i ] == '/' && s.pExt[ s.i+1 ] == '>' )
					{
						break;
					}
					s.ScanUnknownAttribute();
				}
				}
				}
				}
				}
				}
			}
			};//end while


			s.lastScanedName = null;

			// DEST is the only attribute whose absence is an error.
			if( !_complete_DEST )
			{
				throw new XmlScanException( ValreRex.Xml.Helper.Error.TAG_X_MISSING, "DLT-LOG-CHANNELDLT-LOG-CHANNEL-DESIGN-REF", s.name );
			}







			bScanEndTag = true;
			// A plain '>' means the element has content; otherwise ScanEndColonDo decides, and a
			// false result skips the body.
			if( s.pExt[ s.i ] == '>' )
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanEndColonDo();
			}




			if( bScanEndTag )
			{
				string _Value = s.ScanStringOptional();

				// Value joins the optional leading string with the mixed data that follows, and a
				// null leading part adds nothing.
				DLT_LOG_CHANNEL_DLT_LOG_CHANNEL_DESIGN_REF.Value = _Value + s.ScanDataMixedDo();
				s.ScanTag();
				
			}
			else
			{
				s.ScanTag();
			}


			return DLT_LOG_CHANNEL_DLT_LOG_CHANNEL_DESIGN_REF;
		}

	}

}
