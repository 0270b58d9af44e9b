/*
 * Writes and reads an XML element whose children are a run of SHORT-NAME-FRAGMENT elements, held
 * in a list. ToXml writes the start tag, then each non-null item through its own ToXml, then the
 * end tag. FromXml wraps the string in a scanner, and FromXml_internal reads the children straight
 * from the scanner's character buffer. It hands each child's body to
 * SHORT_NAME_FRAGMENT.FromXml_internal and pushes the child tag name on the scanner's stack only
 * while that loop runs.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;




namespace ValreRex.ASLL
{
	public partial class SWC_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS
	{
		#region Properties & Fields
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
		#region XML Serialization
		
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			EntryGuard.Check();
			
			ToXml_internal( sbXml, sTag );
			// The public entry adds CR LF after the end tag; ToXml_internal writes none.
			sbXml.Write( '\r', '\n' );
		}

		internal void ToXml_internal( XmlStreamWriter sbXml, string sTag )
		{
			int nStack = 5 + sTag.Length;
            sbXml.nAssureBuffer( (uint)(nStack) );
            
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			sbXml.Write( '>', '\r', '\n' );

			if( m_SHORT_NAME_FRAGMENT != null )	// List/Array (begin)
			{
				foreach( var item in m_SHORT_NAME_FRAGMENT )	// List/Array (cont'd)
				{
					if( item != null )
					{
						item.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
					}
				}
			}	// List/Array (end)
			sbXml.nEndTag( sTag );
		}

		public static SWC_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			EntryGuard.Check();
			
			using( XmlReader s = new XmlReader( sXml, "SHORT-NAME-FRAGMENTS", false ) )
			{
				bool _;
				return FromXml_internal( s, out _ );
			}
		}

		internal static unsafe SWC_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS FromXml_internal( XmlReader s, out bool bScanEndTag )
		{
			var item = new SWC_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS();
			
            bScanEndTag = true;
            // A '>' here means the start tag has ended and children may follow; otherwise
            // bScanStartTagEnd decides, and when it returns false no children are read.
            if( s.m_pBuffer[s.m_nPos] == '>' )
            {
                s.m_nPos++;
            }
            else
            {
                bScanEndTag = s.bScanStartTagEnd();
            }


            if( bScanEndTag )
            {
                s.m_nStackDepth++;
                s.m_asStack[s.m_nStackDepth] = "SHORT-NAME-FRAGMENT";
                for(;;)
                {
                    s.ScanWhiteSpaces();
                    // 21 characters cover "<SHORT-NAME-FRAGMENT" (20) plus the character that
                    // bIsTagNameEnd checks, so a longer name such as "<SHORT-NAME-FRAGMENTS" is
                    // not taken as a child.
                    s.nAssureBuffer( 21 );

                    // The loop stops at the first other markup, such as the parent's end tag,
                    // which it leaves unconsumed.
                    if( !bMatchAt( s.m_pBuffer + s.m_nPos, "<SHORT-NAME-FRAGMENT" ) || !s.bIsTagNameEnd( 20u ) )
                    {
                        break;
                    }
                    s.m_nPos += 20;
                    // The list is created only on the first child, so an element with no children
                    // keeps it null.
                    if( item.m_SHORT_NAME_FRAGMENT == null )	// List/Array (begin)
					{
						item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
                    item.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_internal( s, out bool _closed ) );
					// When the child reports it was not self-closed, its end tag
					// "</SHORT-NAME-FRAGMENT" (21 characters) must be consumed here.
					if( _closed )
					{
						s.nAssureBuffer( 22 );
						if( !bMatchAt( s.m_pBuffer + s.m_nPos, "</SHORT-NAME-FRAGMENT" ) )
						{
							s.ThrowEndTagMismatch( "SHORT-NAME-FRAGMENT" );
						}
						s.m_nPos += 21;
						if( s.m_pBuffer[s.m_nPos] == '>' )
						{
							s.m_nPos++;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}	// List/Array (end)
                }
                if( item.m_SHORT_NAME_FRAGMENT != null )
				{
					item.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
                s.m_nStackDepth--;
				
                s.ScanWhiteSpaces();
            }
            else
            {
                s.ScanWhiteSpaces();
            }
			return item;
		}

		/// <summary>
		/// bMatchAt reads past p without bounds checks and relies on an earlier nAssureBuffer call
		/// for enough characters.
		/// </summary>
		private static unsafe bool bMatchAt( char* p, string sText )
		{
			for( int i = 0; i < sText.Length; i++ )
			{
				if( p[i] != sText[i] )
				{
					return false;
				}
			}
			return true;
		}
		#endregion
	}
}
