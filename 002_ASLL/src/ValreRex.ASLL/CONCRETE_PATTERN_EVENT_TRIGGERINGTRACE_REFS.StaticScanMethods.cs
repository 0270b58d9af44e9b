/*
 * Parses a container element into a list of trace reference children. FromXml wraps the string in
 * a scanner and calls cpm. cpm finishes the opening tag, then repeatedly matches a child start tag
 * and lets cpk read that child's attributes and text. It consumes the child's end tag only when
 * cpk reports that one follows. Anything that is not a matching child start tag ends the list.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS_StaticScanMethods;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS
  {
    /// <summary>
    ///   Converts this XML string into an instance of <see cref="CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS"/>.
    /// </summary>
    /// <exception cref="XmlScanException"></exception>
	  public unsafe static CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS FromXml(string sXml)
	  {
      MethodBase.EnterMethod();
      using (XmlScanner s = new XmlScanner(sXml, "TRACE-REFS", false))
      {
        bool bScanEndTag;
        return cpm(s, out bScanEndTag);
      }
	  }

    internal unsafe static CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS cpm(XmlScanner s, out bool bScanEndTag)
    {
      var _it = new CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS();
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
        //Start a group container '<TRACE-REF>'.  

        s._iGroupCurrent++;
        s.memszGroupTag[s._iGroupCurrent] = "TRACE-REF";

        for(;;)
        {
          s.SkipSegP0_0();
          s.ScanBracketSecured(11);
          if( s.p[s._p] != '<'|| s.p[s._p + 1] != 'T' 
            || ((*(long*)&s.p[s._p + 1] ^ 0x0043004100520054L) 
            | (*(long*)&s.p[s._p + 5] ^ 0x00450052002D0045L) 
            | (s.p[s._p + 9] ^ 'F')) != 0 || !s.CanSkipSegP(10) )
          {
            break;
          }
          // Advances past '<' and the child name, 10 characters in all, leaving the scanner where
          // cpk expects to begin its attribute loop.
          s._p += 10;
          if (_it.m_TRACE_REF == null)
          {
            _it.m_TRACE_REF = new List<CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF>();
          }
			    bool bGrpScanEnd;
          _it.m_TRACE_REF.Add(CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF.cpk(s, out bGrpScanEnd));
          // cpk sets bGrpScanEnd to false when ScanTagClosed reported false for that child, so
          // only the true case reads '</TRACE-REF' and the following '>'.
          if( bGrpScanEnd )
          {
            s.ScanBracketSecured(12);
            if (*(uint*)&s.p[s._p] != 0x002F003CU || *(long*)&s.p[s._p + 2] != 0x0043004100520054L || *(long*)&s.p[s._p + 6] != 0x00450052002D0045L || s.p[s._p + 10] != 'F')
            {
               //Invalid group end tag ('</TRACE-REF>).
              s.Missing("TRACE-REF");
            }
            s._p += 11;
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
        // TrimExcess releases unused capacity once the list is complete. A null list means no
        // children were found.
        if( _it.m_TRACE_REF != null )
        {
          _it.m_TRACE_REF.TrimExcess();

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
