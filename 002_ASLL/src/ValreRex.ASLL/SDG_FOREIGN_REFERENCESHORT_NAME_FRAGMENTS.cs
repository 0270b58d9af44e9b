/*
 * Writes and reads an XML element whose content is a sequence of SHORT-NAME-FRAGMENT children.
 * WriteXml emits the start tag, each non-null fragment through its own ToXml, then the end tag.
 * The internal FromXml walks a scanner whose Pos, Level and TagStack it advances in step, and
 * hands each child to SHORT_NAME_FRAGMENT.FromXml before consuming that child's end tag.
 */
using XmlObject = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_FOREIGN_REFERENCESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class SDG_FOREIGN_REFERENCESHORT_NAME_FRAGMENTS
  {
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, String sTag)
    {
      WriteXml(sbXml, sTag);
      sbXml.Cat((char)13,(char)10); // Not normally added by WriteXml()
    }

    internal void WriteXml(XmlStreamWriter sbXml, String sTag)
    {
      // Reserve room for "<", the tag, ">" and the line break
      int iLength = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint)iLength);
      sbXml.Cat('<');
      sbXml.Cat(sTag);
      sbXml.Cat('>', (char)13, (char)10);
      // A null list still produces an empty start/end tag pair, and null entries are skipped.
      if (m_SHORT_NAME_FRAGMENT != null) {
        foreach (SHORT_NAME_FRAGMENT oFragment in m_SHORT_NAME_FRAGMENT) {
          if (oFragment != null) {
            oFragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.CatEndTag(sTag);
    }

    public static SDG_FOREIGN_REFERENCESHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      // Instantiate XML object to hold XML from parameter
      using ( XmlObject xo = new XmlObject(sXml, "SHORT-NAME-FRAGMENTS", false)) {
        // Call method for actual processing. Return class instance, brought up from it.
        Boolean bScanEndTag;
        return FromXml(xo, out bScanEndTag);
      }
    }

    internal static unsafe SDG_FOREIGN_REFERENCESHORT_NAME_FRAGMENTS FromXml(XmlObject xo, out Boolean bScanEndTag)
    {
      SDG_FOREIGN_REFERENCESHORT_NAME_FRAGMENTS oResult = new SDG_FOREIGN_REFERENCESHORT_NAME_FRAGMENTS();
      // If ScanAttributes returns false, no children or end tag are read here, and the caller gets
      // false.
      bScanEndTag = true;
      // Start tag closed directly, or attributes to be scanned first
      if (xo.Buffer[xo.Pos] == '>') {
        xo.Pos++;
      } else {
        bScanEndTag = xo.ScanAttributes();
      }
      if (bScanEndTag) {
        xo.Level++;
        // Records the expected child tag at the new nesting depth.
        xo.TagStack[xo.Level] = "SHORT-NAME-FRAGMENT";
        while (true) {
          xo.SkipWhitespace();
          // Reserves the 20 characters of "<SHORT-NAME-FRAGMENT" plus one more for IsTagEnd to
          // inspect.
          xo.EnsureCapacity(21);
          // The loop stops at the first position that does not match. That position, such as the
          // parent's end tag, is left for the caller.
          if (!IsAt(xo, "<SHORT-NAME-FRAGMENT") || !xo.IsTagEnd(20u)) {
            break;
          }
          xo.Pos += 20u;
          // Created lazily, so an element with no children keeps a null list.
          if (oResult.m_SHORT_NAME_FRAGMENT == null) {
            oResult.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          }
          Boolean bItemScanEndTag;
          oResult.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xo, out bItemScanEndTag));
          if (bItemScanEndTag) {
            xo.EnsureCapacity(22);
            if (!IsAt(xo, "</SHORT-NAME-FRAGMENT")) {
              xo.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENT");
            }
            // Steps past the 21 characters of "</SHORT-NAME-FRAGMENT", then past '>' or whatever
            // precedes the tag end.
            xo.Pos += 21u;
            if (xo.Buffer[xo.Pos] == '>') {
              xo.Pos++;
            } else {
              xo.SkipToTagEnd();
            }
          }
        }
        if (oResult.m_SHORT_NAME_FRAGMENT != null) {
          oResult.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        // Restores the depth raised before the loop.
        xo.Level--;
        xo.SkipWhitespace();
      } else {
        xo.SkipWhitespace();
      }
      return oResult;
    }

    /// <summary>
    /// Indexes the buffer without bounds checks, so it relies on the caller's EnsureCapacity having
    /// made sText.Length characters readable.
    /// </summary>
    private static unsafe Boolean IsAt(XmlObject xo, String sText)
    {
      for (int i = 0; i < sText.Length; i++) {
        if (xo.Buffer[xo.Pos + (uint)i] != sText[i]) {
          return false;
        }
      }
      return true;
    }

    public SDG_FOREIGN_REFERENCESHORT_NAME_FRAGMENTS()
    {
    }
  }
}
