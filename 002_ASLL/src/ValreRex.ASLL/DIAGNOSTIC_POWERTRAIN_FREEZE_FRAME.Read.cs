/*
 * Parses one DIAGNOSTIC-POWERTRAIN-FREEZE-FRAME element from XML text by reading characters
 * through a raw pointer held by the scanner. FromXml builds the scanner over the whole string and
 * passes it to XmlS0000. XmlS0000 reads the S, T and UUID attributes, then the child elements in
 * one fixed order, handing each child's body to that child type's own XmlS0000. All parsing state
 * lives in the scanner: len is the read offset in characters from ptr, and lev and ltag form a
 * stack of the element names being read. Each XmlS0000 starts just after an element name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME_Read;

using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME
  {
    /// <summary>
    /// EntryGuard.Check runs before any scanning, and the using block disposes the scanner whether
    /// parsing returns or throws. The root does not need the end-tag flag, so it is dropped.
    /// </summary>
    public unsafe static DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME FromXml(string sXml)
    { XmlScanner scanner; DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME ret;
      EntryGuard.Check();
      using (scanner = new XmlScanner(sXml, "DIAGNOSTIC-POWERTRAIN-FREEZE-FRAME", false))
      { bool bScanEndTag;
        ret = XmlS0000(scanner, out bScanEndTag);
        return ret;
      }
    }

    /// <summary>
    /// Compares sText char by char with the text at the read position plus offset and returns false
    /// at the first mismatch. It does no length check of its own, so each call site here first
    /// calls doubleByteCheck with at least the literal's length.
    /// </summary>
    private static unsafe bool TextAt(XmlScanner scanner, uint offset, string sText)
    { char* p = (char*)scanner.ptr + scanner.len + offset;
      for (int i = 0; i < sText.Length; i++)
        if (p[i] != sText[i]) return false;
      return true;
    }

    /// <summary>
    /// bScanEndTag is true after a plain '&gt;'. The caller uses it, as this method does with its
    /// children's flags, to decide whether a closing tag still has to be matched.
    /// </summary>
    unsafe internal static DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME XmlS0000(XmlScanner scanner, out bool bScanEndTag)
    { DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME pRet=new DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME(); bool bIsSet_S=false, 
        bIsSet_T=false, bIsSet_UUID=false;
      // Each pass consumes one known attribute and restarts, so attributes may appear in any
      // order. A repeat such as S="a" S="b" throws AttributeAlreadySet at the second S. The loop
      // exits only at '>' or '/>'.
      while (true)
      { scanner.SkipWhiteSpaces();
        scanner.doubleByteCheck(5);
        scanner.sTag = "S";
        // Because the '=' is part of the match, a longer name such as SX= is not taken as S.
        // Adding 2 to len puts the position right after the '=' for GetNextString.
        if (TextAt(scanner, 0, "S="))
        { scanner.len += 2;
          if (bIsSet_S) throw new XmlScanException (Error.AttributeAlreadySet, "S", scanner.sInfo);
          pRet.m_S = scanner.GetNextString();
          bIsSet_S = true;
          continue;
        }
        scanner.sTag = "T";
        if (TextAt(scanner, 0, "T="))
        { scanner.len += 2;
          if (bIsSet_T) throw new XmlScanException (Error.AttributeAlreadySet, "T", scanner.sInfo);
          pRet.m_T = scanner.GetNextString();
          bIsSet_T = true;
          continue;
        }
        scanner.sTag = "UUID";
        if (TextAt(scanner, 0, "UUID="))
        { scanner.len += 5;
          if (bIsSet_UUID) throw new XmlScanException (Error.AttributeAlreadySet, "UUID", scanner.sInfo);
          pRet.m_UUID = scanner.GetNextString();
          bIsSet_UUID = true;
          continue;
        }
        // Neither marker is consumed here; the code below decides how far to advance.
        if (TextAt(scanner, 0, ">") || TextAt(scanner, 0, "/>"))
          break;
        scanner.UnknownAttribute();
      }
      scanner.sTag = null;
      bScanEndTag = true;
      // A '>' is consumed and children follow. Otherwise the tag ended with '/>', and
      // got_not_two_chars supplies the flag; when that flag is false, all child parsing is
      // skipped.
      if (TextAt(scanner, 0, ">"))
      { scanner.len++;
      }
      else bScanEndTag = scanner.got_not_two_chars();
      // Each child is tried once, in this fixed order, with its name pushed on ltag and popped
      // afterwards, so lev is back at its entry value on a normal return. Only SHORT-NAME is
      // required and throws MissingElement when absent; an absent optional child leaves its field
      // null.
      if (bScanEndTag)
      { scanner.SkipWhiteSpaces();
        scanner.lev++; scanner.ltag[scanner.lev] = "SHORT-NAME";
        scanner.doubleByteCheck(12);
        // doubleByteCheck gets the literal length plus one (12 for the 11 characters of
        // "<SHORT-NAME"). len then skips those 11 characters, so the child parser starts at its
        // attributes.
        if (TextAt(scanner, 0, "<SHORT-NAME") && scanner.ensureDoubleByte(11))
        { scanner.len += 11;
          pRet.m_SHORT_NAME = IDENTIFIER.XmlS0000(scanner, out bool bRepeat);
          // For a child with content, its closing tag is matched here. "</SHORT-NAME" is 12
          // characters, so len advances 12. A directly following '>' is then consumed, and
          // anything else goes to ExpectTagEnd; any other closing name goes to unknown_structure.
          if (bRepeat)
          { scanner.doubleByteCheck(13);
            if (!TextAt(scanner, 0, "</SHORT-NAME"))
              scanner.unknown_structure("SHORT-NAME");
            scanner.len += 12;
            if (TextAt(scanner, 0, ">")) scanner.len++;
            else scanner.ExpectTagEnd();
          }
        }
        else throw new XmlScanException (Error.MissingElement, "SHORT-NAME", scanner.sInfo);
        scanner.lev--;
        scanner.SkipWhiteSpaces();
        scanner.lev++; scanner.ltag[scanner.lev] = "SHORT-NAME-FRAGMENTS";
        scanner.doubleByteCheck(22);
        // The same open, delegate and close pattern repeats for each child. Only the literals and
        // lengths change, for example 22 and 21 for "<SHORT-NAME-FRAGMENTS".
        if (TextAt(scanner, 0, "<SHORT-NAME-FRAGMENTS") && scanner.ensureDoubleByte(21))
        { scanner.len += 21;
          pRet.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS.XmlS0000(scanner, out bool bRepeat);
          if (bRepeat)
          { scanner.doubleByteCheck(23);
            if (!TextAt(scanner, 0, "</SHORT-NAME-FRAGMENTS"))
              scanner.unknown_structure("SHORT-NAME-FRAGMENTS");
            scanner.len += 22;
            if (TextAt(scanner, 0, ">")) scanner.len++;
            else scanner.ExpectTagEnd();
          }
        }
        scanner.lev--;
        scanner.SkipWhiteSpaces();
        scanner.lev++; scanner.ltag[scanner.lev] = "LONG-NAME";
        scanner.doubleByteCheck(11);
        if (TextAt(scanner, 0, "<LONG-NAME") && scanner.ensureDoubleByte(10))
        { scanner.len += 10;
          pRet.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.XmlS0000(scanner, out bool bRepeat);
          if (bRepeat)
          { scanner.doubleByteCheck(12);
            if (!TextAt(scanner, 0, "</LONG-NAME"))
              scanner.unknown_structure("LONG-NAME");
            scanner.len += 11;
            if (TextAt(scanner, 0, ">")) scanner.len++;
            else scanner.ExpectTagEnd();
          }
        }
        scanner.lev--;
        scanner.SkipWhiteSpaces();
        scanner.lev++; scanner.ltag[scanner.lev] = "DESC";
        scanner.doubleByteCheck(6);
        if (TextAt(scanner, 0, "<DESC") && scanner.ensureDoubleByte(5))
        { scanner.len += 5;
          pRet.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.XmlS0000(scanner, out bool bRepeat);
          if (bRepeat)
          { scanner.doubleByteCheck(7);
            if (!TextAt(scanner, 0, "</DESC"))
              scanner.unknown_structure("DESC");
            scanner.len += 6;
            if (TextAt(scanner, 0, ">")) scanner.len++;
            else scanner.ExpectTagEnd();
          }
        }
        scanner.lev--;
        scanner.SkipWhiteSpaces();
        scanner.lev++; scanner.ltag[scanner.lev] = "CATEGORY";
        scanner.doubleByteCheck(10);
        if (TextAt(scanner, 0, "<CATEGORY") && scanner.ensureDoubleByte(9))
        { scanner.len += 9;
          pRet.m_CATEGORY = CATEGORY_STRING.XmlS0000(scanner, out bool bRepeat);
          if (bRepeat)
          { scanner.doubleByteCheck(11);
            if (!TextAt(scanner, 0, "</CATEGORY"))
              scanner.unknown_structure("CATEGORY");
            scanner.len += 10;
            if (TextAt(scanner, 0, ">")) scanner.len++;
            else scanner.ExpectTagEnd();
          }
        }
        scanner.lev--;
        scanner.SkipWhiteSpaces();
        scanner.lev++; scanner.ltag[scanner.lev] = "ADMIN-DATA";
        scanner.doubleByteCheck(12);
        if (TextAt(scanner, 0, "<ADMIN-DATA") && scanner.ensureDoubleByte(11))
        { scanner.len += 11;
          pRet.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.XmlS0000(scanner, out bool bRepeat);
          if (bRepeat)
          { scanner.doubleByteCheck(13);
            if (!TextAt(scanner, 0, "</ADMIN-DATA"))
              scanner.unknown_structure("ADMIN-DATA");
            scanner.len += 12;
            if (TextAt(scanner, 0, ">")) scanner.len++;
            else scanner.ExpectTagEnd();
          }
        }
        scanner.lev--;
        scanner.SkipWhiteSpaces();
        scanner.lev++; scanner.ltag[scanner.lev] = "INTRODUCTION";
        scanner.doubleByteCheck(14);
        if (TextAt(scanner, 0, "<INTRODUCTION") && scanner.ensureDoubleByte(13))
        { scanner.len += 13;
          pRet.m_INTRODUCTION = DOCUMENTATION_BLOCK.XmlS0000(scanner, out bool bRepeat);
          if (bRepeat)
          { scanner.doubleByteCheck(15);
            if (!TextAt(scanner, 0, "</INTRODUCTION"))
              scanner.unknown_structure("INTRODUCTION");
            scanner.len += 14;
            if (TextAt(scanner, 0, ">")) scanner.len++;
            else scanner.ExpectTagEnd();
          }
        }
        scanner.lev--;
        scanner.SkipWhiteSpaces();
        scanner.lev++; scanner.ltag[scanner.lev] = "ANNOTATIONS";
        scanner.doubleByteCheck(13);
        if (TextAt(scanner, 0, "<ANNOTATIONS") && scanner.ensureDoubleByte(12))
        { scanner.len += 12;
          pRet.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.XmlS0000(scanner, out bool bRepeat);
          if (bRepeat)
          { scanner.doubleByteCheck(14);
            if (!TextAt(scanner, 0, "</ANNOTATIONS"))
              scanner.unknown_structure("ANNOTATIONS");
            scanner.len += 13;
            if (TextAt(scanner, 0, ">")) scanner.len++;
            else scanner.ExpectTagEnd();
          }
        }
        scanner.lev--;
        scanner.SkipWhiteSpaces();
        scanner.lev++; scanner.ltag[scanner.lev] = "VARIATION-POINT";
        scanner.doubleByteCheck(17);
        if (TextAt(scanner, 0, "<VARIATION-POINT") && scanner.ensureDoubleByte(16))
        { scanner.len += 16;
          pRet.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.XmlS0000(scanner, out bool bRepeat);
          if (bRepeat)
          { scanner.doubleByteCheck(18);
            if (!TextAt(scanner, 0, "</VARIATION-POINT"))
              scanner.unknown_structure("VARIATION-POINT");
            scanner.len += 17;
            if (TextAt(scanner, 0, ">")) scanner.len++;
            else scanner.ExpectTagEnd();
          }
        }
        scanner.lev--;
        scanner.SkipWhiteSpaces();
        scanner.lev++; scanner.ltag[scanner.lev] = "PID-REFS";
        scanner.doubleByteCheck(10);
        // PID-REFS is the last child tried. Whatever follows it, such as this element's own
        // closing tag, stays at the current position for the caller.
        if (TextAt(scanner, 0, "<PID-REFS") && scanner.ensureDoubleByte(9))
        { scanner.len += 9;
          pRet.m_PID_REFS = DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFS.XmlS0000(scanner, out bool bRepeat);
          if (bRepeat)
          { scanner.doubleByteCheck(11);
            if (!TextAt(scanner, 0, "</PID-REFS"))
              scanner.unknown_structure("PID-REFS");
            scanner.len += 10;
            if (TextAt(scanner, 0, ">")) scanner.len++;
            else scanner.ExpectTagEnd();
          }
        }
        scanner.lev--;
        scanner.SkipWhiteSpaces();
      }
      else scanner.SkipWhiteSpaces();
      // After a self-closed tag whose flag was false, the instance returns with only its attribute
      // fields set.
      return pRet;
    }
  }
}
