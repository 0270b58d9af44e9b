/*
 * Converts a TD-EVENT-I-SIGNAL element between this object and XML text. ToXmlCore writes the
 * start tag with the optional S, T and UUID attributes, then each non-null child in one fixed
 * order, then the end tag. FromScanner reads in the same direction: it loops over attributes, then
 * probes for each of the fourteen children exactly once in that order, pushing each name onto the
 * scanner's tag stack while it works. All reading goes through the shared Scanner position nPos,
 * which IsAt compares against raw buffer characters and ScanEndTag advances past closing tags.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_I_SIGNAL;
using System;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
   /// <summary>
   /// Represents XML element TD-EVENT-I-SIGNAL.
   /// </summary>
   public partial class TD_EVENT_I_SIGNAL : ARIdentifiable
   {
      /// <summary>
      /// Each child field stays null when its element is absent on read, and a null field is left
      /// out on write.
      /// </summary>
      protected TD_EVENT_I_SIGNALSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
      protected VARIATION_POINT m_VARIATION_POINT;
      protected TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;
      protected TD_EVENT_I_SIGNALECU_INSTANCE_REF m_ECU_INSTANCE_REF;
      protected TD_EVENT_I_SIGNALI_SIGNAL_REF m_I_SIGNAL_REF;
      protected TD_EVENT_I_SIGNALPHYSICAL_CHANNEL_REF m_PHYSICAL_CHANNEL_REF;
      protected TD_EVENT_I_SIGNAL_TYPE_ENUM m_TD_EVENT_TYPE;

      /// <summary>
      /// Gets the value of node SHORT-NAME-FRAGMENTS.
      /// </summary>
      public TD_EVENT_I_SIGNALSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      {
         get { return m_SHORT_NAME_FRAGMENTS; }
         set { m_SHORT_NAME_FRAGMENTS=value; }
      }
      
      /// <summary>
      /// Gets the value of node VARIATION-POINT.
      /// </summary>
      public VARIATION_POINT VARIATION_POINT
      {
         get { return m_VARIATION_POINT; }
         set { m_VARIATION_POINT=value; }
      }
      
      /// <summary>
      /// Gets the value of node OCCURRENCE-EXPRESSION.
      /// </summary>
      public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION
      {
         get { return m_OCCURRENCE_EXPRESSION; }
         set { m_OCCURRENCE_EXPRESSION=value; }
      }
      
      /// <summary>
      /// Gets the value of node ECU-INSTANCE-REF.
      /// </summary>
      public TD_EVENT_I_SIGNALECU_INSTANCE_REF ECU_INSTANCE_REF
      {
         get { return m_ECU_INSTANCE_REF; }
         set { m_ECU_INSTANCE_REF=value; }
      }
      
      /// <summary>
      /// Gets the value of node I-SIGNAL-REF.
      /// </summary>
      public TD_EVENT_I_SIGNALI_SIGNAL_REF I_SIGNAL_REF
      {
         get { return m_I_SIGNAL_REF; }
         set { m_I_SIGNAL_REF=value; }
      }
      
      /// <summary>
      /// Gets the value of node PHYSICAL-CHANNEL-REF.
      /// </summary>
      public TD_EVENT_I_SIGNALPHYSICAL_CHANNEL_REF PHYSICAL_CHANNEL_REF
      {
         get { return m_PHYSICAL_CHANNEL_REF; }
         set { m_PHYSICAL_CHANNEL_REF=value; }
      }
      
      /// <summary>
      /// Gets the value of node TD-EVENT-TYPE.
      /// </summary>
      public TD_EVENT_I_SIGNAL_TYPE_ENUM TD_EVENT_TYPE
      {
         get { return m_TD_EVENT_TYPE; }
         set { m_TD_EVENT_TYPE=value; }
      }
      
      /// <summary>
      /// Writes the XML code for this instance.
      /// </summary>
      /// <param name="sbXml">The XML code shall be attached to this object.</param>
      /// <param name="sTag">The name of the tag for this instance.</param>
      /// <param name="sType">The type of the instance to be created when later reading the XML code.</param>
      public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         RuntimeGuard.Check();
         ToXmlCore(sbXml, sTag, sType);
         // The line break follows the end tag here and not in ToXmlCore, so output written through
         // the internal path carries no trailing line break.
         sbXml.Append('\r', '\n');
      }
      
      internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
      {
         // This is a size hint only. The attribute constants match their fixed text: " S=\"" plus
         // the closing quote is 5 characters, and " UUID=\"" plus the quote is 8. Values are
         // weighted by 8 to allow room for escaping. For sTag "TD-EVENT-I-SIGNAL" (17 characters)
         // with all attributes null, the hint is 5+17+5+5+8+17+12 = 69. A 36-character UUID adds
         // 288, giving 357.
         int nSuggestedSize=(5+sTag.Length)+5+(m_S!=null ? m_S.Length*8 : 0)+5+(m_T!=null ? m_T.Length*8 : 0)+8+(m_UUID!=null ? m_UUID.Length*8 : 0)+17+12;

         sbXml.Reserve((uint)nSuggestedSize);
         
         sbXml.Append(c: '<');         
         sbXml.Append(sTag);
         // The type attribute is written only when the caller expects some other type. A parent
         // that passes sType "TD-EVENT-I-SIGNAL" gets a plain start tag.
         if (sType!="TD-EVENT-I-SIGNAL")
         {
            sbXml.Append(" xsi:type=\"TD-EVENT-I-SIGNAL\"");
         }

         // Attributes are written in the order S, T, UUID, only when set, and their values pass
         // through AppendEscaped.
         if (m_S!=null)
         {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append(c: '"');
         }

         if (m_T!=null)
         {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append(c: '"');
         }

         if (m_UUID!=null)
         {
            sbXml.Append(" UUID=\"");
            sbXml.AppendEscaped(m_UUID);
            sbXml.Append(c: '"');
         }

         // Children must be written in the same order FromScanner probes them, because the reader
         // checks each child only once and in sequence. FromScanner also throws when SHORT-NAME is
         // absent from a non-empty element, so output can be read back only when m_SHORT_NAME is
         // set.
         sbXml.Append('>', '\r', '\n');
         if (m_SHORT_NAME!=null)
         {
            m_SHORT_NAME.ToXml(sbXml: sbXml, sTag: "SHORT-NAME", sType: "IDENTIFIER");
         }

         if (m_SHORT_NAME_FRAGMENTS!=null)
         {
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml: sbXml, sTag: "SHORT-NAME-FRAGMENTS");
         }

         if (m_LONG_NAME!=null)
         {
            m_LONG_NAME.ToXml(sbXml: sbXml, sTag: "LONG-NAME", sType: "MULTILANGUAGE-LONG-NAME");
         }

         if (m_DESC!=null)
         {
            m_DESC.ToXml(sbXml: sbXml, sTag: "DESC", sType: "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
         }

         if (m_CATEGORY!=null)
         {
            m_CATEGORY.ToXml(sbXml: sbXml, sTag: "CATEGORY", sType: "CATEGORY-STRING");
         }

         if (m_ADMIN_DATA!=null)
         {
            m_ADMIN_DATA.ToXml(sbXml: sbXml, sTag: "ADMIN-DATA", sType: "ADMIN-DATA");
         }

         if (m_INTRODUCTION!=null)
         {
            m_INTRODUCTION.ToXml(sbXml: sbXml, sTag: "INTRODUCTION", sType: "DOCUMENTATION-BLOCK");
         }

         if (m_ANNOTATIONS!=null)
         {
            m_ANNOTATIONS.ToXml(sbXml: sbXml, sTag: "ANNOTATIONS");
         }

         if (m_VARIATION_POINT!=null)
         {
            m_VARIATION_POINT.ToXml(sbXml: sbXml, sTag: "VARIATION-POINT", sType: "VARIATION-POINT");
         }

         if (m_OCCURRENCE_EXPRESSION!=null)
         {
            m_OCCURRENCE_EXPRESSION.ToXml(sbXml: sbXml, sTag: "OCCURRENCE-EXPRESSION", 
               sType: "TD-EVENT-OCCURRENCE-EXPRESSION");
         }

         if (m_ECU_INSTANCE_REF!=null)
         {
            m_ECU_INSTANCE_REF.ToXml(sbXml: sbXml, sTag: "ECU-INSTANCE-REF", sType: "TD-EVENT-I-SIGNALECU-INSTANCE-REF");
         }

         if (m_I_SIGNAL_REF!=null)
         {
            m_I_SIGNAL_REF.ToXml(sbXml: sbXml, sTag: "I-SIGNAL-REF", sType: "TD-EVENT-I-SIGNALI-SIGNAL-REF");
         }

         if (m_PHYSICAL_CHANNEL_REF!=null)
         {
            m_PHYSICAL_CHANNEL_REF.ToXml(sbXml: sbXml, sTag: "PHYSICAL-CHANNEL-REF", 
               sType: "TD-EVENT-I-SIGNALPHYSICAL-CHANNEL-REF");
         }

         if (m_TD_EVENT_TYPE!=null)
         {
            m_TD_EVENT_TYPE.ToXml(sbXml: sbXml, sTag: "TD-EVENT-TYPE", sType: "TD-EVENT-I-SIGNAL-TYPE-ENUM");
         }

         // The element is closed with the same sTag that opened it, whatever type was written.
         sbXml.AppendEndTag(sTag);
      }
      
      /// <summary>
      /// Reads the instance of TD_EVENT_I_SIGNAL from XML code.
      /// </summary>
      /// <param name="sXml">XML code.</param>
      /// <returns>An instance of TD_EVENT_I_SIGNAL.</returns>
      /// <exception cref="XmlScanException">The XML code includes an error.</exception>
      public static TD_EVENT_I_SIGNAL FromXml(string sXml)
      {
         RuntimeGuard.Check();
         // The scanner used for the instantiation reads the XML code sXml.
         using (Scanner s=new Scanner(sXml: sXml, "TD-EVENT-I-SIGNAL", false))
         {
            // Whether a separate end tag follows is discarded here, and no end tag is read for the
            // root.
            return FromScanner(s: s, bScanEndTag: out _);
         }
      }
      
      /// <summary>
      /// The scanner must stand just past the element name, which is how every child call site
      /// leaves it. bScanEndTag is true when the start tag closed with a plain '&gt;'; otherwise it
      /// takes the value returned by ScanStartTagEnd. Callers read the matching end tag only when
      /// it is true.
      /// </summary>
      internal static TD_EVENT_I_SIGNAL FromScanner(Scanner s, out bool bScanEndTag)
      {
         TD_EVENT_I_SIGNAL tdeventisignal=new TD_EVENT_I_SIGNAL();
         // These flags record which attributes were seen, so that a repeated S, T or UUID throws
         // DuplicatedAttribute instead of overwriting the earlier value.
         bool __fS=false;
         bool __fT=false;
         bool __fUUID=false;
         // Each pass consumes one attribute or leaves the loop at '>' or "/>". Unknown attributes,
         // including the xsi:type written by ToXmlCore, go to SkipAttribute.
         while(true)
         {
            s.SkipWhitespace();
            // Five characters covers the longest probe, "UUID=". IsAt reads through a pointer and
            // does no length check of its own.
            s.Reserve(nLength: 5);
            s.__psNextEndTagName="S";
            // The name must be followed directly by '='. An attribute "SX=" fails this probe
            // because 'X' is not '=', and it ends up skipped. A space before '=' also stops a
            // match.
            if (IsAt(s, 0, "S="))
            {
               // The position moves past "S=" only, so ReadAttributeValue starts at the opening
               // quote.
               s.nPos+=2;
               if (__fS)
               {
                  throw new XmlScanException(error: Error.DuplicatedAttribute, "S", 
                     s.__strFileName);
               }

               tdeventisignal.m_S=s.ReadAttributeValue();
               __fS=true;
            }
            else
            {
               s.__psNextEndTagName="T";
               if (IsAt(s, 0, "T="))
               {
                  s.nPos+=2;
                  if (__fT)
                  {
                     throw new XmlScanException(error: Error.DuplicatedAttribute, "T", 
                        s.__strFileName);
                  }

                  tdeventisignal.m_T=s.ReadAttributeValue();
                  __fT=true;
               }
               else
               {
                  s.__psNextEndTagName="UUID";
                  // Matching "UUID=" advances five characters, the length of the probe.
                  if (IsAt(s, 0, "UUID="))
                  {
                     s.nPos+=5;
                     if (__fUUID)
                     {
                        throw new XmlScanException(error: Error.DuplicatedAttribute, "UUID", 
                           s.__strFileName);
                     }

                     tdeventisignal.m_UUID=s.ReadAttributeValue();
                     __fUUID=true;
                  }
                  else
                  {
                     // Attribute list. No attributes are available? Document grammar: ( S | T | UUID )*.
                     if (IsAt(s, 0, ">") || IsAt(s, 0, "/>"))
                     {
                        break;
                     }

                     // Any text that matches none of the probes is handed to SkipAttribute. That
                     // method must advance nPos, or this loop would probe the same spot again.
                     s.SkipAttribute();
                  }
               }
            }
         }

         s.__psNextEndTagName=null;
         bScanEndTag=true;
         // A plain '>' is consumed here and means content follows. Any other ending is left to
         // ScanStartTagEnd, whose result decides whether children and an end tag are read.
         if (IsAt(s, 0, ">"))
         {
            s.nPos++;
         }
         else
         {
            bScanEndTag=s.ScanStartTagEnd();
         }

         // When no content follows, the element returns with every child null. The SHORT-NAME
         // requirement below is then never checked.
         if (bScanEndTag)
         {
            s.SkipWhitespace();
            // Each child name is pushed before its probe and popped right after, so __ncntTags
            // ends where it started across all fourteen slots.
            s.__npsTagStack[++s.__ncntTags]="SHORT-NAME";
            // Reserving 12 covers "<SHORT-NAME" (11 characters) plus the one character IsNameEnd
            // examines. This way a longer tag such as "<SHORT-NAME-FRAGMENTS" is not taken for
            // "<SHORT-NAME". Every later probe reserves its pattern length plus one in the same
            // way.
            s.Reserve(nLength: 12);
            // Element list. 
            // Document grammar: ( [SHORT-NAME] , SHORT-NAME-FRAGMENTS? , 
            //                      [LONG-NAME] , [DESC] , [CATEGORY] , 
            //                      [ADMIN-DATA] , [INTRODUCTION] , [ANNOTATIONS] , 
            //                      VARIATION-POINT? , OCCURRENCE-EXPRESSION? , ECU-INSTANCE-REF? , 
            //                      I-SIGNAL-REF? , PHYSICAL-CHANNEL-REF? , TD-EVENT-TYPE? ).
            if (IsAt(s, 0, "<SHORT-NAME") && s.IsNameEnd(nLength: 11))
            {
               // Element list. Document grammar: [SHORT-NAME].
               s.nPos+=11;
               tdeventisignal.m_SHORT_NAME=IDENTIFIER.FromScanner(s, out bool bEndTag);
               if (bEndTag)
               {
                  ScanEndTag(s, "SHORT-NAME");
               }
            }
            else
            {
               // SHORT-NAME is the only child whose absence throws. Every later probe that fails
               // simply leaves its field null.
               throw new XmlScanException(error: Error.ExpectedElement, "SHORT-NAME", 
                  s.__strFileName);
            }

            s.__ncntTags--;
            s.SkipWhitespace();
            s.__npsTagStack[++s.__ncntTags]="SHORT-NAME-FRAGMENTS";
            s.Reserve(nLength: 22);
            if (IsAt(s, 0, "<SHORT-NAME-FRAGMENTS") && s.IsNameEnd(nLength: 21))
            {
               // Element list. Document grammar: SHORT-NAME-FRAGMENTS?.
               s.nPos+=21;
               tdeventisignal.m_SHORT_NAME_FRAGMENTS=TD_EVENT_I_SIGNALSHORT_NAME_FRAGMENTS.FromScanner(s, out bool bEndTag);
               if (bEndTag)
               {
                  ScanEndTag(s, "SHORT-NAME-FRAGMENTS");
               }
            }

            // Each child is probed once, in order. If LONG-NAME appears before
            // SHORT-NAME-FRAGMENTS, LONG-NAME is read, and the later SHORT-NAME-FRAGMENTS is never
            // probed again. It then stays in the input when this method returns, where the
            // caller's ScanEndTag finds "<" instead of "</".
            s.__ncntTags--;
            s.SkipWhitespace();
            s.__npsTagStack[++s.__ncntTags]="LONG-NAME";
            s.Reserve(nLength: 11);
            if (IsAt(s, 0, "<LONG-NAME") && s.IsNameEnd(nLength: 10))
            {
               // Element list. Document grammar: [LONG-NAME].
               s.nPos+=10;
               tdeventisignal.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromScanner(s, out bool bEndTag);
               if (bEndTag)
               {
                  ScanEndTag(s, "LONG-NAME");
               }
            }

            s.__ncntTags--;
            s.SkipWhitespace();
            s.__npsTagStack[++s.__ncntTags]="DESC";
            s.Reserve(nLength: 6);
            if (IsAt(s, 0, "<DESC") && s.IsNameEnd(nLength: 5))
            {
               // Element list. Document grammar: [DESC].
               s.nPos+=5;
               tdeventisignal.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScanner(s, out bool bEndTag);
               if (bEndTag)
               {
                  ScanEndTag(s, "DESC");
               }
            }

            s.__ncntTags--;
            s.SkipWhitespace();
            s.__npsTagStack[++s.__ncntTags]="CATEGORY";
            s.Reserve(nLength: 10);
            if (IsAt(s, 0, "<CATEGORY") && s.IsNameEnd(nLength: 9))
            {
               // Element list. Document grammar: [CATEGORY].
               s.nPos+=9;
               tdeventisignal.m_CATEGORY=CATEGORY_STRING.FromScanner(s, out bool bEndTag);
               if (bEndTag)
               {
                  ScanEndTag(s, "CATEGORY");
               }
            }

            s.__ncntTags--;
            s.SkipWhitespace();
            s.__npsTagStack[++s.__ncntTags]="ADMIN-DATA";
            s.Reserve(nLength: 12);
            if (IsAt(s, 0, "<ADMIN-DATA") && s.IsNameEnd(nLength: 11))
            {
               // Element list. Document grammar: [ADMIN-DATA].
               s.nPos+=11;
               // The child is parsed by its own FromScanner, which begins just past "<ADMIN-DATA".
               // Its end tag is read here only when that call reports bEndTag.
               tdeventisignal.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromScanner(s, out bool bEndTag);
               if (bEndTag)
               {
                  ScanEndTag(s, "ADMIN-DATA");
               }
            }

            s.__ncntTags--;
            s.SkipWhitespace();
            s.__npsTagStack[++s.__ncntTags]="INTRODUCTION";
            s.Reserve(nLength: 14);
            if (IsAt(s, 0, "<INTRODUCTION") && s.IsNameEnd(nLength: 13))
            {
               // Element list. Document grammar: [INTRODUCTION].
               s.nPos+=13;
               tdeventisignal.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromScanner(s, out bool bEndTag);
               if (bEndTag)
               {
                  ScanEndTag(s, "INTRODUCTION");
               }
            }

            s.__ncntTags--;
            s.SkipWhitespace();
            s.__npsTagStack[++s.__ncntTags]="ANNOTATIONS";
            s.Reserve(nLength: 13);
            if (IsAt(s, 0, "<ANNOTATIONS") && s.IsNameEnd(nLength: 12))
            {
               // Element list. Document grammar: [ANNOTATIONS].
               s.nPos+=12;
               tdeventisignal.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromScanner(s, out bool bEndTag);
               if (bEndTag)
               {
                  ScanEndTag(s, "ANNOTATIONS");
               }
            }

            s.__ncntTags--;
            s.SkipWhitespace();
            s.__npsTagStack[++s.__ncntTags]="VARIATION-POINT";
            s.Reserve(nLength: 17);
            if (IsAt(s, 0, "<VARIATION-POINT") && s.IsNameEnd(nLength: 16))
            {
               // Element list. Document grammar: VARIATION-POINT?.
               s.nPos+=16;
               tdeventisignal.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromScanner(s, out bool bEndTag);
               if (bEndTag)
               {
                  ScanEndTag(s, "VARIATION-POINT");
               }
            }

            s.__ncntTags--;
            s.SkipWhitespace();
            s.__npsTagStack[++s.__ncntTags]="OCCURRENCE-EXPRESSION";
            s.Reserve(nLength: 23);
            if (IsAt(s, 0, "<OCCURRENCE-EXPRESSION") && s.IsNameEnd(nLength: 22))
            {
               // Element list. Document grammar: OCCURRENCE-EXPRESSION?.
               s.nPos+=22;
               tdeventisignal.m_OCCURRENCE_EXPRESSION=TD_EVENT_OCCURRENCE_EXPRESSION.FromScanner(s, out bool bEndTag);
               if (bEndTag)
               {
                  ScanEndTag(s, "OCCURRENCE-EXPRESSION");
               }
            }

            s.__ncntTags--;
            s.SkipWhitespace();
            s.__npsTagStack[++s.__ncntTags]="ECU-INSTANCE-REF";
            s.Reserve(nLength: 18);
            if (IsAt(s, 0, "<ECU-INSTANCE-REF") && s.IsNameEnd(nLength: 17))
            {
               // Element list. Document grammar: ECU-INSTANCE-REF?.
               s.nPos+=17;
               tdeventisignal.m_ECU_INSTANCE_REF=TD_EVENT_I_SIGNALECU_INSTANCE_REF.FromScanner(s, out bool bEndTag);
               if (bEndTag)
               {
                  ScanEndTag(s, "ECU-INSTANCE-REF");
               }
            }

            s.__ncntTags--;
            s.SkipWhitespace();
            s.__npsTagStack[++s.__ncntTags]="I-SIGNAL-REF";
            s.Reserve(nLength: 14);
            if (IsAt(s, 0, "<I-SIGNAL-REF") && s.IsNameEnd(nLength: 13))
            {
               // Element list. Document grammar: I-SIGNAL-REF?.
               s.nPos+=13;
               tdeventisignal.m_I_SIGNAL_REF=TD_EVENT_I_SIGNALI_SIGNAL_REF.FromScanner(s, out bool bEndTag);
               if (bEndTag)
               {
                  ScanEndTag(s, "I-SIGNAL-REF");
               }
            }

            s.__ncntTags--;
            s.SkipWhitespace();
            s.__npsTagStack[++s.__ncntTags]="PHYSICAL-CHANNEL-REF";
            s.Reserve(nLength: 22);
            if (IsAt(s, 0, "<PHYSICAL-CHANNEL-REF") && s.IsNameEnd(nLength: 21))
            {
               // Element list. Document grammar: PHYSICAL-CHANNEL-REF?.
               s.nPos+=21;
               tdeventisignal.m_PHYSICAL_CHANNEL_REF=TD_EVENT_I_SIGNALPHYSICAL_CHANNEL_REF.FromScanner(s, out bool bEndTag);
               if (bEndTag)
               {
                  ScanEndTag(s, "PHYSICAL-CHANNEL-REF");
               }
            }

            s.__ncntTags--;
            s.SkipWhitespace();
            s.__npsTagStack[++s.__ncntTags]="TD-EVENT-TYPE";
            s.Reserve(nLength: 15);
            if (IsAt(s, 0, "<TD-EVENT-TYPE") && s.IsNameEnd(nLength: 14))
            {
               // Element list. Document grammar: TD-EVENT-TYPE?.
               s.nPos+=14;
               tdeventisignal.m_TD_EVENT_TYPE=TD_EVENT_I_SIGNAL_TYPE_ENUM.FromScanner(s, out bool bEndTag);
               if (bEndTag)
               {
                  ScanEndTag(s, "TD-EVENT-TYPE");
               }
            }

            // The last pop balances the TD-EVENT-TYPE push. Whitespace is skipped so the caller's
            // ScanEndTag starts at the closing tag.
            s.__ncntTags--;
            s.SkipWhitespace();
         }
         else
         {
            s.SkipWhitespace();
         }
         
         return tdeventisignal;
      }

      /// <summary>
      /// Checks whether the text at the current scanner position plus an offset equals the given text.
      /// </summary>
      private static unsafe bool IsAt(Scanner s, uint nOffset, string sText)
      {
         // The buffer is read as UTF-16 chars, so nPos and nOffset count characters, not bytes.
         // The comparison is ordinal and case-sensitive. For example, IsAt(s, 2, "DESC") compares
         // the four characters starting two past nPos.
         char* pText=(char*)(void*)s.pBuffer+s.nPos+nOffset;
         for (int i=0; i<sText.Length; i++)
         {
            if (pText[i]!=sText[i])
            {
               return false;
            }
         }

         return true;
      }

      /// <summary>
      /// Reads the end tag of a child element.
      /// </summary>
      private static void ScanEndTag(Scanner s, string sTag)
      {
         // For "DESC" this reserves 7 characters, exactly enough for "</DESC>".
         s.Reserve(nLength: sTag.Length+3);
         // Only the prefix is compared. A tag name that continues past sTag is caught below,
         // because the next character is not '>'.
         if (!(IsAt(s, 0, "</") && IsAt(s, 2, sTag)))
         {
            s.UnexpectedEndTag(sTag);
         }

         // This moves past "</" and the name. For "DESC" that is 6 characters, leaving the
         // position on the expected '>'.
         s.nPos+=(uint)(sTag.Length+2);
         if (IsAt(s, 0, ">"))
         {
            s.nPos++;
         }
         else
         {
            // When '>' does not follow the name directly, the rest of the closing tag is handed to
            // ScanEndTagClose.
            s.ScanEndTagClose();
         }
      }
   }
}
