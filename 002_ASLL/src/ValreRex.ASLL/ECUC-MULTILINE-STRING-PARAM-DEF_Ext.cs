/*
 * Holds one ECUC-MULTILINE-STRING-PARAM-DEF element as a set of nullable child objects and
 * converts it to and from XML text. ToXml and ToXmlOverride write the start tag with the optional
 * S, T and UUID attributes, then each non-null child in a fixed order, then the end tag. FromXml
 * wraps a string in an XmlStreamScanner and passes it to FromXmlOverride. That method reads the
 * attributes, then tests once for each child element in the same order, calling the child type's
 * FromXmlOverride and consuming the child's end tag. Writer and reader share this element order,
 * and the reader moves the scanner's position, depth and tag slots in step with the literal tag
 * lengths, so every count must match its literal.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_MULTILINE_STRING_PARAM_DEF_Ext;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
   public partial class ECUC_MULTILINE_STRING_PARAM_DEF:ARIdentifiable
   {
      /// <summary>
      /// Each field holds one optional child element. ToXmlOverride writes a field only when it is
      /// non-null, and FromXmlOverride leaves a field null when its element is absent, so null is
      /// how an object says "not present".
      /// </summary>
      protected ECUC_MULTILINE_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
      protected ECUC_MULTILINE_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF;
      protected ECUC_MULTILINE_STRING_PARAM_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS;
      protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND;
      protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY;
      protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY;
      protected BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE;
      protected ECUC_SCOPE_ENUM m_SCOPE;
      protected ECUC_CONFIGURATION_CLASS_AFFECTION m_CONFIGURATION_CLASS_AFFECTION;
      protected ECUC_MULTILINE_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES m_IMPLEMENTATION_CONFIG_CLASSES;
      protected ECUC_MULTILINE_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES m_MULTIPLICITY_CONFIG_CLASSES;
      protected STRING m_ORIGIN;
      protected BOOLEAN m_POST_BUILD_VARIANT_MULTIPLICITY;
      protected BOOLEAN m_POST_BUILD_VARIANT_VALUE;
      protected BOOLEAN m_REQUIRES_INDEX;
      protected ECUC_MULTILINE_STRING_PARAM_DEFVALUE_CONFIG_CLASSES m_VALUE_CONFIG_CLASSES;
      protected ECUC_DERIVATION_SPECIFICATION m_DERIVATION;
      protected BOOLEAN m_SYMBOLIC_NAME_VALUE;
      protected BOOLEAN m_WITH_AUTO;
      protected ECUC_MULTILINE_STRING_PARAM_DEFECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS m_ECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS;
      /// <summary>
      /// These properties are plain accessors over the m_ fields with no checks. Assigning null to
      /// any of them drops that element from the next ToXml output.
      /// </summary>
      public ECUC_MULTILINE_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      {
         get
         {
            return m_SHORT_NAME_FRAGMENTS;
         }
         set
         {
            m_SHORT_NAME_FRAGMENTS=value;
         }
      }
      public ECUC_MULTILINE_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF
      {
         get
         {
            return m_RELATED_TRACE_ITEM_REF;
         }
         set
         {
            m_RELATED_TRACE_ITEM_REF=value;
         }
      }
      public ECUC_MULTILINE_STRING_PARAM_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS
      {
         get
         {
            return m_ECUC_VALIDATION_CONDS;
         }
         set
         {
            m_ECUC_VALIDATION_CONDS=value;
         }
      }
      public ECUC_CONDITION_SPECIFICATION ECUC_COND
      {
         get
         {
            return m_ECUC_COND;
         }
         set
         {
            m_ECUC_COND=value;
         }
      }
      public POSITIVE_INTEGER_VALUE_VARIATION_POINT LOWER_MULTIPLICITY
      {
         get
         {
            return m_LOWER_MULTIPLICITY;
         }
         set
         {
            m_LOWER_MULTIPLICITY=value;
         }
      }
      public POSITIVE_INTEGER_VALUE_VARIATION_POINT UPPER_MULTIPLICITY
      {
         get
         {
            return m_UPPER_MULTIPLICITY;
         }
         set
         {
            m_UPPER_MULTIPLICITY=value;
         }
      }
      public BOOLEAN_VALUE_VARIATION_POINT UPPER_MULTIPLICITY_INFINITE
      {
         get
         {
            return m_UPPER_MULTIPLICITY_INFINITE;
         }
         set
         {
            m_UPPER_MULTIPLICITY_INFINITE=value;
         }
      }
      public ECUC_SCOPE_ENUM SCOPE
      {
         get
         {
            return m_SCOPE;
         }
         set
         {
            m_SCOPE=value;
         }
      }
      public ECUC_CONFIGURATION_CLASS_AFFECTION CONFIGURATION_CLASS_AFFECTION
      {
         get
         {
            return m_CONFIGURATION_CLASS_AFFECTION;
         }
         set
         {
            m_CONFIGURATION_CLASS_AFFECTION=value;
         }
      }
      public ECUC_MULTILINE_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES IMPLEMENTATION_CONFIG_CLASSES
      {
         get
         {
            return m_IMPLEMENTATION_CONFIG_CLASSES;
         }
         set
         {
            m_IMPLEMENTATION_CONFIG_CLASSES=value;
         }
      }
      public ECUC_MULTILINE_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES MULTIPLICITY_CONFIG_CLASSES
      {
         get
         {
            return m_MULTIPLICITY_CONFIG_CLASSES;
         }
         set
         {
            m_MULTIPLICITY_CONFIG_CLASSES=value;
         }
      }
      public STRING ORIGIN
      {
         get
         {
            return m_ORIGIN;
         }
         set
         {
            m_ORIGIN=value;
         }
      }
      public BOOLEAN POST_BUILD_VARIANT_MULTIPLICITY
      {
         get
         {
            return m_POST_BUILD_VARIANT_MULTIPLICITY;
         }
         set
         {
            m_POST_BUILD_VARIANT_MULTIPLICITY=value;
         }
      }
      public BOOLEAN POST_BUILD_VARIANT_VALUE
      {
         get
         {
            return m_POST_BUILD_VARIANT_VALUE;
         }
         set
         {
            m_POST_BUILD_VARIANT_VALUE=value;
         }
      }
      public BOOLEAN REQUIRES_INDEX
      {
         get
         {
            return m_REQUIRES_INDEX;
         }
         set
         {
            m_REQUIRES_INDEX=value;
         }
      }
      public ECUC_MULTILINE_STRING_PARAM_DEFVALUE_CONFIG_CLASSES VALUE_CONFIG_CLASSES
      {
         get
         {
            return m_VALUE_CONFIG_CLASSES;
         }
         set
         {
            m_VALUE_CONFIG_CLASSES=value;
         }
      }
      public ECUC_DERIVATION_SPECIFICATION DERIVATION
      {
         get
         {
            return m_DERIVATION;
         }
         set
         {
            m_DERIVATION=value;
         }
      }
      public BOOLEAN SYMBOLIC_NAME_VALUE
      {
         get
         {
            return m_SYMBOLIC_NAME_VALUE;
         }
         set
         {
            m_SYMBOLIC_NAME_VALUE=value;
         }
      }
      public BOOLEAN WITH_AUTO
      {
         get
         {
            return m_WITH_AUTO;
         }
         set
         {
            m_WITH_AUTO=value;
         }
      }
      public ECUC_MULTILINE_STRING_PARAM_DEFECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS ECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS
      {
         get
         {
            return m_ECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS;
         }
         set
         {
            m_ECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS=value;
         }
      }
      /// <summary>
      /// Writes the whole element, then a CR LF pair after its end tag. The caller's sTag becomes
      /// the element name, and sType decides in ToXmlOverride whether an xsi:type attribute is
      /// added.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
      {
         ToXmlOverride(sbXml,sTag,sType);
         // The line break comes after AddEndTag has closed the element, so it separates this
         // element from whatever the caller writes next.
         sbXml.AddText('\r','\n');
      }
      /// <summary>
      /// Does the same writing as ToXml but leaves out the trailing CR LF, so the caller decides
      /// what follows the end tag.
      /// </summary>
      internal void ToXmlOverride(XmlStreamWriter sbXml,string sTag,string sType)
      {
         // In the size hint, each present attribute counts as eight times its length and an absent
         // one counts as zero.
         int iAttribute_S=(m_S!=null) ? m_S.Length*8:0;
         int iAttribute_T=(m_T!=null) ? m_T.Length*8:0;
         int iAttribute_UUID=(m_UUID!=null) ? m_UUID.Length*8:0;
         // The 5 before S and before T and the 8 before UUID equal the lengths of ' S="', ' T="'
         // and ' UUID="' plus the closing quote. The 31 is the length of
         // ECUC-MULTILINE-STRING-PARAM-DEF, and the 12 is ' xsi:type="' plus its quote. Example:
         // sTag "X", no S or T, UUID "abc" gives 5+1+5+0+5+0+8+24+31+12 = 91. The hint always
         // includes the xsi:type part, whether or not it is written, and counts no child elements.
         int iXmlLength=5+
            sTag.Length+
            5+iAttribute_S+
            5+iAttribute_T+
            8+iAttribute_UUID+
            31+
            12;
         sbXml.BeginElementText((uint)iXmlLength);
         sbXml.AddText('<');
         sbXml.AddText(sTag);
         // xsi:type is written only when the caller expected a different type name. When sType
         // equals ECUC-MULTILINE-STRING-PARAM-DEF, the attribute is left out. On reading,
         // FromXmlOverride skips it as an unknown attribute.
         if (sType!="ECUC-MULTILINE-STRING-PARAM-DEF")
         {
            sbXml.AddText(" xsi:type=\"");
            sbXml.AddText("ECUC-MULTILINE-STRING-PARAM-DEF");
            sbXml.AddText("\"");
         }
         // Attribute values go through AddEscapedText, while names and quotes use AddText. The
         // order S, T, UUID is fixed, and each is written only when non-null.
         if (m_S!=null)
         {
            sbXml.AddText(" S=\"");
            sbXml.AddEscapedText(m_S);
            sbXml.AddText("\"");
         }
         if (m_T!=null)
         {
            sbXml.AddText(" T=\"");
            sbXml.AddEscapedText(m_T);
            sbXml.AddText("\"");
         }
         if (m_UUID!=null)
         {
            sbXml.AddText(" UUID=\"");
            sbXml.AddEscapedText(m_UUID);
            sbXml.AddText("\"");
         }
         // Closes the start tag and starts a new line. The element is never written self-closed:
         // even with every child null, a start and end tag pair is produced.
         sbXml.AddText('>','\r','\n');
         // Keep m_SHORT_NAME non-null before writing. FromXmlOverride throws Missing_Argument when
         // a non-empty element lacks SHORT-NAME, even though this method simply skips a null short
         // name.
         if (m_SHORT_NAME!=null)
         {
            m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
         }
         // Wrapper-typed children such as SHORT-NAME-FRAGMENTS receive only their tag name. The
         // other children also receive their schema type name as the sType argument.
         if (m_SHORT_NAME_FRAGMENTS!=null)
         {
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
         }
         // The sequence of blocks from SHORT-NAME to the variants must match the test sequence in
         // FromXmlOverride. The reader looks for each child once, in this order. If one element is
         // written later than the reader expects, its test has already passed by the time it
         // appears, and its field stays null after reading.
         if (m_LONG_NAME!=null)
         {
            m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
         }
         if (m_DESC!=null)
         {
            m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
         }
         if (m_CATEGORY!=null)
         {
            m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
         }
         if (m_ADMIN_DATA!=null)
         {
            m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
         }
         if (m_INTRODUCTION!=null)
         {
            m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
         }
         if (m_ANNOTATIONS!=null)
         {
            m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
         }
         // The trace reference is written with the type name
         // ECUC-MULTILINE-STRING-PARAM-DEFRELATED-TRACE-ITEM-REF, so its own ToXml receives this
         // class-specific type name rather than a shared one.
         if (m_RELATED_TRACE_ITEM_REF!=null)
         {
            m_RELATED_TRACE_ITEM_REF.ToXml(sbXml,"RELATED-TRACE-ITEM-REF","ECUC-MULTILINE-STRING-PARAM-DEFRELATED-TRACE-ITEM-REF");
         }
         if (m_ECUC_VALIDATION_CONDS!=null)
         {
            m_ECUC_VALIDATION_CONDS.ToXml(sbXml,"ECUC-VALIDATION-CONDS");
         }
         if (m_ECUC_COND!=null)
         {
            m_ECUC_COND.ToXml(sbXml,"ECUC-COND","ECUC-CONDITION-SPECIFICATION");
         }
         if (m_LOWER_MULTIPLICITY!=null)
         {
            m_LOWER_MULTIPLICITY.ToXml(sbXml,"LOWER-MULTIPLICITY","POSITIVE-INTEGER-VALUE-VARIATION-POINT");
         }
         if (m_UPPER_MULTIPLICITY!=null)
         {
            m_UPPER_MULTIPLICITY.ToXml(sbXml,"UPPER-MULTIPLICITY","POSITIVE-INTEGER-VALUE-VARIATION-POINT");
         }
         if (m_UPPER_MULTIPLICITY_INFINITE!=null)
         {
            m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml,"UPPER-MULTIPLICITY-INFINITE","BOOLEAN-VALUE-VARIATION-POINT");
         }
         // SCOPE is held as an object of ECUC_SCOPE_ENUM, so a null check decides its presence
         // like any other child, and no default scope is written.
         if (m_SCOPE!=null)
         {
            m_SCOPE.ToXml(sbXml,"SCOPE","ECUC-SCOPE-ENUM");
         }
         if (m_CONFIGURATION_CLASS_AFFECTION!=null)
         {
            m_CONFIGURATION_CLASS_AFFECTION.ToXml(sbXml,"CONFIGURATION-CLASS-AFFECTION","ECUC-CONFIGURATION-CLASS-AFFECTION");
         }
         if (m_IMPLEMENTATION_CONFIG_CLASSES!=null)
         {
            m_IMPLEMENTATION_CONFIG_CLASSES.ToXml(sbXml,"IMPLEMENTATION-CONFIG-CLASSES");
         }
         if (m_MULTIPLICITY_CONFIG_CLASSES!=null)
         {
            m_MULTIPLICITY_CONFIG_CLASSES.ToXml(sbXml,"MULTIPLICITY-CONFIG-CLASSES");
         }
         if (m_ORIGIN!=null)
         {
            m_ORIGIN.ToXml(sbXml,"ORIGIN","STRING");
         }
         // A BOOLEAN child whose field is null is omitted entirely, not written as false. When
         // reading, such a field stays null, so null and false remain different states after a
         // round trip.
         if (m_POST_BUILD_VARIANT_MULTIPLICITY!=null)
         {
            m_POST_BUILD_VARIANT_MULTIPLICITY.ToXml(sbXml,"POST-BUILD-VARIANT-MULTIPLICITY","BOOLEAN");
         }
         if (m_POST_BUILD_VARIANT_VALUE!=null)
         {
            m_POST_BUILD_VARIANT_VALUE.ToXml(sbXml,"POST-BUILD-VARIANT-VALUE","BOOLEAN");
         }
         if (m_REQUIRES_INDEX!=null)
         {
            m_REQUIRES_INDEX.ToXml(sbXml,"REQUIRES-INDEX","BOOLEAN");
         }
         if (m_VALUE_CONFIG_CLASSES!=null)
         {
            m_VALUE_CONFIG_CLASSES.ToXml(sbXml,"VALUE-CONFIG-CLASSES");
         }
         if (m_DERIVATION!=null)
         {
            m_DERIVATION.ToXml(sbXml,"DERIVATION","ECUC-DERIVATION-SPECIFICATION");
         }
         if (m_SYMBOLIC_NAME_VALUE!=null)
         {
            m_SYMBOLIC_NAME_VALUE.ToXml(sbXml,"SYMBOLIC-NAME-VALUE","BOOLEAN");
         }
         if (m_WITH_AUTO!=null)
         {
            m_WITH_AUTO.ToXml(sbXml,"WITH-AUTO","BOOLEAN");
         }
         // The variants wrapper is the last child. Any element added after it must also be tested
         // after the variants block at the end of FromXmlOverride.
         if (m_ECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS!=null)
         {
            m_ECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS.ToXml(sbXml,"ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS");
         }
         // AddEndTag gets the same sTag as the start tag, so the closing name follows the caller's
         // tag and not the type name.
         sbXml.AddEndTag(sTag);
      }
      /// <summary>
      /// Parses a string whose root is this element and returns the filled object. Scanner
      /// exceptions, such as Missing_Argument for an absent SHORT-NAME or Duplicate_Argument for a
      /// repeated attribute, reach the caller unchanged.
      /// </summary>
      public static ECUC_MULTILINE_STRING_PARAM_DEF FromXml(string sXml)
      {
         // The scanner is built for the root name ECUC-MULTILINE-STRING-PARAM-DEF and is disposed
         // by the using block, whether parsing returns or throws.
         using(XmlStreamScanner xssXml=new XmlStreamScanner(sXml,"ECUC-MULTILINE-STRING-PARAM-DEF",false))
         {
            bool bScanEndTag;
            // The out flag is dropped. FromXmlOverride leaves its own closing tag to its caller,
            // and nothing here reads the root's closing tag.
            return FromXmlOverride(xssXml,out bScanEndTag);
         }
      }
      /// <summary>
      /// Compares sText with the scanner buffer at the current position plus iOffset, one char at a
      /// time, and returns false at the first mismatch. It does no bounds check of its own. Each
      /// call below follows a BeginTest whose count covers the literal being compared.
      /// </summary>
      private static unsafe bool IsTextAt(XmlStreamScanner s,uint iOffset,string sText)
      {
         // m_pText is cast to char* before the offsets are added, so m_iStackagePointer and
         // iOffset count UTF-16 chars, not bytes.
         char* pText=(char*)s.m_pText+s.m_iStackagePointer+iOffset;
         for(int i=0;i<sText.Length;i++)
         {
            if(pText[i]!=sText[i])
            {
               return false;
            }
         }
         return true;
      }
      /// <summary>
      /// Like each child call below, this is entered just past the start tag's name. It reads the
      /// attributes and then the known children, and leaves this element's own end tag for the
      /// caller. bScanEndTag tells the caller whether that end tag must now be consumed, the same
      /// contract this method applies to each child through bNoSimpleContent.
      /// </summary>
      internal unsafe static ECUC_MULTILINE_STRING_PARAM_DEF FromXmlOverride(XmlStreamScanner s,out bool bScanEndTag)
      {
         ECUC_MULTILINE_STRING_PARAM_DEF result=new ECUC_MULTILINE_STRING_PARAM_DEF();
         // These flags catch a repeated S, T or UUID attribute. A second occurrence throws
         // Duplicate_Argument instead of overwriting the first value.
         bool bParent_m_S=false;
         bool bParent_m_T=false;
         bool bParent_m_UUID=false;
         // Each pass through the attribute loop does exactly one of three things: it stores one
         // known attribute, skips one unknown attribute with SkipArgument, or stops at '>' or
         // '/>'.
         while(true)
         {
            s.EndOfText();
            // A count of 5 covers the longest literal tested in this loop, "UUID=".
            s.BeginTest(5);
            // m_sTest names the attribute being tested while its comparison runs. It is set to
            // null after the loop.
            s.m_sTest="S";
            // The match includes the '=' sign, so an attribute such as SX="..." does not match
            // here. It falls through to SkipArgument as unknown.
            if(IsTextAt(s,0,"S="))
            {
               // Moves past the 2 chars of "S=" so that GetValue starts right after the '=' sign.
               s.m_iStackagePointer+=2;
               if(bParent_m_S)
               {
                  throw new XmlScanException(Error.Duplicate_Argument,"S",s.m_sXml);
               }
               result.m_S=s.GetValue();
               bParent_m_S=true;
               continue;
            }
            s.m_sTest="T";
            if(IsTextAt(s,0,"T="))
            {
               s.m_iStackagePointer+=2;
               if(bParent_m_T)
               {
                  throw new XmlScanException(Error.Duplicate_Argument,"T",s.m_sXml);
               }
               result.m_T=s.GetValue();
               bParent_m_T=true;
               continue;
            }
            s.m_sTest="UUID";
            // "UUID=" is 5 chars long, so the pointer moves by 5 here instead of 2.
            if(IsTextAt(s,0,"UUID="))
            {
               s.m_iStackagePointer+=5;
               if(bParent_m_UUID)
               {
                  throw new XmlScanException(Error.Duplicate_Argument,"UUID",s.m_sXml);
               }
               result.m_UUID=s.GetValue();
               bParent_m_UUID=true;
               continue;
            }
            // The start tag ends at this point. The pointer is not moved yet, so the code after
            // the loop can still tell '>' from '/>'.
            if(IsTextAt(s,0,">")||IsTextAt(s,0,"/>"))
            {
               break;
            }
            // Any other attribute, including an xsi:type written by ToXmlOverride, is skipped
            // without being stored. The loop then tests again at the new position.
            s.SkipArgument();
         }
         s.m_sTest=null;
         // Starts as true for the plain '>' case, where content and an end tag follow.
         bScanEndTag=true;
         if(IsTextAt(s,0,">"))
         {
            s.m_iStackagePointer+=1;
         }
         else
         {
            // The only other way out of the loop is '/>'. That case goes to ScanStartTagEnd, whose
            // result decides whether children are read and what the caller is told.
            bScanEndTag=s.ScanStartTagEnd();
         }
         // Children are read only when bScanEndTag is true. Otherwise every child field stays
         // null, and the required SHORT-NAME check below never runs.
         if(bScanEndTag)
         {
            // Every child block has the same shape. It calls EndOfText, pushes one level on
            // m_iStackDepth and stores the expected tag in m_arTag. It then tests for '<TAG',
            // parses the child, consumes the child's end tag if the child reports one, and pops
            // the level.
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="SHORT-NAME";
            // Each count is the literal's length plus one. '<SHORT-NAME' is 11 chars, so the block
            // uses BeginTest(12), IsTagNameEnd(11) and an advance of 11.
            s.BeginTest(12);
            // Without the IsTagNameEnd(11) test, '<SHORT-NAME' would also match the first 11 chars
            // of '<SHORT-NAME-FRAGMENTS'. Whole-name matching depends on that second test.
            if(IsTextAt(s,0,"<SHORT-NAME")&&s.IsTagNameEnd(11))
            {
               // Moves past '<SHORT-NAME' so that IDENTIFIER.FromXmlOverride starts at the child's
               // attributes, just as this method does for its own element.
               s.m_iStackagePointer+=11;
               bool bNoSimpleContent;
               result.m_SHORT_NAME=IDENTIFIER.FromXmlOverride(s,out bNoSimpleContent);
               // When the child returns true, its end tag is still unread and must be consumed
               // here before the next sibling is tested.
               if(bNoSimpleContent)
               {
                  // '</SHORT-NAME' is 12 chars. BeginTest(13) also covers the '>' that is tested
                  // right after the name.
                  s.BeginTest(13);
                  if(!IsTextAt(s,0,"</SHORT-NAME"))
                  {
                     // Any text other than the child's own closing name at this point is reported
                     // through ThrowEndTagExpected with the tag SHORT-NAME.
                     s.ThrowEndTagExpected("SHORT-NAME");
                  }
                  s.m_iStackagePointer+=12;
                  // A '>' directly after the name is consumed in place. Anything else at that
                  // position is left for ScanEndTag to finish.
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            else
            {
               // SHORT-NAME is the only required child. Any other text here throws
               // Missing_Argument, while every later child may be absent and keeps its field null.
               throw new XmlScanException(Error.Missing_Argument,"SHORT-NAME",s.m_sXml);
            }
            // Pops the level pushed for SHORT-NAME before the next child pushes its own. Between
            // children, m_iStackDepth is back at this element's depth.
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="SHORT-NAME-FRAGMENTS";
            s.BeginTest(22);
            // An optional child: when the text is not '<SHORT-NAME-FRAGMENTS', nothing is consumed
            // and the next test runs at the same position.
            if(IsTextAt(s,0,"<SHORT-NAME-FRAGMENTS")&&s.IsTagNameEnd(21))
            {
               s.m_iStackagePointer+=21;
               bool bNoSimpleContent;
               result.m_SHORT_NAME_FRAGMENTS=ECUC_MULTILINE_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(23);
                  if(!IsTextAt(s,0,"</SHORT-NAME-FRAGMENTS"))
                  {
                     s.ThrowEndTagExpected("SHORT-NAME-FRAGMENTS");
                  }
                  s.m_iStackagePointer+=22;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="LONG-NAME";
            s.BeginTest(11);
            if(IsTextAt(s,0,"<LONG-NAME")&&s.IsTagNameEnd(10))
            {
               s.m_iStackagePointer+=10;
               bool bNoSimpleContent;
               result.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(12);
                  if(!IsTextAt(s,0,"</LONG-NAME"))
                  {
                     s.ThrowEndTagExpected("LONG-NAME");
                  }
                  s.m_iStackagePointer+=11;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="DESC";
            s.BeginTest(6);
            // '<DESC' is 5 chars, so BeginTest(6) and IsTagNameEnd(5) are used. The name-end test
            // keeps a longer name that begins with DESC from being read as this child.
            if(IsTextAt(s,0,"<DESC")&&s.IsTagNameEnd(5))
            {
               s.m_iStackagePointer+=5;
               bool bNoSimpleContent;
               result.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(7);
                  if(!IsTextAt(s,0,"</DESC"))
                  {
                     s.ThrowEndTagExpected("DESC");
                  }
                  s.m_iStackagePointer+=6;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="CATEGORY";
            s.BeginTest(10);
            if(IsTextAt(s,0,"<CATEGORY")&&s.IsTagNameEnd(9))
            {
               s.m_iStackagePointer+=9;
               bool bNoSimpleContent;
               result.m_CATEGORY=CATEGORY_STRING.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(11);
                  if(!IsTextAt(s,0,"</CATEGORY"))
                  {
                     s.ThrowEndTagExpected("CATEGORY");
                  }
                  s.m_iStackagePointer+=10;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="ADMIN-DATA";
            s.BeginTest(12);
            if(IsTextAt(s,0,"<ADMIN-DATA")&&s.IsTagNameEnd(11))
            {
               s.m_iStackagePointer+=11;
               bool bNoSimpleContent;
               result.m_ADMIN_DATA=ADMIN_DATA.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(13);
                  if(!IsTextAt(s,0,"</ADMIN-DATA"))
                  {
                     s.ThrowEndTagExpected("ADMIN-DATA");
                  }
                  s.m_iStackagePointer+=12;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="INTRODUCTION";
            s.BeginTest(14);
            if(IsTextAt(s,0,"<INTRODUCTION")&&s.IsTagNameEnd(13))
            {
               s.m_iStackagePointer+=13;
               bool bNoSimpleContent;
               result.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(15);
                  if(!IsTextAt(s,0,"</INTRODUCTION"))
                  {
                     s.ThrowEndTagExpected("INTRODUCTION");
                  }
                  s.m_iStackagePointer+=14;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="ANNOTATIONS";
            s.BeginTest(13);
            if(IsTextAt(s,0,"<ANNOTATIONS")&&s.IsTagNameEnd(12))
            {
               s.m_iStackagePointer+=12;
               bool bNoSimpleContent;
               result.m_ANNOTATIONS=ANNOTATIONS.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(14);
                  if(!IsTextAt(s,0,"</ANNOTATIONS"))
                  {
                     s.ThrowEndTagExpected("ANNOTATIONS");
                  }
                  s.m_iStackagePointer+=13;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="RELATED-TRACE-ITEM-REF";
            s.BeginTest(24);
            // The child type here is the class-specific
            // ECUC_MULTILINE_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF, the same type ToXmlOverride
            // writes under this tag.
            if(IsTextAt(s,0,"<RELATED-TRACE-ITEM-REF")&&s.IsTagNameEnd(23))
            {
               s.m_iStackagePointer+=23;
               bool bNoSimpleContent;
               result.m_RELATED_TRACE_ITEM_REF=ECUC_MULTILINE_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(25);
                  if(!IsTextAt(s,0,"</RELATED-TRACE-ITEM-REF"))
                  {
                     s.ThrowEndTagExpected("RELATED-TRACE-ITEM-REF");
                  }
                  s.m_iStackagePointer+=24;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="ECUC-VALIDATION-CONDS";
            s.BeginTest(23);
            if(IsTextAt(s,0,"<ECUC-VALIDATION-CONDS")&&s.IsTagNameEnd(22))
            {
               s.m_iStackagePointer+=22;
               bool bNoSimpleContent;
               result.m_ECUC_VALIDATION_CONDS=ECUC_MULTILINE_STRING_PARAM_DEFECUC_VALIDATION_CONDS.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(24);
                  if(!IsTextAt(s,0,"</ECUC-VALIDATION-CONDS"))
                  {
                     s.ThrowEndTagExpected("ECUC-VALIDATION-CONDS");
                  }
                  s.m_iStackagePointer+=23;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="ECUC-COND";
            s.BeginTest(11);
            if(IsTextAt(s,0,"<ECUC-COND")&&s.IsTagNameEnd(10))
            {
               s.m_iStackagePointer+=10;
               bool bNoSimpleContent;
               result.m_ECUC_COND=ECUC_CONDITION_SPECIFICATION.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(12);
                  if(!IsTextAt(s,0,"</ECUC-COND"))
                  {
                     s.ThrowEndTagExpected("ECUC-COND");
                  }
                  s.m_iStackagePointer+=11;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="LOWER-MULTIPLICITY";
            s.BeginTest(20);
            // LOWER-MULTIPLICITY and UPPER-MULTIPLICITY share the
            // POSITIVE_INTEGER_VALUE_VARIATION_POINT type. The two are told apart only by their
            // tag names and their fixed order.
            if(IsTextAt(s,0,"<LOWER-MULTIPLICITY")&&s.IsTagNameEnd(19))
            {
               s.m_iStackagePointer+=19;
               bool bNoSimpleContent;
               result.m_LOWER_MULTIPLICITY=POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(21);
                  if(!IsTextAt(s,0,"</LOWER-MULTIPLICITY"))
                  {
                     s.ThrowEndTagExpected("LOWER-MULTIPLICITY");
                  }
                  s.m_iStackagePointer+=20;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="UPPER-MULTIPLICITY";
            s.BeginTest(20);
            // '<UPPER-MULTIPLICITY' is 19 chars, the same as the start of
            // '<UPPER-MULTIPLICITY-INFINITE'. IsTagNameEnd(19) keeps this test from taking the
            // INFINITE element, which is checked next.
            if(IsTextAt(s,0,"<UPPER-MULTIPLICITY")&&s.IsTagNameEnd(19))
            {
               s.m_iStackagePointer+=19;
               bool bNoSimpleContent;
               result.m_UPPER_MULTIPLICITY=POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(21);
                  if(!IsTextAt(s,0,"</UPPER-MULTIPLICITY"))
                  {
                     s.ThrowEndTagExpected("UPPER-MULTIPLICITY");
                  }
                  s.m_iStackagePointer+=20;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="UPPER-MULTIPLICITY-INFINITE";
            s.BeginTest(29);
            // '<UPPER-MULTIPLICITY-INFINITE' is 28 chars, so the block uses BeginTest(29), an
            // advance of 28 and BeginTest(30) for the 29-char end tag.
            if(IsTextAt(s,0,"<UPPER-MULTIPLICITY-INFINITE")&&s.IsTagNameEnd(28))
            {
               s.m_iStackagePointer+=28;
               bool bNoSimpleContent;
               result.m_UPPER_MULTIPLICITY_INFINITE=BOOLEAN_VALUE_VARIATION_POINT.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(30);
                  if(!IsTextAt(s,0,"</UPPER-MULTIPLICITY-INFINITE"))
                  {
                     s.ThrowEndTagExpected("UPPER-MULTIPLICITY-INFINITE");
                  }
                  s.m_iStackagePointer+=29;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="SCOPE";
            s.BeginTest(7);
            // '<SCOPE' is 6 chars. The parsed ECUC_SCOPE_ENUM object is stored as is, and no scope
            // value is checked here.
            if(IsTextAt(s,0,"<SCOPE")&&s.IsTagNameEnd(6))
            {
               s.m_iStackagePointer+=6;
               bool bNoSimpleContent;
               result.m_SCOPE=ECUC_SCOPE_ENUM.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(8);
                  if(!IsTextAt(s,0,"</SCOPE"))
                  {
                     s.ThrowEndTagExpected("SCOPE");
                  }
                  s.m_iStackagePointer+=7;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="CONFIGURATION-CLASS-AFFECTION";
            s.BeginTest(31);
            if(IsTextAt(s,0,"<CONFIGURATION-CLASS-AFFECTION")&&s.IsTagNameEnd(30))
            {
               s.m_iStackagePointer+=30;
               bool bNoSimpleContent;
               result.m_CONFIGURATION_CLASS_AFFECTION=ECUC_CONFIGURATION_CLASS_AFFECTION.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(32);
                  if(!IsTextAt(s,0,"</CONFIGURATION-CLASS-AFFECTION"))
                  {
                     s.ThrowEndTagExpected("CONFIGURATION-CLASS-AFFECTION");
                  }
                  s.m_iStackagePointer+=31;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="IMPLEMENTATION-CONFIG-CLASSES";
            s.BeginTest(31);
            if(IsTextAt(s,0,"<IMPLEMENTATION-CONFIG-CLASSES")&&s.IsTagNameEnd(30))
            {
               s.m_iStackagePointer+=30;
               bool bNoSimpleContent;
               result.m_IMPLEMENTATION_CONFIG_CLASSES=ECUC_MULTILINE_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(32);
                  if(!IsTextAt(s,0,"</IMPLEMENTATION-CONFIG-CLASSES"))
                  {
                     s.ThrowEndTagExpected("IMPLEMENTATION-CONFIG-CLASSES");
                  }
                  s.m_iStackagePointer+=31;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="MULTIPLICITY-CONFIG-CLASSES";
            s.BeginTest(29);
            if(IsTextAt(s,0,"<MULTIPLICITY-CONFIG-CLASSES")&&s.IsTagNameEnd(28))
            {
               s.m_iStackagePointer+=28;
               bool bNoSimpleContent;
               result.m_MULTIPLICITY_CONFIG_CLASSES=ECUC_MULTILINE_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(30);
                  if(!IsTextAt(s,0,"</MULTIPLICITY-CONFIG-CLASSES"))
                  {
                     s.ThrowEndTagExpected("MULTIPLICITY-CONFIG-CLASSES");
                  }
                  s.m_iStackagePointer+=29;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="ORIGIN";
            s.BeginTest(8);
            if(IsTextAt(s,0,"<ORIGIN")&&s.IsTagNameEnd(7))
            {
               s.m_iStackagePointer+=7;
               bool bNoSimpleContent;
               // ORIGIN is read with STRING.FromXmlOverride, the same type ToXmlOverride writes it
               // with. Every child type used in this method follows the same
               // FromXmlOverride(scanner, out bool) call pattern.
               result.m_ORIGIN=STRING.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(9);
                  if(!IsTextAt(s,0,"</ORIGIN"))
                  {
                     s.ThrowEndTagExpected("ORIGIN");
                  }
                  s.m_iStackagePointer+=8;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="POST-BUILD-VARIANT-MULTIPLICITY";
            s.BeginTest(33);
            if(IsTextAt(s,0,"<POST-BUILD-VARIANT-MULTIPLICITY")&&s.IsTagNameEnd(32))
            {
               s.m_iStackagePointer+=32;
               bool bNoSimpleContent;
               // The same BOOLEAN type serves all four flag children. Only the tag and its fixed
               // position decide which field a value lands in.
               result.m_POST_BUILD_VARIANT_MULTIPLICITY=BOOLEAN.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(34);
                  if(!IsTextAt(s,0,"</POST-BUILD-VARIANT-MULTIPLICITY"))
                  {
                     s.ThrowEndTagExpected("POST-BUILD-VARIANT-MULTIPLICITY");
                  }
                  s.m_iStackagePointer+=33;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="POST-BUILD-VARIANT-VALUE";
            s.BeginTest(26);
            // POST-BUILD-VARIANT-VALUE is tested after POST-BUILD-VARIANT-MULTIPLICITY. Neither
            // 25-char nor 32-char name is a prefix of the other, so the name-end test only guards
            // against longer unknown names.
            if(IsTextAt(s,0,"<POST-BUILD-VARIANT-VALUE")&&s.IsTagNameEnd(25))
            {
               s.m_iStackagePointer+=25;
               bool bNoSimpleContent;
               result.m_POST_BUILD_VARIANT_VALUE=BOOLEAN.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(27);
                  if(!IsTextAt(s,0,"</POST-BUILD-VARIANT-VALUE"))
                  {
                     s.ThrowEndTagExpected("POST-BUILD-VARIANT-VALUE");
                  }
                  s.m_iStackagePointer+=26;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="REQUIRES-INDEX";
            s.BeginTest(16);
            if(IsTextAt(s,0,"<REQUIRES-INDEX")&&s.IsTagNameEnd(15))
            {
               s.m_iStackagePointer+=15;
               bool bNoSimpleContent;
               result.m_REQUIRES_INDEX=BOOLEAN.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(17);
                  if(!IsTextAt(s,0,"</REQUIRES-INDEX"))
                  {
                     s.ThrowEndTagExpected("REQUIRES-INDEX");
                  }
                  s.m_iStackagePointer+=16;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="VALUE-CONFIG-CLASSES";
            s.BeginTest(22);
            if(IsTextAt(s,0,"<VALUE-CONFIG-CLASSES")&&s.IsTagNameEnd(21))
            {
               s.m_iStackagePointer+=21;
               bool bNoSimpleContent;
               result.m_VALUE_CONFIG_CLASSES=ECUC_MULTILINE_STRING_PARAM_DEFVALUE_CONFIG_CLASSES.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(23);
                  if(!IsTextAt(s,0,"</VALUE-CONFIG-CLASSES"))
                  {
                     s.ThrowEndTagExpected("VALUE-CONFIG-CLASSES");
                  }
                  s.m_iStackagePointer+=22;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="DERIVATION";
            s.BeginTest(12);
            if(IsTextAt(s,0,"<DERIVATION")&&s.IsTagNameEnd(11))
            {
               s.m_iStackagePointer+=11;
               bool bNoSimpleContent;
               result.m_DERIVATION=ECUC_DERIVATION_SPECIFICATION.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(13);
                  if(!IsTextAt(s,0,"</DERIVATION"))
                  {
                     s.ThrowEndTagExpected("DERIVATION");
                  }
                  s.m_iStackagePointer+=12;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="SYMBOLIC-NAME-VALUE";
            s.BeginTest(21);
            // '<SYMBOLIC-NAME-VALUE' is 20 chars. Its end tag '</SYMBOLIC-NAME-VALUE' is 21 chars,
            // hence BeginTest(22) and an advance of 21 below.
            if(IsTextAt(s,0,"<SYMBOLIC-NAME-VALUE")&&s.IsTagNameEnd(20))
            {
               s.m_iStackagePointer+=20;
               bool bNoSimpleContent;
               result.m_SYMBOLIC_NAME_VALUE=BOOLEAN.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(22);
                  if(!IsTextAt(s,0,"</SYMBOLIC-NAME-VALUE"))
                  {
                     s.ThrowEndTagExpected("SYMBOLIC-NAME-VALUE");
                  }
                  s.m_iStackagePointer+=21;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="WITH-AUTO";
            s.BeginTest(11);
            if(IsTextAt(s,0,"<WITH-AUTO")&&s.IsTagNameEnd(10))
            {
               s.m_iStackagePointer+=10;
               bool bNoSimpleContent;
               result.m_WITH_AUTO=BOOLEAN.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(12);
                  if(!IsTextAt(s,0,"</WITH-AUTO"))
                  {
                     s.ThrowEndTagExpected("WITH-AUTO");
                  }
                  s.m_iStackagePointer+=11;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            s.m_iStackDepth-=1;
            s.EndOfText();
            s.m_iStackDepth+=1;
            s.m_arTag[s.m_iStackDepth]="ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS";
            s.BeginTest(42);
            // The longest tag in this method: '<ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS' is 41
            // chars, so the block uses BeginTest(42) and IsTagNameEnd(41).
            if(IsTextAt(s,0,"<ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS")&&s.IsTagNameEnd(41))
            {
               s.m_iStackagePointer+=41;
               bool bNoSimpleContent;
               result.m_ECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS=ECUC_MULTILINE_STRING_PARAM_DEFECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS.FromXmlOverride(s,out bNoSimpleContent);
               if(bNoSimpleContent)
               {
                  s.BeginTest(43);
                  if(!IsTextAt(s,0,"</ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS"))
                  {
                     s.ThrowEndTagExpected("ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS");
                  }
                  // Moves past the 42 chars of '</ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS' and
                  // then handles the closing '>' the same way as every other child.
                  s.m_iStackagePointer+=42;
                  if(IsTextAt(s,0,">"))
                  {
                     s.m_iStackagePointer+=1;
                  }
                  else
                  {
                     s.ScanEndTag();
                  }
               }
            }
            // The last pop returns m_iStackDepth to its value on entry. Each block pushed and
            // popped exactly one level, so the caller finds the depth unchanged.
            s.m_iStackDepth-=1;
            // After the last child, EndOfText runs once more. Any text left here, such as a child
            // out of the expected order, is not consumed by this method and stays for the caller.
            s.EndOfText();
         }
         else
         {
            // In the case without content, only EndOfText runs. No child is read, and no depth
            // level is pushed.
            s.EndOfText();
         }
         // The returned object has S, T and UUID set only when they were present, and child fields
         // set only for the elements matched above.
         return result;
      }
   }
}
