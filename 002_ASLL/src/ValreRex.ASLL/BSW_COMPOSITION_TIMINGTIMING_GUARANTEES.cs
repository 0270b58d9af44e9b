/*
 * Writes and reads an XML element whose content is an ordered run of child elements, each of one
 * of twelve timing-constraint or event-triggering types, all kept in one Choice list. Writing
 * walks the list, tests each item against the twelve types and hands it to that type's own ToXml
 * with a fixed tag name. Reading is an unrolled scanner loop: on each pass it tests the current
 * position against the twelve opening tags in a fixed order, delegates to the first type that
 * matches, and appends the result. FromXml wraps a string in an XmlStreamScanner and calls
 * ReadXml. ReadXml expects the scanner just past this element's own tag name, and leaves it at the
 * first content that opens none of the twelve tags. List order is document order in both
 * directions.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_COMPOSITION_TIMINGTIMING_GUARANTEES;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
/// <summary>
/// A new instance has a null Choice. WriteXml turns that into an element with no children, and
/// ReadXml leaves it null when no child is found.
/// </summary>
public class BSW_COMPOSITION_TIMINGTIMING_GUARANTEES {
  // Choice
  protected System.Collections.Generic.List<ARIdentifiable> m_Choice;
  
  /// <summary>
  /// The getter and setter hand the list through directly, so a caller's changes to it are seen by
  /// the next WriteXml. Null is accepted and writes an empty element.
  /// </summary>
  public System.Collections.Generic.List<ARIdentifiable> Choice {
    get { return m_Choice; }
    set { m_Choice = value; }
    }

  /// <summary>
  /// Writes the element with sTag as both the opening and the closing tag name, then a line break.
  /// </summary>
  public void ToXml(XmlStreamWriter sbXml, string sTag) {
    d.h.oop.net();
    WriteXml(sbXml, sTag);

    // Only ToXml appends this CRLF; the WriteXml path, which enclosing elements call, does not
    // write it directly.
    sbXml.Write('\r', '\n');
    }


  /// <summary>
  /// Writes the opening tag and a CRLF, then every child in list order, then closes the element
  /// through End with the same tag.
  /// </summary>
  internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
    // The reserve is the tag length plus five. For a 17-character tag such as "TIMING-GUARANTEES"
    // it asks for 22, enough for '<', the name, '>' and CR LF.
    var nTagLength = 5 + sTag.Length;

    sbXml.EnsureCapacity((uint) nTagLength);
    sbXml.Write('<');
    sbXml.Write(sTag);
    // The opening tag carries no attributes, and the children start on the next line.
    sbXml.Write('>', '\r', '\n');

    // A null list and an empty list give the same output: the opening tag, a line break, and then
    // End.
    if (m_Choice != null) {
      // Each item is checked against all twelve types in turn with 'as'. An item of none of them
      // writes nothing and is dropped from the output without an error.
      foreach (var obj in m_Choice) {
        AGE_CONSTRAINT AGE__CONSTRAINT;
        // The tag name written comes from this method, not from the object, and is passed in both
        // name arguments of the child's ToXml.
        if ((AGE__CONSTRAINT = obj as AGE_CONSTRAINT) != null)
          AGE__CONSTRAINT.ToXml(sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT");
        ARBITRARY_EVENT_TRIGGERING ARBITRARY__EVENT__TRIGGERING;
        if ((ARBITRARY__EVENT__TRIGGERING = obj as ARBITRARY_EVENT_TRIGGERING) != null)
          ARBITRARY__EVENT__TRIGGERING.ToXml(sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING");
        // Each pair of lines repeats the same pattern for one type: a cast with 'as', then a write
        // only when the cast is non-null.
        BURST_PATTERN_EVENT_TRIGGERING BURST__PATTERN__EVENT__TRIGGERING;
        if ((BURST__PATTERN__EVENT__TRIGGERING = obj as BURST_PATTERN_EVENT_TRIGGERING) != null)
          BURST__PATTERN__EVENT__TRIGGERING.ToXml(sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING");
        CONCRETE_PATTERN_EVENT_TRIGGERING CONCRETE__PATTERN__EVENT__TRIGGERING;
        if ((CONCRETE__PATTERN__EVENT__TRIGGERING = obj as CONCRETE_PATTERN_EVENT_TRIGGERING) != null)
          CONCRETE__PATTERN__EVENT__TRIGGERING.ToXml(sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING");
        EXECUTION_ORDER_CONSTRAINT EXECUTION__ORDER__CONSTRAINT;
        if ((EXECUTION__ORDER__CONSTRAINT = obj as EXECUTION_ORDER_CONSTRAINT) != null)
          EXECUTION__ORDER__CONSTRAINT.ToXml(sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT");
        EXECUTION_TIME_CONSTRAINT EXECUTION__TIME__CONSTRAINT;
        if ((EXECUTION__TIME__CONSTRAINT = obj as EXECUTION_TIME_CONSTRAINT) != null)
          EXECUTION__TIME__CONSTRAINT.ToXml(sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT");
        LATENCY_TIMING_CONSTRAINT LATENCY__TIMING__CONSTRAINT;
        if ((LATENCY__TIMING__CONSTRAINT = obj as LATENCY_TIMING_CONSTRAINT) != null)
          LATENCY__TIMING__CONSTRAINT.ToXml(sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT");
        OFFSET_TIMING_CONSTRAINT OFFSET__TIMING__CONSTRAINT;
        if ((OFFSET__TIMING__CONSTRAINT = obj as OFFSET_TIMING_CONSTRAINT) != null)
          OFFSET__TIMING__CONSTRAINT.ToXml(sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT");
        PERIODIC_EVENT_TRIGGERING PERIODIC__EVENT__TRIGGERING;
        if ((PERIODIC__EVENT__TRIGGERING = obj as PERIODIC_EVENT_TRIGGERING) != null)
          PERIODIC__EVENT__TRIGGERING.ToXml(sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING");
        SPORADIC_EVENT_TRIGGERING SPORADIC__EVENT__TRIGGERING;
        if ((SPORADIC__EVENT__TRIGGERING = obj as SPORADIC_EVENT_TRIGGERING) != null)
          SPORADIC__EVENT__TRIGGERING.ToXml(sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING");
        // The two SYNCHRONIZATION types are tested separately, and their tags differ only after
        // the shared prefix.
        SYNCHRONIZATION_POINT_CONSTRAINT SYNCHRONIZATION__POINT__CONSTRAINT;
        if ((SYNCHRONIZATION__POINT__CONSTRAINT = obj as SYNCHRONIZATION_POINT_CONSTRAINT) != null)
          SYNCHRONIZATION__POINT__CONSTRAINT.ToXml(sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT");
        SYNCHRONIZATION_TIMING_CONSTRAINT SYNCHRONIZATION__TIMING__CONSTRAINT;
        if ((SYNCHRONIZATION__TIMING__CONSTRAINT = obj as SYNCHRONIZATION_TIMING_CONSTRAINT) != null)
          SYNCHRONIZATION__TIMING__CONSTRAINT.ToXml(sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT");
    }
    }

    // Closes the element opened above with the same sTag.
    sbXml.End(sTag);
    }
  

  /// <summary>
  /// Parses a whole string in one call. The scanner is created with "TIMING-GUARANTEES" as its
  /// element name, and the end-tag flag from ReadXml is discarded here.
  /// </summary>
  public static unsafe BSW_COMPOSITION_TIMINGTIMING_GUARANTEES FromXml(string sXml) {
    d.h.oop.net();

    // The using block disposes the scanner once ReadXml returns or throws.
    using (var s = new XmlScanner(sXml, "TIMING-GUARANTEES", false))
      return ReadXml(s, out _);
  }

  /// <summary>
  /// Precondition: the scanner stands right after this element's name inside its opening tag.
  /// Returns a new instance. bScanEndTag tells the caller whether it must still read a matching
  /// closing tag, the same contract this method applies to each child below.
  /// </summary>
  internal static unsafe BSW_COMPOSITION_TIMINGTIMING_GUARANTEES ReadXml(XmlScanner s, out bool bScanEndTag) {
    // Starts with a null Choice, which stays null unless at least one child is read.
    var v = new BSW_COMPOSITION_TIMINGTIMING_GUARANTEES();

    bScanEndTag = true;
    // If '>' follows at once, it is stepped over. Otherwise DiscardToEndOf skips the rest of the
    // tag, such as attributes, and its result decides whether content is read.
    if (((ushort*) s.m_pszXml)[s.m_nXml] == '>') s.m_nXml++;
    else bScanEndTag = s.DiscardToEndOf('>');

    // When the flag is false, no children are parsed. Only whitespace is skipped and the instance
    // is returned with a null Choice.
    if (bScanEndTag) {
      // Each pass reads at most one child. The loop ends on the first pass where none of the
      // twelve candidates matches.
      for (;;) {
      // Skips whitespace between children so each candidate test starts at a '<'.
      s.SkipWhite();

      // t holds the child parsed in this pass. Every later candidate is tried only while t is
      // still null, so the first match wins.
      object t = null;

// The candidate's name is pushed onto the scanner path before the test, so the child's ReadXml and
// any error location see it. It is popped again whether or not the test matched.
s.m_Path[++s.m_nPath] = "AGE-CONSTRAINT";
// Makes 16 characters readable: '<', the 14-character name, and one more for IsTagEnd to inspect.
s.EnsureContent(16);
// The second character at +2 is a quick reject. The name is then read four characters at a time as
// 64-bit words, plus a shorter tail, and each word is XORed with a constant. The results are ORed,
// so the expression is zero only when every block matches. IsTagEnd(15) then checks that the name
// stops there, so a longer tag sharing these characters is not taken.
if (((ushort*) s.m_pszXml)[s.m_nXml] == '<'
 && ((ushort*) s.m_pszXml)[s.m_nXml + 2L] == 'G'
 && (*(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 1) ^ 12666670309376065L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 5) ^ 23362758079610947L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 9) ^ 20547952478126164L
   | *(uint*) (((ushort*) s.m_pszXml) + s.m_nXml + 13) ^ 5505102u) == 0 && s.IsTagEnd(15)) {
  // Steps over '<' and the 14 name characters, leaving the scanner where the child's ReadXml
  // expects it.
  s.m_nXml += 15;
          if (t != null) throw new XmlScanException(Error.Required, "AGE-CONSTRAINT", s.Loc);
          // The child reads the rest of its own tag and its content. bEndTag reports whether a
          // closing tag must follow.
          t = AGE_CONSTRAINT.ReadXml(s, out bool bEndTag);

      // The closing tag is checked only when the child reported that one follows.
      if (bEndTag) {
      // Makes 17 characters readable: two leading characters, the 14-character name, and one more.
      s.EnsureContent(17);
      // Reuses the name constants shifted one position right, after a 32-bit word covering the
      // first two characters. A nonzero result passes the expected name to ExpectEnd.
      if ((*(uint*) (((ushort*) s.m_pszXml) + s.m_nXml) ^ 3080252L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 2) ^ 12666670309376065L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 6) ^ 23362758079610947L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 10) ^ 20547952478126164L
        | *(uint*) (((ushort*) s.m_pszXml) + s.m_nXml + 14) ^ 5505102u) != 0)
        s.ExpectEnd("AGE-CONSTRAINT");

      // Steps over 2 + 14 = 16 characters. Starting at position 100, the scanner ends at 116, on
      // the '>' of a tightly written closing tag.
      s.m_nXml += 16;
      // A '>' right after the name is stepped over. Otherwise everything up to the next '>' is
      // discarded, so whitespace before it is tolerated.
      if (((ushort*) s.m_pszXml)[s.m_nXml] == '>') s.m_nXml++;
      else s.DiscardToEndOf('>');
      }
      }

      // Pops the path entry pushed for this candidate.
      s.m_nPath--;
      
// The next candidate is tried only if AGE-CONSTRAINT did not match.
if (t == null) {
      s.m_Path[++s.m_nPath] = "ARBITRARY-EVENT-TRIGGERING";
      // The name has 26 characters, so 28 are ensured: '<', the name, and one for IsTagEnd.
      s.EnsureContent(28);
// The 26-character name fills six 4-character blocks and a 2-character tail at offset 25, and the
// name must end at 27.
if (((ushort*) s.m_pszXml)[s.m_nXml] == '<'
 && ((ushort*) s.m_pszXml)[s.m_nXml + 2L] == 'R'
 && (*(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 1) ^ 20547956773093441L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 5) ^ 23081227268522068L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 9) ^ 24207144352809049L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 13) ^ 12666734734344261L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 17) ^ 19985036884443220L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 21) ^ 20548025491718215L
   | *(uint*) (((ushort*) s.m_pszXml) + s.m_nXml + 25) ^ 4653134u) == 0 && s.IsTagEnd(27)) {
  // Steps over '<' plus 26 name characters.
  s.m_nXml += 27;
          if (t != null) throw new XmlScanException(Error.Required, "ARBITRARY-EVENT-TRIGGERING", s.Loc);
          // Same delegation as for AGE-CONSTRAINT; the child's ReadXml continues from inside its
          // opening tag.
          t = ARBITRARY_EVENT_TRIGGERING.ReadXml(s, out bool bEndTag);

      if (bEndTag) {
      // Makes 29 characters readable: two leading characters, the 26-character name, and one more.
      s.EnsureContent(29);
      if ((*(uint*) (((ushort*) s.m_pszXml) + s.m_nXml) ^ 3080252L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 2) ^ 20547956773093441L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 6) ^ 23081227268522068L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 10) ^ 24207144352809049L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 14) ^ 12666734734344261L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 18) ^ 19985036884443220L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 22) ^ 20548025491718215L
        | *(uint*) (((ushort*) s.m_pszXml) + s.m_nXml + 26) ^ 4653134u) != 0)
        s.ExpectEnd("ARBITRARY-EVENT-TRIGGERING");

      // Steps over 2 + 26 = 28 characters of the closing tag.
      s.m_nXml += 28;
      if (((ushort*) s.m_pszXml)[s.m_nXml] == '>') s.m_nXml++;
      else s.DiscardToEndOf('>');
      }
      }

      s.m_nPath--;
      }
      
if (t == null) {
      s.m_Path[++s.m_nPath] = "BURST-PATTERN-EVENT-TRIGGERING";
      // 30-character name: 1 + 30 + 1 = 32 characters ensured.
      s.EnsureContent(32);
// Seven full blocks plus a 2-character tail at offset 29 cover the 30 characters, with the name
// end checked at 31.
if (((ushort*) s.m_pszXml)[s.m_nXml] == '<'
 && ((ushort*) s.m_pszXml)[s.m_nXml + 2L] == 'U'
 && (*(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 1) ^ 23362775259873346L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 5) ^ 18296217086525524L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 9) ^ 23081244448522324L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 13) ^ 24207144352809038L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 17) ^ 12666734734344261L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 21) ^ 19985036884443220L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 25) ^ 20548025491718215L
   | *(uint*) (((ushort*) s.m_pszXml) + s.m_nXml + 29) ^ 4653134u) == 0 && s.IsTagEnd(31)) {
  s.m_nXml += 31;
          if (t != null) throw new XmlScanException(Error.Required, "BURST-PATTERN-EVENT-TRIGGERING", s.Loc);
          t = BURST_PATTERN_EVENT_TRIGGERING.ReadXml(s, out bool bEndTag);

      if (bEndTag) {
      s.EnsureContent(33);
      if ((*(uint*) (((ushort*) s.m_pszXml) + s.m_nXml) ^ 3080252L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 2) ^ 23362775259873346L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 6) ^ 18296217086525524L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 10) ^ 23081244448522324L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 14) ^ 24207144352809038L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 18) ^ 12666734734344261L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 22) ^ 19985036884443220L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 26) ^ 20548025491718215L
        | *(uint*) (((ushort*) s.m_pszXml) + s.m_nXml + 30) ^ 4653134u) != 0)
        s.ExpectEnd("BURST-PATTERN-EVENT-TRIGGERING");

      // Steps over 2 + 30 = 32 characters of the closing tag.
      s.m_nXml += 32;
      if (((ushort*) s.m_pszXml)[s.m_nXml] == '>') s.m_nXml++;
      else s.DiscardToEndOf('>');
      }
      }

      s.m_nPath--;
      }
      
if (t == null) {
      s.m_Path[++s.m_nPath] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
      // 33-character name: 35 characters ensured.
      s.EnsureContent(35);
// Eight full blocks cover 32 characters, and a single 16-bit compare at offset 33 checks the last
// one.
if (((ushort*) s.m_pszXml)[s.m_nXml] == '<'
 && ((ushort*) s.m_pszXml)[s.m_nXml + 2L] == 'O'
 && (*(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 1) ^ 18859158452240451L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 5) ^ 19422134174810194L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 9) ^ 23644177221812269L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 13) ^ 21955400375271508L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 17) ^ 19422142764744749L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 21) ^ 23644091322728526L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 25) ^ 19985028293918802L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 29) ^ 21955361721417797L
   | *(ushort*) (((ushort*) s.m_pszXml) + s.m_nXml + 33) ^ 71) == 0 && s.IsTagEnd(34)) {
  s.m_nXml += 34;
          if (t != null) throw new XmlScanException(Error.Required, "CONCRETE-PATTERN-EVENT-TRIGGERING", s.Loc);
          t = CONCRETE_PATTERN_EVENT_TRIGGERING.ReadXml(s, out bool bEndTag);

      if (bEndTag) {
      s.EnsureContent(36);
      if ((*(uint*) (((ushort*) s.m_pszXml) + s.m_nXml) ^ 3080252L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 2) ^ 18859158452240451L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 6) ^ 19422134174810194L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 10) ^ 23644177221812269L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 14) ^ 21955400375271508L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 18) ^ 19422142764744749L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 22) ^ 23644091322728526L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 26) ^ 19985028293918802L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 30) ^ 21955361721417797L
        | *(ushort*) (((ushort*) s.m_pszXml) + s.m_nXml + 34) ^ 71) != 0)
        s.ExpectEnd("CONCRETE-PATTERN-EVENT-TRIGGERING");

      // Steps over 2 + 33 = 35 characters of the closing tag.
      s.m_nXml += 35;
      if (((ushort*) s.m_pszXml)[s.m_nXml] == '>') s.m_nXml++;
      else s.DiscardToEndOf('>');
      }
      }

      s.m_nPath--;
      }
      
if (t == null) {
      s.m_Path[++s.m_nPath] = "EXECUTION-ORDER-CONSTRAINT";
      s.EnsureContent(28);
// This tag and EXECUTION-TIME-CONSTRAINT share the +2 character and the first two blocks. The
// third block, at offset 9, tells them apart, and IsTagEnd keeps either from matching the other.
if (((ushort*) s.m_pszXml)[s.m_nXml] == '<'
 && ((ushort*) s.m_pszXml)[s.m_nXml + 2L] == 'X'
 && (*(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 1) ^ 18859119798124613L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 5) ^ 22236836698259541L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 9) ^ 23081287395639374L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 13) ^ 12666726143819844L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 17) ^ 23362758079610947L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 21) ^ 20547952478126164L
   | *(uint*) (((ushort*) s.m_pszXml) + s.m_nXml + 25) ^ 5505102u) == 0 && s.IsTagEnd(27)) {
  s.m_nXml += 27;
          if (t != null) throw new XmlScanException(Error.Required, "EXECUTION-ORDER-CONSTRAINT", s.Loc);
          t = EXECUTION_ORDER_CONSTRAINT.ReadXml(s, out bool bEndTag);

      if (bEndTag) {
      s.EnsureContent(29);
      if ((*(uint*) (((ushort*) s.m_pszXml) + s.m_nXml) ^ 3080252L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 2) ^ 18859119798124613L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 6) ^ 22236836698259541L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 10) ^ 23081287395639374L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 14) ^ 12666726143819844L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 18) ^ 23362758079610947L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 22) ^ 20547952478126164L
        | *(uint*) (((ushort*) s.m_pszXml) + s.m_nXml + 26) ^ 5505102u) != 0)
        s.ExpectEnd("EXECUTION-ORDER-CONSTRAINT");

      // Steps over 2 + 26 = 28 characters of the closing tag.
      s.m_nXml += 28;
      if (((ushort*) s.m_pszXml)[s.m_nXml] == '>') s.m_nXml++;
      else s.DiscardToEndOf('>');
      }
      }

      s.m_nPath--;
      }
      
if (t == null) {
      s.m_Path[++s.m_nPath] = "EXECUTION-TIME-CONSTRAINT";
      s.EnsureContent(27);
// A 25-character name: six blocks and a one-character tail at offset 25, so 27 characters are
// ensured.
if (((ushort*) s.m_pszXml)[s.m_nXml] == '<'
 && ((ushort*) s.m_pszXml)[s.m_nXml + 2L] == 'X'
 && (*(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 1) ^ 18859119798124613L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 5) ^ 22236836698259541L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 9) ^ 20548034080079950L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 13) ^ 18859016717664333L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 17) ^ 23644254531092559L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 21) ^ 21955361720303698L
   | *(ushort*) (((ushort*) s.m_pszXml) + s.m_nXml + 25) ^ 84) == 0 && s.IsTagEnd(26)) {
  s.m_nXml += 26;
          if (t != null) throw new XmlScanException(Error.Required, "EXECUTION-TIME-CONSTRAINT", s.Loc);
          t = EXECUTION_TIME_CONSTRAINT.ReadXml(s, out bool bEndTag);

      if (bEndTag) {
      s.EnsureContent(28);
      if ((*(uint*) (((ushort*) s.m_pszXml) + s.m_nXml) ^ 3080252L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 2) ^ 18859119798124613L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 6) ^ 22236836698259541L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 10) ^ 20548034080079950L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 14) ^ 18859016717664333L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 18) ^ 23644254531092559L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 22) ^ 21955361720303698L
        | *(ushort*) (((ushort*) s.m_pszXml) + s.m_nXml + 26) ^ 84) != 0)
        s.ExpectEnd("EXECUTION-TIME-CONSTRAINT");

      // Steps over 2 + 25 = 27 characters of the closing tag.
      s.m_nXml += 27;
      if (((ushort*) s.m_pszXml)[s.m_nXml] == '>') s.m_nXml++;
      else s.DiscardToEndOf('>');
      }
      }

      s.m_nPath--;
      }
      
if (t == null) {
      s.m_Path[++s.m_nPath] = "LATENCY-TIMING-CONSTRAINT";
      s.EnsureContent(27);
// Also 25 characters, with the same last three blocks as EXECUTION-TIME-CONSTRAINT. The earlier
// blocks and the +2 character separate the two.
if (((ushort*) s.m_pszXml)[s.m_nXml] == '<'
 && ((ushort*) s.m_pszXml)[s.m_nXml + 2L] == 'A'
 && (*(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 1) ^ 19422134174548044L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 5) ^ 12666756208459854L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 9) ^ 20548004017143892L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 13) ^ 18859016717795406L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 17) ^ 23644254531092559L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 21) ^ 21955361720303698L
   | *(ushort*) (((ushort*) s.m_pszXml) + s.m_nXml + 25) ^ 84) == 0 && s.IsTagEnd(26)) {
  s.m_nXml += 26;
          if (t != null) throw new XmlScanException(Error.Required, "LATENCY-TIMING-CONSTRAINT", s.Loc);
          t = LATENCY_TIMING_CONSTRAINT.ReadXml(s, out bool bEndTag);

      if (bEndTag) {
      s.EnsureContent(28);
      if ((*(uint*) (((ushort*) s.m_pszXml) + s.m_nXml) ^ 3080252L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 2) ^ 19422134174548044L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 6) ^ 12666756208459854L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 10) ^ 20548004017143892L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 14) ^ 18859016717795406L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 18) ^ 23644254531092559L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 22) ^ 21955361720303698L
        | *(ushort*) (((ushort*) s.m_pszXml) + s.m_nXml + 26) ^ 84) != 0)
        s.ExpectEnd("LATENCY-TIMING-CONSTRAINT");

      // Steps over 2 + 25 = 27 characters of the closing tag.
      s.m_nXml += 27;
      if (((ushort*) s.m_pszXml)[s.m_nXml] == '>') s.m_nXml++;
      else s.DiscardToEndOf('>');
      }
      }

      s.m_nPath--;
      }
      
if (t == null) {
      s.m_Path[++s.m_nPath] = "OFFSET-TIMING-CONSTRAINT";
      s.EnsureContent(26);
// A 24-character name fits exactly six blocks with no tail, so IsTagEnd checks position 25.
if (((ushort*) s.m_pszXml)[s.m_nXml] == '<'
 && ((ushort*) s.m_pszXml)[s.m_nXml + 2L] == 'F'
 && (*(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 1) ^ 23362723719282767L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 5) ^ 23644091322728517L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 9) ^ 21955361721090121L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 13) ^ 22236810925899847L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 17) ^ 23081308872966222L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 21) ^ 23644233055928385L) == 0
       && s.IsTagEnd(25)) {
  s.m_nXml += 25;
          if (t != null) throw new XmlScanException(Error.Required, "OFFSET-TIMING-CONSTRAINT", s.Loc);
          t = OFFSET_TIMING_CONSTRAINT.ReadXml(s, out bool bEndTag);

      if (bEndTag) {
      s.EnsureContent(27);
      if ((*(uint*) (((ushort*) s.m_pszXml) + s.m_nXml) ^ 3080252L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 2) ^ 23362723719282767L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 6) ^ 23644091322728517L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 10) ^ 21955361721090121L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 14) ^ 22236810925899847L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 18) ^ 23081308872966222L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 22) ^ 23644233055928385L) != 0)
        s.ExpectEnd("OFFSET-TIMING-CONSTRAINT");

      // Steps over 2 + 24 = 26 characters of the closing tag.
      s.m_nXml += 26;
      if (((ushort*) s.m_pszXml)[s.m_nXml] == '>') s.m_nXml++;
      else s.DiscardToEndOf('>');
      }
      }

      s.m_nPath--;
      }
      
if (t == null) {
      s.m_Path[++s.m_nPath] = "PERIODIC-EVENT-TRIGGERING";
      s.EnsureContent(27);
// A 25-character name whose last four blocks match those of SPORADIC-EVENT-TRIGGERING. Only the +2
// character and the first two blocks decide between them.
if (((ushort*) s.m_pszXml)[s.m_nXml] == '<'
 && ((ushort*) s.m_pszXml)[s.m_nXml + 2L] == 'E'
 && (*(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 1) ^ 20548025491718224L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 5) ^ 18859136976683087L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 9) ^ 19422142764744749L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 13) ^ 23644091322728526L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 17) ^ 19985028293918802L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 21) ^ 21955361721417797L
   | *(ushort*) (((ushort*) s.m_pszXml) + s.m_nXml + 25) ^ 71) == 0 && s.IsTagEnd(26)) {
  s.m_nXml += 26;
          if (t != null) throw new XmlScanException(Error.Required, "PERIODIC-EVENT-TRIGGERING", s.Loc);
          t = PERIODIC_EVENT_TRIGGERING.ReadXml(s, out bool bEndTag);

      if (bEndTag) {
      s.EnsureContent(28);
      if ((*(uint*) (((ushort*) s.m_pszXml) + s.m_nXml) ^ 3080252L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 2) ^ 20548025491718224L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 6) ^ 18859136976683087L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 10) ^ 19422142764744749L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 14) ^ 23644091322728526L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 18) ^ 19985028293918802L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 22) ^ 21955361721417797L
        | *(ushort*) (((ushort*) s.m_pszXml) + s.m_nXml + 26) ^ 71) != 0)
        s.ExpectEnd("PERIODIC-EVENT-TRIGGERING");

      // Steps over 2 + 25 = 27 characters of the closing tag.
      s.m_nXml += 27;
      if (((ushort*) s.m_pszXml)[s.m_nXml] == '>') s.m_nXml++;
      else s.DiscardToEndOf('>');
      }
      }

      s.m_nPath--;
      }
      
if (t == null) {
      s.m_Path[++s.m_nPath] = "SPORADIC-EVENT-TRIGGERING";
      s.EnsureContent(27);
// A 25-character name checked like PERIODIC-EVENT-TRIGGERING, differing in the +2 character and
// the first two blocks.
if (((ushort*) s.m_pszXml)[s.m_nXml] == '<'
 && ((ushort*) s.m_pszXml)[s.m_nXml + 2L] == 'P'
 && (*(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 1) ^ 23081287397933139L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 5) ^ 18859136976683073L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 9) ^ 19422142764744749L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 13) ^ 23644091322728526L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 17) ^ 19985028293918802L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 21) ^ 21955361721417797L
   | *(ushort*) (((ushort*) s.m_pszXml) + s.m_nXml + 25) ^ 71) == 0 && s.IsTagEnd(26)) {
  s.m_nXml += 26;
          if (t != null) throw new XmlScanException(Error.Required, "SPORADIC-EVENT-TRIGGERING", s.Loc);
          t = SPORADIC_EVENT_TRIGGERING.ReadXml(s, out bool bEndTag);

      if (bEndTag) {
      s.EnsureContent(28);
      if ((*(uint*) (((ushort*) s.m_pszXml) + s.m_nXml) ^ 3080252L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 2) ^ 23081287397933139L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 6) ^ 18859136976683073L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 10) ^ 19422142764744749L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 14) ^ 23644091322728526L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 18) ^ 19985028293918802L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 22) ^ 21955361721417797L
        | *(ushort*) (((ushort*) s.m_pszXml) + s.m_nXml + 26) ^ 71) != 0)
        s.ExpectEnd("SPORADIC-EVENT-TRIGGERING");

      // Steps over 2 + 25 = 27 characters of the closing tag.
      s.m_nXml += 27;
      if (((ushort*) s.m_pszXml)[s.m_nXml] == '>') s.m_nXml++;
      else s.DiscardToEndOf('>');
      }
      }

      s.m_nPath--;
      }
      
if (t == null) {
      s.m_Path[++s.m_nPath] = "SYNCHRONIZATION-POINT-CONSTRAINT";
      s.EnsureContent(34);
// The two SYNCHRONIZATION tags share the +2 character and the first four blocks. This 32-character
// name fills eight blocks exactly, and the name end is checked at 33.
if (((ushort*) s.m_pszXml)[s.m_nXml] == '<'
 && ((ushort*) s.m_pszXml)[s.m_nXml + 2L] == 'Y'
 && (*(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 1) ^ 18859158452895827L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 5) ^ 21955387491221576L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 9) ^ 23644177222467657L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 13) ^ 12666708964606025L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 17) ^ 21955361721221200L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 21) ^ 22236810925899860L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 25) ^ 23081308872966222L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 29) ^ 23644233055928385L) == 0
       && s.IsTagEnd(33)) {
  s.m_nXml += 33;
          if (t != null) throw new XmlScanException(Error.Required, "SYNCHRONIZATION-POINT-CONSTRAINT", s.Loc);
          t = SYNCHRONIZATION_POINT_CONSTRAINT.ReadXml(s, out bool bEndTag);

      if (bEndTag) {
      s.EnsureContent(35);
      if ((*(uint*) (((ushort*) s.m_pszXml) + s.m_nXml) ^ 3080252L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 2) ^ 18859158452895827L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 6) ^ 21955387491221576L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 10) ^ 23644177222467657L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 14) ^ 12666708964606025L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 18) ^ 21955361721221200L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 22) ^ 22236810925899860L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 26) ^ 23081308872966222L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 30) ^ 23644233055928385L) != 0)
        s.ExpectEnd("SYNCHRONIZATION-POINT-CONSTRAINT");

      // Steps over 2 + 32 = 34 characters of the closing tag.
      s.m_nXml += 34;
      if (((ushort*) s.m_pszXml)[s.m_nXml] == '>') s.m_nXml++;
      else s.DiscardToEndOf('>');
      }
      }

      s.m_nPath--;
      }
      
if (t == null) {
      s.m_Path[++s.m_nPath] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
      s.EnsureContent(35);
// The 33-character variant departs from the POINT tag at the fifth block, offset 17, and ends with
// a one-character tail at offset 33.
if (((ushort*) s.m_pszXml)[s.m_nXml] == '<'
 && ((ushort*) s.m_pszXml)[s.m_nXml + 2L] == 'Y'
 && (*(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 1) ^ 18859158452895827L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 5) ^ 21955387491221576L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 9) ^ 23644177222467657L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 13) ^ 12666708964606025L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 17) ^ 20548004017143892L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 21) ^ 18859016717795406L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 25) ^ 23644254531092559L
   | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 29) ^ 21955361720303698L
   | *(ushort*) (((ushort*) s.m_pszXml) + s.m_nXml + 33) ^ 84) == 0 && s.IsTagEnd(34)) {
  s.m_nXml += 34;
          if (t != null) throw new XmlScanException(Error.Required, "SYNCHRONIZATION-TIMING-CONSTRAINT", s.Loc);
          t = SYNCHRONIZATION_TIMING_CONSTRAINT.ReadXml(s, out bool bEndTag);

      if (bEndTag) {
      s.EnsureContent(36);
      if ((*(uint*) (((ushort*) s.m_pszXml) + s.m_nXml) ^ 3080252L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 2) ^ 18859158452895827L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 6) ^ 21955387491221576L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 10) ^ 23644177222467657L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 14) ^ 12666708964606025L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 18) ^ 20548004017143892L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 22) ^ 18859016717795406L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 26) ^ 23644254531092559L
        | *(long*) (((ushort*) s.m_pszXml) + s.m_nXml + 30) ^ 21955361720303698L
        | *(ushort*) (((ushort*) s.m_pszXml) + s.m_nXml + 34) ^ 84) != 0)
        s.ExpectEnd("SYNCHRONIZATION-TIMING-CONSTRAINT");

      // Steps over 2 + 33 = 35 characters of the closing tag.
      s.m_nXml += 35;
      if (((ushort*) s.m_pszXml)[s.m_nXml] == '>') s.m_nXml++;
      else s.DiscardToEndOf('>');
      }
      }

      s.m_nPath--;
      }
      
      // No candidate matched, so the children are finished. The scanner now sits at whatever
      // follows, normally the closing tag.
      if (t == null) break;

      // The list is created at the first child, so an element with no children keeps a null Choice
      // rather than an empty list.
      if (v.m_Choice == null) v.m_Choice = new System.Collections.Generic.List<ARIdentifiable>();
      // Children are appended in the order they appear in the document.
      v.m_Choice.Add((ARIdentifiable) t);
        }
  
  // Once reading is done, the list's spare capacity is released to match its count.
  if (v.m_Choice != null) v.m_Choice.TrimExcess();

        // Skips whitespace after the last child so the caller's closing-tag check starts at '<'.
        s.SkipWhite();
        }
      else {
        // The same whitespace skip applies when the opening tag had no content to read.
        s.SkipWhite();
        }

      // The caller reads the closing tag when bScanEndTag is true, as this method does for its own
      // children.
      return v;
    }
  }
}
