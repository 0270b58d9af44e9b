/*
 * Writes and reads an XML wrapper element holding a run of repeated child elements, stored as
 * PORT_PROTOTYPE_REF_CONDITIONAL objects in one list. On output, ToXmlImpl emits a start tag named
 * by the caller, lets each non-null entry serialize itself, and closes the tag; ToXml adds a CR LF
 * after it. On input, FromXml builds a scanner over a string, and FromXmlImpl shares that scanner
 * with each child's FromXmlImpl. It advances through the buffer child by child, consuming each
 * child's end tag. The list remains null if the element holds no children.
 */
using ValreRex.Xml.Dialects.File_PORT_GROUPOUTER_PORTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class PORT_GROUPOUTER_PORTS
	{
		/// <summary>
		/// Stays null until the parser meets the first child or a caller assigns it; serialization
		/// treats null as empty.
		/// </summary>
		protected List<PORT_PROTOTYPE_REF_CONDITIONAL>	m_PORT_PROTOTYPE_REF_CONDITIONAL;
		public List<PORT_PROTOTYPE_REF_CONDITIONAL> PORT_PROTOTYPE_REF_CONDITIONAL
		{
			get
			{
				return m_PORT_PROTOTYPE_REF_CONDITIONAL; 
			}
			set
			{
				m_PORT_PROTOTYPE_REF_CONDITIONAL = value; 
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
			// Reserves room ahead of the start tag: tag length plus five, for example 35 for a
			// 30-char tag.
			int nXmlReserve		= 5 + sTag.Length;
			sbXml.Reserve( (uint)nXmlReserve );
			
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			sbXml.Write( '>', '\r', '\n' );
			if( m_PORT_PROTOTYPE_REF_CONDITIONAL != null )
			{
				foreach( PORT_PROTOTYPE_REF_CONDITIONAL PORT_PROTOTYPE_REF_CONDITIONAL in m_PORT_PROTOTYPE_REF_CONDITIONAL )
				{
					// Null items are skipped, so the output has only the non-null entries and
					// their count may differ from the list's.
					if( PORT_PROTOTYPE_REF_CONDITIONAL != null )
					{
						PORT_PROTOTYPE_REF_CONDITIONAL.ToXml( sbXml, "PORT-PROTOTYPE-REF-CONDITIONAL" , "PORT-PROTOTYPE-REF-CONDITIONAL" );
					}
				}
			}
			sbXml.WriteEndTag( sTag );
		}
		public static	PORT_GROUPOUTER_PORTS	FromXml( string sXml )
		{
			d.h.oop.Verify();
			// The using block frees the scanner on every exit path; whether the root had content
			// is not reported to the caller.
			using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "OUTER-PORTS", false ) )
			{
				bool		bScanEndTag;
				PORT_GROUPOUTER_PORTS PORT_GROUPOUTER_PORTS = FromXmlImpl( s, out bScanEndTag );
				return PORT_GROUPOUTER_PORTS;
			}
		}
		/// <summary>
		/// Expects the position just past the element name inside its start tag. If
		/// ScanToEndOfStartTag returns false, the out flag is false, no children are read and only
		/// whitespace is skipped. The loop below uses the same flag from each child to decide
		/// whether to consume that child's end tag.
		/// </summary>
		internal static unsafe PORT_GROUPOUTER_PORTS	FromXmlImpl( global::Native.XmlStreamScanner s, out bool bScanEndTag )
		{
			PORT_GROUPOUTER_PORTS	PORT_GROUPOUTER_PORTS = new PORT_GROUPOUTER_PORTS();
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
				// The tag stack entry pushed here is popped after the loop; skipping the pop would
				// leave the enclosing parser at the wrong depth.
				s.XmlTagStackDepth++;
				s.XmlTagStack[ s.XmlTagStackDepth ] = "PORT-PROTOTYPE-REF-CONDITIONAL";
				
				while( true )
				{
					// Skip whitespace
					s.SkipOverWhitespaceAndMaybeNewRows();
					// The reads below reach offset 30 (a 32-bit read at offset 29 covers two
					// chars), so 32 chars are reserved.
					s.Reserve( 32 );
					// Two single-char tests, seven 64-bit reads at offsets 1 through 25 and one
					// 32-bit read at offset 29 are each compared against constants by subtraction.
					// The results are OR-ed, so any difference ends the loop and leaves the
					// non-matching input unconsumed.
					if	(	s.Buffer[ s.CurrentBufferIndex ] != 0x003C || s.Buffer[ s.CurrentBufferIndex + 1 ] != 0x0050 ||
							(*(long*)(s.Buffer + s.CurrentBufferIndex + 1) - 23644250236190800L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 5) - 22236875352703021L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 9) - 25051633709678676L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 13) - 23081141368324176L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 17) - 18859016717729861L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 21) - 20547965362765903L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 25) - 21955387490631764L
							| (long)(*(uint*)(s.Buffer + s.CurrentBufferIndex + 29) - 4980801u) )
								!= 0L || !s.Try_SkipChars( 31u ) )
					{
						break;
					}
					
					// Skips the 31 matched chars so the child's parser begins immediately after
					// the tag name.
					s.CurrentBufferIndex		+= 31u;
					if( PORT_GROUPOUTER_PORTS.m_PORT_PROTOTYPE_REF_CONDITIONAL == null )
					{
						PORT_GROUPOUTER_PORTS.m_PORT_PROTOTYPE_REF_CONDITIONAL = new List<PORT_PROTOTYPE_REF_CONDITIONAL>();
					}
					bool							PORT_PROTOTYPE_REF_CONDITIONALScanEndTag;
					// The type name is fully qualified because, inside this class, the bare name
					// refers to the property of the same name rather than the child type.
					PORT_GROUPOUTER_PORTS.m_PORT_PROTOTYPE_REF_CONDITIONAL.Add( ValreRex.ASLL.PORT_PROTOTYPE_REF_CONDITIONAL.FromXmlImpl( s, out PORT_PROTOTYPE_REF_CONDITIONALScanEndTag ) );
					if( PORT_PROTOTYPE_REF_CONDITIONALScanEndTag )
					{
						s.Reserve( 33 );	// Can we read at least "</PORT-PROTOTYPE-REF-CONDITIONAL>", the end tag of the child?
						// A wrong end tag only emits a warning. The 32-char advance (the 33-char
						// end tag minus '>') happens anyway, then '>' is eaten or SkipToEndOfTag
						// scans to the tag's end.
						if(	((long)(*(uint*)(s.Buffer + s.CurrentBufferIndex) - 3080252u)
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 2) - 23644250236190800L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 6) - 22236875352703021L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 10) - 25051633709678676L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 14) - 23081141368324176L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 18) - 18859016717729861L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 22) - 20547965362765903L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 26) - 21955387490631764L
							| (long)(*(uint*)(s.Buffer + s.CurrentBufferIndex + 30) - 4980801u)) != 0L )
						{
							s.EmitUnexpectedElementWarning( "PORT-PROTOTYPE-REF-CONDITIONAL" );
						}
						
						s.CurrentBufferIndex	+= 32u;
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
				// Trims the list's spare capacity now that parsing of this element is finished.
				if( PORT_GROUPOUTER_PORTS.m_PORT_PROTOTYPE_REF_CONDITIONAL != null )
				{
					(PORT_GROUPOUTER_PORTS.m_PORT_PROTOTYPE_REF_CONDITIONAL).TrimExcess();
				}
				
				s.XmlTagStackDepth--;
				
				s.SkipOverWhitespaceAndMaybeNewRows();
			}
			else
			{
				// Skip trailing whitespace
				s.SkipOverWhitespaceAndMaybeNewRows();
			}
			// An element without content still yields an instance, with a null list.
			return PORT_GROUPOUTER_PORTS;
		}
#pragma warning restore
	}
};
