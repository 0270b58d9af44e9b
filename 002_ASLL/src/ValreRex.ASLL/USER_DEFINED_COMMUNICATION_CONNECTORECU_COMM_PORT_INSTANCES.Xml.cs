/*
 * Reads and writes an XML element whose content is a sequence of FRAME-PORT, I-PDU-PORT and
 * I-SIGNAL-PORT children, kept in document order in one list of ARIdentifiable. FromXml opens a
 * scanner on the text and hands it to nlt. nlt loops over the child elements, tries the three tag
 * names in a fixed order, and passes each match to that type's own scanning method before
 * consuming its end tag. ToXml goes through nls, which writes the start tag, lets each list item
 * write itself under its tag name, and then closes the element.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES_Xml;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES
    {
      /// <summary>
      /// Holds the parsed ports in document order; the setter stores the given list reference as
      /// is, and null means no children.
      /// </summary>
      protected List<ARIdentifiable> m_Choice;
      public List<ARIdentifiable> Choice
      {
        get { return this.m_Choice; }
        set { this.m_Choice = value; }
      }
      #region constructor/destructor

      #endregion constructor/destructor

      #region public methods
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
        this.nls(sbXml, sTag);
        sbXml.ApplyNewline();
      }
      internal void nls(XmlStreamWriter sbXml, string sTag)
      {
        // Reserves five characters beyond the tag name before the start tag and line break are
        // appended; for ECU-COMM-PORT-INSTANCES that is 23 + 5 = 28.
        uint iSteigung = 5 + (uint) sTag.Length;
        sbXml.EnsureMemory(iSteigung);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>');
        sbXml.Append('\r');
        sbXml.Append('\n');
        // A null list produces an empty element: the start tag, CR LF, then the end tag.
        if (this.m_Choice != null)
        {
          // Each item is tested against the three port types; an item of any other type writes
          // nothing.
          foreach (Object item in this.m_Choice)
          {
            FRAME_PORT framePort = item as FRAME_PORT;
            if (framePort != null) framePort.ToXml(sbXml, "FRAME-PORT", "FRAME-PORT");
            I_PDU_PORT iPduPort = item as I_PDU_PORT;
            if (iPduPort != null) iPduPort.ToXml(sbXml, "I-PDU-PORT", "I-PDU-PORT");
            I_SIGNAL_PORT iSignalPort = item as I_SIGNAL_PORT;
            if (iSignalPort != null) iSignalPort.ToXml(sbXml, "I-SIGNAL-PORT", "I-SIGNAL-PORT");
          }
        }
        sbXml.Append("</");
        sbXml.Append(sTag);
        sbXml.Append('>');
      }
      #endregion public methods

      #region static methods
      /// <summary>
      /// XML-Scanner: Create an object from xml
      /// </summary>
      /// <param name="sXml">xml text</param>
      public static USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES FromXml(string sXml)
      {
        // The scanner is given the expected root name, and the out flag from nlt is discarded.
        using (var s = new XmlScanner(sXml, "ECU-COMM-PORT-INSTANCES", false))
          return USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES.nlt(s, out bool _);
      }
      internal static unsafe USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES nlt(XmlScanner s, out bool bScanEndTag)
      {
        var result = new USER_DEFINED_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES();
        // The flag starts true. If the start tag already ends at '>', it stays true; otherwise the
        // result of RightChevronAndScan decides whether content and an end tag follow.
        bScanEndTag = true;
        // ScanPreamble
        if (s.m_cText[s.m_iPos] == '>')
          s.m_iPos++;
        else
          bScanEndTag = s.RightChevronAndScan();
        // When the flag is false, no child is read and the result keeps a null list.
        if (bScanEndTag)
        {
          // Each pass reads at most one child element; the loop ends at the first position where
          // none of the three tags begins.
          while (true)
          {
            // Comments and processing instructions are skipped before each child.
            s.ScanXmlCommentAndPI();
            ARIdentifiable choice = null;
            s.EnterScope("FRAME-PORT");
            s.EnsureMemory(12);
            // ORing the XORs gives zero only when every compared character matches; index 3 ('A')
            // is tested alone first as a quick reject. The length 11 is '<' plus the ten letters
            // of FRAME-PORT.
            if ((s.m_cText[s.m_iPos] == '<') && (s.m_cText[s.m_iPos + 3] == 'A') && ((s.m_cText[s.m_iPos + 1] ^ 'F') | (s.m_cText[s.m_iPos + 2] ^ 'R') | (s.m_cText[s.m_iPos + 4] ^ 'M') | (s.m_cText[s.m_iPos + 5] ^ 'E') | (s.m_cText[s.m_iPos + 6] ^ '-') | (s.m_cText[s.m_iPos + 7] ^ 'P') | (s.m_cText[s.m_iPos + 8] ^ 'O') | (s.m_cText[s.m_iPos + 9] ^ 'R') | (s.m_cText[s.m_iPos + 10] ^ 'T')) == '\0' && s.LocalNameMatches(11))
            {
              // Moves past "<FRAME-PORT" so gzy starts on the rest of the start tag.
              s.m_iPos += 11;
              if (choice != null) throw new XmlScanException(Error.ElementAlreadySet, "FRAME-PORT", s.m_sXml);
              // Like nlt, gzy reports through its out flag whether content and an end tag follow.
              choice = FRAME_PORT.gzy(s, out bool bScanEndTag2);
              if (bScanEndTag2)
              {
                s.EnsureMemory(13);
                // Compares the 12 characters of "</FRAME-PORT". On a mismatch, DoUnknownContents
                // is called with the name, and the 12 characters are still skipped afterwards.
                if (((s.m_cText[s.m_iPos] ^ '<') | (s.m_cText[s.m_iPos + 1] ^ '/') | (s.m_cText[s.m_iPos + 2] ^ 'F') | (s.m_cText[s.m_iPos + 3] ^ 'R') | (s.m_cText[s.m_iPos + 4] ^ 'A') | (s.m_cText[s.m_iPos + 5] ^ 'M') | (s.m_cText[s.m_iPos + 6] ^ 'E') | (s.m_cText[s.m_iPos + 7] ^ '-') | (s.m_cText[s.m_iPos + 8] ^ 'P') | (s.m_cText[s.m_iPos + 9] ^ 'O') | (s.m_cText[s.m_iPos + 10] ^ 'R') | (s.m_cText[s.m_iPos + 11] ^ 'T')) != '\0')
                  s.DoUnknownContents("FRAME-PORT");
                // After the name, either a direct '>' or ScanEndTag finishes the end tag.
                s.m_iPos += 12;
                // get EndTag
                if (s.m_cText[s.m_iPos] == '>')
                  s.m_iPos++;
                else
                  s.ScanEndTag();
              }
            }
            // EnterScope and ExitScope are paired around each attempt, whether it matched or not.
            s.ExitScope();
            // END OF MEMBER 'FRAME-PORT'
            if (choice == null)
            {
              // Tried only when FRAME-PORT did not match, so the three names are checked in a
              // fixed order.
              s.EnterScope("I-PDU-PORT");
              s.EnsureMemory(12);
              // The quick reject here is 'P' at index 3; "<I-PDU-PORT" is 11 characters.
              if ((s.m_cText[s.m_iPos] == '<') && (s.m_cText[s.m_iPos + 3] == 'P') && ((s.m_cText[s.m_iPos + 1] ^ 'I') | (s.m_cText[s.m_iPos + 2] ^ '-') | (s.m_cText[s.m_iPos + 4] ^ 'D') | (s.m_cText[s.m_iPos + 5] ^ 'U') | (s.m_cText[s.m_iPos + 6] ^ '-') | (s.m_cText[s.m_iPos + 7] ^ 'P') | (s.m_cText[s.m_iPos + 8] ^ 'O') | (s.m_cText[s.m_iPos + 9] ^ 'R') | (s.m_cText[s.m_iPos + 10] ^ 'T')) == '\0' && s.LocalNameMatches(11))
              {
                s.m_iPos += 11;
                if (choice != null) throw new XmlScanException(Error.ElementAlreadySet, "I-PDU-PORT", s.m_sXml);
                choice = I_PDU_PORT.hiz(s, out bool bScanEndTag2);
                if (bScanEndTag2)
                {
                  s.EnsureMemory(13);
                  // Checks the 12 characters of "</I-PDU-PORT" before the end tag is finished.
                  if (((s.m_cText[s.m_iPos] ^ '<') | (s.m_cText[s.m_iPos + 1] ^ '/') | (s.m_cText[s.m_iPos + 2] ^ 'I') | (s.m_cText[s.m_iPos + 3] ^ '-') | (s.m_cText[s.m_iPos + 4] ^ 'P') | (s.m_cText[s.m_iPos + 5] ^ 'D') | (s.m_cText[s.m_iPos + 6] ^ 'U') | (s.m_cText[s.m_iPos + 7] ^ '-') | (s.m_cText[s.m_iPos + 8] ^ 'P') | (s.m_cText[s.m_iPos + 9] ^ 'O') | (s.m_cText[s.m_iPos + 10] ^ 'R') | (s.m_cText[s.m_iPos + 11] ^ 'T')) != '\0')
                    s.DoUnknownContents("I-PDU-PORT");
                  s.m_iPos += 12;
                  // get EndTag
                  if (s.m_cText[s.m_iPos] == '>')
                    s.m_iPos++;
                  else
                    s.ScanEndTag();
                }
              }
              s.ExitScope();
            }
            // END OF MEMBER 'I-PDU-PORT'
            if (choice == null)
            {
              s.EnterScope("I-SIGNAL-PORT");
              s.EnsureMemory(15);
              // The quick reject here is 'S' at index 3; "<I-SIGNAL-PORT" is 14 characters.
              if ((s.m_cText[s.m_iPos] == '<') && (s.m_cText[s.m_iPos + 3] == 'S') && ((s.m_cText[s.m_iPos + 1] ^ 'I') | (s.m_cText[s.m_iPos + 2] ^ '-') | (s.m_cText[s.m_iPos + 4] ^ 'I') | (s.m_cText[s.m_iPos + 5] ^ 'G') | (s.m_cText[s.m_iPos + 6] ^ 'N') | (s.m_cText[s.m_iPos + 7] ^ 'A') | (s.m_cText[s.m_iPos + 8] ^ 'L') | (s.m_cText[s.m_iPos + 9] ^ '-') | (s.m_cText[s.m_iPos + 10] ^ 'P') | (s.m_cText[s.m_iPos + 11] ^ 'O') | (s.m_cText[s.m_iPos + 12] ^ 'R') | (s.m_cText[s.m_iPos + 13] ^ 'T')) == '\0' && s.LocalNameMatches(14))
              {
                s.m_iPos += 14;
                if (choice != null) throw new XmlScanException(Error.ElementAlreadySet, "I-SIGNAL-PORT", s.m_sXml);
                choice = I_SIGNAL_PORT.hlk(s, out bool bScanEndTag2);
                if (bScanEndTag2)
                {
                  s.EnsureMemory(16);
                  // Checks the 15 characters of "</I-SIGNAL-PORT" before the end tag is finished.
                  if (((s.m_cText[s.m_iPos] ^ '<') | (s.m_cText[s.m_iPos + 1] ^ '/') | (s.m_cText[s.m_iPos + 2] ^ 'I') | (s.m_cText[s.m_iPos + 3] ^ '-') | (s.m_cText[s.m_iPos + 4] ^ 'S') | (s.m_cText[s.m_iPos + 5] ^ 'I') | (s.m_cText[s.m_iPos + 6] ^ 'G') | (s.m_cText[s.m_iPos + 7] ^ 'N') | (s.m_cText[s.m_iPos + 8] ^ 'A') | (s.m_cText[s.m_iPos + 9] ^ 'L') | (s.m_cText[s.m_iPos + 10] ^ '-') | (s.m_cText[s.m_iPos + 11] ^ 'P') | (s.m_cText[s.m_iPos + 12] ^ 'O') | (s.m_cText[s.m_iPos + 13] ^ 'R') | (s.m_cText[s.m_iPos + 14] ^ 'T')) != '\0')
                    s.DoUnknownContents("I-SIGNAL-PORT");
                  s.m_iPos += 15;
                  // get EndTag
                  if (s.m_cText[s.m_iPos] == '>')
                    s.m_iPos++;
                  else
                    s.ScanEndTag();
                }
              }
              s.ExitScope();
            }
            // END OF MEMBER 'I-SIGNAL-PORT'
            if (choice == null) break;
            // The list is created on the first match, so an element with no ports yields null
            // rather than an empty list.
            if (result.m_Choice == null) result.m_Choice = new List<ARIdentifiable>();
            result.m_Choice.Add(choice);
          }
          // Drops spare capacity left from growing the list one item at a time.
          if (result.m_Choice != null) result.m_Choice.TrimExcess();
          // ScanPostamble
          s.ScanXmlCommentAndPI();
        }
        else
          // ScanPostamble
          s.ScanXmlCommentAndPI();
        return result;
      }
      #endregion static methods
    }
}
