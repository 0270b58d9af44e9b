/*
 * Reads and writes two XML container elements: one holds a list of SHORT-NAME-FRAGMENT children,
 * the other a mixed list of four REST endpoint kinds. Each ToXml writes the caller's tag, lets
 * each non-null child write itself, then closes the tag. Each FromXml scans a shared
 * XmlStreamScanner by comparing raw UTF-16 characters at s.Pos. It passes the scanner to the child
 * type's own FromXml, checks that child's closing tag, and repeats until no known start tag
 * follows. Pos and TagStack are shared with the child parsers, so each push onto TagStack is
 * matched by a decrement of StackPos.
 */
using GalmenoXmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
    #region migrated types from package org.asam.ods
	public partial class REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS 
	{
	  #region migrated properties from package org.asam.ods
	  /// <summary>
	  /// Stays null until at least one child is parsed; ToXml treats null like an empty list.
	  /// </summary>
	  protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	  public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
	  {
	    get { return m_SHORT_NAME_FRAGMENT;}
	    set { m_SHORT_NAME_FRAGMENT = value;}
	  }
	  #endregion
	  #region migrated methods from package org.asam.ods
	  /// <summary>
	  /// Reserves 5 + tag length characters before the opening tag. For a 19-character tag that is
	  /// 24, one more than the 23 taken by '&lt;', the tag, '&gt;' and CRLF. Null entries are
	  /// skipped, so an empty or null list yields only the opening and closing lines.
	  /// </summary>
	  public void ToXml(XmlStreamWriter sbXml,string sTag)
	  {
	    int __c = 5 + sTag.Length;
	    sbXml.CheckBufferCapacity((uint) __c);
	    sbXml.Append('<');
	    sbXml.Append(sTag);
	    sbXml.Append('>','\r','\n');
	    if (m_SHORT_NAME_FRAGMENT != null)
	     foreach (var __item in m_SHORT_NAME_FRAGMENT)
	      if (__item != null)
	        __item.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
	    sbXml.Append('<','/');
	    sbXml.Append(sTag);
	    sbXml.Append('>','\r','\n');
	  }
	  #endregion
	  #region migrated methods from package org.asam.ods
	  /// <summary>
	  /// Wraps the string in a scanner set to the SHORT-NAME-FRAGMENTS element, parses it, and
	  /// disposes the scanner when the using block ends. The end-tag flag is dropped.
	  /// </summary>
	  public static REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
	  {
	    using (GalmenoXmlParser s = new GalmenoXmlParser(sXml,"SHORT-NAME-FRAGMENTS", false))
	    {
	      return FromXml(s, out bool __bScanEndTag);
	    }
	  }
	  #endregion
	  #region migrated methods from package org.asam.ods
	  /// <summary>
	  /// Expects s.Pos just past the element name. A '&gt;' there means content follows; otherwise
	  /// ReadTagEnd decides. When it returns false, no children are read and the new object comes
	  /// back with a null list. bScanEndTag hands that result to the caller, which then checks this
	  /// element's closing tag itself, as this method does for its own children.
	  /// </summary>
	  internal unsafe static REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS FromXml(GalmenoXmlParser s,out bool bScanEndTag)
	  {
	    REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS __REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS = new REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS();
	    bScanEndTag = true;
	    if (s.F[s.Pos] == '>')
	     s.Pos++;
	    else
	     bScanEndTag = s.ReadTagEnd();
	    if (bScanEndTag)
	    {
	      // The child name stays on TagStack for the whole loop and is removed after it.
	      s.TagStack[++s.StackPos] = "SHORT-NAME-FRAGMENT";
	      while (true)
	      {
	        s.SkipWS();
	        // Each character is two bytes, so s.Ptr + s.Pos * 2 addresses the current character; a
	        // long compares four characters at once and an int two.
	        s.CheckAvailable(21);
	        // Compares 20 characters: '<' at offset 0, four longs over offsets 1 to 16, an int
	        // over 17 and 18, and 'T' at 19. PeekNextIsTag(20) then checks what follows. Any
	        // mismatch ends the loop and leaves s.Pos at the unmatched text for the caller.
	        if (((*(short*) (s.Ptr + s.Pos * 2)) != '<') || ((*(long*) (s.Ptr + ((s.Pos + 1) * 2))) != 23081287397408851L) || ((*(long*) (s.Ptr + ((s.Pos + 5) * 2))) != 18296208496590932L) || ((*(long*) (s.Ptr + ((s.Pos + 9) * 2))) != 19703441647796301L) || ((*(long*) (s.Ptr + ((s.Pos + 13) * 2))) != 21673878153658450L) || ((*(int*) (s.Ptr + ((s.Pos + 17) * 2))) != 5111877) || ((*(short*) (s.Ptr + ((s.Pos + 19) * 2))) != 'T') || (!s.PeekNextIsTag(20)))
	          break;
	        // Moves past the 20 matched characters, so the child parser starts right after its
	        // name, as this method itself expects.
	        s.Pos += 20;
	        if (__REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
	          __REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
	        // The child's out flag tells whether it had content, which leaves its closing tag to
	        // be checked here.
	        __REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool __read));
	        if (__read)
	        {
	          s.CheckAvailable(22);
	          // The closing tag is compared as 21 characters from s.Pos, one more than the start
	          // tag's run. A mismatch raises an invalid end tag error for SHORT-NAME-FRAGMENT.
	          if (((*(int*) (s.Ptr + s.Pos * 2)) != 3080252) || ((*(long*) (s.Ptr + ((s.Pos + 2) * 2))) != 23081287397408851L) || ((*(long*) (s.Ptr + ((s.Pos + 6) * 2))) != 18296208496590932L) || ((*(long*) (s.Ptr + ((s.Pos + 10) * 2))) != 19703441647796301L) || ((*(long*) (s.Ptr + ((s.Pos + 14) * 2))) != 21673878153658450L) || ((*(int*) (s.Ptr + ((s.Pos + 18) * 2))) != 5111877) || ((*(short*) (s.Ptr + ((s.Pos + 20) * 2))) != 'T'))
	            s.RaiseParseErrorInvalidEndTag("SHORT-NAME-FRAGMENT");
	          s.Pos += 21;
	          // The '>' must follow at once; whitespace before it is not skipped.
	          if (s.F[s.Pos] == '>')
	            s.Pos++;
	          else
	            s.RaiseParseExpectedTag(">");
	        }
	      }
	      // Shrinks the list's capacity to its count once parsing is done.
	      if (__REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
	        __REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
	      s.StackPos--;
	      s.SkipWS();
	    }
	    else
	      s.SkipWS();

	    return __REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS;
	  }
	  #endregion
	  public REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS()
	  {
	  }
	}

	public partial class REST_ELEMENT_DEFENDPOINTS 
	{
	  #region migrated properties from package org.asam.ods
	  /// <summary>
	  /// Holds endpoints of the four kinds in document order; null when none were parsed.
	  /// </summary>
	  protected List<ARATPBluePrint> m_Choice;
	  public List<ARATPBluePrint> Choice
	  {
	    get { return m_Choice;}
	    set { m_Choice = value;}
	  }
	  #endregion
	  #region migrated methods from package org.asam.ods
	  /// <summary>
	  /// Uses the same buffer reservation as the fragments ToXml. Each entry is written under the
	  /// tag of each endpoint type it is an instance of. An entry that matches none of the four, or
	  /// a null entry, writes nothing.
	  /// </summary>
	  public void ToXml(XmlStreamWriter sbXml,string sTag)
	  {
	    int __c = 5 + sTag.Length;
	    sbXml.CheckBufferCapacity((uint) __c);
	    sbXml.Append('<');
	    sbXml.Append(sTag);
	    sbXml.Append('>','\r','\n');
	    if (m_Choice != null)
	     foreach (var __bp in m_Choice)
	     {
	      if (__bp is REST_ENDPOINT_DELETE)
	        ((REST_ENDPOINT_DELETE)__bp).ToXml(sbXml,"REST-ENDPOINT-DELETE","REST-ENDPOINT-DELETE");
	      if (__bp is REST_ENDPOINT_GET)
	        ((REST_ENDPOINT_GET)__bp).ToXml(sbXml,"REST-ENDPOINT-GET","REST-ENDPOINT-GET");
	      if (__bp is REST_ENDPOINT_POST)
	        ((REST_ENDPOINT_POST)__bp).ToXml(sbXml,"REST-ENDPOINT-POST","REST-ENDPOINT-POST");
	      if (__bp is REST_ENDPOINT_PUT)
	        ((REST_ENDPOINT_PUT)__bp).ToXml(sbXml,"REST-ENDPOINT-PUT","REST-ENDPOINT-PUT");
	     }
	    sbXml.Append('<','/');
	    sbXml.Append(sTag);
	    sbXml.Append('>','\r','\n');
	  }
	  #endregion
	  #region migrated methods from package org.asam.ods
	  public static REST_ELEMENT_DEFENDPOINTS FromXml(string sXml)
	  {
	    using (GalmenoXmlParser s = new GalmenoXmlParser(sXml,"ENDPOINTS", false))
	    {
	      return FromXml(s, out bool __bScanEndTag);
	    }
	  }
	  #endregion
	  #region migrated methods from package org.asam.ods
	  /// <summary>
	  /// Has the same entry contract as the fragments parser. Each pass tries the DELETE, GET, POST
	  /// and PUT start tags in that order, each only while no earlier one matched. The loop ends on
	  /// the first pass where none matches.
	  /// </summary>
	  internal unsafe static REST_ELEMENT_DEFENDPOINTS FromXml(GalmenoXmlParser s,out bool bScanEndTag)
	  {
	    REST_ELEMENT_DEFENDPOINTS __REST_ELEMENT_DEFENDPOINTS = new REST_ELEMENT_DEFENDPOINTS();
	    bScanEndTag = true;
	    if (s.F[s.Pos] == '>')
	     s.Pos++;
	    else
	     bScanEndTag = s.ReadTagEnd();
	    if (bScanEndTag)
	    {
	      ARATPBluePrint __bp;
	      while(true)
	      {
	        s.SkipWS();
	        __bp = null;
	        // Each candidate name is pushed before its attempt and popped after it, whether or not
	        // it matched, so StackPos is back at its starting depth after every pass.
	        s.TagStack[++s.StackPos] = "REST-ENDPOINT-DELETE";
	        s.CheckAvailable(22);
	        // The single character at offset 15 is tested before the longer runs, so another
	        // endpoint kind fails early. A full match spans 21 characters: '<' plus five longs
	        // over offsets 1 to 20, then PeekNextIsTag(21).
	        if (((*(short*) (s.Ptr + s.Pos * 2)) == '<') && ((*(short*) (s.Ptr + ((s.Pos + 15) * 2))) == 'D') && ((*(long*) (s.Ptr + ((s.Pos + 1) * 2))) == 23644254530502738L) && ((*(long*) (s.Ptr + ((s.Pos + 5) * 2))) == 19140633428295725L) && ((*(long*) (s.Ptr + ((s.Pos + 9) * 2))) == 21955361721221200L) && ((*(long*) (s.Ptr + ((s.Pos + 13) * 2))) == 19422065453760596L) && ((*(long*) (s.Ptr + ((s.Pos + 17) * 2))) == 19422134174810188L) && (s.PeekNextIsTag(21)))
	        {
	          s.Pos += 21;
	          if (__bp != null)
	            throw new XmlScanException(Error.DupContEntry, "REST-ENDPOINT-DELETE", s.Source);
	          __bp = REST_ENDPOINT_DELETE.FromXml(s, out bool __read);
	          if (__read)
	          {
	            s.CheckAvailable(23);
	            if (((*(int*) (s.Ptr + s.Pos * 2)) != 3080252) || ((*(long*) (s.Ptr + ((s.Pos + 2) * 2))) != 23644254530502738L) || ((*(long*) (s.Ptr + ((s.Pos + 6) * 2))) != 19140633428295725L) || ((*(long*) (s.Ptr + ((s.Pos + 10) * 2))) != 21955361721221200L) || ((*(long*) (s.Ptr + ((s.Pos + 14) * 2))) != 19422065453760596L) || ((*(long*) (s.Ptr + ((s.Pos + 18) * 2))) != 19422134174810188L))
	              s.RaiseParseErrorInvalidEndTag("REST-ENDPOINT-DELETE");
	            s.Pos += 22;
	            if (s.F[s.Pos] == '>')
	              s.Pos++;
	            else
	              s.RaiseParseExpectedTag(">");
	          }
	        }
	        s.StackPos--;
	        if (__bp == null)
	        {
	          s.TagStack[++s.StackPos] = "REST-ENDPOINT-GET";
	          s.CheckAvailable(19);
	          // The GET start tag spans 18 characters: '<', longs over offsets 1 to 16, and 'T' at
	          // 17. Its closing tag run below is 19 characters.
	          if (((*(short*) (s.Ptr + s.Pos * 2)) == '<') && ((*(short*) (s.Ptr + ((s.Pos + 15) * 2))) == 'G') && ((*(long*) (s.Ptr + ((s.Pos + 1) * 2))) == 23644254530502738L) && ((*(long*) (s.Ptr + ((s.Pos + 5) * 2))) == 19140633428295725L) && ((*(long*) (s.Ptr + ((s.Pos + 9) * 2))) == 21955361721221200L) && ((*(long*) (s.Ptr + ((s.Pos + 13) * 2))) == 19422078338662484L) && ((*(short*) (s.Ptr + ((s.Pos + 17) * 2))) == 'T') && (s.PeekNextIsTag(18)))
	          {
	            s.Pos += 18;
	            if (__bp != null)
	              throw new XmlScanException(Error.DupContEntry, "REST-ENDPOINT-GET", s.Source);
	            __bp = REST_ENDPOINT_GET.FromXml(s, out bool __read);
	            if (__read)
	            {
	              s.CheckAvailable(20);
	              if (((*(int*) (s.Ptr + s.Pos * 2)) != 3080252) || ((*(long*) (s.Ptr + ((s.Pos + 2) * 2))) != 23644254530502738L) || ((*(long*) (s.Ptr + ((s.Pos + 6) * 2))) != 19140633428295725L) || ((*(long*) (s.Ptr + ((s.Pos + 10) * 2))) != 21955361721221200L) || ((*(long*) (s.Ptr + ((s.Pos + 14) * 2))) != 19422078338662484L) || ((*(short*) (s.Ptr + ((s.Pos + 18) * 2))) != 'T'))
	                s.RaiseParseErrorInvalidEndTag("REST-ENDPOINT-GET");
	              s.Pos += 19;
	              if (s.F[s.Pos] == '>')
	                s.Pos++;
	              else
	                s.RaiseParseExpectedTag(">");
	            }
	          }
	          s.StackPos--;
	        }
	        if (__bp == null)
	        {
	          s.TagStack[++s.StackPos] = "REST-ENDPOINT-POST";
	          s.CheckAvailable(20);
	          // The POST start tag spans 19 characters: '<', longs over offsets 1 to 16, and an
	          // int over 17 and 18. It shares the offset-15 character with PUT, so the long at
	          // offset 13 tells them apart.
	          if (((*(short*) (s.Ptr + s.Pos * 2)) == '<') && ((*(short*) (s.Ptr + ((s.Pos + 15) * 2))) == 'P') && ((*(long*) (s.Ptr + ((s.Pos + 1) * 2))) == 23644254530502738L) && ((*(long*) (s.Ptr + ((s.Pos + 5) * 2))) == 19140633428295725L) && ((*(long*) (s.Ptr + ((s.Pos + 9) * 2))) == 21955361721221200L) && ((*(long*) (s.Ptr + ((s.Pos + 13) * 2))) == 22236866760474708L) && ((*(int*) (s.Ptr + ((s.Pos + 17) * 2))) == 5505107) && (s.PeekNextIsTag(19)))
	          {
	            s.Pos += 19;
	            if (__bp != null)
	              throw new XmlScanException(Error.DupContEntry, "REST-ENDPOINT-POST", s.Source);
	            __bp = REST_ENDPOINT_POST.FromXml(s, out bool __read);
	            if (__read)
	            {
	              s.CheckAvailable(21);
	              if (((*(int*) (s.Ptr + s.Pos * 2)) != 3080252) || ((*(long*) (s.Ptr + ((s.Pos + 2) * 2))) != 23644254530502738L) || ((*(long*) (s.Ptr + ((s.Pos + 6) * 2))) != 19140633428295725L) || ((*(long*) (s.Ptr + ((s.Pos + 10) * 2))) != 21955361721221200L) || ((*(long*) (s.Ptr + ((s.Pos + 14) * 2))) != 22236866760474708L) || ((*(int*) (s.Ptr + ((s.Pos + 18) * 2))) != 5505107))
	                s.RaiseParseErrorInvalidEndTag("REST-ENDPOINT-POST");
	              s.Pos += 20;
	              if (s.F[s.Pos] == '>')
	                s.Pos++;
	              else
	                s.RaiseParseExpectedTag(">");
	            }
	          }
	          s.StackPos--;
	        }
	        if (__bp == null)
	        {
	          s.TagStack[++s.StackPos] = "REST-ENDPOINT-PUT";
	          s.CheckAvailable(19);
	          // The PUT start tag spans 18 characters, like GET. It differs from GET in the long
	          // at offset 13.
	          if (((*(short*) (s.Ptr + s.Pos * 2)) == '<') && ((*(short*) (s.Ptr + ((s.Pos + 15) * 2))) == 'P') && ((*(long*) (s.Ptr + ((s.Pos + 1) * 2))) == 23644254530502738L) && ((*(long*) (s.Ptr + ((s.Pos + 5) * 2))) == 19140633428295725L) && ((*(long*) (s.Ptr + ((s.Pos + 9) * 2))) == 21955361721221200L) && ((*(long*) (s.Ptr + ((s.Pos + 13) * 2))) == 23925716620738644L) && ((*(short*) (s.Ptr + ((s.Pos + 17) * 2))) == 'T') && (s.PeekNextIsTag(18)))
	          {
	            s.Pos += 18;
	            if (__bp != null)
	              throw new XmlScanException(Error.DupContEntry, "REST-ENDPOINT-PUT", s.Source);
	            __bp = REST_ENDPOINT_PUT.FromXml(s, out bool __read);
	            if (__read)
	            {
	              s.CheckAvailable(20);
	              if (((*(int*) (s.Ptr + s.Pos * 2)) != 3080252) || ((*(long*) (s.Ptr + ((s.Pos + 2) * 2))) != 23644254530502738L) || ((*(long*) (s.Ptr + ((s.Pos + 6) * 2))) != 19140633428295725L) || ((*(long*) (s.Ptr + ((s.Pos + 10) * 2))) != 21955361721221200L) || ((*(long*) (s.Ptr + ((s.Pos + 14) * 2))) != 23925716620738644L) || ((*(short*) (s.Ptr + ((s.Pos + 18) * 2))) != 'T'))
	                s.RaiseParseErrorInvalidEndTag("REST-ENDPOINT-PUT");
	              s.Pos += 19;
	              if (s.F[s.Pos] == '>')
	                s.Pos++;
	              else
	                s.RaiseParseExpectedTag(">");
	            }
	          }
	          s.StackPos--;
	        }
	        // No alternative matched, so the text at s.Pos is not an endpoint and the container's
	        // content ends here.
	        if (__bp == null) break;
	        if (__REST_ELEMENT_DEFENDPOINTS.m_Choice == null) __REST_ELEMENT_DEFENDPOINTS.m_Choice = new
	          List<ARATPBluePrint>();
	        __REST_ELEMENT_DEFENDPOINTS.m_Choice.Add(__bp);
	      }
	      // Shrinks the list's capacity to its count; the list stays null when no endpoint was
	      // found.
	      if (__REST_ELEMENT_DEFENDPOINTS.m_Choice != null) __REST_ELEMENT_DEFENDPOINTS.m_Choice.TrimExcess();
	      s.SkipWS();
	    }
	    else
	      s.SkipWS();

	    return __REST_ELEMENT_DEFENDPOINTS;
	  }
	  #endregion
	  public REST_ELEMENT_DEFENDPOINTS()
	  {
	  }
	}

	#endregion

}
