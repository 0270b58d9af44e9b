/*
 * Converts one element type to XML text and builds it back from XML text. ToXml writes a start tag
 * with an optional xsi:type and the S, T and UUID attributes, then the child elements in a fixed
 * order, then the end tag. FromXml wraps the string in a scanner and hands it to
 * FromXmlWithOutInitOrExt. That parser reads the attributes in any order, then the children in the
 * same fixed order the writer uses. SHORT-NAME is required and the other children are optional.
 * Parsing state lives in the scanner: its position iPos, and a counter plus name array that are
 * pushed and popped around each child.
 */
using XmlScanRef = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds the SHORT_NAME_FRAGMENTS child to members it does not declare itself (m_S, m_T, m_UUID,
    /// m_SHORT_NAME and the rest), so those come from the base class ARIdentifiable.
    /// </summary>
    public class J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDS : ARIdentifiable
    {
       // ################################
       // element SHORT_NAME_FRAGMENTS
       // ################################
       protected J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
       
       /// <summary>
       /// A plain field accessor with no checks; a null value means the child is left out by
       /// ToXmlWithOutInitOrExt.
       /// </summary>
       public J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
       {
          get {
             return m_SHORT_NAME_FRAGMENTS;
          }
          set {
             m_SHORT_NAME_FRAGMENTS = value;
          }
       }

       /// <summary>Method creates a XML-string via instance from this class.</summary>
       /// <param name="sbXml">buffer for XML-string</param>
       /// <param name="sTag">start-/endtag for XML-string</param>
       /// <param name="sType">xsi:type="STRING" for XML-string</param>
       public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
       {
          // The toolbox requirement runs before anything is written, just as FromXml calls it
          // before parsing.
          global::ValreRex.ASLL.VToolbox.INSTANCE.require();
          ToXmlWithOutInitOrExt(sbXml, sTag, sType);
          // Only the public entry point adds a CRLF after the end tag; the internal variant leaves
          // line endings after the end tag to its caller.
          sbXml.Add('\r', '\n');
       }

       /// <summary>
       /// Writes the element without the toolbox call or the trailing CRLF, so a containing element
       /// can embed it directly in its own output.
       /// </summary>
       internal void ToXmlWithOutInitOrExt(XmlStreamWriter sbXml, string sTag, string sType)
       {
          // A capacity estimate, not an exact length: each attribute value is counted at 8 per
          // char, and fixed amounts cover the markup. Example: sTag of 10 chars, m_S null, m_T of
          // 3 chars, m_UUID null gives 5+10+5+0+5+24+8+0+40+12 = 109.
          int iStringSize =
          5 +
          sTag.Length +
          5 + ((m_S == null)?0:m_S.Length * 8) +
          5 + ((m_T == null)?0:m_T.Length * 8) +
          8 + ((m_UUID == null)?0:m_UUID.Length * 8) +
          40 +
          12;

          // Reserves the estimated space before any appends; children grow the buffer further
          // through their own ToXml calls.
          sbXml.BuildCapacity((UInt32)iStringSize);

          sbXml.Add('<');
          sbXml.Add(sTag);

          // xsi:type is written only when the caller's expected type differs from this element's
          // own type name; passing that exact name leaves the attribute out.
          if (sType != "J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS")
          {
             sbXml.Add(" xsi:type=\"J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS\"");
          }
          
          // A null attribute is omitted entirely rather than written empty; values go through
          // AddAmplEnco, while fixed markup goes through Add.
          if (m_S != null)
          {
             sbXml.Add(" S=\"");
             sbXml.AddAmplEnco(m_S);
             sbXml.Add('\"');
          }
          if (m_T != null)
          {
             sbXml.Add(" T=\"");
             sbXml.AddAmplEnco(m_T);
             sbXml.Add('\"');
          }
          if (m_UUID != null)
          {
             sbXml.Add(" UUID=\"");
             sbXml.AddAmplEnco(m_UUID);
             sbXml.Add('\"');
          }

          // The start tag is always closed with '>' and a CRLF, so even an element with no
          // children is written as a start and end tag pair, never in self-closing form.
          sbXml.Add('>', '\r', '\n');

          // The children are written in exactly the order the parser tries them; changing the
          // order on one side only stops round-tripping, because the parser does not look back for
          // an earlier child.
          if (m_SHORT_NAME != null)
          {
             m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
          }
          if (m_SHORT_NAME_FRAGMENTS != null)
          {
             // This child's ToXml takes no type argument, unlike the inherited children around it.
             m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
          }
          if (m_LONG_NAME != null)
          {
             m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
          }
          if (m_DESC != null)
          {
             m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
          }
          if (m_CATEGORY != null)
          {
             m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
          }
          if (m_ADMIN_DATA != null)
          {
             m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
          }
          if (m_INTRODUCTION != null)
          {
             m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
          }
          if (m_ANNOTATIONS != null)
          {
             m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
          }

          // Closes the element with the same tag name used for the start tag.
          sbXml.AddEndTag(sTag);
       }

       /// <summary>
       /// The scanner is created over the whole string with the expected element name and is
       /// disposed by the using block; the bScanEndTag result is discarded here.
       /// </summary>
       public static J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDS FromXml(string sXml)
       {
          global::ValreRex.ASLL.VToolbox.INSTANCE.require();
          using (XmlScanRef s = new XmlScanRef(sXml, "J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS", false))
          {
             return FromXmlWithOutInitOrExt(s, out bool bScanEndTag);
          }
       }

       /// <summary>
       /// Parses one element at the scanner's current position into a new instance. bScanEndTag is
       /// true when the start tag ends with '&gt;'; otherwise it is whatever ScanEndTag returns.
       /// Child elements are read only when it is true.
       /// </summary>
       internal static unsafe J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDS FromXmlWithOutInitOrExt(XmlScanRef s, out bool bScanEndTag)
       {
          J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDS xret = new J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDS();
          // One flag per attribute, so a second occurrence of the same attribute is rejected.
          bool S = false;
          bool T = false;
          bool UUID = false;

          // Each pass reads one attribute; the loop ends only when the start tag closes.
          for (;;)
          {
             // Scan next attribute
             s.ScanStartTagWithErr();
             s.SkipWhiteSpace(5);
             // sCurrPara names the attribute being tested at that moment; it is set to null once
             // the attribute loop ends.
             s.sCurrPara = "S";
             // Reads two UTF-16 chars as one 32-bit integer so both are compared in a single test;
             // on a match the position skips those 2 chars before the value is read.
             if (*(UInt32*)(s.pc + s.iPos) == 0x003D0053) {s.iPos += 2;
                // A repeated attribute throws AttributeAlreadyWritten instead of overwriting the
                // first value.
                if (S)
                {
                   throw new XmlScanException(Error.AttributeAlreadyWritten, "S", s.sError);
                }

                xret.m_S = s.GetAttributeValue();
                S = true;
             }
             else
             {
                s.sCurrPara = "T";
                if (*(UInt32*)(s.pc + s.iPos) == 0x003D0054) {s.iPos += 2;
                   if (T)
                   {
                      throw new XmlScanException(Error.AttributeAlreadyWritten, "T", s.sError);
                   }

                   xret.m_T = s.GetAttributeValue();
                   T = true;
                }
                else
                {
                   s.sCurrPara = "UUID";
                   // This name needs five chars: a 64-bit read compares four and a 16-bit read the
                   // fifth, then the position moves past all 5.
                   if (*(UInt64*)(s.pc + s.iPos) == 0x0044004900550055 &&
                       *(UInt16*)(s.pc + s.iPos + 4) == 0x003D) {s.iPos += 5;
                      if (UUID)
                      {
                         throw new XmlScanException(Error.AttributeAlreadyWritten, "UUID", s.sError);
                      }

                      xret.m_UUID = s.GetAttributeValue();
                      UUID = true;
                   }
                   else {
                      // End Tag Start found
                      if ((s.pc[s.iPos] == '>') || (s.pc[s.iPos] == '/' && s.pc[s.iPos + 1] == '>')) break;

                      s.ScanOrSkipNextAttrError(); // if return ---> Skiped
                   }
                }
             }
          }
          s.sCurrPara = null;

          bScanEndTag = true;
          // A plain '>' means content follows and is consumed here; anything else is left to
          // ScanEndTag.
          if (s.pc[s.iPos] == '>') s.iPos++;
          else {
             bScanEndTag = s.ScanEndTag();
          }

          // Children are tried only when the element has content; otherwise every child field
          // stays null.
          if (bScanEndTag)
          {
             s.ScanStartTagWithErr();
             // The child's tag name is pushed onto the scanner's name array at the incremented
             // counter before the attempt. The matching decrement after each child keeps push and
             // pop balanced.
             s.iAct_Start_End_Tag_Cnt_Pub++;
             s.slAct_Start_End_Tag_Name[s.iAct_Start_End_Tag_Cnt_Pub] = "SHORT-NAME";
             s.SkipWhiteSpace(12); // + 1 ATR

             // Matches '<' and the tag name with wide reads, then IsSkipWhiteSpaceWithOutXMLError
             // tests the position just after the name. The name has 10 chars, so with '<' the
             // position advances 11.
             if (s.pc[s.iPos] == '<' && s.pc[s.iPos + 1] == 'S' && 
                 *(UInt64*)(s.pc + s.iPos + 1) == 0x0052004F00480053 && 
                 *(UInt64*)(s.pc + s.iPos + 5) == 0x0041004E002D0054 && 
                 *(UInt32*)(s.pc + s.iPos + 9) == 0x0045004D && 
                 s.IsSkipWhiteSpaceWithOutXMLError(11))
             {
                s.iPos += 11;

                bool blimited;
                // The child parser reports through blimited whether its element had content; only
                // then is a separate closing tag expected and checked here.
                xret.m_SHORT_NAME = IDENTIFIER.FromXmlWithOutInitOrExt(s, out blimited);
                if (blimited)
                {
                   s.SkipWhiteSpace(13); // +1 ATR

                   // Compares the '</' pair and the tag name using wide reads; a mismatch goes to
                   // ErrorInvalidEndTagWithOutXMLError. The advance of 12 equals 2 for '</' plus
                   // the 10-char name.
                   if (*(UInt32*)(s.pc + s.iPos) != 0x002F003C || 
                       *(UInt64*)(s.pc + s.iPos + 2) != 0x0052004F00480053 || 
                       *(UInt64*)(s.pc + s.iPos + 6) != 0x0041004E002D0054 || 
                       *(UInt32*)(s.pc + s.iPos + 10) != 0x0045004D)
                   {
                      s.ErrorInvalidEndTagWithOutXMLError("SHORT-NAME");
                   }
                   s.iPos += 12;
                   // A '>' right after the name is consumed directly; otherwise
                   // ScanEndTagWithXMLError handles the rest of the end tag.
                   if (s.pc[s.iPos] == '>') s.iPos++;
                   else {
                      s.ScanEndTagWithXMLError();
                   }
                }
             } // end != NULL --> Necessary
             else
             {
                // SHORT-NAME is the only child whose absence throws, here with Error.Necessary.
                throw new XmlScanException(Error.Necessary, "SHORT-NAME", s.sError); // not containing an object (information)
             }
             // Pops SHORT-NAME before the next child is pushed at the same counter slot.
             s.iAct_Start_End_Tag_Cnt_Pub--;
             s.ScanStartTagWithErr();
             s.iAct_Start_End_Tag_Cnt_Pub++;
             s.slAct_Start_End_Tag_Name[s.iAct_Start_End_Tag_Cnt_Pub] = "SHORT-NAME-FRAGMENTS";
             s.SkipWhiteSpace(22); // + 1 ATR

             // Optional: when no match is found the field stays null and scanning moves on to
             // LONG-NAME. The name has 20 chars, so the advance is 21.
             if (s.pc[s.iPos] == '<' && s.pc[s.iPos + 1] == 'S' && 
                 *(UInt64*)(s.pc + s.iPos + 1) == 0x0052004F00480053 && 
                 *(UInt64*)(s.pc + s.iPos + 5) == 0x0041004E002D0054 && 
                 *(UInt64*)(s.pc + s.iPos + 9) == 0x0046002D0045004D && 
                 *(UInt64*)(s.pc + s.iPos + 13) == 0x004D004700410052 && 
                 *(UInt64*)(s.pc + s.iPos + 17) == 0x00530054004E0045 && 
                 s.IsSkipWhiteSpaceWithOutXMLError(21))
             {
                s.iPos += 21;

                bool blimited;
                // Parsed by this class's own nested fragments type rather than by an inherited
                // child type.
                xret.m_SHORT_NAME_FRAGMENTS = J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.FromXmlWithOutInitOrExt(s, out blimited);
                if (blimited)
                {
                   s.SkipWhiteSpace(23); // +1 ATR

                   if (*(UInt32*)(s.pc + s.iPos) != 0x002F003C || 
                       *(UInt64*)(s.pc + s.iPos + 2) != 0x0052004F00480053 || 
                       *(UInt64*)(s.pc + s.iPos + 6) != 0x0041004E002D0054 || 
                       *(UInt64*)(s.pc + s.iPos + 10) != 0x0046002D0045004D || 
                       *(UInt64*)(s.pc + s.iPos + 14) != 0x004D004700410052 || 
                       *(UInt64*)(s.pc + s.iPos + 18) != 0x00530054004E0045)
                   {
                      s.ErrorInvalidEndTagWithOutXMLError("SHORT-NAME-FRAGMENTS");
                   }
                   // 22 = 2 for '</' plus the 20-char name.
                   s.iPos += 22;
                   if (s.pc[s.iPos] == '>') s.iPos++;
                   else {
                      s.ScanEndTagWithXMLError();
                   }
                }
             } // end != NULL --> Optional
             s.iAct_Start_End_Tag_Cnt_Pub--;
             s.ScanStartTagWithErr();
             s.iAct_Start_End_Tag_Cnt_Pub++;
             s.slAct_Start_End_Tag_Name[s.iAct_Start_End_Tag_Cnt_Pub] = "LONG-NAME";
             s.SkipWhiteSpace(11); // + 1 ATR

             // Same pattern for a 9-char name: a 64-bit, a 64-bit and a 16-bit read cover it, and
             // the advance with '<' is 10.
             if (s.pc[s.iPos] == '<' && s.pc[s.iPos + 1] == 'L' && 
                 *(UInt64*)(s.pc + s.iPos + 1) == 0x0047004E004F004C && 
                 *(UInt64*)(s.pc + s.iPos + 5) == 0x004D0041004E002D && 
                 *(UInt16*)(s.pc + s.iPos + 9) == 0x0045 && 
                 s.IsSkipWhiteSpaceWithOutXMLError(10))
             {
                s.iPos += 10;

                bool blimited;
                xret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlWithOutInitOrExt(s, out blimited);
                if (blimited)
                {
                   s.SkipWhiteSpace(12); // +1 ATR

                   if (*(UInt32*)(s.pc + s.iPos) != 0x002F003C || 
                       *(UInt64*)(s.pc + s.iPos + 2) != 0x0047004E004F004C || 
                       *(UInt64*)(s.pc + s.iPos + 6) != 0x004D0041004E002D || 
                       *(UInt16*)(s.pc + s.iPos + 10) != 0x0045)
                   {
                      s.ErrorInvalidEndTagWithOutXMLError("LONG-NAME");
                   }
                   s.iPos += 11;
                   if (s.pc[s.iPos] == '>') s.iPos++;
                   else {
                      s.ScanEndTagWithXMLError();
                   }
                }
             } // end != NULL --> Optional
             s.iAct_Start_End_Tag_Cnt_Pub--;
             s.ScanStartTagWithErr();
             s.iAct_Start_End_Tag_Cnt_Pub++;
             s.slAct_Start_End_Tag_Name[s.iAct_Start_End_Tag_Cnt_Pub] = "DESC";
             s.SkipWhiteSpace(6); // + 1 ATR

             // A 4-char name fits in a single 64-bit read, so the advance is 5 here and 6 past the
             // closing '</' plus name.
             if (s.pc[s.iPos] == '<' && s.pc[s.iPos + 1] == 'D' && 
                 *(UInt64*)(s.pc + s.iPos + 1) == 0x0043005300450044 && 
                 s.IsSkipWhiteSpaceWithOutXMLError(5))
             {
                s.iPos += 5;

                bool blimited;
                xret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlWithOutInitOrExt(s, out blimited);
                if (blimited)
                {
                   s.SkipWhiteSpace(7); // +1 ATR

                   if (*(UInt32*)(s.pc + s.iPos) != 0x002F003C || 
                       *(UInt64*)(s.pc + s.iPos + 2) != 0x0043005300450044)
                   {
                      s.ErrorInvalidEndTagWithOutXMLError("DESC");
                   }
                   s.iPos += 6;
                   if (s.pc[s.iPos] == '>') s.iPos++;
                   else {
                      s.ScanEndTagWithXMLError();
                   }
                }
             } // end != NULL --> Optional
             s.iAct_Start_End_Tag_Cnt_Pub--;
             s.ScanStartTagWithErr();
             s.iAct_Start_End_Tag_Cnt_Pub++;
             s.slAct_Start_End_Tag_Name[s.iAct_Start_End_Tag_Cnt_Pub] = "CATEGORY";
             s.SkipWhiteSpace(10); // + 1 ATR

             // An 8-char name needs two 64-bit reads, giving advances of 9 and 10.
             if (s.pc[s.iPos] == '<' && s.pc[s.iPos + 1] == 'C' && 
                 *(UInt64*)(s.pc + s.iPos + 1) == 0x0045005400410043 && 
                 *(UInt64*)(s.pc + s.iPos + 5) == 0x00590052004F0047 && 
                 s.IsSkipWhiteSpaceWithOutXMLError(9))
             {
                s.iPos += 9;

                bool blimited;
                xret.m_CATEGORY = CATEGORY_STRING.FromXmlWithOutInitOrExt(s, out blimited);
                if (blimited)
                {
                   s.SkipWhiteSpace(11); // +1 ATR

                   if (*(UInt32*)(s.pc + s.iPos) != 0x002F003C || 
                       *(UInt64*)(s.pc + s.iPos + 2) != 0x0045005400410043 || 
                       *(UInt64*)(s.pc + s.iPos + 6) != 0x00590052004F0047)
                   {
                      s.ErrorInvalidEndTagWithOutXMLError("CATEGORY");
                   }
                   s.iPos += 10;
                   if (s.pc[s.iPos] == '>') s.iPos++;
                   else {
                      s.ScanEndTagWithXMLError();
                   }
                }
             } // end != NULL --> Optional
             s.iAct_Start_End_Tag_Cnt_Pub--;
             s.ScanStartTagWithErr();
             s.iAct_Start_End_Tag_Cnt_Pub++;
             s.slAct_Start_End_Tag_Name[s.iAct_Start_End_Tag_Cnt_Pub] = "ADMIN-DATA";
             s.SkipWhiteSpace(12); // + 1 ATR

             // A 10-char name checked as 4+4+2 chars, giving advances of 11 and 12, as for
             // SHORT-NAME.
             if (s.pc[s.iPos] == '<' && s.pc[s.iPos + 1] == 'A' && 
                 *(UInt64*)(s.pc + s.iPos + 1) == 0x0049004D00440041 && 
                 *(UInt64*)(s.pc + s.iPos + 5) == 0x00410044002D004E && 
                 *(UInt32*)(s.pc + s.iPos + 9) == 0x00410054 && 
                 s.IsSkipWhiteSpaceWithOutXMLError(11))
             {
                s.iPos += 11;

                bool blimited;
                xret.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlWithOutInitOrExt(s, out blimited);
                if (blimited)
                {
                   s.SkipWhiteSpace(13); // +1 ATR

                   if (*(UInt32*)(s.pc + s.iPos) != 0x002F003C || 
                       *(UInt64*)(s.pc + s.iPos + 2) != 0x0049004D00440041 || 
                       *(UInt64*)(s.pc + s.iPos + 6) != 0x00410044002D004E || 
                       *(UInt32*)(s.pc + s.iPos + 10) != 0x00410054)
                   {
                      s.ErrorInvalidEndTagWithOutXMLError("ADMIN-DATA");
                   }
                   s.iPos += 12;
                   if (s.pc[s.iPos] == '>') s.iPos++;
                   else {
                      s.ScanEndTagWithXMLError();
                   }
                }
             } // end != NULL --> Optional
             s.iAct_Start_End_Tag_Cnt_Pub--;
             s.ScanStartTagWithErr();
             s.iAct_Start_End_Tag_Cnt_Pub++;
             s.slAct_Start_End_Tag_Name[s.iAct_Start_End_Tag_Cnt_Pub] = "INTRODUCTION";
             s.SkipWhiteSpace(14); // + 1 ATR

             // A 12-char name checked with three 64-bit reads, giving advances of 13 and 14.
             if (s.pc[s.iPos] == '<' && s.pc[s.iPos + 1] == 'I' && 
                 *(UInt64*)(s.pc + s.iPos + 1) == 0x00520054004E0049 && 
                 *(UInt64*)(s.pc + s.iPos + 5) == 0x004300550044004F && 
                 *(UInt64*)(s.pc + s.iPos + 9) == 0x004E004F00490054 && 
                 s.IsSkipWhiteSpaceWithOutXMLError(13))
             {
                s.iPos += 13;

                bool blimited;
                xret.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlWithOutInitOrExt(s, out blimited);
                if (blimited)
                {
                   s.SkipWhiteSpace(15); // +1 ATR

                   if (*(UInt32*)(s.pc + s.iPos) != 0x002F003C || 
                       *(UInt64*)(s.pc + s.iPos + 2) != 0x00520054004E0049 || 
                       *(UInt64*)(s.pc + s.iPos + 6) != 0x004300550044004F || 
                       *(UInt64*)(s.pc + s.iPos + 10) != 0x004E004F00490054)
                   {
                      s.ErrorInvalidEndTagWithOutXMLError("INTRODUCTION");
                   }
                   s.iPos += 14;
                   if (s.pc[s.iPos] == '>') s.iPos++;
                   else {
                      s.ScanEndTagWithXMLError();
                   }
                }
             } // end != NULL --> Optional
             s.iAct_Start_End_Tag_Cnt_Pub--;
             s.ScanStartTagWithErr();
             s.iAct_Start_End_Tag_Cnt_Pub++;
             s.slAct_Start_End_Tag_Name[s.iAct_Start_End_Tag_Cnt_Pub] = "ANNOTATIONS";
             s.SkipWhiteSpace(13); // + 1 ATR

             // An 11-char name: three wide reads cover 10 chars and the last char is compared on
             // its own, giving advances of 12 and 13.
             if (s.pc[s.iPos] == '<' && s.pc[s.iPos + 1] == 'A' && 
                 *(UInt64*)(s.pc + s.iPos + 1) == 0x004F004E004E0041 && 
                 *(UInt64*)(s.pc + s.iPos + 5) == 0x0049005400410054 && 
                 *(UInt32*)(s.pc + s.iPos + 9) == 0x004E004F && 
                 s.pc[s.iPos + 11] == 'S' && 
                 s.IsSkipWhiteSpaceWithOutXMLError(12))
             {
                s.iPos += 12;

                bool blimited;
                xret.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlWithOutInitOrExt(s, out blimited);
                if (blimited)
                {
                   s.SkipWhiteSpace(14); // +1 ATR

                   if (*(UInt32*)(s.pc + s.iPos) != 0x002F003C || 
                       *(UInt64*)(s.pc + s.iPos + 2) != 0x004F004E004E0041 || 
                       *(UInt64*)(s.pc + s.iPos + 6) != 0x0049005400410054 || 
                       *(UInt32*)(s.pc + s.iPos + 10) != 0x004E004F || 
                       s.pc[s.iPos + 12] != 'S')
                   {
                      s.ErrorInvalidEndTagWithOutXMLError("ANNOTATIONS");
                   }
                   s.iPos += 13;
                   if (s.pc[s.iPos] == '>') s.iPos++;
                   else {
                      s.ScanEndTagWithXMLError();
                   }
                }
             } // end != NULL --> Optional
             // Pops the last child; the counter is now back where it was on entry.
             s.iAct_Start_End_Tag_Cnt_Pub--;
             s.ScanStartTagWithErr();
          } // end ScanEndTagExits
          else
          {
             // For an element without content, no child is tried and every child field stays null.
             s.ScanStartTagWithErr();
          }
          return xret;
       }
       
       /// <summary>
       /// Leaves every field null; FromXmlWithOutInitOrExt fills in only what it finds.
       /// </summary>
       public J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDS() { }
    }
}
