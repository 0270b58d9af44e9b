/*
 * Writes and reads a DATA-MAPPINGS element whose content is an ordered list of mapping objects of
 * six possible kinds, held in the Choice list. WriteXml emits the open tag, hands each list entry
 * to its own type's ToXml together with that type's element name, then writes the end tag. FromXml
 * wraps a string in a native scanner and passes it to SScanInternal. On each pass, SScanInternal
 * tries the six child tags in a fixed order at the current position, delegates to the matching
 * type's SScanInternal, checks that type's end tag and appends the result. It stops at the first
 * pass where no child tag matches.
 */
using ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGDATA_MAPPINGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable CS1570
namespace ValreRex.ASLL
{
  public partial class SYSTEM_MAPPINGDATA_MAPPINGS
  {
    /// <summary>
    /// Holds the child mappings in document order. It stays null when none were set or scanned, and
    /// WriteXml treats null as an empty element rather than an error.
    /// </summary>
    protected List<ARObjectBase> m_Choice = null;

    /// <summary>
    /// The getter returns the held list itself and the setter stores the given list without
    /// copying, so changes made through either show up in later writes.
    /// </summary>
    public List<ARObjectBase> Choice
    {
      get { return m_Choice; }
      set { m_Choice = value; }
    }
    /// <summary>
    /// Public entry for writing. It calls RuntimeGuard.Check, writes the element, and then appends
    /// a CR LF pair after the end tag, so consecutive calls land on separate lines.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      RuntimeGuard.Check();
      WriteXml(sbXml, sTag);
      sbXml.SInclude('\r', '\n');
    }

