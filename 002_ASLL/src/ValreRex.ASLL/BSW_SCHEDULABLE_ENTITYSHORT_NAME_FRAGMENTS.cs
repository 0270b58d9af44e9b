/*
 * Writes and reads an XML container holding a list of fragment entries, in the same way as the
 * other list containers here. WriteXml writes the opening tag, each non-null entry through its
 * ToXml, and the closing tag. Parse repeatedly hands the shared scanner to the entry type's Parse
 * while the next start tag matches, and consumes each entry's closing tag when that entry reported
 * a body.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until the first entry is parsed or a list is assigned.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get{ return m_SHORT_NAME_FRAGMENT; }
			set{ m_SHORT_NAME_FRAGMENT = value; }
		}
		public void ToXml( XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Verify();

			WriteXml( sbXml, sTag );
			sbXml.W1('\r','\n');
		}
		internal void WriteXml( XmlStreamWriter sbXml, string sTag)
		{

			int iSize;
			// Reserves 5 plus the tag length; for example, a 20-character tag reserves 25.
			iSize = 	5 + sTag.Length ;
			sbXml.Ensure((uint) iSize);
			sbXml.W1('<');
			sbXml.W(sTag);
			sbXml.W1('>','\r','\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT val in  m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are dropped from the output.
					if(val!=null)
					{
					 	 val.ToXml( sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WX(sTag);
		}
		public static BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS FromXml( String sXml )
		{
			RuntimeCheck.Verify();

			using( XmlScanner s = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS" ,  false ) )
			{
				bool bST;
				return Parse( s, out bST );
			}
		}
		internal unsafe static BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS Parse( XmlScanner s ,out bool bScanEndTag)
		{

			BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS_res = new BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A tag already closed at the cursor is stepped over; otherwise ScanStartTagEnd
			// reports whether a body follows.
			if( *(((ushort*)s.pBuffer)+s.Pos) == 62 )
			{
				s.Pos ++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if( bScanEndTag )
			{
				// Depth and ChildTags are restored by the decrement after the loop.
				s.Depth++;
				s.ChildTags[ ( s.Depth ) ] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.SkipWhitespace();
					// Loads 21 characters so the fixed-width reads below stay inside the buffer.
					s.Ensure( 20 + 1 );
					// Packed-constant comparison of the start tag; IsTagNameEnd(20) rejects longer
					// names that share this prefix.
					if( *(ushort*)(s.pBuffer+s.Pos)==60 && *(ushort*)(s.pBuffer+s.Pos+1)==83 && ( *(long*)(s.pBuffer+s.Pos+1) - 23081287397408851L | *(long*)(s.pBuffer+s.Pos+1+4) - 18296208496590932L | *(long*)(s.pBuffer+s.Pos+1+8) - 19703441647796301L | *(long*)(s.pBuffer+s.Pos+1+12) - 21673878153658450L | (long)( *(uint*)(s.pBuffer+s.Pos+1+16) - 5111877 ) | (long)( *(ushort*)(s.pBuffer+s.Pos+1+18) - 84 ) ) == 0 && s.IsTagNameEnd( 20 ))
					{
						s.Pos += 20;
						if( BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS_res.m_SHORT_NAME_FRAGMENT == null )
						{
							BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS_res.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bBSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS_res_m_SHORT_NAME_FRAGMENT;
						// The entry's Parse advances the shared cursor and reports whether its end
						// tag still needs consuming.
						BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS_res.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse( s,out bBSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS_res_m_SHORT_NAME_FRAGMENT ) );
						if( bBSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS_res_m_SHORT_NAME_FRAGMENT )
						{
							s.Ensure( 20 + 2 );
							// On a mismatch, EndTagMismatch is called with the expected name.
							if( ( *(uint*)(s.pBuffer+s.Pos) - 3080252 | *(long*)(s.pBuffer+s.Pos+2) - 23081287397408851L | *(long*)(s.pBuffer+s.Pos+2+4) - 18296208496590932L | *(long*)(s.pBuffer+s.Pos+2+8) - 19703441647796301L | *(long*)(s.pBuffer+s.Pos+2+12) - 21673878153658450L | (long)( *(uint*)(s.pBuffer+s.Pos+2+16) - 5111877 ) | (long)( *(ushort*)(s.pBuffer+s.Pos+2+18) - 84 ) ) != 0 )
							{
								s.EndTagMismatch( "SHORT-NAME-FRAGMENT" );
							}
							// Skips the matched closing-tag characters, then the closing character
							// or anything before it.
							s.Pos += 21;
							if( *(((ushort*)s.pBuffer)+s.Pos) == 62 )
							{
								s.Pos ++;
							}
							else
							{
								s.SkipToTagClose();
							}
						}
					}
					else
					{
						// A non-matching tag ends the list and is left for the caller.
						break;
					}
				}
				if( BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS_res.m_SHORT_NAME_FRAGMENT != null )
				{
					// Capacity is trimmed once no more entries can be added.
					BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS_res.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS_res;
		}
	}
}
