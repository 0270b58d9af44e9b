/*
 * Converts a timing-requirements element between XML text and an in-memory list of constraint and
 * event-triggering objects. On output, WriteXml emits the start tag, then each list element in
 * order through the ToXml of whichever of twelve concrete types it is, then the end tag, and ToXml
 * adds a trailing line break. On input, FromXml opens a scanner on the text and hands it to
 * ReadXml. Each loop pass in ReadXml tries the twelve child tag names in a fixed order at the
 * scanner's position, lets the matching type read its own content, matches that child's closing
 * tag and appends the result. The Choice list is the only state; it stays null until a first child
 * is read or a list is assigned.
 */
using ValreRex.Xml.Dialects.File_EXECUTABLE_TIMINGTIMING_REQUIREMENTS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
public partial class EXECUTABLE_TIMINGTIMING_REQUIREMENTS
{
/// <summary>
/// Backing field shared by the property, the writer and the reader. ReadXml fills it directly and
/// leaves it null when no recognized child is found, and WriteXml treats null the same as an empty
/// list.
/// </summary>
protected List<ARIdentifiable> m_Choice;
/// <summary>
/// The setter stores the caller's list reference itself, so later changes to that list show up in
/// the next WriteXml.
/// </summary>
public List<ARIdentifiable> Choice
{
get
{ 
return this.m_Choice; 
}
set
{ 
this.m_Choice = value; 
}
}
/// <summary>
/// Public entry for writing: it writes the whole element through WriteXml and then ends it with a
/// carriage return and line feed, so any output appended afterwards starts on a new line.
/// </summary>
public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml , string sTag )
{
// Runs before anything is appended, so if it throws, sbXml is left unchanged.
TestMode.Check();
this.WriteXml( sbXml , sTag );
sbXml.Append( '\r' , '\n' );
}
/// <summary>
/// Writes the start tag, the children and the end tag, without the trailing line break that ToXml
/// adds.
/// </summary>
internal void WriteXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml , string sTag )
{
// Reserves room for the opening tag written next. For sTag "TIMING-REQUIREMENTS" (19 characters)
// that is 24 characters, covering '<', the name, '>' and the line break.
sbXml.EnsureCapacity( (uint)(5 + sTag.Length) );
sbXml.Append( '<' );
sbXml.Append(sTag);
sbXml.Append( '>' , '\r' , '\n' );
// A null list writes only the start and end tags, the same output as an empty list.
if( this.m_Choice != null )
{
foreach( ARIdentifiable _e in this.m_Choice)
{
// Each element is tested against all twelve types with 'as', and a match writes itself under its
// own type's tag name. An element that matches none of them produces no output and raises no
// error.
AGE_CONSTRAINT test_0 = _e as AGE_CONSTRAINT;
if( test_0!= null )
{
test_0.ToXml( sbXml , "AGE-CONSTRAINT","AGE-CONSTRAINT");
}
ARBITRARY_EVENT_TRIGGERING test_1 = _e as ARBITRARY_EVENT_TRIGGERING;
if( test_1!= null )
{
test_1.ToXml( sbXml , "ARBITRARY-EVENT-TRIGGERING","ARBITRARY-EVENT-TRIGGERING");
}
BURST_PATTERN_EVENT_TRIGGERING test_2 = _e as BURST_PATTERN_EVENT_TRIGGERING;
if( test_2!= null )
{
test_2.ToXml( sbXml , "BURST-PATTERN-EVENT-TRIGGERING","BURST-PATTERN-EVENT-TRIGGERING");
}
CONCRETE_PATTERN_EVENT_TRIGGERING test_3 = _e as CONCRETE_PATTERN_EVENT_TRIGGERING;
if( test_3!= null )
{
test_3.ToXml( sbXml , "CONCRETE-PATTERN-EVENT-TRIGGERING","CONCRETE-PATTERN-EVENT-TRIGGERING");
}
EXECUTION_ORDER_CONSTRAINT test_4 = _e as EXECUTION_ORDER_CONSTRAINT;
if( test_4!= null )
{
test_4.ToXml( sbXml , "EXECUTION-ORDER-CONSTRAINT","EXECUTION-ORDER-CONSTRAINT");
}
EXECUTION_TIME_CONSTRAINT test_5 = _e as EXECUTION_TIME_CONSTRAINT;
if( test_5!= null )
{
test_5.ToXml( sbXml , "EXECUTION-TIME-CONSTRAINT","EXECUTION-TIME-CONSTRAINT");
}
LATENCY_TIMING_CONSTRAINT test_6 = _e as LATENCY_TIMING_CONSTRAINT;
if( test_6!= null )
{
test_6.ToXml( sbXml , "LATENCY-TIMING-CONSTRAINT","LATENCY-TIMING-CONSTRAINT");
}
OFFSET_TIMING_CONSTRAINT test_7 = _e as OFFSET_TIMING_CONSTRAINT;
if( test_7!= null )
{
test_7.ToXml( sbXml , "OFFSET-TIMING-CONSTRAINT","OFFSET-TIMING-CONSTRAINT");
}
PERIODIC_EVENT_TRIGGERING test_8 = _e as PERIODIC_EVENT_TRIGGERING;
if( test_8!= null )
{
test_8.ToXml( sbXml , "PERIODIC-EVENT-TRIGGERING","PERIODIC-EVENT-TRIGGERING");
}
SPORADIC_EVENT_TRIGGERING test_9 = _e as SPORADIC_EVENT_TRIGGERING;
if( test_9!= null )
{
test_9.ToXml( sbXml , "SPORADIC-EVENT-TRIGGERING","SPORADIC-EVENT-TRIGGERING");
}
SYNCHRONIZATION_POINT_CONSTRAINT test_10 = _e as SYNCHRONIZATION_POINT_CONSTRAINT;
if( test_10!= null )
{
test_10.ToXml( sbXml , "SYNCHRONIZATION-POINT-CONSTRAINT","SYNCHRONIZATION-POINT-CONSTRAINT");
}
SYNCHRONIZATION_TIMING_CONSTRAINT test_11 = _e as SYNCHRONIZATION_TIMING_CONSTRAINT;
if( test_11!= null )
{
test_11.ToXml( sbXml , "SYNCHRONIZATION-TIMING-CONSTRAINT","SYNCHRONIZATION-TIMING-CONSTRAINT");
}
}
}
// Closes the element. Because a line break follows the opening tag, the children and this end tag
// begin on fresh lines.
sbXml.AppendEndTag(sTag);
}

