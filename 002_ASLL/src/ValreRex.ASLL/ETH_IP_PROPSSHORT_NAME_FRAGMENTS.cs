/*
 * Parses and writes an XML element whose body is a sequence of SHORT-NAME-FRAGMENT children, held
 * as a list of SHORT_NAME_FRAGMENT objects. ToXml and ToXmlVirt write the open tag, each non-null
 * child through its own ToXml, then the end tag. FromXml wraps a string in a scanner, and FromXmlS
 * walks the shared scanner buffer by raw char pointers. FromXmlS hands each child to
 * SHORT_NAME_FRAGMENT.FromXmlS and checks that child's closing tag itself.
 */
using XmlSpan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETH_IP_PROPSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class ETH_IP_PROPSSHORT_NAME_FRAGMENTS
  {
      #region Attributs
      /// <summary>
      /// Stays null until the first child is parsed, so an element with no children yields a null
      /// list rather than an empty one.
      /// </summary>
      protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
      #endregion Attributs

      #region Properties
      public List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
      {
          get { return m_SHORT_NAME_FRAGMENT; }
          set { this.m_SHORT_NAME_FRAGMENT = value; }
      }
      #endregion Properties

      #region methods
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
          // ToXmlVirt writes no trailing line break, so ToXml adds one after the end tag.
          this.ToXmlVirt(sbXml, sTag);
          sbXml.Write('\r', '\n');
      }

      internal void ToXmlVirt(XmlStreamWriter sbXml, string sTag)
      {
          // Reserves room for the open tag in one call: '<', the tag, '>' and the two line-break
          // chars need 4 plus the tag length.
          sbXml.EnsureFree((uint)(5 + sTag.Length));
          sbXml.Write('<');
          sbXml.Write(sTag);
          sbXml.Write('>', '\r', '\n');
          if (this.m_SHORT_NAME_FRAGMENT != null)
          {
              foreach (var i_SHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
              {
                  // Null entries are skipped, so a list containing nulls writes and reads back
                  // shorter.
                  if (i_SHORT_NAME_FRAGMENT != null)
                      i_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
              };
          };
          sbXml.WriteEndTag(sTag);
      }

      public static ValreRex.ASLL.ETH_IP_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
      {
          // The scanner is disposed after parsing, and whether an end tag was scanned is not
          // reported to the caller.
          using (XmlSpan oXml = new XmlSpan(sXml, "SHORT-NAME-FRAGMENTS", false))
          {
              bool bScanEndTag;
              return FromXmlS(oXml, out bScanEndTag);
          };
      }

      /// <summary>
      /// Expects the scanner positioned just after the element's start-tag name; when
      /// ScanStartTagEnd returns false, the body is not read.
      /// </summary>
      internal unsafe static ValreRex.ASLL.ETH_IP_PROPSSHORT_NAME_FRAGMENTS FromXmlS(XmlSpan s, out bool bScanEndTag)
      {
          ValreRex.ASLL.ETH_IP_PROPSSHORT_NAME_FRAGMENTS oThis = new ValreRex.ASLL.ETH_IP_PROPSSHORT_NAME_FRAGMENTS();

          bScanEndTag = true;
          // A '>' right after the name closes the start tag at once; anything else is left to
          // ScanStartTagEnd.
          if (*(char*)((byte*)(s.pBuffer) + s.iCurrent * sizeof(char)) == 62)
          {
              s.iCurrent += 1;
          }
          else
          {
              bScanEndTag = s.ScanStartTagEnd();
          };

          if (bScanEndTag)
          {
              // Pushes the child's end-tag name onto the scanner's stack; the pop after the loop
              // keeps the stack balanced.
              s.iStackTop += 1;
              s.arrEndTag[s.iStackTop] = "SHORT-NAME-FRAGMENT";
              while (true)
              {
                  s.SkipWhiteSpace();
                  // Guarantees 21 readable chars, which covers every pointer read in the test
                  // below.
                  s.EnsureAvail(21);
                  // Compares '<' and the next 19 chars to fixed constants in 8-, 4- and 2-byte
                  // chunks, ORing the differences so that any nonzero result means no match and
                  // ends the loop.
                  if (*(char*)((byte*)(s.pBuffer) + s.iCurrent * sizeof(char)) != 60
                      || *(char*)((byte*)(s.pBuffer) + (s.iCurrent + 1) * sizeof(char)) != 83
                      || (*(long*)((byte*)(s.pBuffer) + (s.iCurrent + 1) * sizeof(char)) - 23081287397408851L
                          | *(long*)((byte*)(s.pBuffer) + (s.iCurrent + 5) * sizeof(char)) - 18296208496590932L
                          | *(long*)((byte*)(s.pBuffer) + (s.iCurrent + 9) * sizeof(char)) - 19703441647796301L
                          | *(long*)((byte*)(s.pBuffer) + (s.iCurrent + 13) * sizeof(char)) - 21673878153658450L
                          | (long)(*(uint*)((byte*)(s.pBuffer) + (s.iCurrent + 17) * sizeof(char)) - 5111877u)
                          | (long)(uint)(*(ushort*)((byte*)(s.pBuffer) + (s.iCurrent + 19) * sizeof(char)) - 84)) != 0L
                      || !s.IsName(20))
                  {
                      break;
                  };
                  // Skips '<' and the 19 matched chars, leaving the child parser at the same kind
                  // of position this method expects.
                  s.iCurrent += 20;
                  if (oThis.m_SHORT_NAME_FRAGMENT == null)
                  {
                      oThis.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                  };
                  bool bScanEndTag1;
                  oThis.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlS(s, out bScanEndTag1));
                  if (bScanEndTag1)
                  {
                      // 22 chars: the 21-char closing tag plus the '>' checked after it.
                      s.EnsureAvail(22);
                      // Matches the closing tag with the same chunked comparison, starting with a
                      // 4-byte read of its first two chars.
                      if (((long)(*(uint*)((byte*)(s.pBuffer) + s.iCurrent * sizeof(char)) - 3080252u)
                          | *(long*)((byte*)(s.pBuffer) + (s.iCurrent + 2) * sizeof(char)) - 23081287397408851L
                          | *(long*)((byte*)(s.pBuffer) + (s.iCurrent + 6) * sizeof(char)) - 18296208496590932L
                          | *(long*)((byte*)(s.pBuffer) + (s.iCurrent + 10) * sizeof(char)) - 19703441647796301L
                          | *(long*)((byte*)(s.pBuffer) + (s.iCurrent + 14) * sizeof(char)) - 21673878153658450L
                          | (long)(*(uint*)((byte*)(s.pBuffer) + (s.iCurrent + 18) * sizeof(char)) - 5111877u)
                          | (long)(uint)(*(ushort*)((byte*)(s.pBuffer) + (s.iCurrent + 20) * sizeof(char)) - 84)) != 0L)
                      {
                          s.MissingClosingTag("SHORT-NAME-FRAGMENT");
                      };
                      s.iCurrent += 21;
                      if (*(char*)((byte*)(s.pBuffer) + s.iCurrent * sizeof(char)) == 62)
                      {
                          s.iCurrent += 1;
                      }
                      else
                      {
                          s.EndOfStartTagNotFound();
                      };
                  };
              };
              if (oThis.m_SHORT_NAME_FRAGMENT != null)
              {
                  // Shrinks the list's capacity to its count once no more children can be added.
                  oThis.m_SHORT_NAME_FRAGMENT.TrimExcess();
              };
              s.iStackTop -= 1;
              s.SkipWhiteSpace();
          }
          else
          {
              // Skipping whitespace here too leaves the scanner at the same kind of position on
              // both paths.
              s.SkipWhiteSpace();
          };
          return oThis;
      }
      #endregion methods
  }
}
