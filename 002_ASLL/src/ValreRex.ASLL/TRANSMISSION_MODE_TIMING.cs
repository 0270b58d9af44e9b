/*
 * Reads and writes the TRANSMISSION-MODE-TIMING element and a SHORT-NAME-FRAGMENTS list wrapper,
 * using a character-pointer scanner for input and XmlStreamWriter for output. Writing goes from
 * ToXml to XmlWrite, which emits the start tag with optional attributes and then has each non-null
 * child write itself. Reading goes from the string overload of FromXml, which opens a scanner on
 * the text, to the scanner overload, which parses attributes and then child elements in a fixed
 * order, handing each child to its own FromXml. The scanner's position, depth and element-name
 * stack are shared state. Each child parse pushes a name before it runs and pops it afterwards,
 * and the out flag tells the caller whether a closing tag still has to be matched.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSMISSION_MODE_TIMING;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TRANSMISSION_MODE_TIMING : ARObjectBase
	{
		/// <summary>
		/// Both children are optional: null means absent. Each is read at most once, in the order
		/// CYCLIC-TIMING then EVENT-CONTROLLED-TIMING.
		/// </summary>
		protected CYCLIC_TIMING m_CYCLIC_TIMING;
		protected EVENT_CONTROLLED_TIMING m_EVENT_CONTROLLED_TIMING;
		public CYCLIC_TIMING CYCLIC_TIMING { get { return m_CYCLIC_TIMING; } set { m_CYCLIC_TIMING = value; } }
		public EVENT_CONTROLLED_TIMING EVENT_CONTROLLED_TIMING { get { return m_EVENT_CONTROLLED_TIMING; } set { m_EVENT_CONTROLLED_TIMING = value; } }

		/// <summary>
		/// Appends CRLF after the element. XmlWrite alone leaves the line open for callers that add
		/// their own separator.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			Guard.Prepare();
			XmlWrite( sbXml, sTag, sType );
			sbXml.Write( '\r', '\n' );
		}
		internal void XmlWrite( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Size estimate passed to Capacity, with eight units per attribute character. For
			// example, with tag "TRANSMISSION-MODE-TIMING" (24 chars), m_S of length 2 and m_T
			// null, the estimate is 5+24+5+16+5+0+24+12 = 91.
			int iCapacity =
				5 +
				sTag.Length +
				5 +
				( ( m_S != null ) ? ( m_S.Length << 3 ) : 0 ) +
				5 +
				( ( m_T != null ) ? ( m_T.Length << 3 ) : 0 ) +
				24 +
				12;
			sbXml.Capacity( (uint)iCapacity );
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own type.
			if ( sType != "TRANSMISSION-MODE-TIMING" )
			{
				sbXml.Write( " xsi:type=\"TRANSMISSION-MODE-TIMING\"" );
			}
			// Null attributes are omitted entirely, and values are escaped before they go inside
			// the quotes.
			if ( m_S != null )
			{
				sbXml.Write( " S=\"" );
				sbXml.WriteEscaped( m_S );
				sbXml.Write( '\"' );
			}
			if ( m_T != null )
			{
				sbXml.Write( " T=\"" );
				sbXml.WriteEscaped( m_T );
				sbXml.Write( '\"' );
			}
			sbXml.Write( '>', '\r', '\n' );
			// The reader looks for CYCLIC-TIMING before EVENT-CONTROLLED-TIMING, so the writer
			// must keep this order for the output to read back.
			if ( m_CYCLIC_TIMING != null )
			{
				m_CYCLIC_TIMING.ToXml( sbXml, "CYCLIC-TIMING", "CYCLIC-TIMING" );
			}
			if ( m_EVENT_CONTROLLED_TIMING != null )
			{
				m_EVENT_CONTROLLED_TIMING.ToXml( sbXml, "EVENT-CONTROLLED-TIMING", "EVENT-CONTROLLED-TIMING" );
			}
			sbXml.WriteEndTag( sTag );
		}
		public static TRANSMISSION_MODE_TIMING FromXml( string sXml )
		{
			Guard.Prepare();
			// The flag from the inner parse is discarded here, and the scanner is disposed when
			// parsing ends or throws.
			using ( XmlScan xmlScan = new XmlScan( sXml, "TRANSMISSION-MODE-TIMING", false ) )
			{
				bool bScanEndTag;
				return FromXml( xmlScan, out bScanEndTag );
			}
		}

		/// <summary>
		/// Expects the scan position just after the element name inside the start tag. On return,
		/// bScanEndTag is true when content and a closing tag follow, so the caller must match that
		/// closing tag itself, as this method does for its children.
		/// </summary>
		internal static TRANSMISSION_MODE_TIMING FromXml( XmlScan xmlScan, out bool bScanEndTag )
		{
            unsafe
            {
			    TRANSMISSION_MODE_TIMING ret = new TRANSMISSION_MODE_TIMING();
			    // Set once each attribute is seen, so a repeated S or T throws instead of silently
			    // overwriting the first value.
			    bool bS_SET = false;
			    bool bT_SET = false;
			    // start attributes
			    for ( ; ; )
			    {
				    xmlScan.GoToNoMarkupContent();
				    // Ensures two characters are available before they are read together as one
				    // uint. The other MACRO_LEN_IS calls guard the wider reads below in the same
				    // way.
				    xmlScan.MACRO_LEN_IS( 2 );
				    xmlScan.m_sScanningItemName = "S";
				    // Two UTF-16 characters are compared at once against a packed constant. On a
				    // match the position moves past both and CheckString reads the value.
				    if ( ( *(uint*)( xmlScan.m_pChars + xmlScan.m_iXmlPos ) ) == 0x003D0053u )
				    {
					    xmlScan.m_iXmlPos += 2;
					    if ( bS_SET )
					    {
						    throw new XmlScanException( Error.CN_IDENT_2_XMLFL_MORE, "S", xmlScan.m_sMessage );
					    }
					    ret.m_S = xmlScan.CheckString();
					    bS_SET = true;
				    }
				    else
				    {
					    xmlScan.m_sScanningItemName = "T";
					    if ( ( *(uint*)( xmlScan.m_pChars + xmlScan.m_iXmlPos ) ) == 0x003D0054u )
					    {
						    xmlScan.m_iXmlPos += 2;
						    if ( bT_SET )
						    {
							    throw new XmlScanException( Error.CN_IDENT_2_XMLFL_MORE, "T", xmlScan.m_sMessage );
						    }
						    ret.m_T = xmlScan.CheckString();
						    bT_SET = true;
					    }
					    else if ( ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos ) ) == '>' || ( ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos ) ) == '/' ) && ( ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 1 ) ) == '>' ) )
					    {
						    // The start tag ends at '>' or "/>", which stops the attribute loop
						    // without consuming it.
						    break;
					    }
					    else
					    {
						    // Any other attribute is passed to XmlScanAttribute and is not stored
						    // on the object.
						    xmlScan.XmlScanAttribute();
					    }
				    }
			    }
			    // end attributes
			    xmlScan.m_sScanningItemName = null;
			    // '>' means content follows. Otherwise the position is at '/', and CheckEndTag's
			    // result decides whether children are scanned.
			    if ( ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos ) ) == '>' )
			    {
				    xmlScan.m_iXmlPos++;
				    bScanEndTag = true;
			    }
			    else
			    {
				    bScanEndTag = xmlScan.CheckEndTag();
			    }
				if(bScanEndTag)
				{
					xmlScan.GoToNoMarkupContent();
					xmlScan.m_iDepth++;
					// Pushes the expected child name one level deeper. The name is popped after
					// the attempt whether or not the child was present.
					xmlScan.m_arrsStack[xmlScan.m_iDepth] = "CYCLIC-TIMING";
					xmlScan.MACRO_LEN_IS( 15 );
					// Tests '<' and the first letter cheaply, then reads four characters per long,
					// subtracts a packed constant from each and ORs the differences. The result is
					// zero only when every part matches. ScanNeededClosingTagBehindSafe then
					// checks what follows the name.
					if( ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos ) ) == '<' && ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 1 ) ) == 'C' && ( (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos +  1 )) - 0x004C004300590043 | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos +  5 )) - 0x0054002D00430049 | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos +  9 )) - 0x004E0049004D0049 | ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 13 ) - 'G' ) ) == 0 && xmlScan.ScanNeededClosingTagBehindSafe( 14 ) )
					{
						// Skips the 14 characters just compared, leaving the position where the
						// child's FromXml expects to read attributes.
						xmlScan.m_iXmlPos += 14;
						bool bModelScanEndTag;
						ret.m_CYCLIC_TIMING = CYCLIC_TIMING.FromXml( xmlScan, out bModelScanEndTag );
						if ( bModelScanEndTag )
						{
							xmlScan.MACRO_LEN_IS( 16 );
							// Compares the child's closing tag with the same packed-subtraction
							// scheme. Any nonzero difference is reported through XmlScanErr.
							if ( ( ( *(uint*)( xmlScan.m_pChars + xmlScan.m_iXmlPos ) - 0x002F003Cu ) | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 2 )) - 0x004C004300590043 | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 6 )) - 0x0054002D00430049 | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 10 )) - 0x004E0049004D0049 | ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 14 ) - 'G' ) ) != 0 )
							{
								xmlScan.XmlScanErr( "CYCLIC-TIMING" );
							}
							// After the closing name, a directly following '>' is consumed here.
							// Anything else is left to AfterParsingEndingCarrotPunctuation.
							xmlScan.m_iXmlPos += 15;
							if ( ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos ) ) == '>' )
							{
								xmlScan.m_iXmlPos++;
							}
							else
							{
								xmlScan.AfterParsingEndingCarrotPunctuation();
							}
						}
					}
					xmlScan.m_iDepth--;
					xmlScan.GoToNoMarkupContent();
xmlScan.m_iDepth++;
xmlScan.m_arrsStack[xmlScan.m_iDepth] = "EVENT-CONTROLLED-TIMING";
					xmlScan.MACRO_LEN_IS( 25 );
					// The same match as for CYCLIC-TIMING, over 24 characters. If the name does
					// not match, the field stays null and the content is left for the caller.
					if( ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos ) ) == '<' && ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 1 ) ) == 'E' && ( (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos +  1 )) - 0x004E004500560045 | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos +  5 )) - 0x004F0043002D0054 | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos +  9 )) - 0x004F00520054004E | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 13 )) - 0x00440045004C004C | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 17 )) - 0x004D00490054002D | ( *(uint*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 21 ) - 0x004E0049u ) | ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 23 ) - 'G' ) ) == 0 && xmlScan.ScanNeededClosingTagBehindSafe( 24 ) )
					{
						xmlScan.m_iXmlPos += 24;
						bool bModelScanEndTag;
						ret.m_EVENT_CONTROLLED_TIMING = EVENT_CONTROLLED_TIMING.FromXml( xmlScan, out bModelScanEndTag );
						if ( bModelScanEndTag )
						{
							xmlScan.MACRO_LEN_IS( 26 );
							if ( ( ( *(uint*)( xmlScan.m_pChars + xmlScan.m_iXmlPos ) - 0x002F003Cu ) | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 2 )) - 0x004E004500560045 | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 6 )) - 0x004F0043002D0054 | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 10 )) - 0x004F00520054004E | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 14 )) - 0x00440045004C004C | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 18 )) - 0x004D00490054002D | ( *(uint*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 22 ) - 0x004E0049u ) | ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 24 ) - 'G' ) ) != 0 )
							{
								xmlScan.XmlScanErr( "EVENT-CONTROLLED-TIMING" );
							}
							xmlScan.m_iXmlPos += 25;
							if ( ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos ) ) == '>' )
							{
								xmlScan.m_iXmlPos++;
							}
							else
							{
								xmlScan.AfterParsingEndingCarrotPunctuation();
							}
						}
					}
					xmlScan.m_iDepth--;
					xmlScan.GoToNoMarkupContent();
				}
				else
				{
					// A self-closed element has no children, so only the whitespace or non-markup
					// content after it is skipped.
					xmlScan.GoToNoMarkupContent();
				}
			    return ret;
            }
		}
	}
	/// <summary>
	/// Wrapper element holding zero or more SHORT-NAME-FRAGMENT children. It has no attributes.
	/// </summary>
	public class TRIGGERSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			Guard.Prepare();
			XmlWrite( sbXml, sTag );
			sbXml.Write( '\r', '\n' );
		}
		internal void XmlWrite( XmlStreamWriter sbXml, string sTag )
		{
			int iCapacity =
				5 +
				sTag.Length;
			sbXml.Capacity( (uint)iCapacity );
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			sbXml.Write( '>', '\r', '\n' );
			// A null list still writes an empty start and end tag pair. Null entries in the list
			// are skipped rather than written.
			if ( m_SHORT_NAME_FRAGMENT != null )
			{
				foreach ( SHORT_NAME_FRAGMENT element in m_SHORT_NAME_FRAGMENT )
				{
					if ( element != null )
					{
						element.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
					}
				}
			}
			sbXml.WriteEndTag( sTag );
		}
		public static TRIGGERSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			Guard.Prepare();
			using ( XmlScan xmlScan = new XmlScan( sXml, "SHORT-NAME-FRAGMENTS", false ) )
			{
				bool bScanEndTag;
				return FromXml( xmlScan, out bScanEndTag );
			}
		}

		internal static TRIGGERSHORT_NAME_FRAGMENTS FromXml( XmlScan xmlScan, out bool bScanEndTag )
		{
            unsafe
            {
			    TRIGGERSHORT_NAME_FRAGMENTS ret = new TRIGGERSHORT_NAME_FRAGMENTS();
			    // start attributes
			    bScanEndTag = true;
			    if ( ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos ) ) == '>' )
			    {
				    xmlScan.m_iXmlPos++;
			    }
			    else
			    {
				    bScanEndTag = xmlScan.XmlScanShouldStopElementOrEndingCarrotPlus();
			    }
			    // end attributes
				if(bScanEndTag)
				{
					xmlScan.m_iDepth++;
					xmlScan.m_arrsStack[xmlScan.m_iDepth] = "SHORT-NAME-FRAGMENT";
					// Reads consecutive fragments until the next content is not a matching start
					// tag. That content is left unconsumed for the caller.
					while(true)
					{
						xmlScan.GoToNoMarkupContent();
						xmlScan.MACRO_LEN_IS( 21 );
						if( ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos ) ) != '<' || ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 1 ) ) != 'S' || ( (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos +  1 )) - 0x0052004F00480053 | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos +  5 )) - 0x0041004E002D0054 | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos +  9 )) - 0x0046002D0045004D | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 13 )) - 0x004D004700410052 | ( *(uint*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 17 ) - 0x004E0045u ) | ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 19 ) - 'T' ) ) != 0 || !xmlScan.ScanNeededClosingTagBehindSafe( 20 ) )
					    {
						    break;
					    }
						xmlScan.m_iXmlPos += 20;
						// The list is created lazily, so a wrapper with no fragments keeps a null
						// list. That null writes back as an element with no children.
						if ( ret.m_SHORT_NAME_FRAGMENT == null )
						{
							ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bModelScanEndTag;
						ret.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml( xmlScan, out bModelScanEndTag ) );
						if ( bModelScanEndTag )
						{
							xmlScan.MACRO_LEN_IS( 22 );
							if ( ( ( *(uint*)( xmlScan.m_pChars + xmlScan.m_iXmlPos ) - 0x002F003Cu ) | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 2 )) - 0x0052004F00480053 | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 6 )) - 0x0041004E002D0054 | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 10 )) - 0x0046002D0045004D | (*(long*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 14 )) - 0x004D004700410052 | ( *(uint*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 18 ) - 0x004E0045u ) | ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos + 20 ) - 'T' ) ) != 0 )
							{
								xmlScan.XmlScanErr( "SHORT-NAME-FRAGMENT" );
							}
							xmlScan.m_iXmlPos += 21;
							if ( ( *(ushort*)( xmlScan.m_pChars + xmlScan.m_iXmlPos ) ) == '>' )
							{
								xmlScan.m_iXmlPos++;
							}
							else
							{
								xmlScan.AfterParsingEndingCarrotPunctuation();
							}
						}
					}
					if ( ret.m_SHORT_NAME_FRAGMENT != null )
					{
						// Drops the spare capacity the list gained while growing during the parse.
						ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
					}
					// The depth is popped once after the loop, matching the single push before it.
					xmlScan.m_iDepth--;
					xmlScan.GoToNoMarkupContent();
				}
				else
				{
					xmlScan.GoToNoMarkupContent();
				}
			    return ret;
            }
		}
	}
}
