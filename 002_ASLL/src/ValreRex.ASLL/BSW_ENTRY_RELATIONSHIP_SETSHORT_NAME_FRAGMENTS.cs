/*
 * Converts a SHORT-NAME-FRAGMENTS element, which holds a list of SHORT-NAME-FRAGMENT children, to
 * and from XML text. ToXml writes an attribute-free start tag, every list item that is not null,
 * and the end tag. A null or empty list yields just the start and end tags. FromXml reads
 * consecutive fragment children until the next element is not one. It leaves the list null when no
 * fragment is present.
 */
using ValreRex.Xml.Dialects.File_BSW_ENTRY_RELATIONSHIP_SETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
	public partial class BSW_ENTRY_RELATIONSHIP_SETSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return( m_SHORT_NAME_FRAGMENT ); } set { m_SHORT_NAME_FRAGMENT=value; } }
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			DebugHelper.Breakpoint(); // ### breakpoint ###
			ToXmlInternal( sbXml, sTag );
			sbXml.Append( '\r', '\n' );
		}
		internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag )
		{
			int capacity = 
				5 + sTag.Length; // sizeof( "<'tag'>" );
			sbXml.ReserveCapacity( (uint) capacity );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );
			if( m_SHORT_NAME_FRAGMENT!=null )
			{
				foreach( SHORT_NAME_FRAGMENT oItem in m_SHORT_NAME_FRAGMENT )
				{
					// Null items are skipped, so a later read returns a shorter list than the one
					// written.
					if( oItem!=null )
					{
						oItem.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
					}
				}
			}
			sbXml.AppendEndTag( sTag );
		}
		public static BSW_ENTRY_RELATIONSHIP_SETSHORT_NAME_FRAGMENTS FromXml( string sXml )
		{
			DebugHelper.Breakpoint(); // ### breakpoint ###
			using( global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) )
			{
				bool bScanEndTag;
				return( FromXml( xs, out bScanEndTag ) );
			}
		}
		/// <summary>
		/// An empty tag skips the child loop, so the list stays null.
		/// </summary>
		internal static unsafe BSW_ENTRY_RELATIONSHIP_SETSHORT_NAME_FRAGMENTS FromXml( global::Native.XmlStreamScanner xs, out bool bScanEndTag )
		{
			BSW_ENTRY_RELATIONSHIP_SETSHORT_NAME_FRAGMENTS o = new BSW_ENTRY_RELATIONSHIP_SETSHORT_NAME_FRAGMENTS();
			bScanEndTag=true;
			if( xs.xmlArray[xs.xmlIndex]==0x3e )
			{
				xs.xmlIndex+=1;
			}
			else
			{
				bScanEndTag=xs.ScanTerminationOfEmptyTagWithoutAttributes();
			}
			if( bScanEndTag )
			{
				// One stack entry covers the whole loop and is popped once after it ends.
				xs.intXmlElementStackPointer++; xs.xmlElementStack[xs.intXmlElementStackPointer]="SHORT-NAME-FRAGMENT";
				for(;;)
				{
					xs.SkipJunk();
					xs.Scan( 21 );
					// The loop ends as soon as the next element is not a SHORT-NAME-FRAGMENT start
					// tag. Other content is left unread for the caller.
					if( xs.xmlArray[xs.xmlIndex]!=0x3c || xs.xmlArray[xs.xmlIndex+1]!=0x53 || ((*(long*)(xs.xmlArray+xs.xmlIndex+1)^0x0052004f00480053L)|(*(long*)(xs.xmlArray+xs.xmlIndex+5)^0x0041004e002d0054L)|(*(long*)(xs.xmlArray+xs.xmlIndex+9)^0x0046002d0045004dL)|(*(long*)(xs.xmlArray+xs.xmlIndex+13)^0x004d004700410052L)|(*(uint*)(xs.xmlArray+xs.xmlIndex+17)^0x004e0045u)|(xs.xmlArray[xs.xmlIndex+19]^0x54))!=0L || !xs.CanScan( 20 ) )
					{
						break;
					}
					// The opening bracket plus the 19 characters of SHORT-NAME-FRAGMENT give 20.
					xs.xmlIndex+=20u;
					// The list is created only on the first match, which keeps it null when there
					// are no children.
					if( o.m_SHORT_NAME_FRAGMENT==null )
					{
						o.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
					}
					bool bBalntf;
					// The parsed item is added before its end tag is checked. A mismatch is
					// reported after it is already in the list.
					o.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlP1( xs, out bBalntf ) );
					if( bBalntf )
					{
						xs.Scan( 22 );
						if( ((*(uint*)(xs.xmlArray+xs.xmlIndex)^0x2f003cu)|(*(long*)(xs.xmlArray+xs.xmlIndex+2)^0x0052004f00480053L)|(*(long*)(xs.xmlArray+xs.xmlIndex+6)^0x0041004e002d0054L)|(*(long*)(xs.xmlArray+xs.xmlIndex+10)^0x0046002d0045004dL)|(*(long*)(xs.xmlArray+xs.xmlIndex+14)^0x004d004700410052L)|(*(uint*)(xs.xmlArray+xs.xmlIndex+18)^0x004e0045u)|(xs.xmlArray[xs.xmlIndex+20]^0x54))!=0L )
						{
							xs.ReportScannedXmlMismatch( "SHORT-NAME-FRAGMENT" );
						}
						// The end tag's slash and bracket plus the 19 name characters give 21.
						xs.xmlIndex+=21u;
						if( xs.xmlArray[xs.xmlIndex]==0x3e )
						{
							xs.xmlIndex+=1;
						}
						else
						{
							xs.FoundMissingRequiredChildElement();
						}
					}
				}
				if( o.m_SHORT_NAME_FRAGMENT!=null )
				{
					// Releases spare capacity once the list can no longer grow.
					o.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				xs.intXmlElementStackPointer--;
				xs.SkipJunk();
			}
			else
			{
				xs.SkipJunk();
			}
			return( o );
		}
	}
}
