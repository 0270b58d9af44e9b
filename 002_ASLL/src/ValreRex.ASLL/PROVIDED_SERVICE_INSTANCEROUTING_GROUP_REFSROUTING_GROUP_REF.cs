/*
 * Reads and writes three XML element shapes: a ROUTING-GROUP-REF element with attributes and text,
 * a ROUTING-GROUP-REFS container holding a list of them, and an EVENT-HANDLERS container holding
 * EVENT_HANDLER items. Writers append the start tag, attributes and content to an XmlStreamWriter,
 * then call AppendEndTag. Readers share one ScanHelper, and each FromXml starts where its caller
 * stopped. Each container reader matches a child start tag, hands the scanner to the child's
 * FromXml, and consumes the child's closing tag itself, but only when the child reports through
 * bScanEndTag that it read content.
 */
using ScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF;
using System;
using System.Collections.Generic;



namespace ValreRex.ASLL
{
  /// <summary>
  /// Holds one ROUTING-GROUP-REF element: a required DEST enum attribute, the optional S, T, BASE,
  /// BLUEPRINT-VALUE and INDEX string attributes, and the element text in Value.
  /// </summary>
  public class PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF : ARRefBase
  {
    /// <summary>
    /// Starts at the enum's zero value and is always written; the reader throws if the DEST
    /// attribute is absent.
    /// </summary>
    protected SO_AD_ROUTING_GROUP__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// A null value writes an element with no text; a read value is the element text joined with
    /// any CDATA section.
    /// </summary>
    protected String m_Value = null;

    public SO_AD_ROUTING_GROUP__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    public String Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    /// <summary>
    /// Writes the element, then a CRLF so that each list item in the containers goes on its own
    /// line.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
      d.h.oop.Init();

      XmlTo(sbXml, sTag, sType);

      sbXml.Append((char)0x0d, (char)0x0a);
    }

    internal void XmlTo(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
      // Estimates the output size, counting eight per character of each present attribute. With a
      // 17-character tag and every optional attribute null, this is 5+17+8+19+5+5+8+19+9+60+12 =
      // 167. The text in m_Value is not counted.
      int iCapacity = 5 + sTag.Length + 8 + 19 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5
              + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19
              + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0)
              + 60 + 12;

      // Gives the writer the estimate before anything is appended.
      sbXml.CheckFlush((uint)iCapacity);

      sbXml.Append('<');
      sbXml.Append(sTag);

      // Writes xsi:type only when the caller's expected type differs; the ROUTING-GROUP-REFS
      // writer passes this exact name, so list items leave it out.
      if (sType != "PROVIDED-SERVICE-INSTANCEROUTING-GROUP-REFSROUTING-GROUP-REF") {
        sbXml.Append(" xsi:type=\"PROVIDED-SERVICE-INSTANCEROUTING-GROUP-REFSROUTING-GROUP-REF\"");
      }

      sbXml.Append(" DEST=\"");

      // Only integer values below 1 append text from e.gi at that index; for any other value the
      // DEST quotes stay empty.
      if ((int)m_DEST < 1) {
        sbXml.AppendChars(e.gi[(int)m_DEST]);
      }

      sbXml.Append('"');

