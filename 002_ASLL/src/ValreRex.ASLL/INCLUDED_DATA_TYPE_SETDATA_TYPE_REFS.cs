/*
 * Writes and reads the DATA-TYPE-REFS container, which holds a repeatable DATA-TYPE-REF child.
 * ToXmlInternal writes an attribute-less start tag, every non-null list entry and the end tag. The
 * scanner-based FromXml collects consecutive DATA-TYPE-REF elements into a lazily created list
 * until some other element appears. It leaves that element, normally its own end tag, for the
 * calling parser to check.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INCLUDED_DATA_TYPE_SETDATA_TYPE_REFS;
namespace ValreRex.ASLL
{
  using System.Collections.Generic;
  using ValreRex.Xml.Helper;


  public class INCLUDED_DATA_TYPE_SETDATA_TYPE_REFS
  {
    /// <summary>
    /// A null list and an empty list both produce an element with no children, and parsing leaves
    /// the list null when no child is present.
    /// </summary>
    protected List<INCLUDED_DATA_TYPE_SETDATA_TYPE_REFSDATA_TYPE_REF> m_DATA_TYPE_REF;

    public List<INCLUDED_DATA_TYPE_SETDATA_TYPE_REFSDATA_TYPE_REF> DATA_TYPE_REF
    {
      get
      {
        return this.m_DATA_TYPE_REF;
      }

      set
      {
        this.m_DATA_TYPE_REF = value;
      }
    }

    /// <summary>
    ///Creates an XML stream with the contents of the current object.
    /// </summary>
    /// <param name="sbXml">Xml stream to write</param>
    /// <param name="sTag">Name for the XML element that represents current object</param>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      __Profile.EnsureStackSpace();
      this.ToXmlInternal(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
    {
      // This covers '<', the tag, '>' and CRLF; for "DATA-TYPE-REFS", 5+14 = 19 is enough for the
      // 18 chars written.
      int iLength = 5 + sTag.Length;
      sbXml.EnsureLength((uint) iLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');

      if (this.m_DATA_TYPE_REF != null)
      {
        foreach (var oDATA_TYPE_REF in this.m_DATA_TYPE_REF)
        {
          // Null entries are skipped silently, so they are not preserved by a write and read round
          // trip.
          if (oDATA_TYPE_REF != null)
          {
            oDATA_TYPE_REF.ToXml(sbXml, "DATA-TYPE-REF", "INCLUDED-DATA-TYPE-SETDATA-TYPE-REFSDATA-TYPE-REF");
          }
        }
      }

      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    ///Creates an object with contents from XML stream.
    /// </summary>
    /// <param name="sXml">XML stream</param>
    public static INCLUDED_DATA_TYPE_SETDATA_TYPE_REFS FromXml(string sXml)
    {
      __Profile.EnsureStackSpace();
      // The scanner is rooted at DATA-TYPE-REFS, and the end-tag flag from the inner parse is
      // discarded.
      using (XmlScanner scanner = new XmlScanner(sXml, "DATA-TYPE-REFS", false))
      {
        bool bScanEndTag;
        return FromXml(scanner, out bScanEndTag);
      }
    }

    internal static unsafe INCLUDED_DATA_TYPE_SETDATA_TYPE_REFS FromXml(XmlScanner scanner, out bool bScanEndTag)
    {
      INCLUDED_DATA_TYPE_SETDATA_TYPE_REFS oReturn = new INCLUDED_DATA_TYPE_SETDATA_TYPE_REFS();

      // No attributes are parsed; on '>' the content follows, and otherwise NextAttribute decides
      // whether children and an end tag follow.
      bScanEndTag = true;
      if (scanner.Text[scanner.iScanDataPtr] == '>')
      {
        scanner.iScanDataPtr++;
      }
      else
      {
        bScanEndTag = scanner.NextAttribute();
      }

      if (bScanEndTag)
      {
        scanner.iNestingLevel++;
        scanner.TagPath[scanner.iNestingLevel] = "DATA-TYPE-REF";

        do
        {
          scanner.SkipWhitespace();
          // This covers '<', the 13-char child name and one char after it.
          scanner.EnsureLength(15);

          if ((scanner.Text[scanner.iScanDataPtr] == '<')
            && (scanner.Text[scanner.iScanDataPtr + 1] == 'D')
            && (((*(long*) (&scanner.Text[scanner.iScanDataPtr + 1])) ^ 0x0041005400410044) | ((*(long*) (&scanner.Text[scanner.iScanDataPtr + 5])) ^ 0x005000590054002D) | ((*(long*) (&scanner.Text[scanner.iScanDataPtr + 9])) ^ 0x00450052002D0045) | (scanner.Text[scanner.iScanDataPtr + 13] ^ 'F')) == 0)
          {
            // If the scanner cannot supply the full start tag, the loop stops and the children
            // read so far are kept.
            if (!scanner.CanScanLength(14))
            {
              break;
            }

            scanner.iScanDataPtr += 14;

            // The list is created only on the first match, so an element with no children leaves
            // it null.
            if (oReturn.m_DATA_TYPE_REF == null)
            {
              oReturn.m_DATA_TYPE_REF = new List<INCLUDED_DATA_TYPE_SETDATA_TYPE_REFSDATA_TYPE_REF>();
            }

            bool bScanEndTagChild;
            oReturn.m_DATA_TYPE_REF.Add(INCLUDED_DATA_TYPE_SETDATA_TYPE_REFSDATA_TYPE_REF.FromXml(scanner, out bScanEndTagChild));

            if (bScanEndTagChild)
            {
              // "</" plus the 13-char name plus '>' is 16 chars; the pointer then moves 15 to
              // reach the '>'.
              scanner.EnsureLength(16);

              if (((((uint) ((*(uint*) (&scanner.Text[scanner.iScanDataPtr])) ^ 0x002F003C) | ((*(long*) (&scanner.Text[scanner.iScanDataPtr + 2])) ^ 0x0041005400410044) | ((*(long*) (&scanner.Text[scanner.iScanDataPtr + 6])) ^ 0x005000590054002D) | ((*(long*) (&scanner.Text[scanner.iScanDataPtr + 10])) ^ 0x00450052002D0045) | (scanner.Text[scanner.iScanDataPtr + 14] ^ 'F'))) != 0))
              {
                scanner.EndTagError("DATA-TYPE-REF");
              }

              scanner.iScanDataPtr += 15;

              if (scanner.Text[scanner.iScanDataPtr] == '>')
              {
                scanner.iScanDataPtr++;
              }
              else
              {
                scanner.EndTagAttributeError();
              }
            }
          }
          else
          {
            // The first element that does not match ends the loop without being consumed, so the
            // caller checks it as the end tag.
            break;
          }
        }
        while (true);

        if (oReturn.m_DATA_TYPE_REF != null)
        {
          // The list is trimmed once after parsing, because no more entries are added.
          oReturn.m_DATA_TYPE_REF.TrimExcess();
        }

        scanner.iNestingLevel--;
        scanner.SkipWhitespace();
      }
      else
      {
        scanner.SkipWhitespace();
      }

      return oReturn;
    }
  }
}
