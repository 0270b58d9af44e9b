/*
 * Writes and reads an XML container element that holds a list of child entries. WriteXml emits the
 * opening tag under the caller's tag name, then each non-null child through the child's own ToXml,
 * then the closing tag. FromXml wraps the string in a scanner and calls Parse. Parse calls the
 * child type's Parse over and over for as long as the next start tag matches the child name. The
 * scanner's Pos cursor and Depth are shared by every nested Parse, and each call leaves the cursor
 * just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS
	{
		/// <summary>
		/// Stays null until a child is parsed or a list is assigned; a null list and an empty list
		/// both write no children.
		/// </summary>
		protected List<EXECUTABLE_ENTITY_ACTIVATION_REASON> m_EXECUTABLE_ENTITY_ACTIVATION_REASON;
		public List<EXECUTABLE_ENTITY_ACTIVATION_REASON> EXECUTABLE_ENTITY_ACTIVATION_REASON
		{
			get{ return m_EXECUTABLE_ENTITY_ACTIVATION_REASON; }
			set{ m_EXECUTABLE_ENTITY_ACTIVATION_REASON = value; }
		}
		/// <summary>
		/// Verify runs before any output, and the element is followed by a CRLF that WriteXml alone
		/// does not add.
		/// </summary>
		public void ToXml( XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Verify();

			WriteXml( sbXml, sTag );
			sbXml.W1('\r','\n');
		}
		internal void WriteXml( XmlStreamWriter sbXml, string sTag)
		{

			int iSize;
			// Reserves a fixed 5 plus the tag length for the opening tag; children reserve their
			// own space. For example, an 18-character tag reserves 23.
			iSize = 	5 + sTag.Length ;
			sbXml.Ensure((uint) iSize);
			sbXml.W1('<');
			sbXml.W(sTag);
			sbXml.W1('>','\r','\n');
			if(m_EXECUTABLE_ENTITY_ACTIVATION_REASON != null)
			{
				foreach(EXECUTABLE_ENTITY_ACTIVATION_REASON val in  m_EXECUTABLE_ENTITY_ACTIVATION_REASON)
				{
					// Null entries are skipped, so they disappear on a write/read round trip.
					if(val!=null)
					{
					 	 val.ToXml( sbXml,"EXECUTABLE-ENTITY-ACTIVATION-REASON","EXECUTABLE-ENTITY-ACTIVATION-REASON");
					}
				}
			}
			sbXml.WX(sTag);
		}
		public static BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS FromXml( String sXml )
		{
			RuntimeCheck.Verify();

			// The scanner is disposed even when Parse throws.
			using( XmlScanner s = new XmlScanner( sXml, "ACTIVATION-REASONS" ,  false ) )
			{
				bool bST;
				// The end-tag flag is not needed at the top level.
				return Parse( s, out bST );
			}
		}
		internal unsafe static BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS Parse( XmlScanner s ,out bool bScanEndTag)
		{

			BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS_res = new BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS();
			bScanEndTag = true;
			// If the start tag is already closed at the cursor, step over one character; otherwise
			// ScanStartTagEnd finishes the tag and reports whether a body with an end tag follows.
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
				// Depth and ChildTags record the expected child name for this level; the decrement
				// after the loop must stay paired with this increment.
				s.Depth++;
				s.ChildTags[ ( s.Depth ) ] = "EXECUTABLE-ENTITY-ACTIVATION-REASON";
				while(true)
				{
					s.SkipWhitespace();
					// Loads 37 characters ahead so that the fixed-width pointer reads in the test
					// below stay inside the buffer.
					s.Ensure( 36 + 1 );
					// Compares the characters at the cursor against fixed packed constants; the
					// differences are OR-ed and must all be zero. IsTagNameEnd(36) then rejects a
					// longer name that only shares this prefix.
					if( *(ushort*)(s.pBuffer+s.Pos)==60 && *(ushort*)(s.pBuffer+s.Pos+1)==69 && ( *(long*)(s.pBuffer+s.Pos+1) - 18859119798124613L | *(long*)(s.pBuffer+s.Pos+1+4) - 18577627641282645L | *(long*)(s.pBuffer+s.Pos+1+8) - 19421966671085644L | *(long*)(s.pBuffer+s.Pos+1+12) - 23644211581812814L | *(long*)(s.pBuffer+s.Pos+1+16) - 18859102615437401L | *(long*)(s.pBuffer+s.Pos+1+20) - 18296242858164308L | *(long*)(s.pBuffer+s.Pos+1+24) - 21955387490631764L | *(long*)(s.pBuffer+s.Pos+1+28) - 18296169844310061L | (long)( *(uint*)(s.pBuffer+s.Pos+1+32) - 5177427 ) | (long)( *(ushort*)(s.pBuffer+s.Pos+1+34) - 78 ) ) == 0 && s.IsTagNameEnd( 36 ))
					{
						// Moves past the matched 36 characters so the child's Parse starts at its
						// attributes.
						s.Pos += 36;
						if( BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS_res.m_EXECUTABLE_ENTITY_ACTIVATION_REASON == null )
						{
							BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS_res.m_EXECUTABLE_ENTITY_ACTIVATION_REASON = new List<EXECUTABLE_ENTITY_ACTIVATION_REASON>();
						}
						bool bBSW_SCHEDULABLE_ENTITYACTIVATION_REASONS_res_m_EXECUTABLE_ENTITY_ACTIVATION_REASON;
						BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS_res.m_EXECUTABLE_ENTITY_ACTIVATION_REASON.Add( ValreRex.ASLL.EXECUTABLE_ENTITY_ACTIVATION_REASON.Parse( s,out bBSW_SCHEDULABLE_ENTITYACTIVATION_REASONS_res_m_EXECUTABLE_ENTITY_ACTIVATION_REASON ) );
						// Only when the child reported a body is its closing tag consumed here.
						if( bBSW_SCHEDULABLE_ENTITYACTIVATION_REASONS_res_m_EXECUTABLE_ENTITY_ACTIVATION_REASON )
						{
							s.Ensure( 36 + 2 );
							// The closing tag is checked with the same packed constants, offset by
							// two characters.
							if( ( *(uint*)(s.pBuffer+s.Pos) - 3080252 | *(long*)(s.pBuffer+s.Pos+2) - 18859119798124613L | *(long*)(s.pBuffer+s.Pos+2+4) - 18577627641282645L | *(long*)(s.pBuffer+s.Pos+2+8) - 19421966671085644L | *(long*)(s.pBuffer+s.Pos+2+12) - 23644211581812814L | *(long*)(s.pBuffer+s.Pos+2+16) - 18859102615437401L | *(long*)(s.pBuffer+s.Pos+2+20) - 18296242858164308L | *(long*)(s.pBuffer+s.Pos+2+24) - 21955387490631764L | *(long*)(s.pBuffer+s.Pos+2+28) - 18296169844310061L | (long)( *(uint*)(s.pBuffer+s.Pos+2+32) - 5177427 ) | (long)( *(ushort*)(s.pBuffer+s.Pos+2+34) - 78 ) ) != 0 )
							{
								s.EndTagMismatch( "EXECUTABLE-ENTITY-ACTIVATION-REASON" );
							}
							// Skips the 37 matched closing-tag characters, then either the one
							// closing character or, via SkipToTagClose, whatever comes before it.
							s.Pos += 37;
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
						// Any other content, including this element's own end tag, stops the loop
						// and is left for the caller.
						break;
					}
				}
				if( BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS_res.m_EXECUTABLE_ENTITY_ACTIVATION_REASON != null )
				{
					// Shrinks the list's capacity to its count once no more children can be added.
					BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS_res.m_EXECUTABLE_ENTITY_ACTIVATION_REASON.TrimExcess();
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// A start tag with no body still leaves the cursor past trailing whitespace, as
				// the other branch does.
				s.SkipWhitespace();
			}
			return BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS_res;
		}
	}
}
