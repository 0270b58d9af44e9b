using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF : ARRefBase
	{
		protected	ECUC_DESTINATION_URI_DEF__SUBTYPES_ENUM	m_DEST;
		protected 	String 	m_Value;
		public ECUC_DESTINATION_URI_DEF__SUBTYPES_ENUM DEST
		{
			get{
				return m_DEST;
			}
			set{
				m_DEST = value ;
			}
		}
		public String Value 
		{
			get	
			{
				return m_Value ; 
			}
			set	
			{
				m_Value = value ; 
			}
		}
		
		public override void ToXml ( XmlStreamWriter sbXml , string sTag , string sType)
		{
			ToXmlSubClass ( sbXml , sTag , sType ) ;
			sbXml.Append ( '\r' , '\n' ) ;
		}

		internal void ToXmlSubClass ( XmlStreamWriter sbXml , string sTag , string sType)
		{
			int	dwLen = (sTag == null ? 0 : sTag.Length ) + 5 ; 

			// Capacity is only an estimate. Each optional attribute reserves its name overhead
			// plus eight characters per source character, which covers escaping. For example, a
			// three-character S adds 5 + 24 = 29.
			dwLen += 8 ;  // ' DEST=""'
			dwLen += 24 ;
			dwLen += 5 + ( m_S == null ? 0 : m_S.Length * 8 ) ; // ' S="' + S + '"'
			dwLen += 5 + ( m_T == null ? 0 : m_T.Length * 8 ) ; // ' T="' + T + '"'
			dwLen += 8 + ( m_BASE == null ? 0 : m_BASE.Length * 8 ) ; // ' BASE="' + BASE + '"'
			dwLen += 19 + ( m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8 ) ; // ' BLUEPRINT_VALUE="' + BLUEPRINT_VALUE + '"'
			dwLen += 9 + ( m_INDEX == null ? 0 : m_INDEX.Length * 8 ) ; // ' INDEX="' + INDEX + '"'

			dwLen += 64 + 12 ;

			sbXml.Capacity((uint)dwLen );
			sbXml.Append ( '<') ;
			sbXml.Append ( sTag) ;
			// xsi:type is written only when the caller's type name differs from this class's own.
			// The list wrapper passes exactly this name, so its children never carry the
			// attribute.
			if ( sType != "ECUC-CHOICE-CONTAINER-DEFDESTINATION-URI-REFSDESTINATION-URI-REF" ) 
			{
				sbXml.Append ( " xsi:type=\"ECUC-CHOICE-CONTAINER-DEFDESTINATION-URI-REFSDESTINATION-URI-REF\"" ) ; 
			}
			
			sbXml.Append (" DEST=\"" );
			// The enum text is written only when the byte value is below 1. For value 0 the table
			// entry at index 0 is written; any other value produces DEST="" with nothing between
			// the quotes.
			if ( (byte)m_DEST < 1 )
				sbXml.append_NoBuffCheck( EnumStrings.ECUC_DESTINATION_URI_DEF__SUBTYPES_ENUM_toString[(byte)m_DEST] );
			sbXml.Append ( '"' ) ;			
			// Each optional attribute is written only when its field is non-null. An empty string
			// still produces the attribute with an empty value.
			if ( m_S != null ) 
			{
				sbXml.Append ( " S=\"" );
				sbXml.AppendEscaped (m_S ) ;
				sbXml.Append ( '"' ) ;
			}
			if ( m_T != null ) 
			{
				sbXml.Append ( " T=\"" );
				sbXml.AppendEscaped (m_T ) ;
				sbXml.Append ( '"' ) ;
			}
			if ( m_BASE != null ) 
			{
				sbXml.Append ( " BASE=\"" );
				sbXml.AppendEscaped (m_BASE ) ;
				sbXml.Append ( '"' ) ;
			}
			if ( m_BLUEPRINT_VALUE != null ) 
			{
				sbXml.Append ( " BLUEPRINT-VALUE=\"" );
				sbXml.AppendEscaped (m_BLUEPRINT_VALUE ) ;
				sbXml.Append ( '"' ) ;
			}
			if ( m_INDEX != null ) 
			{
				sbXml.Append ( " INDEX=\"" );
				sbXml.AppendEscaped (m_INDEX ) ;
				sbXml.Append ( '"' ) ;
			}
			sbXml.Append ( '>');
			// A null Value writes an empty body but keeps the separate closing tag, so the output
			// is never self-closed.
			if ( m_Value != null )
				sbXml.AppendEscaped (m_Value) ;
			sbXml.Append ( '<', '/' ) ;
			sbXml.Append ( sTag ) ;
			sbXml.Append ( '>' ) ;
		}
		public static ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF FromXml(string sXml)
		{
			using ( Scanner s = new Scanner ( sXml , "DESTINATION-URI-REF" , false ) )
			{
				return FromScanner ( s , out bool bScanEndTag ) ;
			}
		}
		internal unsafe static ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF FromScanner(Scanner s, out bool bScanEndTag)
		{
			ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF	o = new ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF () ;

			bool					bDEST  = false ;
			bool					bS     = false ;
			bool					bT     = false ;
			bool					bBASE  = false ;
			bool					bBLUEPRINT_VALUE  = false ;
			bool					bINDEX = false ;
			// Each pass checks the known names in a fixed order. On a match it consumes the name
			// plus one following character (DEST: 4 + 1 = 5), reads the value, and restarts the
			// loop.
			for ( ; ; )
			{
				s.SkipWhiteSpace ( ) ;
				s.NeedBytes ( 16 ) ;
				s.Name = "DEST" ;
				if ( s.pn[s.n+1] == 0x0045  && ( *(long*)(s.pn+s.n +  0) - 0x0054005300450044L | (long)(s.pn[s.n+4] - 0x003D) ) == 0L )
				{	// found DEST
					s.n += 5 ;
					// A repeated attribute throws DuplicateItem with the current line, instead of
					// overwriting the first value.
					if ( bDEST )
						throw new XmlScanException ( Error.DuplicateItem, "DEST", s.nLine ) ; 
					// The enum value is taken from SearchEnum's result over the same string table
					// that ToXml uses for output.
					o.m_DEST = (ECUC_DESTINATION_URI_DEF__SUBTYPES_ENUM)s.SearchEnum ( EnumStrings.ECUC_DESTINATION_URI_DEF__SUBTYPES_ENUM_toString ) ;
					bDEST = true ;
					continue ;
				}
				s.Name = "S" ;
				if ( *(uint*)(s.pn+s.n +  0) == 0x003D0053U )
				{	// found S
					s.n += 2 ;
					if ( bS )
						throw new XmlScanException ( Error.DuplicateItem, "S", s.nLine ) ; 
					o.m_S = s.ScanOrdinaryString( ) ;
					bS = true ;
					continue ;
				}
				s.Name = "T" ;
				if ( *(uint*)(s.pn+s.n +  0) == 0x003D0054U )
				{	// found T
					s.n += 2 ;
					if ( bT )
						throw new XmlScanException ( Error.DuplicateItem, "T", s.nLine ) ; 
					o.m_T = s.ScanOrdinaryString( ) ;
					bT = true ;
					continue ;
				}
				s.Name = "BASE" ;
				if ( s.pn[s.n+1] == 0x0041  && ( *(long*)(s.pn+s.n +  0) - 0x0045005300410042L | (long)(s.pn[s.n+4] - 0x003D) ) == 0L )
				{	// found BASE
					s.n += 5 ;
					if ( bBASE )
						throw new XmlScanException ( Error.DuplicateItem, "BASE", s.nLine ) ; 
					o.m_BASE = s.ScanOrdinaryString( ) ;
					bBASE = true ;
					continue ;
				}
				s.Name = "BLUEPRINT-VALUE" ;
				if ( s.pn[s.n+1] == 0x004C  && ( *(long*)(s.pn+s.n +  0) - 0x00450055004C0042L | *(long*)(s.pn+s.n +  4) - 0x004E004900520050L | *(long*)(s.pn+s.n +  8) - 0x00410056002D0054L | *(long*)(s.pn+s.n +  12) - 0x003D00450055004CL ) == 0L )
				{	// found BLUEPRINT-VALUE
					s.n += 16 ;
					if ( bBLUEPRINT_VALUE )
						throw new XmlScanException ( Error.DuplicateItem, "BLUEPRINT-VALUE", s.nLine ) ; 
					o.m_BLUEPRINT_VALUE = s.ScanOrdinaryString( ) ;
					bBLUEPRINT_VALUE = true ;
					continue ;
				}
				s.Name = "INDEX" ;
				if ( s.pn[s.n+1] == 0x004E  && ( *(long*)(s.pn+s.n +  0) - 0x00450044004E0049L | (long)(*(uint*)(s.pn+s.n +  4) - 0x003D0058U) ) == 0L )
				{	// found INDEX
					s.n += 6 ;
					if ( bINDEX )
						throw new XmlScanException ( Error.DuplicateItem, "INDEX", s.nLine ) ; 
					o.m_INDEX = s.ScanOrdinaryString( ) ;
					bINDEX = true ;
					continue ;
				}
				// The loop ends at either of two tag-end forms. Anything else is treated as an
				// unknown attribute and skipped, so the loop only ends at the end of the tag.
				if ( *(ushort*)(s.pn+s.n + (0) *2) == 0x003E || *(uint*)(s.pn+s.n + (0) *2) == 0x003E002F )
					break ;
				s.SkipAttribute ( ) ;
			}
			// Name is cleared so that errors raised after the attribute loop are not tied to the
			// last attribute tried.
			s.Name = null ;
			// DEST is the only required attribute. The check runs after all attributes have been
			// read, so its position in the tag does not matter.
			if ( !bDEST )
				throw new XmlScanException ( Error.MissingItem, "ECUC-CHOICE-CONTAINER-DEFDESTINATION-URI-REFSDESTINATION-URI-REF", s.nLine ) ;

			bScanEndTag = true ;
			if ( *(ushort*)(s.pn+s.n + (0) *2) == 0x003E )
				++s.n ;
			else
				bScanEndTag = s.ScanEndTag() ;
			// When the tag has a body, Value is the scanned contents followed by Rest(). When it
			// does not, Value stays null.
			if ( bScanEndTag )
			{
				String		sContents = s.ScanContents() ;
				o.m_Value = sContents + s.Rest() ;
				s.SkipWhiteSpace ( ) ;
			}
			else
			{
				s.SkipWhiteSpace ( ) ;
			}
			return o;
		}
	}
}