      // A null attribute is left out entirely; a present one goes through AppendEscaped.
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }

      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }

      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }

      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }

      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }

      sbXml.Append('>');

      if (m_Value != null) {
        sbXml.AppendEscaped(m_Value);
      }

      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Builds a scanner over the whole string that expects ROUTING-GROUP-REF as the root element,
    /// and disposes it through using. No enclosing element exists here, so bScanEndTag is not used.
    /// </summary>
    public static PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF FromXml(String sXml)
    {
      d.h.oop.Init();

      using (ScanHelper xs = new ScanHelper(sXml, "ROUTING-GROUP-REF", false))
      {
      bool bScanEndTag;

      return FromXml(xs, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the scanner just after the element name, where ROUTING-GROUP-REFS leaves it. If
    /// bScanEndTag comes back true, the scanner stops before this element's closing tag, and the
    /// caller must check and consume that tag.
    /// </summary>
    internal unsafe static PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF FromXml(ScanHelper s, out bool bScanEndTag)
    {
      PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF o = new PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF();
      // Each attribute has one flag, so a repeated attribute throws DUPLICATE and a missing DEST
      // can be found after the loop.
      bool bDestFlag = false;
      bool bSFlag = false;
      bool bTFlag = false;
      bool bBASEFlag = false;
      bool bBLUEPRINTVALUEFlag = false;
      bool bINDEXFlag = false;
      // Each pass skips whitespace and then tries DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in
      // that order, then the end of the start tag, and finally treats the text as an unknown
      // attribute.
      while (true)
      {
        s.ScanWhitespace();

        // Sixteen characters cover the longest comparison below, the name BLUEPRINT-VALUE followed
        // by '='.
        s.Reserve(16);

        s.cm = "DEST";
        // A cheap test of the second character comes first. The wide comparison subtracts the
        // expected chunks and ORs the results, so the total is zero only when every character
        // matches. Because '=' is part of it, a longer name such as DESTX= fails at the fifth
        // character.
        if (s.pc[s.pi + 1] == 'E' &&
       ((*(long*)(s.pc + s.pi + 0) - 0x0054005300450044L) | (long)(s.pc[s.pi + 4] - '=')) == 0L)
        {
          s.pi += 5;

          if (bDestFlag)
          {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "DEST", s.esb);
          }

          // Resolves the DEST value through the e.gi table and casts the resulting integer to the
          // enum.
          o.m_DEST = (SO_AD_ROUTING_GROUP__SUBTYPES_ENUM)s.ScanAttributeValue(e.gi);
          bDestFlag = true;
        }
        else
        {
          s.cm = "S";
          // Compares two characters in one read: 'S' in the low 16 bits and '=' in the high 16
          // bits, following the little-endian layout of the char buffer.
          if (*(uint*)(s.pc + s.pi + 0) == (uint)'S' + ((uint)'=' << 16))
          {
            s.pi += 2;

            if (bSFlag)
            {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "S", s.esb);
            }

            o.m_S = s.ScanAttributeValue();
            bSFlag = true;
          }
          else
          {
            s.cm = "T";
            if (*(uint*)(s.pc + s.pi + 0) == (uint)'T' + ((uint)'=' << 16))
            {
              s.pi += 2;

              if (bTFlag)
              {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "T", s.esb);
              }

              o.m_T = s.ScanAttributeValue();
              bTFlag = true;
            }
            else
            {
              s.cm = "BASE";
              if (s.pc[s.pi + 1] == 'A' &&
             ((*(long*)(s.pc + s.pi + 0) - 0x0045005300410042L) | (long)(s.pc[s.pi + 4] - '=')) == 0L)
              {
                s.pi += 5;

                if (bBASEFlag)
                {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "BASE", s.esb);
                }

                o.m_BASE = s.ScanAttributeValue();
                bBASEFlag = true;
              }
              else
              {
                s.cm = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover 16 characters: the 15-character name and the trailing
                // '='. On a match, the position moves 16.
                if (s.pc[s.pi + 1] == 'L' &&
               ((*(long*)(s.pc + s.pi + 0) - 0x00450055004C0042L) | (*(long*)(s.pc + s.pi + 4) - 0x004E004900520050L) |
               (*(long*)(s.pc + s.pi + 8) - 0x00410056002D0054L) | (*(long*)(s.pc + s.pi + 12) - 0x003D00450055004CL)) == 0L)
                {
                  s.pi += 16;

                  if (bBLUEPRINTVALUEFlag)
                  {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "BLUEPRINT-VALUE", s.esb);
                  }

                  o.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                  bBLUEPRINTVALUEFlag = true;
                }
                else
                {
                  s.cm = "INDEX";
                  // A 64-bit read covers four characters, and a 32-bit read covers the fifth
                  // character and the '=', so the position moves 6.
                  if (s.pc[s.pi + 1] == 'N' &&
                 ((*(long*)(s.pc + s.pi + 0) - 0x00450044004E0049L) | (long)(*(uint*)(s.pc + s.pi + 4) - 0x003D0058u)) == 0L)
                  {
                    s.pi += 6;

                    if (bINDEXFlag)
                    {
                      throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "INDEX", s.esb);
                    }

                    o.m_INDEX = s.ScanAttributeValue();
                    bINDEXFlag = true;
                  }
                  else if (*(char*)(s.pc + s.pi) == '>' || (*(char*)(s.pc + s.pi) == '/' && s.pc[s.pi + 1] == '>'))
                  {
                    break;
                  }
                  else
                  {
                    s.ScanUnknownAttribute();
                  }
                }
              }
            }
          }
        }
      }

      s.cm = null;

      // The check runs only after all attributes are read, so a duplicate error is reported before
      // a missing DEST.
      if (!bDestFlag)
      {
        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_MISSING, "PROVIDED-SERVICE-INSTANCEROUTING-GROUP-REFSROUTING-GROUP-REF", s.esb);
      }

      // A plain '>' means content follows. Otherwise ScanStartTagEnd decides, and a false result
      // skips text reading and tells the caller there is no closing tag to check.
      bScanEndTag = true;
      if (*(char*)(s.pc + s.pi) == '>')
      {
        s.pi++;
      }
      else
      {
        bScanEndTag = s.ScanStartTagEnd();
      }

      if (bScanEndTag)
      {
        String sTemp = s.ScanElementText();

        // If either part is null, C# string concatenation treats it as empty, so a read element
        // never leaves Value null.
        o.m_Value = sTemp + s.ScanCDataSection();

        s.ScanWhitespace();
      }
      else
      {
        s.ScanWhitespace();
      }

      return o;
    }
  }

  public partial class PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFS
  {
    /// <summary>
    /// Stays null until the first child is read or the list is set; null and empty lists both write
    /// an empty container.
    /// </summary>
    protected List<PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF> m_ROUTING_GROUP_REF = null;

    public List<PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF> ROUTING_GROUP_REF
    {
      get { return m_ROUTING_GROUP_REF; }
      set { m_ROUTING_GROUP_REF = value; }
    }

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
    {
      d.h.oop.Init();

      XmlTo(sbXml, sTag);

      sbXml.Append((char)0x0d, (char)0x0a);
    }

    /// <summary>
    /// The size estimate covers only the opening tag; each child makes its own CheckFlush call when
    /// it is written.
    /// </summary>
    internal void XmlTo(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
    {
      int iCapacity = 5 + sTag.Length;

      sbXml.CheckFlush((uint)iCapacity);

      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', (char)0x0d, (char)0x0a);

      if (m_ROUTING_GROUP_REF != null) {
        foreach (PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF o in m_ROUTING_GROUP_REF) {
          // Null entries are skipped, so the output can hold fewer elements than the list.
          if (o != null)
          {
            o.ToXml(sbXml, "ROUTING-GROUP-REF", "PROVIDED-SERVICE-INSTANCEROUTING-GROUP-REFSROUTING-GROUP-REF");
          }
        }
      }

      sbXml.AppendEndTag(sTag);
    }

    public static PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFS FromXml(String sXml)
    {
      d.h.oop.Init();

      using (ScanHelper xs = new ScanHelper(sXml, "ROUTING-GROUP-REFS", false))
      {
      bool bScanEndTag;

      return FromXml(xs, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the scanner just after the container's name. A plain '&gt;' is consumed directly,
    /// and otherwise ScanTagEnd decides whether content follows.
    /// </summary>
    internal unsafe static PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFS FromXml(ScanHelper s, out bool bScanEndTag)
    {
      PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFS o = new PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFS();
      bScanEndTag = true;

      if (*(char*)(s.pc + s.pi) == '>')
      {
        s.pi++;
      }
      else
      {
        bScanEndTag = s.ScanTagEnd();
      }

      if (bScanEndTag)
      {
        // Pairs with the s.di decrement after the loop, so the two must stay balanced.
        s.di++;
        s.dc[s.di] = "ROUTING-GROUP-REF";

        while (true)
        {
          s.ScanWhitespace();

          // Covers the 18 characters compared next, '<' plus the 17-character child name, and one
          // more position.
          s.Reserve(19);

          // Matches '<ROUTING-GROUP-REF' with the subtract-and-OR comparison plus EndTagCheck(18);
          // any other text ends the list.
          if (*(char*)(s.pc + s.pi + 0) == '<' && *(char*)(s.pc + s.pi + 1) == 'R' &&
              ((*(long*)(s.pc + s.pi + 1) - 0x00540055004F0052L) | (*(long*)(s.pc + s.pi + 5) - 0x002D0047004E0049L) |
              (*(long*)(s.pc + s.pi + 9) - 0x0055004F00520047L) | (*(long*)(s.pc + s.pi + 13) - 0x00450052002D0050L) |
              (long)(*(short*)(s.pc + s.pi + 17) - 'F')) == 0 && s.EndTagCheck(18))
          {
            s.pi += 18;

            // The list is created on the first match, so a container with no children keeps a null
            // list.
            if (o.m_ROUTING_GROUP_REF == null)
            {
              o.m_ROUTING_GROUP_REF = new List<PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF>();
            }

            bool bScanEndTag1;
            o.m_ROUTING_GROUP_REF.Add(PROVIDED_SERVICE_INSTANCEROUTING_GROUP_REFSROUTING_GROUP_REF.FromXml(s, out bScanEndTag1));

            // The closing tag is checked only when the child read content. "</" plus the
            // 17-character name is 19 characters, and a mismatch goes to ScanError. After it, a
            // '>' is consumed or ScanNonDefaultElementText handles the rest.
            if (bScanEndTag1)
            {
              s.Reserve(20);

              if ((*(int*)(s.pc + s.pi + 0) - 0x002F003CL) != 0 ||
                  ((*(long*)(s.pc + s.pi + 2) - 0x00540055004F0052L) | (*(long*)(s.pc + s.pi + 6) - 0x002D0047004E0049L) |
                  (*(long*)(s.pc + s.pi + 10) - 0x0055004F00520047L) | (*(long*)(s.pc + s.pi + 14) - 0x00450052002D0050L) |
                  (long)(*(short*)(s.pc + s.pi + 18) - 'F')) != 0)
              {
                s.ScanError("ROUTING-GROUP-REF");
              }

              s.pi += 19;

              if (*(char*)(s.pc + s.pi) == '>')
              {
                s.pi++;
              }
              else
              {
                s.ScanNonDefaultElementText();
              }
            }
          }
          else
          {
            // The container's own closing tag is left for the caller to consume.
            break;
          }
        }

        if (o.m_ROUTING_GROUP_REF != null)
        {
          // Drops spare list capacity once all children are read.
          o.m_ROUTING_GROUP_REF.TrimExcess();
        }

        s.di--;

        s.ScanWhitespace();
      }
      else
      {
        s.ScanWhitespace();
      }

      return o;
    }
  }

  public partial class PROVIDED_SERVICE_INSTANCEEVENT_HANDLERS
  {
    /// <summary>
    /// Stays null until the first EVENT-HANDLER is read or the list is set.
    /// </summary>
    protected List<EVENT_HANDLER> m_EVENT_HANDLER = null;

    public List<EVENT_HANDLER> EVENT_HANDLER
    {
      get { return m_EVENT_HANDLER; }
      set { m_EVENT_HANDLER = value; }
    }

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
    {
      d.h.oop.Init();

      XmlTo(sbXml, sTag);

      sbXml.Append((char)0x0d, (char)0x0a);
    }

    internal void XmlTo(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
    {
      int iCapacity = 5 + sTag.Length;

      sbXml.CheckFlush((uint)iCapacity);

      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', (char)0x0d, (char)0x0a);

      if (m_EVENT_HANDLER != null) {
        foreach (EVENT_HANDLER o in m_EVENT_HANDLER) {
          if (o != null)
          {
            // Passes the same tag and type name, so EVENT_HANDLER's writer gets its own name as
            // the expected type.
            o.ToXml(sbXml, "EVENT-HANDLER", "EVENT-HANDLER");
          }
        }
      }

      sbXml.AppendEndTag(sTag);
    }

    public static PROVIDED_SERVICE_INSTANCEEVENT_HANDLERS FromXml(String sXml)
    {
      d.h.oop.Init();

      using (ScanHelper xs = new ScanHelper(sXml, "EVENT-HANDLERS", false))
      {
      bool bScanEndTag;

      return FromXml(xs, out bScanEndTag);
      }
    }

    internal unsafe static PROVIDED_SERVICE_INSTANCEEVENT_HANDLERS FromXml(ScanHelper s, out bool bScanEndTag)
    {
      PROVIDED_SERVICE_INSTANCEEVENT_HANDLERS o = new PROVIDED_SERVICE_INSTANCEEVENT_HANDLERS();
      bScanEndTag = true;

      if (*(char*)(s.pc + s.pi) == '>')
      {
        s.pi++;
      }
      else
      {
        bScanEndTag = s.ScanTagEnd();
      }

      if (bScanEndTag)
      {
        s.di++;
        s.dc[s.di] = "EVENT-HANDLER";

        while (true)
        {
          s.ScanWhitespace();

          // Covers '<' plus the 13-character child name and one more position for EndTagCheck(14).
          s.Reserve(15);

          if (*(char*)(s.pc + s.pi + 0) == '<' && *(char*)(s.pc + s.pi + 1) == 'E' &&
              ((*(long*)(s.pc + s.pi + 1) - 0x004E004500560045L) | (*(long*)(s.pc + s.pi + 5) - 0x00410048002D0054L) |
              (*(long*)(s.pc + s.pi + 9) - 0x0045004C0044004EL) | (long)(*(short*)(s.pc + s.pi + 13) - 'R')) == 0 && s.EndTagCheck(14))
          {
            s.pi += 14;

            if (o.m_EVENT_HANDLER == null)
            {
              o.m_EVENT_HANDLER = new List<EVENT_HANDLER>();
            }

            bool bScanEndTag1;
            // Delegates to EVENT_HANDLER.FromXml, which returns through bScanEndTag1 whether a
            // closing tag follows.
            o.m_EVENT_HANDLER.Add(ValreRex.ASLL.EVENT_HANDLER.FromXml(s, out bScanEndTag1));

            if (bScanEndTag1)
            {
              // "</" plus the 13-character name is 15 characters; a mismatch goes to ScanError
              // before the position moves 15.
              s.Reserve(16);

              if ((*(int*)(s.pc + s.pi + 0) - 0x002F003CL) != 0 ||
                  ((*(long*)(s.pc + s.pi + 2) - 0x004E004500560045L) | (*(long*)(s.pc + s.pi + 6) - 0x00410048002D0054L) |
                  (*(long*)(s.pc + s.pi + 10) - 0x0045004C0044004EL) | (long)(*(short*)(s.pc + s.pi + 14) - 'R')) != 0)
              {
                s.ScanError("EVENT-HANDLER");
              }

              s.pi += 15;

              if (*(char*)(s.pc + s.pi) == '>')
              {
                s.pi++;
              }
              else
              {
                s.ScanNonDefaultElementText();
              }
            }
          }
          else
          {
            break;
          }
        }

        if (o.m_EVENT_HANDLER != null)
        {
          o.m_EVENT_HANDLER.TrimExcess();
        }

        s.di--;

        s.ScanWhitespace();
      }
      else
      {
        s.ScanWhitespace();
      }

      return o;
    }
  }
}
