/*
 * Converts one XML element and its mixed, ordered list of child call points to and from a
 * BSW_CALLED_ENTITYCALL_POINTS object. ToXml writes a start tag and then each item in m_Choice
 * under an element name picked from its runtime type, followed by the end tag. FromXml reads the
 * same shape through a native XmlStreamScanner. On each loop pass, FromXmlHelper tries the four
 * known child element names in a fixed order, hands a match to that type's FromXmlHelper, checks
 * its end tag, and appends the result to m_Choice. Both directions share m_Choice, and it stays
 * null when there are no children.
 */
using ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITYCALL_POINTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  public partial class BSW_CALLED_ENTITYCALL_POINTS
  {
    /// <summary>
    /// Defines a sequence or choice of one or more occurrences of an 
    /// element which refers to a base type which is defined by the 
    /// substitution group.
    /// </summary>
    /// <remarks>schema unit(element), minOccurs:0, maxOccurs:unbounded</remarks>
    protected List<ARReferrable> m_Choice;
    /// <summary>
    /// Keeps child order as read or written, and may hold any mix of the four call-point types.
    /// Null and an empty list both serialize to an element with no children.
    /// </summary>
    public List<ARReferrable> Choice {
      get { return m_Choice; } 
      set { m_Choice = value; }
    }
    /// <summary>
    /// Top-level entry point that calls __Startup.Init before writing, then appends a CRLF after
    /// the closing tag. Nested callers use ToXmlHelper instead, which writes no trailing line
    /// break.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag) 
    {
      __Startup.Init();
      ToXmlHelper(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    /// <summary>
    /// Emits "&lt;tag&gt;", CRLF, every recognised child and then the end tag; sTag must not be
    /// null because its Length is read first.
    /// </summary>
    internal void ToXmlHelper(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room in the writer for the start tag before the separate appends; for a tag of 11
      // characters this asks for 16.
      int nLength = 5 + sTag.Length;
      sbXml.IncreaseCapacity((uint)nLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if(m_Choice != null)
      {
        foreach(ARReferrable item in m_Choice)
        {
          // Each type is tested with its own if rather than else-if. The element name passed to
          // the child comes only from the item's runtime type, so an ARReferrable that is none of
          // the four types writes nothing.
          if(item is BSW_ASYNCHRONOUS_SERVER_CALL_POINT)
          {
            ((BSW_ASYNCHRONOUS_SERVER_CALL_POINT)item).ToXml(sbXml, "BSW-ASYNCHRONOUS-SERVER-CALL-POINT", "BSW-ASYNCHRONOUS-SERVER-CALL-POINT");
          }
          if(item is BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT)
          {
            ((BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT)item).ToXml(sbXml, "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT", "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT");
          }
          if(item is BSW_DIRECT_CALL_POINT)
          {
            ((BSW_DIRECT_CALL_POINT)item).ToXml(sbXml, "BSW-DIRECT-CALL-POINT", "BSW-DIRECT-CALL-POINT");
          }
          if(item is BSW_SYNCHRONOUS_SERVER_CALL_POINT)
          {
            ((BSW_SYNCHRONOUS_SERVER_CALL_POINT)item).ToXml(sbXml, "BSW-SYNCHRONOUS-SERVER-CALL-POINT", "BSW-SYNCHRONOUS-SERVER-CALL-POINT");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }
    /// <summary>
    /// Parses a whole string whose root is expected to be CALL-POINTS. The using block disposes the
    /// scanner even when parsing throws.
    /// </summary>
    public static BSW_CALLED_ENTITYCALL_POINTS FromXml(string sXml)
    {
      __Startup.Init();
      using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CALL-POINTS", false))
      {
        bool bScanEndTag;
        // The end-tag flag is not needed at top level, so it is discarded.
        return FromXmlHelper(s, out bScanEndTag);
      }
    }
    /// <summary>
    /// Expects the cursor just past the element's tag name. bScanEndTag reports whether content
    /// follows that the caller must close with an end tag; the child handling below only matches an
    /// end tag when a child's flag is true.
    /// </summary>
    internal static unsafe BSW_CALLED_ENTITYCALL_POINTS FromXmlHelper(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      BSW_CALLED_ENTITYCALL_POINTS item_BSW_CALLED_ENTITYCALL_POINTS = new BSW_CALLED_ENTITYCALL_POINTS();
      bScanEndTag = true;
      // Consumes a '>' (character code 62) found directly at the cursor; otherwise NextTag
      // advances and decides whether a body follows.
      if(s.cp[s.m_nFrom] == 62)
      {
        s.m_nFrom++;
      }
      else
      {
        bScanEndTag = s.NextTag();
      }
      if(bScanEndTag)
      {
        // Each pass adds at most one child, taking the first of the four alternatives that
        // matches; the loop ends on the first pass where none matches.
        for(;;)
        {
          s.SkipSpaces();
          ARReferrable itemChoice = null;
          // Pushes the candidate tag name onto m_aTags for the whole attempt and pops it at 113,
          // so the stack depth is the same whether or not the attempt matched.
          s.m_nCount++;
          s.m_aTags[s.m_nCount] = "BSW-ASYNCHRONOUS-SERVER-CALL-POINT";
          // Asks for 36 characters ahead, one more than the 35 consumed on a match ('<' plus the
          // 34-character name).
          s.ExpandAndSetEnd(36);
          // The cheap checks on '<' and the character at offset 5 reject most non-matches first.
          // The wide compare then reads the 34 characters after '<' as eight longs (four 2-byte
          // characters each) and one uint (two characters), and ORs the differences from fixed
          // values, so the result is zero only when every chunk is equal. CheckString(35) must
          // also pass.
          if(s.cp[s.m_nFrom] == '<' && s.cp[s.m_nFrom + 5] == 'A' && (*(long*)(s.cp + s.m_nFrom + 1) - 12666747619573826L | *(long*)(s.cp + s.m_nFrom + 5) - 21955430440960065L | *(long*)(s.cp + s.m_nFrom + 9) - 22236875352178755L | *(long*)(s.cp + s.m_nFrom + 13) - 23362788144382030L | *(long*)(s.cp + s.m_nFrom + 17) - 23081244448456749L | *(long*)(s.cp + s.m_nFrom + 21) - 12666726143819862L | *(long*)(s.cp + s.m_nFrom + 25) - 21392424651784259L | *(long*)(s.cp + s.m_nFrom + 29) - 20548012607537197L | (long)(*(uint*)(s.cp + s.m_nFrom + 33) - 5505102u)) == 0L && s.CheckString(35)) {
            s.m_nFrom += 35;
            if(itemChoice != null)
            {
              throw new XmlScanException(Error.E11001, "BSW-ASYNCHRONOUS-SERVER-CALL-POINT", s.m_Position);
            }
            bool bScanEndTag2;
            // The child parser consumes its own attributes and body, and reports through its flag
            // whether an end tag follows.
            itemChoice = BSW_ASYNCHRONOUS_SERVER_CALL_POINT.FromXmlHelper(s, out bScanEndTag2);
            if(bScanEndTag2)
            {
              // The closing tag is 37 characters long: "</", the 34-character name and '>'. The
              // first uint covers the two leading characters, and the longs start at offset 2.
              s.ExpandAndSetEnd(37);
              if(((long)(*(uint*)(s.cp + s.m_nFrom) - 3080252u) | *(long*)(s.cp + s.m_nFrom + 2) - 12666747619573826L | *(long*)(s.cp + s.m_nFrom + 6) - 21955430440960065L | *(long*)(s.cp + s.m_nFrom + 10) - 22236875352178755L | *(long*)(s.cp + s.m_nFrom + 14) - 23362788144382030L | *(long*)(s.cp + s.m_nFrom + 18) - 23081244448456749L | *(long*)(s.cp + s.m_nFrom + 22) - 12666726143819862L | *(long*)(s.cp + s.m_nFrom + 26) - 21392424651784259L | *(long*)(s.cp + s.m_nFrom + 30) - 20548012607537197L | (long)(*(uint*)(s.cp + s.m_nFrom + 34) - 5505102u)) != 0L)
              {
                s.SynErrorFastExit("BSW-ASYNCHRONOUS-SERVER-CALL-POINT");
              }
              // Moves past "</" and the name only, then requires '>'; any other character is
              // reported by SynErrorEndTag.
              s.m_nFrom += 36;
              if(s.cp[s.m_nFrom] == 62)
              {
                s.m_nFrom++;
              }
              else
              {
                s.SynErrorEndTag();
              }
            }
          }
          s.m_nCount--;
          // Tried only when the earlier alternative failed. The name here has 41 characters, so
          // the compare uses ten longs plus one single character, and the cursor moves 42 on a
          // match.
          if(itemChoice == null)
          {
            s.m_nCount++;
            s.m_aTags[s.m_nCount] = "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT";
            s.ExpandAndSetEnd(43);
            if(s.cp[s.m_nFrom] == '<' && s.cp[s.m_nFrom + 5] == 'A' && (*(long*)(s.cp + s.m_nFrom + 1) - 12666747619573826L | *(long*)(s.cp + s.m_nFrom + 5) - 21955430440960065L | *(long*)(s.cp + s.m_nFrom + 9) - 22236875352178755L | *(long*)(s.cp + s.m_nFrom + 13) - 23362788144382030L | *(long*)(s.cp + s.m_nFrom + 17) - 23081244448456749L | *(long*)(s.cp + s.m_nFrom + 21) - 12666726143819862L | *(long*)(s.cp + s.m_nFrom + 25) - 21392424651784259L | *(long*)(s.cp + s.m_nFrom + 29) - 23362719425101869L | *(long*)(s.cp + s.m_nFrom + 33) - 12666734734213205L | *(long*)(s.cp + s.m_nFrom + 37) - 21955361721221200L | (long)(uint)(s.cp[s.m_nFrom + 41] - 84)) == 0L && s.CheckString(42)) {
              s.m_nFrom += 42;
              if(itemChoice != null)
              {
                throw new XmlScanException(Error.E11001, "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT", s.m_Position);
              }
              bool bScanEndTag3;
              itemChoice = BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT.FromXmlHelper(s, out bScanEndTag3);
              if(bScanEndTag3)
              {
                s.ExpandAndSetEnd(44);
                if(((long)(*(uint*)(s.cp + s.m_nFrom) - 3080252u) | *(long*)(s.cp + s.m_nFrom + 2) - 12666747619573826L | *(long*)(s.cp + s.m_nFrom + 6) - 21955430440960065L | *(long*)(s.cp + s.m_nFrom + 10) - 22236875352178755L | *(long*)(s.cp + s.m_nFrom + 14) - 23362788144382030L | *(long*)(s.cp + s.m_nFrom + 18) - 23081244448456749L | *(long*)(s.cp + s.m_nFrom + 22) - 12666726143819862L | *(long*)(s.cp + s.m_nFrom + 26) - 21392424651784259L | *(long*)(s.cp + s.m_nFrom + 30) - 23362719425101869L | *(long*)(s.cp + s.m_nFrom + 34) - 12666734734213205L | *(long*)(s.cp + s.m_nFrom + 38) - 21955361721221200L | (long)(uint)(s.cp[s.m_nFrom + 42] - 84)) != 0L)
                {
                  s.SynErrorFastExit("BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT");
                }
                s.m_nFrom += 43;
                if(s.cp[s.m_nFrom] == 62)
                {
                  s.m_nFrom++;
                }
                else
                {
                  s.SynErrorEndTag();
                }
              }
            }
            s.m_nCount--;
          }
          // The third alternative has a 21-character name, so a match consumes 22 and the closing
          // tag spans 24.
          if(itemChoice == null)
          {
            s.m_nCount++;
            s.m_aTags[s.m_nCount] = "BSW-DIRECT-CALL-POINT";
            s.ExpandAndSetEnd(23);
            if(s.cp[s.m_nFrom] == '<' && s.cp[s.m_nFrom + 5] == 'D' && (*(long*)(s.cp + s.m_nFrom + 1) - 12666747619573826L | *(long*)(s.cp + s.m_nFrom + 5) - 19422125585137732L | *(long*)(s.cp + s.m_nFrom + 9) - 18859016718647363L | *(long*)(s.cp + s.m_nFrom + 13) - 12666700374474817L | *(long*)(s.cp + s.m_nFrom + 17) - 21955361721221200L | (long)(uint)(s.cp[s.m_nFrom + 21] - 84)) == 0L && s.CheckString(22)) {
              s.m_nFrom += 22;
              if(itemChoice != null)
              {
                throw new XmlScanException(Error.E11001, "BSW-DIRECT-CALL-POINT", s.m_Position);
              }
              bool bScanEndTag4;
              itemChoice = BSW_DIRECT_CALL_POINT.FromXmlHelper(s, out bScanEndTag4);
              if(bScanEndTag4)
              {
                s.ExpandAndSetEnd(24);
                if(((long)(*(uint*)(s.cp + s.m_nFrom) - 3080252u) | *(long*)(s.cp + s.m_nFrom + 2) - 12666747619573826L | *(long*)(s.cp + s.m_nFrom + 6) - 19422125585137732L | *(long*)(s.cp + s.m_nFrom + 10) - 18859016718647363L | *(long*)(s.cp + s.m_nFrom + 14) - 12666700374474817L | *(long*)(s.cp + s.m_nFrom + 18) - 21955361721221200L | (long)(uint)(s.cp[s.m_nFrom + 22] - 84)) != 0L)
                {
                  s.SynErrorFastExit("BSW-DIRECT-CALL-POINT");
                }
                s.m_nFrom += 23;
                if(s.cp[s.m_nFrom] == 62)
                {
                  s.m_nFrom++;
                }
                else
                {
                  s.SynErrorEndTag();
                }
              }
            }
            s.m_nCount--;
          }
          // The last alternative has a 33-character name, so the compare ends with one single
          // character at offset 33 and a match consumes 34.
          if(itemChoice == null)
          {
            s.m_nCount++;
            s.m_aTags[s.m_nCount] = "BSW-SYNCHRONOUS-SERVER-CALL-POINT";
            s.ExpandAndSetEnd(35);
            if(s.cp[s.m_nFrom] == '<' && s.cp[s.m_nFrom + 5] == 'S' && (*(long*)(s.cp + s.m_nFrom + 1) - 12666747619573826L | *(long*)(s.cp + s.m_nFrom + 5) - 18859158452895827L | *(long*)(s.cp + s.m_nFrom + 9) - 21955387491221576L | *(long*)(s.cp + s.m_nFrom + 13) - 12666730439835727L | *(long*)(s.cp + s.m_nFrom + 17) - 24207200188956755L | *(long*)(s.cp + s.m_nFrom + 21) - 18859016718516293L | *(long*)(s.cp + s.m_nFrom + 25) - 12666700374474817L | *(long*)(s.cp + s.m_nFrom + 29) - 21955361721221200L | (long)(uint)(s.cp[s.m_nFrom + 33] - 84)) == 0L && s.CheckString(34)) {
              s.m_nFrom += 34;
              if(itemChoice != null)
              {
                throw new XmlScanException(Error.E11001, "BSW-SYNCHRONOUS-SERVER-CALL-POINT", s.m_Position);
              }
              bool bScanEndTag5;
              itemChoice = BSW_SYNCHRONOUS_SERVER_CALL_POINT.FromXmlHelper(s, out bScanEndTag5);
              if(bScanEndTag5)
              {
                s.ExpandAndSetEnd(36);
                if(((long)(*(uint*)(s.cp + s.m_nFrom) - 3080252u) | *(long*)(s.cp + s.m_nFrom + 2) - 12666747619573826L | *(long*)(s.cp + s.m_nFrom + 6) - 18859158452895827L | *(long*)(s.cp + s.m_nFrom + 10) - 21955387491221576L | *(long*)(s.cp + s.m_nFrom + 14) - 12666730439835727L | *(long*)(s.cp + s.m_nFrom + 18) - 24207200188956755L | *(long*)(s.cp + s.m_nFrom + 22) - 18859016718516293L | *(long*)(s.cp + s.m_nFrom + 26) - 12666700374474817L | *(long*)(s.cp + s.m_nFrom + 30) - 21955361721221200L | (long)(uint)(s.cp[s.m_nFrom + 34] - 84)) != 0L)
                {
                  s.SynErrorFastExit("BSW-SYNCHRONOUS-SERVER-CALL-POINT");
                }
                s.m_nFrom += 35;
                if(s.cp[s.m_nFrom] == 62)
                {
                  s.m_nFrom++;
                }
                else
                {
                  s.SynErrorEndTag();
                }
              }
            }
            s.m_nCount--;
          }
          // When no alternative matched, the cursor is left at whatever follows the skipped
          // whitespace, normally this element's own end tag, for the caller to check.
          if(itemChoice == null)
          {
            break;
          }
          // The list is created lazily on the first child, so an element without children leaves
          // Choice null.
          if(item_BSW_CALLED_ENTITYCALL_POINTS.m_Choice == null)
          {
              item_BSW_CALLED_ENTITYCALL_POINTS.m_Choice = new List<ARReferrable>();
          }
          item_BSW_CALLED_ENTITYCALL_POINTS.m_Choice.Add(itemChoice);
        }
        if(item_BSW_CALLED_ENTITYCALL_POINTS.m_Choice != null)
        {
          // Releases unused list capacity once reading has finished.
          item_BSW_CALLED_ENTITYCALL_POINTS.m_Choice.TrimExcess();
        }
        // Skips whitespace before returning, in both branches, so the caller's end-tag match
        // begins on a tag character.
        s.SkipSpaces();
      }
      else
      {
        s.SkipSpaces();
      }
      return item_BSW_CALLED_ENTITYCALL_POINTS;
    }
  }
}
