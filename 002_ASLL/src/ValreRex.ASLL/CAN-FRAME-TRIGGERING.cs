/*
 * Serializes a CAN frame triggering element to XML and parses it back from a UTF-16 scanner
 * buffer. ToXml and ToXmlElement write the S, T and UUID attributes and then each non-null child
 * in a fixed order. FromXml and FromXmlStatic read the attributes in any order, then look for the
 * children once each, in that same order. Fields left null on write are omitted, and children
 * absent on read stay null. During parsing, the scanner's position (iBuf), element-name stack
 * (currElementArray/iCurrElement) and ScanMemberTag are shared with every child parser called
 * here.
 */
using ValreRex.Xml.Dialects.File_CAN_FRAME_TRIGGERING;
using System;
using XH = ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  public partial class CAN_FRAME_TRIGGERING : ARIdentifiable
  {
    /// <summary>
    /// Child-element storage for this type, with one field per element. Each starts null and stays
    /// null unless set through its property or found by FromXmlStatic. ToXmlElement skips a null
    /// field entirely, so null means "element absent" rather than "empty element".
    /// </summary>
    protected CAN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
    protected CAN_FRAME_TRIGGERINGFRAME_PORT_REFS m_FRAME_PORT_REFS = null;
    protected CAN_FRAME_TRIGGERINGFRAME_REF m_FRAME_REF = null;
    protected CAN_FRAME_TRIGGERINGPDU_TRIGGERINGS m_PDU_TRIGGERINGS = null;
    protected VARIATION_POINT m_VARIATION_POINT = null;
    protected CAN_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS m_ABSOLUTELY_SCHEDULED_TIMINGS = null;
    protected CAN_ADDRESSING_MODE_TYPE m_CAN_ADDRESSING_MODE = null;
    /// <summary>
    /// Both this field and m_J_1939_REQUESTABLE use the BOOLEAN type, so they are written and read
    /// through the same BOOLEAN.ToXml/FromXmlStatic pair under different tag names.
    /// </summary>
    protected BOOLEAN m_CAN_FD_FRAME_SUPPORT = null;
    protected CAN_FRAME_RX_BEHAVIOR_ENUM m_CAN_FRAME_RX_BEHAVIOR = null;
    protected CAN_FRAME_TX_BEHAVIOR_ENUM m_CAN_FRAME_TX_BEHAVIOR = null;
    protected INTEGER m_IDENTIFIER = null;
    protected BOOLEAN m_J_1939_REQUESTABLE = null;
    protected RX_IDENTIFIER_RANGE m_RX_IDENTIFIER_RANGE = null;
    /// <summary>
    /// RX_MASK and TX_MASK share the POSITIVE_INTEGER type and are handled identically apart from
    /// their tag names.
    /// </summary>
    protected POSITIVE_INTEGER m_RX_MASK = null;
    protected POSITIVE_INTEGER m_TX_MASK = null;
    /// <summary>
    /// The properties below are plain pass-throughs to the fields. A setter stores the given
    /// reference as is, with no validation. Assigning null removes that element from the next ToXml
    /// output.
    /// </summary>
    public CAN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS 
    { get
      { return m_SHORT_NAME_FRAGMENTS;
      }
      set
      {
        m_SHORT_NAME_FRAGMENTS = value;
      }
    }
    public CAN_FRAME_TRIGGERINGFRAME_PORT_REFS FRAME_PORT_REFS 
    { get
      { return m_FRAME_PORT_REFS;
      }
      set
      {
        m_FRAME_PORT_REFS = value;
      }
    }
    public CAN_FRAME_TRIGGERINGFRAME_REF FRAME_REF 
    { get
      { return m_FRAME_REF;
      }
      set
      {
        m_FRAME_REF = value;
      }
    }
    public CAN_FRAME_TRIGGERINGPDU_TRIGGERINGS PDU_TRIGGERINGS 
    { get
      { return m_PDU_TRIGGERINGS;
      }
      set
      {
        m_PDU_TRIGGERINGS = value;
      }
    }
    public VARIATION_POINT VARIATION_POINT 
    { get
      { return m_VARIATION_POINT;
      }
      set
      {
        m_VARIATION_POINT = value;
      }
    }
    public CAN_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS ABSOLUTELY_SCHEDULED_TIMINGS 
    { get
      { return m_ABSOLUTELY_SCHEDULED_TIMINGS;
      }
      set
      {
        m_ABSOLUTELY_SCHEDULED_TIMINGS = value;
      }
    }
    public CAN_ADDRESSING_MODE_TYPE CAN_ADDRESSING_MODE 
    { get
      { return m_CAN_ADDRESSING_MODE;
      }
      set
      {
        m_CAN_ADDRESSING_MODE = value;
      }
    }
    public BOOLEAN CAN_FD_FRAME_SUPPORT 
    { get
      { return m_CAN_FD_FRAME_SUPPORT;
      }
      set
      {
        m_CAN_FD_FRAME_SUPPORT = value;
      }
    }
    public CAN_FRAME_RX_BEHAVIOR_ENUM CAN_FRAME_RX_BEHAVIOR 
    { get
      { return m_CAN_FRAME_RX_BEHAVIOR;
      }
      set
      {
        m_CAN_FRAME_RX_BEHAVIOR = value;
      }
    }
    public CAN_FRAME_TX_BEHAVIOR_ENUM CAN_FRAME_TX_BEHAVIOR 
    { get
      { return m_CAN_FRAME_TX_BEHAVIOR;
      }
      set
      {
        m_CAN_FRAME_TX_BEHAVIOR = value;
      }
    }
    public INTEGER IDENTIFIER 
    { get
      { return m_IDENTIFIER;
      }
      set
      {
        m_IDENTIFIER = value;
      }
    }
    public BOOLEAN J_1939_REQUESTABLE 
    { get
      { return m_J_1939_REQUESTABLE;
      }
      set
      {
        m_J_1939_REQUESTABLE = value;
      }
    }
    public RX_IDENTIFIER_RANGE RX_IDENTIFIER_RANGE 
    { get
      { return m_RX_IDENTIFIER_RANGE;
      }
      set
      {
        m_RX_IDENTIFIER_RANGE = value;
      }
    }
    public POSITIVE_INTEGER RX_MASK 
    { get
      { return m_RX_MASK;
      }
      set
      {
        m_RX_MASK = value;
      }
    }
    public POSITIVE_INTEGER TX_MASK 
    { get
      { return m_TX_MASK;
      }
      set
      {
        m_TX_MASK = value;
      }
    }
    /// <summary>
    /// Public entry for writing this object as one XML element named sTag. It delegates the element
    /// body to ToXmlElement and then appends a CRLF so that sibling elements start on new lines.
    /// </summary>
    public override void ToXml(XH.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Only sbXml and sTag are checked. A null sType is accepted, and because null differs from
      // the type name compared in ToXmlElement, it causes the xsi:type attribute to be written.
      if (sbXml==null) throw new ArgumentNullException($"{nameof(sbXml)}is null");
      if (sTag==null) throw new ArgumentNullException($"{nameof(sTag)}is null");
      ToXmlElement (sbXml, sTag,sType);
      sbXml.Append ("\r\n");
    }
    /// <summary>
    /// Writes the start tag with its attributes, then every non-null child via that child's own
    /// ToXml, then the end tag. The child order here matches the order FromXmlStatic expects, so
    /// output from this method can be read back by it.
    /// </summary>
    internal
    override
    void ToXmlElement(XH.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Computes a capacity estimate for the start tag only: fixed overhead plus eight units per
      // attribute character. For example, with an sTag of length 10, S and T null and a UUID of
      // length 36: 5+10+5+5+288+8+20+12 = 353. Child elements are not included in this count.
      int nSizeTotal=5;      // <    </
      nSizeTotal += sTag.Length; // name
      if (m_S!=null) nSizeTotal += m_S.Length * 8;
      nSizeTotal += 5; // S="
      if (m_T!=null) nSizeTotal += m_T.Length * 8;
      nSizeTotal += 5; // T="
      if (m_UUID!=null) nSizeTotal += m_UUID.Length * 8;
      nSizeTotal += 8; // UUID="
      nSizeTotal += 20;  // reserve
      nSizeTotal += + 12;
      // Reserves the estimated size in the writer before the appends that follow. The int is cast
      // to uint, so the estimate must stay non-negative.
      sbXml.Ensure((uint) nSizeTotal);
      sbXml.Append ('<');
      sbXml.Append (sTag); 
      // xsi:type is added only when the caller's expected type name differs from this class's type
      // name. Passing exactly that name gives a plain tag, while any other value, including null,
      // gives the explicit type attribute.
      if (sType!="CAN-FRAME-TRIGGERING") 
      {
        sbXml.Append (" xsi:type=\"CAN-FRAME-TRIGGERING\"");
      }
      // The attributes are emitted in the order S, T, UUID, each HTML-escaped and each omitted
      // when null. The reader accepts them in any order.
      if (m_S!=null)
      {
        sbXml.Append (" S=\"");
        sbXml.AppendHtmlEscaped (m_S);
        sbXml.Append ('\"');
      }
      if (m_T!=null)
      {
        sbXml.Append (" T=\"");
        sbXml.AppendHtmlEscaped (m_T);
        sbXml.Append ('\"');
      }
      if (m_UUID!=null)
      {
        sbXml.Append (" UUID=\"");
        sbXml.AppendHtmlEscaped (m_UUID);
        sbXml.Append ('\"');
      }
      // Closes the start tag and begins the children on a new line. The element is always written
      // in open/close form, even when every child is null.
      sbXml.Append ('>', '\r', '\n');
      // SHORT-NAME is written first and only if set. FromXmlStatic throws MemberMissing when it
      // finds content without it, so an object written with a null m_SHORT_NAME but other children
      // will not read back.
      if (m_SHORT_NAME!=null) 
      {
        m_SHORT_NAME.ToXml (sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (m_SHORT_NAME_FRAGMENTS!=null) 
      {
        // Wrapper types such as this one, ANNOTATIONS, FRAME-PORT-REFS, PDU-TRIGGERINGS and
        // ABSOLUTELY-SCHEDULED-TIMINGS are written through a two-argument ToXml with no type name.
        // The others pass the schema type name as the third argument.
        m_SHORT_NAME_FRAGMENTS.ToXml (sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if (m_LONG_NAME!=null) 
      {
        m_LONG_NAME.ToXml (sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if (m_DESC!=null) 
      {
        m_DESC.ToXml (sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (m_CATEGORY!=null) 
      {
        m_CATEGORY.ToXml (sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if (m_ADMIN_DATA!=null) 
      {
        m_ADMIN_DATA.ToXml (sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if (m_INTRODUCTION!=null) 
      {
        m_INTRODUCTION.ToXml (sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (m_ANNOTATIONS!=null) 
      {
        m_ANNOTATIONS.ToXml (sbXml, "ANNOTATIONS");
      }
      // From here on, the children specific to this class follow the shared identifiable members.
      // Reordering any of these blocks would make the output disagree with the fixed read order in
      // FromXmlStatic.
      if (m_FRAME_PORT_REFS!=null) 
      {
        m_FRAME_PORT_REFS.ToXml (sbXml, "FRAME-PORT-REFS");
      }
      if (m_FRAME_REF!=null) 
      {
        m_FRAME_REF.ToXml (sbXml, "FRAME-REF", "CAN-FRAME-TRIGGERINGFRAME-REF");
      }
      if (m_PDU_TRIGGERINGS!=null) 
      {
        m_PDU_TRIGGERINGS.ToXml (sbXml, "PDU-TRIGGERINGS");
      }
      if (m_VARIATION_POINT!=null) 
      {
        m_VARIATION_POINT.ToXml (sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (m_ABSOLUTELY_SCHEDULED_TIMINGS!=null) 
      {
        m_ABSOLUTELY_SCHEDULED_TIMINGS.ToXml (sbXml, "ABSOLUTELY-SCHEDULED-TIMINGS");
      }
      if (m_CAN_ADDRESSING_MODE!=null) 
      {
        m_CAN_ADDRESSING_MODE.ToXml (sbXml, "CAN-ADDRESSING-MODE", "CAN-ADDRESSING-MODE-TYPE");
      }
      if (m_CAN_FD_FRAME_SUPPORT!=null) 
      {
        m_CAN_FD_FRAME_SUPPORT.ToXml (sbXml, "CAN-FD-FRAME-SUPPORT", "BOOLEAN");
      }
      if (m_CAN_FRAME_RX_BEHAVIOR!=null) 
      {
        m_CAN_FRAME_RX_BEHAVIOR.ToXml (sbXml, "CAN-FRAME-RX-BEHAVIOR", "CAN-FRAME-RX-BEHAVIOR-ENUM");
      }
      if (m_CAN_FRAME_TX_BEHAVIOR!=null) 
      {
        m_CAN_FRAME_TX_BEHAVIOR.ToXml (sbXml, "CAN-FRAME-TX-BEHAVIOR", "CAN-FRAME-TX-BEHAVIOR-ENUM");
      }
      if (m_IDENTIFIER!=null) 
      {
        m_IDENTIFIER.ToXml (sbXml, "IDENTIFIER", "INTEGER");
      }
      if (m_J_1939_REQUESTABLE!=null) 
      {
        m_J_1939_REQUESTABLE.ToXml (sbXml, "J-1939-REQUESTABLE", "BOOLEAN");
      }
      if (m_RX_IDENTIFIER_RANGE!=null) 
      {
        m_RX_IDENTIFIER_RANGE.ToXml (sbXml, "RX-IDENTIFIER-RANGE", "RX-IDENTIFIER-RANGE");
      }
      if (m_RX_MASK!=null) 
      {
        m_RX_MASK.ToXml (sbXml, "RX-MASK", "POSITIVE-INTEGER");
      }
      if (m_TX_MASK!=null) 
      {
        m_TX_MASK.ToXml (sbXml, "TX-MASK", "POSITIVE-INTEGER");
      }
      // Closes the element opened above, using the same sTag.
      sbXml.AppendEndTag (sTag); 
    }
    /// <summary>
    /// Parses a whole XML string whose root is expected to be this element. The scanner is created
    /// over the string and disposed by the using block once parsing returns or throws.
    /// </summary>
    public static CAN_FRAME_TRIGGERING FromXml(string sXml)
    {
      using (global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner (sXml, "CAN-FRAME-TRIGGERING", false))
      {
        // The end-tag flag is discarded because there is no enclosing element here for it to
        // report to.
        return FromXmlStatic (s, out bool _);
      }
    }
    /// <summary>
    /// Reads one element starting just after its tag name, in two phases: an attribute loop, then a
    /// fixed sequence of child-element probes. bScanEndTag tells the caller whether the element had
    /// a content section. The unsafe code reads the scanner buffer as 2-byte units, so an offset k
    /// means bytes pBuf + 2*(iBuf+k), and 16-, 32- and 64-bit reads cover one, two and four units
    /// respectively.
    /// </summary>
    internal
    static
    unsafe
    CAN_FRAME_TRIGGERING FromXmlStatic (global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      // Duplicate-detection flags, one per attribute. A second occurrence of the same attribute
      // throws DuplicateMember instead of overwriting the first value.
      CAN_FRAME_TRIGGERING ret = new CAN_FRAME_TRIGGERING ();
      bool ok_S=false;
      bool ok_T=false;
      bool ok_UUID=false;
      // Loops until the start tag's terminator is reached. Each pass handles at most one
      // attribute, either a known one or an unknown one that is skipped.
      while (true)
      {
        s.SkipWS ();
        // Five units cover the widest attribute test below, the UUID check, which reads units 0 to
        // 4.
        s.Ensure (5);
        // ScanMemberTag is set before each test so that an error raised while scanning names the
        // attribute being examined. It is cleared after the loop.
        s.ScanMemberTag= "S";
        // Reads two units at the current position as one 32-bit word and compares them to a
        // constant in a single step.
        if ((*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003D0053u)
        {
          // Advances past the two matched units; ScanAttrString then reads the value from the new
          // position.
          s.iBuf+=2;
          if (ok_S) throw new XH.XmlScanException ( XH.Error.DuplicateMember , "S", s.fileName);
          ret.m_S = s.ScanAttrString ();
          ok_S=true;
        }
        else
        {
          s.ScanMemberTag= "T";
          if ((*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003D0054u)
          {
            s.iBuf+=2;
            if (ok_T) throw new XH.XmlScanException ( XH.Error.DuplicateMember , "T", s.fileName);
            ret.m_T = s.ScanAttrString ();
            ok_T=true;
          }
          else
          {
            s.ScanMemberTag= "UUID";
            // A cheap single-unit test runs first. Only when it passes are the 64-bit and 16-bit
            // words compared. Subtracting each constant and OR-ing the differences gives zero only
            // when every word matches, which avoids a chain of separate comparisons.
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x0055u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (0))))) - 0x0044004900550055l | (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (4))))) - 0x003Du)==0u)
            {
              // The UUID match spans five units, so it advances by five, unlike the two-unit S and
              // T matches.
              s.iBuf+=5;
              if (ok_UUID) throw new XH.XmlScanException ( XH.Error.DuplicateMember , "UUID", s.fileName);
              ret.m_UUID = s.ScanAttrString ();
              ok_UUID=true;
            }
            else
            {
              // The loop ends on either of two terminator forms, a one-unit form or a two-unit
              // form. The position is left on the terminator, not past it. Any other attribute is
              // skipped by SkipAttribute and ignored without error.
              if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu || (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x002Fu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x003Eu)
      break;
              else s.SkipAttribute ();
            }
          }
        }
      }
      // Clears the attribute context so later errors are not reported against the last attribute
      // examined.
      s.ScanMemberTag=null;
      bScanEndTag = true; /** CAN_FRAME_TRIGGERING **/
      // For the one-unit terminator, that unit is consumed and bScanEndTag stays true, so content
      // follows. For the other form, ScanElementEnd consumes it and decides whether there is
      // content to read.
      if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
      else bScanEndTag=s.ScanElementEnd ();
      #pragma warning disable CS0162
      // Content phase. Each child is probed exactly once, in the same order ToXmlElement writes
      // them. A child that appears out of this order, or a repeated child, is not matched at its
      // slot and stays in the buffer at iBuf for whatever reads next.
      if (bScanEndTag) 
      {
        s.SkipWS ();
        // Pushes the child's name onto the element stack so that errors inside the child parser
        // carry the path. Every push has a matching pop after its block.
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "SHORT-NAME";
        // Twelve units cover the widest read in the next test: a 32-bit read at offset 9 uses
        // units 9 and 10, and StartElementWithWS(11u) looks at offset 11.
        s.Ensure (12);
        // Matches the opening of the child element by comparing fixed words. StartElementWithWS is
        // given the same count that iBuf is then advanced by. SHORT-NAME is the only mandatory
        // child, so if this test fails, a MemberMissing exception is thrown.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0053u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x0052004F00480053l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x0041004E002D0054l | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x0045004Du)==0u && s.StartElementWithWS(11u))
        {
          // Moves past the matched opening so the child parser starts where its own attribute loop
          // expects to.
          s.iBuf+=11;
          // The child parser reports through scanEnd whether it had content and therefore whether
          // a separate closing tag must be consumed here.
          ret.m_SHORT_NAME = (ValreRex.ASLL.IDENTIFIER.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            // Thirteen units: the closing-tag comparison reads units 0 to 11, and after the
            // 12-unit advance, one more unit is read at the new offset.
            s.Ensure (13);
            // If the closing tag does not match, the expected name is handed to EndElementWithS.
            // If that call returns, the next line still advances 12 units as though the expected
            // tag were present.
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x0052004F00480053l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x0041004E002D0054l | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x0045004Du)!=0)
        s.EndElementWithS ( "SHORT-NAME"); // Expected: SHORT-NAME
            s.iBuf+=12;
            // Takes a one-unit step when the terminator follows directly. Otherwise
            // SkipToGreaterAndBehind moves past the remainder.
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        else throw new XH.XmlScanException ( XH.Error.MemberMissing , "SHORT-NAME", s.fileName);
        // Pops SHORT-NAME from the element stack before the next optional child is probed.
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "SHORT-NAME-FRAGMENTS";
        s.Ensure (22);
        // The first eleven units of this tag also pass the SHORT-NAME word comparison, because on
        // a little-endian machine the 32-bit read there equals the low half of the 64-bit read
        // here. The StartElementWithWS(11u) call in that earlier test is what separates the two.
        // This element is optional, so a failed test leaves the field null and moves on.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0053u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x0052004F00480053l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x0041004E002D0054l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x0046002D0045004Dl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (13))))) - 0x004D004700410052l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (17))))) - 0x00530054004E0045l)==0u && s.StartElementWithWS(21u))
        {
          s.iBuf+=21;
          ret.m_SHORT_NAME_FRAGMENTS = (CAN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (23);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x0052004F00480053l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x0041004E002D0054l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x0046002D0045004Dl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (14))))) - 0x004D004700410052l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (18))))) - 0x00530054004E0045l)!=0)
        s.EndElementWithS ( "SHORT-NAME-FRAGMENTS"); // Expected: SHORT-NAME-FRAGMENTS
            s.iBuf+=22;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        // Pops the name pushed for SHORT-NAME-FRAGMENTS. This pop runs whether or not the element
        // was found.
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "LONG-NAME";
        s.Ensure (11);
        // LONG-NAME is optional. The trailing 16-bit word makes the compared length odd, and
        // Ensure(11) covers up to offset 10, which StartElementWithWS checks.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x004Cu && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x0047004E004F004Cl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x004D0041004E002Dl | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x0045u)))==0u && s.StartElementWithWS(10u))
        {
          s.iBuf+=10;
          ret.m_LONG_NAME = (MULTILANGUAGE_LONG_NAME.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (12);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x0047004E004F004Cl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x004D0041004E002Dl | ((((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x0045u))))!=0)
        s.EndElementWithS ( "LONG-NAME"); // Expected: LONG-NAME
            s.iBuf+=11;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "DESC";
        s.Ensure (6);
        // DESC is short enough that one 64-bit word after the single-unit test covers the whole
        // name. Ensure(6) spans offsets 0 to 5.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0044u && (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x0043005300450044l==0u && s.StartElementWithWS(5u))
        {
          s.iBuf+=5;
          ret.m_DESC = (MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (7);
            // The closing check for DESC reads a 32-bit word and then a 64-bit word at offset 2.
            // That is six units, plus one more after the advance, which matches Ensure(7).
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x0043005300450044l)!=0)
        s.EndElementWithS ( "DESC"); // Expected: DESC
            s.iBuf+=6;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "CATEGORY";
        s.Ensure (10);
        // CATEGORY is read into a CATEGORY_STRING. As with the other optional children, a missing
        // element leaves m_CATEGORY null and throws nothing.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0043u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x0045005400410043l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x00590052004F0047l)==0u && s.StartElementWithWS(9u))
        {
          s.iBuf+=9;
          ret.m_CATEGORY = (CATEGORY_STRING.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (11);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x0045005400410043l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x00590052004F0047l)!=0)
        s.EndElementWithS ( "CATEGORY"); // Expected: CATEGORY
            s.iBuf+=10;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "ADMIN-DATA";
        s.Ensure (12);
        // ADMIN-DATA passes the same first-unit test as ANNOTATIONS and
        // ABSOLUTELY-SCHEDULED-TIMINGS. The longer OR-ed comparison is what tells them apart.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0041u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x0049004D00440041l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x00410044002D004El | (((*((UInt32*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x00410054u)))==0u && s.StartElementWithWS(11u))
        {
          s.iBuf+=11;
          ret.m_ADMIN_DATA = (ValreRex.ASLL.ADMIN_DATA.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (13);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x0049004D00440041l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x00410044002D004El | (((*((UInt32*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x00410054u)))!=0)
        s.EndElementWithS ( "ADMIN-DATA"); // Expected: ADMIN-DATA
            s.iBuf+=12;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "INTRODUCTION";
        s.Ensure (14);
        // INTRODUCTION is read as a DOCUMENTATION_BLOCK and stored in the identifiable member
        // m_INTRODUCTION.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0049u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x00520054004E0049l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x004300550044004Fl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x004E004F00490054l)==0u && s.StartElementWithWS(13u))
        {
          s.iBuf+=13;
          ret.m_INTRODUCTION = (DOCUMENTATION_BLOCK.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (15);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x00520054004E0049l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x004300550044004Fl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x004E004F00490054l)!=0)
        s.EndElementWithS ( "INTRODUCTION"); // Expected: INTRODUCTION
            s.iBuf+=14;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "ANNOTATIONS";
        s.Ensure (13);
        // ANNOTATIONS uses a 64+64+32+16-bit split to cover its odd unit count. Ensure(13) matches
        // the StartElementWithWS(12u) offset plus one.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0041u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x004F004E004E0041l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x0049005400410054l | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x004E004Fu | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (11))))) - 0x0053u)))==0u && s.StartElementWithWS(12u))
        {
          s.iBuf+=12;
          ret.m_ANNOTATIONS = (ValreRex.ASLL.ANNOTATIONS.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (14);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x004F004E004E0041l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x0049005400410054l | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x004E004Fu | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (12))))) - 0x0053u)))!=0)
        s.EndElementWithS ( "ANNOTATIONS"); // Expected: ANNOTATIONS
            s.iBuf+=13;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        // From this point the probes cover the children specific to this class, in the same order
        // as the fields are declared.
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "FRAME-PORT-REFS";
        s.Ensure (17);
        // FRAME-PORT-REFS shares its first 64-bit word with FRAME-REF, which is probed next. The
        // later words decide which one matches, and because this one is tried first, a FRAME-REF
        // in its place simply fails this test.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0046u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x004D004100520046l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x004F0050002D0045l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x0052002D00540052l | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (13))))) - 0x00460045u | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (15))))) - 0x0053u)))==0u && s.StartElementWithWS(16u))
        {
          s.iBuf+=16;
          ret.m_FRAME_PORT_REFS = (CAN_FRAME_TRIGGERINGFRAME_PORT_REFS.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (18);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x004D004100520046l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x004F0050002D0045l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x0052002D00540052l | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (14))))) - 0x00460045u | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (16))))) - 0x0053u)))!=0)
        s.EndElementWithS ( "FRAME-PORT-REFS"); // Expected: FRAME-PORT-REFS
            s.iBuf+=17;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "FRAME-REF";
        s.Ensure (11);
        // FRAME-REF is parsed by the dedicated CAN_FRAME_TRIGGERINGFRAME_REF type. ToXmlElement
        // writes it with the matching type name.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0046u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x004D004100520046l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x00450052002D0045l | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x0046u)))==0u && s.StartElementWithWS(10u))
        {
          s.iBuf+=10;
          ret.m_FRAME_REF = (CAN_FRAME_TRIGGERINGFRAME_REF.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (12);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x004D004100520046l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x00450052002D0045l | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x0046u)))!=0)
        s.EndElementWithS ( "FRAME-REF"); // Expected: FRAME-REF
            s.iBuf+=11;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "PDU-TRIGGERINGS";
        s.Ensure (17);
        // PDU-TRIGGERINGS is a wrapper read by CAN_FRAME_TRIGGERINGPDU_TRIGGERINGS.FromXmlStatic.
        // Its contents are handled entirely by that call.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0050u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x002D005500440050l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x0047004900520054l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x0049005200450047l | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (13))))) - 0x0047004Eu | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (15))))) - 0x0053u)))==0u && s.StartElementWithWS(16u))
        {
          s.iBuf+=16;
          ret.m_PDU_TRIGGERINGS = (CAN_FRAME_TRIGGERINGPDU_TRIGGERINGS.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (18);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x002D005500440050l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x0047004900520054l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x0049005200450047l | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (14))))) - 0x0047004Eu | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (16))))) - 0x0053u)))!=0)
        s.EndElementWithS ( "PDU-TRIGGERINGS"); // Expected: PDU-TRIGGERINGS
            s.iBuf+=17;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "VARIATION-POINT";
        s.Ensure (17);
        // VARIATION-POINT is parsed with the fully qualified type because the property of the same
        // name would otherwise shadow the type name inside this class.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0056u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x0049005200410056l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x004F004900540041l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x004F0050002D004El | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (13))))) - 0x004E0049u | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (15))))) - 0x0054u)))==0u && s.StartElementWithWS(16u))
        {
          s.iBuf+=16;
          ret.m_VARIATION_POINT = (ValreRex.ASLL.VARIATION_POINT.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (18);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x0049005200410056l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x004F004900540041l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x004F0050002D004El | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (14))))) - 0x004E0049u | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (16))))) - 0x0054u)))!=0)
        s.EndElementWithS ( "VARIATION-POINT"); // Expected: VARIATION-POINT
            s.iBuf+=17;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "ABSOLUTELY-SCHEDULED-TIMINGS";
        // Thirty units is the largest reservation in this method, sized for the longest tag here:
        // a 29-unit match plus the StartElementWithWS offset.
        s.Ensure (30);
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0041u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x004F005300420041l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x004500540055004Cl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x0053002D0059004Cl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (13))))) - 0x0044004500480043l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (17))))) - 0x00440045004C0055l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (21))))) - 0x004D00490054002Dl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (25))))) - 0x00530047004E0049l)==0u && s.StartElementWithWS(29u))
        {
          s.iBuf+=29;
          ret.m_ABSOLUTELY_SCHEDULED_TIMINGS = (CAN_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (31);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x004F005300420041l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x004500540055004Cl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x0053002D0059004Cl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (14))))) - 0x0044004500480043l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (18))))) - 0x00440045004C0055l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (22))))) - 0x004D00490054002Dl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (26))))) - 0x00530047004E0049l)!=0)
        s.EndElementWithS ( "ABSOLUTELY-SCHEDULED-TIMINGS"); // Expected: ABSOLUTELY-SCHEDULED-TIMINGS
            s.iBuf+=30;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "CAN-ADDRESSING-MODE";
        s.Ensure (21);
        // The three CAN-prefixed tags that follow all share this first 64-bit word. They differ in
        // later words, and each is probed only at its own slot.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0043u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x002D004E00410043l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x0052004400440041l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x0049005300530045l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (13))))) - 0x004D002D0047004El | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (17))))) - 0x0044004Fu | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (19))))) - 0x0045u)))==0u && s.StartElementWithWS(20u))
        {
          s.iBuf+=20;
          ret.m_CAN_ADDRESSING_MODE = (CAN_ADDRESSING_MODE_TYPE.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (22);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x002D004E00410043l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x0052004400440041l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x0049005300530045l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (14))))) - 0x004D002D0047004El | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (18))))) - 0x0044004Fu | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (20))))) - 0x0045u)))!=0)
        s.EndElementWithS ( "CAN-ADDRESSING-MODE"); // Expected: CAN-ADDRESSING-MODE
            s.iBuf+=21;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "CAN-FD-FRAME-SUPPORT";
        s.Ensure (22);
        // The value is read with the same BOOLEAN parser used later for J-1939-REQUESTABLE.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0043u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x002D004E00410043l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x0046002D00440046l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x0045004D00410052l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (13))))) - 0x005000550053002Dl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (17))))) - 0x00540052004F0050l)==0u && s.StartElementWithWS(21u))
        {
          s.iBuf+=21;
          ret.m_CAN_FD_FRAME_SUPPORT = (BOOLEAN.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (23);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x002D004E00410043l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x0046002D00440046l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x0045004D00410052l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (14))))) - 0x005000550053002Dl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (18))))) - 0x00540052004F0050l)!=0)
        s.EndElementWithS ( "CAN-FD-FRAME-SUPPORT"); // Expected: CAN-FD-FRAME-SUPPORT
            s.iBuf+=22;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "CAN-FRAME-RX-BEHAVIOR";
        s.Ensure (23);
        // The RX and TX behavior tests differ in only one 64-bit word, the third one. Everything
        // else, including the sizes 23/22/24, is identical.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0043u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x002D004E00410043l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x004D004100520046l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x00580052002D0045l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (13))))) - 0x004800450042002Dl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (17))))) - 0x004F004900560041l | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (21))))) - 0x0052u)))==0u && s.StartElementWithWS(22u))
        {
          s.iBuf+=22;
          ret.m_CAN_FRAME_RX_BEHAVIOR = (CAN_FRAME_RX_BEHAVIOR_ENUM.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (24);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x002D004E00410043l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x004D004100520046l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x00580052002D0045l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (14))))) - 0x004800450042002Dl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (18))))) - 0x004F004900560041l | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (22))))) - 0x0052u)))!=0)
        s.EndElementWithS ( "CAN-FRAME-RX-BEHAVIOR"); // Expected: CAN-FRAME-RX-BEHAVIOR
            s.iBuf+=23;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "CAN-FRAME-TX-BEHAVIOR";
        s.Ensure (23);
        // Read after the RX behavior. If the two elements appear swapped in the input, only the
        // one that arrives at its expected slot is taken.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0043u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x002D004E00410043l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x004D004100520046l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x00580054002D0045l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (13))))) - 0x004800450042002Dl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (17))))) - 0x004F004900560041l | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (21))))) - 0x0052u)))==0u && s.StartElementWithWS(22u))
        {
          s.iBuf+=22;
          ret.m_CAN_FRAME_TX_BEHAVIOR = (CAN_FRAME_TX_BEHAVIOR_ENUM.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (24);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x002D004E00410043l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x004D004100520046l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x00580054002D0045l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (14))))) - 0x004800450042002Dl | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (18))))) - 0x004F004900560041l | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (22))))) - 0x0052u)))!=0)
        s.EndElementWithS ( "CAN-FRAME-TX-BEHAVIOR"); // Expected: CAN-FRAME-TX-BEHAVIOR
            s.iBuf+=23;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "IDENTIFIER";
        s.Ensure (12);
        // IDENTIFIER here is the INTEGER-typed child of this class, not the SHORT-NAME identifier
        // parsed at the start.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0049u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x004E004500440049l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x0049004600490054l | (((*((UInt32*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x00520045u)))==0u && s.StartElementWithWS(11u))
        {
          s.iBuf+=11;
          ret.m_IDENTIFIER = (INTEGER.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (13);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x004E004500440049l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x0049004600490054l | (((*((UInt32*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x00520045u)))!=0)
        s.EndElementWithS ( "IDENTIFIER"); // Expected: IDENTIFIER
            s.iBuf+=12;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "J-1939-REQUESTABLE";
        s.Ensure (20);
        // J-1939-REQUESTABLE is optional and is read as a BOOLEAN. Ensure(20) covers offsets 0 to
        // 19, which includes the StartElementWithWS(19u) position.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x004Au && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x00390031002D004Al | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x0052002D00390033l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x0045005500510045l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (13))))) - 0x0042004100540053l | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (17))))) - 0x0045004Cu)==0u && s.StartElementWithWS(19u))
        {
          s.iBuf+=19;
          ret.m_J_1939_REQUESTABLE = (BOOLEAN.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (21);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x00390031002D004Al | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x0052002D00390033l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x0045005500510045l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (14))))) - 0x0042004100540053l | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (18))))) - 0x0045004Cu)!=0)
        s.EndElementWithS ( "J-1939-REQUESTABLE"); // Expected: J-1939-REQUESTABLE
            s.iBuf+=20;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "RX-IDENTIFIER-RANGE";
        s.Ensure (21);
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0052u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x0049002D00580052l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x0054004E00450044l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (9))))) - 0x0045004900460049l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (13))))) - 0x00410052002D0052l | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (17))))) - 0x0047004Eu | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (19))))) - 0x0045u)))==0u && s.StartElementWithWS(20u))
        {
          s.iBuf+=20;
          // This child is read through _RX_IDENTIFIER_RANGE rather than a FromXmlStatic method. It
          // is called with the same scanner and out-flag shape, and the closing-tag handling below
          // is the same as for the others.
          ret.m_RX_IDENTIFIER_RANGE = (ValreRex.ASLL.RX_IDENTIFIER_RANGE._RX_IDENTIFIER_RANGE ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (22);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x0049002D00580052l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x0054004E00450044l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (10))))) - 0x0045004900460049l | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (14))))) - 0x00410052002D0052l | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (18))))) - 0x0047004Eu | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (20))))) - 0x0045u)))!=0)
        s.EndElementWithS ( "RX-IDENTIFIER-RANGE"); // Expected: RX-IDENTIFIER-RANGE
            s.iBuf+=21;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "RX-MASK";
        s.Ensure (9);
        // RX-MASK and TX-MASK differ only in their first 64-bit word. Each needs nine units
        // reserved because StartElementWithWS looks at offset 8.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0052u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x004D002D00580052l | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x00530041u | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (7))))) - 0x004Bu)))==0u && s.StartElementWithWS(8u))
        {
          s.iBuf+=8;
          ret.m_RX_MASK = (POSITIVE_INTEGER.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (10);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x004D002D00580052l | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x00530041u | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (8))))) - 0x004Bu)))!=0)
        s.EndElementWithS ( "RX-MASK"); // Expected: RX-MASK
            s.iBuf+=9;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        s.iCurrElement--;
        s.SkipWS ();
        s.iCurrElement++;
        s.currElementArray [s.iCurrElement ]= "TX-MASK";
        s.Ensure (9);
        // TX-MASK is the last child probed, so anything after it that is not whitespace is left
        // for the caller.
        if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Cu && (*((UInt16*) (s.pBuf + 2 * (s.iBuf + (1))))) == 0x0054u && ((*((UInt64*) (s.pBuf + 2 * (s.iBuf + (1))))) - 0x004D002D00580054l | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (5))))) - 0x00530041u | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (7))))) - 0x004Bu)))==0u && s.StartElementWithWS(8u))
        {
          s.iBuf+=8;
          ret.m_TX_MASK = (POSITIVE_INTEGER.FromXmlStatic ( s, out bool scanEnd ));
          if (scanEnd)
          {
            s.Ensure (10);
            if ((((UInt32)(*((UInt32*) (s.pBuf + 2 * (s.iBuf + (0)))))) - 0x002F003Cu | (*((UInt64*) (s.pBuf + 2 * (s.iBuf + (2))))) - 0x004D002D00580054l | (*((UInt32*) (s.pBuf + 2 * (s.iBuf + (6))))) - 0x00530041u | (((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (8))))) - 0x004Bu)))!=0)
        s.EndElementWithS ( "TX-MASK"); // Expected: TX-MASK
            s.iBuf+=9;
            if ((*((UInt16*) (s.pBuf + 2 * (s.iBuf + (0))))) == 0x003Eu) s.iBuf+=1;
            else s.SkipToGreaterAndBehind();
          }
        }
        // Pops the last child name and skips whitespace. The closing tag of this element is not
        // consumed here, and bScanEndTag tells the caller to do that.
        s.iCurrElement--;
        s.SkipWS ();
      }
      else
      {
        // No content section: no child is probed, so the SHORT-NAME requirement is not applied and
        // every child field stays null. Only the attributes read above are set.
        s.SkipWS ();
      }
      #pragma warning restore CS0162
      // Returns the populated object. Unset children remain null, which ToXmlElement will then
      // omit.
      return ret;
    }
  }
}