    /// <summary>
    /// Writes the element itself, using sTag for both the start tag and the end tag.
    /// </summary>
    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
// The count handed to Stream grows with the tag. For the 13-character "DATA-MAPPINGS" it is 18,
// one more than the 17 characters written next: '<', the tag, '>', CR and LF.
sbXml.Stream((uint)(5 + sTag.Length));
sbXml.SInclude('<'); sbXml.SInclude(sTag); sbXml.SInclude('>', '\r', '\n');
 // A null list produces only the open and end tags; otherwise entries are written in list order.
 if (m_Choice != null) { foreach (var ARTemplate in m_Choice) { 
// Dispatch is by runtime type. A null entry, or an ARObjectBase of any type not listed, matches no
// case and is skipped without output or error.
switch (ARTemplate)
{
    // Each case passes the same element name that SScanInternal looks for before calling that
    // type's scanner, so names and types stay paired in both directions.
    case CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPING instance:
      {
        instance.ToXml(sbXml, "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING", "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING" );
      }
      break;
    case CLIENT_SERVER_TO_SIGNAL_MAPPING instance:
      {
        instance.ToXml(sbXml, "CLIENT-SERVER-TO-SIGNAL-MAPPING", "CLIENT-SERVER-TO-SIGNAL-MAPPING" );
      }
      break;
    case SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPING instance:
      {
        instance.ToXml(sbXml, "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING", "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING" );
      }
      break;
    case SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPING instance:
      {
        instance.ToXml(sbXml, "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING", "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING" );
      }
      break;
    case SENDER_RECEIVER_TO_SIGNAL_MAPPING instance:
      {
        instance.ToXml(sbXml, "SENDER-RECEIVER-TO-SIGNAL-MAPPING", "SENDER-RECEIVER-TO-SIGNAL-MAPPING" );
      }
      break;
    case TRIGGER_TO_SIGNAL_MAPPING instance:
      {
        instance.ToXml(sbXml, "TRIGGER-TO-SIGNAL-MAPPING", "TRIGGER-TO-SIGNAL-MAPPING" );
      }
      break;
}
}
}
// Closes with the same sTag that the start tag used.
sbXml.SEndTag(sTag); }
      /// <summary>
      /// Parses a standalone string expected to hold a DATA-MAPPINGS element and returns the
      /// scanned instance; the end-tag flag from SScanInternal is discarded.
      /// </summary>
      public static SYSTEM_MAPPINGDATA_MAPPINGS FromXml(string sXml)
      {
        RuntimeGuard.Check();
        // The scanner is disposed when the using block ends, whether SScanInternal returns or
        // throws.
        using (global::Native.XmlStreamScanner ScanContext = new global::Native.XmlStreamScanner(sXml, "DATA-MAPPINGS", false))
        {
          return SScanInternal(ScanContext, out bool bScanEndTag);
        }
      }

      /// <summary>
      /// Expects the scanner to sit just after the element name of the open tag. Returns a new
      /// instance whose Choice is null when no child was found. bScanEndTag tells the caller
      /// whether an end tag still has to be matched, the same way the child blocks below use
      /// bChildEndTag.
      /// </summary>
      internal static unsafe SYSTEM_MAPPINGDATA_MAPPINGS SScanInternal(global::Native.XmlStreamScanner ScanContext, out bool bScanEndTag)
      {
        var instance = new SYSTEM_MAPPINGDATA_MAPPINGS();
        bScanEndTag = true; ARObjectBase ARTemplate;
        // A '>' right here means content follows directly. Otherwise SScanTagEnd reads the rest of
        // the open tag and decides whether content follows at all.
        if (ScanContext.pSrc[ScanContext.index] == '>') { ScanContext.index++; }
        else { bScanEndTag = ScanContext.SScanTagEnd(); }
        if (bScanEndTag == true)
        {
          while (true) { ScanContext.SWhiteSpaces();
 // Each loop pass reads at most one child. ARTemplate is reset so that the six attempts below can
 // tell whether any earlier one already matched.
 ARTemplate = null;
// Before each attempt, the expected child name is pushed onto the scanner's stack. Depth is
// lowered again after the attempt whether it matched or not, so the stack holds only the current
// path.
ScanContext.depth++; ScanContext.stack[ScanContext.depth] = "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING";
// Stream gets 39, one more than the 38 characters of '<' plus the 37-character name. The other
// attempts follow the same rule: 33, 53, 41, 35 and 27.
ScanContext.Stream( 39);
 // The open tag is matched without building a string. First '<' and the character at offset 17 are
 // tested as a cheap filter. Then consecutive 64-bit reads, each covering four 16-bit characters,
 // are subtracted from fixed constants and ORed, which gives zero only when every read equals its
 // constant. SLookaheadXmlTag(38) is then asked about the position just past those 38 characters.
 if ((*(ushort*)&ScanContext.pSrc[ScanContext.index]) == '<'
  && (*(ushort*)&ScanContext.pSrc[ScanContext.index + 17]) == '-'
  && ( (*((long*)&ScanContext.pSrc[ScanContext.index + (1)]) - 19422086930628675L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (5)]) - 23362616346017870L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (9)]) - 19422142765596741L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (13)]) - 22236883940343890L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (17)]) - 19985036884508717L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (21)]) - 12666700373753934L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (25)]) - 23925712328196167L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (29)]) - 18296204201623632L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (33)]) - 21955361721286736L) 
     | (((ushort*)&ScanContext.pSrc[ScanContext.index + (37)])[0] - 71)) == 0
  && ScanContext.SLookaheadXmlTag(38))
 { ScanContext.index += 38;
   if (ARTemplate != null)
   { throw new XmlScanException(ValreRex.Xml.Helper.Error.Sequence_1, "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING", ScanContext.SXmlSection);
   } ARTemplate = CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPING.SScanInternal( ScanContext, out bool bChildEndTag);
 // When the child reports content, its end tag must follow at once. When bChildEndTag is false,
 // nothing more is read for this child.
 if (bChildEndTag)
{
// 40 is the end tag's two leading characters plus the 37-character name, plus one, following the
// same rule as the open tag.
ScanContext.Stream( 40);

 // The first 32-bit read covers the two characters in front of the name, so the name reads start
 // at offset 2 instead of 1. Any difference throws through SThrowXmlTagEnd naming the expected
 // child. Otherwise the index skips 39 characters, and a directly following '>' is consumed while
 // anything else goes to SScanTagClose.
 if ( ( ((long)(*((uint*)&ScanContext.pSrc[ScanContext.index]) - 3080252u)) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (2)]) - 19422086930628675L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (6)]) - 23362616346017870L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (10)]) - 19422142765596741L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (14)]) - 22236883940343890L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (18)]) - 19985036884508717L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (22)]) - 12666700373753934L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (26)]) - 23925712328196167L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (30)]) - 18296204201623632L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (34)]) - 21955361721286736L) 
    | (((ushort*)&ScanContext.pSrc[ScanContext.index + (38)])[0] - 71)) != 0) 
   { ScanContext.SThrowXmlTagEnd("CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING");
   } ScanContext.index += 39; if (ScanContext.pSrc[ScanContext.index] == '>') { ScanContext.index++; }
   else { ScanContext.SScanTagClose(); }}
 }
