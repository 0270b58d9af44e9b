/*
 * Reads and writes an XML element that holds zero or more UNICAST-SECURE-COM-PROPS-REF children,
 * keeping them in a list. ToXml writes the open tag, hands each non-null entry to the child type's
 * ToXml, then closes the tag. FromXml builds a scanner over the text, and FromXml1 walks it. After
 * the open tag it pushes the child name on the scanner's element stack, parses children with the
 * child type's FromXml1 until the next element is not one of them, consumes each child's end tag,
 * and pops.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFS
  {
    /// <summary>
    /// Stays null when no child was read, so an element without children is written back as just an
    /// open and an end tag; null entries are skipped on output.
    /// </summary>
    protected List<SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFSUNICAST_SECURE_COM_PROPS_REF> m_UNICAST_SECURE_COM_PROPS_REF;

    /// <summary>
    /// Zero or more repetitions
    /// 
    /// List of UNICAST-SECURE-COM-PROPS-REF
    /// </summary>
    public List<SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFSUNICAST_SECURE_COM_PROPS_REF> UNICAST_SECURE_COM_PROPS_REF { get => m_UNICAST_SECURE_COM_PROPS_REF; set => m_UNICAST_SECURE_COM_PROPS_REF = value; }

    /// <summary>
    /// Output class to Xml.
    /// </summary>
    /// <param name="sbXml">object where xml code is added in.</param>
    /// <param name="sTag">Name of XML-Tag, which is output.</param>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      TRACE.ENTRY();
      // ToXml1 produces the element itself; only this public entry adds the final line break.
      ToXml1(sbXml, sTag);
      sbXml.Add('\r', '\n');
    }

    internal void ToXml1(XmlStreamWriter sbXml, string sTag)
    {
      int iLength = 5 + sTag.Length;
      sbXml.ReLength((uint)iLength);

      sbXml.Add('<');
      sbXml.Add(sTag);
      sbXml.Add('>', '\r', '\n');

      if (m_UNICAST_SECURE_COM_PROPS_REF != null)
      {

        foreach (SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFSUNICAST_SECURE_COM_PROPS_REF childValue in m_UNICAST_SECURE_COM_PROPS_REF)
          if (childValue != null)
            childValue.ToXml(sbXml, "UNICAST-SECURE-COM-PROPS-REF", "SOMEIP-SERVICE-DISCOVERYUNICAST-SECURE-COM-PROPS-REFSUNICAST-SECURE-COM-PROPS-REF");
      }

      sbXml.AddEndTag(sTag);  // </tag> End-tag.
    }

    /// <summary>
    /// Import class an its childs from Xml.
    /// </summary>
    /// <param name="sXml">Xml code.</param>
    /// <returns>Class created from Xml.</returns>
    public static SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFS FromXml(string sXml)
    {
      TRACE.ENTRY();

      using (XmlScanHelper s = new XmlScanHelper(sXml, "UNICAST-SECURE-COM-PROPS-REFS", false))
        return FromXml1(s, out _);

    }

    internal static unsafe SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFS FromXml1(XmlScanHelper s, out bool bScanEndTag)
    {
      SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFS newObject = new SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFS();

      // Stays true when the open tag ends with '>', and otherwise takes ScanEndOfTagNoAttrib's
      // result, so a self-closing tag skips all child parsing.
      bScanEndTag = true;

      // tag is closed?
      if (s.Buffer[s.I] == '>')
        s.I++;
      else
        bScanEndTag = s.ScanEndOfTagNoAttrib();

      if (bScanEndTag)
      {
        s.Elements++;
        s.stack[s.Elements] = "UNICAST-SECURE-COM-PROPS-REF";

        while (true)
        {
          s.IgnoreWhitespaces();
          s.EnsureRemain(30);

          // <UNICAST-SECURE-COM-PROPS-REF> | <UNICAST-SECURE-COM-PROPS-REF/>
          if (!Match(s.Buffer + s.I, "<UNICAST-SECURE-COM-PROPS-REF") || !s.IsEndOfName(29))
            break;

          s.I += 29;

          if (newObject.m_UNICAST_SECURE_COM_PROPS_REF == null)
            newObject.m_UNICAST_SECURE_COM_PROPS_REF = new List<SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFSUNICAST_SECURE_COM_PROPS_REF>();

          bool bChildEndTag;
          newObject.m_UNICAST_SECURE_COM_PROPS_REF.Add(SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFSUNICAST_SECURE_COM_PROPS_REF.FromXml1(s, out bChildEndTag));

          // A child that was not self-closing must be followed by its end tag, whose matched
          // prefix is 30 characters long; otherwise EndTagExpected is called.
          if (bChildEndTag)
          {
            s.EnsureRemain(31);
            // </UNICAST-SECURE-COM-PROPS-REF>
            if (!Match(s.Buffer + s.I, "</UNICAST-SECURE-COM-PROPS-REF"))
              s.EndTagExpected("UNICAST-SECURE-COM-PROPS-REF");

            s.I += 30;

            if (s.Buffer[s.I] == '>')
              s.I++;
            else
              s.ScanEndOfEndTag();
          }
        } // while


        // Cuts the list's capacity down to the number of children read.
        if (newObject.m_UNICAST_SECURE_COM_PROPS_REF != null)
          newObject.m_UNICAST_SECURE_COM_PROPS_REF.TrimExcess();

        s.Elements--;  // pop
        s.IgnoreWhitespaces();
      }
      else
      {  // if (<tag/>) // no end tag.
        s.IgnoreWhitespaces();
      }

      return newObject;
    }

    private static unsafe bool Match(char* p, string sText)
    {
      for (int i = 0; i < sText.Length; i++)
        if (p[i] != sText[i]) return false;
      return true;
    }
  } //Class
} //Namespace
