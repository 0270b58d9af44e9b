/*
 * Reads and writes the XML element that holds a list of contained FIBEX element references. On
 * output, ToXml wraps ToXmlInner, which writes the start tag, each non-null child through the
 * child class's own ToXml, and then the end tag. On input, FromXml opens an XmlStreamScanner over
 * the string and calls the scan method. That method reads consecutive child elements with the
 * child class's scan method until the next element no longer matches the child tag. The child name
 * is pushed on the scanner's stack B.S for the whole loop and popped afterwards.
 */
using XmlSCB = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS;
using System.Collections.Generic;
using System.Runtime;
using System.Xml;
using System.Xml.Schema;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
public partial class SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS
{
  /// <summary>
  /// Stays null until the scanner finds the first child; a null or empty list writes no child
  /// elements.
  /// </summary>
  protected System.Collections.Generic.List<SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFSCONTAINED_FIBEX_ELEMENT_REF> m_CONTAINED_FIBEX_ELEMENT_REF;

  public List<SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFSCONTAINED_FIBEX_ELEMENT_REF> CONTAINED_FIBEX_ELEMENT_REF
  {
    get { return this.m_CONTAINED_FIBEX_ELEMENT_REF; }
    set { this.m_CONTAINED_FIBEX_ELEMENT_REF = value; }
  }

  /// <summary>
  /// Transforms the object into an XML string
  /// </summary>
  /// <param name="sbXml">the XmlStreamWriter to use</param>
  public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
  {
    // Runs before any output, and adds a line break after the end tag, which ToXmlInner does not
    // add itself.
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    this.ToXmlInner(sbXml, sTag);
    sbXml.Add("\r\n");
  }

  internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
  {
    // Reserves room for the angle brackets, the CR/LF and the tag name; for the 28-character tag
    // "CONTAINED-FIBEX-ELEMENT-REFS" this is 5 + 28 = 33 characters.
    int Size = 5 + sTag.Length;
    sbXml.CheckFreeCount((uint)Size);
    sbXml.Add('<');
    sbXml.Add(sTag);
    sbXml.Add('>', '\r', '\n');
    // With a null list only the start and end tags are written; null entries are skipped.
    if (null != this.m_CONTAINED_FIBEX_ELEMENT_REF)
    {
      foreach (SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFSCONTAINED_FIBEX_ELEMENT_REF i in this.m_CONTAINED_FIBEX_ELEMENT_REF)
      {
        // Passes the child's own type name as the expected type, so the child writes no xsi:type
        // attribute.
        if (null != i) i.ToXml(sbXml, "CONTAINED-FIBEX-ELEMENT-REF", "SOFTWARE-CLUSTERCONTAINED-FIBEX-ELEMENT-REFSCONTAINED-FIBEX-ELEMENT-REF");
      }
    }
    sbXml.AddEndTag(sTag);
  }

  public new static SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS FromXml(string sXml)
  {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();
    // The using block disposes the scanner once parsing returns; the end-tag flag from the scan is
    // discarded.
    using (XmlSCB scb = new XmlSCB(sXml, "CONTAINED-FIBEX-ELEMENT-REFS", false))
    {
      bool b;
      return SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS_FromXmlScan(scb, out b);
    }
  }

