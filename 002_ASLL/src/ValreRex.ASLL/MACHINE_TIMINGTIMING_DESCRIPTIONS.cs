/*
 * Converts a TIMING-DESCRIPTIONS element to and from XML text and keeps its children in one
 * ordered list of ARIdentifiable items. ToXml_i writes the open tag, then hands each list item to
 * whichever of 22 concrete types it is, and then writes the close tag. FromXml builds an
 * XmlScanner and passes it to FromXml_i, which loops over the same 22 child tag names. When a name
 * matches, the matching type's FromXml_i parses the element, and the result is appended. The
 * scanner's PosScan and EndTagStack are shared state: the child parsers continue from the position
 * this code leaves.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MACHINE_TIMINGTIMING_DESCRIPTIONS;
#pragma warning disable 1591
namespace ValreRex.ASLL
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.ConstrainedExecution;
  using System.Xml.Schema;

  using ValreRex.Xml.Helper;
  using ValreRex.Toolbox.DevTools;

  public partial class MACHINE_TIMINGTIMING_DESCRIPTIONS
  {
    /// <summary>
    /// Backing list for the child elements, in document order. It stays null until FromXml_i
    /// matches a first child or a caller assigns Choice. The writer treats a null list and an empty
    /// list alike.
    /// </summary>
    protected List<ARIdentifiable> m_Choice;
    /// <summary>
    /// Exposes the backing list by reference, with no copy. Changes made through the returned list
    /// therefore show up in the next ToXml call.
    /// </summary>
    public List<ARIdentifiable> Choice
    {
      get
      {
        return m_Choice;
      }
      // Accepts any list, including null. Null makes ToXml_i write an element with no children.
      set
      {
        m_Choice = value;
      }
    }

    /// <summary>
    /// Public writer: emits the whole element through ToXml_i and then appends a CR LF pair after
    /// the closing tag. The tag name comes from the caller, so the same content can be written
    /// under any element name.
    /// </summary>
    public void ToXml(XmlStreamWriter/*!*/ sbXml, /*String?*/string sTag)
    {
      DevStopWatch.Check();
      // Writes the open tag, the children and the close tag. The line break below is added only
      // after this returns.
      ToXml_i(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    /// <summary>
    /// Writer used without the trailing line break. sTag must not be null, because its Length is
    /// read on the first line.
    /// </summary>
    internal void ToXml_i(XmlStreamWriter/*!*/ sbXml, /*String?*/string sTag)
    {
      // Room for '<', the tag, '>' and CR LF, which is four characters plus the tag, with one to
      // spare. For "TIMING-DESCRIPTIONS" (19 characters) this reserves 24.
      int iTagLength = 5 + sTag.Length;
      sbXml.AssureFreeCapacity((uint)iTagLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The open tag is followed by CR LF, so each child starts on a new line.
      sbXml.Append('>', '\r', '\n');
      // A null list skips the loop, so the output is just the open and close tags.
      if (m_Choice != null)
      {
        // Items are written in list order, which is the order FromXml_i appended them in.
        foreach (ARIdentifiable t in m_Choice)
        {
          { TD_EVENT_BSW_INTERNAL_BEHAVIOR/*?*/o = t as TD_EVENT_BSW_INTERNAL_BEHAVIOR;
            // Each item is tested with 'as' against all 22 types in turn. A null entry, or an item
            // of none of these types, makes every test yield null and writes nothing. The type's
            // ToXml receives the matching tag name twice.
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-BSW-INTERNAL-BEHAVIOR", @"TD-EVENT-BSW-INTERNAL-BEHAVIOR");
          }
          { TD_EVENT_BSW_MODE_DECLARATION/*?*/o = t as TD_EVENT_BSW_MODE_DECLARATION;
            // Same pattern: an item of this type writes itself under the
            // TD-EVENT-BSW-MODE-DECLARATION tag.
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-BSW-MODE-DECLARATION", @"TD-EVENT-BSW-MODE-DECLARATION");
          }
          { TD_EVENT_BSW_MODULE/*?*/o = t as TD_EVENT_BSW_MODULE;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-BSW-MODULE", @"TD-EVENT-BSW-MODULE");
          }
          { TD_EVENT_COMPLEX/*?*/o = t as TD_EVENT_COMPLEX;
            // The element name is chosen from the runtime type alone, so the list needs no
            // separate tag field per item.
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-COMPLEX", @"TD-EVENT-COMPLEX");
          }
          { TD_EVENT_FR_CLUSTER_CYCLE_START/*?*/o = t as TD_EVENT_FR_CLUSTER_CYCLE_START;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-FR-CLUSTER-CYCLE-START", @"TD-EVENT-FR-CLUSTER-CYCLE-START");
          }
          { TD_EVENT_FRAME/*?*/o = t as TD_EVENT_FRAME;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-FRAME", @"TD-EVENT-FRAME");
          }
          { TD_EVENT_FRAME_ETHERNET/*?*/o = t as TD_EVENT_FRAME_ETHERNET;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-FRAME-ETHERNET", @"TD-EVENT-FRAME-ETHERNET");
          }
          { TD_EVENT_I_PDU/*?*/o = t as TD_EVENT_I_PDU;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-I-PDU", @"TD-EVENT-I-PDU");
          }
          { TD_EVENT_I_SIGNAL/*?*/o = t as TD_EVENT_I_SIGNAL;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-I-SIGNAL", @"TD-EVENT-I-SIGNAL");
          }
          { TD_EVENT_MODE_DECLARATION/*?*/o = t as TD_EVENT_MODE_DECLARATION;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-MODE-DECLARATION", @"TD-EVENT-MODE-DECLARATION");
          }
          { TD_EVENT_OPERATION/*?*/o = t as TD_EVENT_OPERATION;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-OPERATION", @"TD-EVENT-OPERATION");
          }
          { TD_EVENT_SERVICE_INSTANCE_DISCOVERY/*?*/o = t as TD_EVENT_SERVICE_INSTANCE_DISCOVERY;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-SERVICE-INSTANCE-DISCOVERY", @"TD-EVENT-SERVICE-INSTANCE-DISCOVERY");
          }
          { TD_EVENT_SERVICE_INSTANCE_EVENT/*?*/o = t as TD_EVENT_SERVICE_INSTANCE_EVENT;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-SERVICE-INSTANCE-EVENT", @"TD-EVENT-SERVICE-INSTANCE-EVENT");
          }
          { TD_EVENT_SERVICE_INSTANCE_FIELD/*?*/o = t as TD_EVENT_SERVICE_INSTANCE_FIELD;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-SERVICE-INSTANCE-FIELD", @"TD-EVENT-SERVICE-INSTANCE-FIELD");
          }
          { TD_EVENT_SERVICE_INSTANCE_METHOD/*?*/o = t as TD_EVENT_SERVICE_INSTANCE_METHOD;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-SERVICE-INSTANCE-METHOD", @"TD-EVENT-SERVICE-INSTANCE-METHOD");
          }
          { TD_EVENT_SWC_INTERNAL_BEHAVIOR/*?*/o = t as TD_EVENT_SWC_INTERNAL_BEHAVIOR;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-SWC-INTERNAL-BEHAVIOR", @"TD-EVENT-SWC-INTERNAL-BEHAVIOR");
          }
          { TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE/*?*/o = t as TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", @"TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE");
          }
          { TD_EVENT_TRIGGER/*?*/o = t as TD_EVENT_TRIGGER;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-TRIGGER", @"TD-EVENT-TRIGGER");
          }
          { TD_EVENT_TT_CAN_CYCLE_START/*?*/o = t as TD_EVENT_TT_CAN_CYCLE_START;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-TT-CAN-CYCLE-START", @"TD-EVENT-TT-CAN-CYCLE-START");
          }
          { TD_EVENT_VARIABLE_DATA_PROTOTYPE/*?*/o = t as TD_EVENT_VARIABLE_DATA_PROTOTYPE;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-VARIABLE-DATA-PROTOTYPE", @"TD-EVENT-VARIABLE-DATA-PROTOTYPE");
          }
          { TD_EVENT_VFB_REFERENCE/*?*/o = t as TD_EVENT_VFB_REFERENCE;
            if (o != null)
              o.ToXml(sbXml, @"TD-EVENT-VFB-REFERENCE", @"TD-EVENT-VFB-REFERENCE");
          }
          { TIMING_DESCRIPTION_EVENT_CHAIN/*?*/o = t as TIMING_DESCRIPTION_EVENT_CHAIN;
            // The last candidate. After it, an item that matched nothing has been skipped without
            // output.
            if (o != null)
              o.ToXml(sbXml, @"TIMING-DESCRIPTION-EVENT-CHAIN", @"TIMING-DESCRIPTION-EVENT-CHAIN");
          }
        }
      }
      // The close tag repeats sTag with no line break after it; ToXml adds CR LF when it is the
      // caller.
      sbXml.Append('<', '/');
      sbXml.Append(sTag);
      sbXml.Append('>');
    }

    /// <summary>
    /// Parses a string whose root element is expected to be TIMING-DESCRIPTIONS. The third
    /// constructor argument is passed as false.
    /// </summary>
    public static MACHINE_TIMINGTIMING_DESCRIPTIONS/*?*/ FromXml(String sXml)
    {
      DevStopWatch.Check();
      // The scanner is created in a using block, so it is disposed when parsing returns or throws.
      using (XmlScanner s = new XmlScanner(sXml, @"TIMING-DESCRIPTIONS", false))
      {
        Boolean bScanEndTag;
        // The end-tag flag from FromXml_i is not needed at top level and is discarded.
        return FromXml_i(s, out bScanEndTag);
      }
    }
    /// <summary>
    /// Reads the children of a TIMING-DESCRIPTIONS element from the scanner's current position. It
    /// is unsafe because tag names are compared by reading 16, 32 and 64-bit values straight from
    /// the character buffer PStartScan. On return, bScanEndTag reports whether the element had
    /// content to scan. The scanner is left past the element for the caller, so callers must not
    /// move PosScan in between.
    /// </summary>
    internal unsafe static MACHINE_TIMINGTIMING_DESCRIPTIONS/*?*/ FromXml_i(XmlScanner/*!*/ s, out Boolean bScanEndTag)
    {
      // A result object is created before any input is inspected, so the method as shown never
      // returns null. Choice stays null when no child matches.
      MACHINE_TIMINGTIMING_DESCRIPTIONS/*?*/ o = new MACHINE_TIMINGTIMING_DESCRIPTIONS();
      // Assumed true until the character after the tag name shows otherwise.
      bScanEndTag = true;

      // If the open tag ends right here with '>', it is skipped and the element has content.
      // Otherwise the scanner's FwdPosScanToNx_0x003E moves on, and its Boolean result decides
      // whether the child loop runs at all.
      if (s.PStartScan[s.PosScan] == '>')
        s.PosScan++;
      else
        bScanEndTag = s.FwdPosScanToNx_0x003E();
      // When the flag is false, the child loop is skipped. Only fwd() runs and Choice stays null.
      if (bScanEndTag)
      {
        // Each iteration parses at most one child element. The loop ends when none of the 22 names
        // matches at the current position.
        for (; ; )
        {
          // The scanner is advanced with fwd() before each round of tests, so the candidates are
          // compared at the next scan position.
          s.fwd();
          // Cleared per iteration. It records whether any candidate matched in this round, and it
          // gates the later candidates.
          ARIdentifiable/*?*/ ot = null;
          // The candidate name is pushed onto EndTagStack before the test and popped after it. The
          // stack depth is therefore the same at the end of every candidate, whether it matched or
          // not.
          s.PosEndTagStackPointer++;
          s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-BSW-INTERNAL-BEHAVIOR";
          {
            // Reserves 32 characters: 31 for "<TD-EVENT-BSW-INTERNAL-BEHAVIOR" plus one for the
            // character that follows the name.
            s.AssureFreeCapacity(32);
            // The first test is the '<' character. The character at index 12 comes next, as a
            // single-character test, because index 12 lies past the "<TD-EVENT-" prefix shared by
            // 21 of the names. The && stops before the wide reads when either test fails. The wide
            // reads are joined with bitwise | rather than ||, so all of them are evaluated without
            // branching. Each Int64 covers four UTF-16 characters and each UInt32 covers two. XOR
            // with the expected value gives zero only on equality, so the OR is zero only if all
            // 31 characters match.
            if (s.PStartScan[s.PosScan] == '<' &&

/*"<TD-EVENT-BSW-INTERNAL-BEHAVIOR"*/
s.PStartScan[s.PosScan + 12] == 'W' &&
              (
              ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
              ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
              ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-BSW"*/) ^ 0x005700530042002DL) |
              ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"-INT"*/) ^ 0x0054004E0049002DL) |
              ((*(Int64*)(s.PStartScan + s.PosScan + 17)/*"ERNA"*/) ^ 0x0041004E00520045L) |
              ((*(Int64*)(s.PStartScan + s.PosScan + 21)/*"L-BE"*/) ^ 0x00450042002D004CL) |
              ((*(Int64*)(s.PStartScan + s.PosScan + 25)/*"HAVI"*/) ^ 0x0049005600410048L) |
              (*(UInt32*)(s.PStartScan + s.PosScan + 29)/*"OR"*/ ^ 0x0052004F) |
              0) == 0)
            {
              // Only when this check returns true is the 31-character start tag consumed.
              // Otherwise PosScan is left alone, ot stays null, and the next candidate is tried at
              // the same position.
              if (s.AssureAvailable(31))
              {
                // Moves PosScan to just after the element name, where the child parser expects to
                // find attributes or '>'.
                s.PosScan += 31;

                // Raises XmlScanException with Error.DuplicatedElement, the element name and
                // s.Keyword if a child was already recorded in this round.
                if (ot != null)
                  throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-BSW-INTERNAL-BEHAVIOR", s.Keyword);
                Boolean bScanTerminated;
                // The child parser continues on the same scanner from the position just past its
                // tag name. It reports through bScanTerminated whether a closing tag is still to
                // be read here.
                ot = TD_EVENT_BSW_INTERNAL_BEHAVIOR.FromXml_i(s, out bScanTerminated);

                // If the child reports false, no closing tag is looked for here and PosScan stays
                // where the child left it.
                if (bScanTerminated)
                {
                  // Reserves 33 characters: 32 for "</TD-EVENT-BSW-INTERNAL-BEHAVIOR" plus one for
                  // the character read after it.
                  s.AssureFreeCapacity(33);
                  // The same XOR/OR comparison as for the start tag, here over "</" plus the
                  // 30-character name, 32 characters in all. A non-zero result passes the expected
                  // name to ScanEndTagError.
                  if ((
                    (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                    ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                    ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                    ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-BSW"*/) ^ 0x005700530042002DL) |
                    ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"-INT"*/) ^ 0x0054004E0049002DL) |
                    ((*(Int64*)(s.PStartScan + s.PosScan + 18)/*"ERNA"*/) ^ 0x0041004E00520045L) |
                    ((*(Int64*)(s.PStartScan + s.PosScan + 22)/*"L-BE"*/) ^ 0x00450042002D004CL) |
                    ((*(Int64*)(s.PStartScan + s.PosScan + 26)/*"HAVI"*/) ^ 0x0049005600410048L) |
                    (*(UInt32*)(s.PStartScan + s.PosScan + 30)/*"OR"*/ ^ 0x0052004F) |
                    0) != 0)
                    s.ScanEndTagError("TD-EVENT-BSW-INTERNAL-BEHAVIOR");
                  // Skips "</" and the 30-character name: 2 + 30 = 32.
                  s.PosScan += 32;

                  // A '>' directly after the name is consumed here. Anything else is left to
                  // FwdPosScanEndTagTo_0x003E.
                  if (s.PStartScan[s.PosScan] == '>')
                    s.PosScan++;
                  else
                    s.FwdPosScanEndTagTo_0x003E();
                }

              }

            }

          }
          // Pops the first candidate's name. Unlike the later blocks, this pop is not inside an
          // 'ot == null' test, because the first candidate is always tried.
          s.PosEndTagStackPointer--;
          // Later candidates are tried only if nothing matched yet, so at most one child is parsed
          // per loop iteration.
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-BSW-MODE-DECLARATION";
            {
              // Reserves 31 characters: the start tag "<TD-EVENT-BSW-MODE-DECLARATION" is 30, plus
              // one following character.
              s.AssureFreeCapacity(31);
              // Index 12 is 'W' here as well, so this test alone does not separate the three BSW
              // names. The wide comparison over all 30 characters decides.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-BSW-MODE-DECLARATION"*/
  s.PStartScan[s.PosScan + 12] == 'W' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-BSW"*/) ^ 0x005700530042002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"-MOD"*/) ^ 0x0044004F004D002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 17)/*"E-DE"*/) ^ 0x00450044002D0045L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 21)/*"CLAR"*/) ^ 0x00520041004C0043L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 25)/*"ATIO"*/) ^ 0x004F004900540041L) |
                (*(UInt16*)(s.PStartScan + s.PosScan + 29)/*"N"*/ ^ 0x004E) |
                0) == 0)
              {
                // If the check fails, this candidate is abandoned without moving PosScan.
                if (s.AssureAvailable(30))
                {
                  // 30 = '<' plus the 29-character name TD-EVENT-BSW-MODE-DECLARATION.
                  s.PosScan += 30;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-BSW-MODE-DECLARATION", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_BSW_MODE_DECLARATION.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // The closing tag is "</" plus 29 characters, 31 in all. The reserve of 32
                    // covers the character after it as well.
                    s.AssureFreeCapacity(32);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-BSW"*/) ^ 0x005700530042002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"-MOD"*/) ^ 0x0044004F004D002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 18)/*"E-DE"*/) ^ 0x00450044002D0045L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 22)/*"CLAR"*/) ^ 0x00520041004C0043L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 26)/*"ATIO"*/) ^ 0x004F004900540041L) |
                      (*(UInt16*)(s.PStartScan + s.PosScan + 30)/*"N"*/ ^ 0x004E) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-BSW-MODE-DECLARATION");
                    // Moves past "</TD-EVENT-BSW-MODE-DECLARATION", which is 31 characters.
                    s.PosScan += 31;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-BSW-MODULE";
            {
              // "<TD-EVENT-BSW-MODULE" is 20 characters. The reserve of 21 adds the one character
              // read after the name.
              s.AssureFreeCapacity(21);
              // The comparison covers characters 1 to 16 with four Int64 reads. One UInt32 read
              // covers 17 to 18, and a UInt16 read covers the final character at index 19.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-BSW-MODULE"*/
  s.PStartScan[s.PosScan + 12] == 'W' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-BSW"*/) ^ 0x005700530042002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"-MOD"*/) ^ 0x0044004F004D002DL) |
                (*(UInt32*)(s.PStartScan + s.PosScan + 17)/*"UL"*/ ^ 0x004C0055) |
                (*(UInt16*)(s.PStartScan + s.PosScan + 19)/*"E"*/ ^ 0x0045) |
                0) == 0)
              {
                if (s.AssureAvailable(20))
                {
                  // 20 = '<' plus the 19-character name.
                  s.PosScan += 20;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-BSW-MODULE", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_BSW_MODULE.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // "</TD-EVENT-BSW-MODULE" is 21 characters, so 22 are reserved.
                    s.AssureFreeCapacity(22);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-BSW"*/) ^ 0x005700530042002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"-MOD"*/) ^ 0x0044004F004D002DL) |
                      (*(UInt32*)(s.PStartScan + s.PosScan + 18)/*"UL"*/ ^ 0x004C0055) |
                      (*(UInt16*)(s.PStartScan + s.PosScan + 20)/*"E"*/ ^ 0x0045) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-BSW-MODULE");
                    // Skips the 21-character closing name. The next character is then tested for
                    // '>'.
                    s.PosScan += 21;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-COMPLEX";
            {
              // "<TD-EVENT-COMPLEX" is 17 characters, so 18 are reserved.
              s.AssureFreeCapacity(18);
              // Index 12 is 'M' for this name; four Int64 reads then cover characters 1 to 16
              // exactly.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-COMPLEX"*/
  s.PStartScan[s.PosScan + 12] == 'M' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-COM"*/) ^ 0x004D004F0043002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"PLEX"*/) ^ 0x00580045004C0050L) |
                0) == 0)
              {
                if (s.AssureAvailable(17))
                {
                  // 17 = '<' plus the 16-character name TD-EVENT-COMPLEX.
                  s.PosScan += 17;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-COMPLEX", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_COMPLEX.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // The closing form "</TD-EVENT-COMPLEX" is 18 characters. 19 are reserved.
                    s.AssureFreeCapacity(19);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-COM"*/) ^ 0x004D004F0043002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"PLEX"*/) ^ 0x00580045004C0050L) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-COMPLEX");
                    // Advances past the 18-character closing name.
                    s.PosScan += 18;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-FR-CLUSTER-CYCLE-START";
            {
              // "<TD-EVENT-FR-CLUSTER-CYCLE-START" is 32 characters. The reserve is 33.
              s.AssureFreeCapacity(33);
              // Index 12 is '-' for this name, the hyphen after "FR". The remaining characters are
              // checked by seven Int64 reads, one UInt32 and one UInt16: 28 + 2 + 1 = 31, plus the
              // '<' already tested.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-FR-CLUSTER-CYCLE-START"*/
  s.PStartScan[s.PosScan + 12] == '-' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-FR-"*/) ^ 0x002D00520046002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"CLUS"*/) ^ 0x00530055004C0043L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 17)/*"TER-"*/) ^ 0x002D005200450054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 21)/*"CYCL"*/) ^ 0x004C004300590043L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 25)/*"E-ST"*/) ^ 0x00540053002D0045L) |
                (*(UInt32*)(s.PStartScan + s.PosScan + 29)/*"AR"*/ ^ 0x00520041) |
                (*(UInt16*)(s.PStartScan + s.PosScan + 31)/*"T"*/ ^ 0x0054) |
                0) == 0)
              {
                if (s.AssureAvailable(32))
                {
                  // 32 = '<' plus the 31-character name.
                  s.PosScan += 32;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-FR-CLUSTER-CYCLE-START", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_FR_CLUSTER_CYCLE_START.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // The closing tag "</TD-EVENT-FR-CLUSTER-CYCLE-START" is 33 characters, so 34
                    // are reserved.
                    s.AssureFreeCapacity(34);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-FR-"*/) ^ 0x002D00520046002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"CLUS"*/) ^ 0x00530055004C0043L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 18)/*"TER-"*/) ^ 0x002D005200450054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 22)/*"CYCL"*/) ^ 0x004C004300590043L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 26)/*"E-ST"*/) ^ 0x00540053002D0045L) |
                      (*(UInt32*)(s.PStartScan + s.PosScan + 30)/*"AR"*/ ^ 0x00520041) |
                      (*(UInt16*)(s.PStartScan + s.PosScan + 32)/*"T"*/ ^ 0x0054) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-FR-CLUSTER-CYCLE-START");
                    // Skips the 33 characters of "</" plus the name.
                    s.PosScan += 33;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-FRAME";
            {
              // "<TD-EVENT-FRAME" is 15 characters; 16 are reserved.
              s.AssureFreeCapacity(16);
              // Index 12 is 'A'. Three Int64 reads and one UInt32 read compare characters 1 to 14.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-FRAME"*/
  s.PStartScan[s.PosScan + 12] == 'A' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-FRA"*/) ^ 0x004100520046002DL) |
                (*(UInt32*)(s.PStartScan + s.PosScan + 13)/*"ME"*/ ^ 0x0045004D) |
                0) == 0)
              {
                if (s.AssureAvailable(15))
                {
                  // 15 = '<' plus the 14-character name TD-EVENT-FRAME.
                  s.PosScan += 15;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-FRAME", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_FRAME.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // "</TD-EVENT-FRAME" is 16 characters; the reserve of 17 includes the
                    // character read after it.
                    s.AssureFreeCapacity(17);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-FRA"*/) ^ 0x004100520046002DL) |
                      (*(UInt32*)(s.PStartScan + s.PosScan + 14)/*"ME"*/ ^ 0x0045004D) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-FRAME");
                    // Moves past the 16-character closing name.
                    s.PosScan += 16;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-FRAME-ETHERNET";
            {
              // "<TD-EVENT-FRAME-ETHERNET" is 24 characters; 25 are reserved.
              s.AssureFreeCapacity(25);
              // Index 12 is 'A', the same as for TD-EVENT-FRAME. Characters 1 to 23 are then
              // compared by five Int64 reads, one UInt32 and one UInt16.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-FRAME-ETHERNET"*/
  s.PStartScan[s.PosScan + 12] == 'A' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-FRA"*/) ^ 0x004100520046002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"ME-E"*/) ^ 0x0045002D0045004DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 17)/*"THER"*/) ^ 0x0052004500480054L) |
                (*(UInt32*)(s.PStartScan + s.PosScan + 21)/*"NE"*/ ^ 0x0045004E) |
                (*(UInt16*)(s.PStartScan + s.PosScan + 23)/*"T"*/ ^ 0x0054) |
                0) == 0)
              {
                if (s.AssureAvailable(24))
                {
                  // 24 = '<' plus the 23-character name.
                  s.PosScan += 24;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-FRAME-ETHERNET", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_FRAME_ETHERNET.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // The closing tag "</TD-EVENT-FRAME-ETHERNET" is 25 characters; 26 are
                    // reserved.
                    s.AssureFreeCapacity(26);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-FRA"*/) ^ 0x004100520046002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"ME-E"*/) ^ 0x0045002D0045004DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 18)/*"THER"*/) ^ 0x0052004500480054L) |
                      (*(UInt32*)(s.PStartScan + s.PosScan + 22)/*"NE"*/ ^ 0x0045004E) |
                      (*(UInt16*)(s.PStartScan + s.PosScan + 24)/*"T"*/ ^ 0x0054) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-FRAME-ETHERNET");
                    // Skips the 25-character closing name.
                    s.PosScan += 25;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-I-PDU";
            {
              // "<TD-EVENT-I-PDU" is 15 characters; 16 are reserved.
              s.AssureFreeCapacity(16);
              // Index 12 is 'P' here. Three Int64 reads and a UInt32 read cover characters 1 to
              // 14.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-I-PDU"*/
  s.PStartScan[s.PosScan + 12] == 'P' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-I-P"*/) ^ 0x0050002D0049002DL) |
                (*(UInt32*)(s.PStartScan + s.PosScan + 13)/*"DU"*/ ^ 0x00550044) |
                0) == 0)
              {
                if (s.AssureAvailable(15))
                {
                  // 15 = '<' plus the 14-character name TD-EVENT-I-PDU.
                  s.PosScan += 15;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-I-PDU", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_I_PDU.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // "</TD-EVENT-I-PDU" is 16 characters; 17 are reserved.
                    s.AssureFreeCapacity(17);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-I-P"*/) ^ 0x0050002D0049002DL) |
                      (*(UInt32*)(s.PStartScan + s.PosScan + 14)/*"DU"*/ ^ 0x00550044) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-I-PDU");
                    // Advances past the 16 characters of the closing name.
                    s.PosScan += 16;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-I-SIGNAL";
            {
              // "<TD-EVENT-I-SIGNAL" is 18 characters; 19 are reserved.
              s.AssureFreeCapacity(19);
              // Index 12 is 'S'. Four Int64 reads cover characters 1 to 16 and a UInt16 read
              // covers index 17.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-I-SIGNAL"*/
  s.PStartScan[s.PosScan + 12] == 'S' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-I-S"*/) ^ 0x0053002D0049002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"IGNA"*/) ^ 0x0041004E00470049L) |
                (*(UInt16*)(s.PStartScan + s.PosScan + 17)/*"L"*/ ^ 0x004C) |
                0) == 0)
              {
                if (s.AssureAvailable(18))
                {
                  // 18 = '<' plus the 17-character name.
                  s.PosScan += 18;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-I-SIGNAL", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_I_SIGNAL.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // "</TD-EVENT-I-SIGNAL" is 19 characters; 20 are reserved.
                    s.AssureFreeCapacity(20);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-I-S"*/) ^ 0x0053002D0049002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"IGNA"*/) ^ 0x0041004E00470049L) |
                      (*(UInt16*)(s.PStartScan + s.PosScan + 18)/*"L"*/ ^ 0x004C) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-I-SIGNAL");
                    // Skips the 19-character closing name.
                    s.PosScan += 19;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-MODE-DECLARATION";
            {
              // "<TD-EVENT-MODE-DECLARATION" is 26 characters; 27 are reserved.
              s.AssureFreeCapacity(27);
              // Index 12 is 'D'. Six Int64 reads cover characters 1 to 24 and a UInt16 read covers
              // index 25.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-MODE-DECLARATION"*/
  s.PStartScan[s.PosScan + 12] == 'D' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-MOD"*/) ^ 0x0044004F004D002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"E-DE"*/) ^ 0x00450044002D0045L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 17)/*"CLAR"*/) ^ 0x00520041004C0043L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 21)/*"ATIO"*/) ^ 0x004F004900540041L) |
                (*(UInt16*)(s.PStartScan + s.PosScan + 25)/*"N"*/ ^ 0x004E) |
                0) == 0)
              {
                if (s.AssureAvailable(26))
                {
                  // 26 = '<' plus the 25-character name TD-EVENT-MODE-DECLARATION.
                  s.PosScan += 26;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-MODE-DECLARATION", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_MODE_DECLARATION.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // The closing form is 27 characters long; 28 are reserved.
                    s.AssureFreeCapacity(28);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-MOD"*/) ^ 0x0044004F004D002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"E-DE"*/) ^ 0x00450044002D0045L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 18)/*"CLAR"*/) ^ 0x00520041004C0043L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 22)/*"ATIO"*/) ^ 0x004F004900540041L) |
                      (*(UInt16*)(s.PStartScan + s.PosScan + 26)/*"N"*/ ^ 0x004E) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-MODE-DECLARATION");
                    // Moves past "</TD-EVENT-MODE-DECLARATION", 27 characters.
                    s.PosScan += 27;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-OPERATION";
            {
              // "<TD-EVENT-OPERATION" is 19 characters; 20 are reserved.
              s.AssureFreeCapacity(20);
              // Index 12 is 'E'. Four Int64 reads and one UInt32 read compare characters 1 to 18.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-OPERATION"*/
  s.PStartScan[s.PosScan + 12] == 'E' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-OPE"*/) ^ 0x00450050004F002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"RATI"*/) ^ 0x0049005400410052L) |
                (*(UInt32*)(s.PStartScan + s.PosScan + 17)/*"ON"*/ ^ 0x004E004F) |
                0) == 0)
              {
                if (s.AssureAvailable(19))
                {
                  // 19 = '<' plus the 18-character name.
                  s.PosScan += 19;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-OPERATION", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_OPERATION.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // "</TD-EVENT-OPERATION" is 20 characters; 21 are reserved.
                    s.AssureFreeCapacity(21);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-OPE"*/) ^ 0x00450050004F002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"RATI"*/) ^ 0x0049005400410052L) |
                      (*(UInt32*)(s.PStartScan + s.PosScan + 18)/*"ON"*/ ^ 0x004E004F) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-OPERATION");
                    // Skips the 20-character closing name.
                    s.PosScan += 20;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-SERVICE-INSTANCE-DISCOVERY";
            {
              // "<TD-EVENT-SERVICE-INSTANCE-DISCOVERY" is 36 characters, the second longest start
              // tag here; 37 are reserved.
              s.AssureFreeCapacity(37);
              // Index 12 is 'R', which it shares with the other three SERVICE-INSTANCE names. The
              // eight Int64 reads, one UInt32 and one UInt16 cover characters 1 to 35.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-SERVICE-INSTANCE-DISCOVERY"*/
  s.PStartScan[s.PosScan + 12] == 'R' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-SER"*/) ^ 0x005200450053002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"VICE"*/) ^ 0x0045004300490056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 17)/*"-INS"*/) ^ 0x0053004E0049002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 21)/*"TANC"*/) ^ 0x0043004E00410054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 25)/*"E-DI"*/) ^ 0x00490044002D0045L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 29)/*"SCOV"*/) ^ 0x0056004F00430053L) |
                (*(UInt32*)(s.PStartScan + s.PosScan + 33)/*"ER"*/ ^ 0x00520045) |
                (*(UInt16*)(s.PStartScan + s.PosScan + 35)/*"Y"*/ ^ 0x0059) |
                0) == 0)
              {
                if (s.AssureAvailable(36))
                {
                  // 36 = '<' plus the 35-character name.
                  s.PosScan += 36;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-SERVICE-INSTANCE-DISCOVERY", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_SERVICE_INSTANCE_DISCOVERY.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // The closing tag is 37 characters; 38 are reserved.
                    s.AssureFreeCapacity(38);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-SER"*/) ^ 0x005200450053002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"VICE"*/) ^ 0x0045004300490056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 18)/*"-INS"*/) ^ 0x0053004E0049002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 22)/*"TANC"*/) ^ 0x0043004E00410054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 26)/*"E-DI"*/) ^ 0x00490044002D0045L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 30)/*"SCOV"*/) ^ 0x0056004F00430053L) |
                      (*(UInt32*)(s.PStartScan + s.PosScan + 34)/*"ER"*/ ^ 0x00520045) |
                      (*(UInt16*)(s.PStartScan + s.PosScan + 36)/*"Y"*/ ^ 0x0059) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-SERVICE-INSTANCE-DISCOVERY");
                    // Skips "</" plus the 35-character name, 37 characters.
                    s.PosScan += 37;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-SERVICE-INSTANCE-EVENT";
            {
              // "<TD-EVENT-SERVICE-INSTANCE-EVENT" is 32 characters; 33 are reserved.
              s.AssureFreeCapacity(33);
              // This shares its first 26 characters with the other SERVICE-INSTANCE names. Only
              // the reads from index 25 on tell them apart.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-SERVICE-INSTANCE-EVENT"*/
  s.PStartScan[s.PosScan + 12] == 'R' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-SER"*/) ^ 0x005200450053002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"VICE"*/) ^ 0x0045004300490056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 17)/*"-INS"*/) ^ 0x0053004E0049002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 21)/*"TANC"*/) ^ 0x0043004E00410054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 25)/*"E-EV"*/) ^ 0x00560045002D0045L) |
                (*(UInt32*)(s.PStartScan + s.PosScan + 29)/*"EN"*/ ^ 0x004E0045) |
                (*(UInt16*)(s.PStartScan + s.PosScan + 31)/*"T"*/ ^ 0x0054) |
                0) == 0)
              {
                if (s.AssureAvailable(32))
                {
                  // 32 = '<' plus the 31-character name.
                  s.PosScan += 32;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-SERVICE-INSTANCE-EVENT", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_SERVICE_INSTANCE_EVENT.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // "</TD-EVENT-SERVICE-INSTANCE-EVENT" is 33 characters; 34 are reserved.
                    s.AssureFreeCapacity(34);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-SER"*/) ^ 0x005200450053002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"VICE"*/) ^ 0x0045004300490056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 18)/*"-INS"*/) ^ 0x0053004E0049002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 22)/*"TANC"*/) ^ 0x0043004E00410054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 26)/*"E-EV"*/) ^ 0x00560045002D0045L) |
                      (*(UInt32*)(s.PStartScan + s.PosScan + 30)/*"EN"*/ ^ 0x004E0045) |
                      (*(UInt16*)(s.PStartScan + s.PosScan + 32)/*"T"*/ ^ 0x0054) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-SERVICE-INSTANCE-EVENT");
                    // Advances past the 33-character closing name.
                    s.PosScan += 33;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-SERVICE-INSTANCE-FIELD";
            {
              // "<TD-EVENT-SERVICE-INSTANCE-FIELD" is also 32 characters; 33 are reserved.
              s.AssureFreeCapacity(33);
              // This has the same length as the EVENT variant. The Int64 read at offset 25 and the
              // two short reads after it hold the differing characters.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-SERVICE-INSTANCE-FIELD"*/
  s.PStartScan[s.PosScan + 12] == 'R' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-SER"*/) ^ 0x005200450053002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"VICE"*/) ^ 0x0045004300490056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 17)/*"-INS"*/) ^ 0x0053004E0049002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 21)/*"TANC"*/) ^ 0x0043004E00410054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 25)/*"E-FI"*/) ^ 0x00490046002D0045L) |
                (*(UInt32*)(s.PStartScan + s.PosScan + 29)/*"EL"*/ ^ 0x004C0045) |
                (*(UInt16*)(s.PStartScan + s.PosScan + 31)/*"D"*/ ^ 0x0044) |
                0) == 0)
              {
                if (s.AssureAvailable(32))
                {
                  // 32 = '<' plus the 31-character name.
                  s.PosScan += 32;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-SERVICE-INSTANCE-FIELD", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_SERVICE_INSTANCE_FIELD.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // The 33-character closing form, plus one, gives 34.
                    s.AssureFreeCapacity(34);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-SER"*/) ^ 0x005200450053002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"VICE"*/) ^ 0x0045004300490056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 18)/*"-INS"*/) ^ 0x0053004E0049002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 22)/*"TANC"*/) ^ 0x0043004E00410054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 26)/*"E-FI"*/) ^ 0x00490046002D0045L) |
                      (*(UInt32*)(s.PStartScan + s.PosScan + 30)/*"EL"*/ ^ 0x004C0045) |
                      (*(UInt16*)(s.PStartScan + s.PosScan + 32)/*"D"*/ ^ 0x0044) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-SERVICE-INSTANCE-FIELD");
                    // Skips the 33-character closing name.
                    s.PosScan += 33;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-SERVICE-INSTANCE-METHOD";
            {
              // "<TD-EVENT-SERVICE-INSTANCE-METHOD" is 33 characters; 34 are reserved.
              s.AssureFreeCapacity(34);
              // The name is 32 characters, so eight Int64 reads cover characters 1 to 32 exactly
              // with no short tail reads.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-SERVICE-INSTANCE-METHOD"*/
  s.PStartScan[s.PosScan + 12] == 'R' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-SER"*/) ^ 0x005200450053002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"VICE"*/) ^ 0x0045004300490056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 17)/*"-INS"*/) ^ 0x0053004E0049002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 21)/*"TANC"*/) ^ 0x0043004E00410054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 25)/*"E-ME"*/) ^ 0x0045004D002D0045L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 29)/*"THOD"*/) ^ 0x0044004F00480054L) |
                0) == 0)
              {
                if (s.AssureAvailable(33))
                {
                  // 33 = '<' plus the 32-character name.
                  s.PosScan += 33;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-SERVICE-INSTANCE-METHOD", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_SERVICE_INSTANCE_METHOD.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // "</TD-EVENT-SERVICE-INSTANCE-METHOD" is 34 characters; 35 are reserved.
                    s.AssureFreeCapacity(35);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-SER"*/) ^ 0x005200450053002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"VICE"*/) ^ 0x0045004300490056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 18)/*"-INS"*/) ^ 0x0053004E0049002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 22)/*"TANC"*/) ^ 0x0043004E00410054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 26)/*"E-ME"*/) ^ 0x0045004D002D0045L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 30)/*"THOD"*/) ^ 0x0044004F00480054L) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-SERVICE-INSTANCE-METHOD");
                    // Moves past the 34-character closing name.
                    s.PosScan += 34;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-SWC-INTERNAL-BEHAVIOR";
            {
              // "<TD-EVENT-SWC-INTERNAL-BEHAVIOR" is 31 characters, the same length as the BSW
              // variant; 32 are reserved.
              s.AssureFreeCapacity(32);
              // Index 12 is 'C', which separates this from the BSW names and matches only the two
              // SWC names.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-SWC-INTERNAL-BEHAVIOR"*/
  s.PStartScan[s.PosScan + 12] == 'C' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-SWC"*/) ^ 0x004300570053002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"-INT"*/) ^ 0x0054004E0049002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 17)/*"ERNA"*/) ^ 0x0041004E00520045L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 21)/*"L-BE"*/) ^ 0x00450042002D004CL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 25)/*"HAVI"*/) ^ 0x0049005600410048L) |
                (*(UInt32*)(s.PStartScan + s.PosScan + 29)/*"OR"*/ ^ 0x0052004F) |
                0) == 0)
              {
                if (s.AssureAvailable(31))
                {
                  // 31 = '<' plus the 30-character name.
                  s.PosScan += 31;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-SWC-INTERNAL-BEHAVIOR", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_SWC_INTERNAL_BEHAVIOR.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // The 32-character closing form, plus one, gives 33.
                    s.AssureFreeCapacity(33);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-SWC"*/) ^ 0x004300570053002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"-INT"*/) ^ 0x0054004E0049002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 18)/*"ERNA"*/) ^ 0x0041004E00520045L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 22)/*"L-BE"*/) ^ 0x00450042002D004CL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 26)/*"HAVI"*/) ^ 0x0049005600410048L) |
                      (*(UInt32*)(s.PStartScan + s.PosScan + 30)/*"OR"*/ ^ 0x0052004F) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-SWC-INTERNAL-BEHAVIOR");
                    // Skips "</TD-EVENT-SWC-INTERNAL-BEHAVIOR", 32 characters.
                    s.PosScan += 32;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE";
            {
              // "<TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE" is 41 characters, the longest start
              // tag tested here; 42 are reserved.
              s.AssureFreeCapacity(42);
              // Ten Int64 reads cover characters 1 to 40 exactly. This is why the expression has
              // no trailing UInt32 or UInt16 term.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE"*/
  s.PStartScan[s.PosScan + 12] == 'C' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-SWC"*/) ^ 0x004300570053002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"-INT"*/) ^ 0x0054004E0049002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 17)/*"ERNA"*/) ^ 0x0041004E00520045L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 21)/*"L-BE"*/) ^ 0x00450042002D004CL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 25)/*"HAVI"*/) ^ 0x0049005600410048L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 29)/*"OR-R"*/) ^ 0x0052002D0052004FL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 33)/*"EFER"*/) ^ 0x0052004500460045L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 37)/*"ENCE"*/) ^ 0x00450043004E0045L)) == 0)
              {
                if (s.AssureAvailable(41))
                {
                  // 41 = '<' plus the 40-character name.
                  s.PosScan += 41;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // The closing tag is 42 characters; 43 are reserved.
                    s.AssureFreeCapacity(43);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-SWC"*/) ^ 0x004300570053002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"-INT"*/) ^ 0x0054004E0049002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 18)/*"ERNA"*/) ^ 0x0041004E00520045L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 22)/*"L-BE"*/) ^ 0x00450042002D004CL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 26)/*"HAVI"*/) ^ 0x0049005600410048L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 30)/*"OR-R"*/) ^ 0x0052002D0052004FL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 34)/*"EFER"*/) ^ 0x0052004500460045L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 38)/*"ENCE"*/) ^ 0x00450043004E0045L)) != 0)
                      s.ScanEndTagError("TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE");
                    // Advances past "</" plus the 40-character name.
                    s.PosScan += 42;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-TRIGGER";
            {
              // "<TD-EVENT-TRIGGER" is 17 characters; 18 are reserved.
              s.AssureFreeCapacity(18);
              // Index 12 is 'I'. Four Int64 reads cover characters 1 to 16.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-TRIGGER"*/
  s.PStartScan[s.PosScan + 12] == 'I' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-TRI"*/) ^ 0x004900520054002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"GGER"*/) ^ 0x0052004500470047L) |
                0) == 0)
              {
                if (s.AssureAvailable(17))
                {
                  // 17 = '<' plus the 16-character name.
                  s.PosScan += 17;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-TRIGGER", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_TRIGGER.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // "</TD-EVENT-TRIGGER" is 18 characters; 19 are reserved.
                    s.AssureFreeCapacity(19);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-TRI"*/) ^ 0x004900520054002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"GGER"*/) ^ 0x0052004500470047L) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-TRIGGER");
                    // Skips the 18-character closing name.
                    s.PosScan += 18;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-TT-CAN-CYCLE-START";
            {
              // "<TD-EVENT-TT-CAN-CYCLE-START" is 28 characters; 29 are reserved.
              s.AssureFreeCapacity(29);
              // Index 12 is '-', the same as for the FR cluster name. The Int64 read at offset 9
              // is what separates the two.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-TT-CAN-CYCLE-START"*/
  s.PStartScan[s.PosScan + 12] == '-' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-TT-"*/) ^ 0x002D00540054002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"CAN-"*/) ^ 0x002D004E00410043L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 17)/*"CYCL"*/) ^ 0x004C004300590043L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 21)/*"E-ST"*/) ^ 0x00540053002D0045L) |
                (*(UInt32*)(s.PStartScan + s.PosScan + 25)/*"AR"*/ ^ 0x00520041) |
                (*(UInt16*)(s.PStartScan + s.PosScan + 27)/*"T"*/ ^ 0x0054) |
                0) == 0)
              {
                if (s.AssureAvailable(28))
                {
                  // 28 = '<' plus the 27-character name.
                  s.PosScan += 28;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-TT-CAN-CYCLE-START", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_TT_CAN_CYCLE_START.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // "</TD-EVENT-TT-CAN-CYCLE-START" is 29 characters; 30 are reserved.
                    s.AssureFreeCapacity(30);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-TT-"*/) ^ 0x002D00540054002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"CAN-"*/) ^ 0x002D004E00410043L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 18)/*"CYCL"*/) ^ 0x004C004300590043L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 22)/*"E-ST"*/) ^ 0x00540053002D0045L) |
                      (*(UInt32*)(s.PStartScan + s.PosScan + 26)/*"AR"*/ ^ 0x00520041) |
                      (*(UInt16*)(s.PStartScan + s.PosScan + 28)/*"T"*/ ^ 0x0054) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-TT-CAN-CYCLE-START");
                    // Moves past the 29-character closing name.
                    s.PosScan += 29;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-VARIABLE-DATA-PROTOTYPE";
            {
              // "<TD-EVENT-VARIABLE-DATA-PROTOTYPE" is 33 characters; 34 are reserved.
              s.AssureFreeCapacity(34);
              // Index 12 is 'R'. Eight Int64 reads cover all 32 name characters.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-VARIABLE-DATA-PROTOTYPE"*/
  s.PStartScan[s.PosScan + 12] == 'R' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-VAR"*/) ^ 0x005200410056002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"IABL"*/) ^ 0x004C004200410049L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 17)/*"E-DA"*/) ^ 0x00410044002D0045L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 21)/*"TA-P"*/) ^ 0x0050002D00410054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 25)/*"ROTO"*/) ^ 0x004F0054004F0052L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 29)/*"TYPE"*/) ^ 0x0045005000590054L) |
                0) == 0)
              {
                if (s.AssureAvailable(33))
                {
                  // 33 = '<' plus the 32-character name.
                  s.PosScan += 33;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-VARIABLE-DATA-PROTOTYPE", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_VARIABLE_DATA_PROTOTYPE.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // The closing form is 34 characters; 35 are reserved.
                    s.AssureFreeCapacity(35);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-VAR"*/) ^ 0x005200410056002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"IABL"*/) ^ 0x004C004200410049L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 18)/*"E-DA"*/) ^ 0x00410044002D0045L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 22)/*"TA-P"*/) ^ 0x0050002D00410054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 26)/*"ROTO"*/) ^ 0x004F0054004F0052L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 30)/*"TYPE"*/) ^ 0x0045005000590054L) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-VARIABLE-DATA-PROTOTYPE");
                    // Skips "</TD-EVENT-VARIABLE-DATA-PROTOTYPE", 34 characters.
                    s.PosScan += 34;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TD-EVENT-VFB-REFERENCE";
            {
              // "<TD-EVENT-VFB-REFERENCE" is 23 characters; 24 are reserved.
              s.AssureFreeCapacity(24);
              // Index 12 is 'B'. Five Int64 reads and a UInt32 read cover characters 1 to 22.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TD-EVENT-VFB-REFERENCE"*/
  s.PStartScan[s.PosScan + 12] == 'B' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"-VFB"*/) ^ 0x004200460056002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"-REF"*/) ^ 0x004600450052002DL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 17)/*"EREN"*/) ^ 0x004E004500520045L) |
                (*(UInt32*)(s.PStartScan + s.PosScan + 21)/*"CE"*/ ^ 0x00450043) |
                0) == 0)
              {
                if (s.AssureAvailable(23))
                {
                  // 23 = '<' plus the 22-character name.
                  s.PosScan += 23;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TD-EVENT-VFB-REFERENCE", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TD_EVENT_VFB_REFERENCE.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // "</TD-EVENT-VFB-REFERENCE" is 24 characters; 25 are reserved.
                    s.AssureFreeCapacity(25);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TD-E"*/) ^ 0x0045002D00440054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"-VFB"*/) ^ 0x004200460056002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"-REF"*/) ^ 0x004600450052002DL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 18)/*"EREN"*/) ^ 0x004E004500520045L) |
                      (*(UInt32*)(s.PStartScan + s.PosScan + 22)/*"CE"*/ ^ 0x00450043) |
                      0) != 0)
                      s.ScanEndTagError("TD-EVENT-VFB-REFERENCE");
                    // Advances past the 24-character closing name.
                    s.PosScan += 24;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            s.PosEndTagStackPointer--;
          }
          if (ot == null)
          {
            s.PosEndTagStackPointer++;
            s.EndTagStack[s.PosEndTagStackPointer] = "TIMING-DESCRIPTION-EVENT-CHAIN";
            {
              // "<TIMING-DESCRIPTION-EVENT-CHAIN" is 31 characters; 32 are reserved.
              s.AssureFreeCapacity(32);
              // This is the one candidate without the TD-EVENT prefix, so every Int64 constant
              // differs from the blocks above. Index 12 is 'R' here too.
              if (s.PStartScan[s.PosScan] == '<' &&

  /*"<TIMING-DESCRIPTION-EVENT-CHAIN"*/
  s.PStartScan[s.PosScan + 12] == 'R' &&
                (
                ((*(Int64*)(s.PStartScan + s.PosScan + 1)/*"TIMI"*/) ^ 0x0049004D00490054L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 5)/*"NG-D"*/) ^ 0x0044002D0047004EL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 9)/*"ESCR"*/) ^ 0x0052004300530045L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 13)/*"IPTI"*/) ^ 0x0049005400500049L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 17)/*"ON-E"*/) ^ 0x0045002D004E004FL) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 21)/*"VENT"*/) ^ 0x0054004E00450056L) |
                ((*(Int64*)(s.PStartScan + s.PosScan + 25)/*"-CHA"*/) ^ 0x004100480043002DL) |
                (*(UInt32*)(s.PStartScan + s.PosScan + 29)/*"IN"*/ ^ 0x004E0049) |
                0) == 0)
              {
                if (s.AssureAvailable(31))
                {
                  // 31 = '<' plus the 30-character name.
                  s.PosScan += 31;

                  if (ot != null)
                    throw new XmlScanException(Error.DuplicatedElement, @"TIMING-DESCRIPTION-EVENT-CHAIN", s.Keyword);
                  Boolean bScanTerminated;
                  ot = TIMING_DESCRIPTION_EVENT_CHAIN.FromXml_i(s, out bScanTerminated);

                  if (bScanTerminated)
                  {
                    // "</TIMING-DESCRIPTION-EVENT-CHAIN" is 32 characters; 33 are reserved.
                    s.AssureFreeCapacity(33);
                    if ((
                      (*(UInt32*)(s.PStartScan + s.PosScan)/*"</"*/ ^ 0x002F003C) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 2)/*"TIMI"*/) ^ 0x0049004D00490054L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 6)/*"NG-D"*/) ^ 0x0044002D0047004EL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 10)/*"ESCR"*/) ^ 0x0052004300530045L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 14)/*"IPTI"*/) ^ 0x0049005400500049L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 18)/*"ON-E"*/) ^ 0x0045002D004E004FL) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 22)/*"VENT"*/) ^ 0x0054004E00450056L) |
                      ((*(Int64*)(s.PStartScan + s.PosScan + 26)/*"-CHA"*/) ^ 0x004100480043002DL) |
                      (*(UInt32*)(s.PStartScan + s.PosScan + 30)/*"IN"*/ ^ 0x004E0049) |
                      0) != 0)
                      s.ScanEndTagError("TIMING-DESCRIPTION-EVENT-CHAIN");
                    // Skips the 32-character closing name.
                    s.PosScan += 32;

                    if (s.PStartScan[s.PosScan] == '>')
                      s.PosScan++;
                    else
                      s.FwdPosScanEndTagTo_0x003E();
                  }

                }

              }

            }
            // Pops the last candidate's name. After this, EndTagStack is back at the depth it had
            // when the iteration began.
            s.PosEndTagStackPointer--;
          }
          // If no candidate matched in this round, the child list is taken to be finished.
          // Whatever is at PosScan is left for the code after the loop.
          if (ot == null)
            break;
          // The list is created only when a first child is found, so an element with no recognized
          // children keeps Choice null.
          if (o.m_Choice == null)
            o.m_Choice = new List<ARIdentifiable>();
          // Appending preserves document order, which ToXml_i reproduces when writing.
          o.m_Choice.Add(ot);

        }

        // Drops spare list capacity once parsing is done; the list grows by Add while children are
        // read.
        if (o.m_Choice != null)
          o.m_Choice.TrimExcess();

        // The scanner is advanced once more after the last child. The else branch below makes the
        // same call when the element had no content to scan.
        s.fwd();
      }
      else
        s.fwd();

      // The object is returned even when no child matched; it is non-null in every path shown.
      return o;
    }

    /// <summary>
    /// Leaves m_Choice null. Choice must be assigned, or the object filled by FromXml_i, before any
    /// children exist.
    /// </summary>
    public MACHINE_TIMINGTIMING_DESCRIPTIONS()
    {
    }
  }
}
#pragma warning restore 1591