// This pop sits outside any condition, matching the unconditional push above. The next five
// attempts are each guarded by ARTemplate == null, so the first match wins and later tags are not
// tried on this pass.
ScanContext.depth--;
 if (ARTemplate == null)
 { ScanContext.depth++; ScanContext.stack[ScanContext.depth] = "CLIENT-SERVER-TO-SIGNAL-MAPPING";
// 33 is '<' plus the 31-character name, plus one.
ScanContext.Stream( 33);
 // Same comparison scheme. Because the name is shorter, the last full read is followed by a 32-bit
 // read and a final 16-bit read to cover the remaining characters.
 if ((*(ushort*)&ScanContext.pSrc[ScanContext.index]) == '<'
  && (*(ushort*)&ScanContext.pSrc[ScanContext.index + 17]) == '-'
  && ( (*((long*)&ScanContext.pSrc[ScanContext.index + (1)]) - 19422086930628675L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (5)]) - 23362616346017870L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (9)]) - 19422142765596741L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (13)]) - 22236883940343890L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (17)]) - 19985036884508717L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (21)]) - 12666700373753934L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (25)]) - 22518341738496077L) 
     | ((long)(*((uint*)&ScanContext.pSrc[ScanContext.index + (29)]) - 5111881u)) 
     | (((ushort*)&ScanContext.pSrc[ScanContext.index + (31)])[0] - 71)) == 0
  && ScanContext.SLookaheadXmlTag(32))
 { ScanContext.index += 32;
   if (ARTemplate != null)
   { throw new XmlScanException(ValreRex.Xml.Helper.Error.Sequence_1, "CLIENT-SERVER-TO-SIGNAL-MAPPING", ScanContext.SXmlSection);
   } ARTemplate = CLIENT_SERVER_TO_SIGNAL_MAPPING.SScanInternal( ScanContext, out bool bChildEndTag);
 if (bChildEndTag)
{
// 34 is the two leading end-tag characters plus 31, plus one.
ScanContext.Stream( 34);

 if ( ( ((long)(*((uint*)&ScanContext.pSrc[ScanContext.index]) - 3080252u)) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (2)]) - 19422086930628675L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (6)]) - 23362616346017870L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (10)]) - 19422142765596741L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (14)]) - 22236883940343890L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (18)]) - 19985036884508717L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (22)]) - 12666700373753934L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (26)]) - 22518341738496077L) 
    | ((long)(*((uint*)&ScanContext.pSrc[ScanContext.index + (30)]) - 5111881u)) 
    | (((ushort*)&ScanContext.pSrc[ScanContext.index + (32)])[0] - 71)) != 0) 
   { ScanContext.SThrowXmlTagEnd("CLIENT-SERVER-TO-SIGNAL-MAPPING");
   } ScanContext.index += 33; if (ScanContext.pSrc[ScanContext.index] == '>') { ScanContext.index++; }
   else { ScanContext.SScanTagClose(); }}
 }
