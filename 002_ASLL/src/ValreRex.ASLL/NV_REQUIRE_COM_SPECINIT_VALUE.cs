/*
 * Converts an element holding at most one child, taken from twelve alternative element types,
 * between this object and XML text. Writing runs from ToXml through ToXmlInternal. ToXmlInternal
 * emits the open tag, lets each type test on m_Choice that succeeds write that child under its own
 * name, and finishes with EndTag. Reading runs from FromXml, which opens an AsScan over the
 * string, into FromXmlInternal. FromXmlInternal moves the scanner's shared nPointer through the
 * body and tries one block per alternative in a fixed order. A matched child goes to that type's
 * FromXmlInternal, and its closing tag is then checked before the result lands in m_Choice.
 */
using AsScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_REQUIRE_COM_SPECINIT_VALUE;
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using Char = System.UInt16;
using String = System.String;
namespace ValreRex.ASLL {
public partial class NV_REQUIRE_COM_SPECINIT_VALUE {
  /// <summary>
  /// Holds the single child. FromXmlInternal sets it to null when no alternative matched, and
  /// ToXmlInternal writes nothing between the tags when it passes none of the twelve type tests.
  /// </summary>
  protected ARObjectBase m_Choice;

    /// <summary>
    /// Plain accessor with no type check: a value that is none of the twelve types can be stored,
    /// and ToXmlInternal then writes only the open and end tags.
    /// </summary>
    public ARObjectBase Choice { get { return m_Choice; } set { m_Choice = value;}}

    /// <summary>
    /// Public writing entry: RuntimeCheck.Verify runs before anything is written, and a CR LF is
    /// added after the end tag that ToXmlInternal writes.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      RuntimeCheck.Verify();
      ToXmlInternal(sbXml, sTag);
      sbXml.Add('\r','\n');
    }
    
    /// <summary>
    /// Writes the open tag followed by CR LF, then each alternative whose type test on m_Choice
    /// succeeds, passing the same element name as both arguments of its ToXml, then EndTag(sTag).
    /// </summary>
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag){
      // The open tag written below is '<', the tag, '>', CR and LF, which is sTag.Length + 4
      // units; nLength is one more. For the tag "INIT-VALUE" (10 units) it is 15.
      int nLength = 5 + sTag.Length;
      sbXml.AdjustLength(unchecked((uint)nLength) );
      sbXml.Add('<');
      sbXml.Add(sTag);
      // The type tests that follow all run in turn; none stops the others once one has matched.
      sbXml.Add('>','\r','\n');
      {APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION gen__APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION = m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION; if (gen__APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION != null) { gen__APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ToXml(sbXml,"APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");}}
      {APPLICATION_RULE_BASED_VALUE_SPECIFICATION gen__APPLICATION_RULE_BASED_VALUE_SPECIFICATION = m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION; if (gen__APPLICATION_RULE_BASED_VALUE_SPECIFICATION != null) { gen__APPLICATION_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml,"APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");}}
      {APPLICATION_VALUE_SPECIFICATION gen__APPLICATION_VALUE_SPECIFICATION = m_Choice as APPLICATION_VALUE_SPECIFICATION; if (gen__APPLICATION_VALUE_SPECIFICATION != null) { gen__APPLICATION_VALUE_SPECIFICATION.ToXml(sbXml,"APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION");}}
      {ARRAY_VALUE_SPECIFICATION gen__ARRAY_VALUE_SPECIFICATION = m_Choice as ARRAY_VALUE_SPECIFICATION; if (gen__ARRAY_VALUE_SPECIFICATION != null) { gen__ARRAY_VALUE_SPECIFICATION.ToXml(sbXml,"ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");}}
      {COMPOSITE_RULE_BASED_VALUE_SPECIFICATION gen__COMPOSITE_RULE_BASED_VALUE_SPECIFICATION = m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION; if (gen__COMPOSITE_RULE_BASED_VALUE_SPECIFICATION != null) { gen__COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml,"COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");}}
      {CONSTANT_REFERENCE gen__CONSTANT_REFERENCE = m_Choice as CONSTANT_REFERENCE; if (gen__CONSTANT_REFERENCE != null) { gen__CONSTANT_REFERENCE.ToXml(sbXml,"CONSTANT-REFERENCE", "CONSTANT-REFERENCE");}}
      {NOT_AVAILABLE_VALUE_SPECIFICATION gen__NOT_AVAILABLE_VALUE_SPECIFICATION = m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION; if (gen__NOT_AVAILABLE_VALUE_SPECIFICATION != null) { gen__NOT_AVAILABLE_VALUE_SPECIFICATION.ToXml(sbXml,"NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION");}}
      {NUMERICAL_RULE_BASED_VALUE_SPECIFICATION gen__NUMERICAL_RULE_BASED_VALUE_SPECIFICATION = m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION; if (gen__NUMERICAL_RULE_BASED_VALUE_SPECIFICATION != null) { gen__NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml,"NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");}}
      {NUMERICAL_VALUE_SPECIFICATION gen__NUMERICAL_VALUE_SPECIFICATION = m_Choice as NUMERICAL_VALUE_SPECIFICATION; if (gen__NUMERICAL_VALUE_SPECIFICATION != null) { gen__NUMERICAL_VALUE_SPECIFICATION.ToXml(sbXml,"NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION");}}
      {RECORD_VALUE_SPECIFICATION gen__RECORD_VALUE_SPECIFICATION = m_Choice as RECORD_VALUE_SPECIFICATION; if (gen__RECORD_VALUE_SPECIFICATION != null) { gen__RECORD_VALUE_SPECIFICATION.ToXml(sbXml,"RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");}}
      {REFERENCE_VALUE_SPECIFICATION gen__REFERENCE_VALUE_SPECIFICATION = m_Choice as REFERENCE_VALUE_SPECIFICATION; if (gen__REFERENCE_VALUE_SPECIFICATION != null) { gen__REFERENCE_VALUE_SPECIFICATION.ToXml(sbXml,"REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION");}}
      {TEXT_VALUE_SPECIFICATION gen__TEXT_VALUE_SPECIFICATION = m_Choice as TEXT_VALUE_SPECIFICATION; if (gen__TEXT_VALUE_SPECIFICATION != null) { gen__TEXT_VALUE_SPECIFICATION.ToXml(sbXml,"TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION");}}
      // When m_Choice is null or none of the tests matched, the output is just the open tag, CR LF
      // and this end tag.
      sbXml.EndTag(sTag);
    }
    
    /// <summary>
    /// Parses a whole string whose outer element is INIT-VALUE. The scanner is built for that root
    /// name and disposed by the using block. The end-tag flag from FromXmlInternal is thrown away,
    /// so callers get only the object.
    /// </summary>
    public static NV_REQUIRE_COM_SPECINIT_VALUE FromXml(string sXml) {
      RuntimeCheck.Verify();
      // create stream-scanner-context
      using (AsScan scan=new AsScan(sXml,"INIT-VALUE",false)) {
        // endTagClosed exists only to satisfy the out parameter.
        bool endTagClosed; return FromXmlInternal(scan,out endTagClosed);
      } // delete stream-scanner-context
    }
    
