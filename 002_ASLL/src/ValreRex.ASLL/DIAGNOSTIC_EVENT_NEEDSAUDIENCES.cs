/*
 * Reads and writes an XML element whose only content is a list of DIAGNOSTIC_AUDIENCE_ENUM
 * children. ToXml writes an opening tag named by the caller, lets each non-null list item write
 * itself as a child element, and then closes the tag. FromXml wraps a string in a scanner, and
 * FromXmlPrive reads child elements for as long as the next element matches the expected child
 * tag, adding each one to a list that is created on first use. While that loop runs, the child
 * name is pushed onto the scanner's element-name stack, and it is popped afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_NEEDSAUDIENCES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
  public partial class DIAGNOSTIC_EVENT_NEEDSAUDIENCES {
    protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;
    public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE {
      get { return m_AUDIENCE; }
      set { m_AUDIENCE = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      SerializeHelper.CheckThreadId();
      ToXmlPrive(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal void ToXmlPrive(XmlStreamWriter sbXml, string sTag) {
      // Reserves room only for the opening tag, which is the tag text plus a few fixed characters.
      int cap = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint)cap);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // A null list produces an empty element, and null items inside the list are skipped.
      if (m_AUDIENCE != null) {
        foreach (DIAGNOSTIC_AUDIENCE_ENUM item in m_AUDIENCE) {
          item?.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
        }
      }
      sbXml.AppendCloseBalise(sTag);
    }
    public static DIAGNOSTIC_EVENT_NEEDSAUDIENCES FromXml(string sXml) {
      SerializeHelper.CheckThreadId();
      // The scanner is disposed once parsing ends, and the end-tag flag from FromXmlPrive is
      // discarded.
      using (XmlScanner result = new XmlScanner(sXml, "AUDIENCES", false)) {
        return FromXmlPrive(result, out var bScanEndTag);
      }
    }
    internal static unsafe DIAGNOSTIC_EVENT_NEEDSAUDIENCES FromXmlPrive(XmlScanner s, out bool bScanEndTag) {
      DIAGNOSTIC_EVENT_NEEDSAUDIENCES iNSTANCE = new DIAGNOSTIC_EVENT_NEEDSAUDIENCES();
      bScanEndTag = true;
      // If this one-character test matches, the scanner steps past it. Otherwise
      // ScanNoMoreAttributes decides whether any content follows. When it returns false, no
      // children are read and the list stays null.
      if (s.pData[s.posCur] == 62) {
        s.posCur++;
      } else {
        bScanEndTag = s.ScanNoMoreAttributes();
      }

      if (bScanEndTag) {
        // Pushes the child name, and the pop further down must keep this balanced.
        s.stackCapacity++;
        s.pStackElementName[s.stackCapacity] = "AUDIENCE";
        while (true) {
          s.ScanSpaces();
          s.EnsureCapacity(10);
          // A packed comparison of the next characters against fixed constants, together with
          // TestIdentifierChar(9), decides whether another child element starts here. The first
          // element that does not match ends the loop.
          if (s.pData[s.posCur] != 60 || s.pData[s.posCur + 1] != 65 || ((*(long*)(s.pData + s.posCur + 1) - 20547965363224641) | (*(long*)(s.pData + s.posCur + 5) - 19422061160955973)) != 0 || !s.TestIdentifierChar(9u)) {
            break;
          }

          s.posCur += 9u;
          // The list is created only when the first child is found. With no children it stays
          // null, and ToXml then writes an empty element.
          if (iNSTANCE.m_AUDIENCE == null) {
            iNSTANCE.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
          }

          bool bScanClosingTag;
          DIAGNOSTIC_AUDIENCE_ENUM item = DIAGNOSTIC_AUDIENCE_ENUM.FromXmlPrive1(s, out bScanClosingTag);
          iNSTANCE.m_AUDIENCE.Add(item);
          // When the child parser reports that it has no closing tag left to consume, the loop
          // moves straight to the next child.
          if (!bScanClosingTag) {
            continue;
          }

          s.EnsureCapacity(11);
          // This is a fast packed check for the expected closing tag. If it does not match,
          // ScanClosingTag handles it, and the following step then skips the fixed closing-tag
          // length.
          if (((*(uint*)(s.pData + s.posCur) - 3080252) | (*(long*)(s.pData + s.posCur + 2) - 20547965363224641) | (*(long*)(s.pData + s.posCur + 6) - 19422061160955973)) != 0) {
            s.ScanClosingTag("AUDIENCE");
          }

          s.posCur += 10u;
          if (s.pData[s.posCur] == 62) {
            s.posCur++;
          } else {
            s.ScanClosingDone();
          }
        }

        if (iNSTANCE.m_AUDIENCE != null) {
          // Drops the spare capacity that the list grew while children were added.
          iNSTANCE.m_AUDIENCE.TrimExcess();
        }

        s.stackCapacity--;
        s.ScanSpaces();
      } else {
        s.ScanSpaces();
      }

      return iNSTANCE;
    }
  }
}