// Pops the name pushed for this attempt.
ScanContext.depth--; }
 if (ARTemplate == null)
 { ScanContext.depth++; ScanContext.stack[ScanContext.depth] = "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING";
// 53 belongs to the longest child name, which has 51 characters.
ScanContext.Stream( 53);
 // The filter character at offset 17 differs between tags, so it rejects most other names before
 // the long comparison; here it must be 'C'.
 if ((*(ushort*)&ScanContext.pSrc[ScanContext.index]) == '<'
  && (*(ushort*)&ScanContext.pSrc[ScanContext.index + 17]) == 'C'
  && ( (*((long*)&ScanContext.pSrc[ScanContext.index + (1)]) - 19140633428295763L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (5)]) - 23081141369176133L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (9)]) - 20547969657012293L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (13)]) - 12666726143819862L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (17)]) - 22518328854511683L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (21)]) - 23644211581747279L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (25)]) - 21392394585702469L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (29)]) - 21955344541220933L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (33)]) - 22236883940343892L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (37)]) - 19985036884508717L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (41)]) - 12666700373753934L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (45)]) - 22518341738496077L) 
     | ((long)(*((uint*)&ScanContext.pSrc[ScanContext.index + (49)]) - 5111881u)) 
     | (((ushort*)&ScanContext.pSrc[ScanContext.index + (51)])[0] - 71)) == 0
  && ScanContext.SLookaheadXmlTag(52))
 { ScanContext.index += 52;
   if (ARTemplate != null)
   { throw new XmlScanException(ValreRex.Xml.Helper.Error.Sequence_1, "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING", ScanContext.SXmlSection);
   } ARTemplate = SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPING.SScanInternal( ScanContext, out bool bChildEndTag);
 if (bChildEndTag)
{
// 54 is the two leading end-tag characters plus 51, plus one.
ScanContext.Stream( 54);

 if ( ( ((long)(*((uint*)&ScanContext.pSrc[ScanContext.index]) - 3080252u)) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (2)]) - 19140633428295763L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (6)]) - 23081141369176133L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (10)]) - 20547969657012293L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (14)]) - 12666726143819862L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (18)]) - 22518328854511683L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (22)]) - 23644211581747279L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (26)]) - 21392394585702469L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (30)]) - 21955344541220933L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (34)]) - 22236883940343892L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (38)]) - 19985036884508717L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (42)]) - 12666700373753934L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (46)]) - 22518341738496077L) 
    | ((long)(*((uint*)&ScanContext.pSrc[ScanContext.index + (50)]) - 5111881u)) 
    | (((ushort*)&ScanContext.pSrc[ScanContext.index + (52)])[0] - 71)) != 0) 
   { ScanContext.SThrowXmlTagEnd("SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING");
   } ScanContext.index += 53; if (ScanContext.pSrc[ScanContext.index] == '>') { ScanContext.index++; }
   else { ScanContext.SScanTagClose(); }}
 }
