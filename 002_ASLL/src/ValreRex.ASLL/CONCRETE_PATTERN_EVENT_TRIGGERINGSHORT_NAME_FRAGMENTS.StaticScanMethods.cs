/*
 * Reads a container element whose children are a repeated group of one element type, and collects
 * each parsed child into a list. FromXml opens a scanner on the whole string and passes it to cpj.
 * cpj finishes the opening tag, then loops: it matches a child start tag, lets
 * SHORT_NAME_FRAGMENT.aef read that child's attributes and content, and consumes the child's end
 * tag itself. The loop stops at the first position that is not a matching child start tag and
 * leaves the scanner there for the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONCRETE_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS_StaticScanMethods;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    ///   Converts this XML string into an instance of <see cref="CONCRETE_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS"/>.
    /// </summary>
    /// <exception cref="XmlScanException"></exception>
	  public unsafe static CONCRETE_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
	  {
      MethodBase.EnterMethod();
      using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return cpj(s, out bScanEndTag);
      }
	  }

    /// <summary>
    /// Expects the scanner just past the element name. bScanEndTag tells the caller whether an end
    /// tag still follows. When ScanToTagClose returns false, no children are read and the list
    /// stays null.
    /// </summary>
    internal unsafe static CONCRETE_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS cpj(XmlScanner s, out bool bScanEndTag)
    {
      var _it = new CONCRETE_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;

      if (s.p[s._p] == '>')
      {
        s._p++;
      }
      else
      {
        bScanEndTag = s.ScanToTagClose();
      }
      if( bScanEndTag )
      {
        //Start a group container '<SHORT-NAME-FRAGMENT>'.  

        s._iGroupCurrent++;
        // This increment is paired with the decrement after the loop, so the group depth is
        // restored before returning.
        s.memszGroupTag[s._iGroupCurrent] = "SHORT-NAME-FRAGMENT";

        for(;;)
        {
          s.SkipSegP0_0();
          s.ScanBracketSecured(21);
          // The first two characters are tested cheaply first. The rest of the name is compared
          // four characters at a time as 64-bit words, and the XOR results ORed together are zero
          // only when all 19 characters from offset 1 match.
          if( s.p[s._p] != '<'|| s.p[s._p + 1] != 'S' 
            || ((*(long*)&s.p[s._p + 1] ^ 0x0052004F00480053L)
            | (*(long*)&s.p[s._p + 5] ^ 0x0041004E002D0054L) 
            | (*(long*)&s.p[s._p + 9] ^ 0x0046002D0045004DL) 
            | (*(long*)&s.p[s._p + 13] ^ 0x004D004700410052L) 
            | (*(uint*)&s.p[s._p + 17] ^ 0x004E0045U) 
            | (s.p[s._p + 19] ^ 'T')) != 0 || !s.CanSkipSegP(20) )
          {
            break;
          }
          s._p += 20;
          // The list is created only on the first match, so an element without children keeps a
          // null list.
          if (_it.m_SHORT_NAME_FRAGMENT == null)
          {
            _it.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          }
			    bool bGrpScanEnd;
          _it.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bGrpScanEnd));
          if( bGrpScanEnd )
          {
            s.ScanBracketSecured(22);
            if (*(uint*)&s.p[s._p] != 0x002F003CU || *(long*)&s.p[s._p + 2] != 0x0052004F00480053L || *(long*)&s.p[s._p + 6] != 0x0041004E002D0054L || *(long*)&s.p[s._p + 10] != 0x0046002D0045004DL || *(long*)&s.p[s._p + 14] != 0x004D004700410052L || *(uint*)&s.p[s._p + 18] != 0x004E0045U || s.p[s._p + 20] != 'T')
            {
               //Invalid group end tag ('</SHORT-NAME-FRAGMENT>).
              s.Missing("SHORT-NAME-FRAGMENT");
            }
            // Skips 21 characters: '</' plus the 19-character name.
            s._p += 21;
            if (s.p[s._p] == '>')
            {
              s._p++;
            }
            else 
            {
              s.Refused();
            }
          }
        }
        if( _it.m_SHORT_NAME_FRAGMENT != null )
        {
          _it.m_SHORT_NAME_FRAGMENT.TrimExcess();

        }
        s._iGroupCurrent--;

        s.SkipSegP0_0();
      }
      else
      {
        s.SkipSegP0_0();
      }
      return _it;
    }
  }
}
