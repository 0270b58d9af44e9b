/*
 * Reads one trace reference element: its attributes in any order, then its text content. FromXml
 * creates a scanner and calls cpk. cpk loops over attributes, recording each known one once and
 * skipping unknown ones, until it reaches '>' or '/>'. It then requires DEST and finishes the
 * opening tag. When an end tag follows, it stores the text as m_Value and leaves the scanner for
 * the caller to check the closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF_StaticScanMethods;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF
  {
    /// <summary>
    ///   Converts this XML string into an instance of <see cref="CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF"/>.
    /// </summary>
    /// <exception cref="XmlScanException"></exception>
	  public unsafe static CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF FromXml(string sXml)
	  {
      MethodBase.EnterMethod();
      using (XmlScanner s = new XmlScanner(sXml, "TRACE-REF", false))
      {
        bool bScanEndTag;
        return cpk(s, out bScanEndTag);
      }
	  }

    /// <summary>
    /// Expects the scanner just after the element name. bScanEndTag reports whether text content
    /// and a closing tag follow.
    /// </summary>
    internal unsafe static CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF cpk(XmlScanner s, out bool bScanEndTag)
    {
      var _it = new CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF();

      // One flag per attribute lets a repeated attribute be rejected with ElementIsDuplicated and
      // lets the mandatory DEST be checked after the loop.
      bool bDEST = false;

      bool bS = false;

      bool bT = false;

      bool bBASE = false;

      bool bBLUEPRINT_VALUE = false;

      bool bINDEX = false;


      for(;;)
      {
        s.SkipSegP0_0();
        s.ScanBracketSecured(16);
        s.DebugName = "DEST";
        // The cheap test of the second character filters before the full compare. Each matched
        // name includes its '=', so the pointer advances by the name length plus one, here 4 + 1 =
        // 5.
        if (s.p[s._p + 1] == 'E' && (*(long*)&s.p[s._p] ^ 0x0054005300450044L | (s.p[s._p + 4] ^ '=')) == 0)
        {
          s._p += 5;
          if (bDEST == true)
          {
             // The element 'DEST' has appeared multiple times. This is not allowed.
            throw new XmlScanException(Error.ElementIsDuplicated,"DEST", s.Position);
          }

          // DEST is mapped to an enum through the same text table that ToXml indexes, so parsing
          // and writing share one set of names.
          _it.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.SecureTableClosingQuote(TRACEABLE__SUBTYPES_ENUM_.arText);
          bDEST = true;
          continue;
        }

        s.DebugName = "S";
        // S and T are one letter each, so a single 32-bit read covers the letter and its '='.
        if (*(uint*)&s.p[s._p] == 0x003D0053U)
        {
          s._p += 2;
          if (bS == true)
          {
            // The element 'S' has appeared multiple times. This is not allowed.
            throw new XmlScanException(Error.ElementIsDuplicated,"S", s.Position);
          }

          _it.m_S = s.ScanSingleOrDoubleQuotedAscii();
          bS = true;
          continue;
        }

        s.DebugName = "T";
        if (*(uint*)&s.p[s._p] == 0x003D0054U)
        {
          s._p += 2;
          if (bT == true)
          {
             // The element 'T' has appeared multiple times. This is not allowed.
            throw new XmlScanException(Error.ElementIsDuplicated,"T", s.Position);
          }

          _it.m_T = s.ScanSingleOrDoubleQuotedAscii();
          bT = true;
          continue;
        }

        s.DebugName = "BASE";
        if (s.p[s._p + 1] == 'A' && (*(long*)&s.p[s._p] ^ 0x45005300410042L | (s.p[s._p + 4] ^ '=')) == 0)
        {
          s._p += 5;
          if (bBASE == true)
          {
             // The element 'BASE' has appeared multiple times. This is not allowed.
            throw new XmlScanException(Error.ElementIsDuplicated,"BASE", s.Position);
          }

          _it.m_BASE = s.ScanSingleOrDoubleQuotedAscii();
          bBASE = true;
          continue;
        }

        s.DebugName = "BLUEPRINT-VALUE";
        // This is the longest name checked: 15 characters plus '=' make the 16 characters secured
        // above and the 16-character advance.
        if (s.p[s._p + 1] == 'L' && (*(long*)&s.p[s._p] ^ 0x00450055004C0042L | *(long*)&s.p[s._p + 4] ^ 0x004E004900520050L | *(long*)&s.p[s._p + 8] ^ 0x00410056002D0054L | *(long*)&s.p[s._p + 12] ^ 0x003D00450055004CL) == 0L)
        {
          s._p += 16;
          if (bBLUEPRINT_VALUE == true)
          {
            // The element 'BLUEPRINT-VALUE' has appeared multiple times. This is not allowed.
            throw new XmlScanException(Error.ElementIsDuplicated,"BLUEPRINT-VALUE", s.Position);
          }

          _it.m_BLUEPRINT_VALUE = s.ScanSingleOrDoubleQuotedAscii();
          bBLUEPRINT_VALUE = true;
          continue;
        }

        s.DebugName = "INDEX";
        if (s.p[s._p + 1] == 'N' && (*(long*)&s.p[s._p] ^ 0x450044004E0049L | (*(uint*)&s.p[s._p + 4] ^ 0x3D0058U)) == 0L)
        {
          // No continue is needed after INDEX, because the if-else chain already ends the loop
          // body.
          s._p += 6;
          if (bINDEX == true)
          {
             // The element 'INDEX' has appeared multiple times. This is not allowed.
            throw new XmlScanException(Error.ElementIsDuplicated,"INDEX", s.Position);
          }

          _it.m_INDEX = s.ScanSingleOrDoubleQuotedAscii();
          bINDEX = true;
        }
        else if (s.p[s._p] == '>' || (s.p[s._p] == '/' && s.p[s._p + 1] == '>'))
        {
          break  ;
        }
        else
        {
          // Unknown attributes are skipped rather than rejected, and the loop tries again.
          s.SkipAttribute();
        }
      }

      s.DebugName = null;
      // Checked only after all attributes, so DEST may appear anywhere among them.
      if (!bDEST)
      {
        // Missing mandatory element. Expected: DEST
        throw new XmlScanException(Error.MissingMandatoryElement, "CONCRETE-PATTERN-EVENT-TRIGGERINGTRACE-REFSTRACE-REF", s.Position);
      }

      bScanEndTag = true;

      if (s.p[s._p] == '>')
      {
        s._p++;
      }
      else
      {
        bScanEndTag = s.ScanTagClosed();
      }
      if( bScanEndTag )
      {
        // m_Value is built only when an end tag follows. Otherwise it stays null, which ToXml
        // writes as empty content between the tags.
        string sAscii = s.StartAtQ();
        _it.m_Value = sAscii + s.Merge();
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
