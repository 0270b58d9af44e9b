/*
 * Maps a TRIGGER-PORT-ANNOTATION XML element to and from an object with four optional children
 * (LABEL, ANNOTATION-ORIGIN, ANNOTATION-TEXT, TRIGGER-REF) and the two attributes S and T. Writing
 * goes through ToXml, which calls WriteXml and then adds a line break. Reading starts with
 * FromXml(string), which opens a scanner on the text and hands it to the scanner-based FromXml.
 * That method reads the attributes, then tries each child once in a fixed order, compares the
 * UTF-16 buffer directly against the expected tag names, and delegates each child's body to that
 * child type's own FromXml.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_PORT_ANNOTATION;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class TRIGGER_PORT_ANNOTATION: ARObjectBase
  {
    /// <summary>
    /// Backing fields stay null until set through the properties or filled by FromXml; WriteXml
    /// omits any child that is null.
    /// </summary>
    protected MULTILANGUAGE_LONG_NAME	m_LABEL;
    protected STRING	m_ANNOTATION_ORIGIN;
    protected DOCUMENTATION_BLOCK	m_ANNOTATION_TEXT;
    protected TRIGGER_PORT_ANNOTATIONTRIGGER_REF	m_TRIGGER_REF;

    public MULTILANGUAGE_LONG_NAME LABEL
    {
      get { return m_LABEL; }
      set { m_LABEL = value; }
    }

    public STRING ANNOTATION_ORIGIN
    {
      get { return m_ANNOTATION_ORIGIN; }
      set { m_ANNOTATION_ORIGIN = value; }
    }

    public DOCUMENTATION_BLOCK ANNOTATION_TEXT
    {
      get { return m_ANNOTATION_TEXT; }
      set { m_ANNOTATION_TEXT = value; }
    }

    public TRIGGER_PORT_ANNOTATIONTRIGGER_REF TRIGGER_REF
    {
      get { return m_TRIGGER_REF; }
      set { m_TRIGGER_REF = value; }
    }

    /// <summary>
    /// Public entry for writing; the element is followed by CR LF so that sibling elements written
    /// in turn each start on a new line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();

      WriteXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Estimates the output size and reserves it, then writes the start tag, the S and T
    /// attributes, each non-null child and the end tag. Children are written in the same order
    /// FromXml expects them. For example, with sTag "TRIGGER-PORT-ANNOTATION" (23 chars) and S and
    /// T both null, the reservation is 5+23+5+5+23+12 = 73.
    /// </summary>
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      //
      // calculate memsize and preallocate this memory in memory stream
      // ------------------------------------------------------
      int iMemSize = 5 + sTag.Length
                   + 5 + (m_S != null ? m_S.Length * 8 : 0)
                   + 5 + (m_T != null ? m_T.Length * 8 : 0)
                   + 23
                   + 12;
      // Only a preallocation hint; the Append calls below run whether or not the estimate is large
      // enough.
      sbXml.Alloc((uint)iMemSize);

      sbXml.Append("<");
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this type, so that a reader of the base type can still tell the concrete type.
      if (sType != "TRIGGER-PORT-ANNOTATION")
        sbXml.Append(" xsi:type=\"TRIGGER-PORT-ANNOTATION\"");
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        // Attribute values are escaped so that quotes or angle brackets in S or T cannot end the
        // attribute early.
        sbXml.AppendEscapedAttribute(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscapedAttribute(m_T);
        sbXml.Append('"');
      }
      sbXml.Append('>', '\r', '\n');

      // Each child is written only when present, under its fixed tag name and with its own type
      // name as the expected type, so no xsi:type is added for it.
      if (m_LABEL != null)
        m_LABEL.ToXml(sbXml, "LABEL", "MULTILANGUAGE-LONG-NAME");
      if (m_ANNOTATION_ORIGIN != null)
        m_ANNOTATION_ORIGIN.ToXml(sbXml, "ANNOTATION-ORIGIN", "STRING");
      if (m_ANNOTATION_TEXT != null)
        m_ANNOTATION_TEXT.ToXml(sbXml, "ANNOTATION-TEXT", "DOCUMENTATION-BLOCK");
      if (m_TRIGGER_REF != null)
        m_TRIGGER_REF.ToXml(sbXml, "TRIGGER-REF", "TRIGGER-PORT-ANNOTATIONTRIGGER-REF");

      // Closes the element with the same tag that opened it, which may be a caller-chosen name
      // rather than TRIGGER-PORT-ANNOTATION.
      sbXml.AppendEndTag(sTag);
    }
    //
    // Name:       FromXml
    // Parameters: string sXml
    // Returns:    TRIGGER_PORT_ANNOTATION
    //
    public static TRIGGER_PORT_ANNOTATION FromXml(string sXml)
    {
      // Runs before any parsing; the scanner is created only after this check returns.
      RuntimeGuard.Check();

      //
      // try to create parser
      // ------------------------------------------------------
      using (XmlScan s = new XmlScan(sXml, "TRIGGER-PORT-ANNOTATION", false))
      {
      // The end-tag flag is discarded here; the using block disposes the scanner once the object
      // has been built.
      return TRIGGER_PORT_ANNOTATION.FromXml(s, out bool _scanEndTag);
      }
    }

    /// <summary>
    /// Reads attributes until '&gt;' or "/&gt;", then scans the children if the start tag was not
    /// self-closing. On return, bScanEndTag tells the caller whether the closing tag still has to
    /// be consumed. The buffer holds UTF-16 units, so a character offset is multiplied by 2 to get
    /// a byte address.
    /// </summary>
    internal static unsafe TRIGGER_PORT_ANNOTATION FromXml(XmlScan s, out bool bScanEndTag)
    {
      //
      // decleare variables
      // ------------------------------------------------------
      TRIGGER_PORT_ANNOTATION vARObject = new TRIGGER_PORT_ANNOTATION();
      // Track which attributes were already seen so that a second S or T raises DuplicateAttribute
      // instead of silently overwriting the first value.
      bool bReadS=false;
      bool bReadT=false;
      
      //
      // loop through all attributes
      // ------------------------------------------------------
      while (true)
      {
        // Whitespace between attributes is skipped before each check, so any amount of spacing
        // before S=, T= or the tag end is accepted.
        s.SkipWhitespace();

        //
        // scan attribute "S"
        // ------------------------------------------------------
        s.ReservePreloadData(2);

        // scanMessage holds the name of the item currently being tried and is cleared once the
        // attribute loop ends.
        s.scanMessage = "S";
        // Compares "S=" as one 32-bit read: 'S' sits in the low 16 bits and '=' in the high 16
        // bits, matching two consecutive UTF-16 characters.
        if (*(uint*)(s.pBuffer + s.bufferPos * 2) == (uint)((UInt16)'S' | ((UInt16)'=' << 16)))
        {
          // Moves past "S=" so that GetEscapedAttributeValue starts at the opening quote.
          s.bufferPos += 2;
          if (bReadS)
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.currentLineNr);

          vARObject.m_S = s.GetEscapedAttributeValue();
          bReadS = true;

          continue;
        }

        //
        // scan attribute "T"
        // ------------------------------------------------------
        s.scanMessage = "T";
        if (*(uint*)(s.pBuffer + s.bufferPos * 2) == (uint)((UInt16)'T' | ((UInt16)'=' << 16)))
        {
          s.bufferPos += 2;
          if (bReadT)
            throw new XmlScanException(Error.DuplicateAttribute, "T", s.currentLineNr);

          vARObject.m_T = s.GetEscapedAttributeValue();
          bReadT = true;

          continue;
        }

        // The loop ends at '>' or at "/>"; the second character is read only when the first is
        // '/'.
        if (*(UInt16*)(s.pBuffer + s.bufferPos * 2) == (UInt16)'>' ||
            (*(UInt16*)(s.pBuffer + s.bufferPos * 2) == (UInt16)'/' &&
             *(UInt16*)(s.pBuffer + (s.bufferPos + 1) * 2) == (UInt16)'>'))
          break;

        // Any attribute other than S or T is consumed and ignored, and the loop then tries again.
        s.SkipUnknownAttribute();
      }
      s.scanMessage = null;

      // A plain '>' means the element has content. Otherwise ScanTagEnd handles the "/>" form, and
      // a false result skips all child scanning.
      bScanEndTag = true;
      if (*(UInt16*)(s.pBuffer + s.bufferPos * 2) == (UInt16)'>')
        s.bufferPos++;
      else
        bScanEndTag = s.ScanTagEnd();

      //
      // everything was successful and nothing else has to be done
      // ------------------------------------------------------
      if (bScanEndTag)
      {
        s.SkipWhitespace();

      // Pushes the expected child name onto the scanner's tag stack while that child is scanned;
      // the matching decrement afterwards restores the depth whether or not the child was present.
      s.lastTagIndex++;
      s.lastTags[s.lastTagIndex] = "LABEL";

      //
      // scan element "LABEL"
      // ------------------------------------------------------
      s.ReservePreloadData(7);
      // Matches "<LABEL" with 16-bit and 64-bit reads; IsValidCharTagElementStart is given offset
      // 6, the position just past the name, so the match is not taken for a longer tag that merely
      // starts with LABEL.
      if (*(UInt16*)(s.pBuffer + s.bufferPos * 2) == (UInt16)'<' &&
          *(UInt16*)(s.pBuffer + (s.bufferPos + 1) * 2) == (UInt16)'L' &&
          *(UInt64*)(s.pBuffer + (s.bufferPos + 1) * 2) == (((UInt64)'L') | ((UInt64)'A' << 16) | ((UInt64)'B' << 32) | ((UInt64)'E' << 48)) &&
          *(UInt16*)(s.pBuffer + (s.bufferPos + 5) * 2) == (UInt16)'L' &&
          s.IsValidCharTagElementStart((uint)6))
      {
        s.bufferPos += 6;

        bool bObjectRead;
        // The child parser reads from just after the tag name; bObjectRead set to true means the
        // child had content and its closing tag is still in the buffer.
        vARObject.m_LABEL = MULTILANGUAGE_LONG_NAME.FromXml(s, out bObjectRead);
        if (bObjectRead)
        {
          s.ReservePreloadData(8);
          // Checks the closing tag "</LABEL": the first 32-bit read covers '<' and '/', and the
          // name starts at offset 2. Any mismatch throws through ScanThrowUnexpected.
          if ((*(UInt16*)(s.pBuffer + s.bufferPos * 2) != (UInt16)'<') ||
              (*(UInt64*)(s.pBuffer + (s.bufferPos + 2) * 2) != (((UInt64)'L') | ((UInt64)'A' << 16) | ((UInt64)'B' << 32) | ((UInt64)'E' << 48))) ||
              (*(UInt16*)(s.pBuffer + (s.bufferPos + 6) * 2) != (UInt16)'L') ||
              (*(UInt32*)(s.pBuffer + s.bufferPos * 2) != ((UInt32)'<') + (((UInt32)'/') << 16)))
            s.ScanThrowUnexpected("LABEL");

          // Steps over the 7 characters of "</LABEL"; a '>' directly after them is consumed here,
          // and anything else, such as whitespace before '>', is left to ScanTagEndAndSkip.
          s.bufferPos += 7;
          if (*(UInt16*)(s.pBuffer + s.bufferPos * 2) == (UInt16)'>')
            s.bufferPos += 1;
          else
            s.ScanTagEndAndSkip();
        }
      }
      s.lastTagIndex--;
      // Whitespace is skipped between children so that indented input lines up with the next
      // start-tag check.
      s.SkipWhitespace();
      s.lastTagIndex++;
      s.lastTags[s.lastTagIndex] = "ANNOTATION-ORIGIN";

      //
      // scan element "ANNOTATION-ORIGIN"
      // ------------------------------------------------------
      s.ReservePreloadData(19);
      // Same pattern for ANNOTATION-ORIGIN: 18 characters including '<', read as 16-bit and 64-bit
      // chunks at offsets 1, 5, 9, 13 and 17.
      if (*(UInt16*)(s.pBuffer + s.bufferPos * 2) == (UInt16)'<' &&
          *(UInt16*)(s.pBuffer + (s.bufferPos + 1) * 2) == (UInt16)'A' &&
          *(UInt64*)(s.pBuffer + (s.bufferPos + 1) * 2) == (((UInt64)'A') | ((UInt64)'N' << 16) | ((UInt64)'N' << 32) | ((UInt64)'O' << 48)) &&
          *(UInt64*)(s.pBuffer + (s.bufferPos + 5) * 2) == (((UInt64)'T') | ((UInt64)'A' << 16) | ((UInt64)'T' << 32) | ((UInt64)'I' << 48)) &&
          *(UInt64*)(s.pBuffer + (s.bufferPos + 9) * 2) == (((UInt64)'O') | ((UInt64)'N' << 16) | ((UInt64)'-' << 32) | ((UInt64)'O' << 48)) &&
          *(UInt64*)(s.pBuffer + (s.bufferPos + 13) * 2) == (((UInt64)'R') | ((UInt64)'I' << 16) | ((UInt64)'G' << 32) | ((UInt64)'I' << 48)) &&
          *(UInt16*)(s.pBuffer + (s.bufferPos + 17) * 2) == (UInt16)'N' &&
          s.IsValidCharTagElementStart((uint)18))
      {
        s.bufferPos += 18;

        bool bObjectRead;
        vARObject.m_ANNOTATION_ORIGIN = STRING.FromXml(s, out bObjectRead);
        if (bObjectRead)
        {
          s.ReservePreloadData(20);
          if ((*(UInt16*)(s.pBuffer + s.bufferPos * 2) != (UInt16)'<') ||
              (*(UInt64*)(s.pBuffer + (s.bufferPos + 2) * 2) != (((UInt64)'A') | ((UInt64)'N' << 16) | ((UInt64)'N' << 32) | ((UInt64)'O' << 48))) ||
              (*(UInt64*)(s.pBuffer + (s.bufferPos + 6) * 2) != (((UInt64)'T') | ((UInt64)'A' << 16) | ((UInt64)'T' << 32) | ((UInt64)'I' << 48))) ||
              (*(UInt64*)(s.pBuffer + (s.bufferPos + 10) * 2) != (((UInt64)'O') | ((UInt64)'N' << 16) | ((UInt64)'-' << 32) | ((UInt64)'O' << 48))) ||
              (*(UInt64*)(s.pBuffer + (s.bufferPos + 14) * 2) != (((UInt64)'R') | ((UInt64)'I' << 16) | ((UInt64)'G' << 32) | ((UInt64)'I' << 48))) ||
              (*(UInt16*)(s.pBuffer + (s.bufferPos + 18) * 2) != (UInt16)'N') ||
              (*(UInt32*)(s.pBuffer + s.bufferPos * 2) != ((UInt32)'<') + (((UInt32)'/') << 16)))
            s.ScanThrowUnexpected("ANNOTATION-ORIGIN");

          // 19 = 2 for "</" plus the 17-character name.
          s.bufferPos += 19;
          if (*(UInt16*)(s.pBuffer + s.bufferPos * 2) == (UInt16)'>')
            s.bufferPos += 1;
          else
            s.ScanTagEndAndSkip();
        }
      }
      s.lastTagIndex--;
      s.SkipWhitespace();
      s.lastTagIndex++;
      s.lastTags[s.lastTagIndex] = "ANNOTATION-TEXT";

      //
      // scan element "ANNOTATION-TEXT"
      // ------------------------------------------------------
      s.ReservePreloadData(17);
      // ANNOTATION-TEXT shares its first 12 name characters with ANNOTATION-ORIGIN; the chunk at
      // offset 9 differs in its last character ('T' against 'O'), which tells the two apart.
      if (*(UInt16*)(s.pBuffer + s.bufferPos * 2) == (UInt16)'<' &&
          *(UInt16*)(s.pBuffer + (s.bufferPos + 1) * 2) == (UInt16)'A' &&
          *(UInt64*)(s.pBuffer + (s.bufferPos + 1) * 2) == (((UInt64)'A') | ((UInt64)'N' << 16) | ((UInt64)'N' << 32) | ((UInt64)'O' << 48)) &&
          *(UInt64*)(s.pBuffer + (s.bufferPos + 5) * 2) == (((UInt64)'T') | ((UInt64)'A' << 16) | ((UInt64)'T' << 32) | ((UInt64)'I' << 48)) &&
          *(UInt64*)(s.pBuffer + (s.bufferPos + 9) * 2) == (((UInt64)'O') | ((UInt64)'N' << 16) | ((UInt64)'-' << 32) | ((UInt64)'T' << 48)) &&
          *(UInt32*)(s.pBuffer + (s.bufferPos + 13) * 2) == (((UInt32)'E') | ((UInt32)'X' << 16)) &&
          *(UInt16*)(s.pBuffer + (s.bufferPos + 15) * 2) == (UInt16)'T' &&
          s.IsValidCharTagElementStart((uint)16))
      {
        s.bufferPos += 16;

        bool bObjectRead;
        vARObject.m_ANNOTATION_TEXT = DOCUMENTATION_BLOCK.FromXml(s, out bObjectRead);
        if (bObjectRead)
        {
          s.ReservePreloadData(18);
          if ((*(UInt16*)(s.pBuffer + s.bufferPos * 2) != (UInt16)'<') ||
              (*(UInt64*)(s.pBuffer + (s.bufferPos + 2) * 2) != (((UInt64)'A') | ((UInt64)'N' << 16) | ((UInt64)'N' << 32) | ((UInt64)'O' << 48))) ||
              (*(UInt64*)(s.pBuffer + (s.bufferPos + 6) * 2) != (((UInt64)'T') | ((UInt64)'A' << 16) | ((UInt64)'T' << 32) | ((UInt64)'I' << 48))) ||
              (*(UInt64*)(s.pBuffer + (s.bufferPos + 10) * 2) != (((UInt64)'O') | ((UInt64)'N' << 16) | ((UInt64)'-' << 32) | ((UInt64)'T' << 48))) ||
              (*(UInt32*)(s.pBuffer + (s.bufferPos + 14) * 2) != (((UInt32)'E') | ((UInt32)'X' << 16))) ||
              (*(UInt16*)(s.pBuffer + (s.bufferPos + 16) * 2) != (UInt16)'T') ||
              (*(UInt32*)(s.pBuffer + s.bufferPos * 2) != ((UInt32)'<') + (((UInt32)'/') << 16)))
            s.ScanThrowUnexpected("ANNOTATION-TEXT");

          // 17 = 2 for "</" plus the 15-character name.
          s.bufferPos += 17;
          if (*(UInt16*)(s.pBuffer + s.bufferPos * 2) == (UInt16)'>')
            s.bufferPos += 1;
          else
            s.ScanTagEndAndSkip();
        }
      }
      s.lastTagIndex--;
      s.SkipWhitespace();
      s.lastTagIndex++;
      s.lastTags[s.lastTagIndex] = "TRIGGER-REF";

      //
      // scan element "TRIGGER-REF"
      // ------------------------------------------------------
      s.ReservePreloadData(13);
      // Last child, TRIGGER-REF, with 12 characters including '<'; a child in a different order is
      // not matched here and is left at the current position for the caller.
      if (*(UInt16*)(s.pBuffer + s.bufferPos * 2) == (UInt16)'<' &&
          *(UInt16*)(s.pBuffer + (s.bufferPos + 1) * 2) == (UInt16)'T' &&
          *(UInt64*)(s.pBuffer + (s.bufferPos + 1) * 2) == (((UInt64)'T') | ((UInt64)'R' << 16) | ((UInt64)'I' << 32) | ((UInt64)'G' << 48)) &&
          *(UInt64*)(s.pBuffer + (s.bufferPos + 5) * 2) == (((UInt64)'G') | ((UInt64)'E' << 16) | ((UInt64)'R' << 32) | ((UInt64)'-' << 48)) &&
          *(UInt32*)(s.pBuffer + (s.bufferPos + 9) * 2) == (((UInt32)'R') | ((UInt32)'E' << 16)) &&
          *(UInt16*)(s.pBuffer + (s.bufferPos + 11) * 2) == (UInt16)'F' &&
          s.IsValidCharTagElementStart((uint)12))
      {
        s.bufferPos += 12;

        bool bObjectRead;
        vARObject.m_TRIGGER_REF = TRIGGER_PORT_ANNOTATIONTRIGGER_REF.FromXml(s, out bObjectRead);
        if (bObjectRead)
        {
          s.ReservePreloadData(14);
          if ((*(UInt16*)(s.pBuffer + s.bufferPos * 2) != (UInt16)'<') ||
              (*(UInt64*)(s.pBuffer + (s.bufferPos + 2) * 2) != (((UInt64)'T') | ((UInt64)'R' << 16) | ((UInt64)'I' << 32) | ((UInt64)'G' << 48))) ||
              (*(UInt64*)(s.pBuffer + (s.bufferPos + 6) * 2) != (((UInt64)'G') | ((UInt64)'E' << 16) | ((UInt64)'R' << 32) | ((UInt64)'-' << 48))) ||
              (*(UInt32*)(s.pBuffer + (s.bufferPos + 10) * 2) != (((UInt32)'R') | ((UInt32)'E' << 16))) ||
              (*(UInt16*)(s.pBuffer + (s.bufferPos + 12) * 2) != (UInt16)'F') ||
              (*(UInt32*)(s.pBuffer + s.bufferPos * 2) != ((UInt32)'<') + (((UInt32)'/') << 16)))
            s.ScanThrowUnexpected("TRIGGER-REF");

          // 13 = 2 for "</" plus the 11-character name.
          s.bufferPos += 13;
          if (*(UInt16*)(s.pBuffer + s.bufferPos * 2) == (UInt16)'>')
            s.bufferPos += 1;
          else
            s.ScanTagEndAndSkip();
        }
      }
      s.lastTagIndex--;
        // Trailing whitespace after the last child is skipped so the caller's check for the
        // closing tag starts at '<'.
        s.SkipWhitespace();
      }
      else
        s.SkipWhitespace();
      // Children that were absent stay null, and so do S and T when the attributes were missing.
      return vARObject;
    }
  }
}
