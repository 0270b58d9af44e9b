/*
 * Reads and writes one SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING XML element. ToXml_Xml writes the
 * start tag with optional S and T attributes. It then writes each non-null child in a fixed order
 * by calling that child's own ToXml, and finishes with the end tag. FromXml works through a shared
 * XmlStreamScanner buffer: it reads attributes until the start tag closes, then checks for each
 * known child tag once, in the same order the writer uses. Each matched child is handed to that
 * child type's FromXml, and its closing tag is checked on return. The scanner's input position and
 * offset stack are shared by every child parser, so the reader's sequence of checks has to match
 * the writer's order.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SenderReceiverToSignalGroupMapping;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
//---------------------------------------------------------------------------
/// <summary><p>The manifestation of SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING defines a mapping from Sender/Receiver ports and data element to a SignalGroup.</p></summary>
//---------------------------------------------------------------------------
public partial class SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPING : ARObjectBase
{
   //---------------------------------------------------------------------------------------
   // m_COMMUNICATION_DIRECTION               (designator=COMMUNICATION-DIRECTION) 
   // m_EVENT_GROUP_REFS                      (designator=EVENT-GROUP-REFS) 
   // m_EVENT_HANDLER_REFS                    (designator=EVENT-HANDLER-REFS) 
   // m_INTRODUCTION                          (designator=INTRODUCTION) 
   // m_SERVICE_INSTANCE_REFS                 (designator=SERVICE-INSTANCE-REFS) 
   // m_VARIATION_POINT                       (designator=VARIATION-POINT) 
   // m_DATA_ELEMENT_IREF                     (designator=DATA-ELEMENT-IREF) 
   // m_SIGNAL_GROUP_REF                      (designator=SIGNAL-GROUP-REF) 
   // m_TYPE_MAPPING                          (designator=TYPE-MAPPING) 
   //---------------------------------------------------------------------------------------
   protected COMMUNICATION_DIRECTION_TYPE  m_COMMUNICATION_DIRECTION;
   /// <summary><p>The communication direction determines if the RTE implicit communication is implemented as sender or receiver</p></summary>
   public COMMUNICATION_DIRECTION_TYPE COMMUNICATION_DIRECTION { get { return m_COMMUNICATION_DIRECTION; } set { m_COMMUNICATION_DIRECTION = value; } }
   /// <summary>
   /// Unlike the single-value children, this list child, the other two REFS lists and TYPE_MAPPING
   /// are written through a two-argument ToXml with no type name. When the field is null, the
   /// element is left out on write, and it stays null when the tag is absent on read.
   /// </summary>
   protected SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS  m_EVENT_GROUP_REFS;
   /// <summary><p>A reference to a set of COM transmission modes</p></summary>
   public SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS EVENT_GROUP_REFS { get { return m_EVENT_GROUP_REFS; } set { m_EVENT_GROUP_REFS = value; } }
   protected SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS  m_EVENT_HANDLER_REFS;
   /// <summary><p>A reference to a set of EventHandler (EcuC Module managing COM interface</p></summary>
   public SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS EVENT_HANDLER_REFS { get { return m_EVENT_HANDLER_REFS; } set { m_EVENT_HANDLER_REFS = value; } }
   /// <summary>
   /// Written as INTRODUCTION with the type name DOCUMENTATION-BLOCK. When null, nothing is
   /// written, and the field stays null if the tag is missing from the input.
   /// </summary>
   protected DOCUMENTATION_BLOCK  m_INTRODUCTION;
   public DOCUMENTATION_BLOCK INTRODUCTION { get { return m_INTRODUCTION; } set { m_INTRODUCTION = value; } }
   protected SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS  m_SERVICE_INSTANCE_REFS;
   /// <summary><p>A reference to a set of service instances, e.g. the client and server side.</p></summary>
   public SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS SERVICE_INSTANCE_REFS { get { return m_SERVICE_INSTANCE_REFS; } set { m_SERVICE_INSTANCE_REFS = value; } }
   /// <summary>
   /// Written with VARIATION-POINT as both the tag and the type name. It is read back only if it
   /// comes after SERVICE-INSTANCE-REFS and before DATA-ELEMENT-IREF.
   /// </summary>
   protected VARIATION_POINT  m_VARIATION_POINT;
   public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
   /// <summary>
   /// When null, the DATA-ELEMENT-IREF element is omitted; otherwise it is written with the type
   /// name VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF.
   /// </summary>
   protected VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF  m_DATA_ELEMENT_IREF;
   /// <summary><p>Refers to the data element instance. Only one element is allowed in case data is mapped to a signal group</p></summary>
   public VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF DATA_ELEMENT_IREF { get { return m_DATA_ELEMENT_IREF; } set { m_DATA_ELEMENT_IREF = value; } }
   /// <summary>
   /// Written with the type name SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGSIGNAL-GROUP-REF, so the
   /// child can tell whether it needs an xsi:type attribute.
   /// </summary>
   protected SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSIGNAL_GROUP_REF  m_SIGNAL_GROUP_REF;
   /// <summary><p>Refers to the signal group.</p></summary>
   public SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSIGNAL_GROUP_REF SIGNAL_GROUP_REF { get { return m_SIGNAL_GROUP_REF; } set { m_SIGNAL_GROUP_REF = value; } }
   protected SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGTYPE_MAPPING  m_TYPE_MAPPING;
   /// <summary><p>A reference to a ImplDataTypeMapping element. This element maps data types.</p></summary>
   public SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGTYPE_MAPPING TYPE_MAPPING { get { return m_TYPE_MAPPING; } set { m_TYPE_MAPPING = value; } }
   //---------------------------------------------------------------------------
   /// <summary><para>Write this content as an Xml file.</para></summary>
   /// <param name="sbXml"><para>The destination.</para></param>
   /// <param name="sTag"><para>Tag name.</para></param>
   /// <param name="sType"><para>Type name.</para></param>
   //---------------------------------------------------------------------------
   public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
   {
      d.h.oop.assert(sbXml != null);
   
      // Writes the whole element through its end tag. The line break that follows is added only by
      // this public entry point, so a caller that uses ToXml_Xml directly must end the line
      // itself.
      ToXml_Xml(sbXml, sTag, sType);
   
      sbXml.Write('\r');
      sbXml.Write('\n');
   }
   //---------------------------------------------------------------------------
   /// <summary>Write this content as Xml.</summary>
   /// <param name="sbXml">Destination.</param>
   /// <param name="sTag">Tag name.</param>
   /// <param name="sType">Type name.</param>
   //---------------------------------------------------------------------------
   internal void ToXml_Xml(XmlStreamWriter sbXml, string sTag, string sType)
   {
      // Estimates the output length before writing: five characters per fixed part, the tag
      // length, eight per character of each present attribute value, plus 39 and 12. For example,
      // a 10-character tag with a 4-character S value and no T value gives 5+10+5+32+5+0+39+12 =
      // 108.
      Int32 iHintSize = 5+sTag.Length
         +5+(m_S == null ? 0 : m_S.Length*8) + 5+(m_T == null ? 0 : m_T.Length*8) +39+12;
      // The estimate is passed to Allocate before any character of this element is written.
      sbXml.Allocate((UInt32)iHintSize);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The type attribute is written only when the caller's expected type name differs from this
      // element's own name. That lets a reader see the concrete type when the element is written
      // where another type was expected.
      if (sType != "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING")
      {
         sbXml.Write(" xsi:type=\"SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING\"");
      }
      // A null S leaves out the whole attribute, name included. A present value goes through
      // WriteEscaped so that its characters cannot end the quoted value early.
      if (m_S != null)
      {
         sbXml.Write(" S=\"");
         sbXml.WriteEscaped(m_S);
         sbXml.Write('"');
      }
      // Handled the same way as S: null means no T attribute, and a present value is escaped
      // inside the quotes.
      if (m_T != null)
      {
         sbXml.Write(" T=\"");
         sbXml.WriteEscaped(m_T);
         sbXml.Write('"');
      }
      // The start tag is never self-closed, so a mapping whose children are all null is written as
      // a start tag, a line break and an end tag.
      sbXml.Write('>', '\r', '\n');
      // Children are written in this exact order, which is the order FromXml checks for them.
      // Moving one here without moving its block in FromXml means it will no longer be read back
      // into its field.
      if (m_COMMUNICATION_DIRECTION != null)
      {
         m_COMMUNICATION_DIRECTION.ToXml(sbXml, "COMMUNICATION-DIRECTION", "COMMUNICATION-DIRECTION-TYPE");
      }
      if (m_EVENT_GROUP_REFS != null)
      {
         // List-type children get only a tag name; the list type supplies its own element layout.
         m_EVENT_GROUP_REFS.ToXml(sbXml, "EVENT-GROUP-REFS");
      }
      if (m_EVENT_HANDLER_REFS != null)
      {
         m_EVENT_HANDLER_REFS.ToXml(sbXml, "EVENT-HANDLER-REFS");
      }
      if (m_INTRODUCTION != null)
      {
         m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (m_SERVICE_INSTANCE_REFS != null)
      {
         m_SERVICE_INSTANCE_REFS.ToXml(sbXml, "SERVICE-INSTANCE-REFS");
      }
      if (m_VARIATION_POINT != null)
      {
         m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (m_DATA_ELEMENT_IREF != null)
      {
         m_DATA_ELEMENT_IREF.ToXml(sbXml, "DATA-ELEMENT-IREF", "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF");
      }
      if (m_SIGNAL_GROUP_REF != null)
      {
         m_SIGNAL_GROUP_REF.ToXml(sbXml, "SIGNAL-GROUP-REF", "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGSIGNAL-GROUP-REF");
      }
      if (m_TYPE_MAPPING != null)
      {
         m_TYPE_MAPPING.ToXml(sbXml, "TYPE-MAPPING");
      }
      // The end tag repeats the caller's sTag, so whatever name the caller chose is used at both
      // ends of the element.
      sbXml.WriteEndTag(sTag);
   }
   //---------------------------------------------------------------------------
   /// <summary>Read this content from an Xml string.</summary>
   /// <param name="sXml">String to read from.</param>
   /// <returns>A pointer to the object from the string.</returns>
   //---------------------------------------------------------------------------
   public static SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPING FromXml(String sXml)
   {
      d.h.oop.assert(sXml != null);
      // The reader is disposed when the using block ends. The end-tag flag returned by the inner
      // FromXml is discarded, so this code does not consume a closing tag for the top-level
      // element.
      using (var s = new XmlStreamReader(sXml, "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING", false))
         return FromXml(s, out _);
   }
   internal unsafe static SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPING FromXml(XmlStreamReader s, out Boolean bScanEndTag)
   {
      // The result is created before any input is read, so every child field a missing tag never
      // matches remains null.
      SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPING pResult = new SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPING();
      // These two flags make a repeated S or T attribute an error instead of a silent overwrite of
      // the first value.
      Boolean bReadS = false;
      Boolean bReadT = false;
   
      // Runs once per attribute in the start tag. It ends only when the tag's closing character
      // sequence is reached; an error in a scanner call ends it with an exception.
      for (;;)
      {
         s.SkipSpaceAndComment();
         // Two characters are inspected, at the current position and the one after it, so both
         // must be in the buffer before the comparison.
         s.EnsureBuffer(2);
         // The look-ahead name is set before each attribute test and cleared after the loop ends.
         s.mpcLookAhead = "S";
         // Both characters must match before the S attribute is taken. A longer attribute name
         // that merely starts with the same letter fails the second comparison and falls through.
         if (s.mppcInputBuffer[s.miInputPosition] == 0x0053
            && s.mppcInputBuffer[s.miInputPosition + 1] == 0x003D)
         {
            // Skips the two matched characters, leaving ScanAttribute positioned at the value.
            s.miInputPosition += 2;
            if (bReadS)
            {
               // A second S in the same start tag throws MultipleAttribute, and pResult is never
               // returned.
               throw new XmlScanException(Error.MultipleAttribute, "S", s.mpcInputBuffer);
            }
            // ScanAttribute reads the value and moves the position past it, ready for the next
            // loop pass.
            pResult.m_S = s.ScanAttribute();
            bReadS = true;
         }
         else
         {
            s.mpcLookAhead = "T";
            // Same two-character test as for S. A duplicate T also throws MultipleAttribute.
            if (s.mppcInputBuffer[s.miInputPosition] == 0x0054
               && s.mppcInputBuffer[s.miInputPosition + 1] == 0x003D)
            {
               s.miInputPosition += 2;
               if (bReadT)
               {
                  throw new XmlScanException(Error.MultipleAttribute, "T", s.mpcInputBuffer);
               }
               pResult.m_T = s.ScanAttribute();
               bReadT = true;
            }
            else
            {
               // Because && binds tighter than ||, this reads as a lone '>' or a '/' immediately
               // followed by '>'. Either ends the attribute loop with the position still on the
               // first of those characters.
               if (s.mppcInputBuffer[s.miInputPosition] == '>'
                  || s.mppcInputBuffer[s.miInputPosition] == '/'
                     && s.mppcInputBuffer[s.miInputPosition + 1] == '>')
               {
                  break;
               }
               else
               {
                  // An attribute this type does not know is consumed and ignored, and the loop
                  // continues with the next attribute.
                  s.ScanUnknownAttribute();
               }
            }
         }
      }
     
      // Clears the look-ahead name now that no more attribute tests follow.
      s.mpcLookAhead = null;
      
      // True means the element has content and a closing tag that the caller must consume. False
      // means no child elements are read below.
      bScanEndTag = true;
      if (s.mppcInputBuffer[s.miInputPosition] == '>')
      {
         // A plain '>' opens element content, so child parsing follows and the flag stays true.
         s.miInputPosition++;
      }
      else
      {
         // Otherwise ScanSingleTag handles the tag ending and decides the flag. When it returns
         // false, the child checks below are skipped entirely.
         bScanEndTag = s.ScanSingleTag();
      }
      if (bScanEndTag)
      {
         // Each child check starts at the next non-space, non-comment character, so whitespace and
         // comments between children are allowed.
         s.SkipSpaceAndComment();
         // Pushes the child's name for as long as the check for it lasts. The matching pop after
         // the block restores the depth whether or not the tag matched.
         s.miOffsetStackIndex++;
         s.maOffsetStack[s.miOffsetStackIndex] = "COMMUNICATION-DIRECTION";
         // 25 characters are needed for '<' (1), the 23-character name and one more character for
         // IsNameEnd. So offsets 0 through 24 must be in the buffer.
         s.EnsureBuffer(25);
         // The single-character test at offset 6 fails fast for most other tags before the wide
         // reads. IsNameEnd(24) stops a longer tag name that starts with the same characters from
         // matching.
         if (s.mppcInputBuffer[s.miInputPosition] == 0x003C
            && s.mppcInputBuffer[s.miInputPosition + 6] == 0x004E
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 1) == 0x004D004D004F0043UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 5) == 0x00430049004E0055UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 9) == 0x004F004900540041UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 13) == 0x00490044002D004EUL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 17) == 0x0054004300450052UL
            && *(UInt32*)(s.mppcInputBuffer + s.miInputPosition + 21) == 0x004F0049U
            && *(UInt16*)(s.mppcInputBuffer + s.miInputPosition + 23) == 0x004EU
            && s.IsNameEnd(24))
         {
            // Moves past '<' and the 23-character name (1 + 23 = 24), leaving the child's FromXml
            // positioned at its attributes.
            s.miInputPosition += 24;
            {
               Boolean b;
               // The child parses its own attributes and content. Its out flag reports whether a
               // closing tag still follows.
               pResult.m_COMMUNICATION_DIRECTION = COMMUNICATION_DIRECTION_TYPE.FromXml(s, out b);
               // When the child reported no closing tag, nothing more of it remains to read.
               if (b)
               {
               // A closing tag needs '<', '/', the 23-character name and one more character: 2 +
               // 23 + 1 = 26.
               s.EnsureBuffer(26);
               // Any mismatch between the closing tag and the opening child name throws, so the
               // child's content must end exactly at its own closing tag.
               if (*(UInt32*)(s.mppcInputBuffer + s.miInputPosition) != 0x002F003CU
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 2) != 0x004D004D004F0043UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 6) != 0x00430049004E0055UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 10) != 0x004F004900540041UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 14) != 0x00490044002D004EUL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 18) != 0x0054004300450052UL
                  || *(UInt32*)(s.mppcInputBuffer + s.miInputPosition + 22) != 0x004F0049U
                  || *(UInt16*)(s.mppcInputBuffer + s.miInputPosition + 24) != 0x004E)
               {
                  s.ThrowBadDesignatorException("COMMUNICATION-DIRECTION");
               }
               // Moves past '<', '/' and the name (2 + 23 = 25). A '>' right there is taken
               // directly; anything else is passed to ScanEndTag.
               s.miInputPosition += 25;
                  if (s.mppcInputBuffer[s.miInputPosition] == '>')
                  {
                     s.miInputPosition++;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
         }
         // Pops the child's name so the next child check starts at the same stack depth.
         s.miOffsetStackIndex--;
         s.SkipSpaceAndComment();
         s.miOffsetStackIndex++;
         s.maOffsetStack[s.miOffsetStackIndex] = "EVENT-GROUP-REFS";
         // EVENT-GROUP-REFS has 16 characters, so 1 + 16 + 1 = 18 characters are buffered. The
         // opening tag advances by 17, and the closing tag needs 19 and advances by 18.
         s.EnsureBuffer(18);
         if (s.mppcInputBuffer[s.miInputPosition] == 0x003C
            && s.mppcInputBuffer[s.miInputPosition + 6] == 0x002D
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 1) == 0x004E004500560045UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 5) == 0x00520047002D0054UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 9) == 0x002D00500055004FUL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 13) == 0x0053004600450052UL
            && s.IsNameEnd(17))
         {
            s.miInputPosition += 17;
            {
               Boolean b;
               // The list child reads its own entries. It is only reached if
               // COMMUNICATION-DIRECTION, when present, came before it.
               pResult.m_EVENT_GROUP_REFS = SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFS.FromXml(s, out b);
               if (b)
               {
               s.EnsureBuffer(19);
               if (*(UInt32*)(s.mppcInputBuffer + s.miInputPosition) != 0x002F003CU
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 2) != 0x004E004500560045UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 6) != 0x00520047002D0054UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 10) != 0x002D00500055004FUL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 14) != 0x0053004600450052UL)
               {
                  s.ThrowBadDesignatorException("EVENT-GROUP-REFS");
               }
               s.miInputPosition += 18;
                  if (s.mppcInputBuffer[s.miInputPosition] == '>')
                  {
                     s.miInputPosition++;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
         }
         s.miOffsetStackIndex--;
         s.SkipSpaceAndComment();
         s.miOffsetStackIndex++;
         s.maOffsetStack[s.miOffsetStackIndex] = "EVENT-HANDLER-REFS";
         // EVENT-HANDLER-REFS has 18 characters, so 20 are buffered for the opening test and 19
         // skipped. The closing tag needs 21 and advances by 20.
         s.EnsureBuffer(20);
         if (s.mppcInputBuffer[s.miInputPosition] == 0x003C
            && s.mppcInputBuffer[s.miInputPosition + 6] == 0x002D
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 1) == 0x004E004500560045UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 5) == 0x00410048002D0054UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 9) == 0x0045004C0044004EUL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 13) == 0x00450052002D0052UL
            && *(UInt32*)(s.mppcInputBuffer + s.miInputPosition + 17) == 0x00530046U
            && s.IsNameEnd(19))
         {
            s.miInputPosition += 19;
            {
               Boolean b;
               pResult.m_EVENT_HANDLER_REFS = SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS.FromXml(s, out b);
               if (b)
               {
               s.EnsureBuffer(21);
               if (*(UInt32*)(s.mppcInputBuffer + s.miInputPosition) != 0x002F003CU
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 2) != 0x004E004500560045UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 6) != 0x00410048002D0054UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 10) != 0x0045004C0044004EUL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 14) != 0x00450052002D0052UL
                  || *(UInt32*)(s.mppcInputBuffer + s.miInputPosition + 18) != 0x00530046U)
               {
                  s.ThrowBadDesignatorException("EVENT-HANDLER-REFS");
               }
               s.miInputPosition += 20;
                  if (s.mppcInputBuffer[s.miInputPosition] == '>')
                  {
                     s.miInputPosition++;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
         }
         s.miOffsetStackIndex--;
         s.SkipSpaceAndComment();
         s.miOffsetStackIndex++;
         s.maOffsetStack[s.miOffsetStackIndex] = "INTRODUCTION";
         // INTRODUCTION has 12 characters: 14 buffered and 13 skipped for the opening tag, 15
         // buffered and 14 skipped for the closing tag.
         s.EnsureBuffer(14);
         if (s.mppcInputBuffer[s.miInputPosition] == 0x003C
            && s.mppcInputBuffer[s.miInputPosition + 6] == 0x0044
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 1) == 0x00520054004E0049UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 5) == 0x004300550044004FUL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 9) == 0x004E004F00490054UL
            && s.IsNameEnd(13))
         {
            s.miInputPosition += 13;
            {
               Boolean b;
               // Read with the same documentation-block parser whose output ToXml_Xml writes under
               // this tag.
               pResult.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out b);
               if (b)
               {
               s.EnsureBuffer(15);
               if (*(UInt32*)(s.mppcInputBuffer + s.miInputPosition) != 0x002F003CU
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 2) != 0x00520054004E0049UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 6) != 0x004300550044004FUL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 10) != 0x004E004F00490054UL)
               {
                  s.ThrowBadDesignatorException("INTRODUCTION");
               }
               s.miInputPosition += 14;
                  if (s.mppcInputBuffer[s.miInputPosition] == '>')
                  {
                     s.miInputPosition++;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
         }
         s.miOffsetStackIndex--;
         s.SkipSpaceAndComment();
         s.miOffsetStackIndex++;
         s.maOffsetStack[s.miOffsetStackIndex] = "SERVICE-INSTANCE-REFS";
         // SERVICE-INSTANCE-REFS has 21 characters: 23 buffered and 22 skipped on open, 24
         // buffered and 23 skipped on close.
         s.EnsureBuffer(23);
         if (s.mppcInputBuffer[s.miInputPosition] == 0x003C
            && s.mppcInputBuffer[s.miInputPosition + 6] == 0x0043
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 1) == 0x0056005200450053UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 5) == 0x002D004500430049UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 9) == 0x00540053004E0049UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 13) == 0x00450043004E0041UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 17) == 0x004600450052002DUL
            && *(UInt16*)(s.mppcInputBuffer + s.miInputPosition + 21) == 0x0053
            && s.IsNameEnd(22))
         {
            s.miInputPosition += 22;
            {
               Boolean b;
               pResult.m_SERVICE_INSTANCE_REFS = SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS.FromXml(s, out b);
               if (b)
               {
               s.EnsureBuffer(24);
               if (*(UInt32*)(s.mppcInputBuffer + s.miInputPosition) != 0x002F003CU
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 2) != 0x0056005200450053UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 6) != 0x002D004500430049UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 10) != 0x00540053004E0049UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 14) != 0x00450043004E0041UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 18) != 0x004600450052002DUL
                  || *(UInt16*)(s.mppcInputBuffer + s.miInputPosition + 22) != 0x0053)
               {
                  s.ThrowBadDesignatorException("SERVICE-INSTANCE-REFS");
               }
               s.miInputPosition += 23;
                  if (s.mppcInputBuffer[s.miInputPosition] == '>')
                  {
                     s.miInputPosition++;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
         }
         s.miOffsetStackIndex--;
         s.SkipSpaceAndComment();
         s.miOffsetStackIndex++;
         s.maOffsetStack[s.miOffsetStackIndex] = "VARIATION-POINT";
         // VARIATION-POINT has 15 characters: 17 buffered and 16 skipped on open, 18 buffered and
         // 17 skipped on close.
         s.EnsureBuffer(17);
         if (s.mppcInputBuffer[s.miInputPosition] == 0x003C
            && s.mppcInputBuffer[s.miInputPosition + 6] == 0x0054
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 1) == 0x0049005200410056UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 5) == 0x004F004900540041UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 9) == 0x004F0050002D004EUL
            && *(UInt32*)(s.mppcInputBuffer + s.miInputPosition + 13) == 0x004E0049U
            && *(UInt16*)(s.mppcInputBuffer + s.miInputPosition + 15) == 0x0054
            && s.IsNameEnd(16))
         {
            s.miInputPosition += 16;
            {
               Boolean b;
               pResult.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out b);
               if (b)
               {
               s.EnsureBuffer(18);
               if (*(UInt32*)(s.mppcInputBuffer + s.miInputPosition) != 0x002F003CU
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 2) != 0x0049005200410056UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 6) != 0x004F004900540041UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 10) != 0x004F0050002D004EUL
                  || *(UInt32*)(s.mppcInputBuffer + s.miInputPosition + 14) != 0x004E0049U
                  || *(UInt16*)(s.mppcInputBuffer + s.miInputPosition + 16) != 0x0054)
               {
                  s.ThrowBadDesignatorException("VARIATION-POINT");
               }
               s.miInputPosition += 17;
                  if (s.mppcInputBuffer[s.miInputPosition] == '>')
                  {
                     s.miInputPosition++;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
         }
         s.miOffsetStackIndex--;
         s.SkipSpaceAndComment();
         s.miOffsetStackIndex++;
         s.maOffsetStack[s.miOffsetStackIndex] = "DATA-ELEMENT-IREF";
         // DATA-ELEMENT-IREF has 17 characters: 19 buffered and 18 skipped on open, 20 buffered
         // and 19 skipped on close.
         s.EnsureBuffer(19);
         if (s.mppcInputBuffer[s.miInputPosition] == 0x003C
            && s.mppcInputBuffer[s.miInputPosition + 6] == 0x0045
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 1) == 0x0041005400410044UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 5) == 0x0045004C0045002DUL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 9) == 0x0054004E0045004DUL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 13) == 0x004500520049002DUL
            && *(UInt16*)(s.mppcInputBuffer + s.miInputPosition + 17) == 0x0046
            && s.IsNameEnd(18))
         {
            s.miInputPosition += 18;
            {
               Boolean b;
               pResult.m_DATA_ELEMENT_IREF = VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF.FromXml(s, out b);
               if (b)
               {
               s.EnsureBuffer(20);
               if (*(UInt32*)(s.mppcInputBuffer + s.miInputPosition) != 0x002F003CU
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 2) != 0x0041005400410044UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 6) != 0x0045004C0045002DUL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 10) != 0x0054004E0045004DUL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 14) != 0x004500520049002DUL
                  || *(UInt16*)(s.mppcInputBuffer + s.miInputPosition + 18) != 0x0046)
               {
                  s.ThrowBadDesignatorException("DATA-ELEMENT-IREF");
               }
               s.miInputPosition += 19;
                  if (s.mppcInputBuffer[s.miInputPosition] == '>')
                  {
                     s.miInputPosition++;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
         }
         s.miOffsetStackIndex--;
         s.SkipSpaceAndComment();
         s.miOffsetStackIndex++;
         s.maOffsetStack[s.miOffsetStackIndex] = "SIGNAL-GROUP-REF";
         // SIGNAL-GROUP-REF has 16 characters, giving the same counts as EVENT-GROUP-REFS: 18 and
         // 17 on open, 19 and 18 on close.
         s.EnsureBuffer(18);
         if (s.mppcInputBuffer[s.miInputPosition] == 0x003C
            && s.mppcInputBuffer[s.miInputPosition + 6] == 0x004C
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 1) == 0x004E004700490053UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 5) == 0x0047002D004C0041UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 9) == 0x00500055004F0052UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 13) == 0x004600450052002DUL
            && s.IsNameEnd(17))
         {
            s.miInputPosition += 17;
            {
               Boolean b;
               pResult.m_SIGNAL_GROUP_REF = SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGSIGNAL_GROUP_REF.FromXml(s, out b);
               if (b)
               {
               s.EnsureBuffer(19);
               if (*(UInt32*)(s.mppcInputBuffer + s.miInputPosition) != 0x002F003CU
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 2) != 0x004E004700490053UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 6) != 0x0047002D004C0041UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 10) != 0x00500055004F0052UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 14) != 0x004600450052002DUL)
               {
                  s.ThrowBadDesignatorException("SIGNAL-GROUP-REF");
               }
               s.miInputPosition += 18;
                  if (s.mppcInputBuffer[s.miInputPosition] == '>')
                  {
                     s.miInputPosition++;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
         }
         s.miOffsetStackIndex--;
         s.SkipSpaceAndComment();
         s.miOffsetStackIndex++;
         s.maOffsetStack[s.miOffsetStackIndex] = "TYPE-MAPPING";
         // TYPE-MAPPING has 12 characters: 14 buffered and 13 skipped on open, 15 buffered and 14
         // skipped on close.
         s.EnsureBuffer(14);
         if (s.mppcInputBuffer[s.miInputPosition] == 0x003C
            && s.mppcInputBuffer[s.miInputPosition + 6] == 0x004D
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 1) == 0x0045005000590054UL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 5) == 0x00500041004D002DUL
            && *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 9) == 0x0047004E00490050UL
            && s.IsNameEnd(13))
         {
            s.miInputPosition += 13;
            {
               Boolean b;
               // Checked last, matching the writer, which also emits TYPE-MAPPING after every
               // other child.
               pResult.m_TYPE_MAPPING = SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGTYPE_MAPPING.FromXml(s, out b);
               if (b)
               {
               s.EnsureBuffer(15);
               if (*(UInt32*)(s.mppcInputBuffer + s.miInputPosition) != 0x002F003CU
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 2) != 0x0045005000590054UL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 6) != 0x00500041004D002DUL
                  || *(UInt64*)(s.mppcInputBuffer + s.miInputPosition + 10) != 0x0047004E00490050UL)
               {
                  s.ThrowBadDesignatorException("TYPE-MAPPING");
               }
               s.miInputPosition += 14;
                  if (s.mppcInputBuffer[s.miInputPosition] == '>')
                  {
                     s.miInputPosition++;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
         }
         // After the last check the position sits at whatever follows the children, normally this
         // element's closing tag. A child that appeared out of order, or an unknown child, is also
         // left unconsumed there.
         s.miOffsetStackIndex--;
         s.SkipSpaceAndComment();
      }
      else
      {
         // With no content to read, only the whitespace and comments after the start tag are
         // skipped before returning.
         s.SkipSpaceAndComment();
      }
      // Fields whose tags were not found stay null. The caller uses bScanEndTag to decide whether
      // it must check and consume this element's closing tag.
      return pResult;
   }
}
}