ScanContext.depth--; }
 if (ARTemplate == null)
 { ScanContext.depth++; ScanContext.stack[ScanContext.depth] = "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING";
// 41 is '<' plus the 39-character name, plus one.
ScanContext.Stream( 41);
 // 'T' at offset 17 separates this tag and the next from the COMPOSITE tag, which shares the first
 // 16 name characters. The full comparison then tells the two 'T' tags apart.
 if ((*(ushort*)&ScanContext.pSrc[ScanContext.index]) == '<'
  && (*(ushort*)&ScanContext.pSrc[ScanContext.index + 17]) == 'T'
  && ( (*((long*)&ScanContext.pSrc[ScanContext.index + (1)]) - 19140633428295763L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (5)]) - 23081141369176133L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (9)]) - 20547969657012293L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (13)]) - 12666726143819862L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (17)]) - 23362616345690196L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (21)]) - 18296208498294857L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (25)]) - 23081253035901004L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (29)]) - 12666717554933839L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (33)]) - 22518341738496077L) 
     | ((long)(*((uint*)&ScanContext.pSrc[ScanContext.index + (37)]) - 5111881u)) 
     | (((ushort*)&ScanContext.pSrc[ScanContext.index + (39)])[0] - 71)) == 0
  && ScanContext.SLookaheadXmlTag(40))
 { ScanContext.index += 40;
   if (ARTemplate != null)
   { throw new XmlScanException(ValreRex.Xml.Helper.Error.Sequence_1, "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING", ScanContext.SXmlSection);
   } ARTemplate = SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPING.SScanInternal( ScanContext, out bool bChildEndTag);
 if (bChildEndTag)
{
// 42 is the two leading end-tag characters plus 39, plus one.
ScanContext.Stream( 42);

 if ( ( ((long)(*((uint*)&ScanContext.pSrc[ScanContext.index]) - 3080252u)) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (2)]) - 19140633428295763L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (6)]) - 23081141369176133L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (10)]) - 20547969657012293L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (14)]) - 12666726143819862L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (18)]) - 23362616345690196L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (22)]) - 18296208498294857L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (26)]) - 23081253035901004L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (30)]) - 12666717554933839L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (34)]) - 22518341738496077L) 
    | ((long)(*((uint*)&ScanContext.pSrc[ScanContext.index + (38)]) - 5111881u)) 
    | (((ushort*)&ScanContext.pSrc[ScanContext.index + (40)])[0] - 71)) != 0) 
   { ScanContext.SThrowXmlTagEnd("SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING");
   } ScanContext.index += 41; if (ScanContext.pSrc[ScanContext.index] == '>') { ScanContext.index++; }
   else { ScanContext.SScanTagClose(); }}
 }
ScanContext.depth--; }
 if (ARTemplate == null)
 { ScanContext.depth++; ScanContext.stack[ScanContext.depth] = "SENDER-RECEIVER-TO-SIGNAL-MAPPING";
// 35 is '<' plus the 33-character name, plus one.
ScanContext.Stream( 35);
 // The reads up to offset 21 use the same constants as the GROUP variant above and differ from
 // offset 25 on. This variant is only tried after that one failed.
 if ((*(ushort*)&ScanContext.pSrc[ScanContext.index]) == '<'
  && (*(ushort*)&ScanContext.pSrc[ScanContext.index + 17]) == 'T'
  && ( (*((long*)&ScanContext.pSrc[ScanContext.index + (1)]) - 19140633428295763L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (5)]) - 23081141369176133L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (9)]) - 20547969657012293L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (13)]) - 12666726143819862L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (17)]) - 23362616345690196L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (21)]) - 18296208498294857L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (25)]) - 18296204201623628L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (29)]) - 21955361721286736L) 
     | (((ushort*)&ScanContext.pSrc[ScanContext.index + (33)])[0] - 71)) == 0
  && ScanContext.SLookaheadXmlTag(34))
 { ScanContext.index += 34;
   if (ARTemplate != null)
   { throw new XmlScanException(ValreRex.Xml.Helper.Error.Sequence_1, "SENDER-RECEIVER-TO-SIGNAL-MAPPING", ScanContext.SXmlSection);
   } ARTemplate = SENDER_RECEIVER_TO_SIGNAL_MAPPING.SScanInternal( ScanContext, out bool bChildEndTag);
 if (bChildEndTag)
{
// 36 is the two leading end-tag characters plus 33, plus one.
ScanContext.Stream( 36);

 if ( ( ((long)(*((uint*)&ScanContext.pSrc[ScanContext.index]) - 3080252u)) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (2)]) - 19140633428295763L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (6)]) - 23081141369176133L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (10)]) - 20547969657012293L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (14)]) - 12666726143819862L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (18)]) - 23362616345690196L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (22)]) - 18296208498294857L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (26)]) - 18296204201623628L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (30)]) - 21955361721286736L) 
    | (((ushort*)&ScanContext.pSrc[ScanContext.index + (34)])[0] - 71)) != 0) 
   { ScanContext.SThrowXmlTagEnd("SENDER-RECEIVER-TO-SIGNAL-MAPPING");
   } ScanContext.index += 35; if (ScanContext.pSrc[ScanContext.index] == '>') { ScanContext.index++; }
   else { ScanContext.SScanTagClose(); }}
 }