/// <summary>
/// Parses a string whose root element is TIMING-REQUIREMENTS. The using block disposes the scanner
/// even when parsing throws, and the end-tag flag from ReadXml is discarded here.
/// </summary>
public static EXECUTABLE_TIMINGTIMING_REQUIREMENTS FromXml(string sXml)
{
// Runs before the scanner is created, so a throw here leaves nothing to dispose.
TestMode.Check();
using( global::Native.XmlStreamScanner sp = new global::Native.XmlStreamScanner( sXml , "TIMING-REQUIREMENTS", false ))
{
Boolean bScanEndTag;
return ReadXml( sp , out bScanEndTag );
}
}
/// <summary>
/// The child calls below show the contract: callers advance the head past the tag name before
/// calling, so on entry it sits on '&gt;' or on whatever else follows the name. The out flag is
/// true when content was read and the caller must still match this element's closing tag. It is
/// false when ScanStartTagRest reports otherwise, and in that case no children are read.
/// </summary>
internal static unsafe EXECUTABLE_TIMINGTIMING_REQUIREMENTS ReadXml( global::Native.XmlStreamScanner s , out bool bScanEndTag )
{
EXECUTABLE_TIMINGTIMING_REQUIREMENTS pdu = new EXECUTABLE_TIMINGTIMING_REQUIREMENTS();;
bScanEndTag = true;
// Fast path: a bare '>' closes the start tag directly. Anything else is left to ScanStartTagRest,
// whose result decides whether content follows.
if( s.pcStart[s.lHead] == '>' )
{
s.lHead++;
}
else
{
bScanEndTag = s.ScanStartTagRest();
}if( bScanEndTag )
{
// Reads one child per pass and stops at the first position that matches none of the twelve names.
do
{
// Whitespace between children is skipped before each attempt, so the line breaks that WriteXml
// places between children do not stop the loop.
s.SkipWhitespace();
// Holds the child found in this pass. Each later alternative runs only while this is still null,
// so at most one child is read per pass and the first matching name in this order wins.
ARIdentifiable tmp_0 = null;
// The name being tried is stored in keyWord at index liMark. liMark is raised before the attempt
// and lowered right after it, whether or not it matched, so it is back at its starting value after
// every block.
s.liMark++;
s.keyWord[s.liMark] = "AGE-CONSTRAINT";
// Asks for 16 characters from the head. The comparison below reads up to lHead+14, and
// IsTagEnd(15) looks at lHead+15. Each later block asks for its name length plus two for the same
// reason.
s.EnsureCapacity(16);
// Checks '<', then one character of the name cheaply, then compares the rest four UTF-16
// characters at a time as 64-bit values (with a 32-bit or 16-bit read for any tail). Each read is
// XORed with a constant and the results are ORed, so the name matches only when the total is zero.
// IsTagEnd then tests the character right after the name; without it, a longer tag starting with
// the same characters would also match.
if( s.pcStart[s.lHead] == '<' &&
 s.pcStart[s.lHead+2] == 'G' &&
 ((*(Int64*)(s.pcStart+s.lHead+1)^0x002D004500470041L)|
 (*(Int64*)(s.pcStart+s.lHead+5)^0x0053004E004F0043L)|
 (*(Int64*)(s.pcStart+s.lHead+9)^0x0049004100520054L)|
 (Int64)(*(UInt32*)(s.pcStart+s.lHead+13)^0x0054004EU)) == 0 && s.IsTagEnd(15))
{
// Moves past '<' plus the 14 characters of AGE-CONSTRAINT, which is 15, leaving the head where the
// child's ReadXml expects it.
s.lHead += 15;
if( tmp_0 != null ) { throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_ITEMS_IN_CHOICE , "AGE-CONSTRAINT" , s.ScanLocation );}
Boolean bScanEndTag0;
// The child reads its own content and reports through bScanEndTag0 whether its closing tag still
// has to be matched here.
tmp_0 = AGE_CONSTRAINT.ReadXml( s , out bScanEndTag0 );
if( bScanEndTag0 )
{
s.EnsureCapacity(17);
// The closing tag is compared the same way, with "</" checked as one 32-bit read. A mismatch goes
// to ThrowEndTagExpected with the tag name. On success the head moves past "</" and the name, 2 +
// 14 = 16 characters.
if( ((Int64)(*(UInt32*)(s.pcStart+s.lHead)^0x002F003CU)|
 (*(Int64*)(s.pcStart+s.lHead+2)^0x002D004500470041L)|
 (*(Int64*)(s.pcStart+s.lHead+6)^0x0053004E004F0043L)|
 (*(Int64*)(s.pcStart+s.lHead+10)^0x0049004100520054L)|
 (Int64)(*(UInt32*)(s.pcStart+s.lHead+14)^0x0054004EU))!=0 ) { s.ThrowEndTagExpected("AGE-CONSTRAINT" ); };s.lHead += 16;
// A '>' directly after the name closes the end tag; anything else there is handled by
// ScanEndTagClose.
if( s.pcStart[s.lHead] == '>' ){s.lHead += 1;}else{s.ScanEndTagClose();};
}
}
s.liMark--;
// Each following block repeats this pattern for another name; only the read widths, offsets and
// distinguishing character differ.
if( tmp_0 == null )
{
s.liMark++;
s.keyWord[s.liMark] = "ARBITRARY-EVENT-TRIGGERING";
s.EnsureCapacity(28);
if( s.pcStart[s.lHead] == '<' &&
 s.pcStart[s.lHead+2] == 'R' &&
 ((*(Int64*)(s.pcStart+s.lHead+1)^0x0049004200520041L)|
 (*(Int64*)(s.pcStart+s.lHead+5)^0x0052004100520054L)|
 (*(Int64*)(s.pcStart+s.lHead+9)^0x00560045002D0059L)|
 (*(Int64*)(s.pcStart+s.lHead+13)^0x002D0054004E0045L)|
 (*(Int64*)(s.pcStart+s.lHead+17)^0x0047004900520054L)|
 (*(Int64*)(s.pcStart+s.lHead+21)^0x0049005200450047L)|
 (Int64)(*(UInt32*)(s.pcStart+s.lHead+25)^0x0047004EU)) == 0 && s.IsTagEnd(27))
{
// ARBITRARY-EVENT-TRIGGERING is 26 characters, so the head moves 1 + 26 = 27, and the closing tag
// below spans 2 + 26 = 28.
s.lHead += 27;
if( tmp_0 != null ) { throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_ITEMS_IN_CHOICE , "ARBITRARY-EVENT-TRIGGERING" , s.ScanLocation );}
Boolean bScanEndTag0;
tmp_0 = ARBITRARY_EVENT_TRIGGERING.ReadXml( s , out bScanEndTag0 );
if( bScanEndTag0 )
{
s.EnsureCapacity(29);
if( ((Int64)(*(UInt32*)(s.pcStart+s.lHead)^0x002F003CU)|
 (*(Int64*)(s.pcStart+s.lHead+2)^0x0049004200520041L)|
 (*(Int64*)(s.pcStart+s.lHead+6)^0x0052004100520054L)|
 (*(Int64*)(s.pcStart+s.lHead+10)^0x00560045002D0059L)|
 (*(Int64*)(s.pcStart+s.lHead+14)^0x002D0054004E0045L)|
 (*(Int64*)(s.pcStart+s.lHead+18)^0x0047004900520054L)|
 (*(Int64*)(s.pcStart+s.lHead+22)^0x0049005200450047L)|
 (Int64)(*(UInt32*)(s.pcStart+s.lHead+26)^0x0047004EU))!=0 ) { s.ThrowEndTagExpected("ARBITRARY-EVENT-TRIGGERING" ); };s.lHead += 28;
if( s.pcStart[s.lHead] == '>' ){s.lHead += 1;}else{s.ScanEndTagClose();};
}
}
s.liMark--;
}
if( tmp_0 == null )
{
s.liMark++;
s.keyWord[s.liMark] = "BURST-PATTERN-EVENT-TRIGGERING";
s.EnsureCapacity(32);
if( s.pcStart[s.lHead] == '<' &&
 s.pcStart[s.lHead+2] == 'U' &&
 ((*(Int64*)(s.pcStart+s.lHead+1)^0x0053005200550042L)|
 (*(Int64*)(s.pcStart+s.lHead+5)^0x00410050002D0054L)|
 (*(Int64*)(s.pcStart+s.lHead+9)^0x0052004500540054L)|
 (*(Int64*)(s.pcStart+s.lHead+13)^0x00560045002D004EL)|
 (*(Int64*)(s.pcStart+s.lHead+17)^0x002D0054004E0045L)|
 (*(Int64*)(s.pcStart+s.lHead+21)^0x0047004900520054L)|
 (*(Int64*)(s.pcStart+s.lHead+25)^0x0049005200450047L)|
 (Int64)(*(UInt32*)(s.pcStart+s.lHead+29)^0x0047004EU)) == 0 && s.IsTagEnd(31))
{
// BURST-PATTERN-EVENT-TRIGGERING is 30 characters: 1 + 30 = 31 here and 32 for the closing tag.
s.lHead += 31;
if( tmp_0 != null ) { throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_ITEMS_IN_CHOICE , "BURST-PATTERN-EVENT-TRIGGERING" , s.ScanLocation );}
Boolean bScanEndTag0;
tmp_0 = BURST_PATTERN_EVENT_TRIGGERING.ReadXml( s , out bScanEndTag0 );
if( bScanEndTag0 )
{
s.EnsureCapacity(33);
if( ((Int64)(*(UInt32*)(s.pcStart+s.lHead)^0x002F003CU)|
 (*(Int64*)(s.pcStart+s.lHead+2)^0x0053005200550042L)|
 (*(Int64*)(s.pcStart+s.lHead+6)^0x00410050002D0054L)|
 (*(Int64*)(s.pcStart+s.lHead+10)^0x0052004500540054L)|
 (*(Int64*)(s.pcStart+s.lHead+14)^0x00560045002D004EL)|
 (*(Int64*)(s.pcStart+s.lHead+18)^0x002D0054004E0045L)|
 (*(Int64*)(s.pcStart+s.lHead+22)^0x0047004900520054L)|
 (*(Int64*)(s.pcStart+s.lHead+26)^0x0049005200450047L)|
 (Int64)(*(UInt32*)(s.pcStart+s.lHead+30)^0x0047004EU))!=0 ) { s.ThrowEndTagExpected("BURST-PATTERN-EVENT-TRIGGERING" ); };s.lHead += 32;
if( s.pcStart[s.lHead] == '>' ){s.lHead += 1;}else{s.ScanEndTagClose();};
}
}
s.liMark--;
}
if( tmp_0 == null )
{
s.liMark++;
s.keyWord[s.liMark] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
s.EnsureCapacity(35);
if( s.pcStart[s.lHead] == '<' &&
 s.pcStart[s.lHead+2] == 'O' &&
 ((*(Int64*)(s.pcStart+s.lHead+1)^0x0043004E004F0043L)|
 (*(Int64*)(s.pcStart+s.lHead+5)^0x0045005400450052L)|
 (*(Int64*)(s.pcStart+s.lHead+9)^0x005400410050002DL)|
 (*(Int64*)(s.pcStart+s.lHead+13)^0x004E005200450054L)|
 (*(Int64*)(s.pcStart+s.lHead+17)^0x004500560045002DL)|
 (*(Int64*)(s.pcStart+s.lHead+21)^0x0054002D0054004EL)|
 (*(Int64*)(s.pcStart+s.lHead+25)^0x0047004700490052L)|
 (*(Int64*)(s.pcStart+s.lHead+29)^0x004E004900520045L)|
 ((Int64)(UInt32)(*(UInt16*)(s.pcStart+s.lHead+33)^0x47))) == 0 && s.IsTagEnd(34))
{
// CONCRETE-PATTERN-EVENT-TRIGGERING is 33 characters: 1 + 33 = 34 here and 35 for the closing tag.
// The odd last character is compared by a 16-bit read.
s.lHead += 34;
if( tmp_0 != null ) { throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_ITEMS_IN_CHOICE , "CONCRETE-PATTERN-EVENT-TRIGGERING" , s.ScanLocation );}
Boolean bScanEndTag0;
tmp_0 = CONCRETE_PATTERN_EVENT_TRIGGERING.ReadXml( s , out bScanEndTag0 );
if( bScanEndTag0 )
{
s.EnsureCapacity(36);
if( ((Int64)(*(UInt32*)(s.pcStart+s.lHead)^0x002F003CU)|
 (*(Int64*)(s.pcStart+s.lHead+2)^0x0043004E004F0043L)|
 (*(Int64*)(s.pcStart+s.lHead+6)^0x0045005400450052L)|
 (*(Int64*)(s.pcStart+s.lHead+10)^0x005400410050002DL)|
 (*(Int64*)(s.pcStart+s.lHead+14)^0x004E005200450054L)|
 (*(Int64*)(s.pcStart+s.lHead+18)^0x004500560045002DL)|
 (*(Int64*)(s.pcStart+s.lHead+22)^0x0054002D0054004EL)|
 (*(Int64*)(s.pcStart+s.lHead+26)^0x0047004700490052L)|
 (*(Int64*)(s.pcStart+s.lHead+30)^0x004E004900520045L)|
 ((Int64)(UInt32)(*(UInt16*)(s.pcStart+s.lHead+34)^0x47)))!=0 ) { s.ThrowEndTagExpected("CONCRETE-PATTERN-EVENT-TRIGGERING" ); };s.lHead += 35;
if( s.pcStart[s.lHead] == '>' ){s.lHead += 1;}else{s.ScanEndTagClose();};
}
}
s.liMark--;
}
if( tmp_0 == null )
{
s.liMark++;
s.keyWord[s.liMark] = "EXECUTION-ORDER-CONSTRAINT";
s.EnsureCapacity(28);
// This name and the next share the same checked second character and their first eight compared
// characters, so only the later 64-bit reads tell them apart. The advance is 1 + 26 = 27.
if( s.pcStart[s.lHead] == '<' &&
 s.pcStart[s.lHead+2] == 'X' &&
 ((*(Int64*)(s.pcStart+s.lHead+1)^0x0043004500580045L)|
 (*(Int64*)(s.pcStart+s.lHead+5)^0x004F004900540055L)|
 (*(Int64*)(s.pcStart+s.lHead+9)^0x0052004F002D004EL)|
 (*(Int64*)(s.pcStart+s.lHead+13)^0x002D005200450044L)|
 (*(Int64*)(s.pcStart+s.lHead+17)^0x0053004E004F0043L)|
 (*(Int64*)(s.pcStart+s.lHead+21)^0x0049004100520054L)|
 (Int64)(*(UInt32*)(s.pcStart+s.lHead+25)^0x0054004EU)) == 0 && s.IsTagEnd(27))
{
s.lHead += 27;
if( tmp_0 != null ) { throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_ITEMS_IN_CHOICE , "EXECUTION-ORDER-CONSTRAINT" , s.ScanLocation );}
Boolean bScanEndTag0;
tmp_0 = EXECUTION_ORDER_CONSTRAINT.ReadXml( s , out bScanEndTag0 );
if( bScanEndTag0 )
{
s.EnsureCapacity(29);
if( ((Int64)(*(UInt32*)(s.pcStart+s.lHead)^0x002F003CU)|
 (*(Int64*)(s.pcStart+s.lHead+2)^0x0043004500580045L)|
 (*(Int64*)(s.pcStart+s.lHead+6)^0x004F004900540055L)|
 (*(Int64*)(s.pcStart+s.lHead+10)^0x0052004F002D004EL)|
 (*(Int64*)(s.pcStart+s.lHead+14)^0x002D005200450044L)|
 (*(Int64*)(s.pcStart+s.lHead+18)^0x0053004E004F0043L)|
 (*(Int64*)(s.pcStart+s.lHead+22)^0x0049004100520054L)|
 (Int64)(*(UInt32*)(s.pcStart+s.lHead+26)^0x0054004EU))!=0 ) { s.ThrowEndTagExpected("EXECUTION-ORDER-CONSTRAINT" ); };s.lHead += 28;
if( s.pcStart[s.lHead] == '>' ){s.lHead += 1;}else{s.ScanEndTagClose();};
}
}
s.liMark--;
}
if( tmp_0 == null )
{
s.liMark++;
s.keyWord[s.liMark] = "EXECUTION-TIME-CONSTRAINT";
s.EnsureCapacity(27);
if( s.pcStart[s.lHead] == '<' &&
 s.pcStart[s.lHead+2] == 'X' &&
 ((*(Int64*)(s.pcStart+s.lHead+1)^0x0043004500580045L)|
 (*(Int64*)(s.pcStart+s.lHead+5)^0x004F004900540055L)|
 (*(Int64*)(s.pcStart+s.lHead+9)^0x00490054002D004EL)|
 (*(Int64*)(s.pcStart+s.lHead+13)^0x0043002D0045004DL)|
 (*(Int64*)(s.pcStart+s.lHead+17)^0x00540053004E004FL)|
 (*(Int64*)(s.pcStart+s.lHead+21)^0x004E004900410052L)|
 ((Int64)(UInt32)(*(UInt16*)(s.pcStart+s.lHead+25)^0x54))) == 0 && s.IsTagEnd(26))
{
// EXECUTION-TIME-CONSTRAINT is 25 characters, so the advance is 26 and the closing tag spans 27.
s.lHead += 26;
if( tmp_0 != null ) { throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_ITEMS_IN_CHOICE , "EXECUTION-TIME-CONSTRAINT" , s.ScanLocation );}
Boolean bScanEndTag0;
tmp_0 = EXECUTION_TIME_CONSTRAINT.ReadXml( s , out bScanEndTag0 );
if( bScanEndTag0 )
{
s.EnsureCapacity(28);
if( ((Int64)(*(UInt32*)(s.pcStart+s.lHead)^0x002F003CU)|
 (*(Int64*)(s.pcStart+s.lHead+2)^0x0043004500580045L)|
 (*(Int64*)(s.pcStart+s.lHead+6)^0x004F004900540055L)|
 (*(Int64*)(s.pcStart+s.lHead+10)^0x00490054002D004EL)|
 (*(Int64*)(s.pcStart+s.lHead+14)^0x0043002D0045004DL)|
 (*(Int64*)(s.pcStart+s.lHead+18)^0x00540053004E004FL)|
 (*(Int64*)(s.pcStart+s.lHead+22)^0x004E004900410052L)|
 ((Int64)(UInt32)(*(UInt16*)(s.pcStart+s.lHead+26)^0x54)))!=0 ) { s.ThrowEndTagExpected("EXECUTION-TIME-CONSTRAINT" ); };s.lHead += 27;
if( s.pcStart[s.lHead] == '>' ){s.lHead += 1;}else{s.ScanEndTagClose();};
}
}
s.liMark--;
}
if( tmp_0 == null )
{
s.liMark++;
s.keyWord[s.liMark] = "LATENCY-TIMING-CONSTRAINT";
s.EnsureCapacity(27);
if( s.pcStart[s.lHead] == '<' &&
 s.pcStart[s.lHead+2] == 'A' &&
 ((*(Int64*)(s.pcStart+s.lHead+1)^0x004500540041004CL)|
 (*(Int64*)(s.pcStart+s.lHead+5)^0x002D00590043004EL)|
 (*(Int64*)(s.pcStart+s.lHead+9)^0x0049004D00490054L)|
 (*(Int64*)(s.pcStart+s.lHead+13)^0x0043002D0047004EL)|
 (*(Int64*)(s.pcStart+s.lHead+17)^0x00540053004E004FL)|
 (*(Int64*)(s.pcStart+s.lHead+21)^0x004E004900410052L)|
 ((Int64)(UInt32)(*(UInt16*)(s.pcStart+s.lHead+25)^0x54))) == 0 && s.IsTagEnd(26))
{
// LATENCY-TIMING-CONSTRAINT is also 25 characters: 26 here and 27 for the closing tag.
s.lHead += 26;
if( tmp_0 != null ) { throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_ITEMS_IN_CHOICE , "LATENCY-TIMING-CONSTRAINT" , s.ScanLocation );}
Boolean bScanEndTag0;
tmp_0 = LATENCY_TIMING_CONSTRAINT.ReadXml( s , out bScanEndTag0 );
if( bScanEndTag0 )
{
s.EnsureCapacity(28);
if( ((Int64)(*(UInt32*)(s.pcStart+s.lHead)^0x002F003CU)|
 (*(Int64*)(s.pcStart+s.lHead+2)^0x004500540041004CL)|
 (*(Int64*)(s.pcStart+s.lHead+6)^0x002D00590043004EL)|
 (*(Int64*)(s.pcStart+s.lHead+10)^0x0049004D00490054L)|
 (*(Int64*)(s.pcStart+s.lHead+14)^0x0043002D0047004EL)|
 (*(Int64*)(s.pcStart+s.lHead+18)^0x00540053004E004FL)|
 (*(Int64*)(s.pcStart+s.lHead+22)^0x004E004900410052L)|
 ((Int64)(UInt32)(*(UInt16*)(s.pcStart+s.lHead+26)^0x54)))!=0 ) { s.ThrowEndTagExpected("LATENCY-TIMING-CONSTRAINT" ); };s.lHead += 27;
if( s.pcStart[s.lHead] == '>' ){s.lHead += 1;}else{s.ScanEndTagClose();};
}
}
s.liMark--;
}
if( tmp_0 == null )
{
s.liMark++;
s.keyWord[s.liMark] = "OFFSET-TIMING-CONSTRAINT";
s.EnsureCapacity(26);
if( s.pcStart[s.lHead] == '<' &&
 s.pcStart[s.lHead+2] == 'F' &&
 ((*(Int64*)(s.pcStart+s.lHead+1)^0x005300460046004FL)|
 (*(Int64*)(s.pcStart+s.lHead+5)^0x0054002D00540045L)|
 (*(Int64*)(s.pcStart+s.lHead+9)^0x004E0049004D0049L)|
 (*(Int64*)(s.pcStart+s.lHead+13)^0x004F0043002D0047L)|
 (*(Int64*)(s.pcStart+s.lHead+17)^0x005200540053004EL)|
 (*(Int64*)(s.pcStart+s.lHead+21)^0x0054004E00490041L)) == 0 && s.IsTagEnd(25))
{
// The 24 characters of OFFSET-TIMING-CONSTRAINT fit six 64-bit reads exactly, so no narrower tail
// read is needed. The advance is 25.
s.lHead += 25;
if( tmp_0 != null ) { throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_ITEMS_IN_CHOICE , "OFFSET-TIMING-CONSTRAINT" , s.ScanLocation );}
Boolean bScanEndTag0;
tmp_0 = OFFSET_TIMING_CONSTRAINT.ReadXml( s , out bScanEndTag0 );
if( bScanEndTag0 )
{
s.EnsureCapacity(27);
if( ((Int64)(*(UInt32*)(s.pcStart+s.lHead)^0x002F003CU)|
 (*(Int64*)(s.pcStart+s.lHead+2)^0x005300460046004FL)|
 (*(Int64*)(s.pcStart+s.lHead+6)^0x0054002D00540045L)|
 (*(Int64*)(s.pcStart+s.lHead+10)^0x004E0049004D0049L)|
 (*(Int64*)(s.pcStart+s.lHead+14)^0x004F0043002D0047L)|
 (*(Int64*)(s.pcStart+s.lHead+18)^0x005200540053004EL)|
 (*(Int64*)(s.pcStart+s.lHead+22)^0x0054004E00490041L))!=0 ) { s.ThrowEndTagExpected("OFFSET-TIMING-CONSTRAINT" ); };s.lHead += 26;
if( s.pcStart[s.lHead] == '>' ){s.lHead += 1;}else{s.ScanEndTagClose();};
}
}
s.liMark--;
}
if( tmp_0 == null )
{
s.liMark++;
s.keyWord[s.liMark] = "PERIODIC-EVENT-TRIGGERING";
s.EnsureCapacity(27);
if( s.pcStart[s.lHead] == '<' &&
 s.pcStart[s.lHead+2] == 'E' &&
 ((*(Int64*)(s.pcStart+s.lHead+1)^0x0049005200450050L)|
 (*(Int64*)(s.pcStart+s.lHead+5)^0x004300490044004FL)|
 (*(Int64*)(s.pcStart+s.lHead+9)^0x004500560045002DL)|
 (*(Int64*)(s.pcStart+s.lHead+13)^0x0054002D0054004EL)|
 (*(Int64*)(s.pcStart+s.lHead+17)^0x0047004700490052L)|
 (*(Int64*)(s.pcStart+s.lHead+21)^0x004E004900520045L)|
 ((Int64)(UInt32)(*(UInt16*)(s.pcStart+s.lHead+25)^0x47))) == 0 && s.IsTagEnd(26))
{
// PERIODIC-EVENT-TRIGGERING is 25 characters, so the advance is 26. The next name shares the same
// length and the same last sixteen characters.
s.lHead += 26;
if( tmp_0 != null ) { throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_ITEMS_IN_CHOICE , "PERIODIC-EVENT-TRIGGERING" , s.ScanLocation );}
Boolean bScanEndTag0;
tmp_0 = PERIODIC_EVENT_TRIGGERING.ReadXml( s , out bScanEndTag0 );
if( bScanEndTag0 )
{
s.EnsureCapacity(28);
if( ((Int64)(*(UInt32*)(s.pcStart+s.lHead)^0x002F003CU)|
 (*(Int64*)(s.pcStart+s.lHead+2)^0x0049005200450050L)|
 (*(Int64*)(s.pcStart+s.lHead+6)^0x004300490044004FL)|
 (*(Int64*)(s.pcStart+s.lHead+10)^0x004500560045002DL)|
 (*(Int64*)(s.pcStart+s.lHead+14)^0x0054002D0054004EL)|
 (*(Int64*)(s.pcStart+s.lHead+18)^0x0047004700490052L)|
 (*(Int64*)(s.pcStart+s.lHead+22)^0x004E004900520045L)|
 ((Int64)(UInt32)(*(UInt16*)(s.pcStart+s.lHead+26)^0x47)))!=0 ) { s.ThrowEndTagExpected("PERIODIC-EVENT-TRIGGERING" ); };s.lHead += 27;
if( s.pcStart[s.lHead] == '>' ){s.lHead += 1;}else{s.ScanEndTagClose();};
}
}
s.liMark--;
}
if( tmp_0 == null )
{
s.liMark++;
s.keyWord[s.liMark] = "SPORADIC-EVENT-TRIGGERING";
s.EnsureCapacity(27);
if( s.pcStart[s.lHead] == '<' &&
 s.pcStart[s.lHead+2] == 'P' &&
 ((*(Int64*)(s.pcStart+s.lHead+1)^0x0052004F00500053L)|
 (*(Int64*)(s.pcStart+s.lHead+5)^0x0043004900440041L)|
 (*(Int64*)(s.pcStart+s.lHead+9)^0x004500560045002DL)|
 (*(Int64*)(s.pcStart+s.lHead+13)^0x0054002D0054004EL)|
 (*(Int64*)(s.pcStart+s.lHead+17)^0x0047004700490052L)|
 (*(Int64*)(s.pcStart+s.lHead+21)^0x004E004900520045L)|
 ((Int64)(UInt32)(*(UInt16*)(s.pcStart+s.lHead+25)^0x47))) == 0 && s.IsTagEnd(26))
{
// Only the checked second character and the first two 64-bit reads separate this name from the
// previous one. The advance is again 26.
s.lHead += 26;
if( tmp_0 != null ) { throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_ITEMS_IN_CHOICE , "SPORADIC-EVENT-TRIGGERING" , s.ScanLocation );}
Boolean bScanEndTag0;
tmp_0 = SPORADIC_EVENT_TRIGGERING.ReadXml( s , out bScanEndTag0 );
if( bScanEndTag0 )
{
s.EnsureCapacity(28);
if( ((Int64)(*(UInt32*)(s.pcStart+s.lHead)^0x002F003CU)|
 (*(Int64*)(s.pcStart+s.lHead+2)^0x0052004F00500053L)|
 (*(Int64*)(s.pcStart+s.lHead+6)^0x0043004900440041L)|
 (*(Int64*)(s.pcStart+s.lHead+10)^0x004500560045002DL)|
 (*(Int64*)(s.pcStart+s.lHead+14)^0x0054002D0054004EL)|
 (*(Int64*)(s.pcStart+s.lHead+18)^0x0047004700490052L)|
 (*(Int64*)(s.pcStart+s.lHead+22)^0x004E004900520045L)|
 ((Int64)(UInt32)(*(UInt16*)(s.pcStart+s.lHead+26)^0x47)))!=0 ) { s.ThrowEndTagExpected("SPORADIC-EVENT-TRIGGERING" ); };s.lHead += 27;
if( s.pcStart[s.lHead] == '>' ){s.lHead += 1;}else{s.ScanEndTagClose();};
}
}
s.liMark--;
}
if( tmp_0 == null )
{
s.liMark++;
s.keyWord[s.liMark] = "SYNCHRONIZATION-POINT-CONSTRAINT";
s.EnsureCapacity(34);
// The first four 64-bit reads here are identical to those in the next block, and so is the checked
// character 'Y'; the fifth read tells the two names apart. The 32 characters fit eight reads, and
// the advance is 33.
if( s.pcStart[s.lHead] == '<' &&
 s.pcStart[s.lHead+2] == 'Y' &&
 ((*(Int64*)(s.pcStart+s.lHead+1)^0x0043004E00590053L)|
 (*(Int64*)(s.pcStart+s.lHead+5)^0x004E004F00520048L)|
 (*(Int64*)(s.pcStart+s.lHead+9)^0x00540041005A0049L)|
 (*(Int64*)(s.pcStart+s.lHead+13)^0x002D004E004F0049L)|
 (*(Int64*)(s.pcStart+s.lHead+17)^0x004E0049004F0050L)|
 (*(Int64*)(s.pcStart+s.lHead+21)^0x004F0043002D0054L)|
 (*(Int64*)(s.pcStart+s.lHead+25)^0x005200540053004EL)|
 (*(Int64*)(s.pcStart+s.lHead+29)^0x0054004E00490041L)) == 0 && s.IsTagEnd(33))
{
s.lHead += 33;
if( tmp_0 != null ) { throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_ITEMS_IN_CHOICE , "SYNCHRONIZATION-POINT-CONSTRAINT" , s.ScanLocation );}
Boolean bScanEndTag0;
tmp_0 = SYNCHRONIZATION_POINT_CONSTRAINT.ReadXml( s , out bScanEndTag0 );
if( bScanEndTag0 )
{
s.EnsureCapacity(35);
if( ((Int64)(*(UInt32*)(s.pcStart+s.lHead)^0x002F003CU)|
 (*(Int64*)(s.pcStart+s.lHead+2)^0x0043004E00590053L)|
 (*(Int64*)(s.pcStart+s.lHead+6)^0x004E004F00520048L)|
 (*(Int64*)(s.pcStart+s.lHead+10)^0x00540041005A0049L)|
 (*(Int64*)(s.pcStart+s.lHead+14)^0x002D004E004F0049L)|
 (*(Int64*)(s.pcStart+s.lHead+18)^0x004E0049004F0050L)|
 (*(Int64*)(s.pcStart+s.lHead+22)^0x004F0043002D0054L)|
 (*(Int64*)(s.pcStart+s.lHead+26)^0x005200540053004EL)|
 (*(Int64*)(s.pcStart+s.lHead+30)^0x0054004E00490041L))!=0 ) { s.ThrowEndTagExpected("SYNCHRONIZATION-POINT-CONSTRAINT" ); };s.lHead += 34;
if( s.pcStart[s.lHead] == '>' ){s.lHead += 1;}else{s.ScanEndTagClose();};
}
}
s.liMark--;
}
if( tmp_0 == null )
{
s.liMark++;
s.keyWord[s.liMark] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
s.EnsureCapacity(35);
if( s.pcStart[s.lHead] == '<' &&
 s.pcStart[s.lHead+2] == 'Y' &&
 ((*(Int64*)(s.pcStart+s.lHead+1)^0x0043004E00590053L)|
 (*(Int64*)(s.pcStart+s.lHead+5)^0x004E004F00520048L)|
 (*(Int64*)(s.pcStart+s.lHead+9)^0x00540041005A0049L)|
 (*(Int64*)(s.pcStart+s.lHead+13)^0x002D004E004F0049L)|
 (*(Int64*)(s.pcStart+s.lHead+17)^0x0049004D00490054L)|
 (*(Int64*)(s.pcStart+s.lHead+21)^0x0043002D0047004EL)|
 (*(Int64*)(s.pcStart+s.lHead+25)^0x00540053004E004FL)|
 (*(Int64*)(s.pcStart+s.lHead+29)^0x004E004900410052L)|
 ((Int64)(UInt32)(*(UInt16*)(s.pcStart+s.lHead+33)^0x54))) == 0 && s.IsTagEnd(34))
{
// SYNCHRONIZATION-TIMING-CONSTRAINT is 33 characters, so the advance is 34 and the closing tag
// spans 35.
s.lHead += 34;
if( tmp_0 != null ) { throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.MULTIPLE_ITEMS_IN_CHOICE , "SYNCHRONIZATION-TIMING-CONSTRAINT" , s.ScanLocation );}
Boolean bScanEndTag0;
tmp_0 = SYNCHRONIZATION_TIMING_CONSTRAINT.ReadXml( s , out bScanEndTag0 );
if( bScanEndTag0 )
{
s.EnsureCapacity(36);
if( ((Int64)(*(UInt32*)(s.pcStart+s.lHead)^0x002F003CU)|
 (*(Int64*)(s.pcStart+s.lHead+2)^0x0043004E00590053L)|
 (*(Int64*)(s.pcStart+s.lHead+6)^0x004E004F00520048L)|
 (*(Int64*)(s.pcStart+s.lHead+10)^0x00540041005A0049L)|
 (*(Int64*)(s.pcStart+s.lHead+14)^0x002D004E004F0049L)|
 (*(Int64*)(s.pcStart+s.lHead+18)^0x0049004D00490054L)|
 (*(Int64*)(s.pcStart+s.lHead+22)^0x0043002D0047004EL)|
 (*(Int64*)(s.pcStart+s.lHead+26)^0x00540053004E004FL)|
 (*(Int64*)(s.pcStart+s.lHead+30)^0x004E004900410052L)|
 ((Int64)(UInt32)(*(UInt16*)(s.pcStart+s.lHead+34)^0x54)))!=0 ) { s.ThrowEndTagExpected("SYNCHRONIZATION-TIMING-CONSTRAINT" ); };s.lHead += 35;
if( s.pcStart[s.lHead] == '>' ){s.lHead += 1;}else{s.ScanEndTagClose();};
}
}
s.liMark--;
}
// No name matched. The loop ends with the head left on the unmatched text, normally this element's
// own closing tag, which the caller matches.
if( tmp_0 == null )break;
// The list is created lazily, so an element without recognized children keeps Choice null.
if( pdu.m_Choice == null )
{
pdu.m_Choice = new List<ARIdentifiable>();
}
pdu.m_Choice.Add( tmp_0 );
}while(true);
// Once reading is done, TrimExcess shrinks the list's capacity to its count.
if( pdu.m_Choice != null )
{
pdu.m_Choice.TrimExcess();
}
s.SkipWhitespace();
}
else
{
// Without content, pdu is returned with Choice null after the same whitespace skip as in the
// branch above.
s.SkipWhitespace();
}return pdu;
}
}
}
