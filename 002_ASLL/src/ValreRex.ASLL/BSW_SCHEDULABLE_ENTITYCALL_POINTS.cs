/*
 * Reads and writes a container element whose children are a sequence of four kinds of BSW
 * call-point elements, all held in one ARReferrable list. FromXml wraps a string in a scanner and
 * hands it to FromXmlExt. FromXmlExt finishes the start tag and then loops. In each pass it tries
 * the four child start tags in turn by comparing raw UTF-16 characters in the scanner's buffer,
 * passes a matched child to that type's FromXmlExt, and consumes the child's closing tag. Parsing
 * stops at the first content that matches none of the four names, leaving the parent's closing tag
 * to the caller. Xml writes the list back out in order, choosing each item's element name from its
 * runtime type, and ToXml adds a line break after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYCALL_POINTS;
using System;
using System.Collections.Generic;
using System.Linq;

using ValreRex.Xml;
using ValreRex.Xml.Helper;


#region Version Info
/*
  Typ                 Versionsnr.   Version        Anmerkungen

  Klasse            n/a           2017-01-25     bestehende Klasse erstellt
  
*/
#endregion

namespace ValreRex.ASLL
{
  /// <summary>
  /// Klasse: BSW_SCHEDULABLE_ENTITYCALL_POINTS
  /// </summary>
  public partial class BSW_SCHEDULABLE_ENTITYCALL_POINTS
  {
    #region Member
    
    /// <summary>
    /// Children in document order. Parsing leaves this null rather than empty when no recognised
    /// child was found, so readers must expect null.
    /// </summary>
    protected List<ARReferrable> m_Choice;

    /// <summary>
    /// Typ: 	BSW_SCHEDULABLE_ENTITYCALL_CONTAINER
    /// Aktion: Get / Set
    /// </summary>    
    public List<ARReferrable> Choice
    {
      get { return m_Choice; }
      // Stores the given list reference as is. Null is accepted, and Xml then writes an element
      // with no children.
      set { m_Choice = value; }
    }

    #endregion
    #region XML I/O

    /// <summary>
    /// Konvertieren eines Exemplars in einen XML-String.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      // alle Kindknoten ausgeben 
      Xml(sbXml, sTag);
      // The line break follows the closing tag, so each top-level element written through ToXml
      // ends its own line.
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Konvertieren eines Exemplars in einen XML-String.
    /// Interne Methode zur Einbettung in zusammengesetzten Strings.
    /// </summary>
    internal void Xml(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves space sized from the tag name. For example, "CALL-POINTS" has 11 characters, so
      // 16 are reserved.
      sbXml.EnsureCapacity((uint)(5 /* ?\r\n</...> */ + sTag.Length));
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The start tag is followed by CRLF so the first child begins on a new line.
      sbXml.Append('>', '\r', '\n');

      // alle Kindknoten ausgeben 
      if (m_Choice != null)
      {
        // Items are written in list order, which is the order FromXmlExt read them in.
        foreach (ARReferrable xItem in m_Choice)
        {
          // An item whose runtime type matches none of the four tests writes nothing. Each match
          // passes its element name as both tag arguments.
          if (xItem is BSW_ASYNCHRONOUS_SERVER_CALL_POINT)
            ((BSW_ASYNCHRONOUS_SERVER_CALL_POINT)xItem).ToXml(sbXml, "BSW-ASYNCHRONOUS-SERVER-CALL-POINT", "BSW-ASYNCHRONOUS-SERVER-CALL-POINT");
          if (xItem is BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT)
            ((BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT)xItem).ToXml(sbXml, "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT", "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT");
          if (xItem is BSW_DIRECT_CALL_POINT)
            ((BSW_DIRECT_CALL_POINT)xItem).ToXml(sbXml, "BSW-DIRECT-CALL-POINT", "BSW-DIRECT-CALL-POINT");
          if (xItem is BSW_SYNCHRONOUS_SERVER_CALL_POINT)
            ((BSW_SYNCHRONOUS_SERVER_CALL_POINT)xItem).ToXml(sbXml, "BSW-SYNCHRONOUS-SERVER-CALL-POINT", "BSW-SYNCHRONOUS-SERVER-CALL-POINT");
        }
      }

      // No line break is written here. ToXml adds one, and embedded use through Xml leaves
      // separators to the caller.
      sbXml.Append("</", sTag, ">");
    }