ScanContext.depth--; }
 if (ARTemplate == null)
 { ScanContext.depth++; ScanContext.stack[ScanContext.depth] = "TRIGGER-TO-SIGNAL-MAPPING";
// 27 is '<' plus the 25-character name, plus one.
ScanContext.Stream( 27);
 // 'L' at offset 17 is this name's filter character.
 if ((*(ushort*)&ScanContext.pSrc[ScanContext.index]) == '<'
  && (*(ushort*)&ScanContext.pSrc[ScanContext.index + 17]) == 'L'
  && ( (*((long*)&ScanContext.pSrc[ScanContext.index + (1)]) - 19985036884443220L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (5)]) - 12666726143819847L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (9)]) - 23362616345690196L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (13)]) - 18296208498294857L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (17)]) - 18296204201623628L) 
     | (*((long*)&ScanContext.pSrc[ScanContext.index + (21)]) - 21955361721286736L) 
     | (((ushort*)&ScanContext.pSrc[ScanContext.index + (25)])[0] - 71)) == 0
  && ScanContext.SLookaheadXmlTag(26))
 { ScanContext.index += 26;
   if (ARTemplate != null)
   { throw new XmlScanException(ValreRex.Xml.Helper.Error.Sequence_1, "TRIGGER-TO-SIGNAL-MAPPING", ScanContext.SXmlSection);
   } ARTemplate = TRIGGER_TO_SIGNAL_MAPPING.SScanInternal( ScanContext, out bool bChildEndTag);
 if (bChildEndTag)
{
// 28 is the two leading end-tag characters plus 25, plus one.
ScanContext.Stream( 28);

 if ( ( ((long)(*((uint*)&ScanContext.pSrc[ScanContext.index]) - 3080252u)) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (2)]) - 19985036884443220L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (6)]) - 12666726143819847L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (10)]) - 23362616345690196L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (14)]) - 18296208498294857L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (18)]) - 18296204201623628L) 
    | (*((long*)&ScanContext.pSrc[ScanContext.index + (22)]) - 21955361721286736L) 
    | (((ushort*)&ScanContext.pSrc[ScanContext.index + (26)])[0] - 71)) != 0) 
   { ScanContext.SThrowXmlTagEnd("TRIGGER-TO-SIGNAL-MAPPING");
   } ScanContext.index += 27; if (ScanContext.pSrc[ScanContext.index] == '>') { ScanContext.index++; }
   else { ScanContext.SScanTagClose(); }}
 }
ScanContext.depth--; }
 // No tag matched on this pass, so the loop stops and whatever sits at the index is left for the
 // caller. A child element with any other name also ends the loop here without an error.
 if (ARTemplate == null) { break; }
          // The list is created on the first match only, so an element with no children keeps
          // Choice null, and WriteXml writes it back as an empty element.
          if (instance.m_Choice == null) { instance.m_Choice = new List<ARObjectBase>(); }
          instance.m_Choice.Add(ARTemplate);
          }  if (instance.m_Choice != null) { instance.m_Choice.TrimExcess(); }
          // TrimExcess above drops spare capacity left by list growth once the last child is
          // added. Whitespace in front of the end tag is then skipped for the caller.
          ScanContext.SWhiteSpaces();
        }
        else
        {
          // With no content, only the following whitespace is skipped.
          ScanContext.SWhiteSpaces();
        }
        // This element's own end tag is not consumed here; bScanEndTag tells the caller whether
        // one is still due.
        return instance;
      }
  }
} // ValreRex.ASLL
