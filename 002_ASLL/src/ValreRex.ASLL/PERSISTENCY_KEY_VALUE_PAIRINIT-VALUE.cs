/*
 * Holds one value specification, chosen among twelve specification types, and converts it to and
 * from XML. Writing opens the given tag, tests the stored object against each of the twelve types,
 * lets each matching object write itself under its own tag name, then closes the tag. Reading
 * works directly on a shared XmlStreamScanner character buffer: after the start tag it tries the
 * twelve candidate children once each in a fixed order, recognizes each by comparing raw
 * characters with its tag name, hands off to that type's FromXmlInternal, and then consumes the
 * child's end tag when the child reports one. The scanner's position, its context stack
 * (m_iContPos, m_asContSequence) and its buffer pointer are shared and changed by every step, so
 * the push, whitespace skip, match, child parse and pop of each candidate must run in the order
 * shown. This element's own closing tag is left to the caller, signalled through the out flag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_PAIRINIT_VALUE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   /// <summary>
   /// The element PERSISTENCY-KEY-VALUE-PAIR::INIT-VALUE, holding one value specification as a choice.
   /// </summary>
   public partial class PERSISTENCY_KEY_VALUE_PAIRINIT_VALUE
   {
      /// <summary>
      /// "tag-name: APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION APPLICATION-RULE-BASED-VALUE-SPECIFICATION
      /// APPLICATION-VALUE-SPECIFICATION ARRAY-VALUE-SPECIFICATION COMPOSITE-RULE-BASED-VALUE-SPECIFICATION
      /// CONSTANT-REFERENCE NOT-AVAILABLE-VALUE-SPECIFICATION NUMERICAL-RULE-BASED-VALUE-SPECIFICATION
      /// NUMERICAL-VALUE-SPECIFICATION RECORD-VALUE-SPECIFICATION REFERENCE-VALUE-SPECIFICATION
      /// TEXT-VALUE-SPECIFICATION"
      /// </summary>
      protected ARObjectBase m_Choice;
      
      /// <summary>
      /// Gets or sets the chosen value specification with no type check. An object of none of the
      /// twelve types handled by ToXmlInternal is accepted here but produces an element with no
      /// child when written, and null gives the same empty element. FromXmlInternal sets the
      /// backing field directly rather than through this property.
      /// </summary>
      public ARObjectBase Choice
      {
         get { return m_Choice; }
         set { m_Choice = value; }
      }
      
      //
      // Write Data/Attributes/Elements as XML to an open stream
      //
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         // Writes the whole element via ToXmlInternal and then appends a CR LF pair, so output
         // from this public entry ends with a line break while nested callers of ToXmlInternal get
         // none from this method.
         ToXmlInternal(sbXml, sTag);
         sbXml.Write('\r', '\n');
      }
      
      /// <summary>
      /// Opens sTag, runs twelve independent type tests on m_Choice with no else between them,
      /// calls ToXml on each match with that type's tag name, and closes with WriteEndTag. The
      /// tests follow the same order as the parser's candidates in FromXmlInternal.
      /// </summary>
      internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
      {
         
         // The indent value is derived from the tag length: for sTag "INIT-VALUE" (10 characters)
         // it is 2 + 10 + 2 + 1 = 15. A null sTag fails here on Length before anything is written.
         sbXml.WriteIndent((uint) (2 + sTag.Length + 2 + 1));
         // The start tag is written in three pieces and followed by CR LF, so the child's output
         // starts on a new line.
         sbXml.Write("<");
         sbXml.Write(sTag);
         sbXml.Write(">\r\n");
         {
            // The as cast yields null for a different type or a null m_Choice, so a block writes
            // only when the stored object is of its type.
            APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION choice = m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
            if (choice != null) {
               // The same tag name string is passed for both string parameters, here and in every
               // later block.
               choice.ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
            }
         }
         {
            APPLICATION_RULE_BASED_VALUE_SPECIFICATION choice = m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION;
            if (choice != null) {
               choice.ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
            }
         }
         {
            APPLICATION_VALUE_SPECIFICATION choice = m_Choice as APPLICATION_VALUE_SPECIFICATION;
            if (choice != null) {
               choice.ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION");
            }
         }
         {
            ARRAY_VALUE_SPECIFICATION choice = m_Choice as ARRAY_VALUE_SPECIFICATION;
            if (choice != null) {
               choice.ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");
            }
         }
         {
            COMPOSITE_RULE_BASED_VALUE_SPECIFICATION choice = m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
            if (choice != null) {
               choice.ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
            }
         }
         {
            CONSTANT_REFERENCE choice = m_Choice as CONSTANT_REFERENCE;
            if (choice != null) {
               choice.ToXml(sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE");
            }
         }
         {
            NOT_AVAILABLE_VALUE_SPECIFICATION choice = m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION;
            if (choice != null) {
               choice.ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION");
            }
         }
         {
            NUMERICAL_RULE_BASED_VALUE_SPECIFICATION choice = m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
            if (choice != null) {
               choice.ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
            }
         }
         {
            NUMERICAL_VALUE_SPECIFICATION choice = m_Choice as NUMERICAL_VALUE_SPECIFICATION;
            if (choice != null) {
               choice.ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION");
            }
         }
         {
            RECORD_VALUE_SPECIFICATION choice = m_Choice as RECORD_VALUE_SPECIFICATION;
            if (choice != null) {
               choice.ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");
            }
         }
         {
            REFERENCE_VALUE_SPECIFICATION choice = m_Choice as REFERENCE_VALUE_SPECIFICATION;
            if (choice != null) {
               choice.ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION");
            }
         }
         {
            // This is the last test; if none of the twelve matched, the element is written as a
            // start tag and an end tag with nothing between them.
            TEXT_VALUE_SPECIFICATION choice = m_Choice as TEXT_VALUE_SPECIFICATION;
            if (choice != null) {
               choice.ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION");
            }
         }
         // Paired with the start tag written above using the same sTag.
         sbXml.WriteEndTag(sTag);
      }
      
      /// <summary>
      /// Parses a standalone string whose root is expected to be INIT-VALUE: a scanner is built
      /// over sXml, FromXmlInternal does the work, and the using block disposes the scanner even
      /// when parsing throws. The end-tag flag is never read afterwards, so this method consumes no
      /// closing tag.
      /// </summary>
      public static PERSISTENCY_KEY_VALUE_PAIRINIT_VALUE FromXml(string sXml)
      {
         using (XmlScanner xml = new XmlScanner(sXml, "INIT-VALUE", false)) {
            bool bScanEndTagDummy;
            return FromXmlInternal(xml, out bScanEndTagDummy);
         }
      }
      
      /// <summary>
      /// Expects the scanner positioned just after the name in this element's start tag, the same
      /// position this method sets up for its children before calling their FromXmlInternal.
      /// Returns a new instance; the out flag tells the caller whether this element's end tag still
      /// has to be consumed.
      /// </summary>
      internal static unsafe PERSISTENCY_KEY_VALUE_PAIRINIT_VALUE FromXmlInternal(XmlScanner xml, out bool bScanEndTag)
      {
         // Created up front so an element with no body, or with no recognized child, still returns
         // an object whose Choice is null.
         PERSISTENCY_KEY_VALUE_PAIRINIT_VALUE _this = new PERSISTENCY_KEY_VALUE_PAIRINIT_VALUE();
         
         
         // Defaults to true, so the common case of a plain '>' right after the name means a body
         // and an end tag follow.
         bScanEndTag = true;
         // wsz is a raw pointer into the scanner's character buffer; indexing it with m_iPos reads
         // the current character.
         char* wsz = xml.m_pChars;
         if (wsz[xml.m_iPos] == '>') // handle common case first
            xml.m_iPos++;
         else
            bScanEndTag = xml.ScanBoundary();
         
         // With no body, only UpdateContScan runs and the returned instance keeps a null Choice.
         if (bScanEndTag)
         {
            // Called once before the candidates are tried and again after the last one has been
            // popped.
            xml.UpdateContScan();
            
            // Element is shared across all twelve candidate blocks and holds whichever child was
            // parsed; each later block's clash check tests whether it is non-null.
            ARObjectBase Element = null;
            // Each candidate pushes its own tag name onto m_asContSequence by incrementing
            // m_iContPos and pops it after its block. The decrement and increment between blocks
            // reuse the same slot, so this level holds one entry throughout.
            xml.m_iContPos++; xml.m_asContSequence[xml.m_iContPos] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
            // The argument is the tag length plus 2, here 41 + 2 = 43; before the end-tag check
            // the same pattern uses plus 3, which is 44.
            xml.SkipWhitespace(43);
            // wsz is reloaded from m_pChars after each scanner call instead of reusing the earlier
            // pointer, so the reads below use the scanner's current buffer.
            wsz = xml.m_pChars;
            // Requires '<' at m_iPos and checks one character at offset 16 first, so most other
            // names fail before the word reads. The ten 64-bit reads each cover four UTF-16
            // characters from offset 1, and a 16-bit read covers the 41st. Each read is XORed with
            // a constant and the results are ORed, giving zero only when every character matches
            // the name in the comment below.
            if (wsz[xml.m_iPos] == '<' && wsz[xml.m_iPos + 16] == 'O'
               && ((*(ulong*) (wsz + xml.m_iPos + 1) ^ 0x4C005000500041UL) | (*(ulong*) (wsz + xml.m_iPos + 5) ^ 0x54004100430049UL)
               | (*(ulong*) (wsz + xml.m_iPos + 9) ^ 0x2D004E004F0049UL) | (*(ulong*) (wsz + xml.m_iPos + 13) ^ 0x4F005300530041UL)
               | (*(ulong*) (wsz + xml.m_iPos + 17) ^ 0x41004D002D0043UL) | (*(ulong*) (wsz + xml.m_iPos + 21) ^ 0x410056002D0050UL)
               | (*(ulong*) (wsz + xml.m_iPos + 25) ^ 0x2D00450055004CUL) | (*(ulong*) (wsz + xml.m_iPos + 29) ^ 0x43004500500053UL)
               | (*(ulong*) (wsz + xml.m_iPos + 33) ^ 0x43004900460049UL) | (*(ulong*) (wsz + xml.m_iPos + 37) ^ 0x4F004900540041UL)
               | (ulong) (*(ushort*) (wsz + xml.m_iPos + 41) ^ 0x4E)) == 0)
            // "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"
            {
               // 42 is the number of characters matched, the '<' plus the 41-character name. If
               // this check fails, nothing in the block moves m_iPos.
               if (xml.ContScanNS(42)) // if ordinal position is correct
               {
                  // Moves past '<' and the 41 name characters, so the child parser starts right
                  // after the name.
                  xml.m_iPos += 42;
                  // This cannot fire in the first block because Element is still null here. In
                  // later blocks the same check rejects a second alternative when an earlier block
                  // has already parsed one.
                  if (Element != null)        // if xml-element is already used
                     throw new XmlScanException(Error.E_XML_NAMESPACE_CLASH, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", xml.m_sXmlError);
                  bool bScanEndTagChild;
                  // The child parser reads on from the current position and reports through
                  // bScanEndTagChild whether its end tag is still to be read here.
                  Element = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.FromXmlInternal(xml, out bScanEndTagChild);
                  // When false, no closing tag is scanned here and the block ends with the child
                  // stored in Element.
                  if (bScanEndTagChild)
                  {
                     // 44 is the name length plus 3, matching a closing form with two characters
                     // before the name and one after it.
                     xml.SkipWhitespace(44);
                     wsz = xml.m_pChars;
                     // The first two characters of the end tag are tested as one 32-bit value,
                     // then the name is compared from offset 2 with the same constants as the
                     // opening check. Any mismatch is reported through SError with the expected
                     // name.
                     if (*(uint*) (wsz + xml.m_iPos) != 0x2F003C ||
                           ((*(ulong*) (wsz + xml.m_iPos + 2) ^ 0x4C005000500041UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 6) ^ 0x54004100430049UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 10) ^ 0x2D004E004F0049UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 14) ^ 0x4F005300530041UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 18) ^ 0x41004D002D0043UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 22) ^ 0x410056002D0050UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 26) ^ 0x2D00450055004CUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 30) ^ 0x43004500500053UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 34) ^ 0x43004900460049UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 38) ^ 0x4F004900540041UL) |
                              (ulong) (*(ushort*) (wsz + xml.m_iPos + 42) ^ 0x4E)) != 0)
                        xml.SError("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                     // 43 = 2 leading characters + 41 name characters. A '>' right there is
                     // consumed directly; otherwise ScanClose handles what comes before it.
                     xml.m_iPos += 43;
                     if (wsz[xml.m_iPos] == '>') // handle common case first
                        xml.m_iPos++;
                     else
                        xml.ScanClose();
                  } // token scan
               } // para end
            }
            // Pops this candidate's name; the next line pushes the following candidate into the
            // same slot.
            xml.m_iContPos--;
            // Candidates are tried once each in this alphabetical order, and names earlier in the
            // list are not tried again at this position after their block.
            xml.m_iContPos++; xml.m_asContSequence[xml.m_iContPos] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
            xml.SkipWhitespace(44);
            wsz = xml.m_pChars;
            // Same scheme for a 42-character name: index 16 must hold 'E', ten 64-bit reads cover
            // 40 characters, and a final 32-bit read at offset 41 covers the last two.
            if (wsz[xml.m_iPos] == '<' && wsz[xml.m_iPos + 16] == 'E'
               && ((*(ulong*) (wsz + xml.m_iPos + 1) ^ 0x4C005000500041UL) | (*(ulong*) (wsz + xml.m_iPos + 5) ^ 0x54004100430049UL)
               | (*(ulong*) (wsz + xml.m_iPos + 9) ^ 0x2D004E004F0049UL) | (*(ulong*) (wsz + xml.m_iPos + 13) ^ 0x45004C00550052UL)
               | (*(ulong*) (wsz + xml.m_iPos + 17) ^ 0x5300410042002DUL) | (*(ulong*) (wsz + xml.m_iPos + 21) ^ 0x56002D00440045UL)
               | (*(ulong*) (wsz + xml.m_iPos + 25) ^ 0x450055004C0041UL) | (*(ulong*) (wsz + xml.m_iPos + 29) ^ 0x4500500053002DUL)
               | (*(ulong*) (wsz + xml.m_iPos + 33) ^ 0x49004600490043UL) | (*(ulong*) (wsz + xml.m_iPos + 37) ^ 0x49005400410043UL)
               | (ulong) (*(uint*) (wsz + xml.m_iPos + 41) ^ 0x4E004FU)) == 0)
            // "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"
            {
               // 43 = '<' + 42 name characters; the end-tag step below skips 44 = 2 + 42.
               if (xml.ContScanNS(43)) // if ordinal position is correct
               {
                  xml.m_iPos += 43;
                  // Rejects this alternative when the first block has already produced an Element.
                  if (Element != null)        // if xml-element is already used
                     throw new XmlScanException(Error.E_XML_NAMESPACE_CLASH, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", xml.m_sXmlError);
                  bool bScanEndTagChild;
                  Element = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.FromXmlInternal(xml, out bScanEndTagChild);
                  if (bScanEndTagChild)
                  {
                     xml.SkipWhitespace(45);
                     wsz = xml.m_pChars;
                     if (*(uint*) (wsz + xml.m_iPos) != 0x2F003C ||
                           ((*(ulong*) (wsz + xml.m_iPos + 2) ^ 0x4C005000500041UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 6) ^ 0x54004100430049UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 10) ^ 0x2D004E004F0049UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 14) ^ 0x45004C00550052UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 18) ^ 0x5300410042002DUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 22) ^ 0x56002D00440045UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 26) ^ 0x450055004C0041UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 30) ^ 0x4500500053002DUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 34) ^ 0x49004600490043UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 38) ^ 0x49005400410043UL) |
                              (ulong) (*(uint*) (wsz + xml.m_iPos + 42) ^ 0x4E004FU)) != 0)
                        xml.SError("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                     // 44 covers the two leading end-tag characters and the 42-character name.
                     xml.m_iPos += 44;
                     // Either branch leaves m_iPos just past the child's closing tag, ready for
                     // the pop and the next candidate's whitespace skip.
                     if (wsz[xml.m_iPos] == '>') // handle common case first
                        xml.m_iPos++;
                     else
                        xml.ScanClose();
                  } // token scan
               } // para end
            }
            xml.m_iContPos--;
            xml.m_iContPos++; xml.m_asContSequence[xml.m_iContPos] = "APPLICATION-VALUE-SPECIFICATION";
            xml.SkipWhitespace(33);
            wsz = xml.m_pChars;
            // 31-character name: seven 64-bit reads cover 28 characters from offset 1, a 32-bit
            // read at offset 29 covers two more, and a 16-bit read at offset 31 covers the last
            // one. The quick test expects 'U' at index 16.
            if (wsz[xml.m_iPos] == '<' && wsz[xml.m_iPos + 16] == 'U'
               && ((*(ulong*) (wsz + xml.m_iPos + 1) ^ 0x4C005000500041UL) | (*(ulong*) (wsz + xml.m_iPos + 5) ^ 0x54004100430049UL)
               | (*(ulong*) (wsz + xml.m_iPos + 9) ^ 0x2D004E004F0049UL) | (*(ulong*) (wsz + xml.m_iPos + 13) ^ 0x55004C00410056UL)
               | (*(ulong*) (wsz + xml.m_iPos + 17) ^ 0x500053002D0045UL) | (*(ulong*) (wsz + xml.m_iPos + 21) ^ 0x46004900430045UL)
               | (*(ulong*) (wsz + xml.m_iPos + 25) ^ 0x54004100430049UL) | (ulong) (*(uint*) (wsz + xml.m_iPos + 29) ^ 0x4F0049U)
               | (ulong) (*(ushort*) (wsz + xml.m_iPos + 31) ^ 0x4E)) == 0)
            // "APPLICATION-VALUE-SPECIFICATION"
            {
               // 32 = 1 + 31, the count shared by ContScanNS and the advance; the end tag needs
               // 33.
               if (xml.ContScanNS(32)) // if ordinal position is correct
               {
                  xml.m_iPos += 32;
                  if (Element != null)        // if xml-element is already used
                     throw new XmlScanException(Error.E_XML_NAMESPACE_CLASH, "APPLICATION-VALUE-SPECIFICATION", xml.m_sXmlError);
                  bool bScanEndTagChild;
                  Element = APPLICATION_VALUE_SPECIFICATION.FromXmlInternal(xml, out bScanEndTagChild);
                  if (bScanEndTagChild)
                  {
                     xml.SkipWhitespace(34);
                     wsz = xml.m_pChars;
                     if (*(uint*) (wsz + xml.m_iPos) != 0x2F003C ||
                           ((*(ulong*) (wsz + xml.m_iPos + 2) ^ 0x4C005000500041UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 6) ^ 0x54004100430049UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 10) ^ 0x2D004E004F0049UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 14) ^ 0x55004C00410056UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 18) ^ 0x500053002D0045UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 22) ^ 0x46004900430045UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 26) ^ 0x54004100430049UL) |
                              (ulong) (*(uint*) (wsz + xml.m_iPos + 30) ^ 0x4F0049U) |
                              (ulong) (*(ushort*) (wsz + xml.m_iPos + 32) ^ 0x4E)) != 0)
                        xml.SError("APPLICATION-VALUE-SPECIFICATION");
                     xml.m_iPos += 33;
                     if (wsz[xml.m_iPos] == '>') // handle common case first
                        xml.m_iPos++;
                     else
                        xml.ScanClose();
                  } // token scan
               } // para end
            }
            xml.m_iContPos--;
            xml.m_iContPos++; xml.m_asContSequence[xml.m_iContPos] = "ARRAY-VALUE-SPECIFICATION";
            xml.SkipWhitespace(27);
            wsz = xml.m_pChars;
            // 25-character name: six 64-bit reads cover 24 characters and a 16-bit read at offset
            // 25 covers the 25th. The quick test expects 'C' at index 16.
            if (wsz[xml.m_iPos] == '<' && wsz[xml.m_iPos + 16] == 'C'
               && ((*(ulong*) (wsz + xml.m_iPos + 1) ^ 0x41005200520041UL) | (*(ulong*) (wsz + xml.m_iPos + 5) ^ 0x410056002D0059UL)
               | (*(ulong*) (wsz + xml.m_iPos + 9) ^ 0x2D00450055004CUL) | (*(ulong*) (wsz + xml.m_iPos + 13) ^ 0x43004500500053UL)
               | (*(ulong*) (wsz + xml.m_iPos + 17) ^ 0x43004900460049UL) | (*(ulong*) (wsz + xml.m_iPos + 21) ^ 0x4F004900540041UL)
               | (ulong) (*(ushort*) (wsz + xml.m_iPos + 25) ^ 0x4E)) == 0)
            // "ARRAY-VALUE-SPECIFICATION"
            {
               // 26 = 1 + 25; SkipWhitespace was given 27 = 25 + 2 for the same name.
               if (xml.ContScanNS(26)) // if ordinal position is correct
               {
                  xml.m_iPos += 26;
                  if (Element != null)        // if xml-element is already used
                     throw new XmlScanException(Error.E_XML_NAMESPACE_CLASH, "ARRAY-VALUE-SPECIFICATION", xml.m_sXmlError);
                  bool bScanEndTagChild;
                  Element = ARRAY_VALUE_SPECIFICATION.FromXmlInternal(xml, out bScanEndTagChild);
                  if (bScanEndTagChild)
                  {
                     xml.SkipWhitespace(28);
                     wsz = xml.m_pChars;
                     if (*(uint*) (wsz + xml.m_iPos) != 0x2F003C ||
                           ((*(ulong*) (wsz + xml.m_iPos + 2) ^ 0x41005200520041UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 6) ^ 0x410056002D0059UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 10) ^ 0x2D00450055004CUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 14) ^ 0x43004500500053UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 18) ^ 0x43004900460049UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 22) ^ 0x4F004900540041UL) |
                              (ulong) (*(ushort*) (wsz + xml.m_iPos + 26) ^ 0x4E)) != 0)
                        xml.SError("ARRAY-VALUE-SPECIFICATION");
                     // 27 = 2 + 25 characters of the closing tag before the '>' check.
                     xml.m_iPos += 27;
                     if (wsz[xml.m_iPos] == '>') // handle common case first
                        xml.m_iPos++;
                     else
                        xml.ScanClose();
                  } // token scan
               } // para end
            }
            xml.m_iContPos--;
            xml.m_iContPos++; xml.m_asContSequence[xml.m_iContPos] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
            xml.SkipWhitespace(42);
            wsz = xml.m_pChars;
            // The 40-character name is compared entirely by ten 64-bit reads, so no trailing
            // 16-bit or 32-bit read is needed. The quick test expects 'B' at index 16.
            if (wsz[xml.m_iPos] == '<' && wsz[xml.m_iPos + 16] == 'B'
               && ((*(ulong*) (wsz + xml.m_iPos + 1) ^ 0x50004D004F0043UL) | (*(ulong*) (wsz + xml.m_iPos + 5) ^ 0x5400490053004FUL)
               | (*(ulong*) (wsz + xml.m_iPos + 9) ^ 0x550052002D0045UL) | (*(ulong*) (wsz + xml.m_iPos + 13) ^ 0x42002D0045004CUL)
               | (*(ulong*) (wsz + xml.m_iPos + 17) ^ 0x44004500530041UL) | (*(ulong*) (wsz + xml.m_iPos + 21) ^ 0x4C00410056002DUL)
               | (*(ulong*) (wsz + xml.m_iPos + 25) ^ 0x53002D00450055UL) | (*(ulong*) (wsz + xml.m_iPos + 29) ^ 0x49004300450050UL)
               | (*(ulong*) (wsz + xml.m_iPos + 33) ^ 0x41004300490046UL) | (*(ulong*) (wsz + xml.m_iPos + 37) ^ 0x4E004F00490054UL)) == 0)
            // "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"
            {
               // 41 = 1 + 40. The closing check reads up to offset 38 + 4 = 42 = 2 + 40.
               if (xml.ContScanNS(41)) // if ordinal position is correct
               {
                  xml.m_iPos += 41;
                  if (Element != null)        // if xml-element is already used
                     throw new XmlScanException(Error.E_XML_NAMESPACE_CLASH, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", xml.m_sXmlError);
                  bool bScanEndTagChild;
                  Element = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.FromXmlInternal(xml, out bScanEndTagChild);
                  if (bScanEndTagChild)
                  {
                     xml.SkipWhitespace(43);
                     wsz = xml.m_pChars;
                     if (*(uint*) (wsz + xml.m_iPos) != 0x2F003C ||
                           ((*(ulong*) (wsz + xml.m_iPos + 2) ^ 0x50004D004F0043UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 6) ^ 0x5400490053004FUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 10) ^ 0x550052002D0045UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 14) ^ 0x42002D0045004CUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 18) ^ 0x44004500530041UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 22) ^ 0x4C00410056002DUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 26) ^ 0x53002D00450055UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 30) ^ 0x49004300450050UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 34) ^ 0x41004300490046UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 38) ^ 0x4E004F00490054UL)) != 0)
                        xml.SError("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                     // 42 = 2 + 40, the full closing tag before its '>'.
                     xml.m_iPos += 42;
                     if (wsz[xml.m_iPos] == '>') // handle common case first
                        xml.m_iPos++;
                     else
                        xml.ScanClose();
                  } // token scan
               } // para end
            }
            xml.m_iContPos--;
            xml.m_iContPos++; xml.m_asContSequence[xml.m_iContPos] = "CONSTANT-REFERENCE";
            xml.SkipWhitespace(20);
            wsz = xml.m_pChars;
            // 18-character name: four 64-bit reads cover 16 characters and a 32-bit read at offset
            // 17 covers the last two. The quick-test character at index 16 also falls inside the
            // fourth 64-bit read.
            if (wsz[xml.m_iPos] == '<' && wsz[xml.m_iPos + 16] == 'N'
               && ((*(ulong*) (wsz + xml.m_iPos + 1) ^ 0x53004E004F0043UL) | (*(ulong*) (wsz + xml.m_iPos + 5) ^ 0x54004E00410054UL)
               | (*(ulong*) (wsz + xml.m_iPos + 9) ^ 0x4600450052002DUL) | (*(ulong*) (wsz + xml.m_iPos + 13) ^ 0x4E004500520045UL)
               | (ulong) (*(uint*) (wsz + xml.m_iPos + 17) ^ 0x450043U)) == 0)
            // "CONSTANT-REFERENCE"
            {
               // 19 = '<' + 18 characters; the end tag spans 20 = 2 + 18.
               if (xml.ContScanNS(19)) // if ordinal position is correct
               {
                  xml.m_iPos += 19;
                  if (Element != null)        // if xml-element is already used
                     throw new XmlScanException(Error.E_XML_NAMESPACE_CLASH, "CONSTANT-REFERENCE", xml.m_sXmlError);
                  bool bScanEndTagChild;
                  Element = CONSTANT_REFERENCE.FromXmlInternal(xml, out bScanEndTagChild);
                  if (bScanEndTagChild)
                  {
                     xml.SkipWhitespace(21);
                     wsz = xml.m_pChars;
                     if (*(uint*) (wsz + xml.m_iPos) != 0x2F003C ||
                           ((*(ulong*) (wsz + xml.m_iPos + 2) ^ 0x53004E004F0043UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 6) ^ 0x54004E00410054UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 10) ^ 0x4600450052002DUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 14) ^ 0x4E004500520045UL) |
                              (ulong) (*(uint*) (wsz + xml.m_iPos + 18) ^ 0x450043U)) != 0)
                        xml.SError("CONSTANT-REFERENCE");
                     xml.m_iPos += 20;
                     if (wsz[xml.m_iPos] == '>') // handle common case first
                        xml.m_iPos++;
                     else
                        xml.ScanClose();
                  } // token scan
               } // para end
            }
            xml.m_iContPos--;
            xml.m_iContPos++; xml.m_asContSequence[xml.m_iContPos] = "NOT-AVAILABLE-VALUE-SPECIFICATION";
            xml.SkipWhitespace(35);
            wsz = xml.m_pChars;
            // 33-character name: eight 64-bit reads cover 32 characters, then a 16-bit read at
            // offset 33 covers the last one. The quick test expects 'A' at index 16.
            if (wsz[xml.m_iPos] == '<' && wsz[xml.m_iPos + 16] == 'A'
               && ((*(ulong*) (wsz + xml.m_iPos + 1) ^ 0x2D0054004F004EUL) | (*(ulong*) (wsz + xml.m_iPos + 5) ^ 0x49004100560041UL)
               | (*(ulong*) (wsz + xml.m_iPos + 9) ^ 0x4C00420041004CUL) | (*(ulong*) (wsz + xml.m_iPos + 13) ^ 0x410056002D0045UL)
               | (*(ulong*) (wsz + xml.m_iPos + 17) ^ 0x2D00450055004CUL) | (*(ulong*) (wsz + xml.m_iPos + 21) ^ 0x43004500500053UL)
               | (*(ulong*) (wsz + xml.m_iPos + 25) ^ 0x43004900460049UL) | (*(ulong*) (wsz + xml.m_iPos + 29) ^ 0x4F004900540041UL)
               | (ulong) (*(ushort*) (wsz + xml.m_iPos + 33) ^ 0x4E)) == 0)
            // "NOT-AVAILABLE-VALUE-SPECIFICATION"
            {
               // 34 = 1 + 33; later the closing tag is skipped with 35.
               if (xml.ContScanNS(34)) // if ordinal position is correct
               {
                  xml.m_iPos += 34;
                  if (Element != null)        // if xml-element is already used
                     throw new XmlScanException(Error.E_XML_NAMESPACE_CLASH, "NOT-AVAILABLE-VALUE-SPECIFICATION", xml.m_sXmlError);
                  bool bScanEndTagChild;
                  Element = NOT_AVAILABLE_VALUE_SPECIFICATION.FromXmlInternal(xml, out bScanEndTagChild);
                  if (bScanEndTagChild)
                  {
                     xml.SkipWhitespace(36);
                     wsz = xml.m_pChars;
                     if (*(uint*) (wsz + xml.m_iPos) != 0x2F003C ||
                           ((*(ulong*) (wsz + xml.m_iPos + 2) ^ 0x2D0054004F004EUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 6) ^ 0x49004100560041UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 10) ^ 0x4C00420041004CUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 14) ^ 0x410056002D0045UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 18) ^ 0x2D00450055004CUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 22) ^ 0x43004500500053UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 26) ^ 0x43004900460049UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 30) ^ 0x4F004900540041UL) |
                              (ulong) (*(ushort*) (wsz + xml.m_iPos + 34) ^ 0x4E)) != 0)
                        xml.SError("NOT-AVAILABLE-VALUE-SPECIFICATION");
                     xml.m_iPos += 35;
                     if (wsz[xml.m_iPos] == '>') // handle common case first
                        xml.m_iPos++;
                     else
                        xml.ScanClose();
                  } // token scan
               } // para end
            }
            xml.m_iContPos--;
            xml.m_iContPos++; xml.m_asContSequence[xml.m_iContPos] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
            xml.SkipWhitespace(42);
            wsz = xml.m_pChars;
            // Same 40-character layout and same quick-test character 'B' as the
            // COMPOSITE-RULE-BASED-VALUE-SPECIFICATION candidate. Only the constants in the first
            // three 64-bit reads differ, so the full comparison, not the quick test, tells the two
            // apart.
            if (wsz[xml.m_iPos] == '<' && wsz[xml.m_iPos + 16] == 'B'
               && ((*(ulong*) (wsz + xml.m_iPos + 1) ^ 0x45004D0055004EUL) | (*(ulong*) (wsz + xml.m_iPos + 5) ^ 0x41004300490052UL)
               | (*(ulong*) (wsz + xml.m_iPos + 9) ^ 0x550052002D004CUL) | (*(ulong*) (wsz + xml.m_iPos + 13) ^ 0x42002D0045004CUL)
               | (*(ulong*) (wsz + xml.m_iPos + 17) ^ 0x44004500530041UL) | (*(ulong*) (wsz + xml.m_iPos + 21) ^ 0x4C00410056002DUL)
               | (*(ulong*) (wsz + xml.m_iPos + 25) ^ 0x53002D00450055UL) | (*(ulong*) (wsz + xml.m_iPos + 29) ^ 0x49004300450050UL)
               | (*(ulong*) (wsz + xml.m_iPos + 33) ^ 0x41004300490046UL) | (*(ulong*) (wsz + xml.m_iPos + 37) ^ 0x4E004F00490054UL)) == 0)
            // "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"
            {
               // 41 = 1 + 40, identical to the composite candidate; an Element already set by that
               // earlier block makes this block throw.
               if (xml.ContScanNS(41)) // if ordinal position is correct
               {
                  xml.m_iPos += 41;
                  if (Element != null)        // if xml-element is already used
                     throw new XmlScanException(Error.E_XML_NAMESPACE_CLASH, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", xml.m_sXmlError);
                  bool bScanEndTagChild;
                  Element = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.FromXmlInternal(xml, out bScanEndTagChild);
                  if (bScanEndTagChild)
                  {
                     xml.SkipWhitespace(43);
                     wsz = xml.m_pChars;
                     if (*(uint*) (wsz + xml.m_iPos) != 0x2F003C ||
                           ((*(ulong*) (wsz + xml.m_iPos + 2) ^ 0x45004D0055004EUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 6) ^ 0x41004300490052UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 10) ^ 0x550052002D004CUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 14) ^ 0x42002D0045004CUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 18) ^ 0x44004500530041UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 22) ^ 0x4C00410056002DUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 26) ^ 0x53002D00450055UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 30) ^ 0x49004300450050UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 34) ^ 0x41004300490046UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 38) ^ 0x4E004F00490054UL)) != 0)
                        xml.SError("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                     // 42 = 2 + 40, as for the composite candidate's end tag.
                     xml.m_iPos += 42;
                     if (wsz[xml.m_iPos] == '>') // handle common case first
                        xml.m_iPos++;
                     else
                        xml.ScanClose();
                  } // token scan
               } // para end
            }
            xml.m_iContPos--;
            xml.m_iContPos++; xml.m_asContSequence[xml.m_iContPos] = "NUMERICAL-VALUE-SPECIFICATION";
            xml.SkipWhitespace(31);
            wsz = xml.m_pChars;
            // 29-character name: seven 64-bit reads cover 28 characters plus a 16-bit read at
            // offset 29. The quick test expects '-' at index 16.
            if (wsz[xml.m_iPos] == '<' && wsz[xml.m_iPos + 16] == '-'
               && ((*(ulong*) (wsz + xml.m_iPos + 1) ^ 0x45004D0055004EUL) | (*(ulong*) (wsz + xml.m_iPos + 5) ^ 0x41004300490052UL)
               | (*(ulong*) (wsz + xml.m_iPos + 9) ^ 0x410056002D004CUL) | (*(ulong*) (wsz + xml.m_iPos + 13) ^ 0x2D00450055004CUL)
               | (*(ulong*) (wsz + xml.m_iPos + 17) ^ 0x43004500500053UL) | (*(ulong*) (wsz + xml.m_iPos + 21) ^ 0x43004900460049UL)
               | (*(ulong*) (wsz + xml.m_iPos + 25) ^ 0x4F004900540041UL) | (ulong) (*(ushort*) (wsz + xml.m_iPos + 29) ^ 0x4E)) == 0)
            // "NUMERICAL-VALUE-SPECIFICATION"
            {
               // 30 = 1 + 29; the closing check and advance use 31.
               if (xml.ContScanNS(30)) // if ordinal position is correct
               {
                  xml.m_iPos += 30;
                  if (Element != null)        // if xml-element is already used
                     throw new XmlScanException(Error.E_XML_NAMESPACE_CLASH, "NUMERICAL-VALUE-SPECIFICATION", xml.m_sXmlError);
                  bool bScanEndTagChild;
                  Element = NUMERICAL_VALUE_SPECIFICATION.FromXmlInternal(xml, out bScanEndTagChild);
                  if (bScanEndTagChild)
                  {
                     xml.SkipWhitespace(32);
                     wsz = xml.m_pChars;
                     if (*(uint*) (wsz + xml.m_iPos) != 0x2F003C ||
                           ((*(ulong*) (wsz + xml.m_iPos + 2) ^ 0x45004D0055004EUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 6) ^ 0x41004300490052UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 10) ^ 0x410056002D004CUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 14) ^ 0x2D00450055004CUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 18) ^ 0x43004500500053UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 22) ^ 0x43004900460049UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 26) ^ 0x4F004900540041UL) |
                              (ulong) (*(ushort*) (wsz + xml.m_iPos + 30) ^ 0x4E)) != 0)
                        xml.SError("NUMERICAL-VALUE-SPECIFICATION");
                     xml.m_iPos += 31;
                     if (wsz[xml.m_iPos] == '>') // handle common case first
                        xml.m_iPos++;
                     else
                        xml.ScanClose();
                  } // token scan
               } // para end
            }
            xml.m_iContPos--;
            xml.m_iContPos++; xml.m_asContSequence[xml.m_iContPos] = "RECORD-VALUE-SPECIFICATION";
            xml.SkipWhitespace(28);
            wsz = xml.m_pChars;
            // 26-character name: six 64-bit reads plus a 32-bit read at offset 25 for the last
            // two. The quick test expects 'E' at index 16.
            if (wsz[xml.m_iPos] == '<' && wsz[xml.m_iPos + 16] == 'E'
               && ((*(ulong*) (wsz + xml.m_iPos + 1) ^ 0x4F004300450052UL) | (*(ulong*) (wsz + xml.m_iPos + 5) ^ 0x56002D00440052UL)
               | (*(ulong*) (wsz + xml.m_iPos + 9) ^ 0x450055004C0041UL) | (*(ulong*) (wsz + xml.m_iPos + 13) ^ 0x4500500053002DUL)
               | (*(ulong*) (wsz + xml.m_iPos + 17) ^ 0x49004600490043UL) | (*(ulong*) (wsz + xml.m_iPos + 21) ^ 0x49005400410043UL)
               | (ulong) (*(uint*) (wsz + xml.m_iPos + 25) ^ 0x4E004FU)) == 0)
            // "RECORD-VALUE-SPECIFICATION"
            {
               // 27 = 1 + 26; the end tag uses 28.
               if (xml.ContScanNS(27)) // if ordinal position is correct
               {
                  xml.m_iPos += 27;
                  if (Element != null)        // if xml-element is already used
                     throw new XmlScanException(Error.E_XML_NAMESPACE_CLASH, "RECORD-VALUE-SPECIFICATION", xml.m_sXmlError);
                  bool bScanEndTagChild;
                  Element = RECORD_VALUE_SPECIFICATION.FromXmlInternal(xml, out bScanEndTagChild);
                  if (bScanEndTagChild)
                  {
                     xml.SkipWhitespace(29);
                     wsz = xml.m_pChars;
                     if (*(uint*) (wsz + xml.m_iPos) != 0x2F003C ||
                           ((*(ulong*) (wsz + xml.m_iPos + 2) ^ 0x4F004300450052UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 6) ^ 0x56002D00440052UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 10) ^ 0x450055004C0041UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 14) ^ 0x4500500053002DUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 18) ^ 0x49004600490043UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 22) ^ 0x49005400410043UL) |
                              (ulong) (*(uint*) (wsz + xml.m_iPos + 26) ^ 0x4E004FU)) != 0)
                        xml.SError("RECORD-VALUE-SPECIFICATION");
                     xml.m_iPos += 28;
                     if (wsz[xml.m_iPos] == '>') // handle common case first
                        xml.m_iPos++;
                     else
                        xml.ScanClose();
                  } // token scan
               } // para end
            }
            xml.m_iContPos--;
            xml.m_iContPos++; xml.m_asContSequence[xml.m_iContPos] = "REFERENCE-VALUE-SPECIFICATION";
            xml.SkipWhitespace(31);
            wsz = xml.m_pChars;
            // Same 29-character layout and quick-test character '-' as the
            // NUMERICAL-VALUE-SPECIFICATION candidate, so only the full comparison tells these two
            // apart.
            if (wsz[xml.m_iPos] == '<' && wsz[xml.m_iPos + 16] == '-'
               && ((*(ulong*) (wsz + xml.m_iPos + 1) ^ 0x45004600450052UL) | (*(ulong*) (wsz + xml.m_iPos + 5) ^ 0x43004E00450052UL)
               | (*(ulong*) (wsz + xml.m_iPos + 9) ^ 0x410056002D0045UL) | (*(ulong*) (wsz + xml.m_iPos + 13) ^ 0x2D00450055004CUL)
               | (*(ulong*) (wsz + xml.m_iPos + 17) ^ 0x43004500500053UL) | (*(ulong*) (wsz + xml.m_iPos + 21) ^ 0x43004900460049UL)
               | (*(ulong*) (wsz + xml.m_iPos + 25) ^ 0x4F004900540041UL) | (ulong) (*(ushort*) (wsz + xml.m_iPos + 29) ^ 0x4E)) == 0)
            // "REFERENCE-VALUE-SPECIFICATION"
            {
               // 30 = 1 + 29, as for the numerical candidate.
               if (xml.ContScanNS(30)) // if ordinal position is correct
               {
                  xml.m_iPos += 30;
                  if (Element != null)        // if xml-element is already used
                     throw new XmlScanException(Error.E_XML_NAMESPACE_CLASH, "REFERENCE-VALUE-SPECIFICATION", xml.m_sXmlError);
                  bool bScanEndTagChild;
                  Element = REFERENCE_VALUE_SPECIFICATION.FromXmlInternal(xml, out bScanEndTagChild);
                  if (bScanEndTagChild)
                  {
                     xml.SkipWhitespace(32);
                     wsz = xml.m_pChars;
                     if (*(uint*) (wsz + xml.m_iPos) != 0x2F003C ||
                           ((*(ulong*) (wsz + xml.m_iPos + 2) ^ 0x45004600450052UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 6) ^ 0x43004E00450052UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 10) ^ 0x410056002D0045UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 14) ^ 0x2D00450055004CUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 18) ^ 0x43004500500053UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 22) ^ 0x43004900460049UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 26) ^ 0x4F004900540041UL) |
                              (ulong) (*(ushort*) (wsz + xml.m_iPos + 30) ^ 0x4E)) != 0)
                        xml.SError("REFERENCE-VALUE-SPECIFICATION");
                     xml.m_iPos += 31;
                     if (wsz[xml.m_iPos] == '>') // handle common case first
                        xml.m_iPos++;
                     else
                        xml.ScanClose();
                  } // token scan
               } // para end
            }
            xml.m_iContPos--;
            xml.m_iContPos++; xml.m_asContSequence[xml.m_iContPos] = "TEXT-VALUE-SPECIFICATION";
            xml.SkipWhitespace(26);
            wsz = xml.m_pChars;
            // The 24-character name is compared by exactly six 64-bit reads. The quick test
            // expects 'I' at index 16.
            if (wsz[xml.m_iPos] == '<' && wsz[xml.m_iPos + 16] == 'I'
               && ((*(ulong*) (wsz + xml.m_iPos + 1) ^ 0x54005800450054UL) | (*(ulong*) (wsz + xml.m_iPos + 5) ^ 0x4C00410056002DUL)
               | (*(ulong*) (wsz + xml.m_iPos + 9) ^ 0x53002D00450055UL) | (*(ulong*) (wsz + xml.m_iPos + 13) ^ 0x49004300450050UL)
               | (*(ulong*) (wsz + xml.m_iPos + 17) ^ 0x41004300490046UL) | (*(ulong*) (wsz + xml.m_iPos + 21) ^ 0x4E004F00490054UL)) == 0)
            // "TEXT-VALUE-SPECIFICATION"
            {
               // 25 = 1 + 24; the end-tag check spans 26.
               if (xml.ContScanNS(25)) // if ordinal position is correct
               {
                  xml.m_iPos += 25;
                  if (Element != null)        // if xml-element is already used
                     throw new XmlScanException(Error.E_XML_NAMESPACE_CLASH, "TEXT-VALUE-SPECIFICATION", xml.m_sXmlError);
                  bool bScanEndTagChild;
                  Element = TEXT_VALUE_SPECIFICATION.FromXmlInternal(xml, out bScanEndTagChild);
                  if (bScanEndTagChild)
                  {
                     xml.SkipWhitespace(27);
                     wsz = xml.m_pChars;
                     if (*(uint*) (wsz + xml.m_iPos) != 0x2F003C ||
                           ((*(ulong*) (wsz + xml.m_iPos + 2) ^ 0x54005800450054UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 6) ^ 0x4C00410056002DUL) |
                              (*(ulong*) (wsz + xml.m_iPos + 10) ^ 0x53002D00450055UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 14) ^ 0x49004300450050UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 18) ^ 0x41004300490046UL) |
                              (*(ulong*) (wsz + xml.m_iPos + 22) ^ 0x4E004F00490054UL)) != 0)
                        xml.SError("TEXT-VALUE-SPECIFICATION");
                     xml.m_iPos += 26;
                     if (wsz[xml.m_iPos] == '>') // handle common case first
                        xml.m_iPos++;
                     else
                        xml.ScanClose();
                  } // token scan
               } // para end
            }
            // Pops the last candidate, leaving m_iContPos where it was before the first push.
            xml.m_iContPos--;
            // Element is null when none of the twelve names matched, for example in an empty body.
            // Apart from the SkipWhitespace calls, nothing here moves past a child whose name
            // matches none of them.
            _this.m_Choice = Element;
            // Runs after the stack entry is popped, mirroring the call made before the first
            // candidate.
            xml.UpdateContScan();
         }
         else
         {
            // Without a body the scanner gets the same UpdateContScan call, so both branches end
            // with it.
            xml.UpdateContScan();
         }
         
         // This element's closing tag is not consumed here. bScanEndTag tells the caller whether
         // one is still pending, the same contract this method relies on from its children.
         return _this;
      }
   }
}
