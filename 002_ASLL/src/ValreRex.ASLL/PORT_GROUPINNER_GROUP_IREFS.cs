/*
 * Writes and reads an XML wrapper element whose content is a run of repeated child elements, each
 * kept as an INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REF in one list. ToXmlImpl writes the start
 * tag under the caller's tag name, hands each non-null list entry to the child's ToXml, then
 * writes the end tag. FromXml opens a scanner over a string and calls FromXmlImpl. FromXmlImpl
 * walks the scanner's shared buffer, passes the scanner to the child's FromXmlImpl for each
 * matching start tag, and consumes each child end tag. The list stays null when no child is found.
 */
using ValreRex.Xml.Dialects.File_PORT_GROUPINNER_GROUP_IREFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class PORT_GROUPINNER_GROUP_IREFS
	{
		/// <summary>
		/// Null means no children; both the writer and the parser accept null, and the parser
		/// creates the list only on the first match.
		/// </summary>
		protected List<INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REF>	m_INNER_GROUP_IREF;
		public List<INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REF> INNER_GROUP_IREF
		{
			get
			{
				return m_INNER_GROUP_IREF; 
			}
			set
			{
				m_INNER_GROUP_IREF = value; 
			}
		}
		public void						ToXml( XmlStreamWriter sbXml, string sTag )
		{
			d.h.oop.Verify();
			ToXmlImpl( sbXml, sTag );
			sbXml.Write('\r', '\n' );
		}
			
#pragma warning disable
			
		internal void					ToXmlImpl( XmlStreamWriter sbXml, string sTag )
		{
			// Reserves buffer room for the start tag written next; for a 16-char tag that is 21
			// chars.
			int nXmlReserve		= 5 + sTag.Length;
			sbXml.Reserve( (uint)nXmlReserve );
			
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			sbXml.Write( '>', '\r', '\n' );
			if( m_INNER_GROUP_IREF != null )
			{
				foreach( INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REF INNER_GROUP_IREF in m_INNER_GROUP_IREF )
				{
					// Null entries are skipped, so they are not written and do not come back on a
					// later parse.
					if( INNER_GROUP_IREF != null )
					{
						INNER_GROUP_IREF.ToXml( sbXml, "INNER-GROUP-IREF" , "INNER-PORT-GROUP-IN-COMPOSITION-INSTANCE-REF" );
					}
				}
			}
			sbXml.WriteEndTag( sTag );
		}
		public static	PORT_GROUPINNER_GROUP_IREFS	FromXml( string sXml )
		{
			d.h.oop.Verify();
			// Disposing through using releases the scanner even if FromXmlImpl throws; the end-tag
			// flag is discarded here.
			using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "INNER-GROUP-IREFS", false ) )
			{
				bool		bScanEndTag;
				PORT_GROUPINNER_GROUP_IREFS PORT_GROUPINNER_GROUP_IREFS = FromXmlImpl( s, out bScanEndTag );
				return PORT_GROUPINNER_GROUP_IREFS;
			}
		}
		/// <summary>
		/// The position must sit inside this element's start tag, right after its name. When the
		/// out flag is false, no content is parsed. The loop below consumes a child's end tag only
		/// when the child's flag is true.
		/// </summary>
		internal static unsafe PORT_GROUPINNER_GROUP_IREFS	FromXmlImpl( global::Native.XmlStreamScanner s, out bool bScanEndTag )
		{
			PORT_GROUPINNER_GROUP_IREFS	PORT_GROUPINNER_GROUP_IREFS = new PORT_GROUPINNER_GROUP_IREFS();
			bScanEndTag					= true;
			
			if( s.Buffer[ s.CurrentBufferIndex ] == 0x003E )	// ">"
			{
				s.CurrentBufferIndex++;	// skip '>'
			}
			else
			{
				bScanEndTag = s.ScanToEndOfStartTag();
			}
			if( bScanEndTag )
			{
				// Pushes the expected child name for the scan and pops it after the loop, so the
				// depth seen by the enclosing parser is unchanged.
				s.XmlTagStackDepth++;
				s.XmlTagStack[ s.XmlTagStackDepth ] = "INNER-GROUP-IREF";
				
				while( true )
				{
					// Skip whitespace
					s.SkipOverWhitespaceAndMaybeNewRows();
					// The widest unchecked read below ends at offset 16, so 18 chars must be
					// available.
					s.Reserve( 18 );
					// Checks two single chars, then four 64-bit reads at offsets 1, 5, 9 and 13,
					// each covering four chars. Each read is subtracted from a constant and the
					// results are OR-ed, so any mismatch gives a nonzero value. The loop ends at
					// the first non-matching input and leaves it for the caller.
					if	(	s.Buffer[ s.CurrentBufferIndex ] != 0x003C || s.Buffer[ s.CurrentBufferIndex + 1 ] != 0x0049 ||
							(*(long*)(s.Buffer + s.CurrentBufferIndex + 1) - 19422108405596233L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 5) - 23081253035901010L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 9) - 12666717554933839L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 13) - 19703544727863369L )
								!= 0L || !s.Try_SkipChars( 17u ) )
					{
						break;
					}
					
					// Moves past the 17 matched chars so the child parser starts after the name,
					// as its FromXmlImpl expects.
					s.CurrentBufferIndex		+= 17u;
					if( PORT_GROUPINNER_GROUP_IREFS.m_INNER_GROUP_IREF == null )
					{
						PORT_GROUPINNER_GROUP_IREFS.m_INNER_GROUP_IREF = new List<INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REF>();
					}
					bool							INNER_GROUP_IREFScanEndTag;
					PORT_GROUPINNER_GROUP_IREFS.m_INNER_GROUP_IREF.Add( INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REF.FromXmlImpl( s, out INNER_GROUP_IREFScanEndTag ) );
					if( INNER_GROUP_IREFScanEndTag )
					{
						s.Reserve( 19 );	// Can we read at least "</INNER-GROUP-IREF>", the end tag of the child?
						// A mismatch only raises a warning, and the 18-char skip still happens.
						// That is the 19-char end tag minus its '>', which is then consumed
						// directly or through SkipToEndOfTag.
						if(	((long)(*(uint*)(s.Buffer + s.CurrentBufferIndex) - 3080252u)
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 2) - 19422108405596233L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 6) - 23081253035901010L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 10) - 12666717554933839L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 14) - 19703544727863369L) != 0L )
						{
							s.EmitUnexpectedElementWarning( "INNER-GROUP-IREF" );
						}
						
						s.CurrentBufferIndex	+= 18u;
						if( s.Buffer[ s.CurrentBufferIndex ] == 0x003E )	// >
						{
							s.CurrentBufferIndex += 1;
						}
						else
						{
							s.SkipToEndOfTag();
						}
					}
				}
				// Shrinks capacity to the parsed count once no more children can be added.
				if( PORT_GROUPINNER_GROUP_IREFS.m_INNER_GROUP_IREF != null )
				{
					(PORT_GROUPINNER_GROUP_IREFS.m_INNER_GROUP_IREF).TrimExcess();
				}
				
				s.XmlTagStackDepth--;
				
				s.SkipOverWhitespaceAndMaybeNewRows();
			}
			else
			{
				// Skip trailing whitespace
				s.SkipOverWhitespaceAndMaybeNewRows();
			}
			// Returns a new instance even for an element with no content; its list is then null.
			return PORT_GROUPINNER_GROUP_IREFS;
		}
#pragma warning restore
	}
};
