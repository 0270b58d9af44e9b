/*
 * Serializes one SIGNAL-SERVICE-TRANSLATION-PROPS-SET element to XML text and parses it back from
 * a scanner's character buffer. Writing goes from ToXml to ToXmlInternal. That emits the S, T and
 * UUID attributes when they are set, then each non-null child in a fixed order, and each child
 * writes its own markup. Reading goes from FromXml to FromXmlInternal. That consumes the
 * attributes, then tries each child in the same fixed order and hands the scanner to that child
 * type's FromXmlInternal. The scanner's buffer, offset and element stack are shared by every
 * nested reader, so each step resumes exactly where the previous one stopped.
 */
using SpanXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_PROPS_SET;
using ValreRex.Xml.Helper;
// using ExceptionHelper = ValreRex.Toolbox.DevTools.ExceptionHelper;
#nullable enable
namespace ValreRex.ASLL
{
 /// <summary>
 /// When reading, SHORT-NAME is the only child whose absence throws. Every other child may be
 /// missing, and its field is then left null.
 /// </summary>
 public class SIGNAL_SERVICE_TRANSLATION_PROPS_SET : ARIdentifiable
 {
  #region 成员 

  /// <summary>
  /// A child field is null when its element is absent. ToXmlInternal skips null children, so the
  /// writer never emits an empty placeholder for them.
  /// </summary>
  protected SIGNAL_SERVICE_TRANSLATION_PROPS_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
  protected VARIATION_POINT m_VARIATION_POINT;
  protected SIGNAL_SERVICE_TRANSLATION_PROPS_SETSIGNAL_SERVICE_TRANSLATION_PROPSS  m_SIGNAL_SERVICE_TRANSLATION_PROPSS;
  #endregion
  #region 属性

  public SIGNAL_SERVICE_TRANSLATION_PROPS_SETSHORT_NAME_FRAGMENTS  SHORT_NAME_FRAGMENTS
  {
   get { return m_SHORT_NAME_FRAGMENTS; }
   set { m_SHORT_NAME_FRAGMENTS = value; }
  }
  public VARIATION_POINT VARIATION_POINT
  {
   get { return m_VARIATION_POINT; }
   set { m_VARIATION_POINT = value; }
  }
  public SIGNAL_SERVICE_TRANSLATION_PROPS_SETSIGNAL_SERVICE_TRANSLATION_PROPSS  SIGNAL_SERVICE_TRANSLATION_PROPSS
  {
   get { return m_SIGNAL_SERVICE_TRANSLATION_PROPSS; }
   set { m_SIGNAL_SERVICE_TRANSLATION_PROPSS = value; }
  }
#endregion
#region 公法   

  /// <summary>
  /// Calls VToolbox.INSTANCE.require() first, as FromXml does, then writes the whole element and
  /// ends it with CR LF.
  /// </summary>
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
   global::ValreRex.ASLL.VToolbox.INSTANCE.require();
   ToXmlInternal(sbXml, sTag, sType);
   sbXml.Write( '\r', '\n' );
  }

#endregion

#region 法

  internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Empiric estimation
    int iCapacity = 5 + sTag . Length + 5 + ( m_S != null ? m_S . Length * 8 : 0 ) + 5 + ( m_T != null ? m_T . Length * 8 : 0 ) + 8 + ( m_UUID != null ? m_UUID . Length * 8 : 0 ) + 36 + 6 + 4 + 2;

    // The estimate covers a fixed overhead plus eight per attribute character. For example, a
    // 10-character tag with a 3-character S and null T and UUID gives 5+10+5+24+5+0+8+0+36+6+4+2 =
    // 105.
    sbXml . EnsureCapacity( (uint) iCapacity );
// Open tag '<tag attr1="val1".. >'
    sbXml . Write( '<' );
    sbXml . Write( sTag );
    // xsi:type is written whenever the caller's sType differs from this element's own type name.
    // This way the output states the concrete type when the expected type passed in is a different
    // one.
    if( sType != "SIGNAL-SERVICE-TRANSLATION-PROPS-SET" )
    {
     sbXml . Write( " xsi:type=\"SIGNAL-SERVICE-TRANSLATION-PROPS-SET\"" );
    }
    // Each attribute is written only when non-null. Its value goes through WriteAttrValue between
    // the quote characters written here.
    if( m_S != null )
    {
     sbXml . Write( " S=\"" );
     sbXml . WriteAttrValue( m_S );
     sbXml . Write( '\"' );
    }

