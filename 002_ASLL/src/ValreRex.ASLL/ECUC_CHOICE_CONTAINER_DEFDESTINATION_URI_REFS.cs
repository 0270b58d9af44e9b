/*
 * Reads and writes a wrapper element that holds a list of destination reference children. FromXml
 * opens a scanner on the text and passes it to FromScanner. FromScanner reads the wrapper's start
 * tag, then loops: it matches a child start tag, hands the child to the child type's FromScanner,
 * and checks the child's closing tag. It stops at the first thing that is not a child start tag.
 * ToXml writes the wrapper tag around every non-null list entry, followed by a line break.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class	ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFS
	{
		protected 	List<ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF> 	m_DESTINATION_URI_REF	= null ;
		public List<ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF> DESTINATION_URI_REF
		{
			get	
			{
				return m_DESTINATION_URI_REF ; 
			}
			set	
			{
				m_DESTINATION_URI_REF = value ; 
			}
		}

		public void				ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlSubClass( sbXml,  sTag) ;
			sbXml.Append ( '\r' , '\n' ) ;
		}

		internal void				ToXmlSubClass(XmlStreamWriter sbXml, string sTag)
		{
			// Only a size hint for the writer; the tag length plus five, so a 20-character tag
			// reserves 25.
			int	dwLen = (sTag == null ? 0 : sTag.Length ) + 5 ; 
			sbXml.Capacity((uint)dwLen );
			sbXml.Append ( '<') ;
			sbXml.Append ( sTag) ;
			
			sbXml.Append ( '>',  '\r', '\n');
			if ( m_DESTINATION_URI_REF != null )
			{
				foreach(ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF v in m_DESTINATION_URI_REF)
				{
					if (v != null)
                        v.ToXml(sbXml, "DESTINATION-URI-REF", "ECUC-CHOICE-CONTAINER-DEFDESTINATION-URI-REFSDESTINATION-URI-REF" );
				}
			}
			sbXml.Append ( '<', '/' ) ;
			sbXml.Append ( sTag ) ;
			sbXml.Append ( '>' ) ;
		}
		public static ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFS FromXml(string sXml)
		{
			using ( Scanner s = new Scanner ( sXml , "DESTINATION-URI-REFS" , false ) )
			{
				return FromScanner ( s , out bool bScanEndTag ) ;
			}
		}

		internal unsafe static ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFS FromScanner(Scanner s, out bool bScanEndTag)
		{
			ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFS	o = new ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFS () ;

			bScanEndTag = true ;
			// If the next character is the fast-path value it is consumed directly; otherwise the
			// attributes are skipped. A false result means the wrapper has no body, so the list
			// stays null.
			if ( *(ushort*)(s.pn+s.n + (0) *2) == 0x003E )
				++s.n ;
			else
				bScanEndTag = s.SkipAttributesScanEndTag() ;
			if ( bScanEndTag ) 
			{
				// The child name is pushed before the loop and popped after it. Every path through
				// the body must keep that push and pop balanced.
				s.nStackPtr++ ;
				s.Stack[s.nStackPtr] = "DESTINATION-URI-REF" ;
				for ( ; ; )
				{
					s.SkipWhiteSpace ( ) ;
					// Buffers enough characters for the fixed-offset reads below, so they never
					// run past the loaded text.
					s.NeedBytes (3 + 9 + 9) ;
					// The OR of differences is zero only on an exact match. IsNameEnd rejects
					// longer names that share this prefix. Any mismatch leaves the cursor in place
					// for the caller, usually at the wrapper's own closing tag.
					if ( s.pn[s.n] != 0x003c
						  || s.pn[s.n+1] != 0x0044
						  || ( *(long*)(s.pn+s.n + 1) - 0x0054005300450044L | *(long*)(s.pn+s.n + 5) - 0x00540041004E0049L | *(long*)(s.pn+s.n + 9) - 0x002D004E004F0049L | *(long*)(s.pn+s.n + 13) - 0x002D004900520055L | (long)(*(uint*)(s.pn+s.n + 17) - 0x00450052U) | (long)(s.pn[s.n+19] - 0x0046) ) != 0L
						  || ! s.IsNameEnd (20) )
						break;
					// Skips one character plus the 19-character child name.
					s.n +=  20 ;
					if (o.m_DESTINATION_URI_REF == null)
						o.m_DESTINATION_URI_REF = new List<ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF>() ;
					o.m_DESTINATION_URI_REF.Add ( ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF.FromScanner(s, out bool bScanEndTag2 ) );
					// True means the child had a body and left its closing tag unread, so that tag
					// is verified here. The check skips two characters plus the name, 21 in all.
					if ( bScanEndTag2 )
					{	// Tag oD was open
						s.NeedBytes (22) ;
						if ( ((long)(*(uint*)(s.pn+s.n + 0) - 0x002F003CU) | *(long*)(s.pn+s.n + 2) - 0x0054005300450044L | *(long*)(s.pn+s.n + 6) - 0x00540041004E0049L | *(long*)(s.pn+s.n + 10) - 0x002D004E004F0049L | *(long*)(s.pn+s.n + 14) - 0x002D004900520055L | (long)(*(uint*)(s.pn+s.n + 18) - 0x00450052U) | (long)(s.pn[s.n+20] - 0x0046) ) != 0L )
							s.E_Unexpected( "DESTINATION-URI-REF" ) ;
						s.n += 21 ;
						if ( *(ushort*)(s.pn+s.n + 0 * 2) == 0x003E )
							++s.n ;
						else
							s.ScanCloseTagEnd() ;
					}
				}
				// Trimming happens once, after all children are read, so the list only shrinks to
				// its final count at that point.
				if ( o.m_DESTINATION_URI_REF != null )
					o.m_DESTINATION_URI_REF.TrimExcess ( ) ;
				s.nStackPtr-- ;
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
