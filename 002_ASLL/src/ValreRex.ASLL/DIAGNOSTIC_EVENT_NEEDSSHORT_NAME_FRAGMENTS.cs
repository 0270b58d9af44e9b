/*
 * Reads and writes an XML element that holds a list of SHORT_NAME_FRAGMENT children. ToXml writes
 * an opening tag named by the caller, asks each non-null fragment to write itself as a
 * SHORT-NAME-FRAGMENT child, and closes the tag. FromXml wraps a string in a scanner, and
 * FromXmlPrive reads fragments until the next element no longer matches the child tag. It collects
 * them into a list that is created only when the first fragment appears, and it keeps the
 * scanner's element-name stack balanced around the loop.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
  public partial class DIAGNOSTIC_EVENT_NEEDSSHORT_NAME_FRAGMENTS {
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      SerializeHelper.CheckThreadId();
      ToXmlPrive(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal void ToXmlPrive(XmlStreamWriter sbXml, string sTag) {
      // Reserves room only for the opening tag and its fixed delimiters.
      int cap = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint)cap);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // A null list produces an empty element, and null fragments are skipped.
      if (m_SHORT_NAME_FRAGMENT != null) {
        foreach (SHORT_NAME_FRAGMENT val in m_SHORT_NAME_FRAGMENT) {
          if (val != null) {
            val.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.AppendCloseBalise(sTag);
    }
    public static DIAGNOSTIC_EVENT_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml) {
      SerializeHelper.CheckThreadId();
      // The scanner is disposed after parsing, and the end-tag flag is ignored.
      using (XmlScanner result = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
        return FromXmlPrive(result, out var bScanEndTag);
      }
    }
    internal static unsafe DIAGNOSTIC_EVENT_NEEDSSHORT_NAME_FRAGMENTS FromXmlPrive(XmlScanner s, out bool bScanEndTag) {
      DIAGNOSTIC_EVENT_NEEDSSHORT_NAME_FRAGMENTS iNSTANCE = new DIAGNOSTIC_EVENT_NEEDSSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      if (s.pData[s.posCur] == 62) {
        s.posCur++;
      } else {
        // When ScanNoMoreAttributes returns false, no content is read and the returned instance
        // keeps a null list.
        bScanEndTag = s.ScanNoMoreAttributes();
      }

      if (bScanEndTag) {
        // Pushes the child name for the duration of the loop, and the pop after the loop undoes
        // it.
        s.stackCapacity++;
        s.pStackElementName[s.stackCapacity] = "SHORT-NAME-FRAGMENT";
        while (true) {
          s.ScanSpaces();
          s.EnsureCapacity(21);
          // This packed comparison against fixed constants, plus TestIdentifierChar(20), detects
          // the start of another fragment element. Any other element ends the loop.
          if (s.pData[s.posCur] != 60 || s.pData[s.posCur + 1] != 83 || ((*(long*)(s.pData + s.posCur + 1) - 23081287397408851) | (*(long*)(s.pData + s.posCur + 5) - 18296208496590932) | (*(long*)(s.pData + s.posCur + 9) - 19703441647796301) | (*(long*)(s.pData + s.posCur + 13) - 21673878153658450) | (*(uint*)(s.pData + s.posCur + 17) - 5111877) | (s.pData[s.posCur + 19] - 84)) != 0 || !s.TestIdentifierChar(20u)) {
            break;
          }

          s.posCur += 20u;
          // The list is created lazily, so an element with no fragments yields null rather than an
          // empty list.
          if (iNSTANCE.m_SHORT_NAME_FRAGMENT == null) {
            iNSTANCE.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          }

          bool bScanClosingTag;
          // The full type name is used because the list property has the same name as the type.
          SHORT_NAME_FRAGMENT item = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlPrive(s, out bScanClosingTag);
          iNSTANCE.m_SHORT_NAME_FRAGMENT.Add(item);
          // When the fragment's own parser reports that no closing tag remains to be consumed,
          // parsing goes straight to the next fragment.
          if (!bScanClosingTag) {
            continue;
          }

          s.EnsureCapacity(22);
          // This is a fast check for the expected closing tag, with ScanClosingTag used when it
          // does not match. Either way posCur then advances by the fixed length of 21.
          if (((*(uint*)(s.pData + s.posCur) - 3080252) | (*(long*)(s.pData + s.posCur + 2) - 23081287397408851) | (*(long*)(s.pData + s.posCur + 6) - 18296208496590932) | (*(long*)(s.pData + s.posCur + 10) - 19703441647796301) | (*(long*)(s.pData + s.posCur + 14) - 21673878153658450) | (*(uint*)(s.pData + s.posCur + 18) - 5111877) | (s.pData[s.posCur + 20] - 84)) != 0) {
            s.ScanClosingTag("SHORT-NAME-FRAGMENT");
          }

          s.posCur += 21u;
          if (s.pData[s.posCur] == 62) {
            s.posCur++;
          } else {
            s.ScanClosingDone();
          }
        }

        if (iNSTANCE.m_SHORT_NAME_FRAGMENT != null) {
          // Releases the unused capacity once all fragments are read.
          iNSTANCE.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }

        // Pops the child name that was pushed before the loop.
        s.stackCapacity--;
        s.ScanSpaces();
      } else {
        s.ScanSpaces();
      }

      return iNSTANCE;
    }
  }
}
