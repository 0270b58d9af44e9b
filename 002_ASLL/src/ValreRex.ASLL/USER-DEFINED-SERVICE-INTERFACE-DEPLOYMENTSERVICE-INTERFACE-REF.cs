/*
 * Serializes and parses one service-interface reference element. DEST is held as an enum and
 * written through a lookup table, and the inherited S, T, BASE, BLUEPRINT-VALUE and INDEX strings
 * become optional attributes. Value holds the element's text. ToXml wraps ToXmlInternal and ends
 * the line with CRLF. The public FromXml(string) opens a scanner and hands it to the scanner-based
 * FromXml, which reads attributes in any order until '>' or '/>' and then reads the content, with
 * every step advancing the same scanner position.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  public partial class USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF : ARRefBase
  {
    #region Fields
    /// <summary>
    /// Parsing stores the table position returned by Consume on
    /// EnumTables.ServiceInterfaceSubtypes, and writing indexes that same table again.
    /// </summary>
    protected SERVICE_INTERFACE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Stays null after parsing when the start-tag scan reports no content, and a null Value gives
    /// an empty element body on output.
    /// </summary>
    protected string m_Value;
    #endregion Fields
    #region ToXml
    public SERVICE_INTERFACE__SUBTYPES_ENUM DEST
    {
      get {return this.m_DEST;}
      set {this.m_DEST = value;}
    }
    public string Value
    {
      get {return this.m_Value;}
      set {this.m_Value = value;}
    }
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      ToXmlInternal(sbXml, sTag, sType);
      sbXml.Add('\r', '\n');
    }
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Capacity estimate passed to Sure: the constants cover markup and attribute names, and each
      // present string adds 8 per character, so a 3-character S adds 24; Value is not counted
      // here.
      int iSetToXml = 5 + sTag.Length + 8 + 17 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 62 + 12;

      sbXml.Sure((uint)iSetToXml);
      sbXml.Add('<');
      sbXml.Add(sTag);

      // The xsi:type attribute is written only when sType names a different type than this
      // element's own.
      if (sType != "USER-DEFINED-SERVICE-INTERFACE-DEPLOYMENTSERVICE-INTERFACE-REF")
      {
        sbXml.Add(" xsi:type=\"USER-DEFINED-SERVICE-INTERFACE-DEPLOYMENTSERVICE-INTERFACE-REF\"");
      }
      sbXml.Add(" DEST=\"");
      // The DEST attribute is always written, even when empty; its text comes from the enum table
      // only when the stored value is below 1.
      if ((int)m_DEST < 1) sbXml.AddRaw(EnumTables.ServiceInterfaceSubtypes[(int)m_DEST]); sbXml.Add('"');
      if (m_S != null)
      {
        sbXml.Add(" S=\"");sbXml.CopyEscapedRaw(m_S);sbXml.Add('"');
      }
      if (m_T != null)
      {
        sbXml.Add(" T=\"");sbXml.CopyEscapedRaw(m_T);sbXml.Add('"');
      }
      if (m_BASE != null)
      {
        sbXml.Add(" BASE=\"");sbXml.CopyEscapedRaw(m_BASE);sbXml.Add('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Add(" BLUEPRINT-VALUE=\"");sbXml.CopyEscapedRaw(m_BLUEPRINT_VALUE);sbXml.Add('"');
      }
      if (m_INDEX != null)
      {
        sbXml.Add(" INDEX=\"");sbXml.CopyEscapedRaw(m_INDEX);sbXml.Add('"');
      }
      sbXml.Add('>');

      if (m_Value != null)
      {
        sbXml.CopyEscapedRaw(m_Value);
      }

      sbXml.AddEndTag(sTag);
    }
    #endregion ToXml

    #region FromXml

    public static new USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF FromXml(string sXml)
    {
      RuntimeGuard.Check();
      // The scanner is disposed after parsing, and whether the end tag was reached is discarded
      // here.
      using (global::Native.XmlStreamScanner pp = new global::Native.XmlStreamScanner(sXml, "SERVICE-INTERFACE-REF", false))
      {
        bool bComplete;
        return FromXml(pp, out bComplete);
      }
    }

    internal static unsafe USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF FromXml(global::Native.XmlStreamScanner pp, out bool bScanEndTag)
    {
      USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF item = new USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF();
      // One flag per attribute rejects duplicates; bc marks DEST, which is also checked as
      // mandatory after the loop.
      bool bc = false, bs = false, bT = false, bB = false, bb = false, bi = false;
      while (true)
      {
        pp.Ws();
        // At least 16 characters must be readable because the longest name tested,
        // BLUEPRINT-VALUE=, is 16 characters and is compared as four 8-byte blocks.
        pp.Sure(16);
        pp.TraceName="DEST";
        //DEST="$"
        if (*(pp.ReadPtr + pp.Pos + 1) == 'E'
 && (*(long*)(pp.ReadPtr + pp.Pos) - 0x0054005300450044L //DEST
 | *(pp.ReadPtr + pp.Pos + 4) - '=') == 0L)
        {
          // Skip the 4 name characters plus '=' so the value is consumed from the opening quote.
          pp.Pos += 5;
          if (bc)
          {
            throw new XmlScanException(Error.TAG_PRESENT_TWICE, "DEST", pp.Location);
          }
          item.m_DEST = (SERVICE_INTERFACE__SUBTYPES_ENUM)pp.Consume(EnumTables.ServiceInterfaceSubtypes);
          bc = true;
        }
        else
        {
          pp.TraceName = "S";
          //S="$"
          if (*(uint*)(pp.ReadPtr + pp.Pos) == 0x003D0053u) //S=
          {
            pp.Pos += 2;
            if (bs)
            {
              throw new XmlScanException(Error.TAG_PRESENT_TWICE, "S", pp.Location);
            }
            item.m_S = pp.ConsumeUnescape();
            bs = true;
          }
          else
          {
            pp.TraceName = "T";
            //T="$"
            if (*(uint*)(pp.ReadPtr + pp.Pos) == 0x003D0054u) //T=
            {
              pp.Pos += 2;
              if (bT)
              {
                throw new XmlScanException(Error.TAG_PRESENT_TWICE, "T", pp.Location);
              }
              item.m_T = pp.ConsumeUnescape();
              bT = true;
            }
            else
            {
              pp.TraceName = "BASE";
              //BASE="$"
              if (*(pp.ReadPtr + pp.Pos + 1) == 'A'
 && (*(long*)(pp.ReadPtr + pp.Pos) - 0x0045005300410042L //BASE
 | *(pp.ReadPtr + pp.Pos + 4) - '=') == 0L)
              {
                pp.Pos += 5;
                if (bB)
                {
                  throw new XmlScanException(Error.TAG_PRESENT_TWICE, "BASE", pp.Location);
                }
                item.m_BASE = pp.ConsumeUnescape();
                bB = true;
              }
              else
              {
                pp.TraceName = "BLUEPRINT-VALUE";
                //BLUEPRINT-VALUE="$"
                if (*(pp.ReadPtr + pp.Pos + 1) == 'L'
 && (*(long*)(pp.ReadPtr + pp.Pos) - 0x00450055004C0042L //BLUE
 | *(long*)(pp.ReadPtr + pp.Pos + 4) - 0x004E004900520050L //PRIN
 | *(long*)(pp.ReadPtr + pp.Pos + 8) - 0x00410056002D0054L //T-VA
 | *(long*)(pp.ReadPtr + pp.Pos + 12) - 0x003D00450055004CL) == 0L) //LUE=
                {
                  pp.Pos += 16;
                  if (bi)
                  {
                    throw new XmlScanException(Error.TAG_PRESENT_TWICE, "BLUEPRINT-VALUE", pp.Location);
                  }
                  item.m_BLUEPRINT_VALUE = pp.ConsumeUnescape();
                  bi = true;
                }
                else
                {
                  pp.TraceName = "INDEX";
                  //INDEX="$"
                  if (*(pp.ReadPtr + pp.Pos + 1) == 'N'
 && (*(long*)(pp.ReadPtr + pp.Pos) - 0x00450044004E0049L //INDE
 | *(uint*)(pp.ReadPtr + pp.Pos + 4) - 0x003D0058u) == 0L) //X=
                  {
                    // INDEX= is 6 characters: one long covers the first four and a uint covers X=.
                    pp.Pos += 6;
                    if (bb)
                    {
                      throw new XmlScanException(Error.TAG_PRESENT_TWICE, "INDEX", pp.Location);
                    }
                    item.m_INDEX = pp.ConsumeUnescape();
                    bb = true;
                  }
                  else 
                  {
                    // Unmatched attributes are skipped rather than rejected, so the loop ends only
                    // at '>' or '/>'.
                    if (*(pp.ReadPtr + pp.Pos) == '>' || (*(pp.ReadPtr + pp.Pos) == '/' & *(pp.ReadPtr + pp.Pos + 1) == '>'))
                    {
                      break;
                    }
                    else
                    {
                      pp.SkipAttribute();
                    }
                  }
                }
              }
            }
          }
        }
      }
      pp.TraceName = null;   //disable exception tracing
      // A start tag without DEST fails with ELEMENT_MISSING even if every other attribute was
      // read.
      if (!bc)
      {
        throw new XmlScanException(Error.ELEMENT_MISSING, "USER-DEFINED-SERVICE-INTERFACE-DEPLOYMENTSERVICE-INTERFACE-REF", pp.Location);
      }
      // After a plain '>' the content is read directly; otherwise ConsumeSpaceOrReachEndTag
      // decides, and a false result leaves Value null.
      bScanEndTag = true; //Assume complete element
      if (*(pp.ReadPtr + pp.Pos) == '>')
      {
        pp.Pos++;
      }
      else
      {
        bScanEndTag = pp.ConsumeSpaceOrReachEndTag();
      }
      if (bScanEndTag)
      {
        String sUnknown = pp.ConsumeUnknownElements();
        // Unknown child elements are kept as text placed in front of the escaped raw value, so
        // they are carried into Value.
        item.m_Value = sUnknown + pp.ConsumeEscapedRawValue();
        pp.Ws();
      }
      else
      {
        pp.Ws();
      }
      return item;
    }

    #endregion FromXml

  }
}