  /// <summary>
  /// Expects B positioned just after the start tag's name, and leaves it after the element and any
  /// trailing blanks.
  /// </summary>
  internal static unsafe SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS_FromXmlScan(XmlSCB B, out bool bScanEndTag)
  {
    SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS o = new SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS();

    bScanEndTag = true;
    // Reads one UTF-16 character at the current position; '>' means the start tag is closed and
    // children may follow, otherwise BrowseEndTag decides whether children are scanned.
    if ('>' == *(ushort*)(B.pC + B.Position))
      B.Position++;
    else bScanEndTag = B.BrowseEndTag();

    if (bScanEndTag)
    {
      // Pushes the expected child name for the duration of the loop; it is popped after the loop
      // so that the stack stays balanced for the caller.
      B.S[++B.StackIndex] = "CONTAINED-FIBEX-ELEMENT-REF";
      for (; ; )
      {
        B.SkipBlanks();
        // Makes sure enough characters are available for the wide comparison below.
        B.CheckFreeCount(29);
        // Compares blocks of characters at once: each block's difference from a packed constant is
        // ORed in, so the result is zero only if every block matches; the first mismatch ends the
        // loop.
        if ('<' == *(ushort*)(B.pC + B.Position) && 'C' == *(ushort*)(B.pC + (B.Position + 1)) && 0 == ((*(long*)(B.pC + (B.Position + 1)) - 23644233056321603) | (*(long*)(B.pC + (B.Position + 5)) - 19422108405268545) | (*(long*)(B.pC + (B.Position + 9)) - 20547973950537796) | (*(long*)(B.pC + (B.Position + 13)) - 12666751913623618) | (*(long*)(B.pC + (B.Position + 17)) - 21673869564444741) | (*(long*)(B.pC + (B.Position + 21)) - 12666734734344261) | ((uint)*(uint*)(B.pC + (B.Position + 25)) - 4522066) | ((uint)*(ushort*)(B.pC + (B.Position + 27)) - 70))
        && B.FreeCount(28))
        {
          B.Position += 28; // TAG: CONTAINED-FIBEX-ELEMENT-REF
          // Creates the list lazily, so an element without children keeps it null.
          if (o.m_CONTAINED_FIBEX_ELEMENT_REF == null) o.m_CONTAINED_FIBEX_ELEMENT_REF = new System.Collections.Generic.List<SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFSCONTAINED_FIBEX_ELEMENT_REF>();
          bool b;
          o.m_CONTAINED_FIBEX_ELEMENT_REF.Add(SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFSCONTAINED_FIBEX_ELEMENT_REF.SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFSCONTAINED_FIBEX_ELEMENT_REF_FromXmlScan(B, out b));
          // A true flag means the child had content, so its closing tag still has to be consumed
          // here.
          if (b)
          {
            B.CheckFreeCount(30);
            // If the next characters do not match the packed closing-tag pattern, FindEnde
            // searches for the child's end.
            if (0 != (((uint)*(uint*)(B.pC + B.Position) - 3080252) | (*(long*)(B.pC + (B.Position + 2)) - 23644233056321603) | (*(long*)(B.pC + (B.Position + 6)) - 19422108405268545) | (*(long*)(B.pC + (B.Position + 10)) - 20547973950537796) | (*(long*)(B.pC + (B.Position + 14)) - 12666751913623618) | (*(long*)(B.pC + (B.Position + 18)) - 21673869564444741) | (*(long*)(B.pC + (B.Position + 22)) - 12666734734344261) | ((uint)*(uint*)(B.pC + (B.Position + 26)) - 4522066) | ((uint)*(ushort*)(B.pC + (B.Position + 28)) - 70)))
              B.FindEnde("CONTAINED-FIBEX-ELEMENT-REF");
            // Skips 29 characters, the length of "</" plus the 27-character child name, then the
            // '>' or whatever lies before it.
            B.Position += 29;
            if ('>' == *(ushort*)(B.pC + B.Position))
              B.Position++;
            else B.ReadToAngleBrace();
          }
        }
        else break;
      } // for(;;)
      // Drops spare list capacity once no more children can be added.
      if (o.m_CONTAINED_FIBEX_ELEMENT_REF != null) o.m_CONTAINED_FIBEX_ELEMENT_REF.TrimExcess();
      --B.StackIndex;
      {

        B.SkipBlanks();
      }

    }
    else
    {
      // No children are scanned; o is returned with a null list.
      B.SkipBlanks();
    }
    return o;
  }

  public SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS() : base() { }
}

}
