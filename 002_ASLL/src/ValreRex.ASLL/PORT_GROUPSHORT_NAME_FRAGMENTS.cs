/*
 * Serializes and parses an XML wrapper element containing repeated child elements, each held as a
 * SHORT_NAME_FRAGMENT in a single list. ToXmlImpl opens a caller-named tag, asks each non-null
 * fragment to write itself, and closes the tag. FromXml wraps a string in a scanner for
 * FromXmlImpl. FromXmlImpl matches each child start tag in the shared buffer, delegates the child
 * body to SHORT_NAME_FRAGMENT.FromXmlImpl with the same scanner, then consumes that child's end
 * tag. No list is created when the element has no children.
 */
using ValreRex.Xml.Dialects.File_PORT_GROUPSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class PORT_GROUPSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null stands for no fragments; the parser allocates the list only when a first fragment
		/// is found.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT>	m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT; 
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value; 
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
			// Reserves buffer space for the start tag, the tag length plus five, e.g. 24 chars for
			// a 19-char tag.
			int nXmlReserve		= 5 + sTag.Length;
			sbXml.Reserve( (uint)nXmlReserve );
			
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			sbXml.Write( '>', '\r', '\n' );
			if( m_SHORT_NAME_FRAGMENT != null )
			{
				foreach( SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT )
				{
					// Skips null fragments, so writing then reading a list with nulls drops them.
					if( SHORT_NAME_FRAGMENT != null )
					{
						SHORT_NAME_FRAGMENT.ToXml( sbXml, "SHORT-NAME-FRAGMENT" , "SHORT-NAME-FRAGMENT" );
					}
				}
			}
			sbXml.WriteEndTag( sTag );
		}
		public static	PORT_GROUPSHORT_NAME_FRAGMENTS	FromXml( string sXml )
		{
			d.h.oop.Verify();
			// The scanner is disposed when the using block exits, including on an exception; the
			// out flag is ignored.
			using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) )
			{
				bool		bScanEndTag;
				PORT_GROUPSHORT_NAME_FRAGMENTS PORT_GROUPSHORT_NAME_FRAGMENTS = FromXmlImpl( s, out bScanEndTag );
				return PORT_GROUPSHORT_NAME_FRAGMENTS;
			}
		}
		/// <summary>
		/// The scanner must be positioned within this element's start tag just after its name. A
		/// false out flag means no body was parsed. The caller decides from that flag whether an
		/// end tag follows, as the loop below does for each fragment.
		/// </summary>
		internal static unsafe PORT_GROUPSHORT_NAME_FRAGMENTS	FromXmlImpl( global::Native.XmlStreamScanner s, out bool bScanEndTag )
		{
			PORT_GROUPSHORT_NAME_FRAGMENTS	PORT_GROUPSHORT_NAME_FRAGMENTS = new PORT_GROUPSHORT_NAME_FRAGMENTS();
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
				// The entry pushed onto the tag stack is popped after the loop, keeping the
				// enclosing parser's depth intact.
				s.XmlTagStackDepth++;
				s.XmlTagStack[ s.XmlTagStackDepth ] = "SHORT-NAME-FRAGMENT";
				
				while( true )
				{
					// Skip whitespace
					s.SkipOverWhitespaceAndMaybeNewRows();
					// The last read touches offset 19, so 21 chars are reserved first.
					s.Reserve( 21 );
					// Compares two single chars, four 64-bit reads at offsets 1, 5, 9 and 13, one
					// 32-bit read at 17 and one char at 19 against constants. Each difference is
					// OR-ed in, so the loop stops at the first non-matching input, which stays in
					// place for the caller.
					if	(	s.Buffer[ s.CurrentBufferIndex ] != 0x003C || s.Buffer[ s.CurrentBufferIndex + 1 ] != 0x0053 ||
							(*(long*)(s.Buffer + s.CurrentBufferIndex + 1) - 23081287397408851L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 5) - 18296208496590932L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 9) - 19703441647796301L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 13) - 21673878153658450L
							| (long)(*(uint*)(s.Buffer + s.CurrentBufferIndex + 17) - 5111877u)
							| (long)(uint)(s.Buffer[ s.CurrentBufferIndex + 19 ] - 84) )
								!= 0L || !s.Try_SkipChars( 20u ) )
					{
						break;
					}
					
					// Steps over the 20 matched chars so the fragment parser starts after the
					// name.
					s.CurrentBufferIndex		+= 20u;
					if( PORT_GROUPSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null )
					{
						PORT_GROUPSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool							SHORT_NAME_FRAGMENTScanEndTag;
					// Qualified with the namespace because the unqualified name binds to this
					// class's property of the same name.
					PORT_GROUPSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlImpl( s, out SHORT_NAME_FRAGMENTScanEndTag ) );
					if( SHORT_NAME_FRAGMENTScanEndTag )
					{
						s.Reserve( 22 );	// Can we read at least "</SHORT-NAME-FRAGMENT>", the end tag of the child?
						// On a mismatch only a warning is raised. The position still moves 21
						// chars (the 22-char end tag minus '>'), then '>' is consumed or
						// SkipToEndOfTag finds the end.
						if(	((long)(*(uint*)(s.Buffer + s.CurrentBufferIndex) - 3080252u)
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 2) - 23081287397408851L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 6) - 18296208496590932L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 10) - 19703441647796301L
							| *(long*)(s.Buffer + s.CurrentBufferIndex + 14) - 21673878153658450L
							| (long)(*(uint*)(s.Buffer + s.CurrentBufferIndex + 18) - 5111877u)
							| (long)(uint)(s.Buffer[ s.CurrentBufferIndex + 20 ] - 84)) != 0L )
						{
							s.EmitUnexpectedElementWarning( "SHORT-NAME-FRAGMENT" );
						}
						
						s.CurrentBufferIndex	+= 21u;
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
				// Drops spare list capacity once all fragments are read.
				if( PORT_GROUPSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null )
				{
					(PORT_GROUPSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT).TrimExcess();
				}
				
				s.XmlTagStackDepth--;
				
				s.SkipOverWhitespaceAndMaybeNewRows();
			}
			else
			{
				// Skip trailing whitespace
				s.SkipOverWhitespaceAndMaybeNewRows();
			}
			// The instance is returned even when the start tag had no body, with a null list.
			return PORT_GROUPSHORT_NAME_FRAGMENTS;
		}
#pragma warning restore
	}
};