/// <summary>
/// On entry nPointer sits just past the element's name, which is where the choice blocks below
/// leave it for their children. pData is read through raw pointers, hence unsafe. bScanEndTag tells
/// the caller whether a body and closing tag followed, and so whether to look for that closing tag.
/// </summary>
unsafe internal static NV_REQUIRE_COM_SPECINIT_VALUE FromXmlInternal(AsScan scan, out bool bScanEndTag){
  // obj is returned on every path that does not throw, so the result is never null even when
  // nothing was read.
  NV_REQUIRE_COM_SPECINIT_VALUE obj=new NV_REQUIRE_COM_SPECINIT_VALUE();
  // Initialize parameters 
  bScanEndTag = true;
  // A '>' directly after the name ends the open tag at once. Otherwise TryCloseTag decides, and a
  // false result skips the whole body and returns obj with Choice null.
  if( scan.pData[scan.nPointer] == '>'){ // closed tag found
    ++scan.nPointer;
  }else{
    bScanEndTag = scan.TryCloseTag();
  }
  // Only an open tag that was closed with a separate body reaches the child parsing.
  if (bScanEndTag){
      // Whitespace before the first child is skipped so that the '<' test in each block sees the
      // child's first unit.
      scan.SkipWhiteSpace2();
      // o collects the one child. It stays null while no block has matched, and each later block's
      // duplicate check tests whether it is non-null.
      ARObjectBase o = default(ARObjectBase); // required to stay correct in case of choices
      {scan.dArScanStack++;scan.arScanStack[scan.dArScanStack]="APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"; 
      // The name just pushed on arScanStack stays there until the pop after this block.
      // AdjustLength gets one past the farthest offset used by the next test: the name spans
      // offsets 1 to 41 and IsCloseTag is given offset 42, which makes 43.
      scan.AdjustLength(43);
  // Open-tag test: '<' at the pointer, then the 41 units after it, as many as the pushed name.
  // These are read as ten 64-bit words of four 16-bit units each (offsets 1, 5, … 37) plus one
  // last unit at 41. A read minus its constant is zero only on an exact match, so the OR of all
  // differences is zero only when every read matches. The unit at offset 16 also lies in the word
  // read at 13, so the early check adds no condition; it only rejects most mismatches before the
  // wide reads.
  if(
     scan.pData[scan.nPointer]=='<' && scan.pData[scan.nPointer+16]=='O' &&
     (*(long*)(scan.pData+scan.nPointer+1)
      -21392441832636481L
      | *(long*)(scan.pData+scan.nPointer+5)
      -23644177220960329L
      | *(long*)(scan.pData+scan.nPointer+9)
      -12666708964606025L
        | *(long*)(scan.pData+scan.nPointer+13)
        -22236879647866945L
        | *(long*)(scan.pData+scan.nPointer+17)
        -18296204201623619L
        | *(long*)(scan.pData+scan.nPointer+21)
        -18296242856329296L
        | *(long*)(scan.pData+scan.nPointer+25)
        -12666670310293580L
        | *(long*)(scan.pData+scan.nPointer+29)
        -18859119797600339L
        | *(long*)(scan.pData+scan.nPointer+33)
        -18859136976814153L
        | *(long*)(scan.pData+scan.nPointer+37)
        -22236836698259521L
        |((long)*(ushort*)(scan.pData+scan.nPointer+41)-'N')
     )==0  && scan.IsCloseTag(42U)){scan.nPointer+=42;
        // The pointer has now moved 42 units, past '<' and the name. A child already in o means a
        // second alternative appeared, and ElementTwice_S is thrown instead of overwriting it.
        // Each block runs once in this fixed order, so only a second element whose block comes
        // later can reach this check.
        if (o != null)
          throw new XmlScanException(Error.ElementTwice_S, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", scan.getValid);
        // The child parser continues on the same scanner. When it reports no body (__bScanEndTag
        // false), no closing tag is looked for, and control falls through to the pop.
        bool __bScanEndTag;o=APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.FromXmlInternal(scan, out __bScanEndTag);if(__bScanEndTag){
      // Closing-tag check: two leading units plus the 41 name units occupy offsets 0 to 42, and
      // the '>' is read at 43, which makes 44.
      scan.AdjustLength(44);
  // The first 32-bit read covers the two units before the name. The name words reuse the open
  // test's constants, shifted one offset to the right. Any nonzero difference raises ScanError
  // with this element's name.
  if(((long)(*(uint*)(scan.pData+scan.nPointer) - 3080252U)
      | *(long*)(scan.pData+scan.nPointer+2)
      -21392441832636481L
      | *(long*)(scan.pData+scan.nPointer+6)
      -23644177220960329L
      | *(long*)(scan.pData+scan.nPointer+10)
      -12666708964606025L
        | *(long*)(scan.pData+scan.nPointer+14)
        -22236879647866945L
        | *(long*)(scan.pData+scan.nPointer+18)
        -18296204201623619L
        | *(long*)(scan.pData+scan.nPointer+22)
        -18296242856329296L
        | *(long*)(scan.pData+scan.nPointer+26)
        -12666670310293580L
        | *(long*)(scan.pData+scan.nPointer+30)
        -18859119797600339L
        | *(long*)(scan.pData+scan.nPointer+34)
        -18859136976814153L
        | *(long*)(scan.pData+scan.nPointer+38)
        -22236836698259521L
        |((long)*(ushort*)(scan.pData+scan.nPointer+42)-'N')
     )!= 0) scan.ScanError("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
          // 43 is 2 leading units plus 41 name units, leaving the pointer where '>' has to be.
          scan.nPointer+=43;
          // Only '>' is accepted here; any other unit, whitespace included, goes to CloseTagError.
          if (scan.pData[scan.nPointer] == '>'){
            ++scan.nPointer;
          } else {
            scan.CloseTagError();
          }
  }}}
      // The pop runs whether or not this alternative matched, restoring the stack depth from
      // before the push.
      scan.dArScanStack--;
{scan.dArScanStack++;scan.arScanStack[scan.dArScanStack]="APPLICATION-RULE-BASED-VALUE-SPECIFICATION"; 
      // Same pattern for a 42-unit name: the open test reads offsets 0 to 42 and IsCloseTag is
      // given 43, which makes 44.
      scan.AdjustLength(44);
  // Ten words cover offsets 1 to 40, and a 32-bit read covers the last two units, 41 and 42, in
  // place of a single trailing unit.
  if(
     scan.pData[scan.nPointer]=='<' && scan.pData[scan.nPointer+16]=='E' &&
     (*(long*)(scan.pData+scan.nPointer+1)
      -21392441832636481L
      | *(long*)(scan.pData+scan.nPointer+5)
      -23644177220960329L
      | *(long*)(scan.pData+scan.nPointer+9)
      -12666708964606025L
        | *(long*)(scan.pData+scan.nPointer+13)
        -19422099816120402L
        | *(long*)(scan.pData+scan.nPointer+17)
        -23362702244184109L
        | *(long*)(scan.pData+scan.nPointer+21)
        -24207041275101253L
        | *(long*)(scan.pData+scan.nPointer+25)
        -19422138470236225L
        | *(long*)(scan.pData+scan.nPointer+29)
        -19422116995858477L
        | *(long*)(scan.pData+scan.nPointer+33)
        -20547973952372803L
        | *(long*)(scan.pData+scan.nPointer+37)
        -20548034081390659L
        | (long)(*(uint*)(scan.pData+scan.nPointer+41)- 5111887U)
     )==0  && scan.IsCloseTag(43U)){scan.nPointer+=43;
        // The pointer is now 43 units on. A child held in o from an earlier block triggers
        // ElementTwice_S.
        if (o != null)
          throw new XmlScanException(Error.ElementTwice_S, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", scan.getValid);
        bool __bScanEndTag;o=APPLICATION_RULE_BASED_VALUE_SPECIFICATION.FromXmlInternal(scan, out __bScanEndTag);if(__bScanEndTag){
      // 45 is 2 leading units plus 42 name units plus the '>' offset.
      scan.AdjustLength(45);
  if(((long)(*(uint*)(scan.pData+scan.nPointer) - 3080252U)
      | *(long*)(scan.pData+scan.nPointer+2)
      -21392441832636481L
      | *(long*)(scan.pData+scan.nPointer+6)
      -23644177220960329L
      | *(long*)(scan.pData+scan.nPointer+10)
      -12666708964606025L
        | *(long*)(scan.pData+scan.nPointer+14)
        -19422099816120402L
        | *(long*)(scan.pData+scan.nPointer+18)
        -23362702244184109L
        | *(long*)(scan.pData+scan.nPointer+22)
        -24207041275101253L
        | *(long*)(scan.pData+scan.nPointer+26)
        -19422138470236225L
        | *(long*)(scan.pData+scan.nPointer+30)
        -19422116995858477L
        | *(long*)(scan.pData+scan.nPointer+34)
        -20547973952372803L
        | *(long*)(scan.pData+scan.nPointer+38)
        -20548034081390659L
        | (long)(*(uint*)(scan.pData+scan.nPointer+42)- 5111887U)
     )!= 0) scan.ScanError("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
          // 44 is 2 plus 42, landing on the expected '>'.
          scan.nPointer+=44;
          if (scan.pData[scan.nPointer] == '>'){
            ++scan.nPointer;
          } else {
            scan.CloseTagError();
          }
  }}}
      scan.dArScanStack--;
{scan.dArScanStack++;scan.arScanStack[scan.dArScanStack]="APPLICATION-VALUE-SPECIFICATION"; 
      // A 31-unit name: IsCloseTag is given 32, so AdjustLength gets 33.
      scan.AdjustLength(33);
  // Seven words cover offsets 1 to 28, a 32-bit read covers 29 and 30, and the single unit at 31
  // completes the 31 name units.
  if(
     scan.pData[scan.nPointer]=='<' && scan.pData[scan.nPointer+16]=='U' &&
     (*(long*)(scan.pData+scan.nPointer+1)
      -21392441832636481L
      | *(long*)(scan.pData+scan.nPointer+5)
      -23644177220960329L
      | *(long*)(scan.pData+scan.nPointer+9)
      -12666708964606025L
        | *(long*)(scan.pData+scan.nPointer+13)
        -23925699442180182L
        | *(long*)(scan.pData+scan.nPointer+17)
        -22518354622087237L
        | *(long*)(scan.pData+scan.nPointer+21)
        -19703561906749509L
        | *(long*)(scan.pData+scan.nPointer+25)
        -23644177220960329L
        | (long)(*(uint*)(scan.pData+scan.nPointer+29)- 5177417U)
        | ((long)*(ushort*)(scan.pData+scan.nPointer+31)-'N')
     )==0  && scan.IsCloseTag(32U)){scan.nPointer+=32;
        if (o != null)
          throw new XmlScanException(Error.ElementTwice_S, "APPLICATION-VALUE-SPECIFICATION", scan.getValid);
        // When the child has no body, its closing tag is not searched for.
        bool __bScanEndTag;o=APPLICATION_VALUE_SPECIFICATION.FromXmlInternal(scan, out __bScanEndTag);if(__bScanEndTag){
      scan.AdjustLength(34);
  if(((long)(*(uint*)(scan.pData+scan.nPointer) - 3080252U)
      | *(long*)(scan.pData+scan.nPointer+2)
      -21392441832636481L
      | *(long*)(scan.pData+scan.nPointer+6)
      -23644177220960329L
      | *(long*)(scan.pData+scan.nPointer+10)
      -12666708964606025L
        | *(long*)(scan.pData+scan.nPointer+14)
        -23925699442180182L
        | *(long*)(scan.pData+scan.nPointer+18)
        -22518354622087237L
        | *(long*)(scan.pData+scan.nPointer+22)
        -19703561906749509L
        | *(long*)(scan.pData+scan.nPointer+26)
        -23644177220960329L
        | (long)(*(uint*)(scan.pData+scan.nPointer+30)- 5177417U)
        | ((long)*(ushort*)(scan.pData+scan.nPointer+32)-'N')
     )!= 0) scan.ScanError("APPLICATION-VALUE-SPECIFICATION");
          // 33 is 2 leading units plus 31 name units.
          scan.nPointer+=33;
          if (scan.pData[scan.nPointer] == '>'){
            ++scan.nPointer;
          } else {
            scan.CloseTagError();
          }
  }}}
      scan.dArScanStack--;
{scan.dArScanStack++;scan.arScanStack[scan.dArScanStack]="ARRAY-VALUE-SPECIFICATION"; 
      // A 25-unit name: IsCloseTag is given 26, so AdjustLength gets 27.
      scan.AdjustLength(27);
  // Six words cover offsets 1 to 24, and the unit at 25 is the last one of the name.
  if(
     scan.pData[scan.nPointer]=='<' && scan.pData[scan.nPointer+16]=='C' &&
     (*(long*)(scan.pData+scan.nPointer+1)
      -18296225678884929L
      | *(long*)(scan.pData+scan.nPointer+5)
      -18296242856329305L
      | *(long*)(scan.pData+scan.nPointer+9)
      -12666670310293580L
        | *(long*)(scan.pData+scan.nPointer+13)
        -18859119797600339L
        | *(long*)(scan.pData+scan.nPointer+17)
        -18859136976814153L
        | *(long*)(scan.pData+scan.nPointer+21)
        -22236836698259521L
        |((long)*(ushort*)(scan.pData+scan.nPointer+25)-'N')
     )==0  && scan.IsCloseTag(26U)){scan.nPointer+=26;
        if (o != null)
          throw new XmlScanException(Error.ElementTwice_S, "ARRAY-VALUE-SPECIFICATION", scan.getValid);
        // The child parser moves nPointer past the child's body.
        bool __bScanEndTag;o=ARRAY_VALUE_SPECIFICATION.FromXmlInternal(scan, out __bScanEndTag);if(__bScanEndTag){
      scan.AdjustLength(28);
  if(((long)(*(uint*)(scan.pData+scan.nPointer) - 3080252U)
      | *(long*)(scan.pData+scan.nPointer+2)
      -18296225678884929L
      | *(long*)(scan.pData+scan.nPointer+6)
      -18296242856329305L
      | *(long*)(scan.pData+scan.nPointer+10)
      -12666670310293580L
        | *(long*)(scan.pData+scan.nPointer+14)
        -18859119797600339L
        | *(long*)(scan.pData+scan.nPointer+18)
        -18859136976814153L
        | *(long*)(scan.pData+scan.nPointer+22)
        -22236836698259521L
        |((long)*(ushort*)(scan.pData+scan.nPointer+26)-'N')
     )!= 0) scan.ScanError("ARRAY-VALUE-SPECIFICATION");
          // 27 is 2 plus 25.
          scan.nPointer+=27;
          if (scan.pData[scan.nPointer] == '>'){
            ++scan.nPointer;
          } else {
            scan.CloseTagError();
          }
  }}}
      scan.dArScanStack--;
{scan.dArScanStack++;scan.arScanStack[scan.dArScanStack]="COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"; 
      // A 40-unit name: IsCloseTag is given 41, so AdjustLength gets 42.
      scan.AdjustLength(42);
  // Ten words alone, offsets 1 to 40, cover all 40 units, so no trailing 16- or 32-bit read is
  // needed.
  if(
     scan.pData[scan.nPointer]=='<' && scan.pData[scan.nPointer+16]=='B' &&
     (*(long*)(scan.pData+scan.nPointer+1)
      -22518328854511683L
      | *(long*)(scan.pData+scan.nPointer+5)
      -23644211581747279L
      | *(long*)(scan.pData+scan.nPointer+9)
      -23925725210673221L
        | *(long*)(scan.pData+scan.nPointer+13)
        -18577541740953676L
        | *(long*)(scan.pData+scan.nPointer+17)
        -19140594774507585L
        | *(long*)(scan.pData+scan.nPointer+21)
        -21392377408520237L
        | *(long*)(scan.pData+scan.nPointer+25)
        -23362616345034837L
        | *(long*)(scan.pData+scan.nPointer+29)
        -20547961067208784L
        | *(long*)(scan.pData+scan.nPointer+33)
        -18296161253785670L
        | *(long*)(scan.pData+scan.nPointer+37)
        -21955387490631764L
     )==0  && scan.IsCloseTag(41U)){scan.nPointer+=41;
        // An alternative already taken by an earlier block makes this one a duplicate.
        if (o != null)
          throw new XmlScanException(Error.ElementTwice_S, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", scan.getValid);
        bool __bScanEndTag;o=COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.FromXmlInternal(scan, out __bScanEndTag);if(__bScanEndTag){
      scan.AdjustLength(43);
  if(((long)(*(uint*)(scan.pData+scan.nPointer) - 3080252U)
      | *(long*)(scan.pData+scan.nPointer+2)
      -22518328854511683L
      | *(long*)(scan.pData+scan.nPointer+6)
      -23644211581747279L
      | *(long*)(scan.pData+scan.nPointer+10)
      -23925725210673221L
        | *(long*)(scan.pData+scan.nPointer+14)
        -18577541740953676L
        | *(long*)(scan.pData+scan.nPointer+18)
        -19140594774507585L
        | *(long*)(scan.pData+scan.nPointer+22)
        -21392377408520237L
        | *(long*)(scan.pData+scan.nPointer+26)
        -23362616345034837L
        | *(long*)(scan.pData+scan.nPointer+30)
        -20547961067208784L
        | *(long*)(scan.pData+scan.nPointer+34)
        -18296161253785670L
        | *(long*)(scan.pData+scan.nPointer+38)
        -21955387490631764L
     )!= 0) scan.ScanError("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
          // 42 is 2 plus 40.
          scan.nPointer+=42;
          if (scan.pData[scan.nPointer] == '>'){
            ++scan.nPointer;
          } else {
            scan.CloseTagError();
          }
  }}}
      scan.dArScanStack--;
{scan.dArScanStack++;scan.arScanStack[scan.dArScanStack]="CONSTANT-REFERENCE"; 
      // An 18-unit name: four words cover offsets 1 to 16 and a 32-bit read covers 17 and 18.
      // IsCloseTag is given 19, which makes 20.
      scan.AdjustLength(20);
  // The offset-16 pretest again reads a unit inside the word at 13, so here too it only speeds up
  // rejection.
  if(
     scan.pData[scan.nPointer]=='<' && scan.pData[scan.nPointer+16]=='N' &&
     (*(long*)(scan.pData+scan.nPointer+1)
      -23362758079610947L
      | *(long*)(scan.pData+scan.nPointer+5)
      -23644233055404116L
      | *(long*)(scan.pData+scan.nPointer+9)
      -19703544727863341L
        | *(long*)(scan.pData+scan.nPointer+13)
        -21955344541548613L
        | (long)(*(uint*)(scan.pData+scan.nPointer+17)- 4522051U)
     )==0  && scan.IsCloseTag(19U)){scan.nPointer+=19;
        if (o != null)
          throw new XmlScanException(Error.ElementTwice_S, "CONSTANT-REFERENCE", scan.getValid);
        bool __bScanEndTag;o=CONSTANT_REFERENCE.FromXmlInternal(scan, out __bScanEndTag);if(__bScanEndTag){
      scan.AdjustLength(21);
  if(((long)(*(uint*)(scan.pData+scan.nPointer) - 3080252U)
      | *(long*)(scan.pData+scan.nPointer+2)
      -23362758079610947L
      | *(long*)(scan.pData+scan.nPointer+6)
      -23644233055404116L
      | *(long*)(scan.pData+scan.nPointer+10)
      -19703544727863341L
        | *(long*)(scan.pData+scan.nPointer+14)
        -21955344541548613L
        | (long)(*(uint*)(scan.pData+scan.nPointer+18)- 4522051U)
     )!= 0) scan.ScanError("CONSTANT-REFERENCE");
          // 20 is 2 plus 18.
          scan.nPointer+=20;
          if (scan.pData[scan.nPointer] == '>'){
            ++scan.nPointer;
          } else {
            scan.CloseTagError();
          }
  }}}
      scan.dArScanStack--;
{scan.dArScanStack++;scan.arScanStack[scan.dArScanStack]="NOT-AVAILABLE-VALUE-SPECIFICATION"; 
      // A 33-unit name: IsCloseTag is given 34, so AdjustLength gets 35.
      scan.AdjustLength(35);
  // Eight words cover offsets 1 to 32, and the unit at 33 is the last.
  if(
     scan.pData[scan.nPointer]=='<' && scan.pData[scan.nPointer+16]=='A' &&
     (*(long*)(scan.pData+scan.nPointer+1)
      -12666734734409806L
      | *(long*)(scan.pData+scan.nPointer+5)
      -20547952478388289L
      | *(long*)(scan.pData+scan.nPointer+9)
      -21392381702111308L
        | *(long*)(scan.pData+scan.nPointer+13)
        -18296242856329285L
        | *(long*)(scan.pData+scan.nPointer+17)
        -12666670310293580L
        | *(long*)(scan.pData+scan.nPointer+21)
        -18859119797600339L
        | *(long*)(scan.pData+scan.nPointer+25)
        -18859136976814153L
        | *(long*)(scan.pData+scan.nPointer+29)
        -22236836698259521L
        | ((long)*(ushort*)(scan.pData+scan.nPointer+33)-'N')
     )==0  && scan.IsCloseTag(34U)){scan.nPointer+=34;
        if (o != null)
          throw new XmlScanException(Error.ElementTwice_S, "NOT-AVAILABLE-VALUE-SPECIFICATION", scan.getValid);
        bool __bScanEndTag;o=NOT_AVAILABLE_VALUE_SPECIFICATION.FromXmlInternal(scan, out __bScanEndTag);if(__bScanEndTag){
      scan.AdjustLength(36);
  if(((long)(*(uint*)(scan.pData+scan.nPointer) - 3080252U)
      | *(long*)(scan.pData+scan.nPointer+2)
      -12666734734409806L
      | *(long*)(scan.pData+scan.nPointer+6)
      -20547952478388289L
      | *(long*)(scan.pData+scan.nPointer+10)
      -21392381702111308L
        | *(long*)(scan.pData+scan.nPointer+14)
        -18296242856329285L
        | *(long*)(scan.pData+scan.nPointer+18)
        -12666670310293580L
        | *(long*)(scan.pData+scan.nPointer+22)
        -18859119797600339L
        | *(long*)(scan.pData+scan.nPointer+26)
        -18859136976814153L
        | *(long*)(scan.pData+scan.nPointer+30)
        -22236836698259521L
        | ((long)*(ushort*)(scan.pData+scan.nPointer+34)-'N')
     )!= 0) scan.ScanError("NOT-AVAILABLE-VALUE-SPECIFICATION");
          // 35 is 2 plus 33.
          scan.nPointer+=35;
          if (scan.pData[scan.nPointer] == '>'){
            ++scan.nPointer;
          } else {
            scan.CloseTagError();
          }
  }}}
      scan.dArScanStack--;
{scan.dArScanStack++;scan.arScanStack[scan.dArScanStack]="NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"; 
      // Another 40-unit name, so the numbers match the block at 283: AdjustLength 42, IsCloseTag
      // 41.
      scan.AdjustLength(42);
  // From offset 13 on, the constants equal those of the other 40-unit block, so only the words at
  // 1, 5 and 9 tell the two alternatives apart.
  if(
     scan.pData[scan.nPointer]=='<' && scan.pData[scan.nPointer+16]=='B' &&
     (*(long*)(scan.pData+scan.nPointer+1)
      -19422104111087694L
      | *(long*)(scan.pData+scan.nPointer+5)
      -18296161253785682L
      | *(long*)(scan.pData+scan.nPointer+9)
      -23925725210673228L
        | *(long*)(scan.pData+scan.nPointer+13)
        -18577541740953676L
        | *(long*)(scan.pData+scan.nPointer+17)
        -19140594774507585L
        | *(long*)(scan.pData+scan.nPointer+21)
        -21392377408520237L
        | *(long*)(scan.pData+scan.nPointer+25)
        -23362616345034837L
        | *(long*)(scan.pData+scan.nPointer+29)
        -20547961067208784L
        | *(long*)(scan.pData+scan.nPointer+33)
        -18296161253785670L
        | *(long*)(scan.pData+scan.nPointer+37)
        -21955387490631764L
     )==0  && scan.IsCloseTag(41U)){scan.nPointer+=41;
        if (o != null)
          throw new XmlScanException(Error.ElementTwice_S, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", scan.getValid);
        bool __bScanEndTag;o=NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.FromXmlInternal(scan, out __bScanEndTag);if(__bScanEndTag){
      scan.AdjustLength(43);
  if(((long)(*(uint*)(scan.pData+scan.nPointer) - 3080252U)
      | *(long*)(scan.pData+scan.nPointer+2)
      -19422104111087694L
      | *(long*)(scan.pData+scan.nPointer+6)
      -18296161253785682L
      | *(long*)(scan.pData+scan.nPointer+10)
      -23925725210673228L
        | *(long*)(scan.pData+scan.nPointer+14)
        -18577541740953676L
        | *(long*)(scan.pData+scan.nPointer+18)
        -19140594774507585L
        | *(long*)(scan.pData+scan.nPointer+22)
        -21392377408520237L
        | *(long*)(scan.pData+scan.nPointer+26)
        -23362616345034837L
        | *(long*)(scan.pData+scan.nPointer+30)
        -20547961067208784L
        | *(long*)(scan.pData+scan.nPointer+34)
        -18296161253785670L
        | *(long*)(scan.pData+scan.nPointer+38)
        -21955387490631764L
     )!= 0) scan.ScanError("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
          // 42 is 2 plus 40.
          scan.nPointer+=42;
          if (scan.pData[scan.nPointer] == '>'){
            ++scan.nPointer;
          } else {
            scan.CloseTagError();
          }
  }}}
      scan.dArScanStack--;
{scan.dArScanStack++;scan.arScanStack[scan.dArScanStack]="NUMERICAL-VALUE-SPECIFICATION"; 
      // A 29-unit name: IsCloseTag is given 30, so AdjustLength gets 31.
      scan.AdjustLength(31);
  // Seven words cover offsets 1 to 28, and the unit at 29 finishes the name.
  if(
     scan.pData[scan.nPointer]=='<' && scan.pData[scan.nPointer+16]=='-' &&
     (*(long*)(scan.pData+scan.nPointer+1)
      -19422104111087694L
      | *(long*)(scan.pData+scan.nPointer+5)
      -18296161253785682L
      | *(long*)(scan.pData+scan.nPointer+9)
      -18296242856329292L
        | *(long*)(scan.pData+scan.nPointer+13)
        -12666670310293580L
        | *(long*)(scan.pData+scan.nPointer+17)
        -18859119797600339L
        | *(long*)(scan.pData+scan.nPointer+21)
        -18859136976814153L
        | *(long*)(scan.pData+scan.nPointer+25)
        -22236836698259521L
        |((long)*(ushort*)(scan.pData+scan.nPointer+29)-'N')
     )==0  && scan.IsCloseTag(30U)){scan.nPointer+=30;
        // Rejects a second child if one was already parsed by an earlier block.
        if (o != null)
          throw new XmlScanException(Error.ElementTwice_S, "NUMERICAL-VALUE-SPECIFICATION", scan.getValid);
        bool __bScanEndTag;o=NUMERICAL_VALUE_SPECIFICATION.FromXmlInternal(scan, out __bScanEndTag);if(__bScanEndTag){
      scan.AdjustLength(32);
  if(((long)(*(uint*)(scan.pData+scan.nPointer) - 3080252U)
      | *(long*)(scan.pData+scan.nPointer+2)
      -19422104111087694L
      | *(long*)(scan.pData+scan.nPointer+6)
      -18296161253785682L
      | *(long*)(scan.pData+scan.nPointer+10)
      -18296242856329292L
        | *(long*)(scan.pData+scan.nPointer+14)
        -12666670310293580L
        | *(long*)(scan.pData+scan.nPointer+18)
        -18859119797600339L
        | *(long*)(scan.pData+scan.nPointer+22)
        -18859136976814153L
        | *(long*)(scan.pData+scan.nPointer+26)
        -22236836698259521L
        |((long)*(ushort*)(scan.pData+scan.nPointer+30)-'N')
     )!= 0) scan.ScanError("NUMERICAL-VALUE-SPECIFICATION");
          // 31 is 2 plus 29.
          scan.nPointer+=31;
          if (scan.pData[scan.nPointer] == '>'){
            ++scan.nPointer;
          } else {
            scan.CloseTagError();
          }
  }}}
      scan.dArScanStack--;
{scan.dArScanStack++;scan.arScanStack[scan.dArScanStack]="RECORD-VALUE-SPECIFICATION"; 
      // A 26-unit name: IsCloseTag is given 27, so AdjustLength gets 28.
      scan.AdjustLength(28);
  // Six words cover offsets 1 to 24, and a 32-bit read covers 25 and 26.
  if(
     scan.pData[scan.nPointer]=='<' && scan.pData[scan.nPointer+16]=='E' &&
     (*(long*)(scan.pData+scan.nPointer+1)
      -22236810927472722L
      | *(long*)(scan.pData+scan.nPointer+5)
      -24207041275101266L
      | *(long*)(scan.pData+scan.nPointer+9)
      -19422138470236225L
        | *(long*)(scan.pData+scan.nPointer+13)
        -19422116995858477L
        | *(long*)(scan.pData+scan.nPointer+17)
        -20547973952372803L
        | *(long*)(scan.pData+scan.nPointer+21)
        -20548034081390659L
        | (long)(*(uint*)(scan.pData+scan.nPointer+25)- 5111887U)
     )==0  && scan.IsCloseTag(27U)){scan.nPointer+=27;
        if (o != null)
          throw new XmlScanException(Error.ElementTwice_S, "RECORD-VALUE-SPECIFICATION", scan.getValid);
        bool __bScanEndTag;o=RECORD_VALUE_SPECIFICATION.FromXmlInternal(scan, out __bScanEndTag);if(__bScanEndTag){
      scan.AdjustLength(29);
  if(((long)(*(uint*)(scan.pData+scan.nPointer) - 3080252U)
      | *(long*)(scan.pData+scan.nPointer+2)
      -22236810927472722L
      | *(long*)(scan.pData+scan.nPointer+6)
      -24207041275101266L
      | *(long*)(scan.pData+scan.nPointer+10)
      -19422138470236225L
        | *(long*)(scan.pData+scan.nPointer+14)
        -19422116995858477L
        | *(long*)(scan.pData+scan.nPointer+18)
        -20547973952372803L
        | *(long*)(scan.pData+scan.nPointer+22)
        -20548034081390659L
        | (long)(*(uint*)(scan.pData+scan.nPointer+26)- 5111887U)
     )!= 0) scan.ScanError("RECORD-VALUE-SPECIFICATION");
          // 28 is 2 plus 26.
          scan.nPointer+=28;
          if (scan.pData[scan.nPointer] == '>'){
            ++scan.nPointer;
          } else {
            scan.CloseTagError();
          }
  }}}
      scan.dArScanStack--;
{scan.dArScanStack++;scan.arScanStack[scan.dArScanStack]="REFERENCE-VALUE-SPECIFICATION"; 
      // A 29-unit name like the block at 491, so the same 31 and 30 appear.
      scan.AdjustLength(31);
  // From offset 13 on, the constants equal those of the block at 492, so the words at 1, 5 and 9
  // separate the two.
  if(
     scan.pData[scan.nPointer]=='<' && scan.pData[scan.nPointer+16]=='-' &&
     (*(long*)(scan.pData+scan.nPointer+1)
      -19422074045268050L
      | *(long*)(scan.pData+scan.nPointer+5)
      -18859158451585106L
      | *(long*)(scan.pData+scan.nPointer+9)
      -18296242856329285L
        | *(long*)(scan.pData+scan.nPointer+13)
        -12666670310293580L
        | *(long*)(scan.pData+scan.nPointer+17)
        -18859119797600339L
        | *(long*)(scan.pData+scan.nPointer+21)
        -18859136976814153L
        | *(long*)(scan.pData+scan.nPointer+25)
        -22236836698259521L
        |((long)*(ushort*)(scan.pData+scan.nPointer+29)-'N')
     )==0  && scan.IsCloseTag(30U)){scan.nPointer+=30;
        if (o != null)
          throw new XmlScanException(Error.ElementTwice_S, "REFERENCE-VALUE-SPECIFICATION", scan.getValid);
        bool __bScanEndTag;o=REFERENCE_VALUE_SPECIFICATION.FromXmlInternal(scan, out __bScanEndTag);if(__bScanEndTag){
      scan.AdjustLength(32);
  if(((long)(*(uint*)(scan.pData+scan.nPointer) - 3080252U)
      | *(long*)(scan.pData+scan.nPointer+2)
      -19422074045268050L
      | *(long*)(scan.pData+scan.nPointer+6)
      -18859158451585106L
      | *(long*)(scan.pData+scan.nPointer+10)
      -18296242856329285L
        | *(long*)(scan.pData+scan.nPointer+14)
        -12666670310293580L
        | *(long*)(scan.pData+scan.nPointer+18)
        -18859119797600339L
        | *(long*)(scan.pData+scan.nPointer+22)
        -18859136976814153L
        | *(long*)(scan.pData+scan.nPointer+26)
        -22236836698259521L
        | ((long)*(ushort*)(scan.pData+scan.nPointer+30)-'N')
     )!= 0) scan.ScanError("REFERENCE-VALUE-SPECIFICATION");
          // 31 is 2 plus 29.
          scan.nPointer+=31;
          if (scan.pData[scan.nPointer] == '>'){
            ++scan.nPointer;
          } else {
            scan.CloseTagError();
          }
  }}}
      scan.dArScanStack--;
{scan.dArScanStack++;scan.arScanStack[scan.dArScanStack]="TEXT-VALUE-SPECIFICATION"; 
      // A 24-unit name: IsCloseTag is given 25, so AdjustLength gets 26.
      scan.AdjustLength(26);
  // Six words, offsets 1 to 24, cover the name exactly, with no trailing read.
  if(
     scan.pData[scan.nPointer]=='<' && scan.pData[scan.nPointer+16]=='I' &&
     (*(long*)(scan.pData+scan.nPointer+1)
      -23644276005339220L
      | *(long*)(scan.pData+scan.nPointer+5)
      -21392377408520237L
      | *(long*)(scan.pData+scan.nPointer+9)
      -23362616345034837L
        | *(long*)(scan.pData+scan.nPointer+13)
        -20547961067208784L
        | *(long*)(scan.pData+scan.nPointer+17)
        -18296161253785670L
        | *(long*)(scan.pData+scan.nPointer+21)
        -21955387490631764L
     )==0  && scan.IsCloseTag(25U)){scan.nPointer+=25;
        if (o != null)
          throw new XmlScanException(Error.ElementTwice_S, "TEXT-VALUE-SPECIFICATION", scan.getValid);
        bool __bScanEndTag;o=TEXT_VALUE_SPECIFICATION.FromXmlInternal(scan, out __bScanEndTag);if(__bScanEndTag){
      scan.AdjustLength(27);
  if(((long)(*(uint*)(scan.pData+scan.nPointer) - 3080252U)
      | *(long*)(scan.pData+scan.nPointer+2)
      -23644276005339220L
      | *(long*)(scan.pData+scan.nPointer+6)
      -21392377408520237L
      | *(long*)(scan.pData+scan.nPointer+10)
      -23362616345034837L
        | *(long*)(scan.pData+scan.nPointer+14)
        -20547961067208784L
        | *(long*)(scan.pData+scan.nPointer+18)
        -18296161253785670L
        | *(long*)(scan.pData+scan.nPointer+22)
        -21955387490631764L
     )!= 0) scan.ScanError("TEXT-VALUE-SPECIFICATION");
          // 26 is 2 plus 24.
          scan.nPointer+=26;
          if (scan.pData[scan.nPointer] == '>'){
            ++scan.nPointer;
          } else {
            scan.CloseTagError();
          }
  }}}
      // After this last pop, o holds the single parsed child, or null if no block matched.
      scan.dArScanStack--;
    // With no matching child element, Choice becomes null and no error is raised here.
    obj.m_Choice=o;
    // Whitespace after the body is skipped so the caller's closing-tag test starts at the next
    // non-space unit.
    scan.SkipWhiteSpace2();
  }else{
    // No body was read, but whitespace is still skipped so the pointer ends up in the same kind of
    // place as on the other path.
    scan.SkipWhiteSpace2();
  }
  // Returned on both paths; only a scan error or a duplicate child leaves by an exception instead.
  return obj;
}
}
}
