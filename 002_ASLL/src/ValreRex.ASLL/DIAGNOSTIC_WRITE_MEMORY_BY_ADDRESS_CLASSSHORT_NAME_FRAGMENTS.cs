/*
 * Holds a list of SHORT-NAME-FRAGMENT child elements and converts it to and from an XML wrapper
 * element. Writing emits the start tag, then each non-null item through its own ToXml with a fixed
 * tag and type, then the end tag. Reading, reached through FromXml or a parent's scanner, loops
 * over child start tags. SHORT_NAME_FRAGMENT.XmlStaticScanner reads each child, its end tag is
 * checked, and the loop stops at the first text that is not a matching start tag.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
  using System.Collections.Generic;

  using ValreRex.Xml.Helper;

  public partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS {

    /// <summary>
    /// Stays null until the first child is read, so a wrapper with no children parses to a null
    /// list rather than an empty one.
    /// </summary>
    protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
      get {
        return this.m_SHORT_NAME_FRAGMENT;
      }
      set {
        this.m_SHORT_NAME_FRAGMENT = value;
      }
    }

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
      this.ToXmlContent(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
      // Reserves room only for the start tag; the items and the end tag are not counted here.
      sbXml.MinLength((uint)(5 + sTag.Length));
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (this.m_SHORT_NAME_FRAGMENT != null) {
        foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT _item in this.m_SHORT_NAME_FRAGMENT) {
          // Null entries in the list are skipped rather than written as empty elements.
          if (_item != null) {
            _item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.AddEndTag(sTag);
    }

    public static ValreRex.ASLL.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml) {
      using (XmlStringScanner _s = new XmlStringScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
        bool _bScanEndTag;
        return XmlStaticScanner(_s, out _bScanEndTag);
      }
    }

    internal static unsafe DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS XmlStaticScanner(XmlStringScanner s, out bool bScanEndTag) {
      ValreRex.ASLL.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS _ret20;
      _ret20 = new ValreRex.ASLL.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS();
      // A '>' is consumed directly; otherwise ScanStartTagEnd decides whether the wrapper has
      // content to read.
      bScanEndTag = true;
      if ((s.pCharBuf[s.cpBuf] == '>')) {
        s.cpBuf++;
      } else {
        bScanEndTag = s.ScanStartTagEnd();
      }
      if (bScanEndTag) {
        // The child name is pushed onto the skip stack for the loop and popped after it on the
        // normal path, keeping the stack depth balanced.
        s.iSkipStack++;
        s.aszSkipStack[s.iSkipStack] = "SHORT-NAME-FRAGMENT";
        for (;;) {
          s.ScanInterTagData();
          s.MinLength(21);
          // Matches a 20-character start pattern beginning with '<' across characters cpBuf
          // through cpBuf+19, using subtract-and-OR, and also requires MinLengthOk(20).
          if (((s.pCharBuf[s.cpBuf] == '<') && (s.pCharBuf[(s.cpBuf + 1)] == 'S') && ((((*(((long*)(s.pCharBuf + (s.cpBuf + 1))))) - 23081287397408851)
                      | ((*(((long*)(s.pCharBuf + (s.cpBuf + 5))))) - 18296208496590932)
                      | ((*(((long*)(s.pCharBuf + (s.cpBuf + 9))))) - 19703441647796301)
                      | ((*(((long*)(s.pCharBuf + (s.cpBuf + 13))))) - 21673878153658450)
                      | ((*(((int*)(s.pCharBuf + (s.cpBuf + 17))))) - 5111877)
                      | ((*(((short*)(s.pCharBuf + (s.cpBuf + 19))))) - 84)) == 0) && (s.MinLengthOk(20)))) {
            // Moves past the 20 matched characters so the child scanner starts right after them.
            s.cpBuf += 20;
            if ((_ret20.m_SHORT_NAME_FRAGMENT == null)) {
              _ret20.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
            }
            bool _v0;
            _ret20.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.XmlStaticScanner(s, out _v0));
            // When the child had content, its end tag must match a 21-character pattern; any other
            // text raises SkipException naming the child.
            if (_v0) {
              s.MinLength(22);
              if (((((*(((int*)(s.pCharBuf + s.cpBuf)))) - 3080252)
                    | ((*(((long*)(s.pCharBuf + (s.cpBuf + 2))))) - 23081287397408851)
                    | ((*(((long*)(s.pCharBuf + (s.cpBuf + 6))))) - 18296208496590932)
                    | ((*(((long*)(s.pCharBuf + (s.cpBuf + 10))))) - 19703441647796301)
                    | ((*(((long*)(s.pCharBuf + (s.cpBuf + 14))))) - 21673878153658450)
                    | ((*(((int*)(s.pCharBuf + (s.cpBuf + 18))))) - 5111877)
                    | ((*(((short*)(s.pCharBuf + (s.cpBuf + 20))))) - 84)) != 0)) {
                s.SkipException("SHORT-NAME-FRAGMENT");
              }
              // After the 21 characters, a '>' is consumed directly; otherwise ScanEmptyElementEnd
              // handles the rest.
              s.cpBuf += 21;
              if ((s.pCharBuf[s.cpBuf] == '>')) {
                s.cpBuf++;
              } else {
                s.ScanEmptyElementEnd();
              }
            }
          } else {
            // The first element or text that does not match the child start pattern ends the list.
            break;
          }
        }
        // Shrinks the list capacity to its count once no more items will be added.
        if ((_ret20.m_SHORT_NAME_FRAGMENT != null)) {
          _ret20.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        s.iSkipStack--;
        s.ScanInterTagData();
      } else {
        s.ScanInterTagData();
      }
      return _ret20;
    }
  }
}
