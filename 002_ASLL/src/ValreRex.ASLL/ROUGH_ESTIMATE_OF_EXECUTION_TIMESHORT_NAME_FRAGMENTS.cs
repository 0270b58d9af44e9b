/*
 * Writes and reads a container element whose only content is a list of SHORT-NAME-FRAGMENT
 * children. WriteXml emits the start tag and a line break, then asks each non-null child to write
 * itself. ReadXml closes the start tag, pushes the child name onto the scanner's stack, and reads
 * children while the next tag matches, consuming each child's end tag itself. It pops the stack
 * when done.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_OF_EXECUTION_TIMESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMESHORT_NAME_FRAGMENTS 
	{
				/// <summary>
				/// Stays null when no child was read, because ReadXml creates the list only on the
				/// first child.
				/// </summary>
				protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
				public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { 
				get {return m_SHORT_NAME_FRAGMENT;} 
				set {m_SHORT_NAME_FRAGMENT=value;} 
				}



		public void ToXml( XmlStreamWriter sbXml, string sTag)
		{
			XmlRuntime.Check();
			WriteXml( sbXml, sTag);
			sbXml.Append( '\r', '\n') ;
		}

		internal void WriteXml( XmlStreamWriter sbXml, string sTag)
		{
			// Only the start tag is reserved here. Each child reserves its own room when it
			// writes.
			int capacity = 5 + sTag.Length ;
			sbXml.EnsureCapacity( (uint) capacity);
			sbXml.Append( '<') ;
			sbXml.Append( sTag) ;
			sbXml.Append( '>', '\r', '\n') ;
			// A null list gives an empty element, and null entries are skipped. Each child is
			// written with its tag name as the expected type, so no xsi:type marker appears.
			if( null != m_SHORT_NAME_FRAGMENT)
			{
				foreach( SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
				{
					if( null != fragment)
						fragment.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT") ;
				}
			}
			sbXml.PopTop( sTag);
		}


		public static ROUGH_ESTIMATE_OF_EXECUTION_TIMESHORT_NAME_FRAGMENTS FromXml( string sXml)
		{
			XmlRuntime.Check();
			using( XmlScanner s = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ReadXml( s, out bScanEndTag);
			};
		}

		private static unsafe bool Matches( XmlScanner s, uint offset, string text)
		{
			for( int k = 0 ; k < text.Length ; k++)
			{
				if( s.buf[ s.pos + offset + k] != text[ k])
					return false;
			}
			return true;
		}

		internal static unsafe ROUGH_ESTIMATE_OF_EXECUTION_TIMESHORT_NAME_FRAGMENTS ReadXml( XmlScanner s, out bool bScanEndTag)
		{
			ROUGH_ESTIMATE_OF_EXECUTION_TIMESHORT_NAME_FRAGMENTS x = new ROUGH_ESTIMATE_OF_EXECUTION_TIMESHORT_NAME_FRAGMENTS();
			// A self-closing start tag makes CloseStartTag's result false, so the child loop is
			// skipped.
			bScanEndTag = true;
			if( s.buf[ s.pos] == '>')  
				s.pos++ ;
			else
				bScanEndTag = s.CloseStartTag() ;
			if( bScanEndTag)
			{
			// The child name stays on the scanner's stack while children are read and is popped
			// again after the loop.
			s.top++ ;
			s.stack[ s.top] = "SHORT-NAME-FRAGMENT";
			for( ; ; )
			{
				s.SkipWhitespace() ;
				// 21 is '<' plus the 19 letters of the name, plus one character for IsNameEnd to
				// test at offset 20.
				s.EnsureCapacity( 21);
				// The loop ends at the first tag that is not exactly SHORT-NAME-FRAGMENT.
				// IsNameEnd rejects a longer name that merely starts with it.
				if( s.buf[ s.pos] != '<' || s.buf[ s.pos + 1] != 'S' || !Matches( s, 1, "SHORT-NAME-FRAGMENT") || !s.IsNameEnd( 20u))		break ;
				// Moves past "<SHORT-NAME-FRAGMENT" so the child's reader starts at its
				// attributes.
				s.pos += 20;
				if( null == x.m_SHORT_NAME_FRAGMENT)
					x.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>() ;
				bool bChildEndTag;
				x.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bChildEndTag)) ;
				// When the child left its end tag unread, it is matched here. 22 covers the 21
				// characters of "</SHORT-NAME-FRAGMENT" plus the closing '>'.
				if( bChildEndTag)
				{
					s.EnsureCapacity( 22);
					if( !Matches( s, 0, "</SHORT-NAME-FRAGMENT"))
						s.ThrowMissingEndTag( "SHORT-NAME-FRAGMENT") ;
					s.pos += 21;
					if( s.buf[ s.pos] == '>')  
						s.pos++ ;
					else
						s.SkipToTagEnd() ;
				}
			}
			// Shrinks the list to the number of children actually read.
			if( null != x.m_SHORT_NAME_FRAGMENT)
				x.m_SHORT_NAME_FRAGMENT.TrimExcess() ;
			s.top-- ;
			s.SkipWhitespace() ;
			}
			else
				s.SkipWhitespace() ;
			return x;
		}
	}
}