    if( m_T != null )
    {
     sbXml . Write( " T=\"" );
     sbXml . WriteAttrValue( m_T );
     sbXml . Write( '\"' );
    }

    if( m_UUID != null )
    {
     sbXml . Write( " UUID=\"" );
     sbXml . WriteAttrValue( m_UUID );
     sbXml . Write( '\"' );
    }

    sbXml . Write( '>'  , '\r', '\n' );

    // Children are written in the same order that FromXmlInternal tries them. The reader checks
    // each child only once, in that order, so a child placed out of sequence would not be matched
    // by its own region.
    if ( m_SHORT_NAME != null )
    {
     m_SHORT_NAME . ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    }
    if( m_SHORT_NAME_FRAGMENTS != null )
    {
     // SHORT-NAME-FRAGMENTS, ANNOTATIONS and SIGNAL-SERVICE-TRANSLATION-PROPSS use the
     // two-argument ToXml, with no type name. The other children pass both a tag and a type name.
     m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
    }
    if ( m_LONG_NAME != null )
    {
     m_LONG_NAME . ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
    } 
    if ( m_DESC != null )
    {
     m_DESC . ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    }
    if ( m_CATEGORY != null )
    {
     m_CATEGORY . ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
    } 
    if ( m_ADMIN_DATA != null )
    {
     m_ADMIN_DATA . ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
    } 
    if ( m_INTRODUCTION != null )
    {
     m_INTRODUCTION . ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
    } 
    if( m_ANNOTATIONS != null )
    {
     m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
    } 
    if( m_VARIATION_POINT != null )
    {
     m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
    } 
    if( m_SIGNAL_SERVICE_TRANSLATION_PROPSS  != null )
    {
     m_SIGNAL_SERVICE_TRANSLATION_PROPSS .ToXml(sbXml,"SIGNAL-SERVICE-TRANSLATION-PROPSS");
    }

// Close tag '</tag>'
    sbXml . WriteCloseTag( sTag );
  }
  #endregion
  #region 工厂方法

  /// <summary>
  /// Parses a string whose root element is SIGNAL-SERVICE-TRANSLATION-PROPS-SET. The using block
  /// disposes the scanner even if parsing throws, and the end-tag flag is discarded because no
  /// caller needs it at the root.
  /// </summary>
  public static SIGNAL_SERVICE_TRANSLATION_PROPS_SET FromXml(string sXml)
  {
   global::ValreRex.ASLL.VToolbox.INSTANCE.require();
   using( SpanXmlScanner sxs = new SpanXmlScanner(sXml, "SIGNAL-SERVICE-TRANSLATION-PROPS-SET", false ) )
   {
       return SIGNAL_SERVICE_TRANSLATION_PROPS_SET . FromXmlInternal(sxs, out _);
    
   }
  }

  /////////////////////////////////////////////////////////////////////////////

  internal static unsafe SIGNAL_SERVICE_TRANSLATION_PROPS_SET FromXmlInternal(SpanXmlScanner s, out bool bScanEndTag)
  {
   // The result is filled field by field as attributes and children are matched. Anything not
   // found keeps its default.
   SIGNAL_SERVICE_TRANSLATION_PROPS_SET __FromXmlInternal_value__ = new SIGNAL_SERVICE_TRANSLATION_PROPS_SET();
   // There is one flag per attribute, so a repeated attribute can be detected instead of silently
   // replacing the first value.
   bool IDREFAttributeEncountered_S = false;
   bool IDREFAttributeEncountered_T = false;
   bool IDREFAttributeEncountered_UUID = false;
   // Each pass of the attribute loop skips whitespace, then ensures five buffered units, because
   // the UUID test reads up to five 16-bit units. It then tries S, T and UUID in turn. A match
   // advances past the name, reads the value with ReadAttrRefValue and restarts the loop.
   while( true ){
    s.SkipSpace();
    s . EnsureCapacity(5);
    // sAttributeName is set before every test and reset to null once the loop ends.
    s . sAttributeName = "S";
    if( *((uint*)(s . lpTextBuf + s . iOffset)) == 3997779 )
    {
     s . iOffset += 2;
     // A second S throws xscDuplicateAttr at the scanner's ErrPos.
     if( IDREFAttributeEncountered_S )
     {
      throw new XmlScanException(Error.xscDuplicateAttr, "S", s . ErrPos);
     }
     __FromXmlInternal_value__.m_S = s . ReadAttrRefValue();
     IDREFAttributeEncountered_S = true;
     continue;
    }
    s . sAttributeName = "T";
    if( *((uint*)(s . lpTextBuf + s . iOffset)) == 3997780 )
    {
     s . iOffset += 2;
     if( IDREFAttributeEncountered_T )
     {
      throw new XmlScanException(Error.xscDuplicateAttr, "T", s . ErrPos);
     }
     __FromXmlInternal_value__.m_T = s . ReadAttrRefValue();
     IDREFAttributeEncountered_T = true;
     continue;
    }
    s . sAttributeName = "UUID";
    if( *((ushort*)(s  . lpTextBuf + s . iOffset)) == 85
      && *((long*)(s  . lpTextBuf + s . iOffset))- 19140611954507861 == 0
      &&  ((ushort*)(s  . lpTextBuf + s . iOffset))[4] - 61 == 0)
    {
     // The advance past UUID (5) is one more than the name's length, just as S and T advance by 2.
     s . iOffset += 5;
     if( IDREFAttributeEncountered_UUID )
     {
      throw new XmlScanException(Error.xscDuplicateAttr, "UUID", s . ErrPos);
     }
     __FromXmlInternal_value__.m_UUID = s . ReadAttrRefValue();
     IDREFAttributeEncountered_UUID = true;
     continue;
    }
    // The loop ends only when one of these terminating tests matches. Any other text is passed to
    // SkipIllegalAttribute and scanning continues.
    if( *((ushort*)(s  . lpTextBuf + s . iOffset)) == 62 ||
     *((ushort*)(s  . lpTextBuf + s . iOffset)) == 47 &&
     *((ushort*)(s  . lpTextBuf + s . iOffset)+ 1) == 62 ){ 
     break;
    }
    s.SkipIllegalAttribute();
   }// end of scanning xml attributes
   s . sAttributeName = null;
   // bScanEndTag tells the caller whether it must still match this element's closing tag. Parent
   // regions below use the same flag from their children to decide whether to check a closing tag.
   bScanEndTag = true;
   // The one-unit terminator is consumed, and the children are then read. For the other
   // terminator, IsXmlPartEof decides, and the children are read only when it returns true.
   if( *((ushort*)(s . lpTextBuf + s . iOffset)) == 62 )
   {
    s . iOffset += 1;
   }
   else
   {
    bScanEndTag = s . IsXmlPartEof();
   }
 // Every child region follows the same steps. Skip whitespace, push the name, ensure capacity,
 // test the start tag, call the child's reader, and if it reports an end tag, verify and skip it.
 // Finally pop the name.
 if(bScanEndTag) {
  #region 扫描 SHORT-NAME 子元素
  s.SkipSpace();
  // The name is pushed before the test and popped after the region whether or not the child was
  // present. This keeps the stack depth balanced on the normal path.
  s.ElementStack[++s.ElementStackIndex] = "SHORT-NAME";
  // The opening advance equals the name's length plus one, and the closing advance is the length
  // plus two. For SHORT-NAME that is 10+1 = 11 and 10+2 = 12. Each EnsureCapacity asks for one
  // more unit than the matching advance.
  s.EnsureCapacity(12);
  // The start tag is recognised by comparing overlapping 16-, 32- and 64-bit reads at the offset
  // against fixed constants. IsXmlPartAvailable must also confirm that the matched span lies
  // within the current part.
  if( *((ushort*)(s  . lpTextBuf + s . iOffset)) == 60
   && *((ushort*)(s  . lpTextBuf + s . iOffset + 1)) == 83
   && *((long*)(s  . lpTextBuf + s . iOffset + 1))- 23081287397408851 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 5))- 18296208496590932 == 0
   && *((uint*)(s  . lpTextBuf + s . iOffset + 9))- 4522061 == 0
   && s  . IsXmlPartAvailable((uint) 11))
  {
   s . iOffset += 11;
   bool __inbEndTag_SHORT_NAME;
   // The child reader consumes its own attributes and content. Its out flag says whether this
   // method must now match the child's closing tag.
   __FromXmlInternal_value__.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(s,out __inbEndTag_SHORT_NAME);
   if( __inbEndTag_SHORT_NAME )
   {
    s . EnsureCapacity(13);
    // The differences of all the reads are combined with OR. The result is zero only when every
    // read equals its constant, so a single mismatch is enough to reach ExpectedTag.
    if(((long)(*((uint*)(s  . lpTextBuf + s . iOffset))- 3080252)
     |*((long*)(s  . lpTextBuf + s . iOffset + 2))- 23081287397408851
     |*((long*)(s  . lpTextBuf + s . iOffset + 6))- 18296208496590932
     |*((uint*)(s  . lpTextBuf + s . iOffset + 10))- 4522061) != 0)
    {
     s . ExpectedTag("SHORT-NAME");
    }
    // After the closing name, the next unit is either the one-unit terminator, which is skipped,
    // or SkipIllegalEndTag deals with what precedes it.
    s . iOffset += 12;
    if( *((ushort*)(s . lpTextBuf + s . iOffset)) == 62 )
    {
     s . iOffset += 1;
    }
    else
    {
     s . SkipIllegalEndTag();
    }
   }
  }
  else { 
   // A missing SHORT-NAME aborts parsing with xscIllegalElement, because no other child region is
   // reached in that case.
   throw new XmlScanException(Error.xscIllegalElement, "SHORT-NAME", s . ErrPos);
  }
  s .ElementStackIndex -- ;
  #endregion
  #region 扫描 SHORT-NAME-FRAGMENTS 子元素
  s.SkipSpace();
  s.ElementStack[++s.ElementStackIndex] = "SHORT-NAME-FRAGMENTS";
  s.EnsureCapacity(22);
  // This child is optional. If the test fails, the field stays null and only whitespace has been
  // consumed, so the next region starts at the same position.
  if( *((ushort*)(s  . lpTextBuf + s . iOffset)) == 60
   && *((ushort*)(s  . lpTextBuf + s . iOffset + 1)) == 83
   && *((long*)(s  . lpTextBuf + s . iOffset + 1))- 23081287397408851 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 5))- 18296208496590932 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 9))- 19703441647796301 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 13))- 21673878153658450 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 17))- 23362783849349189 == 0
   && s  . IsXmlPartAvailable((uint) 21))
  {
   s . iOffset += 21;
   bool __inbEndTag_SHORT_NAME_FRAGMENTS;
   // The child is read with the list type belonging to this element's SHORT-NAME-FRAGMENTS. It is
   // not the type used by other containers.
   __FromXmlInternal_value__.m_SHORT_NAME_FRAGMENTS = SIGNAL_SERVICE_TRANSLATION_PROPS_SETSHORT_NAME_FRAGMENTS.FromXmlInternal(s,out __inbEndTag_SHORT_NAME_FRAGMENTS);
   if( __inbEndTag_SHORT_NAME_FRAGMENTS )
   {
    s . EnsureCapacity(23);
    if(((long)(*((uint*)(s  . lpTextBuf + s . iOffset))- 3080252)
     |*((long*)(s  . lpTextBuf + s . iOffset + 2))- 23081287397408851
     |*((long*)(s  . lpTextBuf + s . iOffset + 6))- 18296208496590932
     |*((long*)(s  . lpTextBuf + s . iOffset + 10))- 19703441647796301
     |*((long*)(s  . lpTextBuf + s . iOffset + 14))- 21673878153658450
     |*((long*)(s  . lpTextBuf + s . iOffset + 18))- 23362783849349189) != 0)
    {
     s . ExpectedTag("SHORT-NAME-FRAGMENTS");
    }
    s . iOffset += 22;
    if( *((ushort*)(s . lpTextBuf + s . iOffset)) == 62 )
    {
     s . iOffset += 1;
    }
    else
    {
     s . SkipIllegalEndTag();
    }
   }
  }
  s .ElementStackIndex -- ;
  #endregion
  #region 扫描 LONG-NAME 子元素
  s.SkipSpace();
  s.ElementStack[++s.ElementStackIndex] = "LONG-NAME";
  s.EnsureCapacity(11);
  if( *((ushort*)(s  . lpTextBuf + s . iOffset)) == 60
   && *((ushort*)(s  . lpTextBuf + s . iOffset + 1)) == 76
   && *((long*)(s  . lpTextBuf + s . iOffset + 1))- 19985058359083084 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 5))- 21673852384706605 == 0
   &&  ((ushort*)(s  . lpTextBuf + s . iOffset) + 9)[0] - 69 == 0
   && s  . IsXmlPartAvailable((uint) 10))
  {
   s . iOffset += 10;
   bool __inbEndTag_LONG_NAME;
   __FromXmlInternal_value__.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(s,out __inbEndTag_LONG_NAME);
   if( __inbEndTag_LONG_NAME )
   {
    s . EnsureCapacity(12);
    if(((long)(*((uint*)(s  . lpTextBuf + s . iOffset))- 3080252)
     |*((long*)(s  . lpTextBuf + s . iOffset + 2))- 19985058359083084
     |*((long*)(s  . lpTextBuf + s . iOffset + 6))- 21673852384706605
     |( ((ushort*)(s  . lpTextBuf + s . iOffset) + 10)[0] - 69 )) != 0)
    {
     s . ExpectedTag("LONG-NAME");
    }
    s . iOffset += 11;
    if( *((ushort*)(s . lpTextBuf + s . iOffset)) == 62 )
    {
     s . iOffset += 1;
    }
    else
    {
     s . SkipIllegalEndTag();
    }
   }
  }
  s .ElementStackIndex -- ;
  #endregion
  #region 扫描 DESC 子元素
  s.SkipSpace();
  s.ElementStack[++s.ElementStackIndex] = "DESC";
  s.EnsureCapacity(6);
  // DESC is short enough that one 64-bit read after the two leading 16-bit checks covers it. The
  // advance is 4+1 = 5.
  if( *((ushort*)(s  . lpTextBuf + s . iOffset)) == 60
   && *((ushort*)(s  . lpTextBuf + s . iOffset + 1)) == 68
   && *((long*)(s  . lpTextBuf + s . iOffset + 1))- 18859179926421572 == 0
   && s  . IsXmlPartAvailable((uint) 5))
  {
   s . iOffset += 5;
   bool __inbEndTag_DESC;
   __FromXmlInternal_value__.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s,out __inbEndTag_DESC);
   if( __inbEndTag_DESC )
   {
    s . EnsureCapacity(7);
    // The closing check for DESC combines only two differences, with a close advance of 4+2 = 6.
    if(((long)(*((uint*)(s  . lpTextBuf + s . iOffset))- 3080252)
     |*((long*)(s  . lpTextBuf + s . iOffset + 2))- 18859179926421572) != 0)
    {
     s . ExpectedTag("DESC");
    }
    s . iOffset += 6;
    if( *((ushort*)(s . lpTextBuf + s . iOffset)) == 62 )
    {
     s . iOffset += 1;
    }
    else
    {
     s . SkipIllegalEndTag();
    }
   }
  }
  s .ElementStackIndex -- ;
  #endregion
  #region 扫描 CATEGORY 子元素
  s.SkipSpace();
  s.ElementStack[++s.ElementStackIndex] = "CATEGORY";
  s.EnsureCapacity(10);
  if( *((ushort*)(s  . lpTextBuf + s . iOffset)) == 60
   && *((ushort*)(s  . lpTextBuf + s . iOffset + 1)) == 67
   && *((long*)(s  . lpTextBuf + s . iOffset + 1))- 19422134174548035 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 5))- 25051625119744071 == 0
   && s  . IsXmlPartAvailable((uint) 9))
  {
   s . iOffset += 9;
   bool __inbEndTag_CATEGORY;
   __FromXmlInternal_value__.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(s,out __inbEndTag_CATEGORY);
   if( __inbEndTag_CATEGORY )
   {
    s . EnsureCapacity(11);
    if(((long)(*((uint*)(s  . lpTextBuf + s . iOffset))- 3080252)
     |*((long*)(s  . lpTextBuf + s . iOffset + 2))- 19422134174548035
     |*((long*)(s  . lpTextBuf + s . iOffset + 6))- 25051625119744071) != 0)
    {
     s . ExpectedTag("CATEGORY");
    }
    s . iOffset += 10;
    if( *((ushort*)(s . lpTextBuf + s . iOffset)) == 62 )
    {
     s . iOffset += 1;
    }
    else
    {
     s . SkipIllegalEndTag();
    }
   }
  }
  s .ElementStackIndex -- ;
  #endregion
  #region 扫描 ADMIN-DATA 子元素
  s.SkipSpace();
  s.ElementStack[++s.ElementStackIndex] = "ADMIN-DATA";
  s.EnsureCapacity(12);
  if( *((ushort*)(s  . lpTextBuf + s . iOffset)) == 60
   && *((ushort*)(s  . lpTextBuf + s . iOffset + 1)) == 65
   && *((long*)(s  . lpTextBuf + s . iOffset + 1))- 20548004016816193 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 5))- 18296165546917966 == 0
   && *((uint*)(s  . lpTextBuf + s . iOffset + 9))- 4259924 == 0
   && s  . IsXmlPartAvailable((uint) 11))
  {
   s . iOffset += 11;
   bool __inbEndTag_ADMIN_DATA;
   // ADMIN_DATA is namespace-qualified so that the name resolves to the type.
   __FromXmlInternal_value__.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(s,out __inbEndTag_ADMIN_DATA);
   if( __inbEndTag_ADMIN_DATA )
   {
    s . EnsureCapacity(13);
    if(((long)(*((uint*)(s  . lpTextBuf + s . iOffset))- 3080252)
     |*((long*)(s  . lpTextBuf + s . iOffset + 2))- 20548004016816193
     |*((long*)(s  . lpTextBuf + s . iOffset + 6))- 18296165546917966
     |*((uint*)(s  . lpTextBuf + s . iOffset + 10))- 4259924) != 0)
    {
     s . ExpectedTag("ADMIN-DATA");
    }
    s . iOffset += 12;
    if( *((ushort*)(s . lpTextBuf + s . iOffset)) == 62 )
    {
     s . iOffset += 1;
    }
    else
    {
     s . SkipIllegalEndTag();
    }
   }
  }
  s .ElementStackIndex -- ;
  #endregion
  #region 扫描 INTRODUCTION 子元素
  s.SkipSpace();
  s.ElementStack[++s.ElementStackIndex] = "INTRODUCTION";
  s.EnsureCapacity(14);
  if( *((ushort*)(s  . lpTextBuf + s . iOffset)) == 60
   && *((ushort*)(s  . lpTextBuf + s . iOffset + 1)) == 73
   && *((long*)(s  . lpTextBuf + s . iOffset + 1))- 23081308872638537 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 5))- 18859188516290639 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 9))- 21955387490631764 == 0
   && s  . IsXmlPartAvailable((uint) 13))
  {
   s . iOffset += 13;
   bool __inbEndTag_INTRODUCTION;
   __FromXmlInternal_value__.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(s,out __inbEndTag_INTRODUCTION);
   if( __inbEndTag_INTRODUCTION )
   {
    s . EnsureCapacity(15);
    if(((long)(*((uint*)(s  . lpTextBuf + s . iOffset))- 3080252)
     |*((long*)(s  . lpTextBuf + s . iOffset + 2))- 23081308872638537
     |*((long*)(s  . lpTextBuf + s . iOffset + 6))- 18859188516290639
     |*((long*)(s  . lpTextBuf + s . iOffset + 10))- 21955387490631764) != 0)
    {
     s . ExpectedTag("INTRODUCTION");
    }
    s . iOffset += 14;
    if( *((ushort*)(s . lpTextBuf + s . iOffset)) == 62 )
    {
     s . iOffset += 1;
    }
    else
    {
     s . SkipIllegalEndTag();
    }
   }
  }
  s .ElementStackIndex -- ;
  #endregion
  #region 扫描 ANNOTATIONS 子元素
  s.SkipSpace();
  s.ElementStack[++s.ElementStackIndex] = "ANNOTATIONS";
  s.EnsureCapacity(13);
  if( *((ushort*)(s  . lpTextBuf + s . iOffset)) == 60
   && *((ushort*)(s  . lpTextBuf + s . iOffset + 1)) == 65
   && *((long*)(s  . lpTextBuf + s . iOffset + 1))- 22236858172702785 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 5))- 20548034081390676 == 0
   && *((uint*)(s  . lpTextBuf + s . iOffset + 9))- 5111887 == 0
   &&  ((ushort*)(s  . lpTextBuf + s . iOffset) + 11)[0] - 83 == 0
   && s  . IsXmlPartAvailable((uint) 12))
  {
   s . iOffset += 12;
   bool __inbEndTag_ANNOTATIONS;
   __FromXmlInternal_value__.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(s,out __inbEndTag_ANNOTATIONS);
   if( __inbEndTag_ANNOTATIONS )
   {
    s . EnsureCapacity(14);
    if(((long)(*((uint*)(s  . lpTextBuf + s . iOffset))- 3080252)
     |*((long*)(s  . lpTextBuf + s . iOffset + 2))- 22236858172702785
     |*((long*)(s  . lpTextBuf + s . iOffset + 6))- 20548034081390676
     |( *((uint*)(s  . lpTextBuf + s . iOffset + 10))- 5111887 )
     |( ((ushort*)(s  . lpTextBuf + s . iOffset) + 12)[0] - 83 )) != 0)
    {
     s . ExpectedTag("ANNOTATIONS");
    }
    s . iOffset += 13;
    if( *((ushort*)(s . lpTextBuf + s . iOffset)) == 62 )
    {
     s . iOffset += 1;
    }
    else
    {
     s . SkipIllegalEndTag();
    }
   }
  }
  s .ElementStackIndex -- ;
  #endregion
  #region 扫描 VARIATION-POINT 子元素
  s.SkipSpace();
  s.ElementStack[++s.ElementStackIndex] = "VARIATION-POINT";
  s.EnsureCapacity(17);
  if( *((ushort*)(s  . lpTextBuf + s . iOffset)) == 60
   && *((ushort*)(s  . lpTextBuf + s . iOffset + 1)) == 86
   && *((long*)(s  . lpTextBuf + s . iOffset + 1))- 20548025491456086 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 5))- 22236836698259521 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 9))- 22236866760474702 == 0
   && *((uint*)(s  . lpTextBuf + s . iOffset + 13))- 5111881 == 0
   &&  ((ushort*)(s  . lpTextBuf + s . iOffset) + 15)[0] - 84 == 0
   && s  . IsXmlPartAvailable((uint) 16))
  {
   s . iOffset += 16;
   bool __inbEndTag_VARIATION_POINT;
   // The namespace qualification makes VARIATION_POINT mean the type and not this class's
   // VARIATION_POINT property of the same name.
   __FromXmlInternal_value__.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInternal(s,out __inbEndTag_VARIATION_POINT);
   if( __inbEndTag_VARIATION_POINT )
   {
    s . EnsureCapacity(18);
    if(((long)(*((uint*)(s  . lpTextBuf + s . iOffset))- 3080252)
     |*((long*)(s  . lpTextBuf + s . iOffset + 2))- 20548025491456086
     |*((long*)(s  . lpTextBuf + s . iOffset + 6))- 22236836698259521
     |*((long*)(s  . lpTextBuf + s . iOffset + 10))- 22236866760474702
     |( *((uint*)(s  . lpTextBuf + s . iOffset + 14))- 5111881 )
     |( ((ushort*)(s  . lpTextBuf + s . iOffset) + 16)[0] - 84 )) != 0)
    {
     s . ExpectedTag("VARIATION-POINT");
    }
    s . iOffset += 17;
    if( *((ushort*)(s . lpTextBuf + s . iOffset)) == 62 )
    {
     s . iOffset += 1;
    }
    else
    {
     s . SkipIllegalEndTag();
    }
   }
  }
  s .ElementStackIndex -- ;
  #endregion
  #region 扫描 SIGNAL-SERVICE-TRANSLATION-PROPSS 子元素
  s.SkipSpace();
  s.ElementStack[++s.ElementStackIndex] = "SIGNAL-SERVICE-TRANSLATION-PROPSS";
  // The longest name here has 33 characters. The opening advance is 34, the closing advance is 35,
  // and the capacities are 35 and 36.
  s.EnsureCapacity(35);
  if( *((ushort*)(s  . lpTextBuf + s . iOffset)) == 60
   && *((ushort*)(s  . lpTextBuf + s . iOffset + 1)) == 83
   && *((long*)(s  . lpTextBuf + s . iOffset + 1))- 21955353130893395 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 5))- 23362616345493569 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 9))- 20548042672439365 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 13))- 23644091321745475 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 17))- 23362758078693458 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 21))- 20548034081390668 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 25))- 22518191415492687 == 0
   && *((long*)(s  . lpTextBuf + s . iOffset + 29))- 23362766669545554 == 0
   &&  ((ushort*)(s  . lpTextBuf + s . iOffset) + 33)[0] - 83 == 0
   && s  . IsXmlPartAvailable((uint) 34))
  {
   s . iOffset += 34;
   bool __inbEndTag_SIGNAL_SERVICE_TRANSLATION_PROPSS ;
   // This list type belongs to this element, as with SHORT-NAME-FRAGMENTS.
   __FromXmlInternal_value__.m_SIGNAL_SERVICE_TRANSLATION_PROPSS  = SIGNAL_SERVICE_TRANSLATION_PROPS_SETSIGNAL_SERVICE_TRANSLATION_PROPSS .FromXmlInternal(s,out __inbEndTag_SIGNAL_SERVICE_TRANSLATION_PROPSS );
   if( __inbEndTag_SIGNAL_SERVICE_TRANSLATION_PROPSS  )
   {
    s . EnsureCapacity(36);
    if(((long)(*((uint*)(s  . lpTextBuf + s . iOffset))- 3080252)
     |*((long*)(s  . lpTextBuf + s . iOffset + 2))- 21955353130893395
     |*((long*)(s  . lpTextBuf + s . iOffset + 6))- 23362616345493569
     |*((long*)(s  . lpTextBuf + s . iOffset + 10))- 20548042672439365
     |*((long*)(s  . lpTextBuf + s . iOffset + 14))- 23644091321745475
     |*((long*)(s  . lpTextBuf + s . iOffset + 18))- 23362758078693458
     |*((long*)(s  . lpTextBuf + s . iOffset + 22))- 20548034081390668
     |*((long*)(s  . lpTextBuf + s . iOffset + 26))- 22518191415492687
     |*((long*)(s  . lpTextBuf + s . iOffset + 30))- 23362766669545554
     |( ((ushort*)(s  . lpTextBuf + s . iOffset) + 34)[0] - 83 )) != 0)
    {
     s . ExpectedTag("SIGNAL-SERVICE-TRANSLATION-PROPSS");
    }
    s . iOffset += 35;
    if( *((ushort*)(s . lpTextBuf + s . iOffset)) == 62 )
    {
     s . iOffset += 1;
    }
    else
    {
     s . SkipIllegalEndTag();
    }
   }
  }
  s .ElementStackIndex -- ;
  #endregion
  // Trailing whitespace after the last child is skipped. Any content not matched by a region,
  // including a child out of order, is left at the offset for the caller's closing-tag handling.
  s . SkipSpace();
 }
 else
 {
  // Even without a children pass, whitespace is skipped, so the caller sees the same kind of
  // position in both cases.
  s . SkipSpace();
 }
   // The object is returned with every field that was not matched left null.
   return __FromXmlInternal_value__;
  }
  #endregion
 }
}
