/*
 * Writes and reads an XML container element that holds a list of SHORT_NAME_FRAGMENT items. ToXml
 * wraps AppendXml, which writes the given start tag, then each non-null item under a fixed child
 * tag, then the end tag. FromXml(string) opens a scanner over the text and passes it to the unsafe
 * overload. That overload finishes the container's start tag, then loops: it matches child start
 * tags by comparing UTF-16 code units straight from the scanner buffer, hands each child to
 * SHORT_NAME_FRAGMENT.FromXml and checks the child's end tag. The scanner's Position and Depth are
 * shared state that every step advances.
 */
using ReaderStringU16 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
	public partial class J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
	{
		//===============================================================
		// SHORT_NAME_FRAGMENTs
		//===============================================================
 		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>
		/// The list is exposed as-is. Null means no children, and AppendXml then writes an empty
		/// container element.
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			System.Diagnostics.Debug.Assert( (sbXml != null) && (sTag != null) );

			AppendXml( sbXml, sTag );

			//---------------------------------------------------------------
			// Append newline.
			
			sbXml.Append( '\r', '\n' );

		}

		internal void AppendXml( XmlStreamWriter sbXml, string sTag )
		{
			//---------------------------------------------------------------
			// Increase capacity inside sbXml to avoid memory browsing.
			
			int lenCapacity = sTag.Length + 5;
			// Reserves room for the tag plus five characters of markup, so a 20-character tag
			// reserves 25.
			sbXml.IncrementCapacity( (uint) lenCapacity );

			//---------------------------------------------------------------
			// Append SHORT_NAME_FRAGMENTs
			
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );

			if( m_SHORT_NAME_FRAGMENT != null )
			{
				foreach( var SHORT_NAME_FRAGMENTItem in m_SHORT_NAME_FRAGMENT )
				{
					// Null entries produce no element, and the remaining items keep their list
					// order.
					if( SHORT_NAME_FRAGMENTItem != null )
					{
						SHORT_NAME_FRAGMENTItem.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
					}
				}
			}

			sbXml.AppendEndTag( sTag );

		}

		//=================================================================
		// static FromXml
		//=================================================================
		public static J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			System.Diagnostics.Debug.Assert( sXml != null ) ;

			J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS j_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS = null;

			using( ReaderStringU16 reader = new ReaderStringU16( sXml, "SHORT-NAME-FRAGMENTS", false ) )
			{
				bool bScanEndTag;

				j_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS = FromXml( reader, out bScanEndTag );
			}

			return j_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS ;
		}

		internal static unsafe J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS FromXml( ReaderStringU16 s, out bool bScanEndTag )
		{
			J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS j_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS = new J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS ();

		// Starts as true. If the start tag ends directly in '>', the parser steps over it;
		// otherwise ScanStartTagEnd decides whether a body and an end tag follow.
		bScanEndTag = true;
		
// Buffer holds 2-byte code units, so Position is doubled to get the byte offset.
if( *(ushort*)( s.Buffer + (s.Position *2) ) == '>' )
{
s.Position ++;
}
else
{
bScanEndTag = s.ScanStartTagEnd (); 
}




if ( bScanEndTag )
{
// Depth is raised and the expected child name is pushed on TagStack before children are read;
// Depth is lowered again after the loop.
s.Depth ++;
s.TagStack [ s.Depth ] = "SHORT-NAME-FRAGMENT";
 while ( true )
{
s.SkipWhitespace ()  ;




// Makes sure 0x15 (21) code units are readable ahead, because the wide comparison below reads up
// to Position+19.
s.IncrementCapacity ( 0x15 );
// Each block is subtracted from its constant and the differences are OR-ed together, so the result
// is zero only if every block matches. IsTagNameEnd(20) then rejects a longer name with the same
// prefix.
if ( 
*(ushort*)( s.Buffer + ( s.Position * 2   ) ) == '<' &&
*(ushort*)( s.Buffer + ( s.Position + 1 ) * 2 ) == 'S' &&

( 
*((ulong*) ( s.Buffer + ( s.Position + 1 ) * 2 ) ) - 0x0052004F00480053UL |
*((ulong*) ( s.Buffer + ( s.Position + 5 ) * 2 ) ) - 0x0041004E002D0054UL |
*((ulong*) ( s.Buffer + ( s.Position + 9 ) * 2 ) ) - 0x0046002D0045004DUL |
*((ulong*) ( s.Buffer + ( s.Position + 13 ) * 2 ) ) - 0x004D004700410052UL |
*((uint*)( s.Buffer + ( s.Position + 17 ) * 2 ) ) - 0x004E0045U |
*((ushort*)( s.Buffer + ( s.Position + 19 ) * 2 ) ) - 0x54U
) ==0 &&
s.IsTagNameEnd ( 20 )
)
{
// Skips the '<' and the 20-unit name, leaving the child parser at its attributes or '>'.
s.Position += 20;
{

// The list is created lazily, so a container without children leaves the field null.
if( j_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null )
{
j_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
}
bool bScanEndTagItem;



j_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml (s,out bScanEndTagItem) );
// When the child had a body, its closing tag must follow: '<', '/' and the name, which is 21 units
// in total, consumed at once after the check.
if ( bScanEndTagItem  )
{

s.IncrementCapacity ( 0x16 );
if ( !( (
*((uint*)( s.Buffer + ( s.Position * 2 ) ) ) - 0x002F003CU |
*((ulong*) ( s.Buffer + ( s.Position + 2 ) * 2 ) ) - 0x0052004F00480053UL |
*((ulong*) ( s.Buffer + ( s.Position + 6 ) * 2 ) ) - 0x0041004E002D0054UL |
*((ulong*) ( s.Buffer + ( s.Position + 10 ) * 2 ) ) - 0x0046002D0045004DUL |
*((ulong*) ( s.Buffer + ( s.Position + 14 ) * 2 ) ) - 0x004D004700410052UL |
*((uint*)( s.Buffer + ( s.Position + 18 ) * 2 ) ) - 0x004E0045U |
*((ushort*)( s.Buffer + ( s.Position + 20 ) * 2 ) ) - 0x54U
) == 0 ) )
{
s.ThrowEndTagExpected ( "SHORT-NAME-FRAGMENT" ) ;
}
s.Position += 21;
if ( 
*(ushort*)( s.Buffer + ( s.Position * 2 ) ) == '>'
)
{
   s.Position++;
}
else
{
s.SkipToTagEnd() ;
}
}
}

}
else
{
// The loop ends at the first content that is not a matching child start tag, such as the
// container's end tag. That content is left for the caller.
break;
}
}
// Releases spare list capacity once all children are added.
if ( j_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null ) { j_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
s.Depth --;
s.SkipWhitespace () ;



}

else
{
// A self-closed container reads no children, so the list stays null.
s.SkipWhitespace ()  ;
}

		return j_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS ;
	}

//===============================================================
// End of class J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
//===============================================================
	}
}
