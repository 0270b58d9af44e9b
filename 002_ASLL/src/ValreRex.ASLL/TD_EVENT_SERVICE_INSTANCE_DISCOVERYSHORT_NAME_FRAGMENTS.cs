/*
 * Holds an ordered list of SHORT-NAME-FRAGMENT children and converts it to and from XML. WriteXml
 * emits the start tag, then each non-null fragment through its own ToXml, then the end tag; ToXml
 * adds a CRLF after it. FromXml reads past the start tag, collects consecutive SHORT-NAME-FRAGMENT
 * elements by handing each one to SHORT_NAME_FRAGMENT.FromXml, and checks each child's closing
 * tag.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_DISCOVERYSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
		public class TD_EVENT_SERVICE_INSTANCE_DISCOVERYSHORT_NAME_FRAGMENTS
		{
			/// <summary>
			/// Stays null when parsing finds no fragment. A list that is set directly may hold null
			/// entries, and writing skips them.
			/// </summary>
			protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
			public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
			{
				get
				{
					return this.m_SHORT_NAME_FRAGMENT;
				}
				set
				{
					this.m_SHORT_NAME_FRAGMENT = value;
				}
			}

      public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
      {
        WriteXml( sbXml, sTag );
        sbXml.Write( '\r', '\n' );
      }

      internal void WriteXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
      {
        // Space is reserved here only for the start tag; each child reserves its own space when it
        // is written.
        int nSize = 5 + sTag.Length;
        sbXml.EnsureCapacity(((uint)nSize));
        sbXml.Write( '<' );
        sbXml.Write( sTag );
        sbXml.Write( '>', '\r', '\n' );
        if ( this.m_SHORT_NAME_FRAGMENT != null )
        {
			    foreach ( SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT )
			    {
				    if ( item != null ) { item.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" ); }
			    }
        }
        sbXml.WriteEndTag(sTag);
      }

      public static TD_EVENT_SERVICE_INSTANCE_DISCOVERYSHORT_NAME_FRAGMENTS FromXml(string sXml)
      {
        using (Scanner s = new Scanner(sXml, "SHORT-NAME-FRAGMENTS", false))
        {
          bool bScanEndTag;
          return FromXml(s, out bScanEndTag);
        }
      }

      internal static unsafe TD_EVENT_SERVICE_INSTANCE_DISCOVERYSHORT_NAME_FRAGMENTS FromXml(Scanner s, out bool bScanEndTag)
      {
  		  TD_EVENT_SERVICE_INSTANCE_DISCOVERYSHORT_NAME_FRAGMENTS item;
  	    item = new TD_EVENT_SERVICE_INSTANCE_DISCOVERYSHORT_NAME_FRAGMENTS();
        // bScanEndTag is true when the start tag ends with '>' or when ReadEndOfTag returns true.
        // When it is false, no children are read and the list stays null.
        bScanEndTag = true;
        if(s.chrs[s.pos] == '>')
        {
          s.pos++;
        }
        else if(!s.ReadEndOfTag())
        {
          bScanEndTag = false;
        }
        if(bScanEndTag)
        {
          // Adds a nesting level and records the expected child tag name in eTags before the
          // children are scanned; the decrement after the loop removes that level again.
          s.depth++;
          s.eTags[s.depth] = "SHORT-NAME-FRAGMENT";
          while (true)
		    {
    			s.SkipWS();
    			s.EnsureCapacity(21);
          // A mismatch anywhere in the 20-character "<SHORT-NAME-FRAGMENT" prefix, or
          // IsEndOfName(20) returning false, ends the loop and leaves the following content for
          // the caller.
          if (((s.chrs[s.pos] - '<') | (s.chrs[s.pos + 1] - 'S') | (s.chrs[s.pos + 2] - 'H') | (s.chrs[s.pos + 3] - 'O') | (s.chrs[s.pos + 4] - 'R') | (s.chrs[s.pos + 5] - 'T') | (s.chrs[s.pos + 6] - '-') | (s.chrs[s.pos + 7] - 'N') | (s.chrs[s.pos + 8] - 'A') | (s.chrs[s.pos + 9] - 'M') | (s.chrs[s.pos + 10] - 'E') | (s.chrs[s.pos + 11] - '-') | (s.chrs[s.pos + 12] - 'F') | (s.chrs[s.pos + 13] - 'R') | (s.chrs[s.pos + 14] - 'A') | (s.chrs[s.pos + 15] - 'G') | (s.chrs[s.pos + 16] - 'M') | (s.chrs[s.pos + 17] - 'E') | (s.chrs[s.pos + 18] - 'N') | (s.chrs[s.pos + 19] - 'T')) != 0 || !s.IsEndOfName(20))
		      {
              break;
          }
              s.pos += 20;
              // The list is created on the first child, so a container with no fragments keeps a
              // null list.
              if (item.m_SHORT_NAME_FRAGMENT == null)
              {
        				item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
              }
              bool bEndTag;
  			      item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml( s, out bEndTag));
              // When the child reports that an end tag follows, "</SHORT-NAME-FRAGMENT" must come
              // next or UnexpectedEndTag is called. A '>' straight after it is consumed, and
              // anything else goes through SkipEndTag.
              if (bEndTag)
              {
                s.EnsureCapacity(22);
                if (((s.chrs[s.pos] - '<') | (s.chrs[s.pos + 1] - '/') | (s.chrs[s.pos + 2] - 'S') | (s.chrs[s.pos + 3] - 'H') | (s.chrs[s.pos + 4] - 'O') | (s.chrs[s.pos + 5] - 'R') | (s.chrs[s.pos + 6] - 'T') | (s.chrs[s.pos + 7] - '-') | (s.chrs[s.pos + 8] - 'N') | (s.chrs[s.pos + 9] - 'A') | (s.chrs[s.pos + 10] - 'M') | (s.chrs[s.pos + 11] - 'E') | (s.chrs[s.pos + 12] - '-') | (s.chrs[s.pos + 13] - 'F') | (s.chrs[s.pos + 14] - 'R') | (s.chrs[s.pos + 15] - 'A') | (s.chrs[s.pos + 16] - 'G') | (s.chrs[s.pos + 17] - 'M') | (s.chrs[s.pos + 18] - 'E') | (s.chrs[s.pos + 19] - 'N') | (s.chrs[s.pos + 20] - 'T')) != 0)
  		          { s.UnexpectedEndTag("SHORT-NAME-FRAGMENT"); }
                s.pos += 21;
                if(s.chrs[s.pos] == '>')
                {
                  s.pos++;
                }
                else
                {
                  s.SkipEndTag();
                }
              }
		    }
      		if (item.m_SHORT_NAME_FRAGMENT != null)
      		{
    				// Releases unused list capacity once all the children have been read.
    				item.m_SHORT_NAME_FRAGMENT.TrimExcess();
      		}
    		s.depth--;
    		s.SkipWS();
        }
        else
        {
          s.SkipWS();
        }
        return item;
      }

    }
}
