/*
 * Serializes and parses an XML element that holds a list of SHORT_NAME_FRAGMENT children. WriteXml
 * writes an opening tag with the caller's name, then each non-null child through the child's own
 * ToXml, then the closing tag. ToXml adds a line break after that. FromXml expects a scanner
 * placed just past the element's tag name. It consumes attributes, then reads children for as long
 * as the buffer matches the child's opening tag, and records the child name on the scanner's stack
 * while it does so.
 */
using ValreRex.Xml.Dialects.File_LINKERSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	#region LINKERSHORT_NAME_FRAGMENTS.cs
	public partial class LINKERSHORT_NAME_FRAGMENTS
	{
		#region internal SHORT_NAME_FRAGMENT
		/// <summary>
		/// Stays null until a first child is parsed, so an element with no children gives null
		/// rather than an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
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
		#endregion

		#region SERIALIZER
		
		public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
		{

			WriteXml( sbXml, sTag ) ;
			sbXml.Append( '\r', '\n' );

		}

		internal void WriteXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
		{
			// Reserves at least the characters for '<', the tag, '>' and CR LF, which is 4 plus
			// the tag length.
			int iLen = 5 + sTag.Length;
			sbXml.EnsureLength( (uint) iLen );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );
			// Null and empty lists both write an element with no children, and null entries are
			// skipped.
			if ( m_SHORT_NAME_FRAGMENT != null && m_SHORT_NAME_FRAGMENT.Count > 0 )
			{
				foreach ( SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT )
				{
					if ( obj != null )
					{
						obj.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
					}
				}
			}

			sbXml.CloseTag( sTag );
		}

		public static LINKERSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			// The scanner is disposed once parsing returns, and the end-tag flag is discarded.
			using ( global::Native.XmlStreamScanner x = new global::Native.XmlStreamScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) )
			{
				bool bScanEndTag;
				return FromXml( x, out bScanEndTag );
			}
		}

		internal static unsafe LINKERSHORT_NAME_FRAGMENTS FromXml( global::Native.XmlStreamScanner x, out bool bScanEndTag )
		{
			LINKERSHORT_NAME_FRAGMENTS linkerSHORT_NAME_FRAGMENTS = new LINKERSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' here means there are no attributes. Otherwise SkipAttribute_ consumes them,
			// and if it returns false no children are read.
			if ( x.m_pBuffer[ x.m_lPointer ] == '>' )
			{
				x.m_lPointer++;
			}
			else
			{
				bScanEndTag = x.SkipAttribute_();
			}

			if ( bScanEndTag )
			{
				x.m_iLevel++;
				// The stack entry at this level is dropped again when the level is decremented
				// after the loop.
				x.m_Stack[ x.m_iLevel ] = "SHORT-NAME-FRAGMENT";
				// BEGIN ARRAY
				while ( true )
				{
					x.TrimLeadingSpace();
					x.EnsureLength( 21 );
					// Compares the buffer against fixed constants read in 64- and 32-bit chunks.
					// Any mismatch, such as the parent's closing tag, ends the loop.
					if ( (  x.m_pBuffer[ x.m_lPointer ] == '<' &&
					  x.m_pBuffer[ x.m_lPointer + 1 ] == 'S' &&
					  *(UInt64*)(x.m_pBuffer + x.m_lPointer + 1) == 0X52004F00480053uL &&
					  *(UInt64*)(x.m_pBuffer + x.m_lPointer + 5) == 0X41004E002D0054uL &&
					  *(UInt64*)(x.m_pBuffer + x.m_lPointer + 9) == 0X46002D0045004DuL &&
					  *(UInt64*)(x.m_pBuffer + x.m_lPointer + 13) == 0X4D004700410052uL &&
					  (*(UInt32*)(x.m_pBuffer + x.m_lPointer + 17) == (UInt32)(0X4E0045u) &&
					  x.m_pBuffer[ x.m_lPointer + 19 ] == 'T' ) ) == true && x.Skip( (uint)(20) ) )
					{
						// Moves past '<' and the 19-character child name, which is 20 characters.
						x.m_lPointer = x.m_lPointer + (uint)(20);
						if ( linkerSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null )
						{
							linkerSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}

						bool bScanEndTag2;
						linkerSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml( x, out bScanEndTag2 ) );
						// When this is true, the child had a body, so its closing tag must follow
						// here.
						if ( bScanEndTag2 )
						{
							x.EnsureLength( 22 );
							if ( *(UInt32*)(x.m_pBuffer + x.m_lPointer) != (UInt32)(0X2F003Cu) ||
							  *(UInt64*)(x.m_pBuffer + x.m_lPointer + 2) != 0X52004F00480053uL ||
							  *(UInt64*)(x.m_pBuffer + x.m_lPointer + 6) != 0X41004E002D0054uL ||
							  *(UInt64*)(x.m_pBuffer + x.m_lPointer + 10) != 0X46002D0045004DuL ||
							  *(UInt64*)(x.m_pBuffer + x.m_lPointer + 14) != 0X4D004700410052uL ||
							  *(UInt32*)(x.m_pBuffer + x.m_lPointer + 18) != (UInt32)(0X4E0045u) ||
							  x.m_pBuffer[ x.m_lPointer + 20 ] != 'T' )
							{
								x.ExpectedClosingTag( "SHORT-NAME-FRAGMENT" );
							}

							// Skips '</' plus the 19-character name, which is 21 characters,
							// leaving the pointer on the expected '>'.
							x.m_lPointer = x.m_lPointer + (uint)(21);
							if ( x.m_pBuffer[ x.m_lPointer ] == '>' )
							{
								x.m_lPointer++;
							}
							else
							{
								x.ExpectedNodeClosure();
							}
						}
					}
					else
					{
						break;
					}
				}

				// END ARRAY
				if ( linkerSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null )
				{
					// Shrinks the list's capacity to its final count.
					linkerSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				x.m_iLevel--;
				x.TrimLeadingSpace();
			}
			else
			{
				x.TrimLeadingSpace();
			}

			return linkerSHORT_NAME_FRAGMENTS;
		}

		#endregion
	}
	#endregion
}
