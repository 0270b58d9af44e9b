/*
 * Reads and writes a wrapper element that holds a list of multiplicity configuration class
 * children. It works the same way as the destination reference wrapper: FromXml opens a scanner,
 * and FromScanner reads the wrapper tag. FromScanner then collects children through
 * ECUC_MULTIPLICITY_CONFIGURATION_CLASS.FromScanner and verifies each child's closing tag. ToXml
 * writes every non-null entry with the same tag and type name, so no xsi:type is added.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_CHOICE_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class	ECUC_CHOICE_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES
	{
	
		protected 	List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> 	m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS	= null ;
		public List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> ECUC_MULTIPLICITY_CONFIGURATION_CLASS
		{
			get	
			{
				return m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS ; 
			}
			set	
			{
				m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = value ; 
			}
		}

		public void				ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlSubClass( sbXml,  sTag) ;
			sbXml.Append ( '\r' , '\n' ) ;
		}

		internal void				ToXmlSubClass(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves the tag length plus five as a hint. With "MULTIPLICITY-CONFIG-CLASSES" (27
			// characters) that is 32.
			int	dwLen = (sTag == null ? 0 : sTag.Length ) + 5 ; 
			sbXml.Capacity((uint)dwLen );
			sbXml.Append ( '<') ;
			sbXml.Append ( sTag) ;
			
			sbXml.Append ( '>',  '\r', '\n');
			if ( m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null )
			{
				foreach(ECUC_MULTIPLICITY_CONFIGURATION_CLASS v in m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS)
				{
					if (v != null)
                        v.ToXml(sbXml, "ECUC-MULTIPLICITY-CONFIGURATION-CLASS", "ECUC-MULTIPLICITY-CONFIGURATION-CLASS" );
				}
			}
			sbXml.Append ( '<', '/' ) ;
			sbXml.Append ( sTag ) ;
			sbXml.Append ( '>' ) ;
		}
		public static ECUC_CHOICE_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES FromXml(string sXml)
		{
			using ( Scanner s = new Scanner ( sXml , "MULTIPLICITY-CONFIG-CLASSES" , false ) )
			{
				return FromScanner ( s , out bool bScanEndTag ) ;
			}
		}

		internal unsafe static ECUC_CHOICE_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES FromScanner(Scanner s, out bool bScanEndTag)
		{
			ECUC_CHOICE_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES	o = new ECUC_CHOICE_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES () ;

			bScanEndTag = true ;
			// If the next character is the fast-path value it is consumed directly; otherwise the
			// attributes are skipped. A false result means there is no body, and the object is
			// returned with a null list.
			if ( *(ushort*)(s.pn+s.n + (0) *2) == 0x003E )
				++s.n ;
			else
				bScanEndTag = s.SkipAttributesScanEndTag() ;
			if ( bScanEndTag ) 
			{
				s.nStackPtr++ ;
				// The child name is pushed for the duration of the loop and popped after it.
				s.Stack[s.nStackPtr] = "ECUC-MULTIPLICITY-CONFIGURATION-CLASS" ;
				for ( ; ; )
				{
					s.SkipWhiteSpace ( ) ;
					// The buffer must hold one character plus the 37-character child name plus one
					// more for IsNameEnd, 39 in all, before the fixed-offset reads.
					s.NeedBytes (39) ;
					// A single nonzero difference in the OR breaks the loop. IsNameEnd rejects
					// longer names with the same prefix. The cursor is left on whatever stopped
					// the loop.
					if ( s.pn[s.n] != 0x003c
						  || s.pn[s.n+1] != 0x0045
						  || ( *(long*)(s.pn+s.n + 1) - 0x0043005500430045L | *(long*)(s.pn+s.n + 5) - 0x004C0055004D002DL | *(long*)(s.pn+s.n + 9) - 0x004C005000490054L | *(long*)(s.pn+s.n + 13) - 0x0054004900430049L | *(long*)(s.pn+s.n + 17) - 0x004F0043002D0059L | *(long*)(s.pn+s.n + 21) - 0x004700490046004EL | *(long*)(s.pn+s.n + 25) - 0x0054004100520055L | *(long*)(s.pn+s.n + 29) - 0x002D004E004F0049L | *(long*)(s.pn+s.n + 33) - 0x00530041004C0043L | (long)(s.pn[s.n+37] - 0x0053) ) != 0L
						  || ! s.IsNameEnd (38) )
						break;
					s.n +=  38 ;
					if (o.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS == null)
						o.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = new List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS>() ;
					// The fully qualified call refers to the child type, because the property of
					// the same name would otherwise hide it.
					o.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.Add ( ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS.FromScanner(s, out bool bScanEndTag2 ) );
					// The child's closing tag is checked only when the child had a body. The code
					// skips two characters plus the 37-character name, 39 in all, and E_Unexpected
					// reports any mismatch.
					if ( bScanEndTag2 )
					{	// Tag oD was open
						s.NeedBytes (40) ;
						if ( ((long)(*(uint*)(s.pn+s.n + 0) - 0x002F003CU) | *(long*)(s.pn+s.n + 2) - 0x0043005500430045L | *(long*)(s.pn+s.n + 6) - 0x004C0055004D002DL | *(long*)(s.pn+s.n + 10) - 0x004C005000490054L | *(long*)(s.pn+s.n + 14) - 0x0054004900430049L | *(long*)(s.pn+s.n + 18) - 0x004F0043002D0059L | *(long*)(s.pn+s.n + 22) - 0x004700490046004EL | *(long*)(s.pn+s.n + 26) - 0x0054004100520055L | *(long*)(s.pn+s.n + 30) - 0x002D004E004F0049L | *(long*)(s.pn+s.n + 34) - 0x00530041004C0043L | (long)(s.pn[s.n+38] - 0x0053) ) != 0L )
							s.E_Unexpected( "ECUC-MULTIPLICITY-CONFIGURATION-CLASS" ) ;
						s.n += 39 ;
						if ( *(ushort*)(s.pn+s.n + 0 * 2) == 0x003E )
							++s.n ;
						else
							s.ScanCloseTagEnd() ;
					}
				}
				// An empty wrapper leaves the list null rather than empty, so callers must check
				// for null before iterating.
				if ( o.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null )
					o.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.TrimExcess ( ) ;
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
