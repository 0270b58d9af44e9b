/*
 * Converts a timing-requirements element between XML text and an object that holds an ordered list
 * of child elements. Writing runs ToXml then WriteXml: the start tag is emitted, each list entry
 * of one of twelve recognised types writes itself under its own element name, and the end tag
 * closes the element. Reading runs FromXml then ReadXml, working directly on the scanner's buffer
 * of 16-bit code units. It finishes the start tag, then repeatedly tries the twelve child names in
 * a fixed order, hands a match to that type's ReadXml and checks its end tag. It stops at the
 * first position where no name matches. m_Choice is the only state and is shared by both
 * directions.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_TIMINGTIMING_REQUIREMENTS;
namespace ValreRex.ASLL;

using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using ValreRex.Xml.Helper;
#nullable enable

public partial class SERVICE_TIMINGTIMING_REQUIREMENTS 
{
	/// <summary>
	/// Holds the children in document order, and each entry may be any of the twelve types handled
	/// below. It stays null, rather than empty, when the element had no children, because ReadXml
	/// only allocates the list once the first child is read.
	/// </summary>
	protected List<ARIdentifiable>? m_Choice = null;
	/// <summary>
	/// Plain pass-through to m_Choice with no copying or validation, so callers may store any
	/// ARIdentifiable. WriteXml only emits entries of the twelve recognised types.
	/// </summary>
	public List<ARIdentifiable>? Choice { get => m_Choice; set => m_Choice = value; }
    #region Serialization / Deserialization

	//// <TIMING-REQUIREMENTS>
	////  <AGE-CONSTRAINT?/>?
	////  <ARBITRARY-EVENT-TRIGGERING?/>?
	////  <BURST-PATTERN-EVENT-TRIGGERING?/>?
	////  <CONCRETE-PATTERN-EVENT-TRIGGERING?/>?
	////  <EXECUTION-ORDER-CONSTRAINT?/>?
	////  <EXECUTION-TIME-CONSTRAINT?/>?
	////  <LATENCY-TIMING-CONSTRAINT?/>?
	////  <OFFSET-TIMING-CONSTRAINT?/>?
	////  <PERIODIC-EVENT-TRIGGERING?/>?
	////  <SPORADIC-EVENT-TRIGGERING?/>?
	////  <SYNCHRONIZATION-POINT-CONSTRAINT?/>?
	////  <SYNCHRONIZATION-TIMING-CONSTRAINT?/>?
	//// </TIMING-REQUIREMENTS>
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
    // The guard call comes before any output, so nothing is appended when it does not return
    // normally.
    RuntimeGuard.Check();
		// The trailing CR LF is appended only here, so an element written through WriteXml as a
		// nested child gets no extra line break from this method.
		WriteXml(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}
	/// <summary>
	/// The caller chooses the element name, so the same content can be written under any tag. The
	/// list is written in its current order, which keeps the order that ReadXml produced.
	/// </summary>
	internal void WriteXml(XmlStreamWriter sbXml, string sTag)
	{
    // The argument is five plus the tag length; for TIMING-REQUIREMENTS, which has 19 characters,
    // that gives 24.
    sbXml.IncrementDepth((uint)(5 + sTag.Length));
    sbXml.Append('<');
    sbXml.Append(sTag);
    sbXml.Append('>', '\r', '\n');
// m_Choice
    if(m_Choice!=null) {
      // A null list writes nothing between the tags, which matches what ReadXml returns for an
      // element without children. An empty list gives the same output.
      foreach(ARIdentifiable get in m_Choice)
 {
      // The twelve tests are independent ifs rather than an else chain, so an entry is written
      // once for each type test it passes. An entry of any other ARIdentifiable type passes none
      // of them and is dropped from the output without an error.
      if (get is AGE_CONSTRAINT ac) {
        // The element name is passed twice, and each child type's ToXml defines how it uses the
        // two values.
        ac.ToXml(sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT");
      }
      if (get is ARBITRARY_EVENT_TRIGGERING @as) {
        @as.ToXml(sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING");
      }
      // The pattern variable names here and in the other branches are only local names for the
      // cast entry, and the escaped ones use @ because they are C# keywords.
      if (get is BURST_PATTERN_EVENT_TRIGGERING by) {
        by.ToXml(sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING");
      }
      if (get is CONCRETE_PATTERN_EVENT_TRIGGERING @do) {
        @do.ToXml(sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING");
      }
      if (get is EXECUTION_ORDER_CONSTRAINT @if) {
        @if.ToXml(sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT");
      }
      if (get is EXECUTION_TIME_CONSTRAINT @in) {
        @in.ToXml(sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT");
      }
      if (get is LATENCY_TIMING_CONSTRAINT @is) {
        @is.ToXml(sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT");
      }
      if (get is OFFSET_TIMING_CONSTRAINT on) {
        on.ToXml(sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT");
      }
      if (get is PERIODIC_EVENT_TRIGGERING @or) {
        @or.ToXml(sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING");
      }
      if (get is SPORADIC_EVENT_TRIGGERING add) {
        add.ToXml(sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING");
      }
      if (get is SYNCHRONIZATION_POINT_CONSTRAINT and) {
        and.ToXml(sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT");
      }
      if (get is SYNCHRONIZATION_TIMING_CONSTRAINT @for) {
        @for.ToXml(sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT");
      }
      }// *** end of for each. ***
     }
    // Closes with the same sTag used for the start tag, so the written element is balanced
    // whatever name the caller chose.
    sbXml.AppendEndTag(sTag);
	}
	
	/// <summary>
	/// Parses a complete string whose root must be the TIMING-REQUIREMENTS element. The end-tag
	/// flag from ReadXml is discarded here.
	/// </summary>
	public static SERVICE_TIMINGTIMING_REQUIREMENTS FromXml(string sXml) {
    RuntimeGuard.Check();
	  using XmlScanner s = new XmlScanner(sXml, "TIMING-REQUIREMENTS", false);

	    // The scanner is disposed by the using declaration after ReadXml returns or throws.
	    return ReadXml(s, out var _);
	}

	/// <summary>
	/// Expects Pos to sit just after the element name inside its start tag. The method returns with
	/// Pos after the last recognised child and trailing whitespace, and it does not consume this
	/// element's own end tag. bScanEndTag tells the caller whether that end tag still has to be
	/// matched, as this method itself does for each child below.
	/// </summary>
	internal unsafe static SERVICE_TIMINGTIMING_REQUIREMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
	{
		// A fresh result whose m_Choice stays null until a child is found.
		var _Result = new SERVICE_TIMINGTIMING_REQUIREMENTS();

		// First scan for empty start tags
		bScanEndTag = true;
		// Reads the code unit at Pos. The value 62 is the code of the character that closes a
		// start tag, so a start tag with no attributes or spacing is finished by stepping over one
		// unit.
		if (*((ushort*)s.Buffer + s.Pos) == 62) {
		  s.Pos += 1;
		} else {
		  // Any other character goes to the scanner's general start-tag handling. Its return value
		  // decides whether child content and an end tag follow, so a self-closing element skips
		  // the child loop.
		  bScanEndTag = s.ScanStartTagEnd();
		}

		if (bScanEndTag)
		{
		// Each pass reads at most one child. A pass that matches no name ends the loop, so
		// children of the twelve kinds may appear in any order and any number.
		for (;;) {
      s.SkipWhitespace();
      // Reset on each pass. Each alternative below is tried only while this is still null, so the
      // first name that matches wins.
      ARIdentifiable? t_Choice = null;
      // Depth is raised and the candidate name is stored in TagStack at that depth before the
      // test. Depth is lowered again after the attempt whether or not it matched, so every branch
      // leaves the depth unchanged.
      s.Depth += 1u;
      s.TagStack[s.Depth] = "AGE-CONSTRAINT";
      // Asks for one code unit beyond the 15 that a match consumes, which covers the IsTagNameEnd
      // test at offset 15.
      s.EnsureAvailable(16);
      // Checks the opening character (60) and one early code unit first as a cheap rejection. The
      // packed test then subtracts fixed constants from the code units at offsets 1 to 14, read as
      // 64-bit and 32-bit words, and ORs the differences, so the result is zero only when every
      // word matches. IsTagNameEnd then keeps a longer name that starts with the same characters
      // from matching.
      if (*((ushort*)s.Buffer + s.Pos)==60 && *((ushort*)s.Buffer + s.Pos+2)==71 && (*(ulong*)((byte*)s.Buffer+(s.Pos+1)*2)-12666670309376065L |*(ulong*)((byte*)s.Buffer+(s.Pos+5)*2)-23362758079610947L |*(ulong*)((byte*)s.Buffer+(s.Pos+9)*2)-20547952478126164L |*(uint*)((byte*)s.Buffer+(s.Pos+13)*2)-5505102ul)==0 && s.IsTagNameEnd(15u)) {
      // Consumes one unit for the opening character plus the 14 characters of AGE-CONSTRAINT.
      s.Pos += 15u;
      if (t_Choice != null) {
        throw new XmlScanException(ValreRex.Xml.Helper.Error.Recursive_Nonierarchical, "AGE-CONSTRAINT", s.Location);
      }
      // The child's ReadXml continues from just after its name, exactly as this method does for
      // its own start tag.
      t_Choice = ValreRex.ASLL.AGE_CONSTRAINT.ReadXml(s, out var bScanEndTag_1);
      // True means the child had content, so its end tag must come next. False means a
      // self-closing child, and no end tag is expected.
      if (bScanEndTag_1) {
          // The end tag needs 16 code units: two for its opening pair and 14 for the name. One
          // more is requested for the closing character tested after the advance.
          s.EnsureAvailable(17);
          // Same packed subtract-and-OR test as the start tag. A 32-bit word at offset 0 covers
          // the opening pair, and the name constants repeat shifted by two units. Any nonzero
          // difference means a different or misspelled end tag and raises a mismatch error.
          if((*(uint*)((byte*)s.Buffer+s.Pos*2)-3080252ul |*(ulong*)((byte*)s.Buffer+(s.Pos+2)*2)-12666670309376065L |*(ulong*)((byte*)s.Buffer+(s.Pos+6)*2)-23362758079610947L |*(ulong*)((byte*)s.Buffer+(s.Pos+10)*2)-20547952478126164L |*(uint*)((byte*)s.Buffer+(s.Pos+14)*2)-5505102ul)!=0) {
        s.ThrowEndTagMismatch("AGE-CONSTRAINT");
      }
      s.Pos += 16u;
      // A closing character right after the name ends the tag in one step. Otherwise the scanner's
      // end-tag handling deals with anything before the closing character.
      if (*((ushort*)s.Buffer + s.Pos) == 62) {
        s.Pos += 1;
      } else {
        s.ScanEndTagEnd();
      }
      }
      }
      s.Depth -= 1u;
      // Each later alternative runs only when no earlier one matched, so at most one child is read
      // per pass.
      if (t_Choice == null) {
      s.Depth += 1u;
      s.TagStack[s.Depth] = "ARBITRARY-EVENT-TRIGGERING";
      // ARBITRARY-EVENT-TRIGGERING has 26 characters: a match consumes 27 units, and 28 are
      // requested for the name-end test.
      s.EnsureAvailable(28);
      // The packed words cover offsets 1 through 26 as six 64-bit words and one 32-bit word,
      // matching the 26-character name.
      if (*((ushort*)s.Buffer + s.Pos)==60 && *((ushort*)s.Buffer + s.Pos+2)==82 && (*(ulong*)((byte*)s.Buffer+(s.Pos+1)*2)-20547956773093441L |*(ulong*)((byte*)s.Buffer+(s.Pos+5)*2)-23081227268522068L |*(ulong*)((byte*)s.Buffer+(s.Pos+9)*2)-24207144352809049L |*(ulong*)((byte*)s.Buffer+(s.Pos+13)*2)-12666734734344261L |*(ulong*)((byte*)s.Buffer+(s.Pos+17)*2)-19985036884443220L |*(ulong*)((byte*)s.Buffer+(s.Pos+21)*2)-20548025491718215L |*(uint*)((byte*)s.Buffer+(s.Pos+25)*2)-4653134ul)==0 && s.IsTagNameEnd(27u)) {
      s.Pos += 27u;
      if (t_Choice != null) {
        throw new XmlScanException(ValreRex.Xml.Helper.Error.Recursive_Nonierarchical, "ARBITRARY-EVENT-TRIGGERING", s.Location);
      }
      t_Choice = ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERING.ReadXml(s, out var bScanEndTag_2);
      if (bScanEndTag_2) {
          s.EnsureAvailable(29);
          // The end tag spans 2 + 26 = 28 units, so 29 are ensured beforehand and Pos advances by
          // 28 on success.
          if((*(uint*)((byte*)s.Buffer+s.Pos*2)-3080252ul |*(ulong*)((byte*)s.Buffer+(s.Pos+2)*2)-20547956773093441L |*(ulong*)((byte*)s.Buffer+(s.Pos+6)*2)-23081227268522068L |*(ulong*)((byte*)s.Buffer+(s.Pos+10)*2)-24207144352809049L |*(ulong*)((byte*)s.Buffer+(s.Pos+14)*2)-12666734734344261L |*(ulong*)((byte*)s.Buffer+(s.Pos+18)*2)-19985036884443220L |*(ulong*)((byte*)s.Buffer+(s.Pos+22)*2)-20548025491718215L |*(uint*)((byte*)s.Buffer+(s.Pos+26)*2)-4653134ul)!=0) {
        s.ThrowEndTagMismatch("ARBITRARY-EVENT-TRIGGERING");
      }
      s.Pos += 28u;
      if (*((ushort*)s.Buffer + s.Pos) == 62) {
        s.Pos += 1;
      } else {
        s.ScanEndTagEnd();
      }
      }
      }
      s.Depth -= 1u;
      }
      if (t_Choice == null) {
      s.Depth += 1u;
      s.TagStack[s.Depth] = "BURST-PATTERN-EVENT-TRIGGERING";
      // The name has 30 characters, so a match consumes 31 units, the end tag 32, and 32 and 33
      // units are requested before the two tests.
      s.EnsureAvailable(32);
      // Seven 64-bit words at offsets 1 to 28 and one 32-bit word at 29 cover all 30 name
      // characters.
      if (*((ushort*)s.Buffer + s.Pos)==60 && *((ushort*)s.Buffer + s.Pos+2)==85 && (*(ulong*)((byte*)s.Buffer+(s.Pos+1)*2)-23362775259873346L |*(ulong*)((byte*)s.Buffer+(s.Pos+5)*2)-18296217086525524L |*(ulong*)((byte*)s.Buffer+(s.Pos+9)*2)-23081244448522324L |*(ulong*)((byte*)s.Buffer+(s.Pos+13)*2)-24207144352809038L |*(ulong*)((byte*)s.Buffer+(s.Pos+17)*2)-12666734734344261L |*(ulong*)((byte*)s.Buffer+(s.Pos+21)*2)-19985036884443220L |*(ulong*)((byte*)s.Buffer+(s.Pos+25)*2)-20548025491718215L |*(uint*)((byte*)s.Buffer+(s.Pos+29)*2)-4653134ul)==0 && s.IsTagNameEnd(31u)) {
      s.Pos += 31u;
      if (t_Choice != null) {
        throw new XmlScanException(ValreRex.Xml.Helper.Error.Recursive_Nonierarchical, "BURST-PATTERN-EVENT-TRIGGERING", s.Location);
      }
      // Any exception from the child reader propagates out of this method with Depth still raised,
      // because the decrement after the branch is not reached.
      t_Choice = ValreRex.ASLL.BURST_PATTERN_EVENT_TRIGGERING.ReadXml(s, out var bScanEndTag_3);
      if (bScanEndTag_3) {
          s.EnsureAvailable(33);
          if((*(uint*)((byte*)s.Buffer+s.Pos*2)-3080252ul |*(ulong*)((byte*)s.Buffer+(s.Pos+2)*2)-23362775259873346L |*(ulong*)((byte*)s.Buffer+(s.Pos+6)*2)-18296217086525524L |*(ulong*)((byte*)s.Buffer+(s.Pos+10)*2)-23081244448522324L |*(ulong*)((byte*)s.Buffer+(s.Pos+14)*2)-24207144352809038L |*(ulong*)((byte*)s.Buffer+(s.Pos+18)*2)-12666734734344261L |*(ulong*)((byte*)s.Buffer+(s.Pos+22)*2)-19985036884443220L |*(ulong*)((byte*)s.Buffer+(s.Pos+26)*2)-20548025491718215L |*(uint*)((byte*)s.Buffer+(s.Pos+30)*2)-4653134ul)!=0) {
        s.ThrowEndTagMismatch("BURST-PATTERN-EVENT-TRIGGERING");
      }
      s.Pos += 32u;
      if (*((ushort*)s.Buffer + s.Pos) == 62) {
        s.Pos += 1;
      } else {
        s.ScanEndTagEnd();
      }
      }
      }
      s.Depth -= 1u;
      }
      if (t_Choice == null) {
      s.Depth += 1u;
      s.TagStack[s.Depth] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
      // With 33 characters this is the longest name in the list: 34 units for the start, 35 for
      // the end tag.
      s.EnsureAvailable(35);
      // An odd length leaves one trailing character, so a single 16-bit compare at offset 33
      // follows the eight 64-bit words. It is widened to ulong so it can be ORed with the rest.
      if (*((ushort*)s.Buffer + s.Pos)==60 && *((ushort*)s.Buffer + s.Pos+2)==79 && (*(ulong*)((byte*)s.Buffer+(s.Pos+1)*2)-18859158452240451L |*(ulong*)((byte*)s.Buffer+(s.Pos+5)*2)-19422134174810194L |*(ulong*)((byte*)s.Buffer+(s.Pos+9)*2)-23644177221812269L |*(ulong*)((byte*)s.Buffer+(s.Pos+13)*2)-21955400375271508L |*(ulong*)((byte*)s.Buffer+(s.Pos+17)*2)-19422142764744749L |*(ulong*)((byte*)s.Buffer+(s.Pos+21)*2)-23644091322728526L |*(ulong*)((byte*)s.Buffer+(s.Pos+25)*2)-19985028293918802L |*(ulong*)((byte*)s.Buffer+(s.Pos+29)*2)-21955361721417797L |((ulong)*(ushort*)((byte*)s.Buffer+(s.Pos+33)*2)-71ul))==0 && s.IsTagNameEnd(34u)) {
      s.Pos += 34u;
      if (t_Choice != null) {
        throw new XmlScanException(ValreRex.Xml.Helper.Error.Recursive_Nonierarchical, "CONCRETE-PATTERN-EVENT-TRIGGERING", s.Location);
      }
      t_Choice = ValreRex.ASLL.CONCRETE_PATTERN_EVENT_TRIGGERING.ReadXml(s, out var bScanEndTag_4);
      if (bScanEndTag_4) {
          s.EnsureAvailable(36);
          // Here the lone 16-bit compare sits at offset 34, shifted by the two units of the end
          // tag's opening pair.
          if((*(uint*)((byte*)s.Buffer+s.Pos*2)-3080252ul |*(ulong*)((byte*)s.Buffer+(s.Pos+2)*2)-18859158452240451L |*(ulong*)((byte*)s.Buffer+(s.Pos+6)*2)-19422134174810194L |*(ulong*)((byte*)s.Buffer+(s.Pos+10)*2)-23644177221812269L |*(ulong*)((byte*)s.Buffer+(s.Pos+14)*2)-21955400375271508L |*(ulong*)((byte*)s.Buffer+(s.Pos+18)*2)-19422142764744749L |*(ulong*)((byte*)s.Buffer+(s.Pos+22)*2)-23644091322728526L |*(ulong*)((byte*)s.Buffer+(s.Pos+26)*2)-19985028293918802L |*(ulong*)((byte*)s.Buffer+(s.Pos+30)*2)-21955361721417797L |((ulong)*(ushort*)((byte*)s.Buffer+(s.Pos+34)*2)-71ul))!=0) {
        s.ThrowEndTagMismatch("CONCRETE-PATTERN-EVENT-TRIGGERING");
      }
      s.Pos += 35u;
      if (*((ushort*)s.Buffer + s.Pos) == 62) {
        s.Pos += 1;
      } else {
        s.ScanEndTagEnd();
      }
      }
      }
      s.Depth -= 1u;
      }
      if (t_Choice == null) {
      s.Depth += 1u;
      s.TagStack[s.Depth] = "EXECUTION-ORDER-CONSTRAINT";
      // EXECUTION-ORDER-CONSTRAINT has 26 characters, the same length as the ARBITRARY name, so
      // both use the same counts of 28 and 29 units.
      s.EnsureAvailable(28);
      // Shares its leading words with EXECUTION-TIME-CONSTRAINT, because the first two 64-bit
      // constants are identical. The words from offset 9 on tell the two names apart, and
      // IsTagNameEnd confirms the name stops at offset 27.
      if (*((ushort*)s.Buffer + s.Pos)==60 && *((ushort*)s.Buffer + s.Pos+2)==88 && (*(ulong*)((byte*)s.Buffer+(s.Pos+1)*2)-18859119798124613L |*(ulong*)((byte*)s.Buffer+(s.Pos+5)*2)-22236836698259541L |*(ulong*)((byte*)s.Buffer+(s.Pos+9)*2)-23081287395639374L |*(ulong*)((byte*)s.Buffer+(s.Pos+13)*2)-12666726143819844L |*(ulong*)((byte*)s.Buffer+(s.Pos+17)*2)-23362758079610947L |*(ulong*)((byte*)s.Buffer+(s.Pos+21)*2)-20547952478126164L |*(uint*)((byte*)s.Buffer+(s.Pos+25)*2)-5505102ul)==0 && s.IsTagNameEnd(27u)) {
      s.Pos += 27u;
      if (t_Choice != null) {
        throw new XmlScanException(ValreRex.Xml.Helper.Error.Recursive_Nonierarchical, "EXECUTION-ORDER-CONSTRAINT", s.Location);
      }
      t_Choice = ValreRex.ASLL.EXECUTION_ORDER_CONSTRAINT.ReadXml(s, out var bScanEndTag_5);
      if (bScanEndTag_5) {
          s.EnsureAvailable(29);
          if((*(uint*)((byte*)s.Buffer+s.Pos*2)-3080252ul |*(ulong*)((byte*)s.Buffer+(s.Pos+2)*2)-18859119798124613L |*(ulong*)((byte*)s.Buffer+(s.Pos+6)*2)-22236836698259541L |*(ulong*)((byte*)s.Buffer+(s.Pos+10)*2)-23081287395639374L |*(ulong*)((byte*)s.Buffer+(s.Pos+14)*2)-12666726143819844L |*(ulong*)((byte*)s.Buffer+(s.Pos+18)*2)-23362758079610947L |*(ulong*)((byte*)s.Buffer+(s.Pos+22)*2)-20547952478126164L |*(uint*)((byte*)s.Buffer+(s.Pos+26)*2)-5505102ul)!=0) {
        s.ThrowEndTagMismatch("EXECUTION-ORDER-CONSTRAINT");
      }
      s.Pos += 28u;
      if (*((ushort*)s.Buffer + s.Pos) == 62) {
        s.Pos += 1;
      } else {
        s.ScanEndTagEnd();
      }
      }
      }
      s.Depth -= 1u;
      }
      if (t_Choice == null) {
      s.Depth += 1u;
      s.TagStack[s.Depth] = "EXECUTION-TIME-CONSTRAINT";
      // EXECUTION-TIME-CONSTRAINT has 25 characters: 26 consumed and 27 ensured for the start tag,
      // 27 consumed and 28 ensured for the end tag.
      s.EnsureAvailable(27);
      // The odd length is handled by a 16-bit compare at offset 25 after six 64-bit words.
      if (*((ushort*)s.Buffer + s.Pos)==60 && *((ushort*)s.Buffer + s.Pos+2)==88 && (*(ulong*)((byte*)s.Buffer+(s.Pos+1)*2)-18859119798124613L |*(ulong*)((byte*)s.Buffer+(s.Pos+5)*2)-22236836698259541L |*(ulong*)((byte*)s.Buffer+(s.Pos+9)*2)-20548034080079950L |*(ulong*)((byte*)s.Buffer+(s.Pos+13)*2)-18859016717664333L |*(ulong*)((byte*)s.Buffer+(s.Pos+17)*2)-23644254531092559L |*(ulong*)((byte*)s.Buffer+(s.Pos+21)*2)-21955361720303698L |((ulong)*(ushort*)((byte*)s.Buffer+(s.Pos+25)*2)-84ul))==0 && s.IsTagNameEnd(26u)) {
      s.Pos += 26u;
      if (t_Choice != null) {
        throw new XmlScanException(ValreRex.Xml.Helper.Error.Recursive_Nonierarchical, "EXECUTION-TIME-CONSTRAINT", s.Location);
      }
      t_Choice = ValreRex.ASLL.EXECUTION_TIME_CONSTRAINT.ReadXml(s, out var bScanEndTag_6);
      if (bScanEndTag_6) {
          s.EnsureAvailable(28);
          if((*(uint*)((byte*)s.Buffer+s.Pos*2)-3080252ul |*(ulong*)((byte*)s.Buffer+(s.Pos+2)*2)-18859119798124613L |*(ulong*)((byte*)s.Buffer+(s.Pos+6)*2)-22236836698259541L |*(ulong*)((byte*)s.Buffer+(s.Pos+10)*2)-20548034080079950L |*(ulong*)((byte*)s.Buffer+(s.Pos+14)*2)-18859016717664333L |*(ulong*)((byte*)s.Buffer+(s.Pos+18)*2)-23644254531092559L |*(ulong*)((byte*)s.Buffer+(s.Pos+22)*2)-21955361720303698L |((ulong)*(ushort*)((byte*)s.Buffer+(s.Pos+26)*2)-84ul))!=0) {
        s.ThrowEndTagMismatch("EXECUTION-TIME-CONSTRAINT");
      }
      s.Pos += 27u;
      if (*((ushort*)s.Buffer + s.Pos) == 62) {
        s.Pos += 1;
      } else {
        s.ScanEndTagEnd();
      }
      }
      }
      s.Depth -= 1u;
      }
      if (t_Choice == null) {
      s.Depth += 1u;
      s.TagStack[s.Depth] = "LATENCY-TIMING-CONSTRAINT";
      // Same 25-character length as the other TIMING-CONSTRAINT and EVENT-TRIGGERING names around
      // it, so the counts 26, 27 and 28 repeat.
      s.EnsureAvailable(27);
      // The last three packed constants equal those of EXECUTION-TIME-CONSTRAINT, because both
      // names end in the same characters. The leading words decide which one matched.
      if (*((ushort*)s.Buffer + s.Pos)==60 && *((ushort*)s.Buffer + s.Pos+2)==65 && (*(ulong*)((byte*)s.Buffer+(s.Pos+1)*2)-19422134174548044L |*(ulong*)((byte*)s.Buffer+(s.Pos+5)*2)-12666756208459854L |*(ulong*)((byte*)s.Buffer+(s.Pos+9)*2)-20548004017143892L |*(ulong*)((byte*)s.Buffer+(s.Pos+13)*2)-18859016717795406L |*(ulong*)((byte*)s.Buffer+(s.Pos+17)*2)-23644254531092559L |*(ulong*)((byte*)s.Buffer+(s.Pos+21)*2)-21955361720303698L |((ulong)*(ushort*)((byte*)s.Buffer+(s.Pos+25)*2)-84ul))==0 && s.IsTagNameEnd(26u)) {
      s.Pos += 26u;
      if (t_Choice != null) {
        throw new XmlScanException(ValreRex.Xml.Helper.Error.Recursive_Nonierarchical, "LATENCY-TIMING-CONSTRAINT", s.Location);
      }
      t_Choice = ValreRex.ASLL.LATENCY_TIMING_CONSTRAINT.ReadXml(s, out var bScanEndTag_7);
      if (bScanEndTag_7) {
          s.EnsureAvailable(28);
          if((*(uint*)((byte*)s.Buffer+s.Pos*2)-3080252ul |*(ulong*)((byte*)s.Buffer+(s.Pos+2)*2)-19422134174548044L |*(ulong*)((byte*)s.Buffer+(s.Pos+6)*2)-12666756208459854L |*(ulong*)((byte*)s.Buffer+(s.Pos+10)*2)-20548004017143892L |*(ulong*)((byte*)s.Buffer+(s.Pos+14)*2)-18859016717795406L |*(ulong*)((byte*)s.Buffer+(s.Pos+18)*2)-23644254531092559L |*(ulong*)((byte*)s.Buffer+(s.Pos+22)*2)-21955361720303698L |((ulong)*(ushort*)((byte*)s.Buffer+(s.Pos+26)*2)-84ul))!=0) {
        s.ThrowEndTagMismatch("LATENCY-TIMING-CONSTRAINT");
      }
      s.Pos += 27u;
      if (*((ushort*)s.Buffer + s.Pos) == 62) {
        s.Pos += 1;
      } else {
        s.ScanEndTagEnd();
      }
      }
      }
      s.Depth -= 1u;
      }
      if (t_Choice == null) {
      s.Depth += 1u;
      s.TagStack[s.Depth] = "OFFSET-TIMING-CONSTRAINT";
      // OFFSET-TIMING-CONSTRAINT has 24 characters, a multiple of four, so six 64-bit words cover
      // it exactly and no shorter trailing compare is needed.
      s.EnsureAvailable(26);
      if (*((ushort*)s.Buffer + s.Pos)==60 && *((ushort*)s.Buffer + s.Pos+2)==70 && (*(ulong*)((byte*)s.Buffer+(s.Pos+1)*2)-23362723719282767L |*(ulong*)((byte*)s.Buffer+(s.Pos+5)*2)-23644091322728517L |*(ulong*)((byte*)s.Buffer+(s.Pos+9)*2)-21955361721090121L |*(ulong*)((byte*)s.Buffer+(s.Pos+13)*2)-22236810925899847L |*(ulong*)((byte*)s.Buffer+(s.Pos+17)*2)-23081308872966222L |*(ulong*)((byte*)s.Buffer+(s.Pos+21)*2)-23644233055928385L)==0 && s.IsTagNameEnd(25u)) {
      s.Pos += 25u;
      if (t_Choice != null) {
        throw new XmlScanException(ValreRex.Xml.Helper.Error.Recursive_Nonierarchical, "OFFSET-TIMING-CONSTRAINT", s.Location);
      }
      t_Choice = ValreRex.ASLL.OFFSET_TIMING_CONSTRAINT.ReadXml(s, out var bScanEndTag_8);
      if (bScanEndTag_8) {
          s.EnsureAvailable(27);
          // The end tag adds a 32-bit word at offset 0, and the six name words follow from offset
          // 2 to 22.
          if((*(uint*)((byte*)s.Buffer+s.Pos*2)-3080252ul |*(ulong*)((byte*)s.Buffer+(s.Pos+2)*2)-23362723719282767L |*(ulong*)((byte*)s.Buffer+(s.Pos+6)*2)-23644091322728517L |*(ulong*)((byte*)s.Buffer+(s.Pos+10)*2)-21955361721090121L |*(ulong*)((byte*)s.Buffer+(s.Pos+14)*2)-22236810925899847L |*(ulong*)((byte*)s.Buffer+(s.Pos+18)*2)-23081308872966222L |*(ulong*)((byte*)s.Buffer+(s.Pos+22)*2)-23644233055928385L)!=0) {
        s.ThrowEndTagMismatch("OFFSET-TIMING-CONSTRAINT");
      }
      s.Pos += 26u;
      if (*((ushort*)s.Buffer + s.Pos) == 62) {
        s.Pos += 1;
      } else {
        s.ScanEndTagEnd();
      }
      }
      }
      s.Depth -= 1u;
      }
      if (t_Choice == null) {
      s.Depth += 1u;
      s.TagStack[s.Depth] = "PERIODIC-EVENT-TRIGGERING";
      s.EnsureAvailable(27);
      // The last four packed words match those used for the other EVENT-TRIGGERING names, so the
      // words at offsets 1 and 5 separate PERIODIC from SPORADIC and CONCRETE-PATTERN.
      if (*((ushort*)s.Buffer + s.Pos)==60 && *((ushort*)s.Buffer + s.Pos+2)==69 && (*(ulong*)((byte*)s.Buffer+(s.Pos+1)*2)-20548025491718224L |*(ulong*)((byte*)s.Buffer+(s.Pos+5)*2)-18859136976683087L |*(ulong*)((byte*)s.Buffer+(s.Pos+9)*2)-19422142764744749L |*(ulong*)((byte*)s.Buffer+(s.Pos+13)*2)-23644091322728526L |*(ulong*)((byte*)s.Buffer+(s.Pos+17)*2)-19985028293918802L |*(ulong*)((byte*)s.Buffer+(s.Pos+21)*2)-21955361721417797L |((ulong)*(ushort*)((byte*)s.Buffer+(s.Pos+25)*2)-71ul))==0 && s.IsTagNameEnd(26u)) {
      s.Pos += 26u;
      if (t_Choice != null) {
        throw new XmlScanException(ValreRex.Xml.Helper.Error.Recursive_Nonierarchical, "PERIODIC-EVENT-TRIGGERING", s.Location);
      }
      t_Choice = ValreRex.ASLL.PERIODIC_EVENT_TRIGGERING.ReadXml(s, out var bScanEndTag_9);
      if (bScanEndTag_9) {
          s.EnsureAvailable(28);
          if((*(uint*)((byte*)s.Buffer+s.Pos*2)-3080252ul |*(ulong*)((byte*)s.Buffer+(s.Pos+2)*2)-20548025491718224L |*(ulong*)((byte*)s.Buffer+(s.Pos+6)*2)-18859136976683087L |*(ulong*)((byte*)s.Buffer+(s.Pos+10)*2)-19422142764744749L |*(ulong*)((byte*)s.Buffer+(s.Pos+14)*2)-23644091322728526L |*(ulong*)((byte*)s.Buffer+(s.Pos+18)*2)-19985028293918802L |*(ulong*)((byte*)s.Buffer+(s.Pos+22)*2)-21955361721417797L |((ulong)*(ushort*)((byte*)s.Buffer+(s.Pos+26)*2)-71ul))!=0) {
        s.ThrowEndTagMismatch("PERIODIC-EVENT-TRIGGERING");
      }
      s.Pos += 27u;
      if (*((ushort*)s.Buffer + s.Pos) == 62) {
        s.Pos += 1;
      } else {
        s.ScanEndTagEnd();
      }
      }
      }
      s.Depth -= 1u;
      }
      if (t_Choice == null) {
      s.Depth += 1u;
      s.TagStack[s.Depth] = "SPORADIC-EVENT-TRIGGERING";
      s.EnsureAvailable(27);
      // SPORADIC-EVENT-TRIGGERING has the same 25-character length as PERIODIC-EVENT-TRIGGERING
      // and differs only in its first packed words.
      if (*((ushort*)s.Buffer + s.Pos)==60 && *((ushort*)s.Buffer + s.Pos+2)==80 && (*(ulong*)((byte*)s.Buffer+(s.Pos+1)*2)-23081287397933139L |*(ulong*)((byte*)s.Buffer+(s.Pos+5)*2)-18859136976683073L |*(ulong*)((byte*)s.Buffer+(s.Pos+9)*2)-19422142764744749L |*(ulong*)((byte*)s.Buffer+(s.Pos+13)*2)-23644091322728526L |*(ulong*)((byte*)s.Buffer+(s.Pos+17)*2)-19985028293918802L |*(ulong*)((byte*)s.Buffer+(s.Pos+21)*2)-21955361721417797L |((ulong)*(ushort*)((byte*)s.Buffer+(s.Pos+25)*2)-71ul))==0 && s.IsTagNameEnd(26u)) {
      s.Pos += 26u;
      if (t_Choice != null) {
        throw new XmlScanException(ValreRex.Xml.Helper.Error.Recursive_Nonierarchical, "SPORADIC-EVENT-TRIGGERING", s.Location);
      }
      t_Choice = ValreRex.ASLL.SPORADIC_EVENT_TRIGGERING.ReadXml(s, out var bScanEndTag_10);
      if (bScanEndTag_10) {
          s.EnsureAvailable(28);
          if((*(uint*)((byte*)s.Buffer+s.Pos*2)-3080252ul |*(ulong*)((byte*)s.Buffer+(s.Pos+2)*2)-23081287397933139L |*(ulong*)((byte*)s.Buffer+(s.Pos+6)*2)-18859136976683073L |*(ulong*)((byte*)s.Buffer+(s.Pos+10)*2)-19422142764744749L |*(ulong*)((byte*)s.Buffer+(s.Pos+14)*2)-23644091322728526L |*(ulong*)((byte*)s.Buffer+(s.Pos+18)*2)-19985028293918802L |*(ulong*)((byte*)s.Buffer+(s.Pos+22)*2)-21955361721417797L |((ulong)*(ushort*)((byte*)s.Buffer+(s.Pos+26)*2)-71ul))!=0) {
        s.ThrowEndTagMismatch("SPORADIC-EVENT-TRIGGERING");
      }
      s.Pos += 27u;
      if (*((ushort*)s.Buffer + s.Pos) == 62) {
        s.Pos += 1;
      } else {
        s.ScanEndTagEnd();
      }
      }
      }
      s.Depth -= 1u;
      }
      if (t_Choice == null) {
      s.Depth += 1u;
      s.TagStack[s.Depth] = "SYNCHRONIZATION-POINT-CONSTRAINT";
      // SYNCHRONIZATION-POINT-CONSTRAINT has 32 characters, so a match consumes 33 units, the end
      // tag 34, and 34 and 35 are requested.
      s.EnsureAvailable(34);
      // The two SYNCHRONIZATION names share their first sixteen characters, so the first four
      // packed compares are identical. Only the later words, together with the different lengths
      // checked by IsTagNameEnd, tell them apart.
      if (*((ushort*)s.Buffer + s.Pos)==60 && *((ushort*)s.Buffer + s.Pos+2)==89 && (*(ulong*)((byte*)s.Buffer+(s.Pos+1)*2)-18859158452895827L |*(ulong*)((byte*)s.Buffer+(s.Pos+5)*2)-21955387491221576L |*(ulong*)((byte*)s.Buffer+(s.Pos+9)*2)-23644177222467657L |*(ulong*)((byte*)s.Buffer+(s.Pos+13)*2)-12666708964606025L |*(ulong*)((byte*)s.Buffer+(s.Pos+17)*2)-21955361721221200L |*(ulong*)((byte*)s.Buffer+(s.Pos+21)*2)-22236810925899860L |*(ulong*)((byte*)s.Buffer+(s.Pos+25)*2)-23081308872966222L |*(ulong*)((byte*)s.Buffer+(s.Pos+29)*2)-23644233055928385L)==0 && s.IsTagNameEnd(33u)) {
      s.Pos += 33u;
      if (t_Choice != null) {
        throw new XmlScanException(ValreRex.Xml.Helper.Error.Recursive_Nonierarchical, "SYNCHRONIZATION-POINT-CONSTRAINT", s.Location);
      }
      t_Choice = ValreRex.ASLL.SYNCHRONIZATION_POINT_CONSTRAINT.ReadXml(s, out var bScanEndTag_11);
      if (bScanEndTag_11) {
          s.EnsureAvailable(35);
          if((*(uint*)((byte*)s.Buffer+s.Pos*2)-3080252ul |*(ulong*)((byte*)s.Buffer+(s.Pos+2)*2)-18859158452895827L |*(ulong*)((byte*)s.Buffer+(s.Pos+6)*2)-21955387491221576L |*(ulong*)((byte*)s.Buffer+(s.Pos+10)*2)-23644177222467657L |*(ulong*)((byte*)s.Buffer+(s.Pos+14)*2)-12666708964606025L |*(ulong*)((byte*)s.Buffer+(s.Pos+18)*2)-21955361721221200L |*(ulong*)((byte*)s.Buffer+(s.Pos+22)*2)-22236810925899860L |*(ulong*)((byte*)s.Buffer+(s.Pos+26)*2)-23081308872966222L |*(ulong*)((byte*)s.Buffer+(s.Pos+30)*2)-23644233055928385L)!=0) {
        s.ThrowEndTagMismatch("SYNCHRONIZATION-POINT-CONSTRAINT");
      }
      s.Pos += 34u;
      if (*((ushort*)s.Buffer + s.Pos) == 62) {
        s.Pos += 1;
      } else {
        s.ScanEndTagEnd();
      }
      }
      }
      s.Depth -= 1u;
      }
      if (t_Choice == null) {
      s.Depth += 1u;
      s.TagStack[s.Depth] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
      s.EnsureAvailable(35);
      // SYNCHRONIZATION-TIMING-CONSTRAINT has 33 characters. The last one is covered by a 16-bit
      // compare at offset 33, and a match consumes 34 units.
      if (*((ushort*)s.Buffer + s.Pos)==60 && *((ushort*)s.Buffer + s.Pos+2)==89 && (*(ulong*)((byte*)s.Buffer+(s.Pos+1)*2)-18859158452895827L |*(ulong*)((byte*)s.Buffer+(s.Pos+5)*2)-21955387491221576L |*(ulong*)((byte*)s.Buffer+(s.Pos+9)*2)-23644177222467657L |*(ulong*)((byte*)s.Buffer+(s.Pos+13)*2)-12666708964606025L |*(ulong*)((byte*)s.Buffer+(s.Pos+17)*2)-20548004017143892L |*(ulong*)((byte*)s.Buffer+(s.Pos+21)*2)-18859016717795406L |*(ulong*)((byte*)s.Buffer+(s.Pos+25)*2)-23644254531092559L |*(ulong*)((byte*)s.Buffer+(s.Pos+29)*2)-21955361720303698L |((ulong)*(ushort*)((byte*)s.Buffer+(s.Pos+33)*2)-84ul))==0 && s.IsTagNameEnd(34u)) {
      s.Pos += 34u;
      if (t_Choice != null) {
        throw new XmlScanException(ValreRex.Xml.Helper.Error.Recursive_Nonierarchical, "SYNCHRONIZATION-TIMING-CONSTRAINT", s.Location);
      }
      t_Choice = ValreRex.ASLL.SYNCHRONIZATION_TIMING_CONSTRAINT.ReadXml(s, out var bScanEndTag_12);
      if (bScanEndTag_12) {
          s.EnsureAvailable(36);
          // The end tag spans 2 + 33 = 35 units, which equals the amount Pos advances after this
          // test.
          if((*(uint*)((byte*)s.Buffer+s.Pos*2)-3080252ul |*(ulong*)((byte*)s.Buffer+(s.Pos+2)*2)-18859158452895827L |*(ulong*)((byte*)s.Buffer+(s.Pos+6)*2)-21955387491221576L |*(ulong*)((byte*)s.Buffer+(s.Pos+10)*2)-23644177222467657L |*(ulong*)((byte*)s.Buffer+(s.Pos+14)*2)-12666708964606025L |*(ulong*)((byte*)s.Buffer+(s.Pos+18)*2)-20548004017143892L |*(ulong*)((byte*)s.Buffer+(s.Pos+22)*2)-18859016717795406L |*(ulong*)((byte*)s.Buffer+(s.Pos+26)*2)-23644254531092559L |*(ulong*)((byte*)s.Buffer+(s.Pos+30)*2)-21955361720303698L |((ulong)*(ushort*)((byte*)s.Buffer+(s.Pos+34)*2)-84ul))!=0) {
        s.ThrowEndTagMismatch("SYNCHRONIZATION-TIMING-CONSTRAINT");
      }
      s.Pos += 35u;
      if (*((ushort*)s.Buffer + s.Pos) == 62) {
        s.Pos += 1;
      } else {
        s.ScanEndTagEnd();
      }
      }
      }
      s.Depth -= 1u;
      }
      // No alternative matched at the current position, whether because of text, another element,
      // or this element's end tag. The loop stops and leaves Pos there, and the caller checks for
      // the end tag.
      if (t_Choice == null) break;
      // The list is created only for the first child, so an element with no recognised children
      // leaves m_Choice null.
      if (_Result.m_Choice == null)
        _Result.m_Choice = new List<ARIdentifiable>();

		  // Children are appended in the order they were read, which is the order WriteXml later
		  // writes them.
		  _Result.m_Choice.Add(t_Choice);
		}
    // Releases unused list capacity once reading is complete. An empty element never has a list to
    // trim.
    if (_Result.m_Choice != null)
      _Result.m_Choice.TrimExcess();
      // Leaves Pos at the next non-whitespace character, where the caller expects this element's
      // end tag.
      s.SkipWhitespace();
      }
      else
      {
      	// For a self-closing element no children were read, and only the whitespace that follows
      	// is skipped.
      	s.SkipWhitespace();
      }
		// The result carries only m_Choice. How far Pos has moved and the bScanEndTag flag tell
		// the caller how to finish the element.
		return _Result;
	}

	#endregion
}
