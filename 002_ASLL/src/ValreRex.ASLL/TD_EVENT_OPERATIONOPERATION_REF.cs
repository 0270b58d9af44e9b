/*
 * Serializes and parses an element that refers to an operation, with a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and optional text content.
 * ToXml delegates to XmlComment, which reserves buffer space and writes the start tag, attributes,
 * escaped text and end tag. FromXml builds a scanner over a string and calls ScanAndCreate, which
 * reads attributes in any order until the tag closes, then reads text and CDATA into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_OPERATIONOPERATION_REF;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml;
using System;
using ValreRex.Xml.Helper;

// using static XmlHelper.Support;

namespace ValreRex.ASLL
{
  public partial class TD_EVENT_OPERATIONOPERATION_REF : ARRefBase
  {
    /// <summary>
    /// Stored as an int that indexes LabelTables.CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_Strings,
    /// both when written and when parsed through FindIndex.
    /// </summary>
    protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;
    protected System.String m_Value;

    public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST
    {
      get { return this.m_DEST; }
      set { this.m_DEST = value; }
    }

    public System.String Value
    {
      get { return this.m_Value; }
      set { this.m_Value = value; }
    }

    /// <summary>
    /// Writes the element, then a CRLF so each element ends its own line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      DevTools.LogDevToolsMessage();
      this.XmlComment(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void XmlComment(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Buffer estimate of fixed character counts plus 8 per character of each non-null string;
      // with sTag "X" and all strings null this is 126, and an S of "ab" adds 16 for 142.
      int num = 5 + sTag.Length + 8 + 23 + 5 + ((this.m_S != (string) null) ? this.m_S.Length * 8 : 0) + 5 + ((this.m_T != (string) null) ? this.m_T.Length * 8 : 0) + 8 + ((this.m_BASE != (string) null) ? this.m_BASE.Length * 8 : 0) + 19 + ((this.m_BLUEPRINT_VALUE != (string) null) ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((this.m_INDEX != (string) null) ? this.m_INDEX.Length * 8 : 0) + 31 + 12;
      sbXml.Expand((uint) num);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is added only when the caller expects some other type name, so a
      // reader can tell the concrete type.
      if (sType != "TD-EVENT-OPERATIONOPERATION-REF")
        sbXml.Append(" xsi:type=\"TD-EVENT-OPERATIONOPERATION-REF\"");
      sbXml.Append(" DEST=\"");
      // The label is written only for enum values below 1; any other value leaves DEST as an empty
      // attribute.
      if ((int) this.m_DEST < 1)
        sbXml.AppendName(LabelTables.CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_Strings[(int) this.m_DEST]);
      sbXml.Append('"');
      if (this.m_S != (string) null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(this.m_S);
        sbXml.Append('"');
      }
      if (this.m_T != (string) null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(this.m_T);
        sbXml.Append('"');
      }
      if (this.m_BASE != (string) null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(this.m_BASE);
        sbXml.Append('"');
      }
      if (this.m_BLUEPRINT_VALUE != (string) null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (this.m_INDEX != (string) null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(this.m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      // A null Value gives an element with no content, but its end tag is still written.
      if (this.m_Value != (string) null)
        sbXml.AppendEscaped(this.m_Value);
      sbXml.AppendEndTag(sTag);
    }

    public static TD_EVENT_OPERATIONOPERATION_REF FromXml(string sXml)
    {
      DevTools.LogDevToolsMessage();
      // The discarded out flag only matters to callers that go on scanning after this element.
      using (XmlScanner xmlScanner = new XmlScanner(sXml, "OPERATION-REF", false))
        return TD_EVENT_OPERATIONOPERATION_REF.ScanAndCreate(xmlScanner, out bool _);
    }

    internal static unsafe TD_EVENT_OPERATIONOPERATION_REF ScanAndCreate(XmlScanner s, out bool bScanEndTag)
    {
      TD_EVENT_OPERATIONOPERATION_REF eventOperationoperationRef = new TD_EVENT_OPERATIONOPERATION_REF();
      // One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX; a second
      // hit on a set flag throws TagAlreadyUsed.
      bool flag1 = false;
      bool flag2 = false;
      bool flag3 = false;
      bool flag4 = false;
      bool flag5 = false;
      bool flag6 = false;
      while (true)
      {
        s.SkipWhitespace();
        // The widest test below reads chars s.i through s.i+15, so 16 characters are reserved
        // first.
        s.Expand(16U);
        // sErrAtt is set before each test so any exception thrown while matching or reading names
        // the attribute being tried.
        s.sErrAtt = "DEST";
        // Each branch compares the text at the cursor against fixed numeric patterns; on a match
        // s.i moves past the matched characters and the value is read.
        if (*(ushort*) (s.p + s.i + 1U) == (ushort) 69 && (*(long*) (s.p + s.i) - 23644254530502724L | (long) s.p[s.i + 4U] - 61L) == 0L)
        {
          s.i += 5U;
          if (flag1)
            throw new XmlScanException(Error.TagAlreadyUsed, "DEST", s.sErr);
          eventOperationoperationRef.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM) s.FindIndex(LabelTables.CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_Strings);
          flag1 = true;
        }
        else
        {
          s.sErrAtt = "S";
          if (*(int*) (s.p + s.i) == 3997779)
          {
            s.i += 2U;
            if (flag2)
              throw new XmlScanException(Error.TagAlreadyUsed, "S", s.sErr);
            eventOperationoperationRef.m_S = s.ScanString();
            flag2 = true;
          }
          else
          {
            s.sErrAtt = "T";
            if (*(int*) (s.p + s.i) == 3997780)
            {
              s.i += 2U;
              if (flag3)
                throw new XmlScanException(Error.TagAlreadyUsed, "T", s.sErr);
              eventOperationoperationRef.m_T = s.ScanString();
              flag3 = true;
            }
            else
            {
              s.sErrAtt = "BASE";
              if (*(ushort*) (s.p + s.i + 1U) == (ushort) 65 && (*(long*) (s.p + s.i) - 19422129879580738L | (long) s.p[s.i + 4U] - 61L) == 0L)
              {
                s.i += 5U;
                if (flag4)
                  throw new XmlScanException(Error.TagAlreadyUsed, "BASE", s.sErr);
                eventOperationoperationRef.m_BASE = s.ScanString();
                flag4 = true;
              }
              else
              {
                s.sErrAtt = "BLUEPRINT-VALUE";
                if (*(ushort*) (s.p + s.i + 1U) == (ushort) 76 && (*(long*) (s.p + s.i) - 19422138470236226L | *(long*) (s.p + s.i + 4U) - 21955361721417808L | *(long*) (s.p + s.i + 8U) - 18296242856329300L | *(long*) (s.p + s.i + 12U) - 17170269937664076L) == 0L)
                {
                  s.i += 16U;
                  if (flag5)
                    throw new XmlScanException(Error.TagAlreadyUsed, "BLUEPRINT-VALUE", s.sErr);
                  eventOperationoperationRef.m_BLUEPRINT_VALUE = s.ScanString();
                  flag5 = true;
                }
                else
                {
                  s.sErrAtt = "INDEX";
                  if (*(ushort*) (s.p + s.i + 1U) == (ushort) 78 && (*(long*) (s.p + s.i) - 19422065455923273L | (long) *(int*) (s.p + s.i + 4U) - 3997784L) == 0L)
                  {
                    s.i += 6U;
                    if (flag6)
                      throw new XmlScanException(Error.TagAlreadyUsed, "INDEX", s.sErr);
                    eventOperationoperationRef.m_INDEX = s.ScanString();
                    flag6 = true;
                  }
                  else
                  {
                    // The loop ends only at '>' or '/>'; any other text goes to AssertAttribute.
                    if (s.p[s.i] == '>' || s.p[s.i] == '/' && s.p[s.i + 1U] == '>')
                      break;
                    s.AssertAttribute();
                  }
                }
              }
            }
          }
        }
      }
      s.sErrAtt = (string) null;
      // DEST is the only required attribute; without it a MissingAttribute error naming the
      // element type is thrown.
      if (!flag1)
        throw new XmlScanException(Error.MissingAttribute, "TD-EVENT-OPERATIONOPERATION-REF", s.sErr);
      bScanEndTag = true;
      // A plain '>' means content follows; otherwise AssertEmptyTag's result decides whether
      // content and an end tag are scanned.
      if (s.p[s.i] == '>')
      {
        ++s.i;
      }
      else
      {
        bScanEndTag = s.AssertEmptyTag();
      }
      if (bScanEndTag)
      {
        string s1 = s.ScanText();
        // Text and CDATA are joined into one string, so an empty element leaves Value null.
        eventOperationoperationRef.m_Value = s1 + s.ScanCDATA();
      }
      s.SkipWhitespace();
      return eventOperationoperationRef;
    }

    public TD_EVENT_OPERATIONOPERATION_REF()
    {
    }
  }
}
