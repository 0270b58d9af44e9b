/*
 * Serializes and parses an XML element whose content is a sequence of physical-channel children of
 * six kinds, all held in one list of ARIdentifiable. ToXml writes the opening tag, then each list
 * entry through that entry's own ToXml with a type-specific tag name, then the closing tag.
 * FromXml wraps the string in an XmlScanner and hands it to ParseXml. ParseXml reads the scanner's
 * UTF-16 buffer through raw pointers and tries the six child names in a fixed order on each pass.
 * It delegates each matched child to that type's ParseXml, then checks the child's end tag, and
 * stops at the first position where none of the names match.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_CLUSTER_CONDITIONALPHYSICAL_CHANNELS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
  public partial class USER_DEFINED_CLUSTER_CONDITIONALPHYSICAL_CHANNELS {
    /// <summary>
    /// Null until the parser meets its first child or a caller assigns a list, so readers must
    /// handle null as well as empty.
    /// </summary>
    protected List<ARIdentifiable> m_Choice;
    /// <summary>
    /// Exposes the backing list itself, not a copy, so changes made through it affect what ToXml
    /// writes.
    /// </summary>
    public List<ARIdentifiable> Choice {
      get {return m_Choice;}
      set {m_Choice = value;}
    } // property CHOICE

    /// <summary>
    /// Public entry point: it writes the element and then one more line break after its closing
    /// tag.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      StartupGuard.Check();
      WriteXmlContent(sbXml, sTag);
      sbXml.Append('\r', '\n');
    } // method ToXml()

    /// <summary>
    /// Writes only this element, with no trailing line break, so the public ToXml or a parent
    /// serializer can decide what follows.
    /// </summary>
    internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
    {
      // Space is reserved up front for the opening tag; for a tag of 17 characters this reserves
      // 22.
      int s = 5 + sTag.Length;
      sbXml.Reserve((uint)s);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');

      // A null list still produces an opening and closing tag with nothing between them.
      if (m_Choice != null) {
        // Each entry is matched against the six concrete types in turn; an entry that is none of
        // them is skipped and writes nothing.
        foreach (ARIdentifiable arIdentifiable in m_Choice) {
          if (arIdentifiable is CAN_PHYSICAL_CHANNEL s1) {
            s1.ToXml(sbXml, "CAN-PHYSICAL-CHANNEL", "CAN-PHYSICAL-CHANNEL");
          }
          if (arIdentifiable is ETHERNET_PHYSICAL_CHANNEL s2) {
            s2.ToXml(sbXml, "ETHERNET-PHYSICAL-CHANNEL", "ETHERNET-PHYSICAL-CHANNEL");
          }
          if (arIdentifiable is FLEXRAY_PHYSICAL_CHANNEL s3) {
            s3.ToXml(sbXml, "FLEXRAY-PHYSICAL-CHANNEL", "FLEXRAY-PHYSICAL-CHANNEL");
          }
          if (arIdentifiable is LIN_PHYSICAL_CHANNEL s4) {
            s4.ToXml(sbXml, "LIN-PHYSICAL-CHANNEL", "LIN-PHYSICAL-CHANNEL");
          }
          if (arIdentifiable is TTCAN_PHYSICAL_CHANNEL s5) {
            s5.ToXml(sbXml, "TTCAN-PHYSICAL-CHANNEL", "TTCAN-PHYSICAL-CHANNEL");
          }
          if (arIdentifiable is USER_DEFINED_PHYSICAL_CHANNEL s6) {
            s6.ToXml(sbXml, "USER-DEFINED-PHYSICAL-CHANNEL", "USER-DEFINED-PHYSICAL-CHANNEL");
          }
        }
      }

      // The closing tag is written after all children, so the output nests every child inside
      // sTag.
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a standalone string whose outer element is expected to be the name passed to the
    /// scanner; the end-tag flag from ParseXml is discarded here.
    /// </summary>
    public static USER_DEFINED_CLUSTER_CONDITIONALPHYSICAL_CHANNELS FromXml(string sXml)
    {
      StartupGuard.Check();
      // The using block disposes the scanner even when ParseXml throws XmlScanException.
      using (XmlScanner scanner = new XmlScanner(sXml, "PHYSICAL-CHANNELS", false)) {
        bool scanEndTag;
        return ParseXml(scanner, out scanEndTag);
      }
    }

    /// <summary>
    /// Expects Position to sit just after the element name of the start tag. It returns a new
    /// instance, and sets bScanEndTag to tell the caller whether an end tag follows.
    /// </summary>
    internal unsafe static USER_DEFINED_CLUSTER_CONDITIONALPHYSICAL_CHANNELS ParseXml(XmlScanner s, out bool bScanEndTag)
    {
      USER_DEFINED_CLUSTER_CONDITIONALPHYSICAL_CHANNELS arXmlBase = new USER_DEFINED_CLUSTER_CONDITIONALPHYSICAL_CHANNELS();
      // Defaults to true for the case where the start tag closes immediately with no attributes.
      bScanEndTag = true;
      // Position counts UTF-16 characters, so it is doubled to get the byte offset into Buffer;
      // this test checks one fixed character code at the current position.
      if (*(ushort*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) == 62) {
        ++s.Position;
      } else {
        // Otherwise attributes are scanned, and the result decides both whether children are read
        // and what the caller is told about the end tag.
        bScanEndTag = s.ScanAttributes();
      }
      // When no end tag is to follow, the child loop is skipped and only trailing whitespace is
      // consumed.
      if (bScanEndTag) {
        // Each pass reads at most one child, and the loop ends on the first pass that matches none
        // of the six names.
        while (true) {
          s.SkipWhitespace();
          // Reset on every pass, so a non-null value after the six attempts means exactly this
          // pass matched a child.
          ARIdentifiable arIdentifiable = null;
          // Depth is raised and the candidate name stored in TagStack before the test, then
          // lowered afterwards whether or not the name matched.
          ++s.Depth;
          s.TagStack[s.Depth] = "CAN-PHYSICAL-CHANNEL";
          // The comparison below reads 21 characters, index 0 plus four at each of five 64-bit
          // reads from offsets 1, 5, 9, 13 and 17. IsNameEnd then looks at index 21, hence 22
          // reserved.
          s.Reserve(22);
          // The 64-bit reads compare four UTF-16 characters each; subtracting the expected value
          // and OR-ing all differences gives zero only if every word matches. IsNameEnd guards
          // against a longer name that shares this prefix.
          if (*(ushort*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) == 60 && *(ushort*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 1UL) * 2L)) == 67 && (*(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 1UL) * 2L)) - 12666708963688515L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 5UL) * 2L)) - 23362805323792464L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 9UL) * 2L)) - 21392377407275081L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 13UL) * 2L)) - 18296182728228909L | *(long*)((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 17UL) * 2L)) - 21392394587865166L) == 0L && s.IsNameEnd(21u)) {
            // Steps past the matched characters so the child parser starts right after the name,
            // as this method itself expects.
            s.Position += 21U;
            if (arIdentifiable != null)
              throw new XmlScanException(Error.ChoiceElementAlreadyLoaded, "CAN-PHYSICAL-CHANNEL", s.Location);
            // The child parser consumes the child's attributes and content and reports whether an
            // end tag still has to be scanned here.
            arIdentifiable = CAN_PHYSICAL_CHANNEL.ParseXml(s, out bool bChildEndTag);
            // When the child reports no end tag, the closing-tag check is skipped and Position is
            // left where the child parser stopped.
            if (bChildEndTag) {
              // The end-tag test reads 22 characters, two from the 32-bit read and four from each
              // 64-bit read at offsets 2 to 18, and index 22 is checked afterwards, hence 23.
              s.Reserve(23);
              // This is the same OR-of-differences test used on the start tag, with the fixed
              // 32-bit value covering the first two characters of the closing tag; any mismatch is
              // reported as a missing end tag for this child.
              if (((long) (ulong) (*(uint*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) - 3080252U) | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 2UL) * 2L)) - 12666708963688515L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 6UL) * 2L)) - 23362805323792464L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 10UL) * 2L)) - 21392377407275081L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 14UL) * 2L)) - 18296182728228909L | *(long*)((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 18UL) * 2L)) - 21392394587865166L) != 0L)
                s.ThrowEndTagExpected("CAN-PHYSICAL-CHANNEL");
              s.Position += 22U;
              // Either steps over a single fixed character or lets the scanner skip ahead to the
              // tag's close.
              if (*(ushort*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) == 62)
                ++s.Position;
              else
                s.SkipToTagClose();
            }
          }
          // Restores Depth before the next alternative, so each attempt pushes at the same level.
          --s.Depth;

          // Every later alternative runs only if no earlier one matched on this pass, so at most
          // one child is read per pass.
          if (arIdentifiable == null) {
            ++s.Depth;
            s.TagStack[s.Depth] = "ETHERNET-PHYSICAL-CHANNEL";
            // Here 26 characters are compared (index 0, 64-bit reads at offsets 1 to 21, and a
            // 16-bit read at 25), and IsNameEnd checks index 26, hence 27.
            s.Reserve(27);
            if (*(ushort*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) == 60 && *(ushort*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 1UL) * 2L)) == 69 && (*(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 1UL) * 2L)) - 19422082636185669L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 5UL) * 2L)) - 23644194401550418L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 9UL) * 2L)) - 25051582170136621L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 13UL) * 2L)) - 18296161253785683L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 17UL) * 2L)) - 20266486088925260L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 21UL) * 2L)) - 19422108405596225L | (long) (uint) (*(ushort*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 25UL) * 2L)) - 76)) == 0L && s.IsNameEnd(26u)) {
              s.Position += 26U;
              if (arIdentifiable != null)
                throw new XmlScanException(Error.ChoiceElementAlreadyLoaded, "ETHERNET-PHYSICAL-CHANNEL", s.Location);
              arIdentifiable = ETHERNET_PHYSICAL_CHANNEL.ParseXml(s, out bool bChildEndTag);
              if (bChildEndTag) {
                // The end tag spans 27 characters up to the 16-bit read at offset 26, and index 27
                // is checked next, hence 28.
                s.Reserve(28);
                if (((long) (ulong) (*(uint*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) - 3080252U) | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 2UL) * 2L)) - 19422082636185669L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 6UL) * 2L)) - 23644194401550418L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 10UL) * 2L)) - 25051582170136621L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 14UL) * 2L)) - 18296161253785683L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 18UL) * 2L)) - 20266486088925260L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 22UL) * 2L)) - 19422108405596225L | (long) (uint) (*(ushort*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 26UL) * 2L)) - 76)) != 0L)
                  s.ThrowEndTagExpected("ETHERNET-PHYSICAL-CHANNEL");
                s.Position += 27U;
                if (*(ushort*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) == 62)
                  ++s.Position;
                else
                  s.SkipToTagClose();
              }
            }
            --s.Depth;
          }

          if (arIdentifiable == null) {
            ++s.Depth;
            s.TagStack[s.Depth] = "FLEXRAY-PHYSICAL-CHANNEL";
            s.Reserve(26);
            if (*(ushort*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) == 60 && *(ushort*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 1UL) * 2L)) == 70 && (*(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 1UL) * 2L)) - 24770094308261958L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 5UL) * 2L)) - 12666756208328786L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 9UL) * 2L)) - 23362805323792464L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 13UL) * 2L)) - 21392377407275081L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 17UL) * 2L)) - 18296182728228909L | *(long*)((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 21UL) * 2L)) - 21392394587865166L) == 0L && s.IsNameEnd(25u)) {
              s.Position += 25U;
              if (arIdentifiable != null)
                throw new XmlScanException(Error.ChoiceElementAlreadyLoaded, "FLEXRAY-PHYSICAL-CHANNEL", s.Location);
              arIdentifiable = FLEXRAY_PHYSICAL_CHANNEL.ParseXml(s, out bool bChildEndTag);
              if (bChildEndTag) {
                s.Reserve(27);
                if (((long) (ulong) (*(uint*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) - 3080252U) | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 2UL) * 2L)) - 24770094308261958L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 6UL) * 2L)) - 12666756208328786L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 10UL) * 2L)) - 23362805323792464L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 14UL) * 2L)) - 21392377407275081L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 18UL) * 2L)) - 18296182728228909L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 22UL) * 2L)) - 21392394587865166L) != 0L)
                  s.ThrowEndTagExpected("FLEXRAY-PHYSICAL-CHANNEL");
                s.Position += 26U;
                if (*(ushort*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) == 62)
                  ++s.Position;
                else
                  s.SkipToTagClose();
              }
            }
            --s.Depth;
          }

          if (arIdentifiable == null) {
            ++s.Depth;
            s.TagStack[s.Depth] = "LIN-PHYSICAL-CHANNEL";
            s.Reserve(22);
            if (*(ushort*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) == 60 && *(ushort*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 1UL) * 2L)) == 76 && (*(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 1UL) * 2L)) - 12666708964212812L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 5UL) * 2L)) - 23362805323792464L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 9UL) * 2L)) - 21392377407275081L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 13UL) * 2L)) - 18296182728228909L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 17UL) * 2L)) - 21392394587865166L) == 0L && s.IsNameEnd(21u)) {
              s.Position += 21U;
              if (arIdentifiable != null)
                throw new XmlScanException(Error.ChoiceElementAlreadyLoaded, "LIN-PHYSICAL-CHANNEL", s.Location);
              arIdentifiable = LIN_PHYSICAL_CHANNEL.ParseXml(s, out bool bChildEndTag);
              if (bChildEndTag) {
                s.Reserve(23);
                if (((long) (ulong) (*(uint*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) - 3080252U) | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 2UL) * 2L)) - 12666708964212812L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 6UL) * 2L)) - 23362805323792464L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 10UL) * 2L)) - 21392377407275081L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 14UL) * 2L)) - 18296182728228909L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 18UL) * 2L)) - 21392394587865166L) != 0L)
                  s.ThrowEndTagExpected("LIN-PHYSICAL-CHANNEL");
                s.Position += 22U;
                if (*(ushort*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) == 62)
                  ++s.Position;
                else
                  s.SkipToTagClose();
              }
            }
            --s.Depth;
          }

          if (arIdentifiable == null) {
            ++s.Depth;
            s.TagStack[s.Depth] = "TTCAN-PHYSICAL-CHANNEL";
            // The trailing 32-bit read at offset 21 covers characters 21 and 22, giving 23
            // compared characters plus index 23 for IsNameEnd, hence 24.
            s.Reserve(24);
            if (*(ushort*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) == 60 && *(ushort*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 1UL) * 2L)) == 84 && (*(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 1UL) * 2L)) - 18296161254506580L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 5UL) * 2L)) - 20266541923500110L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 9UL) * 2L)) - 18859136977666137L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 13UL) * 2L)) - 18859016718123073L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 17UL) * 2L)) - 21955383195140168L | (long) (ulong) (*(uint*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 21UL) * 2L)) - 4980805U)) == 0L && s.IsNameEnd(23u)) {
              s.Position += 23U;
              if (arIdentifiable != null)
                throw new XmlScanException(Error.ChoiceElementAlreadyLoaded, "TTCAN-PHYSICAL-CHANNEL", s.Location);
              arIdentifiable = TTCAN_PHYSICAL_CHANNEL.ParseXml(s, out bool bChildEndTag);
              if (bChildEndTag) {
                s.Reserve(25);
                if (((long) (ulong) (*(uint*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) - 3080252U) | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 2UL) * 2L)) - 18296161254506580L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 6UL) * 2L)) - 20266541923500110L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 10UL) * 2L)) - 18859136977666137L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 14UL) * 2L)) - 18859016718123073L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 18UL) * 2L)) - 21955383195140168L | (long) (ulong) (*(uint*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 22UL) * 2L)) - 4980805U)) != 0L)
                  s.ThrowEndTagExpected("TTCAN-PHYSICAL-CHANNEL");
                s.Position += 24U;
                if (*(ushort*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) == 62)
                  ++s.Position;
                else
                  s.SkipToTagClose();
              }
            }
            --s.Depth;
          }

          if (arIdentifiable == null) {
            ++s.Depth;
            s.TagStack[s.Depth] = "USER-DEFINED-PHYSICAL-CHANNEL";
            // This is the longest name tried: 30 characters compared up to the 16-bit read at
            // offset 29, plus index 30 for IsNameEnd, hence 31.
            s.Reserve(31);
            if (*(ushort*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) == 60 && *(ushort*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 1UL) * 2L)) == 85 && (*(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 1UL) * 2L)) - 23081244448456789L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 5UL) * 2L)) - 19703544726945837L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 9UL) * 2L)) - 19140594774179913L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 13UL) * 2L)) - 25051582170136621L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 17UL) * 2L)) - 18296161253785683L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 21UL) * 2L)) - 20266486088925260L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 25UL) * 2L)) - 19422108405596225L | (long) (uint) (*(ushort*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 29UL) * 2L)) - 76)) == 0L && s.IsNameEnd(30u)) {
              s.Position += 30U;
              if (arIdentifiable != null)
                throw new XmlScanException(Error.ChoiceElementAlreadyLoaded, "USER-DEFINED-PHYSICAL-CHANNEL", s.Location);
              arIdentifiable = USER_DEFINED_PHYSICAL_CHANNEL.ParseXml(s, out bool bChildEndTag);
              if (bChildEndTag) {
                s.Reserve(32);
                if (((long) (ulong) (*(uint*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) - 3080252U) | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 2UL) * 2L)) - 23081244448456789L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 6UL) * 2L)) - 19703544726945837L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 10UL) * 2L)) - 19140594774179913L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 14UL) * 2L)) - 25051582170136621L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 18UL) * 2L)) - 18296161253785683L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 22UL) * 2L)) - 20266486088925260L | *(long*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 26UL) * 2L)) - 19422108405596225L | (long) (uint) (*(ushort*) ((nint) s.Buffer + (nint) ((long)((ulong) s.Position + 30UL) * 2L)) - 76)) != 0L)
                  s.ThrowEndTagExpected("USER-DEFINED-PHYSICAL-CHANNEL");
                s.Position += 31U;
                if (*(ushort*) ((nint) s.Buffer + (nint) ((ulong) s.Position * 2UL)) == 62)
                  ++s.Position;
                else
                  s.SkipToTagClose();
              }
            }
            --s.Depth;
          }

          // When no name matches, Position is left at the unmatched text without consuming it, so
          // the caller can read the outer end tag or report an error from there.
          if (arIdentifiable == null)
            break;
          // The list is created only when a first child is found, so content without a recognized
          // child leaves Choice null.
          if (arXmlBase.m_Choice == null)
            arXmlBase.m_Choice = new List<ARIdentifiable>();
          // Children are kept in document order; any kind may repeat or appear in any order.
          arXmlBase.m_Choice.Add(arIdentifiable);
        }
        // Shrinks the list's capacity to its count once parsing is done, since no more children
        // will be added.
        if (arXmlBase.m_Choice != null)
          arXmlBase.m_Choice.TrimExcess();
        // Both branches leave Position past any whitespace, ready for the caller's end-tag check.
        s.SkipWhitespace();
      } else
        s.SkipWhitespace();
      return arXmlBase;
    }
  } // class USER_DEFINED_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
} // namespace ValreRex.ASLL