    /// <summary>
    /// Konvertieren eines XML-Strings in eine Instanz der Klasse.
    /// </summary>
    /// <param name="sXml">XML - String mit Instanzelementen der Klasse </param>
    /// <returns>Instanz aus XML-String</returns>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
    public static BSW_SCHEDULABLE_ENTITYCALL_POINTS FromXml(string sXml)
    {
      // The scanner is disposed when parsing returns. The end-tag flag is not needed at this level
      // and is dropped.
      using (XmlScanner s = new XmlScanner(sXml, "CALL-POINTS", false))
        return FromXmlExt(s, out bool bScanEndTag);
    }

    /// <summary>
    /// Scannen von Elementen im von auserhalb gesetztem XmlScanner
    /// </summary>
    /// <param name="s"></param>
    internal static unsafe BSW_SCHEDULABLE_ENTITYCALL_POINTS FromXmlExt(XmlScanner s, out bool bScanEndTag)
    {
      // Created before any check, so even an element without content yields a non-null instance.
      BSW_SCHEDULABLE_ENTITYCALL_POINTS x = new BSW_SCHEDULABLE_ENTITYCALL_POINTS();

      bScanEndTag = true;
      // On entry the scanner sits just after the start tag's name. A '>' there is consumed
      // directly; anything else goes to ReadTagEnd, whose result decides whether content follows.
      if (s.aBuffer[s.iBufferPos] == '>')
        s.iBufferPos++;
      else
        bScanEndTag = s.ReadTagEnd();
      // No content to read: the empty instance is returned with bScanEndTag false. This tells the
      // caller not to look for a closing tag, just as the child branches below test bScanEndTag2.
      if (!bScanEndTag)
      {
        s.SkipWhitespaceExt();
        return x;
      }
      // Each pass reads at most one child. The four alternatives are tried in a fixed order, and a
      // later one runs only while xCh is still null.
      while (true)
      {
        s.SkipWhitespaceExt();

        // X-Elemente
        ARReferrable xCh = null;
        // Reset from aBuffer and iBufferPos after every EnsureBufferDirectAccess call, so it is
        // never used across one.
        char* p;

        // Instanzelemente/Bedingungen
        s.iTagStackPos++;
        // The expected child name is pushed before the attempt and popped after it whether or not
        // it matched, which keeps the stack balanced.
        s.aTagStack[s.iTagStackPos] = "BSW-ASYNCHRONOUS-SERVER-CALL-POINT";
        // "BSW-ASYNCHRONOUS-SERVER-CALL-POINT" has 34 characters. '<' plus the name is 35, and one
        // more character is requested beyond that.
        s.EnsureBufferDirectAccess(36);
        p = s.aBuffer + s.iBufferPos;
        // Each long read compares four UTF-16 characters at once. Subtracting the expected value
        // and OR-ing all differences gives zero only if every chunk matches. The chunks cover
        // positions 1 to 34. p[5] first tests the letter after "BSW-" ('A', 'D' or 'S' across the
        // four names), and s.Match runs only once the compare succeeds.
        if (p[0] == '<' && p[5] == 'A' &&
          ((*(long*)(p + 1) - 12666747619573826L) |   // "BSW-"
          (*(long*)(p + 5) - 21955430440960065L) |    // "ASYN"
          (*(long*)(p + 9) - 22236875352178755L) |    // "CHRO"
          (*(long*)(p + 13) - 23362788144382030L) |   // "NOUS"
          (*(long*)(p + 17) - 23081244448456749L) |   // "-SER"
          (*(long*)(p + 21) - 12666726143819862L) |   // "VER-"
          (*(long*)(p + 25) - 21392424651784259L) |   // "CALL"
          (*(long*)(p + 29) - 20548012607537197L) |   // "-POI"
          (long)(*(uint*)(p + 33) - 5505102U)) == 0 && // "NT"
          s.Match(35u))
        {
          // Moves past '<' and the 34-character name, leaving the scanner just after the name,
          // where FromXmlExt expects it on entry.
          s.iBufferPos += 35;
          if (xCh != null)
            throw new XmlScanException(Error.XmlDuplicateChoice, "BSW-ASYNCHRONOUS-SERVER-CALL-POINT", s.cBufferPos);
          bool bScanEndTag2;
          xCh = BSW_ASYNCHRONOUS_SERVER_CALL_POINT.FromXmlExt(s, out bScanEndTag2);
          if (bScanEndTag2)
          {
            // '</' plus the 34-character name is 36 characters, plus one for the '>' test after
            // it: 37.
            s.EnsureBufferDirectAccess(37);
            p = s.aBuffer + s.iBufferPos;
            // The subtractions may wrap. unchecked keeps them from throwing under checked
            // compilation, and a non-zero OR hands the mismatch to ReadTagEndExt along with the
            // expected name.
            unchecked
            {
              //“3080252U == ascii('</') == (utshort('/') << 16) + utshort('<')”;
              if ((
                  /*</ */ ((long)(*(uint*)p - 3080252U)) |
                  /*BSW-*/ (*(long*)(p + 2) - 12666747619573826L) |
                  /*ASYN*/ (*(long*)(p + 6) - 21955430440960065L) |
                  /*CHRO*/ (*(long*)(p + 10) - 22236875352178755L) |
                  /*NOUS*/ (*(long*)(p + 14) - 23362788144382030L) |
                  /*-SER*/ (*(long*)(p + 18) - 23081244448456749L) |
                  /*VER-*/ (*(long*)(p + 22) - 12666726143819862L) |
                  /*CALL*/ (*(long*)(p + 26) - 21392424651784259L) |
                  /*-POI*/ (*(long*)(p + 30) - 20548012607537197L) |
                  /*NT  */ (long)(*(uint*)(p + 34) - 5505102U)) != 0)
                s.ReadTagEndExt("BSW-ASYNCHRONOUS-SERVER-CALL-POINT");
            }
            // Skips '</' and the name. A '>' right after it is consumed; otherwise ReadTagEndExt
            // deals with what follows.
            s.iBufferPos += 36;
            if (s.aBuffer[s.iBufferPos] == '>')
              s.iBufferPos++;
            else
              s.ReadTagEndExt();
          }
        }
        // Popped on a match as well, since by now the child and its closing tag have been read.
        s.iTagStackPos--;
        if (xCh == null)
        {
          // Instanzelemente/Bedingungen
          s.iTagStackPos++;
          s.aTagStack[s.iTagStackPos] = "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT";
          // The name has 41 characters: 42 with '<', and 43 requested.
          s.EnsureBufferDirectAccess(43);
          p = s.aBuffer + s.iBufferPos;
          // Ten four-character chunks cover positions 1 to 40, and the final 'T' is checked alone
          // at p[41].
          if (p[0] == '<' && p[5] == 'A' &&
            ((*(long*)(p + 1) - 12666747619573826L) |   // "BSW-"
            (*(long*)(p + 5) - 21955430440960065L) |    // "ASYN"
            (*(long*)(p + 9) - 22236875352178755L) |    // "CHRO"
            (*(long*)(p + 13) - 23362788144382030L) |   // "NOUS"
            (*(long*)(p + 17) - 23081244448456749L) |   // "-SER"
            (*(long*)(p + 21) - 12666726143819862L) |   // "VER-"
            (*(long*)(p + 25) - 21392424651784259L) |   // "CALL"
            (*(long*)(p + 29) - 23362719425101869L) |   // "-RES"
            (*(long*)(p + 33) - 12666734734213205L) |   // "ULT-"
            (*(long*)(p + 37) - 21955361721221200L) |   // "POIN"
            (long)(p[41] - 'T')) == 0 &&
            s.Match(42u))
          {
            s.iBufferPos += 42;
            if (xCh != null)
              throw new XmlScanException(Error.XmlDuplicateChoice, "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT", s.cBufferPos);
            xCh = BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT.FromXmlExt(s, out bool bScanEndTag2);
            if (bScanEndTag2)
            {
              // '</' plus 41 characters is 43, plus one for the '>' test: 44.
              s.EnsureBufferDirectAccess(44);
              p = s.aBuffer + s.iBufferPos;
              unchecked
              {
                //“3080252U == ascii('</') == (utshort('/') << 16) + utshort('<')”;
                if ((
                    /*</ */ ((long)(*(uint*)p - 3080252U)) |
                    /*BSW-*/ (*(long*)(p + 2) - 12666747619573826L) |
                    /*ASYN*/ (*(long*)(p + 6) - 21955430440960065L) |
                    /*CHRO*/ (*(long*)(p + 10) - 22236875352178755L) |
                    /*NOUS*/ (*(long*)(p + 14) - 23362788144382030L) |
                    /*-SER*/ (*(long*)(p + 18) - 23081244448456749L) |
                    /*VER-*/ (*(long*)(p + 22) - 12666726143819862L) |
                    /*CALL*/ (*(long*)(p + 26) - 21392424651784259L) |
                    /*-RES*/ (*(long*)(p + 30) - 23362719425101869L) |
                    /*ULT-*/ (*(long*)(p + 34) - 12666734734213205L) |
                    /*POIN*/ (*(long*)(p + 38) - 21955361721221200L) |
                    /*T   */ (long)(p[42] - 'T')) != 0)
                  s.ReadTagEndExt("BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT");
              }
              s.iBufferPos += 43;
              if (s.aBuffer[s.iBufferPos] == '>')
                s.iBufferPos++;
              else
                s.ReadTagEndExt();
            }
          }
          s.iTagStackPos--;
        }
        if (xCh == null)
        {
          // Instanzelemente/Bedingungen
          s.iTagStackPos++;
          s.aTagStack[s.iTagStackPos] = "BSW-DIRECT-CALL-POINT";
          // The name has 21 characters: 22 with '<', and 23 requested.
          s.EnsureBufferDirectAccess(23);
          p = s.aBuffer + s.iBufferPos;
          // Five chunks cover positions 1 to 20, and p[21] is the last letter.
          if (p[0] == '<' && p[5] == 'D' &&
            ((*(long*)(p + 1) - 12666747619573826L) |   // "BSW-"
            (*(long*)(p + 5) - 19422125585137732L) |    // "DIRE"
            (*(long*)(p + 9) - 18859016718647363L) |    // "CT-C"
            (*(long*)(p + 13) - 12666700374474817L) |   // "ALL-"
            (*(long*)(p + 17) - 21955361721221200L) |   // "POIN"
            (long)(p[21] - 'T')) == 0 &&
            s.Match(22u))
          {
            s.iBufferPos += 22;
            if (xCh != null)
              throw new XmlScanException(Error.XmlDuplicateChoice, "BSW-DIRECT-CALL-POINT", s.cBufferPos);
            xCh = BSW_DIRECT_CALL_POINT.FromXmlExt(s, out bool bScanEndTag2);
            if (bScanEndTag2)
            {
              // '</' plus 21 characters is 23, plus one: 24.
              s.EnsureBufferDirectAccess(24);
              p = s.aBuffer + s.iBufferPos;
              unchecked
              {
                //“3080252U == ascii('</') == (utshort('/') << 16) + utshort('<')”;
                if ((
                    /*</ */ ((long)(*(uint*)p - 3080252U)) |
                    /*BSW-*/ (*(long*)(p + 2) - 12666747619573826L) |
                    /*DIRE*/ (*(long*)(p + 6) - 19422125585137732L) |
                    /*CT-C*/ (*(long*)(p + 10) - 18859016718647363L) |
                    /*ALL-*/ (*(long*)(p + 14) - 12666700374474817L) |
                    /*POIN*/ (*(long*)(p + 18) - 21955361721221200L) |
                    /*T   */ (long)(p[22] - 'T')) != 0)
                  s.ReadTagEndExt("BSW-DIRECT-CALL-POINT");
              }
              s.iBufferPos += 23;
              if (s.aBuffer[s.iBufferPos] == '>')
                s.iBufferPos++;
              else
                s.ReadTagEndExt();
            }
          }
          s.iTagStackPos--;
        }
        if (xCh == null)
        {
          // Instanzelemente/Bedingungen
          s.iTagStackPos++;
          s.aTagStack[s.iTagStackPos] = "BSW-SYNCHRONOUS-SERVER-CALL-POINT";
          // The name has 33 characters: 34 with '<', and 35 requested.
          s.EnsureBufferDirectAccess(35);
          p = s.aBuffer + s.iBufferPos;
          // Eight chunks cover positions 1 to 32, and p[33] is the last letter.
          if (p[0] == '<' && p[5] == 'S' &&
            ((*(long*)(p + 1) - 12666747619573826L) |   // "BSW-"
            (*(long*)(p + 5) - 18859158452895827L) |    // "SYNC"
            (*(long*)(p + 9) - 21955387491221576L) |    // "HRON"
            (*(long*)(p + 13) - 12666730439835727L) |   // "OUS-"
            (*(long*)(p + 17) - 24207200188956755L) |   // "SERV"
            (*(long*)(p + 21) - 18859016718516293L) |   // "ER-C"
            (*(long*)(p + 25) - 12666700374474817L) |   // "ALL-"
            (*(long*)(p + 29) - 21955361721221200L) |   // "POIN"
            (long)(p[33] - 'T')) == 0 &&
            s.Match(34u))
          {
            s.iBufferPos += 34;
            if (xCh != null)
              throw new XmlScanException(Error.XmlDuplicateChoice, "BSW-SYNCHRONOUS-SERVER-CALL-POINT", s.cBufferPos);
            xCh = BSW_SYNCHRONOUS_SERVER_CALL_POINT.FromXmlExt(s, out bool bScanEndTag2);
            if (bScanEndTag2)
            {
              // '</' plus 33 characters is 35, plus one: 36.
              s.EnsureBufferDirectAccess(36);
              p = s.aBuffer + s.iBufferPos;
              unchecked
              {
                //“3080252U == ascii('</') == (utshort('/') << 16) + utshort('<')”;
                if ((
                    /*</ */ ((long)(*(uint*)p - 3080252U)) |
                    /*BSW-*/ (*(long*)(p + 2) - 12666747619573826L) |
                    /*SYNC*/ (*(long*)(p + 6) - 18859158452895827L) |
                    /*HRON*/ (*(long*)(p + 10) - 21955387491221576L) |
                    /*OUS-*/ (*(long*)(p + 14) - 12666730439835727L) |
                    /*SERV*/ (*(long*)(p + 18) - 24207200188956755L) |
                    /*ER-C*/ (*(long*)(p + 22) - 18859016718516293L) |
                    /*ALL-*/ (*(long*)(p + 26) - 12666700374474817L) |
                    /*POIN*/ (*(long*)(p + 30) - 21955361721221200L) |
                    /*T   */ (long)(p[34] - 'T')) != 0)
                  s.ReadTagEndExt("BSW-SYNCHRONOUS-SERVER-CALL-POINT");
              }
              s.iBufferPos += 35;
              if (s.aBuffer[s.iBufferPos] == '>')
                s.iBufferPos++;
              else
                s.ReadTagEndExt();
            }
          }
          s.iTagStackPos--;
        }

        // None of the four matched, for example at the parent's closing tag or an unknown element.
        // The loop stops and leaves that text unread for the caller.
        if (xCh == null)
          break;

        // The list is created on the first child only, so an element without recognised children
        // keeps Choice null.
        if (x.m_Choice == null)
          x.m_Choice = new List<ARReferrable>();
        x.m_Choice.Add(xCh);
      } //while(true)

      // Drops the spare capacity left over from growth during the loop.
      if (x.m_Choice != null)
        x.m_Choice.TrimExcess();

      // Whitespace after the last child is skipped on both return paths, so the caller sees the
      // next tag directly.
      s.SkipWhitespaceExt();
      return x;
    }
    #endregion
  }
} // namespace
