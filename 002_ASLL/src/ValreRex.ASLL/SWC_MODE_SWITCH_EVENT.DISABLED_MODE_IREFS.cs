/*
 * Writes and reads a wrapper element whose only children are repeated DISABLED-MODE-IREF items
 * held in a list. ToXml_internal writes the start tag, then each non-null item through that item's
 * own ToXml, then the end tag. FromXml_internal consumes the end of the start tag and then reads
 * items for as long as the next tag matches. It hands each item's content to
 * R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.FromXml_internal and matches that item's closing tag here.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_MODE_SWITCH_EVENT_DISABLED_MODE_IREFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;




namespace ValreRex.ASLL
{
	public partial class SWC_MODE_SWITCH_EVENTDISABLED_MODE_IREFS
	{
		#region Properties & Fields
		protected List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_DISABLED_MODE_IREF;
		public List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> DISABLED_MODE_IREF
		{
			get
			{
				return m_DISABLED_MODE_IREF;
			}
			set
			{
				m_DISABLED_MODE_IREF = value;
			}
		}	
		#endregion
		#region XML Serialization
		
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			EntryGuard.Check();
			
			ToXml_internal( sbXml, sTag );
			sbXml.Write( '\r', '\n' );
		}

		internal void ToXml_internal( XmlStreamWriter sbXml, string sTag )
		{
			// Sized for the start tag alone; the items are written by their own ToXml calls.
			int nStack = 5 + sTag.Length;
            sbXml.nAssureBuffer( (uint)(nStack) );
            
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			sbXml.Write( '>', '\r', '\n' );

			if( m_DISABLED_MODE_IREF != null )	// List/Array (begin)
			{
				foreach( var item in m_DISABLED_MODE_IREF )	// List/Array (cont'd)
				{
					// Null entries are skipped, so they produce no element.
					if( item != null )
					{
						item.ToXml( sbXml, "DISABLED-MODE-IREF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF" );
					}
				}
			}	// List/Array (end)
			sbXml.nEndTag( sTag );
		}

		public static SWC_MODE_SWITCH_EVENTDISABLED_MODE_IREFS FromXml( string sXml )
		{
			EntryGuard.Check();
			
			using( XmlReader s = new XmlReader( sXml, "DISABLED-MODE-IREFS", false ) )
			{
				bool _;
				return FromXml_internal( s, out _ );
			}
		}

		internal static unsafe SWC_MODE_SWITCH_EVENTDISABLED_MODE_IREFS FromXml_internal( XmlReader s, out bool bScanEndTag )
		{
			var item = new SWC_MODE_SWITCH_EVENTDISABLED_MODE_IREFS();
			
            bScanEndTag = true;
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
                // The item name is pushed onto the scanner's position stack for the length of the
                // loop and popped after it; these two steps must stay paired.
                s.m_nStackDepth++;
                s.m_asStack[s.m_nStackDepth] = "DISABLED-MODE-IREF";
                for(;;)
                {
                    s.ScanWhiteSpaces();
                    s.nAssureBuffer( 20 );

                    // The loop ends at the first position that does not start with the
                    // 19-character "<DISABLED-MODE-IREF" prefix, or where bIsTagNameEnd rejects
                    // offset 19. The cursor is left on that tag.
                    if( !bMatchAt( s.m_pBuffer + s.m_nPos, "<DISABLED-MODE-IREF" ) || !s.bIsTagNameEnd( 19u ) )
                    {
                        break;
                    }
                    s.m_nPos += 19;
                    // The list is created only when the first item is read, so zero items leave
                    // the property null rather than empty.
                    if( item.m_DISABLED_MODE_IREF == null )	// List/Array (begin)
					{
						item.m_DISABLED_MODE_IREF = new List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();
					}
                    item.m_DISABLED_MODE_IREF.Add( R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.FromXml_internal( s, out bool _closed ) );
					// When the item reports content, its 20-character closing prefix is matched
					// here. A '>' after it is consumed directly; otherwise ScanEndTagClose
					// finishes the tag.
					if( _closed )
					{
						s.nAssureBuffer( 21 );
						if( !bMatchAt( s.m_pBuffer + s.m_nPos, "</DISABLED-MODE-IREF" ) )
						{
							s.ThrowEndTagMismatch( "DISABLED-MODE-IREF" );
						}
						s.m_nPos += 20;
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
                if( item.m_DISABLED_MODE_IREF != null )
				{
					item.m_DISABLED_MODE_IREF.TrimExcess();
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
