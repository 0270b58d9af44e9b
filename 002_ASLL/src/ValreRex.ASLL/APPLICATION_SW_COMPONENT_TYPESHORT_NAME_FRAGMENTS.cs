/*
 * Converts an element holding repeated SHORT-NAME-FRAGMENT children to and from XML text, keeping
 * them in m_SHORT_NAME_FRAGMENT. Write emits each non-null entry under that tag. Read scans
 * consecutive SHORT-NAME-FRAGMENT start tags, hands each to SHORT_NAME_FRAGMENT.Read and then
 * checks its end tag. It stops at the first markup that is not such a start tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public partial class APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
{
   /// <summary>
   /// Null when no fragment was read or set. Entries keep document order.
   /// </summary>
   protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
   public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
   { get { return m_SHORT_NAME_FRAGMENT;} set {m_SHORT_NAME_FRAGMENT = value;} }

  public void ToXml(XmlStreamWriter sbXml, string sTag)
  {
    RuntimeCheck.Run();

    unsafe
    {
	    Write(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }      
  }
  /// <summary>
  /// Writes the start tag, the non-null fragments and the end tag under the given tag name. A null
  /// list gives an empty element.
  /// </summary>
  internal void Write(XmlStreamWriter sbXml, string sTag)
  {
      unsafe
      {
          // **************************************
          // Subtag: SHORT_NAME_FRAGMENT
          // **************************************
          var copiedTag = sTag;
          int bufferSize = 5 + copiedTag.Length;
          sbXml.EnsureCapacity((uint)bufferSize);
          sbXml.Append('<');
          sbXml.Append(sTag);
          sbXml.Append('>', '\r', '\n');
          if (m_SHORT_NAME_FRAGMENT != null)
          {
              foreach (SHORT_NAME_FRAGMENT _ITEM in m_SHORT_NAME_FRAGMENT)
              {
                  // Null entries are skipped, so writing a list and reading it back can yield
                  // fewer items.
                  if (!(_ITEM == null))
                  {
                     _ITEM.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                  }
                  
              }
          }
          sbXml.InsertEndTag(copiedTag);                 
      }
   }


  public static APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
  {
    RuntimeCheck.Run();

    unsafe
    {
      using( XmlStreamReader stream = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
	    return Read(stream, out bScanEndTag);
      }
    }
  }
  /// <summary>
  /// Same contract as the other Read here: when bScanEndTag is false, no content was read and the
  /// caller must not check for an end tag.
  /// </summary>
  internal unsafe static APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS Read(XmlStreamReader stream, out bool bScanEndTag)
  {
     APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS o = new APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS();
     bScanEndTag = true;
     // Test whether we are already at the '>' of the tag
     if (stream.cbuf[stream.index] == '>')
     {
       stream.index++;
     }
     else
     {
       bScanEndTag = stream.ScanToEndOfStartTag();
     }
     if (bScanEndTag)
     {
        // The tag name is pushed once for the whole loop and popped after it, not once per child.
        stream.storeCallStackIndex++;
        stream.storeCall[stream.storeCallStackIndex] = "SHORT-NAME-FRAGMENT";
        //Content Type:
        //SubTags
        for(;;)
        {
             stream.ScanXmlText();
             // The count is 21: '<' plus the 19-character name, plus one character for Test(20).
             stream.EnsureCapacity(21);
             // There is only one child type, so the loop stops as soon as the next markup is not
             // this start tag.
             if( !(stream.cbuf[stream.index + 0] == '<' && stream.cbuf[stream.index + 1] == 'S' && (*(long*)(&stream.cbuf[stream.index + 1]) ^ 0x0052004F00480053) == 0
	             && (*(long*)(&stream.cbuf[stream.index + 1 + 4]) ^ 0x0041004E002D0054) == 0
	             && (*(long*)(&stream.cbuf[stream.index + 1 + 8]) ^ 0x0046002D0045004D) == 0
	             && (*(long*)(&stream.cbuf[stream.index + 1 + 12]) ^ 0x004D004700410052) == 0
	             && (*(uint*)(&stream.cbuf[stream.index + 1 + 16]) ^ 0x004E0045) == 0
	             && stream.cbuf[stream.index + 1 + 18] == 'T'
	             && stream.Test(20)))
                 break;
             stream.index += 20;
             // The list is created on the first match, so an element with no fragments leaves it
             // null.
             if (o.m_SHORT_NAME_FRAGMENT == null)            
	             o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
               //(Content)
               bool bScanEndTagSHORT_NAME_FRAGMENT;
               // The parsed fragment is added before its end tag is verified, so a bad end tag
               // throws after the list has already grown.
               o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Read(stream, out bScanEndTagSHORT_NAME_FRAGMENT));
               if (bScanEndTagSHORT_NAME_FRAGMENT)
               {
               // '</' plus 19 characters is 21, and one more for '>' makes 22.
               stream.EnsureCapacity(22);
               if( !((*(int*)(&stream.cbuf[stream.index + 0]) ^ 0x002F003C) == 0 
	             && (*(long*)(&stream.cbuf[stream.index + 0 + 2]) ^ 0x0052004F00480053) == 0
	             && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 4]) ^ 0x0041004E002D0054) == 0
	             && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 8]) ^ 0x0046002D0045004D) == 0
	             && (*(long*)(&stream.cbuf[stream.index + 0 + 2 + 12]) ^ 0x004D004700410052) == 0
	             && (*(uint*)(&stream.cbuf[stream.index + 0 + 2 + 16]) ^ 0x004E0045) == 0
	             && stream.cbuf[stream.index + 0 + 2 + 18] == 'T'))
                  stream.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
               stream.index += 21;
	            if (stream.cbuf[stream.index + 0] == '>')
		         stream.index += 1;
     	       else
                   stream.ThrowRightAngleBracketExpected();
               }
         }
         if (o.m_SHORT_NAME_FRAGMENT != null)
            o.m_SHORT_NAME_FRAGMENT.TrimExcess();
         // Pops the name pushed before the loop, restoring the stack depth.
         stream.storeCallStackIndex--;
         stream.ScanXmlText();
     }
     else
     {
         // With no content to read, only trailing text is skipped.
         stream.ScanXmlText();
     }
     // When we get here we are either at the end of input stream or at the open tag bracket of an end tag 
     return o;
  }
}
}
