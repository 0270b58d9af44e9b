/*
 * Writes an I-SIGNAL-PORT element as XML text and reads one back from a string. ToXml wraps
 * ToXml0, which writes the start tag with the optional S, T and UUID attributes and then every
 * non-null child element in a fixed sequence. FromXml opens a scanner over the text and hands it
 * to From0. From0 reads the attributes in any order, then tests the cursor for each child element
 * in that same sequence and delegates to the child type's From0. The writer and reader share only
 * this sequence, so adding or moving an element means changing both methods in step.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_PORT;
using System;
using System.Security.Permissions;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL 
   {
   public partial class I_SIGNAL_PORT:ARIdentifiable
      { 
      /// <summary>
      /// Child element values. A null field is left out by ToXml0, and stays null after From0 when
      /// its element is absent from the input.
      /// </summary>
      protected I_SIGNAL_PORTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
      protected COMMUNICATION_DIRECTION_TYPE m_COMMUNICATION_DIRECTION;
      protected VARIATION_POINT m_VARIATION_POINT;
      protected DATA_FILTER m_DATA_FILTER;
      protected TIME_VALUE m_FIRST_TIMEOUT;
      protected HANDLE_INVALID_ENUM m_HANDLE_INVALID;
      protected TIME_VALUE m_TIMEOUT;
      /// <summary>
      /// The properties read and write the fields with no checks, so assigning null simply makes
      /// ToXml0 skip that element on the next write.
      /// </summary>
      public I_SIGNAL_PORTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
         get {return m_SHORT_NAME_FRAGMENTS;}
         set{m_SHORT_NAME_FRAGMENTS=value;}
         }
      public COMMUNICATION_DIRECTION_TYPE COMMUNICATION_DIRECTION {
         get {return m_COMMUNICATION_DIRECTION;}
         set{m_COMMUNICATION_DIRECTION=value;}
         }
      public VARIATION_POINT VARIATION_POINT {
         get {return m_VARIATION_POINT;}
         set{m_VARIATION_POINT=value;}
         }
      public DATA_FILTER DATA_FILTER {
         get {return m_DATA_FILTER;}
         set{m_DATA_FILTER=value;}
         }
      public TIME_VALUE FIRST_TIMEOUT {
         get {return m_FIRST_TIMEOUT;}
         set{m_FIRST_TIMEOUT=value;}
         }
      public HANDLE_INVALID_ENUM HANDLE_INVALID {
         get {return m_HANDLE_INVALID;}
         set{m_HANDLE_INVALID=value;}
         }
      public TIME_VALUE TIMEOUT {
         get {return m_TIMEOUT;}
         set{m_TIMEOUT=value;}
         }
      /// <summary>
      /// Writes the whole element through ToXml0 and then ends the line.
      /// </summary>
      public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
         { 
         d.h.oop.Check();
         ToXml0(sbXml,sTag,sType);
         // The carriage return and line feed follow the end tag, so consecutive top-level elements
         // land on separate lines.
         sbXml.Write((Char)13,(Char)10);
         }
      /// <summary>
      /// Writes the start tag, its attributes, each child element and the end tag. It adds no
      /// trailing line break, so a parent writer can place the output where it needs it.
      /// </summary>
      internal void ToXml0(XmlStreamWriter sbXml,string sTag,string sType)
         { 
         // Only the start tag is estimated: the tag name, each attribute at eight units per
         // character, and fixed extras; child elements are not counted. For example, with sTag
         // "I-SIGNAL-PORT" (13 chars), m_S null, m_T "ab" and m_UUID null, the sum is
         // 5+13+5+0+5+16+8+0+13+12 = 77.
         int nXmlSize=
         +5+sTag.Length+5+((m_S==null)?(0):(m_S.Length*8))
         +5+((m_T==null)?(0):(m_T.Length*8))
         +8+((m_UUID==null)?(0):(m_UUID.Length*8))
         +13
         +12;
         sbXml.SetCapacityFor((UInt32)nXmlSize);
         sbXml.Write('<',sTag);
         // The xsi:type attribute is added only when the caller's expected type differs from this
         // element's own type. A plain I-SIGNAL-PORT slot therefore carries no type attribute.
         if(sType!="I-SIGNAL-PORT")
            {
            sbXml.Write(" xsi:type=\"I-SIGNAL-PORT\"");
            }
         // Each attribute is written only when its value is non-null, and its text goes through
         // WriteEncoded. From0 accepts the three attributes in any order, so the order here is not
         // binding.
         if(m_S!=null)
            {
            sbXml.Write(" S=\"");
            sbXml.WriteEncoded(m_S);
            sbXml.Write('\"');
            }
         if(m_T!=null)
            {
            sbXml.Write(" T=\"");
            sbXml.WriteEncoded(m_T);
            sbXml.Write('\"');
            }
         if(m_UUID!=null)
            {
            sbXml.Write(" UUID=\"");
            sbXml.WriteEncoded(m_UUID);
            sbXml.Write('\"');
            }
         // The start tag is closed and a line break is written before the first child, even when
         // no child follows.
         sbXml.Write('>',(Char)13,(Char)10);
         // From0 throws MissingElement when this element is absent, so a port that must be read
         // back needs m_SHORT_NAME set.
         if(m_SHORT_NAME!=null)
            { 
            m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
            }
         if(m_SHORT_NAME_FRAGMENTS!=null)
            { 
            // The fragments and annotations writers take only a tag name and no type name, unlike
            // the other children.
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
            }
         if(m_LONG_NAME!=null)
            {
            m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
            }
         if(m_DESC!=null)
            {
            m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
         if(m_CATEGORY!=null)
            {
            m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
            }
         if(m_ADMIN_DATA!=null)
            {
            m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
            }
         if(m_INTRODUCTION!=null)
            {
            m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
            }
         if(m_ANNOTATIONS!=null)
            { 
            m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
            }
         // From here on the children specific to this type are written. Their order must match the
         // order of the tests in From0.
         if(m_COMMUNICATION_DIRECTION!=null)
            {
            m_COMMUNICATION_DIRECTION.ToXml(sbXml,"COMMUNICATION-DIRECTION","COMMUNICATION-DIRECTION-TYPE");
            }
         if(m_VARIATION_POINT!=null)
            {
            m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
            }
         if(m_DATA_FILTER!=null)
            {
            m_DATA_FILTER.ToXml(sbXml,"DATA-FILTER","DATA-FILTER");
            }
         if(m_FIRST_TIMEOUT!=null)
            {
            m_FIRST_TIMEOUT.ToXml(sbXml,"FIRST-TIMEOUT","TIME-VALUE");
            }
         if(m_HANDLE_INVALID!=null)
            {
            m_HANDLE_INVALID.ToXml(sbXml,"HANDLE-INVALID","HANDLE-INVALID-ENUM");
            }
         if(m_TIMEOUT!=null)
            {
            m_TIMEOUT.ToXml(sbXml,"TIMEOUT","TIME-VALUE");
            }
         // The end tag uses the same sTag as the start tag, so a caller-chosen tag name is written
         // consistently at both ends.
         sbXml.WriteEndTag(sTag);
         }
      /// <summary>
      /// Parses a complete XML string whose root is expected to be I-SIGNAL-PORT. The end-tag flag
      /// from From0 is discarded here.
      /// </summary>
      public static I_SIGNAL_PORT FromXml(String sXml)
         { d.h.oop.Check();
         // The using block disposes the scanner as soon as From0 returns or throws.
         using(XmlScanState s=new XmlScanState(sXml,"I-SIGNAL-PORT",false))
            {Boolean bScanEndTag;
            return From0(s,out bScanEndTag);
            }
         }
      /// <summary>
      /// Reads one element starting just after its tag name; the caller has already consumed the
      /// tag name. bScanEndTag tells the caller whether child content was scanned, so the caller
      /// knows whether to check a closing tag. SHORT-NAME is required; every other child is
      /// optional. The children must appear in the order tested here, because the method never goes
      /// back to an element it has passed.
      /// </summary>
      internal unsafe static I_SIGNAL_PORT From0(XmlScanState s,out Boolean bScanEndTag)
         { 
         // The result is filled in place. Any child that is not matched keeps its null default.
         I_SIGNAL_PORT temp=new I_SIGNAL_PORT();
         // One flag per attribute, so that a second occurrence of the same attribute raises
         // DuplicateAttribute instead of silently overwriting the first value.
         Boolean bSEXT=false;
         Boolean bTEXT=false;
         Boolean bUUIDEXT=false;
         // The attribute loop runs until the cursor reaches '>' or "/>". Each branch that consumes
         // an attribute continues the loop.
         for(;;)
            { 
            s.SkipWhiteSpace();
            s.SeekNameOfSize(5);
            s._Sz="S";
            // s.i counts characters and each character occupies two bytes, so s.i+s.i is the byte
            // offset of the cursor. Reading a UInt32 there compares two characters at once against
            // a constant.
            if(*(UInt32*)(s._Qc+s.i+s.i)==3997779U)
               {
               // The cursor moves past both compared characters before GetText reads the attribute
               // value.
               s.i+=2;
               if(bSEXT)
                  {throw new XmlScanException(Error.DuplicateAttribute,"S",s._Pos);}
               temp.m_S=s.GetText();
               bSEXT=true;
               continue;
               }
            s._Sz="T";
            if(*(UInt32*)(s._Qc+s.i+s.i)==3997780U)
               {
               s.i+=2;
               if(bTEXT)
                  {throw new XmlScanException(Error.DuplicateAttribute,"T",s._Pos);}
               temp.m_T=s.GetText();
               bTEXT=true;
               continue;
               }
            s._Sz="UUID";
            // The first-character check is a cheap filter. The 64-bit and 16-bit differences are
            // then ORed together, and the OR is zero only when every part matches, so five
            // characters are tested with a single comparison.
            if(*(UInt16*)(s._Qc+s.i+s.i)=='U'
            &&(*(Int64*)(s._Qc+s.i+s.i)-19140611954507861L|(Int64)(UInt32)(*(UInt16*)(s._Qc+s.i+s.i+8)-61))==0)
               {
               s.i+=5;
               if(bUUIDEXT)
                  {throw new XmlScanException(Error.DuplicateAttribute,"UUID",s._Pos);}
               temp.m_UUID=s.GetText();
               bUUIDEXT=true;
               continue;
               }
            // The "/>" form needs the second character read at byte offset +2, which is the next
            // character.
            if(*(UInt16*)(s._Qc+s.i+s.i)=='>'||*(UInt16*)(s._Qc+s.i+s.i)=='/'&&*(UInt16*)(s._Qc+s.i+s.i+2)=='>')
               {
               break;
               }
            // Any other attribute name is handed to CutName and the loop goes on. Its value is not
            // stored in temp.
            s.CutName();
            continue;
            }
         // Attribute scanning is over, so the attribute name used by the scanner is cleared.
         s._Sz=null;
         bScanEndTag=true;
         // On '>' the element has content to read. Otherwise the result of SkipToStartTag decides
         // whether the child elements are scanned.
         if(*(UInt16*)(s._Qc+s.i+s.i)=='>')
            {++s.i;}
         else
            {bScanEndTag=s.SkipToStartTag();}
         // Every child step below follows the same pattern. It skips whitespace, raises s.iDepth
         // and stores the element name in s._Path at that depth. It then tests the cursor for the
         // start tag, lets the child type parse its content, checks the closing tag when asked,
         // and lowers the depth again.
         if(bScanEndTag)
            {
            s.SkipWhiteSpace();
            s.iDepth++;
            s._Path[s.iDepth]="SHORT-NAME";
            s.SeekNameOfSize(12);
            // The test requires '<' and the first letter before running the packed comparisons.
            // HasChars(11) is checked as well before the match is accepted.
            if(*(UInt16*)(s._Qc+s.i+s.i)=='<' && *(UInt16*)(s._Qc+s.i+s.i+2)=='S' && (*(Int64*)(s._Qc+s.i+s.i+2)-23081287397408851L|*(Int64*)(s._Qc+s.i+s.i+10)-18296208496590932L|(Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i+18)-4522061U))==0 && s.HasChars(11))
               {
               // The 11 characters moved over are '<' plus the 10 characters of SHORT-NAME.
               s.i+=11;
               Boolean bMandatory;
               // The child sets bMandatory when a separate closing tag follows that this method
               // must consume. When it is false, no end-tag check is made.
               temp.m_SHORT_NAME=IDENTIFIER.From0(s,out bMandatory);
               if(bMandatory)
                  {
                  s.SeekNameOfSize(13);
                  // This uses the same OR-of-differences test as the start tag, with a leading
                  // constant in front of the name. Any difference reports ErrEndTag for
                  // SHORT-NAME.
                  if(((Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i)-3080252U)|*(Int64*)(s._Qc+s.i+s.i+4)-23081287397408851L|*(Int64*)(s._Qc+s.i+s.i+12)-18296208496590932L|(Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i+20)-4522061U))!=0)
                     {s.ErrEndTag("SHORT-NAME");}
                  // The cursor moves 12 characters, one more than at the start tag, and then
                  // accepts '>' directly or lets SkipToTagEnd find it.
                  s.i+=12;
                  if(*(UInt16*)(s._Qc+s.i+s.i)=='>')
                     {++s.i;}
                  else
                     {s.SkipToTagEnd();}
                  }
               }
            else
               {throw new XmlScanException(Error.MissingElement,"SHORT-NAME",s._Pos);}
            // Lowering the depth right after each child keeps s.iDepth equal to its value before
            // the step, so the sibling that follows reuses the same _Path slot.
            s.iDepth--;
            s.SkipWhiteSpace();
            s.iDepth++;
            s._Path[s.iDepth]="SHORT-NAME-FRAGMENTS";
            s.SeekNameOfSize(22);
            // SHORT-NAME-FRAGMENTS is optional. If the test fails, m_SHORT_NAME_FRAGMENTS stays
            // null and scanning moves on to the next candidate without consuming anything.
            if(*(UInt16*)(s._Qc+s.i+s.i)=='<' && *(UInt16*)(s._Qc+s.i+s.i+2)=='S' && (*(Int64*)(s._Qc+s.i+s.i+2)-23081287397408851L|*(Int64*)(s._Qc+s.i+s.i+10)-18296208496590932L|*(Int64*)(s._Qc+s.i+s.i+18)-19703441647796301L|*(Int64*)(s._Qc+s.i+s.i+26)-21673878153658450L|*(Int64*)(s._Qc+s.i+s.i+34)-23362783849349189L)==0 && s.HasChars(21))
               {
               s.i+=21;
               Boolean bMandatory;
               temp.m_SHORT_NAME_FRAGMENTS=I_SIGNAL_PORTSHORT_NAME_FRAGMENTS.From0(s,out bMandatory);
               if(bMandatory)
                  {
                  s.SeekNameOfSize(23);
                  if(((Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i)-3080252U)|*(Int64*)(s._Qc+s.i+s.i+4)-23081287397408851L|*(Int64*)(s._Qc+s.i+s.i+12)-18296208496590932L|*(Int64*)(s._Qc+s.i+s.i+20)-19703441647796301L|*(Int64*)(s._Qc+s.i+s.i+28)-21673878153658450L|*(Int64*)(s._Qc+s.i+s.i+36)-23362783849349189L)!=0)
                     {s.ErrEndTag("SHORT-NAME-FRAGMENTS");}
                  s.i+=22;
                  if(*(UInt16*)(s._Qc+s.i+s.i)=='>')
                     {++s.i;}
                  else
                     {s.SkipToTagEnd();}
                  }
               }
            s.iDepth--;
            s.SkipWhiteSpace();
            s.iDepth++;
            s._Path[s.iDepth]="LONG-NAME";
            s.SeekNameOfSize(11);
            // This LONG-NAME match follows the same layout. Eight-byte blocks cover most of the
            // name, and a final 16-bit difference, widened through UInt32, covers its last
            // character.
            if(*(UInt16*)(s._Qc+s.i+s.i)=='<' && *(UInt16*)(s._Qc+s.i+s.i+2)=='L' && (*(Int64*)(s._Qc+s.i+s.i+2)-19985058359083084L|*(Int64*)(s._Qc+s.i+s.i+10)-21673852384706605L|(Int64)(UInt32)(*(UInt16*)(s._Qc+s.i+s.i+18)-69))==0 && s.HasChars(10))
               {
               s.i+=10;
               Boolean bMandatory;
               temp.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.From0(s,out bMandatory);
               if(bMandatory)
                  {
                  s.SeekNameOfSize(12);
                  if(((Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i)-3080252U)|*(Int64*)(s._Qc+s.i+s.i+4)-19985058359083084L|*(Int64*)(s._Qc+s.i+s.i+12)-21673852384706605L|(Int64)(UInt32)(*(UInt16*)(s._Qc+s.i+s.i+20)-69))!=0)
                     {s.ErrEndTag("LONG-NAME");}
                  s.i+=11;
                  if(*(UInt16*)(s._Qc+s.i+s.i)=='>')
                     {++s.i;}
                  else
                     {s.SkipToTagEnd();}
                  }
               }
            s.iDepth--;
            s.SkipWhiteSpace();
            s.iDepth++;
            s._Path[s.iDepth]="DESC";
            s.SeekNameOfSize(6);
            // DESC is short enough that a single eight-byte comparison after '<' covers the whole
            // name.
            if(*(UInt16*)(s._Qc+s.i+s.i)=='<' && *(UInt16*)(s._Qc+s.i+s.i+2)=='D' && *(Int64*)(s._Qc+s.i+s.i+2)-18859179926421572L==0 && s.HasChars(5))
               {
               s.i+=5;
               Boolean bMandatory;
               temp.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.From0(s,out bMandatory);
               if(bMandatory)
                  {
                  s.SeekNameOfSize(7);
                  if(((Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i)-3080252U)|*(Int64*)(s._Qc+s.i+s.i+4)-18859179926421572L)!=0)
                     {s.ErrEndTag("DESC");}
                  s.i+=6;
                  if(*(UInt16*)(s._Qc+s.i+s.i)=='>')
                     {++s.i;}
                  else
                     {s.SkipToTagEnd();}
                  }
               }
            s.iDepth--;
            s.SkipWhiteSpace();
            s.iDepth++;
            s._Path[s.iDepth]="CATEGORY";
            s.SeekNameOfSize(10);
            if(*(UInt16*)(s._Qc+s.i+s.i)=='<' && *(UInt16*)(s._Qc+s.i+s.i+2)=='C' && (*(Int64*)(s._Qc+s.i+s.i+2)-19422134174548035L|*(Int64*)(s._Qc+s.i+s.i+10)-25051625119744071L)==0 && s.HasChars(9))
               {
               s.i+=9;
               Boolean bMandatory;
               temp.m_CATEGORY=CATEGORY_STRING.From0(s,out bMandatory);
               if(bMandatory)
                  {
                  s.SeekNameOfSize(11);
                  if(((Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i)-3080252U)|*(Int64*)(s._Qc+s.i+s.i+4)-19422134174548035L|*(Int64*)(s._Qc+s.i+s.i+12)-25051625119744071L)!=0)
                     {s.ErrEndTag("CATEGORY");}
                  s.i+=10;
                  if(*(UInt16*)(s._Qc+s.i+s.i)=='>')
                     {++s.i;}
                  else
                     {s.SkipToTagEnd();}
                  }
               }
            s.iDepth--;
            s.SkipWhiteSpace();
            s.iDepth++;
            s._Path[s.iDepth]="ADMIN-DATA";
            s.SeekNameOfSize(12);
            // From ADMIN-DATA through ANNOTATIONS, each step uses the same optional pattern. The
            // only things that change are the name, the character counts and the child type.
            if(*(UInt16*)(s._Qc+s.i+s.i)=='<' && *(UInt16*)(s._Qc+s.i+s.i+2)=='A' && (*(Int64*)(s._Qc+s.i+s.i+2)-20548004016816193L|*(Int64*)(s._Qc+s.i+s.i+10)-18296165546917966L|(Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i+18)-4259924U))==0 && s.HasChars(11))
               {
               s.i+=11;
               Boolean bMandatory;
               temp.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.From0(s,out bMandatory);
               if(bMandatory)
                  {
                  s.SeekNameOfSize(13);
                  if(((Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i)-3080252U)|*(Int64*)(s._Qc+s.i+s.i+4)-20548004016816193L|*(Int64*)(s._Qc+s.i+s.i+12)-18296165546917966L|(Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i+20)-4259924U))!=0)
                     {s.ErrEndTag("ADMIN-DATA");}
                  s.i+=12;
                  if(*(UInt16*)(s._Qc+s.i+s.i)=='>')
                     {++s.i;}
                  else
                     {s.SkipToTagEnd();}
                  }
               }
            s.iDepth--;
            s.SkipWhiteSpace();
            s.iDepth++;
            s._Path[s.iDepth]="INTRODUCTION";
            s.SeekNameOfSize(14);
            if(*(UInt16*)(s._Qc+s.i+s.i)=='<' && *(UInt16*)(s._Qc+s.i+s.i+2)=='I' && (*(Int64*)(s._Qc+s.i+s.i+2)-23081308872638537L|*(Int64*)(s._Qc+s.i+s.i+10)-18859188516290639L|*(Int64*)(s._Qc+s.i+s.i+18)-21955387490631764L)==0 && s.HasChars(13))
               {
               s.i+=13;
               Boolean bMandatory;
               temp.m_INTRODUCTION=DOCUMENTATION_BLOCK.From0(s,out bMandatory);
               if(bMandatory)
                  {
                  s.SeekNameOfSize(15);
                  if(((Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i)-3080252U)|*(Int64*)(s._Qc+s.i+s.i+4)-23081308872638537L|*(Int64*)(s._Qc+s.i+s.i+12)-18859188516290639L|*(Int64*)(s._Qc+s.i+s.i+20)-21955387490631764L)!=0)
                     {s.ErrEndTag("INTRODUCTION");}
                  s.i+=14;
                  if(*(UInt16*)(s._Qc+s.i+s.i)=='>')
                     {++s.i;}
                  else
                     {s.SkipToTagEnd();}
                  }
               }
            s.iDepth--;
            s.SkipWhiteSpace();
            s.iDepth++;
            s._Path[s.iDepth]="ANNOTATIONS";
            s.SeekNameOfSize(13);
            if(*(UInt16*)(s._Qc+s.i+s.i)=='<' && *(UInt16*)(s._Qc+s.i+s.i+2)=='A' && (*(Int64*)(s._Qc+s.i+s.i+2)-22236858172702785L|*(Int64*)(s._Qc+s.i+s.i+10)-20548034081390676L|(Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i+18)-5111887U)|(Int64)(UInt32)(*(UInt16*)(s._Qc+s.i+s.i+22)-83))==0 && s.HasChars(12))
               {
               s.i+=12;
               Boolean bMandatory;
               temp.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.From0(s,out bMandatory);
               if(bMandatory)
                  {
                  s.SeekNameOfSize(14);
                  if(((Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i)-3080252U)|*(Int64*)(s._Qc+s.i+s.i+4)-22236858172702785L|*(Int64*)(s._Qc+s.i+s.i+12)-20548034081390676L|(Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i+20)-5111887U)|(Int64)(UInt32)(*(UInt16*)(s._Qc+s.i+s.i+24)-83))!=0)
                     {s.ErrEndTag("ANNOTATIONS");}
                  s.i+=13;
                  if(*(UInt16*)(s._Qc+s.i+s.i)=='>')
                     {++s.i;}
                  else
                     {s.SkipToTagEnd();}
                  }
               }
            s.iDepth--;
            s.SkipWhiteSpace();
            s.iDepth++;
            s._Path[s.iDepth]="COMMUNICATION-DIRECTION";
            s.SeekNameOfSize(25);
            // COMMUNICATION-DIRECTION is the longest name tested, so five eight-byte blocks, one
            // four-byte block and one two-byte block are combined. The cursor then moves 24
            // characters.
            if(*(UInt16*)(s._Qc+s.i+s.i)=='<' && *(UInt16*)(s._Qc+s.i+s.i+2)=='C' && (*(Int64*)(s._Qc+s.i+s.i+2)-21673903924379715L|*(Int64*)(s._Qc+s.i+s.i+10)-18859136977338453L|*(Int64*)(s._Qc+s.i+s.i+18)-22236836698259521L|*(Int64*)(s._Qc+s.i+s.i+26)-20547965360603214L|*(Int64*)(s._Qc+s.i+s.i+34)-23644185811026002L|(Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i+42)-5177417U)|(Int64)(UInt32)(*(UInt16*)(s._Qc+s.i+s.i+46)-78))==0 && s.HasChars(24))
               {
               s.i+=24;
               Boolean bMandatory;
               // The direction value is parsed by its own type. This method only places it and
               // checks its closing tag.
               temp.m_COMMUNICATION_DIRECTION=COMMUNICATION_DIRECTION_TYPE.From0(s,out bMandatory);
               if(bMandatory)
                  {
                  s.SeekNameOfSize(26);
                  if(((Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i)-3080252U)|*(Int64*)(s._Qc+s.i+s.i+4)-21673903924379715L|*(Int64*)(s._Qc+s.i+s.i+12)-18859136977338453L|*(Int64*)(s._Qc+s.i+s.i+20)-22236836698259521L|*(Int64*)(s._Qc+s.i+s.i+28)-20547965360603214L|*(Int64*)(s._Qc+s.i+s.i+36)-23644185811026002L|(Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i+44)-5177417U)|(Int64)(UInt32)(*(UInt16*)(s._Qc+s.i+s.i+48)-78))!=0)
                     {s.ErrEndTag("COMMUNICATION-DIRECTION");}
                  s.i+=25;
                  if(*(UInt16*)(s._Qc+s.i+s.i)=='>')
                     {++s.i;}
                  else
                     {s.SkipToTagEnd();}
                  }
               }
            s.iDepth--;
            s.SkipWhiteSpace();
            s.iDepth++;
            s._Path[s.iDepth]="VARIATION-POINT";
            s.SeekNameOfSize(17);
            if(*(UInt16*)(s._Qc+s.i+s.i)=='<' && *(UInt16*)(s._Qc+s.i+s.i+2)=='V' && (*(Int64*)(s._Qc+s.i+s.i+2)-20548025491456086L|*(Int64*)(s._Qc+s.i+s.i+10)-22236836698259521L|*(Int64*)(s._Qc+s.i+s.i+18)-22236866760474702L|(Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i+26)-5111881U)|(Int64)(UInt32)(*(UInt16*)(s._Qc+s.i+s.i+30)-84))==0 && s.HasChars(16))
               {
               s.i+=16;
               Boolean bMandatory;
               temp.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.From0(s,out bMandatory);
               if(bMandatory)
                  {
                  s.SeekNameOfSize(18);
                  if(((Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i)-3080252U)|*(Int64*)(s._Qc+s.i+s.i+4)-20548025491456086L|*(Int64*)(s._Qc+s.i+s.i+12)-22236836698259521L|*(Int64*)(s._Qc+s.i+s.i+20)-22236866760474702L|(Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i+28)-5111881U)|(Int64)(UInt32)(*(UInt16*)(s._Qc+s.i+s.i+32)-84))!=0)
                     {s.ErrEndTag("VARIATION-POINT");}
                  s.i+=17;
                  if(*(UInt16*)(s._Qc+s.i+s.i)=='>')
                     {++s.i;}
                  else
                     {s.SkipToTagEnd();}
                  }
               }
            s.iDepth--;
            s.SkipWhiteSpace();
            s.iDepth++;
            s._Path[s.iDepth]="DATA-FILTER";
            s.SeekNameOfSize(13);
            // DATA-FILTER follows the same optional pattern: it is parsed by its own type's From0
            // and closed with the same end-tag check.
            if(*(UInt16*)(s._Qc+s.i+s.i)=='<' && *(UInt16*)(s._Qc+s.i+s.i+2)=='D' && (*(Int64*)(s._Qc+s.i+s.i+2)-18296234267705412L|*(Int64*)(s._Qc+s.i+s.i+10)-21392411767210029L|(Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i+18)-4522068U)|(Int64)(UInt32)(*(UInt16*)(s._Qc+s.i+s.i+22)-82))==0 && s.HasChars(12))
               {
               s.i+=12;
               Boolean bMandatory;
               temp.m_DATA_FILTER=ValreRex.ASLL.DATA_FILTER.From0(s,out bMandatory);
               if(bMandatory)
                  {
                  s.SeekNameOfSize(14);
                  if(((Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i)-3080252U)|*(Int64*)(s._Qc+s.i+s.i+4)-18296234267705412L|*(Int64*)(s._Qc+s.i+s.i+12)-21392411767210029L|(Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i+20)-4522068U)|(Int64)(UInt32)(*(UInt16*)(s._Qc+s.i+s.i+24)-82))!=0)
                     {s.ErrEndTag("DATA-FILTER");}
                  s.i+=13;
                  if(*(UInt16*)(s._Qc+s.i+s.i)=='>')
                     {++s.i;}
                  else
                     {s.SkipToTagEnd();}
                  }
               }
            s.iDepth--;
            s.SkipWhiteSpace();
            s.iDepth++;
            s._Path[s.iDepth]="FIRST-TIMEOUT";
            s.SeekNameOfSize(15);
            if(*(UInt16*)(s._Qc+s.i+s.i)=='<' && *(UInt16*)(s._Qc+s.i+s.i+2)=='F' && (*(Int64*)(s._Qc+s.i+s.i+2)-23362775259086918L|*(Int64*)(s._Qc+s.i+s.i+10)-20548034080079956L|*(Int64*)(s._Qc+s.i+s.i+18)-23925712327344205L|(Int64)(UInt32)(*(UInt16*)(s._Qc+s.i+s.i+26)-84))==0 && s.HasChars(14))
               {
               s.i+=14;
               Boolean bMandatory;
               // FIRST-TIMEOUT and TIMEOUT both parse through TIME_VALUE.From0. They are told
               // apart only by the tag matched here and by their position in the sequence.
               temp.m_FIRST_TIMEOUT=TIME_VALUE.From0(s,out bMandatory);
               if(bMandatory)
                  {
                  s.SeekNameOfSize(16);
                  if(((Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i)-3080252U)|*(Int64*)(s._Qc+s.i+s.i+4)-23362775259086918L|*(Int64*)(s._Qc+s.i+s.i+12)-20548034080079956L|*(Int64*)(s._Qc+s.i+s.i+20)-23925712327344205L|(Int64)(UInt32)(*(UInt16*)(s._Qc+s.i+s.i+28)-84))!=0)
                     {s.ErrEndTag("FIRST-TIMEOUT");}
                  s.i+=15;
                  if(*(UInt16*)(s._Qc+s.i+s.i)=='>')
                     {++s.i;}
                  else
                     {s.SkipToTagEnd();}
                  }
               }
            s.iDepth--;
            s.SkipWhiteSpace();
            s.iDepth++;
            s._Path[s.iDepth]="HANDLE-INVALID";
            s.SeekNameOfSize(16);
            // HANDLE-INVALID is matched with three eight-byte blocks and a final four-byte block
            // before its enum parser runs.
            if(*(UInt16*)(s._Qc+s.i+s.i)=='<' && *(UInt16*)(s._Qc+s.i+s.i+2)=='H' && (*(Int64*)(s._Qc+s.i+s.i+2)-19140633428033608L|*(Int64*)(s._Qc+s.i+s.i+10)-20547866577928268L|*(Int64*)(s._Qc+s.i+s.i+18)-21392377408520270L|(Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i+26)-4456521U))==0 && s.HasChars(15))
               {
               s.i+=15;
               Boolean bMandatory;
               temp.m_HANDLE_INVALID=HANDLE_INVALID_ENUM.From0(s,out bMandatory);
               if(bMandatory)
                  {
                  s.SeekNameOfSize(17);
                  if(((Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i)-3080252U)|*(Int64*)(s._Qc+s.i+s.i+4)-19140633428033608L|*(Int64*)(s._Qc+s.i+s.i+12)-20547866577928268L|*(Int64*)(s._Qc+s.i+s.i+20)-21392377408520270L|(Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i+28)-4456521U))!=0)
                     {s.ErrEndTag("HANDLE-INVALID");}
                  s.i+=16;
                  if(*(UInt16*)(s._Qc+s.i+s.i)=='>')
                     {++s.i;}
                  else
                     {s.SkipToTagEnd();}
                  }
               }
            s.iDepth--;
            s.SkipWhiteSpace();
            s.iDepth++;
            s._Path[s.iDepth]="TIMEOUT";
            s.SeekNameOfSize(9);
            // TIMEOUT is the last child tested, so anything that follows it is left for the caller
            // to handle.
            if(*(UInt16*)(s._Qc+s.i+s.i)=='<' && *(UInt16*)(s._Qc+s.i+s.i+2)=='T' && (*(Int64*)(s._Qc+s.i+s.i+2)-19422104110301268L|(Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i+10)-5570639U)|(Int64)(UInt32)(*(UInt16*)(s._Qc+s.i+s.i+14)-84))==0 && s.HasChars(8))
               {
               s.i+=8;
               Boolean bMandatory;
               temp.m_TIMEOUT=TIME_VALUE.From0(s,out bMandatory);
               if(bMandatory)
                  {
                  s.SeekNameOfSize(10);
                  if(((Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i)-3080252U)|*(Int64*)(s._Qc+s.i+s.i+4)-19422104110301268L|(Int64)(UInt64)(*(UInt32*)(s._Qc+s.i+s.i+12)-5570639U)|(Int64)(UInt32)(*(UInt16*)(s._Qc+s.i+s.i+16)-84))!=0)
                     {s.ErrEndTag("TIMEOUT");}
                  s.i+=9;
                  if(*(UInt16*)(s._Qc+s.i+s.i)=='>')
                     {++s.i;}
                  else
                     {s.SkipToTagEnd();}
                  }
               }
            // After the last child, the depth is back to its value before the child steps began.
            // The trailing whitespace is skipped so the cursor rests on whatever the caller must
            // read next.
            s.iDepth--;
            s.SkipWhiteSpace();
            }
         else
            {s.SkipWhiteSpace();
            }
         // The object is returned with every unmatched child still null. Whether the required
         // SHORT-NAME was found is enforced above, not here.
         return temp;
         }
      /// <summary>
      /// The constructor sets nothing, so a new port starts with every field null until the
      /// properties or From0 fill it.
      /// </summary>
      public I_SIGNAL_PORT()
         {
         }
      }
   }
