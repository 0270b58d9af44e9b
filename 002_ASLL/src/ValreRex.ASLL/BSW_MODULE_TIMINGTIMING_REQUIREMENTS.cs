/*
 * Converts a timing-requirements element between XML text and an object whose Choice list holds
 * children of twelve constraint and event-triggering types. Writing goes through ToXml, which
 * calls Xml and then adds a line break. Xml writes the opening tag, then each list entry under its
 * own element name, then the end tag. Reading starts at FromXml(string), which opens a scanner on
 * the text and passes it to the internal FromXml. That method tests the cursor against each of the
 * twelve child tags in a fixed order and hands off to the matching type's FromXml. The scanner's
 * cursor, level and tagStack are shared state that every nested parser moves forward in turn.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_TIMINGTIMING_REQUIREMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class BSW_MODULE_TIMINGTIMING_REQUIREMENTS {
    /// <summary>
    /// Children in document order, each one of the twelve types handled below. It stays null rather
    /// than empty when parsing finds no children.
    /// </summary>
    protected List<ARIdentifiable> m_Choice;
    /// <summary>
    /// The getter returns the stored list itself and the setter stores the given reference, so
    /// edits made through either are seen by the next Xml call.
    /// </summary>
    public List<ARIdentifiable> Choice {
      get { return this.m_Choice; }
      set { this.m_Choice = value; }
    }

    /// <summary>
    /// Public entry point: writes the whole element through Xml and then appends CR LF after its
    /// end tag.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      VIsual.App.License.oop();
      this.Xml(sbXml, sTag);
      sbXml.Add('\r', '\n');
    }
    internal void Xml(XmlStreamWriter sbXml, string sTag) {
      // sTag must not be null, since its Length is read. For sTag "TIMING-REQUIREMENTS" (19
      // characters) this reserves 24. The opening line written next is '<', 19 characters, '>', CR
      // and LF, which is 23 in all.
      sbXml.Reserve((uint) (5 + sTag.Length));
      sbXml.Add('<');
      sbXml.Add(sTag);
      // The opening tag is followed by CR LF, so the first child starts on a new line.
      sbXml.Add('>', '\r', '\n');
      // A null list writes nothing between the tags. This matches what FromXml builds for an
      // element without children.
      if(this.m_Choice != null) {
        // Each entry is tried against all twelve casts in turn. A null entry, or one whose type
        // matches none of them, produces no output. The element name written is fixed for each
        // type.
        foreach(ARIdentifiable elChoice in this.m_Choice) {
          {AGE_CONSTRAINT El = elChoice as AGE_CONSTRAINT; if(El != null) El.ToXml(sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT");}
          {ARBITRARY_EVENT_TRIGGERING El = elChoice as ARBITRARY_EVENT_TRIGGERING; if(El != null) El.ToXml(sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING");}
          {BURST_PATTERN_EVENT_TRIGGERING El = elChoice as BURST_PATTERN_EVENT_TRIGGERING; if(El != null) El.ToXml(sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING");}
          {CONCRETE_PATTERN_EVENT_TRIGGERING El = elChoice as CONCRETE_PATTERN_EVENT_TRIGGERING; if(El != null) El.ToXml(sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING");}
          {EXECUTION_ORDER_CONSTRAINT El = elChoice as EXECUTION_ORDER_CONSTRAINT; if(El != null) El.ToXml(sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT");}
          {EXECUTION_TIME_CONSTRAINT El = elChoice as EXECUTION_TIME_CONSTRAINT; if(El != null) El.ToXml(sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT");}
          {LATENCY_TIMING_CONSTRAINT El = elChoice as LATENCY_TIMING_CONSTRAINT; if(El != null) El.ToXml(sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT");}
          {OFFSET_TIMING_CONSTRAINT El = elChoice as OFFSET_TIMING_CONSTRAINT; if(El != null) El.ToXml(sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT");}
          {PERIODIC_EVENT_TRIGGERING El = elChoice as PERIODIC_EVENT_TRIGGERING; if(El != null) El.ToXml(sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING");}
          {SPORADIC_EVENT_TRIGGERING El = elChoice as SPORADIC_EVENT_TRIGGERING; if(El != null) El.ToXml(sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING");}
          {SYNCHRONIZATION_POINT_CONSTRAINT El = elChoice as SYNCHRONIZATION_POINT_CONSTRAINT; if(El != null) El.ToXml(sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT");}
          {SYNCHRONIZATION_TIMING_CONSTRAINT El = elChoice as SYNCHRONIZATION_TIMING_CONSTRAINT; if(El != null) El.ToXml(sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT");}
        }
      }
      // Closes with the same tag the caller passed, so the opening and end tags agree.
      sbXml.AddEndTag(sTag);
    }

    /// <summary>
    /// Parses a complete XML string whose root is the timing-requirements element and returns the
    /// object built from it.
    /// </summary>
    public static BSW_MODULE_TIMINGTIMING_REQUIREMENTS FromXml(string sXml) {
      VIsual.App.License.oop();
      // The reader is built over the whole string with the root tag name. The using block disposes
      // it whether parsing returns or throws.
      using(XmlStreamReader xsr = new XmlStreamReader(sXml, "TIMING-REQUIREMENTS", false)) {
        bool bScanEndTag;
        // The out flag is discarded here, so this method does no end-tag check for the root.
        BSW_MODULE_TIMINGTIMING_REQUIREMENTS el = FromXml(xsr, out bScanEndTag);
        return el;
      }
    }
    /// <summary>
    /// Expects the cursor on the character right after this element's tag name in its opening tag.
    /// bScanEndTag tells the caller whether an end tag still follows. When it is true, the cursor
    /// is left after whitespace for the caller to check and consume that end tag, the same way this
    /// method does for each child below.
    /// </summary>
    internal static BSW_MODULE_TIMINGTIMING_REQUIREMENTS FromXml(XmlStreamReader xsr, out bool bScanEndTag) {
      // Created before any input is checked, so an element with no content still returns an
      // object.
      BSW_MODULE_TIMINGTIMING_REQUIREMENTS retval = new BSW_MODULE_TIMINGTIMING_REQUIREMENTS();
      // Defaults to true so that the plain '>' case below keeps it.
      bScanEndTag = true;
      unsafe {
        // A '>' directly after the name closes the opening tag, and children may follow. Anything
        // else goes to ReadBeginEndForward; when that returns false the child loop is skipped and
        // Choice stays null.
        if(xsr.charArray[xsr.curChar] == '>') ++xsr.curChar;
        else bScanEndTag = xsr.ReadBeginEndForward();
      }
      if(bScanEndTag) {
        // Each pass reads at most one child. The twelve tests run only until one matches, so
        // children may appear in any order and may repeat.
        for(;;) {
          // Skips whitespace between children so each tag test starts at the next markup
          // character.
          xsr.SkipWhiteSpace();
          // Stays null unless a test matches, and every later test is guarded on that.
          ARIdentifiable elChoice = null;
          // The candidate name is put on tagStack one level deeper before testing, so the child's
          // parser runs with it on top. The level is lowered again after the test, whether it
          // matched or not.
          ++xsr.level;
          xsr.tagStack[xsr.level] = "AGE-CONSTRAINT";
          // The reads below reach 15 characters from the cursor. They are '<' at offset 0, three
          // long reads covering offsets 1 to 12, and a uint read covering offsets 13 and 14.
          xsr.Reserve(16);
          unsafe {
            // Each long read takes four characters and each uint read takes two. Their differences
            // from the constants are ORed together, so the result is zero only when every read
            // equals its constant. The single-character checks at offsets 0 and 2 reject most
            // input before the wide reads are compared. MoveNext must also succeed before the
            // child is parsed.
            if(xsr.charArray[xsr.curChar] == '<' && xsr.charArray[xsr.curChar + 2] == 'G' && (*((long*)&xsr.charArray[xsr.curChar + 1]) - 12666670309376065L | *((long*)&xsr.charArray[xsr.curChar + 5]) - 23362758079610947L | *((long*)&xsr.charArray[xsr.curChar + 9]) - 20547952478126164L | *((uint*)&xsr.charArray[xsr.curChar + 13]) - 5505102u) == 0 && xsr.MoveNext(15)) {
              // Steps past the 15 matched characters, leaving the cursor right after the child's
              // tag name, where a child FromXml expects it.
              xsr.curChar += 15;
              if(elChoice != null) throw new XmlScanException(Error.ChoiceIndexMustBeIdentical, "AGE-CONSTRAINT", xsr.expression);
              bool bChildScanEndTag;
              // The child parser moves the shared cursor through its content and reports whether
              // its end tag still needs to be consumed.
              elChoice = AGE_CONSTRAINT.FromXml(xsr, out bChildScanEndTag);
              if(bChildScanEndTag) {
                // The end-tag test spans 16 characters: a uint at offset 0, longs at offsets 2, 6
                // and 10, and a uint at offset 14.
                xsr.Reserve(17);
                unsafe {
                  // Uses the same constants as the opening test, each shifted one character later,
                  // plus an extra uint at the start. Any difference reports the tag through
                  // EndTagMissing.
                  if((*((uint*)&xsr.charArray[xsr.curChar]) - 3080252u | *((long*)&xsr.charArray[xsr.curChar + 2]) - 12666670309376065L | *((long*)&xsr.charArray[xsr.curChar + 6]) - 23362758079610947L | *((long*)&xsr.charArray[xsr.curChar + 10]) - 20547952478126164L | *((uint*)&xsr.charArray[xsr.curChar + 14]) - 5505102u) != 0) xsr.EndTagMissing("AGE-CONSTRAINT");
                }
                // Moves past the 16 compared characters. A '>' that follows is consumed directly;
                // otherwise ReadToAngleClose moves on from that point.
                xsr.curChar += 16;
                if(((ushort*) xsr.charArray)[xsr.curChar] == '>') ++xsr.curChar;
                else xsr.ReadToAngleClose();

              }
            }

            // Restores the level raised before the first test. Each later alternative repeats the
            // same raise, test and restore sequence.
            --xsr.level;
            // Reached only when the first test found nothing. Every following block has the same
            // guard, so at most one child is read per pass.
            if(elChoice == null) {
              ++xsr.level;
              xsr.tagStack[xsr.level] = "ARBITRARY-EVENT-TRIGGERING";
              // Here five longs and a uint cover offsets 1 to 26. That gives 27 matched characters
              // and a reservation of 28.
              xsr.Reserve(28);
              unsafe {
                if(xsr.charArray[xsr.curChar] == '<' && xsr.charArray[xsr.curChar + 2] == 'R' && (*((long*)&xsr.charArray[xsr.curChar + 1]) - 20547956773093441L | *((long*)&xsr.charArray[xsr.curChar + 5]) - 23081227268522068L | *((long*)&xsr.charArray[xsr.curChar + 9]) - 24207144352809049L | *((long*)&xsr.charArray[xsr.curChar + 13]) - 12666734734344261L | *((long*)&xsr.charArray[xsr.curChar + 17]) - 19985036884443220L | *((long*)&xsr.charArray[xsr.curChar + 21]) - 20548025491718215L | *((uint*)&xsr.charArray[xsr.curChar + 25]) - 4653134u) == 0 && xsr.MoveNext(27)) {
                  xsr.curChar += 27;
                  if(elChoice != null) throw new XmlScanException(Error.ChoiceIndexMustBeIdentical, "ARBITRARY-EVENT-TRIGGERING", xsr.expression);
                  bool bChildScanEndTag;
                  elChoice = ARBITRARY_EVENT_TRIGGERING.FromXml(xsr, out bChildScanEndTag);
                  if(bChildScanEndTag) {
                    xsr.Reserve(29);
                    unsafe {
                      // The end test again spans one character more than the opening test, 28 in
                      // total, which matches the advance below.
                      if((*((uint*)&xsr.charArray[xsr.curChar]) - 3080252u | *((long*)&xsr.charArray[xsr.curChar + 2]) - 20547956773093441L | *((long*)&xsr.charArray[xsr.curChar + 6]) - 23081227268522068L | *((long*)&xsr.charArray[xsr.curChar + 10]) - 24207144352809049L | *((long*)&xsr.charArray[xsr.curChar + 14]) - 12666734734344261L | *((long*)&xsr.charArray[xsr.curChar + 18]) - 19985036884443220L | *((long*)&xsr.charArray[xsr.curChar + 22]) - 20548025491718215L | *((uint*)&xsr.charArray[xsr.curChar + 26]) - 4653134u) != 0) xsr.EndTagMissing("ARBITRARY-EVENT-TRIGGERING");
                    }
                    xsr.curChar += 28;
                    if(((ushort*) xsr.charArray)[xsr.curChar] == '>') ++xsr.curChar;
                    else xsr.ReadToAngleClose();

                  }
                }

                --xsr.level;
              }
            }

            if(elChoice == null) {
              ++xsr.level;
              xsr.tagStack[xsr.level] = "BURST-PATTERN-EVENT-TRIGGERING";
              // Six longs and a uint cover offsets 1 to 30, so 31 characters are matched and 32
              // are reserved.
              xsr.Reserve(32);
              unsafe {
                if(xsr.charArray[xsr.curChar] == '<' && xsr.charArray[xsr.curChar + 2] == 'U' && (*((long*)&xsr.charArray[xsr.curChar + 1]) - 23362775259873346L | *((long*)&xsr.charArray[xsr.curChar + 5]) - 18296217086525524L | *((long*)&xsr.charArray[xsr.curChar + 9]) - 23081244448522324L | *((long*)&xsr.charArray[xsr.curChar + 13]) - 24207144352809038L | *((long*)&xsr.charArray[xsr.curChar + 17]) - 12666734734344261L | *((long*)&xsr.charArray[xsr.curChar + 21]) - 19985036884443220L | *((long*)&xsr.charArray[xsr.curChar + 25]) - 20548025491718215L | *((uint*)&xsr.charArray[xsr.curChar + 29]) - 4653134u) == 0 && xsr.MoveNext(31)) {
                  xsr.curChar += 31;
                  if(elChoice != null) throw new XmlScanException(Error.ChoiceIndexMustBeIdentical, "BURST-PATTERN-EVENT-TRIGGERING", xsr.expression);
                  bool bChildScanEndTag;
                  elChoice = BURST_PATTERN_EVENT_TRIGGERING.FromXml(xsr, out bChildScanEndTag);
                  if(bChildScanEndTag) {
                    xsr.Reserve(33);
                    unsafe {
                      if((*((uint*)&xsr.charArray[xsr.curChar]) - 3080252u | *((long*)&xsr.charArray[xsr.curChar + 2]) - 23362775259873346L | *((long*)&xsr.charArray[xsr.curChar + 6]) - 18296217086525524L | *((long*)&xsr.charArray[xsr.curChar + 10]) - 23081244448522324L | *((long*)&xsr.charArray[xsr.curChar + 14]) - 24207144352809038L | *((long*)&xsr.charArray[xsr.curChar + 18]) - 12666734734344261L | *((long*)&xsr.charArray[xsr.curChar + 22]) - 19985036884443220L | *((long*)&xsr.charArray[xsr.curChar + 26]) - 20548025491718215L | *((uint*)&xsr.charArray[xsr.curChar + 30]) - 4653134u) != 0) xsr.EndTagMissing("BURST-PATTERN-EVENT-TRIGGERING");
                    }
                    // Steps over the 32 characters at offsets 0 to 31 that the end test compared.
                    xsr.curChar += 32;
                    if(((ushort*) xsr.charArray)[xsr.curChar] == '>') ++xsr.curChar;
                    else xsr.ReadToAngleClose();

                  }
                }

                --xsr.level;
              }
            }

            if(elChoice == null) {
              ++xsr.level;
              xsr.tagStack[xsr.level] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
              xsr.Reserve(35);
              unsafe {
                // This name needs eight longs plus a single-character compare at offset 33, so 34
                // characters match. The final compare subtracts a char, and that difference joins
                // the same ORed zero test.
                if(xsr.charArray[xsr.curChar] == '<' && xsr.charArray[xsr.curChar + 2] == 'O' && (*((long*)&xsr.charArray[xsr.curChar + 1]) - 18859158452240451L | *((long*)&xsr.charArray[xsr.curChar + 5]) - 19422134174810194L | *((long*)&xsr.charArray[xsr.curChar + 9]) - 23644177221812269L | *((long*)&xsr.charArray[xsr.curChar + 13]) - 21955400375271508L | *((long*)&xsr.charArray[xsr.curChar + 17]) - 19422142764744749L | *((long*)&xsr.charArray[xsr.curChar + 21]) - 23644091322728526L | *((long*)&xsr.charArray[xsr.curChar + 25]) - 19985028293918802L | *((long*)&xsr.charArray[xsr.curChar + 29]) - 21955361721417797L | xsr.charArray[xsr.curChar + 33] - 'G') == 0 && xsr.MoveNext(34)) {
                  xsr.curChar += 34;
                  if(elChoice != null) throw new XmlScanException(Error.ChoiceIndexMustBeIdentical, "CONCRETE-PATTERN-EVENT-TRIGGERING", xsr.expression);
                  bool bChildScanEndTag;
                  elChoice = CONCRETE_PATTERN_EVENT_TRIGGERING.FromXml(xsr, out bChildScanEndTag);
                  if(bChildScanEndTag) {
                    xsr.Reserve(36);
                    unsafe {
                      // The trailing single character moves to offset 34 here, which gives the
                      // 35-character advance below.
                      if((*((uint*)&xsr.charArray[xsr.curChar]) - 3080252u | *((long*)&xsr.charArray[xsr.curChar + 2]) - 18859158452240451L | *((long*)&xsr.charArray[xsr.curChar + 6]) - 19422134174810194L | *((long*)&xsr.charArray[xsr.curChar + 10]) - 23644177221812269L | *((long*)&xsr.charArray[xsr.curChar + 14]) - 21955400375271508L | *((long*)&xsr.charArray[xsr.curChar + 18]) - 19422142764744749L | *((long*)&xsr.charArray[xsr.curChar + 22]) - 23644091322728526L | *((long*)&xsr.charArray[xsr.curChar + 26]) - 19985028293918802L | *((long*)&xsr.charArray[xsr.curChar + 30]) - 21955361721417797L | xsr.charArray[xsr.curChar + 34] - 'G') != 0) xsr.EndTagMissing("CONCRETE-PATTERN-EVENT-TRIGGERING");
                    }
                    xsr.curChar += 35;
                    if(((ushort*) xsr.charArray)[xsr.curChar] == '>') ++xsr.curChar;
                    else xsr.ReadToAngleClose();

                  }
                }

                --xsr.level;
              }
            }

            if(elChoice == null) {
              ++xsr.level;
              xsr.tagStack[xsr.level] = "EXECUTION-ORDER-CONSTRAINT";
              xsr.Reserve(28);
              unsafe {
                // This test shares its first two long constants with the next alternative. The
                // long at offset 9 is the first to differ, so the order of these two blocks does
                // not change which one matches.
                if(xsr.charArray[xsr.curChar] == '<' && xsr.charArray[xsr.curChar + 2] == 'X' && (*((long*)&xsr.charArray[xsr.curChar + 1]) - 18859119798124613L | *((long*)&xsr.charArray[xsr.curChar + 5]) - 22236836698259541L | *((long*)&xsr.charArray[xsr.curChar + 9]) - 23081287395639374L | *((long*)&xsr.charArray[xsr.curChar + 13]) - 12666726143819844L | *((long*)&xsr.charArray[xsr.curChar + 17]) - 23362758079610947L | *((long*)&xsr.charArray[xsr.curChar + 21]) - 20547952478126164L | *((uint*)&xsr.charArray[xsr.curChar + 25]) - 5505102u) == 0 && xsr.MoveNext(27)) {
                  xsr.curChar += 27;
                  if(elChoice != null) throw new XmlScanException(Error.ChoiceIndexMustBeIdentical, "EXECUTION-ORDER-CONSTRAINT", xsr.expression);
                  bool bChildScanEndTag;
                  elChoice = EXECUTION_ORDER_CONSTRAINT.FromXml(xsr, out bChildScanEndTag);
                  if(bChildScanEndTag) {
                    xsr.Reserve(29);
                    unsafe {
                      if((*((uint*)&xsr.charArray[xsr.curChar]) - 3080252u | *((long*)&xsr.charArray[xsr.curChar + 2]) - 18859119798124613L | *((long*)&xsr.charArray[xsr.curChar + 6]) - 22236836698259541L | *((long*)&xsr.charArray[xsr.curChar + 10]) - 23081287395639374L | *((long*)&xsr.charArray[xsr.curChar + 14]) - 12666726143819844L | *((long*)&xsr.charArray[xsr.curChar + 18]) - 23362758079610947L | *((long*)&xsr.charArray[xsr.curChar + 22]) - 20547952478126164L | *((uint*)&xsr.charArray[xsr.curChar + 26]) - 5505102u) != 0) xsr.EndTagMissing("EXECUTION-ORDER-CONSTRAINT");
                    }
                    xsr.curChar += 28;
                    if(((ushort*) xsr.charArray)[xsr.curChar] == '>') ++xsr.curChar;
                    else xsr.ReadToAngleClose();

                  }
                }

                --xsr.level;
              }
            }

            if(elChoice == null) {
              ++xsr.level;
              xsr.tagStack[xsr.level] = "EXECUTION-TIME-CONSTRAINT";
              xsr.Reserve(27);
              unsafe {
                // The reads end with a long at offset 21 and a character at offset 25, so 26
                // characters match. The end test below compares 27.
                if(xsr.charArray[xsr.curChar] == '<' && xsr.charArray[xsr.curChar + 2] == 'X' && (*((long*)&xsr.charArray[xsr.curChar + 1]) - 18859119798124613L | *((long*)&xsr.charArray[xsr.curChar + 5]) - 22236836698259541L | *((long*)&xsr.charArray[xsr.curChar + 9]) - 20548034080079950L | *((long*)&xsr.charArray[xsr.curChar + 13]) - 18859016717664333L | *((long*)&xsr.charArray[xsr.curChar + 17]) - 23644254531092559L | *((long*)&xsr.charArray[xsr.curChar + 21]) - 21955361720303698L | xsr.charArray[xsr.curChar + 25] - 'T') == 0 && xsr.MoveNext(26)) {
                  xsr.curChar += 26;
                  if(elChoice != null) throw new XmlScanException(Error.ChoiceIndexMustBeIdentical, "EXECUTION-TIME-CONSTRAINT", xsr.expression);
                  bool bChildScanEndTag;
                  elChoice = EXECUTION_TIME_CONSTRAINT.FromXml(xsr, out bChildScanEndTag);
                  if(bChildScanEndTag) {
                    xsr.Reserve(28);
                    unsafe {
                      if((*((uint*)&xsr.charArray[xsr.curChar]) - 3080252u | *((long*)&xsr.charArray[xsr.curChar + 2]) - 18859119798124613L | *((long*)&xsr.charArray[xsr.curChar + 6]) - 22236836698259541L | *((long*)&xsr.charArray[xsr.curChar + 10]) - 20548034080079950L | *((long*)&xsr.charArray[xsr.curChar + 14]) - 18859016717664333L | *((long*)&xsr.charArray[xsr.curChar + 18]) - 23644254531092559L | *((long*)&xsr.charArray[xsr.curChar + 22]) - 21955361720303698L | xsr.charArray[xsr.curChar + 26] - 'T') != 0) xsr.EndTagMissing("EXECUTION-TIME-CONSTRAINT");
                    }
                    xsr.curChar += 27;
                    if(((ushort*) xsr.charArray)[xsr.curChar] == '>') ++xsr.curChar;
                    else xsr.ReadToAngleClose();

                  }
                }

                --xsr.level;
              }
            }

            if(elChoice == null) {
              ++xsr.level;
              xsr.tagStack[xsr.level] = "LATENCY-TIMING-CONSTRAINT";
              xsr.Reserve(27);
              unsafe {
                // This test is the same length as the previous one, 26 characters. Its last two
                // longs and final character equal those of the previous test, so the earlier longs
                // are what tell the two apart.
                if(xsr.charArray[xsr.curChar] == '<' && xsr.charArray[xsr.curChar + 2] == 'A' && (*((long*)&xsr.charArray[xsr.curChar + 1]) - 19422134174548044L | *((long*)&xsr.charArray[xsr.curChar + 5]) - 12666756208459854L | *((long*)&xsr.charArray[xsr.curChar + 9]) - 20548004017143892L | *((long*)&xsr.charArray[xsr.curChar + 13]) - 18859016717795406L | *((long*)&xsr.charArray[xsr.curChar + 17]) - 23644254531092559L | *((long*)&xsr.charArray[xsr.curChar + 21]) - 21955361720303698L | xsr.charArray[xsr.curChar + 25] - 'T') == 0 && xsr.MoveNext(26)) {
                  xsr.curChar += 26;
                  if(elChoice != null) throw new XmlScanException(Error.ChoiceIndexMustBeIdentical, "LATENCY-TIMING-CONSTRAINT", xsr.expression);
                  bool bChildScanEndTag;
                  elChoice = LATENCY_TIMING_CONSTRAINT.FromXml(xsr, out bChildScanEndTag);
                  if(bChildScanEndTag) {
                    xsr.Reserve(28);
                    unsafe {
                      if((*((uint*)&xsr.charArray[xsr.curChar]) - 3080252u | *((long*)&xsr.charArray[xsr.curChar + 2]) - 19422134174548044L | *((long*)&xsr.charArray[xsr.curChar + 6]) - 12666756208459854L | *((long*)&xsr.charArray[xsr.curChar + 10]) - 20548004017143892L | *((long*)&xsr.charArray[xsr.curChar + 14]) - 18859016717795406L | *((long*)&xsr.charArray[xsr.curChar + 18]) - 23644254531092559L | *((long*)&xsr.charArray[xsr.curChar + 22]) - 21955361720303698L | xsr.charArray[xsr.curChar + 26] - 'T') != 0) xsr.EndTagMissing("LATENCY-TIMING-CONSTRAINT");
                    }
                    xsr.curChar += 27;
                    if(((ushort*) xsr.charArray)[xsr.curChar] == '>') ++xsr.curChar;
                    else xsr.ReadToAngleClose();

                  }
                }

                --xsr.level;
              }
            }

            if(elChoice == null) {
              ++xsr.level;
              xsr.tagStack[xsr.level] = "OFFSET-TIMING-CONSTRAINT";
              xsr.Reserve(26);
              unsafe {
                // Six longs cover offsets 1 to 24 exactly, so there is no trailing uint or
                // character compare, and 25 characters match. Its last two longs equal the last
                // two of the SYNCHRONIZATION-POINT test.
                if(xsr.charArray[xsr.curChar] == '<' && xsr.charArray[xsr.curChar + 2] == 'F' && (*((long*)&xsr.charArray[xsr.curChar + 1]) - 23362723719282767L | *((long*)&xsr.charArray[xsr.curChar + 5]) - 23644091322728517L | *((long*)&xsr.charArray[xsr.curChar + 9]) - 21955361721090121L | *((long*)&xsr.charArray[xsr.curChar + 13]) - 22236810925899847L | *((long*)&xsr.charArray[xsr.curChar + 17]) - 23081308872966222L | *((long*)&xsr.charArray[xsr.curChar + 21]) - 23644233055928385L) == 0 && xsr.MoveNext(25)) {
                  xsr.curChar += 25;
                  if(elChoice != null) throw new XmlScanException(Error.ChoiceIndexMustBeIdentical, "OFFSET-TIMING-CONSTRAINT", xsr.expression);
                  bool bChildScanEndTag;
                  elChoice = OFFSET_TIMING_CONSTRAINT.FromXml(xsr, out bChildScanEndTag);
                  if(bChildScanEndTag) {
                    xsr.Reserve(27);
                    unsafe {
                      if((*((uint*)&xsr.charArray[xsr.curChar]) - 3080252u | *((long*)&xsr.charArray[xsr.curChar + 2]) - 23362723719282767L | *((long*)&xsr.charArray[xsr.curChar + 6]) - 23644091322728517L | *((long*)&xsr.charArray[xsr.curChar + 10]) - 21955361721090121L | *((long*)&xsr.charArray[xsr.curChar + 14]) - 22236810925899847L | *((long*)&xsr.charArray[xsr.curChar + 18]) - 23081308872966222L | *((long*)&xsr.charArray[xsr.curChar + 22]) - 23644233055928385L) != 0) xsr.EndTagMissing("OFFSET-TIMING-CONSTRAINT");
                    }
                    // The advance is 26 characters: a uint at offset 0 and six longs from offset 2
                    // to 25.
                    xsr.curChar += 26;
                    if(((ushort*) xsr.charArray)[xsr.curChar] == '>') ++xsr.curChar;
                    else xsr.ReadToAngleClose();

                  }
                }

                --xsr.level;
              }
            }

            if(elChoice == null) {
              ++xsr.level;
              xsr.tagStack[xsr.level] = "PERIODIC-EVENT-TRIGGERING";
              xsr.Reserve(27);
              unsafe {
                // The PERIODIC and SPORADIC tests share every long from offset 9 onward and the
                // final character. Only the longs at offsets 1 and 5 differ between them.
                if(xsr.charArray[xsr.curChar] == '<' && xsr.charArray[xsr.curChar + 2] == 'E' && (*((long*)&xsr.charArray[xsr.curChar + 1]) - 20548025491718224L | *((long*)&xsr.charArray[xsr.curChar + 5]) - 18859136976683087L | *((long*)&xsr.charArray[xsr.curChar + 9]) - 19422142764744749L | *((long*)&xsr.charArray[xsr.curChar + 13]) - 23644091322728526L | *((long*)&xsr.charArray[xsr.curChar + 17]) - 19985028293918802L | *((long*)&xsr.charArray[xsr.curChar + 21]) - 21955361721417797L | xsr.charArray[xsr.curChar + 25] - 'G') == 0 && xsr.MoveNext(26)) {
                  xsr.curChar += 26;
                  if(elChoice != null) throw new XmlScanException(Error.ChoiceIndexMustBeIdentical, "PERIODIC-EVENT-TRIGGERING", xsr.expression);
                  bool bChildScanEndTag;
                  elChoice = PERIODIC_EVENT_TRIGGERING.FromXml(xsr, out bChildScanEndTag);
                  if(bChildScanEndTag) {
                    xsr.Reserve(28);
                    unsafe {
                      if((*((uint*)&xsr.charArray[xsr.curChar]) - 3080252u | *((long*)&xsr.charArray[xsr.curChar + 2]) - 20548025491718224L | *((long*)&xsr.charArray[xsr.curChar + 6]) - 18859136976683087L | *((long*)&xsr.charArray[xsr.curChar + 10]) - 19422142764744749L | *((long*)&xsr.charArray[xsr.curChar + 14]) - 23644091322728526L | *((long*)&xsr.charArray[xsr.curChar + 18]) - 19985028293918802L | *((long*)&xsr.charArray[xsr.curChar + 22]) - 21955361721417797L | xsr.charArray[xsr.curChar + 26] - 'G') != 0) xsr.EndTagMissing("PERIODIC-EVENT-TRIGGERING");
                    }
                    xsr.curChar += 27;
                    if(((ushort*) xsr.charArray)[xsr.curChar] == '>') ++xsr.curChar;
                    else xsr.ReadToAngleClose();

                  }
                }

                --xsr.level;
              }
            }

            if(elChoice == null) {
              ++xsr.level;
              xsr.tagStack[xsr.level] = "SPORADIC-EVENT-TRIGGERING";
              xsr.Reserve(27);
              unsafe {
                // The check at offset 2 differs from the PERIODIC block's, so most non-matching
                // input is rejected before the wide reads.
                if(xsr.charArray[xsr.curChar] == '<' && xsr.charArray[xsr.curChar + 2] == 'P' && (*((long*)&xsr.charArray[xsr.curChar + 1]) - 23081287397933139L | *((long*)&xsr.charArray[xsr.curChar + 5]) - 18859136976683073L | *((long*)&xsr.charArray[xsr.curChar + 9]) - 19422142764744749L | *((long*)&xsr.charArray[xsr.curChar + 13]) - 23644091322728526L | *((long*)&xsr.charArray[xsr.curChar + 17]) - 19985028293918802L | *((long*)&xsr.charArray[xsr.curChar + 21]) - 21955361721417797L | xsr.charArray[xsr.curChar + 25] - 'G') == 0 && xsr.MoveNext(26)) {
                  xsr.curChar += 26;
                  if(elChoice != null) throw new XmlScanException(Error.ChoiceIndexMustBeIdentical, "SPORADIC-EVENT-TRIGGERING", xsr.expression);
                  bool bChildScanEndTag;
                  elChoice = SPORADIC_EVENT_TRIGGERING.FromXml(xsr, out bChildScanEndTag);
                  if(bChildScanEndTag) {
                    xsr.Reserve(28);
                    unsafe {
                      if((*((uint*)&xsr.charArray[xsr.curChar]) - 3080252u | *((long*)&xsr.charArray[xsr.curChar + 2]) - 23081287397933139L | *((long*)&xsr.charArray[xsr.curChar + 6]) - 18859136976683073L | *((long*)&xsr.charArray[xsr.curChar + 10]) - 19422142764744749L | *((long*)&xsr.charArray[xsr.curChar + 14]) - 23644091322728526L | *((long*)&xsr.charArray[xsr.curChar + 18]) - 19985028293918802L | *((long*)&xsr.charArray[xsr.curChar + 22]) - 21955361721417797L | xsr.charArray[xsr.curChar + 26] - 'G') != 0) xsr.EndTagMissing("SPORADIC-EVENT-TRIGGERING");
                    }
                    xsr.curChar += 27;
                    if(((ushort*) xsr.charArray)[xsr.curChar] == '>') ++xsr.curChar;
                    else xsr.ReadToAngleClose();

                  }
                }

                --xsr.level;
              }
            }

            if(elChoice == null) {
              ++xsr.level;
              xsr.tagStack[xsr.level] = "SYNCHRONIZATION-POINT-CONSTRAINT";
              xsr.Reserve(34);
              unsafe {
                // Eight longs cover offsets 1 to 32, so 33 characters match. The first four longs
                // are identical to the next block's, and the two tests differ from offset 17
                // onward.
                if(xsr.charArray[xsr.curChar] == '<' && xsr.charArray[xsr.curChar + 2] == 'Y' && (*((long*)&xsr.charArray[xsr.curChar + 1]) - 18859158452895827L | *((long*)&xsr.charArray[xsr.curChar + 5]) - 21955387491221576L | *((long*)&xsr.charArray[xsr.curChar + 9]) - 23644177222467657L | *((long*)&xsr.charArray[xsr.curChar + 13]) - 12666708964606025L | *((long*)&xsr.charArray[xsr.curChar + 17]) - 21955361721221200L | *((long*)&xsr.charArray[xsr.curChar + 21]) - 22236810925899860L | *((long*)&xsr.charArray[xsr.curChar + 25]) - 23081308872966222L | *((long*)&xsr.charArray[xsr.curChar + 29]) - 23644233055928385L) == 0 && xsr.MoveNext(33)) {
                  xsr.curChar += 33;
                  if(elChoice != null) throw new XmlScanException(Error.ChoiceIndexMustBeIdentical, "SYNCHRONIZATION-POINT-CONSTRAINT", xsr.expression);
                  bool bChildScanEndTag;
                  elChoice = SYNCHRONIZATION_POINT_CONSTRAINT.FromXml(xsr, out bChildScanEndTag);
                  if(bChildScanEndTag) {
                    xsr.Reserve(35);
                    unsafe {
                      if((*((uint*)&xsr.charArray[xsr.curChar]) - 3080252u | *((long*)&xsr.charArray[xsr.curChar + 2]) - 18859158452895827L | *((long*)&xsr.charArray[xsr.curChar + 6]) - 21955387491221576L | *((long*)&xsr.charArray[xsr.curChar + 10]) - 23644177222467657L | *((long*)&xsr.charArray[xsr.curChar + 14]) - 12666708964606025L | *((long*)&xsr.charArray[xsr.curChar + 18]) - 21955361721221200L | *((long*)&xsr.charArray[xsr.curChar + 22]) - 22236810925899860L | *((long*)&xsr.charArray[xsr.curChar + 26]) - 23081308872966222L | *((long*)&xsr.charArray[xsr.curChar + 30]) - 23644233055928385L) != 0) xsr.EndTagMissing("SYNCHRONIZATION-POINT-CONSTRAINT");
                    }
                    xsr.curChar += 34;
                    if(((ushort*) xsr.charArray)[xsr.curChar] == '>') ++xsr.curChar;
                    else xsr.ReadToAngleClose();

                  }
                }

                --xsr.level;
              }
            }

            if(elChoice == null) {
              ++xsr.level;
              xsr.tagStack[xsr.level] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
              xsr.Reserve(35);
              unsafe {
                // One character longer than the previous block: eight longs plus a character at
                // offset 33, 34 in all.
                if(xsr.charArray[xsr.curChar] == '<' && xsr.charArray[xsr.curChar + 2] == 'Y' && (*((long*)&xsr.charArray[xsr.curChar + 1]) - 18859158452895827L | *((long*)&xsr.charArray[xsr.curChar + 5]) - 21955387491221576L | *((long*)&xsr.charArray[xsr.curChar + 9]) - 23644177222467657L | *((long*)&xsr.charArray[xsr.curChar + 13]) - 12666708964606025L | *((long*)&xsr.charArray[xsr.curChar + 17]) - 20548004017143892L | *((long*)&xsr.charArray[xsr.curChar + 21]) - 18859016717795406L | *((long*)&xsr.charArray[xsr.curChar + 25]) - 23644254531092559L | *((long*)&xsr.charArray[xsr.curChar + 29]) - 21955361720303698L | xsr.charArray[xsr.curChar + 33] - 'T') == 0 && xsr.MoveNext(34)) {
                  xsr.curChar += 34;
                  if(elChoice != null) throw new XmlScanException(Error.ChoiceIndexMustBeIdentical, "SYNCHRONIZATION-TIMING-CONSTRAINT", xsr.expression);
                  bool bChildScanEndTag;
                  elChoice = SYNCHRONIZATION_TIMING_CONSTRAINT.FromXml(xsr, out bChildScanEndTag);
                  if(bChildScanEndTag) {
                    xsr.Reserve(36);
                    unsafe {
                      // A mismatch anywhere in the 35 compared characters raises EndTagMissing for
                      // this tag.
                      if((*((uint*)&xsr.charArray[xsr.curChar]) - 3080252u | *((long*)&xsr.charArray[xsr.curChar + 2]) - 18859158452895827L | *((long*)&xsr.charArray[xsr.curChar + 6]) - 21955387491221576L | *((long*)&xsr.charArray[xsr.curChar + 10]) - 23644177222467657L | *((long*)&xsr.charArray[xsr.curChar + 14]) - 12666708964606025L | *((long*)&xsr.charArray[xsr.curChar + 18]) - 20548004017143892L | *((long*)&xsr.charArray[xsr.curChar + 22]) - 18859016717795406L | *((long*)&xsr.charArray[xsr.curChar + 26]) - 23644254531092559L | *((long*)&xsr.charArray[xsr.curChar + 30]) - 21955361720303698L | xsr.charArray[xsr.curChar + 34] - 'T') != 0) xsr.EndTagMissing("SYNCHRONIZATION-TIMING-CONSTRAINT");
                    }
                    xsr.curChar += 35;
                    if(((ushort*) xsr.charArray)[xsr.curChar] == '>') ++xsr.curChar;
                    else xsr.ReadToAngleClose();

                  }
                }

                // Last alternative. After this restore, the level is back to its value at the top
                // of the pass.
                --xsr.level;
              }
            }

          }
          // No alternative matched, so the cursor sits after whitespace on whatever follows the
          // last child. That text is left for the caller.
          if(elChoice == null) break;
          // The list is created only when the first child is found, so an element without children
          // yields a null Choice rather than an empty list.
          if(retval.m_Choice == null) retval.m_Choice = new List<ARIdentifiable>();
          retval.m_Choice.Add(elChoice);
        }
        // Drops spare capacity left by list growth. For example, 5 children added to a list that
        // grew to capacity 8 leave a capacity of 5.
        if(retval.m_Choice != null) retval.m_Choice.TrimExcess();
        // Leaves the cursor on the first non-whitespace character after the children, ready for
        // the caller's end-tag check.
        xsr.SkipWhiteSpace();
      }else xsr.SkipWhiteSpace();
      // Choice is null when no child was read.
      return retval;
    }
	}
}
